using System;
using System.Windows.Forms;

using System.IO.Ports;
using System.Runtime.Serialization.Formatters.Binary;


using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using Infragistics.Win.UltraWinEditors;

namespace Centrale6
{
    public partial class general
    {

         public static string[,] Release;

         public static bool ISGUARDAL = false; // is for GUARD and L+ (Only Avv System)

        public static bool ISGUARDALSOFTWARE = false; // for any possible SW maintenance of Guard and Lite
        public static bool AUTH_GALVARIO = false;

        public const string MODELLO_0 = "PX020"; // GUARD
        public const string MODELLO_1 = "PX040"; // L+

        public static byte TIPO_CENTRALE_SELEZIONATA = 0;

        #region CONSTVALUES
        // massimo numero di scenari sui trigger (PX20, old FB150). IL PX40 ha solo un bit per identificare l'attivazione di uno scenario.
        public const byte MAX_NUM_OPZIONI = 10;
        // SLINK***** di base era a 146 invece di 100 come è adesso
        public const byte COMM_TUTTAPPOSTO = 0;
        public const byte COMM_ERRORE = 1;
        public const byte COMM_ASSENTE = 2;
        public const byte COMM_VERSIONE = 3;
        public const byte COMM_ERROR_TIPOCENTR = 4;
        public const byte COMM_LOCKED = 5;
        public const byte COMM_INIZIALIZZATA = 255;
        public const byte COMM_STOPPED = 6;
        public const byte INST_DISABLED = 7;
        public const byte COMM_NON_CONSENTITA = 80;

        public const int LEGGI_TUTTI = 65535;

        public const byte EEPROM_NOPRG = 253;

        // Tipi di memoria per leggere/scrivere durante le operazioni di programmazione
        public const byte EEPROM = 0xff;
        public const byte EEFLASH = 0xfe;
        public const byte RAM = 0x00;

        public const byte PROXY = 0x01;
        public const byte TASTIERA = 0x02;
        public const byte EXPANDER = 0x03;
        public const byte SIRENA = 0x05;
        public const byte ISOLATORE = 0x06;
        public const byte NEXUS = 0x07;
        public const byte SENSVIDEO = 0x08;
        public const byte IB200 = 0x09;
        public const byte SONDA_TEMPERATURA = 0x0B;
        public const byte TAPPARELLA = 0x0D;
        public const byte NEBBIOGENO = 0x0F;
        public const byte STAZIONE_ALIMENTAZIONE = 0x10;
        public const byte PROXY_ZONA = 0x2B;
        public const byte NEXUS_EEPROM = 107;

        public const UInt16 OffsetTapparelleSuScenariUscite = 32768;


        // ListViewItems
        public const byte nTASTIERE = 0;
        public const byte nPROXY = 1;
        public const byte nESPANSIONI = 2;
        public const byte nSIRENE = 3;
        public const byte nSENSORIVIDEO = 4;
        public const byte nSMARTLINK = 5;
        public const byte nIMPIANTO = 6;

        // Voci del menu Configurazione
        public const byte nPARTIZIONI = 0;
        public const byte nTERMINALI = 1;

        // Voci del menu Timer
        public const byte nZONE = 0;
        public const byte nUSCITE = 1;
        public const byte nMODIINSERIMENTO = 2;
        public const byte nTIMER = 3;

        // Voci dei menu Utenti
        public const byte nUTENTI = 4;
        public const byte nCODICI = 0;
        public const byte nCHIAVI = 1;

        // Voci del menu Supervisione
        public const byte nTELEFONO = 5;
        public const byte nEVENTI = 6;

        // Voci del menu Messaggi Vocali
        public const byte nMESSAGGIVOCALI = 7;

        // Voci del menu Tastiera
        public const byte nICONE = 8;

        // Voce menu Macro
        public const byte nMACRO = 9;

        // Voce menu LAN
        public const byte nLAN = 10;

        // Voce menu wireless
        public const byte nWIRELESS = 11;

        // Voce menu Logger allarmi
        public const byte nLOGGER = 12;

        // Voce menu pin-key
        public const byte nPINKEY = 13;



        // Voci Living
        public const byte LIVING_CENTRALE = 0;
        public const byte LIVING_PARTIZIONI = 1;
        public const byte LIVING_MODI_INSERIMENTO = 2;
        public const byte LIVING_MACRO = 3;
        public const byte LIVING_UTENTI = 4;
        public const byte LIVING_CODICI = 5;
        public const byte LIVING_CHIAVI = 6;
        public const byte LIVING_TIMER = 7;
        public const byte LIVING_EVENTI = 8;
        public const byte LIVING_TELEFONO = 9;
        public const byte LIVING_LOGGER = 10;
        public const byte LIVING_TERMINALI = 11;
        public const byte LIVING_ZONE = 12;
        public const byte LIVING_USCITE = 13;
        public const byte LIVING_MESSAGGI_VOCALI = 14;
        public const byte LIVING_ICONE = 15;
        public const byte LIVING_TASTIERE = 16;
        public const byte LIVING_PROXI = 17;
        public const byte LIVING_ESPANSIONI = 18;
        public const byte LIVING_SIRENE = 19;
        public const byte LIVING_SENSORIVIDEO = 20;
        public const byte LIVING_SCHEDETAPPARELLA = 21;
        public const byte LIVING_STAZIONI = 22;
        public const byte LIVING_NEBBIOGENI = 23;
        public const byte LIVING_SENSORITEMPERATURA = 24;
        public const byte LIVING_SMARTLINK = 25;
        public const byte LIVING_GSM_4G = 26;
        public const byte LIVING_SMARTLAN = 27;
        public const byte LIVING_WIRELESS = 28;
        public const byte LIVING_PIN_KEY = 29;
        public const byte LIVING_MESSAGGI_VOCALI_LIBERI = 30;
        public const byte LIVING_MESSAGGI_VOCALI_MODINS = 31;
        public const byte LIVING_MESSAGGI_VOCALI_MACRO = 32;
        public const byte LIVING_MESSAGGI_VOCALI_BASE = 33;
        public const byte LIVING_MESSAGGI_VOCALI_CASELLAVOCALE = 34;
        public const byte LIVING_MESSAGGI_VOCALI_ZONE = 35;
        public const byte LIVING_MESSAGGI_VOCALI_PARTIZIONI = 36;
        public const byte LIVING_MESSAGGI_VOCALI_CODICI = 37;
        public const byte LIVING_MESSAGGI_VOCALI_CHIAVI = 38;
        public const byte LIVING_MESSAGGI_VOCALI_TASTIERE = 39;
        public const byte LIVING_MESSAGGI_VOCALI_PROXI = 40;
        public const byte LIVING_MESSAGGI_VOCALI_SUPERTASTI = 41;
        public const byte LIVING_MESSAGGI_VOCALI_BASE2 = 42;
        public const byte LIVING_MESSAGGI_VOCALI_UTENTE = 43;
        public const byte LIVING_MESSAGGI_VOCALI_EVENTO = 44;
        public const byte LIVING_MESSAGGI_VOCALI_LIBERI2 = 45;
        public const byte LIVING_AGG_FIRMWARE = 46;
        public const byte LIVING_SCENARIUSCITE = 47;
        public const byte LIVING_CONF_WIFI = 48;
        public const byte LIVING_SERVIZIO = 49;
        public const byte LIVING_EVENTI_PRG = 50;
        public const byte LIVING_SERVIZI = 51;
        public const byte LIVING_CONFIGURACAMERANVR = 52;
        public const byte LIVING_NVRS = 53;
        public const byte LIVING_NVR = 54;
        public const byte LIVING_ZONE_IN_AND = 55;
        public const byte LIVING_EVENTI_ZONE_IN_AND = 56;

