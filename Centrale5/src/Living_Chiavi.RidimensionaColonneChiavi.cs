/*
 * Sets the layout of the key grid dgChiavi and builds a dropdown list of timers.
 * RidimensionaColonneChiavi reads _Cliente.Modello to decide how many of the grid's per-key
 * columns to blank and size, then gives fixed pixel widths to the rest of the band's columns by
 * key. GetTimer builds a ValueList that maps stored integers to display text: entry 0 comes from a
 * global string lookup, and the other entries come from the timer descriptions in _ram. Both
 * methods read fields of the form, so the grid's band and the data objects must already be set up
 * before either is called.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;
using myLib;

namespace Centrale5
{
	public partial class Living_Chiavi : Form
	{
		/// <summary>
		/// Blanks header captions by column position and sets widths by column key, where the model
		/// number picks how many _A columns exist. Case 0 covers _A1 to _A10, case 1 covers _A1 to
		/// _A20, and cases 2 and 3 cover _A1 to _A30. In each case the number of blanked headers
		/// equals the count of _A columns plus four: 14, 24 or 34.
		/// </summary>
		void RidimensionaColonneChiavi()
		{
			// Only Modello values 0 to 3 match a case. Any other value skips the switch and leaves
			// the grid's captions and widths unchanged.
			switch (_Cliente.Modello)
			{
				case 0:
					// The loop runs i from 5 through 18, which clears 14 headers. It picks columns
					// by position, not by key, so the band's column order decides which headers go
					// blank. If columns were reordered, different headers would be cleared than
					// the ones resized below.
					for (int i = 5; i < 5 + 14; i++) dgChiavi.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
					// The widths are the same in every case: _NUMERO gets 35, _DESCRIZIONE gets
					// 100, _TIMERS gets 60, and every other column gets 20. Lookups by key expect
					// each named column to already exist in band 0.
					dgChiavi.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
					dgChiavi.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 100;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A6"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A7"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A8"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A9"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A10"].Width = 20;
					// The last seven columns, from _RONDA to _USER_KEY_ENABLE, get the same widths
					// in all four cases. Only the run of _A columns before them changes with the
					// model.
					dgChiavi.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_SERVIZIO"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_TIMERS"].Width = 60;
					dgChiavi.DisplayLayout.Bands[0].Columns["_MACRO_CHIAVE"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_NO_DIS"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_VIA_RADIO"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Width = 20;
					break;
				case 1:
					// Here i runs from 5 through 28, which clears 24 headers to match the 20 _A
					// columns sized below.
					for (int i = 5; i < 5 + 24; i++) dgChiavi.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
					dgChiavi.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
					dgChiavi.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 100;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A6"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A7"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A8"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A9"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A10"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A11"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A12"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A13"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A14"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A15"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A16"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A17"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A18"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A19"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A20"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_SERVIZIO"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_TIMERS"].Width = 60;
					dgChiavi.DisplayLayout.Bands[0].Columns["_MACRO_CHIAVE"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_NO_DIS"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_VIA_RADIO"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Width = 20;
					break;
				case 2:
					// Here i runs from 5 through 38, which clears 34 headers to match the 30 _A
					// columns sized below.
					for (int i = 5; i < 5 + 34; i++) dgChiavi.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
					dgChiavi.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
					dgChiavi.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 100;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A6"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A7"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A8"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A9"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A10"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A11"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A12"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A13"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A14"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A15"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A16"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A17"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A18"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A19"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A20"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A21"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A22"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A23"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A24"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A25"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A26"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A27"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A28"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A29"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A30"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_SERVIZIO"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_TIMERS"].Width = 60;
					dgChiavi.DisplayLayout.Bands[0].Columns["_MACRO_CHIAVE"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_NO_DIS"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_VIA_RADIO"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Width = 20;
					break;
				case 3:
					// Case 3 repeats case 2 statement for statement, so the two models get an
					// identical layout.
					for (int i = 5; i < 5 + 34; i++) dgChiavi.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
					dgChiavi.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
					dgChiavi.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 100;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A6"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A7"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A8"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A9"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A10"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A11"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A12"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A13"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A14"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A15"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A16"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A17"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A18"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A19"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A20"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A21"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A22"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A23"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A24"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A25"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A26"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A27"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A28"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A29"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_A30"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_SERVIZIO"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_TIMERS"].Width = 60;
					dgChiavi.DisplayLayout.Bands[0].Columns["_MACRO_CHIAVE"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_NO_DIS"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_VIA_RADIO"].Width = 20;
					dgChiavi.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Width = 20;
					break;
			}
		}
		/// <summary>
		/// Builds a fresh ValueList on each call, where each item pairs a data value with the text
		/// shown for it. Value 0 is reserved for the entry from the string table. Value k, for k
		/// from 1 up to general.MAX_NUM_TIMERS, shows the description of timer k-1. For example, if
		/// MAX_NUM_TIMERS were 4, the list would hold values 0 through 4, and value 3 would display
		/// _ram.Descrizioni.timers[2].descrizione.
		/// </summary>
		private ValueList GetTimer()
		{
			ValueList list = new ValueList();
			// The text for value 0 comes from CercaStringa called with id 9038 over
			// _datiglob.StringheGlobali. It is added first, so it heads the dropdown.
			list.ValueListItems.Add(0, StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0, true));
			// Each value is shifted by one so that it never collides with the reserved 0. Items
			// are added in ascending order, so the dropdown lists the timers in index order. The
			// loop expects timers to hold at least MAX_NUM_TIMERS entries.
			for (byte t = 0; t < general.MAX_NUM_TIMERS; t++) list.ValueListItems.Add(t + 1, _ram.Descrizioni.timers[t].descrizione);
			// The list is handed back without being attached to any column here, so the caller
			// decides where it is used.
			return list;
		}
	}
}
