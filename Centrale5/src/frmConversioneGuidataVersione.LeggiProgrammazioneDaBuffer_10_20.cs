/*
 * Drives one MemoryCopy object section by section to move a panel programming between a RAM image
 * field and a pair of EEP/EXF byte buffers. CopiaProgrammazioneSuBuffer_50 makes a "W" pass over
 * _RamGlobaleSOURCE with the BuffPrgSOURCE buffers. The two LeggiProgrammazione methods make "R"
 * passes that fill _RamGlobaleDEST through the BuffPrgDEST buffers, and they differ only in a few
 * sections. In all three methods a section is a main call followed by dependent calls, and a
 * checked call returning false ends the method at once. Earlier sections stay done and later ones
 * are not touched. Application.DoEvents runs between sections, and the write pass swallows
 * exceptions while the read passes rethrow them.
 */
using System;
using System.Windows.Forms;

namespace Centrale5 {
    public partial class frmConversioneGuidataVersione : System.Windows.Forms.Form {

        /// <summary>
        /// Write pass in a fixed order, from central parameters down to the NVR and
        /// video-verification sections. The method returns void, so a caller cannot tell a complete
        /// write from one that stopped at a failing section. Calls made without an if, such as
        /// ScriviEventLim or ScriviTapparelle, cannot end the pass whatever they do.
        /// </summary>
        private void CopiaProgrammazioneSuBuffer_50() {
            // The constructor runs outside the try, so an exception here, including an
            // OverflowException from Convert.ToInt16 on an out-of-range panel type, reaches the
            // caller even though the body swallows exceptions. _FirmwareSOURCE fills both firmware
            // arguments, and the buffers go in by ref.
            MemoryCopy mycopy = new MemoryCopy(_RamGlobaleSOURCE, _DatiGlobali, _FirmwareSOURCE, _FirmwareSOURCE, "W", Convert.ToInt16(_TipoCentraleSOURCE), Convert.ToInt16(_TipoCentraleDEST), ref BuffPrgSOURCE_EEP, ref BuffPrgSOURCE_EXF, _ClienteSRC);
            try {
                // Central parameters gate everything. If this first call fails, nothing else is
                // written. On success, the phone info, phone, keypad, reader and keypad-message
                // parameters follow in that order, and any of them can end the pass.
                if (mycopy.ScriviParametriCentrale(ref _RamGlobaleSOURCE)) {
                    if (!mycopy.ScriviInfoTelefono(_RamGlobaleSOURCE)) return;
                    if (!mycopy.ScriviParametriTelefono(ref _RamGlobaleSOURCE)) return;
                    // The else only groups the next two calls. Because a false result has already
                    // returned, they run exactly as if they were written in sequence.
                    if (!mycopy.ScriviParametriTastiera(ref _RamGlobaleSOURCE)) return;
                    else {
                        if (!mycopy.ScriviParametriLettore(ref _RamGlobaleSOURCE)) return;
                        if (!mycopy.ScriviMessTast(ref _RamGlobaleSOURCE)) return;
                    }

                } else {
                    return;
                }
                // Pumps the Windows message queue so the form can repaint and handle input during
                // this long synchronous pass. Any handler that runs here sees the RAM image with
                // only the earlier sections applied.
                Application.DoEvents();


                // Ranged sections here all receive UInt16.MaxValue (65535) as their numeric
                // argument. The section pattern starts here: the main call must succeed before its
                // descriptions are written, and a false from either returns.
                if (mycopy.ScriviPartizioni(ref _RamGlobaleSOURCE, UInt16.MaxValue)) {
                    if (!mycopy.ScriviDescrizioniAree(ref _RamGlobaleSOURCE, UInt16.MaxValue)) return;
                } else {
                    return;
                }

                Application.DoEvents();


                if (mycopy.ScriviModiInserimento(ref _RamGlobaleSOURCE, UInt16.MaxValue)) {
                    if (!mycopy.ScriviDescrizioniModins(ref _RamGlobaleSOURCE, UInt16.MaxValue)) return;
                } else {
                    return;
                }

                Application.DoEvents();


                // Macros form a single-call section, and a failure ends the pass before codes are
                // written.
                if (!mycopy.ScriviMacro(ref _RamGlobaleSOURCE, UInt16.MaxValue)) return;
                Application.DoEvents();


                // ScriviUserCodeEnabled and ScriviPinCodici run only after codes and their
                // descriptions succeed. Their outcome is not checked, so the pass goes on to keys
                // regardless.
                if (mycopy.ScriviCodici(ref _RamGlobaleSOURCE, UInt16.MaxValue)) {
                    if (!mycopy.ScriviDescrizioniCodici(ref _RamGlobaleSOURCE, UInt16.MaxValue)) return;
                    mycopy.ScriviUserCodeEnabled(ref _RamGlobaleSOURCE);
                    mycopy.ScriviPinCodici(UInt16.MaxValue, _RamGlobaleSOURCE);
                } else {
                    return;
                }

                Application.DoEvents();


                // Same shape as the code section: the enabled-key write runs unchecked after keys
                // and key descriptions succeed.
                if (mycopy.ScriviChiavi(ref _RamGlobaleSOURCE, UInt16.MaxValue)) {
                    if (!mycopy.ScriviDescrizioniChiavi(ref _RamGlobaleSOURCE, UInt16.MaxValue)) return;
                    mycopy.ScriviUserKeyEnabled(ref _RamGlobaleSOURCE);
                } else {
                    return;
                }

                Application.DoEvents();


                // This pass uses the _31 timer writer. The read passes choose between
                // LeggiTimer_10_30 and LeggiTimer_31 instead.
                if (mycopy.ScriviTimer_31(ref _RamGlobaleSOURCE, UInt16.MaxValue)) {
                    if (!mycopy.ScriviDescrizioniTimers(ref _RamGlobaleSOURCE, UInt16.MaxValue)) return;
                } else {
                    return;
                }

                Application.DoEvents();


                // Five nested gates must all succeed in this order: events, programmable events,
                // counters, timers, then programmable-event descriptions. A false at any level
                // returns. Only after the dimming scenarios are written does ScriviEventLim run,
                // unchecked.
                if (mycopy.ScriviEventi(ref _RamGlobaleSOURCE, UInt16.MaxValue)) {
                    if (mycopy.ScriviEventiProgrammabili_30(ref _RamGlobaleSOURCE, UInt16.MaxValue)) {
                        if (mycopy.ScriviContatori(ref _RamGlobaleSOURCE)) {
                            if (mycopy.ScriviTemporizzatori(ref _RamGlobaleSOURCE)) {
                                if (mycopy.ScriviDescrizioniEvProg(ref _RamGlobaleSOURCE, UInt16.MaxValue)) {
                                    if (!mycopy.ScriviScenariUsciteDimming(ref _RamGlobaleSOURCE)) return;
                                    mycopy.ScriviEventLim(_RamGlobaleSOURCE);
                                } else {
                                    return;
                                }
                            } else {
                                return;
                            }
                        } else {
                            return;
                        }
                    } else {
                        return;
                    }

                } else {
                    return;
                }

                Application.DoEvents();


                // Phone numbers must be written before their descriptions, and a failure of either
                // stops the pass before terminals.
                if (mycopy.ScriviTelefono(ref _RamGlobaleSOURCE, UInt16.MaxValue)) {
                    if (!mycopy.ScriviDescrizioniNumtel(ref _RamGlobaleSOURCE, UInt16.MaxValue)) return;
                } else {
                    return;
                }

                Application.DoEvents();


                // When terminals succeed, the generic terminal programming and radio expander
                // writes follow, and both are checked. The extra DoEvents calls inside keep the UI
                // responsive around them.
                if (mycopy.ScriviTerminali_40(ref _RamGlobaleSOURCE)) {
                    Application.DoEvents();


                    if (!mycopy.ScriviPrgGenericTerm(ref _RamGlobaleSOURCE, UInt16.MaxValue)) return;
                    if (!mycopy.ScriviRadioExpander(ref _RamGlobaleSOURCE, UInt16.MaxValue)) return;

                    Application.DoEvents();


                } else {
                    return;
                }


                // The icon write sits between terminals and keypads and can end the pass on its
                // own.
                if (!mycopy.ScriviIcone(ref _RamGlobaleSOURCE, UInt16.MaxValue)) return;

                Application.DoEvents();


                // Keypads, their configuration and their descriptions are required in that order.
                // The hysteresis vector and ScriviWLSDevice_TASTIERE are then written unchecked.
                if (mycopy.ScriviTastiere(ref _RamGlobaleSOURCE, UInt16.MaxValue)) {
                    if (mycopy.ScriviConfigurazioneTastiere(ref _RamGlobaleSOURCE, UInt16.MaxValue)) {
                        if (!mycopy.ScriviDescrizioniTastiere(ref _RamGlobaleSOURCE, UInt16.MaxValue)) return;
                        mycopy.ScriviVettoreIsteresi(ref _RamGlobaleSOURCE, UInt16.MaxValue);
                        mycopy.ScriviWLSDevice_TASTIERE(ref _RamGlobaleSOURCE);
                    } else {
                        return;
                    }
                } else {
                    return;
                }

                Application.DoEvents();


                // Proxi, their configuration and their descriptions must all succeed. Unlike
                // keypads, there are no unchecked follow-up writes here.
                if (mycopy.ScriviProxi(ref _RamGlobaleSOURCE, UInt16.MaxValue)) {
                    if (!mycopy.ScriviConfigurazioneProxi(ref _RamGlobaleSOURCE, UInt16.MaxValue)) return;
                    if (!mycopy.ScriviDescrizioniProxi(ref _RamGlobaleSOURCE, UInt16.MaxValue)) return;

                } else {
                    return;
                }

                Application.DoEvents();


                // Expander configuration gates the descriptions. The options vector for the
                // expansions is then written unchecked.
                if (mycopy.ScriviConfigurazioneExpander(ref _RamGlobaleSOURCE, UInt16.MaxValue)) {
                    if (!mycopy.ScriviDescrizioniExpander(ref _RamGlobaleSOURCE, UInt16.MaxValue)) return;
                    mycopy.ScriviVettoreOpzioniEspansioni(ref _RamGlobaleSOURCE, UInt16.MaxValue);
                } else {
                    return;
                }

                Application.DoEvents();


                // After the siren configuration, five follow-ups run. ScriviPrgSirena_VR and
                // ScriviWLSDevice_Sirene are unchecked, while descriptions, LED and pattern writes
                // can still end the pass.
                if (mycopy.ScriviConfigurazioneSirene(ref _RamGlobaleSOURCE, UInt16.MaxValue)) {
                    if (!mycopy.ScriviDescrizioniSirene(ref _RamGlobaleSOURCE, UInt16.MaxValue)) return;
                    mycopy.ScriviPrgSirena_VR(_RamGlobaleSOURCE, UInt16.MaxValue);
                    mycopy.ScriviWLSDevice_Sirene(ref _RamGlobaleSOURCE);
                    if (!mycopy.ScriviLedSirena(ref _RamGlobaleSOURCE, UInt16.MaxValue)) return;
                    if (!mycopy.ScriviPatternSirene(_RamGlobaleSOURCE)) return;
                } else {
                    return;
                }

                Application.DoEvents();


                // ScriviTapparelleConfigurate takes the RAM image without ref, unlike most
                // sections. The shutter descriptions are checked, and ScriviTapparelle afterwards
                // is not.
                if (mycopy.ScriviTapparelleConfigurate(_RamGlobaleSOURCE)) {
                    if (!mycopy.ScriviDescrizioniTapparelle(ref _RamGlobaleSOURCE, UInt16.MaxValue)) return;
                    mycopy.ScriviTapparelle(ref _RamGlobaleSOURCE, UInt16.MaxValue);
                } else {
                    return;
                }

                Application.DoEvents();


                // Temperature sensor descriptions are checked, and the wireless device record for
                // the thermal probes is written unchecked.
                if (mycopy.ScriviSensoriTemperaturaConfigurati(_RamGlobaleSOURCE)) {
                    if (!mycopy.ScriviDescrizioniSensoriTemperatura(ref _RamGlobaleSOURCE, UInt16.MaxValue)) return;
                    mycopy.ScriviWLSDevice_SondeTermiche(ref _RamGlobaleSOURCE);
                } else {
                    return;
                }

                Application.DoEvents();


                // Stations take no numeric argument, and both the configuration and the
                // descriptions are checked.
                if (mycopy.ScriviConfigurazioneStazioni(ref _RamGlobaleSOURCE)) {
                    if (!mycopy.ScriviDescrizioniStazioni(ref _RamGlobaleSOURCE)) return;
                } else {
                    return;
                }

                Application.DoEvents();


                // Fog generator configuration and descriptions are checked, and ScriviNebbiogeni
                // afterwards is not.
                if (mycopy.ScriviConfigurazioneNebbiogeni(ref _RamGlobaleSOURCE)) {
                    if (!mycopy.ScriviDescrizioniNebbiogeni(ref _RamGlobaleSOURCE)) return;
                    mycopy.ScriviNebbiogeni(ref _RamGlobaleSOURCE, UInt16.MaxValue);
                } else {
                    return;
                }

                Application.DoEvents();


                // The HTTP output commands and the outputs on thermostats below are single checked
                // sections, each followed by DoEvents.
                if (!mycopy.ScriviComandiHttpOut(ref _RamGlobaleSOURCE, UInt16.MaxValue)) return;
                Application.DoEvents();


                if (!mycopy.ScriviUscteSuTermostati(ref _RamGlobaleSOURCE, UInt16.MaxValue)) return;
                Application.DoEvents();


                // Receiver loop over general.MAX_NUM_PROXI indices. A false from ScriviRicevitore
                // only skips that index, so the loop never ends the pass. Convert.ToByte throws
                // OverflowException above 255, and the catch below would swallow it.
                for (int index = 0; index < general.MAX_NUM_PROXI; index++) {
                    if (mycopy.ScriviRicevitore(ref _RamGlobaleSOURCE, Convert.ToByte(index))) {
                        mycopy.ScriviSharedKey_SequenceNumber(_RamGlobaleSOURCE, Convert.ToByte(index));
                        // Runs only for a receiver whose write succeeded. It copies data6 into
                        // data6_Copia in the source RAM image after the shared key and sequence
                        // number are written.
                        _RamGlobaleSOURCE.Ricevitore_viaradio[Convert.ToByte(index)].ric_dati_extra.data6_Copia = _RamGlobaleSOURCE.Ricevitore_viaradio[Convert.ToByte(index)].ric_dati_extra.data6;
                    }
                }

                // Key serials, enabled keys and acquired keys run unchecked after the receivers.
                // ScriviUserKeyEnabled also ran in the key section, so a full pass calls it twice.
                mycopy.ScriviKeyserial(_RamGlobaleSOURCE);

                mycopy.ScriviUserKeyEnabled(ref _RamGlobaleSOURCE);

                mycopy.ScriviUserKeyAcquisite(ref _RamGlobaleSOURCE);

                // AND zones are the last section written unconditionally, and a failure here skips
                // the two option-gated sections below.
                if (!mycopy.ScriviZoneAND(ref _RamGlobaleSOURCE, UInt16.MaxValue)) return;


                // Runs only when bit 59 of Centrale.Opzioni is set, as tested by IsBitSet64. With
                // the bit clear, the NVR section is skipped and the pass still counts as complete.
                if (myLib.general.IsBitSet64(_RamGlobaleSOURCE.Centrale.Opzioni, 59)) {
                    if (!mycopy.ScriviNVR(ref _RamGlobaleSOURCE, UInt16.MaxValue)) return;
                }


                // The same bit 59 is tested again for video verification. Both sections run, or
                // neither does, depending on that bit.
                if (myLib.general.IsBitSet64(_RamGlobaleSOURCE.Centrale.Opzioni, 59)) {
                    if (!mycopy.ScriviVideoverifica(ref _RamGlobaleSOURCE, UInt16.MaxValue)) return;
                }


            } catch (Exception) {

            }
            // A return inside the try jumps past this line, so it runs only after a full pass or a
            // swallowed exception.
            mycopy = null;
        }

