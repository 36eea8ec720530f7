/*
 * Names fixed numeric codes and nothing more: no member holds state or runs code, so what each
 * member means to its callers is its number. Every value is written out, so members can be
 * reordered or inserted without shifting the others, but changing a value changes what every
 * caller compares, sends or looks up. Const fields and enum members are both compiled into calling
 * code as their numbers, so an edited value reaches a separately built assembly only after that
 * assembly is rebuilt.
 */
namespace globaldef
{
    // Codes and string indices shared by the panel modules (Centrale5, Centrale6, IxraVex).
    // Members are the ones the callers use. Where a caller assigns or passes a member with no
    // cast, the set is a static class of constants of the type the caller needs; the rest are
    // enums. Values come from the comments and the panel data where the code shows them
    // (ESITO_CMD and TAGS_AGGIORNAMENTO_FIRMWARE from the reply codes mapped in Centrale6 Comm
    // and frmAggFirmwarePrime, the TipoComm codes from globaldatatype.DatiAnagrafici, custombit
    // from the bit number in each name, Authentication from AUT_COMUNICAZIONE_CENTRALE); the
    // others number their members in the order the code first uses them, as string indices
    // from 100 where they select an argomento.
    public enum Authentication : byte
    {
        /// <summary>
        /// The only member. The enum's default value, 0, has no name, so an Authentication field
        /// left unassigned equals no member.
        /// </summary>
        Communication = 24
    }

    /// <summary>
    /// Event kinds run from 0 to 32 with no gaps. A number outside that range can still be cast to
    /// this enum without error but matches no named member; Enum.IsDefined tells the two cases
    /// apart.
    /// </summary>
    public enum canc_logger
    {
        _TIPO_EVENTO_CARTA_SU_TELECOMANDO = 0,
        _TIPO_EVENTO_CODICE_SU_TASTIERINO = 1,
        _TIPO_EVENTO_CODICE_SU_PART = 2,
        _TIPO_EVENTO_CODICE_SU_PART_TOKEN_KEY_MODULE = 3,
        _TIPO_EVENTO_CODICE_SU_TASTIERINO_TOKEN_KEY_MODULE = 4,
        _TIPO_EVENTO_CODICE_CON_CHIAVE_INSERITA_SU_PART = 5,
        _TIPO_EVENTO_WEB_IP_UTENTE = 6,
        _TIPO_EVENTO_IP_SCONOSCIUTO_WEB = 7,
        _CARTA_INESISTENTE = 8,
        _SABOTAGGIO_TASTIERA = 9,
        _SABOTAGGIO_PROX = 10,
        _TIPO_EVENTO_CHIAVE_SU_PART = 11,
        _CARTA_SOTTOSOGLIA = 12,
        _TIPO_CHIAVE_UTENTE_SCADUTO = 13,
        _UTENTE_SU_PW_ERRATA = 14,
        _TIPO_EVENTO_CHIAVE_SU_TASTIERINO = 15,
        _TIPO_EVENTO_CODICE_SISTEMA = 16,
        _TIPO_EVENTO_CARTA_SEGRETEZZA_SU_TASTIERA = 17,
        _TIPO_EVENTO_TEST_PERIODICI = 18,
        _ALLARME_DA_EXPANDER = 19,
        _RICEVUTO_ALLARME_DA_TELECAMERA = 20,
        _TIPO_EVENTO_SENSORE_VIDEO = 21,
        _TIPO_EVENTO_ARM_AREE = 22,
        _TIPO_EVENTO_DISARM_AREE = 23,
        _TIPO_EVENTO_DISARM_AREE_SU_PART = 24,
        _TIPO_EVENTO_ARM_AREE_SU_PART = 25,
        _TIPO_EVENTO_RESET_AREE_SU_PART = 26,
        _TIPO_EVENTO_RESET_AREE = 27,
        _TIPO_EVENTO_STRAORDINARIO_AREE = 28,
        _TIPO_EVENTO_GUASTO_TELECAMERA_NEBBIOGENO = 29,
        _TIPO_EVENTO_GUASTO_TELECAMERA_SIRENA = 30,
        _TIPO_EVENTO_GUASTO_TELECAMERA_TASTIERA = 31,
        /// <summary>
        /// The highest code. A new kind would take 33, so that every existing code keeps its
        /// number.
        /// </summary>
        _TIPO_EVENTO_GUASTO_TELECAMERA_SONDA_TEMP = 32
    }

