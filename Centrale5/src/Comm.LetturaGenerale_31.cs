using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using System.Drawing.Imaging;
using System.Security.Policy;
using Microsoft.VisualBasic.FileIO;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinGrid;
using System.Drawing.Drawing2D;
using myLib;
using System.Diagnostics.Eventing.Reader;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Drawing.Printing;
using Personal;
using System.ServiceModel.Description;
using System.ServiceModel.Discovery;

namespace Centrale5
{
    public partial class Comm
    {

        #region LETTURA

        /// <summary>
        /// Returns 0 when every stage succeeded and 1 on the first failure or exception. Each
        /// return statement is preceded by ChiudiConnessione, so the caller gets the connection
        /// closed whatever the result. The menu update after the try block runs outside the catch,
        /// so an exception there reaches the caller instead of becoming 1.
        /// </summary>
        public byte LetturaGenerale_31(frmMain _Mainform)
        {

            // Created only to read its sensorivideo flag near the end, which decides whether the
            // video-sensor menu entry is recounted.
            Personal.personalSettings _personalsett = new Personal.personalSettings();

            // bVerificaAreeInserite is a field of the class that other methods can see. Its value
            // is saved here and cleared for the firmware check, then put back on both branches
            // after the check and again in the catch. Any exit therefore leaves it as it was on
            // entry.
            bool m_VerificaAreeInserite = bVerificaAreeInserite;
            bVerificaAreeInserite = false;

            // Per-type device counters, filled only in the menu update after the read has
            // succeeded.
            Int32 numtastiere, numpro, numexp, numsir, numdisp, numStaz, numSensVid, numtapparelle;

            try
            {

                // Runs first as a gate: per its comment it checks that programming is enabled on
                // the unit. _cliente and the form's _ActiveTab go by ref, so the call can change
                // both. A false result returns 1 without an error message from this method, unlike
                // the catch path.
                if (LeggiRevisioneFirmware(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore, ref _Mainform._ActiveTab) != true) //test verifica programmazione abilitata
                {
                    // Each failure branch repeats this pattern: clear the stage text, repaint the
                    // strip so the clearing shows at once, close the connection and return 1.
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    bVerificaAreeInserite = m_VerificaAreeInserite;
                    ChiudiConnessione();
                    return 1;
                }
                else
                    bVerificaAreeInserite = m_VerificaAreeInserite;

                // Stage texts come from StringheFunct.CercaStringa using a group id and an index
                // into _datiglob.StringheGlobali. Refresh repaints the tool strip right away,
                // because this method runs in one stretch and the strip would not otherwise
                // repaint before the next read.
                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 116, true); //"Fase 2 di 15 - Lettura Impostazioni di Centrale"
                _Mainform.toolStrip1.Refresh();
                // toolStripProgressBar1 goes by ref so the reader can drive the inner bar for its
                // own items. toolStripProgressBar2 counts whole stages and is only changed in this
                // method.
                if (LeggiParametriCentrale(ref _ram, ref _Mainform.toolStripProgressBar1) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // This reader and a few others later take only _ram, so the inner bar does not
                // move while they run.
                if (LeggiInfoTelefono(ref _ram) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (LeggiParametriTelefono(ref _ram, ref _Mainform.toolStripProgressBar1) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }


                // Keypad parameters, reader parameters and keypad messages are all part of the
                // central-settings stage. The stage counter is only raised once all of them have
                // succeeded.
                if (LeggiParametriTastiere(ref _ram, ref _Mainform.toolStripProgressBar1) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (LeggiParametriLettori(ref _ram, ref _Mainform.toolStripProgressBar1) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (LeggiMessTast(ref _ram, ref _Mainform.toolStripProgressBar1) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // Closes a stage. Setting ToolStripProgressBar.Value above Maximum throws
                // ArgumentOutOfRangeException. That would land in the catch and be reported as a
                // communication error, so the caller must give toolStripProgressBar2 a Maximum of
                // at least 22, the number of increments on the full path. DoEvents lets the form
                // repaint and handle pending messages between stages.
                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();

                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 117, true); //"Fase 3 di 15 - Lettura aree"
                _Mainform.toolStrip1.Refresh();


                // Readers for numbered item tables take UInt16.MaxValue as their second argument,
                // the same value in every call of this full read.
                if (LeggiPartizioni(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // Descriptions are read after the items they belong to. The same pairing (items,
                // then descriptions) repeats for insertion modes, codes, keys, timers,
                // programmable events, phone numbers, keypads, radio devices, expanders, sirens,
                // shutters, probes and stations.
                if (LeggiDescrizioniAree(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();
                // Insertion-mode stage.
                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 118, true); //"Fase 4 di 15 - Lettura modi di inserimento"
                _Mainform.toolStrip1.Refresh();

                if (LeggiModiInserimento(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (LeggiDescrizioniModins(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();
                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 119, true); //"Fase 5 di 15 - Lettura lista delle macro"
                _Mainform.toolStrip1.Refresh();
                // Macros have no separate descriptions reader in this sequence.
                if (LeggiMacro(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();
                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 120, true); //"Fase 6 di 15 - Lettura codici utente"
                _Mainform.toolStrip1.Refresh();
                // User codes, then their descriptions.
                if (LeggiCodici(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }


                if (LeggiDescrizioniCodici(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // The code-enable table is read only when general.AUTH_NORBAIN is set. Otherwise
                // the stage goes on to keys with that part of _ram left as it was.
                if (general.AUTH_NORBAIN)
                {
                    if (LeggiUserCodeEnabled(ref _ram) != true)
                    {
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return 1;
                    }
                }
                

                //disponibili dal 3x red & expert
                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();
                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 121, true); //"Fase 7 di 15 - Lettura chiavi"
                _Mainform.toolStrip1.Refresh();
                // Key stage: the key table and its descriptions, then three key readers that take
                // only _ram. Any one of the five failing stops the read.
                if (LeggiChiavi(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (LeggiDescrizioniChiavi(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // Per its name, reads which user keys are enabled. Like LeggiUserKeyAcquisite and
                // LeggiKeySerial below, it needs no inner progress bar.
                if (LeggiUserKeyEnabled(ref _ram) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (LeggiUserKeyAcquisite(ref _ram) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (LeggiKeySerial(ref _ram) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();
                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 122, true); //"Fase 8 di 15 - Lettura timers"
                _Mainform.toolStrip1.Refresh();

                // Timer stage: timer table, then timer descriptions.
                if (LeggiTimer(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (LeggiDescrizioniTimers(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();
                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 125, true); //"Fase 9 di 15 - Lettura impostazioni moduli espansione"
                _Mainform.toolStrip1.Refresh();
                // Start of the expansion-module stage, before the device-presence readers below.
                if (LeggiTerminali(ref _ram, ref _Mainform.toolStripProgressBar1) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // The || chain short-circuits: if LeggiTastiereConfigurate fails, the proxi and
                // expander readers are not called. All three run again in their own later stages.
                // Here they come before the radio-interface and radio-expander lookups and before
                // LeggiPrgGenericTerm.
                if ((LeggiTastiereConfigurate(ref _ram, ref _Mainform.toolStripProgressBar1) != true)
                    || (LeggiProxiConfigurati(ref _ram, ref _Mainform.toolStripProgressBar1) != true)
                    || (LeggiExpanderConfigurati(ref _ram) != true))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // First of two FindRadioInterface calls. A failure here takes the plain failure
                // path. The later call shows a message and clears _ram.Radiointerfaces before
                // leaving.
                if (FindRadioInterface(ref _ram, ref _Mainform.toolStripProgressBar1) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (FindRadioExpander(ref _ram, ref _Mainform.toolStripProgressBar1) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // Generic terminal programming, read with the whole-read index argument like the
                // other table readers.
                if (LeggiPrgGenericTerm(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();
                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 123, true); //"Fase 10 di 15 - Lettura eventi"
                _Mainform.toolStrip1.Refresh();
                // Event stage: events, programmable events, counters, timed items,
                // programmable-event descriptions and dimming output scenarios, in that order.
                if (LeggiEventi(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                if (LeggiEventiProgrammabili(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // LeggiContatori and LeggiTemporizzatori take no index argument, unlike the table
                // readers around them.
                if (LeggiContatori(ref _ram, ref _Mainform.toolStripProgressBar1) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (LeggiTemporizzatori(ref _ram, ref _Mainform.toolStripProgressBar1) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (LeggiDescrizioniEvProg(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                // Last reader of the event stage. The stage counter is raised only after it
                // succeeds.
                if (LeggiScenariUsciteDimming(ref _ram, ref _Mainform.toolStripProgressBar1) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }


                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();
                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 124, true); //"Fase 11 di 15 - Lettura impostazioni SMS e chiamate"
                _Mainform.toolStrip1.Refresh();
                // Phone stage: call and SMS settings, then the descriptions of the phone numbers.
                if (LeggiTelefono(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                if (LeggiDescrizioniNumtel(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();
                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 126, true); //"Fase 12 di 15 - Lettura etichette"
                _Mainform.toolStrip1.Refresh();
                // Label stage, a single reader.
                if (LeggiIcone(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();
                // Bus and wireless device stage, focused on keypads. Configured keypads are read
                // again here, then missing keypads, voice keypads, the per-keypad table,
                // descriptions, hysteresis data and wireless keypad data.
                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 127, true); //"Fase 13 di 15 - Lettura dispositivi bus e wireless"
                _Mainform.toolStrip1.Refresh();
                if (LeggiTastiereConfigurate(ref _ram, ref _Mainform.toolStripProgressBar1) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                if (LeggiTastiereScomparse(ref _ram, ref _Mainform.toolStripProgressBar1) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                // Unlike the other readers, this one receives only _ram.TTY_SONDETEMP by ref. That
                // bitmask is used in the menu update to count keypads that carry a temperature
                // probe.
                if (LeggiTastiereVocali(ref _ram.TTY_SONDETEMP) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                if (LeggiTastiere_No_Scomparse(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                if (LeggiDescrizioniTastiere(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                // The hysteresis table is read with the same whole-read index argument as the
                // keypad table just before it.
                if (LeggiVettoreIsteresi(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (LeggiWLSDevice_Tastiere(ref _ram) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();
                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 128, true); //"Fase 13 di 15 - Lettura radiocomandi"
                _Mainform.toolStrip1.Refresh();
                // Radio device stage: configured devices, missing devices, the device table, then
                // descriptions.
                if (LeggiProxiConfigurati(ref _ram, ref _Mainform.toolStripProgressBar1) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                if (LeggiProxiScomparsi(ref _ram, ref _Mainform.toolStripProgressBar1) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                if (LeggiProxi(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                if (LeggiDescrizioniProxi(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();
                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 129, true); //"Fase 13 di 15 - Lettura espansioni"
                _Mainform.toolStrip1.Refresh();

                // Expansion stage: configured expanders, their descriptions and the expander
                // options table, the last one marked in its comment as 3x red / expert.
                if (LeggiExpanderConfigurati(ref _ram) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                if (LeggiDescrizioniExpander(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                if (LeggiVettoreOpzioniEspansioni(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1) != true)// 3x red / expert
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();
                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 130, true); //"Fase 14 di 15 - Lettura sirene"
                _Mainform.toolStrip1.Refresh();
                // Siren stage: configured sirens, descriptions, wireless siren data, siren
                // programming, patterns and LEDs. Per the trailing comments, the last four need a
                // 3x unit.
                if (LeggiSireneConfigurate(ref _ram) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (LeggiDescrizioniSirene(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (LeggiWLSDevice_Sirene(ref _ram) != true) //disponibile dal 3x
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (LeggiPrgSirena_VR(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1) != true) //disponibile dal 3x RED
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (LeggiPatternSirene(ref _ram, ref _Mainform.toolStripProgressBar1) != true) //disponibile dal 3x
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                if (LeggiLedSirena(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1) != true) //disponibile dal 3x
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();
                // From here the stage texts use other string groups (30083, 30129, 30087), looked
                // up the same way.
                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30083, _datiglob.StringheGlobali, 100, true); //"Fase 15 di 15 - Lettura tapparelle"
                _Mainform.toolStrip1.Refresh();

                // Shutter stage: configured shutters, the shutter table, then descriptions.
                if ((LeggiTapparelleConfigurate(ref _ram) != true))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (LeggiTapparelle(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (LeggiDescrizioniTapparelle(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();
                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30083, _datiglob.StringheGlobali, 102, true); //"Fase 15 di 15 - Lettura sonde termiche"
                _Mainform.toolStrip1.Refresh();
                // Temperature probe stage: configured probes, their descriptions, then wireless
                // probe data.
                if (LeggiSensoriTemperaturaConfigurati(ref _ram) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                if (LeggiDescrizioniSensoriTemperatura(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (LeggiWLSDevice_SondeTermiche(ref _ram) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }


                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();

                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30129, _datiglob.StringheGlobali, 102, true); //"Fase 12 di 12 - Lettura stazioni meteo"
                _Mainform.toolStrip1.Refresh();
                // Weather station stage: configured stations, then their descriptions.
                if (LeggiStazioniConfigurate(ref _ram) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (LeggiDescrizioniStazioni(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();

                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30087, _datiglob.StringheGlobali, 100, true); //"Uscite su termostati"
                _Mainform.toolStrip1.Refresh();

                // Thermostat outputs are read in their own stage, with the whole-read index
                // argument.
                if (LeggiUsciteSuTermostati(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1) != true)
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();

                // Second radio-interface lookup, after all stages. On failure it shows message
                // 9454 and zeroes every byte of _ram.Radiointerfaces, so the receiver loop below
                // never sees bits from a failed read, then closes and returns 1. The loop counter
                // is a byte, which covers arrays of up to 255 entries.
                if (FindRadioInterface(ref _ram, ref _Mainform.toolStripProgressBar1) != true)
                {
                    MessageBox.Show(StringheFunct.CercaStringa(9454, _datiglob.StringheGlobali, 0, true), "");
                    for (byte j = 0; j < _ram.Radiointerfaces.Length; j++)
                        _ram.Radiointerfaces[j] = 0;
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // Each byte of Radiointerfaces holds 8 receiver bits, so bit j2 of byte i2 is
                // receiver number j2 + 8 * i2. For example, byte 1 bit 3 is receiver 11, and it is
                // read only if 11 < MAX_NUM_PROXI. The return values of LeggiRicevitore_ALL and
                // LeggiSharedKey_SequenceNumber are not checked, so a false from either does not
                // stop the read.
                for (int i2 = 0; i2 < _ram.Radiointerfaces.Length; i2++)
                    for (byte j2 = 0; j2 < 8; j2++)
                        if (myLib.general.IsBitSet(_ram.Radiointerfaces[i2], j2) && j2 + 8 * i2 < general.MAX_NUM_PROXI)
                        {
                            LeggiRicevitore_ALL(ref _ram, Convert.ToByte(j2 + 8 * i2), ref _Mainform.toolStripProgressBar1);
                            LeggiSharedKey_SequenceNumber(ref _ram, Convert.ToByte(j2 + 8 * i2));
                        }

                // Stage increment after the receiver loop, whether or not any bit was set.
                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();

                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 131, true); //"Fase 14 di 14 - Lettura schede di controllo e messaggi SMS entranti"
                _Mainform.toolStrip1.Refresh();

                // Failure paths from here on also hide toolStripProgressBar1, since the Nexus
                // block below makes it visible itself.
                if (LeggiPresenzaNexus(ref _ram) != true)
                {
                    _Mainform.toolStripProgressBar1.Visible = false;
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // The Nexus block runs only when _ram.DevPresenti.Nexus equals 1 and
                // isNexusScomparso() is false. Otherwise it is skipped and the read still
                // succeeds. The inner bar is reset to 0..5 because the block raises it five times:
                // after the SMS commands, call command, SMS text, other parameters and GPRS
                // readers. It ends at 5, equal to Maximum. LeggiParametri_Opzioni_Nexus comes last
                // and moves the bar no further.
                if (_ram.DevPresenti.Nexus == 1 && (isNexusScomparso() == false))
                {
                    _Mainform.toolStripProgressBar1.Minimum = 0;
                    _Mainform.toolStripProgressBar1.Maximum = 5;
                    _Mainform.toolStripProgressBar1.Visible = true;
                    _Mainform.toolStripProgressBar1.Value = 0;

                    // Every Nexus reader here takes 0 as its second argument.
                    if (LeggiComandiDaSMS(ref _ram, 0) != true)
                    {
                        _Mainform.toolStripProgressBar1.Visible = false;
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return 1;
                    }
                    _Mainform.toolStripProgressBar1.Value += 1;
                    Application.DoEvents();

                    if (LeggiComandodachiamata(ref _ram, 0) != true)
                    {
                        _Mainform.toolStripProgressBar1.Visible = false;
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return 1;
                    }
                    _Mainform.toolStripProgressBar1.Value += 1;
                    Application.DoEvents();

                    if (LeggiTestoXinvioSMS(ref _ram, 0) != true)
                    {
                        _Mainform.toolStripProgressBar1.Visible = false;
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return 1;
                    }
                    _Mainform.toolStripProgressBar1.Value += 1;
                    Application.DoEvents();

                    if (LeggiAltriParNexus(ref _ram, 0) != true)
                    {
                        _Mainform.toolStripProgressBar1.Visible = false;
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return 1;
                    }
                    _Mainform.toolStripProgressBar1.Value += 1;
                    Application.DoEvents();

                    if (LeggiGprsNexus(ref _ram, 0) != true)
                    {
                        _Mainform.toolStripProgressBar1.Visible = false;
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return 1;
                    }
                    _Mainform.toolStripProgressBar1.Value += 1;
                    Application.DoEvents();

                    // Sixth and last Nexus reader. There is no increment after it, so the bar does
                    // not exceed the Maximum of 5.
                    if (LeggiParametri_Opzioni_Nexus(ref _ram) != true)
                    {
                        _Mainform.toolStripProgressBar1.Visible = false;
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return 1;
                    }
                    // Hidden on success as well, so the bar is never left showing after the Nexus
                    // block.
                    _Mainform.toolStripProgressBar1.Visible = false;
                }

                // Last stage increment inside the try block. It runs whether or not the Nexus
                // block ran.
                _Mainform.toolStripProgressBar2.Value += 1;
                Application.DoEvents();

            }
            catch
            {
                // Any exception from a reader, a string lookup or a progress-bar update ends up
                // here. The flag is restored again, which matters when the exception came from
                // LeggiRevisioneFirmware before its own restore. This is the only failure path
                // that shows an error through MessaggioErrore; its comment marks error 1 as a
                // communication error with the board.
                bVerificaAreeInserite = m_VerificaAreeInserite;
                MessaggioErrore(1, 0); //errore di comunicazione con la scheda
                _Mainform.lblInfoProgresso.Text = "";
                _Mainform.toolStrip1.Refresh();
                ChiudiConnessione();
                return 1;
            }

            // Success path: the connection is closed before the menu is updated, so the counts
            // below use only what is already in _ram.
            _Mainform.lblInfoProgresso.Text = "";
            _Mainform.toolStrip1.Refresh();
            ChiudiConnessione();

            // This is the 22nd increment on the full path, counted in the Maximum requirement
            // above.
            _Mainform.toolStripProgressBar2.Value += 1;
            Application.DoEvents();


            #region Aggiorno Menu

            // Counts the set bits among the first MAX_NUM_TASTIERE bits of the 32-bit keypad mask.
            // For example, mask 0b1011 gives 3.
            numtastiere = 0;
            for (byte i2 = 0; i2 < general.MAX_NUM_TASTIERE; i2++)
            {
                if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, i2))
                    numtastiere += 1;
            }
            // _Mainform.chiavi maps slot numbers to keys of lstMenuSx items. The null check skips
            // the update when no item has that key. The item text becomes the localized label
            // followed by the count in brackets, for example "label (3)".
            if (_Mainform.lstMenuSx.Items[_Mainform.chiavi[16]] != null)
                _Mainform.lstMenuSx.Items[_Mainform.chiavi[16]].Text = StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 116, true) + " (" + numtastiere.ToString() + ")"; //Tastiere

            numpro = 0;
            // Radio devices use a 64-bit mask read with IsBitSet64, up to MAX_NUM_PROXI bits.
            for (byte i2 = 0; i2 < general.MAX_NUM_PROXI; i2++)
            {
                if (myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, i2))
                    numpro += 1;
            }

            if (_Mainform.lstMenuSx.Items[_Mainform.chiavi[17]] != null)
                _Mainform.lstMenuSx.Items[_Mainform.chiavi[17]].Text = StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 117, true) + " (" + numpro.ToString() + ")"; //Radiocomandi

            numexp = 0;
            // Expander presence is an array rather than a single integer, read bit by bit with
            // IsBitSet_Array up to MAX_NUM_EXPANDER.
            for (byte i2 = 0; i2 < general.MAX_NUM_EXPANDER; i2++)
            {
                if (myLib.general.IsBitSet_Array(_ram.DevPresenti.Expander, i2))
                    numexp += 1;
            }
            if (_Mainform.lstMenuSx.Items[_Mainform.chiavi[18]] != null)
                _Mainform.lstMenuSx.Items[_Mainform.chiavi[18]].Text = StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 118, true) + " (" + numexp.ToString() + ")"; //Espansioni

            numsir = 0;
            // Siren presence is a 64-bit mask, like radio devices.
            for (byte i2 = 0; i2 < general.MAX_NUM_SIRENE; i2++)
            {
                if (myLib.general.IsBitSet64(_ram.DevPresenti.Sirene, i2))
                    numsir += 1;
            }
            if (_Mainform.lstMenuSx.Items[_Mainform.chiavi[19]] != null)
                _Mainform.lstMenuSx.Items[_Mainform.chiavi[19]].Text = StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 119, true) + " (" + numsir.ToString() + ")"; //Sirene

            // Weather stations use a 16-bit mask. Their menu slot is chiavi[22], and the label
            // comes from group 30129.
            numStaz = 0;
            for (byte i2 = 0; i2 < general.MAX_NUM_STAZIONI; i2++)
            {
                if (myLib.general.IsBitSet16(_ram.DevPresenti.Stazioni, i2))
                    numStaz += 1;
            }
            if (_Mainform.lstMenuSx.Items[_Mainform.chiavi[22]] != null)
                _Mainform.lstMenuSx.Items[_Mainform.chiavi[22]].Text = StringheFunct.CercaStringa(30129, _datiglob.StringheGlobali, 100, true) + " (" + numStaz.ToString() + ")"; //Stazioni meteo


            // When the personal setting sensorivideo is false, the video sensors are not counted
            // and the item at chiavi[20] keeps its earlier text.
            if (_personalsett.sensorivideo == true)
            {
                numSensVid = 0;
                for (byte i2 = 0; i2 < general.MAX_NUM_SENSORIVIDEO; i2++)
                {
                    if (myLib.general.IsBitSet16(_ram.DevPresenti.SensoriVideo, i2))
                        numSensVid += 1;
                }
                if (_Mainform.lstMenuSx.Items[_Mainform.chiavi[20]] != null)
                    _Mainform.lstMenuSx.Items[_Mainform.chiavi[20]].Text = StringheFunct.CercaStringa(9865, _datiglob.StringheGlobali, 100, true) + " (" + numSensVid.ToString() + ")"; //Sensori Video
            }

            // Shutters use a 32-bit mask, up to MAX_NUM_TAPPARELLA bits, shown at chiavi[21].
            numtapparelle = 0;
            for (byte i2 = 0; i2 < general.MAX_NUM_TAPPARELLA; i2++)
            {
                if (myLib.general.IsBitSet32(_ram.DevPresenti.Tapparella, i2))
                    numtapparelle += 1;
            }
            if (_Mainform.lstMenuSx.Items[_Mainform.chiavi[21]] != null)
                _Mainform.lstMenuSx.Items[_Mainform.chiavi[21]].Text = StringheFunct.CercaStringa(30080, _datiglob.StringheGlobali, 115, true) + " (" + numtapparelle.ToString() + ")"; //Tapparelle

            // The probe total adds two sources: set bits in the dedicated probe mask, plus keypads
            // that are present and also flagged in TTY_SONDETEMP. For example, 2 probes plus
            // keypads 0 and 3 present with only bit 0 set in TTY_SONDETEMP gives 3.
            int numsondetemp = 0;
            for (byte i2 = 0; i2 < general.MAX_NUM_SONDATERMICA; i2++)
            {
                if (myLib.general.IsBitSet32(_ram.DevPresenti.SensoriTemperatura, i2))
                    numsondetemp += 1;
            }

            // The outer loop runs to MAX_NUM_TASTIERE_EVENTI, but the inner check skips every
            // index at or above MAX_NUM_TASTIERE. Only real keypad slots are tested against both
            // masks.
            for (byte i2 = 0; i2 < general.MAX_NUM_TASTIERE_EVENTI; i2++)
                if (i2 < general.MAX_NUM_TASTIERE)
                    if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, i2) && myLib.general.IsBitSet32(_ram.TTY_SONDETEMP, i2))
                        numsondetemp += 1;

            // The combined probe count goes into the item at chiavi[24].
            if (_Mainform.lstMenuSx.Items[_Mainform.chiavi[24]] != null)
                _Mainform.lstMenuSx.Items[_Mainform.chiavi[24]].Text = StringheFunct.CercaStringa(30101, _datiglob.StringheGlobali, 101, true) + " (" + numsondetemp.ToString() + ")"; //Sonde Termiche
            #endregion

            // Reached only after every stage and the menu update have finished; 0 tells the caller
            // the read succeeded.
            return 0;
        }

        #endregion
    }
}
