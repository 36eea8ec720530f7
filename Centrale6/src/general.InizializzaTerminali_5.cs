/*
 * Fills the default programming tables: terminal descriptions and settings, user codes, keys,
 * macros and insertion modes. InizializzaTerminali chooses a terminal initializer from the first
 * three characters of the customer firmware string, and for "5.0" runs InizializzaTerminali_5.
 * That method first blanks the logical, physical and zone description arrays, then writes labels
 * built from strings looked up with StringheFunct.CercaStringa in datiglob.StringheGlobali plus
 * zero-padded counters. The other methods each loop over their own table up to a MAX_ constant,
 * resetting fields and giving each entry a numbered or indexed description. All tables are passed
 * by ref and changed in place, so arrays and their inner arrays must already be allocated at least
 * as long as the loops run.
 */
using System;
using myLib;
using globaldef;

namespace Centrale6
{
	/// <summary>
	/// Descrizione di riepilogo per general.
	/// </summary>
	public partial class general
	{
		/// <summary>
		/// Builds the version 5.0 defaults: label descriptions for logical terminals, physical
		/// terminals and zones, plus default settings for every logical terminal entry in term.
		/// Descriptions are written only when Cliente.Modello is 0 or 1. For any other model the
		/// clearing loops leave them as empty strings, while the term defaults are still applied.
		/// </summary>
		public static void InizializzaTerminali_5(ref t_prg_terminals[] term, ref t_descr_user descr, globaldatatype datiglob, globaldatatype.DatiAnagrafici Cliente)
		{
			// Clears twice MAX_NUM_TERMINALI_LOGICI entries, but the labelling loop below writes
			// only the first MAX_NUM_TERMINALI_LOGICI, so the upper half always stays empty;
			// descr.logici must be at least twice that long.
			for(int i=0;i<MAX_NUM_TERMINALI_LOGICI*2;i++)
			{
				descr.logici[i].descrizione="";
			}
			
			// Each index matches at most one range in the chain below. An index that matches none
			// keeps the empty string from the clearing loop; for logical terminals this includes
			// 765 to 974. Ranges beyond MAX_NUM_TERMINALI_LOGICI are simply never reached.
			for(int i=0;i<MAX_NUM_TERMINALI_LOGICI;i++)
			{
				// The model is tested for each index, so when it is not 0 or 1 the whole chain is
				// skipped for every index.
				switch(Cliente.Modello)
				{
					case 0:
					case 1:
						// The first SIZE_DATAMESS indices get string 9301 item 100, then "T" and
						// index+1 padded to two digits, e.g. i=4 gives "T05". From SIZE_DATAMESS
						// up to 509, entries are grouped in fives using item 101: with
						// n=i-SIZE_DATAMESS, n=13 gives group 13/5+1=3 and slot 13%5+1=4, i.e. "03
						// T04". Indices 510 to 569 form thirty hard-coded pairs labelled "01" to
						// "30" with slots T01 and T02, using item 102; e.g. 533 lies in 532..533
						// and gives "12 T02".
						if(i>=0 && i<general.SIZE_DATAMESS)//conv 5.0-->da 0 a 9
							descr.logici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,100,true)+" "+"T"+System.Convert.ToString(i+1).PadLeft(2,'0');//set
						else if(i>=SIZE_DATAMESS && i<510)//conv 5.0-->da 10 a 509
							descr.logici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,101,true)+" "+System.Convert.ToString((i-SIZE_DATAMESS)/5+1).PadLeft(2,'0')+" "+"T"+System.Convert.ToString((i-SIZE_DATAMESS)%5+1).PadLeft(2,'0');//set
						else if(i>=510 && i<512)//conv 5.0-->da 510 a 511
							descr.logici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"01 T"+System.Convert.ToString((i-510)+1).PadLeft(2,'0');//set
						else if(i>=512 && i<514)//conv 5.0-->da 512 a 513
							descr.logici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"02 T"+System.Convert.ToString((i-512)+1).PadLeft(2,'0');//set
						else if(i>=514 && i<516)//conv 5.0-->da 514 a 515
							descr.logici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"03 T"+System.Convert.ToString((i-514)+1).PadLeft(2,'0');//set
						else if(i>=516 && i<518)//conv 5.0-->da 516 a 517
							descr.logici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"04 T"+System.Convert.ToString((i-516)+1).PadLeft(2,'0');//set
						else if(i>=518 && i<520)//conv 5.0-->da 518 a 519
							descr.logici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"05 T"+System.Convert.ToString((i-518)+1).PadLeft(2,'0');//set
						else if(i>=520 && i<522)//conv 5.0-->da 520 a 521
							descr.logici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"06 T"+System.Convert.ToString((i-520)+1).PadLeft(2,'0');//set
						else if(i>=522 && i<524)//conv 5.0-->da 522 a 523
							descr.logici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"07 T"+System.Convert.ToString((i-522)+1).PadLeft(2,'0');//set
						else if(i>=524 && i<526)//conv 5.0-->da 524 a 525
							descr.logici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"08 T"+System.Convert.ToString((i-524)+1).PadLeft(2,'0');//set
						else if(i>=526 && i<528)//conv 5.0-->da 526 a 527
							descr.logici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"09 T"+System.Convert.ToString((i-526)+1).PadLeft(2,'0');//set
						else if(i>=528 && i<530)//conv 5.0-->da 528 a 529
							descr.logici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"10 T"+System.Convert.ToString((i-528)+1).PadLeft(2,'0');//set
						else if(i>=530 && i<532)//conv 5.0-->da 530 a 531
							descr.logici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"11 T"+System.Convert.ToString((i-530)+1).PadLeft(2,'0');//set
						else if(i>=532 && i<534)//conv 5.0-->da 532 a 533
							descr.logici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"12 T"+System.Convert.ToString((i-532)+1).PadLeft(2,'0');//set
						else if(i>=534 && i<536)//conv 5.0-->da 534 a 535
							descr.logici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"13 T"+System.Convert.ToString((i-534)+1).PadLeft(2,'0');//set
						else if(i>=536 && i<538)//conv 5.0-->da 536 a 537
							descr.logici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"14 T"+System.Convert.ToString((i-536)+1).PadLeft(2,'0');//set
						else if(i>=538 && i<540)//conv 5.0-->da 538 a 539
							descr.logici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"15 T"+System.Convert.ToString((i-538)+1).PadLeft(2,'0');//set
						else if(i>=540 && i<542)//conv 5.0-->da 540 a 541
							descr.logici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"16 T"+System.Convert.ToString((i-540)+1).PadLeft(2,'0');//set
						else if(i>=542 && i<544)//conv 5.0-->da 542 a 543
							descr.logici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"17 T"+System.Convert.ToString((i-542)+1).PadLeft(2,'0');//set
						else if(i>=544 && i<546)//conv 5.0-->da 544 a 545
							descr.logici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"18 T"+System.Convert.ToString((i-544)+1).PadLeft(2,'0');//set
						else if(i>=546 && i<548)//conv 5.0-->da 546 a 547
							descr.logici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"19 T"+System.Convert.ToString((i-546)+1).PadLeft(2,'0');//set
						else if(i>=548 && i<550)//conv 5.0-->da 548 a 549
							descr.logici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"20 T"+System.Convert.ToString((i-548)+1).PadLeft(2,'0');//set
						else if(i>=550 && i<552)//conv 5.0-->da 550 a 551
							descr.logici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"21 T"+System.Convert.ToString((i-550)+1).PadLeft(2,'0');//set
						else if(i>=552 && i<554)//conv 5.0-->da 552 a 553
							descr.logici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"22 T"+System.Convert.ToString((i-552)+1).PadLeft(2,'0');//set
						else if(i>=554 && i<556)//conv 5.0-->da 554 a 555
							descr.logici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"23 T"+System.Convert.ToString((i-554)+1).PadLeft(2,'0');//set
						else if(i>=556 && i<558)//conv 5.0-->da 556 a 557
							descr.logici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"24 T"+System.Convert.ToString((i-556)+1).PadLeft(2,'0');//set
						else if(i>=558 && i<560)//conv 5.0-->da 558 a 559
							descr.logici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"25 T"+System.Convert.ToString((i-558)+1).PadLeft(2,'0');//set
						else if(i>=560 && i<562)//conv 5.0-->da 560 a 561
							descr.logici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"26 T"+System.Convert.ToString((i-560)+1).PadLeft(2,'0');//set
						else if(i>=562 && i<564)//conv 5.0-->da 562 a 563
							descr.logici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"27 T"+System.Convert.ToString((i-562)+1).PadLeft(2,'0');//set
						else if(i>=564 && i<566)//conv 5.0-->da 564 a 565
							descr.logici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"28 T"+System.Convert.ToString((i-564)+1).PadLeft(2,'0');//set
						else if(i>=566 && i<568)//conv 5.0-->da 566 a 567
							descr.logici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"29 T"+System.Convert.ToString((i-566)+1).PadLeft(2,'0');//set
						else if(i>=568 && i<570)//conv 5.0-->da 568 a 569
							descr.logici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"30 T"+System.Convert.ToString((i-568)+1).PadLeft(2,'0');//set
						else if(i>=570 && i<585)//conv 5.X-->da 570 a 584
							descr.logici[i].descrizione=StringheFunct.CercaStringa(30190,datiglob.StringheGlobali,102,true)+" "+System.Convert.ToString((i-570)+1).PadLeft(2,'0');//set
						else if(i>=585 && i<705)//conv 5.0-->da 585-->704
							descr.logici[i].descrizione=StringheFunct.CercaStringa(30080,datiglob.StringheGlobali,117,true)+" "+System.Convert.ToString((i-585)/4+1).PadLeft(2,'0')+" "+"T"+System.Convert.ToString((i-585)%4+1).PadLeft(2,'0');//set
						else if(i>=705 && i<765)//conv 5.0-->da 705 a 764
							descr.logici[i].descrizione=StringheFunct.CercaStringa(9177,datiglob.StringheGlobali,0,true)+" "+System.Convert.ToString((i-705)+1).PadLeft(2,'0')+" "+"T01";//set
						else if(i>=975 && i<985)//conv 5.X-->da 975 a 984
							descr.logici[i].descrizione=StringheFunct.CercaStringa(30190,datiglob.StringheGlobali,100,true)+" "+System.Convert.ToString((i-975)+1).PadLeft(2,'0');//set
						else if(i>=985 && i<1005)//conv 5.X-->da 985 a 1004
							descr.logici[i].descrizione=StringheFunct.CercaStringa(30089,datiglob.StringheGlobali,0,true)+" "+System.Convert.ToString((i-985)+1).PadLeft(2,'0');
						else if(i>=1005 && i<1205)//conv 5.X-->da 1005 a 1204
							descr.logici[i].descrizione=StringheFunct.CercaStringa(30192,datiglob.StringheGlobali,186,true)+" "+System.Convert.ToString((i-1005)+1).PadLeft(2,'0');
						else if(i>=1205 && i<1455)//1205-->1454
							descr.logici[i].descrizione="";
						else if(i>=1455 && i<1505)//1455 --> 1504
							descr.logici[i].descrizione=StringheFunct.CercaStringa(30192,datiglob.StringheGlobali,185,true)+" "+System.Convert.ToString((i-1455)+1).PadLeft(2,'0');
					
						// Beyond 569 the chain just ended labels these ranges. 570 to 584 are
						// numbered 01 to 15. 585 to 704 are grouped in fours, e.g. 590 gives
						// 5/4+1=2 and 5%4+1=2, "02 T02". 705 to 764 are numbered with fixed slot
						// T01. 975 to 1004 and 1005 to 1204 are numbered from 01, and 1205 to 1454
						// are set empty. 1455 to 1504 are numbered 01 to 50. PadLeft(2,'0') only
						// pads, so from i=1104 the 1005 range prints "100" and up.
						break;

					// Other models get no generated description for this index.
					default:
						break;
				}
			}
			
