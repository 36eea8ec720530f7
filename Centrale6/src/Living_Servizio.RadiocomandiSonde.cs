/*
 * Reads key (chiave) and temperature probe (sonda) data from the control unit into the shared _ram
 * and lists each item in a grid. For every item it checks three 0/1 facts: whether it is enabled
 * in the configuration, whether it is flagged as via radio, and whether a radio receiver or
 * keyboard holds it. Each button handler checks the firmware first, then loads the receivers and
 * then the key or probe data, with each loader opening its own Comm. It then runs the Check*
 * methods on the filled _ram and adds one row per item, colouring mismatched rows red. The
 * RicaricaRiga_* methods reload the data and rewrite a single existing row in place.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using myLib;
using globaldef;
using Infragistics.Win.UltraWinGrid;
using static Centrale6.general;

namespace Centrale6
{
    public partial class Living_Servizio : Form
    {
        /// <summary>
        /// Returns 1 only when the key's bit is set in both User_Key_Enable and User_Key_Acquisite,
        /// else 0. The bitmaps must already be loaded by CaricaDatiChiavi.
        /// </summary>
        private byte CheckChiaveIsEnabled(Tag_RAM_Globale _ram, int IDChiave)
        {
            // Keys are packed eight per byte, so IDChiave / 8 picks the byte and IDChiave % 8
            // picks the bit. Key 13, for example, reads bit 5 of byte 1.
            bool isConf = _ram.User_Key_Enable[IDChiave / 8].IsBitSet(Convert.ToByte(IDChiave % 8));
            bool isAcq = _ram.User_Key_Acquisite[IDChiave/8].IsBitSet(Convert.ToByte(IDChiave%8));

            return Convert.ToByte((isConf && isAcq) ? 1 : 0);
        }

        /// <summary>
        /// Searches the receiver and keyboard tables in _ram for the key's acquired serial and
        /// returns 1 on a match. It makes up to three passes, and each later pass runs only if the
        /// earlier ones found nothing. On a match it reports the owning device number (byte j, bit
        /// i gives device i + 8*j, so byte 1 bit 3 is device 11), the slot index z and a device
        /// type from Costanti.DeviceRadio.
        /// </summary>
        private byte CheckRadioChiaveInRicevitore(Tag_RAM_Globale _ram, int IDChiave, ref string IDRicevitoreRicevitore, ref byte TipoDispositivo, ref byte IndiceDispositivoInRic)
        {
            byte retVal = 0;
            string tmpSentenceReceived = "";
            IDRicevitoreRicevitore = "";

            // This is the six-character serial acquired for this key. It is compared verbatim
            // against the hex code rebuilt from each receiver slot.
            string CodiceChiaveInPlantDesign = _ram.SerialNumber_Key_Acquisite[IDChiave];

            //Scorro sui ricevitori a partire dal piu' basso
            for (int j = 0; j < _ram.Radiointerfaces.Length; j++)
            {
                //scorro su ogni bit del byte
                for (byte i = 0; i < 8; i++)
                {
                    //Se il ricevitore "i" e' configurato NEL DPR
                    if (myLib.general.IsBitSet(_ram.Radiointerfaces[j], i) && (i + (8 * j) < general.MAX_NUM_PROXI))
                    {
                        //Scorro le chiavi di quel dispositivo
                        for (byte z = 0; z < general.MAX_NUM_SENSORI_RICEVITORE; z++)
                        {
                            // Only slots where none of the three serial bytes is 0xFF are
                            // compared. A slot with 0xFF in any byte is skipped as empty.
                            if ((_ram.Ricevitore_viaradio[i + (8 * j)].prg_chiavi_ricevitore[z].SN1 != 0xFF) &&
                                (_ram.Ricevitore_viaradio[i + (8 * j)].prg_chiavi_ricevitore[z].SN2 != 0xFF) &&
                                (_ram.Ricevitore_viaradio[i + (8 * j)].prg_chiavi_ricevitore[z].SN3 != 0xFF))
                            {
                                //Recupero codice
                                tmpSentenceReceived = _ram.Ricevitore_viaradio[i + (8 * j)].prg_chiavi_ricevitore[z].SN1.ToString().ConvertAny2Any(10, 16).PadLeft(2, '0') +
                                    _ram.Ricevitore_viaradio[i + (8 * j)].prg_chiavi_ricevitore[z].SN2.ToString().ConvertAny2Any(10, 16).PadLeft(2, '0') +
                                    _ram.Ricevitore_viaradio[i + (8 * j)].prg_chiavi_ricevitore[z].SN3.ToString().ConvertAny2Any(10, 16).PadLeft(2, '0');

                                // Each byte is converted to base 16 and left-padded to two
                                // characters, so SN1=18, SN2=52 and SN3=86 give "12"+"34"+"56" =
                                // "123456". The comparison is exact, case-sensitive string
                                // equality.
                                if (CodiceChiaveInPlantDesign == tmpSentenceReceived)
                                {
                                    retVal = 1; // E' StateVirtualKey nel ricevitore
                                    IDRicevitoreRicevitore = (i + (8 * j)).ToString();
                                    IndiceDispositivoInRic = z;
                                    TipoDispositivo = Costanti.DeviceRadio.StateVirtualKey;
                                    // The break leaves only the z slot loop, so the outer loops
                                    // keep scanning. A later device holding the same serial
                                    // overwrites the reported device and slot.
                                    break;
                                }

                            }
                        }
                    }
                }
            }

            // This pass runs only if the first pass left retVal at 0. A match here tags the device
            // as ProGo.
            if (retVal == 0)
            {
                //Scorro sui ricevitori a partire dal piu' basso
                for (int j = 0; j < _ram.Radiointerfaces.Length; j++)
                {
                    //scorro su ogni bit del byte
                    for (byte i = 0; i < 8; i++)
                    {
                        //Se il ricevitore "i" e' configurato NEL DPR
                        if (myLib.general.IsBitSet(_ram.Radiointerfaces[j], i) &&
                            (i + (8 * j) < general.MAX_NUM_PROXI))
                        {
                            //Scorro le chiavi di quel dispositivo
                            for (byte z = 0; z < general.MAX_NUM_SENSORI_RICEVITORE; z++)
                            {
                                if ((_ram.Ricevitore_viaradio[i + (8 * j)].prg_chiavi_ricevitore[z].SN1 != 0xFF) &&
                                    (_ram.Ricevitore_viaradio[i + (8 * j)].prg_chiavi_ricevitore[z].SN2 != 0xFF) &&
                                    (_ram.Ricevitore_viaradio[i + (8 * j)].prg_chiavi_ricevitore[z].SN3 != 0xFF))
                                {
                                    //Recupero codice
                                    tmpSentenceReceived = _ram.Ricevitore_viaradio[i + (8 * j)].prg_chiavi_ricevitore[z].SN1.ToString().ConvertAny2Any(10, 16).PadLeft(2, '0') +
                                        _ram.Ricevitore_viaradio[i + (8 * j)].prg_chiavi_ricevitore[z].SN2.ToString().ConvertAny2Any(10, 16).PadLeft(2, '0') +
                                        _ram.Ricevitore_viaradio[i + (8 * j)].prg_chiavi_ricevitore[z].SN3.ToString().ConvertAny2Any(10, 16).PadLeft(2, '0');

                                    if (CodiceChiaveInPlantDesign == tmpSentenceReceived)
                                    {
                                        retVal = 1; // E' StateVirtualKey nel ricevitore
                                        IDRicevitoreRicevitore = (i + (8 * j)).ToString();
                                        IndiceDispositivoInRic = z;
                                        TipoDispositivo = Costanti.DeviceRadio.ProGo;
                                        break;
                                    }

                                }
                            }
                        }
                    }
                }
            }

            // The last pass scans the via-radio keyboards instead of the receivers. It uses the
            // _ConfigTastiere_viaradio bitmap and the prg_chiavi slots, and it has no
            // MAX_NUM_PROXI bound on the device index.
            if (retVal == 0)
            {
                //Scorro sui ricevitori a partire dal piu' basso
                for (int j = 0; j < _ram._ConfigTastiere_viaradio.Length; j++)
                {
                    //scorro su ogni bit del byte
                    for (byte i = 0; i < 8; i++)
                    {
                        //Se il ricevitore "i" e' configurato NEL DPR
                        if (myLib.general.IsBitSet(_ram._ConfigTastiere_viaradio[j], i))
                        {
                            //Scorro le chiavi di quel dispositivo
                            for (byte z = 0; z < general.MAX_NUM_SENSORI_RICEVITORE; z++)
                            {
                                if ((_ram.Tastiere_viaradio[i + (8 * j)].prg_chiavi[z].SN1 != 0xFF) &&
                                (_ram.Tastiere_viaradio[i + (8 * j)].prg_chiavi[z].SN2 != 0xFF) &&
                                (_ram.Tastiere_viaradio[i + (8 * j)].prg_chiavi[z].SN3 != 0xFF))
                                {
                                    //Recupero codice
                                    tmpSentenceReceived = _ram.Tastiere_viaradio[i + (8 * j)].prg_chiavi[z].SN1.ToString().ConvertAny2Any(10, 16).PadLeft(2, '0') +
                                    _ram.Tastiere_viaradio[i + (8 * j)].prg_chiavi[z].SN2.ToString().ConvertAny2Any(10, 16).PadLeft(2, '0') +
                                    _ram.Tastiere_viaradio[i + (8 * j)].prg_chiavi[z].SN3.ToString().ConvertAny2Any(10, 16).PadLeft(2, '0');

                                    if (CodiceChiaveInPlantDesign == tmpSentenceReceived)
                                    {
                                        retVal = 1; // E' StateVirtualKey nel ricevitore
                                        IDRicevitoreRicevitore = (i + (8 * j)).ToString();
                                        IndiceDispositivoInRic = z;
                                        TipoDispositivo = Costanti.DeviceRadio.Tastiera;
                                        break;
                                    }

                                }
                            }
                        }
                    }
                }
            }

            // When nothing matches, IDRicevitoreRicevitore is empty (it is cleared on entry),
            // while TipoDispositivo and IndiceDispositivoInRic keep whatever the caller passed in.
            return retVal;
        }

        /// <summary>
        /// The via-radio flag is bit 7 of the key's 16-bit option word; the method returns 1 if it
        /// is set, else 0.
        /// </summary>
        private byte CheckRadioChiaveIsViaradio(Tag_RAM_Globale _ram, int IDChiave)
        {
            return Convert.ToByte(_ram.Chiavi[IDChiave].opzioni.byte_opzioni.IsBitSet16(7) ? 1 : 0);
        }

        /// <summary>
        /// Opens a Comm, locates the radio interfaces and expanders, and then reads each enabled
        /// receiver into _ram.Ricevitore_viaradio. MyLbl shows progress per receiver. An exception
        /// clears the label and returns false.
        /// </summary>
        private bool CaricaDatiRicevitori_RadioChiavi(ref Tag_RAM_Globale _ram, ref Label MyLbl)
        {
            bool retVal = true;
            bool res = true;
            try
            {
                //Prima trovo le interfacce radio
                Comm e = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain); //TEORICAMENTE andrebbe aperto per intero ma cosi si velocizza tra frmprog e comm.cs
                // The receivers are read only if both FindRadioInterface and FindRadioExpander
                // succeed. Either failure closes the connection and sets res to false.
                if (e.FindRadioInterface(ref _ram, ref toolStripProgressBar1))
                {
                    //Se ho trovato interfacce radio allora devo verificare se sono espansioni o meno
                    if (!e.FindRadioExpander(ref _ram, ref toolStripProgressBar1))
                    {
                        e.ChiudiConnessione();
                        res = false;
                    }
                }
                else
                {
                    e.ChiudiConnessione();
                    res = false;
                }

                if (res)
                {
                    System.Threading.Thread.Sleep(1000); //DEVO ATTENDERE ALTRIMENTI IL RICEVITORE NON ASCOLTA 
                    //Per ogni interfaccia radio leggo i seriali dei ricevitori
                    uint n;
                    n = 0;

                    // The Radiointerfaces bytes are packed little-endian into one 32-bit mask. For
                    // example, {0x05, 0x01} gives n = 0x0105, so bits 0, 2 and 8 select receivers
                    // 0, 2 and 8. Any length outside 1 to 4 leaves n at 0 and no receiver is read.
                    if (_ram.Radiointerfaces.Length == 1)
                    {
                        n = Convert.ToUInt32(_ram.Radiointerfaces[0]);
                    }
                    if (_ram.Radiointerfaces.Length == 2)
                    {
                        n = Convert.ToUInt32(_ram.Radiointerfaces[0] | (_ram.Radiointerfaces[1] << 8));
                    }
                    if (_ram.Radiointerfaces.Length == 3)
                    {
                        n = Convert.ToUInt32(_ram.Radiointerfaces[0] | (_ram.Radiointerfaces[1] << 8) | (_ram.Radiointerfaces[2] << 16));
                    }
                    if (_ram.Radiointerfaces.Length == 4)
                    {
                        n = (uint)_ram.Radiointerfaces[0] | ((uint)_ram.Radiointerfaces[1] << 8) | ((uint)_ram.Radiointerfaces[2] << 16) | ((uint)_ram.Radiointerfaces[3] << 24);
                    }

                    // Bits at or above MAX_NUM_PROXI are never tested, even if they are set in n.
                    for (byte i = 0; i < general.MAX_NUM_PROXI; i++)
                    {
                        if (myLib.general.IsBitSet32(n, i))
                        {
                            // The label shows the receiver number one-based, so receiver 0 appears
                            // as 1.
                            MyLbl.Text = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 161, true) + " " + (i + 1).ToString() + " ... ";
                            Application.DoEvents();
                            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                            // A failed read closes the connection and sets the result to false,
                            // but the loop goes on to the next enabled receiver.
                            if (!e.LeggiRicevitore_ALL(ref _ram, i, ref toolStripProgressBar1))
                            {
                                e.ChiudiConnessione();
                                retVal = false;
                            }
                        }
                    }
                }


            }
            catch
            {
                // On an exception the progress label is cleared here. On success the label keeps
                // its last text, and the caller clears it.
                MyLbl.Text = "";
                retVal = false;
            }

            return retVal;

        }

        /// <summary>
        /// Loads the key records, then their descriptions and the user-key tables, into _ram
        /// through a fresh Comm. It returns false if LeggiChiavi fails or an exception occurs.
        /// </summary>
        private bool CaricaDatiChiavi(ref Tag_RAM_Globale _ram)
        {
            bool res = true;

            try
            {

                bool LeggiUsrKey = true;
                bool LeggiUsrKeyAcq = true;
                bool LeggiSNKeyAcq = true;

                //Leggo le chiavi
                Comm e = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain); //TEORICAMENTE andrebbe aperto per intero ma cosi si velocizza tra frmprog e comm.cs

                //Leggo le chiavi per sapere se sono ViaRadio e Configurate 
                if (e.LeggiChiavi(ref _ram, 65535, ref toolStripProgressBar1))
                {
                    //Leggo le Descrizioni solo se ho letto le chiavi
                    if (!e.LeggiDescrizioniChiavi(ref _ram, 65535, ref toolStripProgressBar1))
                    {
                        e.ChiudiConnessione();
                        res = false;
                    }

                    // These three reads run whenever LeggiChiavi succeeded, even if the
                    // description read failed just above.
                    LeggiUsrKey = e.LeggiUserKeyEnabled(ref _ram);
                    LeggiUsrKeyAcq = e.LeggiUserKeyAcquisite(ref _ram);
                    LeggiSNKeyAcq = e.LeggiSeralNumberKeyAcquisite(ref _ram);

                    // This assignment replaces the earlier res, so the returned flag reflects only
                    // the three user-key reads.
                    res = (LeggiUsrKey && LeggiUsrKeyAcq && LeggiSNKeyAcq);
                }
                else
                {
                    e.ChiudiConnessione();
                    res = false;
                }
                e = null;
            }
            catch
            {
                res = false;
            }

            return res;
        }

        /// <summary>
        /// Runs the full key check in three steps: firmware, then receivers, then keys. It then
        /// rebuilds the radio-key grid with one row per key from 0 to MAX_NUM_CHIAVI - 1. Any
        /// exception is swallowed after the UI state is restored.
        /// </summary>
        private void btnLetturaDati_Radiocomandi_Click(object sender, EventArgs e)
        {
            try
            {
                byte isInRic = 0;
                byte isViaRadio = 0;
                byte isInConfigurazione = 0;

                byte TipDisp = 0;
                byte IndisDispInRic = 0;
                string IDRicevitoreRicevitore = "";
                bool res = false;

                //Inizializzo
                general.InizializzaRicevitori(ref _ram.Ricevitore_viaradio);


                Comm Com = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                this.Cursor = Cursors.WaitCursor;
                // Operations are locked with 1 here. Every exit below, including the early return
                // and the catch, unlocks with 0 and restores the default cursor.
                AbilitaDisabilitaOperazioni(1);

                //Step 1 - Leggo firmware per verificare se dispongo di una centrale abilitata
                if (!Com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = Cursors.Default;
                    Com.ChiudiConnessione();
                    return;
                }

                //Step 2 - Leggo il firmware dei ricevitori via radio o via dati
                lblOperazioneRadiocomandi.Text = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 144, true);
                Application.DoEvents();
                // If loading the receivers fails, steps 2 and 3 are skipped and the grid is left
                // as it was.
                res = CaricaDatiRicevitori_RadioChiavi(ref _ram, ref lblOperazioneRadiocomandi);

                //Step 3 - Leggo dati chiavi e descrizioni
                if (res)
                {
                    lblOperazioneRadiocomandi.Text = myLib.StringheFunct.CercaStringa(30145, _DatiGlobali.StringheGlobali, 100, true);
                    Application.DoEvents();
                    // The keys are read only after the receivers, because
                    // CheckRadioChiaveInRicevitore below compares key serials against receiver
                    // slots now in _ram.
                    res = CaricaDatiChiavi(ref _ram);

                    //Riempio grid
                    if (res)
                    {
                        UDListaOggetti_Radiocomandi.Rows.Clear();

                        for (int i = 0; i < general.MAX_NUM_CHIAVI; i++)
                        {
                            //Verifico se la chiave e' abilitata
                            isInConfigurazione = CheckChiaveIsEnabled(_ram, i);

                            //Verifico se la chiave e' stata inserita per via radio
                            isViaRadio = CheckRadioChiaveIsViaradio(_ram, i);

                            //Verifico se la chiave e' nel ricevitore
                            TipDisp = 0;
                            // CheckRadioChiaveInRicevitore writes the device type and slot only on
                            // a match, so they are reset for each key to avoid carrying over the
                            // previous key's values. The receiver ID is cleared by the callee
                            // itself.
                            IndisDispInRic = 0;
                            isInRic = CheckRadioChiaveInRicevitore(_ram, i, ref IDRicevitoreRicevitore, ref TipDisp, ref IndisDispInRic);

                            // Each row holds the device type, key number, description and three
                            // localized yes/no texts. It also holds the same three flags as raw
                            // 0/1 bytes, the slot, the receiver ID and a warning text. The raw
                            // bytes let later code test the state without parsing translated
                            // strings.
                            UDListaOggetti_Radiocomandi.Rows.Add(new object[] {
                                TipDisp,
                                i,
                                _ram.Descrizioni.chiavi[i].descrizione,
                                (isInConfigurazione == 1) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true),
                                (isViaRadio == 1) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true),
                                (isInRic == 1) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true),
                                isInConfigurazione,
                                isViaRadio,
                                isInRic,
                                IndisDispInRic,
                                IDRicevitoreRicevitore,
                                (isWarningObject_Radocomandi(isInConfigurazione, isViaRadio, isInRic)) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 149, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 150, true)
                            });
                        }
                    }

                    //Controllo righe e coloro di rosso e metto la spunta
                    for (byte i = 0; i < GridListaOggetti_Radiocomandi.Rows.Count; i++)
                    {
                        // This loop runs whenever the receivers loaded, even if CaricaDatiChiavi
                        // failed. In that case it re-evaluates the rows already in the grid from
                        // their stored _VAL cells.
                        if (isWarningObject_Radocomandi(Convert.ToByte(GridListaOggetti_Radiocomandi.Rows[i].Cells["_CONFIGURAZIONE_VAL"].Value), Convert.ToByte(GridListaOggetti_Radiocomandi.Rows[i].Cells["_VIA_RADIO_VAL"].Value), Convert.ToByte(GridListaOggetti_Radiocomandi.Rows[i].Cells["_RICEVITORE_VAL"].Value)))
                        {
                            GridListaOggetti_Radiocomandi.Rows[i].CellAppearance.BackColor = Color.Red;

                        }
                        else
                        {
                            // Rows with a consistent state get their _SPUNTA cell disabled, so
                            // only red warning rows can be ticked.
                            GridListaOggetti_Radiocomandi.Rows[i].Cells["_SPUNTA"].Activation = Activation.Disabled;
                        }
                    }

                }

                // Reached on both success and failure of steps 2 and 3. It unlocks the UI and
                // clears the progress label.
                AbilitaDisabilitaOperazioni(0);
                lblOperazioneRadiocomandi.Text = "";
                Application.DoEvents();
                this.Cursor = Cursors.Default;
            }
            catch
            {
                // Restores the same UI state as the normal path so the form is not left locked
                // after an error.
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
                lblOperazioneRadiocomandi.Text = "";
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Flags the five mixed combinations of the three 0/1 inputs (configured, via radio, in
        /// receiver). No warning is raised for 0/0/0, 1/1/1 or 1/0/0. For example, 1/1/0
        /// (configured and via radio but missing from every receiver) warns. Any input other than 0
        /// or 1 falls through to no warning.
        /// </summary>
        private bool isWarningObject_Radocomandi(byte isInConf, byte isViaRadio, byte isInRicevitore)
        {
            bool retVal = false;

            if (isInConf == 0 && isViaRadio == 0 && isInRicevitore == 1)
            {
                retVal = true;

            }
            else if (isInConf == 0 && isViaRadio == 1 && isInRicevitore == 0)
            {
                retVal = true;
            }
            else if (isInConf == 0 && isViaRadio == 1 && isInRicevitore == 1)
            {
                retVal = true;
            }
            else if (isInConf == 1 && isViaRadio == 0 && isInRicevitore == 1)
            {
                retVal = true;
            }
            else if (isInConf == 1 && isViaRadio == 1 && isInRicevitore == 0)
            {
                retVal = true;
            }
            else
            {
                retVal = false;
            }

            return retVal;

        }

        /// <summary>
        /// Refreshes a single key row after a change. It reloads all receivers and all keys, then
        /// recomputes the three flags for IDChiave and writes them into MyRow's cells. The cells
        /// are addressed through the grid by MyRow.Index.
        /// </summary>
        private void RicaricaRiga_Radiochiave(int IDChiave, UltraGridRow MyRow)
        {
            byte isInRic = 0;
            byte isViaRadio = 0;
            byte isInConfigurazione = 0;

            byte TipDisp = 0;
            byte IndisDispInRic = 0;
            string IDRicevitoreCentrale = "";
            string IDRicevitoreRicevitore = "";

            bool res = false;

            //Recupero dati
            bool resRicevitori = CaricaDatiRicevitori_RadioChiavi(ref _ram, ref lblOperazioneRadiocomandi);
            res = CaricaDatiChiavi(ref _ram);

            // Both loads have already run, so the row is rewritten only if both succeeded.
            // Otherwise the row is left unchanged and only the label is cleared.
            if (resRicevitori & res)
            {
                //Inserisco nuovo valore della riga
                //Verifico se la chiave e' abilitata
                isInConfigurazione = CheckChiaveIsEnabled(_ram, IDChiave);
                //Verifico se la chiave e' stata inserita per via radio e la configuro.
                isViaRadio = CheckRadioChiaveIsViaradio(_ram, IDChiave);
                //Verifico se la chiave e' nel ricevitore
                isInRic = CheckRadioChiaveInRicevitore(_ram, IDChiave, ref IDRicevitoreRicevitore, ref TipDisp, ref IndisDispInRic);
                //Modifico riga
                GridListaOggetti_Radiocomandi.Rows[MyRow.Index].Cells["_CONFIGURAZIONE"].Value = (isInConfigurazione == 1) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true);
                GridListaOggetti_Radiocomandi.Rows[MyRow.Index].Cells["_VIA_RADIO"].Value = (isViaRadio == 1) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true);
                GridListaOggetti_Radiocomandi.Rows[MyRow.Index].Cells["_RICEVITORE"].Value = (isInRic == 1) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true);

                GridListaOggetti_Radiocomandi.Rows[MyRow.Index].Cells["_CONFIGURAZIONE_VAL"].Value = isInConfigurazione;
                GridListaOggetti_Radiocomandi.Rows[MyRow.Index].Cells["_VIA_RADIO_VAL"].Value = isViaRadio;
                GridListaOggetti_Radiocomandi.Rows[MyRow.Index].Cells["_RICEVITORE_VAL"].Value = isInRic;
                GridListaOggetti_Radiocomandi.Rows[MyRow.Index].Cells["_ID_RICEVITORE_CENTRALE"].Value = IDRicevitoreCentrale;
                GridListaOggetti_Radiocomandi.Rows[MyRow.Index].Cells["_ID_RICEVITORE_RICEVITORE"].Value = IDRicevitoreRicevitore;
                GridListaOggetti_Radiocomandi.Rows[MyRow.Index].Cells["_SPUNTA"].Value = (isWarningObject_Radocomandi(isInConfigurazione, isViaRadio, isInRic)) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 149, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 150, true);

                //Controllo riga 
                if (isWarningObject_Radocomandi(isInConfigurazione, isViaRadio, isInRic))
                {
                    // The row keeps its earlier appearance, so both branches set the colour and
                    // the _SPUNTA activation explicitly. A row can move from warning to
                    // consistent, or back.
                    GridListaOggetti_Radiocomandi.Rows[MyRow.Index].CellAppearance.BackColor = Color.Red;
                    GridListaOggetti_Radiocomandi.Rows[MyRow.Index].Cells["_SPUNTA"].Activation = Activation.AllowEdit;
                }
                else
                {
                    GridListaOggetti_Radiocomandi.Rows[MyRow.Index].CellAppearance.BackColor = Color.White;
                    GridListaOggetti_Radiocomandi.Rows[MyRow.Index].Cells["_SPUNTA"].Activation = Activation.Disabled;
                }

            }

            // The label is cleared whether or not the reload succeeded.
            lblOperazioneRadiocomandi.Text = "";
        }

        private void GridListaOggetti_Radiocomandi_ClickCellButton(object sender, CellEventArgs e)
        {
        }

        /// <summary>
        /// A probe is configured when its bit is set in the 16-bit DevPresenti.SensoriTemperatura
        /// mask; this returns 1 if so, else 0.
        /// </summary>
        private byte CheckSondaInCFG(Tag_RAM_Globale _ram, byte Sonda)
        {
            return Convert.ToByte(_ram.DevPresenti.SensoriTemperatura.IsBitSet16(Sonda) ? 1 : 0);
        }

        /// <summary>
        /// Scans every enabled receiver, using the same device numbering as the key search (byte j,
        /// bit i gives device i + 8*j). It returns 1 if any slot maps this probe.
        /// IDRicevitoreRicevitore is cleared on entry and set to the matching device number.
        /// </summary>
        private byte CheckSondaInRicevitore(Tag_RAM_Globale _ram, byte Sonda, ref string IDRicevitoreRicevitore)
        {
            byte retVal = 0;
            IDRicevitoreRicevitore = "";

            //Scorro sui ricevitori a partire dal piu' basso
            for (int j = 0; j < _ram.Radiointerfaces.Length; j++)
            {
                //scorro su ogni bit del byte
                for (byte i = 0; i < 8; i++)
                {
                    //Se il ricevitore "i" e' configurato NEL DPR
                    if (myLib.general.IsBitSet(_ram.Radiointerfaces[j], i) && (i + (8 * j) < general.MAX_NUM_PROXI))
                    {
                        //Scorro i sensori di quel dispositivo
                        for (byte z = 0; z < (general.MAX_NUM_SENSORI_RICEVITORE); z++)
                        {
                            // A slot matches when its sensor type in data4 is the temperature kind
                            // and its terminal association Terminale2 equals the probe number.
                            // Unlike the key search, no 0xFF empty-slot check is made.
                            if ((_ram.Ricevitore_viaradio[i + (8 * j)].prg_sensori_ricevitore[z].data4 == (byte)Costanti.QualeSensoreMappo.Temperatura && _ram.Ricevitore_viaradio[i + (8 * j)].associazioni_terminali[z].Terminale2 == Sonda))
                            {
                                retVal = 1; // E' Sonda nel ricevitore
                                IDRicevitoreRicevitore = (i + (8 * j)).ToString();
                                // This leaves only the slot loop, so a later receiver mapping the
                                // same probe overwrites the reported ID.
                                break;
                            }
                        }
                    }
                }
            }

            return retVal;

        }

        /// <summary>
        /// Returns 1 when the probe's is_wireless flag is set. In that case it also sets
        /// IDRicevitoreCentrale to the probe's lettore value as text. Otherwise the ID stays empty.
        /// </summary>
        private byte CheckSondaIsViaradio(Tag_RAM_Globale _ram, byte Sens, ref string IDRicevitoreCentrale)
        {
            IDRicevitoreCentrale = "";

            byte retVal = Convert.ToByte(_ram.SensoreTemperaturaViaRadio[Sens].is_wireless ? 1 : 0);

            //Se la sonda e' viaradio allora recupero il dispositivo della centrale che la gestisce
            if (_ram.SensoreTemperaturaViaRadio[Sens].is_wireless)
            {
                IDRicevitoreCentrale = _ram.SensoreTemperaturaViaRadio[Sens].lettore.ToString();
            }

            return retVal;
        }

        /// <summary>
        /// Loads the probe data as a chain of reads through one Comm, where each read runs only if
        /// all earlier ones succeeded. The chain covers the configured sensors, then the probe
        /// state, then the WLS device data, then the descriptions.
        /// </summary>
        private bool CaricaDatiSonde(ref Tag_RAM_Globale _ram)
        {
            bool res = true;

            try
            {

                bool LeggiState = true;
                bool LeggiDesc = true;

                Comm e = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);

                //Leggo le sonde per vedere quali sono configurate
                bool tmpres = e.LeggiSensoriTemperaturaConfigurati(ref _ram);

                if (tmpres)
                {
                    //Leggo lo State delle sonde per vedere quali sono presenti
                    LeggiState = e.LeggiSondeTermiche(ref _ram, 65535, ref toolStripProgressBar1);
                }

                // A non-short-circuit & is safe here because LeggiState is true unless its read
                // actually ran and failed.
                if (tmpres & LeggiState)
                {
                    //Leggo il WLSDevice da ogni sonda per vedere quali sono Viaradio
                    LeggiDesc = e.LeggiWLSDevice_SondeTermiche(ref _ram);
                }

                if (tmpres & LeggiState & LeggiDesc)
                {
                    //Leggo le Descrizioni solo se ho letto le sonde
                    e.LeggiDescrizioniSensoriTemperatura(ref _ram, 65535, ref toolStripProgressBar1);
                }

                e = null;
                // The description read's own result is not part of this flag. A failure there
                // still returns true if the first three reads succeeded.
                res = (tmpres && LeggiState && LeggiDesc);

            }
            catch
            {
                res = false;
            }

            return res;
        }

        /// <summary>
        /// A lighter reload used by the single-row refresh. It reads only the configured sensors
        /// and the WLS device data, not the probe state or descriptions.
        /// </summary>
        private bool CaricaDatiSonda(ref Tag_RAM_Globale _ram)
        {
            bool res = true;

            try
            {

                bool LeggiDesc = true;

                Comm e = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                //Leggo le sonde per vedere quali sono configurate
                bool tmpres = e.LeggiSensoriTemperaturaConfigurati(ref _ram);

                if (tmpres)
                {
                    //Leggo il WLSDevice da ogni sonda per vedere quali sono Viaradio
                    LeggiDesc = e.LeggiWLSDevice_SondeTermiche(ref _ram);
                }

                e = null;
                res = (tmpres && LeggiDesc);

            }
            catch
            {
                res = false;
            }

            return res;
        }

        /// <summary>
        /// Runs the full probe check in three steps: firmware, then receivers, then probes. It then
        /// rebuilds the probe grid with one row per probe from 0 to MAX_NUM_SONDATERMICA - 1, and
        /// swallows any exception after unlocking the UI.
        /// </summary>
        private void btnLetturaDati_Sonde_Click(object sender, EventArgs e)
        {

            try
            {
                byte isInRic = 0;
                byte isViaRadio = 0;
                byte isInConfigurazione = 0;

                string IDRicevitoreCentrale = "";
                string IDRicevitoreRicevitore = "";

                Comm Com = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                this.Cursor = Cursors.WaitCursor;
                AbilitaDisabilitaOperazioni(1);

                //Step 1 - Leggo firmware per verificare se dispongo di una centrale abilitata
                if (!Com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = Cursors.Default;
                    Com.ChiudiConnessione();
                    return;
                }

                //Step 2 - Leggo il firmware dei ricevitori via radio o via dati
                lblOperazioneSonde.Text = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 144, true);
                Application.DoEvents();
                // Step 3 runs only if this receiver load succeeds.
                bool res = CaricaDatiRicevitori(ref _ram, ref lblOperazioneSonde);

                //Step 3 - Leggo dati sonde
                if (res)
                {
                    lblOperazioneSonde.Text = myLib.StringheFunct.CercaStringa(30145, _DatiGlobali.StringheGlobali, 101, true);
                    Application.DoEvents();
                    res = CaricaDatiSonde(ref _ram);

                    //Riempio grid
                    if (res)
                    {
                        UDListaOggetti_Sonde.Rows.Clear();

                        // Both ID strings are reset inside CheckSondaIsViaradio and
                        // CheckSondaInRicevitore for each probe, so no value carries over between
                        // rows.
                        for (byte i = 0; i < general.MAX_NUM_SONDATERMICA; i++)
                        {
                            //Verifico se la sonda e' configurata
                            isInConfigurazione = CheckSondaInCFG(_ram, i);

                            //Verifico se la sonda e' stata inserita per via radio e la configuro
                            isViaRadio = CheckSondaIsViaradio(_ram, i, ref IDRicevitoreCentrale);

                            //Verifico se la sonda e' nel ricevitore
                            isInRic = CheckSondaInRicevitore(_ram, i, ref IDRicevitoreRicevitore);

                            // The row layout matches the key grid, except that the first cell is
                            // the fixed "S" and the tenth cell holds the central-side device ID
                            // instead of a slot index.
                            UDListaOggetti_Sonde.Rows.Add(new object[] {
                                "S",
                                (i).ToString(),
                                _ram.Descrizioni.sondatermica[i].descrizione,
                                (isInConfigurazione == 1) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true),
                                (isViaRadio == 1) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true),
                                (isInRic == 1) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true),
                                isInConfigurazione,
                                isViaRadio,
                                isInRic,
                                IDRicevitoreCentrale,
                                IDRicevitoreRicevitore,
                                (isWarningObject(isInConfigurazione, isViaRadio, isInRic)) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 149, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 150, true)
                            });

                        }
                    }

                    //Controllo righe e coloro di rosso e metto la spunta
                    for (byte i = 0; i < GridListaOggetti_Sonde.Rows.Count; i++)
                    {
                        // As in the key grid, warning rows are painted red and the other rows have
                        // _SPUNTA disabled. The test uses the stored _VAL cells.
                        if (isWarningObject(Convert.ToByte(GridListaOggetti_Sonde.Rows[i].Cells["_CONFIGURAZIONE_VAL"].Value), Convert.ToByte(GridListaOggetti_Sonde.Rows[i].Cells["_VIA_RADIO_VAL"].Value), Convert.ToByte(GridListaOggetti_Sonde.Rows[i].Cells["_RICEVITORE_VAL"].Value)))
                        {
                            GridListaOggetti_Sonde.Rows[i].CellAppearance.BackColor = Color.Red;

                        }
                        else
                        {
                            GridListaOggetti_Sonde.Rows[i].Cells["_SPUNTA"].Activation = Activation.Disabled;
                        }
                    }

                }

                AbilitaDisabilitaOperazioni(0);
                lblOperazione.Text = "";
                Application.DoEvents();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Restores the UI so the form is not left locked after an error.
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
                lblOperazione.Text = "";
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Refreshes one probe row. It first reloads the configured sensors and WLS data through
        /// CaricaDatiSonda.
        /// </summary>
        private void RicaricaRiga_SondaTermica(byte IDSonda, UltraGridRow MyRow)
        {
            byte isInRic = 0;
            byte isViaRadio = 0;
            byte isInConfigurazione = 0;

            string IDRicevitoreCentrale = "";
            string IDRicevitoreRicevitore = "";

            //Recupero dati
            if (CaricaDatiSonda(ref _ram))
            {
                //Inserisco nuovo valore della riga
                isInConfigurazione = CheckSondaInCFG(_ram, IDSonda);
                isViaRadio = CheckSondaIsViaradio(_ram, IDSonda, ref IDRicevitoreCentrale);
                // The receivers are not reloaded here, so this check uses the receiver data still
                // in _ram from the last full read.
                isInRic = CheckSondaInRicevitore(_ram, IDSonda, ref IDRicevitoreRicevitore);

                //Modifico riga
                GridListaOggetti_Sonde.Rows[MyRow.Index].Cells["_CONFIGURAZIONE"].Value = (isInConfigurazione == 1) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true);
                GridListaOggetti_Sonde.Rows[MyRow.Index].Cells["_VIA_RADIO"].Value = (isViaRadio == 1) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true);
                GridListaOggetti_Sonde.Rows[MyRow.Index].Cells["_RICEVITORE"].Value = (isInRic == 1) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true);

                GridListaOggetti_Sonde.Rows[MyRow.Index].Cells["_CONFIGURAZIONE_VAL"].Value = isInConfigurazione;
                GridListaOggetti_Sonde.Rows[MyRow.Index].Cells["_VIA_RADIO_VAL"].Value = isViaRadio;
                GridListaOggetti_Sonde.Rows[MyRow.Index].Cells["_RICEVITORE_VAL"].Value = isInRic;
                GridListaOggetti_Sonde.Rows[MyRow.Index].Cells["_ID_RICEVITORE_CENTRALE"].Value = IDRicevitoreCentrale;
                GridListaOggetti_Sonde.Rows[MyRow.Index].Cells["_ID_RICEVITORE_RICEVITORE"].Value = IDRicevitoreRicevitore;
                GridListaOggetti_Sonde.Rows[MyRow.Index].Cells["_SPUNTA"].Value = (isWarningObject(isInConfigurazione, isViaRadio, isInRic)) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 149, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 150, true);

                //Controllo riga 
                if (isWarningObject(isInConfigurazione, isViaRadio, isInRic))
                {
                    // Both branches set the colour and the _SPUNTA activation explicitly, because
                    // the row keeps its appearance from before the refresh.
                    GridListaOggetti_Sonde.Rows[MyRow.Index].CellAppearance.BackColor = Color.Red;
                    GridListaOggetti_Sonde.Rows[MyRow.Index].Cells["_SPUNTA"].Activation = Activation.AllowEdit;
                }
                else
                {
                    GridListaOggetti_Sonde.Rows[MyRow.Index].CellAppearance.BackColor = Color.White;
                    GridListaOggetti_Sonde.Rows[MyRow.Index].Cells["_SPUNTA"].Activation = Activation.Disabled;
                }
            }
        } 

    }
}
