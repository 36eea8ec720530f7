/*
 * Fills a caller-supplied icon array with fixed, built-in byte data. CaricaTestIcone runs n upward
 * from 0 while n is below general.MAX_NUM_ICONE. For each n that has a case from 0 to 46, it
 * writes 42 literal values into positions 0 to 41 of ico[n].DatiIco.dati. Every record starts with
 * the same pair, 16 and 20. Many records repeat whole runs of another record, at the same or at
 * shifted positions. Nothing is read or allocated, so each element's dati must already be
 * indexable up to 41, and a second call writes the same values again.
 */
using System.Windows;
using System.Windows.Forms;
using System.IO.Ports;
using System.Runtime;
using System.Data.Common;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Discovery;

namespace Centrale6
{
    public partial class general
    {
        // Metodo di assegnazione dei dati predefiniti delle icone
        //=====================================================================
        public static void CaricaTestIcone(ref t_icona[] ico)
        {
            // The loop only chooses which case runs. Each case writes to its own literal index
            // rather than to ico[n], so the result equals running the 47 cases one after another.
            // The method never replaces the array, so the writes reach the caller's array whether
            // or not ref is used. If MAX_NUM_ICONE is below 47, the cases at and above it never
            // run, and those elements keep their old contents. If ico is shorter than the indices
            // reached, the first write past its end throws IndexOutOfRangeException. The icons
            // written before that point stay filled.
            for (byte n = 0; n < general.MAX_NUM_ICONE; n++)
            {
                // The switch has no default branch, so any n above 46 matches nothing and that
                // pass does nothing. Raising MAX_NUM_ICONE alone therefore leaves the extra
                // elements untouched; a new icon needs its own case that writes positions 0 to 41.
                // Each case writes only its own element. The order of the cases and the order of
                // the passes have no effect on the final contents, and positions above 41 are
                // never written.
                switch (n)
                {
                    // Icon 0 is zero at positions 2 to 5, 18 to 22 and 41. The run from 6 to 17
                    // reads the same forwards and backwards: 128, 252, 130, 249, 69, 101, then
                    // back down to 128. The run from 23 to 40 also mirrors itself, around the pair
                    // of 191s at 31 and 32. Icon 36 repeats that second run one position earlier,
                    // at 22 to 39. An edit here does not reach the copy in icon 36.
                    case 0:
                        // Every one of the 47 cases opens with the same two values, 16 at position
                        // 0 and 20 at position 1. The values that set one icon apart from another
                        // start at position 2. Changing this pair in one case makes that record
                        // begin differently from all the others. Across the whole table every
                        // literal falls between 0 and 255.
                        ico[0].DatiIco.dati[0] = 16;
                        ico[0].DatiIco.dati[1] = 20;
                        ico[0].DatiIco.dati[2] = 0;
                        ico[0].DatiIco.dati[3] = 0;
                        ico[0].DatiIco.dati[4] = 0;
                        ico[0].DatiIco.dati[5] = 0;
                        ico[0].DatiIco.dati[6] = 128;
                        ico[0].DatiIco.dati[7] = 252;
                        ico[0].DatiIco.dati[8] = 130;
                        ico[0].DatiIco.dati[9] = 249;
                        ico[0].DatiIco.dati[10] = 69;
                        ico[0].DatiIco.dati[11] = 101;
                        ico[0].DatiIco.dati[12] = 101;
                        ico[0].DatiIco.dati[13] = 69;
                        ico[0].DatiIco.dati[14] = 249;
                        ico[0].DatiIco.dati[15] = 130;
                        ico[0].DatiIco.dati[16] = 252;
                        ico[0].DatiIco.dati[17] = 128;
                        ico[0].DatiIco.dati[18] = 0;
                        ico[0].DatiIco.dati[19] = 0;
                        ico[0].DatiIco.dati[20] = 0;
                        ico[0].DatiIco.dati[21] = 0;
                        ico[0].DatiIco.dati[22] = 0;
                        // From here to position 40 the values match icon 36's positions 22 to 39
                        // one for one. For example, 166 sits at position 30 here and at position
                        // 29 in icon 36. Likewise, the 127 at 26 here sits at 25 there.
                        ico[0].DatiIco.dati[23] = 4;
                        ico[0].DatiIco.dati[24] = 6;
                        ico[0].DatiIco.dati[25] = 3;
                        ico[0].DatiIco.dati[26] = 127;
                        ico[0].DatiIco.dati[27] = 129;
                        ico[0].DatiIco.dati[28] = 128;
                        ico[0].DatiIco.dati[29] = 128;
                        ico[0].DatiIco.dati[30] = 166;
                        ico[0].DatiIco.dati[31] = 191;
                        ico[0].DatiIco.dati[32] = 191;
                        ico[0].DatiIco.dati[33] = 166;
                        ico[0].DatiIco.dati[34] = 128;
                        ico[0].DatiIco.dati[35] = 128;
                        ico[0].DatiIco.dati[36] = 129;
                        ico[0].DatiIco.dati[37] = 127;
                        ico[0].DatiIco.dati[38] = 3;
                        ico[0].DatiIco.dati[39] = 6;
                        ico[0].DatiIco.dati[40] = 4;
                        ico[0].DatiIco.dati[41] = 0;

                        // Each case ends with break, so control never runs on into the next case's
                        // assignments. C# rejects a non-empty case that falls through, so every
                        // new case needs a break or another jump.
                        break;

                    // Icon 1 is zero at positions 2, 3, 21 to 23 and 41. Positions 4 to 20 mirror
                    // around position 12, which holds 1, with 2 at both ends. Positions 24 to 40
                    // mirror around position 32, which holds 171, with 16 at both ends. Neither
                    // run appears in another case. Any edit inside either run has to be made at
                    // both mirrored positions for the run to stay symmetric.
                    case 1:
                        ico[1].DatiIco.dati[0] = 16;
                        ico[1].DatiIco.dati[1] = 20;
                        ico[1].DatiIco.dati[2] = 0;
                        ico[1].DatiIco.dati[3] = 0;
                        ico[1].DatiIco.dati[4] = 2;
                        ico[1].DatiIco.dati[5] = 134;
                        ico[1].DatiIco.dati[6] = 76;
                        ico[1].DatiIco.dati[7] = 56;
                        ico[1].DatiIco.dati[8] = 48;
                        ico[1].DatiIco.dati[9] = 108;
                        ico[1].DatiIco.dati[10] = 194;
                        ico[1].DatiIco.dati[11] = 129;
                        ico[1].DatiIco.dati[12] = 1;
                        ico[1].DatiIco.dati[13] = 129;
                        ico[1].DatiIco.dati[14] = 194;
                        ico[1].DatiIco.dati[15] = 108;
                        ico[1].DatiIco.dati[16] = 48;
                        ico[1].DatiIco.dati[17] = 56;
                        ico[1].DatiIco.dati[18] = 76;
                        ico[1].DatiIco.dati[19] = 134;
                        ico[1].DatiIco.dati[20] = 2;
                        ico[1].DatiIco.dati[21] = 0;
                        ico[1].DatiIco.dati[22] = 0;
                        ico[1].DatiIco.dati[23] = 0;
                        ico[1].DatiIco.dati[24] = 16;
                        ico[1].DatiIco.dati[25] = 161;
                        ico[1].DatiIco.dati[26] = 195;
                        ico[1].DatiIco.dati[27] = 98;
                        ico[1].DatiIco.dati[28] = 179;
                        ico[1].DatiIco.dati[29] = 157;
                        ico[1].DatiIco.dati[30] = 141;
                        ico[1].DatiIco.dati[31] = 167;
                        ico[1].DatiIco.dati[32] = 171;
                        ico[1].DatiIco.dati[33] = 167;
                        ico[1].DatiIco.dati[34] = 141;
                        ico[1].DatiIco.dati[35] = 157;
                        ico[1].DatiIco.dati[36] = 179;
                        ico[1].DatiIco.dati[37] = 98;
                        ico[1].DatiIco.dati[38] = 195;
                        ico[1].DatiIco.dati[39] = 161;
                        ico[1].DatiIco.dati[40] = 16;
                        ico[1].DatiIco.dati[41] = 0;
                        break;

                    // Icon 2 is dense: from position 2 to 41, only position 22 holds zero, and no
                    // run mirrors itself. Values repeat inside the record. For instance, 252
                    // appears at positions 4, 13, 14 and 18, and the pair 156, 60 appears at 9 and
                    // 10 and again at 16 and 17. Replacing one value throughout therefore touches
                    // several lines, not one.
                    case 2:
                        ico[2].DatiIco.dati[0] = 16;
                        ico[2].DatiIco.dati[1] = 20;
                        ico[2].DatiIco.dati[2] = 227;
                        ico[2].DatiIco.dati[3] = 246;
                        ico[2].DatiIco.dati[4] = 252;
                        ico[2].DatiIco.dati[5] = 249;
                        ico[2].DatiIco.dati[6] = 51;
                        ico[2].DatiIco.dati[7] = 230;
                        ico[2].DatiIco.dati[8] = 204;
                        ico[2].DatiIco.dati[9] = 156;
                        ico[2].DatiIco.dati[10] = 60;
                        ico[2].DatiIco.dati[11] = 124;
                        ico[2].DatiIco.dati[12] = 220;
                        ico[2].DatiIco.dati[13] = 252;
                        ico[2].DatiIco.dati[14] = 252;
                        ico[2].DatiIco.dati[15] = 220;
                        ico[2].DatiIco.dati[16] = 156;
                        ico[2].DatiIco.dati[17] = 60;
                        ico[2].DatiIco.dati[18] = 252;
                        ico[2].DatiIco.dati[19] = 248;
                        ico[2].DatiIco.dati[20] = 240;
                        ico[2].DatiIco.dati[21] = 224;
                        ico[2].DatiIco.dati[22] = 0;
                        ico[2].DatiIco.dati[23] = 112;
                        ico[2].DatiIco.dati[24] = 120;
                        ico[2].DatiIco.dati[25] = 124;
                        ico[2].DatiIco.dati[26] = 126;
                        ico[2].DatiIco.dati[27] = 127;
                        ico[2].DatiIco.dati[28] = 127;
                        ico[2].DatiIco.dati[29] = 113;
                        ico[2].DatiIco.dati[30] = 107;
                        ico[2].DatiIco.dati[31] = 86;
                        ico[2].DatiIco.dati[32] = 76;
                        ico[2].DatiIco.dati[33] = 89;
                        ico[2].DatiIco.dati[34] = 115;
                        ico[2].DatiIco.dati[35] = 103;
                        ico[2].DatiIco.dati[36] = 207;
                        ico[2].DatiIco.dati[37] = 158;
                        ico[2].DatiIco.dati[38] = 60;
                        ico[2].DatiIco.dati[39] = 120;
                        ico[2].DatiIco.dati[40] = 240;
                        ico[2].DatiIco.dati[41] = 128;
                        break;

                    // Icon 3 has no zero at any position from 2 to 41. 238 appears at positions 4,
                    // 8 and 12. 24 fills every odd position from 23 to 29, with 59, 56 and 59 at
                    // 24, 26 and 28 between them. The record ends on 248 and 143 at 40 and 41. No
                    // run here is shared with another case.
                    case 3:
                        ico[3].DatiIco.dati[0] = 16;
                        ico[3].DatiIco.dati[1] = 20;
                        ico[3].DatiIco.dati[2] = 249;
                        ico[3].DatiIco.dati[3] = 15;
                        ico[3].DatiIco.dati[4] = 238;
                        ico[3].DatiIco.dati[5] = 77;
                        ico[3].DatiIco.dati[6] = 155;
                        ico[3].DatiIco.dati[7] = 118;
                        ico[3].DatiIco.dati[8] = 238;
                        ico[3].DatiIco.dati[9] = 220;
                        ico[3].DatiIco.dati[10] = 190;
                        ico[3].DatiIco.dati[11] = 108;
                        ico[3].DatiIco.dati[12] = 238;
                        ico[3].DatiIco.dati[13] = 172;
                        ico[3].DatiIco.dati[14] = 14;
                        ico[3].DatiIco.dati[15] = 236;
                        ico[3].DatiIco.dati[16] = 78;
                        ico[3].DatiIco.dati[17] = 140;
                        ico[3].DatiIco.dati[18] = 78;
                        ico[3].DatiIco.dati[19] = 236;
                        ico[3].DatiIco.dati[20] = 14;
                        ico[3].DatiIco.dati[21] = 248;
                        ico[3].DatiIco.dati[22] = 15;
                        ico[3].DatiIco.dati[23] = 24;
                        ico[3].DatiIco.dati[24] = 59;
                        ico[3].DatiIco.dati[25] = 24;
                        ico[3].DatiIco.dati[26] = 56;
                        ico[3].DatiIco.dati[27] = 24;
                        ico[3].DatiIco.dati[28] = 59;
                        ico[3].DatiIco.dati[29] = 24;
                        ico[3].DatiIco.dati[30] = 59;
                        ico[3].DatiIco.dati[31] = 27;
                        ico[3].DatiIco.dati[32] = 62;
                        ico[3].DatiIco.dati[33] = 29;
                        ico[3].DatiIco.dati[34] = 59;
                        ico[3].DatiIco.dati[35] = 55;
                        ico[3].DatiIco.dati[36] = 108;
                        ico[3].DatiIco.dati[37] = 216;
                        ico[3].DatiIco.dati[38] = 184;
                        ico[3].DatiIco.dati[39] = 123;
                        ico[3].DatiIco.dati[40] = 248;
                        ico[3].DatiIco.dati[41] = 143;
                        break;

                    // Icon 4 is zero at positions 2, 3, 21 to 24, 40 and 41. Positions 4 to 20
                    // mirror around position 12, with three 34s at 11 to 13 and 64 at both ends.
                    // Positions 25 to 39 mirror around position 32, where 84 fills 31 to 33.
                    // Inside that second run, position 27 holds a zero matched by another zero at
                    // 37.
                    case 4:
                        ico[4].DatiIco.dati[0] = 16;
                        ico[4].DatiIco.dati[1] = 20;
                        ico[4].DatiIco.dati[2] = 0;
                        ico[4].DatiIco.dati[3] = 0;
                        ico[4].DatiIco.dati[4] = 64;
                        ico[4].DatiIco.dati[5] = 66;
                        ico[4].DatiIco.dati[6] = 4;
                        ico[4].DatiIco.dati[7] = 224;
                        ico[4].DatiIco.dati[8] = 24;
                        ico[4].DatiIco.dati[9] = 68;
                        ico[4].DatiIco.dati[10] = 164;
                        ico[4].DatiIco.dati[11] = 34;
                        ico[4].DatiIco.dati[12] = 34;
                        ico[4].DatiIco.dati[13] = 34;
                        ico[4].DatiIco.dati[14] = 164;
                        ico[4].DatiIco.dati[15] = 68;
                        ico[4].DatiIco.dati[16] = 24;
                        ico[4].DatiIco.dati[17] = 224;
                        ico[4].DatiIco.dati[18] = 4;
                        ico[4].DatiIco.dati[19] = 66;
                        ico[4].DatiIco.dati[20] = 64;
                        ico[4].DatiIco.dati[21] = 0;
                        ico[4].DatiIco.dati[22] = 0;
                        ico[4].DatiIco.dati[23] = 0;
                        ico[4].DatiIco.dati[24] = 0;
                        ico[4].DatiIco.dati[25] = 4;
                        ico[4].DatiIco.dati[26] = 2;
                        ico[4].DatiIco.dati[27] = 0;
                        ico[4].DatiIco.dati[28] = 3;
                        ico[4].DatiIco.dati[29] = 28;
                        ico[4].DatiIco.dati[30] = 119;
                        ico[4].DatiIco.dati[31] = 84;
                        ico[4].DatiIco.dati[32] = 84;
                        ico[4].DatiIco.dati[33] = 84;
                        ico[4].DatiIco.dati[34] = 119;
                        ico[4].DatiIco.dati[35] = 28;
                        ico[4].DatiIco.dati[36] = 3;
                        ico[4].DatiIco.dati[37] = 0;
                        ico[4].DatiIco.dati[38] = 2;
                        ico[4].DatiIco.dati[39] = 4;
                        ico[4].DatiIco.dati[40] = 0;
                        ico[4].DatiIco.dati[41] = 0;
                        break;

                    // Icon 5 is mostly zero: positions 2 to 6, 18 to 27 and 37 to 41. Positions 7
                    // to 17 run from 224 back to 224, with three 254s at 11 to 13. They do not
                    // mirror: 156 and 108 at 9 and 10 stand against 252 and 252 at 14 and 15.
                    // Positions 28 to 36 do mirror around 32: 3, 31, 119, 87, 87, 87, 119, 31, 3.
                    case 5:
                        ico[5].DatiIco.dati[0] = 16;
                        ico[5].DatiIco.dati[1] = 20;
                        ico[5].DatiIco.dati[2] = 0;
                        ico[5].DatiIco.dati[3] = 0;
                        ico[5].DatiIco.dati[4] = 0;
                        ico[5].DatiIco.dati[5] = 0;
                        ico[5].DatiIco.dati[6] = 0;
                        ico[5].DatiIco.dati[7] = 224;
                        ico[5].DatiIco.dati[8] = 248;
                        ico[5].DatiIco.dati[9] = 156;
                        ico[5].DatiIco.dati[10] = 108;
                        ico[5].DatiIco.dati[11] = 254;
                        ico[5].DatiIco.dati[12] = 254;
                        ico[5].DatiIco.dati[13] = 254;
                        ico[5].DatiIco.dati[14] = 252;
                        ico[5].DatiIco.dati[15] = 252;
                        ico[5].DatiIco.dati[16] = 248;
                        ico[5].DatiIco.dati[17] = 224;
                        ico[5].DatiIco.dati[18] = 0;
                        ico[5].DatiIco.dati[19] = 0;
                        ico[5].DatiIco.dati[20] = 0;
                        ico[5].DatiIco.dati[21] = 0;
                        ico[5].DatiIco.dati[22] = 0;
                        ico[5].DatiIco.dati[23] = 0;
                        ico[5].DatiIco.dati[24] = 0;
                        ico[5].DatiIco.dati[25] = 0;
                        ico[5].DatiIco.dati[26] = 0;
                        ico[5].DatiIco.dati[27] = 0;
                        ico[5].DatiIco.dati[28] = 3;
                        ico[5].DatiIco.dati[29] = 31;
                        ico[5].DatiIco.dati[30] = 119;
                        ico[5].DatiIco.dati[31] = 87;
                        ico[5].DatiIco.dati[32] = 87;
                        ico[5].DatiIco.dati[33] = 87;
                        ico[5].DatiIco.dati[34] = 119;
                        ico[5].DatiIco.dati[35] = 31;
                        ico[5].DatiIco.dati[36] = 3;
                        ico[5].DatiIco.dati[37] = 0;
                        ico[5].DatiIco.dati[38] = 0;
                        ico[5].DatiIco.dati[39] = 0;
                        ico[5].DatiIco.dati[40] = 0;
                        ico[5].DatiIco.dati[41] = 0;
                        break;

                    // Icon 6 shares two long runs with icon 25, at the same positions: 9 to 21 and
                    // 29 to 41. The rest differs. Positions 2 to 7 here hold 96, 120, 254, 255,
                    // 120, 96, and position 8 is zero. Icon 25 has 254, 130, 186, 186, 186, 130,
                    // 254 at 2 to 8. Positions 22 to 28 here hold 0, 0, 15, 31, 56, 112, 96.
                    case 6:
                        ico[6].DatiIco.dati[0] = 16;
                        ico[6].DatiIco.dati[1] = 20;
                        ico[6].DatiIco.dati[2] = 96;
                        ico[6].DatiIco.dati[3] = 120;
                        ico[6].DatiIco.dati[4] = 254;
                        ico[6].DatiIco.dati[5] = 255;
                        ico[6].DatiIco.dati[6] = 120;
                        ico[6].DatiIco.dati[7] = 96;
                        ico[6].DatiIco.dati[8] = 0;
                        // Positions 9 to 21 mirror around 15, which holds 244: 224, 120, 24, 44,
                        // 12, 4, then back. Icon 25 writes these thirteen values at the same
                        // positions. An edit here must be repeated there to keep the two records
                        // in step.
                        ico[6].DatiIco.dati[9] = 224;
                        ico[6].DatiIco.dati[10] = 120;
                        ico[6].DatiIco.dati[11] = 24;
                        ico[6].DatiIco.dati[12] = 44;
                        ico[6].DatiIco.dati[13] = 12;
                        ico[6].DatiIco.dati[14] = 4;
                        ico[6].DatiIco.dati[15] = 244;
                        ico[6].DatiIco.dati[16] = 4;
                        ico[6].DatiIco.dati[17] = 12;
                        ico[6].DatiIco.dati[18] = 44;
                        ico[6].DatiIco.dati[19] = 24;
                        ico[6].DatiIco.dati[20] = 120;
                        ico[6].DatiIco.dati[21] = 224;
                        ico[6].DatiIco.dati[22] = 0;
                        ico[6].DatiIco.dati[23] = 0;
                        ico[6].DatiIco.dati[24] = 15;
                        ico[6].DatiIco.dati[25] = 31;
                        ico[6].DatiIco.dati[26] = 56;
                        ico[6].DatiIco.dati[27] = 112;
                        ico[6].DatiIco.dati[28] = 96;
                        // Positions 29 to 41 start and end on 15 but do not mirror. Position 33
                        // holds 97 against 96 at 37, and 34 holds 65 against 64 at 36. Icon 25
                        // repeats the whole run at the same positions.
                        ico[6].DatiIco.dati[29] = 15;
                        ico[6].DatiIco.dati[30] = 60;
                        ico[6].DatiIco.dati[31] = 49;
                        ico[6].DatiIco.dati[32] = 105;
                        ico[6].DatiIco.dati[33] = 97;
                        ico[6].DatiIco.dati[34] = 65;
                        ico[6].DatiIco.dati[35] = 89;
                        ico[6].DatiIco.dati[36] = 64;
                        ico[6].DatiIco.dati[37] = 96;
                        ico[6].DatiIco.dati[38] = 105;
                        ico[6].DatiIco.dati[39] = 49;
                        ico[6].DatiIco.dati[40] = 60;
                        ico[6].DatiIco.dati[41] = 15;
                        break;

                    // Icon 7's four runs are reused elsewhere. Positions 2 to 11 (112, 120, 152,
                    // 248, 216, then back) and 22 to 31 (48, 63, 63, 57, 54, then back) mirror
                    // themselves. Icon 21 carries these two runs at 11 to 20 and 31 to 40, and
                    // icon 45 carries them at 12 to 21 and 32 to 41. The other two runs, 14 to 21
                    // and 33 to 40, do not mirror. Icon 22 carries them one position earlier.
                    case 7:
                        ico[7].DatiIco.dati[0] = 16;
                        ico[7].DatiIco.dati[1] = 20;
                        ico[7].DatiIco.dati[2] = 112;
                        ico[7].DatiIco.dati[3] = 120;
                        ico[7].DatiIco.dati[4] = 152;
                        ico[7].DatiIco.dati[5] = 248;
                        ico[7].DatiIco.dati[6] = 216;
                        ico[7].DatiIco.dati[7] = 216;
                        ico[7].DatiIco.dati[8] = 248;
                        ico[7].DatiIco.dati[9] = 152;
                        ico[7].DatiIco.dati[10] = 120;
                        ico[7].DatiIco.dati[11] = 112;
                        ico[7].DatiIco.dati[12] = 0;
                        ico[7].DatiIco.dati[13] = 0;
                        // Positions 12 and 13 are zero. The run from 14 to 21, 28, 62, 255, 240,
                        // 240, 63, 30, 12, reappears in icon 22 at 13 to 20. The same holds for
                        // positions 33 to 40 here, which appear there at 32 to 39.
                        ico[7].DatiIco.dati[14] = 28;
                        ico[7].DatiIco.dati[15] = 62;
                        ico[7].DatiIco.dati[16] = 255;
                        ico[7].DatiIco.dati[17] = 240;
                        ico[7].DatiIco.dati[18] = 240;
                        ico[7].DatiIco.dati[19] = 63;
                        ico[7].DatiIco.dati[20] = 30;
                        ico[7].DatiIco.dati[21] = 12;
                        ico[7].DatiIco.dati[22] = 48;
                        ico[7].DatiIco.dati[23] = 63;
                        ico[7].DatiIco.dati[24] = 63;
                        ico[7].DatiIco.dati[25] = 57;
                        ico[7].DatiIco.dati[26] = 54;
                        ico[7].DatiIco.dati[27] = 54;
                        ico[7].DatiIco.dati[28] = 57;
                        ico[7].DatiIco.dati[29] = 63;
                        ico[7].DatiIco.dati[30] = 63;
                        ico[7].DatiIco.dati[31] = 48;
                        ico[7].DatiIco.dati[32] = 0;
                        ico[7].DatiIco.dati[33] = 48;
                        ico[7].DatiIco.dati[34] = 120;
                        ico[7].DatiIco.dati[35] = 252;
                        ico[7].DatiIco.dati[36] = 15;
                        ico[7].DatiIco.dati[37] = 15;
                        ico[7].DatiIco.dati[38] = 255;
                        ico[7].DatiIco.dati[39] = 124;
                        ico[7].DatiIco.dati[40] = 56;
                        ico[7].DatiIco.dati[41] = 0;
                        break;

                    // Icon 8 has zeros only at positions 2, 3, 9, 28 and 29 within 2 to 41.
                    // Positions 15 to 21 (128, 192, 240, 252, 238, 254, 254) recur at the same
                    // place in icons 13 and 19. Positions 31 to 41 (32, 71, 72, 16, 1, 1, 3, 19,
                    // 51, 123, 127) recur at the same place in icon 19. Icon 13 shares only the
                    // last five of them, 37 to 41.
                    case 8:
                        ico[8].DatiIco.dati[0] = 16;
                        ico[8].DatiIco.dati[1] = 20;
                        ico[8].DatiIco.dati[2] = 0;
                        ico[8].DatiIco.dati[3] = 0;
                        ico[8].DatiIco.dati[4] = 128;
                        ico[8].DatiIco.dati[5] = 140;
                        ico[8].DatiIco.dati[6] = 222;
                        ico[8].DatiIco.dati[7] = 222;
                        ico[8].DatiIco.dati[8] = 76;
                        ico[8].DatiIco.dati[9] = 0;
                        ico[8].DatiIco.dati[10] = 240;
                        ico[8].DatiIco.dati[11] = 8;
                        ico[8].DatiIco.dati[12] = 196;
                        ico[8].DatiIco.dati[13] = 36;
                        ico[8].DatiIco.dati[14] = 16;
                        // From here through position 21, the seven values are identical in icons
                        // 8, 13 and 19. Changing one of these lines without the matching lines in
                        // the other two records makes the three diverge.
                        ico[8].DatiIco.dati[15] = 128;
                        ico[8].DatiIco.dati[16] = 192;
                        ico[8].DatiIco.dati[17] = 240;
                        ico[8].DatiIco.dati[18] = 252;
                        ico[8].DatiIco.dati[19] = 238;
                        ico[8].DatiIco.dati[20] = 254;
                        ico[8].DatiIco.dati[21] = 254;
                        ico[8].DatiIco.dati[22] = 112;
                        ico[8].DatiIco.dati[23] = 252;
                        ico[8].DatiIco.dati[24] = 254;
                        ico[8].DatiIco.dati[25] = 223;
                        ico[8].DatiIco.dati[26] = 71;
                        ico[8].DatiIco.dati[27] = 99;
                        ico[8].DatiIco.dati[28] = 0;
                        ico[8].DatiIco.dati[29] = 0;
                        ico[8].DatiIco.dati[30] = 31;
                        ico[8].DatiIco.dati[31] = 32;
                        ico[8].DatiIco.dati[32] = 71;
                        ico[8].DatiIco.dati[33] = 72;
                        ico[8].DatiIco.dati[34] = 16;
                        ico[8].DatiIco.dati[35] = 1;
                        ico[8].DatiIco.dati[36] = 1;
                        ico[8].DatiIco.dati[37] = 3;
                        ico[8].DatiIco.dati[38] = 19;
                        ico[8].DatiIco.dati[39] = 51;
                        ico[8].DatiIco.dati[40] = 123;
                        ico[8].DatiIco.dati[41] = 127;
                        break;

                    // Icon 9 keeps its non-zero values in two bands, positions 7 to 19 and 29 to
                    // 39. It is zero at 2 to 6, 20 to 28, 40 and 41. Neither band mirrors itself,
                    // and neither appears in another case. The second band starts 120, 135, 131,
                    // 139 and ends 19, 8, 6, 1 at positions 36 to 39.
                    case 9:
                        ico[9].DatiIco.dati[0] = 16;
                        ico[9].DatiIco.dati[1] = 20;
                        ico[9].DatiIco.dati[2] = 0;
                        ico[9].DatiIco.dati[3] = 0;
                        ico[9].DatiIco.dati[4] = 0;
                        ico[9].DatiIco.dati[5] = 0;
                        ico[9].DatiIco.dati[6] = 0;
                        ico[9].DatiIco.dati[7] = 60;
                        ico[9].DatiIco.dati[8] = 198;
                        ico[9].DatiIco.dati[9] = 18;
                        ico[9].DatiIco.dati[10] = 25;
                        ico[9].DatiIco.dati[11] = 205;
                        ico[9].DatiIco.dati[12] = 133;
                        ico[9].DatiIco.dati[13] = 13;
                        ico[9].DatiIco.dati[14] = 29;
                        ico[9].DatiIco.dati[15] = 249;
                        ico[9].DatiIco.dati[16] = 226;
                        ico[9].DatiIco.dati[17] = 6;
                        ico[9].DatiIco.dati[18] = 24;
                        ico[9].DatiIco.dati[19] = 224;
                        ico[9].DatiIco.dati[20] = 0;
                        ico[9].DatiIco.dati[21] = 0;
                        ico[9].DatiIco.dati[22] = 0;
                        ico[9].DatiIco.dati[23] = 0;
                        ico[9].DatiIco.dati[24] = 0;
                        ico[9].DatiIco.dati[25] = 0;
                        ico[9].DatiIco.dati[26] = 0;
                        ico[9].DatiIco.dati[27] = 0;
                        ico[9].DatiIco.dati[28] = 0;
                        ico[9].DatiIco.dati[29] = 120;
                        ico[9].DatiIco.dati[30] = 135;
                        ico[9].DatiIco.dati[31] = 131;
                        ico[9].DatiIco.dati[32] = 139;
                        ico[9].DatiIco.dati[33] = 79;
                        ico[9].DatiIco.dati[34] = 104;
                        ico[9].DatiIco.dati[35] = 36;
                        ico[9].DatiIco.dati[36] = 19;
                        ico[9].DatiIco.dati[37] = 8;
                        ico[9].DatiIco.dati[38] = 6;
                        ico[9].DatiIco.dati[39] = 1;
                        ico[9].DatiIco.dati[40] = 0;
                        ico[9].DatiIco.dati[41] = 0;
                        break;

                    // Icon 10 has twelve zeros in a row, positions 11 to 22. Positions 2 to 10
                    // mirror around 6: 252, 242, 82, 242, 82, 242, 82, 242, 252. Positions 33 to
                    // 41 mirror around 37, with 126 at both ends and 249 and 169 alternating
                    // between them. Positions 23 to 25 hold three 1s. Position 31 is a lone zero
                    // between two 32s.
                    case 10:
                        ico[10].DatiIco.dati[0] = 16;
                        ico[10].DatiIco.dati[1] = 20;
                        ico[10].DatiIco.dati[2] = 252;
                        ico[10].DatiIco.dati[3] = 242;
                        ico[10].DatiIco.dati[4] = 82;
                        ico[10].DatiIco.dati[5] = 242;
                        ico[10].DatiIco.dati[6] = 82;
                        ico[10].DatiIco.dati[7] = 242;
                        ico[10].DatiIco.dati[8] = 82;
                        ico[10].DatiIco.dati[9] = 242;
                        ico[10].DatiIco.dati[10] = 252;
                        ico[10].DatiIco.dati[11] = 0;
                        ico[10].DatiIco.dati[12] = 0;
                        ico[10].DatiIco.dati[13] = 0;
                        ico[10].DatiIco.dati[14] = 0;
                        ico[10].DatiIco.dati[15] = 0;
                        ico[10].DatiIco.dati[16] = 0;
                        ico[10].DatiIco.dati[17] = 0;
                        ico[10].DatiIco.dati[18] = 0;
                        ico[10].DatiIco.dati[19] = 0;
                        ico[10].DatiIco.dati[20] = 0;
                        ico[10].DatiIco.dati[21] = 0;
                        ico[10].DatiIco.dati[22] = 0;
                        ico[10].DatiIco.dati[23] = 1;
                        ico[10].DatiIco.dati[24] = 1;
                        ico[10].DatiIco.dati[25] = 1;
                        ico[10].DatiIco.dati[26] = 43;
                        ico[10].DatiIco.dati[27] = 1;
                        ico[10].DatiIco.dati[28] = 33;
                        ico[10].DatiIco.dati[29] = 1;
                        ico[10].DatiIco.dati[30] = 32;
                        ico[10].DatiIco.dati[31] = 0;
                        ico[10].DatiIco.dati[32] = 32;
                        ico[10].DatiIco.dati[33] = 126;
                        ico[10].DatiIco.dati[34] = 249;
                        ico[10].DatiIco.dati[35] = 169;
                        ico[10].DatiIco.dati[36] = 249;
                        ico[10].DatiIco.dati[37] = 169;
                        ico[10].DatiIco.dati[38] = 249;
                        ico[10].DatiIco.dati[39] = 169;
                        ico[10].DatiIco.dati[40] = 249;
                        ico[10].DatiIco.dati[41] = 126;
                        break;

                    // Icon 11 opens the largest family in the table. Positions 2 to 11 (254, 2,
                    // 170, 2, 170, 170, 170, 138, 2, 254) and 22 to 31 (255, 128, 170, 128, 170,
                    // 170, 162, 162, 128, 255) are written identically in icons 11 to 17, 20 and
                    // 45. Icon 27 writes the same two runs ten positions later, at 12 to 21 and 32
                    // to 41. Icon 35 holds a nine-value form of each, with one 170 fewer.
                    case 11:
                        ico[11].DatiIco.dati[0] = 16;
                        ico[11].DatiIco.dati[1] = 20;
                        ico[11].DatiIco.dati[2] = 254;
                        ico[11].DatiIco.dati[3] = 2;
                        ico[11].DatiIco.dati[4] = 170;
                        ico[11].DatiIco.dati[5] = 2;
                        ico[11].DatiIco.dati[6] = 170;
                        ico[11].DatiIco.dati[7] = 170;
                        ico[11].DatiIco.dati[8] = 170;
                        ico[11].DatiIco.dati[9] = 138;
                        ico[11].DatiIco.dati[10] = 2;
                        ico[11].DatiIco.dati[11] = 254;
                        ico[11].DatiIco.dati[12] = 0;
                        // Positions 13 to 21 mirror around 17: 248, 132, 242, 74, 106, then back.
                        // The same nine values appear at 13 to 21 in icons 30 and 40, and one
                        // position earlier, at 12 to 20, in icon 26.
                        ico[11].DatiIco.dati[13] = 248;
                        ico[11].DatiIco.dati[14] = 132;
                        ico[11].DatiIco.dati[15] = 242;
                        ico[11].DatiIco.dati[16] = 74;
                        ico[11].DatiIco.dati[17] = 106;
                        ico[11].DatiIco.dati[18] = 74;
                        ico[11].DatiIco.dati[19] = 242;
                        ico[11].DatiIco.dati[20] = 132;
                        ico[11].DatiIco.dati[21] = 248;
                        ico[11].DatiIco.dati[22] = 255;
                        ico[11].DatiIco.dati[23] = 128;
                        ico[11].DatiIco.dati[24] = 170;
                        ico[11].DatiIco.dati[25] = 128;
                        ico[11].DatiIco.dati[26] = 170;
                        ico[11].DatiIco.dati[27] = 170;
                        ico[11].DatiIco.dati[28] = 162;
                        ico[11].DatiIco.dati[29] = 162;
                        ico[11].DatiIco.dati[30] = 128;
                        ico[11].DatiIco.dati[31] = 255;
                        ico[11].DatiIco.dati[32] = 0;
                        // Positions 33 to 41 mirror around 37, which holds 191, with 127 at both
                        // ends. Icons 30 and 40 repeat them at 33 to 41, and icon 26 at 32 to 40.
                        // This moves in step with the run above.
                        ico[11].DatiIco.dati[33] = 127;
                        ico[11].DatiIco.dati[34] = 128;
                        ico[11].DatiIco.dati[35] = 128;
                        ico[11].DatiIco.dati[36] = 182;
                        ico[11].DatiIco.dati[37] = 191;
                        ico[11].DatiIco.dati[38] = 182;
                        ico[11].DatiIco.dati[39] = 128;
                        ico[11].DatiIco.dati[40] = 128;
                        ico[11].DatiIco.dati[41] = 127;
                        break;

                    // Icon 12 keeps the family runs at 2 to 11 and 22 to 31 and is zero at 12 and
                    // 32. Its own values are two mirrored runs: 13 to 21, centred on 130 at 17,
                    // and 33 to 41, centred on 83 at 37. Icon 28 writes both runs at the same
                    // positions. All differences between icons 12 and 28 therefore lie within
                    // positions 2 to 11 and 22 to 31.
                    case 12:
                        ico[12].DatiIco.dati[0] = 16;
                        ico[12].DatiIco.dati[1] = 20;
                        ico[12].DatiIco.dati[2] = 254;
                        ico[12].DatiIco.dati[3] = 2;
                        ico[12].DatiIco.dati[4] = 170;
                        ico[12].DatiIco.dati[5] = 2;
                        ico[12].DatiIco.dati[6] = 170;
                        ico[12].DatiIco.dati[7] = 170;
                        ico[12].DatiIco.dati[8] = 170;
                        ico[12].DatiIco.dati[9] = 138;
                        ico[12].DatiIco.dati[10] = 2;
                        ico[12].DatiIco.dati[11] = 254;
                        ico[12].DatiIco.dati[12] = 0;
                        ico[12].DatiIco.dati[13] = 192;
                        ico[12].DatiIco.dati[14] = 32;
                        ico[12].DatiIco.dati[15] = 152;
                        ico[12].DatiIco.dati[16] = 132;
                        ico[12].DatiIco.dati[17] = 130;
                        ico[12].DatiIco.dati[18] = 132;
                        ico[12].DatiIco.dati[19] = 152;
                        ico[12].DatiIco.dati[20] = 32;
                        ico[12].DatiIco.dati[21] = 192;
                        ico[12].DatiIco.dati[22] = 255;
                        ico[12].DatiIco.dati[23] = 128;
                        ico[12].DatiIco.dati[24] = 170;
                        ico[12].DatiIco.dati[25] = 128;
                        ico[12].DatiIco.dati[26] = 170;
                        ico[12].DatiIco.dati[27] = 170;
                        ico[12].DatiIco.dati[28] = 162;
                        ico[12].DatiIco.dati[29] = 162;
                        ico[12].DatiIco.dati[30] = 128;
                        ico[12].DatiIco.dati[31] = 255;
                        ico[12].DatiIco.dati[32] = 0;
                        ico[12].DatiIco.dati[33] = 16;
                        ico[12].DatiIco.dati[34] = 37;
                        ico[12].DatiIco.dati[35] = 73;
                        ico[12].DatiIco.dati[36] = 82;
                        ico[12].DatiIco.dati[37] = 83;
                        ico[12].DatiIco.dati[38] = 82;
                        ico[12].DatiIco.dati[39] = 73;
                        ico[12].DatiIco.dati[40] = 37;
                        ico[12].DatiIco.dati[41] = 16;
                        break;

                    // Icon 13 is zero at positions 12 to 14 and 32, besides the family runs.
                    // Positions 15 to 21 match icons 8 and 19: 128, 192, 240, 252, 238, 254, 254.
                    // Positions 37 to 41 (3, 19, 51, 123, 127) match the tail of those two icons.
                    // Positions 33 to 36 (120, 132, 49, 73) differ from both.
                    case 13:
                        ico[13].DatiIco.dati[0] = 16;
                        ico[13].DatiIco.dati[1] = 20;
                        ico[13].DatiIco.dati[2] = 254;
                        ico[13].DatiIco.dati[3] = 2;
                        ico[13].DatiIco.dati[4] = 170;
                        ico[13].DatiIco.dati[5] = 2;
                        ico[13].DatiIco.dati[6] = 170;
                        ico[13].DatiIco.dati[7] = 170;
                        ico[13].DatiIco.dati[8] = 170;
                        ico[13].DatiIco.dati[9] = 138;
                        ico[13].DatiIco.dati[10] = 2;
                        ico[13].DatiIco.dati[11] = 254;
                        ico[13].DatiIco.dati[12] = 0;
                        ico[13].DatiIco.dati[13] = 0;
                        ico[13].DatiIco.dati[14] = 0;
                        ico[13].DatiIco.dati[15] = 128;
                        ico[13].DatiIco.dati[16] = 192;
                        ico[13].DatiIco.dati[17] = 240;
                        ico[13].DatiIco.dati[18] = 252;
                        ico[13].DatiIco.dati[19] = 238;
                        ico[13].DatiIco.dati[20] = 254;
                        ico[13].DatiIco.dati[21] = 254;
                        ico[13].DatiIco.dati[22] = 255;
                        ico[13].DatiIco.dati[23] = 128;
                        ico[13].DatiIco.dati[24] = 170;
                        ico[13].DatiIco.dati[25] = 128;
                        ico[13].DatiIco.dati[26] = 170;
                        ico[13].DatiIco.dati[27] = 170;
                        ico[13].DatiIco.dati[28] = 162;
                        ico[13].DatiIco.dati[29] = 162;
                        ico[13].DatiIco.dati[30] = 128;
                        ico[13].DatiIco.dati[31] = 255;
                        ico[13].DatiIco.dati[32] = 0;
                        ico[13].DatiIco.dati[33] = 120;
                        ico[13].DatiIco.dati[34] = 132;
                        ico[13].DatiIco.dati[35] = 49;
                        ico[13].DatiIco.dati[36] = 73;
                        ico[13].DatiIco.dati[37] = 3;
                        ico[13].DatiIco.dati[38] = 19;
                        ico[13].DatiIco.dati[39] = 51;
                        ico[13].DatiIco.dati[40] = 123;
                        ico[13].DatiIco.dati[41] = 127;
                        break;

                    // Icon 14, like icon 45, puts non-zero values at positions 12 and 32 (here 128
                    // and 7), where the other family members are zero. Positions 12 to 21 run 128,
                    // 128, 248, 252, 158, 239, 39, 67, 255, 255. Positions 32 to 41 run 7, 4, 255,
                    // 255, 4, 60, 32, 16, 24, 29. Neither run appears in another case.
                    case 14:
                        ico[14].DatiIco.dati[0] = 16;
                        ico[14].DatiIco.dati[1] = 20;
                        ico[14].DatiIco.dati[2] = 254;
                        ico[14].DatiIco.dati[3] = 2;
                        ico[14].DatiIco.dati[4] = 170;
                        ico[14].DatiIco.dati[5] = 2;
                        ico[14].DatiIco.dati[6] = 170;
                        ico[14].DatiIco.dati[7] = 170;
                        ico[14].DatiIco.dati[8] = 170;
                        ico[14].DatiIco.dati[9] = 138;
                        ico[14].DatiIco.dati[10] = 2;
                        ico[14].DatiIco.dati[11] = 254;
                        ico[14].DatiIco.dati[12] = 128;
                        ico[14].DatiIco.dati[13] = 128;
                        ico[14].DatiIco.dati[14] = 248;
                        ico[14].DatiIco.dati[15] = 252;
                        ico[14].DatiIco.dati[16] = 158;
                        ico[14].DatiIco.dati[17] = 239;
                        ico[14].DatiIco.dati[18] = 39;
                        ico[14].DatiIco.dati[19] = 67;
                        ico[14].DatiIco.dati[20] = 255;
                        ico[14].DatiIco.dati[21] = 255;
                        ico[14].DatiIco.dati[22] = 255;
                        ico[14].DatiIco.dati[23] = 128;
                        ico[14].DatiIco.dati[24] = 170;
                        ico[14].DatiIco.dati[25] = 128;
                        ico[14].DatiIco.dati[26] = 170;
                        ico[14].DatiIco.dati[27] = 170;
                        ico[14].DatiIco.dati[28] = 162;
                        ico[14].DatiIco.dati[29] = 162;
                        ico[14].DatiIco.dati[30] = 128;
                        ico[14].DatiIco.dati[31] = 255;
                        ico[14].DatiIco.dati[32] = 7;
                        ico[14].DatiIco.dati[33] = 4;
                        ico[14].DatiIco.dati[34] = 255;
                        ico[14].DatiIco.dati[35] = 255;
                        ico[14].DatiIco.dati[36] = 4;
                        ico[14].DatiIco.dati[37] = 60;
                        ico[14].DatiIco.dati[38] = 32;
                        ico[14].DatiIco.dati[39] = 16;
                        ico[14].DatiIco.dati[40] = 24;
                        ico[14].DatiIco.dati[41] = 29;
                        break;

                    // Icon 15 keeps the family runs and a zero at 12. It pairs two runs: 120, 252,
                    // 130, 25, 37, 1, 1, 130, 252 at 13 to 21, and 0, 1, 3, 3, 255, 255, 3, 1, 0
                    // at 33 to 41. Icon 27 writes this pair at 2 to 10 and 22 to 30. Icons 28 to
                    // 32 write the first run at 3 to 11 and the middle seven values of the second
                    // (1, 3, 3, 255, 255, 3, 1) at 24 to 30.
                    case 15:
                        ico[15].DatiIco.dati[0] = 16;
                        ico[15].DatiIco.dati[1] = 20;
                        ico[15].DatiIco.dati[2] = 254;
                        ico[15].DatiIco.dati[3] = 2;
                        ico[15].DatiIco.dati[4] = 170;
                        ico[15].DatiIco.dati[5] = 2;
                        ico[15].DatiIco.dati[6] = 170;
                        ico[15].DatiIco.dati[7] = 170;
                        ico[15].DatiIco.dati[8] = 170;
                        ico[15].DatiIco.dati[9] = 138;
                        ico[15].DatiIco.dati[10] = 2;
                        ico[15].DatiIco.dati[11] = 254;
                        ico[15].DatiIco.dati[12] = 0;
                        ico[15].DatiIco.dati[13] = 120;
                        ico[15].DatiIco.dati[14] = 252;
                        ico[15].DatiIco.dati[15] = 130;
                        ico[15].DatiIco.dati[16] = 25;
                        ico[15].DatiIco.dati[17] = 37;
                        ico[15].DatiIco.dati[18] = 1;
                        ico[15].DatiIco.dati[19] = 1;
                        ico[15].DatiIco.dati[20] = 130;
                        ico[15].DatiIco.dati[21] = 252;
                        ico[15].DatiIco.dati[22] = 255;
                        ico[15].DatiIco.dati[23] = 128;
                        ico[15].DatiIco.dati[24] = 170;
                        ico[15].DatiIco.dati[25] = 128;
                        ico[15].DatiIco.dati[26] = 170;
                        ico[15].DatiIco.dati[27] = 170;
                        ico[15].DatiIco.dati[28] = 162;
                        ico[15].DatiIco.dati[29] = 162;
                        ico[15].DatiIco.dati[30] = 128;
                        ico[15].DatiIco.dati[31] = 255;
                        ico[15].DatiIco.dati[32] = 0;
                        ico[15].DatiIco.dati[33] = 0;
                        ico[15].DatiIco.dati[34] = 1;
                        ico[15].DatiIco.dati[35] = 3;
                        ico[15].DatiIco.dati[36] = 3;
                        ico[15].DatiIco.dati[37] = 255;
                        ico[15].DatiIco.dati[38] = 255;
                        ico[15].DatiIco.dati[39] = 3;
                        ico[15].DatiIco.dati[40] = 1;
                        ico[15].DatiIco.dati[41] = 0;
                        break;

                    // Icon 16 pairs the family runs with two mirrored runs. The first, at 13 to
                    // 21, is 252, 4, 4, 38, 118, 38, 4, 4, 252, centred on 118 at 17. The second,
                    // at 33 to 41, has 127 in three places at each end and 95 in the middle three,
                    // 36 to 38. Icon 31 writes both runs at the same positions.
                    case 16:
                        ico[16].DatiIco.dati[0] = 16;
                        ico[16].DatiIco.dati[1] = 20;
                        ico[16].DatiIco.dati[2] = 254;
                        ico[16].DatiIco.dati[3] = 2;
                        ico[16].DatiIco.dati[4] = 170;
                        ico[16].DatiIco.dati[5] = 2;
                        ico[16].DatiIco.dati[6] = 170;
                        ico[16].DatiIco.dati[7] = 170;
                        ico[16].DatiIco.dati[8] = 170;
                        ico[16].DatiIco.dati[9] = 138;
                        ico[16].DatiIco.dati[10] = 2;
                        ico[16].DatiIco.dati[11] = 254;
                        ico[16].DatiIco.dati[12] = 0;
                        ico[16].DatiIco.dati[13] = 252;
                        ico[16].DatiIco.dati[14] = 4;
                        ico[16].DatiIco.dati[15] = 4;
                        ico[16].DatiIco.dati[16] = 38;
                        ico[16].DatiIco.dati[17] = 118;
                        ico[16].DatiIco.dati[18] = 38;
                        ico[16].DatiIco.dati[19] = 4;
                        ico[16].DatiIco.dati[20] = 4;
                        ico[16].DatiIco.dati[21] = 252;
                        ico[16].DatiIco.dati[22] = 255;
                        ico[16].DatiIco.dati[23] = 128;
                        ico[16].DatiIco.dati[24] = 170;
                        ico[16].DatiIco.dati[25] = 128;
                        ico[16].DatiIco.dati[26] = 170;
                        ico[16].DatiIco.dati[27] = 170;
                        ico[16].DatiIco.dati[28] = 162;
                        ico[16].DatiIco.dati[29] = 162;
                        ico[16].DatiIco.dati[30] = 128;
                        ico[16].DatiIco.dati[31] = 255;
                        ico[16].DatiIco.dati[32] = 0;
                        ico[16].DatiIco.dati[33] = 127;
                        ico[16].DatiIco.dati[34] = 127;
                        ico[16].DatiIco.dati[35] = 127;
                        ico[16].DatiIco.dati[36] = 95;
                        ico[16].DatiIco.dati[37] = 95;
                        ico[16].DatiIco.dati[38] = 95;
                        ico[16].DatiIco.dati[39] = 127;
                        ico[16].DatiIco.dati[40] = 127;
                        ico[16].DatiIco.dati[41] = 127;
                        break;

                    // Icon 17 writes 224 at 13 and 21, with 144 in all seven places between.
                    // Positions 33 to 41 hold a mirrored run: 7, 15, 31, 15, 31, 15, 31, 15, 7.
                    // Its opening five values, 7, 15, 31, 15, 31, also start icon 19's run at 22
                    // to 26.
                    case 17:
                        ico[17].DatiIco.dati[0] = 16;
                        ico[17].DatiIco.dati[1] = 20;
                        ico[17].DatiIco.dati[2] = 254;
                        ico[17].DatiIco.dati[3] = 2;
                        ico[17].DatiIco.dati[4] = 170;
                        ico[17].DatiIco.dati[5] = 2;
                        ico[17].DatiIco.dati[6] = 170;
                        ico[17].DatiIco.dati[7] = 170;
                        ico[17].DatiIco.dati[8] = 170;
                        ico[17].DatiIco.dati[9] = 138;
                        ico[17].DatiIco.dati[10] = 2;
                        ico[17].DatiIco.dati[11] = 254;
                        ico[17].DatiIco.dati[12] = 0;
                        ico[17].DatiIco.dati[13] = 224;
                        ico[17].DatiIco.dati[14] = 144;
                        ico[17].DatiIco.dati[15] = 144;
                        ico[17].DatiIco.dati[16] = 144;
                        ico[17].DatiIco.dati[17] = 144;
                        ico[17].DatiIco.dati[18] = 144;
                        ico[17].DatiIco.dati[19] = 144;
                        ico[17].DatiIco.dati[20] = 144;
                        ico[17].DatiIco.dati[21] = 224;
                        ico[17].DatiIco.dati[22] = 255;
                        ico[17].DatiIco.dati[23] = 128;
                        ico[17].DatiIco.dati[24] = 170;
                        ico[17].DatiIco.dati[25] = 128;
                        ico[17].DatiIco.dati[26] = 170;
                        ico[17].DatiIco.dati[27] = 170;
                        ico[17].DatiIco.dati[28] = 162;
                        ico[17].DatiIco.dati[29] = 162;
                        ico[17].DatiIco.dati[30] = 128;
                        ico[17].DatiIco.dati[31] = 255;
                        ico[17].DatiIco.dati[32] = 0;
                        ico[17].DatiIco.dati[33] = 7;
                        ico[17].DatiIco.dati[34] = 15;
                        ico[17].DatiIco.dati[35] = 31;
                        ico[17].DatiIco.dati[36] = 15;
                        ico[17].DatiIco.dati[37] = 31;
                        ico[17].DatiIco.dati[38] = 15;
                        ico[17].DatiIco.dati[39] = 31;
                        ico[17].DatiIco.dati[40] = 15;
                        ico[17].DatiIco.dati[41] = 7;
                        break;

                    // Within 2 to 41, icon 18 is zero only at 11, 31 and 32. Positions 2 to 10
                    // mirror around 6: 254, 3, 229, 201, 201, 201, 229, 3, 254. Icon 32 writes the
                    // same nine values at 13 to 21. Positions 22 to 30 (63, 64, 131, 135, 135,
                    // 135, 131, 64, 63) mirror around 26. They reappear in icon 32 at 33 to 41.
                    case 18:
                        ico[18].DatiIco.dati[0] = 16;
                        ico[18].DatiIco.dati[1] = 20;
                        ico[18].DatiIco.dati[2] = 254;
                        ico[18].DatiIco.dati[3] = 3;
                        ico[18].DatiIco.dati[4] = 229;
                        ico[18].DatiIco.dati[5] = 201;
                        ico[18].DatiIco.dati[6] = 201;
                        ico[18].DatiIco.dati[7] = 201;
                        ico[18].DatiIco.dati[8] = 229;
                        ico[18].DatiIco.dati[9] = 3;
                        ico[18].DatiIco.dati[10] = 254;
                        ico[18].DatiIco.dati[11] = 0;
                        ico[18].DatiIco.dati[12] = 3;
                        // Positions 13 to 21 start differently from the run at 2 to 10, with 252,
                        // 51, 205, 57. They then end on the same five values, 201, 201, 229, 3,
                        // 254, that occupy 6 to 10.
                        ico[18].DatiIco.dati[13] = 252;
                        ico[18].DatiIco.dati[14] = 51;
                        ico[18].DatiIco.dati[15] = 205;
                        ico[18].DatiIco.dati[16] = 57;
                        ico[18].DatiIco.dati[17] = 201;
                        ico[18].DatiIco.dati[18] = 201;
                        ico[18].DatiIco.dati[19] = 229;
                        ico[18].DatiIco.dati[20] = 3;
                        ico[18].DatiIco.dati[21] = 254;
                        ico[18].DatiIco.dati[22] = 63;
                        ico[18].DatiIco.dati[23] = 64;
                        ico[18].DatiIco.dati[24] = 131;
                        ico[18].DatiIco.dati[25] = 135;
                        ico[18].DatiIco.dati[26] = 135;
                        ico[18].DatiIco.dati[27] = 135;
                        ico[18].DatiIco.dati[28] = 131;
                        ico[18].DatiIco.dati[29] = 64;
                        ico[18].DatiIco.dati[30] = 63;
                        ico[18].DatiIco.dati[31] = 0;
                        ico[18].DatiIco.dati[32] = 0;
                        // Positions 33 to 36 repeat the start of the run at 22 to 25: 63, 64, 131,
                        // 135. From position 37 on the values part ways, reading 140, 179, 207,
                        // 48, 255.
                        ico[18].DatiIco.dati[33] = 63;
                        ico[18].DatiIco.dati[34] = 64;
                        ico[18].DatiIco.dati[35] = 131;
                        ico[18].DatiIco.dati[36] = 135;
                        ico[18].DatiIco.dati[37] = 140;
                        ico[18].DatiIco.dati[38] = 179;
                        ico[18].DatiIco.dati[39] = 207;
                        ico[18].DatiIco.dati[40] = 48;
                        ico[18].DatiIco.dati[41] = 255;
                        break;

                    // Icon 19 mixes its own values with runs from icon 8. Positions 2 to 13 are
                    // 224, four 144s, 148, 146, 145, 233, 4, 194, 34. Positions 15 to 21 and 31 to
                    // 41 match icon 8 value for value. Positions 12 and 13 read 194 and 34 here
                    // against 196 and 36 in icon 8, a difference of 2 each. Positions 22 to 30
                    // start with icon 17's 7, 15, 31, 15, 31.
                    case 19:
                        ico[19].DatiIco.dati[0] = 16;
                        ico[19].DatiIco.dati[1] = 20;
                        ico[19].DatiIco.dati[2] = 224;
                        ico[19].DatiIco.dati[3] = 144;
                        ico[19].DatiIco.dati[4] = 144;
                        ico[19].DatiIco.dati[5] = 144;
                        ico[19].DatiIco.dati[6] = 144;
                        ico[19].DatiIco.dati[7] = 148;
                        ico[19].DatiIco.dati[8] = 146;
                        ico[19].DatiIco.dati[9] = 145;
                        ico[19].DatiIco.dati[10] = 233;
                        ico[19].DatiIco.dati[11] = 4;
                        ico[19].DatiIco.dati[12] = 194;
                        ico[19].DatiIco.dati[13] = 34;
                        ico[19].DatiIco.dati[14] = 16;
                        ico[19].DatiIco.dati[15] = 128;
                        ico[19].DatiIco.dati[16] = 192;
                        ico[19].DatiIco.dati[17] = 240;
                        ico[19].DatiIco.dati[18] = 252;
                        ico[19].DatiIco.dati[19] = 238;
                        ico[19].DatiIco.dati[20] = 254;
                        ico[19].DatiIco.dati[21] = 254;
                        ico[19].DatiIco.dati[22] = 7;
                        ico[19].DatiIco.dati[23] = 15;
                        ico[19].DatiIco.dati[24] = 31;
                        ico[19].DatiIco.dati[25] = 15;
                        ico[19].DatiIco.dati[26] = 31;
                        ico[19].DatiIco.dati[27] = 47;
                        ico[19].DatiIco.dati[28] = 74;
                        ico[19].DatiIco.dati[29] = 143;
                        ico[19].DatiIco.dati[30] = 151;
                        ico[19].DatiIco.dati[31] = 32;
                        ico[19].DatiIco.dati[32] = 71;
                        ico[19].DatiIco.dati[33] = 72;
                        ico[19].DatiIco.dati[34] = 16;
                        ico[19].DatiIco.dati[35] = 1;
                        ico[19].DatiIco.dati[36] = 1;
                        ico[19].DatiIco.dati[37] = 3;
                        ico[19].DatiIco.dati[38] = 19;
                        ico[19].DatiIco.dati[39] = 51;
                        ico[19].DatiIco.dati[40] = 123;
                        ico[19].DatiIco.dati[41] = 127;
                        break;

                    // Icon 20 keeps the family runs. It fills 14 to 20 with a mirrored run, 254,
                    // 130, 186, 186, 186, 130, 254, and 34 to 40 with 254, five 130s, 254. It is
                    // zero at 12, 13, 21, 32, 33 and 41. Icons 21 to 24 and 26 write these two
                    // seven-value runs at 3 to 9 and 23 to 29. Icon 25 writes them at 2 to 8 and
                    // 22 to 28.
                    case 20:
                        ico[20].DatiIco.dati[0] = 16;
                        ico[20].DatiIco.dati[1] = 20;
                        ico[20].DatiIco.dati[2] = 254;
                        ico[20].DatiIco.dati[3] = 2;
                        ico[20].DatiIco.dati[4] = 170;
                        ico[20].DatiIco.dati[5] = 2;
                        ico[20].DatiIco.dati[6] = 170;
                        ico[20].DatiIco.dati[7] = 170;
                        ico[20].DatiIco.dati[8] = 170;
                        ico[20].DatiIco.dati[9] = 138;
                        ico[20].DatiIco.dati[10] = 2;
                        ico[20].DatiIco.dati[11] = 254;
                        ico[20].DatiIco.dati[12] = 0;
                        ico[20].DatiIco.dati[13] = 0;
                        ico[20].DatiIco.dati[14] = 254;
                        ico[20].DatiIco.dati[15] = 130;
                        ico[20].DatiIco.dati[16] = 186;
                        ico[20].DatiIco.dati[17] = 186;
                        ico[20].DatiIco.dati[18] = 186;
                        ico[20].DatiIco.dati[19] = 130;
                        ico[20].DatiIco.dati[20] = 254;
                        ico[20].DatiIco.dati[21] = 0;
                        ico[20].DatiIco.dati[22] = 255;
                        ico[20].DatiIco.dati[23] = 128;
                        ico[20].DatiIco.dati[24] = 170;
                        ico[20].DatiIco.dati[25] = 128;
                        ico[20].DatiIco.dati[26] = 170;
                        ico[20].DatiIco.dati[27] = 170;
                        ico[20].DatiIco.dati[28] = 162;
                        ico[20].DatiIco.dati[29] = 162;
                        ico[20].DatiIco.dati[30] = 128;
                        ico[20].DatiIco.dati[31] = 255;
                        ico[20].DatiIco.dati[32] = 0;
                        ico[20].DatiIco.dati[33] = 0;
                        ico[20].DatiIco.dati[34] = 254;
                        ico[20].DatiIco.dati[35] = 130;
                        ico[20].DatiIco.dati[36] = 130;
                        ico[20].DatiIco.dati[37] = 130;
                        ico[20].DatiIco.dati[38] = 130;
                        ico[20].DatiIco.dati[39] = 130;
                        ico[20].DatiIco.dati[40] = 254;
                        ico[20].DatiIco.dati[41] = 0;
                        break;

                    // Icon 21 is built entirely from runs found in other records. It takes icon
                    // 20's seven-value pair at 3 to 9 and 23 to 29, and icon 7's mirrored runs at
                    // 11 to 20 and 31 to 40. The remaining positions, 2, 10, 21, 22, 30 and 41,
                    // are zero.
                    case 21:
                        ico[21].DatiIco.dati[0] = 16;
                        ico[21].DatiIco.dati[1] = 20;
                        ico[21].DatiIco.dati[2] = 0;
                        ico[21].DatiIco.dati[3] = 254;
                        ico[21].DatiIco.dati[4] = 130;
                        ico[21].DatiIco.dati[5] = 186;
                        ico[21].DatiIco.dati[6] = 186;
                        ico[21].DatiIco.dati[7] = 186;
                        ico[21].DatiIco.dati[8] = 130;
                        ico[21].DatiIco.dati[9] = 254;
                        ico[21].DatiIco.dati[10] = 0;
                        ico[21].DatiIco.dati[11] = 112;
                        ico[21].DatiIco.dati[12] = 120;
                        ico[21].DatiIco.dati[13] = 152;
                        ico[21].DatiIco.dati[14] = 248;
                        ico[21].DatiIco.dati[15] = 216;
                        ico[21].DatiIco.dati[16] = 216;
                        ico[21].DatiIco.dati[17] = 248;
                        ico[21].DatiIco.dati[18] = 152;
                        ico[21].DatiIco.dati[19] = 120;
                        ico[21].DatiIco.dati[20] = 112;
                        ico[21].DatiIco.dati[21] = 0;
                        ico[21].DatiIco.dati[22] = 0;
                        ico[21].DatiIco.dati[23] = 254;
                        ico[21].DatiIco.dati[24] = 130;
                        ico[21].DatiIco.dati[25] = 130;
                        ico[21].DatiIco.dati[26] = 130;
                        ico[21].DatiIco.dati[27] = 130;
                        ico[21].DatiIco.dati[28] = 130;
                        ico[21].DatiIco.dati[29] = 254;
                        ico[21].DatiIco.dati[30] = 0;
                        ico[21].DatiIco.dati[31] = 48;
                        ico[21].DatiIco.dati[32] = 63;
                        ico[21].DatiIco.dati[33] = 63;
                        ico[21].DatiIco.dati[34] = 57;
                        ico[21].DatiIco.dati[35] = 54;
                        ico[21].DatiIco.dati[36] = 54;
                        ico[21].DatiIco.dati[37] = 57;
                        ico[21].DatiIco.dati[38] = 63;
                        ico[21].DatiIco.dati[39] = 63;
                        ico[21].DatiIco.dati[40] = 48;
                        ico[21].DatiIco.dati[41] = 0;
                        break;

                    // Icon 22 uses the same runs at 3 to 9 and 23 to 29 as icon 21. It takes its
                    // other two runs from icon 7, one position earlier than there: 13 to 20 here
                    // is 14 to 21 in icon 7, and 32 to 39 here is 33 to 40 there. Positions 2, 10
                    // to 12, 21, 22, 30, 31, 40 and 41 are zero.
                    case 22:
                        ico[22].DatiIco.dati[0] = 16;
                        ico[22].DatiIco.dati[1] = 20;
                        ico[22].DatiIco.dati[2] = 0;
                        ico[22].DatiIco.dati[3] = 254;
                        ico[22].DatiIco.dati[4] = 130;
                        ico[22].DatiIco.dati[5] = 186;
                        ico[22].DatiIco.dati[6] = 186;
                        ico[22].DatiIco.dati[7] = 186;
                        ico[22].DatiIco.dati[8] = 130;
                        ico[22].DatiIco.dati[9] = 254;
                        ico[22].DatiIco.dati[10] = 0;
                        ico[22].DatiIco.dati[11] = 0;
                        ico[22].DatiIco.dati[12] = 0;
                        ico[22].DatiIco.dati[13] = 28;
                        ico[22].DatiIco.dati[14] = 62;
                        ico[22].DatiIco.dati[15] = 255;
                        ico[22].DatiIco.dati[16] = 240;
                        ico[22].DatiIco.dati[17] = 240;
                        ico[22].DatiIco.dati[18] = 63;
                        ico[22].DatiIco.dati[19] = 30;
                        ico[22].DatiIco.dati[20] = 12;
                        ico[22].DatiIco.dati[21] = 0;
                        ico[22].DatiIco.dati[22] = 0;
                        ico[22].DatiIco.dati[23] = 254;
                        ico[22].DatiIco.dati[24] = 130;
                        ico[22].DatiIco.dati[25] = 130;
                        ico[22].DatiIco.dati[26] = 130;
                        ico[22].DatiIco.dati[27] = 130;
                        ico[22].DatiIco.dati[28] = 130;
                        ico[22].DatiIco.dati[29] = 254;
                        ico[22].DatiIco.dati[30] = 0;
                        ico[22].DatiIco.dati[31] = 0;
                        ico[22].DatiIco.dati[32] = 48;
                        ico[22].DatiIco.dati[33] = 120;
                        ico[22].DatiIco.dati[34] = 252;
                        ico[22].DatiIco.dati[35] = 15;
                        ico[22].DatiIco.dati[36] = 15;
                        ico[22].DatiIco.dati[37] = 255;
                        ico[22].DatiIco.dati[38] = 124;
                        ico[22].DatiIco.dati[39] = 56;
                        ico[22].DatiIco.dati[40] = 0;
                        ico[22].DatiIco.dati[41] = 0;
                        break;

                    // Icon 23 holds the runs at 3 to 9 and 23 to 29 at the same positions as icons
                    // 21, 22, 24 and 26. Its own values are 13 to 19 (12, 146, 130, 12, 2, 18,
                    // 140) and 33 to 39 (35, 100, 32, 33, 34, 36, 39). Neither of these runs
                    // mirrors. Every other position from 2 on is zero.
                    case 23:
                        ico[23].DatiIco.dati[0] = 16;
                        ico[23].DatiIco.dati[1] = 20;
                        ico[23].DatiIco.dati[2] = 0;
                        ico[23].DatiIco.dati[3] = 254;
                        ico[23].DatiIco.dati[4] = 130;
                        ico[23].DatiIco.dati[5] = 186;
                        ico[23].DatiIco.dati[6] = 186;
                        ico[23].DatiIco.dati[7] = 186;
                        ico[23].DatiIco.dati[8] = 130;
                        ico[23].DatiIco.dati[9] = 254;
                        ico[23].DatiIco.dati[10] = 0;
                        ico[23].DatiIco.dati[11] = 0;
                        ico[23].DatiIco.dati[12] = 0;
                        ico[23].DatiIco.dati[13] = 12;
                        ico[23].DatiIco.dati[14] = 146;
                        ico[23].DatiIco.dati[15] = 130;
                        ico[23].DatiIco.dati[16] = 12;
                        ico[23].DatiIco.dati[17] = 2;
                        ico[23].DatiIco.dati[18] = 18;
                        ico[23].DatiIco.dati[19] = 140;
                        ico[23].DatiIco.dati[20] = 0;
                        ico[23].DatiIco.dati[21] = 0;
                        ico[23].DatiIco.dati[22] = 0;
                        ico[23].DatiIco.dati[23] = 254;
                        ico[23].DatiIco.dati[24] = 130;
                        ico[23].DatiIco.dati[25] = 130;
                        ico[23].DatiIco.dati[26] = 130;
                        ico[23].DatiIco.dati[27] = 130;
                        ico[23].DatiIco.dati[28] = 130;
                        ico[23].DatiIco.dati[29] = 254;
                        ico[23].DatiIco.dati[30] = 0;
                        ico[23].DatiIco.dati[31] = 0;
                        ico[23].DatiIco.dati[32] = 0;
                        ico[23].DatiIco.dati[33] = 35;
                        ico[23].DatiIco.dati[34] = 100;
                        ico[23].DatiIco.dati[35] = 32;
                        ico[23].DatiIco.dati[36] = 33;
                        ico[23].DatiIco.dati[37] = 34;
                        ico[23].DatiIco.dati[38] = 36;
                        ico[23].DatiIco.dati[39] = 39;
                        ico[23].DatiIco.dati[40] = 0;
                        ico[23].DatiIco.dati[41] = 0;
                        break;

                    // Icon 24 repeats the runs at 3 to 9 and 23 to 29. It adds four values at 15
                    // to 18 (255, 254, 6, 2) and a run at 33 to 39: 56, 124, 239, 199, 238, 124,
                    // 56. That run is one value short of mirroring, because 239 at 35 stands
                    // against 238 at 37. Every other position from 2 on is zero.
                    case 24:
                        ico[24].DatiIco.dati[0] = 16;
                        ico[24].DatiIco.dati[1] = 20;
                        ico[24].DatiIco.dati[2] = 0;
                        ico[24].DatiIco.dati[3] = 254;
                        ico[24].DatiIco.dati[4] = 130;
                        ico[24].DatiIco.dati[5] = 186;
                        ico[24].DatiIco.dati[6] = 186;
                        ico[24].DatiIco.dati[7] = 186;
                        ico[24].DatiIco.dati[8] = 130;
                        ico[24].DatiIco.dati[9] = 254;
                        ico[24].DatiIco.dati[10] = 0;
                        ico[24].DatiIco.dati[11] = 0;
                        ico[24].DatiIco.dati[12] = 0;
                        ico[24].DatiIco.dati[13] = 0;
                        ico[24].DatiIco.dati[14] = 0;
                        ico[24].DatiIco.dati[15] = 255;
                        ico[24].DatiIco.dati[16] = 254;
                        ico[24].DatiIco.dati[17] = 6;
                        ico[24].DatiIco.dati[18] = 2;
                        ico[24].DatiIco.dati[19] = 0;
                        ico[24].DatiIco.dati[20] = 0;
                        ico[24].DatiIco.dati[21] = 0;
                        ico[24].DatiIco.dati[22] = 0;
                        ico[24].DatiIco.dati[23] = 254;
                        ico[24].DatiIco.dati[24] = 130;
                        ico[24].DatiIco.dati[25] = 130;
                        ico[24].DatiIco.dati[26] = 130;
                        ico[24].DatiIco.dati[27] = 130;
                        ico[24].DatiIco.dati[28] = 130;
                        ico[24].DatiIco.dati[29] = 254;
                        ico[24].DatiIco.dati[30] = 0;
                        ico[24].DatiIco.dati[31] = 0;
                        ico[24].DatiIco.dati[32] = 0;
                        ico[24].DatiIco.dati[33] = 56;
                        ico[24].DatiIco.dati[34] = 124;
                        ico[24].DatiIco.dati[35] = 239;
                        ico[24].DatiIco.dati[36] = 199;
                        ico[24].DatiIco.dati[37] = 238;
                        ico[24].DatiIco.dati[38] = 124;
                        ico[24].DatiIco.dati[39] = 56;
                        ico[24].DatiIco.dati[40] = 0;
                        ico[24].DatiIco.dati[41] = 0;
                        break;

                    // Icon 25 has no zero at any position from 2 to 41. It places the seven-value
                    // runs one position earlier than icons 21 to 24 and 26, at 2 to 8 and 22 to
                    // 28. The two runs it shares with icon 6 then follow straight on, at 9 to 21
                    // and 29 to 41, with no zero between.
                    case 25:
                        ico[25].DatiIco.dati[0] = 16;
                        ico[25].DatiIco.dati[1] = 20;
                        ico[25].DatiIco.dati[2] = 254;
                        ico[25].DatiIco.dati[3] = 130;
                        ico[25].DatiIco.dati[4] = 186;
                        ico[25].DatiIco.dati[5] = 186;
                        ico[25].DatiIco.dati[6] = 186;
                        ico[25].DatiIco.dati[7] = 130;
                        ico[25].DatiIco.dati[8] = 254;
                        ico[25].DatiIco.dati[9] = 224;
                        ico[25].DatiIco.dati[10] = 120;
                        ico[25].DatiIco.dati[11] = 24;
                        ico[25].DatiIco.dati[12] = 44;
                        ico[25].DatiIco.dati[13] = 12;
                        ico[25].DatiIco.dati[14] = 4;
                        ico[25].DatiIco.dati[15] = 244;
                        ico[25].DatiIco.dati[16] = 4;
                        ico[25].DatiIco.dati[17] = 12;
                        ico[25].DatiIco.dati[18] = 44;
                        ico[25].DatiIco.dati[19] = 24;
                        ico[25].DatiIco.dati[20] = 120;
                        ico[25].DatiIco.dati[21] = 224;
                        ico[25].DatiIco.dati[22] = 254;
                        ico[25].DatiIco.dati[23] = 130;
                        ico[25].DatiIco.dati[24] = 130;
                        ico[25].DatiIco.dati[25] = 130;
                        ico[25].DatiIco.dati[26] = 130;
                        ico[25].DatiIco.dati[27] = 130;
                        ico[25].DatiIco.dati[28] = 254;
                        ico[25].DatiIco.dati[29] = 15;
                        ico[25].DatiIco.dati[30] = 60;
                        ico[25].DatiIco.dati[31] = 49;
                        ico[25].DatiIco.dati[32] = 105;
                        ico[25].DatiIco.dati[33] = 97;
                        ico[25].DatiIco.dati[34] = 65;
                        ico[25].DatiIco.dati[35] = 89;
                        ico[25].DatiIco.dati[36] = 64;
                        ico[25].DatiIco.dati[37] = 96;
                        ico[25].DatiIco.dati[38] = 105;
                        ico[25].DatiIco.dati[39] = 49;
                        ico[25].DatiIco.dati[40] = 60;
                        ico[25].DatiIco.dati[41] = 15;
                        break;

                    // Icon 26 combines the runs at 3 to 9 and 23 to 29 with icon 11's two mirrored
                    // runs. Those runs sit here one position earlier than in icon 11, at 12 to 20
                    // and 32 to 40. Zeros fill positions 2, 10, 11, 21, 22, 30, 31 and 41.
                    case 26:
                        ico[26].DatiIco.dati[0] = 16;
                        ico[26].DatiIco.dati[1] = 20;
                        ico[26].DatiIco.dati[2] = 0;
                        ico[26].DatiIco.dati[3] = 254;
                        ico[26].DatiIco.dati[4] = 130;
                        ico[26].DatiIco.dati[5] = 186;
                        ico[26].DatiIco.dati[6] = 186;
                        ico[26].DatiIco.dati[7] = 186;
                        ico[26].DatiIco.dati[8] = 130;
                        ico[26].DatiIco.dati[9] = 254;
                        ico[26].DatiIco.dati[10] = 0;
                        ico[26].DatiIco.dati[11] = 0;
                        ico[26].DatiIco.dati[12] = 248;
                        ico[26].DatiIco.dati[13] = 132;
                        ico[26].DatiIco.dati[14] = 242;
                        ico[26].DatiIco.dati[15] = 74;
                        ico[26].DatiIco.dati[16] = 106;
                        ico[26].DatiIco.dati[17] = 74;
                        ico[26].DatiIco.dati[18] = 242;
                        ico[26].DatiIco.dati[19] = 132;
                        ico[26].DatiIco.dati[20] = 248;
                        ico[26].DatiIco.dati[21] = 0;
                        ico[26].DatiIco.dati[22] = 0;
                        ico[26].DatiIco.dati[23] = 254;
                        ico[26].DatiIco.dati[24] = 130;
                        ico[26].DatiIco.dati[25] = 130;
                        ico[26].DatiIco.dati[26] = 130;
                        ico[26].DatiIco.dati[27] = 130;
                        ico[26].DatiIco.dati[28] = 130;
                        ico[26].DatiIco.dati[29] = 254;
                        ico[26].DatiIco.dati[30] = 0;
                        ico[26].DatiIco.dati[31] = 0;
                        ico[26].DatiIco.dati[32] = 127;
                        ico[26].DatiIco.dati[33] = 128;
                        ico[26].DatiIco.dati[34] = 128;
                        ico[26].DatiIco.dati[35] = 182;
                        ico[26].DatiIco.dati[36] = 191;
                        ico[26].DatiIco.dati[37] = 182;
                        ico[26].DatiIco.dati[38] = 128;
                        ico[26].DatiIco.dati[39] = 128;
                        ico[26].DatiIco.dati[40] = 127;
                        ico[26].DatiIco.dati[41] = 0;
                        break;

                    // Icon 27 moves icon 15's runs around. The runs icon 15 holds at 13 to 21 and
                    // 33 to 41 sit here at 2 to 10 and 22 to 30. The family runs that icon 15
                    // holds at 2 to 11 and 22 to 31 sit here at 12 to 21 and 32 to 41. Position 11
                    // is zero, between the first pair of runs.
                    case 27:
                        ico[27].DatiIco.dati[0] = 16;
                        ico[27].DatiIco.dati[1] = 20;
                        ico[27].DatiIco.dati[2] = 120;
                        ico[27].DatiIco.dati[3] = 252;
                        ico[27].DatiIco.dati[4] = 130;
                        ico[27].DatiIco.dati[5] = 25;
                        ico[27].DatiIco.dati[6] = 37;
                        ico[27].DatiIco.dati[7] = 1;
                        ico[27].DatiIco.dati[8] = 1;
                        ico[27].DatiIco.dati[9] = 130;
                        ico[27].DatiIco.dati[10] = 252;
                        ico[27].DatiIco.dati[11] = 0;
                        // From here to position 21 is the ten-value run that icons 11 to 17, 20
                        // and 45 write at 2 to 11. An edit to one copy does not reach the others.
                        ico[27].DatiIco.dati[12] = 254;
                        ico[27].DatiIco.dati[13] = 2;
                        ico[27].DatiIco.dati[14] = 170;
                        ico[27].DatiIco.dati[15] = 2;
                        ico[27].DatiIco.dati[16] = 170;
                        ico[27].DatiIco.dati[17] = 170;
                        ico[27].DatiIco.dati[18] = 170;
                        ico[27].DatiIco.dati[19] = 138;
                        ico[27].DatiIco.dati[20] = 2;
                        ico[27].DatiIco.dati[21] = 254;
                        ico[27].DatiIco.dati[22] = 0;
                        ico[27].DatiIco.dati[23] = 1;
                        ico[27].DatiIco.dati[24] = 3;
                        ico[27].DatiIco.dati[25] = 3;
                        ico[27].DatiIco.dati[26] = 255;
                        ico[27].DatiIco.dati[27] = 255;
                        ico[27].DatiIco.dati[28] = 3;
                        ico[27].DatiIco.dati[29] = 1;
                        ico[27].DatiIco.dati[30] = 0;
                        ico[27].DatiIco.dati[31] = 0;
                        ico[27].DatiIco.dati[32] = 255;
                        ico[27].DatiIco.dati[33] = 128;
                        ico[27].DatiIco.dati[34] = 170;
                        ico[27].DatiIco.dati[35] = 128;
                        ico[27].DatiIco.dati[36] = 170;
                        ico[27].DatiIco.dati[37] = 170;
                        ico[27].DatiIco.dati[38] = 162;
                        ico[27].DatiIco.dati[39] = 162;
                        ico[27].DatiIco.dati[40] = 128;
                        ico[27].DatiIco.dati[41] = 255;
                        break;

                    // Icons 28 to 32 all write 120, 252, 130, 25, 37, 1, 1, 130, 252 at 3 to 11,
                    // and 1, 3, 3, 255, 255, 3, 1 at 24 to 30. They also share zeros at 2, 12, 22
                    // and 23. They differ in positions 13 to 21 and 31 to 41. Icon 28 takes its
                    // values there from icon 12, so the two records agree at positions 12 to 21
                    // and 32 to 41.
                    case 28:
                        ico[28].DatiIco.dati[0] = 16;
                        ico[28].DatiIco.dati[1] = 20;
                        ico[28].DatiIco.dati[2] = 0;
                        ico[28].DatiIco.dati[3] = 120;
                        ico[28].DatiIco.dati[4] = 252;
                        ico[28].DatiIco.dati[5] = 130;
                        ico[28].DatiIco.dati[6] = 25;
                        ico[28].DatiIco.dati[7] = 37;
                        ico[28].DatiIco.dati[8] = 1;
                        ico[28].DatiIco.dati[9] = 1;
                        ico[28].DatiIco.dati[10] = 130;
                        ico[28].DatiIco.dati[11] = 252;
                        ico[28].DatiIco.dati[12] = 0;
                        ico[28].DatiIco.dati[13] = 192;
                        ico[28].DatiIco.dati[14] = 32;
                        ico[28].DatiIco.dati[15] = 152;
                        ico[28].DatiIco.dati[16] = 132;
                        ico[28].DatiIco.dati[17] = 130;
                        ico[28].DatiIco.dati[18] = 132;
                        ico[28].DatiIco.dati[19] = 152;
                        ico[28].DatiIco.dati[20] = 32;
                        ico[28].DatiIco.dati[21] = 192;
                        ico[28].DatiIco.dati[22] = 0;
                        ico[28].DatiIco.dati[23] = 0;
                        // Positions 24 to 30 are the seven-value run shared by icons 28 to 32.
                        // Position 31 is 0 in icons 28 and 30 to 32. In icon 29 it is 48, because
                        // that icon's next run already begins there.
                        ico[28].DatiIco.dati[24] = 1;
                        ico[28].DatiIco.dati[25] = 3;
                        ico[28].DatiIco.dati[26] = 3;
                        ico[28].DatiIco.dati[27] = 255;
                        ico[28].DatiIco.dati[28] = 255;
                        ico[28].DatiIco.dati[29] = 3;
                        ico[28].DatiIco.dati[30] = 1;
                        ico[28].DatiIco.dati[31] = 0;
                        ico[28].DatiIco.dati[32] = 0;
                        ico[28].DatiIco.dati[33] = 16;
                        ico[28].DatiIco.dati[34] = 37;
                        ico[28].DatiIco.dati[35] = 73;
                        ico[28].DatiIco.dati[36] = 82;
                        ico[28].DatiIco.dati[37] = 83;
                        ico[28].DatiIco.dati[38] = 82;
                        ico[28].DatiIco.dati[39] = 73;
                        ico[28].DatiIco.dati[40] = 37;
                        ico[28].DatiIco.dati[41] = 16;
                        break;

                    // Icon 29 places 192, 48, 136, 48, 192 at 14 to 18, with zeros at 13 and from
                    // 19 to 23. It fills 31 to 41 with a run mirrored around 36: 48, 44, 35, 32,
                    // 32, 43, 32, 32, 35, 44, 48. Icon 35 writes both of these runs at the same
                    // positions.
                    case 29:
                        ico[29].DatiIco.dati[0] = 16;
                        ico[29].DatiIco.dati[1] = 20;
                        ico[29].DatiIco.dati[2] = 0;
                        ico[29].DatiIco.dati[3] = 120;
                        ico[29].DatiIco.dati[4] = 252;
                        ico[29].DatiIco.dati[5] = 130;
                        ico[29].DatiIco.dati[6] = 25;
                        ico[29].DatiIco.dati[7] = 37;
                        ico[29].DatiIco.dati[8] = 1;
                        ico[29].DatiIco.dati[9] = 1;
                        ico[29].DatiIco.dati[10] = 130;
                        ico[29].DatiIco.dati[11] = 252;
                        ico[29].DatiIco.dati[12] = 0;
                        ico[29].DatiIco.dati[13] = 0;
                        ico[29].DatiIco.dati[14] = 192;
                        ico[29].DatiIco.dati[15] = 48;
                        ico[29].DatiIco.dati[16] = 136;
                        ico[29].DatiIco.dati[17] = 48;
                        ico[29].DatiIco.dati[18] = 192;
                        ico[29].DatiIco.dati[19] = 0;
                        ico[29].DatiIco.dati[20] = 0;
                        ico[29].DatiIco.dati[21] = 0;
                        ico[29].DatiIco.dati[22] = 0;
                        ico[29].DatiIco.dati[23] = 0;
                        ico[29].DatiIco.dati[24] = 1;
                        ico[29].DatiIco.dati[25] = 3;
                        ico[29].DatiIco.dati[26] = 3;
                        ico[29].DatiIco.dati[27] = 255;
                        ico[29].DatiIco.dati[28] = 255;
                        ico[29].DatiIco.dati[29] = 3;
                        ico[29].DatiIco.dati[30] = 1;
                        ico[29].DatiIco.dati[31] = 48;
                        ico[29].DatiIco.dati[32] = 44;
                        ico[29].DatiIco.dati[33] = 35;
                        ico[29].DatiIco.dati[34] = 32;
                        ico[29].DatiIco.dati[35] = 32;
                        ico[29].DatiIco.dati[36] = 43;
                        ico[29].DatiIco.dati[37] = 32;
                        ico[29].DatiIco.dati[38] = 32;
                        ico[29].DatiIco.dati[39] = 35;
                        ico[29].DatiIco.dati[40] = 44;
                        ico[29].DatiIco.dati[41] = 48;
                        break;

                    // Icon 30 follows the pattern of icon 28 but uses icon 11's mirrored runs at
                    // 13 to 21 and 33 to 41. It therefore matches icons 11 and 40 at those
                    // positions. Icon 26 holds the same two runs one position earlier.
                    case 30:
                        ico[30].DatiIco.dati[0] = 16;
                        ico[30].DatiIco.dati[1] = 20;
                        ico[30].DatiIco.dati[2] = 0;
                        ico[30].DatiIco.dati[3] = 120;
                        ico[30].DatiIco.dati[4] = 252;
                        ico[30].DatiIco.dati[5] = 130;
                        ico[30].DatiIco.dati[6] = 25;
                        ico[30].DatiIco.dati[7] = 37;
                        ico[30].DatiIco.dati[8] = 1;
                        ico[30].DatiIco.dati[9] = 1;
                        ico[30].DatiIco.dati[10] = 130;
                        ico[30].DatiIco.dati[11] = 252;
                        ico[30].DatiIco.dati[12] = 0;
                        ico[30].DatiIco.dati[13] = 248;
                        ico[30].DatiIco.dati[14] = 132;
                        ico[30].DatiIco.dati[15] = 242;
                        ico[30].DatiIco.dati[16] = 74;
                        ico[30].DatiIco.dati[17] = 106;
                        ico[30].DatiIco.dati[18] = 74;
                        ico[30].DatiIco.dati[19] = 242;
                        ico[30].DatiIco.dati[20] = 132;
                        ico[30].DatiIco.dati[21] = 248;
                        ico[30].DatiIco.dati[22] = 0;
                        ico[30].DatiIco.dati[23] = 0;
                        ico[30].DatiIco.dati[24] = 1;
                        ico[30].DatiIco.dati[25] = 3;
                        ico[30].DatiIco.dati[26] = 3;
                        ico[30].DatiIco.dati[27] = 255;
                        ico[30].DatiIco.dati[28] = 255;
                        ico[30].DatiIco.dati[29] = 3;
                        ico[30].DatiIco.dati[30] = 1;
                        ico[30].DatiIco.dati[31] = 0;
                        ico[30].DatiIco.dati[32] = 0;
                        ico[30].DatiIco.dati[33] = 127;
                        ico[30].DatiIco.dati[34] = 128;
                        ico[30].DatiIco.dati[35] = 128;
                        ico[30].DatiIco.dati[36] = 182;
                        ico[30].DatiIco.dati[37] = 191;
                        ico[30].DatiIco.dati[38] = 182;
                        ico[30].DatiIco.dati[39] = 128;
                        ico[30].DatiIco.dati[40] = 128;
                        ico[30].DatiIco.dati[41] = 127;
                        break;

                    // Icon 31 follows the pattern of icon 28 but uses icon 16's runs at 13 to 21
                    // and 33 to 41, at the same positions as in icon 16. These are 252, 4, 4, 38,
                    // 118, 38, 4, 4, 252 and then three 127s, three 95s and three 127s. Icon 31
                    // also shares icon 16's zeros at 12 and 32.
                    case 31:
                        ico[31].DatiIco.dati[0] = 16;
                        ico[31].DatiIco.dati[1] = 20;
                        ico[31].DatiIco.dati[2] = 0;
                        ico[31].DatiIco.dati[3] = 120;
                        ico[31].DatiIco.dati[4] = 252;
                        ico[31].DatiIco.dati[5] = 130;
                        ico[31].DatiIco.dati[6] = 25;
                        ico[31].DatiIco.dati[7] = 37;
                        ico[31].DatiIco.dati[8] = 1;
                        ico[31].DatiIco.dati[9] = 1;
                        ico[31].DatiIco.dati[10] = 130;
                        ico[31].DatiIco.dati[11] = 252;
                        ico[31].DatiIco.dati[12] = 0;
                        ico[31].DatiIco.dati[13] = 252;
                        ico[31].DatiIco.dati[14] = 4;
                        ico[31].DatiIco.dati[15] = 4;
                        ico[31].DatiIco.dati[16] = 38;
                        ico[31].DatiIco.dati[17] = 118;
                        ico[31].DatiIco.dati[18] = 38;
                        ico[31].DatiIco.dati[19] = 4;
                        ico[31].DatiIco.dati[20] = 4;
                        ico[31].DatiIco.dati[21] = 252;
                        ico[31].DatiIco.dati[22] = 0;
                        ico[31].DatiIco.dati[23] = 0;
                        ico[31].DatiIco.dati[24] = 1;
                        ico[31].DatiIco.dati[25] = 3;
                        ico[31].DatiIco.dati[26] = 3;
                        ico[31].DatiIco.dati[27] = 255;
                        ico[31].DatiIco.dati[28] = 255;
                        ico[31].DatiIco.dati[29] = 3;
                        ico[31].DatiIco.dati[30] = 1;
                        ico[31].DatiIco.dati[31] = 0;
                        ico[31].DatiIco.dati[32] = 0;
                        ico[31].DatiIco.dati[33] = 127;
                        ico[31].DatiIco.dati[34] = 127;
                        ico[31].DatiIco.dati[35] = 127;
                        ico[31].DatiIco.dati[36] = 95;
                        ico[31].DatiIco.dati[37] = 95;
                        ico[31].DatiIco.dati[38] = 95;
                        ico[31].DatiIco.dati[39] = 127;
                        ico[31].DatiIco.dati[40] = 127;
                        ico[31].DatiIco.dati[41] = 127;
                        break;

                    // Icon 32 follows the pattern of icon 28. It uses the two mirrored runs that
                    // icon 18 holds at 2 to 10 and 22 to 30, placed here at 13 to 21 and 33 to 41.
                    // For example, the 229 at position 4 in icon 18 appears at position 15 here.
                    // The 131 at 24 there appears at 35 here.
                    case 32:
                        ico[32].DatiIco.dati[0] = 16;
                        ico[32].DatiIco.dati[1] = 20;
                        ico[32].DatiIco.dati[2] = 0;
                        ico[32].DatiIco.dati[3] = 120;
                        ico[32].DatiIco.dati[4] = 252;
                        ico[32].DatiIco.dati[5] = 130;
                        ico[32].DatiIco.dati[6] = 25;
                        ico[32].DatiIco.dati[7] = 37;
                        ico[32].DatiIco.dati[8] = 1;
                        ico[32].DatiIco.dati[9] = 1;
                        ico[32].DatiIco.dati[10] = 130;
                        ico[32].DatiIco.dati[11] = 252;
                        ico[32].DatiIco.dati[12] = 0;
                        ico[32].DatiIco.dati[13] = 254;
                        ico[32].DatiIco.dati[14] = 3;
                        ico[32].DatiIco.dati[15] = 229;
                        ico[32].DatiIco.dati[16] = 201;
                        ico[32].DatiIco.dati[17] = 201;
                        ico[32].DatiIco.dati[18] = 201;
                        ico[32].DatiIco.dati[19] = 229;
                        ico[32].DatiIco.dati[20] = 3;
                        ico[32].DatiIco.dati[21] = 254;
                        ico[32].DatiIco.dati[22] = 0;
                        ico[32].DatiIco.dati[23] = 0;
                        ico[32].DatiIco.dati[24] = 1;
                        ico[32].DatiIco.dati[25] = 3;
                        ico[32].DatiIco.dati[26] = 3;
                        ico[32].DatiIco.dati[27] = 255;
                        ico[32].DatiIco.dati[28] = 255;
                        ico[32].DatiIco.dati[29] = 3;
                        ico[32].DatiIco.dati[30] = 1;
                        ico[32].DatiIco.dati[31] = 0;
                        ico[32].DatiIco.dati[32] = 0;
                        ico[32].DatiIco.dati[33] = 63;
                        ico[32].DatiIco.dati[34] = 64;
                        ico[32].DatiIco.dati[35] = 131;
                        ico[32].DatiIco.dati[36] = 135;
                        ico[32].DatiIco.dati[37] = 135;
                        ico[32].DatiIco.dati[38] = 135;
                        ico[32].DatiIco.dati[39] = 131;
                        ico[32].DatiIco.dati[40] = 64;
                        ico[32].DatiIco.dati[41] = 63;
                        break;

                    // Icon 33 repeats each of its runs. 128, 160, 192, 240, 192, 160, 128 sits at
                    // 2 to 8 and again at 10 to 16. 2, 1, 7, 1, 2 sits at 23 to 27 and again at 31
                    // to 35. A zero or a run of zeros follows each copy. Only 18 to 21 (32, 144,
                    // 144, 96) and 38 to 41 (2, 4, 4, 3) occur once.
                    case 33:
                        ico[33].DatiIco.dati[0] = 16;
                        ico[33].DatiIco.dati[1] = 20;
                        ico[33].DatiIco.dati[2] = 128;
                        ico[33].DatiIco.dati[3] = 160;
                        ico[33].DatiIco.dati[4] = 192;
                        ico[33].DatiIco.dati[5] = 240;
                        ico[33].DatiIco.dati[6] = 192;
                        ico[33].DatiIco.dati[7] = 160;
                        ico[33].DatiIco.dati[8] = 128;
                        ico[33].DatiIco.dati[9] = 0;
                        ico[33].DatiIco.dati[10] = 128;
                        ico[33].DatiIco.dati[11] = 160;
                        ico[33].DatiIco.dati[12] = 192;
                        ico[33].DatiIco.dati[13] = 240;
                        ico[33].DatiIco.dati[14] = 192;
                        ico[33].DatiIco.dati[15] = 160;
                        ico[33].DatiIco.dati[16] = 128;
                        ico[33].DatiIco.dati[17] = 0;
                        ico[33].DatiIco.dati[18] = 32;
                        ico[33].DatiIco.dati[19] = 144;
                        ico[33].DatiIco.dati[20] = 144;
                        ico[33].DatiIco.dati[21] = 96;
                        ico[33].DatiIco.dati[22] = 0;
                        ico[33].DatiIco.dati[23] = 2;
                        ico[33].DatiIco.dati[24] = 1;
                        ico[33].DatiIco.dati[25] = 7;
                        ico[33].DatiIco.dati[26] = 1;
                        ico[33].DatiIco.dati[27] = 2;
                        ico[33].DatiIco.dati[28] = 0;
                        ico[33].DatiIco.dati[29] = 0;
                        ico[33].DatiIco.dati[30] = 0;
                        ico[33].DatiIco.dati[31] = 2;
                        ico[33].DatiIco.dati[32] = 1;
                        ico[33].DatiIco.dati[33] = 7;
                        ico[33].DatiIco.dati[34] = 1;
                        ico[33].DatiIco.dati[35] = 2;
                        ico[33].DatiIco.dati[36] = 0;
                        ico[33].DatiIco.dati[37] = 0;
                        ico[33].DatiIco.dati[38] = 2;
                        ico[33].DatiIco.dati[39] = 4;
                        ico[33].DatiIco.dati[40] = 4;
                        ico[33].DatiIco.dati[41] = 3;
                        break;

                    // Icon 34 is zero at 2 to 4, 18 to 24 and 38 to 41. Positions 5 to 17 start
                    // and end alike (240, 60, 140 ... 140, 60, 240) but do not mirror in the
                    // middle. There, 134 and 130 at 9 and 10 stand against 6 and 2 at 13 and 12.
                    // Positions 25 to 37 do mirror, around 31, which holds 44.
                    case 34:
                        ico[34].DatiIco.dati[0] = 16;
                        ico[34].DatiIco.dati[1] = 20;
                        ico[34].DatiIco.dati[2] = 0;
                        ico[34].DatiIco.dati[3] = 0;
                        ico[34].DatiIco.dati[4] = 0;
                        ico[34].DatiIco.dati[5] = 240;
                        ico[34].DatiIco.dati[6] = 60;
                        ico[34].DatiIco.dati[7] = 140;
                        ico[34].DatiIco.dati[8] = 150;
                        ico[34].DatiIco.dati[9] = 134;
                        ico[34].DatiIco.dati[10] = 130;
                        ico[34].DatiIco.dati[11] = 250;
                        ico[34].DatiIco.dati[12] = 2;
                        ico[34].DatiIco.dati[13] = 6;
                        ico[34].DatiIco.dati[14] = 150;
                        ico[34].DatiIco.dati[15] = 140;
                        ico[34].DatiIco.dati[16] = 60;
                        ico[34].DatiIco.dati[17] = 240;
                        ico[34].DatiIco.dati[18] = 0;
                        ico[34].DatiIco.dati[19] = 0;
                        ico[34].DatiIco.dati[20] = 0;
                        ico[34].DatiIco.dati[21] = 0;
                        ico[34].DatiIco.dati[22] = 0;
                        ico[34].DatiIco.dati[23] = 0;
                        ico[34].DatiIco.dati[24] = 0;
                        ico[34].DatiIco.dati[25] = 7;
                        ico[34].DatiIco.dati[26] = 30;
                        ico[34].DatiIco.dati[27] = 24;
                        ico[34].DatiIco.dati[28] = 52;
                        ico[34].DatiIco.dati[29] = 48;
                        ico[34].DatiIco.dati[30] = 32;
                        ico[34].DatiIco.dati[31] = 44;
                        ico[34].DatiIco.dati[32] = 32;
                        ico[34].DatiIco.dati[33] = 48;
                        ico[34].DatiIco.dati[34] = 52;
                        ico[34].DatiIco.dati[35] = 24;
                        ico[34].DatiIco.dati[36] = 30;
                        ico[34].DatiIco.dati[37] = 7;
                        ico[34].DatiIco.dati[38] = 0;
                        ico[34].DatiIco.dati[39] = 0;
                        ico[34].DatiIco.dati[40] = 0;
                        ico[34].DatiIco.dati[41] = 0;
                        break;

                    // Icon 35 writes nine-value forms of the family runs at 2 to 10 and 22 to 30.
                    // Positions 11 to 13 and 19 to 21 are zero. Positions 14 to 18 and 31 to 41
                    // equal icon 29's values at those positions. This record is therefore one of
                    // the two that carry icon 29's mirrored run ending at position 41.
                    case 35:
                        ico[35].DatiIco.dati[0] = 16;
                        ico[35].DatiIco.dati[1] = 20;
                        ico[35].DatiIco.dati[2] = 254;
                        ico[35].DatiIco.dati[3] = 2;
                        ico[35].DatiIco.dati[4] = 170;
                        ico[35].DatiIco.dati[5] = 2;
                        ico[35].DatiIco.dati[6] = 170;
                        ico[35].DatiIco.dati[7] = 170;
                        // Here 138 lands at position 8, one position earlier than the 138 at
                        // position 9 in icon 11, because this run holds one 170 fewer. The closing
                        // 2 and 254 shift by one in the same way, to 9 and 10.
                        ico[35].DatiIco.dati[8] = 138;
                        ico[35].DatiIco.dati[9] = 2;
                        ico[35].DatiIco.dati[10] = 254;
                        ico[35].DatiIco.dati[11] = 0;
                        ico[35].DatiIco.dati[12] = 0;
                        ico[35].DatiIco.dati[13] = 0;
                        ico[35].DatiIco.dati[14] = 192;
                        ico[35].DatiIco.dati[15] = 48;
                        ico[35].DatiIco.dati[16] = 136;
                        ico[35].DatiIco.dati[17] = 48;
                        ico[35].DatiIco.dati[18] = 192;
                        ico[35].DatiIco.dati[19] = 0;
                        ico[35].DatiIco.dati[20] = 0;
                        ico[35].DatiIco.dati[21] = 0;
                        // This shortened run at 22 to 30 lacks one of the two consecutive 170s
                        // that icon 11 has at 26 and 27. For instance, position 27 reads 162 here
                        // but 170 there, and the final 255 sits at 30 instead of 31.
                        ico[35].DatiIco.dati[22] = 255;
                        ico[35].DatiIco.dati[23] = 128;
                        ico[35].DatiIco.dati[24] = 170;
                        ico[35].DatiIco.dati[25] = 128;
                        ico[35].DatiIco.dati[26] = 170;
                        ico[35].DatiIco.dati[27] = 162;
                        ico[35].DatiIco.dati[28] = 162;
                        ico[35].DatiIco.dati[29] = 128;
                        ico[35].DatiIco.dati[30] = 255;
                        ico[35].DatiIco.dati[31] = 48;
                        ico[35].DatiIco.dati[32] = 44;
                        ico[35].DatiIco.dati[33] = 35;
                        ico[35].DatiIco.dati[34] = 32;
                        ico[35].DatiIco.dati[35] = 32;
                        ico[35].DatiIco.dati[36] = 43;
                        ico[35].DatiIco.dati[37] = 32;
                        ico[35].DatiIco.dati[38] = 32;
                        ico[35].DatiIco.dati[39] = 35;
                        ico[35].DatiIco.dati[40] = 44;
                        ico[35].DatiIco.dati[41] = 48;
                        break;

                    // Icon 36 carries icon 0's mirrored run one position earlier, at 22 to 39, and
                    // is zero at 2 to 4, 40 and 41. Its earlier positions differ from icon 0.
                    // Positions 5 to 12 hold 128, 128, 128, 192, 64, 96, 96, 64. Positions 13 to
                    // 21 hold 252, 130, 249, 133, 5, 5, 121, 66, 124. The opening 252, 130, 249
                    // also appears in icon 0, at 7 to 9.
                    case 36:
                        ico[36].DatiIco.dati[0] = 16;
                        ico[36].DatiIco.dati[1] = 20;
                        ico[36].DatiIco.dati[2] = 0;
                        ico[36].DatiIco.dati[3] = 0;
                        ico[36].DatiIco.dati[4] = 0;
                        ico[36].DatiIco.dati[5] = 128;
                        ico[36].DatiIco.dati[6] = 128;
                        ico[36].DatiIco.dati[7] = 128;
                        ico[36].DatiIco.dati[8] = 192;
                        ico[36].DatiIco.dati[9] = 64;
                        ico[36].DatiIco.dati[10] = 96;
                        ico[36].DatiIco.dati[11] = 96;
                        ico[36].DatiIco.dati[12] = 64;
                        ico[36].DatiIco.dati[13] = 252;
                        ico[36].DatiIco.dati[14] = 130;
                        ico[36].DatiIco.dati[15] = 249;
                        ico[36].DatiIco.dati[16] = 133;
                        ico[36].DatiIco.dati[17] = 5;
                        ico[36].DatiIco.dati[18] = 5;
                        ico[36].DatiIco.dati[19] = 121;
                        ico[36].DatiIco.dati[20] = 66;
                        ico[36].DatiIco.dati[21] = 124;
                        ico[36].DatiIco.dati[22] = 4;
                        ico[36].DatiIco.dati[23] = 6;
                        ico[36].DatiIco.dati[24] = 3;
                        ico[36].DatiIco.dati[25] = 127;
                        ico[36].DatiIco.dati[26] = 129;
                        ico[36].DatiIco.dati[27] = 128;
                        ico[36].DatiIco.dati[28] = 128;
                        ico[36].DatiIco.dati[29] = 166;
                        ico[36].DatiIco.dati[30] = 191;
                        ico[36].DatiIco.dati[31] = 191;
                        ico[36].DatiIco.dati[32] = 166;
                        ico[36].DatiIco.dati[33] = 128;
                        ico[36].DatiIco.dati[34] = 128;
                        ico[36].DatiIco.dati[35] = 129;
                        ico[36].DatiIco.dati[36] = 127;
                        ico[36].DatiIco.dati[37] = 3;
                        ico[36].DatiIco.dati[38] = 6;
                        ico[36].DatiIco.dati[39] = 4;
                        ico[36].DatiIco.dati[40] = 0;
                        ico[36].DatiIco.dati[41] = 0;
                        break;

                    // Icon 37 is zero at 2, 3, 20 to 22 and 41. Position 23 holds 1, then 255 at
                    // 24 and at 39, then 1 at 40. Inside, 26 to 38 mirror around 32, which holds
                    // 143. Icon 38 writes the five middle values, 193, 255, 143, 255, 193, at 26
                    // to 30.
                    case 37:
                        ico[37].DatiIco.dati[0] = 16;
                        ico[37].DatiIco.dati[1] = 20;
                        ico[37].DatiIco.dati[2] = 0;
                        ico[37].DatiIco.dati[3] = 0;
                        ico[37].DatiIco.dati[4] = 128;
                        ico[37].DatiIco.dati[5] = 252;
                        ico[37].DatiIco.dati[6] = 126;
                        ico[37].DatiIco.dati[7] = 48;
                        ico[37].DatiIco.dati[8] = 24;
                        ico[37].DatiIco.dati[9] = 12;
                        ico[37].DatiIco.dati[10] = 6;
                        // Positions 11 to 13 read 99, 243, 102 here. Icon 38 has 102, 243, 102 at
                        // 7 to 9, so the two records share the pair 243, 102 but at different
                        // positions.
                        ico[37].DatiIco.dati[11] = 99;
                        ico[37].DatiIco.dati[12] = 243;
                        ico[37].DatiIco.dati[13] = 102;
                        ico[37].DatiIco.dati[14] = 12;
                        ico[37].DatiIco.dati[15] = 24;
                        ico[37].DatiIco.dati[16] = 48;
                        ico[37].DatiIco.dati[17] = 96;
                        ico[37].DatiIco.dati[18] = 192;
                        ico[37].DatiIco.dati[19] = 128;
                        ico[37].DatiIco.dati[20] = 0;
                        ico[37].DatiIco.dati[21] = 0;
                        ico[37].DatiIco.dati[22] = 0;
                        ico[37].DatiIco.dati[23] = 1;
                        ico[37].DatiIco.dati[24] = 255;
                        ico[37].DatiIco.dati[25] = 128;
                        ico[37].DatiIco.dati[26] = 128;
                        ico[37].DatiIco.dati[27] = 128;
                        ico[37].DatiIco.dati[28] = 128;
                        ico[37].DatiIco.dati[29] = 130;
                        ico[37].DatiIco.dati[30] = 193;
                        ico[37].DatiIco.dati[31] = 255;
                        ico[37].DatiIco.dati[32] = 143;
                        ico[37].DatiIco.dati[33] = 255;
                        ico[37].DatiIco.dati[34] = 193;
                        ico[37].DatiIco.dati[35] = 130;
                        ico[37].DatiIco.dati[36] = 128;
                        ico[37].DatiIco.dati[37] = 128;
                        ico[37].DatiIco.dati[38] = 128;
                        ico[37].DatiIco.dati[39] = 255;
                        ico[37].DatiIco.dati[40] = 1;
                        ico[37].DatiIco.dati[41] = 0;
                        break;

                    // Icon 38 shares two mirrored runs with icon 39 at identical positions. The
                    // first, at 15 to 21, is two zeros, 96, 240, 96, two zeros. The second, at 35
                    // to 41, is 2, 65, 127, 15, 127, 65, 2. Between them, 22 to 34 mirror around
                    // 28, where 143 sits between two 255s. That run has 255 at both of its ends.
                    case 38:
                        ico[38].DatiIco.dati[0] = 16;
                        ico[38].DatiIco.dati[1] = 20;
                        ico[38].DatiIco.dati[2] = 224;
                        ico[38].DatiIco.dati[3] = 124;
                        ico[38].DatiIco.dati[4] = 62;
                        ico[38].DatiIco.dati[5] = 24;
                        ico[38].DatiIco.dati[6] = 12;
                        ico[38].DatiIco.dati[7] = 102;
                        ico[38].DatiIco.dati[8] = 243;
                        ico[38].DatiIco.dati[9] = 102;
                        ico[38].DatiIco.dati[10] = 12;
                        ico[38].DatiIco.dati[11] = 24;
                        ico[38].DatiIco.dati[12] = 48;
                        ico[38].DatiIco.dati[13] = 96;
                        ico[38].DatiIco.dati[14] = 192;
                        ico[38].DatiIco.dati[15] = 0;
                        ico[38].DatiIco.dati[16] = 0;
                        ico[38].DatiIco.dati[17] = 96;
                        ico[38].DatiIco.dati[18] = 240;
                        ico[38].DatiIco.dati[19] = 96;
                        ico[38].DatiIco.dati[20] = 0;
                        ico[38].DatiIco.dati[21] = 0;
                        ico[38].DatiIco.dati[22] = 255;
                        ico[38].DatiIco.dati[23] = 128;
                        ico[38].DatiIco.dati[24] = 128;
                        ico[38].DatiIco.dati[25] = 130;
                        ico[38].DatiIco.dati[26] = 193;
                        ico[38].DatiIco.dati[27] = 255;
                        ico[38].DatiIco.dati[28] = 143;
                        ico[38].DatiIco.dati[29] = 255;
                        ico[38].DatiIco.dati[30] = 193;
                        ico[38].DatiIco.dati[31] = 130;
                        ico[38].DatiIco.dati[32] = 128;
                        ico[38].DatiIco.dati[33] = 128;
                        ico[38].DatiIco.dati[34] = 255;
                        ico[38].DatiIco.dati[35] = 2;
                        ico[38].DatiIco.dati[36] = 65;
                        ico[38].DatiIco.dati[37] = 127;
                        ico[38].DatiIco.dati[38] = 15;
                        ico[38].DatiIco.dati[39] = 127;
                        ico[38].DatiIco.dati[40] = 65;
                        ico[38].DatiIco.dati[41] = 2;
                        break;

                    // Icon 39 differs from icon 38 only within positions 2 to 14 and 22 to 34. In
                    // its run from 22 to 34, 255 and 252 alternate from 22 to 26 and again from 30
                    // to 34, around three 131s at 27 to 29. Positions 2 to 14 contain no zero.
                    case 39:
                        ico[39].DatiIco.dati[0] = 16;
                        ico[39].DatiIco.dati[1] = 20;
                        ico[39].DatiIco.dati[2] = 224;
                        ico[39].DatiIco.dati[3] = 124;
                        ico[39].DatiIco.dati[4] = 254;
                        ico[39].DatiIco.dati[5] = 120;
                        ico[39].DatiIco.dati[6] = 252;
                        ico[39].DatiIco.dati[7] = 254;
                        ico[39].DatiIco.dati[8] = 255;
                        ico[39].DatiIco.dati[9] = 254;
                        ico[39].DatiIco.dati[10] = 252;
                        ico[39].DatiIco.dati[11] = 120;
                        ico[39].DatiIco.dati[12] = 240;
                        ico[39].DatiIco.dati[13] = 96;
                        ico[39].DatiIco.dati[14] = 192;
                        ico[39].DatiIco.dati[15] = 0;
                        ico[39].DatiIco.dati[16] = 0;
                        ico[39].DatiIco.dati[17] = 96;
                        ico[39].DatiIco.dati[18] = 240;
                        ico[39].DatiIco.dati[19] = 96;
                        ico[39].DatiIco.dati[20] = 0;
                        ico[39].DatiIco.dati[21] = 0;
                        ico[39].DatiIco.dati[22] = 255;
                        ico[39].DatiIco.dati[23] = 252;
                        ico[39].DatiIco.dati[24] = 255;
                        ico[39].DatiIco.dati[25] = 252;
                        ico[39].DatiIco.dati[26] = 255;
                        ico[39].DatiIco.dati[27] = 131;
                        ico[39].DatiIco.dati[28] = 131;
                        ico[39].DatiIco.dati[29] = 131;
                        ico[39].DatiIco.dati[30] = 255;
                        ico[39].DatiIco.dati[31] = 252;
                        ico[39].DatiIco.dati[32] = 255;
                        ico[39].DatiIco.dati[33] = 252;
                        ico[39].DatiIco.dati[34] = 255;
                        ico[39].DatiIco.dati[35] = 2;
                        ico[39].DatiIco.dati[36] = 65;
                        ico[39].DatiIco.dati[37] = 127;
                        ico[39].DatiIco.dati[38] = 15;
                        ico[39].DatiIco.dati[39] = 127;
                        ico[39].DatiIco.dati[40] = 65;
                        ico[39].DatiIco.dati[41] = 2;
                        break;

                    // Icon 40 keeps icon 11's mirrored runs at 13 to 21 and 33 to 41. Positions 2
                    // to 12 hold 56, 56, 198, 130, 1, 29, 17, 146, 198, 56, 56. Positions 24 to 31
                    // hold 30, 32, 33, 33, 33, 248, 112, 32. Positions 22, 23 and 32 are zero.
                    case 40:
                        ico[40].DatiIco.dati[0] = 16;
                        ico[40].DatiIco.dati[1] = 20;
                        ico[40].DatiIco.dati[2] = 56;
                        ico[40].DatiIco.dati[3] = 56;
                        ico[40].DatiIco.dati[4] = 198;
                        ico[40].DatiIco.dati[5] = 130;
                        ico[40].DatiIco.dati[6] = 1;
                        ico[40].DatiIco.dati[7] = 29;
                        ico[40].DatiIco.dati[8] = 17;
                        ico[40].DatiIco.dati[9] = 146;
                        ico[40].DatiIco.dati[10] = 198;
                        ico[40].DatiIco.dati[11] = 56;
                        ico[40].DatiIco.dati[12] = 56;
                        ico[40].DatiIco.dati[13] = 248;
                        ico[40].DatiIco.dati[14] = 132;
                        ico[40].DatiIco.dati[15] = 242;
                        ico[40].DatiIco.dati[16] = 74;
                        ico[40].DatiIco.dati[17] = 106;
                        ico[40].DatiIco.dati[18] = 74;
                        ico[40].DatiIco.dati[19] = 242;
                        ico[40].DatiIco.dati[20] = 132;
                        ico[40].DatiIco.dati[21] = 248;
                        ico[40].DatiIco.dati[22] = 0;
                        ico[40].DatiIco.dati[23] = 0;
                        ico[40].DatiIco.dati[24] = 30;
                        ico[40].DatiIco.dati[25] = 32;
                        ico[40].DatiIco.dati[26] = 33;
                        ico[40].DatiIco.dati[27] = 33;
                        ico[40].DatiIco.dati[28] = 33;
                        ico[40].DatiIco.dati[29] = 248;
                        ico[40].DatiIco.dati[30] = 112;
                        ico[40].DatiIco.dati[31] = 32;
                        ico[40].DatiIco.dati[32] = 0;
                        ico[40].DatiIco.dati[33] = 127;
                        ico[40].DatiIco.dati[34] = 128;
                        ico[40].DatiIco.dati[35] = 128;
                        ico[40].DatiIco.dati[36] = 182;
                        ico[40].DatiIco.dati[37] = 191;
                        ico[40].DatiIco.dati[38] = 182;
                        ico[40].DatiIco.dati[39] = 128;
                        ico[40].DatiIco.dati[40] = 128;
                        ico[40].DatiIco.dati[41] = 127;
                        break;

                    // Icon 41 mirrors both of its runs. The first, at 3 to 20, mirrors around the
                    // gap between 11 and 12, with four 17s at 10 to 13. The second, at 24 to 39,
                    // mirrors around the gap between 31 and 32, with four 170s at 30 to 33.
                    // Positions 2, 21 to 23, 40 and 41 are zero. Positions 26 and 37 are zeros
                    // inside the second run.
                    case 41:
                        ico[41].DatiIco.dati[0] = 16;
                        ico[41].DatiIco.dati[1] = 20;
                        ico[41].DatiIco.dati[2] = 0;
                        ico[41].DatiIco.dati[3] = 32;
                        ico[41].DatiIco.dati[4] = 33;
                        ico[41].DatiIco.dati[5] = 2;
                        ico[41].DatiIco.dati[6] = 240;
                        ico[41].DatiIco.dati[7] = 12;
                        ico[41].DatiIco.dati[8] = 34;
                        ico[41].DatiIco.dati[9] = 210;
                        ico[41].DatiIco.dati[10] = 17;
                        ico[41].DatiIco.dati[11] = 17;
                        ico[41].DatiIco.dati[12] = 17;
                        ico[41].DatiIco.dati[13] = 17;
                        ico[41].DatiIco.dati[14] = 210;
                        ico[41].DatiIco.dati[15] = 34;
                        ico[41].DatiIco.dati[16] = 12;
                        ico[41].DatiIco.dati[17] = 240;
                        ico[41].DatiIco.dati[18] = 2;
                        ico[41].DatiIco.dati[19] = 33;
                        ico[41].DatiIco.dati[20] = 32;
                        ico[41].DatiIco.dati[21] = 0;
                        ico[41].DatiIco.dati[22] = 0;
                        ico[41].DatiIco.dati[23] = 0;
                        ico[41].DatiIco.dati[24] = 8;
                        ico[41].DatiIco.dati[25] = 4;
                        ico[41].DatiIco.dati[26] = 0;
                        ico[41].DatiIco.dati[27] = 1;
                        ico[41].DatiIco.dati[28] = 62;
                        ico[41].DatiIco.dati[29] = 235;
                        ico[41].DatiIco.dati[30] = 170;
                        ico[41].DatiIco.dati[31] = 170;
                        ico[41].DatiIco.dati[32] = 170;
                        ico[41].DatiIco.dati[33] = 170;
                        ico[41].DatiIco.dati[34] = 235;
                        ico[41].DatiIco.dati[35] = 62;
                        ico[41].DatiIco.dati[36] = 1;
                        ico[41].DatiIco.dati[37] = 0;
                        ico[41].DatiIco.dati[38] = 4;
                        ico[41].DatiIco.dati[39] = 8;
                        ico[41].DatiIco.dati[40] = 0;
                        ico[41].DatiIco.dati[41] = 0;
                        break;

                    // Icon 42 is zero at 2 to 5, 18 to 26 and 37 to 41. Positions 27 to 36 mirror:
                    // 1, 63, 235, 171, 171, 171, 171, 235, 63, 1. Positions 6 to 17 (248, 252,
                    // 254, 198, 123, 255, 255, 255, 254, 254, 252, 248) start and end alike. They
                    // do not mirror, because 198 at 9 stands against 254 at 14.
                    case 42:
                        ico[42].DatiIco.dati[0] = 16;
                        ico[42].DatiIco.dati[1] = 20;
                        ico[42].DatiIco.dati[2] = 0;
                        ico[42].DatiIco.dati[3] = 0;
                        ico[42].DatiIco.dati[4] = 0;
                        ico[42].DatiIco.dati[5] = 0;
                        ico[42].DatiIco.dati[6] = 248;
                        ico[42].DatiIco.dati[7] = 252;
                        ico[42].DatiIco.dati[8] = 254;
                        ico[42].DatiIco.dati[9] = 198;
                        ico[42].DatiIco.dati[10] = 123;
                        ico[42].DatiIco.dati[11] = 255;
                        ico[42].DatiIco.dati[12] = 255;
                        ico[42].DatiIco.dati[13] = 255;
                        ico[42].DatiIco.dati[14] = 254;
                        ico[42].DatiIco.dati[15] = 254;
                        ico[42].DatiIco.dati[16] = 252;
                        ico[42].DatiIco.dati[17] = 248;
                        ico[42].DatiIco.dati[18] = 0;
                        ico[42].DatiIco.dati[19] = 0;
                        ico[42].DatiIco.dati[20] = 0;
                        ico[42].DatiIco.dati[21] = 0;
                        ico[42].DatiIco.dati[22] = 0;
                        ico[42].DatiIco.dati[23] = 0;
                        ico[42].DatiIco.dati[24] = 0;
                        ico[42].DatiIco.dati[25] = 0;
                        ico[42].DatiIco.dati[26] = 0;
                        ico[42].DatiIco.dati[27] = 1;
                        ico[42].DatiIco.dati[28] = 63;
                        ico[42].DatiIco.dati[29] = 235;
                        ico[42].DatiIco.dati[30] = 171;
                        ico[42].DatiIco.dati[31] = 171;
                        ico[42].DatiIco.dati[32] = 171;
                        ico[42].DatiIco.dati[33] = 171;
                        ico[42].DatiIco.dati[34] = 235;
                        ico[42].DatiIco.dati[35] = 63;
                        ico[42].DatiIco.dati[36] = 1;
                        ico[42].DatiIco.dati[37] = 0;
                        ico[42].DatiIco.dati[38] = 0;
                        ico[42].DatiIco.dati[39] = 0;
                        ico[42].DatiIco.dati[40] = 0;
                        ico[42].DatiIco.dati[41] = 0;
                        break;

                    // Icons 43 and 44 share positions 15 to 32 and 38 to 41. These hold 32 at 15,
                    // 64 and 128 at 16 and 17, zeros at 18 to 21, eleven 1s from 22 to 32, and
                    // zeros at the end. Both icons also hold 32 at position 2. In icon 43, 32
                    // fills 2 to 6 and 11 to 15, around 238, 57, 63, 231 at 7 to 10. Positions 33
                    // to 37 hold 6, 4, 4, 4, 7.
                    case 43:
                        ico[43].DatiIco.dati[0] = 16;
                        ico[43].DatiIco.dati[1] = 20;
                        ico[43].DatiIco.dati[2] = 32;
                        ico[43].DatiIco.dati[3] = 32;
                        ico[43].DatiIco.dati[4] = 32;
                        ico[43].DatiIco.dati[5] = 32;
                        ico[43].DatiIco.dati[6] = 32;
                        ico[43].DatiIco.dati[7] = 238;
                        ico[43].DatiIco.dati[8] = 57;
                        ico[43].DatiIco.dati[9] = 63;
                        ico[43].DatiIco.dati[10] = 231;
                        ico[43].DatiIco.dati[11] = 32;
                        ico[43].DatiIco.dati[12] = 32;
                        ico[43].DatiIco.dati[13] = 32;
                        ico[43].DatiIco.dati[14] = 32;
                        ico[43].DatiIco.dati[15] = 32;
                        ico[43].DatiIco.dati[16] = 64;
                        ico[43].DatiIco.dati[17] = 128;
                        ico[43].DatiIco.dati[18] = 0;
                        ico[43].DatiIco.dati[19] = 0;
                        ico[43].DatiIco.dati[20] = 0;
                        ico[43].DatiIco.dati[21] = 0;
                        ico[43].DatiIco.dati[22] = 1;
                        ico[43].DatiIco.dati[23] = 1;
                        ico[43].DatiIco.dati[24] = 1;
                        ico[43].DatiIco.dati[25] = 1;
                        ico[43].DatiIco.dati[26] = 1;
                        ico[43].DatiIco.dati[27] = 1;
                        ico[43].DatiIco.dati[28] = 1;
                        ico[43].DatiIco.dati[29] = 1;
                        ico[43].DatiIco.dati[30] = 1;
                        ico[43].DatiIco.dati[31] = 1;
                        ico[43].DatiIco.dati[32] = 1;
                        ico[43].DatiIco.dati[33] = 6;
                        ico[43].DatiIco.dati[34] = 4;
                        ico[43].DatiIco.dati[35] = 4;
                        ico[43].DatiIco.dati[36] = 4;
                        ico[43].DatiIco.dati[37] = 7;
                        ico[43].DatiIco.dati[38] = 0;
                        ico[43].DatiIco.dati[39] = 0;
                        ico[43].DatiIco.dati[40] = 0;
                        ico[43].DatiIco.dati[41] = 0;
                        break;

                    // Icon 44 differs from icon 43 only within 3 to 14 and 33 to 37. Positions 2
                    // to 15 mirror around the gap between 8 and 9: 32, 39, 41, 41, 43, 234, 62,
                    // then back. Positions 33 to 37 read 214, 4, 180, 4, 215. They would mirror
                    // but for 214 standing against 215.
                    case 44:
                        ico[44].DatiIco.dati[0] = 16;
                        ico[44].DatiIco.dati[1] = 20;
                        ico[44].DatiIco.dati[2] = 32;
                        ico[44].DatiIco.dati[3] = 39;
                        ico[44].DatiIco.dati[4] = 41;
                        ico[44].DatiIco.dati[5] = 41;
                        ico[44].DatiIco.dati[6] = 43;
                        ico[44].DatiIco.dati[7] = 234;
                        ico[44].DatiIco.dati[8] = 62;
                        ico[44].DatiIco.dati[9] = 62;
                        ico[44].DatiIco.dati[10] = 234;
                        ico[44].DatiIco.dati[11] = 43;
                        ico[44].DatiIco.dati[12] = 41;
                        ico[44].DatiIco.dati[13] = 41;
                        ico[44].DatiIco.dati[14] = 39;
                        ico[44].DatiIco.dati[15] = 32;
                        ico[44].DatiIco.dati[16] = 64;
                        ico[44].DatiIco.dati[17] = 128;
                        ico[44].DatiIco.dati[18] = 0;
                        ico[44].DatiIco.dati[19] = 0;
                        ico[44].DatiIco.dati[20] = 0;
                        ico[44].DatiIco.dati[21] = 0;
                        ico[44].DatiIco.dati[22] = 1;
                        ico[44].DatiIco.dati[23] = 1;
                        ico[44].DatiIco.dati[24] = 1;
                        ico[44].DatiIco.dati[25] = 1;
                        ico[44].DatiIco.dati[26] = 1;
                        ico[44].DatiIco.dati[27] = 1;
                        ico[44].DatiIco.dati[28] = 1;
                        ico[44].DatiIco.dati[29] = 1;
                        ico[44].DatiIco.dati[30] = 1;
                        ico[44].DatiIco.dati[31] = 1;
                        ico[44].DatiIco.dati[32] = 1;
                        ico[44].DatiIco.dati[33] = 214;
                        ico[44].DatiIco.dati[34] = 4;
                        ico[44].DatiIco.dati[35] = 180;
                        ico[44].DatiIco.dati[36] = 4;
                        ico[44].DatiIco.dati[37] = 215;
                        ico[44].DatiIco.dati[38] = 0;
                        ico[44].DatiIco.dati[39] = 0;
                        ico[44].DatiIco.dati[40] = 0;
                        ico[44].DatiIco.dati[41] = 0;
                        break;

                    // Icon 45 has no zero anywhere from 2 to 41. It holds the family runs at 2 to
                    // 11 and 22 to 31, and icon 7's mirrored runs at 12 to 21 and 32 to 41. Those
                    // icon 7 runs sit one position later than where icon 21 holds them.
                    case 45:
                        ico[45].DatiIco.dati[0] = 16;
                        ico[45].DatiIco.dati[1] = 20;
                        ico[45].DatiIco.dati[2] = 254;
                        ico[45].DatiIco.dati[3] = 2;
                        ico[45].DatiIco.dati[4] = 170;
                        ico[45].DatiIco.dati[5] = 2;
                        ico[45].DatiIco.dati[6] = 170;
                        ico[45].DatiIco.dati[7] = 170;
                        ico[45].DatiIco.dati[8] = 170;
                        ico[45].DatiIco.dati[9] = 138;
                        ico[45].DatiIco.dati[10] = 2;
                        ico[45].DatiIco.dati[11] = 254;
                        ico[45].DatiIco.dati[12] = 112;
                        ico[45].DatiIco.dati[13] = 120;
                        ico[45].DatiIco.dati[14] = 152;
                        ico[45].DatiIco.dati[15] = 248;
                        ico[45].DatiIco.dati[16] = 216;
                        ico[45].DatiIco.dati[17] = 216;
                        ico[45].DatiIco.dati[18] = 248;
                        ico[45].DatiIco.dati[19] = 152;
                        ico[45].DatiIco.dati[20] = 120;
                        ico[45].DatiIco.dati[21] = 112;
                        ico[45].DatiIco.dati[22] = 255;
                        ico[45].DatiIco.dati[23] = 128;
                        ico[45].DatiIco.dati[24] = 170;
                        ico[45].DatiIco.dati[25] = 128;
                        ico[45].DatiIco.dati[26] = 170;
                        ico[45].DatiIco.dati[27] = 170;
                        ico[45].DatiIco.dati[28] = 162;
                        ico[45].DatiIco.dati[29] = 162;
                        ico[45].DatiIco.dati[30] = 128;
                        ico[45].DatiIco.dati[31] = 255;
                        ico[45].DatiIco.dati[32] = 48;
                        ico[45].DatiIco.dati[33] = 63;
                        ico[45].DatiIco.dati[34] = 63;
                        ico[45].DatiIco.dati[35] = 57;
                        ico[45].DatiIco.dati[36] = 54;
                        ico[45].DatiIco.dati[37] = 54;
                        ico[45].DatiIco.dati[38] = 57;
                        ico[45].DatiIco.dati[39] = 63;
                        ico[45].DatiIco.dati[40] = 63;
                        ico[45].DatiIco.dati[41] = 48;
                        break;

                    // Icon 46 is the last case handled, so values of n from 47 upward match
                    // nothing. Its values come in pairs and triples. 240, 240 sits at 4 and 5 and
                    // again at 18 and 19. 48 sits at 6 and 7 and at 15 to 17. 245 fills 10 and 11,
                    // and 181 fills 12 and 13. 255, 255 sits at 24 and 25 and again at 38 and 39.
                    // Zeros are at 2, 21 to 23, 40 and 41.
                    case 46:
                        ico[46].DatiIco.dati[0] = 16;
                        ico[46].DatiIco.dati[1] = 20;
                        ico[46].DatiIco.dati[2] = 0;
                        ico[46].DatiIco.dati[3] = 16;
                        ico[46].DatiIco.dati[4] = 240;
                        ico[46].DatiIco.dati[5] = 240;
                        ico[46].DatiIco.dati[6] = 48;
                        ico[46].DatiIco.dati[7] = 48;
                        ico[46].DatiIco.dati[8] = 112;
                        ico[46].DatiIco.dati[9] = 191;
                        ico[46].DatiIco.dati[10] = 245;
                        ico[46].DatiIco.dati[11] = 245;
                        ico[46].DatiIco.dati[12] = 181;
                        ico[46].DatiIco.dati[13] = 181;
                        ico[46].DatiIco.dati[14] = 63;
                        ico[46].DatiIco.dati[15] = 48;
                        ico[46].DatiIco.dati[16] = 48;
                        ico[46].DatiIco.dati[17] = 48;
                        ico[46].DatiIco.dati[18] = 240;
                        ico[46].DatiIco.dati[19] = 240;
                        ico[46].DatiIco.dati[20] = 16;
                        ico[46].DatiIco.dati[21] = 0;
                        ico[46].DatiIco.dati[22] = 0;
                        ico[46].DatiIco.dati[23] = 0;
                        ico[46].DatiIco.dati[24] = 255;
                        ico[46].DatiIco.dati[25] = 255;
                        ico[46].DatiIco.dati[26] = 224;
                        ico[46].DatiIco.dati[27] = 160;
                        ico[46].DatiIco.dati[28] = 166;
                        ico[46].DatiIco.dati[29] = 239;
                        ico[46].DatiIco.dati[30] = 251;
                        ico[46].DatiIco.dati[31] = 176;
                        ico[46].DatiIco.dati[32] = 161;
                        ico[46].DatiIco.dati[33] = 251;
                        ico[46].DatiIco.dati[34] = 239;
                        ico[46].DatiIco.dati[35] = 166;
                        ico[46].DatiIco.dati[36] = 161;
                        ico[46].DatiIco.dati[37] = 224;
                        ico[46].DatiIco.dati[38] = 255;
                        ico[46].DatiIco.dati[39] = 255;
                        ico[46].DatiIco.dati[40] = 0;
                        ico[46].DatiIco.dati[41] = 0;
                        // This break ends the last case. The loop then moves on to n = 47 if
                        // MAX_NUM_ICONE allows, and every such pass changes nothing.
                        break;
                }
            }
        }
    }
}
