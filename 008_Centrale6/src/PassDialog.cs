namespace Centrale6
{
    /// <summary>
    /// Connection choices Comm compares with its connection type (_DatiSeriale.TipoComm). The
    /// values are the TipoComm cases Comm.3 handles: 0 serial port, 1 fixed TCP/IP (local
    /// network), 4 cloud.
    /// </summary>
    public static class PassDialog
    {
        public enum DialogResultExtended
        {
            Option_Serial = 0,
            Option_Local = 1,
            Option_CloudAttach = 4,
        }
    }
}