        // Voci Living di servizio
        public const byte LIVING_MONITORING = 200;
        public const byte LIVING_STAMPA_ALL = 201;

        // Lunghezza del messaggio dell'appuntamento
        public const int SIZE_DATAMESS = 10;
        // numero massimo di riga di configurazione labellle
        public const byte MAX_NUM_RAMI_BASE = 57;
        #endregion

        #region CHIAVI
        // definizione  dei tasti del telecomando
        public const byte N_TASTI_RADIOCOMANDO = 4;
        public const byte CHIAVI_OPZ_RONDA = 0;
        public const byte CHIAVI_OPZ_SERVIZIO = 1;
        public const byte CHIAVI_OPZ_MACRO = 2;
        public const byte CHIAVI_OPZ_NO_DIS = 3;
        // Chiavi come Radio
        public const byte CHIAVI_OPZ_VIA_RADIO = 7;
        #endregion

        #region CODICI
        public const byte COD_UTENTE = 0;
        public const byte COD_MANAGER = 1;
        public const byte COD_MASTER = 2;
        //opzioni utenti     Del formato: BYTE CODICI_OPZ_UTENTE_PRIMARIO;
        public static byte CODICI_OPZ_UTENTE_PRIMARIO = 0;
        public static byte CODICI_OPZ_FILTRO_CON_AREE = 1;
        public static byte CODICI_OPZ_MENU_TESTO = 4;
        public static byte CODICI_OPZ_MENU_UTENTE = 5;
        public static byte CODICI_OPZ_VOICE_ON = 6;
        public static byte CODICI_OPZ_REMOTO = 7;
        public static byte CODICI_OPZ_RONDA = 8;
        public static byte CODICI_OPZ_FISSO = 9;

        // codici e chiavi di tipo utente
        //opzioni di abilitazione dei menu
        //Sono le opzioni dei codici che ci consentono di poter visualizzare le funzioni del menù quali:
        //Gestione allarmi, inclusioni, escludi, reset linea telefonica, impostazion tastiera, programma ora e data etc....
        // di pertinenza dei codici
        public const byte CODICI_ABILITA_MENU_GEST_ALLARMI = 0;
        public const byte CODICI_ABILITA_MENU_INSERIMENTI = 1;
        public const byte CODICI_ABILITA_MENU_FUNZIONI_VOCALI = 2;
        public const byte CODICI_ABILITA_MENU_ATTIVAZIONI = 3;
        public const byte CODICI_ABILITA_MENU_VISUALIZZAZIONE = 4;
        public const byte CODICI_ABILITA_MENU_CONTROLLO_USCITE = 5;
        public const byte CODICI_ABILITA_MENU_DATA_ORA = 6;
        public const byte CODICI_ABILITA_MENU_IMPOSTAZIONE_TASTIERA = 7;
        public const byte CODICI_ABILITA_MENU_CAMBIO_PIN = 8;
        public const byte CODICI_ABILITA_RICH_TELEASSISTENZA = 9;
        public const byte CODICI_ABILITA_RICH_STRAORDINARIO = 10;
        public const byte CODICI_ABILITA_MENU_FUNZIONI_TELEFONICHE = 11;  // (da 30) 
        public const byte CODICI_ABILITA_MENU_TERMOSTATO = 12;
        public const byte CODICI_ABILITA_RICH_TELEASS_NEXUS = 13;
        public const byte CODICI_ABILITA_CODICI = 14;
        public const byte CODICI_ABILITA_TIMERS = 15;

        //di pertinenza del terminale (Inseriscilo come Inserimento se non vedi il terminale TERMINALE_CHIAVI_DISABILITA_ABILITA_MENU_AUTO_2)
        public const byte CODICI_ABILITA_MENU_NUMERITELEFONO_30 = 9;
        public const byte CODICI_ABILITA_RICH_TELEASSISTENZA_30 = 10;
        public const byte CODICI_ABILITA_RICH_STRAORDINARIO_30 = 11;
        public const byte CODICI_ABILITA_MENU_TERMOSTATO_30 = 12; // di pertinenza del terminale (si gestisce da centrale 3.0 come un utente)
        #endregion

        #region TERMINALI
        public const byte TERMINALI_POLARITA = 0;
        public const byte TERMINALI_MONOSTABILE = 1;
        public const byte TERMINALI_BEEP = 2;
        public const byte TERMINALI_LED = 3;
        public const byte TERMINALI_NO_OFF_SU_RIP = 4;
        public const byte TERMINALI_CONTROLLO_REMOTO = 5;
        public const byte TERMINALI_TERM_SU_TASTIERA = 6;
        public const byte TERMINALE_TIPO_ZONA = 0;
        public const byte TERMINALE_TIPO_USCITA = 1;
        public const byte TERMINALE_TIPO_MISTO = 2;
        #endregion

        #region ZONE
        //Tipi Zone
        public const byte ZONA_TIPO_IMMEDIATA = 0;
        public const byte ZONA_TIPO_RITARDATA = 1;
        public const byte ZONA_TIPO_PERCORSO = 2;
        public const byte ZONA_TIPO_PANICO = 3;
        public const byte ZONA_TIPO_24ORE = 4;
        public const byte ZONA_TIPO_INCENDIO = 5;
        public const byte ZONA_TIPO_TECNOLOGICA = 6;
        public const byte ZONA_TIPO_GUASTO = 7;
        public const byte ZONA_TIPO_INSERIMENTO = 8;
        public const byte ZONA_TIPO_COMMUTAZIONE = 9;
        public const byte ZONA_TIPO_INSEGUIMENTO = 10;
        public const byte ZONA_TIPO_CONTEGGIO = 11;

