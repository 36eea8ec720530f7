/*
 * Edits and writes the configuration of a LAN board from a Windows Forms editor, using the shared
 * settings in _DatiGlobali.CommSettings[general.IDX_LAN_PLANT] and the memory image in _ram. The
 * write button copies every tab's controls back into the structures, checks them with
 * VerificaDatiInseriti, and only then writes the board through Comm.ScriviSchedaLAN while the
 * progress bar runs. Closing the form does the same copy-back without validating or writing. The
 * print button copies the main sections and opens a modal print form. DeterminaLUBound maps an
 * event-detail index to the 0-based bounds that callers iterate over.
 */
using System;
using System.Windows.Forms;

using System.Net;

using System.Net.NetworkInformation;


using myLib;


// COMUNE A TUTTI I PRODOTTI

using IxraVex;


namespace Centrale6
{
    using Personal;
    using globaldef;

    public partial class Living_SmartLAN : Form
    {
        #region Codice

        private bool VerificaDatiInseriti()
        {
            // Three-state result of the SD card check: 0 lets validation go on silently, 1 leads
            // to the NecessariaSDCard confirmation, and 2 shows an error and fails validation. For
            // peer-to-peer, Convert.ToByte(!bool) gives 1 when VerifyConnSDCard_PEER returns false
            // and 0 when it returns true.
            byte isSDPresent = 0;

            string[] Arrrr_IPAddress = (_DatiGlobali.CommSettings[general.IDX_LAN_PLANT].IPAddress ?? "").Split(':');
            Arrrr_IPAddress[0].Trim();

            // The FTP connection is opened before the ONVIF visibility test and is handed only to
            // the peer-to-peer SD card check below.
            Comm_FTP TempFTP = new Comm_FTP(_DatiGlobali, _MyPrjMain);
            TempFTP.ApriConnessione();

            // All checks depend on the ONVIF tab being visible; when it is hidden the method skips
            // to the final return and reports the data as valid.
            if (isVisibleONVIF)
            {
                if (_DatiGlobali.CommSettings[general.IDX_LAN_PLANT].TipoComm == general.PEER_TO_PEER)
                {
                    // A missing plant address makes the SD card check impossible, so it is
                    // reported with the error code 2.
                    if (_DatiGlobali.CommSettings[general.IDX_LAN_PLANT].IPAddress != null)
                    {
                        if (Arrrr_IPAddress.Length >= 1)
                            isSDPresent = System.Convert.ToByte(!general.VerifyConnSDCard_PEER(TempFTP));
                        else
                        {
                            isSDPresent = 2;
                        }
                    }
                    else
                    {
                        isSDPresent = 2;
                    }
                }
                else if (_DatiGlobali.CommSettings[general.IDX_LAN_PLANT].TipoComm == general.INIM_CLOUD)
                    isSDPresent = general.VerifyConnSDCard_Cloud(MyPers.prime_Url_Data_Cloud, _DatiGlobali.CommSettings[general.IDX_LAN_PLANT].IDCentraleCloud, _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiGlobali.CommSettings[general.IDX_LAN_PLANT].UserNameCloud], _DatiGlobali.path_data);


                // Values other than 1 and 2 match no case and fall through to the camera check.
                switch (isSDPresent)
                {
                    case 1:
                        // The two NecessariaSDCard results show different confirmation texts.
                        // Answering No aborts validation, while Yes only leaves the inner switch,
                        // and the outer break then leaves this switch. Any other result asks
                        // nothing.
                        switch (NecessariaSDCard())
                        {
                            case 1:
                                if (MessageBox.Show(StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 117, true), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    break;
                                else
                                    return false;
                            case 2:
                                if (MessageBox.Show(StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 118, true), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    break;
                                else
                                    return false;
                        }
                        break;
                    case 2:
                        // The same error string is shown here as when the board write fails in
                        // toolStripButton2_Click.
                        MessageBox.Show(StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 106, true));
                        return false;
                }

                // Checking stops at the first camera of Tipo 0 that has a non-blank ip and
                // username but an empty profile_token. Its id and description are put in front of
                // the message, and validation fails.
                if (_ram.TelecamereOnvif != null)
                {
                    for (int j = 0; j < _ram.TelecamereOnvif.Length; j++)
                    {
                        if (_ram.TelecamereOnvif[j].Tipo == 0 && _ram.TelecamereOnvif[j].ip.Trim() != "" & _ram.TelecamereOnvif[j].username.Trim() != "" && _ram.TelecamereOnvif[j].profile_token == "")
                        {
                            MessageBox.Show(_ram.TelecamereOnvif[j].id.ToString() + " - " + _ram.TelecamereOnvif[j].descrizione + ": " + StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 131, true), "");
                            return false;
                        }
                    }
                }
            }

