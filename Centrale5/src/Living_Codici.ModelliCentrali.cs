namespace Centrale5
{
    public partial class Living_Codici
    {
        // Panel models of the code grid's area columns (Cliente.Modello): 10, 20, then 30 areas for the last two
        // (inferred: from the column counts of Living_Codici.RidimensionaColonneCodici and the model order of Living_Chiavi.StructToForm).
        private static class ModelliCentrali
        {
            public const short GAMMA20 = 0;
            public const short NET = 1;
            public const short EXTRA = 2;
            public const short MICRA = 3;
        }
    }
}
