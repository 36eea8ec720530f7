namespace Centrale6
{
    /// <summary>
    /// Message types of the voice-message table, in the order frmMain.DeterminaOrdinaleMsg chains
    /// their blocks. Numbered from 30 like the types general.DeterminaOrdinaleMsg takes (30 = first
    /// block, 31 = after MESS_LIBERI, 32 = after MESS_LIBERI + MESS_MODIINS), one per block.
    /// </summary>
    public enum eMESSAG
    {
        FRASE_AREA_ACCESA = 30,
        FRASE_AREA_SPENTA,
        FRASE_MODO_INSERITO,
        FRASE_MACRO_INSERITO,
        FRASE_BASE_APERTO,
        FRASE_BASE_CHIUSO,
        CASELLAVOCALE,
        FRASE_ZONA_APERTO,
        FRASE_ZONA_CHIUSO,
        FRASE_INS_PARTIZIONE,
        FRASE_DIS_PARTIZIONE,
        FRASE_ALLARME_ZONA,
        FRASE_ALLARME_AREA,
        FRASE_SABOTAGGIO_TERMINALE,
        FRASE_ESCLUSO,
        FRASE_PARTIZIONE_ON,
    }

    /// <summary>
    /// Device a logical index belongs to, as general.Trova_Device_OrdDevice_Corrispondente returns
    /// it (general.DecodificaLocazione: 2 = periferica, the expansions whose ordinal exp_wireless.abilitati indexes).
    /// </summary>
    public enum eDevice : byte
    {
        EXPANDER_WIRELESS = 2,
    }
}
