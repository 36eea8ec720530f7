/*
 * Reads configuration data from the panel through a Comm connection into the shared _ram
 * structure, choosing the data group by _pagina, and refreshes the form from _ram afterwards. The
 * toolbar handlers call AbilitaDisabilitaOperazioniCom(1) before each transfer and
 * AbilitaDisabilitaOperazioniCom(0) after it, and they act only while the grid has an active row.
 * Closing the form and printing both call FormToStruct first, so _ram holds the current grid
 * edits. The remaining helpers answer lookup questions against _ram. One checks whether an output
 * number exists. Others check whether an output is referenced by event output masks, macro
 * parameters or dimmer programs. The last builds the display text for an event detail index from
 * the description tables.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using myLib;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;

namespace Centrale6
{
    public partial class Living_Uscite : System.Windows.Forms.Form
    {
        #region FromCom
        /// <summary>
        /// Every case follows the same pattern. It opens a Comm, requires a successful firmware
        /// revision read, then runs a chain of reads in which each later read runs only when the
        /// earlier one returned true. An exception inside the chain is caught, the cursor is reset,
        /// and the connection is still closed before the break. The default case reads voice
        /// messages row by row instead of a bulk group.
        /// </summary>
        private void FromCom()
        {
            // The wait cursor is reset at the end of the method. The early returns after a failed
            // firmware read leave it set, and toolStripButton1_Click resets it after FromCom
            // returns.
            this.Cursor = Cursors.WaitCursor;
            Comm Com;
            byte[] old_datarec;
            // The case labels are 1, 2, 3, 5, 6, 7, 8, 9, 12 and 13. Pages 4, 10, 11 and any other
            // value all go to the voice-message default branch.
            switch (this._pagina)
            {
                case 1:
                    // The fourth constructor argument is 0 here and in every numbered case. Only
                    // the default branch passes 1.
                    Com = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
                    // No data read starts until the firmware revision read succeeds. On failure
                    // the connection is closed and the method returns, and this call leaves _ram
                    // unchanged.
                    if (!Com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                    {
                        Com.ChiudiConnessione();
                        return;
                    }
                    try
                    {
                        // UInt16.MaxValue is passed as the index argument of the bulk reads. The
                        // area descriptions are read only when the partition read returned true.
                        if (Com.LeggiPartizioni(ref _ram, System.UInt16.MaxValue, ref this.toolStripProgressBar1))
                            Com.LeggiDescrizioniAree(ref _ram, System.UInt16.MaxValue, ref this.toolStripProgressBar1);
                    }
                    catch (Exception ex)
                    {
                        // The exception is discarded after the cursor reset, and execution
                        // continues to close the connection. Whatever the reads stored in _ram
                        // before the throw stays there.
                        this.Cursor = Cursors.Default;
                    }
                    Com.ChiudiConnessione();
                    break;
                    
                case 2:
                    Com = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
                    if (!Com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                    {
                        Com.ChiudiConnessione();
                        return;
                    }
                    try
                    {
                        // Descriptions of the insertion modes are read only after the modes
                        // themselves were read successfully.
                        if (Com.LeggiModiInserimento(ref _ram, System.UInt16.MaxValue, ref this.toolStripProgressBar1))
                            Com.LeggiDescrizioniModins(ref _ram, System.UInt16.MaxValue, ref this.toolStripProgressBar1);
                    }
                    catch (Exception ex)
                    {
                        this.Cursor = Cursors.Default;
                    }
                    Com.ChiudiConnessione();
                    break;
                    
                case 3:
                    Com = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
                    if (!Com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                    {
                        Com.ChiudiConnessione();
                        return;
                    }
                    try
                    {
                        // A single read with no follow-up; its return value is not used.
                        Com.LeggiMacro(ref _ram, System.UInt16.MaxValue, ref this.toolStripProgressBar1);
                    }
                    catch (Exception ex)
                    {
                        this.Cursor = Cursors.Default;
                    }
                    Com.ChiudiConnessione();
                    break;
                    
                case 5:
                    Com = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
                    if (!Com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                    {
                        Com.ChiudiConnessione();
                        return;
                    }
                    try
                    {
                        // The codes and their descriptions form a two-step chain. The
                        // AUTH_GALVARIO read below runs whether or not that chain succeeded.
                        if (Com.LeggiCodici(ref _ram, System.UInt16.MaxValue, ref this.toolStripProgressBar1))
                            Com.LeggiDescrizioniCodici(ref _ram, System.UInt16.MaxValue, ref this.toolStripProgressBar1);
                        // The user-code enabled flags are read only when the global AUTH_GALVARIO
                        // flag is set.
                        if (general.AUTH_GALVARIO == true)
                            Com.LeggiUserCodeEnabled(ref _ram);
                    }
                    catch (Exception ex)
                    {
                        this.Cursor = Cursors.Default;
                    }
                    Com.ChiudiConnessione();
                    break;
                    
                case 6:
                    Com = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
                    if (!Com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                    {
                        Com.ChiudiConnessione();
                        return;
                    }
                    try
                    {
                        if (Com.LeggiChiavi(ref _ram, System.UInt16.MaxValue, ref this.toolStripProgressBar1))
                            Com.LeggiDescrizioniChiavi(ref _ram, System.UInt16.MaxValue, ref this.toolStripProgressBar1);
                        // This page checks _datiglob.inetSettings.galvario1, not the
                        // general.AUTH_GALVARIO flag used for codes. LeggiUserKeyAcquisite on the
                        // next line runs unconditionally inside the try, even when LeggiChiavi
                        // returned false.
                        if (_datiglob.inetSettings.galvario1)
                            Com.LeggiUserKeyEnabled(ref _ram);
                        Com.LeggiUserKeyAcquisite(ref _ram);
                    }
                    catch (Exception ex)
                    {
                        this.Cursor = Cursors.Default;
                    }
                    Com.ChiudiConnessione();
                    break;
                
                case 7:
                    Com = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
                    if (!Com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                    {
                        Com.ChiudiConnessione();
                        return;
                    }
                    try
                    {
                        // Timer descriptions are read only after the timers were read
                        // successfully.
                        if (Com.LeggiTimer(ref _ram, System.UInt16.MaxValue, ref this.toolStripProgressBar1))
                            Com.LeggiDescrizioniTimers(ref _ram, System.UInt16.MaxValue, ref this.toolStripProgressBar1);
                    }
                    catch (Exception ex)
                    {
                        this.Cursor = Cursors.Default;
                    }
                    Com.ChiudiConnessione();
                    break;
                    
                case 8:
                    Com = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
                    if (!Com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                    {
                        Com.ChiudiConnessione();
                        return;
                    }
                    try
                    {
                        // Five reads are chained, and the first false result stops the rest. The
                        // first read takes _dettaglio converted to Int16, and a value that cannot
                        // be converted throws, which the catch below absorbs before any read
                        // happens.
                        if (Com.LeggiGruppoEventi(ref _ram, Convert.ToInt16(_dettaglio), ref this.toolStripProgressBar1))
                            if (Com.LeggiEventiProgrammabili(ref _ram, System.UInt16.MaxValue, ref this.toolStripProgressBar1))
                                if (Com.LeggiTemporizzatori(ref _ram, ref this.toolStripProgressBar1))
                                    if (Com.LeggiDescrizioniEvProg(ref _ram, System.UInt16.MaxValue, ref this.toolStripProgressBar1))
                                        Com.LeggiContatori(ref _ram, ref this.toolStripProgressBar1);
                    }
                    catch (Exception ex)
                    {
                        this.Cursor = Cursors.Default;
                    }
                    Com.ChiudiConnessione();
                    break;
                    
                case 9:
                    Com = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
                    if (!Com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                    {
                        Com.ChiudiConnessione();
                        return;
                    }
                    try
                    {
                        // Four reads are chained. The phone info and phone parameters are fetched
                        // only after numbers and their descriptions were read successfully.
                        if (Com.LeggiTelefono(ref _ram, System.UInt16.MaxValue, ref this.toolStripProgressBar1))
                            if (Com.LeggiDescrizioniNumtel(ref _ram, System.UInt16.MaxValue, ref this.toolStripProgressBar1))
                                if (Com.LeggiInfoTelefono(ref _ram))
                                    Com.LeggiParametriTelefono(ref _ram, ref this.toolStripProgressBar1);
                    }
                    catch (Exception ex)
                    {
                        this.Cursor = Cursors.Default;
                    }
                    Com.ChiudiConnessione();
                    break;

                case 12:
                    Com = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
                    if (!Com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                    {
                        Com.ChiudiConnessione();
                        return;
                    }
                    try
                    {
                        // Cases 12 and 13 run identical code. The hardware configuration is read
                        // first through the general helper, then terminals, then events only if
                        // the terminal read returned true.
                        general.LeggiConfigurazioneHW(Com, _ram, ref _myMainForm, _datiglob);
                        if (Com.LeggiTerminali(ref _ram, ref this.toolStripProgressBar1))
                            Com.LeggiEventi(ref _ram, System.UInt16.MaxValue, ref this.toolStripProgressBar1);
                    }
                    catch (Exception ex)
                    {
                        this.Cursor = Cursors.Default;
                    }
                    Com.ChiudiConnessione();
                    break;

                case 13:
                    Com = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
                    if (!Com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                    {
                        Com.ChiudiConnessione();
                        return;
                    }
                    try
                    {
                        general.LeggiConfigurazioneHW(Com, _ram, ref _myMainForm, _datiglob);
                        if (Com.LeggiTerminali(ref _ram, ref this.toolStripProgressBar1))
                            Com.LeggiEventi(ref _ram, System.UInt16.MaxValue, ref this.toolStripProgressBar1);
                    }
                    catch (Exception ex)
                    {
                        this.Cursor = Cursors.Default;
                    }
                    Com.ChiudiConnessione();
                    break;

                default:
                    // For voice messages the connection is opened with 1 as the fourth argument.
                    // All other pages use 0.
                    Com = new Comm(_ram, _datiglob, ref _Cliente, 1, true, myLib.general.TrovaFrmMain(_myMainForm));
                    if (!Com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                    {
                        Com.ChiudiConnessione();
                        return;
                    }
                    // Without voice support the method closes the connection, resets the cursor
                    // and re-enables the operations itself before returning. The caller then calls
                    // AbilitaDisabilitaOperazioniCom(0) a second time.
                    if (!Com.VerificaPresenzaVox())
                    {
                        Com.ChiudiConnessione();
                        this.Cursor = Cursors.Default;
                        this.AbilitaDisabilitaOperazioniCom(0);
                        return;
                    }
                    // A snapshot of the message buffer is taken before any message is read. CopyTo
                    // requires buffmsg to fit within SIZE_DATA_FLASH bytes, otherwise it throws
                    // here, outside any try.
                    old_datarec = new byte[general.SIZE_DATA_FLASH];
                    _ram.MessaggiVocali.buffmsg.CopyTo(old_datarec, 0);
                    this.toolStripProgressBar1.Visible = true;
                    this.toolStripProgressBar1.Minimum = 0;
                    // The maximum equals the row count, and the bar advances once per row,
                    // including rows that are skipped. The bar therefore ends exactly at Maximum
                    // after a full pass.
                    this.toolStripProgressBar1.Maximum = this.dgUscite.Rows.Count;
                    this.toolStripProgressBar1.Value = 0;
                    foreach (UltraGridRow UltraGridRow2 in this.dgUscite.Rows)
                    {
                        // Only rows whose column 2 is true are read. Column 3 holds a 1-based
                        // message number converted to a 0-based index; for example, a cell value
                        // of 5 reads message index 4.
                        if (Convert.ToBoolean(UltraGridRow2.Cells[2].Value)) //visibilità su tastiere
                            if (!Com.LeggiMessaggi(ref _ram, Convert.ToInt32(UltraGridRow2.Cells[3].Value) - 1, ref this.toolStripProgressBar1))
                            {
                                // Restores the copy taken before the loop, so the buffer never
                                // keeps data from a read that stopped partway. The method closes
                                // the connection and returns here.
                                old_datarec.CopyTo(_ram.MessaggiVocali.buffmsg, 0);
                                Com.ChiudiConnessione();
                                this.Cursor = Cursors.Default;
                                this.toolStripProgressBar1.Visible = false;
                                return;
                            }
                        this.toolStripProgressBar1.Value++;
                        // Pumping the message queue between reads lets the progress bar repaint
                        // during the loop.
                        System.Windows.Forms.Application.DoEvents();
                    }
                    this.toolStripProgressBar1.Visible = false;
                    // TipoCodifica is rebuilt from buffmsg, where each message takes 10 bytes and
                    // bytes 8 and 9 form a little-endian 16-bit value. For example, i = 3 uses
                    // bytes 38 and 39: the values 2 and 0 give 2. The values 2 and 1 give 258,
                    // which Convert.ToByte rejects with an overflow, so the catch stores 0. An
                    // index past the buffer end also ends up as 0.
                    for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                    {
                        try
                        {
                            this._ram.MessaggiVocali.messaggi[i].TipoCodifica = Convert.ToByte(this._ram.MessaggiVocali.buffmsg[i * 10 + 8] + this._ram.MessaggiVocali.buffmsg[i * 10 + 9] * 256);
                        }
                        catch
                        {
                            this._ram.MessaggiVocali.messaggi[i].TipoCodifica = 0;
                        }
                    }
                    Com.ChiudiConnessione();
                    break;
            }
            this.Cursor = Cursors.Default;
        }


        #endregion

        /// <summary>
        /// Reads from the panel only when a grid row is active. Focus moves to the toolbar first,
        /// off the grid.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.toolStrip1.Focus();
            if( this.dgUscite.ActiveRow != null )
            {
                this.AbilitaDisabilitaOperazioniCom(1);
                FromCom();
                // StructToForm runs even when FromCom returned early, so the form shows whatever
                // _ram holds after the attempt.
                StructToForm();
                this.Cursor = Cursors.Default;
                this.AbilitaDisabilitaOperazioniCom(0);
            }
        }

        /// <summary>
        /// Writes to the panel through ToCom under the same active-row guard. The form is not
        /// refreshed afterwards.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.toolStrip1.Focus();
            if( this.dgUscite.ActiveRow != null )
            {
                this.AbilitaDisabilitaOperazioniCom(1);
                ToCom();
                this.Cursor = Cursors.Default;
                this.AbilitaDisabilitaOperazioniCom(0);
            }
        }
        
        #region Verifica esistenza uscite

        /// <summary>
        /// Verifica che l'uscita sia presente
        /// </summary>
        /// <param name="uscita"></param>
        /// <returns>0 se non presente, idusc se presente</returns>
        private byte VerificaUscita(byte uscita)
        {
            // An output is accepted in three cases. It can be one of the three numbers just above
            // MAX_NUM_ZONE, or fall in the ten numbers starting at MAX_NUM_TERMINALI_FISICI.
            // Otherwise it must be a 1-based physical terminal whose tipo_term is 1 or 2. For
            // example, uscita 4 is returned only if Terminali[3].tipo_term is 1 or 2, and uscita 0
            // always yields 0.
            bool ok = false;
            if (uscita == (general.MAX_NUM_ZONE + 1) || uscita == (general.MAX_NUM_ZONE + 2) || uscita == (general.MAX_NUM_ZONE + 3))
            {
                ok = true;
            }
            else
            {
                if (uscita >= general.MAX_NUM_TERMINALI_FISICI && uscita < (general.MAX_NUM_TERMINALI_FISICI + 10))
                {
                    ok = true;
                }
                else
                {
                    // The loop scans every physical terminal, but only index uscita - 1 can set
                    // ok. Since uscita is a byte, numbers above 255 cannot be tested.
                    for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                    {
                        if (this._ram.Terminali[i].tipo_term == 1 || this._ram.Terminali[i].tipo_term == 2)
                        {
                            if (i + 1 == uscita)
                            {
                                ok = true;
                            }
                        }
                    }
                }
            }
            if (ok)
                return uscita;
            return 0;
        }

        #endregion

        #region Grafica

        /// <summary>
        /// The form refresh for this window consists only of the output grid.
        /// </summary>
        private void StructToForm()
        {
            StructToFormUscite();
        }


        #endregion

        /// <summary>
        /// Grid values are copied into _ram on every close, whatever the close reason. The close is
        /// never cancelled here.
        /// </summary>
        private void Living_Uscite_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.toolStrip1.Focus();
            FormToStruct();
        }

        /// <summary>
        /// The form is copied into _ram first, so the print dialog works from the current edits.
        /// Any exception from the copy or the dialog is caught and ignored, and the form stays
        /// open.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            try
            {
                this.toolStrip1.Focus();
                FormToStruct();
                Living_Stampe stp = new Living_Stampe(this._ram, this._datiglob, this._pagina, this._dettaglio, _Cliente);
                stp.ShowDialog();
            }
            catch
            {
            }
        }

        private void ultraGrid1_AfterCellListCloseUp(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {

        }

        private void ultraGrid1_CellListSelect(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {

        }

        private void ultraGrid1_AfterRowActivate(object sender, EventArgs e)
        {

        }

        #region Eventi

        /// <summary>
        /// Only the bits set in output_added_on select which of the 16 OutAddrOn slots are
        /// compared, and OutAddrOn needs at least 16 entries. For example, a mask of 0x0005 checks
        /// slots 0 and 2 only, and returns true if either equals IDUscita.
        /// </summary>
        private bool isAltraUscitaAttivazione(ushort[] OutAddrOn, ushort output_added_on, ushort IDUscita)
        {
            for (byte i = 0; i < 16; i++)
            {
                if (myLib.general.IsBitSet16(output_added_on, i))
                {
                    if (OutAddrOn[i] == IDUscita)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same test as the activation check, but only bits 0 to 7 of output_added_off are
        /// examined. Only the first 8 OutAddrOff slots can match.
        /// </summary>
        private bool isAltraUscitaRipristino(ushort[] OutAddrOff, ushort output_added_off, ushort IDUscita)
        {
            for (byte i = 0; i < 8; i++)
            {
                if (myLib.general.IsBitSet16(output_added_off, i))
                {
                    if (OutAddrOff[i] == IDUscita)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// funzione verifica se lo stato del terminale e' zona
        /// </summary>
        /// <param name="term"></param>
        /// <returns></returns>
        public bool isZona(int dettaglio, int term)
        {
            // The terminal type is checked only for the four zone-related detail indexes. There,
            // true requires term below MAX_NUM_ZONE and tipo_term 0, 2 or 3; for example, term 5
            // with tipo_term 1 gives false. Every other detail index returns true without looking
            // at term.
            if (dettaglio == general.IDX_ALLARME_ZONA || dettaglio == general.IDX_TEMPOREALE_ZONE || dettaglio == general.IDX_SABOTAGGIO_TERMINALE || dettaglio == general.IDX_ESCLUSIONE_ZONA)
            {
                if (term < general.MAX_NUM_ZONE)
                {
                    if (this._ram.Terminali[term].tipo_term == 0 || this._ram.Terminali[term].tipo_term == 2 || this._ram.Terminali[term].tipo_term == 3)
                    {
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
            return true;
        }

        /// <summary>
        /// Maps an event detail index to the matching description table in _ram, entry i.
        /// Logical-zone descriptions are trimmed, while the other tables are returned as stored. An
        /// unknown detail index returns an empty string, and any exception, such as i outside the
        /// table, does too.
        /// </summary>
        private string CodificaDescrizioneEventi(int dettaglio, int i)
        {
            try
            {
                if (dettaglio == general.IDX_ALLARME_ZONA)
                {
                    return this._ram.Descrizioni.logici[i].descrizione.Trim();
                }
                if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
                {
                    return this._ram.Descrizioni.logici[i].descrizione.Trim();
                }
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
                {
                    return this._ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
                {
                    return this._ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
                {
                    return this._ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
                {
                    return this._ram.Descrizioni.logici[i].descrizione.Trim();
                }
                if (dettaglio == general.IDX_TEMPOREALE_ZONE)
                {
                    return this._ram.Descrizioni.logici[i].descrizione.Trim();
                }
                if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
                {
                    return this._ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
                {
                    return this._ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
                {
                    return this._ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
                {
                    return this._ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
                {
                    return this._ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_DISARM_AREA)
                {
                    return this._ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_RESET_PARTIZIONE)
                {
                    return this._ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
                {
                    return this._ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
                {
                    return this._ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
                {
                    return this._ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
                {
                    return this._ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
                {
                    return this._ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
                {
                    return this._ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_MANCATO_INS_AREA)
                {
                    return this._ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
                {
                    return this._ram.Descrizioni.codici[i].descrizione;
                }
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
                {
                    return this._ram.Descrizioni.chiavi[i].descrizione;
                }
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
                {
                    return this._ram.Descrizioni.tastiere[i].descrizione;
                }
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                {
                    return this._ram.Descrizioni.proxi[i].descrizione;
                }
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
                {
                    return this._ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                {
                    return this._ram.Descrizioni.aree[i].descrizione;
                }
                if (dettaglio == general.IDX_TELEFONATA_FALLITA)
                {
                    return this._ram.Descrizioni.telefono[i].descrizione;
                }
                if (dettaglio == general.IDX_TIMER)
                {
                    return this._ram.Descrizioni.timers[i].descrizione;
                }
                if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
                {
                    return this._ram.Descrizioni.tastiere[i].descrizione;
                }
                if (dettaglio == general.IDX_SCENARIO)
                {
                    return this._ram.Descrizioni.modins[i].descrizione;
                }
                if (dettaglio == general.IDX_PROGRAMMABILE)
                {
                    // legge la stringa dalla descrizione inserita dall'utente; se non c'è mette PROGRAMMABILE
                    if (this._ram.Descrizioni.eventiprogrammabili[i].descrizione.Trim() != "")
                    {
                        return (this._ram.Descrizioni.eventiprogrammabili[i].descrizione);
                    }
                    else
                    {
                        // The fallback is a global string followed by a space and the 1-based
                        // number. For example, i = 0 appends "1".
                        return (myLib.StringheFunct.CercaStringa(9705, this._datiglob.StringheGlobali, 0) + " " + Convert.ToString(i + 1));
                    }
                }
                if (dettaglio == general.IDX_SUPERTASTO)
                {
                    // Each index selects its own variant of the string: variant 100 + i, with no
                    // number appended.
                    return (myLib.StringheFunct.CercaStringa(9339, this._datiglob.StringheGlobali, 100 + i));
                }
                if (dettaglio == general.IDX_PANICO)
                {
                    // Panic entries use one fixed string variant followed by the 1-based index.
                    return (myLib.StringheFunct.CercaStringa(9836, this._datiglob.StringheGlobali, 101) + " " + Convert.ToString(i + 1));
                }
                if (dettaglio == general.IDX_TEST_PERIODICI)
                {
                    // With ISVALROTRASOFTWARE set, each periodic test gets its own string variant
                    // (100 + i). Otherwise one shared string is used with a 1-based number.
                    if (general.ISVALROTRASOFTWARE)
                        return (myLib.StringheFunct.CercaStringa(9852, this._datiglob.StringheGlobali, 100 + i));
                    else
                        return (myLib.StringheFunct.CercaStringa(9831, this._datiglob.StringheGlobali, 101) + " " + Convert.ToString(i + 1));
                }
                return "";
            }
            catch
            {
                return "";
            }
        }

        #endregion

        #region Macro

        private string CodificaDescrizioneMacro(byte IDMacro)
        {
            // Only macro types 2, 3, 4, 5, 12 and 13 get text, each a different variant of one
            // global string; any other type returns an empty string. The same six types are the
            // ones isUscitaMacro treats as output macros.
            string riga = "";

            switch (IDMacro)
            {
                case 2:
                    riga = (myLib.StringheFunct.CercaStringa(9866, this._datiglob.StringheGlobali, 103));
                    break;
                case 3:
                    riga = (myLib.StringheFunct.CercaStringa(9866, this._datiglob.StringheGlobali, 104));
                    break;
                case 4:
                    riga = (myLib.StringheFunct.CercaStringa(9866, this._datiglob.StringheGlobali, 105));
                    break;
                case 5:
                    riga = (myLib.StringheFunct.CercaStringa(9866, this._datiglob.StringheGlobali, 106));
                    break;
                case 12:
                    riga = (myLib.StringheFunct.CercaStringa(9866, this._datiglob.StringheGlobali, 119));
                    break;
                case 13:
                    riga = (myLib.StringheFunct.CercaStringa(9866, this._datiglob.StringheGlobali, 120));
                    break;
            }
            return riga;
        }

        private bool isUscitaMacro(ushort MacroParam, byte MacroType, ushort IDUscita)
        {
            // For the six output macro types, IDUscita is 1-based while MacroParam is 0-based; for
            // example, IDUscita 7 matches MacroParam 6. IDUscita 0 makes Convert.ToUInt16 throw an
            // overflow, because it receives -1.
            if (MacroType == 4 || MacroType == 5 || MacroType == 2 || MacroType == 3 || MacroType == 12 || MacroType == 13){
                IDUscita = Convert.ToUInt16(IDUscita - 1);
                if (MacroParam == IDUscita)
                    return true;
            }
            return false;
        }

        #endregion

        #region Dimmer

        /// <summary>
        /// UscitaOnDimmer is a 1-based index into OutAddrOn, and 0 or a value past the array length
        /// means no dimmer program, so the result is false. For example, UscitaOnDimmer 2 with
        /// IDUscita 5 scans OutAddrOn[1].out_dimm_evt for uscita 4, since IDUscita is made 0-based
        /// first.
        /// </summary>
        private bool isUscitaDimmingAttivazione(general.t_prg_out_dimmer[] OutAddrOn, ushort UscitaOnDimmer, int IDUscita)
        {
            if (UscitaOnDimmer > 0 && UscitaOnDimmer <= OutAddrOn.Length)
            {
                IDUscita--;
                for (byte i = 0; i < OutAddrOn[UscitaOnDimmer - 1].out_dimm_evt.Length; i++)
                {
                    if (OutAddrOn[UscitaOnDimmer - 1].out_dimm_evt[i].uscita == IDUscita)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Mirror of the activation check for the off-side dimmer program. It uses the same 1-based
        /// program index and converts the output number to 0-based before comparing.
        /// </summary>
        private bool isUscitaDimmingRipristino(general.t_prg_out_dimmer[] OutAddrOff, ushort UscitaOffDimmer, int IDUscita)
        {
            if (UscitaOffDimmer > 0 && UscitaOffDimmer <= OutAddrOff.Length)
            {
                IDUscita--;
                for (byte i = 0; i < OutAddrOff[UscitaOffDimmer - 1].out_dimm_evt.Length; i++)
                {
                    if (OutAddrOff[UscitaOffDimmer - 1].out_dimm_evt[i].uscita == IDUscita)
                        return true;
                }
            }
            return false;
        }

        #endregion
    }
}
