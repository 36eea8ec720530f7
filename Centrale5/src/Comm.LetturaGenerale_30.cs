/*
 * Reads a control panel's full configuration into _ram through a long, fixed sequence of read
 * calls, one after another. Each read returns a bool; on false the method clears the status
 * caption, repaints the tool strip, calls ChiudiConnessione and returns 1, while an exception
 * lands in the catch, which does the same after MessaggioErrore(1). Progress is shown on two bars:
 * toolStripProgressBar2 advances once per group of reads, and toolStripProgressBar1 is passed by
 * ref to most individual reads. Once every read has succeeded, the connection is closed and the
 * device-presence bitmasks in _ram.DevPresenti are counted to add a device count to several
 * side-menu captions. The field bVerificaAreeInserite is switched off only for the firmware step
 * and restored on every path that leaves it.
 */
using System;
using myLib;
using globaldef;
using static globaldef.globaldatatype;
using onvif.services;
using DorraLia;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class Comm
    {
        /// <summary>
        /// Returns 0 only when every read succeeded and the menu counts were refreshed, and 1 on
        /// any failed read or caught exception; the form supplies the status label, both progress
        /// bars and the side menu that the method updates.
        /// </summary>
        public byte LetturaGenerale_30(frmMain _Mainform)
        {
            // Save the caller's bVerificaAreeInserite and switch it off so that the firmware read
            // runs without it; the early exit below, the normal path after the firmware read and
            // the catch block each put the saved value back.
            bool bVerificaAreeInseriteOld = bVerificaAreeInserite;
            bVerificaAreeInserite = false;
            // Consulted only at the end, to decide whether the video-sensor count is shown;
            // because it is created before the try, an exception from its constructor reaches the
            // caller instead of producing 1.
            Personal.personalSettings options = new Personal.personalSettings();
            // Everything from opening the port to the last Nexus read sits in this one try, so an
            // exception from any read or UI update jumps to the catch and still ends in
            // ChiudiConnessione.
            try
            {
                // Apro porta
                if (!LeggiRevisioneFirmware(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore, ref _Mainform._ActiveTab))
                {
                    // The firmware read failed, so the phase caption is blanked and the strip
                    // repainted; otherwise a stale caption would stay on screen after the method
                    // returns.
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    // This restore is needed here as well, because the early return skips the
                    // normal restore that follows the successful firmware read.
                    bVerificaAreeInserite = bVerificaAreeInseriteOld;
                    // Each exit of this method, whether it succeeds, fails a read or throws, calls
                    // ChiudiConnessione before returning.
                    ChiudiConnessione();
                    // 1 tells the caller the read failed; none of the remaining reads are
                    // attempted.
                    return 1;
                };

                // From here on the reads run with the caller's original setting; only the firmware
                // step ran with the flag cleared.
                bVerificaAreeInserite = bVerificaAreeInseriteOld;
                // The phase caption is looked up in the string table by table id and index; each
                // group of reads below sets its own caption this way before it starts.
                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 116);
                // Refresh repaints the strip at once, because the reads run on the UI thread and
                // the new caption would not otherwise be drawn until messages are pumped.
                _Mainform.toolStrip1.Refresh();

                // Leggo dati centrale
                if (!LeggiParametriCentrale(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    // The same exit as every later read: blank the caption, repaint, close and
                    // return 1. Unlike the firmware step, no flag restore is needed here because
                    // the flag was already put back.
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                // Info telefono
                if (!LeggiInfoTelefono(ref _ram))
                {
                    // LeggiInfoTelefono receives no progress bar argument, so
                    // toolStripProgressBar1 keeps whatever state the previous read left it in.
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                // Parametri telefono
                if (!LeggiParametriTelefono(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                // Parametri Tastiere
                if (!LeggiParametriTastiere(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // Parametri Lettori
                if (!LeggiParametriLettori(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // Messaggi tastiere
                if (!LeggiMessTast(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                // toolStripProgressBar2 counts finished groups: 20 increments happen inside the
                // try on a full run with the Nexus branch, plus one after the connection closes.
                // Its Maximum must allow for them, because WinForms throws when Value exceeds
                // Maximum; inside the try that exception would be treated as a read failure.
                _Mainform.toolStripProgressBar2.Value += 1;
                // DoEvents pumps pending window messages so the bars and caption repaint. User
                // input is also processed at these points while the read is still in progress.
                Application.DoEvents();

                // Partitions first, then area descriptions. The same pattern, data first and its
                // descriptions next, repeats for most groups below.
                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 117);
                _Mainform.toolStrip1.Refresh();
                // Partizioni
                if (!LeggiPartizioni(ref _ram, general.LEGGI_TUTTI, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                // Descrizioni Aree
                if (!LeggiDescrizioniAree(ref _ram, general.LEGGI_TUTTI, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // The group for modes and their descriptions starts here.
                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();
                // Caption index 118 of the same table is used for this group.
                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 118);
                _Mainform.toolStrip1.Refresh();
                // Modini
                if (!LeggiModiInserimento(ref _ram, general.LEGGI_TUTTI, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                // Descrizioni MODINS
                if (!LeggiDescrizioniModins(ref _ram, general.LEGGI_TUTTI, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // The macro group is a single read.
                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();
                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 119);
                _Mainform.toolStrip1.Refresh();
                // Macro
                if (!LeggiMacro(ref _ram, general.LEGGI_TUTTI, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // The codes group reads the codes, then their descriptions and, when enabled, the
                // per-code enabled state.
                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();
                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 120);
                _Mainform.toolStrip1.Refresh();
                // Codici
                if (!LeggiCodici(ref _ram, general.LEGGI_TUTTI, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                // Descrizioni Codici
                if (!LeggiDescrizioniCodici(ref _ram, general.LEGGI_TUTTI, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // LeggiUserCodeEnabled runs only when general.AUTH_GALVARIO is set; when it is not
                // set, the step is skipped and does not count as a failure.
                if (general.AUTH_GALVARIO)
                {
                    if (!LeggiUserCodeEnabled(ref _ram))
                    {
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return 1;
                    }
                }

                // The key group runs five reads in a row: keys, descriptions, enabled state,
                // acquired state and serials. All five must succeed.
                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();
                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 121);
                _Mainform.toolStrip1.Refresh();
                // Chiavi
                if (!LeggiChiavi(ref _ram, general.LEGGI_TUTTI, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                // Descrizioni Chiavi
                if (!LeggiDescrizioniChiavi(ref _ram, general.LEGGI_TUTTI, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                // Leggo stato Chiave enabled/disabled
                if (!LeggiUserKeyEnabled(ref _ram))
                {
                    // LeggiUserKeyEnabled, LeggiUserKeyAcquisite and LeggiKeySerial take only _ram
                    // and no selector, unlike the key and description reads before them.
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (!LeggiUserKeyAcquisite(ref _ram))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (!LeggiKeySerial(ref _ram))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // The timer group reads timers and then their descriptions.
                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();
                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 122);
                _Mainform.toolStrip1.Refresh();
                // Timers
                if (!LeggiTimer(ref _ram, general.LEGGI_TUTTI, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // Descrizioni Timer
                if (!LeggiDescrizioniTimers(ref _ram, general.LEGGI_TUTTI, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // From here the caption indices stop following call order: this group uses 125,
                // and the next groups go back to 123 and 124.
                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();

                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 125);
                _Mainform.toolStrip1.Refresh();

                // Terminali
                if (!LeggiTerminali(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    // LeggiTerminali takes no selector argument, only _ram and the progress bar.
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // Tastiere/Proxy/Exp configurate
                if (!LeggiTastiereConfigurate(ref _ram, ref _Mainform.toolStripProgressBar1) || !LeggiProxiConfigurati(ref _ram, ref _Mainform.toolStripProgressBar1) ||
                    !LeggiExpanderConfigurati(ref _ram))
                {
                    // The three configuration reads are joined with ||, so the first one that
                    // fails stops the others from running and all three share this single exit.
                    // The same three reads run again later, each in its own group.
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // Radio interface
                if (!FindRadioInterface(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    // First of two FindRadioInterface calls. A failure here uses the plain exit,
                    // while the later call also shows a message and clears _ram.Radiointerfaces.
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // Radio Expander
                if (!FindRadioExpander(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // Leggo tutte le prog. utente dei terminali
                if (!LeggiPrgGenericTerm(ref _ram, general.LEGGI_TUTTI, ref _Mainform.toolStripProgressBar1))
                {
                    // This is the last read of the terminal group; its selector covers all
                    // entries, as in the other ranged reads.
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // The event group reads events, programmable events, counters, timers,
                // programmable-event descriptions and scenarios/outputs, in that order.
                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();
                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 123);
                _Mainform.toolStrip1.Refresh();
                // Eventi
                if (!LeggiEventi(ref _ram, general.LEGGI_TUTTI, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // EventiProgrammbili
                if (!LeggiEventiProgrammabili(ref _ram, general.LEGGI_TUTTI, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // Contatori
                if (!LeggiContatori(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    // LeggiContatori and LeggiTemporizzatori take no selector argument.
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // Temporizzatori
                if (!LeggiTemporizzatori(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // Descrizioni EV PROG
                if (!LeggiDescrizioniEvProg(ref _ram, general.LEGGI_TUTTI, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // Scenari/Uscite
                if (!LeggiScenariUsciteDimming(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    // LeggiScenariUsciteDimming closes the event group; any failure here discards
                    // the rest of the run.
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // The group for telephone numbers and their descriptions starts here.
                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();

                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 124);
                _Mainform.toolStrip1.Refresh();
                // Numtel
                if (!LeggiTelefono(ref _ram, general.LEGGI_TUTTI, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // Descrizioni Numtel
                if (!LeggiDescrizioniNumtel(ref _ram, general.LEGGI_TUTTI, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // The icon group is a single read.
                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();
                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 126);
                _Mainform.toolStrip1.Refresh();

                // Icone
                if (!LeggiIcone(ref _ram, general.LEGGI_TUTTI, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // The keypad group starts by reading configured keypads again, then missing
                // keypads, keypad voice settings, keypad data, descriptions, the hysteresis vector
                // and wireless device data.
                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();
                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 127);
                _Mainform.toolStrip1.Refresh();

                // Tastiere
                if (!LeggiTastiereConfigurate(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    // This is the second call of LeggiTastiereConfigurate in this method; its
                    // failure is handled on its own here.
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // Tastiere Scomparse
                if (!LeggiTastiereScomparse(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    // Missing keypads are read before LeggiTastiere_No_Scomparse, which runs next.
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // Vocali Tastiere
                if (!LeggiTastiereVocali(ref _ram.TTY_SONDETEMP))
                {
                    // LeggiTastiereVocali only receives _ram.TTY_SONDETEMP. The bits it stores
                    // there are later combined with the keypad presence bits to count keypad
                    // temperature sensors for the menu.
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // Tastiere
                if (!LeggiTastiere_No_Scomparse(ref _ram, general.LEGGI_TUTTI, ref _Mainform.toolStripProgressBar1))
                {
                    // This read and the next two take the selector value used for all entries.
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // Descrizioni Tastiere
                if (!LeggiDescrizioniTastiere(ref _ram, general.LEGGI_TUTTI, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // Vettore Isteresi Temperatura Tastiere
                if (!LeggiVettoreIsteresi(ref _ram, general.LEGGI_TUTTI, ref _Mainform.toolStripProgressBar1))
                {
                    // The temperature hysteresis vector for keypads fails the whole run like any
                    // other read.
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (!LeggiWLSDevice_Tastiere(ref _ram))
                {
                    // LeggiWLSDevice_Tastiere closes the keypad group and takes only _ram.
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // The proxi group reads configured proxi again, then missing proxi, proxi data and
                // descriptions.
                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();
                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 128);
                _Mainform.toolStrip1.Refresh();
                // Proxi
                if (!LeggiProxiConfigurati(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    // This is the second LeggiProxiConfigurati call; the first was inside the
                    // combined || condition.
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // Proxi Scomparse
                if (!LeggiProxiScomparsi(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // Proxi
                if (!LeggiProxi(ref _ram, general.LEGGI_TUTTI, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // Descrizioni Proxi
                if (!LeggiDescrizioniProxi(ref _ram, general.LEGGI_TUTTI, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // The expander group reads configured expanders again, their descriptions and the
                // option vector for expansions.
                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();
                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 129);
                _Mainform.toolStrip1.Refresh();
                // Expander
                if (!LeggiExpanderConfigurati(ref _ram))
                {
                    // This is the second LeggiExpanderConfigurati call; like the first, it takes
                    // only _ram.
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // Descrizioni Expander
                if (!LeggiDescrizioniExpander(ref _ram, general.LEGGI_TUTTI, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                #region Expander EFFRAIM
                
                // The option vector is read after the expander descriptions, with the same
                // selector and progress bar as the other ranged reads.
                if (!LeggiVettoreOpzioniEspansioni(ref _ram, general.LEGGI_TUTTI, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                #endregion
                // The siren group reads configured sirens, descriptions, wireless data, siren
                // programs, patterns and siren LEDs.
                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();
                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 130);
                _Mainform.toolStrip1.Refresh();
                // Sirene
                if (!LeggiSireneConfigurate(ref _ram))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // Descrizioni Sirene
                if (!LeggiDescrizioniSirene(ref _ram, general.LEGGI_TUTTI, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // LeggiWLSDevice_Sirene takes only _ram, like its keypad counterpart.
                if (!LeggiWLSDevice_Sirene(ref _ram))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                #region Programmi sirene vocali
                // The three siren reads in this region each fail the whole run on their own.
                if (!LeggiPrgSirena_VR(ref _ram, general.LEGGI_TUTTI, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                // LeggiPatternSirene takes no selector argument.
                if (!LeggiPatternSirene(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                // LeggiLedSirena is the last read of the siren group.
                if (!LeggiLedSirena(ref _ram, general.LEGGI_TUTTI, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                #endregion

                // From here the captions come from other string tables (30083, 30087) instead of
                // 30053.
                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();
                // The roller-shutter group reads configured shutters, shutter data and their
                // descriptions.
                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30083, _datiglob.StringheGlobali, 100);
                _Mainform.toolStrip1.Refresh();

                // Tapparelle configurate
                if (!LeggiTapparelleConfigurate(ref _ram))
                {
                    // Configured shutters are read before the shutter data, in the same order used
                    // for the other device types.
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                // Tapparelle
                if (!LeggiTapparelle(ref _ram, general.LEGGI_TUTTI, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // Descrizioni Tapparelle
                if (!LeggiDescrizioniTapparelle(ref _ram, general.LEGGI_TUTTI, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // Sonde Temperatura
                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();
                // The temperature-probe group reads configured probes and then their descriptions.
                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30083, _datiglob.StringheGlobali, 102);
                _Mainform.toolStrip1.Refresh();
                // Sonde Temperatura Configurate
                if (!LeggiSensoriTemperaturaConfigurati(ref _ram))
                {
                    // LeggiSensoriTemperaturaConfigurati takes only _ram.
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // Descrizioni Sonde Temperatura
                if (!LeggiDescrizioniSensoriTemperatura(ref _ram, general.LEGGI_TUTTI, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // MULTISLIDERLR4
                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();
                // Caption from table 30087 for the group that reads outputs on thermostats.
                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30087, _datiglob.StringheGlobali, 100);
                _Mainform.toolStrip1.Refresh();

                // Usciite su termostati
                if (!LeggiUsciteSuTermostati(ref _ram, general.LEGGI_TUTTI, ref _Mainform.toolStripProgressBar1))
                {
                    // This single read is the whole group; the progress increment right after it
                    // closes the group.
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // This increment closes the thermostat-output group before the radio receivers are
                // read.
                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();

                // The radio-interface mask is read again right before it drives the per-receiver
                // reads below, so the loop uses the value from this call.
                if (!FindRadioInterface(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    // Unlike the first call, this failure also shows a message box (string 9454)
                    // before the usual exit.
                    MessageBox.Show(StringheFunct.CercaStringa(9454, _datiglob.StringheGlobali, 0), "");
                    // Every byte of the radio-interface mask is zeroed so that no receiver bit
                    // from a failed read is left in _ram.
                    for (byte i = 0; i < _ram.Radiointerfaces.Length; i++)
                    {
                        _ram.Radiointerfaces[i] = 0;
                    }
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // Each byte of Radiointerfaces covers eight receivers, and a receiver's index is
                // bit + 8 × byte. For example, bit 3 of byte 1 gives receiver 11.
                for (byte b = 0; b < _ram.Radiointerfaces.Length; b++)
                {
                    for (byte i = 0; i < 8; i++)
                    {
                        // A receiver is read only when general.IsBitSet reports bit i of byte b
                        // and the computed index is below general.MAX_NUM_PROXI. Bits that map
                        // past that limit are skipped.
                        if (general.IsBitSet(_ram.Radiointerfaces[b], i) && (i + (8 * b)) < general.MAX_NUM_PROXI)
                        {
                            // The results of LeggiRicevitore_ALL and LeggiSharedKey_SequenceNumber
                            // are not checked, so a failed receiver read does not stop the
                            // sequence; only an exception would.
                            LeggiRicevitore_ALL(ref _ram, Convert.ToByte(i + 8 * b), ref _Mainform.toolStripProgressBar1);
                            // The shared-key/sequence read runs for the same receiver index just
                            // after its full read.
                            LeggiSharedKey_SequenceNumber(ref _ram, Convert.ToByte(i + 8 * b));
                        }
                    }
                }

                // This increment closes the radio-receiver step.
                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();

                // Caption index 131 is shown for the Nexus step, which always runs
                // LeggiPresenzaNexus.
                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 131);
                _Mainform.toolStrip1.Refresh();

                // The presence read decides whether the Nexus reads run at all, so its failure
                // ends the run like any other read.
                if (!LeggiPresenzaNexus(ref _ram))
                {
                    // The Nexus exits also hide toolStripProgressBar1, because the branch below
                    // makes it visible for its own steps.
                    _Mainform.toolStripProgressBar1.Visible = false;
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // The Nexus reads run only when DevPresenti.Nexus equals 1 and isNexusScomparso()
                // returns false; otherwise the whole block is skipped without error.
                if ((_ram.DevPresenti.Nexus == 1) && !isNexusScomparso())
                {
                    // toolStripProgressBar1 is reset to a 0..5 range for this branch: five
                    // increments follow, one after each of the first five reads, and the sixth
                    // read has none.
                    _Mainform.toolStripProgressBar1.Minimum = 0;
                    _Mainform.toolStripProgressBar1.Maximum = 5;
                    _Mainform.toolStripProgressBar1.Visible = true;
                    _Mainform.toolStripProgressBar1.Value = 0;
                    // All Nexus reads that take an index receive 0.
                    if (!LeggiComandiDaSMS(ref _ram, 0))
                    {
                        _Mainform.toolStripProgressBar1.Visible = false;
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return 1;
                    }

                    // After the SMS-command read the bar is at 1 of 5.
                    _Mainform.toolStripProgressBar1.Value += 1;
                    Application.DoEvents();

                    if (!LeggiComandodachiamata(ref _ram, 0))
                    {
                        _Mainform.toolStripProgressBar1.Visible = false;
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return 1;
                    }

                    _Mainform.toolStripProgressBar1.Value += 1;
                    Application.DoEvents();

                    if (!LeggiTestoXinvioSMS(ref _ram, 0))
                    {
                        _Mainform.toolStripProgressBar1.Visible = false;
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return 1;
                    }

                    _Mainform.toolStripProgressBar1.Value += 1;
                    Application.DoEvents();

                    // LeggiAltriParNexus is the fourth of the six Nexus reads; the bar reaches 4
                    // after it.
                    if (!LeggiAltriParNexus(ref _ram, 0))
                    {
                        _Mainform.toolStripProgressBar1.Visible = false;
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return 1;
                    }

                    _Mainform.toolStripProgressBar1.Value += 1;
                    Application.DoEvents();

                    if (!LeggiGprsNexus(ref _ram, 0))
                    {
                        _Mainform.toolStripProgressBar1.Visible = false;
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return 1;
                    }

                    _Mainform.toolStripProgressBar1.Value += 1;
                    Application.DoEvents();

                    // The last Nexus read does not move the bar, which already sits at its Maximum
                    // of 5.
                    if (!LeggiParametri_Opzioni_Nexus(ref _ram))
                    {
                        _Mainform.toolStripProgressBar1.Visible = false;
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return 1;
                    }
                    // On success the bar is hidden again so the next user of toolStripProgressBar1
                    // finds it in its usual hidden state.
                    _Mainform.toolStripProgressBar1.Visible = false;
                }

                // This increment, the last one inside the try, runs whether or not the Nexus
                // branch was taken.
                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();
            }
            catch
            {
                // An exception may come before the normal restore ran, so the flag is put back
                // here as well.
                bVerificaAreeInserite = bVerificaAreeInseriteOld;
                // The exception itself is discarded; only error 1 is reported through
                // MessaggioErrore.
                MessaggioErrore(1);
                _Mainform.lblInfoProgresso.Text = "";
                _Mainform.toolStrip1.Refresh();
                ChiudiConnessione();
                return 1;
            }
            // The success path: the reads are done, so the caption is cleared and the connection
            // closed before the menu counts are built.
            _Mainform.lblInfoProgresso.Text = "";
            _Mainform.toolStrip1.Refresh();

            // Everything after this point uses only the data already stored in _ram.
            ChiudiConnessione();

            // This last increment sits outside the try, so an exception from it would reach the
            // caller instead of the catch.
            _Mainform.toolStripProgressBar2.Value += 1;
            Application.DoEvents();

            // tmpTot is one byte counter reused for each device type and reset before each count,
            // except between the two temperature loops, which add into the same total.
            byte tmpTot = 0;
            // Counts the set bits of the 32-bit keypad mask over the first MAX_NUM_TASTIERE
            // positions; a mask of binary 1011 gives 3.
            for (byte ct = 0; ct < general.MAX_NUM_TASTIERE; ct++)
            {
                if (general.IsBitSet32(_ram.DevPresenti.Tastiere, ct))
                {
                    tmpTot++;
                }
            }
            // Each menu caption is rewritten only when the lookup through _Mainform.chiavi yields
            // an item. The caption is the base string followed by the count in brackets, such as
            // "… (3)".
            if (_Mainform.lstMenuSx.Items[_Mainform.chiavi[16]] != null)
            {
                _Mainform.lstMenuSx.Items[_Mainform.chiavi[16]].Text = StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 116) + " (" + tmpTot.ToString() + ")";
            }

            tmpTot = 0;
            // Proxi presence is a 64-bit mask, tested bit by bit up to MAX_NUM_PROXI.
            for (byte ct = 0; ct < general.MAX_NUM_PROXI; ct++)
            {
                if (general.IsBitSet64(_ram.DevPresenti.Proxi, ct))
                {
                    tmpTot++;
                }
            }
            if (_Mainform.lstMenuSx.Items[_Mainform.chiavi[17]] != null)
            {
                _Mainform.lstMenuSx.Items[_Mainform.chiavi[17]].Text = StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 117) + " (" + tmpTot.ToString() + ")";
            }

            tmpTot = 0;
            // Expander presence is tested through an array-based bit test instead of a single
            // integer mask.
            for (byte ct = 0; ct < general.MAX_NUM_EXPANDER; ct++)
            {
                if (general.IsBitSet_Array(_ram.DevPresenti.Expander, ct))
                {
                    tmpTot++;
                }
            }
            if (_Mainform.lstMenuSx.Items[_Mainform.chiavi[18]] != null)
            {
                _Mainform.lstMenuSx.Items[_Mainform.chiavi[18]].Text = StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 118) + " (" + tmpTot.ToString() + ")";
            }

            tmpTot = 0;
            // Siren presence also uses a 64-bit mask, tested up to MAX_NUM_SIRENE.
            for (byte ct = 0; ct < general.MAX_NUM_SIRENE; ct++)
            {
                if (general.IsBitSet64(_ram.DevPresenti.Sirene, ct))
                {
                    tmpTot++;
                }
            }
            if (_Mainform.lstMenuSx.Items[_Mainform.chiavi[19]] != null)
            {
                _Mainform.lstMenuSx.Items[_Mainform.chiavi[19]].Text = StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 119) + " (" + tmpTot.ToString() + ")";
            }

            // The video-sensor count and caption are updated only when the settings object created
            // at the start has sensorivideo set; otherwise that menu item keeps its caption.
            if (options.sensorivideo)
            {
                tmpTot = 0;
                // Video-sensor presence is a 16-bit mask, tested up to MAX_NUM_SENSORIVIDEO.
                for (byte ct = 0; ct < general.MAX_NUM_SENSORIVIDEO; ct++)
                {
                    if (general.IsBitSet16(_ram.DevPresenti.SensoriVideo, ct))
                    {
                        tmpTot++;
                    }
                }
                if (_Mainform.lstMenuSx.Items[_Mainform.chiavi[20]] != null)
                {
                    _Mainform.lstMenuSx.Items[_Mainform.chiavi[20]].Text = StringheFunct.CercaStringa(9865, _datiglob.StringheGlobali, 100) + " (" + tmpTot.ToString() + ")";
                }
            }

            // Shutter presence uses a 32-bit mask, and its caption comes from table 30080.
            tmpTot = 0;
            for (byte ct = 0; ct < general.MAX_NUM_TAPPARELLA; ct++)
            {
                if (general.IsBitSet32(_ram.DevPresenti.Tapparella, ct))
                {
                    tmpTot++;
                }
            }
            if (_Mainform.lstMenuSx.Items[_Mainform.chiavi[21]] != null)
            {
                _Mainform.lstMenuSx.Items[_Mainform.chiavi[21]].Text = StringheFunct.CercaStringa(30080, _datiglob.StringheGlobali, 115) + " (" + tmpTot.ToString() + ")";
            }

            // The temperature total starts with the standalone probes and is not reset before the
            // keypad loop, so both contributions end up in one caption.
            tmpTot = 0;
            for (byte ct = 0; ct < general.MAX_NUM_SONDATERMICA; ct++)
            {
                if (general.IsBitSet32(_ram.DevPresenti.SensoriTemperatura, ct))
                {
                    tmpTot++;
                }
            }

            #region Aggiungo i sensori di temperatura della tastiera
            // Aggiungo i sensori di temperatura della tastiera
            for (byte ct = 0; ct < general.MAX_NUM_TASTIERE_EVENTI; ct++)
            {
                // The loop runs to MAX_NUM_TASTIERE_EVENTI, but this check restricts counting to
                // positions below MAX_NUM_TASTIERE, so only the smaller range contributes.
                if (ct < general.MAX_NUM_TASTIERE)
                {
                    // A keypad adds a sensor only when it is present and its TTY_SONDETEMP bit is
                    // set. For example, with keypads 0 and 2 present and TTY_SONDETEMP bits 2 and
                    // 5 set, only keypad 2 adds 1.
                    if (general.IsBitSet32(_ram.DevPresenti.Tastiere, ct) && general.IsBitSet32(_ram.TTY_SONDETEMP, ct))
                    {
                        tmpTot += 1;
                    }
                }
            }
            #endregion
            // The combined probe count goes into the item looked up through chiavi[24].
            if (_Mainform.lstMenuSx.Items[_Mainform.chiavi[24]] != null)
            {
                _Mainform.lstMenuSx.Items[_Mainform.chiavi[24]].Text = StringheFunct.CercaStringa(30101, _datiglob.StringheGlobali, 101) + " (" + tmpTot.ToString() + ")";
            }

            // 0 is returned only after every read succeeded and the menu captions were refreshed.
            return 0;
        }
    }
}
