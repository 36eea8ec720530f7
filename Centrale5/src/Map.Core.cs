using System;

namespace Centrale5
{
    /// <summary>
    /// The members of Map that its Centrale5 pieces use and do not hold, written from
    /// Centrale6.Map.
    /// </summary>
    public partial class Map
    {

        public int exf_webapi_config;

        public int exf_prg_gsm;

        public int MAX_GSM_APN_STRING = 0;

        public int MAX_GSM_USR_STRING = 0;

        public int MAX_GSM_PWD_STRING = 0;

        // Status-frame and table addresses that the Comm core reads. The map tables of the first
        // commit give no name for them; the status frame is Centrale6's (inferred: from the same
        // readers, see Centrale6's Map.StatusFrame.cs): system byte [9] of the 54-byte frame, read as
        // ucByteSystem - 1 over serial, BIDIREZIONALE_OK bit 2, cloud frame length k_cb = 54. The
        // other fields stay 0 placeholders, as every field the chosen constructor branch does not set.
        public int ucByteSystem = 10;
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
