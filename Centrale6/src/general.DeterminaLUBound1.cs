/*
 * Maps an event-detail index to the lower and upper bounds of the sub-item range that goes with
 * it, and hands both back to the caller as shorts through ref parameters. Two methods hold the
 * same table. DeterminaLUBound1 covers every listed category, including the two MISCELANNEA ones,
 * while DeterminaLUBound1_NoMSC ends after IDX_TEST_PERIODICI. Each matched branch sets LBound to
 * 0 and sets UBound to a count constant, a sum of two constants, or a literal. No state is kept
 * between calls; the only shared inputs are the constants of the partial class general.
 */
using System;

namespace Centrale6
{
    public partial class general
    {

        #region Dettaglio dell'Evento

        #endregion

        /// <summary>
        /// Sets LBound and UBound for dettaglio. The checks are separate if statements, not an
        /// else-if chain, so every one is evaluated. If two IDX constants held the same value, the
        /// later block's assignment would be the one left in the ref parameters. When dettaglio
        /// matches none of them, nothing is written and the caller gets back exactly what it passed
        /// in, so a caller that presets both can tell an unmatched index from a matched one.
        /// </summary>
        public static void DeterminaLUBound1(int dettaglio, ref short LBound, ref short UBound)        
        {
            // Zone alarms span the plain zones plus the doubled ones. With, say, MAX_NUM_ZONE at
            // 64 and MAX_NUM_ZONE_DOUBLING at 32, UBound becomes 96. Convert.ToInt16 throws
            // OverflowException rather than truncating if the result falls outside the short
            // range.
            if(dettaglio == IDX_ALLARME_ZONA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);
            }

            // Terminal tamper uses MAX_NUM_ZONE alone, without the doubling term, so its range is
            // narrower than the zone-alarm range whenever MAX_NUM_ZONE_DOUBLING is positive.
            if (dettaglio == IDX_SABOTAGGIO_TERMINALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_ZONE);
            }

