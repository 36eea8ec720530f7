/*
 * Allocates three byte buffers named for EEPROM, EXF and Nexus programming, then drives one
 * MemoryCopy object through a long fixed sequence of Scrivi calls over the same global RAM image.
 * Checked calls end the whole method on the first false result. Groups wrapped in try blocks
 * swallow exceptions and continue with the next group. Steps outside any try let exceptions reach
 * the caller. DoEvents runs between groups, and ConvertiTipoPeriferica separately maps
 * peripheral-type code strings to one or two type bytes.
 */
using System;

using System.Windows.Forms;








using myLib;

namespace Centrale5
{   
    public partial class general
    {

        /// <summary>
        /// Returns nothing: the outcome shows only through the three ref buffers and the MemoryCopy
        /// calls on the RAM image. A false from any checked step ends the method silently, and no
        /// value tells the caller how far it got. The three int arguments only size the buffers.
        /// </summary>
        public static void CopiaProgrammazioneSuBuffer_50(general.Tag_RAM_Globale _RamGlobaleSOURCE, globaldef.globaldatatype _DatiGlobali,
                                                           string _Firmware, byte _TipoCentrale, globaldef.globaldatatype.DatiAnagrafici _cliente,
                                                           int MaxLenBuffetPrgEXF, int MaxLenBufferPrg_EEP, int MaxLenBufferPrg_Nexus, 
                                                            ref byte[] BuffPrg_EEP, ref byte[] BuffPrg_EXF, ref byte[] BuffPrg_Nexus)
        {
        
            // Each buffer is replaced by a new zero-filled array of the requested length, so any
            // array the caller passed in is dropped. A length of 0 gives an empty array, and a
            // negative one throws OverflowException before any step runs.
            BuffPrg_EXF = new byte[MaxLenBuffetPrgEXF];
            BuffPrg_EEP = new byte[MaxLenBufferPrg_EEP];
            BuffPrg_Nexus = new byte[MaxLenBufferPrg_Nexus];

            // This one MemoryCopy serves every step below and receives the same three buffers by
            // ref. The firmware string and the panel type are each passed twice. The type is
            // widened from byte to Int16, which cannot overflow since a byte is at most 255.
            MemoryCopy oMemoryCopy = new MemoryCopy(_RamGlobaleSOURCE, _DatiGlobali, _Firmware, _Firmware, "W", Convert.ToInt16(_TipoCentrale), Convert.ToInt16(_TipoCentrale), ref BuffPrg_EEP, ref BuffPrg_EXF, ref BuffPrg_Nexus ,_cliente);

            //******************** invio PRG sulla EEprom
            try
            {
                
                // Inside each try, a false return exits the whole method, not just this group. An
                // exception instead lands in the empty catch, and the run carries on with the next
                // group.
                if (!oMemoryCopy.ScriviParametriCentrale(ref _RamGlobaleSOURCE)) return;

                if (!oMemoryCopy.ScriviInfoTelefono(_RamGlobaleSOURCE)) return;

                if (!oMemoryCopy.ScriviParametriTelefono(ref _RamGlobaleSOURCE)) return;

                if (!oMemoryCopy.ScriviParametriTastiera(ref _RamGlobaleSOURCE)) return;

                if (!oMemoryCopy.ScriviParametriLettore(ref _RamGlobaleSOURCE)) return;

                if (!oMemoryCopy.ScriviMessTast(ref _RamGlobaleSOURCE)) return;

                

                // DoEvents lets the Windows Forms message loop run between groups so the UI keeps
                // responding during the long sequence. It also means UI event handlers can run
                // while the buffers are only partly written.
                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception ex) { }



            try
            {
                // LEGGI_TUTTI is passed as the selection argument here and to most of the later
                // listing steps.
                if (!oMemoryCopy.ScriviPartizioni(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;

                if (!oMemoryCopy.ScriviDescrizioniAree(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;



                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception ex) { }




            try
            {
                if (!oMemoryCopy.ScriviModiInserimento(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;
                if (!oMemoryCopy.ScriviDescrizioniModins(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception ex) { }




            try
            {
                if (!oMemoryCopy.ScriviMacro(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception ex) { }



            try
            {
                if (!oMemoryCopy.ScriviCodici(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;
                if (!oMemoryCopy.ScriviDescrizioniCodici(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;
                // The enabled-codes step runs only when AUTH_GALVARIO is set, and its result is
                // not checked.
                if (AUTH_GALVARIO)
                    oMemoryCopy.ScriviUserCodeEnabled(ref _RamGlobaleSOURCE);

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception ex) { }


            try
            {
                if (!oMemoryCopy.ScriviChiavi(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;
                if (!oMemoryCopy.ScriviDescrizioniChiavi(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;
                // ScriviUserKeyEnabled also runs unconditionally after the receivers, whatever
                // galvario1 holds.
                if (_DatiGlobali.inetSettings.galvario1)
                    oMemoryCopy.ScriviUserKeyEnabled(ref _RamGlobaleSOURCE);

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception ex) { }



            try
            {
                if (!oMemoryCopy.ScriviTimer_31(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;

                if (!oMemoryCopy.ScriviDescrizioniTimers(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception ex) { }




            try
            {
                if (!oMemoryCopy.ScriviEventi(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;
                if (!oMemoryCopy.ScriviEventiProgrammabili_30(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;
                if (!oMemoryCopy.ScriviContatori(ref _RamGlobaleSOURCE)) return;
                if (!oMemoryCopy.ScriviTemporizzatori(ref _RamGlobaleSOURCE)) return;
                if (!oMemoryCopy.ScriviDescrizioniEvProg(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;

                // The dimming-scenario and event-limit results are not checked, so a false from
                // either does not stop the run. Only an exception from them ends this group early.
                oMemoryCopy.ScriviScenariUsciteDimming(ref _RamGlobaleSOURCE);
                oMemoryCopy.ScriviEventLim(_RamGlobaleSOURCE);


                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception ex) { }



            // Telephone numbers and their descriptions are written outside any try. An exception
            // here is not swallowed: it propagates to the caller and skips every later step.
            if (!oMemoryCopy.ScriviTelefono(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;
            if (!oMemoryCopy.ScriviDescrizioniNumtel(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;
            System.Windows.Forms.Application.DoEvents();






            try
            {
                // ScriviTerminali_50 must return true before the generic-terminal and
                // radio-expander steps run.
                if (!oMemoryCopy.ScriviTerminali_50(ref _RamGlobaleSOURCE)) return;
                
                System.Windows.Forms.Application.DoEvents();
               
                if (!oMemoryCopy.ScriviPrgGenericTerm(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;
                if (!oMemoryCopy.ScriviRadioExpander(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;
                
                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception ex) { }


            try
            {
                if (!oMemoryCopy.ScriviIcone(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;
                
                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception ex) { }



            try
            {
                if (!oMemoryCopy.ScriviTastiere(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;
                if (!oMemoryCopy.ScriviConfigurazioneTastiere(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;
                if (!oMemoryCopy.ScriviDescrizioniTastiere(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;

                // Hysteresis, wireless keypad devices and calibration vectors run after the three
                // checked keypad steps, and their results are ignored.
                oMemoryCopy.ScriviVettoreIsteresi(ref _RamGlobaleSOURCE, LEGGI_TUTTI);

                oMemoryCopy.ScriviWLSDevice_TASTIERE(ref _RamGlobaleSOURCE);

                oMemoryCopy.ScriviVettoreTarature(ref _RamGlobaleSOURCE, LEGGI_TUTTI);

                
                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception ex) { }





            try
            {
               if (!oMemoryCopy.ScriviProxi(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;
               
               if (!oMemoryCopy.ScriviConfigurazioneProxi(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;
              
               if (!oMemoryCopy.ScriviDescrizioniProxi(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;
                
               
                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception ex) { }



            try
            {
                if (!oMemoryCopy.ScriviConfigurazioneExpander(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;
                if (!oMemoryCopy.ScriviDescrizioniExpander(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;

                // The expansion-options vector result is ignored, so it can fail without stopping
                // the run.
                oMemoryCopy.ScriviVettoreOpzioniEspansioni(ref _RamGlobaleSOURCE, LEGGI_TUTTI);


                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception ex) { }




            try
            {
                // All seven siren steps are checked, and any false ends the run. Some take the RAM
                // image by ref and some by value.
                if (!oMemoryCopy.ScriviConfigurazioneSirene(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;
                if (!oMemoryCopy.ScriviDescrizioniSirene(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;
                if (!oMemoryCopy.ScriviPrgSirena_VR(_RamGlobaleSOURCE, LEGGI_TUTTI)) return;
                if (!oMemoryCopy.ScriviPrgSirena_VR_DS100(_RamGlobaleSOURCE, LEGGI_TUTTI)) return;
                if (!oMemoryCopy.ScriviWLSDevice_Sirene(ref _RamGlobaleSOURCE)) return;
                if (!oMemoryCopy.ScriviLedSirena(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;
                if (!oMemoryCopy.ScriviPatternSirene(_RamGlobaleSOURCE)) return;

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception ex) { }





            try
            {
                // Only the configured-shutter and shutter-description steps are checked. The
                // shutter data and wireless-device steps run whatever they return.
                if (!oMemoryCopy.ScriviTapparelleConfigurate(_RamGlobaleSOURCE)) return;
          
                if (!oMemoryCopy.ScriviDescrizioniTapparelle(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;
              
                oMemoryCopy.ScriviTapparelle(ref _RamGlobaleSOURCE, LEGGI_TUTTI);

                oMemoryCopy.ScriviWLSDevice_Tapparelle(ref _RamGlobaleSOURCE);

                

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception ex) { }





            // No try surrounds any of the remaining steps. From here on, an exception in any call,
            // checked or not, propagates to the caller.
            if (!oMemoryCopy.ScriviSensoriTemperaturaConfigurati(_RamGlobaleSOURCE)) return;
            
            if (!oMemoryCopy.ScriviDescrizioniSensoriTemperatura(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;
           
            oMemoryCopy.ScriviWLSDevice_SondeTermiche(ref _RamGlobaleSOURCE);
           
            
            System.Windows.Forms.Application.DoEvents();






            if (!oMemoryCopy.ScriviConfigurazioneStazioni(ref _RamGlobaleSOURCE)) return;
            if (!oMemoryCopy.ScriviDescrizioniStazioni(ref _RamGlobaleSOURCE)) return;
            System.Windows.Forms.Application.DoEvents();







            // Fog-generator configuration and descriptions are checked. The data and
            // wireless-device steps that follow them are not.
            if (!oMemoryCopy.ScriviConfigurazioneNebbiogeni(ref _RamGlobaleSOURCE)) return;
            
            if (!oMemoryCopy.ScriviDescrizioniNebbiogeni(ref _RamGlobaleSOURCE)) return;

            oMemoryCopy.ScriviNebbiogeni(ref _RamGlobaleSOURCE, LEGGI_TUTTI);

            oMemoryCopy.ScriviWLSDevice_Nebbiogeni(ref _RamGlobaleSOURCE);

            

            System.Windows.Forms.Application.DoEvents();
            
            if (!oMemoryCopy.ScriviUscteSuTermostati(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;
            
            System.Windows.Forms.Application.DoEvents();








            
            // Convert.ToByte throws OverflowException for values above 255. The loop therefore
            // works only while MAX_NUM_PROXI is at most 256.
            for (int i = 0; i < MAX_NUM_PROXI; i++)
            {
                // A false from ScriviRicevitore skips only this receiver's shared-key call and
                // data6 copy; unlike the other checked steps, it does not end the method. The
                // index goes to byte and back to int, which leaves it equal to i.
                if (oMemoryCopy.ScriviRicevitore(ref _RamGlobaleSOURCE, Convert.ToByte(i)))
                {
   
                    oMemoryCopy.ScriviSharedKey_SequenceNumber(_RamGlobaleSOURCE, Convert.ToByte(i));
                    
                    // Copio la ram della diretta in quella di invio
                    _RamGlobaleSOURCE.Ricevitore_viaradio[(int)Convert.ToByte(i)].ric_dati_extra.data6_Copia = _RamGlobaleSOURCE.Ricevitore_viaradio[(int)Convert.ToByte(i)].ric_dati_extra.data6;

                }
                                    

            }

            // The serial-key, enabled-user-key and acquired-user-key steps run with their results
            // ignored.
            oMemoryCopy.ScriviKeyserial(_RamGlobaleSOURCE);

            oMemoryCopy.ScriviUserKeyEnabled(ref _RamGlobaleSOURCE);
            oMemoryCopy.ScriviUserKeyAcquisite(ref _RamGlobaleSOURCE);

            if (!oMemoryCopy.ScriviZoneAND(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;
            
            System.Windows.Forms.Application.DoEvents();




            // NVR and video verification each repeat the same IsBitSet64 test on bit 59 of
            // Centrale.Opzioni. When that test is false, both steps are skipped and the run
            // continues.
            if (myLib.general.IsBitSet64(_RamGlobaleSOURCE.Centrale.Opzioni, 59))
            {
                if (!oMemoryCopy.ScriviNVR(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;
                System.Windows.Forms.Application.DoEvents();
            }




            if (myLib.general.IsBitSet64(_RamGlobaleSOURCE.Centrale.Opzioni, 59))
            {
                if (!oMemoryCopy.ScriviVideoverifica(ref _RamGlobaleSOURCE, LEGGI_TUTTI)) return;
                System.Windows.Forms.Application.DoEvents();
            }
            
            
            // This one-byte array starts at 0 and is passed to ScriviOpzioniGeneriche. It is not
            // read again in this method.
            byte[] _numsequenza = new byte[1];

            



            // The Nexus-related steps through ScriviParametri_Opzioni_Nexus_31 are all checked in
            // this order, and the first false ends the run.
            if (!oMemoryCopy.ScriviPresenzaNexus(_RamGlobaleSOURCE)) return;


            if (!oMemoryCopy.ScriviOpzioniGeneriche(_numsequenza)) return;



            if (!oMemoryCopy.ScriviComandiDaSMS(ref _RamGlobaleSOURCE)) return;
            

            

            if (!oMemoryCopy.ScriviComandodachiamata(ref _RamGlobaleSOURCE)) return;
           

            

            if (!oMemoryCopy.ScriviTestoXinvioSMS(ref _RamGlobaleSOURCE)) return;
            

           

            if (!oMemoryCopy.ScriviAltriParNexus(ref _RamGlobaleSOURCE)) return;
            

            

            if (!oMemoryCopy.ScriviGprsNexus(ref _RamGlobaleSOURCE)) return;
            

            

            if (!oMemoryCopy.ScriviParametri_Opzioni_Nexus_31(ref _RamGlobaleSOURCE)) return;
            



            // This line is reached only if every checked step returned true. Clearing the local
            // reference has no effect outside this method.
            oMemoryCopy = null;

        }
        




        /// <summary>
        /// Translates a peripheral-type code string into bTipoPerif[0], and for "17", "R0F" to
        /// "R12" and "I13" also into bTipoPerif[1]. A null array is replaced by a new two-byte
        /// array. A non-null array is used as given, so it needs two elements for the codes that
        /// set index 1, or IndexOutOfRangeException is thrown.
        /// </summary>
        public static void ConvertiTipoPeriferica(string TipoPerifierica, ref byte[] bTipoPerif)
        {

            if(bTipoPerif == null)
                bTipoPerif = new byte[2];

            // A string with no matching case, including null, leaves the array unchanged, so a
            // freshly created one stays {0, 0}. Byte 1 is never cleared, so codes that set only
            // byte 0 keep whatever byte 1 already held.
            switch (TipoPerifierica)
            {

                // Three-character codes starting with "00" read the last character as a base-36
                // digit. For example, "009" gives 9, "00A" gives 10 and "00Z" gives 35, and "010"
                // continues at 36.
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
                case "010": bTipoPerif[0] = 36; break;
                
                // Two-digit codes are decimal and give the same number, for example "12" gives 12.
                // The exception is "17", which gives 15 in byte 0 with 2 in byte 1, the same pair
                // as "R11".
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
                case "17": bTipoPerif[0] = 15; bTipoPerif[1] = 2; break; // Tapparella
                case "18": bTipoPerif[0] = 18; break;
                
                
                // Codes from "R01" to "R0E" read the last character as a hex digit and set only
                // byte 0, so "R0A" gives 10 and "R0E" gives 14.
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
                
                // From "R0F" on, byte 0 is always 15 and byte 1 carries the variant. "R0F" sets
                // 15, "R10" to "R12" set 1 to 3, and "I13" sets 4.
                case "R0F": bTipoPerif[0] = 15; bTipoPerif[1] = 15; break; // tapparelle Silent

                case "R10": bTipoPerif[0] = 15; bTipoPerif[1] = 1; break;
                case "R11": bTipoPerif[0] = 15; bTipoPerif[1] = 2; break;
                case "R12": bTipoPerif[0] = 15; bTipoPerif[1] = 3; break;
                case "I13": bTipoPerif[0] = 15; bTipoPerif[1] = 4; break;

            }



        }

    }


}
