/*
 * Fills three newly allocated byte buffers (EEP, EXF and Nexus) with a control panel's programming
 * by running a long, fixed sequence of MemoryCopy write steps over a global RAM image. Two
 * variants exist: the private CopiaProgrammazioneSuBuffer31 and the public
 * CopiaProgrammazioneSuBuffer_40. The _40 variant follows the same order but adds event limits,
 * the _40 terminal write, DS100 siren programming, wireless roller shutter devices and a fog
 * generator section. Most steps return a bool that is checked, and a false result ends the method
 * at once, so later sections are never written. Most sections sit in their own try block, where an
 * exception skips the rest of that block and the next section still runs.
 */
using System;
using System.Data.Common;
using System.Windows.Forms;
using System.Security.Cryptography;

using myLib;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;

using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinMaskedEdit;
using Personal;

namespace Centrale5
{
    /// <summary>
    /// generale
    /// </summary>
    public partial class general
    {
        #region METODI PUBLIC
        /// <summary>
        /// CopiaProgrammazioneSuBuffer
        /// </summary>
        /// <param name="_RamGlobaleSOURCE"> _RamGlobaleSOURCE  (rispetto a firmware "ver", )</param>
        /// <param name="_DatiGlobali"> _DatiGlobali </param>
        /// <param name="_Firmware"> _Firmware  (da _DatiGlobali.configSettings)</param>
        /// <param name="_TipoCentrale"> _TipoCentrale  (da _DatiGlobali.configSettings)</param>
        /// <param name="_cliente"> _cliente  (da _DatiGlobali)</param>
        /// <param name="MaxLenBuffetPrgEXF">  </param>
        /// <param name="MaxLenBufferPrg_EEP"> MaxLenBufferPrg_EEP </param>
        /// <param name="MaxLenBufferPrg_Nexus"> </param>
        /// <param name="BuffPrg_EEP"> </param>
        /// <param name="BuffPrg_EXF"></param>
        /// <param name="BuffPrg_Nexus"></param>
        static private void CopiaProgrammazioneSuBuffer31(Tag_RAM_Globale _RamGlobaleSOURCE, globaldef.globaldatatype _DatiGlobali, string _Firmware, byte _TipoCentrale, globaldef.globaldatatype.DatiAnagrafici _cliente, int MaxLenBuffetPrgEXF, int MaxLenBufferPrg_EEP, int MaxLenBufferPrg_Nexus,
                                                      ref byte[] BuffPrg_EEP, ref byte[] BuffPrg_EXF, ref byte[] BuffPrg_Nexus)
        {
            // The three arrays are created zero-filled at the requested lengths and assigned to
            // the caller's ref parameters before any write step runs. The caller therefore holds
            // these new arrays however far the sequence gets, even after an early return.
            BuffPrg_EXF = new byte[MaxLenBuffetPrgEXF];
            BuffPrg_EEP = new byte[MaxLenBufferPrg_EEP];
            BuffPrg_Nexus = new byte[MaxLenBufferPrg_Nexus];
            // MemoryCopy receives the source RAM, the global data, the same firmware string twice,
            // the panel type twice (a byte widened to Int16, which cannot overflow), the "W" mode
            // string, the three buffers by ref and the client data. Every later Scrivi call goes
            // through this single instance.
            MemoryCopy MC = new MemoryCopy(_RamGlobaleSOURCE, _DatiGlobali, _Firmware, _Firmware,
                                                 "W",
                                                 Convert.ToInt16(_TipoCentrale), Convert.ToInt16(_TipoCentrale),
                                                 ref BuffPrg_EEP, ref BuffPrg_EXF, ref BuffPrg_Nexus,
                                                 _cliente);
            // Panel, telephone, keypad, reader and keypad message parameters are written first. If
            // any of them returns false, the method returns and no later section is written.
            try
            {
                if (!MC.ScriviParametriCentrale(ref _RamGlobaleSOURCE)) return;
                if (!MC.ScriviInfoTelefono(_RamGlobaleSOURCE)) return;         // da bordo a telefonica                
                if (!MC.ScriviParametriTelefono(ref _RamGlobaleSOURCE)) return; // da 31 a telefonica
                if (!MC.ScriviParametriTastiera(ref _RamGlobaleSOURCE)) return; // da 31 a telefonica
                if (!MC.ScriviParametriLettore(ref _RamGlobaleSOURCE)) return;  // da 31 a telefonica
                if (!MC.ScriviMessTast(ref _RamGlobaleSOURCE)) return; // Destinazione Messaggi Tastiere e loro diffusioni
                // Lets the Windows message loop handle pending events between sections, so the
                // interface keeps responding during the long copy. It is reached only when every
                // step in the block succeeded.
                Application.DoEvents();
            }
            catch (Exception e) { }

            try
            {
                // Short-circuit evaluation means area descriptions are attempted only after
                // ScriviPartizioni returns true. A false from either one ends the method.
                if (!MC.ScriviPartizioni(ref _RamGlobaleSOURCE, LEGGI_TUTTI) ||                     // da 31 a bordo
                    !MC.ScriviDescrizioniAree(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;
                Application.DoEvents();
            }
            catch (Exception e) { }


            try
            {
                // Insertion mode descriptions follow the same rule: they are attempted only when
                // ScriviModiInserimento returns true.
                if (!MC.ScriviModiInserimento(ref _RamGlobaleSOURCE, LEGGI_TUTTI) ||                    // da 31 a bordo
                    !MC.ScriviDescrizioniModins(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;
                Application.DoEvents();
            }
            catch (Exception e) { }

            try
            {
                // A false from the macro write ends the method. An exception only skips ahead to
                // the codes section.
                if (!MC.ScriviMacro(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;
                Application.DoEvents();
            }
            catch (Exception e) { }

            try
            {
                // Codes gate their descriptions. If ScriviCodici returns false, the else branch
                // returns, so keys and every later section are skipped.
                if (MC.ScriviCodici(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                {
                    if (!MC.ScriviDescrizioniCodici(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;
                    // User code enable flags are written only when general.AUTH_GALVARIO is set.
                    if (general.AUTH_GALVARIO) MC.ScriviUserCodeEnabled(ref _RamGlobaleSOURCE);
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception e) { }

            try
            {
                // Keys follow the same pattern as codes. The user key enable write here depends on
                // inetSettings.galvario1 and its result is not checked. ScriviUserKeyEnabled is
                // also called unconditionally near the end of the method.
                if (MC.ScriviChiavi(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                {
                    if (!MC.ScriviDescrizioniChiavi(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;
                    if ((_DatiGlobali.inetSettings.galvario1 || _DatiGlobali.inetSettings.galvario1 )) MC.ScriviUserKeyEnabled(ref _RamGlobaleSOURCE);
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception e) { }

            try
            {
                // Timer descriptions are written only if ScriviTimer_31 returns true. A false from
                // either ends the method.
                if (!MC.ScriviTimer_31(ref _RamGlobaleSOURCE, LEGGI_TUTTI) ||
                    !MC.ScriviDescrizioniTimers(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;
                Application.DoEvents();
            }
            catch (Exception e) { }

            try
            {
                // Events are written before programmable events, counters and temporizzatori. In
                // the || chain, a false from any of these prevents the later ones from being
                // called and ends the method.
                if (!MC.ScriviEventi(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;
                if (!MC.ScriviEventiProgrammabili_30(ref _RamGlobaleSOURCE, LEGGI_TUTTI) ||
                    !MC.ScriviContatori(ref _RamGlobaleSOURCE) ||
                    !MC.ScriviTemporizzatori(ref _RamGlobaleSOURCE)) return;
                if (!MC.ScriviDescrizioniEvProg(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;

                // The dimming scenario result is ignored, so a failure here does not stop the
                // copy.
                MC.ScriviScenariUsciteDimming(ref _RamGlobaleSOURCE);
                Application.DoEvents();
            }
            catch (Exception e) { }

            // Telephone numbers and their descriptions are outside any try block. An exception
            // thrown here propagates to the caller instead of being skipped.
            if (!MC.ScriviTelefono(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return; // da 31 a bordo
            if (!MC.ScriviDescrizioniNumtel(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;                // Descrizioni Numeri telefonici
            Application.DoEvents();

            try
            {
                // Terminals, generic terminal programming and radio expanders share one try block.
                // An exception in the terminal write therefore also skips the other two, while the
                // method moves on to icons.
                if (!MC.ScriviTerminali_30(ref _RamGlobaleSOURCE)) return;                         // da 31 a bordo
                Application.DoEvents();

                if (!MC.ScriviPrgGenericTerm(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;// da 31 a bordo
                // radio
                if (!MC.ScriviRadioExpander(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return; // da 31 a bordo
                Application.DoEvents();
            }
            catch (Exception e) { }

            try
            {

                // Icons have their own try block, so an exception here skips only this step.
                if (!MC.ScriviIcone(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;         // da 31 a bordo
                Application.DoEvents();
            }
            catch (Exception e) { }

            try
            {
                // Because of &&, keypad configuration is attempted only if ScriviTastiere
                // succeeds, and a false from either one reaches the else branch and returns. After
                // the descriptions, the hysteresis vector and the wireless keypad devices are
                // written with their results ignored.
                if (MC.ScriviTastiere(ref _RamGlobaleSOURCE, LEGGI_TUTTI) &&
                    MC.ScriviConfigurazioneTastiere(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                {
                    if (!MC.ScriviDescrizioniTastiere(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;
                    MC.ScriviVettoreIsteresi(ref _RamGlobaleSOURCE, LEGGI_TUTTI);
                    MC.ScriviWLSDevice_TASTIERE(ref _RamGlobaleSOURCE);
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception e) { }

            try
            {
                // Proximity readers, their configuration and their descriptions are chained with
                // ||. Each one is attempted only when the previous one returned true.
                if (!MC.ScriviProxi(ref _RamGlobaleSOURCE, LEGGI_TUTTI) ||                         // da 31 a bordo
                    !MC.ScriviConfigurazioneProxi(ref _RamGlobaleSOURCE, LEGGI_TUTTI) ||                        // da 31 a bordo 
                    !MC.ScriviDescrizioniProxi(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;                     // da 31 a bordo
                Application.DoEvents();
            }
            catch (Exception e) { }

            try
            {
                // Expander configuration gates the section, and a false return ends the method.
                // The descriptions must then succeed, while the result of the expansion options
                // vector is ignored.
                if (MC.ScriviConfigurazioneExpander(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                {
                    if (!MC.ScriviDescrizioniExpander(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;
                    MC.ScriviVettoreOpzioniEspansioni(ref _RamGlobaleSOURCE, LEGGI_TUTTI);
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception e) { }

            try
            {
                // The third operand causes a return only when ScriviPrgSirena_VR succeeds and the
                // wireless siren write then fails. For example, if ScriviPrgSirena_VR returns
                // false, ScriviWLSDevice_Sirene is not called and the method continues to the
                // siren LEDs.
                if (!MC.ScriviConfigurazioneSirene(ref _RamGlobaleSOURCE, LEGGI_TUTTI) ||   // da 31 a bordo
                    !MC.ScriviDescrizioniSirene(ref _RamGlobaleSOURCE, LEGGI_TUTTI) ||      // da 31 a bordo
                    (MC.ScriviPrgSirena_VR(_RamGlobaleSOURCE, LEGGI_TUTTI) &&                  // da 31 a bordo
                    !MC.ScriviWLSDevice_Sirene(ref _RamGlobaleSOURCE))) return;
                // Siren LED and pattern settings run only after the configuration chain has
                // passed. A false from either one ends the method.
                if (!MC.ScriviLedSirena(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;        // da 31 a bordo
                if (!MC.ScriviPatternSirene(_RamGlobaleSOURCE)) return;
                Application.DoEvents();
            }
            catch (Exception e) { }


            try
            {
                // The configured roller shutter write gates this section, and a false return ends
                // the method. The result of ScriviTapparelle is ignored.
                if (MC.ScriviTapparelleConfigurate(_RamGlobaleSOURCE))
                {
                    if (!MC.ScriviDescrizioniTapparelle(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;
                    MC.ScriviTapparelle(ref _RamGlobaleSOURCE, LEGGI_TUTTI);
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception e) { }


            // From here on, the temperature sensor, station and thermostat output sections run
            // outside any try block, so their exceptions reach the caller. A false from
            // ScriviSensoriTemperaturaConfigurati returns before stations are written.
            if (MC.ScriviSensoriTemperaturaConfigurati(_RamGlobaleSOURCE))
            {
                if (!MC.ScriviDescrizioniSensoriTemperatura(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;
                MC.ScriviWLSDevice_SondeTermiche(ref _RamGlobaleSOURCE);
            }
            else
                return;
            Application.DoEvents();

            // Station descriptions are written only after the station configuration returns true.
            // A false from either one ends the method.
            if (MC.ScriviConfigurazioneStazioni(ref _RamGlobaleSOURCE))
            {
                if (!MC.ScriviDescrizioniStazioni(ref _RamGlobaleSOURCE)) return;
            }
            else
                return;
            Application.DoEvents();

            if (!MC.ScriviUscteSuTermostati(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;       // da bordo a telefonica   
            Application.DoEvents();

            // Each index from 0 to MAX_NUM_PROXI - 1 is converted with Convert.ToByte, which
            // throws OverflowException above 255, so the loop relies on MAX_NUM_PROXI being at
            // most 256. A false from ScriviRicevitore does not end the method; that receiver is
            // skipped and the loop continues.
            for (int x = 0; x < MAX_NUM_PROXI; x++)
            {
                if (MC.ScriviRicevitore(ref _RamGlobaleSOURCE, Convert.ToByte(x)))                // da 31 a bordo
                {
                    MC.ScriviSharedKey_SequenceNumber(_RamGlobaleSOURCE, Convert.ToByte(x));
                    // After a receiver is written, its data6 value is copied into data6_Copia on
                    // the same Ricevitore_viaradio entry. Receivers whose write returned false
                    // keep whatever data6_Copia they had. The shared key result above is ignored.
                    _RamGlobaleSOURCE.Ricevitore_viaradio[Convert.ToByte(x)].ric_dati_extra.data6_Copia = _RamGlobaleSOURCE.Ricevitore_viaradio[Convert.ToByte(x)].ric_dati_extra.data6;
                }
            }
            // Key serials, user key enable flags and acquired user keys are written with their
            // results ignored. ScriviUserKeyEnabled runs here whatever the galvario1 setting was.
            MC.ScriviKeyserial(_RamGlobaleSOURCE);
            MC.ScriviUserKeyEnabled(ref _RamGlobaleSOURCE);
            MC.ScriviUserKeyAcquisite(ref _RamGlobaleSOURCE);

            // This one-byte array is still zero when it is passed to ScriviOpzioniGeneriche.
            byte[] gesModbus = new byte[1];


            // Nexus presence is written before the Nexus-specific sections. A false return ends
            // the method and leaves those sections unwritten.
            if (!MC.ScriviPresenzaNexus(_RamGlobaleSOURCE))  return;

            if (!MC.ScriviOpzioniGeneriche(gesModbus)) return;

            // SMS commands, call commands, SMS text, other Nexus parameters, GPRS and Nexus
            // options are written in that order. A false from any of them ends the method and
            // skips the rest.
            if (!MC.ScriviComandiDaSMS(ref _RamGlobaleSOURCE)) return;
            if (!MC.ScriviComandodachiamata(ref _RamGlobaleSOURCE)) return;
            if (!MC.ScriviTestoXinvioSMS(ref _RamGlobaleSOURCE)) return;
            if (!MC.ScriviAltriParNexus(ref _RamGlobaleSOURCE)) return;
            if (!MC.ScriviGprsNexus(ref _RamGlobaleSOURCE)) return;
            if (!MC.ScriviParametri_Opzioni_Nexus_31(ref _RamGlobaleSOURCE)) return;

            // Reached only when no checked step returned false.
            MC = null;

        }

        /// <summary>
        /// CopiaProgrammazioneSuBuffer_40
        /// </summary>
        /// <param name="_RamGlobaleSOURCE"> _RamGlobaleSOURCE  (rispetto a firmware "ver", )</param>
        /// <param name="_DatiGlobali"> _DatiGlobali </param>
        /// <param name="_Firmware"> _Firmware  (da _DatiGlobali.configSettings)</param>
        /// <param name="_TipoCentrale"> _TipoCentrale  (da _DatiGlobali.configSettings)</param>
        /// <param name="_cliente"> _cliente  (da _DatiGlobali)</param>
        /// <param name="MaxLenBuffetPrgEXF">  </param>
        /// <param name="MaxLenBufferPrg_EEP"> MaxLenBufferPrg_EEP </param>
        /// <param name="MaxLenBufferPrg_Nexus"> </param>
        /// <param name="BuffPrg_EEP"> </param>
        /// <param name="BuffPrg_EXF"></param>
        /// <param name="BuffPrg_Nexus"></param>
        static public void CopiaProgrammazioneSuBuffer_40(Tag_RAM_Globale _RamGlobaleSOURCE, globaldef.globaldatatype _DatiGlobali, string _Firmware, byte _TipoCentrale, globaldef.globaldatatype.DatiAnagrafici _cliente, int MaxLenBuffetPrgEXF, int MaxLenBufferPrg_EEP, int MaxLenBufferPrg_Nexus,
                                                      ref byte[] BuffPrg_EEP, ref byte[] BuffPrg_EXF, ref byte[] BuffPrg_Nexus)
        {
            // Allocation and the MemoryCopy construction below match the 31 variant, so the same
            // early-return and exception rules apply to the buffers.
            BuffPrg_EXF = new byte[MaxLenBuffetPrgEXF];
            BuffPrg_EEP = new byte[MaxLenBufferPrg_EEP];
            BuffPrg_Nexus = new byte[MaxLenBufferPrg_Nexus];
            MemoryCopy MC = new MemoryCopy(_RamGlobaleSOURCE, _DatiGlobali, _Firmware, _Firmware,
                                                 "W",
                                                 Convert.ToInt16(_TipoCentrale), Convert.ToInt16(_TipoCentrale),
                                                 ref BuffPrg_EEP, ref BuffPrg_EXF, ref BuffPrg_Nexus,
                                                 _cliente);
            try
            {
                // The parameter section is identical to the 31 variant, including the order panel,
                // telephone info, telephone, keypad, reader and keypad messages.
                if (!MC.ScriviParametriCentrale(ref _RamGlobaleSOURCE)) return;
                if (!MC.ScriviInfoTelefono(_RamGlobaleSOURCE)) return;         // da bordo a telefonica                
                if (!MC.ScriviParametriTelefono(ref _RamGlobaleSOURCE)) return; // da 31 a telefonica
                if (!MC.ScriviParametriTastiera(ref _RamGlobaleSOURCE)) return; // da 31 a telefonica
                if (!MC.ScriviParametriLettore(ref _RamGlobaleSOURCE)) return;  // da 31 a telefonica
                if (!MC.ScriviMessTast(ref _RamGlobaleSOURCE)) return; // Destinazione Messaggi Tastiere e loro diffusioni
                Application.DoEvents();
            }
            catch (Exception e) { }

            try
            {
                if (!MC.ScriviPartizioni(ref _RamGlobaleSOURCE, LEGGI_TUTTI) ||                     // da 31 a bordo
                    !MC.ScriviDescrizioniAree(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;
                Application.DoEvents();
            }
            catch (Exception e) { }


            try
            {
                if (!MC.ScriviModiInserimento(ref _RamGlobaleSOURCE, LEGGI_TUTTI) ||                    // da 31 a bordo
                    !MC.ScriviDescrizioniModins(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;
                Application.DoEvents();
            }
            catch (Exception e) { }

            try
            {
                if (!MC.ScriviMacro(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;
                Application.DoEvents();
            }
            catch (Exception e) { }

            try
            {
                // The codes section matches the 31 variant: a false from ScriviCodici returns, and
                // user code enable flags depend on general.AUTH_GALVARIO.
                if (MC.ScriviCodici(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                {
                    if (!MC.ScriviDescrizioniCodici(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;
                    // User code enable flags are written only when general.AUTH_GALVARIO is set.
                    if (general.AUTH_GALVARIO) MC.ScriviUserCodeEnabled(ref _RamGlobaleSOURCE);
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception e) { }

            try
            {
                if (MC.ScriviChiavi(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                {
                    if (!MC.ScriviDescrizioniChiavi(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;
                    if ((_DatiGlobali.inetSettings.galvario1 || _DatiGlobali.inetSettings.galvario1)) MC.ScriviUserKeyEnabled(ref _RamGlobaleSOURCE);
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception e) { }

            try
            {
                // This variant also uses ScriviTimer_31 and, below, ScriviEventiProgrammabili_30,
                // so those steps are shared with the 31 variant.
                if (!MC.ScriviTimer_31(ref _RamGlobaleSOURCE, LEGGI_TUTTI) ||
                    !MC.ScriviDescrizioniTimers(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;
                Application.DoEvents();
            }
            catch (Exception e) { }

            try
            {
                if (!MC.ScriviEventi(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;
                if (!MC.ScriviEventiProgrammabili_30(ref _RamGlobaleSOURCE, LEGGI_TUTTI) ||
                    !MC.ScriviContatori(ref _RamGlobaleSOURCE) ||
                    !MC.ScriviTemporizzatori(ref _RamGlobaleSOURCE)) return;
                if (!MC.ScriviDescrizioniEvProg(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;

                MC.ScriviScenariUsciteDimming(ref _RamGlobaleSOURCE);
                // Unlike the 31 variant, event limits are written here after dimming scenarios,
                // and their result is ignored.
                MC.ScriviEventLim(_RamGlobaleSOURCE);
                Application.DoEvents();
            }
            catch (Exception e) { }

            // As in the 31 variant, the telephone number steps sit outside a try block, so
            // exceptions propagate to the caller.
            if (!MC.ScriviTelefono(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return; // da 31 a bordo
            if (!MC.ScriviDescrizioniNumtel(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;                // Descrizioni Numeri telefonici
            Application.DoEvents();

            try
            {
                // Terminals use ScriviTerminali_40 instead of the _30 step. The rest of this block
                // matches the 31 variant.
                if (!MC.ScriviTerminali_40(ref _RamGlobaleSOURCE)) return;                         // da 31 a bordo
                Application.DoEvents();

                if (!MC.ScriviPrgGenericTerm(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;// da 31 a bordo
                // radio
                if (!MC.ScriviRadioExpander(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return; // da 31 a bordo
                Application.DoEvents();
            }
            catch (Exception e) { }

            try
            {

                if (!MC.ScriviIcone(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;         // da 31 a bordo
                Application.DoEvents();
            }
            catch (Exception e) { }

            try
            {
                if (MC.ScriviTastiere(ref _RamGlobaleSOURCE, LEGGI_TUTTI) &&
                    MC.ScriviConfigurazioneTastiere(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                {
                    if (!MC.ScriviDescrizioniTastiere(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;
                    MC.ScriviVettoreIsteresi(ref _RamGlobaleSOURCE, LEGGI_TUTTI);
                    MC.ScriviWLSDevice_TASTIERE(ref _RamGlobaleSOURCE);
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception e) { }

            try
            {
                if (!MC.ScriviProxi(ref _RamGlobaleSOURCE, LEGGI_TUTTI) ||                         // da 31 a bordo
                    !MC.ScriviConfigurazioneProxi(ref _RamGlobaleSOURCE, LEGGI_TUTTI) ||                        // da 31 a bordo 
                    !MC.ScriviDescrizioniProxi(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;                     // da 31 a bordo
                Application.DoEvents();
            }
            catch (Exception e) { }

            try
            {
                if (MC.ScriviConfigurazioneExpander(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                {
                    if (!MC.ScriviDescrizioniExpander(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;
                    MC.ScriviVettoreOpzioniEspansioni(ref _RamGlobaleSOURCE, LEGGI_TUTTI);
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception e) { }

            try
            {
                // Every siren step is in one || chain here. ScriviPrgSirena_VR,
                // ScriviPrgSirena_VR_DS100 and ScriviWLSDevice_Sirene must all return true, so a
                // false from the VR write ends the method rather than only skipping the wireless
                // siren write.
                if (!MC.ScriviConfigurazioneSirene(ref _RamGlobaleSOURCE, LEGGI_TUTTI) ||                  // da 31 a bordo
                    !MC.ScriviDescrizioniSirene(ref _RamGlobaleSOURCE, LEGGI_TUTTI) ||                     // da 31 a bordo
                    !MC.ScriviPrgSirena_VR(_RamGlobaleSOURCE, LEGGI_TUTTI) ||                              // da 31 a bordo
                    !MC.ScriviPrgSirena_VR_DS100(_RamGlobaleSOURCE, LEGGI_TUTTI) ||                         // da 40 a bordo
                    !MC.ScriviWLSDevice_Sirene(ref _RamGlobaleSOURCE)) return;
                if (!MC.ScriviLedSirena(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;        // da 31 a bordo
                if (!MC.ScriviPatternSirene(_RamGlobaleSOURCE)) return;
                Application.DoEvents();
            }
            catch (Exception e) { }


            try
            {
                if (MC.ScriviTapparelleConfigurate(_RamGlobaleSOURCE))
                {
                    if (!MC.ScriviDescrizioniTapparelle(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;
                    MC.ScriviTapparelle(ref _RamGlobaleSOURCE, LEGGI_TUTTI);
                    // Wireless roller shutter devices are written after the shutters themselves,
                    // with the result ignored.
                    MC.ScriviWLSDevice_Tapparelle(ref _RamGlobaleSOURCE); 
                }
                else
                    return;
                Application.DoEvents();
            }
            catch (Exception e) { }


            // The temperature sensor, station and fog generator sections run outside any try
            // block, as in the 31 variant.
            if (MC.ScriviSensoriTemperaturaConfigurati(_RamGlobaleSOURCE))
            {
                if (!MC.ScriviDescrizioniSensoriTemperatura(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;
                MC.ScriviWLSDevice_SondeTermiche(ref _RamGlobaleSOURCE);
            }
            else
                return;
            Application.DoEvents();

            // cronotermostati nav
            if (MC.ScriviConfigurazioneStazioni(ref _RamGlobaleSOURCE))
            {
                // Station descriptions are written only after the station configuration returns
                // true.
                if (!MC.ScriviDescrizioniStazioni(ref _RamGlobaleSOURCE)) return;
            }
            else
                return;
            Application.DoEvents();

            // nebbiogeni 40
            if (MC.ScriviConfigurazioneNebbiogeni(ref _RamGlobaleSOURCE))
            {
                // A false from ScriviConfigurazioneNebbiogeni returns before this block, so
                // thermostat outputs, receivers and Nexus data are not written. Once configuration
                // succeeds, the descriptions must succeed too, while the generator settings and
                // wireless devices below are written with their results ignored.
                if (!MC.ScriviDescrizioniNebbiogeni(ref _RamGlobaleSOURCE)) return;
                MC.ScriviNebbiogeni(ref _RamGlobaleSOURCE, LEGGI_TUTTI);
                MC.ScriviWLSDevice_Nebbiogeni(ref _RamGlobaleSOURCE);
            }
            else
                return;
            Application.DoEvents();
            // In this variant, thermostat outputs come after the fog generators, so they depend on
            // that section succeeding.
            if (!MC.ScriviUscteSuTermostati(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;       // da bordo a telefonica   
            Application.DoEvents();

            for (int x = 0; x < MAX_NUM_PROXI; x++)
            {
                // The receiver loop matches the 31 variant: indexes must fit in a byte, and
                // data6_Copia is updated only for receivers whose write returned true.
                if (MC.ScriviRicevitore(ref _RamGlobaleSOURCE, Convert.ToByte(x)))                // da 31 a bordo
                {
                    MC.ScriviSharedKey_SequenceNumber(_RamGlobaleSOURCE, Convert.ToByte(x));
                    _RamGlobaleSOURCE.Ricevitore_viaradio[Convert.ToByte(x)].ric_dati_extra.data6_Copia = _RamGlobaleSOURCE.Ricevitore_viaradio[Convert.ToByte(x)].ric_dati_extra.data6;
                }
            }
            MC.ScriviKeyserial(_RamGlobaleSOURCE);
            MC.ScriviUserKeyEnabled(ref _RamGlobaleSOURCE);
            MC.ScriviUserKeyAcquisite(ref _RamGlobaleSOURCE);

            byte[] gesModbus = new byte[1];


            // The Nexus sequence is the same as in the 31 variant, including
            // ScriviParametri_Opzioni_Nexus_31 as its last step.
            if (!MC.ScriviPresenzaNexus(_RamGlobaleSOURCE)) return;

            if (!MC.ScriviOpzioniGeneriche(gesModbus)) return;

            if (!MC.ScriviComandiDaSMS(ref _RamGlobaleSOURCE)) return;
            if (!MC.ScriviComandodachiamata(ref _RamGlobaleSOURCE)) return;
            if (!MC.ScriviTestoXinvioSMS(ref _RamGlobaleSOURCE)) return;
            if (!MC.ScriviAltriParNexus(ref _RamGlobaleSOURCE)) return;
            if (!MC.ScriviGprsNexus(ref _RamGlobaleSOURCE)) return;
            if (!MC.ScriviParametri_Opzioni_Nexus_31(ref _RamGlobaleSOURCE)) return;

            MC = null;

        }
        #endregion
    }
}
