namespace optoesp
{
    /// <summary>
    /// Terminal types of the expansion terminals (Living_Terminali_1_2). NO_ATTIVO and FANTASMA are the 0xFF and 0x04
    /// that Living_Terminali_3's NuovoTerminaleLogico tests in the same places; IMP, MAGN and IMRAG are the 0, 1 and 2
    /// that its TrasCodificaTerminale gives for the presence, magnetic (Badenia) and input sensors, and DOUBLE the 3
    /// it gives for the double sensor. BADENIA, ISTANTANEO and INFRAROSSI, the older codes that TrasCodificaTerminale
    /// converts, are not in the first commit: they are numbered after the known ones (inferred).
    /// </summary>
    public enum TIPTERMINALE : byte
    {
        IMP = 0,
        MAGN = 1,
        IMRAG = 2,
        DOUBLE = 3,
        FANTASMA = 0x04,
        BADENIA = 5,
        ISTANTANEO = 6,
        INFRAROSSI = 7,
        NO_ATTIVO = 0xFF,
    }

    /// <summary>
    /// Macro types of evento4.macro_type that point at a terminal: general.TrovaCorrispondente tests the same six as 4, 5, 2, 3, 12
    /// and 13 in this order, and writes 0 (NULLO) to disable one.
    /// </summary>
    public enum COMANDO : byte
    {
        NULLO = 0,
        TOGGLE = 2,
        IMPULSIVO = 3,
        ON = 4,
        OFF = 5,
        TOUCHDIM = 12,
        TOUCHSEQ = 13,
    }

    /// <summary>Fixed outputs after the terminals, as Living_Terminali_3's NomeUscitaFissa numbers them (11 to 15).</summary>
    public enum INDICI_USCITE
    {
        TERMINALE_SAT = 11,
        TERMINALE_SDS1 = 12,
        TERMINALE_SDS2 = 13,
        TERMINALE_SIRENA = 14,
        TERMINALE_LAMPEGGIATORE = 15,
    }
}
