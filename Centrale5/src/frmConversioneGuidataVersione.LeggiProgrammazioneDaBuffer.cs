/*
 * Fills the destination programming image _RamGlobaleDEST from the stored programming buffers. It
 * offers three read sequences, and they differ in which sections they include. Each method builds
 * a MemoryCopy reader from the form's source and destination firmware fields, its panel types,
 * _DatiGlobali, _ClienteSRC and the two destination buffers. It then calls that reader's section
 * methods in a fixed order, each writing into _RamGlobaleDEST through a ref argument. Readers
 * placed in if conditions gate the rest, and the first false ends the method with a plain return;
 * the readers called on their own never stop the chain. Compared with the 31 sequence, _40 adds
 * LeggiEventLim, Nebbiogeni and HTTP out reads, and _50 adds AND zones plus, depending on bit 59
 * of Centrale.Opzioni, NVR and video verification.
 */
using System;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using global::Centrale5;
using Infragistics.Win.UltraWinGrid;
using System.ServiceModel;
using Infragistics.Win.UltraWinToolbars;
using System.ServiceModel.Description;
using System.ServiceModel.Discovery;
using Infragistics.Win;
using System.Diagnostics.Eventing.Reader;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
namespace Centrale5
{
    public partial class frmConversioneGuidataVersione : System.Windows.Forms.Form
    {
        #region Private Functions
        /// <summary>
        /// This reads the stored programming buffer into _RamGlobaleDEST section by section, in the
        /// fixed order below. Each gated read returns a bool, and the first false returns at once,
        /// so no later section is read. It has no return value: a full read and an early stop
        /// look the same to the caller, while an exception reaches it. This variant has no event limit,
        /// Nebbiogeni, HTTP out, AND zone or video verification reads.
        /// </summary>
        private void LeggiProgrammazioneDaBuffer31()
        {
            // The reader is built before the try block. An exception from this constructor, or
            // from either Convert.ToInt16 conversion of the panel types, therefore reaches the
            // caller without passing through the catch below. BuffPrgDEST_EEP and BuffPrgDEST_EXF
            // are passed by ref, so the constructor may replace the form's own buffer fields.
            // _RamGlobaleDEST is handed to the constructor here and is then passed again by ref to
            // every read, so each read can update or replace the form's field itself.
            MemoryCopy w = new MemoryCopy(_RamGlobaleDEST, _DatiGlobali, _FirmwareDEST, _FirmwareSOURCE, "R", Convert.ToInt16(_TipoCentraleSOURCE), Convert.ToInt16(_TipoCentraleDEST), ref BuffPrgDEST_EEP, ref BuffPrgDEST_EXF, _ClienteSRC);

            // Every read inside here is covered by the catch at the end of the method. A throw
            // from any section ends the method and is passed on to the caller.
            try
            {
                ////************* Read Parametri Centrale *******************************
                if (w.LeggiParametriCentrale(ref _RamGlobaleDEST))
                    if (w.LeggiInfoTelefono(ref _RamGlobaleDEST))
                        if (w.LeggiParametriTelefono(ref _RamGlobaleDEST))
                            if (w.LeggiParametriTastiere(ref _RamGlobaleDEST))
                                if (w.LeggiParametriLettori(ref _RamGlobaleDEST))
                                    if (w.LeggiMessTast(ref _RamGlobaleDEST))
                                    {
                                        // Reached only when LeggiParametriCentrale,
                                        // LeggiInfoTelefono, LeggiParametriTelefono,
                                        // LeggiParametriTastiere, LeggiParametriLettori and
                                        // LeggiMessTast each returned true, in that order. Each
                                        // has its own else return at the bottom of the method.
                                        // DoEvents lets the form process its queued window
                                        // messages before the indexed reads begin. Any handler
                                        // that runs now sees _RamGlobaleDEST only partly filled.
                                        System.Windows.Forms.Application.DoEvents();

                                        //********************** Read Partizioni ********************************
                                        if (w.LeggiPartizioni(ref _RamGlobaleDEST, 65535) && (w.LeggiDescrizioniAree(ref _RamGlobaleDEST, 65535)))
                                        {
                                            // Both LeggiPartizioni and LeggiDescrizioniAree must
                                            // return true to get here. Because && short-circuits,
                                            // a false from LeggiPartizioni means the description
                                            // read is never called, and the else tagged Read
                                            // Partizioni returns.
                                            System.Windows.Forms.Application.DoEvents();

                                            //***************** Read Modi inserimento *******************************
                                            if (w.LeggiModiInserimento(ref _RamGlobaleDEST, 65535) && w.LeggiDescrizioniModins(ref _RamGlobaleDEST, 65535))
                                            {
                                                // Reached when LeggiModiInserimento and then
                                                // LeggiDescrizioniModins succeeded. The same
                                                // short-circuit rule applies: the description read
                                                // runs only after the main read returned true.
                                                System.Windows.Forms.Application.DoEvents();

                                                //***************** Read Cronocomandi  *******************************
                                                if (w.LeggiMacro(ref _RamGlobaleDEST, 65535))
                                                {
                                                    // From this point on, the sections sit at one
                                                    // nesting level instead of each nesting inside the
                                                    // last. Each section checks its gate, and on false
                                                    // an immediate else return ends the method. Only
                                                    // LeggiMacro still wraps everything below it, and
                                                    // its else return is near the bottom.
                                                    System.Windows.Forms.Application.DoEvents();

                                                    //***************** Read Codici/Chiavi *******************************
                                                    if (w.LeggiCodici(ref _RamGlobaleDEST, 65535) &&
                                                        w.LeggiDescrizioniCodici(ref _RamGlobaleDEST, 65535))
                                                    {
                                                        // Runs only after LeggiCodici and
                                                        // LeggiDescrizioniCodici both returned true. Neither
                                                        // this call nor LeggiPinCodici is used as a gate, so
                                                        // the Chiavi section runs whatever they report.
                                                        w.LeggiUserCodeEnabled(ref _RamGlobaleDEST);
                                                        // This is the one reader here that takes the 65535
                                                        // argument first and the ref image second; the
                                                        // others put _RamGlobaleDEST first.
                                                        w.LeggiPinCodici(65535, ref _RamGlobaleDEST);
                                                    }
                                                    else return;   //Read Codici/Chiavi

                                                    // Reached only after the Codici block. A false from
                                                    // LeggiCodici or LeggiDescrizioniCodici has already
                                                    // returned, which leaves Chiavi and every later
                                                    // section unread in _RamGlobaleDEST.
                                                    System.Windows.Forms.Application.DoEvents();

                                                    //***************** Read Codici/Chiavi *******************************
                                                    if (w.LeggiChiavi(ref _RamGlobaleDEST, 65535) &&
                                                        w.LeggiDescrizioniChiavi(ref _RamGlobaleDEST, 65535))
                                                    {
                                                        // This call and the two after it run for effect
                                                        // only, once LeggiChiavi and LeggiDescrizioniChiavi
                                                        // have both succeeded. None of their results is
                                                        // tested.
                                                        w.LeggiUserKeyEnabled(ref _RamGlobaleDEST);
                                                        // Called after LeggiUserKeyEnabled and before
                                                        // LeggiKeySerial; its result is not checked.
                                                        w.LeggiUserKeyAcquisite(ref _RamGlobaleDEST);
                                                        // This is the last of the three unchecked Chiavi
                                                        // reads. After it, control drops to the DoEvents
                                                        // below and then to the Timers gate.
                                                        w.LeggiKeySerial(ref _RamGlobaleDEST);
                                                    }
                                                    else return;   //Read Codici/Chiavi

                                                    // A false from LeggiChiavi or LeggiDescrizioniChiavi
                                                    // returned above, so the timers are read only when
                                                    // both key reads succeeded.
                                                    System.Windows.Forms.Application.DoEvents();

                                                    //***************** Read Timers ****************************************

                                                    if (w.LeggiTimer_31(ref _RamGlobaleDEST, 65535) &&
                                                        w.LeggiDescrizioniTimers(ref _RamGlobaleDEST, 65535))
                                                    {
                                                        // Reached when LeggiTimer_31 and
                                                        // LeggiDescrizioniTimers both returned true. If
                                                        // either fails, the else tagged Read Timers near the
                                                        // bottom of the method returns, and all of the
                                                        // Eventi block and what follows it are skipped.
                                                        System.Windows.Forms.Application.DoEvents();

                                                        //***************** Read Eventi   **************************************
                                                        if (w.LeggiEventi(ref _RamGlobaleDEST, 65535))
                                                            if (w.LeggiEventiProgrammabili(ref _RamGlobaleDEST, 65535) &&
                                                                w.LeggiContatori(ref _RamGlobaleDEST) &&
                                                                w.LeggiTemporizzatori(ref _RamGlobaleDEST) &&
                                                                w.LeggiDescrizioniEvProg(ref _RamGlobaleDEST, 65535)
                                                                && w.LeggiScenariUsciteDimming(ref _RamGlobaleDEST))
                                                            {
                                                                // Reached only when LeggiEventi returned true, and
                                                                // after it all five of LeggiEventiProgrammabili,
                                                                // LeggiContatori, LeggiTemporizzatori,
                                                                // LeggiDescrizioniEvProg and
                                                                // LeggiScenariUsciteDimming. The five are evaluated
                                                                // left to right, and the first false skips the rest.
                                                                // Two separate else branches at the bottom end the
                                                                // method: one for the combined condition and the one
                                                                // tagged Read Eventi for LeggiEventi. This variant
                                                                // does not call LeggiEventLim.
                                                                System.Windows.Forms.Application.DoEvents();

                                                                //***************** Read Telefoni **************************************

                                                                if (w.LeggiTelefono(ref _RamGlobaleDEST, 65535) &&
                                                                    w.LeggiDescrizioniNumtel(ref _RamGlobaleDEST, 65535))
                                                                {
                                                                    // Reached only when LeggiTelefono and
                                                                    // LeggiDescrizioniNumtel both succeeded; otherwise
                                                                    // the else tagged Read Telefoni returns.
                                                                    System.Windows.Forms.Application.DoEvents();


                                                                    //********************** Read Terminali (Tast/Proxi/Espansioni) ********************************
                                                                    if (w.LeggiTerminali(ref _RamGlobaleDEST))
                                                                    {
                                                                        // Runs only if LeggiTerminali succeeded. When any of
                                                                        // LeggiTastiereConfigurate, LeggiProxiConfigurati or
                                                                        // LeggiExpanderConfigurati returns false, the inner
                                                                        // check is skipped and execution continues to
                                                                        // LeggiIcone with no return. A return happens here
                                                                        // only after all three succeeded and then
                                                                        // FindRadioExpander or LeggiPrgGenericTerm returned
                                                                        // false. Because of the ||, LeggiPrgGenericTerm is
                                                                        // called only when FindRadioExpander returned true.
                                                                        if (w.LeggiTastiereConfigurate(ref _RamGlobaleDEST) &&
                                                                            w.LeggiProxiConfigurati(ref _RamGlobaleDEST) &&
                                                                            w.LeggiExpanderConfigurati(ref _RamGlobaleDEST))
                                                                            if (!w.FindRadioExpander(ref _RamGlobaleDEST) ||
                                                                                !w.LeggiPrgGenericTerm(ref _RamGlobaleDEST, 65535))
                                                                                return;
                                                                    }
                                                                    else return;    //********************** Read Terminali (Tast/Proxi/Espansioni)

                                                                    // Two paths reach this point: the full Terminali
                                                                    // block succeeded, or one of its three
                                                                    // configured-device reads returned false and the
                                                                    // inner check was passed over. LeggiIcone can
                                                                    // therefore run even though some of those reads did
                                                                    // not succeed.
                                                                    System.Windows.Forms.Application.DoEvents();


                                                                    // LeggiIcone wraps every later section, and a false
                                                                    // here reaches the bare else return just above the
                                                                    // Read Telefoni one.
                                                                    if (w.LeggiIcone(ref _RamGlobaleDEST, 65535))
                                                                    {
                                                                        // LeggiTastiereConfigurate is called again in the
                                                                        // gate below, after its call in the Terminali block.
                                                                        // This time its result counts, together with
                                                                        // LeggiTastiere_No_Scomparse and
                                                                        // LeggiDescrizioniTastiere, so all three must return
                                                                        // true.
                                                                        System.Windows.Forms.Application.DoEvents();
                                                                        //********************** Read Tastiere ********************************
                                                                        if (w.LeggiTastiereConfigurate(ref _RamGlobaleDEST) &&
                                                                            w.LeggiTastiere_No_Scomparse(ref _RamGlobaleDEST, 65535) &&
                                                                            w.LeggiDescrizioniTastiere(ref _RamGlobaleDEST, 65535))
                                                                        {
                                                                            // Runs only when the three Tastiere reads succeeded.
                                                                            // Neither this call nor LeggiWLSDevice_Tastiere is a
                                                                            // gate.
                                                                            w.LeggiVettoreIsteresi(ref _RamGlobaleDEST, 65535);

                                                                            // Comes after LeggiVettoreIsteresi. Its result is
                                                                            // not used, so the Proxi section runs whatever it
                                                                            // reports.
                                                                            w.LeggiWLSDevice_Tastiere(ref _RamGlobaleDEST);

                                                                            // LeggiProxiConfigurati is called a second time in
                                                                            // the gate below, now as the first of three gated
                                                                            // reads together with LeggiProxi and
                                                                            // LeggiDescrizioniProxi.
                                                                            System.Windows.Forms.Application.DoEvents();
                                                                            //******************** Read Proxi ******************************************
                                                                            if (w.LeggiProxiConfigurati(ref _RamGlobaleDEST) &&
                                                                                w.LeggiProxi(ref _RamGlobaleDEST, 65535) &&
                                                                                w.LeggiDescrizioniProxi(ref _RamGlobaleDEST, 65535))
                                                                            {
                                                                                // The Espansioni section uses two nested ifs, with a
                                                                                // second call to LeggiExpanderConfigurati followed
                                                                                // by LeggiDescrizioniExpander. Each has its own else
                                                                                // return, and the outer one is tagged Read
                                                                                // Espansioni.
                                                                                System.Windows.Forms.Application.DoEvents();
                                                                                //*************** Read Espansioni ******************************             
                                                                                if (w.LeggiExpanderConfigurati(ref _RamGlobaleDEST))
                                                                                    if (w.LeggiDescrizioniExpander(ref _RamGlobaleDEST, 65535))
                                                                                    {
                                                                                        // Called for effect only, once both expander reads
                                                                                        // have succeeded and before the Sirene gate.
                                                                                        w.LeggiVettoreOpzioniEspansioni(ref _RamGlobaleDEST, 65535);
                                                                                        // This point is reached whatever
                                                                                        // LeggiVettoreOpzioniEspansioni reported.
                                                                                        System.Windows.Forms.Application.DoEvents();
                                                                                        // Both LeggiSireneConfigurate and
                                                                                        // LeggiDescrizioniSirene must return true. If the
                                                                                        // first returns false, the description read is not
                                                                                        // made.
                                                                                        if (w.LeggiSireneConfigurate(ref _RamGlobaleDEST) && w.LeggiDescrizioniSirene(ref _RamGlobaleDEST, 65535))
                                                                                        {
                                                                                            // The two unchecked calls here,
                                                                                            // LeggiWLSDevice_Sirene and then LeggiPrgSirena_VR,
                                                                                            // run before any pattern read.
                                                                                            w.LeggiWLSDevice_Sirene(ref _RamGlobaleDEST);
                                                                                            // Its result is ignored. The pattern gate below runs
                                                                                            // next in every case.
                                                                                            w.LeggiPrgSirena_VR(ref _RamGlobaleDEST, 65535);

                                                                                            // LeggiPatternSirene is called twice: once here and
                                                                                            // again after LeggiLedSirena. Each call is a
                                                                                            // separate gate, and a false from either one
                                                                                            // returns, so both must succeed for Tapparelle
                                                                                            // onward to be read.
                                                                                            if (w.LeggiPatternSirene(ref _RamGlobaleDEST))
                                                                                            {
                                                                                                // LeggiLedSirena runs only after the first pattern
                                                                                                // read returned true, and a false from it returns
                                                                                                // before the second pattern read.
                                                                                                if (w.LeggiLedSirena(ref _RamGlobaleDEST, 65535))
                                                                                                {
                                                                                                    // This is the second LeggiPatternSirene call, made
                                                                                                    // after LeggiLedSirena has had _RamGlobaleDEST by
                                                                                                    // ref. Its result decides whether the Tapparelle
                                                                                                    // section runs.
                                                                                                    if (w.LeggiPatternSirene(ref _RamGlobaleDEST))
                                                                                                    {
                                                                                                        // Reached only when both pattern reads and the LED
                                                                                                        // read succeeded.
                                                                                                        System.Windows.Forms.Application.DoEvents();
                                                                                                        //****************** Read Tapparelle *********************
                                                                                                        if (w.LeggiTapparelleConfigurate(ref _RamGlobaleDEST) && w.LeggiTapparelle(ref _RamGlobaleDEST, 65535) && w.LeggiDescrizioniTapparelle(ref _RamGlobaleDEST, 65535))
                                                                                                        {
                                                                                                            // Reached only when LeggiTapparelleConfigurate,
                                                                                                            // LeggiTapparelle and LeggiDescrizioniTapparelle all
                                                                                                            // returned true, in that order. Otherwise the else
                                                                                                            // tagged Read Tapparelle returns.
                                                                                                            System.Windows.Forms.Application.DoEvents();
                                                                                                            //***************** Read Termometri **********************
                                                                                                            if (w.LeggiSensoriTemperaturaConfigurati(ref _RamGlobaleDEST))
                                                                                                            {
                                                                                                                // This description read runs only after
                                                                                                                // LeggiSensoriTemperaturaConfigurati succeeded. Each
                                                                                                                // of the two reads has its own else return, and the
                                                                                                                // outer one is tagged Read Termometri.
                                                                                                                if (w.LeggiDescrizioniSensoriTemperatura(ref _RamGlobaleDEST, 65535))
                                                                                                                {
                                                                                                                    // Runs once both temperature sensor reads succeeded.
                                                                                                                    // Its result is not used.
                                                                                                                    w.LeggiWLSDevice_SondeTermiche(ref _RamGlobaleDEST);

                                                                                                                    //***************** Read Termostati **********************
                                                                                                                    System.Windows.Forms.Application.DoEvents();
                                                                                                                    // Both Stazioni reads are called without the 65535
                                                                                                                    // argument, and both must return true.
                                                                                                                    if (w.LeggiStazioniConfigurate(ref _RamGlobaleDEST) &&
                                                                                                                        w.LeggiDescrizioniStazioni(ref _RamGlobaleDEST))
                                                                                                                    {
                                                                                                                        // Reached after the Stazioni gate passed.
                                                                                                                        System.Windows.Forms.Application.DoEvents();
                                                                                                                        // In this variant the thermostat output read comes
                                                                                                                        // directly after the Stazioni section. The _40 and
                                                                                                                        // _50 sequences place the Nebbiogeni and HTTP out
                                                                                                                        // reads in between.
                                                                                                                        if (
                                                                                                                            w.LeggiUscteSuTermostati(ref _RamGlobaleDEST, 65535)
                                                                                                                        )
                                                                                                                        {
                                                                                                                            // Reached only when LeggiUscteSuTermostati returned
                                                                                                                            // true; otherwise its else returns before the
                                                                                                                            // per-index loop.
                                                                                                                            System.Windows.Forms.Application.DoEvents();
                                                                                                                            // The loop runs once for each index from 0 to
                                                                                                                            // general.N_MAX_BS200 - 1, and each index is
                                                                                                                            // converted to a byte for both calls. If N_MAX_BS200
                                                                                                                            // is 0 or less, the body never runs and the method
                                                                                                                            // goes straight on. Neither call can stop the loop
                                                                                                                            // early with a false, because neither result is
                                                                                                                            // tested.
                                                                                                                            for (int i = 0; i < general.N_MAX_BS200; i++)
                                                                                                                            {
                                                                                                                                // For each index i, the receiver data is read before
                                                                                                                                // that index's shared key and sequence number.
                                                                                                                                w.LeggiRicevitore_ALL(ref _RamGlobaleDEST, Convert.ToByte(i));
                                                                                                                                // Its result is ignored, so the loop always moves on
                                                                                                                                // to the next index.
                                                                                                                                w.LeggiSharedKey_SequenceNumber(ref _RamGlobaleDEST, Convert.ToByte(i));
                                                                                                                            }
                                                                                                                            // This is the last step on the full path of this
                                                                                                                            // variant. After it the nested blocks close and no
                                                                                                                            // further read follows.
                                                                                                                            System.Windows.Forms.Application.DoEvents();

                                                                                                                        }
                                                                                                                        else return;
                                                                                                                    }
                                                                                                                    else return;
                                                                                                                }
                                                                                                                else return;
                                                                                                            }
                                                                                                            else return;  //************** Read Termometri

                                                                                                        }
                                                                                                        else return;   //****************** Read Tapparelle
                                                                                                    }
                                                                                                    else return;
                                                                                                }
                                                                                                else return;
                                                                                            }
                                                                                            else return;
                                                                                        }
                                                                                        else return;

                                                                                    }
                                                                                    else return;
                                                                                else return;     //************** Read Espansioni
                                                                            }
                                                                            else return;   //******************** Read Proxi
                                                                        }
                                                                        else return;    //********************** Read Tastiere
                                                                    }
                                                                    else return;
                                                                }
                                                                else return;    //********************** Read Telefoni
                                                            }
                                                            else return;
                                                        else return;   //************* Read Eventi         
                                                    }
                                                        else return;  //************* Read Timers
                                                }
                                                else return;  //********************* Read Cronocomandi 
                                            }
                                            else return;  //********************* Read Modi inserimento
                                        }
                                        else return;    //********************** Read Partizioni
                                    }
                                    else return;
                                else return;
                            else return;
                        else return;
                    else return;
                else return;
            }
            catch
            {
                // Every exception from the reads is passed on to the caller.
                throw;
            }

            // The only way to reach this point is along the path that finished the per-index loop.
            // Every failed gate returns before here, and exceptions leave through the catch.
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Reads the programming buffer into _RamGlobaleDEST in the same order as
        /// LeggiProgrammazioneDaBuffer31, with three differences. It adds LeggiEventLim as a sixth
        /// condition in the event gate, and it places the Nebbiogeni and Comandi HTTP Out sections
        /// between Stazioni and the thermostat output read. The timer read is still LeggiTimer_31.
        /// It returns nothing, and a false from any gate ends it with a plain return.
        /// </summary>
        private void LeggiProgrammazioneDaBuffer_40()
        {
            // Built from the same form fields as in LeggiProgrammazioneDaBuffer31, so both
            // variants read the same BuffPrgDEST_EEP and BuffPrgDEST_EXF buffers. A conversion
            // failure in Convert.ToInt16 happens before the try.
            MemoryCopy w = new MemoryCopy(_RamGlobaleDEST, _DatiGlobali, _FirmwareDEST, _FirmwareSOURCE, "R", Convert.ToInt16(_TipoCentraleSOURCE), Convert.ToInt16(_TipoCentraleDEST), ref BuffPrgDEST_EEP, ref BuffPrgDEST_EXF, _ClienteSRC);

            // As in LeggiProgrammazioneDaBuffer31, a throw from any section below is passed on
            // to the caller.
            try
            {
                ////************* Read Parametri Centrale *******************************
                if (w.LeggiParametriCentrale(ref _RamGlobaleDEST))
                    if (w.LeggiInfoTelefono(ref _RamGlobaleDEST))
                        if (w.LeggiParametriTelefono(ref _RamGlobaleDEST))
                            if (w.LeggiParametriTastiere(ref _RamGlobaleDEST))
                                if (w.LeggiParametriLettori(ref _RamGlobaleDEST))
                                    if (w.LeggiMessTast(ref _RamGlobaleDEST))
                                    {
                                        // Reached only when all six opening reads, from
                                        // LeggiParametriCentrale to LeggiMessTast, returned true
                                        // in their nested order.
                                        System.Windows.Forms.Application.DoEvents();

                                        //********************** Read Partizioni ********************************
                                        if (w.LeggiPartizioni(ref _RamGlobaleDEST, 65535) && (w.LeggiDescrizioniAree(ref _RamGlobaleDEST, 65535)))
                                        {
                                            // The Partizioni gate needs LeggiPartizioni and then
                                            // LeggiDescrizioniAree to return true.
                                            System.Windows.Forms.Application.DoEvents();

                                            //***************** Read Modi inserimento *******************************
                                            if (w.LeggiModiInserimento(ref _RamGlobaleDEST, 65535) && w.LeggiDescrizioniModins(ref _RamGlobaleDEST, 65535))
                                            {
                                                // Reached after LeggiModiInserimento and
                                                // LeggiDescrizioniModins both succeeded.
                                                System.Windows.Forms.Application.DoEvents();

                                                //***************** Read Cronocomandi  *******************************
                                                if (w.LeggiMacro(ref _RamGlobaleDEST, 65535))
                                                {
                                                    // LeggiMacro wraps every section below it, and its
                                                    // else tagged Read Cronocomandi returns.
                                                    System.Windows.Forms.Application.DoEvents();

                                                    //***************** Read Codici/Chiavi *******************************
                                                    if (w.LeggiCodici(ref _RamGlobaleDEST, 65535) &&
                                                        w.LeggiDescrizioniCodici(ref _RamGlobaleDEST, 65535))
                                                    {
                                                        // Runs only after both Codici reads succeeded. Like
                                                        // LeggiPinCodici after it, it is called for effect
                                                        // only.
                                                        w.LeggiUserCodeEnabled(ref _RamGlobaleDEST);
                                                        // The argument order is reversed here as in the
                                                        // other variants, with 65535 first and the ref image
                                                        // last.
                                                        w.LeggiPinCodici(65535, ref _RamGlobaleDEST);
                                                    }
                                                    else return;   //Read Codici/Chiavi

                                                    // A false from either Codici read has already
                                                    // returned, so the Chiavi reads depend on the Codici
                                                    // reads.
                                                    System.Windows.Forms.Application.DoEvents();

                                                    //***************** Read Codici/Chiavi *******************************
                                                    if (w.LeggiChiavi(ref _RamGlobaleDEST, 65535) &&
                                                        w.LeggiDescrizioniChiavi(ref _RamGlobaleDEST, 65535))
                                                    {
                                                        // This call and the two after it are not tested, so
                                                        // their outcome does not stop the chain.
                                                        w.LeggiUserKeyEnabled(ref _RamGlobaleDEST);
                                                        // Called between LeggiUserKeyEnabled and
                                                        // LeggiKeySerial; its result is unused.
                                                        w.LeggiUserKeyAcquisite(ref _RamGlobaleDEST);
                                                        // This is the last unchecked Chiavi read before the
                                                        // Timers gate.
                                                        w.LeggiKeySerial(ref _RamGlobaleDEST);
                                                    }
                                                    else return;   //Read Codici/Chiavi

                                                    // Reached after both gated Chiavi reads returned
                                                    // true.
                                                    System.Windows.Forms.Application.DoEvents();

                                                    //***************** Read Timers ****************************************

                                                    if (w.LeggiTimer_31(ref _RamGlobaleDEST, 65535) &&
                                                        w.LeggiDescrizioniTimers(ref _RamGlobaleDEST, 65535))
                                                    {
                                                        // Reached when LeggiTimer_31 and
                                                        // LeggiDescrizioniTimers both returned true, the
                                                        // same timer reader as in the 31 variant.
                                                        System.Windows.Forms.Application.DoEvents();

                                                        //***************** Read Eventi   **************************************
                                                        if (w.LeggiEventi(ref _RamGlobaleDEST, 65535))
                                                            if (w.LeggiEventiProgrammabili(ref _RamGlobaleDEST, 65535) &&
                                                                w.LeggiContatori(ref _RamGlobaleDEST) &&
                                                                w.LeggiTemporizzatori(ref _RamGlobaleDEST) &&
                                                                w.LeggiDescrizioniEvProg(ref _RamGlobaleDEST, 65535)
                                                                && w.LeggiScenariUsciteDimming(ref _RamGlobaleDEST) &&
                                                                w.LeggiEventLim(ref _RamGlobaleDEST))
                                                            {
                                                                // The event gate here has six conditions.
                                                                // LeggiEventLim is evaluated last, only after
                                                                // LeggiScenariUsciteDimming returned true, and a
                                                                // false from it returns like the others. LeggiEventi
                                                                // still has its own else return tagged Read Eventi.
                                                                System.Windows.Forms.Application.DoEvents();

                                                                //***************** Read Telefoni **************************************

                                                                if (w.LeggiTelefono(ref _RamGlobaleDEST, 65535) &&
                                                                    w.LeggiDescrizioniNumtel(ref _RamGlobaleDEST, 65535))
                                                                {
                                                                    // Reached only when LeggiTelefono and
                                                                    // LeggiDescrizioniNumtel both succeeded.
                                                                    System.Windows.Forms.Application.DoEvents();


                                                                    //********************** Read Terminali (Tast/Proxi/Espansioni) ********************************
                                                                    if (w.LeggiTerminali(ref _RamGlobaleDEST))
                                                                    {
                                                                        // If any of the three configured-device reads
                                                                        // returns false, this inner check is skipped without
                                                                        // a return and execution continues to LeggiIcone.
                                                                        // Only FindRadioExpander or LeggiPrgGenericTerm
                                                                        // returning false, after all three succeeded, ends
                                                                        // the method here.
                                                                        if (w.LeggiTastiereConfigurate(ref _RamGlobaleDEST) &&
                                                                            w.LeggiProxiConfigurati(ref _RamGlobaleDEST) &&
                                                                            w.LeggiExpanderConfigurati(ref _RamGlobaleDEST))
                                                                            if (!w.FindRadioExpander(ref _RamGlobaleDEST) ||
                                                                                !w.LeggiPrgGenericTerm(ref _RamGlobaleDEST, 65535))
                                                                                return;
                                                                    }
                                                                    else return;    //********************** Read Terminali (Tast/Proxi/Espansioni)

                                                                    // This point is reached either after the full
                                                                    // Terminali block or after a configured-device read
                                                                    // failed.
                                                                    System.Windows.Forms.Application.DoEvents();


                                                                    // LeggiIcone gates all remaining sections, including
                                                                    // the Nebbiogeni and HTTP out reads added in this
                                                                    // variant.
                                                                    if (w.LeggiIcone(ref _RamGlobaleDEST, 65535))
                                                                    {
                                                                        // The Tastiere gate calls LeggiTastiereConfigurate
                                                                        // again, this time checking its result together with
                                                                        // LeggiTastiere_No_Scomparse and
                                                                        // LeggiDescrizioniTastiere.
                                                                        System.Windows.Forms.Application.DoEvents();
                                                                        //********************** Read Tastiere ********************************
                                                                        if (w.LeggiTastiereConfigurate(ref _RamGlobaleDEST) &&
                                                                            w.LeggiTastiere_No_Scomparse(ref _RamGlobaleDEST, 65535) &&
                                                                            w.LeggiDescrizioniTastiere(ref _RamGlobaleDEST, 65535))
                                                                        {
                                                                            // Called without a check once the Tastiere gate has
                                                                            // passed, followed by the equally unchecked
                                                                            // LeggiWLSDevice_Tastiere.
                                                                            w.LeggiVettoreIsteresi(ref _RamGlobaleDEST, 65535);

                                                                            // Its result is unused, so the Proxi gate follows in
                                                                            // every case.
                                                                            w.LeggiWLSDevice_Tastiere(ref _RamGlobaleDEST);

                                                                            // LeggiProxiConfigurati is called a second time here
                                                                            // and now decides, with LeggiProxi and
                                                                            // LeggiDescrizioniProxi, whether Espansioni is read.
                                                                            System.Windows.Forms.Application.DoEvents();
                                                                            //******************** Read Proxi ******************************************
                                                                            if (w.LeggiProxiConfigurati(ref _RamGlobaleDEST) &&
                                                                                w.LeggiProxi(ref _RamGlobaleDEST, 65535) &&
                                                                                w.LeggiDescrizioniProxi(ref _RamGlobaleDEST, 65535))
                                                                            {
                                                                                // The expander reads are two nested ifs, and each
                                                                                // has its own else return at the bottom.
                                                                                System.Windows.Forms.Application.DoEvents();
                                                                                //*************** Read Espansioni ******************************             
                                                                                if (w.LeggiExpanderConfigurati(ref _RamGlobaleDEST))
                                                                                    if (w.LeggiDescrizioniExpander(ref _RamGlobaleDEST, 65535))
                                                                                    {
                                                                                        // Runs for effect only once both expander reads
                                                                                        // succeeded.
                                                                                        w.LeggiVettoreOpzioniEspansioni(ref _RamGlobaleDEST, 65535);
                                                                                        // Reached whatever LeggiVettoreOpzioniEspansioni
                                                                                        // reported.
                                                                                        System.Windows.Forms.Application.DoEvents();
                                                                                        // LeggiSireneConfigurate must return true before
                                                                                        // LeggiDescrizioniSirene is called, and both must
                                                                                        // succeed.
                                                                                        if (w.LeggiSireneConfigurate(ref _RamGlobaleDEST) && w.LeggiDescrizioniSirene(ref _RamGlobaleDEST, 65535))
                                                                                        {
                                                                                            // This call and LeggiPrgSirena_VR run unchecked
                                                                                            // before the pattern reads.
                                                                                            w.LeggiWLSDevice_Sirene(ref _RamGlobaleDEST);
                                                                                            // Its result is ignored, and the first pattern gate
                                                                                            // comes next.
                                                                                            w.LeggiPrgSirena_VR(ref _RamGlobaleDEST, 65535);

                                                                                            // This is the first of the two LeggiPatternSirene
                                                                                            // gates. A false here returns before LeggiLedSirena.
                                                                                            if (w.LeggiPatternSirene(ref _RamGlobaleDEST))
                                                                                            {
                                                                                                // LeggiLedSirena runs only after the first pattern
                                                                                                // read succeeded.
                                                                                                if (w.LeggiLedSirena(ref _RamGlobaleDEST, 65535))
                                                                                                {
                                                                                                    // The second LeggiPatternSirene call, made after the
                                                                                                    // LED read, must also return true for the Tapparelle
                                                                                                    // section.
                                                                                                    if (w.LeggiPatternSirene(ref _RamGlobaleDEST))
                                                                                                    {
                                                                                                        // Reached only when both pattern reads and the LED
                                                                                                        // read returned true.
                                                                                                        System.Windows.Forms.Application.DoEvents();
                                                                                                        //****************** Read Tapparelle *********************
                                                                                                        if (w.LeggiTapparelleConfigurate(ref _RamGlobaleDEST) && w.LeggiTapparelle(ref _RamGlobaleDEST, 65535) && w.LeggiDescrizioniTapparelle(ref _RamGlobaleDEST, 65535))
                                                                                                        {
                                                                                                            // Reached when all three Tapparelle reads succeeded
                                                                                                            // in order.
                                                                                                            System.Windows.Forms.Application.DoEvents();
                                                                                                            //***************** Read Termometri **********************
                                                                                                            if (w.LeggiSensoriTemperaturaConfigurati(ref _RamGlobaleDEST))
                                                                                                            {
                                                                                                                // This description read runs only after
                                                                                                                // LeggiSensoriTemperaturaConfigurati returned true.
                                                                                                                if (w.LeggiDescrizioniSensoriTemperatura(ref _RamGlobaleDEST, 65535))
                                                                                                                {
                                                                                                                    // Runs unchecked once both temperature sensor reads
                                                                                                                    // succeeded.
                                                                                                                    w.LeggiWLSDevice_SondeTermiche(ref _RamGlobaleDEST);

                                                                                                                    //***************** Read Termostati **********************
                                                                                                                    System.Windows.Forms.Application.DoEvents();
                                                                                                                    // Both Stazioni reads take only the ref image, and
                                                                                                                    // both must succeed before the Nebbiogeni section.
                                                                                                                    if (w.LeggiStazioniConfigurate(ref _RamGlobaleDEST) &&
                                                                                                                        w.LeggiDescrizioniStazioni(ref _RamGlobaleDEST))
                                                                                                                    {
                                                                                                                        // From here the sequence differs from the 31
                                                                                                                        // variant: Nebbiogeni and Comandi HTTP Out are read
                                                                                                                        // before the thermostat output read.
                                                                                                                        // LeggiDescrizioniNebbiogeni, like the Stazioni
                                                                                                                        // reads, takes no 65535 argument.
                                                                                                                        System.Windows.Forms.Application.DoEvents();
                                                                                                                        //***************** Read Nebbiogeni **********************
                                                                                                                        if (w.LeggiNebbiogeniConfigurate(ref _RamGlobaleDEST) &&
                                                                                                                            w.LeggiNebbiogeni(ref _RamGlobaleDEST, 65535) &&
                                                                                                                            w.LeggiDescrizioniNebbiogeni(ref _RamGlobaleDEST))
                                                                                                                        {
                                                                                                                            // Reached only when LeggiNebbiogeniConfigurate,
                                                                                                                            // LeggiNebbiogeni and LeggiDescrizioniNebbiogeni all
                                                                                                                            // returned true. A false from any of them returns
                                                                                                                            // through the else tagged Read Nebbiogeni.
                                                                                                                            System.Windows.Forms.Application.DoEvents();
                                                                                                                            //***************** Read Comandi HTTP Out **********
                                                                                                                            if (w.LeggiComandiHttpOut(ref _RamGlobaleDEST, 65535))
                                                                                                                            {
                                                                                                                                // Reached only when LeggiComandiHttpOut succeeded;
                                                                                                                                // otherwise the else tagged Comandi HTTP Out
                                                                                                                                // returns.
                                                                                                                                System.Windows.Forms.Application.DoEvents();
                                                                                                                                // The thermostat output read is now the last gate in
                                                                                                                                // this variant. A false here skips the per-index
                                                                                                                                // loop.
                                                                                                                                if (
                                                                                                                                    w.LeggiUscteSuTermostati(ref _RamGlobaleDEST, 65535)
                                                                                                                                )
                                                                                                                                {
                                                                                                                                    // Reached only when LeggiUscteSuTermostati returned
                                                                                                                                    // true.
                                                                                                                                    System.Windows.Forms.Application.DoEvents();
                                                                                                                                    // The same per-index loop as in
                                                                                                                                    // LeggiProgrammazioneDaBuffer31 runs from 0 to
                                                                                                                                    // general.N_MAX_BS200 - 1. An index above 255 would
                                                                                                                                    // make Convert.ToByte throw into the catch.
                                                                                                                                    // The results of both reads are ignored.
                                                                                                                                    for (int i = 0; i < general.N_MAX_BS200; i++)
                                                                                                                                    {
                                                                                                                                        // For each index, the receiver data is read first,
                                                                                                                                        // then the shared key and sequence number.
                                                                                                                                        w.LeggiRicevitore_ALL(ref _RamGlobaleDEST, Convert.ToByte(i));
                                                                                                                                        // Neither result stops the loop, so every index up
                                                                                                                                        // to general.N_MAX_BS200 - 1 is visited.
                                                                                                                                        w.LeggiSharedKey_SequenceNumber(ref _RamGlobaleDEST, Convert.ToByte(i));
                                                                                                                                    }
                                                                                                                                    // This is the last step on the full path of this
                                                                                                                                    // variant. No section follows the loop.
                                                                                                                                    System.Windows.Forms.Application.DoEvents();

                                                                                                                                }
                                                                                                                                else return;
                                                                                                                            }
                                                                                                                            else return;        //Comandi HTTP Out
                                                                                                                        }
                                                                                                                        else return;    //Read Nebbiogeni
                                                                                                                    }
                                                                                                                    else return;
                                                                                                                }
                                                                                                                else return;
                                                                                                            }
                                                                                                            else return;  //************** Read Termometri
                                                                                                        }
                                                                                                        else return;   //****************** Read Tapparelle
                                                                                                    }
                                                                                                    else return;
                                                                                                }
                                                                                                else return;
                                                                                            }
                                                                                            else return;
                                                                                        }
                                                                                        else return;

                                                                                    }
                                                                                    else return;
                                                                                else return;     //************** Read Espansioni
                                                                            }
                                                                            else return;   //******************** Read Proxi
                                                                        }
                                                                        else return;    //********************** Read Tastiere
                                                                    }
                                                                    else return;
                                                                }
                                                                else return;    //********************** Read Telefoni
                                                            }
                                                            else return;
                                                        else return;   //************* Read Eventi         
                                                    }
                                                    else return;  //************* Read Timers
                                                }
                                                else return;  //********************* Read Cronocomandi 
                                            }
                                            else return;  //********************* Read Modi inserimento
                                        }
                                        else return;    //********************** Read Partizioni
                                    }
                                    else return;
                                else return;
                            else return;
                        else return;
                    else return;
                else return;
            }
            catch
            {
                // As in the other read methods, any exception is passed on to the caller.
                throw;
            }

            // Reached only along the path that completed the per-index loop. Every failed gate
            // returns before here.
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Runs the same sequence as LeggiProgrammazioneDaBuffer_40 up to and including the
        /// per-index loop, then adds a LeggiZoneAND gate. After that gate, and only when bit 59 of
        /// _RamGlobaleDEST.Centrale.Opzioni is set, it reads NVR and then video verification data.
        /// It returns nothing; a false from any gate, including the NVR and video verification
        /// reads, ends it with a plain return.
        /// </summary>
        private void LeggiProgrammazioneDaBuffer_50()
        {
            // Built exactly as in the other two variants, outside the try, so a failure in the
            // constructor or the Int16 conversions reaches the caller directly.
            MemoryCopy w = new MemoryCopy(_RamGlobaleDEST, _DatiGlobali, _FirmwareDEST, _FirmwareSOURCE, "R", Convert.ToInt16(_TipoCentraleSOURCE), Convert.ToInt16(_TipoCentraleDEST), ref BuffPrgDEST_EEP, ref BuffPrgDEST_EXF, _ClienteSRC);

            // The catch at the end rethrows every exception from the reads, including those from
            // the loop and the final NVR and video verification reads.
            try
            {
                ////************* Read Parametri Centrale *******************************
                if (w.LeggiParametriCentrale(ref _RamGlobaleDEST))
                    if (w.LeggiInfoTelefono(ref _RamGlobaleDEST))
                        if (w.LeggiParametriTelefono(ref _RamGlobaleDEST))
                            if (w.LeggiParametriTastiere(ref _RamGlobaleDEST))
                                if (w.LeggiParametriLettori(ref _RamGlobaleDEST))
                                    if (w.LeggiMessTast(ref _RamGlobaleDEST))
                                    {
                                        // Reached only when all six opening reads returned true.
                                        System.Windows.Forms.Application.DoEvents();

                                        //********************** Read Partizioni ********************************
                                        if (w.LeggiPartizioni(ref _RamGlobaleDEST, 65535) && (w.LeggiDescrizioniAree(ref _RamGlobaleDEST, 65535)))
                                        {
                                            // LeggiPartizioni and LeggiDescrizioniAree have both
                                            // succeeded at this point.
                                            System.Windows.Forms.Application.DoEvents();

                                            //***************** Read Modi inserimento *******************************
                                            if (w.LeggiModiInserimento(ref _RamGlobaleDEST, 65535) && w.LeggiDescrizioniModins(ref _RamGlobaleDEST, 65535))
                                            {
                                                // Reached after both Modi inserimento reads
                                                // succeeded.
                                                System.Windows.Forms.Application.DoEvents();

                                                //***************** Read Cronocomandi  *******************************
                                                if (w.LeggiMacro(ref _RamGlobaleDEST, 65535))
                                                {
                                                    // LeggiMacro gates everything below it, including
                                                    // the AND zone, NVR and video verification reads
                                                    // added in this variant.
                                                    System.Windows.Forms.Application.DoEvents();

                                                    //***************** Read Codici/Chiavi *******************************
                                                    if (w.LeggiCodici(ref _RamGlobaleDEST, 65535) &&
                                                        w.LeggiDescrizioniCodici(ref _RamGlobaleDEST, 65535))
                                                    {
                                                        // Runs only after both Codici reads succeeded, and
                                                        // is called for effect only.
                                                        w.LeggiUserCodeEnabled(ref _RamGlobaleDEST);
                                                        // The 65535 argument again comes first here, ahead
                                                        // of the ref image.
                                                        w.LeggiPinCodici(65535, ref _RamGlobaleDEST);
                                                    }
                                                    else return;   //Read Codici/Chiavi

                                                    // Reached only after the Codici gate passed.
                                                    System.Windows.Forms.Application.DoEvents();

                                                    //***************** Read Codici/Chiavi *******************************
                                                    if (w.LeggiChiavi(ref _RamGlobaleDEST, 65535) &&
                                                        w.LeggiDescrizioniChiavi(ref _RamGlobaleDEST, 65535))
                                                    {
                                                        // This call and the two after it are not tested.
                                                        w.LeggiUserKeyEnabled(ref _RamGlobaleDEST);
                                                        // Its result is unused; LeggiKeySerial follows.
                                                        w.LeggiUserKeyAcquisite(ref _RamGlobaleDEST);
                                                        // This is the last unchecked Chiavi read.
                                                        w.LeggiKeySerial(ref _RamGlobaleDEST);
                                                    }
                                                    else return;   //Read Codici/Chiavi

                                                    // Reached after both gated Chiavi reads returned
                                                    // true.
                                                    System.Windows.Forms.Application.DoEvents();

                                                    //***************** Read Timers ****************************************

                                                    if (w.LeggiTimer_31(ref _RamGlobaleDEST, 65535) &&
                                                        w.LeggiDescrizioniTimers(ref _RamGlobaleDEST, 65535))
                                                    {
                                                        // Reached when LeggiTimer_31 and
                                                        // LeggiDescrizioniTimers both succeeded.
                                                        System.Windows.Forms.Application.DoEvents();

                                                        //***************** Read Eventi   **************************************
                                                        if (w.LeggiEventi(ref _RamGlobaleDEST, 65535))
                                                            if (w.LeggiEventiProgrammabili(ref _RamGlobaleDEST, 65535) &&
                                                                w.LeggiContatori(ref _RamGlobaleDEST) &&
                                                                w.LeggiTemporizzatori(ref _RamGlobaleDEST) &&
                                                                w.LeggiDescrizioniEvProg(ref _RamGlobaleDEST, 65535)
                                                                && w.LeggiScenariUsciteDimming(ref _RamGlobaleDEST) &&
                                                                w.LeggiEventLim(ref _RamGlobaleDEST))
                                                            {
                                                                // As in _40, LeggiEventLim is the sixth and last
                                                                // condition of the event gate.
                                                                System.Windows.Forms.Application.DoEvents();

                                                                //***************** Read Telefoni **************************************

                                                                if (w.LeggiTelefono(ref _RamGlobaleDEST, 65535) &&
                                                                    w.LeggiDescrizioniNumtel(ref _RamGlobaleDEST, 65535))
                                                                {
                                                                    // Reached only when both telephone reads succeeded.
                                                                    System.Windows.Forms.Application.DoEvents();


                                                                    //********************** Read Terminali (Tast/Proxi/Espansioni) ********************************
                                                                    if (w.LeggiTerminali(ref _RamGlobaleDEST))
                                                                    {
                                                                        // A false from any of the three configured-device
                                                                        // reads skips this inner check without returning.
                                                                        // Only FindRadioExpander or LeggiPrgGenericTerm
                                                                        // returning false, after all three succeeded, ends
                                                                        // the method here.
                                                                        if (w.LeggiTastiereConfigurate(ref _RamGlobaleDEST) &&
                                                                            w.LeggiProxiConfigurati(ref _RamGlobaleDEST) &&
                                                                            w.LeggiExpanderConfigurati(ref _RamGlobaleDEST))
                                                                            if (!w.FindRadioExpander(ref _RamGlobaleDEST) ||
                                                                                !w.LeggiPrgGenericTerm(ref _RamGlobaleDEST, 65535))
                                                                                return;
                                                                    }
                                                                    else return;    //********************** Read Terminali (Tast/Proxi/Espansioni)

                                                                    // Reached after the Terminali block, whether or not
                                                                    // the configured-device reads succeeded.
                                                                    System.Windows.Forms.Application.DoEvents();


                                                                    // LeggiIcone gates all remaining sections.
                                                                    if (w.LeggiIcone(ref _RamGlobaleDEST, 65535))
                                                                    {
                                                                        // LeggiTastiereConfigurate is checked again here,
                                                                        // along with LeggiTastiere_No_Scomparse and
                                                                        // LeggiDescrizioniTastiere.
                                                                        System.Windows.Forms.Application.DoEvents();
                                                                        //********************** Read Tastiere ********************************
                                                                        if (w.LeggiTastiereConfigurate(ref _RamGlobaleDEST) &&
                                                                            w.LeggiTastiere_No_Scomparse(ref _RamGlobaleDEST, 65535) &&
                                                                            w.LeggiDescrizioniTastiere(ref _RamGlobaleDEST, 65535))
                                                                        {
                                                                            // Called unchecked once the Tastiere gate has
                                                                            // passed.
                                                                            w.LeggiVettoreIsteresi(ref _RamGlobaleDEST, 65535);

                                                                            // Its result is unused, so the Proxi gate follows in
                                                                            // every case.
                                                                            w.LeggiWLSDevice_Tastiere(ref _RamGlobaleDEST);

                                                                            // LeggiProxiConfigurati runs a second time as the
                                                                            // first of the three Proxi gates.
                                                                            System.Windows.Forms.Application.DoEvents();
                                                                            //******************** Read Proxi ******************************************
                                                                            if (w.LeggiProxiConfigurati(ref _RamGlobaleDEST) &&
                                                                                w.LeggiProxi(ref _RamGlobaleDEST, 65535) &&
                                                                                w.LeggiDescrizioniProxi(ref _RamGlobaleDEST, 65535))
                                                                            {
                                                                                // The expander reads are nested, and each has its
                                                                                // own else return.
                                                                                System.Windows.Forms.Application.DoEvents();
                                                                                //*************** Read Espansioni ******************************             
                                                                                if (w.LeggiExpanderConfigurati(ref _RamGlobaleDEST))
                                                                                    if (w.LeggiDescrizioniExpander(ref _RamGlobaleDEST, 65535))
                                                                                    {
                                                                                        // Runs for effect only after both expander reads
                                                                                        // succeeded.
                                                                                        w.LeggiVettoreOpzioniEspansioni(ref _RamGlobaleDEST, 65535);
                                                                                        // Reached whatever LeggiVettoreOpzioniEspansioni
                                                                                        // reported.
                                                                                        System.Windows.Forms.Application.DoEvents();
                                                                                        // Both LeggiSireneConfigurate and
                                                                                        // LeggiDescrizioniSirene must succeed.
                                                                                        if (w.LeggiSireneConfigurate(ref _RamGlobaleDEST) && w.LeggiDescrizioniSirene(ref _RamGlobaleDEST, 65535))
                                                                                        {
                                                                                            // This call and LeggiPrgSirena_VR are not tested.
                                                                                            w.LeggiWLSDevice_Sirene(ref _RamGlobaleDEST);
                                                                                            // Its result is ignored, and the first pattern gate
                                                                                            // follows.
                                                                                            w.LeggiPrgSirena_VR(ref _RamGlobaleDEST, 65535);

                                                                                            // This is the first of the two LeggiPatternSirene
                                                                                            // gates.
                                                                                            if (w.LeggiPatternSirene(ref _RamGlobaleDEST))
                                                                                            {
                                                                                                // Runs only after the first pattern read returned
                                                                                                // true.
                                                                                                if (w.LeggiLedSirena(ref _RamGlobaleDEST, 65535))
                                                                                                {
                                                                                                    // The second pattern read, after LeggiLedSirena,
                                                                                                    // must also succeed for the Tapparelle section.
                                                                                                    if (w.LeggiPatternSirene(ref _RamGlobaleDEST))
                                                                                                    {
                                                                                                        // Reached only when both pattern reads and the LED
                                                                                                        // read succeeded.
                                                                                                        System.Windows.Forms.Application.DoEvents();
                                                                                                        //****************** Read Tapparelle *********************
                                                                                                        if (w.LeggiTapparelleConfigurate(ref _RamGlobaleDEST) && w.LeggiTapparelle(ref _RamGlobaleDEST, 65535) && w.LeggiDescrizioniTapparelle(ref _RamGlobaleDEST, 65535))
                                                                                                        {
                                                                                                            // Reached when all three Tapparelle reads succeeded.
                                                                                                            System.Windows.Forms.Application.DoEvents();
                                                                                                            //***************** Read Termometri **********************
                                                                                                            if (w.LeggiSensoriTemperaturaConfigurati(ref _RamGlobaleDEST))
                                                                                                            {
                                                                                                                // Runs only after LeggiSensoriTemperaturaConfigurati
                                                                                                                // returned true.
                                                                                                                if (w.LeggiDescrizioniSensoriTemperatura(ref _RamGlobaleDEST, 65535))
                                                                                                                {
                                                                                                                    // Called unchecked after both temperature sensor
                                                                                                                    // reads succeeded.
                                                                                                                    w.LeggiWLSDevice_SondeTermiche(ref _RamGlobaleDEST);

                                                                                                                    //***************** Read Termostati **********************
                                                                                                                    System.Windows.Forms.Application.DoEvents();
                                                                                                                    // Both Stazioni reads must succeed before
                                                                                                                    // Nebbiogeni.
                                                                                                                    if (w.LeggiStazioniConfigurate(ref _RamGlobaleDEST) &&
                                                                                                                        w.LeggiDescrizioniStazioni(ref _RamGlobaleDEST))
                                                                                                                    {
                                                                                                                        // Reached after the Stazioni gate passed.
                                                                                                                        System.Windows.Forms.Application.DoEvents();
                                                                                                                        //***************** Read Nebbiogeni **********************
                                                                                                                        if (w.LeggiNebbiogeniConfigurate(ref _RamGlobaleDEST) &&
                                                                                                                            w.LeggiNebbiogeni(ref _RamGlobaleDEST, 65535) &&
                                                                                                                            w.LeggiDescrizioniNebbiogeni(ref _RamGlobaleDEST))
                                                                                                                        {
                                                                                                                            // Reached only when all three Nebbiogeni reads
                                                                                                                            // returned true.
                                                                                                                            System.Windows.Forms.Application.DoEvents();
                                                                                                                            //***************** Read Comandi HTTP Out **********
                                                                                                                            if (w.LeggiComandiHttpOut(ref _RamGlobaleDEST, 65535))
                                                                                                                            {
                                                                                                                                // Reached only when LeggiComandiHttpOut succeeded.
                                                                                                                                System.Windows.Forms.Application.DoEvents();
                                                                                                                                // A false here returns before the loop and before
                                                                                                                                // every read this variant adds after it.
                                                                                                                                if (
                                                                                                                                    w.LeggiUscteSuTermostati(ref _RamGlobaleDEST, 65535)
                                                                                                                                )
                                                                                                                                {
                                                                                                                                    // Reached only when the thermostat output read
                                                                                                                                    // succeeded.
                                                                                                                                    System.Windows.Forms.Application.DoEvents();
                                                                                                                                    // The loop behaves as in the other variants and
                                                                                                                                    // visits each index from 0 to general.N_MAX_BS200 -
                                                                                                                                    // 1. A byte conversion failure inside it goes to the
                                                                                                                                    // catch.
                                                                                                                                    for (int i = 0; i < general.N_MAX_BS200; i++)
                                                                                                                                    {
                                                                                                                                        // Receiver data for index i is read first.
                                                                                                                                        w.LeggiRicevitore_ALL(ref _RamGlobaleDEST, Convert.ToByte(i));
                                                                                                                                        // Its result is ignored, so the loop always moves on
                                                                                                                                        // to the next index.
                                                                                                                                        w.LeggiSharedKey_SequenceNumber(ref _RamGlobaleDEST, Convert.ToByte(i));
                                                                                                                                    }
                                                                                                                                    // Reached after the loop has visited every index.
                                                                                                                                    System.Windows.Forms.Application.DoEvents();

                                                                                                                                    // LeggiZoneAND is the first gate after the loop. A
                                                                                                                                    // false from it returns through the else tagged
                                                                                                                                    // Lettura Zone AND, skipping the NVR and video
                                                                                                                                    // verification checks.
                                                                                                                                    if (w.LeggiZoneAND(ref _RamGlobaleDEST, 65535))
                                                                                                                                    {

                                                                                                                                        // Reached only when LeggiZoneAND succeeded.
                                                                                                                                        System.Windows.Forms.Application.DoEvents();
                                                                                                                                        //*************  VIDEOVERIFICA ********************
                                                                                                                                        if (myLib.general.IsBitSet64(_RamGlobaleDEST.Centrale.Opzioni, 59))//Presente NVR
                                                                                                                                        {
                                                                                                                                            // The bit test above reads
                                                                                                                                            // _RamGlobaleDEST.Centrale.Opzioni as it stands
                                                                                                                                            // after every earlier read had the image by ref.
                                                                                                                                            // When bit 59 is clear, this block and the one below
                                                                                                                                            // are both skipped, and the method goes on to the
                                                                                                                                            // final DoEvents without reading NVR or video
                                                                                                                                            // verification data.
                                                                                                                                            if (w.LeggiNVR(ref _RamGlobaleDEST, 65535))
                                                                                                                                            {
                                                                                                                                                // Reached only when LeggiNVR returned true. A false
                                                                                                                                                // from it returns at once, so the second bit test is
                                                                                                                                                // never made.
                                                                                                                                                System.Windows.Forms.Application.DoEvents();
                                                                                                                                            }
                                                                                                                                            else return;
                                                                                                                                        }


                                                                                                                                        // The same bit is tested again instead of sharing
                                                                                                                                        // the block above. Because LeggiNVR received
                                                                                                                                        // _RamGlobaleDEST by ref, this test reads Opzioni as
                                                                                                                                        // it stands after that call. With the bit set,
                                                                                                                                        // LeggiVideoverifica therefore runs only after a
                                                                                                                                        // successful LeggiNVR.
                                                                                                                                        if (myLib.general.IsBitSet64(_RamGlobaleDEST.Centrale.Opzioni, 59))//Presente NVR
                                                                                                                                        {
                                                                                                                                            // Reached only when bit 59 is still set after the
                                                                                                                                            // NVR block.
                                                                                                                                            System.Windows.Forms.Application.DoEvents();

                                                                                                                                            // LeggiVideoverifica is the last gate in this
                                                                                                                                            // variant. A false here returns before the final
                                                                                                                                            // DoEvents.
                                                                                                                                            if (w.LeggiVideoverifica(ref _RamGlobaleDEST, 65535))
                                                                                                                                            {
                                                                                                                                                // Reached after a successful video verification
                                                                                                                                                // read.
                                                                                                                                                System.Windows.Forms.Application.DoEvents();
                                                                                                                                            }
                                                                                                                                            else return;
                                                                                                                                       }
                                                                                                                                    }
                                                                                                                                    else return;    //Lettura Zone AND
                                                                                                                                }
                                                                                                                                else return;
                                                                                                                            }
                                                                                                                            else return;        //Comandi HTTP Out
                                                                                                                        }
                                                                                                                        else return;    //Read Nebbiogeni
                                                                                                                    }
                                                                                                                    else return;
                                                                                                                }
                                                                                                                else return;
                                                                                                            }
                                                                                                            else return;  //************** Read Termometri
                                                                                                        }
                                                                                                        else return;   //****************** Read Tapparelle
                                                                                                    }
                                                                                                    else return;
                                                                                                }
                                                                                                else return;
                                                                                            }
                                                                                            else return;
                                                                                        }
                                                                                        else return;

                                                                                    }
                                                                                    else return;
                                                                                else return;     //************** Read Espansioni
                                                                            }
                                                                            else return;   //******************** Read Proxi
                                                                        }
                                                                        else return;    //********************** Read Tastiere
                                                                    }
                                                                    else return;
                                                                }
                                                                else return;    //********************** Read Telefoni
                                                            }
                                                            else return;
                                                        else return;   //************* Read Eventi         
                                                    }
                                                    else return;  //************* Read Timers
                                                }
                                                else return;  //********************* Read Cronocomandi 
                                            }
                                            else return;  //********************* Read Modi inserimento
                                        }
                                        else return;    //********************** Read Partizioni
                                    }
                                    else return;
                                else return;
                            else return;
                        else return;
                    else return;
                else return;
            }
            catch
            {
                // Exceptions from any section, including the per-index loop and the NVR and video
                // verification reads, are passed on to the caller.
                throw;
            }

            // Reached in two cases: bit 59 was clear after LeggiZoneAND succeeded, or
            // LeggiVideoverifica succeeded. Every other failure path returns earlier.
            System.Windows.Forms.Application.DoEvents();
        }
        #endregion
    }
}
