/*
 * Builds three new programming buffers (EEP, EXF and Nexus) from a global RAM image, and converts
 * a peripheral type code from text to bytes. The copy method creates the buffers and passes them
 * by reference to one MemoryCopy instance, together with the RAM, global data, firmware and panel
 * type. It then calls that instance's Scrivi methods section by section in a fixed order. A false
 * result from a checked step ends the whole copy, so later sections are not written. Most sections
 * sit in a try block whose empty catch lets the next section run after an exception; the rest let
 * exceptions reach the caller.
 */
using System;

namespace Centrale6
{
    ///Parametri strutturati di utilizzo generale.
    public partial class general
    {
        /*************************************************************
         * Questa funzione si occupava prima di inviare sul telefono
         * e sulla centrale i dati programmabili da menù configurazione
         *************************************************************/
        public static void CopiaProgrammazioneSuBuffer_50(Tag_RAM_Globale _RamGlobaleSOURCE, globaldef.globaldatatype _DatiGlobali, string _Firmware, byte _TipoCentrale, globaldef.globaldatatype.DatiAnagrafici _cliente, int MaxLenBuffetPrgEXF, int MaxLenBufferPrg_EEP, int MaxLenBufferPrg_Nexus, ref byte[] BuffPrg_EEP, ref byte[] BuffPrg_EXF, ref byte[] BuffPrg_Nexus, bool LicenzaPrimeLANPrimeX)
        {

            // Each call replaces the caller's buffers with new zero-filled arrays of the requested
            // lengths, so nothing from an earlier run survives. A negative length throws here,
            // before any write starts.
            BuffPrg_EXF = new byte[MaxLenBuffetPrgEXF];
            BuffPrg_EEP = new byte[MaxLenBufferPrg_EEP];
            BuffPrg_Nexus = new byte[MaxLenBufferPrg_Nexus];

            // The firmware string and the panel type are each passed twice, along with the mode
            // string "W" and the three buffers by reference. Every later step writes through this
            // one instance. Convert.ToInt16 widens the byte type without loss.
            MemoryCopy MC = new MemoryCopy(_RamGlobaleSOURCE, _DatiGlobali,_Firmware, _Firmware,
                "W", Convert.ToInt16(_TipoCentrale), Convert.ToInt16(_TipoCentrale), ref BuffPrg_EEP,
                ref BuffPrg_EXF, ref BuffPrg_Nexus, _cliente);


            #region CENTRALE ; TASTIERE
            // Panel, phone, keypad, reader and message parameters come first. A false result
            // returns from the whole method. An exception only skips the rest of this block, and
            // the copy continues with partitions.
            try {
                // PARAMETRI CENTRALE+      
                if (MC.ScriviParametriCentrale(ref _RamGlobaleSOURCE) == false)
                    return;

                // INFO TELEFONO
                if (MC.ScriviInfoTelefono(_RamGlobaleSOURCE) == false)
                    return;

                // PARAMETRI TELEFONO
                if (MC.ScriviParametriTelefono(ref _RamGlobaleSOURCE) == false)
                    return;

                // - - - - -  T A S T I E R E   - - - - - -
                // -------------- SUM BLOCCO ------------
                // invia i parametri generali x tutte le tast  
                if (MC.ScriviParametriTastiera(ref _RamGlobaleSOURCE) == false)
                    return;
                // ----------------  L E T T O R I   -----------------------
                // invia i parametri generali x tutti i lettori
                if (MC.ScriviParametriLettore(ref _RamGlobaleSOURCE) == false)
                    return;

                // ------------------  M E S S A G G I  --------------------
                if (MC.ScriviMessTast(ref _RamGlobaleSOURCE) == false)
                    return;

                // Lets the Windows Forms message loop process pending messages between the long
                // write steps, so the UI stays responsive during the copy.
                System.Windows.Forms.Application.DoEvents();
            } catch (Exception e0) { }
            #endregion

            #region PARTIZIONI
            // Partitions and their descriptions are written with LEGGI_TUTTI, as are most later
            // sections. The events block further down depends on partitions having been sent
            // first.
            try{
                // - - - - -  P A R T I Z I O N I   - - - - - -
                if (MC.ScriviPartizioni(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
                    return;

                if (MC.ScriviDescrizioniAree(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
                    return;

                System.Windows.Forms.Application.DoEvents();
            } catch (Exception e4) {}
            #endregion

            #region MODI INSERIMENTO
            // Arming modes and their descriptions follow the same pattern. A false result ends the
            // copy, while an exception moves on to macros.
            try {
                // - - - - -  MODI INSERIMENTO  - - - - - -
                if (MC.ScriviModiInserimento(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
                    return;

                if (MC.ScriviDescrizioniModins(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
                    return;

                System.Windows.Forms.Application.DoEvents();
            } catch (Exception e5) {}
            #endregion

            #region MACRO
            try { 
                //-----  MACRO -----
                if (MC.ScriviMacro(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
                    return;
                System.Windows.Forms.Application.DoEvents();
            } catch (Exception e3) { }
            #endregion

            #region CODICI
            // Codes and their descriptions must both succeed before the optional user code
            // enabling step runs.
            try {
                // - - - - -  C O D I C I  - -  - - - -
                if (MC.ScriviCodici(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
                    return;

                if (MC.ScriviDescrizioniCodici(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
                    return;

                // User code enabling is written only when AUTH_GALVARIO is set. Its result is not
                // checked, so it cannot stop the run.
                if (AUTH_GALVARIO)
                    MC.ScriviUserCodeEnabled(ref _RamGlobaleSOURCE);
                System.Windows.Forms.Application.DoEvents();
            } catch (Exception e1) { }
            #endregion

            #region CHIAVI - BADGE

            // Keys or badges and their descriptions. Any false result here ends the copy before
            // timers.
            try { 
                // - - - - -  C H I A V I - BADGE  - - - - -
                if (MC.ScriviChiavi(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
                    return;

                if (MC.ScriviDescrizioniChiavi(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
                    return;

                // User key enabling here depends on the galvario1 network setting. The radio
                // section below writes it again with no condition.
                if (_DatiGlobali.inetSettings.galvario1 == true)
                    MC.ScriviUserKeyEnabled(ref _RamGlobaleSOURCE);
                System.Windows.Forms.Application.DoEvents();
            } catch (Exception e2) { }
            #endregion

            #region TIMERS
            // Timers and their descriptions. Both results are checked.
            try {
                // - - - - -  T I M E R S  - - - - -
                if (MC.ScriviTimer(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
                    return;

                if (MC.ScriviDescrizioniTimers(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
                    return;

                System.Windows.Forms.Application.DoEvents();
            } catch (Exception e7) { }
            #endregion

            #region EVENTI

            // Five steps here are checked: events, programmable events, counters, timers and
            // programmable event descriptions. The dimming scenario and event limit writes ignore
            // their results, so only an exception can stop them.
            try {
                // - - - - -  E V E N T I + ESPANSIONI  - - - - -

                // !!!!!!!!!!! DEVE SEGUIRE AD ALMENO INVIO PARTIZIONI !!!!!!!!!!!!!!
                if (MC.ScriviEventi(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
                    return;                
                
                if (MC.ScriviEventiProgrammabili_30(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
                    return;

                // - - - - - C O N T A T O R I + USCITE - - - - -
                if (MC.ScriviContatori(ref _RamGlobaleSOURCE) == false)
                    return;

                // - - - - - T I M E R E +   - - - - -
                if (MC.ScriviTemporizzatori(ref _RamGlobaleSOURCE) == false)
                    return;

                 
                if (MC.ScriviDescrizioniEvProg(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
                    return;
                                
                MC.ScriviScenariUsciteDimming(ref _RamGlobaleSOURCE);

                MC.ScriviEventLim(_RamGlobaleSOURCE);
                System.Windows.Forms.Application.DoEvents();
            } catch (Exception e8) { }
            #endregion

            #region TELEFONO
            // Phone numbers and their descriptions sit outside any try block. An exception thrown
            // here reaches the caller instead of being swallowed like those in the sections above.
            if (MC.ScriviTelefono(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
                return;

            if (MC.ScriviDescrizioniNumtel(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
                return;
            #endregion



            #region PERIFERICHE IN BUS
            System.Windows.Forms.Application.DoEvents();
            // Terminals, generic terminal programming and bus radio expanders. An exception skips
            // the remaining steps of this block only, and icons are still written.
            try {
                // - - - - -  T E R M I N A L I    - - - - -
                if (MC.ScriviTerminali_50(ref _RamGlobaleSOURCE) == false)
                    return;
                System.Windows.Forms.Application.DoEvents();

                // PROGRAMMAZIONE GENERICA TERMINALI
                if (MC.ScriviPrgGenericTerm(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
                    return;

                // Radio Expander in BUS
                if (MC.ScriviRadioExpander(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
                    return;

                System.Windows.Forms.Application.DoEvents();
            } catch (Exception e) { }

            // Menu icons sit in a separate try block, so a failure in the terminal block does not
            // prevent them from being written.
            try {
                // - - - - - ICONE MENU  - - - - -
                if (MC.ScriviIcone(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
                    return;
                System.Windows.Forms.Application.DoEvents();
            } catch (Exception e) { }

            // Keypads have three checked steps: the list, the configuration and the descriptions.
            try {
                // TASTIERE ESPANSE e Tastiere su BUS
                if (MC.ScriviTastiere(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
                    return;

                if (MC.ScriviConfigurazioneTastiere(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
                    return;

                if (MC.ScriviDescrizioniTastiere(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
                    return;
                // The hysteresis vector and wireless keypad devices are written without checking
                // their results.
                MC.ScriviVettoreIsteresi(ref _RamGlobaleSOURCE, LEGGI_TUTTI);
                MC.ScriviWLSDevice_TASTIERE(ref _RamGlobaleSOURCE);
                System.Windows.Forms.Application.DoEvents();
            } catch (Exception e) { }

            // Proxi devices: list, configuration and descriptions. Each result is checked.
            try {
                // ----- P R O X I  --------
                if (MC.ScriviProxi(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
                    return;

                if (MC.ScriviConfigurazioneProxi(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
                    return;

                if (MC.ScriviDescrizioniProxi(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
                    return;

                System.Windows.Forms.Application.DoEvents();
            } catch (Exception e) { }

            // Expander configuration and descriptions are checked. The options vector written
            // afterwards ignores its result.
            try {
                // ESPANSIONI + porta seriale
                if (MC.ScriviConfigurazioneExpander(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
                    return;

                if (MC.ScriviDescrizioniExpander(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
                    return;
                           
                MC.ScriviVettoreOpzioniEspansioni(ref _RamGlobaleSOURCE, LEGGI_TUTTI);                
                System.Windows.Forms.Application.DoEvents();
            } catch (Exception e) { }


            // Seven checked siren steps run in sequence: configuration, descriptions, two siren
            // programming variants, wireless devices, LEDs and patterns. The first false result
            // ends the copy.
            try {
                // - - - - -  S I R E N E  - - - - -
                if (MC.ScriviConfigurazioneSirene(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false) return;
                if (MC.ScriviDescrizioniSirene(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false) return;

                if (MC.ScriviPrgSirena_VR(_RamGlobaleSOURCE, LEGGI_TUTTI)==false) return;
                if (MC.ScriviPrgSirena_VR_DS100(_RamGlobaleSOURCE, LEGGI_TUTTI)==false) return;

                if (MC.ScriviWLSDevice_Sirene(ref _RamGlobaleSOURCE) == false) return;
                if (MC.ScriviLedSirena(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false) return;
                if (MC.ScriviPatternSirene(_RamGlobaleSOURCE) == false) return;

                System.Windows.Forms.Application.DoEvents();
            } catch (Exception e) { }

            // ScriviTapparelleConfigurate decides the path. When it returns false, the method
            // returns at once and skips temperature sensors, weather stations and every later
            // section, even though the return sits inside the try block.
            try { 
                // Tapparelle
                if (MC.ScriviTapparelleConfigurate(_RamGlobaleSOURCE)) {

                    if (MC.ScriviDescrizioniTapparelle(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
                        return;
                    // Shutter data and shutter wireless devices are written without checking their
                    // results. Only the descriptions step above can stop the copy in this branch.
                    MC.ScriviTapparelle(ref _RamGlobaleSOURCE, LEGGI_TUTTI);
                    MC.ScriviWLSDevice_Tapparelle(ref _RamGlobaleSOURCE);
                } else
                    return;

                System.Windows.Forms.Application.DoEvents();
            } catch (Exception e) { }

            // Follows the same pattern as the shutters, but without a try block. A false result
            // from the configuration check ends the copy, and an exception reaches the caller.
            if (MC.ScriviSensoriTemperaturaConfigurati(_RamGlobaleSOURCE)) {
                // Sensori di temperatura esterni
                if (MC.ScriviDescrizioniSensoriTemperatura(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
                    return;
                // Wireless thermal probe devices are written without checking the result.
                MC.ScriviWLSDevice_SondeTermiche(ref _RamGlobaleSOURCE);
            } else
                return;

            System.Windows.Forms.Application.DoEvents();

            // Stazioni Meteo

            if (MC.ScriviConfigurazioneStazioni(ref _RamGlobaleSOURCE))
            {
                // Weather station descriptions are written only after ScriviConfigurazioneStazioni
                // returns true. A false result there returns before fog generators and all later
                // sections.
                if (MC.ScriviDescrizioniStazioni(ref _RamGlobaleSOURCE) == false)
                    return;
            }
            else
                return;
            System.Windows.Forms.Application.DoEvents();



            // Nebbiogeni
            if (MC.ScriviConfigurazioneNebbiogeni(ref _RamGlobaleSOURCE)) {
                // Fog generator descriptions are the only checked step in this branch. The data
                // and wireless device writes below ignore their results.
                if (MC.ScriviDescrizioniNebbiogeni(ref _RamGlobaleSOURCE) == false)
                    return;

                MC.ScriviNebbiogeni(ref _RamGlobaleSOURCE, LEGGI_TUTTI);

                MC.ScriviWLSDevice_Nebbiogeni(ref _RamGlobaleSOURCE);
            } else
                return;

            System.Windows.Forms.Application.DoEvents();


            // Programmazione uscite SU 
            if (MC.ScriviUsciteSuTermostati(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
                return;
            // A false result from writing the thermostat outputs has already returned, so this
            // point is reached only when every bus peripheral section that could stop the copy
            // passed.
            System.Windows.Forms.Application.DoEvents();
            #endregion

            #region RADIO BOX

            // Walks receiver indexes 0 to MAX_NUM_PROXI - 1. Convert.ToByte throws for any index
            // above 255, so this loop needs MAX_NUM_PROXI to be at most 256. Receivers whose write
            // returns false are skipped without ending the copy.
            for (int i= 0; i< MAX_NUM_PROXI; i++) {
                if (MC.ScriviRicevitore(ref _RamGlobaleSOURCE, Convert.ToByte(i))) { 
                    // Only a receiver that was written gets its shared key and sequence number
                    // written.
                    MC.ScriviSharedKey_SequenceNumber(_RamGlobaleSOURCE, Convert.ToByte(i));
                    // For each receiver written in this pass, data6_Copia on the source RAM is set
                    // to that receiver's current data6.
                    _RamGlobaleSOURCE.Ricevitore_viaradio[Convert.ToByte(i)].ric_dati_extra.data6_Copia =
                        _RamGlobaleSOURCE.Ricevitore_viaradio[Convert.ToByte(i)].ric_dati_extra.data6;
                }
            }
            // Key serials, user key enabling and acquired user keys are written after the loop,
            // whatever the receiver results were. ScriviUserKeyEnabled runs here with no
            // condition, even when the keys section has already called it.
            MC.ScriviKeyserial(_RamGlobaleSOURCE);
            MC.ScriviUserKeyEnabled(ref _RamGlobaleSOURCE);
            MC.ScriviUserKeyAcquisite(ref _RamGlobaleSOURCE);
            #endregion


            #region PRIME X o LAN
            // PrimeLAN/PrimeX parameters and HTTP output commands are written only when the
            // licence flag is true. When it is false, the method goes straight to the Nexus part.
            if (LicenzaPrimeLANPrimeX)
            {
                if (MC.ScriviParametriPrimeLANPrimeX(ref _RamGlobaleSOURCE) == false)
                    return;

                if (MC.ScriviComandiHttpOut(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
                    return;

            }

            // This one-element array is used only as the argument to ScriviOpzioniGeneriche below.
            byte[] Opzioni = new byte[1];

            System.Windows.Forms.Application.DoEvents();

            // - - - - -  N E X U S  - - - - -
            if (MC.ScriviPresenzaNexus(_RamGlobaleSOURCE) == false)
                return;

            // Nexus presence, options and configuration form a chain of checked steps up to the 4G
            // APN parameters. The first false result ends the copy before the zone AND and video
            // sections.
            if (MC.ScriviOpzioniGeneriche(Opzioni) == false)
                return;

            // CONFIGURAZIONE NEXUS
            if (MC.ScriviComandiDaSMS(ref _RamGlobaleSOURCE) == false)
                return;

            if (MC.ScriviComandodachiamata(ref _RamGlobaleSOURCE) == false)
                return;

            if (MC.ScriviTestoXinvioSMS(ref _RamGlobaleSOURCE) == false)
                return;

            if (MC.ScriviAltriParNexus(ref _RamGlobaleSOURCE) == false)
                return;

            if (MC.ScriviGprsNexus(ref _RamGlobaleSOURCE) == false)
                return;

            if (MC.ScriviParametri_Opzioni_Nexus(ref _RamGlobaleSOURCE) == false)
                return;

            // PARAMETRI APN per cellulari 4G
            if (MC.ScriviAPNGsm4G(_RamGlobaleSOURCE) == false)
                return;
            #endregion

            #region ZONE AND

            // Zone AND is checked and sits outside any try block, so an exception here reaches the
            // caller.
            if (MC.ScriviZoneAND(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
                return;
            System.Windows.Forms.Application.DoEvents();
            #endregion

            #region Videorivelatori
            // Both video sections test the same camera-enable bit of Centrale.Opzioni with
            // IsBitSet64. When the bit is clear, the NVR and video verification writes are skipped
            // and the method still completes.
            if (myLib.general.IsBitSet64(_RamGlobaleSOURCE.Centrale.Opzioni, (byte)Costanti.OPZIONI_CENTRALE.OP_CEN_ABIL_CAMERA)) { 
                if (MC.ScriviNVR(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
                    return;
                System.Windows.Forms.Application.DoEvents();
            }
            #endregion

            #region VIDEOVERIFICATORI
            // The camera bit is read again rather than reused, so the result of ScriviNVR does not
            // affect this test.
            if (myLib.general.IsBitSet64(_RamGlobaleSOURCE.Centrale.Opzioni, (byte)Costanti.OPZIONI_CENTRALE.OP_CEN_ABIL_CAMERA)) {
                if (MC.ScriviVideoverifica(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
                    return;
                System.Windows.Forms.Application.DoEvents();
            }
            #endregion

            // Reached only when no step returned early. Dropping the reference ends this method's
            // use of the MemoryCopy instance, and the filled buffers stay in the caller's
            // variables.
            MC = null;
        }


        /// <summary>
        /// Conversione del cobo TIPO PERIFERICA del terminale da stringa a byte
        /// </summary>
        public static void ConvertiTipoPeriferica(string TipoPerifierica, ref byte[] bTipoPerif)
        {
            // A null array is replaced by a new two-byte array. A non-null array is written in
            // place. It must have at least two elements for the codes that set index 1, or an
            // IndexOutOfRangeException is thrown.
            if (bTipoPerif == null)
                bTipoPerif = new byte[2];

            // Three code families map to bytes. Three-character codes starting "00" read the last
            // character as a base-36 digit, two-character codes are decimal, and "R" codes are
            // hexadecimal. Most codes write only index 0, so index 1 keeps its previous value. A
            // string that matches no case, null included, leaves the array unchanged.
            switch (TipoPerifierica)
            {
                case "000": bTipoPerif[0] = 0; break;
                case "001": bTipoPerif[0] = 1; break;
                case "002": bTipoPerif[0] = 2; break;
                case "003": bTipoPerif[0] = 3; break;
                case "004": bTipoPerif[0] = 4; break;
                case "005": bTipoPerif[0] = 5; break;
                case "006": bTipoPerif[0] = 6; break;
                case "007": bTipoPerif[0] = 7; break;
                case "008": bTipoPerif[0] = 8; break;
                case "009": bTipoPerif[0] = 9; break;
                case "00A": bTipoPerif[0] = 10; break;
                case "00B": bTipoPerif[0] = 11; break;
                case "00C": bTipoPerif[0] = 12; break;
                case "00D": bTipoPerif[0] = 13; break;
                // For example, "00F" gives 15 and "00K" gives 20. A code without a case, such as
                // "00E", leaves the array as it was.
                case "00F": bTipoPerif[0] = 15; break;        
                case "00G": bTipoPerif[0] = 16; break;
                case "00H": bTipoPerif[0] = 17; break;
                case "00I": bTipoPerif[0] = 18; break;
                case "00J": bTipoPerif[0] = 19; break;
                case "00K": bTipoPerif[0] = 20; break;
                case "00L": bTipoPerif[0] = 21; break;
                case "00M": bTipoPerif[0] = 22; break;
                case "00N": bTipoPerif[0] = 23; break;
                case "00O": bTipoPerif[0] = 24; break;
                case "00P": bTipoPerif[0] = 25; break;
                case "00Q": bTipoPerif[0] = 26; break;
                case "00R": bTipoPerif[0] = 27; break;
                case "00S": bTipoPerif[0] = 28; break;
                case "00T": bTipoPerif[0] = 29; break;
                case "00U": bTipoPerif[0] = 30; break;
                case "00V": bTipoPerif[0] = 31; break;
                case "00W": bTipoPerif[0] = 32; break;
                case "00X": bTipoPerif[0] = 33; break;
                case "00Y": bTipoPerif[0] = 34; break;
                case "00Z": bTipoPerif[0] = 35; break;
                // "010" follows "00Z" (35) in the base-36 sequence and gives 36.
                case "010": bTipoPerif[0] = 36; break;
                

                // Two-character decimal codes start at "02". Codes without a case, such as "01" or
                // "15", leave the array as it was.
                case "02": bTipoPerif[0] = 2; break;
                case "03": bTipoPerif[0] = 3; break;
                case "04": bTipoPerif[0] = 4; break;
                case "05": bTipoPerif[0] = 5; break;
                case "06": bTipoPerif[0] = 6; break;
                case "07": bTipoPerif[0] = 7; break;
                case "08": bTipoPerif[0] = 8; break;
                case "09": bTipoPerif[0] = 9; break;
                case "10": bTipoPerif[0] = 10; break;
                case "11": bTipoPerif[0] = 11; break;
                case "12": bTipoPerif[0] = 12; break;
                case "13": bTipoPerif[0] = 13; break;
                case "14": bTipoPerif[0] = 14; break;
                case "16": bTipoPerif[0] = 16; break;
                // "17" is the only decimal code that also writes index 1. It yields 15 and 2, the
                // same pair as "R11".
                case "17": bTipoPerif[0] = 15; bTipoPerif[1] = 2; break;
                case "18": bTipoPerif[0] = 18; break;
                case "R01": bTipoPerif[0] = 1; break; 
                case "R02": bTipoPerif[0] = 2; break;
                case "R03": bTipoPerif[0] = 3; break;
                case "R04": bTipoPerif[0] = 4; break;
                case "R05": bTipoPerif[0] = 5; break;
                case "R06": bTipoPerif[0] = 6; break;
                case "R07": bTipoPerif[0] = 7; break;
                case "R08": bTipoPerif[0] = 8; break;
                case "R09": bTipoPerif[0] = 9; break;
                case "R0A": bTipoPerif[0] = 10; break;
                case "R0B": bTipoPerif[0] = 11; break;
                case "R0C": bTipoPerif[0] = 12; break;
                case "R0D": bTipoPerif[0] = 13; break;
                case "R0E": bTipoPerif[0] = 14; break;
                // From "R0F" on, index 0 stays 15 and index 1 carries the rest of the value. "R0F"
                // gives 15 and 15, "R10" gives 15 and 1, and "R12" gives 15 and 3.
                case "R0F": bTipoPerif[0] = 15; bTipoPerif[1] = 15; break;
                case "R10": bTipoPerif[0] = 15; bTipoPerif[1] = 1; break;
                case "R11": bTipoPerif[0] = 15; bTipoPerif[1] = 2; break;
                case "R12": bTipoPerif[0] = 15; bTipoPerif[1] = 3; break;
                // "I13" continues the same pair sequence and gives 15 and 4.
                case "I13": bTipoPerif[0] = 15; bTipoPerif[1] = 4;
                    break;
            }

        }


    }
}
