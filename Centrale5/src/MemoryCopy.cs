/*
 * Translates between the RAM configuration structure of a control panel and raw programming images
 * held in byte buffers, picking string addresses and capacity limits from the firmware prefix and
 * the panel model. The first two constructors take the caller's image arrays and choose the model:
 * "R" selects the destination model and any other operation selects the source model. They then
 * set the address table, then the MAX_NUM limits (from the shared constants for "W", otherwise
 * from the source firmware), then build the Map that supplies record offsets. The read and write
 * helpers send an address at or above Limite_EXF into the EXF image, rebased to zero, and any
 * lower address into the EEPROM image; the Nexus helpers index their own image directly.
 * LeggiPartizioni uses these helpers and the Map offsets to unpack area records into the RAM
 * structure.
 */
using System;
using System.Runtime.InteropServices;
using myLib;


namespace Centrale5
{
    public partial class MemoryCopy
    {
        
        /// <summary>
        /// Set only by the constructors; LeggiPartizioni writes into its own ref parameter of the
        /// same name, which hides this field inside that method.
        /// </summary>
        private general.Tag_RAM_Globale _ram;

        /// <summary>
        /// These three fields hold the arrays passed in by the caller, so every write made through
        /// CopiaSuBuffer and CopiaSuBuffer_Nexus lands in the caller's arrays. If the caller later
        /// assigns a new array to its variable, these fields still point at the old one.
        /// </summary>
        public byte[] _BuffPrg_eep;
        public byte[] _BuffPrg_exf;
        /// <summary>
        /// Stays null when the ten-argument or the two-argument constructor is used, so the Nexus
        /// read and write helpers need the eleven-argument constructor.
        /// </summary>
        public byte[] _BuffPrg_nexus;

        private globaldef.globaldatatype _datiglob;

        /// <summary>
        /// Built last in the first two constructors from the target firmware and the chosen model,
        /// and left null by the two-argument constructor; LeggiPartizioni takes its block sizes and
        /// start addresses from it.
        /// </summary>
        private Map mappaRam;

        private string _Firmware;

        /// <summary>
        /// Source firmware string; when the operation is not "W", InizializzaVariabili uses its
        /// first three characters to pick the limit table.
        /// </summary>
        private string _FirmwareSRC;

        /// <summary>
        /// Model actually used for addresses and the map: the destination model when the operation
        /// is "R", otherwise the source model.
        /// </summary>
        private short _Modello;


        /// <summary>
        /// String start addresses picked by InizializzaIndirizziStringhe. A firmware/model pair
        /// that no case matches leaves them at the field default of 0, and in the 1.0/2.0 table the
        /// shutter and temperature addresses are set to 0 on purpose.
        /// </summary>
        private  int AddressAREE;
        private  int AddressCODICI;
        private  int AddressPROXI;
        private  int AddressTASTIERE;
        private  int AddressEXPANDER;
        private  int AddressCHIAVI;
        private  int AddressNUMTEL;
        private  int AddressMODINS;
        private  int AddressTIMERS;
        private  int AddressSIRENE;
        private  int AddressEVPROG;
        private  int AddressTAPPARELLE;
        private  int AddressTEMPERATURA;
        private  int AddressTERMINALI;
        private  int AddressUSCITE;
        private  int AddressSTAZIONI;
        private  int AddressSCENUSCITE;
        private  int AddressNEBBIOGENI;




        /// <summary>
        /// Capacity limits for the current panel, filled either from the shared general constants
        /// or from one of the InizializzaVariabili_* tables. When TipoCentrale matches no case, the
        /// per-model limits keep whatever value they held before.
        /// </summary>
        private int _MAX_NUM_PARTIZIONI;
        private int _MAX_NUM_MODI_INS;
        private int _MAX_NUM_MACRO;
        private int _MAX_NUM_CODICI;
        private int _MAX_NUM_CHIAVI;
        private int _MAX_NUM_TIMERS;
        private int _MAX_NUM_TELEFONO;
        private int _MAX_NUM_TASTIERE;
        private int _MAX_NUM_PROXI;
        private int _MAX_NUM_EXPANDER;
        private int _MAX_NUM_SIRENE;
        private int _MAX_NUM_TAPPARELLA;
        private int _MAX_NUM_SONDATERMICA;
        private int _MAX_NUM_EVENTI;
        private int _MAX_NUM_TERMINALI_LOGICI;
        private int _MAX_NUM_USCITE_FISSE;
        private int _MAX_NUM_ICONE;

        private int _MAX_NUM_CHIAVI_BS100_BS200;
        private int _MAX_NUM_SENSORI_RICEVITORE; //il numero di chiavi dei ricevitori bidirezionali è lo stesso dei sensori, la multiple key
        private int _MAX_NUM_RADIO_KEYS;
        private int _MAX_NUM_PROGRAMMABILE;
        private int _MAX_NUM_TEMPORIZZATORI;
        private int _MAX_NUM_CONTATORI;
        private int _N_DIMMER_STRUCTS;
        private int _N_OUT_DIMMER;

        /// <summary>
        /// Lengths in bytes of bitmaps that hold one bit per code or per key, derived in
        /// InizializzaVariabili from _MAX_NUM_CODICI and _MAX_NUM_CHIAVI.
        /// </summary>
        private int _User_Code_Enable_Len;
        private int _User_Key_Enable_Len;
        private int _User_Key_Acquisite_Len;
        private globaldef.globaldatatype.DatiAnagrafici _cliente;

        #region importo le dll per le equazioni

        #region eeprom_to_equazione

