/*
 * Copies the settings edited on this form back into the in-memory configuration held in _ram.
 * FormToStructGriglia walks every row of the readers grid. For each row it uses the _IDLETTORE
 * cell as the index into _ram, stores the row's description, and packs the row's _AREAn checkboxes
 * into that reader's aree value. The number of area columns it reads depends on the central unit
 * model in _Cliente.Modello. FormToStruct runs that grid copy and then writes the one general
 * option held by the uceD1_11 checkbox into _ram.Centrale.Opzioni. Both methods read the grid,
 * _Cliente and the checkbox as they stand at call time, and they write only to _ram.
 */
namespace Centrale5
{
	using System;
	using System.Drawing.Imaging;
	using System.Windows.Forms;
	using Infragistics.Win.UltraWinGrid;
	using Infragistics.Win.UltraWinTree;
	using Infragistics.Win.UltraWinTabControl;
	using Infragistics.Win.UltraWinEditors;
	using globaldef;
	using myLib;

	public partial class Living_Lettori : System.Windows.Forms.Form
	{
		#region Variabili
		/// <summary>
		/// Every write in this form lands here: reader descriptions go to Descrizioni.proxi, area
		/// values go to proxi, and the general option goes to Centrale.Opzioni. The field is public
		/// and starts as a fresh instance, so other code can assign its own instance or read the
		/// results after the copy.
		/// </summary>
		public general.Tag_RAM_Globale _ram = new general.Tag_RAM_Globale();
		/// <summary>
		/// Only Modello is read here. It selects how many area columns FormToStructGriglia reads,
		/// and a value that matches none of the listed models makes the grid copy write nothing at
		/// all.
		/// </summary>
		public globaldatatype.DatiAnagrafici _Cliente = new globaldatatype.DatiAnagrafici();
		/// <summary>
		/// Checkbox for a single general option; its Tag, not its place on the form, supplies the
		/// bit index written into Centrale.Opzioni.
		/// </summary>
		private UltraCheckEditor uceD1_11;
		/// <summary>
		/// Readers grid read by FormToStructGriglia; cells are looked up by the keys _IDLETTORE,
		/// _DESCRIZIONE and _AREA1 up to _AREA10 or _AREA30, depending on the model.
		/// </summary>
		private UltraGrid dgLettori;
		#endregion

