/*
 * Fills three newly allocated byte buffers from an in-memory configuration object by handing them
 * to a MemoryCopy instance and calling its write steps in a fixed order. Two entry points share
 * this flow; they differ in three versioned calls, and the second adds extra steps between the
 * sirens group and the receiver loop. Each checked step returns a bool, and the first false ends
 * the method at once, so later steps are never written. Most groups sit in their own try block,
 * whose empty catch lets the next group run after an exception, and Application.DoEvents runs
 * between groups.
 */
using System;
using System.Drawing.Imaging;
using System.Resources;
using System.Security.Cryptography;
using System.Timers;
using System.Windows.Forms;
using Centrale5;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;


namespace Centrale5
{
    public partial class general
    {
        /// <summary>
        /// Builds the buffers with the step set that uses the _10_30 timer call and the _10_20
        /// event and terminal calls. Nothing is returned. The result is the three arrays assigned
        /// through the ref parameters, and a failed step only shows as an early stop, never as a
        /// signal to the caller.
        /// </summary>
        private static void CopiaProgrammazioneSuBuffer10_20(general.Tag_RAM_Globale _RamGlobaleSOURCE, globaldef.globaldatatype _DatiGlobali, string _Firmware, byte _TipoCentrale, globaldef.globaldatatype.DatiAnagrafici _cliente, int MaxLenBuffetPrgEXF, int MaxLenBufferPrg_EEP, int MaxLenBufferPrg_Nexus, ref byte[] BuffPrg_EEP, ref byte[] BuffPrg_EXF, ref byte[] BuffPrg_Nexus)
        {
            // The ref parameters are assigned before any step runs, so the caller holds the new
            // arrays even when the method stops early. A negative length makes array creation
            // throw OverflowException, which happens outside every try block and reaches the
            // caller.
            BuffPrg_EXF = new byte[MaxLenBuffetPrgEXF];
            BuffPrg_EEP = new byte[MaxLenBufferPrg_EEP];
            BuffPrg_Nexus = new byte[MaxLenBufferPrg_Nexus];
            // The same firmware string and the same type value are each passed twice, along with
            // the literal "W". Converting a byte to Int16 cannot overflow, since a byte is at most
            // 255. The buffers are passed in the order EEP, EXF, Nexus, not in the order they were
            // allocated.
            MemoryCopy memoryCopy = new MemoryCopy(_RamGlobaleSOURCE,_DatiGlobali,_Firmware,_Firmware,"W",Convert.ToInt16(_TipoCentrale),Convert.ToInt16(_TipoCentrale),ref BuffPrg_EEP,ref BuffPrg_EXF,ref BuffPrg_Nexus,_cliente);
            // Every group follows this pattern. A false step runs return, which the catch does not
            // intercept, so the whole method ends. An exception instead skips the rest of the
            // group, including its DoEvents, and the empty catch lets the next group start as if
            // this one had passed.
            try
            {
                // The || operator short-circuits from left to right, so the first false both stops
                // the chain and triggers the return. For example, if ScriviParametriTastiera
                // returns false, ScriviParametriLettore and ScriviMessTast are never called.
                if (!memoryCopy.ScriviParametriCentrale(ref _RamGlobaleSOURCE) || !memoryCopy.ScriviInfoTelefono(_RamGlobaleSOURCE) || !memoryCopy.ScriviParametriTelefono(ref _RamGlobaleSOURCE) || !memoryCopy.ScriviParametriTastiera(ref _RamGlobaleSOURCE) || !memoryCopy.ScriviParametriLettore(ref _RamGlobaleSOURCE) || !memoryCopy.ScriviMessTast(ref _RamGlobaleSOURCE))
                {
                    return;
                }
                // Processes pending Windows messages between groups so the form can react during a
                // long copy. Any handler triggered here runs before the next group starts.
                Application.DoEvents();
            }
            catch (Exception)
            {
            }
            try
            {
                if (!memoryCopy.ScriviPartizioni(ref _RamGlobaleSOURCE, LEGGI_TUTTI) || !memoryCopy.ScriviDescrizioniAree(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                {
                    return;
                }
                Application.DoEvents();
            }
            catch (Exception)
            {
            }
            try
            {
                if (!memoryCopy.ScriviModiInserimento(ref _RamGlobaleSOURCE, LEGGI_TUTTI) || !memoryCopy.ScriviDescrizioniModins(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                {
                    return;
                }
                Application.DoEvents();
            }
            catch (Exception)
            {
            }
            try
            {
                if (!memoryCopy.ScriviMacro(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                {
                    return;
                }
                Application.DoEvents();
            }
            catch (Exception)
            {
            }
            try
            {
                // If ScriviCodici fails, control goes to the else branch and returns.
                // ScriviDescrizioniCodici is tried only after ScriviCodici passes, and a failure
                // there also returns.
                if (memoryCopy.ScriviCodici(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                {
                    if (!memoryCopy.ScriviDescrizioniCodici(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                    {
                        return;
                    }
                        // User code enabled flags are written only when general.AUTH_GALVARIO is
                        // set. Their result is ignored.
                        if (general.AUTH_GALVARIO)
                            memoryCopy.ScriviUserCodeEnabled(ref _RamGlobaleSOURCE);
                }
                else
                {
                    return;
                }
                Application.DoEvents();
            }
            catch (Exception)
            {
            }
            try
            {
                if (memoryCopy.ScriviChiavi(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                {
                    if (!memoryCopy.ScriviDescrizioniChiavi(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                    {
                        return;
                    }
                        // This call depends on galvario1. The same method also runs with no
                        // condition after the receiver loop, so the enabled flags are written
                        // either way.
                        if (_DatiGlobali.inetSettings.galvario1)
                            memoryCopy.ScriviUserKeyEnabled(ref _RamGlobaleSOURCE);
                }
                else
                {
                    return;
                }
                Application.DoEvents();
            }
            catch (Exception)
            {
            }
            try
            {
                // The timer step here is the _10_30 variant. ScriviDescrizioniTimers is the same
                // call the other method uses.
                if (!memoryCopy.ScriviTimer_10_30(ref _RamGlobaleSOURCE, LEGGI_TUTTI) || !memoryCopy.ScriviDescrizioniTimers(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                {
                    return;
                }
                Application.DoEvents();
            }
            catch (Exception)
            {
            }
            try
            {
                if (!memoryCopy.ScriviEventi(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                {
                    return;
                }
                // All three calls must pass, in order, before the descriptions are written; a
                // false from any of them lands in the else branch and returns.
                // ScriviScenariUsciteDimming below is called only for its effect, and its result
                // is not checked.
                if (memoryCopy.ScriviEventiProgrammabili_10_20(ref _RamGlobaleSOURCE, LEGGI_TUTTI) && memoryCopy.ScriviContatori(ref _RamGlobaleSOURCE) && memoryCopy.ScriviTemporizzatori(ref _RamGlobaleSOURCE))
                {
                    if (!memoryCopy.ScriviDescrizioniEvProg(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                    {
                        return;
                    }
                    memoryCopy.ScriviScenariUsciteDimming(ref _RamGlobaleSOURCE);
                }
                else
                {
                    return;
                }
                Application.DoEvents();
            }
            catch (Exception)
            {
            }
            // This group has no try block. An exception from these calls, or from the DoEvents
            // after them, leaves the method and reaches the caller, while a false still returns
            // quietly.
            if (memoryCopy.ScriviTelefono(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
            {
                if (!memoryCopy.ScriviDescrizioniNumtel(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                {
                    return;
                }
            }
            else
            {
                return;
            }
            Application.DoEvents();
            try
            {
                // ScriviTerminali_10_20 must pass before ScriviPrgGenericTerm and
                // ScriviRadioExpander run. The DoEvents between them splits the group into two
                // message-processing pauses.
                if (!memoryCopy.ScriviTerminali_10_20(ref _RamGlobaleSOURCE))
                {
                    return;
                }
                Application.DoEvents();
                if (!memoryCopy.ScriviPrgGenericTerm(ref _RamGlobaleSOURCE, LEGGI_TUTTI) || !memoryCopy.ScriviRadioExpander(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                {
                    return;
                }
                Application.DoEvents();
            }
            catch (Exception)
            {
            }
            try
            {
                if (!memoryCopy.ScriviIcone(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                {
                    return;
                }
                Application.DoEvents();
            }
            catch (Exception)
            {
            }
            try
            {
                // Both ScriviTastiere and ScriviConfigurazioneTastiere must succeed to reach the
                // descriptions step; a false from either one returns.
                if (memoryCopy.ScriviTastiere(ref _RamGlobaleSOURCE, LEGGI_TUTTI) && memoryCopy.ScriviConfigurazioneTastiere(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                {
                    if (!memoryCopy.ScriviDescrizioniTastiere(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                    {
                        return;
                    }
                    // These two results are ignored, so a false here neither stops the method nor
                    // skips the DoEvents.
                    memoryCopy.ScriviVettoreIsteresi(ref _RamGlobaleSOURCE, LEGGI_TUTTI);
                    memoryCopy.ScriviWLSDevice_TASTIERE(ref _RamGlobaleSOURCE);
                }
                else
                {
                    return;
                }
                Application.DoEvents();
            }
            catch (Exception)
            {
            }
            try
            {
                if (!memoryCopy.ScriviProxi(ref _RamGlobaleSOURCE, LEGGI_TUTTI) || !memoryCopy.ScriviConfigurazioneProxi(ref _RamGlobaleSOURCE, LEGGI_TUTTI) || !memoryCopy.ScriviDescrizioniProxi(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                {
                    return;
                }
                Application.DoEvents();
            }
            catch (Exception)
            {
            }
            try
            {
                // This has the same nested shape as the codes and keys groups.
                // ScriviVettoreOpzioniEspansioni runs only after the descriptions step passes, and
                // its result is ignored.
                if (memoryCopy.ScriviConfigurazioneExpander(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                {
                    if (!memoryCopy.ScriviDescrizioniExpander(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                    {
                        return;
                    }
                    memoryCopy.ScriviVettoreOpzioniEspansioni(ref _RamGlobaleSOURCE, LEGGI_TUTTI);
                }
                else
                {
                    return;
                }
                Application.DoEvents();
            }
            catch (Exception)
            {
            }
            try
            {
                // The && operator binds tighter than ||, so the method returns if configuration
                // fails, if descriptions fail, or if ScriviPrgSirena_VR succeeds and
                // ScriviWLSDevice_Sirene then fails. When ScriviPrgSirena_VR returns false, the
                // WLS call is skipped and the group goes on to the LED step. Trace: configuration
                // true, descriptions true, VR false gives false || false || (false && ...) =
                // false, so there is no return.
                if (!memoryCopy.ScriviConfigurazioneSirene(ref _RamGlobaleSOURCE, LEGGI_TUTTI) || !memoryCopy.ScriviDescrizioniSirene(ref _RamGlobaleSOURCE, LEGGI_TUTTI) || memoryCopy.ScriviPrgSirena_VR(_RamGlobaleSOURCE, 65535) && !memoryCopy.ScriviWLSDevice_Sirene(ref _RamGlobaleSOURCE))
                {
                    return;
                }
                if (!memoryCopy.ScriviLedSirena(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                {
                    return;
                }
                // This is the last check of the group; DoEvents runs only when it passes.
                if (!memoryCopy.ScriviPatternSirene(_RamGlobaleSOURCE))
                    return;
                Application.DoEvents();
            }
            catch (Exception)
            {
            }

            // The checked block makes index arithmetic throw on overflow instead of wrapping. The
            // loop is outside any try, and Convert.ToByte throws OverflowException above 255, so a
            // MAX_NUM_PROXI above 256 would end the method with an exception at index 256.
            checked
            {
                // A false from ScriviRicevitore skips only that index. The loop never returns
                // early and moves on to the next index.
                for (int index = 0; index < (int)general.MAX_NUM_PROXI; ++index)
                {
                    if (memoryCopy.ScriviRicevitore(ref _RamGlobaleSOURCE, Convert.ToByte(index)))
                    {
                        memoryCopy.ScriviSharedKey_SequenceNumber(_RamGlobaleSOURCE, Convert.ToByte(index));
                        // After a successful write, data6_Copia is set to data6 for that entry so
                        // the two fields match. Entries whose write failed keep the data6_Copia
                        // they already had.
                        _RamGlobaleSOURCE.Ricevitore_viaradio[(int)Convert.ToByte(index)].ric_dati_extra.data6_Copia = _RamGlobaleSOURCE.Ricevitore_viaradio[(int)Convert.ToByte(index)].ric_dati_extra.data6;
                    }
                }
            }
            // The results of these three calls are not checked, so none of them can stop the
            // method.
            memoryCopy.ScriviKeyserial(_RamGlobaleSOURCE);
            memoryCopy.ScriviUserKeyEnabled(ref _RamGlobaleSOURCE);
            memoryCopy.ScriviUserKeyAcquisite(ref _RamGlobaleSOURCE);
            // ScriviOpzioniGeneriche gets a fresh one-element array rather than the configuration
            // object.
            byte[] _src = new byte[1]; 
            // This is the last chain: eight steps ending in the _10_30 Nexus options call,
            // identical in both methods. It is outside any try, so an exception here reaches the
            // caller, and a false returns before the reference below is cleared.
            if (!memoryCopy.ScriviPresenzaNexus(_RamGlobaleSOURCE) || !memoryCopy.ScriviOpzioniGeneriche(_src) || !memoryCopy.ScriviComandiDaSMS(ref _RamGlobaleSOURCE) || !memoryCopy.ScriviComandodachiamata(ref _RamGlobaleSOURCE) || !memoryCopy.ScriviTestoXinvioSMS(ref _RamGlobaleSOURCE) || !memoryCopy.ScriviAltriParNexus(ref _RamGlobaleSOURCE) || !memoryCopy.ScriviGprsNexus(ref _RamGlobaleSOURCE) || !memoryCopy.ScriviParametri_Opzioni_Nexus_10_30(ref _RamGlobaleSOURCE))
            {
                return;
            }
            // The local is cleared only on the full-success path. The method ends right after, so
            // an early return differs only in skipping this line.
            memoryCopy = null;
        }


        /// <summary>
        /// Follows the same flow as the method above, but uses ScriviTimer_31,
        /// ScriviEventiProgrammabili_30 and ScriviTerminali_30 in place of the earlier variants. It
        /// also runs extra steps between the sirens group and the receiver loop. As before, results
        /// come back only through the ref arrays.
        /// </summary>
        private static void CopiaProgrammazioneSuBuffer30(general.Tag_RAM_Globale _RamGlobaleSOURCE, globaldef.globaldatatype _DatiGlobali, string _Firmware, byte _TipoCentrale, globaldef.globaldatatype.DatiAnagrafici _cliente, int MaxLenBuffetPrgEXF, int MaxLenBufferPrg_EEP, int MaxLenBufferPrg_Nexus, ref byte[] BuffPrg_EEP, ref byte[] BuffPrg_EXF, ref byte[] BuffPrg_Nexus)
        {
            // As above, the caller's variables point to these new arrays from here on, whatever
            // happens later.
            BuffPrg_EXF = new byte[MaxLenBuffetPrgEXF];
            BuffPrg_EEP = new byte[MaxLenBufferPrg_EEP];
            BuffPrg_Nexus = new byte[MaxLenBufferPrg_Nexus];
            MemoryCopy memoryCopy = new MemoryCopy(_RamGlobaleSOURCE,_DatiGlobali,_Firmware,_Firmware,"W",Convert.ToInt16(_TipoCentrale),Convert.ToInt16(_TipoCentrale),ref BuffPrg_EEP,ref BuffPrg_EXF,ref BuffPrg_Nexus,_cliente);
            try
            {
                if (!memoryCopy.ScriviParametriCentrale(ref _RamGlobaleSOURCE) || !memoryCopy.ScriviInfoTelefono(_RamGlobaleSOURCE) || !memoryCopy.ScriviParametriTelefono(ref _RamGlobaleSOURCE) || !memoryCopy.ScriviParametriTastiera(ref _RamGlobaleSOURCE) || !memoryCopy.ScriviParametriLettore(ref _RamGlobaleSOURCE) || !memoryCopy.ScriviMessTast(ref _RamGlobaleSOURCE))
                {
                    return;
                }
                Application.DoEvents();
            }
            catch (Exception)
            {
            }
            try
            {
                if (!memoryCopy.ScriviPartizioni(ref _RamGlobaleSOURCE, LEGGI_TUTTI) || !memoryCopy.ScriviDescrizioniAree(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                {
                    return;
                }
                Application.DoEvents();
            }
            catch (Exception)
            {
            }
            try
            {
                if (!memoryCopy.ScriviModiInserimento(ref _RamGlobaleSOURCE, LEGGI_TUTTI) || !memoryCopy.ScriviDescrizioniModins(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                {
                    return;
                }
                Application.DoEvents();
            }
            catch (Exception)
            {
            }
            try
            {
                if (!memoryCopy.ScriviMacro(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                {
                    return;
                }
                Application.DoEvents();
            }
            catch (Exception)
            {
            }
            try
            {
                if (memoryCopy.ScriviCodici(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                {
                    if (!memoryCopy.ScriviDescrizioniCodici(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                    {
                        return;
                    }
                        // Code enabled flags depend on general.AUTH_GALVARIO, and the result is
                        // ignored.
                        if (general.AUTH_GALVARIO)
                            memoryCopy.ScriviUserCodeEnabled(ref _RamGlobaleSOURCE);
                }
                else
                {
                    return;
                }
                Application.DoEvents();
            }
            catch (Exception)
            {
            }
            try
            {
                if (memoryCopy.ScriviChiavi(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                {
                    if (!memoryCopy.ScriviDescrizioniChiavi(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                    {
                        return;
                    }
                        // Unlike the code flags above, which depend on a static member, this call
                        // depends on a field of _DatiGlobali. Its result is ignored.
                        if (_DatiGlobali.inetSettings.galvario1)
                            memoryCopy.ScriviUserKeyEnabled(ref _RamGlobaleSOURCE);
                }
                else
                {
                    return;
                }
                Application.DoEvents();
            }
            catch (Exception)
            {
            }
            try
            {
                // ScriviTimer_31 replaces the _10_30 timer step, while the descriptions step is
                // still the shared call.
                if (!memoryCopy.ScriviTimer_31(ref _RamGlobaleSOURCE, LEGGI_TUTTI) || !memoryCopy.ScriviDescrizioniTimers(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                {
                    return;
                }
                Application.DoEvents();
            }
            catch (Exception)
            {
            }
            try
            {
                if (!memoryCopy.ScriviEventi(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                {
                    return;
                }
                // The _30 event step must pass together with ScriviContatori and
                // ScriviTemporizzatori; otherwise the else branch returns.
                if (memoryCopy.ScriviEventiProgrammabili_30(ref _RamGlobaleSOURCE, LEGGI_TUTTI) && memoryCopy.ScriviContatori(ref _RamGlobaleSOURCE) && memoryCopy.ScriviTemporizzatori(ref _RamGlobaleSOURCE))
                {
                    if (!memoryCopy.ScriviDescrizioniEvProg(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                    {
                        return;
                    }
                    memoryCopy.ScriviScenariUsciteDimming(ref _RamGlobaleSOURCE);
                }
                else
                {
                    return;
                }
                Application.DoEvents();
            }
            catch (Exception)
            {
            }
            // As in the other method, this group has no try block, so exceptions propagate to the
            // caller.
            if (memoryCopy.ScriviTelefono(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
            {
                if (!memoryCopy.ScriviDescrizioniNumtel(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                {
                    return;
                }
            }
            else
            {
                return;
            }
            Application.DoEvents();
            try
            {
                // The _30 terminal step must pass before the shared ScriviPrgGenericTerm and
                // ScriviRadioExpander steps run.
                if (!memoryCopy.ScriviTerminali_30(ref _RamGlobaleSOURCE))
                {
                    return;
                }
                Application.DoEvents();
                if (!memoryCopy.ScriviPrgGenericTerm(ref _RamGlobaleSOURCE, LEGGI_TUTTI) || !memoryCopy.ScriviRadioExpander(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                {
                    return;
                }
                Application.DoEvents();
            }
            catch (Exception)
            {
            }
            try
            {
                if (!memoryCopy.ScriviIcone(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                {
                    return;
                }
                Application.DoEvents();
            }
            catch (Exception)
            {
            }
            try
            {
                if (memoryCopy.ScriviTastiere(ref _RamGlobaleSOURCE, LEGGI_TUTTI) && memoryCopy.ScriviConfigurazioneTastiere(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                {
                    if (!memoryCopy.ScriviDescrizioniTastiere(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                    {
                        return;
                    }
                    memoryCopy.ScriviVettoreIsteresi(ref _RamGlobaleSOURCE, LEGGI_TUTTI);
                    memoryCopy.ScriviWLSDevice_TASTIERE(ref _RamGlobaleSOURCE);
                }
                else
                {
                    return;
                }
                Application.DoEvents();
            }
            catch (Exception)
            {
            }
            try
            {
                if (!memoryCopy.ScriviProxi(ref _RamGlobaleSOURCE, LEGGI_TUTTI) || !memoryCopy.ScriviConfigurazioneProxi(ref _RamGlobaleSOURCE, LEGGI_TUTTI) || !memoryCopy.ScriviDescrizioniProxi(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                {
                    return;
                }
                Application.DoEvents();
            }
            catch (Exception)
            {
            }
            try
            {
                if (memoryCopy.ScriviConfigurazioneExpander(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                {
                    if (!memoryCopy.ScriviDescrizioniExpander(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                    {
                        return;
                    }
                    memoryCopy.ScriviVettoreOpzioniEspansioni(ref _RamGlobaleSOURCE, LEGGI_TUTTI);
                }
                else
                {
                    return;
                }
                Application.DoEvents();
            }
            catch (Exception)
            {
            }
            try
            {
                // The same precedence applies as in the other method's sirens check: the WLS call
                // matters only when ScriviPrgSirena_VR returns true.
                if (!memoryCopy.ScriviConfigurazioneSirene(ref _RamGlobaleSOURCE, LEGGI_TUTTI) || !memoryCopy.ScriviDescrizioniSirene(ref _RamGlobaleSOURCE, LEGGI_TUTTI) || memoryCopy.ScriviPrgSirena_VR(_RamGlobaleSOURCE, 65535) && !memoryCopy.ScriviWLSDevice_Sirene(ref _RamGlobaleSOURCE))
                {
                    return;
                }
                if (!memoryCopy.ScriviLedSirena(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                {
                    return;
                }
                if (!memoryCopy.ScriviPatternSirene(_RamGlobaleSOURCE))
                    return;
                Application.DoEvents();
            }
            catch (Exception)
            {
            }
            // This is the first added block. A false from ScriviTapparelleConfigurate returns
            // through the else branch, and once the descriptions pass, the result of
            // ScriviTapparelle is ignored.
            try
            {
                if (memoryCopy.ScriviTapparelleConfigurate(_RamGlobaleSOURCE))
                {
                    if (!memoryCopy.ScriviDescrizioniTapparelle(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                    {
                        return;
                    }
                    memoryCopy.ScriviTapparelle(ref _RamGlobaleSOURCE, LEGGI_TUTTI);
                }
                else
                {
                    return;
                }
                Application.DoEvents();
            }
            catch (Exception)
            {
            }
            // This block and the step after it are outside any try, so exceptions from them reach
            // the caller. A false from ScriviSensoriTemperaturaConfigurati or from the
            // descriptions step returns, while the result of ScriviWLSDevice_SondeTermiche is
            // ignored.
            if (memoryCopy.ScriviSensoriTemperaturaConfigurati(_RamGlobaleSOURCE))
            {
                if (!memoryCopy.ScriviDescrizioniSensoriTemperatura(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                {
                    return;
                }
                memoryCopy.ScriviWLSDevice_SondeTermiche(ref _RamGlobaleSOURCE);
            }
            else
            {
                return;
            }
            Application.DoEvents();
            // This step must pass for the receiver loop and the final chain to run at all. A false
            // here leaves every receiver entry, and its data6_Copia, untouched by this method.
            if (!memoryCopy.ScriviUscteSuTermostati(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
            {
                return;
            }
            Application.DoEvents();

            checked
            {
                // This is the same loop as above: failures are skipped per index, and
                // Convert.ToByte limits the index to 255.
                for (int index = 0; index < (int)general.MAX_NUM_PROXI; ++index)
                {
                    if (memoryCopy.ScriviRicevitore(ref _RamGlobaleSOURCE, Convert.ToByte(index)))
                    {
                        memoryCopy.ScriviSharedKey_SequenceNumber(_RamGlobaleSOURCE, Convert.ToByte(index));
                        _RamGlobaleSOURCE.Ricevitore_viaradio[(int)Convert.ToByte(index)].ric_dati_extra.data6_Copia = _RamGlobaleSOURCE.Ricevitore_viaradio[(int)Convert.ToByte(index)].ric_dati_extra.data6;
                    }
                }
            }
            memoryCopy.ScriviKeyserial(_RamGlobaleSOURCE);
            memoryCopy.ScriviUserKeyEnabled(ref _RamGlobaleSOURCE);
            memoryCopy.ScriviUserKeyAcquisite(ref _RamGlobaleSOURCE);
            byte[] _src = new byte[1];
            // This is the same eight-step chain as in the other method, ending with the _10_30
            // Nexus call even in this variant.
            if (!memoryCopy.ScriviPresenzaNexus(_RamGlobaleSOURCE) || !memoryCopy.ScriviOpzioniGeneriche(_src) || !memoryCopy.ScriviComandiDaSMS(ref _RamGlobaleSOURCE) || !memoryCopy.ScriviComandodachiamata(ref _RamGlobaleSOURCE) || !memoryCopy.ScriviTestoXinvioSMS(ref _RamGlobaleSOURCE) || !memoryCopy.ScriviAltriParNexus(ref _RamGlobaleSOURCE) || !memoryCopy.ScriviGprsNexus(ref _RamGlobaleSOURCE) || !memoryCopy.ScriviParametri_Opzioni_Nexus_10_30(ref _RamGlobaleSOURCE))
            {
                return;
            }
            // As above, this line is reached only when that chain passes.
            memoryCopy = null;
        }
    }
}
