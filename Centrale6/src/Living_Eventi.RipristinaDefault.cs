/*
 * Edits the in-memory configuration `_ram` for the event list shown in `dgEventi`, and drives some
 * toolbar and button actions of the `Living_Eventi` form. Some methods clear fields across every
 * event entry. Others reload defaults from a Firebird default database, either for the whole set
 * or only for the entry at `_dettaglio`. The click handlers change `_ram` first and then call
 * `StructToForm_Eventi`, so the grid is repainted from the updated data. `_filtro` decides two
 * things: the extra "EVZA" argument when opening the event schedule, and which event types
 * `FiltraCombo` strips from `cmbTipiEvento`.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using Infragistics.Win.UltraWinGrid;
using FirebirdSql.Data.FirebirdClient;

namespace Centrale6
{
    public partial class Living_Eventi : Form
    {
        #region eventi su flag
        /// <summary>
        /// Clears bit 7 of `ev_opt.opzioni` in each of the `general.MAX_NUM_EVENTI` entries of
        /// `_ram.evento4` and leaves the other bits as they are. The progress bar runs from 0 to
        /// `MAX_NUM_EVENTI` and steps once per entry, so it reaches `Maximum` exactly on the last
        /// pass before it is hidden. Nothing is repainted here.
        /// </summary>
        private void EliminaRiproduzioneOFF()
        {
            toolStripProgressBar1.Visible = true;
            toolStripProgressBar1.Minimum = 0;
            toolStripProgressBar1.Maximum = general.MAX_NUM_EVENTI;
            toolStripProgressBar1.Value = 0;

            for (int i = 0; i < general.MAX_NUM_EVENTI; i++)
            {
                // `SetBit16` returns the new word, and that value is written back into the entry,
                // which is why the change is kept in `_ram`.
                _ram.evento4[i].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[i].ev_opt.opzioni, 7, false);
                toolStripProgressBar1.Value++;
            }

            toolStripProgressBar1.Visible = false;
        }

        /// <summary>
        /// Maps the model to the table selector `nt` (`Modello` 0 gives 1, `Modello` 1 gives 2). It
        /// then opens the default database, whose name comes from the firmware and
        /// `DefaultTemplate`, under `path_data`. `LoadDefaultRipristinaDefaultSIA` then fills
        /// `_ram` by reference.
        /// </summary>
        private void RipristinaDefaultSIA()
        {
            Load_default cd = new Load_default();
            string nomedb = "";

            nomedb = myLib.general.NomeDatabaseDefault_6(_Cliente.Firmware, _datiglob.DefaultTemplate);

            byte nt = 0xFF;
            if (_Cliente.Modello == 0) nt = 1;
            if (_Cliente.Modello == 1) nt = 2;

            // 0xFF stays only when `Modello` is neither 0 nor 1; such models leave `_ram`
            // untouched and nothing is opened.
            if (nt == 0xFF) return;

            FbConnection MyConn = new FirebirdSql.Data.FirebirdClient.FbConnection();
            // The load runs only if the connection helper reports success; this method itself
            // gives no message when it fails.
            if (myLib.general.ApriChiudiConnessione(ref MyConn, "", "", _datiglob.path_data + nomedb, true))
            {
                cd.LoadDefaultRipristinaDefaultSIA(nt, MyConn, ref _ram);
            }
        }

        /// <summary>
        /// Resets `macro_type` and `macro_param` to 0 in every event entry, with the same
        /// one-step-per-entry progress bar as `EliminaRiproduzioneOFF`. No repaint is done here.
        /// </summary>
        private void EliminaMacroEventi()
        {
            toolStripProgressBar1.Visible = true;
            toolStripProgressBar1.Minimum = 0;
            toolStripProgressBar1.Maximum = general.MAX_NUM_EVENTI;
            toolStripProgressBar1.Value = 0;

            for (int i = 0; i < general.MAX_NUM_EVENTI; i++)
            {
                _ram.evento4[i].macro_type = 0;
                _ram.evento4[i].macro_param = 0;
                toolStripProgressBar1.Value++;
            }

            toolStripProgressBar1.Visible = false;
        }
        #endregion

        #region toolstrip
        /// <summary>
        /// Opens the event schedule only when two or more grid rows are selected; with zero or one
        /// row the click does nothing. Each row adds its absolute index, `LBOUND` plus
        /// `_Progressivo`, followed by a dash. For example, `LBOUND` 32 with progressivi 0 and 3
        /// gives "32-35-".
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            string selezionati = "";
            short LBOUND = 0;
            short UBOUND = 0;

            if (dgEventi.Selected.Rows.Count >= 2)
            {
                // Fills `LBOUND` from `_dettaglio`; this is the offset that turns a row's
                // `_Progressivo` into an absolute event number.
                general.DeterminaLUBound(_dettaglio, ref LBOUND, ref UBOUND);
                for (int i = 0; i < dgEventi.Selected.Rows.Count; i++)
                {
                    // The `Int16` cell value plus the `short` bound is computed as an `int`. The
                    // list order follows the order of `Selected.Rows`, not the grid order.
                    selezionati = selezionati + Convert.ToInt32(LBOUND + Convert.ToInt16(dgEventi.Selected.Rows[i].Cells["_Progressivo"].Value)) + "-";
                }

                // With filter 56, "EVZA" is appended to the index list and also passed as a
                // separate argument, so the target screen receives the marker in both places.
                if (_filtro == 56)
                {
                    selezionati = selezionati + "EVZA";
                    _myMainForm.VaiAScheda("EVENTO", _dettaglio.ToString(), selezionati, "EVZA", "", "");
                }
                else 
                {
                    //filtro automazione pid = no 
                    _myMainForm.VaiAScheda("EVENTO", _dettaglio.ToString(), selezionati, "", "", "");
                }
            }
        }
        #endregion

        /// <summary>
        /// Changes the cloud setting in `_ram` first, then repaints the grid so it shows the new
        /// values.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            EliminaCloudON();
            StructToForm_Eventi();
        }

        /// <summary>
        /// Same order as `button2_Click`: change `_ram`, then repaint the grid from it.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            EliminaCloudOFF();
            StructToForm_Eventi();
        }

        /// <summary>
        /// Lets the grid use fixed (frozen) headers and columns while the rest scrolls.
        /// </summary>
        private void dgEventi_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.UseFixedHeaders = true;
        }

        /// <summary>
        /// The window combo and the do-not-disturb checkbox only make sense with a nonzero count,
        /// so a value of 0 disables both.
        /// </summary>
        private void nudNumeroEventi_ValueChanged(object sender, EventArgs e)
        {
            if (nudNumeroEventi.Value != 0)
            {
                cmbFinestra.Enabled = true;
                chkDoNotDisturd.Enabled = true;
            }
            else
            {
                cmbFinestra.Enabled = false;
                chkDoNotDisturd.Enabled = false;
            }
        }

        /// <summary>
        /// Reloads defaults for the current event only, then repaints the grid from `_ram`.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            RipristinaDefaultEvento();
            StructToForm_Eventi();
        }

        /// <summary>
        /// Uses the same model-to-`nt` mapping and the same connection steps as
        /// `RipristinaDefaultSIA`. It restricts the load to the event at `_dettaglio`, passing
        /// firmware, model and `_filtro` so the loader can pick the matching defaults.
        /// </summary>
        private void RipristinaDefaultEvento()
        {
            Load_default cd = new Load_default();
            string nomedb = "";

            nomedb = myLib.general.NomeDatabaseDefault_6(_Cliente.Firmware, _datiglob.DefaultTemplate);

            byte nt = 0xFF;
            if (_Cliente.Modello == 0) nt = 1;
            if (_Cliente.Modello == 1) nt = 2;

            // Unmapped models return before any database work.
            if (nt == 0xFF) return;

            FbConnection MyConn = new FirebirdSql.Data.FirebirdClient.FbConnection();
            if (myLib.general.ApriChiudiConnessione(ref MyConn, "", "", _datiglob.path_data + nomedb, true))
            {
                cd.LoadEventoRipristinaDefaultDelSingolo(nt, MyConn, ref _ram, _dettaglio, _Cliente.Firmware, _Cliente.Modello, _filtro);
            }
        }

        /// <summary>
        /// Zeroes the count, window and do-not-disturb fields of the `event_lim` entry for
        /// `_dettaglio`. It then repaints only the window controls through `StructToForm_Finestra`,
        /// not the event grid.
        /// </summary>
        private void RipristinaLimiteEventiFinestra()
        {
            _ram.event_lim[_dettaglio].count = 0;
            _ram.event_lim[_dettaglio].window.window = 0;
            _ram.event_lim[_dettaglio].window.do_not_disturb = 0;
            StructToForm_Finestra();
        }

        /// <summary>
        /// Only filter 56 changes the combo; every other filter leaves the list of event types as
        /// loaded. Each entry is looked up by its data value in `ValueList` and then removed from
        /// `Items`, so the initial new `ValueListItem` is never used.
        /// </summary>
        private void FiltraCombo()
        {
            Infragistics.Win.ValueListItem item = new Infragistics.Win.ValueListItem();

            if (_filtro == 56)
            {
                #region elimina voci lista
                item = cmbTipiEvento.ValueList.FindByDataValue(general.IDX_SABOTAGGIO_TERMINALE);
                cmbTipiEvento.Items.Remove(item);

                item = cmbTipiEvento.ValueList.FindByDataValue(general.IDX_ALLARME_PARTIZIONE_INS_TOTALE);
                cmbTipiEvento.Items.Remove(item);

                item = cmbTipiEvento.ValueList.FindByDataValue(general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE);
                cmbTipiEvento.Items.Remove(item);

                item = cmbTipiEvento.ValueList.FindByDataValue(general.IDX_SABOTAGGIO_PARTIZIONE);
                cmbTipiEvento.Items.Remove(item);

                item = cmbTipiEvento.ValueList.FindByDataValue(general.IDX_PARTIZIONE_NON_PRONTA_INS);
                cmbTipiEvento.Items.Remove(item);

                item = cmbTipiEvento.ValueList.FindByDataValue(general.IDX_RICHIESTA_INS_PARTIZIONE);
                cmbTipiEvento.Items.Remove(item);

                item = cmbTipiEvento.ValueList.FindByDataValue(general.IDX_RICHIESTA_INS_PARTIZIONE_STAY);
                cmbTipiEvento.Items.Remove(item);

                item = cmbTipiEvento.ValueList.FindByDataValue(general.IDX_INSERIMENTO_EFF_PART);
                cmbTipiEvento.Items.Remove(item);

                item = cmbTipiEvento.ValueList.FindByDataValue(general.IDX_INSERIMENTO_EFF_PART_STAY);
                cmbTipiEvento.Items.Remove(item);

                item = cmbTipiEvento.ValueList.FindByDataValue(general.IDX_DISARM_AREA);
                cmbTipiEvento.Items.Remove(item);

                item = cmbTipiEvento.ValueList.FindByDataValue(general.IDX_RESET_PARTIZIONE);
                cmbTipiEvento.Items.Remove(item);

                item = cmbTipiEvento.ValueList.FindByDataValue(general.IDX_TEMPO_DI_USCITA_PARTIZIONE);
                cmbTipiEvento.Items.Remove(item);

                item = cmbTipiEvento.ValueList.FindByDataValue(general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE);
                cmbTipiEvento.Items.Remove(item);

                item = cmbTipiEvento.ValueList.FindByDataValue(general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE);
                cmbTipiEvento.Items.Remove(item);

                item = cmbTipiEvento.ValueList.FindByDataValue(general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE);
                cmbTipiEvento.Items.Remove(item);

                item = cmbTipiEvento.ValueList.FindByDataValue(general.IDX_CAMPANELLO_PARTIZIONE);
                cmbTipiEvento.Items.Remove(item);

                item = cmbTipiEvento.ValueList.FindByDataValue(general.IDX_FORZINS_PARTIZIONE);
                cmbTipiEvento.Items.Remove(item);

                item = cmbTipiEvento.ValueList.FindByDataValue(general.IDX_MANCATO_INS_AREA);
                cmbTipiEvento.Items.Remove(item);

                item = cmbTipiEvento.ValueList.FindByDataValue(general.IDX_RICONOSCIMENTO_CODICE_UTENTE);
                cmbTipiEvento.Items.Remove(item);

                item = cmbTipiEvento.ValueList.FindByDataValue(general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA);
                cmbTipiEvento.Items.Remove(item);

                item = cmbTipiEvento.ValueList.FindByDataValue(general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA);
                cmbTipiEvento.Items.Remove(item);

                item = cmbTipiEvento.ValueList.FindByDataValue(general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE);
                cmbTipiEvento.Items.Remove(item);

                item = cmbTipiEvento.ValueList.FindByDataValue(general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE);
                cmbTipiEvento.Items.Remove(item);

                item = cmbTipiEvento.ValueList.FindByDataValue(general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE);
                cmbTipiEvento.Items.Remove(item);

                item = cmbTipiEvento.ValueList.FindByDataValue(general.IDX_TELEFONATA_FALLITA);
                cmbTipiEvento.Items.Remove(item);

                item = cmbTipiEvento.ValueList.FindByDataValue(general.IDX_TIMER);
                cmbTipiEvento.Items.Remove(item);

                item = cmbTipiEvento.ValueList.FindByDataValue(general.IDX_TERMOSTATO_TASTIERA);
                cmbTipiEvento.Items.Remove(item);

                item = cmbTipiEvento.ValueList.FindByDataValue(general.IDX_SCENARIO);
                cmbTipiEvento.Items.Remove(item);

                item = cmbTipiEvento.ValueList.FindByDataValue(general.IDX_PROGRAMMABILE);
                cmbTipiEvento.Items.Remove(item);

                item = cmbTipiEvento.ValueList.FindByDataValue(general.IDX_SUPERTASTO);
                cmbTipiEvento.Items.Remove(item);

                item = cmbTipiEvento.ValueList.FindByDataValue(general.IDX_PANICO);
                cmbTipiEvento.Items.Remove(item);

                item = cmbTipiEvento.ValueList.FindByDataValue(general.IDX_TEST_PERIODICI);
                cmbTipiEvento.Items.Remove(item);

                item = cmbTipiEvento.ValueList.FindByDataValue(general.IDX_MISCELANNEA);
                cmbTipiEvento.Items.Remove(item);

                // `IDX_MISCELANNEA_VIDEO` is removed only when the firmware is above "5.0". On
                // other firmware that entry, if present, stays in the list.
                if (myLib.general.FirmwareMaggioreDi(_Cliente, "5.0"))
                {
                    item = cmbTipiEvento.ValueList.FindByDataValue(general.IDX_MISCELANNEA_VIDEO);
                    cmbTipiEvento.Items.Remove(item);
                }
                #endregion
            }
        }

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose (`disposing` true),
            // never during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base `Form` cleanup runs in both cases, after this class's own components.
            base.Dispose(disposing);
        }
    }
}