        /// <summary>
        /// Native converters in the same DLL, paired by firmware family (20x and 30x). Byte arrays
        /// are passed as pointers to their first element, so the native side fills the managed
        /// buffer in place. With Cdecl the caller cleans the stack, and SetLastError lets
        /// Marshal.GetLastWin32Error be read right after a call.
        /// </summary>
        [DllImport(@"libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern byte eeprom_to_equazione_20x(Byte[] vettore, Byte[] stringa);

        [DllImport(@"libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern byte eeprom_to_equazione_30x(Byte[] vettore, Byte[] stringa);

        #endregion

        #region equazione_to_eeprom

        //      C#        C
        //      byte      unsigned char
        //      string    char*
        //      byte[]    unsigned char*
        //      string[]  char pointer

        [DllImport(@"libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]

        private static extern byte equazione_to_eeprom_20x(string stringa, Byte[] vettore);

        [DllImport(@"libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]

        private static extern byte equazione_to_eeprom_30x(string stringa, Byte[] vettore);

        #endregion
        #endregion

        #region Start - metodi per caratteri tastiere

        /// <summary>
        /// Every overload builds a new Char_set from the customer's panel language and hands the
        /// conversion to it, so the text encoding follows _cliente.LinguaCentrale, which all three
        /// constructors set.
        /// </summary>
        public string MyGetString(byte[] buffer)
        {
            var char_set = new Char_set(_cliente.LinguaCentrale);
            return char_set.MyGetString(buffer);
        }
        /// <summary>
        /// Decodes only count bytes starting at index, for strings stored inside a larger record.
        /// </summary>
        public string MyGetString(byte[] buffer, int index, int count)
        {
            var char_set = new Char_set(_cliente.LinguaCentrale);
            return char_set.MyGetString(buffer, index, count);
        }

        public byte[] MyGetBytes(string desc)
        {
            var char_set = new Char_set(_cliente.LinguaCentrale);
            return char_set.MyGetBytes(desc);
        }
        /// <summary>
        /// Same as the one-argument overload, but passes MAX_CARATTERI on to Char_set as the
        /// character limit for fixed-width fields.
        /// </summary>
        public byte[] MyGetBytes(string desc, byte MAX_CARATTERI)
        {
            var char_set = new Char_set(_cliente.LinguaCentrale);
            return char_set.MyGetBytes(desc, MAX_CARATTERI);
        }

        #endregion

        #region Metodi di inizializzazione degli indirizzi delle stringhe in funzione del Firmware e del modello
        
        /// <summary>
        /// Picks the absolute start addresses of the description strings from the firmware
        /// major.minor prefix and the model. The 1.0/2.0 table covers models 0 to 2, while the
        /// 3.0/3.1/4.0 and 5.0 tables also cover model 3. Any other model or prefix falls to a
        /// default branch that changes nothing, so the fields keep their earlier values (0 on a
        /// fresh object).
        /// </summary>
        private void InizializzaIndirizziStringhe(string Firmware, short Modello)
        {
            // Substring(0, 3) throws ArgumentOutOfRangeException for a firmware string shorter
            // than three characters and NullReferenceException for null, so the caller must pass
            // at least a "x.y" prefix such as "3.1".
            switch (Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                    {
                        switch (Modello)
                        {
                            case 0: //---> LION1
                            case 1: //---> LION2
                            case 2: //---> LION3
                                {
                                    AddressAREE = 0x14030D20;
                                    AddressCODICI = 0x14032D00;
                                    AddressPROXI = 0x14033340;
                                    AddressTASTIERE = 0x14033520;
                                    AddressEXPANDER = 0x14033700;
                                    AddressCHIAVI = 0x14033980;
                                    AddressNUMTEL = 0x140342E0;
                                    AddressMODINS = 0x140343D0;
                                    AddressTIMERS = 0x140346F0;
                                    AddressSIRENE = 0x140349F0;
                                    AddressEVPROG = 0x14034B10;
                                    AddressTAPPARELLE = 0;
                                    AddressTEMPERATURA = 0;
                                    AddressTERMINALI = 0x14030F00;
                                    AddressUSCITE = 0x140349A0;
                                    AddressSTAZIONI = 0x1403F420;
                                    AddressNEBBIOGENI = 0x1403F380;
                                    AddressSCENUSCITE = 0x1403F4C0;
                                    break;
                                }
                            default:
                                {
                                    break;
                                }
                        }
                        break;
                    }
                // Firmware 4.0 shares the 3.x address table here, yet InizializzaVariabili_Loc
                // groups 4.0 with 5.0 for the limits. A change to either grouping must keep the
                // two in step.
                case "3.0":
                case "3.1":
                case "4.0":
                    {
                        switch (Modello)
                        {
                            case 0: //---> LION1
                            case 1: //---> LION2
                            case 2: //---> LION3
                            case 3: //---> SPORTING
                                {
                                    AddressAREE = 0x14030D20;
                                    AddressCODICI = 0x14038CA0;
                                    AddressPROXI = 0x1403ABE0;
                                    AddressTASTIERE = 0x1403AFA0;
                                    AddressEXPANDER = 0x1403B270;
                                    AddressCHIAVI = 0x1403B8B0;
                                    AddressNUMTEL = 0x1403D7F0;
                                    AddressMODINS = 0x1403D8E0;
                                    AddressTIMERS = 0x1403DC00;
                                    AddressSIRENE = 0x1403DF00;
                                    AddressEVPROG = 0x1403E020;
                                    AddressTAPPARELLE = 0x1403E480;
                                    AddressTEMPERATURA = 0x1403B180;
                                    AddressTERMINALI = 0x14030F00;
                                    AddressUSCITE = 0x1403DEB0;
                                    AddressSTAZIONI = 0x1403F420;
                                    AddressNEBBIOGENI = 0x1403F380;
                                    AddressSCENUSCITE = 0x1403F4C0;
                                    break;
                                }
                            default:
                                {
                                    break;
                                }
                        }
                        break;
                    }
                // The 5.0 layout keeps the same start for areas and logical terminals but moves
                // most of the other blocks to higher addresses than the 3.x/4.0 layout.
                case "5.0":
                    {
                        switch (Modello)
                        {
                            case 0: //---> LION1
                            case 1: //---> LION2
                            case 2: //---> LION3
                            case 3: //---> SPORTING
                                {
                                    AddressAREE = 0x14030D20;
                                    AddressCODICI = 0x1403CB20;
                                    AddressPROXI = 0x1403EA60;
                                    AddressTASTIERE = 0x1403EE20;
                                    AddressEXPANDER = 0x1403F0F0;
                                    AddressCHIAVI = 0x1403F730;
                                    AddressNUMTEL = 0x14041670;
                                    AddressMODINS = 0x14041760;
                                    AddressTIMERS = 0x14041A80;
                                    AddressSIRENE = 0x14041D80;
                                    AddressEVPROG = 0x14041EA0;
                                    AddressTAPPARELLE = 0x14042300;
                                    AddressTEMPERATURA = 0x1403F000;
                                    AddressTERMINALI = 0x14030F00;
                                    AddressUSCITE = 0x14041D30;
                                    AddressSTAZIONI = 0x140432A0;
                                    AddressNEBBIOGENI = 0x14043200;
                                    AddressSCENUSCITE = 0x14043340;
                                    break;
                                }
                            default:
                                {
                                    break;
                                }
                        }
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }
        #endregion

        #region Metodi di inizializzazione delle variabili MAX_NUM in funzione dei modelli per i Firmware 1.0, 2.0 e 3.0, 3.1 e 4.0 in funzione del Firmware locale

        /// <summary>
        /// Limits for firmware 1.0 and 2.0. TipoCentrale is compared with the enum_versione values
        /// cast to int, and this table has no SPORTING_Version case. For a sporting panel or an
        /// unknown type, only the shared values after the switch change.
        /// </summary>
        public void InizializzaVariabili_1_2(byte TipoCentrale)
        {
            switch (TipoCentrale)
            {
                case (int)enum_versione.Basic_Version:
                    {
                        _MAX_NUM_PARTIZIONI = 10;
                        _MAX_NUM_MODI_INS = 30;
                        _MAX_NUM_MACRO = 38;
                        _MAX_NUM_CODICI = 50;
                        _MAX_NUM_CHIAVI = 150;
                        _MAX_NUM_TIMERS = 20;
                        _MAX_NUM_TELEFONO = 15;
                        _MAX_NUM_TASTIERE = 10;
                        _MAX_NUM_PROXI = 20;
                        _MAX_NUM_EXPANDER = 40;
                        _MAX_NUM_SIRENE = 10;
                        _MAX_NUM_TAPPARELLA = 30;
                        _MAX_NUM_SONDATERMICA = 15;
                        _MAX_NUM_EVENTI = 4000;
                        _MAX_NUM_TERMINALI_LOGICI = 240;
                        _MAX_NUM_USCITE_FISSE = 5;
                        _MAX_NUM_ICONE = 80;
                        _MAX_NUM_SENSORI_RICEVITORE = 50;
                        _MAX_NUM_PROGRAMMABILE = 30;
                        break;
                    }
                case (int)enum_versione.Expandable_Version:
                    {
                        _MAX_NUM_PARTIZIONI = 20;
                        _MAX_NUM_MODI_INS = 30;
                        _MAX_NUM_MACRO = 38;
                        _MAX_NUM_CODICI = 100;
                        _MAX_NUM_CHIAVI = 150;
                        _MAX_NUM_TIMERS = 20;
                        _MAX_NUM_TELEFONO = 15;
                        _MAX_NUM_TASTIERE = 15;
                        _MAX_NUM_PROXI = 30;
                        _MAX_NUM_EXPANDER = 40;
                        _MAX_NUM_SIRENE = 10;
                        _MAX_NUM_TAPPARELLA = 30;
                        _MAX_NUM_SONDATERMICA = 15;
                        _MAX_NUM_EVENTI = 4000;
                        _MAX_NUM_TERMINALI_LOGICI = 240;
                        _MAX_NUM_USCITE_FISSE = 5;
                        _MAX_NUM_ICONE = 80;
                        _MAX_NUM_SENSORI_RICEVITORE = 50;
                        _MAX_NUM_PROGRAMMABILE = 50;
                        break;
                    }
                case (int)enum_versione.Advanced_Version:
                    {
                        _MAX_NUM_PARTIZIONI = 30;
                        _MAX_NUM_MODI_INS = 50;
                        _MAX_NUM_MACRO = 38;
                        _MAX_NUM_CODICI = 100;
                        _MAX_NUM_CHIAVI = 150;
                        _MAX_NUM_TIMERS = 40;
                        _MAX_NUM_TELEFONO = 15;
                        _MAX_NUM_TASTIERE = 15;
                        _MAX_NUM_PROXI = 30;
                        _MAX_NUM_EXPANDER = 40;
                        _MAX_NUM_SIRENE = 10;
                        _MAX_NUM_TAPPARELLA = 30;
                        _MAX_NUM_SONDATERMICA = 15;
                        _MAX_NUM_EVENTI = 4000;
                        _MAX_NUM_TERMINALI_LOGICI = 240;
                        _MAX_NUM_USCITE_FISSE = 5;
                        _MAX_NUM_ICONE = 80;
                        _MAX_NUM_SENSORI_RICEVITORE = 50;
                        _MAX_NUM_PROGRAMMABILE = 60;
                        break;
                    }
            }
            // These limits do not depend on the panel type, so they are set after the switch
            // whatever TipoCentrale is.
            _MAX_NUM_CHIAVI_BS100_BS200 = 100;
            _MAX_NUM_RADIO_KEYS = 100;
            _MAX_NUM_TEMPORIZZATORI = 40;
            _MAX_NUM_CONTATORI = 10;
            _N_DIMMER_STRUCTS = 50;
            _N_OUT_DIMMER = 10;
        }

        /// <summary>
        /// Limits for firmware 3.0 and 3.1. The event log grows to 9100 entries and the logical
        /// terminals to 1005, and code and key counts rise with the panel type from 150 up to 500.
        /// </summary>
        public void InizializzaVariabili_3(byte TipoCentrale)
        {
            switch (TipoCentrale)
            {
                case (int)enum_versione.Basic_Version:
                    {
                        _MAX_NUM_PARTIZIONI = 10;
                        _MAX_NUM_MODI_INS = 30;
                        _MAX_NUM_MACRO = 38;
                        _MAX_NUM_CODICI = 150;
                        _MAX_NUM_CHIAVI = 150;
                        _MAX_NUM_TIMERS = 20;
                        _MAX_NUM_TELEFONO = 15;
                        _MAX_NUM_TASTIERE = 10;
                        _MAX_NUM_PROXI = 20;
                        _MAX_NUM_EXPANDER = 100;
                        _MAX_NUM_SIRENE = 10;
                        _MAX_NUM_TAPPARELLA = 30;
                        _MAX_NUM_SONDATERMICA = 15;
                        _MAX_NUM_EVENTI = 9100;
                        _MAX_NUM_TERMINALI_LOGICI = 1005;     //3.1: Nuovo TVCC
                        _MAX_NUM_USCITE_FISSE = 5;
                        _MAX_NUM_ICONE = 80;
                        _MAX_NUM_SENSORI_RICEVITORE = 50;
                        _MAX_NUM_PROGRAMMABILE = 30;
                        break;
                    }
                case (int)enum_versione.Expandable_Version:
                    {
                        _MAX_NUM_PARTIZIONI = 20;
                        _MAX_NUM_MODI_INS = 30;
                        _MAX_NUM_MACRO = 38;
                        _MAX_NUM_CODICI = 200;
                        _MAX_NUM_CHIAVI = 200;
                        _MAX_NUM_TIMERS = 20;
                        _MAX_NUM_TELEFONO = 15;
                        _MAX_NUM_TASTIERE = 15;
                        _MAX_NUM_PROXI = 30;
                        _MAX_NUM_EXPANDER = 100;
                        _MAX_NUM_SIRENE = 10;
                        _MAX_NUM_TAPPARELLA = 30;
                        _MAX_NUM_SONDATERMICA = 15;
                        _MAX_NUM_EVENTI = 9100;
                        _MAX_NUM_TERMINALI_LOGICI = 1005;    //3.1: Nuovo TVCC
                        _MAX_NUM_USCITE_FISSE = 5;
                        _MAX_NUM_ICONE = 80;
                        _MAX_NUM_SENSORI_RICEVITORE = 50;
                        _MAX_NUM_PROGRAMMABILE = 50;
                        break;
                    }
                case (int)enum_versione.Advanced_Version:
                    {
                        _MAX_NUM_PARTIZIONI = 30;
                        _MAX_NUM_MODI_INS = 50;
                        _MAX_NUM_MACRO = 38;
                        _MAX_NUM_CODICI = 300;
                        _MAX_NUM_CHIAVI = 300;
                        _MAX_NUM_TIMERS = 40;
                        _MAX_NUM_TELEFONO = 15;
                        _MAX_NUM_TASTIERE = 30;
                        _MAX_NUM_PROXI = 30;
                        _MAX_NUM_EXPANDER = 100;
                        _MAX_NUM_SIRENE = 10;
                        _MAX_NUM_TAPPARELLA = 30;
                        _MAX_NUM_SONDATERMICA = 15;
                        _MAX_NUM_EVENTI = 9100;
                        _MAX_NUM_TERMINALI_LOGICI = 1005;      //3.1: Nuovo TVCC
                        _MAX_NUM_USCITE_FISSE = 5;
                        _MAX_NUM_ICONE = 80;
                        _MAX_NUM_SENSORI_RICEVITORE = 50;
                        _MAX_NUM_PROGRAMMABILE = 60;
                        break;
                    }
                case (int)enum_versione.SPORTING_Version:
                    {
                        _MAX_NUM_PARTIZIONI = 30;
                        _MAX_NUM_MODI_INS = 50;
                        _MAX_NUM_MACRO = 38;
                        _MAX_NUM_CODICI = 500;
                        _MAX_NUM_CHIAVI = 500;
                        _MAX_NUM_TIMERS = 40;
                        _MAX_NUM_TELEFONO = 15;
                        _MAX_NUM_TASTIERE = 30;
                        _MAX_NUM_PROXI = 60;
                        _MAX_NUM_EXPANDER = 100;
                        _MAX_NUM_SIRENE = 10;
                        _MAX_NUM_TAPPARELLA = 30;
                        _MAX_NUM_SONDATERMICA = 15;
                        _MAX_NUM_EVENTI = 9100;
                        _MAX_NUM_TERMINALI_LOGICI = 1005;  //3.1: Nuovo TVCC
                        _MAX_NUM_USCITE_FISSE = 5;
                        _MAX_NUM_ICONE = 80;
                        _MAX_NUM_SENSORI_RICEVITORE = 50;
                        _MAX_NUM_PROGRAMMABILE = 60;
                        break;
                    }
            }
            _MAX_NUM_CHIAVI_BS100_BS200 = 100;
            _MAX_NUM_RADIO_KEYS = 100;
            _MAX_NUM_TEMPORIZZATORI = 40;
            _MAX_NUM_CONTATORI = 10;
            _N_DIMMER_STRUCTS = 50;
            // Firmware 3.x and later allow 30 dimmer outputs, against 10 in the 1.0/2.0 table.
            _N_OUT_DIMMER = 30;
        }

        /// <summary>
        /// Limits for firmware 4.0 and 5.0. Compared with InizializzaVariabili_3, the basic and
        /// expandable types gain more insertion modes, timers, keypads and proximity readers, while
        /// the advanced and sporting rows match the 3.x ones.
        /// </summary>
        public void InizializzaVariabili_4(byte TipoCentrale)
        {
            switch (TipoCentrale)
            {
                case (int)enum_versione.Basic_Version:
                    {
                        _MAX_NUM_PARTIZIONI = 10;
                        _MAX_NUM_MODI_INS = 50;
                        _MAX_NUM_MACRO = 38;
                        _MAX_NUM_CODICI = 150;
                        _MAX_NUM_CHIAVI = 150;
                        _MAX_NUM_TIMERS = 40;
                        _MAX_NUM_TELEFONO = 15;
                        _MAX_NUM_TASTIERE = 30;
                        _MAX_NUM_PROXI = 60;
                        _MAX_NUM_EXPANDER = 100;
                        _MAX_NUM_SIRENE = 10;
                        _MAX_NUM_TAPPARELLA = 30;
                        _MAX_NUM_SONDATERMICA = 15;
                        _MAX_NUM_EVENTI = 9100;
                        _MAX_NUM_TERMINALI_LOGICI = 1005;
                        _MAX_NUM_USCITE_FISSE = 5;
                        _MAX_NUM_ICONE = 80;
                        _MAX_NUM_SENSORI_RICEVITORE = 50;
                        _MAX_NUM_PROGRAMMABILE = 60;
                        break;
                    }
                case (int)enum_versione.Expandable_Version:
                    {
                        _MAX_NUM_PARTIZIONI = 20;
                        _MAX_NUM_MODI_INS = 50;
                        _MAX_NUM_MACRO = 38;
                        _MAX_NUM_CODICI = 200;
                        _MAX_NUM_CHIAVI = 200;
                        _MAX_NUM_TIMERS = 40;
                        _MAX_NUM_TELEFONO = 15;
                        _MAX_NUM_TASTIERE = 30;
                        _MAX_NUM_PROXI = 60;
                        _MAX_NUM_EXPANDER = 100;
                        _MAX_NUM_SIRENE = 10;
                        _MAX_NUM_TAPPARELLA = 30;
                        _MAX_NUM_SONDATERMICA = 15;
                        _MAX_NUM_EVENTI = 9100;
                        _MAX_NUM_TERMINALI_LOGICI = 1005;
                        _MAX_NUM_USCITE_FISSE = 5;
                        _MAX_NUM_ICONE = 80;
                        _MAX_NUM_SENSORI_RICEVITORE = 50;
                        _MAX_NUM_PROGRAMMABILE = 60;
                        break;
                    }
                case (int)enum_versione.Advanced_Version:
                    {
                        _MAX_NUM_PARTIZIONI = 30;
                        _MAX_NUM_MODI_INS = 50;
                        _MAX_NUM_MACRO = 38;
                        _MAX_NUM_CODICI = 300;
                        _MAX_NUM_CHIAVI = 300;
                        _MAX_NUM_TIMERS = 40;
                        _MAX_NUM_TELEFONO = 15;
                        _MAX_NUM_TASTIERE = 30;
                        _MAX_NUM_PROXI = 60;
                        _MAX_NUM_EXPANDER = 100;
                        _MAX_NUM_SIRENE = 10;
                        _MAX_NUM_TAPPARELLA = 30;
                        _MAX_NUM_SONDATERMICA = 15;
                        _MAX_NUM_EVENTI = 9100;
                        _MAX_NUM_TERMINALI_LOGICI = 1005;
                        _MAX_NUM_USCITE_FISSE = 5;
                        _MAX_NUM_ICONE = 80;
                        _MAX_NUM_SENSORI_RICEVITORE = 50;
                        _MAX_NUM_PROGRAMMABILE = 60;
                        break;
                    }
                case (int)enum_versione.SPORTING_Version:
                    {
                        _MAX_NUM_PARTIZIONI = 30;
                        _MAX_NUM_MODI_INS = 50;
                        _MAX_NUM_MACRO = 38;
                        _MAX_NUM_CODICI = 500;
                        _MAX_NUM_CHIAVI = 500;
                        _MAX_NUM_TIMERS = 40;
                        _MAX_NUM_TELEFONO = 15;
                        _MAX_NUM_TASTIERE = 30;
                        _MAX_NUM_PROXI = 60;
                        _MAX_NUM_EXPANDER = 100;
                        _MAX_NUM_SIRENE = 10;
                        _MAX_NUM_TAPPARELLA = 30;
                        _MAX_NUM_SONDATERMICA = 15;
                        _MAX_NUM_EVENTI = 9100;
                        _MAX_NUM_TERMINALI_LOGICI = 1005;
                        _MAX_NUM_USCITE_FISSE = 5;
                        _MAX_NUM_ICONE = 80;
                        _MAX_NUM_SENSORI_RICEVITORE = 50;
                        _MAX_NUM_PROGRAMMABILE = 60;
                        break;
                    }
            }
            _MAX_NUM_CHIAVI_BS100_BS200 = 100;
            _MAX_NUM_RADIO_KEYS = 100;
            _MAX_NUM_TEMPORIZZATORI = 40;
            _MAX_NUM_CONTATORI = 10;
            _N_DIMMER_STRUCTS = 50;
            _N_OUT_DIMMER = 30;
        }

        /// <summary>
        /// Sends the firmware prefix to the right limit table. A prefix outside 1.0, 2.0, 3.0, 3.1,
        /// 4.0 and 5.0 matches no case, and all limits keep their earlier values.
        /// </summary>
        public void InizializzaVariabili_Loc(byte TipoCentrale, string  Firmware)
        {
            switch (Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                    {
                        InizializzaVariabili_1_2(TipoCentrale);
                        break;
                    }
                case "3.0":
                case "3.1":
                    {
                        InizializzaVariabili_3(TipoCentrale);
                        break;
                    }
                case "4.0":
                case "5.0":
                    {
                        InizializzaVariabili_4(TipoCentrale);
                        break;
                    }
            }
        }

        /// <summary>
        /// Sets every MAX_NUM limit and then derives the bitmap lengths from them. The order
        /// matters: the lengths read _MAX_NUM_CODICI and _MAX_NUM_CHIAVI, so they must be computed
        /// after either branch has filled the limits.
        /// </summary>
        private void InizializzaVariabili(string OP, short ModelloSRC, short ModelloDst)
        {
            #region Metodi di inizializzazione delle variabili MAX_NUM

            // For "W" the limits come from the shared general constants, except
            // _MAX_NUM_CONTATORI, which is fixed at 10 here.
            if (OP == "W")
            {
                _MAX_NUM_PARTIZIONI = general.MAX_NUM_PARTIZIONI;
                _MAX_NUM_MODI_INS = general.MAX_NUM_MODI_INS;
                _MAX_NUM_MACRO = general.MAX_NUM_MACRO;
                _MAX_NUM_CODICI = general.MAX_NUM_CODICI;
                _MAX_NUM_CHIAVI = general.MAX_NUM_CHIAVI;
                _MAX_NUM_TIMERS = general.MAX_NUM_TIMERS;
                _MAX_NUM_TELEFONO = general.MAX_NUM_TELEFONO;
                _MAX_NUM_TASTIERE = general.MAX_NUM_TASTIERE;
                _MAX_NUM_PROXI = general.MAX_NUM_PROXI;
                _MAX_NUM_EXPANDER = general.MAX_NUM_EXPANDER;
                _MAX_NUM_SIRENE = general.MAX_NUM_SIRENE;
                _MAX_NUM_TAPPARELLA = general.MAX_NUM_TAPPARELLA;
                _MAX_NUM_SONDATERMICA = general.MAX_NUM_SONDATERMICA;
                _MAX_NUM_EVENTI = general.MAX_NUM_EVENTI;
                _MAX_NUM_TERMINALI_LOGICI = general.MAX_NUM_TERMINALI_LOGICI;
                _MAX_NUM_USCITE_FISSE = general.MAX_NUM_USCITE_FISSE;
                _MAX_NUM_ICONE = general.MAX_NUM_ICONE;
                _MAX_NUM_CHIAVI_BS100_BS200 = general.MAX_NUM_CHIAVI_BS100_BS200;
                _MAX_NUM_SENSORI_RICEVITORE = general.MAX_NUM_SENSORI_RICEVITORE;
                _MAX_NUM_RADIO_KEYS = general.MAX_NUM_RADIO_KEYS;
                _MAX_NUM_PROGRAMMABILE = general.MAX_NUM_PROGRAMMABILE;
                _MAX_NUM_TEMPORIZZATORI = general.MAX_NUM_TEMPORIZZATORI;
                _MAX_NUM_CONTATORI = 10;
                _N_DIMMER_STRUCTS = general.N_DIMMER_STRUCTS;
                _N_OUT_DIMMER = general.N_OUT_DIMMER;
            }
            else
            {
                // Convert.ToByte throws OverflowException if ModelloSRC is negative or above 255.
                // The source firmware, not the target one, picks the table, so the limits describe
                // the image being read.
                InizializzaVariabili_Loc(System.Convert.ToByte(ModelloSRC), _FirmwareSRC);
            }
            // One bit per item rounded up plus a spare byte. For example, 150 codes give 150 / 8 =
            // 18 in integer division, plus 1, so 19 bytes (152 bits); 200 keys give 25 + 1 = 26
            // bytes even though 25 would already be enough.
            _User_Code_Enable_Len = (_MAX_NUM_CODICI / 8) + 1;
            _User_Key_Enable_Len = (_MAX_NUM_CHIAVI / 8) + 1;
            _User_Key_Acquisite_Len = (_MAX_NUM_CHIAVI / 8) + 1;

            #endregion
        }
        #endregion

        /// <summary>
        /// Split point between the two image buffers. Field initializers run before the constructor
        /// body, so this value is in place before any copy helper can run.
        /// </summary>
        private int Limite_EXF = 0x14000000;

        #region Costruttori

        /// <summary>
        /// Full constructor with an EEPROM, EXF and Nexus image. _FirmwareSRC is assigned before
        /// InizializzaVariabili runs because the non-"W" path reads it, and Map is created last
        /// from the target firmware and the chosen model.
        /// </summary>
        public MemoryCopy(general.Tag_RAM_Globale ram, globaldef.globaldatatype DatiGlobali, string Firmware, string FirmwareSRC, string OP, short ModelloSRC, short ModelloDst, ref byte[] BuffPrg_eep, ref byte[] BuffPrg_exf, ref byte[] BuffPrg_nexus, globaldef.globaldatatype.DatiAnagrafici cliente)
        {
            _ram = ram;
            _datiglob = DatiGlobali;
            
            _BuffPrg_eep = BuffPrg_eep;
            _BuffPrg_exf = BuffPrg_exf;
            _BuffPrg_nexus = BuffPrg_nexus;
            
            _Firmware = Firmware;
            _FirmwareSRC = FirmwareSRC;
            _cliente = cliente;

            // For a read the layout to decode is the destination model's; for any other operation
            // the source model's is used.
            if (OP == "R")
            {
                _Modello = ModelloDst;
            }
            else
            {
                _Modello = ModelloSRC;
            }

            InizializzaIndirizziStringhe(Firmware, _Modello);

            InizializzaVariabili(OP, ModelloSRC, ModelloDst);

            mappaRam = new Map(Firmware, _Modello);
        }

        /// <summary>
        /// Same set-up as the eleven-argument constructor without a Nexus image, so _BuffPrg_nexus
        /// stays null and write_d_sl and read_d_sl cannot be used.
        /// </summary>
        public MemoryCopy(general.Tag_RAM_Globale ram, globaldef.globaldatatype DatiGlobali, string Firmware, string FirmwareSRC, string OP, short ModelloSRC, short ModelloDst, ref byte[] BuffPrg_eep, ref byte[] BuffPrg_exf, globaldef.globaldatatype.DatiAnagrafici cliente)
        {
            _ram = ram;
            _datiglob = DatiGlobali;
            
            _BuffPrg_eep = BuffPrg_eep;
            _BuffPrg_exf = BuffPrg_exf;
            
            _Firmware = Firmware;
            _FirmwareSRC = FirmwareSRC;
            _cliente = cliente;

            if (OP == "R")
            {
                _Modello = ModelloDst;
            }
            else
            {
                _Modello = ModelloSRC;
            }

            InizializzaIndirizziStringhe(Firmware, _Modello);

            InizializzaVariabili(OP, ModelloSRC, ModelloDst);

            mappaRam = new Map(Firmware, _Modello);
        }

        /// <summary>
        /// Sets only the RAM structure and the customer data, enough for the character conversion
        /// methods. Addresses, limits and mappaRam stay at their defaults, so LeggiPartizioni and
        /// the buffer helpers need one of the other constructors.
        /// </summary>
        public MemoryCopy(general.Tag_RAM_Globale ram, globaldef.globaldatatype.DatiAnagrafici cliente)
        {
            _ram = ram;
            _cliente = cliente;
        }

        #endregion

        #region LETTURE

        /*
Aree[0].tempo_uscita       : +0
Aree[0].tempo_ingresso     : +1
Aree[0].tempo_ingresso2    : +2
Aree[0].tempo_preavviso    : +3
Aree[0].tempo_and          : +4
Aree[0].tempo_ronda        : +5
Aree[0].tempo_timer        : +6
Aree[0].opzioni            : +9	(unsigned char)
  +0.1 bits  : Aree[0].opzioni.autoreset
  +0.1 bits  : Aree[0].opzioni.self_arm
  +0.1 bits  : Aree[0].opzioni.reset_tel

         */

        public void byteToStr(byte[] data, int length, ref string stringa)
        {
            
            var carattere = new char[length];
            stringa = "";

            // The result is built by repeated string concatenation, so each step allocates a new
            // string, and the cost grows with the square of length.
            for (int i = 0; i < length; i++)
            {
                carattere[i] = Convert.ToChar(data[i]);
                stringa = stringa + carattere[i];
            }
        }

        
        /// <summary>
        /// Writes len bytes from Punt into the image chosen by AddrStart. There is no bounds check:
        /// a range that runs past the image throws IndexOutOfRangeException after the bytes before
        /// it have already been written.
        /// </summary>
        private void CopiaSuBuffer(byte[] Punt, int len, int AddrStart)
        {
            int AddrStart_EXF = 0;

            if (AddrStart >= Limite_EXF)    //Indirizzo su page EXF
            {
                // EXF addresses are absolute, so the base is subtracted to get an array index; for
                // example, 0x14030D20 becomes offset 0x30D20 in _BuffPrg_exf.
                AddrStart_EXF = AddrStart - Limite_EXF;
                
                for (int i = 0; i < len; i++)
                {
                    _BuffPrg_exf[AddrStart_EXF + i] = Punt[i];
                }
            }
            else                            //Indirizzo su page EEPROM
            {
                // Addresses below Limite_EXF are used as direct indexes into the EEPROM image.
                for (int i = 0; i < len; i++)
                {
                    _BuffPrg_eep[AddrStart + i] = Punt[i];
                }
            }
           
        }

        /// <summary>
        /// Reverse of CopiaSuBuffer with the same address split: fills the first len bytes of Punt
        /// from the chosen image, so Punt must be at least len long.
        /// </summary>
        private void LeggiDaBuffer(byte[] Punt, int len, int AddrStart)
        {
            int AddrStart_EXF = 0;

            if (AddrStart >= Limite_EXF)    //Indirizzo su page EXF
            {
                AddrStart_EXF = AddrStart - Limite_EXF;
                
                for (int i = 0; i < len; i++)
                {
                    Punt[i] = _BuffPrg_exf[AddrStart_EXF + i];
                }
            }
            else                            //Indirizzo su page EEPROM
            {
                for (int i = 0; i < len; i++)
                {
                    Punt[i] = _BuffPrg_eep[AddrStart + i];
                }
            }
            
        }

        /// <summary>
        /// The Nexus image has no base address; AddrStart is used directly as an index, and the
        /// range must fit inside _BuffPrg_nexus.
        /// </summary>
        private void CopiaSuBuffer_Nexus(byte[] Punt, int len, int AddrStart)
        {
            for (int i = 0; i < len; i++)
            {
                _BuffPrg_nexus[AddrStart + i] = Punt[i];
            }

        }

        private void LeggiDaBuffer_Nexus(byte[] Punt, int len, int AddrStart)
        {
            for (int i = 0; i < len; i++)
            {
                Punt[i] = _BuffPrg_nexus[AddrStart + i];
            }
        }

        /// <summary>
        /// Adapter with a status-returning signature over LeggiDaBuffer. It returns 0 whenever the
        /// copy completes, so a problem shows up as an exception, never as a non-zero status. Punt
        /// is filled in place; ref does not swap the array.
        /// </summary>
        private byte read_d_d(ref byte[] Punt, int len, int AddrStart, int Num, byte Device = 0xFF)
        {
            LeggiDaBuffer(Punt, len, AddrStart);

            return 0x00;
        }

        /// <summary>
        /// Write counterpart of read_d_d; it returns 0 once CopiaSuBuffer finishes, and the same
        /// split between the EXF and EEPROM images applies.
        /// </summary>
        private byte write_d_d(byte[] Punt, int len, int AddrStart, int Num, byte Device = 0xFF)  /* MEMCPY */
        {
            CopiaSuBuffer(Punt, len, AddrStart);

            return 0x00;
        }

        /// <summary>
        /// Nexus variants: they skip the EXF/EEPROM split and work on _BuffPrg_nexus, returning 0
        /// after the copy.
        /// </summary>
        private byte write_d_sl(byte[] Punt, int len, int AddrStart, int Num)
        {
            CopiaSuBuffer_Nexus(Punt, len, AddrStart);

            return 0x00;
             /* MEMCPY */
        }

        private byte read_d_sl(ref byte[] Punt, int len, int AddrStart, int Num)
        {
            LeggiDaBuffer_Nexus(Punt, len, AddrStart);

            return 0x00;
        }

        /// <summary>
        /// Unpacks area records from the EEPROM/EXF image into the caller's RAM structure, either
        /// every area when quale equals general.LEGGI_TUTTI or the single area at index quale. The
        /// ref parameter hides the field of the same name, so only the caller's structure is
        /// updated. Returns false only if the read helper reports a non-zero status.
        /// </summary>
        public bool LeggiPartizioni(ref general.Tag_RAM_Globale _ram, int quale)
        {
            #region Partizioni
            #region TUTTE

            if (quale == general.LEGGI_TUTTI)
            {
                // The whole area block is read in one copy; its size comes from the map, and its
                // records are then sliced by MAX_NUM_DATI_PARTIZIONI.
                var punt = new byte[mappaRam.MAX_NUM_STRUCT_PARTIZIONI];

                if (read_d_d(ref punt, (mappaRam.MAX_NUM_STRUCT_PARTIZIONI), mappaRam.eep_prg_aree, (mappaRam.MAX_NUM_STRUCT_PARTIZIONI), 0xff) == 0)   // "Aree"
                {
                    // Only the first _MAX_NUM_PARTIZIONI records are decoded, so a larger block in
                    // the map does not overflow _ram.Aree as long as that array holds the current
                    // limit. Record i starts at i * MAX_NUM_DATI_PARTIZIONI; for i = 2 its option
                    // byte is at 2 * MAX_NUM_DATI_PARTIZIONI + 9.
                    for (byte i = 0; i < _MAX_NUM_PARTIZIONI; i++)
                    {
                        _ram.Aree[i].tempo_uscita = punt[(i * general.MAX_NUM_DATI_PARTIZIONI) + 0];
                        _ram.Aree[i].tempo_ingresso = punt[(i * general.MAX_NUM_DATI_PARTIZIONI) + 1];
                        _ram.Aree[i].tempo_ingresso2 = punt[(i * general.MAX_NUM_DATI_PARTIZIONI) + 2];
                        _ram.Aree[i].tempo_preavviso = punt[(i * general.MAX_NUM_DATI_PARTIZIONI) + 3];
                        // Byte +4 of the record is not read; the field is always cleared to 0
                        // here, in both the all-areas and the single-area paths, and bytes +7 and
                        // +8 are skipped.
                        _ram.Aree[i].tempo_and = 0x00;
                        _ram.Aree[i].tempo_ronda = punt[(i * general.MAX_NUM_DATI_PARTIZIONI) + 5];
                        _ram.Aree[i].timer = punt[(i * general.MAX_NUM_DATI_PARTIZIONI) + 6];
                        // Each option flag is one bit of byte +9; IsBitSet gives a bool, which
                        // Convert.ToByte turns into 1 or 0.
                        _ram.Aree[i].opzioni.autoreset = Convert.ToByte(myLib.general.IsBitSet(punt[(i * general.MAX_NUM_DATI_PARTIZIONI) + 9], general.PART_AUTORESET));
                        _ram.Aree[i].opzioni.self_arm = Convert.ToByte(myLib.general.IsBitSet(punt[(i * general.MAX_NUM_DATI_PARTIZIONI) + 9], general.PART_SELF_ARM));
                        _ram.Aree[i].opzioni.reset_tel = Convert.ToByte(myLib.general.IsBitSet(punt[(i * general.MAX_NUM_DATI_PARTIZIONI) + 9], general.PART_RESET_TEL));
                    }
                }
                else
                {
                    return false;
                }
            }

            #endregion
            #region Singola
            else
            {
                // Single-area path: only one record is read, at eep_prg_aree +
                // MAX_NUM_DATI_PARTIZIONI * quale. quale is not range-checked, so an index past
                // the area count reads whatever lies beyond the block or throws.
                var buffer = new byte[general.MAX_NUM_DATI_PARTIZIONI];

                if (read_d_d(ref buffer, general.MAX_NUM_DATI_PARTIZIONI, mappaRam.eep_prg_aree + (general.MAX_NUM_DATI_PARTIZIONI * quale), general.MAX_NUM_DATI_PARTIZIONI, 0xff) == 0)   // "Aree"
                {
                    // Same field layout as the all-areas loop, with the offsets counted from the
                    // start of this one record.
                    _ram.Aree[quale].tempo_uscita = buffer[0];
                    _ram.Aree[quale].tempo_ingresso = buffer[1];
                    _ram.Aree[quale].tempo_ingresso2 = buffer[2];
                    _ram.Aree[quale].tempo_preavviso = buffer[3];
                    _ram.Aree[quale].tempo_and = 0x00;
                    _ram.Aree[quale].tempo_ronda = buffer[5];
                    _ram.Aree[quale].timer = buffer[6];
                    
                    _ram.Aree[quale].opzioni.autoreset = Convert.ToByte(myLib.general.IsBitSet(buffer[9], general.PART_AUTORESET));
                    _ram.Aree[quale].opzioni.self_arm = Convert.ToByte(myLib.general.IsBitSet(buffer[9], general.PART_SELF_ARM));
                    
                    _ram.Aree[quale].opzioni.reset_tel = Convert.ToByte(myLib.general.IsBitSet(buffer[9], general.PART_RESET_TEL));
                }
                else
                {
                    return false;
                }
            }
            #endregion
            #endregion
            // Reached after either path finishes decoding; the caller's structure now holds the
            // decoded areas.
            return true;

        }



        #endregion LETTURE
       

        #region SCRITTURE

        #endregion SCRITTURE
    }
}