        //Opzioni Zone
        public const byte ZONA_OPZ_NON_ESCLUDIBILE = 0;
        public const byte ZONA_OPZ_AUTOESCLUDIBILE = 1;
        public const byte ZONA_OPZ_CAMPANELLO = 2;
        public const byte ZONA_OPZ_TEST = 3;
        public const byte ZONA_OPZ_SILENZIOSA = 4;
        public const byte ZONA_OPZ_INTERNA = 5;
        public const byte ZONA_OPZ_AND = 6;

        // Coppie I/O
        public const byte ZONA_LIVELLO_ALLARME = 0;
        public const byte ZONA_LIVELLO_SABOTAGGIO = 1;
        public const byte ZONA_LIVELLO_RIPOSO = 2;
        public const byte ZONA_LIVELLO_ALLARME_ZONA_1 = 3;
        public const byte ZONA_LIVELLO_ALLARME_ZONA_2 = 4;

        public const byte ZONA_TAPPARELLA = 6;
        public const byte ZONA_INERZIALE = 7;

        #endregion

        #region TASTIERA
        //auth
        public const byte TASTIERA_AUTENTICAZIONE = 0;
        public const byte TASTIERA_AUTENTICAZIONE_S = 1;
        public const byte TASTIERA_CONFERMA = 2;
        public const byte TASTIERA_BYPASS = 3;
        //keyb
        public const byte TASTIERA_ATTIVA = 0;
        #endregion

        #region Supertasti
        public const byte MAX_NUM_SUPERTASTI = 3; //(usato su tutti i microcontrollori)					
        #endregion

        #region Contatori
        public const byte MAX_NUM_CONTATORI = 10; //(usato su tutti i microcontrollori)
        #endregion

        // Definizioni struct AddressBook
        public const byte MAX_CARATTERI = 16;
        public const byte MAX_NUM_ADDRESSBOOK = 20;
        // Struct SLINK Documents
        public const byte MAX_N_TEL_SLINK = 200;
        public const byte MAX_DATI_N_TEL_SLINK = 20;
        public const byte MAX_MACRO_SLINK = 30;
        public const byte MAX_MACRO_SLINK_PROGRAMMABILI = 24;
        public const byte MAX_SMS_SLINK = 50;
        public const byte MAX_SMS_CHAR_SLINK = 80;
        public const byte MAX_MESSAGGI_SLINK = 100;
        // dall'IL
        public const byte MAX_STRUCT_REQ_CREDIT = 91;
        public const byte MAX_STRUCT_SMS = 140;
        public const byte MAX_STRUCT_NUM_TEL_SL = 23;
        public const byte MAX_STRUCT_MACRO_SL = 38;

        public const byte MAX_STRUCT_CREDITO_NEXUS = 4;
        public const byte MAX_STRUCT_TEMPORIZZATORE = 19;
        public const byte MAX_STRUCT_CONTATORE = 21;
        public const byte N_EV_LED_SIRENA = 5;
        public const byte N_EVENTS_VIDEO = 10;
        public static byte MAX_NUM_PARTIZIONI_EVENTI;
        public static ushort MAX_NUM_CODICI_EVENTI;
        public static ushort MAX_NUM_CHIAVI_EVENTI;
        public static ushort MAX_NUM_CODICI_PER_PIN;
        public static byte MAX_NUM_TASTIERE_EVENTI;
        public static byte MAX_NUM_SONDATERMICA_EVENTI;
        public static byte MAX_NUM_TERMOSTATO_EVENTI;
        public static byte MAX_NUM_PROXI_EVENTI;
        public static byte MAX_NUM_TELEFONO_EVENTI;
        public static byte MAX_NUM_TIMERS_EVENTI;
        public static byte MAX_NUM_MODI_INS_EVENTI;
        public static byte MAX_NUM_PROGRAMMABILE_EVENTI;
        public const byte MAX_NUM_STRUCT_LED_SIRENA = 40;            // Dato che la card rossa ha bisogno di dati aggiuntivi su LED_SIRENA ho inserito un nuovo save
        public const byte MAX_NUM_STRUCT_SENSOREVIDEO = 122;        // Arrivato a 122 Per aggiungere la select 

        // Opzioni evento 400
        public const byte EVENTO_400_OPZIONI_LOGGABLE_ON = 0;
        public const byte EVENTO_400_OPZIONI_LOGGABLE_OFF = 1;
        public const byte EVENTO_400_OPZIONI_SEGNALAZIONE = 2;
        public const byte EVENTO_400_OPZIONI_SILENZIOSA = 3;
        public const byte EVENTO_400_OPZIONI_RESET_CODA = 4;
        public const byte EVENTO_400_OPZIONI_MESS_ADDR = 5;
        public const byte EVENTO_400_OPZIONI_MESS_LOC_ATT = 6;
        public const byte EVENTO_400_OPZIONI_MESS_LOC_RIP = 7;
        public const byte EVENTO_400_OPZIONI_MESS_AUTO = 8;
        public const byte EVENTO_400_OPZIONI_PRIORITARIO = 9;
        public const byte EVENTO_400_OPZIONI_FORZA_GSM = 10;
        public const byte EVENTO_400_OPZIONI_SMS_AUTOMATICO = 11;
        public const byte EVENTO_400_OPZIONI_ABILITA_INVIO_SMS = 12;
        public const byte EVENTO_400_OPZIONI_MESS_TIPO_HI = 13;
        public const byte EVENTO_400_OPZIONI_MESS_A_HI = 14;
        public const byte EVENTO_400_OPZIONI_MESS_B_HI = 15;

