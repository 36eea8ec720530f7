/*
 * Builds one Crystal Reports document when the form loads and shows it, choosing the report by the
 * integer _RPT_TYPE. Living_Stampe_Load first builds two DataSets through CreaDataset: one for the
 * shared Centrale5_Logo subreport and one for the selected report. Each switch case fills the
 * report DataSet with its own RiempiDataset method and loads the matching .rpt file from
 * _DatiGlobali.path_rpt. It then binds both DataSets and sets caption parameters from the string
 * table or from area, phone and keypad descriptions in _Tag_Ram. The report reaches CRViewer only
 * if the first table has rows; otherwise a message appears and the form closes.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using myLib;
using Personal;



namespace Centrale5
{
	/// <summary>
	/// Form generica per la visualizzazione dei report di Stampa
	/// </summary>
	public partial class Living_Stampe : System.Windows.Forms.Form
	{

		/// <summary>
		/// Runs on the form's Load event and reads nothing from sender or e. Every input is a field
		/// read here: _RPT_TYPE, _Cliente.Modello, _Tag_Ram.Descrizioni, _DatiGlobali, and for the
		/// log report _mostratutto, _Category, _OrderBy, _DescendingOrder, _FromDate and _ToDate,
		/// plus _dettaglio for events. All of them must hold their final values before the form is
		/// shown. The method returns nothing. It ends in one of two ways: a report bound to
		/// CRViewer, or a message box followed by Close().
		/// </summary>
		private void Living_Stampe_Load(object sender, System.EventArgs e)
		{
			new personalSettings();
			// One ReportDocument serves every branch, and each case calls Load on it exactly once.
			// Load has to come before Subreports, SetDataSource and SetParameterValue, because
			// those act on the loaded report definition. If _RPT_TYPE matches no case, the
			// document is never loaded and no fill method runs. The checks at the end of the
			// method then decide only on what CreaDataset left in _dataset.
			ReportDocument rpt = new ReportDocument();

			CaricaLingua();

			// _Logo is bound only to the Centrale5_Logo subreport and _dataset only to the main
			// report. Every case repeats the same subreport binding, so all reports take their
			// header data from this one logo DataSet.
			DataSet _Logo = new DataSet();
			DataSet _dataset = new DataSet();
			// CreaDataset takes the DataSet by ref, so it may replace the instance created just
			// above; nothing after this point relies on the original object. It is called with 0
			// for the logo DataSet and with _RPT_TYPE for the report DataSet. Both calls run
			// before any fill method, so whatever they set up is in place when the fill methods
			// run.
			CreaDataset(ref _Logo, 0);
			CreaDataset(ref _dataset, _RPT_TYPE);

			// The logo DataSet is filled once, before the switch, because every branch binds it to
			// the Centrale5_Logo subreport in exactly the same way and needs the same content.
			RiempiDatasetlogo(ref _Logo);

			// Most cases run the same steps in the same order. They fill _dataset with their own
			// method, load the .rpt named after the section, bind _Logo to the subreport and
			// _dataset to the main report, set main parameters, and finally set ParS0 in the logo
			// subreport. Case 10 is the exception: it may replace _dataset with a filtered copy
			// before binding it. Labels present are 1, 2, 3, 5 to 10, 12, 13, 15, 26 and 100 to
			// 108; a switch matches one label, so their order does not matter.
			switch (_RPT_TYPE)
			{
				// Par0 to Par5 and Par26 to Par29 are fixed captions looked up in the string
				// table; Par5 is given an empty string in this report. The area descriptions
				// follow in the model switch below, and the remaining captions come after it, so
				// every parameter named here is set whichever model is connected.
				case 100: //TASTIERE
					RiempiDatasetTastiere(ref _dataset);

					// The file name is appended with its own leading backslash, so
					// _DatiGlobali.path_rpt is used as a folder path without a trailing separator.
					// For a folder P the result is P\Centrale5_Tastiere.rpt. The same
					// concatenation is repeated in every case, each with a different file name.
					rpt.Load(_DatiGlobali.path_rpt + @"\Centrale5_Tastiere.rpt");
					// The subreport is looked up by its name, so every .rpt loaded in this method
					// must contain a subreport called exactly Centrale5_Logo. The binding happens
					// right after Load and before the main data source.
					rpt.Subreports["Centrale5_Logo"].SetDataSource(_Logo);
					rpt.SetDataSource(_dataset);

					// CercaStringa takes an ID and the global string table, optionally with a
					// third number. The three-argument form appears wherever several captions
					// share one ID. In this report 9337 supplies both Par1 and Par2, through 111
					// and 112.
					rpt.SetParameterValue("Par0", StringheFunct.CercaStringa(9371, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par1", StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 111)); //Documento creato in data:
					rpt.SetParameterValue("Par2", StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 112));
					rpt.SetParameterValue("Par3", StringheFunct.CercaStringa(9487, _DatiGlobali.StringheGlobali));

					rpt.SetParameterValue("Par5", "");
					rpt.SetParameterValue("Par26", StringheFunct.CercaStringa(9565, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par27", StringheFunct.CercaStringa(9564, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par28", StringheFunct.CercaStringa(9566, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par4", StringheFunct.CercaStringa(9389, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par29", StringheFunct.CercaStringa(9816, _DatiGlobali.StringheGlobali));

					// Area descriptions go into two parameter blocks: Par6 to Par20 hold aree[0]
					// to aree[14], and Par30 to Par44 hold aree[15] to aree[29]. Model 0 fills ten
					// areas, model 1 twenty, and models 2 and 3 all thirty; unused slots get empty
					// strings. Indexing requires Descrizioni.aree to hold at least 10, 20 or 30
					// entries for those models, otherwise an IndexOutOfRangeException is thrown.
					// Any other Modello value sets none of these parameters here.
					switch (_Cliente.Modello)
					{
						// Vitale reads only aree[0] to aree[9], into Par6 to Par15. Par16 to Par20
						// and the whole second block, Par30 to Par44, are given empty strings, so
						// no area text appears in those slots for this model.
						case 0: //Vitale
							rpt.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[0].descrizione);
							rpt.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[1].descrizione);
							rpt.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[2].descrizione);
							rpt.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[3].descrizione);
							rpt.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[4].descrizione);
							rpt.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[5].descrizione);
							rpt.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[6].descrizione);
							rpt.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[7].descrizione);
							rpt.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[8].descrizione);
							rpt.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[9].descrizione);
							rpt.SetParameterValue("Par16", "");
							rpt.SetParameterValue("Par17", "");
							rpt.SetParameterValue("Par18", "");
							rpt.SetParameterValue("Par19", "");
							rpt.SetParameterValue("Par20", "");

							rpt.SetParameterValue("Par30", "");
							rpt.SetParameterValue("Par31", "");
							rpt.SetParameterValue("Par32", "");
							rpt.SetParameterValue("Par33", "");
							rpt.SetParameterValue("Par34", "");
							rpt.SetParameterValue("Par35", "");
							rpt.SetParameterValue("Par36", "");
							rpt.SetParameterValue("Par37", "");
							rpt.SetParameterValue("Par38", "");
							rpt.SetParameterValue("Par39", "");
							rpt.SetParameterValue("Par40", "");
							rpt.SetParameterValue("Par41", "");
							rpt.SetParameterValue("Par42", "");
							rpt.SetParameterValue("Par43", "");
							rpt.SetParameterValue("Par44", "");
							break;
						// Clex fills the first block completely with aree[0] to aree[14]. aree[15]
						// to aree[19] then start the second block at Par30 and run to Par34. Par35
						// to Par44 are blanked.
						case 1: //Clex
							rpt.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[0].descrizione);
							rpt.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[1].descrizione);
							rpt.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[2].descrizione);
							rpt.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[3].descrizione);
							rpt.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[4].descrizione);
							rpt.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[5].descrizione);
							rpt.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[6].descrizione);
							rpt.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[7].descrizione);
							rpt.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[8].descrizione);
							rpt.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[9].descrizione);
							rpt.SetParameterValue("Par16", _Tag_Ram.Descrizioni.aree[10].descrizione);
							rpt.SetParameterValue("Par17", _Tag_Ram.Descrizioni.aree[11].descrizione);
							rpt.SetParameterValue("Par18", _Tag_Ram.Descrizioni.aree[12].descrizione);
							rpt.SetParameterValue("Par19", _Tag_Ram.Descrizioni.aree[13].descrizione);
							rpt.SetParameterValue("Par20", _Tag_Ram.Descrizioni.aree[14].descrizione);

							rpt.SetParameterValue("Par30", _Tag_Ram.Descrizioni.aree[15].descrizione);
							rpt.SetParameterValue("Par31", _Tag_Ram.Descrizioni.aree[16].descrizione);
							rpt.SetParameterValue("Par32", _Tag_Ram.Descrizioni.aree[17].descrizione);
							rpt.SetParameterValue("Par33", _Tag_Ram.Descrizioni.aree[18].descrizione);
							rpt.SetParameterValue("Par34", _Tag_Ram.Descrizioni.aree[19].descrizione);

							rpt.SetParameterValue("Par35", "");
							rpt.SetParameterValue("Par36", "");
							rpt.SetParameterValue("Par37", "");
							rpt.SetParameterValue("Par38", "");
							rpt.SetParameterValue("Par39", "");
							rpt.SetParameterValue("Par40", "");
							rpt.SetParameterValue("Par41", "");
							rpt.SetParameterValue("Par42", "");
							rpt.SetParameterValue("Par43", "");
							rpt.SetParameterValue("Par44", "");
							break;
						// Clex50 fills all thirty slots. Index i goes to Par(6+i) for i up to 14
						// and to Par(15+i) from 15 on. For example aree[14] lands in Par20,
						// aree[15] in Par30 and aree[29] in Par44.
						case 2: //Clex50
							rpt.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[0].descrizione);
							rpt.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[1].descrizione);
							rpt.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[2].descrizione);
							rpt.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[3].descrizione);
							rpt.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[4].descrizione);
							rpt.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[5].descrizione);
							rpt.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[6].descrizione);
							rpt.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[7].descrizione);
							rpt.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[8].descrizione);
							rpt.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[9].descrizione);
							rpt.SetParameterValue("Par16", _Tag_Ram.Descrizioni.aree[10].descrizione);
							rpt.SetParameterValue("Par17", _Tag_Ram.Descrizioni.aree[11].descrizione);
							rpt.SetParameterValue("Par18", _Tag_Ram.Descrizioni.aree[12].descrizione);
							rpt.SetParameterValue("Par19", _Tag_Ram.Descrizioni.aree[13].descrizione);
							rpt.SetParameterValue("Par20", _Tag_Ram.Descrizioni.aree[14].descrizione);

							rpt.SetParameterValue("Par30", _Tag_Ram.Descrizioni.aree[15].descrizione);
							rpt.SetParameterValue("Par31", _Tag_Ram.Descrizioni.aree[16].descrizione);
							rpt.SetParameterValue("Par32", _Tag_Ram.Descrizioni.aree[17].descrizione);
							rpt.SetParameterValue("Par33", _Tag_Ram.Descrizioni.aree[18].descrizione);
							rpt.SetParameterValue("Par34", _Tag_Ram.Descrizioni.aree[19].descrizione);
							rpt.SetParameterValue("Par35", _Tag_Ram.Descrizioni.aree[20].descrizione);
							rpt.SetParameterValue("Par36", _Tag_Ram.Descrizioni.aree[21].descrizione);
							rpt.SetParameterValue("Par37", _Tag_Ram.Descrizioni.aree[22].descrizione);
							rpt.SetParameterValue("Par38", _Tag_Ram.Descrizioni.aree[23].descrizione);
							rpt.SetParameterValue("Par39", _Tag_Ram.Descrizioni.aree[24].descrizione);
							rpt.SetParameterValue("Par40", _Tag_Ram.Descrizioni.aree[25].descrizione);
							rpt.SetParameterValue("Par41", _Tag_Ram.Descrizioni.aree[26].descrizione);
							rpt.SetParameterValue("Par42", _Tag_Ram.Descrizioni.aree[27].descrizione);
							rpt.SetParameterValue("Par43", _Tag_Ram.Descrizioni.aree[28].descrizione);
							rpt.SetParameterValue("Par44", _Tag_Ram.Descrizioni.aree[29].descrizione);
							break;
						// Clex50Plus uses exactly the same thirty-area mapping as Clex50. An edit
						// to one of these two branches has to be repeated in the other to keep
						// both models printing the same way.
						case 3: //Clex50Plus
							rpt.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[0].descrizione);
							rpt.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[1].descrizione);
							rpt.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[2].descrizione);
							rpt.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[3].descrizione);
							rpt.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[4].descrizione);
							rpt.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[5].descrizione);
							rpt.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[6].descrizione);
							rpt.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[7].descrizione);
							rpt.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[8].descrizione);
							rpt.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[9].descrizione);
							rpt.SetParameterValue("Par16", _Tag_Ram.Descrizioni.aree[10].descrizione);
							rpt.SetParameterValue("Par17", _Tag_Ram.Descrizioni.aree[11].descrizione);
							rpt.SetParameterValue("Par18", _Tag_Ram.Descrizioni.aree[12].descrizione);
							rpt.SetParameterValue("Par19", _Tag_Ram.Descrizioni.aree[13].descrizione);
							rpt.SetParameterValue("Par20", _Tag_Ram.Descrizioni.aree[14].descrizione);

							rpt.SetParameterValue("Par30", _Tag_Ram.Descrizioni.aree[15].descrizione);
							rpt.SetParameterValue("Par31", _Tag_Ram.Descrizioni.aree[16].descrizione);
							rpt.SetParameterValue("Par32", _Tag_Ram.Descrizioni.aree[17].descrizione);
							rpt.SetParameterValue("Par33", _Tag_Ram.Descrizioni.aree[18].descrizione);
							rpt.SetParameterValue("Par34", _Tag_Ram.Descrizioni.aree[19].descrizione);
							rpt.SetParameterValue("Par35", _Tag_Ram.Descrizioni.aree[20].descrizione);
							rpt.SetParameterValue("Par36", _Tag_Ram.Descrizioni.aree[21].descrizione);
							rpt.SetParameterValue("Par37", _Tag_Ram.Descrizioni.aree[22].descrizione);
							rpt.SetParameterValue("Par38", _Tag_Ram.Descrizioni.aree[23].descrizione);
							rpt.SetParameterValue("Par39", _Tag_Ram.Descrizioni.aree[24].descrizione);
							rpt.SetParameterValue("Par40", _Tag_Ram.Descrizioni.aree[25].descrizione);
							rpt.SetParameterValue("Par41", _Tag_Ram.Descrizioni.aree[26].descrizione);
							rpt.SetParameterValue("Par42", _Tag_Ram.Descrizioni.aree[27].descrizione);
							rpt.SetParameterValue("Par43", _Tag_Ram.Descrizioni.aree[28].descrizione);
							rpt.SetParameterValue("Par44", _Tag_Ram.Descrizioni.aree[29].descrizione);
							break;
					}

					// Everything from here to the end of the case is set for every model,
					// including a Modello the switch above does not handle.
					rpt.SetParameterValue("Par21", StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 101));


					rpt.SetParameterValue("Par22", StringheFunct.CercaStringa(9180, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par23", StringheFunct.CercaStringa(9181, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par24", StringheFunct.CercaStringa(9045, _DatiGlobali.StringheGlobali)); //Numero composizioni: max 4
					rpt.SetParameterValue("Par25", StringheFunct.CercaStringa(9401, _DatiGlobali.StringheGlobali)); //Tempo di esclusione: (s)

					// Par45 to Par48 all read ID 9877, but the third argument counts down from 114
					// to 111 while the parameter number counts up. Par45 reads 114 and Par48 reads
					// 111.
					rpt.SetParameterValue("Par45", StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, 114));
					rpt.SetParameterValue("Par46", StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, 113));
					rpt.SetParameterValue("Par47", StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, 112));
					rpt.SetParameterValue("Par48", StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, 111));

					// The three-argument SetParameterValue sets the parameter of the named
					// subreport, so ParS0 belongs to Centrale5_Logo and not to the main report.
					// The value is the title text for this report, 9202 with 101 here. Other cases
					// pass other sub-indexes or IDs to the same parameter.
					rpt.SetParameterValue("ParS0", StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 101), "Centrale5_Logo");
					break;

				// Proxi has the same structure as case 100 but its own parameter numbering. Par0
				// and Par1 are headings, the area descriptions take Par2 to Par16 and Par25 to
				// Par39, and column captions take Par17 to Par24 after the switch.
				case 101: //PROXI
					RiempiDatasetProxi(ref _dataset);

					rpt.Load(_DatiGlobali.path_rpt + @"\Centrale5_Proxi.rpt");
					rpt.Subreports["Centrale5_Logo"].SetDataSource(_Logo);
					rpt.SetDataSource(_dataset);

					rpt.SetParameterValue("Par0", StringheFunct.CercaStringa(9372, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par1", StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 118)); //Documento creato in data:

					// Index i maps to Par(2+i) for i up to 14 and to Par(10+i) from 15 on. For
					// example aree[15] goes to Par25 and aree[29] to Par39. As in case 100, models
					// 0, 1 and 2/3 fill 10, 20 and 30 areas, and the aree array must be at least
					// that long.
					switch (_Cliente.Modello)
					{
						// Vitale fills Par2 to Par11 from aree[0] to aree[9] and passes empty
						// strings to Par12 to Par16 and to the whole second block, Par25 to Par39.
						case 0: //Vitale
							rpt.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[0].descrizione);
							rpt.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[1].descrizione);
							rpt.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[2].descrizione);
							rpt.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[3].descrizione);
							rpt.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[4].descrizione);
							rpt.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[5].descrizione);
							rpt.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[6].descrizione);
							rpt.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[7].descrizione);
							rpt.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[8].descrizione);
							rpt.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[9].descrizione);
							rpt.SetParameterValue("Par12", "");
							rpt.SetParameterValue("Par13", "");
							rpt.SetParameterValue("Par14", "");
							rpt.SetParameterValue("Par15", "");
							rpt.SetParameterValue("Par16", "");

							rpt.SetParameterValue("Par25", "");
							rpt.SetParameterValue("Par26", "");
							rpt.SetParameterValue("Par27", "");
							rpt.SetParameterValue("Par28", "");
							rpt.SetParameterValue("Par29", "");
							rpt.SetParameterValue("Par30", "");
							rpt.SetParameterValue("Par31", "");
							rpt.SetParameterValue("Par32", "");
							rpt.SetParameterValue("Par33", "");
							rpt.SetParameterValue("Par34", "");
							rpt.SetParameterValue("Par35", "");
							rpt.SetParameterValue("Par36", "");
							rpt.SetParameterValue("Par37", "");
							rpt.SetParameterValue("Par38", "");
							rpt.SetParameterValue("Par39", "");
							break;
						// Clex fills the first block, then puts aree[15] to aree[19] in Par25 to
						// Par29 and blanks Par30 to Par39.
						case 1: //Clex
							rpt.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[0].descrizione);
							rpt.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[1].descrizione);
							rpt.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[2].descrizione);
							rpt.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[3].descrizione);
							rpt.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[4].descrizione);
							rpt.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[5].descrizione);
							rpt.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[6].descrizione);
							rpt.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[7].descrizione);
							rpt.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[8].descrizione);
							rpt.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[9].descrizione);
							rpt.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[10].descrizione);
							rpt.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[11].descrizione);
							rpt.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[12].descrizione);
							rpt.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[13].descrizione);
							rpt.SetParameterValue("Par16", _Tag_Ram.Descrizioni.aree[14].descrizione);

							rpt.SetParameterValue("Par25", _Tag_Ram.Descrizioni.aree[15].descrizione);
							rpt.SetParameterValue("Par26", _Tag_Ram.Descrizioni.aree[16].descrizione);
							rpt.SetParameterValue("Par27", _Tag_Ram.Descrizioni.aree[17].descrizione);
							rpt.SetParameterValue("Par28", _Tag_Ram.Descrizioni.aree[18].descrizione);
							rpt.SetParameterValue("Par29", _Tag_Ram.Descrizioni.aree[19].descrizione);
							rpt.SetParameterValue("Par30", "");
							rpt.SetParameterValue("Par31", "");
							rpt.SetParameterValue("Par32", "");
							rpt.SetParameterValue("Par33", "");
							rpt.SetParameterValue("Par34", "");
							rpt.SetParameterValue("Par35", "");
							rpt.SetParameterValue("Par36", "");
							rpt.SetParameterValue("Par37", "");
							rpt.SetParameterValue("Par38", "");
							rpt.SetParameterValue("Par39", "");
							break;
						// Clex50 fills all thirty slots with the mapping described above; the last
						// area, aree[29], lands in Par39.
						case 2: //Clex50
							rpt.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[0].descrizione);
							rpt.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[1].descrizione);
							rpt.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[2].descrizione);
							rpt.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[3].descrizione);
							rpt.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[4].descrizione);
							rpt.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[5].descrizione);
							rpt.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[6].descrizione);
							rpt.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[7].descrizione);
							rpt.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[8].descrizione);
							rpt.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[9].descrizione);
							rpt.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[10].descrizione);
							rpt.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[11].descrizione);
							rpt.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[12].descrizione);
							rpt.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[13].descrizione);
							rpt.SetParameterValue("Par16", _Tag_Ram.Descrizioni.aree[14].descrizione);

							rpt.SetParameterValue("Par25", _Tag_Ram.Descrizioni.aree[15].descrizione);
							rpt.SetParameterValue("Par26", _Tag_Ram.Descrizioni.aree[16].descrizione);
							rpt.SetParameterValue("Par27", _Tag_Ram.Descrizioni.aree[17].descrizione);
							rpt.SetParameterValue("Par28", _Tag_Ram.Descrizioni.aree[18].descrizione);
							rpt.SetParameterValue("Par29", _Tag_Ram.Descrizioni.aree[19].descrizione);
							rpt.SetParameterValue("Par30", _Tag_Ram.Descrizioni.aree[20].descrizione);
							rpt.SetParameterValue("Par31", _Tag_Ram.Descrizioni.aree[21].descrizione);
							rpt.SetParameterValue("Par32", _Tag_Ram.Descrizioni.aree[22].descrizione);
							rpt.SetParameterValue("Par33", _Tag_Ram.Descrizioni.aree[23].descrizione);
							rpt.SetParameterValue("Par34", _Tag_Ram.Descrizioni.aree[24].descrizione);
							rpt.SetParameterValue("Par35", _Tag_Ram.Descrizioni.aree[25].descrizione);
							rpt.SetParameterValue("Par36", _Tag_Ram.Descrizioni.aree[26].descrizione);
							rpt.SetParameterValue("Par37", _Tag_Ram.Descrizioni.aree[27].descrizione);
							rpt.SetParameterValue("Par38", _Tag_Ram.Descrizioni.aree[28].descrizione);
							rpt.SetParameterValue("Par39", _Tag_Ram.Descrizioni.aree[29].descrizione);
							break;
						// Clex50Plus repeats the Clex50 mapping line for line, so both models
						// print identical area headings in this report.
						case 3: //Clex50Plus
							rpt.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[0].descrizione);
							rpt.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[1].descrizione);
							rpt.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[2].descrizione);
							rpt.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[3].descrizione);
							rpt.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[4].descrizione);
							rpt.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[5].descrizione);
							rpt.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[6].descrizione);
							rpt.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[7].descrizione);
							rpt.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[8].descrizione);
							rpt.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[9].descrizione);
							rpt.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[10].descrizione);
							rpt.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[11].descrizione);
							rpt.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[12].descrizione);
							rpt.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[13].descrizione);
							rpt.SetParameterValue("Par16", _Tag_Ram.Descrizioni.aree[14].descrizione);

							rpt.SetParameterValue("Par25", _Tag_Ram.Descrizioni.aree[15].descrizione);
							rpt.SetParameterValue("Par26", _Tag_Ram.Descrizioni.aree[16].descrizione);
							rpt.SetParameterValue("Par27", _Tag_Ram.Descrizioni.aree[17].descrizione);
							rpt.SetParameterValue("Par28", _Tag_Ram.Descrizioni.aree[18].descrizione);
							rpt.SetParameterValue("Par29", _Tag_Ram.Descrizioni.aree[19].descrizione);
							rpt.SetParameterValue("Par30", _Tag_Ram.Descrizioni.aree[20].descrizione);
							rpt.SetParameterValue("Par31", _Tag_Ram.Descrizioni.aree[21].descrizione);
							rpt.SetParameterValue("Par32", _Tag_Ram.Descrizioni.aree[22].descrizione);
							rpt.SetParameterValue("Par33", _Tag_Ram.Descrizioni.aree[23].descrizione);
							rpt.SetParameterValue("Par34", _Tag_Ram.Descrizioni.aree[24].descrizione);
							rpt.SetParameterValue("Par35", _Tag_Ram.Descrizioni.aree[25].descrizione);
							rpt.SetParameterValue("Par36", _Tag_Ram.Descrizioni.aree[26].descrizione);
							rpt.SetParameterValue("Par37", _Tag_Ram.Descrizioni.aree[27].descrizione);
							rpt.SetParameterValue("Par38", _Tag_Ram.Descrizioni.aree[28].descrizione);
							rpt.SetParameterValue("Par39", _Tag_Ram.Descrizioni.aree[29].descrizione);
							break;
					}

					rpt.SetParameterValue("Par17", StringheFunct.CercaStringa(9173, _DatiGlobali.StringheGlobali)); //Area
					rpt.SetParameterValue("Par18", StringheFunct.CercaStringa(9176, _DatiGlobali.StringheGlobali)); //Tipo
					rpt.SetParameterValue("Par19", StringheFunct.CercaStringa(9175, _DatiGlobali.StringheGlobali)); //Modo
					rpt.SetParameterValue("Par20", StringheFunct.CercaStringa(9174, _DatiGlobali.StringheGlobali)); //Funcn.
					// Par21 reuses the 9001/101 caption that case 100 also passes as Par21. Par22
					// receives an empty string in this report, while 9180 and 9181 move to Par23
					// and Par24.
					rpt.SetParameterValue("Par21", StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 101));
					rpt.SetParameterValue("Par22", "");
					rpt.SetParameterValue("Par23", StringheFunct.CercaStringa(9180, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par24", StringheFunct.CercaStringa(9181, _DatiGlobali.StringheGlobali));

					// Logo title for this report: ID 9202 with sub-index 102, set in the
					// Centrale5_Logo subreport.
					rpt.SetParameterValue("ParS0", StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 102), "Centrale5_Logo");
					break;

				// Only Par0 and the logo title ParS0 are set in this branch. Any other text this
				// report shows is not supplied by this method. It comes either from the report
				// file or from the rows RiempiDatasetEspansioni places in _dataset.
				case 102: //ESPANSIONI
					RiempiDatasetEspansioni(ref _dataset);

					rpt.Load(_DatiGlobali.path_rpt + @"\Centrale5_Espansioni.rpt");
					rpt.Subreports["Centrale5_Logo"].SetDataSource(_Logo);
					rpt.SetDataSource(_dataset);

					rpt.SetParameterValue("Par0", StringheFunct.CercaStringa(9875, _DatiGlobali.StringheGlobali)); //ESPANSIONI

					rpt.SetParameterValue("ParS0", StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 103), "Centrale5_Logo");
					break;

				// This case does not look at _Cliente.Modello at all. It sets dozens of caption
				// parameters, most of them from ID 30035, whose third argument mostly rises with
				// the parameter number. Parameter names are not set in numeric order: Par83 to
				// Par85 sit between Par17 and Par18, and Par94 to Par96 between Par23 and Par80.
				// When changing a caption, search for the parameter name rather than relying on
				// position.
				case 103: //CENTRALE
					RiempiDatasetCentrale(ref _dataset);

					rpt.Load(_DatiGlobali.path_rpt + @"\Centrale5_Centrale.rpt");
					rpt.Subreports["Centrale5_Logo"].SetDataSource(_Logo);
					rpt.SetDataSource(_dataset);

					//Apertura Richieste
					rpt.SetParameterValue("Par0", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 104));
					// From Par0 to Par12 the 30035 sub-index runs from 104 to 118 but skips 113
					// and 116. The parameter number and sub-index are therefore not a fixed
					// distance apart: Par8 reads 112 but Par9 reads 114, and Par11 reads 117.
					rpt.SetParameterValue("Par1", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 105));
					rpt.SetParameterValue("Par2", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 106));
					rpt.SetParameterValue("Par3", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 107));
					rpt.SetParameterValue("Par4", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 108));
					rpt.SetParameterValue("Par5", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 109));
					rpt.SetParameterValue("Par6", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 110));
					rpt.SetParameterValue("Par7", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 111));
					rpt.SetParameterValue("Par8", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 112));
					rpt.SetParameterValue("Par9", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 114));
					rpt.SetParameterValue("Par10", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 115));
					rpt.SetParameterValue("Par11", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 117));
					rpt.SetParameterValue("Par12", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 118));
					rpt.SetParameterValue("Par13", StringheFunct.CercaStringa(30120, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par14", StringheFunct.CercaStringa(30144, _DatiGlobali.StringheGlobali, 100));
					rpt.SetParameterValue("Par15", StringheFunct.CercaStringa(30164, _DatiGlobali.StringheGlobali, 101));
					// Par16 closes the first 30035 run with 119. The next step chooses Par17 from
					// one of two IDs: 30103/100 when general.FirmwareMaggioreDi(_Cliente, "3.0")
					// returns true, 30058/100 otherwise. It is the only choice in this report that
					// depends on the connected unit instead of the string table.
					rpt.SetParameterValue("Par16", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 119));

					//Attivazione seriale
					if (general.FirmwareMaggioreDi(_Cliente, "3.0"))
						rpt.SetParameterValue("Par17", StringheFunct.CercaStringa(30103, _DatiGlobali.StringheGlobali, 100));
					else
						rpt.SetParameterValue("Par17", StringheFunct.CercaStringa(30058, _DatiGlobali.StringheGlobali, 100));

					// Par83 to Par85 mix three IDs: 30035 with 120, 30189 alone and 30144 with
					// 101. The 30035 run then resumes at Par18 with 122, so 121 is not used here.
					rpt.SetParameterValue("Par83", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 120));
					rpt.SetParameterValue("Par84", StringheFunct.CercaStringa(30189, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par85", StringheFunct.CercaStringa(30144, _DatiGlobali.StringheGlobali, 101));
					rpt.SetParameterValue("Par18", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 122));
					rpt.SetParameterValue("Par19", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 123));
					rpt.SetParameterValue("Par20", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 124));
					rpt.SetParameterValue("Par21", StringheFunct.CercaStringa(30022, _DatiGlobali.StringheGlobali, 102));
					rpt.SetParameterValue("Par22", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 126));
					rpt.SetParameterValue("Par23", StringheFunct.CercaStringa(30022, _DatiGlobali.StringheGlobali, 103));
					// Par94 reads 30022/104 and continues the 30022 series begun by Par21 and
					// Par23 (102 and 103). Par95, Par96 and Par80 to Par82 read 30073 with 100 and
					// then 102 to 105, so sub-index 101 of that ID is not used.
					rpt.SetParameterValue("Par94", StringheFunct.CercaStringa(30022, _DatiGlobali.StringheGlobali, 104));
					rpt.SetParameterValue("Par95", StringheFunct.CercaStringa(30073, _DatiGlobali.StringheGlobali, 100));
					rpt.SetParameterValue("Par96", StringheFunct.CercaStringa(30073, _DatiGlobali.StringheGlobali, 102));
					rpt.SetParameterValue("Par80", StringheFunct.CercaStringa(30073, _DatiGlobali.StringheGlobali, 103));
					rpt.SetParameterValue("Par81", StringheFunct.CercaStringa(30073, _DatiGlobali.StringheGlobali, 104));
					rpt.SetParameterValue("Par82", StringheFunct.CercaStringa(30073, _DatiGlobali.StringheGlobali, 105));
					rpt.SetParameterValue("Par24", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 128));
					// Captions from ID 9623 are spread over Par25 to Par27 (100 to 102), Par31 to
					// Par34 (106 to 109) and Par86 to Par92 (112 to 118). Par92 reads 116 after
					// Par91 has read 118. Sub-indexes 103 to 105, 110 and 111 of this ID are not
					// used in this report.
					rpt.SetParameterValue("Par25", StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 100));
					rpt.SetParameterValue("Par26", StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 101));
					rpt.SetParameterValue("Par27", StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 102));
					// The 30035 run continues in small groups: Par28 to Par30 read 132 to 134,
					// Par35 and Par36 read 139 and 140, and Par37 to Par42 read 141 to 146. The
					// gaps in between are filled by the 9623 captions above.
					rpt.SetParameterValue("Par28", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 132));
					rpt.SetParameterValue("Par29", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 133));
					rpt.SetParameterValue("Par30", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 134));
					rpt.SetParameterValue("Par31", StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 106));
					rpt.SetParameterValue("Par32", StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 107));
					rpt.SetParameterValue("Par33", StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 108));
					rpt.SetParameterValue("Par34", StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 109));
					rpt.SetParameterValue("Par35", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 139));
					rpt.SetParameterValue("Par36", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 140));
					rpt.SetParameterValue("Par86", StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 112));
					rpt.SetParameterValue("Par87", StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 113));
					rpt.SetParameterValue("Par88", StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 114));
					rpt.SetParameterValue("Par89", StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 115));
					rpt.SetParameterValue("Par90", StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 117));
					rpt.SetParameterValue("Par91", StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 118));
					rpt.SetParameterValue("Par92", StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 116));
					rpt.SetParameterValue("Par37", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 141));
					rpt.SetParameterValue("Par38", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 142));
					rpt.SetParameterValue("Par39", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 143));
					rpt.SetParameterValue("Par40", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 144));
					rpt.SetParameterValue("Par41", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 145));
					rpt.SetParameterValue("Par42", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 146));
					rpt.SetParameterValue("Par93", StringheFunct.CercaStringa(30137, _DatiGlobali.StringheGlobali, 100));

					//Configura Tempi
					rpt.SetParameterValue("Par43", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 147));
					// In the timing block, each parameter from Par43 to Par72 reads the 30035
					// sub-index equal to its number plus 104. For example Par50 reads 154 and
					// Par72 reads 176. Each call is written out in full, so changing one line
					// affects only that one parameter.
					rpt.SetParameterValue("Par44", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 148));
					rpt.SetParameterValue("Par45", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 149));
					rpt.SetParameterValue("Par46", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 150));
					rpt.SetParameterValue("Par47", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 151));
					rpt.SetParameterValue("Par48", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 152));
					rpt.SetParameterValue("Par49", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 153));
					rpt.SetParameterValue("Par50", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 154));
					rpt.SetParameterValue("Par51", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 155));
					rpt.SetParameterValue("Par52", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 156));
					rpt.SetParameterValue("Par53", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 157));
					rpt.SetParameterValue("Par54", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 158));
					rpt.SetParameterValue("Par55", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 159));
					rpt.SetParameterValue("Par56", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 160));
					rpt.SetParameterValue("Par57", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 161));
					rpt.SetParameterValue("Par58", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 162));
					rpt.SetParameterValue("Par59", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 163));
					rpt.SetParameterValue("Par60", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 164));
					rpt.SetParameterValue("Par61", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 165));
					rpt.SetParameterValue("Par62", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 166));
					rpt.SetParameterValue("Par63", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 167));
					rpt.SetParameterValue("Par64", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 168));
					rpt.SetParameterValue("Par65", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 169));
					rpt.SetParameterValue("Par66", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 170));
					rpt.SetParameterValue("Par67", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 171));
					rpt.SetParameterValue("Par68", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 172));
					rpt.SetParameterValue("Par69", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 173));
					rpt.SetParameterValue("Par70", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 174));
					rpt.SetParameterValue("Par71", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 175));
					rpt.SetParameterValue("Par72", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 176));
					rpt.SetParameterValue("Par73", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 176));
					rpt.SetParameterValue("Par74", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 176));
					rpt.SetParameterValue("Par75", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 176));
					rpt.SetParameterValue("Par76", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 177));
					rpt.SetParameterValue("Par77", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 177));
					rpt.SetParameterValue("Par78", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 177));
					rpt.SetParameterValue("Par79", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 177));

					// Par97 is the last caption of this report and takes ID 30177 without a
					// sub-index.
					rpt.SetParameterValue("Par97", StringheFunct.CercaStringa(30177, _DatiGlobali.StringheGlobali));

					// Logo title for the Centrale report: ID 9202 with sub-index 104.
					rpt.SetParameterValue("ParS0", StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 104), "Centrale5_Logo");
					break;

				case 104: //WALKTEST
					// Besides the four headings, this report gets nothing else from this method.
					// If RiempiDatasetWalkTest adds no rows to the first table, the form shows the
					// no-data message and closes at the end of the method.
					RiempiDatasetWalkTest(ref _dataset);

					rpt.Load(_DatiGlobali.path_rpt + @"\Centrale5_WalkTest.rpt");
					rpt.Subreports["Centrale5_Logo"].SetDataSource(_Logo);
					rpt.SetDataSource(_dataset);

					rpt.SetParameterValue("Par0", StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 171)); //CONTROLLO IMPIANTO
					rpt.SetParameterValue("Par1", StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 172)); //Esito del Test
					rpt.SetParameterValue("Par2", StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 173)); //Data di esecuzione del Test
					rpt.SetParameterValue("Par3", StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 174)); //CIE FW VERSION

					// Most cases take their logo title from ID 9202, told apart by sub-index. The
					// map is: 100 Partizioni, 101 Tastiere, 102 Proxi, 103 Espansioni, 104
					// Centrale, 105 Logger, 106 Timers, 107 Telefoni, 108 Uscite, 109 Zone, 110
					// Codici, 111 Chiavi, 112 Eventi, 114 SmartLan and 115 here. Eventi uses 113
					// for its Par19 instead.
					rpt.SetParameterValue("ParS0", StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 115), "Centrale5_Logo");
					break;

				case 105: //STAZALIM
					// Par0 and Par1 use ID 30131 with 104 and 105, the same pair that cases 106
					// and 108 pass as their Par0 and Par1. Unlike most cases, the logo title comes
					// from 30131 with 102 rather than from 9202.
					RiempiDatasetStazAlim(ref _dataset);
					rpt.Load(_DatiGlobali.path_rpt + @"\Centrale5_StazAlim.rpt");
					rpt.Subreports["Centrale5_Logo"].SetDataSource(_Logo);
					rpt.SetDataSource(_dataset);

					rpt.SetParameterValue("Par0", StringheFunct.CercaStringa(30131, _DatiGlobali.StringheGlobali, 104)); //SERIAL CAT 5/7 MOD. 1 STAZIONE ALIMENTAZIONE Memoria W70X
					rpt.SetParameterValue("Par1", StringheFunct.CercaStringa(30131, _DatiGlobali.StringheGlobali, 105)); ;//SERIAL CAT 5/7 MOD. 1 STAZIONE ALIMENTAZIONE Versione firmware


					rpt.SetParameterValue("ParS0", StringheFunct.CercaStringa(30131, _DatiGlobali.StringheGlobali, 102), "Centrale5_Logo"); //SERIAL CAT 5/7 MOD. 1 STAZIONE ALIMENTAZIONE Lettura eventi
					break;

				case 106: //MODDOM
					// After the shared Par0/Par1 pair from ID 30131, Par2 to Par5 read ID 30086
					// with sub-indexes 105 to 108. The logo title is 30131 with 103, next to
					// StazAlim's 102.
					RiempiDatasetModDom(ref _dataset);
					rpt.Load(_DatiGlobali.path_rpt + @"\Centrale5_ModDom.rpt");
					rpt.Subreports["Centrale5_Logo"].SetDataSource(_Logo);
					rpt.SetDataSource(_dataset);

					rpt.SetParameterValue("Par0", StringheFunct.CercaStringa(30131, _DatiGlobali.StringheGlobali, 104)); //SERIAL CAT 5/7 MOD. 1 STAZIONE ALIMENTAZIONE Memoria W70X
					rpt.SetParameterValue("Par1", StringheFunct.CercaStringa(30131, _DatiGlobali.StringheGlobali, 105));
					rpt.SetParameterValue("Par2", StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 105));
					rpt.SetParameterValue("Par3", StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 106));
					rpt.SetParameterValue("Par4", StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 107));
					rpt.SetParameterValue("Par5", StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 108));

					rpt.SetParameterValue("ParS0", StringheFunct.CercaStringa(30131, _DatiGlobali.StringheGlobali, 103), "Centrale5_Logo");
					break;

				case 107: //SONDETERMICHE
					// All eight parameters and the logo title of this report come from ID 30133.
					// Par n reads sub-index 104 + n, so Par0 reads 104 and Par6 reads 110. The
					// title uses 115.
					RiempiDatasetSondeTermiche(ref _dataset);
					rpt.Load(_DatiGlobali.path_rpt + @"\Centrale5_SondeTermiche.rpt");
					rpt.Subreports["Centrale5_Logo"].SetDataSource(_Logo);
					rpt.SetDataSource(_dataset);

					rpt.SetParameterValue("Par0", StringheFunct.CercaStringa(30133, _DatiGlobali.StringheGlobali, 104)); //SERIAL CAT 5/7 MOD. 3 SONDE TERMICHE REMOTE Memoria W70X
					rpt.SetParameterValue("Par1", StringheFunct.CercaStringa(30133, _DatiGlobali.StringheGlobali, 105)); //SERIAL CAT 5/7 MOD. 3 SONDE TERMICHE REMOTE Versione firmware
					rpt.SetParameterValue("Par2", StringheFunct.CercaStringa(30133, _DatiGlobali.StringheGlobali, 106));
					rpt.SetParameterValue("Par3", StringheFunct.CercaStringa(30133, _DatiGlobali.StringheGlobali, 107));
					rpt.SetParameterValue("Par4", StringheFunct.CercaStringa(30133, _DatiGlobali.StringheGlobali, 108));
					rpt.SetParameterValue("Par5", StringheFunct.CercaStringa(30133, _DatiGlobali.StringheGlobali, 109));
					rpt.SetParameterValue("Par6", StringheFunct.CercaStringa(30133, _DatiGlobali.StringheGlobali, 110));
					rpt.SetParameterValue("Par7", StringheFunct.CercaStringa(30133, _DatiGlobali.StringheGlobali, 111));

					rpt.SetParameterValue("ParS0", StringheFunct.CercaStringa(30133, _DatiGlobali.StringheGlobali, 115), "Centrale5_Logo");
					break;

				case 108: //NEBBIOGENI
					// Par0 and Par1 repeat the 30131 pair used by cases 105 and 106. Par2 and Par3
					// read 30190 with 115 and 116, and Par4 to Par7 jump to 120 to 123. The logo
					// title reads 30190 with 172.
					RiempiDatasetNebbiogeni(ref _dataset);
					rpt.Load(_DatiGlobali.path_rpt + @"\Centrale5_Nebbiogeni.rpt");
					rpt.Subreports["Centrale5_Logo"].SetDataSource(_Logo);
					rpt.SetDataSource(_dataset);

					rpt.SetParameterValue("Par0", StringheFunct.CercaStringa(30131, _DatiGlobali.StringheGlobali, 104)); //Memoria W70X
					rpt.SetParameterValue("Par1", StringheFunct.CercaStringa(30131, _DatiGlobali.StringheGlobali, 105)); //Versione firmware
					rpt.SetParameterValue("Par2", StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 115));
					rpt.SetParameterValue("Par3", StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 116));
					rpt.SetParameterValue("Par4", StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 120)); //SERIAL CAT 5/7 MOD. 4 NEBBIOGENI Parametri di funzionamento
					rpt.SetParameterValue("Par5", StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 121));
					rpt.SetParameterValue("Par6", StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 122));
					rpt.SetParameterValue("Par7", StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 123));

					rpt.SetParameterValue("ParS0", StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 172), "Centrale5_Logo");
					break;

				case 1: //PARTIZIONI
					// Par0 to Par5 read the consecutive IDs 9005 to 9010 with no sub-index. Par6
					// goes back to 9003, and Par7 and Par8 pick up the sequence again at 9011 and
					// 9012. Areas are not passed as parameters in this report.
					RiempiDatasetPartizioni(ref _dataset);

					rpt.Load(_DatiGlobali.path_rpt + @"\Centrale5_Partizioni.rpt");
					rpt.Subreports["Centrale5_Logo"].SetDataSource(_Logo);
					rpt.SetDataSource(_dataset);

					rpt.SetParameterValue("Par0", StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par1", StringheFunct.CercaStringa(9006, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par2", StringheFunct.CercaStringa(9007, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par3", StringheFunct.CercaStringa(9008, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par4", StringheFunct.CercaStringa(9009, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par5", StringheFunct.CercaStringa(9010, _DatiGlobali.StringheGlobali));

					rpt.SetParameterValue("Par6", StringheFunct.CercaStringa(9003, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par7", StringheFunct.CercaStringa(9011, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par8", StringheFunct.CercaStringa(9012, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par9", StringheFunct.CercaStringa(9467, _DatiGlobali.StringheGlobali)); //TIPO AREA
					rpt.SetParameterValue("Par10", StringheFunct.CercaStringa(9616, _DatiGlobali.StringheGlobali)); //Attiva Servizio Vigilanza
					rpt.SetParameterValue("ParS0", StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 100), "Centrale5_Logo");
					break;

				case 15: //ICONE
					// The logo title here comes from ID 9203 alone, with no sub-index. The same
					// holds for cases 2 and 3, which use 9205 and 9206; the remaining cases use
					// 9202 with a sub-index or a section-specific ID.
					RiempiDatasetIcone(ref _dataset);

					rpt.Load(_DatiGlobali.path_rpt + @"\Centrale5_Icone.rpt");
					rpt.Subreports["Centrale5_Logo"].SetDataSource(_Logo);
					rpt.SetDataSource(_dataset);

					rpt.SetParameterValue("Par0", StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par1", StringheFunct.CercaStringa(9204, _DatiGlobali.StringheGlobali));

					rpt.SetParameterValue("ParS0", StringheFunct.CercaStringa(9203, _DatiGlobali.StringheGlobali), "Centrale5_Logo");
					break;

				case 2: //MODINS
					// ModIns puts the areas in Par1 to Par15 and Par17 to Par31. Par16, between
					// the two blocks, is set after the switch to a fixed caption. Index i maps to
					// Par(1+i) for i up to 14 and to Par(2+i) from 15 on, so aree[15] goes to
					// Par17 and aree[29] to Par31.
					RiempiDatasetModIns(ref _dataset);

					rpt.Load(_DatiGlobali.path_rpt + @"\Centrale5_ModIns.rpt");
					rpt.Subreports["Centrale5_Logo"].SetDataSource(_Logo);
					rpt.SetDataSource(_dataset);

					rpt.SetParameterValue("Par0", StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali));

					// Model 0 fills ten areas and blanks Par11 to Par15 and Par17 to Par31. Model
					// 1 fills twenty and blanks Par22 to Par31. Models 2 and 3 fill all thirty.
					// The aree array must have at least as many entries as the model reads.
					switch (_Cliente.Modello)
					{
						case 0: //Vitale
							rpt.SetParameterValue("Par1", _Tag_Ram.Descrizioni.aree[0].descrizione);
							rpt.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[1].descrizione);
							rpt.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[2].descrizione);
							rpt.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[3].descrizione);
							rpt.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[4].descrizione);
							rpt.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[5].descrizione);
							rpt.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[6].descrizione);
							rpt.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[7].descrizione);
							rpt.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[8].descrizione);
							rpt.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[9].descrizione);
							rpt.SetParameterValue("Par11", "");
							rpt.SetParameterValue("Par12", "");
							rpt.SetParameterValue("Par13", "");
							rpt.SetParameterValue("Par14", "");
							rpt.SetParameterValue("Par15", "");

							rpt.SetParameterValue("Par17", "");
							rpt.SetParameterValue("Par18", "");
							rpt.SetParameterValue("Par19", "");
							rpt.SetParameterValue("Par20", "");
							rpt.SetParameterValue("Par21", "");
							rpt.SetParameterValue("Par22", "");
							rpt.SetParameterValue("Par23", "");
							rpt.SetParameterValue("Par24", "");
							rpt.SetParameterValue("Par25", "");
							rpt.SetParameterValue("Par26", "");
							rpt.SetParameterValue("Par27", "");
							rpt.SetParameterValue("Par28", "");
							rpt.SetParameterValue("Par29", "");
							rpt.SetParameterValue("Par30", "");
							rpt.SetParameterValue("Par31", "");
							break;
						case 1: //Clex
							rpt.SetParameterValue("Par1", _Tag_Ram.Descrizioni.aree[0].descrizione);
							rpt.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[1].descrizione);
							rpt.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[2].descrizione);
							rpt.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[3].descrizione);
							rpt.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[4].descrizione);
							rpt.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[5].descrizione);
							rpt.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[6].descrizione);
							rpt.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[7].descrizione);
							rpt.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[8].descrizione);
							rpt.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[9].descrizione);
							rpt.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[10].descrizione);
							rpt.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[11].descrizione);
							rpt.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[12].descrizione);
							rpt.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[13].descrizione);
							rpt.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[14].descrizione);

							rpt.SetParameterValue("Par17", _Tag_Ram.Descrizioni.aree[15].descrizione);
							rpt.SetParameterValue("Par18", _Tag_Ram.Descrizioni.aree[16].descrizione);
							rpt.SetParameterValue("Par19", _Tag_Ram.Descrizioni.aree[17].descrizione);
							rpt.SetParameterValue("Par20", _Tag_Ram.Descrizioni.aree[18].descrizione);
							rpt.SetParameterValue("Par21", _Tag_Ram.Descrizioni.aree[19].descrizione);
							rpt.SetParameterValue("Par22", "");
							rpt.SetParameterValue("Par23", "");
							rpt.SetParameterValue("Par24", "");
							rpt.SetParameterValue("Par25", "");
							rpt.SetParameterValue("Par26", "");
							rpt.SetParameterValue("Par27", "");
							rpt.SetParameterValue("Par28", "");
							rpt.SetParameterValue("Par29", "");
							rpt.SetParameterValue("Par30", "");
							rpt.SetParameterValue("Par31", "");
							break;
						// Clex50 and Clex50Plus below are identical and use every slot of both
						// blocks.
						case 2: //Clex50
							rpt.SetParameterValue("Par1", _Tag_Ram.Descrizioni.aree[0].descrizione);
							rpt.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[1].descrizione);
							rpt.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[2].descrizione);
							rpt.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[3].descrizione);
							rpt.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[4].descrizione);
							rpt.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[5].descrizione);
							rpt.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[6].descrizione);
							rpt.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[7].descrizione);
							rpt.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[8].descrizione);
							rpt.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[9].descrizione);
							rpt.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[10].descrizione);
							rpt.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[11].descrizione);
							rpt.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[12].descrizione);
							rpt.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[13].descrizione);
							rpt.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[14].descrizione);

							rpt.SetParameterValue("Par17", _Tag_Ram.Descrizioni.aree[15].descrizione);
							rpt.SetParameterValue("Par18", _Tag_Ram.Descrizioni.aree[16].descrizione);
							rpt.SetParameterValue("Par19", _Tag_Ram.Descrizioni.aree[17].descrizione);
							rpt.SetParameterValue("Par20", _Tag_Ram.Descrizioni.aree[18].descrizione);
							rpt.SetParameterValue("Par21", _Tag_Ram.Descrizioni.aree[19].descrizione);
							rpt.SetParameterValue("Par22", _Tag_Ram.Descrizioni.aree[20].descrizione);
							rpt.SetParameterValue("Par23", _Tag_Ram.Descrizioni.aree[21].descrizione);
							rpt.SetParameterValue("Par24", _Tag_Ram.Descrizioni.aree[22].descrizione);
							rpt.SetParameterValue("Par25", _Tag_Ram.Descrizioni.aree[23].descrizione);
							rpt.SetParameterValue("Par26", _Tag_Ram.Descrizioni.aree[24].descrizione);
							rpt.SetParameterValue("Par27", _Tag_Ram.Descrizioni.aree[25].descrizione);
							rpt.SetParameterValue("Par28", _Tag_Ram.Descrizioni.aree[26].descrizione);
							rpt.SetParameterValue("Par29", _Tag_Ram.Descrizioni.aree[27].descrizione);
							rpt.SetParameterValue("Par30", _Tag_Ram.Descrizioni.aree[28].descrizione);
							rpt.SetParameterValue("Par31", _Tag_Ram.Descrizioni.aree[29].descrizione);
							break;
						case 3: //Clex50Plus
							rpt.SetParameterValue("Par1", _Tag_Ram.Descrizioni.aree[0].descrizione);
							rpt.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[1].descrizione);
							rpt.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[2].descrizione);
							rpt.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[3].descrizione);
							rpt.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[4].descrizione);
							rpt.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[5].descrizione);
							rpt.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[6].descrizione);
							rpt.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[7].descrizione);
							rpt.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[8].descrizione);
							rpt.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[9].descrizione);
							rpt.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[10].descrizione);
							rpt.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[11].descrizione);
							rpt.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[12].descrizione);
							rpt.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[13].descrizione);
							rpt.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[14].descrizione);

							rpt.SetParameterValue("Par17", _Tag_Ram.Descrizioni.aree[15].descrizione);
							rpt.SetParameterValue("Par18", _Tag_Ram.Descrizioni.aree[16].descrizione);
							rpt.SetParameterValue("Par19", _Tag_Ram.Descrizioni.aree[17].descrizione);
							rpt.SetParameterValue("Par20", _Tag_Ram.Descrizioni.aree[18].descrizione);
							rpt.SetParameterValue("Par21", _Tag_Ram.Descrizioni.aree[19].descrizione);
							rpt.SetParameterValue("Par22", _Tag_Ram.Descrizioni.aree[20].descrizione);
							rpt.SetParameterValue("Par23", _Tag_Ram.Descrizioni.aree[21].descrizione);
							rpt.SetParameterValue("Par24", _Tag_Ram.Descrizioni.aree[22].descrizione);
							rpt.SetParameterValue("Par25", _Tag_Ram.Descrizioni.aree[23].descrizione);
							rpt.SetParameterValue("Par26", _Tag_Ram.Descrizioni.aree[24].descrizione);
							rpt.SetParameterValue("Par27", _Tag_Ram.Descrizioni.aree[25].descrizione);
							rpt.SetParameterValue("Par28", _Tag_Ram.Descrizioni.aree[26].descrizione);
							rpt.SetParameterValue("Par29", _Tag_Ram.Descrizioni.aree[27].descrizione);
							rpt.SetParameterValue("Par30", _Tag_Ram.Descrizioni.aree[28].descrizione);
							rpt.SetParameterValue("Par31", _Tag_Ram.Descrizioni.aree[29].descrizione);
							break;
					}

					// Par16 and Par32 are set for every model after the switch. Par16 sits between
					// the two area blocks, so the switch never touches it.
					rpt.SetParameterValue("Par16", StringheFunct.CercaStringa(9471, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par32", StringheFunct.CercaStringa(9037, _DatiGlobali.StringheGlobali));

					rpt.SetParameterValue("ParS0", StringheFunct.CercaStringa(9205, _DatiGlobali.StringheGlobali), "Centrale5_Logo");
					break;

				case 3: //MACRO
					// Only the first area description is passed, as Par1 from aree[0], whatever
					// _Cliente.Modello is. This report therefore needs just one entry in
					// Descrizioni.aree, while the cases with a model switch need up to thirty.
					RiempiDatasetMacro(ref _dataset);

					rpt.Load(_DatiGlobali.path_rpt + @"\Centrale5_Macro.rpt");
					rpt.Subreports["Centrale5_Logo"].SetDataSource(_Logo);
					rpt.SetDataSource(_dataset);

					rpt.SetParameterValue("Par0", StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par1", _Tag_Ram.Descrizioni.aree[0].descrizione);

					rpt.SetParameterValue("ParS0", StringheFunct.CercaStringa(9206, _DatiGlobali.StringheGlobali), "Centrale5_Logo");
					break;

				case 10: //LOGGER
					// Unlike the other cases, this one binds the main data source only after the
					// optional filtering below. _dataset may be swapped for a filtered copy, and
					// the report must be bound to whichever DataSet survives. The logo subreport
					// is bound right away because filtering never touches _Logo.
					RiempiDatasetLogger(ref _dataset);

					rpt.Load(_DatiGlobali.path_rpt + @"\Centrale5_Logger.rpt");
					rpt.Subreports["Centrale5_Logo"].SetDataSource(_Logo);

					// Date pattern used inside the #...# literals of the RowFilter. Only the date
					// part is written, so any time of day in _FromDate and _ToDate is dropped from
					// the comparison.
					string format = "yyyy/MM/dd";

					// Filtering runs when _mostratutto is false, or when a category or sort key is
					// given. If _mostratutto is true and both strings are null or empty, the whole
					// log goes to the report unfiltered and unsorted. Whenever this block runs,
					// the date range is applied too, even when only a sort key was requested.
					if ((!_mostratutto) || ((_Category != null && _Category != "") || (_OrderBy != null && _OrderBy != "")))
					{
						// With no table there is nothing to filter; the check at the end of the
						// method then shows the no-data message.
						if (_dataset.Tables.Count > 0)
						{
							// The DataView covers Tables[0] only. The Clone further down copies
							// the structure of every table but no rows, so after filtering any
							// other table in _dataset is left empty.
							DataView dataView = new DataView(_dataset.Tables[0]);
							DataSet dsT = null;

							try
							{
								// Builds an expression of the form DataDateTime >= #start# And
								// DataDateTime < #end#, where end is the day after _ToDate. Every
								// row on the last day therefore counts, whatever its time. For
								// example, _FromDate on the 3rd and _ToDate on the 5th keep rows
								// from 00:00 on the 3rd up to, but not including, 00:00 on the
								// 6th.
								dataView.RowFilter = String.Format("DataDateTime >= #{0:" + format + "}# And DataDateTime < #{1:" + format + "}#", _FromDate, _ToDate.AddDays(1));
							}
							catch (Exception)
							{
							}

							// If setting the date filter throws, the exception is discarded and
							// RowFilter keeps its previous value, which is empty for a new
							// DataView. The category test below then becomes the whole filter and
							// no date limit is applied.
							if (_Category != null && _Category != "")
							{
								if (dataView.RowFilter != "")
								{
									// The category test is appended to the existing date filter.
									// The value is wrapped in single quotes, with any embedded
									// quote doubled, so a'b becomes 'a''b' and stays one string
									// literal inside the filter expression.
									dataView.RowFilter += String.Format("AND TabellaCategoriaValore = '{0}'", _Category.Replace("'", "''"));
								}
								else
								{
									// Without a date filter, the category comparison becomes the
									// whole RowFilter expression on its own.
									dataView.RowFilter += String.Format("TabellaCategoriaValore = '{0}'", _Category.Replace("'", "''"));
								}
							}

							if (_OrderBy != null && _OrderBy != "")
							{
								// _OrderBy carries the sort column as a string code: "0"
								// NumEventoIntero, "1" DataDateTime, "2" Evento, "3" Maschera, "4"
								// Agente, "5" Locazione, "6" Categoria. Any other value leaves
								// Sort unset, so rows keep their order in Tables[0].
								// _DescendingOrder only switches the chosen column from ASC to
								// DESC.
								switch (_OrderBy)
								{
									case "0":
										if (!_DescendingOrder)
											dataView.Sort = "NumEventoIntero ASC";
										else
											dataView.Sort = "NumEventoIntero DESC";
										break;

									case "1":
										if (!_DescendingOrder)
											dataView.Sort = "DataDateTime ASC";
										else
											dataView.Sort = "DataDateTime DESC";
										break;
									case "2":
										if (!_DescendingOrder)
											dataView.Sort = "Evento ASC";
										else
											dataView.Sort = "Evento DESC";
										break;
									case "3":
										if (!_DescendingOrder)
											dataView.Sort = "Maschera ASC";
										else
											dataView.Sort = "Maschera DESC";
										break;
									case "4":
										if (!_DescendingOrder)
											dataView.Sort = "Agente ASC";
										else
											dataView.Sort = "Agente DESC";
										break;
									case "5":
										if (!_DescendingOrder)
											dataView.Sort = "Locazione ASC";
										else
											dataView.Sort = "Locazione DESC";
										break;
									case "6":
										if (!_DescendingOrder)
											dataView.Sort = "Categoria ASC";
										else
											dataView.Sort = "Categoria DESC";
										break;
								}
							}

							// Clone copies the schema of every table but none of the rows, giving
							// an empty DataSet with the same columns. Rows are then copied in the
							// order the view presents them, so dsT.Tables[0] ends up holding
							// exactly the filtered rows in the chosen sort order.
							dsT = _dataset.Clone();
							foreach (DataRowView row in dataView)
							{
								// ImportRow copies the values and state of the row into the
								// clone's table. A DataRow belongs to one table, so it cannot be
								// added to another table directly; importing creates a new row.
								dsT.Tables[0].ImportRow(row.Row);
							}

							// From here on _dataset refers to the filtered copy, so both
							// SetDataSource and the row check at the end of the method see only
							// the kept rows. A filter that matches nothing therefore leads to the
							// no-data message instead of an empty report.
							_dataset = dsT;
						}
					}

					rpt.SetDataSource(_dataset);

					rpt.SetParameterValue("Par0", StringheFunct.CercaStringa(9189, _DatiGlobali.StringheGlobali)); //Data
					rpt.SetParameterValue("Par1", StringheFunct.CercaStringa(9191, _DatiGlobali.StringheGlobali)); //Descrizione
					rpt.SetParameterValue("Par2", StringheFunct.CercaStringa(9192, _DatiGlobali.StringheGlobali)); //Agente
					rpt.SetParameterValue("Par3", StringheFunct.CercaStringa(9193, _DatiGlobali.StringheGlobali)); //Locazione
					rpt.SetParameterValue("Par4", StringheFunct.CercaStringa(9194, _DatiGlobali.StringheGlobali)); //ID
					rpt.SetParameterValue("Par5", StringheFunct.CercaStringa(9195, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par6", StringheFunct.CercaStringa(9375, _DatiGlobali.StringheGlobali));

					rpt.SetParameterValue("ParS0", StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 105), "Centrale5_Logo");
					break;

				case 7: //TIMERS
					// Par8 to Par22 repeat one caption with a number appended, giving fifteen
					// numbered labels. The number is the parameter number minus 7, so Par8 ends in
					// " 1" and Par14 in " 7". Par23 then uses the same 9001/101 text that cases
					// 100 and 101 pass as Par21.
					RiempiDatasetTimers(ref _dataset);

					rpt.Load(_DatiGlobali.path_rpt + @"\Centrale5_Timers.rpt");
					rpt.Subreports["Centrale5_Logo"].SetDataSource(_Logo);
					rpt.SetDataSource(_dataset);

					rpt.SetParameterValue("Par0", StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par1", StringheFunct.CercaStringa(9015, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par2", StringheFunct.CercaStringa(9016, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par3", StringheFunct.CercaStringa(9017, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par4", StringheFunct.CercaStringa(9018, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par5", StringheFunct.CercaStringa(9019, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par6", StringheFunct.CercaStringa(9020, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par7", StringheFunct.CercaStringa(9014, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par8", StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali) + " 1");
					rpt.SetParameterValue("Par9", StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali) + " 2");
					rpt.SetParameterValue("Par10", StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali) + " 3");
					rpt.SetParameterValue("Par11", StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali) + " 4");
					rpt.SetParameterValue("Par12", StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali) + " 5");
					rpt.SetParameterValue("Par13", StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali) + " 6");
					rpt.SetParameterValue("Par14", StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali) + " 7");
					rpt.SetParameterValue("Par15", StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali) + " 8");
					rpt.SetParameterValue("Par16", StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali) + " 9");
					rpt.SetParameterValue("Par17", StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali) + " 10");
					rpt.SetParameterValue("Par18", StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali) + " 11");
					rpt.SetParameterValue("Par19", StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali) + " 12");
					rpt.SetParameterValue("Par20", StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali) + " 13");
					rpt.SetParameterValue("Par21", StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali) + " 14");
					rpt.SetParameterValue("Par22", StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali) + " 15");
					rpt.SetParameterValue("Par23", StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 101));

					// In this report the areas form one continuous run: aree[i] goes to Par(24+i).
					// Vitale fills Par24 to Par33 and blanks Par34 to Par53. Clex fills Par24 to
					// Par43 and blanks Par44 to Par53. The two Clex50 models fill all thirty, up
					// to Par53.
					switch (_Cliente.Modello)
					{
						case 0: //Vitale
							rpt.SetParameterValue("Par24", _Tag_Ram.Descrizioni.aree[0].descrizione);
							rpt.SetParameterValue("Par25", _Tag_Ram.Descrizioni.aree[1].descrizione);
							rpt.SetParameterValue("Par26", _Tag_Ram.Descrizioni.aree[2].descrizione);
							rpt.SetParameterValue("Par27", _Tag_Ram.Descrizioni.aree[3].descrizione);
							rpt.SetParameterValue("Par28", _Tag_Ram.Descrizioni.aree[4].descrizione);
							rpt.SetParameterValue("Par29", _Tag_Ram.Descrizioni.aree[5].descrizione);
							rpt.SetParameterValue("Par30", _Tag_Ram.Descrizioni.aree[6].descrizione);
							rpt.SetParameterValue("Par31", _Tag_Ram.Descrizioni.aree[7].descrizione);
							rpt.SetParameterValue("Par32", _Tag_Ram.Descrizioni.aree[8].descrizione);
							rpt.SetParameterValue("Par33", _Tag_Ram.Descrizioni.aree[9].descrizione);
							rpt.SetParameterValue("Par34", "");
							rpt.SetParameterValue("Par35", "");
							rpt.SetParameterValue("Par36", "");
							rpt.SetParameterValue("Par37", "");
							rpt.SetParameterValue("Par38", "");
							rpt.SetParameterValue("Par39", "");
							rpt.SetParameterValue("Par40", "");
							rpt.SetParameterValue("Par41", "");
							rpt.SetParameterValue("Par42", "");
							rpt.SetParameterValue("Par43", "");
							rpt.SetParameterValue("Par44", "");
							rpt.SetParameterValue("Par45", "");
							rpt.SetParameterValue("Par46", "");
							rpt.SetParameterValue("Par47", "");
							rpt.SetParameterValue("Par48", "");
							rpt.SetParameterValue("Par49", "");
							rpt.SetParameterValue("Par50", "");
							rpt.SetParameterValue("Par51", "");
							rpt.SetParameterValue("Par52", "");
							rpt.SetParameterValue("Par53", "");
							break;
						// Clex continues the run without a break: aree[10] to aree[19] go to Par34
						// to Par43, so only the last ten parameters stay empty.
						case 1: //Clex
							rpt.SetParameterValue("Par24", _Tag_Ram.Descrizioni.aree[0].descrizione);
							rpt.SetParameterValue("Par25", _Tag_Ram.Descrizioni.aree[1].descrizione);
							rpt.SetParameterValue("Par26", _Tag_Ram.Descrizioni.aree[2].descrizione);
							rpt.SetParameterValue("Par27", _Tag_Ram.Descrizioni.aree[3].descrizione);
							rpt.SetParameterValue("Par28", _Tag_Ram.Descrizioni.aree[4].descrizione);
							rpt.SetParameterValue("Par29", _Tag_Ram.Descrizioni.aree[5].descrizione);
							rpt.SetParameterValue("Par30", _Tag_Ram.Descrizioni.aree[6].descrizione);
							rpt.SetParameterValue("Par31", _Tag_Ram.Descrizioni.aree[7].descrizione);
							rpt.SetParameterValue("Par32", _Tag_Ram.Descrizioni.aree[8].descrizione);
							rpt.SetParameterValue("Par33", _Tag_Ram.Descrizioni.aree[9].descrizione);
							rpt.SetParameterValue("Par34", _Tag_Ram.Descrizioni.aree[10].descrizione);
							rpt.SetParameterValue("Par35", _Tag_Ram.Descrizioni.aree[11].descrizione);
							rpt.SetParameterValue("Par36", _Tag_Ram.Descrizioni.aree[12].descrizione);
							rpt.SetParameterValue("Par37", _Tag_Ram.Descrizioni.aree[13].descrizione);
							rpt.SetParameterValue("Par38", _Tag_Ram.Descrizioni.aree[14].descrizione);
							rpt.SetParameterValue("Par39", _Tag_Ram.Descrizioni.aree[15].descrizione);
							rpt.SetParameterValue("Par40", _Tag_Ram.Descrizioni.aree[16].descrizione);
							rpt.SetParameterValue("Par41", _Tag_Ram.Descrizioni.aree[17].descrizione);
							rpt.SetParameterValue("Par42", _Tag_Ram.Descrizioni.aree[18].descrizione);
							rpt.SetParameterValue("Par43", _Tag_Ram.Descrizioni.aree[19].descrizione);
							rpt.SetParameterValue("Par44", "");
							rpt.SetParameterValue("Par45", "");
							rpt.SetParameterValue("Par46", "");
							rpt.SetParameterValue("Par47", "");
							rpt.SetParameterValue("Par48", "");
							rpt.SetParameterValue("Par49", "");
							rpt.SetParameterValue("Par50", "");
							rpt.SetParameterValue("Par51", "");
							rpt.SetParameterValue("Par52", "");
							rpt.SetParameterValue("Par53", "");
							break;
						// Clex50 and Clex50Plus, below, fill all thirty area parameters; aree[29]
						// lands in Par53.
						case 2: //Clex50
							rpt.SetParameterValue("Par24", _Tag_Ram.Descrizioni.aree[0].descrizione);
							rpt.SetParameterValue("Par25", _Tag_Ram.Descrizioni.aree[1].descrizione);
							rpt.SetParameterValue("Par26", _Tag_Ram.Descrizioni.aree[2].descrizione);
							rpt.SetParameterValue("Par27", _Tag_Ram.Descrizioni.aree[3].descrizione);
							rpt.SetParameterValue("Par28", _Tag_Ram.Descrizioni.aree[4].descrizione);
							rpt.SetParameterValue("Par29", _Tag_Ram.Descrizioni.aree[5].descrizione);
							rpt.SetParameterValue("Par30", _Tag_Ram.Descrizioni.aree[6].descrizione);
							rpt.SetParameterValue("Par31", _Tag_Ram.Descrizioni.aree[7].descrizione);
							rpt.SetParameterValue("Par32", _Tag_Ram.Descrizioni.aree[8].descrizione);
							rpt.SetParameterValue("Par33", _Tag_Ram.Descrizioni.aree[9].descrizione);
							rpt.SetParameterValue("Par34", _Tag_Ram.Descrizioni.aree[10].descrizione);
							rpt.SetParameterValue("Par35", _Tag_Ram.Descrizioni.aree[11].descrizione);
							rpt.SetParameterValue("Par36", _Tag_Ram.Descrizioni.aree[12].descrizione);
							rpt.SetParameterValue("Par37", _Tag_Ram.Descrizioni.aree[13].descrizione);
							rpt.SetParameterValue("Par38", _Tag_Ram.Descrizioni.aree[14].descrizione);
							rpt.SetParameterValue("Par39", _Tag_Ram.Descrizioni.aree[15].descrizione);
							rpt.SetParameterValue("Par40", _Tag_Ram.Descrizioni.aree[16].descrizione);
							rpt.SetParameterValue("Par41", _Tag_Ram.Descrizioni.aree[17].descrizione);
							rpt.SetParameterValue("Par42", _Tag_Ram.Descrizioni.aree[18].descrizione);
							rpt.SetParameterValue("Par43", _Tag_Ram.Descrizioni.aree[19].descrizione);
							rpt.SetParameterValue("Par44", _Tag_Ram.Descrizioni.aree[20].descrizione);
							rpt.SetParameterValue("Par45", _Tag_Ram.Descrizioni.aree[21].descrizione);
							rpt.SetParameterValue("Par46", _Tag_Ram.Descrizioni.aree[22].descrizione);
							rpt.SetParameterValue("Par47", _Tag_Ram.Descrizioni.aree[23].descrizione);
							rpt.SetParameterValue("Par48", _Tag_Ram.Descrizioni.aree[24].descrizione);
							rpt.SetParameterValue("Par49", _Tag_Ram.Descrizioni.aree[25].descrizione);
							rpt.SetParameterValue("Par50", _Tag_Ram.Descrizioni.aree[26].descrizione);
							rpt.SetParameterValue("Par51", _Tag_Ram.Descrizioni.aree[27].descrizione);
							rpt.SetParameterValue("Par52", _Tag_Ram.Descrizioni.aree[28].descrizione);
							rpt.SetParameterValue("Par53", _Tag_Ram.Descrizioni.aree[29].descrizione);
							break;
						case 3: //Clex50Plus
							rpt.SetParameterValue("Par24", _Tag_Ram.Descrizioni.aree[0].descrizione);
							rpt.SetParameterValue("Par25", _Tag_Ram.Descrizioni.aree[1].descrizione);
							rpt.SetParameterValue("Par26", _Tag_Ram.Descrizioni.aree[2].descrizione);
							rpt.SetParameterValue("Par27", _Tag_Ram.Descrizioni.aree[3].descrizione);
							rpt.SetParameterValue("Par28", _Tag_Ram.Descrizioni.aree[4].descrizione);
							rpt.SetParameterValue("Par29", _Tag_Ram.Descrizioni.aree[5].descrizione);
							rpt.SetParameterValue("Par30", _Tag_Ram.Descrizioni.aree[6].descrizione);
							rpt.SetParameterValue("Par31", _Tag_Ram.Descrizioni.aree[7].descrizione);
							rpt.SetParameterValue("Par32", _Tag_Ram.Descrizioni.aree[8].descrizione);
							rpt.SetParameterValue("Par33", _Tag_Ram.Descrizioni.aree[9].descrizione);
							rpt.SetParameterValue("Par34", _Tag_Ram.Descrizioni.aree[10].descrizione);
							rpt.SetParameterValue("Par35", _Tag_Ram.Descrizioni.aree[11].descrizione);
							rpt.SetParameterValue("Par36", _Tag_Ram.Descrizioni.aree[12].descrizione);
							rpt.SetParameterValue("Par37", _Tag_Ram.Descrizioni.aree[13].descrizione);
							rpt.SetParameterValue("Par38", _Tag_Ram.Descrizioni.aree[14].descrizione);
							rpt.SetParameterValue("Par39", _Tag_Ram.Descrizioni.aree[15].descrizione);
							rpt.SetParameterValue("Par40", _Tag_Ram.Descrizioni.aree[16].descrizione);
							rpt.SetParameterValue("Par41", _Tag_Ram.Descrizioni.aree[17].descrizione);
							rpt.SetParameterValue("Par42", _Tag_Ram.Descrizioni.aree[18].descrizione);
							rpt.SetParameterValue("Par43", _Tag_Ram.Descrizioni.aree[19].descrizione);
							rpt.SetParameterValue("Par44", _Tag_Ram.Descrizioni.aree[20].descrizione);
							rpt.SetParameterValue("Par45", _Tag_Ram.Descrizioni.aree[21].descrizione);
							rpt.SetParameterValue("Par46", _Tag_Ram.Descrizioni.aree[22].descrizione);
							rpt.SetParameterValue("Par47", _Tag_Ram.Descrizioni.aree[23].descrizione);
							rpt.SetParameterValue("Par48", _Tag_Ram.Descrizioni.aree[24].descrizione);
							rpt.SetParameterValue("Par49", _Tag_Ram.Descrizioni.aree[25].descrizione);
							rpt.SetParameterValue("Par50", _Tag_Ram.Descrizioni.aree[26].descrizione);
							rpt.SetParameterValue("Par51", _Tag_Ram.Descrizioni.aree[27].descrizione);
							rpt.SetParameterValue("Par52", _Tag_Ram.Descrizioni.aree[28].descrizione);
							rpt.SetParameterValue("Par53", _Tag_Ram.Descrizioni.aree[29].descrizione);
							break;
					}

					rpt.SetParameterValue("ParS0", StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 106), "Centrale5_Logo");
					break;

				case 9: //TELEFONI
					// Many captions here come from ID 9337, with sub-indexes 100 to 117 in no
					// fixed order; for example Par10 reads 102 and Par13 reads 114. The same ID
					// also supplies Tastiere's Par1 and Par2 (111 and 112) and Proxi's Par1 (118).
					RiempiDatasetTelefoni(ref _dataset);

					rpt.Load(_DatiGlobali.path_rpt + @"\Centrale5_Telefoni.rpt");
					rpt.Subreports["Centrale5_Logo"].SetDataSource(_Logo);
					rpt.SetDataSource(_dataset);

					rpt.SetParameterValue("Par0", StringheFunct.CercaStringa(9368, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par1", StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 100));
					rpt.SetParameterValue("Par2", StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 101));
					rpt.SetParameterValue("Par3", StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 103));
					rpt.SetParameterValue("Par4", StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 104));
					rpt.SetParameterValue("Par5", StringheFunct.CercaStringa(9032, _DatiGlobali.StringheGlobali));

					rpt.SetParameterValue("Par6", StringheFunct.CercaStringa(9392, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par7", StringheFunct.CercaStringa(9369, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par8", StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 105));
					rpt.SetParameterValue("Par9", StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 106));
					rpt.SetParameterValue("Par10", StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 102));
					rpt.SetParameterValue("Par11", StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 116));
					rpt.SetParameterValue("Par12", StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 117));
					rpt.SetParameterValue("Par13", StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 114));
					rpt.SetParameterValue("Par14", StringheFunct.CercaStringa(9034, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par15", StringheFunct.CercaStringa(9033, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par16", StringheFunct.CercaStringa(9363, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par17", StringheFunct.CercaStringa(9464, _DatiGlobali.StringheGlobali));

					rpt.SetParameterValue("Par19", StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par20", StringheFunct.CercaStringa(9004, _DatiGlobali.StringheGlobali));

					rpt.SetParameterValue("Par21", StringheFunct.CercaStringa(9027, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par22", StringheFunct.CercaStringa(9031, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par23", StringheFunct.CercaStringa(9642, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par24", StringheFunct.CercaStringa(9643, _DatiGlobali.StringheGlobali));

					rpt.SetParameterValue("Par25", StringheFunct.CercaStringa(9820, _DatiGlobali.StringheGlobali));
					// Par25 to Par30 mix plain IDs with ID/sub-index pairs: 9884/101, 9853/101 and
					// 9858/100 alongside 9820, 9863 and 9762.
					rpt.SetParameterValue("Par26", StringheFunct.CercaStringa(9884, _DatiGlobali.StringheGlobali, 101));
					rpt.SetParameterValue("Par27", StringheFunct.CercaStringa(9863, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par28", StringheFunct.CercaStringa(9762, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par29", StringheFunct.CercaStringa(9853, _DatiGlobali.StringheGlobali, 101));
					rpt.SetParameterValue("Par30", StringheFunct.CercaStringa(9858, _DatiGlobali.StringheGlobali, 100));

					rpt.SetParameterValue("ParS0", StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 107), "Centrale5_Logo");
					break;

				case 13: //USCITE
					// Par16 to Par18 are set right after Par7 and continue the 9312 series with
					// 108 to 110. Par6 reads 106 before Par7 reads 105, and sub-indexes 104 and
					// 107 of that ID are not used here.
					RiempiDatasetUscite(ref _dataset);
					rpt.Load(_DatiGlobali.path_rpt + @"\Centrale5_Uscite.rpt");
					rpt.Subreports["Centrale5_Logo"].SetDataSource(_Logo);
					rpt.SetDataSource(_dataset);

					rpt.SetParameterValue("Par0", StringheFunct.CercaStringa(9086, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par1", StringheFunct.CercaStringa(9313, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par2", StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 100));
					rpt.SetParameterValue("Par3", StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 101));
					rpt.SetParameterValue("Par4", StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 102));
					rpt.SetParameterValue("Par5", StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 103));
					rpt.SetParameterValue("Par6", StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 106));
					rpt.SetParameterValue("Par7", StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 105));
					rpt.SetParameterValue("Par16", StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 108));
					rpt.SetParameterValue("Par17", StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 109));
					rpt.SetParameterValue("Par18", StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 110));

					rpt.SetParameterValue("Par8", StringheFunct.CercaStringa(9429, _DatiGlobali.StringheGlobali)); //Area
					rpt.SetParameterValue("Par9", StringheFunct.CercaStringa(9055, _DatiGlobali.StringheGlobali)); //Tipo
					rpt.SetParameterValue("Par10", StringheFunct.CercaStringa(9068, _DatiGlobali.StringheGlobali));//Modo
					rpt.SetParameterValue("Par11", StringheFunct.CercaStringa(9427, _DatiGlobali.StringheGlobali));//Int. Porta

					// Par12 to Par15 read 9426 with 100 to 103. Case 12 repeats these four
					// captions, together with the four preceding ones from 9429, 9055, 9068 and
					// 9427, as Par30 to Par37.
					rpt.SetParameterValue("Par12", StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 100));
					rpt.SetParameterValue("Par13", StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 101));
					rpt.SetParameterValue("Par14", StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 102));
					rpt.SetParameterValue("Par15", StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 103));

					rpt.SetParameterValue("ParS0", StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 108), "Centrale5_Logo");
					break;

				case 12: //ZONE
					// Par0 and Par1 are passed empty strings. Par9 joins two string-table texts
					// with no separator, so any space between them has to be part of the texts
					// themselves.
					RiempiDatasetZone(ref _dataset);

					rpt.Load(_DatiGlobali.path_rpt + @"\Centrale5_Zone.rpt");
					rpt.Subreports["Centrale5_Logo"].SetDataSource(_Logo);
					rpt.SetDataSource(_dataset);

					rpt.SetParameterValue("Par0", "");
					rpt.SetParameterValue("Par1", ""); //Versione MemoryMap
					rpt.SetParameterValue("Par2", StringheFunct.CercaStringa(9086, _DatiGlobali.StringheGlobali)); //Impianto
					rpt.SetParameterValue("Par3", StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 111));
					rpt.SetParameterValue("Par4", StringheFunct.CercaStringa(9072, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par5", StringheFunct.CercaStringa(9066, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par6", StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 101));
					rpt.SetParameterValue("Par7", StringheFunct.CercaStringa(9334, _DatiGlobali.StringheGlobali, 100));
					rpt.SetParameterValue("Par8", StringheFunct.CercaStringa(9334, _DatiGlobali.StringheGlobali, 101));
					rpt.SetParameterValue("Par9", StringheFunct.CercaStringa(9334, _DatiGlobali.StringheGlobali, 102) + StringheFunct.CercaStringa(9335, _DatiGlobali.StringheGlobali));

					// Fifteen slots, Par10 to Par24, hold the areas. When a model has more than
					// fifteen areas, slot k shows aree[k] and aree[k+15] joined by a hyphen: with
					// aree[0] "A1" and aree[15] "A16", Par10 becomes "A1-A16". Vitale shows ten
					// single areas and blanks Par20 to Par24.
					switch (_Cliente.Modello)
					{
						case 0: //Vitale
							rpt.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[0].descrizione);
							rpt.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[1].descrizione);
							rpt.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[2].descrizione);
							rpt.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[3].descrizione);
							rpt.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[4].descrizione);
							rpt.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[5].descrizione);
							rpt.SetParameterValue("Par16", _Tag_Ram.Descrizioni.aree[6].descrizione);
							rpt.SetParameterValue("Par17", _Tag_Ram.Descrizioni.aree[7].descrizione);
							rpt.SetParameterValue("Par18", _Tag_Ram.Descrizioni.aree[8].descrizione);
							rpt.SetParameterValue("Par19", _Tag_Ram.Descrizioni.aree[9].descrizione);
							rpt.SetParameterValue("Par20", "");
							rpt.SetParameterValue("Par21", "");
							rpt.SetParameterValue("Par22", "");
							rpt.SetParameterValue("Par23", "");
							rpt.SetParameterValue("Par24", "");
							break;
						case 1: //Clex
							// Clex has only twenty areas, so only the first five slots are joined,
							// aree[0..4] with aree[15..19]. Par15 to Par24 show aree[5] to
							// aree[14] alone.
							rpt.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[0].descrizione + "-" + _Tag_Ram.Descrizioni.aree[15].descrizione);
							rpt.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[1].descrizione + "-" + _Tag_Ram.Descrizioni.aree[16].descrizione);
							rpt.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[2].descrizione + "-" + _Tag_Ram.Descrizioni.aree[17].descrizione);
							rpt.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[3].descrizione + "-" + _Tag_Ram.Descrizioni.aree[18].descrizione);
							rpt.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[4].descrizione + "-" + _Tag_Ram.Descrizioni.aree[19].descrizione);
							rpt.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[5].descrizione);
							rpt.SetParameterValue("Par16", _Tag_Ram.Descrizioni.aree[6].descrizione);
							rpt.SetParameterValue("Par17", _Tag_Ram.Descrizioni.aree[7].descrizione);
							rpt.SetParameterValue("Par18", _Tag_Ram.Descrizioni.aree[8].descrizione);
							rpt.SetParameterValue("Par19", _Tag_Ram.Descrizioni.aree[9].descrizione);
							rpt.SetParameterValue("Par20", _Tag_Ram.Descrizioni.aree[10].descrizione);
							rpt.SetParameterValue("Par21", _Tag_Ram.Descrizioni.aree[11].descrizione);
							rpt.SetParameterValue("Par22", _Tag_Ram.Descrizioni.aree[12].descrizione);
							rpt.SetParameterValue("Par23", _Tag_Ram.Descrizioni.aree[13].descrizione);
							rpt.SetParameterValue("Par24", _Tag_Ram.Descrizioni.aree[14].descrizione);
							break;
						case 2: //Clex50
							// Clex50 joins every slot, k with k+15, up to aree[14] with aree[29]
							// in Par24. Clex50Plus below does the same.
							rpt.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[0].descrizione + "-" + _Tag_Ram.Descrizioni.aree[15].descrizione);
							rpt.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[1].descrizione + "-" + _Tag_Ram.Descrizioni.aree[16].descrizione);
							rpt.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[2].descrizione + "-" + _Tag_Ram.Descrizioni.aree[17].descrizione);
							rpt.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[3].descrizione + "-" + _Tag_Ram.Descrizioni.aree[18].descrizione);
							rpt.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[4].descrizione + "-" + _Tag_Ram.Descrizioni.aree[19].descrizione);
							rpt.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[5].descrizione + "-" + _Tag_Ram.Descrizioni.aree[20].descrizione);
							rpt.SetParameterValue("Par16", _Tag_Ram.Descrizioni.aree[6].descrizione + "-" + _Tag_Ram.Descrizioni.aree[21].descrizione);
							rpt.SetParameterValue("Par17", _Tag_Ram.Descrizioni.aree[7].descrizione + "-" + _Tag_Ram.Descrizioni.aree[22].descrizione);
							rpt.SetParameterValue("Par18", _Tag_Ram.Descrizioni.aree[8].descrizione + "-" + _Tag_Ram.Descrizioni.aree[23].descrizione);
							rpt.SetParameterValue("Par19", _Tag_Ram.Descrizioni.aree[9].descrizione + "-" + _Tag_Ram.Descrizioni.aree[24].descrizione);
							rpt.SetParameterValue("Par20", _Tag_Ram.Descrizioni.aree[10].descrizione + "-" + _Tag_Ram.Descrizioni.aree[25].descrizione);
							rpt.SetParameterValue("Par21", _Tag_Ram.Descrizioni.aree[11].descrizione + "-" + _Tag_Ram.Descrizioni.aree[26].descrizione);
							rpt.SetParameterValue("Par22", _Tag_Ram.Descrizioni.aree[12].descrizione + "-" + _Tag_Ram.Descrizioni.aree[27].descrizione);
							rpt.SetParameterValue("Par23", _Tag_Ram.Descrizioni.aree[13].descrizione + "-" + _Tag_Ram.Descrizioni.aree[28].descrizione);
							rpt.SetParameterValue("Par24", _Tag_Ram.Descrizioni.aree[14].descrizione + "-" + _Tag_Ram.Descrizioni.aree[29].descrizione);
							break;
						case 3: //Clex50Plus
							rpt.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[0].descrizione + "-" + _Tag_Ram.Descrizioni.aree[15].descrizione);
							rpt.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[1].descrizione + "-" + _Tag_Ram.Descrizioni.aree[16].descrizione);
							rpt.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[2].descrizione + "-" + _Tag_Ram.Descrizioni.aree[17].descrizione);
							rpt.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[3].descrizione + "-" + _Tag_Ram.Descrizioni.aree[18].descrizione);
							rpt.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[4].descrizione + "-" + _Tag_Ram.Descrizioni.aree[19].descrizione);
							rpt.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[5].descrizione + "-" + _Tag_Ram.Descrizioni.aree[20].descrizione);
							rpt.SetParameterValue("Par16", _Tag_Ram.Descrizioni.aree[6].descrizione + "-" + _Tag_Ram.Descrizioni.aree[21].descrizione);
							rpt.SetParameterValue("Par17", _Tag_Ram.Descrizioni.aree[7].descrizione + "-" + _Tag_Ram.Descrizioni.aree[22].descrizione);
							rpt.SetParameterValue("Par18", _Tag_Ram.Descrizioni.aree[8].descrizione + "-" + _Tag_Ram.Descrizioni.aree[23].descrizione);
							rpt.SetParameterValue("Par19", _Tag_Ram.Descrizioni.aree[9].descrizione + "-" + _Tag_Ram.Descrizioni.aree[24].descrizione);
							rpt.SetParameterValue("Par20", _Tag_Ram.Descrizioni.aree[10].descrizione + "-" + _Tag_Ram.Descrizioni.aree[25].descrizione);
							rpt.SetParameterValue("Par21", _Tag_Ram.Descrizioni.aree[11].descrizione + "-" + _Tag_Ram.Descrizioni.aree[26].descrizione);
							rpt.SetParameterValue("Par22", _Tag_Ram.Descrizioni.aree[12].descrizione + "-" + _Tag_Ram.Descrizioni.aree[27].descrizione);
							rpt.SetParameterValue("Par23", _Tag_Ram.Descrizioni.aree[13].descrizione + "-" + _Tag_Ram.Descrizioni.aree[28].descrizione);
							rpt.SetParameterValue("Par24", _Tag_Ram.Descrizioni.aree[14].descrizione + "-" + _Tag_Ram.Descrizioni.aree[29].descrizione);
							break;
					}

					// Par25 to Par29 and Par38 to Par44 share ID 9065, with sub-indexes 100 to 104
					// and 105 to 111. The eight area/output captions, Par30 to Par37, sit between
					// the two groups.
					rpt.SetParameterValue("Par25", StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 100));
					rpt.SetParameterValue("Par26", StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 101));
					rpt.SetParameterValue("Par27", StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 102));
					rpt.SetParameterValue("Par28", StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 103));
					rpt.SetParameterValue("Par29", StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 104));

					rpt.SetParameterValue("Par30", StringheFunct.CercaStringa(9429, _DatiGlobali.StringheGlobali)); //Area
					rpt.SetParameterValue("Par31", StringheFunct.CercaStringa(9055, _DatiGlobali.StringheGlobali)); //Tipo
					rpt.SetParameterValue("Par32", StringheFunct.CercaStringa(9068, _DatiGlobali.StringheGlobali));//Modo
					rpt.SetParameterValue("Par33", StringheFunct.CercaStringa(9427, _DatiGlobali.StringheGlobali));//Int. Porta

					rpt.SetParameterValue("Par34", StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 100));
					rpt.SetParameterValue("Par35", StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 101));
					rpt.SetParameterValue("Par36", StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 102));
					rpt.SetParameterValue("Par37", StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 103));

					rpt.SetParameterValue("Par38", StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 105));
					rpt.SetParameterValue("Par39", StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 106));
					rpt.SetParameterValue("Par40", StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 107));
					rpt.SetParameterValue("Par41", StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 108));
					rpt.SetParameterValue("Par42", StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 109));
					rpt.SetParameterValue("Par43", StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 110));
					rpt.SetParameterValue("Par44", StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 111));
					rpt.SetParameterValue("Par45", StringheFunct.CercaStringa(9036, _DatiGlobali.StringheGlobali, 107)); //Parametri zona utente

					rpt.SetParameterValue("ParS0", StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 109), "Centrale5_Logo");
					break;

				case 5: //CODICI
					// Codici uses the same hyphen-joined fifteen-slot area layout as case 12, here
					// in Par2 to Par16, so slot k is Par(2+k). Par1 and the captions after the
					// switch do not depend on the model.
					RiempiDatasetCodici(ref _dataset);

					rpt.Load(_DatiGlobali.path_rpt + @"\Centrale5_Codici.rpt");
					rpt.Subreports["Centrale5_Logo"].SetDataSource(_Logo);
					rpt.SetDataSource(_dataset);

					rpt.SetParameterValue("Par0", StringheFunct.CercaStringa(9189, _DatiGlobali.StringheGlobali)); //Data

					rpt.SetParameterValue("Par1", StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali));

					switch (_Cliente.Modello)
					{
						// Vitale passes aree[0] to aree[9] alone and blanks Par12 to Par16.
						case 0: //Vitale
							rpt.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[0].descrizione);
							rpt.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[1].descrizione);
							rpt.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[2].descrizione);
							rpt.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[3].descrizione);
							rpt.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[4].descrizione);
							rpt.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[5].descrizione);
							rpt.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[6].descrizione);
							rpt.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[7].descrizione);
							rpt.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[8].descrizione);
							rpt.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[9].descrizione);
							rpt.SetParameterValue("Par12", "");
							rpt.SetParameterValue("Par13", "");
							rpt.SetParameterValue("Par14", "");
							rpt.SetParameterValue("Par15", "");
							rpt.SetParameterValue("Par16", "");
							break;
						case 1: //Clex
							// Clex joins only the first five slots with aree[15] to aree[19]; Par7
							// to Par16 show aree[5] to aree[14] alone.
							rpt.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[0].descrizione + "-" + _Tag_Ram.Descrizioni.aree[15].descrizione);
							rpt.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[1].descrizione + "-" + _Tag_Ram.Descrizioni.aree[16].descrizione);
							rpt.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[2].descrizione + "-" + _Tag_Ram.Descrizioni.aree[17].descrizione);
							rpt.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[3].descrizione + "-" + _Tag_Ram.Descrizioni.aree[18].descrizione);
							rpt.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[4].descrizione + "-" + _Tag_Ram.Descrizioni.aree[19].descrizione);
							rpt.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[5].descrizione);
							rpt.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[6].descrizione);
							rpt.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[7].descrizione);
							rpt.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[8].descrizione);
							rpt.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[9].descrizione);
							rpt.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[10].descrizione);
							rpt.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[11].descrizione);
							rpt.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[12].descrizione);
							rpt.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[13].descrizione);
							rpt.SetParameterValue("Par16", _Tag_Ram.Descrizioni.aree[14].descrizione);
							break;
						case 2: //Clex50
							// Clex50 and Clex50Plus join all fifteen slots, from
							// "aree[0]-aree[15]" in Par2 up to "aree[14]-aree[29]" in Par16.
							rpt.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[0].descrizione + "-" + _Tag_Ram.Descrizioni.aree[15].descrizione);
							rpt.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[1].descrizione + "-" + _Tag_Ram.Descrizioni.aree[16].descrizione);
							rpt.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[2].descrizione + "-" + _Tag_Ram.Descrizioni.aree[17].descrizione);
							rpt.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[3].descrizione + "-" + _Tag_Ram.Descrizioni.aree[18].descrizione);
							rpt.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[4].descrizione + "-" + _Tag_Ram.Descrizioni.aree[19].descrizione);
							rpt.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[5].descrizione + "-" + _Tag_Ram.Descrizioni.aree[20].descrizione);
							rpt.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[6].descrizione + "-" + _Tag_Ram.Descrizioni.aree[21].descrizione);
							rpt.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[7].descrizione + "-" + _Tag_Ram.Descrizioni.aree[22].descrizione);
							rpt.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[8].descrizione + "-" + _Tag_Ram.Descrizioni.aree[23].descrizione);
							rpt.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[9].descrizione + "-" + _Tag_Ram.Descrizioni.aree[24].descrizione);
							rpt.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[10].descrizione + "-" + _Tag_Ram.Descrizioni.aree[25].descrizione);
							rpt.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[11].descrizione + "-" + _Tag_Ram.Descrizioni.aree[26].descrizione);
							rpt.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[12].descrizione + "-" + _Tag_Ram.Descrizioni.aree[27].descrizione);
							rpt.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[13].descrizione + "-" + _Tag_Ram.Descrizioni.aree[28].descrizione);
							rpt.SetParameterValue("Par16", _Tag_Ram.Descrizioni.aree[14].descrizione + "-" + _Tag_Ram.Descrizioni.aree[29].descrizione);
							break;
						case 3: //Clex50Plus
							rpt.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[0].descrizione + "-" + _Tag_Ram.Descrizioni.aree[15].descrizione);
							rpt.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[1].descrizione + "-" + _Tag_Ram.Descrizioni.aree[16].descrizione);
							rpt.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[2].descrizione + "-" + _Tag_Ram.Descrizioni.aree[17].descrizione);
							rpt.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[3].descrizione + "-" + _Tag_Ram.Descrizioni.aree[18].descrizione);
							rpt.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[4].descrizione + "-" + _Tag_Ram.Descrizioni.aree[19].descrizione);
							rpt.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[5].descrizione + "-" + _Tag_Ram.Descrizioni.aree[20].descrizione);
							rpt.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[6].descrizione + "-" + _Tag_Ram.Descrizioni.aree[21].descrizione);
							rpt.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[7].descrizione + "-" + _Tag_Ram.Descrizioni.aree[22].descrizione);
							rpt.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[8].descrizione + "-" + _Tag_Ram.Descrizioni.aree[23].descrizione);
							rpt.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[9].descrizione + "-" + _Tag_Ram.Descrizioni.aree[24].descrizione);
							rpt.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[10].descrizione + "-" + _Tag_Ram.Descrizioni.aree[25].descrizione);
							rpt.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[11].descrizione + "-" + _Tag_Ram.Descrizioni.aree[26].descrizione);
							rpt.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[12].descrizione + "-" + _Tag_Ram.Descrizioni.aree[27].descrizione);
							rpt.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[13].descrizione + "-" + _Tag_Ram.Descrizioni.aree[28].descrizione);
							rpt.SetParameterValue("Par16", _Tag_Ram.Descrizioni.aree[14].descrizione + "-" + _Tag_Ram.Descrizioni.aree[29].descrizione);
							break;
					}

					rpt.SetParameterValue("Par17", StringheFunct.CercaStringa(9836, _DatiGlobali.StringheGlobali, 100)); //Utente
					rpt.SetParameterValue("Par18", StringheFunct.CercaStringa(9048, _DatiGlobali.StringheGlobali)); //Codici
					rpt.SetParameterValue("Par19", StringheFunct.CercaStringa(9378, _DatiGlobali.StringheGlobali)); //Utility
					rpt.SetParameterValue("Par20", StringheFunct.CercaStringa(9051, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par21", StringheFunct.CercaStringa(9052, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par22", StringheFunct.CercaStringa(9064, _DatiGlobali.StringheGlobali, 109));
					rpt.SetParameterValue("Par23", StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 107));
					rpt.SetParameterValue("Par24", StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 100));
					rpt.SetParameterValue("Par25", StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 101));
					rpt.SetParameterValue("Par26", StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 102));
					rpt.SetParameterValue("Par27", StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 103));
					rpt.SetParameterValue("Par28", StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 104));
					rpt.SetParameterValue("Par29", StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 105));
					rpt.SetParameterValue("Par30", StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 106));
					rpt.SetParameterValue("Par31", StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 107));
					rpt.SetParameterValue("Par32", StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 108));
					rpt.SetParameterValue("Par33", StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 109));
					rpt.SetParameterValue("Par34", StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 110));
					rpt.SetParameterValue("Par33", StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 114));
					rpt.SetParameterValue("Par34", StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 109));
					rpt.SetParameterValue("Par35", StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 110));
					rpt.SetParameterValue("Par36", StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 115));

					rpt.SetParameterValue("ParS0", StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 110), "Centrale5_Logo");
					break;

				case 6: //CHIAVI
					// Chiavi repeats the hyphen-joined fifteen-slot layout in Par1 to Par15, so
					// slot k is Par(1+k). The fixed captions Par16 to Par23 follow the switch and
					// are set for every model.
					RiempiDatasetChiavi(ref _dataset);

					rpt.Load(_DatiGlobali.path_rpt + @"\Centrale5_Chiavi.rpt");
					rpt.Subreports["Centrale5_Logo"].SetDataSource(_Logo);
					rpt.SetDataSource(_dataset);

					rpt.SetParameterValue("Par0", StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali));

					switch (_Cliente.Modello)
					{
						// Vitale shows aree[0] to aree[9] alone and blanks Par11 to Par15.
						case 0: //Vitale
							rpt.SetParameterValue("Par1", _Tag_Ram.Descrizioni.aree[0].descrizione);
							rpt.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[1].descrizione);
							rpt.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[2].descrizione);
							rpt.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[3].descrizione);
							rpt.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[4].descrizione);
							rpt.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[5].descrizione);
							rpt.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[6].descrizione);
							rpt.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[7].descrizione);
							rpt.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[8].descrizione);
							rpt.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[9].descrizione);
							rpt.SetParameterValue("Par11", "");
							rpt.SetParameterValue("Par12", "");
							rpt.SetParameterValue("Par13", "");
							rpt.SetParameterValue("Par14", "");
							rpt.SetParameterValue("Par15", "");
							break;
						case 1: //Clex
							// Clex joins aree[0..4] with aree[15..19] in Par1 to Par5; Par6 to
							// Par15 hold aree[5] to aree[14] alone.
							rpt.SetParameterValue("Par1", _Tag_Ram.Descrizioni.aree[0].descrizione + "-" + _Tag_Ram.Descrizioni.aree[15].descrizione);
							rpt.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[1].descrizione + "-" + _Tag_Ram.Descrizioni.aree[16].descrizione);
							rpt.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[2].descrizione + "-" + _Tag_Ram.Descrizioni.aree[17].descrizione);
							rpt.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[3].descrizione + "-" + _Tag_Ram.Descrizioni.aree[18].descrizione);
							rpt.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[4].descrizione + "-" + _Tag_Ram.Descrizioni.aree[19].descrizione);
							rpt.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[5].descrizione);
							rpt.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[6].descrizione);
							rpt.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[7].descrizione);
							rpt.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[8].descrizione);
							rpt.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[9].descrizione);
							rpt.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[10].descrizione);
							rpt.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[11].descrizione);
							rpt.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[12].descrizione);
							rpt.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[13].descrizione);
							rpt.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[14].descrizione);
							break;
						case 2: //Clex50
							// Clex50 and Clex50Plus join every slot: Par1 shows aree[0]-aree[15]
							// and Par15 shows aree[14]-aree[29].
							rpt.SetParameterValue("Par1", _Tag_Ram.Descrizioni.aree[0].descrizione + "-" + _Tag_Ram.Descrizioni.aree[15].descrizione);
							rpt.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[1].descrizione + "-" + _Tag_Ram.Descrizioni.aree[16].descrizione);
							rpt.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[2].descrizione + "-" + _Tag_Ram.Descrizioni.aree[17].descrizione);
							rpt.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[3].descrizione + "-" + _Tag_Ram.Descrizioni.aree[18].descrizione);
							rpt.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[4].descrizione + "-" + _Tag_Ram.Descrizioni.aree[19].descrizione);
							rpt.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[5].descrizione + "-" + _Tag_Ram.Descrizioni.aree[20].descrizione);
							rpt.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[6].descrizione + "-" + _Tag_Ram.Descrizioni.aree[21].descrizione);
							rpt.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[7].descrizione + "-" + _Tag_Ram.Descrizioni.aree[22].descrizione);
							rpt.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[8].descrizione + "-" + _Tag_Ram.Descrizioni.aree[23].descrizione);
							rpt.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[9].descrizione + "-" + _Tag_Ram.Descrizioni.aree[24].descrizione);
							rpt.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[10].descrizione + "-" + _Tag_Ram.Descrizioni.aree[25].descrizione);
							rpt.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[11].descrizione + "-" + _Tag_Ram.Descrizioni.aree[26].descrizione);
							rpt.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[12].descrizione + "-" + _Tag_Ram.Descrizioni.aree[27].descrizione);
							rpt.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[13].descrizione + "-" + _Tag_Ram.Descrizioni.aree[28].descrizione);
							rpt.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[14].descrizione + "-" + _Tag_Ram.Descrizioni.aree[29].descrizione);
							break;
						case 3: //Clex50Plus
							rpt.SetParameterValue("Par1", _Tag_Ram.Descrizioni.aree[0].descrizione + "-" + _Tag_Ram.Descrizioni.aree[15].descrizione);
							rpt.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[1].descrizione + "-" + _Tag_Ram.Descrizioni.aree[16].descrizione);
							rpt.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[2].descrizione + "-" + _Tag_Ram.Descrizioni.aree[17].descrizione);
							rpt.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[3].descrizione + "-" + _Tag_Ram.Descrizioni.aree[18].descrizione);
							rpt.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[4].descrizione + "-" + _Tag_Ram.Descrizioni.aree[19].descrizione);
							rpt.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[5].descrizione + "-" + _Tag_Ram.Descrizioni.aree[20].descrizione);
							rpt.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[6].descrizione + "-" + _Tag_Ram.Descrizioni.aree[21].descrizione);
							rpt.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[7].descrizione + "-" + _Tag_Ram.Descrizioni.aree[22].descrizione);
							rpt.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[8].descrizione + "-" + _Tag_Ram.Descrizioni.aree[23].descrizione);
							rpt.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[9].descrizione + "-" + _Tag_Ram.Descrizioni.aree[24].descrizione);
							rpt.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[10].descrizione + "-" + _Tag_Ram.Descrizioni.aree[25].descrizione);
							rpt.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[11].descrizione + "-" + _Tag_Ram.Descrizioni.aree[26].descrizione);
							rpt.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[12].descrizione + "-" + _Tag_Ram.Descrizioni.aree[27].descrizione);
							rpt.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[13].descrizione + "-" + _Tag_Ram.Descrizioni.aree[28].descrizione);
							rpt.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[14].descrizione + "-" + _Tag_Ram.Descrizioni.aree[29].descrizione);
							break;
					}

					rpt.SetParameterValue("Par16", StringheFunct.CercaStringa(9043, _DatiGlobali.StringheGlobali)); //Nr.
					rpt.SetParameterValue("Par17", StringheFunct.CercaStringa(9044, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par18", StringheFunct.CercaStringa(9003, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par19", StringheFunct.CercaStringa(9040, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par20", StringheFunct.CercaStringa(9056, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par21", StringheFunct.CercaStringa(9466, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par22", StringheFunct.CercaStringa(9465, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par23", StringheFunct.CercaStringa(9429, _DatiGlobali.StringheGlobali)); //Area

					rpt.SetParameterValue("ParS0", StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 111), "Centrale5_Logo");
					break;

				case 8: //EVENTI
					// Phone descriptions rather than areas fill the headings here, with no model
					// switch. telefono[0] to telefono[9] go to Par1 to Par10, and telefono[10] to
					// telefono[14] to Par26 to Par30. Descrizioni.telefono must therefore hold at
					// least fifteen entries.
					RiempiDatasetEventi(ref _dataset);

					rpt.Load(_DatiGlobali.path_rpt + @"\Centrale5_Eventi.rpt");
					rpt.Subreports["Centrale5_Logo"].SetDataSource(_Logo);
					rpt.SetDataSource(_dataset);

					rpt.SetParameterValue("Par0", StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par1", _Tag_Ram.Descrizioni.telefono[0].descrizione);
					rpt.SetParameterValue("Par2", _Tag_Ram.Descrizioni.telefono[1].descrizione);
					rpt.SetParameterValue("Par3", _Tag_Ram.Descrizioni.telefono[2].descrizione);
					rpt.SetParameterValue("Par4", _Tag_Ram.Descrizioni.telefono[3].descrizione);
					rpt.SetParameterValue("Par5", _Tag_Ram.Descrizioni.telefono[4].descrizione);
					rpt.SetParameterValue("Par6", _Tag_Ram.Descrizioni.telefono[5].descrizione);
					rpt.SetParameterValue("Par7", _Tag_Ram.Descrizioni.telefono[6].descrizione);
					rpt.SetParameterValue("Par8", _Tag_Ram.Descrizioni.telefono[7].descrizione);
					rpt.SetParameterValue("Par9", _Tag_Ram.Descrizioni.telefono[8].descrizione);
					rpt.SetParameterValue("Par10", _Tag_Ram.Descrizioni.telefono[9].descrizione);
					rpt.SetParameterValue("Par26", _Tag_Ram.Descrizioni.telefono[10].descrizione);
					rpt.SetParameterValue("Par27", _Tag_Ram.Descrizioni.telefono[11].descrizione);
					rpt.SetParameterValue("Par28", _Tag_Ram.Descrizioni.telefono[12].descrizione);
					rpt.SetParameterValue("Par29", _Tag_Ram.Descrizioni.telefono[13].descrizione);
					rpt.SetParameterValue("Par30", _Tag_Ram.Descrizioni.telefono[14].descrizione);

					rpt.SetParameterValue("Par11", StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 113)); //Varie
					rpt.SetParameterValue("Par12", StringheFunct.CercaStringa(9156, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par13", StringheFunct.CercaStringa(9157, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par14", StringheFunct.CercaStringa(9158, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par15", StringheFunct.CercaStringa(9161, _DatiGlobali.StringheGlobali));
					// Par16 puts a caption and the first keypad description on two lines,
					// separated by Environment.NewLine. It needs at least one entry in
					// Descrizioni.tastiere.
					rpt.SetParameterValue("Par16", StringheFunct.CercaStringa(9400, _DatiGlobali.StringheGlobali) + Environment.NewLine + _Tag_Ram.Descrizioni.tastiere[0].descrizione);
					rpt.SetParameterValue("Par17", StringheFunct.CercaStringa(9155, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par18", StringheFunct.CercaStringa(9165, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par19", StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 113)); //Sistema
					rpt.SetParameterValue("Par20", StringheFunct.CercaStringa(9380, _DatiGlobali.StringheGlobali)); //Numeri satellitare

					rpt.SetParameterValue("Par21", StringheFunct.CercaStringa(9170, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par22", StringheFunct.CercaStringa(9171, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par23", StringheFunct.CercaStringa(9172, _DatiGlobali.StringheGlobali));
					rpt.SetParameterValue("Par24", StringheFunct.CercaStringa(9379, _DatiGlobali.StringheGlobali, 100));
					rpt.SetParameterValue("Par25", StringheFunct.CercaStringa(9379, _DatiGlobali.StringheGlobali, 101));

					rpt.SetParameterValue("Par31", StringheFunct.CercaStringa(9617, _DatiGlobali.StringheGlobali));

					// Par32 is always an empty string in this report.
					rpt.SetParameterValue("Par32", "");

					rpt.SetParameterValue("ParS0", StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 112), "Centrale5_Logo");

					// ParS1 is a second logo-subreport parameter, set only in this case. For
					// _dettaglio below 35 it reads ID 9864 at sub-index 100 + _dettaglio, so a
					// _dettaglio of 7 gives 107; 35 or more blanks it. A negative _dettaglio also
					// passes the test and gives a sub-index below 100.
					if (_dettaglio < 35)
						rpt.SetParameterValue("ParS1", StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 100 + _dettaglio), "Centrale5_Logo");
					else
						rpt.SetParameterValue("ParS1", "", "Centrale5_Logo");
					break;

				case 26: //SMARTLAN
					// Every non-empty caption in this report comes from ID 9420, with sub-indexes
					// in no fixed order. For example Par0 reads 146, Par4 reads 108 and Par18
					// reads 100. Par9 to Par12 and Par20 are empty strings.
					RiempiDatasetSmartLan(ref _dataset);

					rpt.Load(_DatiGlobali.path_rpt + @"\Centrale5_SmartLan.rpt");
					rpt.Subreports["Centrale5_Logo"].SetDataSource(_Logo);
					rpt.SetDataSource(_dataset);

					rpt.SetParameterValue("Par0", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 146));
					rpt.SetParameterValue("Par1", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 149));
					rpt.SetParameterValue("Par2", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 143));
					rpt.SetParameterValue("Par3", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 150));
					rpt.SetParameterValue("Par4", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 108));
					rpt.SetParameterValue("Par5", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 116));
					rpt.SetParameterValue("Par6", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 117));
					rpt.SetParameterValue("Par7", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 115));
					rpt.SetParameterValue("Par8", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 118));
					rpt.SetParameterValue("Par9", "");
					rpt.SetParameterValue("Par10", "");
					rpt.SetParameterValue("Par11", "");
					rpt.SetParameterValue("Par12", "");

					rpt.SetParameterValue("Par13", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 122));
					rpt.SetParameterValue("Par14", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 123));
					rpt.SetParameterValue("Par15", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 124));
					rpt.SetParameterValue("Par16", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 125));
					rpt.SetParameterValue("Par17", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 111));
					rpt.SetParameterValue("Par18", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 100));
					rpt.SetParameterValue("Par19", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 132));
					rpt.SetParameterValue("Par20", "");

					rpt.SetParameterValue("ParS0", StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 114), "Centrale5_Logo");
					break;
			}

			// Final check for every case: the report is shown only if _dataset has at least one
			// table and its first table has at least one row. Rows in any other table do not
			// count. A report with an empty first table is never displayed, even though it was
			// loaded and fully set up above.
			if (_dataset.Tables.Count > 0)
			{
				if (_dataset.Tables[0].Rows.Count > 0)
				{
					// CRViewer receives the document only after its data sources and parameters
					// are in place. rpt is not disposed in this method, so the viewer keeps using
					// it after the handler returns.
					CRViewer.ReportSource = rpt;
					CRViewer.Refresh();
				}
				else
				{
					// The message text is string 1001 and the caption is empty. Close() runs
					// inside the Load handler, so the form shuts down while it is still loading
					// and never shows an empty viewer.
					MessageBox.Show(StringheFunct.CercaStringa(1001, _DatiGlobali.StringheGlobali), "");
					Close();
				}
			}
			else
			{
				// Same message and Close as above, for the case where the CreaDataset and fill
				// calls left _dataset with no table at all, including an _RPT_TYPE that matches no
				// case if no table was created.
				MessageBox.Show(StringheFunct.CercaStringa(1001, _DatiGlobali.StringheGlobali), "");
				Close();
			}
		}
	}//fine classe
}
