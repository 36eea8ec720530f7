/*
 * Draws the column headers of the keys grid as vertical text. CreaRiepilogoChiavi installs a
 * HeaderDrawChiavi as dgChiavi's draw filter. The grid asks GetPhasesToFilter which elements to
 * intercept, then calls DrawElement after its own drawing of each of those elements. For band 0
 * headers other than columns 1 to 3, the filter blanks the caption. It then paints a label through
 * DisegnaTestoOrizzontale, taken either from the area descriptions in the RAM structure or from
 * the global string table.
 */
using System;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Centrale6
{
    public partial class Living_Chiavi
    {
        /// <summary>
        /// Nested draw filter that keeps the global data and RAM structure passed to its
        /// constructor and reads them on every header paint.
        /// </summary>
        private class HeaderDrawChiavi : IUIElementDrawFilter
        {
            /// <summary>
            /// Supplies the string table used for the header labels of columns 14 and up.
            /// </summary>
            private globaldef.globaldatatype _datiglob;
            /// <summary>
            /// Supplies the area descriptions used for the header labels of columns 4 to 13.
            /// </summary>
            private general.Tag_RAM_Globale _ram;
            /// <summary>
            /// Receives _Cliente.Modello from CreaRiepilogoChiavi.
            /// </summary>
            private short _tipo;
            public HeaderDrawChiavi(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram, short tipo)
            {
                _datiglob = DatiGlobali;
                _ram = ram;
                _tipo = tipo;
            }

            /// <summary>
            /// Row selectors are requested as well, but DrawElement handles only headers, so for
            /// row selectors it returns false and the grid's own drawing stands.
            /// </summary>
            public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
            {
                // filter all header elements
                if (drawParams.Element is HeaderUIElement)
                    return DrawPhase.AfterDrawElement;

                if (drawParams.Element is RowSelectorUIElement)
                    return DrawPhase.AfterDrawElement;

                return DrawPhase.None;
            }

            public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
            {
                // get the column the UI element is associated with
                if ((drawPhase == DrawPhase.AfterDrawElement) && (drawParams.Element is HeaderUIElement))
                {
                    // Finds the column the header belongs to; when none is found (null), the
                    // element is left to the grid's normal drawing.
                    UltraGridColumn column = (UltraGridColumn)drawParams.Element.GetContext(typeof(UltraGridColumn));
                    if (column != null)
                    {
                        // Only band 0 is custom-drawn; headers in any other band return false.
                        if (column.Band.Index == 0)
                        {
                            // Columns 1, 2 and 3 keep their normal captions; in the layout of
                            // CreaRiepilogoChiavi these are _NUMERO, _ABILITAZIONE and
                            // _DESCRIZIONE. Column 0 (_DETTAGLIO) passes this test but matches no
                            // case, so its header gets empty text.
                            if ((column.Index != 1) & (column.Index != 2) & (column.Index != 3))
                            {
                                // Blanking the caption leaves only the vertical text from this
                                // filter on later paints.
                                column.Header.Caption = "";
                                string sTesto = "";
                                // Maps header index to label: 4 to 13 take aree[0] to aree[9], so
                                // column 7 (_A4) shows aree[3]. From 14 upward each index takes a
                                // fixed entry of the string table, and any other index draws an
                                // empty string.
                                switch (column.Index)
                                {
                                    case 4:
                                        sTesto=_ram.Descrizioni.aree[0].descrizione;
                                        break;
                                    case 5:
                                        sTesto = _ram.Descrizioni.aree[1].descrizione;
                                        break;
                                    case 6:
                                        sTesto = _ram.Descrizioni.aree[2].descrizione;
                                        break;
                                    case 7:
                                        sTesto = _ram.Descrizioni.aree[3].descrizione;
                                        break;
                                    case 8:
                                        sTesto = _ram.Descrizioni.aree[4].descrizione;
                                        break;
                                    case 9:
                                        sTesto = _ram.Descrizioni.aree[5].descrizione;
                                        break;
                                    case 10:
                                        sTesto = _ram.Descrizioni.aree[6].descrizione;
                                        break;
                                    case 11:
                                        sTesto = _ram.Descrizioni.aree[7].descrizione;
                                        break;
                                    case 12:
                                        sTesto = _ram.Descrizioni.aree[8].descrizione;
                                        break;
                                    case 13:
                                        sTesto = _ram.Descrizioni.aree[9].descrizione;
                                        break;
                                    case 14:
                                        sTesto = myLib.StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 15:
                                        sTesto = myLib.StringheFunct.CercaStringa(9044, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 16:
                                        sTesto = myLib.StringheFunct.CercaStringa(9466, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 17:
                                        sTesto = myLib.StringheFunct.CercaStringa(9465, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 18:
                                        sTesto = myLib.StringheFunct.CercaStringa(9429, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 19:
                                        sTesto = myLib.StringheFunct.CercaStringa(9003, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 20:
                                        sTesto = myLib.StringheFunct.CercaStringa(9329, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 21:
                                        sTesto = myLib.StringheFunct.CercaStringa(9329, _datiglob.StringheGlobali, 0, true);
                                        break;
                                }
                                // The text fills the element's whole rectangle;
                                // DisegnaTestoOrizzontale lays it out top to bottom.
                                DisegnaTestoOrizzontale(sTesto, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
                                return true;
                            }
                        }
                        else
                        {
                            return false;
                        }

                    }
                    return false;
                }
                // draw other elements as usual
                return false;
            }
        }

    }
}
