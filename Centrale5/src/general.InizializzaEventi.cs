/*
 * Fills the descrizione of every entry in an event table, for each index from 0 up to
 * general.MAX_NUM_EVENTI. Each index is matched against consecutive ranges bounded by event
 * constants. Inside a range, the offset from the range start selects a name from the matching
 * user-description array: logici, aree, codici, chiavi, tastiere, proxi, telefono, timers or
 * modins. The last ranges take text from datiglob.StringheGlobali through
 * StringheFunct.CercaStringa. The three variants differ in which ranges they recognise and in the
 * string-table offsets used for the tail, and InizializzaEventi runs the InizializzaEventi_4
 * layout.
 */
using System;
using globaldef;
using myLib;

namespace Centrale5
{
    public partial class general
    {
        #region EVENTI SENZA EVENTO 22
        /// <summary>
        /// This layout has no TEMPOREALE_ZONA, FORZATURA_PARTIZIONE, MANCATO_INS_AREA,
        /// TERMOSTATO_TASTIERA, SCENARIO or PROGRAMMABILE range. As a result, CAMPANELLO_PARTIZIONE
        /// runs straight up to RICONOSCIMENTO_CODICE_UTENTE, and TIMER runs straight up to
        /// SUPERTASTO. Its tail text is looked up with 9150. The first event at
        /// SABOTAGGIO_CENTRALE_ANTIAPERTURA gets index 25 + 100 + (i + 1 - start) = 126, the next
        /// gets 127, and so on.
        /// </summary>
        public static void InizializzaEventi_1_2(ref t_evento[] evento, ref t_descr_user descr, globaldef.globaldatatype datiglob, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
           
            // Every slot from 0 to MAX_NUM_EVENTI - 1 is overwritten, so evento must hold at least
            // that many elements. The catch block indexes evento[i] too, so an array that is too
            // short lets the IndexOutOfRangeException escape from the method instead of blanking
            // the entry.
            for (int i = 0; i < general.MAX_NUM_EVENTI; i++)
            {
                // The try wraps one index at a time. A failure, such as an offset beyond the
                // length of a description array, Trim on a null descrizione, or a throwing string
                // lookup, only blanks that single event and the loop moves on to the next index.
                try
                {
                    #region Impostazione Descrizioni
                    // Each branch tests a half-open range [start, next start), so the chain only
                    // works while the event constants are in ascending order. Inside a range the
                    // array index is i minus the range start. For example, i =
                    // SABOTAGGIO_TERMINALE + 3 yields logici[3]. This first branch alone indexes
                    // logici with i itself. Any i that matches no range, including gaps or values
                    // below ALLARME_ZONA, falls through to the final else.
                    if (i >= ALLARME_ZONA && i < SABOTAGGIO_TERMINALE)

                        evento[i].descrizione = descr.logici[i].descrizione.Trim();

                    else if (i >= SABOTAGGIO_TERMINALE && i < ALLARME_PARTIZIONE_INS_TOTALE)
                        evento[i].descrizione = descr.logici[i - SABOTAGGIO_TERMINALE].descrizione.Trim();

                    else if (i >= ALLARME_PARTIZIONE_INS_TOTALE && i < ALLARME_PARTIZIONE_INS_PERIMETRALE)
                        evento[i].descrizione = descr.aree[i - ALLARME_PARTIZIONE_INS_TOTALE].descrizione;

                    else if (i >= ALLARME_PARTIZIONE_INS_PERIMETRALE && i < SABOTAGGIO_PARTIZIONE)
                        evento[i].descrizione = descr.aree[i - ALLARME_PARTIZIONE_INS_PERIMETRALE].descrizione;

                    else if (i >= SABOTAGGIO_PARTIZIONE && i < ESCLUSIONE_ZONA)
                        evento[i].descrizione = descr.aree[i - SABOTAGGIO_PARTIZIONE].descrizione;

                    else if (i >= ESCLUSIONE_ZONA && i < PARTIZIONE_NON_PRONTA_INS)
                        evento[i].descrizione = descr.logici[i - ESCLUSIONE_ZONA].descrizione.Trim();

                    else if (i >= PARTIZIONE_NON_PRONTA_INS && i < RICHIESTA_INS_PARTIZIONE)
                        evento[i].descrizione = descr.aree[i - PARTIZIONE_NON_PRONTA_INS].descrizione;

                    else if (i >= RICHIESTA_INS_PARTIZIONE && i < RICHIESTA_INS_PARTIZIONE_STAY)
                        evento[i].descrizione = descr.aree[i - RICHIESTA_INS_PARTIZIONE].descrizione;

                    else if (i >= RICHIESTA_INS_PARTIZIONE_STAY && i < INSERIMENTO_EFF_PART)
                        evento[i].descrizione = descr.aree[i - RICHIESTA_INS_PARTIZIONE_STAY].descrizione;

                    else if (i >= INSERIMENTO_EFF_PART && i < INSERIMENTO_EFF_PART_STAY)
                        evento[i].descrizione = descr.aree[i - INSERIMENTO_EFF_PART].descrizione;

                    else if (i >= INSERIMENTO_EFF_PART_STAY && i < RESET_PARTIZIONE)
                        evento[i].descrizione = descr.aree[i - INSERIMENTO_EFF_PART_STAY].descrizione;

                    else if (i >= RESET_PARTIZIONE && i < TEMPO_DI_USCITA_PARTIZIONE)
                        evento[i].descrizione = descr.aree[i - RESET_PARTIZIONE].descrizione;

                    else if (i >= TEMPO_DI_USCITA_PARTIZIONE && i < TEMPO_DI_INGRESSO_PARTIZIONE)
                        evento[i].descrizione = descr.aree[i - TEMPO_DI_USCITA_PARTIZIONE].descrizione;

                    else if (i >= TEMPO_DI_INGRESSO_PARTIZIONE && i < TEMPO_DI_PREAVVISO_PARTIZIONE)
                        evento[i].descrizione = descr.aree[i - TEMPO_DI_INGRESSO_PARTIZIONE].descrizione;

                    else if (i >= TEMPO_DI_PREAVVISO_PARTIZIONE && i < RICHIESTA_STRAORDINARIO_PARTIZIONE)
                        evento[i].descrizione = descr.aree[i - TEMPO_DI_PREAVVISO_PARTIZIONE].descrizione;

                    else if (i >= RICHIESTA_STRAORDINARIO_PARTIZIONE && i < CAMPANELLO_PARTIZIONE)
                        evento[i].descrizione = descr.aree[i - RICHIESTA_STRAORDINARIO_PARTIZIONE].descrizione;

                    else if (i >= CAMPANELLO_PARTIZIONE && i < RICONOSCIMENTO_CODICE_UTENTE)
                        evento[i].descrizione = descr.aree[i - CAMPANELLO_PARTIZIONE].descrizione;

                    else if (i >= RICONOSCIMENTO_CODICE_UTENTE && i < RICONOSCIMENTO_CHIAVE_VALIDA)
                        evento[i].descrizione = descr.codici[i - RICONOSCIMENTO_CODICE_UTENTE].descrizione;

                    else if (i >= RICONOSCIMENTO_CHIAVE_VALIDA && i < RICONOSCIMENTO_CODICE_SU_TASTIERA)
                        evento[i].descrizione = descr.chiavi[i - RICONOSCIMENTO_CHIAVE_VALIDA].descrizione;

                    else if (i >= RICONOSCIMENTO_CODICE_SU_TASTIERA && i < RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                        evento[i].descrizione = descr.tastiere[i - RICONOSCIMENTO_CODICE_SU_TASTIERA].descrizione;

                    else if (i >= RICONOSCIMENTO_CHIAVE_SU_LETTORE && i < RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
                        evento[i].descrizione = descr.proxi[i - RICONOSCIMENTO_CHIAVE_SU_LETTORE].descrizione;

                    else if (i >= RICONOSCIMENTO_CODICE_SU_PARTIZIONE && i < RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                        evento[i].descrizione = descr.aree[i - RICONOSCIMENTO_CODICE_SU_PARTIZIONE].descrizione;

                    else if (i >= RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE && i < TELEFONATA_FALLITA)
                        evento[i].descrizione = descr.aree[i - RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE].descrizione;

                    else if (i >= TELEFONATA_FALLITA && i < TIMER)
                        evento[i].descrizione = descr.telefono[i - TELEFONATA_FALLITA].descrizione;

                    else if (i >= TIMER && i < SUPERTASTO)
                        evento[i].descrizione = descr.timers[i - TIMER].descrizione;

                    else if (i >= SUPERTASTO && i < SABOTAGGIO_CENTRALE_ANTIAPERTURA)
                        evento[i].descrizione = StringheFunct.CercaStringa(9339, datiglob.StringheGlobali, 100 + (i - SUPERTASTO), true);
                    //EVENTI RELATIVI ALLA VERSIONE XL -22  
                    else
 
                        evento[i].descrizione = StringheFunct.CercaStringa(9150, datiglob.StringheGlobali, 25 + 100 + (i + 1 - SABOTAGGIO_CENTRALE_ANTIAPERTURA), true);
                    #endregion
                }
                catch
                {
                    // A failed lookup leaves an empty string rather than null, so later code that
                    // reads descrizione still gets a string object.
                    evento[i].descrizione = "";
                }
            }
        }
        #endregion

        #region EVENTI ORIGINALI
        /// <summary>
        /// This is the layout that InizializzaEventi runs. Compared with InizializzaEventi_3, it
        /// adds a MANCATO_INS_AREA range, named from aree, and a PROGRAMMABILE range between
        /// SCENARIO and SUPERTASTO. SCENARIO and PROGRAMMABILE both index modins from their own
        /// start, so the nth scenario event and the nth programmable event get the same name. Tail
        /// text comes from 9709 at index 25 + 100 + 6 + (i + 1 - SABOTAGGIO_CENTRALE_ANTIAPERTURA),
        /// so the first tail event reads index 132.
        /// </summary>
        public static void InizializzaEventi_4(ref t_evento[] evento, ref t_descr_user descr, globaldef.globaldatatype datiglob , globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            // The loop bound is the shared MAX_NUM_EVENTI rather than evento.Length, so the caller
            // must size the array to that constant.
            for (int i = 0; i < general.MAX_NUM_EVENTI; i++)
            {
                // As in the other variants, an exception in any branch is swallowed per index. A
                // single bad description therefore cannot stop the rest of the table from being
                // filled.
                try
                {		
                    #region Impostazione Descrizioni
                    // Ranges are tried in ascending order of their start constant. TEMPOREALE_ZONA
                    // is placed between ESCLUSIONE_ZONA and PARTIZIONE_NON_PRONTA_INS, and it
                    // takes its names from logici just like the zone alarm, tamper and exclusion
                    // ranges. Zone names from logici are trimmed, while partition names from aree
                    // and the other arrays are copied unchanged. For SUPERTASTO events the string
                    // index is 100 + (i - SUPERTASTO), so the first one reads 100. Every other
                    // index past that block, up to MAX_NUM_EVENTI, ends in the last else.
                    if (i >= ALLARME_ZONA && i < SABOTAGGIO_TERMINALE)

                        evento[i].descrizione = descr.logici[i].descrizione.Trim();
                    
                    else if (i >= SABOTAGGIO_TERMINALE && i < ALLARME_PARTIZIONE_INS_TOTALE)
                        evento[i].descrizione = descr.logici[i - SABOTAGGIO_TERMINALE].descrizione.Trim();
                    
                    else if (i >= ALLARME_PARTIZIONE_INS_TOTALE && i < ALLARME_PARTIZIONE_INS_PERIMETRALE)
                        evento[i].descrizione = descr.aree[i - ALLARME_PARTIZIONE_INS_TOTALE].descrizione;
                    
                    else if (i >= ALLARME_PARTIZIONE_INS_PERIMETRALE && i < SABOTAGGIO_PARTIZIONE)
                        evento[i].descrizione = descr.aree[i - ALLARME_PARTIZIONE_INS_PERIMETRALE].descrizione;
                    
                    else if (i >= SABOTAGGIO_PARTIZIONE && i < ESCLUSIONE_ZONA)
                        evento[i].descrizione = descr.aree[i - SABOTAGGIO_PARTIZIONE].descrizione;
                    
                    else if (i >= ESCLUSIONE_ZONA && i < TEMPOREALE_ZONA)
                        evento[i].descrizione = descr.logici[i - ESCLUSIONE_ZONA].descrizione.Trim();
                    
                    //AGGIUNTA TEMPOREALE QUA
                    else if (i >= TEMPOREALE_ZONA && i < PARTIZIONE_NON_PRONTA_INS)
                        evento[i].descrizione = descr.logici[i - TEMPOREALE_ZONA].descrizione.Trim();
                    else if (i >= PARTIZIONE_NON_PRONTA_INS && i < RICHIESTA_INS_PARTIZIONE)
                        evento[i].descrizione = descr.aree[i - PARTIZIONE_NON_PRONTA_INS].descrizione;
                    
                    else if (i >= RICHIESTA_INS_PARTIZIONE && i < RICHIESTA_INS_PARTIZIONE_STAY)
                        evento[i].descrizione = descr.aree[i - RICHIESTA_INS_PARTIZIONE].descrizione;
                    
                    else if (i >= RICHIESTA_INS_PARTIZIONE_STAY && i < INSERIMENTO_EFF_PART)
                        evento[i].descrizione = descr.aree[i - RICHIESTA_INS_PARTIZIONE_STAY].descrizione;
                    
                    else if (i >= INSERIMENTO_EFF_PART && i < INSERIMENTO_EFF_PART_STAY)
                        evento[i].descrizione = descr.aree[i - INSERIMENTO_EFF_PART].descrizione;
                    
                    else if (i >= INSERIMENTO_EFF_PART_STAY && i < RESET_PARTIZIONE)
                        evento[i].descrizione = descr.aree[i - INSERIMENTO_EFF_PART_STAY].descrizione;
                    
                    else if (i >= RESET_PARTIZIONE && i < TEMPO_DI_USCITA_PARTIZIONE)
                        evento[i].descrizione = descr.aree[i - RESET_PARTIZIONE].descrizione;
                    
                    else if (i >= TEMPO_DI_USCITA_PARTIZIONE && i < TEMPO_DI_INGRESSO_PARTIZIONE)
                        evento[i].descrizione = descr.aree[i - TEMPO_DI_USCITA_PARTIZIONE].descrizione;
                    
                    else if (i >= TEMPO_DI_INGRESSO_PARTIZIONE && i < TEMPO_DI_PREAVVISO_PARTIZIONE)
                        evento[i].descrizione = descr.aree[i - TEMPO_DI_INGRESSO_PARTIZIONE].descrizione;
                    
                    else if (i >= TEMPO_DI_PREAVVISO_PARTIZIONE && i < RICHIESTA_STRAORDINARIO_PARTIZIONE)
                        evento[i].descrizione = descr.aree[i - TEMPO_DI_PREAVVISO_PARTIZIONE].descrizione;
                    
                    else if (i >= RICHIESTA_STRAORDINARIO_PARTIZIONE && i < CAMPANELLO_PARTIZIONE)
                        evento[i].descrizione = descr.aree[i - RICHIESTA_STRAORDINARIO_PARTIZIONE].descrizione;
                    
                    else if (i >= CAMPANELLO_PARTIZIONE && i < FORZATURA_PARTIZIONE)
                        evento[i].descrizione = descr.aree[i - CAMPANELLO_PARTIZIONE].descrizione;
                   
                    //EVENTI RELATIVI ALLA VERSIONE XL -28
                    else if (i >= FORZATURA_PARTIZIONE && i < MANCATO_INS_AREA)
                        evento[i].descrizione = descr.aree[i - FORZATURA_PARTIZIONE].descrizione;

                    else if (i >= MANCATO_INS_AREA && i < RICONOSCIMENTO_CODICE_UTENTE)
                        evento[i].descrizione = descr.aree[i - MANCATO_INS_AREA].descrizione;

                    else if (i >= RICONOSCIMENTO_CODICE_UTENTE && i < RICONOSCIMENTO_CHIAVE_VALIDA)
                        evento[i].descrizione = descr.codici[i - RICONOSCIMENTO_CODICE_UTENTE].descrizione;

                    else if (i >= RICONOSCIMENTO_CHIAVE_VALIDA && i < RICONOSCIMENTO_CODICE_SU_TASTIERA)
                        evento[i].descrizione = descr.chiavi[i - RICONOSCIMENTO_CHIAVE_VALIDA].descrizione;

                    else if (i >= RICONOSCIMENTO_CODICE_SU_TASTIERA && i < RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                        evento[i].descrizione = descr.tastiere[i - RICONOSCIMENTO_CODICE_SU_TASTIERA].descrizione;

                    else if (i >= RICONOSCIMENTO_CHIAVE_SU_LETTORE && i < RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
                        evento[i].descrizione = descr.proxi[i - RICONOSCIMENTO_CHIAVE_SU_LETTORE].descrizione;

                    else if (i >= RICONOSCIMENTO_CODICE_SU_PARTIZIONE && i < RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                        evento[i].descrizione = descr.aree[i - RICONOSCIMENTO_CODICE_SU_PARTIZIONE].descrizione;

                    else if (i >= RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE && i < TELEFONATA_FALLITA)
                        evento[i].descrizione = descr.aree[i - RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE].descrizione;

                    else if (i >= TELEFONATA_FALLITA && i < TIMER)
                        evento[i].descrizione = descr.telefono[i - TELEFONATA_FALLITA].descrizione;

                    else if (i >= TIMER && i < TERMOSTATO_TASTIERA)
                        evento[i].descrizione = descr.timers[i - TIMER].descrizione;

                    else if (i >= TERMOSTATO_TASTIERA && i < SCENARIO)
                        evento[i].descrizione = descr.tastiere[i - TERMOSTATO_TASTIERA].descrizione;

                    else if (i >= SCENARIO && i < PROGRAMMABILE)
                        evento[i].descrizione = descr.modins[i - SCENARIO].descrizione;
                    
                    else if (i >= PROGRAMMABILE && i < SUPERTASTO)
                        evento[i].descrizione = descr.modins[i - PROGRAMMABILE].descrizione;
                    else if (i >= SUPERTASTO && i < SABOTAGGIO_CENTRALE_ANTIAPERTURA)
                        evento[i].descrizione = StringheFunct.CercaStringa(9339, datiglob.StringheGlobali, 100 + (i - SUPERTASTO), true);
                    //EVENTI RELATIVI ALLA VERSIONE XL -32
                    else
                       
                         evento[i].descrizione = StringheFunct.CercaStringa(9709, datiglob.StringheGlobali, 25 + 100 +6+(i + 1 - SABOTAGGIO_CENTRALE_ANTIAPERTURA), true);

                    #endregion
                }
                catch
                {
                    // An entry whose lookup threw is left as the empty string, the same fallback
                    // used by the other two variants.
                    evento[i].descrizione = "";
                }
            }
           
        }
        #endregion
        /// <summary>
        /// This layout is like InizializzaEventi_4 but has no MANCATO_INS_AREA and no PROGRAMMABILE
        /// range. As a result, FORZATURA_PARTIZIONE runs up to RICONOSCIMENTO_CODICE_UTENTE and
        /// SCENARIO runs up to SUPERTASTO. Tail text comes from 9500 at index 25 + 100 + 4 + (i + 1
        /// - SABOTAGGIO_CENTRALE_ANTIAPERTURA). Tracing the first tail event: 125 + 4 + 1 = 130.
        /// </summary>
        public static void InizializzaEventi_3(ref t_evento[] evento, ref t_descr_user descr, globaldef.globaldatatype datiglob, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            // Like the other variants, this loop walks the full MAX_NUM_EVENTI range regardless of
            // how many descriptions descr actually holds.
            for (int i = 0; i < general.MAX_NUM_EVENTI; i++)
            {
                // Per-index error handling lets an index past the end of codici, chiavi, tastiere,
                // proxi, telefono, timers or modins simply produce an empty description.
                try
                {
                    #region Impostazione Descrizioni
                    // The branch order must match the ascending order of the constants, because an
                    // out-of-order pair would let an earlier, wider test capture indices meant for
                    // a later range. TERMOSTATO_TASTIERA reuses tastiere, the same array as
                    // RICONOSCIMENTO_CODICE_SU_TASTIERA, so both name keypad n identically.
                    // SUPERTASTO events share the string source used in every variant, 9339 at 100
                    // + offset.
                    if (i >= ALLARME_ZONA && i < SABOTAGGIO_TERMINALE)

                        evento[i].descrizione = descr.logici[i].descrizione.Trim();

                    else if (i >= SABOTAGGIO_TERMINALE && i < ALLARME_PARTIZIONE_INS_TOTALE)
                        evento[i].descrizione = descr.logici[i - SABOTAGGIO_TERMINALE].descrizione.Trim();

                    else if (i >= ALLARME_PARTIZIONE_INS_TOTALE && i < ALLARME_PARTIZIONE_INS_PERIMETRALE)
                        evento[i].descrizione = descr.aree[i - ALLARME_PARTIZIONE_INS_TOTALE].descrizione;

                    else if (i >= ALLARME_PARTIZIONE_INS_PERIMETRALE && i < SABOTAGGIO_PARTIZIONE)
                        evento[i].descrizione = descr.aree[i - ALLARME_PARTIZIONE_INS_PERIMETRALE].descrizione;

                    else if (i >= SABOTAGGIO_PARTIZIONE && i < ESCLUSIONE_ZONA)
                        evento[i].descrizione = descr.aree[i - SABOTAGGIO_PARTIZIONE].descrizione;

                    else if (i >= ESCLUSIONE_ZONA && i < TEMPOREALE_ZONA)
                        evento[i].descrizione = descr.logici[i - ESCLUSIONE_ZONA].descrizione.Trim();

                    //AGGIUNTA TEMPOREALE QUA
                    else if (i >= TEMPOREALE_ZONA && i < PARTIZIONE_NON_PRONTA_INS)
                        evento[i].descrizione = descr.logici[i - TEMPOREALE_ZONA].descrizione.Trim();
                    else if (i >= PARTIZIONE_NON_PRONTA_INS && i < RICHIESTA_INS_PARTIZIONE)
                        evento[i].descrizione = descr.aree[i - PARTIZIONE_NON_PRONTA_INS].descrizione;

                    else if (i >= RICHIESTA_INS_PARTIZIONE && i < RICHIESTA_INS_PARTIZIONE_STAY)
                        evento[i].descrizione = descr.aree[i - RICHIESTA_INS_PARTIZIONE].descrizione;

                    else if (i >= RICHIESTA_INS_PARTIZIONE_STAY && i < INSERIMENTO_EFF_PART)
                        evento[i].descrizione = descr.aree[i - RICHIESTA_INS_PARTIZIONE_STAY].descrizione;

                    else if (i >= INSERIMENTO_EFF_PART && i < INSERIMENTO_EFF_PART_STAY)
                        evento[i].descrizione = descr.aree[i - INSERIMENTO_EFF_PART].descrizione;

                    else if (i >= INSERIMENTO_EFF_PART_STAY && i < RESET_PARTIZIONE)
                        evento[i].descrizione = descr.aree[i - INSERIMENTO_EFF_PART_STAY].descrizione;

                    else if (i >= RESET_PARTIZIONE && i < TEMPO_DI_USCITA_PARTIZIONE)
                        evento[i].descrizione = descr.aree[i - RESET_PARTIZIONE].descrizione;

                    else if (i >= TEMPO_DI_USCITA_PARTIZIONE && i < TEMPO_DI_INGRESSO_PARTIZIONE)
                        evento[i].descrizione = descr.aree[i - TEMPO_DI_USCITA_PARTIZIONE].descrizione;

                    else if (i >= TEMPO_DI_INGRESSO_PARTIZIONE && i < TEMPO_DI_PREAVVISO_PARTIZIONE)
                        evento[i].descrizione = descr.aree[i - TEMPO_DI_INGRESSO_PARTIZIONE].descrizione;

                    else if (i >= TEMPO_DI_PREAVVISO_PARTIZIONE && i < RICHIESTA_STRAORDINARIO_PARTIZIONE)
                        evento[i].descrizione = descr.aree[i - TEMPO_DI_PREAVVISO_PARTIZIONE].descrizione;

                    else if (i >= RICHIESTA_STRAORDINARIO_PARTIZIONE && i < CAMPANELLO_PARTIZIONE)
                        evento[i].descrizione = descr.aree[i - RICHIESTA_STRAORDINARIO_PARTIZIONE].descrizione;

                    else if (i >= CAMPANELLO_PARTIZIONE && i < FORZATURA_PARTIZIONE)
                        evento[i].descrizione = descr.aree[i - CAMPANELLO_PARTIZIONE].descrizione;

                    //EVENTI RELATIVI ALLA VERSIONE XL -28
                    else if (i >= FORZATURA_PARTIZIONE && i < RICONOSCIMENTO_CODICE_UTENTE)
                        evento[i].descrizione = descr.aree[i - FORZATURA_PARTIZIONE].descrizione;

                    else if (i >= RICONOSCIMENTO_CODICE_UTENTE && i < RICONOSCIMENTO_CHIAVE_VALIDA)
                        evento[i].descrizione = descr.codici[i - RICONOSCIMENTO_CODICE_UTENTE].descrizione;

                    else if (i >= RICONOSCIMENTO_CHIAVE_VALIDA && i < RICONOSCIMENTO_CODICE_SU_TASTIERA)
                        evento[i].descrizione = descr.chiavi[i - RICONOSCIMENTO_CHIAVE_VALIDA].descrizione;

                    else if (i >= RICONOSCIMENTO_CODICE_SU_TASTIERA && i < RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                        evento[i].descrizione = descr.tastiere[i - RICONOSCIMENTO_CODICE_SU_TASTIERA].descrizione;

                    else if (i >= RICONOSCIMENTO_CHIAVE_SU_LETTORE && i < RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
                        evento[i].descrizione = descr.proxi[i - RICONOSCIMENTO_CHIAVE_SU_LETTORE].descrizione;

                    else if (i >= RICONOSCIMENTO_CODICE_SU_PARTIZIONE && i < RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                        evento[i].descrizione = descr.aree[i - RICONOSCIMENTO_CODICE_SU_PARTIZIONE].descrizione;

                    else if (i >= RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE && i < TELEFONATA_FALLITA)
                        evento[i].descrizione = descr.aree[i - RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE].descrizione;

                    else if (i >= TELEFONATA_FALLITA && i < TIMER)
                        evento[i].descrizione = descr.telefono[i - TELEFONATA_FALLITA].descrizione;

                    else if (i >= TIMER && i < TERMOSTATO_TASTIERA)
                        evento[i].descrizione = descr.timers[i - TIMER].descrizione;

                    else if (i >= TERMOSTATO_TASTIERA && i < SCENARIO)
                        evento[i].descrizione = descr.tastiere[i - TERMOSTATO_TASTIERA].descrizione;

                    else if (i >= SCENARIO && i < SUPERTASTO)
                        evento[i].descrizione = descr.modins[i - SCENARIO].descrizione;

                    else if (i >= SUPERTASTO && i < SABOTAGGIO_CENTRALE_ANTIAPERTURA)
                        evento[i].descrizione = StringheFunct.CercaStringa(9339, datiglob.StringheGlobali, 100 + (i - SUPERTASTO), true);
                    //EVENTI RELATIVI ALLA VERSIONE XL -30
                    else

                        evento[i].descrizione = StringheFunct.CercaStringa(9500, datiglob.StringheGlobali, 25 + 100 + 4 + (i + 1 - SABOTAGGIO_CENTRALE_ANTIAPERTURA), true);

                    #endregion
                }
                catch
                {
                    // If the lookup failed, the entry keeps an empty string and processing
                    // continues with the next index.
                    evento[i].descrizione = "";
                }
            }
        }
        
        /// <summary>
        /// Inizializza le descrizioni di: INGRESSI - PARTIZIONI - TASTIERE - TELECOMANDI - TELECOMANDATORI - CODICI - CHIAVI -TERMINALI - AMPLIAY AREA - SIRENE - LETTORI - USCITE - USCITE DI SERVIZIO - SCENARI - I/O ESPANSIONI
        /// Gli eventi sono riferiti alla versione LR 1.5.2.48 che inserisce il PROGRAMMABILE in penultima posizione.
        /// Le descrizioni degli eventi sono presenti solo per le versioni BE/BG/EASY/EVO/EVOH/XL
        /// Su configurazioni LR l'utente ha la massima flessibilità e salva la personalizzazione.
        /// </summary>
        /// <param name="evento"></param>
        /// <param name="descr"></param>
        /// <param name="datiglob"></param>
        /// <param name="Cliente"></param>
        public static void InizializzaEventi(ref t_evento[] evento, ref t_descr_user descr, globaldef.globaldatatype datiglob , globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            {
                // Only the InizializzaEventi_4 layout runs here. To switch to the _3 or _1_2
                // layout, change this call. The surrounding braces form a plain block with no
                // condition. The arrays are passed by ref so that the variant writes into the
                // caller's evento elements directly.
                InizializzaEventi_4(ref evento, ref descr, datiglob, Cliente);
            }
            
        }

    }
}