			// Physical descriptions are cleared in their own loop because their count is bounded
			// by MAX_NUM_TERMINALI_FISICI rather than the logical constant.
			for(int i=0; i<general.MAX_NUM_TERMINALI_FISICI;i++)
			{
				descr.fisici[i].descrizione="";
			}
			
			for(int i=0;i<general.MAX_NUM_TERMINALI_FISICI;i++)
			{
				switch(Cliente.Modello)
				{
					case 0:
					case 1:
						// Uses the same ranges and formats as the logical chain, plus 955 to 974,
						// which the logical chain lacks. That range uses string 30129 item 100 in
						// pairs, e.g. 958 gives 3/2+1=2 and 3%2+1=2, "02 T02".
						if(i>=0 && i<SIZE_DATAMESS)//conv 5.0-->da 0 a 9
							descr.fisici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,100,true)+" "+"T"+System.Convert.ToString(i+1).PadLeft(2,'0');//set
						else if(i>=SIZE_DATAMESS && i<510)//conv 5.0-->da 10 a 509
							descr.fisici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,101,true)+" "+System.Convert.ToString((i-SIZE_DATAMESS)/5+1).PadLeft(2,'0')+" "+"T"+System.Convert.ToString((i-SIZE_DATAMESS)%5+1).PadLeft(2,'0');//set
						else if(i>=510 && i<512)//conv 5.0-->da 510 a 511
							descr.fisici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"01 T"+System.Convert.ToString((i-510)+1).PadLeft(2,'0');//set
						else if(i>=512 && i<514)//conv 5.0-->da 512 a 513
							descr.fisici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"02 T"+System.Convert.ToString((i-512)+1).PadLeft(2,'0');//set
						else if(i>=514 && i<516)//conv 5.0-->da 514 a 515
							descr.fisici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"03 T"+System.Convert.ToString((i-514)+1).PadLeft(2,'0');//set
						else if(i>=516 && i<518)//conv 5.0-->da 516 a 517
							descr.fisici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"04 T"+System.Convert.ToString((i-516)+1).PadLeft(2,'0');//set
						else if(i>=518 && i<520)//conv 5.0-->da 518 a 519
							descr.fisici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"05 T"+System.Convert.ToString((i-518)+1).PadLeft(2,'0');//set
						else if(i>=520 && i<522)//conv 5.0-->da 520 a 521
							descr.fisici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"06 T"+System.Convert.ToString((i-520)+1).PadLeft(2,'0');//set
						else if(i>=522 && i<524)//conv 5.0-->da 522 a 523
							descr.fisici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"07 T"+System.Convert.ToString((i-522)+1).PadLeft(2,'0');//set
						else if(i>=524 && i<526)//conv 5.0-->da 524 a 525
							descr.fisici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"08 T"+System.Convert.ToString((i-524)+1).PadLeft(2,'0');//set
						else if(i>=526 && i<528)//conv 5.0-->da 526 a 527
							descr.fisici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"09 T"+System.Convert.ToString((i-526)+1).PadLeft(2,'0');//set
						else if(i>=528 && i<530)//conv 5.0-->da 528 a 529
							descr.fisici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"10 T"+System.Convert.ToString((i-528)+1).PadLeft(2,'0');//set
						else if(i>=530 && i<532)//conv 5.0-->da 530 a 531
							descr.fisici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"11 T"+System.Convert.ToString((i-530)+1).PadLeft(2,'0');//set
						else if(i>=532 && i<534)//conv 5.0-->da 532 a 533
							descr.fisici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"12 T"+System.Convert.ToString((i-532)+1).PadLeft(2,'0');//set
						else if(i>=534 && i<536)//conv 5.0-->da 534 a 535
							descr.fisici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"13 T"+System.Convert.ToString((i-534)+1).PadLeft(2,'0');//set
						else if(i>=536 && i<538)//conv 5.0-->da 536 a 537
							descr.fisici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"14 T"+System.Convert.ToString((i-536)+1).PadLeft(2,'0');//set
						else if(i>=538 && i<540)//conv 5.0-->da 538 a 539
							descr.fisici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"15 T"+System.Convert.ToString((i-538)+1).PadLeft(2,'0');//set
						else if(i>=540 && i<542)//conv 5.0-->da 540 a 541
							descr.fisici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"16 T"+System.Convert.ToString((i-540)+1).PadLeft(2,'0');//set
						else if(i>=542 && i<544)//conv 5.0-->da 542 a 543
							descr.fisici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"17 T"+System.Convert.ToString((i-542)+1).PadLeft(2,'0');//set
						else if(i>=544 && i<546)//conv 5.0-->da 544 a 545
							descr.fisici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"18 T"+System.Convert.ToString((i-544)+1).PadLeft(2,'0');//set
						else if(i>=546 && i<548)//conv 5.0-->da 546 a 547
							descr.fisici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"19 T"+System.Convert.ToString((i-546)+1).PadLeft(2,'0');//set
						else if(i>=548 && i<550)//conv 5.0-->da 548 a 549
							descr.fisici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"20 T"+System.Convert.ToString((i-548)+1).PadLeft(2,'0');//set
						else if(i>=550 && i<552)//conv 5.0-->da 550 a 551
							descr.fisici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"21 T"+System.Convert.ToString((i-550)+1).PadLeft(2,'0');//set
						else if(i>=552 && i<554)//conv 5.0-->da 552 a 553
							descr.fisici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"22 T"+System.Convert.ToString((i-552)+1).PadLeft(2,'0');//set
						else if(i>=554 && i<556)//conv 5.0-->da 554 a 555
							descr.fisici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"23 T"+System.Convert.ToString((i-554)+1).PadLeft(2,'0');//set
						else if(i>=556 && i<558)//conv 5.0-->da 556 a 557
							descr.fisici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"24 T"+System.Convert.ToString((i-556)+1).PadLeft(2,'0');//set
						else if(i>=558 && i<560)//conv 5.0-->da 558 a 559
							descr.fisici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"25 T"+System.Convert.ToString((i-558)+1).PadLeft(2,'0');//set
						else if(i>=560 && i<562)//conv 5.0-->da 560 a 561
							descr.fisici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"26 T"+System.Convert.ToString((i-560)+1).PadLeft(2,'0');//set
						else if(i>=562 && i<564)//conv 5.0-->da 562 a 563
							descr.fisici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"27 T"+System.Convert.ToString((i-562)+1).PadLeft(2,'0');//set
						else if(i>=564 && i<566)//conv 5.0-->da 564 a 565
							descr.fisici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"28 T"+System.Convert.ToString((i-564)+1).PadLeft(2,'0');//set
						else if(i>=566 && i<568)//conv 5.0-->da 566 a 567
							descr.fisici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"29 T"+System.Convert.ToString((i-566)+1).PadLeft(2,'0');//set
						else if(i>=568 && i<570)//conv 5.0-->da 568 a 569
							descr.fisici[i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true)+" "+"30 T"+System.Convert.ToString((i-568)+1).PadLeft(2,'0');//set
						else if(i>=570 && i<585)//conv 5.X-->da 570 a 584
							descr.fisici[i].descrizione=StringheFunct.CercaStringa(30190,datiglob.StringheGlobali,102,true)+" "+System.Convert.ToString((i-570)+1).PadLeft(2,'0');//set
						else if(i>=585 && i<705)//conv 5.0-->da 585-->704
							descr.fisici[i].descrizione=StringheFunct.CercaStringa(30080,datiglob.StringheGlobali,117,true)+" "+System.Convert.ToString((i-585)/4+1).PadLeft(2,'0')+" "+"T"+System.Convert.ToString((i-585)%4+1).PadLeft(2,'0');//set
						else if(i>=705 && i<765)//conv 5.0-->da 705 a 764
							descr.fisici[i].descrizione=StringheFunct.CercaStringa(9177,datiglob.StringheGlobali,0,true)+" "+System.Convert.ToString((i-705)+1).PadLeft(2,'0')+" "+"T01";//set
						else if(i>=955 && i<975)//conv 5.X-->da 955 a 974
							descr.fisici[i].descrizione=StringheFunct.CercaStringa(30129,datiglob.StringheGlobali,100,true)+" "+System.Convert.ToString((i-955)/2+1).PadLeft(2,'0')+" "+"T"+System.Convert.ToString((i-955)%2+1).PadLeft(2,'0');
						else if(i>=975 && i<985)//conv 5.X-->da 975 a 984
							descr.fisici[i].descrizione=StringheFunct.CercaStringa(30190,datiglob.StringheGlobali,100,true)+" "+System.Convert.ToString((i-975)+1).PadLeft(2,'0');//set
						else if(i>=985 && i<1005)//conv 5.X-->da 985 a 1004
							descr.fisici[i].descrizione=StringheFunct.CercaStringa(30089,datiglob.StringheGlobali,0,true)+" "+System.Convert.ToString((i-985)+1).PadLeft(2,'0');//set
						else if(i>=1005 && i<1205)//conv 5.X-->da 1005 a 1204
							descr.fisici[i].descrizione=StringheFunct.CercaStringa(30192,datiglob.StringheGlobali,186,true)+" "+System.Convert.ToString((i-1005)+1).PadLeft(2,'0');//set
						else if(i>=1205 && i<1455)//1205-->1454
							descr.fisici[i].descrizione="";//set
						else if(i>=1455 && i<1505)//1455 --> 1504
							descr.fisici[i].descrizione=StringheFunct.CercaStringa(30192,datiglob.StringheGlobali,185,true)+" "+System.Convert.ToString((i-1455)+1).PadLeft(2,'0');//set
						break;

