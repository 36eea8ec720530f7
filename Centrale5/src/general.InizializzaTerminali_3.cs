/*
 * Builds display names for logical terminals, physical terminals and zones, and resets each
 * logical terminal's parameters to fixed defaults. Each description array is first cleared to
 * empty strings and then filled only when the client model is 0 to 3, so other models keep empty
 * names. Terminal names come from DescrizioneTerminale, which maps an index range to a looked-up
 * label plus zero-padded group and terminal numbers.
 */
namespace Centrale5
{
    public partial class general
    {
        public static void InizializzaTerminali_3(ref t_prg_terminals[] term, ref t_descr_user descr, globaldef.globaldatatype datiglob, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            // Twice as many logical descriptions are cleared as are named below, so the upper half
            // always stays empty.
            for (int i = 0; i < MAX_NUM_TERMINALI_LOGICI * 2; i++)
            {
                descr.logici[i].descrizione = "";
            }

            for (int i = 0; i < MAX_NUM_TERMINALI_LOGICI; i++)
            {
                short modello = Cliente.Modello;
                if (modello >= 0 && modello <= 3)
                {
                    // A null result leaves the empty string set by the clearing loop.
                    string testo = DescrizioneTerminale(i, false, datiglob);
                    if (testo != null)
                    {
                        descr.logici[i].descrizione = testo;
                    }
                }
            }

            for (int i = 0; i < MAX_NUM_TERMINALI_FISICI; i++)
            {
                descr.fisici[i].descrizione = "";
            }

            for (int i = 0; i < MAX_NUM_TERMINALI_FISICI; i++)
            {
                short modello = Cliente.Modello;
                if (modello >= 0 && modello <= 3)
                {
                    // Physical indices go through the same range table, but they also match the
                    // 955 to 974 range that logical indices skip.
                    string testo = DescrizioneTerminale(i, true, datiglob);
                    if (testo != null)
                    {
                        descr.fisici[i].descrizione = testo;
                    }
                }
            }

            for (int i = 0; i < MAX_NUM_TERMINALI_LOGICI; i++)
            {
                descr.zone[i].descrizione = "";
                // Factory defaults for every logical terminal. They are written before the naming
                // loop.
                term[i].soglie[0] = 16;
                term[i].soglie[1] = 56;
                term[i].soglie[2] = 91;
                term[i].soglie[3] = 125;
                term[i].soglie[4] = 180;
                term[i].bilanciamento = 3;
                term[i].livelli_1 = 0;
                term[i].livelli_2 = 0;
                term[i].livelli_3 = 0;
                term[i].tempo_mono = 0;
                term[i].opt_out.opzioni = 0;
                term[i].tipo_term = 4;
                term[i].presente = false;
            }

            for (int i = 0; i < MAX_NUM_TERMINALI_LOGICI; i++)
            {
                short modello = Cliente.Modello;
                if (modello >= 0 && modello <= 3)
                {
                    // These two branches repeat the first two ranges of DescrizioneTerminale.
                    // Example: i = SIZE_DATAMESS + 7 gives group 7/5+1 = 2 and terminal 7%5+1 = 3,
                    // so the label is followed by " 02 T03".
                    if (i >= 0 & i < SIZE_DATAMESS)
                    {
                        descr.zone[i].descrizione = myLib.StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 100, true) + " T" + (i + 1).ToString("00");
                    }
                    else if (i >= SIZE_DATAMESS & i < MAX_NUM_TERMINALI_LOGICI)
                    {
                        descr.zone[i].descrizione = myLib.StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 101, true) + " " + ((i - SIZE_DATAMESS) / 5 + 1).ToString("00") + " T" + ((i - SIZE_DATAMESS) % 5 + 1).ToString("00");
                    }
                }
                // Runs for every model, so every logical terminal ends with the type 4 default.
                term[i].tipo_term = 4;
            }
        }

        /// <summary>
        /// Maps a terminal index to its name by checking ranges in order. Each range has its own
        /// label and numbering, and the first match wins. Indices outside every range return null.
        /// </summary>
        private static string DescrizioneTerminale(int n, bool fisico, globaldef.globaldatatype datiglob)
        {
            if (n >= 0 & n < SIZE_DATAMESS)
            {
                return myLib.StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 100, true) + " T" + (n + 1).ToString("00");
            }
            // Groups of five terminals. The upper bound is 510, not MAX_NUM_TERMINALI_LOGICI.
            if (n >= SIZE_DATAMESS & n < 510)
            {
                return myLib.StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 101, true) + " " + ((n - SIZE_DATAMESS) / 5 + 1).ToString("00") + " T" + ((n - SIZE_DATAMESS) % 5 + 1).ToString("00");
            }
            // Groups of two. Example: n = 513 gives offset 3, group 3/2+1 = 2 and terminal 3%2+1 =
            // 2, so the suffix is " 02 T02".
            if (n >= 510 & n < 570)
            {
                return myLib.StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " " + ((n - 510) / 2 + 1).ToString("00") + " T" + ((n - 510) % 2 + 1).ToString("00");
            }
            if (n >= 570 & n < 585)
            {
                return myLib.StringheFunct.CercaStringa(30190, datiglob.StringheGlobali, 102, true) + " " + (n - 570 + 1).ToString("00");
            }
            // Groups of four. Example: n = 590 gives offset 5, group 5/4+1 = 2 and terminal 5%4+1
            // = 2.
            if (n >= 585 & n < 705)
            {
                return myLib.StringheFunct.CercaStringa(30080, datiglob.StringheGlobali, 117, true) + " " + ((n - 585) / 4 + 1).ToString("00") + " T" + ((n - 585) % 4 + 1).ToString("00");
            }
            // One terminal per group, so the suffix always ends in " T01".
            if (n >= 705 & n < 765)
            {
                return myLib.StringheFunct.CercaStringa(9177, datiglob.StringheGlobali, 0, true) + " " + (n - 705 + 1).ToString("00") + " T01";
            }
            // Applies only to physical terminals. No space is added between the label and the
            // group number.
            if (fisico && (n >= 955 & n < 975))
            {
                return myLib.StringheFunct.CercaStringa(30129, datiglob.StringheGlobali, 100, true) + ((n - 955) / 2 + 1).ToString("00") + " T" + ((n - 955) % 2 + 1).ToString("00");
            }
            if (n >= 975 & n < 985)
            {
                return myLib.StringheFunct.CercaStringa(30190, datiglob.StringheGlobali, 100, true) + " " + (n - 975 + 1).ToString("00");
            }
            if (n >= 985 & n < 1005)
            {
                return myLib.StringheFunct.CercaStringa(30089, datiglob.StringheGlobali, 0, true) + " " + (n - 985 + 1).ToString("00");
            }
            // Indices 765 to 954, indices of 1005 and above, and logical indices 955 to 974 reach
            // this line.
            return null;
        }
    }
}