    /// <summary>
    /// Seven consecutive codes, 0 to 6. The digits inside the names are not the values:
    /// cs_Enter_4_Status_25, for example, is 4.
    /// </summary>
    public enum Cod_Strings
    {
        cs_Enter_4_Status = 0,
        cs_Connected_Devices_3_Status = 1,
        cs_Version_7_Status = 2,
        cs_Enter_4_Status_1 = 3,
        cs_Enter_4_Status_25 = 4,
        cs_Status_5 = 5,
        cs_Status_6 = 6
    }

    /// <summary>
    /// The two ends of a byte error code: 0 and 255, the largest value a byte holds. Every byte
    /// from 1 to 254 has no name here.
    /// </summary>
    public static class codici_errori
    {
        public const byte ERR_NONE = 0;
        public const byte ERR_UNDEF = 255;
    }

    /// <summary>
    /// Values 0 to 15 fit the byte base type. A bit number from 8 up lies beyond a single byte, so
    /// a mask built from CB8 to CB15 needs at least 16 bits: 1 &lt;&lt; 15 is 32768.
    /// </summary>
    public enum custombit : byte
    {
        CB0 = 0,
        CB1 = 1,
        CB2 = 2,
        CB3 = 3,
        CB4 = 4,
        CB5 = 5,
        CB6 = 6,
        CB7 = 7,
        CB8 = 8,
        CB9 = 9,
        CB10 = 10,
        CB11 = 11,
        CB12 = 12,
        CB13 = 13,
        CB14 = 14,
        CB15 = 15
    }

    public enum DAPPARE
    {
        HOME = 0,
        MAPPA = 1,
        ALARM = 2,
        OUTPUT = 3,
        LINEE = 4,
        ARM_DIS_ALARM = 5
    }

    /// <summary>
    /// The single member is 0, which is also the enum's default, so an unassigned DEVICES field
    /// reads as EXPANDER.
    /// </summary>
    public enum DEVICES
    {
        EXPANDER = 0
    }

    public enum ECodStringheUSER
    {
        USO_1 = 0,
        GOTO_MENU = 1,
        MAPPA = 2
    }

    public enum EM_DET_TAPPARELLA
    {
        TAPP_DET_INPUT_H = 0,
        TAPP_DET_INPUT_ON_V = 1,
        TAPP_DET_DOWN = 2,
        TAPP_DET_UP = 3
    }

    public enum EM_TERM
    {
        TERM_N_O = 0
    }

    /// <summary>
    /// The values 0 and 5 leave 1 to 4 without a name in this class. Being byte constants, they go
    /// into byte fields and parameters with no cast.
    /// </summary>
    public static class enum_abilitazioni
    {
        public const byte I_RB_CONFIGURAZIONE = 0;
        public const byte I_RB_ESPANSIONI = 5;
    }

    /// <summary>
    /// Plain sequential codes, not bit flags. OR-ing two of them gives another member: TOGGLE (1) |
    /// RICHIESTA_CODICE (2) = 3, which is INTERAGIRE. A value can therefore carry only one option.
    /// </summary>
    public enum ENUM_GESTIONE_PARAMETRI_OGGETTI_MAPPA
    {
        CHECK_ABILITA_COMUNICAZIONE_ICONA_MAPPA = 0,
        CHECK_ABILITA_TOGGLE_COM_ICONA_MAPPA = 1,
        CHECK_ABILITA_RICHIESTA_CODICE_ICONA_MAPPA = 2,
        CHECK_ABILITA_INTERAGIRE_CON_ICONA_MAPPA = 3,
        CHECK_ABILITA_FUNZIONE_DI_TEST = 4
    }

