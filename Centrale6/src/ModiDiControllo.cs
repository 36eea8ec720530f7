namespace Inim.Live
{
    /// <summary>
    /// Control mode carried in byte 32 of the panel's serial-number broadcast reply
    /// (read by Living_Centrale): none yet, serial number found, panel-type check still running.
    /// </summary>
    public enum ModiDiControllo : byte
    {
        Nessuno = 0,
        TrovatoSN = 1,
        ControlloTipoCentrale = 2,
    }
}
