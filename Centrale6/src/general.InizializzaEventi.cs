/*
 * Fills the descrizione text of every slot in an event array by splitting the slot index space
 * into consecutive ranges, whose bounds are constants of the general class, and mapping each range
 * onto one table of user descriptions (logici, aree, codici, chiavi, tastiere, proxi, telefono,
 * timers, modins). The last ranges instead take text from datiglob.StringheGlobali through
 * StringheFunct.CercaStringa. Three methods build three layouts that differ in which ranges exist
 * and in the arguments of the final lookup. InizializzaEventi is the entry point and forwards to
 * InizializzaEventi_4.
 */
using System;
using myLib;
using globaldef;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace Centrale6
{
    public partial class general
    {
    //*******************************************************************
        public static void InizializzaEventi_1_2(ref t_evento[] evento, ref t_descr_user descr, globaldatatype datiglob, globaldatatype.DatiAnagrafici Cliente)
        {


            // Walks every slot from 0 to MAX_NUM_EVENTI - 1 and writes each one exactly once. The
            // array must hold at least MAX_NUM_EVENTI elements. If it holds fewer, evento[i]
            // throws, and the catch block reads evento[i] again, so that exception leaves the
            // method instead of being absorbed.
            for (int i = 0; i < MAX_NUM_EVENTI; i++)
                {
                // The try wraps one slot at a time. Any exception sets that slot to an empty
                // string, and the loop goes on with the next index. Examples are a range that is
                // wider than the table it reads, which gives an index past the end, or a null
                // logici description, where Trim throws. A single bad entry therefore never aborts
                // the whole initialization.
                try
                    {
                    // Each branch covers the half-open range from one constant up to the next, so
                    // the chain only works if the constants ascend. The table index is i minus the
                    // range's lower bound, so every range starts at element 0. For example, i =
                    // RESET_PARTIZIONE + 2 reads descr.aree[2]. The first branch indexes logici
                    // with i itself. Only logici text is trimmed; the other tables are copied as
                    // stored. In this layout CAMPANELLO_PARTIZIONE runs up to
                    // RICONOSCIMENTO_CODICE_UTENTE and timers runs up to SUPERTASTO. Any index
                    // outside all ranges falls into the final else.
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
                    else
                        evento[i].descrizione = StringheFunct.CercaStringa(9150, datiglob.StringheGlobali, 125 + (i + 1 - SABOTAGGIO_CENTRALE_ANTIAPERTURA), true);
                    }
                catch { evento[i].descrizione = ""; }        
                }

            }

        //*******************************************************************
        public static void InizializzaEventi_4(ref t_evento[] evento, ref t_descr_user descr, globaldatatype datiglob, globaldatatype.DatiAnagrafici Cliente)
        {


            // Same per-slot walk as InizializzaEventi_1_2 over MAX_NUM_EVENTI entries, with the
            // same length requirement on evento. This layout has the most ranges of the three, and
            // InizializzaEventi forwards to it.
            for (int i = 0; i < MAX_NUM_EVENTI; i++)
            {
                // This layout reads tastiere for two ranges and modins for two ranges. A short
                // tastiere or modins table can therefore empty slots in more than one range,
                // through the catch below.
                try
                {
                    // Compared with InizializzaEventi_1_2, this chain adds a TEMPOREALE_ZONA range
                    // read from logici starting again at 0. The same zone text therefore appears
                    // under ALLARME_ZONA, SABOTAGGIO_TERMINALE, ESCLUSIONE_ZONA and
                    // TEMPOREALE_ZONA. It also adds FORZATURA_PARTIZIONE and MANCATO_INS_AREA from
                    // aree, TERMOSTATO_TASTIERA from tastiere, and SCENARIO and PROGRAMMABILE,
                    // both from modins. The final else passes 9709 with base 131 plus (i + 1 -
                    // SABOTAGGIO_CENTRALE_ANTIAPERTURA). So i = SABOTAGGIO_CENTRALE_ANTIAPERTURA
                    // gives 132 and the next slot gives 133.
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
                    else
                        evento[i].descrizione = StringheFunct.CercaStringa(9709, datiglob.StringheGlobali, 131 + (i + 1 - SABOTAGGIO_CENTRALE_ANTIAPERTURA), true);
                }
                catch { evento[i].descrizione = ""; }
            }

        }

        //*******************************************************************
        public static void InizializzaEventi_3(ref t_evento[] evento, ref t_descr_user descr, globaldatatype datiglob, globaldatatype.DatiAnagrafici Cliente)
        {


            // Third layout, walked over MAX_NUM_EVENTI slots exactly like the other two. It sits
            // between them: it has the TEMPOREALE_ZONA, FORZATURA_PARTIZIONE, TERMOSTATO_TASTIERA
            // and SCENARIO ranges, but no MANCATO_INS_AREA or PROGRAMMABILE range.
            for (int i = 0; i < MAX_NUM_EVENTI; i++)
                {
                // The failure handling is the same as the other layouts. A failing slot gets an
                // empty string and the remaining slots are still filled.
                try
                    {
                    // Here FORZATURA_PARTIZIONE runs straight up to RICONOSCIMENTO_CODICE_UTENTE,
                    // and SCENARIO reads modins all the way up to SUPERTASTO. The SUPERTASTO range
                    // passes 9339 with base 100, as in the other layouts. So i = SUPERTASTO + 3
                    // asks CercaStringa for 103. The final else passes 9500 with base 129 plus (i
                    // + 1 - SABOTAGGIO_CENTRALE_ANTIAPERTURA). So the first slot at
                    // SABOTAGGIO_CENTRALE_ANTIAPERTURA asks for 130, compared with 126 in
                    // InizializzaEventi_1_2 and 132 in InizializzaEventi_4.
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
                    else if ( i >= TEMPO_DI_PREAVVISO_PARTIZIONE && i < RICHIESTA_STRAORDINARIO_PARTIZIONE)
                        evento[i].descrizione = descr.aree[i - TEMPO_DI_PREAVVISO_PARTIZIONE].descrizione;
                    else if (i >= RICHIESTA_STRAORDINARIO_PARTIZIONE && i < CAMPANELLO_PARTIZIONE)
                                                evento[i].descrizione = descr.aree[i - RICHIESTA_STRAORDINARIO_PARTIZIONE].descrizione;
                    else if (i >= CAMPANELLO_PARTIZIONE && i < FORZATURA_PARTIZIONE)
                                                evento[i].descrizione = descr.aree[i - CAMPANELLO_PARTIZIONE].descrizione;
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
                    else
                        evento[i].descrizione = StringheFunct.CercaStringa(9500, datiglob.StringheGlobali, 129 + (i + 1 - SABOTAGGIO_CENTRALE_ANTIAPERTURA), true);
                    }
                catch { evento[i].descrizione = ""; }
                }
            }

            //*******************************************************************
            public static void InizializzaEventi(ref t_evento[] evento, ref t_descr_user descr, globaldatatype datiglob, globaldatatype.DatiAnagrafici Cliente)
        {
            // Forwards all four arguments unchanged to InizializzaEventi_4. Callers of this entry
            // point get the layout with the TEMPOREALE_ZONA, FORZATURA_PARTIZIONE,
            // MANCATO_INS_AREA, TERMOSTATO_TASTIERA, SCENARIO and PROGRAMMABILE ranges. The ref
            // arguments pass straight through, so the descriptions are written into the caller's
            // own array.
            InizializzaEventi_4(ref evento, ref descr, datiglob, Cliente) ;
        }

    }
}
