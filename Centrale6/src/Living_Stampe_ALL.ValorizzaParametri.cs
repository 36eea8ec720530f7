/*
 * Fills in the parameters of a Crystal Reports ReportDocument and its subreports, one subreport at
 * a time, by calling SetParameterValue with a parameter name, a value and the subreport name. Most
 * values come from StringheFunct.CercaStringa, which looks up a numbered entry in
 * _DatiGlobali.StringheGlobali. That call takes either two arguments or three, and many
 * three-argument calls share a first number and differ only in the third. Other values are
 * descriptions read from _Tag_Ram.Descrizioni (aree, telefono, tastiere), and some parameters are
 * set to empty strings. The form fields _DatiGlobali, _Tag_Ram and _Cliente are read without any
 * checks, so they must be populated before ValorizzaParametri runs. Area descriptions are copied
 * only when _Cliente.Modello is Zeta40 or Quasar; for any other model, those parameters are not
 * set here.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using CrystalDecisions.CrystalReports.Engine;
using myLib;
using Centrale6;
using System;
using System.ServiceModel.Discovery;
using System.Windows.Forms;
using System.Drawing.Imaging;
using myLib;
using Centrale6;
using System;
using CrystalDecisions.CrystalReports.Engine;
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Resources;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;

namespace Centrale6
{
	public partial class Living_Stampe_ALL : System.Windows.Forms.Form
	{
		/// <summary>
		/// Takes the report by reference, but it only calls SetParameterValue on it and never
		/// assigns a new object to myReport, so the caller's variable still refers to the same
		/// ReportDocument afterwards. The third argument of every call names a subreport. Par0 of
		/// Centrale5_Tastiere and Par0 of Centrale5_Lettori are therefore separate parameters, and
		/// setting one leaves the other alone. The method returns nothing; its whole effect is the
		/// set of parameter values it leaves on myReport.
		/// </summary>
		private void ValorizzaParametri(ref ReportDocument myReport)
		{
			// Tastiere
			myReport.SetParameterValue("Par0", StringheFunct.CercaStringa(9371, _DatiGlobali.StringheGlobali), "Centrale5_Tastiere");
			// 9337 is looked up here with 111 and on the next line with 112. Further down,
			// Centrale5_Lettori and Centrale5_Telefoni call it with other third arguments, so one
			// first number feeds several parameters across different subreports.
			myReport.SetParameterValue("Par1", StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 111), "Centrale5_Tastiere");
			myReport.SetParameterValue("Par2", StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 112), "Centrale5_Tastiere");
			myReport.SetParameterValue("Par3", StringheFunct.CercaStringa(9487, _DatiGlobali.StringheGlobali), "Centrale5_Tastiere");
			// Par5 gets an empty string instead of a lookup, so the parameter has a value but it
			// is blank.
			myReport.SetParameterValue("Par5", "", "Centrale5_Tastiere");
			// The entry numbers do not follow parameter order: Par26 gets 9565, Par27 gets 9564
			// and Par28 gets 9566. To change which text a parameter shows, change the number on
			// its line, not the Par name.
			myReport.SetParameterValue("Par26", StringheFunct.CercaStringa(9565, _DatiGlobali.StringheGlobali), "Centrale5_Tastiere");
			myReport.SetParameterValue("Par27", StringheFunct.CercaStringa(9564, _DatiGlobali.StringheGlobali), "Centrale5_Tastiere");
			myReport.SetParameterValue("Par28", StringheFunct.CercaStringa(9566, _DatiGlobali.StringheGlobali), "Centrale5_Tastiere");
			// Par4 is set after Par26 to Par28. Each call here targets a different name, so the
			// order of these calls does not change the result.
			myReport.SetParameterValue("Par4", StringheFunct.CercaStringa(9389, _DatiGlobali.StringheGlobali), "Centrale5_Tastiere");
			myReport.SetParameterValue("Par29", StringheFunct.CercaStringa(9816, _DatiGlobali.StringheGlobali), "Centrale5_Tastiere");
			// Only Zeta40 and Quasar have a case, and there is no default. For any other
			// _Cliente.Modello, Par6 to Par20 and Par30 to Par44 of this subreport are not set by
			// this method. Both cases set the same values.
			switch (_Cliente.Modello)
			{
				case Modelli.Zeta40:
					// Par6 to Par15 take the descriptions of aree[0] to aree[9] in order, so
					// Par(6+i) gets aree[i]; for example, aree[4] goes to Par10. The indexing
					// requires aree to hold at least ten entries.
					myReport.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[0].descrizione, "Centrale5_Tastiere");
					myReport.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[1].descrizione, "Centrale5_Tastiere");
					myReport.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[2].descrizione, "Centrale5_Tastiere");
					myReport.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[3].descrizione, "Centrale5_Tastiere");
					myReport.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[4].descrizione, "Centrale5_Tastiere");
					myReport.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[5].descrizione, "Centrale5_Tastiere");
					myReport.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[6].descrizione, "Centrale5_Tastiere");
					myReport.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[7].descrizione, "Centrale5_Tastiere");
					myReport.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[8].descrizione, "Centrale5_Tastiere");
					myReport.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[9].descrizione, "Centrale5_Tastiere");
					// Par16 to Par20 (five) and Par30 to Par44 (fifteen) are set to empty strings,
					// giving twenty blank slots after the ten area descriptions.
					myReport.SetParameterValue("Par16", "", "Centrale5_Tastiere");
					myReport.SetParameterValue("Par17", "", "Centrale5_Tastiere");
					myReport.SetParameterValue("Par18", "", "Centrale5_Tastiere");
					myReport.SetParameterValue("Par19", "", "Centrale5_Tastiere");
					myReport.SetParameterValue("Par20", "", "Centrale5_Tastiere");
					myReport.SetParameterValue("Par30", "", "Centrale5_Tastiere");
					myReport.SetParameterValue("Par31", "", "Centrale5_Tastiere");
					myReport.SetParameterValue("Par32", "", "Centrale5_Tastiere");
					myReport.SetParameterValue("Par33", "", "Centrale5_Tastiere");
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
					break;
				case Modelli.Quasar:
					// Same mapping as the Zeta40 case: aree[0] goes to Par6 and so on up to
					// aree[9] in Par15.
					myReport.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[0].descrizione, "Centrale5_Tastiere");
					myReport.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[1].descrizione, "Centrale5_Tastiere");
					myReport.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[2].descrizione, "Centrale5_Tastiere");
					myReport.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[3].descrizione, "Centrale5_Tastiere");
					myReport.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[4].descrizione, "Centrale5_Tastiere");
					myReport.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[5].descrizione, "Centrale5_Tastiere");
					myReport.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[6].descrizione, "Centrale5_Tastiere");
					myReport.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[7].descrizione, "Centrale5_Tastiere");
					myReport.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[8].descrizione, "Centrale5_Tastiere");
					myReport.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[9].descrizione, "Centrale5_Tastiere");
					// Same twenty blanks as the Zeta40 case. The two cases are separate copies, so
					// an edit to one leaves the other unchanged, and both must be edited to keep
					// the two models alike.
					myReport.SetParameterValue("Par16", "", "Centrale5_Tastiere");
					myReport.SetParameterValue("Par17", "", "Centrale5_Tastiere");
					myReport.SetParameterValue("Par18", "", "Centrale5_Tastiere");
					myReport.SetParameterValue("Par19", "", "Centrale5_Tastiere");
					myReport.SetParameterValue("Par20", "", "Centrale5_Tastiere");
					myReport.SetParameterValue("Par30", "", "Centrale5_Tastiere");
					myReport.SetParameterValue("Par31", "", "Centrale5_Tastiere");
					myReport.SetParameterValue("Par32", "", "Centrale5_Tastiere");
					myReport.SetParameterValue("Par33", "", "Centrale5_Tastiere");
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
					break;
			}
			// These calls come after the switch and run for every model, so Par21 to Par25 are
			// filled even when the model matched no case and the area slots above stayed unset.
			myReport.SetParameterValue("Par21", StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 101), "Centrale5_Tastiere");
			myReport.SetParameterValue("Par22", StringheFunct.CercaStringa(9180, _DatiGlobali.StringheGlobali), "Centrale5_Tastiere");
			myReport.SetParameterValue("Par23", StringheFunct.CercaStringa(9181, _DatiGlobali.StringheGlobali), "Centrale5_Tastiere");
			myReport.SetParameterValue("Par24", StringheFunct.CercaStringa(9045, _DatiGlobali.StringheGlobali), "Centrale5_Tastiere");
			myReport.SetParameterValue("Par25", StringheFunct.CercaStringa(9401, _DatiGlobali.StringheGlobali), "Centrale5_Tastiere");
			// 9877 is looked up four times. The third argument runs down from 114 to 111 while the
			// parameter numbers run up from Par45 to Par48, so Par45 gets 114 and Par48 gets 111.
			myReport.SetParameterValue("Par45", StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, 114), "Centrale5_Tastiere");
			myReport.SetParameterValue("Par46", StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, 113), "Centrale5_Tastiere");
			myReport.SetParameterValue("Par47", StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, 112), "Centrale5_Tastiere");
			myReport.SetParameterValue("Par48", StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, 111), "Centrale5_Tastiere");

			// Lettori
			myReport.SetParameterValue("Par0", StringheFunct.CercaStringa(9372, _DatiGlobali.StringheGlobali), "Centrale5_Lettori");
			// Par1 reuses 9337, this time with 118; Centrale5_Tastiere used 111 and 112 from the
			// same entry.
			myReport.SetParameterValue("Par1", StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 118), "Centrale5_Lettori");
			// Same model switch as for Centrale5_Tastiere but at different positions: descriptions
			// go to Par2 to Par11, and blanks go to Par12 to Par16 and Par25 to Par39, again
			// twenty in all. Models other than Zeta40 and Quasar leave these unset.
			switch (_Cliente.Modello)
			{
				case Modelli.Zeta40:
					// Par(2+i) gets aree[i], so aree[0] fills Par2 and aree[9] lands in Par11.
					myReport.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[0].descrizione, "Centrale5_Lettori");
					myReport.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[1].descrizione, "Centrale5_Lettori");
					myReport.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[2].descrizione, "Centrale5_Lettori");
					myReport.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[3].descrizione, "Centrale5_Lettori");
					myReport.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[4].descrizione, "Centrale5_Lettori");
					myReport.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[5].descrizione, "Centrale5_Lettori");
					myReport.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[6].descrizione, "Centrale5_Lettori");
					myReport.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[7].descrizione, "Centrale5_Lettori");
					myReport.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[8].descrizione, "Centrale5_Lettori");
					myReport.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[9].descrizione, "Centrale5_Lettori");
					// Five blanks here and fifteen more from Par25 on. Par17 to Par24 are skipped
					// because they are filled after the switch.
					myReport.SetParameterValue("Par12", "", "Centrale5_Lettori");
					myReport.SetParameterValue("Par13", "", "Centrale5_Lettori");
					myReport.SetParameterValue("Par14", "", "Centrale5_Lettori");
					myReport.SetParameterValue("Par15", "", "Centrale5_Lettori");
					myReport.SetParameterValue("Par16", "", "Centrale5_Lettori");
					myReport.SetParameterValue("Par25", "", "Centrale5_Lettori");
					myReport.SetParameterValue("Par26", "", "Centrale5_Lettori");
					myReport.SetParameterValue("Par27", "", "Centrale5_Lettori");
					myReport.SetParameterValue("Par28", "", "Centrale5_Lettori");
					myReport.SetParameterValue("Par29", "", "Centrale5_Lettori");
					myReport.SetParameterValue("Par30", "", "Centrale5_Lettori");
					myReport.SetParameterValue("Par31", "", "Centrale5_Lettori");
					myReport.SetParameterValue("Par32", "", "Centrale5_Lettori");
					myReport.SetParameterValue("Par33", "", "Centrale5_Lettori");
					myReport.SetParameterValue("Par34", "", "Centrale5_Lettori");
					myReport.SetParameterValue("Par35", "", "Centrale5_Lettori");
					myReport.SetParameterValue("Par36", "", "Centrale5_Lettori");
					myReport.SetParameterValue("Par37", "", "Centrale5_Lettori");
					myReport.SetParameterValue("Par38", "", "Centrale5_Lettori");
					myReport.SetParameterValue("Par39", "", "Centrale5_Lettori");
					break;
				case Modelli.Quasar:
					// Identical to the Zeta40 case: the same ten descriptions and the same twenty
					// blanks.
					myReport.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[0].descrizione, "Centrale5_Lettori");
					myReport.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[1].descrizione, "Centrale5_Lettori");
					myReport.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[2].descrizione, "Centrale5_Lettori");
					myReport.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[3].descrizione, "Centrale5_Lettori");
					myReport.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[4].descrizione, "Centrale5_Lettori");
					myReport.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[5].descrizione, "Centrale5_Lettori");
					myReport.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[6].descrizione, "Centrale5_Lettori");
					myReport.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[7].descrizione, "Centrale5_Lettori");
					myReport.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[8].descrizione, "Centrale5_Lettori");
					myReport.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[9].descrizione, "Centrale5_Lettori");
					myReport.SetParameterValue("Par12", "", "Centrale5_Lettori");
					myReport.SetParameterValue("Par13", "", "Centrale5_Lettori");
					myReport.SetParameterValue("Par14", "", "Centrale5_Lettori");
					myReport.SetParameterValue("Par15", "", "Centrale5_Lettori");
					myReport.SetParameterValue("Par16", "", "Centrale5_Lettori");
					myReport.SetParameterValue("Par25", "", "Centrale5_Lettori");
					myReport.SetParameterValue("Par26", "", "Centrale5_Lettori");
					myReport.SetParameterValue("Par27", "", "Centrale5_Lettori");
					myReport.SetParameterValue("Par28", "", "Centrale5_Lettori");
					myReport.SetParameterValue("Par29", "", "Centrale5_Lettori");
					myReport.SetParameterValue("Par30", "", "Centrale5_Lettori");
					myReport.SetParameterValue("Par31", "", "Centrale5_Lettori");
					myReport.SetParameterValue("Par32", "", "Centrale5_Lettori");
					myReport.SetParameterValue("Par33", "", "Centrale5_Lettori");
					myReport.SetParameterValue("Par34", "", "Centrale5_Lettori");
					myReport.SetParameterValue("Par35", "", "Centrale5_Lettori");
					myReport.SetParameterValue("Par36", "", "Centrale5_Lettori");
					myReport.SetParameterValue("Par37", "", "Centrale5_Lettori");
					myReport.SetParameterValue("Par38", "", "Centrale5_Lettori");
					myReport.SetParameterValue("Par39", "", "Centrale5_Lettori");
					break;
			}
			// Par17 to Par20 take 9173, 9176, 9175 and 9174. The numbers are not in parameter
			// order, so Par18 gets 9176 and Par20 gets 9174.
			myReport.SetParameterValue("Par17", StringheFunct.CercaStringa(9173, _DatiGlobali.StringheGlobali), "Centrale5_Lettori");
			myReport.SetParameterValue("Par18", StringheFunct.CercaStringa(9176, _DatiGlobali.StringheGlobali), "Centrale5_Lettori");
			myReport.SetParameterValue("Par19", StringheFunct.CercaStringa(9175, _DatiGlobali.StringheGlobali), "Centrale5_Lettori");
			myReport.SetParameterValue("Par20", StringheFunct.CercaStringa(9174, _DatiGlobali.StringheGlobali), "Centrale5_Lettori");
			// Par21 uses the same lookup, 9001 with 101, as Par21 of Centrale5_Tastiere. The text
			// is the same, but the two parameters belong to different subreports and each must be
			// set on its own.
			myReport.SetParameterValue("Par21", StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 101), "Centrale5_Lettori");
			// Par22 is blank here. Par23 and Par24 take the 9180 and 9181 lookups, which
			// Centrale5_Tastiere assigns to Par22 and Par23, so the same texts sit one position
			// later in this subreport.
			myReport.SetParameterValue("Par22", "", "Centrale5_Lettori");
			myReport.SetParameterValue("Par23", StringheFunct.CercaStringa(9180, _DatiGlobali.StringheGlobali), "Centrale5_Lettori");
			myReport.SetParameterValue("Par24", StringheFunct.CercaStringa(9181, _DatiGlobali.StringheGlobali), "Centrale5_Lettori");

			// Espansioni
			myReport.SetParameterValue("Par0", StringheFunct.CercaStringa(9875, _DatiGlobali.StringheGlobali), "Centrale5_Espansioni");

			// PrimoLAN
			myReport.SetParameterValue("Par0", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 146), "Centrale5_PrimeLan");
			// Centrale5_Espansioni, above, gets only its Par0. All Centrale5_PrimeLan parameters
			// that get a lookup use first number 9420, with third arguments that do not follow
			// parameter order: Par0 gets 146, Par1 149, Par2 143, Par3 150 and Par4 108.
			myReport.SetParameterValue("Par1", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 149), "Centrale5_PrimeLan");
			myReport.SetParameterValue("Par2", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 143), "Centrale5_PrimeLan");
			myReport.SetParameterValue("Par3", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 150), "Centrale5_PrimeLan");
			// Par4 to Par8 take 108, 116, 117, 115 and 118, so Par7 (115) comes between 117 and
			// 118.
			myReport.SetParameterValue("Par4", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 108), "Centrale5_PrimeLan");
			myReport.SetParameterValue("Par5", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 116), "Centrale5_PrimeLan");
			myReport.SetParameterValue("Par6", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 117), "Centrale5_PrimeLan");
			myReport.SetParameterValue("Par7", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 115), "Centrale5_PrimeLan");
			myReport.SetParameterValue("Par8", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 118), "Centrale5_PrimeLan");
			// Par9 to Par12 and Par20 are blank. The lookups resume at Par13 with 122 through 125,
			// one per parameter.
			myReport.SetParameterValue("Par9", "", "Centrale5_PrimeLan");
			myReport.SetParameterValue("Par10", "", "Centrale5_PrimeLan");
			myReport.SetParameterValue("Par11", "", "Centrale5_PrimeLan");
			myReport.SetParameterValue("Par12", "", "Centrale5_PrimeLan");
			myReport.SetParameterValue("Par13", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 122), "Centrale5_PrimeLan");
			myReport.SetParameterValue("Par14", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 123), "Centrale5_PrimeLan");
			myReport.SetParameterValue("Par15", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 124), "Centrale5_PrimeLan");
			myReport.SetParameterValue("Par16", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 125), "Centrale5_PrimeLan");
			// Par17 and Par18 break the 122 to 125 run with 111 and 100, and Par19 takes 132.
			myReport.SetParameterValue("Par17", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 111), "Centrale5_PrimeLan");
			myReport.SetParameterValue("Par18", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 100), "Centrale5_PrimeLan");
			myReport.SetParameterValue("Par19", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 132), "Centrale5_PrimeLan");
			myReport.SetParameterValue("Par20", "", "Centrale5_PrimeLan");

			// Centrale
			myReport.SetParameterValue("Par0", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 104), "Centrale5_Centrale");
			// Most Centrale5_Centrale parameters come from 30035. Par0 to Par8 map one for one to
			// 104 to 112. Par9 jumps to 114, skipping 113, Par10 gets 115, and Par11 skips 116 to
			// take 117.
			myReport.SetParameterValue("Par1", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 105), "Centrale5_Centrale");
			myReport.SetParameterValue("Par2", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 106), "Centrale5_Centrale");
			myReport.SetParameterValue("Par3", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 107), "Centrale5_Centrale");
			myReport.SetParameterValue("Par4", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 108), "Centrale5_Centrale");
			myReport.SetParameterValue("Par5", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 109), "Centrale5_Centrale");
			myReport.SetParameterValue("Par6", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 110), "Centrale5_Centrale");
			myReport.SetParameterValue("Par7", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 111), "Centrale5_Centrale");
			myReport.SetParameterValue("Par8", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 112), "Centrale5_Centrale");
			myReport.SetParameterValue("Par9", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 114), "Centrale5_Centrale");
			myReport.SetParameterValue("Par10", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 115), "Centrale5_Centrale");
			myReport.SetParameterValue("Par11", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 117), "Centrale5_Centrale");
			myReport.SetParameterValue("Par12", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 118), "Centrale5_Centrale");
			// Par13 uses a two-argument lookup, and Par14 and Par15 use 30144 and 30164, each with
			// 100. Par16 then returns to 30035 with 119.
			myReport.SetParameterValue("Par13", StringheFunct.CercaStringa(30120, _DatiGlobali.StringheGlobali), "Centrale5_Centrale");
			myReport.SetParameterValue("Par14", StringheFunct.CercaStringa(30144, _DatiGlobali.StringheGlobali, 100), "Centrale5_Centrale");
			myReport.SetParameterValue("Par15", StringheFunct.CercaStringa(30164, _DatiGlobali.StringheGlobali, 100), "Centrale5_Centrale");
			myReport.SetParameterValue("Par16", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 119), "Centrale5_Centrale");
			// Par17 is the only parameter here whose entry depends on _Cliente: when
			// general.FirmwareMaggioreDi returns true for _Cliente and the string "3.0", Par17
			// gets 30103 with 100; otherwise it gets 30058 with 100. Both branches set Par17, so
			// it gets a value either way.
			if (general.FirmwareMaggioreDi(_Cliente, "3.0"))
			{
				myReport.SetParameterValue("Par17", StringheFunct.CercaStringa(30103, _DatiGlobali.StringheGlobali, 100), "Centrale5_Centrale");
			}
			else
			{
				myReport.SetParameterValue("Par17", StringheFunct.CercaStringa(30058, _DatiGlobali.StringheGlobali, 100), "Centrale5_Centrale");
			}
			// Parameters in this block are not set in numeric order; Par83 to Par85 and Par58 come
			// before Par18. Each name is set only once in this block, so reordering the calls
			// gives the same result, but finding a given ParN means searching the whole block.
			myReport.SetParameterValue("Par83", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 120), "Centrale5_Centrale");
			// Par84 is a two-argument lookup of 30189. Par85 takes 30144 with 101, next to the 100
			// variant used for Par14 above.
			myReport.SetParameterValue("Par84", StringheFunct.CercaStringa(30189, _DatiGlobali.StringheGlobali), "Centrale5_Centrale");
			myReport.SetParameterValue("Par85", StringheFunct.CercaStringa(30144, _DatiGlobali.StringheGlobali, 101), "Centrale5_Centrale");
			// Par58 uses 30022 with 114. The 30022 group continues at Par21 (102), Par23 (103) and
			// Par94 (104), interleaved with 30035 lookups for Par18 to Par20 and Par22.
			myReport.SetParameterValue("Par58", StringheFunct.CercaStringa(30022, _DatiGlobali.StringheGlobali, 114), "Centrale5_Centrale");
			myReport.SetParameterValue("Par18", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 122), "Centrale5_Centrale");
			myReport.SetParameterValue("Par19", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 123), "Centrale5_Centrale");
			myReport.SetParameterValue("Par20", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 124), "Centrale5_Centrale");
			myReport.SetParameterValue("Par21", StringheFunct.CercaStringa(30022, _DatiGlobali.StringheGlobali, 102), "Centrale5_Centrale");
			myReport.SetParameterValue("Par22", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 126), "Centrale5_Centrale");
			myReport.SetParameterValue("Par23", StringheFunct.CercaStringa(30022, _DatiGlobali.StringheGlobali, 103), "Centrale5_Centrale");
			// Par94 comes between Par23 and Par57. Par57 uses 30165 with 101, while Par15 above
			// uses 30164 with 100, a different first number.
			myReport.SetParameterValue("Par94", StringheFunct.CercaStringa(30022, _DatiGlobali.StringheGlobali, 104), "Centrale5_Centrale");
			myReport.SetParameterValue("Par57", StringheFunct.CercaStringa(30165, _DatiGlobali.StringheGlobali, 101), "Centrale5_Centrale");
			// Par95, Par96 and Par80 to Par82 form the 30073 group, with third arguments 100, 102,
			// 103, 104 and 105. No parameter in this block uses 101 from this entry.
			myReport.SetParameterValue("Par95", StringheFunct.CercaStringa(30073, _DatiGlobali.StringheGlobali, 100), "Centrale5_Centrale");
			myReport.SetParameterValue("Par96", StringheFunct.CercaStringa(30073, _DatiGlobali.StringheGlobali, 102), "Centrale5_Centrale");
			myReport.SetParameterValue("Par80", StringheFunct.CercaStringa(30073, _DatiGlobali.StringheGlobali, 103), "Centrale5_Centrale");
			myReport.SetParameterValue("Par81", StringheFunct.CercaStringa(30073, _DatiGlobali.StringheGlobali, 104), "Centrale5_Centrale");
			myReport.SetParameterValue("Par82", StringheFunct.CercaStringa(30073, _DatiGlobali.StringheGlobali, 105), "Centrale5_Centrale");
			// Par24 returns to 30035 with 128, after Par18 to Par20 and Par22 used 122 to 124 and
			// 126.
			myReport.SetParameterValue("Par24", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 128), "Centrale5_Centrale");
			// Par25 to Par27 take 9623 with 100 to 102. This first number has no 30000-range
			// prefix, unlike most of this subreport, and the 9623 group resumes at Par31.
			myReport.SetParameterValue("Par25", StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 100), "Centrale5_Centrale");
			myReport.SetParameterValue("Par26", StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 101), "Centrale5_Centrale");
			myReport.SetParameterValue("Par27", StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 102), "Centrale5_Centrale");
			// Par28 to Par30 go back to 30035 with 132 to 134.
			myReport.SetParameterValue("Par28", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 132), "Centrale5_Centrale");
			myReport.SetParameterValue("Par29", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 133), "Centrale5_Centrale");
			myReport.SetParameterValue("Par30", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 134), "Centrale5_Centrale");
			// Par31 to Par34 take 9623 with 106 to 109, one per parameter.
			myReport.SetParameterValue("Par31", StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 106), "Centrale5_Centrale");
			myReport.SetParameterValue("Par32", StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 107), "Centrale5_Centrale");
			myReport.SetParameterValue("Par33", StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 108), "Centrale5_Centrale");
			myReport.SetParameterValue("Par34", StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 109), "Centrale5_Centrale");
			// Par35 and Par36 take 30035 with 139 and 140.
			myReport.SetParameterValue("Par35", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 139), "Centrale5_Centrale");
			myReport.SetParameterValue("Par36", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 140), "Centrale5_Centrale");
			// Par86 to Par92 and Par59 come from 9623. Par86 to Par89 map to 112 to 115 in order,
			// then Par90 gets 117, Par91 gets 118, Par92 gets 116, and Par59 gets 119.
			myReport.SetParameterValue("Par86", StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 112), "Centrale5_Centrale");
			myReport.SetParameterValue("Par87", StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 113), "Centrale5_Centrale");
			myReport.SetParameterValue("Par88", StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 114), "Centrale5_Centrale");
			myReport.SetParameterValue("Par89", StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 115), "Centrale5_Centrale");
			myReport.SetParameterValue("Par90", StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 117), "Centrale5_Centrale");
			myReport.SetParameterValue("Par91", StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 118), "Centrale5_Centrale");
			myReport.SetParameterValue("Par92", StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 116), "Centrale5_Centrale");
			myReport.SetParameterValue("Par59", StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 119), "Centrale5_Centrale");
			// From Par37 to Par56, the 30035 lookups rise by one per parameter: Par(37+k) gets
			// 141+k, so Par37 gets 141 and Par56 gets 160.
			myReport.SetParameterValue("Par37", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 141), "Centrale5_Centrale");
			myReport.SetParameterValue("Par38", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 142), "Centrale5_Centrale");
			myReport.SetParameterValue("Par39", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 143), "Centrale5_Centrale");
			myReport.SetParameterValue("Par40", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 144), "Centrale5_Centrale");
			myReport.SetParameterValue("Par41", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 145), "Centrale5_Centrale");
			myReport.SetParameterValue("Par42", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 146), "Centrale5_Centrale");
			// Par93 (30137 with 100) sits between Par42 and Par43. It does not break the rule
			// above, because Par43 still gets 147.
			myReport.SetParameterValue("Par93", StringheFunct.CercaStringa(30137, _DatiGlobali.StringheGlobali, 100), "Centrale5_Centrale");
			myReport.SetParameterValue("Par43", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 147), "Centrale5_Centrale");
			myReport.SetParameterValue("Par44", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 148), "Centrale5_Centrale");
			myReport.SetParameterValue("Par45", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 149), "Centrale5_Centrale");
			myReport.SetParameterValue("Par46", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 150), "Centrale5_Centrale");
			myReport.SetParameterValue("Par47", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 151), "Centrale5_Centrale");
			myReport.SetParameterValue("Par48", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 152), "Centrale5_Centrale");
			myReport.SetParameterValue("Par49", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 153), "Centrale5_Centrale");
			myReport.SetParameterValue("Par50", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 154), "Centrale5_Centrale");
			myReport.SetParameterValue("Par51", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 155), "Centrale5_Centrale");
			myReport.SetParameterValue("Par52", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 156), "Centrale5_Centrale");
			myReport.SetParameterValue("Par53", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 157), "Centrale5_Centrale");
			myReport.SetParameterValue("Par54", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 158), "Centrale5_Centrale");
			myReport.SetParameterValue("Par55", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 159), "Centrale5_Centrale");
			myReport.SetParameterValue("Par56", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 160), "Centrale5_Centrale");
			// Par61 to Par72 follow the same one-step rule with a new offset: Par(61+k) gets
			// 165+k, so Par61 gets 165 and Par72 gets 176.
			myReport.SetParameterValue("Par61", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 165), "Centrale5_Centrale");
			myReport.SetParameterValue("Par62", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 166), "Centrale5_Centrale");
			myReport.SetParameterValue("Par63", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 167), "Centrale5_Centrale");
			myReport.SetParameterValue("Par64", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 168), "Centrale5_Centrale");
			myReport.SetParameterValue("Par65", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 169), "Centrale5_Centrale");
			myReport.SetParameterValue("Par66", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 170), "Centrale5_Centrale");
			myReport.SetParameterValue("Par67", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 171), "Centrale5_Centrale");
			myReport.SetParameterValue("Par68", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 172), "Centrale5_Centrale");
			myReport.SetParameterValue("Par69", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 173), "Centrale5_Centrale");
			myReport.SetParameterValue("Par70", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 174), "Centrale5_Centrale");
			myReport.SetParameterValue("Par71", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 175), "Centrale5_Centrale");
			myReport.SetParameterValue("Par72", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 176), "Centrale5_Centrale");
			// Par73 to Par75 repeat 176, the entry used for Par72, so four parameters show the
			// same text.
			myReport.SetParameterValue("Par73", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 176), "Centrale5_Centrale");
			myReport.SetParameterValue("Par74", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 176), "Centrale5_Centrale");
			myReport.SetParameterValue("Par75", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 176), "Centrale5_Centrale");
			// Par76 to Par79 all use 177, a second group of four parameters that share one text.
			myReport.SetParameterValue("Par76", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 177), "Centrale5_Centrale");
			myReport.SetParameterValue("Par77", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 177), "Centrale5_Centrale");
			myReport.SetParameterValue("Par78", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 177), "Centrale5_Centrale");
			myReport.SetParameterValue("Par79", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 177), "Centrale5_Centrale");
			// Par97 is the last Centrale5_Centrale parameter set and uses the two-argument form
			// with 30177.
			myReport.SetParameterValue("Par97", StringheFunct.CercaStringa(30177, _DatiGlobali.StringheGlobali), "Centrale5_Centrale");

			// Aree
			myReport.SetParameterValue("Par0", StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali), "Centrale5_Aree");
			// Centrale5_Aree gets eleven two-argument lookups, Par0 to Par10. Par0 to Par5 use the
			// consecutive numbers 9005 to 9010.
			myReport.SetParameterValue("Par1", StringheFunct.CercaStringa(9006, _DatiGlobali.StringheGlobali), "Centrale5_Aree");
			myReport.SetParameterValue("Par2", StringheFunct.CercaStringa(9007, _DatiGlobali.StringheGlobali), "Centrale5_Aree");
			myReport.SetParameterValue("Par3", StringheFunct.CercaStringa(9008, _DatiGlobali.StringheGlobali), "Centrale5_Aree");
			myReport.SetParameterValue("Par4", StringheFunct.CercaStringa(9009, _DatiGlobali.StringheGlobali), "Centrale5_Aree");
			myReport.SetParameterValue("Par5", StringheFunct.CercaStringa(9010, _DatiGlobali.StringheGlobali), "Centrale5_Aree");
			// Par6 goes back to 9003. Par7 and Par8 resume the run at 9011 and 9012, and Par9 and
			// Par10 jump to 9467 and 9616. The same 9003 entry appears again as Par18 of
			// Centrale5_Chiavi.
			myReport.SetParameterValue("Par6", StringheFunct.CercaStringa(9003, _DatiGlobali.StringheGlobali), "Centrale5_Aree");
			myReport.SetParameterValue("Par7", StringheFunct.CercaStringa(9011, _DatiGlobali.StringheGlobali), "Centrale5_Aree");
			myReport.SetParameterValue("Par8", StringheFunct.CercaStringa(9012, _DatiGlobali.StringheGlobali), "Centrale5_Aree");
			myReport.SetParameterValue("Par9", StringheFunct.CercaStringa(9467, _DatiGlobali.StringheGlobali), "Centrale5_Aree");
			myReport.SetParameterValue("Par10", StringheFunct.CercaStringa(9616, _DatiGlobali.StringheGlobali), "Centrale5_Aree");

			// Zone
			myReport.SetParameterValue("Par0", "", "Centrale5_Zone");
			// Par0 and Par1 of Centrale5_Zone are both blank. Par2 takes 9086, the entry
			// Centrale5_Uscite uses for its Par0.
			myReport.SetParameterValue("Par1", "", "Centrale5_Zone");
			myReport.SetParameterValue("Par2", StringheFunct.CercaStringa(9086, _DatiGlobali.StringheGlobali), "Centrale5_Zone");
			// 9303 is used twice in this subreport, with 111 for Par3 and 101 for Par6.
			myReport.SetParameterValue("Par3", StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 111), "Centrale5_Zone");
			myReport.SetParameterValue("Par4", StringheFunct.CercaStringa(9072, _DatiGlobali.StringheGlobali), "Centrale5_Zone");
			myReport.SetParameterValue("Par5", StringheFunct.CercaStringa(9066, _DatiGlobali.StringheGlobali), "Centrale5_Zone");
			myReport.SetParameterValue("Par6", StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 101), "Centrale5_Zone");
			// Par7 to Par9 use 9334 with 100, 101 and 102.
			myReport.SetParameterValue("Par7", StringheFunct.CercaStringa(9334, _DatiGlobali.StringheGlobali, 100), "Centrale5_Zone");
			myReport.SetParameterValue("Par8", StringheFunct.CercaStringa(9334, _DatiGlobali.StringheGlobali, 101), "Centrale5_Zone");
			// Par9 joins two lookups with + and no separator: the text for 9334 with 102, followed
			// immediately by the text for 9335. If either part is an empty string, only the other
			// appears.
			myReport.SetParameterValue("Par9", StringheFunct.CercaStringa(9334, _DatiGlobali.StringheGlobali, 102) + StringheFunct.CercaStringa(9335, _DatiGlobali.StringheGlobali), "Centrale5_Zone");
			// In Centrale5_Zone, the area descriptions go to Par10 to Par19 and only five blanks
			// follow (Par20 to Par24), because the lookups after the switch start at Par25.
			switch (_Cliente.Modello)
			{
				case Modelli.Zeta40:
					// Par(10+i) gets aree[i]: aree[0] fills Par10 and aree[9] fills Par19.
					myReport.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[0].descrizione, "Centrale5_Zone");
					myReport.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[1].descrizione, "Centrale5_Zone");
					myReport.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[2].descrizione, "Centrale5_Zone");
					myReport.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[3].descrizione, "Centrale5_Zone");
					myReport.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[4].descrizione, "Centrale5_Zone");
					myReport.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[5].descrizione, "Centrale5_Zone");
					myReport.SetParameterValue("Par16", _Tag_Ram.Descrizioni.aree[6].descrizione, "Centrale5_Zone");
					myReport.SetParameterValue("Par17", _Tag_Ram.Descrizioni.aree[7].descrizione, "Centrale5_Zone");
					myReport.SetParameterValue("Par18", _Tag_Ram.Descrizioni.aree[8].descrizione, "Centrale5_Zone");
					myReport.SetParameterValue("Par19", _Tag_Ram.Descrizioni.aree[9].descrizione, "Centrale5_Zone");
					myReport.SetParameterValue("Par20", "", "Centrale5_Zone");
					myReport.SetParameterValue("Par21", "", "Centrale5_Zone");
					myReport.SetParameterValue("Par22", "", "Centrale5_Zone");
					myReport.SetParameterValue("Par23", "", "Centrale5_Zone");
					myReport.SetParameterValue("Par24", "", "Centrale5_Zone");
					break;
				case Modelli.Quasar:
					// Same ten descriptions and five blanks as the Zeta40 case.
					myReport.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[0].descrizione, "Centrale5_Zone");
					myReport.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[1].descrizione, "Centrale5_Zone");
					myReport.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[2].descrizione, "Centrale5_Zone");
					myReport.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[3].descrizione, "Centrale5_Zone");
					myReport.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[4].descrizione, "Centrale5_Zone");
					myReport.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[5].descrizione, "Centrale5_Zone");
					myReport.SetParameterValue("Par16", _Tag_Ram.Descrizioni.aree[6].descrizione, "Centrale5_Zone");
					myReport.SetParameterValue("Par17", _Tag_Ram.Descrizioni.aree[7].descrizione, "Centrale5_Zone");
					myReport.SetParameterValue("Par18", _Tag_Ram.Descrizioni.aree[8].descrizione, "Centrale5_Zone");
					myReport.SetParameterValue("Par19", _Tag_Ram.Descrizioni.aree[9].descrizione, "Centrale5_Zone");
					myReport.SetParameterValue("Par20", "", "Centrale5_Zone");
					myReport.SetParameterValue("Par21", "", "Centrale5_Zone");
					myReport.SetParameterValue("Par22", "", "Centrale5_Zone");
					myReport.SetParameterValue("Par23", "", "Centrale5_Zone");
					myReport.SetParameterValue("Par24", "", "Centrale5_Zone");
					break;
			}
			// Par25 to Par29 take 9065 with 100 to 104. The same first number continues at Par38
			// with 105 and ends at Par44 with 111, so the Par30 to Par37 lookups sit in between.
			myReport.SetParameterValue("Par25", StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 100), "Centrale5_Zone");
			myReport.SetParameterValue("Par26", StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 101), "Centrale5_Zone");
			myReport.SetParameterValue("Par27", StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 102), "Centrale5_Zone");
			myReport.SetParameterValue("Par28", StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 103), "Centrale5_Zone");
			myReport.SetParameterValue("Par29", StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 104), "Centrale5_Zone");
			// Par30 to Par37 use the same eight lookups that Centrale5_Uscite assigns to Par8 to
			// Par15: 9429, 9055, 9068, 9427, and 9426 with 100 to 103.
			myReport.SetParameterValue("Par30", StringheFunct.CercaStringa(9429, _DatiGlobali.StringheGlobali), "Centrale5_Zone");
			myReport.SetParameterValue("Par31", StringheFunct.CercaStringa(9055, _DatiGlobali.StringheGlobali), "Centrale5_Zone");
			myReport.SetParameterValue("Par32", StringheFunct.CercaStringa(9068, _DatiGlobali.StringheGlobali), "Centrale5_Zone");
			myReport.SetParameterValue("Par33", StringheFunct.CercaStringa(9427, _DatiGlobali.StringheGlobali), "Centrale5_Zone");
			myReport.SetParameterValue("Par34", StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 100), "Centrale5_Zone");
			myReport.SetParameterValue("Par35", StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 101), "Centrale5_Zone");
			myReport.SetParameterValue("Par36", StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 102), "Centrale5_Zone");
			myReport.SetParameterValue("Par37", StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 103), "Centrale5_Zone");
			// Par(38+k) gets 9065 with 105+k, so Par41 gets 108 and Par44 gets 111.
			myReport.SetParameterValue("Par38", StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 105), "Centrale5_Zone");
			myReport.SetParameterValue("Par39", StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 106), "Centrale5_Zone");
			myReport.SetParameterValue("Par40", StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 107), "Centrale5_Zone");
			myReport.SetParameterValue("Par41", StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 108), "Centrale5_Zone");
			myReport.SetParameterValue("Par42", StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 109), "Centrale5_Zone");
			myReport.SetParameterValue("Par43", StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 110), "Centrale5_Zone");
			myReport.SetParameterValue("Par44", StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 111), "Centrale5_Zone");
			// Par45 is the last Centrale5_Zone parameter and the only one drawn from 9036, with
			// 107.
			myReport.SetParameterValue("Par45", StringheFunct.CercaStringa(9036, _DatiGlobali.StringheGlobali, 107), "Centrale5_Zone");

			// Uscite
			myReport.SetParameterValue("Par0", StringheFunct.CercaStringa(9086, _DatiGlobali.StringheGlobali), "Centrale5_Uscite");
			// Par2 to Par7 and Par16 to Par18 come from 9312. Par2 to Par5 take 100 to 103 in
			// order, Par6 takes 106, Par7 takes 105, and Par16 to Par18 take 108 to 110. No
			// parameter here uses 104 or 107. Par0, above, uses 9086, as does Par2 of
			// Centrale5_Zone.
			myReport.SetParameterValue("Par1", StringheFunct.CercaStringa(9313, _DatiGlobali.StringheGlobali), "Centrale5_Uscite");
			myReport.SetParameterValue("Par2", StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 100), "Centrale5_Uscite");
			myReport.SetParameterValue("Par3", StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 101), "Centrale5_Uscite");
			myReport.SetParameterValue("Par4", StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 102), "Centrale5_Uscite");
			myReport.SetParameterValue("Par5", StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 103), "Centrale5_Uscite");
			myReport.SetParameterValue("Par6", StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 106), "Centrale5_Uscite");
			myReport.SetParameterValue("Par7", StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 105), "Centrale5_Uscite");
			myReport.SetParameterValue("Par16", StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 108), "Centrale5_Uscite");
			myReport.SetParameterValue("Par17", StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 109), "Centrale5_Uscite");
			myReport.SetParameterValue("Par18", StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 110), "Centrale5_Uscite");
			// Par8 to Par15 are set after Par16 to Par18. This subreport has no model switch, so
			// every parameter here is set for all models.
			myReport.SetParameterValue("Par8", StringheFunct.CercaStringa(9429, _DatiGlobali.StringheGlobali), "Centrale5_Uscite");
			myReport.SetParameterValue("Par9", StringheFunct.CercaStringa(9055, _DatiGlobali.StringheGlobali), "Centrale5_Uscite");
			myReport.SetParameterValue("Par10", StringheFunct.CercaStringa(9068, _DatiGlobali.StringheGlobali), "Centrale5_Uscite");
			myReport.SetParameterValue("Par11", StringheFunct.CercaStringa(9427, _DatiGlobali.StringheGlobali), "Centrale5_Uscite");
			myReport.SetParameterValue("Par12", StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 100), "Centrale5_Uscite");
			myReport.SetParameterValue("Par13", StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 101), "Centrale5_Uscite");
			myReport.SetParameterValue("Par14", StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 102), "Centrale5_Uscite");
			myReport.SetParameterValue("Par15", StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 103), "Centrale5_Uscite");

			// Scenari
			myReport.SetParameterValue("Par0", StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali), "Centrale5_Scenari");
			// Model switch for Centrale5_Scenari: descriptions go to Par1 to Par10, and blanks go
			// to Par11 to Par15 and Par17 to Par31, twenty in all. Par16 is skipped inside the
			// switch and set after it, so it gets a value for every model.
			switch (_Cliente.Modello)
			{
				case Modelli.Zeta40:
					// Par(1+i) gets aree[i], so aree[0] fills Par1 and aree[9] fills Par10.
					myReport.SetParameterValue("Par1", _Tag_Ram.Descrizioni.aree[0].descrizione, "Centrale5_Scenari");
					myReport.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[1].descrizione, "Centrale5_Scenari");
					myReport.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[2].descrizione, "Centrale5_Scenari");
					myReport.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[3].descrizione, "Centrale5_Scenari");
					myReport.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[4].descrizione, "Centrale5_Scenari");
					myReport.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[5].descrizione, "Centrale5_Scenari");
					myReport.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[6].descrizione, "Centrale5_Scenari");
					myReport.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[7].descrizione, "Centrale5_Scenari");
					myReport.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[8].descrizione, "Centrale5_Scenari");
					myReport.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[9].descrizione, "Centrale5_Scenari");
					// Five blanks, then a gap at Par16, then fifteen blanks from Par17 to Par31.
					myReport.SetParameterValue("Par11", "", "Centrale5_Scenari");
					myReport.SetParameterValue("Par12", "", "Centrale5_Scenari");
					myReport.SetParameterValue("Par13", "", "Centrale5_Scenari");
					myReport.SetParameterValue("Par14", "", "Centrale5_Scenari");
					myReport.SetParameterValue("Par15", "", "Centrale5_Scenari");
					myReport.SetParameterValue("Par17", "", "Centrale5_Scenari");
					myReport.SetParameterValue("Par18", "", "Centrale5_Scenari");
					myReport.SetParameterValue("Par19", "", "Centrale5_Scenari");
					myReport.SetParameterValue("Par20", "", "Centrale5_Scenari");
					myReport.SetParameterValue("Par21", "", "Centrale5_Scenari");
					myReport.SetParameterValue("Par22", "", "Centrale5_Scenari");
					myReport.SetParameterValue("Par23", "", "Centrale5_Scenari");
					myReport.SetParameterValue("Par24", "", "Centrale5_Scenari");
					myReport.SetParameterValue("Par25", "", "Centrale5_Scenari");
					myReport.SetParameterValue("Par26", "", "Centrale5_Scenari");
					myReport.SetParameterValue("Par27", "", "Centrale5_Scenari");
					myReport.SetParameterValue("Par28", "", "Centrale5_Scenari");
					myReport.SetParameterValue("Par29", "", "Centrale5_Scenari");
					myReport.SetParameterValue("Par30", "", "Centrale5_Scenari");
					myReport.SetParameterValue("Par31", "", "Centrale5_Scenari");
					break;
				case Modelli.Quasar:
					// Identical to the Zeta40 case, including the gap at Par16.
					myReport.SetParameterValue("Par1", _Tag_Ram.Descrizioni.aree[0].descrizione, "Centrale5_Scenari");
					myReport.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[1].descrizione, "Centrale5_Scenari");
					myReport.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[2].descrizione, "Centrale5_Scenari");
					myReport.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[3].descrizione, "Centrale5_Scenari");
					myReport.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[4].descrizione, "Centrale5_Scenari");
					myReport.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[5].descrizione, "Centrale5_Scenari");
					myReport.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[6].descrizione, "Centrale5_Scenari");
					myReport.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[7].descrizione, "Centrale5_Scenari");
					myReport.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[8].descrizione, "Centrale5_Scenari");
					myReport.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[9].descrizione, "Centrale5_Scenari");
					myReport.SetParameterValue("Par11", "", "Centrale5_Scenari");
					myReport.SetParameterValue("Par12", "", "Centrale5_Scenari");
					myReport.SetParameterValue("Par13", "", "Centrale5_Scenari");
					myReport.SetParameterValue("Par14", "", "Centrale5_Scenari");
					myReport.SetParameterValue("Par15", "", "Centrale5_Scenari");
					myReport.SetParameterValue("Par17", "", "Centrale5_Scenari");
					myReport.SetParameterValue("Par18", "", "Centrale5_Scenari");
					myReport.SetParameterValue("Par19", "", "Centrale5_Scenari");
					myReport.SetParameterValue("Par20", "", "Centrale5_Scenari");
					myReport.SetParameterValue("Par21", "", "Centrale5_Scenari");
					myReport.SetParameterValue("Par22", "", "Centrale5_Scenari");
					myReport.SetParameterValue("Par23", "", "Centrale5_Scenari");
					myReport.SetParameterValue("Par24", "", "Centrale5_Scenari");
					myReport.SetParameterValue("Par25", "", "Centrale5_Scenari");
					myReport.SetParameterValue("Par26", "", "Centrale5_Scenari");
					myReport.SetParameterValue("Par27", "", "Centrale5_Scenari");
					myReport.SetParameterValue("Par28", "", "Centrale5_Scenari");
					myReport.SetParameterValue("Par29", "", "Centrale5_Scenari");
					myReport.SetParameterValue("Par30", "", "Centrale5_Scenari");
					myReport.SetParameterValue("Par31", "", "Centrale5_Scenari");
					break;
			}
			// Par16 and Par32 are set for every model, including models that match no case above
			// and so leave Par1 to Par15 and Par17 to Par31 unset.
			myReport.SetParameterValue("Par16", StringheFunct.CercaStringa(9471, _DatiGlobali.StringheGlobali), "Centrale5_Scenari");
			myReport.SetParameterValue("Par32", StringheFunct.CercaStringa(9037, _DatiGlobali.StringheGlobali), "Centrale5_Scenari");

			// Timers
			myReport.SetParameterValue("Par0", StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali), "Centrale5_Timers");
			// Par0 to Par7 are two-argument lookups. Par1 to Par6 use the consecutive numbers 9015
			// to 9020, and Par7 steps back to 9014.
			myReport.SetParameterValue("Par1", StringheFunct.CercaStringa(9015, _DatiGlobali.StringheGlobali), "Centrale5_Timers");
			myReport.SetParameterValue("Par2", StringheFunct.CercaStringa(9016, _DatiGlobali.StringheGlobali), "Centrale5_Timers");
			myReport.SetParameterValue("Par3", StringheFunct.CercaStringa(9017, _DatiGlobali.StringheGlobali), "Centrale5_Timers");
			myReport.SetParameterValue("Par4", StringheFunct.CercaStringa(9018, _DatiGlobali.StringheGlobali), "Centrale5_Timers");
			myReport.SetParameterValue("Par5", StringheFunct.CercaStringa(9019, _DatiGlobali.StringheGlobali), "Centrale5_Timers");
			myReport.SetParameterValue("Par6", StringheFunct.CercaStringa(9020, _DatiGlobali.StringheGlobali), "Centrale5_Timers");
			myReport.SetParameterValue("Par7", StringheFunct.CercaStringa(9014, _DatiGlobali.StringheGlobali), "Centrale5_Timers");
			// Par8 to Par22 each add a space and a counter to the same 9025 text, numbering
			// fifteen items. ParN gets the suffix N minus 7, so Par8 ends in " 1", Par15 in " 8"
			// and Par22 in " 15". The counters are written out in the code, not computed, so
			// adding an item means adding a line.
			myReport.SetParameterValue("Par8", StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali) + " 1", "Centrale5_Timers");
			myReport.SetParameterValue("Par9", StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali) + " 2", "Centrale5_Timers");
			myReport.SetParameterValue("Par10", StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali) + " 3", "Centrale5_Timers");
			myReport.SetParameterValue("Par11", StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali) + " 4", "Centrale5_Timers");
			myReport.SetParameterValue("Par12", StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali) + " 5", "Centrale5_Timers");
			myReport.SetParameterValue("Par13", StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali) + " 6", "Centrale5_Timers");
			myReport.SetParameterValue("Par14", StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali) + " 7", "Centrale5_Timers");
			myReport.SetParameterValue("Par15", StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali) + " 8", "Centrale5_Timers");
			myReport.SetParameterValue("Par16", StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali) + " 9", "Centrale5_Timers");
			myReport.SetParameterValue("Par17", StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali) + " 10", "Centrale5_Timers");
			myReport.SetParameterValue("Par18", StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali) + " 11", "Centrale5_Timers");
			myReport.SetParameterValue("Par19", StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali) + " 12", "Centrale5_Timers");
			myReport.SetParameterValue("Par20", StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali) + " 13", "Centrale5_Timers");
			myReport.SetParameterValue("Par21", StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali) + " 14", "Centrale5_Timers");
			myReport.SetParameterValue("Par22", StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali) + " 15", "Centrale5_Timers");
			// Par23 reuses 9001 with 101, the same entry as Par21 of Centrale5_Tastiere and
			// Centrale5_Lettori.
			myReport.SetParameterValue("Par23", StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 101), "Centrale5_Timers");
			// Model switch for Centrale5_Timers: descriptions go to Par24 to Par33, followed by
			// twenty blanks from Par34 to Par53. Nothing in this subreport is set after the
			// switch, so other models leave all of Par24 to Par53 unset.
			switch (_Cliente.Modello)
			{
				case Modelli.Zeta40:
					// Par(24+i) gets aree[i], so aree[5] goes to Par29 and aree[9] goes to Par33.
					myReport.SetParameterValue("Par24", _Tag_Ram.Descrizioni.aree[0].descrizione, "Centrale5_Timers");
					myReport.SetParameterValue("Par25", _Tag_Ram.Descrizioni.aree[1].descrizione, "Centrale5_Timers");
					myReport.SetParameterValue("Par26", _Tag_Ram.Descrizioni.aree[2].descrizione, "Centrale5_Timers");
					myReport.SetParameterValue("Par27", _Tag_Ram.Descrizioni.aree[3].descrizione, "Centrale5_Timers");
					myReport.SetParameterValue("Par28", _Tag_Ram.Descrizioni.aree[4].descrizione, "Centrale5_Timers");
					myReport.SetParameterValue("Par29", _Tag_Ram.Descrizioni.aree[5].descrizione, "Centrale5_Timers");
					myReport.SetParameterValue("Par30", _Tag_Ram.Descrizioni.aree[6].descrizione, "Centrale5_Timers");
					myReport.SetParameterValue("Par31", _Tag_Ram.Descrizioni.aree[7].descrizione, "Centrale5_Timers");
					myReport.SetParameterValue("Par32", _Tag_Ram.Descrizioni.aree[8].descrizione, "Centrale5_Timers");
					myReport.SetParameterValue("Par33", _Tag_Ram.Descrizioni.aree[9].descrizione, "Centrale5_Timers");
					myReport.SetParameterValue("Par34", "", "Centrale5_Timers");
					myReport.SetParameterValue("Par35", "", "Centrale5_Timers");
					myReport.SetParameterValue("Par36", "", "Centrale5_Timers");
					myReport.SetParameterValue("Par37", "", "Centrale5_Timers");
					myReport.SetParameterValue("Par38", "", "Centrale5_Timers");
					myReport.SetParameterValue("Par39", "", "Centrale5_Timers");
					myReport.SetParameterValue("Par40", "", "Centrale5_Timers");
					myReport.SetParameterValue("Par41", "", "Centrale5_Timers");
					myReport.SetParameterValue("Par42", "", "Centrale5_Timers");
					myReport.SetParameterValue("Par43", "", "Centrale5_Timers");
					myReport.SetParameterValue("Par44", "", "Centrale5_Timers");
					myReport.SetParameterValue("Par45", "", "Centrale5_Timers");
					myReport.SetParameterValue("Par46", "", "Centrale5_Timers");
					myReport.SetParameterValue("Par47", "", "Centrale5_Timers");
					myReport.SetParameterValue("Par48", "", "Centrale5_Timers");
					myReport.SetParameterValue("Par49", "", "Centrale5_Timers");
					myReport.SetParameterValue("Par50", "", "Centrale5_Timers");
					myReport.SetParameterValue("Par51", "", "Centrale5_Timers");
					myReport.SetParameterValue("Par52", "", "Centrale5_Timers");
					myReport.SetParameterValue("Par53", "", "Centrale5_Timers");
					break;
				case Modelli.Quasar:
					// Same mapping and the same twenty blanks as the Zeta40 case.
					myReport.SetParameterValue("Par24", _Tag_Ram.Descrizioni.aree[0].descrizione, "Centrale5_Timers");
					myReport.SetParameterValue("Par25", _Tag_Ram.Descrizioni.aree[1].descrizione, "Centrale5_Timers");
					myReport.SetParameterValue("Par26", _Tag_Ram.Descrizioni.aree[2].descrizione, "Centrale5_Timers");
					myReport.SetParameterValue("Par27", _Tag_Ram.Descrizioni.aree[3].descrizione, "Centrale5_Timers");
					myReport.SetParameterValue("Par28", _Tag_Ram.Descrizioni.aree[4].descrizione, "Centrale5_Timers");
					myReport.SetParameterValue("Par29", _Tag_Ram.Descrizioni.aree[5].descrizione, "Centrale5_Timers");
					myReport.SetParameterValue("Par30", _Tag_Ram.Descrizioni.aree[6].descrizione, "Centrale5_Timers");
					myReport.SetParameterValue("Par31", _Tag_Ram.Descrizioni.aree[7].descrizione, "Centrale5_Timers");
					myReport.SetParameterValue("Par32", _Tag_Ram.Descrizioni.aree[8].descrizione, "Centrale5_Timers");
					myReport.SetParameterValue("Par33", _Tag_Ram.Descrizioni.aree[9].descrizione, "Centrale5_Timers");
					myReport.SetParameterValue("Par34", "", "Centrale5_Timers");
					myReport.SetParameterValue("Par35", "", "Centrale5_Timers");
					myReport.SetParameterValue("Par36", "", "Centrale5_Timers");
					myReport.SetParameterValue("Par37", "", "Centrale5_Timers");
					myReport.SetParameterValue("Par38", "", "Centrale5_Timers");
					myReport.SetParameterValue("Par39", "", "Centrale5_Timers");
					myReport.SetParameterValue("Par40", "", "Centrale5_Timers");
					myReport.SetParameterValue("Par41", "", "Centrale5_Timers");
					myReport.SetParameterValue("Par42", "", "Centrale5_Timers");
					myReport.SetParameterValue("Par43", "", "Centrale5_Timers");
					myReport.SetParameterValue("Par44", "", "Centrale5_Timers");
					myReport.SetParameterValue("Par45", "", "Centrale5_Timers");
					myReport.SetParameterValue("Par46", "", "Centrale5_Timers");
					myReport.SetParameterValue("Par47", "", "Centrale5_Timers");
					myReport.SetParameterValue("Par48", "", "Centrale5_Timers");
					myReport.SetParameterValue("Par49", "", "Centrale5_Timers");
					myReport.SetParameterValue("Par50", "", "Centrale5_Timers");
					myReport.SetParameterValue("Par51", "", "Centrale5_Timers");
					myReport.SetParameterValue("Par52", "", "Centrale5_Timers");
					myReport.SetParameterValue("Par53", "", "Centrale5_Timers");
					break;
			}

			// Codici
			myReport.SetParameterValue("Par0", StringheFunct.CercaStringa(9189, _DatiGlobali.StringheGlobali), "Centrale5_Codici");
			// Par1 uses 9005. The same entry is Par0 of Centrale5_Aree, Centrale5_Scenari,
			// Centrale5_Timers, Centrale5_Chiavi, Centrale5_Eventi, Centrale5_Icone and
			// Centrale5_Macro, and Par19 of Centrale5_Telefoni.
			myReport.SetParameterValue("Par1", StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali), "Centrale5_Codici");
			// Centrale5_Codici switch: descriptions go to Par2 to Par11, followed by only five
			// blanks (Par12 to Par16), because the lookups after the switch start at Par17.
			switch (_Cliente.Modello)
			{
				case Modelli.Zeta40:
					// Par(2+i) gets aree[i], the same positions as in Centrale5_Lettori.
					myReport.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[0].descrizione, "Centrale5_Codici");
					myReport.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[1].descrizione, "Centrale5_Codici");
					myReport.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[2].descrizione, "Centrale5_Codici");
					myReport.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[3].descrizione, "Centrale5_Codici");
					myReport.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[4].descrizione, "Centrale5_Codici");
					myReport.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[5].descrizione, "Centrale5_Codici");
					myReport.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[6].descrizione, "Centrale5_Codici");
					myReport.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[7].descrizione, "Centrale5_Codici");
					myReport.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[8].descrizione, "Centrale5_Codici");
					myReport.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[9].descrizione, "Centrale5_Codici");
					myReport.SetParameterValue("Par12", "", "Centrale5_Codici");
					myReport.SetParameterValue("Par13", "", "Centrale5_Codici");
					myReport.SetParameterValue("Par14", "", "Centrale5_Codici");
					myReport.SetParameterValue("Par15", "", "Centrale5_Codici");
					myReport.SetParameterValue("Par16", "", "Centrale5_Codici");
					break;
				case Modelli.Quasar:
					// Identical to the Zeta40 case.
					myReport.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[0].descrizione, "Centrale5_Codici");
					myReport.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[1].descrizione, "Centrale5_Codici");
					myReport.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[2].descrizione, "Centrale5_Codici");
					myReport.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[3].descrizione, "Centrale5_Codici");
					myReport.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[4].descrizione, "Centrale5_Codici");
					myReport.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[5].descrizione, "Centrale5_Codici");
					myReport.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[6].descrizione, "Centrale5_Codici");
					myReport.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[7].descrizione, "Centrale5_Codici");
					myReport.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[8].descrizione, "Centrale5_Codici");
					myReport.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[9].descrizione, "Centrale5_Codici");
					myReport.SetParameterValue("Par12", "", "Centrale5_Codici");
					myReport.SetParameterValue("Par13", "", "Centrale5_Codici");
					myReport.SetParameterValue("Par14", "", "Centrale5_Codici");
					myReport.SetParameterValue("Par15", "", "Centrale5_Codici");
					myReport.SetParameterValue("Par16", "", "Centrale5_Codici");
					break;
			}
			// Par17 to Par23 mix two- and three-argument lookups from different numbers. Par23
			// takes 9001 with 107, another variant of the entry used elsewhere with 101 and 113.
			myReport.SetParameterValue("Par17", StringheFunct.CercaStringa(9836, _DatiGlobali.StringheGlobali, 100), "Centrale5_Codici");
			myReport.SetParameterValue("Par18", StringheFunct.CercaStringa(9048, _DatiGlobali.StringheGlobali), "Centrale5_Codici");
			myReport.SetParameterValue("Par19", StringheFunct.CercaStringa(9378, _DatiGlobali.StringheGlobali), "Centrale5_Codici");
			myReport.SetParameterValue("Par20", StringheFunct.CercaStringa(9051, _DatiGlobali.StringheGlobali), "Centrale5_Codici");
			myReport.SetParameterValue("Par21", StringheFunct.CercaStringa(9052, _DatiGlobali.StringheGlobali), "Centrale5_Codici");
			myReport.SetParameterValue("Par22", StringheFunct.CercaStringa(9064, _DatiGlobali.StringheGlobali, 109), "Centrale5_Codici");
			myReport.SetParameterValue("Par23", StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 107), "Centrale5_Codici");
			// Par24 to Par34 take 9058 with third arguments 100 to 110, so Par(24+k) gets 100+k;
			// for example, Par30 gets 106.
			myReport.SetParameterValue("Par24", StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 100), "Centrale5_Codici");
			myReport.SetParameterValue("Par25", StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 101), "Centrale5_Codici");
			myReport.SetParameterValue("Par26", StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 102), "Centrale5_Codici");
			myReport.SetParameterValue("Par27", StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 103), "Centrale5_Codici");
			myReport.SetParameterValue("Par28", StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 104), "Centrale5_Codici");
			myReport.SetParameterValue("Par29", StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 105), "Centrale5_Codici");
			myReport.SetParameterValue("Par30", StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 106), "Centrale5_Codici");
			myReport.SetParameterValue("Par31", StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 107), "Centrale5_Codici");
			myReport.SetParameterValue("Par32", StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 108), "Centrale5_Codici");
			myReport.SetParameterValue("Par33", StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 109), "Centrale5_Codici");
			myReport.SetParameterValue("Par34", StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 110), "Centrale5_Codici");
			myReport.SetParameterValue("Par33", StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 114), "Centrale5_Codici");
			myReport.SetParameterValue("Par34", StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 109), "Centrale5_Codici");
			myReport.SetParameterValue("Par35", StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 110), "Centrale5_Codici");
			myReport.SetParameterValue("Par36", StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 115), "Centrale5_Codici");

			// Chiavi
			myReport.SetParameterValue("Par0", StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali), "Centrale5_Chiavi");
			// Centrale5_Chiavi switch: descriptions go to Par1 to Par10, and blanks go to Par11 to
			// Par15.
			switch (_Cliente.Modello)
			{
				case Modelli.Zeta40:
					// Par(1+i) gets aree[i], the same layout as Centrale5_Scenari but with only
					// five blanks and no gap.
					myReport.SetParameterValue("Par1", _Tag_Ram.Descrizioni.aree[0].descrizione, "Centrale5_Chiavi");
					myReport.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[1].descrizione, "Centrale5_Chiavi");
					myReport.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[2].descrizione, "Centrale5_Chiavi");
					myReport.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[3].descrizione, "Centrale5_Chiavi");
					myReport.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[4].descrizione, "Centrale5_Chiavi");
					myReport.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[5].descrizione, "Centrale5_Chiavi");
					myReport.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[6].descrizione, "Centrale5_Chiavi");
					myReport.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[7].descrizione, "Centrale5_Chiavi");
					myReport.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[8].descrizione, "Centrale5_Chiavi");
					myReport.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[9].descrizione, "Centrale5_Chiavi");
					myReport.SetParameterValue("Par11", "", "Centrale5_Chiavi");
					myReport.SetParameterValue("Par12", "", "Centrale5_Chiavi");
					myReport.SetParameterValue("Par13", "", "Centrale5_Chiavi");
					myReport.SetParameterValue("Par14", "", "Centrale5_Chiavi");
					myReport.SetParameterValue("Par15", "", "Centrale5_Chiavi");
					break;
				case Modelli.Quasar:
					// Same ten descriptions and five blanks as the Zeta40 case.
					myReport.SetParameterValue("Par1", _Tag_Ram.Descrizioni.aree[0].descrizione, "Centrale5_Chiavi");
					myReport.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[1].descrizione, "Centrale5_Chiavi");
					myReport.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[2].descrizione, "Centrale5_Chiavi");
					myReport.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[3].descrizione, "Centrale5_Chiavi");
					myReport.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[4].descrizione, "Centrale5_Chiavi");
					myReport.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[5].descrizione, "Centrale5_Chiavi");
					myReport.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[6].descrizione, "Centrale5_Chiavi");
					myReport.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[7].descrizione, "Centrale5_Chiavi");
					myReport.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[8].descrizione, "Centrale5_Chiavi");
					myReport.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[9].descrizione, "Centrale5_Chiavi");
					myReport.SetParameterValue("Par11", "", "Centrale5_Chiavi");
					myReport.SetParameterValue("Par12", "", "Centrale5_Chiavi");
					myReport.SetParameterValue("Par13", "", "Centrale5_Chiavi");
					myReport.SetParameterValue("Par14", "", "Centrale5_Chiavi");
					myReport.SetParameterValue("Par15", "", "Centrale5_Chiavi");
					break;
			}
			// Par16 to Par23 are set for every model. Par18 uses 9003, the entry Centrale5_Aree
			// assigns to Par6. Par23 uses 9429, as do Par30 of Centrale5_Zone and Par8 of
			// Centrale5_Uscite.
			myReport.SetParameterValue("Par16", StringheFunct.CercaStringa(9043, _DatiGlobali.StringheGlobali), "Centrale5_Chiavi");
			myReport.SetParameterValue("Par17", StringheFunct.CercaStringa(9044, _DatiGlobali.StringheGlobali), "Centrale5_Chiavi");
			myReport.SetParameterValue("Par18", StringheFunct.CercaStringa(9003, _DatiGlobali.StringheGlobali), "Centrale5_Chiavi");
			myReport.SetParameterValue("Par19", StringheFunct.CercaStringa(9040, _DatiGlobali.StringheGlobali), "Centrale5_Chiavi");
			myReport.SetParameterValue("Par20", StringheFunct.CercaStringa(9056, _DatiGlobali.StringheGlobali), "Centrale5_Chiavi");
			// Par21 and Par22 take 9466 and 9465, one number apart but in reverse order.
			myReport.SetParameterValue("Par21", StringheFunct.CercaStringa(9466, _DatiGlobali.StringheGlobali), "Centrale5_Chiavi");
			myReport.SetParameterValue("Par22", StringheFunct.CercaStringa(9465, _DatiGlobali.StringheGlobali), "Centrale5_Chiavi");
			myReport.SetParameterValue("Par23", StringheFunct.CercaStringa(9429, _DatiGlobali.StringheGlobali), "Centrale5_Chiavi");

			// Telefoni
			myReport.SetParameterValue("Par0", StringheFunct.CercaStringa(9368, _DatiGlobali.StringheGlobali), "Centrale5_Telefoni");
			// 9337 supplies most of Par1 to Par13, with the third argument chosen per parameter:
			// 100, 101, 103 and 104 for Par1 to Par4, then 105, 106, 102, 116, 117 and 114 for
			// Par8 to Par13. Par5 to Par7 are two-argument lookups placed between them.
			myReport.SetParameterValue("Par1", StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 100), "Centrale5_Telefoni");
			myReport.SetParameterValue("Par2", StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 101), "Centrale5_Telefoni");
			myReport.SetParameterValue("Par3", StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 103), "Centrale5_Telefoni");
			myReport.SetParameterValue("Par4", StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 104), "Centrale5_Telefoni");
			myReport.SetParameterValue("Par5", StringheFunct.CercaStringa(9032, _DatiGlobali.StringheGlobali), "Centrale5_Telefoni");
			myReport.SetParameterValue("Par6", StringheFunct.CercaStringa(9392, _DatiGlobali.StringheGlobali), "Centrale5_Telefoni");
			myReport.SetParameterValue("Par7", StringheFunct.CercaStringa(9369, _DatiGlobali.StringheGlobali), "Centrale5_Telefoni");
			myReport.SetParameterValue("Par8", StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 105), "Centrale5_Telefoni");
			myReport.SetParameterValue("Par9", StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 106), "Centrale5_Telefoni");
			myReport.SetParameterValue("Par10", StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 102), "Centrale5_Telefoni");
			myReport.SetParameterValue("Par11", StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 116), "Centrale5_Telefoni");
			myReport.SetParameterValue("Par12", StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 117), "Centrale5_Telefoni");
			myReport.SetParameterValue("Par13", StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 114), "Centrale5_Telefoni");
			// Par14 and Par15 take 9034 and 9033, in reverse numeric order.
			myReport.SetParameterValue("Par14", StringheFunct.CercaStringa(9034, _DatiGlobali.StringheGlobali), "Centrale5_Telefoni");
			myReport.SetParameterValue("Par15", StringheFunct.CercaStringa(9033, _DatiGlobali.StringheGlobali), "Centrale5_Telefoni");
			myReport.SetParameterValue("Par16", StringheFunct.CercaStringa(9363, _DatiGlobali.StringheGlobali), "Centrale5_Telefoni");
			myReport.SetParameterValue("Par17", StringheFunct.CercaStringa(9464, _DatiGlobali.StringheGlobali), "Centrale5_Telefoni");
			// Par19 to Par22 use two-argument lookups, starting with 9005 and 9004.
			myReport.SetParameterValue("Par19", StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali), "Centrale5_Telefoni");
			myReport.SetParameterValue("Par20", StringheFunct.CercaStringa(9004, _DatiGlobali.StringheGlobali), "Centrale5_Telefoni");
			myReport.SetParameterValue("Par21", StringheFunct.CercaStringa(9027, _DatiGlobali.StringheGlobali), "Centrale5_Telefoni");
			myReport.SetParameterValue("Par22", StringheFunct.CercaStringa(9031, _DatiGlobali.StringheGlobali), "Centrale5_Telefoni");
			myReport.SetParameterValue("Par23", StringheFunct.CercaStringa(9642, _DatiGlobali.StringheGlobali), "Centrale5_Telefoni");
			myReport.SetParameterValue("Par24", StringheFunct.CercaStringa(9643, _DatiGlobali.StringheGlobali), "Centrale5_Telefoni");
			myReport.SetParameterValue("Par25", StringheFunct.CercaStringa(9820, _DatiGlobali.StringheGlobali), "Centrale5_Telefoni");
			// Par26, Par29 and Par30 use the three-argument form with 101, 101 and 100; the other
			// parameters from Par23 to Par30 use two arguments.
			myReport.SetParameterValue("Par26", StringheFunct.CercaStringa(9884, _DatiGlobali.StringheGlobali, 101), "Centrale5_Telefoni");
			myReport.SetParameterValue("Par27", StringheFunct.CercaStringa(9863, _DatiGlobali.StringheGlobali), "Centrale5_Telefoni");
			myReport.SetParameterValue("Par28", StringheFunct.CercaStringa(9762, _DatiGlobali.StringheGlobali), "Centrale5_Telefoni");
			myReport.SetParameterValue("Par29", StringheFunct.CercaStringa(9853, _DatiGlobali.StringheGlobali, 101), "Centrale5_Telefoni");
			myReport.SetParameterValue("Par30", StringheFunct.CercaStringa(9858, _DatiGlobali.StringheGlobali, 100), "Centrale5_Telefoni");

			// Eventi
			myReport.SetParameterValue("Par0", StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali), "Centrale5_Eventi");
			// Par1 to Par10 take telefono[0] to telefono[9], so Par(1+i) gets telefono[i]. These
			// descriptions are read for every model, with no switch. The indexing reaches
			// telefono[14] below, so the collection needs at least fifteen entries.
			myReport.SetParameterValue("Par1", _Tag_Ram.Descrizioni.telefono[0].descrizione, "Centrale5_Eventi");
			myReport.SetParameterValue("Par2", _Tag_Ram.Descrizioni.telefono[1].descrizione, "Centrale5_Eventi");
			myReport.SetParameterValue("Par3", _Tag_Ram.Descrizioni.telefono[2].descrizione, "Centrale5_Eventi");
			myReport.SetParameterValue("Par4", _Tag_Ram.Descrizioni.telefono[3].descrizione, "Centrale5_Eventi");
			myReport.SetParameterValue("Par5", _Tag_Ram.Descrizioni.telefono[4].descrizione, "Centrale5_Eventi");
			myReport.SetParameterValue("Par6", _Tag_Ram.Descrizioni.telefono[5].descrizione, "Centrale5_Eventi");
			myReport.SetParameterValue("Par7", _Tag_Ram.Descrizioni.telefono[6].descrizione, "Centrale5_Eventi");
			myReport.SetParameterValue("Par8", _Tag_Ram.Descrizioni.telefono[7].descrizione, "Centrale5_Eventi");
			myReport.SetParameterValue("Par9", _Tag_Ram.Descrizioni.telefono[8].descrizione, "Centrale5_Eventi");
			myReport.SetParameterValue("Par10", _Tag_Ram.Descrizioni.telefono[9].descrizione, "Centrale5_Eventi");
			// telefono[10] to telefono[14] go to Par26 to Par30, not Par11 onward, because Par11
			// to Par25 hold the lookups below. Par(16+i) gets telefono[i] for i from 10 to 14, so
			// telefono[12] goes to Par28.
			myReport.SetParameterValue("Par26", _Tag_Ram.Descrizioni.telefono[10].descrizione, "Centrale5_Eventi");
			myReport.SetParameterValue("Par27", _Tag_Ram.Descrizioni.telefono[11].descrizione, "Centrale5_Eventi");
			myReport.SetParameterValue("Par28", _Tag_Ram.Descrizioni.telefono[12].descrizione, "Centrale5_Eventi");
			myReport.SetParameterValue("Par29", _Tag_Ram.Descrizioni.telefono[13].descrizione, "Centrale5_Eventi");
			myReport.SetParameterValue("Par30", _Tag_Ram.Descrizioni.telefono[14].descrizione, "Centrale5_Eventi");
			// Par11 uses 9001 with 113. The same first number appears with 101 and 107 in other
			// subreports.
			myReport.SetParameterValue("Par11", StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 113), "Centrale5_Eventi");
			myReport.SetParameterValue("Par12", StringheFunct.CercaStringa(9156, _DatiGlobali.StringheGlobali), "Centrale5_Eventi");
			myReport.SetParameterValue("Par13", StringheFunct.CercaStringa(9157, _DatiGlobali.StringheGlobali), "Centrale5_Eventi");
			myReport.SetParameterValue("Par14", StringheFunct.CercaStringa(9158, _DatiGlobali.StringheGlobali), "Centrale5_Eventi");
			myReport.SetParameterValue("Par15", StringheFunct.CercaStringa(9161, _DatiGlobali.StringheGlobali), "Centrale5_Eventi");
			// Par16 is built from three parts: the 9400 text, then Environment.NewLine, then the
			// description of tastiere[0]. The value therefore holds two lines, and tastiere must
			// have at least one entry.
			myReport.SetParameterValue("Par16", StringheFunct.CercaStringa(9400, _DatiGlobali.StringheGlobali) + System.Environment.NewLine + _Tag_Ram.Descrizioni.tastiere[0].descrizione, "Centrale5_Eventi");
			myReport.SetParameterValue("Par17", StringheFunct.CercaStringa(9155, _DatiGlobali.StringheGlobali), "Centrale5_Eventi");
			myReport.SetParameterValue("Par18", StringheFunct.CercaStringa(9165, _DatiGlobali.StringheGlobali), "Centrale5_Eventi");
			// Par19 uses 9202 with 113, and Par24 and Par25 below use 9379 with 100 and 101; the
			// rest of Par17 to Par23 are two-argument lookups.
			myReport.SetParameterValue("Par19", StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 113), "Centrale5_Eventi");
			myReport.SetParameterValue("Par20", StringheFunct.CercaStringa(9380, _DatiGlobali.StringheGlobali), "Centrale5_Eventi");
			myReport.SetParameterValue("Par21", StringheFunct.CercaStringa(9170, _DatiGlobali.StringheGlobali), "Centrale5_Eventi");
			myReport.SetParameterValue("Par22", StringheFunct.CercaStringa(9171, _DatiGlobali.StringheGlobali), "Centrale5_Eventi");
			myReport.SetParameterValue("Par23", StringheFunct.CercaStringa(9172, _DatiGlobali.StringheGlobali), "Centrale5_Eventi");
			myReport.SetParameterValue("Par24", StringheFunct.CercaStringa(9379, _DatiGlobali.StringheGlobali, 100), "Centrale5_Eventi");
			myReport.SetParameterValue("Par25", StringheFunct.CercaStringa(9379, _DatiGlobali.StringheGlobali, 101), "Centrale5_Eventi");
			// Par31 is the last lookup for Centrale5_Eventi, and Par32 is left blank.
			myReport.SetParameterValue("Par31", StringheFunct.CercaStringa(9617, _DatiGlobali.StringheGlobali), "Centrale5_Eventi");
			myReport.SetParameterValue("Par32", "", "Centrale5_Eventi");

			// Icone
			myReport.SetParameterValue("Par0", StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali), "Centrale5_Icone");
			// Centrale5_Icone gets only Par0 and Par1, both two-argument lookups.
			myReport.SetParameterValue("Par1", StringheFunct.CercaStringa(9204, _DatiGlobali.StringheGlobali), "Centrale5_Icone");

			// Macro
			myReport.SetParameterValue("Par0", StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali), "Centrale5_Macro");
			// Par1 of Centrale5_Macro takes aree[0] directly, outside any model switch. It is set
			// for every model and still needs aree to have at least one entry.
			myReport.SetParameterValue("Par1", _Tag_Ram.Descrizioni.aree[0].descrizione, "Centrale5_Macro");

			// Moduli Dominus
			myReport.SetParameterValue("Par0", StringheFunct.CercaStringa(30131, _DatiGlobali.StringheGlobali, 104), "Centrale5_ModDom");
			// Par0 and Par1 use 30131 with 104 and 105, the same pair used for Par0 and Par1 of
			// Centrale5_StazAlim and Centrale6_Nebbiogeni below.
			myReport.SetParameterValue("Par1", StringheFunct.CercaStringa(30131, _DatiGlobali.StringheGlobali, 105), "Centrale5_ModDom");
			// Par2 to Par5 use 30086 with 105 to 108, so ParK gets 103+K; for example, Par4 gets
			// 107.
			myReport.SetParameterValue("Par2", StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 105), "Centrale5_ModDom");
			myReport.SetParameterValue("Par3", StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 106), "Centrale5_ModDom");
			myReport.SetParameterValue("Par4", StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 107), "Centrale5_ModDom");
			myReport.SetParameterValue("Par5", StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 108), "Centrale5_ModDom");

			// Stazioni di alimentazione
			myReport.SetParameterValue("Par0", StringheFunct.CercaStringa(30131, _DatiGlobali.StringheGlobali, 104), "Centrale5_StazAlim");
			// Centrale5_StazAlim gets only these two parameters, both with the same values as Par0
			// and Par1 of Centrale5_ModDom.
			myReport.SetParameterValue("Par1", StringheFunct.CercaStringa(30131, _DatiGlobali.StringheGlobali, 105), "Centrale5_StazAlim");

			// Sonde termiche
			myReport.SetParameterValue("Par0", StringheFunct.CercaStringa(30133, _DatiGlobali.StringheGlobali, 104), "Centrale5_SondeTermiche");
			// Centrale5_SondeTermiche Par0 to Par7 use 30133 with 104 to 111, one for one: ParK
			// gets 104+K, so Par3 gets 107 and Par7 gets 111.
			myReport.SetParameterValue("Par1", StringheFunct.CercaStringa(30133, _DatiGlobali.StringheGlobali, 105), "Centrale5_SondeTermiche");
			myReport.SetParameterValue("Par2", StringheFunct.CercaStringa(30133, _DatiGlobali.StringheGlobali, 106), "Centrale5_SondeTermiche");
			myReport.SetParameterValue("Par3", StringheFunct.CercaStringa(30133, _DatiGlobali.StringheGlobali, 107), "Centrale5_SondeTermiche");
			myReport.SetParameterValue("Par4", StringheFunct.CercaStringa(30133, _DatiGlobali.StringheGlobali, 108), "Centrale5_SondeTermiche");
			myReport.SetParameterValue("Par5", StringheFunct.CercaStringa(30133, _DatiGlobali.StringheGlobali, 109), "Centrale5_SondeTermiche");
			myReport.SetParameterValue("Par6", StringheFunct.CercaStringa(30133, _DatiGlobali.StringheGlobali, 110), "Centrale5_SondeTermiche");
			myReport.SetParameterValue("Par7", StringheFunct.CercaStringa(30133, _DatiGlobali.StringheGlobali, 111), "Centrale5_SondeTermiche");

			// Nebbiogeni
			myReport.SetParameterValue("Par0", StringheFunct.CercaStringa(30131, _DatiGlobali.StringheGlobali, 104), "Centrale6_Nebbiogeni");
			// This subreport name begins with Centrale6_ rather than Centrale5_. The third
			// argument must match the name the report gives the subreport, so this string follows
			// the report, not the pattern of the other calls.
			myReport.SetParameterValue("Par1", StringheFunct.CercaStringa(30131, _DatiGlobali.StringheGlobali, 105), "Centrale6_Nebbiogeni");
			// Par2 and Par3 use 30190 with 115 and 116. Par4 to Par7 jump to 120 to 123, so ParK
			// gets 116+K for K from 4 to 7, and 117 to 119 are not used here.
			myReport.SetParameterValue("Par2", StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 115), "Centrale6_Nebbiogeni");
			myReport.SetParameterValue("Par3", StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 116), "Centrale6_Nebbiogeni");
			myReport.SetParameterValue("Par4", StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 120), "Centrale6_Nebbiogeni");
			myReport.SetParameterValue("Par5", StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 121), "Centrale6_Nebbiogeni");
			myReport.SetParameterValue("Par6", StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 122), "Centrale6_Nebbiogeni");
			myReport.SetParameterValue("Par7", StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 123), "Centrale6_Nebbiogeni");
		}
	}
}