    /// <summary>
    /// enum_NumeroRagRead and enum_NumeroRagWrite are separate types with the same member and
    /// value. Move1 of one cannot be passed where the other is expected without a cast.
    /// </summary>
    public enum enum_NumeroRagRead
    {
        Move1 = 0
    }

    public enum enum_NumeroRagWrite
    {
        Move1 = 0
    }

    /// <summary>
    /// Sirena is 0 here but 1 in enum_TipoTerminale. The two enums number their members
    /// independently, so a value of one does not mean the same member in the other.
    /// </summary>
    public enum enum_SottoTipoTerminale
    {
        Sirena = 0,
        ComandoTapparelle = 1,
        ComandoNebbiogeno = 2
    }

    public enum enum_stringhe
    {
        MEMORIA_STAMPA = 0
    }

    /// <summary>
    /// Cloud is 3 here, in TIPOCOMUNICATORE.CLOUD and in tipocomunicazione.CLOUD. The first two are
    /// int constants; the last is a byte enum and needs a cast to be used as a number.
    /// </summary>
    public static class enum_TipoComunicazione
    {
        public const int Cloud = 3;
    }

    public enum enum_TipoRicevitore
    {
        xRadio = 0,
        PrimeRadio = 1
    }

    public enum enum_TipoTerminale
    {
        Tastiera = 0,
        Sirena = 1,
        Periferica = 2,
        Reset = 3,
        Sonda = 4
    }

    /// <summary>
    /// Twenty-six consecutive byte constants, 0 to 25. As const fields rather than enum members,
    /// they cannot be listed with Enum.GetValues, so a section count of 26 has to be written out
    /// where it is needed.
    /// </summary>
    public static class EnumAbilitazioniCodInst2
    {
        public const byte Parametri = 0;
        public const byte Terminali = 1;
        public const byte Zone = 2;
        public const byte Uscite = 3;
        public const byte WalkTest = 4;
        public const byte Telefono = 5;
        public const byte Eventi = 6;
        public const byte Timers = 7;
        public const byte Aree = 8;
        public const byte Codici = 9;
        public const byte CodInstallatore = 10;
        public const byte Chiavi = 11;
        public const byte ScenariInserimento = 12;
        public const byte Macro = 13;
        public const byte Espansioni = 14;
        public const byte Tastiere = 15;
        public const byte Lettori = 16;
        public const byte Sirene = 17;
        public const byte SondeTemperatura = 18;
        public const byte ModDomotici = 19;
        public const byte AcquPerif = 20;
        public const byte Lingua = 21;
        public const byte Messaggi = 22;
        public const byte ParFabbrica = 23;
        public const byte FunzUtente = 24;
        public const byte AltroParatetri = 25;
    }

    public enum enumTipiCentrale
    {
        TIPO_INIM = 0,
        TIPO_BENTEL = 1
    }

    /// <summary>
    /// Result bytes with gaps: 1 and 4 have no constant here, so a reply carrying either value
    /// matches none of these names.
    /// </summary>
    public static class ESITO_CMD
    {
        public const byte Eseguito = 0;
        public const byte DispositivoOccupato = 2;
        public const byte Timeout = 3;
        public const byte ErroreComando = 5;
        public const byte EsitoGenericoNok6 = 6;
    }

    /// <summary>
    /// This is an int enum, unrelated to myLib.Modelli, which is a class of short constants. Code
    /// that sees both namespaces has to qualify the name to choose one.
    /// </summary>
    public enum Modelli
    {
        LIGHTSYS = 0,
        KENTAUR = 1,
        KENTAUR144 = 2,
        MAXIWI4 = 3
    }

    public enum ModelliCU
    {
        TDIGIT_BASIC = 0,
        TDIGIT_ADVANCED = 1,
        TDIGIT_COMPACT = 2,
        T900 = 3
    }

