/*
 * Paints custom header text for the first band of the key grid as an Infragistics draw filter.
 * GetPhasesToFilter asks the grid to call DrawElement only in the foreground phase of header
 * elements. DrawElement then finds the header's column and leaves columns 1 to 3 and child-band
 * headers to the grid. For every other column it blanks the stored caption and draws its own text
 * in the header rectangle. That text comes either from an area description in
 * _ram.Descrizioni.aree or from a coded entry of _datiglob.StringheGlobali, chosen by column index
 * and _tipo. These fields are read on every paint, and the blanked captions stay blank in the
 * column objects after drawing.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class Living_Chiavi : Form
    {
        private partial class HeaderDrawChiavi : Infragistics.Win.IUIElementDrawFilter
        {
            /// <summary>
            /// Draw filter for the key grid headers. Returning true tells the grid this element's
            /// foreground was drawn here; false leaves the default drawing in place.
            /// </summary>
            public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                // Acts only in the foreground phase of header elements, so the header background,
                // borders and every other grid element keep their default look.
                if (drawPhase == Infragistics.Win.DrawPhase.BeforeDrawForeground && drawParams.Element != null && drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
                {
                    // GetContext returns null when the header has no column behind it, and that
                    // case is handled by the null check below.
                    Infragistics.Win.UltraWinGrid.UltraGridColumn column = (Infragistics.Win.UltraWinGrid.UltraGridColumn)drawParams.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridColumn));
                    // Everything inside this branch runs on each foreground paint of a header that
                    // has a column, so the caption reset and the lookups below repeat at every
                    // redraw rather than once per layout.
                    if (column != null)
                    {
                        // Only band 0 gets custom text. Headers of any child band always fall
                        // through to default drawing.
                        if (column.Band.Index == 0)
                        {
                            // Columns 1 to 3 keep their own caption and default drawing, so the
                            // custom text starts at column 4.
                            switch (column.Index)
                            {
                                // Column indexes are zero-based positions within band 0, so these
                                // three cases are the second to fourth columns of the grid.
                                case 1:
                                case 2:
                                case 3:
                                    // Leaving here before the caption reset keeps these captions
                                    // intact; if the reset were moved above this switch, these
                                    // headers would lose their text while the grid still draws
                                    // them.
                                    return false;
                            }
                        }
                        else return false;

                        // The caption is cleared before drawing, so the grid's own text never
                        // shows under or beside the text drawn below. Columns with no matching
                        // case, column 0 among them, therefore show an empty header, because true
                        // is still returned.
                        column.Header.Caption = "";

                        // Stays empty when no case or _tipo branch below assigns it, so the header
                        // is drawn blank rather than skipped.
                        string testo = "";

                        // Column index maps to an area slot with an offset of 4: column 4 reads
                        // aree[0], and column 13 reads aree[9]. From column 14 on, the source
                        // depends on _tipo, since each model has a different number of areas.
                        switch (column.Index)
                        {
                            // Columns 4 to 13 read aree[0..9] for every _tipo, so aree must hold
                            // at least 10 entries whatever the model.
                            case 4:
                                // Area slot 0 is read for column 4 whatever _tipo holds, even a
                                // value outside 0 to 3, unlike columns 14 and on, which check
                                // _tipo first.
                                testo = _ram.Descrizioni.aree[0].descrizione;
                                // Each case ends in a break that goes straight to the drawing call
                                // after the switch, so no case falls through and testo is set at
                                // most once per paint.
                                break;
                            case 5:
                                // Column 5 minus the offset of 4 gives slot 1.
                                testo = _ram.Descrizioni.aree[1].descrizione;
                                break;
                            case 6:
                                testo = _ram.Descrizioni.aree[2].descrizione;
                                break;
                            case 7:
                                // Because the description is read at paint time, a changed area
                                // name in _ram shows on the header's next repaint without
                                // rebuilding the grid.
                                testo = _ram.Descrizioni.aree[3].descrizione;
                                break;
                            case 8:
                                testo = _ram.Descrizioni.aree[4].descrizione;
                                break;
                            case 9:
                                // Column 9 reads slot 5, since 9 - 4 = 5.
                                testo = _ram.Descrizioni.aree[5].descrizione;
                                break;
                            case 10:
                                // Column 10 gives slot 6.
                                testo = _ram.Descrizioni.aree[6].descrizione;
                                break;
                            case 11:
                                // Column 11 gives slot 7.
                                testo = _ram.Descrizioni.aree[7].descrizione;
                                break;
                            case 12:
                                // Column 12 gives slot 8.
                                testo = _ram.Descrizioni.aree[8].descrizione;
                                break;
                            case 13:
                                // Column 13 is the last column every model maps to an area; slot
                                // 9, the tenth entry, is the highest index read when _tipo is 0.
                                testo = _ram.Descrizioni.aree[9].descrizione;
                                break;
                            // From column 14 on, a block of seven localized labels follows the
                            // last area column. Their position depends on _tipo: columns 14 to 20
                            // for _tipo 0, 24 to 30 for _tipo 1, and 34 to 40 for _tipo 2 and 3.
                            // Columns after that block stay blank for the model.
                            case 14:
                                // With _tipo 0 the panel has 10 areas, so column 14 carries the
                                // first label. Models 1 to 3 keep counting areas at aree[10]. Any
                                // _tipo outside 0 to 3 leaves the text empty.
                                if (_tipo == 0)
                                    testo = myLib.StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true);
                                else if (_tipo == 1)
                                    testo = _ram.Descrizioni.aree[10].descrizione;
                                else if (_tipo == 2)
                                    testo = _ram.Descrizioni.aree[10].descrizione;
                                else if (_tipo == 3)
                                    testo = _ram.Descrizioni.aree[10].descrizione;
                                break;
                            // Same pattern as column 14, one step on: _tipo 0 shows the second
                            // label, code 9044, and models 1 to 3 read aree[11], since 15 - 4 =
                            // 11.
                            case 15:
                                // Every label lookup here passes a code, the global string table
                                // and the same trailing 0 and true, so headers of different models
                                // built from the same code come out alike.
                                if (_tipo == 0)
                                    testo = myLib.StringheFunct.CercaStringa(9044, _datiglob.StringheGlobali, 0, true);
                                else if (_tipo == 1)
                                    testo = _ram.Descrizioni.aree[11].descrizione;
                                else if (_tipo == 2)
                                    testo = _ram.Descrizioni.aree[11].descrizione;
                                else if (_tipo == 3)
                                    testo = _ram.Descrizioni.aree[11].descrizione;
                                break;
                            // Changing a label code here changes it only for _tipo 0; the same
                            // code appears again at column 26 for model 1 and column 36 for models
                            // 2 and 3, so those cases have to change with it to keep the models
                            // alike.
                            case 16:
                                if (_tipo == 0)
                                    testo = myLib.StringheFunct.CercaStringa(9466, _datiglob.StringheGlobali, 0, true);
                                else if (_tipo == 1)
                                    testo = _ram.Descrizioni.aree[12].descrizione;
                                else if (_tipo == 2)
                                    testo = _ram.Descrizioni.aree[12].descrizione;
                                else if (_tipo == 3)
                                    testo = _ram.Descrizioni.aree[12].descrizione;
                                break;
                            // Column 17 shows code 9465 for _tipo 0; for the other models 17 - 4 =
                            // 13 gives aree[13].
                            case 17:
                                if (_tipo == 0)
                                    testo = myLib.StringheFunct.CercaStringa(9465, _datiglob.StringheGlobali, 0, true);
                                else if (_tipo == 1)
                                    testo = _ram.Descrizioni.aree[13].descrizione;
                                else if (_tipo == 2)
                                    testo = _ram.Descrizioni.aree[13].descrizione;
                                else if (_tipo == 3)
                                    testo = _ram.Descrizioni.aree[13].descrizione;
                                break;
                            // Column 18 shows code 9429 for _tipo 0 and aree[14] for models 1 to
                            // 3.
                            case 18:
                                if (_tipo == 0)
                                    testo = myLib.StringheFunct.CercaStringa(9429, _datiglob.StringheGlobali, 0, true);
                                else if (_tipo == 1)
                                    testo = _ram.Descrizioni.aree[14].descrizione;
                                else if (_tipo == 2)
                                    testo = _ram.Descrizioni.aree[14].descrizione;
                                else if (_tipo == 3)
                                    testo = _ram.Descrizioni.aree[14].descrizione;
                                break;
                            // Column 19 shows code 9003 for _tipo 0 and aree[15] for models 1 to
                            // 3.
                            case 19:
                                if (_tipo == 0)
                                    testo = myLib.StringheFunct.CercaStringa(9003, _datiglob.StringheGlobali, 0, true);
                                else if (_tipo == 1)
                                    testo = _ram.Descrizioni.aree[15].descrizione;
                                else if (_tipo == 2)
                                    testo = _ram.Descrizioni.aree[15].descrizione;
                                else if (_tipo == 3)
                                    testo = _ram.Descrizioni.aree[15].descrizione;
                                break;
                            // Column 20 closes the _tipo 0 label block with code 9329, the seventh
                            // label; models 1 to 3 read aree[16].
                            case 20:
                                if (_tipo == 0)
                                    testo = myLib.StringheFunct.CercaStringa(9329, _datiglob.StringheGlobali, 0, true);
                                else if (_tipo == 1)
                                    testo = _ram.Descrizioni.aree[16].descrizione;
                                else if (_tipo == 2)
                                    testo = _ram.Descrizioni.aree[16].descrizione;
                                else if (_tipo == 3)
                                    testo = _ram.Descrizioni.aree[16].descrizione;
                                break;
                            // From column 21 on, _tipo 0 has no more columns to label, so these
                            // headers are drawn empty.
                            case 21:
                                if (_tipo == 0)
                                    testo = "";
                                else if (_tipo == 1)
                                    testo = _ram.Descrizioni.aree[17].descrizione;
                                else if (_tipo == 2)
                                    testo = _ram.Descrizioni.aree[17].descrizione;
                                else if (_tipo == 3)
                                    testo = _ram.Descrizioni.aree[17].descrizione;
                                break;
                            // Column 22 gives 22 - 4 = 18, so models 1 to 3 read aree[18].
                            case 22:
                                if (_tipo == 0)
                                    testo = "";
                                else if (_tipo == 1)
                                    testo = _ram.Descrizioni.aree[18].descrizione;
                                else if (_tipo == 2)
                                    testo = _ram.Descrizioni.aree[18].descrizione;
                                else if (_tipo == 3)
                                    testo = _ram.Descrizioni.aree[18].descrizione;
                                break;
                            // Column 23 reads aree[19], the twentieth and last area shown for
                            // model 1.
                            case 23:
                                if (_tipo == 0)
                                    testo = "";
                                else if (_tipo == 1)
                                    testo = _ram.Descrizioni.aree[19].descrizione;
                                else if (_tipo == 2)
                                    testo = _ram.Descrizioni.aree[19].descrizione;
                                else if (_tipo == 3)
                                    testo = _ram.Descrizioni.aree[19].descrizione;
                                break;
                            // Model 1 stops at 20 areas (aree[0..19], columns 4 to 23), so its
                            // seven labels start here and line up with the ones _tipo 0 uses at
                            // columns 14 to 20.
                            case 24:
                                // A model 1 panel needs aree with at least 20 entries, since
                                // columns 4 to 23 read aree[0] to aree[19]. In every model, label
                                // k of the seven sits at the model's last area column plus k: for
                                // model 1 that is 23 + 1 = 24 here.
                                if (_tipo == 0)
                                    testo = "";
                                else if (_tipo == 1)
                                    testo = testo = myLib.StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true);
                                else if (_tipo == 2)
                                    testo = _ram.Descrizioni.aree[20].descrizione;
                                else if (_tipo == 3)
                                    testo = _ram.Descrizioni.aree[20].descrizione;
                                break;
                            // Column 25 gives model 1 code 9044, the same second label that _tipo
                            // 0 shows at column 15 (13 + 2) and models 2 and 3 at column 35 (33 +
                            // 2).
                            case 25:
                                if (_tipo == 0)
                                    testo = "";
                                else if (_tipo == 1)
                                    testo = testo = myLib.StringheFunct.CercaStringa(9044, _datiglob.StringheGlobali, 0, true);
                                else if (_tipo == 2)
                                    testo = _ram.Descrizioni.aree[21].descrizione;
                                else if (_tipo == 3)
                                    testo = _ram.Descrizioni.aree[21].descrizione;
                                break;
                            // Column 26 repeats column 16 ten columns later for model 1 (code
                            // 9466), while models 2 and 3 read aree[22].
                            case 26:
                                if (_tipo == 0)
                                    testo = "";
                                else if (_tipo == 1)
                                    testo = testo = myLib.StringheFunct.CercaStringa(9466, _datiglob.StringheGlobali, 0, true);
                                else if (_tipo == 2)
                                    testo = _ram.Descrizioni.aree[22].descrizione;
                                else if (_tipo == 3)
                                    testo = _ram.Descrizioni.aree[22].descrizione;
                                break;
                            // Column 27 gives 27 - 4 = 23, so models 2 and 3 read aree[23]; model
                            // 1 shows code 9465.
                            case 27:
                                if (_tipo == 0)
                                    testo = "";
                                else if (_tipo == 1)
                                    testo = testo = myLib.StringheFunct.CercaStringa(9465, _datiglob.StringheGlobali, 0, true);
                                else if (_tipo == 2)
                                    testo = _ram.Descrizioni.aree[23].descrizione;
                                else if (_tipo == 3)
                                    testo = _ram.Descrizioni.aree[23].descrizione;
                                break;
                            // Column 28 shows code 9429 for model 1 and aree[24] for models 2 and
                            // 3.
                            case 28:
                                if (_tipo == 0)
                                    testo = "";
                                else if (_tipo == 1)
                                    testo = testo = myLib.StringheFunct.CercaStringa(9429, _datiglob.StringheGlobali, 0, true);
                                else if (_tipo == 2)
                                    testo = _ram.Descrizioni.aree[24].descrizione;
                                else if (_tipo == 3)
                                    testo = _ram.Descrizioni.aree[24].descrizione;
                                break;
                            // Column 29 shows code 9003 for model 1 and aree[25] for models 2 and
                            // 3.
                            case 29:
                                if (_tipo == 0)
                                    testo = "";
                                else if (_tipo == 1)
                                    testo = testo = myLib.StringheFunct.CercaStringa(9003, _datiglob.StringheGlobali, 0, true);
                                else if (_tipo == 2)
                                    testo = _ram.Descrizioni.aree[25].descrizione;
                                else if (_tipo == 3)
                                    testo = _ram.Descrizioni.aree[25].descrizione;
                                break;
                            // Column 30 ends the model 1 label block with code 9329; models 2 and
                            // 3 read aree[26].
                            case 30:
                                if (_tipo == 0)
                                    testo = "";
                                else if (_tipo == 1)
                                    testo = testo = myLib.StringheFunct.CercaStringa(9329, _datiglob.StringheGlobali, 0, true);
                                else if (_tipo == 2)
                                    testo = _ram.Descrizioni.aree[26].descrizione;
                                else if (_tipo == 3)
                                    testo = _ram.Descrizioni.aree[26].descrizione;
                                break;
                            // Model 1 has nothing past its labels, so columns 31 and on are blank
                            // for it. Models 2 and 3 still read areas, up to aree[29] at column
                            // 33.
                            case 31:
                                // Models 2 and 3 take identical branches in every case from column
                                // 14 to 40, so their key grids get the same headers column for
                                // column.
                                if (_tipo == 0)
                                    testo = "";
                                else if (_tipo == 1)
                                    testo = "";
                                else if (_tipo == 2)
                                    testo = _ram.Descrizioni.aree[27].descrizione;
                                else if (_tipo == 3)
                                    testo = _ram.Descrizioni.aree[27].descrizione;
                                break;
                            case 32:
                                // Column 32 reads aree[28] for models 2 and 3.
                                if (_tipo == 0)
                                    testo = "";
                                else if (_tipo == 1)
                                    testo = "";
                                else if (_tipo == 2)
                                    testo = _ram.Descrizioni.aree[28].descrizione;
                                else if (_tipo == 3)
                                    testo = _ram.Descrizioni.aree[28].descrizione;
                                break;
                            case 33:
                                // Column 33 reads aree[29], so models 2 and 3 need aree with at
                                // least 30 entries.
                                if (_tipo == 0)
                                    testo = "";
                                else if (_tipo == 1)
                                    testo = "";
                                else if (_tipo == 2)
                                    testo = _ram.Descrizioni.aree[29].descrizione;
                                else if (_tipo == 3)
                                    testo = _ram.Descrizioni.aree[29].descrizione;
                                break;
                            // Models 2 and 3 have 30 areas (columns 4 to 33), so their seven
                            // labels take columns 34 to 40, with the same string codes in the same
                            // order as the other models.
                            case 34:
                                // Only models 2 and 3 reach a label here; for _tipo 0 and 1 column
                                // 34 lies past their label blocks and stays empty.
                                if (_tipo == 0)
                                    testo = "";
                                else if (_tipo == 1)
                                    testo = "";
                                else if (_tipo == 2)
                                    testo = myLib.StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true);
                                else if (_tipo == 3)
                                    testo = myLib.StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true);
                                break;
                            case 35:
                                // Column 35 carries code 9044, ten columns after model 1's copy at
                                // 25 and twenty after _tipo 0's at 15.
                                if (_tipo == 0)
                                    testo = "";
                                else if (_tipo == 1)
                                    testo = "";
                                else if (_tipo == 2)
                                    testo = myLib.StringheFunct.CercaStringa(9044, _datiglob.StringheGlobali, 0, true);
                                else if (_tipo == 3)
                                    testo = myLib.StringheFunct.CercaStringa(9044, _datiglob.StringheGlobali, 0, true);
                                break;
                            case 36:
                                // Column 36 shows code 9466, the third label.
                                if (_tipo == 0)
                                    testo = "";
                                else if (_tipo == 1)
                                    testo = "";
                                else if (_tipo == 2)
                                    testo = myLib.StringheFunct.CercaStringa(9466, _datiglob.StringheGlobali, 0, true);
                                else if (_tipo == 3)
                                    testo = myLib.StringheFunct.CercaStringa(9466, _datiglob.StringheGlobali, 0, true);
                                break;
                            case 37:
                                // Column 37 shows code 9465, the fourth label.
                                if (_tipo == 0)
                                    testo = "";
                                else if (_tipo == 1)
                                    testo = "";
                                else if (_tipo == 2)
                                    testo = myLib.StringheFunct.CercaStringa(9465, _datiglob.StringheGlobali, 0, true);
                                else if (_tipo == 3)
                                    testo = myLib.StringheFunct.CercaStringa(9465, _datiglob.StringheGlobali, 0, true);
                                break;
                            case 38:
                                // Column 38 shows code 9429, the fifth label.
                                if (_tipo == 0)
                                    testo = "";
                                else if (_tipo == 1)
                                    testo = "";
                                else if (_tipo == 2)
                                    testo = myLib.StringheFunct.CercaStringa(9429, _datiglob.StringheGlobali, 0, true);
                                else if (_tipo == 3)
                                    testo = myLib.StringheFunct.CercaStringa(9429, _datiglob.StringheGlobali, 0, true);
                                break;
                            case 39:
                                // Column 39 shows code 9003, the sixth label.
                                if (_tipo == 0)
                                    testo = "";
                                else if (_tipo == 1)
                                    testo = "";
                                else if (_tipo == 2)
                                    testo = myLib.StringheFunct.CercaStringa(9003, _datiglob.StringheGlobali, 0, true);
                                else if (_tipo == 3)
                                    testo = myLib.StringheFunct.CercaStringa(9003, _datiglob.StringheGlobali, 0, true);
                                break;
                            case 40:
                                // Column 40 is the highest case, so band 0 gets custom text on at
                                // most columns 4 to 40: for models 2 and 3 that is 30 areas plus 7
                                // labels, 37 headers.
                                if (_tipo == 0)
                                    testo = "";
                                else if (_tipo == 1)
                                    testo = "";
                                else if (_tipo == 2)
                                    testo = myLib.StringheFunct.CercaStringa(9329, _datiglob.StringheGlobali, 0, true);
                                else if (_tipo == 3)
                                    testo = myLib.StringheFunct.CercaStringa(9329, _datiglob.StringheGlobali, 0, true);
                                break;
                        }

                        // Text is drawn inside the header element's own rectangle. The global
                        // string table is passed by reference as the called helper declares it.
                        Living_Chiavi.DisegnaTestoOrizzontale(testo, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
                        // True stops the grid from drawing the header foreground itself, which is
                        // what keeps the cleared caption from being painted back.
                        return true;
                    }
                    else
                        return false;
                }

                // Any other phase or element keeps the grid's standard drawing.
                return false;
            }

            // Only the column headers' BeforeDrawForeground phase reaches DrawElement.
            public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                // The filter checks only the element type here, so DrawElement sees headers of
                // every band and column; the band and column checks happen only there.
                return drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement ? Infragistics.Win.DrawPhase.BeforeDrawForeground : Infragistics.Win.DrawPhase.None;
            }
        }
    }
}
