namespace Centrale6
{
    /// <summary>
    /// Command codes of the cloud's PrimeCommand that Comm.CaricaStrutturaWHO sends for radio enrolment. The first commit gives no
    /// code for them (the other cloud calls pass bare numbers): placeholder data, chosen apart from every number
    /// those calls pass.
    /// </summary>
    public static class modCloud
    {
        public enum Command : byte
        {
            tc_RndxUartEnroll = 240,
            tc_RndxUartDisenroll = 241,
            tc_CheckEnrolling = 242,
        }
    }
}
