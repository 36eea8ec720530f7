/*
 * Lets the user edit the per-event email notification flags of a SmartLAN panel, kept in
 * `_ram.SmartLan.EMailA` (activation side) and `EMailR` (restore side), and reach the dialogs
 * attached to each grid row. A mouse-down on a SEL, LOG or STORE header of either events grid
 * stores the column in `gsOperazione` and the grid side in `gAttRip`, pushes the form into the
 * structure and shows `contextMenuStrip1`. The menu handlers read those two fields to choose the
 * array and the flag. They set, clear or invert that flag over a range of entries derived from the
 * event type, then reload the grid from `_ram`. Double-clicking a cell pushes the form into the
 * structure, opens a modal dialog that shares `_ram` by ref, and then reloads the grid. Tab
 * changes move data between the form and the structure.
 */
using System;
using System.Windows.Forms;
using System.ServiceModel;
using System.ServiceModel.Discovery;
using System.ServiceModel.Description;
using onvif.services;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

namespace Centrale6
{
    /// <summary>
    /// Finestra di gestione dei parametri relativi alla notifica di eventi tramite SmartLAN via EMail
    /// </summary>
    public partial class Living_SmartLAN : System.Windows.Forms.Form
    {
        //Seleziona tutte le colonne dell'evento selezionato
        private void toolStripMenuItemSelettori2_Click(object sender, System.EventArgs e) 
        {
            //determino l'evento selezionato
            int SelItem = Convert.ToInt32(cmbTipoEventi.Value);
            //determino gli estremi dell'evento caricato
            short StartZone = 0; short LUboundX = 0;
            // Gives the range of point indices for the selected event type. The loop below runs
            // from `StartZone` up to but not including `LUboundX`, so when `StartZone` is not
            // below `LUboundX` no flag changes and only the grid reload happens.
            general.DeterminaLUBound1(SelItem, ref StartZone, ref LUboundX);
            //determino gli estremi sull'array di indirizzario
            short bd_startzone = 0; short bd_LUBoundX = 0;
            // Gives where this event type starts inside the `EMailA`/`EMailR` arrays;
            // `bd_startzone` is added to each point index. For example, with `bd_startzone` = 10
            // and i = 3, the entry changed is index 13.
            general.DeterminaLUBound(SelItem, ref bd_startzone, ref bd_LUBoundX);
            //per tutti i punti ricorrenti
            for (short i = StartZone; i < LUboundX; i++)
            {
                // Only points for which `isZona` reports true for this event type are changed; the
                // others keep their flags.
                if (isZona(SelItem, i))
                {
                    // `gAttRip` was set by a grid's MouseDown handler before the menu opened. "A"
                    // targets the activation array `EMailA`, and any other value targets the
                    // restore array `EMailR`.
                    if (gAttRip == "A")
                    {
                        // `gsOperazione` holds the upper-cased key of the clicked header. "SEL"
                        // sets `Sel`, "STORE" sets `Store`, and anything else sets `InsLog`; when
                        // the value comes from the mouse handlers, "anything else" means "LOG".
                        if (gsOperazione == "SEL")
                        {
                            _ram.SmartLan.EMailA[i + bd_startzone].Sel = true;
                        }
                        else if (gsOperazione == "STORE")
                        {
                            // `Store` is a string flag, so selecting writes "1" rather than true;
                            // the deselect handlers write "0" and the invert handlers compare
                            // against "1".
                            _ram.SmartLan.EMailA[i + bd_startzone].Store = "1";
                        }
                        else
                        {
                            // This else branch serves the LOG column; any value other than "SEL"
                            // or "STORE" in `gsOperazione` ends up changing `InsLog`.
                            _ram.SmartLan.EMailA[i + bd_startzone].InsLog = true;
                        }
                    }
                    else
                    {
                        if (gsOperazione == "SEL")
                        {
                            _ram.SmartLan.EMailR[i + bd_startzone].Sel = true;
                        }
                        else if (gsOperazione == "STORE")
                        {
                            _ram.SmartLan.EMailR[i + bd_startzone].Store = "1";
                        }
                        else
                        {
                            _ram.SmartLan.EMailR[i + bd_startzone].InsLog = true;
                        }
                    }
                }
            }
            //se i ricorrenti sono doppi, aggiorno anche i secondi 64 ricorrenti
            if (SelItem == general.IDX_ALLARME_ZONA || SelItem == general.IDX_ESCLUSIONE_ZONA || SelItem == general.IDX_TEMPOREALE_ZONE)
            {
                //per tutti i punti ricorrenti
                for (short i = StartZone; i < LUboundX; i++)
                {
                    // Second pass, only for the three event types listed above. For each point in
                    // the same range that `general.isDouble` reports as doubled in `_ram`, the
                    // paired entry `MAX_NUM_ZONE` places after the first is also set. For example,
                    // with `bd_startzone` = 10 and i = 3, entries 13 and 13 + `MAX_NUM_ZONE` are
                    // set. This pass does not consult `isZona`.
                    if (general.isDouble(_ram, i))
                    {
                        // Same array choice as in the first pass, so the paired entry is always in
                        // the same array as its first entry.
                        if (gAttRip == "A")
                        {
                            if (gsOperazione == "SEL")
                            {
                                _ram.SmartLan.EMailA[i + bd_startzone + general.MAX_NUM_ZONE].Sel = true;
                            }
                            else if (gsOperazione == "STORE")
                            {
                                _ram.SmartLan.EMailA[i + bd_startzone + general.MAX_NUM_ZONE].Store = "1";
                            }
                            else
                            {
                                _ram.SmartLan.EMailA[i + bd_startzone + general.MAX_NUM_ZONE].InsLog = true;
                            }
                        }
                        else
                        {
                            if (gsOperazione == "SEL")
                            {
                                _ram.SmartLan.EMailR[i + bd_startzone + general.MAX_NUM_ZONE].Sel = true;
                            }
                            else if (gsOperazione == "STORE")
                            {
                                _ram.SmartLan.EMailR[i + bd_startzone + general.MAX_NUM_ZONE].Store = "1";
                            }
                            else
                            {
                                _ram.SmartLan.EMailR[i + bd_startzone + general.MAX_NUM_ZONE].InsLog = true;
                            }
                        }
                    }
                }
            }
            
            //aggiorno la griglia
            if (gAttRip == "A")
                CaricaEventiA(Convert.ToInt32(this.cmbTipoEventi.Value));
            else
                CaricaEventiR(Convert.ToInt32(this.cmbTipoEventi.Value));
        }

