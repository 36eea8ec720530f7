/*
 * Moves the user-code table between the in-memory image `_ram`, the `dgCodici` grid and the
 * control panel over a `Comm` link, and supplies the grid's bulk-selection context menu.
 * StructToForm_Codici rebuilds every grid row from `_ram`. FormToStruct_Codici copies grid edits
 * back into `_ram`. That copy runs before any write to the panel, before printing and when the
 * form closes. The read and write buttons call FromCom or ToCom and lock the other communication
 * controls around the transfer. The Select, Deselect and Invert handlers change one column for
 * every row, and on page 12 the "_RAPINA" column also updates the matching `evento4` entries in
 * `_ram`.
 */
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Windows.Forms;
using static myLib.general;

namespace Centrale5
{
    /// <summary>
    /// Conatiene tutte le funzioni di gestione della maschera dei codici utenti
    /// </summary>
    public partial class Living_Codici : Form
    {
        /// <summary>
        /// Rebuilds the grid's data source from `_ram`, with one row per code from index 0 to
        /// MAX_NUM_CODICI - 1. Values are passed to Rows.Add by position, so each argument list
        /// must keep the column order of `ultraDataSource1`. Clearing the rows first means repeated
        /// calls, such as after each read from the panel, replace the table instead of appending to
        /// it.
        /// </summary>
        private void StructToForm_Codici()
        {
            // A new settings object is created on each call, and only its Brand value is used, to
            // decide whether the menu type is derived below.
            Personal.personalSettings _settings = new Personal.personalSettings();
            // Declared outside the loop and assigned only inside the Brand 1/2 block, so for every
            // other brand each row gets 0 in this column.
            byte tipo_cod_temp = 0;
            bool user_code_en;
            // Removes the rows left by the previous call, so the grid holds only the codes added
            // in the loop below.
            ultraDataSource1.Rows.Clear();

            // `i` is the zero-based index into `_ram.Codici`, `_ram.Descrizioni.codici` and the
            // enable bitmap, and the grid shows it as `i + 1`.
            for (ushort i = 0; i < general.MAX_NUM_CODICI; i++)
            {
                // For these two brands, two option bits become one small code. Neither bit set
                // gives 0, only the text-menu bit gives 1, and only the user-menu bit gives 2.
                if (_settings.Brand == 1 || _settings.Brand == 2)
                {
                    if (!myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) &&
                    !myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                    {
                        tipo_cod_temp = 0;
                    }
                    if (!myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) &&
                           myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                    {
                        tipo_cod_temp = 1;
                    }
                    if (myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) &&
                        !myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                    {
                        tipo_cod_temp = 2;
                    }
                }
                // The enable flags are packed eight per byte, with the code index split into a
                // byte and a bit. For example, code index 10 reads byte 10 / 8 = 1, bit 10 % 8 =
                // 2.
                user_code_en = myLib.general.IsBitSet(_ram.User_Code_Enable[i / 8], Convert.ToByte(i % 8));
                // The panel model sets how many area columns the row carries: 10 for model 0, 20
                // for model 1 and 30 for models 2 and 3. Any other model value matches no case, so
                // no row is added and the grid stays empty.
                switch (_Cliente.Modello)
                {
                    case 0:
                        // Model 0 layout: icon, 1-based number, description, area bits 0–9, user
                        // code type, the option flags and derived menu type, timer, menu bits
                        // 0–14, the enable flag, then menu bit 15. The enable flag sits before the
                        // last menu bit, and FormToStruct_Codici must read the columns back in
                        // this same order.
                        ultraDataSource1.Rows.Add(
                            _myMainForm.imageListVarie.Images[0],
                            Convert.ToString(i + 1),
                            _ram.Descrizioni.codici[i].descrizione,
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 0),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 1),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 2),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 3),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 4),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 5),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 6),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 7),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 8),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 9),
                            _ram.Codici[i].tipo_cod_utente,
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
                            tipo_cod_temp,
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO),
                            _ram.Codici[i].timer,
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 0),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 1),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 2),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 3),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 4),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 5),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 6),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 7),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 8),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 9),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 10),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 11),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 12),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 13),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 14),
                            user_code_en,
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 15));   //menu evoluto
                        break;

                    // This list matches the model 0 row except that it carries area bits 0–19, so
                    // the columns after the areas move ten places to the right.
                    case 1:
                        ultraDataSource1.Rows.Add(
                            _myMainForm.imageListVarie.Images[0],
                            Convert.ToString(i + 1),
                            _ram.Descrizioni.codici[i].descrizione,
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 0),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 1),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 2),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 3),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 4),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 5),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 6),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 7),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 8),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 9),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 10),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 11),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 12),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 13),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 14),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 15),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 16),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 17),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 18),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 19),
                            _ram.Codici[i].tipo_cod_utente,
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
                            tipo_cod_temp,
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO),
                            _ram.Codici[i].timer,
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 0),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 1),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 2),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 3),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 4),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 5),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 6),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 7),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 8),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 9),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 10),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 11),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 12),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 13),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 14),
                            user_code_en,
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 15));   //menu evoluto
                        break;

                    // Models 2 and 3 share one layout with area bits 0–29. All three area masks
                    // are read with the 32-bit test, so 30 areas still fit within one `aree`
                    // value.
                    case 2:
                    case 3:
                        ultraDataSource1.Rows.Add(
                            _myMainForm.imageListVarie.Images[0],
                            Convert.ToString(i + 1),
                            _ram.Descrizioni.codici[i].descrizione,
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 0),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 1),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 2),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 3),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 4),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 5),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 6),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 7),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 8),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 9),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 10),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 11),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 12),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 13),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 14),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 15),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 16),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 17),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 18),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 19),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 20),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 21),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 22),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 23),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 24),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 25),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 26),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 27),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 28),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree, 29),
                            _ram.Codici[i].tipo_cod_utente,
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
                            tipo_cod_temp,
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO),
                            _ram.Codici[i].timer,
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 0),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 1),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 2),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 3),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 4),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 5),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 6),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 7),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 8),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 9),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 10),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 11),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 12),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 13),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 14),
                            user_code_en,
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 15));   //menu evoluto
                        break;
                }
            }
        }

        /// <summary>
        /// Writes the codes and their descriptions to the panel. The grid is copied into `_ram`
        /// first, so the panel receives what is on screen.
        /// </summary>
        private void ToCom()
        {
            try
            {
                //Imposta il cursore del mouse in clessidra
                Cursor = Cursors.WaitCursor;

                // Without this copy, grid edits not yet stored in `_ram` would not be sent; only
                // descriptions are stored by AfterCellUpdate as they are edited.
                FormToStruct_Codici();

                Comm _comm = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
                // Nothing is written unless the firmware revision check succeeds. The connection
                // is still closed after the if block when the check fails.
                if (_comm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {
                    //Avvia Programmazione
                    _comm.Programmazione_ON_OFF("ON");


                    // The 0xffff argument is passed to both the code write and the description
                    // write. Descriptions are sent only when the codes were written successfully.
                    if (_comm.ScriviCodici(ref _ram, 0xffff, ref toolStripProgressBar1))
                    {
                        _comm.ScriviDescrizioniCodici(ref _ram, 0xffff, ref toolStripProgressBar1);
                    }

                    _comm.Programmazione_ON_OFF("OFF");
                }
                // Runs on both outcomes of the firmware check, because it sits outside the if
                // block.
                _comm.ChiudiConnessione();
                _comm = null;

                Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                // Any exception from the copy or the link is swallowed here. The only visible
                // effect is that the wait cursor is cleared.
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Reads the codes, their descriptions and, when enabled, the per-code enable flags from
        /// the panel into `_ram`. It does not touch the grid, so callers must run
        /// StructToForm_Codici afterwards to show the result. Unlike ToCom, it does not switch
        /// programming mode on or off.
        /// </summary>
        private void FromCom()
        {
            try
            {
                //Imposta il cursore del mouse in clessidra
                Cursor = Cursors.WaitCursor;

                // The same constructor arguments are used as in ToCom, so both directions open the
                // link in the same way.
                Comm _comm = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
                if (_comm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {
                    // The descriptions are read only when reading the codes succeeds. The enable
                    // flags are read independently of that result, and only when AUTH_GALVARIO is
                    // set.
                    if (_comm.LeggiCodici(ref _ram, 0xffff, ref toolStripProgressBar1))
                    {
                        _comm.LeggiDescrizioniCodici(ref _ram, 0xffff, ref toolStripProgressBar1);
                    }

                    if (general.AUTH_GALVARIO)
                    {
                        _comm.LeggiUserCodeEnabled(ref _ram);
                    }

                    // The connection is closed in both branches of the firmware check, after all
                    // reads have finished.
                    _comm.ChiudiConnessione();
                }
                else
                {
                    _comm.ChiudiConnessione();
                }

                _comm = null;
                //Imposta il cursore del mouse in cursore normale
                Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                // A failed read is silent. `_ram` may then hold whatever the reads had already
                // filled in, and the caller still redraws the grid from it.
                Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// Read button. It works only when the grid has an active row, so with an empty grid or no
        /// selection the click does nothing.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Moves focus from the grid to the tool strip before any transfer starts.
            toolStrip1.Focus();

            if (dgCodici.ActiveRow != null)
            {
                // Locks the communication controls for the duration of the read. The call with 0
                // below unlocks them once the grid has been refreshed.
                AbilitaDisabilitaOperazioniCom(1);

                FromCom();
                // Redraws the grid from `_ram` after the read. This runs even when FromCom failed,
                // so the grid then shows `_ram` as it stands.
                StructToForm_Codici();

                // Makes sure the normal cursor is back even if FromCom left the wait cursor set.
                Cursor = Cursors.Default;
                AbilitaDisabilitaOperazioniCom(0);
            }
        }

        /// <summary>
        /// Write button. Like the read button, it requires an active row and locks the
        /// communication controls around ToCom.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();

            if (dgCodici.ActiveRow != null)
            {
                AbilitaDisabilitaOperazioniCom(1);

                // ToCom copies the grid into `_ram` itself, so no copy is needed here.
                ToCom();

                Cursor = Cursors.Default;

                AbilitaDisabilitaOperazioniCom(0);
            }
        }

        /// <summary>
        /// Saves the grid state into `_ram` on every close, including a cancelled one, so edits
        /// made in this form stay in memory even when they are not sent to the panel.
        /// </summary>
        private void Living_Codici_FormClosing(object sender, FormClosingEventArgs e)
        {
            toolStrip1.Focus();

            FormToStruct_Codici();
            // A second copy step runs after the codes copy, and the order matches the two calls as
            // written.
            FormToStruct_AbilitazioniCodInst2();
        }

        /// <summary>
        /// Opens the print dialog modally. The grid is copied into `_ram` first so the print sees
        /// the current edits, and any exception from the copy or the dialog is swallowed.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            try
            {
                toolStrip1.Focus();

                FormToStruct_Codici();
                Living_Stampe _Form = new Living_Stampe(_ram, _datiglob, _pagina, _dettaglio, _Cliente);
                _Form.ShowDialog();
            }
            catch { }
        }

        /// <summary>
        /// Sets the column at index `indicecolonna` to true in every row, skipping cells whose
        /// Activation is ActivateOnly. Those cells stay unchanged.
        /// </summary>
        private void SelectAll(object sender, EventArgs e)
        {
            int idx = 0;

            for (int i = 0; i < dgCodici.Rows.Count; i++)
            {
                if (dgCodici.Rows[i].Cells[indicecolonna].Activation != Activation.ActivateOnly)
                {
                    dgCodici.Rows[i].Cells[indicecolonna].Value = true;
                    // The single `&` evaluates both operands, so the column key is read on every
                    // page. Only on page 12 with the "_RAPINA" column is the event entry of that
                    // row also updated.
                    if (_pagina == 12 & dgCodici.Rows[i].Cells[indicecolonna].Column.Key == "_RAPINA")
                    {
                        // The row's "_ID" cell, not its position, picks the `evento4` entry, so
                        // sorting the grid does not change which entry is updated.
                        idx = Convert.ToInt32(dgCodici.Rows[i].Cells["_ID"].Value);
                        _ram.evento4[idx].scelta_sia = 27;
                        // The same converted "2A" value is written to both the activation and
                        // restore event codes. DeSelectAll and InvertiAll write the matching pair
                        // for the cleared state.
                        _ram.evento4[idx].event_code_att = Convert.ToByte(ConvertAny2Any("2A", 16, 10));
                        _ram.evento4[idx].event_code_rip = Convert.ToByte(ConvertAny2Any("2A", 16, 10));
                    }
                }
            }
        }

        /// <summary>
        /// Clears the column at index `indicecolonna` in every row whose cell is not ActivateOnly.
        /// It mirrors SelectAll, including the page 12 "_RAPINA" case.
        /// </summary>
        private void DeSelectAll(object sender, EventArgs e)
        {
            int idx = 0;

            for (int i = 0; i < dgCodici.Rows.Count; i++)
            {
                if (dgCodici.Rows[i].Cells[indicecolonna].Activation != Activation.ActivateOnly)
                {
                    dgCodici.Rows[i].Cells[indicecolonna].Value = false;
                    if (_pagina == 12 & dgCodici.Rows[i].Cells[indicecolonna].Column.Key == "_RAPINA")
                    {
                        idx = Convert.ToInt32(dgCodici.Rows[i].Cells["_ID"].Value);
                        // The cleared state writes choice 0 and the converted "30" value to both
                        // event codes. It is the counterpart of the 27 and "2A" values written by
                        // SelectAll.
                        _ram.evento4[idx].scelta_sia = 0;
                        _ram.evento4[idx].event_code_att = Convert.ToByte(ConvertAny2Any("30", 16, 10));
                        _ram.evento4[idx].event_code_rip = Convert.ToByte(ConvertAny2Any("30", 16, 10));
                    }
                }
            }
        }

        /// <summary>
        /// Flips the column at index `indicecolonna` in every row whose cell is not ActivateOnly.
        /// Convert.ToBoolean turns a null cell value into false, so an empty cell becomes true.
        /// </summary>
        private void InvertiAll(object sender, EventArgs e)
        {
            int idx = 0;

            for (int i = 0; i < dgCodici.Rows.Count; i++)
            {
                if (dgCodici.Rows[i].Cells[indicecolonna].Activation != Activation.ActivateOnly)
                {
                    dgCodici.Rows[i].Cells[indicecolonna].Value = !Convert.ToBoolean(dgCodici.Rows[i].Cells[indicecolonna].Value);
                    if (_pagina == 12 & dgCodici.Rows[i].Cells[indicecolonna].Column.Key == "_RAPINA")
                    {
                        idx = Convert.ToInt32(dgCodici.Rows[i].Cells["_ID"].Value);
                        // Tests the value after the flip, so the event entry receives the same
                        // values that SelectAll or DeSelectAll would write for the new state.
                        if (Convert.ToBoolean(dgCodici.Rows[i].Cells[indicecolonna].Value))
                        {
                            _ram.evento4[idx].scelta_sia = 27;
                            _ram.evento4[idx].event_code_att = Convert.ToByte(ConvertAny2Any("2A", 16, 10));
                            _ram.evento4[idx].event_code_rip = Convert.ToByte(ConvertAny2Any("2A", 16, 10));
                        }
                        else
                        {
                            _ram.evento4[idx].scelta_sia = 0;
                            _ram.evento4[idx].event_code_att = Convert.ToByte(ConvertAny2Any("30", 16, 10));
                            _ram.evento4[idx].event_code_rip = Convert.ToByte(ConvertAny2Any("30", 16, 10));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills a context menu with Select all, Deselect all and Invert entries tied to the three
        /// handlers above. All three act on the column stored in `indicecolonna`, which must be set
        /// before the menu is used.
        /// </summary>
        private void ConfiguraContextMenuChk(ref ContextMenuStrip contextMenu)
        {
            // Clearing first lets the same menu be configured again without adding the three
            // entries twice.
            contextMenu.Items.Clear();

            // The captions come from the global string table through the numeric ids 71, 9351 and
            // 9096. The icons come from images 1, 3 and 5 of imageList2.
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(71, _datiglob.StringheGlobali, 0, true),
            imageList2.Images[1], new EventHandler(SelectAll));
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9351, _datiglob.StringheGlobali, 0, true),
            imageList2.Images[3], new EventHandler(DeSelectAll));
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9096, _datiglob.StringheGlobali, 0, true),
            imageList2.Images[5], new EventHandler(InvertiAll));
        }

        /// <summary>
        /// Writes an edited description straight into `_ram`. The other columns reach `_ram` only
        /// through FormToStruct_Codici.
        /// </summary>
        private void ultraGrid1_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Updates made while the grid has no active cell, or to any column other than
            // "_DESCRIZIONE", are ignored here.
            if (dgCodici.ActiveCell != null && e.Cell.Column.Key == "_DESCRIZIONE")
            {
                // The position of the row in the grid is used as the code index, which assumes the
                // rows are in code order and not sorted or filtered.
                uint idx = Convert.ToUInt32(e.Cell.Row.Index);
                // Convert.ToString turns a null cell value into an empty string, so clearing the
                // cell stores an empty description.
                _ram.Descrizioni.codici[idx].descrizione = Convert.ToString(e.Cell.Value);
            }
        }
    }
}
