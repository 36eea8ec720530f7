/*
 * Enrolls radio devices (radio keys, sirens, detectors and keypads) into the control panel over a
 * Comm connection, either from a code string built from type, serial and description or manually
 * by waiting for the device to answer. The Arruola_Codice_* methods read the firmware revision,
 * check how many devices are already enrolled, send one enrollment command, then switch
 * programming on and write the related configuration blocks. The Arruola_Manuale_* methods pick
 * receiver 0 or 1 from the radio buttons, map it to an address through general.IndirizzoRicevitore
 * and hand off to an ArruolamentoManuale* routine, storing its outcome in
 * bEsitoArruolamentoManuale. Those routines poll every 500 ms with Application.DoEvents until the
 * shared stop flag is set, then act on the last reply and on the annulla flag. State is shared
 * through form fields such as sIDRicevitore, sDescrizione, sAree, stop, annulla, iniziata and the
 * _ram image of the panel.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using Centrale5;
using myLib;


namespace Centrale5
{
    // Arruolamento Manuale Dispositivi Radio
    public partial class frmArruolaManViaradio : Form
    {
        /// <summary>
        /// Enrolls one radio key by serial number. It returns false only when the firmware revision
        /// cannot be read, when the key limit is reached (after a message box) or when an exception
        /// is thrown. A refusal status from the panel still returns true: esito is never cleared in
        /// the switch, and only the label text tells the outcome.
        /// </summary>
        private bool Arruola_Codice_Radiochiave(string SerialNumber, UInt16 IDChiave, byte IDRic)
        {
            string stringa = "";
            bool esito = true;

            Boolean tempB = false;

            byte[] lpBuffer = null;
            UInt16 stato = 0;
            Comm mc = null;

            try
            {
                /***** Dato che le descrizioni inviate dalla gestionale di arruolamento non sono tutte uguali *****/
                /* dato che abbiamo abilitato anche le radiochiavi vecchia versione (TR e R03)                   */
                /* ora c'è questa modifica che fa in modo che ci sia una corrispondenza tra tiporichiesta /      */
                /* dispositivo  e la versione hw                                                                 */
                stringa = sTipoDispo + sSerialNumber.PadLeft(8, '0') + "002" + sDescrizione;
                // Every path after this point must close this connection. Both the early return
                // and the catch block call ChiudiConnessione.
                mc = new Comm(_ram, _DatiGlobali, ref _cliente, (byte)0,true, myLib.general.TrovaFrmMain(_myForm));
                // When the firmware revision read fails, nothing is sent to the panel. The cursor
                // is reset here because callers set the wait cursor before calling.
                if (!mc.LeggiRevisioneFirmware(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    mc.ChiudiConnessione();
                    Cursor = Cursors.Default;
                    return false;
                }
                // The limit check takes the receiver index parsed from the sIDRicevitore field,
                // while the enrollment call below takes the IDRic address parameter. The two must
                // refer to the same receiver.
                if (general.VerificaNumeroRadiochiaviArruolate(_ram, Convert.ToInt32(sIDRicevitore), true))//verifica che non siano raggiunte il massimo di radiochiavi arruolabili
                {
                    // Mode 0x03 sends the enrollment by serial number. The reply buffer is passed
                    // by ref and read right after, with the status word in bytes 252 and 253.
                    mc.KeyEnroll_SN(sSerialNumber, 0x03, IDRic, IDChiave, ref lpBuffer);
                    // The status is little-endian: with lpBuffer[252] = 0x04 and lpBuffer[253] =
                    // 0x00 it is 4, which selects the "already in another panel" case.
                    stato = (UInt16)(lpBuffer[252] + (lpBuffer[253] << 8));
                    switch (stato)
                    {
                        // On success the description is replaced only when it is not blank after
                        // Trim. The acquired user keys are then copied from the reply starting at
                        // offset 126, one byte per entry of User_Key_Acquisite.
                        case 0x0000:
                            // Stato = 'ADD OK'
                            if (sDescrizione.Trim() != "")
                                _ram.Descrizioni.chiavi[IDChiave].descrizione = sDescrizione;
                            //Aggiorno le User Key acquisite
                            for (int j = 0; j < _ram.User_Key_Acquisite.Length; j++)
                                _ram.User_Key_Acquisite[j] = lpBuffer[126 + j];

                            // The enabled flag of key j is bit j%8 of reply byte j/8. For example,
                            // key 10 reads byte 1, bit 2. The flag is stored in bit 7 of that
                            // key's option byte, and the other option bits are left as they are.
                            for (int j = 0; j < _ram.Chiavi.Length; j++)
                            {
                                tempB = myLib.general.IsBitSet(lpBuffer[j / 8], Convert.ToByte(j % 8));
                                _ram.Chiavi[j].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Chiavi[j].opzioni.byte_opzioni, (byte)7, tempB);
                            }

                            mc.LeggiUserKeyEnabled(ref _ram);

                            // Programming is switched on and given 500 ms before the description
                            // of this one key is written. Only when that write succeeds is
                            // programming switched off, followed by a 60-second wait. On failure
                            // programming is left on.
                            mc.Programmazione_ON_OFF("ON");
                            Thread.Sleep(500);
                            if (mc.ScriviDescrizioniChiavi(ref _ram, IDChiave, ref _myForm.toolStripProgressBar2))
                            {
                                mc.Programmazione_ON_OFF("OFF");
                                mc.MySleep(60000);//Attendi 1 minuto
                            }

                            // Each handled status selects its own message from string section
                            // 30067 (indices 170, 173 to 177). A status not listed in the switch,
                            // such as 2, leaves the label as it was.
                            lblEstito.Text = myLib.StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 170, true);
                            break;

                        case 0x0001:
                            //'Stato = 'ENROLL KO SERIAL NUMBER'

                            lblEstito.Text = myLib.StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 173, true);
                            break;

                        case 0x0003:
                            // 'Stato = 'ENROLL KO Radiochiave già presente. Per reinserirla vecchia modalità'

                            lblEstito.Text = myLib.StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 174, true);
                            break;

                        case 0x0004:
                            //'Stato = 'ENROLL KO Radiochiave già inserita in un'altra centrale'

                            lblEstito.Text = myLib.StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 175, true);
                            break;

                        case 0x0005:
                            //'Stato = 'ENROLL KO Numero max inserimento di radiochiavi raggiunto'

                            lblEstito.Text = myLib.StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 176, true);
                            break;

                        case 0x0006:
                            lblEstito.Text = myLib.StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 177, true);
                            break;

                    }
                    // Key serials and the shared key / sequence number for this receiver address
                    // are read back after every status, successful or not.
                    mc.LeggiKeySerial(ref _ram);
                    mc.LeggiSharedKey_SequenceNumber(ref _ram, IDRic);

                }
                else
                {
                    // Over the limit no enrollment command is sent. The user gets a message box
                    // and the method returns false.
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 178, true));
                    esito = false;
                }
                // On the normal path the connection is closed, the reference dropped and a garbage
                // collection forced.
                mc.ChiudiConnessione();
                mc = null;
                System.GC.Collect();
            }
            catch
            {
                // Any exception, including a communication failure, only turns into a false
                // result. The Comm instance is closed on this path as well.
                esito = false;
                if (mc != null)
                {
                    try { mc.ChiudiConnessione(); } catch { }
                }
            }
            return esito;
        }
        /// <summary>
        /// Enrolls a siren from its code string. The gates run in order: firmware revision read,
        /// firmware support for sTipoDispo, and siren count. Failing any of them, or any exception,
        /// returns false. The results of the six configuration writes decide only whether
        /// programming is switched off; they do not change the return value.
        /// </summary>
        private bool Arruola_Codice_Sirena()
        {
            bool esito = true;
            bool ok = true;
            bool ok1 = true;
            bool ok2 = true;
            bool ok3 = true;
            bool ok4 = true;
            string stringa = "";
            bool ritorno = true;

            short nDisp = 0;

            try
            {
                /***** 25/11/16 - Dato che le descrizioni inviGate dalla gestionale di arruolamento non sono tutte uguali *****/
                /* dato che abbiamo abilitato anche le radiochiavi vecchia versione (TR e R03)                           */
                /* ora c'è questa modifica che fa in modo che ci sia una corrispondenza tra tiporichiesta /             */
                /* dispositivo  e la versione hw                                                                        */
                stringa = sTipoDispo + sSerialNumber.PadLeft(8, '0') + "002" + sDescrizione;
                // stringa is the device type, then the serial left-padded with zeros to 8
                // characters, then "002", then the description. For example, type "R09" and serial
                // "1234" give "R0900001234002" followed by the description.
                Comm mc = new Comm(_ram, _DatiGlobali, ref _cliente, (byte)0,true, myLib.general.TrovaFrmMain(_myForm));
                if (!mc.LeggiRevisioneFirmware(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    mc.ChiudiConnessione();
                    Cursor = Cursors.Default;
                    return false;
                }
                //------------------------------------------------------------

                if (general.isFWArruolabileDispositivo(sTipoDispo, _ram.firmware))
                {
                    // Both receivers' device and key buffers, the repeater programming and the
                    // enrollment info are read into _ram and the form before the count check and
                    // the enrollment run.
                    mc.LeggiRicevitore_R0_BufferDispositivi_BufferChiavi(ref _ram);
                    mc.LeggiRicevitore_R1_BufferDispositivi_BufferChiavi(ref _ram);
                    mc.LeggiPRGRepeater(ref _ram);
                    mc.LeggiInformazioniEnroll_Lite_T_S(_myForm);

                    // Unlike the radio key path, the siren count check receives sIDRicevitore as a
                    // string.
                    if (general.VerificaNumeroSireneArruolate(_ram, sIDRicevitore))
                    {
                        // The receiver byte comes from sIDRicevitore and the repeater flag from
                        // rbRepeater1. nDisp comes back by ref and is the slot whose description
                        // is written below. Sirens pass non-directional with terminal 0 and use 0.
                        if (mc.ArruolamentoConCodice(Convert.ToByte(sIDRicevitore), rbRepeater1.Checked, ref nDisp, stringa, sAree, false, 0, 0, _myForm))
                        {
                            // All six writes run even when an earlier one fails, because their
                            // results are collected first and tested together afterwards.
                            mc.Programmazione_ON_OFF("ON");

                            ok = mc.ScriviConfigurazioneSirene(ref _ram, UInt16.MaxValue, ref _myForm.toolStripProgressBar2);
                            ok1 = mc.ScriviWLSDevice_Sirene(ref _ram);
                            ok2 = mc.ScriviConfigurazioneExpander(ref _ram, UInt16.MaxValue, ref _myForm.toolStripProgressBar2);
                            ok3 = mc.ScriviRadioExpander(ref _ram, UInt16.MaxValue);
                            ok4 = mc.ScriviDescrizioniSirene(ref _ram, nDisp, ref _myForm.toolStripProgressBar2);
                            bool Ok5 = mc.ScriviPRGRepeater(_ram);

                            // Programming is switched off, followed by the one-minute wait, only
                            // when every write succeeded. Otherwise the panel is left in
                            // programming mode.
                            if (ok && ok1 && ok2 && ok3 && ok4 && Ok5)
                            {
                                mc.Programmazione_ON_OFF("OFF");
                                mc.MySleep(60000);//Attendi 1 minuto
                            }
                        }
                        else
                            ritorno = false;
                    }
                    else
                    {
                        // Siren limit reached: message 179 of section 30067 is shown and no
                        // enrollment is attempted.
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 179, true));
                        ritorno = false;
                    }
                }
                else
                {
                    // The firmware does not accept this device type for enrollment. Message 109 of
                    // section 30112 is shown.
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(30112, _DatiGlobali.StringheGlobali, 109, true));
                    ritorno = false;
                }
                mc = null;
                System.GC.Collect();
            }
            catch
            {
                // Any exception, from the panel calls or from Convert.ToByte on sIDRicevitore,
                // becomes a false result.
                ritorno = false;
            }
            return ritorno;
        }
        /// <summary>
        /// Enrolls a detector from its code string. It follows the siren flow but skips the
        /// firmware-support check and adds the DT200 directional flag and the MC300 terminal choice
        /// to the enrollment call.
        /// </summary>
        private bool Arruola_Codice_Rivelatore()
        {
            string stringa = "";
            bool Esito = true;
            // Direzionale is true only when the device type is "R09" and the directional radio
            // button is checked. For every other type it stays false.
            bool Direzionale = false;
            // Quale Terminale ATTIVO
            byte IDT1 = 0;
            // Tipo di uso del terminale
            byte MC300TT = 0;
            short nDisp = 0;
            bool Ok3 = true;
            bool Ok1 = true;
            bool Ok5 = true;
            bool Ok4 = true;
            bool Ok6 = true;

            try
            {

                // Verifica se per il DT200, configurarlo direzionale
                if (sTipoDispo == "R09" && rbDT200Direzionale.Checked == true)
                    Direzionale = true;

                // Verifica qual'è il terminale da attivare e il suo tipo di uso
                if (sTipoDispo == "R03")
                {
                    // The MC300 options map to (IDT1, MC300TT) as follows: contact gives (0,0),
                    // terminal 1 IN gives (1,1), terminal 1 OUT gives (1,2), terminal 2 IN gives
                    // (2,1) and terminal 2 OUT gives (2,2). With none of them checked, both stay
                    // 0.
                    if (rbMC300Contatto.Checked == true)
                    {
                        IDT1 = 0;

                        MC300TT = 0;
                    }
                    else
                    {
                        // E 'tutto terminale 1
                        if (rbMC300Terminale1_IN.Checked == true)
                        {
                            IDT1 = 1;
                            MC300TT = 1;
                        }
                        else if (rbMC300Terminale1_OUT.Checked == true)
                        {
                            IDT1 = 1;
                            MC300TT = 2;
                        }
                        else
                            // E' tutto terminale 2
                            if (rbMC300Terminale2_IN.Checked == true)
                        {
                            IDT1 = 2;
                            MC300TT = 1;
                        }
                        else if (rbMC300Terminale2_OUT.Checked == true)
                        {
                            IDT1 = 2;
                            MC300TT = 2;
                        }
                    }
                }

                /***** 25/11/16 - Dato che le descrizioni inviGate dalla gestionale di arruolamento non sono tutte uguali *****/
                /* dato che abbiamo abilitato anche le radiochiavi vecchia versione (TR e R03)                           */
                /* ora c'è questa modifica che fa in modo che ci sia una corrispondenza tra tiporichiesta /             */
                /* dispositivo  e la versione hw                                                                        */
                stringa = sTipoDispo + sSerialNumber.PadLeft(8, '0') + "002" + sDescrizione;

                // There is no isFWArruolabileDispositivo check here. After the revision read,
                // enrollment depends only on the detector count.
                Comm mc = new Comm(_ram, _DatiGlobali, ref _cliente, (byte)0, true, myLib.general.TrovaFrmMain(_myForm));
                if (!mc.LeggiRevisioneFirmware(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    mc.ChiudiConnessione();
                    Cursor = Cursors.Default;
                    return false;
                }
                // These are the same refresh calls as for sirens, except that the enrollment info
                // comes from the _D variant instead of _T_S.
                mc.LeggiRicevitore_R0_BufferDispositivi_BufferChiavi(ref _ram);
                mc.LeggiRicevitore_R1_BufferDispositivi_BufferChiavi(ref _ram);
                mc.LeggiPRGRepeater(ref _ram);
                mc.LeggiInformazioniEnroll_Lite_D(_myForm);

                // Detector limit reached: message 180 is shown and no enrollment is sent.
                if (general.VerificaNumeroRivelatoriArruolati(_ram, sIDRicevitore))
                {
                    // The directional flag and the MC300 terminal/use values chosen above travel
                    // only through this call.
                    if (mc.ArruolamentoConCodice(Convert.ToByte(sIDRicevitore), rbRepeater1.Checked, ref nDisp, stringa, sAree, Direzionale, IDT1, MC300TT, _myForm))
                    {
                        // Expander configuration, terminals, generic-terminal procedure, radio
                        // expander and repeater programming are written in this order. Each write
                        // runs whatever the others return.
                        mc.Programmazione_ON_OFF("ON");
                        // Scrivi la configurazione del Rivelatore
                        Ok3 = mc.ScriviConfigurazioneExpander(ref _ram, UInt16.MaxValue, ref _myForm.toolStripProgressBar2);

                        // Scrivi configurazione ingresso
                        Ok1 = mc.ScriviTerminali(ref _ram, ref _myForm.toolStripProgressBar2);
                        //Scrivi Procedura
                        Ok5 = mc.ScriviPrgGenericTerm(ref _ram, UInt16.MaxValue, ref _myForm.toolStripProgressBar2);
                        // Scrivi il Radiocomando
                        Ok4 = mc.ScriviRadioExpander(ref _ram, UInt16.MaxValue);
                        // Scrivi la programamzione del repeater se si deve fare
                        Ok6 = mc.ScriviPRGRepeater(_ram);

                        // Programming is switched off, with the minute's wait, only when all five
                        // writes succeeded.
                        if (Ok3 && Ok1 && Ok5 && Ok4 && Ok6)
                        {
                            mc.Programmazione_ON_OFF("OFF");
                            mc.MySleep(60000);//Attendi 1 minuto
                        }
                    }
                    else
                        Esito = false;
                }
                else
                {
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 180, true));
                    Esito = false;
                }
                mc = null;
                System.GC.Collect();
            }
            catch
            {
                // Any exception becomes a false result. Success of the enrollment call is not
                // required for the method to return true only on the path where every gate passed.
                Esito = false;
            }

            return Esito;
        }

        /// <summary>
        /// Runs a manual radio key enrollment on the receiver chosen in the form.
        /// bEsitoArruolamentoManuale is set true only when the returned status is 0. stop is
        /// cleared first because the polling loop of the routine runs until it becomes true.
        /// </summary>
        private void Arruola_Manuale_Radiochiavi(UInt16 IDChiave)
        {
            // Configurazione Manuale
            // 4x4
            byte IndirizzoRic = 0;
            byte k = 0;

            stop = false;
            Cursor = Cursors.WaitCursor;
            // The integrated receiver is index "0" and any other choice is "1". The index selects
            // the receiver address from general.IndirizzoRicevitore.
            if (rbRicevitoreIntegrato.Checked == true)
                sIDRicevitore = "0";
            else
                sIDRicevitore = "1";
            IndirizzoRic = general.IndirizzoRicevitore[Convert.ToInt32(sIDRicevitore)];
            // Richiama la routine
            k = ArruolamentoManualeRadiochiave(IDChiave, IndirizzoRic);
            // Statuses 1, 3, 5 and 6 each show their own message. Status 4 shows nothing here
            // because the polling loop already wrote message 182. Status 0, 2 and 255 (returned
            // when the firmware read fails) leave the label unchanged.
            switch (k)
            {
                case 1:
                    lblInfoEnrollManuale.Text = myLib.StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 173, true);
                    break;
                case 3:
                    lblInfoEnrollManuale.Text = myLib.StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 174, true);
                    break;
                case 4:
                    break;
                case 5:
                    lblInfoEnrollManuale.Text = myLib.StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 176, true);
                    break;
                case 6:
                    lblInfoEnrollManuale.Text = myLib.StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 177, true);
                    break;

            }
            if (k == 0)
                bEsitoArruolamentoManuale = true;
            else
                bEsitoArruolamentoManuale = false;
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Runs a manual siren enrollment on the selected receiver and stores the outcome in
        /// bEsitoArruolamentoManuale. Exceptions rethrown by ArruolamentoManualeSirena end up in
        /// the catch below, which sets the result to false and clears the label.
        /// </summary>
        private void Arruola_Manuale_Sirena(string sTipoDispositivo)
        {
            byte IndirizzoRic = 0;
            Cursor = Cursors.WaitCursor;
            stop = false;
            annulla = false;
            short nDispo = 0;
            try
            {
                if (rbRicevitoreIntegrato.Checked == true)
                    sIDRicevitore = "0";
                else
                    sIDRicevitore = "1";
                IndirizzoRic = general.IndirizzoRicevitore[Convert.ToInt32(sIDRicevitore)];
                // The revision read below uses the NoMsg variant, so a failure shows no dialog and
                // only clears the label.
                Comm mc = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));


                // When the firmware read fails, the method returns without touching
                // bEsitoArruolamentoManuale, so its previous value stays in place.
                if (!mc.LeggiRevisioneFirmwareNoMsg(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore))
                {
                    Cursor = Cursors.Default;
                    lblInfoEnrollManuale.Text = "";
                    mc.ChiudiConnessione();
                    return;
                }
                //-------------------------------------------
                // Richiama la routine
                if (ArruolamentoManualeSirena(mc, IndirizzoRic, Convert.ToByte(sIDRicevitore), sTipoDispositivo, ref nDispo))
                {
                    bEsitoArruolamentoManuale = true;
                }
                else
                {
                    bEsitoArruolamentoManuale = false;

                }
                // The connection opened here is closed here on the normal path, after the routine
                // that received it has finished.
                mc.ChiudiConnessione();
                Cursor = Cursors.Default;
                mc = null;
                System.GC.Collect();
            }
            catch (Exception)
            {
                bEsitoArruolamentoManuale = false;
                lblInfoEnrollManuale.Text = "";
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Runs a manual detector enrollment in the same way as the siren version.
        /// TipoDispositivoEnroll is passed through unchanged to the routine's ArruolaSensore call.
        /// </summary>
        private void Arruola_Manuale_Rivelatore(string sTipoDispositivo,byte TipoDispositivoEnroll)
        {
            // Configurazione Manuale
            // 4x4
            byte IndirizzoRic = 0;
            Cursor = Cursors.WaitCursor;
            stop = false;
            annulla = false;
            short nDispo = 0;
            try
            {
                if (rbRicevitoreIntegrato.Checked == true)
                    sIDRicevitore = "0";
                else
                    sIDRicevitore = "1";
                IndirizzoRic = general.IndirizzoRicevitore[Convert.ToInt32(sIDRicevitore)];
                // This connection is handed to ArruolamentoManualeRivelatore, which uses it and
                // does not close it. Closing happens below.
                Comm mc = new Comm(_ram, _DatiGlobali, ref _cliente, (byte)0, true, myLib.general.TrovaFrmMain(_myForm));


                // When the revision read fails, the method returns silently and
                // bEsitoArruolamentoManuale keeps its earlier value.
                if (!mc.LeggiRevisioneFirmwareNoMsg(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore))
                {
                    Cursor = Cursors.Default;
                    lblInfoEnrollManuale.Text = "";
                    mc.ChiudiConnessione();
                    return;
                }
                //-------------------------------------------
                // Richiama la routine
                if (ArruolamentoManualeRivelatore(mc, IndirizzoRic, Convert.ToByte(sIDRicevitore), sTipoDispositivo, TipoDispositivoEnroll, ref nDispo))
                {
                    bEsitoArruolamentoManuale = true;
                }
                else
                {
                    bEsitoArruolamentoManuale = false;

                }
                mc.ChiudiConnessione();
                Cursor = Cursors.Default;
                mc = null;
                System.GC.Collect();
            }
            catch (Exception)
            {
                // This catch handles the exceptions rethrown by ArruolamentoManualeRivelatore as
                // well as failures of Convert.ToByte or of the Comm constructor.
                bEsitoArruolamentoManuale = false;
                lblInfoEnrollManuale.Text = "";
                Cursor = Cursors.Default;
            }
        }

        // Attivano Programmazione,
        // lanciano routine di arruolamento sui dispositivi
        // e infine scrivono in centrale le varie configurazioni
        private byte ArruolamentoManualeRadiochiave(UInt16 chiave, byte lettore)
        {

            // Returns the low byte of the panel's key-enroll status, or 255 when the firmware
            // revision cannot be read. KeyEnroll mode 0x01 starts local enrollment, mode 0x02
            // polls it and mode 0x00 stops it. The stop command is sent whenever the revision read
            // succeeds.
            Comm mc = new Comm(_ram, _DatiGlobali, ref _cliente, (byte)0,true, myLib.general.TrovaFrmMain(_myForm));
            byte[] lpBuffer = null;
            UInt16 stato = 0;
            // byte.MaxValue matches no case in Arruola_Manuale_Radiochiavi, so a failed firmware
            // read shows no message and counts as failure.
            byte Esito = byte.MaxValue;
            bool tempB = false;

            if (mc.LeggiRevisioneFirmware(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
            {
                // Only a start status of 0 enters the wait. Any other status is returned directly,
                // but the stop command below is still sent.
                mc.KeyEnroll(0x01, lettore, chiave, ref lpBuffer);
                stato = (UInt16)(lpBuffer[252] + (lpBuffer[253] << 8));
                // The status is truncated to its low byte, so 0x0104 would become 4.
                Esito = (byte)stato;
                if (stato == 0)
                {
                    lblInfoEnrollManuale.Text = myLib.StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 181, true);
                    iniziata = true;
                    // Until a poll replies, the status is "waiting" (2), so a cancel before any
                    // reply is not taken for a success.
                    stato = 0x02;
                    // Rimango in attesa del pulsante premuto
                    do
                    {
                        // The buffer is cleared before each poll so that a poll producing no reply
                        // shows up as null instead of reusing the previous reply.
                        lpBuffer = null;
                        mc.KeyEnroll(0x02, lettore, chiave, ref lpBuffer);
                        // A poll that returns no buffer keeps the previous status and continues
                        // waiting. Application.DoEvents is called on every poll, so the UI,
                        // including the cancel button, stays serviced.
                        if (lpBuffer != null)
                        {
                            stato = (UInt16)(lpBuffer[252] + (lpBuffer[253] << 8));
                            Application.DoEvents();
                            // Se c'è un termin9ale già arruolato, visualizzo un messaggio nella labepl
                            if (stato == 0x04)
                            {
                                lblInfoEnrollManuale.Text = myLib.StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 182, true);
                            }
                            // Any status other than 2 ends the wait: 0 is success, 4 means already
                            // enrolled, and the rest are failures. stop is a field, so setting it
                            // elsewhere while DoEvents runs also ends the loop with the last
                            // status.
                            if (stato != 0x02)
                                stop = true;
                        }
                        else
                            Application.DoEvents();
                        Thread.Sleep(500);
                    } while (!stop);

                    // The reply of the final poll is still in lpBuffer, so the acquired keys and
                    // enabled bits below come from that reply. They use the same offset 126 and
                    // bit j of byte j/8 as the serial-number path.
                    if (stato == 0)
                    {
                        System.Media.SystemSounds.Question.Play();
                        lblInfoEnrollManuale.Text = myLib.StringheFunct.CercaStringa(9894, _DatiGlobali.StringheGlobali, 109, true);
                        //Aggiorno User_Key_acquisite
                        for (int j = 0; j < _ram.User_Key_Acquisite.Length; j++)
                            _ram.User_Key_Acquisite[j] = lpBuffer[126 + j];
                        //Aggiorno Key Enabled
                        for (int j = 0; j < _ram.Chiavi.Length; j++)
                        {
                            tempB = myLib.general.IsBitSet(lpBuffer[j / 8], Convert.ToByte(j % 8));
                            _ram.Chiavi[j].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Chiavi[j].opzioni.byte_opzioni, (byte)7, tempB);
                        }
                        mc.LeggiUserKeyEnabled(ref _ram);
                        if (sDescrizione != "")
                            _ram.Descrizioni.chiavi[chiave].descrizione = sDescrizione;
                        mc.ScriviDescrizioniChiavi(ref _ram, chiave, ref _myForm.toolStripProgressBar2);
                        // Both buttons are hidden only on success, so after a failure the user can
                        // start or cancel again.
                        btnAnnullaEnroll.Visible = false;
                        btnStartEnroll.Visible = false;
                    }
                    Esito = (byte)stato;
                }
                // BLocco enroll locale
                mc.KeyEnroll(0x00, lettore, chiave, ref lpBuffer);
                // Unless the user cancelled, key serials and sequence numbers are read back and
                // programming is pulsed on for one second and then off, followed by a minute's
                // wait.
                if (annulla == false)
                {
                    mc.LeggiKeySerial(ref _ram);
                    mc.LeggiSharedKey_SequenceNumber(ref _ram, lettore);
                    mc.Programmazione_ON_OFF("ON");
                    Thread.Sleep(1000);
                    mc.Programmazione_ON_OFF("OFF");
                    mc.MySleep(60000);
                }
            }
            // The connection is closed on every return path, including a failed firmware read.
            mc.ChiudiConnessione();
            mc = null;
            return Esito;
        }
        /// <summary>
        /// Manually enrolls a detector on the first free terminal of the given receiver, then waits
        /// for VerificaArruolamento to report 0 (enrolled) or 1 (timeout). Returns true only when
        /// the device was added and the user did not cancel. Exceptions set Esito and are rethrown
        /// to the caller.
        /// </summary>
        private bool ArruolamentoManualeRivelatore(Comm myComm, byte MyRicevitore, byte MyIDRicevitore, string sTipoDispositivo, byte TipoDispositivoEnroll, ref short nDisp)
        {
            bool Esito = true;
            // Quale Terminale ATTIVO
            byte IDT1 = 0;
            bool ok1 = true;
            bool ok = true;
            // Tipo di uso del terminale
            byte MC300TT = 0;

            // Per l'arruolamento DT200 Direzionale
            bool Direzionale = false;

            // disp is always assigned before it is read, because the do-while runs
            // VerificaArruolamento at least once.
            byte disp;
            try
            {
                stop = false;
                annulla = false;


                // Se DT200, verifica se bisogna attivare la modalità DIREZIONALE
                if (sTipoDispositivo == "R09" && rbDT200Direzionale.Checked == true)
                    Direzionale = true;

                // Verifica qual'è il terminale da attivare e il suo tipo di uso
                if (sTipoDispo == "R03")
                {
                    // Same mapping as in the code path: contact gives (0,0), terminal 1 gives IDT1
                    // = 1, terminal 2 gives IDT1 = 2, and MC300TT is 1 for IN and 2 for OUT.
                    if (rbMC300Contatto.Checked == true)
                    {
                        IDT1 = 0;
                        MC300TT = 0;
                    }
                    else
                    {
                        // E 'tutto terminale 1
                        if (rbMC300Terminale1_IN.Checked == true)
                        {
                            IDT1 = 1;
                            MC300TT = 1;
                        }
                        else if (rbMC300Terminale1_OUT.Checked == true)
                        {
                            IDT1 = 1;
                            MC300TT = 2;
                        }
                        else
                            // E' tutto terminale 2
                            if (rbMC300Terminale2_IN.Checked == true)
                        {
                            IDT1 = 2;
                            MC300TT = 1;
                        }
                        else if (rbMC300Terminale2_OUT.Checked == true)
                        {
                            IDT1 = 2;
                            MC300TT = 2;
                        }
                    }
                }



                // Richiede primo terminale libero
                byte MyID = Convert.ToByte(myComm.DeterminaPrimoTerminaleLibero(_ram, MyIDRicevitore));

                // MyID is the first free terminal for this receiver index. Convert.ToByte throws
                // when the value exceeds 255, and that exception reaches the catch and is
                // rethrown.
                if (myComm.ArruolaSensore(ref _ram, MyID, TipoDispositivoEnroll))
                {
                    lblInfoEnrollManuale.Text = myLib.StringheFunct.CercaStringa(9446, _DatiGlobali.StringheGlobali, 0, true);
                    iniziata = true;
                    // Rimango in attesa del pulsante premuto
                    do
                    {
                        // DoEvents runs before and after every check so the cancel button keeps
                        // working. Values other than 0 and 1 keep the loop polling until stop is
                        // set from elsewhere.
                        Application.DoEvents();
                        disp = myComm.VerificaArruolamento();
                        Application.DoEvents();
                        // 1 = timeout, 0 = arruolamento ok
                        if ((disp == 1) || (disp == 0))
                            stop = true;
                        Thread.Sleep(500);
                    } while (!stop);

                    // On timeout the result is false and only the cancel button is hidden.
                    if (disp == 1)
                    {
                        Esito = false;
                        lblInfoEnrollManuale.Text = myLib.StringheFunct.CercaStringa(9476, _DatiGlobali.StringheGlobali, 0, true);
                        Cursor = Cursors.Default;
                        btnAnnullaEnroll.Visible = false;
                    }

                    // All'uscita occorre vedere se e' uscito x l'annullo o per Ok
                    if (disp == 0)
                    {
                        // A questo punto visualizza un messaggio che informi l'utente che l'apprendimento è terminato
                        if (myComm.AggiungiDispositivoInConf(MyIDRicevitore, general.CodificaDispositivoPerRicevitore(sTipoDispositivo), Direzionale, IDT1, MC300TT, sDescrizione, sAree, ref nDisp, _myForm))
                        {
                            // The device has been added to the configuration with nDisp returned
                            // by ref. Terminals and the generic-terminal procedure are then
                            // written, followed by a one-second pause. Programming is switched off
                            // only when both writes succeed.
                            myComm.Programmazione_ON_OFF("ON");
                            // Scrive i Terminali e aree su rivelatori nella centrale
                            ok = myComm.ScriviTerminali(ref _ram, ref _myForm.toolStripProgressBar2);
                            ok1 = myComm.ScriviPrgGenericTerm(ref _ram, UInt16.MaxValue, ref _myForm.toolStripProgressBar2);
                            Thread.Sleep(1000);
                            if ((ok && ok1))
                                myComm.Programmazione_ON_OFF("OFF");

                            // The completion text is shown whenever the device was added, even if
                            // one of the writes failed. Esito stays true in that case.
                            this.lblInfoEnrollManuale.Text = StringheFunct.CercaStringa(9894, _DatiGlobali.StringheGlobali, 109, true);
                            Cursor = Cursors.Default;
                            btnAnnullaEnroll.Visible = false;
                            btnStartEnroll.Visible = false;
                        }

                    }
                    // a seguire all'uscita per Annulla
                    if (annulla == true)
                    {
                        // On cancel, the terminal reserved as MyID is released on the receiver
                        // address recomputed from sIDRicevitore. The result is false whether or
                        // not the release succeeds; only the message differs.
                        if (myComm.AnnullaArruolaSensore(ref _ram, MyID, general.IndirizzoRicevitore[Convert.ToInt32(sIDRicevitore)]))
                        {
                            lblInfoEnrollManuale.Text = myLib.StringheFunct.CercaStringa(9447, _DatiGlobali.StringheGlobali, 0, true); ;
                            Cursor = Cursors.Default;
                        }
                        else
                        {
                            lblInfoEnrollManuale.Text = myLib.StringheFunct.CercaStringa(9449, _DatiGlobali.StringheGlobali, 0, true);
                            Cursor = Cursors.Default;
                        }

                        Esito = false;
                    }
                }
                else
                {
                    // ArruolaSensore refused the request, so no wait takes place and the result is
                    // false.
                    lblInfoEnrollManuale.Text = myLib.StringheFunct.CercaStringa(9449, _DatiGlobali.StringheGlobali, 0, true);
                    Esito = false;
                    Cursor = Cursors.Default;
                }
            }
            catch
            {
                Esito = false;
                // The rethrow sends the exception to the caller's catch, which clears the label
                // and records failure.
                throw;

            }
            return Esito;
        }
        /// <summary>
        /// Manually enrolls a keypad. Unlike the detector routine, it first adds the device to the
        /// configuration to obtain slot nDisp and only then starts radio enrollment for that slot.
        /// The wait, timeout, success and cancel handling follow the same pattern, and exceptions
        /// are rethrown.
        /// </summary>
        private bool ArruolamentoManualeTastiera(Comm myComm, byte MyRicevitore, byte MyIDRicevitore, string sTipoDispositivo, ref short nDisp)
        {
            byte disp;
            bool Esito = true;
            bool ok = true;

            try
            {
                stop = false;
                annulla = false;

                if (myComm.AggiungiDispositivoInConf(MyIDRicevitore, general.CodificaDispositivoPerRicevitore(sTipoDispositivo), false, 0, 0, sDescrizione, sAree, ref nDisp, _myForm))
                {

                    // nDisp is converted to a byte for the panel call. A negative slot or one
                    // above 255 throws.
                    if (myComm.ArruolaTastiera(ref _ram, MyRicevitore, Convert.ToByte(nDisp)))
                    {
                        this.lblInfoEnrollManuale.Text = StringheFunct.CercaStringa(9894, _DatiGlobali.StringheGlobali, 106, true);
                        iniziata = true;
                        // Rimango in attesa del pulsante premuto
                        do
                        {
                            // The loop ends on 0 (enrolled) or 1 (timeout), or when stop is set
                            // from elsewhere during DoEvents.
                            Application.DoEvents();
                            disp = myComm.VerificaArruolamento();
                            // --------- 021220 -------------------
                            Application.DoEvents();
                            // 1 = timeout, 0 = arruolamento ok
                            if ((disp == 1) || (disp == 0))
                                stop = true;
                            Thread.Sleep(500);
                        } while (!stop);

                        // On timeout the result is false and the start button stays visible for a
                        // new attempt.
                        if (disp == 1)
                        {
                            Esito = false;
                            this.lblInfoEnrollManuale.Text = StringheFunct.CercaStringa(9894, _DatiGlobali.StringheGlobali, 107, true);
                            Cursor = Cursors.Default;
                            btnAnnullaEnroll.Visible = false;
                        }

                        // All'uscita occorre vedere se e' uscito x l'annullo o per Ok
                        if (disp == 0)
                        {

                            // The slot is marked wireless and tied to the receiver address
                            // parameter before programming is switched on.
                            _ram.TastiereViaRadio[nDisp].is_wireless = true;
                            _ram.TastiereViaRadio[nDisp].lettore = MyRicevitore;

                            // Adesso attiva la programmazione per scrivere i campi aggiuntivi
                            myComm.Programmazione_ON_OFF("ON");

                            // ---- 021220 ----
                            if (sDescrizione != "")
                                _ram.Descrizioni.tastiere[nDisp].descrizione = sDescrizione;
                            // Areas are parsed as an unsigned 32-bit number. Non-numeric text
                            // throws a FormatException, which the catch rethrows after setting
                            // Esito to false.
                            if (sAree.Trim() != "")
                                _ram.tastiere[nDisp].aree = Convert.ToUInt32(sAree);
                            // Description and areas are written for this slot only. After a
                            // one-second pause, programming is switched off only when the write
                            // succeeded.
                            ok = myComm.Scrivi_Descrizione_Aree_Tastiera(_ram, nDisp);

                            Thread.Sleep(1000);

                            if (ok)
                                myComm.Programmazione_ON_OFF("OFF");

                            this.lblInfoEnrollManuale.Text = StringheFunct.CercaStringa(9894, _DatiGlobali.StringheGlobali, 109, true);

                            // ------------------------
                            byte pp = 0;
                            // Counts the keypads present as set bits 0 to MAX_NUM_TASTIERE-1 of
                            // the 32-bit mask. For example, mask 0b1011 gives 3. The menu entry at
                            // _myForm.chiavi[16] then shows that count in parentheses.
                            for (byte i = 0; i < general.MAX_NUM_TASTIERE; i++)
                            {
                                if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, i))
                                    pp++;
                            }

                            _myForm.lstMenuSx1.Items[_myForm.chiavi[16]].Value = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 116, true) + " (" + pp.ToString() + ")"; //"Tastiere (X)";
                            // ------------------------
                            Cursor = Cursors.Default;
                            btnAnnullaEnroll.Visible = false;
                            btnStartEnroll.Visible = false;
                        }
                        // a seguire all'uscita per Annulla
                        if (annulla == true)
                        {
                            // On cancel, the keypad slot is released on the receiver address
                            // recomputed from sIDRicevitore. The result is false either way, and
                            // the message tells whether the release worked.
                            if (myComm.AnnullaArruolaTastiera(ref _ram, Convert.ToByte(nDisp), general.IndirizzoRicevitore[Convert.ToInt32(sIDRicevitore)]))
                            {
                                lblInfoEnrollManuale.Text = StringheFunct.CercaStringa(9894, _DatiGlobali.StringheGlobali, 110, true);
                                Cursor = Cursors.Default;
                            }
                            else
                            {
                                lblInfoEnrollManuale.Text = StringheFunct.CercaStringa(9894, _DatiGlobali.StringheGlobali, 108, true);
                                Cursor = Cursors.Default;
                            }
                            Esito = false;
                        }
                    }
                    else
                    {
                        // ArruolaTastiera refused, so the result is false. The slot added to the
                        // configuration above is not released here.
                        lblInfoEnrollManuale.Text = StringheFunct.CercaStringa(9894, _DatiGlobali.StringheGlobali, 108, true);
                        Esito = false;
                        Cursor = Cursors.Default;
                    }
                }
            }
            catch
            {
                Esito = false;
                throw;
            }
            return Esito;

        }
        /// <summary>
        /// Manually enrolls a siren: adds it to the configuration to get slot nDisp, starts radio
        /// enrollment for that slot and waits for 0 (enrolled) or 1 (timeout). Returns false on
        /// timeout, refusal or cancel. Exceptions are rethrown to Arruola_Manuale_Sirena.
        /// </summary>
        private bool ArruolamentoManualeSirena(Comm myComm, byte MyRicevitore, byte MyIDRicevitore, string sTipoDispositivo, ref short nDisp)
        {
            byte disp;
            bool Esito = true;
            bool esito2 = true;

            try
            {
                stop = false;
                annulla = false;

                if (myComm.AggiungiDispositivoInConf(MyIDRicevitore, general.CodificaDispositivoPerRicevitore(sTipoDispositivo), false, 0, 0, sDescrizione, sAree, ref nDisp, _myForm))
                {
                    // The device type string is passed to ArruolaSirena as well as being encoded
                    // for the configuration entry above.
                    if (myComm.ArruolaSirena(ref _ram, MyRicevitore, Convert.ToByte(nDisp), sTipoDispositivo))
                    {
                        this.lblInfoEnrollManuale.Text = StringheFunct.CercaStringa(9446, _DatiGlobali.StringheGlobali, 0, true);
                        iniziata = true;
                        // Rimango in attesa del pulsante premuto
                        do
                        {
                            Application.DoEvents();
                            // The same polling rule as the other manual routines applies: 0 or 1
                            // ends the wait, any other value keeps polling every 500 ms.
                            disp = myComm.VerificaArruolamento();
                            Application.DoEvents();
                            // 1 = timeout, 0 = arruolamento ok
                            if ((disp == 1) || (disp == 0))
                                stop = true;
                            Thread.Sleep(500);
                        } while (!stop);

                        if (disp == 1)
                        {
                            Esito = false;
                            this.lblInfoEnrollManuale.Text = StringheFunct.CercaStringa(9894, _DatiGlobali.StringheGlobali, 107, true);
                            Cursor = Cursors.Default;
                            btnAnnullaEnroll.Visible = false;
                        }

                        // All'uscita occorre vedere se e' uscito x l'annullo o per Ok
                        if (disp == 0)
                        {

                            // The slot is marked wireless and linked to the receiver address. Its
                            // type is then set from the receiver encoding: 7 gives 0x00, 5 gives
                            // 0x01 and 17 gives 0x02. Any other encoding leaves the stored type
                            // unchanged.
                            _ram.SireneViaRadio[nDisp].is_wireless = true;
                            _ram.SireneViaRadio[nDisp].lettore = MyRicevitore;

                            //022220 : Solo per le sirene BI (433) dall'arruolamento manuale non arrivano informazioni del tipo
                            //         come characample io mi trovo che aspetto ma non viene mai arruolato il tipo
                            if (general.CodificaDispositivoPerRicevitore(sTipoDispositivo) == 7) //Codifica 7
                                _ram.SireneViaRadio[nDisp].tipo = 0x00; //tipo = Esterna autoalimentata
                            if (general.CodificaDispositivoPerRicevitore(sTipoDispositivo) == 5) //Codifica 5
                                _ram.SireneViaRadio[nDisp].tipo = 0x01; //tipo = interna
                            if (general.CodificaDispositivoPerRicevitore(sTipoDispositivo) == 17) //Codifica 17
                                _ram.SireneViaRadio[nDisp].tipo = 0x02; //tipo = Bidirezionale 433.

                            // Accende la progrmazione per scrivere descrizione
                            myComm.Programmazione_ON_OFF("ON");

                            if (sDescrizione != "")
                                _ram.Descrizioni.sirene[nDisp].descrizione = sDescrizione;

                            // Only this siren's description is written. After a one-second pause,
                            // programming is switched off only when that write succeeded.
                            esito2 = myComm.ScriviDescrizioniSirene(ref _ram, nDisp, ref _myForm.toolStripProgressBar2);

                            Thread.Sleep(1000);

                            if (esito2)
                                myComm.Programmazione_ON_OFF("OFF");

                            this.lblInfoEnrollManuale.Text = StringheFunct.CercaStringa(9448, _DatiGlobali.StringheGlobali, 0, true);

                            // Aggiornale label per vedere quante sirene ci sono arruolate
                            byte cc = 0;
                            // Counts the sirens present as set bits 0 to MAX_NUM_SIRENE-1 of the
                            // 16-bit mask. For example, mask 0x0005 gives 2. The menu entry at
                            // _myForm.chiavi[19] shows that count.
                            for (byte i = 0; i < general.MAX_NUM_SIRENE; i++)
                            {
                                if (myLib.general.IsBitSet16(_ram.DevPresenti.Sirene, i))
                                    cc++;
                            }
                            _myForm.lstMenuSx1.Items[_myForm.chiavi[19]].Value = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 119, true) + " (" + cc.ToString() + ")";

                            Cursor = Cursors.Default;
                            btnAnnullaEnroll.Visible = false;
                            btnStartEnroll.Visible = false;
                        }
                        // a seguire all'uscita per Annulla
                        if (annulla == true)
                        {
                            // On cancel, the siren slot is released on the receiver address
                            // recomputed from sIDRicevitore. The result is false whether the
                            // release succeeds or not.
                            if (myComm.AnnullaArruolaSirena(ref _ram, Convert.ToByte(nDisp), general.IndirizzoRicevitore[Convert.ToInt32(sIDRicevitore)]))
                            {
                                lblInfoEnrollManuale.Text = StringheFunct.CercaStringa(9447, _DatiGlobali.StringheGlobali, 0, true);
                                Cursor = Cursors.Default;
                            }
                            else
                            {
                                lblInfoEnrollManuale.Text = StringheFunct.CercaStringa(9449, _DatiGlobali.StringheGlobali, 0, true);
                                Cursor = Cursors.Default;
                            }
                            Esito = false;
                        }
                    }
                    else
                    {
                        // ArruolaSirena refused, so no wait takes place and the result is false.
                        // The configuration entry added above stays.
                        lblInfoEnrollManuale.Text = StringheFunct.CercaStringa(9449, _DatiGlobali.StringheGlobali, 0, true);
                        Esito = false;
                        Cursor = Cursors.Default;
                    }
                }
            }
            catch
            {
                Esito = false;
                // Esito is set before the rethrow, but the caller's catch is what records the
                // failure in bEsitoArruolamentoManuale.
                throw;
            }
            return Esito;
        }

    }
}
