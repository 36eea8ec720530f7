/*
 * Copies the settings of up to five associated events between the editing controls and the
 * AND-zone record `_ram.zone_in_and[_ZONA_IN_AND[0]]`, and keeps the zone pickers consistent while
 * the user edits. FormToStructGrp writes each group's event code and activation byte and raises
 * the modified flags. If fewer than two associated zones remain, it dismantles the AND zone.
 * StructToFormGrp does the reverse for every index flagged in ZoneAssociate. The event handlers
 * reload each group's zone list from its event type and filter, and record group 1's current
 * choice in ZoneUtilizzate, keyed by (event type, zone, activation). Group 1 then hides zones that
 * another entry already holds with the same type and activation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace Centrale6
{
    public partial class Living_ZonaInAND : Form
    {        
        #region CONVERTI

        /// <summary>
        /// FormToStructGrp: Converte la struttura della form in struttura dati della centrale.
        /// </summary>
        /// <remarks>Privata alla form</remarks>
        private void FormToStructGrp()
        {
            // DeterminaLUBound fills lbval with the lower bound of the event-code range for the
            // chosen event type; ubval is filled too but is not read in this method.
            short lbval = 0;
            short ubval = 0;         

            try
            {
                // The stored event code is lbval plus the zone index picked in the combo; for
                // example, with a lower bound of 100 and zone 5 selected, eventi[0] becomes 105.
                general.DeterminaLUBound(Convert.ToInt32(cmbTipoEvento1.Value), ref lbval, ref ubval);
                // A zone value of -1 means no zone, and the slot is stored as 0xFFFF; on that path
                // the modified flags are not touched.
                if (Convert.ToInt32(cmbZona1.Value) != -1)
                {
                    // Comparing before assigning makes CampiModificati and the per-slot flag
                    // reflect only a real change of the stored code.
                    if (_ram.zone_in_and[_ZONA_IN_AND[0]].eventi[0] != Convert.ToUInt16(lbval + Convert.ToInt32(cmbZona1.Value)))
                    {
                        CampiModificati = true;
                        ZoneAssociateModificate[0] = true;
                    }
                    _ram.zone_in_and[_ZONA_IN_AND[0]].eventi[0] = Convert.ToUInt16(lbval + Convert.ToInt32(cmbZona1.Value));
                }
                else
                {
                    _ram.zone_in_and[_ZONA_IN_AND[0]].eventi[0] = Convert.ToUInt16(0xFFFF);
                }
                // The activation byte is checked on its own, so changing only activation or
                // restore still marks slot 0 as modified.
                if (_ram.zone_in_and[_ZONA_IN_AND[0]].attivazione[0] != Convert.ToByte(cmbAttRipr1.Value))
                {
                    CampiModificati = true;
                    ZoneAssociateModificate[0] = true;
                }
                _ram.zone_in_and[_ZONA_IN_AND[0]].attivazione[0] = Convert.ToByte(cmbAttRipr1.Value);

                // Slot 2 repeats the same steps; lbval is overwritten by each DeterminaLUBound
                // call, so every slot is offset from the base of its own event type.
                general.DeterminaLUBound(Convert.ToInt32(cmbTipoEvento2.Value), ref lbval, ref ubval);
                if (Convert.ToInt32(cmbZona2.Value) != -1)
                {
                    if (_ram.zone_in_and[_ZONA_IN_AND[0]].eventi[1] != Convert.ToUInt16(lbval + Convert.ToInt32(cmbZona2.Value)))
                    {
                        CampiModificati = true;
                        ZoneAssociateModificate[1] = true;
                    }
                    _ram.zone_in_and[_ZONA_IN_AND[0]].eventi[1] = Convert.ToUInt16(lbval + Convert.ToInt32(cmbZona2.Value));
                }
                else
                {
                    _ram.zone_in_and[_ZONA_IN_AND[0]].eventi[1] = Convert.ToUInt16(0xFFFF);
                }
                if (_ram.zone_in_and[_ZONA_IN_AND[0]].attivazione[1] != Convert.ToByte(cmbAttRipr2.Value))
                {
                    CampiModificati = true;
                    ZoneAssociateModificate[1] = true;
                }
                _ram.zone_in_and[_ZONA_IN_AND[0]].attivazione[1] = Convert.ToByte(cmbAttRipr2.Value);

                // Slot 3, same pattern as slot 1, written to index 2 of eventi and attivazione.
                general.DeterminaLUBound(Convert.ToInt32(cmbTipoEvento3.Value), ref lbval, ref ubval);
                if (Convert.ToInt32(cmbZona3.Value) != -1)
                {
                    if (_ram.zone_in_and[_ZONA_IN_AND[0]].eventi[2] != Convert.ToUInt16(lbval + Convert.ToInt32(cmbZona3.Value)))
                    {
                        CampiModificati = true;
                        ZoneAssociateModificate[2] = true;
                    }
                    _ram.zone_in_and[_ZONA_IN_AND[0]].eventi[2] = Convert.ToUInt16(lbval + Convert.ToInt32(cmbZona3.Value));
                }
                else
                {
                    _ram.zone_in_and[_ZONA_IN_AND[0]].eventi[2] = Convert.ToUInt16(0xFFFF);
                }
                if (_ram.zone_in_and[_ZONA_IN_AND[0]].attivazione[2] != Convert.ToByte(cmbAttRipr3.Value))
                {
                    CampiModificati = true;
                    ZoneAssociateModificate[2] = true;
                }
                _ram.zone_in_and[_ZONA_IN_AND[0]].attivazione[2] = Convert.ToByte(cmbAttRipr3.Value);

                // Slot 4, written to index 3.
                general.DeterminaLUBound(Convert.ToInt32(cmbTipoEvento4.Value), ref lbval, ref ubval);
                if (Convert.ToInt32(cmbZona4.Value) != -1)
                {
                    if (_ram.zone_in_and[_ZONA_IN_AND[0]].eventi[3] != Convert.ToUInt16(lbval + Convert.ToInt32(cmbZona4.Value)))
                    {
                        CampiModificati = true;
                        ZoneAssociateModificate[3] = true;
                    }
                    _ram.zone_in_and[_ZONA_IN_AND[0]].eventi[3] = Convert.ToUInt16(lbval + Convert.ToInt32(cmbZona4.Value));
                }
                else
                {
                    _ram.zone_in_and[_ZONA_IN_AND[0]].eventi[3] = Convert.ToUInt16(0xFFFF);
                }
                if (_ram.zone_in_and[_ZONA_IN_AND[0]].attivazione[3] != Convert.ToByte(cmbAttRipr4.Value))
                {
                    CampiModificati = true;
                    ZoneAssociateModificate[3] = true;
                }
                _ram.zone_in_and[_ZONA_IN_AND[0]].attivazione[3] = Convert.ToByte(cmbAttRipr4.Value);

                // Slot 5, written to index 4; Convert.ToUInt16 and Convert.ToByte throw on values
                // out of range, and the catch below then stops the method with earlier slots
                // already written.
                general.DeterminaLUBound(Convert.ToInt32(cmbTipoEvento5.Value), ref lbval, ref ubval);
                if (Convert.ToInt32(cmbZona5.Value) != -1)
                {
                    if (_ram.zone_in_and[_ZONA_IN_AND[0]].eventi[4] != Convert.ToUInt16(lbval + Convert.ToInt32(cmbZona5.Value)))
                    {
                        CampiModificati = true;
                        ZoneAssociateModificate[4] = true;
                    }
                    _ram.zone_in_and[_ZONA_IN_AND[0]].eventi[4] = Convert.ToUInt16(lbval + Convert.ToInt32(cmbZona5.Value));
                }
                else
                {
                    _ram.zone_in_and[_ZONA_IN_AND[0]].eventi[4] = Convert.ToUInt16(0xFFFF);
                }
                if (_ram.zone_in_and[_ZONA_IN_AND[0]].attivazione[4] != Convert.ToByte(cmbAttRipr5.Value))
                {
                    CampiModificati = true;
                    ZoneAssociateModificate[4] = true;
                }
                _ram.zone_in_and[_ZONA_IN_AND[0]].attivazione[4] = Convert.ToByte(cmbAttRipr5.Value);

                // This is called after all five slots are written and before countZoneAssociate is
                // read below, so the order of these steps matters.
                ControlloNumZoneAssociate();

                // With fewer than two associated zones the AND zone is undone: the record is
                // cleared, CampiModificati is reset, the terminal at _ZONE_IN_AND[0] goes back to
                // ZONA_NC and its logical description is copied from the physical one.
                if (countZoneAssociate < 2)
                {
                    general.PulisciZoneInAND(ref _ram, _Cliente, _DatiGlobali, Convert.ToInt32(_ZONA_IN_AND[0]));
                    CampiModificati = false;
                    _ram.Terminali[_ZONE_IN_AND[0]].tipo_term = Convert.ToByte(globaldef.TERMINALE_TIPO.ZONA_NC);
                    _ram.Descrizioni.logici[_ZONE_IN_AND[0]].descrizione = _ram.Descrizioni.fisici[_ZONE_IN_AND[0]].descrizione;
                    // Each event number is its family base plus the zone index, so alarm,
                    // exclusion and real-time events of that one zone are cleared.
                    general.PulisciEvento(ref _ram, _DatiGlobali, _Cliente, general.ALLARME_ZONA + Convert.ToInt32(_ZONE_IN_AND[0]), Convert.ToInt32(_ZONE_IN_AND[0]));
                    general.PulisciEvento(ref _ram, _DatiGlobali, _Cliente, general.ESCLUSIONE_ZONA + Convert.ToInt32(_ZONE_IN_AND[0]), Convert.ToInt32(_ZONE_IN_AND[0]));
                    general.PulisciEvento(ref _ram, _DatiGlobali, _Cliente, general.TEMPOREALE_ZONA + Convert.ToInt32(_ZONE_IN_AND[0]), Convert.ToInt32(_ZONE_IN_AND[0]));
                }
                else
                {
                    // With two or more associated zones, the terminal's type is set to
                    // ZONA_NON_USATA.
                    _ram.Terminali[_ZONE_IN_AND[0]].tipo_term = Convert.ToByte(globaldef.TERMINALE_TIPO.ZONA_NON_USATA);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// StructToFormGrp: Converte la struttura dati della centrale in struttura grafica .
        /// </summary>
        /// <remarks>Privata alla form</remarks>
        private void StructToFormGrp()
        {
            // lbval receives the lower bound of each slot's event-code range, so the zone index
            // can be recovered by subtraction.
            int gruppoTipoEvento = -1;
            short lbval = 0;
            short ubval = 0;

            // The selection tracking is emptied first so that it starts over from the data being
            // loaded.
            ZoneUtilizzate.Clear();

            try
            {
                // Only indices flagged true are shown; controls are found by names built from i+1,
                // e.g. i = 2 finds GrpEventoZona3 and cmbTipoEvento3. A missing name makes [0]
                // throw, and the outer catch then skips all remaining groups.
                for (int i = 0; i < ZoneAssociate.Count; i++)
                {
                    if (ZoneAssociate[i])
                    {
                        Control indice = (UltraGroupBox)panel1.Controls.Find("GrpEventoZona" + (i + 1).ToString(), false)[0];
                        UltraComboEditor cmbTipoEvento = (UltraComboEditor)indice.Controls.Find("cmbTipoEvento" + (i + 1).ToString(), false)[0];
                        UltraComboEditor cmbZona = (UltraComboEditor)indice.Controls.Find("cmbZona" + (i + 1).ToString(), false)[0];
                        UltraComboEditor cmbAttRipr = (UltraComboEditor)indice.Controls.Find("cmbAttRipr" + (i + 1).ToString(), false)[0];

                        // This is the reverse of FormToStructGrp: the event group is derived from
                        // the stored code, and its lower bound is subtracted below to get the zone
                        // index.
                        gruppoTipoEvento = general.DeterminaGruppoEvento(_ram.zone_in_and[_ZONA_IN_AND[0]].eventi[i]);
                        general.DeterminaLUBound(gruppoTipoEvento, ref lbval, ref ubval);
                        // The type is set before the zone. The type handlers shown for groups 1
                        // and 2 reload the zone list and reset the filter, so the zone value is
                        // applied afterwards.
                        cmbTipoEvento.Value = gruppoTipoEvento;
                        cmbAttRipr.Value = _ram.zone_in_and[_ZONA_IN_AND[0]].attivazione[i];

                        // If the subtraction result cannot be assigned, or the combo ends up with
                        // no value, the zone shows -1 (none).
                        try
                        {
                            cmbZona.Value = _ram.zone_in_and[_ZONA_IN_AND[0]].eventi[i] - lbval;
                            if (cmbZona.Value == null)
                            {
                                cmbZona.Value = -1;
                            }
                        }
                        catch
                        {
                            cmbZona.Value = -1;
                        }
                    }
                }
            }
            catch
            {
            }
        }        

        /// <summary>
        /// Both dictionaries are rebuilt with keys 0 to MAX_NUM_ZONE_ASSOCIATE - 1, all false.
        /// Clearing them first keeps Add from throwing on a duplicate key when this runs again.
        /// </summary>
        private void InizializzaDizionari(ref Dictionary<int, bool> _ZoneAssociate, ref Dictionary<int, bool> _ZoneAssociateModificate)
        {

            _ZoneAssociate.Clear();
            _ZoneAssociateModificate.Clear();

            for (int i = 0; i < MAX_NUM_ZONE_ASSOCIATE; i++)
            {
                _ZoneAssociate.Add(i, false);
                _ZoneAssociateModificate.Add(i, false);
            }
        }

        #endregion

        /// <summary>
        /// Returns true when cmbZona's current value is missing from its own list, or is absent
        /// from the list the chosen filter and event type would load. A throwaway editor ep is
        /// filled for that check, so the visible list is not changed.
        /// </summary>
        private bool SeValZonaNotFound(UltraComboEditor cmbTipoEvento, UltraComboEditor cmbFiltroZona, UltraComboEditor cmbZona)
        {
            bool risultato = false;
            UltraComboEditor ep = new UltraComboEditor();
            ValueListItem trovaValore = new ValueListItem();

            bool val_sabot = false;

            if (Convert.ToInt32(cmbTipoEvento.Value) == general.IDX_SABOTAGGIO_TERMINALE)
            {
                val_sabot = true;
            }

            // Filter codes not handled by a case, including the -1 set when the event type
            // changes, fall to default. That loads the full TERM list for terminal sabotage or the
            // ZONA list for the event type.
            switch (Convert.ToInt32(cmbFiltroZona.Value))

            {
                case 0:
                    CaricaCombo("CENTRALE_Z", ref ep, -1, Convert.ToInt32(cmbTipoEvento.Value));
                    break;
                case 2:
                    CaricaCombo("ESPANSIONI_Z", ref ep, -1, Convert.ToInt32(cmbTipoEvento.Value));
                    break;
                case 1:
                    CaricaCombo("TASTIERE_Z", ref ep, -1, Convert.ToInt32(cmbTipoEvento.Value));
                    break;
                case 4:
                    CaricaCombo("TAPP_Z", ref ep, -1, Convert.ToInt32(cmbTipoEvento.Value));
                    break;
                case 5:
                    CaricaCombo("LETTORI_Z", ref ep, -1, Convert.ToInt32(cmbTipoEvento.Value));
                    break;
                case 8:
                    CaricaCombo("TERMV1_Z", ref ep, -1, Convert.ToInt32(cmbTipoEvento.Value));
                    break;
                case 6:
                    CaricaCombo("TERMV2_Z", ref ep, -1, Convert.ToInt32(cmbTipoEvento.Value));
                    break;
                case 13:
                    CaricaCombo("VIDEO_Z", ref ep, -1, Convert.ToInt32(cmbTipoEvento.Value));
                    break;
                default:
                    if (val_sabot == true)
                    {
                        CaricaCombo("TERM", ref ep, -1, 0);
                    }
                    else
                    {
                        CaricaCombo("ZONA", ref ep, -1, Convert.ToInt32(cmbTipoEvento.Value));
                    }
                    break;
            }

            // The current value is looked up in cmbZona's own list, and its data value is then
            // searched for in the freshly loaded list.
            trovaValore = cmbZona.ValueList.FindByDataValue(Convert.ToInt32(cmbZona.Value));

            if (trovaValore == null || ep.ValueList.FindByDataValue(trovaValore.DataValue) == null)
            {
                risultato = true;
            }

            return risultato;
        }

        /// <summary>
        /// Changing the event type reloads the unfiltered zone list (TERM with type 0 for terminal
        /// sabotage, ZONA otherwise) and resets the filter to -1, the default case of the filter
        /// switches.
        /// </summary>
        private void cmbTipoEvento1_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(cmbTipoEvento1.Value) == general.IDX_SABOTAGGIO_TERMINALE)
            {
                CaricaCombo("TERM", ref cmbZona1, -1, 0);
            }
            else
            {
                CaricaCombo("ZONA", ref cmbZona1, -1, Convert.ToInt32(cmbTipoEvento1.Value));
            }
            cmbFiltroZona1.Value = -1;
        }

        /// <summary>
        /// After a filter change, a zone that is not in the filtered list is cleared to -1.
        /// </summary>
        private void cmbFiltroZona1_ValueChanged(object sender, EventArgs e)
        {
            if (SeValZonaNotFound(cmbTipoEvento1, cmbFiltroZona1, cmbZona1))
            {
                cmbZona1.Value = -1;
            }
        }

        /// <summary>
        /// The filter list is rebuilt on each edit. For terminal sabotage or real-time zone events,
        /// the entry with data value 13 is removed; 13 is the filter code that selects VIDEO_Z in
        /// the switches.
        /// </summary>
        private void cmbFiltroZona1_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            ValueListItem cercaVal = new ValueListItem();

            CaricaCombo("TIPO_ZONA", ref cmbFiltroZona1, Convert.ToInt32(cmbFiltroZona1.Value), 0);

            if (Convert.ToInt32(cmbTipoEvento1.Value) == general.IDX_SABOTAGGIO_TERMINALE || Convert.ToInt32(cmbTipoEvento1.Value) == general.IDX_TEMPOREALE_ZONE)
            {
                cercaVal = cmbFiltroZona1.ValueList.FindByDataValue(13);
                if (cercaVal != null)
                {
                    cmbFiltroZona1.ValueList.ValueListItems.Remove(cercaVal);
                }
            }
        }

        /// <summary>
        /// Group 1 owns the entries whose value is 1; its earlier entry is removed, the first one
        /// found, before the new choice is added, so it holds at most one entry.
        /// </summary>
        private void cmbZona1_ValueChanged(object sender, EventArgs e)
        {
            if(ZoneUtilizzate.ContainsValue(1))
            {
                var listaZone = ZoneUtilizzate.Where(kvp => kvp.Value == 1).Select(kvp => kvp.Key).ToList();
                ZoneUtilizzate.Remove(listaZone[0]);
            }

            // A new entry is added only when a real zone is selected; -1 leaves group 1 with no
            // entry.
            if (Convert.ToInt32(cmbZona1.Value) != -1)
            { 
                Tuple<int, int, int> zonaScelta = Tuple.Create(Convert.ToInt32(cmbTipoEvento1.Value), Convert.ToInt32(cmbZona1.Value), Convert.ToInt32(cmbAttRipr1.Value));
                ZoneUtilizzate.Add(zonaScelta, 1);    
            }
            // This runs after the tracking is updated, so it sees the current set of choices.
            AbilDisabBtnAllarmeZona();
        }

        /// <summary>
        /// Entering edit reloads cmbZona1's list for the current filter and event type, then
        /// removes zones held by entries of other groups with the same event type and activation.
        /// </summary>
        private void cmbZona1_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            ValueList lst = new ValueList();
            ValueListItem cercaVal = new ValueListItem();            
            
            bool val_sabot = false;

            if (Convert.ToInt32(cmbTipoEvento1.Value) == general.IDX_SABOTAGGIO_TERMINALE)
            {
                val_sabot = true;
            }

            switch (Convert.ToInt32(cmbFiltroZona1.Value))
            {
                case 0:
                    CaricaCombo("CENTRALE_Z", ref cmbZona1, Convert.ToInt32(cmbZona1.Value), Convert.ToInt32(cmbTipoEvento1.Value));
                    break;
                case 2:
                    CaricaCombo("ESPANSIONI_Z", ref cmbZona1, Convert.ToInt32(cmbZona1.Value), Convert.ToInt32(cmbTipoEvento1.Value));
                    break;
                case 1:
                    CaricaCombo("TASTIERE_Z", ref cmbZona1, Convert.ToInt32(cmbZona1.Value), Convert.ToInt32(cmbTipoEvento1.Value));
                    break;
                case 4:
                    CaricaCombo("TAPP_Z", ref cmbZona1, Convert.ToInt32(cmbZona1.Value), Convert.ToInt32(cmbTipoEvento1.Value));
                    break;
                case 5:
                    CaricaCombo("LETTORI_Z", ref cmbZona1, Convert.ToInt32(cmbZona1.Value), Convert.ToInt32(cmbTipoEvento1.Value));
                    break;
                case 8:
                    CaricaCombo("TERMV1_Z", ref cmbZona1, Convert.ToInt32(cmbZona1.Value), Convert.ToInt32(cmbTipoEvento1.Value));
                    break;
                case 6:
                    CaricaCombo("TERMV2_Z", ref cmbZona1, Convert.ToInt32(cmbZona1.Value), Convert.ToInt32(cmbTipoEvento1.Value));
                    break;
                case 13:
                    CaricaCombo("VIDEO_Z", ref cmbZona1, Convert.ToInt32(cmbZona1.Value), Convert.ToInt32(cmbTipoEvento1.Value));
                    break;
                default:
                    if (val_sabot == true)
                    {
                        CaricaCombo("TERM", ref cmbZona1, Convert.ToInt32(cmbZona1.Value), 0);
                    }
                    else
                    {                        
                        CaricaCombo("ZONA", ref cmbZona1, Convert.ToInt32(cmbZona1.Value), Convert.ToInt32(cmbTipoEvento1.Value));
                    }
                    break;
            }

            lst = this.cmbZona1.ValueList;

            // Entries are sorted by owning group; the order does not change the result, since
            // every entry not owned by group 1 is checked.
            var listaZoneUsate = ZoneUtilizzate.OrderBy(kvp => kvp.Value).ToList();

            if (listaZoneUsate.Count > 0)
            {
                foreach (KeyValuePair<Tuple<int, int, int>, int> kvp in listaZoneUsate)
                {
                    if (kvp.Value != 1)
                    {
                        // For example, if another group holds (type 3, zone 7, activation 0) and
                        // group 1 has type 3 and activation 0, zone 7 is removed from this list;
                        // with activation 1 it stays.
                        if (kvp.Key.Item1 == Convert.ToInt32(cmbTipoEvento1.Value) && kvp.Key.Item3 == Convert.ToInt32(cmbAttRipr1.Value))
                        {
                            cercaVal = lst.FindByDataValue(kvp.Key.Item2);
                            if (cercaVal != null)
                            {
                                int index = lst.ValueListItems.IndexOf(cercaVal);
                                lst.ValueListItems.Remove(cercaVal);
                            }
                        }
                    }
                }
            }
        }        

        /// <summary>
        /// For example, if group 1's entry is (3, 7, 0) and activation becomes 1, (3, 7, 0) is
        /// removed and (3, 7, 1) is added under group 1. If (3, 7, 1) is already present, the zone
        /// is cleared to -1 instead.
        /// </summary>
        private void cmbAttRipr1_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(cmbZona1.Value) != -1)
            {

                Tuple<int, int, int> nuovaZona = Tuple.Create(Convert.ToInt32(cmbTipoEvento1.Value), Convert.ToInt32(cmbZona1.Value), Convert.ToInt32(cmbAttRipr1.Value));
                // Nothing changes unless some entry has the same type and zone with a different
                // activation.
                foreach (KeyValuePair<Tuple<int, int, int>, int> kvp in ZoneUtilizzate)
                {
                    if (kvp.Key.Item1 == Convert.ToInt32(cmbTipoEvento1.Value) && kvp.Key.Item2 == Convert.ToInt32(cmbZona1.Value) && kvp.Key.Item3 != Convert.ToInt32(cmbAttRipr1.Value))
                    {
                        // Only activations 0 and 1 are handled; the tuple with the opposite value
                        // is the one removed.
                        if (Convert.ToInt32(cmbAttRipr1.Value) == 0)
                        {
                            Tuple<int, int, int> zonaDaEliminare = Tuple.Create(Convert.ToInt32(cmbTipoEvento1.Value), Convert.ToInt32(cmbZona1.Value), 1);
                            ZoneUtilizzate.Remove(zonaDaEliminare);
                        }
                        else if (Convert.ToInt32(cmbAttRipr1.Value) == 1)
                        {
                            Tuple<int, int, int> zonaDaEliminare = Tuple.Create(Convert.ToInt32(cmbTipoEvento1.Value), Convert.ToInt32(cmbZona1.Value), 0);
                            ZoneUtilizzate.Remove(zonaDaEliminare);
                        }

                        if (!ZoneUtilizzate.ContainsKey(nuovaZona))
                        {
                            ZoneUtilizzate.Add(nuovaZona, 1);
                        }
                        else
                        {
                            cmbZona1.Value = -1;
                        }
                        // The loop must stop here because ZoneUtilizzate was changed, and
                        // continuing to enumerate it would throw InvalidOperationException.
                        break;
                    }
                }
               
            }
        }

        /// <summary>
        /// Group 2 counterpart of cmbTipoEvento1_ValueChanged: it reloads cmbZona2's list for the
        /// new type and resets cmbFiltroZona2 to -1.
        /// </summary>
        private void cmbTipoEvento2_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(cmbTipoEvento2.Value) == general.IDX_SABOTAGGIO_TERMINALE)
            {
                CaricaCombo("TERM", ref cmbZona2, -1, 0);
            }
            else
            {
                CaricaCombo("ZONA", ref cmbZona2, -1, Convert.ToInt32(cmbTipoEvento2.Value));
            }
            cmbFiltroZona2.Value = -1;
        }

        /// <summary>
        /// Group 2 counterpart: cmbZona2 is cleared when its zone is not in the newly filtered
        /// list.
        /// </summary>
        private void cmbFiltroZona2_ValueChanged(object sender, EventArgs e)
        {
            if (SeValZonaNotFound(cmbTipoEvento2, cmbFiltroZona2, cmbZona2))
            {
                cmbZona2.Value = -1;
            }
        }

        /// <summary>
        /// Group 2 counterpart of cmbFiltroZona1_BeforeEnterEditMode: it rebuilds the filter list
        /// and drops code 13 for terminal sabotage and real-time zone events.
        /// </summary>
        private void cmbFiltroZona2_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            ValueListItem cercaVal = new ValueListItem();

            CaricaCombo("TIPO_ZONA", ref cmbFiltroZona2, Convert.ToInt32(cmbFiltroZona2.Value), 0);

            if (Convert.ToInt32(cmbTipoEvento2.Value) == general.IDX_SABOTAGGIO_TERMINALE || Convert.ToInt32(cmbTipoEvento2.Value) == general.IDX_TEMPOREALE_ZONE)
            {
                cercaVal = cmbFiltroZona2.ValueList.FindByDataValue(13);
                if (cercaVal != null)
                {
                    cmbFiltroZona2.ValueList.ValueListItems.Remove(cercaVal);
                }
            }
        }
    }
}
