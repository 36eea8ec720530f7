/*
 * Provides helpers for a shared partial class. It inserts and configures four PuntoLuce terminals.
 * It decides which shutter terminals may be removed. It refreshes the device counts shown in the
 * main form's side menu. It converts doubles to and from a 16-bit value holding a sign bit, a
 * 4-bit exponent and an 11-bit mantissa, where value = mantissa × 2^exponent / 100. double_To_ets
 * chains round_f, get_em4 with get_min_round, and toets with tocmp2, while ets_to_double reverses
 * the packing. CopiaProgrammazioneSuBuffer picks a writer by firmware prefix, and that writer
 * fills the EEP, EXF and Nexus buffers from the RAM image in a fixed order of MemoryCopy calls.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using myLib;


namespace Centrale6
{
    public partial class general
    {
        /// <summary>
        /// Permette di effettuare la configurazione automatica dei terminali PuntoLuce, da 2 a 4.
        /// </summary>
        /// <param name="_ram"></param>
        /// <param name="_myForm"></param>
        /// <param name="_DatiGlobali"></param>
        /// <param name="Cliente"></param>
        /// <param name="MaxCompInseribili"></param>
        /// <param name="miOrdDevice_effettivo"></param>
        /// <param name="miDevice"></param>
        /// <returns></returns>
        public static bool ConfiguraTerminali_PuntoLuceDoppio(ref Tag_RAM_Globale _ram, frmMain _myForm, globaldef.globaldatatype _DatiGlobali
                                                            , globaldef.globaldatatype.DatiAnagrafici Cliente, int MaxCompInseribili, int miOrdDevice_effettivo, short miDevice)
                                                            
        {
           bool esitoTerminale1 = false;
           bool esitoTerminale2 = false;
           bool esitoTerminale3 = false;
           bool esitoTerminale4 = false;

            // Four free slots are needed because terminals 0 to 3 are each inserted. With
            // MaxCompInseribili below 4, nothing is inserted, all four results stay false and the
            // method returns false.
            if (MaxCompInseribili >= 4)
            {
                // Each terminal index (0..3) goes to TrovaIndiceCorrispondente to pick the entry
                // to insert. The last argument of InserisciTerminale is 0 for terminals 0 and 1
                // and 1 for terminals 2 and 3. ConfiguraTerminaleTapparellaDomotica runs for the
                // same terminal right after its insertion.
                esitoTerminale1 = InserisciTerminale(ref _ram,_myForm, _DatiGlobali, Cliente, TrovaIndiceCorrispondente(Cliente.Firmware, Cliente.Modello,miDevice,(short)miOrdDevice_effettivo,0),0);
                ConfiguraTerminaleTapparellaDomotica(ref _ram, Cliente, miOrdDevice_effettivo, 0);

                esitoTerminale2 = InserisciTerminale(ref _ram,_myForm, _DatiGlobali, Cliente, TrovaIndiceCorrispondente(Cliente.Firmware, Cliente.Modello, miDevice, (short)miOrdDevice_effettivo, 1),0);
                ConfiguraTerminaleTapparellaDomotica(ref _ram, Cliente, miOrdDevice_effettivo, 1);

                esitoTerminale3 = InserisciTerminale(ref _ram,_myForm, _DatiGlobali, Cliente, TrovaIndiceCorrispondente(Cliente.Firmware, Cliente.Modello, miDevice, (short)miOrdDevice_effettivo, 2),1);
                ConfiguraTerminaleTapparellaDomotica(ref _ram, Cliente, miOrdDevice_effettivo, 2);

                esitoTerminale4 = InserisciTerminale(ref _ram,_myForm, _DatiGlobali, Cliente, TrovaIndiceCorrispondente(Cliente.Firmware, Cliente.Modello, miDevice, (short)miOrdDevice_effettivo, 3),1);
                ConfiguraTerminaleTapparellaDomotica(ref _ram, Cliente, miOrdDevice_effettivo, 3);
            }

            // All four insertions run even if an earlier one fails, because each result is stored
            // before being combined. Success is reported only when all four returned true.
            return esitoTerminale1 && esitoTerminale2 && esitoTerminale3 && esitoTerminale4;
        }

        /// <summary>
        /// Decides from tapp_options whether terminal (0..3) of shutter device ordDevice may be
        /// removed. The branches are tested in order and the first matching mode wins: with
        /// funz_autonomo and funz_senza_pulsanti both set, only terminals 0 and 1 return true.
        /// ordDevice must be a valid index into _ram.tapparelle.
        /// </summary>
        public static bool IsEliminabileTerminale_Tapparella(Tag_RAM_Globale _ram, int ordDevice, int terminale)
        {
            bool esito = false;

            if (!_ram.tapparelle[ordDevice].tapp_options.funz_autonomo)
            {
                // Dispositivo configurato come automatico.
                esito = true;
            }
            else if (_ram.tapparelle[ordDevice].tapp_options.funz_singolo_pulsante || _ram.tapparelle[ordDevice].tapp_options.funz_singolo_pulsante_long_press)
            {
                // In either single-button mode, terminal 1 is the only removable one.
                if (terminale == 1)
                    esito = true;

            }
            else if (_ram.tapparelle[ordDevice].tapp_options.funz_senza_pulsanti)
            {
                if (terminale == 0 || terminale == 1)
                    esito = true;
            }
            else if (_ram.tapparelle[ordDevice].tapp_options.funz_1_interruttore_rele || _ram.tapparelle[ordDevice].tapp_options.funz_1_pulsante_rele)
            {
                // With one switch or one button driving the relay, terminals 1 and 3 are
                // removable. Any mode not listed above leaves esito false, so nothing is
                // removable.
                if ((terminale == 1) || (terminale == 3))
                    esito = true;
            }

            return esito;
        }

        /// <summary>
        /// Counts present devices per family from the presence bitmasks in _ram and writes each
        /// count into its lstMenuSx item as "label (n)", with the item found through chiavi.
        /// Shutters, probes, weather stations, foggers and NVRs are relabelled only when
        /// FirmwareMaggioreDi accepts the given version for this customer; otherwise their items
        /// keep their current text.
        /// </summary>
        public static void AggiornaLabelDispositivi(Tag_RAM_Globale _ram, frmMain _myForm, globaldef.globaldatatype _DatiGlobali, globaldef.globaldatatype.DatiAnagrafici _cliente)
        {
            int Ctrl_Tastiere = 0;
            int Ctrl_Proxi = 0;
            int Ctrl_Expander = 0;
            int Ctrl_Tapparella = 0;
            int Ctrl_Sirene = 0;
            int Ctrl_Stazioni = 0;
            int Ctrl_Nebbiogeni = 0;
            int Ctrl_SondeTermiche = 0;
            int Ctrl_Nvr = 0;
            Personal.personalSettings personal = new Personal.personalSettings();

            // Tastiere
            for (byte i = 0; i < MAX_NUM_TASTIERE; i++)
            {
                if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, i))
                    Ctrl_Tastiere++;
            }

            // Monocard keypads use a separate bitmask but add to the same counter, so a slot
            // flagged in both masks is counted twice.
            for (byte i = 0; i < MAX_NUM_TASTIERE; i++)
            {
                if (myLib.general.IsBitSet32(_ram.DevPresenti_Plus.TastiereMonocard, i))
                    Ctrl_Tastiere++;
            }

            _myForm.lstMenuSx.Items[_myForm.chiavi[16]].Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 116, true) + " (" + Ctrl_Tastiere.ToString() + ")";

            // PROXI

            for (byte i = 0; i < MAX_NUM_PROXI; i++)
            {
                if (myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, i))
                    Ctrl_Proxi++;
            }
            _myForm.lstMenuSx.Items[_myForm.chiavi[17]].Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 117, true) + " (" + Ctrl_Proxi.ToString() + ")";

            // EXPANDER
            for (byte i = 0; i < MAX_NUM_EXPANDER; i++)
            {
                if (myLib.general.IsBitSet_Array(_ram.DevPresenti.Expander, i))
                    Ctrl_Expander++;
            }

            _myForm.lstMenuSx.Items[_myForm.chiavi[18]].Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 118, true) + " (" + Ctrl_Expander.ToString() + ")";

            // SIRENE
            for (byte i = 0; i < MAX_NUM_SIRENE; i++)
            {
                // The siren mask is widened to ulong so the 64-bit bit test can be used.
                if (myLib.general.IsBitSet64((ulong)_ram.DevPresenti.Sirene, i))
                    Ctrl_Sirene++;
            }
            _myForm.lstMenuSx.Items[_myForm.chiavi[19]].Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 119, true) + " (" + Ctrl_Sirene.ToString() + ")";

            // TAPPARELLA
            if (myLib.general.FirmwareMaggioreDi(_cliente, "3.0"))
            {
                for (byte i = 0; i < MAX_NUM_TAPPARELLA; i++)
                {
                    if (myLib.general.IsBitSet32(_ram.DevPresenti.Tapparella, i))
                        Ctrl_Tapparella++;
                }
                _myForm.lstMenuSx.Items[_myForm.chiavi[21]].Text = myLib.StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 115, true) + " (" + Ctrl_Tapparella.ToString() + ")";
            }

            // SONDE TERMICHE
            if (myLib.general.FirmwareMaggioreDi(_cliente, "3.0"))
            {
                // A dedicated probe counts when its presence bit is set or, for firmware accepted
                // at "4.0", when its prg_ntc entry differs from 65535. These entries sit after the
                // first MAX_NUM_TASTIERE_EVENTI slots of prg_ntc, which the next loop reads for
                // keypad probes.
                for (byte i = 0; i < MAX_NUM_SONDATERMICA; i++)
                {
                    if (myLib.general.IsBitSet16(_ram.DevPresenti.SensoriTemperatura, i))
                        Ctrl_SondeTermiche++;
                    else if (myLib.general.FirmwareMaggioreDi(_cliente, "4.0"))
                    {
                        if(_ram.prg_ntc[i + MAX_NUM_TASTIERE_EVENTI] != 65535)
                            Ctrl_SondeTermiche++;
                    }
                }

                // Keypad-mounted probes: only indexes below MAX_NUM_TASTIERE are checked. A slot
                // counts when the keypad is present and its TTY_SONDETEMP bit is set or, for "4.0"
                // firmware, when prg_ntc[i] is not 65535. Both loops feed the one counter shown in
                // the probe label.
                for (byte i = 0; i < MAX_NUM_TASTIERE_EVENTI; i++)
                {
                    if (i < MAX_NUM_TASTIERE)
                    {
                        if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, i) && myLib.general.IsBitSet32(_ram.TTY_SONDETEMP, i))
                        {
                            Ctrl_SondeTermiche++;
                        }
                        else if (myLib.general.FirmwareMaggioreDi(_cliente, "4.0"))
                        {
                            if (_ram.prg_ntc[i] != 65535)
                                Ctrl_SondeTermiche++;
                        }
                    }
                }
                _myForm.lstMenuSx.Items[_myForm.chiavi[24]].Text = myLib.StringheFunct.CercaStringa(30101, _DatiGlobali.StringheGlobali, 101, true) + " (" + Ctrl_SondeTermiche.ToString() + ")";
            }

            // STAZIONE METEO
            if (myLib.general.FirmwareMaggioreDi(_cliente, "3.0"))
            {
                for (byte i = 0; i < MAX_NUM_STAZIONI; i++)
                {
                    if (myLib.general.IsBitSet16(_ram.DevPresenti.Stazioni, i))
                        Ctrl_Stazioni++;
                }
                _myForm.lstMenuSx.Items[_myForm.chiavi[22]].Text = myLib.StringheFunct.CercaStringa(30129, _DatiGlobali.StringheGlobali,100, true) + " (" + Ctrl_Stazioni.ToString() + ")";
            }


            // NEBBIOGENO
            if (myLib.general.FirmwareMaggioreDi(_cliente, "3.0"))
            {
                // The fogger entry is left untouched for the TALMENEX brand.
                if (personal.Brand != (byte)Personal.personalSettings.PERSONAL_BRAND.TALMENEX)
                {
                    for (byte i = 0; i < MAX_NUM_NEBBIOGENI; i++)
                    {
                        if (myLib.general.IsBitSet16(_ram.DevPresenti.Nebbiogeni, i))
                            Ctrl_Nebbiogeni++;
                    }
                    _myForm.lstMenuSx.Items[_myForm.chiavi[23]].Text = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 101, true) + " (" + Ctrl_Nebbiogeni.ToString() + ")";
                }
            }

            // NVR
            if (myLib.general.FirmwareMaggioreDi(_cliente, "5.0"))
            {
                // The NVR mask comes from VerificaPresenzaNVR, which is called again on every
                // iteration with the RAM passed by ref.
                for (byte i = 0; i < MAX_NUM_NVR; i++)
                {
                    if (myLib.general.IsBitSet16(VerificaPresenzaNVR(ref _ram, _cliente, _DatiGlobali), i))
                        Ctrl_Nvr++;
                }
                _myForm.lstMenuSx.Items[_myForm.chiavi[53]].Text = myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 107, true) + " (" + Ctrl_Nvr.ToString() + ")";
            }
        }

        /// <summary>
        /// This operation turns an approximation of the number
        /// obtained with the current working of the scheduler to two's complement.
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public static int tocmp2(int a)
        {
            // Returns the low 12 bits of a's two's-complement form. For a = -5: ris becomes 5,
            // then ~5 = -6, then -5, and -5 & 4095 = 4091 (0xFFB). For a = 5 the result is 5.
            // Values outside -2048..2047 wrap into 12 bits.
            int ris = a;

            if (a < 0)
            {
                ris *= -1;
                ris = ~ris;
                ris++;
            }

            return Convert.ToInt32(ris & 4095);
        }

        /// <summary>
        /// This function restores the signed mantissa from the integer value just read
        /// and the exponent set to 0 or 1 following the careful reading of the sign "segno"
        /// </summary>
        /// <param name="m"></param>
        /// <param name="e"></param>
        /// <param name="segno"></param>
        /// <returns></returns>
        public static int toets(int m, int e, byte segno)
        {
            // Packs the mantissa m (a magnitude in hundredths) and exponent e into 16 bits: sign
            // in bit 15, e in bits 11-14, and the low 11 bits of the two's-complement mantissa in
            // bits 0-10. Example with m = 150, e = 1, segno = 1: tocmp2(-150) = 3946 (0xF6A), so m
            // becomes 0x876A and the result is 0x8F6A. e is not masked, so it must be 0..15.
            if (segno == 1)
            {
                // bisogna convertirlo in complemento a due
                m = tocmp2(-m);
            }

            // Bit 11 of the 12-bit value is the sign. It is moved to bit 15 so that bits 11-14
            // stay free for the exponent.
            if (Convert.ToBoolean(m & 0x800))
            {
                m &= 2047;
                m |= 32768;
            }

            // bisogna effettuare il riaggiustamento della punta decimale

            return ((e << 11) | m);

        }

        /// <summary>
        /// This function returns an integer value taking the real argument
        /// after having submitted it to multiplication by a factor 10.
        /// </summary>
        /// <param name="f"></param>
        /// <returns></returns>
        public static int round_f(double f)
        {
            // For f = 2.37, f*10 = 23.7 floors to 23 and is then multiplied by SIZE_DATAMESS. For
            // f = -3.0 the value is -30 before the multiplication. Floor rounds negatives away
            // from zero.
            f = (double)(f * 10);

            return (Convert.ToInt32(Math.Floor(f)) * SIZE_DATAMESS );
        }


        public static uint get_min_round(double x, double m, UInt32 e)
        {
            // Of the floor and ceiling of m*100, returns the one whose rebuilt value (mantissa ×
            // 2^e / 100) lies nearer to x; on a tie the floor wins. Example with x = 0.123, m =
            // 0.123, e = 0: m1 = 12 rebuilds to 0.12 and m2 = 13 to 0.13. The distances are 0.003
            // and 0.007, so 12 is returned. m must be non-negative for the UInt32 conversions.
            uint m1 = Convert.ToUInt32(Math.Floor(m * 100));
            uint m2 = Convert.ToUInt32(Math.Ceiling(m * 100));

            double mm1 = Convert.ToDouble(m1 * Convert.ToDouble(Math.Pow((double)2, e)) / 100);
            double mm2 = Convert.ToDouble(m2 * Convert.ToDouble(Math.Pow((double)2, e)) / 100);
            double r_mm1, r_mm2;

            r_mm1 = x - mm1;
            r_mm2 = x - mm2;

            if (r_mm2 < 0)
                r_mm2 = -r_mm2;
            
            if(r_mm1 < 0)
                r_mm1 = -r_mm1;

            if (r_mm1 > r_mm2)
                return m2;

            return m1;
        }

        public static int get_em4(double x, ref int g, ref uint mm, ref uint e)
        {

            // Tries exponents 0 to 15 in turn and keeps the first for which x / 2^e is at most
            // 20.47. The mantissa m*100 then fits in 11 bits (at most 2047) with the most
            // precision left. Example with x = 25.0: e = 0 fails (25 > 20.47), and e = 1 gives m =
            // 12.5, mm = 1250 and g = 25. Returns 1, leaving g, mm and e unchanged, when x exceeds
            // 20.47 × 2^15.
            for (uint i = 0; i <= 15; i++)
            {
                double m = Convert.ToDouble(x / Convert.ToDouble(Math.Pow((double)2, (UInt32)i)));

                if (m <= 20.47)
                {
                    // Numero trovato
                    e = i;
                    mm = get_min_round(x, m, e);
                    // g receives the value rebuilt from the rounded mantissa, converted to an int.
                    g = Convert.ToInt32(mm * Convert.ToInt32(Math.Pow((double)2, (UInt32)i)) / 100d);
                    return 0;

                }
            }

            // Si è verificato un errore
            return 1;
        }

        /// <summary>
        /// This procedure converts a double value into an int16
        /// </summary>
        /// <param name="MyVal"></param>
        /// <returns></returns>
        public static int double_To_ets(double MyVal)
        {
            UInt32 mm = 0; //mantissa in 12 bit, la mantissa non puo' essere minore di 20.48
            UInt32 e = 0; //esponente in 4 bit

            // The sign of g, computed by round_f from the value scaled by ten, decides whether the
            // input is treated as negative. x holds the same value narrowed to float precision.
            int g = round_f((float)MyVal);
            double x = (float)MyVal;
            byte flag_segno = 0;

            if (g < 0)
            {
                // bisogna salvare il segno
                flag_segno = 1;
                // From here get_em4 works on the magnitude only. toets puts the sign back through
                // flag_segno.
                g = -g;

                // si lavora col segno positivo
                x = -x;
            }

            // When no exponent up to 15 fits, 0 is returned instead of an encoded value. Example
            // with MyVal = -3.0: x = 3.0 gives e = 0 and mm = 300, and toets(300, 0, 1) returns
            // 0x86D4.
            if (get_em4(x, ref g, ref mm, ref e) != 0)
                return 0;

            return toets(Convert.ToInt32(mm), Convert.ToInt32(e), flag_segno);
        }

        public static double ets_to_double(int g)
        {
            // Bits 0-10 hold the mantissa, bits 11-14 the exponent and bit 15 the sign. For g =
            // 0x8F6A this gives m = 0x76A (1898) and e = 1.
            int m = Convert.ToInt32(g & 2047);
            int e = Convert.ToInt32((g >> 11) & 15);

            // For negative values the sign is restored as bit 11 and the 12-bit two's complement
            // is undone. 1898 | 2048 = 3946, minus 1 is 3945, and inverting and masking with 4095
            // gives 150. So m = -150 and the result is -150 × 2 / 100 = -3.0.
            if (Convert.ToBoolean(g & 0x8000))
            {
                m |= 2048;

                m--;
                m = ~m;
                m &= 4095;

                m = Convert.ToInt32(m * -1);
            }
            // si crea il numero come prodotto (con segno) tra 
            // la mantissa signed e l'esponente di base 2
            // successivamente l'approssimazione e'
            // di registrare il numero nella seconda cifra decimale

            return ((double)((double)m * Convert.ToInt32(Math.Pow((double)2, (UInt32)e))) / 100);
        }

        /// <summary>
        /// Allocates the three programming buffers and fills them from _RamGlobaleSOURCE, choosing
        /// the writer by the first three characters of _cliente.Firmware. Only "4.0" and "5.0" are
        /// handled; any other prefix leaves all three buffers null. Substring throws if
        /// _cliente.Firmware has fewer than three characters.
        /// </summary>
        public static void CopiaProgrammazioneSuBuffer(Tag_RAM_Globale _RamGlobaleSOURCE, globaldef.globaldatatype _DatiGlobali
                                                    , string _Firmware, byte _TipoCentrale, ref globaldef.globaldatatype.DatiAnagrafici _cliente
                                                    , ref byte[] BufferPrgIniziale_EEP, ref byte[] BufferPrgIniziale_EXF, ref byte[] BufferPrgIniziale_Nexus, bool LicenzaPrimeLANPrimeX)
        {
            int MaxLenBufferPrgEXF;
            int MaxLenBufferPrg_EEP;
            int MaxLenBufferPrg_Nexus;
            
            // Dropping the old buffers and forcing a collection first lets their memory be
            // reclaimed before the new buffers are allocated: 16 MiB (0x1000000 bytes) each for
            // EXF and Nexus and 128 KiB (0x20000 bytes) for EEP.
            BufferPrgIniziale_EEP = null;
            BufferPrgIniziale_EXF = null;
            BufferPrgIniziale_Nexus = null;
            GC.Collect();

            string _firmware = _cliente.Firmware.Substring(0, 3);

            switch (_firmware)
            {
                case "4.0":
                    MaxLenBufferPrg_EEP = 0x20000;
                    MaxLenBufferPrgEXF = 0x1000000;
                    MaxLenBufferPrg_Nexus = 0x1000000;
                    BufferPrgIniziale_EEP = new byte[MaxLenBufferPrg_EEP];
                    BufferPrgIniziale_EXF = new byte[MaxLenBufferPrgEXF];
                    BufferPrgIniziale_Nexus = new byte[MaxLenBufferPrg_Nexus];

                    // The firmware string passed on is the _Firmware argument, not the prefix the
                    // switch tested.
                    CopiaProgrammazioneSuBuffer_40(  _RamGlobaleSOURCE,
                                                    _DatiGlobali,
                                                   _Firmware,
                                                   _TipoCentrale,
                                                   _cliente, 
                                                   MaxLenBufferPrgEXF, 
                                                   MaxLenBufferPrg_EEP, 
                                                   MaxLenBufferPrg_Nexus, 
                                                   ref BufferPrgIniziale_EEP,
                                                   ref BufferPrgIniziale_EXF,
                                                   ref BufferPrgIniziale_Nexus,
                                                   LicenzaPrimeLANPrimeX);
                    break;

                case "5.0":
                    MaxLenBufferPrg_EEP = 0x20000;
                    MaxLenBufferPrgEXF = 0x1000000;
                    MaxLenBufferPrg_Nexus = 0x1000000;
                    BufferPrgIniziale_EEP = new byte[MaxLenBufferPrg_EEP];
                    BufferPrgIniziale_EXF = new byte[MaxLenBufferPrgEXF];
                    BufferPrgIniziale_Nexus = new byte[MaxLenBufferPrg_Nexus];

                    // The buffer sizes are the same as for "4.0"; only the writer method differs.
                    CopiaProgrammazioneSuBuffer_50(_RamGlobaleSOURCE,
                                                   _DatiGlobali,
                                                   _Firmware,
                                                   _TipoCentrale,
                                                   _cliente,
                                                   MaxLenBufferPrgEXF,
                                                   MaxLenBufferPrg_EEP,
                                                   MaxLenBufferPrg_Nexus,
                                                   ref BufferPrgIniziale_EEP,
                                                   ref BufferPrgIniziale_EXF,
                                                   ref BufferPrgIniziale_Nexus,
                                                   LicenzaPrimeLANPrimeX);
                    break;
            }
        }

        /// <summary>
        /// Permette di valorizzare i buffer di Nexus, copia di memoria, indicati.
        /// Valorizza parametri fondamentali per l'invio della programmazione a Nexus.
        /// Quest'ultimo sarà in grado di ricevere le informazioni corrette che sono riletture dal BLMAux reale.
        /// </summary>
        /// <param name="_RamGlobaleSOURCE"></param>
        public static void CopiaProgrammazioneSuBuffer_40(
                                                            Tag_RAM_Globale _RamGlobaleSOURCE,
                                                            globaldef.globaldatatype _DatiGlobali,
                                                            string _Firmware, byte _TipoCentrale,
                                                            globaldef.globaldatatype.DatiAnagrafici _cliente, 
                                                            int MaxLenBuffetPrgEXF,
                                                            int MaxLenBufferPrg_EEP, 
                                                            int MaxLenBufferPrg_Nexus,
                                                            ref byte[] BuffPrg_EEP, 
                                                            ref byte[] BuffPrg_EXF,
                                                            ref byte[] BuffPrg_Nexus,
                                                            bool LicenzaPrimeLANPrimeX)
        {
            // Builds one MemoryCopy over the three buffers and runs its Scrivi writers section by
            // section in a fixed order. Any writer that returns false ends the method at once,
            // leaving later sections unwritten and the buffers partly filled. Exceptions inside
            // the try blocks are swallowed and execution moves on to the next section.
            MemoryCopy inMem;

            // New zeroed arrays of the given sizes replace what the refs held, so the caller
            // receives the buffers that inMem writes into.
            BuffPrg_EXF = new byte[MaxLenBuffetPrgEXF];
            BuffPrg_EEP = new byte[MaxLenBufferPrg_EEP];
            BuffPrg_Nexus = new byte[MaxLenBufferPrg_Nexus];

            // For preparare programming file
            inMem = new MemoryCopy(_RamGlobaleSOURCE, _DatiGlobali, _Firmware, _Firmware, "W", Convert.ToInt16(_TipoCentrale), Convert.ToInt16(_TipoCentrale), ref BuffPrg_EEP, ref BuffPrg_EXF, ref BuffPrg_Nexus, _cliente);

            // read from ram + prepare programming file

            //	Manage "Parametri Centrale"		Pag. 0  (EEPROM V2)
            //	Manage "Telefono"
            //	Manage "Tastiere"
            //	Manage "Lettori Generici"
            //	Manage "Messaggi Tastiere"

            try
            {
                // Central parameters must be written first. A false from ScriviParametriCentrale
                // returns before the phone, keypad, reader and keypad-message parameters.
                if (inMem.ScriviParametriCentrale(ref _RamGlobaleSOURCE))
                {
                    if (!inMem.ScriviInfoTelefono(_RamGlobaleSOURCE))
                        return;
                    if (!inMem.ScriviParametriTelefono(ref _RamGlobaleSOURCE))
                        return;
                    if (!inMem.ScriviParametriTastiera(ref _RamGlobaleSOURCE))
                        return;
                    if (!inMem.ScriviParametriLettore(ref _RamGlobaleSOURCE))
                        return;
                    if (!inMem.ScriviMessTast(ref _RamGlobaleSOURCE))
                        return;
                    // Application.DoEvents after each section lets the Windows Forms message loop
                    // run during this long synchronous copy.
                    Application.DoEvents();
                }
                else return;
            }
            catch (Exception e)
            {
            }

            //        Manage "Aree" 	(EEPROM V1)

            try
            {
                if (!inMem.ScriviPartizioni(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                    return;
                if (!inMem.ScriviDescrizioniAree(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                    return;
                Application.DoEvents();
            }
            catch (Exception e)
            {
            }

            //	Manage "ModiInserimento" 	

            try
            {
                //64 byte
                if (!inMem.ScriviModiInserimento(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                    return;
                //10 byte
                if (!inMem.ScriviDescrizioniModins(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                    return;
                Application.DoEvents();
            }
            catch (Exception e)
            {
            }

            //	Manage "Macro" 	            (EEPROM V1)

            try
            {
                if (!inMem.ScriviMacro(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                    return;
                Application.DoEvents();
            }
            catch (Exception e)
            {
            }

            //	Manage "Codici"	            (EEPROM V1)

            try
            {
                if (inMem.ScriviCodici(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                {
                    if (!inMem.ScriviDescrizioniCodici(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                        return;
                    // The user-code enabled table is written only under AUTH_GALVARIO, while the
                    // user-key one depends on the galvario1 setting.
                    if (AUTH_GALVARIO)
                    {
                        // The result of ScriviUserCodeEnabled is not checked, so its outcome does
                        // not affect the flow.
                        inMem.ScriviUserCodeEnabled(ref _RamGlobaleSOURCE);
                    }
                }
                else return;
                Application.DoEvents();
            }
            catch (Exception e)
            {
            }

            //	Manage "Chiavi"	            (EEPROM V1)

            try
            {
                if (inMem.ScriviChiavi(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                {
                    if (!inMem.ScriviDescrizioniChiavi(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                        return;
                    if (_DatiGlobali.inetSettings.galvario1)
                    {
                        inMem.ScriviUserKeyEnabled(ref _RamGlobaleSOURCE);
                    }
                }
                else return;
                Application.DoEvents();
            }
            catch (Exception e)
            {
            }

            //	Manage "Timers"	            (EEPROM V1)

            try
            {
                if (!inMem.ScriviTimer(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                    return;
                if (!inMem.ScriviDescrizioniTimers(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                    return;
                Application.DoEvents();

            }
            catch (Exception e)
            {
            }
            // Manage "Eventi Programmabili" + Descrizioni + Timers + Contatori + ApreMenu + Credenziali + ApreFinestraAtmo + Smart io

            try
            {
                if (!inMem.ScriviEventi(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                    return;
                // ScriviEventi must succeed on its own. Programmable events, counters and timers
                // are then joined with &&, so the first false skips the rest and ends the method.
                // Dimming scenarios and event limits are written after the descriptions, and their
                // results are ignored.
                if (inMem.ScriviEventiProgrammabili_30(ref _RamGlobaleSOURCE, LEGGI_TUTTI)
                    && inMem.ScriviContatori(ref _RamGlobaleSOURCE) && inMem.ScriviTemporizzatori(ref _RamGlobaleSOURCE))
                {
                    if (!inMem.ScriviDescrizioniEvProg(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                        return;
                    inMem.ScriviScenariUsciteDimming(ref _RamGlobaleSOURCE);
                    inMem.ScriviEventLim(_RamGlobaleSOURCE);
                }
                else return;
                Application.DoEvents();
            }
            catch (Exception e)
            {
            }

            //	Manage "Telefoni" 	        (EEPROM V1)

            if (inMem.ScriviTelefono(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
            {
                // This section and several later ones sit outside any try block, so an exception
                // from them reaches the caller.
                if (!inMem.ScriviDescrizioniNumtel(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                    return;
            }
            else return;
            Application.DoEvents();

            //	Manage "TERMINALI" 	            (EEPROM V1 + EEPROM V2?)                
            try
            {
                // ScriviTerminali_40 must succeed first. The generic terminal programming and the
                // radio expander configuration are joined with ||, so if the first returns false
                // the second is skipped and the method ends.
                if (!inMem.ScriviTerminali_40(ref _RamGlobaleSOURCE))
                    return;
                Application.DoEvents();

                // Manage: "pulsanti generici", "lettori generici", "N.ro ripetizioni antisabotaggio terminale nocciolo",
                // "N.ro Ripetizioni tx nocciolo, segnali radio, trasmissioni remote.", "combox dispositivi su terminali PuntoLuce.",
                // "Manage Configurazioni RadioExpander 3.0"
                if (!inMem.ScriviPrgGenericTerm(ref _RamGlobaleSOURCE, LEGGI_TUTTI)
                    || !inMem.ScriviRadioExpander(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                    return;
                Application.DoEvents();

            }
            catch (Exception e)
            {
            }

            //	Manage "IconePersonalizzate"
            try
            {
                if (!inMem.ScriviIcone(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                    return;
                Application.DoEvents();
            }
            catch (Exception e)
            {
            }

            //	Manage "TASTIERE"
            try
            {
                // Keypads and their configuration must both succeed. ScriviVettoreIsteresi,
                // ScriviWLSDevice_TASTIERE and ScriviVettoreTarature follow the descriptions, and
                // their results are not checked.
                if (inMem.ScriviTastiere(ref _RamGlobaleSOURCE, LEGGI_TUTTI)
                    && inMem.ScriviConfigurazioneTastiere(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                {
                    if (!inMem.ScriviDescrizioniTastiere(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                        return;
                    inMem.ScriviVettoreIsteresi(ref _RamGlobaleSOURCE, LEGGI_TUTTI);
                    inMem.ScriviWLSDevice_TASTIERE(ref _RamGlobaleSOURCE);
                    inMem.ScriviVettoreTarature(ref _RamGlobaleSOURCE, LEGGI_TUTTI);
                }
                else return;
                Application.DoEvents();
            }
            catch (Exception e)
            {
            }

            //	Manage "Ricevitori"

            try
            {
                // Receiver data, configuration and descriptions are written left to right; the
                // first false skips the rest and ends the method.
                if (!inMem.ScriviProxi(ref _RamGlobaleSOURCE, LEGGI_TUTTI)
                    || !inMem.ScriviConfigurazioneProxi(ref _RamGlobaleSOURCE, LEGGI_TUTTI)
                    || !inMem.ScriviDescrizioniProxi(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                    return;
                Application.DoEvents();
            }
            catch (Exception e)
            {
            }

            //	Manage "EXPANDERS"            EEPROM V1

            try
            {
                if (inMem.ScriviConfigurazioneExpander(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                {
                    if (!inMem.ScriviDescrizioniExpander(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                        return;
                    inMem.ScriviVettoreOpzioniEspansioni(ref _RamGlobaleSOURCE, LEGGI_TUTTI);
                }
                else return;
                Application.DoEvents();
            }
            catch (Exception e)
            {
            }

            //	Manage "SIRENE"

            try
            {
                // The siren writers run as configuration, descriptions, the two _VR programs and
                // wireless devices, then LEDs, then patterns. Any false ends the method.
                if (!inMem.ScriviConfigurazioneSirene(ref _RamGlobaleSOURCE, LEGGI_TUTTI)
                    || !inMem.ScriviDescrizioniSirene(ref _RamGlobaleSOURCE, LEGGI_TUTTI)
                    || !inMem.ScriviPrgSirena_VR(_RamGlobaleSOURCE, LEGGI_TUTTI)
                    || !inMem.ScriviPrgSirena_VR_DS100(_RamGlobaleSOURCE, LEGGI_TUTTI)
                    || !inMem.ScriviWLSDevice_Sirene(ref _RamGlobaleSOURCE))
                    return;

                if (!inMem.ScriviLedSirena(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                    return;

                if (!inMem.ScriviPatternSirene(_RamGlobaleSOURCE))
                    return;
                Application.DoEvents();
            }
            catch (Exception e)
            {
            }

            //	Manage "TAPPARELLE"
            try
            {
                // Shutter descriptions and data are written only after ScriviTapparelleConfigurate
                // succeeds. ScriviTapparelle and ScriviWLSDevice_Tapparelle have their results
                // ignored.
                if (inMem.ScriviTapparelleConfigurate(_RamGlobaleSOURCE))
                {
                    if (!inMem.ScriviDescrizioniTapparelle(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                        return;
                    inMem.ScriviTapparelle(ref _RamGlobaleSOURCE, LEGGI_TUTTI);
                    inMem.ScriviWLSDevice_Tapparelle(ref _RamGlobaleSOURCE);
                }
                else return;
                Application.DoEvents();
            }
            catch (Exception e)
            {
            }

            //	Manage "SENSORI TEMPERATURA"
            if (inMem.ScriviSensoriTemperaturaConfigurati(_RamGlobaleSOURCE))
            {
                if (!inMem.ScriviDescrizioniSensoriTemperatura(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                    return;
                inMem.ScriviWLSDevice_SondeTermiche(ref _RamGlobaleSOURCE);
            }
            else return;
            Application.DoEvents();

            //	Manage "STAZIONE METEO"
            if (inMem.ScriviConfigurazioneStazioni(ref _RamGlobaleSOURCE))
            {
                if (!inMem.ScriviDescrizioniStazioni(ref _RamGlobaleSOURCE))
                    return;
            }
            else return;
            Application.DoEvents();

            //	Manage "NEBBIOGENI"
            // In Nexus la fase di configurazione può esser fatta con cliente.sistemahard <= NEXUS_M
            if (inMem.ScriviConfigurazioneNebbiogeni(ref _RamGlobaleSOURCE))
            {
                if (!inMem.ScriviDescrizioniNebbiogeni(ref _RamGlobaleSOURCE))
                    return;
                inMem.ScriviNebbiogeni(ref _RamGlobaleSOURCE, LEGGI_TUTTI);
                inMem.ScriviWLSDevice_Nebbiogeni(ref _RamGlobaleSOURCE);
            }
            else return;
            Application.DoEvents();

            // Manage "Uscite TS"
            if (!inMem.ScriviUsciteSuTermostati(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                return;
            Application.DoEvents();

            //	Manage "PROXI SA"
            for (Int32 i = 0; i < MAX_NUM_PROXI; i++)
            {
                // Every receiver slot from 0 to MAX_NUM_PROXI-1 is tried. Where ScriviRicevitore
                // returns true, the shared key and sequence number are written and data6 is stored
                // into data6_Copia in the source RAM. A false here only skips that slot; it does
                // not end the method.
                if (inMem.ScriviRicevitore(ref _RamGlobaleSOURCE, Convert.ToByte(i)))
                {
                    inMem.ScriviSharedKey_SequenceNumber(_RamGlobaleSOURCE, Convert.ToByte(i));
                    _RamGlobaleSOURCE.Ricevitore_viaradio[Convert.ToByte(i)].ric_dati_extra.data6_Copia = _RamGlobaleSOURCE.Ricevitore_viaradio[Convert.ToByte(i)].ric_dati_extra.data6;
                }
            }

            //	Manage "KEYSERIAL"
            inMem.ScriviKeyserial(_RamGlobaleSOURCE);
            //	Manage "USER KEY ENABLED"
            inMem.ScriviUserKeyEnabled(ref _RamGlobaleSOURCE);
            //	Manage "ACQUISITION"
            inMem.ScriviUserKeyAcquisite(ref _RamGlobaleSOURCE);

            // PrimeLAN/PrimeX parameters and outgoing HTTP commands are written only when the
            // licence flag is set. A failure in either ends the method before the Nexus section.
            if (LicenzaPrimeLANPrimeX)
            {
                // Manage prime lan & primeX
                if (!inMem.ScriviParametriPrimeLANPrimeX(ref _RamGlobaleSOURCE))
                    return;
                // Comandi http out
                if (!inMem.ScriviComandiHttpOut(ref _RamGlobaleSOURCE, LEGGI_TUTTI))
                    return;
            }
            Application.DoEvents();
                        
            #region NEXUS

            // Manage "Opzioni Generiche"
            byte[] vettOpzGen = new byte[1];

            // ScriviPresenzaNexus must succeed first; the remaining Nexus blocks then follow in
            // order, and each false ends the method.
            if (!inMem.ScriviPresenzaNexus(_RamGlobaleSOURCE))
                return;

            // vettOpzGen is a one-element array left at its default value when passed to
            // ScriviOpzioniGeneriche.
            if (!inMem.ScriviOpzioniGeneriche(vettOpzGen))
                return;

            // Manage "ComandiSMS"
            if (!inMem.ScriviComandiDaSMS(ref _RamGlobaleSOURCE))
                return;

            //	Manage "ComandiVoce"
            if (!inMem.ScriviComandodachiamata(ref _RamGlobaleSOURCE))
                return;

            if (!inMem.ScriviTestoXinvioSMS(ref _RamGlobaleSOURCE))
                return;

            //      Manage "Uscite Nexus e Altro"
            if (!inMem.ScriviAltriParNexus(ref _RamGlobaleSOURCE))
                return;

            //        Manage "GPRS Nexus"
            if (!inMem.ScriviGprsNexus(ref _RamGlobaleSOURCE))
                return;

            //        Manage "Opzioni_Nexus"
            if (!inMem.ScriviParametri_Opzioni_Nexus(ref _RamGlobaleSOURCE))
                return;

            if (!inMem.ScriviAPNGsm4G(_RamGlobaleSOURCE))
                return;

            #endregion	// NEXUS
            // This line runs only when every checked writer has succeeded; each early return skips
            // it.
            inMem = null;
        }
    }
}
