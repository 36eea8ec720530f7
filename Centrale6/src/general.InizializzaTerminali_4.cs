/*
 * Fills the display names of the logical terminals, physical terminals and zones held in descr,
 * and resets every entry of term to default parameters. Each table gets a clearing pass that
 * blanks every description, then a naming pass. The naming pass runs only when Cliente.Modello is
 * 0 or 1, and builds each name from text looked up with StringheFunct.CercaStringa plus numbers
 * taken from the index and padded with ToString("00"). The logical and physical passes use the
 * same index ranges, except for one range that only the physical table has, while zones use just a
 * flat range and a block-of-five range. The term defaults are written for every index whatever the
 * model, so the caller must pass arrays already sized to the terminal constants.
 */
using myLib;


namespace Centrale6
{
    /// <summary>
	/// Summary description for general.
	/// </summary>
	public partial class general
    {
        //**************************************************
        //    SUBROUTINE InizializzaTerminali_4
        //**************************************************
        public static void InizializzaTerminali_4(ref t_prg_terminals[] term,
                                                  ref t_descr_user descr,
                                                  globaldef.globaldatatype datiglob,
                                                  globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            //
            //  Configura struttura terminale comprendendo tutte le tipologie
            //  possibili
            //
            int i;
            // This clears twice MAX_NUM_TERMINALI_LOGICI entries, so descr.logici must hold at
            // least that many. The naming loop below only fills the first half, so the upper half
            // always stays empty.
            for (i = 0; i < MAX_NUM_TERMINALI_LOGICI * 2; i++)
            {
                // An index past the end of descr.logici throws IndexOutOfRangeException here. That
                // stops the method before any name, physical entry, zone or term default is
                // written, so the sizes of the arrays are a precondition of the whole routine.
                descr.logici[i].descrizione = "";
            }
            // Indices that fall in no range below keep the empty name from the clearing pass, for
            // example 765 to 974. That is why clearing has to run before naming.
            for (i = 0; i < MAX_NUM_TERMINALI_LOGICI; i++)
            {

                // Only models 0 and 1 get generated names. For any other model every logical
                // description stays as the empty string set just above.
                switch (Cliente.Modello)
                {
                    // Cases 0 and 1 fall through to one shared body, so the two models produce
                    // identical logical names.
                    case 0:
                    case 1:
                        // The first SIZE_DATAMESS terminals get one flat number, starting at T01
                        // for index 0.
                        if (i >= 0 && i < SIZE_DATAMESS)
                        {
                            // None of the lookup arguments depend on i, so every name in this
                            // range shares the same leading text and differs only in the number.
                            // Index 0 appends " T01" and index 9 appends " T10". ToString("00")
                            // pads to at least two digits but never truncates, so index 99 would
                            // append " T100".
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 100, true) + " T" + (i + 1).ToString("00");
                        }
                        else if (i >= SIZE_DATAMESS && i < 510)
                        {
                            // From SIZE_DATAMESS up to 509, terminals are grouped five to a block,
                            // and each block is numbered. For example, index SIZE_DATAMESS + 7
                            // gives block (7 / 5 + 1) = 02 and terminal (7 % 5 + 1) = T03.
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 101, true) + " " + ((i - SIZE_DATAMESS) / 5 + 1).ToString("00") + " T" + ((i - SIZE_DATAMESS) % 5 + 1).ToString("00");
                        }
                        else if (i >= 510 && i < 512)
                        {
                            // Indices 510 to 569 form 30 blocks of two terminals, with each pair
                            // spelled out by hand. Block number = (i - 510) / 2 + 1 and terminal =
                            // (i - 510) % 2 + 1, so index 569 gives "30 T02". Keep every pair in
                            // step if the range changes.
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 01 T" + (i - 510 + 1).ToString("00");
                        }
                        else if (i >= 512 && i < 514)
                        {
                            // This is the second pair of the hand-written run: index 512 appends "
                            // 02 T01" and index 513 appends " 02 T02". The terminal number is
                            // measured from the branch's own lower bound, so if a bound moves, the
                            // constant in the subtraction must move with it, or the pair would
                            // print T00 or T03.
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 02 T" + (i - 512 + 1).ToString("00");
                        }
                        else if (i >= 514 && i < 516)
                        {
                            // Index 514 appends " 03 T01" and index 515 appends " 03 T02". Only
                            // the literal block text and the subtracted bound change from one pair
                            // branch to the next.
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 03 T" + (i - 514 + 1).ToString("00");
                        }
                        else if (i >= 516 && i < 518)
                        {
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 04 T" + (i - 516 + 1).ToString("00");
                        }
                        else if (i >= 518 && i < 520)
                        {
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 05 T" + (i - 518 + 1).ToString("00");
                        }
                        else if (i >= 520 && i < 522)
                        {
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 06 T" + (i - 520 + 1).ToString("00");
                        }
                        else if (i >= 522 && i < 524)
                        {
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 07 T" + (i - 522 + 1).ToString("00");
                        }
                        else if (i >= 524 && i < 526)
                        {
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 08 T" + (i - 524 + 1).ToString("00");
                        }
                        else if (i >= 526 && i < 528)
                        {
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 09 T" + (i - 526 + 1).ToString("00");
                        }
                        else if (i >= 528 && i < 530)
                        {
                            // Every pair branch uses the same lookup, 9301 with 102, as the branch
                            // for 510 and 511. So across the run, only the literal block number
                            // tells one pair's name from another's.
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 10 T" + (i - 528 + 1).ToString("00");
                        }
                        else if (i >= 530 && i < 532)
                        {
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 11 T" + (i - 530 + 1).ToString("00");
                        }
                        else if (i >= 532 && i < 534)
                        {
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 12 T" + (i - 532 + 1).ToString("00");
                        }
                        else if (i >= 534 && i < 536)
                        {
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 13 T" + (i - 534 + 1).ToString("00");
                        }
                        else if (i >= 536 && i < 538)
                        {
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 14 T" + (i - 536 + 1).ToString("00");
                        }
                        else if (i >= 538 && i < 540)
                        {
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 15 T" + (i - 538 + 1).ToString("00");
                        }
                        else if (i >= 540 && i < 542)
                        {
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 16 T" + (i - 540 + 1).ToString("00");
                        }
                        else if (i >= 542 && i < 544)
                        {
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 17 T" + (i - 542 + 1).ToString("00");
                        }
                        else if (i >= 544 && i < 546)
                        {
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 18 T" + (i - 544 + 1).ToString("00");
                        }
                        else if (i >= 546 && i < 548)
                        {
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 19 T" + (i - 546 + 1).ToString("00");
                        }
                        else if (i >= 548 && i < 550)
                        {
                            // Index 548 appends " 20 T01" and index 549 appends " 20 T02", which
                            // matches the general rule (i - 510) / 2 + 1 = 20 for both.
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 20 T" + (i - 548 + 1).ToString("00");
                        }
                        else if (i >= 550 && i < 552)
                        {
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 21 T" + (i - 550 + 1).ToString("00");
                        }
                        else if (i >= 552 && i < 554)
                        {
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 22 T" + (i - 552 + 1).ToString("00");
                        }
                        else if (i >= 554 && i < 556)
                        {
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 23 T" + (i - 554 + 1).ToString("00");
                        }
                        else if (i >= 556 && i < 558)
                        {
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 24 T" + (i - 556 + 1).ToString("00");
                        }
                        else if (i >= 558 && i < 560)
                        {
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 25 T" + (i - 558 + 1).ToString("00");
                        }
                        else if (i >= 560 && i < 562)
                        {
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 26 T" + (i - 560 + 1).ToString("00");
                        }
                        else if (i >= 562 && i < 564)
                        {
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 27 T" + (i - 562 + 1).ToString("00");
                        }
                        else if (i >= 564 && i < 566)
                        {
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 28 T" + (i - 564 + 1).ToString("00");
                        }
                        else if (i >= 566 && i < 568)
                        {
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 29 T" + (i - 566 + 1).ToString("00");
                        }
                        else if (i >= 568 && i < 570)
                        {
                            // This is the last pair of the run. After index 569 the chain moves to
                            // the 570 branch, which calls the lookup with 30190 and formats just a
                            // single number with no T suffix.
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 30 T" + (i - 568 + 1).ToString("00");
                        }
                        else if (i >= 570 && i < 585)
                        {
                            // Indices 570 to 584 are 15 single entries numbered 01 to 15.
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(30190, datiglob.StringheGlobali, 102, true) + " " + (i - 570 + 1).ToString("00");
                        }
                        else if (i >= 585 && i < 705)
                        {
                            // Indices 585 to 704 are 30 blocks of four terminals. For example,
                            // index 590 gives block (5 / 4 + 1) = 02 and terminal (5 % 4 + 1) =
                            // T02.
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(30080, datiglob.StringheGlobali, 117, true) + " " + ((i - 585) / 4 + 1).ToString("00") + " T" + ((i - 585) % 4 + 1).ToString("00");
                        }
                        else if (i >= 705 && i < 765)
                        {
                            // Indices 705 to 764 are 60 units numbered 01 to 60, each with exactly
                            // one terminal, so the suffix is always " T01".
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9177, datiglob.StringheGlobali, 0, true) + " " + ((i - 705) + 1).ToString("00") + " T01";
                        }
                        else if (i >= 975 && i < 985)
                        {
                            // Indices 975 to 984 are 10 entries numbered 01 to 10.
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(30190, datiglob.StringheGlobali, 100, true) + " " + ((i - 975) + 1).ToString("00");
                        }
                        else if (i >= 985 && i < 1005)
                        {
                            // Indices 985 to 1004 are 20 entries numbered 01 to 20. This needs
                            // MAX_NUM_TERMINALI_LOGICI to be at least 1005 for these names to be
                            // reached.
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(30089, datiglob.StringheGlobali, 0, true) + " " + ((i - 985) + 1).ToString("00");
                        }
                        // break leaves only the switch, not the for loop, so iteration goes on
                        // with the next index. Each index takes at most one branch of the if/else
                        // chain, because the ranges do not overlap.
                        break;
                }
            }
            // Fisici ---------------------------------------------------------
            for (i = 0; i < MAX_NUM_TERMINALI_FISICI; i++)
            {
                // This clears every physical name first, so indices not covered by the ranges
                // below stay empty.
                descr.fisici[i].descrizione = "";
            }
            // This loop is bounded by MAX_NUM_TERMINALI_FISICI, not by the logical count. Ranges
            // past that bound are never visited, and the 955 to 974 range below is reached only if
            // that constant is larger than 955.
            for (i = 0; i < MAX_NUM_TERMINALI_FISICI; i++)
            {
                // The physical names repeat the logical scheme range by range, with one extra
                // range at 955 to 974. Other models leave every physical description empty.
                switch (Cliente.Modello)
                {
                    // Cases 0 and 1 share one body here too, so both models also get identical
                    // physical names.
                    case 0:
                    case 1:
                        // SIZE_DATAMESS marks where flat numbering ends and block numbering starts
                        // in all three tables, so changing it shifts names in the logical,
                        // physical and zone tables together. The test i >= 0 always holds for a
                        // loop index that starts at 0.
                        if (i >= 0 && i < SIZE_DATAMESS)
                        {
                            // This uses the same lookup (9301 with 100) and numbering as the
                            // logical table, so physical index 0 also ends in " T01" and physical
                            // index 4 in " T05".
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 100, true) + " T" + (i + 1).ToString("00");
                        }
                        else if (i >= SIZE_DATAMESS && i < 510)
                        {
                            // The terminal counter starts again at T01 every fifth index. Offsets
                            // 0 to 4 from SIZE_DATAMESS give block 01 with T01 to T05, and offset
                            // 5 gives block 02 T01. If 510 minus SIZE_DATAMESS is not a multiple
                            // of five, the last block in this range is left short, holding fewer
                            // than five terminals.
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 101, true) + " " + ((i - SIZE_DATAMESS) / 5 + 1).ToString("00") + " T" + ((i - SIZE_DATAMESS) % 5 + 1).ToString("00");
                        }
                        else if (i >= 510 && i < 512)
                        {
                            // The physical pairs from 510 to 569 match the logical pairs branch
                            // for branch. A change to one branch must be made in both tables, so
                            // that a logical index and the physical index with the same number
                            // keep the same name.
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 01 T" + (i - 510 + 1).ToString("00");
                        }
                        else if (i >= 512 && i < 514)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 02 T" + (i - 512 + 1).ToString("00");
                        }
                        else if (i >= 514 && i < 516)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 03 T" + (i - 514 + 1).ToString("00");
                        }
                        else if (i >= 516 && i < 518)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 04 T" + (i - 516 + 1).ToString("00");
                        }
                        else if (i >= 518 && i < 520)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 05 T" + (i - 518 + 1).ToString("00");
                        }
                        else if (i >= 520 && i < 522)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 06 T" + (i - 520 + 1).ToString("00");
                        }
                        else if (i >= 522 && i < 524)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 07 T" + (i - 522 + 1).ToString("00");
                        }
                        else if (i >= 524 && i < 526)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 08 T" + (i - 524 + 1).ToString("00");
                        }
                        else if (i >= 526 && i < 528)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 09 T" + (i - 526 + 1).ToString("00");
                        }
                        else if (i >= 528 && i < 530)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 10 T" + (i - 528 + 1).ToString("00");
                        }
                        else if (i >= 530 && i < 532)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 11 T" + (i - 530 + 1).ToString("00");
                        }
                        else if (i >= 532 && i < 534)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 12 T" + (i - 532 + 1).ToString("00");
                        }
                        else if (i >= 534 && i < 536)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 13 T" + (i - 534 + 1).ToString("00");
                        }
                        else if (i >= 536 && i < 538)
                        {
                            // Index 536 appends " 14 T01" and index 537 appends " 14 T02", the
                            // same text the logical table gives those indices.
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 14 T" + (i - 536 + 1).ToString("00");
                        }
                        else if (i >= 538 && i < 540)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 15 T" + (i - 538 + 1).ToString("00");
                        }
                        else if (i >= 540 && i < 542)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 16 T" + (i - 540 + 1).ToString("00");
                        }
                        else if (i >= 542 && i < 544)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 17 T" + (i - 542 + 1).ToString("00");
                        }
                        else if (i >= 544 && i < 546)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 18 T" + (i - 544 + 1).ToString("00");
                        }
                        else if (i >= 546 && i < 548)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 19 T" + (i - 546 + 1).ToString("00");
                        }
                        else if (i >= 548 && i < 550)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 20 T" + (i - 548 + 1).ToString("00");
                        }
                        else if (i >= 550 && i < 552)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 21 T" + (i - 550 + 1).ToString("00");
                        }
                        else if (i >= 552 && i < 554)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 22 T" + (i - 552 + 1).ToString("00");
                        }
                        else if (i >= 554 && i < 556)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 23 T" + (i - 554 + 1).ToString("00");
                        }
                        else if (i >= 556 && i < 558)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 24 T" + (i - 556 + 1).ToString("00");
                        }
                        else if (i >= 558 && i < 560)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 25 T" + (i - 558 + 1).ToString("00");
                        }
                        else if (i >= 560 && i < 562)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 26 T" + (i - 560 + 1).ToString("00");
                        }
                        else if (i >= 562 && i < 564)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 27 T" + (i - 562 + 1).ToString("00");
                        }
                        else if (i >= 564 && i < 566)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 28 T" + (i - 564 + 1).ToString("00");
                        }
                        else if (i >= 566 && i < 568)
                        {
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 29 T" + (i - 566 + 1).ToString("00");
                        }
                        else if (i >= 568 && i < 570)
                        {
                            // The last physical pair, indices 568 and 569, appends " 30 T01" and "
                            // 30 T02". Index 570 then goes to the single-number range.
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 30 T" + (i - 568 + 1).ToString("00");
                        }
                        else if (i >= 570 && i < 585)
                        {
                            // Both single-number ranges use 30190 as the first lookup argument.
                            // This one passes 102, while the 975 to 984 range passes 100, so the
                            // two differ only in the third argument. Index 570 appends " 01" and
                            // index 584 appends " 15".
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(30190, datiglob.StringheGlobali, 102, true) + " " + (i - 570 + 1).ToString("00");
                        }
                        else if (i >= 585 && i < 705)
                        {
                            // The block is (i - 585) / 4 + 1 and the terminal is (i - 585) % 4 +
                            // 1, so the last index, 704, gives (119 / 4 + 1) = 30 and (119 % 4 +
                            // 1) = 4, which appends " 30 T04".
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(30080, datiglob.StringheGlobali, 117, true) + " " + ((i - 585) / 4 + 1).ToString("00") + " T" + ((i - 585) % 4 + 1).ToString("00");
                        }
                        else if (i >= 705 && i < 765)
                        {
                            // Index 705 appends " 01 T01" and index 764 appends " 60 T01". In this
                            // table, indices 765 to 954 fall in no branch and keep the empty name
                            // from the clearing loop.
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9177, datiglob.StringheGlobali, 0, true) + " " + ((i - 705) + 1).ToString("00") + " T01";
                        }
                        else if (i >= 955 && i < 975)
                        {
                            // Only the physical table has the 955 to 974 range: 10 pairs of two
                            // terminals. Unlike the other ranges, no space is added between the
                            // looked-up text and the pair number. For example, index 958 appends
                            // "02 T02".
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(30129, datiglob.StringheGlobali, 100, true) + ((i - 955) / 2 + 1).ToString("00") + " T" + ((i - 955) % 2 + 1).ToString("00");
                        }
                        else if (i >= 975 && i < 985)
                        {
                            // This matches the logical range at the same indices: index 975
                            // appends " 01" and index 984 appends " 10".
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(30190, datiglob.StringheGlobali, 100, true) + " " + ((i - 975) + 1).ToString("00");
                        }
                        else if (i >= 985 && i < 1005)
                        {
                            // As in the logical table, this range reaches index 1004, so
                            // MAX_NUM_TERMINALI_FISICI must be at least 1005 to fill it.
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(30089, datiglob.StringheGlobali, 0, true) + " " + ((i - 985) + 1).ToString("00");
                        }
                        // Once this loop ends, both terminal description tables are complete. Zone
                        // names and term parameters are handled next, each in its own pass over
                        // the logical index range.
                        break;

                }
            }


            // Definisco le sole voci di Zone--------------------------------
            for (i = 0; i < MAX_NUM_TERMINALI_LOGICI; i++)
            {
                // Zones share the logical-terminal index, so term and descr.zone must both hold
                // MAX_NUM_TERMINALI_LOGICI entries. This loop resets every terminal to defaults
                // before a configuration is loaded, whatever the model.
                descr.zone[i].descrizione = "";
                // These are the five default thresholds, in ascending order from soglie[0] to
                // soglie[4].
                term[i].soglie[0] = 16;
                // soglie must hold at least five elements, because an array of four or fewer
                // throws at index 4. The defaults climb by 40, 35, 34 and 55 from one threshold to
                // the next.
                term[i].soglie[1] = 56;
                term[i].soglie[2] = 91;
                term[i].soglie[3] = 125;
                term[i].soglie[4] = 180;
                // term[i] is written field by field, so any field not set in this loop keeps
                // whatever value it held before the call. bilanciamento gets 3 for every index,
                // whatever the model.
                term[i].bilanciamento = 3;
                // The three level fields and tempo_mono all start at zero, so no level or time
                // value carries over from an earlier configuration held in the same array.
                term[i].livelli_1 = 0;
                term[i].livelli_2 = 0;
                term[i].livelli_3 = 0;
                term[i].tempo_mono = 0;
                // opzioni is set as one whole value rather than field by field, so every option
                // held in it starts from zero for each terminal.
                term[i].opt_out.opzioni = 0;
                // The zone-naming loop below writes this same 4 again for every index, so either
                // place alone would leave tipo_term at 4.
                term[i].tipo_term = 4;
                // Every terminal starts out as not present, so only a loaded configuration marks
                // terminals as present.
                term[i].presente = false;
            }

            // Zones use only two naming ranges. Everything from SIZE_DATAMESS upward is named in
            // blocks of five, with no special ranges as in the terminal tables.
            for (i = 0; i < MAX_NUM_TERMINALI_LOGICI; i++)
            {

                // For models other than 0 and 1, zone names stay empty, but the tipo_term default
                // below still runs.
                switch (Cliente.Modello)
                {
                    // Cases 0 and 1 share this body, as in the two terminal tables.
                    case 0:
                    case 1:
                        // The first SIZE_DATAMESS zones use exactly the lookup and numbering of
                        // the first logical terminals, so zone i and logical terminal i get the
                        // same text there.
                        if (i >= 0 && i < SIZE_DATAMESS)
                        {
                            // Index 0 appends " T01". Because this branch and the next one
                            // together cover every index below MAX_NUM_TERMINALI_LOGICI, models 0
                            // and 1 leave no zone name empty.
                            descr.zone[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 100, true) + " T" + (i + 1).ToString("00");
                        }
                        else if (i >= SIZE_DATAMESS && i < MAX_NUM_TERMINALI_LOGICI)
                        {
                            // This uses the same block-of-five numbering as the logical terminals,
                            // but it runs all the way to the last index instead of stopping at
                            // 509.
                            descr.zone[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 101, true) + " " + ((i - SIZE_DATAMESS) / 5 + 1).ToString("00") + " T" + ((i - SIZE_DATAMESS) % 5 + 1).ToString("00");
                        }
                        // In the block-of-five branch above, the block number keeps growing to the
                        // last index with no cap. Offset 509 from SIZE_DATAMESS gives (509 / 5 +
                        // 1) = 102 and (509 % 5 + 1) = 5, which appends " 102 T05", because
                        // ToString("00") widens to three digits. break then leaves only the
                        // switch, so the tipo_term line below still runs for every index.
                        break;
                }
                #region INIZIALIZZA Solo zone
                // This sits outside the switch, so it applies to every model and every index,
                // repeating the 4 written in the defaults loop above.
                term[i].tipo_term = 4;
                #endregion
            }
        }

    }

}
