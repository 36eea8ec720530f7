/*
 * Moves ModoIns data between the in-memory _ram structure, the dgScenari grid and a Comm
 * connection, and draws a pixel preview of the active row's icon. StructToForm rebuilds
 * ultraDataSource1 from _ram, splitting each modo byte into two nibble columns; how many columns
 * there are depends on _Cliente.Modello. FormToStruct runs before writing, printing and closing,
 * so grid edits reach _ram first. FromCom and ToCom open a Comm session gated by a firmware
 * revision check, then read or write the modes and, only if that step succeeds, their
 * descriptions; the toolbar handlers wrap them in AbilitaDisabilitaOperazioniCom(1)/(0). panel4 is
 * painted cell by cell through verificaCella and the x/y matrices that initMatrix fills, while the
 * other helpers check and set output references inside evento4 events and back a check-column
 * context menu.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using myLib;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using System.Drawing.Drawing2D;
using Infragistics.Win.UltraWinGrid;

namespace Centrale5
{
    public partial class Living_Scenari : Form
    {
        /// <summary>
        /// Rebuilds the whole grid from _ram with one row per ModoIns entry. Each row holds the
        /// image, the description, two nibble values per modo byte, then icona and the
        /// VerificaUscita result, in the positional order the data source columns expect. If
        /// Modello is not 0 to 3, no case matches and the grid is left empty.
        /// </summary>
        private void StructToForm()
        {


            // Clearing first stops rows from piling up when this runs again, for example after
            // FromCom.
            this.ultraDataSource1.Rows.Clear();            // cancello tutte le righe pressenti
            byte i;

            // i indexes both Descrizioni.modins and ModoIns, so each must have at least
            // MAX_NUM_MODI_INS entries.
            for (i = 0; i < general.MAX_NUM_MODI_INS; i++)
            {

                switch (_Cliente.Modello)
                {

                    // Model 0 uses modo[0..4]: five bytes give 10 nibble columns at indices 2 to
                    // 11, so icona lands at column 12. verificaCella depends on that index.
                    case 0:
                        this.ultraDataSource1.Rows.Add(new object[] {  this._myMainForm.imageListVarie.Images[0] , 
                                                                        this._ram.Descrizioni.modins[i].descrizione , 
                                                                        general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[0]), 
                                                                        general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[0]), 
                                                                        general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[1]), 
                                                                        general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[1]), 
                                                                        general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[2]), 
                                                                        general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[2]), 
                                                                        general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[3]), 
                                                                        general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[3]), 
                                                                        general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[4]), 
                                                                        general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[4]),  
                                                                        this._ram.ModoIns[i].icona,  
                                                                        VerificaUscita(this._ram.ModoIns[i].uscita)
                                                                     });
                        break;

                    // Model 1 uses modo[0..9]: 20 nibble columns at indices 2 to 21, so icona is
                    // column 22.
                    case 1:
                        this.ultraDataSource1.Rows.Add(new object[] {  this._myMainForm.imageListVarie.Images[0] , 
                                                                        this._ram.Descrizioni.modins[i].descrizione , 
                                                                        general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[0]), 
                                                                        general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[0]), 
                                                                        general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[1]), 
                                                                        general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[1]), 
                                                                        general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[2]), 
                                                                        general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[2]), 
                                                                        general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[3]), 
                                                                        general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[3]), 
                                                                        general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[4]), 
                                                                        general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[4]),
                                                                        general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[5]), 
                                                                        general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[5]), 
                                                                        general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[6]), 
                                                                        general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[6]), 
                                                                        general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[7]), 
                                                                        general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[7]), 
                                                                        general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[8]), 
                                                                        general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[8]), 
                                                                        general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[9]), 
                                                                        general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[9]),  
                                                                        this._ram.ModoIns[i].icona,  
                                                                        VerificaUscita(this._ram.ModoIns[i].uscita)
                                                                     });
                        break;

                    // Model 2 uses modo[0..14]: 30 nibble columns, so icona is column 32.
                    case 2:
                        this.ultraDataSource1.Rows.Add(new object[] {  this._myMainForm.imageListVarie.Images[0] , 
                                                                        this._ram.Descrizioni.modins[i].descrizione , 
                                                                        general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[0]), 
                                                                        general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[0]), 
                                                                        general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[1]), 
                                                                        general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[1]), 
                                                                        general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[2]), 
                                                                        general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[2]), 
                                                                        general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[3]), 
                                                                        general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[3]), 
                                                                        general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[4]), 
                                                                        general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[4]),
                                                                        general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[5]), 
                                                                        general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[5]), 
                                                                        general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[6]), 
                                                                        general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[6]), 
                                                                        general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[7]), 
                                                                        general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[7]), 
                                                                        general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[8]), 
                                                                        general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[8]), 
                                                                        general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[9]), 
                                                                        general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[9]),
                                                                        general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[10]), 
                                                                        general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[10]), 
                                                                        general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[11]), 
                                                                        general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[11]), 
                                                                        general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[12]), 
                                                                        general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[12]), 
                                                                        general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[13]), 
                                                                        general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[13]), 
                                                                        general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[14]), 
                                                                        general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[14]),  
                                                                        this._ram.ModoIns[i].icona,  
                                                                        VerificaUscita(this._ram.ModoIns[i].uscita)
                                                                     });
                        break;

                    // Model 3 builds exactly the same row as model 2, so icona is column 32 here
                    // too.
                    case 3:
                        this.ultraDataSource1.Rows.Add(new object[] {  this._myMainForm.imageListVarie.Images[0] , 
                                                                        this._ram.Descrizioni.modins[i].descrizione , 
                                                                        general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[0]), 
                                                                        general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[0]), 
                                                                        general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[1]), 
                                                                        general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[1]), 
                                                                        general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[2]), 
                                                                        general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[2]), 
                                                                        general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[3]), 
                                                                        general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[3]), 
                                                                        general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[4]), 
                                                                        general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[4]),
                                                                        general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[5]), 
                                                                        general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[5]), 
                                                                        general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[6]), 
                                                                        general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[6]), 
                                                                        general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[7]), 
                                                                        general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[7]), 
                                                                        general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[8]), 
                                                                        general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[8]), 
                                                                        general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[9]), 
                                                                        general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[9]),
                                                                        general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[10]), 
                                                                        general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[10]), 
                                                                        general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[11]), 
                                                                        general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[11]), 
                                                                        general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[12]), 
                                                                        general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[12]), 
                                                                        general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[13]), 
                                                                        general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[13]), 
                                                                        general.RestituisciNibble(0 , this._ram.ModoIns[i].modo[14]), 
                                                                        general.RestituisciNibble(1 , this._ram.ModoIns[i].modo[14]),  
                                                                        this._ram.ModoIns[i].icona,  
                                                                        VerificaUscita(this._ram.ModoIns[i].uscita)
                                                                     });
                        break;
                }
            }
        }

        /// <summary>
        /// Draws _testo in black, 8-point Microsoft Sans Serif, inside Rect on the given Graphics.
        /// The StringFormat uses DirectionVertical, so the characters run top to bottom within the
        /// rectangle.
        /// </summary>
        public static void DisegnaTestoOrizzontale(string _testo, System.Drawing.Graphics graf, ref globaldef.globaldatatype.StringheGlobaliType stringhe, System.Drawing.Rectangle Rect)
        {
            string sString = _testo;
            System.Drawing.Font myFont = new Font(new FontFamily("Microsoft Sans Serif"), 8, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            PointF ptPosition = new PointF(Rect.Location.X, Rect.Location.Y);
            System.Drawing.StringFormat stringFormat = new System.Drawing.StringFormat();
            System.Drawing.SolidBrush mySolidBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(255, 0, 0, 0));

            // Store the format which draws the text vertically.
            stringFormat.FormatFlags = System.Drawing.StringFormatFlags.DirectionVertical;
            // Draw String Vertically on panel surface.

            graf.DrawString(sString, myFont, mySolidBrush, Rect, stringFormat);
        }

        /// <summary>
        /// Sends the current grid contents to the connection. It copies the grid into _ram, checks
        /// the firmware revision, switches programming ON, writes ModoIns and then the
        /// descriptions, switches programming OFF and closes. Exceptions are caught here and not
        /// passed on, so the caller cannot tell whether the write succeeded.
        /// </summary>
        private void ToCom()
        {
            Comm com = null;
            bool progOn = false;
            try
            {
                this.Cursor = Cursors.WaitCursor;//Imposto il mini clessidra
                // This must run before Comm is built, because the write calls send what is in
                // _ram, not what is in the grid.
                FormToStruct();
                com = new Comm(this._ram, this._datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(this._myMainForm));     // istanzio l'oggetto della comunicazione

                // LEGGO LA REVISIONE DEL FIRMWARE
                if (com.LeggiRevisioneFirmware(this._Cliente.Firmware, ref _Cliente, this._ram.Centrale.CodiceInstallatore, ref this._myMainForm._ActiveTab))
                {
                    // If the revision check fails, programming mode is never entered, and the code
                    // goes straight to closing the connection.
                    com.Programmazione_ON_OFF("ON");
                    // Set right after ON so the finally block knows it must send OFF if a write
                    // throws partway through.
                    progOn = true;


                    // SCRIVI I MODI INSERIMENTO
                    if (com.ScriviModiInserimento(ref this._ram, 0xffff, ref this.toolStripProgressBar1))
                    {
                        // Runs only when the ModoIns write returns true, so a failed mode write
                        // never leaves new descriptions on top of old modes.
                        com.ScriviDescrizioniModins(ref this._ram, 0xffff, ref this.toolStripProgressBar1);
                    }

                    // OFF is sent whether or not the writes succeeded.
                    com.Programmazione_ON_OFF("OFF");
                }
                com.ChiudiConnessione();
                // Nulling com marks the normal close as done, so the finally block does not close
                // the connection a second time.
                com = null;

                this.Cursor = Cursors.Default;//Tolgo il mini clessidra
            }
            catch (Exception)
            {
                // Only the cursor is restored. Any error from Comm or FormToStruct is dropped.
                this.Cursor = Cursors.Default;//Tolgo il mini clessidra
            }
            finally
            {
                // com is still set only when an exception came after it was built. The cleanup
                // sends OFF if programming was entered, then closes, and ignores errors from both
                // calls.
                if (com != null)
                {
                    try { if (progOn) com.Programmazione_ON_OFF("OFF"); com.ChiudiConnessione(); }
                    catch (Exception) { }
                }
            }
        }

        /// <summary>
        /// Reads ModoIns and then their descriptions from the connection into _ram. It follows the
        /// same gate as ToCom but never enters programming mode. It does not refresh the grid; the
        /// caller runs StructToForm afterwards.
        /// </summary>
        private void FromCom()
        {
            Comm com = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;//Imposto il mini clessidra
                com = new Comm(this._ram, this._datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(this._myMainForm));     // istanzio l'oggetto della comunicazione

                // LEGGO LA REVISIONE DEL FIRMWARE
                if (com.LeggiRevisioneFirmware(this._Cliente.Firmware,ref _Cliente,this._ram.Centrale.CodiceInstallatore,ref this._myMainForm._ActiveTab))
                {
                    // LEGGO I MODI INSERIMENTO
                    if (com.LeggiModiInserimento(ref this._ram, 0xffff, ref this.toolStripProgressBar1))
                    {
                        // Descriptions are read only when the mode read returns true, so _ram
                        // never holds descriptions from one read with modes left over from before.
                        com.LeggiDescrizioniModins(ref this._ram, 0xffff, ref this.toolStripProgressBar1);
                    }
                    // Both branches close the connection before com is nulled. This keeps the
                    // finally block from running for a normal exit.
                    com.ChiudiConnessione();
                }
                else
                { com.ChiudiConnessione(); }
                com = null;

                this.Cursor = Cursors.Default;//Tolgo il mini clessidra
            }
            catch (Exception)
            {
                // A failed read leaves _ram partly updated or unchanged, and the caller still
                // rebuilds the grid from it.
                this.Cursor = Cursors.Default;//Tolgo il mini clessidra
            }
            finally
            {
                // Reached with com set only after an exception. The connection is then closed and
                // any error from closing is ignored.
                if (com != null)
                {
                    try { com.ChiudiConnessione(); }
                    catch (Exception) { }
                }
            }
        }

        /// <summary>
        /// Read button. It does nothing unless the grid has an active row.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Moves focus to the tool strip before the grid is read from or rebuilt.
            this.toolStrip1.Focus();
            
            if (dgScenari.ActiveRow != null)
            {
                // Called with 1 before the transfer and 0 after it, so the two calls must stay
                // paired around the Comm work.
                this.AbilitaDisabilitaOperazioniCom(1);

                this.FromCom();

                // Runs even when FromCom failed, so the grid then shows whatever _ram holds.
                this.StructToForm();
                // Resets the cursor once more, in case the transfer path left it as the wait
                // cursor.
                this.Cursor = Cursors.Default;

                this.AbilitaDisabilitaOperazioniCom(0);
            }
            
        }

        /// <summary>
        /// Write button. Like the read button, it acts only when there is an active row. ToCom
        /// itself copies the grid into _ram before sending.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.toolStrip1.Focus();
            if (dgScenari.ActiveRow != null)
            {
                this.AbilitaDisabilitaOperazioniCom(1);

                this.ToCom();
                this.Cursor = Cursors.Default;

                this.AbilitaDisabilitaOperazioniCom(0);
            }
        }

        /// <summary>
        /// Print button. It saves the grid into _ram, then opens Living_Stampe modally with the
        /// same _ram, _datiglob, page and client. Any exception ends the handler silently.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            try
            {
                this.toolStrip1.Focus();
                this.FormToStruct();

                Living_Stampe StampaGruppo = new Living_Stampe(this._ram, this._datiglob, this._pagina, this._dettaglio, this._Cliente);
                StampaGruppo.ShowDialog();
             
            }
            catch {return;}                     
        }

        /// <summary>
        /// Saves grid edits into _ram whenever the form closes. Closing is never cancelled here.
        /// </summary>
        private void Living_Scenari_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.toolStrip1.Focus();
            this.FormToStruct();
        }

        /// <summary>
        /// On page 2, choosing a new value from the _ICONA list repaints the preview right away,
        /// without waiting for the row to change.
        /// </summary>
        private void ultraGrid1_CellListSelect(object sender, CellEventArgs e)
        {
            if (this._pagina == 2 && e.Cell.Column.Key == "_ICONA")
            {
                this.panel4.Refresh();
            }
        }
        /// <summary>
        /// Tells whether the pixel at riga/colonna is set in the icon shown for the active row. It
        /// also returns, through px and py, that cell's top-left corner taken from the x and y
        /// matrices. On pages other than 2 and 3, icon 0 is always used.
        /// </summary>
        private bool verificaCella(byte riga, byte colonna, ref byte px, ref byte py)
        {
            byte col = 0;
            px = this.x[riga, colonna];
            py = this.y[riga, colonna];
            byte indice_icona = 0;
            if (this._pagina == 2 || this._pagina == 3)                                            // visualizzo la zona scelta
            {
                if (this._pagina == 2)
                {
                    // col is the grid column that holds the icon index on page 2, matching the
                    // layout built by StructToForm. For example, model 1 has 20 nibble columns
                    // after the image and description, so the icon is at index 22.
                    switch (this._Cliente.Modello)
                    {
                        case 0: col = 12; break;
                        case 1: col = 22; break;
                        case 2: col = 32; break;
                        case 3: col = 32; break;
                    }
                }
                if (this._pagina == 3)
                {
                    // On page 3 the icon index is read from column 1.
                    col = 1;
                }

                if (dgScenari.ActiveCell != null)
                {
                    if (dgScenari.ActiveCell.Column.Index == col)
                    {
                        // While the icon cell is being edited, the list selection is used, so the
                        // preview follows the choice before the cell value is committed. A
                        // selection index of 0 or below falls back to the stored cell value.
                        if (dgScenari.ActiveCell.ValueListResolved.SelectedItemIndex >= 1)
                        {
                            indice_icona = Convert.ToByte(dgScenari.ActiveCell.ValueListResolved.SelectedItemIndex);
                        }
                        else
                        {
                            indice_icona = Convert.ToByte(dgScenari.Rows[dgScenari.ActiveRow.Index].Cells[col].Value);
                        }
                    }
                    else
                    {
                        // When another cell is active, the icon comes from the same row's icon
                        // column.
                        indice_icona = Convert.ToByte(dgScenari.ActiveCell.Row.Cells[col].Value);
                    }
                }
                else
                {
                    // With no active cell there may also be no active row. The resulting exception
                    // is caught and icon 0 is drawn.
                    try
                    {
                        indice_icona = Convert.ToByte(dgScenari.Rows[dgScenari.ActiveRow.Index].Cells[col].Value);
                    }
                    catch
                    {
                        indice_icona = 0;
                    }
                }
            }

            // Each column takes two bytes of dati, starting at offset 2. Rows 0 to 7 come from the
            // first byte and rows 8 and up from the byte MAX_NUM_COLONNE further on. For example,
            // riga 10 and colonna 3 read bit 2 of dati[5 + MAX_NUM_COLONNE].
            if (riga < 8)
            {
                return myLib.general.IsBitSet(this._ram.Icona[indice_icona].DatiIco.dati[(colonna + 2)], riga);
            }
            else
            {
                return myLib.general.IsBitSet(this._ram.Icona[indice_icona].DatiIco.dati[(colonna + 2) + general.MAX_NUM_COLONNE], Convert.ToByte(riga - 8));
            }
        }
        /// <summary>
        /// Fills the pixel origin for each preview cell at a pitch of 6 pixels, which is a 5-pixel
        /// square plus a 1-pixel gap. For example, colonna 3 gives x = 18. Convert.ToByte throws
        /// OverflowException if any product exceeds 255.
        /// </summary>
        private void initMatrix(ref byte[,] x, ref byte[,] y)
        {
            x[0, 0] = 0;
            y[0, 0] = 0;

            for (byte riga = 0; riga < general.MAX_NUM_RIGHE; riga++)
            {
                for (byte colonna = 0; colonna < general.MAX_NUM_COLONNE; colonna++)
                {
                    x[riga, colonna] = Convert.ToByte(colonna * 5 + colonna);
                    y[riga, colonna] = Convert.ToByte(riga * 5 + riga);
                }
            }
        }
        /// <summary>
        /// Paints the icon preview on pages 2 and 3. Each of the MAX_NUM_COLONNE by MAX_NUM_RIGHE
        /// cells is filled black when its bit is set and white otherwise, so stale pixels are
        /// overwritten on every repaint.
        /// </summary>
        private void panel4_Paint(object sender, PaintEventArgs e)
        {
            if (this._pagina == 2 || this._pagina == 3)
            {
                byte x = 0;
                byte y = 0;
                Rectangle retta = new Rectangle();
                Graphics g = e.Graphics;


                Pen p = new Pen(Color.Black);
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

                for (byte colonna = 0; colonna < general.MAX_NUM_COLONNE; colonna++)
                {
                    for (byte riga = 0; riga < general.MAX_NUM_RIGHE; riga++)
                    {
                        // verificaCella works out the icon index again for every cell, so the
                        // active row and cell are read once per pixel.
                        if (verificaCella(riga, colonna, ref x, ref y))
                        {
                            retta = new Rectangle(x + 1, y + 1, 5, 5);                  // x + 1 perchè ho il rettangolo con il bordo
                            g.FillRectangle(Brushes.Black, retta);
                        }
                        else
                        {
                            retta = new Rectangle(x + 1, y + 1, 5, 5);                  // x + 1 perchè ho il rettangolo con il bordo
                            g.FillRectangle(Brushes.White, retta);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Repaints the preview whenever a new row becomes active, so it always shows that row's
        /// icon.
        /// </summary>
        private void ultraGrid1_AfterRowActivate(object sender, EventArgs e)
        {
            panel4.Refresh();
        }
        /// <summary>
        /// Tells whether IDUscita appears among an event's extra activation outputs. Each set bit k
        /// of the 16-bit output_added_on selects OutAddrOn[k]. For example, 0x0005 checks
        /// OutAddrOn[0] and OutAddrOn[2]. OutAddrOn needs an entry for every bit that can be set.
        /// </summary>
        private bool isAltraUscitaAttivazione(ushort[] OutAddrOn, ushort output_added_on, ushort IDUscita)
        {
            for (byte indice = 0; indice < 16; indice++)
            {
                if (myLib.general.IsBitSet16(output_added_on, indice))
                {
                    if (OutAddrOn[indice] == IDUscita)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Restore-side twin of the activation check. It looks only at bits 0 to 7 of
        /// output_added_off against OutAddrOff, so higher bits are ignored.
        /// </summary>
        private bool isAltraUscitaRipristino(ushort[] OutAddrOff, ushort output_added_off, ushort IDUscita)
        {
            for (byte indice = 0; indice < 8; indice++)
            {
                if (myLib.general.IsBitSet16(output_added_off, indice))
                {
                    if (OutAddrOff[indice] == IDUscita)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Returns the localized name for macro types 2, 3, 4, 5, 12 and 13. All of them share one
        /// hexadecimal string key, each with its own index. Any other ID returns an empty string.
        /// These are the same types that isUscitaMacro accepts.
        /// </summary>
        private string CodificaDescrizioneMacro(byte IDMacro)
        {
            string DescrizioneMacro = "";

            switch (IDMacro)
            {
                case 2:
                    DescrizioneMacro = myLib.StringheFunct.CercaStringa(Convert.ToInt32("2692", 16), this._datiglob.StringheGlobali, 103, true);
                    break;
                case 3:
                    DescrizioneMacro = myLib.StringheFunct.CercaStringa(Convert.ToInt32("2692", 16), this._datiglob.StringheGlobali, 104, true);
                    break;
                case 4:
                    DescrizioneMacro = myLib.StringheFunct.CercaStringa(Convert.ToInt32("2692", 16), this._datiglob.StringheGlobali, 105, true);
                    break;
                case 5:
                    DescrizioneMacro = myLib.StringheFunct.CercaStringa(Convert.ToInt32("2692", 16), this._datiglob.StringheGlobali, 106, true);
                    break;
                case 12:
                    DescrizioneMacro = myLib.StringheFunct.CercaStringa(Convert.ToInt32("2692", 16), this._datiglob.StringheGlobali, 119, true);
                    break;
                case 13:
                    DescrizioneMacro = myLib.StringheFunct.CercaStringa(Convert.ToInt32("2692", 16), this._datiglob.StringheGlobali, 120, true);
                    break;
            }
            return DescrizioneMacro;
        }
        /// <summary>
        /// True only for the macro types listed, when MacroParam equals the output after it is
        /// renumbered. IDs MAX_NUM_ZONE+1 to +3 become 0 to 2, and every other ID drops by one. For
        /// example, ID 5 becomes 4, and MAX_NUM_ZONE+2 becomes 1. Both ID 1 and MAX_NUM_ZONE+1 map
        /// to 0.
        /// </summary>
        private bool isUscitaMacro(byte MacroParam, byte MacroType, int IDUscita)
        {
            if (MacroType == 4 || MacroType == 5 ||
                MacroType == 2 || MacroType == 3 ||
                MacroType == 12 || MacroType == 13)
            {
                // parto dall'1 perchè uno è sempre la centrale
                if (IDUscita == general.MAX_NUM_ZONE + 1 || IDUscita == general.MAX_NUM_ZONE + 2 || IDUscita == general.MAX_NUM_ZONE + 3)
                {
                    IDUscita = Convert.ToUInt16(IDUscita - (general.MAX_NUM_ZONE + 1));
                }
                else
                {
                    IDUscita--;
                }

                if (MacroParam == IDUscita)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// UscitaOnDimmer is a 1-based slot into OutAddrOn, and 0 means no dimmer is programmed,
        /// which returns false. The output is renumbered the same way as in isUscitaMacro and then
        /// matched against each out_dimm_evt entry of that slot. A slot larger than the array
        /// length throws IndexOutOfRangeException.
        /// </summary>
        private bool isUscitaDimmingAttivazione(general.t_prg_out_dimmer[] OutAddrOn, ushort UscitaOnDimmer, int IDUscita)
        {
            if (UscitaOnDimmer > 0)
            {
                // parto dall'1 perchè uno è sempre la centrale
                if (IDUscita == general.MAX_NUM_ZONE + 1 || IDUscita == general.MAX_NUM_ZONE + 2 || IDUscita == general.MAX_NUM_ZONE + 3)
                {
                    IDUscita = Convert.ToUInt16(IDUscita - (general.MAX_NUM_ZONE + 1));
                }
                else
                {
                    IDUscita--;
                }

                // Scans every out_dimm_evt entry in the slot and stops at the first match.
                for (byte dimmer = 0; dimmer < OutAddrOn[UscitaOnDimmer - 1].out_dimm_evt.Length; dimmer++)
                {
                    if (OutAddrOn[UscitaOnDimmer - 1].out_dimm_evt[dimmer].uscita == IDUscita)
                    {
                        return true;
                    }
                }

            }
            return false;
        }
        /// <summary>
        /// Same check as the activation version, using the restore dimmer table and the
        /// UscitaOffDimmer slot.
        /// </summary>
        private bool isUscitaDimmingRipristino(general.t_prg_out_dimmer[] OutAddrOff, ushort UscitaOffDimmer, int IDUscita)
        {
            if (UscitaOffDimmer > 0)
            {
                // parto dall'1 perchè uno è sempre la centrale
                if (IDUscita == general.MAX_NUM_ZONE + 1 || IDUscita == general.MAX_NUM_ZONE + 2 || IDUscita == general.MAX_NUM_ZONE + 3)
                {
                    IDUscita = Convert.ToUInt16(IDUscita - (general.MAX_NUM_ZONE + 1));
                }
                else
                {
                    IDUscita--;
                }

                for (byte dimmer = 0; dimmer < OutAddrOff[UscitaOffDimmer - 1].out_dimm_evt.Length; dimmer++)
                {
                    if (OutAddrOff[UscitaOffDimmer - 1].out_dimm_evt[dimmer].uscita == IDUscita)
                    {
                        return true;
                    }
                }

            }
            return false;
        }
        /// <summary>
        /// If the source output IDUscitaS already drives the event on activation, either as its
        /// main uscita_on or as one of its added outputs, the event also gains the extra activation
        /// slot IndiceAltraUscitaDAtt. A negative IDUscitaS makes Convert.ToUInt16 throw
        /// OverflowException.
        /// </summary>
        private void AggiungiUscitaEventoAtt(int IDUscitaS, int IDUscitaD, int IndiceEvento, int IndiceAltraUscitaDAtt)
        {

            if (Convert.ToUInt16(IDUscitaS) == this._ram.evento4[IndiceEvento].uscita_on
               || isAltraUscitaAttivazione(this._ram.OutAddrOn, this._ram.evento4[IndiceEvento].output_added_on, Convert.ToUInt16(IDUscitaS)))
            {
                // Sets only the one bit of output_added_on; other bits are kept. Setting a bit
                // that is already set changes nothing.
                this._ram.evento4[IndiceEvento].output_added_on = myLib.general.SetBit16(this._ram.evento4[IndiceEvento].output_added_on, Convert.ToByte(IndiceAltraUscitaDAtt), true);
            }
        }
        /// <summary>
        /// Same linking as AggiungiUscitaEventoAtt, for zone events.
        /// </summary>
        private void AggiungiUscitaEventoZoneAtt(int IDUscitaS, int IDUscitaD, int IndiceEvento, int iZona, int IDGruppo, int IndiceAltraUscitaDAtt)
        {

            if (Convert.ToUInt16(IDUscitaS) == this._ram.evento4[IndiceEvento].uscita_on
               || isAltraUscitaAttivazione(this._ram.OutAddrOn, this._ram.evento4[IndiceEvento].output_added_on, Convert.ToUInt16(IDUscitaS)))
            {
                this._ram.evento4[IndiceEvento].output_added_on = myLib.general.SetBit16(this._ram.evento4[IndiceEvento].output_added_on, Convert.ToByte(IndiceAltraUscitaDAtt), true);
            }

            // For alarm, exclusion and real-time zone groups, when general.isDouble is true for
            // iZona, the paired event at IndiceEvento + MAX_NUM_ZONE gets the same check and link.
            // The paired event is tested against its own outputs, not the first event's.
            if ((IDGruppo == general.IDX_ALLARME_ZONA | IDGruppo == general.IDX_ESCLUSIONE_ZONA | IDGruppo == general.IDX_TEMPOREALE_ZONE) && general.isDouble(this._ram, iZona))
            {
                if (Convert.ToUInt16(IDUscitaS) == this._ram.evento4[IndiceEvento + general.MAX_NUM_ZONE].uscita_on
                    || isAltraUscitaAttivazione(this._ram.OutAddrOn, this._ram.evento4[IndiceEvento + general.MAX_NUM_ZONE].output_added_on, Convert.ToUInt16(IDUscitaS)))
                {
                    this._ram.evento4[IndiceEvento + general.MAX_NUM_ZONE].output_added_on = myLib.general.SetBit16(this._ram.evento4[IndiceEvento + general.MAX_NUM_ZONE].output_added_on, Convert.ToByte(IndiceAltraUscitaDAtt), true);
                }
            }
        }
        /// <summary>
        /// Restore-side linking. If the source output is the event's uscita_off or one of its added
        /// restore outputs, the bit IndiceAltraUscitaDRip is set in output_added_off through SetBit
        /// rather than SetBit16.
        /// </summary>
        private void AggiungiUscitaEventoRip(int IDUscitaS, int IDUscitaD, int IndiceEvento, int IndiceAltraUscitaDRip)
        {

            if (Convert.ToUInt16(IDUscitaS) == this._ram.evento4[IndiceEvento].uscita_off
               || isAltraUscitaRipristino(this._ram.OutAddrOff, this._ram.evento4[IndiceEvento].output_added_off, Convert.ToUInt16(IDUscitaS)))
            {
                this._ram.evento4[IndiceEvento].output_added_off = myLib.general.SetBit(this._ram.evento4[IndiceEvento].output_added_off, Convert.ToByte(IndiceAltraUscitaDRip), true);
            }
        }
        /// <summary>
        /// Restore-side version of the zone linking. It covers the main event and, for the same
        /// zone groups with isDouble true, the paired event MAX_NUM_ZONE further on.
        /// </summary>
        private void AggiungiUscitaEventoZoneRip(int IDUscitaS, int IDUscitaD, int IndiceEvento, int iZona, int IDGruppo, int IndiceAltraUscitaDRip)
        {
            if (Convert.ToUInt16(IDUscitaS) == this._ram.evento4[IndiceEvento].uscita_off
                || isAltraUscitaRipristino(this._ram.OutAddrOff, this._ram.evento4[IndiceEvento].output_added_off, Convert.ToUInt16(IDUscitaS)))
            {
                this._ram.evento4[IndiceEvento].output_added_off = myLib.general.SetBit(this._ram.evento4[IndiceEvento].output_added_off, Convert.ToByte(IndiceAltraUscitaDRip), true);
            }

            if ((IDGruppo == general.IDX_ALLARME_ZONA | IDGruppo == general.IDX_ESCLUSIONE_ZONA | IDGruppo == general.IDX_TEMPOREALE_ZONE) && general.isDouble(this._ram, iZona))
            {
                if (Convert.ToUInt16(IDUscitaS) == this._ram.evento4[IndiceEvento + general.MAX_NUM_ZONE].uscita_off
                     || isAltraUscitaRipristino(this._ram.OutAddrOff, this._ram.evento4[IndiceEvento + general.MAX_NUM_ZONE].output_added_off, Convert.ToUInt16(IDUscitaS)))
                {
                    this._ram.evento4[IndiceEvento + general.MAX_NUM_ZONE].output_added_off = myLib.general.SetBit(this._ram.evento4[IndiceEvento + general.MAX_NUM_ZONE].output_added_off, Convert.ToByte(IndiceAltraUscitaDRip), true);
                }
            }
        }
        /// <summary>
        /// Turns a destination output string into the numbering stored in OutAddrOff, the reverse
        /// of the mapping in isUscitaMacro. A negative n becomes MAX_NUM_ZONE + |n|, and a
        /// non-negative n becomes n + 1; for example, "-2" gives MAX_NUM_ZONE + 2 and "0" gives 1.
        /// A non-numeric string makes Convert.ToInt32 throw FormatException.
        /// </summary>
        private bool ControllaUscitaRipristinoDestinazione(string UscitaD, ref int IndiceAtreUsciteRipD)
        {
            bool UscitaRipristinoDestinazione = false;
            int IDUscitaD = Convert.ToInt32(UscitaD);
            if (IDUscitaD < 0)
            {
                IDUscitaD = general.MAX_NUM_ZONE + (IDUscitaD * -1);
            }
            else
            {
                IDUscitaD++;
            }
            // The first matching slot wins. When nothing matches, IndiceAtreUsciteRipD keeps the
            // caller's value and false is returned.
            for (int j = 0; j < this._ram.OutAddrOff.Length; j++)
            {
                if (this._ram.OutAddrOff[j] == Convert.ToUInt16(IDUscitaD))
                {
                    IndiceAtreUsciteRipD = j;
                    UscitaRipristinoDestinazione = true;
                    break;
                }
            }
            return UscitaRipristinoDestinazione;
        }
        /// <summary>
        /// Context-menu handler that checks the indicecolonna cell in every row whose cell is not
        /// Disabled. On page 12 the _RAPINA column also updates that row's evento4 entry in _ram at
        /// once, looking it up through the row's _ID cell.
        /// </summary>
        private void SelectAll(object sender, EventArgs e)
        {
            int ID_Evento = 0;
            for (int i = 0; i < dgScenari.Rows.Count; i++)
            {
                if (dgScenari.Rows[i].Cells[indicecolonna].Activation != Activation.Disabled)
                {
                    this.dgScenari.Rows[i].Cells[indicecolonna].Value = true;
                    if (this._pagina == 12 & this.dgScenari.Rows[i].Cells[indicecolonna].Column.Key == "_RAPINA")
                    {
                        ID_Evento = Convert.ToInt32(this.dgScenari.Rows[i].Cells["_ID"].Value);
                        // Checking _RAPINA sets scelta_sia to 27 and both event codes from the
                        // string "2A", which is passed with bases 16 and 10 and converted to a
                        // byte.
                        this._ram.evento4[ID_Evento].scelta_sia = 27;
                        this._ram.evento4[ID_Evento].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any("2" + "A", 16, 10));
                        this._ram.evento4[ID_Evento].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any("2" + "A", 16, 10));
                    }
                }
            }
        }
        /// <summary>
        /// Unchecks every enabled cell in the column. For _RAPINA on page 12 it sets scelta_sia
        /// back to 0 and both event codes from "30", converted the same way.
        /// </summary>
        private void DeSelectAll(object sender, EventArgs e)
        {
            int ID_Evento = 0;
            for (int i = 0; i < dgScenari.Rows.Count; i++)
            {
                if (dgScenari.Rows[i].Cells[indicecolonna].Activation != Activation.Disabled)
                {
                    this.dgScenari.Rows[i].Cells[indicecolonna].Value = false;
                    if (this._pagina == 12 & this.dgScenari.Rows[i].Cells[indicecolonna].Column.Key == "_RAPINA")
                    {
                        ID_Evento = Convert.ToInt32(this.dgScenari.Rows[i].Cells["_ID"].Value);
                        this._ram.evento4[ID_Evento].scelta_sia = 0;
                        this._ram.evento4[ID_Evento].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any("3" + "0", 16, 10));
                        this._ram.evento4[ID_Evento].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any("3" + "0", 16, 10));
                    }
                }
            }
        }
        /// <summary>
        /// Flips every enabled cell in the column. For _RAPINA the toggled value is read back to
        /// pick between the checked and unchecked evento4 settings, keeping _ram in step with the
        /// new state.
        /// </summary>
        private void InvertiAll(object sender, EventArgs e)
        {
            int ID_Evento = 0;
            for (int i = 0; i < dgScenari.Rows.Count; i++)
            {
                if (dgScenari.Rows[i].Cells[indicecolonna].Activation != Activation.Disabled)
                {
                    this.dgScenari.Rows[i].Cells[indicecolonna].Value = !Convert.ToBoolean(this.dgScenari.Rows[i].Cells[indicecolonna].Value);
                    if (this._pagina == 12 & this.dgScenari.Rows[i].Cells[indicecolonna].Column.Key == "_RAPINA")
                    {
                        ID_Evento = Convert.ToInt32(this.dgScenari.Rows[i].Cells["_ID"].Value);
                        if (Convert.ToBoolean(this.dgScenari.Rows[i].Cells[indicecolonna].Value) == true)
                        {
                            this._ram.evento4[ID_Evento].scelta_sia = 27;
                            this._ram.evento4[ID_Evento].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any("2" + "A", 16, 10));
                            this._ram.evento4[ID_Evento].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any("2" + "A", 16, 10));
                        }
                        else
                        {
                            this._ram.evento4[ID_Evento].scelta_sia = 0;
                            this._ram.evento4[ID_Evento].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any("3" + "0", 16, 10));
                            this._ram.evento4[ID_Evento].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any("3" + "0", 16, 10));
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Rebuilds the check-column menu with three entries: check all, uncheck all and invert,
        /// using imageList2 images 1, 3 and 5. Their labels are looked up by hexadecimal string
        /// keys. Clearing first keeps the entries from repeating when the menu is set up again.
        /// </summary>
        private void ConfiguraContextMenuChk(ref System.Windows.Forms.ContextMenuStrip contextMenu)
        {
            contextMenu.Items.Clear();
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(Convert.ToInt32("47", 16), this._datiglob.StringheGlobali, 0, true), imageList2.Images[1], this.SelectAll);
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(Convert.ToInt32("2487", 16), this._datiglob.StringheGlobali, 0, true), imageList2.Images[3], this.DeSelectAll);
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(Convert.ToInt32("2388", 16), this._datiglob.StringheGlobali, 0, true), imageList2.Images[5], this.InvertiAll);
        }
    }
}
