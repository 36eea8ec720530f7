/*
 * Fills and lays out the Living_Uscite form's outputs grid, dgUscite, from the RAM image in _ram,
 * and paints most of its column headers as vertical text. The constructor stores its arguments in
 * fields, loads tooltip texts and button permissions in CaricaLingua, calls CreaRiepilogoUscite
 * and then may select an active row by number. CreaRiepilogoUscite_40 and
 * CreaRiepilogoUscite_10_20 each add columns to ultraDataSource1 and add one row per fixed output
 * and per listed output terminal. Each then groups, styles and captions band 0 of the grid and
 * locks options row by row. Both builders end by installing a HeaderDrawUscite filter, which
 * clears most band 0 captions and calls DisegnaTestoOrizzontale to paint looked-up strings in
 * their place. Every caption, group title and list text comes from StringheFunct.CercaStringa over
 * _datiglob.StringheGlobali.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win.UltraWinDataSource;
using globaldef;
using Personal;
using myLib;
using System.Drawing;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinListView;
using Infragistics.Shared;
using System.Drawing.Printing;
using System.Resources;
using static Centrale5.general;
using System.Security.Principal;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using Infragistics.Win.UltraWinTabControl;
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinMaskedEdit;
using System.Collections;
using Infragistics.Win.Misc;
using System.Data.SqlTypes;
using System.Data.Odbc;

namespace Centrale5
{
    /// <summary>
    /// The members of Living_Uscite that its Centrale5 pieces use and do not hold, written from
    /// Centrale6.Living_Uscite.
    /// </summary>
    public partial class Living_Uscite
    {
		/// <summary>
		/// Client data set by the constructor. Its Firmware and Modello go to isUscitaDimmerValida
		/// in both builders, and to Trova_Device_OrdDevice_Corrispondente in
		/// CreaRiepilogoUscite_40, so they decide which rows may use the dimmer and relay-use
		/// options.
		/// </summary>
		globaldef.globaldatatype.DatiAnagrafici _Cliente;
		/// <summary>
		/// Supplies StringheGlobali for every caption, tooltip and list text, and
		/// Gruppo.Autorizzazioni for enabling the toolbar buttons. The constructor assigns it
		/// before CaricaLingua and the grid builders read it.
		/// </summary>
		globaldef.globaldatatype _datiglob;
        /// <summary>
        /// Both builders read rows back from this grid by index and by cell key right after adding
        /// them to ultraDataSource1, so the grid's row order is the order in which the rows were
        /// added.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid dgUscite;
        /// <summary>
        /// Its text is set in CaricaLingua from table 9905 with sub-index 100.
        /// </summary>
        private LinkLabel lntEliminaTutti;
        /// <summary>
        /// Draw filter for the grid headers. Band 0 columns other than 0, 1, 2 and 18 get their
        /// caption cleared and a looked-up string painted after the grid has drawn the header. All
        /// other headers keep the grid's own rendering.
        /// </summary>
        private class HeaderDrawUscite : Infragistics.Win.IUIElementDrawFilter
        {
            /// <summary>
            /// The filter keeps this object so that headers are looked up again on every paint, and
            /// a change to the string table shows at the next redraw.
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
            /// Row selectors are asked for the AfterDrawElement phase, but DrawElement returns
            /// false for them, so their drawing is left unchanged.
            /// </summary>
            public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                // Only handle UIElements of type HeaderUIElement or RowSelectorUIElement.
                if ((drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement))
                {
                    // Asking for AfterDrawElement lets the grid paint the header background and
                    // borders first, so the text painted in DrawElement lands on top of them.
                    return Infragistics.Win.DrawPhase.AfterDrawElement;
                }
                else if ((drawParams.Element is Infragistics.Win.UltraWinGrid.RowSelectorUIElement))
                {
                    return Infragistics.Win.DrawPhase.AfterDrawElement;
                }
                else
                    return Infragistics.Win.DrawPhase.None;
            }
            /// <summary>
            /// Returning true means the header's rendering was handled here. Returning false leaves
            /// the grid's normal drawing in place.
            /// </summary>
            public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                // Both tests are needed. A row selector also arrives in the AfterDrawElement
                // phase, fails the HeaderUIElement test and returns false, so its drawing stays
                // the grid's own.
                if ((drawPhase == Infragistics.Win.DrawPhase.AfterDrawElement) && (drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement))
                {
                    // Get the UltraGridColumn object from the UIElement's 
                    // context
                    Infragistics.Win.UltraWinGrid.UltraGridColumn c;
                    // Group-by headers and other header elements can have no column in their
                    // context, so c may be null here. That case falls through to false.
                    c = (Infragistics.Win.UltraWinGrid.UltraGridColumn)drawParams.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridColumn));
                    {
                        if (c != null)
                        {
                            // Only band 0 headers are repainted. A header of any other band
                            // returns false further down and keeps its normal caption.
                            if (c.Band.Index == 0)
                            {
                                // Columns 0, 1, 2 and 18 are the fixed columns and keep their
                                // normal rendering. A new fixed column must be added to this test.
                                if ((c.Index != 0) && (c.Index != 1) && (c.Index != 2) && (c.Index != 18))
                                {
                                    ((Infragistics.Win.UltraWinGrid.HeaderBase)c.Header).Caption = "";
                                    // A band 0 column from 14 to 17, or above 18, matches no case
                                    // below and keeps this empty string. Its header is then drawn
                                    // blank, because the caption has already been cleared.
                                    string s = "";
                                    // The lookups run on every paint of each header. A full header
                                    // repaint therefore calls CercaStringa once for each of
                                    // columns 3 to 13, and a changed string table shows without
                                    // rebuilding the grid.
                                    switch (c.Index)
                                    {
                                        case 3: 
                                            {
                                                // Column 3 is the only lookup that passes 0 as the
                                                // third argument. Column 4 uses table 9325, and
                                                // columns 5 to 13 all use table 9312 with a
                                                // different third argument each.
                                                s = StringheFunct.CercaStringa(9313, _datiglob.StringheGlobali, 0, true);
                                                break;
                                            }

                                        case 4: 
                                            {
                                                // Table 9325 with sub-index 102 is used nowhere else
                                                // in this class. Every other header case here uses a
                                                // table that the builders also use for captions.
                                                s = StringheFunct.CercaStringa(9325, _datiglob.StringheGlobali, 102, true);
                                                break;
                                            }

                                        case 5: 
                                            {
                                                // Columns 5, 6 and 7 use sub-indices 100, 101 and
                                                // 102 in order. These are the same pairs the
                                                // builders use for the _NORM_CHIUSA, _MONOSTRABILE
                                                // and _BUZZER captions.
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
                                                // From column 8 on, the sub-index no longer follows
                                                // the column index: column 8 uses 107, column 9 uses
                                                // 106 and column 10 uses 105. Sub-index 107 appears
                                                // in no caption lookup of this class.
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
                                                // Columns 11 to 13 use 108, 109 and 110. These are
                                                // the sub-indices the builders give the _DIMMER,
                                                // _USO_RELE and _DOMOTICA captions.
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

                                    // The caption must stay empty before this call, otherwise the
                                    // grid's own text would show under the horizontal text painted
                                    // here. The text is drawn inside the header element's bounds.
                                    Living_Uscite.DisegnaTestoOrizzontale(s, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);

                                    return true;
                                }
                                else
                                {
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
                            return false;
                        }
                    }
                }
                else
                    return false;
            }
        }
        /// <summary>
        /// Builds the outputs grid. Rows for the fixed outputs come first and rows for the terminal
        /// outputs after them. The grid's columns are then grouped, styled and captioned, and
        /// options a row cannot use are locked.
        /// </summary>
        private void CreaRiepilogoUscite_40()
        {
            // portValue is the value written into the time-unit column of every row, and it stays 0
            // throughout this method.
            byte portValue = 0;
            // Index into VettoreAltreOpzioniUscite, used only for fixed-output rows; terminal rows
            // index that vector with the terminal number itself. For example, fixed output 3 reads
            // entry MAX_NUM_TERMINALI_LOGICI + 3.
            ushort indexTerm = 0;
            // These start at -1 and are overwritten by reference for each terminal. A terminal
            // whose lookup fails could keep the values left from the previous terminal.
            short firmware=-1;
            short modellomachera = -1;
            short fw = -1;

            // Rows are cleared, but columns are added again without being cleared first.
            ultraDataSource1.Rows.Clear();

            ((KeyedSubObjectBase)ultraDataSource1.Band).Key = "RIGHE";
            // Every column has to be in the band before the first row is added, because rows are
            // matched to columns by position.
            ultraDataSource1.Band.Columns.Add("_DETTAGLIO", typeof(Image)).ReadOnly = DefaultableBoolean.True;
            ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
            // The physical description is read-only and is tinted further down so it looks
            // different from the editable cells.
            ultraDataSource1.Band.Columns.Add("_DESCFISICO").ReadOnly = DefaultableBoolean.True;
            // _TEMPO_MONO takes tempo_mono_300 as it is. CreaRiepilogoUscite_10_20 instead takes
            // the low seven bits of tempo_mono, which is why the two builders set different
            // MaxValue caps on this column.
            ultraDataSource1.Band.Columns.Add("_TEMPO_MONO");
            // _UDM_TEMPO_MONO receives portValue, which is 0 in every row this builder adds. Its
            // drop-down entries come from GetUDMMISE, assigned further down.
            ultraDataSource1.Band.Columns.Add("_UDM_TEMPO_MONO");
            // The eight columns from _NORM_CHIUSA to _USO_RELE receive bits 0 to 7 of
            // opt_out.opzioni in this order. For example, opzioni 0x05 ticks _NORM_CHIUSA (bit 0)
            // and _BUZZER (bit 2) and leaves the other six unticked.
            ultraDataSource1.Band.Columns.Add("_NORM_CHIUSA");
            ultraDataSource1.Band.Columns.Add("_MONOSTRABILE");
            ultraDataSource1.Band.Columns.Add("_BUZZER");
            ultraDataSource1.Band.Columns.Add("_LAMPEGGIANTE");
            ultraDataSource1.Band.Columns.Add("_NO_DISATT");
            ultraDataSource1.Band.Columns.Add("_USO_FUTURO");
            ultraDataSource1.Band.Columns.Add("_DIMMER");
            ultraDataSource1.Band.Columns.Add("_USO_RELE");
            // _DOMOTICA is not one of the opt_out bits. It receives bit 0 of
            // VettoreAltreOpzioniUscite, at indexTerm for fixed outputs and at the terminal index
            // for terminals.
            ultraDataSource1.Band.Columns.Add("_DOMOTICA");
            // _ID tells the two kinds of row apart by sign. Fixed output i is stored as -(i + 1),
            // so output 0 gives -1 and output 3 gives -4, while a terminal stores its own index, 0
            // or above. The lock loop further down depends on this sign.
            ultraDataSource1.Band.Columns.Add("_ID");
            // The four list columns hold the same looked-up strings in every row and are styled as
            // buttons further down.
            ultraDataSource1.Band.Columns.Add("_LISTA_EVENTI");
            ultraDataSource1.Band.Columns.Add("_LISTA_MACRO");
            ultraDataSource1.Band.Columns.Add("_LISTA_SCENARI");
            ultraDataSource1.Band.Columns.Add("_LISTA_SCENARI_USCITE");
            // _TIPOLOGIA receives tipo_uscita from tipizzazioni_terminale. Fixed output i reads
            // entry MAX_NUM_TERMINALI + i and terminal i reads entry i. Its drop-down entries come
            // from GetTIPOLOGIAOUT.
            ultraDataSource1.Band.Columns.Add("_TIPOLOGIA");


            // Grid row index of the terminal just added. It is passed to InizializzaTapparelle and
            // InizializzaNebbiogeni so those calls work on that row.
            int NumeroRiga;
            for (int i = 0; i < general.MAX_NUM_USCITE_FISSE; ++i)
            {
                // Only fixed outputs 0, 1 and 3 get a row, so the switch cases for 2 and 4 are
                // never reached from here.
                if (i == 0 || i == 1 || i == 3)
                {
                    // The extra-options entry for fixed output i sits after the logical terminals,
                    // at MAX_NUM_TERMINALI_LOGICI + i.
                    switch (i)
                    {
                        // Every case gives MAX_NUM_TERMINALI_LOGICI + i, so for i from 0 to 4 the
                        // switch equals that expression. For any other i, indexTerm would keep its
                        // previous value.
                        case 0:
                            indexTerm = (ushort)general.MAX_NUM_TERMINALI_LOGICI;
                            break;

                        case 1:
                            indexTerm = (ushort)(general.MAX_NUM_TERMINALI_LOGICI + 1);
                            break;

                        case 2:
                            indexTerm = (ushort)(general.MAX_NUM_TERMINALI_LOGICI + 2);
                            break;

                        case 3:
                            indexTerm = (ushort)(general.MAX_NUM_TERMINALI_LOGICI + 3);
                            break;

                        case 4:
                            indexTerm = (ushort)(general.MAX_NUM_TERMINALI_LOGICI + 4);
                            break;
                    }

                    // Each value fills the column added at the same position above, so the order
                    // of this array must follow the order of the Columns.Add calls exactly.
                    ultraDataSource1.Rows.Add(new object[]
                    {
                         _myMainForm.imageListVarie.Images[0],
                        _ram.Descrizioni.uscitefisse[i].descrizione,
                        StringheFunct.CercaStringa(0x2466, _datiglob.StringheGlobali, 0x69 + i, true),  
                        _ram.Uscite[i].tempo_mono_300,
                        portValue,                        
                        myLib.general.IsBitSet(_ram.Uscite[i].opt_out.opzioni, 0),
                        myLib.general.IsBitSet(_ram.Uscite[i].opt_out.opzioni, 1),
                        myLib.general.IsBitSet(_ram.Uscite[i].opt_out.opzioni, 2),
                        myLib.general.IsBitSet(_ram.Uscite[i].opt_out.opzioni, 3),
                        myLib.general.IsBitSet(_ram.Uscite[i].opt_out.opzioni, 4),
                        myLib.general.IsBitSet(_ram.Uscite[i].opt_out.opzioni, 5),
                        myLib.general.IsBitSet(_ram.Uscite[i].opt_out.opzioni, 6),
                        myLib.general.IsBitSet(_ram.Uscite[i].opt_out.opzioni, 7),
                        myLib.general.IsBitSet(_ram.VettoreAltreOpzioniUscite[indexTerm], 0),
                        (i + 1)*-1,
                         StringheFunct.CercaStringa(0x24B3, _datiglob.StringheGlobali, 100, true),                       
                         StringheFunct.CercaStringa(0x75D2, _datiglob.StringheGlobali, 0x67, true),
                         StringheFunct.CercaStringa(0x7577, _datiglob.StringheGlobali, 0x66, true),
                         StringheFunct.CercaStringa(0x268A, _datiglob.StringheGlobali, 0x7b, true),
                        _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + i].tipo_uscita

                    });
                    
                }
            }
            // Only terminals with tipo_term 1 or 2 are listed as outputs, and
            // isTerminaleNebbiogeno can still leave a terminal out.
            for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; ++i)
            {
                if ((_ram.Terminali[i].tipo_term == 1) || (_ram.Terminali[i].tipo_term == 2))
                { 
                    // A terminal for which isTerminaleNebbiogeno returns true gets no row, and no
                    // NumeroRiga, InizializzaTapparelle or InizializzaNebbiogeni call.
                    if (!general.isTerminaleNebbiogeno(i))
                    {
                        // Reset for each terminal, so terminal rows also carry 0 in
                        // _UDM_TEMPO_MONO.
                        portValue =0;

                        // Terminal rows come after the fixed-output rows, so a terminal's grid row
                        // index is not its terminal index. The terminal index is carried in _ID,
                        // the value after the VettoreAltreOpzioniUscite bit. The physical
                        // description comes from Descrizioni.fisici, where fixed outputs use a
                        // looked-up string.
                        ultraDataSource1.Rows.Add(new object[]
                    {
                         _myMainForm.imageListVarie.Images[0],                        
                        _ram.Descrizioni.logici[i].descrizione ,
                        _ram.Descrizioni.fisici[i].descrizione,
                        _ram.Terminali[i].tempo_mono_300,
                        portValue,
                        myLib.general.IsBitSet(_ram.Terminali[i].opt_out.opzioni, 0),
                        myLib.general.IsBitSet(_ram.Terminali[i].opt_out.opzioni, 1),
                        myLib.general.IsBitSet(_ram.Terminali[i].opt_out.opzioni, 2),
                        myLib.general.IsBitSet(_ram.Terminali[i].opt_out.opzioni, 3),
                        myLib.general.IsBitSet(_ram.Terminali[i].opt_out.opzioni, 4),
                        myLib.general.IsBitSet(_ram.Terminali[i].opt_out.opzioni, 5),
                        myLib.general.IsBitSet(_ram.Terminali[i].opt_out.opzioni, 6),
                        myLib.general.IsBitSet(_ram.Terminali[i].opt_out.opzioni, 7),
                        myLib.general.IsBitSet(_ram.VettoreAltreOpzioniUscite[i], 0),
                        i,
                        StringheFunct.CercaStringa(0x24B3, _datiglob.StringheGlobali, 100, true),                       
                        StringheFunct.CercaStringa(0x75D2, _datiglob.StringheGlobali, 0x67, true),
                        StringheFunct.CercaStringa(0x7577, _datiglob.StringheGlobali, 0x66, true),
                        StringheFunct.CercaStringa(0x268A, _datiglob.StringheGlobali, 0x7b, true),
                        _ram.tipizzazioni_terminale[i].tipo_uscita  

                    });

                        // The row just added is the last one in the grid, so its index is the row
                        // count minus one. This relies on dgUscite being bound to ultraDataSource1
                        // and already showing the new row.
                        NumeroRiga = this.dgUscite.Rows.Count - 1;
                        // TAPPARELLE                        
                        general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, Convert.ToByte(_Cliente.Modello), (short)i, ref firmware, ref modellomachera, ref fw);
                        // The firmware and model values filled in by the lookup just above are
                        // passed on here, so the lookup has to run first for each terminal.
                        InizializzaTapparelle(firmware, modellomachera, fw, _ram.Terminali[i].tipo_term, NumeroRiga);
                        
                        // NEBBIOGENI
                        InizializzaNebbiogeni(Convert.ToInt16(i), NumeroRiga);
                    }
                }
            }

            

            // Ten header lines leave room for long translated option captions that wrap.
            dgUscite.DisplayLayout.Bands[0].ColHeaderLines = 10;
            // band is the same Bands[0] that later lines index directly through DisplayLayout.
            // Groups are added to it only after all rows exist, so every grid column named below
            // is already present.
            UltraGridBand band = dgUscite.DisplayLayout.Bands[0];
            // Group "ini" has no caption. Group "opzioni" holds every option column and the list
            // buttons, in the order they are shown.
            UltraGridGroup group = band.Groups.Add("ini", "");
            // Columns appear inside a group in the order they are added here: image, logical
            // description, physical description, time and time unit.
            group.Columns.Add(dgUscite.DisplayLayout.Bands[0].Columns["_DETTAGLIO"]);
            group.Columns.Add(dgUscite.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
            group.Columns.Add(dgUscite.DisplayLayout.Bands[0].Columns["_DESCFISICO"]);
            group.Columns.Add(dgUscite.DisplayLayout.Bands[0].Columns["_TEMPO_MONO"]);
            group.Columns.Add(dgUscite.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_MONO"]);
            // 0x2355 is 9045, the same group-caption table and sub-index that
            // CreaRiepilogoUscite_10_20 uses.
            UltraGridGroup group2 = band.Groups.Add("opzioni", StringheFunct.CercaStringa(0x2355, _datiglob.StringheGlobali, 0, true));
            group2.Columns.Add(dgUscite.DisplayLayout.Bands[0].Columns["_NORM_CHIUSA"]);
            group2.Columns.Add(dgUscite.DisplayLayout.Bands[0].Columns["_MONOSTRABILE"]);
            group2.Columns.Add(dgUscite.DisplayLayout.Bands[0].Columns["_BUZZER"]);
            group2.Columns.Add(dgUscite.DisplayLayout.Bands[0].Columns["_LAMPEGGIANTE"]);
            group2.Columns.Add(dgUscite.DisplayLayout.Bands[0].Columns["_NO_DISATT"]);
            group2.Columns.Add(dgUscite.DisplayLayout.Bands[0].Columns["_USO_FUTURO"]);
            group2.Columns.Add(dgUscite.DisplayLayout.Bands[0].Columns["_DIMMER"]);
            group2.Columns.Add(dgUscite.DisplayLayout.Bands[0].Columns["_USO_RELE"]);
            group2.Columns.Add(dgUscite.DisplayLayout.Bands[0].Columns["_DOMOTICA"]);
            // The list buttons follow the option checkboxes inside the same group. _ID is placed
            // in no group.
            group2.Columns.Add(dgUscite.DisplayLayout.Bands[0].Columns["_LISTA_EVENTI"]);
            group2.Columns.Add(dgUscite.DisplayLayout.Bands[0].Columns["_LISTA_MACRO"]);
            group2.Columns.Add(dgUscite.DisplayLayout.Bands[0].Columns["_LISTA_SCENARI"]);
            group2.Columns.Add(dgUscite.DisplayLayout.Bands[0].Columns["_LISTA_SCENARI_USCITE"]);
            // _TIPOLOGIA is the last column in the group. CreaRiepilogoUscite_10_20 has no such
            // column.
            group2.Columns.Add(dgUscite.DisplayLayout.Bands[0].Columns["_TIPOLOGIA"]);

            //attributi colonne
            dgUscite.DisplayLayout.Bands[0].Columns["_DESCFISICO"].CellAppearance.BackColor = Color.LightSteelBlue;
            // DropDownList style limits the cell to the entries of the ValueList assigned from
            // GetUDMMISE further down.
            dgUscite.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_MONO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            
            // The option columns show the IsBitSet results as checkboxes, one column per bit.
            dgUscite.DisplayLayout.Bands[0].Columns["_NORM_CHIUSA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            dgUscite.DisplayLayout.Bands[0].Columns["_MONOSTRABILE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            dgUscite.DisplayLayout.Bands[0].Columns["_BUZZER"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            dgUscite.DisplayLayout.Bands[0].Columns["_LAMPEGGIANTE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            dgUscite.DisplayLayout.Bands[0].Columns["_NO_DISATT"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            dgUscite.DisplayLayout.Bands[0].Columns["_USO_FUTURO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            dgUscite.DisplayLayout.Bands[0].Columns["_DIMMER"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            dgUscite.DisplayLayout.Bands[0].Columns["_USO_RELE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            dgUscite.DisplayLayout.Bands[0].Columns["_DOMOTICA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            // In this layout the list columns are buttons. CreaRiepilogoUscite_10_20 styles its
            // list columns as ComboBoxList.
            dgUscite.DisplayLayout.Bands[0].Columns["_LISTA_EVENTI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            dgUscite.DisplayLayout.Bands[0].Columns["_LISTA_MACRO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            dgUscite.DisplayLayout.Bands[0].Columns["_LISTA_SCENARI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            dgUscite.DisplayLayout.Bands[0].Columns["_LISTA_SCENARI_USCITE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            dgUscite.DisplayLayout.Bands[0].Columns["_TIPOLOGIA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                       
          

            // The hex table numbers here equal the decimal ones in CreaRiepilogoUscite_10_20:
            // 0x237E is 9086, 0x24C1 is 9409 and 0x2461 is 9313, each with sub-index 0.
            dgUscite.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(0x237E, _datiglob.StringheGlobali, 0, true);
            dgUscite.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Header.Caption = StringheFunct.CercaStringa(0x24C1, _datiglob.StringheGlobali, 0, true);
            dgUscite.DisplayLayout.Bands[0].Columns["_TEMPO_MONO"].Header.Caption = StringheFunct.CercaStringa(0x2461, _datiglob.StringheGlobali, 0, true);
            // The time column is capped at 10,000,000 in the grid.
            dgUscite.DisplayLayout.Bands[0].Columns["_TEMPO_MONO"].MaxValue = 10000000;
            // The value list is set after the rows are added. The stored 0 is then shown as
            // whichever GetUDMMISE entry carries that value.
            dgUscite.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_MONO"].ValueList = GetUDMMISE();

            // 0x2460 is 9312. The sub-indices 100 and 0x65 to 0x6e, that is 101 to 110, give the
            // same table and sub-index pairs as the captions in CreaRiepilogoUscite_10_20.
            dgUscite.DisplayLayout.Bands[0].Columns["_NORM_CHIUSA"].Header.Caption = StringheFunct.CercaStringa(0x2460, _datiglob.StringheGlobali, 100, true);
            dgUscite.DisplayLayout.Bands[0].Columns["_MONOSTRABILE"].Header.Caption = StringheFunct.CercaStringa(0x2460, _datiglob.StringheGlobali, 0x65, true);
            dgUscite.DisplayLayout.Bands[0].Columns["_BUZZER"].Header.Caption = StringheFunct.CercaStringa(0x2460, _datiglob.StringheGlobali, 0x66, true);
            dgUscite.DisplayLayout.Bands[0].Columns["_LAMPEGGIANTE"].Header.Caption = StringheFunct.CercaStringa(0x2460, _datiglob.StringheGlobali, 0x67, true);
            // _NO_DISATT uses 0x6a (106) and _USO_FUTURO uses 0x69 (105), the same pairs the other
            // builder uses.
            dgUscite.DisplayLayout.Bands[0].Columns["_NO_DISATT"].Header.Caption = StringheFunct.CercaStringa(0x2460, _datiglob.StringheGlobali, 0x6a, true);
            dgUscite.DisplayLayout.Bands[0].Columns["_USO_FUTURO"].Header.Caption = StringheFunct.CercaStringa(0x2460, _datiglob.StringheGlobali, 0x69, true);
            // The column is shown even though its name suggests a reserved bit, because it carries
            // its own caption.
            dgUscite.DisplayLayout.Bands[0].Columns["_USO_FUTURO"].Hidden = false;

            dgUscite.DisplayLayout.Bands[0].Columns["_DIMMER"].Header.Caption = StringheFunct.CercaStringa(0x2460, _datiglob.StringheGlobali, 0x6c, true);
            dgUscite.DisplayLayout.Bands[0].Columns["_USO_RELE"].Header.Caption = StringheFunct.CercaStringa(0x2460, _datiglob.StringheGlobali, 0x6d, true); 
            dgUscite.DisplayLayout.Bands[0].Columns["_DOMOTICA"].Header.Caption = StringheFunct.CercaStringa(0x2460, _datiglob.StringheGlobali, 0x6e, true);    
           
            // _DOMOTICA is loaded from bit 0 of VettoreAltreOpzioniUscite but stays hidden. _ID is
            // hidden because it is only used to tell rows apart.
            dgUscite.DisplayLayout.Bands[0].Columns["_DOMOTICA"].Hidden = true;
            // _ID is hidden but still read through Cells["_ID"] by the lock loop below, so it must
            // stay in the band.
            dgUscite.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;

            // Descriptions are limited to 16 characters in the grid.
            dgUscite.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
            // Column 0 is one of the columns the draw filter leaves alone, so this empty caption
            // is what its header shows.
            dgUscite.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Header.Caption = "";
            // Image style draws the imageListVarie image stored in each row, centred, with a hand
            // cursor over the cell.
            dgUscite.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
            dgUscite.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            dgUscite.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].CellAppearance.Cursor = Cursors.Hand;           
            // 0x759F is 30111, looked up with sub-index 100 for the _TIPOLOGIA caption.
            dgUscite.DisplayLayout.Bands[0].Columns["_TIPOLOGIA"].Header.Caption = StringheFunct.CercaStringa(0x759F, _datiglob.StringheGlobali, 100, true);
            dgUscite.DisplayLayout.Bands[0].Columns["_TIPOLOGIA"].ValueList = GetTIPOLOGIAOUT();

            // Only these two list columns have their captions explicitly emptied. _LISTA_EVENTI
            // and _LISTA_SCENARI get no caption assignment in this method.
            dgUscite.DisplayLayout.Bands[0].Columns["_LISTA_SCENARI_USCITE"].Header.Caption = "";
            dgUscite.DisplayLayout.Bands[0].Columns["_LISTA_MACRO"].Header.Caption = "";

         

            /// DIMMERZAZIONE
            for (int i = 0; i < dgUscite.Rows.Count; i++)
            {

                // _ID is a terminal index, or a negative number for a fixed output, and
                // isUscitaDimmerValida receives it as it is. When dimming is not allowed, both the
                // dimmer and the relay-use options are locked.
                if (!general.isUscitaDimmerValida(_Cliente.Firmware,_ram,Convert.ToInt32( dgUscite.Rows[i].Cells["_ID"].Value),_Cliente.Modello))
                {
                    // NoEdit keeps the cell visible with its current value but refuses edits. The
                    // LightSteelBlue tint matches the read-only _DESCFISICO column, so locked
                    // cells look alike.
                    dgUscite.Rows[i].Cells["_DIMMER"].Activation = Activation.NoEdit;
                    dgUscite.Rows[i].Cells["_DIMMER"].Appearance.BackColor = Color.LightSteelBlue;
                    dgUscite.Rows[i].Cells["_USO_RELE"].Activation = Activation.NoEdit;
                    dgUscite.Rows[i].Cells["_USO_RELE"].Appearance.BackColor = Color.LightSteelBlue;
                }

                // A timed (monostable) output cannot also have _NO_DISATT. That option is cleared
                // and locked here, which also changes the cell's value.
                if (Convert.ToBoolean(dgUscite.Rows[i].Cells["_MONOSTRABILE"].Value))
                {
                    // Worked case: opzioni with bit 1 (_MONOSTRABILE) and bit 4 (_NO_DISATT) both
                    // set shows _NO_DISATT unticked and locked. The check runs once per build, so
                    // ticking _MONOSTRABILE later does not pass through this code.
                    dgUscite.Rows[i].Cells["_NO_DISATT"].Value = false;
                    dgUscite.Rows[i].Cells["_NO_DISATT"].Activation = Activation.NoEdit;
                    dgUscite.Rows[i].Cells["_NO_DISATT"].Appearance.BackColor = Color.LightSteelBlue;
                }

                // scopro se è un nebbiogeno
                if (Convert.ToInt32(this.dgUscite.Rows[i].Cells["_ID"].Value) >= 0 &&  _ram.Terminali[Convert.ToInt32(dgUscite.Rows[i].Cells["_ID"].Value)].tipo_term == 2)
                {
                    // Outputs with tipo_term 2 have their buzzer and flashing options locked.
                    dgUscite.Rows[i].Cells["_BUZZER"].Activation = Activation.NoEdit;
                    // This block runs only for terminal rows. The _ID >= 0 test comes first in the
                    // &&, so a fixed output's negative _ID never indexes Terminali.
                    dgUscite.Rows[i].Cells["_BUZZER"].Appearance.BackColor = Color.LightSteelBlue;
                    dgUscite.Rows[i].Cells["_LAMPEGGIANTE"].Activation = Activation.NoEdit;
                    dgUscite.Rows[i].Cells["_LAMPEGGIANTE"].Appearance.BackColor = Color.LightSteelBlue;
                    
                }
            }


             // Columns are resized only after all captions, groups and styles are set, so the
             // final widths reflect them.
             RidimensionaColonneUscite();

             // The draw filter is replaced each time this method runs.
             dgUscite.DrawFilter = new HeaderDrawUscite(_datiglob, _ram);


        }

	
	/// <summary>
	/// This draws the text vertically at Rect with an 8-point font in opaque black. The ref
	/// stringhe argument and the point variable are not used.
	/// </summary>
	public static void DisegnaTestoOrizzontale(string _testo,Graphics graf,ref globaldef.globaldatatype.StringheGlobaliType stringhe,Rectangle Rect)
	{
		// The text is drawn exactly as passed in. An empty string, as the draw filter passes for
		// columns without a case, paints nothing.
		string invalidato = _testo;
		// The font is fixed at 8 point Microsoft Sans Serif, so the painted header text does not
		// follow the grid's own font settings.
		Font ocrFont = new Font(new FontFamily("Microsoft Sans Serif"), 8, FontStyle.Regular, GraphicsUnit.Point);
		PointF point = new PointF(Rect.Location.X, Rect.Location.Y);
		// The Font, brush and StringFormat are all created anew on each call, which runs once per
		// repainted header.
		StringFormat formato = new StringFormat();
		SolidBrush brush = new SolidBrush(Color.FromArgb(255, 0, 0, 0));
		
		// DirectionVertical runs the text top to bottom. The string then uses the header's height,
		// which ColHeaderLines = 10 makes tall, instead of the narrow width of a checkbox column.
		formato.FormatFlags = StringFormatFlags.DirectionVertical;
		// Drawing into the Rect layout rectangle makes GDI+ wrap the text to the header bounds, so
		// a string longer than the header's height continues in another vertical line or is cut at
		// the edge.
		graf.DrawString(invalidato,
						ocrFont,
						brush,
						Rect,
						formato);
	}
        /// <summary>
        /// Builds the same outputs grid as CreaRiepilogoUscite_40, with these differences: every
        /// fixed output gets a row, and time and unit are unpacked from tempo_mono. There are three
        /// ComboBoxList list columns and no _TIPOLOGIA, and no terminal is filtered by
        /// isTerminaleNebbiogeno. InizializzaTapparelle, InizializzaNebbiogeni and
        /// RidimensionaColonneUscite are not called.
        /// </summary>
        private void CreaRiepilogoUscite_10_20()
        {
            // Here portValue is set per row from bit 7 of tempo_mono instead of staying 0.
            byte portValue = 0;
            UInt16 indexTerm = 0;
            ultraDataSource1.Rows.Clear();

            // The band key is set without the KeyedSubObjectBase cast used in
            // CreaRiepilogoUscite_40. Both builders use the same key, "RIGHE".
            this.ultraDataSource1.Band.Key = "RIGHE";
            UltraDataColumn col1 = this.ultraDataSource1.Band.Columns.Add("_DETTAGLIO", typeof(System.Drawing.Image));
            col1.ReadOnly = Infragistics.Win.DefaultableBoolean.True;

            // col2 is not used after this line. The column exists so that row values line up by
            // position.
            UltraDataColumn col2 = this.ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
            UltraDataColumn col3 = this.ultraDataSource1.Band.Columns.Add("_DESCFISICO");
            col3.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            this.ultraDataSource1.Band.Columns.Add("_TEMPO_MONO");
            this.ultraDataSource1.Band.Columns.Add("_UDM_TEMPO_MONO");
            this.ultraDataSource1.Band.Columns.Add("_NORM_CHIUSA");
            this.ultraDataSource1.Band.Columns.Add("_MONOSTRABILE");
            this.ultraDataSource1.Band.Columns.Add("_BUZZER");
            this.ultraDataSource1.Band.Columns.Add("_LAMPEGGIANTE");
            this.ultraDataSource1.Band.Columns.Add("_NO_DISATT");
            this.ultraDataSource1.Band.Columns.Add("_USO_FUTURO");
            this.ultraDataSource1.Band.Columns.Add("_DIMMER");
            this.ultraDataSource1.Band.Columns.Add("_USO_RELE");
            this.ultraDataSource1.Band.Columns.Add("_DOMOTICA");
            this.ultraDataSource1.Band.Columns.Add("_ID");
            this.ultraDataSource1.Band.Columns.Add("_LISTA_EVENTI");
            // This band has 18 columns, indices 0 to 17, in the order added here. _LISTA_CODICI
            // takes the place of _LISTA_MACRO, and there is no _LISTA_SCENARI_USCITE or
            // _TIPOLOGIA.
            this.ultraDataSource1.Band.Columns.Add("_LISTA_CODICI");
            this.ultraDataSource1.Band.Columns.Add("_LISTA_SCENARI");
            // All MAX_NUM_USCITE_FISSE fixed outputs get a row here, including outputs 2 and 4.
            for (int riga = 0; riga < general.MAX_NUM_USCITE_FISSE; riga++)
            {
                // Bit 7 of tempo_mono selects the unit and the low seven bits hold the time. For
                // example, tempo_mono 0x85 (133) gives time 5 with portValue 1, and 0x05 gives
                // time 5 with portValue 0.
                portValue = 0; if (myLib.general.IsBitSet(_ram.Uscite[riga].tempo_mono, 7)) { portValue = 1; }
                // Each case equals MAX_NUM_TERMINALI_LOGICI + riga, as in CreaRiepilogoUscite_40.
                switch (riga)
                {
                    case 0:
                        indexTerm = System.Convert.ToUInt16(general.MAX_NUM_TERMINALI_LOGICI);
                        break;
                    case 1:
                        indexTerm = System.Convert.ToUInt16(general.MAX_NUM_TERMINALI_LOGICI + 1);
                        break;
                    case 2:
                        indexTerm = System.Convert.ToUInt16(general.MAX_NUM_TERMINALI_LOGICI + 2);
                        break;
                    case 3:
                        indexTerm = System.Convert.ToUInt16(general.MAX_NUM_TERMINALI_LOGICI + 3);
                        break;
                    case 4:
                        indexTerm = System.Convert.ToUInt16(general.MAX_NUM_TERMINALI_LOGICI + 4);
                        break;
                }
                // The physical description of a fixed output comes from table 9084 with sub-index
                // 103 + riga, so output 0 reads 103 and output 4 reads 107. The array holds 18
                // values, one per column above, in the same order.
                this.ultraDataSource1.Rows.Add(new object[]
                {
_myMainForm.imageListVarie.Images[0],_ram.Descrizioni.uscitefisse[riga].descrizione,
                            myLib.StringheFunct.CercaStringa(9084, _datiglob.StringheGlobali, 103 + riga, true),
                            _ram.Uscite[riga].tempo_mono & 127, portValue,
                            myLib.general.IsBitSet(_ram.Uscite[riga].opt_out.opzioni, 0),
                            myLib.general.IsBitSet(_ram.Uscite[riga].opt_out.opzioni, 1),
                            myLib.general.IsBitSet(_ram.Uscite[riga].opt_out.opzioni, 2),
                            myLib.general.IsBitSet(_ram.Uscite[riga].opt_out.opzioni, 3),
                            myLib.general.IsBitSet(_ram.Uscite[riga].opt_out.opzioni, 4),
                            myLib.general.IsBitSet(_ram.Uscite[riga].opt_out.opzioni, 5),
                            myLib.general.IsBitSet(_ram.Uscite[riga].opt_out.opzioni, 6),
                            myLib.general.IsBitSet(_ram.Uscite[riga].opt_out.opzioni, 7),
                            myLib.general.IsBitSet(_ram.VettoreAltreOpzioniUscite[indexTerm], 0),
                            (riga+1)*-1,
                            myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 100, true),
                            myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 101, true),
                            myLib.StringheFunct.CercaStringa(30071, _datiglob.StringheGlobali, 102, true)
                            });
            }
            // Every terminal with tipo_term 1 or 2 gets a row here. No isTerminaleNebbiogeno test
            // applies.
            for (int riga = 0; riga < general.MAX_NUM_TERMINALI_FISICI; riga++)
            {
                if (_ram.Terminali[riga].tipo_term == 1 || _ram.Terminali[riga].tipo_term == 2)
                {
                    // The same bit 7 unpacking as for fixed outputs is applied to the terminal's
                    // tempo_mono.
                    portValue = 0; if (myLib.general.IsBitSet(_ram.Terminali[riga].tempo_mono, 7)) { portValue = 1; }
                    // Terminal rows store riga as _ID, and fixed rows store -(riga + 1). The lock
                    // loop below uses that sign in the same way.
                    this.ultraDataSource1.Rows.Add(new object[]
                    {
_myMainForm.imageListVarie.Images[0],_ram.Descrizioni.logici[riga].descrizione,
                            _ram.Descrizioni.fisici[riga].descrizione,
                                _ram.Terminali[riga].tempo_mono & 127, portValue,
                                myLib.general.IsBitSet(_ram.Terminali[riga].opt_out.opzioni, 0),
                                myLib.general.IsBitSet(_ram.Terminali[riga].opt_out.opzioni, 1),
                                myLib.general.IsBitSet(_ram.Terminali[riga].opt_out.opzioni, 2),
                                myLib.general.IsBitSet(_ram.Terminali[riga].opt_out.opzioni, 3),
                                myLib.general.IsBitSet(_ram.Terminali[riga].opt_out.opzioni, 4),
                                myLib.general.IsBitSet(_ram.Terminali[riga].opt_out.opzioni, 5),
                                myLib.general.IsBitSet(_ram.Terminali[riga].opt_out.opzioni, 6),
                                myLib.general.IsBitSet(_ram.Terminali[riga].opt_out.opzioni, 7),
                                myLib.general.IsBitSet(_ram.VettoreAltreOpzioniUscite[riga], 0),
                                riga,
                            myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 100, true),
                            myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 101, true),
                            myLib.StringheFunct.CercaStringa(30071, _datiglob.StringheGlobali, 102, true)
                    });
                }
            }

            // Set before the groups are added, as in CreaRiepilogoUscite_40, so the long option
            // captions have room to wrap.
            this.dgUscite.DisplayLayout.Bands[0].ColHeaderLines = 10;

            UltraGridBand band = this.dgUscite.DisplayLayout.Bands[0];

            //gruppo  per identificazione
            UltraGridGroup ug1 = band.Groups.Add("ini", "");
            ug1.Columns.Add(this.dgUscite.DisplayLayout.Bands[0].Columns["_DETTAGLIO"]);
            ug1.Columns.Add(this.dgUscite.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
            ug1.Columns.Add(this.dgUscite.DisplayLayout.Bands[0].Columns["_DESCFISICO"]);
            ug1.Columns.Add(this.dgUscite.DisplayLayout.Bands[0].Columns["_TEMPO_MONO"]);
            ug1.Columns.Add(this.dgUscite.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_MONO"]);

            //gruppo  per opzioni
            UltraGridGroup ug2 = band.Groups.Add("opzioni", myLib.StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
            ug2.Columns.Add(this.dgUscite.DisplayLayout.Bands[0].Columns["_NORM_CHIUSA"]);
            ug2.Columns.Add(this.dgUscite.DisplayLayout.Bands[0].Columns["_MONOSTRABILE"]);
            ug2.Columns.Add(this.dgUscite.DisplayLayout.Bands[0].Columns["_BUZZER"]);
            ug2.Columns.Add(this.dgUscite.DisplayLayout.Bands[0].Columns["_LAMPEGGIANTE"]);
            ug2.Columns.Add(this.dgUscite.DisplayLayout.Bands[0].Columns["_NO_DISATT"]);
            ug2.Columns.Add(this.dgUscite.DisplayLayout.Bands[0].Columns["_USO_FUTURO"]);
            ug2.Columns.Add(this.dgUscite.DisplayLayout.Bands[0].Columns["_DIMMER"]);
            ug2.Columns.Add(this.dgUscite.DisplayLayout.Bands[0].Columns["_USO_RELE"]);
            ug2.Columns.Add(this.dgUscite.DisplayLayout.Bands[0].Columns["_DOMOTICA"]);

            // The three list columns follow the option checkboxes in the opzioni group. _ID again
            // belongs to no group.
            ug2.Columns.Add(this.dgUscite.DisplayLayout.Bands[0].Columns["_LISTA_EVENTI"]);
            ug2.Columns.Add(this.dgUscite.DisplayLayout.Bands[0].Columns["_LISTA_CODICI"]);
            ug2.Columns.Add(this.dgUscite.DisplayLayout.Bands[0].Columns["_LISTA_SCENARI"]);



            this.dgUscite.DisplayLayout.Bands[0].Columns["_DESCFISICO"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dgUscite.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_MONO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            
            this.dgUscite.DisplayLayout.Bands[0].Columns["_NORM_CHIUSA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            this.dgUscite.DisplayLayout.Bands[0].Columns["_MONOSTRABILE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            this.dgUscite.DisplayLayout.Bands[0].Columns["_BUZZER"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            this.dgUscite.DisplayLayout.Bands[0].Columns["_LAMPEGGIANTE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            this.dgUscite.DisplayLayout.Bands[0].Columns["_NO_DISATT"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            this.dgUscite.DisplayLayout.Bands[0].Columns["_USO_FUTURO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            this.dgUscite.DisplayLayout.Bands[0].Columns["_DIMMER"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            this.dgUscite.DisplayLayout.Bands[0].Columns["_USO_RELE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            this.dgUscite.DisplayLayout.Bands[0].Columns["_DOMOTICA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;

            // These list columns use ComboBoxList style, while CreaRiepilogoUscite_40 shows its
            // list columns as buttons.
            this.dgUscite.DisplayLayout.Bands[0].Columns["_LISTA_EVENTI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.ComboBoxList;
            this.dgUscite.DisplayLayout.Bands[0].Columns["_LISTA_CODICI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.ComboBoxList;
            this.dgUscite.DisplayLayout.Bands[0].Columns["_LISTA_SCENARI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.ComboBoxList;

            this.dgUscite.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9086, _datiglob.StringheGlobali, 0, true);
            this.dgUscite.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Header.Caption = myLib.StringheFunct.CercaStringa(9409, _datiglob.StringheGlobali, 0, true);

            this.dgUscite.DisplayLayout.Bands[0].Columns["_TEMPO_MONO"].Header.Caption = myLib.StringheFunct.CercaStringa(9313, _datiglob.StringheGlobali, 0, true);
            // The cap of 125 stays within the seven-bit time field unpacked above, whose largest
            // value is 127.
            this.dgUscite.DisplayLayout.Bands[0].Columns["_TEMPO_MONO"].MaxValue = 125;

            // The same GetUDMMISE list as the other builder, cast to IValueList here.
            this.dgUscite.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_MONO"].ValueList = (IValueList)GetUDMMISE();

            this.dgUscite.DisplayLayout.Bands[0].Columns["_NORM_CHIUSA"].Header.Caption = myLib.StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 100, true);
            this.dgUscite.DisplayLayout.Bands[0].Columns["_MONOSTRABILE"].Header.Caption = myLib.StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 101, true);
            this.dgUscite.DisplayLayout.Bands[0].Columns["_BUZZER"].Header.Caption = myLib.StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 102, true);
            this.dgUscite.DisplayLayout.Bands[0].Columns["_LAMPEGGIANTE"].Header.Caption = myLib.StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 103, true);
            // _NO_DISATT uses sub-index 106 and _USO_FUTURO uses 105, the same pairs as
            // CreaRiepilogoUscite_40.
            this.dgUscite.DisplayLayout.Bands[0].Columns["_NO_DISATT"].Header.Caption = myLib.StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 106, true);
            this.dgUscite.DisplayLayout.Bands[0].Columns["_USO_FUTURO"].Header.Caption = myLib.StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 105, true);
            this.dgUscite.DisplayLayout.Bands[0].Columns["_USO_FUTURO"].Hidden = false;
            this.dgUscite.DisplayLayout.Bands[0].Columns["_DIMMER"].Header.Caption = myLib.StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 108, true);
            this.dgUscite.DisplayLayout.Bands[0].Columns["_USO_RELE"].Header.Caption = myLib.StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 109, true);
            this.dgUscite.DisplayLayout.Bands[0].Columns["_DOMOTICA"].Header.Caption = myLib.StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 110, true);

            // Only _ID is hidden here, so _DOMOTICA stays visible in this layout, unlike in
            // CreaRiepilogoUscite_40.
            this.dgUscite.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;
            this.dgUscite.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;

            this.dgUscite.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Header.Caption = "";
            // Button style here, where CreaRiepilogoUscite_40 uses Image style for the same
            // column. The cell value is still imageListVarie image 0.
            this.dgUscite.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Style = ColumnStyle.Button;
            this.dgUscite.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.dgUscite.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].CellAppearance.Cursor = Cursors.Hand;




            //disabilito selezione della casella tipo usorele o dimmer
            for (int nriga = 0; nriga < this.dgUscite.Rows.Count; nriga++)
            {
                // The same validity test as CreaRiepilogoUscite_40. Locked cells here use
                // Activation.Disabled, which also keeps the cell from becoming active, where the
                // other builder uses NoEdit.
                if (!general.isUscitaDimmerValida(this._Cliente.Firmware, this._ram, Convert.ToInt32(dgUscite.Rows[nriga].Cells["_ID"].Value),this._Cliente.Modello))
                {
                    this.dgUscite.Rows[nriga].Cells["_DIMMER"].Activation = Activation.Disabled;
                    this.dgUscite.Rows[nriga].Cells["_DIMMER"].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                    this.dgUscite.Rows[nriga].Cells["_USO_RELE"].Activation = Activation.Disabled;
                    this.dgUscite.Rows[nriga].Cells["_USO_RELE"].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                }

                // The same rule as in the other builder: a monostable row has _NO_DISATT cleared
                // and locked.
                if (Convert.ToBoolean(dgUscite.Rows[nriga].Cells["_MONOSTRABILE"].Value))
                {
                    this.dgUscite.Rows[nriga].Cells["_NO_DISATT"].Value = false;
                    this.dgUscite.Rows[nriga].Cells["_NO_DISATT"].Activation = Activation.Disabled;
                    this.dgUscite.Rows[nriga].Cells["_NO_DISATT"].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                }


                // The _ID >= 0 test comes first, so fixed-output rows never index Terminali with a
                // negative number.
                if ((Convert.ToInt32(dgUscite.Rows[nriga].Cells["_ID"].Value) >= 0) &&
                    (_ram.Terminali[Convert.ToInt32(dgUscite.Rows[nriga].Cells["_ID"].Value)].tipo_term == 2))
                {
                    this.dgUscite.Rows[nriga].Cells["_BUZZER"].Activation = Activation.Disabled;
                    this.dgUscite.Rows[nriga].Cells["_BUZZER"].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                    this.dgUscite.Rows[nriga].Cells["_LAMPEGGIANTE"].Activation = Activation.Disabled;
                    this.dgUscite.Rows[nriga].Cells["_LAMPEGGIANTE"].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                }
            }

            // This builder installs the same header filter, but no column resizing is done here.
            dgUscite.DrawFilter = new HeaderDrawUscite(_datiglob, _ram);
        }


        /// <summary>
        /// RAM image read by both builders for descriptions, times, option bits and terminal types.
        /// It is assigned from the constructor's ram argument.
        /// </summary>
        general.Tag_RAM_Globale _ram;
        byte _pagina;
        int _dettaglio;
        /// <summary>
        /// Main form whose imageListVarie supplies image 0 for the _DETTAGLIO cell of every row.
        /// </summary>
        frmMain _myMainForm;

        private string[] _chiavi;



        Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb;



        /// <summary>
        /// Builds the toolbar colour from the three Skin_Gen components of myLib.general.
        /// </summary>
        private void ApplicaSkin()
        {
            System.Drawing.Color myColor = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
            toolStrip1.BackColor = myColor;
        }

        /// <summary>
        /// The order of steps matters. Controls are created, the skin is applied, fields are set,
        /// then CaricaLingua and the tab text read _datiglob, and the grid is filled before
        /// sActiveRow picks a row. The ref arguments ram, pb and chiavi are assigned to fields only
        /// here.
        /// </summary>
        public Living_Uscite(ref general.Tag_RAM_Globale ram, globaldef.globaldatatype datiglob, byte pagina, ref Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb, int dettaglio,
            globaldef.globaldatatype.DatiAnagrafici Cliente, frmMain myMainForm, ref string[] chiavi, string sActiveRow)
        {
            Personal.personalSettings Param = new Personal.personalSettings();

            InitializeComponent();
            // toolStrip1 exists only after InitializeComponent, so the skin can't be applied
            // earlier.
            ApplicaSkin();

            // Add any initialization after the InitializeComponent() call
            _ram = ram;
            // Every later step in the constructor reads at least one of these fields.
            _datiglob = datiglob;
            _pagina = pagina;
            _pb = pb;
            _dettaglio = dettaglio;
            _Cliente = Cliente;
            _myMainForm = myMainForm;
            _chiavi = chiavi;

            (dgUscite).FlatMode = true;
            // This reads _datiglob, so it must run after the fields are assigned.
            CaricaLingua();

            // The tab text uses the three-argument CercaStringa overload, while the grid captions
            // pass true as a fourth argument.
            tpRiepilogo.Text = StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 113);

            // The rows must exist before an active row can be picked.
            CreaRiepilogoUscite();

            // An empty sActiveRow leaves the grid's default active row. The number counts grid
            // rows, fixed outputs first. For example, in the CreaRiepilogoUscite_40 layout rows 0
            // to 2 are fixed outputs 0, 1 and 3, so "3" selects the first listed terminal.
            if (sActiveRow != "")
            {
                // sActiveRow must be a number within the grid's row count, or the exception
                // escapes the constructor. This works only because the grid was filled just above.
                this.dgUscite.ActiveRow = this.dgUscite.Rows[Convert.ToInt32(sActiveRow)];
            }
        }

        /// <summary>
        /// Fills the toolbar tooltips and the delete-all link text from the string table, then
        /// enables buttons from the group's permissions. It must run after _datiglob is set.
        /// </summary>
        private void CaricaLingua()
        {
            // The first three tooltips come from tables 9092, 9093 and 9100, all with sub-index 0.
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(9092, _datiglob.StringheGlobali, 0);
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(9093, _datiglob.StringheGlobali, 0);
            toolStripButton3.ToolTipText = StringheFunct.CercaStringa(9100, _datiglob.StringheGlobali, 0);
            // Unlike the three buttons above, this label is looked up with sub-index 100.
            toolStripButton4.ToolTipText = StringheFunct.CercaStringa(30039, _datiglob.StringheGlobali, (100 + 0));

            lntEliminaTutti.Text = StringheFunct.CercaStringa(9905, _datiglob.StringheGlobali, (100 + 0));

            // The first two buttons share permission 24, and the third uses 25. toolStripButton4
            // is never gated here.
            toolStripButton1.Enabled = myLib.general.IsAuth(_datiglob.Gruppo.Autorizzazioni, 24);
            // IsAuth tests a permission number against Gruppo.Autorizzazioni. A button whose
            // permission is not held stays visible but disabled.
            toolStripButton2.Enabled = myLib.general.IsAuth(_datiglob.Gruppo.Autorizzazioni, 24);
            toolStripButton3.Enabled = myLib.general.IsAuth(_datiglob.Gruppo.Autorizzazioni, 25);
        }
        /// <summary>
        /// Both builders clear this source's rows, add columns to its band and then read the
        /// results back through dgUscite.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        /// <summary>
        /// Its BackColor is set by ApplicaSkin from the constructor, right after
        /// InitializeComponent.
        /// </summary>
        protected System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.TabPage tpRiepilogo;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
    }
}
