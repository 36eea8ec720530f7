/*
 * Keeps the rows of event-type, zone-filter, zone and AttRipr combo boxes on this form consistent
 * through the shared ZoneUtilizzate dictionary. Its key is the (event type, zone, AttRipr) triple
 * a row has chosen, and its value is that row's number. Entering a zone combo reloads the list
 * from the row's filter and then strips zones whose triple another row already holds, so the same
 * triple cannot be picked twice. Zone and AttRipr changes rewrite the row's entry. The clear
 * buttons reset rows to their defaults and drop their entries, and btnAllarmeZona is enabled only
 * while at least two entries exist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class Living_ZonaInAND : Form
    {
        /// <summary>
        /// Rebuilds row 4's zone list each time the combo is about to be edited, so the list always
        /// reflects the current filter, event type and the other rows' choices. CaricaCombo gets
        /// the source name picked by the filter, the current zone value and the row's event type.
        /// </summary>
        private void cmbZona4_BeforeEnterEditMode(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Infragistics.Win.ValueList valuelist = new Infragistics.Win.ValueList();
            Infragistics.Win.ValueListItem valueitem = new Infragistics.Win.ValueListItem();

            bool Sab = false;

            // Sab is only read in the default branch below, where it switches the source from ZONA
            // to TERM.
            if (Convert.ToInt32(cmbTipoEvento4.Value) == general.IDX_SABOTAGGIO_TERMINALE)
            {
                Sab = true;
            }
            // Filter values map to sources: 0 CENTRALE_Z, 1 TASTIERE_Z, 2 ESPANSIONI_Z, 4 TAPP_Z,
            // 5 LETTORI_Z, 6 TERMV2_Z, 8 TERMV1_Z, 13 VIDEO_Z. Any other value, including the -1
            // the clear buttons set, falls to the default branch.
            switch (Convert.ToInt32(cmbFiltroZona4.Value))
            {
                case 0:
                    {
                        CaricaCombo("CENTRALE_Z", ref cmbZona4, Convert.ToInt32(cmbZona4.Value), Convert.ToInt32(cmbTipoEvento4.Value));
                        break;
                    }
                case 2:
                    {
                        CaricaCombo("ESPANSIONI_Z", ref cmbZona4, Convert.ToInt32(cmbZona4.Value), Convert.ToInt32(cmbTipoEvento4.Value));
                        break;
                    }
                case 1:
                    {
                        CaricaCombo("TASTIERE_Z", ref cmbZona4, Convert.ToInt32(cmbZona4.Value), Convert.ToInt32(cmbTipoEvento4.Value));
                        break;
                    }
                case 4:
                    {
                        CaricaCombo("TAPP_Z", ref cmbZona4, Convert.ToInt32(cmbZona4.Value), Convert.ToInt32(cmbTipoEvento4.Value));
                        break;
                    }
                case 5:
                    {
                        CaricaCombo("LETTORI_Z", ref cmbZona4, Convert.ToInt32(cmbZona4.Value), Convert.ToInt32(cmbTipoEvento4.Value));
                        break;
                    }
                case 8:
                    {
                        CaricaCombo("TERMV1_Z", ref cmbZona4, Convert.ToInt32(cmbZona4.Value), Convert.ToInt32(cmbTipoEvento4.Value));
                        break;
                    }
                case 6:
                    {
                        CaricaCombo("TERMV2_Z", ref cmbZona4, Convert.ToInt32(cmbZona4.Value), Convert.ToInt32(cmbTipoEvento4.Value));
                        break;
                    }
                case 13:
                    {
                        CaricaCombo("VIDEO_Z", ref cmbZona4, Convert.ToInt32(cmbZona4.Value), Convert.ToInt32(cmbTipoEvento4.Value));
                        break;
                    }
                default:
                    {
                        if (Sab == false)
                        {
                            CaricaCombo("ZONA", ref cmbZona4, Convert.ToInt32(cmbZona4.Value), Convert.ToInt32(cmbTipoEvento4.Value));
                        }
                        else
                        {
                            // For terminal sabotage the event type is passed as 0 rather than the
                            // row's value.
                            CaricaCombo("TERM", ref cmbZona4, Convert.ToInt32(cmbZona4.Value), 0);
                        }
                        break;
                    }

            }
            // The removals below act on the list now held by cmbZona4, after CaricaCombo has
            // reloaded it.
            valuelist = cmbZona4.ValueList;

            // Sorting by row number only fixes the visiting order. Building a separate list also
            // means the loop does not enumerate the dictionary itself.
            List<KeyValuePair<Tuple<int, int, int>, int>> zoneOrdinate = ZoneUtilizzate.OrderBy(kvp => kvp.Value).ToList();
            if (zoneOrdinate.Count > 0)
            {
                foreach (var key in zoneOrdinate)
                {
                    // Drops a zone only when another row holds a triple that matches row 4's event
                    // type and AttRipr. Example: row 2 holds (3, 7, 1) and row 4 has event type 3
                    // and AttRipr 1, so zone 7 disappears; with AttRipr 0 on row 4, zone 7 stays.
                    // Row 4's own entry is skipped, so its current zone is never removed.
                    if (key.Value != 4 && key.Key.Item1 == Convert.ToInt32(cmbTipoEvento4.Value) && key.Key.Item3 == Convert.ToInt32(cmbAttRipr4.Value))//value 4 corrisponde al tipo di combobox, cosi evito in entrata la rimozione delle voci del combobox stesso (tenendo conto però dello stesso tipo di evento)
                    {
                        // FindByDataValue returns null when the zone is not in the freshly loaded
                        // list (for example, when the filter points at another source), and then
                        // nothing is removed.
                        valueitem = valuelist.FindByDataValue(key.Key.Item2);
                        if (valueitem != null)
                        {
                            valuelist.ValueListItems.IndexOf(valueitem);
                            valuelist.ValueListItems.Remove(valueitem);
                        }                            
                    }
                }
            }
        }

        /// <summary>
        /// Keeps row 4's entry in step when its AttRipr changes. Nothing happens without a chosen
        /// zone (-1), and the dictionary is left unchanged unless some entry has the same event
        /// type and zone but a different AttRipr.
        /// </summary>
        private void cmbAttRipr4_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(cmbZona4.Value) != -1)
            {
                Tuple<int, int, int> key = Tuple.Create(Convert.ToInt32(cmbTipoEvento4.Value), Convert.ToInt32(cmbZona4.Value), Convert.ToInt32(cmbAttRipr4.Value)); //definisco la Tuple da cercare nel dizionario

                foreach (var pairKeyValue in ZoneUtilizzate)
                {
                    // Example: an entry (3, 7, 1) exists and AttRipr switches to 0. The new key is
                    // (3, 7, 0), this entry matches, (3, 7, 1) is removed below, and (3, 7, 0) is
                    // added for row 4. The matching entry may carry any row number.
                    if (pairKeyValue.Key.Item1 == Convert.ToInt32(cmbTipoEvento4.Value) && pairKeyValue.Key.Item2 == Convert.ToInt32(cmbZona4.Value) && pairKeyValue.Key.Item3 != Convert.ToInt32(cmbAttRipr4.Value)) //controllo se il primo e il secondo elemento della Tuple concordano, e se il terzo è diverso (variabile) 
                    {
                        // Only AttRipr values 0 and 1 remove the opposite key; any other value
                        // skips straight to the duplicate check.
                        if (Convert.ToInt32(cmbAttRipr4.Value) == 0) //quindi se la spunta passa a 0
                        {
                            Tuple<int, int, int> keyInvertito = Tuple.Create(Convert.ToInt32(cmbTipoEvento4.Value), Convert.ToInt32(cmbZona4.Value), 1); //lo rendo 1 e insieme al TipoEvento e ZonaEvento viene rimossa/i
                            ZoneUtilizzate.Remove(keyInvertito);
                        }
                        else if (Convert.ToInt32(cmbAttRipr4.Value) == 1) //quindi viceversa
                        {
                            Tuple<int, int, int> keyInvertito = Tuple.Create(Convert.ToInt32(cmbTipoEvento4.Value), Convert.ToInt32(cmbZona4.Value), 0);
                            ZoneUtilizzate.Remove(keyInvertito);
                        }

                        // If another entry already holds the new triple after the removal, the
                        // row's zone is cleared instead of adding a second owner.
                        if (!ZoneUtilizzate.ContainsKey(key)) //Ricordiamo che il dizionario non ammette key doppi quindi se non viene trovato allora fai ciò che c'e sotto
                        {
                            ZoneUtilizzate.Add(key, 4); //stesso discorso key(solo 1° 2° 3° elemento), value 4 indica combobox nº4
                        }
                        else 
                        {
                            cmbZona4.Value = -1; //Se invece la combinazione di 1° 2° e 3° elemento è presente nel dizionario (lui conta solo value), allora sbianca la zona
                        }
                        // Returning right after the dictionary has been changed ends the foreach.
                        // Enumeration never resumes over the modified collection, and only the
                        // first matching entry is handled.
                        return; 
                    }
                }
            }
        }

        #region Eventi Valitazioni Zona 5
        /// <summary>
        /// A new event type reloads row 5's zone list with nothing selected (-1). The list is ZONA
        /// filtered by the event type, or TERM with event type 0 for terminal sabotage.
        /// </summary>
        private void cmbTipoEvento5_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(cmbTipoEvento5.Value) == general.IDX_SABOTAGGIO_TERMINALE)
            {
                CaricaCombo("TERM", ref cmbZona5, -1, 0);
            }
            else
            {
                CaricaCombo("ZONA", ref cmbZona5, -1, Convert.ToInt32(cmbTipoEvento5.Value));
            }
            // Resetting the filter to -1 sends the next zone edit into the default branch of
            // cmbZona5_BeforeEnterEditMode, which loads the same ZONA or TERM list as above.
            cmbFiltroZona5.Value = -1;
        }
        private void cmbFiltroZona5_ValueChanged(object sender, EventArgs e)
        {
            if (SeValZonaNotFound(cmbTipoEvento5, cmbFiltroZona5, cmbZona5) == true)
            {
                // -1 is the zone value that cmbZona5_ValueChanged and cmbAttRipr5_ValueChanged
                // treat as no selection.
                cmbZona5.Value = -1;
            }
        }
        /// <summary>
        /// Reloads the filter choices each time the combo is about to be edited, passing the
        /// current filter value.
        /// </summary>
        private void cmbFiltroZona5_BeforeEnterEditMode(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Infragistics.Win.ValueListItem valueitem = new Infragistics.Win.ValueListItem();

            CaricaCombo("TIPO_ZONA", ref cmbFiltroZona5, Convert.ToInt32(cmbFiltroZona5.Value), 0);

            // Value 13 is the filter case that cmbZona5_BeforeEnterEditMode loads from VIDEO_Z, so
            // for these two event types that source cannot be chosen.
            if (Convert.ToInt32(cmbTipoEvento5.Value) == general.IDX_SABOTAGGIO_TERMINALE || Convert.ToInt32(cmbTipoEvento5.Value) == general.IDX_TEMPOREALE_ZONE)
            {
                valueitem = cmbFiltroZona5.ValueList.FindByDataValue(13);// se il tipo evento è Termianle Manomesso o Monitoraggio Zone allora non esisterandno Zone Video e non dovranno apparire
                if (valueitem != null)
                {
                    cmbFiltroZona5.ValueList.ValueListItems.Remove(valueitem);
                }
            }
        }
        /// <summary>
        /// Replaces row 5's entry whenever its zone changes. Any entry the row holds is dropped
        /// first, then the new triple is registered only if a zone is selected, so choosing -1
        /// leaves the row with no entry.
        /// </summary>
        private void cmbZona5_ValueChanged(object sender, EventArgs e)
        {
            if (ZoneUtilizzate.ContainsValue(5))
            {
                // Only the first key owned by row 5 is removed, because the handlers here leave
                // each row at most one entry under normal use. ToList materialises the keys before
                // Remove changes the dictionary.
                List<Tuple<int, int, int>> listaKeys = ZoneUtilizzate.Where(kvp => kvp.Value == 5).Select(kvp => kvp.Key).ToList();
                ZoneUtilizzate.Remove(listaKeys[0]);
            }
            if (Convert.ToInt32(cmbZona5.Value) != -1) 
            {
                Tuple<int, int, int> key = Tuple.Create(Convert.ToInt32(cmbTipoEvento5.Value), Convert.ToInt32(cmbZona5.Value), Convert.ToInt32(cmbAttRipr5.Value));
                // Dictionary.Add throws if the triple already exists. The zone filtering in
                // cmbZona5_BeforeEnterEditMode keeps zones whose triple matches another row's
                // entry in event type and AttRipr out of the list.
                ZoneUtilizzate.Add(key, 5);
            }
            // The button state is recomputed after every zone change, including a cleared one.
            AbilDisabBtnAllarmeZona();
        }
        /// <summary>
        /// Same list rebuild as cmbZona4_BeforeEnterEditMode, driven by row 5's combos.
        /// </summary>
        private void cmbZona5_BeforeEnterEditMode(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Infragistics.Win.ValueList valuelist = new Infragistics.Win.ValueList();
            Infragistics.Win.ValueListItem valueitem = new Infragistics.Win.ValueListItem();

            bool Sab = false;

            if (Convert.ToInt32(cmbTipoEvento5.Value) == general.IDX_SABOTAGGIO_TERMINALE)
            {
                Sab = true;
            }
            switch (Convert.ToInt32(cmbFiltroZona5.Value)) //carica group by zone
            {
                case 0:
                    {
                        CaricaCombo("CENTRALE_Z", ref cmbZona5, Convert.ToInt32(cmbZona5.Value), Convert.ToInt32(cmbTipoEvento5.Value));
                        break;
                    }
                case 2:
                    {
                        CaricaCombo("ESPANSIONI_Z", ref cmbZona5, Convert.ToInt32(cmbZona5.Value), Convert.ToInt32(cmbTipoEvento5.Value));
                        break;
                    }
                case 1:
                    {
                        CaricaCombo("TASTIERE_Z", ref cmbZona5, Convert.ToInt32(cmbZona5.Value), Convert.ToInt32(cmbTipoEvento5.Value));
                        break;
                    }
                case 4:
                    {
                        CaricaCombo("TAPP_Z", ref cmbZona5, Convert.ToInt32(cmbZona5.Value), Convert.ToInt32(cmbTipoEvento5.Value));
                        break;
                    }
                case 5:
                    {
                        CaricaCombo("LETTORI_Z", ref cmbZona5, Convert.ToInt32(cmbZona5.Value), Convert.ToInt32(cmbTipoEvento5.Value));
                        break;
                    }
                case 8:
                    {
                        CaricaCombo("TERMV1_Z", ref cmbZona5, Convert.ToInt32(cmbZona5.Value), Convert.ToInt32(cmbTipoEvento5.Value));
                        break;
                    }
                case 6:
                    {
                        CaricaCombo("TERMV2_Z", ref cmbZona5, Convert.ToInt32(cmbZona5.Value), Convert.ToInt32(cmbTipoEvento5.Value));
                        break;
                    }
                case 13:
                    {
                        CaricaCombo("VIDEO_Z", ref cmbZona5, Convert.ToInt32(cmbZona5.Value), Convert.ToInt32(cmbTipoEvento5.Value));
                        break;
                    }
                default:
                    {
                        if (Sab == false)
                        {
                            CaricaCombo("ZONA", ref cmbZona5, Convert.ToInt32(cmbZona5.Value), Convert.ToInt32(cmbTipoEvento5.Value));
                        }
                        else
                        {
                            CaricaCombo("TERM", ref cmbZona5, Convert.ToInt32(cmbZona5.Value), 0);
                        }
                        break;
                    }
            }
            valuelist = cmbZona5.ValueList;

            List<KeyValuePair<Tuple<int, int, int>, int>> zoneOrdinate = ZoneUtilizzate.OrderBy(kvp => kvp.Value).ToList();
            if (zoneOrdinate.Count > 0)
            {
                foreach (var key in zoneOrdinate)
                {
                    // Here row 5's own entry is the one skipped, so its current zone stays
                    // selectable.
                    if (key.Value != 5 && key.Key.Item1 == Convert.ToInt32(cmbTipoEvento5.Value) && key.Key.Item3 == Convert.ToInt32(cmbAttRipr5.Value))//value 5 corrisponde al tipo di combobox, cosi evito in entrata la rimozione delle voci del combobox stesso (tenendo conto però dello stesso tipo di evento)
                    {
                        valueitem = valuelist.FindByDataValue(key.Key.Item2);
                        if (valueitem != null)
                        {
                            valuelist.ValueListItems.IndexOf(valueitem);
                            valuelist.ValueListItems.Remove(valueitem);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same entry update as cmbAttRipr4_ValueChanged, using row 5's combos and storing row
        /// number 5.
        /// </summary>
        private void cmbAttRipr5_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(cmbZona5.Value) != -1)
            {
                Tuple<int, int, int> key = Tuple.Create(Convert.ToInt32(cmbTipoEvento5.Value), Convert.ToInt32(cmbZona5.Value), Convert.ToInt32(cmbAttRipr5.Value)); //definisco la Tuple da cercare nel dizionario

                foreach (var pairKeyValue in ZoneUtilizzate)
                {
                    if (pairKeyValue.Key.Item1 == Convert.ToInt32(cmbTipoEvento5.Value) && pairKeyValue.Key.Item2 == Convert.ToInt32(cmbZona5.Value) && pairKeyValue.Key.Item3 != Convert.ToInt32(cmbAttRipr5.Value)) //controllo se il primo e il secondo elemento della Tuple concordano, e se il terzo è diverso (variabile) 
                    {
                        if (Convert.ToInt32(cmbAttRipr5.Value) == 0) //quindi se la spunta passa a 0
                        {
                            Tuple<int, int, int> keyInvertito = Tuple.Create(Convert.ToInt32(cmbTipoEvento5.Value), Convert.ToInt32(cmbZona5.Value), 1); //lo rendo 1 e insieme al TipoEvento e ZonaEvento viene rimossa/i
                            ZoneUtilizzate.Remove(keyInvertito);
                        }
                        else if (Convert.ToInt32(cmbAttRipr5.Value) == 1) //quindi viceversa
                        {
                            Tuple<int, int, int> keyInvertito = Tuple.Create(Convert.ToInt32(cmbTipoEvento5.Value), Convert.ToInt32(cmbZona5.Value), 0);
                            ZoneUtilizzate.Remove(keyInvertito);
                        }

                        if (!ZoneUtilizzate.ContainsKey(key)) //Ricordiamo che il dizionario non ammette key doppi quindi se non viene trovato allora fai ciò che c'e sotto
                        {
                            ZoneUtilizzate.Add(key, 5); //stesso discorso key(solo 1° 2° 3° elemento), value 5 indica combobox nº5
                        }
                        else
                        {
                            cmbZona5.Value = -1; //Se invece la combinazione di 1° 2° e 3° elemento è presente nel dizionario (lui conta solo value), allora sbianca la zona
                        }
                        return;
                    }
                }
            }
        }
        #endregion

        #region pulizie di single fila
        /// <summary>
        /// Resets row 1 to its defaults: event type IDX_ALLARME_ZONA, no zone, AttRipr 1 and no
        /// filter. It then drops the first entry owned by row 1. The break stops the foreach right
        /// after Remove, so the changed dictionary is not enumerated further.
        /// </summary>
        private void btnPulisci1_Click(object sender, EventArgs e)
        {
            CaricaCombo("TIPI_EV", ref cmbTipoEvento1, general.IDX_ALLARME_ZONA, 0);
            CaricaCombo("ZONA", ref cmbZona1, -1, 0);
            CaricaCombo("ATT_RIPR", ref cmbAttRipr1, 1, 0);
            CaricaCombo("TIPO_ZONA", ref cmbFiltroZona1, -1, 0);
            foreach (var pairKeyValue in ZoneUtilizzate)
            {
                if (pairKeyValue.Value == 1)
                {
                    ZoneUtilizzate.Remove(pairKeyValue.Key);
                    break;
                }
            }
        }
        /// <summary>
        /// Same reset as btnPulisci1_Click, applied to row 2's combos and entry 2.
        /// </summary>
        private void btnPulisci2_Click(object sender, EventArgs e)
        {
            CaricaCombo("TIPI_EV", ref cmbTipoEvento2, general.IDX_ALLARME_ZONA, 0);
            CaricaCombo("ZONA", ref cmbZona2, -1, 0);
            CaricaCombo("ATT_RIPR", ref cmbAttRipr2, 1, 0);
            CaricaCombo("TIPO_ZONA", ref cmbFiltroZona2, -1, 0);
            foreach (var pairKeyValue in ZoneUtilizzate)
            {
                if (pairKeyValue.Value == 2)
                {
                    ZoneUtilizzate.Remove(pairKeyValue.Key);
                    break;
                }
            }
        }
        /// <summary>
        /// Same reset as btnPulisci1_Click, applied to row 3's combos and entry 3.
        /// </summary>
        private void btnPulisci3_Click(object sender, EventArgs e)
        {
            CaricaCombo("TIPI_EV", ref cmbTipoEvento3, general.IDX_ALLARME_ZONA, 0);
            CaricaCombo("ZONA", ref cmbZona3, -1, 0);
            CaricaCombo("ATT_RIPR", ref cmbAttRipr3, 1, 0);
            CaricaCombo("TIPO_ZONA", ref cmbFiltroZona3, -1, 0);
            foreach (var pairKeyValue in ZoneUtilizzate)
            {
                if (pairKeyValue.Value == 3)
                {
                    ZoneUtilizzate.Remove(pairKeyValue.Key);
                    break;
                }
            }
        }
        /// <summary>
        /// Same reset as btnPulisci1_Click, applied to row 4's combos and entry 4.
        /// </summary>
        private void btnPulisci4_Click(object sender, EventArgs e)
        {
            CaricaCombo("TIPI_EV", ref cmbTipoEvento4, general.IDX_ALLARME_ZONA, 0);
            CaricaCombo("ZONA", ref cmbZona4, -1, 0);
            CaricaCombo("ATT_RIPR", ref cmbAttRipr4, 1, 0);
            CaricaCombo("TIPO_ZONA", ref cmbFiltroZona4, -1, 0);
            foreach (var pairKeyValue in ZoneUtilizzate)
            {
                if (pairKeyValue.Value == 4)
                {
                    ZoneUtilizzate.Remove(pairKeyValue.Key);
                    break;
                }
            }
        }
        /// <summary>
        /// Same reset as btnPulisci1_Click, applied to row 5's combos and entry 5.
        /// </summary>
        private void btnPulisci5_Click(object sender, EventArgs e)
        {
            CaricaCombo("TIPI_EV", ref cmbTipoEvento5, general.IDX_ALLARME_ZONA, 0);
            CaricaCombo("ZONA", ref cmbZona5, -1, 0);
            CaricaCombo("ATT_RIPR", ref cmbAttRipr5, 1, 0);
            CaricaCombo("TIPO_ZONA", ref cmbFiltroZona5, -1, 0);
            foreach (var pairKeyValue in ZoneUtilizzate)
            {
                if (pairKeyValue.Value == 5)
                {
                    ZoneUtilizzate.Remove(pairKeyValue.Key);
                    break;
                }
            }
        }
        #endregion
        /// <summary>
        /// Enables btnAllarmeZona only when more than one triple is registered. With 0 or 1 entries
        /// it is disabled, and with 2 or more it is enabled. It is called here only from
        /// cmbZona5_ValueChanged, so other changes to the dictionary leave the button as it was
        /// until that handler runs.
        /// </summary>
        private void AbilDisabBtnAllarmeZona()
        {
            if (ZoneUtilizzate.Count > 1) 
            {
                btnAllarmeZona.Enabled = true;
            }
            else
            {
                btnAllarmeZona.Enabled = false;
            }
        }
        /// <summary>
        /// Applies the single-row reset to all five rows, then empties ZoneUtilizzate. The button
        /// state is not recomputed here.
        /// </summary>
        private void btnPulisciTutto_Click(object sender, EventArgs e)
        {
            CaricaCombo("TIPI_EV", ref cmbTipoEvento1, general.IDX_ALLARME_ZONA, 0);
            CaricaCombo("ZONA", ref cmbZona1, -1, 0);
            CaricaCombo("ATT_RIPR", ref cmbAttRipr1, 1, 0);
            CaricaCombo("TIPO_ZONA", ref cmbFiltroZona1, -1, 0);

            CaricaCombo("TIPI_EV", ref cmbTipoEvento2, general.IDX_ALLARME_ZONA, 0);
            CaricaCombo("ZONA", ref cmbZona2, -1, 0);
            CaricaCombo("ATT_RIPR", ref cmbAttRipr2, 1, 0);
            CaricaCombo("TIPO_ZONA", ref cmbFiltroZona2, -1, 0);

            CaricaCombo("TIPI_EV", ref cmbTipoEvento3, general.IDX_ALLARME_ZONA, 0);
            CaricaCombo("ZONA", ref cmbZona3, -1, 0);
            CaricaCombo("ATT_RIPR", ref cmbAttRipr3, 1, 0);
            CaricaCombo("TIPO_ZONA", ref cmbFiltroZona3, -1, 0);

            CaricaCombo("TIPI_EV", ref cmbTipoEvento4, general.IDX_ALLARME_ZONA, 0);
            CaricaCombo("ZONA", ref cmbZona4, -1, 0);
            CaricaCombo("ATT_RIPR", ref cmbAttRipr4, 1, 0);
            CaricaCombo("TIPO_ZONA", ref cmbFiltroZona4, -1, 0);

            CaricaCombo("TIPI_EV", ref cmbTipoEvento5, general.IDX_ALLARME_ZONA, 0);
            CaricaCombo("ZONA", ref cmbZona5, -1, 0);
            CaricaCombo("ATT_RIPR", ref cmbAttRipr5, 1, 0);
            CaricaCombo("TIPO_ZONA", ref cmbFiltroZona5, -1, 0);

            // ToList takes a snapshot of the entries, so removing keys does not disturb the
            // enumeration and every entry is removed, leaving the dictionary empty.
            foreach (var pairKeyValue in ZoneUtilizzate.ToList())
            {
                ZoneUtilizzate.Remove(pairKeyValue.Key);
            }
        }

        /// <summary>
        /// The components container is disposed only on an explicit Dispose (disposing true) and
        /// only when it was created. The base Form cleanup runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