        //Deseleziona TUTTE le colonne di tutti gli eventi
        private void toolStripMenuItemSelettori3_Click(object sender, System.EventArgs e) 
        {
            // Unlike the single-event handlers, this clears the flag on array entries 0 to
            // `MAX_NUM_EVENTI` - 1 directly, with no event-type offset, no `isZona` check and no
            // doubled-point pass. Every event type is affected at once, and the grid is then
            // reloaded for the event type still selected in the combo.
            for (short i = 0; i < general.MAX_NUM_EVENTI; i++)
            {
                // The same `gAttRip` and `gsOperazione` pair picks the array and the flag;
                // clearing `Store` writes the string "0", not an empty value.
                if (gAttRip == "A")
                {
                    if (gsOperazione == "SEL")
                    {
                        _ram.SmartLan.EMailA[i].Sel = false;
                    }
                    else if (gsOperazione == "STORE")
                    {
                        _ram.SmartLan.EMailA[i].Store = "0";
                    }
                    else
                    {
                        _ram.SmartLan.EMailA[i].InsLog = false;
                    }
                }
                else
                {
                    if (gsOperazione == "SEL")
                    {
                        _ram.SmartLan.EMailR[i].Sel = false;
                    }
                    else if (gsOperazione == "STORE")
                    {
                        _ram.SmartLan.EMailR[i].Store = "0";
                    }
                    else
                    {
                        _ram.SmartLan.EMailR[i].InsLog = false;
                    }
                }
            }
            //aggiorno la griglia
            if (gAttRip == "A")
                CaricaEventiA(Convert.ToInt32(this.cmbTipoEventi.Value));
            else
                CaricaEventiR(Convert.ToInt32(this.cmbTipoEventi.Value));
        }

        //Deseleziona tutte le colonne dell'evento selezionato
        private void toolStripMenuItemSelettori4_Click(object sender, System.EventArgs e) 
        {
            //determino l'evento selezionato
            int SelItem = Convert.ToInt32(this.cmbTipoEventi.Value);
            //determino gli estremi dell'evento caricato
            short StartZone = 0; short LUboundX = 0;
            // Same range and offset computation as the select-this-event handler, so the entries
            // cleared here are the ones that handler sets.
            general.DeterminaLUBound1(SelItem, ref StartZone, ref LUboundX);
            //determino gli estremi sull'array di indirizzario
            short bd_startzone = 0; short bd_LUBoundX = 0;
            general.DeterminaLUBound(SelItem, ref bd_startzone, ref bd_LUBoundX);
            //per tutti i punti ricorrenti
            for (short i = StartZone; i < LUboundX; i++)
            {
                // Points rejected by `isZona` keep their current flags.
                if (isZona(SelItem, i))
                {
                    if (gAttRip == "A")
                    {
                        if (gsOperazione == "SEL")
                        {
                            _ram.SmartLan.EMailA[i + bd_startzone].Sel = false;
                        }
                        else if (gsOperazione == "STORE")
                        {
                            _ram.SmartLan.EMailA[i + bd_startzone].Store = "0";
                        }
                        else
                        {
                            _ram.SmartLan.EMailA[i + bd_startzone].InsLog = false;
                        }
                    }
                    else
                    {
                        if (gsOperazione == "SEL")
                        {
                            _ram.SmartLan.EMailR[i + bd_startzone].Sel = false;
                        }
                        else if (gsOperazione == "STORE")
                        {
                            _ram.SmartLan.EMailR[i + bd_startzone].Store = "0";
                        }
                        else
                        {
                            _ram.SmartLan.EMailR[i + bd_startzone].InsLog = false;
                        }
                    }
                }
            }
            //se i ricorrenti sono doppi, aggiorno anche i secondi 64 ricorrenti
            if (SelItem == general.IDX_ALLARME_ZONA || SelItem == general.IDX_ESCLUSIONE_ZONA || SelItem == general.IDX_TEMPOREALE_ZONE)
            {
                //per tutti i punti ricorrenti
                for (short i = StartZone; i < LUboundX; i++)
                {
                    // Doubled points also have their paired entry, `MAX_NUM_ZONE` places further
                    // on, cleared, just as the select handler sets it.
                    if (general.isDouble(_ram, i))
                    {
                        if (gAttRip == "A")
                        {
                            if (gsOperazione == "SEL")
                            {
                                _ram.SmartLan.EMailA[i + bd_startzone + general.MAX_NUM_ZONE].Sel = false;
                            }
                            else if (gsOperazione == "STORE")
                            {
                                _ram.SmartLan.EMailA[i + bd_startzone + general.MAX_NUM_ZONE].Store = "0";
                            }
                            else
                            {
                                _ram.SmartLan.EMailA[i + bd_startzone + general.MAX_NUM_ZONE].InsLog = false;
                            }
                        }
                        else
                        {
                            if (gsOperazione == "SEL")
                            {
                                _ram.SmartLan.EMailR[i + bd_startzone + general.MAX_NUM_ZONE].Sel = false;
                            }
                            else if (gsOperazione == "STORE")
                            {
                                _ram.SmartLan.EMailR[i + bd_startzone + general.MAX_NUM_ZONE].Store = "0";
                            }
                            else
                            {
                                _ram.SmartLan.EMailR[i + bd_startzone + general.MAX_NUM_ZONE].InsLog = false;
                            }
                        }
                    }
                }
            }
            //aggiorno la griglia
            if (gAttRip == "A")
                CaricaEventiA(Convert.ToInt32(this.cmbTipoEventi.Value));
            else
                CaricaEventiR(Convert.ToInt32(this.cmbTipoEventi.Value));
        }

