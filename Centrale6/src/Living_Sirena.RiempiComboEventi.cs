/*
 * Fills the event pick-lists of the siren form and turns event detail codes into display text.
 * RiempiComboEventi empties 75 combo boxes, in five groups of fifteen, and gives each the same
 * first entry. It then walks every event index and asks general.CompilaDettaglioEventi for a
 * label, using the customer, firmware, model and _ram data. Each non-empty label is added to all
 * 75 combos under the same event key. CodificaDescrizioneEventi picks a description from the
 * _ram.Descrizioni tables by detail code, and TrovaCategoria, isZona and isDouble give small
 * lookups over the string table and _ram.Terminali.
 */
using Infragistics.Win.UltraWinTabControl;
using myLib;

namespace Centrale6
{
    // Gestione Sirene
    public partial class Living_Sirena : System.Windows.Forms.Form
    {

        #region "gestione form"


        /// <summary>
        /// Rebuilds the contents of every event combo box from scratch, so it can be called again
        /// without leaving duplicates. Each combo ends up with the same list: the entry keyed 32767
        /// first, then one entry per event index that produced a label, keyed by that index.
        /// Because the keys are event indexes and not list positions, a selected value maps
        /// straight back to an event number even when some indexes are skipped.
        /// </summary>
        private void RiempiComboEventi()
        {

            // Holds the label returned for the current event index; an empty string means that
            // index gets no entry.
            string cat;
            // Passed by ref to CompilaDettaglioEventi and declared outside the loop, so whatever
            // the callee leaves in it carries into the next call; this method never reads it
            // itself.
            string stampa = "";

            // riempio liste combo
            cbVerde1.Items.Clear();
            // Items.Clear followed by Items.Add(dataValue, displayText) is the pattern used for
            // every combo: the old items go, and the entry with data value 32767 and the text
            // found by CercaStringa(9728, ...) goes in first. The same text is looked up again for
            // each combo rather than once.
            cbVerde1.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbVerde2.Items.Clear();
            cbVerde2.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbVerde3.Items.Clear();
            cbVerde3.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbVerde4.Items.Clear();
            cbVerde4.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbVerde5.Items.Clear();
            cbVerde5.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbRosso1.Items.Clear();
            cbRosso1.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbRosso2.Items.Clear();
            cbRosso2.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbRosso3.Items.Clear();
            cbRosso3.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbRosso4.Items.Clear();
            cbRosso4.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbRosso5.Items.Clear();
            cbRosso5.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbsp1.Items.Clear();
            cbsp1.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbsp2.Items.Clear();
            cbsp2.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbsp3.Items.Clear();
            cbsp3.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbsp4.Items.Clear();
            cbsp4.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbsp5.Items.Clear();
            cbsp5.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));