    /// <summary>
    /// Values 0, 1 and 2, in the same order as myLib.enum_tipo_cod_utente. Casting between the two
    /// types keeps the kind only while both orders stay the same.
    /// </summary>
    public enum OFFSET_STRINGHE_CODICI
    {
        SOLO_BIN = 0,
        CHAR_E_BINARIO = 1,
        KEYPAD_E_BINARIO = 2
    }

    public enum PeriferCustom
    {
        PERIF_DIGIT = 0,
        PERIF_TOUCHLINE = 1
    }

    public enum SingolaUscita
    {
        UscitaAperta = 0,
        UscitaChiusaAliment = 1
    }

    public enum stlSezioniTerminali
    {
        Sezione_Terminali = 0
    }

    public enum stlStringheGlobali
    {
        APPEND_CLICK = 0,
        EDIT_CLICK = 1,
        DELETE_RECORD = 2,
        ANALISI = 3,
        CONSOLE = 4,
        STLSTRINGHEGLOBALI_VIRTUALE = 5,
        STAZIONE = 6
    }

    public enum stlTipoExp
    {
        RAGNETTO = 0
    }

    public enum stlTipoProxi
    {
        LP5000 = 0
    }

    public enum Str_Compilato_Precedente_Programmazione_Mod
    {
        aree = 0,
        zone = 1,
        Usc = 2,
        Scenario = 3
    }

    /// <summary>
    /// Nine consecutive indices, 0 to 8. The same name can carry unrelated numbers in different
    /// enums: Fuori_Servizio is 4 here but 0 in STR_Mappa_Stato_Oggetti, and Disinserito is 1 both
    /// here and in STR_Mappa_Stato_Scen.
    /// </summary>
    public enum STR_Mappa_Stato_Aree_Agent
    {
        Sirena__Allarme_Totale = 0,
        Disinserito = 1,
        Allarme = 2,
        Inserimento_Totale = 3,
        Fuori_Servizio = 4,
        In_Uscita = 5,
        In_Uscita_da_Ristart = 6,
        In_Entrata = 7,
        In_Entrata_da_Ristart = 8
    }

    public enum STR_Mappa_Stato_Oggetti
    {
        Fuori_Servizio = 0
    }

    public enum STR_Mappa_Stato_Scen
    {
        Attivo = 0,
        Disinserito = 1
    }

    public enum STR_Mappa_Stato_Zone
    {
        Guasta = 0,
        A_Riposo = 1,
        Uscita = 2,
        Entrata = 3
    }

    public enum Str_mappa_Tipo_Oggetto
    {
        tapparelle = 0
    }

    public enum STR_Mappa_Usc
    {
        Spento = 0,
        Acceso = 1
    }

    /// <summary>
    /// Twenty consecutive indices, 0 to 19. Each value is fixed by its position in this list, so a
    /// member removed from the middle would leave a hole.
    /// </summary>
    public enum Str_SLAN_Map_Property
    {
        grbAspetto = 0,
        lblHeight = 1,
        lblWidth = 2,
        lblPosX = 3,
        lblPosY = 4,
        grbImg = 5,
        rdbImgEvo = 6,
        rdbImgSD = 7,
        grbLink = 8,
        lblLink = 9,
        grbPanel = 10,
        grbWebCam = 11,
        lblUrl = 12,
        btnCancel = 13,
        btnOk = 14,
        Home = 15,
        Sinistra = 16,
        Destra = 17,
        Su = 18,
        Giu = 19
    }

    public enum STR_Visualizza_Log
    {
        rdbJpeg = 0,
        rdbMjpeg = 1
    }

    public enum STR_Visualizza_Log_ListView
    {
        st_scen_arm = 0,
        st_scen_arm_stren = 1,
        st_scen_dis = 2,
        str_map = 3,
        str_tel_base = 4,
        str_tel_gsm = 5
    }

