/*
 * Draws custom captions into the column headers of the top band of an Infragistics UltraGrid,
 * using area descriptions and entries from a global string table. A nested draw filter receives
 * the global data, the RAM tag and a type value when it is built, and keeps them for every paint.
 * The grid first asks GetPhasesToFilter which phases of an element to send here; for headers and
 * row selectors that is the after-draw phase. DrawElement then handles only headers: it clears the
 * grid's own caption, picks a label by column index and paints it over the header rectangle with
 * DisegnaTestoOrizzontale. Nothing is cached between paints, so each header repaint repeats the
 * lookup.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

namespace Centrale6
{
    public partial class Living_Codici : Form
    {
        /// <summary>
        /// A draw filter whose only state is the three values passed to the constructor, so one
        /// instance serves every header paint of the grid it is attached to.
        /// </summary>
        private class HeaderDrawCodici : IUIElementDrawFilter
        {
            /// <summary>
            /// Holds the string table that CercaStringa reads for columns 14 and up; it is also
            /// passed by reference to DisegnaTestoOrizzontale for each header drawn.
            /// </summary>
            private globaldef.globaldatatype _datiglob;
            /// <summary>
            /// Supplies the area descriptions shown in columns 3 to 12. The aree array must hold at
            /// least ten entries, because column 12 reads aree[9] and a shorter array would throw
            /// during painting.
            /// </summary>
            private general.Tag_RAM_Globale _ram;
            /// <summary>
            /// Must be 0 or 1 for any header to be redrawn. The guard in DrawElement rejects every
            /// other value and leaves the grid's default headers untouched.
            /// </summary>
            private short _tipo;

            /// <summary>
            /// Stores the three arguments without checking them, so any missing data shows up only
            /// when a header is painted and the field is read.
            /// </summary>
            public HeaderDrawCodici(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram, short tipo)
            {
                _datiglob = DatiGlobali;
                _ram = ram;
                _tipo = tipo;
            }

            /// <summary>
            /// The grid calls this for each element before drawing it, to learn which phases to
            /// send to DrawElement. drawParams is only inspected here and never changed.
            /// </summary>
            public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
            {
                // Headers are filtered after the grid has drawn them, so the text painted in
                // DrawElement lands on top of the default header background and border.
                if (drawParams.Element is HeaderUIElement)
                {
                    return DrawPhase.AfterDrawElement;
                }
                // Row selectors are also routed to the after-draw phase, but DrawElement's first
                // test admits only headers. For row selectors it returns false and the default
                // look stays.
                if (drawParams.Element is RowSelectorUIElement)
                {
                    return DrawPhase.AfterDrawElement;
                }
                // Any other element, such as a cell, skips the filter and is drawn by the grid
                // alone.
                return DrawPhase.None;
            }


            /// <summary>
            /// Returns true only after drawing a replacement caption; every other path returns
            /// false. For example, with _tipo 0, a top-band header for column 5 passes the guard,
            /// gets aree[2].descrizione and returns true, while the same column in a child band
            /// returns false.
            /// </summary>
            public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
            {
                // Both conditions are needed, because row selectors also reach this method in the
                // after-draw phase and must fall through to the final return false.
                if (drawPhase == DrawPhase.AfterDrawElement && drawParams.Element is HeaderUIElement)
                {
                    // GetContext looks for an UltraGridColumn in the element's context. A header
                    // with no column in its context yields null and goes to the else branch below.
                    UltraGridColumn UltraGridColumn1 = (UltraGridColumn)drawParams.Element.GetContext(typeof(UltraGridColumn));
                    if ((UltraGridColumn1 != null))
                    {
                        // Only the top band (index 0) is relabeled; headers of child bands return
                        // false at once.
                        if ((UltraGridColumn1.Band.Index == 0))
                        {
                            // Because && binds more loosely than & and |, this reads as: the
                            // column index is not 0, 1, 2, 13 or 20, and _tipo is 0 or 1. Example
                            // with _tipo 1 and index 14: the index test is true, (false | true) is
                            // true twice, so the header is redrawn. With _tipo 2, both grouped
                            // terms are false and the header keeps its grid text.
                            if ((UltraGridColumn1.Index != 0 && UltraGridColumn1.Index != 1 && UltraGridColumn1.Index != 2) && ((_tipo == 0 && UltraGridColumn1.Index != 20) | (_tipo == 1 && UltraGridColumn1.Index != 20)) & ((_tipo == 0 && UltraGridColumn1.Index != 13) | (_tipo == 1 && UltraGridColumn1.Index != 13)))
                            {
                                // Clears the column's own caption so the grid's next default
                                // drawing of this header has no text under the label painted here.
                                // The caption stays empty afterwards, since this filter never
                                // restores it.
                                UltraGridColumn1.Header.Caption = "";
                                // Stays empty when the index matches no case below, such as column
                                // 40. The header is then painted with an empty label and the
                                // method still returns true.
                                string stringa = "";
                                // Columns are chosen by their index in the band's column
                                // collection, not by key. Inserting or removing columns there
                                // shifts which label each header gets.
                                switch (UltraGridColumn1.Index)
                                {
                                    // Columns 3 to 12 map to area descriptions with an offset of
                                    // three: column 3 reads aree[0] and column 12 reads aree[9].
                                    case 3:
                                        stringa = _ram.Descrizioni.aree[0].descrizione;
                                        break;

                                    case 4:
                                        stringa = _ram.Descrizioni.aree[1].descrizione;
                                        break;

                                    case 5:
                                        stringa = _ram.Descrizioni.aree[2].descrizione;
                                        break;

                                    case 6:
                                        stringa = _ram.Descrizioni.aree[3].descrizione;
                                        break;

                                    case 7:
                                        stringa = _ram.Descrizioni.aree[4].descrizione;
                                        break;

                                    case 8:
                                        stringa = _ram.Descrizioni.aree[5].descrizione;
                                        break;

                                    case 9:
                                        stringa = _ram.Descrizioni.aree[6].descrizione;
                                        break;

                                    case 10:
                                        stringa = _ram.Descrizioni.aree[7].descrizione;
                                        break;

                                    case 11:
                                        stringa = _ram.Descrizioni.aree[8].descrizione;
                                        break;

                                    case 12:
                                        stringa = _ram.Descrizioni.aree[9].descrizione;
                                        break;

                                    case 13:
                                        if (_tipo == 0)
                                        {
                                            stringa = "";
                                        }
                                        else if (_tipo == 1)
                                        {
                                            stringa = "";
                                        }
                                        break;

                                    // From here on each case looks up the string table. The _tipo
                                    // 0 and _tipo 1 branches pass identical arguments, and since
                                    // the guard already limits _tipo to those two values, one
                                    // branch always runs.
                                    case 14:
                                        if (_tipo == 0)
                                        {
                                            // CercaStringa takes a string id, the table, a second
                                            // number and a flag. For columns 14 to 19 the second
                                            // number is 0 and only the id differs from column to
                                            // column.
                                            stringa = myLib.StringheFunct.CercaStringa(9048, _datiglob.StringheGlobali, 0, true);
                                        }
                                        else if (_tipo == 1)
                                        {
                                            stringa = myLib.StringheFunct.CercaStringa(9048, _datiglob.StringheGlobali, 0, true);
                                        }
                                        break;

                                    case 15:
                                        if (_tipo == 0)
                                        {
                                            stringa = myLib.StringheFunct.CercaStringa(9378, _datiglob.StringheGlobali, 0, true);
                                        }
                                        else if (_tipo == 1)
                                        {
                                            stringa = myLib.StringheFunct.CercaStringa(9378, _datiglob.StringheGlobali, 0, true);
                                        }
                                        break;

                                    case 16:
                                        if (_tipo == 0)
                                        {
                                            stringa = myLib.StringheFunct.CercaStringa(9051, _datiglob.StringheGlobali, 0, true);
                                        }
                                        else if (_tipo == 1)
                                        {
                                            stringa = myLib.StringheFunct.CercaStringa(9051, _datiglob.StringheGlobali, 0, true);
                                        }
                                        break;

                                    case 17:
                                        if (_tipo == 0)
                                        {
                                            stringa = myLib.StringheFunct.CercaStringa(9052, _datiglob.StringheGlobali, 0, true);
                                        }
                                        else if (_tipo == 1)
                                        {
                                            stringa = myLib.StringheFunct.CercaStringa(9052, _datiglob.StringheGlobali, 0, true);
                                        }
                                        break;

                                    case 18:
                                        if (_tipo == 0)
                                        {
                                            stringa = myLib.StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true);
                                        }
                                        else if (_tipo == 1)
                                        {
                                            stringa = myLib.StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true);
                                        }
                                        break;

                                    case 19:
                                        if (_tipo == 0)
                                        {
                                            stringa = myLib.StringheFunct.CercaStringa(9817, _datiglob.StringheGlobali, 0, true);
                                        }
                                        else if (_tipo == 1)
                                        {
                                            stringa = myLib.StringheFunct.CercaStringa(9817, _datiglob.StringheGlobali, 0, true);
                                        }
                                        break;

                                    case 20:
                                        if (_tipo == 0)
                                        {
                                            stringa = "";
                                        }
                                        else if (_tipo == 1)
                                        {
                                            stringa = "";
                                        }
                                        break;

                                    // Columns 21 to 30 and 32 to 34 share the same first id and
                                    // differ only in the second number passed to CercaStringa.
                                    case 21:
                                        if (_tipo == 0)
                                        {
                                            // Column 21 passes 100, and the following columns step
                                            // up by one to 108 at column 29, where the sequence
                                            // breaks.
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 100, true);
                                        }
                                        else if (_tipo == 1)
                                        {
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 100, true);
                                        }
                                        break;

                                    case 22:
                                        if (_tipo == 0)
                                        {
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 101, true);
                                        }
                                        else if (_tipo == 1)
                                        {
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 101, true);
                                        }
                                        break;

                                    case 23:
                                        if (_tipo == 0)
                                        {
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 102, true);
                                        }
                                        else if (_tipo == 1)
                                        {
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 102, true);
                                        }
                                        break;

                                    case 24:
                                        if (_tipo == 0)
                                        {
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 103, true);
                                        }
                                        else if (_tipo == 1)
                                        {
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 103, true);
                                        }
                                        break;

                                    case 25:
                                        if (_tipo == 0)
                                        {
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 104, true);
                                        }
                                        else if (_tipo == 1)
                                        {
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 104, true);
                                        }
                                        break;

                                    case 26:
                                        if (_tipo == 0)
                                        {
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 105, true);
                                        }
                                        else if (_tipo == 1)
                                        {
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 105, true);
                                        }
                                        break;

                                    case 27:
                                        if (_tipo == 0)
                                        {
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 106, true);
                                        }
                                        else if (_tipo == 1)
                                        {
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 106, true);
                                        }
                                        break;

                                    case 28:
                                        if (_tipo == 0)
                                        {
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 107, true);
                                        }
                                        else if (_tipo == 1)
                                        {
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 107, true);
                                        }
                                        break;

                                    case 29:
                                        if (_tipo == 0)
                                        {
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 108, true);
                                        }
                                        else if (_tipo == 1)
                                        {
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 108, true);
                                        }
                                        break;

                                    // Column 30 passes 114 instead of continuing at 109, so the
                                    // second number cannot be derived from the column index here.
                                    case 30:
                                        if (_tipo == 0)
                                        {
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 114, true);
                                        }
                                        else if (_tipo == 1)
                                        {
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 114, true);
                                        }
                                        break;

                                    // Column 31 leaves the shared-id run with its own id and a
                                    // second number of 0, like columns 14 to 19.
                                    case 31:
                                        if (_tipo == 0)
                                        {
                                            stringa = myLib.StringheFunct.CercaStringa(30118, _datiglob.StringheGlobali, 0, true);
                                        }
                                        else if (_tipo == 1)
                                        {
                                            stringa = myLib.StringheFunct.CercaStringa(30118, _datiglob.StringheGlobali, 0, true);
                                        }
                                        break;

                                    // Column 32 returns to the shared id with 110, and columns 33
                                    // and 34 use 115 and 116.
                                    case 32:
                                        if (_tipo == 0)
                                        {
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 110, true);
                                        }
                                        else if (_tipo == 1)
                                        {
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 110, true);
                                        }
                                        break;

                                    case 33:
                                        if (_tipo == 0)
                                        {
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 115, true);
                                        }
                                        else if (_tipo == 1)
                                        {
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 115, true);
                                        }
                                        break;

                                    case 34:
                                        if (_tipo == 0)
                                        {
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 116, true);
                                        }
                                        else if (_tipo == 1)
                                        {
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 116, true);
                                        }
                                        break;

                                    // Columns 35 to 37 each use their own id with a second number
                                    // of 0. Any column above 37 matches no case and keeps the
                                    // empty label.
                                    case 35:
                                        if (_tipo == 0)
                                        {
                                            stringa = myLib.StringheFunct.CercaStringa(9842, _datiglob.StringheGlobali, 0, true);
                                        }
                                        else if (_tipo == 1)
                                        {
                                            stringa = myLib.StringheFunct.CercaStringa(9842, _datiglob.StringheGlobali, 0, true);
                                        }
                                        break;

                                    case 36:
                                        if (_tipo == 0)
                                        {
                                            stringa = myLib.StringheFunct.CercaStringa(9330, _datiglob.StringheGlobali, 0, true);
                                        }
                                        else if (_tipo == 1)
                                        {
                                            stringa = myLib.StringheFunct.CercaStringa(9330, _datiglob.StringheGlobali, 0, true);
                                        }
                                        break;

                                    case 37:
                                        if (_tipo == 0)
                                        {
                                            stringa = myLib.StringheFunct.CercaStringa(9890, _datiglob.StringheGlobali, 0, true);
                                        }
                                        else if (_tipo == 1)
                                        {
                                            stringa = myLib.StringheFunct.CercaStringa(9890, _datiglob.StringheGlobali, 0, true);
                                        }
                                        break;
                                }
                                // Paints the chosen label inside the header's rectangle. The
                                // string table is passed by reference, so any change
                                // DisegnaTestoOrizzontale makes to it is seen by later lookups
                                // through _datiglob.
                                DisegnaTestoOrizzontale(stringa, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
                                // Reached for every header that passed the guard, including those
                                // whose label stayed empty.
                                return true;
                            }
                        }
                        else
                        {
                            // Headers of child bands return here unchanged.
                            return false;
                        }
                    }
                    else
                    {
                        // Reached when the header has no column in its context.
                        return false;
                    }
                }
                // Reached for row selectors, for top-band headers rejected by the guard, and for
                // any phase other than after-draw.
                return false;
            }
        }
    }
}
