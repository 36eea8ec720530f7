/*
 * Shows the roller shutters present on the panel in an editable grid and keeps that grid in step
 * with the shared _ram data. The constructor builds the grid columns, then adds one row for each
 * slot whose presence bit is set. FormToStruct copies edited descriptions back into _ram, using
 * each row's hidden slot index. The toolbar reads shutter data from the panel in three Comm calls
 * and refreshes the grid, writes the grid back through Comm, or prints. Row clicks and multi-row
 * selection pass slot indices to the main window's VaiAScheda, and the remove button clears a
 * slot's presence bit and rebuilds the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using myLib;
using Infragistics.Win;
using System.Drawing;

namespace Centrale6
{
    /// <summary>
    /// Window listing the roller shutters present on the panel. Grid rows are rebuilt from _ram,
    /// and description edits are copied back into _ram before each write, print, or close.
    /// </summary>
    public class Living_Tapparelle : Form
    {
        /// <summary>
        /// Shared panel data that this window reads and writes. Presence bits come from
        /// DevPresenti.Tapparella, text from Descrizioni.tapparelle, and the wireless flag from
        /// TapparelleViaRadio, each indexed by slot number.
        /// </summary>
        general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Passed by ref to Comm and to LeggiRevisioneFirmware on every read or write, and handed
        /// to the print window.
        /// </summary>
        globaldef.globaldatatype.DatiAnagrafici _Cliente;
        globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Main window. It supplies the row image, the progress bar used during Comm transfers, the
        /// side-menu list and VaiAScheda for opening detail pages.
        /// </summary>
        frmMain _myForm;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private System.Windows.Forms.TabControl tcRiepGenerico;
        private System.Windows.Forms.TabPage tpRiepilogo;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid dgTapparelle;
        private System.Windows.Forms.PictureBox pbPaste;
        private System.Windows.Forms.PictureBox pbCopy;
        private System.Windows.Forms.PictureBox pc_check;
        private System.Windows.Forms.PictureBox pb_uncheck;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource dsTapparelle;
        private System.Windows.Forms.ContextMenuStrip menuselezione;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.ToolStripButton toolStripButton4;

        /// <summary>
        /// Runs after InitializeComponent, so the skin colour replaces the tool strip colour set by
        /// the designer.
        /// </summary>
        private void ApplicaSkin()
        {
            Color ColoreSfondo;
            //
            // Applico lo skin, dove possibile
            // 
            ColoreSfondo = Color.FromArgb(general.Skin_Gen_R, general.Skin_Gen_G, general.Skin_Gen_B);
            // ====================================================================================================
            // Tool box
            toolStrip1.BackColor = Color.FromArgb(general.Skin_ToolStrip_R, general.Skin_ToolStrip_G, general.Skin_ToolStrip_B);
        }

        /// <summary>
        /// The order matters. _DatiGlobali must be set before ImpostaLingua looks up strings, and
        /// the columns must exist before StructToForm adds rows.
        /// </summary>
        public Living_Tapparelle(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici cliente, frmMain myForm, string sActiveRow)
        {
            // Creates every control and wires the grid and toolbar events, so it must come before
            // any control is touched below.
            this.InitializeComponent();
            //
            // Applico lo skin, dove possibile
            // 
            ApplicaSkin();

            // COLLEGAMENTO agli STRUTTURANTI
            _DatiGlobali = DatiGlobali;
            // These four assignments must come before ImpostaLingua, which reads _DatiGlobali, and
            // before StructToForm, which reads _ram and _myForm.
            _Cliente = cliente;
            _myForm = myForm;
            _ram = ram;

            ImpostaLingua();
            CreaRiepilogoTapparelle();
            StructToForm();
            // sActiveRow is a grid row index as text, or "" for none. It lets the caller restore
            // the row that was active when the detail page was opened.
            if (sActiveRow != "")
            {
                // sActiveRow must parse as an integer and be below the current row count. Nothing
                // here catches a failure from Convert or from the row lookup.
                dgTapparelle.ActiveRow = dgTapparelle.Rows[Convert.ToInt32(sActiveRow)];
            }
        }

        /// <summary>
        /// Builds the five data-source columns in the same order that StructToFormGriglia passes
        /// its values. Each column is added to dsTapparelle first and then configured through the
        /// bound grid under the same key. A grid column lookup placed before its Add would find no
        /// column.
        /// </summary>
        private void CreaRiepilogoTapparelle()
        {
            // Clears any existing rows before the columns are defined, so the band starts with no
            // data.
            dsTapparelle.Rows.Clear();

            // The band key must be set before the columns are looked up by "RIGHE" below.
            dsTapparelle.Band.Key = "RIGHE";

            //(0)
            //Creo la prima colonna vuota di apertura del dettaglio della tapparella
            dsTapparelle.Band.Columns.Add("_DETTAGLIO", typeof(System.Drawing.Image)).ReadOnly = DefaultableBoolean.True;

            //(1)
            dsTapparelle.Band.Columns.Add("_IDTAPPARELLA"); // non visualizzata, contiene l'indice della tapparella

            //(2)
            dsTapparelle.Band.Columns.Add("_INDIRIZZO").ReadOnly = DefaultableBoolean.True; // visualizzata numero progressivo della tapparella

            //(3)
            dsTapparelle.Band.Columns.Add("_DESCRIZIONE");

            UltraGridBand band = dgTapparelle.DisplayLayout.Bands[0];
            //
            //(4)SPUNTA
            dsTapparelle.Band.Columns.Add("_SPUNTA").ReadOnly = DefaultableBoolean.True;
            // This lookup works only because _SPUNTA was added to the data source just above. The
            // bound grid exposes the column under the same key.
            dgTapparelle.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 60;
            // The Button style is what raises ClickCellButton for this column.
            dgTapparelle.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)dgTapparelle.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header).Caption = myLib.StringheFunct.CercaStringa(9201, _DatiGlobali.StringheGlobali, 0, true);


            //COLONNA 1
            //Colonna Id TAPPARELLA, nascosta

            dgTapparelle.DisplayLayout.Bands[0].Columns["_IDTAPPARELLA"].Hidden = true;

            //COLONNA (3)
            //imposto la larghezza del campo descrizione
            dgTapparelle.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].MaxLength = 16;
            // Typing is limited to 16 characters, so a description copied back into _ram by
            // FormToStructGriglia is at most 16 characters long.
            dgTapparelle.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 240;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)dgTapparelle.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header).Caption = StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0, true);

            //*****************************
            // COLONNA 0 ->inserisco colonna di apertura dei dettagli di ogni tapparella

            ((Infragistics.Win.UltraWinGrid.HeaderBase)dgTapparelle.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Header).Caption = "";
            dgTapparelle.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Width = 50;
            // Image style draws the Image object that StructToFormGriglia puts in column 0. Clicks
            // on this column are handled in dgTapparelle_ClickCell.
            dgTapparelle.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Style = ColumnStyle.Image;
            dgTapparelle.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            //serve per aprire il dettaglio sulla tapparella
            dgTapparelle.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.Cursor = Cursors.Hand;

            //COLONNA 2
            // Colonna con numero di riga
            dgTapparelle.DisplayLayout.Bands["RIGHE"].Columns["_INDIRIZZO"].Width = 30;
            // Tints the read-only number column so it stands apart from the editable description.
            dgTapparelle.DisplayLayout.Bands["RIGHE"].Columns["_INDIRIZZO"].CellAppearance.BackColor = Color.LightSteelBlue;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)dgTapparelle.DisplayLayout.Bands["RIGHE"].Columns["_INDIRIZZO"].Header).Caption = "";
        }

        /// <summary>
        /// Copies each grid row's description into the _ram slot named by its hidden _IDTAPPARELLA
        /// cell. For example, a row with id "3" writes to tapparelle[3], wherever that row sits in
        /// the grid.
        /// </summary>
        private void FormToStructGriglia()
        {
            int indice_ram = 0;
            // Each row is mapped back to its slot through _IDTAPPARELLA, so slots with no row keep
            // their current description.
            for (byte riga = 0; riga < dgTapparelle.Rows.Count; riga++)
            {
                // _IDTAPPARELLA was stored as the slot number in text form, so it converts
                // straight back to the _ram index.
                indice_ram = Convert.ToInt32(dgTapparelle.Rows[riga].Cells["_IDTAPPARELLA"].Value);
                _ram.Descrizioni.tapparelle[indice_ram].descrizione = Convert.ToString(dgTapparelle.Rows[riga].Cells["_DESCRIZIONE"].Value);
            }
        }

        /// <summary>
        /// Called before writing, printing, removing and closing, so the grid edits always reach
        /// _ram before _ram is used or the grid is rebuilt.
        /// </summary>
        private void FormToStruct()
        {
            // PARAMETRI GENERALI tapparelle
            FormToStructGriglia();
        }

        /// <summary>
        /// Rows exist only for slots whose presence bit is set, so a row's position in the grid is
        /// not its slot number.
        /// </summary>
        private void StructToFormGriglia()
        {
            // With no presence bits set, the grid ends up empty and the second loop does nothing.
            int indice_ram = 0;
            // CANCELLO TUTTE LE RIGHE
            dsTapparelle.Rows.Clear();
            // QUI UNA RIGA DELLA GRIGLIA CONTIENE LA PROGRAMMAZIONE DI UNA TAPPARELLA
            for (byte tape = 0; tape < general.MAX_NUM_TAPPARELLA; tape++)
            {
                // PER AGGIUNGERE UNA TAPPARELLA HO BISOGNO CHE SIA PRESENTE
                if (myLib.general.IsBitSet32(_ram.DevPresenti.Tapparella, tape))
                {
                    // The values must follow the column order set in CreaRiepilogoTapparelle:
                    // image, slot index, displayed number (slot + 1), description, and an empty
                    // remove-button cell.
                    dsTapparelle.Rows.Add(new object[] { _myForm.imageListVarie.Images[0],
                        tape.ToString(),
                        (tape+1).ToString(),
                        _ram.Descrizioni.tapparelle[tape].descrizione,
                        ""
                    });
                }
            }
            //
            for (byte riga = 0; riga < dgTapparelle.Rows.Count; riga++)
            {
                // _INDIRIZZO holds the slot number plus one, so subtracting one gives the _ram
                // index. For example, a row showing "4" refers to slot 3.
                indice_ram = (Convert.ToInt32(dgTapparelle.Rows[riga].Cells["_INDIRIZZO"].Value) - 1);
                // Gets the slot from the displayed number rather than the hidden id. Both give the
                // same slot because they are set from the same loop variable.
                if (myLib.general.IsBitSet32(_ram.DevPresenti.Tapparella, Convert.ToByte(indice_ram)))
                {
                    // TapparelleViaRadio is indexed by slot, so the derived indice_ram must stay
                    // in range for that array.
                    if (_ram.TapparelleViaRadio[indice_ram].is_wireless == true)
                    {
                        // Wireless shutters get no remove button. Only wired ones can be removed
                        // from this grid.
                        dgTapparelle.Rows[riga].Cells["_SPUNTA"].Hidden = true;
                    }
                    else
                    {
                        // The cell is shown explicitly because a rebuilt row must not keep a
                        // hidden state from an earlier layout.
                        dgTapparelle.Rows[riga].Cells["_SPUNTA"].Hidden = false;
                    }
                }
            }
        }

        /// <summary>
        /// Single entry point for refreshing the grid from _ram. It is used by the constructor and
        /// after a successful read.
        /// </summary>
        private void StructToForm()
        {
            // PARAMETRI GENERALI TAPPARELLE
            StructToFormGriglia();
        }

        /// <summary>
        /// Fills the tooltips and the tab caption from the string table, then enables buttons by
        /// the group's rights. Read and write need the SCARICO right and print needs the CANCELLA
        /// right. The multi-selection button is not set here, because its state follows the grid
        /// selection.
        /// </summary>
        private void ImpostaLingua()
        {
            this.Text = "";

            // ************************************
            // STRISCIA DEL BOTTONE E LOGO
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton3.ToolTipText = StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton4.ToolTipText = StringheFunct.CercaStringa(30036, _DatiGlobali.StringheGlobali, 102, true);

            // ************************************
            // COMANDI
            toolStripButton1.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, Convert.ToByte(globaldef.globaldatatype.LetturaScrittura.SCARICO));
            // The write button uses the same SCARICO check as the read button, so either both are
            // enabled or neither is.
            toolStripButton2.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, Convert.ToByte(globaldef.globaldatatype.LetturaScrittura.SCARICO));
            toolStripButton3.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, Convert.ToByte(globaldef.globaldatatype.LetturaScrittura.CANCELLA));

            // The tab caption comes from the string table and replaces the designer text.
            tpRiepilogo.Text = tpRiepilogo.Text = myLib.StringheFunct.CercaStringa(30090, _DatiGlobali.StringheGlobali, 101, true);
    
        }

        /// <summary>
        /// The grid's UpdateMode is OnRowChangeOrLostFocus. Moving focus to the tool strip makes
        /// the grid commit a cell still being edited into dsTapparelle before FormToStruct reads
        /// it. Without the focus change, the last typed description would be lost on close.
        /// </summary>
        private void Living_Tapparelle_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Rileggo i dati dalla form
            toolStrip1.Focus();

            FormToStruct();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Both start as true, so the final check depends only on the writes that actually ran.
            // A write that was skipped does not count as failed.
            bool EsisteProtocollo = true;
            bool EsisteDescr = true;
            this.Cursor = Cursors.WaitCursor;
            //
            try
            {
                // Commit any pending grid edit before the data is copied and sent.
                toolStrip1.Focus();

                //Rileggo i dati dalla form
                FormToStruct();

                //Provo a vedere se posso leggere la revisione ed il seriale
                Comm myPort;
                // A new connection is opened on every click and closed before each return inside
                // the try.
                myPort = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));
                // If the firmware revision cannot be read, the method stops before programming
                // mode is turned on and nothing is written.
                if (!myPort.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    this.Cursor = Cursors.Default;
                    myPort.ChiudiConnessione();
                    return;
                }
                //

                myPort.Programmazione_ON_OFF("ON");

                //CONCEPT->Scrivo prima lo stato delle tapparelle presenti e poi scrivo la configurazione
                //e la descrizione
                //
                bool ZP1 = myPort.ScriviTapparelle(ref _ram, 65535, ref _myForm.toolStripProgressBar1);
                // The three writes run in a chain. Each write starts only if the previous one
                // returned true, so a failure skips every later step.
                if (ZP1)
                {
                    // Sends the configuration taken from _ram, which already holds the grid edits
                    // copied by FormToStruct above.
                    EsisteProtocollo = myPort.ScriviTapparelleConfigurate(_ram);

                    if (EsisteProtocollo)
                    {
                        // Descriptions are sent last and only if both earlier writes succeeded.
                        EsisteDescr = myPort.ScriviDescrizioniTapparelle(ref _ram, 65535, ref _myForm.toolStripProgressBar1);
                    }
                }

                // Programming mode is switched off only when all three writes succeeded.
                if (ZP1 && EsisteProtocollo && EsisteDescr)
                    myPort.Programmazione_ON_OFF("OFF");

                // The connection is closed whether or not programming mode was switched off.
                myPort.ChiudiConnessione();

                this.Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                // Any exception ends the operation silently, with the cursor restored.
                this.Cursor = Cursors.Default;
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            //
            try
            {
                //Provo a vedere se posso leggere la revisione ed il seriale
                Comm myPort;
                // Same connection setup as the write button. Unlike the write button, nothing is
                // copied from the grid first, because _ram is about to be overwritten by the read.
                myPort = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));

                // The flag is turned off just for the firmware check and restored afterwards, on
                // both the failure path and the success path.
                bool visualizzaArmamenti = myPort.bVerificaAreeInserite;
                // Cleared only around LeggiRevisioneFirmware. Each exit path puts back the value
                // saved on the previous line.
                myPort.bVerificaAreeInserite = false;
                if (!myPort.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    this.Cursor = Cursors.Default; myPort.ChiudiConnessione();
                    myPort.bVerificaAreeInserite = visualizzaArmamenti;

                    return;
                }
                myPort.bVerificaAreeInserite = visualizzaArmamenti;

                // Configuration, state and descriptions are read in this order. Any failure closes
                // the connection and leaves the grid as it was.
                if (myPort.LeggiTapparelleConfigurate(ref _ram))
                {
                    // The three reads run in a chain. A read starts only if the one before it
                    // succeeded, and each failure branch restores the cursor and closes the
                    // connection.
                    if (myPort.LeggiTapparelle(ref _ram, 65535, ref _myForm.toolStripProgressBar1))
                    {
                        // A failed description read returns before StructToForm, so the grid does
                        // not show the data read so far.
                        if (!myPort.LeggiDescrizioniTapparelle(ref _ram, 65535, ref _myForm.toolStripProgressBar1))
                        {
                            this.Cursor = Cursors.Default;
                            myPort.ChiudiConnessione();
                            return;
                        }
                    }
                    else
                    {
                        this.Cursor = Cursors.Default;
                        myPort.ChiudiConnessione();
                        return;
                    }
                }
                else
                {
                    this.Cursor = Cursors.Default;
                    myPort.ChiudiConnessione();
                    return;
                }

                //Stampo i dati nella form
                StructToForm();

                // The grid is refreshed before the connection is closed, and only after all three
                // reads have succeeded.
                myPort.ChiudiConnessione();
                this.Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                // Any exception restores the cursor and leaves the grid unchanged.
                this.Cursor = Cursors.Default;
            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Commit pending edits so the printout shows what is on screen.
            toolStrip1.Focus();
            FormToStruct();

            // The print window gets the _ram data that now includes the on-screen edits.
            Living_Stampe myForm = new Living_Stampe(_ram, _DatiGlobali, 106, 0, _Cliente);
            // Modal, so this window stays blocked until the print window closes.
            myForm.ShowDialog();
        }

        private void dgTapparelle_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Only the image column opens the detail page. Clicks on other cells fall through to
            // normal grid editing.
            if (e.Cell.Column.Key == "_DETTAGLIO")
            {
                try
                {
                    // The slot number from the hidden id is sent, not the grid position. After
                    // filtering out absent slots, the two can differ.
                    int _indice = Convert.ToInt32(e.Cell.Row.Cells["_IDTAPPARELLA"].Value);
                    // The active row index is passed along so this window can reselect that row
                    // when it is reopened.
                    _myForm.VaiAScheda("TAPPARELLA", _indice.ToString(), "", "", "", dgTapparelle.ActiveRow.Index.ToString());
                }
                catch
                { }

            }
        }

        /// <summary>
        /// Offers the same navigation as clicking the image cell, started from anywhere on the row.
        /// </summary>
        private void dgTapparelle_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // An index of -1 does not refer to a data row, so it is ignored.
            if (e.Row.Index != -1)
            {
                try
                {
                    // Any exception is swallowed and no page opens, as in dgTapparelle_ClickCell.
                    int _indice = Convert.ToInt32(e.Row.Cells["_IDTAPPARELLA"].Value);
                    _myForm.VaiAScheda("TAPPARELLA", _indice.ToString(), "", "", "", dgTapparelle.ActiveRow.Index.ToString());
                }
                catch { }
            }
        }

        /// <summary>
        /// Raised only for _SPUNTA, the one column given Button style. Wireless rows have that cell
        /// hidden, so only wired shutters can be removed here.
        /// </summary>
        private void dgTapparelle_ClickCellButton(object sender, CellEventArgs e)
        {
            if (MessageBox.Show(this, myLib.StringheFunct.CercaStringa(30131, _DatiGlobali.StringheGlobali, 101, true), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Removing a shutter only clears its presence bit. The grid is then rebuilt
                // without it.
                byte _indice = Convert.ToByte(dgTapparelle.Rows[e.Cell.Row.Index].Cells["_IDTAPPARELLA"].Value);
                // A byte is enough to count the set bits, since each present slot adds one.
                byte _tapp_attive = 0;
                //
                _ram.DevPresenti.Tapparella = myLib.general.SetBit32(_ram.DevPresenti.Tapparella, _indice, false);
                // Recount the present shutters for the side-menu label. For example, with bits 0,
                // 2 and 5 set, the label ends in " (3)".
                for (byte tapp = 0; tapp < general.MAX_NUM_TAPPARELLA; tapp++)
                {
                    if (myLib.general.IsBitSet32(_ram.DevPresenti.Tapparella, tapp))
                    {
                        _tapp_attive++;
                    }
                }
                //
                _myForm.lstMenuSx.Items[_myForm.chiavi[21]].Text = StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 115, true) + " (" + _tapp_attive.ToString() + ")";

                // Saves the grid edits before the rebuild, because StructToFormGriglia clears all
                // rows and reloads from _ram. The removed row is still in the grid at this point,
                // so its slot also keeps its last description.
                FormToStruct();
                StructToFormGriglia();
            }
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // Stays empty unless at least two rows are selected. In that case the method does
            // nothing.
            string sTapparelle = "";
            //
            // QUANTO NON E' VACUO
            if (dgTapparelle.Selected.Rows.Count >= 2)
            {
                for (int i = 0; i < dgTapparelle.Selected.Rows.Count; i++)
                {
                    // The slot indices are joined with a trailing dash. For example, rows for
                    // slots 0, 3 and 7 give "0-3-7-".
                    sTapparelle = sTapparelle + Convert.ToInt32(dgTapparelle.Selected.Rows[i].Cells["_IDTAPPARELLA"].Value).ToString() + "-";
                }
                //
                _myForm.VaiAScheda("TAPPARELLA", "", sTapparelle, "", "", "");
            }
        }

        /// <summary>
        /// Keeps the multi-selection button enabled only with two or more rows selected, matching
        /// the check in toolStripButton4_Click. A single row is opened through its image cell or by
        /// double-click instead.
        /// </summary>
        private void dgTapparelle_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // QUANTO NON E' VACUO
            if (dgTapparelle.Selected.Rows.Count >= 2)
            {
                toolStripButton4.Enabled = true;
            }
            else
            {
                toolStripButton4.Enabled = false;
            }
        }

        /// <summary>
        /// Disposes the designer component container, which owns the tooltip manager, the data
        /// source, the context menu and the image list, then lets the form dispose its child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the event handlers. SelectTypeRow Extended allows the
        /// multi-row selection used by toolStripButton4. AllowAddNew and AllowDelete stop the user
        /// from adding or deleting rows, so rows change only through StructToFormGriglia.
        /// UpdateMode OnRowChangeOrLostFocus is why callers move focus before reading the grid. The
        /// local progress bar starts hidden, and transfers report to _myForm's progress bar
        /// instead.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Tapparelle));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.tcRiepGenerico = new System.Windows.Forms.TabControl();
            this.tpRiepilogo = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgTapparelle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsTapparelle = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.pbPaste = new System.Windows.Forms.PictureBox();
            this.pbCopy = new System.Windows.Forms.PictureBox();
            this.pc_check = new System.Windows.Forms.PictureBox();
            this.pb_uncheck = new System.Windows.Forms.PictureBox();
            this.menuselezione = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1.SuspendLayout();
            this.tcRiepGenerico.SuspendLayout();
            this.tpRiepilogo.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgTapparelle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTapparelle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPaste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCopy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_check)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_uncheck)).BeginInit();
            this.menuselezione.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(164, 55, 58);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(787, 50);
            this.toolStrip1.TabIndex = 41;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 12);
            this.toolStripProgressBar1.Visible = false;
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.AutoPopDelay = 0;
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // tcRiepGenerico
            // 
            this.tcRiepGenerico.Controls.Add(this.tpRiepilogo);
            this.tcRiepGenerico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcRiepGenerico.Location = new System.Drawing.Point(0, 50);
            this.tcRiepGenerico.Name = "tcRiepGenerico";
            this.tcRiepGenerico.SelectedIndex = 0;
            this.tcRiepGenerico.Size = new System.Drawing.Size(787, 626);
            this.tcRiepGenerico.TabIndex = 60;
            // 
            // tpRiepilogo
            // 
            this.tpRiepilogo.BackColor = System.Drawing.SystemColors.Control;
            this.tpRiepilogo.Controls.Add(this.panel1);
            this.tpRiepilogo.Location = new System.Drawing.Point(4, 22);
            this.tpRiepilogo.Name = "tpRiepilogo";
            this.tpRiepilogo.Padding = new System.Windows.Forms.Padding(3);
            this.tpRiepilogo.Size = new System.Drawing.Size(779, 600);
            this.tpRiepilogo.TabIndex = 0;
            this.tpRiepilogo.Text = "_Tapparelle configurate";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.dgTapparelle);
            this.panel1.Controls.Add(this.pbPaste);
            this.panel1.Controls.Add(this.pbCopy);
            this.panel1.Controls.Add(this.pc_check);
            this.panel1.Controls.Add(this.pb_uncheck);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(773, 594);
            this.panel1.TabIndex = 58;
            // 
            // dgTapparelle
            // 
            this.dgTapparelle.DataSource = this.dsTapparelle;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgTapparelle.DisplayLayout.Appearance = appearance1;
            this.dgTapparelle.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgTapparelle.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.dgTapparelle.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgTapparelle.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.dgTapparelle.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgTapparelle.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.dgTapparelle.DisplayLayout.MaxColScrollRegions = 1;
            this.dgTapparelle.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgTapparelle.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgTapparelle.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.dgTapparelle.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.dgTapparelle.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.dgTapparelle.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.dgTapparelle.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dgTapparelle.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.dgTapparelle.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgTapparelle.DisplayLayout.Override.CellAppearance = appearance8;
            this.dgTapparelle.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgTapparelle.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.dgTapparelle.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.dgTapparelle.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.dgTapparelle.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.dgTapparelle.DisplayLayout.Override.RowAppearance = appearance11;
            this.dgTapparelle.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.dgTapparelle.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgTapparelle.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.dgTapparelle.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgTapparelle.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgTapparelle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgTapparelle.Location = new System.Drawing.Point(0, 0);
            this.dgTapparelle.Name = "dgTapparelle";
            this.dgTapparelle.Size = new System.Drawing.Size(756, 608);
            this.dgTapparelle.TabIndex = 57;
            this.dgTapparelle.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnRowChangeOrLostFocus;
            this.dgTapparelle.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.dgTapparelle_ClickCellButton);
            this.dgTapparelle.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.dgTapparelle_AfterSelectChange);
            this.dgTapparelle.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.dgTapparelle_ClickCell);
            this.dgTapparelle.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.dgTapparelle_DoubleClickRow);
            // 
            // pbPaste
            // 
            this.pbPaste.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pbPaste.ErrorImage")));
            this.pbPaste.Image = ((System.Drawing.Image)(resources.GetObject("pbPaste.Image")));
            this.pbPaste.InitialImage = null;
            this.pbPaste.Location = new System.Drawing.Point(525, 590);
            this.pbPaste.Name = "pbPaste";
            this.pbPaste.Size = new System.Drawing.Size(16, 18);
            this.pbPaste.TabIndex = 104;
            this.pbPaste.TabStop = false;
            this.pbPaste.Visible = false;
            // 
            // pbCopy
            // 
            this.pbCopy.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pbCopy.ErrorImage")));
            this.pbCopy.Image = ((System.Drawing.Image)(resources.GetObject("pbCopy.Image")));
            this.pbCopy.InitialImage = null;
            this.pbCopy.Location = new System.Drawing.Point(547, 590);
            this.pbCopy.Name = "pbCopy";
            this.pbCopy.Size = new System.Drawing.Size(16, 18);
            this.pbCopy.TabIndex = 103;
            this.pbCopy.TabStop = false;
            this.pbCopy.Visible = false;
            // 
            // pc_check
            // 
            this.pc_check.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pc_check.ErrorImage")));
            this.pc_check.Image = ((System.Drawing.Image)(resources.GetObject("pc_check.Image")));
            this.pc_check.InitialImage = null;
            this.pc_check.Location = new System.Drawing.Point(389, 120);
            this.pc_check.Name = "pc_check";
            this.pc_check.Size = new System.Drawing.Size(16, 18);
            this.pc_check.TabIndex = 106;
            this.pc_check.TabStop = false;
            this.pc_check.Visible = false;
            // 
            // pb_uncheck
            // 
            this.pb_uncheck.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pb_uncheck.ErrorImage")));
            this.pb_uncheck.Image = ((System.Drawing.Image)(resources.GetObject("pb_uncheck.Image")));
            this.pb_uncheck.InitialImage = null;
            this.pb_uncheck.Location = new System.Drawing.Point(352, 261);
            this.pb_uncheck.Name = "pb_uncheck";
            this.pb_uncheck.Size = new System.Drawing.Size(16, 18);
            this.pb_uncheck.TabIndex = 105;
            this.pb_uncheck.TabStop = false;
            this.pb_uncheck.Visible = false;
            // 
            // menuselezione
            // 
            this.menuselezione.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.menuselezione.Name = "contextMenuStrip2";
            this.menuselezione.Size = new System.Drawing.Size(181, 26);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem1.Text = "toolStripMenuItem2";
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "SelectAll_All.bmp");
            this.imageList2.Images.SetKeyName(1, "SelectAll_Page.bmp");
            this.imageList2.Images.SetKeyName(2, "DeselectAll_All.bmp");
            this.imageList2.Images.SetKeyName(3, "DeselectAll_Page.bmp");
            this.imageList2.Images.SetKeyName(4, "InvertiAll_All.bmp");
            this.imageList2.Images.SetKeyName(5, "InvertitAll_Page.bmp");
            // 
            // Living_Tapparelle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(787, 676);
            this.Controls.Add(this.tcRiepGenerico);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Living_Tapparelle";
            this.Text = "frmParametriTapparelle";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_Tapparelle_FormClosing);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tcRiepGenerico.ResumeLayout(false);
            this.tpRiepilogo.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgTapparelle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTapparelle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPaste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCopy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_check)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_uncheck)).EndInit();
            this.menuselezione.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }

}
