namespace Centrale5
{
    /// <summary>
    /// Constants of the Centrale5 code pages, with Centrale6.Constants as the model.
    /// </summary>
    public static partial class Constants
    {
        /// <summary>
        /// Bits of a code's menu_abilitati (16 bits, Living_Codice). Numbered in the order Living_Codice clears
        /// them (inferred: its only caller clears all sixteen).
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
