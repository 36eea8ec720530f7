namespace Centrale6
{
    public partial class Comm
    {
        /// <summary>
        /// Partial read of LetturaGenerale_50: 0 reads every description block; otherwise only
        /// the block named by DescrLetturaParz ("TASTIERE", "PROXI", …) and those after it.
        /// </summary>
        public int LetturaParziale = 0;
        public string DescrLetturaParz = "";

        /// <summary>Connection type (TipoComm) of the cloud link, case 4 of Comm.read_d_d.</summary>
        public enum enum_cloudSerialPort
        {
            CloudPort = 4,
        }
    }
}