    public enum Str_Visualizza_Messaggio
    {
        Non_assegnato = 0,
        Cl = 1
    }

    public static class StringheAlimentatori
    {
        public const int UPDATE_FIRMWARE_1 = 100;
    }

    public static class StringheLettori_PrimeLan
    {
        public const int FIRMWARE_PRIMELAN_ESITO_UPDATE_1 = 100;
        public const int FIRMWARE_PRIMELAN_ESITO_UPDATE_2 = 101;
    }

    /// <summary>
    /// The constants run from 100 to 114 in order, so entry n of the list is 100 + n:
    /// UPDATE_FIRMWARE_MODULI_GSM2 is 100 + 7 = 107.
    /// </summary>
    public static class StringheSistema
    {
        public const int UPDATE_FIRMWARE_LETTORI_PARETE = 100;
        public const int UPDATE_FIRMWARE_TASTIERE_VIA_RADIO = 101;
        public const int UPDATE_FIRMWARE_TASTIERE_VIA_RADIO_NERE = 102;
        public const int UPDATE_FIRMWARE_MODULI_ESPANSIONI = 103;
        public const int UPDATE_FIRMWARE_MODULI_RICEVITORI_RADIO = 104;
        public const int UPDATE_FIRMWARE_TASTIERE_SEMPLICI = 105;
        public const int UPDATE_FIRMWARE_MODULI_GSM = 106;
        public const int UPDATE_FIRMWARE_MODULI_GSM2 = 107;
        public const int UPDATE_FIRMWARE_TASTIERE_TOUCH = 108;
        public const int UPDATE_FIRMWARE_SIRENE_BUS = 109;
        public const int UPDATE_FIRMWARE_SONDE_TERMICHE = 110;
        public const int UPDATE_FIRMWARE_SCHEDE_DOMOTICHE = 111;
        public const int UPDATE_FIRMWARE_ISOLATORE = 112;
        public const int UPDATE_FIRMWARE_ISOLATORE_2 = 113;
        public const int UPDATE_FIRMWARE_NO_UPDATE_REQUIRED = 114;
    }

    /// <summary>
    /// Tag bytes 1, 2, 10 and 11, not contiguous. 0 and 3 to 9 have no name here.
    /// </summary>
    public static class TAGS_AGGIORNAMENTO_FIRMWARE
    {
        public const byte TAG_FW_UPDATE_NOT_SUPPORTED = 1;
        public const byte TAG_FW_UPDATE_BOARD_NOT_PRESENT = 2;
        public const byte TAG_FW_UPDATE_NOT_REQUIRED = 10;
        public const byte TAG_FW_UPDATE_NOT_SUPPORTED_PRIMELAN = 11;
    }

    public enum TERMINALE_TIPO
    {
        ZONA_NC = 0,
        ZONA_NON_USATA = 1
    }

    public static class TIPOCOMUNICATORE
    {
        public const int CLOUD = 3;
    }

    /// <summary>
    /// Byte enum with the single value 3. Its default, 0, is unnamed, so an unassigned field equals
    /// CLOUD in no comparison.
    /// </summary>
    public enum tipocomunicazione : byte
    {
        CLOUD = 3
    }

    /// <summary>
    /// As with Authentication, 0 has no name, so only an explicit 1 equals TConn_NetClient.
    /// </summary>
    public enum TipoConn : byte
    {
        TConn_NetClient = 1
    }

