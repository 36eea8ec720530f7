/*
 * Custom-paints the column headers of an Infragistics UltraGrid. HeaderDrawZone is a draw filter:
 * GetPhasesToFilter picks only the AfterDrawBorders phase of header elements, and DrawElement then
 * replaces the text of selected headers. For each such header it reads the grid column from the
 * element's context and picks a title from the column index and the layout code in _tipo. It then
 * clears the column's own caption and passes the title and the header rectangle to
 * Living_Zone.DisegnaTestoOrizzontale. Titles come either from the shared string table through
 * myLib.StringheFunct.CercaStringa or from the area descriptions in _ram.Descrizioni.aree. The
 * four _tipo layouts differ in how many area columns follow the fixed columns 5 and 7–11, which
 * shifts every later index by ten.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Microsoft.Win32;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinListView;
using Infragistics.Shared;

namespace Centrale5
{
	/// <summary>
	/// Summary description for Living_Zone.
	/// </summary>
	public partial class Living_Zone : System.Windows.Forms.Form
	{
		private partial class HeaderDrawZone : IUIElementDrawFilter
		{
			/// <summary>
			/// The grid calls this for each element and phase that GetPhasesToFilter selected. It
			/// returns false and leaves normal drawing alone for any other phase, a non-header
			/// element, a header with no column, columns 0–4 and 6, and any _tipo other than 0 to
			/// 3. Otherwise it draws a title over the header and returns true.
			/// </summary>
			public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
			{
				// GetPhasesToFilter already limits the phase, so this check matters only if that
				// method is changed to request more phases. Those extra phases would fall through
				// to the final return false.
				if (drawPhase == DrawPhase.AfterDrawBorders)
				{
					// Guards the path below. If GetPhasesToFilter is changed to pass other element
					// types, they are left to the grid here instead of being treated as headers.
					if (!(drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)) return false;
					// GetContext returns null when no column is found in the element's context
					// chain, so the null test below is needed before the index is read.
					Infragistics.Win.UltraWinGrid.UltraGridColumn columnVal = (Infragistics.Win.UltraWinGrid.UltraGridColumn)drawParams.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridColumn));
					// The doubled negation reduces to "columnVal is null". Such headers keep their
					// default painting.
					if (!(!(columnVal == null))) return false;

					// Layout 0 has ten area columns at indexes 12–21. The twelve 9065 lookups sit
					// at 22–33 and the 30125 lookup at 35.
					if (this._tipo == 0)
					{
                        int index = columnVal.Index;
                        // Columns 0–4 and column 6 keep the grid's own header. Every other index
                        // is repainted, including indexes with no case below. `&` evaluates both
                        // comparisons, which has no effect here because neither comparison has
                        // side effects.
                        if (((index > 4 & index != 6)))
                        {
							// The title starts empty, and the column's caption is then cleared
							// before the title is chosen. So an index with no case (34, or
							// anything above 35) is painted with an empty title and loses its
							// caption text.
							string titolo = "";
							((HeaderBase)columnVal.Header).Caption = "";
							// Maps the index to a title. Columns 5 and 7–11 use the same lookups
							// in all four layouts, so only the area columns and the blocks after
							// them move.
							switch (columnVal.Index)
							{
								// Column 5 looks up id 9066 with a second argument of 0, unlike
								// the 100-based arguments used for columns 7–11 and the trailing
								// block.
								case 5:
									titolo = myLib.StringheFunct.CercaStringa(9066, this._datiglob.StringheGlobali, 0, true);
									break;
								case 7:
									titolo = myLib.StringheFunct.CercaStringa(9334, this._datiglob.StringheGlobali, 100, true);
									break;
								case 8:
									titolo = myLib.StringheFunct.CercaStringa(9336, this._datiglob.StringheGlobali, 100, true);
									break;
								case 9:
									titolo = myLib.StringheFunct.CercaStringa(9334, this._datiglob.StringheGlobali, 101, true);
									break;
								case 10:
									titolo = myLib.StringheFunct.CercaStringa(9336, this._datiglob.StringheGlobali, 101, true);
									break;
								case 11:
									// Column 11 is the only title built from two lookups, joined
									// by a single space.
									titolo = myLib.StringheFunct.CercaStringa(9334, this._datiglob.StringheGlobali, 102, true) + " " + myLib.StringheFunct.CercaStringa(9335, this._datiglob.StringheGlobali, 0, true);
									break;
								case 12:
									// Area columns map linearly: column c reads aree[c - 12], so
									// column 16 reads aree[4]. In this layout
									// _ram.Descrizioni.aree must hold at least ten entries, or
									// indexing aree[9] for column 21 fails.
									titolo = this._ram.Descrizioni.aree[0].descrizione;
									break;
								case 13:
									titolo = this._ram.Descrizioni.aree[1].descrizione;
									break;
								case 14:
									titolo = this._ram.Descrizioni.aree[2].descrizione;
									break;
								case 15:
									titolo = this._ram.Descrizioni.aree[3].descrizione;
									break;
								case 16:
									titolo = this._ram.Descrizioni.aree[4].descrizione;
									break;
								case 17:
									titolo = this._ram.Descrizioni.aree[5].descrizione;
									break;
								case 18:
									titolo = this._ram.Descrizioni.aree[6].descrizione;
									break;
								case 19:
									titolo = this._ram.Descrizioni.aree[7].descrizione;
									break;
								case 20:
									titolo = this._ram.Descrizioni.aree[8].descrizione;
									break;
								case 21:
									titolo = this._ram.Descrizioni.aree[9].descrizione;
									break;
								case 22:
									// The trailing block reads id 9065 with a second argument of
									// 100 + (c - 22). Column 28 therefore asks for 106, and column
									// 33 for 111.
									titolo = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 100, true);
									break;
								case 23:
									titolo = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 101, true);
									break;
								case 24:
									titolo = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 102, true);
									break;
								case 25:
									titolo = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 103, true);
									break;
								case 26:
									titolo = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 104, true);
									break;
								case 27:
									titolo = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 105, true);
									break;
								case 28:
									titolo = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 106, true);
									break;
								case 29:
									titolo = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 107, true);
									break;
								case 30:
									titolo = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 108, true);
									break;
								case 31:
									titolo = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 109, true);
									break;
								case 32:
									titolo = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 110, true);
									break;
								case 33:
									titolo = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 111, true);
									break;
								// Column 35 is the only column after the block. Index 34 has no
								// case and is drawn with an empty title.
								case 35:
									titolo = myLib.StringheFunct.CercaStringa(30125, this._datiglob.StringheGlobali, 100, true);
									break;
							}
							// This is called once per repainted header. The string table is passed
							// by ref, so DisegnaTestoOrizzontale can replace the reference held in
							// _datiglob.StringheGlobali that every later lookup uses.
							Living_Zone.DisegnaTestoOrizzontale(titolo, drawParams.Graphics, ref this._datiglob.StringheGlobali, drawParams.Element.Rect);
							// True reports this header as drawn by the filter.
							return true;
						}
						// Reached only for columns 0–4 and 6, which keep their own caption because
						// it was never cleared.
						return false;
					}
					// Layout 1 has twenty area columns at 12–31. The 9065 block moves to 32–43 and
					// the final lookup to 45, and 44 has no case.
					if (this._tipo == 1)
					{
                        int index = columnVal.Index;
                        if (((index > 4 & index != 6)))
                        {
							string titolo = "";
							((HeaderBase)columnVal.Header).Caption = "";
							switch (columnVal.Index)
							{
								case 5:
									titolo = myLib.StringheFunct.CercaStringa(9066, this._datiglob.StringheGlobali, 0, true);
									break;
								case 7:
									titolo = myLib.StringheFunct.CercaStringa(9334, this._datiglob.StringheGlobali, 100, true);
									break;
								case 8:
									titolo = myLib.StringheFunct.CercaStringa(9336, this._datiglob.StringheGlobali, 100, true);
									break;
								case 9:
									titolo = myLib.StringheFunct.CercaStringa(9334, this._datiglob.StringheGlobali, 101, true);
									break;
								case 10:
									titolo = myLib.StringheFunct.CercaStringa(9336, this._datiglob.StringheGlobali, 101, true);
									break;
								case 11:
									titolo = myLib.StringheFunct.CercaStringa(9334, this._datiglob.StringheGlobali, 102, true) + " " + myLib.StringheFunct.CercaStringa(9335, this._datiglob.StringheGlobali, 0, true);
									break;
								case 12:
									// Column c still reads aree[c - 12], up to aree[19] for column
									// 31, so aree needs at least twenty entries in this layout.
									titolo = this._ram.Descrizioni.aree[0].descrizione;
									break;
								case 13:
									titolo = this._ram.Descrizioni.aree[1].descrizione;
									break;
								case 14:
									titolo = this._ram.Descrizioni.aree[2].descrizione;
									break;
								case 15:
									titolo = this._ram.Descrizioni.aree[3].descrizione;
									break;
								case 16:
									titolo = this._ram.Descrizioni.aree[4].descrizione;
									break;
								case 17:
									titolo = this._ram.Descrizioni.aree[5].descrizione;
									break;
								case 18:
									titolo = this._ram.Descrizioni.aree[6].descrizione;
									break;
								case 19:
									titolo = this._ram.Descrizioni.aree[7].descrizione;
									break;
								case 20:
									titolo = this._ram.Descrizioni.aree[8].descrizione;
									break;
								case 21:
									titolo = this._ram.Descrizioni.aree[9].descrizione;
									break;
								case 22:
									titolo = this._ram.Descrizioni.aree[10].descrizione;
									break;
								case 23:
									titolo = this._ram.Descrizioni.aree[11].descrizione;
									break;
								case 24:
									titolo = this._ram.Descrizioni.aree[12].descrizione;
									break;
								case 25:
									titolo = this._ram.Descrizioni.aree[13].descrizione;
									break;
								case 26:
									titolo = this._ram.Descrizioni.aree[14].descrizione;
									break;
								case 27:
									titolo = this._ram.Descrizioni.aree[15].descrizione;
									break;
								case 28:
									titolo = this._ram.Descrizioni.aree[16].descrizione;
									break;
								case 29:
									titolo = this._ram.Descrizioni.aree[17].descrizione;
									break;
								case 30:
									titolo = this._ram.Descrizioni.aree[18].descrizione;
									break;
								case 31:
									titolo = this._ram.Descrizioni.aree[19].descrizione;
									break;
								case 32:
									// The second argument here is 100 + (c - 32). For example,
									// column 38 gives 106 and column 43 gives 111.
									titolo = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 100, true);
									break;
								case 33:
									titolo = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 101, true);
									break;
								case 34:
									titolo = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 102, true);
									break;
								case 35:
									titolo = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 103, true);
									break;
								case 36:
									titolo = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 104, true);
									break;
								case 37:
									titolo = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 105, true);
									break;
								case 38:
									titolo = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 106, true);
									break;
								case 39:
									titolo = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 107, true);
									break;
								case 40:
									titolo = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 108, true);
									break;
								case 41:
									titolo = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 109, true);
									break;
								case 42:
									titolo = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 110, true);
									break;
								case 43:
									titolo = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 111, true);
									break;
								// Index 44 falls between the block and this case, so it gets an
								// empty title.
								case 45:
									titolo = myLib.StringheFunct.CercaStringa(30125, this._datiglob.StringheGlobali, 100, true);
									break;
							}
							Living_Zone.DisegnaTestoOrizzontale(titolo, drawParams.Graphics, ref this._datiglob.StringheGlobali, drawParams.Element.Rect);
							return true;
						}
						// As in layout 0, columns 0–4 and 6 are left to the grid.
						return false;
					}
					// Layout 2 has thirty area columns at 12–41. The 9065 block sits at 42–53 and
					// the final lookup at 55.
					if (this._tipo == 2)
					{
                        int index = columnVal.Index;
                        if (((index > 4 & index != 6)))
                        {
							string titolo = "";
							((HeaderBase)columnVal.Header).Caption = "";
							switch (columnVal.Index)
							{
								case 5:
									titolo = myLib.StringheFunct.CercaStringa(9066, this._datiglob.StringheGlobali, 0, true);
									break;
								case 7:
									titolo = myLib.StringheFunct.CercaStringa(9334, this._datiglob.StringheGlobali, 100, true);
									break;
								case 8:
									titolo = myLib.StringheFunct.CercaStringa(9336, this._datiglob.StringheGlobali, 100, true);
									break;
								case 9:
									titolo = myLib.StringheFunct.CercaStringa(9334, this._datiglob.StringheGlobali, 101, true);
									break;
								case 10:
									titolo = myLib.StringheFunct.CercaStringa(9336, this._datiglob.StringheGlobali, 101, true);
									break;
								case 11:
									titolo = myLib.StringheFunct.CercaStringa(9334, this._datiglob.StringheGlobali, 102, true) + " " + myLib.StringheFunct.CercaStringa(9335, this._datiglob.StringheGlobali, 0, true);
									break;
								case 12:
									// Column c reads aree[c - 12], so aree must hold at least
									// thirty entries here, because column 41 reads aree[29].
									titolo = this._ram.Descrizioni.aree[0].descrizione;
									break;
								case 13:
									titolo = this._ram.Descrizioni.aree[1].descrizione;
									break;
								case 14:
									titolo = this._ram.Descrizioni.aree[2].descrizione;
									break;
								case 15:
									titolo = this._ram.Descrizioni.aree[3].descrizione;
									break;
								case 16:
									titolo = this._ram.Descrizioni.aree[4].descrizione;
									break;
								case 17:
									titolo = this._ram.Descrizioni.aree[5].descrizione;
									break;
								case 18:
									titolo = this._ram.Descrizioni.aree[6].descrizione;
									break;
								case 19:
									titolo = this._ram.Descrizioni.aree[7].descrizione;
									break;
								case 20:
									titolo = this._ram.Descrizioni.aree[8].descrizione;
									break;
								case 21:
									titolo = this._ram.Descrizioni.aree[9].descrizione;
									break;
								case 22:
									titolo = this._ram.Descrizioni.aree[10].descrizione;
									break;
								case 23:
									titolo = this._ram.Descrizioni.aree[11].descrizione;
									break;
								case 24:
									titolo = this._ram.Descrizioni.aree[12].descrizione;
									break;
								case 25:
									titolo = this._ram.Descrizioni.aree[13].descrizione;
									break;
								case 26:
									titolo = this._ram.Descrizioni.aree[14].descrizione;
									break;
								case 27:
									titolo = this._ram.Descrizioni.aree[15].descrizione;
									break;
								case 28:
									titolo = this._ram.Descrizioni.aree[16].descrizione;
									break;
								case 29:
									titolo = this._ram.Descrizioni.aree[17].descrizione;
									break;
								case 30:
									titolo = this._ram.Descrizioni.aree[18].descrizione;
									break;
								case 31:
									titolo = this._ram.Descrizioni.aree[19].descrizione;
									break;
								case 32:
									titolo = this._ram.Descrizioni.aree[20].descrizione;
									break;
								case 33:
									titolo = this._ram.Descrizioni.aree[21].descrizione;
									break;
								case 34:
									titolo = this._ram.Descrizioni.aree[22].descrizione;
									break;
								case 35:
									titolo = this._ram.Descrizioni.aree[23].descrizione;
									break;
								case 36:
									titolo = this._ram.Descrizioni.aree[24].descrizione;
									break;
								case 37:
									titolo = this._ram.Descrizioni.aree[25].descrizione;
									break;
								case 38:
									titolo = this._ram.Descrizioni.aree[26].descrizione;
									break;
								case 39:
									titolo = this._ram.Descrizioni.aree[27].descrizione;
									break;
								case 40:
									titolo = this._ram.Descrizioni.aree[28].descrizione;
									break;
								case 41:
									titolo = this._ram.Descrizioni.aree[29].descrizione;
									break;
								case 42:
									// The second argument is 100 + (c - 42), so column 42 asks for
									// 100 and column 53 for 111.
									titolo = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 100, true);
									break;
								case 43:
									titolo = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 101, true);
									break;
								case 44:
									titolo = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 102, true);
									break;
								case 45:
									titolo = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 103, true);
									break;
								case 46:
									titolo = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 104, true);
									break;
								case 47:
									titolo = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 105, true);
									break;
								case 48:
									titolo = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 106, true);
									break;
								case 49:
									titolo = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 107, true);
									break;
								case 50:
									titolo = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 108, true);
									break;
								case 51:
									titolo = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 109, true);
									break;
								case 52:
									titolo = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 110, true);
									break;
								case 53:
									titolo = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 111, true);
									break;
								// Index 54 has no case and is drawn with an empty title.
								case 55:
									titolo = myLib.StringheFunct.CercaStringa(30125, this._datiglob.StringheGlobali, 100, true);
									break;
							}
							Living_Zone.DisegnaTestoOrizzontale(titolo, drawParams.Graphics, ref this._datiglob.StringheGlobali, drawParams.Element.Rect);
							return true;
						}
						return false;
					}
					// Layout 3 matches layout 2 case by case: thirty area columns, the block at
					// 42–53 and the final lookup at 55. Editing only one of these two branches
					// makes the two layouts give different headers.
					if (this._tipo == 3)
					{
                        int index = columnVal.Index;
                        if (((index > 4 & index != 6)))
                        {
							string titolo = "";
							((HeaderBase)columnVal.Header).Caption = "";
							switch (columnVal.Index)
							{
								case 5:
									titolo = myLib.StringheFunct.CercaStringa(9066, this._datiglob.StringheGlobali, 0, true);
									break;
								case 7:
									titolo = myLib.StringheFunct.CercaStringa(9334, this._datiglob.StringheGlobali, 100, true);
									break;
								case 8:
									titolo = myLib.StringheFunct.CercaStringa(9336, this._datiglob.StringheGlobali, 100, true);
									break;
								case 9:
									titolo = myLib.StringheFunct.CercaStringa(9334, this._datiglob.StringheGlobali, 101, true);
									break;
								case 10:
									titolo = myLib.StringheFunct.CercaStringa(9336, this._datiglob.StringheGlobali, 101, true);
									break;
								case 11:
									titolo = myLib.StringheFunct.CercaStringa(9334, this._datiglob.StringheGlobali, 102, true) + " " + myLib.StringheFunct.CercaStringa(9335, this._datiglob.StringheGlobali, 0, true);
									break;
								case 12:
									// As in every layout, column c reads aree[c - 12].
									titolo = this._ram.Descrizioni.aree[0].descrizione;
									break;
								case 13:
									titolo = this._ram.Descrizioni.aree[1].descrizione;
									break;
								case 14:
									titolo = this._ram.Descrizioni.aree[2].descrizione;
									break;
								case 15:
									titolo = this._ram.Descrizioni.aree[3].descrizione;
									break;
								case 16:
									titolo = this._ram.Descrizioni.aree[4].descrizione;
									break;
								case 17:
									titolo = this._ram.Descrizioni.aree[5].descrizione;
									break;
								case 18:
									titolo = this._ram.Descrizioni.aree[6].descrizione;
									break;
								case 19:
									titolo = this._ram.Descrizioni.aree[7].descrizione;
									break;
								case 20:
									titolo = this._ram.Descrizioni.aree[8].descrizione;
									break;
								case 21:
									titolo = this._ram.Descrizioni.aree[9].descrizione;
									break;
								case 22:
									titolo = this._ram.Descrizioni.aree[10].descrizione;
									break;
								case 23:
									titolo = this._ram.Descrizioni.aree[11].descrizione;
									break;
								case 24:
									titolo = this._ram.Descrizioni.aree[12].descrizione;
									break;
								case 25:
									titolo = this._ram.Descrizioni.aree[13].descrizione;
									break;
								case 26:
									titolo = this._ram.Descrizioni.aree[14].descrizione;
									break;
								case 27:
									titolo = this._ram.Descrizioni.aree[15].descrizione;
									break;
								case 28:
									titolo = this._ram.Descrizioni.aree[16].descrizione;
									break;
								case 29:
									titolo = this._ram.Descrizioni.aree[17].descrizione;
									break;
								case 30:
									titolo = this._ram.Descrizioni.aree[18].descrizione;
									break;
								case 31:
									titolo = this._ram.Descrizioni.aree[19].descrizione;
									break;
								case 32:
									titolo = this._ram.Descrizioni.aree[20].descrizione;
									break;
								case 33:
									titolo = this._ram.Descrizioni.aree[21].descrizione;
									break;
								case 34:
									titolo = this._ram.Descrizioni.aree[22].descrizione;
									break;
								case 35:
									titolo = this._ram.Descrizioni.aree[23].descrizione;
									break;
								case 36:
									titolo = this._ram.Descrizioni.aree[24].descrizione;
									break;
								case 37:
									titolo = this._ram.Descrizioni.aree[25].descrizione;
									break;
								case 38:
									titolo = this._ram.Descrizioni.aree[26].descrizione;
									break;
								case 39:
									titolo = this._ram.Descrizioni.aree[27].descrizione;
									break;
								case 40:
									titolo = this._ram.Descrizioni.aree[28].descrizione;
									break;
								case 41:
									titolo = this._ram.Descrizioni.aree[29].descrizione;
									break;
								case 42:
									// The 9065 block again starts at column 42 with a second
									// argument of 100, the same as in layout 2.
									titolo = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 100, true);
									break;
								case 43:
									titolo = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 101, true);
									break;
								case 44:
									titolo = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 102, true);
									break;
								case 45:
									titolo = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 103, true);
									break;
								case 46:
									titolo = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 104, true);
									break;
								case 47:
									titolo = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 105, true);
									break;
								case 48:
									titolo = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 106, true);
									break;
								case 49:
									titolo = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 107, true);
									break;
								case 50:
									titolo = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 108, true);
									break;
								case 51:
									titolo = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 109, true);
									break;
								case 52:
									titolo = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 110, true);
									break;
								case 53:
									titolo = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 111, true);
									break;
								// Column 55 is the last mapped index. Column 54 and any column
								// above 55 get an empty title.
								case 55:
									titolo = myLib.StringheFunct.CercaStringa(30125, this._datiglob.StringheGlobali, 100, true);
									break;
							}
							Living_Zone.DisegnaTestoOrizzontale(titolo, drawParams.Graphics, ref this._datiglob.StringheGlobali, drawParams.Element.Rect);
							return true;
						}
						return false;
					}
					// Any _tipo outside 0–3 leaves every header, including its caption, to default
					// drawing.
					return false;
				}
				// Phases other than AfterDrawBorders are not handled and keep default drawing.
				return false;
			}

			// Only the column headers' AfterDrawBorders phase reaches DrawElement.
			public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
			{
				// The element-type test is the only filter applied here. Headers with no column
				// still reach DrawElement and are rejected there.
				return drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement ? DrawPhase.AfterDrawBorders : DrawPhase.None;
			}
		}
	}
}
