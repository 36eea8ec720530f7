namespace Centrale6
{
    public partial class Map
    {
        // Status-frame and table addresses that Comm.4, Comm.8 and Comm.12 read. The map tables of the first commit
        // give no name for them, so they stay 0 placeholders, as every field the chosen constructor branch does not
        // set.
        public int ucByteSystem;
        public byte ucSysFLAG_CEN_CB0;
        public byte ucSysFLAG_BIDIREZIONALE_OK;
        public int k_cb;
        public int N_CODCENTRIPRI;
        public int k_numremoti;
        public int n_max_ATS;
        public int n_max_set;
        public int setCustomTime2;
        public int exf_talveza_data;
        public int eep_radiolettori_releases;
    }
}
