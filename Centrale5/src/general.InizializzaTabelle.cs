/*
 * Fills fixed-size configuration and log tables with their starting values before use. Each static
 * method walks one array up to its general.MAX_NUM_* bound and writes the listed fields of every
 * entry in place. The methods that take a t_descr_user also give each entry a default description:
 * the text CercaStringa returns for a given id from datiglob.StringheGlobali, a space, and the
 * 1-based index. The methods share no state and don't call each other, so they can run in any
 * order. Each array, including the nested ones, must already hold at least its bound's number of
 * elements, or indexing throws IndexOutOfRangeException.
 */
using myLib;
using Personal;
using System;

namespace Centrale5
{
    public partial class general
    {
        /// <summary>
        /// Only descrizione is written, so every other icon field keeps whatever value it already
        /// had.
        /// </summary>
        public static void InizializzaIcone(ref general.t_icona[] ico, globaldef.globaldatatype datiglob)
        {
            // The byte counter holds values up to 255, so the bound has to stay within that range.
            for (byte a = 0; a < general.MAX_NUM_ICONE; a++)
            {
                // The label number is the index plus one. For a = 0 it ends in " 1", and for a = 4
                // in " 5".
                ico[a].descrizione = myLib.StringheFunct.CercaStringa(9037, datiglob.StringheGlobali, 0, true) + " " + System.Convert.ToString(a + 1);
            }
        }

        /// <summary>
        /// The description goes to descr.telefono and the number data goes to numeritel, both at
        /// the same index, which keeps the two arrays aligned entry by entry.
        /// </summary>
        public static void InizializzaNumtel(ref general.t_numtel[] numeritel, ref general.t_descr_user descr, globaldef.globaldatatype datiglob)
        {
            for (byte a = 0; a < general.MAX_NUM_TELEFONO; a++)
            {
                descr.telefono[a].descrizione = myLib.StringheFunct.CercaStringa(9004, datiglob.StringheGlobali, 0, true) + " " + System.Convert.ToString(a + 1);
                // The number and the client code become empty strings rather than null, so later
                // string operations on them find empty text.
                numeritel[a].numero = "";
                numeritel[a].data.codice_cliente = "";
                numeritel[a].data.listen_time = 0;
                numeritel[a].data.tipo = 0;
                // Every option flag is cleared to 0, including the free ones.
                numeritel[a].data.opzioni.send_sms = 0;
                numeritel[a].data.opzioni.nexus_polling = 0;
                numeritel[a].data.opzioni.sia_ip_polling = 0;
                numeritel[a].data.opzioni.free2 = 0;
                numeritel[a].data.opzioni.free3 = 0;
                numeritel[a].data.opzioni.free4 = 0;
                numeritel[a].data.opzioni.free5 = 0;
                numeritel[a].data.opzioni.free6 = 0;
            }
        }

        /// <summary>
        /// Writes the area description to descr.aree using string id 9002, and zeroes the timings
        /// and options in aree at the same index.
        /// </summary>
        public static void InizializzaAree(ref general.T_prg_aree[] aree, ref general.t_descr_user descr, globaldef.globaldatatype datiglob)
        {
            for (byte a = 0; a < general.MAX_NUM_PARTIZIONI; a++)
            {
                descr.aree[a].descrizione = myLib.StringheFunct.CercaStringa(9002, datiglob.StringheGlobali, 0, true) + " " + System.Convert.ToString(a + 1);
                // Every time value and the timer field start at 0, and the free fields are cleared
                // with them.
                aree[a].tempo_uscita = 0;
                aree[a].tempo_ingresso = 0;
                aree[a].tempo_ingresso2 = 0;
                aree[a].tempo_preavviso = 0;
                aree[a].tempo_ronda = 0;
                aree[a].tempo_and = 0;
                aree[a].timer = 0;
                aree[a].free1 = 0;
                aree[a].free2 = 0;
                // All three option flags start at 0.
                aree[a].opzioni.reset_tel = 0;
                aree[a].opzioni.autoreset = 0;
                aree[a].opzioni.self_arm = 0;
            }
        }

