namespace Centrale6
{
    public static partial class Constants
    {
        /// <summary>
        /// Bits of t_codici.menu_abilitati that Living_Codice.EventiForm clears: 16 names for the 16 bits, in the order it
        /// clears them, which Living_Stampe.RiempiDatasetUscite's bit-by-bit listing (ascending from bit 0) also follows (inferred).
        /// </summary>
        public enum TermMenu_Codici_Utente_Opzioni_Rit : byte
        {
            OR_SYSTEMTEXT = 0,
            OR_OBBLIGACAMBIPIN = 1,
            OR_STATO = 2,
            OR_EVENTI = 3,
            OR_RITARDO = 4,
            OR_UTENTI = 5,
            OR_CODICI = 6,
            OR_RITVIASIS = 7,
            OR_SCENARI = 8,
            OR_CODICISICUREZZA = 9,
            OR_MODASSISTENZA = 10,
            OR_SUPERVISIONE = 11,
            OR_CHIAVECHIAMA_SISTEMA = 12,
            OR_ZONEVIRTUALI = 13,
            OR_SETUP_AVANZATO = 14,
            OR_IMPOSTAZIONI_EVENTI_SONORI = 15,
        }
    }
}
