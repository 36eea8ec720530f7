/*
 * Compares three views of each temperature probe and roller shutter held in the shared _ram image,
 * and lets the user reconcile them from a grid. The three views are: whether the device's bit is
 * set in the configured-device mask, whether its wireless record marks it as radio, and whether
 * any enabled radio receiver has a sensor slot bound to it. btnLetturaDati_Tapparelle_Click reads
 * the panel through Comm, builds one shutter row per index from the Check helpers, and colours the
 * rows that isWarningObject flags. Clicking a row button picks one of five flag combinations and
 * asks for confirmation. It then edits _ram, writes the affected blocks between
 * Programmazione_ON_OFF("ON") and ("OFF"), and on success refreshes only that row. The
 * fog-generator helpers apply the same checks to a different mask and sensor code.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinDataSource;

using myLib;
using globaldef;

namespace Centrale6
{
    public partial class Living_Servizio : Form
    {
        #region *****CODICE GUI SENSORI TEMPERATURA*****
        //-----------------------------------------------------------//
        private void GridListaOggetti_Sonde_ClickCellButton(object sender, CellEventArgs e)
        {
            // Handles a button click on a probe row. The three raw flags (in mask, wireless, bound
            // on a receiver) select one of five actions by the pattern CFG-ViaRadio-Ricevitore,
            // which matches the message code suffix, e.g. ST101 for 1,0,1. The patterns 000, 100
            // and 111 match no branch, so nothing happens. Each branch does nothing further when
            // the user answers No. The Ret flags stay false unless a checked write succeeds.
            bool Ret_OperazioneOK = false;
            bool Ret_OperazioneOK2 = false;
            Boolean bOperazioneOK = false;

            //COLONNE DELLA GRIGLIA
            Byte cellValue_ID = Convert.ToByte(e.Cell.Row.Cells["_ID"].Value);
            // Flags and receiver IDs come from the raw value columns of the clicked row, not from
            // the display text columns.
            Byte cellValue_CFG = Convert.ToByte(e.Cell.Row.Cells["_CONFIGURAZIONE_VAL"].Value);
            Byte cellValue_ViaRadio = Convert.ToByte(e.Cell.Row.Cells["_VIA_RADIO_VAL"].Value);
            Byte cellValue_Ricevitore = Convert.ToByte(e.Cell.Row.Cells["_RICEVITORE_VAL"].Value);
            // Receiver indexes are kept as text; an empty string means no receiver was found, and
            // the branches that must assign a reader refuse to act on it.
            string cellValue_IDRicevitore_Centrale;
            string cellValue_IDRicevitore_Ricevitore;
            cellValue_IDRicevitore_Centrale = Convert.ToString(e.Cell.Row.Cells["_ID_RICEVITORE_CENTRALE"].Value);
            cellValue_IDRicevitore_Ricevitore = Convert.ToString(e.Cell.Row.Cells["_ID_RICEVITORE_RICEVITORE"].Value);

            // Bound on a receiver but neither configured nor wireless: the probe is added to the
            // mask and its wireless record is pointed at that receiver.
            if (cellValue_CFG == 0 & cellValue_ViaRadio == 0 & cellValue_Ricevitore == 1)
            {
                // The single & evaluates both operands, so the dialog is shown in any case. When
                // the receiver ID is empty, a Yes answer still leads to no change, because
                // Convert.ToByte below needs a numeric string.
                if (MessageBox.Show(this, CompilaMessaggio("ST001"), "",
                    MessageBoxButtons.YesNo) == DialogResult.Yes &
                    cellValue_IDRicevitore_Ricevitore != "")
                {
                    // SetBit16 works on a 16-bit value, so the probe mask is cast to UInt16 and
                    // the probe index is used as the bit position.
                    _ram.DevPresenti.SensoriTemperatura = myLib.general.SetBit16((UInt16)_ram.DevPresenti.SensoriTemperatura, cellValue_ID, true);
                    // Every bind path in this file stores tipo 1 with is_wireless true, and every
                    // unbind path stores tipo 0 with reader 0.
                    _ram.SensoreTemperaturaViaRadio[cellValue_ID].tipo = 1;
                    _ram.SensoreTemperaturaViaRadio[cellValue_ID].is_wireless = true;
                    // The receiver index that owns the binding becomes the probe's reader number.
                    _ram.SensoreTemperaturaViaRadio[cellValue_ID].lettore = Convert.ToByte(cellValue_IDRicevitore_Ricevitore);

                    // A new Comm is built for each action. Programming mode is switched on before
                    // the writes and off afterwards, and then the connection is closed, whether or
                    // not the writes succeeded.
                    Comm _myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                    _myComm.Programmazione_ON_OFF("ON");

                    // Both the configured mask and the wireless table changed, so both blocks are
                    // written and both results must be true.
                    Ret_OperazioneOK = _myComm.ScriviSensoriTemperaturaConfigurati(_ram);
                    Ret_OperazioneOK2 = _myComm.ScriviWLSDevice_SondeTermiche(ref _ram);

                    if (Ret_OperazioneOK & Ret_OperazioneOK2)
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 167, true));
                        // The row is refreshed only after success, and before programming mode is
                        // switched off.
                        RicaricaRiga_SondaTermica(cellValue_ID, e.Cell.Row);
                    }

                    _myComm.Programmazione_ON_OFF("OFF");
                    _myComm.ChiudiConnessione();
                    _myComm = null;
                }
            }
            else if (cellValue_CFG == 0 & cellValue_ViaRadio == 1 & cellValue_Ricevitore == 0)
            {
                // Wireless but neither configured nor bound on any receiver: the wireless record
                // is cleared back to reader 0, type 0.
                if (MessageBox.Show(this, CompilaMessaggio("ST010"), "",
                  MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    _ram.SensoreTemperaturaViaRadio[cellValue_ID].is_wireless = false;
                    _ram.SensoreTemperaturaViaRadio[cellValue_ID].lettore = 0;
                    _ram.SensoreTemperaturaViaRadio[cellValue_ID].tipo = 0;

                    Comm _myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                    // Only the wireless table changed, so it is the only block written and checked
                    // here.
                    Ret_OperazioneOK = _myComm.ScriviWLSDevice_SondeTermiche(ref _ram);
                    _myComm.Programmazione_ON_OFF("ON");
                    if (Ret_OperazioneOK)
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 167, true));
                        RicaricaRiga_SondaTermica(cellValue_ID, e.Cell.Row);
                    }
                    _myComm.Programmazione_ON_OFF("OFF");
                    _myComm.ChiudiConnessione();
                    _myComm = null;
                }
            }
            else if (cellValue_CFG == 0 & cellValue_ViaRadio == 1 & cellValue_Ricevitore == 1)
            {
                // Wireless and bound on a receiver but missing from the mask: only the mask bit is
                // set, and the existing wireless record is kept as it is.
                if (MessageBox.Show(this, CompilaMessaggio("ST011"), "",
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    _ram.DevPresenti.SensoriTemperatura = myLib.general.SetBit16((UInt16)_ram.DevPresenti.SensoriTemperatura, cellValue_ID, true);

                    Comm _myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                    _myComm.Programmazione_ON_OFF("ON");
                    // Only the configured-probe mask is written.
                    Ret_OperazioneOK = _myComm.ScriviSensoriTemperaturaConfigurati(_ram);
                    if (Ret_OperazioneOK)
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 167, true));
                        RicaricaRiga_SondaTermica(cellValue_ID, e.Cell.Row);
                    }
                    _myComm.Programmazione_ON_OFF("OFF");
                    _myComm.ChiudiConnessione();
                    _myComm = null;
                }
            }
            else if (cellValue_CFG == 1 & cellValue_ViaRadio == 0 & cellValue_Ricevitore == 1)
            {
                // Configured and bound on a receiver but not wireless: the wireless record is
                // filled from the receiver index. As in the 001 case, an empty receiver ID turns a
                // Yes answer into no action.
                if (MessageBox.Show(this, CompilaMessaggio("ST101"), "",
                    MessageBoxButtons.YesNo) == DialogResult.Yes &
                    cellValue_IDRicevitore_Ricevitore != "")
                {
                    _ram.SensoreTemperaturaViaRadio[cellValue_ID].is_wireless = true;
                    _ram.SensoreTemperaturaViaRadio[cellValue_ID].lettore = Convert.ToByte(cellValue_IDRicevitore_Ricevitore);
                    _ram.SensoreTemperaturaViaRadio[cellValue_ID].tipo = 1;

                    Comm _myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                    _myComm.Programmazione_ON_OFF("ON");
                    // The mask already holds the bit, so only the wireless table is written.
                    Ret_OperazioneOK = _myComm.ScriviWLSDevice_SondeTermiche(ref _ram);
                    if (Ret_OperazioneOK)
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 167, true));
                        RicaricaRiga_SondaTermica(cellValue_ID, e.Cell.Row);
                    }
                    _myComm.Programmazione_ON_OFF("OFF");
                    _myComm.ChiudiConnessione();
                    _myComm = null;
                }
            }
            else if (cellValue_CFG == 1 & cellValue_ViaRadio == 1 & cellValue_Ricevitore == 0)
            {
                // Configured and wireless but bound on no receiver: the probe is removed from the
                // mask, and every setting tied to it is returned to a default before all related
                // blocks are written.
                if (MessageBox.Show(this, CompilaMessaggio("ST110"), "",
                   MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    _ram.DevPresenti.SensoriTemperatura = myLib.general.SetBit16((UInt16)_ram.DevPresenti.SensoriTemperatura, cellValue_ID, false);

                    //Descrizione
                    _ram.Descrizioni.sondatermica[cellValue_ID].descrizione = myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 118, true) + " " + (cellValue_ID + 1).ToString("000");
                    // The description above is rebuilt from a table string plus the one-based
                    // index padded to three digits, e.g. ID 4 gives the suffix 005. The probe
                    // flags are then zeroed.
                    _ram.sondetemperatura[cellValue_ID].flags = 0;

                    //Isteresi
                    _ram.VettoreIsteresi[general.MAX_NUM_TASTIERE_EVENTI + cellValue_ID] = 2;

                    //Codici di risposta Termostati
                    //Termostato estate
                    _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + cellValue_ID].estate[0] = 0;
                    // Hysteresis and thermostat entries for probes sit after the first
                    // MAX_NUM_TASTIERE_EVENTI slots, so probe n uses slot MAX_NUM_TASTIERE_EVENTI
                    // + n. Its hysteresis is set to 2 and all four summer and four winter response
                    // codes are cleared.
                    _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + cellValue_ID].estate[1] = 0;
                    _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + cellValue_ID].estate[2] = 0;
                    _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + cellValue_ID].estate[3] = 0;
                    //Termostato Inverno
                    _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + cellValue_ID].inverno[0] = 0;
                    _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + cellValue_ID].inverno[1] = 0;
                    _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + cellValue_ID].inverno[2] = 0;
                    _ram.out_termostato[general.MAX_NUM_TASTIERE_EVENTI + cellValue_ID].inverno[3] = 0;

                    //Via Radio - Lettore
                    _ram.SensoreTemperaturaViaRadio[cellValue_ID].is_wireless = false;
                    // With the wireless flag cleared above, reader and type return to 0, as in the
                    // 010 case.
                    _ram.SensoreTemperaturaViaRadio[cellValue_ID].lettore = 0;
                    _ram.SensoreTemperaturaViaRadio[cellValue_ID].tipo = 0;

                    Comm _myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                    _myComm.Programmazione_ON_OFF("ON");

                    // Descriptions, probe parameters and thermostat outputs are written for this
                    // one index. Success is judged on the mask, wireless-table and
                    // thermostat-output results.
                    _myComm.ScriviDescrizioniSensoriTemperatura(ref _ram, cellValue_ID, ref toolStripProgressBar1);
                    _myComm.ScriviSondeTermiche(ref _ram, cellValue_ID, ref toolStripProgressBar1);
                    Ret_OperazioneOK = _myComm.ScriviSensoriTemperaturaConfigurati(_ram);
                    Ret_OperazioneOK2 = _myComm.ScriviWLSDevice_SondeTermiche(ref _ram);
                    // The same shifted slot index used for out_termostato above is passed, as
                    // Int32.
                    bOperazioneOK = _myComm.ScriviUsciteSuTermostati(ref _ram, Convert.ToInt32(general.MAX_NUM_TASTIERE_EVENTI + cellValue_ID), ref toolStripProgressBar1);
                    if (Ret_OperazioneOK & Ret_OperazioneOK2 & bOperazioneOK)
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 167, true));
                        RicaricaRiga_SondaTermica(cellValue_ID, e.Cell.Row);
                    }
                    _myComm.Programmazione_ON_OFF("OFF");
                    _myComm.ChiudiConnessione();
                    _myComm = null;
                }
            }
        }
        #endregion
        //---------------------------------------------//

        #region ***** METODI TAPPARELLA *****
        //-----------------------------------------------------------//
        private byte CheckTapparellaInCFG(general.Tag_RAM_Globale _ram, byte Tapparella)
        {
            // Returns 1 when bit Tapparella of the 32-bit configured-shutter mask is set, else 0;
            // this byte fills the _CONFIGURAZIONE_VAL column.
            return Convert.ToByte(myLib.general.IsBitSet32(_ram.DevPresenti.Tapparella, Tapparella) ? 1 : 0);
        }
        /// <summary>
        /// Scans every enabled radio receiver for a sensor slot bound to shutter Tapparella. It
        /// returns 1 if one exists, with that receiver's index as text in IDRicevitoreRicevitore;
        /// otherwise it returns 0 with an empty string.
        /// </summary>
        private byte CheckTapparellaInRicevitore(general.Tag_RAM_Globale _ram, byte Tapparella, ref string IDRicevitoreRicevitore)
        {
            byte valore = 0;
            // Cleared first, so a caller that reuses one variable across rows never keeps a
            // previous row's receiver.
            IDRicevitoreRicevitore = "";
            // Each byte of Radiointerfaces enables eight receivers: bit m of byte i stands for
            // receiver m + 8*i, e.g. bit 3 of byte 1 is receiver 11.
            for (int i = 0; i < _ram.Radiointerfaces.Length; i++)
            {
                for (byte m = 0; m < 8; m++)
                {
                    if (myLib.general.IsBitSet(_ram.Radiointerfaces[i], m))
                    {
                        //Verifico i sensori che ci sono nella centrale
                        if((m + (8*i)) < general.MAX_NUM_PROXI)
                        {
                            // Only receiver numbers below MAX_NUM_PROXI are examined; all
                            // MAX_NUM_SENSORI_RICEVITORE slots of each such receiver are checked.
                            for (byte k = 0; k < general.MAX_NUM_SENSORI_RICEVITORE; k++)
                            {
                                // A slot matches when the low four bits of data4 equal 15, the low
                                // four bits of data5 equal 1, and the associazioni_terminali entry
                                // at the same index has Terminale2 equal to the shutter number.
                                // break leaves only the k loop, so the scan goes on over later
                                // receivers and a later match replaces the recorded index.
                                if (Convert.ToByte(_ram.Ricevitore_viaradio[m + (8 * i)].prg_sensori_ricevitore[k].data4 & 15) == 15 & Convert.ToByte(_ram.Ricevitore_viaradio[m + (8 * i)].prg_sensori_ricevitore[k].data5 & 15) == 1)
                                    if (_ram.Ricevitore_viaradio[m + (8 * i)].associazioni_terminali[k].Terminale2 == Tapparella)
                                    { valore = 1; IDRicevitoreRicevitore = Convert.ToString(m + (8 * i)); break; }
                            }
                        }
                    }
                }
            }
            return valore;
        }
        /// <summary>
        /// Returns the wireless flag of the shutter's TapparelleViaRadio record as 1 or 0.
        /// </summary>
        private byte CheckTapparellaIsViaradio(general.Tag_RAM_Globale _ram, byte Tapparella, ref string IDRicevitoreCentrale)
        {
            // Cleared first, so a shutter that is not wireless always reports an empty reader ID;
            // a wireless one reports its reader number as text.
            IDRicevitoreCentrale = "";
            byte valore = Convert.ToByte(_ram.TapparelleViaRadio[Tapparella].is_wireless ? 1 : 0);
            if (_ram.TapparelleViaRadio[Tapparella].is_wireless) { IDRicevitoreCentrale = _ram.TapparelleViaRadio[Tapparella].lettore.ToString(); }
            return valore;
        }
        /// <summary>
        /// Reads the shutter data from the panel in dependent steps: configured mask, then the
        /// parameters, then the wireless records, then the descriptions. Each step runs only if the
        /// earlier ones succeeded.
        /// </summary>
        private bool CaricaDatiTapparelle(ref general.Tag_RAM_Globale _ram)
        {
            bool bOperazioneOK = true;
            try
            {
                Boolean Operazione_OK1 = true;
                Boolean Operazione_OK2 = true;
                Comm _myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                Boolean Op_abilitaSalva = _myComm.LeggiTapparelleConfigurate(ref _ram);
                // 65535 is passed as the index argument here and in the description read.
                if (Op_abilitaSalva) { Operazione_OK1 = _myComm.LeggiTapparelle(ref _ram, 65535, ref toolStripProgressBar1); }   //Leggo i parametri di funzionamento
                if (Op_abilitaSalva & Operazione_OK1) { Operazione_OK2 = _myComm.LeggiWLSDevice_Tapparelle(ref _ram); }       //via radio
                // The result of the description read is not kept, so the return value reflects
                // only the first three steps.
                if (Op_abilitaSalva & Operazione_OK1 & Operazione_OK2) { _myComm.LeggiDescrizioniTapparelle(ref _ram, 65535, ref toolStripProgressBar1); }   //Leggo le descrizioni
                _myComm = null;
                bOperazioneOK = (Op_abilitaSalva & Operazione_OK1 & Operazione_OK2);
            }
            catch
            {
                // Any exception thrown while creating Comm or reading is turned into a false
                // result.
                bOperazioneOK = false;
            }
            return bOperazioneOK;
        }
        /// <summary>
        /// Lighter reload used after a single-row change: it re-reads only the configured mask and
        /// the wireless records. Receiver tables already in _ram are not reloaded.
        /// </summary>
        private bool CaricaDatiTapparella(ref general.Tag_RAM_Globale _ram)
        {
            bool bOperazioneOK = true;
            try
            {
                Boolean Operazione_OK1 = true;
                Comm _myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                Boolean Op_abilitaSalva = _myComm.LeggiTapparelleConfigurate(ref _ram);
                if (Op_abilitaSalva) { Operazione_OK1 = _myComm.LeggiWLSDevice_Tapparelle(ref _ram); }       //via radio
                _myComm = null;
                bOperazioneOK = (Op_abilitaSalva & Operazione_OK1);
            }
            catch
            {
                bOperazioneOK = false;
            }
            return bOperazioneOK;
        }
        /// <summary>
        /// Full read behind the shutter grid's read button: firmware check, receiver data, shutter
        /// data, then the grid rebuild and colouring.
        /// </summary>
        private void btnLetturaDati_Tapparelle_Click(object sender, EventArgs e)
        {
            try
            {
                Byte cellValueStatoTapparella = 0;
                Byte cellValueStatoViaRadio = 0;
                Byte cellValueStatoRicevitore = 0;
                string cellValueIdRicevitoreCentrale = "";
                string cellValueIdRicevitoreRicevitore = "";

                Comm _myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // AbilitaDisabilitaOperazioni(1) is paired with (0), and the wait cursor with the
                // default cursor, on every exit: early return, normal end and catch.
                AbilitaDisabilitaOperazioni(1);

                //Leggo revisione firm centrale per verificare che sia corretto leggere tutte le informazioni
                if (_myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab) == false) { AbilitaDisabilitaOperazioni(0); this.Cursor = System.Windows.Forms.Cursors.Default; _myComm.ChiudiConnessione(); return; }

                // If the firmware check above fails, the handler stops before touching the grid
                // and closes the connection.
                lblOperazioneTapparelle.Text = myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 144, true);   //Lettura dati            
                // DoEvents lets the status label repaint before the blocking reads.
                Application.DoEvents();
                // Receiver data is loaded before shutter data, and the rows are rebuilt only if
                // both loads report success.
                if (CaricaDatiRicevitori(ref _ram, ref lblOperazioneTapparelle))
                {
                    lblOperazioneTapparelle.Text = myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 100, true);
                    Application.DoEvents();
                    if (CaricaDatiTapparelle(ref _ram))
                    {
                        // Rows are cleared and then added for every index from 0 to
                        // MAX_NUM_TAPPARELLA - 1. After a successful load the grid therefore lists
                        // every shutter slot, configured or not.
                        UDListaOggetti_Tapparelle.Rows.Clear();  //Pulisco tutte le righe della griglia
                        for (byte i = 0; i < general.MAX_NUM_TAPPARELLA; i++)
                        {
                            cellValueStatoTapparella = CheckTapparellaInCFG(_ram, i);
                            cellValueStatoViaRadio = CheckTapparellaIsViaradio(_ram, i, ref cellValueIdRicevitoreCentrale);
                            cellValueStatoRicevitore = CheckTapparellaInRicevitore(_ram, i, ref cellValueIdRicevitoreRicevitore);

                            // Values go in column order: the type tag, the ID as text, the
                            // description, three display strings chosen by the flags, the three
                            // raw flags, the two receiver IDs, and the _SPUNTA text chosen by
                            // isWarningObject. The colouring pass and the click handler read the
                            // raw flag columns back.
                            UDListaOggetti_Tapparelle.Rows.Add("TAP",                                                                       //Tipo (TAP / SEN)
                                                       Convert.ToString(i),                                                            //Colonna ID
                                                       _ram.Descrizioni.tapparelle[i].descrizione,
                                                       (cellValueStatoTapparella == 1) ? myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 148, true), //Colonna CFG
                                                       (cellValueStatoViaRadio == 1) ? myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 148, true), //Colonna ViaRadio
                                                       (cellValueStatoRicevitore == 1) ? myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 148, true), //Colonna Ricevitore Aggiunto
                                                       cellValueStatoTapparella,
                                                       cellValueStatoViaRadio,
                                                       cellValueStatoRicevitore,
                                                       cellValueIdRicevitoreCentrale,
                                                       cellValueIdRicevitoreRicevitore,
                                                       isWarningObject(cellValueStatoTapparella, cellValueStatoViaRadio, cellValueStatoRicevitore) ? myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 149, true) : myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 150, true)
                                                               );
                        }
                    }
                    //Cerco tutte le righe modificate e le coloro
                    for (Byte i = 0; i < GridListaOggetti_Tapparelle.Rows.Count; i++)
                    {
                        // The flags are read back from GridListaOggetti_Tapparelle. Rows that
                        // isWarningObject flags get a red background; all the others have their
                        // _SPUNTA cell disabled.
                        if (isWarningObject(Convert.ToByte(GridListaOggetti_Tapparelle.Rows[i].Cells["_CONFIGURAZIONE_VAL"].Value), Convert.ToByte(GridListaOggetti_Tapparelle.Rows[i].Cells["_VIA_RADIO_VAL"].Value), Convert.ToByte(GridListaOggetti_Tapparelle.Rows[i].Cells["_RICEVITORE_VAL"].Value)))
                        {
                            GridListaOggetti_Tapparelle.Rows[i].CellAppearance.BackColor = Color.Red;
                        }
                        else
                        {
                            GridListaOggetti_Tapparelle.Rows[i].Cells["_SPUNTA"].Activation = Activation.Disabled;
                        }
                    }
                }
                AbilitaDisabilitaOperazioni(0);
                lblOperazione.Text = "";
                Application.DoEvents();
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception)
            {
                // On any exception the UI is re-enabled, the cursor restored and the label
                // cleared; no error is shown.
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = System.Windows.Forms.Cursors.Default;
                lblOperazione.Text = "";
                Application.DoEvents();
            }
        }
        /// <summary>
        /// Refreshes one grid row after a write. It reloads the mask and wireless data, recomputes
        /// this shutter's three flags, and overwrites the row's display, raw and ID cells. If the
        /// reload fails, the row is left unchanged.
        /// </summary>
        private void RicaricaRiga_Tapparella(byte IDTapparella, UltraGridRow MyRow)
        {
            //Operazioni di legg¡tura
            Byte cellValueStatoTapparella = 0;
            Byte cellValueStatoViaRadio = 0;
            Byte cellValueStatoRicevitore = 0;
            string cellValueIdRicevitoreCentrale = "";
            string cellValueIdRicevitoreRicevitore = "";
            bool bOperazioneOK = false;

            bOperazioneOK = CaricaDatiTapparella(ref _ram);
            if (bOperazioneOK)
            {
                cellValueStatoTapparella = CheckTapparellaInCFG(_ram, IDTapparella);
                cellValueStatoViaRadio = CheckTapparellaIsViaradio(_ram, IDTapparella, ref cellValueIdRicevitoreCentrale);
                cellValueStatoRicevitore = CheckTapparellaInRicevitore(_ram, IDTapparella, ref cellValueIdRicevitoreRicevitore);


                //Aggiorno la griglia
                GridListaOggetti_Tapparelle.Rows[MyRow.Index].Cells["_CONFIGURAZIONE"].Value = (cellValueStatoTapparella == 1) ? myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 148, true);
                GridListaOggetti_Tapparelle.Rows[MyRow.Index].Cells["_VIA_RADIO"].Value = (cellValueStatoViaRadio == 1) ? myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 148, true);
                GridListaOggetti_Tapparelle.Rows[MyRow.Index].Cells["_RICEVITORE"].Value = (cellValueStatoRicevitore == 1) ? myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 148, true);
                // The raw flag and ID cells must be updated as well, because the click handler
                // picks its branch from them on the next click.
                GridListaOggetti_Tapparelle.Rows[MyRow.Index].Cells["_CONFIGURAZIONE_VAL"].Value = cellValueStatoTapparella;
                GridListaOggetti_Tapparelle.Rows[MyRow.Index].Cells["_VIA_RADIO_VAL"].Value = cellValueStatoViaRadio;
                GridListaOggetti_Tapparelle.Rows[MyRow.Index].Cells["_RICEVITORE_VAL"].Value = cellValueStatoRicevitore;
                GridListaOggetti_Tapparelle.Rows[MyRow.Index].Cells["_ID_RICEVITORE_CENTRALE"].Value = cellValueIdRicevitoreCentrale;
                GridListaOggetti_Tapparelle.Rows[MyRow.Index].Cells["_ID_RICEVITORE_RICEVITORE"].Value = cellValueIdRicevitoreRicevitore;
                GridListaOggetti_Tapparelle.Rows[MyRow.Index].Cells["_SPUNTA"].Value = isWarningObject(cellValueStatoTapparella, cellValueStatoViaRadio, cellValueStatoRicevitore) ? myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 149, true) : myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 150, true);
                // Unlike the full load, the background is set in both directions, because a row
                // can go from flagged to unflagged. The _SPUNTA cell is enabled on flagged rows
                // and disabled on the others.
                if (isWarningObject(cellValueStatoTapparella, cellValueStatoViaRadio, cellValueStatoRicevitore))
                {
                    GridListaOggetti_Tapparelle.Rows[MyRow.Index].CellAppearance.BackColor = Color.Red;
                    GridListaOggetti_Tapparelle.Rows[MyRow.Index].Cells["_SPUNTA"].Activation = Activation.AllowEdit;
                }
                else
                {
                    GridListaOggetti_Tapparelle.Rows[MyRow.Index].CellAppearance.BackColor = Color.White;
                    GridListaOggetti_Tapparelle.Rows[MyRow.Index].Cells["_SPUNTA"].Activation = Activation.Disabled;
                }
            }
        }
        /// <summary>
        /// Shutter counterpart of the probe handler. It uses the same five flag patterns with TAP
        /// message codes, acting on the 32-bit shutter mask, TapparelleViaRadio and the shutter
        /// blocks; 000, 100 and 111 do nothing.
        /// </summary>
        private void GridListaOggetti_Tapparelle_ClickCellButton(object sender, CellEventArgs e)
        {
            bool Ret_OperazioneOK = false;
            bool Ret_OperazioneOK2 = false;

            //COLONNE DELLA GRIGLIA
            Byte cellValue_ID = Convert.ToByte(e.Cell.Row.Cells["_ID"].Value);
            Byte cellValue_CFG = Convert.ToByte(e.Cell.Row.Cells["_CONFIGURAZIONE_VAL"].Value);
            Byte cellValue_ViaRadio = Convert.ToByte(e.Cell.Row.Cells["_VIA_RADIO_VAL"].Value);
            Byte cellValue_Ricevitore = Convert.ToByte(e.Cell.Row.Cells["_RICEVITORE_VAL"].Value);
            string cellValue_IDRicevitore_Centrale = Convert.ToString(e.Cell.Row.Cells["_ID_RICEVITORE_CENTRALE"].Value);
            string cellValue_IDRicevitore_Ricevitore = Convert.ToString(e.Cell.Row.Cells["_ID_RICEVITORE_RICEVITORE"].Value);

            // 001: the shutter is added to the mask and its wireless record is bound to the
            // receiver found. An empty receiver ID turns a Yes answer into no action.
            if (cellValue_CFG == 0 & cellValue_ViaRadio == 0 & cellValue_Ricevitore == 1)
            {
                if (MessageBox.Show(this, CompilaMessaggio("TAP001"), "",
                    MessageBoxButtons.YesNo) == DialogResult.Yes &
                    cellValue_IDRicevitore_Ricevitore != "")
                {
                    _ram.DevPresenti.Tapparella = myLib.general.SetBit32(_ram.DevPresenti.Tapparella, cellValue_ID, true);
                    _ram.TapparelleViaRadio[cellValue_ID].is_wireless = true;
                    // The text came from CheckTapparellaInRicevitore as a decimal receiver number,
                    // so it parses back into a byte.
                    _ram.TapparelleViaRadio[cellValue_ID].lettore = Convert.ToByte(cellValue_IDRicevitore_Ricevitore);
                    _ram.TapparelleViaRadio[cellValue_ID].tipo = 1;

                    Comm _myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                    _myComm.Programmazione_ON_OFF("ON");
                    // Both the mask and the wireless table are written, and the row is refreshed
                    // only if both report success.
                    Ret_OperazioneOK = _myComm.ScriviTapparelleConfigurate(_ram);
                    Ret_OperazioneOK2 = _myComm.ScriviWLSDevice_Tapparelle(ref _ram);

                    if (Ret_OperazioneOK & Ret_OperazioneOK2)
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 167, true));
                        RicaricaRiga_Tapparella(cellValue_ID, e.Cell.Row);
                    }

                    _myComm.Programmazione_ON_OFF("OFF");
                    _myComm.ChiudiConnessione();
                    _myComm = null;
                }
            }
            else if (cellValue_CFG == 0 & cellValue_ViaRadio == 1 & cellValue_Ricevitore == 0)
            {
                // 010: wireless but unknown to the mask and to the receivers, so only the wireless
                // record is cleared and written.
                if (MessageBox.Show(this, CompilaMessaggio("TAP010"), "",
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    _ram.TapparelleViaRadio[cellValue_ID].lettore = 0;
                    _ram.TapparelleViaRadio[cellValue_ID].tipo = 0;
                    _ram.TapparelleViaRadio[cellValue_ID].is_wireless = false;

                    Comm _myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                    _myComm.Programmazione_ON_OFF("ON");
                    Ret_OperazioneOK = _myComm.ScriviWLSDevice_Tapparelle(ref _ram);
                    if (Ret_OperazioneOK)
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 167, true));
                        RicaricaRiga_Tapparella(cellValue_ID, e.Cell.Row);
                    }
                    _myComm.Programmazione_ON_OFF("OFF");
                    _myComm.ChiudiConnessione();
                    _myComm = null;
                }
            }
            else if (cellValue_CFG == 0 & cellValue_ViaRadio == 1 & cellValue_Ricevitore == 1)
            {
                // 011: only the mask bit is missing, so only the mask is written.
                if (MessageBox.Show(this, CompilaMessaggio("TAP011"), "",
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    _ram.DevPresenti.Tapparella = myLib.general.SetBit32(_ram.DevPresenti.Tapparella, cellValue_ID, true);

                    Comm _myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                    _myComm.Programmazione_ON_OFF("ON");
                    Ret_OperazioneOK = _myComm.ScriviTapparelleConfigurate(_ram);
                    if (Ret_OperazioneOK)
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 167, true));
                        RicaricaRiga_Tapparella(cellValue_ID, e.Cell.Row);
                    }
                    _myComm.Programmazione_ON_OFF("OFF");
                    _myComm.ChiudiConnessione();
                    _myComm = null;
                }
            }
            else if (cellValue_CFG == 1 & cellValue_ViaRadio == 0 & cellValue_Ricevitore == 1)
            {
                // 101: configured and on a receiver but not wireless. The record is filled from
                // the receiver index and only the wireless table is written.
                if (MessageBox.Show(this, CompilaMessaggio("TAP101"), "",
                    MessageBoxButtons.YesNo) == DialogResult.Yes &
                    cellValue_IDRicevitore_Ricevitore != "")
                {
                    _ram.TapparelleViaRadio[cellValue_ID].is_wireless = true;
                    _ram.TapparelleViaRadio[cellValue_ID].lettore = Convert.ToByte(cellValue_IDRicevitore_Ricevitore);
                    _ram.TapparelleViaRadio[cellValue_ID].tipo = 1;

                    Comm _myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                    _myComm.Programmazione_ON_OFF("ON");
                    Ret_OperazioneOK = _myComm.ScriviWLSDevice_Tapparelle(ref _ram);
                    if (Ret_OperazioneOK)
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 167, true));
                        RicaricaRiga_Tapparella(cellValue_ID, e.Cell.Row);
                    }
                    _myComm.Programmazione_ON_OFF("OFF");
                    _myComm.ChiudiConnessione();
                    _myComm = null;
                }
            }
            else if (cellValue_CFG == 1 & cellValue_ViaRadio == 1 & cellValue_Ricevitore == 0)
            {
                // 110: no receiver binding, so the shutter is removed from the mask and its
                // settings are reset before all shutter blocks are written.
                if (MessageBox.Show(this, CompilaMessaggio("TAP110"), "",
                   MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    _ram.DevPresenti.Tapparella = myLib.general.SetBit32(_ram.DevPresenti.Tapparella, cellValue_ID, false);

                    //Descrizione
                    _ram.Descrizioni.tapparelle[cellValue_ID].descrizione = myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 117, true) + " " + (cellValue_ID + 1).ToString("000");

                    //Parametri 
                    _ram.tapparelle[cellValue_ID].tempo_salita = 12000;
                    // The description above is rebuilt from a table string plus the one-based
                    // index padded to three digits, e.g. ID 0 gives 001. The timing parameters
                    // return to fixed defaults, with equal rise and fall times.
                    _ram.tapparelle[cellValue_ID].tempo_discesa = 12000;
                    _ram.tapparelle[cellValue_ID].tempo_aggiunto_up_dw = 3000;
                    _ram.tapparelle[cellValue_ID].tempo_impulso_veneziana = 250;
                    _ram.tapparelle[cellValue_ID].num_impulsi_veneziana = 4;
                    // A new t_tapp_options replaces the old one before every option flag is
                    // cleared explicitly.
                    _ram.tapparelle[cellValue_ID].tapp_options = new general.t_tapp_options();
                    _ram.tapparelle[cellValue_ID].tapp_options.funz_autonomo = false;
                    _ram.tapparelle[cellValue_ID].tapp_options.funz_smart = false;
                    _ram.tapparelle[cellValue_ID].tapp_options.funz_singolo_pulsante = false;
                    _ram.tapparelle[cellValue_ID].tapp_options.funz_singolo_pulsante_long_press = false;
                    _ram.tapparelle[cellValue_ID].tapp_options.funz_senza_pulsanti = false;
                    _ram.tapparelle[cellValue_ID].tapp_options.funz_veneziana = false;
                    _ram.tapparelle[cellValue_ID].tapp_options.funz_1_interruttore_rele = false;
                    _ram.tapparelle[cellValue_ID].tapp_options.funz_2_interruttore_rele = false;
                    _ram.tapparelle[cellValue_ID].tapp_options.funz_1_pulsante_rele = false;
                    _ram.tapparelle[cellValue_ID].tapp_options.funz_2_pulsante_rele = false;

                    //Via Radio - Lettore
                    _ram.TapparelleViaRadio[cellValue_ID].lettore = 0;
                    // The wireless record is cleared as in the 010 case.
                    _ram.TapparelleViaRadio[cellValue_ID].tipo = 0;
                    _ram.TapparelleViaRadio[cellValue_ID].is_wireless = false;

                    Comm _myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                    _myComm.Programmazione_ON_OFF("ON");

                    // Descriptions and parameters are written for this shutter only, then the mask
                    // and the wireless table. Only the last two results decide whether the success
                    // message and row refresh happen.
                    _myComm.ScriviDescrizioniTapparelle(ref _ram, cellValue_ID, ref toolStripProgressBar1);
                    _myComm.ScriviTapparelle(ref _ram, cellValue_ID, ref toolStripProgressBar1);
                    Ret_OperazioneOK = _myComm.ScriviTapparelleConfigurate(_ram);
                    Ret_OperazioneOK2 = _myComm.ScriviWLSDevice_Tapparelle(ref _ram);
                    if (Ret_OperazioneOK & Ret_OperazioneOK2)
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(_DatiGlobali.CurrentLanguage, _DatiGlobali.StringheGlobali, 167, true));
                        RicaricaRiga_Tapparella(cellValue_ID, e.Cell.Row);
                    }

                    _myComm.Programmazione_ON_OFF("OFF");
                    _myComm.ChiudiConnessione();
                    _myComm = null;
                }
            }
        }
        //-----------------------------------------------------------//
        #endregion
        //---------------------------------------------//

        #region ***** METODI NEBBIOGENO *****
        private byte CheckNebbiogenoInCFG(general.Tag_RAM_Globale _ram, byte Nebbiogeno)
        {
            // Nebbiogeni is cast to UInt32 for the 32-bit bit test. Returns 1 if fog generator
            // Nebbiogeno is set in the configured mask, else 0.
            return Convert.ToByte(myLib.general.IsBitSet32((UInt32)_ram.DevPresenti.Nebbiogeni, Nebbiogeno) ? 1 : 0);
        }
        /// <summary>
        /// Same receiver scan as CheckTapparellaInRicevitore, except that a slot matches when the
        /// low four bits of data5 equal 4 instead of 1.
        /// </summary>
        private byte CheckNebbiogenoInRicevitore(general.Tag_RAM_Globale _ram, byte Nebbiogeno, ref string IDRicevitoreRicevitore)
        {
            byte valore = 0;
            IDRicevitoreRicevitore = "";
            for (int i = 0; i < _ram.Radiointerfaces.Length; i++)
            {
                for (byte m = 0; m < 8; m++)
                {
                    if (myLib.general.IsBitSet(_ram.Radiointerfaces[i], m))
                    {
                        //Verifico i sensori che ci sono nella centrale
                        if ((m + (8 * i)) < general.MAX_NUM_PROXI)
                        {
                            for (byte k = 0; k < general.MAX_NUM_SENSORI_RICEVITORE; k++)
                            {
                                if (Convert.ToByte(_ram.Ricevitore_viaradio[m + (8 * i)].prg_sensori_ricevitore[k].data4 & 15) == 15 & Convert.ToByte(_ram.Ricevitore_viaradio[m + (8 * i)].prg_sensori_ricevitore[k].data5 & 15) == 4)
                                    if (_ram.Ricevitore_viaradio[m + (8 * i)].associazioni_terminali[k].Terminale2 == Nebbiogeno)
                                    { valore = 1; IDRicevitoreRicevitore = Convert.ToString(m + (8 * i)); break; }
                            }
                        }
                    }
                }
            }
            // Returns 0 with an empty ID when no enabled receiver has a matching slot. With
            // several matches, the receiver reached last in the scan is reported.
            return valore;
        }
        #endregion
    }
}
