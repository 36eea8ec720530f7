namespace Centrale5
{
    // The logger codes and tables that Living_Stampe.LeggiDescrizione and .RiempiDatasetModIns read for the event log print. No code of the
    // first commit defines them.
    public partial class Living_Stampe
    {
        // Event codes with a branch of their own in LeggiDescrizione: each reads string 9500 + its code (9507,
        // 9510, 9511, 9514, 9518, 9520, 9550) for its text, where the other events read 9864 at 100 + code
        // (inferred: from those string numbers).
        private const byte LOG_ESCLUSIONE_ZONA = 7;
        private const byte LOG_RICH_INS_AREA = 10;
        private const byte LOG_RICH_INS_AREA_STAY = 11;
        private const byte LOG_RESET_ALL_PART = 14;
        private const byte LOG_RIC_COD_SU_TAST = 18;
        private const byte LOG_INS_FORZ_PART = 20;
        private const byte LOG_COD_ERRATO = 50;

        // Placeholder data: no code gives the codes of these three events, so they take values above the known
        // ones.
        private const byte LOG_DIS_AREA = 253;
        private const byte LOG_INS_EFFET_PART = 254;
        private const byte LOG_PERIODIC_TEST_1 = 255;

        // Per event code: [0] kind of the agent (1 macro, 3 code, 4 key, 5 phone, 6 timer, 7 radio serial,
        // 8 expansion, 9 keypad, 10 reader, 12 siren, 13 insertion module, 14 programmable event, 15 video
        // sensor), [1] kind of the location, [2] non-zero when the event carries an area mask. Placeholder data:
        // the panel's table is not in the first commit, so every event reads 0 (no agent, no location, no mask).
        private static readonly byte[,] TabellaLogger60 = new byte[256, 3];

        // Category of each event code, read as string 9374 at 100 + category. Placeholder data: every event reads
        // category 0.
        private static readonly byte[] TabellaCategorie70 = new byte[256];
    }
}
