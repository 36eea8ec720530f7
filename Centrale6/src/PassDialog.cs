namespace Centrale6
{
    /// <summary>
    /// Connection choices Comm compares with its connection type (_DatiSeriale.TipoComm). The
    /// values are the TipoComm cases Comm.read_d_d handles: 0 serial port, 2 the LAN board's own IP link
    /// (the one the board's write, ScriviSchedaLAN, and file browser take), 4 cloud.
    /// </summary>
    public static class PassDialog
    {
        public enum DialogResultExtended
        {
            Option_Serial = 0,
            Option_Local = 2,
            Option_CloudAttach = 4,
        }
    }
}