        /// <summary>
        /// Unlike the other tables, every timer field is set to 255 rather than 0. The description
        /// uses string id 9003.
        /// </summary>
        public static void InizializzaTimers(ref general.t_prg_timers[] timers, ref general.t_descr_user desc, globaldef.globaldatatype datiglob)
        {
            for (byte a = 0; a < general.MAX_NUM_TIMERS; a++)
            {
                desc.timers[a].descrizione = myLib.StringheFunct.CercaStringa(9003, datiglob.StringheGlobali, 0, true) + " " + System.Convert.ToString(a + 1);
                // This nested pass touches MAX_NUM_TIMERS × MAX_NUM_DAYSOFWEEK day entries, so
                // each timer's week_days array needs at least MAX_NUM_DAYSOFWEEK elements.
                for (byte b = 0; b < general.MAX_NUM_DAYSOFWEEK; b++)
                {
                    timers[a].week_days[b].h_on = 255;
                    timers[a].week_days[b].min_on = 255;
                    timers[a].week_days[b].h_off = 255;
                    timers[a].week_days[b].min_off = 255;
                    // The second on/off pair gets the same 255 as the first, so both daily slots
                    // start alike.
                    timers[a].week_days[b].h_on2 = 255;
                    timers[a].week_days[b].min_on2 = 255;
                    timers[a].week_days[b].h_off2 = 255;
                    timers[a].week_days[b].min_off2 = 255;
                }
                // Each exception's start and stop day and month, plus the single on/off time of
                // its day, are set to 255. The exceptions array needs MAX_NUM_EXCEPTIONS elements
                // per timer.
                for (byte e = 0; e < general.MAX_NUM_EXCEPTIONS; e++)
                {
                    timers[a].exceptions[e].giorno_start = 255;
                    timers[a].exceptions[e].giorno_stop = 255;
                    timers[a].exceptions[e].mese_start = 255;
                    timers[a].exceptions[e].mese_stop = 255;
                    timers[a].exceptions[e].giorno.h_on = 255;
                    timers[a].exceptions[e].giorno.min_on = 255;
                    timers[a].exceptions[e].giorno.h_off = 255;
                    timers[a].exceptions[e].giorno.min_off = 255;
                }
            }
        }

        /// <summary>
        /// Needs no description table or string data, because log entries get no default text. The
        /// loop uses an int counter.
        /// </summary>
        public static void InizializzaLogger(ref general.t_logger[] log)
        {
            for (int a = 0; a < general.MAX_NUM_LOGGER; a++)
            {
                log[a].Event_Time = 0u;
                // Logger_Type is the only field set to 255. The time and the event numbers and
                // flags start at 0.
                log[a].Logger_Type = 255;
                log[a].TipoEvento = 0u;
                log[a].NumEvento = 0u;
                log[a].Att_Rip = 0;
                log[a].DaRemoto = 0;
                // Every description string starts empty rather than null.
                log[a].RetStringRec = "";
                log[a].LOG_DESCR_ZONA = "";
                log[a].LOG_DESCR_AREA = "";
                log[a].LOG_DESCR_CODE = "";
                log[a].LOG_DESCR_KEY = "";
                log[a].LOG_DESCR_TEL = "";
                log[a].LOG_DESCR_TIME_T = "";
                log[a].LOG_DESCR_SUPT = "";
                log[a].LOG_DESCR_EXP = "";
                log[a].LOG_DESCR_TAST = "";
                log[a].LOG_DESCR_PROX = "";
                log[a].LOG_DESCR_SIRE = "";
                log[a].LOG_DESCR_TERM = "";
                log[a].LOG_DESCR_SCEN = "";
                log[a].LOG_DESCR_EVEP = "";
                log[a].LOG_DESCR_PANI = "";
                log[a].LOG_DESCR_PERT = "";
                log[a].LOG_DESCR_NULL = "";
                log[a].LOG_DESCR_NUMERO = "";
                log[a].LOG_DESCR_TIPOGUASTOGSM = "";
                log[a].LOG_DESCR_STAZIONE_ALIM = "";
                log[a].LOG_DESCR_SONT = "";
                log[a].LOG_DESCR_MODT = "";
                log[a].LOG_DESCR_NEBB = "";
                log[a].LOG_DESCR_SUPT = "";
                log[a].LOG_DESCR_NVR = "";
                log[a].LOG_DESCR_TELECAMERA = "";
                log[a].LOG_DESCR_GUASTI_NEBBIOGENO = "";
                log[a].LOG_DESCR_GUASTI_SIRENA = "";
                log[a].LOG_DESCR_GUASTI_TASTIERA = "";
                log[a].LOG_DESCR_GUASTI_SONDA_TEMP = "";
            }
        }

