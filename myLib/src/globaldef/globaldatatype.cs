/*
 * Holds the program's shared global state: data folder paths, language, cloud tokens and quotas,
 * the logged-in group and user, print header lines, and one set of communication settings per
 * panel family. It also holds the constant tables for permission indices, panel families and the
 * models inside each family. The constructor allocates the per-family arrays and the modello
 * arrays. Inizializza_Global_Data must then run on that constructed instance, passed by ref,
 * before any model or comm field is read. It fills paths from the brand, voice choices from the
 * registry, family and model names, and comm defaults. InizializzaCliente resets a customer record
 * to its starting values.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using static globaldef.globaldatatype;


namespace globaldef
{
    public partial class globaldatatype
    {
        /// <summary>
        /// Struct field; Inizializza_Global_Data fills printimage and the four rigaint lines from
        /// the personal settings object.
        /// </summary>
        public PrintSettings PrinterSettings;
        /// <summary>
        /// One entry per panel family, indexed by the family constants 0 to 7. Because
        /// SerialTCPSettings is a struct, CommSettings[i].Field = x writes into the array slot
        /// itself. Copying an element to a local and changing the copy would leave the array
        /// untouched.
        /// </summary>
        public SerialTCPSettings[] CommSettings;

        /// <summary>
        /// Holds a bare file name with no folder; nothing in this file joins it to any of the path
        /// fields.
        /// </summary>
        public const string Path_libdriverDLL = "libdriver.dll";

        /// <summary>
        /// Every path_ field is built in Inizializza_Global_Data as the brand folder prefix plus a
        /// subfolder and a trailing backslash, so a file name can be appended directly.
        /// </summary>
        public string path_lang;
        public string path_data;

        public string path_data_lan;
        /// <summary>
        /// path_data_fw is the FW folder inside the Data folder. path_msg, below, points at the
        /// same folder as path_data.
        /// </summary>
        public string path_data_fw;

        public string path_layout;
        public string path_help;
        public string path_xml;
        public string path_rpt;
        public string path_msg;
        public string path_img;

        /// <summary>
        /// Both voice fields are loaded from the registry in Inizializza_Global_Data, and each read
        /// passes the field's current value as its second argument.
        /// </summary>
        public string selected_voice_tts;
        /// <summary>
        /// After the registry read, a value of 0 is replaced by 1, which is the value of
        /// SAPI.SAPI4.
        /// </summary>
        public int selected_voice_sapi;

        /// <summary>
        /// Set to "ITALIANO" by Inizializza_Global_Data.
        /// </summary>
        public string LinguaCorrente;

        /// <summary>
        /// Both are strings rather than bools; Inizializza_Global_Data sets CnfPorteCloud to "0"
        /// and AlertOnUpDownload to "1".
        /// </summary>
        public string CnfPorteCloud;
        public string AlertOnUpDownload;
        /// <summary>
        /// Created by field initializers, so the cloud dictionaries exist and are empty, never
        /// null, as soon as the object is built.
        /// </summary>
        public Dictionary<string,string> TokenCloud = new Dictionary<string, string>();
        public Dictionary<string, string> HandleCloud = new Dictionary<string, string>();
        public string ClientIDCloud;

        /// <summary>
        /// Set to the moment Inizializza_Global_Data runs.
        /// </summary>
        public DateTime RegTalmenex;

        /// <summary>
        /// QuotaAssigned and QuotaUsed are both keyed by string and start empty; this file never
        /// adds entries.
        /// </summary>
        public Dictionary<string, int> QuotaAssigned = new Dictionary<string, int>();
        public Dictionary<string, int> QuotaUsed = new Dictionary<string, int>();

        /// <summary>
        /// Struct, so Inizializza_Global_Data writes its fields in place. Until then its strings
        /// are null, its bools false and tempo 0.
        /// </summary>
        public Internet inetSettings;

        /// <summary>
        /// Neither Gruppo nor Utente is set in this file; both keep default struct values with null
        /// strings until other code assigns them.
        /// </summary>
        public t_gruppo Gruppo;
        public t_utente Utente;

        /// <summary>
        /// Plain bools that start false and are not changed anywhere in this file.
        /// </summary>
        public bool islogged;
        public bool isPingEnabled;
        public bool controllo_utente;


        /// <summary>
        /// The AUT_ constants run without gaps from 0 to 33, one value per area. DefGruppo and
        /// LetturaScrittura reuse some of these values.
        /// </summary>
        public const byte AUT_SISTEMA = 0;
        public const byte AUT_SMARTLIVING_VIS = 1;
        public const byte AUT_SAVE_INST_CODE = 2;           //Salva su PC Codici di installazione
        public const byte AUT_SMARTLIVING_TASTIERE = 3;
        public const byte AUT_SMARTLIVING_PROXI = 4;
        public const byte AUT_SMARTLIVING_ESPANSIONI = 5;
        public const byte AUT_SMARTLIVING_SIRENE = 6;
        public const byte AUT_SMARTLIVING_NEXUS = 7;
        public const byte AUT_SMARTLIVING_IMPIANTO = 8;
        public const byte AUT_SMARTLIVING_AREE = 9;
        public const byte AUT_SMARTLIVING_TERMINALI = 10;
        public const byte AUT_SMARTLIVING_SCENARI = 11;
        public const byte AUT_SMARTLIVING_TIMERS = 12;
        public const byte AUT_SMARTLIVING_UTENTI = 13;
        public const byte AUT_SMARTLIVING_TELEFONI = 14;
        public const byte AUT_SMARTLIVING_EVENTI = 15;
        public const byte AUT_SMARTLIVING_MESSAGGI = 16;
        public const byte AUT_SMARTLIVING_ICONE = 17;
        public const byte AUT_SMARTLIVING_MACROICONE = 18;
        public const byte AUT_SMARTLIVING_SMARTLAN = 19;
        public const byte AUT_SMARTLIVING_RICVIARADIO = 20;
        public const byte AUT_SMARTLIVING_LOGGER = 21;
        public const byte AUT_SMARTLIVING_MONITORAGGIO = 22;          //Monitoraggio sistema
        public const byte AUT_GESTIONE_SOLUZIONI = 23;               //Salvataggio_Ripristino in ..\Data
        public const byte AUT_COMUNICAZIONE_CENTRALE = 24;            //Comunicazione col PC
        public const byte AUT_STAMPE = 25;

        public const byte AUT_SMARTLIVING_TAPPARELLA = 26;

        public const byte AUT_SMARTLIVING_TEMPERATURA = 27;

        public const byte AUT_SMARTLIVING_STAZALIM = 28;

        public const byte AUT_SMARTLIVING_PINKEY = 29;

        public const byte AUT_SMARTLIVING_WIFI = 30;

        public const byte AUT_SMARTLIVING_MANUTENZIONE = 31;
			public const byte AUT_SMARTLIVING_AGGIORNAMENTOFW = 32;

        public const byte AUT_SERVIZI = 33;


        /// <summary>
        /// The family constants (0 to 7) index TipiCentrale and CommSettings. The model constants
        /// index a family's modello array and repeat across families. TALMENEX_GSM_G is 0, the same
        /// value as TALMENEX_GSM, because the two index different arrays.
        /// </summary>
        public const byte TALMENEX_GSM = 0;
        public const byte TALMENEX_GSM_GP = 1;
        public const byte TALMENEX_GSM_G = 0;
        public const byte TALMENEX_GSM_P = 2;
        public const byte TALMENEX_GSM_Plus_G = 3;
        public const byte TALMENEX_GSM_Plus_GP = 4;
        public const byte TALMENEX_GSM_Plus_P = 5;

        public const byte TALMENEX_SMARTLOOP = 1;

        public const byte TALMENEX_SMALLLOOP = 2;
        public const byte TALMENEX_SMALLLOOP_G = 0;
        public const byte TALMENEX_SMALLLOOP_S = 1;

        public const byte TALMENEX_SMARTLINE = 3;
        public const byte TALMENEX_SMARTLINE_2 = 0;
        public const byte TALMENEX_SMARTLINE_4 = 1;

        public const byte TALMENEX_SMARTLIVING = 4;
        public const byte TALMENEX_SMARTLIVING_515 = 0;
        public const byte TALMENEX_SMARTLIVING_1050 = 1;
        public const byte TALMENEX_SMARTLIVING_10100 = 2;
        public const byte TALMENEX_SMARTLIVING_505 = 3;

        public const byte TALMENEX_PRIME = 5;
        public const byte TALMENEX_PRIME_SP060 = 0;
        public const byte TALMENEX_PRIME_SP120 = 1;
        public const byte TALMENEX_PRIME_SP240 = 2;
        public const byte TALMENEX_PRIME_SP500 = 3;

        /// <summary>
        /// Indexed by the family constants. The constructor gives it MAX_NUM_TIPI_CENTRALE slots,
        /// each a TipoCentrale struct whose nome starts null.
        /// </summary>
        public TipoCentrale[] TipiCentrale;
        /// <summary>
        /// An instance field rather than a const, initialized before the constructor body runs. The
        /// constructor writes TipiCentrale up to index 7, so any value below 8 would make it throw
        /// IndexOutOfRangeException.
        /// </summary>
        public byte MAX_NUM_TIPI_CENTRALE = 8;

        /// <summary>
        /// Family 6 uses only model indices 0 and 1, but the constructor gives it four slots, so
        /// slots 2 and 3 stay null.
        /// </summary>
        public const byte TALMENEX_PRIME_20_40 = 6;
        public const byte TALMENEX_PRIME__20_40_20 = 0;
        public const byte TALMENEX_PRIME__20_40_40 = 1;

        /// <summary>
        /// Family 7 declares no model constants; its one modello slot is never written.
        /// </summary>
        public const byte TALMENEX_SMARTLIVING_1000 = 7;

        /// <summary>
        /// Not assigned in this file.
        /// </summary>
        public string DefaultTemplate;

        /// <summary>
        /// Set to true by Inizializza_Global_Data.
        /// </summary>
        public bool auto_update;

        public StringheGlobaliType StringheGlobali;

        /// <summary>
        /// Only allocates storage; names, paths and comm values stay empty until
        /// Inizializza_Global_Data runs on this instance.
        /// </summary>
        public globaldatatype()
        {
            // StringheGlobaliType's own constructor creates both lists, so they are empty rather
            // than null from here on.
            StringheGlobali = new StringheGlobaliType();

            PrinterSettings = new PrintSettings();

            // The array elements are structs, so every CommSettings entry already exists with zero
            // numbers and null strings once the array is created.
            CommSettings = new SerialTCPSettings[MAX_NUM_TIPI_CENTRALE];
            // The loop index is a byte, which is enough because MAX_NUM_TIPI_CENTRALE is a byte
            // holding 8.
            for (byte i = 0; i < MAX_NUM_TIPI_CENTRALE; i++)
                CommSettings[i].SerialeLocale = new SerialTCPSettings.Locale();

            TipiCentrale = new TipoCentrale[MAX_NUM_TIPI_CENTRALE];
            // Only the families listed here get a modello array, and each array's size must exceed
            // the highest model index used for that family. GSM needs six slots for indices 0 to
            // 5. TALMENEX_SMARTLOOP (1) gets none, so its modello stays null and must not be
            // indexed.
            TipiCentrale[TALMENEX_GSM].modello = new string[6];

            TipiCentrale[TALMENEX_SMARTLINE].modello = new string[2];

            TipiCentrale[TALMENEX_SMALLLOOP].modello = new string[2];

            TipiCentrale[TALMENEX_SMARTLIVING].modello = new string[4];

            TipiCentrale[TALMENEX_PRIME].modello = new string[4];

            TipiCentrale[TALMENEX_PRIME_20_40].modello = new string[4];

            // One slot, but Inizializza_Global_Data writes only nome for this family, so
            // modello[0] stays null.
            TipiCentrale[TALMENEX_SMARTLIVING_1000].modello = new string[1];

            // Gives inetSettings a fresh all-default value before Inizializza_Global_Data fills
            // its string fields.
            inetSettings = new Internet();
        }

        /// <summary>
        /// Works on the Data argument, not on this, so callers pass the instance they want filled.
        /// It indexes the modello arrays, so Data must come from the constructor above, or any
        /// TipiCentrale entry without its modello array will throw NullReferenceException.
        /// </summary>
        public void Inizializza_Global_Data(ref globaldatatype Data) //Ex InizializzaStrutture
        {
            // Every brand-specific value below comes from this object: the brand number, panel and
            // model names, print lines and internet links.
            Personal.personalSettings p = new Personal.personalSettings();

            // Stays empty when Brand is neither 1 nor 2. Every path then becomes a bare relative
            // folder such as Data\, and MyReg.SubKey is not assigned in this method.
            string r_mnu = "";
            myLib.MyRegistry MyReg = new myLib.MyRegistry();

            // Brand picks both the registry subkey and the folder prefix. For Brand 1, r_mnu is
            // three parent folders up plus INIMAPPDATA\, so path_lang ends in
            // INIMAPPDATA\Language\.
            if (p.Brand == 1)
            {
                MyReg.SubKey = @"SOFTWARE\TalmenexPrimeSoftware";
                r_mnu = @"..\..\..\" + "INIMAPPDATA\\";
            }
            else if (p.Brand == 2)
            {
                MyReg.SubKey = @"SOFTWARE\RenvaNia";
                r_mnu = @"..\..\..\" + "RenvaNiaAppData\\";
            }

            Data.auto_update = true;
            
            Data.LinguaCorrente = "ITALIANO";
            Data.RegTalmenex = DateTime.Now;
            Data.CnfPorteCloud = "0";
            Data.AlertOnUpDownload = "1";

            Data.path_data = r_mnu + "Data\\";

            Data.path_lang = r_mnu + "Language\\";
            Data.path_layout = r_mnu + "Layout\\";
            Data.path_help = r_mnu + "help\\";
            Data.path_rpt = r_mnu + "rpt\\";
            Data.path_msg = r_mnu + "Data\\";
            Data.path_xml = r_mnu + "xml\\";
            Data.path_img = r_mnu + "image\\";

            Data.path_data_lan = r_mnu + "Lan\\";
            Data.path_data_fw = r_mnu + "Data\\FW\\";

            // Reads happen after SubKey is chosen above, so the brand decides which registry key
            // supplies the voice.
            Data.selected_voice_tts = MyReg.Read("selected_voice_tts", Data.selected_voice_tts);//Leggo da Registro la voce
            // Convert.ToInt32 turns a null result into 0, and that then becomes 1 on the next
            // line. A non-numeric string makes it throw FormatException.
            Data.selected_voice_sapi = Convert.ToInt32(MyReg.Read("selected_voice_sapi", Data.selected_voice_sapi));//Leggo da Registro la voce
            if (Data.selected_voice_sapi == 0)
                Data.selected_voice_sapi = 1;

            // GSM, SMARTLINE and SMALLLOOP keep empty names. Each index written here must be below
            // the size the constructor gave: GSM_Plus_P is 5, against six GSM slots.
            Data.TipiCentrale[TALMENEX_GSM].nome = "";
            Data.TipiCentrale[TALMENEX_GSM].modello[TALMENEX_GSM_GP] = "";
            Data.TipiCentrale[TALMENEX_GSM].modello[TALMENEX_GSM_G] = "";
            Data.TipiCentrale[TALMENEX_GSM].modello[TALMENEX_GSM_P] = "";
            Data.TipiCentrale[TALMENEX_GSM].modello[TALMENEX_GSM_Plus_G] = "";
            Data.TipiCentrale[TALMENEX_GSM].modello[TALMENEX_GSM_Plus_GP] = "";
            Data.TipiCentrale[TALMENEX_GSM].modello[TALMENEX_GSM_Plus_P] = "";

            Data.TipiCentrale[TALMENEX_SMARTLINE].nome = "";              //Version 1.1.2.3
            Data.TipiCentrale[TALMENEX_SMARTLINE].modello[TALMENEX_SMARTLINE_2] = "";
            Data.TipiCentrale[TALMENEX_SMARTLINE].modello[TALMENEX_SMARTLINE_4] = "";

            Data.TipiCentrale[TALMENEX_SMALLLOOP].nome = ""; //Version 1.3.3.0
            Data.TipiCentrale[TALMENEX_SMALLLOOP].modello[TALMENEX_SMALLLOOP_G] = "";
            Data.TipiCentrale[TALMENEX_SMALLLOOP].modello[TALMENEX_SMALLLOOP_S] = "";

            // SmartLiving names are fixed text here, while PRIME and PRIME_20_40 take theirs from
            // the personal settings object p.
            Data.TipiCentrale[TALMENEX_SMARTLIVING].nome = "SmartLiving";        //Version 1.2.1.8
            Data.TipiCentrale[TALMENEX_SMARTLIVING].modello[TALMENEX_SMARTLIVING_515] = "SL515";
            Data.TipiCentrale[TALMENEX_SMARTLIVING].modello[TALMENEX_SMARTLIVING_1050] = "SL1050";
            Data.TipiCentrale[TALMENEX_SMARTLIVING].modello[TALMENEX_SMARTLIVING_10100] = "SL10100";
            Data.TipiCentrale[TALMENEX_SMARTLIVING].modello[TALMENEX_SMARTLIVING_505] = "SL505";

            Data.TipiCentrale[TALMENEX_PRIME].nome = p.nomecentrale1;
            Data.TipiCentrale[TALMENEX_PRIME].modello[TALMENEX_PRIME_SP060] = p.nomecentrale1_mod1;
            Data.TipiCentrale[TALMENEX_PRIME].modello[TALMENEX_PRIME_SP120] = p.nomecentrale1_mod2;
            Data.TipiCentrale[TALMENEX_PRIME].modello[TALMENEX_PRIME_SP240] = p.nomecentrale1_mod3;
            Data.TipiCentrale[TALMENEX_PRIME].modello[TALMENEX_PRIME_SP500] = p.nomecentrale1_mod4;

            Data.TipiCentrale[TALMENEX_PRIME_20_40].nome = p.nomecentrale2;
            Data.TipiCentrale[TALMENEX_PRIME_20_40].modello[TALMENEX_PRIME__20_40_20] = p.nomecentrale2_mod1;
            Data.TipiCentrale[TALMENEX_PRIME_20_40].modello[TALMENEX_PRIME__20_40_40] = p.nomecentrale2_mod2;

            // Family 7 gets the same nome as family 5, both read from p.nomecentrale1.
            Data.TipiCentrale[TALMENEX_SMARTLIVING_1000].nome = p.nomecentrale1;   //Version 1.1.2.3

            // Only the print fields are copied; PrinterSettings itself was created in the
            // constructor.
            Data.PrinterSettings.printimage = p.Print_PrintImage;

            Data.PrinterSettings.rigaint1 = p.Print_rigaint1;
            Data.PrinterSettings.rigaint2 = p.Print_rigaint2;
            Data.PrinterSettings.rigaint3 = p.Print_rigaint3;
            Data.PrinterSettings.rigaint4 = p.Print_rigaint4;

            //Version 1.3.7.4 //Version 2.0.0.6
            Data.CommSettings[TALMENEX_GSM].TipoComm = 0;
            Data.CommSettings[TALMENEX_GSM].SecureSI = 0;
            Data.CommSettings[TALMENEX_GSM].MaxTent = 3;
            Data.CommSettings[TALMENEX_GSM].LenFrame = 64;
            Data.CommSettings[TALMENEX_GSM].TimeOut = 0;

            Data.CommSettings[TALMENEX_GSM].SerialeLocale.NumPorta = "COM1";
            Data.CommSettings[TALMENEX_GSM].SerialeLocale.BaudRate = 19200;
            Data.CommSettings[TALMENEX_GSM].SerialeLocale.DataBits = 8;
            Data.CommSettings[TALMENEX_GSM].SerialeLocale.StopBit = System.IO.Ports.StopBits.One;
            Data.CommSettings[TALMENEX_GSM].SerialeLocale.Parity = System.IO.Ports.Parity.Even;
            Data.CommSettings[TALMENEX_GSM].SerialeLocale.HandShake = System.IO.Ports.Handshake.None;

            Data.CommSettings[TALMENEX_GSM].TipoComm = 0; //Version 1.3.7.4
            Data.CommSettings[TALMENEX_GSM].SecureSI = 0; //Version 1.3.7.4
            Data.CommSettings[TALMENEX_GSM].MaxTent = 3;
            Data.CommSettings[TALMENEX_GSM].LenFrame = 64;
            Data.CommSettings[TALMENEX_GSM].SerialeLocale.NumPorta = "COM1";
            Data.CommSettings[TALMENEX_GSM].SerialeLocale.BaudRate = 19200;
            Data.CommSettings[TALMENEX_GSM].SerialeLocale.DataBits = 8;
            Data.CommSettings[TALMENEX_GSM].SerialeLocale.StopBit = System.IO.Ports.StopBits.One;
            Data.CommSettings[TALMENEX_GSM].SerialeLocale.Parity = System.IO.Ports.Parity.Even;
            Data.CommSettings[TALMENEX_GSM].SerialeLocale.HandShake = System.IO.Ports.Handshake.None;

            // SmartLoop uses LenFrame 200, TimeOut 10 and 115200 baud.
            Data.CommSettings[TALMENEX_SMARTLOOP].TipoComm = 0; //Version 1.3.7.4
            Data.CommSettings[TALMENEX_SMARTLOOP].SecureSI = 0; //Version 1.3.7.4
            // Only TALMENEX_SMARTLOOP gets a real default address. The other families below use
            // "0".
            Data.CommSettings[TALMENEX_SMARTLOOP].IPAddress = "192.168.1.92";
            Data.CommSettings[TALMENEX_SMARTLOOP].MaxTent = 3;
            Data.CommSettings[TALMENEX_SMARTLOOP].LenFrame = 200;
            Data.CommSettings[TALMENEX_SMARTLOOP].TimeOut = 10;

            Data.CommSettings[TALMENEX_SMARTLOOP].SerialeLocale.NumPorta = "COM1";
            // Every family set here uses 8 data bits, one stop bit, even parity and no handshake;
            // only the baud rate changes.
            Data.CommSettings[TALMENEX_SMARTLOOP].SerialeLocale.BaudRate = 115200;
            Data.CommSettings[TALMENEX_SMARTLOOP].SerialeLocale.DataBits = 8;
            Data.CommSettings[TALMENEX_SMARTLOOP].SerialeLocale.StopBit = System.IO.Ports.StopBits.One;
            Data.CommSettings[TALMENEX_SMARTLOOP].SerialeLocale.Parity = System.IO.Ports.Parity.Even;
            Data.CommSettings[TALMENEX_SMARTLOOP].SerialeLocale.HandShake = System.IO.Ports.Handshake.None;

            Data.CommSettings[TALMENEX_SMALLLOOP].TipoComm = 0; //Version 1.3.7.4
            Data.CommSettings[TALMENEX_SMARTLOOP].SecureSI = 0; //Version 1.3.7.4
            Data.CommSettings[TALMENEX_SMALLLOOP].IPAddress = "0";
            Data.CommSettings[TALMENEX_SMALLLOOP].MaxTent = 3;
            // SmallLoop uses LenFrame 16, TimeOut 10 and 38400 baud.
            Data.CommSettings[TALMENEX_SMALLLOOP].LenFrame = 16;
            Data.CommSettings[TALMENEX_SMALLLOOP].TimeOut = 10;

            Data.CommSettings[TALMENEX_SMALLLOOP].SerialeLocale.NumPorta = "COM1";
            Data.CommSettings[TALMENEX_SMALLLOOP].SerialeLocale.BaudRate = 38400;
            Data.CommSettings[TALMENEX_SMALLLOOP].SerialeLocale.DataBits = 8;
            Data.CommSettings[TALMENEX_SMALLLOOP].SerialeLocale.StopBit = System.IO.Ports.StopBits.One;
            Data.CommSettings[TALMENEX_SMALLLOOP].SerialeLocale.Parity = System.IO.Ports.Parity.Even;
            Data.CommSettings[TALMENEX_SMALLLOOP].SerialeLocale.HandShake = System.IO.Ports.Handshake.None;

            Data.CommSettings[TALMENEX_SMARTLINE].TipoComm = 0; //Version 1.3.7.4
            Data.CommSettings[TALMENEX_SMARTLINE].SecureSI = 0; //Version 1.3.7.4
            Data.CommSettings[TALMENEX_SMARTLINE].IPAddress = "0";
            Data.CommSettings[TALMENEX_SMARTLINE].MaxTent = 3;
            // SmartLine and PRIME share the same values: LenFrame 20, TimeOut 1000 and 57600 baud.
            Data.CommSettings[TALMENEX_SMARTLINE].LenFrame = 20;
            Data.CommSettings[TALMENEX_SMARTLINE].TimeOut = 1000;

            Data.CommSettings[TALMENEX_SMARTLINE].SerialeLocale.NumPorta = "COM1";
            Data.CommSettings[TALMENEX_SMARTLINE].SerialeLocale.BaudRate = 57600;
            Data.CommSettings[TALMENEX_SMARTLINE].SerialeLocale.DataBits = 8;
            Data.CommSettings[TALMENEX_SMARTLINE].SerialeLocale.StopBit = System.IO.Ports.StopBits.One;
            Data.CommSettings[TALMENEX_SMARTLINE].SerialeLocale.Parity = System.IO.Ports.Parity.Even;
            Data.CommSettings[TALMENEX_SMARTLINE].SerialeLocale.HandShake = System.IO.Ports.Handshake.None;

            // CommSettings for TALMENEX_SMARTLIVING, TALMENEX_PRIME_20_40 and
            // TALMENEX_SMARTLIVING_1000 are not set in this method. They keep the constructor's
            // values: zero numbers, null strings and an empty Locale.
            Data.CommSettings[TALMENEX_PRIME].TipoComm = 0; //Version 1.3.7.4
            Data.CommSettings[TALMENEX_PRIME].SecureSI = 0; //Version 1.3.7.4
            Data.CommSettings[TALMENEX_PRIME].IPAddress = "0";
            Data.CommSettings[TALMENEX_PRIME].MaxTent = 3;
            Data.CommSettings[TALMENEX_PRIME].LenFrame = 20;
            Data.CommSettings[TALMENEX_PRIME].TimeOut = 1000;

            Data.CommSettings[TALMENEX_PRIME].SerialeLocale.NumPorta = "COM1";
            Data.CommSettings[TALMENEX_PRIME].SerialeLocale.BaudRate = 57600;
            Data.CommSettings[TALMENEX_PRIME].SerialeLocale.DataBits = 8;
            Data.CommSettings[TALMENEX_PRIME].SerialeLocale.StopBit = System.IO.Ports.StopBits.One;
            Data.CommSettings[TALMENEX_PRIME].SerialeLocale.Parity = System.IO.Ports.Parity.Even;
            Data.CommSettings[TALMENEX_PRIME].SerialeLocale.HandShake = System.IO.Ports.Handshake.None;

            // Only the six link fields come from p; aggiorna, tempo and the three flags of
            // inetSettings are left as they were.
            Data.inetSettings.url = p.URL;
            Data.inetSettings.XML_DEFAULT = p.XML_DEFAULT;
            Data.inetSettings.suggestion_link = p.suggestion_link;
            Data.inetSettings.info_link = p.info_link;
            Data.inetSettings.faq_link = p.faq_link;
            Data.inetSettings.menu_registrazione = p.menu_registrazione;
        }

        /// <summary>
        /// Does not read or change this; it overwrites the caller's DatiAnagrafici through ref.
        /// Fields it does not assign, such as Nazione, TipoComm, SecureSI, img and the cloud
        /// fields, keep whatever the caller's struct held.
        /// </summary>
        public void InizializzaCliente(ref DatiAnagrafici Cliente, short TipoCentrale, short Modello, string Firmware)//Version 1.1.1.2
        {
            Cliente.Seriale = -1;
            Cliente.Citta = "";
            // Codice starts as six zeros rather than empty.
            Cliente.Codice = "000000";
            // Both timestamps take the current time, read by two separate calls.
            Cliente.Datacreazione = DateTime.Now;
            Cliente.Datamodifica = DateTime.Now;
            Cliente.Indirizzo = "";
            Cliente.Nome = "";
            Cliente.Note = "";
            Cliente.Seriale = 0;
            Cliente.Tel1 = "";
            Cliente.Tel2 = "";
            Cliente.Tel3 = "";
            Cliente.TipoCentrale = TipoCentrale;
            Cliente.Modello = Modello;
            // ModelloDaCentrale starts equal to Modello; both come from the same argument.
            Cliente.ModelloDaCentrale = Modello;
            // Both index fields start at -1, a value no array or tab index can take.
            Cliente.IndiceInStruttura = -1;
            Cliente.IndiceInTabControl = -1;
            // Stored as passed, so a null Firmware argument leaves the field null.
            Cliente.Firmware = Firmware;
            Cliente.AltreInfo = "";
            Cliente.PortaSeriale = "";
            Cliente.UserNameTCP = "";
            Cliente.PasswordTCP = "";
            Cliente.StatoCom = "";
            Cliente.IPAddress = "";
            Cliente.UserNameTCP = "";
            Cliente.PasswordTCP = "";


            Cliente.IPAddress1 = "";
            Cliente.UserNameTCP1 = "";
            Cliente.PasswordTCP1 = "";
            Cliente.NotaIP1 = "";
            Cliente.IPAddress2 = "";
            Cliente.UserNameTCP2 = "";
            Cliente.PasswordTCP2 = "";
            Cliente.NotaIP2 = "";

        }

        /// <summary>
        /// Holds two untyped ArrayLists, created empty in the constructor; this file adds nothing
        /// to them.
        /// </summary>
        public class StringheGlobaliType
        {
            public System.Collections.ArrayList stringhelingua;
            public System.Collections.ArrayList stringhelinguaInd;

            public StringheGlobaliType()
            {
                this.stringhelingua = new System.Collections.ArrayList();
                this.stringhelinguaInd = new System.Collections.ArrayList();
            }
        }

        /// <summary>
        /// A value type, so assigning one DatiAnagrafici to another copies every field. The array
        /// fields img, ListaCentraliCloud and HashesStrutture_Coresync still point at the same
        /// arrays after the copy.
        /// </summary>
        public struct DatiAnagrafici
        {
            public long Seriale;
            public string Codice;
            public string Nome;
            public string Indirizzo;
            public string Citta;
            public string Nazione;
            public string Tel1;
            public string Tel2;
            public string Tel3;
            public DateTime Datacreazione;
            public DateTime Datamodifica;
            public string Note;
            public string Firmware;
            public short TipoCentrale;
            public short Modello;
            public short ModelloDaCentrale;
            public int IndiceInStruttura;
            public int IndiceInTabControl;
            public int TipoComm; //-1=> Nessuna comunicazione impostata 0 => RS232 1 => TCP/IP 2 => Convertitore 3 => GPRS 4 => Cloud
            public byte SecureSI; //0 => Nessuna, 1=> Secure ...
            public string HandleCloud;
            public string IPAddress;
            public string UserNameTCP;
            public string PasswordTCP;

            public string IPAddress1;
            public string UserNameTCP1;
            public string PasswordTCP1;
            public string NotaIP1;
            public string IPAddress2;
            public string UserNameTCP2;
            public string PasswordTCP2;
            public string NotaIP2;

            /// <summary>
            /// A reference field inside the struct, null until other code assigns it.
            /// </summary>
            public byte[] img;
            public string CLIENTI_FLD;
            public string AltreInfo;
            public string StatoCom;
            public string PortaSeriale;

            public string IDCentraleCloud;
            public myLib.MyCloud.CentraliAssociateCloud[] ListaCentraliCloud;
            public string UserNameCloud;
            public string PasswordCloud;

            public byte CentraleLetta;
            public int LinguaCentrale;

            /// <summary>
            /// Typed as object, so reading it back as anything specific needs a cast.
            /// </summary>
            public object CopiaStruttura_RAM;

            public string[] HashesStrutture_Coresync;
        }

        /// <summary>
        /// Only the six string fields are filled, by Inizializza_Global_Data; the bools and tempo
        /// keep their defaults here.
        /// </summary>
        public struct Internet
        {
            public string url;
            public string XML_DEFAULT;

            public string suggestion_link;
            public string info_link;
            public string faq_link;
            public string menu_registrazione;

            public bool aggiorna;
            public byte tempo;

            public bool galvario;
            public bool galvario1;
            public bool fenlalin;
        }

        /// <summary>
        /// Autorizzazioni is a plain string; nothing in this file reads it or maps it to the AUT_
        /// constants.
        /// </summary>
        public struct t_gruppo
        {
            public string NomeGruppo;
            public string Autorizzazioni;
        }

        /// <summary>
        /// Gruppo is an int here, while the class-level Gruppo field holds a whole t_gruppo.
        /// </summary>
        public struct t_utente
        {
            public string NomeUtente;
            public string Nome;
            public string Cognome;
            public string Password;
            public int Gruppo;
        }

        /// <summary>
        /// Filled by Inizializza_Global_Data from the personal settings object, with the image
        /// setting and four header lines.
        /// </summary>
        public struct PrintSettings
        {
            public string printimage;

            public string rigaint1;
            public string rigaint2;
            public string rigaint3;
            public string rigaint4;
        }

        /// <summary>
        /// One per panel family in CommSettings. Inizializza_Global_Data sets the connection kind,
        /// retries, frame length, timeout, IP and serial values for families 0, 1, 2, 3 and 5. The
        /// credential, cloud, Convertitore and Livello fields are not set in this file.
        /// </summary>
        public struct SerialTCPSettings
        {
            public int TipoComm;                //-1=> Nessuna comunicazione impostata 0 => RS232 1 => TCP/IP 2 => Convertitore
            public byte SecureSI;                //0 => Nessuna, 1=> Secure ...
            public int LenFrame;
            public int MaxTent;
            public int TimeOut;
            public string IPAddress;
            public string UserNameTCP;
            public string PasswordTCP;

            /// <summary>
            /// Holds the serial port name and line settings, using the System.IO.Ports enums for
            /// stop bits, parity and handshake.
            /// </summary>
            public struct Locale
            {
                public string NumPorta;
                public int BaudRate;
                public int DataBits;
                public System.IO.Ports.StopBits StopBit;
                public System.IO.Ports.Parity Parity;
                public System.IO.Ports.Handshake HandShake;
            }

            /// <summary>
            /// A struct field, so CommSettings[i].SerialeLocale.BaudRate = x changes the array
            /// element directly.
            /// </summary>
            public Locale SerialeLocale;

            public string IDCentraleCloud;
            public string UserNameCloud;
            public string PasswordCloud;
            public myLib.MyCloud.CentraliAssociateCloud[] ListaCentraliCloud;

            public bool Convertitore; //Version 1.1.1.4
            public short Livello; //Version 1.2.1.0
        }
        
        /// <summary>
        /// nome is a single name; modello is an array that the constructor sizes per family and
        /// leaves null for families 1 and 2.
        /// </summary>
        public struct TipoCentrale
        {
            public string nome;
            public string[] modello;
        }

        // Model codes, firmware threshold and string keys that the panel modules read from
        // globaldef. FIRMWARE_3_0 is the "3.0" threshold that myLib.general's event check passes
        // to FirmwareMaggioreDi. The other values are inferred: no data the code reads names them.
        public const short CLIENTIPO_EVO = 0;
        public const short CLIENTIPO_IBRIDA = 1;
        public const string FIRMWARE_3_0 = "3.0";
        public const int STR_MACRO_UTENTE_ID = 9700;
        public const int STR_MACRO_PRIME_4_ID = 9701;
        public const int STR_LOGIN_FUNZIONI_ID = 9702;
        public const int STR_PRIMEWEBLOGIN_ID = 9703;
        public const uint STR_email = 108;

        /// <summary>
        /// Four values from 0 to 3; no code in this file uses them.
        /// </summary>
        public enum eModelloCentrale
        {
            CENTRALE_LAN = 0,
            CENTRALE_WIRELESS_2L = 1,
            CENTRALE_MAXI = 2,
            CENTRALE_ENTERPRISE = 3
        }

        /// <summary>
        /// The port handle that Comm.ImpostaSeriale returns when it cannot open the port.
        /// </summary>
        public const byte ERR_COM = 255;

        /// <summary>
        /// Set by nothing in the program, so the code-enable steps that test it stay off.
        /// </summary>
        public bool AUTH_GALVARIO;

        /// <summary>
        /// The values start at 1, so 0 is no member; Inizializza_Global_Data turns a 0 voice
        /// setting into 1.
        /// </summary>
        public enum SAPI
        {
            SAPI4 = 1,
            SAPI5 = 2
        }

        // Connection kinds in the TipoComm codes of DatiAnagrafici and SerialTCPSettings:
        // -1 none, 0 RS232, 1 TCP/IP, 2 converter, 3 GPRS, 4 cloud.
        public enum CommType
        {
            /// <summary>
            /// USB is 0, the same number the TipoComm codes use for RS232.
            /// </summary>
            USB = 0
        }

        /// <summary>
        /// A static class of int constants, so CE_TCP compares with an int TipoComm without a cast,
        /// which an enum member would need.
        /// </summary>
        public static class EnumTipoComm
        {
            // (inferred: from the branch it guards, the request through MyCloud, which the other cloud branches of Comm take at TipoComm 4)
            public const int CE_TCP = 4;
        }

        public enum TIPO_COMUNICAZIONE
        {
            // (inferred: the TipoComm 4 that frmAppSettings and frmConnessioneGuidata store for the cloud)
            COMUNICAZIONE_TCP_CLOUD_PORT = 4
        }

        public enum COM
        {
            MySerialeLOCALE = 0
        }

        // Raw bus commands, model codes, panel types, permission indices and string indices
        // that the panel modules read here; values inferred, in the order the code uses them.
        public enum RawCommand
        {
            BUS_CMD_DATA = 0,
            RAW_COMMAND_STATO_UTENTE_RIC = 1,
            RAW_COMMAND_TEMPRZ = 2
        }

        public enum EM_MODELLO
        {
            EM_MODELLO_STD = 0,
            EM_MODELLO_PROX = 1,
            EM_MODELLO_STD_DB = 2,
            EM_MODELLO_PROX_DB = 3
        }

        public enum ClientType
        {
            Centrale1700 = 0,
            Centrale3K = 1
        }

        /// <summary>
        /// SCARICO and CANCELLA both equal AUT_SMARTLIVING_TAPPARELLA (26). They compare equal, and
        /// a switch cannot give them separate case labels.
        /// </summary>
        public enum LetturaScrittura
        {
            SCARICO = AUT_SMARTLIVING_TAPPARELLA,
            CANCELLA = AUT_SMARTLIVING_TAPPARELLA
        }

        /// <summary>
        /// Gives group-level names to two permission indices: DET_CENTR_CFG is 8 and DET_CENTR_CONN
        /// is 24.
        /// </summary>
        public static class DefGruppo
        {
            public const byte DET_CENTR_CFG = AUT_SMARTLIVING_IMPIANTO;
            public const byte DET_CENTR_CONN = AUT_COMUNICAZIONE_CENTRALE;
        }

        /// <summary>
        /// A single member, Messaggio, with the value 100.
        /// </summary>
        public enum stringhe
        {
            Messaggio = 100
        }

    }
}