        //Inverti tutte le colonne di tutti gli eventi della combo
        private void toolStripMenuItemSelettori5_Click(object sender, System.EventArgs e) 
        {
            // `ComboIndex` holds each combo item's `DataValue` in turn, not the item's position.
            // The range and offset variables below are shared by all items and are overwritten for
            // each one.
            int ComboIndex = 0;
            //determino gli estremi dell'evento caricato
            short StartZone = 0;
            short LUboundX = 0;
            //determino gli estremi sull'array di indirizzario
            short bd_startzone = 0;
            short bd_LUBoundX = 0;
            // Walks every item of the event-type combo, so the inversion covers each listed event
            // type and not only the selected one; event types not in the combo are left untouched.
            for (int selection = 0; selection < this.cmbTipoEventi.Items.Count; selection++)
            {
                // The item's `DataValue`, converted to int, is the event type passed to the range
                // functions, to `isZona` and to the doubled-point test.
                ComboIndex = Convert.ToInt32(this.cmbTipoEventi.Items[selection].DataValue);
                // Range and offset are recomputed into the shared variables for this event type
                // before the inner loops read them.
                DeterminaLUBound(ComboIndex, ref StartZone, ref LUboundX);
                DeterminaLUBound1(ComboIndex, ref bd_startzone, ref bd_LUBoundX);
                //per tutti i punti ricorrenti
                for (short i = StartZone; i < LUboundX; i++)
                {
                    // `isZona` is checked against the event type being processed (`ComboIndex`),
                    // not against the combo's selected value.
                    if (isZona(ComboIndex, i))
                    {
                        if (gAttRip == "A")
                        {
                            if (gsOperazione == "SEL")
                            {
                                _ram.SmartLan.EMailA[i + bd_startzone].Sel = !_ram.SmartLan.EMailA[i + bd_startzone].Sel;
                            }
                            else if (gsOperazione == "STORE")
                            {
                                // `Store` toggles as text: "1" becomes "0" and any other value
                                // becomes "1", while `Sel` and `InsLog` are simply negated.
                                // Running the handler twice restores `Sel` and `InsLog`, and
                                // restores `Store` when it held "0" or "1".
                                _ram.SmartLan.EMailA[i + bd_startzone].Store = _ram.SmartLan.EMailA[i + bd_startzone].Store == "1" ? "0" : "1";
                            }
                            else
                            {
                                _ram.SmartLan.EMailA[i + bd_startzone].InsLog = !_ram.SmartLan.EMailA[i + bd_startzone].InsLog;
                            }
                        }
                        else
                        {
                            if (gsOperazione == "SEL")
                            {
                                _ram.SmartLan.EMailR[i + bd_startzone].Sel = !_ram.SmartLan.EMailR[i + bd_startzone].Sel;
                            }
                            else if (gsOperazione == "STORE")
                            {
                                _ram.SmartLan.EMailR[i + bd_startzone].Store = _ram.SmartLan.EMailR[i + bd_startzone].Store == "1" ? "0" : "1";
                            }
                            else
                            {
                                _ram.SmartLan.EMailR[i + bd_startzone].InsLog = !_ram.SmartLan.EMailR[i + bd_startzone].InsLog;
                            }
                        }
                    }
                }
                //se i ricorrenti sono doppi, aggiorno anche i secondi 64 ricorrenti
                if (ComboIndex == general.IDX_ALLARME_ZONA || ComboIndex == general.IDX_ESCLUSIONE_ZONA || ComboIndex == general.IDX_TEMPOREALE_ZONE)
                {
                    //per tutti i punti ricorrenti
                    for (short i = StartZone; i < LUboundX; i++)
                    {
                        // Doubled points of the three listed event types also invert their paired
                        // entry. Each entry flips from its own current value, so a first entry and
                        // a pair that started out different remain different.
                        if (general.isDouble(_ram, i))
                        {
                            if (gAttRip == "A")
                            {
                                if (gsOperazione == "SEL")
                                {
                                    _ram.SmartLan.EMailA[i + bd_startzone + general.MAX_NUM_ZONE].Sel = !_ram.SmartLan.EMailA[i + bd_startzone + general.MAX_NUM_ZONE].Sel;
                                }
                                else if (gsOperazione == "STORE")
                                {
                                    _ram.SmartLan.EMailA[i + bd_startzone + general.MAX_NUM_ZONE].Store = _ram.SmartLan.EMailA[i + bd_startzone + general.MAX_NUM_ZONE].Store == "1" ? "0" : "1";
                                }
                                else
                                {
                                    _ram.SmartLan.EMailA[i + bd_startzone + general.MAX_NUM_ZONE].InsLog = !_ram.SmartLan.EMailA[i + bd_startzone + general.MAX_NUM_ZONE].InsLog;
                                }
                            }
                            else
                            {
                                if (gsOperazione == "SEL")
                                {
                                    _ram.SmartLan.EMailR[i + bd_startzone + general.MAX_NUM_ZONE].Sel = !_ram.SmartLan.EMailR[i + bd_startzone + general.MAX_NUM_ZONE].Sel;
                                }
                                else if (gsOperazione == "STORE")
                                {
                                    _ram.SmartLan.EMailR[i + bd_startzone + general.MAX_NUM_ZONE].Store = _ram.SmartLan.EMailR[i + bd_startzone + general.MAX_NUM_ZONE].Store == "1" ? "0" : "1";
                                }
                                else
                                {
                                    _ram.SmartLan.EMailR[i + bd_startzone + general.MAX_NUM_ZONE].InsLog = !_ram.SmartLan.EMailR[i + bd_startzone + general.MAX_NUM_ZONE].InsLog;
                                }
                            }
                        }
                    }
                }
            }
            //aggiorno la griglia
            if (gAttRip == "A")
                CaricaEventiA(Convert.ToInt32(this.cmbTipoEventi.Value));
            else
                CaricaEventiR(Convert.ToInt32(this.cmbTipoEventi.Value));
        }

