/*
 * Finds the category of an event number by treating event numbers as one run of consecutive blocks
 * that starts at zero. The widths array gives each block's size, and the categories array gives
 * each block's category at the same index. The loop adds up widths until it reaches the block that
 * holds the number. Both arrays have 35 entries, so any change to one must be made at the same
 * position in the other, or later blocks will shift.
 */
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using myLib;
using System.Windows.Forms;

using System.Drawing.Drawing2D;
using Centrale5;
using Infragistics.Win.UltraWinChart;

using System.Net.NetworkInformation;
using DorraLia;
using Infragistics.Win.UltraWinListView;
using System.Security.Authentication;
using System.Security.Cryptography;

namespace Centrale5
{
    public partial class general
    {
        /// <summary>
        /// Returns the category index for IDEvento, or -1 when the number lies past the end of the
        /// last block.
        /// </summary>
        public static int TrovaCategoriaDaEvento(ushort IDEvento)
        {
            // Block sizes in event-number order; each block's start is the sum of all the widths
            // before it.
            int[] ampiezze = new int[]
            {
                MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING,
                MAX_NUM_ZONE,
                MAX_NUM_PARTIZIONI,
                MAX_NUM_PARTIZIONI,
                MAX_NUM_PARTIZIONI,
                MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING,
                MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING,
                MAX_NUM_PARTIZIONI,
                MAX_NUM_PARTIZIONI,
                MAX_NUM_PARTIZIONI,
                MAX_NUM_PARTIZIONI,
                MAX_NUM_PARTIZIONI,
                MAX_NUM_PARTIZIONI,
                MAX_NUM_PARTIZIONI,
                MAX_NUM_PARTIZIONI,
                MAX_NUM_PARTIZIONI,
                MAX_NUM_PARTIZIONI,
                MAX_NUM_PARTIZIONI,
                MAX_NUM_PARTIZIONI,
                MAX_NUM_PARTIZIONI,
                MAX_NUM_PARTIZIONI,
                MAX_NUM_CODICI,
                MAX_NUM_CHIAVI,
                MAX_NUM_TASTIERE,
                MAX_NUM_PROXI,
                MAX_NUM_PARTIZIONI,
                MAX_NUM_PARTIZIONI,
                MAX_NUM_TELEFONO,
                MAX_NUM_TIMERS,
                MAX_NUM_TASTIERE,
                MAX_NUM_MODI_INS,
                MAX_NUM_PROGRAMMABILE,
                3,
                15,
                4
            };

            // Category for each block, at the same index as its width in ampiezze.
            int[] categorie = new int[]
            {
                IDX_ALLARME_ZONA,
                IDX_SABOTAGGIO_TERMINALE,
                IDX_ALLARME_PARTIZIONE_INS_TOTALE,
                IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE,
                IDX_SABOTAGGIO_PARTIZIONE,
                IDX_ESCLUSIONE_ZONA,
                IDX_TEMPOREALE_ZONE,
                IDX_PARTIZIONE_NON_PRONTA_INS,
                IDX_RICHIESTA_INS_PARTIZIONE,
                IDX_RICHIESTA_INS_PARTIZIONE_STAY,
                IDX_INSERIMENTO_EFF_PART,
                IDX_INSERIMENTO_EFF_PART_STAY,
                IDX_DISARM_AREA,
                IDX_RESET_PARTIZIONE,
                IDX_TEMPO_DI_USCITA_PARTIZIONE,
                IDX_TEMPO_DI_INGRESSO_PARTIZIONE,
                IDX_TEMPO_DI_PREAVVISO_PARTIZIONE,
                IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE,
                IDX_CAMPANELLO_PARTIZIONE,
                IDX_FORZINS_PARTIZIONE,
                IDX_MANCATO_INS_AREA,
                IDX_RICONOSCIMENTO_CODICE_UTENTE,
                IDX_RICONOSCIMENTO_CHIAVE_VALIDA,
                IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA,
                IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE,
                IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE,
                IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE,
                IDX_TELEFONATA_FALLITA,
                IDX_TIMER,
                IDX_TERMOSTATO_TASTIERA,
                IDX_SCENARIO,
                IDX_PROGRAMMABILE,
                IDX_SUPERTASTO,
                IDX_PANICO,
                IDX_TEST_PERIODICI
            };

            // Stays -1 when no block matches, which is what the caller receives for an
            // out-of-range number.
            int categoria = -1;
            // Running end of the blocks seen so far, exclusive.
            int limite = 0;
            for (int i = 0; i < ampiezze.Length; i++)
            {
                // The block covers the half-open range from inizio to limite. With Z =
                // MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING, the second block spans Z up to Z +
                // MAX_NUM_ZONE.
                int inizio = limite;
                limite += ampiezze[i];
                // IDEvento = Z fails the first block, whose range ends before Z, and matches the
                // second, giving IDX_SABOTAGGIO_TERMINALE.
                if (IDEvento >= inizio && IDEvento < limite)
                {
                    categoria = categorie[i];
                    break;
                }
            }
            // The loop stops at the first matching block.
            return categoria;
        }
    }
}
