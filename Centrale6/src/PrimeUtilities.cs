namespace PrimeLib
{
    /// <summary>
    /// Option bits of the panel's 64-bit T_Centrale.Opzioni word, as the telephone printout names them.
    /// The numbers are the ones LeggiParametriTelefono (Comm.PartizioniModiInserimento.cs) fills from eep_options and the
    /// Centrale5 telephone printout (Living_Stampe.Designer.cs) tests in the same order.
    /// </summary>
    public static class PrimeUtilities
    {
        public enum optionbits : byte
        {
            TELEFONA_ALLARME = 0,
            INSERIM_ON_I_OFF = 1,
            TELEFONA_SIEMENS = 2,
            TEL_TENTA_AA = 3,
            TEL_SOLUZIONE = 4,
            TELEFONA_AF_GENERALE = 5,
            TEL_TENTA_AF = 6,
            TEL_CAMBIO_STATO_USCITE = 8,
            TEL_CAMBIO_STATO_VIRTUALE = 9,
            TEL_TEMPERATURA = 14,
            TELEFONA_LISTEN_IN_ALLARME = 16,
            TEL_ILLUMINAZIONE = 17,
            TEL_MANCANZA_230 = 29,
            TEL_ACCENSIONE = 30,
            TEL_ALL_WAY = 42,
            PERSONE_IN_ALLARME = 45
        }
    }
}