		#region Funzioni
		/// <summary>
		/// Moves each grid row into the reader entry named by its _IDLETTORE cell, so row order
		/// does not matter. If two rows carry the same id, both land in one entry and the later
		/// row's values win. Column _AREAk goes to bit position k-1 of aree, for example _AREA1 to
		/// position 0 and _AREA30 to position 29. Each value is passed to SetBit32 together with
		/// the entry's current aree, and the result is stored back, so positions that are not
		/// passed keep whatever aree held before.
		/// </summary>
		private void FormToStructGriglia()
		{
			// Declared outside the switch so all three branches reuse it; every row overwrites it
			// before it is used.
			int id = 0;

			// The branches differ only in how many area columns they read: 10 for the LAN model
			// and 30 for the other listed models.
			switch (_Cliente.Modello)
			{
				// LAN model: only _AREA1 to _AREA10 are read, so positions 10 to 29 of aree keep
				// their previous values.
				case (short)globaldef.globaldatatype.eModelloCentrale.CENTRALE_LAN:
					for (byte idxLettori = 0; idxLettori < dgLettori.Rows.Count; idxLettori++)
					{
						// Convert.ToInt32 turns a null cell into 0, so a row with no id writes
						// into entry 0; the id is used directly as the index into both proxi
						// arrays.
						id = Convert.ToInt32(dgLettori.Rows[idxLettori].Cells["_IDLETTORE"].Value);
						// A null description cell becomes an empty string through
						// Convert.ToString.
						_ram.Descrizioni.proxi[id].descrizione = Convert.ToString(dgLettori.Rows[idxLettori].Cells["_DESCRIZIONE"].Value);
						// Convert.ToBoolean maps a null cell to false, so an empty checkbox value
						// clears the area instead of leaving it unchanged; a DBNull cell value
						// would throw InvalidCastException instead.
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 0, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA1"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 1, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA2"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 2, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA3"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 3, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA4"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 4, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA5"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 5, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA6"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 6, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA7"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 7, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA8"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 8, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA9"].Value));
						// Last area read for the LAN model: _AREA10 goes to position 9.
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 9, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA10"].Value));
					}
					break;
				// Wireless model: reads 30 area columns, _AREA1 to _AREA30, into positions 0 to
				// 29.
				case (short)globaldef.globaldatatype.eModelloCentrale.CENTRALE_WIRELESS_2L:
					for (byte idxLettori = 0; idxLettori < dgLettori.Rows.Count; idxLettori++)
					{
						id = Convert.ToInt32(dgLettori.Rows[idxLettori].Cells["_IDLETTORE"].Value);
						_ram.Descrizioni.proxi[id].descrizione = Convert.ToString(dgLettori.Rows[idxLettori].Cells["_DESCRIZIONE"].Value);
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 0, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA1"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 1, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA2"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 2, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA3"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 3, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA4"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 4, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA5"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 5, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA6"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 6, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA7"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 7, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA8"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 8, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA9"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 9, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA10"].Value));
						// From here on this branch reads columns that the LAN branch never
						// touches, starting with _AREA11 at position 10.
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 10, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA11"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 11, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA12"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 12, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA13"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 13, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA14"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 14, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA15"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 15, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA16"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 16, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA17"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 17, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA18"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 18, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA19"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 19, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA20"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 20, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA21"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 21, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA22"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 22, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA23"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 23, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA24"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 24, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA25"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 25, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA26"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 26, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA27"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 27, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA28"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 28, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA29"].Value));
						// _AREA30 at position 29 is the last one; this method never passes any
						// higher position.
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 29, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA30"].Value));
					}
					break;
				// MAXI and ENTERPRISE share one branch because the empty case label falls through;
				// it matches the wireless branch column for column.
				case (short)globaldef.globaldatatype.eModelloCentrale.CENTRALE_MAXI:
				case (short)globaldef.globaldatatype.eModelloCentrale.CENTRALE_ENTERPRISE:
					// Same per-row steps as the two loops above, so any change to the area layout
					// has to be repeated in all three loops.
					for (byte idxLettori = 0; idxLettori < dgLettori.Rows.Count; idxLettori++)
					{
						id = Convert.ToInt32(dgLettori.Rows[idxLettori].Cells["_IDLETTORE"].Value);
						_ram.Descrizioni.proxi[id].descrizione = Convert.ToString(dgLettori.Rows[idxLettori].Cells["_DESCRIZIONE"].Value);
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 0, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA1"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 1, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA2"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 2, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA3"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 3, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA4"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 4, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA5"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 5, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA6"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 6, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA7"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 7, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA8"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 8, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA9"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 9, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA10"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 10, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA11"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 11, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA12"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 12, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA13"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 13, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA14"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 14, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA15"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 15, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA16"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 16, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA17"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 17, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA18"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 18, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA19"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 19, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA20"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 20, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA21"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 21, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA22"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 22, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA23"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 23, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA24"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 24, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA25"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 25, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA26"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 26, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA27"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 27, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA28"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 28, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA29"].Value));
						_ram.proxi[id].aree = myLib.general.SetBit32(_ram.proxi[id].aree, 29, Convert.ToBoolean(dgLettori.Rows[idxLettori].Cells["_AREA30"].Value));
					}
					break;
			}
		}

		/// <summary>
		/// Saves the whole form into _ram: the readers grid first, then the general option.
		/// </summary>
		private void FormToStruct()
		{
			// After the grid copy, the uceD1_11 state is written into Centrale.Opzioni through
			// SetBit64, at the index Convert.ToByte takes from the checkbox Tag. A null Tag gives
			// index 0 and a text Tag such as "11" gives 11. A Tag that is not numeric or lies
			// outside 0 to 255 throws before the option is written, by which time the grid has
			// already been copied into _ram.
			FormToStructGriglia();

			//Parametri Generali
			_ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_11.Tag), uceD1_11.Checked);
		}
		#endregion
	}
}
