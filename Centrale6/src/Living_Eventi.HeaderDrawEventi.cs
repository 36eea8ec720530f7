using System;
using System.Drawing;
using myLib;
using System.Windows.Forms;
namespace Centrale6
{
    public partial class Living_Eventi : Form
    {
        private class HeaderDrawEventi : Infragistics.Win.IUIElementDrawFilter
        {
            private globaldef.globaldatatype _datiglob;
            private general.Tag_RAM_Globale _ram;
            public HeaderDrawEventi(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram)
            {
                _datiglob = DatiGlobali;
                _ram = ram;
            }

            public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                if (drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement) {
                    return Infragistics.Win.DrawPhase.BeforeDrawForeground;
                }
                else if (drawParams.Element is Infragistics.Win.UltraWinGrid.RowSelectorUIElement) {
                    return Infragistics.Win.DrawPhase.BeforeDrawForeground;
                } else {
                    return Infragistics.Win.DrawPhase.None;
                }
            }
            public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                if (drawPhase == Infragistics.Win.DrawPhase.BeforeDrawForeground && drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
                {
                	var col = (Infragistics.Win.UltraWinGrid.UltraGridColumn)drawParams.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridColumn));

                    if (col != null)
                    {
                    	// vado a disabilitare le caption delle varie colonne
                        if (col.Band.Index == 0)
                        {
                            if (col.Index != 2)
                            {
                                col.Header.Caption = "";
                                string test = "";
                                switch (col.Index)
                                {
                                    case 1: test = StringheFunct.CercaStringa(9892, _datiglob.StringheGlobali, 0, true); break;
                                    case 3:
                                    case 4:
                                    case 5:
                                    case 6:
                                    case 7:
                                    case 8:
                                    case 9:
                                    case 10:
                                    case 11:
                                    case 12:
                                    case 13:
                                    case 14:
                                    case 15:
                                    case 16:
                                    case 17: test = _ram.Descrizioni.telefono[col.Index - 3].descrizione; break;
                                    case 18:
                                    case 19:
                                    case 20:
                                    case 21:
                                    case 22:
                                    case 23:
                                    case 24:
                                    case 25:
                                    case 26:
                                    case 27:
                                    case 28:
                                    case 29:
                                    case 30:
                                    case 31:
                                    case 32: test = _ram.Descrizioni.telefono[col.Index - 18].descrizione; break;
                                    case 33: test = StringheFunct.CercaStringa(30047, _datiglob.StringheGlobali, 100, true); break;
                                    case 34: test = StringheFunct.CercaStringa(30047, _datiglob.StringheGlobali, 101, true); break;
                                    case 35: test = StringheFunct.CercaStringa(9153, _datiglob.StringheGlobali, 0, true); break;
                                    case 36: test = StringheFunct.CercaStringa(9154, _datiglob.StringheGlobali, 0, true); break;
                                    case 37: test = StringheFunct.CercaStringa(9156, _datiglob.StringheGlobali, 0, true); break;
                                    case 38: test = StringheFunct.CercaStringa(9157, _datiglob.StringheGlobali, 0, true); break;
                                    case 39: test = StringheFunct.CercaStringa(9158, _datiglob.StringheGlobali, 0, true); break;
                                    case 40: test = StringheFunct.CercaStringa(9161, _datiglob.StringheGlobali, 0, true); break;
                                    case 41: test = StringheFunct.CercaStringa(9162, _datiglob.StringheGlobali, 0, true); break;
                                    case 42: test = StringheFunct.CercaStringa(9163, _datiglob.StringheGlobali, 0, true); break;
                                    case 43: test = StringheFunct.CercaStringa(9155, _datiglob.StringheGlobali, 0, true); break;
                                    case 44: test = StringheFunct.CercaStringa(9165, _datiglob.StringheGlobali, 0, true); break;
                                    case 45: test = StringheFunct.CercaStringa(9166, _datiglob.StringheGlobali, 0, true); break;
                                    case 46: test = StringheFunct.CercaStringa(9167, _datiglob.StringheGlobali, 0, true); break;
                                    case 47: test = StringheFunct.CercaStringa(9168, _datiglob.StringheGlobali, 0, true); break;
                                    case 48: test = StringheFunct.CercaStringa(9169, _datiglob.StringheGlobali, 0, true); break;
                                    case 49: test = StringheFunct.CercaStringa(9170, _datiglob.StringheGlobali, 0, true); break;
                                    case 50: test = StringheFunct.CercaStringa(9171, _datiglob.StringheGlobali, 0, true); break;
                                    case 51: test = StringheFunct.CercaStringa(9172, _datiglob.StringheGlobali, 0, true); break;
                                    case 53: test = StringheFunct.CercaStringa(9451, _datiglob.StringheGlobali, 0, true); break;
                                    case 54: test = StringheFunct.CercaStringa(9699, _datiglob.StringheGlobali, 0, true); break;
                                    case 55: test = StringheFunct.CercaStringa(9700, _datiglob.StringheGlobali, 0, true); break;
                                    case 56: test = StringheFunct.CercaStringa(9701, _datiglob.StringheGlobali, 0, true); break;
                                    case 57: test = StringheFunct.CercaStringa(9698, _datiglob.StringheGlobali, 0, true); break;
                                }
                                Living_Eventi.DisegnaTestoOrizzontale(test, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
                                return true;
                            }
                        }
                        else
                            return false; ;
                    }
                    else
                        return false;  ;
                }
                return false;
            }
        };
    };
}