        //Inverti tutte le colonne dell'evento selezionato
        private void toolStripMenuItemSelettori6_Click(object sender, System.EventArgs e) 
        {
            //determino l'evento selezionato
            int SelItem = Convert.ToInt32(this.cmbTipoEventi.Value);
            //determino gli estremi dell'evento caricato
            short StartZone = 0;
            short LUboundX = 0;
            //determino gli estremi sull'array di indirizzario
            short bd_startzone = 0;
            short bd_LUBoundX = 0;
            // Range and offset are computed for the selected event only, so the loops below invert
            // just that event's entries.
            DeterminaLUBound(SelItem, ref StartZone, ref LUboundX);
            DeterminaLUBound1(SelItem, ref bd_startzone, ref bd_LUBoundX);
            //per tutti i punti ricorrenti
            for (short i = StartZone; i < LUboundX; i++)
            {
                // Only points accepted by `isZona` are inverted.
                if (isZona(SelItem, i))
                {
                    if (gAttRip == "A")
                    {
                        if (gsOperazione == "SEL")
                        {
                            _ram.SmartLan.EMailA[i + bd_startzone].Sel = !_ram.SmartLan.EMailA[i + bd_startzone].Sel;
                        }
                        else if (gsOperazione == "STORE")
                        {
                            _ram.SmartLan.EMailA[i + bd_startzone].Store = _ram.SmartLan.EMailA[i + bd_startzone].Store == "1" ? "0" : "1";
                        }
                        else
                        {
                            _ram.SmartLan.EMailA[i + bd_startzone].InsLog = !_ram.SmartLan.EMailA[i + bd_startzone].InsLog;
                        }
                    }
                    else
                    {
                        if (gsOperazione == "SEL")
                        {
                            _ram.SmartLan.EMailR[i + bd_startzone].Sel = !_ram.SmartLan.EMailR[i + bd_startzone].Sel;
                        }
                        else if (gsOperazione == "STORE")
                        {
                            _ram.SmartLan.EMailR[i + bd_startzone].Store = _ram.SmartLan.EMailR[i + bd_startzone].Store == "1" ? "0" : "1";
                        }
                        else
                        {
                            _ram.SmartLan.EMailR[i + bd_startzone].InsLog = !_ram.SmartLan.EMailR[i + bd_startzone].InsLog;
                        }
                    }
                }
            }
            //se i ricorrenti sono doppi, aggiorno anche i secondi 64 ricorrenti
            if (SelItem == general.IDX_ALLARME_ZONA || SelItem == general.IDX_ESCLUSIONE_ZONA || SelItem == general.IDX_TEMPOREALE_ZONE)
            {
                //per tutti i punti ricorrenti
                for (short i = StartZone; i < LUboundX; i++)
                {
                    // Paired entries of doubled points are inverted from their own value. For
                    // example, if the first entry's `Sel` was true and its pair's false, after the
                    // call the first is false and the pair true.
                    if (general.isDouble(_ram, i))
                    {
                        if (gAttRip == "A")
                        {
                            if (gsOperazione == "SEL")
                            {
                                _ram.SmartLan.EMailA[i + bd_startzone + general.MAX_NUM_ZONE].Sel = !_ram.SmartLan.EMailA[i + bd_startzone + general.MAX_NUM_ZONE].Sel;
                            }
                            else if (gsOperazione == "STORE")
                            {
                                _ram.SmartLan.EMailA[i + bd_startzone + general.MAX_NUM_ZONE].Store = _ram.SmartLan.EMailA[i + bd_startzone + general.MAX_NUM_ZONE].Store == "1" ? "0" : "1";
                            }
                            else
                            {
                                _ram.SmartLan.EMailA[i + bd_startzone + general.MAX_NUM_ZONE].InsLog = !_ram.SmartLan.EMailA[i + bd_startzone + general.MAX_NUM_ZONE].InsLog;
                            }
                        }
                        else
                        {
                            if (gsOperazione == "SEL")
                            {
                                _ram.SmartLan.EMailR[i + bd_startzone + general.MAX_NUM_ZONE].Sel = !_ram.SmartLan.EMailR[i + bd_startzone + general.MAX_NUM_ZONE].Sel;
                            }
                            else if (gsOperazione == "STORE")
                            {
                                _ram.SmartLan.EMailR[i + bd_startzone + general.MAX_NUM_ZONE].Store = _ram.SmartLan.EMailR[i + bd_startzone + general.MAX_NUM_ZONE].Store == "1" ? "0" : "1";
                            }
                            else
                            {
                                _ram.SmartLan.EMailR[i + bd_startzone + general.MAX_NUM_ZONE].InsLog = !_ram.SmartLan.EMailR[i + bd_startzone + general.MAX_NUM_ZONE].InsLog;
                            }
                        }
                    }
                }
            }
            //aggiorno la griglia
            if (gAttRip == "A")
                CaricaEventiA(Convert.ToInt32(this.cmbTipoEventi.Value));
            else
                CaricaEventiR(Convert.ToInt32(this.cmbTipoEventi.Value));
        }

