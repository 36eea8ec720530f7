/*
 * Fills the parameters of a Crystal Reports document and its named subreports with display text.
 * Captions are looked up through myLib.StringheFunct.CercaStringa in _DatiGlobali.StringheGlobali,
 * and area, phone and keypad names are read from _Tag_Ram.Descrizioni. For each subreport that
 * shows area names, a switch on _Cliente.Modello decides how many names exist and whether two of
 * them share one column, and it blanks the slots the model lacks. The work is a single method with
 * no loops. It reads the form's state by fixed index, so that state must be loaded before the
 * call.
 */
using System;
using System.IO;

namespace Centrale5
{
	public partial class Living_Stampe_ALL : System.Windows.Forms.Form
	{
		/************ VALORIZZATORE REPORT ***********************/

		private void ValorizzaParametri(ref CrystalDecisions.CrystalReports.Engine.ReportDocument myReport)
		{
			// Fills every parameter of the main report and its subreports with translated captions
			// and with the area, phone and keypad descriptions read from _Tag_Ram. The third
			// argument of each call names the subreport that owns the parameter. The same ParN
			// name is reused in many subreports, so a call only affects the subreport it names.
			// myReport is passed by ref but is never reassigned here; only its parameter values
			// change.
			myReport.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(9371, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Tastiere");
			// Par1 and Par2 use the same first key, 9337, with third arguments 111 and 112. The
			// readers subreport uses 9337 with 118, and the phones subreport uses it with 100 to
			// 117. A change to the strings behind that key therefore shows up in three subreports.
			// Every CercaStringa call in this method passes true as its last argument.
			myReport.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 111, true), "Centrale5_Tastiere");
			// Only the third argument tells Par2 apart from Par1. If the two values were swapped,
			// the two captions would trade places in the keypad layout with no other effect,
			// because each call writes a single parameter by name.
			myReport.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 112, true), "Centrale5_Tastiere");
			// Par3 takes its text from a separate key with 0 as the third argument. That 0 pattern
			// is the most common form of lookup in this method; the keyed sub-entries use values
			// of 100 and up.
			myReport.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(9487, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Tastiere");
			// Par5 gets an empty string and no lookup, so the keypad subreport shows nothing there
			// whatever language table is loaded. The empty string still gives the parameter a
			// value, which is the way this method fills every slot that has nothing to show.
			myReport.SetParameterValue("Par5", "", "Centrale5_Tastiere");
			// Par26 to Par28 are set here, between Par5 and Par4. They are not in key order: Par26
			// reads 9565, Par27 reads 9564 and Par28 reads 9566. Keep each key with its parameter
			// when you edit, or the captions will move to other columns.
			myReport.SetParameterValue("Par26", myLib.StringheFunct.CercaStringa(9565, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Tastiere");
			// Par27 and Par26 use keys that differ by one in the reverse direction. Sorting these
			// calls by key would swap which caption each column shows.
			myReport.SetParameterValue("Par27", myLib.StringheFunct.CercaStringa(9564, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Tastiere");
			// Par28 is the last of the three captions placed between Par5 and Par4. The switch
			// below writes only Par6 to Par20 and Par30 to Par44, so nothing later in this
			// subreport overwrites Par26 to Par29.
			myReport.SetParameterValue("Par28", myLib.StringheFunct.CercaStringa(9566, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Tastiere");
			// Par4 is set after Par26 to Par28. The late position is harmless, because the report
			// looks up parameters by name and not by the order of the calls.
			myReport.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(9389, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Tastiere");
			// Par29 is the last keypad caption set before the area switch. Par21 to Par25 and
			// Par45 to Par48 come after the switch, so the keypad captions sit on both sides of
			// it.
			myReport.SetParameterValue("Par29", myLib.StringheFunct.CercaStringa(9816, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Tastiere");

			// The area arrays are read by fixed index, so aree must hold at least as many entries
			// as the model uses. CENTRALE_896 reads 0..9, CENTRALE_10120 reads 0..19, and
			// CENTRALE_30 and CENTRALE_30CP read 0..29. No default branch exists, so any other
			// model sets none of Par6-Par20 or Par30-Par44 in this subreport.
			switch (_Cliente.Modello)
			{
				// 10 areas: slots Par16-Par20 and Par30-Par44 are set to empty text so the report
				// shows blank columns instead of missing values.
				case (int)Costanti.TipiCentrale.CENTRALE_896:
					// For this subreport the area slot is Par(6+i) for aree[i] when i is 0 to 14.
					// For example, aree[9] lands in Par15. From aree[15] on the slot is Par(15+i),
					// so aree[15] goes to Par30 and aree[29] goes to Par44.
					myReport.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[0].descrizione, "Centrale5_Tastiere"); // Area1
					// Each line reads only the descrizione member of an aree element and passes it
					// unchanged. No trimming or formatting is done here, so the report shows the
					// text exactly as it is stored in _Tag_Ram.
					myReport.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[1].descrizione, "Centrale5_Tastiere"); // Area2
					myReport.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[2].descrizione, "Centrale5_Tastiere"); // Area3
					myReport.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[3].descrizione, "Centrale5_Tastiere"); // Area4
					myReport.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[4].descrizione, "Centrale5_Tastiere"); // Area5
					myReport.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[5].descrizione, "Centrale5_Tastiere"); // Area6
					myReport.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[6].descrizione, "Centrale5_Tastiere"); // Area7
					myReport.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[7].descrizione, "Centrale5_Tastiere"); // Area8
					myReport.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[8].descrizione, "Centrale5_Tastiere"); // Area9
					// aree[9] is the highest index this branch reads. A 10-entry aree is therefore
					// enough for CENTRALE_896 in this subreport. An index past the end of aree
					// throws, and then none of the later calls in the method run.
					myReport.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[9].descrizione, "Centrale5_Tastiere"); // Area10
					// Par16-Par20 and then Par30-Par44 are the area slots 11-30; Par21-Par29 hold
					// captions and are set outside the switch.
					myReport.SetParameterValue("Par16", "", "Centrale5_Tastiere");
					// These blanks overwrite nothing set earlier, because Par16 to Par20 and Par30
					// to Par44 are written only inside this switch in the keypad subreport.
					myReport.SetParameterValue("Par17", "", "Centrale5_Tastiere");
					myReport.SetParameterValue("Par18", "", "Centrale5_Tastiere");
					myReport.SetParameterValue("Par19", "", "Centrale5_Tastiere");
					myReport.SetParameterValue("Par20", "", "Centrale5_Tastiere");
					// The blank run goes from Par20 straight to Par30. Par26 to Par29 hold
					// captions set before the switch, so writing a blank to any of them here would
					// wipe those captions. Par21 to Par25 are set after the switch and would
					// override a value written here.
					myReport.SetParameterValue("Par30", "", "Centrale5_Tastiere");
					myReport.SetParameterValue("Par31", "", "Centrale5_Tastiere");
					myReport.SetParameterValue("Par32", "", "Centrale5_Tastiere");
					myReport.SetParameterValue("Par33", "", "Centrale5_Tastiere");
					// Each of Par30 to Par44 stands for one area past the fifteenth: the area
					// number is the parameter number minus 14. For example, Par34 is area 20 and
					// Par44 is area 30.
					myReport.SetParameterValue("Par34", "", "Centrale5_Tastiere");
					myReport.SetParameterValue("Par35", "", "Centrale5_Tastiere");
					myReport.SetParameterValue("Par36", "", "Centrale5_Tastiere");
					myReport.SetParameterValue("Par37", "", "Centrale5_Tastiere");
					myReport.SetParameterValue("Par38", "", "Centrale5_Tastiere");
					myReport.SetParameterValue("Par39", "", "Centrale5_Tastiere");
					myReport.SetParameterValue("Par40", "", "Centrale5_Tastiere");
					myReport.SetParameterValue("Par41", "", "Centrale5_Tastiere");
					myReport.SetParameterValue("Par42", "", "Centrale5_Tastiere");
					myReport.SetParameterValue("Par43", "", "Centrale5_Tastiere");
					myReport.SetParameterValue("Par44", "", "Centrale5_Tastiere");
					// C# does not allow fall-through out of a non-empty case. CENTRALE_30 and
					// CENTRALE_30CP therefore each carry their own copy of the mapping, and a
					// change to the 30-area mapping has to be made in both bodies.
					break;
				// 20 areas fill slots up to Par34; Par35-Par44 (areas 21-30) stay blank.
				case (int)Costanti.TipiCentrale.CENTRALE_10120:
					// aree[0] to aree[9] use the same slots as in the 10-area branch. The
					// difference is that aree[10] to aree[19] are real values here, up to Par34
					// for aree[19].
					myReport.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[0].descrizione, "Centrale5_Tastiere"); // Area1
					myReport.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[1].descrizione, "Centrale5_Tastiere"); // Area2
					myReport.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[2].descrizione, "Centrale5_Tastiere"); // Area3
					myReport.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[3].descrizione, "Centrale5_Tastiere"); // Area4
					myReport.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[4].descrizione, "Centrale5_Tastiere"); // Area5
					myReport.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[5].descrizione, "Centrale5_Tastiere"); // Area6
					myReport.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[6].descrizione, "Centrale5_Tastiere"); // Area7
					myReport.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[7].descrizione, "Centrale5_Tastiere"); // Area8
					myReport.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[8].descrizione, "Centrale5_Tastiere"); // Area9
					myReport.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[9].descrizione, "Centrale5_Tastiere"); // Area10
					// From aree[10] on, this branch fills the slots that the 10-area branch left
					// blank, first Par16 to Par20 and then Par30 to Par34.
					myReport.SetParameterValue("Par16", _Tag_Ram.Descrizioni.aree[10].descrizione, "Centrale5_Tastiere"); // Area11
					myReport.SetParameterValue("Par17", _Tag_Ram.Descrizioni.aree[11].descrizione, "Centrale5_Tastiere"); // Area12
					myReport.SetParameterValue("Par18", _Tag_Ram.Descrizioni.aree[12].descrizione, "Centrale5_Tastiere"); // Area13
					myReport.SetParameterValue("Par19", _Tag_Ram.Descrizioni.aree[13].descrizione, "Centrale5_Tastiere"); // Area14
					myReport.SetParameterValue("Par20", _Tag_Ram.Descrizioni.aree[14].descrizione, "Centrale5_Tastiere"); // Area15
					// aree[15] jumps over Par21 to Par29 and lands in Par30. From here on the slot
					// number is the index plus 15, so aree[19] goes to Par34.
					myReport.SetParameterValue("Par30", _Tag_Ram.Descrizioni.aree[15].descrizione, "Centrale5_Tastiere"); // Area16
					myReport.SetParameterValue("Par31", _Tag_Ram.Descrizioni.aree[16].descrizione, "Centrale5_Tastiere"); // Area17
					myReport.SetParameterValue("Par32", _Tag_Ram.Descrizioni.aree[17].descrizione, "Centrale5_Tastiere"); // Area18
					myReport.SetParameterValue("Par33", _Tag_Ram.Descrizioni.aree[18].descrizione, "Centrale5_Tastiere"); // Area19
					// aree[19] is the highest index this branch reads, so CENTRALE_10120 needs at
					// least 20 entries in aree.
					myReport.SetParameterValue("Par34", _Tag_Ram.Descrizioni.aree[19].descrizione, "Centrale5_Tastiere"); // Area20
					// The blanks start right after the last real slot, Par34. With the reads
					// above, each area slot Par6 to Par20 and Par30 to Par44 gets exactly one
					// value in this branch.
					myReport.SetParameterValue("Par35", "", "Centrale5_Tastiere");
					myReport.SetParameterValue("Par36", "", "Centrale5_Tastiere");
					myReport.SetParameterValue("Par37", "", "Centrale5_Tastiere");
					myReport.SetParameterValue("Par38", "", "Centrale5_Tastiere");
					myReport.SetParameterValue("Par39", "", "Centrale5_Tastiere");
					myReport.SetParameterValue("Par40", "", "Centrale5_Tastiere");
					myReport.SetParameterValue("Par41", "", "Centrale5_Tastiere");
					myReport.SetParameterValue("Par42", "", "Centrale5_Tastiere");
					myReport.SetParameterValue("Par43", "", "Centrale5_Tastiere");
					myReport.SetParameterValue("Par44", "", "Centrale5_Tastiere");
					// After this break the captions after the switch still run. They touch Par21
					// to Par25 and Par45 to Par48, none of which the switch writes.
					break;
				// CENTRALE_30 and CENTRALE_30CP fill all 30 slots with the same mapping.
				case (int)Costanti.TipiCentrale.CENTRALE_30:
					// There are no blank slots here. aree[0] to aree[29] cover all thirty slots,
					// so aree must hold at least 30 entries. If it holds fewer, the indexing
					// throws partway through, after some slots have already been set.
					myReport.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[0].descrizione, "Centrale5_Tastiere"); // Area1
					myReport.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[1].descrizione, "Centrale5_Tastiere"); // Area2
					myReport.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[2].descrizione, "Centrale5_Tastiere"); // Area3
					myReport.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[3].descrizione, "Centrale5_Tastiere"); // Area4
					myReport.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[4].descrizione, "Centrale5_Tastiere"); // Area5
					myReport.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[5].descrizione, "Centrale5_Tastiere"); // Area6
					myReport.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[6].descrizione, "Centrale5_Tastiere"); // Area7
					myReport.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[7].descrizione, "Centrale5_Tastiere"); // Area8
					myReport.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[8].descrizione, "Centrale5_Tastiere"); // Area9
					myReport.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[9].descrizione, "Centrale5_Tastiere"); // Area10
					// aree[10] fills Par16. Areas 11 to 15 use the same consecutive slots as in
					// the 20-area branch.
					myReport.SetParameterValue("Par16", _Tag_Ram.Descrizioni.aree[10].descrizione, "Centrale5_Tastiere"); // Area11
					myReport.SetParameterValue("Par17", _Tag_Ram.Descrizioni.aree[11].descrizione, "Centrale5_Tastiere"); // Area12
					myReport.SetParameterValue("Par18", _Tag_Ram.Descrizioni.aree[12].descrizione, "Centrale5_Tastiere"); // Area13
					myReport.SetParameterValue("Par19", _Tag_Ram.Descrizioni.aree[13].descrizione, "Centrale5_Tastiere"); // Area14
					// aree[14] closes the first run at Par20. The next area moves on to Par30.
					myReport.SetParameterValue("Par20", _Tag_Ram.Descrizioni.aree[14].descrizione, "Centrale5_Tastiere"); // Area15
					myReport.SetParameterValue("Par30", _Tag_Ram.Descrizioni.aree[15].descrizione, "Centrale5_Tastiere"); // Area16
					myReport.SetParameterValue("Par31", _Tag_Ram.Descrizioni.aree[16].descrizione, "Centrale5_Tastiere"); // Area17
					myReport.SetParameterValue("Par32", _Tag_Ram.Descrizioni.aree[17].descrizione, "Centrale5_Tastiere"); // Area18
					myReport.SetParameterValue("Par33", _Tag_Ram.Descrizioni.aree[18].descrizione, "Centrale5_Tastiere"); // Area19
					myReport.SetParameterValue("Par34", _Tag_Ram.Descrizioni.aree[19].descrizione, "Centrale5_Tastiere"); // Area20
					myReport.SetParameterValue("Par35", _Tag_Ram.Descrizioni.aree[20].descrizione, "Centrale5_Tastiere"); // Area21
					myReport.SetParameterValue("Par36", _Tag_Ram.Descrizioni.aree[21].descrizione, "Centrale5_Tastiere"); // Area22
					myReport.SetParameterValue("Par37", _Tag_Ram.Descrizioni.aree[22].descrizione, "Centrale5_Tastiere"); // Area23
					myReport.SetParameterValue("Par38", _Tag_Ram.Descrizioni.aree[23].descrizione, "Centrale5_Tastiere"); // Area24
					myReport.SetParameterValue("Par39", _Tag_Ram.Descrizioni.aree[24].descrizione, "Centrale5_Tastiere"); // Area25
					myReport.SetParameterValue("Par40", _Tag_Ram.Descrizioni.aree[25].descrizione, "Centrale5_Tastiere"); // Area26
					myReport.SetParameterValue("Par41", _Tag_Ram.Descrizioni.aree[26].descrizione, "Centrale5_Tastiere"); // Area27
					myReport.SetParameterValue("Par42", _Tag_Ram.Descrizioni.aree[27].descrizione, "Centrale5_Tastiere"); // Area28
					myReport.SetParameterValue("Par43", _Tag_Ram.Descrizioni.aree[28].descrizione, "Centrale5_Tastiere"); // Area29
					// aree[29] in Par44 is the last area slot of the keypad subreport and the
					// highest index any branch here reads.
					myReport.SetParameterValue("Par44", _Tag_Ram.Descrizioni.aree[29].descrizione, "Centrale5_Tastiere"); // Area30
					break;
				// This body matches the CENTRALE_30 body line for line. If you edit one without
				// the other, the two 30-area models will print different keypad headings.
				case (int)Costanti.TipiCentrale.CENTRALE_30CP:
					myReport.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[0].descrizione, "Centrale5_Tastiere"); // Area1
					myReport.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[1].descrizione, "Centrale5_Tastiere"); // Area2
					myReport.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[2].descrizione, "Centrale5_Tastiere"); // Area3
					myReport.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[3].descrizione, "Centrale5_Tastiere"); // Area4
					myReport.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[4].descrizione, "Centrale5_Tastiere"); // Area5
					myReport.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[5].descrizione, "Centrale5_Tastiere"); // Area6
					myReport.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[6].descrizione, "Centrale5_Tastiere"); // Area7
					myReport.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[7].descrizione, "Centrale5_Tastiere"); // Area8
					myReport.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[8].descrizione, "Centrale5_Tastiere"); // Area9
					myReport.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[9].descrizione, "Centrale5_Tastiere"); // Area10
					myReport.SetParameterValue("Par16", _Tag_Ram.Descrizioni.aree[10].descrizione, "Centrale5_Tastiere"); // Area11
					myReport.SetParameterValue("Par17", _Tag_Ram.Descrizioni.aree[11].descrizione, "Centrale5_Tastiere"); // Area12
					myReport.SetParameterValue("Par18", _Tag_Ram.Descrizioni.aree[12].descrizione, "Centrale5_Tastiere"); // Area13
					myReport.SetParameterValue("Par19", _Tag_Ram.Descrizioni.aree[13].descrizione, "Centrale5_Tastiere"); // Area14
					myReport.SetParameterValue("Par20", _Tag_Ram.Descrizioni.aree[14].descrizione, "Centrale5_Tastiere"); // Area15
					myReport.SetParameterValue("Par30", _Tag_Ram.Descrizioni.aree[15].descrizione, "Centrale5_Tastiere"); // Area16
					myReport.SetParameterValue("Par31", _Tag_Ram.Descrizioni.aree[16].descrizione, "Centrale5_Tastiere"); // Area17
					myReport.SetParameterValue("Par32", _Tag_Ram.Descrizioni.aree[17].descrizione, "Centrale5_Tastiere"); // Area18
					myReport.SetParameterValue("Par33", _Tag_Ram.Descrizioni.aree[18].descrizione, "Centrale5_Tastiere"); // Area19
					myReport.SetParameterValue("Par34", _Tag_Ram.Descrizioni.aree[19].descrizione, "Centrale5_Tastiere"); // Area20
					myReport.SetParameterValue("Par35", _Tag_Ram.Descrizioni.aree[20].descrizione, "Centrale5_Tastiere"); // Area21
					myReport.SetParameterValue("Par36", _Tag_Ram.Descrizioni.aree[21].descrizione, "Centrale5_Tastiere"); // Area22
					myReport.SetParameterValue("Par37", _Tag_Ram.Descrizioni.aree[22].descrizione, "Centrale5_Tastiere"); // Area23
					myReport.SetParameterValue("Par38", _Tag_Ram.Descrizioni.aree[23].descrizione, "Centrale5_Tastiere"); // Area24
					myReport.SetParameterValue("Par39", _Tag_Ram.Descrizioni.aree[24].descrizione, "Centrale5_Tastiere"); // Area25
					myReport.SetParameterValue("Par40", _Tag_Ram.Descrizioni.aree[25].descrizione, "Centrale5_Tastiere"); // Area26
					myReport.SetParameterValue("Par41", _Tag_Ram.Descrizioni.aree[26].descrizione, "Centrale5_Tastiere"); // Area27
					myReport.SetParameterValue("Par42", _Tag_Ram.Descrizioni.aree[27].descrizione, "Centrale5_Tastiere"); // Area28
					myReport.SetParameterValue("Par43", _Tag_Ram.Descrizioni.aree[28].descrizione, "Centrale5_Tastiere"); // Area29
					// As in the CENTRALE_30 body, Par44 takes aree[29], so both 30-area models
					// need the same minimum of 30 entries.
					myReport.SetParameterValue("Par44", _Tag_Ram.Descrizioni.aree[29].descrizione, "Centrale5_Tastiere"); // Area30
					break;
			}
			// Par21 uses the lookup 9001 with 101. The readers subreport uses the same lookup for
			// its own Par21, and the timers subreport uses it for Par23, so one string change
			// shows in all three.
			myReport.SetParameterValue("Par21", myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 101, true), "Centrale5_Tastiere");
			// In the keypad subreport, keys 9180 and 9181 sit in Par22 and Par23. In the readers
			// subreport the same two lookups sit one slot later, in Par23 and Par24, because the
			// readers' Par22 is left blank.
			myReport.SetParameterValue("Par22", myLib.StringheFunct.CercaStringa(9180, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Tastiere");
			myReport.SetParameterValue("Par23", myLib.StringheFunct.CercaStringa(9181, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Tastiere"); // Path
			// Par24 and Par25 close the first caption block after the switch. With them set, every
			// keypad parameter from Par0 to Par44 has a value for the four models the switch
			// handles.
			myReport.SetParameterValue("Par24", myLib.StringheFunct.CercaStringa(9045, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Tastiere"); // Cerca
			myReport.SetParameterValue("Par25", myLib.StringheFunct.CercaStringa(9401, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Tastiere"); // Stampata il
			// Par45 to Par48 read one key with third arguments counting down from 114 to 111, so
			// Par45 gets the highest entry. If you reorder either side, a different caption
			// appears in each column.
			myReport.SetParameterValue("Par45", myLib.StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, 114, true), "Centrale5_Tastiere"); // Fire Monitor
			myReport.SetParameterValue("Par46", myLib.StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, 113, true), "Centrale5_Tastiere"); // Guest Monitor
			myReport.SetParameterValue("Par47", myLib.StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, 112, true), "Centrale5_Tastiere"); // Access Monitor
			// Par48 is the last keypad parameter. The keypad block covers Par0 to Par48, with each
			// name written once for the handled models.
			myReport.SetParameterValue("Par48", myLib.StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, 111, true), "Centrale5_Tastiere"); // Anti Rapina

			// The subreport name changes here from Centrale5_Tastiere to Centrale5_Lettori. Par0
			// and Par1 below are separate parameters from the keypad ones set above, even though
			// the names repeat.
			myReport.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(9372, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Lettori"); // Elenco Lettori
			// Par1 reads 9337, the key the keypad subreport used for Par1 and Par2, but with 118
			// as the third argument.
			myReport.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 118, true), "Centrale5_Lettori"); // Partzione

			// In the readers subreport the area slots are Par2-Par16 and then Par25-Par39.
			// Par17-Par24 are captions set after the switch. The same index limits per model apply
			// as above.
			switch (_Cliente.Modello)
			{
				// For readers the area slot is Par(2+i) for aree[i] when i is 0 to 14, then
				// Par(10+i) when i is 15 to 29. For example, aree[9] goes to Par11, aree[15] to
				// Par25 and aree[29] to Par39.
				case (int)Costanti.TipiCentrale.CENTRALE_896:
					myReport.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[0].descrizione, "Centrale5_Lettori"); // Area1
					myReport.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[1].descrizione, "Centrale5_Lettori"); // Area2
					myReport.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[2].descrizione, "Centrale5_Lettori"); // Area3
					myReport.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[3].descrizione, "Centrale5_Lettori"); // Area4
					myReport.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[4].descrizione, "Centrale5_Lettori"); // Area5
					myReport.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[5].descrizione, "Centrale5_Lettori"); // Area6
					myReport.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[6].descrizione, "Centrale5_Lettori"); // Area7
					myReport.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[7].descrizione, "Centrale5_Lettori"); // Area8
					myReport.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[8].descrizione, "Centrale5_Lettori"); // Area9
					// aree[9] in Par11 is the last real value for the 10-area model. Its index
					// limit matches the one in the keypad switch, so both switches need the same
					// 10 entries.
					myReport.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[9].descrizione, "Centrale5_Lettori"); // Area10
					// Areas 11-30 are blank for the 10-area model.
					myReport.SetParameterValue("Par12", "", "Centrale5_Lettori"); // Area11
					myReport.SetParameterValue("Par13", "", "Centrale5_Lettori"); // Area12
					myReport.SetParameterValue("Par14", "", "Centrale5_Lettori"); // Area13
					myReport.SetParameterValue("Par15", "", "Centrale5_Lettori"); // Area14
					myReport.SetParameterValue("Par16", "", "Centrale5_Lettori"); // Area15
					// Par25 follows Par16 directly in the blank list. Par17 to Par24 are not
					// touched in this switch, so the captions set after it keep their values.
					myReport.SetParameterValue("Par25", "", "Centrale5_Lettori"); // Area16
					myReport.SetParameterValue("Par26", "", "Centrale5_Lettori"); // Area17
					myReport.SetParameterValue("Par27", "", "Centrale5_Lettori"); // Area18
					myReport.SetParameterValue("Par28", "", "Centrale5_Lettori"); // Area19
					myReport.SetParameterValue("Par29", "", "Centrale5_Lettori"); // Area20
					myReport.SetParameterValue("Par30", "", "Centrale5_Lettori"); // Area21
					myReport.SetParameterValue("Par31", "", "Centrale5_Lettori"); // Area22
					myReport.SetParameterValue("Par32", "", "Centrale5_Lettori"); // Area23
					myReport.SetParameterValue("Par33", "", "Centrale5_Lettori"); // Area24
					myReport.SetParameterValue("Par34", "", "Centrale5_Lettori"); // Area25
					myReport.SetParameterValue("Par35", "", "Centrale5_Lettori"); // Area26
					myReport.SetParameterValue("Par36", "", "Centrale5_Lettori"); // Area27
					myReport.SetParameterValue("Par37", "", "Centrale5_Lettori"); // Area28
					myReport.SetParameterValue("Par38", "", "Centrale5_Lettori"); // Area29
					myReport.SetParameterValue("Par39", "", "Centrale5_Lettori"); // Area30
					// When this break runs for CENTRALE_896, every readers area slot is empty text
					// from Par12 on, so only the first ten columns show names.
					break;
				// aree[0] to aree[9] go to the same slots as in the 10-area branch. This model
				// then adds ten more real values before blanking the rest.
				case (int)Costanti.TipiCentrale.CENTRALE_10120:
					myReport.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[0].descrizione, "Centrale5_Lettori"); // Area1
					myReport.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[1].descrizione, "Centrale5_Lettori"); // Area2
					myReport.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[2].descrizione, "Centrale5_Lettori"); // Area3
					myReport.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[3].descrizione, "Centrale5_Lettori"); // Area4
					myReport.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[4].descrizione, "Centrale5_Lettori"); // Area5
					myReport.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[5].descrizione, "Centrale5_Lettori"); // Area6
					myReport.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[6].descrizione, "Centrale5_Lettori"); // Area7
					myReport.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[7].descrizione, "Centrale5_Lettori"); // Area8
					myReport.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[8].descrizione, "Centrale5_Lettori"); // Area9
					myReport.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[9].descrizione, "Centrale5_Lettori"); // Area10
					myReport.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[10].descrizione, "Centrale5_Lettori"); // Area11
					myReport.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[11].descrizione, "Centrale5_Lettori"); // Area12
					myReport.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[12].descrizione, "Centrale5_Lettori"); // Area13
					myReport.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[13].descrizione, "Centrale5_Lettori"); // Area14
					myReport.SetParameterValue("Par16", _Tag_Ram.Descrizioni.aree[14].descrizione, "Centrale5_Lettori"); // Area15
					// aree[15] skips the caption slots Par17 to Par24 and lands in Par25. From
					// here on the slot number is the index plus 10.
					myReport.SetParameterValue("Par25", _Tag_Ram.Descrizioni.aree[15].descrizione, "Centrale5_Lettori"); // Area16
					myReport.SetParameterValue("Par26", _Tag_Ram.Descrizioni.aree[16].descrizione, "Centrale5_Lettori"); // Area17
					myReport.SetParameterValue("Par27", _Tag_Ram.Descrizioni.aree[17].descrizione, "Centrale5_Lettori"); // Area18
					myReport.SetParameterValue("Par28", _Tag_Ram.Descrizioni.aree[18].descrizione, "Centrale5_Lettori"); // Area19
					// aree[19] in Par29 is the highest index read in this branch. The 20 entries
					// it needs match the 20 used in the keypad switch.
					myReport.SetParameterValue("Par29", _Tag_Ram.Descrizioni.aree[19].descrizione, "Centrale5_Lettori"); // Area20
					// Areas 21-30 are blank for the 20-area model.
					myReport.SetParameterValue("Par30", "", "Centrale5_Lettori"); // Area21
					myReport.SetParameterValue("Par31", "", "Centrale5_Lettori"); // Area22
					myReport.SetParameterValue("Par32", "", "Centrale5_Lettori"); // Area23
					myReport.SetParameterValue("Par33", "", "Centrale5_Lettori"); // Area24
					myReport.SetParameterValue("Par34", "", "Centrale5_Lettori"); // Area25
					myReport.SetParameterValue("Par35", "", "Centrale5_Lettori"); // Area26
					myReport.SetParameterValue("Par36", "", "Centrale5_Lettori"); // Area27
					myReport.SetParameterValue("Par37", "", "Centrale5_Lettori"); // Area28
					myReport.SetParameterValue("Par38", "", "Centrale5_Lettori"); // Area29
					myReport.SetParameterValue("Par39", "", "Centrale5_Lettori"); // Area30
					break;
				// All thirty readers slots get area text, Par2 to Par16 and then Par25 to Par39,
				// with no blanks in this branch.
				case (int)Costanti.TipiCentrale.CENTRALE_30:
					myReport.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[0].descrizione, "Centrale5_Lettori"); // Area1
					myReport.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[1].descrizione, "Centrale5_Lettori"); // Area2
					myReport.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[2].descrizione, "Centrale5_Lettori"); // Area3
					myReport.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[3].descrizione, "Centrale5_Lettori"); // Area4
					myReport.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[4].descrizione, "Centrale5_Lettori"); // Area5
					myReport.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[5].descrizione, "Centrale5_Lettori"); // Area6
					myReport.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[6].descrizione, "Centrale5_Lettori"); // Area7
					myReport.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[7].descrizione, "Centrale5_Lettori"); // Area8
					myReport.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[8].descrizione, "Centrale5_Lettori"); // Area9
					myReport.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[9].descrizione, "Centrale5_Lettori"); // Area10
					myReport.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[10].descrizione, "Centrale5_Lettori"); // Area11
					myReport.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[11].descrizione, "Centrale5_Lettori"); // Area12
					myReport.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[12].descrizione, "Centrale5_Lettori"); // Area13
					myReport.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[13].descrizione, "Centrale5_Lettori"); // Area14
					myReport.SetParameterValue("Par16", _Tag_Ram.Descrizioni.aree[14].descrizione, "Centrale5_Lettori"); // Area15
					// aree[15] in Par25 begins the second run. Its last slot, Par39, is aree[29].
					myReport.SetParameterValue("Par25", _Tag_Ram.Descrizioni.aree[15].descrizione, "Centrale5_Lettori"); // Area16
					myReport.SetParameterValue("Par26", _Tag_Ram.Descrizioni.aree[16].descrizione, "Centrale5_Lettori"); // Area17
					myReport.SetParameterValue("Par27", _Tag_Ram.Descrizioni.aree[17].descrizione, "Centrale5_Lettori"); // Area18
					myReport.SetParameterValue("Par28", _Tag_Ram.Descrizioni.aree[18].descrizione, "Centrale5_Lettori"); // Area19
					myReport.SetParameterValue("Par29", _Tag_Ram.Descrizioni.aree[19].descrizione, "Centrale5_Lettori"); // Area20
					myReport.SetParameterValue("Par30", _Tag_Ram.Descrizioni.aree[20].descrizione, "Centrale5_Lettori"); // Area21
					myReport.SetParameterValue("Par31", _Tag_Ram.Descrizioni.aree[21].descrizione, "Centrale5_Lettori"); // Area22
					myReport.SetParameterValue("Par32", _Tag_Ram.Descrizioni.aree[22].descrizione, "Centrale5_Lettori"); // Area23
					myReport.SetParameterValue("Par33", _Tag_Ram.Descrizioni.aree[23].descrizione, "Centrale5_Lettori"); // Area24
					myReport.SetParameterValue("Par34", _Tag_Ram.Descrizioni.aree[24].descrizione, "Centrale5_Lettori"); // Area25
					myReport.SetParameterValue("Par35", _Tag_Ram.Descrizioni.aree[25].descrizione, "Centrale5_Lettori"); // Area26
					myReport.SetParameterValue("Par36", _Tag_Ram.Descrizioni.aree[26].descrizione, "Centrale5_Lettori"); // Area27
					myReport.SetParameterValue("Par37", _Tag_Ram.Descrizioni.aree[27].descrizione, "Centrale5_Lettori"); // Area28
					myReport.SetParameterValue("Par38", _Tag_Ram.Descrizioni.aree[28].descrizione, "Centrale5_Lettori"); // Area29
					// Par39 takes aree[29], the last readers area slot and the highest index in
					// this subreport.
					myReport.SetParameterValue("Par39", _Tag_Ram.Descrizioni.aree[29].descrizione, "Centrale5_Lettori"); // Area30
					break;
				// This mapping is a copy of the CENTRALE_30 branch. A change to readers slots has
				// to be made in both.
				case (int)Costanti.TipiCentrale.CENTRALE_30CP:
					myReport.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[0].descrizione, "Centrale5_Lettori"); // Area1
					myReport.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[1].descrizione, "Centrale5_Lettori"); // Area2
					myReport.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[2].descrizione, "Centrale5_Lettori"); // Area3
					myReport.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[3].descrizione, "Centrale5_Lettori"); // Area4
					myReport.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[4].descrizione, "Centrale5_Lettori"); // Area5
					myReport.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[5].descrizione, "Centrale5_Lettori"); // Area6
					myReport.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[6].descrizione, "Centrale5_Lettori"); // Area7
					myReport.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[7].descrizione, "Centrale5_Lettori"); // Area8
					myReport.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[8].descrizione, "Centrale5_Lettori"); // Area9
					myReport.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[9].descrizione, "Centrale5_Lettori"); // Area10
					myReport.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[10].descrizione, "Centrale5_Lettori"); // Area11
					myReport.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[11].descrizione, "Centrale5_Lettori"); // Area12
					myReport.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[12].descrizione, "Centrale5_Lettori"); // Area13
					myReport.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[13].descrizione, "Centrale5_Lettori"); // Area14
					myReport.SetParameterValue("Par16", _Tag_Ram.Descrizioni.aree[14].descrizione, "Centrale5_Lettori"); // Area15
					myReport.SetParameterValue("Par25", _Tag_Ram.Descrizioni.aree[15].descrizione, "Centrale5_Lettori"); // Area16
					myReport.SetParameterValue("Par26", _Tag_Ram.Descrizioni.aree[16].descrizione, "Centrale5_Lettori"); // Area17
					myReport.SetParameterValue("Par27", _Tag_Ram.Descrizioni.aree[17].descrizione, "Centrale5_Lettori"); // Area18
					myReport.SetParameterValue("Par28", _Tag_Ram.Descrizioni.aree[18].descrizione, "Centrale5_Lettori"); // Area19
					myReport.SetParameterValue("Par29", _Tag_Ram.Descrizioni.aree[19].descrizione, "Centrale5_Lettori"); // Area20
					myReport.SetParameterValue("Par30", _Tag_Ram.Descrizioni.aree[20].descrizione, "Centrale5_Lettori"); // Area21
					myReport.SetParameterValue("Par31", _Tag_Ram.Descrizioni.aree[21].descrizione, "Centrale5_Lettori"); // Area22
					myReport.SetParameterValue("Par32", _Tag_Ram.Descrizioni.aree[22].descrizione, "Centrale5_Lettori"); // Area23
					myReport.SetParameterValue("Par33", _Tag_Ram.Descrizioni.aree[23].descrizione, "Centrale5_Lettori"); // Area24
					myReport.SetParameterValue("Par34", _Tag_Ram.Descrizioni.aree[24].descrizione, "Centrale5_Lettori"); // Area25
					myReport.SetParameterValue("Par35", _Tag_Ram.Descrizioni.aree[25].descrizione, "Centrale5_Lettori"); // Area26
					myReport.SetParameterValue("Par36", _Tag_Ram.Descrizioni.aree[26].descrizione, "Centrale5_Lettori"); // Area27
					myReport.SetParameterValue("Par37", _Tag_Ram.Descrizioni.aree[27].descrizione, "Centrale5_Lettori"); // Area28
					myReport.SetParameterValue("Par38", _Tag_Ram.Descrizioni.aree[28].descrizione, "Centrale5_Lettori"); // Area29
					myReport.SetParameterValue("Par39", _Tag_Ram.Descrizioni.aree[29].descrizione, "Centrale5_Lettori"); // Area30
					break;
			}

			// These captions fill Par17-Par24, the gap between the two runs of area slots.
			myReport.SetParameterValue("Par17", myLib.StringheFunct.CercaStringa(9173, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Lettori"); // Valore
			// Par17 to Par20 read keys 9173, 9176, 9175 and 9174, which do not follow the
			// parameter numbers. The pairing as written is what the layout shows, so keep each key
			// with its parameter when you edit.
			myReport.SetParameterValue("Par18", myLib.StringheFunct.CercaStringa(9176, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Lettori"); // Suffisso
			myReport.SetParameterValue("Par19", myLib.StringheFunct.CercaStringa(9175, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Lettori"); // Truschiera
			myReport.SetParameterValue("Par20", myLib.StringheFunct.CercaStringa(9174, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Lettori"); // Koffer
			// This is the same lookup, 9001 with 101, that the keypad subreport put in its own
			// Par21.
			myReport.SetParameterValue("Par21", myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 101, true), "Centrale5_Lettori");
			// Par22 is set to empty text for readers, while in the keypad subreport Par22 holds a
			// caption.
			myReport.SetParameterValue("Par22", "", "Centrale5_Lettori");
			// Par23 and Par24 repeat the keypad's 9180 and 9181 lookups, one slot later than in
			// that subreport.
			myReport.SetParameterValue("Par23", myLib.StringheFunct.CercaStringa(9180, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Lettori");
			// Par24 is the last readers caption. Once it is written, every readers parameter from
			// Par0 to Par39 has been set for the handled models: Par0 and Par1 before the switch,
			// area slots inside it and Par17 to Par24 here.
			myReport.SetParameterValue("Par24", myLib.StringheFunct.CercaStringa(9181, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Lettori");

			// The expansions subreport gets only Par0 from this method, and its value is a single
			// lookup.
			myReport.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(9875, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Espansioni"); // Elenco Espansioni

			// All PrimeLan captions come from key 9420. The third arguments jump around: 146, 149,
			// 143 and 150, then 108, 116, 117, 115 and 118, so they do not follow the parameter
			// number.
			myReport.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 146, true), "Centrale5_PrimeLan"); // Nodo
			myReport.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 149, true), "Centrale5_PrimeLan"); // Validato
			myReport.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 143, true), "Centrale5_PrimeLan"); // Matricola
			myReport.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 150, true), "Centrale5_PrimeLan"); // Rev H/W
			myReport.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 108, true), "Centrale5_PrimeLan"); // Tipo
			myReport.SetParameterValue("Par5", myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 116, true), "Centrale5_PrimeLan"); // nome
			myReport.SetParameterValue("Par6", myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 117, true), "Centrale5_PrimeLan"); // file
			myReport.SetParameterValue("Par7", myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 115, true), "Centrale5_PrimeLan"); // path
			myReport.SetParameterValue("Par8", myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 118, true), "Centrale5_PrimeLan"); // dimento
			// Par9 to Par12 of the PrimeLan subreport get empty text and no lookup. They still
			// count as set, like Par20 at the end of this block.
			myReport.SetParameterValue("Par9", "", "Centrale5_PrimeLan"); // checksum
			myReport.SetParameterValue("Par10", "", "Centrale5_PrimeLan"); // data
			myReport.SetParameterValue("Par11", "", "Centrale5_PrimeLan"); // valore
			myReport.SetParameterValue("Par12", "", "Centrale5_PrimeLan"); // Controller
			// Par13 to Par16 resume the lookups with 122 to 125 in step, so Par(n) reads 109 plus
			// n. For example, Par15 reads 124.
			myReport.SetParameterValue("Par13", myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 122, true), "Centrale5_PrimeLan"); // espansioni
			myReport.SetParameterValue("Par14", myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 123, true), "Centrale5_PrimeLan"); // minimo
			myReport.SetParameterValue("Par15", myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 124, true), "Centrale5_PrimeLan"); // massimo
			myReport.SetParameterValue("Par16", myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 125, true), "Centrale5_PrimeLan"); // corrente
			// Par17 and Par18 drop back to 111 and 100, away from the run above. Par19 jumps to
			// 132.
			myReport.SetParameterValue("Par17", myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 111, true), "Centrale5_PrimeLan"); // light
			myReport.SetParameterValue("Par18", myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 100, true), "Centrale5_PrimeLan"); // detail
			myReport.SetParameterValue("Par19", myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 132, true), "Centrale5_PrimeLan"); // loaded programm
			// Par20 closes the PrimeLan block with empty text. Every parameter from Par0 to Par20
			// is written once, five of them as blanks.
			myReport.SetParameterValue("Par20", "", "Centrale5_PrimeLan"); // Versione Kernel

			// The panel subreport takes most of its captions from key 30035. Par0 to Par8 use 104
			// to 112, so Par(n) reads 104 plus n, and Par0 reads 104.
			myReport.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 104, true), "Centrale5_Centrale"); // Elenco Espansioni
			myReport.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 105, true), "Centrale5_Centrale"); // Tipo
			myReport.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 106, true), "Centrale5_Centrale"); // Num. Zone
			myReport.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 107, true), "Centrale5_Centrale"); // Num Aree
			myReport.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 108, true), "Centrale5_Centrale"); // Num codici
			myReport.SetParameterValue("Par5", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 109, true), "Centrale5_Centrale"); // Num Espansioni	
			myReport.SetParameterValue("Par6", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 110, true), "Centrale5_Centrale"); // S/N
			myReport.SetParameterValue("Par7", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 111, true), "Centrale5_Centrale"); // File boot
			myReport.SetParameterValue("Par8", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 112, true), "Centrale5_Centrale"); // file Boot Code
			// Par9 moves off the plus-104 rule and reads 114. Par10 to Par12 then read 115, 117
			// and 118, so 113 and 116 are not read in this run.
			myReport.SetParameterValue("Par9", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 114, true), "Centrale5_Centrale"); // Spazio LIBERO
			myReport.SetParameterValue("Par10", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 115, true), "Centrale5_Centrale"); // Allarme 
			myReport.SetParameterValue("Par11", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 117, true), "Centrale5_Centrale"); // Master
			myReport.SetParameterValue("Par12", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 118, true), "Centrale5_Centrale"); // Sierine
			// Par13 to Par15 break away from 30035 to other keys, 30120, 30144 and 30164. Par16
			// then returns to 30035 with 119.
			myReport.SetParameterValue("Par13", myLib.StringheFunct.CercaStringa(30120, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Centrale"); // Orologio
			// Key 30144 feeds Par14 here with 100 and Par85 later with 101, so the two parameters
			// share a key but not an entry.
			myReport.SetParameterValue("Par14", myLib.StringheFunct.CercaStringa(30144, _DatiGlobali.StringheGlobali, 100, true), "Centrale5_Centrale"); // domenica
			myReport.SetParameterValue("Par15", myLib.StringheFunct.CercaStringa(30164, _DatiGlobali.StringheGlobali, 101, true), "Centrale5_Centrale"); // gemnnaio
			// Par16 reads 119, which does not follow the plus-104 rule that Par0 to Par8 keep.
			// Par17, set next by the firmware check, uses other keys altogether.
			myReport.SetParameterValue("Par16", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 119, true), "Centrale5_Centrale"); // Versione firmware
			// This caption depends on the panel firmware. Above "3.0" (as judged by
			// FirmwareMaggioreDi) Par17 uses the string from table 30103; otherwise it uses table
			// 30058. Both branches set the same parameter, so the report layout needs no change.
			if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
				myReport.SetParameterValue("Par17", myLib.StringheFunct.CercaStringa(30103, _DatiGlobali.StringheGlobali, 100, true), "Centrale5_Centrale"); // IMEI
			else	
				myReport.SetParameterValue("Par17", myLib.StringheFunct.CercaStringa(30058, _DatiGlobali.StringheGlobali, 100, true), "Centrale5_Centrale"); // IMSI
			// Par80-Par97 are set out of numeric order and between other groups. Only the name
			// matters to the report, not the order of the calls.
			myReport.SetParameterValue("Par83", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 120, true), "Centrale5_Centrale"); // Txjida
			// Par83 to Par85 are set between Par17 and Par18 in call order. The value the firmware
			// branch chose for Par17 is not affected, because each call writes only the parameter
			// it names.
			myReport.SetParameterValue("Par84", myLib.StringheFunct.CercaStringa(30189, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Centrale"); // Versione Kernel
			myReport.SetParameterValue("Par85", myLib.StringheFunct.CercaStringa(30144, _DatiGlobali.StringheGlobali, 101, true), "Centrale5_Centrale"); // Lunedi
			// From Par18 to Par72, every 30035 lookup uses the parameter number plus 104. For
			// example, Par18 reads 122, Par37 reads 141 and Par72 reads 176. Par9 to Par12, Par16,
			// Par83 and the repeats in Par73 to Par79 are the 30035 lookups that do not keep this
			// rule.
			myReport.SetParameterValue("Par18", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 122, true), "Centrale5_Centrale"); // Version Script
			myReport.SetParameterValue("Par19", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 123, true), "Centrale5_Centrale"); // RAM usata
			myReport.SetParameterValue("Par20", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 124, true), "Centrale5_Centrale"); // RAM Libera
			// Key 30022 supplies three captions spread over Par21 (102), Par23 (103) and Par94
			// (104). Par22 between them comes from 30035.
			myReport.SetParameterValue("Par21", myLib.StringheFunct.CercaStringa(30022, _DatiGlobali.StringheGlobali, 102, true), "Centrale5_Centrale"); // Cancel
			myReport.SetParameterValue("Par22", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 126, true), "Centrale5_Centrale"); // Scenario
			myReport.SetParameterValue("Par23", myLib.StringheFunct.CercaStringa(30022, _DatiGlobali.StringheGlobali, 103, true), "Centrale5_Centrale"); // Toll
			// Par94 to Par96 and Par80 to Par82 are written here in one stretch even though their
			// numbers are far apart. The report matches them by name, so the gap has no effect.
			myReport.SetParameterValue("Par94", myLib.StringheFunct.CercaStringa(30022, _DatiGlobali.StringheGlobali, 104, true), "Centrale5_Centrale"); // Gettone
			// Par95, Par96 and Par80 to Par82 all read key 30073, with 100 and then 102 to 105.
			// Entry 101 is not read, and the higher-numbered parameters come first in call order.
			myReport.SetParameterValue("Par95", myLib.StringheFunct.CercaStringa(30073, _DatiGlobali.StringheGlobali, 100, true), "Centrale5_Centrale"); // Modem1Inter
			myReport.SetParameterValue("Par96", myLib.StringheFunct.CercaStringa(30073, _DatiGlobali.StringheGlobali, 102, true), "Centrale5_Centrale"); // Modem1Inter
			myReport.SetParameterValue("Par80", myLib.StringheFunct.CercaStringa(30073, _DatiGlobali.StringheGlobali, 103, true), "Centrale5_Centrale"); // Modem1Inter
			myReport.SetParameterValue("Par81", myLib.StringheFunct.CercaStringa(30073, _DatiGlobali.StringheGlobali, 104, true), "Centrale5_Centrale"); // Modem1Inter
			myReport.SetParameterValue("Par82", myLib.StringheFunct.CercaStringa(30073, _DatiGlobali.StringheGlobali, 105, true), "Centrale5_Centrale"); // Modem1Inter
			// Par24 reads 128, back on the plus-104 rule. Par25 to Par27 then switch to key 9623.
			myReport.SetParameterValue("Par24", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 128, true), "Centrale5_Centrale"); // Ultima LOg
			// Key 9623 feeds Par25 to Par27 with 100 to 102, Par31 to Par34 with 106 to 109, and
			// Par86 to Par92 with 112 to 118.
			myReport.SetParameterValue("Par25", myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 100, true), "Centrale5_Centrale"); // Log
			myReport.SetParameterValue("Par26", myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 101, true), "Centrale5_Centrale");
			myReport.SetParameterValue("Par27", myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 102, true), "Centrale5_Centrale");
			// Par28 to Par30 read 132 to 134 and keep the plus-104 rule. For example, Par30 reads
			// 134.
			myReport.SetParameterValue("Par28", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 132, true), "Centrale5_Centrale"); // Uscite
			myReport.SetParameterValue("Par29", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 133, true), "Centrale5_Centrale"); // Scenari
			myReport.SetParameterValue("Par30", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 134, true), "Centrale5_Centrale"); // Modi funz
			// Par31 to Par34 return to key 9623 with 106 to 109, so Par(n) reads 75 plus n here.
			// For example, Par34 reads 109.
			myReport.SetParameterValue("Par31", myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 106, true), "Centrale5_Centrale"); // evento
			myReport.SetParameterValue("Par32", myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 107, true), "Centrale5_Centrale"); // codice
			myReport.SetParameterValue("Par33", myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 108, true), "Centrale5_Centrale"); // chiave
			myReport.SetParameterValue("Par34", myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 109, true), "Centrale5_Centrale"); // area
			// Par35 and Par36 read 139 and 140. Together with Par37 onward, this is an unbroken
			// plus-104 stretch up to Par72.
			myReport.SetParameterValue("Par35", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 139, true), "Centrale5_Centrale"); // Area
			myReport.SetParameterValue("Par36", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 140, true), "Centrale5_Centrale"); // Zona
			// Par86 to Par89 read 9623 with 112 to 115 in order. Par90 to Par92 then take 117, 118
			// and 116, so the last three are not in ascending order.
			myReport.SetParameterValue("Par86", myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 112, true), "Centrale5_Centrale");
			myReport.SetParameterValue("Par87", myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 113, true), "Centrale5_Centrale");
			myReport.SetParameterValue("Par88", myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 114, true), "Centrale5_Centrale");
			myReport.SetParameterValue("Par89", myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 115, true), "Centrale5_Centrale");
			myReport.SetParameterValue("Par90", myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 117, true), "Centrale5_Centrale");
			myReport.SetParameterValue("Par91", myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 118, true), "Centrale5_Centrale");
			myReport.SetParameterValue("Par92", myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 116, true), "Centrale5_Centrale");
			// Par37 to Par42 read 141 to 146 in step. Par93 below is set between Par42 and Par43
			// without breaking that run.
			myReport.SetParameterValue("Par37", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 141, true), "Centrale5_Centrale"); // Scn On
			myReport.SetParameterValue("Par38", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 142, true), "Centrale5_Centrale"); // Scn Off
			myReport.SetParameterValue("Par39", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 143, true), "Centrale5_Centrale"); // Scn Imp
			myReport.SetParameterValue("Par40", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 144, true), "Centrale5_Centrale"); // Scn Chg
			myReport.SetParameterValue("Par41", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 145, true), "Centrale5_Centrale"); // Scn Fri
			myReport.SetParameterValue("Par42", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 146, true), "Centrale5_Centrale"); // Scn End
			// Par93 reads its own key, 30137. It is the only panel caption from that key.
			myReport.SetParameterValue("Par93", myLib.StringheFunct.CercaStringa(30137, _DatiGlobali.StringheGlobali, 100, true), "Centrale5_Centrale"); // Violazione
			// Par43 to Par72 are thirty consecutive parameters read with 147 to 176 in step.
			// Inserting a caption inside this run and renumbering the rest would shift every later
			// pairing by one.
			myReport.SetParameterValue("Par43", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 147, true), "Centrale5_Centrale"); // Allarme On
			myReport.SetParameterValue("Par44", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 148, true), "Centrale5_Centrale"); // Allarme Off
			myReport.SetParameterValue("Par45", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 149, true), "Centrale5_Centrale"); // Allarme Imp
			myReport.SetParameterValue("Par46", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 150, true), "Centrale5_Centrale"); // Allarme Chg
			myReport.SetParameterValue("Par47", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 151, true), "Centrale5_Centrale"); // Allarme Fri
			myReport.SetParameterValue("Par48", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 152, true), "Centrale5_Centrale"); // Allarme End
			myReport.SetParameterValue("Par49", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 153, true), "Centrale5_Centrale"); // Uscita On
			myReport.SetParameterValue("Par50", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 154, true), "Centrale5_Centrale"); // Uscita Off
			myReport.SetParameterValue("Par51", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 155, true), "Centrale5_Centrale"); // Uscita Imp
			myReport.SetParameterValue("Par52", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 156, true), "Centrale5_Centrale"); // Uscita Chg
			myReport.SetParameterValue("Par53", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 157, true), "Centrale5_Centrale"); // Uscita Fri
			myReport.SetParameterValue("Par54", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 158, true), "Centrale5_Centrale"); // Uscita End
			// Par55 reads 159, which is 55 plus 104. Each line from here to Par72 can be checked
			// against that sum.
			myReport.SetParameterValue("Par55", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 159, true), "Centrale5_Centrale"); // Senza fili On
			myReport.SetParameterValue("Par56", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 160, true), "Centrale5_Centrale"); // Senza fili Off
			myReport.SetParameterValue("Par57", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 161, true), "Centrale5_Centrale"); // Senza fili Imp
			myReport.SetParameterValue("Par58", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 162, true), "Centrale5_Centrale"); // Senza fili Chg
			myReport.SetParameterValue("Par59", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 163, true), "Centrale5_Centrale"); // Senza fili Fri
			myReport.SetParameterValue("Par60", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 164, true), "Centrale5_Centrale"); // Senza fili End
			// Par61 reads 165. The run continues in step through Par72 and 176.
			myReport.SetParameterValue("Par61", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 165, true), "Centrale5_Centrale"); // User5 On
			myReport.SetParameterValue("Par62", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 166, true), "Centrale5_Centrale"); // User5 Off
			myReport.SetParameterValue("Par63", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 167, true), "Centrale5_Centrale"); // User5 Imp
			myReport.SetParameterValue("Par64", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 168, true), "Centrale5_Centrale"); // User5 Chg
			myReport.SetParameterValue("Par65", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 169, true), "Centrale5_Centrale"); // User5 Fri
			myReport.SetParameterValue("Par66", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 170, true), "Centrale5_Centrale"); // User5 End
			myReport.SetParameterValue("Par67", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 171, true), "Centrale5_Centrale"); // User6 On
			myReport.SetParameterValue("Par68", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 172, true), "Centrale5_Centrale"); // User6 Off
			myReport.SetParameterValue("Par69", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 173, true), "Centrale5_Centrale"); // User6 Imp
			myReport.SetParameterValue("Par70", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 174, true), "Centrale5_Centrale"); // User6 Chg
			myReport.SetParameterValue("Par71", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 175, true), "Centrale5_Centrale"); // User6 Fri
			// Par72 reads 176, the last entry of the plus-104 run.
			myReport.SetParameterValue("Par72", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 176, true), "Centrale5_Centrale"); // User6 End
			// Par73-Par75 repeat entry 176 and Par76-Par79 repeat entry 177, so several columns
			// share the same caption text.
			myReport.SetParameterValue("Par73", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 176, true), "Centrale5_Centrale");
			myReport.SetParameterValue("Par74", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 176, true), "Centrale5_Centrale");
			myReport.SetParameterValue("Par75", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 176, true), "Centrale5_Centrale");
			// Entry 177 is read only by Par76 to Par79. Under the plus-104 rule it would belong to
			// Par73.
			myReport.SetParameterValue("Par76", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 177, true), "Centrale5_Centrale");
			myReport.SetParameterValue("Par77", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 177, true), "Centrale5_Centrale");
			myReport.SetParameterValue("Par78", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 177, true), "Centrale5_Centrale");
			myReport.SetParameterValue("Par79", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 177, true), "Centrale5_Centrale");
			// Par97 is the last panel parameter. After this call, every parameter from Par0 to
			// Par97 of the panel subreport has been given a value once, Par17 through whichever
			// firmware branch ran.
			myReport.SetParameterValue("Par97", myLib.StringheFunct.CercaStringa(30177, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Centrale"); // Versione Micro

			// The areas subreport reads keys 9005 to 9012 in order, except Par6, which takes 9003.
			// Par9 and Par10 come from 9467 and 9616. This subreport has no model switch.
			myReport.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Aree"); // Elenco Aree
			// Key 9005, used for Par0 just above, is also Par0 of the scenarios, timers, keys,
			// events, icons and macro subreports, Par1 of the codes subreport and Par19 of the
			// phones subreport.
			myReport.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(9006, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Aree"); // Descrizione
			myReport.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(9007, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Aree"); // Orologio
			myReport.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(9008, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Aree"); // Num.ent.1
			myReport.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(9009, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Aree"); // A/P
			myReport.SetParameterValue("Par5", myLib.StringheFunct.CercaStringa(9010, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Aree"); // P.E.
			// Par6 reads 9003, the same key the keys subreport uses for its Par18.
			myReport.SetParameterValue("Par6", myLib.StringheFunct.CercaStringa(9003, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Aree"); // Stato
			myReport.SetParameterValue("Par7", myLib.StringheFunct.CercaStringa(9011, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Aree"); // Num.ent.2
			myReport.SetParameterValue("Par8", myLib.StringheFunct.CercaStringa(9012, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Aree"); // Num.uscite
			myReport.SetParameterValue("Par9", myLib.StringheFunct.CercaStringa(9467, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Aree"); // Consenti Console Inserimento.
			// Par10 is the last parameter of the areas subreport. The area names themselves are
			// not passed here.
			myReport.SetParameterValue("Par10", myLib.StringheFunct.CercaStringa(9616, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Aree"); // OrarioEvento


			// Par0 and Par1 of the zones subreport are blank. Lookups on key 9065 fill Par25 and
			// Par26 instead, after the area switch.
			myReport.SetParameterValue("Par0", "", "Centrale5_Zone"); // Area
			myReport.SetParameterValue("Par1", "", "Centrale5_Zone"); // Area descrizione
			// Par2 reads 9086, the same key the outputs subreport uses for its Par0.
			myReport.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(9086, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Zone"); // zona
			// Par3 and Par6 both read 9303, with 111 and 101. Only the third argument tells the
			// two captions apart.
			myReport.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 111, true), "Centrale5_Zone"); // Tipo
			myReport.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(9072, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Zone"); // Stato
			myReport.SetParameterValue("Par5", myLib.StringheFunct.CercaStringa(9066, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Zone"); // Escludi
			myReport.SetParameterValue("Par6", myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 101, true), "Centrale5_Zone"); // Tipo
			// Par7 and Par8 read 9334 with 100 and 101. Par9 continues that key with 102, then
			// appends a second lookup.
			myReport.SetParameterValue("Par7", myLib.StringheFunct.CercaStringa(9334, _DatiGlobali.StringheGlobali, 100, true), "Centrale5_Zone"); // N/O 
			myReport.SetParameterValue("Par8", myLib.StringheFunct.CercaStringa(9334, _DatiGlobali.StringheGlobali, 101, true), "Centrale5_Zone"); // N/C
			// The caption is two lookups joined with no separator, e.g. entry 102 of 9334 followed
			// directly by the text of 9335.
			myReport.SetParameterValue("Par9", myLib.StringheFunct.CercaStringa(9334, _DatiGlobali.StringheGlobali, 102, true) +
				myLib.StringheFunct.CercaStringa(9335, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Zone"); // Range

			// In the zones subreport there are 15 area columns, Par10-Par24. Models with more than
			// 15 areas put two areas in one column.
			switch (_Cliente.Modello)
			{
				// Here the slot is Par(10+i) for aree[i] when i is 0 to 9, and Par20 to Par24 are
				// blank. Unlike the keypad and readers subreports, this one has no slots past the
				// fifteenth column.
				case (int)Costanti.TipiCentrale.CENTRALE_896:
					myReport.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[0].descrizione, "Centrale5_Zone"); // Area1
					myReport.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[1].descrizione, "Centrale5_Zone"); // Area2
					myReport.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[2].descrizione, "Centrale5_Zone"); // Area3
					myReport.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[3].descrizione, "Centrale5_Zone"); // Area4
					myReport.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[4].descrizione, "Centrale5_Zone"); // Area5
					myReport.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[5].descrizione, "Centrale5_Zone"); // Area6
					myReport.SetParameterValue("Par16", _Tag_Ram.Descrizioni.aree[6].descrizione, "Centrale5_Zone"); // Area7
					myReport.SetParameterValue("Par17", _Tag_Ram.Descrizioni.aree[7].descrizione, "Centrale5_Zone"); // Area8
					myReport.SetParameterValue("Par18", _Tag_Ram.Descrizioni.aree[8].descrizione, "Centrale5_Zone"); // Area9
					// aree[9] in Par19 is the highest index read for CENTRALE_896 in this
					// subreport.
					myReport.SetParameterValue("Par19", _Tag_Ram.Descrizioni.aree[9].descrizione, "Centrale5_Zone"); // Area10
					// Par20 to Par24 are the five columns the 10-area model leaves empty out of
					// the fifteen.
					myReport.SetParameterValue("Par20", "", "Centrale5_Zone"); // Area11
					myReport.SetParameterValue("Par21", "", "Centrale5_Zone"); // Area12
					myReport.SetParameterValue("Par22", "", "Centrale5_Zone"); // Area13
					myReport.SetParameterValue("Par23", "", "Centrale5_Zone"); // Area14
					myReport.SetParameterValue("Par24", "", "Centrale5_Zone"); // Area15
					break;
				case (int)Costanti.TipiCentrale.CENTRALE_10120:
					// Column k shows area k and area k+15 joined by "-". For example, Par10 is
					// aree[0] + "-" + aree[15]. With 20 areas only the first 5 columns get a
					// partner (indices 15..19); columns 6-15 show a single area.
					myReport.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[0].descrizione + "-" + _Tag_Ram.Descrizioni.aree[15].descrizione, "Centrale5_Zone"); // Area1
					// If a description is null, string concatenation treats it as empty. If
					// aree[16].descrizione were null, Par11 would read "Hall-" with a dangling
					// dash. The join itself does not fail on null.
					myReport.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[1].descrizione + "-" + _Tag_Ram.Descrizioni.aree[16].descrizione, "Centrale5_Zone"); // Area2
					myReport.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[2].descrizione + "-" + _Tag_Ram.Descrizioni.aree[17].descrizione, "Centrale5_Zone"); // Area3
					myReport.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[3].descrizione + "-" + _Tag_Ram.Descrizioni.aree[18].descrizione, "Centrale5_Zone"); // Area4
					// Par14 is the last paired column for this model. aree[19] is the highest
					// index read in this branch.
					myReport.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[4].descrizione + "-" + _Tag_Ram.Descrizioni.aree[19].descrizione, "Centrale5_Zone"); // Area5
					// From Par15 on, the partner index would be 20 or more, past the 20 areas this
					// model reads, so each column carries one description.
					myReport.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[5].descrizione, "Centrale5_Zone"); // Area6
					myReport.SetParameterValue("Par16", _Tag_Ram.Descrizioni.aree[6].descrizione, "Centrale5_Zone"); // Area7
					myReport.SetParameterValue("Par17", _Tag_Ram.Descrizioni.aree[7].descrizione, "Centrale5_Zone"); // Area8
					myReport.SetParameterValue("Par18", _Tag_Ram.Descrizioni.aree[8].descrizione, "Centrale5_Zone"); // Area9
					myReport.SetParameterValue("Par19", _Tag_Ram.Descrizioni.aree[9].descrizione, "Centrale5_Zone"); // Area10
					myReport.SetParameterValue("Par20", _Tag_Ram.Descrizioni.aree[10].descrizione, "Centrale5_Zone"); // Area11
					myReport.SetParameterValue("Par21", _Tag_Ram.Descrizioni.aree[11].descrizione, "Centrale5_Zone"); // Area12
					myReport.SetParameterValue("Par22", _Tag_Ram.Descrizioni.aree[12].descrizione, "Centrale5_Zone"); // Area13
					myReport.SetParameterValue("Par23", _Tag_Ram.Descrizioni.aree[13].descrizione, "Centrale5_Zone"); // Area14
					// aree[14] fills Par24 alone. This completes the fifteen columns without any
					// index above 19.
					myReport.SetParameterValue("Par24", _Tag_Ram.Descrizioni.aree[14].descrizione, "Centrale5_Zone"); // Area15
					break;
				case (int)Costanti.TipiCentrale.CENTRALE_30:
					// With 30 areas every column is paired: Par10 holds area 1 and area 16, and
					// Par24 holds area 15 and area 30.
					myReport.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[0].descrizione + "-" + _Tag_Ram.Descrizioni.aree[15].descrizione, "Centrale5_Zone"); // Area1
					myReport.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[1].descrizione + "-" + _Tag_Ram.Descrizioni.aree[16].descrizione, "Centrale5_Zone"); // Area2
					myReport.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[2].descrizione + "-" + _Tag_Ram.Descrizioni.aree[17].descrizione, "Centrale5_Zone"); // Area3
					myReport.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[3].descrizione + "-" + _Tag_Ram.Descrizioni.aree[18].descrizione, "Centrale5_Zone"); // Area4
					myReport.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[4].descrizione + "-" + _Tag_Ram.Descrizioni.aree[19].descrizione, "Centrale5_Zone"); // Area5
					// Par15 holds aree[5] and aree[20]. Each column k here reads index k-1 and
					// index k+14, counting k from 1.
					myReport.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[5].descrizione + "-" + _Tag_Ram.Descrizioni.aree[20].descrizione, "Centrale5_Zone"); // Area6
					myReport.SetParameterValue("Par16", _Tag_Ram.Descrizioni.aree[6].descrizione + "-" + _Tag_Ram.Descrizioni.aree[21].descrizione, "Centrale5_Zone"); // Area7
					myReport.SetParameterValue("Par17", _Tag_Ram.Descrizioni.aree[7].descrizione + "-" + _Tag_Ram.Descrizioni.aree[22].descrizione, "Centrale5_Zone"); // Area8
					myReport.SetParameterValue("Par18", _Tag_Ram.Descrizioni.aree[8].descrizione + "-" + _Tag_Ram.Descrizioni.aree[23].descrizione, "Centrale5_Zone"); // Area9
					myReport.SetParameterValue("Par19", _Tag_Ram.Descrizioni.aree[9].descrizione + "-" + _Tag_Ram.Descrizioni.aree[24].descrizione, "Centrale5_Zone"); // Area10
					myReport.SetParameterValue("Par20", _Tag_Ram.Descrizioni.aree[10].descrizione + "-" + _Tag_Ram.Descrizioni.aree[25].descrizione, "Centrale5_Zone"); // Area11
					myReport.SetParameterValue("Par21", _Tag_Ram.Descrizioni.aree[11].descrizione + "-" + _Tag_Ram.Descrizioni.aree[26].descrizione, "Centrale5_Zone"); // Area12
					myReport.SetParameterValue("Par22", _Tag_Ram.Descrizioni.aree[12].descrizione + "-" + _Tag_Ram.Descrizioni.aree[27].descrizione, "Centrale5_Zone"); // Area13
					myReport.SetParameterValue("Par23", _Tag_Ram.Descrizioni.aree[13].descrizione + "-" + _Tag_Ram.Descrizioni.aree[28].descrizione, "Centrale5_Zone"); // Area14
					// Par24 joins aree[14] and aree[29], so this branch needs 30 entries in aree,
					// like the other 30-area switches.
					myReport.SetParameterValue("Par24", _Tag_Ram.Descrizioni.aree[14].descrizione + "-" + _Tag_Ram.Descrizioni.aree[29].descrizione, "Centrale5_Zone"); // Area15
					break;
				case (int)Costanti.TipiCentrale.CENTRALE_30CP:
					// This body is a copy of the CENTRALE_30 pairing. A change to the zones
					// columns has to be made in both.
					myReport.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[0].descrizione + "-" + _Tag_Ram.Descrizioni.aree[15].descrizione, "Centrale5_Zone"); // Area1
					myReport.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[1].descrizione + "-" + _Tag_Ram.Descrizioni.aree[16].descrizione, "Centrale5_Zone"); // Area2
					myReport.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[2].descrizione + "-" + _Tag_Ram.Descrizioni.aree[17].descrizione, "Centrale5_Zone"); // Area3
					myReport.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[3].descrizione + "-" + _Tag_Ram.Descrizioni.aree[18].descrizione, "Centrale5_Zone"); // Area4
					myReport.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[4].descrizione + "-" + _Tag_Ram.Descrizioni.aree[19].descrizione, "Centrale5_Zone"); // Area5
					myReport.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[5].descrizione + "-" + _Tag_Ram.Descrizioni.aree[20].descrizione, "Centrale5_Zone"); // Area6
					myReport.SetParameterValue("Par16", _Tag_Ram.Descrizioni.aree[6].descrizione + "-" + _Tag_Ram.Descrizioni.aree[21].descrizione, "Centrale5_Zone"); // Area7
					myReport.SetParameterValue("Par17", _Tag_Ram.Descrizioni.aree[7].descrizione + "-" + _Tag_Ram.Descrizioni.aree[22].descrizione, "Centrale5_Zone"); // Area8
					myReport.SetParameterValue("Par18", _Tag_Ram.Descrizioni.aree[8].descrizione + "-" + _Tag_Ram.Descrizioni.aree[23].descrizione, "Centrale5_Zone"); // Area9
					myReport.SetParameterValue("Par19", _Tag_Ram.Descrizioni.aree[9].descrizione + "-" + _Tag_Ram.Descrizioni.aree[24].descrizione, "Centrale5_Zone"); // Area10
					myReport.SetParameterValue("Par20", _Tag_Ram.Descrizioni.aree[10].descrizione + "-" + _Tag_Ram.Descrizioni.aree[25].descrizione, "Centrale5_Zone"); // Area11
					myReport.SetParameterValue("Par21", _Tag_Ram.Descrizioni.aree[11].descrizione + "-" + _Tag_Ram.Descrizioni.aree[26].descrizione, "Centrale5_Zone"); // Area12
					myReport.SetParameterValue("Par22", _Tag_Ram.Descrizioni.aree[12].descrizione + "-" + _Tag_Ram.Descrizioni.aree[27].descrizione, "Centrale5_Zone"); // Area13
					myReport.SetParameterValue("Par23", _Tag_Ram.Descrizioni.aree[13].descrizione + "-" + _Tag_Ram.Descrizioni.aree[28].descrizione, "Centrale5_Zone"); // Area14
					myReport.SetParameterValue("Par24", _Tag_Ram.Descrizioni.aree[14].descrizione + "-" + _Tag_Ram.Descrizioni.aree[29].descrizione, "Centrale5_Zone"); // Area15
					break;
			}
			// Captions resume at Par25, after the 15 area columns.
			myReport.SetParameterValue("Par25", myLib.StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 100, true), "Centrale5_Zone"); // Area
			// Key 9065 supplies Par25 to Par29 with 100 to 104. After a break for Par30 to Par37,
			// it resumes at Par38 with 105 and runs to Par44 with 111.
			myReport.SetParameterValue("Par26", myLib.StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 101, true), "Centrale5_Zone"); // Area descrizione
			myReport.SetParameterValue("Par27", myLib.StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 102, true), "Centrale5_Zone"); // From
			myReport.SetParameterValue("Par28", myLib.StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 103, true), "Centrale5_Zone"); // To
			myReport.SetParameterValue("Par29", myLib.StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 104, true), "Centrale5_Zone"); // to Area
			// Par30 to Par37 use the same eight lookups, in the same order, as Par8 to Par15 of
			// the outputs subreport, so both subreports show identical captions there.
			myReport.SetParameterValue("Par30", myLib.StringheFunct.CercaStringa(9429, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Zone"); // Zona
			myReport.SetParameterValue("Par31", myLib.StringheFunct.CercaStringa(9055, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Zone"); // Inserimento
			myReport.SetParameterValue("Par32", myLib.StringheFunct.CercaStringa(9068, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Zone"); // Stato
			myReport.SetParameterValue("Par33", myLib.StringheFunct.CercaStringa(9427, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Zone"); // prealarme
			myReport.SetParameterValue("Par34", myLib.StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 100, true), "Centrale5_Zone"); // ritardo
			myReport.SetParameterValue("Par35", myLib.StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 101, true), "Centrale5_Zone"); // Prealarme Esterna
			myReport.SetParameterValue("Par36", myLib.StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 102, true), "Centrale5_Zone"); // Durata prealarme
			myReport.SetParameterValue("Par37", myLib.StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 103, true), "Centrale5_Zone"); // Pausa prealarme
			// Par38 to Par44 read 9065 with 105 to 111 in step, so Par(n) reads 67 plus n. For
			// example, Par41 reads 108.
			myReport.SetParameterValue("Par38", myLib.StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 105, true), "Centrale5_Zone"); // Abilitazioni
			myReport.SetParameterValue("Par39", myLib.StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 106, true), "Centrale5_Zone"); // Inserita
			myReport.SetParameterValue("Par40", myLib.StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 107, true), "Centrale5_Zone"); // Esclusa
			myReport.SetParameterValue("Par41", myLib.StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 108, true), "Centrale5_Zone"); // Obbligatoria
			myReport.SetParameterValue("Par42", myLib.StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 109, true), "Centrale5_Zone"); // 24h
			myReport.SetParameterValue("Par43", myLib.StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 110, true), "Centrale5_Zone"); // Silenziosa
			myReport.SetParameterValue("Par44", myLib.StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 111, true), "Centrale5_Zone"); // Chime
			// Par45 is the last zones parameter and reads 9036, a key used nowhere else in this
			// method.
			myReport.SetParameterValue("Par45", myLib.StringheFunct.CercaStringa(9036, _DatiGlobali.StringheGlobali, 107, true), "Centrale5_Zone"); // Istantaneo	

			// Par16-Par18 are set before Par8-Par15 here. Only the name matters, not the call
			// order.
			myReport.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(9086, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Uscite"); // Zona
			// Par1 uses its own key. Par2 to Par7 and Par16 to Par18 all read 9312.
			myReport.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(9313, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Uscite"); // descrizione
			// Key 9312 gives Par2 to Par5 with 100 to 103. Then Par6 takes 106 and Par7 takes 105,
			// swapped against the parameter order, and 104 and 107 are not read here.
			myReport.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 100, true), "Centrale5_Uscite"); // area
			myReport.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 101, true), "Centrale5_Uscite"); // attributi
			myReport.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 102, true), "Centrale5_Uscite"); // Funzione
			myReport.SetParameterValue("Par5", myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 103, true), "Centrale5_Uscite"); // utente
			myReport.SetParameterValue("Par6", myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 106, true), "Centrale5_Uscite"); // parametro
			myReport.SetParameterValue("Par7", myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 105, true), "Centrale5_Uscite"); // evento
			// Par16 to Par18 read 9312 with 108 to 110 in step. They are written before Par8 to
			// Par15, which come from other keys.
			myReport.SetParameterValue("Par16", myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 108, true), "Centrale5_Uscite"); // PULSE ON
			myReport.SetParameterValue("Par17", myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 109, true), "Centrale5_Uscite"); // PULSE OFF
			myReport.SetParameterValue("Par18", myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 110, true), "Centrale5_Uscite");  // PULSE TOGGLE
			// Par8 to Par15 copy the lookups of zones Par30 to Par37. Editing one group without
			// the other makes the two subreports' captions differ.
			myReport.SetParameterValue("Par8", myLib.StringheFunct.CercaStringa(9429, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Uscite"); // Zona
			myReport.SetParameterValue("Par9", myLib.StringheFunct.CercaStringa(9055, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Uscite"); // Inserimento
			myReport.SetParameterValue("Par10", myLib.StringheFunct.CercaStringa(9068, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Uscite"); // Stato
			myReport.SetParameterValue("Par11", myLib.StringheFunct.CercaStringa(9427, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Uscite"); // prealarme
			myReport.SetParameterValue("Par12", myLib.StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 100, true), "Centrale5_Uscite"); // ritardo
			myReport.SetParameterValue("Par13", myLib.StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 101, true), "Centrale5_Uscite"); // Prealarme Esterna
			myReport.SetParameterValue("Par14", myLib.StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 102, true), "Centrale5_Uscite"); // Durata prealarme
			// Par15 is the last outputs parameter. The outputs subreport has no area switch, so no
			// model check affects it.
			myReport.SetParameterValue("Par15", myLib.StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 103, true), "Centrale5_Uscite"); // Pausa prealarme

			// Par0 reads 9005, the key also used for Par0 of the areas subreport.
			myReport.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Scenari"); // Elenco Aree
			// In the scenarios subreport, area descriptions 1-15 go to Par1-Par15. Area
			// descriptions 16-30 go to Par17-Par31, the slots labelled Scenario1-15. Par16 is a
			// caption set after the switch.
			switch (_Cliente.Modello)
			{
				// The slot is Par(1+i) for aree[i] when i is 0 to 14, then Par(2+i) when i is 15
				// to 29. For example, aree[15] goes to Par17 and aree[29] goes to Par31.
				case (int)Costanti.TipiCentrale.CENTRALE_896:
					myReport.SetParameterValue("Par1", _Tag_Ram.Descrizioni.aree[0].descrizione, "Centrale5_Scenari"); // Area1
					myReport.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[1].descrizione, "Centrale5_Scenari"); // Area2
					myReport.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[2].descrizione, "Centrale5_Scenari"); // Area3
					myReport.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[3].descrizione, "Centrale5_Scenari"); // Area4
					myReport.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[4].descrizione, "Centrale5_Scenari"); // Area5
					myReport.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[5].descrizione, "Centrale5_Scenari"); // Area6
					myReport.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[6].descrizione, "Centrale5_Scenari"); // Area7
					myReport.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[7].descrizione, "Centrale5_Scenari"); // Area8
					myReport.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[8].descrizione, "Centrale5_Scenari"); // Area9
					// aree[9] in Par10 is the last real value for the 10-area model in this
					// subreport.
					myReport.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[9].descrizione, "Centrale5_Scenari"); // Area10
					// With 10 areas, Par11-Par15 and all of Par17-Par31 are blank.
					myReport.SetParameterValue("Par11", "", "Centrale5_Scenari"); // Area11
					myReport.SetParameterValue("Par12", "", "Centrale5_Scenari"); // Area12
					myReport.SetParameterValue("Par13", "", "Centrale5_Scenari"); // Area13
					myReport.SetParameterValue("Par14", "", "Centrale5_Scenari"); // Area14
					myReport.SetParameterValue("Par15", "", "Centrale5_Scenari"); // Area15
					// Par17 is the first slot of the second run. For this model it is blanked
					// together with the fourteen slots after it.
					myReport.SetParameterValue("Par17", "", "Centrale5_Scenari"); // Scenario1
					myReport.SetParameterValue("Par18", "", "Centrale5_Scenari"); // Scenario2
					myReport.SetParameterValue("Par19", "", "Centrale5_Scenari"); // Scenario3
					myReport.SetParameterValue("Par20", "", "Centrale5_Scenari"); // Scenario4
					myReport.SetParameterValue("Par21", "", "Centrale5_Scenari"); // Scenario5
					myReport.SetParameterValue("Par22", "", "Centrale5_Scenari"); // Scenario6
					myReport.SetParameterValue("Par23", "", "Centrale5_Scenari"); // Scenario7
					myReport.SetParameterValue("Par24", "", "Centrale5_Scenari"); // Scenario8
					myReport.SetParameterValue("Par25", "", "Centrale5_Scenari"); // Scenario9
					myReport.SetParameterValue("Par26", "", "Centrale5_Scenari"); // Scenario10
					myReport.SetParameterValue("Par27", "", "Centrale5_Scenari"); // Scenario11
					myReport.SetParameterValue("Par28", "", "Centrale5_Scenari"); // Scenario12
					myReport.SetParameterValue("Par29", "", "Centrale5_Scenari"); // Scenario13
					myReport.SetParameterValue("Par30", "", "Centrale5_Scenari"); // Scenario14
					myReport.SetParameterValue("Par31", "", "Centrale5_Scenari"); // Scenario15
					break;
				// aree[0] to aree[14] fill Par1 to Par15 without a break. This model then reaches
				// into the second run.
				case (int)Costanti.TipiCentrale.CENTRALE_10120:
					myReport.SetParameterValue("Par1", _Tag_Ram.Descrizioni.aree[0].descrizione, "Centrale5_Scenari"); // Area1
					myReport.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[1].descrizione, "Centrale5_Scenari"); // Area2
					myReport.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[2].descrizione, "Centrale5_Scenari"); // Area3
					myReport.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[3].descrizione, "Centrale5_Scenari"); // Area4
					myReport.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[4].descrizione, "Centrale5_Scenari"); // Area5
					myReport.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[5].descrizione, "Centrale5_Scenari"); // Area6
					myReport.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[6].descrizione, "Centrale5_Scenari"); // Area7
					myReport.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[7].descrizione, "Centrale5_Scenari"); // Area8
					myReport.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[8].descrizione, "Centrale5_Scenari"); // Area9
					myReport.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[9].descrizione, "Centrale5_Scenari"); // Area10
					myReport.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[10].descrizione, "Centrale5_Scenari"); // Area11
					myReport.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[11].descrizione, "Centrale5_Scenari"); // Area12
					myReport.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[12].descrizione, "Centrale5_Scenari"); // Area13
					myReport.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[13].descrizione, "Centrale5_Scenari"); // Area14
					myReport.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[14].descrizione, "Centrale5_Scenari"); // Area15
					// From here on, area descriptions aree[15..19] fill the Scenario1-5 slots;
					// Scenario6-15 stay blank for the 20-area model.
					myReport.SetParameterValue("Par17", _Tag_Ram.Descrizioni.aree[15].descrizione, "Centrale5_Scenari"); // Scenario1
					// aree[16] lands in Par18, one past its index plus one, because Par16 between
					// the runs is a caption.
					myReport.SetParameterValue("Par18", _Tag_Ram.Descrizioni.aree[16].descrizione, "Centrale5_Scenari"); // Scenario2
					myReport.SetParameterValue("Par19", _Tag_Ram.Descrizioni.aree[17].descrizione, "Centrale5_Scenari"); // Scenario3
					myReport.SetParameterValue("Par20", _Tag_Ram.Descrizioni.aree[18].descrizione, "Centrale5_Scenari"); // Scenario4
					// aree[19] in Par21 is the highest index read in this branch. Par22 to Par31
					// are blanked.
					myReport.SetParameterValue("Par21", _Tag_Ram.Descrizioni.aree[19].descrizione, "Centrale5_Scenari"); // Scenario5
					// The blanks start at Par22 and run to Par31, so the second run ends at the
					// same slot for every model.
					myReport.SetParameterValue("Par22", "", "Centrale5_Scenari"); // Scenario6
					myReport.SetParameterValue("Par23", "", "Centrale5_Scenari"); // Scenario7
					myReport.SetParameterValue("Par24", "", "Centrale5_Scenari"); // Scenario8
					myReport.SetParameterValue("Par25", "", "Centrale5_Scenari"); // Scenario9
					myReport.SetParameterValue("Par26", "", "Centrale5_Scenari"); // Scenario10
					myReport.SetParameterValue("Par27", "", "Centrale5_Scenari"); // Scenario11
					myReport.SetParameterValue("Par28", "", "Centrale5_Scenari"); // Scenario12
					myReport.SetParameterValue("Par29", "", "Centrale5_Scenari"); // Scenario13
					myReport.SetParameterValue("Par30", "", "Centrale5_Scenari"); // Scenario14
					myReport.SetParameterValue("Par31", "", "Centrale5_Scenari"); // Scenario15
					break;
				// All thirty area descriptions are used, with no blanks, in Par1 to Par15 and
				// Par17 to Par31.
				case (int)Costanti.TipiCentrale.CENTRALE_30:
					myReport.SetParameterValue("Par1", _Tag_Ram.Descrizioni.aree[0].descrizione, "Centrale5_Scenari"); // Area1
					myReport.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[1].descrizione, "Centrale5_Scenari"); // Area2
					myReport.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[2].descrizione, "Centrale5_Scenari"); // Area3
					myReport.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[3].descrizione, "Centrale5_Scenari"); // Area4
					myReport.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[4].descrizione, "Centrale5_Scenari"); // Area5
					myReport.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[5].descrizione, "Centrale5_Scenari"); // Area6
					myReport.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[6].descrizione, "Centrale5_Scenari"); // Area7
					myReport.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[7].descrizione, "Centrale5_Scenari"); // Area8
					myReport.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[8].descrizione, "Centrale5_Scenari"); // Area9
					myReport.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[9].descrizione, "Centrale5_Scenari"); // Area10
					myReport.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[10].descrizione, "Centrale5_Scenari"); // Area11
					myReport.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[11].descrizione, "Centrale5_Scenari"); // Area12
					myReport.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[12].descrizione, "Centrale5_Scenari"); // Area13
					myReport.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[13].descrizione, "Centrale5_Scenari"); // Area14
					myReport.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[14].descrizione, "Centrale5_Scenari"); // Area15
					// aree[15] moves past Par16 to Par17. From here on the slot number is the
					// index plus 2.
					myReport.SetParameterValue("Par17", _Tag_Ram.Descrizioni.aree[15].descrizione, "Centrale5_Scenari"); // Scenario1
					myReport.SetParameterValue("Par18", _Tag_Ram.Descrizioni.aree[16].descrizione, "Centrale5_Scenari"); // Scenario2
					myReport.SetParameterValue("Par19", _Tag_Ram.Descrizioni.aree[17].descrizione, "Centrale5_Scenari"); // Scenario3
					myReport.SetParameterValue("Par20", _Tag_Ram.Descrizioni.aree[18].descrizione, "Centrale5_Scenari"); // Scenario4
					myReport.SetParameterValue("Par21", _Tag_Ram.Descrizioni.aree[19].descrizione, "Centrale5_Scenari"); // Scenario5
					myReport.SetParameterValue("Par22", _Tag_Ram.Descrizioni.aree[20].descrizione, "Centrale5_Scenari"); // Scenario6
					myReport.SetParameterValue("Par23", _Tag_Ram.Descrizioni.aree[21].descrizione, "Centrale5_Scenari"); // Scenario7
					myReport.SetParameterValue("Par24", _Tag_Ram.Descrizioni.aree[22].descrizione, "Centrale5_Scenari"); // Scenario8
					myReport.SetParameterValue("Par25", _Tag_Ram.Descrizioni.aree[23].descrizione, "Centrale5_Scenari"); // Scenario9
					myReport.SetParameterValue("Par26", _Tag_Ram.Descrizioni.aree[24].descrizione, "Centrale5_Scenari"); // Scenario10
					myReport.SetParameterValue("Par27", _Tag_Ram.Descrizioni.aree[25].descrizione, "Centrale5_Scenari"); // Scenario11
					myReport.SetParameterValue("Par28", _Tag_Ram.Descrizioni.aree[26].descrizione, "Centrale5_Scenari"); // Scenario12
					myReport.SetParameterValue("Par29", _Tag_Ram.Descrizioni.aree[27].descrizione, "Centrale5_Scenari"); // Scenario13
					myReport.SetParameterValue("Par30", _Tag_Ram.Descrizioni.aree[28].descrizione, "Centrale5_Scenari"); // Scenario14
					// Par31 takes aree[29], the last area slot of the scenarios subreport.
					myReport.SetParameterValue("Par31", _Tag_Ram.Descrizioni.aree[29].descrizione, "Centrale5_Scenari"); // Scenario15
					break;
				// This body is a copy of the CENTRALE_30 branch. Keep the two in step.
				case (int)Costanti.TipiCentrale.CENTRALE_30CP:
					myReport.SetParameterValue("Par1", _Tag_Ram.Descrizioni.aree[0].descrizione, "Centrale5_Scenari"); // Area1
					myReport.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[1].descrizione, "Centrale5_Scenari"); // Area2
					myReport.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[2].descrizione, "Centrale5_Scenari"); // Area3
					myReport.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[3].descrizione, "Centrale5_Scenari"); // Area4
					myReport.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[4].descrizione, "Centrale5_Scenari"); // Area5
					myReport.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[5].descrizione, "Centrale5_Scenari"); // Area6
					myReport.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[6].descrizione, "Centrale5_Scenari"); // Area7
					myReport.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[7].descrizione, "Centrale5_Scenari"); // Area8
					myReport.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[8].descrizione, "Centrale5_Scenari"); // Area9
					myReport.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[9].descrizione, "Centrale5_Scenari"); // Area10
					myReport.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[10].descrizione, "Centrale5_Scenari"); // Area11
					myReport.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[11].descrizione, "Centrale5_Scenari"); // Area12
					myReport.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[12].descrizione, "Centrale5_Scenari"); // Area13
					myReport.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[13].descrizione, "Centrale5_Scenari"); // Area14
					myReport.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[14].descrizione, "Centrale5_Scenari"); // Area15
					myReport.SetParameterValue("Par17", _Tag_Ram.Descrizioni.aree[15].descrizione, "Centrale5_Scenari"); // Scenario1
					myReport.SetParameterValue("Par18", _Tag_Ram.Descrizioni.aree[16].descrizione, "Centrale5_Scenari"); // Scenario2
					myReport.SetParameterValue("Par19", _Tag_Ram.Descrizioni.aree[17].descrizione, "Centrale5_Scenari"); // Scenario3
					myReport.SetParameterValue("Par20", _Tag_Ram.Descrizioni.aree[18].descrizione, "Centrale5_Scenari"); // Scenario4
					myReport.SetParameterValue("Par21", _Tag_Ram.Descrizioni.aree[19].descrizione, "Centrale5_Scenari"); // Scenario5
					myReport.SetParameterValue("Par22", _Tag_Ram.Descrizioni.aree[20].descrizione, "Centrale5_Scenari"); // Scenario6
					myReport.SetParameterValue("Par23", _Tag_Ram.Descrizioni.aree[21].descrizione, "Centrale5_Scenari"); // Scenario7
					myReport.SetParameterValue("Par24", _Tag_Ram.Descrizioni.aree[22].descrizione, "Centrale5_Scenari"); // Scenario8
					myReport.SetParameterValue("Par25", _Tag_Ram.Descrizioni.aree[23].descrizione, "Centrale5_Scenari"); // Scenario9
					myReport.SetParameterValue("Par26", _Tag_Ram.Descrizioni.aree[24].descrizione, "Centrale5_Scenari"); // Scenario10
					myReport.SetParameterValue("Par27", _Tag_Ram.Descrizioni.aree[25].descrizione, "Centrale5_Scenari"); // Scenario11
					myReport.SetParameterValue("Par28", _Tag_Ram.Descrizioni.aree[26].descrizione, "Centrale5_Scenari"); // Scenario12
					myReport.SetParameterValue("Par29", _Tag_Ram.Descrizioni.aree[27].descrizione, "Centrale5_Scenari"); // Scenario13
					myReport.SetParameterValue("Par30", _Tag_Ram.Descrizioni.aree[28].descrizione, "Centrale5_Scenari"); // Scenario14
					myReport.SetParameterValue("Par31", _Tag_Ram.Descrizioni.aree[29].descrizione, "Centrale5_Scenari"); // Scenario15
					break;
			}
			// Par16 sits between the two runs, so the switch never writes it. Par32, set next, is
			// the only scenarios parameter above the area range.
			myReport.SetParameterValue("Par16", myLib.StringheFunct.CercaStringa(9471, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Scenari"); // Scenario
			myReport.SetParameterValue("Par32", myLib.StringheFunct.CercaStringa(9037, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Scenari"); // Stato

			// Par0 reads 9005, like the areas and scenarios titles.
			myReport.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Timers"); // Elenco Aree
			// Par1 to Par6 read keys 9015 to 9020 in step. Par7 then drops back to 9014.
			myReport.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(9015, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Timers"); // Tipo
			myReport.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(9016, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Timers"); // EveryDay
			myReport.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(9017, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Timers"); // OnOff
			myReport.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(9018, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Timers"); // Start
			myReport.SetParameterValue("Par5", myLib.StringheFunct.CercaStringa(9019, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Timers"); // Stop
			myReport.SetParameterValue("Par6", myLib.StringheFunct.CercaStringa(9020, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Timers"); // Start/Stop
			myReport.SetParameterValue("Par7", myLib.StringheFunct.CercaStringa(9014, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Timers"); // Linea
			// Each caption is the same lookup followed by a space and a sequence number. For
			// example, Par8 gets the 9025 text plus " 1" and Par22 gets it plus " 15". The
			// trailing comments name other labels, but the code produces numbered captions.
			myReport.SetParameterValue("Par8", myLib.StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 1", "Centrale5_Timers"); // Ogni
			// The number is plain text appended after a space, not a format placeholder. The
			// suffix therefore appears as written whatever language the looked-up text is in.
			myReport.SetParameterValue("Par9", myLib.StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 2", "Centrale5_Timers"); // Lun
			myReport.SetParameterValue("Par10", myLib.StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 3", "Centrale5_Timers"); // Mar
			myReport.SetParameterValue("Par11", myLib.StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 4", "Centrale5_Timers"); // Mer
			myReport.SetParameterValue("Par12", myLib.StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 5", "Centrale5_Timers"); // Gio
			myReport.SetParameterValue("Par13", myLib.StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 6", "Centrale5_Timers"); // Ven
			myReport.SetParameterValue("Par14", myLib.StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 7", "Centrale5_Timers"); // Sab
			myReport.SetParameterValue("Par15", myLib.StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 8", "Centrale5_Timers"); // Dom
			myReport.SetParameterValue("Par16", myLib.StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 9", "Centrale5_Timers"); // Fes
			// From Par17 the suffix has two digits. For example, Par17 gets the 9025 text plus "
			// 10".
			myReport.SetParameterValue("Par17", myLib.StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 10", "Centrale5_Timers"); //  Spec
			myReport.SetParameterValue("Par18", myLib.StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 11", "Centrale5_Timers"); //  Spec
			myReport.SetParameterValue("Par19", myLib.StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 12", "Centrale5_Timers"); //  Spec
			myReport.SetParameterValue("Par20", myLib.StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 13", "Centrale5_Timers"); //  Spec
			myReport.SetParameterValue("Par21", myLib.StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 14", "Centrale5_Timers"); //  Spec
			myReport.SetParameterValue("Par22", myLib.StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 15", "Centrale5_Timers"); //  Spec
			// Par23 reads 9001 with 101, the lookup the keypad and readers subreports put in their
			// Par21.
			myReport.SetParameterValue("Par23", myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 101, true), "Centrale5_Timers"); // Area
			// Timers use Par24-Par53 for up to 30 area descriptions, one per slot with no pairing.
			// Slots past the model's area count are blank.
			switch (_Cliente.Modello)
			{
				// The slot is Par(24+i) for aree[i], with no jump in numbering. For example,
				// aree[0] goes to Par24, aree[9] to Par33 and aree[29] to Par53.
				case (int)Costanti.TipiCentrale.CENTRALE_896:
					myReport.SetParameterValue("Par24", _Tag_Ram.Descrizioni.aree[0].descrizione, "Centrale5_Timers"); // Area1
					myReport.SetParameterValue("Par25", _Tag_Ram.Descrizioni.aree[1].descrizione, "Centrale5_Timers"); // Area2
					myReport.SetParameterValue("Par26", _Tag_Ram.Descrizioni.aree[2].descrizione, "Centrale5_Timers"); // Area3
					myReport.SetParameterValue("Par27", _Tag_Ram.Descrizioni.aree[3].descrizione, "Centrale5_Timers"); // Area4
					myReport.SetParameterValue("Par28", _Tag_Ram.Descrizioni.aree[4].descrizione, "Centrale5_Timers"); // Area5
					myReport.SetParameterValue("Par29", _Tag_Ram.Descrizioni.aree[5].descrizione, "Centrale5_Timers"); // Area6
					myReport.SetParameterValue("Par30", _Tag_Ram.Descrizioni.aree[6].descrizione, "Centrale5_Timers"); // Area7
					myReport.SetParameterValue("Par31", _Tag_Ram.Descrizioni.aree[7].descrizione, "Centrale5_Timers"); // Area8
					myReport.SetParameterValue("Par32", _Tag_Ram.Descrizioni.aree[8].descrizione, "Centrale5_Timers"); // Area9
					// aree[9] in Par33 is the highest index read for CENTRALE_896 in this
					// subreport.
					myReport.SetParameterValue("Par33", _Tag_Ram.Descrizioni.aree[9].descrizione, "Centrale5_Timers"); // Area10
					// Par34 to Par53 are the slots for areas 11 to 30 (Par24 plus the area index).
					// They are blanked for the 10-area model.
					myReport.SetParameterValue("Par34", "", "Centrale5_Timers"); // Area11
					myReport.SetParameterValue("Par35", "", "Centrale5_Timers"); // Area12
					myReport.SetParameterValue("Par36", "", "Centrale5_Timers"); // Area13
					myReport.SetParameterValue("Par37", "", "Centrale5_Timers"); // Area14
					myReport.SetParameterValue("Par38", "", "Centrale5_Timers"); // Area15
					// Par39 is the slot for area 16 under the Par24-plus-index rule and is blank
					// here like the rest of the run.
					myReport.SetParameterValue("Par39", "", "Centrale5_Timers"); // timer1
					myReport.SetParameterValue("Par40", "", "Centrale5_Timers"); // timer2
					myReport.SetParameterValue("Par41", "", "Centrale5_Timers"); // timer3
					myReport.SetParameterValue("Par42", "", "Centrale5_Timers"); // timer4
					myReport.SetParameterValue("Par43", "", "Centrale5_Timers"); // timer5
					myReport.SetParameterValue("Par44", "", "Centrale5_Timers"); // timer6
					myReport.SetParameterValue("Par45", "", "Centrale5_Timers"); // timer7
					myReport.SetParameterValue("Par46", "", "Centrale5_Timers"); // timer8
					myReport.SetParameterValue("Par47", "", "Centrale5_Timers"); // timer9
					myReport.SetParameterValue("Par48", "", "Centrale5_Timers"); // timer10
					myReport.SetParameterValue("Par49", "", "Centrale5_Timers"); // timer11
					myReport.SetParameterValue("Par50", "", "Centrale5_Timers"); // timer12
					myReport.SetParameterValue("Par51", "", "Centrale5_Timers"); // timer13
					myReport.SetParameterValue("Par52", "", "Centrale5_Timers"); // timer14
					myReport.SetParameterValue("Par53", "", "Centrale5_Timers"); // timer15		
					break;
				// aree[0] to aree[19] go to Par24 to Par43 under the same rule as in the 10-area
				// branch.
				case (int)Costanti.TipiCentrale.CENTRALE_10120:
					myReport.SetParameterValue("Par24", _Tag_Ram.Descrizioni.aree[0].descrizione, "Centrale5_Timers"); // Area1
					myReport.SetParameterValue("Par25", _Tag_Ram.Descrizioni.aree[1].descrizione, "Centrale5_Timers"); // Area2
					myReport.SetParameterValue("Par26", _Tag_Ram.Descrizioni.aree[2].descrizione, "Centrale5_Timers"); // Area3
					myReport.SetParameterValue("Par27", _Tag_Ram.Descrizioni.aree[3].descrizione, "Centrale5_Timers"); // Area4
					myReport.SetParameterValue("Par28", _Tag_Ram.Descrizioni.aree[4].descrizione, "Centrale5_Timers"); // Area5
					myReport.SetParameterValue("Par29", _Tag_Ram.Descrizioni.aree[5].descrizione, "Centrale5_Timers"); // Area6
					myReport.SetParameterValue("Par30", _Tag_Ram.Descrizioni.aree[6].descrizione, "Centrale5_Timers"); // Area7
					myReport.SetParameterValue("Par31", _Tag_Ram.Descrizioni.aree[7].descrizione, "Centrale5_Timers"); // Area8
					myReport.SetParameterValue("Par32", _Tag_Ram.Descrizioni.aree[8].descrizione, "Centrale5_Timers"); // Area9
					myReport.SetParameterValue("Par33", _Tag_Ram.Descrizioni.aree[9].descrizione, "Centrale5_Timers"); // Area10
					myReport.SetParameterValue("Par34", _Tag_Ram.Descrizioni.aree[10].descrizione, "Centrale5_Timers"); // Area11
					myReport.SetParameterValue("Par35", _Tag_Ram.Descrizioni.aree[11].descrizione, "Centrale5_Timers"); // Area12
					myReport.SetParameterValue("Par36", _Tag_Ram.Descrizioni.aree[12].descrizione, "Centrale5_Timers"); // Area13
					myReport.SetParameterValue("Par37", _Tag_Ram.Descrizioni.aree[13].descrizione, "Centrale5_Timers"); // Area14
					myReport.SetParameterValue("Par38", _Tag_Ram.Descrizioni.aree[14].descrizione, "Centrale5_Timers"); // Area15
					// aree[15] is placed in Par39, the next slot with no jump, unlike the keypad,
					// readers and scenarios subreports.
					myReport.SetParameterValue("Par39", _Tag_Ram.Descrizioni.aree[15].descrizione, "Centrale5_Timers"); // Area16
					myReport.SetParameterValue("Par40", _Tag_Ram.Descrizioni.aree[16].descrizione, "Centrale5_Timers"); // Area17
					myReport.SetParameterValue("Par41", _Tag_Ram.Descrizioni.aree[17].descrizione, "Centrale5_Timers"); // Area18
					myReport.SetParameterValue("Par42", _Tag_Ram.Descrizioni.aree[18].descrizione, "Centrale5_Timers"); // Area19
					// aree[19] in Par43 is the highest index read in this branch.
					myReport.SetParameterValue("Par43", _Tag_Ram.Descrizioni.aree[19].descrizione, "Centrale5_Timers"); // Area20
					// For 20 areas, Par44-Par53 (areas 21-30) are blank. The trailing comments
					// label these slots as timers.
					myReport.SetParameterValue("Par44", "", "Centrale5_Timers"); // timer6
					myReport.SetParameterValue("Par45", "", "Centrale5_Timers"); // timer7
					myReport.SetParameterValue("Par46", "", "Centrale5_Timers"); // timer8
					myReport.SetParameterValue("Par47", "", "Centrale5_Timers"); // timer9
					myReport.SetParameterValue("Par48", "", "Centrale5_Timers"); // timer10
					myReport.SetParameterValue("Par49", "", "Centrale5_Timers"); // timer11
					myReport.SetParameterValue("Par50", "", "Centrale5_Timers"); // timer12
					myReport.SetParameterValue("Par51", "", "Centrale5_Timers"); // timer13
					myReport.SetParameterValue("Par52", "", "Centrale5_Timers"); // timer14
					myReport.SetParameterValue("Par53", "", "Centrale5_Timers"); // timer15		
					break;
				// All thirty slots from Par24 to Par53 get area text for this model.
				case (int)Costanti.TipiCentrale.CENTRALE_30:
					myReport.SetParameterValue("Par24", _Tag_Ram.Descrizioni.aree[0].descrizione, "Centrale5_Timers"); // Area1
					myReport.SetParameterValue("Par25", _Tag_Ram.Descrizioni.aree[1].descrizione, "Centrale5_Timers"); // Area2
					myReport.SetParameterValue("Par26", _Tag_Ram.Descrizioni.aree[2].descrizione, "Centrale5_Timers"); // Area3
					myReport.SetParameterValue("Par27", _Tag_Ram.Descrizioni.aree[3].descrizione, "Centrale5_Timers"); // Area4
					myReport.SetParameterValue("Par28", _Tag_Ram.Descrizioni.aree[4].descrizione, "Centrale5_Timers"); // Area5
					myReport.SetParameterValue("Par29", _Tag_Ram.Descrizioni.aree[5].descrizione, "Centrale5_Timers"); // Area6
					myReport.SetParameterValue("Par30", _Tag_Ram.Descrizioni.aree[6].descrizione, "Centrale5_Timers"); // Area7
					myReport.SetParameterValue("Par31", _Tag_Ram.Descrizioni.aree[7].descrizione, "Centrale5_Timers"); // Area8
					myReport.SetParameterValue("Par32", _Tag_Ram.Descrizioni.aree[8].descrizione, "Centrale5_Timers"); // Area9
					myReport.SetParameterValue("Par33", _Tag_Ram.Descrizioni.aree[9].descrizione, "Centrale5_Timers"); // Area10
					myReport.SetParameterValue("Par34", _Tag_Ram.Descrizioni.aree[10].descrizione, "Centrale5_Timers"); // Area11
					myReport.SetParameterValue("Par35", _Tag_Ram.Descrizioni.aree[11].descrizione, "Centrale5_Timers"); // Area12
					myReport.SetParameterValue("Par36", _Tag_Ram.Descrizioni.aree[12].descrizione, "Centrale5_Timers"); // Area13
					myReport.SetParameterValue("Par37", _Tag_Ram.Descrizioni.aree[13].descrizione, "Centrale5_Timers"); // Area14
					myReport.SetParameterValue("Par38", _Tag_Ram.Descrizioni.aree[14].descrizione, "Centrale5_Timers"); // Area15
					myReport.SetParameterValue("Par39", _Tag_Ram.Descrizioni.aree[15].descrizione, "Centrale5_Timers"); // Area16
					myReport.SetParameterValue("Par40", _Tag_Ram.Descrizioni.aree[16].descrizione, "Centrale5_Timers"); // Area17
					myReport.SetParameterValue("Par41", _Tag_Ram.Descrizioni.aree[17].descrizione, "Centrale5_Timers"); // Area18
					myReport.SetParameterValue("Par42", _Tag_Ram.Descrizioni.aree[18].descrizione, "Centrale5_Timers"); // Area19
					myReport.SetParameterValue("Par43", _Tag_Ram.Descrizioni.aree[19].descrizione, "Centrale5_Timers"); // Area20
					myReport.SetParameterValue("Par44", _Tag_Ram.Descrizioni.aree[20].descrizione, "Centrale5_Timers"); // Area21
					myReport.SetParameterValue("Par45", _Tag_Ram.Descrizioni.aree[21].descrizione, "Centrale5_Timers"); // Area22
					myReport.SetParameterValue("Par46", _Tag_Ram.Descrizioni.aree[22].descrizione, "Centrale5_Timers"); // Area23
					myReport.SetParameterValue("Par47", _Tag_Ram.Descrizioni.aree[23].descrizione, "Centrale5_Timers"); // Area24
					myReport.SetParameterValue("Par48", _Tag_Ram.Descrizioni.aree[24].descrizione, "Centrale5_Timers"); // Area25
					myReport.SetParameterValue("Par49", _Tag_Ram.Descrizioni.aree[25].descrizione, "Centrale5_Timers"); // Area26
					myReport.SetParameterValue("Par50", _Tag_Ram.Descrizioni.aree[26].descrizione, "Centrale5_Timers"); // Area27
					myReport.SetParameterValue("Par51", _Tag_Ram.Descrizioni.aree[27].descrizione, "Centrale5_Timers"); // Area28
					myReport.SetParameterValue("Par52", _Tag_Ram.Descrizioni.aree[28].descrizione, "Centrale5_Timers"); // Area29
					// Par53 takes aree[29], the last timers area slot.
					myReport.SetParameterValue("Par53", _Tag_Ram.Descrizioni.aree[29].descrizione, "Centrale5_Timers"); // Area30
					break;
				// This body is a copy of the CENTRALE_30 mapping. Edits have to be made in both.
				case (int)Costanti.TipiCentrale.CENTRALE_30CP:
					myReport.SetParameterValue("Par24", _Tag_Ram.Descrizioni.aree[0].descrizione, "Centrale5_Timers"); // Area1
					myReport.SetParameterValue("Par25", _Tag_Ram.Descrizioni.aree[1].descrizione, "Centrale5_Timers"); // Area2
					myReport.SetParameterValue("Par26", _Tag_Ram.Descrizioni.aree[2].descrizione, "Centrale5_Timers"); // Area3
					myReport.SetParameterValue("Par27", _Tag_Ram.Descrizioni.aree[3].descrizione, "Centrale5_Timers"); // Area4
					myReport.SetParameterValue("Par28", _Tag_Ram.Descrizioni.aree[4].descrizione, "Centrale5_Timers"); // Area5
					myReport.SetParameterValue("Par29", _Tag_Ram.Descrizioni.aree[5].descrizione, "Centrale5_Timers"); // Area6
					myReport.SetParameterValue("Par30", _Tag_Ram.Descrizioni.aree[6].descrizione, "Centrale5_Timers"); // Area7
					myReport.SetParameterValue("Par31", _Tag_Ram.Descrizioni.aree[7].descrizione, "Centrale5_Timers"); // Area8
					myReport.SetParameterValue("Par32", _Tag_Ram.Descrizioni.aree[8].descrizione, "Centrale5_Timers"); // Area9
					myReport.SetParameterValue("Par33", _Tag_Ram.Descrizioni.aree[9].descrizione, "Centrale5_Timers"); // Area10
					myReport.SetParameterValue("Par34", _Tag_Ram.Descrizioni.aree[10].descrizione, "Centrale5_Timers"); // Area11
					myReport.SetParameterValue("Par35", _Tag_Ram.Descrizioni.aree[11].descrizione, "Centrale5_Timers"); // Area12
					myReport.SetParameterValue("Par36", _Tag_Ram.Descrizioni.aree[12].descrizione, "Centrale5_Timers"); // Area13
					myReport.SetParameterValue("Par37", _Tag_Ram.Descrizioni.aree[13].descrizione, "Centrale5_Timers"); // Area14
					myReport.SetParameterValue("Par38", _Tag_Ram.Descrizioni.aree[14].descrizione, "Centrale5_Timers"); // Area15
					myReport.SetParameterValue("Par39", _Tag_Ram.Descrizioni.aree[15].descrizione, "Centrale5_Timers"); // Area16
					myReport.SetParameterValue("Par40", _Tag_Ram.Descrizioni.aree[16].descrizione, "Centrale5_Timers"); // Area17
					myReport.SetParameterValue("Par41", _Tag_Ram.Descrizioni.aree[17].descrizione, "Centrale5_Timers"); // Area18
					myReport.SetParameterValue("Par42", _Tag_Ram.Descrizioni.aree[18].descrizione, "Centrale5_Timers"); // Area19
					myReport.SetParameterValue("Par43", _Tag_Ram.Descrizioni.aree[19].descrizione, "Centrale5_Timers"); // Area20
					myReport.SetParameterValue("Par44", _Tag_Ram.Descrizioni.aree[20].descrizione, "Centrale5_Timers"); // Area21
					myReport.SetParameterValue("Par45", _Tag_Ram.Descrizioni.aree[21].descrizione, "Centrale5_Timers"); // Area22
					myReport.SetParameterValue("Par46", _Tag_Ram.Descrizioni.aree[22].descrizione, "Centrale5_Timers"); // Area23
					myReport.SetParameterValue("Par47", _Tag_Ram.Descrizioni.aree[23].descrizione, "Centrale5_Timers"); // Area24
					myReport.SetParameterValue("Par48", _Tag_Ram.Descrizioni.aree[24].descrizione, "Centrale5_Timers"); // Area25
					myReport.SetParameterValue("Par49", _Tag_Ram.Descrizioni.aree[25].descrizione, "Centrale5_Timers"); // Area26
					myReport.SetParameterValue("Par50", _Tag_Ram.Descrizioni.aree[26].descrizione, "Centrale5_Timers"); // Area27
					myReport.SetParameterValue("Par51", _Tag_Ram.Descrizioni.aree[27].descrizione, "Centrale5_Timers"); // Area28
					myReport.SetParameterValue("Par52", _Tag_Ram.Descrizioni.aree[28].descrizione, "Centrale5_Timers"); // Area29
					myReport.SetParameterValue("Par53", _Tag_Ram.Descrizioni.aree[29].descrizione, "Centrale5_Timers"); // Area30		
					break;
			}

			// Par0 reads 9189. Par1 reads 9005, which the other subreports use for Par0.
			myReport.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(9189, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Codici"); // Elenco Codici
			myReport.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Codici"); // Area
			// Codes use the same 15-column pairing as zones: column k shows area k and, when the
			// model has one, area k+15.
			switch (_Cliente.Modello)
			{
				// The slot is Par(2+i) for aree[i] when i is 0 to 9. Par12 to Par16 are blank.
				case (int)Costanti.TipiCentrale.CENTRALE_896:
					myReport.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[0].descrizione, "Centrale5_Codici"); // Area1
					myReport.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[1].descrizione, "Centrale5_Codici"); // Area2
					myReport.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[2].descrizione, "Centrale5_Codici"); // Area3
					myReport.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[3].descrizione, "Centrale5_Codici"); // Area4
					myReport.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[4].descrizione, "Centrale5_Codici"); // Area5
					myReport.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[5].descrizione, "Centrale5_Codici"); // Area6
					myReport.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[6].descrizione, "Centrale5_Codici"); // Area7
					myReport.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[7].descrizione, "Centrale5_Codici"); // Area8
					myReport.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[8].descrizione, "Centrale5_Codici"); // Area9
					// aree[9] in Par11 is the highest index read for CENTRALE_896 in this
					// subreport.
					myReport.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[9].descrizione, "Centrale5_Codici"); // Area10
					// Par12 to Par16 are the five columns the 10-area model leaves empty.
					myReport.SetParameterValue("Par12", "", "Centrale5_Codici"); // Area11
					myReport.SetParameterValue("Par13", "", "Centrale5_Codici"); // Area12
					myReport.SetParameterValue("Par14", "", "Centrale5_Codici"); // Area13
					myReport.SetParameterValue("Par15", "", "Centrale5_Codici"); // Area14
					myReport.SetParameterValue("Par16", "", "Centrale5_Codici"); // Area15
					break;
				// Par2 to Par6 join aree[0] to aree[4] with aree[15] to aree[19]. For example,
				// Par6 is aree[4] + "-" + aree[19].
				case (int)Costanti.TipiCentrale.CENTRALE_10120:
					myReport.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[0].descrizione + "-" + _Tag_Ram.Descrizioni.aree[15].descrizione, "Centrale5_Codici"); // Area1
					myReport.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[1].descrizione + "-" + _Tag_Ram.Descrizioni.aree[16].descrizione, "Centrale5_Codici"); // Area2
					myReport.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[2].descrizione + "-" + _Tag_Ram.Descrizioni.aree[17].descrizione, "Centrale5_Codici"); // Area3
					myReport.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[3].descrizione + "-" + _Tag_Ram.Descrizioni.aree[18].descrizione, "Centrale5_Codici"); // Area4
					// Par6 is the last paired column. Par7 to Par16 show one description each.
					myReport.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[4].descrizione + "-" + _Tag_Ram.Descrizioni.aree[19].descrizione, "Centrale5_Codici"); // Area5
					myReport.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[5].descrizione, "Centrale5_Codici"); // Area6
					myReport.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[6].descrizione, "Centrale5_Codici"); // Area7
					myReport.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[7].descrizione, "Centrale5_Codici"); // Area8
					myReport.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[8].descrizione, "Centrale5_Codici"); // Area9
					myReport.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[9].descrizione, "Centrale5_Codici"); // Area10
					myReport.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[10].descrizione, "Centrale5_Codici"); // Area11
					myReport.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[11].descrizione, "Centrale5_Codici"); // Area12
					myReport.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[12].descrizione, "Centrale5_Codici"); // Area13
					myReport.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[13].descrizione, "Centrale5_Codici"); // Area14
					myReport.SetParameterValue("Par16", _Tag_Ram.Descrizioni.aree[14].descrizione, "Centrale5_Codici"); // Area15
					break;
				// Every column is paired: Par2 holds aree[0] and aree[15], and Par16 holds
				// aree[14] and aree[29].
				case (int)Costanti.TipiCentrale.CENTRALE_30:
					myReport.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[0].descrizione + "-" + _Tag_Ram.Descrizioni.aree[15].descrizione, "Centrale5_Codici"); // Area1
					myReport.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[1].descrizione + "-" + _Tag_Ram.Descrizioni.aree[16].descrizione, "Centrale5_Codici"); // Area2
					myReport.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[2].descrizione + "-" + _Tag_Ram.Descrizioni.aree[17].descrizione, "Centrale5_Codici"); // Area3
					myReport.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[3].descrizione + "-" + _Tag_Ram.Descrizioni.aree[18].descrizione, "Centrale5_Codici"); // Area4
					myReport.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[4].descrizione + "-" + _Tag_Ram.Descrizioni.aree[19].descrizione, "Centrale5_Codici"); // Area5
					myReport.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[5].descrizione + "-" + _Tag_Ram.Descrizioni.aree[20].descrizione, "Centrale5_Codici"); // Area6
					myReport.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[6].descrizione + "-" + _Tag_Ram.Descrizioni.aree[21].descrizione, "Centrale5_Codici"); // Area7
					myReport.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[7].descrizione + "-" + _Tag_Ram.Descrizioni.aree[22].descrizione, "Centrale5_Codici"); // Area8
					myReport.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[8].descrizione + "-" + _Tag_Ram.Descrizioni.aree[23].descrizione, "Centrale5_Codici"); // Area9
					myReport.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[9].descrizione + "-" + _Tag_Ram.Descrizioni.aree[24].descrizione, "Centrale5_Codici"); // Area10
					myReport.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[10].descrizione + "-" + _Tag_Ram.Descrizioni.aree[25].descrizione, "Centrale5_Codici"); // Area11
					myReport.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[11].descrizione + "-" + _Tag_Ram.Descrizioni.aree[26].descrizione, "Centrale5_Codici"); // Area12
					myReport.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[12].descrizione + "-" + _Tag_Ram.Descrizioni.aree[27].descrizione, "Centrale5_Codici"); // Area13
					myReport.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[13].descrizione + "-" + _Tag_Ram.Descrizioni.aree[28].descrizione, "Centrale5_Codici"); // Area14
					// Par16 reaches aree[29], so this branch needs 30 entries in aree.
					myReport.SetParameterValue("Par16", _Tag_Ram.Descrizioni.aree[14].descrizione + "-" + _Tag_Ram.Descrizioni.aree[29].descrizione, "Centrale5_Codici"); // Area15
					break;
				// This body is a copy of the CENTRALE_30 pairing. Keep both in step.
				case (int)Costanti.TipiCentrale.CENTRALE_30CP:
					myReport.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[0].descrizione + "-" + _Tag_Ram.Descrizioni.aree[15].descrizione, "Centrale5_Codici"); // Area1
					myReport.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[1].descrizione + "-" + _Tag_Ram.Descrizioni.aree[16].descrizione, "Centrale5_Codici"); // Area2
					myReport.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[2].descrizione + "-" + _Tag_Ram.Descrizioni.aree[17].descrizione, "Centrale5_Codici"); // Area3
					myReport.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[3].descrizione + "-" + _Tag_Ram.Descrizioni.aree[18].descrizione, "Centrale5_Codici"); // Area4
					myReport.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[4].descrizione + "-" + _Tag_Ram.Descrizioni.aree[19].descrizione, "Centrale5_Codici"); // Area5
					myReport.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[5].descrizione + "-" + _Tag_Ram.Descrizioni.aree[20].descrizione, "Centrale5_Codici"); // Area6
					myReport.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[6].descrizione + "-" + _Tag_Ram.Descrizioni.aree[21].descrizione, "Centrale5_Codici"); // Area7
					myReport.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[7].descrizione + "-" + _Tag_Ram.Descrizioni.aree[22].descrizione, "Centrale5_Codici"); // Area8
					myReport.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[8].descrizione + "-" + _Tag_Ram.Descrizioni.aree[23].descrizione, "Centrale5_Codici"); // Area9
					myReport.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[9].descrizione + "-" + _Tag_Ram.Descrizioni.aree[24].descrizione, "Centrale5_Codici"); // Area10
					myReport.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[10].descrizione + "-" + _Tag_Ram.Descrizioni.aree[25].descrizione, "Centrale5_Codici"); // Area11
					myReport.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[11].descrizione + "-" + _Tag_Ram.Descrizioni.aree[26].descrizione, "Centrale5_Codici"); // Area12
					myReport.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[12].descrizione + "-" + _Tag_Ram.Descrizioni.aree[27].descrizione, "Centrale5_Codici"); // Area13
					myReport.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[13].descrizione + "-" + _Tag_Ram.Descrizioni.aree[28].descrizione, "Centrale5_Codici"); // Area14
					myReport.SetParameterValue("Par16", _Tag_Ram.Descrizioni.aree[14].descrizione + "-" + _Tag_Ram.Descrizioni.aree[29].descrizione, "Centrale5_Codici"); // Area15
					break;
			}
			// Captions start at Par17, after the area columns Par2-Par16.
			myReport.SetParameterValue("Par17", myLib.StringheFunct.CercaStringa(9836, _DatiGlobali.StringheGlobali, 100, true), "Centrale5_Codici"); // Codice
			// Par18 to Par21 read separate keys with 0. Par22 switches to 9064 with 109.
			myReport.SetParameterValue("Par18", myLib.StringheFunct.CercaStringa(9048, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Codici"); // Descrizione
			myReport.SetParameterValue("Par19", myLib.StringheFunct.CercaStringa(9378, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Codici"); // utente
			myReport.SetParameterValue("Par20", myLib.StringheFunct.CercaStringa(9051, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Codici"); // PCOD
			myReport.SetParameterValue("Par21", myLib.StringheFunct.CercaStringa(9052, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Codici"); // Scodice
			// Par23 reads 9001 with 107. The same key gives 101 to other subreports and 113 to the
			// events subreport.
			myReport.SetParameterValue("Par22", myLib.StringheFunct.CercaStringa(9064, _DatiGlobali.StringheGlobali, 109, true), "Centrale5_Codici"); // Abilita
			myReport.SetParameterValue("Par23", myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 107, true), "Centrale5_Codici"); // Area
			// Par24 to Par34 read 9058 with 100 to 110 in step, so Par(n) reads 76 plus n. For
			// example, Par30 reads 106.
			myReport.SetParameterValue("Par24", myLib.StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 100, true), "Centrale5_Codici"); // Disinserimento
			myReport.SetParameterValue("Par25", myLib.StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 101, true), "Centrale5_Codici"); // Parziale1
			myReport.SetParameterValue("Par26", myLib.StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 102, true), "Centrale5_Codici"); // Parziale2
			myReport.SetParameterValue("Par27", myLib.StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 103, true), "Centrale5_Codici"); // Inserimento
			myReport.SetParameterValue("Par28", myLib.StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 104, true), "Centrale5_Codici"); // Panico
			myReport.SetParameterValue("Par29", myLib.StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 105, true), "Centrale5_Codici"); // Istantaneo
			myReport.SetParameterValue("Par30", myLib.StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 106, true), "Centrale5_Codici"); // Ricerca
			myReport.SetParameterValue("Par31", myLib.StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 107, true), "Centrale5_Codici"); // Apri porta
			myReport.SetParameterValue("Par32", myLib.StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 108, true), "Centrale5_Codici"); // Cmd uscita
			// This first value of Par33, entry 109, does not last: a later call in this block
			// writes Par33 again.
			myReport.SetParameterValue("Par33", myLib.StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 109, true), "Centrale5_Codici"); // Soccorso
			// This first value of Par34, entry 110, is likewise replaced a few calls below.
			myReport.SetParameterValue("Par34", myLib.StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 110, true), "Centrale5_Codici");
			// Par33 and Par34 were already set a few lines above. These later calls replace those
			// values, so the texts from entries 114 and 109 are the ones the report keeps.
			myReport.SetParameterValue("Par33", myLib.StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 114, true), "Centrale5_Codici"); // maint
			myReport.SetParameterValue("Par34", myLib.StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 109, true), "Centrale5_Codici"); // Sok
			// After the replacement, Par34 shows the text Par33 first had (109), and Par35 takes
			// the text Par34 first had (110). Entries 109 and 110 each move one parameter later.
			myReport.SetParameterValue("Par35", myLib.StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 110, true), "Centrale5_Codici"); // Cmd Out
			// Par36 reads 115. Entries 111 to 113 of key 9058 are not read in this block.
			myReport.SetParameterValue("Par36", myLib.StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 115, true), "Centrale5_Codici"); // Change code

			// Par0 reads 9005, the shared title lookup.
			myReport.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Chiavi"); // Elenco Chiavi
			// Keys use the same 15-column pairing of area k with area k+15 as zones and codes, in
			// slots Par1-Par15.
			switch (_Cliente.Modello)
			{
				// The slot is Par(1+i) for aree[i] when i is 0 to 9. Par11 to Par15 are blank.
				case (int)Costanti.TipiCentrale.CENTRALE_896:
					myReport.SetParameterValue("Par1", _Tag_Ram.Descrizioni.aree[0].descrizione, "Centrale5_Chiavi"); // Area1
					myReport.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[1].descrizione, "Centrale5_Chiavi"); // Area2
					myReport.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[2].descrizione, "Centrale5_Chiavi"); // Area3
					myReport.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[3].descrizione, "Centrale5_Chiavi"); // Area4
					myReport.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[4].descrizione, "Centrale5_Chiavi"); // Area5
					myReport.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[5].descrizione, "Centrale5_Chiavi"); // Area6
					myReport.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[6].descrizione, "Centrale5_Chiavi"); // Area7
					myReport.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[7].descrizione, "Centrale5_Chiavi"); // Area8
					myReport.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[8].descrizione, "Centrale5_Chiavi"); // Area9
					// aree[9] in Par10 is the highest index read for CENTRALE_896 in this
					// subreport.
					myReport.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[9].descrizione, "Centrale5_Chiavi"); // Area10
					myReport.SetParameterValue("Par11", "", "Centrale5_Chiavi"); // Area11
					myReport.SetParameterValue("Par12", "", "Centrale5_Chiavi"); // Area12
					myReport.SetParameterValue("Par13", "", "Centrale5_Chiavi"); // Area13
					myReport.SetParameterValue("Par14", "", "Centrale5_Chiavi"); // Area14
					myReport.SetParameterValue("Par15", "", "Centrale5_Chiavi"); // Area15
					break;
				// Par1 to Par5 join aree[0] to aree[4] with aree[15] to aree[19]. Par6 to Par15
				// show single names.
				case (int)Costanti.TipiCentrale.CENTRALE_10120:
					myReport.SetParameterValue("Par1", _Tag_Ram.Descrizioni.aree[0].descrizione + "-" + _Tag_Ram.Descrizioni.aree[15].descrizione, "Centrale5_Chiavi"); // Area1
					myReport.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[1].descrizione + "-" + _Tag_Ram.Descrizioni.aree[16].descrizione, "Centrale5_Chiavi"); // Area2
					myReport.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[2].descrizione + "-" + _Tag_Ram.Descrizioni.aree[17].descrizione, "Centrale5_Chiavi"); // Area3
					myReport.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[3].descrizione + "-" + _Tag_Ram.Descrizioni.aree[18].descrizione, "Centrale5_Chiavi"); // Area4
					// Par5 is the last paired column. Its partner, aree[19], is the highest index
					// read here.
					myReport.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[4].descrizione + "-" + _Tag_Ram.Descrizioni.aree[19].descrizione, "Centrale5_Chiavi"); // Area5
					myReport.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[5].descrizione, "Centrale5_Chiavi"); // Area6
					myReport.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[6].descrizione, "Centrale5_Chiavi"); // Area7
					myReport.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[7].descrizione, "Centrale5_Chiavi"); // Area8
					myReport.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[8].descrizione, "Centrale5_Chiavi"); // Area9
					myReport.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[9].descrizione, "Centrale5_Chiavi"); // Area10
					myReport.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[10].descrizione, "Centrale5_Chiavi"); // Area11
					myReport.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[11].descrizione, "Centrale5_Chiavi"); // Area12
					myReport.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[12].descrizione, "Centrale5_Chiavi"); // Area13
					myReport.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[13].descrizione, "Centrale5_Chiavi"); // Area14
					myReport.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[14].descrizione, "Centrale5_Chiavi"); // Area15
					break;
				// Par1 holds aree[0] and aree[15], and Par15 holds aree[14] and aree[29], one slot
				// lower than in the codes subreport.
				case (int)Costanti.TipiCentrale.CENTRALE_30:
					myReport.SetParameterValue("Par1", _Tag_Ram.Descrizioni.aree[0].descrizione + "-" + _Tag_Ram.Descrizioni.aree[15].descrizione, "Centrale5_Chiavi"); // Area1
					myReport.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[1].descrizione + "-" + _Tag_Ram.Descrizioni.aree[16].descrizione, "Centrale5_Chiavi"); // Area2
					myReport.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[2].descrizione + "-" + _Tag_Ram.Descrizioni.aree[17].descrizione, "Centrale5_Chiavi"); // Area3
					myReport.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[3].descrizione + "-" + _Tag_Ram.Descrizioni.aree[18].descrizione, "Centrale5_Chiavi"); // Area4
					myReport.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[4].descrizione + "-" + _Tag_Ram.Descrizioni.aree[19].descrizione, "Centrale5_Chiavi"); // Area5
					myReport.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[5].descrizione + "-" + _Tag_Ram.Descrizioni.aree[20].descrizione, "Centrale5_Chiavi"); // Area6
					myReport.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[6].descrizione + "-" + _Tag_Ram.Descrizioni.aree[21].descrizione, "Centrale5_Chiavi"); // Area7
					myReport.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[7].descrizione + "-" + _Tag_Ram.Descrizioni.aree[22].descrizione, "Centrale5_Chiavi"); // Area8
					myReport.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[8].descrizione + "-" + _Tag_Ram.Descrizioni.aree[23].descrizione, "Centrale5_Chiavi"); // Area9
					myReport.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[9].descrizione + "-" + _Tag_Ram.Descrizioni.aree[24].descrizione, "Centrale5_Chiavi"); // Area10
					myReport.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[10].descrizione + "-" + _Tag_Ram.Descrizioni.aree[25].descrizione, "Centrale5_Chiavi"); // Area11
					myReport.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[11].descrizione + "-" + _Tag_Ram.Descrizioni.aree[26].descrizione, "Centrale5_Chiavi"); // Area12
					myReport.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[12].descrizione + "-" + _Tag_Ram.Descrizioni.aree[27].descrizione, "Centrale5_Chiavi"); // Area13
					myReport.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[13].descrizione + "-" + _Tag_Ram.Descrizioni.aree[28].descrizione, "Centrale5_Chiavi"); // Area14
					myReport.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[14].descrizione + "-" + _Tag_Ram.Descrizioni.aree[29].descrizione, "Centrale5_Chiavi"); // Area15
					break;
				// This body is a copy of the CENTRALE_30 pairing. Both need the same edits.
				case (int)Costanti.TipiCentrale.CENTRALE_30CP:
					myReport.SetParameterValue("Par1", _Tag_Ram.Descrizioni.aree[0].descrizione + "-" + _Tag_Ram.Descrizioni.aree[15].descrizione, "Centrale5_Chiavi"); // Area1
					myReport.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[1].descrizione + "-" + _Tag_Ram.Descrizioni.aree[16].descrizione, "Centrale5_Chiavi"); // Area2
					myReport.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[2].descrizione + "-" + _Tag_Ram.Descrizioni.aree[17].descrizione, "Centrale5_Chiavi"); // Area3
					myReport.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[3].descrizione + "-" + _Tag_Ram.Descrizioni.aree[18].descrizione, "Centrale5_Chiavi"); // Area4
					myReport.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[4].descrizione + "-" + _Tag_Ram.Descrizioni.aree[19].descrizione, "Centrale5_Chiavi"); // Area5
					myReport.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[5].descrizione + "-" + _Tag_Ram.Descrizioni.aree[20].descrizione, "Centrale5_Chiavi"); // Area6
					myReport.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[6].descrizione + "-" + _Tag_Ram.Descrizioni.aree[21].descrizione, "Centrale5_Chiavi"); // Area7
					myReport.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[7].descrizione + "-" + _Tag_Ram.Descrizioni.aree[22].descrizione, "Centrale5_Chiavi"); // Area8
					myReport.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[8].descrizione + "-" + _Tag_Ram.Descrizioni.aree[23].descrizione, "Centrale5_Chiavi"); // Area9
					myReport.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[9].descrizione + "-" + _Tag_Ram.Descrizioni.aree[24].descrizione, "Centrale5_Chiavi"); // Area10
					myReport.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[10].descrizione + "-" + _Tag_Ram.Descrizioni.aree[25].descrizione, "Centrale5_Chiavi"); // Area11
					myReport.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[11].descrizione + "-" + _Tag_Ram.Descrizioni.aree[26].descrizione, "Centrale5_Chiavi"); // Area12
					myReport.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[12].descrizione + "-" + _Tag_Ram.Descrizioni.aree[27].descrizione, "Centrale5_Chiavi"); // Area13
					myReport.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[13].descrizione + "-" + _Tag_Ram.Descrizioni.aree[28].descrizione, "Centrale5_Chiavi"); // Area14
					myReport.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[14].descrizione + "-" + _Tag_Ram.Descrizioni.aree[29].descrizione, "Centrale5_Chiavi"); // Area15
					break;
			}
			// Par16 to Par23 are captions after the fifteen area columns Par1 to Par15.
			myReport.SetParameterValue("Par16", myLib.StringheFunct.CercaStringa(9043, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Chiavi"); // Chiave
			myReport.SetParameterValue("Par17", myLib.StringheFunct.CercaStringa(9044, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Chiavi"); // Tastiera
			// Par18 reads 9003, the same key as Par6 of the areas subreport.
			myReport.SetParameterValue("Par18", myLib.StringheFunct.CercaStringa(9003, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Chiavi"); // Stato
			myReport.SetParameterValue("Par19", myLib.StringheFunct.CercaStringa(9040, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Chiavi"); // Impulsiva
			myReport.SetParameterValue("Par20", myLib.StringheFunct.CercaStringa(9056, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Chiavi"); // Sequenza
			// Par21 and Par22 read keys 9466 and 9465, the reverse of their numeric order.
			myReport.SetParameterValue("Par21", myLib.StringheFunct.CercaStringa(9466, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Chiavi"); //  Spento
			myReport.SetParameterValue("Par22", myLib.StringheFunct.CercaStringa(9465, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Chiavi"); // Acceso
			// Par23 reads 9429, the key that zones Par30 and outputs Par8 also use.
			myReport.SetParameterValue("Par23", myLib.StringheFunct.CercaStringa(9429, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Chiavi"); // Zona

			// The phones subreport has no model switch. All of its parameters are translated
			// captions; Par18 is not set here.
			myReport.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(9368, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Telefoni"); // Elenco Telefoni
			// Key 9337 with 100 to 106 is spread over Par1 to Par4 and Par8 to Par10. Entry 102
			// sits in Par10 instead of between 101 and 103.
			myReport.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 100, true), "Centrale5_Telefoni"); // Descrizione
			myReport.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 101, true), "Centrale5_Telefoni"); // Numero
			myReport.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 103, true), "Centrale5_Telefoni"); // Device
			myReport.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 104, true), "Centrale5_Telefoni"); // S.Email
			// Par5 to Par7 break away to keys 9032, 9392 and 9369 before Par8 returns to 9337.
			myReport.SetParameterValue("Par5", myLib.StringheFunct.CercaStringa(9032, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Telefoni"); // Dial
			myReport.SetParameterValue("Par6", myLib.StringheFunct.CercaStringa(9392, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Telefoni"); // Telefono
			myReport.SetParameterValue("Par7", myLib.StringheFunct.CercaStringa(9369, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Telefoni"); // Email
			myReport.SetParameterValue("Par8", myLib.StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 105, true), "Centrale5_Telefoni"); // User
			myReport.SetParameterValue("Par9", myLib.StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 106, true), "Centrale5_Telefoni"); // Password
			myReport.SetParameterValue("Par10", myLib.StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 102, true), "Centrale5_Telefoni"); // Tipo
			// Par11 to Par13 read 9337 with 116, 117 and 114. With keypad Par1 and Par2 (111, 112)
			// and readers Par1 (118), this key feeds three subreports.
			myReport.SetParameterValue("Par11", myLib.StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 116, true), "Centrale5_Telefoni"); // AbilitaEvento
			myReport.SetParameterValue("Par12", myLib.StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 117, true), "Centrale5_Telefoni");
			myReport.SetParameterValue("Par13", myLib.StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 114, true), "Centrale5_Telefoni"); // Accetta sms
			myReport.SetParameterValue("Par14", myLib.StringheFunct.CercaStringa(9034, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Telefoni"); // T.Telef.
			myReport.SetParameterValue("Par15", myLib.StringheFunct.CercaStringa(9033, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Telefoni"); // T.Comm.
			myReport.SetParameterValue("Par16", myLib.StringheFunct.CercaStringa(9363, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Telefoni"); // Squilli
			myReport.SetParameterValue("Par17", myLib.StringheFunct.CercaStringa(9464, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Telefoni"); // Ripetizioni
			// Par19 and Par20 read 9005 and 9004, so this subreport shows both of those texts.
			myReport.SetParameterValue("Par19", myLib.StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Telefoni"); // Aree
			myReport.SetParameterValue("Par20", myLib.StringheFunct.CercaStringa(9004, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Telefoni"); // Area
			myReport.SetParameterValue("Par21", myLib.StringheFunct.CercaStringa(9027, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Telefoni"); // Centrali
			myReport.SetParameterValue("Par22", myLib.StringheFunct.CercaStringa(9031, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Telefoni"); // Coda Eventi
			myReport.SetParameterValue("Par23", myLib.StringheFunct.CercaStringa(9642, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Telefoni"); // ListaQualifiche	
			myReport.SetParameterValue("Par24", myLib.StringheFunct.CercaStringa(9643, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Telefoni"); // ListaAbilitazioni
			myReport.SetParameterValue("Par25", myLib.StringheFunct.CercaStringa(9820, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Telefoni"); // ListaGestioni
			// Par26 and Par29 use third arguments of 101, and Par30 uses 100. The other captions
			// from Par19 to Par28 pass 0.
			myReport.SetParameterValue("Par26", myLib.StringheFunct.CercaStringa(9884, _DatiGlobali.StringheGlobali, 101, true), "Centrale5_Telefoni"); // Gestito da
			myReport.SetParameterValue("Par27", myLib.StringheFunct.CercaStringa(9863, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Telefoni"); // ListaGestioni
			myReport.SetParameterValue("Par28", myLib.StringheFunct.CercaStringa(9762, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Telefoni"); // Gestito da
			myReport.SetParameterValue("Par29", myLib.StringheFunct.CercaStringa(9853, _DatiGlobali.StringheGlobali, 101, true), "Centrale5_Telefoni"); // Errato
			// Par30 is the last parameter set in the phones subreport.
			myReport.SetParameterValue("Par30", myLib.StringheFunct.CercaStringa(9858, _DatiGlobali.StringheGlobali, 100, true), "Centrale5_Telefoni"); // OK

			// Par0 reads 9005 like the other list titles.
			myReport.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Eventi"); // Elenco Eventi
			// Phone descriptions are read by fixed index 0..14 for every model, so the telefono
			// array must hold at least 15 entries.
			myReport.SetParameterValue("Par1", _Tag_Ram.Descrizioni.telefono[0].descrizione, "Centrale5_Eventi"); // Telefono1
			// The slot is Par(1+i) for telefono[i] when i is 0 to 9. For example, telefono[1] goes
			// to Par2.
			myReport.SetParameterValue("Par2", _Tag_Ram.Descrizioni.telefono[1].descrizione, "Centrale5_Eventi"); // Telefono2
			myReport.SetParameterValue("Par3", _Tag_Ram.Descrizioni.telefono[2].descrizione, "Centrale5_Eventi"); // Telefono3
			myReport.SetParameterValue("Par4", _Tag_Ram.Descrizioni.telefono[3].descrizione, "Centrale5_Eventi"); // Telefono4
			myReport.SetParameterValue("Par5", _Tag_Ram.Descrizioni.telefono[4].descrizione, "Centrale5_Eventi"); // Telefono5
			myReport.SetParameterValue("Par6", _Tag_Ram.Descrizioni.telefono[5].descrizione, "Centrale5_Eventi"); // Telefono6
			myReport.SetParameterValue("Par7", _Tag_Ram.Descrizioni.telefono[6].descrizione, "Centrale5_Eventi"); // Telefono7
			myReport.SetParameterValue("Par8", _Tag_Ram.Descrizioni.telefono[7].descrizione, "Centrale5_Eventi"); // Telefono8
			myReport.SetParameterValue("Par9", _Tag_Ram.Descrizioni.telefono[8].descrizione, "Centrale5_Eventi"); // Telefono9
			// telefono[9] in Par10 closes the first run. The next phone moves on to Par26.
			myReport.SetParameterValue("Par10", _Tag_Ram.Descrizioni.telefono[9].descrizione, "Centrale5_Eventi"); // Telefono10
			// Phones 11-15 go to Par26-Par30 because Par11-Par25 hold the event captions below.
			myReport.SetParameterValue("Par26", _Tag_Ram.Descrizioni.telefono[10].descrizione, "Centrale5_Eventi"); // Telefono11
			// From telefono[10] on, the slot is the index plus 16. For example, telefono[11] goes
			// to Par27 and telefono[14] to Par30.
			myReport.SetParameterValue("Par27", _Tag_Ram.Descrizioni.telefono[11].descrizione, "Centrale5_Eventi"); // Telefono12
			myReport.SetParameterValue("Par28", _Tag_Ram.Descrizioni.telefono[12].descrizione, "Centrale5_Eventi"); // Telefono13
			myReport.SetParameterValue("Par29", _Tag_Ram.Descrizioni.telefono[13].descrizione, "Centrale5_Eventi"); // Telefono14
			myReport.SetParameterValue("Par30", _Tag_Ram.Descrizioni.telefono[14].descrizione, "Centrale5_Eventi"); // Telefono15
			// Par11 reads 9001 with 113. The codes subreport uses 107 and several other subreports
			// use 101.
			myReport.SetParameterValue("Par11", myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 113, true), "Centrale5_Eventi"); // Area
			myReport.SetParameterValue("Par12", myLib.StringheFunct.CercaStringa(9156, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Eventi"); // Evento
			myReport.SetParameterValue("Par13", myLib.StringheFunct.CercaStringa(9157, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Eventi"); // Codice
			myReport.SetParameterValue("Par14", myLib.StringheFunct.CercaStringa(9158, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Eventi"); // Stringa
			// Par12 to Par15 read keys 9156, 9157, 9158 and 9161 with 0.
			myReport.SetParameterValue("Par15", myLib.StringheFunct.CercaStringa(9161, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Eventi"); // Interfoni
			// This caption is on two lines: the translated text, then the description of the first
			// keypad (tastiere[0]). That array must have at least one entry.
			myReport.SetParameterValue("Par16", myLib.StringheFunct.CercaStringa(9400, _DatiGlobali.StringheGlobali, 0, true) + System.Environment.NewLine + _Tag_Ram.Descrizioni.tastiere[0].descrizione, "Centrale5_Eventi"); // Lettore1
			// Par17 to Par23 all read separate keys with 0, except Par19, which uses 113.
			myReport.SetParameterValue("Par17", myLib.StringheFunct.CercaStringa(9155, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Eventi"); // All
			myReport.SetParameterValue("Par18", myLib.StringheFunct.CercaStringa(9165, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Eventi"); // Tessera
			myReport.SetParameterValue("Par19", myLib.StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 113, true), "Centrale5_Eventi"); // Modulo
			myReport.SetParameterValue("Par20", myLib.StringheFunct.CercaStringa(9380, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Eventi"); // Telefoni
			myReport.SetParameterValue("Par21", myLib.StringheFunct.CercaStringa(9170, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Eventi"); // Uscite
			myReport.SetParameterValue("Par22", myLib.StringheFunct.CercaStringa(9171, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Eventi"); // Zone
			myReport.SetParameterValue("Par23", myLib.StringheFunct.CercaStringa(9172, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Eventi"); // Multislider
			// Par24 and Par25 read 9379 with 100 and 101.
			myReport.SetParameterValue("Par24", myLib.StringheFunct.CercaStringa(9379, _DatiGlobali.StringheGlobali, 100, true), "Centrale5_Eventi"); // Telefonata
			myReport.SetParameterValue("Par25", myLib.StringheFunct.CercaStringa(9379, _DatiGlobali.StringheGlobali, 101, true), "Centrale5_Eventi"); // SMS
			// With Par31 and Par32 set, every events parameter from Par0 to Par32 has a value:
			// phones in Par1 to Par10 and Par26 to Par30, and captions in Par0, Par11 to Par25 and
			// Par31 to Par32.
			myReport.SetParameterValue("Par31", myLib.StringheFunct.CercaStringa(9617, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Eventi"); // Crononew
			myReport.SetParameterValue("Par32", "", "Centrale5_Eventi"); // Inseritori

			// The icons subreport gets two parameters, a shared title and one lookup on 9204.
			myReport.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Icone"); // Elenco Eventi
			myReport.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(9204, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Icone"); // icona

			// The macro subreport gets the shared title and one area name.
			myReport.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0, true), "Centrale5_Macro"); // Elenco Eventi
			// Only the first area description is used, whatever the panel model.
			myReport.SetParameterValue("Par1", _Tag_Ram.Descrizioni.aree[0].descrizione, "Centrale5_Macro"); // MacroArea1

			// Par0 and Par1 read 30131 with 104 and 105. Par2 to Par5 read 30086 with 105 to 108
			// in step.
			myReport.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(30131, _DatiGlobali.StringheGlobali, 104, true), "Centrale5_ModDom"); // Elenco Modalita
			myReport.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(30131, _DatiGlobali.StringheGlobali, 105, true), "Centrale5_ModDom"); // Versione
			// Par2 to Par5 follow Par(n) reading 103 plus n. For example, Par4 reads 107.
			myReport.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 105, true), "Centrale5_ModDom"); // Uscita Esclusione  
			myReport.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 106, true), "Centrale5_ModDom"); // Uscita Sabotaggio  
			myReport.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 107, true), "Centrale5_ModDom"); // Uscita Comando 12V  
			myReport.SetParameterValue("Par5", myLib.StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 108, true), "Centrale5_ModDom"); // Uscita Allarme 
			// Several extension-module subreports reuse the caption entries 104 and 105 for their
			// Par0 and Par1, so a change to those strings shows in all of them.
			myReport.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(30131, _DatiGlobali.StringheGlobali, 104, true), "Centrale5_StazAlim"); // Elenco Modalita
			// Centrale5_StazAlim gets only Par0 and Par1 from this method.
			myReport.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(30131, _DatiGlobali.StringheGlobali, 105, true), "Centrale5_StazAlim"); // Versione
			// Centrale5_SondeTermiche takes Par0 and Par1 from key 30133, not 30131, so it does
			// not share title text with the other module subreports. Here Par(n) reads 104 plus n.
			myReport.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(30133, _DatiGlobali.StringheGlobali, 104, true), "Centrale5_SondeTermiche"); // Elenco Modalita
			myReport.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(30133, _DatiGlobali.StringheGlobali, 105, true), "Centrale5_SondeTermiche"); // Versione
			myReport.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(30133, _DatiGlobali.StringheGlobali, 106, true), "Centrale5_SondeTermiche");
			myReport.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(30133, _DatiGlobali.StringheGlobali, 107, true), "Centrale5_SondeTermiche");
			// Par4 reads 108, in step with the rule: Par7 will read 111.
			myReport.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(30133, _DatiGlobali.StringheGlobali, 108, true), "Centrale5_SondeTermiche");
			myReport.SetParameterValue("Par5", myLib.StringheFunct.CercaStringa(30133, _DatiGlobali.StringheGlobali, 109, true), "Centrale5_SondeTermiche");
			myReport.SetParameterValue("Par6", myLib.StringheFunct.CercaStringa(30133, _DatiGlobali.StringheGlobali, 110, true), "Centrale5_SondeTermiche");
			myReport.SetParameterValue("Par7", myLib.StringheFunct.CercaStringa(30133, _DatiGlobali.StringheGlobali, 111, true), "Centrale5_SondeTermiche");
			// Centrale5_Nebbiogeni goes back to the shared 30131 titles for Par0 and Par1.
			myReport.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(30131, _DatiGlobali.StringheGlobali, 104, true), "Centrale5_Nebbiogeni"); // Elenco Modalita
			myReport.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(30131, _DatiGlobali.StringheGlobali, 105, true), "Centrale5_Nebbiogeni"); // Versione
			// Par2 to Par7 read 30190 with 115, 116 and then 120 to 123. Entries 117 to 119 are
			// not read.
			myReport.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 115, true), "Centrale5_Nebbiogeni"); // Cicli di lavaggio
			myReport.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 116, true), "Centrale5_Nebbiogeni"); // Ore Lampada
			myReport.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 120, true), "Centrale5_Nebbiogeni"); // Esclusione Temporizzata
			myReport.SetParameterValue("Par5", myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 121, true), "Centrale5_Nebbiogeni"); // Soccorso
			myReport.SetParameterValue("Par6", myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 122, true), "Centrale5_Nebbiogeni");
			// This is the method's last call. It returns nothing. The caller sees the result only
			// through the parameter values now stored in myReport.
			myReport.SetParameterValue("Par7", myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 123, true), "Centrale5_Nebbiogeni");
		}

	}
}
