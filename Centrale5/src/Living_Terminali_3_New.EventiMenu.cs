/*
 * Handles the menu commands of the terminal drawing: deleting, inserting, cutting and pasting one
 * terminal, opening its detail card, and clearing or refilling every terminal of the selected
 * device. Each terminal's state is one character in the terminali string of the matching
 * currimpianto.componenti entry, found by device and ord, while the memory image in _ram is
 * changed through general.EliminaTerminale and InserisciTerminale at the index from
 * TrovaIndiceCorrispondente. The selection comes from form fields (miDevice,
 * miOrdDevice_effettivo, miOrdDevice_disegnato, miTerminale, miStatoTerminale) that these handlers
 * read but do not set. Cut and paste share the bDoTaglia flag and the '#'-joined sCut string, and
 * the insert and bulk commands call AnnullaTaglia before editing. After each edit
 * GestioneNumeroTerminali runs and the terminal or the whole system is redrawn.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using StringheFunct = myLib.StringheFunct;

namespace Centrale5
{
    public partial class Living_Terminali_3_New : Form
    {
        #region [toolStripMenuItem3_Click]
        /// <summary>
        /// Deletes the selected terminal: its character in the component's terminali string becomes
        /// '1' and EliminaTerminale clears the memory entry at the index TrovaIndiceCorrispondente
        /// gives for the same device, ord and terminal.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // States 0 and 1 are left untouched, with no redraw either. The single & on two bools
            // evaluates both sides but gives the same result as &&.
            if ((miStatoTerminale != 0) & (miStatoTerminale != 1))
            {
                // Every component whose device and ord match the selection is edited; a
                // miTerminale of -1 matches none of them.
                for (int ct = 0; ct < currimpianto.componenti.Length; ct++)
                {
                    if (currimpianto.componenti[ct].device == miDevice &
                        (currimpianto.componenti[ct].ord == miOrdDevice_effettivo) &
                        (miTerminale != -1))
                    {
                        // For a radio component, a non-zero nibble 0 of type_amp in the matching
                        // prg_generic_term entry blocks the delete: message 9474 is shown and the
                        // handler returns before any string, memory or screen change.
                        if (currimpianto.componenti[ct].ViaRadio)
                        {
                            if (general.RestituisciNibble(0, _ram.prg_generic_term[
                                general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, (short)miTerminale)
                                ].type_amp) != 0)
                            {
                                MessageBox.Show(StringheFunct.CercaStringa(9474, _DatiGlobali.StringheGlobali), "");
                                return;
                            }
                        }
                        // Replaces exactly one character at position miTerminale, e.g. "2324" with
                        // miTerminale 1 becomes "2" + "1" + "24" = "2124". miTerminale must be
                        // below the string's length or Substring throws.
                        currimpianto.componenti[ct].terminali = currimpianto.componenti[ct].terminali.Substring(0, miTerminale) + "1" + currimpianto.componenti[ct].terminali.Substring(miTerminale + 1);
                        general.EliminaTerminale(_ram, _myForm, _cliente, _DatiGlobali,
                            general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, (short)miTerminale));
                    }
                }
                // The count refresh and the redraw run once after the loop, however many
                // components matched.
                GestioneNumeroTerminali();
                DisegnaTerminale(miDevice, miOrdDevice_effettivo, miOrdDevice_disegnato, miTerminale);
            }
        }
        #endregion // [toolStripMenuItem3_Click]

        #region [toolStripMenuItem4_Click]
        /// <summary>
        /// Opens the detail card of the selected terminal. The zone code passed along comes from
        /// the key of the selected project tab; a key not listed below leaves it empty.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            short i;
            short iTipoElementoEx = 0;
            string cTipoZona = "";

            switch (UT_PRJ.SelectedTab.Key)
            {
                case "ESPA": cTipoZona = "ESP"; break;
                case "TAST": cTipoZona = "TAS"; break;
                case "LETT": cTipoZona = "LET"; break;
                case "SIRE": cTipoZona = "SIR"; break;
                case "STAP": cTipoZona = "TAP"; break;
                case "STEM": cTipoZona = "TEM"; break;
                case "VIRT": cTipoZona = "VIR"; break;
                case "STAZ": cTipoZona = "STA"; break;
            }

            this.toolTip1.Hide(this.pnlDrawing);
            // For device 0 or 3, terminal numbers above N_TTX open an "USCITA" card with a
            // negative element code instead of a "ZONA" card.
            if ((this.miDevice == 0 | this.miDevice == 3) & (this.miTerminale > N_TTX))
            {
                // Terminals 11 to 15 map to -1 to -5, e.g. terminal 13 gives -3; any other number
                // above N_TTX keeps the code 0.
                switch (this.miTerminale)
                {
                    case 11: iTipoElementoEx = -1; break;
                    case 12: iTipoElementoEx = -2; break;
                    case 13: iTipoElementoEx = -3; break;
                    case 14: iTipoElementoEx = -4; break;
                    case 15: iTipoElementoEx = -5; break;
                }
                // The element code travels as text, e.g. "-3", next to "T" and the zone code.
                this._myForm.VaiAScheda("USCITA", iTipoElementoEx.ToString(), "", "T", cTipoZona, "");
            }
            else
            {
                // Every other terminal opens the "ZONA" card keyed by its memory index from
                // TrovaIndiceCorrispondente, passed as text.
                i = general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, (short)miTerminale);
                this._myForm.VaiAScheda("ZONA", i.ToString(), "", "T", cTipoZona, "");
            }
        }
        #endregion // [toolStripMenuItem4_Click]

        #region [toolStripMenuItem5_Click ... toolStripMenuItem13_Click]
        /// <summary>
        /// Inserts a type 2 terminal at the selected position. The string character becomes '4'
        /// only when InserisciTerminale returns true, so a refused insert leaves it as it was. No
        /// state check is made first.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            AnnullaTaglia();

            for (int ct = 0; ct < currimpianto.componenti.Length; ct++)
            {
                if (currimpianto.componenti[ct].device == miDevice & (currimpianto.componenti[ct].ord == miOrdDevice_effettivo) & (miTerminale != -1))
                {
                    if (general.InserisciTerminale(ref _ram, _myForm, _DatiGlobali, _cliente,
                        general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, (short)miTerminale),
                        2))
                        currimpianto.componenti[ct].terminali = currimpianto.componenti[ct].terminali.Substring(0, miTerminale) + "4" + currimpianto.componenti[ct].terminali.Substring(miTerminale + 1);
                }
            }

            GestioneNumeroTerminali();
            // Device 4 gets the extra step ConfiguraTerminaleTapparellaDomotica for the ord and
            // terminal, after the count refresh and before the redraw; it runs whether or not the
            // insert succeeded.
            if (miDevice == 4)
                general.ConfiguraTerminaleTapparellaDomotica(ref _ram, _cliente, miOrdDevice_effettivo, miTerminale);
            DisegnaTerminale(miDevice, miOrdDevice_effettivo, miOrdDevice_disegnato, miTerminale);
        }

        /// <summary>
        /// Same flow as the type 2 insert, but with type 3 and the character '5', and with no
        /// device 4 step.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            AnnullaTaglia();

            for (int ct = 0; ct < currimpianto.componenti.Length; ct++)
            {
                if (currimpianto.componenti[ct].device == miDevice & (currimpianto.componenti[ct].ord == miOrdDevice_effettivo) & (miTerminale != -1))
                {
                    if (general.InserisciTerminale(ref _ram, _myForm, _DatiGlobali, _cliente,
                        general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, (short)miTerminale),
                        3))
                        currimpianto.componenti[ct].terminali = currimpianto.componenti[ct].terminali.Substring(0, miTerminale) + "5" + currimpianto.componenti[ct].terminali.Substring(miTerminale + 1);
                }
            }

            GestioneNumeroTerminali();
            DisegnaTerminale(miDevice, miOrdDevice_effettivo, miOrdDevice_disegnato, miTerminale);
        }

        /// <summary>
        /// Starts a cut of the selected terminal. The source is marked '1' in the string and hidden
        /// on screen, but its memory entry is not touched; the paste handler later swaps memory
        /// with ScambiaTerminali or writes the saved state back.
        /// </summary>
        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            // Any earlier pending cut is cancelled first, so its source is restored and shown.
            AnnullaTaglia();

            // When IsEspViaRadio returns true the cut is refused and the flag cleared, so a later
            // paste does nothing.
            if (IsEspViaRadio(miDevice, miOrdDevice_effettivo, miTerminale))
            {
                bDoTaglia = false;
                return;
            }

            // Only a terminal whose state is neither 0 nor 1 can be cut; for any other the flag is
            // cleared.
            if ((miStatoTerminale != 0) & (miStatoTerminale != 1))
            {
                bDoTaglia = true;

                for (int ct = 0; ct < currimpianto.componenti.Length; ct++)
                {
                    if (currimpianto.componenti[ct].device == miDevice & (currimpianto.componenti[ct].ord == miOrdDevice_effettivo) & (miTerminale != -1))
                        currimpianto.componenti[ct].terminali = currimpianto.componenti[ct].terminali.Substring(0, miTerminale) + "1" + currimpianto.componenti[ct].terminali.Substring(miTerminale + 1);
                }

                // Five fields joined by '#': device, effective ord, terminal, state before the
                // cut, drawn ord. E.g. device 2, ord 1, terminal 5, state 3, drawn ord 0 gives
                // "2#1#5#3#0". The paste handler reads them back by position, so the order must
                // stay.
                sCut = miDevice.ToString() + "#" + miOrdDevice_effettivo.ToString() + "#" + miTerminale.ToString() + "#" + miStatoTerminale.ToString() + "#" + miOrdDevice_disegnato.ToString();
                // The drawn ord, not the effective one, names the screen object to hide.
                NascondiOggetto(getNomeTerminale(miDevice, miOrdDevice_disegnato, miTerminale));
                GestioneNumeroTerminali();
            }
            else
            {
                bDoTaglia = false;
            }
        }

        /// <summary>
        /// Pastes the pending cut at the selected terminal. It does anything only while bDoTaglia
        /// is set and clears it in every branch, so a cut is pasted at most once. The -1 starting
        /// values are overwritten before use.
        /// </summary>
        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            int miDevTagliato = -1;
            int miOrdTagliato = -1;
            int miTerTagliato = -1;
            int miStatoTagliato = -1;
            int miComponenteTagliato = -1;

            if (bDoTaglia)
            {
                // sCut is emptied right after the split and the parsed values carry the rest.
                // Convert.ToInt32 throws on a non-numeric field, so sCut must hold the format
                // written by the cut handler.
                string[] aTagliato = sCut.Split('#');
                sCut = "";
                miDevTagliato = Convert.ToInt32(aTagliato[0]);
                miOrdTagliato = Convert.ToInt32(aTagliato[1]);
                miTerTagliato = Convert.ToInt32(aTagliato[2]);
                miStatoTagliato = Convert.ToInt32(aTagliato[3]);
                miComponenteTagliato = Convert.ToInt32(aTagliato[4]);

                // Three outcomes: a free target elsewhere gets the terminal, the same position
                // undoes the cut, and an occupied target or no selected terminal restores the
                // source.
                if (miTerminale > -1)
                {
                    // A target is accepted only when its state is 0 or 1.
                    if (miStatoTerminale == 0 | miStatoTerminale == 1)
                    {
                        // A difference in any one of device, ord or terminal counts as a different
                        // place.
                        if ((miDevice != miDevTagliato) | (miOrdDevice_effettivo != miOrdTagliato) | (miTerminale != miTerTagliato))
                        {
                            // One pass edits both ends: the target character takes the cut state
                            // and the source character takes the target's old state, so the two
                            // swap. E.g. a cut state of 3 pasted onto a target in state 0 gives
                            // target '3' and source '0'. When both sit in the same component, one
                            // iteration writes the target first, then the source.
                            for (int ct = 0; ct < currimpianto.componenti.Length; ct++)
                            {
                                if (currimpianto.componenti[ct].device == miDevice & (currimpianto.componenti[ct].ord == miOrdDevice_effettivo) & (miTerminale != -1))
                                {
                                    currimpianto.componenti[ct].terminali = currimpianto.componenti[ct].terminali.Substring(0, miTerminale) + miStatoTagliato.ToString() + currimpianto.componenti[ct].terminali.Substring(miTerminale + 1);
                                    // ScambiaTerminali gets both positions and the cut state as a
                                    // byte so the memory side swaps too; it is called once for
                                    // each component matching the target.
                                    ScambiaTerminali(miDevice, miOrdDevice_effettivo, miTerminale, miDevTagliato, miOrdTagliato, miTerTagliato, System.Convert.ToByte(miStatoTagliato));
                                }
                                if (currimpianto.componenti[ct].device == miDevTagliato & (currimpianto.componenti[ct].ord == miOrdTagliato) & (miTerTagliato != -1))
                                {
                                    currimpianto.componenti[ct].terminali = currimpianto.componenti[ct].terminali.Substring(0, miTerTagliato) + miStatoTerminale.ToString() + currimpianto.componenti[ct].terminali.Substring(miTerTagliato + 1);
                                }
                            }
                            GestioneNumeroTerminali();
                            // Only the target is redrawn; the source was hidden at cut time.
                            DisegnaTerminale(miDevice, miOrdDevice_effettivo, miOrdDevice_disegnato, miTerminale);
                        }
                        else
                        {
                            // Pasting onto the cut terminal itself writes back its saved state and
                            // shows it again, with no memory swap.
                            for (int ct = 0; ct < currimpianto.componenti.Length; ct++)
                            {
                                if (currimpianto.componenti[ct].device == miDevTagliato & (currimpianto.componenti[ct].ord == miOrdTagliato) & (miTerTagliato != -1))
                                    currimpianto.componenti[ct].terminali = currimpianto.componenti[ct].terminali.Substring(0, miTerTagliato) + miStatoTagliato.ToString() + currimpianto.componenti[ct].terminali.Substring(miTerTagliato + 1);
                            }
                            GestioneNumeroTerminali();
                            MostraOggetto(getNomeTerminale(miDevTagliato, miOrdTagliato, miTerTagliato));
                        }
                    }
                    else
                    {
                        // An occupied target refuses the paste: the source gets its saved state
                        // back and is shown again, as on undo.
                        for (int ct = 0; ct < currimpianto.componenti.Length; ct++)
                        {
                            if (currimpianto.componenti[ct].device == miDevTagliato & (currimpianto.componenti[ct].ord == miOrdTagliato) & (miTerTagliato != -1))
                                currimpianto.componenti[ct].terminali = currimpianto.componenti[ct].terminali.Substring(0, miTerTagliato) + miStatoTagliato.ToString() + currimpianto.componenti[ct].terminali.Substring(miTerTagliato + 1);
                        }
                        GestioneNumeroTerminali();
                        MostraOggetto(getNomeTerminale(miDevTagliato, miOrdTagliato, miTerTagliato));
                    }
                }
                else
                {
                    // With no terminal selected (miTerminale -1) the source is restored the same
                    // way.
                    for (int ct = 0; ct < currimpianto.componenti.Length; ct++)
                    {
                        if (currimpianto.componenti[ct].device == miDevTagliato & (currimpianto.componenti[ct].ord == miOrdTagliato) & (miTerTagliato != -1))
                            currimpianto.componenti[ct].terminali = currimpianto.componenti[ct].terminali.Substring(0, miTerTagliato) + miStatoTagliato.ToString() + currimpianto.componenti[ct].terminali.Substring(miTerTagliato + 1);
                    }
                    GestioneNumeroTerminali();
                    MostraOggetto(getNomeTerminale(miDevTagliato, miOrdTagliato, miTerTagliato));
                }
                bDoTaglia = false;
            }
        }

        /// <summary>
        /// Clears every terminal of the selected device after OK on a confirmation box (text 9472,
        /// caption 9473); Cancel changes nothing.
        /// </summary>
        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            AnnullaTaglia();

            if (MessageBox.Show(StringheFunct.CercaStringa(9472, _DatiGlobali.StringheGlobali), StringheFunct.CercaStringa(9473, _DatiGlobali.StringheGlobali), MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                Cursor = Cursors.WaitCursor;
                int aIndineleTAST;
                int bIndineleTAST;
                // ik starts at 0xFF, the value the check below skips.
                int ik = 0xFF;

                for (int ct = 0; ct < currimpianto.componenti.Length; ct++)
                {
                    if (currimpianto.componenti[ct].device == miDevice & (currimpianto.componenti[ct].ord == miOrdDevice_effettivo))
                    {
                        // For a radio device every position is checked before any terminal of this
                        // component changes; one with a non-zero nibble 0 in type_amp stops the
                        // command with message 9474.
                        if (currimpianto.componenti[ct].ViaRadio)
                        {
                            for (byte ix = 0; ix < currimpianto.componenti[ct].terminali.Length; ix++)
                            {
                                ik = general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, ix);
                                // An index of 0xFF is skipped and not used to read
                                // prg_generic_term.
                                if (ik != 0xFF)
                                {
                                    if (general.RestituisciNibble(0, _ram.prg_generic_term[ik].type_amp) != 0)
                                    {
                                        MessageBox.Show(StringheFunct.CercaStringa(9474, _DatiGlobali.StringheGlobali), "");
                                        return;
                                    }
                                }
                            }
                        }

                        for (short ctr = 0; ctr < currimpianto.componenti[ct].terminali.Length; ctr++)
                        {
                            // Device 4 clears only the positions IsEliminabileTerminale_Tapparella
                            // accepts, one at a time; the others keep their character.
                            if (miDevice == 4)
                            {
                                if (general.IsEliminabileTerminale_Tapparella(_ram, miOrdDevice_effettivo, System.Convert.ToInt32(ctr)))
                                {
                                    currimpianto.componenti[ct].terminali = currimpianto.componenti[ct].terminali.Substring(0, ctr) + "1" + currimpianto.componenti[ct].terminali.Substring(ctr + 1);
                                    general.EliminaTerminale(_ram, _myForm, _cliente, _DatiGlobali, general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, ctr));
                                }
                            }
                            else
                            {
                                // Other devices rewrite the whole string: characters '2' to '7'
                                // become '1', while '0' and '1' stay, e.g. "0253" becomes "0111".
                                // After the first iteration the string no longer changes, but
                                // EliminaTerminale still runs for each position ctr.
                                currimpianto.componenti[ct].terminali = currimpianto.componenti[ct].terminali.Replace('2', '1');
                                currimpianto.componenti[ct].terminali = currimpianto.componenti[ct].terminali.Replace('3', '1');
                                currimpianto.componenti[ct].terminali = currimpianto.componenti[ct].terminali.Replace('4', '1');
                                currimpianto.componenti[ct].terminali = currimpianto.componenti[ct].terminali.Replace('5', '1');
                                currimpianto.componenti[ct].terminali = currimpianto.componenti[ct].terminali.Replace('6', '1');
                                currimpianto.componenti[ct].terminali = currimpianto.componenti[ct].terminali.Replace('7', '1');
                                general.EliminaTerminale(_ram, _myForm, _cliente, _DatiGlobali, general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, ctr));
                            }
                        }
                    }
                }

                GestioneNumeroTerminali();

                // Picks the block of keypad components: when FirmwareMaggioreDi returns true for
                // "3.0" it is 101 to 130 (30 entries), otherwise 0x29 to 0x37 (15 entries).
                if (myLib.general.FirmwareMaggioreDi(_cliente, "3.0"))
                {
                    aIndineleTAST = 101;
                    bIndineleTAST = 131;
                }
                else
                {
                    aIndineleTAST = 0x29;
                    bIndineleTAST = 0x38;
                }

                // iz indexes currimpianto.componenti while iz minus the block start indexes
                // _ram.tastiere, so component 101 pairs with tastiere[0] in the larger block.
                for (int iz = aIndineleTAST; iz < bIndineleTAST; iz++)
                {
                    // Offsets past the end of tastiere are skipped, e.g. with 10 entries only
                    // components 101 to 110 are checked.
                    if (iz - aIndineleTAST < _ram.tastiere.Length)
                    {
                        // Keypads of type 5 or 3 get their terminali reset to "00", whichever
                        // device was selected.
                        if (_ram.tastiere[iz - aIndineleTAST].TipoTastiera == 5 ||
                            _ram.tastiere[iz - aIndineleTAST].TipoTastiera == 3)
                        {
                            currimpianto.componenti[iz].terminali = "00";
                        }
                    }
                }

                // The whole system is redrawn; the argument is false only when device 3 is
                // selected.
                DisegnaImpianto(!(miDevice == 3));
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Refills every position of the selected device with type 0 terminals, marked '2': all
        /// positions are cleared first, then filled as far as room allows. Room is
        /// MAX_NUM_TERMINALI_COMMERCIALI minus NumeroComponenti(), taken before this component is
        /// cleared.
        /// </summary>
        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
            AnnullaTaglia();

            int iTERNUM = 0;
            int aIndineleTAST;
            int bIndineleTAST;
            Cursor = Cursors.WaitCursor;

            for (int ct = 0; ct < currimpianto.componenti.Length; ct++)
            {
                if (currimpianto.componenti[ct].device == miDevice & (currimpianto.componenti[ct].ord == miOrdDevice_effettivo))
                {
                    iTERNUM = general.MAX_NUM_TERMINALI_COMMERCIALI - NumeroComponenti();
                    // With room for every position, all are cleared and then each gets an insert;
                    // a refused insert leaves '1'.
                    if (iTERNUM >= currimpianto.componenti[ct].terminali.Length)
                    {
                        // prima elimino tutte le possibili chiusure resistive presenti
                        for (short ctr = 0; ctr < currimpianto.componenti[ct].terminali.Length; ctr++)
                        {
                            currimpianto.componenti[ct].terminali = currimpianto.componenti[ct].terminali.Substring(0, ctr) + "1" + currimpianto.componenti[ct].terminali.Substring(ctr + 1);
                            general.EliminaTerminale(_ram, _myForm, _cliente, _DatiGlobali, general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, ctr));
                        }
                        // ora ci infilo le nuove
                        for (short ctr = 0; ctr < currimpianto.componenti[ct].terminali.Length; ctr++)
                        {
                            if (general.InserisciTerminale(ref _ram, _myForm, _DatiGlobali, _cliente,
                                general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, ctr), 0))
                                currimpianto.componenti[ct].terminali = currimpianto.componenti[ct].terminali.Substring(0, ctr) + "2" + currimpianto.componenti[ct].terminali.Substring(ctr + 1);
                        }
                    }
                    else
                    {
                        // Without enough room, each position that held a terminal (not '0' or '1')
                        // is added back to iTERNUM, since clearing it frees room. The count must
                        // read the character before it is set to '1' in the same iteration; '0'
                        // positions become '1' too.
                        for (short ctr = 0; ctr < currimpianto.componenti[ct].terminali.Length; ctr++)
                        {
                            if (currimpianto.componenti[ct].terminali.Substring(ctr, 1) != "0" && currimpianto.componenti[ct].terminali.Substring(ctr, 1) != "1")
                                iTERNUM = iTERNUM + 1;
                            currimpianto.componenti[ct].terminali = currimpianto.componenti[ct].terminali.Substring(0, ctr) + "1" + currimpianto.componenti[ct].terminali.Substring(ctr + 1);
                            general.EliminaTerminale(_ram, _myForm, _cliente, _DatiGlobali, general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, ctr));
                        }
                        // Capped at the string length. E.g. room 3, length 8, 2 occupied: 3 + 2 =
                        // 5, below 8, so positions 0 to 4 are filled and 5 to 7 stay '1'. A result
                        // of zero or less inserts nothing, though every position was cleared.
                        if (iTERNUM >= currimpianto.componenti[ct].terminali.Length) iTERNUM = currimpianto.componenti[ct].terminali.Length;
                        for (short ctr = 0; ctr < iTERNUM; ctr++)
                        {
                            if (general.InserisciTerminale(ref _ram, _myForm, _DatiGlobali, _cliente,
                                general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, ctr), 0))
                                currimpianto.componenti[ct].terminali = currimpianto.componenti[ct].terminali.Substring(0, ctr) + "2" + currimpianto.componenti[ct].terminali.Substring(ctr + 1);
                        }
                    }
                }
            }

            // Here the count refresh runs before the keypad reset; the type 1, 2 and 3 handlers
            // run it after.
            GestioneNumeroTerminali();

            if (myLib.general.FirmwareMaggioreDi(_cliente, "3.0"))
            {
                aIndineleTAST = 101;
                bIndineleTAST = 131;
            }
            else
            {
                aIndineleTAST = 0x29;
                bIndineleTAST = 0x38;
            }

            for (int iz = aIndineleTAST; iz < bIndineleTAST; iz++)
            {
                if (iz - aIndineleTAST < _ram.tastiere.Length)
                {
                    if (_ram.tastiere[iz - aIndineleTAST].TipoTastiera == 5 ||
                        _ram.tastiere[iz - aIndineleTAST].TipoTastiera == 3)
                    {
                        // Same keypad reset as in the clear-all handler.
                        currimpianto.componenti[iz].terminali = "00";
                    }
                }
            }

            DisegnaImpianto(!(this.miDevice == 3));
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same refill as for type 0, but inserts type 1 terminals and marks them '3'.
        /// </summary>
        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            AnnullaTaglia();

            int iTERNUM = 0;
            Cursor = Cursors.WaitCursor;

            for (int ct = 0; ct < currimpianto.componenti.Length; ct++)
            {
                if (currimpianto.componenti[ct].device == miDevice & (currimpianto.componenti[ct].ord == miOrdDevice_effettivo))
                {
                    iTERNUM = general.MAX_NUM_TERMINALI_COMMERCIALI - NumeroComponenti();
                    // Room covers every position: clear all, then insert at each.
                    if (iTERNUM >= currimpianto.componenti[ct].terminali.Length)
                    {
                        for (short ctr = 0; ctr < currimpianto.componenti[ct].terminali.Length; ctr++)
                        {
                            currimpianto.componenti[ct].terminali = currimpianto.componenti[ct].terminali.Substring(0, ctr) + "1" + currimpianto.componenti[ct].terminali.Substring(ctr + 1);
                            general.EliminaTerminale(_ram, _myForm, _cliente, _DatiGlobali, general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, ctr));
                        }
                        for (short ctr = 0; ctr < currimpianto.componenti[ct].terminali.Length; ctr++)
                        {
                            if (general.InserisciTerminale(ref _ram, _myForm, _DatiGlobali, _cliente,
                                general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, ctr),
                                1))
                                currimpianto.componenti[ct].terminali = currimpianto.componenti[ct].terminali.Substring(0, ctr) + "3" + currimpianto.componenti[ct].terminali.Substring(ctr + 1);
                        }
                    }
                    else
                    {
                        for (short ctr = 0; ctr < currimpianto.componenti[ct].terminali.Length; ctr++)
                        {
                            // Positions that held a terminal add to the room before being cleared,
                            // as in the type 0 refill.
                            if (currimpianto.componenti[ct].terminali.Substring(ctr, 1) != "0" && currimpianto.componenti[ct].terminali.Substring(ctr, 1) != "1")
                                iTERNUM = iTERNUM + 1;

                            currimpianto.componenti[ct].terminali = currimpianto.componenti[ct].terminali.Substring(0, ctr) + "1" + currimpianto.componenti[ct].terminali.Substring(ctr + 1);
                            general.EliminaTerminale(_ram, _myForm, _cliente, _DatiGlobali,
                                general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, ctr));
                        }

                        // Capped at the string length, so the insert loop stays within the string.
                        if (iTERNUM >= currimpianto.componenti[ct].terminali.Length)
                            iTERNUM = currimpianto.componenti[ct].terminali.Length;

                        for (short ctr = 0; ctr < iTERNUM; ctr++)
                        {
                            if (general.InserisciTerminale(ref _ram, _myForm, _DatiGlobali, _cliente,
                                general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, ctr),
                                1))
                                currimpianto.componenti[ct].terminali = currimpianto.componenti[ct].terminali.Substring(0, ctr) + "3" + currimpianto.componenti[ct].terminali.Substring(ctr + 1);
                        }
                    }
                }
            }

            int aIndineleTAST;
            int bIndineleTAST;

            if (myLib.general.FirmwareMaggioreDi(_cliente, "3.0"))
            {
                aIndineleTAST = 101;
                bIndineleTAST = 131;
            }
            else
            {
                aIndineleTAST = 0x29;
                bIndineleTAST = 0x38;
            }

            // Keypad components of type 5 or 3 are reset to "00" before the count refresh.
            for (int iz = aIndineleTAST; iz < bIndineleTAST; iz++)
            {
                if (iz - aIndineleTAST < _ram.tastiere.Length)
                {
                    if (_ram.tastiere[iz - aIndineleTAST].TipoTastiera == 5 ||
                        _ram.tastiere[iz - aIndineleTAST].TipoTastiera == 3)
                    {
                        currimpianto.componenti[iz].terminali = "00";
                    }
                }
            }

            GestioneNumeroTerminali();
            DisegnaImpianto(!(this.miDevice == 3));
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same refill as for type 0, but inserts type 2 terminals and marks them '4'.
        /// </summary>
        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            AnnullaTaglia();

            int iTERNUM = 0;
            Cursor = Cursors.WaitCursor;

            for (int ct = 0; ct < currimpianto.componenti.Length; ct++)
            {
                if (currimpianto.componenti[ct].device == miDevice & (currimpianto.componenti[ct].ord == miOrdDevice_effettivo))
                {
                    iTERNUM = general.MAX_NUM_TERMINALI_COMMERCIALI - NumeroComponenti();
                    // Room covers every position: clear all, then insert at each.
                    if (iTERNUM >= currimpianto.componenti[ct].terminali.Length)
                    {
                        for (short ctr = 0; ctr < currimpianto.componenti[ct].terminali.Length; ctr++)
                        {
                            currimpianto.componenti[ct].terminali = currimpianto.componenti[ct].terminali.Substring(0, ctr) + "1" + currimpianto.componenti[ct].terminali.Substring(ctr + 1);
                            general.EliminaTerminale(_ram, _myForm, _cliente, _DatiGlobali, general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, ctr));
                        }
                        for (short ctr = 0; ctr < currimpianto.componenti[ct].terminali.Length; ctr++)
                        {
                            if (general.InserisciTerminale(ref _ram, _myForm, _DatiGlobali, _cliente,
                                general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, ctr),
                                2))
                            {
                                currimpianto.componenti[ct].terminali = currimpianto.componenti[ct].terminali.Substring(0, ctr) + "4" + currimpianto.componenti[ct].terminali.Substring(ctr + 1);
                            }
                        }
                    }
                    else
                    {
                        for (short ctr = 0; ctr < currimpianto.componenti[ct].terminali.Length; ctr++)
                        {
                            // Positions that held a terminal add to the room before being cleared.
                            if (currimpianto.componenti[ct].terminali.Substring(ctr, 1) != "0" && currimpianto.componenti[ct].terminali.Substring(ctr, 1) != "1")
                                iTERNUM = iTERNUM + 1;

                            currimpianto.componenti[ct].terminali = currimpianto.componenti[ct].terminali.Substring(0, ctr) + "1" + currimpianto.componenti[ct].terminali.Substring(ctr + 1);
                            general.EliminaTerminale(_ram, _myForm, _cliente, _DatiGlobali,
                                general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, ctr));
                        }

                        // Capped at the string length; zero or less inserts nothing.
                        if (iTERNUM >= currimpianto.componenti[ct].terminali.Length)
                            iTERNUM = currimpianto.componenti[ct].terminali.Length;

                        for (short ctr = 0; ctr < iTERNUM; ctr++)
                        {
                            if (general.InserisciTerminale(ref _ram, _myForm, _DatiGlobali, _cliente,
                                general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, ctr),
                                2))
                            {
                                currimpianto.componenti[ct].terminali = currimpianto.componenti[ct].terminali.Substring(0, ctr) + "4" + currimpianto.componenti[ct].terminali.Substring(ctr + 1);
                            }
                        }
                    }
                }
            }

            int aIndineleTAST;
            int bIndineleTAST;

            if (myLib.general.FirmwareMaggioreDi(_cliente, "3.0"))
            {
                aIndineleTAST = 101;
                bIndineleTAST = 131;
            }
            else
            {
                aIndineleTAST = 0x29;
                bIndineleTAST = 0x38;
            }

            for (int iz = aIndineleTAST; iz < bIndineleTAST; iz++)
            {
                if (iz - aIndineleTAST < _ram.tastiere.Length)
                {
                    if (_ram.tastiere[iz - aIndineleTAST].TipoTastiera == 5 ||
                        _ram.tastiere[iz - aIndineleTAST].TipoTastiera == 3)
                    {
                        currimpianto.componenti[iz].terminali = "00";
                    }
                }
            }

            GestioneNumeroTerminali();
            DisegnaImpianto(!(this.miDevice == 3));
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same refill as for type 0, but inserts type 3 terminals and marks them '5'.
        /// </summary>
        private void toolStripMenuItem13_Click(object sender, EventArgs e)
        {
            AnnullaTaglia();

            int iTERNUM = 0;
            Cursor = Cursors.WaitCursor;

            for (int ct = 0; ct < currimpianto.componenti.Length; ct++)
            {
                if (currimpianto.componenti[ct].device == miDevice & (currimpianto.componenti[ct].ord == miOrdDevice_effettivo))
                {
                    iTERNUM = general.MAX_NUM_TERMINALI_COMMERCIALI - NumeroComponenti();
                    // Room covers every position: clear all, then insert at each.
                    if (iTERNUM >= currimpianto.componenti[ct].terminali.Length)
                    {
                        for (short ctr = 0; ctr < currimpianto.componenti[ct].terminali.Length; ctr++)
                        {
                            currimpianto.componenti[ct].terminali = currimpianto.componenti[ct].terminali.Substring(0, ctr) + "1" + currimpianto.componenti[ct].terminali.Substring(ctr + 1);
                            general.EliminaTerminale(_ram, _myForm, _cliente, _DatiGlobali, general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, ctr));
                        }
                        for (short ctr = 0; ctr < currimpianto.componenti[ct].terminali.Length; ctr++)
                        {
                            if (general.InserisciTerminale(ref _ram, _myForm, _DatiGlobali, _cliente,
                                general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, ctr),
                                3))
                                currimpianto.componenti[ct].terminali = currimpianto.componenti[ct].terminali.Substring(0, ctr) + "5" + currimpianto.componenti[ct].terminali.Substring(ctr + 1);
                        }
                    }
                    else
                    {
                        for (short ctr = 0; ctr < currimpianto.componenti[ct].terminali.Length; ctr++)
                        {
                            // Positions that held a terminal add to the room before being cleared.
                            if (currimpianto.componenti[ct].terminali.Substring(ctr, 1) != "0" && currimpianto.componenti[ct].terminali.Substring(ctr, 1) != "1")
                                iTERNUM = iTERNUM + 1;

                            currimpianto.componenti[ct].terminali = currimpianto.componenti[ct].terminali.Substring(0, ctr) + "1" + currimpianto.componenti[ct].terminali.Substring(ctr + 1);
                            general.EliminaTerminale(_ram, _myForm, _cliente, _DatiGlobali,
                                general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, ctr));
                        }

                        // Capped at the string length; zero or less inserts nothing.
                        if (iTERNUM >= currimpianto.componenti[ct].terminali.Length)
                            iTERNUM = currimpianto.componenti[ct].terminali.Length;

                        for (short ctr = 0; ctr < iTERNUM; ctr++)
                        {
                            if (general.InserisciTerminale(ref _ram, _myForm, _DatiGlobali, _cliente,
                                general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, ctr),
                                3))
                                currimpianto.componenti[ct].terminali = currimpianto.componenti[ct].terminali.Substring(0, ctr) + "5" + currimpianto.componenti[ct].terminali.Substring(ctr + 1);
                        }
                    }
                }
            }

            int aIndineleTAST;
            int bIndineleTAST;

            if (myLib.general.FirmwareMaggioreDi(_cliente, "3.0"))
            {
                aIndineleTAST = 101;
                bIndineleTAST = 131;
            }
            else
            {
                aIndineleTAST = 0x29;
                bIndineleTAST = 0x38;
            }

            for (int iz = aIndineleTAST; iz < bIndineleTAST; iz++)
            {
                if (iz - aIndineleTAST < _ram.tastiere.Length)
                {
                    if (_ram.tastiere[iz - aIndineleTAST].TipoTastiera == 5 ||
                        _ram.tastiere[iz - aIndineleTAST].TipoTastiera == 3)
                    {
                        currimpianto.componenti[iz].terminali = "00";
                    }
                }
            }

            // The count refresh follows the keypad reset, then the whole system is redrawn and the
            // cursor restored.
            GestioneNumeroTerminali();
            DisegnaImpianto(!(this.miDevice == 3));
            Cursor = Cursors.Default;
        }
        #endregion // [toolStripMenuItem5_Click ... toolStripMenuItem13_Click]
    }
}
