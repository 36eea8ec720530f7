namespace Centrale6.comandi.dll_seriale
{
    /// <summary>
    /// Constants of the serial command layer. SENDIDLE is the "whole table" selector that the
    /// MemoryCopy readers take as their quale argument (the same 0xFFFF that other callers write
    /// as UInt16.MaxValue or 65535).
    /// </summary>
    public static class ComDLL
    {
        public const int SENDIDLE = 0xFFFF;
    }
}