            // Combo VR
            cbVerde1VR.Items.Clear();
            // Same clear-and-seed step for the fifteen combos whose names end in VR.
            cbVerde1VR.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbVerde2VR.Items.Clear();
            cbVerde2VR.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbVerde3VR.Items.Clear();
            cbVerde3VR.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbVerde4VR.Items.Clear();
            cbVerde4VR.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbVerde5VR.Items.Clear();
            cbVerde5VR.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbRosso1VR.Items.Clear();
            cbRosso1VR.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbRosso2VR.Items.Clear();
            cbRosso2VR.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbRosso3VR.Items.Clear();
            cbRosso3VR.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbRosso4VR.Items.Clear();
            cbRosso4VR.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbRosso5VR.Items.Clear();
            cbRosso5VR.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbsp1VR.Items.Clear();
            cbsp1VR.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbsp2VR.Items.Clear();
            cbsp2VR.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbsp3VR.Items.Clear();
            cbsp3VR.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbsp4VR.Items.Clear();
            cbsp4VR.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbsp5VR.Items.Clear();
            cbsp5VR.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));


            // combo VR DISPIOSITIVI Smarty
            cbVerde1VR_Smarty.Items.Clear();
            // Same clear-and-seed step for the fifteen combos ending in VR_Smarty; this group is
            // seeded here but filled last but one in the loop below, which does not change the
            // result since every group gets identical items.
            cbVerde1VR_Smarty.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbVerde2VR_Smarty.Items.Clear();
            cbVerde2VR_Smarty.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbVerde3VR_Smarty.Items.Clear();
            cbVerde3VR_Smarty.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbVerde4VR_Smarty.Items.Clear();
            cbVerde4VR_Smarty.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbVerde5VR_Smarty.Items.Clear();
            cbVerde5VR_Smarty.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbRosso1VR_Smarty.Items.Clear();
            cbRosso1VR_Smarty.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbRosso2VR_Smarty.Items.Clear();
            cbRosso2VR_Smarty.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbRosso3VR_Smarty.Items.Clear();
            cbRosso3VR_Smarty.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbRosso4VR_Smarty.Items.Clear();
            cbRosso4VR_Smarty.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbRosso5VR_Smarty.Items.Clear();
            cbRosso5VR_Smarty.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbsp1VR_Smarty.Items.Clear();
            cbsp1VR_Smarty.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbsp2VR_Smarty.Items.Clear();
            cbsp2VR_Smarty.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbsp3VR_Smarty.Items.Clear();
            cbsp3VR_Smarty.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbsp4VR_Smarty.Items.Clear();
            cbsp4VR_Smarty.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbsp5VR_Smarty.Items.Clear();
            cbsp5VR_Smarty.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));



            // combo VR DS100
            cbVerde1VR_DS100.Items.Clear();
            // Same clear-and-seed step for the fifteen combos ending in VR_DS100.
            cbVerde1VR_DS100.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbVerde2VR_DS100.Items.Clear();
            cbVerde2VR_DS100.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbVerde3VR_DS100.Items.Clear();
            cbVerde3VR_DS100.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbVerde4VR_DS100.Items.Clear();
            cbVerde4VR_DS100.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbVerde5VR_DS100.Items.Clear();
            cbVerde5VR_DS100.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbRosso1VR_DS100.Items.Clear();
            cbRosso1VR_DS100.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbRosso2VR_DS100.Items.Clear();
            cbRosso2VR_DS100.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbRosso3VR_DS100.Items.Clear();
            cbRosso3VR_DS100.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbRosso4VR_DS100.Items.Clear();
            cbRosso4VR_DS100.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbRosso5VR_DS100.Items.Clear();
            cbRosso5VR_DS100.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbsp1VR_DS100.Items.Clear();
            cbsp1VR_DS100.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbsp2VR_DS100.Items.Clear();
            cbsp2VR_DS100.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbsp3VR_DS100.Items.Clear();
            cbsp3VR_DS100.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbsp4VR_DS100.Items.Clear();
            cbsp4VR_DS100.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbsp5VR_DS100.Items.Clear();
            cbsp5VR_DS100.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));



            // Same clear-and-seed step for the fifteen combos ending in _DS100, which have no VR
            // in the name and form a group separate from the one above.
            cbVerde1_DS100.Items.Clear();
            cbVerde1_DS100.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbVerde2_DS100.Items.Clear();
            cbVerde2_DS100.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbVerde3_DS100.Items.Clear();
            cbVerde3_DS100.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbVerde4_DS100.Items.Clear();
            cbVerde4_DS100.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbVerde5_DS100.Items.Clear();
            cbVerde5_DS100.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbRosso1_DS100.Items.Clear();
            cbRosso1_DS100.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbRosso2_DS100.Items.Clear();
            cbRosso2_DS100.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbRosso3_DS100.Items.Clear();
            cbRosso3_DS100.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbRosso4_DS100.Items.Clear();
            cbRosso4_DS100.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbRosso5_DS100.Items.Clear();
            cbRosso5_DS100.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbsp1_DS100.Items.Clear();
            cbsp1_DS100.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbsp2_DS100.Items.Clear();
            cbsp2_DS100.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbsp3_DS100.Items.Clear();
            cbsp3_DS100.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbsp4_DS100.Items.Clear();
            cbsp4_DS100.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));
            cbsp5_DS100.Items.Clear();
            cbsp5_DS100.Items.Add(32767, StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true));

            // Visits event indexes 0 to general.MAX_NUM_EVENTI - 1 in order, so entries appear in
            // ascending event order after the seeded entry. If the limit is 0 or less, the combos
            // keep only the seeded entry.
            for (int e = 0; e < general.MAX_NUM_EVENTI; e++)
            {
                // The try sits inside the loop, so a failure on one index only skips that index,
                // and the loop goes on with the next.
                try
                {
                    cat = "";
                    // Convert.ToByte on _Cliente.Modello throws if the value is not a number
                    // between 0 and 255. In that case, as with any exception raised inside
                    // CompilaDettaglioEventi, the empty catch below drops the event, and every
                    // later index fails the same way.
                    cat = general.CompilaDettaglioEventi(_Cliente, _DatiGlobali, _Cliente.Firmware, _ram, System.Convert.ToByte(_Cliente.Modello), e, ref stampa);
                    // Only non-empty labels become entries. If an exception is thrown partway
                    // through the adds below, the combos already filled keep the entry and the
                    // rest do not.
                    if (cat != "")
                    {
                        // Each Add uses e as the data value and cat as the display text, so all 75
                        // combos share the same key-to-label mapping.
                        cbVerde1.Items.Add(e, cat);
                        cbVerde2.Items.Add(e, cat);
                        cbVerde3.Items.Add(e, cat);
                        cbVerde4.Items.Add(e, cat);
                        cbVerde5.Items.Add(e, cat);
                        cbRosso1.Items.Add(e, cat);
                        cbRosso2.Items.Add(e, cat);
                        cbRosso3.Items.Add(e, cat);
                        cbRosso4.Items.Add(e, cat);
                        cbRosso5.Items.Add(e, cat);
                        cbsp1.Items.Add(e, cat);
                        cbsp2.Items.Add(e, cat);
                        cbsp3.Items.Add(e, cat);
                        cbsp4.Items.Add(e, cat);
                        cbsp5.Items.Add(e, cat);

                        // VR DISPOSITIVI
                        cbVerde1VR.Items.Add(e, cat);
                        cbVerde2VR.Items.Add(e, cat);
                        cbVerde3VR.Items.Add(e, cat);
                        cbVerde4VR.Items.Add(e, cat);
                        cbVerde5VR.Items.Add(e, cat);
                        cbRosso1VR.Items.Add(e, cat);
                        cbRosso2VR.Items.Add(e, cat);
                        cbRosso3VR.Items.Add(e, cat);
                        cbRosso4VR.Items.Add(e, cat);
                        cbRosso5VR.Items.Add(e, cat);
                        cbsp1VR.Items.Add(e, cat);
                        cbsp2VR.Items.Add(e, cat);
                        cbsp3VR.Items.Add(e, cat);
                        cbsp4VR.Items.Add(e, cat);
                        cbsp5VR.Items.Add(e, cat);

                        // VR DS100
                        cbVerde1VR_DS100.Items.Add(e, cat);
                        cbVerde2VR_DS100.Items.Add(e, cat);
                        cbVerde3VR_DS100.Items.Add(e, cat);
                        cbVerde4VR_DS100.Items.Add(e, cat);
                        cbVerde5VR_DS100.Items.Add(e, cat);
                        cbRosso1VR_DS100.Items.Add(e, cat);
                        cbRosso2VR_DS100.Items.Add(e, cat);
                        cbRosso3VR_DS100.Items.Add(e, cat);
                        cbRosso4VR_DS100.Items.Add(e, cat);
                        cbRosso5VR_DS100.Items.Add(e, cat);
                        cbsp1VR_DS100.Items.Add(e, cat);
                        cbsp2VR_DS100.Items.Add(e, cat);
                        cbsp3VR_DS100.Items.Add(e, cat);
                        cbsp4VR_DS100.Items.Add(e, cat);
                        cbsp5VR_DS100.Items.Add(e, cat);


                        // VR Smarty
                        cbVerde1VR_Smarty.Items.Add(e, cat);
                        cbVerde2VR_Smarty.Items.Add(e, cat);
                        cbVerde3VR_Smarty.Items.Add(e, cat);
                        cbVerde4VR_Smarty.Items.Add(e, cat);
                        cbVerde5VR_Smarty.Items.Add(e, cat);
                        cbRosso1VR_Smarty.Items.Add(e, cat);
                        cbRosso2VR_Smarty.Items.Add(e, cat);
                        cbRosso3VR_Smarty.Items.Add(e, cat);
                        cbRosso4VR_Smarty.Items.Add(e, cat);
                        cbRosso5VR_Smarty.Items.Add(e, cat);
                        cbsp1VR_Smarty.Items.Add(e, cat);
                        cbsp2VR_Smarty.Items.Add(e, cat);
                        cbsp3VR_Smarty.Items.Add(e, cat);
                        cbsp4VR_Smarty.Items.Add(e, cat);
                        cbsp5VR_Smarty.Items.Add(e, cat);


                        // The _DS100 group without VR gets the same entry, completing all five
                        // groups for this event.
                        cbVerde1_DS100.Items.Add(e, cat);
                        cbVerde2_DS100.Items.Add(e, cat);
                        cbVerde3_DS100.Items.Add(e, cat);
                        cbVerde4_DS100.Items.Add(e, cat);
                        cbVerde5_DS100.Items.Add(e, cat);
                        cbRosso1_DS100.Items.Add(e, cat);
                        cbRosso2_DS100.Items.Add(e, cat);
                        cbRosso3_DS100.Items.Add(e, cat);
                        cbRosso4_DS100.Items.Add(e, cat);
                        cbRosso5_DS100.Items.Add(e, cat);
                        cbsp1_DS100.Items.Add(e, cat);
                        cbsp2_DS100.Items.Add(e, cat);
                        cbsp3_DS100.Items.Add(e, cat);
                        cbsp4_DS100.Items.Add(e, cat);
                        cbsp5_DS100.Items.Add(e, cat);
                    }
                }
                catch { }
            }
        }

        #endregion


        #region "Decodifiche combo eventi ed associazione eventi stampe"

        // associazione da evento a stringa
        private string CodificaDescrizioneEventi(int dettaglio, int i)
        {
            // Maps a detail code to a description by testing the codes one by one; the first match
            // returns. Zone-type codes read _ram.Descrizioni.logici and are trimmed.
            // Partition-type codes read aree without trimming. Code, key, keypad, reader, phone,
            // timer and scenario codes read their own tables, all indexed by i. A code that
            // matches none of the branches returns an empty string.
            try
            {
                // Each branch indexes its table directly with i and does no bounds check, so an
                // out-of-range i throws and is handled by the catch at the end.
                if (dettaglio == general.IDX_ALLARME_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE) return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_ESCLUSIONE_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_TEMPOREALE_ZONE) return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_INSERIMENTO_EFF_PART) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RESET_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_FORZINS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_MANCATO_INS_AREA) return _ram.Descrizioni.aree[i].descrizione;

                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE) return _ram.Descrizioni.codici[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) return _ram.Descrizioni.chiavi[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) return _ram.Descrizioni.proxi[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TELEFONATA_FALLITA) return _ram.Descrizioni.telefono[i].descrizione;

                else if (dettaglio == general.IDX_TIMER) return _ram.Descrizioni.timers[i].descrizione;
                else if (dettaglio == general.IDX_TERMOSTATO_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
                else if (dettaglio == general.IDX_SCENARIO) return _ram.Descrizioni.modins[i].descrizione;
                else if (dettaglio == general.IDX_PROGRAMMABILE) return StringheFunct.CercaStringa(9705, _DatiGlobali.StringheGlobali, 0, true) + " " + System.Convert.ToString(i + 1);
                else if (dettaglio == general.IDX_SUPERTASTO) return StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true);
                else return "";
            }
            catch
            {
                // Any exception, such as i outside a table's bounds or a null entry, turns into an
                // empty string, so callers never get an exception from this method, only "" for
                // both unknown codes and failed lookups.
                return "";
            }
        }

        /// <summary>
        /// Returns the category name for an event detail code by looking up string 9709 with an
        /// offset of 100 plus the code. Codes outside the range from IDX_ALLARME_ZONA to
        /// IDX_SUPERTASTO return an empty string. This assumes the constants between those two
        /// bounds are the valid category codes.
        /// </summary>
        public string TrovaCategoria(int cat)
        {
            // Both comparisons are always evaluated because & is used on bools; the result is the
            // same as with &&. For example, a code of 3 that lies inside the range is looked up
            // with 103 as the third argument. Both bounds are inclusive.
            if ((cat >= general.IDX_ALLARME_ZONA) & (cat <= general.IDX_SUPERTASTO)) return StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + cat, true);
            return "";
        }

        /// <summary>
        /// Reports whether terminal term counts as a zone: tipo_term values 0, 2 and 3 return true,
        /// and any other value returns false.
        /// </summary>
        public bool isZona(int term)
        {
            // term indexes _ram.Terminali with no range check, so an invalid index throws to the
            // caller, unlike CodificaDescrizioneEventi, which catches its own errors.
            if ((_ram.Terminali[term].tipo_term == 0) || (_ram.Terminali[term].tipo_term == 2) || (_ram.Terminali[term].tipo_term == 3)) return true;
            return false;
        }

        /// <summary>
        /// True only for tipo_term 3. Since isZona also accepts 3, every terminal for which this
        /// returns true is also a zone for isZona, but not the reverse.
        /// </summary>
        public bool isDouble(int term)
        {
            // Same unchecked indexing of _ram.Terminali as in isZona, so callers must pass a valid
            // terminal index.
            if ((_ram.Terminali[term].tipo_term == 3)) return true;
            return false;
        }


        #endregion

    }
}