    /// <summary>
    /// Forty-six consecutive indices, 0 to 45. C# accepts two members with the same value without
    /// complaint, so a new member needs the next free number, 46, to avoid silently matching an
    /// existing one.
    /// </summary>
    public enum TipoDescrizioniCentrale
    {
        NT_DESCRIZIONI_TELEFONO = 0,
        NT_MSG_CID = 1,
        NT_MSG_SIAIP = 2,
        CRIPT_TIPO_NESSUNA = 3,
        CRIPT_TIPO_RSA = 4,
        CRIPT_TIPO_ARC2 = 5,
        CRIPT_TIPO_ARC4 = 6,
        MODES_LISTA_TIPOLOGIE = 7,
        SCEN_LISTA_ZONE_MISTE = 8,
        ZONE_TIPO_DIS = 9,
        ZONE_TIPO_CONT = 10,
        ZONE_TIPO_24H = 11,
        ZONE_TIPO_INC = 12,
        ZONE_TIPO_MAN = 13,
        ZONE_BIL1 = 14,
        NT_TIPO_NESSUNO = 15,
        OUT_SIREN = 16,
        OUT_COMMAND = 17,
        OUT_NODE_MAIN = 18,
        OUT_NODE_EXT = 19,
        TEL1_NATO = 20,
        MAG_LIST_DISP_RIC = 21,
        MAG_LIST_SEN_RIC_1V = 22,
        MAG_LIST_SENS_RADIO_3 = 23,
        MAG_LIST_SPIR_RADIO_3 = 24,
        MAG_LIST_SENS_TENDE_TDOPPIA_3 = 25,
        MAG_LIST_SENS_TENDE_TTRIPLA_3 = 26,
        MAG_LIST_SENS_TENDE_3 = 27,
        MAG_LIST_SENSORE_ROLL = 28,
        MAG_LIST_SCH_ROLL_DSCA = 29,
        MAG_LIST_RADIOCOMANDO = 30,
        MAG_LIST_INSERITORE_RADIO = 31,
        MAG_LIST_DISP_286_DSCA = 32,
        MAG_LIST_DISP_288_DSCA = 33,
        MAG_LIST_DISP_TR9_DSCA = 34,
        MAG_LIST_DISP_SER_DSCA = 35,
        MAG_LIST_SENSORE_WIRELESS = 36,
        MAG_LIST_SENS_TAP_RIC = 37,
        MAG_LIST_SENSORE_MUR_POS_RIC = 38,
        MAG_LIST_SENS_TEND_DSC = 39,
        RIC_RADIO_MAIN = 40,
        RIC_RADIO_EXT = 41,
        RIC_433 = 42,
        USR_BEEP_GEN_SOLO_INGRESSO = 43,
        USR_BEEP_GEN_SOLO_ALLARME = 44,
        USR_BEEP_GEN_OGNI_TERMINALE = 45
    }

    public enum TIPODEVICE
    {
        TIPO_KIT1 = 0,
        TIPO_SONDA_TEMPERATURA_INTERNA_LT = 1,
        TIPO_TAPPARELLA = 2
    }

    /// <summary>
    /// Five consecutive codes. Tastiera is 2 here but 0 in enum_TipoTerminale, so the two types do
    /// not share numbers.
    /// </summary>
    public enum TipoDispositivo
    {
        Centrale10Z = 0,
        Espansione = 1,
        Tastiera = 2,
        LP5000 = 3,
        Stazione = 4
    }

    public enum TipoModuloCentrale
    {
        Maschere_TelefonoCentrale = 0,
        Maschere_MainForm = 1,
        Maschere_Main = 2,
        Maschere_ModiInserimento = 3,
        Maschere_Scenari = 4,
        Maschere_Zone = 5,
        Maschere_NumeriTelefonici = 6,
        Maschere_Uscite = 7,
        Maschere_Telefono = 8,
        Maschere_DispositiviRadio = 9,
        Maschere_Ricevitori = 10,
        Maschere_Utenti = 11
    }

    public enum TipoPrivilegio
    {
        OWNER_MANAGE_UTENTI = 0,
        OWNER_DELETE_UTENTI = 1
    }

    public enum TipoTastiera
    {
        K641R = 0,
        KLCDR = 1,
        KLCDRS = 2
    }

    /// <summary>
    /// TERM_PIN is the byte constant 0, a separate name from EM_TERM.TERM_N_O, which is also 0.
    /// </summary>
    public static class TERM_TYPE
    {
        public const byte TERM_PIN = 0;
    }
}