        /// <summary>
        /// The number of receivers comes from MAX_NUM_PROXI. Each receiver's nested arrays are
        /// filled in the inner loops below.
        /// </summary>
        public static void InizializzaRicevitori(ref general.t_ricevitore[] rice)
        {
            for (byte a = 0; a < general.MAX_NUM_PROXI; a++)
            {
                // dati is cleared, and most extra data is set to 255. The exceptions are data5,
                // which is set to 12, and data6 and data6_Copia, which are set to 0.
                rice[a].dati = false;
                rice[a].ric_dati_extra.data1 = 255;
                rice[a].ric_dati_extra.data2 = 255;
                rice[a].ric_dati_extra.data3 = 255;
                rice[a].ric_dati_extra.data4 = 255;
                rice[a].ric_dati_extra.data5 = 12;
                rice[a].ric_dati_extra.data6 = 0;
                rice[a].ric_dati_extra.data6_Copia = 0;
                rice[a].ric_dati_extra.data7 = 255;
                // associazioni_terminali and prg_sensori_ricevitore are indexed by the same b, so
                // both need at least MAX_NUM_SENSORI_RICEVITORE elements. In each slot, three
                // terminal fields and thirty data fields become 255.
                for (int b = 0; b < general.MAX_NUM_SENSORI_RICEVITORE; b++)
                {
                    rice[a].associazioni_terminali[b].Terminale1 = 255;
                    rice[a].associazioni_terminali[b].Terminale2 = 255;
                    rice[a].associazioni_terminali[b].Terminale3 = 255;
                    rice[a].prg_sensori_ricevitore[b].data1 = 255;
                    rice[a].prg_sensori_ricevitore[b].data2 = 255;
                    rice[a].prg_sensori_ricevitore[b].data3 = 255;
                    rice[a].prg_sensori_ricevitore[b].data4 = 255;
                    rice[a].prg_sensori_ricevitore[b].data5 = 255;
                    rice[a].prg_sensori_ricevitore[b].data6 = 255;
                    rice[a].prg_sensori_ricevitore[b].data7 = 255;
                    rice[a].prg_sensori_ricevitore[b].data8 = 255;
                    rice[a].prg_sensori_ricevitore[b].data9 = 255;
                    rice[a].prg_sensori_ricevitore[b].data10 = 255;
                    rice[a].prg_sensori_ricevitore[b].data11 = 255;
                    rice[a].prg_sensori_ricevitore[b].data12 = 255;
                    rice[a].prg_sensori_ricevitore[b].data13 = 255;
                    rice[a].prg_sensori_ricevitore[b].data14 = 255;
                    rice[a].prg_sensori_ricevitore[b].data15 = 255;
                    rice[a].prg_sensori_ricevitore[b].data16 = 255;
                    rice[a].prg_sensori_ricevitore[b].data17 = 255;
                    rice[a].prg_sensori_ricevitore[b].data18 = 255;
                    rice[a].prg_sensori_ricevitore[b].data19 = 255;
                    rice[a].prg_sensori_ricevitore[b].data20 = 255;
                    rice[a].prg_sensori_ricevitore[b].data21 = 255;
                    rice[a].prg_sensori_ricevitore[b].data22 = 255;
                    rice[a].prg_sensori_ricevitore[b].data23 = 255;
                    rice[a].prg_sensori_ricevitore[b].data24 = 255;
                    rice[a].prg_sensori_ricevitore[b].data25 = 255;
                    rice[a].prg_sensori_ricevitore[b].data26 = 255;
                    rice[a].prg_sensori_ricevitore[b].data27 = 255;
                    rice[a].prg_sensori_ricevitore[b].data28 = 255;
                    rice[a].prg_sensori_ricevitore[b].data29 = 255;
                    rice[a].prg_sensori_ricevitore[b].data30 = 255;
                }
                // Key slots are counted by their own bound, MAX_NUM_CHIAVI_BS100_BS200. Mode and
                // the three SN fields of each slot are set to 255.
                for (int b = 0; b < general.MAX_NUM_CHIAVI_BS100_BS200; b++)
                {
                    rice[a].prg_chiavi_ricevitore[b].Mode = 255;
                    rice[a].prg_chiavi_ricevitore[b].SN1 = 255;
                    rice[a].prg_chiavi_ricevitore[b].SN2 = 255;
                    rice[a].prg_chiavi_ricevitore[b].SN3 = 255;
                }
            }
        }
    }
}