        public static byte MAX_NUM_STRUCT_EXPANDER;
        public static int MAX_NUM_MESSAGGI;
        public static int SIZE_DATA_FLASH;
        public static byte MAX_NUM_TIPI_TELEFONICI;
        public static byte MAX_NUM_TIPI_INSERIMENTO;
        public static byte MAX_NUM_MASK_USCITE;
        public static byte MAX_NUM_TIPI_ZONE;
        public static byte MAX_NUM_BILANCIAMENTO;
        public static byte MAX_NUM_STATI_BILANCIAMENTO;
        public static byte MAX_NUM_RIGHE;
        public static byte MAX_NUM_COLONNE;
        public static byte MAX_NUM_DATI_ICONA;
        public static byte MAX_NUM_ICONE;
        public static byte MAX_NUM_PARTIZIONI;
        public static byte MAX_NUM_DATI_PARTIZIONI;
        public static byte MAX_NUM_TIMERS;
        public static byte MAX_NUM_ASTRO_WATCH;
        public static byte MAX_NUM_DATI_TIMERS;
        public static byte MAX_NUM_DATI_ASTRO_WATCH;
        public static byte MAX_NUM_DATI_TERMINALI;
        public static byte MAX_NUM_DATI_ZONE;
        public static byte MAX_NUM_TELEFONO;
        public static byte MAX_NUM_DATI_TELEFONO;
        public static byte MAX_NUM_CIFRE_TELEFONO;
        public static byte MAX_NUM_EXCEPTIONS;
        public static byte MAX_NUM_DAYSOFWEEK;
        public static byte MAX_NUM_MODI_INS;
        public static byte MAX_NUM_DATI_MODI_INS;
        public static byte MAX_NUM_MACRO;
        public static ushort MAX_NUM_CHIAVI;
        public static byte MAX_NUM_DATI_CHIAVI;
        public static ushort MAX_NUM_CODICI;
        public static ushort MAX_NUM_DATI_CODICI;
        public static byte MAX_TASTI_FUNZIONE;
        public static byte MAX_TASTI_GENERICI;
        public static byte MAX_NUM_SOGLIE;
        public static int MAX_NUM_TERMINALI;
        public static byte MAX_NUM_USCITE_FISSE;
        public static ushort MAX_NUM_TERMINALI_LOGICI;
        public static ushort MAX_NUM_TERMINALI_FISICI;
        public static ushort MAX_NUM_ZONE;
        public static ushort MAX_NUM_ZONE_DOUBLING;
        public static ushort MAX_NUM_TERMINALI_COMMERCIALI;
        public static ushort MAX_NUM_TASTIERE_PER_RICEVITORE;
        public static ushort MAX_NUM_SIRENE_PER_RICEVITORE;
        public static ushort MAX_NUM_SENSORI_PER_RICEVITORE;
        public static ushort MAX_NUM_RADIOCHIAVI_PER_RICEVITORE;
        public static byte MAX_NUM_CHIAVI_BS100_BS200;
        public static byte MAX_NUM_INTESTAZIONI_MESSAGGI;
        public static ushort MAX_NUM_EVENTI;
        public static ushort MAX_NUM_TIPI_EVENTO;
        public static byte MAX_NUM_EVENTI_LIBERI;
        public static byte MAX_NUM_DATI_EVENTI;
        public static byte MAX_NUM_TASTIERE;
        public static byte MAX_NUM_ISTERESI;
        public static byte MAX_NUM_F_TASTIERE;
        public static byte MAX_NUM_DATI_TASTIERE;
        public static byte MAX_NUM_PROXI;
        public static byte MAX_NUM_PROXI_RICEVITORE;
        public static byte N_MAX_BS200;
        public static byte MAX_NUM_RADIO_KEYS;
        public static byte MAX_NUM_DATI_PROXI;
        public static byte MAX_NUM_DATI_TAPPARELLA;
        public static byte MAX_NUM_DATI_NEBBIOGENO;
        public static byte MAX_NUM_TARATURE;
        public static byte MAX_NUM_TARATURE_TASTIERE;
        public static byte MAX_NUM_TARATURE_SONDE;
        public static byte MAX_NUM_NVR;
        public static byte MAX_CARATTERI_SERIALE_NVR;
        public static byte MAX_NUM_IPC_PER_NVR;
        public static byte MAX_NUM_SMART_EVENT_PER_TELECAMERA;
        public static byte MAX_NUM_ALARM_EVENT_PER_NVR;
        public static ushort MAX_NUM_ZONE_NVR;
        public static byte MAX_CARATTERI_NOME_NVR;
        public static byte MAX_CARATTERI_DESC_IPC;
        public static int MAX_NUM_EVENTI_SMART_TOTALI;
        public static ushort MAX_NUM_DATI_NVR;
        public static byte MAX_NUM_DATI_SMART_EVENTI;
        public static byte MAX_NUM_DATI_TELECAMERA_NVR;
        public static byte MAX_NUM_DATI_ALARM_EVENT_NVR;
        public static byte MAX_NUM_ZONE_IN_AND;
        public static byte MAX_NUM_DATI_ZONE_AND;
        public static byte MAX_NUM_ASSOCIAZIONI_VIDEOVERIFICA;
        public static byte MAX_NUM_DATI_VIDEOVERIFICA;
        public static byte MAX_NUM_EXPANDER;
        public static byte MAX_NUM_SIRENE;
        public static byte MAX_NUM_PATTERN_SIRENE;
        public static byte MAX_NUM_PATTERN_SIRENE_402;
        public static byte MAX_NUM_SENSORIVIDEO;
        public static byte MAX_NUM_SENSORIBUS;
        public static byte MAX_NUM_NEBBIOGENI;
        public static byte MAX_NUM_INT_EVENTI;
        public static int MAX_NUM_LOGGER;
        public static byte MAX_NUM_DATI_LOGGER;
        public static byte MAX_NUM_DATI_PATTERN;
        public static byte MAX_NUM_DATI_TERMOSTATO;
        public static byte MAX_NUM_SENSORI_RICEVITORE;
        public static byte MAX_NUM_EXPANDER_RICEVITORE;
        public static byte MAX_NUM_SMARTLINK;
        public static byte MAX_NUM_PROGRAMMABILE;
        public static byte MAX_NUM_STAZIONI;
        public static byte MAX_NUM_DATI_CHIAVI_CRIPT;
        public static byte MAX_NUM_EV_MISCELANNEA;
        public static byte MAX_NUM_EV_MISCELANNEA_VIDEO;
        public static byte MAX_NUM_TAPPARELLA;
        public static byte MAX_NUM_SONDATERMICA;

        // DEFINIZIONI PER I MESSAGGI VOCALI


        public static byte MESS_LIBERI;		// offset di partenza nel campo mess. Vocali per i liberi 1 a 20
        public static byte MESS_MODIINS;		// offset di partenza nel campo mess. Vocali per i mesg. modi di inserimento	
        public static byte MESS_MACRO;		// offset di partenza nel campo mess. Vocali per i mesg. macro					
        public static byte MESS_FREE1;		// offset di partenza nel campo mess. Vocali per i liberi 21 a 40
        public static byte MESS_BASE;		// offset di partenza nel campo mess. Vocali per i messaggi Base				
        public static byte MESS_FREE2;		// offset di partenza nel campo mess. Vocali per i liberi 51 a 60
        public static byte MESS_CASELLAVOCALE;// offset di partenza nel campo mess. Vocali per i mesg. zone/part/mod.
        public static byte MESS_ZONE;			// offset di partenza nel campo mess. Vocali per i mesg. zone	
        public static byte MESS_PARTIZIONI;	// offset di partenza nel campo mess. Vocali per i mesg. partizioni
        public static byte MESS_CODICI;		// offset di partenza nel campo mess. Vocali per i mesg. codici		
        public static byte MESS_CHIAVI;		// offset di partenza nel campo mess. Vocali per i mesg. chiavi			
        public static byte MESS_TASTIERE;		// offset di partenza nel campo mess. Vocali per i mesg. tastiere		
        public static byte MESS_PROXI;		// offset di partenza nel campo mess. Vocali per i mesg. proxy		
        public static byte MESS_SUPERTASTI;		// offset di partenza nel campo mess. Vocali per i mesg. supertasti	
        public static byte MESS_FREE3;		// offset di partenza nel campo mess. Vocali per i liberi 81 a 100
        public static byte MESS_BASE2;		// offset di partenza nel campo mess. Vocali per i messaggi Base	
        public static byte MESS_UTENTE;
        public static byte MESS_EVENTO;
        public static byte MESS_FREE4;
        public static byte MESS_LIBERI2;		// offset di partenza nel campo mess. Vocali per i liberi 41 a 50


