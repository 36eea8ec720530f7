namespace Centrale5
{
    public partial class Living_Chiavi
    {
        // Panel models of the key grid's area columns (Cliente.Modello): 10, 20, then 30 areas for the last two
        // (inferred: from Living_Chiavi.StructToForm, which lays out the same grid for models 0 to 3).
        private static class CLIENTI
        {
            public const short Bosch_GVSP = 0;
            public const short Profili_ABS = 1;
            public const short Integra64 = 2;
            public const short IMQ = 3;
        }
    }
}
