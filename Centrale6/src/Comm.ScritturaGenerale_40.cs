/*
 * Writes a complete configuration held in the in-memory panel image _ram to a connected panel, and
 * chooses a firmware-specific routine for the matching full read. ScritturaGenerale_40 first
 * checks the firmware revision and an optional voice-message language. It then switches
 * programming mode on and runs a fixed chain of write steps grouped into phases, each announced in
 * lblInfoProgresso with a text from _datiglob.StringheGlobali and counted on
 * toolStripProgressBar2. After those steps it writes the receivers found in the radio-interface
 * bitmap, the Nexus block when present, the GSM settings and, when enabled, the PrimeLAN/PrimeX
 * HTTP settings, then switches programming mode off. The first tested step that returns false
 * clears the status text, closes the connection and makes the method return 1, while reaching the
 * end returns 0. State is shared through the class fields _cliente, _ram and _datiglob, which the
 * called steps read and, where passed by ref, may update.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Timers;

using system = System;
using strlib = myLib.StringheFunct;
using IxraVex;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using System.Threading;
using Personal;

namespace Centrale6
{
    public partial class Comm
    {
        //================================================
        //  Routine Comunicazioni
        //================================================

        public byte LetturaGenerale(frmMain _Mainform)
        {
            // Holds the byte returned by the selected read routine; the dispatcher adds no result
            // of its own.
            byte iRet = 0;

            // Only the first three characters of _cliente.Firmware choose the routine: "4.0.7"
            // gives "4.0" and the 4.0 reader, "5.0.2" gives the 5.0 reader. A Firmware string
            // shorter than three characters makes Substring throw, and nothing in this method
            // catches it.
            switch (_cliente.Firmware.Substring(0, 3))
            {
                case "4.0":
                    iRet = LetturaGenerale_40(_Mainform);
                    break;
                case "5.0":
                    iRet = LetturaGenerale_50(_Mainform);
                    break;
                // Any other prefix, for example "6.1", falls back to the 5.0 reader instead of
                // failing.
                default:
                    iRet = LetturaGenerale_50(_Mainform);
                    break;
            }

            return iRet;
        }


        /// <summary>
        /// Returns 0 once every tested step has succeeded, and 1 on a failed step, on an abort for
        /// the message language, or on an exception. Every write-step failure and the success path
        /// call ChiudiConnessione before returning.
        /// </summary>
        public byte ScritturaGenerale_40(frmMain _Mainform)
        {
            Personal.personalSettings perSettings = new personalSettings();
            // True from just after programming mode is switched on until just after it is switched
            // off on the success path; the catch block reads it to decide whether an OFF command
            // is needed.
            bool programmazione_attiva = false;

            try
            {
                // Runs before anything is written, so a revision mismatch returns 1 while
                // programming mode is still off. _cliente and the main form's _ActiveTab are
                // passed by ref and may be replaced by the call.
                if (!LeggiRevisioneFirmware(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore, ref _Mainform._ActiveTab))
                {
                    // The label is cleared on failure so that no phase text remains shown after
                    // the method returns.
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    // Programming mode has not been switched on yet, so closing the connection is
                    // the only cleanup needed here.
                    ChiudiConnessione();
                    return 1;
                }

                //si controlla se è richiesta la verifica della lingua dei messaggi, in questo caso se delle label e dei testi messaggi sono tutti vuoti
                //si richiede un input all'utente per caricare la lingua su centrale e inserire i messaggi, in caso di errore la routine si blocca
                bool boolGalvario = false;
                // The database helper is built on the shared _datiglob settings object, and in
                // this method it is used only to read the language-check flag.
                IxraVex.UpdateDatabase _UpdateDataBk = new UpdateDatabase(_datiglob);
                // Sets boolGalvario by reference, which decides whether the message-language check
                // below runs.
                _UpdateDataBk.CaricaCheckLinguaMessaggi(ref boolGalvario);
                // When the flag is false the language check is skipped entirely and the write goes
                // straight on to programming mode.
                if (boolGalvario)
                {
                    // Filled by reference by the consistency check with the language that is then
                    // handed to the message-writing form.
                    string strLinguaMessaggi = "";
                    // A result of 1 opens frmScriviMessaggi as a modal dialog with the panel
                    // image, settings, client and main form, then abandons the whole write; any
                    // other result lets the write continue.
                    if (VerificaCoerenzaLinguaMessaggiVocali(ref strLinguaMessaggi) == 1)
                    {
                        frmScriviMessaggi frmScMsg = new frmScriviMessaggi(ref _ram, _datiglob, _cliente, _Mainform, 0, strLinguaMessaggi);
                        frmScMsg.ShowDialog();
                        // The write is not resumed after the dialog closes: the caller gets 1, and
                        // programming mode was never switched on.
                        return 1;
                    }
                }


                // Programming mode is switched on before the first write and switched off again
                // on the success path, on the HTTP commands failure and in the catch block. Every
                // other failure closes the connection without switching it off.
                Programmazione_ON_OFF("ON");
                programmazione_attiva = true;
                // Each phase label comes from string table group 30053 with a rising index, 100
                // here and 115 for the last one, looked up in _datiglob.StringheGlobali.
                _Mainform.lblInfoProgresso.Text = strlib.CercaStringa(30053, _datiglob.StringheGlobali, 100, true);
                _Mainform.toolStrip1.Refresh();

                // The first phase runs ScriviParametriCentrale, ScriviInfoTelefono,
                // ScriviParametriTelefono, ScriviParametriTastiera, ScriviParametriLettore and
                // ScriviMessTast in that order. Most failure branches in the sequence repeat the
                // same four lines: clear the label, refresh the strip, close the connection,
                // return 1.
                if (!ScriviParametriCentrale(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // ScriviInfoTelefono receives only the panel image, so toolStripProgressBar1 is
                // not handed to it.
                if (!ScriviInfoTelefono(_ram))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (!ScriviParametriTelefono(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }


                if (!ScriviParametriTastiera(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (!ScriviParametriLettore(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // Last step of the first phase; the phase counter on toolStripProgressBar2 is
                // advanced only after it succeeds.
                if (!ScriviMessTast(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }


                // toolStripProgressBar2 counts phases. It is incremented 21 times on the success
                // path, from here to the increment after the thermostat outputs, so the Maximum
                // set by the caller must leave room for that many steps above the starting Value.
                _Mainform.toolStripProgressBar2.Value += 1;
                // DoEvents lets the form repaint and process queued input between phases, since
                // the long chain of writes otherwise gives the message loop no chance to run.
                Application.DoEvents();
                _Mainform.lblInfoProgresso.Text = strlib.CercaStringa(30053, _datiglob.StringheGlobali, 101, true);
                // Refreshing the tool strip paints the new label text at once, before the next
                // write begins.
                _Mainform.toolStrip1.Refresh();

                // Most steps from here on receive the same argument 65535 together with the item
                // progress bar toolStripProgressBar1.
                if (!ScriviPartizioni(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }


                // Area descriptions are written right after the partitions, inside the same phase.
                if (!ScriviDescrizioniAree(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }


                // Each phase boundary repeats the same three moves: count the phase, let the
                // message loop run, show the next label.
                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();
                _Mainform.lblInfoProgresso.Text = strlib.CercaStringa(30053, _datiglob.StringheGlobali, 102, true);
                _Mainform.toolStrip1.Refresh();

                // ScriviModiInserimento and ScriviDescrizioniModins form the phase keyed 102.
                if (!ScriviModiInserimento(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }


                if (!ScriviDescrizioniModins(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }


                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();
                _Mainform.lblInfoProgresso.Text = strlib.CercaStringa(30053, _datiglob.StringheGlobali, 103, true);
                _Mainform.toolStrip1.Refresh();
                // ScriviMacro is the only step of the phase keyed 103.
                if (!ScriviMacro(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }


                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();
                _Mainform.lblInfoProgresso.Text = strlib.CercaStringa(30053, _datiglob.StringheGlobali, 104, true);
                _Mainform.toolStrip1.Refresh();

                // The phase keyed 104 runs ScriviCodici, then ScriviDescrizioniCodici, then
                // ScriviUserCodeEnabled when it is allowed.
                if (!ScriviCodici(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }


                if (!ScriviDescrizioniCodici(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // The enabled-user-codes table is written only when general.AUTH_GALVARIO is set.
                // Otherwise the panel keeps whatever it already holds.
                if (general.AUTH_GALVARIO)
                {
                    // Takes only the panel image: no 65535 argument and no progress bar.
                    if (!ScriviUserCodeEnabled(ref _ram))
                    {
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return 1;
                    }
                }


                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();
                _Mainform.lblInfoProgresso.Text = strlib.CercaStringa(30053, _datiglob.StringheGlobali, 105, true);
                _Mainform.toolStrip1.Refresh();

                // The phase keyed 105 mirrors the previous one: ScriviChiavi,
                // ScriviDescrizioniChiavi, then ScriviUserKeyEnabled when allowed.
                if (!ScriviChiavi(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }


                if (!ScriviDescrizioniChiavi(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }


                // The enabled-user-keys table depends on a different flag, inetSettings.galvario1,
                // so codes and keys can be enabled independently.
                if (_datiglob.inetSettings.galvario1)
                {
                    // Same call shape as ScriviUserCodeEnabled: only the panel image is passed.
                    if (!ScriviUserKeyEnabled(ref _ram))
                    {
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return 1;
                    }
                }




                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();
                _Mainform.lblInfoProgresso.Text = strlib.CercaStringa(30053, _datiglob.StringheGlobali, 106, true);
                _Mainform.toolStrip1.Refresh();

                // ScriviTimer and ScriviDescrizioniTimers form the phase keyed 106.
                if (!ScriviTimer(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }


                if (!ScriviDescrizioniTimers(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }


                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();
                _Mainform.lblInfoProgresso.Text = strlib.CercaStringa(30053, _datiglob.StringheGlobali, 107, true);
                _Mainform.toolStrip1.Refresh();

                // The phase keyed 107 is the longest, with seven steps from ScriviEventi through
                // ScriviEventLim in the order shown.
                if (!ScriviEventi(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }


                if (!ScriviEventiProgrammabili(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }


                // ScriviContatori and ScriviTemporizzatori take no 65535 argument, unlike the
                // steps around them.
                if (!ScriviContatori(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }


                if (!ScriviTemporizzatori(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }


                if (!ScriviDescrizioniEvProg(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }


                if (!ScriviScenariUsciteDimming(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (!ScriviEventLim(_ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }


                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();
                _Mainform.lblInfoProgresso.Text = strlib.CercaStringa(30053, _datiglob.StringheGlobali, 108, true);
                _Mainform.toolStrip1.Refresh();

                // ScriviTelefono and ScriviDescrizioniNumtel form the phase keyed 108.
                if (!ScriviTelefono(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }


                if (!ScriviDescrizioniNumtel(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }


                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();
                _Mainform.lblInfoProgresso.Text = strlib.CercaStringa(30053, _datiglob.StringheGlobali, 109, true);
                _Mainform.toolStrip1.Refresh();

                // ScriviTerminali opens the phase keyed 109.
                if (!ScriviTerminali(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }


                // This increment comes with no label change, so the 109 text stays visible while
                // ScriviPrgGenericTerm and ScriviRadioExpander run.
                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();

                if (!ScriviPrgGenericTerm(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }


                // ScriviRadioExpander gets the 65535 argument but no progress bar.
                if (!ScriviRadioExpander(ref _ram, 65535))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }


                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();
                _Mainform.lblInfoProgresso.Text = strlib.CercaStringa(30053, _datiglob.StringheGlobali, 110, true);
                _Mainform.toolStrip1.Refresh();

                // The phase keyed 110 holds only ScriviIcone.
                if (!ScriviIcone(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();
                _Mainform.lblInfoProgresso.Text = strlib.CercaStringa(30053, _datiglob.StringheGlobali, 111, true);
                _Mainform.toolStrip1.Refresh();

                // The phase keyed 111 runs ScriviTastiere, ScriviConfigurazioneTastiere,
                // ScriviDescrizioniTastiere, ScriviVettoreIsteresi and ScriviWLSDevice_TASTIERE.
                if (!ScriviTastiere(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }


                if (!ScriviConfigurazioneTastiere(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }


                if (!ScriviDescrizioniTastiere(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (!ScriviVettoreIsteresi(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (!ScriviWLSDevice_TASTIERE(ref _ram))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();
                _Mainform.lblInfoProgresso.Text = strlib.CercaStringa(30053, _datiglob.StringheGlobali, 112, true);
                _Mainform.toolStrip1.Refresh();

                // The phase keyed 112 runs ScriviProxi, ScriviConfigurazioneProxi and
                // ScriviDescrizioniProxi.
                if (!ScriviProxi(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }


                if (!ScriviConfigurazioneProxi(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }


                if (!ScriviDescrizioniProxi(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }


                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();
                _Mainform.lblInfoProgresso.Text = strlib.CercaStringa(30053, _datiglob.StringheGlobali, 113, true);
                _Mainform.toolStrip1.Refresh();

                // The phase keyed 113 runs ScriviConfigurazioneExpander, ScriviDescrizioniExpander
                // and ScriviVettoreOpzioniEspansioni.
                if (!ScriviConfigurazioneExpander(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }


                if (!ScriviDescrizioniExpander(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (!ScriviVettoreOpzioniEspansioni(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();
                _Mainform.lblInfoProgresso.Text = strlib.CercaStringa(30053, _datiglob.StringheGlobali, 114, true);
                _Mainform.toolStrip1.Refresh();

                // The phase keyed 114 is the last one labelled from group 30053 before the radio
                // stage, and it runs seven steps from ScriviConfigurazioneSirene to
                // ScriviPatternSirene.
                if (!ScriviConfigurazioneSirene(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }


                if (!ScriviDescrizioniSirene(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // ScriviPrgSirena_VR and ScriviPrgSirena_VR_DS100 both run unconditionally, one
                // after the other.
                if (!ScriviPrgSirena_VR(_ram, 65535, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (!ScriviPrgSirena_VR_DS100(_ram, 65535, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (!ScriviWLSDevice_Sirene(ref _ram))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (!ScriviLedSirena(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }


                if (!ScriviPatternSirene(_ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                //==========TAPPARELLE E RELE'

                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();
                // From here the labels come from other string groups: 30083 for the next two
                // phases, then 30129, 30190 and 30087.
                _Mainform.lblInfoProgresso.Text = strlib.CercaStringa(30083, _datiglob.StringheGlobali, 101, true);
                _Mainform.toolStrip1.Refresh();

                if (!ScriviTapparelle(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // ScriviTapparelleConfigurate runs between the table write and the descriptions,
                // and takes only the panel image.
                if (!ScriviTapparelleConfigurate(_ram))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (!ScriviDescrizioniTapparelle(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (!ScriviWLSDevice_Tapparelle(ref _ram))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                //==========SONDE DI TEMPERATURA

                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();
                _Mainform.lblInfoProgresso.Text = strlib.CercaStringa(30083, _datiglob.StringheGlobali, 103, true);
                _Mainform.toolStrip1.Refresh();

                // This phase starts with ScriviSensoriTemperaturaConfigurati, which has no
                // progress bar, then writes descriptions and wireless devices.
                if (!ScriviSensoriTemperaturaConfigurati(_ram))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (!ScriviDescrizioniSensoriTemperatura(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (!ScriviWLSDevice_SondeTermiche(ref _ram))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                //---- configurazione stazioni meteo
                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();
                _Mainform.lblInfoProgresso.Text = strlib.CercaStringa(30129, _datiglob.StringheGlobali, 102, true);
                _Mainform.toolStrip1.Refresh();

                // Two steps under label 30129/102: configuration first, then descriptions.
                if (!ScriviConfigurazioneStazioni(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }


                if (!ScriviDescrizioniStazioni(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                //==========NEBBIOGENI
                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();
                _Mainform.lblInfoProgresso.Text = strlib.CercaStringa(30190, _datiglob.StringheGlobali, 169, true);
                _Mainform.toolStrip1.Refresh();

                // Four steps under label 30190/169, in the same order as the group keyed
                // 30083/101: table, configured list, descriptions, wireless devices.
                if (!ScriviNebbiogeni(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (!ScriviNebbiogeniConfigurati(_ram))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (!ScriviDescrizioniNebbiogeni(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (!ScriviWLSDevice_Nebbiogeni(ref _ram))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // Counted without a label change; the next label is set just below.
                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();

                //==========USCITE SU TERMOSTATI
                _Mainform.lblInfoProgresso.Text = strlib.CercaStringa(30087, _datiglob.StringheGlobali, 100, true);
                _Mainform.toolStrip1.Refresh();


                // The only step under label 30087/100.
                if (!ScriviUsciteSuTermostati(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // This is the 21st and last increment of toolStripProgressBar2 in the method.
                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();


                //==========> INTERFACCE RADIO

                if (!FindRadioInterface(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    // When the radio-interface search fails, error text 9454 is shown. Every byte
                    // of _ram.Radiointerfaces is then set to 0, so the panel image keeps no
                    // partial result before the method returns 1.
                    MessageBox.Show(strlib.CercaStringa(9454, _datiglob.StringheGlobali, 0, true), "");
                    for (byte j = 0; j < _ram.Radiointerfaces.Length; j++)
                    {
                        _ram.Radiointerfaces[j] = 0;
                    }
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                //adesso scrive le configurazioni dei singoli ricevitori sulla base di quello che ha trovato nel ciclo precedente
                for (int i = 0; i < _ram.Radiointerfaces.Length; i++)
                {
                    // Each byte of Radiointerfaces is a bitmap of eight receivers, and bit j of
                    // byte i stands for receiver j + 8*i. For example, byte 1 = 0x05 has bits 0
                    // and 2 set, which gives receivers 8 and 10.
                    for (byte j = 0; j < 8; j++)
                    {
                        // Receiver numbers at or above general.MAX_NUM_PROXI are skipped even when
                        // their bit is set.
                        if (myLib.general.IsBitSet(_ram.Radiointerfaces[i], j) && (j + (8 * i) < general.MAX_NUM_PROXI))
                        {
                            // The result of this call is not tested, so the loop moves on to the
                            // next set bit whatever it returns.
                            ScriviRicevitore_DEVICES(_ram, Convert.ToByte(j + (8 * i)));
                        }
                    }
                }




                // Label 30053/115 is shown before the pause and stays until a later label or the
                // final clear replaces it.
                _Mainform.lblInfoProgresso.Text = strlib.CercaStringa(30053, _datiglob.StringheGlobali, 115, true);
                _Mainform.toolStrip1.Refresh();
                // Blocks the running thread for 2 seconds with no DoEvents call, so the form does
                // not repaint during the wait.
                System.Threading.Thread.Sleep(2000);


                //==========> NEXUS

                if (!LeggiPresenzaNexus(ref _ram))
                {
                    // Failures from here through the Nexus stage also hide toolStripProgressBar1,
                    // which the Nexus block makes visible.
                    _Mainform.toolStripProgressBar1.Visible = false;
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // Nexus writes happen only when _ram.DevPresenti.Nexus is exactly 1 and
                // isNexusScomparso returns false. In every other case the stage is skipped without
                // an error and the write continues.
                if (_ram.DevPresenti.Nexus == 1)
                {
                    if (!isNexusScomparso())
                    {
                        // The item bar is reset to a 0 to 5 scale for the five Nexus steps that
                        // each advance it by one. ScriviParametri_Opzioni_Nexus runs after the bar
                        // reaches 5 and does not advance it.
                        _Mainform.toolStripProgressBar1.Minimum = 0;
                        _Mainform.toolStripProgressBar1.Maximum = 5;
                        _Mainform.toolStripProgressBar1.Visible = true;
                        _Mainform.toolStripProgressBar1.Value = 0;

                        // All five counted Nexus steps receive 0 as their second argument.
                        if (!ScriviComandiDaSMS(ref _ram, 0))
                        {
                            _Mainform.toolStripProgressBar1.Visible = false;
                            _Mainform.lblInfoProgresso.Text = "";
                            _Mainform.toolStrip1.Refresh();
                            ChiudiConnessione();
                            return 1;
                        }
                        _Mainform.toolStripProgressBar1.Value++;
                        Application.DoEvents();

                        if (!ScriviComandodachiamata(ref _ram, 0))
                        {
                            _Mainform.toolStripProgressBar1.Visible = false;
                            _Mainform.lblInfoProgresso.Text = "";
                            _Mainform.toolStrip1.Refresh();
                            ChiudiConnessione();
                            return 1;
                        }
                        _Mainform.toolStripProgressBar1.Value++;
                        Application.DoEvents();

                        if (!ScriviTestoXinvioSMS(ref _ram, 0))
                        {
                            _Mainform.toolStripProgressBar1.Visible = false;
                            _Mainform.lblInfoProgresso.Text = "";
                            _Mainform.toolStrip1.Refresh();
                            ChiudiConnessione();
                            return 1;
                        }
                        _Mainform.toolStripProgressBar1.Value++;
                        Application.DoEvents();

                        if (!ScriviAltriParNexus(ref _ram, 0))
                        {
                            _Mainform.toolStripProgressBar1.Visible = false;
                            _Mainform.lblInfoProgresso.Text = "";
                            _Mainform.toolStrip1.Refresh();
                            ChiudiConnessione();
                            return 1;
                        }
                        _Mainform.toolStripProgressBar1.Value++;
                        Application.DoEvents();

                        if (!ScriviGprsNexus(ref _ram, 0))
                        {
                            _Mainform.toolStripProgressBar1.Visible = false;
                            _Mainform.lblInfoProgresso.Text = "";
                            _Mainform.toolStrip1.Refresh();
                            ChiudiConnessione();
                            return 1;
                        }
                        _Mainform.toolStripProgressBar1.Value++;
                        Application.DoEvents();

                        if (!ScriviParametri_Opzioni_Nexus(ref _ram))
                        {
                            _Mainform.toolStripProgressBar1.Visible = false;
                            _Mainform.lblInfoProgresso.Text = "";
                            _Mainform.toolStrip1.Refresh();
                            ChiudiConnessione();
                            return 1;
                        }

                        // Hidden again on success so that the bar does not stay visible after the
                        // stage.
                        _Mainform.toolStripProgressBar1.Visible = false;
                    }
                }

                //in base alle scelte fatte dall'utente si procedera' oppure no a settare l'apn se la centrale è gsm
                ScriviAPNGsm4G(_ram);
                // Like ScriviAPNGsm4G just above, this call's result is not tested. Both run
                // whether or not the Nexus stage ran.
                ScriviParametri_Opzioni_GSM_4G(_ram);


                //==========> JOIN CON PRIME LAN E PRIMEX CON PROTOCOLLO HTTP

                _Mainform.lblInfoProgresso.Text = strlib.CercaStringa(30178, _datiglob.StringheGlobali, 134, true);
                // This label is shown even when VerificaBloccoPrimeLanPrimeX returns false and the
                // HTTP block is skipped.
                _Mainform.toolStrip1.Refresh();

                // ScriviParametriPrimeLANPrimeX and ScriviComandiHttpOut are called only when this
                // returns true; otherwise the method goes straight to switching programming mode
                // off.
                if (VerificaBloccoPrimeLanPrimeX())
                {
                    if (!ScriviParametriPrimeLANPrimeX(ref _ram, ref _Mainform.toolStripProgressBar1))
                    {
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return 1;
                    }

                    // ScriviComandiHttpOut runs only after ScriviParametriPrimeLANPrimeX has
                    // succeeded.
                    if (!ScriviComandiHttpOut(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                    {
                        Programmazione_ON_OFF("OFF");
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return 1;
                    }
                }

                // On the success path, programming mode is switched off before the connection is
                // closed.
                Programmazione_ON_OFF("OFF");
                // Cleared right after OFF so that the catch block does not send OFF a second time
                // if the remaining label or connection calls throw.
                programmazione_attiva = false;
                _Mainform.lblInfoProgresso.Text = "";
                _Mainform.toolStrip1.Refresh();
                ChiudiConnessione();
                // 0 is the only success value the method returns.
                return 0;
            }
            catch
            {
                // Any exception thrown in the sequence, including one from a progress bar value,
                // ends up here. It shows the error message, switches programming mode off if it
                // was on, closes the connection and returns 1.
                MessaggioErrore(1, 0);
                // An exception before ON was sent, or one thrown by the ON call itself, leaves the
                // flag false, so no OFF is sent in that case.
                if (programmazione_attiva)
                    Programmazione_ON_OFF("OFF");
                // The rest of the cleanup matches a normal step failure: the label is cleared, the
                // strip is refreshed, the connection is closed and 1 is returned.
                _Mainform.lblInfoProgresso.Text = "";
                _Mainform.toolStrip1.Refresh();
                ChiudiConnessione();
                return 1;
            }
        }
    }
}