        public static byte MAX_NUM_TERMINALI_VIRTUALI;
        public static byte MAX_NUM_TERMINALI_VIRTUALI2;


        // Definizioni generali
        public static byte PROGRAM_MODE;
        public static byte PART_AUTORESET;
        public static byte PART_SELF_ARM;
        public static byte PART_RESET_TEL;

        public static byte MAX_NUM_CHAR_STR_HTTP_OUT;
        public static ushort MAX_NUM_BODY_HTTP_OUT;
        public static byte MAX_NUM_EVENTS_HTTP_OUT;
        public static byte MAX_NUM_STRINGHE_HTTP_OUT;
        public static byte MAX_NUM_SIZE_DESCR_HTTP_OUT;
        public static ushort MAX_NUM_DATI_COMANDI_HTTP_OUT;



        // EV CONST
        public static int ALLARME_ZONA = 0;
        public static int SABOTAGGIO_TERMINALE = 1;
        public static int ALLARME_PARTIZIONE_INS_TOTALE = 2;
        public static int ALLARME_PARTIZIONE_INS_PERIMETRALE = 3;
        public static int SABOTAGGIO_PARTIZIONE = 4;
        public static int ESCLUSIONE_ZONA = 5;
        public static int PARTIZIONE_NON_PRONTA_INS = 6;
        public static int RICHIESTA_INS_PARTIZIONE = 7;
        public static int RICHIESTA_INS_PARTIZIONE_STAY = 8;
        public static int INSERIMENTO_EFF_PART = 9;
        public static int INSERIMENTO_EFF_PART_STAY = 10;
        public static int RESET_PARTIZIONE = 11;
        public static int TEMPO_DI_USCITA_PARTIZIONE = 12;
        public static int TEMPO_DI_INGRESSO_PARTIZIONE = 13;
        public static int TEMPO_DI_PREAVVISO_PARTIZIONE = 14;
        public static int RICHIESTA_STRAORDINARIO_PARTIZIONE = 15;
        public static int CAMPANELLO_PARTIZIONE = 16;
        public static int RICONOSCIMENTO_CODICE_UTENTE = 17;
        public static int RICONOSCIMENTO_CHIAVE_VALIDA = 18;
        public static int RICONOSCIMENTO_CODICE_SU_TASTIERA = 19;
        public static int RICONOSCIMENTO_CHIAVE_SU_LETTORE = 20;
        public static int RICONOSCIMENTO_CODICE_SU_PARTIZIONE = 21;
        public static int RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = 22;
        public static int TELEFONATA_FALLITA = 23;
        public static int TIMER = 24;
        public static int SUPERTASTO = 25;
        public static int SABOTAGGIO_CENTRALE_ANTIAPERTURA = 26;
        public static int SABOTAGGIO_CENTRALE_ANTISTRAPPO = 27;
        public static int GUASTO_FUSIBILE_ZONE = 28;
        public static int GUASTO_FUSIBILE_IBUS = 29;
        public static int BATTERIA_INEFF = 30;
        public static int MANCANZA_RETE = 31;
        public static int SABOTAGGIO_EXPANDER = 32;
        public static int SABOTAGGIO_TASTIERA = 33;
        public static int SABOTAGGIO_LETTORE = 34;
        public static int SCOMPARSA_EXPANDER = 35;
        public static int SCOMPARSA_TASTIERA = 36;
        public static int SCOMPARSA_LETTORE = 37;
        public static int OSCURAMENTO_RADIO = 38;
        public static int BATTERIA_BASSA_ZONA_WIRELESS = 39;
        public static int SCOMPARSA_ZONA_WIRELESS = 40;
        public static int RICONOSCIMENTO = 41;
        public static int CODICE_FALSO = 42;
        public static int CHIAVE_FALSA = 43;
        public static int GUASTO_LINEA_TELEFONICA = 44;
        public static int EVENTO_TEST_PERIODICO = 45;
        public static int PERDITA_DATARIO = 46;
        public static int LOGGER_70 = 47;
        public static int TELEFONATA_OK = 48;
        public static int INGRESSO_IN_PROGRAMMAZIONE = 49;
        public static int TELEFONATA_IN_CORSO = 50;
        public static int MALFUNZIONAMENTO_USCITA = 51;
        public static int TEMPOREALE_ZONA = 52;
        public static int FORZATURA_PARTIZIONE = 53;
        public static int TERMOSTATO_TASTIERA = 54;
        public static int SCENARIO = 55;
        public static int SABOTAGGIO_SIRENA = 56;
        public static int SCOMPARSA_SIRENA = 57;
        public static int DISARM_AREA = 58;
        public static int SABOTAGGIO_VIDEO = 59;
        public static int SCOMPARSA_VIDEO = 60;


