/*
 * Builds the default names and settings that terminals, codes, keys, macros and arming modes start
 * with. Names go into the shared descr tables, and values go into the arrays passed by ref.
 * InizializzaTerminali reads the first three characters of the firmware string and hands the same
 * ref arrays to one terminal routine. The "5.0" routine blanks and then labels the logical,
 * physical and zone lists by index bands, for models 0 to 3 only. Each label is a string that
 * StringheFunct.CercaStringa looks up in datiglob.StringheGlobali, followed by a number derived
 * from the index.
 */
using myLib;
using System;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class general
    {
        // routine di inzializzazione dei Terminali per centrali procurement_5

        #region "Centrali procurement_5"
        public static void InizializzaTerminali_5(ref t_prg_terminals[] term, ref t_descr_user descr, globaldef.globaldatatype datiglob, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {

            // il numero dei terminali logici e' il doppio di quello fisico. Per non sbagliare inizializzo entrmbi
            // i tipi anche se Prime_5 prendera' in considerazione la meta dei terminali logici perche' non ci
            // sono terminli come concentratore.

            int i;
            // Clears twice MAX_NUM_TERMINALI_LOGICI entries, but the labelling loop below only
            // runs to MAX_NUM_TERMINALI_LOGICI. The upper half of descr.logici therefore always
            // stays empty, and the array must hold at least 2 * MAX_NUM_TERMINALI_LOGICI entries
            // or this loop throws IndexOutOfRangeException.
            for (i = 0; i < MAX_NUM_TERMINALI_LOGICI * 2; i++)
            {
                // Blanking comes before labelling. Any index the band chain below skips, and every
                // index when the model is not 0 to 3, ends with an empty name instead of whatever
                // it held before.
                descr.logici[i].descrizione = "";
            }

            // Only models 0 to 3 get labels. Any other model hits the default branch, so every
            // description stays empty after the clearing loop.
            short temp = (short)(Cliente.Modello);

            // Each index goes through the model switch and then the else-if chain. The first band
            // that contains the index decides the string id, the sub-index passed to CercaStringa
            // and the format of the number after it.
            for (i = 0; i < MAX_NUM_TERMINALI_LOGICI; i++)
            {
                // Nothing in the loop changes Cliente, so temp gets the same model on every pass.
                // The assignment made before the loop is overwritten here straight away.
                temp = (short)(Cliente.Modello);
                // A model other than 0 to 3 reaches default and nothing is written, so the index
                // keeps the empty text from the clearing loop.
                switch (temp)
                {
                    // The four case labels share one body, so models 0, 1, 2 and 3 get identical
                    // names for every index.
                    case 0:
                    case 1:
                    case 2:
                    case 3:

                        // For this int counter i >= 0 always holds, so this band is simply the
                        // indices below SIZE_DATAMESS. Its upper bound is also where the next band
                        // starts, so the two never overlap.
                        if (i >= 0 && i < SIZE_DATAMESS)
                        {
                            // Single terminals are numbered from 01 by i + 1, using sub-index 100
                            // of string 9301. For example, i = 0 gives "<label> T01" and i = 9
                            // gives "<label> T10".
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 100, true) + " T" + (i + 1).ToString("00");
                        }
                        else if (i >= SIZE_DATAMESS && i < 10 + 100 * 5)
                        {
                            // Groups of five terminals numbered from 01. With an offset of 7 past
                            // SIZE_DATAMESS, 7 / 5 + 1 = 2 and 7 % 5 + 1 = 3, so the label ends in
                            // "02 T03". The band ends at 510, where the pair groups begin.
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 101, true) + " " + ((i - SIZE_DATAMESS) / 5 + 1).ToString("00") + " T" + (((i - SIZE_DATAMESS) % 5) + 1).ToString("00");
                        }
                        else if (i >= 510 && i < 512)
                        {
                            // From 510 to 569 the indices form 30 groups of two. Each branch
                            // hard-codes its group number and derives only T01/T02 from the
                            // offset, so i = 511 gives "01 T02". If a band boundary moves, the
                            // literal group number must change with it.
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 01 T" + ((i - (510) + 1).ToString("00"));
                        }
                        else if (i >= 512 && i < 514)
                        {
                            // Group 02 covers indices 512 and 513, so 512 gives "02 T01" and 513
                            // gives "02 T02". The offset subtracted must equal this branch's lower
                            // bound, or the suffix would run past T02.
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 02 T" + ((i - (512) + 1).ToString("00"));
                        }
                        else if (i >= 514 && i < 516)
                        {
                            // Group 03 starts at 510 + 2 × 2 = 514, the rule every pair branch
                            // follows.
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 03 T" + ((i - (514) + 1).ToString("00"));
                        }
                        else if (i >= 516 && i < 518)
                        {
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 04 T" + ((i - (516) + 1).ToString("00"));
                        }
                        else if (i >= 518 && i < 520)
                        {
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 05 T" + ((i - (518) + 1).ToString("00"));
                        }
                        else if (i >= 520 && i < 522)
                        {
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 06 T" + ((i - (520) + 1).ToString("00"));
                        }
                        else if (i >= 522 && i < 524)
                        {
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 07 T" + ((i - (522) + 1).ToString("00"));
                        }
                        else if (i >= 524 && i < 526)
                        {
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 08 T" + ((i - (524) + 1).ToString("00"));
                        }
                        else if (i >= 526 && i < 528)
                        {
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 09 T" + ((i - (526) + 1).ToString("00"));
                        }
                        else if (i >= 528 && i < 530)
                        {
                            // Group 10 covers 528..529, since its lower bound is 510 + 2 × (10 −
                            // 1) = 528.
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 10 T" + ((i - (528) + 1).ToString("00"));
                        }
                        else if (i >= 530 && i < 532)
                        {
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 11 T" + ((i - (530) + 1).ToString("00"));
                        }
                        else if (i >= 532 && i < 534)
                        {
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 12 T" + ((i - (532) + 1).ToString("00"));
                        }
                        else if (i >= 534 && i < 536)
                        {
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 13 T" + ((i - (534) + 1).ToString("00"));
                        }
                        else if (i >= 536 && i < 538)
                        {
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 14 T" + ((i - (536) + 1).ToString("00"));
                        }
                        else if (i >= 538 && i < 540)
                        {
                            // Group 15 starts at 510 + 2 × 14 = 538, so 539 gives "15 T02".
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 15 T" + ((i - (538) + 1).ToString("00"));
                        }
                        else if (i >= 540 && i < 542)
                        {
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 16 T" + ((i - (540) + 1).ToString("00"));
                        }
                        else if (i >= 542 && i < 544)
                        {
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 17 T" + ((i - (542) + 1).ToString("00"));
                        }
                        else if (i >= 544 && i < 546)
                        {
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 18 T" + ((i - (544) + 1).ToString("00"));
                        }
                        else if (i >= 546 && i < 548)
                        {
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 19 T" + ((i - (546) + 1).ToString("00"));
                        }
                        else if (i >= 548 && i < 550)
                        {
                            // Group 20 starts at 510 + 2 × 19 = 548, so 549 gives "20 T02".
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 20 T" + ((i - (548) + 1).ToString("00"));
                        }
                        else if (i >= 550 && i < 552)
                        {
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 21 T" + ((i - (550) + 1).ToString("00"));
                        }
                        else if (i >= 552 && i < 554)
                        {
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 22 T" + ((i - (552) + 1).ToString("00"));
                        }
                        else if (i >= 554 && i < 556)
                        {
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 23 T" + ((i - (554) + 1).ToString("00"));
                        }
                        else if (i >= 556 && i < 558)
                        {
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 24 T" + ((i - (556) + 1).ToString("00"));
                        }
                        else if (i >= 558 && i < 560)
                        {
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 25 T" + ((i - (558) + 1).ToString("00"));
                        }
                        else if (i >= 560 && i < 562)
                        {
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 26 T" + ((i - (560) + 1).ToString("00"));
                        }
                        else if (i >= 562 && i < 564)
                        {
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 27 T" + ((i - (562) + 1).ToString("00"));
                        }
                        else if (i >= 564 && i < 566)
                        {
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 28 T" + ((i - (564) + 1).ToString("00"));
                        }
                        else if (i >= 566 && i < 568)
                        {
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 29 T" + ((i - (566) + 1).ToString("00"));
                        }
                        else if (i >= 568 && i < 570)
                        {
                            // Group 30, at 568..569, is the last pair. Index 570 moves on to the
                            // fifteen-entry band that follows.
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 30 T" + ((i - (568) + 1).ToString("00"));
                        }
                        else if (i >= 570 && i < 585)
                        {
                            // Fifteen entries numbered 01 to 15, with no terminal suffix.
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(30190, datiglob.StringheGlobali, 102, true) + " " + ((i - (570) + 1).ToString("00"));
                        }
                        else if (i >= 585 && i < 705)
                        {
                            // Here 120 entries form 30 groups of four. For i = 590 the offset is
                            // 5, so 5 / 4 + 1 = 2 and 5 % 4 + 1 = 2, giving "02 T02".
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(30080, datiglob.StringheGlobali, 117, true) + " " + ((i - (585)) / 4 + 1).ToString("00") + " T" + (((i - (585)) % 4) + 1).ToString("00");
                        }
                        else if (i >= 705 && i < 765)
                        {
                            // Each of these 60 entries is a unit with a single terminal, so the
                            // suffix is always "T01".
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9177, datiglob.StringheGlobali, 0, true) + " " + ((i - (705) + 1).ToString("00")) + " T" + "01";
                        }
                        else if (i >= 975 && i < 985)
                        {
                            // No branch covers 765..974 in the logical list, so those entries keep
                            // the empty text from the clearing loop.
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(30190, datiglob.StringheGlobali, 100, true) + " " + ((i - (975) + 1).ToString("00"));
                        }
                        else if (i >= 985 && i < 1005)
                        {
                            // Twenty entries from string 30089 with sub-index 0 and no terminal
                            // suffix. For example, i = 985 gives "01" and i = 1004 gives "20".
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(30089, datiglob.StringheGlobali, 0, true) + " " + ((i - (985) + 1).ToString("00"));

                        }
                        else if (i >= 1005 && i < 1205)
                        {
                            // "00" only sets a minimum width, so entries past 99 print three
                            // digits. The last of these 200 entries reads "200".
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(30192, datiglob.StringheGlobali, 186, true) + " " + ((i - (1005) + 1).ToString("00"));
                        }
                        else if (i >= 1205 && i < 1455)
                        {
                            // This band is written empty on purpose. A later branch must not be
                            // placed inside it, because the else-if chain stops at the first
                            // match.
                            descr.logici[i].descrizione = "";
                        }
                        else if (i >= 1455 && i < 1505)
                        {
                            // Fifty entries from string 30192 with sub-index 185, one below the
                            // 186 of the 1005..1204 band. For example, i = 1455 gives "01" and i =
                            // 1504 gives "50". Any index from 1505 up to MAX_NUM_TERMINALI_LOGICI
                            // matches no branch and stays empty.
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(30192, datiglob.StringheGlobali, 185, true) + " " + ((i - (1455) + 1).ToString("00"));
                        }

                        // The break closes the shared case body. An index that matched no band has
                        // had nothing written on this pass.
                        break;
                    default:
                        // For models outside 0 to 3 the loop still makes all
                        // MAX_NUM_TERMINALI_LOGICI passes, but each one does nothing.
                        break;
                }
            }

            // The physical list is cleared separately because the label loop skips gaps such as
            // 765..954. Without this loop, entries in those gaps would keep text from an earlier
            // configuration.
            for (i = 0; i < MAX_NUM_TERMINALI_FISICI; i++)
            {
                // This loop and the labelling loop both run to MAX_NUM_TERMINALI_FISICI, so
                // descr.fisici must hold at least that many entries. Unlike the logical list, no
                // doubled range is cleared here.
                descr.fisici[i].descrizione = "";
            }

            // These physical bands match the logical ones except for the extra 955..974 band.
            for (i = 0; i < MAX_NUM_TERMINALI_FISICI; i++)
            {
                // The model is read again on each pass, as in the logical loop, and nothing in
                // this loop changes it.
                temp = (short)(Cliente.Modello);
                // Models outside 0 to 3 go to default and keep the empty physical names.
                switch (temp)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 3:

                        // If a boundary is moved in this chain but not in the logical one, the
                        // same index gets different names in the physical and logical lists.
                        if (i >= 0 && i < SIZE_DATAMESS)
                        {
                            // As in the logical list, i = 0 reads "<label> T01", using sub-index
                            // 100 of string 9301.
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 100, true) + " T" + (i + 1).ToString("00");
                        }
                        else if (i >= SIZE_DATAMESS && i < 10 + 100 * 5)
                        {
                            // At an offset of 0 from SIZE_DATAMESS the label is "01 T01", and at
                            // an offset of 4 it is "01 T05". At 5 it rolls over to "02 T01".
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 101, true) + " " + ((i - SIZE_DATAMESS) / 5 + 1).ToString("00") + " T" + ((i - SIZE_DATAMESS) % 5 + 1).ToString("00");
                        }
                        else if (i >= 510 && i < 512)
                        {
                            // Pair group 01, at 510..511, opens the thirty pair branches, which
                            // run to 569 here as well.
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 01 T" + ((i - (510) + 1).ToString("00"));
                        }
                        else if (i >= 512 && i < 514)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 02 T" + ((i - (512) + 1).ToString("00"));
                        }
                        else if (i >= 514 && i < 516)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 03 T" + ((i - (514) + 1).ToString("00"));
                        }
                        else if (i >= 516 && i < 518)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 04 T" + ((i - (516) + 1).ToString("00"));
                        }
                        else if (i >= 518 && i < 520)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 05 T" + ((i - (518) + 1).ToString("00"));
                        }
                        else if (i >= 520 && i < 522)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 06 T" + ((i - (520) + 1).ToString("00"));
                        }
                        else if (i >= 522 && i < 524)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 07 T" + ((i - (522) + 1).ToString("00"));
                        }
                        else if (i >= 524 && i < 526)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 08 T" + ((i - (524) + 1).ToString("00"));
                        }
                        else if (i >= 526 && i < 528)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 09 T" + ((i - (526) + 1).ToString("00"));
                        }
                        else if (i >= 528 && i < 530)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 10 T" + ((i - (528) + 1).ToString("00"));
                        }
                        else if (i >= 530 && i < 532)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 11 T" + ((i - (530) + 1).ToString("00"));
                        }
                        else if (i >= 532 && i < 534)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 12 T" + ((i - (532) + 1).ToString("00"));
                        }
                        else if (i >= 534 && i < 536)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 13 T" + ((i - (534) + 1).ToString("00"));
                        }
                        else if (i >= 536 && i < 538)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 14 T" + ((i - (536) + 1).ToString("00"));
                        }
                        else if (i >= 538 && i < 540)
                        {
                            // Group 15 is at 538..539, that is 510 + 2 × 14.
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 15 T" + ((i - (538) + 1).ToString("00"));
                        }
                        else if (i >= 540 && i < 542)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 16 T" + ((i - (540) + 1).ToString("00"));
                        }
                        else if (i >= 542 && i < 544)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 17 T" + ((i - (542) + 1).ToString("00"));
                        }
                        else if (i >= 544 && i < 546)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 18 T" + ((i - (544) + 1).ToString("00"));
                        }
                        else if (i >= 546 && i < 548)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 19 T" + ((i - (546) + 1).ToString("00"));
                        }
                        else if (i >= 548 && i < 550)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 20 T" + ((i - (548) + 1).ToString("00"));
                        }
                        else if (i >= 550 && i < 552)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 21 T" + ((i - (550) + 1).ToString("00"));
                        }
                        else if (i >= 552 && i < 554)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 22 T" + ((i - (552) + 1).ToString("00"));
                        }
                        else if (i >= 554 && i < 556)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 23 T" + ((i - (554) + 1).ToString("00"));
                        }
                        else if (i >= 556 && i < 558)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 24 T" + ((i - (556) + 1).ToString("00"));
                        }
                        else if (i >= 558 && i < 560)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 25 T" + ((i - (558) + 1).ToString("00"));
                        }
                        else if (i >= 560 && i < 562)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 26 T" + ((i - (560) + 1).ToString("00"));
                        }
                        else if (i >= 562 && i < 564)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 27 T" + ((i - (562) + 1).ToString("00"));
                        }
                        else if (i >= 564 && i < 566)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 28 T" + ((i - (564) + 1).ToString("00"));
                        }
                        else if (i >= 566 && i < 568)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 29 T" + ((i - (566) + 1).ToString("00"));
                        }
                        else if (i >= 568 && i < 570)
                        {
                            // Group 30 ends the pair bands at index 569.
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 30 T" + ((i - (568) + 1).ToString("00"));
                        }
                        else if (i >= 570 && i < 585)
                        {
                            // Fifteen entries from string 30190 with sub-index 102 and no terminal
                            // suffix. For example, i = 584 gives "15".
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(30190, datiglob.StringheGlobali, 102, true) + " " + ((i - (570) + 1).ToString("00"));
                        }
                        else if (i >= 585 && i < 705)
                        {
                            // The band's last index, 704, has offset 119. Since 119 / 4 + 1 = 30
                            // and 119 % 4 + 1 = 4, it reads "30 T04", and 705 starts the next
                            // band.
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(30080, datiglob.StringheGlobali, 117, true) + " " + ((i - (585)) / 4 + 1).ToString("00") + " T" + (((i - (585)) % 4) + 1).ToString("00");
                        }
                        else if (i >= 705 && i < 765)
                        {
                            // For example, i = 705 gives "01 T01" and i = 764 gives "60 T01", the
                            // last label before the 955 band.
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9177, datiglob.StringheGlobali, 0, true) + " " + ((i - (705) + 1).ToString("00")) + " T" + "01";
                        }
                        else if (i >= 955 && i < 975)
                        {
                            // The physical list alone has this 955..974 band: ten groups of two
                            // terminals. Because (offset + 2) / 2 uses integer division, i = 955
                            // gives "01 T01", 956 gives "01 T02" and 957 gives "02 T01".
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(30129, datiglob.StringheGlobali, 100, true) + " " + ((i - (955) + 2) / 2).ToString("00") + " T" + (((i - (955)) % 2) + 1).ToString("00");
                        }
                        else if (i >= 975 && i < 985)
                        {
                            // Uses the same string 30190 as the 570..584 band, but with sub-index
                            // 100 instead of 102. There are ten entries, and i = 984 gives "10".
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(30190, datiglob.StringheGlobali, 100, true) + " " + ((i - (975) + 1).ToString("00"));
                        }
                        else if (i >= 985 && i < 1005)
                        {
                            // For example, i = 1004 gives "20", the same numbering as the logical
                            // list.
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(30089, datiglob.StringheGlobali, 0, true) + " " + ((i - (985) + 1).ToString("00"));

                        }
                        else if (i >= 1005 && i < 1205)
                        {
                            // Two hundred entries from string 30192 with sub-index 186. For
                            // example, i = 1103 gives "99" and i = 1104 gives "100".
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(30192, datiglob.StringheGlobali, 186, true) + " " + ((i - (1005) + 1).ToString("00"));
                        }
                        else if (i >= 1205 && i < 1455)
                        {
                            // Writing an empty string here has the same effect as the clearing
                            // loop above. The branch only marks the band so that it matches the
                            // logical chain.
                            descr.fisici[i].descrizione = "";
                        }
                        else if (i >= 1455 && i < 1505)
                        {
                            // For example, i = 1504 gives "50". Indices from 1505 up to
                            // MAX_NUM_TERMINALI_FISICI stay empty.
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(30192, datiglob.StringheGlobali, 185, true) + " " + ((i - (1455) + 1).ToString("00"));
                        }

                        // Ends the shared body for models 0 to 3.
                        break;
                    default:
                        break;
                }
            }


            // Every logical terminal is reset to the same defaults. The five thresholds rise from
            // 16 to 180, and the levels, mono time and output options are all zero.
            for (i = 0; i < MAX_NUM_TERMINALI_LOGICI; i++)
            {
                // Zone names are blanked here, one loop before the zone-labelling loop, so models
                // other than 0 to 3 end with every zone name empty. descr.zone must hold
                // MAX_NUM_TERMINALI_LOGICI entries.
                descr.zone[i].descrizione = "";
                // soglie must have at least five slots. Only indices 0 to 4 are written, and any
                // further slot keeps its value.
                term[i].soglie[0] = 16;
                term[i].soglie[1] = 56;
                term[i].soglie[2] = 91;
                term[i].soglie[3] = 125;
                term[i].soglie[4] = 180;
                // Every logical terminal gets the same bilanciamento of 3, whatever its model or
                // index.
                term[i].bilanciamento = 3;
                // The three level fields all start at zero.
                term[i].livelli_1 = 0;
                term[i].livelli_2 = 0;
                term[i].livelli_3 = 0;
                // Together with opt_out.opzioni set to 0 on the next line, this leaves the output
                // with no time and no option set.
                term[i].tempo_mono = 0;
                term[i].opt_out.opzioni = 0;
                // tipo_term is set to 4 here for every index and set to 4 again in the zone loop
                // below. The two writes must be changed together to stay consistent.
                term[i].tipo_term = 4;
                // Non connesso
                term[i].presente = false;

            }

            // Zone names use one rule of groups of five across the whole range above
            // SIZE_DATAMESS. They do not follow the split bands used for the terminal names.
            for (i = 0; i < MAX_NUM_TERMINALI_LOGICI; i++)
            {
                // As in the other label loops, the model is read fresh on each pass.
                temp = (short)(Cliente.Modello);
                switch (temp)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                        // The first zone band reuses the single-terminal rule of the terminal
                        // names, so i = 0 gives "<label> T01".
                        if (i >= 0 && i < SIZE_DATAMESS)
                        {
                            // This is sub-index 100 of string 9301, the same text the logical and
                            // physical names get for an index in this band.
                            descr.zone[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 100, true) + " T" + (i + 1).ToString("00");
                        }
                        else if (i >= SIZE_DATAMESS && i < MAX_NUM_TERMINALI_LOGICI)
                        {
                            // For an offset of 12, this gives "03 T03".
                            descr.zone[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 101, true) + " " + ((i - SIZE_DATAMESS) / 5 + 1).ToString("00") + " T" + ((i - SIZE_DATAMESS) % 5 + 1).ToString("00");
                        }
                        // Zones have no gap, so for models 0 to 3 every index from 0 to
                        // MAX_NUM_TERMINALI_LOGICI − 1 gets a label.
                        break;
                    default:
                        break;
                }
                // This write comes after the switch, so it runs for every model, including those
                // that get no zone names.
                term[i].tipo_term = 4;
            }
        }
        #endregion
        #region "routines vecchie kernel"

        // routine di inzializzazione dei Terminali

        // ora con custom cliente
        public static void InizializzaTerminali(ref t_prg_terminals[] term, ref t_descr_user descr, globaldef.globaldatatype datiglob, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            // Only the first three characters of the firmware string pick the routine, so "3.1x"
            // goes to the same branch as "3.1". A string shorter than three characters makes
            // Substring throw ArgumentOutOfRangeException, and a null string throws
            // NullReferenceException.
            string myversion = Cliente.Firmware.Substring(0, 3);
            // A version not listed here falls through with no default, so the terminals and
            // descriptions are left unchanged.
            switch (myversion)
            {
                // Versions 1.0 and 2.0 share one routine, and 3.0, 3.1 and 4.0 share another.
                case "1.0":
                    // Versions "1.0" and "2.0" pass the same four arguments to
                    // InizializzaTerminali_1_2. term and descr are passed on by ref, so that
                    // routine's writes reach this method's caller.
                    InizializzaTerminali_1_2(ref term, ref descr, datiglob, Cliente);
                    break;
                case "2.0":
                    InizializzaTerminali_1_2(ref term, ref descr, datiglob, Cliente);
                    break;
                case "3.0":
                    // "3.0" goes to InizializzaTerminali_3, with the same arguments passed the
                    // same way.
                    InizializzaTerminali_3(ref term, ref descr, datiglob, Cliente);
                    break;
                case "3.1":
                    InizializzaTerminali_3(ref term, ref descr, datiglob, Cliente);
                    break;
                case "4.0":
                    // "4.0" also uses InizializzaTerminali_3, the same routine as "3.0" and "3.1".
                    InizializzaTerminali_3(ref term, ref descr, datiglob, Cliente);
                    break;
                case "5.0":
                    // "5.0" uses InizializzaTerminali_5 above, whose labels depend on
                    // Cliente.Modello as well as on the firmware.
                    InizializzaTerminali_5(ref term, ref descr, datiglob, Cliente);
                    break;
            }

        }

        // routine di inzializzazione dei codici

        public static void InizializzaCodici(ref t_prg_codici[] codici, ref t_descr_user descr, globaldef.globaldatatype datiglob)
        {
            // With a ushort counter, MAX_NUM_CODICI must stay at or below 65535, or the loop wraps
            // and never ends.
            for (ushort i = 0; i < MAX_NUM_CODICI; i++)
            {
                // Names are numbered from 1 with no zero padding, so the tenth code reads "...
                // 10".
                descr.codici[i].descrizione = StringheFunct.CercaStringa(9046, datiglob.StringheGlobali, 0, true) + " " + System.Convert.ToString(i + 1);
                // aree is set to 0 as one whole uint, so the code starts with no area value.
                codici[i].aree = (uint)(0);
                // menu_abilitati is cleared in one write.
                codici[i].menu_abilitati = (ushort)(0);
                // With byte counters, MAX_TASTI_FUNZIONE, MAX_TASTI_GENERICI and
                // MAX_NUM_MASK_USCITE must each stay at or below 255, or these loops never end.
                for (byte j = 0; j < MAX_TASTI_FUNZIONE; j++)
                {
                    // Each function key slot gets parameter 0 and type 0. tasti_funzione must hold
                    // at least MAX_TASTI_FUNZIONE slots.
                    codici[i].tasti_funzione[j].parametro = (ushort)0;
                    codici[i].tasti_funzione[j].tipo = (ushort)0;
                }
                // Generic keys are cleared the same way. tasti_generici must hold at least
                // MAX_TASTI_GENERICI slots.
                for (byte j = 0; j < MAX_TASTI_GENERICI; j++)
                {
                    codici[i].tasti_generici[j].parametro = (ushort)0;
                    codici[i].tasti_generici[j].tipo = (ushort)0;
                }
                // Clearing the whole option byte resets every option flag at once.
                codici[i].opzioni.byte_opzioni = 0;
                // The code's timer field starts at 0, alongside the cleared option byte.
                codici[i].timer = 0;
                for (byte j = 0; j < MAX_NUM_MASK_USCITE; j++)
                {
                    // out_enable must hold at least MAX_NUM_MASK_USCITE entries, and each of them
                    // starts at 0.
                    codici[i].out_enable[j] = 0;
                }
            }
        }



        // routine di inzializzazione delle chiavi

        public static void InizializzaChiavi(ref t_prg_chiavi[] chiavi, ref t_descr_user descr, globaldef.globaldatatype datiglob)
        {
            // A key starts disabled, with no areas and all four macro slots set to type 0 and
            // parameter 0.
            for (ushort i = 0; i < MAX_NUM_CHIAVI; i++)
            {
                // Key names are numbered from 1, for example "... 1" for index 0.
                descr.chiavi[i].descrizione = StringheFunct.CercaStringa(9042, datiglob.StringheGlobali, 0, true) + " " + System.Convert.ToString(i + 1);
                // Unlike codes, keys carry an abilitato flag, and every key starts with it set to
                // false.
                chiavi[i].abilitato = false;
                // aree is set to 0 as a whole uint, as in the codes routine.
                chiavi[i].aree = (uint)0;
                // macro_chiave is the first of four macro pairs, and all four are cleared to type
                // 0 and parameter 0.
                chiavi[i].macro_chiave.tipo = (ushort)0;
                chiavi[i].macro_chiave.parametro = (ushort)0;
                // timer and the option byte on the next line both start at 0.
                chiavi[i].timer = 0;
                chiavi[i].opzioni.byte_opzioni = 0;

                // macro_chiave1 to macro_chiave3 are cleared the same way as macro_chiave.
                chiavi[i].macro_chiave1.tipo = (ushort)0;
                chiavi[i].macro_chiave1.parametro = (ushort)0;
                chiavi[i].macro_chiave2.tipo = (ushort)0;
                chiavi[i].macro_chiave2.parametro = (ushort)0;
                chiavi[i].macro_chiave3.tipo = (ushort)0;
                chiavi[i].macro_chiave3.parametro = (ushort)0;
            }
        }

        // routine di inzializzazione delle macro utenti

        public static void InizializzaMacro(ref t_macro[] macro, ref t_descr_user descr, globaldef.globaldatatype datiglob, string Firmware, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            // The byte counter needs MAX_NUM_MACRO to stay at or below 255, or the loop wraps and
            // never ends.
            for (byte i = 0; i < MAX_NUM_MACRO; i++)
            {
                // Slots 7 and 22 take their own strings only when FirmwareMaggioreDi is true for
                // FIRMWARE_3_0. Otherwise they fall through to the default name, like any other
                // slot.
                if (i == 7 && myLib.general.FirmwareMaggioreDi(Cliente, globaldef.globaldatatype.FIRMWARE_3_0))
                {
                    // Slot 7 reads sub-index 100 of STR_MACRO_PRIME_4_ID. When FirmwareMaggioreDi
                    // is false, it falls back to sub-index 107 of STR_MACRO_UTENTE_ID. Because &&
                    // stops at a false left side, FirmwareMaggioreDi is called only for slots 7
                    // and 22.
                    descr.macro[i].descrizione = StringheFunct.CercaStringa(globaldef.globaldatatype.STR_MACRO_PRIME_4_ID, datiglob.StringheGlobali, 100, true).ToString();
                }
                else if (i == 15)
                {
                    // Slot 15 takes its own name for every firmware, with sub-index 0.
                    descr.macro[i].descrizione = StringheFunct.CercaStringa(globaldef.globaldatatype.STR_LOGIN_FUNZIONI_ID, datiglob.StringheGlobali, 0, true).ToString();
                }
                else if (i == 16)
                {
                    // Slot 16 also ignores the firmware and uses STR_PRIMEWEBLOGIN_ID with
                    // sub-index 0.
                    descr.macro[i].descrizione = StringheFunct.CercaStringa(globaldef.globaldatatype.STR_PRIMEWEBLOGIN_ID, datiglob.StringheGlobali, 0, true).ToString();
                }
                else if (i == 22 && myLib.general.FirmwareMaggioreDi(Cliente, globaldef.globaldatatype.FIRMWARE_3_0))
                {
                    // When the firmware test fails here, slot 22 gets sub-index 122 of
                    // STR_MACRO_UTENTE_ID from the else branch instead of sub-index 101 of
                    // STR_MACRO_PRIME_4_ID.
                    descr.macro[i].descrizione = StringheFunct.CercaStringa(globaldef.globaldatatype.STR_MACRO_PRIME_4_ID, datiglob.StringheGlobali, 101, true).ToString();
                }
                else
                {
                    // The sub-index is 100 + i, so slot 0 reads sub-string 100 and slot 9 reads
                    // 109.
                    descr.macro[i].descrizione = StringheFunct.CercaStringa(globaldef.globaldatatype.STR_MACRO_UTENTE_ID, datiglob.StringheGlobali, 100 + i, true).ToString();
                }
                // Each macro starts with the icon whose number equals its slot index.
                macro[i].icona = i;
            }

        }



        // inizializzazione dei modi insierimento                         

        public static void InizializzaModiInserimento(ref t_prg_mod_ins[] mod_ins, ref t_descr_user descr, globaldef.globaldatatype datiglob)
        {
            // The byte counter needs MAX_NUM_MODI_INS to stay at or below 255, or the loop never
            // ends.
            for (byte i = 0; i < MAX_NUM_MODI_INS; i++)
            {
                // Mode names are numbered from 1 with no padding.
                descr.modins[i].descrizione = StringheFunct.CercaStringa(9039, datiglob.StringheGlobali, 0, true) + " " + (i + 1).ToString();
                // Each mode starts with icon 0 and output 0, unlike macros, whose icon follows the
                // slot index.
                mod_ins[i].icona = 0;
                mod_ins[i].uscita = 0;
                // Integer division sizes this loop. If MAX_NUM_PARTIZIONI were 8, it would clear
                // entries 0 to 4, so the mode array must hold MAX_NUM_PARTIZIONI / 2 + 1 elements.
                for (byte j = 0; j < MAX_NUM_PARTIZIONI / 2 + 1; j++)
                {
                    // Every cleared entry is set to 0. Entries past index MAX_NUM_PARTIZIONI / 2
                    // are not touched.
                    mod_ins[i].modo[j] = 0;
                }
            }
        }
        #endregion
    }
}
