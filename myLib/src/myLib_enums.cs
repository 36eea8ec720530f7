namespace myLib
{
    // Model, command and result codes that the panel modules and the main window read under
    // namespace myLib. Members are the ones the callers use. PrimeModel and Prime5Model are the
    // template numbers of frmNuovaSoluzione (slots 0 to 3 are the Centrale5 models in the order
    // of its click handler, 4 and 5 the Centrale6 ones); the brand codes follow
    // Personal.personalSettings.pers_TALMENEX / pers_SIC; ConnessioneCentrale follows the TipoComm
    // codes of globaldatatype.DatiAnagrafici. The other values number the members in the order
    // the code first uses them.

    public enum PrimeModel
    {
        Pro20 = 0,
        Pro40 = 1,
        Pro60 = 2,
        Pro24 = 3
    }

    public enum Prime5Model
    {
        ProFire = 4,
        Pro1000 = 5
    }

    /// <summary>
    /// Constants, not an enum: callers compare them with the short Cliente.Modello in case labels
    /// without a cast.
    /// </summary>
    public static class Modelli
    {
        public const short TALMENEX_GSM = 0;
        public const short TALMENEX = 1;
        public const short Zeta40 = 0;
        public const short Quasar = 1;
    }

    public enum FirmwareRelease
    {
        Vers0 = 0,
        Vers1 = 1,
        Vers2 = 2,
        Vers3 = 3,
        Vers4 = 4,
        Vers5 = 5
    }

    public enum PersonalBrand
    {
        Talmenex = Personal.personalSettings.pers_TALMENEX,
        Brirolix = Personal.personalSettings.pers_SIC
    }

    /// <summary>
    /// Output commands of Comm.EseguiComando: CmdType 4 switches an output, and CMD is the
    /// output operation (inferred: off, on, toggle).
    /// </summary>
    public static class comandiDefault
    {
        public const byte INT_USCITE_HL = 4;
        public const byte OFF_USCITA = 0;
        public const byte ON_USCITA = 1;
        public const byte ON_OFF_USCITA = 2;
    }

    public static class strutture
    {
        public static class ConfErr
        {
            public const byte noerror = 0;
        }
    }

    public static class myEnum
    {
        public enum ConnessioneCentrale
        {
            Nessuna = -1,
            // The TipoComm of a cloud connection (inferred: frmConnessioneGuidata and frmAppSettings store 4 for it, 3
            // is GPRS, and the Comm classes take 4 as the cloud).
            Cloud = 4
        }

        public enum Costruttore
        {
            TALMENEX = Personal.personalSettings.pers_TALMENEX,
            DALVIDOR = Personal.personalSettings.pers_SIC
        }

        public static class TipoComandoMultiplo
        {
            public const byte GESTIONE_UTENTI = globaldef.globaldatatype.AUT_SISTEMA;
        }
    }

    public static class MyClass_SIC
    {
        public enum Tipo_Dispositivi_Terminale
        {
            TASTIERA = 0,
            TERMODIFF = 1
        }
    }

    public static class Global
    {
        public enum eAutorizzazioni
        {
            ProgrammazioneStandard = 0
        }
    }

    public static class SerialCommLogic
    {
        public enum Esito
        {
            NO_ERR = 0
        }
    }

    public static class MyResDLL
    {
        /// <summary>
        /// Function code of Centrale6's icons page (inferred): Living_Icone prints with it and tags an icon's page
        /// INGRESSI-n, as frmMain tags the icons page 15 and an icon's page 15-n; Centrale5's icon report is 15.
        /// </summary>
        public enum DispFunzIngressi
        {
            INGRESSI = 15
        }
    }

    /// <summary>
    /// Terminal input states. Living_Terminali's VerificaStatoterminale returns 0 for a terminal
    /// it does not find, so the states start at 1.
    /// </summary>
    public static class enumeratore
    {
        public enum TipoStatoIngresso
        {
            NO_LOOP = 1,
            LOOP = 2
        }
    }

    /// <summary>
    /// Kind of user code (Codici[].tipo_cod_utente): the same three kinds, in the same order, as
    /// globaldef.OFFSET_STRINGHE_CODICI (SOLO_BIN, CHAR_E_BINARIO, KEYPAD_E_BINARIO).
    /// </summary>
    public enum enum_tipo_cod_utente
    {
        enum_tipo_cod_utente_bin = 0,
        enum_tipo_cod_utente_bin_char = 1,
        enum_tipo_cod_utente_bin_keypad = 2
    }
}
