namespace Personal
{
    // The brand codes under the names the callers use. All follow personalSettings.Brand:
    // pers_TALMENEX for the first brand, pers_SIC for the second.

    public enum BrandPersonal
    {
        PRIME = personalSettings.pers_TALMENEX,
        NORRERA = personalSettings.pers_SIC
    }

    public enum Company
    {
        Talmenex_Brand = personalSettings.pers_TALMENEX,
        Bravotro_Brand = personalSettings.pers_SIC
    }

    /// <summary>
    /// Constants, not an enum: callers compare them with the int Brand without a cast.
    /// </summary>
    public static class BRAND
    {
        public const int INIM = personalSettings.pers_TALMENEX;
        public const int LORVIVO = personalSettings.pers_SIC;
    }
}
