namespace Prime
{
    /// <summary>
    /// Function codes of the Prime cloud protocol that Comm passes to MyCloud.PrimeCommand.
    /// The values are taken from the number each name ends with.
    /// </summary>
    public static class PrimeProtocol
    {
        public enum PrimeFunction : ushort
        {
            GET_LOGGER_RULES_18 = 18,
            GET_DOWNLOAD_LOGGER_RULES_30 = 30,
        }
    }
}