        /// <summary>
        /// Read pass into _RamGlobaleDEST, with the same section pattern as the write pass.
        /// Differences from the write pass: events are not nested under a single gate, and the
        /// configured-device checks drive the keypad, proxi, expander, siren, shutter and sensor
        /// sections. Stations, fog generators, HTTP commands, outputs on thermostats, AND zones and
        /// the option-gated sections are not read here. Exceptions are rethrown.
        /// </summary>
        private void LeggiProgrammazioneDaBuffer_10_20() {
            // "R" mode with the destination RAM image and destination buffers. The destination
            // firmware comes first and the source firmware second, and both panel types are passed
            // as in the write pass.
            MemoryCopy mycopy = new MemoryCopy(_RamGlobaleDEST, _DatiGlobali, _FirmwareDEST, _FirmwareSOURCE, "R", Convert.ToInt16(_TipoCentraleSOURCE), Convert.ToInt16(_TipoCentraleDEST), ref BuffPrgDEST_EEP, ref BuffPrgDEST_EXF, _ClienteSRC);
            try {
                // Central parameters gate the rest. The five following parameter reads are each
                // checked, so any of them can end the read before areas.
                if (mycopy.LeggiParametriCentrale(ref _RamGlobaleDEST)) {
                    if (!mycopy.LeggiInfoTelefono(ref _RamGlobaleDEST)) return;
                    if (!mycopy.LeggiParametriTelefono(ref _RamGlobaleDEST)) return;
                    if (!mycopy.LeggiParametriTastiere(ref _RamGlobaleDEST)) return;
                    if (!mycopy.LeggiParametriLettori(ref _RamGlobaleDEST)) return;
                    if (!mycopy.LeggiMessTast(ref _RamGlobaleDEST)) return;
                } else {
                    return;
                }
                Application.DoEvents();


                // Areas are read before their descriptions, each checked, with UInt16.MaxValue
                // passed as the numeric argument as in the write pass.
                if (mycopy.LeggiPartizioni(ref _RamGlobaleDEST, UInt16.MaxValue)) {
                    if (!mycopy.LeggiDescrizioniAree(ref _RamGlobaleDEST, UInt16.MaxValue)) return;
                } else {
                    return;
                }

                Application.DoEvents();


                if (mycopy.LeggiModiInserimento(ref _RamGlobaleDEST, UInt16.MaxValue)) {
                    if (!mycopy.LeggiDescrizioniModins(ref _RamGlobaleDEST, UInt16.MaxValue)) return;
                } else {
                    return;
                }

                Application.DoEvents();


                if (!mycopy.LeggiMacro(ref _RamGlobaleDEST, UInt16.MaxValue)) return;
                Application.DoEvents();


                // After codes and descriptions succeed, the enabled flags and PIN codes are read
                // unchecked. LeggiPinCodici takes the range first and the RAM image second.
                if (mycopy.LeggiCodici(ref _RamGlobaleDEST, UInt16.MaxValue)) {
                    if (!mycopy.LeggiDescrizioniCodici(ref _RamGlobaleDEST, UInt16.MaxValue)) return;
                    mycopy.LeggiUserCodeEnabled(ref _RamGlobaleDEST);
                    mycopy.LeggiPinCodici(UInt16.MaxValue, ref _RamGlobaleDEST);
                } else {
                    return;
                }

                Application.DoEvents();


                // This read collects enabled keys, acquired keys and key serials here in the key
                // section. The write pass defers the last two until after its receiver loop.
                if (mycopy.LeggiChiavi(ref _RamGlobaleDEST, UInt16.MaxValue)) {
                    if (!mycopy.LeggiDescrizioniChiavi(ref _RamGlobaleDEST, UInt16.MaxValue)) return;
                    mycopy.LeggiUserKeyEnabled(ref _RamGlobaleDEST);
                    mycopy.LeggiUserKeyAcquisite(ref _RamGlobaleDEST);
                    mycopy.LeggiKeySerial(ref _RamGlobaleDEST);
                } else {
                    return;
                }

                Application.DoEvents();


                // This variant reads timers with LeggiTimer_10_30, and
                // LeggiProgrammazioneDaBuffer30 uses LeggiTimer_31 instead.
                if (mycopy.LeggiTimer_10_30(ref _RamGlobaleDEST, UInt16.MaxValue)) {
                    if (!mycopy.LeggiDescrizioniTimers(ref _RamGlobaleDEST, UInt16.MaxValue)) return;
                } else {
                    return;
                }

                Application.DoEvents();


                // Events are checked on their own and are not a gate. A failure returns, and
                // otherwise the four nested programmable-event gates follow, ending with the
                // dimming scenarios.
                if (!mycopy.LeggiEventi(ref _RamGlobaleDEST, UInt16.MaxValue)) return;
                if (mycopy.LeggiEventiProgrammabili(ref _RamGlobaleDEST, UInt16.MaxValue)) {
                    if (mycopy.LeggiContatori(ref _RamGlobaleDEST)) {
                        if (mycopy.LeggiTemporizzatori(ref _RamGlobaleDEST)) {
                            if (mycopy.LeggiDescrizioniEvProg(ref _RamGlobaleDEST, UInt16.MaxValue)) {
                                if (!mycopy.LeggiScenariUsciteDimming(ref _RamGlobaleDEST)) return;
                            } else {
                                return;
                            }
                        } else {
                            return;
                        }
                    } else {
                        return;
                    }
                } else {
                    return;
                }


                Application.DoEvents();


                if (mycopy.LeggiTelefono(ref _RamGlobaleDEST, UInt16.MaxValue)) {
                    if (!mycopy.LeggiDescrizioniNumtel(ref _RamGlobaleDEST, UInt16.MaxValue)) return;
                } else {
                    return;
                }

                Application.DoEvents();


                // A false from LeggiTerminali ends the read. If it succeeds but the condition
                // below is false, the block is skipped without returning and the read goes on to
                // icons.
                if (mycopy.LeggiTerminali(ref _RamGlobaleDEST)) {


                    // The && short-circuits. For example, if LeggiTastiereConfigurate returns
                    // false, the proxi and expander checks are not called, the radio expander and
                    // generic terminal reads are skipped, icons are read, and the keypad section
                    // then returns. Proxi, expanders, sirens, shutters, sensors and receivers are
                    // then never read.
                    if (mycopy.LeggiTastiereConfigurate(ref _RamGlobaleDEST) && mycopy.LeggiProxiConfigurati(ref _RamGlobaleDEST) && mycopy.LeggiExpanderConfigurati(ref _RamGlobaleDEST)) {

                        // FindRadioExpander must succeed before the generic terminal programming
                        // is read, and both are checked.
                        if (!mycopy.FindRadioExpander(ref _RamGlobaleDEST)) return;

                        if (!mycopy.LeggiPrgGenericTerm(ref _RamGlobaleDEST, UInt16.MaxValue)) return;
                    }
                } else {
                    return;
                }


                Application.DoEvents();


                // Icons are read after terminals, and a failure stops the read before any keypad
                // data.
                if (!mycopy.LeggiIcone(ref _RamGlobaleDEST, UInt16.MaxValue)) return;
                Application.DoEvents();


                //tastiere
                if (mycopy.LeggiTastiereConfigurate(ref _RamGlobaleDEST)) {
                    // LeggiTastiereConfigurate is called a second time here and must succeed
                    // again. The keypad data, then their descriptions, are required, and
                    // hysteresis and wireless device data are read unchecked.
                    if (mycopy.LeggiTastiere_No_Scomparse(ref _RamGlobaleDEST, UInt16.MaxValue)) {
                        if (!mycopy.LeggiDescrizioniTastiere(ref _RamGlobaleDEST, UInt16.MaxValue)) return;
                        mycopy.LeggiVettoreIsteresi(ref _RamGlobaleDEST, UInt16.MaxValue);
                        mycopy.LeggiWLSDevice_Tastiere(ref _RamGlobaleDEST);
                    } else {
                        return;
                    }
                } else {
                    return;
                }

                Application.DoEvents();


                //radiobarriere
                if (mycopy.LeggiProxiConfigurati(ref _RamGlobaleDEST)) {
                    // Unlike the write pass, there is no separate configuration step: proxi data
                    // and descriptions are read directly once LeggiProxiConfigurati succeeds.
                    if (!mycopy.LeggiProxi(ref _RamGlobaleDEST, UInt16.MaxValue)) return;
                    if (!mycopy.LeggiDescrizioniProxi(ref _RamGlobaleDEST, UInt16.MaxValue)) return;

                } else {
                    return;
                }

                Application.DoEvents();


                //espansioni
                if (mycopy.LeggiExpanderConfigurati(ref _RamGlobaleDEST)) {
                    // Expander descriptions are read right after the configured check, and the
                    // options vector for the expansions is read unchecked.
                    if (!mycopy.LeggiDescrizioniExpander(ref _RamGlobaleDEST, UInt16.MaxValue)) return;
                    mycopy.LeggiVettoreOpzioniEspansioni(ref _RamGlobaleDEST, UInt16.MaxValue);
                } else {
                    return;
                }

                Application.DoEvents();


                //sirene
                if (mycopy.LeggiSireneConfigurate(ref _RamGlobaleDEST)) {
                    // Descriptions gate the siren details. The wireless device data and the _VR
                    // programming are read unchecked, and the pattern read is checked.
                    if (mycopy.LeggiDescrizioniSirene(ref _RamGlobaleDEST, UInt16.MaxValue)) {
                        mycopy.LeggiWLSDevice_Sirene(ref _RamGlobaleDEST);
                        mycopy.LeggiPrgSirena_VR(ref _RamGlobaleDEST, UInt16.MaxValue);
                        if (!mycopy.LeggiPatternSirene(ref _RamGlobaleDEST)) return;
                    } else {
                        return;
                    }
                } else {
                    return;
                }

                // The LED read sits outside the siren block but is reached only when that block
                // succeeded, because every failing path inside it returns.
                if (!mycopy.LeggiLedSirena(ref _RamGlobaleDEST, UInt16.MaxValue)) return;

                // The pattern section is read a second time here, so a full pass calls
                // LeggiPatternSirene twice, and a failure in either call ends the read.
                if (!mycopy.LeggiPatternSirene(ref _RamGlobaleDEST)) return;

                Application.DoEvents();



                //tapparelle
                if (mycopy.LeggiTapparelleConfigurate(ref _RamGlobaleDEST)) {
                    // The shutter data is read before its descriptions, the reverse of the write
                    // pass, where descriptions come first.
                    if (!mycopy.LeggiTapparelle(ref _RamGlobaleDEST, UInt16.MaxValue)) return;
                    if (!mycopy.LeggiDescrizioniTapparelle(ref _RamGlobaleDEST, UInt16.MaxValue)) return;
                } else {
                    return;
                }

                Application.DoEvents();


                //sensori di temperatura
                if (mycopy.LeggiSensoriTemperaturaConfigurati(ref _RamGlobaleDEST)) {
                    // This variant reads only the sensor descriptions. Wireless probe devices and
                    // outputs on thermostats are read only by LeggiProgrammazioneDaBuffer30.
                    if (!mycopy.LeggiDescrizioniSensoriTemperatura(ref _RamGlobaleDEST, UInt16.MaxValue)) return;
                } else {
                    return;
                }

                Application.DoEvents();


                //ricevitori più shared key
                for (int index = 0; index < general.N_MAX_BS200; index++) {
                    // The loop runs over general.N_MAX_BS200 indices, not MAX_NUM_PROXI as in the
                    // write pass. Both calls run for each index with no check, so a failing
                    // receiver never stops the loop or the read.
                    mycopy.LeggiRicevitore_ALL(ref _RamGlobaleDEST, Convert.ToByte(index));
                    mycopy.LeggiSharedKey_SequenceNumber(ref _RamGlobaleDEST, Convert.ToByte(index));
                }

                Application.DoEvents();

            } catch {
                // Any exception from a section ends the read here and is passed on to the caller.
                // Sections read before it stay as read.
                throw;
            }
            // Reached only after every section has been read, since each early return leaves the
            // method from inside the try.
            Application.DoEvents();
        }


