/*
 * Copies a source programming image into write buffers section by section, in one of three fixed
 * sequences. Each method builds one MemoryCopy from the form's _RamGlobaleSOURCE, _DatiGlobali,
 * _FirmwareSOURCE (given in both firmware positions), the converted source and destination panel
 * types, _ClienteSRC and, by ref, BuffPrgSOURCE_EEP and BuffPrgSOURCE_EXF. It then calls its
 * Scrivi methods one after another on _RamGlobaleSOURCE. The sequences share one order:
 * CopiaProgrammazioneSuBuffer31 swaps in ScriviTimer_31 and adds the Stazioni section, and
 * CopiaProgrammazioneSuBuffer_40 also swaps in ScriviTerminali_40 and adds ScriviEventLim, the
 * Nebbiogeni section and ScriviComandiHttpOut. A checked step that returns false ends the method,
 * Application.DoEvents runs between sections, and none of the methods returns a value or calls
 * another.
 */
using System;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class frmConversioneGuidataVersione : Form
    {
        //****************************************************************
        //* COPIA PRGRAMMAZIONE SU BUFFER RAM (SOLO AGGIORNAMENTO 3.0)    *
        //****************************************************************
        private void CopiaProgrammazioneSuBuffer30()
        {
            // Copies each section into the 3.0 image in a fixed order. The first checked step that
            // returns false leaves the method at once, and every later section stays unwritten. An
            // exception thrown inside a later try block is caught there, and the copy goes on with the
            // next block. One thrown in the first try or outside a try, including from this line, reaches the caller.
            MemoryCopy COPIA = new MemoryCopy(_RamGlobaleSOURCE, _DatiGlobali, _FirmwareSOURCE, _FirmwareSOURCE, "W", Convert.ToInt16(_TipoCentraleSOURCE), Convert.ToInt16(_TipoCentraleDEST), ref BuffPrgSOURCE_EEP, ref BuffPrgSOURCE_EXF, _ClienteSRC);

            try
            {
                // Central parameters come first, and the six checks form a fixed chain. A false
                // from any one returns before the next is tried: a false from
                // ScriviParametriTastiera, for example, leaves the reader, the keypad message and
                // every later section unwritten.
                if (!COPIA.ScriviParametriCentrale(ref _RamGlobaleSOURCE)) { return; }
                // _RamGlobaleSOURCE goes in by value here, so this call cannot replace the field.
                // The ref calls around it can assign a new value to the field, and every later
                // step then reads that new value.
                if (!COPIA.ScriviInfoTelefono(_RamGlobaleSOURCE)) { return; }
                if (!COPIA.ScriviParametriTelefono(ref _RamGlobaleSOURCE)) { return; }
                if (!COPIA.ScriviParametriTastiera(ref _RamGlobaleSOURCE)) { return; }
                if (!COPIA.ScriviParametriLettore(ref _RamGlobaleSOURCE)) { return; }
                if (!COPIA.ScriviMessTast(ref _RamGlobaleSOURCE)) { return; }

                // DoEvents processes queued window messages, so the form's own event handlers can
                // run here in the middle of the copy, between one section and the next.
                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception) { throw; }

            // From this block on, the catch discards exceptions, and a throw ends only the rest of
            // its own block. If ScriviPartizioni throws, ScriviDescrizioniAree and this DoEvents
            // are skipped, yet the insertion modes below are still written. The value 65535 is
            // passed unchanged to every writer in this method that takes a number, except the
            // receiver loop.
            try
            {
                //*********************
                //PARTIZIONI E AREE
                //*********************
                if (!COPIA.ScriviPartizioni(ref _RamGlobaleSOURCE, 65535)) { return; }
                // Area descriptions are written only after ScriviPartizioni returned true; a false
                // from either call still leaves the whole method, even from inside this try.
                if (!COPIA.ScriviDescrizioniAree(ref _RamGlobaleSOURCE, 65535)) { return; }

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception) { }

            try
            {
                //*********************
                //MODI DI INSERIMENTO
                //*********************
                if (!COPIA.ScriviModiInserimento(ref _RamGlobaleSOURCE, 65535)) { return; }
                // A return inside a try leaves the method at once and the empty catch plays no
                // part in it, so a false here skips macros, codes and everything that follows.
                if (!COPIA.ScriviDescrizioniModins(ref _RamGlobaleSOURCE, 65535)) { return; }

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception) { }

            try
            {
                //*********************
                //MACRO
                //*********************
                if (!COPIA.ScriviMacro(ref _RamGlobaleSOURCE, 65535)) { return; }

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception) { }

            try
            {
                //*********************
                //CODICI
                //********************
                if (!COPIA.ScriviCodici(ref _RamGlobaleSOURCE, 65535)) { return; }
                // Code descriptions follow the codes themselves; if ScriviCodici returns false,
                // neither this call nor the enabled flags and PINs below are written.
                if (!COPIA.ScriviDescrizioniCodici(ref _RamGlobaleSOURCE, 65535)) { return; }

                // The outcomes of ScriviUserCodeEnabled and ScriviPinCodici are not checked. Only
                // an exception from them stops this block, and even that only moves on to the keys
                // block.
                COPIA.ScriviUserCodeEnabled(ref _RamGlobaleSOURCE);

                //*****Pin Codici*****
                COPIA.ScriviPinCodici(65535, _RamGlobaleSOURCE);

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception) { }

            try
            {
                // Keys mirror codes: the keys, then their descriptions, then ScriviUserKeyEnabled
                // with its outcome unchecked.
                if (!COPIA.ScriviChiavi(ref _RamGlobaleSOURCE, 65535)) { return; }
                if (!COPIA.ScriviDescrizioniChiavi(ref _RamGlobaleSOURCE, 65535)) { return; }

                // ScriviUserKeyEnabled is called a second time after ScriviKeyserial at the end of
                // the method, so this write is followed by another once the receivers have been
                // handled.
                COPIA.ScriviUserKeyEnabled(ref _RamGlobaleSOURCE);

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception) { }

            // ScriviTimer_10_30 is the timer writer of this sequence; timer descriptions are
            // written only when it returns true.
            try
            {
                //*********************************
                //TIMER VAL. ACCESI E/O SPENTI
                //********************************
                if (!COPIA.ScriviTimer_10_30(ref _RamGlobaleSOURCE, 65535)) { return; }

                //*********************************
                //DESCRIZIONI TIMERS
                //********************************
                if (!COPIA.ScriviDescrizioniTimers(ref _RamGlobaleSOURCE, 65535)) { return; }

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception) { }

            try
            {
                //*****************************************
                //Eventi programmabili
                //****************************************
                if (!COPIA.ScriviEventi(ref _RamGlobaleSOURCE, 65535)) { return; }

                // The && chain short-circuits left to right. If ScriviEventiProgrammabili_30
                // returns false, ScriviContatori and ScriviTemporizzatori are never called and the
                // else branch returns, so counters, ScriviTemporizzatori data and everything after
                // the events stay unwritten.
                if (COPIA.ScriviEventiProgrammabili_30(ref _RamGlobaleSOURCE, 65535) &&
                    COPIA.ScriviContatori(ref _RamGlobaleSOURCE) &&
                    COPIA.ScriviTemporizzatori(ref _RamGlobaleSOURCE))
                {
                    if (!COPIA.ScriviDescrizioniEvProg(ref _RamGlobaleSOURCE, 65535)) { return; }

                    // Here the outcome of ScriviScenariUsciteDimming is ignored, whereas
                    // CopiaProgrammazioneSuBuffer_40 ends the copy when it returns false.
                    COPIA.ScriviScenariUsciteDimming(ref _RamGlobaleSOURCE);
                }
                else { return; }

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception) { }

            // The telephone numbers sit outside any try. An exception from these two calls reaches
            // the caller instead of being passed over like those from the blocks around them.
            if (!COPIA.ScriviTelefono(ref _RamGlobaleSOURCE, 65535)) { return; }
            if (!COPIA.ScriviDescrizioniNumtel(ref _RamGlobaleSOURCE, 65535)) { return; }

            System.Windows.Forms.Application.DoEvents();

            try
            {
                //*****************************************
                //TERMINALI 3.0
                //****************************************
                if (!COPIA.ScriviTerminali_30(ref _RamGlobaleSOURCE)) { return; }

                // A DoEvents between the terminal writer and the generic terminal step keeps
                // messages flowing within this block as well.
                System.Windows.Forms.Application.DoEvents();

                // The generic terminal and radio expander steps run only after ScriviTerminali_30
                // returned true, because a false there returns first.
                if (!COPIA.ScriviPrgGenericTerm(ref _RamGlobaleSOURCE, 65535)) { return; }
                if (!COPIA.ScriviRadioExpander(ref _RamGlobaleSOURCE, 65535)) { return; }

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception) { }

            try
            {
                // Icons form a one-step block: a false returns, while a throw just moves on to the
                // keypads.
                if (!COPIA.ScriviIcone(ref _RamGlobaleSOURCE, 65535)) { return; }

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception) { }

            try
            {
                //*****************************************
                //TASTIERE
                //****************************************
                if (COPIA.ScriviTastiere(ref _RamGlobaleSOURCE, 65535) &&
                    COPIA.ScriviConfigurazioneTastiere(ref _RamGlobaleSOURCE, 65535))
                {
                    // Descriptions are written only when both ScriviTastiere and
                    // ScriviConfigurazioneTastiere returned true. If the first is false, the
                    // second is not called and the else branch ends the method.
                    if (!COPIA.ScriviDescrizioniTastiere(ref _RamGlobaleSOURCE, 65535)) { return; }

                    // The hysteresis vector and the keypad WLS device writes run after the
                    // descriptions, with their outcomes unchecked.
                    COPIA.ScriviVettoreIsteresi(ref _RamGlobaleSOURCE, 65535);

                    COPIA.ScriviWLSDevice_TASTIERE(ref _RamGlobaleSOURCE);
                }
                else { return; }

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception) { }

            // With ||, each writer runs only when the one before it returned true, and the first
            // false ends the method. For example, a false from ScriviConfigurazioneProxi means
            // ScriviDescrizioniProxi is never called.
            try
            {
                //*****************************************
                //PROXI
                //****************************************//
                if (!COPIA.ScriviProxi(ref _RamGlobaleSOURCE, 65535) ||
                    !COPIA.ScriviConfigurazioneProxi(ref _RamGlobaleSOURCE, 65535) ||
                    !COPIA.ScriviDescrizioniProxi(ref _RamGlobaleSOURCE, 65535)) { return; }

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception) { }

            try
            {
                //*****************************************
                //ESPANSIONI
                //****************************************
                if (COPIA.ScriviConfigurazioneExpander(ref _RamGlobaleSOURCE, 65535))
                {
                    // Expander descriptions and options depend on ScriviConfigurazioneExpander
                    // returning true; otherwise the else branch ends the copy before the sirens.
                    if (!COPIA.ScriviDescrizioniExpander(ref _RamGlobaleSOURCE, 65535)) { return; }

                    COPIA.ScriviVettoreOpzioniEspansioni(ref _RamGlobaleSOURCE, 65535);
                }
                else { return; }

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception) { }

            //***************
            //SIRENE
            //***************
            try
            {
                // Siren configuration and descriptions are both required, and the first false
                // returns, leaving shutters, probes, receivers and everything else after it
                // unwritten.
                if (!COPIA.ScriviConfigurazioneSirene(ref _RamGlobaleSOURCE, 65535) ||
                    !COPIA.ScriviDescrizioniSirene(ref _RamGlobaleSOURCE, 65535)) { return; }

                // Unlike the other tests, a false from ScriviPrgSirena_VR does not end the copy.
                // It only skips the siren WLS device step, and the LED and pattern writers still
                // run.
                if (COPIA.ScriviPrgSirena_VR(_RamGlobaleSOURCE, 65535))
                {
                    if (!COPIA.ScriviWLSDevice_Sirene(ref _RamGlobaleSOURCE)) { return; }
                }

                // The LED and pattern steps are both checked; ScriviPatternSirene gets
                // _RamGlobaleSOURCE by value.
                if (!COPIA.ScriviLedSirena(ref _RamGlobaleSOURCE, 65535)) { return; }
                if (!COPIA.ScriviPatternSirene(_RamGlobaleSOURCE)) { return; }

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception) { }

            //***************
            //TAPPARELLE
            //***************
            try
            {
                // A false from ScriviTapparelleConfigurate ends the method through the else
                // branch, so shutter descriptions and every later section, including the
                // receivers, are skipped.
                if (COPIA.ScriviTapparelleConfigurate(_RamGlobaleSOURCE))
                {
                    if (!COPIA.ScriviDescrizioniTapparelle(ref _RamGlobaleSOURCE, 65535)) { return; }

                    // The result of ScriviTapparelle is not checked.
                    COPIA.ScriviTapparelle(ref _RamGlobaleSOURCE, 65535);
                }
                else { return; }

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception) { }

            //***************
            //SONDE TERMICHE
            //***************
            if (COPIA.ScriviSensoriTemperaturaConfigurati(_RamGlobaleSOURCE))
            {
                // The temperature probe section sits outside any try. A throw here, or from the
                // test above, reaches the caller, and a false from the test ends the copy.
                if (!COPIA.ScriviDescrizioniSensoriTemperatura(ref _RamGlobaleSOURCE, 65535)) { return; }

                COPIA.ScriviWLSDevice_SondeTermiche(ref _RamGlobaleSOURCE);
            }
            else { return; }

            System.Windows.Forms.Application.DoEvents();

            //*****************************************************
            //USCITE LOCALI DA INIBIRE/ATTIVARE IN MODO AUTOMATICO
            //*****************************************************
            if (!COPIA.ScriviUscteSuTermostati(ref _RamGlobaleSOURCE, 65535)) { return; }

            // The thermostat outputs just above are the last checked step. Past this point no
            // writer's result can end the method.
            System.Windows.Forms.Application.DoEvents();

            // Each receiver index from 0 up to general.MAX_NUM_PROXI - 1 is tried in turn.
            // Convert.ToByte throws OverflowException for values above 255, so a bound above 256
            // would make the loop throw once i reaches 256.
            for (int i = 0; i < general.MAX_NUM_PROXI; i++)
            {
                // A false from ScriviRicevitore only skips this receiver's key step and copy, and
                // the loop goes on with the next index. With receivers 0 and 2 true and 1 false,
                // for example, only indexes 0 and 2 get ScriviSharedKey_SequenceNumber and the
                // data6 copy.
                if (COPIA.ScriviRicevitore(ref _RamGlobaleSOURCE, Convert.ToByte(i)))
                {
                    COPIA.ScriviSharedKey_SequenceNumber(_RamGlobaleSOURCE, Convert.ToByte(i));
                    // After the shared key step, data6 is copied into data6_Copia of the same
                    // receiver in the source image, so both fields hold the same value right after
                    // this line.
                    _RamGlobaleSOURCE.Ricevitore_viaradio[Convert.ToByte(i)].ric_dati_extra.data6_Copia = _RamGlobaleSOURCE.Ricevitore_viaradio[Convert.ToByte(i)].ric_dati_extra.data6;
                }

            }
            // Key serials, enabled keys and acquired keys close the copy with their outcomes
            // unchecked; an exception from any of them reaches the caller.
            COPIA.ScriviKeyserial(_RamGlobaleSOURCE);
            COPIA.ScriviUserKeyEnabled(ref _RamGlobaleSOURCE);
            COPIA.ScriviUserKeyAcquisite(ref _RamGlobaleSOURCE);

            // This line is reached only when no step returned early; on an early return the local
            // simply goes out of scope.
            COPIA = null;
        }//*******Fine Copia_programmazione_su_buffer_3_0******

        //****************************************************************
        //* COPIA PRGRAMMAZIONE SU BUFFER RAM (SOLO AGGIORNAMENTO 3.1)    *
        //****************************************************************
        private void CopiaProgrammazioneSuBuffer31()
        {
            // This is the same sequence as the 3.0 copy, except that timers use ScriviTimer_31 and
            // weather stations are added after the temperature sensors. An exception inside a try
            // block after the first is caught and the copy continues; a false from a checked step ends it.
            MemoryCopy COPIA = new MemoryCopy(_RamGlobaleSOURCE, _DatiGlobali, _FirmwareSOURCE, _FirmwareSOURCE, "W", Convert.ToInt16(_TipoCentraleSOURCE), Convert.ToInt16(_TipoCentraleDEST), ref BuffPrgSOURCE_EEP, ref BuffPrgSOURCE_EXF, _ClienteSRC);

            try
            {
                // The opening six steps match CopiaProgrammazioneSuBuffer30 one for one, and their
                // exceptions are rethrown to the caller.
                if (!COPIA.ScriviParametriCentrale(ref _RamGlobaleSOURCE)) { return; }
                if (!COPIA.ScriviInfoTelefono(_RamGlobaleSOURCE)) { return; }
                if (!COPIA.ScriviParametriTelefono(ref _RamGlobaleSOURCE)) { return; }
                if (!COPIA.ScriviParametriTastiera(ref _RamGlobaleSOURCE)) { return; }
                if (!COPIA.ScriviParametriLettore(ref _RamGlobaleSOURCE)) { return; }
                if (!COPIA.ScriviMessTast(ref _RamGlobaleSOURCE)) { return; }

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception) { throw; }

            try
            {
                //*********************
                //PARTIZIONI E AREE
                //*********************
                if (!COPIA.ScriviPartizioni(ref _RamGlobaleSOURCE, 65535)) { return; }
                if (!COPIA.ScriviDescrizioniAree(ref _RamGlobaleSOURCE, 65535)) { return; }

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception) { }

            try
            {
                //*********************
                //MODI DI INSERIMENTO
                //*********************
                if (!COPIA.ScriviModiInserimento(ref _RamGlobaleSOURCE, 65535)) { return; }
                if (!COPIA.ScriviDescrizioniModins(ref _RamGlobaleSOURCE, 65535)) { return; }

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception) { }

            try
            {
                //*********************
                //MACRO
                //*********************
                if (!COPIA.ScriviMacro(ref _RamGlobaleSOURCE, 65535)) { return; }

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception) { }

            try
            {
                //*********************
                //CODICI
                //********************
                if (!COPIA.ScriviCodici(ref _RamGlobaleSOURCE, 65535)) { return; }
                if (!COPIA.ScriviDescrizioniCodici(ref _RamGlobaleSOURCE, 65535)) { return; }

                COPIA.ScriviUserCodeEnabled(ref _RamGlobaleSOURCE);

                //*****Pin Codici*****
                COPIA.ScriviPinCodici(65535, _RamGlobaleSOURCE);

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception) { }

            try
            {
                if (!COPIA.ScriviChiavi(ref _RamGlobaleSOURCE, 65535)) { return; }
                if (!COPIA.ScriviDescrizioniChiavi(ref _RamGlobaleSOURCE, 65535)) { return; }

                // This first ScriviUserKeyEnabled call is repeated after ScriviKeyserial at the
                // end of the method.
                COPIA.ScriviUserKeyEnabled(ref _RamGlobaleSOURCE);

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception) { }

            // A false from ScriviTimer_31 returns before any timer description is written. A throw
            // from it skips the descriptions but lets the event block run.
            try
            {
                //*********************************
                //TIMER VAL. ACCESI E/O SPENTI
                //********************************
                if (!COPIA.ScriviTimer_31(ref _RamGlobaleSOURCE, 65535)) { return; }

                //*********************************
                //DESCRIZIONI TIMERS
                //********************************
                if (!COPIA.ScriviDescrizioniTimers(ref _RamGlobaleSOURCE, 65535)) { return; }

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception) { }

            try
            {
                //*****************************************
                //Eventi programmabili
                //****************************************
                if (!COPIA.ScriviEventi(ref _RamGlobaleSOURCE, 65535)) { return; }

                // The event, counter and ScriviTemporizzatori writers still come from the _30
                // chain here, and a false anywhere in it ends the copy through the else branch.
                if (COPIA.ScriviEventiProgrammabili_30(ref _RamGlobaleSOURCE, 65535) &&
                    COPIA.ScriviContatori(ref _RamGlobaleSOURCE) &&
                    COPIA.ScriviTemporizzatori(ref _RamGlobaleSOURCE))
                {
                    if (!COPIA.ScriviDescrizioniEvProg(ref _RamGlobaleSOURCE, 65535)) { return; }

                    COPIA.ScriviScenariUsciteDimming(ref _RamGlobaleSOURCE);
                }
                else { return; }

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception) { }

            // As in the 3.0 sequence, the telephone steps lie outside any try, so their exceptions
            // are not absorbed.
            if (!COPIA.ScriviTelefono(ref _RamGlobaleSOURCE, 65535)) { return; }
            if (!COPIA.ScriviDescrizioniNumtel(ref _RamGlobaleSOURCE, 65535)) { return; }

            System.Windows.Forms.Application.DoEvents();

            // Terminals are written by ScriviTerminali_30 in this sequence too.
            try
            {
                //*****************************************
                //TERMINALI 3.0
                //****************************************
                if (!COPIA.ScriviTerminali_30(ref _RamGlobaleSOURCE)) { return; }

                System.Windows.Forms.Application.DoEvents();

                if (!COPIA.ScriviPrgGenericTerm(ref _RamGlobaleSOURCE, 65535)) { return; }
                if (!COPIA.ScriviRadioExpander(ref _RamGlobaleSOURCE, 65535)) { return; }

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception) { }

            try
            {
                if (!COPIA.ScriviIcone(ref _RamGlobaleSOURCE, 65535)) { return; }

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception) { }

            try
            {
                //*****************************************
                //TASTIERE
                //****************************************
                if (COPIA.ScriviTastiere(ref _RamGlobaleSOURCE, 65535) &&
                    COPIA.ScriviConfigurazioneTastiere(ref _RamGlobaleSOURCE, 65535))
                {
                    if (!COPIA.ScriviDescrizioniTastiere(ref _RamGlobaleSOURCE, 65535)) { return; }

                    COPIA.ScriviVettoreIsteresi(ref _RamGlobaleSOURCE, 65535);

                    COPIA.ScriviWLSDevice_TASTIERE(ref _RamGlobaleSOURCE);
                }
                else { return; }

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception) { }

            try
            {
                //*****************************************
                //PROXI
                //****************************************//
                if (!COPIA.ScriviProxi(ref _RamGlobaleSOURCE, 65535) ||
                    !COPIA.ScriviConfigurazioneProxi(ref _RamGlobaleSOURCE, 65535) ||
                    !COPIA.ScriviDescrizioniProxi(ref _RamGlobaleSOURCE, 65535)) { return; }

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception) { }

            try
            {
                //*****************************************
                //ESPANSIONI
                //****************************************
                if (COPIA.ScriviConfigurazioneExpander(ref _RamGlobaleSOURCE, 65535))
                {
                    if (!COPIA.ScriviDescrizioniExpander(ref _RamGlobaleSOURCE, 65535)) { return; }

                    COPIA.ScriviVettoreOpzioniEspansioni(ref _RamGlobaleSOURCE, 65535);
                }
                else { return; }

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception) { }

            //***************
            //SIRENE
            //***************
            try
            {
                if (!COPIA.ScriviConfigurazioneSirene(ref _RamGlobaleSOURCE, 65535) ||
                    !COPIA.ScriviDescrizioniSirene(ref _RamGlobaleSOURCE, 65535)) { return; }

                // A false from ScriviPrgSirena_VR skips only ScriviWLSDevice_Sirene, never the
                // whole method.
                if (COPIA.ScriviPrgSirena_VR(_RamGlobaleSOURCE, 65535))
                {
                    if (!COPIA.ScriviWLSDevice_Sirene(ref _RamGlobaleSOURCE)) { return; }
                }

                if (!COPIA.ScriviLedSirena(ref _RamGlobaleSOURCE, 65535)) { return; }
                if (!COPIA.ScriviPatternSirene(_RamGlobaleSOURCE)) { return; }

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception) { }

            //***************
            //TAPPARELLE
            //***************
            try
            {
                // A false from ScriviTapparelleConfigurate stops the method here, before the probe
                // and Stazioni sections below.
                if (COPIA.ScriviTapparelleConfigurate(_RamGlobaleSOURCE))
                {
                    if (!COPIA.ScriviDescrizioniTapparelle(ref _RamGlobaleSOURCE, 65535)) { return; }

                    COPIA.ScriviTapparelle(ref _RamGlobaleSOURCE, 65535);
                }
                else { return; }

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception) { }

            //***************
            //SONDE TERMICHE
            //***************
            if (COPIA.ScriviSensoriTemperaturaConfigurati(_RamGlobaleSOURCE))
            {
                if (!COPIA.ScriviDescrizioniSensoriTemperatura(ref _RamGlobaleSOURCE, 65535)) { return; }

                COPIA.ScriviWLSDevice_SondeTermiche(ref _RamGlobaleSOURCE);
            }
            else { return; }

            System.Windows.Forms.Application.DoEvents();

            //************************
            //STAZIONI METEO
            //************************
            if (COPIA.ScriviConfigurazioneStazioni(ref _RamGlobaleSOURCE))
            {
                // A false from ScriviConfigurazioneStazioni, or from the descriptions after a true
                // one, ends the method. Neither Stazioni call takes the 65535 value, and both run
                // outside any try, so their exceptions reach the caller.
                if (!COPIA.ScriviDescrizioniStazioni(ref _RamGlobaleSOURCE)) { return; }
            }
            else { return; }

            System.Windows.Forms.Application.DoEvents();

            //*****************************************************
            //USCITE LOCALI DA INIBIRE/ATTIVARE IN MODO AUTOMATICO
            //*****************************************************
            if (!COPIA.ScriviUscteSuTermostati(ref _RamGlobaleSOURCE, 65535)) { return; }

            System.Windows.Forms.Application.DoEvents();

            // The receiver loop matches the 3.0 copy: only receivers for which ScriviRicevitore
            // returns true get their shared key written and data6 mirrored into data6_Copia.
            for (int i = 0; i < general.MAX_NUM_PROXI; i++)
            {
                if (COPIA.ScriviRicevitore(ref _RamGlobaleSOURCE, Convert.ToByte(i)))
                {
                    COPIA.ScriviSharedKey_SequenceNumber(_RamGlobaleSOURCE, Convert.ToByte(i));
                    _RamGlobaleSOURCE.Ricevitore_viaradio[Convert.ToByte(i)].ric_dati_extra.data6_Copia = _RamGlobaleSOURCE.Ricevitore_viaradio[Convert.ToByte(i)].ric_dati_extra.data6;
                }

            }
            COPIA.ScriviKeyserial(_RamGlobaleSOURCE);
            COPIA.ScriviUserKeyEnabled(ref _RamGlobaleSOURCE);
            COPIA.ScriviUserKeyAcquisite(ref _RamGlobaleSOURCE);

            // Reached only when every checked step returned true.
            COPIA = null;
        }//*******Fine CopiaProgrammazioneSuBuffer31******

        //*************************************************
        // *COPIA PROGRAMMAZIONE SU BUFFER RAM 4.0 e superiore*
        //**************************************************
        private void CopiaProgrammazioneSuBuffer_40()
        {
            // Builds the same MemoryCopy as the 3.0 and 3.1 copies; System.Convert.ToInt16 throws
            // if a panel type value cannot be expressed as a 16-bit integer. The sequence follows
            // CopiaProgrammazioneSuBuffer31, but uses ScriviTerminali_40, checks more event steps,
            // and adds ScriviEventLim, the Nebbiogeni section and ScriviComandiHttpOut.
            MemoryCopy COPIA = new MemoryCopy(_RamGlobaleSOURCE, _DatiGlobali, _FirmwareSOURCE, _FirmwareSOURCE, "W", System.Convert.ToInt16(_TipoCentraleSOURCE), System.Convert.ToInt16(_TipoCentraleDEST), ref BuffPrgSOURCE_EEP, ref BuffPrgSOURCE_EXF, _ClienteSRC);

            try
            {
                // The opening block rethrows, so an exception from these six steps reaches the
                // caller. Exceptions from the later try blocks are dropped, and the copy moves on
                // to the next block.
                if (!COPIA.ScriviParametriCentrale(ref _RamGlobaleSOURCE)) { return; }
                if (!COPIA.ScriviInfoTelefono(_RamGlobaleSOURCE)) { return; }
                if (!COPIA.ScriviParametriTelefono(ref _RamGlobaleSOURCE)) { return; }
                if (!COPIA.ScriviParametriTastiera(ref _RamGlobaleSOURCE)) { return; }
                if (!COPIA.ScriviParametriLettore(ref _RamGlobaleSOURCE)) { return; }
                if (!COPIA.ScriviMessTast(ref _RamGlobaleSOURCE)) { return; }

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception) { throw; }

            // Each later block absorbs exceptions, but a false still returns from the method, even
            // from inside the try.
            try
            {
                //*********************
                //PARTIZIONI E AREE
                //*********************
                if (!COPIA.ScriviPartizioni(ref _RamGlobaleSOURCE, 65535)) { return; }
                if (!COPIA.ScriviDescrizioniAree(ref _RamGlobaleSOURCE, 65535)) { return; }

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception) { }

            try
            {
                //*********************
                //MODI DI INSERIMENTO
                //*********************
                if (!COPIA.ScriviModiInserimento(ref _RamGlobaleSOURCE, 65535)) { return; }
                if (!COPIA.ScriviDescrizioniModins(ref _RamGlobaleSOURCE, 65535)) { return; }

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception) { }

            try
            {
                //*********************
                //MACRO
                //*********************
                if (!COPIA.ScriviMacro(ref _RamGlobaleSOURCE, 65535)) { return; }

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception) { }

            try
            {
                //*********************
                //CODICI
                //********************
                if (!COPIA.ScriviCodici(ref _RamGlobaleSOURCE, 65535)) { return; }
                if (!COPIA.ScriviDescrizioniCodici(ref _RamGlobaleSOURCE, 65535)) { return; }

                COPIA.ScriviUserCodeEnabled(ref _RamGlobaleSOURCE);

                //*****Pin Codici*****
                COPIA.ScriviPinCodici(65535, _RamGlobaleSOURCE);

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception) { }

            try
            {
                if (!COPIA.ScriviChiavi(ref _RamGlobaleSOURCE, 65535)) { return; }
                if (!COPIA.ScriviDescrizioniChiavi(ref _RamGlobaleSOURCE, 65535)) { return; }

                COPIA.ScriviUserKeyEnabled(ref _RamGlobaleSOURCE);

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception) { }

            // Timers use ScriviTimer_31 here, as in the 3.1 sequence.
            try
            {
                //*********************************
                //TIMER VAL. ACCESI E/O SPENTI
                //********************************
                if (!COPIA.ScriviTimer_31(ref _RamGlobaleSOURCE, 65535)) { return; }

                //*********************************
                //DESCRIZIONI TIMERS
                //********************************
                if (!COPIA.ScriviDescrizioniTimers(ref _RamGlobaleSOURCE, 65535)) { return; }

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception) { }

            try
            {
                //*****************************************
                //Eventi programmabili
                //****************************************
                if (!COPIA.ScriviEventi(ref _RamGlobaleSOURCE, 65535)) { return; }

                // ScriviDescrizioniEvProg is the fourth link of the && chain here, so a false from
                // it takes the else branch. Because of short-circuiting, a false from
                // ScriviContatori means neither ScriviTemporizzatori nor the descriptions are
                // called.
                if (COPIA.ScriviEventiProgrammabili_30(ref _RamGlobaleSOURCE, 65535) &&
                    COPIA.ScriviContatori(ref _RamGlobaleSOURCE) &&
                    COPIA.ScriviTemporizzatori(ref _RamGlobaleSOURCE) &&
                    COPIA.ScriviDescrizioniEvProg(ref _RamGlobaleSOURCE, 65535))
                {
                    // In this sequence a false from ScriviScenariUsciteDimming ends the copy.
                    // ScriviEventLim, which takes the image by value, runs only after it returned
                    // true.
                    if (!COPIA.ScriviScenariUsciteDimming(ref _RamGlobaleSOURCE)) { return; }

                    COPIA.ScriviEventLim(_RamGlobaleSOURCE);
                }
                else { return; }

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception) { }

            // The telephone steps stay outside any try, so their exceptions reach the caller.
            if (!COPIA.ScriviTelefono(ref _RamGlobaleSOURCE, 65535)) { return; }
            if (!COPIA.ScriviDescrizioniNumtel(ref _RamGlobaleSOURCE, 65535)) { return; }

            System.Windows.Forms.Application.DoEvents();

            // This block calls ScriviTerminali_40; a false from it returns before the generic
            // terminal and radio expander steps.
            try
            {
                //*****************************************
                //TERMINALI 4.0
                //****************************************
                if (!COPIA.ScriviTerminali_40(ref _RamGlobaleSOURCE)) { return; }

                System.Windows.Forms.Application.DoEvents();

                if (!COPIA.ScriviPrgGenericTerm(ref _RamGlobaleSOURCE, 65535)) { return; }
                if (!COPIA.ScriviRadioExpander(ref _RamGlobaleSOURCE, 65535)) { return; }

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception) { }

            try
            {
                if (!COPIA.ScriviIcone(ref _RamGlobaleSOURCE, 65535)) { return; }

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception) { }

            try
            {
                //*****************************************
                //TASTIERE
                //****************************************
                if (COPIA.ScriviTastiere(ref _RamGlobaleSOURCE, 65535) &&
                    COPIA.ScriviConfigurazioneTastiere(ref _RamGlobaleSOURCE, 65535))
                {
                    if (!COPIA.ScriviDescrizioniTastiere(ref _RamGlobaleSOURCE, 65535)) { return; }

                    COPIA.ScriviVettoreIsteresi(ref _RamGlobaleSOURCE, 65535);

                    COPIA.ScriviWLSDevice_TASTIERE(ref _RamGlobaleSOURCE);
                }
                else { return; }

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception) { }

            try
            {
                //*****************************************
                //PROXI
                //****************************************//
                if (!COPIA.ScriviProxi(ref _RamGlobaleSOURCE, 65535) ||
                    !COPIA.ScriviConfigurazioneProxi(ref _RamGlobaleSOURCE, 65535) ||
                    !COPIA.ScriviDescrizioniProxi(ref _RamGlobaleSOURCE, 65535)) { return; }

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception) { }

            try
            {
                //*****************************************
                //ESPANSIONI
                //****************************************
                if (COPIA.ScriviConfigurazioneExpander(ref _RamGlobaleSOURCE, 65535))
                {
                    if (!COPIA.ScriviDescrizioniExpander(ref _RamGlobaleSOURCE, 65535)) { return; }

                    COPIA.ScriviVettoreOpzioniEspansioni(ref _RamGlobaleSOURCE, 65535);
                }
                else { return; }

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception) { }

            //***************
            //SIRENE
            //***************
            try
            {
                // The siren steps, and the shutter and probe sections below, follow the same order
                // and checks as the 3.1 sequence.
                if (!COPIA.ScriviConfigurazioneSirene(ref _RamGlobaleSOURCE, 65535) ||
                    !COPIA.ScriviDescrizioniSirene(ref _RamGlobaleSOURCE, 65535)) { return; }

                if (COPIA.ScriviPrgSirena_VR(_RamGlobaleSOURCE, 65535))
                {
                    if (!COPIA.ScriviWLSDevice_Sirene(ref _RamGlobaleSOURCE)) { return; }
                }

                if (!COPIA.ScriviLedSirena(ref _RamGlobaleSOURCE, 65535)) { return; }
                if (!COPIA.ScriviPatternSirene(_RamGlobaleSOURCE)) { return; }

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception) { }

            //***************
            //TAPPARELLE
            //***************
            try
            {
                if (COPIA.ScriviTapparelleConfigurate(_RamGlobaleSOURCE))
                {
                    if (!COPIA.ScriviDescrizioniTapparelle(ref _RamGlobaleSOURCE, 65535)) { return; }

                    COPIA.ScriviTapparelle(ref _RamGlobaleSOURCE, 65535);
                }
                else { return; }

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception) { }

            //***************
            //SONDE TERMICHE
            //***************
            if (COPIA.ScriviSensoriTemperaturaConfigurati(_RamGlobaleSOURCE))
            {
                if (!COPIA.ScriviDescrizioniSensoriTemperatura(ref _RamGlobaleSOURCE, 65535)) { return; }

                COPIA.ScriviWLSDevice_SondeTermiche(ref _RamGlobaleSOURCE);
            }
            else { return; }

            System.Windows.Forms.Application.DoEvents();

            //************************
            //STAZIONI METEO
            //************************
            if (COPIA.ScriviConfigurazioneStazioni(ref _RamGlobaleSOURCE))
            {
                if (!COPIA.ScriviDescrizioniStazioni(ref _RamGlobaleSOURCE)) { return; }
            }
            else { return; }

            System.Windows.Forms.Application.DoEvents();

            //************************
            //NEBBIOGENI
            //************************
            if (COPIA.ScriviConfigurazioneNebbiogeni(ref _RamGlobaleSOURCE))
            {
                // Nebbiogeni descriptions are checked, but the ScriviNebbiogeni call after them is
                // not. A false from ScriviConfigurazioneNebbiogeni ends the copy through the else
                // branch.
                if (!COPIA.ScriviDescrizioniNebbiogeni(ref _RamGlobaleSOURCE)) { return; }
                COPIA.ScriviNebbiogeni(ref _RamGlobaleSOURCE, 65535);
            }
            else { return; }

            System.Windows.Forms.Application.DoEvents();

            // HTTP output commands are written after the Nebbiogeni section and before the
            // thermostat outputs, outside any try, so a false ends the method and a throw reaches
            // the caller.
            if (!COPIA.ScriviComandiHttpOut(ref _RamGlobaleSOURCE, 65535)) { return; }

            System.Windows.Forms.Application.DoEvents();

            //*****************************************************
            //USCITE LOCALI DA INIBIRE/ATTIVARE IN MODO AUTOMATICO
            //*****************************************************
            if (!COPIA.ScriviUscteSuTermostati(ref _RamGlobaleSOURCE, 65535)) { return; }

            System.Windows.Forms.Application.DoEvents();

            // From here on, the receiver loop and closing key steps are the same as in the 3.0 and
            // 3.1 copies. No result is checked apart from the per-receiver ScriviRicevitore test.
            for (int i = 0; i < general.MAX_NUM_PROXI; i++)
            {
                if (COPIA.ScriviRicevitore(ref _RamGlobaleSOURCE, Convert.ToByte(i)))
                {
                    COPIA.ScriviSharedKey_SequenceNumber(_RamGlobaleSOURCE, Convert.ToByte(i));
                    _RamGlobaleSOURCE.Ricevitore_viaradio[Convert.ToByte(i)].ric_dati_extra.data6_Copia = _RamGlobaleSOURCE.Ricevitore_viaradio[Convert.ToByte(i)].ric_dati_extra.data6;
                }

            }
            COPIA.ScriviKeyserial(_RamGlobaleSOURCE);
            COPIA.ScriviUserKeyEnabled(ref _RamGlobaleSOURCE);
            COPIA.ScriviUserKeyAcquisite(ref _RamGlobaleSOURCE);

            // As in the other two copies, this line is reached only after every checked step
            // passed, and the method returns no value either way.
            COPIA = null;
        }//*******Fine CopiaProgrammazioneSuBuffer_40******
    }
}
