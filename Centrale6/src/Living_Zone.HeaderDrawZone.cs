/*
 * Supplies a custom draw filter for an Infragistics UltraGrid that replaces the header text of
 * most columns of a zone grid with text chosen at draw time. The grid asks GetPhasesToFilter which
 * phases to intercept for each element, then calls DrawElement for those phases. Headers and row
 * selectors are intercepted before their foreground is drawn. For a header whose column index is
 * above 4 and not 6, DrawElement clears the column caption and picks text by column index, either
 * from the global string table through CercaStringa or from the area descriptions in the RAM tag.
 * It then passes that text and the header rectangle to DisegnaTestoOrizzontale. The three
 * constructor arguments are kept in fields and read again on every header repaint.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinEditors;
using static myLib.StringheFunct;
using Infragistics.Win;
namespace Centrale6
{
    public partial class Living_Zone : Form
    {
        //--Scrivo la classe che gestisce header column grid da verticale a orizzontale per dati zone
        private partial class HeaderDrawZone : IUIElementDrawFilter
        {
            /// <summary>
            /// Source of StringheGlobali, which is both searched by CercaStringa and passed by ref
            /// to DisegnaTestoOrizzontale, so that call may assign a new value to this member of
            /// the stored object.
            /// </summary>
            private globaldef.globaldatatype _datiglob;
            /// <summary>
            /// Supplies Descrizioni.aree, read for columns 12 to 21 on each header repaint, so a
            /// changed area description appears at the next redraw without building a new filter.
            /// </summary>
            private general.Tag_RAM_Globale _ram;
            /// <summary>
            /// Selects the branch in DrawElement: 0 and 1 run the same column mapping, and any
            /// other value makes every header fall back to the grid's default drawing.
            /// </summary>
            private short _tipo;

            /// <summary>
            /// Stores the arguments as given; nothing is read from them until DrawElement handles a
            /// header in the custom range.
            /// </summary>
            public HeaderDrawZone(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram, short tipo)
            {
                _datiglob = DatiGlobali;
                _ram = ram;
                _tipo = tipo;
            }

            /// <summary>
            /// Headers and row selectors are both filtered (as Living_ZoneInAND's HeaderDrawZone does), but
            /// DrawElement only changes headers.
            /// </summary>
            public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
            {
                // Element types are tested in turn; an element matching neither gets
                // DrawPhase.None, so DrawElement is not called for it.
                if (drawParams.Element is HeaderUIElement)
                {
                    return DrawPhase.BeforeDrawForeground;
                }
                // Row selectors are requested as well, but DrawElement's header test rejects them
                // and returns false, so the grid still draws them normally.
                if (drawParams.Element is RowSelectorUIElement)
                {
                    return DrawPhase.BeforeDrawForeground;
                }
                return DrawPhase.None;
            }

            public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
            {
                // Only the BeforeDrawForeground phase of a header is handled here; this guard is
                // also what lets the row selectors requested above pass through untouched.
                if (drawPhase == DrawPhase.BeforeDrawForeground && drawParams.Element is HeaderUIElement)
                {
                    // GetContext yields the column owning this header, or null when the element
                    // has no column context, in which case control reaches the final return false.
                    UltraGridColumn col = (UltraGridColumn)drawParams.Element.GetContext(typeof(UltraGridColumn));
                    if (col != null)
                    {
                        if (_tipo == 0)
                        {
                            // Columns 0 to 4 and column 6 keep the grid's own caption drawing,
                            // because the else below returns false; for example column 6 returns
                            // false while column 7 is drawn here.
                            if ((col.Index > 4) && (col.Index != 6))
                            {
                                string header = "";
                                // Clearing the caption changes the column object itself, not just
                                // this paint, so the column keeps an empty caption unless other
                                // code sets it again; the visible text comes only from
                                // DisegnaTestoOrizzontale.
                                col.Header.Caption = "";

                                // Index 34 and indices above 35 match no case, so header stays
                                // empty, that empty text is still drawn and true is still
                                // returned.
                                switch (col.Index)
                                {
                                    case 5:
                                        // Each lookup passes a string id, the global string table,
                                        // a second number and true to CercaStringa; column 5 is
                                        // the only one in this group passing 0 as the second
                                        // number.
                                        header = CercaStringa(9066, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    // Columns 7 to 10 alternate between two ids while the second
                                    // number steps from 100 for columns 7 and 8 to 101 for columns
                                    // 9 and 10.
                                    case 7:
                                        header = CercaStringa(9334, _datiglob.StringheGlobali, 100, true);
                                        break;
                                    case 8:
                                        header = CercaStringa(9336, _datiglob.StringheGlobali, 100, true);
                                        break;
                                    case 9:
                                        header = CercaStringa(9334, _datiglob.StringheGlobali, 101, true);
                                        break;
                                    case 10:
                                        header = CercaStringa(9336, _datiglob.StringheGlobali, 101, true);
                                        break;
                                    case 11:
                                        // Column 11 joins two separate lookups with a single space
                                        // between them.
                                        header = CercaStringa(9334, _datiglob.StringheGlobali, 102, true) + " " + CercaStringa(9335, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    //Aree
                                    case 12:
                                        // Columns 12 to 21 map to area index col.Index - 12, so
                                        // column 15 reads aree[3]; aree must hold at least ten
                                        // entries or these lines throw IndexOutOfRangeException.
                                        header = _ram.Descrizioni.aree[0].descrizione;
                                        break;
                                    case 13:
                                        header = _ram.Descrizioni.aree[1].descrizione;
                                        break;
                                    case 14:
                                        header = _ram.Descrizioni.aree[2].descrizione;
                                        break;
                                    case 15:
                                        header = _ram.Descrizioni.aree[3].descrizione;
                                        break;
                                    case 16:
                                        header = _ram.Descrizioni.aree[4].descrizione;
                                        break;
                                    case 17:
                                        header = _ram.Descrizioni.aree[5].descrizione;
                                        break;
                                    case 18:
                                        header = _ram.Descrizioni.aree[6].descrizione;
                                        break;
                                    case 19:
                                        header = _ram.Descrizioni.aree[7].descrizione;
                                        break;
                                    case 20:
                                        header = _ram.Descrizioni.aree[8].descrizione;
                                        break;
                                    case 21:
                                        header = _ram.Descrizioni.aree[9].descrizione;
                                        break;
                                    //Termino intestazioni
                                    case 22:
                                        // Columns 22 to 33 share one id and pass 100 + (col.Index
                                        // - 22) as the second number, so column 25 passes 103 and
                                        // column 33 passes 111.
                                        header = CercaStringa(9065, _datiglob.StringheGlobali, 100, true);
                                        break;
                                    case 23:
                                        header = CercaStringa(9065, _datiglob.StringheGlobali, 101, true);
                                        break;
                                    case 24:
                                        header = CercaStringa(9065, _datiglob.StringheGlobali, 102, true);
                                        break;
                                    case 25:
                                        header = CercaStringa(9065, _datiglob.StringheGlobali, 103, true);
                                        break;
                                    case 26:
                                        header = CercaStringa(9065, _datiglob.StringheGlobali, 104, true);
                                        break;
                                    case 27:
                                        header = CercaStringa(9065, _datiglob.StringheGlobali, 105, true);
                                        break;
                                    case 28:
                                        header = CercaStringa(9065, _datiglob.StringheGlobali, 106, true);
                                        break;
                                    case 29:
                                        header = CercaStringa(9065, _datiglob.StringheGlobali, 107, true);
                                        break;
                                    case 30:
                                        header = CercaStringa(9065, _datiglob.StringheGlobali, 108, true);
                                        break;
                                    case 31:
                                        header = CercaStringa(9065, _datiglob.StringheGlobali, 109, true);
                                        break;
                                    case 32:
                                        header = CercaStringa(9065, _datiglob.StringheGlobali, 110, true);
                                        break;
                                    case 33:
                                        header = CercaStringa(9065, _datiglob.StringheGlobali, 111, true);
                                        break;
                                    case 35:
                                        // Column 35 uses its own id with 100; column 34 has no
                                        // case.
                                        header = CercaStringa(30125, _datiglob.StringheGlobali, 100, true);
                                        break;
                                }

                                // The element's Rect bounds the drawing to this header cell, and
                                // StringheGlobali goes by ref so the helper works on the field
                                // held in _datiglob rather than a local.
                                DisegnaTestoOrizzontale(header, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
                                // True tells the grid this phase is done, so it skips its own
                                // foreground drawing for the header.
                                return true;
                            }
                            else //Colonne che ho disegnato su due righe a differenti dimensioni esce per non ridisegnare.
                                return false;
                        }
                        else if (_tipo == 1)
                        {
                            // This branch repeats the _tipo 0 mapping case for case, so a header
                            // change made in one branch does not reach the other.
                            if ((col.Index > 4) && (col.Index != 6))
                            {
                                string header = "";
                                // As in the first branch, the caption is cleared on the column
                                // before the text is chosen, and the change persists on the
                                // column.
                                col.Header.Caption = "";

                                // Same mapping as above: 12 to 21 read aree[col.Index - 12], 22 to
                                // 33 pass 100 + (col.Index - 22), 35 has its own lookup, and 34 or
                                // anything above 35 leaves header empty.
                                switch (col.Index)
                                {
                                    case 5:
                                        header = CercaStringa(9066, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 7:
                                        header = CercaStringa(9334, _datiglob.StringheGlobali, 100, true);
                                        break;
                                    case 8:
                                        header = CercaStringa(9336, _datiglob.StringheGlobali, 100, true);
                                        break;
                                    case 9:
                                        header = CercaStringa(9334, _datiglob.StringheGlobali, 101, true);
                                        break;
                                    case 10:
                                        header = CercaStringa(9336, _datiglob.StringheGlobali, 101, true);
                                        break;
                                    case 11:
                                        header = CercaStringa(9334, _datiglob.StringheGlobali, 102, true) + " " + CercaStringa(9335, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    //Aree
                                    case 12:
                                        // Column 12 reads the first area description; with fewer
                                        // than ten areas the higher cases of this range throw.
                                        header = _ram.Descrizioni.aree[0].descrizione;
                                        break;
                                    case 13:
                                        header = _ram.Descrizioni.aree[1].descrizione;
                                        break;
                                    case 14:
                                        header = _ram.Descrizioni.aree[2].descrizione;
                                        break;
                                    case 15:
                                        header = _ram.Descrizioni.aree[3].descrizione;
                                        break;
                                    case 16:
                                        header = _ram.Descrizioni.aree[4].descrizione;
                                        break;
                                    case 17:
                                        header = _ram.Descrizioni.aree[5].descrizione;
                                        break;
                                    case 18:
                                        header = _ram.Descrizioni.aree[6].descrizione;
                                        break;
                                    case 19:
                                        header = _ram.Descrizioni.aree[7].descrizione;
                                        break;
                                    case 20:
                                        header = _ram.Descrizioni.aree[8].descrizione;
                                        break;
                                    case 21:
                                        header = _ram.Descrizioni.aree[9].descrizione;
                                        break;
                                    //Termino intestazioni
                                    case 22:
                                        // Example: column 30 passes 100 + (30 - 22) = 108.
                                        header = CercaStringa(9065, _datiglob.StringheGlobali, 100, true);
                                        break;
                                    case 23:
                                        header = CercaStringa(9065, _datiglob.StringheGlobali, 101, true);
                                        break;
                                    case 24:
                                        header = CercaStringa(9065, _datiglob.StringheGlobali, 102, true);
                                        break;
                                    case 25:
                                        header = CercaStringa(9065, _datiglob.StringheGlobali, 103, true);
                                        break;
                                    case 26:
                                        header = CercaStringa(9065, _datiglob.StringheGlobali, 104, true);
                                        break;
                                    case 27:
                                        header = CercaStringa(9065, _datiglob.StringheGlobali, 105, true);
                                        break;
                                    case 28:
                                        header = CercaStringa(9065, _datiglob.StringheGlobali, 106, true);
                                        break;
                                    case 29:
                                        header = CercaStringa(9065, _datiglob.StringheGlobali, 107, true);
                                        break;
                                    case 30:
                                        header = CercaStringa(9065, _datiglob.StringheGlobali, 108, true);
                                        break;
                                    case 31:
                                        header = CercaStringa(9065, _datiglob.StringheGlobali, 109, true);
                                        break;
                                    case 32:
                                        header = CercaStringa(9065, _datiglob.StringheGlobali, 110, true);
                                        break;
                                    case 33:
                                        header = CercaStringa(9065, _datiglob.StringheGlobali, 111, true);
                                        break;
                                    case 35:
                                        header = CercaStringa(30125, _datiglob.StringheGlobali, 100, true);
                                        break;
                                }

                                // Draws the chosen text in the header rectangle; returning true
                                // then suppresses the default foreground, exactly as in the _tipo
                                // 0 branch.
                                DisegnaTestoOrizzontale(header, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
                                return true;
                            }
                            else //Colonne che ho disegnato su due righe a differenti dimensioni esce per non ridisegnare.
                                return false;
                        }

                    }
                }
                // Reached for row selectors, for phases other than BeforeDrawForeground, for
                // headers without a column and for _tipo values other than 0 or 1; false lets the
                // grid draw these itself.
                return false;
            }
        }
    }
}