        /// <summary>
        /// Same read pass as LeggiProgrammazioneDaBuffer_10_20 except for three points: timers come
        /// from LeggiTimer_31, the thermal probe wireless devices are read, and a checked read of
        /// outputs on thermostats follows the temperature sensors.
        /// </summary>
        private void LeggiProgrammazioneDaBuffer30() {
            // Constructed exactly as in the 10_20 read: "R" mode, destination RAM image and
            // buffers, destination firmware first.
            MemoryCopy mycopy = new MemoryCopy(_RamGlobaleDEST, _DatiGlobali, _FirmwareDEST, _FirmwareSOURCE, "R", Convert.ToInt16(_TipoCentraleSOURCE), Convert.ToInt16(_TipoCentraleDEST), ref BuffPrgDEST_EEP, ref BuffPrgDEST_EXF, _ClienteSRC);
            try {
                if (mycopy.LeggiParametriCentrale(ref _RamGlobaleDEST)) {
                    if (!mycopy.LeggiInfoTelefono(ref _RamGlobaleDEST)) return;
                    if (!mycopy.LeggiParametriTelefono(ref _RamGlobaleDEST)) return;
                    if (!mycopy.LeggiParametriTastiere(ref _RamGlobaleDEST)) return;
                    if (!mycopy.LeggiParametriLettori(ref _RamGlobaleDEST)) return;
                    if (!mycopy.LeggiMessTast(ref _RamGlobaleDEST)) return;
                } else {
                    return;
                }
                Application.DoEvents();


                if (mycopy.LeggiPartizioni(ref _RamGlobaleDEST, UInt16.MaxValue)) {
                    if (!mycopy.LeggiDescrizioniAree(ref _RamGlobaleDEST, UInt16.MaxValue)) return;
                } else {
                    return;
                }

                Application.DoEvents();


                if (mycopy.LeggiModiInserimento(ref _RamGlobaleDEST, UInt16.MaxValue)) {
                    if (!mycopy.LeggiDescrizioniModins(ref _RamGlobaleDEST, UInt16.MaxValue)) return;
                } else {
                    return;
                }

                Application.DoEvents();


                if (!mycopy.LeggiMacro(ref _RamGlobaleDEST, UInt16.MaxValue)) return;
                Application.DoEvents();


                if (mycopy.LeggiCodici(ref _RamGlobaleDEST, UInt16.MaxValue)) {
                    if (!mycopy.LeggiDescrizioniCodici(ref _RamGlobaleDEST, UInt16.MaxValue)) return;
                    mycopy.LeggiUserCodeEnabled(ref _RamGlobaleDEST);
                    mycopy.LeggiPinCodici(UInt16.MaxValue, ref _RamGlobaleDEST);
                } else {
                    return;
                }

                Application.DoEvents();


                if (mycopy.LeggiChiavi(ref _RamGlobaleDEST, UInt16.MaxValue)) {
                    if (!mycopy.LeggiDescrizioniChiavi(ref _RamGlobaleDEST, UInt16.MaxValue)) return;
                    mycopy.LeggiUserKeyEnabled(ref _RamGlobaleDEST);
                    mycopy.LeggiUserKeyAcquisite(ref _RamGlobaleDEST);
                    mycopy.LeggiKeySerial(ref _RamGlobaleDEST);
                } else {
                    return;
                }

                Application.DoEvents();


                // The _31 timer reader is the first place this method differs from the 10_20
                // variant.
                if (mycopy.LeggiTimer_31(ref _RamGlobaleDEST, UInt16.MaxValue)) {
                    if (!mycopy.LeggiDescrizioniTimers(ref _RamGlobaleDEST, UInt16.MaxValue)) return;
                } else {
                    return;
                }

                Application.DoEvents();


                if (!mycopy.LeggiEventi(ref _RamGlobaleDEST, UInt16.MaxValue)) return;
                if (mycopy.LeggiEventiProgrammabili(ref _RamGlobaleDEST, UInt16.MaxValue)) {
                    if (mycopy.LeggiContatori(ref _RamGlobaleDEST)) {
                        if (mycopy.LeggiTemporizzatori(ref _RamGlobaleDEST)) {
                            if (mycopy.LeggiDescrizioniEvProg(ref _RamGlobaleDEST, UInt16.MaxValue)) {
                                if (!mycopy.LeggiScenariUsciteDimming(ref _RamGlobaleDEST)) return;
                            } else {
                                return;
                            }
                        } else {
                            return;
                        }
                    } else {
                        return;
                    }
                } else {
                    return;
                }


                Application.DoEvents();


                if (mycopy.LeggiTelefono(ref _RamGlobaleDEST, UInt16.MaxValue)) {
                    if (!mycopy.LeggiDescrizioniNumtel(ref _RamGlobaleDEST, UInt16.MaxValue)) return;
                } else {
                    return;
                }

                Application.DoEvents();


                if (mycopy.LeggiTerminali(ref _RamGlobaleDEST)) {

                    // The same short-circuit applies as in the 10_20 read. A false configured
                    // check skips the radio expander and generic terminal reads without returning,
                    // and the keypad section later ends the read.
                    if (mycopy.LeggiTastiereConfigurate(ref _RamGlobaleDEST) && mycopy.LeggiProxiConfigurati(ref _RamGlobaleDEST) && mycopy.LeggiExpanderConfigurati(ref _RamGlobaleDEST)) {

                        if (!mycopy.FindRadioExpander(ref _RamGlobaleDEST)) return;

                        if (!mycopy.LeggiPrgGenericTerm(ref _RamGlobaleDEST, UInt16.MaxValue)) return;
                    }
                } else {
                    return;
                }


                Application.DoEvents();


                if (!mycopy.LeggiIcone(ref _RamGlobaleDEST, UInt16.MaxValue)) return;
                Application.DoEvents();


                //tastiere
                if (mycopy.LeggiTastiereConfigurate(ref _RamGlobaleDEST)) {
                    if (mycopy.LeggiTastiere_No_Scomparse(ref _RamGlobaleDEST, UInt16.MaxValue)) {
                        if (!mycopy.LeggiDescrizioniTastiere(ref _RamGlobaleDEST, UInt16.MaxValue)) return;
                        mycopy.LeggiVettoreIsteresi(ref _RamGlobaleDEST, UInt16.MaxValue);
                        mycopy.LeggiWLSDevice_Tastiere(ref _RamGlobaleDEST);
                    } else {
                        return;
                    }
                } else {
                    return;
                }

                Application.DoEvents();


                //radiobarriere
                if (mycopy.LeggiProxiConfigurati(ref _RamGlobaleDEST)) {
                    if (!mycopy.LeggiProxi(ref _RamGlobaleDEST, UInt16.MaxValue)) return;
                    if (!mycopy.LeggiDescrizioniProxi(ref _RamGlobaleDEST, UInt16.MaxValue)) return;

                } else {
                    return;
                }

                Application.DoEvents();


                //espansioni
                if (mycopy.LeggiExpanderConfigurati(ref _RamGlobaleDEST)) {
                    if (!mycopy.LeggiDescrizioniExpander(ref _RamGlobaleDEST, UInt16.MaxValue)) return;
                    mycopy.LeggiVettoreOpzioniEspansioni(ref _RamGlobaleDEST, UInt16.MaxValue);
                } else {
                    return;
                }

                Application.DoEvents();


                //sirene
                if (mycopy.LeggiSireneConfigurate(ref _RamGlobaleDEST)) {
                    if (mycopy.LeggiDescrizioniSirene(ref _RamGlobaleDEST, UInt16.MaxValue)) {
                        mycopy.LeggiWLSDevice_Sirene(ref _RamGlobaleDEST);
                        mycopy.LeggiPrgSirena_VR(ref _RamGlobaleDEST, UInt16.MaxValue);
                        if (!mycopy.LeggiPatternSirene(ref _RamGlobaleDEST)) return;
                    } else {
                        return;
                    }
                } else {
                    return;
                }

                // As in the 10_20 read, the LED and second pattern reads run only when the siren
                // block succeeded, and each can end the read.
                if (!mycopy.LeggiLedSirena(ref _RamGlobaleDEST, UInt16.MaxValue)) return;

                if (!mycopy.LeggiPatternSirene(ref _RamGlobaleDEST)) return;

                Application.DoEvents();


                //tapparelle
                if (mycopy.LeggiTapparelleConfigurate(ref _RamGlobaleDEST)) {
                    if (!mycopy.LeggiTapparelle(ref _RamGlobaleDEST, UInt16.MaxValue)) return;
                    if (!mycopy.LeggiDescrizioniTapparelle(ref _RamGlobaleDEST, UInt16.MaxValue)) return;
                } else {
                    return;
                }

                Application.DoEvents();


                //sensori di temperatura
                if (mycopy.LeggiSensoriTemperaturaConfigurati(ref _RamGlobaleDEST)) {
                    if (!mycopy.LeggiDescrizioniSensoriTemperatura(ref _RamGlobaleDEST, UInt16.MaxValue)) return;
                    // Read only in this variant, unchecked, after the sensor descriptions succeed.
                    mycopy.LeggiWLSDevice_SondeTermiche(ref _RamGlobaleDEST);
                } else {
                    return;
                }

                Application.DoEvents();


                // Checked read of outputs on thermostats, present only in this variant. A failure
                // skips the receiver loop.
                if (!mycopy.LeggiUscteSuTermostati(ref _RamGlobaleDEST, UInt16.MaxValue)) return;

                Application.DoEvents();


                //ricevitori più shared key
                for (int index = 0; index < general.N_MAX_BS200; index++) {
                    // Both calls run for every index up to general.N_MAX_BS200 with results
                    // ignored, as in the 10_20 read.
                    mycopy.LeggiRicevitore_ALL(ref _RamGlobaleDEST, Convert.ToByte(index));
                    mycopy.LeggiSharedKey_SequenceNumber(ref _RamGlobaleDEST, Convert.ToByte(index));
                }

                Application.DoEvents();

            } catch {
                // The bare throw keeps the original stack trace. Unlike
                // CopiaProgrammazioneSuBuffer_50, which swallows exceptions, this read lets the
                // failure reach its caller.
                throw;
            }
            // Runs only after a full read, because failing sections return and exceptions
            // propagate from inside the try.
            Application.DoEvents();
        }

    }
}