            // Reached when no prompt was refused and no camera was incomplete, including every
            // case where the ONVIF tab is hidden.
            return true;
        }

        #region "CODICE STANDARD C++"

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Writing is only offered for cloud and peer-to-peer connections; any other connection
            // type only gets the message in the else branch.
            if (_DatiGlobali.CommSettings[general.IDX_LAN_PLANT].TipoComm == general.INIM_CLOUD || (_DatiGlobali.CommSettings[general.IDX_LAN_PLANT].TipoComm == general.PEER_TO_PEER))
            {
                bool visualizza = true;
                // Focus is moved off the tab controls before their contents are copied into the
                // structures.
                toolStrip1.Focus();

                Comm TempComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, general.TrovaFrmMain(_myForm));

                // When VerificaBloccoCentrale returns false nothing is copied or written, but the
                // connection is still closed at the end of the method.
                if (TempComm.VerificaBloccoCentrale())
                {
                    try
                    {

                        // A confirmation is asked only when IsReadSmartLan is false; otherwise the
                        // write goes ahead without asking.
                        if (_myForm.IsReadSmartLan == false)
                        {
                            if (MessageBox.Show(StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 119, true), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                visualizza = true;
                            else
                                visualizza = false;
                        }
                        else
                            visualizza = true;


                        if (visualizza)
                        {
                            // Every tab is copied back before VerificaDatiInseriti runs, so
                            // validation and the write both see what is on screen. The embedded
                            // user controls are reached as the first control of their tab, and
                            // only when that tab holds one.
                            FormToStruct();
                            FormToStructAddressBook();
                            FormToStructEMAIL();

                            // The map and ONVIF tabs are copied only while they are visible; the
                            // KNX tab is copied whenever it holds a control.
                            if (isVisibleMapsMan == true && tabMappeGrafiche.Controls.Count > 0)
                                (tabMappeGrafiche.Controls[0] as ucConfMaps_SLAN).FormToStructAll();

                            if (isVisibleONVIF == true && tabONVIF.Controls.Count > 0)
                                (tabONVIF.Controls[0] as ucConfOnvif).FormToStructAll();

                            if (tabKONNEX.Controls.Count > 0)
                                (tabKONNEX.Controls[0] as ucConfKNX).FormToStruct();

                            // When validation fails the method just falls through to reset the
                            // cursor and close the connection; no write is attempted.
                            if (VerificaDatiInseriti())
                            {
                                this.Cursor = Cursors.WaitCursor;
                                // Operations are disabled with 1 during the write and enabled
                                // again with 0 on both the success and failure paths.
                                AbilitaDisabilitaOperazioni(1);

                                // On failure the UI is reset and the connection closed here, and
                                // the early return keeps the code below from closing it a second
                                // time.
                                if (!TempComm.ScriviSchedaLAN(ref _ram, _DatiGlobali, ref toolStripProgressBar1, true))
                                {
                                    AbilitaDisabilitaOperazioni(0);
                                    toolStripProgressBar1.Value = 0;
                                    toolStripProgressBar1.Visible = false;
                                    MessageBox.Show(StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 106, true));
                                    this.Cursor = Cursors.Default;
                                    TempComm.ChiudiConnessione();
                                    return;
                                }
                                else
                                {
                                    AbilitaDisabilitaOperazioni(0);
                                    this.Cursor = Cursors.Default;
                                }
                            }
                        }
                    }
                    catch (Exception _err)
                    {
                        // Any exception from the copy-back, validation or write restores the
                        // controls, progress bar and cursor. The connection is then closed by the
                        // code after the try block.
                        AbilitaDisabilitaOperazioni(0);
                        toolStripProgressBar1.Value = 0;
                        toolStripProgressBar1.Visible = false;
                        this.Cursor = Cursors.Default;
                        MessageBox.Show(StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 106, true));
                    }
                }


                // Common exit for the success, refused-confirmation, failed-validation and
                // exception paths.
                this.Cursor = Cursors.Default;
                TempComm.ChiudiConnessione();
            }
            else
            {
                MessageBox.Show(StringheFunct.CercaStringa(30051, _DatiGlobali.StringheGlobali, 101, true));
            }

        }

        /// <summary>
        /// Edits are saved to the in-memory structures on close even when the board is never
        /// written. The close is not cancelled and no validation is done.
        /// </summary>
        private void Living_SmartLAN_FormClosing(object sender, FormClosingEventArgs e)
        {
            toolStrip1.Focus();

            FormToStruct();
            FormToStructAddressBook();
            FormToStructEMAIL();
            if (isVisibleMapsMan == true && tabMappeGrafiche.Controls.Count > 0)
                (tabMappeGrafiche.Controls[0] as ucConfMaps_SLAN).FormToStructAll();
            if (isVisibleONVIF == true && tabONVIF.Controls.Count > 0)
                (tabONVIF.Controls[0] as ucConfOnvif).FormToStructAll();

            if (tabKONNEX.Controls.Count > 0)
                (tabKONNEX.Controls[0] as ucConfKNX).FormToStruct();

        }


        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Focus moves to the tool strip before the controls are read, as in the write button.
            toolStrip1.Focus();

            // Only the three main sections are copied before printing; the map, ONVIF and KNX tabs
            // are left as they are in the structures.
            FormToStruct();
            FormToStructEMAIL();
            FormToStructAddressBook();

            // The print form gets the same _ram, settings and client, and ShowDialog blocks until
            // it is closed.
            Living_Stampe MyPrnMain_SLAN = new Living_Stampe(_ram, _DatiGlobali, (byte)(Tastiere.PRG_SSL - 1), 0, _Cliente);
            MyPrnMain_SLAN.ShowDialog();

        }

        /// <summary>
        /// Determina il lbound e ubound per la chiamata alle funzioni
        /// </summary>
        private void DeterminaLUBound(int dettaglio, ref short LBound, ref short UBound)
        {

            // Each test is an independent if, not an else-if chain. If two index constants had the
            // same value, the later block would win. An index that matches nothing leaves both ref
            // arguments unchanged. For zone alarms the upper bound adds the doubled zones to the
            // base zones: with 64 and 64 it would be 128. Convert.ToInt16 throws OverflowException
            // when a sum passes 32767.
            if (dettaglio == general.IDX_ALLARME_ZONA)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }

            // Terminal tamper counts only the base zones, without the doubled ones that zone
            // alarms, exclusions and real-time zones include.
            if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE);
            }

            // All partition-related details below share the partition count as their upper bound.
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }

            if (dettaglio == general.IDX_TEMPOREALE_ZONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }

            if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_DISARM_AREA)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_RESET_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_MANCATO_INS_AREA)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            // User-code and key recognitions are bounded by the number of codes and keys, while
            // recognitions on a keypad or reader are bounded by the number of those devices.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_CODICI);
            }

            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_CHIAVI);
            }

            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }

            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PROXI);
            }

            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            // Failed calls, timers, keypad thermostats, scenarios and programmable outputs each
            // use the count constant for their kind.
            if (dettaglio == general.IDX_TELEFONATA_FALLITA)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_TELEFONO);
            }

            if (dettaglio == general.IDX_TIMER)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_TIMERS);
            }

            if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }

            if (dettaglio == general.IDX_SCENARIO)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_MODI_INS);
            }

            if (dettaglio == general.IDX_PROGRAMMABILE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PROGRAMMABILE);
            }

            // Super key, panic and periodic test use fixed upper bounds instead of general
            // constants.
            if (dettaglio == general.IDX_SUPERTASTO)
            {
                LBound = 0;
                UBound = 3;
            }

            if (dettaglio == general.IDX_PANICO)
            {
                LBound = 0;
                UBound = 15;
            }

            if (dettaglio == general.IDX_TEST_PERIODICI)
            {
                LBound = 0;
                UBound = 4;
            }

            // The index just after IDX_TEST_PERIODICI has its own entry. Its upper bound is
            // MAX_NUM_EVENTI_LIBERI minus 14, so with 30 free events it would be 16.
            if (dettaglio == general.IDX_TEST_PERIODICI + 1)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_EVENTI_LIBERI - 14);
            }



        }

        #endregion "CODICE STANDARD C++"


        #endregion Codice

    }


}
