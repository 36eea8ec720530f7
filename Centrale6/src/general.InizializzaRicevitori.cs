/*
 * Static helpers on the partial class general that reset caller-owned arrays of configuration
 * records (icons, phone numbers, areas, timers, logger entries, receivers) to defaults. Each
 * method walks its array up to the matching general.MAX_* count and writes every listed field in
 * place, so each array must already hold at least that many elements. Labels are built from a
 * CercaStringa result taken from datiglob.StringheGlobali plus a 1-based index, while numeric
 * fields are set to 0 or to 255, the byte maximum. The methods share no state and can be called in
 * any order.
 */
using System;

namespace Centrale6
{
    public partial class general
    {
        /// <summary>
        /// Only the icon labels are touched here, and every other field of each icon keeps its
        /// current value.
        /// </summary>
        public static void InizializzaIcone(ref general.t_icona[] ico, globaldef.globaldatatype datiglob)
        {
            byte i;
            for (i = 0; i < general.MAX_NUM_ICONE; i++)
            {
                // The label is the CercaStringa text for id 9037, a space, then i + 1, so index 0
                // becomes "<text> 1" and index 4 becomes "<text> 5".
                ico[i].descrizione = myLib.StringheFunct.CercaStringa(9037, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1);
            }

        }

        /// <summary>
        /// The labels go into descr.telefono while the numbers and options go into numeritel, so
        /// both arrays need at least MAX_NUM_TELEFONO elements.
        /// </summary>
        public static void InizializzaNumtel(ref general.t_numtel[] numeritel, ref general.t_descr_user descr, globaldef.globaldatatype datiglob)
        {
            byte a;
            for (a = 0; a < general.MAX_NUM_TELEFONO; a++)
            {
                // Same pattern as the icons, with id 9004: index a gets the suffix a + 1.
                descr.telefono[a].descrizione = myLib.StringheFunct.CercaStringa(9004, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(a + 1);
                // Numbers and customer codes become empty strings rather than null.
                numeritel[a].numero = "";
                numeritel[a].data.codice_cliente = "";
                numeritel[a].data.listen_time = 0;
                numeritel[a].data.tipo = 0;
                // The option flags are cleared one by one, including the free2 to free6 fields, so
                // a flag added to opzioni later has to be added here too or it keeps its old
                // value.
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
        /// Labels go to descr.aree and timings and options to aree, both indexed up to
        /// MAX_NUM_PARTIZIONI.
        /// </summary>
        public static void InizializzaAree(ref general.T_prg_aree[] aree, ref general.t_descr_user descr, globaldef.globaldatatype datiglob)
        {
            byte i;
            for (i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
            {
                // Label from string id 9002 plus the 1-based area index.
                descr.aree[i].descrizione = myLib.StringheFunct.CercaStringa(9002, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1);
                // All times, the timer and the free fields start at zero, and the three option
                // flags are cleared.
                aree[i].tempo_uscita = 0;
                aree[i].tempo_ingresso = 0;
                aree[i].tempo_ingresso2 = 0;
                aree[i].tempo_preavviso = 0;
                aree[i].tempo_ronda = 0;
                aree[i].tempo_and = 0;
                aree[i].timer = 0;
                aree[i].free1 = 0;
                aree[i].free2 = 0;
                aree[i].opzioni.reset_tel = 0;
                aree[i].opzioni.autoreset = 0;
                aree[i].opzioni.self_arm = 0;
            }
        }

        /// <summary>
        /// Each timer gets a label from id 9003, and every weekday slot and every exception slot
        /// has all of its fields set to 255.
        /// </summary>
        public static void InizializzaTimers(ref general.t_prg_timers[] timers, ref general.t_descr_user desc, globaldef.globaldatatype datiglob)
        {
            byte i, j, e;
            for (i = 0; i < general.MAX_NUM_TIMERS; i++)
            {
                desc.timers[i].descrizione = myLib.StringheFunct.CercaStringa(9003, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1);
                // Both on/off pairs of each day, including the second pair suffixed 2, are filled,
                // giving MAX_NUM_DAYSOFWEEK times eight writes per timer.
                for (j = 0; j < general.MAX_NUM_DAYSOFWEEK; j++)
                {
                    // Hours and minutes use 255, not 0, so a default slot does not hold a time of
                    // 00:00.
                    timers[i].week_days[j].h_on = (byte)255;
                    timers[i].week_days[j].min_on = (byte)255;
                    timers[i].week_days[j].h_off = (byte)255;
                    timers[i].week_days[j].min_off = (byte)255;
                    timers[i].week_days[j].h_on2 = (byte)255;
                    timers[i].week_days[j].min_on2 = (byte)255;
                    timers[i].week_days[j].h_off2 = (byte)255;
                    timers[i].week_days[j].min_off2 = (byte)255;
                }
                // Exceptions are reset in full: the start and stop day and month, plus the single
                // on/off pair in giorno.
                for (e = 0; e < general.MAX_NUM_EXCEPTIONS; e++)
                {
                    // Day and month bounds are set to 255 like the times.
                    timers[i].exceptions[e].giorno_start = (byte)255;
                    timers[i].exceptions[e].giorno_stop = (byte)255;
                    timers[i].exceptions[e].mese_start = (byte)255;
                    timers[i].exceptions[e].mese_stop = (byte)255;
                    timers[i].exceptions[e].giorno.h_on = (byte)255;
                    timers[i].exceptions[e].giorno.min_on = (byte)255;
                    timers[i].exceptions[e].giorno.h_off = (byte)255;
                    timers[i].exceptions[e].giorno.min_off = (byte)255;
                }
            }
        }

        /// <summary>
        /// Needs no string table: logger entries are only cleared, with no label built.
        /// </summary>
        public static void InizializzaLogger(ref general.t_logger[] log)
        {
            int i;
            for (i = 0; i < general.MAX_NUM_LOGGER; i++)
            {
                log[i].Event_Time = 0;
                // Logger_Type is set to 255 while the event time, event type, event number and
                // flag fields go to 0.
                log[i].Logger_Type = 255;
                log[i].TipoEvento = (UInt32)0;
                log[i].NumEvento = (UInt32)0;
                log[i].Att_Rip = 0;
                log[i].DaRemoto = 0;
                // Every description string is set to "", so later code can concatenate or compare
                // them without checking for null.
                log[i].RetStringRec = "";
                log[i].LOG_DESCR_ZONA = "";
                log[i].LOG_DESCR_AREA = "";
                log[i].LOG_DESCR_CODE = "";
                log[i].LOG_DESCR_KEY = "";
                log[i].LOG_DESCR_TEL = "";
                log[i].LOG_DESCR_TIME_T = "";
                log[i].LOG_DESCR_SUPT = "";
                log[i].LOG_DESCR_EXP = "";
                log[i].LOG_DESCR_TAST = "";
                log[i].LOG_DESCR_PROX = "";
                log[i].LOG_DESCR_SIRE = "";
                log[i].LOG_DESCR_TERM = "";
                log[i].LOG_DESCR_SCEN = "";
                log[i].LOG_DESCR_EVEP = "";
                log[i].LOG_DESCR_PANI = "";
                log[i].LOG_DESCR_PERT = "";
                log[i].LOG_DESCR_NULL = "";
                log[i].LOG_DESCR_NUMERO = "";
                log[i].LOG_DESCR_TIPOGUASTOGSM = "";
                log[i].LOG_DESCR_STAZIONE_ALIM = "";
                log[i].LOG_DESCR_SONT = "";
                log[i].LOG_DESCR_MODT = "";
                log[i].LOG_DESCR_NEBB = "";
                log[i].LOG_DESCR_SUPT = "";
                log[i].LOG_DESCR_NVR = "";
                log[i].LOG_DESCR_TELECAMERA = "";
                log[i].LOG_DESCR_GUASTI_NEBBIOGENO = "";
                log[i].LOG_DESCR_GUASTI_SIRENA = "";
                log[i].LOG_DESCR_GUASTI_TASTIERA = "";
                log[i].LOG_DESCR_GUASTI_SONDA_TEMP = "";
            }
        }

        /// <summary>
        /// For each receiver this clears the data flag, sets the extra data block, then resets
        /// every sensor slot, terminal association and key slot.
        /// </summary>
        public static void InizializzaRicevitori(ref general.t_ricevitore[] rice)
        {
            byte i;
            int j;
            int k;

            // The outer bound is MAX_NUM_PROXI, so rice must have at least that many elements.
            for (i = 0; i < general.MAX_NUM_PROXI; i++)
            {
                rice[i].dati = false;
                // Most extra fields take 255, but data5 is set to 12 and data6 and data6_Copia to
                // 0.
                rice[i].ric_dati_extra.data1 = 255;
                rice[i].ric_dati_extra.data2 = 255;
                rice[i].ric_dati_extra.data3 = 255;
                rice[i].ric_dati_extra.data4 = 255;
                rice[i].ric_dati_extra.data5 = 12;
                // data6 and data6_Copia are both set to 0, so they start equal.
                rice[i].ric_dati_extra.data6 = 0;
                rice[i].ric_dati_extra.data6_Copia = 0;
                rice[i].ric_dati_extra.data7 = 255;

                // Sensor programming and terminal associations share the index j, so both inner
                // arrays need MAX_NUM_SENSORI_RICEVITORE elements.
                for (j = 0; j < general.MAX_NUM_SENSORI_RICEVITORE; j++)
                {
                    rice[i].associazioni_terminali[j].Terminale1 = 255;
                    rice[i].associazioni_terminali[j].Terminale2 = 255;
                    rice[i].associazioni_terminali[j].Terminale3 = 255;

                    // All thirty sensor data fields are set to 255, one by one.
                    rice[i].prg_sensori_ricevitore[j].data1 = 255;
                    rice[i].prg_sensori_ricevitore[j].data2 = 255;
                    rice[i].prg_sensori_ricevitore[j].data3 = 255;
                    rice[i].prg_sensori_ricevitore[j].data4 = 255;
                    rice[i].prg_sensori_ricevitore[j].data5 = 255;
                    rice[i].prg_sensori_ricevitore[j].data6 = 255;
                    rice[i].prg_sensori_ricevitore[j].data7 = 255;
                    rice[i].prg_sensori_ricevitore[j].data8 = 255;
                    rice[i].prg_sensori_ricevitore[j].data9 = 255;
                    rice[i].prg_sensori_ricevitore[j].data10 = 255;
                    rice[i].prg_sensori_ricevitore[j].data11 = 255;
                    rice[i].prg_sensori_ricevitore[j].data12 = 255;
                    rice[i].prg_sensori_ricevitore[j].data13 = 255;
                    rice[i].prg_sensori_ricevitore[j].data14 = 255;
                    rice[i].prg_sensori_ricevitore[j].data15 = 255;
                    rice[i].prg_sensori_ricevitore[j].data16 = 255;
                    rice[i].prg_sensori_ricevitore[j].data17 = 255;
                    rice[i].prg_sensori_ricevitore[j].data18 = 255;
                    rice[i].prg_sensori_ricevitore[j].data19 = 255;
                    rice[i].prg_sensori_ricevitore[j].data20 = 255;
                    rice[i].prg_sensori_ricevitore[j].data21 = 255;
                    rice[i].prg_sensori_ricevitore[j].data22 = 255;
                    rice[i].prg_sensori_ricevitore[j].data23 = 255;
                    rice[i].prg_sensori_ricevitore[j].data24 = 255;
                    rice[i].prg_sensori_ricevitore[j].data25 = 255;
                    rice[i].prg_sensori_ricevitore[j].data26 = 255;
                    rice[i].prg_sensori_ricevitore[j].data27 = 255;
                    rice[i].prg_sensori_ricevitore[j].data28 = 255;
                    rice[i].prg_sensori_ricevitore[j].data29 = 255;
                    rice[i].prg_sensori_ricevitore[j].data30 = 255;

                }

                // Key slots use their own bound, MAX_NUM_CHIAVI_BS100_BS200, separate from the
                // sensor count.
                for (k = 0; k < general.MAX_NUM_CHIAVI_BS100_BS200; k++)
                {
                    // The mode and the three SN fields are all set to 255.
                    rice[i].prg_chiavi_ricevitore[k].Mode = 255;
                    rice[i].prg_chiavi_ricevitore[k].SN1 = 255;
                    rice[i].prg_chiavi_ricevitore[k].SN2 = 255;
                    rice[i].prg_chiavi_ricevitore[k].SN3 = 255;
                }
            }

        }


    }

}
