/*
 * Builds the display labels for the logical terminals, physical terminals and zones, and resets
 * every logical terminal's parameters to fixed defaults. Each list is first blanked and then, only
 * when Cliente.Modello is 0 to 3, filled with a label made of a text prefix looked up through
 * StringheFunct.CercaStringa (entries 100, 101 or 102) followed by zero-padded numbers. The
 * parameter loop runs before the zone labelling loop and clears the zone text itself, so the zone
 * labels must be assigned after it. Both term and descr are updated in place through ref.
 */
using myLib;

namespace Centrale5
{
    public partial class general
    {

        #region Terminali

        //inizio terminali1
        static public void InizializzaTerminali_1_2(ref t_prg_terminals[] term, ref t_descr_user descr, globaldef.globaldatatype datiglob, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            //Inizializzazione dei terminali logici
            for (int i = 0; i < MAX_NUM_TERMINALI_LOGICI * 2; i++)
            {
                // The blanking runs over twice MAX_NUM_TERMINALI_LOGICI entries, so descr.logici
                // must be at least that long; the labelling loop below covers only the first half,
                // leaving the upper half as empty strings.
                descr.logici[i].descrizione = "";
            }

            for (int i = 0; i < MAX_NUM_TERMINALI_LOGICI; i++)
            {
                // For any Modello outside 0 to 3 no case matches and every description keeps the
                // empty string set above.
                switch (Cliente.Modello)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                        {
                            // Indexes 0 to 9 use prefix 100 and read T01 to T10; 10 to 209 use
                            // prefix 101 in groups of five, group (i-10)/5+1 and position
                            // (i-10)%5+1, so i=23 gives 13/5+1=3 and 13%5+1=4, i.e. " 03 T04"; 210
                            // to 239 use prefix 102 in pairs numbered 01 to 15, so i=231 gives "
                            // 11 T02". Any index of 240 or more matches no branch and stays empty.
                            if (i >= 0 & i < 10) descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 100, true) + " T" + (i + 1).ToString("00");
                            else if (i >= 10 & i < 210) descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 101, true) + " " + (((i - 10) / 5 + 1)).ToString("00") + " T" + (((i - 10) % 5 + 1)).ToString("00");
                            else if (i >= 210 & i < 212) descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 01 T" + ((i - 210) + 1).ToString("00");
                            else if (i >= 212 & i < 214) descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 02 T" + ((i - 212) + 1).ToString("00");
                            else if (i >= 214 & i < 216) descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 03 T" + ((i - 214) + 1).ToString("00");
                            else if (i >= 216 & i < 218) descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 04 T" + ((i - 216) + 1).ToString("00");
                            else if (i >= 218 & i < 220) descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 05 T" + ((i - 218) + 1).ToString("00");
                            else if (i >= 220 & i < 222) descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 06 T" + ((i - 220) + 1).ToString("00");
                            else if (i >= 222 & i < 224) descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 07 T" + ((i - 222) + 1).ToString("00");
                            else if (i >= 224 & i < 226) descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 08 T" + ((i - 224) + 1).ToString("00");
                            else if (i >= 226 & i < 228) descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 09 T" + ((i - 226) + 1).ToString("00");
                            else if (i >= 228 & i < 230) descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 10 T" + ((i - 228) + 1).ToString("00");
                            else if (i >= 230 & i < 232) descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 11 T" + ((i - 230) + 1).ToString("00");
                            else if (i >= 232 & i < 234) descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 12 T" + ((i - 232) + 1).ToString("00");
                            else if (i >= 234 & i < 236) descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 13 T" + ((i - 234) + 1).ToString("00");
                            else if (i >= 236 & i < 238) descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 14 T" + ((i - 236) + 1).ToString("00");
                            else if (i >= 238 & i < 240) descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 15 T" + ((i - 238) + 1).ToString("00");
                            break;
                        }
                }




            }

            //Inizializzazione dei terminali fisici

            for (int i = 0; i < MAX_NUM_TERMINALI_FISICI; i++)
            {
                // descr.fisici must hold at least MAX_NUM_TERMINALI_FISICI entries; any left
                // unlabelled below keep this empty string.
                descr.fisici[i].descrizione = "";
            }

            //Associazione dei valori ai terminali fisici

            for (int i = 0; i < MAX_NUM_TERMINALI_FISICI; i++)
            {
                switch (Cliente.Modello)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                        {
                            // The physical labels follow exactly the same index ranges and
                            // numbering as the logical ones, so a physical and a logical terminal
                            // with the same index get identical text.
                            if (i >= 0 & i < 10) descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 100, true) + " T" + (i + 1).ToString("00");
                            else if (i >= 10 & i < 210) descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 101, true) + " " + (((i - 10) / 5 + 1)).ToString("00") + " T" + (((i - 10) % 5 + 1)).ToString("00");
                            else if (i >= 210 & i < 212) descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 01 T" + ((i - 210) + 1).ToString("00");
                            else if (i >= 212 & i < 214) descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 02 T" + ((i - 212) + 1).ToString("00");
                            else if (i >= 214 & i < 216) descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 03 T" + ((i - 214) + 1).ToString("00");
                            else if (i >= 216 & i < 218) descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 04 T" + ((i - 216) + 1).ToString("00");
                            else if (i >= 218 & i < 220) descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 05 T" + ((i - 218) + 1).ToString("00");
                            else if (i >= 220 & i < 222) descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 06 T" + ((i - 220) + 1).ToString("00");
                            else if (i >= 222 & i < 224) descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 07 T" + ((i - 222) + 1).ToString("00");
                            else if (i >= 224 & i < 226) descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 08 T" + ((i - 224) + 1).ToString("00");
                            else if (i >= 226 & i < 228) descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 09 T" + ((i - 226) + 1).ToString("00");
                            else if (i >= 228 & i < 230) descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 10 T" + ((i - 228) + 1).ToString("00");
                            else if (i >= 230 & i < 232) descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 11 T" + ((i - 230) + 1).ToString("00");
                            else if (i >= 232 & i < 234) descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 12 T" + ((i - 232) + 1).ToString("00");
                            else if (i >= 234 & i < 236) descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 13 T" + ((i - 234) + 1).ToString("00");
                            else if (i >= 236 & i < 238) descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 14 T" + ((i - 236) + 1).ToString("00");
                            else if (i >= 238 & i < 240) descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 15 T" + ((i - 238) + 1).ToString("00");
                            break;
                        }
                }


            }

            //Inizializzazione delle zone e dei parametri dei terminali
            for (int i = 0; i < MAX_NUM_TERMINALI_LOGICI; i++)
            {
                // Zone text is blanked here rather than in a separate loop, which is why the zone
                // labelling loop must come after this one.
                descr.zone[i].descrizione = "";
                // Each term[i].soglie must have room for five entries; the five values rise from
                // 16 to 180, in the order given by the labels beside them.
                term[i].soglie[0] = 16; // NC
                term[i].soglie[1] = 56; // EOL
                term[i].soglie[2] = 91; // 3900
                term[i].soglie[3] = 125;// 2200
                term[i].soglie[4] = 180;// NA
                // Balancing type 3 is the default, and the level, mono time and output option
                // fields are all zeroed, so no previous setting survives initialization.
                term[i].bilanciamento = 3; //Tipo Bilanciamento
                term[i].livelli_1 = 0; //Sistema livelli 1
                term[i].livelli_2 = 0; //Sistema livelli 2
                term[i].livelli_3 = 0; //Livello 3
                term[i].tempo_mono = 0; //Tempo mono
                term[i].opt_out.opzioni = 0; //Opzioni 
                term[i].tipo_term = 4; //Default SMA
                // Every logical terminal leaves this method marked as not present, whatever its
                // earlier state.
                term[i].presente = false; //Non presente

            }

            //Associazione dei valori ai terminali zona

            for (int i = 0; i < MAX_NUM_TERMINALI_LOGICI; i++)
            {
                switch (Cliente.Modello)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                        {
                            // Zones use only two ranges: 0 to 9 as before, then the groups of five
                            // continue up to MAX_NUM_TERMINALI_LOGICI with no pair scheme, so from
                            // index 210 zone labels differ from logical ones; i=215 gives
                            // 205/5+1=42 and 205%5+1=1, i.e. prefix 101 " 42 T01", while the
                            // logical label for 215 is prefix 102 " 03 T02".
                            if (i >= 0 & i < 10) descr.zone[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 100, true) + " T" + (i + 1).ToString("00");
                            else if (i >= 10 & i < MAX_NUM_TERMINALI_LOGICI) descr.zone[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 101, true) + " " + (((i - 10) / 5 + 1)).ToString("00") + " T" + (((i - 10) % 5 + 1)).ToString("00");
                            break;
                        }
                }

                // This repeats the tipo_term = 4 set in the parameter loop, so every logical
                // terminal ends with the SMA default.
                term[i].tipo_term = 4;
            }

        }

        #endregion
    }
}