            // Partition-related indexes from here down to IDX_MANCATO_INS_AREA all get 0 to
            // MAX_NUM_PARTIZIONI_EVENTI, so changing that one constant moves all of them together.
            // The two zone checks in between are the exception.
            if (dettaglio == IDX_ALLARME_PARTIZIONE_INS_TOTALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI);
            }

            if (dettaglio == IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI);
            }

            if (dettaglio == IDX_SABOTAGGIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI);
            }

            // Zone exclusion and the real-time zone index reuse the zone-alarm sum, so all three
            // ranges stay the same length when either zone constant changes.
            if (dettaglio == IDX_ESCLUSIONE_ZONA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);
            }

            if (dettaglio == IDX_TEMPOREALE_ZONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);
            }

            if (dettaglio == IDX_PARTIZIONE_NON_PRONTA_INS)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI);
            }

            if (dettaglio == IDX_RICHIESTA_INS_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI);
            }

            if (dettaglio == IDX_RICHIESTA_INS_PARTIZIONE_STAY)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI);
            }
            
            if (dettaglio == IDX_INSERIMENTO_EFF_PART)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI);
            }

            if (dettaglio == IDX_INSERIMENTO_EFF_PART_STAY)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI);
            }
            
            if (dettaglio == IDX_DISARM_AREA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI);
            }

            if (dettaglio == IDX_RESET_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI);
            }

            if (dettaglio == IDX_TEMPO_DI_USCITA_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI);
            }

            if (dettaglio == IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI);
            }

            if (dettaglio == IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI);
            }

            if (dettaglio == IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI);
            }

            if (dettaglio == IDX_CAMPANELLO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI);
            }

            if (dettaglio == IDX_FORZINS_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI);
            }

            if (dettaglio == IDX_MANCATO_INS_AREA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI);
            }


            // Recognition events each read their own count constant: MAX_NUM_CODICI_EVENTI,
            // MAX_NUM_CHIAVI_EVENTI, MAX_NUM_TASTIERE_EVENTI and MAX_NUM_PROXI_EVENTI. None of
            // these is summed with anything.
            if (dettaglio == IDX_RICONOSCIMENTO_CODICE_UTENTE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_CODICI_EVENTI);
            }

            if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_CHIAVI_EVENTI);
            }

            if (dettaglio == IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_TASTIERE_EVENTI);
            }


            if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PROXI_EVENTI);
            }


            // The two recognition-on-partition indexes do not have a dedicated constant and fall
            // back to the partition count.
            if (dettaglio == IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI);
            }

            if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI);
            }

            // Failed calls, timers, thermostat, scenario and programmable indexes each take a
            // single dedicated constant, converted to short in the same way.
            if (dettaglio == IDX_TELEFONATA_FALLITA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_TELEFONO_EVENTI);
            }

            if (dettaglio == IDX_TIMER)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_TIMERS_EVENTI);
            }

            if (dettaglio == IDX_TERMOSTATO_TASTIERA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_TERMOSTATO_EVENTI);
            }

            if (dettaglio == IDX_SCENARIO)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_MODI_INS_EVENTI);
            }

            if (dettaglio == IDX_PROGRAMMABILE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PROGRAMMABILE_EVENTI);
            }

            // IDX_SUPERTASTO, IDX_PANICO and IDX_TEST_PERIODICI use literal upper bounds instead
            // of constants. They therefore follow no count defined elsewhere in the class, and
            // they have to be edited here, and again in DeterminaLUBound1_NoMSC, to change.
            if (dettaglio == IDX_SUPERTASTO)
            {
                LBound = 0;
                UBound = 3;
            }

            if (dettaglio == IDX_PANICO)
            {
                LBound = 0;
                UBound = 15;
            }

            if (dettaglio == IDX_TEST_PERIODICI)
            {
                LBound = 0;
                UBound = 4;
            }

            // These two MISCELANNEA checks are the only branches that DeterminaLUBound1_NoMSC
            // lacks. Their bounds come from MAX_NUM_EV_MISCELANNEA and
            // MAX_NUM_EV_MISCELANNEA_VIDEO.
            if (dettaglio == IDX_MISCELANNEA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_EV_MISCELANNEA);
            }

            if (dettaglio == IDX_MISCELANNEA_VIDEO)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_EV_MISCELANNEA_VIDEO);
            }
        }

        /// <summary>
        /// Same mapping as DeterminaLUBound1, branch for branch and constant for constant, except
        /// that the IDX_MISCELANNEA and IDX_MISCELANNEA_VIDEO checks are absent. For those two
        /// indexes, as for any unmatched one, LBound and UBound come back unchanged. The two bodies
        /// are separate copies, so a bound changed in one method must be changed in the other to
        /// keep them in step.
        /// </summary>
        public static void DeterminaLUBound1_NoMSC(int dettaglio, ref short LBound, ref short UBound)
        {
            // As in DeterminaLUBound1, zone alarm, zone exclusion and real-time zones use
            // MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING. The same OverflowException applies if that sum
            // goes past 32767.
            if (dettaglio == IDX_ALLARME_ZONA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);
            }

            // Terminal tamper again counts only MAX_NUM_ZONE, leaving out the doubling term.
            if (dettaglio == IDX_SABOTAGGIO_TERMINALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_ZONE);
            }

            // Partition alarms and tamper share MAX_NUM_PARTIZIONI_EVENTI with every
            // partition-based index below, up to IDX_MANCATO_INS_AREA.
            if (dettaglio == IDX_ALLARME_PARTIZIONE_INS_TOTALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI);
            }

            if (dettaglio == IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI);
            }

            if (dettaglio == IDX_SABOTAGGIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI);
            }

            // Zone exclusion and real-time zones sit among the partition checks but use the zone
            // sum, matching the first branch.
            if (dettaglio == IDX_ESCLUSIONE_ZONA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);
            }

            if (dettaglio == IDX_TEMPOREALE_ZONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);
            }

            // Arming requests, effective arming, disarm, reset, the three timing indexes,
            // overtime, chime, forced arming and failed arming all resolve to 0 to
            // MAX_NUM_PARTIZIONI_EVENTI.
            if (dettaglio == IDX_PARTIZIONE_NON_PRONTA_INS)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI);
            }

            if (dettaglio == IDX_RICHIESTA_INS_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI);
            }

            if (dettaglio == IDX_RICHIESTA_INS_PARTIZIONE_STAY)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI);
            }

            if (dettaglio == IDX_INSERIMENTO_EFF_PART)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI);
            }

            if (dettaglio == IDX_INSERIMENTO_EFF_PART_STAY)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI);
            }

            if (dettaglio == IDX_DISARM_AREA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI);
            }

            if (dettaglio == IDX_RESET_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI);
            }

            if (dettaglio == IDX_TEMPO_DI_USCITA_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI);
            }

            if (dettaglio == IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI);
            }

            if (dettaglio == IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI);
            }

            if (dettaglio == IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI);
            }

            if (dettaglio == IDX_CAMPANELLO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI);
            }

            if (dettaglio == IDX_FORZINS_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI);
            }

            if (dettaglio == IDX_MANCATO_INS_AREA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI);
            }


            // Each recognition index reads the same dedicated constant as in DeterminaLUBound1, so
            // a recognition range looks the same whichever method the caller uses.
            if (dettaglio == IDX_RICONOSCIMENTO_CODICE_UTENTE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_CODICI_EVENTI);
            }

            if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_CHIAVI_EVENTI);
            }

            if (dettaglio == IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_TASTIERE_EVENTI);
            }


            if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PROXI_EVENTI);
            }


            // Recognition on a partition uses the partition count, as in the other method.
            if (dettaglio == IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI);
            }

            if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI);
            }

            // Failed-call, timer, thermostat, scenario and programmable bounds repeat the
            // constants used in DeterminaLUBound1 exactly.
            if (dettaglio == IDX_TELEFONATA_FALLITA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_TELEFONO_EVENTI);
            }

            if (dettaglio == IDX_TIMER)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_TIMERS_EVENTI);
            }

            if (dettaglio == IDX_TERMOSTATO_TASTIERA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_TERMOSTATO_EVENTI);
            }

            if (dettaglio == IDX_SCENARIO)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_MODI_INS_EVENTI);
            }

            if (dettaglio == IDX_PROGRAMMABILE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PROGRAMMABILE_EVENTI);
            }

            // The literal bounds 3, 15 and 4 are duplicated from DeterminaLUBound1 and are not
            // tied to any constant.
            if (dettaglio == IDX_SUPERTASTO)
            {
                LBound = 0;
                UBound = 3;
            }

            if (dettaglio == IDX_PANICO)
            {
                LBound = 0;
                UBound = 15;
            }

            // IDX_TEST_PERIODICI is the final check here. Any index that DeterminaLUBound1 handles
            // after it gets no assignment from this method.
            if (dettaglio == IDX_TEST_PERIODICI)
            {
                LBound = 0;
                UBound = 4;
            }            
        }
    }
}
