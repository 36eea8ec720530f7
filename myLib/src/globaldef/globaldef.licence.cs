namespace globaldef
{
    public partial class globaldatatype
    {
        // Names the panel licence checks of both Comm classes (VerificaLicenzaPrimeX,
        // VerificaLicenzaVocePrimeX) use. The checks stay as written: they ask the panel or the
        // cloud and refuse when the answer does not carry the licence.

        /// <summary>Cloud request code of the protection (licence) read. Placeholder data: the
        /// code is not in the first commit (README, Placeholder data).</summary>
        public enum PrimeAPIReqType
        {
            PRIME_GETPROTEZIONE_CLOUD = 0,
        }

        /// <summary>Byte offsets of the cloud protection payload. (inferred: the protection check
        /// reads its flag at byte 3 on the cloud and on the direct path alike, and the direct
        /// reply holds the licence byte at 2)</summary>
        public enum PrimeIndexDatiCloudPayLoad
        {
            LICENZE = 2,
        }

        /// <summary>Error code Comm.MessaggioErrore receives for a failed licence read.
        /// Placeholder data: MessaggioErrore maps no text to it.</summary>
        public enum TIPO_ERR
        {
            ERR_LIC = 0,
        }

        /// <summary>Second argument of MessaggioErrore (lett_scr): the check that failed.
        /// (inferred: L the protection read, X the voice licence read)</summary>
        public enum TRIS
        {
            L = 0,
            X = 1,
        }
    }
}
