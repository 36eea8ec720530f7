/*
 * Lists the physical terminals in a sensor grid, flags rows whose configuration, via-radio and
 * receiver states disagree, and lets the user repair one row at a time. The read handler opens a
 * Comm link and checks the firmware revision. It then loads receiver and terminal data into the
 * shared _ram image and fills the grid with three 0/1 flags per terminal. isWarningObject_Sensori
 * turns those flags into a warning, which colours a row red and selects which of five repair
 * branches the cell-button handler runs. Each repair edits _ram, writes the touched blocks through
 * its own Comm object and, on success, calls RicaricaRiga_Dispositivi to recompute that one row
 * from reloaded data.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Centrale6
{
    public partial class Living_Servizio : System.Windows.Forms.Form
    {
        #region "Sensori"
        /// <summary>
        /// Reads receivers and terminals and rebuilds the sensor grid. The wait cursor and
        /// AbilitaDisabilitaOperazioni(1) stay in force for the whole read. Every exit path undoes
        /// both and closes the connection: firmware failure, normal end and exception. If loading
        /// receiver data fails, the grid keeps its old rows. If only the terminal load fails, the
        /// grid is not cleared, but the colouring loop still runs over the rows it already has.
        /// </summary>
        private void btnLetturaDati_Sensori_Click(System.Object sender, System.EventArgs e)
        {
            // Declared outside the try so the catch block can close the connection when one was
            // opened.
            Comm _Comm = null;
            try
            {
                // Reused for every terminal; _idx always equals the loop index i when it is read.
                int _idx = 0;
                // Filled by CheckSensoreInRicevitore through ref and never reset inside the loop,
                // so each row's first value is whatever that call last left in it.
                byte _index = 0;

                // Flags are bytes holding 0 or 1, the same form that the grid's *_VAL cells and
                // isWarningObject_Sensori work with.
                byte _isViaRadio = 0;
                byte _isInRicevitore = 0;
                byte _isInConf = 0;

                // Filled through ref by the check calls and not cleared between terminals, so a
                // terminal's row carries whatever the calls last wrote. The repair handler later
                // turns the stored ids back into numbers.
                string _idBusExpViaRadio = "";
                string _idRicevitoreRic = "";


                // Runs before the receiver load, so the receiver table that
                // CaricaDatiRicevitori_Sensori fills starts from the state set here rather than
                // from an earlier read.
                general.InizializzaRicevitori(ref _ram.Ricevitore_viaradio);

                // Used for the firmware check and closed at the end of this handler; each repair
                // action opens its own Comm.
                _Comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);

                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                // Called with 1 here and with 0 on every exit path below, so the two calls must
                // stay paired.
                AbilitaDisabilitaOperazioni(1);


                //Legge la revisione Firmware
                if (_Comm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab) == false)
                {
                    // Firmware check failed: the UI is restored and the connection closed before
                    // returning, so nothing is loaded and the grid keeps its previous rows.
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    _Comm.ChiudiConnessione();
                    return;
                }

                // Status text comes from the string table; DoEvents lets the label repaint while
                // the UI thread is busy with the blocking loads.
                lblOperazioneSensori.Text = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 144, true);
                Application.DoEvents();

                // The grid refill and the colouring loop below both depend on this returning true.
                if (CaricaDatiRicevitori_Sensori(ref _ram, ref lblOperazioneSensori))
                {
                    lblOperazioneSensori.Text = myLib.StringheFunct.CercaStringa(9902, _DatiGlobali.StringheGlobali, 105, true);
                    Application.DoEvents();

                    // The grid is cleared and refilled only when terminal data also loaded; if
                    // this fails, the old rows stay and are only recoloured.
                    if (CaricaDatiTerminaliZone(ref _ram))
                    {
                        //Svuota la griglia
                        UDListaOggetti_Sensori.Rows.Clear();

                        // One pass per physical terminal. The index i selects the entry in
                        // _ram.Terminali and in the description tables, and it is stored as the
                        // row's second value.
                        for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                        {
                            // Both checks run for every terminal, even when no row is added for
                            // it.
                            _isViaRadio = CheckSensoreIsViaradio(_ram, i, ref _idBusExpViaRadio);
                            _isInRicevitore = CheckSensoreInRicevitore(_ram, i, ref _idRicevitoreRic, ref _index, ref _isInConf);

                            // A terminal found in a receiver gets a row if its tipo_term is 4, 0,
                            // 2 or 3. A terminal not in a receiver gets a row only for 0, 2 or 3.
                            // Any other type, for example tipo_term 1, is left out of the grid.
                            if (_isInRicevitore == 1)
                            {
                                _idx = i;

                                // Type-4 rows take the physical description, the configuration
                                // text 148 and a stored configuration flag of 0. With the receiver
                                // flag at 1, they always warn: (0,0,1) and (0,1,1) are both
                                // warning cases.
                                if (_ram.Terminali[_idx].tipo_term == 4)//Expander
                                {
                                    // Flag texts use string 147 for a flag equal to 1 and 148
                                    // otherwise. The last value is 149 when
                                    // isWarningObject_Sensori reports a warning and 150 when it
                                    // does not.
                                    UDListaOggetti_Sensori.Rows.Add(new object[] { _index, i, _ram.Descrizioni.fisici[i].descrizione, myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true), 
                                                                                   (_isViaRadio == 1) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true), 
                                                                                   (_isInRicevitore == 1) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true), 
                                                                                   0, _isViaRadio, _isInRicevitore, _isInConf, _idRicevitoreRic, isWarningObject_Sensori(0, _isViaRadio, _isInRicevitore) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 149, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 150, true) });
                                }
                                else if (_ram.Terminali[_idx].tipo_term == 0 ||
                                         _ram.Terminali[_idx].tipo_term == 2 ||
                                         _ram.Terminali[_idx].tipo_term == 3)//bus+senso semplice
                                {
                                    // Bus and simple-sensor types use the logical description and
                                    // a configuration flag of 1. They warn only when the radio and
                                    // receiver flags differ: (1,0,1) and (1,1,0) warn, (1,1,1)
                                    // does not.
                                    UDListaOggetti_Sensori.Rows.Add(new object[] { _index, i, _ram.Descrizioni.logici[_idx].descrizione, myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true), 
                                                                                   (_isViaRadio == 1) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true), 
                                                                                   (_isInRicevitore == 1) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true), 
                                                                                   1, _isViaRadio, _isInRicevitore, _idBusExpViaRadio, _idRicevitoreRic, isWarningObject_Sensori(1, _isViaRadio, _isInRicevitore) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 149, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 150, true) });
                                }
                            }
                            else
                            {
                                // Not in any receiver, so the receiver flag is 0.
                                _idx = i;

                                // Same row shape as the bus case above. With the receiver flag at
                                // 0, the row warns only when the radio flag is 1, which is case
                                // (1,1,0).
                                if (_ram.Terminali[_idx].tipo_term == 0 ||
                                    _ram.Terminali[_idx].tipo_term == 2 ||
                                    _ram.Terminali[_idx].tipo_term == 3)//bus+senso semplice
                                {
                                    UDListaOggetti_Sensori.Rows.Add(new object[] { _index, i, _ram.Descrizioni.logici[_idx].descrizione, myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true), 
                                                                                   (_isViaRadio == 1) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true), 
                                                                                   (_isInRicevitore == 1) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true), 
                                                                                   1, _isViaRadio, _isInRicevitore, _idBusExpViaRadio, _idRicevitoreRic, isWarningObject_Sensori(1, _isViaRadio, _isInRicevitore) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 149, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 150, true) });
                                }
                            }
                        }
                    }

                    // Second pass colours the rows from their stored flags. Warning rows turn red
                    // and their _SPUNTA cell keeps its current activation. Other rows get _SPUNTA
                    // locked.
                    for (byte i = 0; i < GridListaOggetti_Sensori.Rows.Count; i++)
                    {
                        // Flags are read back by column name and converted with Convert.ToByte,
                        // which turns a null cell value into 0.
                        if (isWarningObject_Sensori(Convert.ToByte(GridListaOggetti_Sensori.Rows[i].Cells["_CONFIGURAZIONE_VAL"].Value),
                                                    Convert.ToByte(GridListaOggetti_Sensori.Rows[i].Cells["_VIA_RADIO_VAL"].Value),
                                                    Convert.ToByte(GridListaOggetti_Sensori.Rows[i].Cells["_RICEVITORE_VAL"].Value)) == true)
                        {
                            GridListaOggetti_Sensori.Rows[i].CellAppearance.BackColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            // No repair branch exists for a non-warning combination, so the check
                            // cell of a consistent row is made read-only.
                            GridListaOggetti_Sensori.Rows[i].Cells["_SPUNTA"].Activation = Activation.NoEdit;
                        }
                    }
                }

                // Normal exit: the connection is closed and the reference cleared, then the UI is
                // released as on the early-return path.
                _Comm.ChiudiConnessione();
                _Comm = null;

                AbilitaDisabilitaOperazioni(0);

                // The status label is emptied once loading is over, whatever the loads returned.
                lblOperazioneSensori.Text = "";
                Application.DoEvents();

                this.Cursor = System.Windows.Forms.Cursors.Default;

            }
            catch
            {
                // Any exception restores the UI and closes the connection. The grid may be left partly filled.
                if (_Comm != null)
                    _Comm.ChiudiConnessione();
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = System.Windows.Forms.Cursors.Default;
                lblOperazioneSensori.Text = "";
                Application.DoEvents();
            }
        }
        //************************************************************
        #endregion

        #region "Sensori"
        private bool isWarningObject_Sensori(byte isInConf, byte isViaRadio, byte isInRicevitore)
        {
            // Five of the eight 0/1 combinations of (configuration, via radio, receiver) warn.
            // With configuration 0, any set radio or receiver flag warns. With configuration 1, a
            // warning means the radio and receiver flags differ. (0,0,0), (1,0,0) and (1,1,1) give
            // false, as does any argument outside 0 and 1. The five warning combinations are the
            // same five that the cell-button handler branches on.
            bool warn = false;

            if (isInConf == 0 && isViaRadio == 0 && isInRicevitore == 1)
                warn = true;
            else if (isInConf == 0 && isViaRadio == 1 && isInRicevitore == 0)
                warn = true;
            else if (isInConf == 0 && isViaRadio == 1 && isInRicevitore == 1)
                warn = true;
            else if (isInConf == 1 && isViaRadio == 0 && isInRicevitore == 1)
                warn = true;
            else if (isInConf == 1 && isViaRadio == 1 && isInRicevitore == 0)
                warn = true;
            else
                warn = false;

            return warn;
        }
        /// <summary>
        /// Refreshes one grid row after a repair. It reloads terminal data into _ram, recomputes
        /// the radio and receiver flags for IDTerminaleFisico, and rewrites the row's texts, raw
        /// flags, ids, warning text, colour and check-cell activation. If CaricaDatiTerminaliZone
        /// fails, the row is left as it was. MyRow is used only for its Index into
        /// GridListaOggetti_Sensori.
        /// </summary>
        private void RicaricaRiga_Dispositivi(int IDTerminaleFisico, UltraGridRow MyRow)
        {
            // Locals start cleared on every call, so nothing carries over from the read handler's
            // loop.
            byte _isViaRadio = 0;
            byte _isInRicevitore = 0;
            string _idBusExpViaRadio = "";
            string _idRicevitoreRic = "";
            byte _index = 0;
            byte _isInConf = 0;

            if (CaricaDatiTerminaliZone(ref _ram))
            {
                // Types 0, 2 and 3 show configuration text 147 and get a real radio check. Any
                // other type shows 148 and is treated as not via radio, so only its receiver
                // membership is checked.
                if (_ram.Terminali[IDTerminaleFisico].tipo_term == 0 ||
                    _ram.Terminali[IDTerminaleFisico].tipo_term == 2 ||
                    _ram.Terminali[IDTerminaleFisico].tipo_term == 3)//bus+senso semplice
                {
                    GridListaOggetti_Sensori.Rows[MyRow.Index].Cells["_CONFIGURAZIONE"].Value = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true);
                    _isViaRadio = CheckSensoreIsViaradio(_ram, IDTerminaleFisico, ref _idBusExpViaRadio);
                    _isInRicevitore = CheckSensoreInRicevitore(_ram, IDTerminaleFisico, ref _idRicevitoreRic, ref _index, ref _isInConf);
                }
                else
                {
                    GridListaOggetti_Sensori.Rows[MyRow.Index].Cells["_CONFIGURAZIONE"].Value = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true);
                    // CheckSensoreIsViaradio is not called for these types, so _idBusExpViaRadio
                    // keeps its initial value when it is written to the row below.
                    _isViaRadio = 0;
                    _isInRicevitore = CheckSensoreInRicevitore(_ram, IDTerminaleFisico, ref _idRicevitoreRic, ref _index, ref _isInConf);
                }

                GridListaOggetti_Sensori.Rows[MyRow.Index].Cells["_VIA_RADIO"].Value = (_isViaRadio == 1) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true);
                GridListaOggetti_Sensori.Rows[MyRow.Index].Cells["_RICEVITORE"].Value = (_isInRicevitore == 1) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true);

                // The configuration flag is written as 1 for every type, and the warning below is
                // also computed with configuration 1. Example: after a repair leaves radio 0 and
                // receiver 0, the case is (1,0,0). That gives no warning, so the row turns white
                // and _SPUNTA locks.
                GridListaOggetti_Sensori.Rows[MyRow.Index].Cells["_CONFIGURAZIONE_VAL"].Value = 1;
                GridListaOggetti_Sensori.Rows[MyRow.Index].Cells["_VIA_RADIO_VAL"].Value = _isViaRadio;
                GridListaOggetti_Sensori.Rows[MyRow.Index].Cells["_RICEVITORE_VAL"].Value = _isInRicevitore;

                // Stores the ids that the repair handler reads back as _ID_RICEVITORE_CENTRALE and
                // _ID_RICEVITORE_RICEVITORE.
                GridListaOggetti_Sensori.Rows[MyRow.Index].Cells["_ID_RICEVITORE_CENTRALE"].Value = _idBusExpViaRadio;
                GridListaOggetti_Sensori.Rows[MyRow.Index].Cells["_ID_RICEVITORE_RICEVITORE"].Value = _idRicevitoreRic;

                // The warning text and colour follow the read handler's rule. Unlike there, the
                // colour is also reset to white and the check cell reopened, because a refreshed
                // row can move either way between warning and consistent.
                GridListaOggetti_Sensori.Rows[MyRow.Index].Cells["_SPUNTA"].Value = (isWarningObject_Sensori(1, _isViaRadio, _isInRicevitore) == true) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 149, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 150, true);
                if (isWarningObject_Sensori(1, _isViaRadio, _isInRicevitore) == true)
                {
                    GridListaOggetti_Sensori.Rows[MyRow.Index].CellAppearance.BackColor = System.Drawing.Color.Red;
                    GridListaOggetti_Sensori.Rows[MyRow.Index].Cells["_SPUNTA"].Activation = Activation.AllowEdit;
                }
                else
                {
                    GridListaOggetti_Sensori.Rows[MyRow.Index].CellAppearance.BackColor = System.Drawing.Color.White;
                    GridListaOggetti_Sensori.Rows[MyRow.Index].Cells["_SPUNTA"].Activation = Activation.NoEdit;
                }
            }
        }
        /// <summary>
        /// Runs the repair that matches the clicked row's three flags, after a Yes/No confirmation.
        /// Each confirmed branch edits _ram, opens its own Comm and writes the changed blocks. It
        /// shows success string 167 and reloads the row only when the writes returned true, then
        /// closes the connection. A row whose flags match none of the five warning combinations
        /// falls through, and only the cursor changes.
        /// </summary>
        private void GridListaOggetti_Sensori_ClickCellButton(System.Object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            bool _InviaComandoOk_ZonaOut = false;
            bool _InviaComandoOk = false;
            // Values come from the row as stored by the read handler or by
            // RicaricaRiga_Dispositivi. _ID is the terminal index used for _ram.Terminali and
            // _ram.prg_generic_term.
            string _tipoDevice = Convert.ToString(e.Cell.Row.Cells["_TIPO"].Value);
            short _ID = (Convert.ToInt16(e.Cell.Row.Cells["_ID"].Value));
            byte _isInConf = Convert.ToByte(e.Cell.Row.Cells["_CONFIGURAZIONE_VAL"].Value);
            byte _isViaRadio = Convert.ToByte(e.Cell.Row.Cells["_VIA_RADIO_VAL"].Value);
            byte _isInRicevitore = Convert.ToByte(e.Cell.Row.Cells["_RICEVITORE_VAL"].Value);
            // The receiver branches convert these two ids with Convert.ToInt32 and Convert.ToByte.
            // They must hold numeric text there, or a FormatException leaves this handler.
            string _idViaRadioCentrale = Convert.ToString(e.Cell.Row.Cells["_ID_RICEVITORE_CENTRALE"].Value);
            string _idViaRadioRicevitore = Convert.ToString(e.Cell.Row.Cells["_ID_RICEVITORE_RICEVITORE"].Value);
            byte _NewType = 0;
            byte _TipoZona = 0;
            short _TipoZona_Ord = 0;
            short _SottoTipoZona_Ord = 0;
            short _Index_Ord = 0;

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // Fills _TipoZona_Ord and _SottoTipoZona_Ord for this terminal from the firmware and
            // model. The receiver-removal and bus-add branches act only when _TipoZona_Ord is 2,
            // and the add branch uses _SottoTipoZona_Ord as the expander bit number.
            general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, Convert.ToByte(_Cliente.Modello), _ID, ref _TipoZona_Ord, ref _SottoTipoZona_Ord, ref _Index_Ord);

            // Case (0,0,1). Because && short-circuits, no question is asked and nothing is changed
            // when _TipoZona_Ord is not 2.
            if (_isInConf == 0 && _isViaRadio == 0 && _isInRicevitore == 1)
            {
                //ELIMINARE IL SENSORE DAL RICEVITORE//
                if (_TipoZona_Ord == 2 && MessageBox.Show(this, CompilaMessaggio("D001"), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {

                    // The sensor's slot, indexed first by receiver id and then by the central id,
                    // gets all 30 data bytes and its three terminal associations set to 255. Only
                    // _ram changes until ScriviRicevitore sends the receiver.
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data1 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data2 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data3 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data4 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data5 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data6 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data7 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data8 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data9 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data10 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data11 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data12 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data13 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data14 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data15 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data16 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data17 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data18 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data19 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data20 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data21 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data22 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data23 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data24 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data25 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data26 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data27 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data28 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data29 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data30 = 255;

                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].associazioni_terminali[Convert.ToInt32(_idViaRadioCentrale)].Terminale1 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].associazioni_terminali[Convert.ToInt32(_idViaRadioCentrale)].Terminale2 = 255;
                    _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].associazioni_terminali[Convert.ToInt32(_idViaRadioCentrale)].Terminale3 = 255;

                    // A new connection is opened for this one action.
                    Comm _objComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);

                    // Only this receiver is written, and this branch does not switch programming
                    // mode. If the write fails, _ram keeps the cleared slot and the row is not
                    // refreshed.
                    if (_objComm.ScriviRicevitore(ref _ram, Convert.ToByte(_idViaRadioRicevitore), ref toolStripProgressBar1) == true)
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 167, true));

                        // Reloads the row before ResetBusViaRadio, so the refreshed row reflects
                        // the data read before the reset.
                        RicaricaRiga_Dispositivi(Convert.ToInt32(_ID), e.Cell.Row);

                        _objComm.ResetBusViaRadio();
                    }

                    // Closed whether or not the write succeeded.
                    _objComm.ChiudiConnessione();
                    _objComm = null;
                }
            }
            else if (_isInConf == 0 && _isViaRadio == 1 && _isInRicevitore == 0)
            {
                //ELIMINARE IL SENSORE VIARADIO//
                if (MessageBox.Show(this, CompilaMessaggio("D010"), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Case (0,1,0): nibble 0 of the terminal's type_amp is set to 0 in _ram, and
                    // the generic-term write below sends it.
                    general.ImpostaNibble(0, ref _ram.prg_generic_term[_ID].type_amp, 0);
                    Comm _objComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                    // Programming mode is switched on before the write and switched off after
                    // it, whatever the outcome.
                    _objComm.Programmazione_ON_OFF("ON");
                    // 0xFFFF is passed as the second argument in every generic-term and expander
                    // write in this handler.
                    _InviaComandoOk_ZonaOut = _objComm.ScriviPrgGenericTerm(ref _ram, 0xFFFF, ref toolStripProgressBar1);

                    // On failure, the cleared nibble stays in _ram and the row still shows its old
                    // state.
                    if (_InviaComandoOk_ZonaOut == true)
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 167, true));

                        RicaricaRiga_Dispositivi(Convert.ToInt32(_ID), e.Cell.Row);
                    }

                    _objComm.Programmazione_ON_OFF("OFF");
                    _objComm.ChiudiConnessione();
                    _objComm = null;
                }
            }
            else if (_isInConf == 0 && _isViaRadio == 1 && _isInRicevitore == 1)
            {
                //ELIMINARE IL SENSORE VIARADIO E RICEVITORE//
                if (MessageBox.Show(this, CompilaMessaggio("D011"), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    
                        // Case (0,1,1): the same receiver-slot fill as case (0,0,1), done here
                        // without the _TipoZona_Ord check.
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data1 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data2 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data3 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data4 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data5 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data6 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data7 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data8 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data9 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data10 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data11 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data12 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data13 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data14 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data15 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data16 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data17 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data18 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data19 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data20 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data21 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data22 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data23 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data24 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data25 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data26 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data27 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data28 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data29 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].prg_sensori_ricevitore[Convert.ToInt32(_idViaRadioCentrale)].data30 = 255;

                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].associazioni_terminali[Convert.ToInt32(_idViaRadioCentrale)].Terminale1 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].associazioni_terminali[Convert.ToInt32(_idViaRadioCentrale)].Terminale2 = 255;
                        _ram.Ricevitore_viaradio[Convert.ToInt32(_idViaRadioRicevitore)].associazioni_terminali[Convert.ToInt32(_idViaRadioCentrale)].Terminale3 = 255;

                        // The terminal's radio type nibble is cleared as well, so one confirmation
                        // removes both the receiver slot and the radio entry.
                        general.ImpostaNibble(0, ref _ram.prg_generic_term[_ID].type_amp, 0);
                        Comm _objComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                        // The two writes are separate statements, so the receiver is written even
                        // when the generic-term write fails. The success message, row reload and
                        // ResetBusViaRadio need both to return true. This branch does not switch
                        // programming mode.
                        _InviaComandoOk_ZonaOut = _objComm.ScriviPrgGenericTerm(ref _ram, 0xFFFF, ref toolStripProgressBar1);
                        _InviaComandoOk = _objComm.ScriviRicevitore(ref _ram, Convert.ToByte(_idViaRadioRicevitore), ref toolStripProgressBar1);
                        if (_InviaComandoOk_ZonaOut == true && _InviaComandoOk == true)
                        {
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 167, true));

                            RicaricaRiga_Dispositivi(Convert.ToInt32(_ID), e.Cell.Row);
                            _objComm.ResetBusViaRadio();
                        }
                        _objComm.ChiudiConnessione();
                        _objComm = null;
                }
            }
            else if (_isInConf == 1 && _isViaRadio == 0 && _isInRicevitore == 1)
            {
                //AGGIUNGERE IL SENSORE AI SENSORI BUS//
                if (_TipoZona_Ord == 2 && MessageBox.Show(this, CompilaMessaggio("D101"), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {

                    // Case (1,0,1): bit _SottoTipoZona_Ord is set in both
                    // _ram.exp_wireless.abilitati and _ram.DevPresenti.Expander before anything is
                    // written.
                    myLib.general.SetBit_Array(ref _ram.exp_wireless.abilitati, Convert.ToByte(_SottoTipoZona_Ord), true);
                    myLib.general.SetBit_Array(ref _ram.DevPresenti.Expander, Convert.ToByte(_SottoTipoZona_Ord), true);

                    // The row's _TIPO text must be a number that fits in a byte.
                    // ConvertiTipoFW_Da_Ric returns the firmware type and writes the zone type
                    // back through _TipoZona.
                    _NewType = myLib.general.ConvertiTipoFW_Da_Ric(Convert.ToByte(_tipoDevice), ref _TipoZona);
                    // free1 is reset first, so it ends as 1 only for ENROLL_MICRO_REED_FW_EN and
                    // as 0 for every other type.
                    _ram.prg_generic_term[_ID].generic_opt.free1 = 0;
                    if (_NewType == Convert.ToByte(general.WLS_ENROLL_T.ENROLL_MICRO_REED_FW_EN))
                        _ram.prg_generic_term[_ID].generic_opt.free1 = 1;

                    // The firmware type goes into nibble 0 of type_amp and the zone type into
                    // Terminali, which ScriviTerminali and ScriviPrgGenericTerm then send.
                    general.ImpostaNibble(0, ref _ram.prg_generic_term[_ID].type_amp, _NewType);
                    _ram.Terminali[_ID].tipo_term = _TipoZona;

                    Comm _objComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);

                    _objComm.Programmazione_ON_OFF("ON");
                    // The three writes are chained with &&, so one failure skips the rest. If
                    // ScriviTerminali fails, neither the generic terms nor the radio expander are
                    // written. Programming mode is still switched off afterwards.
                    if (_objComm.ScriviTerminali(ref _ram, ref toolStripProgressBar1) &&
                        _objComm.ScriviPrgGenericTerm(ref _ram, 0xFFFF, ref toolStripProgressBar1) &&
                        _objComm.ScriviRadioExpander(ref _ram, 0xFFFF))
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 167, true));

                        RicaricaRiga_Dispositivi(Convert.ToInt32(_ID), e.Cell.Row);
                    }

                    _objComm.Programmazione_ON_OFF("OFF");
                    _objComm.ChiudiConnessione();
                    _objComm = null;
                }
            }
            else if (_isInConf == 1 && _isViaRadio == 1 && _isInRicevitore == 0)
            {
                // Case (1,1,0): the terminal is dropped from the radio configuration after
                // confirmation D110.
                if (MessageBox.Show(this, CompilaMessaggio("D110"), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Clearing the type nibble in _ram comes before the Comm calls, so the later
                    // writes send the cleared value.
                    general.ImpostaNibble(0, ref _ram.prg_generic_term[_ID].type_amp, 0);

                    Comm _objComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);

                    // Runs before programming mode is switched on, and its result is not checked.
                    _objComm.RimuoviSensoreDaConf(_ID);

                    _objComm.Programmazione_ON_OFF("ON");
                    // Written in order: expander configuration, terminals, then generic terms. &&
                    // stops at the first failure, and only full success shows string 167 and
                    // reloads the row.
                    if (_objComm.ScriviConfigurazioneExpander(ref _ram, 0xFFFF, ref toolStripProgressBar1) &&
                        _objComm.ScriviTerminali(ref _ram, ref toolStripProgressBar1) &&
                        _objComm.ScriviPrgGenericTerm(ref _ram, 0xFFFF, ref toolStripProgressBar1))
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 167, true));

                        RicaricaRiga_Dispositivi(Convert.ToInt32(_ID), e.Cell.Row);
                    }

                    // Programming mode is switched off and the link closed on both success and
                    // failure.
                    _objComm.Programmazione_ON_OFF("OFF");
                    _objComm.ChiudiConnessione();
                    _objComm = null;
                }
            }
            // Restores the cursor set at the start for every case, including a declined
            // confirmation or no matching branch.
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
        #endregion

    }
}