        /// <summary>
        /// Configura le voci del menu contestuale dei selettori
        /// </summary>
        private void ConfiguraContextMenuSelettori(ref ContextMenuStrip contextMenu)
        {
            // Adds the six items in order. Each text comes from `myLib.StringheFunct.CercaStringa`
            // with consecutive indices 126 to 131, and each icon comes from the matching
            // `imageList1` slot 0 to 5. Adding or moving an item means keeping the string index,
            // the image slot and the handler aligned.
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 126, true), imageList1.Images[0], new System.EventHandler(this.toolStripMenuItemSelettori1_Click));
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 127, true), imageList1.Images[1], new System.EventHandler(this.toolStripMenuItemSelettori2_Click));
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 128, true), imageList1.Images[2], new System.EventHandler(this.toolStripMenuItemSelettori3_Click));
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 129, true), imageList1.Images[3], new System.EventHandler(this.toolStripMenuItemSelettori4_Click));
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 130, true), imageList1.Images[4], new System.EventHandler(this.toolStripMenuItemSelettori5_Click));
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 131, true), imageList1.Images[5], new System.EventHandler(this.toolStripMenuItemSelettori6_Click));
        }

        /// <summary>
        /// Mouse_Down griglia Eventi Attivazione:
        /// determina la colonna del menu contestuale ed esegue l'azione in base alla casistica richiamata
        /// </summary>
        private void UGEventiA_MouseDown(Object sender, MouseEventArgs e) 
        {
            //determino la cella selezionata
            Infragistics.Win.UIElement clickedObject = ((Infragistics.Win.UltraWinGrid.UltraGridBase)(UltraGrid)sender).DisplayLayout.UIElement.ElementFromPoint(e.Location);
            // Only clicks that land inside a column header open the menu; clicks anywhere else in
            // the grid do nothing here.
            if (clickedObject.GetAncestor(typeof(HeaderUIElement)) is HeaderUIElement)
            {
                //non visualizzo il menu nelle colonne oltre la "storico"
                Infragistics.Win.UltraWinGrid.UltraGridColumn col = clickedObject.GetContext(typeof(UltraGridColumn)) as UltraGridColumn;
                // The key is upper-cased before comparing, so header keys match in any case; the
                // same upper-cased value is what the menu handlers later compare with "SEL" and
                // "STORE".
                if (col.Key.ToUpper() == "SEL" || col.Key.ToUpper() == "LOG" || col.Key.ToUpper() == "STORE")
                {
                    // `gsOperazione` and `gAttRip` are the only way the menu handlers learn the
                    // column and the grid, so both must be set before `Show`. The handlers read
                    // whatever values are current when an item is clicked.
                    gsOperazione = col.Key.ToUpper();
                    //aggiorno struttura
                    this.FormToStructEMAIL();
                    //azioni di sel/log rivolte eventi attivazioni
                    this.gAttRip = "A";
                    // `e.Location` is in the grid's client coordinates, so the menu opens under
                    // the cursor over `UGEventiA`.
                    contextMenuStrip1.Show(UGEventiA, e.Location);
                }
            }
        }

        /// <summary>
        /// Mouse_Down griglia Eventi di Ripristino:
        /// determina la colonna del menu contestuale ed esegue l'azione in base alla casistica richiamata
        /// </summary>
        private void UGEventiR_MouseDown(Object sender, MouseEventArgs e) 
        {
            // Same header hit test as on the activation grid.
            Infragistics.Win.UIElement clickedObject = ((Infragistics.Win.UltraWinGrid.UltraGridBase)(UltraGrid)sender).DisplayLayout.UIElement.ElementFromPoint(e.Location);
            if (clickedObject.GetAncestor(typeof(HeaderUIElement)) is HeaderUIElement)
            {
                //non visualizzo il menu nelle colonne oltre la "storico"
                Infragistics.Win.UltraWinGrid.UltraGridColumn col = clickedObject.GetContext(typeof(UltraGridColumn)) as UltraGridColumn;
                // The restore grid accepts only SEL and LOG headers; a click on a STORE header
                // here opens no menu.
                if (col.Key.ToUpper() == "SEL" || col.Key.ToUpper() == "LOG")
                {
                    // Set in the same order as in the activation handler, but with `gAttRip` =
                    // "R", so the menu handlers work on `EMailR`.
                    gsOperazione = col.Key.ToUpper();
                    this.FormToStructEMAIL();
                    //azioni di sel/log rivolte eventi ripristino
                    this.gAttRip = "R";
                    contextMenuStrip1.Show(UGEventiR, e.Location);
                }
            }
        }

        /// <summary>
        /// Editing della griglia di EventiA: toccando sulla colonna Indirizario viene aperta la finestra di gestione indirizzario
        /// Tocco su ONVIF apre la finestra per scegliere la telecamera da collegare alla funzione
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// se la cella selezionata corrisponde alla colonna FTP/Photo, propongo la scelta di browsing
        private void UGEventiA_DoubleClickCell(object sender, DoubleClickCellEventArgs e) 
        {
            // Holds the byte returned by the cloud SD-card check; the cloud branch tests it
            // afterwards to pick the outcome.
            byte risultato = 0;
            // The column is chosen by position, not key: 8 opens the photo browser, 5 the address
            // book, 6 the subject, 7 the body and 12 the ONVIF camera dialog. Reordering the
            // grid's columns changes which dialog opens; double-clicks on other columns do
            // nothing.
            if (e.Cell.Column.Index == 8)
            {
                //Carico struttura
                try
                {
                    //aggiorno struttura
                    this.FormToStructEMAIL();
                    // Communicator settings slot 6 decides the path: a CLOUD type goes through the
                    // cloud check and the cloud browser, anything else through an FTP connection
                    // and the peer browser. Any exception raised in this block is caught and
                    // dropped, so the grid is not reloaded when one occurs.
                    if (_DatiGlobali.CommSettings[6].TipoComm == globaldef.TIPOCOMUNICATORE.CLOUD)
                    {
                        // The check receives the cloud data URL, the panel's cloud ID, the client
                        // ID, the token stored under the current cloud user name and the data
                        // path; its byte result selects one of the three outcomes below.
                        risultato = general.VerifyConnSDCard_Cloud(MyPers.prime_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiSeriale.UserNameCloud], _DatiGlobali.path_data);
                        // 0 means the cloud check passed and the cloud browser opens; unlike the
                        // peer browser, it gets no `_MyPrjMain`.
                        if (risultato == 0)
                        {
                            //istanzio la finestra di Visualizzazione ed Upload foto per il comunicatore Cloud
                            frmBrowseFTP1_Cloud frmBrowse = new frmBrowseFTP1_Cloud(ref _ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "0", Convert.ToInt32(this.cmbTipoEventi.Value), _Cliente, ref _DatiGlobali);
                            // `ShowDialog` blocks until the dialog closes. A form shown modally is
                            // hidden rather than disposed when closed, hence the explicit `Close`
                            // and `Dispose` before the grid reload.
                            frmBrowse.ShowDialog();
                            frmBrowse.Close();
                            frmBrowse.Dispose();
                            //aggiorno la griglia
                            this.CaricaEventiA(Convert.ToInt32(this.cmbTipoEventi.Value));
                        }
                        else if (risultato == 1)
                        {
                            // Result 1 shows this message; any other non-zero result gets the
                            // message below.
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(9855, _DatiGlobali.StringheGlobali, 111, true));
                        }
                        else
                        {
                            // Reached for every cloud check result other than 0 and 1.
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(9899, _DatiGlobali.StringheGlobali, 137, true));
                        }
                    }
                    else
                    {
                        //apertura per centrali non cloud
                        Comm_FTP myFTP = new Comm_FTP(_DatiGlobali, _MyPrjMain);
                        // The connection is opened first, and the same `Comm_FTP` instance is then
                        // handed to the peer check.
                        myFTP.ApriConnessione();
                        // Only a successful peer check opens `frmBrowseFTP1`; otherwise a message
                        // is shown.
                        if (general.VerifyConnSDCard_PEER(myFTP))
                        {
                            // Peer browser: the same row index, side and event-type arguments as
                            // the cloud browser, plus `_MyPrjMain`.
                            frmBrowseFTP1 frmBrowse = new frmBrowseFTP1(ref _ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "0", Convert.ToInt32(this.cmbTipoEventi.Value), _Cliente, ref _DatiGlobali, _MyPrjMain);
                            frmBrowse.ShowDialog();
                            frmBrowse.Close();
                            frmBrowse.Dispose();
                            //aggiorno la griglia 
                            this.CaricaEventiA(Convert.ToInt32(this.cmbTipoEventi.Value));
                        }
                        else if (risultato == 1)
                        {
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(9855, _DatiGlobali.StringheGlobali, 111, true));
                        }
                        else
                        {
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 105, true));
                        }
                    }
                }
                catch
                { }
            }
            else if (e.Cell.Column.Index == 5)
            {
                //Carico struttura
                try
                {
                    //aggiorno struttura
                    this.FormToStructEMAIL();
                    UltraGrid grid1 = (UltraGrid)sender;
                    // The address-book dialog receives the zero-based row index, "0" for the
                    // activation side and the selected event type; `_ram` goes by ref, while
                    // `_DatiGlobali` is passed plainly here.
                    frmAddressBook frmBook = new frmAddressBook(ref _ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "0", Convert.ToInt32(this.cmbTipoEventi.Value), _Cliente, _DatiGlobali);
                    frmBook.ShowDialog();
                    frmBook.Close();
                    frmBook.Dispose();
                    //aggiorno la griglia
                    this.CaricaEventiA(Convert.ToInt32(this.cmbTipoEventi.Value));
                    // Only after the address-book dialog is the address-book view also refreshed
                    // from the structure, once the grid has been reloaded.
                    this.StructToFormAddressBook();
                }
                catch
                { }
            }
            else if (e.Cell.Column.Index == 6)
            {
                //Carico struttura
                try
                {
                    //aggiorno struttura
                    this.FormToStructEMAIL();
                    // The sender is cast to `UltraGrid` because `frmSubjectEmail` receives the
                    // grid itself.
                    UltraGrid grid1 = (UltraGrid)sender;
                    // The subject dialog alone also gets the selected combo item's text, the grid
                    // and the clicked row's position in that grid.
                    frmSubjectEmail frmSubject = new frmSubjectEmail(ref _ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "0", Convert.ToInt32(this.cmbTipoEventi.Value), _Cliente, _DatiGlobali, this.cmbTipoEventi.SelectedItem.ToString(), grid1, e.Cell.Row.Index);
                    frmSubject.ShowDialog();
                    frmSubject.Close();
                    frmSubject.Dispose();
                    //aggiorno la griglia
                    this.CaricaEventiA(Convert.ToInt32(this.cmbTipoEventi.Value));
                }
                catch
                { }
            }
            else if (e.Cell.Column.Index == 7)
            {
                //Carico struttura
                try
                {
                    //aggiorno struttura
                    this.FormToStructEMAIL();
                    UltraGrid grid1 = (UltraGrid)sender;
                    // Body dialog: same row index, side and event-type arguments as the
                    // address-book dialog.
                    frmBodyEmail frmBody = new frmBodyEmail(ref _ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "0", Convert.ToInt32(this.cmbTipoEventi.Value), _Cliente, _DatiGlobali);
                    frmBody.ShowDialog();
                    frmBody.Close();
                    frmBody.Dispose();
                    //aggiorno la griglia
                    this.CaricaEventiA(Convert.ToInt32(this.cmbTipoEventi.Value));
                }
                catch
                { }
            }
            else if (e.Cell.Column.Index == 12)
            {
                //Carico struttura
                try
                {
                    //aggiorno struttura
                    this.FormToStructEMAIL();
                    UltraGrid grid1 = (UltraGrid)sender;
                    // ONVIF camera dialog for column 12, with the same row index, side and
                    // event-type arguments.
                    frmConfOnvif frmOnvifhandler = new frmConfOnvif(ref _ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "0", Convert.ToInt32(this.cmbTipoEventi.Value), _Cliente, _DatiGlobali);
                    frmOnvifhandler.ShowDialog();
                    frmOnvifhandler.Close();
                    frmOnvifhandler.Dispose();
                    //aggiorno la griglia
                    this.CaricaEventiA(Convert.ToInt32(this.cmbTipoEventi.Value));
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Editing della griglia di EventiR: toccando sulla colonna Indirizario viene aperta la finestra di gestione indirizzario
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UGEventiR_DoubleClickCell(object sender, DoubleClickCellEventArgs e) 
        {
            // On the restore grid, column 8 always opens the peer `frmBrowseFTP1` directly: there
            // is no communicator-type choice and no connection check before it, unlike on the
            // activation grid.
            if (e.Cell.Column.Index == 8)
            {
                //Carico struttura
                try
                {
                    //aggiorno struttura
                    this.FormToStructEMAIL();
                    //istanzio la finestra di Visualizzazione ed Upload foto
                    frmBrowseFTP1 frmBrowse = new frmBrowseFTP1(ref _ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "1", Convert.ToInt32(this.cmbTipoEventi.Value), _Cliente, ref _DatiGlobali, _MyPrjMain);
                    // Same modal show, close and dispose sequence as on the activation side,
                    // followed by a reload of the restore grid.
                    frmBrowse.ShowDialog();
                    frmBrowse.Close();
                    frmBrowse.Dispose();
                    //aggiorno la griglia
                    this.CaricaEventiR(Convert.ToInt32(this.cmbTipoEventi.Value));
                }
                catch
                { }
            }
            else if (e.Cell.Column.Index == 5)
            {
                //Carico struttura
                try
                {
                    //aggiorno struttura
                    this.FormToStructEMAIL();
                    UltraGrid grid1 = (UltraGrid)sender;
                    // Each restore-grid dialog gets "1" instead of "0" as the side argument;
                    // otherwise the calls match those of the activation grid.
                    frmAddressBook frmBook = new frmAddressBook(ref _ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "1", Convert.ToInt32(this.cmbTipoEventi.Value), _Cliente, _DatiGlobali);
                    frmBook.ShowDialog();
                    frmBook.Close();
                    frmBook.Dispose();
                    //aggiorno la griglia
                    this.CaricaEventiR(Convert.ToInt32(this.cmbTipoEventi.Value));
                    // The address-book view is refreshed from the structure after this dialog too,
                    // after the grid reload.
                    this.StructToFormAddressBook();
                }
                catch
                { }
            }
            else if (e.Cell.Column.Index == 6)
            {
                //Carico struttura
                try
                {
                    //aggiorno struttura
                    this.FormToStructEMAIL();
                    UltraGrid grid1 = (UltraGrid)sender;
                    // Same extra combo text, grid and row index as on the activation side.
                    frmSubjectEmail frmSubject = new frmSubjectEmail(ref _ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "1", Convert.ToInt32(this.cmbTipoEventi.Value), _Cliente, _DatiGlobali, this.cmbTipoEventi.SelectedItem.ToString(), grid1, e.Cell.Row.Index);
                    frmSubject.ShowDialog();
                    frmSubject.Close();
                    frmSubject.Dispose();
                    //aggiorno la griglia
                    this.CaricaEventiR(Convert.ToInt32(this.cmbTipoEventi.Value));
                }
                catch
                { }
            }
            else if (e.Cell.Column.Index == 7)
            {
                //Carico struttura
                try
                {
                    //aggiorno struttura
                    this.FormToStructEMAIL();
                    UltraGrid grid1 = (UltraGrid)sender;
                    frmBodyEmail frmBody = new frmBodyEmail(ref _ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "1", Convert.ToInt32(this.cmbTipoEventi.Value), _Cliente, _DatiGlobali);
                    frmBody.ShowDialog();
                    frmBody.Close();
                    frmBody.Dispose();
                    //aggiorno la griglia
                    this.CaricaEventiR(Convert.ToInt32(this.cmbTipoEventi.Value));
                }
                catch
                { }
            }
            else if (e.Cell.Column.Index == 12)
            {
                //Carico struttura
                try
                {
                    //aggiorno struttura
                    this.FormToStructEMAIL();
                    UltraGrid grid1 = (UltraGrid)sender;
                    // ONVIF dialog for the restore side; its grid reload uses `CaricaEventiR`.
                    frmConfOnvif frmOnvifhandler = new frmConfOnvif(ref _ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "1", Convert.ToInt32(this.cmbTipoEventi.Value), _Cliente, _DatiGlobali);
                    frmOnvifhandler.ShowDialog();
                    frmOnvifhandler.Close();
                    frmOnvifhandler.Dispose();
                    //aggiorno la griglia
                    this.CaricaEventiR(Convert.ToInt32(this.cmbTipoEventi.Value));
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Quando viene cambiata la pagina del tab principale salvataggio dati in sospeso
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl2_SelectedIndexChanged(object sender, System.EventArgs e) 
        {
            //aggiorno struttura
            this.FormToStructEMAIL();
        }
        
        /// <summary>
        /// Sulla del tab interno salvataggio rubrica
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e) 
        {
            // `SelectedIndex` already holds the page just entered, not the one left.
            int index = ((TabControl)sender).SelectedIndex;
            switch (index)
            {
                // Entering page 0 copies the structure into the form, while entering page 1 or 2
                // copies the form into the structure, so edits are saved when switching to either
                // of those pages. Any other index does nothing.
                case 0:
                    //pagina rubrica 1
                    this.StructToFormAddressBook();
                    break;
                case 1:
                    //pagina rubrica 2
                    this.FormToStructAddressBook();
                    break;
                case 2:
                    //pagina SMTP
                    this.FormToStructAddressBook();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Quando viene abbandonato il tab relativo a Onvif ed era visibile e caricato, allora eseguo l'aggiornamento forzato dei dati
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl1_Deselected(object sender, TabControlEventArgs e)
        {
            // The page left is e.TabPageIndex (SelectedIndex already holds the page entered). The
            // ONVIF data is saved only when this index is 3, the ONVIF page was made visible, and
            // it holds a control.
            int index = e.TabPageIndex;
            switch (index)
            {
                case 3:
                    // Both `isVisibleONVIF` and a non-empty `Controls` collection must hold. The
                    // first control is then cast to `ucConfOnvif`, so that page's first control
                    // must be of that type or the cast throws.
                    if(this.isVisibleONVIF && this.tabONVIF.Controls.Count > 0)
                    {
                        ((ucConfOnvif)tabONVIF.Controls[0]).FormToStructAll();
                    }
                    break;
                default:
                    break;
            }
        }
    }
}
