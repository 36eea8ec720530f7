/*
 * Shows the recorders flagged as present for the current customer in a grid, lets the user switch
 * each one's enable flag and direct integration (option bit 59), and moves that data between the
 * shared _ram structure and the panel through Comm. StructToForm copies _ram into the grid and the
 * switch, and FormToStruct copies the edits back; every toolbar or switch exchange with the panel
 * first runs a firmware check before it reads or writes. After recorder data is read,
 * AutoRimozioneZoneVideo, AutoAssociazioneRegoleVideoAnalisi and AutoRimozioneDatiTelNonPresenti
 * run for each camera in that order, keeping the virtual zones 1005 to 1204 in step with the
 * camera rules. Those methods share ZoneAIPresenti, countZoneAI, _Indice and TelSatura, so
 * ZoneAIPresenti must be rebuilt before it is queried. Any code that sets the switch must raise
 * _suppressCheckEvent first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win.UltraWinToolTip;

using globaldef;
using myLib;

namespace Centrale6
{
    /// <summary>
    /// Summary description for Living_NVR.
    /// </summary>

    public class Living_NVRS : System.Windows.Forms.Form
    {
        /// <summary>
        /// Programming data that the grid, the switch and the zone assignment read and change; Comm
        /// calls receive it by ref and fill or send it.
        /// </summary>
        general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Customer record passed by ref to every Comm instance and to the general helpers.
        /// </summary>
        globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Holds the string table that all CercaStringa lookups read, and is passed to the general
        /// helpers.
        /// </summary>
        globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Main window: supplies the image list, the progress bar, the left menu, the customer
        /// array and navigation through VaiAScheda.
        /// </summary>
        frmMain _myForm;
        /// <summary>
        /// Scratch zone number shared by the zone assignment and zone removal loops; it is only
        /// meaningful right after those loops set it.
        /// </summary>
        UInt16 _Indice;

        #region Assegnazioni zone AI
            /// <summary>
            /// The end is excluded, so the range is zones 1005 to 1204, 200 zones in all; event
            /// slot index is zone minus InizioZoneAI, so slots run from 0 to 199.
            /// </summary>
            UInt16 InizioZoneAI = 1005, FineZoneAI = 1205;
            /// <summary>
            /// Key is (recorder, camera id, rule type, instance value, zone), built from each used
            /// event slot; the bool value is always true and only the keys are queried.
            /// </summary>
            Dictionary<Tuple<byte, byte, UInt16, byte, UInt16>, bool> ZoneAIPresenti = new Dictionary<Tuple<byte, byte, UInt16, byte, UInt16>, bool>();
            /// <summary>
            /// Written only by ControlloZoneAIPresentiInTelecamera and read right after each call,
            /// so it holds the count for the last camera asked about.
            /// </summary>
            int countZoneAI;
            /// <summary>
            /// Key is (recorder index, camera index) and the value is the camera name; one
            /// non-empty map is enough to show the full-camera warning.
            /// </summary>
            Dictionary<Tuple<int, int>, string> TelSatura = new Dictionary<Tuple<int, int>, string>();
        #endregion

        #region COSTRUTTORE

        /// <summary>
        /// Builds the grid layout, fills it from ram and reselects the row given as text, without
        /// any exchange with the panel.
        /// </summary>
        public Living_NVRS(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici cliente, frmMain myForm, string sActiveRow)
        {
            // Controls must exist before ApplicaSkin colours the tool strip and the switch.
            InitializeComponent();
            ApplicaSkin();
            // These fields are set before ImpostaLingua and CreaRiepilogoNvr because both read the
            // string table from _DatiGlobali.
            _DatiGlobali = DatiGlobali;
            _Cliente = cliente;
            _myForm = myForm;
            _ram = ram;

            ImpostaLingua();

            // Columns have to be created before StructToForm adds rows, because each row array
            // follows the column order set there.
            CreaRiepilogoNvr();

            // Loading the form sets the switch from bit 59 without talking to the panel.
            _suppressCheckEvent = true;
            StructToForm();
            _suppressCheckEvent = false;

            // sActiveRow is a row index as text; an empty string means no row is selected.
            if (sActiveRow != "")
                dgNvr.ActiveRow = dgNvr.Rows[System.Convert.ToInt32(sActiveRow)];
        }
        #endregion

        #region Conversione delle strutture a caratteri

        /// <summary>
        /// Fills the grid before setting the switch; setting Checked can raise CheckedChanged,
        /// which is why callers wrap this call with _suppressCheckEvent.
        /// </summary>
        private void StructToForm()
        {
            StructToFormGriglia();

            // Bit 59 of the 64-bit option word is the direct integration flag shown by the switch.
            chkIntegrazioneDirettaNvr.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 59);
        }

        /// <summary>
        /// Rebuilds the grid from the present-recorder mask. Names read from the recorders
        /// overwrite the stored names, cut to the maximum lengths. An exception leaves the grid
        /// partly filled.
        /// </summary>
        private void StructToFormGriglia()
        {
            // Clearing first makes every call a full rebuild, so calling it again after a read or
            // a removal does not duplicate rows.
            dsNvr.Rows.Clear();

            try
            {
                // Every recorder index up to MAX_NUM_NVR is tried; the presence mask decides which
                // ones get a row.
                for (byte j = 0; j < general.MAX_NUM_NVR; j++)
                {
                    // Each present recorder j becomes one row whose values follow the column order
                    // of CreaRiepilogoNvr: detail icon, _IDNVR as j, address as j + 1, name,
                    // enable flag as bool and an empty button cell. For example recorder 0 shows
                    // address 1.
                    if (myLib.general.IsBitSet32(general.VerificaPresenzaNVR(ref _ram, _Cliente, _DatiGlobali), j))
                    {
                        // aggiornamento nome Nvr //
                        if (_ram.nvr_cfg != null)
                        {
                            // The stored name is replaced only when the recorder reported a
                            // non-empty name that differs after trimming both sides, so an empty
                            // reported name keeps the stored one.
                            if (!string.IsNullOrEmpty(_ram.nvr_cfg[j].nvr.name) && (_ram.nvr_cfg[j].nvr.name.Trim() != _ram.nvr_prog.nvr[j].nome.Trim()))
                            {
                                // A trimmed name longer than MAX_CARATTERI_NOME_NVR keeps only its
                                // first MAX_CARATTERI_NOME_NVR characters.
                                if (_ram.nvr_cfg[j].nvr.name.Trim().Length > general.MAX_CARATTERI_NOME_NVR)
                                    _ram.nvr_prog.nvr[j].nome = _ram.nvr_cfg[j].nvr.name.Trim().Substring(0, general.MAX_CARATTERI_NOME_NVR);
                                else
                                    _ram.nvr_prog.nvr[j].nome = _ram.nvr_cfg[j].nvr.name.Trim();
                            }
                        }
                        // end //

                        // aggiornamento nomi Telecamere //
                        for (int i = 0; i < _ram.nvr_cfg[j].nvr.ipcs.num; i++)
                        {
                            // Camera ids start at 1 while telecamere is indexed from 0, so id 1
                            // maps to element 0.
                            if (!string.IsNullOrEmpty(_ram.nvr_cfg[j].nvr.ipcs.ipc[i].name) && (_ram.nvr_cfg[j].nvr.ipcs.ipc[i].name.Trim() != _ram.nvr_prog.nvr[j].telecamere[_ram.nvr_cfg[j].nvr.ipcs.ipc[i].id - 1].descrizione.Trim()))
                            {
                                // Same rule as the recorder name: a trimmed camera name longer
                                // than MAX_CARATTERI_DESC_IPC keeps only its first
                                // MAX_CARATTERI_DESC_IPC characters.
                                if (_ram.nvr_cfg[j].nvr.ipcs.ipc[i].name.Trim().Length > general.MAX_CARATTERI_DESC_IPC)
                                    _ram.nvr_prog.nvr[j].telecamere[_ram.nvr_cfg[j].nvr.ipcs.ipc[i].id - 1].descrizione = _ram.nvr_cfg[j].nvr.ipcs.ipc[i].name.Trim().Substring(0, general.MAX_CARATTERI_DESC_IPC);
                                else
                                    _ram.nvr_prog.nvr[j].telecamere[_ram.nvr_cfg[j].nvr.ipcs.ipc[i].id - 1].descrizione = _ram.nvr_cfg[j].nvr.ipcs.ipc[i].name.Trim();
                            }
                        }
                        // end //

                        // AGGIORNO LA GRIGLIA //
                        dsNvr.Rows.Add(new object[] { _myForm.imageListVarie.Images[0], j.ToString(), (j + 1).ToString(),
                            _ram.nvr_prog.nvr[j].nome, System.Convert.ToBoolean(_ram.nvr_prog.nvr[j].enabled),""});
                    }
                } 
            }
            catch { }
        }
        #endregion

        #region Conversione dei caratteri alle strutture        
        /// <summary>
        /// Copies the grid and the switch into _ram only; nothing is sent to the panel here.
        /// </summary>
        private void FormToStruct()
        {
            // Grid rows are written before the option bit, and both come from the current control
            // state.
            FormToStructGriglia();
            // The switch state sets or clears bit 59 in the 64-bit option word, the same bit
            // StructToForm reads.
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 59, chkIntegrazioneDirettaNvr.Checked);
        }

        /// <summary>
        /// Rows are written back by the hidden _IDNVR value rather than by row position, because
        /// the grid lists only the recorders that are present.
        /// </summary>
        private void FormToStructGriglia()
        {
            // Holds the recorder index read from the hidden column of the current row.
            int indice = 0;

            // Walks the rows in grid order; the row position itself is not used as an index into
            // _ram.
            for (byte j = 0; j < dgNvr.Rows.Count; j++)
            {
                // _IDNVR holds j as text, as written by StructToFormGriglia, so it converts back
                // to the recorder index.
                indice = System.Convert.ToInt32(dgNvr.Rows[j].Cells["_IDNVR"].Value);
                // _DESCRIZIONE is read-only in the grid, so this writes back the name that
                // StructToFormGriglia put there.
                _ram.nvr_prog.nvr[indice].nome = System.Convert.ToString(dgNvr.Rows[j].Cells["_DESCRIZIONE"].Value);
                // The checkbox value becomes 1 when checked and 0 when not, the byte form stored
                // in enabled.
                _ram.nvr_prog.nvr[indice].enabled = System.Convert.ToByte(System.Convert.ToBoolean(dgNvr.Rows[j].Cells["_ABILITAZIONE"].Value));
            }
        }
        #endregion

        #region EVENTI CONTROLLI
        /// <summary>
        /// The focus change makes edits still pending validate before the form saves its data back.
        /// </summary>
        private void Living_NVR_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Forza la perdita del focus dai controlli in modo da far scattare l'evento di Validating prima della chiusura della finestra
            toolStrip1.Focus();
            // On close the edits reach _ram only; nothing is sent to the panel.
            FormToStruct();
        }
        /// <summary>
        /// Reads recorder data. With integration on (option bit 59), it reads the recorder card and
        /// reassigns video-analytics zones. With it off, it clears every recorder locally.
        /// </summary>
        private void toolStripButton1_Click(object sender, System.EventArgs e)
        {
            // Wait cursor stays until each exit path, including the catch, sets it back.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            try
            {                
                // Apre la connessione
                Comm comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));
                // Area checking is turned off only during the firmware check and restored
                // afterwards on both paths.
                bool VerificaAreeInserite = comm.bVerificaAreeInserite;

                // Area checking is off while LeggiRevisioneFirmware runs.
                comm.bVerificaAreeInserite = false;

                // Legge la revisione del firmware della centrale collegata //                
                if (!comm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    // On a failed firmware check the connection is closed and nothing is read.
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    comm.ChiudiConnessione();

                    // Restored before return so the Comm object ends with the value it started
                    // with.
                    comm.bVerificaAreeInserite = VerificaAreeInserite;
                    return;
                }
                // Restored on the success path as well, before any further read.
                comm.bVerificaAreeInserite = VerificaAreeInserite;

                // Reading the panel option first means the branch below follows the panel's
                // integration flag rather than the local switch.
                comm.LeggiOpzioneIntegrazioneNVR(ref _ram, ref _myForm.toolStripProgressBar1);

                // Integration on: the recorder card is read from the panel; integration off: every
                // recorder is cleared locally without reading.
                if (myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 59))
                {
                    // Legge
                    comm.LeggiSchedaNVR(ref _ram, 65535, ref this.toolStripProgressBar1, ref _myForm.toolStripProgressBar1, 0);
                }
                else
                {
                    // Declared outside the loop but reset by each inner for.
                    int j;

                    // Every recorder index is cleared here, present or not.
                    for (int i = 0; i < general.MAX_NUM_NVR; i++)
                    {
                        // Scans every event slot to find those owned by recorder i.
                        for (j = 0; j < _ram.nvr_prog.nvr_prg_single_event.Length; j++)
                        {
                            // Each slot of recorder i has its alarm and exclusion events, virtual
                            // terminal, zone programming and smart event data cleared;
                            // PulisciEventiSmart receives the slot index j, not the zone.
                            if (_ram.nvr_prog.nvr_prg_single_event[j].nvr == i)
                            {
                                // Allarmi
                                general.PulisciEvento(ref _ram, _DatiGlobali, _Cliente, general.ALLARME_ZONA + Convert.ToUInt16(_ram.nvr_prog.nvr_prg_single_event[j].zona), Convert.ToUInt16(_ram.nvr_prog.nvr_prg_single_event[j].zona));
                                // Esclusioni
                                general.PulisciEvento(ref _ram, _DatiGlobali, _Cliente, general.ESCLUSIONE_ZONA + Convert.ToUInt16(_ram.nvr_prog.nvr_prg_single_event[j].zona), Convert.ToUInt16(_ram.nvr_prog.nvr_prg_single_event[j].zona));
                                // Elimino il terminale virtuale
                                general.EliminaTerminale(_ram, _myForm, _Cliente, _DatiGlobali, Convert.ToInt16(_ram.nvr_prog.nvr_prg_single_event[j].zona));
                                // Pulisco la programmazione relativa al terminale virtuale
                                general.PulisciZona(ref _ram, Convert.ToInt16(_ram.nvr_prog.nvr_prg_single_event[j].zona));
                                // Pulisci informazioni eventi smart
                                general.PulisciEventiSmart(ref _ram, _Cliente, _DatiGlobali, j);
                            }
                        }

                        // Pulisce dati videoverifica
                        general.PulisciVideoverifica(ref _ram, _Cliente, _DatiGlobali, i);

                        // Clears the recorder's own programming after its zones and video
                        // verification links are gone.
                        general.PulisciNvr(ref _ram, _Cliente, _DatiGlobali, i);

                        // Clears the recorder's stored identity and configuration last.
                        general.PulisciConfigurazioneNVR(ref _ram, _Cliente, _DatiGlobali, i);
                    }
                }

                // Closed before the zone work, which changes only _ram and needs no connection.
                comm.ChiudiConnessione();

                // The active tab's Tag holds the customer's index in ArrayClienti.
                int indice = Convert.ToInt32(_myForm._MyMain.ultraTabControl1.ActiveTab.Tag);
                // The stored hash is updated to match the local data after the panel exchange.
                _myForm._MyMain.ArrayClienti[indice].HashesStrutture_Coresync = myLib.general._HashStruttureCoresync_6(_ram);

                // AGGIORNO LE ICONE DELLE AREE //
                general.AggiornaLabelDispositivi(_ram, _myForm, _DatiGlobali, _Cliente);

                // Aggiorna dati telecamere visualizzati
                for (byte _NVR = 0; _NVR < general.MAX_NUM_NVR; _NVR++)
                {
                    // Recorders with an empty serial number are skipped.
                    if (myLib.general.IsBitSet16(general.VerificaPresenzaNVR(ref _ram, _Cliente, _DatiGlobali), _NVR) && !string.IsNullOrEmpty(_ram.nvr_cfg[_NVR].nvr.sn))
                    {
                        // Assegna zone telecamere
                        for (int _Camera = 0; _Camera < _ram.nvr_cfg[_NVR].nvr.ipcs.num_max; _Camera++)
                        {
                            // Removal runs before assignment, so zones freed because a rule is now
                            // disabled can be given to another rule in the same pass.
                            AutoRimozioneZoneVideo(Convert.ToInt32(_NVR), _Camera);
                            // Cameras are walked up to num_max, so slots beyond the reported count
                            // are also processed.
                            AutoAssociazioneRegoleVideoAnalisi(Convert.ToInt32(_NVR), _Camera);
                        }

                        //Aggiorna Dati delle telecamere precedentemente inserite ma non NON presenti nella risposta dell'nvr
                        AutoRimozioneDatiTelNonPresenti(Convert.ToInt32(_NVR));
                    }
                }
                // TelSatura is never cleared here, so cameras found full during an earlier pass
                // still trigger the warning.
                if (TelSatura.Count > 0)
                {
                    // Lo shield è pieno! Non è possibile attivare più eventi AI, le regole eccedenti non sono state configurate
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 108, true));
                }

                // The grid is refreshed with the switch event suppressed, so that setting the
                // switch does not start a new exchange.
                _suppressCheckEvent = true;
                // Rebuilds the grid so that names read from the recorders replace the stored ones.
                StructToForm();
                _suppressCheckEvent = false;

                // Reached only when no exception was raised; the catch also restores the cursor.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (System.Exception ) { this.Cursor = System.Windows.Forms.Cursors.Default; }
        }

        /// <summary>
        /// Writes the grid edits and the option to the panel. The write is wrapped in programming
        /// mode ON/OFF.
        /// </summary>
        private void toolStripButton2_Click(object sender, System.EventArgs e)
        {
            // Wait cursor stays until each exit path, including the catch, sets it back.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            try
            {
                // Moving the focus commits any cell still being edited before the grid is read.
                toolStrip1.Focus();
                // Grid edits and the switch are copied into _ram before connecting, so the write
                // sends the current screen state.
                FormToStruct();

                // Apre la connessione
                Comm comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));

                // Legge la revisione del firmware della centrale collegata //                
                if (!comm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    // On a failed firmware check nothing is written and the connection is closed.
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    comm.ChiudiConnessione();
                    return;
                }

                // The recorder card is sent only between these ON and OFF calls.
                comm.Programmazione_ON_OFF("ON");
                // 65535 is passed as the selector here, as in every other full recorder read or
                // write in this class.
                comm.ScriviSchedaNVR(ref _ram, 65535, ref this.toolStripProgressBar1, ref _myForm.toolStripProgressBar1);
                // Programming mode is turned off right after the write, before the connection is
                // closed.
                comm.Programmazione_ON_OFF("OFF");

                comm.ChiudiConnessione();
                // The tab's Tag gives the customer index whose stored hash is updated.
                int indice = Convert.ToInt32(_myForm._MyMain.ultraTabControl1.ActiveTab.Tag);
                // The hash is recomputed from _ram after the write, so it matches the data just
                // sent.
                _myForm._MyMain.ArrayClienti[indice].HashesStrutture_Coresync = myLib.general._HashStruttureCoresync_6(_ram);
                this.Cursor = System.Windows.Forms.Cursors.Default;

            }
            catch (System.Exception ) { this.Cursor = System.Windows.Forms.Cursors.Default; }


        }
        #endregion

        #region FUNZIONI

        /// <summary>
        /// Every visible text of the window comes from the string table in _DatiGlobali through
        /// CercaStringa.
        /// </summary>
        private void ImpostaLingua()
        {
            // Window title is left empty.
            this.Text = "";

            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0, true);
            // Tooltips are set on the two hidden buttons as well.
            toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton4.ToolTipText = myLib.StringheFunct.CercaStringa(30036, _DatiGlobali.StringheGlobali, 102, true);
            tpRiepilogo.Text = myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 112, true);
            lblIntegrazioneDirettaNvr.Text = myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 111, true);
            // The refresh button text comes from the table rather than from its placeholder value.
            btnRefresh.Text = myLib.StringheFunct.CercaStringa(30201, _DatiGlobali.StringheGlobali, 110, true);
        }

        #region CreaRiepilogoNvr

        /// <summary>
        /// Defines the grid columns once, in the order that the row arrays of StructToFormGriglia
        /// must follow.
        /// </summary>
        private void CreaRiepilogoNvr()
        {
            // Rows are cleared before columns are added.
            dsNvr.Rows.Clear();

            // Datasource key, deve essere lo stesso delle righe //
            dsNvr.Band.Key = "RIGHE";

            // Istanzializzazione delle colonne //
            dsNvr.Band.Columns.Add("_DETTAGLIO", typeof(Image)).ReadOnly = DefaultableBoolean.True;

            // _IDNVR is a plain column that is hidden below; it carries the recorder index for
            // each row.
            dsNvr.Band.Columns.Add("_IDNVR");
            // Address, description, the detail icon and the button column are read-only;
            // _ABILITAZIONE and the hidden _IDNVR are the only columns left editable.
            dsNvr.Band.Columns.Add("_INDIRIZZO").ReadOnly = DefaultableBoolean.True;
            // The description can only change through names read from the recorders.
            dsNvr.Band.Columns.Add("_DESCRIZIONE").ReadOnly = DefaultableBoolean.True;
            // The only visible column the user edits; FormToStructGriglia reads it back.
            dsNvr.Band.Columns.Add("_ABILITAZIONE");

            // The grid layout columns are available only after the data source columns are added.
            UltraGridBand MyBand = dgNvr.DisplayLayout.Bands[0];

            // The button column is added last, so it is the last element of each row array.
            dsNvr.Band.Columns.Add("_SPUNTA").ReadOnly = DefaultableBoolean.True;

            // Impostazione della colonna rettangolare //
            dgNvr.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 60;
            // Button style makes a click raise ClickCellButton, which removes the recorder after
            // confirmation.
            dgNvr.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = ColumnStyle.Button;
            // Header text for the removal button column comes from the string table.
            dgNvr.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption = myLib.StringheFunct.CercaStringa(9201, _DatiGlobali.StringheGlobali, 0, true);

            // Impostazione delle colonne //
            dgNvr.DisplayLayout.Bands[0].Columns["_IDNVR"].Hidden = true;

            // Impostazione della colonna descrizione //
            dgNvr.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].MaxLength = 16;
            // Description width matches room for a 16-character name.
            dgNvr.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 240;
            // Description header text comes from the string table.
            dgNvr.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0, true);

            // Impostazione della colonna dettaglio //
            dgNvr.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Header.Caption = "";
            // Narrow column that only holds the detail icon.
            dgNvr.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Width = 50;
            // Image style shows the picture stored in each row's first cell.
            dgNvr.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Style = ColumnStyle.Image;
            // Icon is centred in the detail cell.
            dgNvr.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            // Hand cursor marks the detail cell as clickable; dgNvr_ClickCell opens the recorder
            // card from it.
            dgNvr.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.Cursor = Cursors.Hand;

            // Impostazione della colonna Telecamera //
            dgNvr.DisplayLayout.Bands["RIGHE"].Columns["_INDIRIZZO"].Width = 30;
            // Address column is shaded to set the number apart from editable data.
            dgNvr.DisplayLayout.Bands["RIGHE"].Columns["_INDIRIZZO"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            // Address column has no header text.
            dgNvr.DisplayLayout.Bands["RIGHE"].Columns["_INDIRIZZO"].Header.Caption = "";


            // Impostazione della colonna Abilitazione //
            dgNvr.DisplayLayout.Bands["RIGHE"].Columns["_ABILITAZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 118, true);
            // Checkbox style makes each cell a bool, which FormToStructGriglia converts to 0 or 1.
            dgNvr.DisplayLayout.Bands["RIGHE"].Columns["_ABILITAZIONE"].Style = ColumnStyle.CheckBox;
        }
        #endregion

        /// <summary>
        /// Only a click on the detail column opens the recorder card; clicks on other cells do
        /// nothing here.
        /// </summary>
        private void dgNvr_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            // Filters on the column key set in CreaRiepilogoNvr.
            if (e.Cell.Column.Key == "_DETTAGLIO")
            {
                // Any exception from reading the cell or opening the card is ignored.
                try
                {
                    // The recorder index comes from the hidden column, not from the row position.
                    int _nvr = Convert.ToInt32(e.Cell.Row.Cells["_IDNVR"].Value);

                    // The active row index is passed as text, the same form the constructor takes
                    // as sActiveRow.
                    _myForm.VaiAScheda("NVR", _nvr.ToString(), "", "", "", dgNvr.ActiveRow.Index.ToString());
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Double-clicking any row opens the same recorder card as the detail cell.
        /// </summary>
        private void dgNvr_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {

            // A row index of -1 is skipped.
            if (e.Row.Index != -1)
            {
                try
                {
                    // Same lookup by the hidden _IDNVR value as in dgNvr_ClickCell.
                    int _nvr = Convert.ToInt32(e.Row.Cells["_IDNVR"].Value);

                    // Same navigation call as dgNvr_ClickCell, passing the active row index as
                    // text.
                    _myForm.VaiAScheda("NVR", _nvr.ToString(), "", "", "", dgNvr.ActiveRow.Index.ToString());
                }
                catch
                { }
            }
        }
        #endregion

        #region EVENTI BOTTONI GRIGLIA

        /// <summary>
        /// Removes one recorder after confirmation. It clears its zones, events, video verification
        /// data and configuration, then updates the menu count and the grid.
        /// </summary>
        private void dgNvr_ClickCellButton(object sender, CellEventArgs e)
        {
            // Nothing is cleared unless the user answers Yes.
            if (MessageBox.Show(myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 162, true), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The recorder index is read from the hidden column of the clicked row.
                byte _NVR = Convert.ToByte(dgNvr.Rows[e.Cell.Row.Index].Cells["_IDNVR"].Value);
                // A byte counter, enough for the recorder counts tested against MAX_NUM_NVR.
                byte count = 0;

                // Presence mask read before any clearing.
                ushort nvrPresenti = general.VerificaPresenzaNVR(ref _ram, _Cliente, _DatiGlobali);
                
                // The count shown in the menu excludes the recorder being removed, even before its
                // data is cleared.
                nvrPresenti = myLib.general.SetBit16(nvrPresenti, _NVR, false);

                // Conto gli NVR rimasti per la label
                for (byte j = 0; j < general.MAX_NUM_NVR; j++)
                {
                    // Counts set bits of the edited mask; with recorders 0 and 2 present (mask 5)
                    // and recorder 2 removed, only bit 0 stays and count is 1.
                    if (myLib.general.IsBitSet16(nvrPresenti, j))
                    {
                        // One increment per recorder still present.
                        count++;
                    }
                }               

                // Walks every event slot and clears those owned by the removed recorder.
                for (int i = 0; i < _ram.nvr_prog.nvr_prg_single_event.Length; i++)
                {
                    // Matching slots are cleared the same way as in toolStripButton1_Click, with
                    // PulisciEventiSmart given the slot index.
                    if (_ram.nvr_prog.nvr_prg_single_event[i].nvr == _NVR)
                    {
                        // Allarmi
                        general.PulisciEvento(ref _ram, _DatiGlobali, _Cliente, general.ALLARME_ZONA + Convert.ToUInt16(_ram.nvr_prog.nvr_prg_single_event[i].zona), Convert.ToUInt16(_ram.nvr_prog.nvr_prg_single_event[i].zona));
                        // Esclusioni
                        general.PulisciEvento(ref _ram, _DatiGlobali, _Cliente, general.ESCLUSIONE_ZONA + Convert.ToUInt16(_ram.nvr_prog.nvr_prg_single_event[i].zona), Convert.ToUInt16(_ram.nvr_prog.nvr_prg_single_event[i].zona));
                        // Elimino il terminale virtuale
                        general.EliminaTerminale(_ram, _myForm, _Cliente, _DatiGlobali, Convert.ToInt16(_ram.nvr_prog.nvr_prg_single_event[i].zona));
                        // Pulisco la programmazione relativa al terminale virtuale
                        general.PulisciZona(ref _ram, Convert.ToInt16(_ram.nvr_prog.nvr_prg_single_event[i].zona));
                        // Pulisci informazioni eventi smart
                        general.PulisciEventiSmart(ref _ram, _Cliente, _DatiGlobali, i);
                    }
                }

                // Pulisce dati videoverifica
                general.PulisciVideoverifica(ref _ram, _Cliente, _DatiGlobali, _NVR);

                // Clears this recorder's programming after its zones and events.
                general.PulisciNvr(ref _ram, _Cliente, _DatiGlobali, _NVR);

                // Pulisce la struttura dei dati anagrafici di quel Nvr
                general.PulisciConfigurazioneNVR(ref _ram, _Cliente, _DatiGlobali, _NVR);

                // Menu key 53 must be the recorder entry of the main form.
                _myForm.lstMenuSx.Items[_myForm.chiavi[53]].Text = myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 107, true) + " (" + count.ToString() + ")";

                // Aggiorna la griglia
                StructToFormGriglia();
            }
        }
        #endregion

        /// <summary>
        /// Takes the shared skin colour from myLib.general and applies it to the tool strip and the
        /// switch.
        /// </summary>
        private void ApplicaSkin()
        {
            // Colour built from the skin's R, G and B values.
            System.Drawing.Color _Colore = System.Drawing.Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
            toolStrip1.BackColor = _Colore;
            // The switch background uses the skin colour only in the on state.
            chkIntegrazioneDirettaNvr.OnBackgroundColor = _Colore;
        }


        /// <summary>
        /// While true, CheckedChanged only updates the buttons and starts no panel exchange.
        /// </summary>
        bool _suppressCheckEvent;
        /// <summary>
        /// User changes of the switch run a full exchange with the panel; changes made by code with
        /// _suppressCheckEvent set only adjust the buttons.
        /// </summary>
        private void chkIntegrazioneDirettaNvr_CheckedChanged(object sender, System.EventArgs e)
        {
            // The connection object is created even when the handler only updates the buttons.
            Comm comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));
            // Each result records whether the panel answered in one branch; any true result
            // triggers the final poll.
            bool result1 = false;
            bool result2 = false;
            bool result3 = false;
            // Customer index read once, before the branch that may update the stored hash.
            int indice = Convert.ToInt32(_myForm._MyMain.ultraTabControl1.ActiveTab.Tag);
            // Focus moves off the grid so that a pending cell edit is committed before
            // FormToStruct reads it.
            toolStrip1.Focus();
            try
            {
                // Turning the switch on enables writing and shows the refresh button.
                if (chkIntegrazioneDirettaNvr.Checked)
                {
                    // Write is enabled here when turned on but not disabled when turned off.
                    toolStripButton2.Enabled = true;
                    btnRefresh.Visible = true;
                }
                else
                {
                    // The refresh button is hidden when integration is off.
                    btnRefresh.Visible = false;
                }


                // When the state is set by code rather than by the user, the handler only updates
                // the buttons. Any code that sets Checked must set _suppressCheckEvent first, or
                // it will start a full panel exchange.
                if (!_suppressCheckEvent)
                {
                    // Tool strip, switch, refresh button and grid are locked for the whole
                    // exchange and unlocked at its end or in the catch.
                    toolStrip1.Enabled = false;
                    // Locking the switch prevents a second change while this one is running.
                    chkIntegrazioneDirettaNvr.Enabled = false;
                    // The refresh button is locked as well, so no other exchange starts meanwhile.
                    btnRefresh.Enabled = false;
                    // Wait cursor is restored on every exit path below.
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                    // Blocco la grigla
                    dgNvr.Enabled = false;

                    // Aggiorna la struttura dal form
                    FormToStruct();

                    // Aprire la connessione
                    if (comm.ApriConnessione() == 1)
                    {
                        // Legge la revisione del firmware della centrale collegata //                
                        if (!comm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                        {
                            // On failure every control locked above is unlocked again before
                            // returning.
                            this.Cursor = System.Windows.Forms.Cursors.Default;
                            chkIntegrazioneDirettaNvr.Enabled = true;
                            btnRefresh.Enabled = true;
                            toolStrip1.Enabled = true;
                            dgNvr.Enabled = true;

                            // If the firmware check fails, the switch is put back to its previous
                            // state without running the handler again.
                            _suppressCheckEvent = true;
                            // Inverting Checked restores the state the user had before the click.
                            chkIntegrazioneDirettaNvr.Checked = !chkIntegrazioneDirettaNvr.Checked;
                            _suppressCheckEvent = false;

                            // Connection is closed before returning.
                            comm.ChiudiConnessione();
                            return;
                        }
                    }

                    else if (chkIntegrazioneDirettaNvr.Checked == false)
                    {                        
                        // Taken when ApriConnessione does not return 1 and the switch is now off:
                        // waits for three successful reads within 30 s, polling every 2 s.
                        result1 = VerificaLaDisponibilitaDellaCentrale(comm, 30000, 2000, 3);

                        if (result1)
                        {
                            // The firmware check runs only after the panel has answered.
                            if (!comm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                            {
                                this.Cursor = System.Windows.Forms.Cursors.Default;
                                chkIntegrazioneDirettaNvr.Enabled = true;
                                btnRefresh.Enabled = true;
                                toolStrip1.Enabled = true;
                                dgNvr.Enabled = true;

                                _suppressCheckEvent = true;
                                chkIntegrazioneDirettaNvr.Checked = !chkIntegrazioneDirettaNvr.Checked;
                                _suppressCheckEvent = false;

                                comm.ChiudiConnessione();
                                return;
                            }

                            // Every present recorder is cleared locally before the emptied card is
                            // written.
                            for (byte j = 0; j < general.MAX_NUM_NVR; j++)
                            {
                                if (myLib.general.IsBitSet16(general.VerificaPresenzaNVR(ref _ram, _Cliente, _DatiGlobali), j))
                                {
                                    // Only event slots owned by recorder j are cleared.
                                    for (int i = 0; i < _ram.nvr_prog.nvr_prg_single_event.Length; i++)
                                    {
                                        // Cleared in the same order as in toolStripButton1_Click,
                                        // with PulisciEventiSmart given the slot index.
                                        if (_ram.nvr_prog.nvr_prg_single_event[i].nvr == j)
                                        {
                                            // Allarmi
                                            general.PulisciEvento(ref _ram, _DatiGlobali, _Cliente, general.ALLARME_ZONA + Convert.ToUInt16(_ram.nvr_prog.nvr_prg_single_event[i].zona), Convert.ToUInt16(_ram.nvr_prog.nvr_prg_single_event[i].zona));
                                            // Esclusioni
                                            general.PulisciEvento(ref _ram, _DatiGlobali, _Cliente, general.ESCLUSIONE_ZONA + Convert.ToUInt16(_ram.nvr_prog.nvr_prg_single_event[i].zona), Convert.ToUInt16(_ram.nvr_prog.nvr_prg_single_event[i].zona));
                                            // Elimino il terminale virtuale
                                            general.EliminaTerminale(_ram, _myForm, _Cliente, _DatiGlobali, Convert.ToInt16(_ram.nvr_prog.nvr_prg_single_event[i].zona));
                                            // Pulisco la programmazione relativa al terminale virtuale
                                            general.PulisciZona(ref _ram, Convert.ToInt16(_ram.nvr_prog.nvr_prg_single_event[i].zona));
                                            // Pulisco la struttura dei dati sulla nvr
                                            general.PulisciEventiSmart(ref _ram, _Cliente, _DatiGlobali, i);
                                        }
                                    }

                                    // Video verification links of the recorder are cleared before
                                    // the recorder data itself.
                                    general.PulisciVideoverifica(ref _ram, _Cliente, _DatiGlobali, j);

                                    // Pulisci la struttura dei dati sulla nvr
                                    general.PulisciNvr(ref _ram, _Cliente, _DatiGlobali, j);

                                    // Pulisce la struttura dei dati anagrafici di quel Nvr
                                    general.PulisciConfigurazioneNVR(ref _ram, _Cliente, _DatiGlobali, j);
                                }
                            }

                            // Writes the emptied recorder card between programming ON and OFF.
                            comm.Programmazione_ON_OFF("ON");
                            // The same full write as toolStripButton2_Click, now sending cleared
                            // data.
                            comm.ScriviSchedaNVR(ref _ram, 65535, ref this.toolStripProgressBar1, ref _myForm.toolStripProgressBar1);
                            comm.Programmazione_ON_OFF("OFF");
                            // Connection closed before the hash update, which only reads _ram.
                            comm.ChiudiConnessione();
                            // Hash recomputed from _ram after the write, so it matches the data
                            // just sent.
                            _myForm._MyMain.ArrayClienti[indice].HashesStrutture_Coresync = myLib.general._HashStruttureCoresync_6(_ram);
                        }
                    }
                    else if (MessageBox.Show(myLib.StringheFunct.CercaStringa(30197, _DatiGlobali.StringheGlobali, 100, true), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Taken when the switch is now on and the user agrees to the prompt.
                        result2 = VerificaLaDisponibilitaDellaCentrale(comm, 30000, 2000, 3);
                        if (result2)
                        {                            
                            // Same firmware check and rollback as in the other branches.
                            if (!comm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                            {
                                this.Cursor = System.Windows.Forms.Cursors.Default;
                                chkIntegrazioneDirettaNvr.Enabled = true;
                                btnRefresh.Enabled = true;
                                toolStrip1.Enabled = true;
                                dgNvr.Enabled = true;

                                _suppressCheckEvent = true;
                                chkIntegrazioneDirettaNvr.Checked = !chkIntegrazioneDirettaNvr.Checked;
                                _suppressCheckEvent = false;

                                comm.ChiudiConnessione();
                                return;
                            }

                            // Recorders are asked to announce themselves, then given 2 s before
                            // the card is read.
                            comm.InvocaBroadcastNvr();
                            System.Threading.Thread.Sleep(2000);
                            // The last argument is 1 here and 0 in toolStripButton1_Click.
                            comm.LeggiSchedaNVR(ref _ram, 65535, ref this.toolStripProgressBar1, ref _myForm.toolStripProgressBar1, 1);

                            // After the read, every present recorder is enabled locally.
                            for (byte j = 0; j < general.MAX_NUM_NVR; j++)
                            {
                                if (myLib.general.IsBitSet16(general.VerificaPresenzaNVR(ref _ram, _Cliente, _DatiGlobali), j))
                                {
                                    // Enable is stored as 1, the same byte FormToStructGriglia
                                    // writes for a checked cell.
                                    _ram.nvr_prog.nvr[j].enabled = 1;
                                }
                            }

                            // The option and the enable flags are sent together in one programming
                            // session.
                            comm.Programmazione_ON_OFF("ON");
                            // Sends the integration option that FormToStruct copied from the
                            // switch.
                            comm.ScriviOpzioneIntegrazioneNVR(ref _ram, ref toolStripProgressBar1);
                            // Sends the enable flags just set for the present recorders.
                            comm.ScriviNvrAbilitazioneInvioEventi(ref _ram, 65535, ref this.toolStripProgressBar1);
                            comm.Programmazione_ON_OFF("OFF");
                            // Closed before the zone work, which only changes _ram.
                            comm.ChiudiConnessione();
                            _myForm._MyMain.ArrayClienti[indice].HashesStrutture_Coresync = myLib.general._HashStruttureCoresync_6(_ram);
                            // Zone assignment runs only after the connection is closed and the
                            // hash is stored.
                            LeggiEProcessaDatiNvr();
                        }
                    }
                    else
                    {
                        // Switch on but the prompt declined: only the option is written, with no
                        // recorder read.
                        result3 = VerificaLaDisponibilitaDellaCentrale(comm, 30000, 2000, 3);
                        if (result3)
                        {
                            if (!comm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                            {
                                this.Cursor = System.Windows.Forms.Cursors.Default;
                                chkIntegrazioneDirettaNvr.Enabled = true;
                                btnRefresh.Enabled = true;
                                toolStrip1.Enabled = true;
                                dgNvr.Enabled = true;

                                _suppressCheckEvent = true;
                                chkIntegrazioneDirettaNvr.Checked = !chkIntegrazioneDirettaNvr.Checked;
                                _suppressCheckEvent = false;

                                comm.ChiudiConnessione();
                                return;
                            }

                            // Only the option is written, inside one programming session.
                            comm.Programmazione_ON_OFF("ON");
                            comm.ScriviOpzioneIntegrazioneNVR(ref _ram, ref toolStripProgressBar1);

                            comm.Programmazione_ON_OFF("OFF");
                            comm.ChiudiConnessione();
                            // Hash updated after the write, as in the other branches.
                            _myForm._MyMain.ArrayClienti[indice].HashesStrutture_Coresync = myLib.general._HashStruttureCoresync_6(_ram);
                        }
                    }

                    // Runs when the panel answered in any branch.
                    if (result1 || result2 || result3)
                    {
                        // After any write, the panel is polled again before the window is
                        // unlocked.
                        VerificaLaDisponibilitaDellaCentrale(comm, 30000, 2000, 3);
                    }    
                    // Unlocks the controls locked at the start of the exchange.
                    toolStrip1.Enabled = true;
                    chkIntegrazioneDirettaNvr.Enabled = true;
                    btnRefresh.Enabled = true;
                    // Normal cursor restored before the grid is rebuilt.
                    this.Cursor = System.Windows.Forms.Cursors.Default;

                    // Sblocco la grigla
                    dgNvr.Enabled = true;

                    // Aggiorna le label
                    general.AggiornaLabelDispositivi(_ram, _myForm, _DatiGlobali, _Cliente);

                    // Refreshes the grid; _suppressCheckEvent is not raised around this call.
                    StructToForm();
                }
            }
            catch (System.Exception)
            {
                // Any exception unlocks every locked control; the switch state is left as it is.
                toolStrip1.Enabled = true;
                chkIntegrazioneDirettaNvr.Enabled = true;
                btnRefresh.Enabled = true;
                // Normal cursor restored on the exception path too.
                this.Cursor = System.Windows.Forms.Cursors.Default;
                // Sblocco la grigla
                dgNvr.Enabled = true;
            }
        }

        /// <summary>
        /// Writing stays disabled until integration is on; the switch handler enables it when the
        /// switch is turned on.
        /// </summary>
        private void Living_NVRS_Load(object sender, EventArgs e)
        {
            // On load the write button follows the switch state set in the constructor.
            if (!chkIntegrazioneDirettaNvr.Checked)
            {
                // Stays disabled until CheckedChanged enables it.
                toolStripButton2.Enabled = false;
            }
        }

        /// <summary>
        /// Assigns each enabled, decodable video-analytics rule of a camera whose manufacturer is
        /// "INIM" to free virtual zones between InizioZoneAI and FineZoneAI, with the end excluded.
        /// It skips rules that are already assigned and records the camera in TelSatura when its
        /// limit is reached. Any exception stops the assignment without a message.
        /// </summary>
        private void AutoAssociazioneRegoleVideoAnalisi(int _NVR, int _Camera)
        {
            // Any exception ends the whole pass for this camera; rules already assigned stay in
            // _ram.
            try
            {
                // Only cameras whose manufacturer is exactly "INIM" get rules assigned; others are
                // left alone here.
                if (_ram.nvr_cfg[_NVR].nvr.ipcs.ipc[_Camera].manufacturer == "INIM")
                {
                    // Count taken from the map as it stands on entry.
                    ControlloZoneAIPresentiInTelecamera(_NVR, _Camera);
                    // With more rules than the limit already assigned, the camera is recorded as
                    // full and nothing new is assigned. Reaching the limit exactly is caught
                    // inside the loop at the next zone.
                    if (countZoneAI > general.MAX_NUM_SMART_EVENT_PER_TELECAMERA)
                    {
                        // The camera is recorded in TelSatura and the loop is skipped.
                        IsTelecameraFull(_NVR, _Camera);
                    }
                    else
                    {
                        // Walks zones 1005 to 1204 in order, so rules fill the lowest free zones
                        // first.
                        for (int i = InizioZoneAI; i < FineZoneAI; i++)
                        {
                            // Count refreshed for the current zone.
                            ControlloZoneAIPresentiInTelecamera(_NVR, _Camera);
                            // The count is refreshed for each zone because earlier iterations may
                            // have added rules to this camera.
                            if (countZoneAI >= general.MAX_NUM_SMART_EVENT_PER_TELECAMERA)
                            {
                                // The camera is recorded once in TelSatura before leaving the
                                // loop.
                                IsTelecameraFull(_NVR, _Camera);
                                // No more zones are tried for this camera.
                                break;
                            }
                            // Only zones whose terminal type is 4 are taken as free; once
                            // assigned, the type is set to 0.
                            if (_ram.Terminali[i].tipo_term == 4)
                            {
                                // Rules are tried in array order, so when zones run short the
                                // earlier rules are placed first.
                                for (int j = 0; j < _ram.nvr_cfg[_NVR].nvr.ipcs.ipc[_Camera].smart.Length; j++)
                                {
                                    // Called for each rule before its enable flag and id are read.
                                    general.VerificaSupportoEventoSmart(ref _ram, _NVR, _Camera, j);
                                    // A rule qualifies when enabled, decodable to a non-empty name
                                    // and not yet assigned to any zone.
                                    if (_ram.nvr_cfg[_NVR].nvr.ipcs.ipc[_Camera].smart[j].enable && !string.IsNullOrEmpty(general.DecodificaEventoSmartNVR(_ram.nvr_cfg[_NVR].nvr.ipcs.ipc[_Camera].smart[j].id, _DatiGlobali)) && !ControllaSeEsiste(_NVR, _Camera, j))
                                    {
                                        int combo_eventi;
                                        // 2 instances for rule 60001 and 1 for any other id.
                                        combo_eventi = IstanzeDaCreareDellaRegola(_ram.nvr_cfg[_NVR].nvr.ipcs.ipc[_Camera].smart[j].id);
                                        // Each extra instance needs the next zone free and inside
                                        // the range.
                                        bool zoneSuccessiveLibere = true;
                                        for (int k = 1; k < combo_eventi; k++)
                                        {
                                            // For rule 60001 at zone 1204, i + 1 is 1205, equal to
                                            // FineZoneAI, so the pair does not fit.
                                            if (i + k >= FineZoneAI || _ram.Terminali[i + k].tipo_term != 4)
                                            {
                                                // One zone that is taken or out of range is enough
                                                // to refuse the whole rule.
                                                zoneSuccessiveLibere = false;
                                            }
                                        }
                                        if (!zoneSuccessiveLibere)
                                        {
                                            // Moves on to the next rule at the same zone, so a
                                            // rule needing one zone can still use it.
                                            continue;
                                        }
                                        // Fills zones i up to i + combo_eventi - 1, one instance
                                        // each.
                                        for (int k = 0; k < combo_eventi; k++)
                                        {
                                            // Zone numbers run from i upward, and the event slot
                                            // is the zone minus InizioZoneAI, so zone 1005 uses
                                            // slot 0 and zone 1006 uses slot 1. A rule that needs
                                            // two instances takes zones i and i+1.
                                            _Indice = Convert.ToUInt16(i + k);
                                            // Type 0 marks the zone as taken, so later iterations
                                            // no longer see it as free.
                                            _ram.Terminali[_Indice].tipo_term = 0;
                                            // The slot records its own zone number, which later
                                            // removal uses to find the zone again.
                                            _ram.nvr_prog.nvr_prg_single_event[_Indice - InizioZoneAI].zona = _Indice;
                                            // The zone's logical description is set from its
                                            // physical one.
                                            _ram.Descrizioni.logici[_Indice].descrizione = _ram.Descrizioni.fisici[_Indice].descrizione;

                                            // Owner recorder of the slot; ControlloZoneAIPresenti
                                            // skips slots whose recorder is byte.MaxValue.
                                            _ram.nvr_prog.nvr_prg_single_event[_Indice - InizioZoneAI].nvr = Convert.ToByte(_NVR);
                                            // The rule id becomes the event type of the slot.
                                            _ram.nvr_prog.nvr_prg_single_event[_Indice - InizioZoneAI].evento.tipo_evento = Convert.ToUInt16(_ram.nvr_cfg[_NVR].nvr.ipcs.ipc[_Camera].smart[j].id);
                                            if (_ram.nvr_cfg[_NVR].nvr.ipcs.ipc[_Camera].smart[j].id != 60001)
                                            {
                                                // Rule id 60001 numbers its two instances 0 and 1;
                                                // every other rule gets a single instance with value
                                                // 1, because k is always 0 for it.
                                                _ram.nvr_prog.nvr_prg_single_event[_Indice - InizioZoneAI].evento.valore_evento = Convert.ToByte(1 + Convert.ToByte(k));
                                            }
                                            else
                                            {
                                                // For rule 60001, k = 0 and k = 1 give values 0 and
                                                // 1.
                                                _ram.nvr_prog.nvr_prg_single_event[_Indice - InizioZoneAI].evento.valore_evento = Convert.ToByte(k);
                                            }
                                            // Stores the camera id rather than the camera index;
                                            // ControllaSeEsiste and
                                            // AutoRimozioneDatiTelNonPresenti match on this id.
                                            _ram.nvr_prog.nvr_prg_single_event[_Indice - InizioZoneAI].evento.id_telecamera = Convert.ToByte(_ram.nvr_cfg[_NVR].nvr.ipcs.ipc[_Camera].id);
                                        }
                                        // Only one enabled rule is assigned per free zone; the
                                        // outer loop then moves to the next zone and rebuilds the
                                        // presence map, so ControllaSeEsiste sees the rule just
                                        // added.
                                        break;
                                    }
                                }
                            }
                            // The map is rebuilt after each zone so that the count for this camera
                            // and the duplicate check include assignments made in this pass.
                            ControlloZoneAIPresenti();
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Rebuilds the map of assigned rules from the event slots. A slot whose nvr equals
        /// byte.MaxValue is taken as empty. If two slots give the same key, Add throws, and the
        /// catch leaves the map only partly filled.
        /// </summary>
        private void ControlloZoneAIPresenti()
        {
            // Cleared first so entries for freed slots disappear.
            ZoneAIPresenti.Clear();
            // An exception, such as a duplicate key from Add, leaves the map holding only the
            // slots read before it.
            try
            {
                // Key fields come from one slot: recorder, camera id, event type, instance value
                // and zone.
                Tuple<byte, byte, UInt16, byte, UInt16> key;
                // Walks every event slot.
                for (int i = 0; i < _ram.nvr_prog.nvr_prg_single_event.Length; i++)
                {
                    // byte.MaxValue in nvr marks an empty slot.
                    if (_ram.nvr_prog.nvr_prg_single_event[i].nvr != byte.MaxValue)
                    {
                        // The zone is part of the key, so two slots normally give different keys.
                        key = Tuple.Create(_ram.nvr_prog.nvr_prg_single_event[i].nvr, _ram.nvr_prog.nvr_prg_single_event[i].evento.id_telecamera, _ram.nvr_prog.nvr_prg_single_event[i].evento.tipo_evento, _ram.nvr_prog.nvr_prg_single_event[i].evento.valore_evento, _ram.nvr_prog.nvr_prg_single_event[i].zona);
                        // Duplicate keys raise here.
                        ZoneAIPresenti.Add(key, true);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Sets countZoneAI to the number of assigned rules on this recorder and camera id. The
        /// result depends on ZoneAIPresenti being rebuilt beforehand.
        /// </summary>
        private void ControlloZoneAIPresentiInTelecamera(int NVR, int Camera)
        {
            // Reset first, so an empty map or an exception gives 0.
            countZoneAI = 0;
            try
            {
                // An empty map leaves the count at 0.
                if (ZoneAIPresenti.Count > 0)
                {
                    // Counts entries of this recorder and this camera's id.
                    foreach (KeyValuePair<Tuple<byte, byte, UInt16, byte, UInt16>, bool> item in ZoneAIPresenti)
                    {
                        // Matches by the camera's id, so a rule 60001 on this camera adds 2, one
                        // per instance.
                        if (item.Key.Item1 == NVR && item.Key.Item2 == Convert.ToByte(_ram.nvr_cfg[NVR].nvr.ipcs.ipc[Camera].id))
                        {
                            // One increment per matching entry.
                            countZoneAI++;
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Frees virtual zones held by a camera. For a camera whose manufacturer is "INIM", a zone
        /// is freed only when the rule it holds is now disabled. For other cameras, every zone tied
        /// to the camera is freed. Only zones of terminal type 0 or 10 are considered.
        /// </summary>
        private void AutoRimozioneZoneVideo(int _NVR, int _Camera)
        {
            // Any exception stops the pass for this camera; zones already freed stay freed.
            try
            {
                // Cameras whose manufacturer is "INIM" free zones by rule; all others free every
                // zone they hold.
                if (_ram.nvr_cfg[_NVR].nvr.ipcs.ipc[_Camera].manufacturer == "INIM")
                {
                    // Walks zones 1005 to 1204.
                    for (int i = InizioZoneAI; i < FineZoneAI; i++)
                    {
                        // Only zones of terminal type 0 or 10 are looked at.
                        if (_ram.Terminali[i].tipo_term == 0 || _ram.Terminali[i].tipo_term == 10)
                        {
                            // The map is rebuilt before the check because freeing a zone earlier
                            // in the loop changes which entries still exist.
                            ControlloZoneAIPresenti();
                            // Every rule of the camera is checked against this zone.
                            for (int j = 0; j < _ram.nvr_cfg[_NVR].nvr.ipcs.ipc[_Camera].smart.Length; j++)
                            {
                                // Called for each rule before its enable flag and id are read.
                                general.VerificaSupportoEventoSmart(ref _ram, _NVR, _Camera, j);
                                // A zone is freed when its rule is disabled, decodable and matches
                                // recorder, camera id, rule id and this zone.
                                if (!_ram.nvr_cfg[_NVR].nvr.ipcs.ipc[_Camera].smart[j].enable && !string.IsNullOrEmpty(general.DecodificaEventoSmartNVR(_ram.nvr_cfg[_NVR].nvr.ipcs.ipc[_Camera].smart[j].id, _DatiGlobali)) && ControllaSeEsiste(_NVR, _Camera, j, i))
                                {
                                    // The zone number is kept in _Indice for the clearing calls.
                                    _Indice = Convert.ToUInt16(i);
                                    // The logical description is set back to the physical one.
                                    _ram.Descrizioni.logici[_Indice].descrizione = _ram.Descrizioni.fisici[_Indice].descrizione;
                                    // Alarm and exclusion events of the zone are cleared first.
                                    general.PulisciEvento(ref _ram, _DatiGlobali, _Cliente, general.ALLARME_ZONA + _Indice, _Indice);
                                    general.PulisciEvento(ref _ram, _DatiGlobali, _Cliente, general.ESCLUSIONE_ZONA + _Indice, _Indice);
                                    // The virtual terminal of the zone is removed.
                                    general.EliminaTerminale(_ram, _myForm, _Cliente, _DatiGlobali, Convert.ToInt16(_Indice));
                                    // The event slot index is the zone minus InizioZoneAI, which
                                    // is the same mapping used when the zone was assigned.
                                    general.PulisciEventiSmart(ref _ram, _Cliente, _DatiGlobali, _Indice - InizioZoneAI);
                                    // Zone programming is cleared last.
                                    general.PulisciZona(ref _ram, Convert.ToInt16(_Indice));
                                }
                            }
                        }
                        // Rebuilt after each zone so the next one is checked against current
                        // slots.
                        ControlloZoneAIPresenti();
                    }
                }
                else
                {
                    // Walks zones 1005 to 1204 for cameras of any other manufacturer.
                    for (int i = InizioZoneAI; i < FineZoneAI; i++)
                    {
                        // Only zones of terminal type 0 or 10 are looked at.
                        if (_ram.Terminali[i].tipo_term == 0 || _ram.Terminali[i].tipo_term == 10)
                        {
                            // Map rebuilt before each check.
                            ControlloZoneAIPresenti();
                            // Rule index -1 makes the check match by recorder, camera id and zone,
                            // whatever the rule.
                            if (ControllaSeEsiste(_NVR, _Camera, -1, i))
                            {
                                // Clearing follows the same order as in the "INIM" branch.
                                _Indice = Convert.ToUInt16(i);
                                _ram.Descrizioni.logici[_Indice].descrizione = _ram.Descrizioni.fisici[_Indice].descrizione;
                                // Alarm and exclusion events of the zone are cleared.
                                general.PulisciEvento(ref _ram, _DatiGlobali, _Cliente, general.ALLARME_ZONA + _Indice, _Indice);
                                general.PulisciEvento(ref _ram, _DatiGlobali, _Cliente, general.ESCLUSIONE_ZONA + _Indice, _Indice);
                                general.EliminaTerminale(_ram, _myForm, _Cliente, _DatiGlobali, Convert.ToInt16(_Indice));
                                // Slot index again derived as zone minus InizioZoneAI.
                                general.PulisciEventiSmart(ref _ram, _Cliente, _DatiGlobali, _Indice - InizioZoneAI);
                                // Zone programming is cleared last.
                                general.PulisciZona(ref _ram, Convert.ToInt16(_Indice));
                            }
                        }
                        // Rebuilt after each zone.
                        ControlloZoneAIPresenti();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Returns how many consecutive zones a rule type uses: 2 for id 60001 and 1 for every
        /// other id.
        /// </summary>
        private int IstanzeDaCreareDellaRegola(int id)
        {
            // Starts at 0 and is always set by one of the two branches.
            int _valore = 0;
            if(id == 60001)
            {
                _valore = 2;
            }else
            {
                _valore = 1;
            }
            return _valore;
        }

        /// <summary>
        /// With indiceJ and indiceI both given, matches recorder, camera id, rule id and zone; with
        /// only indiceI, matches recorder, camera id and zone; with indiceI left at -1, matches
        /// recorder, camera id and rule id in any zone, the form used to skip rules already
        /// assigned.
        /// </summary>
        private bool ControllaSeEsiste(int NVR, int Camera, int indiceJ, int indiceI = -1)
        {
            // False unless a matching entry is found.
            bool esiste = false;
            // An empty map always gives false.
            if (ZoneAIPresenti.Count > 0)
            {
                foreach (KeyValuePair<Tuple<byte, byte, UInt16, byte, UInt16>, bool> item in ZoneAIPresenti)
                {
                    if (indiceJ != -1 && indiceI != -1)
                    {
                        // Rule and zone must both match.
                        if (item.Key.Item1 == NVR && item.Key.Item2 == Convert.ToByte(_ram.nvr_cfg[NVR].nvr.ipcs.ipc[Camera].id) && item.Key.Item3 == Convert.ToUInt16(_ram.nvr_cfg[NVR].nvr.ipcs.ipc[Camera].smart[indiceJ].id) && item.Key.Item5 == indiceI)
                        {
                            // The first match is enough.
                            esiste = true;
                            break;
                        }
                    }
                    else if (indiceI != -1)
                    {
                        // Any rule of this camera in this zone matches.
                        if (item.Key.Item1 == NVR && item.Key.Item2 == Convert.ToByte(_ram.nvr_cfg[NVR].nvr.ipcs.ipc[Camera].id) && item.Key.Item5 == indiceI)
                        {
                            // The first match is enough.
                            esiste = true;
                            break;
                        }
                    }
                    else if (item.Key.Item1 == NVR && item.Key.Item2 == Convert.ToByte(_ram.nvr_cfg[NVR].nvr.ipcs.ipc[Camera].id) && item.Key.Item3 == Convert.ToUInt16(_ram.nvr_cfg[NVR].nvr.ipcs.ipc[Camera].smart[indiceJ].id))
                    {
                        // The rule is already assigned somewhere for this camera.
                        esiste = true;
                        break;
                    }
                }
            }
            // Depends on ZoneAIPresenti being rebuilt beforehand.
            return esiste;
        }

        /// <summary>
        /// Records a camera once, keyed by recorder and camera index, so that one warning about
        /// full cameras can be shown after the pass.
        /// </summary>
        private void IsTelecameraFull(int NVR, int Camera)
        {
            // Any exception is ignored, so a camera may be missed without a message.
            try
            {
                // Keyed by camera index, not camera id.
                Tuple<int, int> key = Tuple.Create(NVR, Camera);
                // A camera already recorded is not added again.
                if (!TelSatura.ContainsKey(key))
                {
                    // The camera's name is kept as the value.
                    TelSatura.Add(key, _ram.nvr_cfg[NVR].nvr.ipcs.ipc[Camera].name);
                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// Frees zones and video verification links that belong to cameras no longer reported by
        /// this recorder. A camera counts as present only if its id is among the first ipcs.num
        /// entries.
        /// </summary>
        private void AutoRimozioneDatiTelNonPresenti(int NVR)
        {
            // Ids of the cameras the recorder reported.
            HashSet<int> idPresenti = new HashSet<int>();                        
            // Only the first ipcs.num cameras count as present.
            for (int Camera = 0; Camera < _ram.nvr_cfg[NVR].nvr.ipcs.num; Camera++)
            {
                // Keys are camera ids, matching id_telecamera in the slots.
                idPresenti.Add(_ram.nvr_cfg[NVR].nvr.ipcs.ipc[Camera].id);
            }

            // Walks the event slots up to MAX_NUM_ZONE_NVR.
            for (int i = 0; i < general.MAX_NUM_ZONE_NVR; i++)
            {
                // An event slot is cleared when it belongs to this recorder and its camera id is
                // not among those present.
                if(_ram.nvr_prog.nvr_prg_single_event[i].nvr == NVR && !idPresenti.Contains(_ram.nvr_prog.nvr_prg_single_event[i].evento.id_telecamera))
                {
                    // Zone number stored when the slot was assigned.
                    int indice = _ram.nvr_prog.nvr_prg_single_event[i].zona;
                    // The logical description is set back to the physical one.
                    _ram.Descrizioni.logici[indice].descrizione = _ram.Descrizioni.fisici[indice].descrizione;
                    // Clears the camera description stored for this recorder and camera id.
                    general.PulisciDescrizioneTelNvr(ref _ram, _Cliente, _DatiGlobali, NVR, _ram.nvr_prog.nvr_prg_single_event[i].evento.id_telecamera);
                    // Alarm and exclusion events of the zone are cleared.
                    general.PulisciEvento(ref _ram, _DatiGlobali, _Cliente, general.ALLARME_ZONA + indice, indice);
                    general.PulisciEvento(ref _ram, _DatiGlobali, _Cliente, general.ESCLUSIONE_ZONA + indice, indice);
                    // The virtual terminal of the zone is removed.
                    general.EliminaTerminale(_ram, _myForm, _Cliente, _DatiGlobali, Convert.ToInt16(indice));
                    // Zone minus InizioZoneAI gives the slot, for example zone 1010 gives slot 5.
                    general.PulisciEventiSmart(ref _ram, _Cliente, _DatiGlobali, indice - InizioZoneAI);
                    // Zone programming is cleared last.
                    general.PulisciZona(ref _ram, Convert.ToInt16(indice));
                }
            }

            // Video verification links use the same present-camera test.
            for (int i = 0; i < general.MAX_NUM_ASSOCIAZIONI_VIDEOVERIFICA; i++)
            {
                // A link is cleared when it belongs to this recorder and its camera id is not
                // among those present.
                if (_ram.videoverifica[i].nvr == NVR && !idPresenti.Contains(_ram.videoverifica[i].telecamera))
                {
                    // Clears only the link at position i.
                    general.PulisciSingolaVideoverifica(ref _ram, _Cliente, _DatiGlobali, i);
                }
            }

        }

        #region toolTip
        /// <summary>
        /// Attaches a tooltip with the error image and the given text to a control.
        /// </summary>
        private void ImpostaToolTip(Control MyCtr, string MyText)
        {
            UltraToolTipInfo toolTipInfo_1;
            // The text is set both as plain text and as formatted text.
            toolTipInfo_1 = new UltraToolTipInfo(MyText, Infragistics.Win.ToolTipImage.Error, "", Infragistics.Win.DefaultableBoolean.True);

            toolTipInfo_1.ToolTipTextFormatted = MyText;
            // Attached to the control passed in; the hover handlers pass the whole tool strip.
            toolTip1_1.SetUltraToolTip(MyCtr, toolTipInfo_1);
        }
        /// <summary>
        /// Shows the read button tooltip at the button's top-left corner.
        /// </summary>
        private void toolStripButton1_MouseEnter(object sender, System.EventArgs e)
        {
            // The button bounds are converted to screen coordinates to place the tooltip.
            System.Drawing.Rectangle _Rect = RectangleToScreen(toolStripButton1.Bounds);
            System.Drawing.Point p = new Point(_Rect.Left, _Rect.Top);
            ImpostaToolTip(toolStrip1, myLib.StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 134, true));
            // The manager is enabled before showing and disabled again on leave.
            toolTip1_1.Enabled = true;
            // Shown on the tool strip at point p.
            toolTip1_1.ShowToolTip(toolStrip1, true, p);
        }

        /// <summary>
        /// Hides the tooltip and disables the manager until the next hover.
        /// </summary>
        private void toolStripButton1_MouseLeave(object sender, System.EventArgs e)
        {
            toolTip1_1.HideToolTip();
            toolTip1_1.Enabled = false;
        }

        /// <summary>
        /// Shows the write button tooltip at the button's top-left corner.
        /// </summary>
        private void toolStripButton2_MouseEnter(object sender, System.EventArgs e)
        {
            // Screen position of the write button, as for the read button.
            System.Drawing.Rectangle _Rect = RectangleToScreen(toolStripButton2.Bounds);
            System.Drawing.Point p = new Point(_Rect.Left, _Rect.Top);
            ImpostaToolTip(toolStrip1, myLib.StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 135, true));
            // Enabled just before showing.
            toolTip1_1.Enabled = true;
            toolTip1_1.ShowToolTip(toolStrip1, true, p);
        }

        /// <summary>
        /// Hides the tooltip and disables the manager again.
        /// </summary>
        private void toolStripButton2_MouseLeave(object sender, System.EventArgs e)
        {
            toolTip1_1.HideToolTip();
            toolTip1_1.Enabled = false;
        }

        /// <summary>
        /// Runs the same zone passes that toolStripButton1_Click runs after a read, without any
        /// panel exchange.
        /// </summary>
        private void LeggiEProcessaDatiNvr()
        {
            // An exception ends the pass early; zones already changed stay changed.
            try
            {
                for (byte j = 0; j < general.MAX_NUM_NVR; j++)
                {
                    // Only present recorders that reported a non-empty serial number are
                    // processed.
                    if (myLib.general.IsBitSet16(general.VerificaPresenzaNVR(ref _ram, _Cliente, _DatiGlobali), j) && !string.IsNullOrEmpty(_ram.nvr_cfg[j].nvr.sn))
                    {
                        // Assegna zone telecamere
                        for (int i = 0; i < _ram.nvr_cfg[j].nvr.ipcs.num_max; i++)
                        {
                            // Removal runs before assignment for each camera, up to num_max
                            // cameras.
                            AutoRimozioneZoneVideo(Convert.ToInt32(j), i);
                            // Assignment comes second, so zones just freed can be given to another
                            // rule.
                            AutoAssociazioneRegoleVideoAnalisi(Convert.ToInt32(j), i);
                        }

                        //Aggiorna Dati delle telecamere precedentemente inserite ma non NON presenti nella risposta dell'nvr
                        AutoRimozioneDatiTelNonPresenti(Convert.ToInt32(j));
                    }
                }

                // TelSatura keeps earlier entries, so the warning follows from any pass that
                // filled a camera.
                if (TelSatura.Count > 0)
                {
                    // Lo shield è pieno! Non è possibile attivare più eventi AI, le regole eccedenti non sono state configurate
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 108, true));
                }
            }
            catch (System.Exception)
            {
                // Only the cursor is restored; no message is shown.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Polls the panel until MinCount reads succeed or timeoutMs runs out. The successful reads
        /// do not have to be consecutive. Returns true if at least one read succeeded, even when
        /// the count was not reached before the timeout. DoEvents keeps the window repainting while
        /// it waits.
        /// </summary>
        private bool VerificaLaDisponibilitaDellaCentrale(Comm comm, int timeoutMs, int pollIntervalMs, int MinCount)
        {
            // Set true by the first successful read and kept true after that.
            bool disponibile = false;
            // Counts successful reads, which need not be consecutive.
            int lettureRiuscite = 0;
            // Timer started before the first attempt.
            Stopwatch cronometro = Stopwatch.StartNew();

            try
            {
                // Checked before each attempt, so the last attempt can start just before the
                // limit.
                while (cronometro.ElapsedMilliseconds < timeoutMs)
                {
                    // One fast read per attempt.
                    if (comm.TestLettura_Fast())
                    {
                        disponibile = true;
                        lettureRiuscite++;

                        // With MinCount 3 and three successful reads in a row, this returns after
                        // about 4000 ms, since it sleeps only between attempts.
                        if (lettureRiuscite >= MinCount)
                        {
                            cronometro.Stop();
                            // Returns as soon as MinCount is reached.
                            return disponibile;
                        }
                    }

                    // With 30000 ms and a 2000 ms interval, this gives roughly 15 attempts at
                    // most.
                    System.Threading.Thread.Sleep(pollIntervalMs);
                    // Keeps the window repainting while the thread waits.
                    Application.DoEvents();
                }
            }
            catch
            {
                // An exception gives false even if earlier reads had succeeded.
                disponibile = false;
            }

            // Reached on timeout: true if any read succeeded, otherwise false.
            return disponibile;
        }

        /// <summary>
        /// Reads recorder identity data on demand, with the switch event suppressed while the grid
        /// is refreshed.
        /// </summary>
        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            // Wait cursor is restored on every exit path, including the catch.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            try
            {
                // Apre la connessione
                Comm comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));

                // Legge la revisione del firmware della centrale collegata //
                if (!comm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    // On a failed firmware check nothing is read.
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    comm.ChiudiConnessione();
                    return;
                }

                // The 2 s wait gives recorders time to answer the broadcast before the panel is
                // read.
                comm.InvocaBroadcastNvr();
                System.Threading.Thread.Sleep(2000);
                // Only the recorder identity data is read here; zone assignments are not touched.
                comm.LeggiAnagraficaNVR(ref _ram, 65535, ref _myForm.toolStripProgressBar1);
                // Connection closed before the labels and grid are updated.
                comm.ChiudiConnessione();

                // Aggiorna le label
                general.AggiornaLabelDispositivi(_ram, _myForm, _DatiGlobali, _Cliente);

                // The grid refresh sets the switch, so its event is suppressed here.
                _suppressCheckEvent = true;
                StructToForm();
                _suppressCheckEvent = false;

                // Normal cursor restored after the grid refresh.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch { this.Cursor = System.Windows.Forms.Cursors.Default; }
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the component container, which holds the data source and the tooltip managers,
        /// then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components can be null, so it is disposed only when set and when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls: tool strip on top, the integration panel below it, then the grid
        /// inside a tab that fills the rest, and wires the grid, button, switch and form events to
        /// their handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_NVRS));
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
            this.menuselezione = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.dsNvr = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.tcRiepGenerico = new System.Windows.Forms.TabControl();
            this.tpRiepilogo = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgNvr = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.pnlIntegrazioneDirettaNvr = new System.Windows.Forms.Panel();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.lblIntegrazioneDirettaNvr = new System.Windows.Forms.Label();
            this.chkIntegrazioneDirettaNvr = new CustomCheckBox.CustomCheckBoxControl();
            this.pnlRiepilogo = new System.Windows.Forms.Panel();
            this.toolTip1_1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.menuselezione.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsNvr)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.tcRiepGenerico.SuspendLayout();
            this.tpRiepilogo.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgNvr)).BeginInit();
            this.pnlIntegrazioneDirettaNvr.SuspendLayout();
            this.pnlRiepilogo.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuselezione
            // 
            this.menuselezione.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuselezione.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.menuselezione.Name = "contextMenuStrip2";
            this.menuselezione.Size = new System.Drawing.Size(212, 28);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(211, 24);
            this.toolStripMenuItem1.Text = "toolStripMenuItem2";
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.AutoPopDelay = 0;
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1049, 62);
            this.toolStrip1.TabIndex = 42;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(34, 59);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            this.toolStripButton1.MouseEnter += new System.EventHandler(this.toolStripButton1_MouseEnter);
            this.toolStripButton1.MouseLeave += new System.EventHandler(this.toolStripButton1_MouseLeave);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Enabled = false;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(34, 59);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            this.toolStripButton2.MouseEnter += new System.EventHandler(this.toolStripButton2_MouseEnter);
            this.toolStripButton2.MouseLeave += new System.EventHandler(this.toolStripButton2_MouseLeave);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(34, 59);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.Visible = false;
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(34, 59);
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton4.Visible = false;
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(267, 15);
            this.toolStripProgressBar1.Visible = false;
            // 
            // tcRiepGenerico
            // 
            this.tcRiepGenerico.Controls.Add(this.tpRiepilogo);
            this.tcRiepGenerico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcRiepGenerico.Location = new System.Drawing.Point(0, 0);
            this.tcRiepGenerico.Margin = new System.Windows.Forms.Padding(4);
            this.tcRiepGenerico.Name = "tcRiepGenerico";
            this.tcRiepGenerico.SelectedIndex = 0;
            this.tcRiepGenerico.Size = new System.Drawing.Size(1049, 730);
            this.tcRiepGenerico.TabIndex = 61;
            // 
            // tpRiepilogo
            // 
            this.tpRiepilogo.BackColor = System.Drawing.SystemColors.Control;
            this.tpRiepilogo.Controls.Add(this.panel1);
            this.tpRiepilogo.Location = new System.Drawing.Point(4, 25);
            this.tpRiepilogo.Margin = new System.Windows.Forms.Padding(4);
            this.tpRiepilogo.Name = "tpRiepilogo";
            this.tpRiepilogo.Padding = new System.Windows.Forms.Padding(4);
            this.tpRiepilogo.Size = new System.Drawing.Size(1041, 701);
            this.tpRiepilogo.TabIndex = 0;
            this.tpRiepilogo.Text = "_Nvrs configurati";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.dgNvr);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(4, 4);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1033, 693);
            this.panel1.TabIndex = 58;
            // 
            // dgNvr
            // 
            this.dgNvr.DataSource = this.dsNvr;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgNvr.DisplayLayout.Appearance = appearance1;
            this.dgNvr.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgNvr.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.dgNvr.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgNvr.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.dgNvr.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgNvr.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.dgNvr.DisplayLayout.MaxColScrollRegions = 1;
            this.dgNvr.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgNvr.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgNvr.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.dgNvr.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.dgNvr.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.dgNvr.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.dgNvr.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dgNvr.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.dgNvr.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgNvr.DisplayLayout.Override.CellAppearance = appearance8;
            this.dgNvr.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgNvr.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.dgNvr.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.dgNvr.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.dgNvr.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.dgNvr.DisplayLayout.Override.RowAppearance = appearance11;
            this.dgNvr.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.dgNvr.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgNvr.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.dgNvr.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgNvr.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgNvr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgNvr.Location = new System.Drawing.Point(0, 0);
            this.dgNvr.Margin = new System.Windows.Forms.Padding(4);
            this.dgNvr.Name = "dgNvr";
            this.dgNvr.Size = new System.Drawing.Size(1033, 693);
            this.dgNvr.TabIndex = 57;
            this.dgNvr.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
            this.dgNvr.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.dgNvr_ClickCellButton);
            this.dgNvr.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.dgNvr_ClickCell);
            this.dgNvr.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.dgNvr_DoubleClickRow);
            // 
            // pnlIntegrazioneDirettaNvr
            // 
            this.pnlIntegrazioneDirettaNvr.Controls.Add(this.btnRefresh);
            this.pnlIntegrazioneDirettaNvr.Controls.Add(this.lblIntegrazioneDirettaNvr);
            this.pnlIntegrazioneDirettaNvr.Controls.Add(this.chkIntegrazioneDirettaNvr);
            this.pnlIntegrazioneDirettaNvr.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIntegrazioneDirettaNvr.Location = new System.Drawing.Point(0, 62);
            this.pnlIntegrazioneDirettaNvr.Margin = new System.Windows.Forms.Padding(4);
            this.pnlIntegrazioneDirettaNvr.Name = "pnlIntegrazioneDirettaNvr";
            this.pnlIntegrazioneDirettaNvr.Size = new System.Drawing.Size(1049, 40);
            this.pnlIntegrazioneDirettaNvr.TabIndex = 134;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(374, 5);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(120, 25);
            this.btnRefresh.TabIndex = 136;
            this.btnRefresh.Text = "_Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Visible = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // lblIntegrazioneDirettaNvr
            // 
            this.lblIntegrazioneDirettaNvr.Location = new System.Drawing.Point(10, 10);
            this.lblIntegrazioneDirettaNvr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblIntegrazioneDirettaNvr.Name = "lblIntegrazioneDirettaNvr";
            this.lblIntegrazioneDirettaNvr.Size = new System.Drawing.Size(200, 20);
            this.lblIntegrazioneDirettaNvr.TabIndex = 135;
            this.lblIntegrazioneDirettaNvr.Text = "_Integrazione Diretta Nvr";
            // 
            // chkIntegrazioneDirettaNvr
            // 
            this.chkIntegrazioneDirettaNvr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkIntegrazioneDirettaNvr.DisableBackgroundColor = System.Drawing.Color.Gainsboro;
            this.chkIntegrazioneDirettaNvr.DisableToggleColor = System.Drawing.Color.Gainsboro;
            this.chkIntegrazioneDirettaNvr.Location = new System.Drawing.Point(218, 10);
            this.chkIntegrazioneDirettaNvr.Margin = new System.Windows.Forms.Padding(4);
            this.chkIntegrazioneDirettaNvr.Name = "chkIntegrazioneDirettaNvr";
            this.chkIntegrazioneDirettaNvr.OffBackgroundColor = System.Drawing.Color.Gray;
            this.chkIntegrazioneDirettaNvr.OffToggleColor = System.Drawing.Color.Gainsboro;
            this.chkIntegrazioneDirettaNvr.OnBackgroundColor = System.Drawing.Color.Green;
            this.chkIntegrazioneDirettaNvr.OnToggleColor = System.Drawing.Color.WhiteSmoke;
            this.chkIntegrazioneDirettaNvr.Size = new System.Drawing.Size(51, 22);
            this.chkIntegrazioneDirettaNvr.SolidStyle = true;
            this.chkIntegrazioneDirettaNvr.TabIndex = 134;
            this.chkIntegrazioneDirettaNvr.UseVisualStyleBackColor = true;
            this.chkIntegrazioneDirettaNvr.CheckedChanged += new System.EventHandler(this.chkIntegrazioneDirettaNvr_CheckedChanged);
            // 
            // pnlRiepilogo
            // 
            this.pnlRiepilogo.Controls.Add(this.tcRiepGenerico);
            this.pnlRiepilogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRiepilogo.Location = new System.Drawing.Point(0, 102);
            this.pnlRiepilogo.Name = "pnlRiepilogo";
            this.pnlRiepilogo.Size = new System.Drawing.Size(1049, 730);
            this.pnlRiepilogo.TabIndex = 135;
            // 
            // toolTip1_1
            // 
            this.toolTip1_1.AutoPopDelay = 0;
            this.toolTip1_1.ContainingControl = this;
            // 
            // Living_NVRS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1049, 832);
            this.Controls.Add(this.pnlRiepilogo);
            this.Controls.Add(this.pnlIntegrazioneDirettaNvr);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Living_NVRS";
            this.Text = "Living_NVR";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_NVR_FormClosing);
            this.Load += new System.EventHandler(this.Living_NVRS_Load);
            this.menuselezione.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsNvr)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tcRiepGenerico.ResumeLayout(false);
            this.tpRiepilogo.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgNvr)).EndInit();
            this.pnlIntegrazioneDirettaNvr.ResumeLayout(false);
            this.pnlRiepilogo.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip menuselezione;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        /// <summary>
        /// Data source bound to dgNvr; its columns are added in CreaRiepilogoNvr and its rows in
        /// StructToFormGriglia.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource dsNvr;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        /// <summary>
        /// Hidden at start; passed by ref to Comm reads and writes.
        /// </summary>
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.TabControl tcRiepGenerico;
        private System.Windows.Forms.TabPage tpRiepilogo;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Grid bound to dsNvr; its band and columns are configured in CreaRiepilogoNvr.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid dgNvr;
        private System.Windows.Forms.Panel pnlIntegrazioneDirettaNvr;
        private System.Windows.Forms.Label lblIntegrazioneDirettaNvr;
        /// <summary>
        /// Integration switch; its state mirrors option bit 59 and a user change starts a panel
        /// exchange.
        /// </summary>
        private CustomCheckBox.CustomCheckBoxControl chkIntegrazioneDirettaNvr;
        private System.Windows.Forms.Panel pnlRiepilogo;
        /// <summary>
        /// Tooltip manager used by the button hover handlers.
        /// </summary>
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager toolTip1_1;
        /// <summary>
        /// Visible only while the switch is on.
        /// </summary>
        private System.Windows.Forms.Button btnRefresh;

        #endregion
    }


}
