namespace Centrale6
{
    public partial class Living_Stampe
    {
        // Logger event codes that the log printout (Living_Stampe.LeggiDescrizione) compares with an entry's event, and the two
        // per-event tables it reads: TabellaLogger60[evento, 0/1/2] = kind of agent, kind of location, whether the
        // event carries an area mask; TabellaCategorie70[evento] = the category (string 9374 at 100 + value).
        // The first commit holds neither the codes nor the tables: placeholder data. The codes are numbered in
        // order of first use; the tables have one row per possible event byte and hold 0 (no agent/location
        // kind, no mask, first category) until the real ones are known.
        private readonly byte LOG_ESCLUSIONE_ZONA = 0;
        private readonly byte LOG_RICH_INS_AREA = 1;
        private readonly byte LOG_RICH_INS_AREA_STAY = 2;
        private readonly byte LOG_RESET_ALL_PART = 3;
        private readonly byte LOG_RIC_COD_SU_TAST = 4;
        private readonly byte LOG_INS_FORZ_PART = 5;
        private readonly byte LOG_COD_ERRATO = 6;
        private readonly byte LOG_DIS_AREA = 7;
        private readonly byte LOG_INS_EFFET_PART = 8;
        private readonly byte LOG_PERIODIC_TEST_1 = 9;

        private static readonly byte[,] TabellaLogger60 = new byte[256, 3];
        private static readonly byte[] TabellaCategorie70 = new byte[256];
    }
}
