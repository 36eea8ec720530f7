namespace Centrale5
{
    public partial class Map
    {
        // Status bit that Comm.VerificaPresenzaVox tests, as in Centrale6's Map (inferred: bit 1 of the system byte,
        // beside sysFLAG_DISINSERITA 0 and BIDIREZIONALE_OK 2; see Map.Core).
        public byte ucSysFLAG_CEN_CB0 = 1;
    }
}
