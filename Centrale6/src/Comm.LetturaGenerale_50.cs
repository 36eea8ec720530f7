/*
 * Reads a panel's whole configuration into the shared _ram model in one blocking pass on the
 * caller's thread, then turns the loaded presence masks into device counts in the main form's side
 * menu. LetturaGenerale_50 drives a long chain of Leggi reads, most taking _ram by reference and
 * returning false on failure. A false from a checked read clears the status label, closes the link
 * and ends the call with 1. toolStripProgressBar1 is handed to individual reads, while
 * toolStripProgressBar2 steps once per finished group. Firmware level, authorization flags, option
 * bit 59 and the partial-read fields LetturaParziale and DescrLetturaParz decide which sections
 * are read.
 */
using System;
using System.Windows.Forms;
using myLib;
using Personal;
using System.Threading;
using onvif.services;

namespace Centrale6
{
    public partial class Comm
    {

        #region 10/09/2014 - Nuovo Thread per la lettura dei Dati da Centrale
        /// <summary>
        /// Reads every configuration section from the panel in a fixed order and returns 0 on
        /// success or 1 on any failure. Each failed read clears the progress label, closes the
        /// connection and returns at once, so later sections are never read over a half-failed
        /// link. The device counts in the menu are refreshed only when every step has succeeded.
        /// </summary>
        public byte LetturaGenerale_50(frmMain _Mainform)
        {
            // The flag is turned off while the firmware revision is read and put back afterwards,
            // both on the failure path and on the success path. Any new early return in this part
            // must restore it as well.
            bool itemp_block_verIns = bVerificaAreeInserite;
            // Only LeggiRevisioneFirmware runs with the flag forced off. The saved copy is written
            // back right after it on both outcomes. It is written back once more in the outer
            // catch, which also covers a firmware read that throws before either restore runs.
            bVerificaAreeInserite = false;
            // settings is created here but read only near the end, where its sensorivideo value
            // decides whether the video sensor count is written into the side menu.
            personalSettings settings = new personalSettings();

            // The try spans every panel read. The post-read checks and the menu counts below it
            // run only when no checked read returned false and nothing threw, because every
            // failure path inside returns before reaching them.
            try
            {
                // The firmware revision is read first because later steps compare _ram.firmware
                // against general.FWEventi_gen, general.FWNebbiogeni and general.FWServizi to
                // decide which sections exist.
                if (!LeggiRevisioneFirmware(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore, ref _Mainform._ActiveTab))
                {
                    // The flag is restored before the UI reset and ChiudiConnessione, so a failed
                    // firmware read leaves it exactly as the caller had it.
                    bVerificaAreeInserite = itemp_block_verIns;
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    // 1 is the failure code on every exit, and the single 0 is returned at the
                    // very end. Nothing in this method undoes what earlier reads stored in _ram,
                    // so after a 1 the model may hold a mix of newly read and older sections.
                    return 1;
                }
                // On the success path of the firmware read, the caller's value is back in place
                // before the language check and every later read.
                bVerificaAreeInserite = itemp_block_verIns;

                // messaggi con lingua non congrue
                bool bqueryFailed = false;
                // UpdateDatabase is built over the shared _datiglob and used only for this
                // language check.
                IxraVex.UpdateDatabase _updateDB = new IxraVex.UpdateDatabase(_datiglob);
                // bqueryFailed is passed by reference and set by the call. Only when it comes back
                // true is the language of the voice messages checked.
                _updateDB.CaricaCheckLinguaMessaggi(ref bqueryFailed);
                // When the query does not report a failure, the whole language check is skipped
                // and the read moves straight on to the first group.
                if(bqueryFailed)
                {
                    // sMsg starts empty and goes to the check by reference. Whatever it holds
                    // afterwards is handed unchanged to the message form.
                    string sMsg = "";
                    // When the check returns 1 the message form opens as a modal dialog and the
                    // read stops with 1. Unlike the other failure paths, this one does not close
                    // the connection or clear the progress label.
                    if (VerificaCoerenzaLinguaMessaggiVocali(ref sMsg) == 1)
                    {
                        // The form receives _ram by reference along with _datiglob, _cliente and
                        // the main form, so it works on the same model instance this method fills.
                        // Any other result of the check falls through and the read continues.
                        frmScriviMessaggi frmTemp = new frmScriviMessaggi(ref _ram, _datiglob, _cliente, _Mainform, 0, sMsg);
                        // ShowDialog blocks until the form is closed, and the method then returns
                        // 1 regardless of what was done in it.
                        frmTemp.ShowDialog();
                        return 1;
                    }
                }

                // Each group of reads is announced through a localized status string, and the tool
                // strip is refreshed so the text shows before the blocking reads start.
                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 116, false);
                // Refresh repaints the tool strip immediately. Without it the new text would wait
                // for the message loop, which in this method runs only at the next DoEvents, after
                // the group's blocking reads have finished.
                _Mainform.toolStrip1.Refresh();

                // From here on, every read that takes toolStripProgressBar1 by reference drives
                // the inner progress bar. toolStripProgressBar2 counts finished groups.
                if (!LeggiParametriCentrale(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    // The cleanup order is the same in almost every failure branch: clear the
                    // status text, repaint so the empty label shows, close the link with
                    // ChiudiConnessione, then return 1.
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // The first group holds six reads with no firmware or flag gate: panel parameters,
                // phone info, phone parameters, keypad parameters, reader parameters and
                // LeggiMessTast. LeggiInfoTelefono is the only one not given the inner bar, so the
                // bar keeps the value left by the previous read.
                if (!LeggiInfoTelefono(ref _ram))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (!LeggiParametriTelefono(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (!LeggiParametriTastiere(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (!LeggiParametriLettori(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }


                // LeggiMessTast is the last read of the first group, and the outer bar takes its
                // first step only after it succeeds.
                if (!LeggiMessTast(ref _ram, ref _Mainform.toolStripProgressBar1))//messaggi tastiera veloci 1- 5
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }


                

                // The outer bar advances once per completed group. Value++ throws if it goes past
                // Maximum, and the outer catch then reports it as a read error. Adding or removing
                // a group therefore means adjusting the bar's Maximum wherever it is set.
                _Mainform.toolStripProgressBar2.Value++;
                // DoEvents lets the form repaint and handle input between the blocking reads,
                // because all of this runs on the calling thread.
                Application.DoEvents();



                // For table 30053 the third argument of CercaStringa runs 116 for the first group
                // and 117 here. It continues 118 to 122, then 125, 123, 124, then 126 up to 130,
                // and 131 for the Nexus group. The out-of-order values come from the terminal
                // group sitting between timers and events.
                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 117, false);
                _Mainform.toolStrip1.Refresh();
                // UInt16.MaxValue is the same index argument given to every indexed read in this
                // method.
                if (!LeggiPartizioni(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // Area descriptions are read in the same group right after the partitions and
                // without any gate. The device description blocks further down instead depend on
                // LetturaParziale and DescrLetturaParz.
                if (!LeggiDescrizioniAree(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }



                // Second outer step, taken once partitions and their descriptions have both been
                // read.
                _Mainform.toolStripProgressBar2.Value++;
                Application.DoEvents();



                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 118, false);
                _Mainform.toolStrip1.Refresh();
                // Each indexed group reads its data first and its descriptions second, so a failed
                // data read stops the call before any description of that section is requested.
                if (!LeggiModiInserimento(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (!LeggiDescrizioniModins(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }


                // Third outer step. Insertion modes, like partitions, are read with no firmware or
                // flag gate.
                _Mainform.toolStripProgressBar2.Value++;
                Application.DoEvents();

                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 119, false);
                _Mainform.toolStrip1.Refresh();
                // Macros form a group of one read, and the outer bar steps straight after it.
                if (!LeggiMacro(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }


                _Mainform.toolStripProgressBar2.Value++;
                Application.DoEvents();

                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 120, false);
                _Mainform.toolStrip1.Refresh();
                // LeggiCodici opens the fifth group. Depending on AUTH_GR and AUTH_GALVARIO the
                // group runs one, two or three reads, yet the outer bar steps exactly once in
                // every case.
                if (!LeggiCodici(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // Code descriptions are read only when AUTH_GR is set, and the enabled-user-code
                // table only when AUTH_GALVARIO is set. Without these flags the matching fields in
                // _ram are left as they were before the call.
                if (general.AUTH_GR)
                {
                    // A failure here exits exactly like an ungated read, so turning on AUTH_GR
                    // adds one more point where the whole read can stop.
                    if (!LeggiDescrizioniCodici(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1))
                    {
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return 1;
                    }
                }

                if (general.AUTH_GALVARIO)
                {
                    // LeggiUserCodeEnabled takes only _ram, with no index argument and no inner
                    // bar.
                    if (!LeggiUserCodeEnabled(ref _ram))
                    {
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return 1;
                    }
                }



                _Mainform.toolStripProgressBar2.Value++;
                Application.DoEvents();



                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 121, false);
                _Mainform.toolStrip1.Refresh();
                // The key group chains five reads: LeggiChiavi, LeggiDescrizioniChiavi,
                // LeggiUserKeyEnabled, LeggiUserKeyAcquisite and LeggiKeySerial. Only the first
                // two take the index argument and the inner bar. The key descriptions are read
                // without any partial-read gate.
                if (!LeggiChiavi(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }



                if (!LeggiDescrizioniChiavi(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (!LeggiUserKeyEnabled(ref _ram))
                {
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

                // LeggiKeySerial is the last key read. If any of the five fails, whatever the
                // earlier key reads stored stays in _ram while the link is closed.
                if (!LeggiKeySerial(ref _ram))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                _Mainform.toolStripProgressBar2.Value++;
                Application.DoEvents();


                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 122, false);
                _Mainform.toolStrip1.Refresh();
                // LeggiTimer and LeggiDescrizioniTimers form the seventh group. The outer step
                // after them is followed directly by the terminal group's status text.
                if (!LeggiTimer(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();

                    ChiudiConnessione();
                    return 1;
                }



                if (!LeggiDescrizioniTimers(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }





                _Mainform.toolStripProgressBar2.Value++;
                Application.DoEvents();
                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 125, false);
                _Mainform.toolStrip1.Refresh();
                // The terminal group, announced with index 125, reads the terminal list, then
                // configured keypads, proximity readers and expanders. It then reads the radio
                // interfaces and radio expanders, and ends with LeggiPrgGenericTerm.
                if (!LeggiTerminali(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                // Configured keypads are read here and again before the keypad descriptions below.
                // Both reads are kept, and the later one sets the data the keypad section relies
                // on.
                if (!LeggiTastiereConfigurate(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                // LeggiProxiConfigurati gets the inner bar, while LeggiExpanderConfigurati just
                // below does not.
                if (!LeggiProxiConfigurati(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                // Configured expanders are read only here in this method. The expander group
                // further down reads the gone expanders, descriptions, option vector and types.
                if (!LeggiExpanderConfigurati(ref _ram))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                // The radio interfaces are also read here. They are read once more before the
                // receivers are walked, and the walk uses that later read.
                if (!FindRadioInterface(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                // FindRadioExpander follows the radio interface search in the same group. Unlike
                // the later interface search, its failure shows no message box and clears no mask.
                if (!FindRadioExpander(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // LeggiPrgGenericTerm takes the same UInt16.MaxValue index as the other indexed
                // reads and closes the terminal group.
                if (!LeggiPrgGenericTerm(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }


                _Mainform.toolStripProgressBar2.Value++;
                Application.DoEvents();


                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 123, false);
                _Mainform.toolStrip1.Refresh();
                // The event group runs LeggiEventi, LeggiEventiProgrammabili, LeggiContatori,
                // LeggiTemporizzatori, LeggiDescrizioniEvProg and LeggiScenariUsciteDimming, then
                // LeggiEventLim on newer firmware only. LeggiContatori and LeggiTemporizzatori sit
                // between the programmable events and their descriptions.
                if (!LeggiEventi(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (!LeggiEventiProgrammabili(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (!LeggiContatori(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (!LeggiTemporizzatori(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // These descriptions have no partial-read gate, so they are read on every call
                // that gets this far.
                if (!LeggiDescrizioniEvProg(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (!LeggiScenariUsciteDimming(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // The generic event limits exist only from firmware general.FWEventi_gen onward,
                // so older panels skip this read.
                if (general.Convert_Vers(_ram.firmware) >= FWEventi_gen) // EVENTI GEN
                {
                    // On firmware below the threshold the event limits are not requested, and the
                    // ninth outer step follows directly after the dimming scenarios.
                    if (!LeggiEventLim(ref _ram, ref _Mainform.toolStripProgressBar1))
                    {
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return 1;
                    }
                }



                // Ninth outer step. It is reached on every firmware, since only LeggiEventLim
                // inside this group is gated.
                _Mainform.toolStripProgressBar2.Value++;
                Application.DoEvents();


                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 124, false);
                _Mainform.toolStrip1.Refresh();
                // The phone group reads the numbers and then their descriptions, both with the
                // index argument and the inner bar.
                if (!LeggiTelefono(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (!LeggiDescrizioniNumtel(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }





                _Mainform.toolStripProgressBar2.Value++;
                Application.DoEvents();
                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 126, false);
                _Mainform.toolStrip1.Refresh();
                // Icons are a one-read group, and the eleventh outer step follows.
                if (!LeggiIcone(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }





                _Mainform.toolStripProgressBar2.Value++;
                Application.DoEvents();


                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 127, false);
                _Mainform.toolStrip1.Refresh();

                // This is the second LeggiTastiereConfigurate of the call and opens the keypad
                // group. It runs ahead of the gone keypads, the probe mask and the not-gone
                // keypads.
                if (!LeggiTastiereConfigurate(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (!LeggiTastiereScomparse(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // Only the keypad temperature-probe bitmask is passed here. The probe count at the
                // end of this method ANDs it with the keypads that are present.
                if (!LeggiTastiereVocali(ref _ram.TTY_SONDETEMP))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // LeggiTastiere_No_Scomparse takes the index argument and the inner bar, like the
                // keypad description read that follows.
                if (!LeggiTastiere_No_Scomparse(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }


                // Descriptions are read during a full read (LetturaParziale == 0) or when the
                // partial read targets this section. LetturaParziale is then reset to 0, so every
                // later description block in the same call is read as well.
                if (LetturaParziale == 0 || DescrLetturaParz == "TASTIERE")
                {
                    // Worked case: with LetturaParziale nonzero and DescrLetturaParz equal to
                    // "TASTIERE", keypad descriptions are read here and every later description
                    // block follows. With "SIRENE" this block is skipped, and so are the proximity
                    // and expander descriptions, until the siren block resets the field.
                    if (!LeggiDescrizioniTastiere(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1))
                    {
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return 1;
                    }
                    LetturaParziale = 0;
                }

                // The hysteresis vector is read only when at least one keypad is present, so this
                // check must stay after the keypad presence bits have been filled in.
                if (_ram.DevPresenti.Tastiere > 0)
                {
                    // The test looks at the whole mask, so any nonzero value, whichever bit is
                    // set, triggers the read.
                    if (!LeggiVettoreIsteresi(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1))
                    {
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return 1;
                    }
                }

                // A LeggiWLSDevice_ read appears once in each of the keypad, siren, shutter, probe
                // and fog-generator groups, each taking only _ram. This one runs whether or not
                // any keypad is present.
                if (!LeggiWLSDevice_Tastiere(ref _ram))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                // The calibration vector is read unconditionally, unlike the hysteresis vector
                // just above, and it closes the keypad group.
                if (!LeggiVettoreTarature(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }


                _Mainform.toolStripProgressBar2.Value++;
                Application.DoEvents();
                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 128, false);
                _Mainform.toolStrip1.Refresh();
                // The proximity group first reads the gone readers, then the reader data with the
                // index argument, then the descriptions behind the partial-read gate.
                if (!LeggiProxiScomparsi(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (!LeggiProxi(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // The string comparison is exact and case-sensitive, so "proxi" in lower case
                // matches no block. When DescrLetturaParz matches none of the blocks, this method
                // never resets LetturaParziale.
                if (LetturaParziale == 0 || DescrLetturaParz == "PROXI")
                {
                    // Worked case: with LetturaParziale set and DescrLetturaParz = "PROXI", keypad
                    // descriptions were skipped above and proximity descriptions are read here.
                    // The reset below follows, and expander, siren, shutter, probe, station and
                    // fog-generator descriptions are then all read.
                    if (!LeggiDescrizioniProxi(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1))
                    {
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return 1;
                    }
                    LetturaParziale = 0;
                }



                _Mainform.toolStripProgressBar2.Value++;
                Application.DoEvents();
                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 129, false);
                _Mainform.toolStrip1.Refresh();
                // The expander group starts with the gone expanders, then the descriptions behind
                // the gate. It ends with the option vector and the expansion types, both ungated.
                if (!LeggiExpanderScomparsi(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (LetturaParziale == 0 || DescrLetturaParz == "ESPANSORI")
                {
                    if (!LeggiDescrizioniExpander(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1))
                    {
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return 1;
                    }
                    LetturaParziale = 0;
                }

                if (!LeggiVettoreOpzioniEspansioni(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // LeggiTipiEspansione takes only _ram and is the last expander read before the
                // fourteenth outer step.
                if (!LeggiTipiEspansione(ref _ram))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }



                _Mainform.toolStripProgressBar2.Value++;
                Application.DoEvents();
                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 130, false);
                _Mainform.toolStrip1.Refresh();

                // The siren group reads, in order, configured sirens, gated descriptions, the
                // wireless siren data, two programming reads, the patterns and the siren LED data.
                if (!LeggiSireneConfigurate(ref _ram))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (LetturaParziale == 0 || DescrLetturaParz == "SIRENE")
                {
                    if (!LeggiDescrizioniSirene(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1))
                    {
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return 1;
                    }
                    LetturaParziale = 0;
                }

                if (!LeggiWLSDevice_Sirene(ref _ram))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                // LeggiPrgSirena_VR and LeggiPrgSirena_VR_DS100 are both read with no gate between
                // them, and a failure in the first stops the call before the second.
                if (!LeggiPrgSirena_VR(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                if (!LeggiPrgSirena_VR_DS100(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (!LeggiPatternSirene(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // LeggiLedSirena is the last siren read, and the fifteenth outer step follows.
                if (!LeggiLedSirena(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }


                _Mainform.toolStripProgressBar2.Value++;
                Application.DoEvents();

                // From here on, the status strings come from other string tables (30083, 30129,
                // 30190 and so on) rather than 30053.
                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30083, _datiglob.StringheGlobali, 100, false);
                _Mainform.toolStrip1.Refresh();
                // The shutter group reads the configured shutters before the gate, so they are
                // read even when a partial read skips the rest of the section.
                if (!LeggiTapparelleConfigurate(ref _ram))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (LetturaParziale == 0 || DescrLetturaParz == "TAPPARELLE")
                {
                    // Unlike the keypad, proximity, expander and siren blocks, this gate covers
                    // the shutter data read as well as its descriptions. Worked case:
                    // DescrLetturaParz = "STAZIONI" with no earlier reset skips shutter data,
                    // shutter descriptions and probe descriptions, then reads station
                    // descriptions.
                    if (!LeggiTapparelle(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1))
                    {
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return 1;
                    }

                    if (!LeggiDescrizioniTapparelle(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1))
                    {
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return 1;
                    }
                    LetturaParziale = 0;
                }

                // The wireless shutter read sits outside the gate, so it runs on every call that
                // reaches it.
                if (!LeggiWLSDevice_Tapparelle(ref _ram))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }


                _Mainform.toolStripProgressBar2.Value++;
                Application.DoEvents();


                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30083, _datiglob.StringheGlobali, 102, false);
                _Mainform.toolStrip1.Refresh();
                // The probe group reads configured probes, gated descriptions and the wireless
                // probe data, announced with index 102 of table 30083.
                if (!LeggiSensoriTemperaturaConfigurati(ref _ram))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                if (LetturaParziale == 0 || DescrLetturaParz == "TERMICHE")
                {
                    if (!LeggiDescrizioniSensoriTemperatura(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1))
                    {
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return 1;
                    }
                    LetturaParziale = 0;
                }

                if (!LeggiWLSDevice_SondeTermiche(ref _ram))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }



                _Mainform.toolStripProgressBar2.Value++;
                Application.DoEvents();

                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30129, _datiglob.StringheGlobali, 102, false);
                _Mainform.toolStrip1.Refresh();
                // The station group has no wireless read, only configured stations and their gated
                // descriptions. Its outer step sits outside the fog-generator block below.
                if (!LeggiStazioniConfigurate(ref _ram))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                if (LetturaParziale == 0 || DescrLetturaParz == "STAZIONI")
                {
                    if (!LeggiDescrizioniStazioni(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1))
                    {
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return 1;
                    }
                    LetturaParziale = 0;
                }
                _Mainform.toolStripProgressBar2.Value++;
                Application.DoEvents();

                // Fog generators exist only from firmware general.FWNebbiogeni onward. The outer
                // bar advances inside this block, so older firmware finishes with one fewer step.
                if (general.Convert_Vers(_ram.firmware) >= FWNebbiogeni)
                {
                    // The fog group takes its status from table 30190, the same table that
                    // supplies the fog entry text in the side menu.
                    _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30190, _datiglob.StringheGlobali, 168, false);
                    _Mainform.toolStrip1.Refresh();
                    if (!LeggiNebbiogeniConfigurati(ref _ram))
                    {
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return 1;
                    }

                    if (LetturaParziale == 0 || DescrLetturaParz == "NEBBIOGENI")
                    {


                        // As with shutters, the gate covers the fog-generator data read as well as
                        // its descriptions.
                        if (!LeggiNebbiogeni(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1))
                        {
                            _Mainform.lblInfoProgresso.Text = "";
                            _Mainform.toolStrip1.Refresh();
                            ChiudiConnessione();
                            return 1;
                        }

                        if (!LeggiDescrizioniNebbiogeni(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1))
                        {
                            _Mainform.lblInfoProgresso.Text = "";
                            _Mainform.toolStrip1.Refresh();
                            ChiudiConnessione();
                            return 1;
                        }
                        LetturaParziale = 0;
                    }

                    // The wireless fog read is outside the partial-read gate but inside the
                    // firmware gate, so older firmware skips it along with the rest of the group.
                    if (!LeggiWLSDevice_Nebbiogeni(ref _ram))
                    {
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return 1;
                    }


                    _Mainform.toolStripProgressBar2.Value++;
                    Application.DoEvents();
                }

                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30087, _datiglob.StringheGlobali, 100, false);
                _Mainform.toolStrip1.Refresh();
                // LeggiUsciteSuTermostati is a one-read group under table 30087, with its own
                // outer step.
                if (!LeggiUsciteSuTermostati(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }



                _Mainform.toolStripProgressBar2.Value++;
                Application.DoEvents();



                // On this failure path the radio interface bitmask is cleared before closing, so
                // stale receiver bits are not used after the error message.
                if (!FindRadioInterface(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    // Unlike the other failures, this one first shows a modal message box with
                    // string 9454. The link stays open until the box is dismissed and the cleanup
                    // below runs.
                    MessageBox.Show(StringheFunct.CercaStringa(9454, _datiglob.StringheGlobali, 0), "");
                    for (byte i4 = 0; i4 < _ram.Radiointerfaces.Length; i4++)
                    {
                        _ram.Radiointerfaces[i4] = 0;
                    }
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // Each byte of Radiointerfaces is a bitmask of 8 receivers, so the receiver index
                // is i2 + 8*i. For example, byte 1 bit 3 gives receiver 11. Indexes at or above
                // MAX_NUM_PROXI are skipped, which also keeps Convert.ToByte from overflowing.
                for (int i = 0; i < _ram.Radiointerfaces.Length; i++)
                {
                    // i2 walks the eight bits of byte i. For example, if MAX_NUM_PROXI were 16,
                    // any set bit in byte 2 would give an index of 16 or more and be skipped.
                    for (byte i2 = 0; i2 < 8; i2++)
                    {
                        if (general.IsBitSet(_ram.Radiointerfaces[i], i2) && (((i2 + (8 * i)) < general.MAX_NUM_PROXI)))
                        {
                            // The results of these two reads are ignored. A failure here does not
                            // stop the read or close the link.
                            LeggiRicevitore_ALL(ref _ram, Convert.ToByte(i2 + (8 * i)), ref _Mainform.toolStripProgressBar1);
                            // LeggiSharedKey_SequenceNumber is called for a receiver even when
                            // LeggiRicevitore_ALL has just failed for it.
                            LeggiSharedKey_SequenceNumber(ref _ram, Convert.ToByte(i2 + (8 * i)));
                        }
                    }
                }

                // LeggiBossRicevitori runs after the receiver walk. Unlike the two reads inside
                // the walk, its failure does stop the call.
                if (!LeggiBossRicevitori(ref _ram))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }
                _Mainform.toolStripProgressBar2.Value++;
                Application.DoEvents();

                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30053, _datiglob.StringheGlobali, 131, false);
                _Mainform.toolStrip1.Refresh();
                // Nexus presence is announced with index 131 of table 30053, the last group
                // announced from that table.
                if (!LeggiPresenzaNexus(ref _ram))
                {
                    // The inner bar is hidden on this failure and on each Nexus failure below,
                    // because in this section this method shows and sizes the bar itself.
                    _Mainform.toolStripProgressBar1.Visible = false;
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }

                // LeggiPresenzaNexus above marks the Nexus module as present. Its parameters are
                // read only when it is and the module is not reported as gone.
                if (_ram.DevPresenti.Nexus != 0 && !isNexusScomparso())
                {
                    // The inner bar is reset to 0..5 for the five steps that advance it. The sixth
                    // read leaves it at 5 and then hides it.
                    _Mainform.toolStripProgressBar1.Minimum = 0;
                    _Mainform.toolStripProgressBar1.Maximum = 5;
                    _Mainform.toolStripProgressBar1.Visible = true;
                    _Mainform.toolStripProgressBar1.Value = 0;
                    // The Nexus reads take 0 where the other indexed reads take UInt16.MaxValue,
                    // and none of them is given the inner bar. This method steps the bar itself
                    // after each of the first five.
                    if (!LeggiComandiDaSMS(ref _ram, 0))
                    {
                        _Mainform.toolStripProgressBar1.Visible = false;
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return 1;
                    }

                    _Mainform.toolStripProgressBar1.Value++;
                    Application.DoEvents();



                    if (!LeggiComandodachiamata(ref _ram, 0))
                    {
                        _Mainform.toolStripProgressBar1.Visible = false;
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return 1;
                    }

                    _Mainform.toolStripProgressBar1.Value++;
                    Application.DoEvents();



                    if (!LeggiTestoXinvioSMS(ref _ram, 0))
                    {
                        _Mainform.toolStripProgressBar1.Visible = false;
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return 1;
                    }

                    _Mainform.toolStripProgressBar1.Value++;
                    Application.DoEvents();



                    if (!LeggiAltriParNexus(ref _ram, 0))
                    {
                        _Mainform.toolStripProgressBar1.Visible = false;
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return 1;
                    }

                    _Mainform.toolStripProgressBar1.Value++;
                    Application.DoEvents();



                    if (!LeggiGprsNexus(ref _ram, 0))
                    {
                        _Mainform.toolStripProgressBar1.Visible = false;
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return 1;
                    }
                    _Mainform.toolStripProgressBar1.Value++;
                    Application.DoEvents();
                    if (!LeggiParametri_Opzioni_Nexus(ref _ram))
                    {
                        _Mainform.toolStripProgressBar1.Visible = false;
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return 1;
                    }

                    // The bar is hidden here only on the success path of this block. When no Nexus
                    // module is present, the bar is neither shown nor hidden in this section.
                    _Mainform.toolStripProgressBar1.Visible = false;
                }
                //gestione GSM 4g
                LeggiAPNGsm4G(ref _ram);
                // Both GSM 4G reads ignore their results, so a failure in either one does not
                // abort the read.
                LeggiParametri_Opzioni_GSM_4G(ref _ram);


                // The GSM 4G reads and this outer step run whether or not a Nexus module is
                // present.
                _Mainform.toolStripProgressBar2.Value++;
                Application.DoEvents();

                // Exceptions thrown in this block are swallowed by the inner catch, so they do not
                // reach the outer catch. A read that returns false still closes the link and
                // returns 1.
                try
                {
                    // The service parameters exist only from firmware general.FWServizi onward,
                    // and are read only when VerificaBloccoPrimeLanPrimeX returns true.
                    if (general.Convert_Vers(_ram.firmware) >= FWServizi)
                    {
                        // The status text is set before VerificaBloccoPrimeLanPrimeX, so it shows
                        // even when that check returns false and nothing is read.
                        _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30178, _datiglob.StringheGlobali, 130, false);
                        _Mainform.toolStrip1.Refresh();
                        if (VerificaBloccoPrimeLanPrimeX())
                        {
                            if (!LeggiParametriPrimeLANPrimeX(ref _ram, ref _Mainform.toolStripProgressBar1))
                            {
                                _Mainform.lblInfoProgresso.Text = "";
                                _Mainform.toolStrip1.Refresh();
                                ChiudiConnessione();
                                return 1;
                            }

                            if (!LeggiComandiHttpOut(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1))
                            {
                                _Mainform.lblInfoProgresso.Text = "";
                                _Mainform.toolStrip1.Refresh();
                                ChiudiConnessione();
                                return 1;
                            }
                        }
                    }
                }
                catch { }


                

                // Zone AND data are read under table 30193 after the service block, whatever that
                // block did.
                _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30193, _datiglob.StringheGlobali, 114, false);
                _Mainform.toolStrip1.Refresh();
                if (!LeggiZoneAND(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1))
                {
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }



                _Mainform.toolStripProgressBar2.Value++;
                Application.DoEvents();

                // Bit 59 of the 64-bit option word enables both the NVR read and the video
                // verification read. Each one advances the outer bar by one, so without the bit
                // the total is two steps shorter.
                if (general.IsBitSet64(_ram.Centrale.Opzioni, 59))
                {
                    _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30197, _datiglob.StringheGlobali, 101, false);
                    _Mainform.toolStrip1.Refresh();
                    // LeggiNVR takes the index argument and the inner bar like the other indexed
                    // reads.
                    if (!LeggiNVR(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1))
                    {
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return 1;
                    }

                    _Mainform.toolStripProgressBar2.Value++;
                    Application.DoEvents();
                }
             
                
                // Video verification is read after the NVR data, behind the same option bit test.
                if (general.IsBitSet64(_ram.Centrale.Opzioni, 59))
                {
                    _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(30197, _datiglob.StringheGlobali, 103, false);
                    _Mainform.toolStrip1.Refresh();
                    if (!LeggiVideoverifica(ref _ram, UInt16.MaxValue, ref _Mainform.toolStripProgressBar1))
                    {
                        _Mainform.lblInfoProgresso.Text = "";
                        _Mainform.toolStrip1.Refresh();
                        ChiudiConnessione();
                        return 1;
                    }

                    _Mainform.toolStripProgressBar2.Value++;
                    Application.DoEvents();
                }

            }
            catch
            {
                // Any exception in the reads above, including a progress bar overflow, is reported
                // with the same generic error and closes the link.
                bVerificaAreeInserite = itemp_block_verIns;
                // MessaggioErrore is called with fixed arguments, so every exception gets the same
                // message whichever read raised it.
                MessaggioErrore(1, 0);
                _Mainform.lblInfoProgresso.Text = "";
                _Mainform.toolStrip1.Refresh();
                ChiudiConnessione();
                return 1;
            }
            // The connection is closed before the checks that follow, so those checks work only on
            // the data already loaded into _ram.
            _Mainform.lblInfoProgresso.Text = "";
            _Mainform.toolStrip1.Refresh();
            ChiudiConnessione();

            // This last outer step comes after the link is closed and outside the try. A call on
            // newer fog firmware with bit 59 set takes 26 steps in all, and one with neither takes
            // 23.
            _Mainform.toolStripProgressBar2.Value++;
            Application.DoEvents();

            #region 14/05/2019 - Gestione programmazioni Ragnetti Domotici ( InovaHomeAutomation)
            // These three checks run in a fixed order after the link is closed. Nothing here tests
            // their results, and the menu counts below follow whatever they do.
            VerificaProgrammazioneRagnettiDomotici();
            #endregion

            #region 12/03/2019 - Gestione programmazioni Nebbiogeni ( InovaSmokeAlarmDevices)
            VerificaProgrammazioneNebbiogeni();
            #endregion

            #region 31/07/2019 - Gestione programmazioni Nvr ( InovaVideo)
            // Only the NVR check is given the main form.
            VerificaProgrammazioneNvr(_Mainform);
            #endregion

            #region 11/09/2014 - Gestione voci menu ( Dev presenti in centrale)

            // TASTIERE
            uint iNumero=0;
            // Each menu count is the number of set bits in the presence mask, from bit 0 up to the
            // device maximum. Each entry's text is updated only when its menu key exists in
            // lstMenuSx.
            for (byte i = 0; i < general.MAX_NUM_TASTIERE; i++)
            {
                if (general.IsBitSet32(_ram.DevPresenti.Tastiere, i))
                {
                    iNumero++;
                }
            }
            // Worked case: a keypad mask with bits 0, 1 and 3 set gives iNumero = 3, and the entry
            // text becomes the string from table 9001 followed by " (3)". The null check keeps a
            // missing key from throwing when .Text is set.
            if(_Mainform.lstMenuSx.Items[_Mainform.chiavi[16]]!=null)
                _Mainform.lstMenuSx.Items[_Mainform.chiavi[16]].Text = StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 116, false) + " (" + iNumero.ToString() + ")";

            // PROXIMITA'
            iNumero = 0;
            // Proximity presence is tested with the 64-bit helper and keypads with the 32-bit one.
            // Each loop stops at its own maximum, so bits above it are not counted.
            for (byte i = 0; i < general.MAX_NUM_PROXI; i++)
            {
                if (general.IsBitSet64(_ram.DevPresenti.Proxi, i))
                {
                    iNumero++;
                }
            }
            if(_Mainform.lstMenuSx.Items[_Mainform.chiavi[17]]!=null)
                _Mainform.lstMenuSx.Items[_Mainform.chiavi[17]].Text = StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 117, false) + " (" + iNumero.ToString() + ")"; 

            // ESPANSIONI
            iNumero = 0;
            // The expander mask is tested through IsBitSet_Array with a ushort index, unlike the
            // byte indexes of the other loops.
            for (ushort i = 0; i < general.MAX_NUM_EXPANDER; i++)
            {
                if (general.IsBitSet_Array(_ram.DevPresenti.Expander,i))
                {
                    iNumero++;
                }
            }
            if(_Mainform.lstMenuSx.Items[_Mainform.chiavi[18]]!=null)
                _Mainform.lstMenuSx.Items[_Mainform.chiavi[18]].Text = StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 118, false) + " (" + iNumero.ToString() + ")"; 

            // SIRENE
            iNumero = 0;
            // Sirens, like proximity readers, use the 64-bit test, and their entry is chiavi[19].
            for (byte i = 0; i < general.MAX_NUM_SIRENE; i++)
            {
                if (general.IsBitSet64(_ram.DevPresenti.Sirene, i))
                {
                    iNumero++;
                }
            }
            if(_Mainform.lstMenuSx.Items[_Mainform.chiavi[19]]!=null)
                _Mainform.lstMenuSx.Items[_Mainform.chiavi[19]].Text = StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 119, false) + " (" + iNumero.ToString() + ")"; 

            // TAPPARELLE
            iNumero = 0;
            // Shutters use chiavi[21] and take their label from table 30080 instead of 9001.
            for (byte i = 0; i < general.MAX_NUM_TAPPARELLA; i++)
            {
                if (general.IsBitSet32(_ram.DevPresenti.Tapparella, i))
                {
                    iNumero++;
                }
            }
            if(_Mainform.lstMenuSx.Items[_Mainform.chiavi[21]]!=null)
                _Mainform.lstMenuSx.Items[_Mainform.chiavi[21]].Text = StringheFunct.CercaStringa(30080, _datiglob.StringheGlobali, 115, false) + " (" + iNumero.ToString() + ")"; 

            // STAZIONI
            iNumero = 0;
            // Stations use the 16-bit test and the entry at chiavi[22].
            for (byte i = 0; i < general.MAX_NUM_STAZIONI; i++)
            {
                if (general.IsBitSet16(_ram.DevPresenti.Stazioni, i))
                {
                    iNumero++;
                }
            }
            if(_Mainform.lstMenuSx.Items[_Mainform.chiavi[22]]!=null)
                _Mainform.lstMenuSx.Items[_Mainform.chiavi[22]].Text = StringheFunct.CercaStringa(30129, _datiglob.StringheGlobali, 100, false) + " (" + iNumero.ToString() + ")"; 

            //SENSORI VIDEO PIR
            if (settings.sensorivideo == true)
            {
                // The video sensor count is shown only when the sensorivideo setting is on.
                // Otherwise the menu text stays as it was.
                iNumero = 0;
                // SensoriVideo is cast to ushort before the 16-bit test, so only its low 16 bits
                // reach the test.
                for (byte i = 0; i < general.MAX_NUM_SENSORIVIDEO; i++)
                {
                    if (general.IsBitSet16((ushort)_ram.DevPresenti.SensoriVideo, i))
                    {
                        iNumero++;
                    }
                }
                if (_Mainform.lstMenuSx.Items[_Mainform.chiavi[20]] != null)
                    _Mainform.lstMenuSx.Items[_Mainform.chiavi[20]].Text = StringheFunct.CercaStringa(9865, _datiglob.StringheGlobali, 100, false) + " (" + iNumero.ToString() + ")"; 
            }
            // SONDE SU TASTIERE E TERMICHE
            iNumero = 0;
            // A temperature probe counts when its presence bit is set or when its prg_ntc slot is
            // not 65535. The probe slots start at offset MAX_NUM_TASTIERE_EVENTI in prg_ntc. For
            // example, with an offset of 32, probe 0 checks prg_ntc[32].
            for (byte i = 0; i < general.MAX_NUM_SONDATERMICA; i++)
            {
                if (general.IsBitSet32(_ram.DevPresenti.SensoriTemperatura, i))
                {
                    iNumero++;
                }
                else if (_ram.prg_ntc[i + general.MAX_NUM_TASTIERE_EVENTI] != 65535)//sonda usata come un evento
                {
                    // Because of the else, a probe that is present and also used as an event adds
                    // only one to the count.
                    iNumero++;
                }
            }
            // The keypad slots are prg_ntc[0 .. MAX_NUM_TASTIERE_EVENTI-1]. Only indexes below
            // MAX_NUM_TASTIERE are counted. A keypad counts when it is present and has a probe, or
            // when its slot is used as an event.
            for (byte i = 0; i < general.MAX_NUM_TASTIERE_EVENTI; i++)
            {
                if (i < general.MAX_NUM_TASTIERE)
                {
                    // Worked case for keypad 3: if it is present with its probe bit set, it counts
                    // once even if prg_ntc[3] is also in use. If it is absent with prg_ntc[3] = 10
                    // it counts, and if it is absent with prg_ntc[3] = 65535 it does not.
                    if (general.IsBitSet32(_ram.DevPresenti.Tastiere, i) && general.IsBitSet32(_ram.TTY_SONDETEMP, i))//sonda su tastiera
                    {
                        iNumero++;
                    }
                    else if (_ram.prg_ntc[i] != 65535)
                    {
                        iNumero++;
                    }
                }
            }
            // The single entry at chiavi[24] shows the combined total of standalone probes and
            // keypad probes.
            if(_Mainform.lstMenuSx.Items[_Mainform.chiavi[24]]!=null)
                _Mainform.lstMenuSx.Items[_Mainform.chiavi[24]].Text = StringheFunct.CercaStringa(30101, _datiglob.StringheGlobali, 101, false) + " (" + iNumero.ToString() + ")"; 

            //NEBBIOGENI
            iNumero = 0;
            // The fog count runs on every firmware. When the fog reads were skipped, it counts
            // whatever bits Nebbiogeni already held.
            for (byte i = 0; i < general.MAX_NUM_NEBBIOGENI; i++)
            {
                if (general.IsBitSet16(_ram.DevPresenti.Nebbiogeni, i))
                {
                    iNumero++;
                }
            }
            if(_Mainform.lstMenuSx.Items[_Mainform.chiavi[23]]!=null)
                _Mainform.lstMenuSx.Items[_Mainform.chiavi[23]].Text = StringheFunct.CercaStringa(30190, _datiglob.StringheGlobali, 101, false) + " (" + iNumero.ToString() + ")";

            // NVR
            iNumero = 0;
            // The NVR count comes from a mask computed by VerificaPresenzaNVR from _ram and the
            // customer data, rather than from DevPresenti.
            UInt16 nvr_devpresenti = general.VerificaPresenzaNVR(ref _ram, _cliente, _datiglob);
            for (byte i = 0; i < general.MAX_NUM_NVR; i++)
            {
                if (general.IsBitSet16(nvr_devpresenti, i))
                {
                    iNumero++;
                }
            }
            // The NVR entry uses chiavi[53] and table 30192.
            if (_Mainform.lstMenuSx.Items[_Mainform.chiavi[53]] != null)
                _Mainform.lstMenuSx.Items[_Mainform.chiavi[53]].Text = StringheFunct.CercaStringa(30192, _datiglob.StringheGlobali, 107, false) + " (" + iNumero.ToString() + ")";

            #endregion

            // 0 is returned only here, after all reads have succeeded, the connection has been
            // closed and the existing menu entries have been updated.
            return 0;
        }
        #endregion
    }
}
