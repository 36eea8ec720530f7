/*
 * Turns a numeric event code back into a readable label. It walks every event group, asks
 * DeterminaLUBound for that group's lower bound, and tests each offset inside the group until the
 * computed code equals the one requested. A match returns TrovaCategoria's category text followed
 * by CodificaDescrizioneEventi's item text in parentheses. Codes that follow the periodic-test
 * group are looked up one by one in the global string table through CercaStringa. The matching
 * group index is written back through the ref parameter, so callers receive both the label and the
 * group it came from, and an unmatched code yields an empty string.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using myLib;
using CustomCheckBox;

namespace Centrale6
{
    public partial class frmEventoProgrammabile : Form
    {
        /// <summary>
        /// The search is linear, group by group, so the first group whose range contains evento
        /// wins. IDGruppoEvento is overwritten on every outer pass before any test, so its incoming
        /// value is never read. After a failed search it keeps whatever the final pass assigned.
        /// </summary>
        private string xCompilaDettaglioEventi(int evento, ref string IDGruppoEvento)
        {
            // Candidate code for the current group and offset. It is an int, so Lbound plus a byte
            // offset, plus the doubling shift, is computed without wrapping.
            int n;
            // DeterminaLUBound fills these for the group index passed to it. Most branches use
            // only Lbound, while the trailing branch counts upward from the periodic-test group's
            // Ubound.
            Int16 Lbound = 0, Ubound = 0;
            // Returned unchanged when no group matches, so callers see an empty label for an
            // unknown code.
            string stringa="";
            //fra tutti i gruppi di eventi registrati nella matrice di stato, ricerco quale evento registrato
            for (int i = 0; i < general.MAX_NUM_INT_EVENTI; i++)
            {
                // Set before the branch is chosen, so a return from inside any branch reports this
                // group index. The trailing else branch replaces it with "100".
                IDGruppoEvento = i.ToString();
                // Zone alarm codes: each base zone owns Lbound + j, and a doubled zone also owns a
                // second code shifted by MAX_NUM_ZONE_DOUBLING.
                if (i == general.IDX_ALLARME_ZONA)
                {
                    // The loop spans the doubling slots too, but the test below admits only
                    // indices under MAX_NUM_ZONE. Upper slots are therefore reached only through
                    // the shifted code of their base zone.
                    for (byte j = 0; j < general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING; j++)
                    {
                        // The single & evaluates both operands, so isZona is called for every j in
                        // range. That includes indices at or above MAX_NUM_ZONE, which the
                        // right-hand test then rejects.
                        if (isZona(j) & j < general.MAX_NUM_ZONE)
                        {
                            // The bounds depend only on the group index, so every pass of this
                            // inner loop receives the same Lbound for this group.
                            DeterminaLUBound(i, ref Lbound, ref Ubound);
                            // Example: with Lbound 100 and zone j = 3, this zone's code is 103.
                            n = Lbound + j;
                            // The label pairs the group's category text with the description of
                            // item j, in the form category(item).
                            if (n == evento) { return TrovaCategoria(general.IDX_ALLARME_ZONA) + "(" + CodificaDescrizioneEventi(i, j) + ")"; }
                            // A doubled zone has a second code, placed MAX_NUM_ZONE_DOUBLING above
                            // its first.
                            if (isDouble(j))
                            {
                                // Continuing the example with a doubling shift of D, zone 3's
                                // second code is 103 + D. Its description is requested for item 3
                                // + D, not for item 3.
                                n = n + general.MAX_NUM_ZONE_DOUBLING;
                                // Because j is below MAX_NUM_ZONE here, the description index j +
                                // MAX_NUM_ZONE_DOUBLING stays inside the range this loop iterates
                                // over.
                                if (n == evento) { return TrovaCategoria(general.IDX_ALLARME_ZONA) + "(" + CodificaDescrizioneEventi(i, (byte)(j + general.MAX_NUM_ZONE_DOUBLING)) + ")"; }
                            }
                        }
                    }
                }
                else if (i == general.IDX_SABOTAGGIO_TERMINALE)
                {
                    // Terminal tamper codes differ from zone alarms in two ways. Every slot that
                    // passes isZona gets its own plain code Lbound + j, including slots at or
                    // above MAX_NUM_ZONE, and there is no shifted second code.
                    for (byte j = 0; j < general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING; j++)
                    {
                        if (isZona(j))
                        {
                            DeterminaLUBound(i, ref Lbound, ref Ubound);
                            n = Lbound + j;
                            if (n == evento) { return TrovaCategoria(general.IDX_SABOTAGGIO_TERMINALE) + "(" + CodificaDescrizioneEventi(i, j) + ")"; }
                        }
                    }
                }
                else if (i == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
                {
                    // Partition groups use one code per partition with no filter. Partition j maps
                    // to Lbound + j for j from 0 to MAX_NUM_PARTIZIONI - 1.
                    for (byte j = 0; j < general.MAX_NUM_PARTIZIONI; j++)
                    {
                        DeterminaLUBound(i, ref Lbound, ref Ubound);
                        n = Lbound + j;
                        if (n == evento) { return TrovaCategoria(general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) + "(" + CodificaDescrizioneEventi(i, j) + ")"; }
                    }
                }
                else if (i == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
                {
                    for (byte j = 0; j < general.MAX_NUM_PARTIZIONI; j++)
                    {
                        DeterminaLUBound(i, ref Lbound, ref Ubound);
                        n = Lbound + j;
                        if (n == evento) { return TrovaCategoria(general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) + "(" + CodificaDescrizioneEventi(i, j) + ")"; }
                    }
                }
                else if (i == general.IDX_SABOTAGGIO_PARTIZIONE)
                {
                    for (byte j = 0; j < general.MAX_NUM_PARTIZIONI; j++)
                    {
                        DeterminaLUBound(i, ref Lbound, ref Ubound);
                        n = Lbound + j;
                        if (n == evento) { return TrovaCategoria(general.IDX_SABOTAGGIO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(i, j) + ")"; }
                    }
                }
                else if (i == general.IDX_ESCLUSIONE_ZONA)
                {
                    // Zone exclusion codes follow the zone alarm layout: base zones under
                    // MAX_NUM_ZONE, plus a shifted second code for each doubled zone.
                    for (byte j = 0; j < general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING; j++)
                    {
                        if (isZona(j) & j < general.MAX_NUM_ZONE)
                        {
                            DeterminaLUBound(i, ref Lbound, ref Ubound);
                            n = Lbound + j;
                            if (n == evento) { return TrovaCategoria(general.IDX_ESCLUSIONE_ZONA) + "(" + CodificaDescrizioneEventi(i, j) + ")"; }
                            if (isDouble(j))
                            {
                                n = n + general.MAX_NUM_ZONE_DOUBLING;
                                if (n == evento) { return TrovaCategoria(general.IDX_ESCLUSIONE_ZONA) + "(" + CodificaDescrizioneEventi(i, (byte)(j + general.MAX_NUM_ZONE_DOUBLING)) + ")"; }
                            }
                        }
                    }
                }
                else if (i == general.IDX_TEMPOREALE_ZONE)
                {
                    // Real-time zone codes use that same two-code layout, with the description
                    // index shifted in step with the code.
                    for (byte j = 0; j < general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING; j++)
                    {
                        if (isZona(j) & j < general.MAX_NUM_ZONE)
                        {
                            DeterminaLUBound(i, ref Lbound, ref Ubound);
                            n = Lbound + j;
                            if (n == evento) { return TrovaCategoria(general.IDX_TEMPOREALE_ZONE) + "(" + CodificaDescrizioneEventi(i, j) + ")"; }
                            if (isDouble(j))
                            {
                                n = n + general.MAX_NUM_ZONE_DOUBLING;
                                if (n == evento) { return TrovaCategoria(general.IDX_TEMPOREALE_ZONE) + "(" + CodificaDescrizioneEventi(i, (byte)(j + general.MAX_NUM_ZONE_DOUBLING)) + ")"; }
                            }
                        }
                    }
                }
                else if (i == general.IDX_PARTIZIONE_NON_PRONTA_INS)
                {
                    // This and the following partition groups repeat the one-code-per-partition
                    // layout; only the group index passed to DeterminaLUBound and TrovaCategoria
                    // differs.
                    for (byte j = 0; j < general.MAX_NUM_PARTIZIONI; j++)
                    {
                        DeterminaLUBound(i, ref Lbound, ref Ubound);
                        n = Lbound + j;
                        if (n == evento) { return TrovaCategoria(general.IDX_PARTIZIONE_NON_PRONTA_INS) + "(" + CodificaDescrizioneEventi(i, j) + ")"; }
                    }
                }
                else if (i == general.IDX_RICHIESTA_INS_PARTIZIONE)
                {
                    for (byte j = 0; j < general.MAX_NUM_PARTIZIONI; j++)
                    {
                        DeterminaLUBound(i, ref Lbound, ref Ubound);
                        n = Lbound + j;
                        if (n == evento) { return TrovaCategoria(general.IDX_RICHIESTA_INS_PARTIZIONE) + "(" + CodificaDescrizioneEventi(i, j) + ")"; }
                    }
                }
                else if (i == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
                {
                    for (byte j = 0; j < general.MAX_NUM_PARTIZIONI; j++)
                    {
                        DeterminaLUBound(i, ref Lbound, ref Ubound);
                        n = Lbound + j;
                        if (n == evento) { return TrovaCategoria(general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) + "(" + CodificaDescrizioneEventi(i, j) + ")"; }
                    }
                }
                else if (i == general.IDX_INSERIMENTO_EFF_PART)
                {
                    for (byte j = 0; j < general.MAX_NUM_PARTIZIONI; j++)
                    {
                        DeterminaLUBound(i, ref Lbound, ref Ubound);
                        n = Lbound + j;
                        if (n == evento) { return TrovaCategoria(general.IDX_INSERIMENTO_EFF_PART) + "(" + CodificaDescrizioneEventi(i, j) + ")"; }
                    }
                }
                else if (i == general.IDX_INSERIMENTO_EFF_PART_STAY)
                {
                    for (byte j = 0; j < general.MAX_NUM_PARTIZIONI; j++)
                    {
                        DeterminaLUBound(i, ref Lbound, ref Ubound);
                        n = Lbound + j;
                        if (n == evento) { return TrovaCategoria(general.IDX_INSERIMENTO_EFF_PART_STAY) + "(" + CodificaDescrizioneEventi(i, j) + ")"; }
                    }
                }
                else if (i == general.IDX_RESET_PARTIZIONE)
                {
                    for (byte j = 0; j < general.MAX_NUM_PARTIZIONI; j++)
                    {
                        DeterminaLUBound(i, ref Lbound, ref Ubound);
                        n = Lbound + j;
                        if (n == evento) { return TrovaCategoria(general.IDX_RESET_PARTIZIONE) + "(" + CodificaDescrizioneEventi(i, j) + ")"; }
                    }
                }
                else if (i == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
                {
                    for (byte j = 0; j < general.MAX_NUM_PARTIZIONI; j++)
                    {
                        DeterminaLUBound(i, ref Lbound, ref Ubound);
                        n = Lbound + j;
                        if (n == evento) { return TrovaCategoria(general.IDX_TEMPO_DI_USCITA_PARTIZIONE) + "(" + CodificaDescrizioneEventi(i, j) + ")"; }
                    }
                }
                else if (i == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
                {
                    for (byte j = 0; j < general.MAX_NUM_PARTIZIONI; j++)
                    {
                        DeterminaLUBound(i, ref Lbound, ref Ubound);
                        n = Lbound + j;
                        if (n == evento) { return TrovaCategoria(general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(i, j) + ")"; }
                    }
                }
                else if (i == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
                {
                    for (byte j = 0; j < general.MAX_NUM_PARTIZIONI; j++)
                    {
                        DeterminaLUBound(i, ref Lbound, ref Ubound);
                        n = Lbound + j;
                        if (n == evento) { return TrovaCategoria(general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(i, j) + ")"; }
                    }
                }
                else if (i == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
                {
                    for (byte j = 0; j < general.MAX_NUM_PARTIZIONI; j++)
                    {
                        DeterminaLUBound(i, ref Lbound, ref Ubound);
                        n = Lbound + j;
                        if (n == evento) { return TrovaCategoria(general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(i, j) + ")"; }
                    }
                }
                else if (i == general.IDX_CAMPANELLO_PARTIZIONE)
                {
                    for (byte j = 0; j < general.MAX_NUM_PARTIZIONI; j++)
                    {
                        DeterminaLUBound(i, ref Lbound, ref Ubound);
                        n = Lbound + j;
                        if (n == evento) { return TrovaCategoria(general.IDX_CAMPANELLO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(i, j) + ")"; }
                    }
                }
                else if (i == general.IDX_FORZINS_PARTIZIONE)
                {
                    for (byte j = 0; j < general.MAX_NUM_PARTIZIONI; j++)
                    {
                        DeterminaLUBound(i, ref Lbound, ref Ubound);
                        n = Lbound + j;
                        if (n == evento) { return TrovaCategoria(general.IDX_FORZINS_PARTIZIONE) + "(" + CodificaDescrizioneEventi(i, j) + ")"; }
                    }
                }
                else if (i == general.IDX_MANCATO_INS_AREA)
                {
                    for (byte j = 0; j < general.MAX_NUM_PARTIZIONI; j++)
                    {
                        DeterminaLUBound(i, ref Lbound, ref Ubound);
                        n = Lbound + j;
                        if (n == evento) { return TrovaCategoria(general.IDX_MANCATO_INS_AREA) + "(" + CodificaDescrizioneEventi(i, j) + ")"; }
                    }
                }
                else if (i == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
                {
                    // User code recognition has MAX_NUM_CODICI offsets, so the length of its range
                    // is set by the code count rather than the partition count.
                    for (byte j = 0; j < general.MAX_NUM_CODICI; j++)
                    {
                        DeterminaLUBound(i, ref Lbound, ref Ubound);
                        n = Lbound + j;
                        if (n == evento) { return TrovaCategoria(general.IDX_RICONOSCIMENTO_CODICE_UTENTE) + "(" + CodificaDescrizioneEventi(i, j) + ")"; }
                    }
                }
                else if (i == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
                {
                    // Valid key recognition: one code per key index, up to MAX_NUM_CHIAVI.
                    for (byte j = 0; j < general.MAX_NUM_CHIAVI; j++)
                    {
                        DeterminaLUBound(i, ref Lbound, ref Ubound);
                        n = Lbound + j;
                        if (n == evento) { return TrovaCategoria(general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) + "(" + CodificaDescrizioneEventi(i, j) + ")"; }
                    }
                }
                else if (i == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
                {
                    // Recognition per keypad: one code per keypad index, up to MAX_NUM_TASTIERE.
                    for (byte j = 0; j < general.MAX_NUM_TASTIERE; j++)
                    {
                        DeterminaLUBound(i, ref Lbound, ref Ubound);
                        n = Lbound + j;
                        if (n == evento) { return TrovaCategoria(general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) + "(" + CodificaDescrizioneEventi(i, j) + ")"; }
                    }
                }
                else if (i == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                {
                    // Recognition per reader: offsets are bounded by MAX_NUM_PROXI.
                    for (byte j = 0; j < general.MAX_NUM_PROXI; j++)
                    {
                        DeterminaLUBound(i, ref Lbound, ref Ubound);
                        n = Lbound + j;
                        if (n == evento) { return TrovaCategoria(general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) + "(" + CodificaDescrizioneEventi(i, j) + ")"; }
                    }
                }
                else if (i == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
                {
                    for (byte j = 0; j < general.MAX_NUM_PARTIZIONI; j++)
                    {
                        DeterminaLUBound(i, ref Lbound, ref Ubound);
                        n = Lbound + j;
                        if (n == evento) { return TrovaCategoria(general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) + "(" + CodificaDescrizioneEventi(i, j) + ")"; }
                    }
                }
                else if (i == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                {
                    for (byte j = 0; j < general.MAX_NUM_PARTIZIONI; j++)
                    {
                        DeterminaLUBound(i, ref Lbound, ref Ubound);
                        n = Lbound + j;
                        if (n == evento) { return TrovaCategoria(general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) + "(" + CodificaDescrizioneEventi(i, j) + ")"; }
                    }
                }
                else if (i == general.IDX_TELEFONATA_FALLITA)
                {
                    // Failed call codes: one per entry, up to MAX_NUM_TELEFONO.
                    for (byte j = 0; j < general.MAX_NUM_TELEFONO; j++)
                    {
                        DeterminaLUBound(i, ref Lbound, ref Ubound);
                        n = Lbound + j;
                        if (n == evento) { return TrovaCategoria(general.IDX_TELEFONATA_FALLITA) + "(" + CodificaDescrizioneEventi(i, j) + ")"; }
                    }
                }
                else if (i == general.IDX_TIMER)
                {
                    // One code per timer, up to MAX_NUM_TIMERS.
                    for (byte j = 0; j < general.MAX_NUM_TIMERS; j++)
                    {
                        DeterminaLUBound(i, ref Lbound, ref Ubound);
                        n = Lbound + j;
                        if (n == evento) { return TrovaCategoria(general.IDX_TIMER) + "(" + CodificaDescrizioneEventi(i, j) + ")"; }
                    }
                }
                else if (i == general.IDX_TERMOSTATO_TASTIERA)
                {
                    // Keypad thermostat codes reuse the keypad count, giving the same number of
                    // offsets as keypad recognition.
                    for (byte j = 0; j < general.MAX_NUM_TASTIERE; j++)
                    {
                        DeterminaLUBound(i, ref Lbound, ref Ubound);
                        n = Lbound + j;
                        if (n == evento) { return TrovaCategoria(general.IDX_TERMOSTATO_TASTIERA) + "(" + CodificaDescrizioneEventi(i, j) + ")"; }
                    }
                }
                else if (i == general.IDX_SCENARIO)
                {
                    // Scenario codes take their slot count from MAX_NUM_MODI_INS.
                    for (byte j = 0; j < general.MAX_NUM_MODI_INS; j++)
                    {
                        DeterminaLUBound(i, ref Lbound, ref Ubound);
                        n = Lbound + j;
                        if (n == evento) { return TrovaCategoria(general.IDX_SCENARIO) + "(" + CodificaDescrizioneEventi(i, j) + ")"; }
                    }

                }
                else if (i == general.IDX_PROGRAMMABILE)
                {
                    // One code per entry, up to MAX_NUM_PROGRAMMABILE, with the item index passed
                    // straight to the description.
                    for (byte j = 0; j < general.MAX_NUM_PROGRAMMABILE; j++)
                    {
                        DeterminaLUBound(i, ref Lbound, ref Ubound);
                        n = Lbound + j;
                        if (n == evento) { return TrovaCategoria(general.IDX_PROGRAMMABILE) + "(" + CodificaDescrizioneEventi(i, j) + ")"; }
                    }
                }
                else if (i == general.IDX_SUPERTASTO)
                {
                    // The count here is the literal 3, so only offsets 0 to 2 are tested
                    // regardless of the Ubound this group reports.
                    for (byte j = 0; j < 3; j++)
                    {
                        DeterminaLUBound(i, ref Lbound, ref Ubound);
                        n = Lbound + j;
                        if (n == evento) { return TrovaCategoria(general.IDX_SUPERTASTO) + "(" + CodificaDescrizioneEventi(i, j) + ")"; }
                    }
                }
                else if (i == general.IDX_PANICO)
                {
                    // The count is the literal 15, so offsets 0 through 14 are tested.
                    for (byte j = 0; j < 15; j++)
                    {
                        DeterminaLUBound(i, ref Lbound, ref Ubound);
                        n = Lbound + j;
                        if (n == evento) { return TrovaCategoria(general.IDX_PANICO) + "(" + CodificaDescrizioneEventi(i, j) + ")"; }
                    }
                }
                else if (i == general.IDX_TEST_PERIODICI)
                {
                    // The count is the literal 4, so offsets 0 through 3 are tested. This group's
                    // Ubound also anchors the codes handled by the trailing branch below.
                    for (byte j = 0; j < 4; j++)
                    {
                        DeterminaLUBound(i, ref Lbound, ref Ubound);
                        n = Lbound + j;
                        if (n == evento) { return TrovaCategoria(general.IDX_TEST_PERIODICI) + "(" + CodificaDescrizioneEventi(i, j) + ")"; }
                    }
                }
                else
                {
                    // Offset into the trailing codes. It advances once per k, so it always equals
                    // k minus IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA.
                    byte j = 0;
                    // Every group index not handled above reports "100" instead of its own index
                    // when a code is matched here.
                    IDGruppoEvento = "100";
                    // Each group index without its own branch runs this same scan. These codes are
                    // therefore matched by whichever such index the outer loop reaches first, and
                    // the result is the same whichever one it is.
                    for (int k = general.IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA; k <= general.IDX_CONN_GPRS_PERSA; k++)
                    {
                        // Uses the periodic-test group's bounds, not those of i, so these codes
                        // begin right at that group's Ubound.
                        DeterminaLUBound(general.IDX_TEST_PERIODICI, ref Lbound, ref Ubound);
                        // Example: the first k gives Ubound + 0, the next gives Ubound + 1, and so
                        // on through IDX_CONN_GPRS_PERSA.
                        n = Ubound + j;
                        // No category prefix is added here. The whole label is the global string
                        // at id 500 + k, fetched through CercaStringa with 9830 and true as its
                        // other arguments.
                        if (n == evento) { return myLib.StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + k, true); }
                        // Advanced after the test, so the first k maps to offset 0.
                        j++;
                    }
                }
            }

            // Reached only when no group produced evento; IDGruppoEvento then holds the value from
            // the final outer pass.
            return stringa;
        }
    }
}
