/*
 * Edits the dimmer-output scenarios in _ram.uscite_dimmer_eventi and lists the evento4 entries
 * that point at a chosen scenario. Selecting a scenario in cmbScenarioUscita first saves the panel
 * through FormToStructScenarioDimming, using the old ID still in txtIDScenario.
 * CaricaMascheraScenario then stores the new ID, and StructToFormScenarioDimming fills one row of
 * controls per output; the controls are found by name with a 1-based suffix.
 * cmbUscite_ValueChanged reads the same suffix from a combo's Tag to pick which of that row's
 * value editors is visible. ImpostaPannelloListaEventi walks every event type, maps it to evento4
 * slots and fills ultraDataSource2 with one row per on or off reference;
 * GridListaOggetti_ClickCellButton clears the reference behind a row and rebuilds the list, with
 * ListaScelta and the hidden grid columns as their shared state.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using myLib;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;

namespace Centrale6
{
    public partial class Living_ScenariUscite : System.Windows.Forms.Form
    {
        /// <summary>
        /// Copies scenario IDScenario from _ram into the panel: first the description, then, for
        /// each output row 1..N_OUT_DIMMER, the output number and its valore. The valore goes into
        /// one editor chosen by the kind of output. Every row must have all five controls named
        /// with its number, because Find(...)[0] throws when no match exists.
        /// </summary>
        private void StructToFormScenarioDimming(byte IDScenario)
        {
            txtDescrizione.Text = _ram.uscite_dimmer_eventi[IDScenario].Descrizione;

            for (byte i = 0; i < general.N_OUT_DIMMER; i++)
            {
                UltraComboEditor cmbUscita = (UltraComboEditor)pnlScenarioDimming.Controls.Find("cmbUscita" + (i + 1).ToString(), true)[0];
                NumericUpDown numericDimm = (NumericUpDown)pnlScenarioDimming.Controls.Find("nudDimm" + (i + 1).ToString(), true)[0];
                UltraComboEditor ultraComboDim = (UltraComboEditor)pnlScenarioDimming.Controls.Find("cmbDimm" + (i + 1).ToString(), true)[0];
                UltraComboEditor ultraComboTapp = (UltraComboEditor)pnlScenarioDimming.Controls.Find("cmbTapp" + (i + 1).ToString(), true)[0];
                UltraComboEditor ultraComboNebb = (UltraComboEditor)pnlScenarioDimming.Controls.Find("cmbNebb" + (i + 1).ToString(), true)[0];

                // The row is reset as unused only when uscita is 65535 and
                // FirmwareMinoreDi(_Cliente, "3.0") returns false; every other value, 255
                // included, is loaded.
                if (_ram.uscite_dimmer_eventi[IDScenario].out_dimm_evt[i].uscita != 65535 ||
                    (myLib.general.FirmwareMinoreDi(_Cliente, "3.0") && _ram.uscite_dimmer_eventi[IDScenario].out_dimm_evt[i].uscita != 255))
                {
                    cmbUscita.Value = _ram.uscite_dimmer_eventi[IDScenario].out_dimm_evt[i].uscita;
                    try
                    {
                        // Three editors are zeroed before one of them receives the stored valore,
                        // so values from the previously shown scenario do not linger in the ones
                        // left unused; cmbNebb is not reset on this path.
                        numericDimm.Value = 0;
                        ultraComboDim.Value = 0;
                        ultraComboTapp.Value = 0;
                        // Output numbers below 32768 are split three ways by output kind, while
                        // 32768 and above always go to cmbTapp; e.g. uscita 40000 shows its valore
                        // in cmbTapp.
                        if (Convert.ToInt32(cmbUscita.Value) < 32768)
                        {
                            // The first matching test wins: isTerminaleNebbiogeno is checked
                            // before isUscitaDimming, so an output passing both is shown in
                            // cmbNebb.
                            if (general.isTerminaleNebbiogeno(Convert.ToInt32(cmbUscita.Value)))
                            {
                                ultraComboNebb.Value = _ram.uscite_dimmer_eventi[IDScenario].out_dimm_evt[i].valore;
                            }
                            else if (isUscitaDimming(Convert.ToInt32(cmbUscita.Value)))
                            {
                                numericDimm.Value = _ram.uscite_dimmer_eventi[IDScenario].out_dimm_evt[i].valore;
                            }
                            else
                            {
                                ultraComboDim.Value = _ram.uscite_dimmer_eventi[IDScenario].out_dimm_evt[i].valore;
                            }
                        }
                        else
                        {
                            ultraComboTapp.Value = _ram.uscite_dimmer_eventi[IDScenario].out_dimm_evt[i].valore;
                        }
                    }
                    catch
                    {
                        // Reached when any assignment above throws, for instance a valore outside
                        // the NumericUpDown's Minimum..Maximum, which raises
                        // ArgumentOutOfRangeException; all four editors are then set back to
                        // neutral values so the row stays editable.
                        numericDimm.Value = numericDimm.Minimum;
                        ultraComboDim.Value = 0;
                        ultraComboTapp.Value = 0;
                        ultraComboNebb.Value = 0;
                    }
                }
                else
                {
                    // Unused row: every combo goes to its first item and the numeric editor to 0.
                    cmbUscita.SelectedIndex = 0;
                    numericDimm.Value = 0;
                    ultraComboDim.SelectedIndex = 0;
                    ultraComboTapp.SelectedIndex = 0;
                    ultraComboNebb.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Returns uscita unchanged when it is an accepted output number, and 0 otherwise. Accepted
        /// are MAX_NUM_ZONE+1 to MAX_NUM_ZONE+5, and the eleven values from
        /// MAX_NUM_TERMINALI_FISICI + MAX_NUM_USCITE_FISSE up to ten above it inclusive. Any n is
        /// also accepted when _ram.Terminali[n-1] has tipo_term 1 or 2.
        /// </summary>
        private UInt16 VerificaUscita(UInt16 uscita)
        {
            bool bOK = false;
            if (uscita == general.MAX_NUM_ZONE + 1 |
              uscita == general.MAX_NUM_ZONE + 2 |
              uscita == general.MAX_NUM_ZONE + 3 |
              uscita == general.MAX_NUM_ZONE + 4 |
              uscita == general.MAX_NUM_ZONE + 5)
            {
                bOK = true;
            }
            else if (uscita >= general.MAX_NUM_TERMINALI_FISICI + general.MAX_NUM_USCITE_FISSE && uscita <= (general.MAX_NUM_TERMINALI_FISICI + general.MAX_NUM_USCITE_FISSE + 10))
            {
                bOK = true;
            }
            else
            {
                // Terminal numbers are 1-based here, so index i matches uscita i+1; e.g. uscita 5
                // is checked against Terminali[4], and uscita 0 never matches.
                for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                {
                    if (_ram.Terminali[i].tipo_term == 1 || _ram.Terminali[i].tipo_term == 2)
                    {
                        if (i + 1 == uscita)
                        {
                            bOK = true;
                        }
                    }
                }
            }
            if (bOK)
            {
                return uscita;
            }
            else
            {
                // 0 is the value returned for a rejected output number.
                return 0;
            }
        }

        /// <summary>
        /// The ID is written to txtIDScenario first, because cmbScenarioUscita_ValueChanged later
        /// reads it to know which scenario to save before switching to another.
        /// </summary>
        private void CaricaMascheraScenario(byte bScen)
        {
            txtIDScenario.Text = System.Convert.ToString(bScen);
            pnlScenarioDimming.Visible = true;
            StructToFormScenarioDimming(bScen);
        }
        /// <summary>
        /// For the output row whose number is in the sender's Tag, shows only the editor that fits
        /// the chosen output: cmbNebb, nudDimm, cmbDimm or cmbTapp. Each companion control is taken
        /// only when exactly one control with that name exists.
        /// </summary>
        private void cmbUscite_ValueChanged(object sender, EventArgs e)
        {
            int iTerm = 0;
            UltraComboEditor cmbUscita = ((UltraComboEditor)sender);
            NumericUpDown numericDimm = null;
            UltraComboEditor ultraComboDim = null;
            UltraComboEditor ultraComboTapp = null;
            UltraComboEditor ultraComboNebb = null;

            if (pnlScenarioDimming.Controls.Find("nudDimm" + cmbUscita.Tag.ToString(), true).Length == 1)
            {
                numericDimm = (NumericUpDown)pnlScenarioDimming.Controls.Find("nudDimm" + cmbUscita.Tag.ToString(), true)[0];
            }

            if (pnlScenarioDimming.Controls.Find("cmbDimm" + cmbUscita.Tag.ToString(), true).Length == 1)
            {
                ultraComboDim = (UltraComboEditor)pnlScenarioDimming.Controls.Find("cmbDimm" + cmbUscita.Tag.ToString(), true)[0];
            }

            if (pnlScenarioDimming.Controls.Find("cmbTapp" + cmbUscita.Tag.ToString(), true).Length == 1)
            {
                ultraComboTapp = (UltraComboEditor)pnlScenarioDimming.Controls.Find("cmbTapp" + cmbUscita.Tag.ToString(), true)[0];
            }

            if (pnlScenarioDimming.Controls.Find("cmbNebb" + cmbUscita.Tag.ToString(), true).Length == 1)
            {
                ultraComboNebb = (UltraComboEditor)pnlScenarioDimming.Controls.Find("cmbNebb" + cmbUscita.Tag.ToString(), true)[0];
            }


            // Starting layout before classifying the value: only the numeric editor is visible.
            ultraComboDim.Visible = false;
            ultraComboTapp.Visible = false;
            ultraComboNebb.Visible = false;
            numericDimm.Visible = true;
                if (cmbUscita.Value != null)
                {
                // Sentinel test: the value is compared with 65535 when
                // FirmwareMaggioreDi(_Cliente, "3.0") is true and with 255 when FirmwareMinoreDi
                // is true. A matching sentinel goes to the reset branch below.
                if ((myLib.general.FirmwareMaggioreDi(_Cliente, "3.0") && Convert.ToUInt16(cmbUscita.Value) != 65535) ||
                 (myLib.general.FirmwareMinoreDi(_Cliente, "3.0") && Convert.ToUInt16(cmbUscita.Value) != 255))
                {

                    // The five values MAX_NUM_ZONE to MAX_NUM_ZONE+4 skip the terminal lookup and
                    // always use cmbDimm.
                    if (Convert.ToUInt16(cmbUscita.Value) != general.MAX_NUM_ZONE
                    && Convert.ToUInt16(cmbUscita.Value) != general.MAX_NUM_ZONE + 1
                    && Convert.ToUInt16(cmbUscita.Value) != general.MAX_NUM_ZONE + 2
                    && Convert.ToUInt16(cmbUscita.Value) != general.MAX_NUM_ZONE + 3
                    && Convert.ToUInt16(cmbUscita.Value) != general.MAX_NUM_ZONE + 4)
                    {
                        iTerm = Convert.ToInt32(cmbUscita.Value);
                        // Values that index into _ram.Terminali are treated as terminals, and
                        // anything at or beyond its length is shown with cmbTapp; e.g. with 300
                        // terminals, 299 is looked up and 300 goes to cmbTapp.
                        if (iTerm < _ram.Terminali.Length)
                        {
                            if (numericDimm != null && ultraComboDim != null && ultraComboTapp != null && ultraComboNebb != null)
                            {
                                ultraComboTapp.Visible = false;
                                if (general.isTerminaleNebbiogeno(iTerm))
                                {
                                    ultraComboNebb.Visible = true;
                                    numericDimm.Visible = false;
                                    ultraComboDim.Visible = false;
                                }
                                else
                                {
                                    ultraComboNebb.Visible = false;
                                    // Bit 6 of the terminal's opt_out.opzioni chooses the free
                                    // numeric level when set and the fixed choices of cmbDimm when
                                    // clear.
                                    if (myLib.general.IsBitSet(this._ram.Terminali[iTerm].opt_out.opzioni, 6))
                                    {
                                        numericDimm.Visible = true;
                                        ultraComboDim.Visible = false;
                                    }
                                    else
                                    {
                                        numericDimm.Visible = false;
                                        ultraComboDim.Visible = true;
                                    }

                                }
                            }
                        }
                        else
                        {
                            if (numericDimm != null && ultraComboDim != null && ultraComboTapp != null && ultraComboNebb != null)
                            {
                                ultraComboTapp.Visible = true;
                                numericDimm.Visible = false;
                                ultraComboDim.Visible = false;
                                ultraComboNebb.Visible = false;
                            }
                        }
                    }
                    else
                    {
                        numericDimm.Visible = false;
                        ultraComboDim.Visible = true;
                        ultraComboTapp.Visible = false;
                        ultraComboNebb.Visible = false;
                    }
                }
                else
                {
                    // A sentinel value clears the row's value editors without changing which of
                    // them is visible.
                    numericDimm.Value = 0;
                    ultraComboDim.SelectedIndex = 0;
                    ultraComboTapp.SelectedIndex = 0;
                    ultraComboNebb.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Saves the panel into the scenario it was showing before loading the newly selected one.
        /// The save is skipped while the panel is hidden or no ID has been loaded, so the first
        /// selection only loads.
        /// </summary>
        private void cmbScenarioUscita_ValueChanged(object sender, EventArgs e)
        {
            if (pnlScenarioDimming.Visible && txtIDScenario.Text != "")
                FormToStructScenarioDimming(Convert.ToByte(txtIDScenario.Text));

            if (cmbScenarioUscita.SelectedItem != null)
            {
                // Each item's value is the scenario number as a string (see
                // btnDescrizioniDefault_Click), which Convert.ToByte parses back.
                byte iScenario = Convert.ToByte(cmbScenarioUscita.Value);
                CaricaMascheraScenario(iScenario);
            }
        }
        private void btnDescrizioniDefault_Click(object sender, EventArgs e)
        {
            // Resets the descriptions, then rebuilds cmbScenarioUscita with one item per struct,
            // value i and display text its description, so the list shows the new texts.
            InizializzaDescrizioniUsciteDimmerEventi();
            cmbScenarioUscita.Items.Clear();
            for (byte i = 0; i < general.N_DIMMER_STRUCTS; i++)
                cmbScenarioUscita.Items.Add(Convert.ToString(i), _ram.uscite_dimmer_eventi[i].Descrizione);

            byte idDimmer = 0;
            // With no selection, the panel falls back to scenario 0.
            if (cmbScenarioUscita.SelectedIndex >= 0)
                idDimmer = Convert.ToByte(cmbScenarioUscita.SelectedIndex);
            CaricaMascheraScenario(idDimmer);
        }
        private void btnEventi_Click(object sender, EventArgs e)
        {

            // The list builder matches evento4 references against the scenario number plus one;
            // e.g. scenario 0 lists the entries whose uscita_on_dimmer or uscita_off_dimmer equal
            // 1.
            ImpostaPannelloListaEventi(Convert.ToInt32(cmbScenarioUscita.Value) + 1);

        }

        
        
        /// <summary>
        /// For the four zone-type detail codes, the element passes only when term is below
        /// MAX_NUM_ZONE and its terminal's tipo_term is 0, 2 or 3. Any other dettaglio returns
        /// true, so only those four codes filter elements. E.g. IDX_ALLARME_ZONA with a terminal of
        /// tipo_term 1 gives false.
        /// </summary>
        public bool isZona(int dettaglio, int term)
        {
            if (dettaglio == general.IDX_ALLARME_ZONA | dettaglio == general.IDX_TEMPOREALE_ZONE | dettaglio == general.IDX_SABOTAGGIO_TERMINALE | dettaglio == general.IDX_ESCLUSIONE_ZONA)
            {
                if (term < general.MAX_NUM_ZONE)
                {
                    if (_ram.Terminali[term].tipo_term == 0 | _ram.Terminali[term].tipo_term == 2 | _ram.Terminali[term].tipo_term == 3)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Gives the description of element i for event type dettaglio. Zone types read the trimmed
        /// logici table and partition types read aree; codes, keys, keypads, readers, phone, timers
        /// and scenarios each read their own table. Programmable, super-key, panic and
        /// periodic-test types build their text from global strings, and unknown types give an
        /// empty string.
        /// </summary>
        private string CodificaDescrizioneEventi(int dettaglio, int i)
        {

            try
            {
                if (dettaglio == general.IDX_ALLARME_ZONA)
                {
                    return (_ram.Descrizioni.logici[i].descrizione.Trim());
                }
                else if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
                {
                    return (_ram.Descrizioni.logici[i].descrizione.Trim());
                }
                else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
                {
                    return (_ram.Descrizioni.aree[i].descrizione);
                }
                else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
                {
                    return (_ram.Descrizioni.aree[i].descrizione);
                }
                else if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
                {
                    return (_ram.Descrizioni.aree[i].descrizione);
                }
                else if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
                {
                    return (_ram.Descrizioni.logici[i].descrizione.Trim());
                }
                else if (dettaglio == general.IDX_TEMPOREALE_ZONE)
                {
                    return (_ram.Descrizioni.logici[i].descrizione.Trim());
                }
                else if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
                {
                    return (_ram.Descrizioni.aree[i].descrizione);
                }
                else if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
                {
                    return (_ram.Descrizioni.aree[i].descrizione);
                }
                else if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
                {
                    return (_ram.Descrizioni.aree[i].descrizione);
                }
                else if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
                {
                    return (_ram.Descrizioni.aree[i].descrizione);
                }
                else if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
                {
                    return (_ram.Descrizioni.aree[i].descrizione);
                }
                else if (dettaglio == general.IDX_DISARM_AREA)
                {
                    return (_ram.Descrizioni.aree[i].descrizione);
                }
                else if (dettaglio == general.IDX_RESET_PARTIZIONE)
                {
                    return (_ram.Descrizioni.aree[i].descrizione);
                }
                else if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
                {
                    return (_ram.Descrizioni.aree[i].descrizione);
                }
                else if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
                {
                    return (_ram.Descrizioni.aree[i].descrizione);
                }
                else if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
                {
                    return (_ram.Descrizioni.aree[i].descrizione);
                }
                else if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
                {
                    return (_ram.Descrizioni.aree[i].descrizione);
                }
                else if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
                {
                    return (_ram.Descrizioni.aree[i].descrizione);
                }
                else if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
                {
                    return (_ram.Descrizioni.aree[i].descrizione);
                }
                else if (dettaglio == general.IDX_MANCATO_INS_AREA)
                {
                    return (_ram.Descrizioni.aree[i].descrizione);
                }
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
                {
                    return (_ram.Descrizioni.codici[i].descrizione);
                }
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
                {
                    return (_ram.Descrizioni.chiavi[i].descrizione);
                }
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
                {
                    return (_ram.Descrizioni.tastiere[i].descrizione);
                }
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                {
                    return (_ram.Descrizioni.proxi[i].descrizione);
                }
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
                {
                    return (_ram.Descrizioni.aree[i].descrizione);
                }
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                {
                    return (_ram.Descrizioni.aree[i].descrizione);
                }
                else if (dettaglio == general.IDX_TELEFONATA_FALLITA)
                {
                    return (_ram.Descrizioni.telefono[i].descrizione);
                }
                else if (dettaglio == general.IDX_TIMER)
                {
                    return (_ram.Descrizioni.timers[i].descrizione);
                }
                else if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
                {
                    return (_ram.Descrizioni.tastiere[i].descrizione);
                }
                else if (dettaglio == general.IDX_SCENARIO)
                {
                    return (_ram.Descrizioni.modins[i].descrizione);
                }
                else if (dettaglio == general.IDX_PROGRAMMABILE)
                {
                    // A blank programmable description is replaced by a generic label plus the
                    // 1-based number; e.g. i = 0 gets the global string followed by " 1".
                    if (_ram.Descrizioni.eventiprogrammabili[i].descrizione.Trim() != "")
                        return (_ram.Descrizioni.eventiprogrammabili[i].descrizione);
                    else
                        return (myLib.StringheFunct.CercaStringa(9705, _datiglob.StringheGlobali) + " " + Convert.ToString(i + 1));
                }
                else if (dettaglio == general.IDX_SUPERTASTO)
                {
                    // Super-key labels come from string 9339 with sub-index 100 + i, so element 2
                    // reads entry 102.
                    return (myLib.StringheFunct.CercaStringa(9339, _datiglob.StringheGlobali, 100 + i));
                }
                else if (dettaglio == general.IDX_PANICO)
                {
                    return (myLib.StringheFunct.CercaStringa(9836, _datiglob.StringheGlobali, 101) + " " + Convert.ToString(i + 1));
                }
                else if (dettaglio == general.IDX_TEST_PERIODICI)
                {
                    // ISVALROTRASOFTWARE chooses between a per-element sub-indexed string and a
                    // shared string followed by the 1-based number.
                    if (general.ISVALROTRASOFTWARE)
                        return (myLib.StringheFunct.CercaStringa(9852, _datiglob.StringheGlobali, 100 + i));
                    else
                        return (myLib.StringheFunct.CercaStringa(9831, _datiglob.StringheGlobali, 101) + " " + Convert.ToString(i + 1));
                }
                else
                {
                    return ("");
                }
            }
            catch
            {
                // Any exception, such as i falling outside the chosen table, yields an empty
                // description instead of stopping the list build.
                return ("");
            }
        }

        /// <summary>
        /// Fills ultraDataSource2 with one row for every evento4 field, on or off, that equals
        /// index. It walks event types 0..MAX_NUM_INT_EVENTI-1 and maps each type and element to
        /// its evento4 slot. The slot, the index and the field name are kept in hidden columns, and
        /// a placeholder row is added when nothing matches.
        /// </summary>
        private void ImpostaPannelloListaEventi(int index)
        {

            string destinazione = "", scelta = "", tipocomando= "";
            // Marks the list as an event list; GridListaOggetti_ClickCellButton acts only when
            // ListaScelta is "E".
            ListaScelta = "E";

            int currentindex = 0;
            int currentcount = 0;

            short OldMin = 0, OldMax = 0;

            short end = 0, start = 0;

            pnlListaOggetti.Visible = true;

            // Both copies of index go into the hidden _or_index and _or_iduscita columns;
            // _or_index is what the click handler passes back to rebuild this list.
            int iScenario = index;
            int iDimmerIndex = index;

            lntEliminaTutti.Visible = true;

            // Rows and columns are cleared and recreated on every call, so repeated rebuilds never
            // stack rows or columns.
            ultraDataSource2.Rows.Clear();

            this.ultraDataSource2.Band.Key = "RIGHE";
            this.ultraDataSource2.Band.Columns.Clear();
            this.ultraDataSource2.Band.Columns.Add("_OPERAZIONE");
            this.ultraDataSource2.Band.Columns.Add("_DESCRIZIONE");
            this.ultraDataSource2.Band.Columns.Add("_SPUNTA");
            this.ultraDataSource2.Band.Columns.Add("_CONTA");
            this.ultraDataSource2.Band.Columns.Add("_IDTEL");
            this.ultraDataSource2.Band.Columns.Add("_ONOFF");
            this.ultraDataSource2.Band.Columns.Add("_TIPO");
            this.ultraDataSource2.Band.Columns.Add("_or_index");
            this.ultraDataSource2.Band.Columns.Add("_or_iduscita");
            // Every cell is read-only; removal goes through the _SPUNTA button column, handled in
            // GridListaOggetti_ClickCellButton.
            foreach (Infragistics.Win.UltraWinDataSource.UltraDataColumn datacolumn in this.ultraDataSource2.Band.Columns)
            {
                datacolumn.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            }

            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_OPERAZIONE"].Header.Caption = "";
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9192, _datiglob.StringheGlobali);
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_OPERAZIONE"].Width = 100;
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 340;
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 60;
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption = myLib.StringheFunct.CercaStringa(9201, _datiglob.StringheGlobali);
            
            // The hidden columns carry the row's identity: _CONTA is the evento4 slot, _IDTEL the
            // matched index, _ONOFF the field to clear, and _TIPO the constant "uscita".
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_CONTA"].Hidden = true;
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_IDTEL"].Hidden = true;
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_ONOFF"].Hidden = true;
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Hidden = true;
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_or_index"].Hidden = true;
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_or_iduscita"].Hidden = true;

            // Set once any row is added; if it stays false, a single placeholder row is shown.
            bool first = false;

            // currentcount is the evento4 slot for types that own one slot. Ranged types use iii +
            // OldMin for the slot, yet still advance currentcount once per element.
            for (int i = 0; i < general.MAX_NUM_INT_EVENTI; i++)
            {
                // Event types excluded by EscludiEventoSabotaggioCentraledaAntistrappo add no rows
                // but still advance currentcount by one.
                if (!myLib.general.EscludiEventoSabotaggioCentraledaAntistrappo(_Cliente, i, general.IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO))
                {
                    currentindex = i;
                    // The first matching test picks the label: the two types handled under
                    // FirmwareMaggioreDi "3.0" come before the "5.0" range and the numbered cases.
                    if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0") && i == general.IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA)
                    {
                        destinazione = myLib.StringheFunct.CercaStringa(30103, _datiglob.StringheGlobali, 101); 
                    }

                    else if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0") && i == general.IDX_TERMOSTATO_TASTIERA)
                    {
                         destinazione = myLib.StringheFunct.CercaStringa(30102, _datiglob.StringheGlobali);  
                    }
                    else if (myLib.general.FirmwareMaggioreDi(_Cliente, "5.0") && i >= 123)
                    {
                        // From FirmwareMaggioreDi "5.0", types from 123 up take string 30195 with
                        // sub-index 100 + (i - 123); e.g. i = 125 uses 102.
                        int t = currentindex - 123;
                        destinazione = myLib.StringheFunct.CercaStringa(30195, _datiglob.StringheGlobali, 100 + t);
                    }
                    else
                    {
                        // Otherwise types 118 to 122 take string 30193 with sub-indexes 123 to
                        // 127, and every other type takes 9864 with sub-index 500 + i; e.g. i = 7
                        // uses 507.
                        switch (i)
                        {
                            case 118:
                                destinazione = myLib.StringheFunct.CercaStringa(30193, _datiglob.StringheGlobali, 123);
                                break;
                            case 119:
                                destinazione = myLib.StringheFunct.CercaStringa(30193, _datiglob.StringheGlobali, 124);
                                break;
                            case 120:
                                destinazione = myLib.StringheFunct.CercaStringa(30193, _datiglob.StringheGlobali, 125);
                                break;
                            case 121:
                                destinazione = myLib.StringheFunct.CercaStringa(30193, _datiglob.StringheGlobali, 126);
                                break;
                            case 122:
                                destinazione = myLib.StringheFunct.CercaStringa(30193, _datiglob.StringheGlobali, 127);
                                break;
                            default:
                                destinazione = myLib.StringheFunct.CercaStringa(9864, _datiglob.StringheGlobali, 500 + currentindex);
                                break;
                        }
                    }


                    // All four bounds are reset for each type, so values from the previous type
                    // cannot carry over if a lookup leaves them unchanged.
                    start = 0;
                    end = 0;
                    OldMin = 0;
                    OldMax = 0;

                    // For currentindex, the two lookups give OldMin, the evento4 offset of the
                    // type's first element, and the element range start..end-1.
                    general.DeterminaLUBound_NoMSC(currentindex, ref OldMin, ref OldMax);
                    general.DeterminaLUBound1_NoMSC(currentindex, ref start, ref end);

                    // start and end both 0 mark a type with a single evento4 slot, at
                    // currentcount, labelled only with destinazione.
                    if (start == 0 && end == 0)
                    {
                        //zone logiche (altre)
                        tipocomando = destinazione;

                        // One slot can hold index in both its on and off fields; each match adds
                        // its own row, with _ONOFF naming the field.
                        if (_ram.evento4[currentcount].uscita_on_dimmer == index)
                        {
                            scelta = tipocomando;
                            first = true;
                            ultraDataSource2.Rows.Add(new object[] {
                                myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102),
                                scelta,
                                "",
                                currentcount,
                                index,
                                "on_dimmer",
                                "uscita",
                                iScenario,
                                iDimmerIndex,
                            });
                        }

                        if (_ram.evento4[currentcount].uscita_off_dimmer == index)
                        {
                            scelta = tipocomando;
                            first = true;
                            ultraDataSource2.Rows.Add(new object[] {
                                myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103),
                                scelta,
                                "",
                                currentcount,
                                index,
                                "off_dimmer",
                                "uscita",
                                iScenario,
                                iDimmerIndex,
                            });
                        }
                        currentcount = currentcount + 1;

                    }
                    else
                    {
                        //Zone fisiche(numerate)
                        for (int iii = start; iii < end; iii++)
                        {
                            // For zone-type events, isZona drops elements that are not zones with
                            // a suitable tipo_term; every element of any other type passes.
                            if (isZona(currentindex, iii))
                            {


                                // Element iii maps to slot iii + OldMin; e.g. OldMin 40 and iii 3
                                // read evento4[43], and the label adds that element's description.
                                if (_ram.evento4[iii + OldMin].uscita_on_dimmer == index)
                                {
                                    tipocomando = destinazione + " - " + CodificaDescrizioneEventi(currentindex, iii);

                                    scelta = tipocomando;
                                    first = true;
                                    ultraDataSource2.Rows.Add(new object[] {
                                        myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102),
                                        scelta,
                                        "",
                                        iii + OldMin,
                                        index,
                                        "on_dimmer",
                                        "uscita",
                                        iScenario,
                                        iDimmerIndex,
                                    });
                                }

                                if (_ram.evento4[iii + OldMin].uscita_off_dimmer == index)
                                {
                                    first = true;
                                    tipocomando = destinazione + " - " + CodificaDescrizioneEventi(currentindex, iii);

                                    scelta = tipocomando;
                                    ultraDataSource2.Rows.Add(new object[] {
                                        myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103),
                                        scelta,
                                        "",
                                        iii + OldMin,
                                        index,
                                        "off_dimmer",
                                        "uscita",
                                        iScenario,
                                        iDimmerIndex,
                                    });
                                }
                            }
                            currentcount = currentcount + 1;

                        }
                    }
                }
                else
                {
                    currentcount++;
                }
            }
            // The placeholder fills only the first two columns, so its _IDTEL cell stays empty and
            // the click handler ignores it.
            if (!first)
            {
                ultraDataSource2.Rows.Add(new object[] {
                    "",
                    myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 104),
                });
            }
        }

        /// <summary>
        /// Hides the list panel; its rows stay in ultraDataSource2 until the next rebuild.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            pnlListaOggetti.Visible = false;
        }



        /// <summary>
        /// Removes the reference behind the clicked row. The hidden _CONTA cell gives the evento4
        /// slot and _ONOFF the field, which is set to 0. The list is then rebuilt for the index
        /// stored in _or_index.
        /// </summary>
        private void GridListaOggetti_ClickCellButton(object sender, CellEventArgs e)
        {
            // Row to activate after the rebuild: the one above the clicked row, or row 0. E.g. a
            // click on row 3 activates row 2, which still exists because the rows before the
            // removed one are rebuilt in the same order.
            int index_cell = 0;
            if (e.Cell.Row.Index > 0)
                index_cell = e.Cell.Row.Index - 1;

            // The _IDTEL test skips the placeholder row, whose hidden cells are empty.
            if (ListaScelta == "E"
                && this.GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_IDTEL"].Value != null
                && this.GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_IDTEL"].Value.ToString() != "")
            {
                int iTerm = Convert.ToInt32(this.GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_IDTEL"].Value);

                if (this.GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_ONOFF"].Value.ToString() == "on_dimmer")
                {
                    _ram.evento4[System.Convert.ToInt16(
                                                 this.GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_CONTA"].Value)].uscita_on_dimmer = 0;
                }

                if (this.GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_ONOFF"].Value.ToString() == "off_dimmer")
                {
                    _ram.evento4[System.Convert.ToInt16(
                                                 this.GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_CONTA"].Value)].uscita_off_dimmer = 0;
                }

                // The rebuild runs after the write so the cleared row disappears; a field set to 0
                // no longer matches as long as the listed index is not 0, which holds for lists
                // opened from btnEventi_Click.
                ImpostaPannelloListaEventi(System.Convert.ToInt16(this.GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_or_index"].Value));
                this.GridListaOggetti.ActiveRow = this.GridListaOggetti.Rows[index_cell];
            }
        }
    }
}