					default:
						break;
				}
			}
			
			// Runs for every model, so terminal defaults are applied even when no description was
			// written; it also blanks descr.zone before the next loop relabels it.
			for(ushort i=0;i<general.MAX_NUM_TERMINALI_LOGICI;i++)
			{	
				descr.zone[i].descrizione="";
				// Writes fixed default values into soglie[0] to soglie[4], so each soglie array
				// must hold at least five elements.
				term[i].soglie[0]=16;
				term[i].soglie[1]=56;
				term[i].soglie[2]=91;
				term[i].soglie[3]=125;
				term[i].soglie[4]=180;
				// bilanciamento defaults to 3, while the three level fields, tempo_mono and the
				// output option bits all start at zero.
				term[i].bilanciamento=3;
				term[i].livelli_1=0;
				term[i].livelli_2=0;
				term[i].livelli_3=0;
				term[i].tempo_mono=0;
				term[i].opt_out.opzioni=0;
				// tipo_term defaults to 4; the next loop sets the same value again for each index.
				term[i].tipo_term=4;
				// Each terminal starts marked as not present, whatever model or descriptions
				// apply.
				term[i].presente=false;
			}
			
			// Zone labels use only two ranges. Unlike the logical chain, indices from 510 up to
			// MAX_NUM_TERMINALI_LOGICI keep the groups-of-five format instead of the paired
			// labels. The ushort index is promoted to int in the arithmetic, so i-SIZE_DATAMESS is
			// never computed in 16 bits.
			for(ushort i=0;i<general.MAX_NUM_TERMINALI_LOGICI;i++)
			{
				switch(Cliente.Modello)
				{
					case 0:
					case 1:
						if(i>=0 && i<SIZE_DATAMESS)//conv 5.0-->da 0 a 9
							descr.zone[(int)i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,100,true)+" "+"T"+System.Convert.ToString(i+1).PadLeft(2,'0');//set
						else if(i>=SIZE_DATAMESS && i<MAX_NUM_TERMINALI_LOGICI)//conv 5.0-->da 10 a 509
							descr.zone[(int)i].descrizione=StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,101,true)+" "+System.Convert.ToString((i-SIZE_DATAMESS)/5+1).PadLeft(2,'0')+" "+"T"+System.Convert.ToString((i-SIZE_DATAMESS)%5+1).PadLeft(2,'0');//set
						break;

					default:
						break;
				}
				// Set for each index whatever the model, so tipo_term is 4 for all logical
				// terminals when the method returns.
				term[i].tipo_term=4;
			}
		}

		/// <summary>
		/// Dispatches on the firmware prefix: "4.0" runs InizializzaTerminali_4 and "5.0" runs
		/// InizializzaTerminali_5, each with the same ref arguments.
		/// </summary>
		public static void InizializzaTerminali(ref t_prg_terminals[] term, ref t_descr_user descr, globaldatatype datiglob, globaldatatype.DatiAnagrafici Cliente)
		{
			// Substring(0,3) throws ArgumentOutOfRangeException when Firmware is shorter than
			// three characters. A value such as "5.0.2" yields "5.0".
			string parte=Cliente.Firmware.Substring(0,3);
			switch(parte)
			{
				case "4.0":
					InizializzaTerminali_4(ref term, ref descr, datiglob, Cliente);
					break;
				case "5.0":
					InizializzaTerminali_5(ref term, ref descr, datiglob, Cliente);
					break;
				// Any other prefix, e.g. "5.1", leaves term and descr exactly as they were passed
				// in.
				default:
					break;
			}
		}
    
         
		/// <summary>
		/// Resets MAX_NUM_CODICI code entries. Each description is string 9046, a space and the
		/// unpadded 1-based index, e.g. i=11 gives "... 12". Areas, menu_abilitati, every function
		/// and generic key, options, timer, PIN and output masks are zeroed or emptied.
		/// </summary>
		public static void InizializzaCodici(ref t_prg_codici[] codici, ref t_descr_user descr, globaldatatype datiglob)
		{
			for(ushort i=0; i<general.MAX_NUM_CODICI;i++)
			{
				descr.codici[i].descrizione=StringheFunct.CercaStringa(9046,datiglob.StringheGlobali,0,true)+ " " + System.Convert.ToString(i+1);
				codici[i].aree = 0;
				codici[i].menu_abilitati = 0;
    			// The inner arrays tasti_funzione, tasti_generici and out_enable are only written
    			// into. Each must already exist with at least MAX_TASTI_FUNZIONE,
    			// MAX_TASTI_GENERICI and MAX_NUM_MASK_USCITE elements.
    			for(byte j=0; j<general.MAX_TASTI_FUNZIONE; j++)
				{
					codici[i].tasti_funzione[j].parametro = 0;
					codici[i].tasti_funzione[j].tipo = 0;
				}

				for(byte j=0; j<general.MAX_TASTI_GENERICI; j++)
				{
					codici[i].tasti_generici[j].parametro = 0;
					codici[i].tasti_generici[j].tipo = 0;
				}
				codici[i].opzioni.byte_opzioni = 0;
				codici[i].timer = 0;
				// The PIN becomes the empty string rather than null.
				codici[i].pin = "";
				for(byte j=0; j<general.MAX_NUM_MASK_USCITE; j++)
					codici[i].out_enable[j] = 0;

			}
		}
    
		/// <summary>
		/// Resets MAX_NUM_CHIAVI key entries in place, naming each with string 9042, a space and
		/// the unpadded 1-based index, e.g. i=0 gives "... 1".
		/// </summary>
		public static void InizializzaChiavi(ref t_prg_chiavi[] chiavi, ref t_descr_user descr, globaldatatype datiglob)
		{
			for(ushort i=0; i<MAX_NUM_CHIAVI; i++)
			{
				descr.chiavi[i].descrizione=StringheFunct.CercaStringa(9042,datiglob.StringheGlobali,0,true)+ " " + System.Convert.ToString(i+1);
				// Each key starts disabled with no areas, zero timer and options. All four macro
				// slots (macro_chiave and macro_chiave1 to macro_chiave3) get type and parameter
				// 0.
				chiavi[i].abilitato = false;
				chiavi[i].aree = 0;
				chiavi[i].macro_chiave.tipo = 0;
				chiavi[i].macro_chiave.parametro = 0;
				chiavi[i].timer = 0;
				chiavi[i].opzioni.byte_opzioni = 0;
				chiavi[i].macro_chiave1.tipo = 0;
				chiavi[i].macro_chiave1.parametro = 0;
				chiavi[i].macro_chiave2.tipo = 0;
				chiavi[i].macro_chiave2.parametro = 0;
				chiavi[i].macro_chiave3.tipo = 0;
				chiavi[i].macro_chiave3.parametro = 0;
			}
		}
    
		/// <summary>
		/// Sets a description and an icon for each of the MAX_NUM_MACRO macros. Description choice
		/// depends on the index and, for two indices, on Cliente's firmware.
		/// </summary>
		public static void InizializzaMacro(ref t_macro[] macro, ref t_descr_user descr, globaldatatype datiglob, string Firmware, globaldatatype.DatiAnagrafici Cliente)
		{
			for(byte i=0; i<MAX_NUM_MACRO; i++)
			{
				// Indices 7 and 22 get string 30084 items 100 and 101 only when
				// myLib.general.FirmwareMaggioreDi(Cliente,"3.0") returns true; otherwise they
				// fall to the last branch. Indices 15 and 16 get strings 9893 and 9412 for any
				// firmware. All others use string 9041 item 100+i, so i=7 with the check false
				// gives item 107.
				if(i==7 && myLib.general.FirmwareMaggioreDi(Cliente,"3.0"))//conv 5.0-->4.0
					descr.macro[i].descrizione=StringheFunct.CercaStringa(30084,datiglob.StringheGlobali,100,true);//set
				else if(i==15)//conv 5.0-->15
					descr.macro[i].descrizione=StringheFunct.CercaStringa(9893,datiglob.StringheGlobali,0,true);//set
				else if(i==16)//conv 5.0-->16
					descr.macro[i].descrizione=StringheFunct.CercaStringa(9412,datiglob.StringheGlobali,0,true);//set
				else if(i==22 && myLib.general.FirmwareMaggioreDi(Cliente,"3.0"))//conv 5.0-->22
					descr.macro[i].descrizione=StringheFunct.CercaStringa(30084,datiglob.StringheGlobali,101,true);//set
				else
					descr.macro[i].descrizione=StringheFunct.CercaStringa(9041,datiglob.StringheGlobali,100+i,true);//set
				// The icon number equals the macro index, e.g. macro 5 gets icon 5.
				macro[i].icona=i;
			}
		}

		/// <summary>
		/// Resets MAX_NUM_MODI_INS insertion-mode entries in place, each with a numbered
		/// description, icon and uscita 0, and a cleared modo array.
		/// </summary>
		public static void InizializzaModiInserimento(ref t_prg_mod_ins[] mod_ins, ref t_descr_user descr, globaldatatype datiglob) 
		{
			for(byte i=0; i<MAX_NUM_MODI_INS; i++)
			{
				// The description is string 9039, a space and the 1-based index, e.g. i=2 gives
				// "... 3".
				descr.modins[i].descrizione=StringheFunct.CercaStringa(9039,datiglob.StringheGlobali,0,true) + " " + (i+1).ToString();
				mod_ins[i].icona = 0;
				mod_ins[i].uscita = 0;
				// Clears MAX_NUM_PARTIZIONI/2+1 entries of modo using integer division, e.g. 16
				// partitions give 9 entries and 15 give 8; modo must be at least that long.
				for(byte j=0; j<(MAX_NUM_PARTIZIONI/2+1); j++)
				{
					mod_ins[i].modo[j] = 0;
				}
			}
		}
	}

}
