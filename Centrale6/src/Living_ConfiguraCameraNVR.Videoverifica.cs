/*
 * Keeps the AI-zone labels and the zone's enable state in step with the shared _ram image, and
 * edits the video verification links of one NVR camera through the dgVideoverifica grid. Labels in
 * flowLayoutPanel1 carry a Tag of the form "position-index", and the routines compare against
 * _Indice, the index of the zone being edited. Turning the zone off changes its terminal type,
 * clears its events and drops it from AND-zone groups. For the grid, CreaRiepilogoVideoverifica
 * must run before StructToFormVideoverifica, because rows are added by column position. The grid's
 * edit-mode events narrow the zone choices, and FormToStructVideoverifica writes rows back into
 * _ram.videoverifica at the slot kept in _POSIZIONI.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using myLib;
using System.Net.NetworkInformation;

#endregion

namespace Centrale6
{
    public partial class Living_ConfiguraCameraNVR : Form
    {
        #region FUNCTIONS

        /// <summary>
        /// Copies the logical description of zone _Indice, trimmed, onto each visible label whose
        /// Tag index matches _Indice, so the label text follows edits to the description.
        /// </summary>
        private void RicaricaNomeLabel()
        {
            for (int i = 0; i < flowLayoutPanel1.Controls.Count; i++)
            {
                // Visible is tested first, and && stops there for hidden labels. Their "i-" tag
                // from PulizaDelleLabels has an empty index part that Convert.ToUInt16 could not
                // parse.
                if (flowLayoutPanel1.Controls[i].Visible && Convert.ToUInt16(flowLayoutPanel1.Controls[i].Tag.ToString().Split('-')[1]) == _Indice)
                {
                    if (flowLayoutPanel1.Controls[i].Text.ToString() != _ram.Descrizioni.logici[_Indice].descrizione)
                    {
                        flowLayoutPanel1.Controls[i].Text = _ram.Descrizioni.logici[_Indice].descrizione.Trim();
                    }
                }
            }
        }

        /// <summary>
        /// Resets the label panel to empty: the AI-zone counter goes to zero, and every label is
        /// hidden, blanked and given a tag with no zone index.
        /// </summary>
        private void PulizaDelleLabels()
        {
            countZoneAI = 0;

            for (int i = 0; i < flowLayoutPanel1.Controls.Count; i++)
            {
                // The cast throws InvalidCastException if the panel holds any control that is not
                // an UltraLabel.
                Control c = (Infragistics.Win.Misc.UltraLabel)flowLayoutPanel1.Controls[i];
                c.Visible = false;
                c.Text = "";
                // For example, the third label (i = 2) gets "2-". Split('-')[1] on it gives an
                // empty string until a zone index is added.
                c.Tag = i.ToString() + "-";
                // pnlInfo is only shown when the panel has at least one label, because this line
                // sits inside the loop.
                pnlInfo.Visible = true;
            }
        }

        /// <summary>
        /// Simulates a click on one label so that its zone is loaded. Which label is chosen depends
        /// on _sParWhere and _sWhere.
        /// </summary>
        private void SelezionaZonaAI()
        {
            Control Selected = null;

            foreach (Control c in flowLayoutPanel1.Controls)
            {
                if (c.Visible == true)
                {
                    // Ends holding the last visible label in panel order, or null if none is
                    // visible.
                    Selected = c;
                }
            }

            for (int i = 0; i < flowLayoutPanel1.Controls.Count; i++)
            {
                Infragistics.Win.Misc.UltraLabel c = (Infragistics.Win.Misc.UltraLabel)flowLayoutPanel1.Controls[i];
                if (_sParWhere == "NVR" || _sParWhere == "T")
                {
                    // Tag is an object, so == compares references. A label matches only itself or
                    // a label sharing the same Tag instance. Label_Click gets null event args, and
                    // the return stops after the first match.
                    if (Selected != null && c.Tag == Selected.Tag)
                    {
                        Label_Click(c, null);
                        return;
                    }
                }
                else if (_sWhere == "E")
                {
                    // Matches the zone index after the dash in the label's Tag against the part
                    // after the first dash in _sParWhere. For example, _sParWhere "x-12" selects
                    // the label tagged "n-12".
                    if (c.Tag.ToString().Split('-')[1] == _sParWhere.Split('-')[1])
                    {
                        Label_Click(c, null);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds ZoneAIPresenti from the NVR single-event program. Each used slot adds a key
        /// made of NVR, camera id, event type and event value.
        /// </summary>
        private void ControlloZoneAIPresenti()
        {
            ZoneAIPresenti.Clear();
            // Any exception ends the scan silently. Entries added before it stay in
            // ZoneAIPresenti.
            try
            {
                //tuple 1: nvr_id, tuple 2: canale, tuple 3: tipoEvento, tuple 4: valoreEvento
                Tuple<byte, byte, UInt16, byte> t;
                for (int i = 0; i < _ram.nvr_prog.nvr_prg_single_event.Length; i++)
                {
                    // Slots holding 255 in nvr are left out of the set.
                    if (_ram.nvr_prog.nvr_prg_single_event[i].nvr != 255)
                    {
                        t = Tuple.Create<byte, byte, UInt16, byte>(_ram.nvr_prog.nvr_prg_single_event[i].nvr, 
                                      _ram.nvr_prog.nvr_prg_single_event[i].evento.id_telecamera, 
                                      _ram.nvr_prog.nvr_prg_single_event[i].evento.tipo_evento, 
                                      _ram.nvr_prog.nvr_prg_single_event[i].evento.valore_evento);
                        ZoneAIPresenti.Add(t, true);
                    }
                }
            }
            catch{}
        }

        //Z1
        private void btnDisabilitaZonaAi_Z1_Click(object sender, EventArgs e)
        {
            // Any exception here skips the remaining steps, including setting tipo_term to 10 at
            // the end.
            try
            {
                // Removes zone _Indice from every AND-zone group and dismantles any group left
                // with a single member.
                for (int a = 0; a < general.MAX_NUM_ZONE_IN_AND; a++)
                {
                    int cont_evento = 0;
                    for (int i = 0; i < _ram.zone_in_and[a].eventi.Length; i++)
                    {
                        if (_ram.zone_in_and[a].eventi[i] < general.MAX_NUM_EVENTI)
                        {
                            short LBound = 0;
                            short UBound = 0;
                            general.DeterminaLUBound(general.DeterminaGruppoEvento(_ram.zone_in_and[a].eventi[i]), ref LBound, ref UBound);
                            // An event's offset from the lower bound of its own group is compared
                            // with the zone index. For example, with lower bound L, an event of L
                            // + 7 matches when _Indice is 7.
                            if (_ram.zone_in_and[a].eventi[i] - LBound == _Indice)
                            {
                                // The slot is marked with 65535 and its attivazione is set to 1.
                                _ram.zone_in_and[a].eventi[i] = 65535;
                                _ram.zone_in_and[a].attivazione[i] = 1;
                            }

                            //implementa controllo zone tra in AND
                            if (_ram.zone_in_and[a].eventi[i] < general.MAX_NUM_EVENTI)
                            {
                                // The slot is tested again after the possible overwrite, so a slot
                                // cleared just above is counted only if 65535 is still below
                                // MAX_NUM_EVENTI.
                                cont_evento++;
                            }

                            
                        }
                    }
                    //se cont_evento < 2 non può rimanere in zona_AND, quindi la svuoto
                    if (cont_evento < 2 && cont_evento > 0)
                    {
                        // Only a group left with exactly one event is cleared. A group with no
                        // events, or with two or more, is left as it is.
                        general.PulisciZoneInAND(ref _ram, _cliente, _DatiGlobali, a);

                        //rimuovi anche la zona in stato
                        _ram.Terminali[a + (general.MAX_NUM_ZONE - general.MAX_NUM_ZONE_IN_AND)].tipo_term = 4; // zona non abilitata
                        // AND group a lives in terminal and description slot MAX_NUM_ZONE -
                        // MAX_NUM_ZONE_IN_AND + a, which places the AND groups in the last
                        // MAX_NUM_ZONE_IN_AND zone slots. Its logical description is reset to the
                        // physical one.
                        _ram.Descrizioni.logici[a + (general.MAX_NUM_ZONE - general.MAX_NUM_ZONE_IN_AND)].descrizione = _ram.Descrizioni.fisici[a + (general.MAX_NUM_ZONE - general.MAX_NUM_ZONE_IN_AND)].descrizione;

                        // Clears the alarm, exclusion and real-time events of that AND-group slot.
                        // The event id is the group's base constant plus the slot index.
                        general.PulisciEvento(ref _ram, _DatiGlobali, _cliente, (int)(general.ALLARME_ZONA + (a + (general.MAX_NUM_ZONE - general.MAX_NUM_ZONE_IN_AND))), a + (general.MAX_NUM_ZONE - general.MAX_NUM_ZONE_IN_AND));
                        general.PulisciEvento(ref _ram, _DatiGlobali, _cliente, (int)(general.ESCLUSIONE_ZONA + (a + (general.MAX_NUM_ZONE - general.MAX_NUM_ZONE_IN_AND))), a + (general.MAX_NUM_ZONE - general.MAX_NUM_ZONE_IN_AND));
                        general.PulisciEvento(ref _ram, _DatiGlobali, _cliente, (int)(general.TEMPOREALE_ZONA + (a + (general.MAX_NUM_ZONE - general.MAX_NUM_ZONE_IN_AND))), a + (general.MAX_NUM_ZONE - general.MAX_NUM_ZONE_IN_AND));
                    }
                }

                // Terminal type 10 marks the AI zone as disabled here, and type 0 in
                // btnAbilitaZonaAI_Z1_Click marks it as enabled.
                _ram.Terminali[_Indice].tipo_term = 10;
                DisabilitaControlliZonaAI();

                // Clears the zone's alarm and exclusion events with PulisciEventoCompletamente,
                // whereas enabling uses PulisciEvento.
                general.PulisciEventoCompletamente(ref _ram, _DatiGlobali, _cliente, (int)general.ALLARME_ZONA + _Indice, _Indice);
                general.PulisciEventoCompletamente(ref _ram, _DatiGlobali, _cliente, (int)general.ESCLUSIONE_ZONA + _Indice, _Indice);
            }
            catch { }
        }

        /// <summary>
        /// Turns the AI zone back on: terminal type 0, editable controls, and cleared alarm and
        /// exclusion events. AND-zone membership is not restored.
        /// </summary>
        private void btnAbilitaZonaAI_Z1_Click(object sender, EventArgs e)
        {
            _ram.Terminali[_Indice].tipo_term = 0;
            AbilitaControlliZonaAI();

            general.PulisciEvento(ref _ram, _DatiGlobali, _cliente, (int)general.ALLARME_ZONA + _Indice, _Indice);
            general.PulisciEvento(ref _ram, _DatiGlobali, _cliente, (int)general.ESCLUSIONE_ZONA + _Indice, _Indice);
        }

        /// <summary>
        /// Puts the Z1 detail controls into read-only state. When _sWhere is "E", both the enable
        /// and disable buttons stay hidden.
        /// </summary>
        private void DisabilitaControlliZonaAI()
        {
            btnAbilitaZonaAI_Z1.Visible = (_sWhere != "E");
            btnDisabilitaZonaAi_Z1.Visible = false;
            lblDescEventoZ1.Enabled = false;
            tbDescEventoZ1.Enabled = false;
            lbDescrZ1.Enabled = false;
            tbDescrZ1.Enabled = false;
            lblContactIDZ1.Enabled = false;
            txtContactIDZ1.Enabled = false;
            lblTipoZ1.Enabled = false;
            cmbTipoZ1.Enabled = false;
            lblCicliZ1.Enabled = false;
            lblUdmCicliZ1.Enabled = false;
            // nudCicliZ1 is only switched when the unlimited-cycles box is unchecked. When the box
            // is checked, the numeric field keeps whatever state it already had.
            uceCicliIllimitatiZ1.Enabled = false;
            if (!uceCicliIllimitatiZ1.Checked)
                nudCicliZ1.Enabled = false;
            GrpOpzioniZ1.Enabled = false;
            btnAllarmeZona_Z1.Enabled = false;
            lblDescSottoTipoZ1.Enabled = false;
            tbDescSottoTipoZ1.Enabled = false;
        }

        /// <summary>
        /// Mirror of DisabilitaControlliZonaAI that re-enables the same controls and swaps which
        /// toggle button is shown.
        /// </summary>
        private void AbilitaControlliZonaAI()
        {
            btnDisabilitaZonaAi_Z1.Visible = (_sWhere != "E");
            // Focus moves to the disable button before the enable button is hidden, so that
            // keyboard focus lands on the new toggle.
            if (btnAbilitaZonaAI_Z1.Visible && btnAbilitaZonaAI_Z1.Focused)
            {
                btnDisabilitaZonaAi_Z1.Focus();
            }
            btnAbilitaZonaAI_Z1.Visible = false;
            lblDescEventoZ1.Enabled = true;
            tbDescEventoZ1.Enabled = true;
            lbDescrZ1.Enabled = true;
            tbDescrZ1.Enabled = true;
            lblContactIDZ1.Enabled = true;
            txtContactIDZ1.Enabled = true;
            lblTipoZ1.Enabled = true;
            cmbTipoZ1.Enabled = true;
            lblCicliZ1.Enabled = true;
            lblUdmCicliZ1.Enabled = true;
            uceCicliIllimitatiZ1.Enabled = true;
            if (!uceCicliIllimitatiZ1.Checked)
                nudCicliZ1.Enabled = true;
            GrpOpzioniZ1.Enabled = true;
            btnAllarmeZona_Z1.Enabled = true;
            lblDescSottoTipoZ1.Enabled = true;
            tbDescSottoTipoZ1.Enabled = true;
        }

        /// <summary>
        /// Rebuilds the data source schema and the grid layout for the video verification summary.
        /// Only _ID, _AREE, _ELEMENTO_EVENTO and _SPUNTA are visible; the other columns hold hidden
        /// row state.
        /// </summary>
        private void CreaRiepilogoVideoverifica()
        {
            dsVideoverifica.Rows.Clear();
            dsVideoverifica.Band.Columns.Clear();
            dsVideoverifica.Band.Key = "RIGHE";
            // The columns are added in the order _ID, _IDNVR, _IDTELECAMERA, _AREE,
            // _ELEMENTO_EVENTO, _IDXEVENTO, _ON_OFF_EVENTO, _POSIZIONI, _SPUNTA.
            // StructToFormVideoverifica adds rows by position in this order.
            dsVideoverifica.Band.Columns.Add("_ID", typeof(Int32)).ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            dsVideoverifica.Band.Columns.Add("_IDNVR");
            dsVideoverifica.Band.Columns.Add("_IDTELECAMERA");
            dsVideoverifica.Band.Columns.Add("_AREE");
            dsVideoverifica.Band.Columns.Add("_ELEMENTO_EVENTO");
            dsVideoverifica.Band.Columns.Add("_IDXEVENTO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            dsVideoverifica.Band.Columns.Add("_ON_OFF_EVENTO");
            dsVideoverifica.Band.Columns.Add("_POSIZIONI");
            dsVideoverifica.Band.Columns.Add("_SPUNTA").ReadOnly = Infragistics.Win.DefaultableBoolean.True;

            Infragistics.Win.UltraWinGrid.UltraGridBand objUltraGridBand = dgVideoverifica.DisplayLayout.Bands[0];

            // SET COLUMN PROPERTIES
            //COD VIDEOVERIFICA
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_ID"].Header.Caption = "";
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_ID"].Width = 60;
            //NVR
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_IDNVR"].Width = 200;
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_IDNVR"].Header.Caption = StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 101);
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_IDNVR"].Hidden = true;
            //TELECAMERA
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_IDTELECAMERA"].MaxLength = 16;
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_IDTELECAMERA"].Width = 200;
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_IDTELECAMERA"].Header.Caption = StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 173);
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_IDTELECAMERA"].Hidden = true;
            //AREE
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_AREE"].Header.Caption = StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 130);
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_AREE"].Width = 140;
            // The area drop-down lists partition indices. CellListSelect also uses those indices
            // as bit numbers in a zone's Aree mask.
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_AREE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_AREE"].ValueList = GetAree();
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_AREE"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            //EVENTO
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_ELEMENTO_EVENTO"].Header.Caption = StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 126);
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_ELEMENTO_EVENTO"].Width = 300;
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_ELEMENTO_EVENTO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            // This column-wide list shows every zone. BeforeEnterEditMode swaps in a filtered list
            // on each cell when editing begins.
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_ELEMENTO_EVENTO"].ValueList = GetElementoEvento();
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_ELEMENTO_EVENTO"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            //IDX EVENTO
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_IDXEVENTO"].Width = 140;
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_IDXEVENTO"].Header.Caption = StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 189);
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_IDXEVENTO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            // The list has the single item IDX_ALLARME_ZONA, which is the value every row stores
            // in this hidden column.
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_IDXEVENTO"].ValueList = GetTipologiaEventi();
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_IDXEVENTO"].CellAppearance.ForeColor = System.Drawing.Color.Gray;
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_IDXEVENTO"].Hidden = true;
            //ATTIVAZIONE/RIPRISTINO
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_ON_OFF_EVENTO"].MaxLength = 16;
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_ON_OFF_EVENTO"].Header.Caption = StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 139);
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_ON_OFF_EVENTO"].Width = 140;
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_ON_OFF_EVENTO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_ON_OFF_EVENTO"].ValueList = GetAttivazioneRipristino();
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_ON_OFF_EVENTO"].Hidden = true;
            //POSIZIONI
            dgVideoverifica.DisplayLayout.Bands[0].Columns["_POSIZIONI"].Hidden = true;
            //Spunta
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 60;
            // Button cells raise ClickCellButton, which offers to empty the row.
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption = StringheFunct.CercaStringa(9201, _DatiGlobali.StringheGlobali, 0);
        }

        /// <summary>
        /// Value list for _IDXEVENTO with the single entry IDX_ALLARME_ZONA.
        /// </summary>
        private Infragistics.Win.ValueList GetTipologiaEventi()
        {
            Infragistics.Win.ValueList MyValueList = new Infragistics.Win.ValueList();
            MyValueList.ValueListItems.Add(general.IDX_ALLARME_ZONA, StringheFunct.CercaStringa(30017, _DatiGlobali.StringheGlobali, 100));        
            return MyValueList;
        }

        /// <summary>
        /// Value list for _ON_OFF_EVENTO that maps the byte values 1 and 0 to localized captions.
        /// </summary>
        private Infragistics.Win.ValueList GetAttivazioneRipristino()
        {
            Infragistics.Win.ValueList MyValueList = new Infragistics.Win.ValueList();
            MyValueList.ValueListItems.Add(1, StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 182));
            MyValueList.ValueListItems.Add(0, StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 181));
            return MyValueList;
        }

        /// <summary>
        /// Area choices: -1 as the "none" entry, followed by one entry per partition index from 0
        /// to MAX_NUM_PARTIZIONI - 1, labelled with its description.
        /// </summary>
        private Infragistics.Win.ValueList GetAree()
        {
            Infragistics.Win.ValueList MyValueList = new Infragistics.Win.ValueList();
            MyValueList.ValueListItems.Add(-1, StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 190));
            for (int i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
            {
                MyValueList.ValueListItems.Add(i, _ram.Descrizioni.aree[i].descrizione);
            }
            return MyValueList;
        }

        /// <summary>
        /// Zone choices keyed by zone index: -1 as "none", then each real zone i and each doubled
        /// zone stored at i + MAX_NUM_ZONE.
        /// </summary>
        private Infragistics.Win.ValueList GetElementoEvento()
        {
            Infragistics.Win.ValueList MyValueList = new Infragistics.Win.ValueList();
            MyValueList.ValueListItems.Add(-1, StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 190));
            for (int i = 0; i < (general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING); i++)
            {
                //tolgo evento NVR con valori compresi tra 1005 e 1204
                if (i < 1005 || i > 1204)
                {
                    // Indices 1005 to 1204 inclusive are skipped. For example, 1004 and 1205 are
                    // checked, while 1005 and 1204 are not.
                    if (general.isZona(_ram, i))
                    {
                        MyValueList.ValueListItems.Add(i, _ram.Descrizioni.logici[i].descrizione.Trim());
                    }

                    if (general.isDouble(_ram, i))
                    {
                        // A doubled zone is offered under the shifted value i + MAX_NUM_ZONE, with
                        // its description from that shifted slot.
                        MyValueList.ValueListItems.Add(i + general.MAX_NUM_ZONE, _ram.Descrizioni.logici[i + general.MAX_NUM_ZONE].descrizione.Trim());
                    }
                }
            }
            return MyValueList;
        }
        /// <summary>
        /// Loads up to ten rows with ids 1 to 10 from _ram.videoverifica for camera _Camera on NVR
        /// _NVR. Rows already linked to this camera take the lowest ids reserved so far, and the
        /// unused ids become empty rows.
        /// </summary>
        private void StructToFormVideoverifica()
        {
            dsVideoverifica.Rows.Clear();
            int id = 1;

            List<int> idxRelativiAvideoverifiche = new List<int>();

            //videoverifica totali disponibili (10) e id posizione -> inferiori a 1005.
            //prendo tutti gli id telecamere NVR disponibili
            for (int i = 0; i < general.MAX_NUM_ASSOCIAZIONI_VIDEOVERIFICA; i++)
            {
                // Once id passes 10, the remaining slots are not examined at all, including slots
                // of this camera.
                if (id <= 10)
                {
                    // An empty slot reserves the next id only while TrovaPosLibera still reports a
                    // free position. Slots of other cameras reserve nothing.
                    if (_ram.videoverifica[i].evento > general.MAX_NUM_EVENTI && TrovaPosLibera() != -1)
                    {
                        idxRelativiAvideoverifiche.Add(id);
                        id++;
                    }
                    else if (_ram.videoverifica[i].nvr == Convert.ToByte(_NVR) && _ram.videoverifica[i].telecamera == Convert.ToByte(_ram.nvr_cfg[_NVR].nvr.ipcs.ipc[_Camera].id))
                    {
                        // Reached for a slot whose event is at most MAX_NUM_EVENTI and whose NVR
                        // and camera bytes match this camera.
                        Int16 LBound = 0;
                        Int16 UBound = 0;
                        int idxEvento = -1;
                        general.DeterminaLUBound(general.DeterminaGruppoEvento(_ram.videoverifica[i].evento), ref LBound, ref UBound);
                        // The stored event becomes a zone index relative to its group. For
                        // example, with lower bound L, an event of L + 12 gives 12 for
                        // _ELEMENTO_EVENTO.
                        idxEvento = _ram.videoverifica[i].evento - LBound;

                        if (idxRelativiAvideoverifiche.Count > 0)
                        {
                            // Reuses the oldest reserved id. For example, if slot 0 is empty and
                            // slot 1 is this camera's, slot 0 reserves id 1 and slot 1 is shown as
                            // row 1. The slot index i goes into _POSIZIONI.
                            dsVideoverifica.Rows.Add(idxRelativiAvideoverifiche[0], _ram.videoverifica[i].nvr, _ram.videoverifica[i].telecamera, -1, idxEvento, general.IDX_ALLARME_ZONA, _ram.videoverifica[i].on_off, i, "");
                            idxRelativiAvideoverifiche.RemoveAt(0);
                        }
                        else
                        {
                            dsVideoverifica.Rows.Add(id, _ram.videoverifica[i].nvr, _ram.videoverifica[i].telecamera, -1, idxEvento, general.IDX_ALLARME_ZONA, _ram.videoverifica[i].on_off, i, "");
                            id++;
                        }                        
                    }
                }
            }

            // Every id still reserved becomes a blank row: element -1, on_off 1, position -1.
            // FormToStructVideoverifica later picks a slot for it.
            foreach (int idx in idxRelativiAvideoverifiche)
            {
                dsVideoverifica.Rows.Add(idx, _NVR, _ram.nvr_cfg[_NVR].nvr.ipcs.ipc[_Camera].id, -1, -1, general.IDX_ALLARME_ZONA, 1, -1, "");
            }

        }

        /// <summary>
        /// Writes the grid back into _ram.videoverifica. A row with a zone is stored at its
        /// _POSIZIONI slot, which is allocated on first save. A row emptied to -1 frees the slot it
        /// held.
        /// </summary>
        private void FormToStructVideoverifica()
        {
            Int16 LBound = 0;
            Int16 UBound = 0;
            int idxEvento = -1;

            // Any exception stops the save at that row. Rows processed before it remain written to
            // _ram.
            try
            {
                

                for (int i = 0; i < dgVideoverifica.Rows.Count; i++)
                {
                    if (Convert.ToInt32(dgVideoverifica.Rows[i].Cells["_ELEMENTO_EVENTO"].Value) != -1)
                    {
                            // The newly found slot is written back into the cell, so a second save
                            // reuses the same slot.
                            if (Convert.ToInt32(dgVideoverifica.Rows[i].Cells["_POSIZIONI"].Value) == -1)
                            {
                                dgVideoverifica.Rows[i].Cells["_POSIZIONI"].Value = TrovaPosLibera();
                            }

                            idxEvento = Convert.ToInt32(dgVideoverifica.Rows[i].Cells["_POSIZIONI"].Value); //salvo nella struttura mediante i ID

                            // The lower bound comes from the row's _IDXEVENTO group, which is
                            // always IDX_ALLARME_ZONA here, and not from the group of the
                            // previously stored event.
                            general.DeterminaLUBound(Convert.ToInt32(dgVideoverifica.Rows[i].Cells["_IDXEVENTO"].Value), ref LBound, ref UBound);

                            _ram.videoverifica[idxEvento].nvr = Convert.ToByte(dgVideoverifica.Rows[i].Cells["_IDNVR"].Value);
                            _ram.videoverifica[idxEvento].telecamera = Convert.ToByte(dgVideoverifica.Rows[i].Cells["_IDTELECAMERA"].Value);
                            // This reverses StructToFormVideoverifica. For example, lower bound L
                            // plus element 12 stores L + 12, which matches when the stored event
                            // belonged to the alarm group.
                            _ram.videoverifica[idxEvento].evento = Convert.ToUInt16(Convert.ToUInt16(LBound) + Convert.ToUInt16(dgVideoverifica.Rows[i].Cells["_ELEMENTO_EVENTO"].Value));
                            _ram.videoverifica[idxEvento].on_off = Convert.ToByte(dgVideoverifica.Rows[i].Cells["_ON_OFF_EVENTO"].Value);
                    }
                    else
                    {
                        // A row with no zone that still owns a slot has that slot cleared, for
                        // example after the _SPUNTA button emptied it.
                        if (Convert.ToInt32(dgVideoverifica.Rows[i].Cells["_POSIZIONI"].Value) != -1
                            && Convert.ToInt32(dgVideoverifica.Rows[i].Cells["_ELEMENTO_EVENTO"].Value) == -1)
                        {
                            idxEvento = Convert.ToInt32(dgVideoverifica.Rows[i].Cells["_POSIZIONI"].Value);
                            general.PulisciSingolaVideoverifica(ref _ram, _cliente, _DatiGlobali, idxEvento);
                        }
                    }
                }

            }
            catch { }
        }
        #region dsVideoverifica - events
        /// <summary>
        /// After an area is picked, the row's zone is reset to -1 when that zone does not belong to
        /// the chosen area.
        /// </summary>
        private void dgVideoverifica_CellListSelect(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            try
            {
                if (dgVideoverifica.ActiveCell.Column.Key == "_AREE")
                {

                    int gruppo = Convert.ToInt32(e.Cell.Row.Cells["_ELEMENTO_EVENTO"].Value);
                    // EditorResolved.Value is used because the list choice is still pending in the
                    // editor and has not been committed to the cell value.
                    if (Convert.ToInt32(e.Cell.Row.Cells["_AREE"].EditorResolved.Value) != -1)
                    {
                        byte part = Convert.ToByte(e.Cell.Row.Cells["_AREE"].EditorResolved.Value);
                        // The zone index selects _ram.Zone, and the area index is a bit of its
                        // Aree mask. For example, a mask with bits 0 and 2 set clears the zone
                        // when area 1 is chosen.
                        if (gruppo != -1 && myLib.general.IsBitSet32(_ram.Zone[gruppo].Aree, part) == false)
                        {
                            e.Cell.Row.Cells["_ELEMENTO_EVENTO"].Value = -1;
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Before a zone cell is edited, builds its drop-down from the full zone list. It removes
        /// zones used by other rows and zones already used too often, and keeps only zones in the
        /// row's area when one is set.
        /// </summary>
        private void dgVideoverifica_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {

            Infragistics.Win.ValueList vl = new Infragistics.Win.ValueList();
            Infragistics.Win.UltraWinGrid.UltraGridCell activecell = ((Infragistics.Win.UltraWinGrid.UltraGrid)sender).ActiveCell;
            Infragistics.Win.UltraWinGrid.UltraGridRow row = activecell.Row;

            if (activecell.Column.Key == "_ELEMENTO_EVENTO")
            {
                vl = GetElementoEvento();
                vl = RimuoviZoneGiàUtilizzate(vl, row.Index);

                vl = FiltraPerMassimoUtilizzoZone(vl, row.Index);


                if (Convert.ToInt32(row.Cells["_AREE"].Value) != -1)
                {
                    vl = FiltraZonePerArea(vl, Convert.ToByte(row.Cells["_AREE"].Value));
                }
                // Setting the list on the cell overrides the column-wide list for this cell only.
                activecell.ValueList = vl;
            }

        }

        /// <summary>
        /// If the row has a zone, asks for confirmation and on Yes resets both area and zone to -1.
        /// The slot is actually freed on the next FormToStructVideoverifica.
        /// </summary>
        private void dgVideoverifica_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (Convert.ToInt32(dgVideoverifica.Rows[e.Cell.Row.Index].Cells["_ELEMENTO_EVENTO"].Value) != -1)
            {
                if (MessageBox.Show(StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 192), "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    dgVideoverifica.Rows[e.Cell.Row.Index].Cells["_AREE"].Value = -1;
                    dgVideoverifica.Rows[e.Cell.Row.Index].Cells["_ELEMENTO_EVENTO"].Value = -1;
                }
            }
        }
        #endregion
        /// <summary>
        /// Removes from the list every zone that is already chosen in another grid row, so that two
        /// rows cannot pick the same zone.
        /// </summary>
        private Infragistics.Win.ValueList RimuoviZoneGiàUtilizzate(Infragistics.Win.ValueList MyValueList, int rowIndex)
        {
            Infragistics.Win.ValueListItem rowToClear = new Infragistics.Win.ValueListItem();

            for (int i = 0; i < dgVideoverifica.Rows.Count; i++)
            {
                // The edited row is skipped, so its own current zone stays in the list and remains
                // displayable.
                if (i != rowIndex)
                {
                    if (Convert.ToInt32(dgVideoverifica.Rows[i].Cells["_ELEMENTO_EVENTO"].Value) != -1)
                    {
                        rowToClear = MyValueList.FindByDataValue(Convert.ToInt32(dgVideoverifica.Rows[i].Cells["_ELEMENTO_EVENTO"].Value));
                        MyValueList.ValueListItems.IndexOf(rowToClear);
                        MyValueList.ValueListItems.Remove(rowToClear);
                    }
                }
            }
            return MyValueList;
        }

        /// <summary>
        /// Hides zones already stored in four or more video verification slots. The edited row's
        /// current zone is kept.
        /// </summary>
        private Infragistics.Win.ValueList FiltraPerMassimoUtilizzoZone(Infragistics.Win.ValueList MyValueList, int rowIndex)
        {
            Infragistics.Win.ValueListItem valueRowItem = new Infragistics.Win.ValueListItem();
            Int16 LBound = 0, UBound = 0;
            int idxEvento = -1;

            //elenco per contare quante volte è selezionata la stessa zona/evento
            Dictionary<int, int> eventiVideoverifiche = new Dictionary<int, int>();

            for (int i = 0; i < general.MAX_NUM_ASSOCIAZIONI_VIDEOVERIFICA; i++)
            {
                // Counts come from _ram across all NVRs and cameras, so grid edits not yet saved
                // are not counted. Offsets from different event groups share the same key.
                if(_ram.videoverifica[i].evento < general.MAX_NUM_EVENTI)
                {
                    general.DeterminaLUBound(general.DeterminaGruppoEvento(_ram.videoverifica[i].evento), ref LBound, ref UBound);
                    idxEvento = _ram.videoverifica[i].evento - LBound;

                    if (!eventiVideoverifiche.ContainsKey(idxEvento))
                    {
                        eventiVideoverifiche.Add(idxEvento, 1);
                    }
                    else
                    {
                        eventiVideoverifiche[idxEvento] = eventiVideoverifiche[idxEvento] + 1;
                    }
                }
            }

            foreach(KeyValuePair<int,int> item in eventiVideoverifiche)
            {
                // For example, zone 7 stored in four slots is removed from other rows' lists, but
                // a row already showing 7 keeps it.
                if(item.Value >= 4
                    && Convert.ToInt32(dgVideoverifica.Rows[rowIndex].Cells["_ELEMENTO_EVENTO"].Value) != item.Key)
                {
                    valueRowItem = MyValueList.FindByDataValue(item.Key);
                    if(valueRowItem != null)
                    {
                        MyValueList.ValueListItems.IndexOf(valueRowItem);
                        MyValueList.ValueListItems.Remove(valueRowItem);
                    }
                }
            }

            return MyValueList;
        }
        #endregion
    }
}