        // EV IDX
        public static int IDX_ALLARME_ZONA = 0;
        public static int IDX_SABOTAGGIO_TERMINALE = 1;
        public static int IDX_ALLARME_PARTIZIONE_INS_TOTALE = 2;
        public static int IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE = 3;
        public static int IDX_SABOTAGGIO_PARTIZIONE = 4;
        public static int IDX_ESCLUSIONE_ZONA = 5;
        public static int IDX_PARTIZIONE_NON_PRONTA_INS = 6;
        public static int IDX_RICHIESTA_INS_PARTIZIONE = 7;
        public static int IDX_RICHIESTA_INS_PARTIZIONE_STAY = 8;
        public static int IDX_INSERIMENTO_EFF_PART = 9;
        public static int IDX_INSERIMENTO_EFF_PART_STAY = 10;
        public static int IDX_RESET_PARTIZIONE = 11;
        public static int IDX_TEMPO_DI_USCITA_PARTIZIONE = 12;
        public static int IDX_TEMPO_DI_INGRESSO_PARTIZIONE = 13;
        public static int IDX_TEMPO_DI_PREAVVISO_PARTIZIONE = 14;
        public static int IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE = 15;
        public static int IDX_CAMPANELLO_PARTIZIONE = 16;
        public static int IDX_RICONOSCIMENTO_CODICE_UTENTE = 17;
        public static int IDX_RICONOSCIMENTO_CHIAVE_VALIDA = 18;
        public static int IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA = 19;
        public static int IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE = 20;
        public static int IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE = 21;
        public static int IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = 22;
        public static int IDX_TELEFONATA_FALLITA = 23;
        public static int IDX_TIMER = 24;
        public static int IDX_SUPERTASTO = 25;
        public static int IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA = 26;
        public static int IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO = 27;
        public static int IDX_GUASTO_FUSIBILE_ZONE = 28;
        public static int IDX_GUASTO_FUSIBILE_IBUS = 29;
        public static int IDX_BATTERIA_INEFF = 30;
        public static int IDX_MANCANZA_RETE = 31;
        public static int IDX_SABOTAGGIO_EXPANDER = 32;
        public static int IDX_SABOTAGGIO_TASTIERA = 33;
        public static int IDX_SABOTAGGIO_LETTORE = 34;
        public static int IDX_SCOMPARSA_EXPANDER = 35;
        public static int IDX_SCOMPARSA_TASTIERA = 36;
        public static int IDX_SCOMPARSA_LETTORE = 37;
        public static int IDX_OSCURAMENTO_RADIO = 38;
        public static int IDX_BATTERIA_BASSA_ZONA_WIRELESS = 39;
        public static int IDX_SCOMPARSA_ZONA_WIRELESS = 40;
        public static int IDX_RICONOSCIMENTO = 41;
        public static int IDX_CODICE_FALSO = 42;
        public static int IDX_CHIAVE_FALSA = 43;
        public static int IDX_GUASTO_LINEA_TELEFONICA = 44;
        public static int IDX_EVENTO_TEST_PERIODICO = 45;
        public static int IDX_PERDITA_DATARIO = 46;
        public static int IDX_LOGGER_70 = 47;
        public static int IDX_TELEFONATA_OK = 48;
        public static int IDX_INGRESSO_IN_PROGRAMMAZIONE = 49;
        public static int IDX_TELEFONATA_IN_CORSO = 50;
        public static int IDX_MALFUNZIONAMENTO_USCITA = 51;
        public static int IDX_TEMPOREALE_ZONE = 52;
        public static int IDX_FORZINS_PARTIZIONE = 53;
        public static int IDX_TERMOSTATO_TASTIERA = 54;
        public static int IDX_SCENARIO = 55;
        public static int IDX_SABOTAGGIO_SIRENA = 56;
        public static int IDX_SCOMPARSA_SIRENA = 57;
        public static int MANCATO_INS_AREA = 58;
        public static int PROGRAMMABILE = 59;
        public static int SAB_SL_BUS = 60;
        public static int SCO_SL_BUS = 61;
        public static int GUASTO_GSM = 62;
        public static int FALLITO_SMS = 63;
        public static int CREDITO_SCARSO = 64;
        public static int IDX_CREDITO_SCARSO = 65;
        public static int TEST_PERIODICI = 66;
        public static int IDX_TEST_PERIODICI = 67;
        public static int PANICO = 68;
        public static int IDX_PANICO = 69;
        public static int SABOTAGGIO_V_MONITOR = 70;
        public static int IDX_SABOTAGGIO_V_MONITOR = 71;
        public static int SCOMPARSA_V_MONITOR = 72;
        public static int IDX_SCOMPARSA_V_MONITOR = 73;
        public static int IDX_MANCATO_INS_AREA = 74;
        public static int IDX_PROGRAMMABILE = 75;
        public static int IDX_SAB_SL_BUS = 76;
        public static int IDX_SCO_SL_BUS = 77;
        public static int IDX_GUASTO_GSM = 78;
        public static int IDX_FALLITO_SMS = 79;
        public static int IDX_CONN_GPRS_PERSA = 80;
        public static int IDX_DISARM_AREA = 81;
        public static int IDX_SABOTAGGIO_VIDEO = 82;
        public static int IDX_SCOMPARSA_VIDEO = 83;
        public static int IDX_MISCELANNEA;
        public static int IDX_MISCELANNEA_VIDEO;

        // Definizioni per le Icone
        public const byte TYPE_RECEIVER = 0;
        public const byte TYPE_REPEATER = 1;
        public const byte TYPE_PIR = 2;
        public const byte TYPE_INPUT_MODULE = 3;
        public const byte TYPE_KEYFOB = 4;
        public const byte TYPE_SOUNDER_SMARTY = 5;
        public const byte TYPE_KEYPAD = 6;
        public const byte TYPE_SOUNDER = 7;
        public const byte TYPE_SMOKE_DETECTOR = 8;
        public const byte TYPE_PIR_CURTAIN = 9;
        public const byte TYPE_SMALL_REED = 10;
        public const byte TYPE_PIR_XDT200 = 11;
        public const byte TYPE_PIR_OTT100 = 12;
        public const byte TYPE_PIR_XIR200 = 13;
        public const byte TYPE_TEMPERATURE_PROBE = 14;
        public const byte TYPE_FLEX2R2IW = 16;
        public const byte TYPE_INPUT_MODULE_MC300 = 19;
        public const byte TYPE_PIR_CURTAIN_500 = 25;
        public const byte TYPE_MICRO_REED = 48;
        public const bool _IS_VIARADIO_SAFE = true;

        // Tipi di terminale speciale
        public const byte TERMINAL_TYPE_GENERICA = 0x00;
        public const byte TERMINAL_TYPE_TAPPARELLA = 0x01;
        public const byte TERMINAL_TYPE_INERZIALE = 0x02;
        public const byte TERMINAL_TYPE_ANEMOMETRO = 0x03;
        public const byte TERMINAL_TYPE_ENERGIA_STANDARD = 0x04;
        public const byte TERMINAL_TYPE_ENERGIA_SEPARATA = 0x05;
        public const byte TERMINAL_TYPE_ENERGIA_ACCOPPIATA = 0x06;
        public const byte TERMINAL_TYPE_ENERGIA_TRIFASE_STANDARD = 0x07;
        public const byte TERMINAL_TYPE_ENERGIA_TRIFASE_SEPARATA = 0x08;
        public const byte TERMINAL_TYPE_ENERGIA_TRIFASE_ACCOPPIATA = 0x09;
        public const byte TERMINAL_TYPE_LITRI = 0x0A;
        public const byte TERMINAL_TYPE_MC = 0x0B;
        public const byte TERMINAL_TYPE_TEMPERATURA = 0x0C;
        public const byte TERMINAL_TYPE_UP_DIMMER = 0x0D;
        public const byte TERMINAL_TYPE_DOWN_DIMMER = 0x0E;
        public const byte TERMINAL_TYPE_UPDOWN_DIMMER = 0x0F;
        public const byte TERMINAL_TYPE_HOME_AUTOMATION = 0x10;
        public const byte TERMINAL_TYPE_USCITA = 0x80;

        // Tipi di evento
        public static byte EVENTO_COMBINATORE_AUTOMATICO;
        public static byte EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO;
        public static byte EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE;
        public static byte EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE;

