/*
 * Turns a click point X,Y on the drawn plant layout into three numbers returned through ref
 * parameters: a device kind (Device), the unit's position within that kind (ordDevice) and a
 * terminal on that unit (Terminale). Each selectable unit is a fixed rectangle in hard-coded pixel
 * coordinates, and its terminals are smaller rectangles inside it. A rectangle counts only when
 * EsisteDevice returns true for that unit's index, and the two panel rectangles also depend on
 * currimpianto.TipoCentrale. The tests are independent ifs run from top to bottom, so a later
 * match overwrites an earlier one, and a miss keeps -1.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinDataSource;

using System.Drawing.Imaging;

namespace Centrale5
{
	public partial class Living_Terminali_1_2 : System.Windows.Forms.Form
	{
		//
		// Funzione di gestione del click
		//
		private void ElaboraSelezione(int X, int Y, ref int Device, ref int ordDevice, ref int Terminale)
		{
			// All three outputs are reset before any test, so a click on empty space or on a unit
			// that EsisteDevice rejects returns -1 everywhere. The ref values passed in are never
			// read. Device and ordDevice can be set while Terminale stays -1 when the point is
			// inside a unit's box but between its terminal hotspots.
			Device = -1;	// default: nessuna selezione
			ordDevice = -1;	// default: nessuna selezione
			Terminale = -1;	// default: nessuna selezione
			
			//
			//		C E N T R A L E     I:
			//
			//  Selezione centrale
			if (X >= 20 && X <= 200 && Y >= 5 && Y <= 114 && currimpianto.TipoCentrale == 0 && EsisteDevice(0))
			{	// selezionata centrale !!
				// Device 0 is the first panel model and matches only when TipoCentrale is 0.
				// Because && short-circuits, EsisteDevice(0) is called only after the point is
				// known to lie inside X 20..200, Y 5..114 and the model matches. There is a single
				// panel, so ordDevice is 0.
				Device = 0;
				ordDevice = 0;
				// Eight terminal hotspots share the band Y 88..113. From left to right they are
				// numbered 11, 12, 13, then 0 to 4. Each is about 15 to 19 px wide, with a gap of
				// a few pixels between neighbours.
				if (X >= 22 && X <= 36 && Y >= 88 && Y <= 113) Terminale = 11;
				if (X >= 43 && X <= 58 && Y >= 88 && Y <= 113) Terminale = 12;
				if (X >= 64 && X <= 80 && Y >= 88 && Y <= 113) Terminale = 13;
				// Worked example: X 90, Y 100 falls in 85..102 and gives Terminale 0. X 40 at the
				// same height lies in the gap between 36 and 43, so the panel is selected and
				// Terminale stays -1.
				if (X >= 85 && X <= 102 && Y >= 88 && Y <= 113) Terminale = 0;
				if (X >= 106 && X <= 124 && Y >= 88 && Y <= 113) Terminale = 1;
				if (X >= 128 && X <= 146 && Y >= 88 && Y <= 113) Terminale = 2;
				if (X >= 150 && X <= 168 && Y >= 88 && Y <= 113) Terminale = 3;
				if (X >= 172 && X <= 190 && Y >= 88 && Y <= 113) Terminale = 4;
			}

			// Device 1 units sit in two columns: a left box at X 45..180 and a right box at X
			// 237..367. Each row is 108 px tall, and rows start every 121 px from Y 203. The left
			// column has eight rows and the right column seven. The EsisteDevice index counts up
			// from 41 in reading order, left unit then right unit in each row.
			if(X >= 45 && X <= 180 && Y >= 203 && Y <= 310 && EsisteDevice(41))
			{	// selezionata  espansione num. 8 !!
				// Here EsisteDevice(41) goes with ordDevice 0, and further down EsisteDevice(43)
				// goes with ordDevice 2. Only ordDevice is passed back, not the EsisteDevice
				// index.
				Device = 1;
				ordDevice = 0;
				// Each Device 1 unit has two terminal hotspots stacked in a 16 px wide strip near
				// its left edge. They lie 28..48 and 53..73 px below the box top. With this row's
				// top at 203, terminal 0 is Y 231..251 and terminal 1 is Y 256..276.
				if (X >= 50 && X <= 65 && Y >= 231 && Y <= 251) Terminale = 0;
				if (X >= 50 && X <= 65 && Y >= 256 && Y <= 276) Terminale = 1;
			}

			// The right-column box starts at X 237, and its terminal strip is X 238..251. That is
			// 14 px wide, narrower than the left column's 50..65, and 1 px inside the box edge.
			if(X >= 237 && X <= 367 && Y >= 203 && Y <= 310 && EsisteDevice(42))
			{	// selezionata  espansione num. 9 !!
				Device = 1;
				ordDevice = 1;
				// Worked example: a click at X 245, Y 260 returns terminal 1 of ordDevice 1 when
				// EsisteDevice(42) is true. If that unit does not exist, the whole block is
				// skipped, and with no other box covering the point all outputs stay -1.
				if (X >= 238 && X <= 251 && Y >= 231 && Y <= 251) Terminale = 0;
				if (X >= 238 && X <= 251 && Y >= 256 && Y <= 276) Terminale = 1;
			}

			// Second row: the box top 324 is 203 + 121, and the terminal bands 352..372 and
			// 377..397 move down by the same 121 px.
			if(X >= 45 && X <= 180 && Y >= 324 && Y <= 431 && EsisteDevice(43))
			{	// selezionata  espansione num. 10 !!
				Device = 1;
				ordDevice = 2;
				if (X >= 50 && X <= 65 && Y >= 352 && Y <= 372) Terminale = 0;
				if (X >= 50 && X <= 65 && Y >= 377 && Y <= 397) Terminale = 1;
			}

			if(X >= 237 && X <= 367 && Y >= 324 && Y <= 431 && EsisteDevice(44))
			{	// selezionata  espansione num. 11 !!
				Device = 1;
				ordDevice = 3;
				if (X >= 238 && X <= 251 && Y >= 352 && Y <= 372) Terminale = 0;
				if (X >= 238 && X <= 251 && Y >= 377 && Y <= 397) Terminale = 1;
			}

			// The rows keep the 121 px pitch: 445, 566, 687 and so on. Between two boxes there is
			// a 13 px strip that matches nothing, for example Y 311..323 between the first two
			// rows.
			if(X >= 45 && X <= 180 && Y >= 445 && Y <= 552 && EsisteDevice(45))
			{	// selezionata  espansione num. 12 !!
				Device = 1;
				ordDevice = 4;
				if (X >= 50 && X <= 65 && Y >= 473 && Y <= 493) Terminale = 0;
				if (X >= 50 && X <= 65 && Y >= 498 && Y <= 518) Terminale = 1;
			}

			if(X >= 237 && X <= 367 && Y >= 445 && Y <= 552 && EsisteDevice(46))
			{	// selezionata  espansione num. 13 !!
				Device = 1;
				ordDevice = 5;
				if (X >= 238 && X <= 251 && Y >= 473 && Y <= 493) Terminale = 0;
				if (X >= 238 && X <= 251 && Y >= 498 && Y <= 518) Terminale = 1;
			}

			if(X >= 45 && X <= 180 && Y >= 566 && Y <= 673 && EsisteDevice(47))
			{	// selezionata  espansione num. 14 !!
				Device = 1;
				ordDevice = 6;
				if (X >= 50 && X <= 65 && Y >= 594 && Y <= 614) Terminale = 0;
				if (X >= 50 && X <= 65 && Y >= 619 && Y <= 639) Terminale = 1;
			}

			// Every right-column unit uses the terminal strip X 238..251, and only the Y bands
			// change. For the box starting at 566 the bands are 594..614 and 619..639.
			if(X >= 237 && X <= 367 && Y >= 566 && Y <= 673 && EsisteDevice(48))
			{	// selezionata  espansione num. 15 !!
				Device = 1;
				ordDevice = 7;
				if (X >= 238 && X <= 251 && Y >= 594 && Y <= 614) Terminale = 0;
				if (X >= 238 && X <= 251 && Y >= 619 && Y <= 639) Terminale = 1;
			}

			if(X >= 45 && X <= 180 && Y >= 687 && Y <= 794 && EsisteDevice(49))
			{	// selezionata  espansione num. 16 !!
				Device = 1;
				ordDevice = 8;
				if (X >= 50 && X <= 65 && Y >= 715 && Y <= 735) Terminale = 0;
				if (X >= 50 && X <= 65 && Y >= 740 && Y <= 760) Terminale = 1;
			}

			if(X >= 237 && X <= 367 && Y >= 687 && Y <= 794 && EsisteDevice(50))
			{	// selezionata  espansione num. 17 !!
				Device = 1;
				ordDevice = 9;
				if (X >= 238 && X <= 251 && Y >= 715 && Y <= 735) Terminale = 0;
				if (X >= 238 && X <= 251 && Y >= 740 && Y <= 760) Terminale = 1;
			}

			if(X >= 45 && X <= 180 && Y >= 808 && Y <= 915 && EsisteDevice(51))
			{	// selezionata  espansione num. 18 !!
				Device = 1;
				ordDevice = N_TTX;
				if (X >= 50 && X <= 65 && Y >= 836 && Y <= 856) Terminale = 0;
				if (X >= 50 && X <= 65 && Y >= 861 && Y <= 881) Terminale = 1;
			}

			if(X >= 237 && X <= 367 && Y >= 808 && Y <= 915 && EsisteDevice(52))
			{	// selezionata  espansione num. 19 !!
				Device = 1;
				ordDevice = 11;
				if (X >= 238 && X <= 251 && Y >= 836 && Y <= 856) Terminale = 0;
				if (X >= 238 && X <= 251 && Y >= 861 && Y <= 881) Terminale = 1;
			}

			if(X >= 45 && X <= 180 && Y >= 929 && Y <= 1036 && EsisteDevice(53))
			{	// selezionata  espansione num. 20 !!
				Device = 1;
				ordDevice = 12;
				if (X >= 50 && X <= 65 && Y >= 957 && Y <= 977) Terminale = 0;
				if (X >= 50 && X <= 65 && Y >= 982 && Y <= 1002) Terminale = 1;
			}
			
			if(X >= 237 && X <= 367 && Y >= 929 && Y <= 1036 && EsisteDevice(54))
			{	// selezionata  espansione num. 21 !!
				Device = 1;
				ordDevice = 13;
				if (X >= 238 && X <= 251 && Y >= 957 && Y <= 977) Terminale = 0;
				if (X >= 238 && X <= 251 && Y >= 982 && Y <= 1002) Terminale = 1;
			}

			// The last Device 1 row, Y 1050..1157, has only a left unit. No right-column box is
			// tested at that height, so a click at X 300 there returns -1 everywhere.
			if(X >= 45 && X <= 180 && Y >= 1050 && Y <= 1157 && EsisteDevice(55))
			{	// selezionata  espansione num. 22 !!
				Device = 1;
				ordDevice = 14;
				if (X >= 50 && X <= 65 && Y >= 1078 && Y <= 1098) Terminale = 0;
				if (X >= 50 && X <= 65 && Y >= 1103 && Y <= 1123) Terminale = 1;
			}

			// Device 2 units form a grid of five columns starting at X 377, 489, 601, 713 and 825.
			// The columns are 112 px apart and each box is 101 px wide. In every row the box ends
			// 2 px below its terminal band.
			if(X >= 377 && X <= 477 && Y >= N_TTX && Y <= 73 && EsisteDevice(1))
			{	// Espansione num 24 (modulo 64-01, indirizzo 1 ) !!
				// The Device 2 blocks are written in reading order, five per row from left to
				// right, then downwards. Here ordDevice 0 goes with EsisteDevice(1). Where
				// ordDevice is a literal, it is the EsisteDevice index minus one; for example
				// EsisteDevice(25) goes with 24.
				Device = 2;
				ordDevice = 0;
				// Each Device 2 unit has five terminals side by side in a 24 px tall band. Each
				// terminal is 17 px wide on a 20 px pitch from the box's left edge, so terminal k
				// spans column start + 20k to column start + 20k + 16. With start 377, terminal 3
				// spans 437..453. A click at X 395 falls in a 3 px gap: it still selects the unit
				// but leaves Terminale -1.
				if (X >= 377 && X <= 393 && Y >= 48 && Y <= 71) Terminale = 0;
				if (X >= 397 && X <= 413 && Y >= 48 && Y <= 71) Terminale = 1;
				if (X >= 417 && X <= 433 && Y >= 48 && Y <= 71) Terminale = 2;
				if (X >= 437 && X <= 453 && Y >= 48 && Y <= 71) Terminale = 3;
				if (X >= 457 && X <= 473 && Y >= 48 && Y <= 71) Terminale = 4;
			}

			// Next column: the box and all five terminal ranges move 112 px to the right, so
			// terminal 0 is X 489..505.
			if(X >= 489 && X <= 589 && Y >= N_TTX && Y <= 73 && EsisteDevice(2))
			{	// Espansione num 25 (modulo 64-02, indirizzo 1 ) !!
				Device = 2;
				ordDevice = 1;
				if (X >= 489 && X <= 505 && Y >= 48 && Y <= 71) Terminale = 0;
				if (X >= 509 && X <= 525 && Y >= 48 && Y <= 71) Terminale = 1;
				if (X >= 529 && X <= 545 && Y >= 48 && Y <= 71) Terminale = 2;
				if (X >= 549 && X <= 565 && Y >= 48 && Y <= 71) Terminale = 3;
				if (X >= 569 && X <= 585 && Y >= 48 && Y <= 71) Terminale = 4;
			}

			if(X >= 601 && X <= 701 && Y >= N_TTX && Y <= 73 && EsisteDevice(3))
			{	// Espansione num 26 (modulo 64-03, indirizzo 1 ) !!
				Device = 2;
				ordDevice = 2;
				if (X >= 601 && X <= 617 && Y >= 48 && Y <= 71) Terminale = 0;
				if (X >= 621 && X <= 637 && Y >= 48 && Y <= 71) Terminale = 1;
				if (X >= 641 && X <= 657 && Y >= 48 && Y <= 71) Terminale = 2;
				if (X >= 661 && X <= 677 && Y >= 48 && Y <= 71) Terminale = 3;
				if (X >= 681 && X <= 697 && Y >= 48 && Y <= 71) Terminale = 4;
			}

			// Fourth grid column, box X 713..813. As in every column, terminal 0's left edge
			// equals the box's left edge.
			if(X >= 713 && X <= 813 && Y >= N_TTX && Y <= 73 && EsisteDevice(4))
			{	// Espansione num 27 (modulo 64-04, indirizzo 1 ) !!
				Device = 2;
				ordDevice = 3;
				if (X >= 713 && X <= 729 && Y >= 48 && Y <= 71) Terminale = 0;
				if (X >= 733 && X <= 749 && Y >= 48 && Y <= 71) Terminale = 1;
				if (X >= 753 && X <= 769 && Y >= 48 && Y <= 71) Terminale = 2;
				if (X >= 773 && X <= 789 && Y >= 48 && Y <= 71) Terminale = 3;
				if (X >= 793 && X <= 809 && Y >= 48 && Y <= 71) Terminale = 4;
			}

			// The fifth column, X 825..925, is the rightmost. Terminal 4 ends at 921, so the last
			// 4 px of the box have no terminal, just as 474..477 in the first column.
			if(X >= 825 && X <= 925 && Y >= N_TTX && Y <= 73 && EsisteDevice(5))
			{	// Espansione num 28 (modulo 64-05, indirizzo 1 ) !!
				Device = 2;
				ordDevice = 4;
				if (X >= 825 && X <= 841 && Y >= 48 && Y <= 71) Terminale = 0;
				if (X >= 845 && X <= 861 && Y >= 48 && Y <= 71) Terminale = 1;
				if (X >= 865 && X <= 881 && Y >= 48 && Y <= 71) Terminale = 2;
				if (X >= 885 && X <= 901 && Y >= 48 && Y <= 71) Terminale = 3;
				if (X >= 905 && X <= 921 && Y >= 48 && Y <= 71) Terminale = 4;
			}

			//
			//		RIGA _2_  DI ESPANSIONI
			//
			if(X >= 377 && X <= 477 && Y >= 150 && Y <= 213 && EsisteDevice(6))
			{	// Espansione num 29 (modulo 64-06, indirizzo 1 ) !!
				// From here on each grid row is 140 px below the previous one: boxes at Y
				// 150..213, 290..353, 430..493 and so on. The terminal band starts 38 px below the
				// box top, which is 188 for this row.
				Device = 2;
				ordDevice = 5;
				if (X >= 377 && X <= 393 && Y >= 188 && Y <= 211) Terminale = 0;
				if (X >= 397 && X <= 413 && Y >= 188 && Y <= 211) Terminale = 1;
				if (X >= 417 && X <= 433 && Y >= 188 && Y <= 211) Terminale = 2;
				if (X >= 437 && X <= 453 && Y >= 188 && Y <= 211) Terminale = 3;
				if (X >= 457 && X <= 473 && Y >= 188 && Y <= 211) Terminale = 4;
			}

			if(X >= 489 && X <= 589 && Y >= 150 && Y <= 213 && EsisteDevice(7))
			{	// Espansione num 30 (modulo 64-07, indirizzo 1 ) !!
				Device = 2;
				ordDevice = 6;
				if (X >= 489 && X <= 505 && Y >= 188 && Y <= 211) Terminale = 0;
				if (X >= 509 && X <= 525 && Y >= 188 && Y <= 211) Terminale = 1;
				if (X >= 529 && X <= 545 && Y >= 188 && Y <= 211) Terminale = 2;
				if (X >= 549 && X <= 565 && Y >= 188 && Y <= 211) Terminale = 3;
				if (X >= 569 && X <= 585 && Y >= 188 && Y <= 211) Terminale = 4;
			}

			if(X >= 601 && X <= 701 && Y >= 150 && Y <= 213 && EsisteDevice(8))
			{	// Espansione num 31 (modulo 64-08, indirizzo 1 ) !!
				Device = 2;
				ordDevice = 7;
				if (X >= 601 && X <= 617 && Y >= 188 && Y <= 211) Terminale = 0;
				if (X >= 621 && X <= 637 && Y >= 188 && Y <= 211) Terminale = 1;
				if (X >= 641 && X <= 657 && Y >= 188 && Y <= 211) Terminale = 2;
				if (X >= 661 && X <= 677 && Y >= 188 && Y <= 211) Terminale = 3;
				if (X >= 681 && X <= 697 && Y >= 188 && Y <= 211) Terminale = 4;
			}

			// EsisteDevice(9) is the fourth unit of the second grid row. It pairs with ordDevice
			// 8, so the numbering carries on across rows instead of restarting.
			if(X >= 713 && X <= 813 && Y >= 150 && Y <= 213 && EsisteDevice(9))
			{	// Espansione num 32 (modulo 64-01, indirizzo 2 ) !!
				Device = 2;
				ordDevice = 8;
				if (X >= 713 && X <= 729 && Y >= 188 && Y <= 211) Terminale = 0;
				if (X >= 733 && X <= 749 && Y >= 188 && Y <= 211) Terminale = 1;
				if (X >= 753 && X <= 769 && Y >= 188 && Y <= 211) Terminale = 2;
				if (X >= 773 && X <= 789 && Y >= 188 && Y <= 211) Terminale = 3;
				if (X >= 793 && X <= 809 && Y >= 188 && Y <= 211) Terminale = 4;
			}

			if(X >= 825 && X <= 925 && Y >= 150 && Y <= 213 && EsisteDevice(N_TTX))
			{	// Espansione num 33 (modulo 64-02, indirizzo 2 ) !!
				Device = 2;
				ordDevice = 9;
				if (X >= 825 && X <= 841 && Y >= 188 && Y <= 211) Terminale = 0;
				if (X >= 845 && X <= 861 && Y >= 188 && Y <= 211) Terminale = 1;
				if (X >= 865 && X <= 881 && Y >= 188 && Y <= 211) Terminale = 2;
				if (X >= 885 && X <= 901 && Y >= 188 && Y <= 211) Terminale = 3;
				if (X >= 905 && X <= 921 && Y >= 188 && Y <= 211) Terminale = 4;
			}


			// Third grid row: the box is Y 290..353 and the terminal band is 328..351, that is 150
			// + 140 and 188 + 140.
			if(X >= 377 && X <= 477 && Y >= 290 && Y <= 353 && EsisteDevice(11))
			{	// Espansione num 34 (modulo 64-03, indirizzo 2 ) !!
				Device = 2;
				ordDevice = N_TTX;
				if (X >= 377 && X <= 393 && Y >= 328 && Y <= 351) Terminale = 0;
				if (X >= 397 && X <= 413 && Y >= 328 && Y <= 351) Terminale = 1;
				if (X >= 417 && X <= 433 && Y >= 328 && Y <= 351) Terminale = 2;
				if (X >= 437 && X <= 453 && Y >= 328 && Y <= 351) Terminale = 3;
				if (X >= 457 && X <= 473 && Y >= 328 && Y <= 351) Terminale = 4;
			}

			if(X >= 489 && X <= 589 && Y >= 290 && Y <= 353 && EsisteDevice(12))
			{	// Espansione num 35 (modulo 64-04, indirizzo 2 ) !! 
				Device = 2;
				ordDevice = 11;
				if (X >= 489 && X <= 505 && Y >= 328 && Y <= 351) Terminale = 0;
				if (X >= 509 && X <= 525 && Y >= 328 && Y <= 351) Terminale = 1;
				if (X >= 529 && X <= 545 && Y >= 328 && Y <= 351) Terminale = 2;
				if (X >= 549 && X <= 565 && Y >= 328 && Y <= 351) Terminale = 3;
				if (X >= 569 && X <= 585 && Y >= 328 && Y <= 351) Terminale = 4;
			}
			
			if(X >= 601 && X <= 701 && Y >= 290 && Y <= 353 && EsisteDevice(13))
			{	// Espansione num 36 (modulo 64-05, indirizzo 2 ) !! 
				Device = 2;
				ordDevice = 12;
				if (X >= 601 && X <= 617 && Y >= 328 && Y <= 351) Terminale = 0;
				if (X >= 621 && X <= 637 && Y >= 328 && Y <= 351) Terminale = 1;
				if (X >= 641 && X <= 657 && Y >= 328 && Y <= 351) Terminale = 2;
				if (X >= 661 && X <= 677 && Y >= 328 && Y <= 351) Terminale = 3;
				if (X >= 681 && X <= 697 && Y >= 328 && Y <= 351) Terminale = 4;
			}
			
			// ordDevice 13 goes with EsisteDevice(14), keeping the index-minus-one relation of the
			// literal values.
			if(X >= 713 && X <= 813 && Y >= 290 && Y <= 353 && EsisteDevice(14))
			{	// Espansione num 37 (modulo 64-06, indirizzo 2 ) !! 
				Device = 2;
				ordDevice = 13;
				if (X >= 713 && X <= 729 && Y >= 328 && Y <= 351) Terminale = 0;
				if (X >= 733 && X <= 749 && Y >= 328 && Y <= 351) Terminale = 1;
				if (X >= 753 && X <= 769 && Y >= 328 && Y <= 351) Terminale = 2;
				if (X >= 773 && X <= 789 && Y >= 328 && Y <= 351) Terminale = 3;
				if (X >= 793 && X <= 809 && Y >= 328 && Y <= 351) Terminale = 4;
			}
			
			if(X >= 825 && X <= 925 && Y >= 290 && Y <= 353 && EsisteDevice(MAX_NUM_TTX))
			{	// Espansione num 38 (modulo 64-07, indirizzo 2 ) !! 
				Device = 2;
				ordDevice = 14;
				if (X >= 825 && X <= 841 && Y >= 328 && Y <= 351) Terminale = 0;
				if (X >= 845 && X <= 861 && Y >= 328 && Y <= 351) Terminale = 1;
				if (X >= 865 && X <= 881 && Y >= 328 && Y <= 351) Terminale = 2;
				if (X >= 885 && X <= 901 && Y >= 328 && Y <= 351) Terminale = 3;
				if (X >= 905 && X <= 921 && Y >= 328 && Y <= 351) Terminale = 4;
			}


			// Fourth grid row: the box is Y 430..493 and the band is 468..491. The five X ranges
			// are the same as in every row above; only Y moves.
			if(X >= 377 && X <= 477 && Y >= 430 && Y <= 493 && EsisteDevice(16))
			{	// Espansione num 39 (modulo 64-08, indirizzo 2 ) !! 

				Device = 2;
				ordDevice = MAX_NUM_TTX;
				if (X >= 377 && X <= 393 && Y >= 468 && Y <= 491) Terminale = 0;
				if (X >= 397 && X <= 413 && Y >= 468 && Y <= 491) Terminale = 1;
				if (X >= 417 && X <= 433 && Y >= 468 && Y <= 491) Terminale = 2;
				if (X >= 437 && X <= 453 && Y >= 468 && Y <= 491) Terminale = 3;
				if (X >= 457 && X <= 473 && Y >= 468 && Y <= 491) Terminale = 4;
			}
			
			// Second column of the fourth row. The terminals run 489..505, 509..525 and so on, in
			// the same 20 px steps used in every other column.
			if(X >= 489 && X <= 589 && Y >= 430 && Y <= 493 && EsisteDevice(17))
			{	// Espansione num 40 (modulo 64-09, indirizzo 2 ) !! 
				Device = 2;
				ordDevice = 16;
				if (X >= 489 && X <= 505 && Y >= 468 && Y <= 491) Terminale = 0;
				if (X >= 509 && X <= 525 && Y >= 468 && Y <= 491) Terminale = 1;
				if (X >= 529 && X <= 545 && Y >= 468 && Y <= 491) Terminale = 2;
				if (X >= 549 && X <= 565 && Y >= 468 && Y <= 491) Terminale = 3;
				if (X >= 569 && X <= 585 && Y >= 468 && Y <= 491) Terminale = 4;
			}

			if(X >= 601 && X <= 701 && Y >= 430 && Y <= 493 && EsisteDevice(18))
			{	// Espansione num 41 (modulo 64-10, indirizzo 2 ) !! 
				Device = 2;
				ordDevice = 17;
				if (X >= 601 && X <= 617 && Y >= 468 && Y <= 491) Terminale = 0;
				if (X >= 621 && X <= 637 && Y >= 468 && Y <= 491) Terminale = 1;
				if (X >= 641 && X <= 657 && Y >= 468 && Y <= 491) Terminale = 2;
				if (X >= 661 && X <= 677 && Y >= 468 && Y <= 491) Terminale = 3;
				if (X >= 681 && X <= 697 && Y >= 468 && Y <= 491) Terminale = 4;
			}
			
			if(X >= 713 && X <= 813 && Y >= 430 && Y <= 493 && EsisteDevice(19))
			{	// Espansione num 42 (modulo 64-11, indirizzo 2 ) !! 
				Device = 2;
				ordDevice = 18;
				if (X >= 713 && X <= 729 && Y >= 468 && Y <= 491) Terminale = 0;
				if (X >= 733 && X <= 749 && Y >= 468 && Y <= 491) Terminale = 1;
				if (X >= 753 && X <= 769 && Y >= 468 && Y <= 491) Terminale = 2;
				if (X >= 773 && X <= 789 && Y >= 468 && Y <= 491) Terminale = 3;
				if (X >= 793 && X <= 809 && Y >= 468 && Y <= 491) Terminale = 4;
			}
			
			if(X >= 825 && X <= 925 && Y >= 430 && Y <= 493 && EsisteDevice(20))
			{	// Espansione num 43 (modulo 64-12, indirizzo 2 ) !! 
				Device = 2;
				ordDevice = 19;
				if (X >= 825 && X <= 841 && Y >= 468 && Y <= 491) Terminale = 0;
				if (X >= 845 && X <= 861 && Y >= 468 && Y <= 491) Terminale = 1;
				if (X >= 865 && X <= 881 && Y >= 468 && Y <= 491) Terminale = 2;
				if (X >= 885 && X <= 901 && Y >= 468 && Y <= 491) Terminale = 3;
				if (X >= 905 && X <= 921 && Y >= 468 && Y <= 491) Terminale = 4;
			}
			
			

			// Worked example: X 530, Y 620 lies in this row's second column (X 489..589, Y
			// 570..633) and in the hotspot X 529..545, Y 608..631. It returns Device 2, ordDevice
			// 21, Terminale 2 when EsisteDevice(22) is true.
			if(X >= 377 && X <= 477 && Y >= 570 && Y <= 633 && EsisteDevice(21))
			{	// Espansione num 44 (modulo 64-13, indirizzo 2 ) !!
				Device = 2;
				ordDevice = 20;
				if (X >= 377 && X <= 393 && Y >= 608 && Y <= 631) Terminale = 0;
				if (X >= 397 && X <= 413 && Y >= 608 && Y <= 631) Terminale = 1;
				if (X >= 417 && X <= 433 && Y >= 608 && Y <= 631) Terminale = 2;
				if (X >= 437 && X <= 453 && Y >= 608 && Y <= 631) Terminale = 3;
				if (X >= 457 && X <= 473 && Y >= 608 && Y <= 631) Terminale = 4;
			}

			if(X >= 489 && X <= 589 && Y >= 570 && Y <= 633 && EsisteDevice(22))
			{	// Espansione num 45 (modulo 64-14, indirizzo 2 ) !!
				Device = 2;
				ordDevice = 21;
				if (X >= 489 && X <= 505 && Y >= 608 && Y <= 631) Terminale = 0;
				if (X >= 509 && X <= 525 && Y >= 608 && Y <= 631) Terminale = 1;
				if (X >= 529 && X <= 545 && Y >= 608 && Y <= 631) Terminale = 2;
				if (X >= 549 && X <= 565 && Y >= 608 && Y <= 631) Terminale = 3;
				if (X >= 569 && X <= 585 && Y >= 608 && Y <= 631) Terminale = 4;
			}
			
			if(X >= 601 && X <= 701 && Y >= 570 && Y <= 633 && EsisteDevice(23))
			{	// Espansione num 46 (modulo 64-15, indirizzo 2 ) !!
				Device = 2;
				ordDevice = 22;
				if (X >= 601 && X <= 617 && Y >= 608 && Y <= 631) Terminale = 0;
				if (X >= 621 && X <= 637 && Y >= 608 && Y <= 631) Terminale = 1;
				if (X >= 641 && X <= 657 && Y >= 608 && Y <= 631) Terminale = 2;
				if (X >= 661 && X <= 677 && Y >= 608 && Y <= 631) Terminale = 3;
				if (X >= 681 && X <= 697 && Y >= 608 && Y <= 631) Terminale = 4;
			}


			// EsisteDevice(24) is the fourth unit of the fifth grid row. ordDevice 23 follows the
			// same index-minus-one relation.
			if(X >= 713 && X <= 813 && Y >= 570 && Y <= 633 && EsisteDevice(24))
			{	// Espansione num 47 (modulo 64-16, indirizzo 1 ) !!
				Device = 2;
				ordDevice = 23;
				if (X >= 713 && X <= 729 && Y >= 608 && Y <= 631) Terminale = 0;
				if (X >= 733 && X <= 749 && Y >= 608 && Y <= 631) Terminale = 1;
				if (X >= 753 && X <= 769 && Y >= 608 && Y <= 631) Terminale = 2;
				if (X >= 773 && X <= 789 && Y >= 608 && Y <= 631) Terminale = 3;
				if (X >= 793 && X <= 809 && Y >= 608 && Y <= 631) Terminale = 4;
			}
			
			if(X >= 825 && X <= 925 && Y >= 570 && Y <= 633 && EsisteDevice(25))
			{	// Espansione num 48 (modulo 64-17, indirizzo 2 ) !! 
				Device = 2;
				ordDevice = 24;
				if (X >= 825 && X <= 841 && Y >= 608 && Y <= 631) Terminale = 0;
				if (X >= 845 && X <= 861 && Y >= 608 && Y <= 631) Terminale = 1;
				if (X >= 865 && X <= 881 && Y >= 608 && Y <= 631) Terminale = 2;
				if (X >= 885 && X <= 901 && Y >= 608 && Y <= 631) Terminale = 3;
				if (X >= 905 && X <= 921 && Y >= 608 && Y <= 631) Terminale = 4;
			}
			
			// Sixth grid row: the box is Y 710..773 and the band is 748..771, again 140 px below
			// the previous row.
			if(X >= 377 && X <= 477 && Y >= 710 && Y <= 773 && EsisteDevice(26))
			{	// Espansione num 49 (modulo 64-18, indirizzo 2 ) !!
				Device = 2;
				ordDevice = 25;
				if (X >= 377 && X <= 393 && Y >= 748 && Y <= 771) Terminale = 0;
				if (X >= 397 && X <= 413 && Y >= 748 && Y <= 771) Terminale = 1;
				if (X >= 417 && X <= 433 && Y >= 748 && Y <= 771) Terminale = 2;
				if (X >= 437 && X <= 453 && Y >= 748 && Y <= 771) Terminale = 3;
				if (X >= 457 && X <= 473 && Y >= 748 && Y <= 771) Terminale = 4;
			}

			if(X >= 489 && X <= 589 && Y >= 710 && Y <= 773 && EsisteDevice(27))
			{	// Espansione num 50 (modulo 64-19, indirizzo 2 ) !!
				Device = 2;
				ordDevice = 26;
				if (X >= 489 && X <= 505 && Y >= 748 && Y <= 771) Terminale = 0;
				if (X >= 509 && X <= 525 && Y >= 748 && Y <= 771) Terminale = 1;
				if (X >= 529 && X <= 545 && Y >= 748 && Y <= 771) Terminale = 2;
				if (X >= 549 && X <= 565 && Y >= 748 && Y <= 771) Terminale = 3;
				if (X >= 569 && X <= 585 && Y >= 748 && Y <= 771) Terminale = 4;
			}
			
			if(X >= 601 && X <= 701 && Y >= 710 && Y <= 773 && EsisteDevice(28))
			{	// Espansione num 51 (modulo 64-20, indirizzo 2 ) !! 
				Device = 2;
				ordDevice = 27;
				if (X >= 601 && X <= 617 && Y >= 748 && Y <= 771) Terminale = 0;
				if (X >= 621 && X <= 637 && Y >= 748 && Y <= 771) Terminale = 1;
				if (X >= 641 && X <= 657 && Y >= 748 && Y <= 771) Terminale = 2;
				if (X >= 661 && X <= 677 && Y >= 748 && Y <= 771) Terminale = 3;
				if (X >= 681 && X <= 697 && Y >= 748 && Y <= 771) Terminale = 4;
			}
			
			if(X >= 713 && X <= 813 && Y >= 710 && Y <= 773 && EsisteDevice(29))
			{	// Espansione num 52 (modulo 64-21, indirizzo 2 ) !! 
				Device = 2;
				ordDevice = 28;
				if (X >= 713 && X <= 729 && Y >= 748 && Y <= 771) Terminale = 0;
				if (X >= 733 && X <= 749 && Y >= 748 && Y <= 771) Terminale = 1;
				if (X >= 753 && X <= 769 && Y >= 748 && Y <= 771) Terminale = 2;
				if (X >= 773 && X <= 789 && Y >= 748 && Y <= 771) Terminale = 3;
				if (X >= 793 && X <= 809 && Y >= 748 && Y <= 771) Terminale = 4;
			}
			
			if(X >= 825 && X <= 925 && Y >= 710 && Y <= 773 && EsisteDevice(30))
			{	// Espansione num 53 (modulo 64-22, indirizzo 2 ) !! 
				Device = 2;
				ordDevice = 29;
				if (X >= 825 && X <= 841 && Y >= 748 && Y <= 771) Terminale = 0;
				if (X >= 845 && X <= 861 && Y >= 748 && Y <= 771) Terminale = 1;
				if (X >= 865 && X <= 881 && Y >= 748 && Y <= 771) Terminale = 2;
				if (X >= 885 && X <= 901 && Y >= 748 && Y <= 771) Terminale = 3;
				if (X >= 905 && X <= 921 && Y >= 748 && Y <= 771) Terminale = 4;
			}


			// Seventh grid row, box Y 850..913. In Y it overlaps the Device 1 boxes at 808..915,
			// but those end at X 367 while the grid starts at 377, so a point can fall in only one
			// of them.
			if(X >= 377 && X <= 477 && Y >= 850 && Y <= 913 && EsisteDevice(31))
			{	// Espansione num 54 (modulo 64-23, indirizzo 2 ) !! 

				Device = 2;
				ordDevice = 30;
				if (X >= 377 && X <= 393 && Y >= 888 && Y <= 911) Terminale = 0;
				if (X >= 397 && X <= 413 && Y >= 888 && Y <= 911) Terminale = 1;
				if (X >= 417 && X <= 433 && Y >= 888 && Y <= 911) Terminale = 2;
				if (X >= 437 && X <= 453 && Y >= 888 && Y <= 911) Terminale = 3;
				if (X >= 457 && X <= 473 && Y >= 888 && Y <= 911) Terminale = 4;
			}
			
			if(X >= 489 && X <= 589 && Y >= 850 && Y <= 913 && EsisteDevice(32))
			{	// Espansione num 55 (modulo 64-24, indirizzo 2 ) !! 
				Device = 2;
				ordDevice = 31;
				if (X >= 489 && X <= 505 && Y >= 888 && Y <= 911) Terminale = 0;
				if (X >= 509 && X <= 525 && Y >= 888 && Y <= 911) Terminale = 1;
				if (X >= 529 && X <= 545 && Y >= 888 && Y <= 911) Terminale = 2;
				if (X >= 549 && X <= 565 && Y >= 888 && Y <= 911) Terminale = 3;
				if (X >= 569 && X <= 585 && Y >= 888 && Y <= 911) Terminale = 4;
			}

			if(X >= 601 && X <= 701 && Y >= 850 && Y <= 913 && EsisteDevice(33))
			{	// Espansione num 56 (modulo 64-25, indirizzo 2 ) !!
				Device = 2;
				ordDevice = 32;
				if (X >= 601 && X <= 617 && Y >= 888 && Y <= 911) Terminale = 0;
				if (X >= 621 && X <= 637 && Y >= 888 && Y <= 911) Terminale = 1;
				if (X >= 641 && X <= 657 && Y >= 888 && Y <= 911) Terminale = 2;
				if (X >= 661 && X <= 677 && Y >= 888 && Y <= 911) Terminale = 3;
				if (X >= 681 && X <= 697 && Y >= 888 && Y <= 911) Terminale = 4;
			}
			
			// Fourth column of the seventh row. The terminal band 888..911 is 38 px below the box
			// top, as in the rows above.
			if(X >= 713 && X <= 813 && Y >= 850 && Y <= 913 && EsisteDevice(34))
			{	// Espansione num 57 (modulo 64-26, indirizzo 2 ) !! 
				Device = 2;
				ordDevice = 33;
				if (X >= 713 && X <= 729 && Y >= 888 && Y <= 911) Terminale = 0;
				if (X >= 733 && X <= 749 && Y >= 888 && Y <= 911) Terminale = 1;
				if (X >= 753 && X <= 769 && Y >= 888 && Y <= 911) Terminale = 2;
				if (X >= 773 && X <= 789 && Y >= 888 && Y <= 911) Terminale = 3;
				if (X >= 793 && X <= 809 && Y >= 888 && Y <= 911) Terminale = 4;
			}
			
			if(X >= 825 && X <= 925 && Y >= 850 && Y <= 913 && EsisteDevice(35))
			{	// Espansione num 58 (modulo 64-27, indirizzo 2 ) !!
				Device = 2;
				ordDevice = 34;
				if (X >= 825 && X <= 841 && Y >= 888 && Y <= 911) Terminale = 0;
				if (X >= 845 && X <= 861 && Y >= 888 && Y <= 911) Terminale = 1;
				if (X >= 865 && X <= 881 && Y >= 888 && Y <= 911) Terminale = 2;
				if (X >= 885 && X <= 901 && Y >= 888 && Y <= 911) Terminale = 3;
				if (X >= 905 && X <= 921 && Y >= 888 && Y <= 911) Terminale = 4;
			}
			
			
			
			
			

			// Last grid row: the box is Y 990..1053 and the band is 1028..1051. Below Y 1053 only
			// the left Device 1 column, which reaches 1157, can still be hit.
			if(X >= 377 && X <= 477 && Y >= 990 && Y <= 1053 && EsisteDevice(36))
			{	// Espansione num 59 (modulo 64-28, indirizzo 2 ) !!
				Device = 2;
				ordDevice = 35;
				if (X >= 377 && X <= 393 && Y >= 1028 && Y <= 1051) Terminale = 0;
				if (X >= 397 && X <= 413 && Y >= 1028 && Y <= 1051) Terminale = 1;
				if (X >= 417 && X <= 433 && Y >= 1028 && Y <= 1051) Terminale = 2;
				if (X >= 437 && X <= 453 && Y >= 1028 && Y <= 1051) Terminale = 3;
				if (X >= 457 && X <= 473 && Y >= 1028 && Y <= 1051) Terminale = 4;
			}

			if(X >= 489 && X <= 589 && Y >= 990 && Y <= 1053 && EsisteDevice(37))
			{	// Espansione num 60 (modulo 64-29, indirizzo 2 ) !!
				Device = 2;
				ordDevice = 36;
				if (X >= 489 && X <= 505 && Y >= 1028 && Y <= 1051) Terminale = 0;
				if (X >= 509 && X <= 525 && Y >= 1028 && Y <= 1051) Terminale = 1;
				if (X >= 529 && X <= 545 && Y >= 1028 && Y <= 1051) Terminale = 2;
				if (X >= 549 && X <= 565 && Y >= 1028 && Y <= 1051) Terminale = 3;
				if (X >= 569 && X <= 585 && Y >= 1028 && Y <= 1051) Terminale = 4;
			}
			
			// Third column of the last row, with terminals X 601..617 up to 681..697. The unit is
			// selectable only when EsisteDevice(38) is true.
			if(X >= 601 && X <= 701 && Y >= 990 && Y <= 1053 && EsisteDevice(38))
			{	// Espansione num 61 (modulo 64-30, indirizzo 2 ) !!
				Device = 2;
				ordDevice = 37;
				if (X >= 601 && X <= 617 && Y >= 1028 && Y <= 1051) Terminale = 0;
				if (X >= 621 && X <= 637 && Y >= 1028 && Y <= 1051) Terminale = 1;
				if (X >= 641 && X <= 657 && Y >= 1028 && Y <= 1051) Terminale = 2;
				if (X >= 661 && X <= 677 && Y >= 1028 && Y <= 1051) Terminale = 3;
				if (X >= 681 && X <= 697 && Y >= 1028 && Y <= 1051) Terminale = 4;
			}
			
			if(X >= 713 && X <= 813 && Y >= 990 && Y <= 1053 && EsisteDevice(39))
			{	// Espansione num 62 (modulo 64-31, indirizzo 2 ) !!
				Device = 2;
				ordDevice = 38;
				if (X >= 713 && X <= 729 && Y >= 1028 && Y <= 1051) Terminale = 0;
				if (X >= 733 && X <= 749 && Y >= 1028 && Y <= 1051) Terminale = 1;
				if (X >= 753 && X <= 769 && Y >= 1028 && Y <= 1051) Terminale = 2;
				if (X >= 773 && X <= 789 && Y >= 1028 && Y <= 1051) Terminale = 3;
				if (X >= 793 && X <= 809 && Y >= 1028 && Y <= 1051) Terminale = 4;
			}
			
			if(X >= 825 && X <= 925 && Y >= 990 && Y <= 1053 && EsisteDevice(MAX_NUM_EXPANDER))
			{	// Espansione num 63 (modulo 64-32, indirizzo 2 ) !! 
				Device = 2;
				ordDevice = 39;
				if (X >= 825 && X <= 841 && Y >= 1028 && Y <= 1051) Terminale = 0;
				if (X >= 845 && X <= 861 && Y >= 1028 && Y <= 1051) Terminale = 1;
				if (X >= 865 && X <= 881 && Y >= 1028 && Y <= 1051) Terminale = 2;
				if (X >= 885 && X <= 901 && Y >= 1028 && Y <= 1051) Terminale = 3;
				if (X >= 905 && X <= 921 && Y >= 1028 && Y <= 1051) Terminale = 4;
			}


			//
			//		C E N T R A L E     S E R I E    P C O 
			//
			//  Selezione centrale
			if (X >=  22 && X <= 355 && Y >= 4 && Y <= 110  && currimpianto.TipoCentrale == 1 && EsisteDevice(0))
			{	// selezionata centrale !!
				// Device 3 is the panel of the second model (TipoCentrale == 1). Its box X
				// 22..355, Y 4..110 does not intersect the expansion areas. It is checked last, so
				// it would win over any overlap added later.
				Device = 3;
				// There is a single panel, so ordDevice is 0 as it is for Device 0. The two panel
				// models differ only in Device, 0 or 3.
				ordDevice = 0;
				// board
				if (X >= 22 && X <= 104 && Y >= 6 && Y <= 22) Terminale = 11;
				// Terminals 11 to 14 are stacked vertically at X 22..104.
				if (X >= 22 && X <= 104 && Y >= 24 && Y <= 40) Terminale = 12;
				// Each stacked strip is 17 px tall, with gaps at Y 23, 41..43, 61..63 and 81..84.
				// A click in one of those gaps inside X 22..104 selects the panel and leaves
				// Terminale -1.
				if (X >= 22 && X <= 104 && Y >= 44 && Y <= 60) Terminale = 13;
				if (X >= 22 && X <= 104 && Y >= 64 && Y <= 80) Terminale = 14;
				// board: terminali
				if (X >= 85 && X <= 104 && Y >= 85 && Y <= 110) Terminale = 0;
				// The bottom-row terminals are 20 px wide on a 21 px pitch within Y 85..110.
				// Terminal 0 starts at X 85, inside the stacked strips' X range but below their
				// last band, which ends at Y 80, so the two groups cannot both match.
				if (X >= 106 && X <= 125 && Y >= 85 && Y <= 110) Terminale = 1;
				if (X >= 127 && X <= 146 && Y >= 85 && Y <= 110) Terminale = 2;
				if (X >= 148 && X <= 167 && Y >= 85 && Y <= 110) Terminale = 3;
				// Terminal 4 ends at X 188. The span X 189..206 lies before the single terminal at
				// 207..226, so a click there selects the panel with Terminale -1.
				if (X >= 169 && X <= 188 && Y >= 85 && Y <= 110) Terminale = 4;
				//  nodo: terminale singolo
				//
				//  nodo A
				//
				if (X >= 207 && X <= 226 && Y >= 85 && Y <= 110) Terminale = MAX_NUM_TTX;
				//
				//  nodo B
				//
				if (X >= 250 && X <= 269 && Y >= 85 && Y <= 110) Terminale = 5;
				// Terminals 5 to 9 use the same 20 px width and 21 px pitch starting from X 250.
				// For example, X 300, Y 100 gives Terminale 7 (292..311). X 354..355 at the right
				// end of the box has no terminal, and neither does X 227..249 between the two
				// groups.
				if (X >= 271 && X <= 290 && Y >= 85 && Y <= 110) Terminale = 6;
				if (X >= 292 && X <= 311 && Y >= 85 && Y <= 110) Terminale = 7;
				if (X >= 313 && X <= 332 && Y >= 85 && Y <= 110) Terminale = 8;
				if (X >= 334 && X <= 353 && Y >= 85 && Y <= 110) Terminale = 9;
			}
		}
	}
}
