/*
 * Maps an event-detail index to an index range, returning both ends through ref short parameters.
 * Each method runs a flat chain of independent if tests against the IDX_ constants. On a match it
 * sets LBound to 0 and UBound to a count taken from a MAX_NUM_ constant or a literal. When nothing
 * matches, neither parameter is written, so callers get back whatever values they passed in.
 * DeterminaLUBound1_NoMSC repeats the same mapping without the two miscellanea cases.
 */
using System;
using System.Security.Cryptography;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Centrale5
{
    public partial class general
    {
        /// <summary>
        /// Every test is a separate if rather than else-if, so all of them run on each call; if two
        /// IDX_ constants shared a value, the later line would win. Because LBound and UBound are
        /// ref, the caller must initialise them, and those values survive any index not listed
        /// here, such as an unknown or negative one.
        /// </summary>
        public static void DeterminaLUBound1(int dettaglio, ref short LBound, ref short UBound)
        {
            // Zone alarm, IDX_ESCLUSIONE_ZONA and IDX_TEMPOREALE_ZONE use the sum MAX_NUM_ZONE +
            // MAX_NUM_ZONE_DOUBLING, while IDX_SABOTAGGIO_TERMINALE on the next line uses
            // MAX_NUM_ZONE alone. Convert.ToInt16 throws OverflowException if the value falls
            // outside the short range rather than wrapping.
            if (dettaglio == IDX_ALLARME_ZONA) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING); }
            if (dettaglio == IDX_SABOTAGGIO_TERMINALE) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_ZONE); }
            // Most of the tests from here through IDX_MANCATO_INS_AREA share
            // MAX_NUM_PARTIZIONI_EVENTI, so changing that constant resizes all of these ranges
            // together. The exceptions are IDX_ESCLUSIONE_ZONA and IDX_TEMPOREALE_ZONE, which use
            // the zone sum.
            if (dettaglio == IDX_ALLARME_PARTIZIONE_INS_TOTALE) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI); }
            if (dettaglio == IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI); }
            if (dettaglio == IDX_SABOTAGGIO_PARTIZIONE) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI); }
            if (dettaglio == IDX_ESCLUSIONE_ZONA) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING); }
            if (dettaglio == IDX_TEMPOREALE_ZONE) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING); }
            if (dettaglio == IDX_PARTIZIONE_NON_PRONTA_INS) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI); }
            if (dettaglio == IDX_RICHIESTA_INS_PARTIZIONE) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI); }
            if (dettaglio == IDX_RICHIESTA_INS_PARTIZIONE_STAY) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI); }
            if (dettaglio == IDX_INSERIMENTO_EFF_PART) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI); }
            if (dettaglio == IDX_INSERIMENTO_EFF_PART_STAY) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI); }
            if (dettaglio == IDX_DISARM_AREA) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI); }
            if (dettaglio == IDX_RESET_PARTIZIONE) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI); }
            if (dettaglio == IDX_TEMPO_DI_USCITA_PARTIZIONE) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI); }
            if (dettaglio == IDX_TEMPO_DI_INGRESSO_PARTIZIONE) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI); }
            if (dettaglio == IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI); }
            if (dettaglio == IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI); }
            if (dettaglio == IDX_CAMPANELLO_PARTIZIONE) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI); }
            if (dettaglio == IDX_FORZINS_PARTIZIONE) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI); }
            if (dettaglio == IDX_MANCATO_INS_AREA) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI); }
            // These recognition cases each take their own MAX_NUM_*_EVENTI limit. The exceptions
            // are IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE and
            // IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE, which use MAX_NUM_PARTIZIONI_EVENTI.
            if (dettaglio == IDX_RICONOSCIMENTO_CODICE_UTENTE) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_CODICI_EVENTI); }
            if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_VALIDA) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_CHIAVI_EVENTI); }
            if (dettaglio == IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_TASTIERE_EVENTI); }
            if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_PROXI_EVENTI); }
            if (dettaglio == IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI); }
            if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI); }
            // Each of these indexes has a dedicated limit constant, so it can be resized without
            // touching the zone or partition ranges.
            if (dettaglio == IDX_TELEFONATA_FALLITA) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_TELEFONO_EVENTI); }
            if (dettaglio == IDX_TIMER) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_TIMERS_EVENTI); }
            if (dettaglio == IDX_TERMOSTATO_TASTIERA) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_TERMOSTATO_EVENTI); }
            if (dettaglio == IDX_SCENARIO) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_MODI_INS_EVENTI); }
            if (dettaglio == IDX_PROGRAMMABILE) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_PROGRAMMABILE_EVENTI); }
            // IDX_SUPERTASTO and IDX_PANICO use fixed literals rather than constants, so they
            // don't follow changes to any MAX_NUM_ value: UBound becomes 3 here and 15 for
            // IDX_PANICO.
            if (dettaglio == IDX_SUPERTASTO) { LBound = 0; UBound = System.Convert.ToInt16(3); }
            if (dettaglio == IDX_PANICO) { LBound = 0; UBound = System.Convert.ToInt16(15); }
            // The expression 3+1 is folded at compile time, so UBound is 4, exactly as if the
            // literal 4 were written.
            if (dettaglio == IDX_TEST_PERIODICI) { LBound = 0; UBound = System.Convert.ToInt16(3+1); }
            // These two miscellanea cases appear only in this method and not in
            // DeterminaLUBound1_NoMSC, so a caller that needs bounds for them must use
            // DeterminaLUBound1.
            if (dettaglio == IDX_MISCELANNEA) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_EV_MISCELANNEA); }
            if (dettaglio == IDX_MISCELANNEA_VIDEO) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_EV_MISCELANNEA_VIDEO); }
        }

        /// <summary>
        /// Same chain as DeterminaLUBound1 minus IDX_MISCELANNEA and IDX_MISCELANNEA_VIDEO, so for
        /// those two indexes the ref parameters keep the caller's values. Each mapping is written
        /// out separately in both methods, so a bound changed in one must also be changed in the
        /// other to keep them consistent.
        /// </summary>
        public static void DeterminaLUBound1_NoMSC(int dettaglio, ref short LBound, ref short UBound)
        {
            // The zone bounds match DeterminaLUBound1: the zone sum for alarm, exclusion and
            // real-time cases, and MAX_NUM_ZONE alone for IDX_SABOTAGGIO_TERMINALE.
            if (dettaglio == IDX_ALLARME_ZONA) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING); }
            if (dettaglio == IDX_SABOTAGGIO_TERMINALE) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_ZONE); }
            if (dettaglio == IDX_ALLARME_PARTIZIONE_INS_TOTALE) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI); }
            if (dettaglio == IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI); }
            if (dettaglio == IDX_SABOTAGGIO_PARTIZIONE) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI); }
            if (dettaglio == IDX_ESCLUSIONE_ZONA) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING); }
            if (dettaglio == IDX_TEMPOREALE_ZONE) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING); }
            if (dettaglio == IDX_PARTIZIONE_NON_PRONTA_INS) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI); }
            if (dettaglio == IDX_RICHIESTA_INS_PARTIZIONE) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI); }
            if (dettaglio == IDX_RICHIESTA_INS_PARTIZIONE_STAY) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI); }
            if (dettaglio == IDX_INSERIMENTO_EFF_PART) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI); }
            if (dettaglio == IDX_INSERIMENTO_EFF_PART_STAY) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI); }
            if (dettaglio == IDX_DISARM_AREA) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI); }
            if (dettaglio == IDX_RESET_PARTIZIONE) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI); }
            if (dettaglio == IDX_TEMPO_DI_USCITA_PARTIZIONE) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI); }
            if (dettaglio == IDX_TEMPO_DI_INGRESSO_PARTIZIONE) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI); }
            if (dettaglio == IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI); }
            if (dettaglio == IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI); }
            if (dettaglio == IDX_CAMPANELLO_PARTIZIONE) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI); }
            if (dettaglio == IDX_FORZINS_PARTIZIONE) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI); }
            if (dettaglio == IDX_MANCATO_INS_AREA) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI); }
            if (dettaglio == IDX_RICONOSCIMENTO_CODICE_UTENTE) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_CODICI_EVENTI); }
            if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_VALIDA) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_CHIAVI_EVENTI); }
            if (dettaglio == IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_TASTIERE_EVENTI); }
            if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_PROXI_EVENTI); }
            if (dettaglio == IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI); }
            if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_PARTIZIONI_EVENTI); }
            if (dettaglio == IDX_TELEFONATA_FALLITA) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_TELEFONO_EVENTI); }
            if (dettaglio == IDX_TIMER) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_TIMERS_EVENTI); }
            if (dettaglio == IDX_TERMOSTATO_TASTIERA) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_TERMOSTATO_EVENTI); }
            if (dettaglio == IDX_SCENARIO) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_MODI_INS_EVENTI); }
            if (dettaglio == IDX_PROGRAMMABILE) { LBound = 0; UBound = System.Convert.ToInt16(MAX_NUM_PROGRAMMABILE_EVENTI); }
            // These literal bounds are identical to DeterminaLUBound1: 3 for IDX_SUPERTASTO, 15
            // for IDX_PANICO and 3 + 1 = 4 for IDX_TEST_PERIODICI.
            if (dettaglio == IDX_SUPERTASTO) { LBound = 0; UBound = System.Convert.ToInt16(3); }
            if (dettaglio == IDX_PANICO) { LBound = 0; UBound = System.Convert.ToInt16(15); }
            // This is the final test, and no fallback follows it, so an unmatched index returns
            // with LBound and UBound unchanged.
            if (dettaglio == IDX_TEST_PERIODICI) { LBound = 0; UBound = System.Convert.ToInt16(3 + 1); }
        }
    }
}
