/*
 * Custom-draws the column headers of the top-level band of an Infragistics grid in the
 * Living_Uscite form. GetPhasesToFilter asks to be called after headers and row selectors are
 * painted. For most header columns, DrawElement then clears the built-in caption and looks up a
 * text with StringheFunct.CercaStringa in the global string table held in _datiglob. It paints
 * that text over the header rectangle with Living_Uscite.DisegnaTestoOrizzontale. Every other
 * element and column keeps the grid's own drawing.
 */
using myLib;
using System;
using System.Drawing;
using System.Windows.Forms;
namespace Centrale6
{
    public partial class Living_Uscite : Form
    {
        /// <summary>
        /// Implements the Infragistics draw-filter interface, so the grid calls GetPhasesToFilter
        /// and then DrawElement for each element it paints; the global data given to the
        /// constructor is kept for the filter's lifetime.
        /// </summary>
        private class HeaderDrawUscite : Infragistics.Win.IUIElementDrawFilter
        {
            /// <summary>
            /// Its StringheGlobali table is both the source of header texts and passed by reference
            /// to the drawing helper.
            /// </summary>
            private globaldef.globaldatatype _datiglob;
            private general.Tag_RAM_Globale _ram;
            // Costruttore
            public HeaderDrawUscite(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram)
            {
                _datiglob = DatiGlobali;
                _ram = ram;
            }
            /// <summary>
            /// The returned phase decides whether DrawElement is invoked for an element. Row
            /// selectors are requested too, but DrawElement returns false for them, so they keep
            /// their default look.
            /// </summary>
            public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                // Only handle UIElements of type HeaderUIElement or RowSelectorUIElement.
                if ((drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement))
                {
                    return Infragistics.Win.DrawPhase.AfterDrawElement;
                }
                else if ((drawParams.Element is Infragistics.Win.UltraWinGrid.RowSelectorUIElement))
                {
                    return Infragistics.Win.DrawPhase.AfterDrawElement;
                }
                else
                    return Infragistics.Win.DrawPhase.None;
            }
            public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                // Only the after-draw pass of headers is handled; at this point the grid has
                // already painted the header, so returning false leaves that painting untouched.
                if ((drawPhase == Infragistics.Win.DrawPhase.AfterDrawElement) && (drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement))
                {
                    // Get the UltraGridColumn object from the UIElement's 
                    // context
                    Infragistics.Win.UltraWinGrid.UltraGridColumn c;
                    // GetContext returns null when no column is in the element's context, which
                    // the check below guards against.
                    c = (Infragistics.Win.UltraWinGrid.UltraGridColumn)drawParams.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridColumn));
                    {
                        if (c != null)
                        {
                            // Headers of child bands keep their standard caption.
                            if (c.Band.Index == 0)
                            {
                                // Columns 0, 1, 2 and 18 keep their own caption. For example,
                                // column 18 reaches the else branch and returns false, while
                                // column 3 goes on below.
                                if ((c.Index != 0) && (c.Index != 1) && (c.Index != 2) && (c.Index != 18))
                                {
                                    ((Infragistics.Win.UltraWinGrid.HeaderBase)c.Header).Caption = "";
                                    // Starts empty, so a column with no case below (14 to 17, or
                                    // above 18) has its caption cleared and gets an empty text
                                    // drawn.
                                    string s = "";
                                    // Each case passes a pair of numeric keys to CercaStringa
                                    // together with the global table. Columns 5 to 13 share the
                                    // first key 9312 and differ only in the second.
                                    switch (c.Index)
                                    {
                                        // Columns 3 and 4 use first keys outside the 9312 group.
                                        case 3: 
                                            {
                                                s = StringheFunct.CercaStringa(9313, _datiglob.StringheGlobali, 0, true);
                                                break;
                                            }

                                        case 4: 
                                            {
                                                s = StringheFunct.CercaStringa(9325, _datiglob.StringheGlobali, 102, true);
                                                break;
                                            }

                                        case 5: 
                                            {
                                                s = StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 100, true);
                                                break;
                                            }

                                        case 6: 
                                            {
                                                s = StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 101, true);
                                                break;
                                            }

                                        case 7: 
                                            {
                                                s = StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 102, true);
                                                break;
                                            }

                                        case 8: 
                                            {
                                                s = StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 107, true);
                                                break;
                                            }

                                        case 9: 
                                            {
                                                s = StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 106, true);
                                                break;
                                            }

                                        case 10: 
                                            {
                                                s = StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 105, true);
                                                break;
                                            }

                                        case 11: 
                                            {
                                                s = StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 108, true);
                                                break;
                                            }

                                        case 12: 
                                            {
                                                s = StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 109, true);
                                                break;
                                            }

                                        case 13: 
                                            {
                                                s = StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 110, true);
                                                break;
                                            }
                                    }

                                    // Draws on the grid's own Graphics across the whole header
                                    // rectangle, over what the grid already rendered.
                                    Living_Uscite.DisegnaTestoOrizzontale(s, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);

                                    // Returning true tells the grid the filter handled this
                                    // element.
                                    return true;
                                }
                                else
                                {
                                    // The grid's normal caption stays visible for these excluded
                                    // columns.
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            // With no column in context there is nothing to relabel.
                            return false;
                        }
                    }
                }
                else
                    return false;
            }
        }
    }
}
