namespace TALMENEX.Communication
{
    /// <summary>
    /// Bits of a terminal's output options (opt_out.opzioni). DIMMER is bit 6, the bit that
    /// Living_Eventi and Living_Evento test for an output driven as a dimmer.
    /// </summary>
    public enum PeriphOptions : byte
    {
        DIMMER = 6
    }
}
