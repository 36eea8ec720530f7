/*
 * Builds the right-click menus shown for terminals on the installation drawing, and handles two
 * menu commands that switch the selected shutter into one of two relay push-button modes.
 * ConfiguraContextMenu, ConfiguraContextMenu_Tapparella, ConfiguraContextMenu_Stazioni,
 * ConfiguraContextMenu_Virtuali and ConfiguraContextMenuUscite each first clear the
 * ContextMenuStrip they are given, then refill it with localized entries chosen from the terminal
 * state and device data in _ram. The menus share one set of click handlers
 * (toolStripMenuItem1_Click through toolStripMenuItem8_Click), so the same command can show up
 * under different labels in different menus. The two mode handlers work on the shutter at
 * miOrdDevice_effettivo: they reset its option flags and timings, check that enough terminals are
 * free, then reallocate the terminals and redraw the installation.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win;


using globaldef;



namespace Centrale5
{
    public partial class Living_Terminali_3_New : Form
    {
        /// <summary>
        /// Switches the current shutter (miOrdDevice_effettivo) to the funz_1_pulsante_rele mode,
        /// provided at least two terminals are available for it.
        /// </summary>
        private void toolStripMenuItem26_Click(object sender, EventArgs e)
        {
            // Cancels any pending cut before the shutter configuration and its terminals are
            // changed.
            AnnullaTaglia();

            // Counts the terminals this shutter could use: the maximum, minus every allocated
            // component except those this shutter already holds. For example, with a maximum of
            // 10, 8 components in use and 2 of them held by this shutter, 10 - (8 - 2) = 4. It is
            // computed before the flags are cleared, so the count reflects the shutter's previous
            // mode.
            int terminali_liberi = general.MAX_NUM_TERMINALI_COMMERCIALI - (NumeroComponenti() - NumeroTerminaliAllocatiModDom(_ram.tapparelle[miOrdDevice_effettivo].tapp_options));

            // Clears the other mode flags so that at most one mode is set afterwards;
            // funz_autonomo and funz_1_pulsante_rele are not touched here.
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_smart = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante_long_press = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_senza_pulsanti = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_veneziana = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_interruttore_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_interruttore_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_pulsante_rele = false;

            // Resets the shutter's timing values; this happens even when the mode switch below
            // does not go ahead.
            AzzeraTempiTApparella();

            // Acts only if the mode is not already set. If it was already on, the menu command
            // still clears the other flags and the timings, but skips the terminal reallocation
            // and the redraw.
            if (_ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_pulsante_rele == false)
            {
                // This mode needs at least 2 free terminals. Below that, a message is shown and
                // the method returns, leaving the shutter with the flags cleared above and none
                // set.
                if (terminali_liberi >= 2)
                {
                    _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_autonomo = true;
                    _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_pulsante_rele = true;
                    Cursor = Cursors.WaitCursor;
                    // Reallocates the shutter's terminals for the new flags, then redraws the
                    // installation. The wait cursor covers both steps and is restored afterwards.
                    ReimpostaTerminaliDaSchedaTapparella(terminali_liberi);
                    DisegnaImpianto(true);
                    Cursor = Cursors.Default;
                }
                else
                {
                    // Shows the localized message for too few free terminals. The second number
                    // passed differs from the one used by the two-button handler.
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(30143, _DatiGlobali.StringheGlobali, 108, true));
                    return;
                }
            }
        }








        /// <summary>
        /// Switches the current shutter to the funz_2_pulsante_rele mode. It follows the one-button
        /// handler step for step, except that it needs at least four free terminals.
        /// </summary>
        private void toolStripMenuItem27_Click(object sender, EventArgs e)
        {
            AnnullaTaglia();

            // Same count of usable terminals as in the one-button handler, taken before any flag
            // changes.
            int terminali_liberi = general.MAX_NUM_TERMINALI_COMMERCIALI - (NumeroComponenti() - NumeroTerminaliAllocatiModDom(_ram.tapparelle[miOrdDevice_effettivo].tapp_options));

            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_smart = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante_long_press = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_senza_pulsanti = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_veneziana = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_interruttore_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_interruttore_rele = false;
            // Clears funz_1_pulsante_rele along with the other modes, so switching from one button
            // to two does not leave both relay push-button flags set.
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_pulsante_rele = false;

            AzzeraTempiTApparella();

            // Does nothing further if two-button mode is already active, apart from the resets
            // done above.
            if (_ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_pulsante_rele == false)
            {
                // Two-button mode needs 4 free terminals. For example, with 3 available the user
                // gets the message and the flags stay cleared.
                if (terminali_liberi >= 4)
                {
                    _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_autonomo = true;
                    _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_pulsante_rele = true;
                    Cursor = Cursors.WaitCursor;
                    ReimpostaTerminaliDaSchedaTapparella(terminali_liberi);
                    DisegnaImpianto(true);
                    Cursor = Cursors.Default;
                }
                else
                {
                    // Same message id as the one-button handler, with a different second number.
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(30143, _DatiGlobali.StringheGlobali, 109, true));
                    return;
                }
            }
        }

        /// <summary>
        /// Builds the menu for outputs, which has a single entry. The contextMenu reference is not
        /// reassigned; only its Items are changed.
        /// </summary>
        private void ConfiguraContextMenuUscite(ref ContextMenuStrip contextMenu)
        {
            contextMenu.Items.Clear();
            // Uses toolStripMenuItem4_Click, the same handler that the other builders attach to
            // the entry with string 9302/103.
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9317, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem4_Click);

        }








        /// <summary>
        /// Builds the menu for a generic terminal. StatoTerminale picks the case: 0 free, 1 active,
        /// and any other value standard. device and ordDevice choose the expansion, and terminale
        /// is only used to look up the standard terminal's programming.
        /// </summary>
        private void ConfiguraContextMenu(ref ContextMenuStrip contextMenu, int StatoTerminale, int device, int ordDevice, int terminale)
        {

            bool bIsAccessorio;
            // Radio expansions get their own labels (string 9825) and never get the cut or paste
            // entries.
            bIsAccessorio = IsEspViaRadio(device, ordDevice);

            // The menu is rebuilt from scratch on every call, so entries never pile up across
            // right-clicks.
            contextMenu.Items.Clear();
            switch (StatoTerminale)
            {
                //terminale libero
                case 0:
                    // A free terminal only offers the 9302/100 entry, and only while bDoTaglia is
                    // set; otherwise its menu is left empty.
                    if (bDoTaglia)
                        contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 100, true), null, toolStripMenuItem8_Click);
                    break;
                //terminale attivo
                case 1:
                    if (bIsAccessorio == false)
                    {
                        // A wired expansion of type 59 on device 2 gets only three entries; the
                        // fourth, toolStripMenuItem6_Click, is left out.
                        if (device == 2 && _ram.VettoreTipoEspansioni[ordDevice] == 59)
                        {
                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9199, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem2_Click);
                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem1_Click);
                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 101, true), null, toolStripMenuItem5_Click);
                        }
                        else
                        {
                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9199, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem2_Click);//Imposta sempre apetro
                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem1_Click);//Imposta sempre chiuso
                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 101, true), null, toolStripMenuItem5_Click);//Imposta solo etichetta
                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 102, true), null, toolStripMenuItem6_Click);//Imposta richiesta accesso
                        }
                    }
                    else
                    {
                        // Radio expansions reuse the same four handlers with their own labels, so
                        // the handlers behave the same whatever label was clicked.
                        contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 105, true), null, toolStripMenuItem2_Click);//Imposta sempre aperto
                        contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 107, true), null, toolStripMenuItem1_Click);//Imposta sempre chiuso
                        contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 108, true), null, toolStripMenuItem5_Click);//Imposta solo etichetta
                        contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 106, true), null, toolStripMenuItem6_Click);//Imposta risrivato porta non incluso
                    }
                    // In the active case the 9302/100 entry is added only when bDoTaglia is set
                    // and the expansion is not radio; there is no alternative entry as there is in
                    // the standard case.
                    if (bDoTaglia)
                    {
                        if (!bIsAccessorio)
                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 100, true), null, toolStripMenuItem8_Click);
                    }
                    break;
                //terminale di tipo "standard"
                default:
                    //Se si tratta di espansione via radio, gli unici terminali che si possono vedere sono S1, quindi imposto un default che non mostra questi terminali
                    //in caso contrario verifico l'essenza del terminale attuale
                    if (bIsAccessorio == false || general.RestituisciNibble(0, _ram.prg_generic_term[general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)device, (short)ordDevice, (short)terminale)].type_amp) == 0)
                    {
                        // Reached when the terminal is not on a radio expansion, or is on one but
                        // general.RestituisciNibble(0, ...) of its prg_generic_term type_amp
                        // returns 0. Because of short-circuit evaluation, the index lookup through
                        // TrovaIndiceCorrispondente runs only for radio expansions. Inside, the
                        // same choice of four or three entries is made as in the active case.
                        if (bIsAccessorio == false)
                        {
                            if (device == 2 && _ram.VettoreTipoEspansioni[ordDevice] == 59)
                            {
                                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9199, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem2_Click);
                                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem1_Click);
                                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 101, true), null, toolStripMenuItem5_Click);
                            }
                            else
                            {
                                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9199, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem2_Click);//Imposta sempre apetro
                                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem1_Click);//Imposta sempre chiuso
                                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 101, true), null, toolStripMenuItem5_Click);//Imposta solo etichetta
                                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 102, true), null, toolStripMenuItem6_Click);//Imposta richiesta accesso
                            }
                        }
                        else
                        {
                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 105, true), null, toolStripMenuItem2_Click);//Imposta sempre aperto
                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 107, true), null, toolStripMenuItem1_Click);//Imposta sempre chiuso
                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 108, true), null, toolStripMenuItem5_Click);//Imposta solo etichetta
                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 106, true), null, toolStripMenuItem6_Click);//Imposta risrivato porta non incluso
                        }


                        // A standard terminal also gets the style entry and, between two
                        // separators, the 9302/103 entry handled by toolStripMenuItem4_Click.
                        contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9201, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem3_Click);//Imposta stile a scelta
                        contextMenu.Items.Add("-");
                        contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 103, true), null, toolStripMenuItem4_Click);
                        contextMenu.Items.Add("-");

                        // For wired expansions the last entry depends on bDoTaglia: 9302/100
                        // (toolStripMenuItem8_Click) while it is set, otherwise 9302/104
                        // (toolStripMenuItem7_Click). Radio expansions get neither.
                        if (!bIsAccessorio)
                        {
                            if (bDoTaglia)
                                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 100, true), null, toolStripMenuItem8_Click);
                            else
                                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 104, true), null, toolStripMenuItem7_Click);
                        }
                    }
                    else
                    {
                        // A radio terminal whose type_amp nibble is not 0 gets only the 9302/103
                        // entry.
                        contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 103, true), null, toolStripMenuItem4_Click);
                    }
                    break;
            }

        }





        /// <summary>
        /// Builds the menu for a shutter terminal. ordDevice indexes _ram.tapparelle and terminale
        /// is the terminal's position on the shutter. The entries depend on whether the shutter is
        /// autonomous and on which mode flag is set.
        /// </summary>
        private void ConfiguraContextMenu_Tapparella(ref ContextMenuStrip contextMenu, int StatoTerminale, int device, int ordDevice, int terminale)
        {
            // As in the other builders, the menu is cleared first, so a free terminal (case 0)
            // ends up with an empty menu.
            contextMenu.Items.Clear();
            switch (StatoTerminale)
            {
                //terminale libero
                case 0:
                    break;
                //terminale attivo
                case 1:
                    // A non-autonomous shutter gives terminals 0 and 1 the four-entry set, and any
                    // other terminal only the 9200 entry.
                    if (_ram.tapparelle[ordDevice].tapp_options.funz_autonomo == false)
                    {
                        if (terminale == 0 || terminale == 1)
                        {
                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9199, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem2_Click);
                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem1_Click);
                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 101, true), null, toolStripMenuItem5_Click);
                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 102, true), null, toolStripMenuItem6_Click);
                        }
                        else
                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem1_Click);
                    }
                    else
                    {
                        // For an autonomous shutter, the first matching mode decides: single
                        // button (either variant), then no buttons, then one relay switch or one
                        // relay push-button. Any other mode, such as funz_2_pulsante_rele,
                        // funz_2_interruttore_rele, funz_veneziana or funz_smart, adds nothing,
                        // and the active terminal's menu stays empty.
                        if ((_ram.tapparelle[ordDevice].tapp_options.funz_singolo_pulsante == true) || (_ram.tapparelle[ordDevice].tapp_options.funz_singolo_pulsante_long_press == true))
                        {
                            if (terminale == 1)
                            {
                                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9199, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem2_Click);
                                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem1_Click);
                                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 101, true), null, toolStripMenuItem5_Click);
                                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 102, true), null, toolStripMenuItem6_Click);
                            }
                        }
                        else if (_ram.tapparelle[ordDevice].tapp_options.funz_senza_pulsanti == true)
                        {
                            if (terminale == 0 || terminale == 1)
                            {
                                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9199, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem2_Click);
                                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem1_Click);
                                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 101, true), null, toolStripMenuItem5_Click);
                                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 102, true), null, toolStripMenuItem6_Click);
                            }
                        }
                        else if ((_ram.tapparelle[ordDevice].tapp_options.funz_1_interruttore_rele == true) || (_ram.tapparelle[ordDevice].tapp_options.funz_1_pulsante_rele == true))
                        {
                            if (terminale == 1)
                            {
                                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9199, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem2_Click);
                                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem1_Click);
                                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 101, true), null, toolStripMenuItem5_Click);
                                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 102, true), null, toolStripMenuItem6_Click);
                            }
                            // In the one-relay modes, terminal 3 gets only the 9200 entry.
                            // Terminal 1 gets the full set, and terminals 0 and 2 get nothing.
                            if (terminale == 3)
                                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem1_Click);
                        }
                    }
                    break;
                //terminale di tipo "standard"
                default:
                    // The standard case uses the same selection as the active case, and every
                    // shutter terminal menu that gets entries also gets the style entry between
                    // separators.
                    if (_ram.tapparelle[ordDevice].tapp_options.funz_autonomo == false)
                    {
                        if (terminale == 0 || terminale == 1)
                        {
                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9199, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem2_Click);
                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem1_Click);
                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 101, true), null, toolStripMenuItem5_Click);
                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 102, true), null, toolStripMenuItem6_Click);
                        }
                        else
                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem1_Click);
                        // These separators and the style entry are added for every terminal of a
                        // non-autonomous shutter, whichever of the two sets came before.
                        contextMenu.Items.Add("-");
                        contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9201, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem3_Click);//Imposta stile a scelta
                        contextMenu.Items.Add("-");

                    }
                    else
                    {
                        // The autonomous branches mirror the active case. A terminal that matches
                        // no branch gets only the final 9302/103 entry.
                        if ((_ram.tapparelle[ordDevice].tapp_options.funz_singolo_pulsante == true) || (_ram.tapparelle[ordDevice].tapp_options.funz_singolo_pulsante_long_press == true))
                        {
                            if (terminale == 1)
                            {
                                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9199, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem2_Click);
                                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem1_Click);
                                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 101, true), null, toolStripMenuItem5_Click);
                                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 102, true), null, toolStripMenuItem6_Click);
                                contextMenu.Items.Add("-");
                                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9201, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem3_Click);//Imposta stile a scelta
                                contextMenu.Items.Add("-");
                            }
                        }
                        else if (_ram.tapparelle[ordDevice].tapp_options.funz_senza_pulsanti == true)
                        {
                            if (terminale == 0 || terminale == 1)
                            {
                                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9199, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem2_Click);
                                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem1_Click);
                                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 101, true), null, toolStripMenuItem5_Click);
                                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 102, true), null, toolStripMenuItem6_Click);
                                contextMenu.Items.Add("-");
                                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9201, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem3_Click);//Imposta stile a scelta
                                contextMenu.Items.Add("-");
                            }
                        }
                        else if ((_ram.tapparelle[ordDevice].tapp_options.funz_1_interruttore_rele == true) || (_ram.tapparelle[ordDevice].tapp_options.funz_1_pulsante_rele == true))
                        {
                            if (terminale == 1)
                            {
                                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9199, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem2_Click);
                                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem1_Click);
                                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 101, true), null, toolStripMenuItem5_Click);
                                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 102, true), null, toolStripMenuItem6_Click);
                                contextMenu.Items.Add("-");
                                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9201, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem3_Click);//Imposta stile a scelta
                                contextMenu.Items.Add("-");
                            }
                            if (terminale == 3)
                            {
                                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem1_Click);
                                contextMenu.Items.Add("-");
                                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9201, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem3_Click);//Imposta stile a scelta
                                contextMenu.Items.Add("-");

                            }
                        }
                    }

                    // Added after the switch on shutter modes in the standard case, so every
                    // standard shutter terminal has this entry, even when nothing else was added.
                    contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 103, true), null, toolStripMenuItem4_Click);
                    break;
            }
        }








        /// <summary>
        /// Builds the menu for station terminals, which does not depend on device, ordDevice or
        /// terminale; only StatoTerminale is read.
        /// </summary>
        private void ConfiguraContextMenu_Stazioni(ref ContextMenuStrip contextMenu, int StatoTerminale, int device, int ordDevice, int terminale)
        {
            contextMenu.Items.Clear();
            // Case 0 leaves the menu empty. Case 1 offers only 9200 (toolStripMenuItem1_Click).
            // Any other state adds the style entry and, after a separator, 9302/103.
            switch (StatoTerminale)
            {
                //terminale libero
                case 0:
                    break;
                //terminale attivo
                case 1:
                    // An active station terminal has a single entry.
                    contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem1_Click);

                    break;
                //terminale di tipo "standard"
                default:
                    // Unlike the generic builder, the style entry comes directly after 9200, with
                    // no separator between them.
                    contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem1_Click);
                    contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9201, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem3_Click);
                    contextMenu.Items.Add("-");
                    contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 103, true), null, toolStripMenuItem4_Click);
                    break;
            }
        }

        /// <summary>
        /// Builds the menu for virtual terminals. Like the station builder, it reads only
        /// StatoTerminale.
        /// </summary>
        private void ConfiguraContextMenu_Virtuali(ref ContextMenuStrip contextMenu, int StatoTerminale, int device, int ordDevice, int terminale)
        {
            contextMenu.Items.Clear();
            switch (StatoTerminale)
            {
                //terminale libero
                case 0:
                    break;
                //terminale attivo
                case 1:
                    // The active case labels the toolStripMenuItem5_Click entry with string 30108,
                    // while the standard case uses 9302/101 for the same handler.
                    contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(30108, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem5_Click);  //Imposta solo etichetta
                    break;
                //terminale di tipo "standard"
                default:
                    // A standard virtual terminal gets the same handler, the style entry, a
                    // separator and then 9302/103.
                    contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 101, true), null, toolStripMenuItem5_Click);  //Imposta solo etichetta
                    contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9201, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem3_Click);//Imposta stile a scelta
                    contextMenu.Items.Add("-");

                    contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 103, true), null, toolStripMenuItem4_Click);
                    break;
            }

        }

    }
}
