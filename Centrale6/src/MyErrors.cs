namespace Centrale6
{
    /// <summary>
    /// Result codes of Comm's block reads and writes (read_d_d / write_d_d return 0 when the
    /// transfer succeeded, 1 or 2 when it failed).
    /// </summary>
    public static class MyErrors
    {
        public const byte NO_ERROR = 0;
    }
}
