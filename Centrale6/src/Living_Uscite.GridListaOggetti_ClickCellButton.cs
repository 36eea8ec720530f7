/*
 * Handlers for the output-configuration form's two grids. A button click in the object list clears
 * one assignment held in the `_ram` tables, then rebuilds the list and reselects a row. Which
 * table is cleared depends on the `ListaScelta` mode: "E" for events, "U" for dimmer scenarios,
 * "M" for macros. On the outputs grid `dgUscite`, mouse clicks pick a context menu based on
 * whether a column header was hit. Other handlers open the detail view for one output, or for
 * several selected outputs at once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using myLib;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinEditors;
using global = Centrale6.general;
using gtype = globaldef.globaldatatype;

namespace Centrale6
{
    public partial class Living_Uscite : Form
    {
        /// <summary>
        /// Removes the assignment named by the clicked row from `_ram`, calls the matching
        /// `ImpostaPannello*` method for the current mode, then moves the active row. Every lookup
        /// reads the cells of the clicked row by key.
        /// </summary>
        private void GridListaOggetti_ClickCellButton(object sender, CellEventArgs e)
        {
            // Row to reselect after the list is rebuilt: the row above the clicked one, or row 0
            // when the first row was clicked. For example, clicking row 4 reselects row 3.
            int iCloneSel;
            iCloneSel = 0;
            if (e.Cell.Row.Index > 0)
                iCloneSel = e.Cell.Row.Index - 1;
            // Event mode. The `_ONOFF` text picks which field of `_ram.evento4[_CONTA]` is
            // cleared. Rows without an `_IDTEL` value are ignored.
            if (ListaScelta == "E")
            {
                if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_IDTEL"].Value != null && GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_IDTEL"].Value.ToString() != "")
                {
                    int idtel = Convert.ToInt32(GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_IDTEL"].Value);

                    byte i;
                    byte j;
                    i = 0;
                    j = 0;

                    // Direct on/off and dimmer links are cleared by writing 0 into their single
                    // field.
                    if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_ONOFF"].Value.ToString() == "on")
                    {
                        _ram.evento4[(short)Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_CONTA"].Value)].uscita_on = 0;
                    }

                    // The additional-output flags are a bit mask whose bit number is the position
                    // of `idtel` in `_ram.OutAddrOn`. The loop finds that position and `SetBit16`
                    // clears that bit.
                    if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_ONOFF"].Value.ToString() == "on_altra")
                    {
                        for (byte k = 0; k < _ram.OutAddrOn.Length; k++)
                        {
                            if (_ram.OutAddrOn[k] == Convert.ToUInt16(idtel))
                            {
                                i = k;
                                break;
                            }
                        }
                        _ram.evento4[(short)Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_CONTA"].Value)].output_added_on = myLib.general.SetBit16(_ram.evento4[(short)Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_CONTA"].Value)].output_added_on, i, false);
                    }

                    if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_ONOFF"].Value.ToString() == "on_dimmer")
                    {
                        _ram.evento4[(short)Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_CONTA"].Value)].uscita_on_dimmer = 0;
                    }

                    // A macro link is cleared by zeroing both its type and its parameter.
                    if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_ONOFF"].Value.ToString() == "on_macro")
                    {
                        _ram.evento4[(short)Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_CONTA"].Value)].macro_type = 0;
                        _ram.evento4[(short)Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_CONTA"].Value)].macro_param = 0;
                    }

                    if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_ONOFF"].Value.ToString() == "off")
                    {
                        _ram.evento4[(short)Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_CONTA"].Value)].uscita_off = 0;
                    }

                    // Same as the "on_altra" case, using the `OutAddrOff` table and the `SetBit`
                    // helper on `output_added_off`.
                    if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_ONOFF"].Value.ToString() == "off_altra")
                    {
                        for (byte m = 0; m < _ram.OutAddrOff.Length; m++)
                        {
                            if (_ram.OutAddrOff[m] == Convert.ToUInt16(idtel))
                            {
                                j = m;
                                break;
                            }
                        }

                        _ram.evento4[(short)Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_CONTA"].Value)].output_added_off = myLib.general.SetBit(_ram.evento4[(short)Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_CONTA"].Value)].output_added_off, j, false);

                    }
                    if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_ONOFF"].Value.ToString() == "off_dimmer")
                    {
                        _ram.evento4[(short)Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_CONTA"].Value)].uscita_off_dimmer = 0;
                    }
                    // Rebuilds the event list from the row's original index and output id. The
                    // grid may then hold a different number of rows, so the reselect first checks
                    // the row count.
                    ImpostaPannelloListaEventi(Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_or_index"].Value), Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_or_iduscita"].Value));
                    if (GridListaOggetti.Rows.Count > iCloneSel)
                        GridListaOggetti.ActiveRow = GridListaOggetti.Rows[iCloneSel];
                }
            }
            else if (ListaScelta == "U")
            {
                // Scenario mode. Rows without an `_or_iduscita` value are ignored.
                if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_or_iduscita"].Value != null && GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_or_iduscita"].Value.ToString() != "")
                {
                    string sTipoApparec;
                    // The first three characters of the firmware string, such as "5.0", pick the
                    // branch below.
                    sTipoApparec = _Cliente.Firmware.Substring(0, 3);
                    // On either branch, the dimmer slot `_uscita_dimming` of scenario `_SCENARIO`
                    // gets 65535 written to its output field.
                    if (sTipoApparec == "4.0" || sTipoApparec == "5.0")
                    {
                        _ram.uscite_dimmer_eventi[Convert.ToInt32(GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_SCENARIO"].Value)].out_dimm_evt[Convert.ToInt32(GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_uscita_dimming"].Value)].uscita = 65535;
                    }
                    else
                    {
                        _ram.uscite_dimmer_eventi[Convert.ToInt32(GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_SCENARIO"].Value)].out_dimm_evt[Convert.ToInt32(GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_uscita_dimming"].Value)].uscita = 65535;
                    }
                    // This panel takes the output id minus one, unlike the event and macro panels,
                    // which get the raw `_or_iduscita`.
                    ImpostaPannelloListaScenariUscite(Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_or_index"].Value), Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_or_iduscita"].Value) - 1);
                    GridListaOggetti.ActiveRow = GridListaOggetti.Rows[iCloneSel];
                }
            }
            else if (ListaScelta == "M")
            {
                // Macro mode. First the macro slot named by `_TIPO` is cleared. Then, for code
                // rows only, the output's enable bit in that code is cleared.
                int uscita;
                int Codice;

                byte indexByte = 0;
                byte offsetBit = 0;

                // For code rows, _ID names the code whose out_enable mask is updated below.
                uscita = Convert.ToInt32(GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_or_iduscita"].Value);
                Codice = Convert.ToInt32(GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_ID"].Value);
                // Each `_TIPO` label maps to one slot. Codes and keypads are indexed by `_ID` and
                // `_POSIZIONE`, key and reader macros by `_ID` alone. Setting `tipo` to 0 clears
                // the slot. A label that matches none of these clears nothing.
                if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_TIPO"].Value.ToString() == "Codici funzione")
                {
                    _ram.Codici[Convert.ToInt32(e.Cell.Row.Cells["_ID"].Value)].tasti_funzione[Convert.ToInt32(e.Cell.Row.Cells["_POSIZIONE"].Value)].tipo = 0;
                }
                if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_TIPO"].Value.ToString() == "Codici generici")
                {
                    _ram.Codici[Convert.ToInt32(e.Cell.Row.Cells["_ID"].Value)].tasti_generici[Convert.ToInt32(e.Cell.Row.Cells["_POSIZIONE"].Value)].tipo = 0;
                }
                if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_TIPO"].Value.ToString() == "Chiavi macro 0")
                {
                    _ram.Chiavi[Convert.ToInt32(e.Cell.Row.Cells["_ID"].Value)].macro_chiave.tipo = 0;
                }
                if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_TIPO"].Value.ToString() == "Chiavi macro 1")
                {
                    _ram.Chiavi[Convert.ToInt32(e.Cell.Row.Cells["_ID"].Value)].macro_chiave1.tipo = 0;
                }
                if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_TIPO"].Value.ToString() == "Chiavi macro 2")
                {
                    _ram.Chiavi[Convert.ToInt32(e.Cell.Row.Cells["_ID"].Value)].macro_chiave2.tipo = 0;
                }
                if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_TIPO"].Value.ToString() == "Chiavi macro 3")
                {
                    _ram.Chiavi[Convert.ToInt32(e.Cell.Row.Cells["_ID"].Value)].macro_chiave3.tipo = 0;
                }
                if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_TIPO"].Value.ToString() == "Chiavi macro 4")
                {
                    _ram.Chiavi[Convert.ToInt32(e.Cell.Row.Cells["_ID"].Value)].macro_chiave4.tipo = 0;
                }
                if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_TIPO"].Value.ToString() == "Chiavi macro 5")
                {
                    _ram.Chiavi[Convert.ToInt32(e.Cell.Row.Cells["_ID"].Value)].macro_chiave5.tipo = 0;
                }
                if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_TIPO"].Value.ToString() == "Chiavi macro 6")
                {
                    _ram.Chiavi[Convert.ToInt32(e.Cell.Row.Cells["_ID"].Value)].macro_chiave6.tipo = 0;
                }
                if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_TIPO"].Value.ToString() == "Chiavi macro 7")
                {
                    _ram.Chiavi[Convert.ToInt32(e.Cell.Row.Cells["_ID"].Value)].macro_chiave7.tipo = 0;
                }
                // The four reader macro slots map, in order, to `mod_ins_rosso`, `giallo`, `verde`
                // and `blu`.
                if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_TIPO"].Value.ToString() == "Lettori macro 1")
                {
                    _ram.proxi[Convert.ToInt32(e.Cell.Row.Cells["_ID"].Value)].mod_ins_rosso.tipo = 0;
                }
                if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_TIPO"].Value.ToString() == "Lettori macro 2")
                {
                    _ram.proxi[Convert.ToInt32(e.Cell.Row.Cells["_ID"].Value)].mod_ins_giallo.tipo = 0;
                }
                if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_TIPO"].Value.ToString() == "Lettori macro 3")
                {
                    _ram.proxi[Convert.ToInt32(e.Cell.Row.Cells["_ID"].Value)].mod_ins_verde.tipo = 0;
                }
                if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_TIPO"].Value.ToString() == "Lettori macro 4")
                {
                    _ram.proxi[Convert.ToInt32(e.Cell.Row.Cells["_ID"].Value)].mod_ins_blu.tipo = 0;
                }
                if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_TIPO"].Value.ToString() == "Tastiere")
                {
                    _ram.tastiere[Convert.ToInt32(e.Cell.Row.Cells["_ID"].Value)].tasti_funzione[Convert.ToInt32(e.Cell.Row.Cells["_POSIZIONE"].Value)].tipo = 0;
                }

                // A negative output id is turned into a 0-based index (for example -1 becomes 0
                // and -3 becomes 2) and mapped to a bit of the `out_enable` mask.
                if (uscita < 0)
                {
                    uscita = uscita * -1 - 1;
                    // When `FirmwareMaggioreDi(_Cliente, "5.0")` returns true, these outputs
                    // follow the first `MAX_NUM_ZONE` bits. Index 2 maps to byte `(MAX_NUM_ZONE +
                    // 2) / 8`, bit `(MAX_NUM_ZONE + 2) % 8`.
                    if (myLib.general.FirmwareMaggioreDi(_Cliente, "5.0"))
                    {
                        indexByte = Convert.ToByte((global.MAX_NUM_ZONE + uscita) / 8);
                        offsetBit = Convert.ToByte((global.MAX_NUM_ZONE + uscita) % 8);
                    }
                    else if (uscita == 0 || uscita == 1 || uscita == 2)
                    {
                        // Otherwise indexes 0–2 take bits 5–7 of the second-to-last mask byte. Any
                        // index above 4 leaves byte 0, bit 0.
                        indexByte = Convert.ToByte(global.MAX_NUM_MASK_USCITE - 2);
                        offsetBit = Convert.ToByte(uscita + 5);
                    }
                    else if (uscita == 3 || uscita == 4)
                    {
                        // Indexes 3 and 4 take bits 0 and 1 of the last mask byte.
                        indexByte = Convert.ToByte(global.MAX_NUM_MASK_USCITE - 1);
                        offsetBit = Convert.ToByte(uscita - 3);
                    }
                }
                else
                {
                    // A non-negative id is made 1-based. The two branches then give byte `id / 8`,
                    // bit `id % 8` of the original id.
                    uscita = uscita + 1;
                    // For example, id 7 becomes 8 and lands in byte 0, bit 7. Id 8 becomes 9 and
                    // lands in byte 1, bit 0.
                    if (uscita % 8 == 0)
                    {
                        indexByte = Convert.ToByte(uscita / 8 - 1);
                        offsetBit = 7;
                    }
                    else
                    {
                        indexByte = Convert.ToByte(uscita / 8);
                        offsetBit = Convert.ToByte(uscita % 8 - 1);
                    }
                }

                // Only rows that `IsRigaCodice` accepts touch `out_enable`. `Codice` comes from
                // the row's `_ID`.
                if (IsRigaCodice(GridListaOggetti.Rows[e.Cell.Row.Index]))
                    _ram.Codici[Codice].out_enable[(short)indexByte] = myLib.general.SetBit(_ram.Codici[Codice].out_enable[(short)indexByte], offsetBit, false);
                //Applica pannello
                ImpostaPannelloListaMacro(Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_or_index"].Value), Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_or_iduscita"].Value));
                // Unlike the event branch, this reselect does not compare `iCloneSel` with the row
                // count after the rebuild.
                GridListaOggetti.ActiveRow = GridListaOggetti.Rows[iCloneSel];
            }
        }

        /// <summary>
        /// Returns true when the mouse was last over a header of an editable checkbox column, and
        /// records that column's index in `indicecolonna`. Every false result sets `indicecolonna`
        /// to -1.
        /// </summary>
        private bool isColumnCheckHeaderClick(object sender)
        {
            try
            {
                Infragistics.Win.UltraWinGrid.ColumnHeader header = ((UltraGrid)sender).DisplayLayout.UIElement.LastElementEntered.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;
                // The checkbox test reads the editor of that column in `dgUscite`'s first row.
                // When `dgUscite` has no rows, this throws and the catch returns false.
                if (header != null && dgUscite.Rows[0].Cells[header.Column.Index].EditorResolved is Infragistics.Win.CheckEditor)
                {
                    // Read-only columns in `ultraDataSource1`'s band are excluded, so the
                    // selection menu is offered only where values can change.
                    if (ultraDataSource1.Band.Columns[header.Column.Index].ReadOnly == DefaultableBoolean.True)
                    {
                        indicecolonna = -1;
                        return false;
                    }
                    else
                    {
                        indicecolonna = header.Column.Index;
                        return true;
                    }
                }
                else
                {
                    indicecolonna = -1;
                    return false;
                }
            }
            catch
            {
                // Any failure during hit-testing, such as a missing element, counts as "not a
                // checkbox header".
                indicecolonna = -1;
                return false;
            }
        }

        /// <summary>
        /// Reports whether the grid element last entered by the mouse lies inside a column header.
        /// Any exception counts as "not a header".
        /// </summary>
        private bool isColumnHeaderClick(object sender)
        {
            try
            {
                if (((UltraGrid)sender).DisplayLayout.UIElement.LastElementEntered.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) is Infragistics.Win.UltraWinGrid.ColumnHeader)
                {
                    return true;
                }
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Outside headers, a right click shows the outputs context menu at the click point. On a
        /// header, the selection menu appears only for editable checkbox columns.
        /// </summary>
        private void ultraGrid1_MouseClick(object sender, MouseEventArgs e)
        {
            if (!isColumnHeaderClick(sender))
            {
                // The menu needs an active row, because its `_ID` is read next.
                if (e.Button == MouseButtons.Right)
                {
                    if (dgUscite.ActiveRow != null)
                    {
                        Point p;
                        p = new Point();
                        p.X = e.X;
                        p.Y = e.Y;
                        // Keeps the active output's id in `sKeyPaste` before the menu is
                        // configured and shown.
                        sKeyPaste = System.Convert.ToString(dgUscite.ActiveRow.Cells["_ID"].Value);
                        ConfiguraContextMenuUscite(ref contextMenuStrip2);
                        contextMenuStrip2.Show(dgUscite, p);
                    }
                }
            }
            else
            {
                if (isColumnCheckHeaderClick(sender))
                {
                    Point pp;
                    pp = new Point();
                    pp.X = e.X;
                    pp.Y = e.Y;
                    ConfiguraContextMenuChk(ref menuselezione);
                    menuselezione.Show(dgUscite, pp);
                }
            }
        }
        /// <summary>
        /// A click in the `_DETTAGLIO` column opens the detail view for the row's output. It passes
        /// the output id and the active row's index.
        /// </summary>
        private void ultraGrid1_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "_DETTAGLIO")
            {
                try
                {
                    short iUscita;
                    iUscita = (short)System.Convert.ToInt16(e.Cell.Row.Cells["_ID"].Value);
                    // Conversion or navigation errors are swallowed, so a bad `_ID` leaves the
                    // view unchanged.
                    _myMainForm.VaiAScheda("USCITA", iUscita.ToString(), "", "O", "", dgUscite.ActiveRow.Index.ToString());
                }
                catch
                { }
            }
        }
        /// <summary>
        /// Opens the multi-output view for the rows selected in `dgUscite`.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            string mios;
            short sIndice;

            mios = "";
            sIndice = 0;
            // At least two rows must be selected. With fewer, the button does nothing.
            if (dgUscite.Selected.Rows.Count >= 2)
            {
                for (int cSel = 0; cSel < dgUscite.Selected.Rows.Count; cSel++)
                {
                    sIndice = System.Convert.ToInt16(dgUscite.Selected.Rows[cSel].Cells["_ID"].Value);
                    // Ids are joined with a trailing '#' each. For example, rows with ids 3 and 5
                    // give "3#5#", which is passed as the fourth argument.
                    mios = mios + sIndice.ToString() + "#";
                }
                _myMainForm.VaiAScheda("USCITA_M", "", "", mios, "", "");
            }
        }
    }
}
