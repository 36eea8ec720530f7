namespace Centrale6
{
    public partial class Map
    {
        // Status-frame and table addresses that Comm.WIFIVerifica and Comm.WLSDevice read. The map tables of the first commit
        // give no name for them. The status frame (inferred: from its readers) is the 54 bytes of read_status (0x36,
        // as every caller sizes it; some take 53) with flags at fixed places: [6] bit 3 in service, [7] bit 5 WiFi,
        // [8] bits 2/4 LAN and installer enabled, [13] bit 0 VoLTE; the system byte is the first byte after the flag
        // bytes that no fixed read names, [9], which the serial readers index as ucByteSystem - 1. Its bits: 0 is
        // sysFLAG_DISINSERITA, 6 the one VerificaStatoCentrale refuses on, so CB0 and BIDIREZIONALE_OK take 1 and 2.
        // Over the cloud the frame length is k_cb (k_numremoti) plus terms that are 0 here: 54 as well. The other
        // fields stay 0 placeholders, as every field the chosen constructor branch does not set.
        public int ucByteSystem = 10;
        public byte ucSysFLAG_CEN_CB0 = 1;
        public byte ucSysFLAG_BIDIREZIONALE_OK = 2;
        public int k_cb = 54;
        public int N_CODCENTRIPRI;
        public int k_numremoti = 54;
        public int n_max_ATS;
        public int n_max_set;
        public int setCustomTime2;
        public int eep_radiolettori_releases;
    }
}
