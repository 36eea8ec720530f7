namespace Centrale5
{
    public partial class Map
    {
        // Status bit that Comm.VerificaPresenzaVox tests, as in Centrale6's Map: the map tables of the first commit
        // give no name for it, so it stays a 0 placeholder like the other status fields of Map.Core.
        public byte ucSysFLAG_CEN_CB0;
    }
}
