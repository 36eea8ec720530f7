namespace Centrale5.comandi.dll_seriale
{
    /// <summary>
    /// Request codes of the panel reads, as IxraVex.frmImportSmartLiving passes them to the
    /// MemoryCopy readers. SENDIDLE stands where the other callers of those readers pass 0xFFFF,
    /// the "every record" index, so it holds that value.
    /// </summary>
    public static class ComDLL
    {
        public const int SENDIDLE = 0xFFFF;
    }
}
