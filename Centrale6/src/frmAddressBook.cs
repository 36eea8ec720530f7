/*
 * Lets the user tick, in a grid of address-book slots, which recipients one or more email event
 * entries should notify, and edit each slot's name and email. On Load, StructToForm copies the
 * address book into the grid and ticks row x when bit x of the chosen entry's Address mask is set;
 * _AttRip picks the EMailA or EMailR table and _SelIndex the entry. Each Add button first copies
 * names and emails back with FormToStruct, rebuilds the mask from ticked rows that have an email,
 * and writes it to one entry, to every selected entry, or to the selected entries of the _dett
 * category, then closes. Every close copies names and emails back again, while the remaining
 * private methods map detail indexes to item ranges or labels and masks to email lists.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using myLib;
using Infragistics.Win.UltraWinGrid;

namespace Centrale6
{
    public partial class frmAddressBook : Form
    {

        /// <summary>
        /// Shared RAM image whose SmartLan address book and EMailA/EMailR event tables this form
        /// reads and writes; its Descrizioni arrays also supply the labels returned by
        /// CodificaDescrizioneEventi.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Supplies StringheGlobali, the string table passed to every CercaStringa lookup in
        /// ImpostaLingua and CodificaDescrizioneEventi.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Chooses the event table: exactly "0" selects EMailA, and any other value, including the
        /// empty default, selects EMailR, in StructToForm and in all three Add handlers alike.
        /// </summary>
        private string _AttRip = "";
        /// <summary>
        /// Index of the EMailA or EMailR entry whose mask StructToForm displays and btnAdd_Click
        /// overwrites; the other two Add handlers do not read it.
        /// </summary>
        private int _SelIndex;
        /// <summary>
        /// Detail index naming the event category that btnAddPage_Click spreads the mask over; it
        /// also decides whether that handler makes its extra pass over doubled zones.
        /// </summary>
        private int _dett;

        /// <summary>
        /// Returns through the ref parameters the per-category item range for a detail index:
        /// LBound is 0 in every case and UBound is the number of items in that category, read as an
        /// exclusive upper end. Each case is a separate if rather than else-if, so a detail
        /// matching no case leaves both ref arguments exactly as the caller passed them. Most
        /// categories are sized by a MAX_NUM constant from general; the super-key, panic and
        /// periodic-test details use literal counts instead.
        /// </summary>
        private void DeterminaLUBound(int dettaglio, ref Int16 LBound, ref Int16 UBound)
        {
            //ALARM_RAM_ZONE = 0
            if (dettaglio == general.IDX_ALLARME_ZONA)
            {
                LBound = 0;
                // Zone ranges cover base zones followed by doubled zones: with, say, 8 zones and 8
                // doubled ones, UBound is 16 and items 0 to 15 belong to this detail.
                // Convert.ToInt16 throws OverflowException if such a sum ever exceeds 32767.
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            //TAMP_RAM_L = 1
            if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
            {
                LBound = 0;
                // Terminal tamper counts only base zones, so with the same 8 zones UBound is 8 and
                // no doubled zone gets an item here.
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE);
            }
            //ALLARM_RAM_A = 2
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
            {
                LBound = 0;
                // Partition-based details are sized by MAX_NUM_PARTIZIONI alone; every later
                // partition case repeats this same bound unchanged.
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            //ALLARM_RAM_P = 3
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            //TAMPER_RAM_A = 4
            if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            //EVOLUTI_RAM_LOGICHE_ESCLUSE = 5
            if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
            {
                LBound = 0;
                // Zone exclusion uses the same base-plus-doubled count as zone alarms; these two
                // are also the details for which btnAddPage_Click makes a second pass over
                // doubled-zone entries.
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            //EVOLUTI_RAM_LOGICHE_TEMP_REALE = 6
            if (dettaglio == general.IDX_TEMPOREALE_ZONE)
            {
                LBound = 0;
                // Real-time zone state is sized like zone alarms, base plus doubled zones, so the
                // example again gives items 0 to 15.
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            //EVOLUTI_RAM_AREE_NON_PRONTE_INS = 7
            if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            //EVOLUTI_RAM_NODI_RICH_INS_A = 8
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            //EVOLUTI_RAM_NODI_RICH_INS_P = 9
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            //EVOLUTI_RAM_NODI_INS_A = 10
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            //EVOLUTI_RAM_NODI_INS_P = 11
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            //EVOLUTI_RAM_DISARMED = 12
            if (dettaglio == general.IDX_DISARM_AREA)
            {
                // Disarm is partition-sized too; CodificaDescrizioneEventi has no branch of its
                // own for this detail, so its items get the shared fallback label.
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            //EVOLUTI_RAM_AREE_CON_RESET = 13
            if (dettaglio == general.IDX_RESET_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            //EVOLUTI_RAM_AREE_EXIT = 14
            if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            //EVOLUTI_RAM_AREE_ENTRY = 15
            if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            //EVOLUTI_RAM_AREE_PREALARM = 16
            if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            //EVOLUTI_RAM_AREE_AUX = 17
            if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            //EVOLUTI_RAM_AREE_DORM = 18
            if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            //EVOLUTI_RAM_AREE_FORZINS = 19
            if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            //EVOLUTI_RAM_MANCATO_INS_A = 20
            if (dettaglio == general.IDX_MANCATO_INS_AREA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            //EVOLUTI_RAM_RICON_CODICE = 21
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
            {
                LBound = 0;
                // Recognition details switch to their own pools: user codes here, then keys,
                // keypads and readers, each sized by its own maximum rather than by partitions.
                UBound = Convert.ToInt16(general.MAX_NUM_CODICI);
            }
            //EVOLUTI_RAM_RICON_CHIAVE = 22
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_CHIAVI);
            }
            //EVOLUTI_RAM_RICON_TASTIERA = 23
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
            {
                LBound = 0;
                // Keypad code recognition is sized by the keypad count, the same bound the keypad
                // thermostat detail uses further down.
                UBound = Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }
            //EVOLUTI_RAM_RICON_PROXY = 24
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
            {
                LBound = 0;
                // Reader recognition uses the MAX_NUM_PROXI pool, which matches the proxi
                // description array CodificaDescrizioneEventi indexes for this detail.
                UBound = Convert.ToInt16(general.MAX_NUM_PROXI);
            }
            //EVOLUTI_RAM_RICON_AREE_CODICE = 25
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            //EVOLUTI_RAM_RICON_AREE_CHIAVE = 26
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            //EVOLUTI_RAM_TELE = 27
            if (dettaglio == general.IDX_TELEFONATA_FALLITA)
            {
                LBound = 0;
                // Failed-call items follow the phone-number count, one item per configured number,
                // indexed from 0.
                UBound = Convert.ToInt16(general.MAX_NUM_TELEFONO);
            }
            //EVOLUTI_RAM_TIMER = 28
            if (dettaglio == general.IDX_TIMER)
            {
                LBound = 0;
                // Timer items follow the MAX_NUM_TIMERS count, and CodificaDescrizioneEventi
                // labels them from the timers description array.
                UBound = Convert.ToInt16(general.MAX_NUM_TIMERS);
            }
            //EVOLUTI_RAM_TERMOSTATO = 29
            if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
            {
                LBound = 0;
                // The keypad thermostat reuses MAX_NUM_TASTIERE, so it has as many items as keypad
                // code recognition.
                UBound = Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }
            //EVOLUTI_RAM_SCENARIO = 30
            if (dettaglio == general.IDX_SCENARIO)
            {
                LBound = 0;
                // Scenario items are counted by MAX_NUM_MODI_INS, the number of insertion modes,
                // not by a scenario-specific constant.
                UBound = Convert.ToInt16(general.MAX_NUM_MODI_INS);
            }
            //EVOLUTI_RAM_PROGRAMMABILE = 31
            if (dettaglio == general.IDX_PROGRAMMABILE)
            {
                LBound = 0;
                // Programmable items follow MAX_NUM_PROGRAMMABILE; the three literal-sized details
                // come right after this one.
                UBound = Convert.ToInt16(general.MAX_NUM_PROGRAMMABILE);
            }
            //EVOLUTI_RAM_SUPERTASTO = 32
            if (dettaglio == general.IDX_SUPERTASTO)
            {
                LBound = 0;
                // Super-key items use a literal count of 3, so indexes 0 to 2 are valid;
                // CodificaDescrizioneEventi numbers their labels 001 to 003.
                UBound = 3;
            }
            //EVOLUTI_RAM_PANICO = 33
            if (dettaglio == general.IDX_PANICO)
            {
                LBound = 0;
                // Panic uses a literal 15; CodificaDescrizioneEventi labels index i with entry 125
                // + (i + 1) of table 9150, so indexes 0 to 14 map to entries 126 to 140.
                UBound = 15;
            }
            //EVOLUTI_RAM_TEST_PERIODICI = 34
            if (dettaglio == general.IDX_TEST_PERIODICI)
            {
                LBound = 0;
                // Periodic tests take a literal 4 items, indexes 0 to 3.
                UBound = 4;
            }
            //EVOLUTI_RAM_TEST_PERIODICI + 1 = 35
            if (dettaglio == (general.IDX_TEST_PERIODICI + 1))
            {
                LBound = 0;
                // The detail one past periodic tests has no IDX constant of its own and is matched
                // arithmetically; its count is MAX_NUM_EVENTI_LIBERI less 9, so with, say, 32 free
                // events UBound is 23.
                UBound = Convert.ToInt16(general.MAX_NUM_EVENTI_LIBERI - 9); // 9 eventi riservati ai test
            }
        }

        /// <summary>
        /// Returns the absolute position of a detail's items in one flat sequence where all
        /// categories lie end to end in detail order. Each case's LBound repeats the previous
        /// case's UBound sum and its UBound adds that category's size, so ranges are half-open,
        /// adjacent and never overlap. The added size equals the UBound DeterminaLUBound reports
        /// for the same detail, except in the last case, which adds the full MAX_NUM_EVENTI_LIBERI.
        /// An unmatched detail leaves both ref arguments untouched, as in DeterminaLUBound.
        /// </summary>
        private void DeterminaLUBound1(int dettaglio, ref Int16 LBound, ref Int16 UBound)
        {
            //ALARM_RAM_ZONE = 0
            if (dettaglio == general.IDX_ALLARME_ZONA)
            {
                LBound = 0;
                // Zone alarms open the sequence at 0; with, say, 8 zones and 8 doubled ones they
                // fill positions 0 to 15, and that running total is where the next range begins.
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            //TAMP_RAM_L = 1
            if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
            {
                // Terminal tamper starts where zone alarms end, at 16 in the example.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
                // Its size is base zones only, so in the example it ends before 16 + 8 = 24.
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE);
            }
            //ALLARM_RAM_A = 2
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
            {
                // Partition blocks begin after both zone blocks, two base-zone counts plus one
                // doubled count in; with, say, 4 partitions, total-insert alarms take positions 24
                // to 27.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI);
            }
            //ALLARM_RAM_P = 3
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
            {
                // Perimeter-insert alarms follow at 28 to 31 in the example, one partition block
                // further on.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            //TAMPER_RAM_A = 4
            if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
            {
                // Partition tamper takes the third partition block, 32 to 35 in the example.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            //EVOLUTI_RAM_LOGICHE_ESCLUSE = 5
            if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
            {
                // Zone exclusion starts after three partition blocks, at 2 base-zone counts + 1
                // doubled count + 3 partition counts, which is 36 in the example.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                // It reserves base plus doubled zones again, so in the example it ends before 52.
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            //EVOLUTI_RAM_LOGICHE_TEMP_REALE = 6
            if (dettaglio == general.IDX_TEMPOREALE_ZONE)
            {
                // Real-time zones take the next base-plus-doubled block, 52 up to 68 in the
                // example.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            //EVOLUTI_RAM_AREE_NON_PRONTE_INS = 7
            if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
            {
                // From here a run of partition blocks follows, each adding one MAX_NUM_PARTIZIONI;
                // not-ready-to-insert partitions take 68 to 71 in the example.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI);
            }
            //EVOLUTI_RAM_NODI_RICH_INS_A = 8
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
            {
                // Insertion requests take the next partition block, 72 to 75 in the example; each
                // following partition case moves on by 4.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            //EVOLUTI_RAM_NODI_RICH_INS_P = 9
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            //EVOLUTI_RAM_NODI_INS_A = 10
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            //EVOLUTI_RAM_NODI_INS_P = 11
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            //EVOLUTI_RAM_DISARMED = 12
            if (dettaglio == general.IDX_DISARM_AREA)
            {
                // Disarm lands at 88 to 91 in the example, five partition blocks after the
                // not-ready block began.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            //EVOLUTI_RAM_AREE_CON_RESET = 13
            if (dettaglio == general.IDX_RESET_PARTIZIONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            //EVOLUTI_RAM_AREE_EXIT = 14
            if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            //EVOLUTI_RAM_AREE_ENTRY = 15
            if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            //EVOLUTI_RAM_AREE_PREALARM = 16
            if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            //EVOLUTI_RAM_AREE_AUX = 17
            if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            //EVOLUTI_RAM_AREE_DORM = 18
            if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            //EVOLUTI_RAM_AREE_FORZINS = 19
            if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            //EVOLUTI_RAM_MANCATO_INS_A = 20
            if (dettaglio == general.IDX_MANCATO_INS_AREA)
            {
                // Missed insertion closes the partition run, at 120 to 123 in the example.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            //EVOLUTI_RAM_RICON_CODICE = 21
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
            {
                // Recognition pools start after the last partition block, at 124 in the example.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                // The code pool replaces the partition count: this range adds MAX_NUM_CODICI, so
                // with, say, 32 codes it spans 124 to 155.
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI);
            }
            //EVOLUTI_RAM_RICON_CHIAVE = 22
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
            {
                // Key recognition begins where codes end and adds MAX_NUM_CHIAVI.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI);
            }
            //EVOLUTI_RAM_RICON_TASTIERA = 23
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
            {
                // Keypad recognition follows codes and keys and adds MAX_NUM_TASTIERE.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE);
            }
            //EVOLUTI_RAM_RICON_PROXY = 24
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
            {
                // Reader recognition follows the keypad pool and adds MAX_NUM_PROXI.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI);
            }
            //EVOLUTI_RAM_RICON_AREE_CODICE = 25
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
            {
                // Partition-sized ranges resume after the four recognition pools:
                // code-on-partition here, then key-on-partition right after.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI);
            }
            //EVOLUTI_RAM_RICON_AREE_CHIAVE = 26
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
            {
                // Key-on-partition starts one partition block past code-on-partition.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            //EVOLUTI_RAM_TELE = 27
            if (dettaglio == general.IDX_TELEFONATA_FALLITA)
            {
                // Failed calls follow both per-partition recognition blocks and add
                // MAX_NUM_TELEFONO.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO);
            }
            //EVOLUTI_RAM_TIMER = 28
            if (dettaglio == general.IDX_TIMER)
            {
                // Timers follow the phone block and add MAX_NUM_TIMERS.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS);
            }
            //EVOLUTI_RAM_TERMOSTATO = 29
            if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
            {
                // The thermostat block adds MAX_NUM_TASTIERE, the second keypad-sized block in the
                // sequence.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE);
            }
            //EVOLUTI_RAM_SCENARIO = 30
            if (dettaglio == general.IDX_SCENARIO)
            {
                // Scenarios follow the thermostat block and add MAX_NUM_MODI_INS.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS);
            }
            //EVOLUTI_RAM_PROGRAMMABILE = 31
            if (dettaglio == general.IDX_PROGRAMMABILE)
            {
                // Programmables follow the scenario block and add MAX_NUM_PROGRAMMABILE.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE);
            }
            //EVOLUTI_RAM_SUPERTASTO = 32
            if (dettaglio == general.IDX_SUPERTASTO)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE);
                // Super keys take the literal 3 positions after the programmables.
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE + 3);
            }
            //EVOLUTI_RAM_PANICO = 33
            if (dettaglio == general.IDX_PANICO)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE + 3);
                // Panic adds its literal 15 on top of the super-key block.
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE + 3 + 15);
            }
            //EVOLUTI_RAM_TEST_PERIODICI = 34
            if (dettaglio == general.IDX_TEST_PERIODICI)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE + 3 + 15);
                // Periodic tests add 4 after the panic block.
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE + 3 + 15 + 4);
            }
            //EVOLUTI_RAM_TEST_PERIODICI + 1 = 35
            if (dettaglio == (general.IDX_TEST_PERIODICI + 1))
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE + 3 + 15 + 4);
                // The last range runs from the end of the test block for MAX_NUM_EVENTI_LIBERI
                // positions.
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE + 3 + 15 + 4 + general.MAX_NUM_EVENTI_LIBERI);
            }
        }

        /// <summary>
        /// Returns the label of item i of the given detail by reading the description array for
        /// that category: logici for zone details, aree for partition details, and codici, chiavi,
        /// tastiere, proxi, telefono or timers for the recognition, call and timer details. i
        /// indexes the category's own array from 0, so it pairs with the 0-based ranges of
        /// DeterminaLUBound, not with the flat positions of DeterminaLUBound1. Zone labels are
        /// trimmed; all other array labels are returned as stored.
        /// </summary>
        private string CodificaDescrizioneEventi(int dettaglio, int i)
        {

            // Branches are tested in order and each returns; a detail with no branch, such as
            // real-time zones, disarm, forced or missed insertion, thermostat, scenario,
            // programmable or the test details, falls through to the final return and gets entry
            // 125 + (i + 1) of table 9150, e.g. 126 for i = 0. The try wraps everything, so an
            // index past an array end or a null description yields an empty string.
            try
            {
                //ALARM_RAM_ZONE = 0
                if (dettaglio == general.IDX_ALLARME_ZONA)
                {
                    // Trim on a null description throws, and the catch then turns that into an
                    // empty label.
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                }


                //TAMP_RAM_L = 1
                if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
                {
                    // Terminal tamper reads the same logici array as zone alarms, so a zone and
                    // its tamper item share one label.
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                }


                //ALLARM_RAM_A = 2
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
                {
                    // All partition details from here on index the same aree array, so a
                    // partition's label is identical across its alarm, tamper, insertion and
                    // timing details.
                    return _ram.Descrizioni.aree[i].descrizione;
                }


                //ALLARM_RAM_P = 3
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }


                //TAMPER_RAM_A = 4
                if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }


                //EVOLUTI_RAM_LOGICHE_ESCLUSE = 5
                if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
                {
                    // Zone exclusion also reads logici; i beyond the base zones reaches
                    // doubled-zone descriptions only if the array is that long, otherwise the
                    // catch returns an empty label.
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                }


                //EVOLUTI_RAM_AREE_NON_PRONTE_INS = 7
                if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }


                //EVOLUTI_RAM_NODI_RICH_INS_A = 8
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }


                //EVOLUTI_RAM_NODI_RICH_INS_P = 9
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }


                //EVOLUTI_RAM_NODI_INS_A = 10
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }


                //EVOLUTI_RAM_NODI_INS_P = 11
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }


                //EVOLUTI_RAM_AREE_CON_RESET = 13
                if (dettaglio == general.IDX_RESET_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }


                //EVOLUTI_RAM_AREE_EXIT = 14
                if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }


                //EVOLUTI_RAM_AREE_ENTRY = 15
                if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }


                //EVOLUTI_RAM_AREE_PREALARM = 16
                if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }


                //EVOLUTI_RAM_AREE_AUX = 17
                if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }


                //EVOLUTI_RAM_AREE_DORM = 18
                if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }


                //EVOLUTI_RAM_RICON_CODICE = 21
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
                {
                    // User-code recognition labels come from the codici array, indexed by code
                    // number.
                    return _ram.Descrizioni.codici[i].descrizione;
                }

                //EVOLUTI_RAM_RICON_CHIAVE = 22
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
                {
                    // Key recognition labels come from the chiavi array, indexed by key number.
                    return _ram.Descrizioni.chiavi[i].descrizione;
                }


                //EVOLUTI_RAM_RICON_TASTIERA = 23
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
                {
                    // Keypad recognition labels come from the tastiere array, indexed by keypad
                    // number.
                    return _ram.Descrizioni.tastiere[i].descrizione;
                }


                //EVOLUTI_RAM_RICON_PROXY = 24
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                {
                    // Reader recognition labels come from the proxi array, indexed by reader
                    // number.
                    return _ram.Descrizioni.proxi[i].descrizione;
                }


                //EVOLUTI_RAM_RICON_AREE_CODICE = 25
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
                {
                    // Code-on-partition and key-on-partition details are labelled by partition,
                    // not by the code or key involved.
                    return _ram.Descrizioni.aree[i].descrizione;
                }


                //EVOLUTI_RAM_RICON_AREE_CHIAVE = 26
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }


                //EVOLUTI_RAM_TELE = 27
                if (dettaglio == general.IDX_TELEFONATA_FALLITA)
                {
                    // Failed-call labels come from the telefono array, indexed by phone number
                    // slot.
                    return _ram.Descrizioni.telefono[i].descrizione;
                }


                //EVOLUTI_RAM_TIMER = 28
                if (dettaglio == general.IDX_TIMER)
                {
                    // Timer labels come from the timers array, indexed by timer number.
                    return _ram.Descrizioni.timers[i].descrizione;
                }


                //EVOLUTI_RAM_SUPERTASTO = 32
                if (dettaglio == general.IDX_SUPERTASTO)
                {
                    // Super-key items get a numbered label: the text fetched as entry 125 of table
                    // 9150, a space, and i + 1 padded to three digits, so i = 0 ends in 001 and i
                    // = 2 in 003.
                    return myLib.StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 125, true) + " " + (i + 1).ToString("000");
                }

                //EVOLUTI_RAM_PANICO = 33
                return myLib.StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 125 + (i + 1), true);
            }
            catch
            {
                // An empty string is the only failure signal, so a caller cannot tell a lookup
                // error from a stored empty description.
                return "";
            }
        }



        /// <summary>
        /// Turns a recipient mask into a readable list: for each address-book slot x whose bit is
        /// set in Address, that slot's EMail and "; " are appended, and the trailing separator is
        /// cut. With Address = 5 and emails a, b, c in slots 0 to 2, bits 0 and 2 give "a; c"; an
        /// Address of 0 gives an empty string.
        /// </summary>
        private string CodificaAddress(int Address)
        {
            string NomiEmail = "";
            // Slot x maps to bit x, the same mapping StructToForm and the Add handlers use; every
            // slot is checked whether or not it holds an email.
            for (Int16 x = 0; x < _ram.SmartLan.AddressBook.Length; x++)
            {
                // Convert.ToUInt32 throws OverflowException when Address is negative, and nothing
                // in this method catches it.
                if (myLib.general.IsBitSet32(Convert.ToUInt32(Address), Convert.ToByte(x)))
                {
                    // Blank EMail values are appended too, so a set bit on an empty slot still
                    // adds a separator.
                    NomiEmail += _ram.SmartLan.AddressBook[x].EMail + "; ";
                }
            }
            //toglie ultimo ';'
            if (NomiEmail.Length > 2)
            {
                // Only the final "; " is removed; a result of exactly "; ", from one set bit on a
                // blank slot, has length 2 and is returned unchanged.
                NomiEmail = NomiEmail.Substring(0, NomiEmail.Length - 2);
            }
            return NomiEmail;
        }


        /// <summary>
        /// All arguments are stored before InitializeComponent and ImpostaLingua run, because
        /// ImpostaLingua needs _DatiGlobali.StringheGlobali. Nothing is read from _ram, _SelIndex
        /// or _AttRip until the Load event. The ram parameter is never reassigned, so its ref
        /// modifier changes nothing in the caller's variable.
        /// </summary>
        public frmAddressBook(ref general.Tag_RAM_Globale ram, int SelIndex, string AttRip, int dett, globaldef.globaldatatype.DatiAnagrafici Cliente, globaldef.globaldatatype DatiGlobali)
		{
            _Cliente = Cliente;
            _DatiGlobali = DatiGlobali;
            _ram = ram;
            _SelIndex = SelIndex;
            _AttRip = AttRip;
            _dett = dett;
			// InitializeComponent has to come before ImpostaLingua, which sets texts on buttons
			// and grid columns that exist only after it has run.
			InitializeComponent();
            ImpostaLingua();
		}
        /// <summary>
        /// Replaces the designer texts with strings fetched from the global string table: the
        /// window title, the three button captions and the four column headers.
        /// </summary>
        private void ImpostaLingua()
        {
            this.Text = myLib.StringheFunct.CercaStringa(9433, _DatiGlobali.StringheGlobali, 100, true);
            btnAdd.Text = myLib.StringheFunct.CercaStringa(9433, _DatiGlobali.StringheGlobali, 104, true);
            btnAddPage.Text = myLib.StringheFunct.CercaStringa(9433, _DatiGlobali.StringheGlobali, 105, true);
            btnAddAll.Text = myLib.StringheFunct.CercaStringa(9433, _DatiGlobali.StringheGlobali, 106, true);
            // Columns are found by key, so renaming a column in the designer band without changing
            // these keys means the lookup no longer finds the column.
            this.ugAddress.DisplayLayout.Bands[0].Columns["Sel"].Header.Caption = myLib.StringheFunct.CercaStringa(9433, _DatiGlobali.StringheGlobali, 101, true);
            this.ugAddress.DisplayLayout.Bands[0].Columns["IDAddress"].Header.Caption = myLib.StringheFunct.CercaStringa(9433, _DatiGlobali.StringheGlobali, 102, true);
            this.ugAddress.DisplayLayout.Bands[0].Columns["Indirizzo"].Header.Caption = myLib.StringheFunct.CercaStringa(9433, _DatiGlobali.StringheGlobali, 103, true);
            // The Nome header comes from table 9420, entry 134, while the other headers come from
            // table 9433.
            this.ugAddress.DisplayLayout.Bands[0].Columns["Nome"].Header.Caption = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 134, true);
            // IDAddress is read-only in the data source; the tint sets it apart from the editable
            // Nome and Indirizzo columns.
            this.ugAddress.DisplayLayout.Bands[0].Columns["IDAddress"].CellAppearance.BackColor = Color.LightSteelBlue;
        }

        /// <summary>
        /// Rebuilds the grid from the address book, one row per slot in slot order, so grid row x
        /// describes AddressBook[x]; FormToStruct and the Add handlers rely on that alignment when
        /// they read ugAddress.Rows[x].
        /// </summary>
        private void StructToForm()
        {
            object[] ColValue;
            // Clearing first keeps a repeated call from appending a second set of rows.
            this.udAddress.Rows.Clear();
            for (int x = 0; x < _ram.SmartLan.AddressBook.Length; x++)
            {
                // Values follow the data-source column order Sel, IDAddress, Nome, Indirizzo, so
                // index 0 is the tick box and index 3 the email the Add handlers test.
                ColValue = new object[4];

                // Tick state comes from bit x of the edited entry's mask: with Address = 6, rows 1
                // and 2 are ticked and the rest are clear.
                if (_AttRip == "0")
                {
                    // _SelIndex must be a valid index into the chosen table; an out-of-range value
                    // throws while the form loads.
                    ColValue[0] = myLib.general.IsBitSet32(Convert.ToUInt32(_ram.SmartLan.EMailA[_SelIndex].Address), Convert.ToByte(x));
                }
                else
                {
                    ColValue[0] = myLib.general.IsBitSet32(Convert.ToUInt32(_ram.SmartLan.EMailR[_SelIndex].Address), Convert.ToByte(x));
                }
                ColValue[1] = _ram.SmartLan.AddressBook[x].ID;
                ColValue[2] = _ram.SmartLan.AddressBook[x].Nome;
                ColValue[3] = _ram.SmartLan.AddressBook[x].EMail;


                this.udAddress.Rows.Add(ColValue);

            }
        }

        /// <summary>
        /// Copies edited names and emails from grid row x into AddressBook[x], leaving IDs and
        /// event masks alone. It runs at the start of each Add handler and again on FormClosing, so
        /// edits are kept however the form closes.
        /// </summary>
        private void FormToStruct()
        {
            for (int x = 0; x < _ram.SmartLan.AddressBook.Length; x++)
            {
                // Value.ToString() throws NullReferenceException if a cell holds null, whereas a
                // cell holding DBNull gives an empty string.
                _ram.SmartLan.AddressBook[x].Nome = this.ugAddress.Rows[x].Cells[2].Value.ToString();
                _ram.SmartLan.AddressBook[x].EMail = this.ugAddress.Rows[x].Cells[3].Value.ToString();
            }
        }

        /// <summary>
        /// The grid is filled on Load, after the constructor has stored _ram, _SelIndex and
        /// _AttRip.
        /// </summary>
        private void frmAddressBook_Load(object sender, EventArgs e)
        {
            StructToForm();

        }

        private void frmAddressBook_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Moving focus to a button takes it off the grid, so a cell still being edited is
            // committed before FormToStruct reads the grid values.
            btnAdd.Focus();
            // This runs on every close, including Escape and the title-bar button, so name and
            // email edits are saved even when no mask is written; after an Add handler it stores
            // the same values a second time.
            FormToStruct();
        }

        /// <summary>
        /// Writes the recipient mask to the single entry _SelIndex of the chosen table, then
        /// closes.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The mask starts at 0 and only bits of ticked rows are set, so unticked rows and any
            // bit beyond the last slot stay clear.
            UInt32 addr = 0;
            FormToStruct();
            for (int x = 0; x < _ram.SmartLan.AddressBook.Length; x++)
            {
                // A ticked row whose email is blank or only spaces contributes no bit: with rows 0
                // and 3 ticked and row 3 blank, addr ends as 1.
                if (this.ugAddress.Rows[x].Cells[3].Value.ToString().Trim() != "")
                {
                    // The Sel cell holds the bool StructToForm put there or the user toggled, and
                    // Convert.ToByte turns the slot index into the bit number.
                    addr = myLib.general.SetBit32(addr, Convert.ToByte(x), Convert.ToBoolean(this.ugAddress.Rows[x].Cells[0].Value));
                }
            }


            if (_AttRip == "0")
            {
                // Convert.ToInt32 throws OverflowException when bit 31 is set, since addr then
                // exceeds Int32.MaxValue; in that case nothing is stored and Close is not reached.
                _ram.SmartLan.EMailA[_SelIndex].Address = Convert.ToInt32(addr);
            }
            else
            {
                _ram.SmartLan.EMailR[_SelIndex].Address = Convert.ToInt32(addr);
            }
            // Close raises FormClosing, which runs FormToStruct again before the form goes away.
            Close();
        }

        /// <summary>
        /// Applies the same mask to every entry of the chosen table whose own Sel flag is set,
        /// whatever its category, then closes.
        /// </summary>
        private void btnAddAll_Click(object sender, EventArgs e)
        {
            //aggiunge tutti
            UInt32 addr = 0;

            FormToStruct();
            for (int x = 0; x < _ram.SmartLan.AddressBook.Length; x++)
            {
                if (this.ugAddress.Rows[x].Cells[3].Value.ToString().Trim() != "")
                {
                    addr = myLib.general.SetBit32(addr, Convert.ToByte(x), Convert.ToBoolean(this.ugAddress.Rows[x].Cells[0].Value));
                }
            }
            // The scan covers entries 0 to MAX_NUM_EVENTI - 1; entry _SelIndex itself changes only
            // if its Sel flag is set.
            for (Int16 z = 0; z < general.MAX_NUM_EVENTI; z++)
            {
                // _AttRip is tested inside the loop; with "0" an unselected EMailA entry is
                // skipped, and EMailR is never touched.
                if (_AttRip == "0")
                {
                    if (_ram.SmartLan.EMailA[z].Sel)
                    {
                        _ram.SmartLan.EMailA[z].Address = Convert.ToInt32(addr);
                    }
                }
                else if (_ram.SmartLan.EMailR[z].Sel)
                {
                    _ram.SmartLan.EMailR[z].Address = Convert.ToInt32(addr);
                }
            }
            Close();
        }

        /// <summary>
        /// Escape closes without writing any mask; the designer turns KeyPreview on, so the form
        /// sees the key even while the grid has focus, and FormClosing still saves names and
        /// emails.
        /// </summary>
        private void frmAddressBook_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Applies the mask to the selected entries of one category: the _dett items that
        /// general.isZona_dett accepts and, for zone alarm and zone exclusion, the doubled-zone
        /// entries that general.isDouble accepts.
        /// </summary>
        private void btnAddPage_Click(object sender, EventArgs e)
        {
            //aggiunge a tutti quelli dell'attributo
            Int16 InizioDett = 0;
            // InizioDett and FineDett receive the loop range from general.DeterminaLUBound1; the
            // loop runs from the first value up to one before the second.
            Int16 FineDett = 0;
            // InizioArray receives the lower bound from general.DeterminaLUBound and is added to
            // each loop index to address the event table.
            Int16 InizioArray = 0;
            // DummyInt16 only absorbs the upper bound general.DeterminaLUBound writes back, which
            // this handler never reads.
            Int16 DummyInt16 = 0;
            UInt32 addr = 0;
            // Names and emails are stored first, as in the other Add handlers, and the mask is
            // then built with the same blank-email rule.
            FormToStruct();
            for (int x = 0; x < _ram.SmartLan.AddressBook.Length; x++)
            {
                if (this.ugAddress.Rows[x].Cells[3].Value.ToString().Trim() != "")
                {
                    addr = myLib.general.SetBit32(addr, Convert.ToByte(x), Convert.ToBoolean(this.ugAddress.Rows[x].Cells[0].Value));
                }
            }
            general.DeterminaLUBound1(_dett, ref InizioDett, ref FineDett);
            general.DeterminaLUBound(_dett, ref InizioArray, ref DummyInt16);
            // With InizioDett 16, FineDett 24 and InizioArray 0, entries 16 to 23 are the
            // candidates.
            for (Int16 i = InizioDett; i < FineDett; i++)
            {
                // Only items that general.isZona_dett accepts for this detail are changed; the
                // others keep their masks even when selected.
                if (general.isZona_dett(_ram, _dett, i))
                {
                    if (_AttRip == "0")
                    {
                        // The table index i + InizioArray is an int sum of two Int16 values; an
                        // index past the table end throws, leaving entries already updated as they
                        // are.
                        if (_ram.SmartLan.EMailA[i + InizioArray].Sel)
                        {
                            _ram.SmartLan.EMailA[i + InizioArray].Address = Convert.ToInt32(addr);
                        }
                    }
                    else if (_ram.SmartLan.EMailR[i + InizioArray].Sel)
                    {
                        _ram.SmartLan.EMailR[i + InizioArray].Address = Convert.ToInt32(addr);
                    }
                }
            }
            // Only zone alarm and zone exclusion details get this second pass for doubled zones.
            if (_dett == general.IDX_ALLARME_ZONA || _dett == general.IDX_ESCLUSIONE_ZONA)
            {
                // The second pass reuses the same range, so j takes the same values i did.
                for (Int16 j = InizioDett; j < FineDett; j++)
                {
                    // general.isDouble decides for each j whether a doubled entry is touched; it
                    // sits MAX_NUM_ZONE entries further on, so j = 3, InizioArray 0 and 8 zones
                    // address entry 11.
                    if (general.isDouble(_ram, j))
                    {
                        if (_AttRip == "0")
                        {
                            if (_ram.SmartLan.EMailA[j + InizioArray + general.MAX_NUM_ZONE].Sel)
                            {
                                _ram.SmartLan.EMailA[j + InizioArray + general.MAX_NUM_ZONE].Address = Convert.ToInt32(addr);
                            }
                        }
                        else if (_ram.SmartLan.EMailR[j + InizioArray + general.MAX_NUM_ZONE].Sel)
                        {
                            _ram.SmartLan.EMailR[j + InizioArray + general.MAX_NUM_ZONE].Address = Convert.ToInt32(addr);
                        }
                    }
                }
            }
            // Close raises FormClosing, which stores names and emails once more.
            Close();
        }
    }
}
