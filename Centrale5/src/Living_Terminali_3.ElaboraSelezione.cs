/*
 * Turns a mouse position on the wiring picture into three numbers: a board kind, the board's
 * position within that kind, and a terminal on that board. ElaboraSelezione first sets all three
 * ref results to -1. It then runs one unchained if per board, and each if tests the board's
 * bounding box, then the TipoCentrale value for the two panel layouts, and last an EsisteDevice
 * index. Inside a matching board, further ifs test each terminal's rectangle. All boxes are fixed
 * pixel rectangles, and no scaling or offset is applied here, so X and Y must already be in the
 * picture's own pixel space. Besides its arguments, the method reads only
 * currimpianto.TipoCentrale and the results of EsisteDevice.
 */
using System.Windows.Forms;

namespace Centrale5
{
    public partial class Living_Terminali_3 : Form
    {
        /// <summary>
        /// Maps a click on the wiring picture to a board and a terminal. Device is the board kind:
        /// 0 or 3 for the panel depending on panel type, 1 for the boards at EsisteDevice 101..115,
        /// 2 for the grid at 1..100, and 4 for the boards at 116..145. ordDevice is the board's
        /// position within its kind, and Terminale is the terminal on it. All three are written on
        /// every call, so whatever the caller passes in is discarded.
        /// </summary>
        private void ElaboraSelezione(int X, int Y, ref int Device, ref int ordDevice, ref int Terminale)
        {
            // -1 means nothing was hit. A click inside a board but off every terminal leaves
            // Device and ordDevice set and Terminale at -1, so callers must handle a selected
            // board with no terminal.
            Device = -1;
            // ordDevice is reset together with Device, so the pair is either both -1 or both
            // written by the same matching block. Every board block assigns the two together,
            // which means a caller never sees a board position left over from an earlier click
            // next to a fresh -1 kind.
            ordDevice = -1;
            // As a worked case, a click at (100,30) with a type 0 panel present falls inside the
            // panel box X 20..200, Y 5..114. It lies above the terminal strip at Y 88..113,
            // though, so the call returns Device 0, ordDevice 0 and Terminale -1.
            Terminale = -1;
            // The checks are plain ifs rather than else-ifs, so every block is tested and the last
            // one that matches wins. The board boxes on screen do not overlap, which keeps the
            // result unambiguous. A new board whose box overlaps an existing one would silently
            // take over clicks that fall in both.
            if (X >= 20 && X <= 200 && Y >= 5 && Y <= 114 && currimpianto.TipoCentrale == 0 && EsisteDevice(0))
            {
                // The board box is tested first, then TipoCentrale, and EsisteDevice(0) last, and
                // && stops at the first false test. So EsisteDevice(0) is called from this block
                // only for clicks inside this box when the panel type is 0. The board boxes of the
                // other kinds do not overlap this one or each other, so a click calls EsisteDevice
                // for at most one board.
                Device = 0;
                // This kind has a single board, so ordDevice is always 0 here. Its presence index
                // 0 equals ordDevice, unlike the grid (offset 1), the boards at 101..115 (offset
                // 101) and the boards at 116..145 (offset 116). Mapping a result back to its
                // EsisteDevice index therefore depends on Device.
                ordDevice = 0;
                // The three leftmost terminals on this panel are numbered 11, 12 and 13. The five
                // after them are numbered 0 to 4, so terminal numbers do not follow left-to-right
                // order.
                if (X >= 22 && X <= 36 && Y >= 88 && Y <= 113) Terminale = 11;
                // Every terminal rectangle on this panel spans the same Y band, 88..113, which
                // stops one pixel above the box's bottom edge at 114, so only X picks the
                // terminal. Clicks in the gaps between rectangles return no terminal. For example,
                // X 37..42 lies between terminal 11 (22..36) and terminal 12 (43..58).
                if (X >= 43 && X <= 58 && Y >= 88 && Y <= 113) Terminale = 12;
                // The first rectangles grow wider from left to right: terminal 11 spans 15 px
                // (22..36), 12 spans 16 px (43..58), 13 spans 17 px (64..80) and 0 spans 18 px
                // (85..102). No single pitch formula reproduces these bands, so each bound has to
                // be read from its own line.
                if (X >= 64 && X <= 80 && Y >= 88 && Y <= 113) Terminale = 13;
                if (X >= 85 && X <= 102 && Y >= 88 && Y <= 113) Terminale = 0;
                // From terminal 1 on, the rectangles are 19 px wide on a 22 px pitch, starting at
                // 106, 128, 150 and 172, which leaves 3 px gaps. For example, X 147 lies between
                // terminal 2 (128..146) and terminal 3 (150..168) and yields Terminale -1 while
                // the board stays selected.
                if (X >= 106 && X <= 124 && Y >= 88 && Y <= 113) Terminale = 1;
                if (X >= 128 && X <= 146 && Y >= 88 && Y <= 113) Terminale = 2;
                if (X >= 150 && X <= 168 && Y >= 88 && Y <= 113) Terminale = 3;
                // Terminal 4 ends at X 190, so clicks at X 191..200 on the bottom strip still lie
                // inside the panel box but select no terminal. For Device 0, Terminale is
                // therefore one of 11, 12, 13 or 0..4, or -1.
                if (X >= 172 && X <= 190 && Y >= 88 && Y <= 113) Terminale = 4;
            }
            // These boards are 3 columns at X 55, 177 and 299 (a pitch of 122 px, 67 wide) and 5
            // rows from Y 200 with a pitch of 60 px (56 tall). ordDevice is row*3 + col, and the
            // presence index is 101 + ordDevice. For example, (180,270) gives row 1, col 1, so
            // ordDevice 4 and EsisteDevice(105).
            if (X >= 55 && X <= 122 && Y >= 200 && Y <= 256 && EsisteDevice(101))
            {
                // This is the board at column 0 and row 0 of its kind, so ordDevice is 0 and
                // EsisteDevice(101) is checked. With a 60 px row pitch and boxes spanning 57 px
                // inclusive, Y 257..259 lies between this row and the next, and there no board
                // matches and all three results stay -1.
                Device = 1;
                ordDevice = 0;
                // There are two terminals stacked in a narrow column 3 to 10 px from the board's
                // left edge. Terminal 0 spans 14 to 25 px below the top and terminal 1 spans 27 to
                // 38 px below the top.
                if (X >= 58 && X <= 65 && Y >= 214 && Y <= 225) Terminale = 0;
                // Y 226, between the two bands, lies inside the board but on neither terminal. A
                // click at (60,230) gives Device 1, ordDevice 0 and Terminale 1, and (60,226)
                // gives Terminale -1. A click at (70,230) lies to the right of the terminal column
                // X 58..65, so it also gives -1.
                if (X >= 58 && X <= 65 && Y >= 227 && Y <= 238) Terminale = 1;
            }
            // This is column 1 of the first row. The box starts 122 px to the right of column 0
            // (55 + 122 = 177), and the terminal column shifts by the same 122 px, from 58..65 to
            // 180..187. Between columns, X 123..176 belongs to no board of this kind.
            if (X >= 177 && X <= 244 && Y >= 200 && Y <= 256 && EsisteDevice(102))
            {
                Device = 1;
                ordDevice = 1;
                if (X >= 180 && X <= 187 && Y >= 214 && Y <= 225) Terminale = 0;
                if (X >= 180 && X <= 187 && Y >= 227 && Y <= 238) Terminale = 1;
            }
            // This is column 2, at 55 + 2*122 = 299. Its right edge at X 366 is the furthest right
            // that any board of this kind reaches, so X 367..376 belongs to no board before the
            // grid starts at 377. The two kinds never both match one click.
            if (X >= 299 && X <= 366 && Y >= 200 && Y <= 256 && EsisteDevice(103))
            {
                Device = 1;
                ordDevice = 2;
                if (X >= 302 && X <= 309 && Y >= 214 && Y <= 225) Terminale = 0;
                if (X >= 302 && X <= 309 && Y >= 227 && Y <= 238) Terminale = 1;
            }
            // This is row 1, column 0. The box moves down 60 px to Y 260..316, and both terminal
            // bands move with it, to 274..285 and 287..298. ordDevice is 3 = 1*3 + 0, and the
            // presence index is 101 + 3 = 104.
            if (X >= 55 && X <= 122 && Y >= 260 && Y <= 316 && EsisteDevice(104))
            {
                Device = 1;
                ordDevice = 3;
                if (X >= 58 && X <= 65 && Y >= 274 && Y <= 285) Terminale = 0;
                if (X >= 58 && X <= 65 && Y >= 287 && Y <= 298) Terminale = 1;
            }
            // As a worked hit, (185,290) lies in the box X 177..244, Y 260..316, so ordDevice is
            // 4. It also lies in the terminal column 180..187 and the lower band 287..298, which
            // gives Terminale 1.
            if (X >= 177 && X <= 244 && Y >= 260 && Y <= 316 && EsisteDevice(105))
            {
                Device = 1;
                ordDevice = 4;
                if (X >= 180 && X <= 187 && Y >= 274 && Y <= 285) Terminale = 0;
                if (X >= 180 && X <= 187 && Y >= 287 && Y <= 298) Terminale = 1;
            }
            // Row 1, column 2 gives ordDevice 5 = 1*3 + 2 and presence index 101 + 5 = 106. Its
            // terminals sit at X 302..309, three pixels in from the box edge at 299, as in every
            // column.
            if (X >= 299 && X <= 366 && Y >= 260 && Y <= 316 && EsisteDevice(106))
            {
                Device = 1;
                ordDevice = 5;
                if (X >= 302 && X <= 309 && Y >= 274 && Y <= 285) Terminale = 0;
                if (X >= 302 && X <= 309 && Y >= 287 && Y <= 298) Terminale = 1;
            }
            // Row 2 starts at Y 200 + 2*60 = 320. Terminal 0 of this row therefore covers Y 320 +
            // 14 = 334 up to 320 + 25 = 345, and terminal 1 covers Y 347..358.
            if (X >= 55 && X <= 122 && Y >= 320 && Y <= 376 && EsisteDevice(107))
            {
                Device = 1;
                ordDevice = 6;
                if (X >= 58 && X <= 65 && Y >= 334 && Y <= 345) Terminale = 0;
                if (X >= 58 && X <= 65 && Y >= 347 && Y <= 358) Terminale = 1;
            }
            // A click at (200,350) lies inside this board's box but to the right of the terminal
            // column X 180..187. It returns Device 1, ordDevice 7 and Terminale -1, so a caller
            // gets the board with no terminal.
            if (X >= 177 && X <= 244 && Y >= 320 && Y <= 376 && EsisteDevice(108))
            {
                Device = 1;
                ordDevice = 7;
                if (X >= 180 && X <= 187 && Y >= 334 && Y <= 345) Terminale = 0;
                if (X >= 180 && X <= 187 && Y >= 347 && Y <= 358) Terminale = 1;
            }
            // Row 2, column 2 gives ordDevice 8 = 2*3 + 2, checked with EsisteDevice(109). Within
            // this kind, the presence index is always ordDevice + 101.
            if (X >= 299 && X <= 366 && Y >= 320 && Y <= 376 && EsisteDevice(109))
            {
                Device = 1;
                ordDevice = 8;
                if (X >= 302 && X <= 309 && Y >= 334 && Y <= 345) Terminale = 0;
                if (X >= 302 && X <= 309 && Y >= 347 && Y <= 358) Terminale = 1;
            }
            // Row 3 starts at Y 200 + 3*60 = 380. This board is ordDevice 9 = 3*3 + 0, and
            // EsisteDevice(110) is checked.
            if (X >= 55 && X <= 122 && Y >= 380 && Y <= 436 && EsisteDevice(110))
            {
                Device = 1;
                ordDevice = 9;
                if (X >= 58 && X <= 65 && Y >= 394 && Y <= 405) Terminale = 0;
                if (X >= 58 && X <= 65 && Y >= 407 && Y <= 418) Terminale = 1;
            }
            // Row 3, column 1: the bands are 380 + 14 = 394 up to 405 and 380 + 27 = 407 up to
            // 418. The ordDevice is 10 = 3*3 + 1.
            if (X >= 177 && X <= 244 && Y >= 380 && Y <= 436 && EsisteDevice(111))
            {
                Device = 1;
                ordDevice = 10;
                if (X >= 180 && X <= 187 && Y >= 394 && Y <= 405) Terminale = 0;
                if (X >= 180 && X <= 187 && Y >= 407 && Y <= 418) Terminale = 1;
            }
            // Row 3, column 2 gives ordDevice 11 and presence index 112. Clicks at Y 377..379 fall
            // between rows 2 and 3 and match nothing in these columns.
            if (X >= 299 && X <= 366 && Y >= 380 && Y <= 436 && EsisteDevice(112))
            {
                Device = 1;
                ordDevice = 11;
                if (X >= 302 && X <= 309 && Y >= 394 && Y <= 405) Terminale = 0;
                if (X >= 302 && X <= 309 && Y >= 407 && Y <= 418) Terminale = 1;
            }
            // Row 4, at Y 440..496, is the last row of this kind. Below it, Y 497..502 belongs to
            // no board, and then the boards at 116..145 start at Y 503 in the same three columns.
            if (X >= 55 && X <= 122 && Y >= 440 && Y <= 496 && EsisteDevice(113))
            {
                Device = 1;
                ordDevice = 12;
                if (X >= 58 && X <= 65 && Y >= 454 && Y <= 465) Terminale = 0;
                if (X >= 58 && X <= 65 && Y >= 467 && Y <= 478) Terminale = 1;
            }
            // As a worked hit, (183,460) lies in the box X 177..244, Y 440..496, the terminal
            // column 180..187 and the band 454..465. It returns ordDevice 13 = 4*3 + 1 and
            // Terminale 0.
            if (X >= 177 && X <= 244 && Y >= 440 && Y <= 496 && EsisteDevice(114))
            {
                Device = 1;
                ordDevice = 13;
                if (X >= 180 && X <= 187 && Y >= 454 && Y <= 465) Terminale = 0;
                if (X >= 180 && X <= 187 && Y >= 467 && Y <= 478) Terminale = 1;
            }
            // This is the last board of this kind, with ordDevice 14 = 4*3 + 2 and
            // EsisteDevice(115). So for Device 1, ordDevice is always 0..14 and Terminale is
            // always 0, 1 or -1. A click at (305,470) gives Terminale 1, and one at (305,466)
            // falls between the bands and gives -1.
            if (X >= 299 && X <= 366 && Y >= 440 && Y <= 496 && EsisteDevice(115))
            {
                Device = 1;
                ordDevice = 14;
                if (X >= 302 && X <= 309 && Y >= 454 && Y <= 465) Terminale = 0;
                if (X >= 302 && X <= 309 && Y >= 467 && Y <= 478) Terminale = 1;
            }
            // The grid boards are 10 columns with a pitch of 82 px (X = 377 + 82*col, 70 wide) and
            // 10 rows with a pitch of 110 px (Y = 10 + 110*row, 50 tall). ordDevice is row*10 +
            // col, and the presence index is ordDevice + 1. For example, a click at (470,160)
            // falls in col 1, row 1, giving ordDevice 11, checked with EsisteDevice(12), and
            // Terminale 0. Boards that are not installed ignore clicks, so the result stays -1.
            if (X >= 377 && X <= 447 && Y >= 10 && Y <= 60 && EsisteDevice(1))
            {
                // Device 2 with ordDevice 0 is checked as EsisteDevice(1). The grid fills X
                // 377..1185 and Y 10..1050, and it never overlaps the panels or the two left-hand
                // board kinds. A click in the grid area can therefore only be answered by a grid
                // block.
                Device = 2;
                ordDevice = 0;
                // Five terminals sit on a strip from 30 to 44 px below the board's top edge. Each
                // is 14 px wide starting at the board's left edge, with terminals 0 to 4 running
                // left to right.
                if (X >= 377 && X <= 390 && Y >= 40 && Y <= 54) Terminale = 0;
                // Each band spans 14 px inclusive, and the bands abut with no gap, so every X from
                // 377 to 447 on the strip selects a terminal. For X up to the board's left edge +
                // 69, the terminal equals (X - left)/14 in integer division. For example, X 400
                // gives (400 - 377)/14 = 1, which matches terminal 1's band 391..404.
                if (X >= 391 && X <= 404 && Y >= 40 && Y <= 54) Terminale = 1;
                if (X >= 405 && X <= 418 && Y >= 40 && Y <= 54) Terminale = 2;
                if (X >= 419 && X <= 432 && Y >= 40 && Y <= 54) Terminale = 3;
                // The last terminal's band ends at the board's right edge of 447, which is one
                // pixel wider than the bands on the other columns. The board box still limits
                // which clicks reach it.
                if (X >= 433 && X <= 447 && Y >= 40 && Y <= 54) Terminale = 4;
            }
            // This is column 1, at 377 + 82 = 459. For this column and every later one, the last
            // band stops at left + 69, which is 528 here. That leaves X 529, the box's right edge,
            // selecting the board with no terminal.
            if (X >= 459 && X <= 529 && Y >= 10 && Y <= 60 && EsisteDevice(2))
            {
                // As a worked hit, (500,45) lies in X 459..529 and Y 10..60, so ordDevice is 1. On
                // the strip Y 40..54 it falls in 487..500, which gives Terminale 2.
                Device = 2;
                ordDevice = 1;
                if (X >= 459 && X <= 472 && Y >= 40 && Y <= 54) Terminale = 0;
                if (X >= 473 && X <= 486 && Y >= 40 && Y <= 54) Terminale = 1;
                if (X >= 487 && X <= 500 && Y >= 40 && Y <= 54) Terminale = 2;
                if (X >= 501 && X <= 514 && Y >= 40 && Y <= 54) Terminale = 3;
                if (X >= 515 && X <= 528 && Y >= 40 && Y <= 54) Terminale = 4;
            }
            // Columns are 82 px apart but each box spans only 71 px inclusive (541..611 here). So
            // X 530..540, between column 1 and this column, lies in no grid board and returns all
            // -1.
            if (X >= 541 && X <= 611 && Y >= 10 && Y <= 60 && EsisteDevice(3))
            {
                Device = 2;
                ordDevice = 2;
                if (X >= 541 && X <= 554 && Y >= 40 && Y <= 54) Terminale = 0;
                if (X >= 555 && X <= 568 && Y >= 40 && Y <= 54) Terminale = 1;
                if (X >= 569 && X <= 582 && Y >= 40 && Y <= 54) Terminale = 2;
                if (X >= 583 && X <= 596 && Y >= 40 && Y <= 54) Terminale = 3;
                if (X >= 597 && X <= 610 && Y >= 40 && Y <= 54) Terminale = 4;
            }
            // This is column 3, at 377 + 3*82 = 623, which gives ordDevice 3 and EsisteDevice(4).
            // Its bands run 623..636 through 679..692 in 14 px steps.
            if (X >= 623 && X <= 693 && Y >= 10 && Y <= 60 && EsisteDevice(4))
            {
                Device = 2;
                ordDevice = 3;
                if (X >= 623 && X <= 636 && Y >= 40 && Y <= 54) Terminale = 0;
                if (X >= 637 && X <= 650 && Y >= 40 && Y <= 54) Terminale = 1;
                if (X >= 651 && X <= 664 && Y >= 40 && Y <= 54) Terminale = 2;
                if (X >= 665 && X <= 678 && Y >= 40 && Y <= 54) Terminale = 3;
                if (X >= 679 && X <= 692 && Y >= 40 && Y <= 54) Terminale = 4;
            }
            // This is column 4, at 377 + 4*82 = 705. A click at (760,50) falls in band 747..760
            // and gives Terminale 3, and (775,50) is on the box edge past the last band, so it
            // gives -1.
            if (X >= 705 && X <= 775 && Y >= 10 && Y <= 60 && EsisteDevice(5))
            {
                Device = 2;
                ordDevice = 4;
                if (X >= 705 && X <= 718 && Y >= 40 && Y <= 54) Terminale = 0;
                if (X >= 719 && X <= 732 && Y >= 40 && Y <= 54) Terminale = 1;
                if (X >= 733 && X <= 746 && Y >= 40 && Y <= 54) Terminale = 2;
                if (X >= 747 && X <= 760 && Y >= 40 && Y <= 54) Terminale = 3;
                if (X >= 761 && X <= 774 && Y >= 40 && Y <= 54) Terminale = 4;
            }
            // This is column 5, at 377 + 5*82 = 787. As a worked hit, (850,50) falls in the last
            // band 843..856 and returns ordDevice 5 and Terminale 4.
            if (X >= 787 && X <= 857 && Y >= 10 && Y <= 60 && EsisteDevice(6))
            {
                Device = 2;
                ordDevice = 5;
                if (X >= 787 && X <= 800 && Y >= 40 && Y <= 54) Terminale = 0;
                if (X >= 801 && X <= 814 && Y >= 40 && Y <= 54) Terminale = 1;
                if (X >= 815 && X <= 828 && Y >= 40 && Y <= 54) Terminale = 2;
                if (X >= 829 && X <= 842 && Y >= 40 && Y <= 54) Terminale = 3;
                if (X >= 843 && X <= 856 && Y >= 40 && Y <= 54) Terminale = 4;
            }
            // This is column 6, at 377 + 6*82 = 869, which gives ordDevice 6 and presence index 7.
            if (X >= 869 && X <= 939 && Y >= 10 && Y <= 60 && EsisteDevice(7))
            {
                Device = 2;
                ordDevice = 6;
                if (X >= 869 && X <= 882 && Y >= 40 && Y <= 54) Terminale = 0;
                if (X >= 883 && X <= 896 && Y >= 40 && Y <= 54) Terminale = 1;
                if (X >= 897 && X <= 910 && Y >= 40 && Y <= 54) Terminale = 2;
                if (X >= 911 && X <= 924 && Y >= 40 && Y <= 54) Terminale = 3;
                if (X >= 925 && X <= 938 && Y >= 40 && Y <= 54) Terminale = 4;
            }
            // This is column 7, at 377 + 7*82 = 951, where the bands pass the 1000 px mark:
            // terminal 3 covers 993..1006.
            if (X >= 951 && X <= 1021 && Y >= 10 && Y <= 60 && EsisteDevice(8))
            {
                Device = 2;
                ordDevice = 7;
                if (X >= 951 && X <= 964 && Y >= 40 && Y <= 54) Terminale = 0;
                if (X >= 965 && X <= 978 && Y >= 40 && Y <= 54) Terminale = 1;
                if (X >= 979 && X <= 992 && Y >= 40 && Y <= 54) Terminale = 2;
                if (X >= 993 && X <= 1006 && Y >= 40 && Y <= 54) Terminale = 3;
                if (X >= 1007 && X <= 1020 && Y >= 40 && Y <= 54) Terminale = 4;
            }
            // This is column 8, at 377 + 8*82 = 1033, which gives ordDevice 8 and EsisteDevice(9).
            if (X >= 1033 && X <= 1103 && Y >= 10 && Y <= 60 && EsisteDevice(9))
            {
                Device = 2;
                ordDevice = 8;
                if (X >= 1033 && X <= 1046 && Y >= 40 && Y <= 54) Terminale = 0;
                if (X >= 1047 && X <= 1060 && Y >= 40 && Y <= 54) Terminale = 1;
                if (X >= 1061 && X <= 1074 && Y >= 40 && Y <= 54) Terminale = 2;
                if (X >= 1075 && X <= 1088 && Y >= 40 && Y <= 54) Terminale = 3;
                if (X >= 1089 && X <= 1102 && Y >= 40 && Y <= 54) Terminale = 4;
            }
            // This is column 9, at 377 + 9*82 = 1115, the last column. Its box ends at X 1185, the
            // largest X that any block in this method tests, so clicks further to the right always
            // leave all three results at -1.
            if (X >= 1115 && X <= 1185 && Y >= 10 && Y <= 60 && EsisteDevice(10))
            {
                Device = 2;
                ordDevice = 9;
                if (X >= 1115 && X <= 1128 && Y >= 40 && Y <= 54) Terminale = 0;
                if (X >= 1129 && X <= 1142 && Y >= 40 && Y <= 54) Terminale = 1;
                if (X >= 1143 && X <= 1156 && Y >= 40 && Y <= 54) Terminale = 2;
                if (X >= 1157 && X <= 1170 && Y >= 40 && Y <= 54) Terminale = 3;
                if (X >= 1171 && X <= 1184 && Y >= 40 && Y <= 54) Terminale = 4;
            }
            // From here on each row repeats the first row's X columns, shifted down by 110 px, and
            // ordDevice continues with +10 per row.
            if (X >= 377 && X <= 447 && Y >= 120 && Y <= 170 && EsisteDevice(11))
            {
                // Row 1 lies 110 px below row 0, and each box spans 51 px inclusive. So Y 61..119,
                // between row 0 (10..60) and this row (120..170), belongs to no grid board.
                Device = 2;
                ordDevice = 10;
                // The terminal strip moves down with the row, from 120 + 30 = 150 to 120 + 44 =
                // 164. The X bands are the same as in row 0 of this column.
                if (X >= 377 && X <= 390 && Y >= 150 && Y <= 164) Terminale = 0;
                if (X >= 391 && X <= 404 && Y >= 150 && Y <= 164) Terminale = 1;
                if (X >= 405 && X <= 418 && Y >= 150 && Y <= 164) Terminale = 2;
                if (X >= 419 && X <= 432 && Y >= 150 && Y <= 164) Terminale = 3;
                if (X >= 433 && X <= 447 && Y >= 150 && Y <= 164) Terminale = 4;
            }
            if (X >= 459 && X <= 529 && Y >= 120 && Y <= 170 && EsisteDevice(12))
            {
                Device = 2;
                ordDevice = 11;
                if (X >= 459 && X <= 472 && Y >= 150 && Y <= 164) Terminale = 0;
                if (X >= 473 && X <= 486 && Y >= 150 && Y <= 164) Terminale = 1;
                if (X >= 487 && X <= 500 && Y >= 150 && Y <= 164) Terminale = 2;
                if (X >= 501 && X <= 514 && Y >= 150 && Y <= 164) Terminale = 3;
                if (X >= 515 && X <= 528 && Y >= 150 && Y <= 164) Terminale = 4;
            }
            if (X >= 541 && X <= 611 && Y >= 120 && Y <= 170 && EsisteDevice(13))
            {
                // A click at (560,130) lies inside this box, X 541..611 and Y 120..170, but above
                // the strip 150..164. It returns Device 2, ordDevice 12 and Terminale -1.
                Device = 2;
                ordDevice = 12;
                if (X >= 541 && X <= 554 && Y >= 150 && Y <= 164) Terminale = 0;
                if (X >= 555 && X <= 568 && Y >= 150 && Y <= 164) Terminale = 1;
                if (X >= 569 && X <= 582 && Y >= 150 && Y <= 164) Terminale = 2;
                if (X >= 583 && X <= 596 && Y >= 150 && Y <= 164) Terminale = 3;
                if (X >= 597 && X <= 610 && Y >= 150 && Y <= 164) Terminale = 4;
            }
            if (X >= 623 && X <= 693 && Y >= 120 && Y <= 170 && EsisteDevice(14))
            {
                Device = 2;
                ordDevice = 13;
                if (X >= 623 && X <= 636 && Y >= 150 && Y <= 164) Terminale = 0;
                if (X >= 637 && X <= 650 && Y >= 150 && Y <= 164) Terminale = 1;
                if (X >= 651 && X <= 664 && Y >= 150 && Y <= 164) Terminale = 2;
                if (X >= 665 && X <= 678 && Y >= 150 && Y <= 164) Terminale = 3;
                if (X >= 679 && X <= 692 && Y >= 150 && Y <= 164) Terminale = 4;
            }
            if (X >= 705 && X <= 775 && Y >= 120 && Y <= 170 && EsisteDevice(15))
            {
                Device = 2;
                ordDevice = 14;
                if (X >= 705 && X <= 718 && Y >= 150 && Y <= 164) Terminale = 0;
                if (X >= 719 && X <= 732 && Y >= 150 && Y <= 164) Terminale = 1;
                if (X >= 733 && X <= 746 && Y >= 150 && Y <= 164) Terminale = 2;
                if (X >= 747 && X <= 760 && Y >= 150 && Y <= 164) Terminale = 3;
                if (X >= 761 && X <= 774 && Y >= 150 && Y <= 164) Terminale = 4;
            }
            if (X >= 787 && X <= 857 && Y >= 120 && Y <= 170 && EsisteDevice(16))
            {
                Device = 2;
                ordDevice = 15;
                if (X >= 787 && X <= 800 && Y >= 150 && Y <= 164) Terminale = 0;
                if (X >= 801 && X <= 814 && Y >= 150 && Y <= 164) Terminale = 1;
                if (X >= 815 && X <= 828 && Y >= 150 && Y <= 164) Terminale = 2;
                if (X >= 829 && X <= 842 && Y >= 150 && Y <= 164) Terminale = 3;
                if (X >= 843 && X <= 856 && Y >= 150 && Y <= 164) Terminale = 4;
            }
            if (X >= 869 && X <= 939 && Y >= 120 && Y <= 170 && EsisteDevice(17))
            {
                Device = 2;
                ordDevice = 16;
                if (X >= 869 && X <= 882 && Y >= 150 && Y <= 164) Terminale = 0;
                if (X >= 883 && X <= 896 && Y >= 150 && Y <= 164) Terminale = 1;
                if (X >= 897 && X <= 910 && Y >= 150 && Y <= 164) Terminale = 2;
                if (X >= 911 && X <= 924 && Y >= 150 && Y <= 164) Terminale = 3;
                if (X >= 925 && X <= 938 && Y >= 150 && Y <= 164) Terminale = 4;
            }
            if (X >= 951 && X <= 1021 && Y >= 120 && Y <= 170 && EsisteDevice(18))
            {
                Device = 2;
                ordDevice = 17;
                if (X >= 951 && X <= 964 && Y >= 150 && Y <= 164) Terminale = 0;
                if (X >= 965 && X <= 978 && Y >= 150 && Y <= 164) Terminale = 1;
                if (X >= 979 && X <= 992 && Y >= 150 && Y <= 164) Terminale = 2;
                if (X >= 993 && X <= 1006 && Y >= 150 && Y <= 164) Terminale = 3;
                if (X >= 1007 && X <= 1020 && Y >= 150 && Y <= 164) Terminale = 4;
            }
            if (X >= 1033 && X <= 1103 && Y >= 120 && Y <= 170 && EsisteDevice(19))
            {
                Device = 2;
                ordDevice = 18;
                if (X >= 1033 && X <= 1046 && Y >= 150 && Y <= 164) Terminale = 0;
                if (X >= 1047 && X <= 1060 && Y >= 150 && Y <= 164) Terminale = 1;
                if (X >= 1061 && X <= 1074 && Y >= 150 && Y <= 164) Terminale = 2;
                if (X >= 1075 && X <= 1088 && Y >= 150 && Y <= 164) Terminale = 3;
                if (X >= 1089 && X <= 1102 && Y >= 150 && Y <= 164) Terminale = 4;
            }
            if (X >= 1115 && X <= 1185 && Y >= 120 && Y <= 170 && EsisteDevice(20))
            {
                Device = 2;
                ordDevice = 19;
                if (X >= 1115 && X <= 1128 && Y >= 150 && Y <= 164) Terminale = 0;
                if (X >= 1129 && X <= 1142 && Y >= 150 && Y <= 164) Terminale = 1;
                if (X >= 1143 && X <= 1156 && Y >= 150 && Y <= 164) Terminale = 2;
                if (X >= 1157 && X <= 1170 && Y >= 150 && Y <= 164) Terminale = 3;
                if (X >= 1171 && X <= 1184 && Y >= 150 && Y <= 164) Terminale = 4;
            }
            // Row 2 runs from Y 10 + 2*110 = 230 to 280, with its strip at 260..274. This first
            // board of the row is ordDevice 20, checked with EsisteDevice(21).
            if (X >= 377 && X <= 447 && Y >= 230 && Y <= 280 && EsisteDevice(21))
            {
                Device = 2;
                ordDevice = 20;
                if (X >= 377 && X <= 390 && Y >= 260 && Y <= 274) Terminale = 0;
                if (X >= 391 && X <= 404 && Y >= 260 && Y <= 274) Terminale = 1;
                if (X >= 405 && X <= 418 && Y >= 260 && Y <= 274) Terminale = 2;
                if (X >= 419 && X <= 432 && Y >= 260 && Y <= 274) Terminale = 3;
                if (X >= 433 && X <= 447 && Y >= 260 && Y <= 274) Terminale = 4;
            }
            if (X >= 459 && X <= 529 && Y >= 230 && Y <= 280 && EsisteDevice(22))
            {
                Device = 2;
                ordDevice = 21;
                if (X >= 459 && X <= 472 && Y >= 260 && Y <= 274) Terminale = 0;
                if (X >= 473 && X <= 486 && Y >= 260 && Y <= 274) Terminale = 1;
                if (X >= 487 && X <= 500 && Y >= 260 && Y <= 274) Terminale = 2;
                if (X >= 501 && X <= 514 && Y >= 260 && Y <= 274) Terminale = 3;
                if (X >= 515 && X <= 528 && Y >= 260 && Y <= 274) Terminale = 4;
            }
            if (X >= 541 && X <= 611 && Y >= 230 && Y <= 280 && EsisteDevice(23))
            {
                Device = 2;
                ordDevice = 22;
                if (X >= 541 && X <= 554 && Y >= 260 && Y <= 274) Terminale = 0;
                if (X >= 555 && X <= 568 && Y >= 260 && Y <= 274) Terminale = 1;
                if (X >= 569 && X <= 582 && Y >= 260 && Y <= 274) Terminale = 2;
                if (X >= 583 && X <= 596 && Y >= 260 && Y <= 274) Terminale = 3;
                if (X >= 597 && X <= 610 && Y >= 260 && Y <= 274) Terminale = 4;
            }
            if (X >= 623 && X <= 693 && Y >= 230 && Y <= 280 && EsisteDevice(24))
            {
                Device = 2;
                ordDevice = 23;
                if (X >= 623 && X <= 636 && Y >= 260 && Y <= 274) Terminale = 0;
                if (X >= 637 && X <= 650 && Y >= 260 && Y <= 274) Terminale = 1;
                if (X >= 651 && X <= 664 && Y >= 260 && Y <= 274) Terminale = 2;
                if (X >= 665 && X <= 678 && Y >= 260 && Y <= 274) Terminale = 3;
                if (X >= 679 && X <= 692 && Y >= 260 && Y <= 274) Terminale = 4;
            }
            if (X >= 705 && X <= 775 && Y >= 230 && Y <= 280 && EsisteDevice(25))
            {
                Device = 2;
                ordDevice = 24;
                if (X >= 705 && X <= 718 && Y >= 260 && Y <= 274) Terminale = 0;
                if (X >= 719 && X <= 732 && Y >= 260 && Y <= 274) Terminale = 1;
                if (X >= 733 && X <= 746 && Y >= 260 && Y <= 274) Terminale = 2;
                if (X >= 747 && X <= 760 && Y >= 260 && Y <= 274) Terminale = 3;
                if (X >= 761 && X <= 774 && Y >= 260 && Y <= 274) Terminale = 4;
            }
            if (X >= 787 && X <= 857 && Y >= 230 && Y <= 280 && EsisteDevice(26))
            {
                Device = 2;
                ordDevice = 25;
                if (X >= 787 && X <= 800 && Y >= 260 && Y <= 274) Terminale = 0;
                if (X >= 801 && X <= 814 && Y >= 260 && Y <= 274) Terminale = 1;
                if (X >= 815 && X <= 828 && Y >= 260 && Y <= 274) Terminale = 2;
                if (X >= 829 && X <= 842 && Y >= 260 && Y <= 274) Terminale = 3;
                if (X >= 843 && X <= 856 && Y >= 260 && Y <= 274) Terminale = 4;
            }
            if (X >= 869 && X <= 939 && Y >= 230 && Y <= 280 && EsisteDevice(27))
            {
                Device = 2;
                ordDevice = 26;
                if (X >= 869 && X <= 882 && Y >= 260 && Y <= 274) Terminale = 0;
                if (X >= 883 && X <= 896 && Y >= 260 && Y <= 274) Terminale = 1;
                if (X >= 897 && X <= 910 && Y >= 260 && Y <= 274) Terminale = 2;
                if (X >= 911 && X <= 924 && Y >= 260 && Y <= 274) Terminale = 3;
                if (X >= 925 && X <= 938 && Y >= 260 && Y <= 274) Terminale = 4;
            }
            if (X >= 951 && X <= 1021 && Y >= 230 && Y <= 280 && EsisteDevice(28))
            {
                Device = 2;
                ordDevice = 27;
                if (X >= 951 && X <= 964 && Y >= 260 && Y <= 274) Terminale = 0;
                if (X >= 965 && X <= 978 && Y >= 260 && Y <= 274) Terminale = 1;
                if (X >= 979 && X <= 992 && Y >= 260 && Y <= 274) Terminale = 2;
                if (X >= 993 && X <= 1006 && Y >= 260 && Y <= 274) Terminale = 3;
                if (X >= 1007 && X <= 1020 && Y >= 260 && Y <= 274) Terminale = 4;
            }
            if (X >= 1033 && X <= 1103 && Y >= 230 && Y <= 280 && EsisteDevice(29))
            {
                Device = 2;
                ordDevice = 28;
                if (X >= 1033 && X <= 1046 && Y >= 260 && Y <= 274) Terminale = 0;
                if (X >= 1047 && X <= 1060 && Y >= 260 && Y <= 274) Terminale = 1;
                if (X >= 1061 && X <= 1074 && Y >= 260 && Y <= 274) Terminale = 2;
                if (X >= 1075 && X <= 1088 && Y >= 260 && Y <= 274) Terminale = 3;
                if (X >= 1089 && X <= 1102 && Y >= 260 && Y <= 274) Terminale = 4;
            }
            if (X >= 1115 && X <= 1185 && Y >= 230 && Y <= 280 && EsisteDevice(30))
            {
                Device = 2;
                ordDevice = 29;
                if (X >= 1115 && X <= 1128 && Y >= 260 && Y <= 274) Terminale = 0;
                if (X >= 1129 && X <= 1142 && Y >= 260 && Y <= 274) Terminale = 1;
                if (X >= 1143 && X <= 1156 && Y >= 260 && Y <= 274) Terminale = 2;
                if (X >= 1157 && X <= 1170 && Y >= 260 && Y <= 274) Terminale = 3;
                if (X >= 1171 && X <= 1184 && Y >= 260 && Y <= 274) Terminale = 4;
            }
            // Row 3 runs from Y 10 + 3*110 = 340 to 390, with its strip at 370..384. ordDevice is
            // 30 = 3*10 + 0.
            if (X >= 377 && X <= 447 && Y >= 340 && Y <= 390 && EsisteDevice(31))
            {
                Device = 2;
                ordDevice = 30;
                if (X >= 377 && X <= 390 && Y >= 370 && Y <= 384) Terminale = 0;
                if (X >= 391 && X <= 404 && Y >= 370 && Y <= 384) Terminale = 1;
                if (X >= 405 && X <= 418 && Y >= 370 && Y <= 384) Terminale = 2;
                if (X >= 419 && X <= 432 && Y >= 370 && Y <= 384) Terminale = 3;
                if (X >= 433 && X <= 447 && Y >= 370 && Y <= 384) Terminale = 4;
            }
            if (X >= 459 && X <= 529 && Y >= 340 && Y <= 390 && EsisteDevice(32))
            {
                Device = 2;
                ordDevice = 31;
                if (X >= 459 && X <= 472 && Y >= 370 && Y <= 384) Terminale = 0;
                if (X >= 473 && X <= 486 && Y >= 370 && Y <= 384) Terminale = 1;
                if (X >= 487 && X <= 500 && Y >= 370 && Y <= 384) Terminale = 2;
                if (X >= 501 && X <= 514 && Y >= 370 && Y <= 384) Terminale = 3;
                if (X >= 515 && X <= 528 && Y >= 370 && Y <= 384) Terminale = 4;
            }
            if (X >= 541 && X <= 611 && Y >= 340 && Y <= 390 && EsisteDevice(33))
            {
                Device = 2;
                ordDevice = 32;
                if (X >= 541 && X <= 554 && Y >= 370 && Y <= 384) Terminale = 0;
                if (X >= 555 && X <= 568 && Y >= 370 && Y <= 384) Terminale = 1;
                if (X >= 569 && X <= 582 && Y >= 370 && Y <= 384) Terminale = 2;
                if (X >= 583 && X <= 596 && Y >= 370 && Y <= 384) Terminale = 3;
                if (X >= 597 && X <= 610 && Y >= 370 && Y <= 384) Terminale = 4;
            }
            if (X >= 623 && X <= 693 && Y >= 340 && Y <= 390 && EsisteDevice(34))
            {
                Device = 2;
                ordDevice = 33;
                if (X >= 623 && X <= 636 && Y >= 370 && Y <= 384) Terminale = 0;
                if (X >= 637 && X <= 650 && Y >= 370 && Y <= 384) Terminale = 1;
                if (X >= 651 && X <= 664 && Y >= 370 && Y <= 384) Terminale = 2;
                if (X >= 665 && X <= 678 && Y >= 370 && Y <= 384) Terminale = 3;
                if (X >= 679 && X <= 692 && Y >= 370 && Y <= 384) Terminale = 4;
            }
            if (X >= 705 && X <= 775 && Y >= 340 && Y <= 390 && EsisteDevice(35))
            {
                Device = 2;
                ordDevice = 34;
                if (X >= 705 && X <= 718 && Y >= 370 && Y <= 384) Terminale = 0;
                if (X >= 719 && X <= 732 && Y >= 370 && Y <= 384) Terminale = 1;
                if (X >= 733 && X <= 746 && Y >= 370 && Y <= 384) Terminale = 2;
                if (X >= 747 && X <= 760 && Y >= 370 && Y <= 384) Terminale = 3;
                if (X >= 761 && X <= 774 && Y >= 370 && Y <= 384) Terminale = 4;
            }
            if (X >= 787 && X <= 857 && Y >= 340 && Y <= 390 && EsisteDevice(36))
            {
                Device = 2;
                ordDevice = 35;
                if (X >= 787 && X <= 800 && Y >= 370 && Y <= 384) Terminale = 0;
                if (X >= 801 && X <= 814 && Y >= 370 && Y <= 384) Terminale = 1;
                if (X >= 815 && X <= 828 && Y >= 370 && Y <= 384) Terminale = 2;
                if (X >= 829 && X <= 842 && Y >= 370 && Y <= 384) Terminale = 3;
                if (X >= 843 && X <= 856 && Y >= 370 && Y <= 384) Terminale = 4;
            }
            if (X >= 869 && X <= 939 && Y >= 340 && Y <= 390 && EsisteDevice(37))
            {
                Device = 2;
                ordDevice = 36;
                if (X >= 869 && X <= 882 && Y >= 370 && Y <= 384) Terminale = 0;
                if (X >= 883 && X <= 896 && Y >= 370 && Y <= 384) Terminale = 1;
                if (X >= 897 && X <= 910 && Y >= 370 && Y <= 384) Terminale = 2;
                if (X >= 911 && X <= 924 && Y >= 370 && Y <= 384) Terminale = 3;
                if (X >= 925 && X <= 938 && Y >= 370 && Y <= 384) Terminale = 4;
            }
            if (X >= 951 && X <= 1021 && Y >= 340 && Y <= 390 && EsisteDevice(38))
            {
                Device = 2;
                ordDevice = 37;
                if (X >= 951 && X <= 964 && Y >= 370 && Y <= 384) Terminale = 0;
                if (X >= 965 && X <= 978 && Y >= 370 && Y <= 384) Terminale = 1;
                if (X >= 979 && X <= 992 && Y >= 370 && Y <= 384) Terminale = 2;
                if (X >= 993 && X <= 1006 && Y >= 370 && Y <= 384) Terminale = 3;
                if (X >= 1007 && X <= 1020 && Y >= 370 && Y <= 384) Terminale = 4;
            }
            if (X >= 1033 && X <= 1103 && Y >= 340 && Y <= 390 && EsisteDevice(39))
            {
                Device = 2;
                ordDevice = 38;
                if (X >= 1033 && X <= 1046 && Y >= 370 && Y <= 384) Terminale = 0;
                if (X >= 1047 && X <= 1060 && Y >= 370 && Y <= 384) Terminale = 1;
                if (X >= 1061 && X <= 1074 && Y >= 370 && Y <= 384) Terminale = 2;
                if (X >= 1075 && X <= 1088 && Y >= 370 && Y <= 384) Terminale = 3;
                if (X >= 1089 && X <= 1102 && Y >= 370 && Y <= 384) Terminale = 4;
            }
            if (X >= 1115 && X <= 1185 && Y >= 340 && Y <= 390 && EsisteDevice(40))
            {
                Device = 2;
                ordDevice = 39;
                if (X >= 1115 && X <= 1128 && Y >= 370 && Y <= 384) Terminale = 0;
                if (X >= 1129 && X <= 1142 && Y >= 370 && Y <= 384) Terminale = 1;
                if (X >= 1143 && X <= 1156 && Y >= 370 && Y <= 384) Terminale = 2;
                if (X >= 1157 && X <= 1170 && Y >= 370 && Y <= 384) Terminale = 3;
                if (X >= 1171 && X <= 1184 && Y >= 370 && Y <= 384) Terminale = 4;
            }
            // Row 4 runs from Y 450 to 500, with its strip at 480..494. In Y it overlaps the
            // lowest row of the boards at 101..115 (440..496), but those end at X 366, left of
            // this column at 377.
            if (X >= 377 && X <= 447 && Y >= 450 && Y <= 500 && EsisteDevice(41))
            {
                Device = 2;
                ordDevice = 40;
                if (X >= 377 && X <= 390 && Y >= 480 && Y <= 494) Terminale = 0;
                if (X >= 391 && X <= 404 && Y >= 480 && Y <= 494) Terminale = 1;
                if (X >= 405 && X <= 418 && Y >= 480 && Y <= 494) Terminale = 2;
                if (X >= 419 && X <= 432 && Y >= 480 && Y <= 494) Terminale = 3;
                if (X >= 433 && X <= 447 && Y >= 480 && Y <= 494) Terminale = 4;
            }
            if (X >= 459 && X <= 529 && Y >= 450 && Y <= 500 && EsisteDevice(42))
            {
                // Row 4, column 1 gives ordDevice 41 = 4*10 + 1 and EsisteDevice(42).
                Device = 2;
                ordDevice = 41;
                if (X >= 459 && X <= 472 && Y >= 480 && Y <= 494) Terminale = 0;
                if (X >= 473 && X <= 486 && Y >= 480 && Y <= 494) Terminale = 1;
                if (X >= 487 && X <= 500 && Y >= 480 && Y <= 494) Terminale = 2;
                if (X >= 501 && X <= 514 && Y >= 480 && Y <= 494) Terminale = 3;
                if (X >= 515 && X <= 528 && Y >= 480 && Y <= 494) Terminale = 4;
            }
            if (X >= 541 && X <= 611 && Y >= 450 && Y <= 500 && EsisteDevice(43))
            {
                Device = 2;
                ordDevice = 42;
                if (X >= 541 && X <= 554 && Y >= 480 && Y <= 494) Terminale = 0;
                if (X >= 555 && X <= 568 && Y >= 480 && Y <= 494) Terminale = 1;
                if (X >= 569 && X <= 582 && Y >= 480 && Y <= 494) Terminale = 2;
                if (X >= 583 && X <= 596 && Y >= 480 && Y <= 494) Terminale = 3;
                if (X >= 597 && X <= 610 && Y >= 480 && Y <= 494) Terminale = 4;
            }
            if (X >= 623 && X <= 693 && Y >= 450 && Y <= 500 && EsisteDevice(44))
            {
                Device = 2;
                ordDevice = 43;
                if (X >= 623 && X <= 636 && Y >= 480 && Y <= 494) Terminale = 0;
                if (X >= 637 && X <= 650 && Y >= 480 && Y <= 494) Terminale = 1;
                if (X >= 651 && X <= 664 && Y >= 480 && Y <= 494) Terminale = 2;
                if (X >= 665 && X <= 678 && Y >= 480 && Y <= 494) Terminale = 3;
                if (X >= 679 && X <= 692 && Y >= 480 && Y <= 494) Terminale = 4;
            }
            if (X >= 705 && X <= 775 && Y >= 450 && Y <= 500 && EsisteDevice(45))
            {
                Device = 2;
                ordDevice = 44;
                if (X >= 705 && X <= 718 && Y >= 480 && Y <= 494) Terminale = 0;
                if (X >= 719 && X <= 732 && Y >= 480 && Y <= 494) Terminale = 1;
                if (X >= 733 && X <= 746 && Y >= 480 && Y <= 494) Terminale = 2;
                if (X >= 747 && X <= 760 && Y >= 480 && Y <= 494) Terminale = 3;
                if (X >= 761 && X <= 774 && Y >= 480 && Y <= 494) Terminale = 4;
            }
            if (X >= 787 && X <= 857 && Y >= 450 && Y <= 500 && EsisteDevice(46))
            {
                Device = 2;
                ordDevice = 45;
                if (X >= 787 && X <= 800 && Y >= 480 && Y <= 494) Terminale = 0;
                if (X >= 801 && X <= 814 && Y >= 480 && Y <= 494) Terminale = 1;
                if (X >= 815 && X <= 828 && Y >= 480 && Y <= 494) Terminale = 2;
                if (X >= 829 && X <= 842 && Y >= 480 && Y <= 494) Terminale = 3;
                if (X >= 843 && X <= 856 && Y >= 480 && Y <= 494) Terminale = 4;
            }
            if (X >= 869 && X <= 939 && Y >= 450 && Y <= 500 && EsisteDevice(47))
            {
                Device = 2;
                ordDevice = 46;
                if (X >= 869 && X <= 882 && Y >= 480 && Y <= 494) Terminale = 0;
                if (X >= 883 && X <= 896 && Y >= 480 && Y <= 494) Terminale = 1;
                if (X >= 897 && X <= 910 && Y >= 480 && Y <= 494) Terminale = 2;
                if (X >= 911 && X <= 924 && Y >= 480 && Y <= 494) Terminale = 3;
                if (X >= 925 && X <= 938 && Y >= 480 && Y <= 494) Terminale = 4;
            }
            if (X >= 951 && X <= 1021 && Y >= 450 && Y <= 500 && EsisteDevice(48))
            {
                Device = 2;
                ordDevice = 47;
                if (X >= 951 && X <= 964 && Y >= 480 && Y <= 494) Terminale = 0;
                if (X >= 965 && X <= 978 && Y >= 480 && Y <= 494) Terminale = 1;
                if (X >= 979 && X <= 992 && Y >= 480 && Y <= 494) Terminale = 2;
                if (X >= 993 && X <= 1006 && Y >= 480 && Y <= 494) Terminale = 3;
                if (X >= 1007 && X <= 1020 && Y >= 480 && Y <= 494) Terminale = 4;
            }
            if (X >= 1033 && X <= 1103 && Y >= 450 && Y <= 500 && EsisteDevice(49))
            {
                Device = 2;
                ordDevice = 48;
                if (X >= 1033 && X <= 1046 && Y >= 480 && Y <= 494) Terminale = 0;
                if (X >= 1047 && X <= 1060 && Y >= 480 && Y <= 494) Terminale = 1;
                if (X >= 1061 && X <= 1074 && Y >= 480 && Y <= 494) Terminale = 2;
                if (X >= 1075 && X <= 1088 && Y >= 480 && Y <= 494) Terminale = 3;
                if (X >= 1089 && X <= 1102 && Y >= 480 && Y <= 494) Terminale = 4;
            }
            if (X >= 1115 && X <= 1185 && Y >= 450 && Y <= 500 && EsisteDevice(50))
            {
                Device = 2;
                ordDevice = 49;
                if (X >= 1115 && X <= 1128 && Y >= 480 && Y <= 494) Terminale = 0;
                if (X >= 1129 && X <= 1142 && Y >= 480 && Y <= 494) Terminale = 1;
                if (X >= 1143 && X <= 1156 && Y >= 480 && Y <= 494) Terminale = 2;
                if (X >= 1157 && X <= 1170 && Y >= 480 && Y <= 494) Terminale = 3;
                if (X >= 1171 && X <= 1184 && Y >= 480 && Y <= 494) Terminale = 4;
            }
            // Row 5 runs from Y 10 + 5*110 = 560 to 610, with its strip at 590..604. ordDevice is
            // 50.
            if (X >= 377 && X <= 447 && Y >= 560 && Y <= 610 && EsisteDevice(51))
            {
                Device = 2;
                ordDevice = 50;
                if (X >= 377 && X <= 390 && Y >= 590 && Y <= 604) Terminale = 0;
                if (X >= 391 && X <= 404 && Y >= 590 && Y <= 604) Terminale = 1;
                if (X >= 405 && X <= 418 && Y >= 590 && Y <= 604) Terminale = 2;
                if (X >= 419 && X <= 432 && Y >= 590 && Y <= 604) Terminale = 3;
                if (X >= 433 && X <= 447 && Y >= 590 && Y <= 604) Terminale = 4;
            }
            if (X >= 459 && X <= 529 && Y >= 560 && Y <= 610 && EsisteDevice(52))
            {
                Device = 2;
                ordDevice = 51;
                if (X >= 459 && X <= 472 && Y >= 590 && Y <= 604) Terminale = 0;
                if (X >= 473 && X <= 486 && Y >= 590 && Y <= 604) Terminale = 1;
                if (X >= 487 && X <= 500 && Y >= 590 && Y <= 604) Terminale = 2;
                if (X >= 501 && X <= 514 && Y >= 590 && Y <= 604) Terminale = 3;
                if (X >= 515 && X <= 528 && Y >= 590 && Y <= 604) Terminale = 4;
            }
            if (X >= 541 && X <= 611 && Y >= 560 && Y <= 610 && EsisteDevice(53))
            {
                Device = 2;
                ordDevice = 52;
                if (X >= 541 && X <= 554 && Y >= 590 && Y <= 604) Terminale = 0;
                if (X >= 555 && X <= 568 && Y >= 590 && Y <= 604) Terminale = 1;
                if (X >= 569 && X <= 582 && Y >= 590 && Y <= 604) Terminale = 2;
                if (X >= 583 && X <= 596 && Y >= 590 && Y <= 604) Terminale = 3;
                if (X >= 597 && X <= 610 && Y >= 590 && Y <= 604) Terminale = 4;
            }
            if (X >= 623 && X <= 693 && Y >= 560 && Y <= 610 && EsisteDevice(54))
            {
                Device = 2;
                ordDevice = 53;
                if (X >= 623 && X <= 636 && Y >= 590 && Y <= 604) Terminale = 0;
                if (X >= 637 && X <= 650 && Y >= 590 && Y <= 604) Terminale = 1;
                if (X >= 651 && X <= 664 && Y >= 590 && Y <= 604) Terminale = 2;
                if (X >= 665 && X <= 678 && Y >= 590 && Y <= 604) Terminale = 3;
                if (X >= 679 && X <= 692 && Y >= 590 && Y <= 604) Terminale = 4;
            }
            if (X >= 705 && X <= 775 && Y >= 560 && Y <= 610 && EsisteDevice(55))
            {
                Device = 2;
                ordDevice = 54;
                if (X >= 705 && X <= 718 && Y >= 590 && Y <= 604) Terminale = 0;
                if (X >= 719 && X <= 732 && Y >= 590 && Y <= 604) Terminale = 1;
                if (X >= 733 && X <= 746 && Y >= 590 && Y <= 604) Terminale = 2;
                if (X >= 747 && X <= 760 && Y >= 590 && Y <= 604) Terminale = 3;
                if (X >= 761 && X <= 774 && Y >= 590 && Y <= 604) Terminale = 4;
            }
            if (X >= 787 && X <= 857 && Y >= 560 && Y <= 610 && EsisteDevice(56))
            {
                Device = 2;
                ordDevice = 55;
                if (X >= 787 && X <= 800 && Y >= 590 && Y <= 604) Terminale = 0;
                if (X >= 801 && X <= 814 && Y >= 590 && Y <= 604) Terminale = 1;
                if (X >= 815 && X <= 828 && Y >= 590 && Y <= 604) Terminale = 2;
                if (X >= 829 && X <= 842 && Y >= 590 && Y <= 604) Terminale = 3;
                if (X >= 843 && X <= 856 && Y >= 590 && Y <= 604) Terminale = 4;
            }
            if (X >= 869 && X <= 939 && Y >= 560 && Y <= 610 && EsisteDevice(57))
            {
                Device = 2;
                ordDevice = 56;
                if (X >= 869 && X <= 882 && Y >= 590 && Y <= 604) Terminale = 0;
                if (X >= 883 && X <= 896 && Y >= 590 && Y <= 604) Terminale = 1;
                if (X >= 897 && X <= 910 && Y >= 590 && Y <= 604) Terminale = 2;
                if (X >= 911 && X <= 924 && Y >= 590 && Y <= 604) Terminale = 3;
                if (X >= 925 && X <= 938 && Y >= 590 && Y <= 604) Terminale = 4;
            }
            if (X >= 951 && X <= 1021 && Y >= 560 && Y <= 610 && EsisteDevice(58))
            {
                Device = 2;
                ordDevice = 57;
                if (X >= 951 && X <= 964 && Y >= 590 && Y <= 604) Terminale = 0;
                if (X >= 965 && X <= 978 && Y >= 590 && Y <= 604) Terminale = 1;
                if (X >= 979 && X <= 992 && Y >= 590 && Y <= 604) Terminale = 2;
                if (X >= 993 && X <= 1006 && Y >= 590 && Y <= 604) Terminale = 3;
                if (X >= 1007 && X <= 1020 && Y >= 590 && Y <= 604) Terminale = 4;
            }
            if (X >= 1033 && X <= 1103 && Y >= 560 && Y <= 610 && EsisteDevice(59))
            {
                Device = 2;
                ordDevice = 58;
                if (X >= 1033 && X <= 1046 && Y >= 590 && Y <= 604) Terminale = 0;
                if (X >= 1047 && X <= 1060 && Y >= 590 && Y <= 604) Terminale = 1;
                if (X >= 1061 && X <= 1074 && Y >= 590 && Y <= 604) Terminale = 2;
                if (X >= 1075 && X <= 1088 && Y >= 590 && Y <= 604) Terminale = 3;
                if (X >= 1089 && X <= 1102 && Y >= 590 && Y <= 604) Terminale = 4;
            }
            if (X >= 1115 && X <= 1185 && Y >= 560 && Y <= 610 && EsisteDevice(60))
            {
                Device = 2;
                ordDevice = 59;
                if (X >= 1115 && X <= 1128 && Y >= 590 && Y <= 604) Terminale = 0;
                if (X >= 1129 && X <= 1142 && Y >= 590 && Y <= 604) Terminale = 1;
                if (X >= 1143 && X <= 1156 && Y >= 590 && Y <= 604) Terminale = 2;
                if (X >= 1157 && X <= 1170 && Y >= 590 && Y <= 604) Terminale = 3;
                if (X >= 1171 && X <= 1184 && Y >= 590 && Y <= 604) Terminale = 4;
            }
            // Row 6 runs from Y 670 to 720, with its strip at 700..714. The first board of the row
            // is ordDevice 60 and presence index 61.
            if (X >= 377 && X <= 447 && Y >= 670 && Y <= 720 && EsisteDevice(61))
            {
                Device = 2;
                ordDevice = 60;
                if (X >= 377 && X <= 390 && Y >= 700 && Y <= 714) Terminale = 0;
                if (X >= 391 && X <= 404 && Y >= 700 && Y <= 714) Terminale = 1;
                if (X >= 405 && X <= 418 && Y >= 700 && Y <= 714) Terminale = 2;
                if (X >= 419 && X <= 432 && Y >= 700 && Y <= 714) Terminale = 3;
                if (X >= 433 && X <= 447 && Y >= 700 && Y <= 714) Terminale = 4;
            }
            if (X >= 459 && X <= 529 && Y >= 670 && Y <= 720 && EsisteDevice(62))
            {
                Device = 2;
                ordDevice = 61;
                if (X >= 459 && X <= 472 && Y >= 700 && Y <= 714) Terminale = 0;
                if (X >= 473 && X <= 486 && Y >= 700 && Y <= 714) Terminale = 1;
                if (X >= 487 && X <= 500 && Y >= 700 && Y <= 714) Terminale = 2;
                if (X >= 501 && X <= 514 && Y >= 700 && Y <= 714) Terminale = 3;
                if (X >= 515 && X <= 528 && Y >= 700 && Y <= 714) Terminale = 4;
            }
            if (X >= 541 && X <= 611 && Y >= 670 && Y <= 720 && EsisteDevice(63))
            {
                Device = 2;
                ordDevice = 62;
                if (X >= 541 && X <= 554 && Y >= 700 && Y <= 714) Terminale = 0;
                if (X >= 555 && X <= 568 && Y >= 700 && Y <= 714) Terminale = 1;
                if (X >= 569 && X <= 582 && Y >= 700 && Y <= 714) Terminale = 2;
                if (X >= 583 && X <= 596 && Y >= 700 && Y <= 714) Terminale = 3;
                if (X >= 597 && X <= 610 && Y >= 700 && Y <= 714) Terminale = 4;
            }
            if (X >= 623 && X <= 693 && Y >= 670 && Y <= 720 && EsisteDevice(64))
            {
                Device = 2;
                ordDevice = 63;
                if (X >= 623 && X <= 636 && Y >= 700 && Y <= 714) Terminale = 0;
                if (X >= 637 && X <= 650 && Y >= 700 && Y <= 714) Terminale = 1;
                if (X >= 651 && X <= 664 && Y >= 700 && Y <= 714) Terminale = 2;
                if (X >= 665 && X <= 678 && Y >= 700 && Y <= 714) Terminale = 3;
                if (X >= 679 && X <= 692 && Y >= 700 && Y <= 714) Terminale = 4;
            }
            if (X >= 705 && X <= 775 && Y >= 670 && Y <= 720 && EsisteDevice(65))
            {
                // As a worked hit, (730,705) lies in column 4 (X 705..775) and row 6 (Y 670..720),
                // so ordDevice is 6*10 + 4 = 64 and EsisteDevice(65) is checked. It falls in band
                // 719..732 on the strip, which gives Terminale 1.
                Device = 2;
                ordDevice = 64;
                if (X >= 705 && X <= 718 && Y >= 700 && Y <= 714) Terminale = 0;
                if (X >= 719 && X <= 732 && Y >= 700 && Y <= 714) Terminale = 1;
                if (X >= 733 && X <= 746 && Y >= 700 && Y <= 714) Terminale = 2;
                if (X >= 747 && X <= 760 && Y >= 700 && Y <= 714) Terminale = 3;
                if (X >= 761 && X <= 774 && Y >= 700 && Y <= 714) Terminale = 4;
            }
            if (X >= 787 && X <= 857 && Y >= 670 && Y <= 720 && EsisteDevice(66))
            {
                Device = 2;
                ordDevice = 65;
                if (X >= 787 && X <= 800 && Y >= 700 && Y <= 714) Terminale = 0;
                if (X >= 801 && X <= 814 && Y >= 700 && Y <= 714) Terminale = 1;
                if (X >= 815 && X <= 828 && Y >= 700 && Y <= 714) Terminale = 2;
                if (X >= 829 && X <= 842 && Y >= 700 && Y <= 714) Terminale = 3;
                if (X >= 843 && X <= 856 && Y >= 700 && Y <= 714) Terminale = 4;
            }
            if (X >= 869 && X <= 939 && Y >= 670 && Y <= 720 && EsisteDevice(67))
            {
                Device = 2;
                ordDevice = 66;
                if (X >= 869 && X <= 882 && Y >= 700 && Y <= 714) Terminale = 0;
                if (X >= 883 && X <= 896 && Y >= 700 && Y <= 714) Terminale = 1;
                if (X >= 897 && X <= 910 && Y >= 700 && Y <= 714) Terminale = 2;
                if (X >= 911 && X <= 924 && Y >= 700 && Y <= 714) Terminale = 3;
                if (X >= 925 && X <= 938 && Y >= 700 && Y <= 714) Terminale = 4;
            }
            if (X >= 951 && X <= 1021 && Y >= 670 && Y <= 720 && EsisteDevice(68))
            {
                Device = 2;
                ordDevice = 67;
                if (X >= 951 && X <= 964 && Y >= 700 && Y <= 714) Terminale = 0;
                if (X >= 965 && X <= 978 && Y >= 700 && Y <= 714) Terminale = 1;
                if (X >= 979 && X <= 992 && Y >= 700 && Y <= 714) Terminale = 2;
                if (X >= 993 && X <= 1006 && Y >= 700 && Y <= 714) Terminale = 3;
                if (X >= 1007 && X <= 1020 && Y >= 700 && Y <= 714) Terminale = 4;
            }
            if (X >= 1033 && X <= 1103 && Y >= 670 && Y <= 720 && EsisteDevice(69))
            {
                Device = 2;
                ordDevice = 68;
                if (X >= 1033 && X <= 1046 && Y >= 700 && Y <= 714) Terminale = 0;
                if (X >= 1047 && X <= 1060 && Y >= 700 && Y <= 714) Terminale = 1;
                if (X >= 1061 && X <= 1074 && Y >= 700 && Y <= 714) Terminale = 2;
                if (X >= 1075 && X <= 1088 && Y >= 700 && Y <= 714) Terminale = 3;
                if (X >= 1089 && X <= 1102 && Y >= 700 && Y <= 714) Terminale = 4;
            }
            if (X >= 1115 && X <= 1185 && Y >= 670 && Y <= 720 && EsisteDevice(70))
            {
                Device = 2;
                ordDevice = 69;
                if (X >= 1115 && X <= 1128 && Y >= 700 && Y <= 714) Terminale = 0;
                if (X >= 1129 && X <= 1142 && Y >= 700 && Y <= 714) Terminale = 1;
                if (X >= 1143 && X <= 1156 && Y >= 700 && Y <= 714) Terminale = 2;
                if (X >= 1157 && X <= 1170 && Y >= 700 && Y <= 714) Terminale = 3;
                if (X >= 1171 && X <= 1184 && Y >= 700 && Y <= 714) Terminale = 4;
            }
            // Row 7 runs from Y 10 + 7*110 = 780 to 830, with its strip at 810..824. ordDevice is
            // 70.
            if (X >= 377 && X <= 447 && Y >= 780 && Y <= 830 && EsisteDevice(71))
            {
                Device = 2;
                ordDevice = 70;
                if (X >= 377 && X <= 390 && Y >= 810 && Y <= 824) Terminale = 0;
                if (X >= 391 && X <= 404 && Y >= 810 && Y <= 824) Terminale = 1;
                if (X >= 405 && X <= 418 && Y >= 810 && Y <= 824) Terminale = 2;
                if (X >= 419 && X <= 432 && Y >= 810 && Y <= 824) Terminale = 3;
                if (X >= 433 && X <= 447 && Y >= 810 && Y <= 824) Terminale = 4;
            }
            if (X >= 459 && X <= 529 && Y >= 780 && Y <= 830 && EsisteDevice(72))
            {
                // Row 7, column 1 gives ordDevice 71, and the board is checked with
                // EsisteDevice(72).
                Device = 2;
                ordDevice = 71;
                if (X >= 459 && X <= 472 && Y >= 810 && Y <= 824) Terminale = 0;
                if (X >= 473 && X <= 486 && Y >= 810 && Y <= 824) Terminale = 1;
                if (X >= 487 && X <= 500 && Y >= 810 && Y <= 824) Terminale = 2;
                if (X >= 501 && X <= 514 && Y >= 810 && Y <= 824) Terminale = 3;
                if (X >= 515 && X <= 528 && Y >= 810 && Y <= 824) Terminale = 4;
            }
            if (X >= 541 && X <= 611 && Y >= 780 && Y <= 830 && EsisteDevice(73))
            {
                Device = 2;
                ordDevice = 72;
                if (X >= 541 && X <= 554 && Y >= 810 && Y <= 824) Terminale = 0;
                if (X >= 555 && X <= 568 && Y >= 810 && Y <= 824) Terminale = 1;
                if (X >= 569 && X <= 582 && Y >= 810 && Y <= 824) Terminale = 2;
                if (X >= 583 && X <= 596 && Y >= 810 && Y <= 824) Terminale = 3;
                if (X >= 597 && X <= 610 && Y >= 810 && Y <= 824) Terminale = 4;
            }
            if (X >= 623 && X <= 693 && Y >= 780 && Y <= 830 && EsisteDevice(74))
            {
                Device = 2;
                ordDevice = 73;
                if (X >= 623 && X <= 636 && Y >= 810 && Y <= 824) Terminale = 0;
                if (X >= 637 && X <= 650 && Y >= 810 && Y <= 824) Terminale = 1;
                if (X >= 651 && X <= 664 && Y >= 810 && Y <= 824) Terminale = 2;
                if (X >= 665 && X <= 678 && Y >= 810 && Y <= 824) Terminale = 3;
                if (X >= 679 && X <= 692 && Y >= 810 && Y <= 824) Terminale = 4;
            }
            if (X >= 705 && X <= 775 && Y >= 780 && Y <= 830 && EsisteDevice(75))
            {
                Device = 2;
                ordDevice = 74;
                if (X >= 705 && X <= 718 && Y >= 810 && Y <= 824) Terminale = 0;
                if (X >= 719 && X <= 732 && Y >= 810 && Y <= 824) Terminale = 1;
                if (X >= 733 && X <= 746 && Y >= 810 && Y <= 824) Terminale = 2;
                if (X >= 747 && X <= 760 && Y >= 810 && Y <= 824) Terminale = 3;
                if (X >= 761 && X <= 774 && Y >= 810 && Y <= 824) Terminale = 4;
            }
            if (X >= 787 && X <= 857 && Y >= 780 && Y <= 830 && EsisteDevice(76))
            {
                Device = 2;
                ordDevice = 75;
                if (X >= 787 && X <= 800 && Y >= 810 && Y <= 824) Terminale = 0;
                if (X >= 801 && X <= 814 && Y >= 810 && Y <= 824) Terminale = 1;
                if (X >= 815 && X <= 828 && Y >= 810 && Y <= 824) Terminale = 2;
                if (X >= 829 && X <= 842 && Y >= 810 && Y <= 824) Terminale = 3;
                if (X >= 843 && X <= 856 && Y >= 810 && Y <= 824) Terminale = 4;
            }
            if (X >= 869 && X <= 939 && Y >= 780 && Y <= 830 && EsisteDevice(77))
            {
                Device = 2;
                ordDevice = 76;
                if (X >= 869 && X <= 882 && Y >= 810 && Y <= 824) Terminale = 0;
                if (X >= 883 && X <= 896 && Y >= 810 && Y <= 824) Terminale = 1;
                if (X >= 897 && X <= 910 && Y >= 810 && Y <= 824) Terminale = 2;
                if (X >= 911 && X <= 924 && Y >= 810 && Y <= 824) Terminale = 3;
                if (X >= 925 && X <= 938 && Y >= 810 && Y <= 824) Terminale = 4;
            }
            if (X >= 951 && X <= 1021 && Y >= 780 && Y <= 830 && EsisteDevice(78))
            {
                Device = 2;
                ordDevice = 77;
                if (X >= 951 && X <= 964 && Y >= 810 && Y <= 824) Terminale = 0;
                if (X >= 965 && X <= 978 && Y >= 810 && Y <= 824) Terminale = 1;
                if (X >= 979 && X <= 992 && Y >= 810 && Y <= 824) Terminale = 2;
                if (X >= 993 && X <= 1006 && Y >= 810 && Y <= 824) Terminale = 3;
                if (X >= 1007 && X <= 1020 && Y >= 810 && Y <= 824) Terminale = 4;
            }
            if (X >= 1033 && X <= 1103 && Y >= 780 && Y <= 830 && EsisteDevice(79))
            {
                Device = 2;
                ordDevice = 78;
                if (X >= 1033 && X <= 1046 && Y >= 810 && Y <= 824) Terminale = 0;
                if (X >= 1047 && X <= 1060 && Y >= 810 && Y <= 824) Terminale = 1;
                if (X >= 1061 && X <= 1074 && Y >= 810 && Y <= 824) Terminale = 2;
                if (X >= 1075 && X <= 1088 && Y >= 810 && Y <= 824) Terminale = 3;
                if (X >= 1089 && X <= 1102 && Y >= 810 && Y <= 824) Terminale = 4;
            }
            if (X >= 1115 && X <= 1185 && Y >= 780 && Y <= 830 && EsisteDevice(80))
            {
                Device = 2;
                ordDevice = 79;
                if (X >= 1115 && X <= 1128 && Y >= 810 && Y <= 824) Terminale = 0;
                if (X >= 1129 && X <= 1142 && Y >= 810 && Y <= 824) Terminale = 1;
                if (X >= 1143 && X <= 1156 && Y >= 810 && Y <= 824) Terminale = 2;
                if (X >= 1157 && X <= 1170 && Y >= 810 && Y <= 824) Terminale = 3;
                if (X >= 1171 && X <= 1184 && Y >= 810 && Y <= 824) Terminale = 4;
            }
            // Row 8 runs from Y 890 to 940, with its strip at 920..934. ordDevice is 80.
            if (X >= 377 && X <= 447 && Y >= 890 && Y <= 940 && EsisteDevice(81))
            {
                Device = 2;
                ordDevice = 80;
                if (X >= 377 && X <= 390 && Y >= 920 && Y <= 934) Terminale = 0;
                if (X >= 391 && X <= 404 && Y >= 920 && Y <= 934) Terminale = 1;
                if (X >= 405 && X <= 418 && Y >= 920 && Y <= 934) Terminale = 2;
                if (X >= 419 && X <= 432 && Y >= 920 && Y <= 934) Terminale = 3;
                if (X >= 433 && X <= 447 && Y >= 920 && Y <= 934) Terminale = 4;
            }
            if (X >= 459 && X <= 529 && Y >= 890 && Y <= 940 && EsisteDevice(82))
            {
                Device = 2;
                ordDevice = 81;
                if (X >= 459 && X <= 472 && Y >= 920 && Y <= 934) Terminale = 0;
                if (X >= 473 && X <= 486 && Y >= 920 && Y <= 934) Terminale = 1;
                if (X >= 487 && X <= 500 && Y >= 920 && Y <= 934) Terminale = 2;
                if (X >= 501 && X <= 514 && Y >= 920 && Y <= 934) Terminale = 3;
                if (X >= 515 && X <= 528 && Y >= 920 && Y <= 934) Terminale = 4;
            }
            if (X >= 541 && X <= 611 && Y >= 890 && Y <= 940 && EsisteDevice(83))
            {
                Device = 2;
                ordDevice = 82;
                if (X >= 541 && X <= 554 && Y >= 920 && Y <= 934) Terminale = 0;
                if (X >= 555 && X <= 568 && Y >= 920 && Y <= 934) Terminale = 1;
                if (X >= 569 && X <= 582 && Y >= 920 && Y <= 934) Terminale = 2;
                if (X >= 583 && X <= 596 && Y >= 920 && Y <= 934) Terminale = 3;
                if (X >= 597 && X <= 610 && Y >= 920 && Y <= 934) Terminale = 4;
            }
            if (X >= 623 && X <= 693 && Y >= 890 && Y <= 940 && EsisteDevice(84))
            {
                Device = 2;
                ordDevice = 83;
                if (X >= 623 && X <= 636 && Y >= 920 && Y <= 934) Terminale = 0;
                if (X >= 637 && X <= 650 && Y >= 920 && Y <= 934) Terminale = 1;
                if (X >= 651 && X <= 664 && Y >= 920 && Y <= 934) Terminale = 2;
                if (X >= 665 && X <= 678 && Y >= 920 && Y <= 934) Terminale = 3;
                if (X >= 679 && X <= 692 && Y >= 920 && Y <= 934) Terminale = 4;
            }
            if (X >= 705 && X <= 775 && Y >= 890 && Y <= 940 && EsisteDevice(85))
            {
                Device = 2;
                ordDevice = 84;
                if (X >= 705 && X <= 718 && Y >= 920 && Y <= 934) Terminale = 0;
                if (X >= 719 && X <= 732 && Y >= 920 && Y <= 934) Terminale = 1;
                if (X >= 733 && X <= 746 && Y >= 920 && Y <= 934) Terminale = 2;
                if (X >= 747 && X <= 760 && Y >= 920 && Y <= 934) Terminale = 3;
                if (X >= 761 && X <= 774 && Y >= 920 && Y <= 934) Terminale = 4;
            }
            if (X >= 787 && X <= 857 && Y >= 890 && Y <= 940 && EsisteDevice(86))
            {
                Device = 2;
                ordDevice = 85;
                if (X >= 787 && X <= 800 && Y >= 920 && Y <= 934) Terminale = 0;
                if (X >= 801 && X <= 814 && Y >= 920 && Y <= 934) Terminale = 1;
                if (X >= 815 && X <= 828 && Y >= 920 && Y <= 934) Terminale = 2;
                if (X >= 829 && X <= 842 && Y >= 920 && Y <= 934) Terminale = 3;
                if (X >= 843 && X <= 856 && Y >= 920 && Y <= 934) Terminale = 4;
            }
            if (X >= 869 && X <= 939 && Y >= 890 && Y <= 940 && EsisteDevice(87))
            {
                Device = 2;
                ordDevice = 86;
                if (X >= 869 && X <= 882 && Y >= 920 && Y <= 934) Terminale = 0;
                if (X >= 883 && X <= 896 && Y >= 920 && Y <= 934) Terminale = 1;
                if (X >= 897 && X <= 910 && Y >= 920 && Y <= 934) Terminale = 2;
                if (X >= 911 && X <= 924 && Y >= 920 && Y <= 934) Terminale = 3;
                if (X >= 925 && X <= 938 && Y >= 920 && Y <= 934) Terminale = 4;
            }
            if (X >= 951 && X <= 1021 && Y >= 890 && Y <= 940 && EsisteDevice(88))
            {
                Device = 2;
                ordDevice = 87;
                if (X >= 951 && X <= 964 && Y >= 920 && Y <= 934) Terminale = 0;
                if (X >= 965 && X <= 978 && Y >= 920 && Y <= 934) Terminale = 1;
                if (X >= 979 && X <= 992 && Y >= 920 && Y <= 934) Terminale = 2;
                if (X >= 993 && X <= 1006 && Y >= 920 && Y <= 934) Terminale = 3;
                if (X >= 1007 && X <= 1020 && Y >= 920 && Y <= 934) Terminale = 4;
            }
            if (X >= 1033 && X <= 1103 && Y >= 890 && Y <= 940 && EsisteDevice(89))
            {
                Device = 2;
                ordDevice = 88;
                if (X >= 1033 && X <= 1046 && Y >= 920 && Y <= 934) Terminale = 0;
                if (X >= 1047 && X <= 1060 && Y >= 920 && Y <= 934) Terminale = 1;
                if (X >= 1061 && X <= 1074 && Y >= 920 && Y <= 934) Terminale = 2;
                if (X >= 1075 && X <= 1088 && Y >= 920 && Y <= 934) Terminale = 3;
                if (X >= 1089 && X <= 1102 && Y >= 920 && Y <= 934) Terminale = 4;
            }
            if (X >= 1115 && X <= 1185 && Y >= 890 && Y <= 940 && EsisteDevice(90))
            {
                Device = 2;
                ordDevice = 89;
                if (X >= 1115 && X <= 1128 && Y >= 920 && Y <= 934) Terminale = 0;
                if (X >= 1129 && X <= 1142 && Y >= 920 && Y <= 934) Terminale = 1;
                if (X >= 1143 && X <= 1156 && Y >= 920 && Y <= 934) Terminale = 2;
                if (X >= 1157 && X <= 1170 && Y >= 920 && Y <= 934) Terminale = 3;
                if (X >= 1171 && X <= 1184 && Y >= 920 && Y <= 934) Terminale = 4;
            }
            // Row 9 runs from Y 10 + 9*110 = 1000 to 1050 and is the last grid row. For Device 2,
            // ordDevice is therefore always 0..99 and Terminale is always 0..4 or -1.
            if (X >= 377 && X <= 447 && Y >= 1000 && Y <= 1050 && EsisteDevice(91))
            {
                Device = 2;
                ordDevice = 90;
                if (X >= 377 && X <= 390 && Y >= 1030 && Y <= 1044) Terminale = 0;
                if (X >= 391 && X <= 404 && Y >= 1030 && Y <= 1044) Terminale = 1;
                if (X >= 405 && X <= 418 && Y >= 1030 && Y <= 1044) Terminale = 2;
                if (X >= 419 && X <= 432 && Y >= 1030 && Y <= 1044) Terminale = 3;
                if (X >= 433 && X <= 447 && Y >= 1030 && Y <= 1044) Terminale = 4;
            }
            if (X >= 459 && X <= 529 && Y >= 1000 && Y <= 1050 && EsisteDevice(92))
            {
                Device = 2;
                ordDevice = 91;
                if (X >= 459 && X <= 472 && Y >= 1030 && Y <= 1044) Terminale = 0;
                if (X >= 473 && X <= 486 && Y >= 1030 && Y <= 1044) Terminale = 1;
                if (X >= 487 && X <= 500 && Y >= 1030 && Y <= 1044) Terminale = 2;
                if (X >= 501 && X <= 514 && Y >= 1030 && Y <= 1044) Terminale = 3;
                if (X >= 515 && X <= 528 && Y >= 1030 && Y <= 1044) Terminale = 4;
            }
            if (X >= 541 && X <= 611 && Y >= 1000 && Y <= 1050 && EsisteDevice(93))
            {
                Device = 2;
                ordDevice = 92;
                if (X >= 541 && X <= 554 && Y >= 1030 && Y <= 1044) Terminale = 0;
                if (X >= 555 && X <= 568 && Y >= 1030 && Y <= 1044) Terminale = 1;
                if (X >= 569 && X <= 582 && Y >= 1030 && Y <= 1044) Terminale = 2;
                if (X >= 583 && X <= 596 && Y >= 1030 && Y <= 1044) Terminale = 3;
                if (X >= 597 && X <= 610 && Y >= 1030 && Y <= 1044) Terminale = 4;
            }
            if (X >= 623 && X <= 693 && Y >= 1000 && Y <= 1050 && EsisteDevice(94))
            {
                Device = 2;
                ordDevice = 93;
                if (X >= 623 && X <= 636 && Y >= 1030 && Y <= 1044) Terminale = 0;
                if (X >= 637 && X <= 650 && Y >= 1030 && Y <= 1044) Terminale = 1;
                if (X >= 651 && X <= 664 && Y >= 1030 && Y <= 1044) Terminale = 2;
                if (X >= 665 && X <= 678 && Y >= 1030 && Y <= 1044) Terminale = 3;
                if (X >= 679 && X <= 692 && Y >= 1030 && Y <= 1044) Terminale = 4;
            }
            if (X >= 705 && X <= 775 && Y >= 1000 && Y <= 1050 && EsisteDevice(95))
            {
                Device = 2;
                ordDevice = 94;
                if (X >= 705 && X <= 718 && Y >= 1030 && Y <= 1044) Terminale = 0;
                if (X >= 719 && X <= 732 && Y >= 1030 && Y <= 1044) Terminale = 1;
                if (X >= 733 && X <= 746 && Y >= 1030 && Y <= 1044) Terminale = 2;
                if (X >= 747 && X <= 760 && Y >= 1030 && Y <= 1044) Terminale = 3;
                if (X >= 761 && X <= 774 && Y >= 1030 && Y <= 1044) Terminale = 4;
            }
            if (X >= 787 && X <= 857 && Y >= 1000 && Y <= 1050 && EsisteDevice(96))
            {
                Device = 2;
                ordDevice = 95;
                if (X >= 787 && X <= 800 && Y >= 1030 && Y <= 1044) Terminale = 0;
                if (X >= 801 && X <= 814 && Y >= 1030 && Y <= 1044) Terminale = 1;
                if (X >= 815 && X <= 828 && Y >= 1030 && Y <= 1044) Terminale = 2;
                if (X >= 829 && X <= 842 && Y >= 1030 && Y <= 1044) Terminale = 3;
                if (X >= 843 && X <= 856 && Y >= 1030 && Y <= 1044) Terminale = 4;
            }
            if (X >= 869 && X <= 939 && Y >= 1000 && Y <= 1050 && EsisteDevice(97))
            {
                Device = 2;
                ordDevice = 96;
                if (X >= 869 && X <= 882 && Y >= 1030 && Y <= 1044) Terminale = 0;
                if (X >= 883 && X <= 896 && Y >= 1030 && Y <= 1044) Terminale = 1;
                if (X >= 897 && X <= 910 && Y >= 1030 && Y <= 1044) Terminale = 2;
                if (X >= 911 && X <= 924 && Y >= 1030 && Y <= 1044) Terminale = 3;
                if (X >= 925 && X <= 938 && Y >= 1030 && Y <= 1044) Terminale = 4;
            }
            if (X >= 951 && X <= 1021 && Y >= 1000 && Y <= 1050 && EsisteDevice(98))
            {
                Device = 2;
                ordDevice = 97;
                if (X >= 951 && X <= 964 && Y >= 1030 && Y <= 1044) Terminale = 0;
                if (X >= 965 && X <= 978 && Y >= 1030 && Y <= 1044) Terminale = 1;
                if (X >= 979 && X <= 992 && Y >= 1030 && Y <= 1044) Terminale = 2;
                if (X >= 993 && X <= 1006 && Y >= 1030 && Y <= 1044) Terminale = 3;
                if (X >= 1007 && X <= 1020 && Y >= 1030 && Y <= 1044) Terminale = 4;
            }
            if (X >= 1033 && X <= 1103 && Y >= 1000 && Y <= 1050 && EsisteDevice(99))
            {
                Device = 2;
                ordDevice = 98;
                if (X >= 1033 && X <= 1046 && Y >= 1030 && Y <= 1044) Terminale = 0;
                if (X >= 1047 && X <= 1060 && Y >= 1030 && Y <= 1044) Terminale = 1;
                if (X >= 1061 && X <= 1074 && Y >= 1030 && Y <= 1044) Terminale = 2;
                if (X >= 1075 && X <= 1088 && Y >= 1030 && Y <= 1044) Terminale = 3;
                if (X >= 1089 && X <= 1102 && Y >= 1030 && Y <= 1044) Terminale = 4;
            }
            // This is the bottom-right grid board: column 9, row 9, ordDevice 99, and
            // EsisteDevice(100), the highest grid index. The point (1184,1044) is the bottom-right
            // pixel of its terminal 4 band.
            if (X >= 1115 && X <= 1185 && Y >= 1000 && Y <= 1050 && EsisteDevice(100))
            {
                Device = 2;
                ordDevice = 99;
                if (X >= 1115 && X <= 1128 && Y >= 1030 && Y <= 1044) Terminale = 0;
                if (X >= 1129 && X <= 1142 && Y >= 1030 && Y <= 1044) Terminale = 1;
                if (X >= 1143 && X <= 1156 && Y >= 1030 && Y <= 1044) Terminale = 2;
                if (X >= 1157 && X <= 1170 && Y >= 1030 && Y <= 1044) Terminale = 3;
                if (X >= 1171 && X <= 1184 && Y >= 1030 && Y <= 1044) Terminale = 4;
            }
            // These boards use the same three columns as the boards at 101..115 and continue below
            // them. There are 10 rows from Y 503 with a pitch of 60 px. ordDevice is row*3 + col,
            // and the presence index is 116 + ordDevice. For example, (60,570) gives row 1, col 0,
            // so ordDevice 3 and EsisteDevice(119).
            if (X >= 55 && X <= 122 && Y >= 503 && Y <= 559 && EsisteDevice(116))
            {
                // The presence indices of this kind start at 116, right after the last index 115
                // of the boards above it, so indices 101..145 run without a gap across the two
                // kinds. ordDevice still restarts at 0.
                Device = 4;
                ordDevice = 0;
                // Four terminals are stacked 2 to 12 px from the board's left edge. Each is 10 px
                // tall on a 14 px pitch starting 3 px below the top, numbered 0 to 3 from top to
                // bottom.
                if (X >= 57 && X <= 67 && Y >= 506 && Y <= 516) Terminale = 0;
                // Terminal k covers Y top + 3 + 14k to top + 13 + 14k. With top 503 here, terminal
                // 1 covers 520..530. The gaps between bands, such as Y 517..519, give no terminal,
                // and so do the box edges at Y 503..505 and Y 559.
                if (X >= 57 && X <= 67 && Y >= 520 && Y <= 530) Terminale = 1;
                if (X >= 57 && X <= 67 && Y >= 534 && Y <= 544) Terminale = 2;
                if (X >= 57 && X <= 67 && Y >= 548 && Y <= 558) Terminale = 3;
            }
            // This is column 1, at X 177. Its terminal column X 179..189 starts 2 px inside the
            // box and spans 11 px inclusive. The boards at 101..115 use 180..187 in the same
            // column.
            if (X >= 177 && X <= 244 && Y >= 503 && Y <= 559 && EsisteDevice(117))
            {
                Device = 4;
                ordDevice = 1;
                if (X >= 179 && X <= 189 && Y >= 506 && Y <= 516) Terminale = 0;
                if (X >= 179 && X <= 189 && Y >= 520 && Y <= 530) Terminale = 1;
                if (X >= 179 && X <= 189 && Y >= 534 && Y <= 544) Terminale = 2;
                if (X >= 179 && X <= 189 && Y >= 548 && Y <= 558) Terminale = 3;
            }
            // This is column 2, at X 299, with terminals at 301..311. The board is ordDevice 2 and
            // presence index 118.
            if (X >= 299 && X <= 366 && Y >= 503 && Y <= 559 && EsisteDevice(118))
            {
                Device = 4;
                ordDevice = 2;
                if (X >= 301 && X <= 311 && Y >= 506 && Y <= 516) Terminale = 0;
                if (X >= 301 && X <= 311 && Y >= 520 && Y <= 530) Terminale = 1;
                if (X >= 301 && X <= 311 && Y >= 534 && Y <= 544) Terminale = 2;
                if (X >= 301 && X <= 311 && Y >= 548 && Y <= 558) Terminale = 3;
            }
            // Row 1 begins at Y 563, which is 60 px below row 0, so Y 560..562 matches no board of
            // this kind. The worked example (60,570) lands on terminal 0, because 570 lies in
            // 566..576.
            if (X >= 55 && X <= 122 && Y >= 563 && Y <= 619 && EsisteDevice(119))
            {
                Device = 4;
                ordDevice = 3;
                if (X >= 57 && X <= 67 && Y >= 566 && Y <= 576) Terminale = 0;
                if (X >= 57 && X <= 67 && Y >= 580 && Y <= 590) Terminale = 1;
                if (X >= 57 && X <= 67 && Y >= 594 && Y <= 604) Terminale = 2;
                if (X >= 57 && X <= 67 && Y >= 608 && Y <= 618) Terminale = 3;
            }
            // As a worked hit, (185,600) lies in the box X 177..244, Y 563..619 and in terminal
            // 2's band 594..604. It returns ordDevice 4 = 1*3 + 1 and Terminale 2.
            if (X >= 177 && X <= 244 && Y >= 563 && Y <= 619 && EsisteDevice(120))
            {
                Device = 4;
                ordDevice = 4;
                if (X >= 179 && X <= 189 && Y >= 566 && Y <= 576) Terminale = 0;
                if (X >= 179 && X <= 189 && Y >= 580 && Y <= 590) Terminale = 1;
                if (X >= 179 && X <= 189 && Y >= 594 && Y <= 604) Terminale = 2;
                if (X >= 179 && X <= 189 && Y >= 608 && Y <= 618) Terminale = 3;
            }
            // Row 1, column 2 gives ordDevice 5 and EsisteDevice(116 + 5 = 121).
            if (X >= 299 && X <= 366 && Y >= 563 && Y <= 619 && EsisteDevice(121))
            {
                Device = 4;
                ordDevice = 5;
                if (X >= 301 && X <= 311 && Y >= 566 && Y <= 576) Terminale = 0;
                if (X >= 301 && X <= 311 && Y >= 580 && Y <= 590) Terminale = 1;
                if (X >= 301 && X <= 311 && Y >= 594 && Y <= 604) Terminale = 2;
                if (X >= 301 && X <= 311 && Y >= 608 && Y <= 618) Terminale = 3;
            }
            // Row 2 starts at Y 503 + 2*60 = 623, with terminal 0 at 626..636. This board is
            // ordDevice 6, checked with EsisteDevice(122).
            if (X >= 55 && X <= 122 && Y >= 623 && Y <= 679 && EsisteDevice(122))
            {
                Device = 4;
                ordDevice = 6;
                if (X >= 57 && X <= 67 && Y >= 626 && Y <= 636) Terminale = 0;
                if (X >= 57 && X <= 67 && Y >= 640 && Y <= 650) Terminale = 1;
                if (X >= 57 && X <= 67 && Y >= 654 && Y <= 664) Terminale = 2;
                if (X >= 57 && X <= 67 && Y >= 668 && Y <= 678) Terminale = 3;
            }
            // A click at (200,640) is inside this box but to the right of the terminal column
            // 179..189. It returns Device 4, ordDevice 7 and Terminale -1.
            if (X >= 177 && X <= 244 && Y >= 623 && Y <= 679 && EsisteDevice(123))
            {
                Device = 4;
                ordDevice = 7;
                if (X >= 179 && X <= 189 && Y >= 626 && Y <= 636) Terminale = 0;
                if (X >= 179 && X <= 189 && Y >= 640 && Y <= 650) Terminale = 1;
                if (X >= 179 && X <= 189 && Y >= 654 && Y <= 664) Terminale = 2;
                if (X >= 179 && X <= 189 && Y >= 668 && Y <= 678) Terminale = 3;
            }
            if (X >= 299 && X <= 366 && Y >= 623 && Y <= 679 && EsisteDevice(124))
            {
                Device = 4;
                ordDevice = 8;
                if (X >= 301 && X <= 311 && Y >= 626 && Y <= 636) Terminale = 0;
                if (X >= 301 && X <= 311 && Y >= 640 && Y <= 650) Terminale = 1;
                if (X >= 301 && X <= 311 && Y >= 654 && Y <= 664) Terminale = 2;
                if (X >= 301 && X <= 311 && Y >= 668 && Y <= 678) Terminale = 3;
            }
            // Row 3 runs from Y 683 to 739, and its last terminal covers 728..738. ordDevice is 9
            // = 3*3 + 0.
            if (X >= 55 && X <= 122 && Y >= 683 && Y <= 739 && EsisteDevice(125))
            {
                Device = 4;
                ordDevice = 9;
                if (X >= 57 && X <= 67 && Y >= 686 && Y <= 696) Terminale = 0;
                if (X >= 57 && X <= 67 && Y >= 700 && Y <= 710) Terminale = 1;
                if (X >= 57 && X <= 67 && Y >= 714 && Y <= 724) Terminale = 2;
                if (X >= 57 && X <= 67 && Y >= 728 && Y <= 738) Terminale = 3;
            }
            if (X >= 177 && X <= 244 && Y >= 683 && Y <= 739 && EsisteDevice(126))
            {
                Device = 4;
                ordDevice = 10;
                if (X >= 179 && X <= 189 && Y >= 686 && Y <= 696) Terminale = 0;
                if (X >= 179 && X <= 189 && Y >= 700 && Y <= 710) Terminale = 1;
                if (X >= 179 && X <= 189 && Y >= 714 && Y <= 724) Terminale = 2;
                if (X >= 179 && X <= 189 && Y >= 728 && Y <= 738) Terminale = 3;
            }
            if (X >= 299 && X <= 366 && Y >= 683 && Y <= 739 && EsisteDevice(127))
            {
                Device = 4;
                ordDevice = 11;
                if (X >= 301 && X <= 311 && Y >= 686 && Y <= 696) Terminale = 0;
                if (X >= 301 && X <= 311 && Y >= 700 && Y <= 710) Terminale = 1;
                if (X >= 301 && X <= 311 && Y >= 714 && Y <= 724) Terminale = 2;
                if (X >= 301 && X <= 311 && Y >= 728 && Y <= 738) Terminale = 3;
            }
            // Row 4 runs from Y 743 to 799. This board is ordDevice 12 = 4*3 + 0, checked with
            // EsisteDevice(128).
            if (X >= 55 && X <= 122 && Y >= 743 && Y <= 799 && EsisteDevice(128))
            {
                Device = 4;
                ordDevice = 12;
                if (X >= 57 && X <= 67 && Y >= 746 && Y <= 756) Terminale = 0;
                if (X >= 57 && X <= 67 && Y >= 760 && Y <= 770) Terminale = 1;
                if (X >= 57 && X <= 67 && Y >= 774 && Y <= 784) Terminale = 2;
                if (X >= 57 && X <= 67 && Y >= 788 && Y <= 798) Terminale = 3;
            }
            // As a worked hit, (180,790) lies in the box X 177..244, Y 743..799 and in terminal
            // 3's band 788..798. It returns ordDevice 13 and Terminale 3.
            if (X >= 177 && X <= 244 && Y >= 743 && Y <= 799 && EsisteDevice(129))
            {
                Device = 4;
                ordDevice = 13;
                if (X >= 179 && X <= 189 && Y >= 746 && Y <= 756) Terminale = 0;
                if (X >= 179 && X <= 189 && Y >= 760 && Y <= 770) Terminale = 1;
                if (X >= 179 && X <= 189 && Y >= 774 && Y <= 784) Terminale = 2;
                if (X >= 179 && X <= 189 && Y >= 788 && Y <= 798) Terminale = 3;
            }
            if (X >= 299 && X <= 366 && Y >= 743 && Y <= 799 && EsisteDevice(130))
            {
                Device = 4;
                ordDevice = 14;
                if (X >= 301 && X <= 311 && Y >= 746 && Y <= 756) Terminale = 0;
                if (X >= 301 && X <= 311 && Y >= 760 && Y <= 770) Terminale = 1;
                if (X >= 301 && X <= 311 && Y >= 774 && Y <= 784) Terminale = 2;
                if (X >= 301 && X <= 311 && Y >= 788 && Y <= 798) Terminale = 3;
            }
            // Row 5 runs from Y 803 to 859, with terminals at 806, 820, 834 and 848, each 11 px
            // tall inclusive. ordDevice is 15.
            if (X >= 55 && X <= 122 && Y >= 803 && Y <= 859 && EsisteDevice(131))
            {
                Device = 4;
                ordDevice = 15;
                if (X >= 57 && X <= 67 && Y >= 806 && Y <= 816) Terminale = 0;
                if (X >= 57 && X <= 67 && Y >= 820 && Y <= 830) Terminale = 1;
                if (X >= 57 && X <= 67 && Y >= 834 && Y <= 844) Terminale = 2;
                if (X >= 57 && X <= 67 && Y >= 848 && Y <= 858) Terminale = 3;
            }
            if (X >= 177 && X <= 244 && Y >= 803 && Y <= 859 && EsisteDevice(132))
            {
                Device = 4;
                ordDevice = 16;
                if (X >= 179 && X <= 189 && Y >= 806 && Y <= 816) Terminale = 0;
                if (X >= 179 && X <= 189 && Y >= 820 && Y <= 830) Terminale = 1;
                if (X >= 179 && X <= 189 && Y >= 834 && Y <= 844) Terminale = 2;
                if (X >= 179 && X <= 189 && Y >= 848 && Y <= 858) Terminale = 3;
            }
            if (X >= 299 && X <= 366 && Y >= 803 && Y <= 859 && EsisteDevice(133))
            {
                Device = 4;
                ordDevice = 17;
                if (X >= 301 && X <= 311 && Y >= 806 && Y <= 816) Terminale = 0;
                if (X >= 301 && X <= 311 && Y >= 820 && Y <= 830) Terminale = 1;
                if (X >= 301 && X <= 311 && Y >= 834 && Y <= 844) Terminale = 2;
                if (X >= 301 && X <= 311 && Y >= 848 && Y <= 858) Terminale = 3;
            }
            // Row 6 runs from Y 863 to 919. This board is ordDevice 18 and presence index 134.
            if (X >= 55 && X <= 122 && Y >= 863 && Y <= 919 && EsisteDevice(134))
            {
                Device = 4;
                ordDevice = 18;
                if (X >= 57 && X <= 67 && Y >= 866 && Y <= 876) Terminale = 0;
                if (X >= 57 && X <= 67 && Y >= 880 && Y <= 890) Terminale = 1;
                if (X >= 57 && X <= 67 && Y >= 894 && Y <= 904) Terminale = 2;
                if (X >= 57 && X <= 67 && Y >= 908 && Y <= 918) Terminale = 3;
            }
            if (X >= 177 && X <= 244 && Y >= 863 && Y <= 919 && EsisteDevice(135))
            {
                Device = 4;
                ordDevice = 19;
                if (X >= 179 && X <= 189 && Y >= 866 && Y <= 876) Terminale = 0;
                if (X >= 179 && X <= 189 && Y >= 880 && Y <= 890) Terminale = 1;
                if (X >= 179 && X <= 189 && Y >= 894 && Y <= 904) Terminale = 2;
                if (X >= 179 && X <= 189 && Y >= 908 && Y <= 918) Terminale = 3;
            }
            if (X >= 299 && X <= 366 && Y >= 863 && Y <= 919 && EsisteDevice(136))
            {
                Device = 4;
                ordDevice = 20;
                if (X >= 301 && X <= 311 && Y >= 866 && Y <= 876) Terminale = 0;
                if (X >= 301 && X <= 311 && Y >= 880 && Y <= 890) Terminale = 1;
                if (X >= 301 && X <= 311 && Y >= 894 && Y <= 904) Terminale = 2;
                if (X >= 301 && X <= 311 && Y >= 908 && Y <= 918) Terminale = 3;
            }
            // Row 7 runs from Y 923 to 979. This board is ordDevice 21 = 7*3 + 0.
            if (X >= 55 && X <= 122 && Y >= 923 && Y <= 979 && EsisteDevice(137))
            {
                Device = 4;
                ordDevice = 21;
                if (X >= 57 && X <= 67 && Y >= 926 && Y <= 936) Terminale = 0;
                if (X >= 57 && X <= 67 && Y >= 940 && Y <= 950) Terminale = 1;
                if (X >= 57 && X <= 67 && Y >= 954 && Y <= 964) Terminale = 2;
                if (X >= 57 && X <= 67 && Y >= 968 && Y <= 978) Terminale = 3;
            }
            if (X >= 177 && X <= 244 && Y >= 923 && Y <= 979 && EsisteDevice(138))
            {
                Device = 4;
                ordDevice = 22;
                if (X >= 179 && X <= 189 && Y >= 926 && Y <= 936) Terminale = 0;
                if (X >= 179 && X <= 189 && Y >= 940 && Y <= 950) Terminale = 1;
                if (X >= 179 && X <= 189 && Y >= 954 && Y <= 964) Terminale = 2;
                if (X >= 179 && X <= 189 && Y >= 968 && Y <= 978) Terminale = 3;
            }
            if (X >= 299 && X <= 366 && Y >= 923 && Y <= 979 && EsisteDevice(139))
            {
                Device = 4;
                ordDevice = 23;
                if (X >= 301 && X <= 311 && Y >= 926 && Y <= 936) Terminale = 0;
                if (X >= 301 && X <= 311 && Y >= 940 && Y <= 950) Terminale = 1;
                if (X >= 301 && X <= 311 && Y >= 954 && Y <= 964) Terminale = 2;
                if (X >= 301 && X <= 311 && Y >= 968 && Y <= 978) Terminale = 3;
            }
            // Row 8 runs from Y 983 to 1039. This overlaps the grid's last row in Y (1000..1050)
            // but not in X, because these columns end at 366 and the grid starts at 377.
            if (X >= 55 && X <= 122 && Y >= 983 && Y <= 1039 && EsisteDevice(140))
            {
                Device = 4;
                ordDevice = 24;
                if (X >= 57 && X <= 67 && Y >= 986 && Y <= 996) Terminale = 0;
                if (X >= 57 && X <= 67 && Y >= 1000 && Y <= 1010) Terminale = 1;
                if (X >= 57 && X <= 67 && Y >= 1014 && Y <= 1024) Terminale = 2;
                if (X >= 57 && X <= 67 && Y >= 1028 && Y <= 1038) Terminale = 3;
            }
            if (X >= 177 && X <= 244 && Y >= 983 && Y <= 1039 && EsisteDevice(141))
            {
                Device = 4;
                ordDevice = 25;
                if (X >= 179 && X <= 189 && Y >= 986 && Y <= 996) Terminale = 0;
                if (X >= 179 && X <= 189 && Y >= 1000 && Y <= 1010) Terminale = 1;
                if (X >= 179 && X <= 189 && Y >= 1014 && Y <= 1024) Terminale = 2;
                if (X >= 179 && X <= 189 && Y >= 1028 && Y <= 1038) Terminale = 3;
            }
            if (X >= 299 && X <= 366 && Y >= 983 && Y <= 1039 && EsisteDevice(142))
            {
                Device = 4;
                ordDevice = 26;
                if (X >= 301 && X <= 311 && Y >= 986 && Y <= 996) Terminale = 0;
                if (X >= 301 && X <= 311 && Y >= 1000 && Y <= 1010) Terminale = 1;
                if (X >= 301 && X <= 311 && Y >= 1014 && Y <= 1024) Terminale = 2;
                if (X >= 301 && X <= 311 && Y >= 1028 && Y <= 1038) Terminale = 3;
            }
            // Row 9 runs from Y 1043 to 1099 and is the last row. Y 1099 is the lowest pixel that
            // any block in this method tests.
            if (X >= 55 && X <= 122 && Y >= 1043 && Y <= 1099 && EsisteDevice(143))
            {
                Device = 4;
                ordDevice = 27;
                if (X >= 57 && X <= 67 && Y >= 1046 && Y <= 1056) Terminale = 0;
                if (X >= 57 && X <= 67 && Y >= 1060 && Y <= 1070) Terminale = 1;
                if (X >= 57 && X <= 67 && Y >= 1074 && Y <= 1084) Terminale = 2;
                if (X >= 57 && X <= 67 && Y >= 1088 && Y <= 1098) Terminale = 3;
            }
            if (X >= 177 && X <= 244 && Y >= 1043 && Y <= 1099 && EsisteDevice(144))
            {
                Device = 4;
                ordDevice = 28;
                if (X >= 179 && X <= 189 && Y >= 1046 && Y <= 1056) Terminale = 0;
                if (X >= 179 && X <= 189 && Y >= 1060 && Y <= 1070) Terminale = 1;
                if (X >= 179 && X <= 189 && Y >= 1074 && Y <= 1084) Terminale = 2;
                if (X >= 179 && X <= 189 && Y >= 1088 && Y <= 1098) Terminale = 3;
            }
            // This is the last board of this kind, with ordDevice 29 = 9*3 + 2 and
            // EsisteDevice(145). For Device 4, ordDevice is therefore always 0..29 and Terminale
            // is always 0..3 or -1.
            if (X >= 299 && X <= 366 && Y >= 1043 && Y <= 1099 && EsisteDevice(145))
            {
                Device = 4;
                ordDevice = 29;
                if (X >= 301 && X <= 311 && Y >= 1046 && Y <= 1056) Terminale = 0;
                if (X >= 301 && X <= 311 && Y >= 1060 && Y <= 1070) Terminale = 1;
                if (X >= 301 && X <= 311 && Y >= 1074 && Y <= 1084) Terminale = 2;
                if (X >= 301 && X <= 311 && Y >= 1088 && Y <= 1098) Terminale = 3;
            }
            // The panel for type 1 uses the same presence index 0 as the type 0 panel but reports
            // Device 3. The TipoCentrale test keeps the two panel layouts from both answering the
            // same click. A terminal rectangle only counts where it lies inside this outer box,
            // because the box is tested first.
            if (X >= 22 && X <= 355 && Y >= 4 && Y <= 110 && currimpianto.TipoCentrale == 1 && EsisteDevice(0))
            {
                // ordDevice is 0 for both panel layouts, so only Device, 0 or 3, tells them apart.
                // If TipoCentrale is neither 0 nor 1, both panel blocks fail, and clicks on the
                // panel area return all three results as -1.
                Device = 3;
                ordDevice = 0;
                // Terminals 11 to 14 form a vertical stack of 16 px tall bands on the left.
                // Terminals 0 to 4, 15 and 5 to 9 share the bottom strip at Y 85..110.
                if (X >= 22 && X <= 104 && Y >= 6 && Y <= 22) Terminale = 11;
                // The four left bands each span 17 px inclusive and start at Y 6, 24, 44 and 64.
                // Clicks at Y 23, 41..43 and 61..63 fall between them and select no terminal.
                if (X >= 22 && X <= 104 && Y >= 24 && Y <= 40) Terminale = 12;
                if (X >= 22 && X <= 104 && Y >= 44 && Y <= 60) Terminale = 13;
                if (X >= 22 && X <= 104 && Y >= 64 && Y <= 80) Terminale = 14;
                // Terminal 0's band starts at X 85, so on the bottom strip the area X 22..84,
                // under the left stack, gives no terminal. From here the bands span 20 px
                // inclusive on a 21 px pitch, which leaves one-pixel gaps at X 105, 126, 147 and
                // 168.
                if (X >= 85 && X <= 104 && Y >= 85 && Y <= 110) Terminale = 0;
                if (X >= 106 && X <= 125 && Y >= 85 && Y <= 110) Terminale = 1;
                // As a worked hit, (130,100) lies in X 127..146 and Y 85..110, which gives Device
                // 3, ordDevice 0 and Terminale 2. A click at (126,100) hits the gap and gives -1.
                if (X >= 127 && X <= 146 && Y >= 85 && Y <= 110) Terminale = 2;
                if (X >= 148 && X <= 167 && Y >= 85 && Y <= 110) Terminale = 3;
                if (X >= 169 && X <= 188 && Y >= 85 && Y <= 110) Terminale = 4;
                // Terminal 15 sits alone between terminal groups 0..4 and 5..9. The gaps on either
                // side of it, at X 189..206 and 227..249, return no terminal.
                if (X >= 207 && X <= 226 && Y >= 85 && Y <= 110) Terminale = 15;
                // Terminals 5 to 9 continue on the same 21 px pitch as 0 to 4, starting at X 250.
                if (X >= 250 && X <= 269 && Y >= 85 && Y <= 110) Terminale = 5;
                // On the same pitch, terminal k for k from 5 to 9 starts at X 250 + 21*(k - 5).
                // For example, terminal 7 starts at 250 + 42 = 292.
                if (X >= 271 && X <= 290 && Y >= 85 && Y <= 110) Terminale = 6;
                if (X >= 292 && X <= 311 && Y >= 85 && Y <= 110) Terminale = 7;
                if (X >= 313 && X <= 332 && Y >= 85 && Y <= 110) Terminale = 8;
                // Terminal 9 ends at X 353, so X 354..355 inside the box gives no terminal. For
                // Device 3, Terminale is one of 0..9 or 11..15, or -1.
                if (X >= 334 && X <= 353 && Y >= 85 && Y <= 110) Terminale = 9;
            }
        }
    }
}