        // Opzioni evento
        public static byte EVENTO_OPT_LOGGABLE_ON;
        public static byte EVENTO_OPT_LOGGABLE_OFF;
        public static byte EVENTO_OPT_EVENTO_PERIODICO;
        public static byte EVENTO_OPT_SILENZIOSO;
        public static byte EVENTO_OPT_RESET_CODA_TELEFONICA;

        //Struct evento programmabile
        public static byte MAX_STRUCT_EVENTO_PROGRAMMABILE;
        public static byte EVENTO_PRIORITARIO;

        // Opzioni azioni automatiche
        public const byte ACT_INS_AREA = 0;
        public const byte ACT_ESC_ZONA = 1;
        public const byte ACT_ONOFF_OUT = 2;
        public const byte ACT_SCENARIO = 3;
        public const byte ACT_SYNC = 4;
        public const byte TRIGGER_PARTITION = 0;
        public const byte TRIGGER_ZONE = 1;
        public const byte TRIGGER_ZONE_DOUBLE = 2;
        public const byte TRIGGER_OUTPUT = 3;
        public const byte TRIGGER_SCENARIO = 4;
        public const byte TRIGGER_FAULTS = 5;

        // Opzioni compongono il byte delle action 0
        public const byte INSTOTALE_AREA = 1;
        public const byte INSPARZIALE_AREA = 2;
        public const byte INSISTANTANEO_AREA = 3;
        public const byte DISINSERIMENTO_AREA = 4;
        public const byte RESET_AREA = 5;

        // Opzioni compongono il byte delle action 1
        public const byte ESCLUSIONE_ZONA_KNX = 1;
        public const byte REINCLUSIONE_ZONA = 0;

        // Opzioni compongono il byte delle action 2
        public const byte DISATTIVARE_USCITA = 0;
        public const byte ATTIVARE_USCITA = 1;

        // Opzioni compongono il byte delle action 3
        public const byte ATTIVARE_SCENARIO = 1;

        // Opzioni trigger su partizione
        public const byte BIT_PARTITION_ALARM = 0;
        public const byte BIT_PARTITION_TAMPER = 1;
        public const byte BIT_PARTITION_READY = 2;
        public const byte BIT_PARTITION_ALARM_MEM = 3;
        public const byte BIT_PARTITION_TAMPER_MEM = 4;
        public const byte BIT_PARTITION_INS_AWAY = 5;
        public const byte BIT_PARTITION_INS_STAY = 6;
        public const byte BIT_PARTITION_INS_INSTANT = 7;
        public const byte BIT_PARTITION_DISARMED = 8;

        // Opzioni trigger su zona
        public const byte BIT_ZONE_ALARM = 0;
        public const byte BIT_ZONE_TAMPER = 1;
        public const byte BIT_ZONE_READY = 2;
        public const byte BIT_ZONE_ALARM_MEM = 3;
        public const byte BIT_ZONE_TAMPER_MEM = 4;
        public const byte BIT_ZONE_BYPASSED = 5;

        // Opzioni trigger su uscita
        public const byte BIT_OUTPUT_ACTIVE = 0;

        // Opzioni trigger su scenario
        public const byte BIT_SCENARIO_ACTIVE = 0;

        // Opzioni trigger spia guasto
        public const byte BIT_FAULTS_LOWBATTERY = 2;
        public const byte BIT_FAULTS_MAINSFAILURE = 3;
        public const byte BIT_FAULTS_TELLINEDOWN = 4;
        public const byte BIT_FAULTS_JAMMING = 5;
        public const byte BIT_FAULTS_LOWBATTERYWLS = 6;
        public const byte BIT_FAULTS_WLSZONELOSS = 7;
        public const byte BIT_FAULTS_NEXUSFAULTS = 8;
        public const byte BIT_FAULTS_DETECTORDUSTY = 9;
        public const byte BIT_FAULTS_ZONEFAULT = 10;
        public const byte BIT_FAULTS_SOUNDERFAULT = 11;
        public const byte BIT_FAULTS_POWERSUPPLYFAULT = 12;
        public const byte BIT_FAULTS_WLSKEYPADFAULT = 13;
        public const byte BIT_FAULTS_LOSSTAMPONGOING = 14;
        public const byte BIT_FAULTS_INTERNETCONNFAULT = 15;
        public const byte BIT_FAULTS_OVERVOLTAGEA1 = 16;
        public const byte BIT_FAULTS_OVERVOLTAGEA2 = 17;
        public const byte BIT_FAULTS_OVERVOLTAGEA3 = 18;
        public const byte BIT_FAULTS_OVERVOLTAGEBUS = 19;
        public const byte BIT_FAULTS_UNDERVOLTAGEA1 = 20;
        public const byte BIT_FAULTS_UNDERVOLTAGEA2 = 21;
        public const byte BIT_FAULTS_UNDERVOLTAGEA3 = 22;
        public const byte BIT_FAULTS_UNDERVOLTAGEBUS = 23;
        public const byte BIT_FAULTS_SHORTA1 = 24;
        public const byte BIT_FAULTS_SHORTA2 = 25;
        public const byte BIT_FAULTS_SHORTA3 = 26;
        public const byte BIT_FAULTS_SHORTBUS = 27;
        public const byte BIT_FAULTS_OVERCURRENTA1 = 28;
        public const byte BIT_FAULTS_OVERCURRENTA2 = 29;
        public const byte BIT_FAULTS_OVERCURRENTA3 = 30;
        public const byte BIT_FAULTS_OVERCURRENTBUS = 31;
        public const byte BIT_FAULTS_PANELSNATCH = 32;
        public const byte BIT_FAULTS_PANELTAMPER = 33;
        public const byte BIT_FAULTS_INTERNETCONNECTION = 34;
        public const byte BIT_FAULTS_MAINTENANCE = 35;
        public const byte BIT_FAULTS_PROGRAMMINGSTATUS = 36;
        public const byte BIT_FAULTS_SMARTLOGOSPRESENCE = 37;
        public const byte BIT_FAULTS_BATTRESISTFAULT = 38;
        public const byte BIT_FAULTS_BATTERYSHORT = 39;
        public const byte BIT_FAULTS_BATTERYDISCONNECTED = 40;
        public const byte BIT_FAULTS_POWERSUPPLYOVERLOAD = 41;
        public const byte BIT_FAULTS_POWERSUPPLYOVERTEMP = 42;
        public const byte BIT_FAULTS_HEARTFAULT = 43;

        // Modi
        public const byte MODE_ZERO = 0;
        public const byte MODE_ONE = 1;
        public const byte MODE_UNDEF = 2;
        public const byte MODE_FOLLOW = 3;




