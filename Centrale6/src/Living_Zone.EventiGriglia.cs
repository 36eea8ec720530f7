/*
 * Handles the zone grid's mouse and cell events on the Living_Zone form. Clicks on a checkbox
 * column header open a select/deselect/invert menu. Right-clicks elsewhere open a zone menu for
 * the active row, and the detail cell or a toolbar button opens zone cards through the main form.
 * The header check saves the clicked column in the shared field indicecolonna, which the three
 * bulk handlers later read, so the check must run before that menu is shown. On page 12, changes
 * to the "_RAPINA" column are copied into _ram.evento4 entries keyed by each row's "_ID", and
 * description edits are written back to _ram.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ColumnHeader = Infragistics.Win.UltraWinGrid.ColumnHeader;
using Infragistics.Win;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinDataSource;
using myLib;
using System.Collections;


namespace Centrale6
{
    public partial class Living_Zone : Form
    {
        /// <summary>
        /// Sets each editable cell in the column picked by the last header click to true. Rows
        /// whose cell is NoEdit are skipped and keep their value.
        /// </summary>
        private void SelectAll(object sender, System.EventArgs e)
        {
            int indice_Eventi4_rapina = 0;
            for (int i = 0; i < dgZone.Rows.Count; i++)
            {
                if (dgZone.Rows[i].Cells[indicecolonna].Activation != Activation.NoEdit)
                {
                    dgZone.Rows[i].Cells[indicecolonna].Value = true;
                    #region
                    // On page 12 the "_RAPINA" column also drives event settings: the evento4
                    // entry whose index is the row's "_ID" value gets scelta_sia 27 and both event
                    // codes set from the hex string "2A" converted to base 10.
                    if (_pagina == 12)
                    {
                        if (dgZone.Rows[i].Cells[indicecolonna].Column.Key == "_RAPINA")
                        {
                            indice_Eventi4_rapina = Convert.ToInt32(dgZone.Rows[i].Cells["_ID"].Value);
                            _ram.evento4[indice_Eventi4_rapina].scelta_sia = 27;
                            _ram.evento4[indice_Eventi4_rapina].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));
                            _ram.evento4[indice_Eventi4_rapina].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));
                        }
                    }
                    #endregion
                }
            }
        }

        /// <summary>
        /// Mirror of SelectAll: it clears each editable cell in the chosen column, and on page 12
        /// it resets the matching evento4 entry to scelta_sia 0 with both codes taken from hex
        /// "30".
        /// </summary>
        private void DeSelectAll(object sender, System.EventArgs e)
        {
            int indice_Eventi4_rapina = 0;
            for (int i = 0; i < dgZone.Rows.Count; i++)
            {
                if (dgZone.Rows[i].Cells[indicecolonna].Activation != Activation.NoEdit)
                {
                    dgZone.Rows[i].Cells[indicecolonna].Value = false;
                    #region
                    if (_pagina == 12)
                    {
                        if (dgZone.Rows[i].Cells[indicecolonna].Column.Key == "_RAPINA")
                        {
                            indice_Eventi4_rapina = Convert.ToInt32(dgZone.Rows[i].Cells["_ID"].Value);
                            _ram.evento4[indice_Eventi4_rapina].scelta_sia = 0;
                            _ram.evento4[indice_Eventi4_rapina].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));
                            _ram.evento4[indice_Eventi4_rapina].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));
                        }
                    }
                    #endregion
                }
            }
        }

        /// <summary>
        /// Flips each editable cell. The new value, read back after the write, decides which of the
        /// two evento4 settings is applied, so the entry stays in step with the cell.
        /// </summary>
        private void InvertiAll(object sender, System.EventArgs e)
        {
            int indice_Eventi4_rapina = 0;
            for (int i = 0; i < dgZone.Rows.Count; i++)
            {
                if (dgZone.Rows[i].Cells[indicecolonna].Activation != Activation.NoEdit)
                {
                    // Convert.ToBoolean reads a null cell value as false, so an empty cell becomes
                    // true.
                    dgZone.Rows[i].Cells[indicecolonna].Value = !(Convert.ToBoolean(dgZone.Rows[i].Cells[indicecolonna].Value));
                    #region
                    if (_pagina == 12)
                    {
                        if (dgZone.Rows[i].Cells[indicecolonna].Column.Key == "_RAPINA")
                        {
                            indice_Eventi4_rapina = Convert.ToInt32(dgZone.Rows[i].Cells["_ID"].Value);
                            if (Convert.ToBoolean(dgZone.Rows[i].Cells[indicecolonna].Value))
                            {
                                _ram.evento4[indice_Eventi4_rapina].scelta_sia = 27;
                                _ram.evento4[indice_Eventi4_rapina].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));
                                _ram.evento4[indice_Eventi4_rapina].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));
                            }
                            else
                            {
                                _ram.evento4[indice_Eventi4_rapina].scelta_sia = 0;
                                _ram.evento4[indice_Eventi4_rapina].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));
                                _ram.evento4[indice_Eventi4_rapina].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));
                            }
                        }
                    }
                    #endregion
                }
            }
        }

        /// <summary>
        /// Clears the menu before adding items, so repeated header clicks do not stack duplicate
        /// entries. Each caption comes from the global string table by numeric ID, and each icon
        /// comes from imageList2.
        /// </summary>
        private void ConfiguraContextMenuChk(ref ContextMenuStrip contextMenu)
        {
            contextMenu.Items.Clear();
            // SELEZIONA TUTTI
            contextMenu.Items.Add(StringheFunct.CercaStringa(71, _datiglob.StringheGlobali, 0, true), imageList2.Images[1], new System.EventHandler(this.SelectAll));
            // DESELEZIONA TUTTI
            contextMenu.Items.Add(StringheFunct.CercaStringa(9351, _datiglob.StringheGlobali, 0, true), imageList2.Images[3], new System.EventHandler(this.DeSelectAll));
            // INVERTI TUTTI
            contextMenu.Items.Add(StringheFunct.CercaStringa(9096, _datiglob.StringheGlobali, 0, true), imageList2.Images[5], new System.EventHandler(this.InvertiAll));
        }


        /// <summary>
        /// Handles only edits to "_DESCRIZIONE", and only while the grid has an active cell.
        /// </summary>
        void ultraGrid1_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Aggiorna la descrizione
            if (dgZone.ActiveCell != null)
            {
                if (e.Cell.Column.Key == "_DESCRIZIONE")
                {
                    // The row is found through the edited cell.
                    int aggiorna = Convert.ToInt32(dgZone.Rows[e.Cell.Row.Index].Cells["_ID"].Value);
                    // The row's "_ID" value, not its position in the grid, indexes
                    // _ram.Descrizioni.logici, so sorting the grid does not change which entry is
                    // written.
                    _ram.Descrizioni.logici[aggiorna].descrizione = Convert.ToString(e.Cell.Value);
                    // IDs below 100 also have a voice message. Its slot is the ordinal returned
                    // for 35 plus the ID, so ID 4 goes to that ordinal plus 4, and its TTS text
                    // becomes the new description.
                    if (aggiorna < 100)
                    {
                        _ram.MessaggiVocali.messaggi[general.DeterminaOrdinaleMsg(35) + aggiorna].TTS = _ram.Descrizioni.logici[aggiorna].descrizione;
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only when the pointer last entered a header whose column uses a check
        /// editor and is not read-only. As a side effect it sets indicecolonna to that column
        /// index, or to -1 in every other case, including when an exception is caught.
        /// </summary>
        private bool isColumnCheckHeaderClick(object sender)
        {
            // Determines if the column header has been clicked.
            try
            {
                // The header is found from the element the mouse last entered, not from the click
                // coordinates. The editor type is then checked on the first row's cell of that
                // column.
                ColumnHeader ch = ((UltraGrid)sender).DisplayLayout.UIElement.LastElementEntered.GetContext(typeof(ColumnHeader)) as ColumnHeader;
                // ch is null if the mouse is clicked 
                // outside of a header
                if ((ch != null) && (dgZone.Rows[0].Cells[ch.Column.Index].EditorResolved is CheckEditor))
                {
                    // Ignora le colonne READ ONLY
                    if (ultraDataSource1.Band.Columns[ch.Column.Index].ReadOnly == Infragistics.Win.DefaultableBoolean.True)
                    {
                        indicecolonna = -1;
                        return false;
                    }
                    indicecolonna = ch.Column.Index;
                    return true;
                }
                else
                {
                    indicecolonna = -1;
                    return false;
                }
            }
            catch (Exception)
            {
                // ignore all exceptions 
                indicecolonna = -1;
                return false;
            }

        }



        /// <summary>
        /// Uses the same header lookup but without the editor or read-only checks, and leaves
        /// indicecolonna alone. Any exception is treated as "not a header".
        /// </summary>
        private bool isColumnHeaderClick(object sender)
        {
            bool risultato = false;
            // Determines if the column header has been clicked.
            try
            {
                ColumnHeader ch = ((UltraGrid)sender).DisplayLayout.UIElement.LastElementEntered.GetContext(typeof(ColumnHeader)) as ColumnHeader;
                // ch is null if the mouse is clicked 
                // outside of a header
                if (!(ch == null))
                {
                    risultato = true;
                }
            }
            catch (Exception)
            {
                // ignore all exceptions 

            }
            return risultato;
        }


        /// <summary>
        /// A header click with any button opens the bulk-check menu when the column qualifies. A
        /// click outside the headers opens the zone menu only for the right button and only when a
        /// row is active.
        /// </summary>
        void ultraGrid1_MouseClick(object sender, MouseEventArgs e)
        {
            // Determines if the column header has been clicked 
            if (isColumnHeaderClick(sender) == false)
            {
                // gestione del campo descrizione
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    Point PuntoForm;
                    PuntoForm = new Point();
                    PuntoForm.X = e.X;
                    PuntoForm.Y = e.Y;
                    if (dgZone.ActiveRow != null)
                    {
                        // The active row's "_ID" is stored in sKeyPaste before the zone menu is
                        // built and shown.
                        this.sKeyPaste = Convert.ToString(dgZone.ActiveRow.Cells["_ID"].Value);
                        ConfiguraContextMenuZone(ref contextMenuStrip2);
                        contextMenuStrip2.Show(dgZone, PuntoForm);
                    }
                }
            }
            else
            {
                // Besides testing the header, this call sets indicecolonna, which the menu's
                // handlers use when an item is chosen.
                if (isColumnCheckHeaderClick(sender) == true)
                {
                    Point PuntoForm;
                    PuntoForm = new Point();
                    PuntoForm.X = e.X;
                    PuntoForm.Y = e.Y;
                    ConfiguraContextMenuChk(ref menuselezione);
                    menuselezione.Show(dgZone, PuntoForm);
                }
            }
        }

        /// <summary>
        /// Clicking the "_DETTAGLIO" cell opens the card for that row's zone. Any exception from
        /// the lookup or the navigation is swallowed.
        /// </summary>
        private void ultraGrid1_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "_DETTAGLIO")
            {
             #region SCHEDA ZONE
                try
                {
            
                    int indice;

                    indice = Convert.ToInt32(e.Cell.Row.Cells["_ID"].Value);
                    // IDs at or above MAX_NUM_TERMINALI_LOGICI are shifted down by that amount.
                    // For example, with a maximum of M, ID M+3 is passed as 3.
                    if (indice >= general.MAX_NUM_TERMINALI_LOGICI)
                    {
                        indice = indice - general.MAX_NUM_TERMINALI_LOGICI;
                    }
                    // Passes the zone number as text, and the active row's index as the last
                    // argument.
                    _myMainForm.VaiAScheda("ZONA", indice.ToString(), "", "Z", "", dgZone.ActiveRow.Index.ToString());


                }
                catch
                {
                }
            #endregion
            }

        }

        /// <summary>
        /// Opens a multi-zone card only when at least two rows are selected. The selected IDs are
        /// joined into one key string, each followed by "#", so IDs 3 and 7 give "3#7#".
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // Seleziona le zone
            string chiavidascrivere = "";
            Int16 indice;
            if (dgZone.Selected.Rows.Count >= 2)
            {
                for (int i = 0; i < dgZone.Selected.Rows.Count; i++)
                {
                    indice = Convert.ToInt16(dgZone.Selected.Rows[i].Cells["_ID"].Value);
                    chiavidascrivere = chiavidascrivere + indice.ToString() + "#";
                }
                _myMainForm.VaiAScheda("ZONA_M", "", "", chiavidascrivere, "", "");
            }

        }

        /// <summary>
        /// Gives the "_DESCRIZIONE" column a value list loaded from INIMDATA.fdb under path_data,
        /// with Suggest auto-complete, so typing offers existing descriptions. It also keeps the
        /// headers in view while the grid scrolls vertically.
        /// </summary>
        private void dgZone_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

            ValueList vl = e.Layout.ValueLists.Add("ValueList");

            ArrayList ListaDescrizioni = new ArrayList();
            myLib.general.LoadDescrizione_ZONE_USCITE(_datiglob, _datiglob.path_data + "INIMDATA.fdb", 0, ref ListaDescrizioni);

            foreach (object myObj in ListaDescrizioni)
            {
                vl.ValueListItems.Add(myObj);
            }
            e.Layout.Bands[0].Columns["_DESCRIZIONE"].ValueList = vl;

            e.Layout.Bands[0].Columns["_DESCRIZIONE"].AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;

            // ABILITA L'HEADER FISSO DURANTE LO SCROLL VERTICALE (SOLO QUESTA GRID, È DIVERSO PER USCITE!!!)
            e.Layout.UseFixedHeaders = true;

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and it exists, while the base
            // Form receives the call in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
