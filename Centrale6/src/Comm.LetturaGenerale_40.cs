/*
 * Reads a control unit's whole configuration into the shared _ram image through a long, fixed
 * sequence of reader calls, and shows progress in the main form's status strip. Most readers
 * return a bool that is tested at once. On false, the method clears the status label, closes the
 * connection and returns 1, so one failed read abandons every read after it. Reads are grouped by
 * device type: each group sets the label, runs its readers, then advances toolStripProgressBar2
 * and pumps messages. Some groups depend on a firmware threshold or a setting. After a full read
 * the connection is closed and the left-hand menu entries are relabelled with device counts taken
 * from the masks now in _ram.
 */
using Personal;
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using myLib;
using System.Xml.Serialization;
using System.ServiceModel;

namespace Centrale6
{
    public partial class Comm
    {

        /// <summary>
        /// Returns 0 only after every tested read has succeeded. Returns 1 when a read fails, when
        /// the voice-message language check opens the message editor, or when anything inside the
        /// try throws. _Mainform supplies the status label, both progress bars, the active tab
        /// handed to the firmware check, and the menu list that is relabelled at the end.
        /// </summary>
        public byte LetturaGenerale_40(frmMain _Mainform)
        {
            bool verificaareeinserite_old;

            // The area-check flag is saved here and forced off only for the firmware revision
            // read. It is put back on both outcomes of that read and again in the catch, so after
            // the method returns the flag holds its original value on every path.
            verificaareeinserite_old = bVerificaAreeInserite;

            bVerificaAreeInserite = false;

            // Created up front but read only near the end, where its sensorivideo value decides
            // whether the video-sensor menu entry gets a count.
            Personal.personalSettings mypersonal = new Personal.personalSettings();
            try
            {
                // The firmware revision is read before anything else, with _cliente and the active
                // tab passed by ref. The failure branch shows the cleanup that every later tested
                // reader repeats: empty label, strip repaint, connection closed, 1 returned.
                if (!LeggiRevisioneFirmware(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore, ref _Mainform._ActiveTab))
                {
                    bVerificaAreeInserite = verificaareeinserite_old;
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }

                // Restored on success as well, before any parameter reader runs.
                bVerificaAreeInserite = verificaareeinserite_old;

                // 23.03.2017 Verifica cambio lingua
                bool abModCheckLingua = false;
                // CaricaCheckLinguaMessaggi sets abModCheckLingua through ref. The voice-message
                // language is compared only when it comes back true.
                new IxraVex.UpdateDatabase(_datiglob).CaricaCheckLinguaMessaggi(ref abModCheckLingua);
                if (abModCheckLingua)
                {
                    string lsModCheckLingua = "";
                    // A result of 1 opens frmScriviMessaggi modally with the text returned in
                    // lsModCheckLingua, then returns 1, so nothing else is read in this run. Any
                    // other result falls through to the normal sequence.
                    if(this.VerificaCoerenzaLinguaMessaggiVocali(ref lsModCheckLingua) == 1)
                    {                        
                        frmScriviMessaggi frmMessVoc = new frmScriviMessaggi(ref _ram, this._datiglob, this._cliente, _Mainform, 0, lsModCheckLingua);
                        frmMessVoc.ShowDialog();
                        return (1);
                    }
                }

                // Each group starts by putting its text from the global string table into
                // lblInfoProgresso. It then calls Refresh on the strip, which repaints it
                // immediately, so the text is visible while the blocking reads that follow run on
                // the UI thread.
                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 116, true);
                _Mainform.toolStrip1.Refresh();
                // First group: unit parameters, phone info and parameters, keypad and reader
                // parameters, and keypad messages. Readers that receive toolStripProgressBar1 by
                // ref can move it during their own item loops, while toolStripProgressBar2 counts
                // whole groups.
                if (!LeggiParametriCentrale(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                if (!LeggiInfoTelefono(ref _ram))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                if (!LeggiParametriTelefono(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                if (!LeggiParametriTastiere(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                if (!LeggiParametriLettori(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                if (!LeggiMessTast(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                // Advances the overall bar by one step per finished group. Inside the try it is
                // advanced 21 times unconditionally and once more when the Nebbiogeni group runs.
                // One last step follows after the connection closes. Setting Value above Maximum
                // throws ArgumentOutOfRangeException, which in the try ends in the catch. DoEvents
                // lets the form repaint and react between groups.
                _Mainform.toolStripProgressBar2.Value++;
                Application.DoEvents();

                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 117, true);
                _Mainform.toolStrip1.Refresh();
                // Areas group: partitions, then their descriptions. Every indexed reader in this
                // method is given the same 0xffff argument.
                if (!LeggiPartizioni(ref _ram, 0xffff, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                if (!LeggiDescrizioniAree(ref _ram, 0xffff, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                _Mainform.toolStripProgressBar2.Value++;
                Application.DoEvents();

                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 118, true);
                _Mainform.toolStrip1.Refresh();
                // Insertion-mode group: the modes, then their descriptions, in that order.
                if (!LeggiModiInserimento(ref _ram, 0xffff, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                if (!LeggiDescrizioniModins(ref _ram, 0xffff, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                _Mainform.toolStripProgressBar2.Value++;
                Application.DoEvents();

                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 119, true);
                _Mainform.toolStrip1.Refresh();
                // The macro group has a single reader.
                if (!LeggiMacro(ref _ram, 0xffff, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                _Mainform.toolStripProgressBar2.Value++;
                Application.DoEvents();

                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 120, true);
                _Mainform.toolStrip1.Refresh();
                // Codes group: codes, then their descriptions, then the optional enablement read
                // below.
                if (!LeggiCodici(ref _ram, 0xffff, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                if (!LeggiDescrizioniCodici(ref _ram, 0xffff, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                // User-code enablement is read only when the AUTH_GALVARIO flag is set. Otherwise
                // the group goes straight on to the progress increment.
                if (_datiglob.AUTH_GALVARIO == true)
                {
                    if (!LeggiUserCodeEnabled(ref _ram))
                    {
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return (1);
                    }
                }

                _Mainform.toolStripProgressBar2.Value++;
                Application.DoEvents();

                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 121, true);
                _Mainform.toolStrip1.Refresh();
                // Keys group: keys and descriptions, then three reads that take only _ram and no
                // progress bar. A false from any of the five ends the whole read.
                if (!LeggiChiavi(ref _ram, 0xffff, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                if (!LeggiDescrizioniChiavi(ref _ram, 0xffff, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                if (!LeggiUserKeyEnabled(ref _ram))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                if (!LeggiUserKeyAcquisite(ref _ram))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                if (!LeggiKeySerial(ref _ram))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                _Mainform.toolStripProgressBar2.Value++;
                Application.DoEvents();

                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 122, true);
                _Mainform.toolStrip1.Refresh();
                // Timers group: timer data, then its descriptions.
                if (!LeggiTimer(ref _ram, 0xffff, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                if (!LeggiDescrizioniTimers(ref _ram, 0xffff, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                _Mainform.toolStripProgressBar2.Value++;
                Application.DoEvents();

                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 125, true);
                _Mainform.toolStrip1.Refresh();
                // Terminals group. LeggiTastiereConfigurate, LeggiProxiConfigurati,
                // LeggiExpanderConfigurati and FindRadioInterface run here and again later at the
                // start of their own groups, so each is called twice in a complete run.
                // FindRadioExpander and LeggiPrgGenericTerm run only here.
                if (!LeggiTerminali(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                if (!LeggiTastiereConfigurate(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                if (!LeggiProxiConfigurati(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                if (!LeggiExpanderConfigurati(ref _ram))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                if (!FindRadioInterface(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                if (!FindRadioExpander(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }

                if (!LeggiPrgGenericTerm(ref _ram, 0xffff, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }

                _Mainform.toolStripProgressBar2.Value++;
                Application.DoEvents();

                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 123, true);
                _Mainform.toolStrip1.Refresh();
                // Events group: fixed and programmable events, counters, timed items,
                // programmable-event descriptions and dimming output scenarios, plus the event
                // limits when the firmware gate below allows them.
                if (!LeggiEventi(ref _ram, 0xffff, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                if (!LeggiEventiProgrammabili(ref _ram, 0xffff, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                if (!LeggiContatori(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                if (!LeggiTemporizzatori(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                if (!LeggiDescrizioniEvProg(ref _ram, 0xffff, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                if (!LeggiScenariUsciteDimming(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }

                // Firmware gate. The dots are removed and the rest is parsed as an integer, so a
                // version "4.0.5" becomes 405, and the limits are read only when that number is at
                // least FWEventi_gen. A null version, or one with non-digits left after the dots
                // are gone, throws here, and the catch handles it.
                if (Convert.ToInt32(_ram.firmware.Replace(".", "")) >= FWEventi_gen)
                {
                    if (!LeggiEventLim(ref _ram, ref _Mainform.toolStripProgressBar1))
                    {
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return (1);
                    }
                }

                _Mainform.toolStripProgressBar2.Value++;
                Application.DoEvents();

                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 124, true);
                _Mainform.toolStrip1.Refresh();
                // Phone group: the number entries, then their descriptions.
                if (!LeggiTelefono(ref _ram, 0xffff, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                if (!LeggiDescrizioniNumtel(ref _ram, 0xffff, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                _Mainform.toolStripProgressBar2.Value++;
                Application.DoEvents();

                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 126, true);
                _Mainform.toolStrip1.Refresh();
                // The icons group has a single reader.
                if (!LeggiIcone(ref _ram, 0xffff, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                _Mainform.toolStripProgressBar2.Value++;
                Application.DoEvents();

                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 127, true);
                _Mainform.toolStrip1.Refresh();
                // Keypad group: configured and missing keypads, voice keypads, the remaining
                // keypad data, descriptions, the hysteresis vector and the wireless keypad device
                // data.
                if (!LeggiTastiereConfigurate(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                if (!LeggiTastiereScomparse(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                // Receives only _ram.TTY_SONDETEMP by ref, not the whole image. The
                // temperature-probe count at the end tests that same field bit by bit for each
                // keypad.
                if (!LeggiTastiereVocali(ref _ram.TTY_SONDETEMP))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                if (!LeggiTastiere_No_Scomparse(ref _ram, 0xffff, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                if (!LeggiDescrizioniTastiere(ref _ram, 0xffff, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                if (!LeggiVettoreIsteresi(ref _ram, 0xffff, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                if (!LeggiWLSDevice_Tastiere(ref _ram))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                _Mainform.toolStripProgressBar2.Value++;
                Application.DoEvents();

                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 128, true);
                _Mainform.toolStrip1.Refresh();
                // Proxi group: configured and missing entries come first, then the per-item data
                // and the descriptions.
                if (!LeggiProxiConfigurati(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                if (!LeggiProxiScomparsi(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                if (!LeggiProxi(ref _ram, 0xffff, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                if (!LeggiDescrizioniProxi(ref _ram, 0xffff, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                _Mainform.toolStripProgressBar2.Value++;
                Application.DoEvents();

                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 129, true);
                _Mainform.toolStrip1.Refresh();
                // Expander group: configured and missing expanders, descriptions, the options
                // vector and the expansion types.
                if (!LeggiExpanderConfigurati(ref _ram))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                if (!LeggiExpanderScomparsi(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                if (!LeggiDescrizioniExpander(ref _ram, 0xffff, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                if (!LeggiVettoreOpzioniEspansioni(ref _ram, 0xffff, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                if (!LeggiTipiEspansione(ref _ram))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                _Mainform.toolStripProgressBar2.Value++;
                Application.DoEvents();

                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 130, true);
                _Mainform.toolStrip1.Refresh();
                // Sirens group: seven reads covering configuration, descriptions, wireless device
                // data, the two per-model programming reads, patterns and LED data.
                if (!LeggiSireneConfigurate(ref _ram))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                if (!LeggiDescrizioniSirene(ref _ram, 0xffff, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                if (!LeggiWLSDevice_Sirene(ref _ram))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                if (!LeggiPrgSirena_VR(ref _ram, 0xffff, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                if (!LeggiPrgSirena_VR_DS100(ref _ram, 0xffff, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                if (!LeggiPatternSirene(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                if (!LeggiLedSirena(ref _ram, 0xffff, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                _Mainform.toolStripProgressBar2.Value++;
                Application.DoEvents();

                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30083, _datiglob.StringheGlobali, 100, true);
                _Mainform.toolStrip1.Refresh();
                // Tapparelle group. Its label text comes from a different section of the string
                // table than the earlier groups.
                if (!LeggiTapparelleConfigurate(ref _ram))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                if (!LeggiTapparelle(ref _ram, 0xffff, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                if (!LeggiDescrizioniTapparelle(ref _ram, 0xffff, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                if (!LeggiWLSDevice_Tapparelle(ref _ram))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                _Mainform.toolStripProgressBar2.Value++;
                Application.DoEvents();

                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30083, _datiglob.StringheGlobali, 102, true);
                _Mainform.toolStrip1.Refresh();
                // Temperature sensor group: configured sensors, descriptions and wireless device
                // data.
                if (!LeggiSensoriTemperaturaConfigurati(ref _ram))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                if (!LeggiDescrizioniSensoriTemperatura(ref _ram, 0xffff, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                if (!LeggiWLSDevice_SondeTermiche(ref _ram))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                _Mainform.toolStripProgressBar2.Value++;
                Application.DoEvents();

                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30129, _datiglob.StringheGlobali, 102, true);
                _Mainform.toolStrip1.Refresh();
                // Stations group: configured stations, then their descriptions.
                if (!LeggiStazioniConfigurate(ref _ram))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                if (!LeggiDescrizioniStazioni(ref _ram, 0xffff, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                _Mainform.toolStripProgressBar2.Value++;
                Application.DoEvents();

                // Same dot-stripping parse as the event-limit gate, compared with FWNebbiogeni.
                // The group carries its own progress step, so on firmware below the threshold the
                // overall bar finishes one step short of the newer-firmware total.
                if (Convert.ToInt32(_ram.firmware.Replace(".", "")) >= FWNebbiogeni)
                {
                    _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30190, _datiglob.StringheGlobali, 168, true);
                    _Mainform.toolStrip1.Refresh();
                    if (!LeggiNebbiogeniConfigurati(ref _ram))
                    {
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return (1);
                    }
                    if (!LeggiNebbiogeni(ref _ram, 0xffff, ref _Mainform.toolStripProgressBar1))
                    {
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return (1);
                    }
                    if (!LeggiDescrizioniNebbiogeni(ref _ram, 0xffff, ref _Mainform.toolStripProgressBar1))
                    {
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return (1);
                    }
                    if (!LeggiWLSDevice_Nebbiogeni(ref _ram))
                    {
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return (1);
                    }
                    _Mainform.toolStripProgressBar2.Value++;
                    Application.DoEvents();
                }

                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30087, _datiglob.StringheGlobali, 100, true);
                _Mainform.toolStrip1.Refresh();
                // The thermostat outputs group has a single reader.
                if (!LeggiUsciteSuTermostati(ref _ram, 0xffff, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }
                _Mainform.toolStripProgressBar2.Value++;
                Application.DoEvents();

                // Second call to FindRadioInterface. Its failure branch differs from the others:
                // it shows a message, then sets every byte of _ram.Radiointerfaces to 0 before
                // closing, so no interface bits from the earlier call remain.
                if (!FindRadioInterface(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    MessageBox.Show(StringheFunct.CercaStringa(9454, _datiglob.StringheGlobali, 0, true));
                    for (byte i = 0; i < (_ram.Radiointerfaces.Length); i++)
                        _ram.Radiointerfaces[i] = 0;
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);
                }

                // Radiointerfaces is scanned as a bitmap, eight device indexes per byte. A bit ib
                // that IsBitSet reports set in byte iint maps to index ib + 8 * iint, so bit 2 of
                // byte 1 gives index 10. Indexes at or above MAX_NUM_PROXI are skipped.
                for (int iint = 0; iint < _ram.Radiointerfaces.Length; iint++)
                {
                    for (byte ib = 0; ib < 8; ib++)
                        if ((general.IsBitSet(_ram.Radiointerfaces[iint], ib)) &&
                            ((ib + (8 * iint)) < general.MAX_NUM_PROXI))
                        {
                            // Neither result is tested, so a failing receiver or shared-key read
                            // does not stop the sequence or close the connection.
                            LeggiRicevitore_ALL(ref _ram, (byte)(ib + (8 * iint)), ref _Mainform.toolStripProgressBar1);
                            LeggiSharedKey_SequenceNumber(ref _ram, (byte)(ib + (8 * iint)));
                        }
                }
                _Mainform.toolStripProgressBar2.Value++;
                Application.DoEvents();

                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 131, true);
                _Mainform.toolStrip1.Refresh();
                // Nexus presence read. From here through the Nexus reads, the failure branches
                // also hide toolStripProgressBar1.
                if (!LeggiPresenzaNexus(ref _ram))
                {
                    _Mainform.toolStripProgressBar1.Visible = false;
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return (1);

                }
                // (07/06/2012) - AGGIUNGO CONTROLLO isNexusScomparso()
                if ((_ram.DevPresenti.Nexus == 1) && (!isNexusScomparso()))
                {
                    // The per-group bar is reset to a 0..5 range. Each of the first five reads
                    // adds one after it succeeds, so Value reaches 5, equal to Maximum. The sixth
                    // read adds nothing, and the bar is hidden once it succeeds.
                    _Mainform.toolStripProgressBar1.Minimum = 0;
                    _Mainform.toolStripProgressBar1.Maximum = 5;
                    _Mainform.toolStripProgressBar1.Visible = true;
                    _Mainform.toolStripProgressBar1.Value = 0;
                    if (!LeggiComandiDaSMS(ref _ram, 0))
                    {
                        _Mainform.toolStripProgressBar1.Visible = false;
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return (1);
                    }
                    _Mainform.toolStripProgressBar1.Value++;
                    Application.DoEvents();

                    if (!LeggiComandodachiamata(ref _ram, 0))
                    {
                        _Mainform.toolStripProgressBar1.Visible = false;
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return (1);
                    }
                    _Mainform.toolStripProgressBar1.Value++;
                    Application.DoEvents();

                    if (!LeggiTestoXinvioSMS(ref _ram, 0))
                    {
                        _Mainform.toolStripProgressBar1.Visible = false;
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return (1);
                    }
                    _Mainform.toolStripProgressBar1.Value++;
                    Application.DoEvents();

                    if (!LeggiAltriParNexus(ref _ram, 0))
                    {
                        _Mainform.toolStripProgressBar1.Visible = false;
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return (1);
                    }
                    _Mainform.toolStripProgressBar1.Value++;
                    Application.DoEvents();

                    if (!LeggiGprsNexus(ref _ram, 0))
                    {
                        _Mainform.toolStripProgressBar1.Visible = false;
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return (1);
                    }
                    _Mainform.toolStripProgressBar1.Value++;
                    Application.DoEvents();

                    if (!LeggiParametri_Opzioni_Nexus(ref _ram))
                    {
                        _Mainform.toolStripProgressBar1.Visible = false;
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return (1);
                    }
                    _Mainform.toolStripProgressBar1.Visible = false;
                }

                // No result of these two calls is tested. They run whether or not the Nexus reads
                // ran.
                LeggiAPNGsm4G(ref _ram);
                LeggiParametri_Opzioni_GSM_4G(ref _ram);

                _Mainform.toolStripProgressBar2.Value++;
                Application.DoEvents();

                // Third firmware gate, using the same parse, against FWServizi.
                if (Convert.ToInt32(_ram.firmware.Replace(".", "")) >= FWServizi)
                {
                    _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30178, _datiglob.StringheGlobali, 130, true);
                    _Mainform.toolStrip1.Refresh();
                    // The LAN parameters and HTTP output commands are read only when the firmware
                    // passes the gate and VerificaBloccoPrimeLanPrimeX also returns true.
                    if (this.VerificaBloccoPrimeLanPrimeX())
                    {
                        if (!LeggiParametriPrimeLANPrimeX(ref _ram, ref _Mainform.toolStripProgressBar1))
                        {
                            _Mainform.lblInfoProgresso.Text = "";
                            _Mainform.toolStrip1.Refresh();
                            ChiudiConnessione();
                            return (1);
                        }
                        if (!LeggiComandiHttpOut(ref _ram, 0xffff, ref _Mainform.toolStripProgressBar1))
                        {
                            _Mainform.lblInfoProgresso.Text = "";
                            _Mainform.toolStrip1.Refresh();
                            ChiudiConnessione();
                            return (1);
                        }
                    }
                }
            }
            catch
            {
                // If LeggiRevisioneFirmware itself throws, neither earlier restore has run, so
                // this line is what puts the area-check flag back.
                bVerificaAreeInserite = verificaareeinserite_old;
                // Reports the error through MessaggioErrore(1), then runs the usual cleanup and
                // returns 1.
                MessaggioErrore(1);
                _Mainform.lblInfoProgresso.Text = "";
                _Mainform.toolStrip1.Refresh();
                ChiudiConnessione();
                return (1);
            }

            // On success the connection is closed before the counts below are computed. The counts
            // use only data already in _ram and the form.
            _Mainform.lblInfoProgresso.Text = "";
            _Mainform.toolStrip1.Refresh();
            ChiudiConnessione();

            // This step runs outside the try, so an exception here is not caught by this method.
            _Mainform.toolStripProgressBar2.Value++;
            Application.DoEvents();

            //Verifica che ci siano ragnetti domotici per permettere l'accesso ala sezione dedicata
            this.VerificaProgrammazioneRagnettiDomotici();

            //Verifica che ci siano Nebbiogeni per permettere l'accesso ala sezione dedicata
            this.VerificaProgrammazioneNebbiogeni();
            
            // INIZIO - 08/06/2012 - Modifiche per attivazione/disattivazione strumenti nelle comunicazioni 
            int myTot = 0;

            // Tastiere
            for (byte i = 0; i < general.MAX_NUM_TASTIERE; i++)
            {
                // Each block counts the bits set in one DevPresenti mask over indexes 0 up to its
                // MAX_NUM constant. It writes "label (count)" into the menu item found under
                // _Mainform.chiavi[k]. For example, a keypad mask with bits 0, 1 and 4 set gives
                // "(3)". The null test skips the rename when no menu item is found.
                if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, i) == true)
                    myTot++;
            }
            // Keypads use chiavi entry 16. The other blocks use entries 17 to 24, not in index
            // order.
            if (_Mainform.lstMenuSx.Items[_Mainform.chiavi[16]] != null) _Mainform.lstMenuSx.Items[_Mainform.chiavi[16]].Text = StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 116, true) + " (" + myTot.ToString() + ")";

            // Vie Radio FW >= 4.0
            myTot = 0;
            for (byte i = 0; i < general.MAX_NUM_PROXI; i++)
            {
                // Proxi is tested with the 64-bit helper.
                if (myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, i) == true)
                    myTot++;
            }
            if (_Mainform.lstMenuSx.Items[_Mainform.chiavi[17]] != null) _Mainform.lstMenuSx.Items[_Mainform.chiavi[17]].Text = StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 117, true) + " (" + myTot.ToString() + ")";

            // Espansioni FW >= 4.0
            myTot = 0;
            for (byte i = 0; i < general.MAX_NUM_EXPANDER; i++)
            {
                // Expander is tested as an array through IsBitSet_Array.
                if (myLib.general.IsBitSet_Array(_ram.DevPresenti.Expander, i) == true)
                    myTot++;
            }
            if (_Mainform.lstMenuSx.Items[_Mainform.chiavi[18]] != null) _Mainform.lstMenuSx.Items[_Mainform.chiavi[18]].Text = StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 118, true) + " (" + myTot.ToString() + ")";

            // Sirene
            myTot = 0;
            for (byte i = 0; i < general.MAX_NUM_SIRENE; i++)
            {
                // Sirene is cast to ulong so the same 64-bit helper can test it.
                if (myLib.general.IsBitSet64((ulong)_ram.DevPresenti.Sirene, i) == true)
                    myTot++;
            }
            if (_Mainform.lstMenuSx.Items[_Mainform.chiavi[19]] != null) _Mainform.lstMenuSx.Items[_Mainform.chiavi[19]].Text = StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 119, true) + " (" + myTot.ToString() + ")";

            // Stazioni Meteo
            myTot = 0;
            for (byte i = 0; i < general.MAX_NUM_STAZIONI; i++)
            {
                // Stations use the 16-bit helper.
                if (myLib.general.IsBitSet16(_ram.DevPresenti.Stazioni, i) == true)
                    myTot++;
            }
            if (_Mainform.lstMenuSx.Items[_Mainform.chiavi[22]] != null) _Mainform.lstMenuSx.Items[_Mainform.chiavi[22]].Text = StringheFunct.CercaStringa(30129, _datiglob.StringheGlobali, 100, true) + " (" + myTot.ToString() + ")";

            //Sensori Video
            if (mypersonal.sensorivideo == true)
            {
                // Video sensors are counted only when the personal setting is true. Otherwise the
                // count step is skipped and this menu entry keeps its current text.
                myTot = 0;
                for (byte i = 0; i < general.MAX_NUM_SENSORIVIDEO; i++)
                {
                    if (myLib.general.IsBitSet16(_ram.DevPresenti.SensoriVideo, i) == true)
                        myTot++;
                }
                if (_Mainform.lstMenuSx.Items[_Mainform.chiavi[20]] != null) _Mainform.lstMenuSx.Items[_Mainform.chiavi[20]].Text = StringheFunct.CercaStringa(9865, _datiglob.StringheGlobali, 100, true) + " (" + myTot.ToString() + ")";
            }

            // Attuatori
            myTot = 0;
            for (byte i = 0; i < general.MAX_NUM_TAPPARELLA; i++)
            {
                // Tapparella uses the 32-bit helper and takes its label from another string-table
                // section.
                if (myLib.general.IsBitSet32(_ram.DevPresenti.Tapparella, i) == true)
                    myTot++;
            }
            if (_Mainform.lstMenuSx.Items[_Mainform.chiavi[21]] != null) _Mainform.lstMenuSx.Items[_Mainform.chiavi[21]].Text = StringheFunct.CercaStringa(30080, _datiglob.StringheGlobali, 115, true) + " (" + myTot.ToString() + ")";

            // Sonde Temperature
            myTot = 0;
            for (byte i = 0; i < general.MAX_NUM_SONDATERMICA; i++)
            {
                // prg_ntc holds the keypad entries first and the probe entries from offset
                // MAX_NUM_TASTIERE_EVENTI on. A probe counts when its SensoriTemperatura bit is
                // set, or else when its prg_ntc entry differs from 65535. Each index adds at most
                // one.
                if (myLib.general.IsBitSet32((uint)_ram.DevPresenti.SensoriTemperatura, i) == true) myTot++;
                else if (_ram.prg_ntc[i + general.MAX_NUM_TASTIERE_EVENTI] != 65535) myTot++;
            }
            // The keypad part of prg_ntc is scanned separately. Indexes at or above
            // MAX_NUM_TASTIERE add nothing, because the inner test fails for them.
            for (byte i = 0; i < general.MAX_NUM_TASTIERE_EVENTI; i++)
            {
                // se è tastiera controllo la presenza alla forza
                if (i < general.MAX_NUM_TASTIERE)
                {
                    // A keypad counts when it is present and its TTY_SONDETEMP bit is set, or else
                    // when prg_ntc[i] differs from 65535. For example, keypad 3 present with bit 3
                    // set adds one, keypad 4 absent with prg_ntc[4] = 12 adds one, and keypad 5
                    // absent with 65535 adds none.
                    if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, i) == true && myLib.general.IsBitSet32(_ram.TTY_SONDETEMP, i) == true)
                        myTot++;
                    else if (_ram.prg_ntc[i] != 65535) myTot++;
                }
            }
            // The total covers both the probe entries and the keypad entries.
            if (_Mainform.lstMenuSx.Items[_Mainform.chiavi[24]] != null) _Mainform.lstMenuSx.Items[_Mainform.chiavi[24]].Text = StringheFunct.CercaStringa(30101, _datiglob.StringheGlobali, 101, true) + " (" + myTot.ToString() + ")";

            // Nebbiogeni
            myTot = 0;
            for (byte i = 0; i < general.MAX_NUM_NEBBIOGENI; i++)
            {
                // Counted from DevPresenti.Nebbiogeni whether or not the firmware gate let the
                // Nebbiogeni group read anything in this run.
                if (myLib.general.IsBitSet16(_ram.DevPresenti.Nebbiogeni, i) == true)
                    myTot++;
            }
            if (_Mainform.lstMenuSx.Items[_Mainform.chiavi[23]] != null) _Mainform.lstMenuSx.Items[_Mainform.chiavi[23]].Text = StringheFunct.CercaStringa(30190, _datiglob.StringheGlobali, 101, true) + " (" + myTot.ToString() + ")";
            // FINE - 08/06/2012 - Modifiche per attivazione/disattivazione strumenti nelle comunicazioni 

            return (0);
        }            // T (0) int Letture Dati v.4.0

    }
}