        // Item LOG
        byte LOG_ALLARME_ZONA;
        byte LOG_SABOTAGGIO_TERMINALE;
        byte LOG_AREA_INSERITA_AWAY;
        byte LOG_AREA_INSERITA_STAY;
        byte LOG_SABOTAGGIO_AREA;
        byte LOG_ESCLUSIONE_ZONA;
        byte LOG_AREA_NON_PRONTA;
        byte LOG_RICH_INS_AREA;
        byte LOG_RICH_INS_AREA_STAY;
        byte LOG_INS_EFFET_PART;
        byte LOG_INS_EFFET_PART_STAY;
        byte LOG_RESET_ALL_PART;
        byte LOG_TEMPO_USC_PART;
        byte LOG_TEMPO_ING_PART;
        byte LOG_TEMPO_PER_PART;
        byte LOG_STRAORD_SU_PART;
        byte LOG_CAMPANELLO_SU_PART;
        byte LOG_CODICE_RICO;
        byte LOG_CHIAVE_RICO;
        byte LOG_RIC_COD_SU_TAST;
        byte LOG_RIC_CHI_SU_INS;
        byte LOG_RIC_COD_SU_PART;
        byte LOG_RIC_CHI_SU_PART;
        byte LOG_TEL_FALLITA;
        byte LOG_INTERV_TIMER;
        byte LOG_SUPERT;
        byte LOG_SAB_ANTIAPERTURA;
        byte LOG_SAB_ANTISTRAPPO;
        byte LOG_FUS_ZONE_INTERROTTO;
        byte LOG_FUS_IBUS_INTERROTTO;
        byte LOG_BATTERIA_BASSA;
        byte LOG_RETE_MANCANTE;
        byte LOG_SAB_EXP;
        byte LOG_SAB_TAST;
        byte LOG_SAB_LETTORE;
        byte LOG_SCOMP_EXP;
        byte LOG_SCOMP_TAST;
        byte LOG_SCOMP_LETT;
        byte LOG_OSCURAMENTO_RADIO;
        byte LOG_BATT_BASSA_ZONA_RADIO;
        byte LOG_SCOMP_ZONA_RADIO;
        byte LOG_RIC_COD_INST;
        byte LOG_COD_ERRATO;
        byte LOG_CHIAVE_FALSA;
        byte LOG_SCOMP_LINEA_TEL;
        byte LOG_TEST_PERIODICO;
        byte LOG_RESET_DELLA_CENTRALE;
        byte LOG_LOG_70_PERCENTO;
        byte LOG_TELEFONATA_OK;
        byte LOG_ING_IN_PROG;
        byte LOG_TEL_IN_CORSO;
        byte LOG_MALF_USCITA;
        byte LOG_TEMPO_REALE_ZONA;
        byte LOG_INS_FORZ_PART;
        byte LOG_TERM_SU_TAST;
        byte LOG_SCEN_ATTIVATO;
        byte LOG_SAB_SIRENA;
        byte LOG_SCOMP_SIRENA;
        byte LOG_MANCATO_INS_AREA;
        byte LOG_EVENTO_PROG;
        byte LOG_SAB_SL_BUS;
        byte LOG_SCOMP_SL_BUS;
        byte LOG_GUASTO_GSM;
        byte LOG_FALLITO_SMS;
        byte LOG_CREDITO_SCARSO;
        byte LOG_PANICO_1;
        byte LOG_PERIODIC_TEST_1;
        byte LOG_SAB_V_MONITOR;
        byte LOG_SCOMPARSA_V_MONITOR;
        byte LOG_CAMBIO_DATA_ORA;
        byte LOG_RES_INTERNA_BATT;
        byte LOG_SHORT_CIRCUIT_BATT;
        byte LOG_DISCONNECTED_BATT;
        byte LOG_POWER_OVERLOAD;
        byte LOG_POWER_OVER_HEATED;
        byte LOG_GND_FAULT;
        byte LOG_OVERVOLTAGE_1;
        byte LOG_OVERVOLTAGE_2;
        byte LOG_OVERVOLTAGE_3;
        byte LOG_OVERVOLTAGE_BUS;
        byte LOG_UNDERVOLTAGE_1;
        byte LOG_UNDERVOLTAGE_2;
        byte LOG_UNDERVOLTAGE_3;
        byte LOG_UNDERVOLTAGE_BUS;
        byte LOG_SHORT_CIRCUIT_1;
        byte LOG_SHORT_CIRCUIT_2;
        byte LOG_SHORT_CIRCUIT_3;
        byte LOG_SHORT_CIRCUIT_BUS;
        byte LOG_OVERLOAD_1;
        byte LOG_OVERLOAD_2;
        byte LOG_OVERLOAD_3;
        byte LOG_OVERLOAD_BUS;
        byte LOG_NO_COM_ALIMENTATORE;
        byte LOG_CHIAMATA_SU_NUM_1;
        byte LOG_CHIAMATA_SU_NUM_15;
        byte LOG_SYNC_DATI;
        byte LOG_CONN_IP_PERSA;
        byte LOG_CONN_GPRS_PERSA;
        byte LOG_LIBERO_1;
        byte LOG_LIBERO_2;
        byte LOG_LIBERO_3;
        byte LOG_LIBERO_4;
        byte LOG_LIBERO_5;
        byte LOG_LIBERO_6;
        byte LOG_LIBERO_7;
        byte LOG_LIBERO_8;
        byte LOG_LIBERO_9;
        byte LOG_LIBERO_10;
        byte LOG_LIBERO_11;
        byte LOG_LIBERO_12;
        byte LOG_LIBERO_13;
        byte LOG_LIBERO_14;
        byte LOG_LIBERO_15;
        byte LOG_LIBERO_16;
        byte LOG_LIBERO_17;
        byte LOG_LIBERO_18;
        byte LOG_LIBERO_19;
        byte LOG_LIBERO_20;
        byte LOG_DIS_AREA;
        byte LOG_SAB_SENS_VIDEO;
        byte LOG_SCOMPARSA_SENS_VIDEO;
        byte LOG_ALL_ONVIF_1;
        byte LOG_ALL_ONVIF_2;
        byte LOG_ALL_ONVIF_3;
        byte LOG_ALL_ONVIF_4;
        byte LOG_ALL_ONVIF_5;

        // CommandClass
        public static int CMD_INIZIO_PRG_IND_PROXI = 0xf8;
        public static int CMD_FINE_PRG_IND_PROXI = 0xf9;

        public const byte CAT_ALLARMI = 0;
        public const byte CAT_INSERIMENTI = 1;
        public const byte CAT_ESC_CANC = 2;
        public const byte CAT_GUASTI = 3;
        public const byte CAT_AUT = 4;
        public const byte CAT_MISC = 5;

        // Opzioni bool 
        public const byte POSITIVO = 0;
        public const byte NEGATIVO = 1;
    }
}
