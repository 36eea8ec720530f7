/*
 * Turns configuration bytes into display text and works out the index range to walk for each event
 * detail type. The text helpers either look up localized strings in the global string table, by a
 * group number and an offset of 100 plus the code, or read a timer description from tag memory.
 * __DeterminaLUBound maps a detail index to a lower and an upper bound, written back through ref
 * parameters. It leaves both untouched when the index matches no case. The methods keep no state
 * of their own and only read the global data and tag objects.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;

using System.Resources;
using Centrale5;
using globaldef;
using myLib;
using System.IO.Ports;

namespace Centrale5
{
    public partial class Living_Stampe : System.Windows.Forms.Form
    {

        /// <summary>
        /// Maps type codes 0, 1 and 2 to entries 100, 101 and 102 of string group 9428, so code 1
        /// yields entry 101.
        /// </summary>
        private string CodificaDescrizioneTipoAmpolla(byte TipoAmpolla)
        {
            switch (TipoAmpolla)
            {
                case 0:
                    return StringheFunct.CercaStringa(9428, _DatiGlobali.StringheGlobali, 100, true);
                case 1:
                    return StringheFunct.CercaStringa(9428, _DatiGlobali.StringheGlobali, 101, true);
                case 2:
                    return StringheFunct.CercaStringa(9428, _DatiGlobali.StringheGlobali, 102, true);
                // Any other code skips the lookup, so callers get empty text rather than an error.
                default:
                    return "";
            }
        }


        /// <summary>
        /// Nel momento in cui un'ampolla viene assegnata come tapparella, deve avere un riscontro 
        /// sia sul campo ampolla nel database, sia nel campo filtro ampolla nel tag telecamere. Viene seguita
        /// la seguente codifica:
        /// 
        ///     Bit 0-5     N ampolla (solo nel Tag telecamere)
        ///     Bit 6       1 = tipo apertura è "inerziale"
        ///     Bit 7       1 = Tipo apertura è "verticale"
        /// 
        /// </summary>
        private byte TapparellaInerziale(byte appo)
        {

            // The inertial bit is tested first, so a byte with both the inertial and the vertical
            // bit set returns 1, never 2.
            if (general.IsBitSet(appo, general.TAPP_INERZIALE))
            {
                return 1;
            }
            else if (general.IsBitSet(appo, general.TAPP_VERTICALE))
            {
                return 2;
            }

            // A byte with neither bit set gives 0.
            return 0;
        }

        /// <summary>
        /// Builds the text for a user menu entry from string group 9377 at offset 100 plus the
        /// code. The byte widens to int before the addition, so code 5 reads entry 105 and code 255
        /// reads entry 355 without wrapping.
        /// </summary>
        private string CodificaIngressoMenuUtente(byte MyAppo)
        {
            return StringheFunct.CercaStringa(9377, _DatiGlobali.StringheGlobali, 100 + MyAppo, true);
        }

        private string CodificaTimer(byte MyTimer)
        {
            // Timer 0 means no timer and prints a dash instead of reading the description table.
            if (MyTimer == 0)
                return "-";
            // Timer numbers are 1-based while the description array is 0-based, so timer 3 reads
            // timers[2].
            return _Tag_Ram.Descrizioni.timers[MyTimer - 1].descrizione;
        }

        /// <summary>
        /// Each known detail index sets LBound to 0 and sets an upper bound sized by the matching
        /// maximum count in general, such as zones, partitions, codes or keypads. The tests are
        /// separate ifs rather than an else-if chain, so every test runs, and if two constants ever
        /// share a value the later block's bounds win. An index that no test matches leaves both
        /// ref arguments as the caller passed them, so callers should preset meaningful values.
        /// </summary>
        private void __DeterminaLUBound(Int32 dettaglio, ref Int16 LBound, ref Int16 UBound)
        {
            if (dettaglio == general.IDX_ALLARME_ZONA)
            {
                LBound = 0;
                // Zone-based details (alarm, exclusion, real-time) span both the base zones and
                // the doubled zones, so the upper bound is the sum of the two maxima.
                // Convert.ToInt16 throws OverflowException if that sum does not fit in Int16.
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }

            if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
            {
                LBound = 0;
                // Terminal tamper uses only the base zone count, without the doubled zones.
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE);
            }

            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
            {
                LBound = 0;
                // All partition-scoped details, from arming requests to entry, exit and warning
                // times, share the range 0 to MAX_NUM_PARTIZIONI.
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }

            if (dettaglio == general.IDX_TEMPOREALE_ZONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }

            if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_DISARM_AREA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_RESET_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_MANCATO_INS_AREA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
            {
                LBound = 0;
                // Code and key recognition are bounded by the number of user codes and of keys.
                // The keypad, reader and partition variants below use the count of the device or
                // partition they refer to.
                UBound = Convert.ToInt16(general.MAX_NUM_CODICI);
            }

            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_CHIAVI);
            }

            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }

            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PROXI);
            }

            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_TELEFONATA_FALLITA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_TELEFONO);
            }

            if (dettaglio == general.IDX_TIMER)
            {
                LBound = 0;
                // The timer range runs from 0 to MAX_NUM_TIMERS, matching CodificaTimer, which
                // treats 0 as no timer.
                UBound = Convert.ToInt16(general.MAX_NUM_TIMERS);
            }

            if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }

            if (dettaglio == general.IDX_SCENARIO)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_MODI_INS);
            }

            if (dettaglio == general.IDX_PROGRAMMABILE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PROGRAMMABILE);
            }

            if (dettaglio == general.IDX_SUPERTASTO)
            {
                LBound = 0;
                // Super-key, panic and periodic-test details use fixed upper bounds of 3, 15 and 4
                // rather than a maximum from general.
                UBound = 3;
            }

            if (dettaglio == general.IDX_PANICO)
            {
                LBound = 0;
                UBound = 15;
            }

            if (dettaglio == general.IDX_TEST_PERIODICI)
            {
                LBound = 0;
                UBound = 4;
            }

            // This is a greater-than test, not an equality, so every detail index above the
            // periodic-test one shares this range rather than just a single value.
            if (dettaglio > general.IDX_TEST_PERIODICI)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_EVENTI_LIBERI - 14);
            }

        }

    }
}
