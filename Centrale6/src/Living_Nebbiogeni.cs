/*
 * Shows the nebbiogeni recorded in the shared _ram image as rows of dgNebbiogeni and lets the user
 * rename them, remove them, open their detail or multi-edit tab, print them, and read or write
 * them through a Comm connection. Renamed descriptions stay in the grid until FormToStruct copies
 * them back into _ram. That happens on closing, before writing and before printing, each time
 * after focus moves to toolStrip1 so that a pending cell edit is committed first. A row's events
 * button opens pnlListaOggetti, filled by ImpostaPannelloListaEventi with every evento4 entry that
 * refers to that unit's output. Its per-row and remove-all actions zero those references in _ram
 * and rebuild the list from the same stored arguments. The constructor stores the shared objects
 * before the language, column and row setup run, because each of those steps reads them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win;
using Infragistics.Win.UltraWinListView;

namespace Centrale6
{
    public partial class Living_Nebbiogeni : Form
    {

        #region "Dichiarazioni"
        /// <summary>
        /// Shared configuration image. StructToFormGriglia reads it, FormToStructGriglia and the
        /// removal handlers write into it, and Comm reads and writes go through it, so changes are
        /// made on this object and not on a private copy of the rows.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Firmware and model select the logical terminal index of each unit through
        /// TrovaIndiceCorrispondente. It is also passed by ref to Comm and to
        /// LeggiRevisioneFirmware.
        /// </summary>
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Supplies the string table that CercaStringa searches for every caption and message, and
        /// the group's authorization bits that ImpostaLingua tests.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Main form: it provides the row image list, the progress bar used during reads and
        /// writes, the side menu whose counter is refreshed after a removal, and VaiAScheda for
        /// navigating to a unit's tab.
        /// </summary>
        private frmMain _myForm;

        /// <summary>
        /// Replaces the toolbar colour set in the designer with the skin colour held in
        /// myLib.general, so the toolbar matches the rest of the application.
        /// </summary>
        private void ApplicaSkin()
        {
            Color myColor = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);

            toolStrip1.BackColor = myColor;
        }

        /// <summary>
        /// Tells the event-list handlers which list pnlListaOggetti currently shows. Only
        /// ImpostaPannelloListaEventi sets it, to "E", and both GridListaOggetti_ClickCellButton
        /// and lntEliminaTutti_LinkClicked act only on that value.
        /// </summary>
        private string ListaScelta = "";

        /// <summary>
        /// sActiveRow is either empty or a grid row index written as text. The row is made active
        /// after the grid has been filled.
        /// </summary>
        public Living_Nebbiogeni(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici cliente, frmMain myForm, string sActiveRow)
        {
            this.InitializeComponent();
            this.ApplicaSkin();

            // These four assignments must come before ImpostaLingua, CreaRiepilogoNebbiogeni and
            // StructToForm, which all read _DatiGlobali, _ram or _myForm.
            _DatiGlobali = DatiGlobali;
            _Cliente = cliente;
            _myForm = myForm;
            _ram = ram;

            ImpostaLingua();

            // Columns are created before StructToForm adds rows, because rows are added by
            // position and need the six columns to exist.
            CreaRiepilogoNebbiogeni();
            StructToForm();

            // An empty string leaves the grid's default active row. Any other value must parse as
            // an integer below the row count, otherwise Convert or the Rows indexer throws from
            // the constructor.
            if (sActiveRow != "")
            {
                dgNebbiogeni.ActiveRow = dgNebbiogeni.Rows[Convert.ToInt32(sActiveRow)];
            }
        }

        // Crea griglia nebbiogeni       
        private void CreaRiepilogoNebbiogeni()
        {
            // Clears the rows before the band's columns are declared, so the band holds no data
            // when the column layout is set up.
            dsNebbiogeni.Rows.Clear();

            // The band key "RIGHE" is the name through which every DisplayLayout.Bands["RIGHE"]
            // lookup below reaches these columns.
            dsNebbiogeni.Band.Key = "RIGHE";

            // The order of these Add calls (image, id, address, description, events button, then
            // _SPUNTA) is the positional order that StructToFormGriglia follows when it adds each
            // row.
            dsNebbiogeni.Band.Columns.Add("_DETTAGLIO", typeof(Image)).ReadOnly = DefaultableBoolean.True;
            dsNebbiogeni.Band.Columns.Add("_IDNEBBIOGENO");
            dsNebbiogeni.Band.Columns.Add("_INDIRIZZO").ReadOnly = DefaultableBoolean.True;
            dsNebbiogeni.Band.Columns.Add("_DESCRIZIONE");
            dsNebbiogeni.Band.Columns.Add("_LISTA_EVENTI");

            Infragistics.Win.UltraWinGrid.UltraGridBand oBandComune = dgNebbiogeni.DisplayLayout.Bands[0];

            // A button column. A click on it reaches the else branch of
            // dgNebbiogeni_ClickCellButton, which offers to remove the unit from the
            // configuration.
            dsNebbiogeni.Band.Columns.Add("_SPUNTA").ReadOnly = DefaultableBoolean.True;
            dgNebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 60;
            dgNebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = ColumnStyle.Button;
            dgNebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption = myLib.StringheFunct.CercaStringa(9201, _DatiGlobali.StringheGlobali);

            // The unit id stays hidden but is the key that every handler reads to reach
            // _ram.Descrizioni.nebbiogeno and the logical terminal index.
            dgNebbiogeni.DisplayLayout.Bands[0].Columns["_IDNEBBIOGENO"].Hidden = true;

            // Caps typed descriptions at 16 characters. FormToStructGriglia appends "D" for the
            // second logical slot, so that copy can reach 17 characters.
            dgNebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].MaxLength = 16;
            dgNebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 240;
            dgNebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali);

            dgNebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Header.Caption = "";
            dgNebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Width = 50;
            // Shows the per-row image set in StructToFormGriglia. dgNebbiogeni_ClickCell treats a
            // click here as a request to open the unit's detail tab.
            dgNebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
            dgNebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = HAlign.Center;
            dgNebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.Cursor = Cursors.Hand;

            // Shows the 1-based address (id + 1). StructToFormGriglia reads it back and subtracts
            // 1 to recover the firmware index.
            dgNebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_INDIRIZZO"].Width = 30;
            dgNebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_INDIRIZZO"].CellAppearance.BackColor = Color.LightSteelBlue;
            dgNebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_INDIRIZZO"].Header.Caption = "";

            // The header is left blank. Each row's button text is written into the cell by
            // StructToFormGriglia, and a click opens the event list panel.
            dgNebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_LISTA_EVENTI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            dgNebbiogeni.DisplayLayout.Bands["RIGHE"].Columns["_LISTA_EVENTI"].Header.Caption = "";
        }

        // Trasferisce dati da maschere
        private void FormToStructGriglia()
        {
            // Copies every row's description into three places in _ram: the unit's own slot, its
            // logical terminal slot, and a second logical slot MAX_NUM_TERMINALI_LOGICI entries
            // further on.
            int iIdNebbiogeno = 0;
            short idx = 0;

            for (byte i = 0; i < dgNebbiogeni.Rows.Count; i++)
            {
                iIdNebbiogeno = Convert.ToInt32(dgNebbiogeni.Rows[i].Cells["_IDNEBBIOGENO"].Value);
                // Maps the unit id to its logical terminal index for the client's firmware and
                // model. The same call, with the same arguments, is used in the removal and
                // event-list handlers.
                idx = general.TrovaIndiceCorrispondente(_Cliente.Firmware, _Cliente.Modello, 10, Convert.ToInt16(iIdNebbiogeno), 0);

                _ram.Descrizioni.nebbiogeno[iIdNebbiogeno].descrizione = Convert.ToString(dgNebbiogeni.Rows[i].Cells["_DESCRIZIONE"].Value);
                _ram.Descrizioni.logici[idx].descrizione = Convert.ToString(dgNebbiogeni.Rows[i].Cells["_DESCRIZIONE"].Value);
                // The second slot gets the description with "D" appended. For example, "Ingresso"
                // becomes "IngressoD" at index idx + MAX_NUM_TERMINALI_LOGICI.
                _ram.Descrizioni.logici[idx + general.MAX_NUM_TERMINALI_LOGICI].descrizione = Convert.ToString(dgNebbiogeni.Rows[i].Cells["_DESCRIZIONE"].Value) + "D";
            }
        }

        // Trasferisce dati da maschere
        private void FormToStruct()
        {
            // This is the only path from the grid back into _ram. Callers first move focus to
            // toolStrip1 so that the cell being edited is committed, because dgNebbiogeni updates
            // on lost focus.
            FormToStructGriglia();
        }

        // Trasferisce a maschere
        private void StructToFormGriglia()
        {
            // Rebuilds the grid from _ram: one row for each unit whose presence bit is set, then
            // the removal button is hidden on wireless units.
            int iIndiceFW = 0;

            // Clears the rows so that a rebuild after a removal or a reread does not keep rows of
            // units that are gone.
            dsNebbiogeni.Rows.Clear();

            // Walks every possible unit id. The id is the bit number in DevPresenti.Nebbiogeni, so
            // if bits 0 and 2 are set, the grid gets rows with ids 0 and 2 and addresses "1" and
            // "3".
            for (byte i = 0; i < general.MAX_NUM_NEBBIOGENI; i++)
            {
                if (myLib.general.IsBitSet32(_ram.DevPresenti.Nebbiogeni, i))
                {
                    // The values follow the column order of CreaRiepilogoNebbiogeni: detail image,
                    // id, address, stored description, events button text, and an empty removal
                    // cell.
                    dsNebbiogeni.Rows.Add(_myForm.imageListVarie.Images[0], i.ToString(), (i + 1).ToString(), _ram.Descrizioni.nebbiogeno[i].descrizione, myLib.StringheFunct.CercaStringa(30162, _DatiGlobali.StringheGlobali, 102), "");
                }
            }

            for (byte i = 0; i < dgNebbiogeni.Rows.Count; i++)
            {
                // Takes the address shown in the row back to the 0-based index used by the
                // presence bits and by NebbiogeniViaRadio.
                iIndiceFW = Convert.ToInt32(dgNebbiogeni.Rows[i].Cells["_INDIRIZZO"].Value) - 1;

                if (myLib.general.IsBitSet16(_ram.DevPresenti.Nebbiogeni, Convert.ToByte(iIndiceFW)) == true)
                {
                    // Wireless units get no removal button. The cell is hidden, so its button
                    // cannot be clicked from this grid.
                    if (_ram.NebbiogeniViaRadio[iIndiceFW].is_wireless == true)
                    {
                        dgNebbiogeni.Rows[i].Cells["_SPUNTA"].Hidden = true;
                    }
                    else
                    {
                        dgNebbiogeni.Rows[i].Cells["_SPUNTA"].Hidden = false;
                    }
                }
            }
        }

        // Trasferisce a maschere
        private void StructToForm()
        {
            this.StructToFormGriglia();
        }

        // Imposta le lingue per i controlli
        private void ImpostaLingua()
        {
            // Clears the window caption. All other visible texts come from the string table
            // through CercaStringa.
            Text = "";
            // Tooltips are set for all four buttons. Reread, write and print are image-only
            // buttons, so the tooltip is their only text.
            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali);
            toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali);
            toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali);
            toolStripButton4.ToolTipText = myLib.StringheFunct.CercaStringa(30036, _DatiGlobali.StringheGlobali, 102);

            // Reread and write share authorization 24 and print uses 25. toolStripButton4 is not
            // set here; dgNebbiogeni_AfterSelectChange turns it on and off according to the
            // selection.
            toolStripButton1.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);
            toolStripButton2.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);
            toolStripButton3.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 25);

            tpRiepilogo.Text = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 104);
        }

        private void Living_Nebbiogeni_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Moves focus off the grid so that a description still being typed is committed before
            // FormToStruct reads the cells.
            toolStrip1.Focus();
            FormToStruct();
        }
        #endregion

        #region "Programmazione"
        // *******************************
        // *******  PROGRAMMAZIONE  ******
        // *******************************
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // bEsito1 and bEsito2 start true, so if the first write fails only bEsito0 is false
            // and the later steps are skipped.
            bool bEsito1 = true;
            bool bEsito2 = true;

            this.Cursor = Cursors.WaitCursor;
            Comm cmdSeriale = null;
            try
            {
                toolStrip1.Focus();
                // The grid is committed and copied into _ram before the connection opens, so the
                // write sends the descriptions currently shown.
                FormToStruct();

                // A new connection is opened for each write and is closed on every path.
                cmdSeriale = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));

                // If the firmware revision cannot be read, the method closes the connection and
                // stops before programming mode is switched on.
                if (cmdSeriale.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab) == false)
                {
                    this.Cursor = Cursors.Default;
                    cmdSeriale.ChiudiConnessione();
                    return;
                }

                // Programming mode is switched on before the three writes. It is switched off
                // further down only when all three succeed.
                cmdSeriale.Programmazione_ON_OFF("ON");

                // Each write runs only if the one before it succeeded: unit data, then the
                // configured set, then descriptions. Progress goes to the main form's bar, not to
                // the hidden toolStripProgressBar1 of this form.
                bool bEsito0 = cmdSeriale.ScriviNebbiogeni(ref _ram, 0xFFFF, ref _myForm.toolStripProgressBar1);

                if (bEsito0 == true)
                {
                    bEsito1 = cmdSeriale.ScriviNebbiogeniConfigurati(_ram);

                    if (bEsito1 == true)
                    {
                        bEsito2 = cmdSeriale.ScriviDescrizioniNebbiogeni(ref _ram, 0xFFFF, ref _myForm.toolStripProgressBar1);
                    }
                }

                // With any failure, "OFF" is not sent by this method, but the connection is still
                // closed below.
                if (bEsito0 && bEsito1 && bEsito2)
                {
                    cmdSeriale.Programmazione_ON_OFF("OFF");
                }

                cmdSeriale.ChiudiConnessione();

                this.Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                // cmdSeriale is null when the Comm constructor itself threw. Otherwise the
                // connection is closed, and an error while closing is ignored so that the cursor
                // is still restored.
                if (cmdSeriale != null)
                {
                    try
                    {
                        cmdSeriale.ChiudiConnessione();
                    }
                    catch
                    {
                    }
                }
                this.Cursor = Cursors.Default;
            }
        }

        // *****************************
        // *******  RILEGGI  ***********
        // *****************************
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Reads the units from the device into _ram and, when every read succeeds, rebuilds
            // the grid. Unlike the write, it does not call FormToStruct, so descriptions typed but
            // not saved are replaced.
            this.Cursor = Cursors.WaitCursor;

            try
            {
                Comm cmdSeriale = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));

                // bVerificaAreeInserite is turned off only around the firmware revision read and
                // put back afterwards, on both the failure path and the success path.
                bool bVerificaAree = cmdSeriale.bVerificaAreeInserite;
                cmdSeriale.bVerificaAreeInserite = false;

                if (cmdSeriale.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab) == false)
                {
                    this.Cursor = Cursors.Default;
                    cmdSeriale.ChiudiConnessione();
                    cmdSeriale.bVerificaAreeInserite = bVerificaAree;
                    return;
                }

                cmdSeriale.bVerificaAreeInserite = bVerificaAree;

                // The dotted firmware string is turned into an integer by removing the dots, for
                // example "5.12" becomes 512, and then compared with cmdSeriale.FWNebbiogeni.
                // Below that value nothing is read and the grid keeps its rows.
                if (Convert.ToInt32(_ram.firmware.Replace(".", "")) >= cmdSeriale.FWNebbiogeni)
                {
                    // The configured set is read first, then unit data, then descriptions. A
                    // failure at any step closes the connection and returns before the grid is
                    // refreshed.
                    if (cmdSeriale.LeggiNebbiogeniConfigurati(ref _ram) == true)
                    {
                        if (cmdSeriale.LeggiNebbiogeni(ref _ram, 0xFFFF, ref _myForm.toolStripProgressBar1) == false)
                        {
                            cmdSeriale.ChiudiConnessione();
                            return;
                        }
                        if (cmdSeriale.LeggiDescrizioniNebbiogeni(ref _ram, 0xFFFF, ref _myForm.toolStripProgressBar1) == false)
                        {
                            cmdSeriale.ChiudiConnessione();
                            return;
                        }
                    }
                    else
                    {
                        cmdSeriale.ChiudiConnessione();
                        return;
                    }
                    
                    // Trasferisco a maschere
                    StructToForm();
                }

                // Reached when all reads succeeded or when the firmware was below the threshold.
                // Either way the connection opened above is closed here.
                cmdSeriale.ChiudiConnessione();

                this.Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                // An exception only restores the cursor. The grid is refreshed only on the success
                // path above.
                this.Cursor = Cursors.Default;
            }
        }

        // Stampa
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Commits and copies the grid into _ram before printing, so the report shows the
            // descriptions currently on screen.
            toolStrip1.Focus();
            FormToStruct();
            // The print form gets the same shared objects and is shown modally, so this window
            // waits until it is closed.
            Living_Stampe frmLiving_Stampe = new Living_Stampe(_ram, _DatiGlobali, 108, 0, _Cliente);
            frmLiving_Stampe.ShowDialog();
        }

        private void dgNebbiogeni_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Only the image column opens the unit's tab. Clicks on other cells fall through to
            // normal grid editing.
            if (e.Cell.Column.Key == "_DETTAGLIO")
            {
                try
                {
                    int code = Convert.ToInt32(e.Cell.Row.Cells["_IDNEBBIOGENO"].Value);

                    // Opens the "NEBBIOGENO" tab for this id. The active row index is passed as
                    // text, the same form that the constructor's sActiveRow accepts. Any exception
                    // is swallowed and nothing happens.
                    _myForm.VaiAScheda("NEBBIOGENO", code.ToString(), "", "", "", dgNebbiogeni.ActiveRow.Index.ToString());
                }
                catch
                {
                }
            }
        }

        private void dgNebbiogeni_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Rows whose index is -1 are ignored. Every other double-clicked row opens the same
            // tab as a click on its image.
            if (e.Row.Index != -1)
            {
                try
                {
                    int code = Convert.ToInt32(e.Row.Cells["_IDNEBBIOGENO"].Value);

                    _myForm.VaiAScheda("NEBBIOGENO", code.ToString(), "", "", "", dgNebbiogeni.ActiveRow.Index.ToString());
                }
                catch
                {
                }
            }
        }

        private void dgNebbiogeni_ClickCellButton(object sender, CellEventArgs e)
        {
            // Two button columns reach this handler: _LISTA_EVENTI opens the event list, and any
            // other button column (the _SPUNTA removal button) goes to the else branch.
            if (e.Cell.Column.Key == "_LISTA_EVENTI")
            {
                // The events panel is keyed by the unit's logical terminal index. The row index is
                // passed along so that the panel can be rebuilt for the same row later.
                short idx = general.TrovaIndiceCorrispondente(_Cliente.Firmware, _Cliente.Modello, 10, Convert.ToInt16(e.Cell.Row.Cells["_IDNEBBIOGENO"].Value), 0);
                ImpostaPannelloListaEventi(e.Cell.Row.Index, idx);
            }
            else
            {
                // Removal happens only after a Yes answer. No is a no-op and leaves _ram and the
                // grid unchanged.
                if (MessageBox.Show(myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 105), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    byte idxTerm = Convert.ToByte(dgNebbiogeni.Rows[e.Cell.Row.Index].Cells["_IDNEBBIOGENO"].Value);
                    byte nNebbTot = 0;
                    // The presence bit is cleared before counting, so nNebbTot excludes the unit
                    // being removed. With bits 0, 1 and 3 set and unit 1 removed, the count is 2.
                    _ram.DevPresenti.Nebbiogeni = myLib.general.SetBit16(_ram.DevPresenti.Nebbiogeni, idxTerm, false);

                    for (byte j = 0; j < general.MAX_NUM_NEBBIOGENI; j++)
                    {
                        if (myLib.general.IsBitSet16(_ram.DevPresenti.Nebbiogeni, j))
                        {
                            nNebbTot += 1;
                        }
                    }

                    // Clears the terminal at the unit's logical index, then the unit's own data by
                    // id. Both act on _ram before the grid is rebuilt.
                    general.EliminaTerminale(_ram, _myForm, _Cliente, _DatiGlobali, general.TrovaIndiceCorrispondente(_Cliente.Firmware, _Cliente.Modello, 10, Convert.ToInt16(idxTerm), 0));
                    general.PulisciNebbiogeno(ref _ram, _Cliente, _DatiGlobali, idxTerm);
                    // Refreshes the main form's side menu entry chiavi[23] to show the label
                    // followed by the new count, for example "label (2)".
                    _myForm.lstMenuSx.Items[_myForm.chiavi[23]].Text = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 101) + " (" + nNebbTot.ToString() + ")";
                    // Rebuilding from _ram drops the removed unit's row, because its presence bit
                    // is now clear.
                    StructToFormGriglia();
                }
            }
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            string sCodice = "";

            // Multi-edit needs at least two selected rows. The ids are joined with a trailing
            // dash, so ids 0 and 3 give "0-3-".
            if (dgNebbiogeni.Selected.Rows.Count >= 2)
            {
                for (int i = 0; i < dgNebbiogeni.Selected.Rows.Count; i++)
                {
                    sCodice = sCodice + Convert.ToInt32(dgNebbiogeni.Selected.Rows[i].Cells["_IDNEBBIOGENO"].Value).ToString() + "-";
                }

                // The id list goes in VaiAScheda's third argument, with the single-id argument
                // left empty, unlike the single-unit navigation in the click handlers.
                _myForm.VaiAScheda("NEBBIOGENO", "", sCodice, "", "", "");
            }
        }

        private void dgNebbiogeni_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // Keeps the multi-edit button usable only while two or more rows are selected, which
            // is the same condition toolStripButton4_Click checks.
            if (dgNebbiogeni.Selected.Rows.Count >= 2)
            {
                toolStripButton4.Enabled = true;
            }
            else
            {
                toolStripButton4.Enabled = false;
            }
        }

        // GESTIONE NEBBIOGENI

        //  attivazione
        private bool isAltraUscitaAttivazione(ushort[] OutAddrOn, ushort output_added_on, ushort IDUscita)
        {
            // Slot i of OutAddrOn counts only when bit i of the event's output_added_on mask is
            // set. With mask 0x0005, only slots 0 and 2 are compared with IDUscita.
            for (byte i = 0; i <= 15; i += 1)
            {

                // The && operator reads OutAddrOn[i] only for set bits, so a slot is never read
                // unless the mask selects it.
                if (myLib.general.IsBitSet16(output_added_on, Convert.ToByte(i)) && OutAddrOn[i] == IDUscita)
                {
                    return true;
                }
            }
            return false;
        }

        //  ripristino
        private bool isAltraUscitaRipristino(ushort[] OutAddrOff, ushort output_added_off, ushort IDUscita)
        {
            // The restore mask is scanned only in bits 0 to 7. Bits 8 to 15 of output_added_off
            // never produce a match here.
            for (byte i = 0; i <= 7; i += 1)
            {
                if (myLib.general.IsBitSet16(output_added_off, Convert.ToByte(i)) && OutAddrOff[i] == IDUscita)
                {
                    return true;
                }
            }
            return false;
        }

        public bool isZona(int dettaglio, int term)
        {
            // For the four zone-type categories, the item must be a zone number below MAX_NUM_ZONE
            // whose terminal is IN_RIV, IN_SEN or IN_BILANCIATO. Every other category passes
            // without any check.
            if (dettaglio == general.IDX_ALLARME_ZONA || dettaglio == general.IDX_TEMPOREALE_ZONE || dettaglio == general.IDX_SABOTAGGIO_TERMINALE || dettaglio == general.IDX_ESCLUSIONE_ZONA)
            {
                if (term < general.MAX_NUM_ZONE)
                {
                    // The non-short-circuit | evaluates all three type comparisons. The result is
                    // the same as with ||.
                    if (_ram.Terminali[term].tipo_term == (byte)tipo_term.IN_RIV | _ram.Terminali[term].tipo_term == (byte)tipo_term.IN_SEN | _ram.Terminali[term].tipo_term == (byte)tipo_term.IN_BILANCIATO)
                    {
                        return true;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // Non-zone categories always count as shown. Only a zone-type category with the
                // wrong terminal type reaches the final return false.
                return true;
            }
            return false;
        }

        private string CodificaDescrizioneEventi(int dettaglio, int i)
        {
            try
            {
                // Returns the text appended after the category label for item i of category
                // dettaglio, choosing the description table that matches that category.
                if (dettaglio == general.IDX_ALLARME_ZONA)
                {
                    // Zone and terminal categories read the logical terminal descriptions and trim
                    // them, while area categories below return the stored text untrimmed.
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                }
                else if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
                {
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                }
                else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
                {
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                }
                else if (dettaglio == general.IDX_TEMPOREALE_ZONE)
                {
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                }
                else if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }

                else if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_DISARM_AREA)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_RESET_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_MANCATO_INS_AREA)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }

                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
                {
                    // User codes, keys, keypads, proximity readers, phone numbers, timers and
                    // scenarios each read their own description table, indexed by i.
                    return _ram.Descrizioni.codici[i].descrizione;
                }
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
                {
                    return _ram.Descrizioni.chiavi[i].descrizione;
                }
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
                {
                    return _ram.Descrizioni.tastiere[i].descrizione;
                }
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                {
                    return _ram.Descrizioni.proxi[i].descrizione;
                }
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }

                else if (dettaglio == general.IDX_TELEFONATA_FALLITA)
                {
                    return _ram.Descrizioni.telefono[i].descrizione;
                }
                else if (dettaglio == general.IDX_TIMER)
                {
                    return _ram.Descrizioni.timers[i].descrizione;
                }
                else if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
                {
                    return _ram.Descrizioni.tastiere[i].descrizione;
                }
                else if (dettaglio == general.IDX_SCENARIO)
                {
                    return _ram.Descrizioni.modins[i].descrizione;
                }
                else if (dettaglio == general.IDX_PROGRAMMABILE)
                {
                    // A blank programmable-event description is replaced by a generic label
                    // followed by the 1-based number, so item 2 with no text shows as "label 3".
                    if (_ram.Descrizioni.eventiprogrammabili[i].descrizione.Trim() != "")
                    {
                        return _ram.Descrizioni.eventiprogrammabili[i].descrizione;
                    }
                    else
                    {
                        return myLib.StringheFunct.CercaStringa(9705, _DatiGlobali.StringheGlobali) + " " + Convert.ToString(i + 1);
                    }
                }
                else if (dettaglio == general.IDX_SUPERTASTO)
                {
                    // Categories with no stored descriptions take their text from the string
                    // table, picking the entry by offset 100 + i or by appending i + 1.
                    return myLib.StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i);
                }
                else if (dettaglio == general.IDX_PANICO)
                {
                    return myLib.StringheFunct.CercaStringa(9836, _DatiGlobali.StringheGlobali, 101) + " " + Convert.ToString(i + 1);
                }
                else if (dettaglio == general.IDX_TEST_PERIODICI)
                {
                    // Which string the periodic test uses depends on the global ISVALROTRASOFTWARE
                    // flag.
                    if (general.ISVALROTRASOFTWARE)
                    {
                        return myLib.StringheFunct.CercaStringa(9852, _DatiGlobali.StringheGlobali, 100 + i);
                    }
                    else
                    {
                        return myLib.StringheFunct.CercaStringa(9831, _DatiGlobali.StringheGlobali, 101) + " " + Convert.ToString(i + 1);
                    }
                }
                else
                {
                    // An unlisted category yields an empty suffix. The catch also returns an empty
                    // string if any lookup throws, for example when i is outside a description
                    // table.
                    return "";
                }
            }
            catch
            {
                return "";
            }
        }

        private string CodificaDescrizioneMacro(byte IDMacro)
        {
            string sDescrizione = "";

            // Gives the operation column text for a macro match. These six types are the same set
            // that isUscitaMacro accepts, so rows tagged "on_macro" always get a non-empty label.
            // Other types return "".
            switch (IDMacro)
            {
                case 2:     //proprieta uscita               
                    sDescrizione = myLib.StringheFunct.CercaStringa(9866, _DatiGlobali.StringheGlobali, 103);
                    break;
                case 3:     //proprieta uscita broadcast
                    sDescrizione = myLib.StringheFunct.CercaStringa(9866, _DatiGlobali.StringheGlobali, 104);
                    break;
                case 4:     //attivazione uscite
                    sDescrizione = myLib.StringheFunct.CercaStringa(9866, _DatiGlobali.StringheGlobali, 105);
                    break;
                case 5:     //disattivazione uscite
                    sDescrizione = myLib.StringheFunct.CercaStringa(9866, _DatiGlobali.StringheGlobali, 106);
                    break;
                case 12:     //proprieta dimming uscita               
                    sDescrizione = myLib.StringheFunct.CercaStringa(9866, _DatiGlobali.StringheGlobali, 119);
                    break;
                case 13:     //proprieta dimming uscita broadcast
                    sDescrizione = myLib.StringheFunct.CercaStringa(9866, _DatiGlobali.StringheGlobali, 120);
                    break;
                default:
                    break;
            }
            return sDescrizione;
        }

        private bool isUscitaMacro(ushort MacroParam, byte MacroType, ushort IDUscita)
        {
            // Only these macro types carry an output number in MacroParam. For every other type
            // the method returns false without comparing.
            if (
                    MacroType == 4
                    || MacroType == 5
                    || MacroType == 2
                    || MacroType == 3
                    || MacroType == 12
                    || MacroType == 13
                )
            {
                // MacroParam is 0-based, while callers pass the 1-based IDUscita built in
                // ImpostaPannelloListaEventi. For example, output 5 matches macro_param 4.
                IDUscita = Convert.ToUInt16(IDUscita - 1);

                if (MacroParam == IDUscita)
                {
                    return true;
                }
            }
            return false;
        }

        // Uscite in gruppo dimmer
        //  attivazione
        private bool isUscitaDimmingAttivazione(general.t_prg_out_dimmer[] OutAddrOn, ushort UscitaOnDimmer, int IDUscita)
        {
            // UscitaOnDimmer is a 1-based group number, where 0 means no group. Values from 1 to
            // the table length select entry UscitaOnDimmer − 1, and anything outside that range
            // returns false.
            if (UscitaOnDimmer > 0 && UscitaOnDimmer <= OutAddrOn.Length)
            {
                IDUscita -= 1;

                // Scans every output of the selected dimmer group for IDUscita − 1. For example,
                // group 2 with output 5 looks for uscita 4 in uscite_dimmer_eventi[1].
                for (byte j = 0; j < OutAddrOn[UscitaOnDimmer - 1].out_dimm_evt.Length; j++)
                {
                    if (OutAddrOn[UscitaOnDimmer - 1].out_dimm_evt[j].uscita == IDUscita)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        //  ripristino
        private bool isUscitaDimmingRipristino(general.t_prg_out_dimmer[] OutAddrOff, ushort UscitaOffDimmer, int IDUscita)
        {
            // Same rule as the activation check, applied to the event's restore dimmer group.
            if (UscitaOffDimmer > 0 && UscitaOffDimmer <= OutAddrOff.Length)
            {
                IDUscita -= 1;

                for (byte j = 0; j < OutAddrOff[UscitaOffDimmer - 1].out_dimm_evt.Length; j++)
                {
                    if (OutAddrOff[UscitaOffDimmer - 1].out_dimm_evt[j].uscita == IDUscita)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        // Lista delle attivazioni possibili con le uscite
        private void ImpostaPannelloListaEventi(int index, int IDUscita)
        {
            // Marks the panel as the event list, so that its button and remove-all handlers are
            // allowed to act.
            ListaScelta = "E";

            int term = 0;
            int n_item = 0;
            string sDescrizione = "";
            string sDescrizioneant = "";
            string sDescrizioneappo = "";

            // The panel is placed over the main grid, 170 pixels below its top, and made visible.
            // pictureBox1_Click hides it again.
            pnlListaOggetti.Left = dgNebbiogeni.Left;
            pnlListaOggetti.Top = 170 + dgNebbiogeni.Top;
            pnlListaOggetti.Visible = true;

            // The original arguments are saved before IDUscita is rewritten below. Every row
            // stores them, so the list can be rebuilt identically after a removal.
            int iIndex = index;
            int iIdUscita = IDUscita;

            lntEliminaTutti.Visible = true;

            // Rows and columns are dropped on every call, and the layout settings below are
            // applied again to the newly created columns.
            ultraDataSource2.Rows.Clear();
            ultraDataSource2.Band.Key = "RIGHE";
            ultraDataSource2.Band.Columns.Clear();

            // The position of these columns matters: lntEliminaTutti_LinkClicked reads _CONTA,
            // _IDTEL and _ONOFF as cells 3, 4 and 5.
            ultraDataSource2.Band.Columns.Add("_OPERAZIONE").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_DESCRIZIONE").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_SPUNTA").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_CONTA").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_IDTEL").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_ONOFF").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_TIPO").ReadOnly = DefaultableBoolean.True;
            // _CONTA holds the evento4 index, _IDTEL the output id that was matched, _ONOFF which
            // field matched, and the last two the saved arguments, all hidden from view.
            ultraDataSource2.Band.Columns.Add("_or_index").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_or_iduscita").ReadOnly = DefaultableBoolean.True;

            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_OPERAZIONE"].Header.Caption = "";
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9192, _DatiGlobali.StringheGlobali);

            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_OPERAZIONE"].Width = 100;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 340;

            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 60;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = ColumnStyle.Button;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption = myLib.StringheFunct.CercaStringa(9201, _DatiGlobali.StringheGlobali);
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_CONTA"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_IDTEL"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_ONOFF"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_or_index"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_or_iduscita"].Hidden = true;

            // Turns the logical index into the output id stored in evento4. A negative index maps
            // past the zones (−3 becomes MAX_NUM_ZONE + 3), and any other index becomes 1-based (7
            // becomes 8).
            if (IDUscita < 0)
            {
                IDUscita = general.MAX_NUM_ZONE + (IDUscita * -1);
            }
            else
            {
                IDUscita = IDUscita + 1;
            }


            // Stays false until at least one reference is found. In that case a single explanatory
            // row is added at the end.
            bool bTrovati = false;

            // Each i is an event category. Its label is chosen first, then every evento4 entry of
            // that category is checked against IDUscita.
            for (int i = 0; i < general.MAX_NUM_INT_EVENTI; i++)
            {
                term = i;

                // The firmware checks run in this order, so the two special categories under
                // FirmwareMaggioreDi(_Cliente, "3.0") are labelled before the "5.0" range test is
                // reached.
                if (
                        myLib.general.FirmwareMaggioreDi(_Cliente, "3.0")
                        && i == general.IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA
                )
                {
                    sDescrizione = myLib.StringheFunct.CercaStringa(30103, _DatiGlobali.StringheGlobali, 101);
                }
                else if (
                            myLib.general.FirmwareMaggioreDi(_Cliente, "3.0")
                            && i == general.IDX_TERMOSTATO_TASTIERA
                )
                {
                    sDescrizione = myLib.StringheFunct.CercaStringa(30102, _DatiGlobali.StringheGlobali);
                }
                else if (
                            myLib.general.FirmwareMaggioreDi(_Cliente, "5.0")
                            && i >= 123
                )
                {
                    // Categories from 123 upward take consecutive sub-entries of one string. For
                    // example, i = 125 reads sub-entry 102.
                    int iOffset = term - 123;
                    sDescrizione = myLib.StringheFunct.CercaStringa(30195, _DatiGlobali.StringheGlobali, 100 + iOffset);
                }
                else
                {
                    switch (i)
                    {
                        // Without the "5.0" condition, categories 118 to 122 map to sub-entries
                        // 123 to 127, and all other categories use sub-entry 500 + i.
                        case 118:
                            sDescrizione = myLib.StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 123);
                            break;
                        case 119:
                            sDescrizione = myLib.StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 124);
                            break;
                        case 120:
                            sDescrizione = myLib.StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 125);
                            break;
                        case 121:
                            sDescrizione = myLib.StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 126);
                            break;
                        case 122:
                            sDescrizione = myLib.StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 127);
                            break;
                        default:
                            sDescrizione = myLib.StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + term);
                            break;
                    }
                }

                // The calls that follow set inprogTotale to the position of the category's first
                // entry in evento4, and Li0 and Ls0 to its item range. Li0 and Ls0 both 0 means
                // the category has no range and is handled as one miscellaneous entry.
                short Li0 = 0;
                short Ls0 = 0;
                short Li1 = 0;
                short Ls1 = 0;
                short inprogTotale = 0;
                short inprogMCS = 0;
                short Li2 = 0;
                short Ls2 = 0;

                //premuti automatici
                general.DeterminaLUBound_NoMSC(term, ref inprogTotale, ref inprogMCS);

                // Default            
                general.DeterminaLUBound1_NoMSC(term, ref Li0, ref Ls0);

                // A category with no range is checked as one entry at evento4[n_item], against
                // both the video and the plain miscellaneous bounds.
                if (Li0 == 0 & Ls0 == 0)
                {
                    // Li1 and Li2 are the first items of the miscellaneous and video ranges.
                    // n_item is compared with them to find the item number inside the right range.
                    general.DeterminaLUBound(general.IDX_MISCELANNEA, ref Li1, ref Ls1);
                    general.DeterminaLUBound(general.IDX_MISCELANNEA_VIDEO, ref Li2, ref Ls2);

                    //misc e video

                    //video
                    if (n_item - Li2 >= 0)
                    {
                        // When n_item is at or past Li2, the entry is treated as video item n_item
                        // − Li2. Otherwise it is checked as miscellaneous item n_item − Li1 in the
                        // else branch.
                        if (general.VerificaSeMostrareEvento(_ram, n_item - Li2, general.IDX_MISCELANNEA_VIDEO, _Cliente, false) == true)
                        {
                            sDescrizioneappo = sDescrizione;

                            // The same seven checks, in the same order, are applied to each entry:
                            // on, on_altra, on_dimmer, on_macro, off, off_altra, off_dimmer. One
                            // event can therefore add several rows.
                            if ((System.Convert.ToUInt16(IDUscita)) == _ram.evento4[n_item].uscita_on)
                            {
                                bTrovati = true;
                                ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _DatiGlobali.StringheGlobali, 102), sDescrizioneappo, "", n_item, IDUscita, "on", "uscita", iIndex, iIdUscita);
                            }

                            // Extra activation outputs are matched through the shared OutAddrOn
                            // table and the event's bit mask. The row's label gets a suffix that
                            // marks it apart from the direct match.
                            if (isAltraUscitaAttivazione(_ram.OutAddrOn, _ram.evento4[n_item].output_added_on, System.Convert.ToUInt16(IDUscita)))
                            {
                                sDescrizioneant = sDescrizioneappo + " (" + myLib.StringheFunct.CercaStringa(9655, _DatiGlobali.StringheGlobali) + ")";
                                bTrovati = true;
                                ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _DatiGlobali.StringheGlobali, 102), sDescrizioneant, "", n_item, IDUscita, "on_altra", "uscita", iIndex, iIdUscita);
                            }

                            // Gestione uscite in gruppo dimmer
                            if (isUscitaDimmingAttivazione(_ram.uscite_dimmer_eventi, _ram.evento4[n_item].uscita_on_dimmer, System.Convert.ToUInt16(IDUscita)))
                            {
                                sDescrizioneant = sDescrizioneappo + " (" + myLib.StringheFunct.CercaStringa(9866, _DatiGlobali.StringheGlobali, 124) + ")";
                                bTrovati = true;
                                ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _DatiGlobali.StringheGlobali, 102), sDescrizioneant, "", n_item, IDUscita, "on_dimmer", "uscita", iIndex, iIdUscita);
                            }

                            // Macro matches write their own operation text from
                            // CodificaDescrizioneMacro. There is only an activation form, with no
                            // restore counterpart.
                            if (isUscitaMacro(_ram.evento4[n_item].macro_param, _ram.evento4[n_item].macro_type, System.Convert.ToUInt16(IDUscita)))
                            {
                                sDescrizioneant = sDescrizioneappo + " (" + myLib.StringheFunct.CercaStringa(9866, _DatiGlobali.StringheGlobali, 100) + ")";
                                bTrovati = true;
                                ultraDataSource2.Rows.Add(CodificaDescrizioneMacro(_ram.evento4[n_item].macro_type), sDescrizioneant, "", n_item, IDUscita, "on_macro", "uscita", iIndex, iIdUscita);
                            }

                            // Restore matches use a different operation string from activation, so
                            // the same event can show one row for each side.
                            if ((System.Convert.ToUInt16(IDUscita)) == _ram.evento4[n_item].uscita_off)
                            {
                                bTrovati = true;
                                ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _DatiGlobali.StringheGlobali, 103), sDescrizioneappo, "", n_item, IDUscita, "off", "uscita", iIndex, iIdUscita);
                            }

                            if (isAltraUscitaRipristino(_ram.OutAddrOff, _ram.evento4[n_item].output_added_off, System.Convert.ToUInt16(IDUscita)))
                            {
                                sDescrizioneant = sDescrizioneappo + " (" + myLib.StringheFunct.CercaStringa(9655, _DatiGlobali.StringheGlobali) + ")";
                                bTrovati = true;
                                ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _DatiGlobali.StringheGlobali, 103), sDescrizioneant, "", n_item, IDUscita, "off_altra", "uscita", iIndex, iIdUscita);
                            }

                            // Gestione uscite in gruppo dimmer
                            if (isUscitaDimmingRipristino(_ram.uscite_dimmer_eventi, _ram.evento4[n_item].uscita_off_dimmer, System.Convert.ToUInt16(IDUscita)))
                            {
                                sDescrizioneant = sDescrizioneappo + " (" + myLib.StringheFunct.CercaStringa(9866, _DatiGlobali.StringheGlobali, 124) + ")";
                                bTrovati = true;
                                ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _DatiGlobali.StringheGlobali, 103), sDescrizioneant, "", n_item, IDUscita, "off_dimmer", "uscita", iIndex, iIdUscita);
                            }
                        }
                    }
                    else
                    {
                        //misc
                        if (general.VerificaSeMostrareEvento(_ram, n_item - Li1, general.IDX_MISCELANNEA, _Cliente, false))
                        {
                            // The plain miscellaneous branch repeats the video branch's checks
                            // unchanged. Only the visibility test above differs.
                            sDescrizioneappo = sDescrizione;

                            if ((System.Convert.ToUInt16(IDUscita)) == _ram.evento4[n_item].uscita_on)
                            {
                                bTrovati = true;
                                ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _DatiGlobali.StringheGlobali, 102), sDescrizioneappo, "", n_item, IDUscita, "on", "uscita", iIndex, iIdUscita);
                            }

                            if (isAltraUscitaAttivazione(_ram.OutAddrOn, _ram.evento4[n_item].output_added_on, System.Convert.ToUInt16(IDUscita)))
                            {
                                sDescrizioneant = sDescrizioneappo + " (" + myLib.StringheFunct.CercaStringa(9655, _DatiGlobali.StringheGlobali) + ")";
                                bTrovati = true;
                                ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _DatiGlobali.StringheGlobali, 102), sDescrizioneant, "", n_item, IDUscita, "on_altra", "uscita", iIndex, iIdUscita);
                            }

                            // gestione uscite dimmer
                            if (isUscitaDimmingAttivazione(_ram.uscite_dimmer_eventi, _ram.evento4[n_item].uscita_on_dimmer, System.Convert.ToUInt16(IDUscita)))
                            {
                                sDescrizioneant = sDescrizioneappo + " (" + myLib.StringheFunct.CercaStringa(9866, _DatiGlobali.StringheGlobali, 124) + ")";
                                bTrovati = true;
                                ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _DatiGlobali.StringheGlobali, 102), sDescrizioneant, "", n_item, IDUscita, "on_dimmer", "uscita", iIndex, iIdUscita);
                            }

                            if (isUscitaMacro(_ram.evento4[n_item].macro_param, _ram.evento4[n_item].macro_type, System.Convert.ToUInt16(IDUscita)))
                            {
                                sDescrizioneant = sDescrizioneappo + " (" + myLib.StringheFunct.CercaStringa(9866, _DatiGlobali.StringheGlobali, 100) + ")";
                                bTrovati = true;
                                ultraDataSource2.Rows.Add(CodificaDescrizioneMacro(_ram.evento4[n_item].macro_type), sDescrizioneant, "", n_item, IDUscita, "on_macro", "uscita", iIndex, iIdUscita);
                            }

                            if ((System.Convert.ToUInt16(IDUscita)) == _ram.evento4[n_item].uscita_off)
                            {
                                bTrovati = true;
                                ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _DatiGlobali.StringheGlobali, 103), sDescrizioneappo, "", n_item, IDUscita, "off", "uscita", iIndex, iIdUscita);
                            }

                            if (isAltraUscitaRipristino(_ram.OutAddrOff, _ram.evento4[n_item].output_added_off, System.Convert.ToUInt16(IDUscita)))
                            {
                                sDescrizioneant = sDescrizioneappo + " (" + myLib.StringheFunct.CercaStringa(9655, _DatiGlobali.StringheGlobali) + ")";
                                bTrovati = true;
                                ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _DatiGlobali.StringheGlobali, 103), sDescrizioneant, "", n_item, IDUscita, "off_altra", "uscita", iIndex, iIdUscita);
                            }

                            // gestione uscite dimmer
                            if (isUscitaDimmingRipristino(_ram.uscite_dimmer_eventi, _ram.evento4[n_item].uscita_off_dimmer, System.Convert.ToUInt16(IDUscita)))
                            {
                                sDescrizioneant = sDescrizioneappo + " (" + myLib.StringheFunct.CercaStringa(9866, _DatiGlobali.StringheGlobali, 124) + ")";
                                bTrovati = true;
                                ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _DatiGlobali.StringheGlobali, 103), sDescrizioneant, "", n_item, IDUscita, "off_dimmer", "uscita", iIndex, iIdUscita);
                            }
                        }
                    }
                    // n_item advances once for each rangeless category and once for each item of a
                    // ranged one. It therefore counts every item listed before the current
                    // category and is used as the evento4 index.
                    n_item += 1;
                }
                else
                {

                    //premuti singoli
                    for (int j = Li0; j < Ls0; j++)
                    {
                        // Items run from Li0 to Ls0 − 1, and an entry is considered only if
                        // VerificaSeMostrareEvento shows it and isZona accepts it.
                        if (general.VerificaSeMostrareEvento(_ram, j, term, _Cliente, false) && isZona(term, j))
                        {
                            // The evento4 index is the item number plus the category's starting
                            // offset inprogTotale. For example, item 3 with offset 40 checks entry
                            // 43.
                            if ((System.Convert.ToUInt16(IDUscita)) == _ram.evento4[j + inprogTotale].uscita_on)
                            {
                                bTrovati = true;
                                // The label is the category text plus " - " and the item's own
                                // description from CodificaDescrizioneEventi.
                                sDescrizioneappo = sDescrizione + " - " + CodificaDescrizioneEventi(term, j);
                                ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _DatiGlobali.StringheGlobali, 102), sDescrizioneappo, "", j + inprogTotale, IDUscita, "on", "uscita", iIndex, iIdUscita);
                            }

                            if (isAltraUscitaAttivazione(_ram.OutAddrOn, _ram.evento4[j + inprogTotale].output_added_on, System.Convert.ToUInt16(IDUscita)))
                            {
                                bTrovati = true;
                                sDescrizioneappo = sDescrizione + " - " + CodificaDescrizioneEventi(term, j);
                                sDescrizioneant = sDescrizioneappo + " (" + myLib.StringheFunct.CercaStringa(9655, _DatiGlobali.StringheGlobali) + ")";
                                ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _DatiGlobali.StringheGlobali, 102), sDescrizioneant, "", j + inprogTotale, IDUscita, "on_altra", "uscita", iIndex, iIdUscita);
                            }

                            // gestione uscite dimmer
                            if (isUscitaDimmingAttivazione(_ram.uscite_dimmer_eventi, _ram.evento4[j + inprogTotale].uscita_on_dimmer, System.Convert.ToUInt16(IDUscita)))
                            {
                                sDescrizioneappo = sDescrizione + " - " + CodificaDescrizioneEventi(term, j);
                                sDescrizioneant = sDescrizioneappo + " (" + myLib.StringheFunct.CercaStringa(9866, _DatiGlobali.StringheGlobali, 124) + ")";
                                bTrovati = true;
                                ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _DatiGlobali.StringheGlobali, 102), sDescrizioneant, "", j + inprogTotale, IDUscita, "on_dimmer", "uscita", iIndex, iIdUscita);
                            }

                            if (isUscitaMacro(_ram.evento4[j + inprogTotale].macro_param, _ram.evento4[j + inprogTotale].macro_type, System.Convert.ToUInt16(IDUscita)))
                            {
                                sDescrizioneappo = sDescrizione + " - " + CodificaDescrizioneEventi(term, j);
                                sDescrizioneant = sDescrizioneappo + " (" + myLib.StringheFunct.CercaStringa(9866, _DatiGlobali.StringheGlobali, 100) + ")";
                                bTrovati = true;
                                ultraDataSource2.Rows.Add(CodificaDescrizioneMacro(_ram.evento4[j + inprogTotale].macro_type), sDescrizioneant, "", j + inprogTotale, IDUscita, "on_macro", "uscita", iIndex, iIdUscita);
                            }

                            // For alarm, exclusion and real-time zone categories, a doubled zone
                            // also has a second entry MAX_NUM_ZONE places further on in evento4.
                            // Its activation checks are made right after the first entry's.
                            if (term == general.IDX_ALLARME_ZONA | term == general.IDX_ESCLUSIONE_ZONA | term == general.IDX_TEMPOREALE_ZONE)
                            {
                                // isDouble decides whether the second entry exists for zone j.
                                // When it is false, only the first entry is checked.
                                if (general.isDouble(_ram, j))
                                {
                                    if ((System.Convert.ToUInt16(IDUscita)) == _ram.evento4[j + inprogTotale + general.MAX_NUM_ZONE].uscita_on)
                                    {
                                        bTrovati = true;
                                        // The doubled entry's label uses item j +
                                        // MAX_NUM_ZONE_DOUBLING, while its evento4 index uses j +
                                        // inprogTotale + MAX_NUM_ZONE.
                                        sDescrizioneappo = sDescrizione + " - " + CodificaDescrizioneEventi(term, j + general.MAX_NUM_ZONE_DOUBLING);
                                        ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _DatiGlobali.StringheGlobali, 102), sDescrizioneappo, "", j + inprogTotale + general.MAX_NUM_ZONE, IDUscita, "on", "uscita", iIndex, iIdUscita);
                                    }

                                    if (isAltraUscitaAttivazione(_ram.OutAddrOn, _ram.evento4[j + inprogTotale + general.MAX_NUM_ZONE].output_added_on, System.Convert.ToUInt16(IDUscita)))
                                    {
                                        bTrovati = true;
                                        sDescrizioneappo = sDescrizione + " - " + CodificaDescrizioneEventi(term, j + general.MAX_NUM_ZONE_DOUBLING);
                                        sDescrizioneant = sDescrizioneappo + " (" + myLib.StringheFunct.CercaStringa(9655, _DatiGlobali.StringheGlobali) + ")";
                                        ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _DatiGlobali.StringheGlobali, 102), sDescrizioneant, "", j + inprogTotale + general.MAX_NUM_ZONE, IDUscita, "on_altra", "uscita", iIndex, iIdUscita);
                                    }

                                    // gestione uscite dimmer
                                    if (isUscitaDimmingAttivazione(_ram.uscite_dimmer_eventi, _ram.evento4[j + inprogTotale + general.MAX_NUM_ZONE].uscita_on_dimmer, System.Convert.ToUInt16(IDUscita)))
                                    {
                                        sDescrizioneappo = sDescrizione + " - " + CodificaDescrizioneEventi(term, j + general.MAX_NUM_ZONE_DOUBLING);
                                        sDescrizioneant = sDescrizioneappo + " (" + myLib.StringheFunct.CercaStringa(9866, _DatiGlobali.StringheGlobali, 124) + ")";
                                        bTrovati = true;
                                        ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _DatiGlobali.StringheGlobali, 102), sDescrizioneant, "", j + inprogTotale + general.MAX_NUM_ZONE, IDUscita, "on_dimmer", "uscita", iIndex, iIdUscita);
                                    }

                                    if (isUscitaMacro(_ram.evento4[j + inprogTotale + general.MAX_NUM_ZONE].macro_param, _ram.evento4[j + inprogTotale + general.MAX_NUM_ZONE].macro_type, System.Convert.ToUInt16(IDUscita)))
                                    {
                                        sDescrizioneappo = sDescrizione + " - " + CodificaDescrizioneEventi(term, j + general.MAX_NUM_ZONE_DOUBLING);
                                        sDescrizioneant = sDescrizioneappo + " (" + myLib.StringheFunct.CercaStringa(9866, _DatiGlobali.StringheGlobali, 100) + ")";
                                        bTrovati = true;
                                        ultraDataSource2.Rows.Add(CodificaDescrizioneMacro(_ram.evento4[j + inprogTotale + general.MAX_NUM_ZONE].macro_type), sDescrizioneant, "", j + inprogTotale + general.MAX_NUM_ZONE, IDUscita, "on_macro", "uscita", iIndex, iIdUscita);
                                    }
                                }
                            }

                            // Restore checks come after all activation checks for the item,
                            // doubled entry included, so each item lists its activation rows
                            // before its restore rows.
                            if ((System.Convert.ToUInt16(IDUscita)) == _ram.evento4[j + inprogTotale].uscita_off)
                            {
                                bTrovati = true;
                                sDescrizioneappo = sDescrizione + " - " + CodificaDescrizioneEventi(term, j);
                                ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _DatiGlobali.StringheGlobali, 103), sDescrizioneappo, "", j + inprogTotale, IDUscita, "off", "uscita", iIndex, iIdUscita);
                            }

                            if (isAltraUscitaRipristino(_ram.OutAddrOff, _ram.evento4[j + inprogTotale].output_added_off, System.Convert.ToUInt16(IDUscita)))
                            {
                                bTrovati = true;
                                sDescrizioneappo = sDescrizione + " - " + CodificaDescrizioneEventi(term, j);
                                sDescrizioneant = sDescrizioneappo + " (" + myLib.StringheFunct.CercaStringa(9655, _DatiGlobali.StringheGlobali) + ")";
                                ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _DatiGlobali.StringheGlobali, 103), sDescrizioneant, "", j + inprogTotale, IDUscita, "off_altra", "uscita", iIndex, iIdUscita);
                            }

                            if (isUscitaDimmingRipristino(_ram.uscite_dimmer_eventi, _ram.evento4[j + inprogTotale].uscita_off_dimmer, System.Convert.ToUInt16(IDUscita)))
                            {
                                bTrovati = true;
                                sDescrizioneappo = sDescrizione + " - " + CodificaDescrizioneEventi(term, j);
                                sDescrizioneant = sDescrizioneappo + " (" + myLib.StringheFunct.CercaStringa(9866, _DatiGlobali.StringheGlobali, 124) + ")";
                                ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _DatiGlobali.StringheGlobali, 103), sDescrizioneant, "", j + inprogTotale, IDUscita, "off_dimmer", "uscita", iIndex, iIdUscita);
                            }

                            // The doubled entry's restore checks mirror its activation checks
                            // above, using the same index offset and the same label offset.
                            if (term == general.IDX_ALLARME_ZONA | term == general.IDX_ESCLUSIONE_ZONA | term == general.IDX_TEMPOREALE_ZONE)
                            {
                                if (general.isDouble(_ram, j))
                                {
                                    if ((System.Convert.ToUInt16(IDUscita)) == _ram.evento4[j + inprogTotale + general.MAX_NUM_ZONE].uscita_off)
                                    {
                                        bTrovati = true;
                                        sDescrizioneappo = sDescrizione + " - " + CodificaDescrizioneEventi(term, j + general.MAX_NUM_ZONE_DOUBLING);
                                        ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _DatiGlobali.StringheGlobali, 103), sDescrizioneappo, "", j + inprogTotale + general.MAX_NUM_ZONE, IDUscita, "off", "uscita", iIndex, iIdUscita);
                                    }

                                    if (isAltraUscitaRipristino(_ram.OutAddrOff, _ram.evento4[j + inprogTotale + general.MAX_NUM_ZONE].output_added_off, System.Convert.ToUInt16(IDUscita)))
                                    {
                                        bTrovati = true;
                                        sDescrizioneappo = sDescrizione + " - " + CodificaDescrizioneEventi(term, j + general.MAX_NUM_ZONE_DOUBLING);
                                        sDescrizioneant = sDescrizioneappo + " (" + myLib.StringheFunct.CercaStringa(9655, _DatiGlobali.StringheGlobali) + ")";
                                        ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _DatiGlobali.StringheGlobali, 103), sDescrizioneant, "", j + inprogTotale + general.MAX_NUM_ZONE, IDUscita, "off_altra", "uscita", iIndex, iIdUscita);
                                    }

                                    if (isUscitaDimmingRipristino(_ram.uscite_dimmer_eventi, _ram.evento4[j + inprogTotale + general.MAX_NUM_ZONE].uscita_off_dimmer, System.Convert.ToUInt16(IDUscita)))
                                    {
                                        bTrovati = true;
                                        sDescrizioneappo = sDescrizione + " - " + CodificaDescrizioneEventi(term, j + general.MAX_NUM_ZONE_DOUBLING);
                                        sDescrizioneant = sDescrizioneappo + " (" + myLib.StringheFunct.CercaStringa(9866, _DatiGlobali.StringheGlobali, 124) + ")";
                                        ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _DatiGlobali.StringheGlobali, 103), sDescrizioneant, "", j + inprogTotale + general.MAX_NUM_ZONE, IDUscita, "off_dimmer", "uscita", iIndex, iIdUscita);
                                    }
                                }
                            }
                        }
                        // Advances for every item in the range, whether or not it was shown,
                        // keeping n_item aligned for the rangeless categories that follow.
                        n_item += 1;
                    }
                }
            }

            // When no references exist, one row fills only the operation and description columns.
            // Its empty _IDTEL makes its button inert in GridListaOggetti_ClickCellButton.
            if (!bTrovati)
            {
                ultraDataSource2.Rows.Add("", myLib.StringheFunct.CercaStringa(9395, _DatiGlobali.StringheGlobali, 104));
            }
        }

        private void GridListaOggetti_ClickCellButton(object sender, CellEventArgs e)
        {
            // Remembers the row above the clicked one (row 0 for the first row), so the rebuilt
            // list keeps the active row near where the user clicked.
            int precedenteIndex = 0;

            if (e.Cell.Row.Index > 0)
            {
                precedenteIndex = e.Cell.Row.Index - 1;
            }

            if (ListaScelta == "E")
            {
                // Rows without an output id, such as the no-results row, are ignored.
                if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_IDTEL"].Value != null && GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_IDTEL"].Value.ToString() != "")
                {
                    int IDUscita = (int)Convert.ToInt32(GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_IDTEL"].Value);
                    byte OnTrovata = 0;
                    byte OffTrovata = 0;

                    // _ONOFF tells which single field of evento4[_CONTA] made the row appear. Only
                    // that field is zeroed, and the event's other references stay in place.
                    if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_ONOFF"].Value.ToString() == "on")
                        _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_CONTA"].Value)].uscita_on = 0;

                    if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_ONOFF"].Value.ToString() == "on_altra")
                    {
                        // Finds the lowest OutAddrOn slot holding this output id and clears that
                        // slot's bit in the event's mask. The row exists only because some slot
                        // holds the id, so the search finds one.
                        for (byte i = 0; i < _ram.OutAddrOn.Length; i++)
                        {
                            if (_ram.OutAddrOn[i] == Convert.ToUInt16(IDUscita))
                            {
                                OnTrovata = i;
                                break;
                            }
                        }
                        _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_CONTA"].Value)].output_added_on = myLib.general.SetBit16(_ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_CONTA"].Value)].output_added_on, OnTrovata, false);
                    }

                    // Gestione uscite in gruppo dimmer
                    if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_ONOFF"].Value.ToString() == "on_dimmer")
                        _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_CONTA"].Value)].uscita_on_dimmer = 0;

                    // A macro reference is removed by zeroing both its type and its parameter.
                    if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_ONOFF"].Value.ToString() == "on_macro")
                    {
                        _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_CONTA"].Value)].macro_type = 0;
                        _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_CONTA"].Value)].macro_param = 0;
                    }

                    if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_ONOFF"].Value.ToString() == "off")
                        _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_CONTA"].Value)].uscita_off = 0;

                    if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_ONOFF"].Value.ToString() == "off_altra")
                    {
                        for (byte i = 0; i < _ram.OutAddrOff.Length; i++)
                        {
                            if (_ram.OutAddrOff[i] == Convert.ToUInt16(IDUscita))
                            {
                                OffTrovata = i;
                                break;
                            }
                        }
                        _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_CONTA"].Value)].output_added_off = myLib.general.SetBit(_ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_CONTA"].Value)].output_added_off, OffTrovata, false);
                    }

                    // Gestione uscite in gruppo dimmer
                    if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_ONOFF"].Value.ToString() == "off_dimmer")
                        _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_CONTA"].Value)].uscita_off_dimmer = 0;

                    // Rebuilds the list from the saved arguments, so the removed reference
                    // disappears and the remaining ones keep their order.
                    ImpostaPannelloListaEventi(Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_or_index"].Value), Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_or_iduscita"].Value));
                    // The list shrinks by at most the row removed, so the row above the clicked
                    // one still exists after the rebuild.
                    GridListaOggetti.ActiveRow = GridListaOggetti.Rows[precedenteIndex];
                }
            }
        }

        private void lntEliminaTutti_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int index = 0;
            int item = 0;
            int IDUscita = 0; ;

            // Needs more than one row. A single row, including the no-results row, is left to its
            // own button.
            if (GridListaOggetti.Rows.Count > 1)
            {
                if (MessageBox.Show(myLib.StringheFunct.CercaStringa(30039, _DatiGlobali.StringheGlobali, 101), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (ListaScelta == "E")
                    {
                        // Every listed reference is cleared in _ram first. The list is rebuilt
                        // only once, after the loop.
                        for (int i = 0; i < GridListaOggetti.Rows.Count; i++)
                        {
                            // Every row stores the same saved pair, so the values left after the
                            // loop are the arguments of the panel being shown.
                            index = Convert.ToInt16(GridListaOggetti.Rows[i].Cells["_or_index"].Value);
                            item = Convert.ToInt16(GridListaOggetti.Rows[i].Cells["_or_iduscita"].Value);
                            // Cells are read by position: 3 is _CONTA, 4 is _IDTEL and 5 is
                            // _ONOFF, following the column order set in
                            // ImpostaPannelloListaEventi.
                            IDUscita = Convert.ToInt32(GridListaOggetti.Rows[i].Cells[4].Value);

                            byte OnTrovata = 0;
                            byte OffTrovata = 0;

                            if (GridListaOggetti.Rows[i].Cells[5].Value.ToString() == "on")
                                _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].uscita_on = 0;

                            if (GridListaOggetti.Rows[i].Cells[5].Value.ToString() == "on_altra")
                            {
                                for (byte j = 0; j < _ram.OutAddrOn.Length; j++)
                                {
                                    if (_ram.OutAddrOn[j] == Convert.ToUInt16(IDUscita))
                                    {
                                        OnTrovata = j;
                                        break;
                                    }
                                }
                                _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].output_added_on = myLib.general.SetBit16(_ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].output_added_on, OnTrovata, false);
                            }

                            // Gestione uscite in gruppo dimmer
                            if (GridListaOggetti.Rows[i].Cells[5].Value.ToString() == "on_dimmer")
                                _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].uscita_on_dimmer = 0;

                            if (GridListaOggetti.Rows[i].Cells[5].Value.ToString() == "on_macro")
                            {
                                _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].macro_type = 0;
                                _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].macro_param = 0;
                            }

                            if (GridListaOggetti.Rows[i].Cells[5].Value.ToString() == "off")
                                _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].uscita_off = 0;

                            if (GridListaOggetti.Rows[i].Cells[5].Value.ToString() == "off_altra")
                            {
                                for (byte j = 0; j < _ram.OutAddrOff.Length; j++)
                                {
                                    if (_ram.OutAddrOff[j] == Convert.ToUInt16(IDUscita))
                                    {
                                        OffTrovata = j;
                                        break;
                                    }
                                }
                                _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].output_added_off = myLib.general.SetBit(_ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].output_added_off, OffTrovata, false);
                            }

                            // Gestione uscite in gruppo dimmer
                            if (GridListaOggetti.Rows[i].Cells[5].Value.ToString() == "off_dimmer")
                                _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].uscita_off_dimmer = 0;
                        }
                        // Rebuilding for the same unit after clearing every reference leaves only
                        // the no-results row.
                        ImpostaPannelloListaEventi(index, item);
                    }
                }
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Wired to pictureBox2 in the designer. It only hides the panel; any references
            // removed from _ram stay removed.
            pnlListaOggetti.Visible = false;
        }
        #endregion
    }
}
