/*
 * Turns the in-memory panel image in _Tag_Ram into report rows. One method fills a DataSet table
 * with one row per timer, and the other fills it with one row per user code. Both clear Tables[0]
 * of the DataSet passed by reference, then add rows in slot order, so each object array must list
 * its values in the table's column order. Bit masks become strings of "2" for a set bit and "1"
 * for a clear one, and area masks are padded with "0" to 30 characters. Times are joined as
 * hour.minute and exception dates as day/month, using CodificaTimerToString and
 * CodificaTimerToString1.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Diagnostics.Eventing.Reader;
using DorraLia;
using globaldef;
using myLib;

namespace Centrale6
{
    public partial class Living_Stampe_ALL : Form
    {
        /// <summary>
        /// Rebuilds Tables[0] of ds with one row per timer from the RAM image in _Tag_Ram; only the
        /// first table is touched.
        /// </summary>
        private void RiempiDatasetTimers(ref DataSet ds)
        {
            // Main-window fields for the seven week days; week_days[3], for example, fills
            // dati_giorno_7 with its on time and dati_giorno_8 with its off time. None of these
            // locals is initialised at declaration, so the compiler accepts them in Rows.Add only
            // because every loop iteration assigns all of them first. Deleting one assignment
            // fails the build rather than printing a stale value.
            string dati_giorno_1;
            string dati_giorno_2;
            string dati_giorno_3;
            string dati_giorno_4;
            string dati_giorno_5;
            string dati_giorno_6;
            string dati_giorno_7;
            string dati_giorno_8;
            string dati_giorno_9;
            string dati_giorno_10;
            string dati_giorno_11;
            string dati_giorno_12;
            string dati_giorno_13;
            string dati_giorno_14;
            // Start times of the 22 second windows. Numbers 1 to 7 take the second on time of
            // week_days[0] to week_days[6], and numbers 8 to 22 take the on time of exceptions[0]
            // to exceptions[14]. The count is 7 week days plus 15 exceptions, so each further
            // exception slot would need a new pair of locals and matching row values.
            string dati_speciale_1_inizio;
            string dati_speciale_2_inizio;
            string dati_speciale_3_inizio;
            string dati_speciale_4_inizio;
            string dati_speciale_5_inizio;
            string dati_speciale_6_inizio;
            string dati_speciale_7_inizio;
            string dati_speciale_8_inizio;
            string dati_speciale_9_inizio;
            string dati_speciale_10_inizio;
            string dati_speciale_11_inizio;
            string dati_speciale_12_inizio;
            string dati_speciale_13_inizio;
            string dati_speciale_14_inizio;
            string dati_speciale_15_inizio;
            string dati_speciale_16_inizio;
            string dati_speciale_17_inizio;
            string dati_speciale_18_inizio;
            string dati_speciale_19_inizio;
            string dati_speciale_20_inizio;
            string dati_speciale_21_inizio;
            string dati_speciale_22_inizio;
            // End times paired with the _inizio locals by the same number: dati_speciale_N_fine
            // always comes from the same day or exception as dati_speciale_N_inizio, read from the
            // off fields instead of the on fields.
            string dati_speciale_1_fine;
            string dati_speciale_2_fine;
            string dati_speciale_3_fine;
            string dati_speciale_4_fine;
            string dati_speciale_5_fine;
            string dati_speciale_6_fine;
            string dati_speciale_7_fine;
            string dati_speciale_8_fine;
            string dati_speciale_9_fine;
            string dati_speciale_10_fine;
            string dati_speciale_11_fine;
            string dati_speciale_12_fine;
            string dati_speciale_13_fine;
            string dati_speciale_14_fine;
            string dati_speciale_15_fine;
            string dati_speciale_16_fine;
            string dati_speciale_17_fine;
            string dati_speciale_18_fine;
            string dati_speciale_19_fine;
            string dati_speciale_20_fine;
            string dati_speciale_21_fine;
            string dati_speciale_22_fine;
            // Date bounds of the 15 exceptions, two per exception: exceptions[k] writes its start
            // date into dati_speciale_eccez_(2k+1) and its stop date into
            // dati_speciale_eccez_(2k+2), so exceptions[0] fills 1 and 2 and exceptions[14] fills
            // 29 and 30.
            string dati_speciale_eccez_1;
            string dati_speciale_eccez_2;
            string dati_speciale_eccez_3;
            string dati_speciale_eccez_4;
            string dati_speciale_eccez_5;
            string dati_speciale_eccez_6;
            string dati_speciale_eccez_7;
            string dati_speciale_eccez_8;
            string dati_speciale_eccez_9;
            string dati_speciale_eccez_10;
            string dati_speciale_eccez_11;
            string dati_speciale_eccez_12;
            string dati_speciale_eccez_13;
            string dati_speciale_eccez_14;
            string dati_speciale_eccez_15;
            string dati_speciale_eccez_16;
            string dati_speciale_eccez_17;
            string dati_speciale_eccez_18;
            string dati_speciale_eccez_19;
            string dati_speciale_eccez_20;
            string dati_speciale_eccez_21;
            string dati_speciale_eccez_22;
            string dati_speciale_eccez_23;
            string dati_speciale_eccez_24;
            string dati_speciale_eccez_25;
            string dati_speciale_eccez_26;
            string dati_speciale_eccez_27;
            string dati_speciale_eccez_28;
            string dati_speciale_eccez_29;
            string dati_speciale_eccez_30;
            // Read from Descrizioni.timers at the same index i as Timers, so the description table
            // and the timer table are walked in parallel and each must have at least
            // general.MAX_NUM_TIMERS entries.
            string descrizione;
            // Rebuilt for each timer: it is set to empty just before the area loop, grows by one
            // character per area and is padded at the end.
            string partizioni;

            //Inizializzo il dataset
            ds.Tables[0].Rows.Clear();

            // One row per timer slot, including unused ones, so the printout always has
            // general.MAX_NUM_TIMERS rows in slot order.
            for (Byte i = 0; (i < general.MAX_NUM_TIMERS); i++)
            {

                // Leggiamo la descrizione.
                descrizione = _Tag_Ram.Descrizioni.timers[i].descrizione;

                //Giorno 1
                dati_giorno_1 = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[0].h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[0].min_on);
                // Each day takes two columns for the main on/off window, so day N fills
                // dati_giorno_(2N-1) and dati_giorno_2N.
                dati_giorno_2 = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[0].h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[0].min_off);
                //Invertendo i campi per il principale abbiamo i campi secondari.
                dati_speciale_1_inizio = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[0].h_on2) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[0].min_on2);
                // Every hour and minute is passed to CodificaTimerToString on its own and the two
                // results are joined with ".", so the printed form of a time depends entirely on
                // how that helper renders a single value; the same pattern repeats for every time
                // field below.
                dati_speciale_1_fine = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[0].h_off2) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[0].min_off2);

                //Giorno 2
                dati_giorno_3 = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[1].h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[1].min_on);
                // Day 2 repeats the day 1 pattern with index 1: week_days[1] gives dati_giorno_3
                // and dati_giorno_4 for its main window, that is 2·2−1 and 2·2.
                dati_giorno_4 = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[1].h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[1].min_off);
                // The second window of week_days[1] goes to dati_speciale_2, because for week days
                // the number of the _inizio and _fine pair is the day index plus one.
                dati_speciale_2_inizio = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[1].h_on2) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[1].min_on2);
                // In the row these four day 2 values sit together right after the day 1 group:
                // main on, main off, second on, second off.
                dati_speciale_2_fine = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[1].h_off2) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[1].min_off2);

                //Giorno 3
                dati_giorno_5 = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[2].h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[2].min_on);
                // week_days[2] fills dati_giorno_5 and dati_giorno_6 for its main window.
                dati_giorno_6 = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[2].h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[2].min_off);
                // Its second window becomes pair number 3, the day index 2 plus one.
                dati_speciale_3_inizio = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[2].h_on2) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[2].min_on2);
                dati_speciale_3_fine = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[2].h_off2) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[2].min_off2);

                //Giorno 4
                dati_giorno_7 = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[3].h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[3].min_on);
                // week_days[3] fills dati_giorno_7 and dati_giorno_8.
                dati_giorno_8 = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[3].h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[3].min_off);
                // Second window of week_days[3] goes to pair number 4.
                dati_speciale_4_inizio = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[3].h_on2) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[3].min_on2);
                dati_speciale_4_fine = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[3].h_off2) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[3].min_off2);

                //Giorno 5
                dati_giorno_9 = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[4].h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[4].min_on);
                // week_days[4] fills dati_giorno_9 and dati_giorno_10.
                dati_giorno_10 = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[4].h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[4].min_off);
                dati_speciale_5_inizio = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[4].h_on2) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[4].min_on2);
                dati_speciale_5_fine = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[4].h_off2) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[4].min_off2);

                //Giorno 6
                dati_giorno_11 = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[5].h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[5].min_on);
                // week_days[5] fills dati_giorno_11 and dati_giorno_12.
                dati_giorno_12 = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[5].h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[5].min_off);
                dati_speciale_6_inizio = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[5].h_on2) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[5].min_on2);
                dati_speciale_6_fine = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[5].h_off2) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[5].min_off2);

                //Giorno 7
                dati_giorno_13 = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[6].h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[6].min_on);
                // week_days[6] is the last day read; indices 0 to 6 are used with no length check,
                // so week_days must hold at least seven entries.
                dati_giorno_14 = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[6].h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[6].min_off);
                dati_speciale_7_inizio = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[6].h_on2) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[6].min_on2);
                // The day 7 group ends the weekly part of the row; the exception columns start
                // right after dati_speciale_7_fine.
                dati_speciale_7_fine = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[6].h_off2) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[6].min_off2);

                //Giorni speciali eccezzione 1
                dati_speciale_eccez_1 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[0].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[0].mese_start);
                // Start and stop dates are built alike, but the day goes through
                // CodificaTimerToString and the month through CodificaTimerToString1, so the two
                // halves of a date may be rendered differently.
                dati_speciale_eccez_2 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[0].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[0].mese_stop);
                // Exception K fills dati_speciale_(K+7) for its on/off times, continuing the
                // numbering after the 7 weekly second windows.
                dati_speciale_8_inizio = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[0].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[0].giorno.min_on);
                // An exception has a single on/off window, taken from the main on and off fields
                // of its giorno member, so its group in the row is start date, stop date, on time,
                // off time.
                dati_speciale_8_fine = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[0].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[0].giorno.min_off);

                //Giorni speciali eccezzione 2
                dati_speciale_eccez_3 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[1].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[1].mese_start);
                // exceptions[1] gives dati_speciale_eccez_3 and dati_speciale_eccez_4, that is
                // 2·1+1 and 2·1+2.
                dati_speciale_eccez_4 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[1].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[1].mese_stop);
                // Its window goes to pair number 9, the exception index 1 plus 8.
                dati_speciale_9_inizio = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[1].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[1].giorno.min_on);
                dati_speciale_9_fine = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[1].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[1].giorno.min_off);

                //Giorni speciali eccezzione 3
                dati_speciale_eccez_5 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[2].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[2].mese_start);
                // exceptions[2] gives dati_speciale_eccez_5 and dati_speciale_eccez_6.
                dati_speciale_eccez_6 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[2].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[2].mese_stop);
                // Window of exceptions[2] goes to pair number 10.
                dati_speciale_10_inizio = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[2].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[2].giorno.min_on);
                dati_speciale_10_fine = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[2].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[2].giorno.min_off);

                //Giorni speciali eccezzione 4
                dati_speciale_eccez_7 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[3].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[3].mese_start);
                // exceptions[3] gives dati_speciale_eccez_7 and dati_speciale_eccez_8.
                dati_speciale_eccez_8 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[3].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[3].mese_stop);
                // Window of exceptions[3] goes to pair number 11.
                dati_speciale_11_inizio = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[3].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[3].giorno.min_on);
                dati_speciale_11_fine = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[3].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[3].giorno.min_off);

                //Giorni speciali eccezzione 5
                dati_speciale_eccez_9 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[4].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[4].mese_start);
                // exceptions[4] gives dati_speciale_eccez_9 and dati_speciale_eccez_10.
                dati_speciale_eccez_10 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[4].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[4].mese_stop);
                // Window of exceptions[4] goes to pair number 12.
                dati_speciale_12_inizio = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[4].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[4].giorno.min_on);
                dati_speciale_12_fine = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[4].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[4].giorno.min_off);

                //Giorni speciali eccezzione 6
                dati_speciale_eccez_11 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[5].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[5].mese_start);
                // exceptions[5] gives dati_speciale_eccez_11 and dati_speciale_eccez_12.
                dati_speciale_eccez_12 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[5].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[5].mese_stop);
                // Window of exceptions[5] goes to pair number 13.
                dati_speciale_13_inizio = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[5].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[5].giorno.min_on);
                dati_speciale_13_fine = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[5].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[5].giorno.min_off);

                //Giorni speciali eccezzione 7
                dati_speciale_eccez_13 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[6].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[6].mese_start);
                // exceptions[6] gives dati_speciale_eccez_13 and dati_speciale_eccez_14.
                dati_speciale_eccez_14 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[6].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[6].mese_stop);
                // Window of exceptions[6] goes to pair number 14.
                dati_speciale_14_inizio = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[6].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[6].giorno.min_on);
                dati_speciale_14_fine = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[6].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[6].giorno.min_off);

                //Giorni speciali eccezzione 8
                dati_speciale_eccez_15 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[7].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[7].mese_start);
                // exceptions[7] gives dati_speciale_eccez_15 and dati_speciale_eccez_16.
                dati_speciale_eccez_16 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[7].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[7].mese_stop);
                // Window of exceptions[7] goes to pair number 15.
                dati_speciale_15_inizio = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[7].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[7].giorno.min_on);
                dati_speciale_15_fine = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[7].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[7].giorno.min_off);

                //Giorni speciali eccezzione 9
                dati_speciale_eccez_17 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[8].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[8].mese_start);
                // exceptions[8] gives dati_speciale_eccez_17 and dati_speciale_eccez_18.
                dati_speciale_eccez_18 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[8].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[8].mese_stop);
                // Window of exceptions[8] goes to pair number 16.
                dati_speciale_16_inizio = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[8].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[8].giorno.min_on);
                dati_speciale_16_fine = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[8].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[8].giorno.min_off);

                //Giorni speciali eccezzione 10
                dati_speciale_eccez_19 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[9].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[9].mese_start);
                // exceptions[9] gives dati_speciale_eccez_19 and dati_speciale_eccez_20.
                dati_speciale_eccez_20 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[9].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[9].mese_stop);
                // Window of exceptions[9] goes to pair number 17.
                dati_speciale_17_inizio = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[9].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[9].giorno.min_on);
                dati_speciale_17_fine = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[9].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[9].giorno.min_off);

                //Giorni speciali eccezzione 11
                dati_speciale_eccez_21 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[10].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[10].mese_start);
                // exceptions[10] gives dati_speciale_eccez_21 and dati_speciale_eccez_22.
                dati_speciale_eccez_22 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[10].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[10].mese_stop);
                // Window of exceptions[10] goes to pair number 18.
                dati_speciale_18_inizio = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[10].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[10].giorno.min_on);
                dati_speciale_18_fine = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[10].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[10].giorno.min_off);

                //Giorni speciali eccezzione 12
                dati_speciale_eccez_23 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[11].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[11].mese_start);
                // exceptions[11] gives dati_speciale_eccez_23 and dati_speciale_eccez_24.
                dati_speciale_eccez_24 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[11].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[11].mese_stop);
                // Window of exceptions[11] goes to pair number 19.
                dati_speciale_19_inizio = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[11].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[11].giorno.min_on);
                dati_speciale_19_fine = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[11].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[11].giorno.min_off);

                //Giorni speciali eccezzione 13
                dati_speciale_eccez_25 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[12].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[12].mese_start);
                // exceptions[12] gives dati_speciale_eccez_25 and dati_speciale_eccez_26.
                dati_speciale_eccez_26 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[12].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[12].mese_stop);
                // Window of exceptions[12] goes to pair number 20.
                dati_speciale_20_inizio = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[12].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[12].giorno.min_on);
                dati_speciale_20_fine = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[12].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[12].giorno.min_off);

                //Giorni speciali eccezzione 14
                dati_speciale_eccez_27 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[13].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[13].mese_start);
                // exceptions[13] gives dati_speciale_eccez_27 and dati_speciale_eccez_28.
                dati_speciale_eccez_28 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[13].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[13].mese_stop);
                // Window of exceptions[13] goes to pair number 21.
                dati_speciale_21_inizio = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[13].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[13].giorno.min_on);
                dati_speciale_21_fine = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[13].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[13].giorno.min_off);

                //Giorni speciali eccezzione 15
                dati_speciale_eccez_29 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[14].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[14].mese_start);
                // exceptions[14] is the highest index read; indices 0 to 14 are used without a
                // length check, so each timer's exceptions must hold at least 15 entries.
                dati_speciale_eccez_30 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[14].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[14].mese_stop);
                dati_speciale_22_inizio = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[14].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[14].giorno.min_on);
                // Last time value of the timer. The row added below carries 90 values:
                // descrizione, 28 weekly values, 60 exception values and partizioni.
                // DataRowCollection.Add throws ArgumentException when the array is longer than the
                // table's column count.
                dati_speciale_22_fine = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[14].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[14].giorno.min_off);

                //Partizioni associate al temporizzatore.
                partizioni = "";

                //Stringa di 30 caratteri
                for (Byte ii = 0; (ii < general.MAX_NUM_PARTIZIONI); ii++)
                {
                    // Bit ii of Aree maps to character ii of the string: "2" when the area is
                    // assigned, "1" when not.
                    if (myLib.general.IsBitSet32(_Tag_Ram.Timers[i].Aree, ii))
                    {
                        // Each pass appends exactly one character, so after the loop partizioni is
                        // exactly general.MAX_NUM_PARTIZIONI characters long.
                        partizioni = partizioni + "2";
                    }
                    else
                    {
                        // A clear bit writes "1", never "0", so a "0" in the final string can only
                        // come from padding. PadRight only lengthens, so with 30 or more areas
                        // nothing would be added.
                        partizioni = partizioni + "1";
                    }
                }

                // Positions past the last area are filled with "0" up to 30 characters, so the
                // report can tell an unused position from an unassigned area; for example bits 0
                // and 2 set give "212" followed by "1"s up to the area count and then "0"s.
                partizioni = partizioni.PadRight(30, '0');

                //Fine lettura dati del temporizzatore   
                ds.Tables[0].Rows.Add(new object[] { descrizione, dati_giorno_1, dati_giorno_2, dati_speciale_1_inizio, dati_speciale_1_fine, dati_giorno_3, dati_giorno_4, dati_speciale_2_inizio, dati_speciale_2_fine, dati_giorno_5,
                        dati_giorno_6, dati_speciale_3_inizio, dati_speciale_3_fine, dati_giorno_7, dati_giorno_8, dati_speciale_4_inizio, dati_speciale_4_fine, dati_giorno_9, dati_giorno_10, dati_speciale_5_inizio,
                        dati_speciale_5_fine, dati_giorno_11, dati_giorno_12, dati_speciale_6_inizio, dati_speciale_6_fine, dati_giorno_13, dati_giorno_14, dati_speciale_7_inizio, dati_speciale_7_fine,
                        dati_speciale_eccez_1, dati_speciale_eccez_2, dati_speciale_8_inizio, dati_speciale_8_fine, dati_speciale_eccez_3, dati_speciale_eccez_4, dati_speciale_9_inizio, dati_speciale_9_fine, dati_speciale_eccez_5, dati_speciale_eccez_6,
                        dati_speciale_10_inizio, dati_speciale_10_fine, dati_speciale_eccez_7, dati_speciale_eccez_8, dati_speciale_11_inizio, dati_speciale_11_fine, dati_speciale_eccez_9, dati_speciale_eccez_10, dati_speciale_12_inizio, dati_speciale_12_fine,
                        dati_speciale_eccez_11, dati_speciale_eccez_12, dati_speciale_13_inizio, dati_speciale_13_fine, dati_speciale_eccez_13, dati_speciale_eccez_14, dati_speciale_14_inizio, dati_speciale_14_fine, dati_speciale_eccez_15, dati_speciale_eccez_16,
                        dati_speciale_15_inizio, dati_speciale_15_fine, dati_speciale_eccez_17, dati_speciale_eccez_18, dati_speciale_16_inizio, dati_speciale_16_fine, dati_speciale_eccez_19, dati_speciale_eccez_20, dati_speciale_17_inizio, dati_speciale_17_fine,
                        dati_speciale_eccez_21, dati_speciale_eccez_22, dati_speciale_18_inizio, dati_speciale_18_fine, dati_speciale_eccez_23, dati_speciale_eccez_24, dati_speciale_19_inizio, dati_speciale_19_fine, dati_speciale_eccez_25, dati_speciale_eccez_26,
                        dati_speciale_20_inizio, dati_speciale_20_fine, dati_speciale_eccez_27, dati_speciale_eccez_28, dati_speciale_21_inizio, dati_speciale_21_fine, dati_speciale_eccez_29, dati_speciale_eccez_30, dati_speciale_22_inizio, dati_speciale_22_fine,
                         partizioni});               
            }
        }

        /// <summary>
        /// Rebuilds Tables[0] of ds with one row per user code from _Tag_Ram; values use the same
        /// "2" set, "1" clear convention as the timer rows.
        /// </summary>
        private void RiempiDatasetCodici(ref DataSet ds)
        {
            // Declared outside the loop, so a code whose menu bits match none of the three cases
            // below keeps the value from the previous code.
            Byte menu_utente = 0;

            // Code number as printed, counted from 1: slot 0 prints as "1" and slot 9 as "10". The
            // row added at the end of each pass carries eight values.
            string cod;
            // Read from Descrizioni.codici at the same index as Codici[i], so both tables are
            // walked in parallel for general.MAX_NUM_CODICI entries.
            string descrizione;
            // Area mask of the code, built the same way as the timer's partizioni but from
            // Codici[i].aree.
            string aree;
            // Each option adds one character, "2" when set and "1" when not, in the order listed
            // here, so the report reads them by position.
            string attributi_exe; //Campi in ordine: Utente primario; Usa filtro aree; Voce; Remoto; Ronda.
            // Text returned by CodificaIngressoMenuUtente for the 0, 1 or 2 mode derived from the
            // two menu option bits.
            string ingresso_menu_utente;
            // Text returned by CodificaTimer for the code's timer field, stored in the row as
            // returned.
            string timer;
            // Holds one character per bit 0 to 12 of menu_abilitati, so it is always 13 characters
            // long.
            string menu_disab;

            // Declared outside the loop, so a code type not handled in the switch keeps the text
            // of the previous code.
            string tipo_codice = "";

            //Inizializzo il dataset
            ds.Tables[0].Rows.Clear();

            // One row per code slot, in slot order, whether or not the code is in use.
            for (int i = 0; (i < general.MAX_NUM_CODICI); i++)
            {

                //*****************************
                //     Campi da leggere       
                //*****************************

                // Codice.
                cod = System.Convert.ToString(i + 1);

                //Descrizione.
                descrizione = _Tag_Ram.Descrizioni.codici[i].descrizione;

                //Aree
                aree = "";

                //Stringa di 30 caratteri
                for (int ii = 0; ii < general.MAX_NUM_PARTIZIONI; ii++)
                {
                    // Bit ii of aree maps to character ii: "2" when the code has the area, "1"
                    // when not.
                    if (myLib.general.IsBitSet32(_Tag_Ram.Codici[i].aree, Convert.ToByte(ii)))
                    {
                        // The int counter is converted with Convert.ToByte to pass the same Byte
                        // bit index the timer loop uses; Convert.ToByte throws OverflowException
                        // for values above 255.
                        aree = aree + "2";
                    }
                    else
                    {
                        // An area the code lacks writes "1"; a code holding only areas 1 and 2
                        // therefore starts "122" and continues with "1"s up to the area count.
                        aree = aree + "1";
                    }
                }

                // Padding with "0" marks positions past the areas so the column is 30 characters
                // wide.
                aree = aree.PadRight(30, '0');

                //Attributi Esecuzione.
                attributi_exe = "";

                // This first character is the primary user flag; keep the five checks in this
                // order because the report decodes them by index.
                if (myLib.general.IsBitSet(_Tag_Ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO))
                {
                    // Worked example: with the primary user and voice bits set and the other three
                    // clear, the five checks give "21211".
                    attributi_exe = attributi_exe + "2";
                }
                else
                {
                    attributi_exe = attributi_exe + "1";
                }

                // Second character: the area filter option.
                if (myLib.general.IsBitSet(_Tag_Ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE))
                {
                    attributi_exe = attributi_exe + "2";
                }
                else
                {
                    attributi_exe = attributi_exe + "1";
                }

                // Third character: the voice option.
                if (myLib.general.IsBitSet(_Tag_Ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON))
                {
                    attributi_exe = attributi_exe + "2";
                }
                else
                {
                    attributi_exe = attributi_exe + "1";
                }

                // Fourth character: the remote option.
                if (myLib.general.IsBitSet(_Tag_Ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO))
                {
                    attributi_exe = attributi_exe + "2";
                }
                else
                {
                    attributi_exe = attributi_exe + "1";
                }

                //Abilitato da ronda.
                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA))
                {
                    // Fifth and last character, so attributi_exe always has exactly five
                    // characters.
                    attributi_exe = attributi_exe + "2";
                }
                else
                {
                    attributi_exe = attributi_exe + "1";
                }

                //Parametri accesso menu utente.
                if (!myLib.general.IsBitSet(_Tag_Ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !myLib.general.IsBitSet(_Tag_Ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                {
                    // Neither menu bit set gives mode 0.
                    menu_utente = 0;
                }

                // Only MENU_TESTO set gives mode 1. The three tests are separate ifs, not else-if,
                // but their conditions exclude each other, so at most one of them assigns.
                if (!myLib.general.IsBitSet(_Tag_Ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && myLib.general.IsBitSet(_Tag_Ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                {
                    menu_utente = 1;
                }

                // Only MENU_UTENTE set gives mode 2; with both bits set none of the three tests
                // matches.
                if (myLib.general.IsBitSet(_Tag_Ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !myLib.general.IsBitSet(_Tag_Ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                {
                    menu_utente = 2;
                }


                // The numeric mode from above is turned into the text shown in the menu access
                // column.
                ingresso_menu_utente = CodificaIngressoMenuUtente(menu_utente);

                //Timer.
                timer = CodificaTimer(_Tag_Ram.Codici[i].timer);

                //Menu disabilitati.
                menu_disab = "";

                // Character position equals bit number, so the report maps each position to a
                // fixed menu entry.
                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[i].menu_abilitati, 0))
                {
                    // Bit 0 gives the first character; menu_abilitati with bits 0 and 3 set, for
                    // example, starts "2112".
                    menu_disab = menu_disab + "2";
                }
                else
                {
                    menu_disab = menu_disab + "1";
                }

                // Bits 1 to 12 follow one by one in the same way, each check appending exactly one
                // character.
                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[i].menu_abilitati, 1))
                {
                    menu_disab = menu_disab + "2";
                }
                else
                {
                    menu_disab = menu_disab + "1";
                }

                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[i].menu_abilitati, 2))
                {
                    menu_disab = menu_disab + "2";
                }
                else
                {
                    menu_disab = menu_disab + "1";
                }

                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[i].menu_abilitati, 3))
                {
                    menu_disab = menu_disab + "2";
                }
                else
                {
                    menu_disab = menu_disab + "1";
                }

                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[i].menu_abilitati, 4))
                {
                    menu_disab = menu_disab + "2";
                }
                else
                {
                    menu_disab = menu_disab + "1";
                }

                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[i].menu_abilitati, 5))
                {
                    menu_disab = menu_disab + "2";
                }
                else
                {
                    menu_disab = menu_disab + "1";
                }

                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[i].menu_abilitati, 6))
                {
                    menu_disab = menu_disab + "2";
                }
                else
                {
                    menu_disab = menu_disab + "1";
                }

                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[i].menu_abilitati, 7))
                {
                    menu_disab = menu_disab + "2";
                }
                else
                {
                    menu_disab = menu_disab + "1";
                }

                // Bit 8 gives the ninth character.
                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[i].menu_abilitati, 8))
                {
                    menu_disab = menu_disab + "2";
                }
                else
                {
                    menu_disab = menu_disab + "1";
                }

                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[i].menu_abilitati, 9))
                {
                    menu_disab = menu_disab + "2";
                }
                else
                {
                    menu_disab = menu_disab + "1";
                }

                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[i].menu_abilitati, 10))
                {
                    menu_disab = menu_disab + "2";
                }
                else
                {
                    menu_disab = menu_disab + "1";
                }

                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[i].menu_abilitati, 11))
                {
                    menu_disab = menu_disab + "2";
                }
                else
                {
                    menu_disab = menu_disab + "1";
                }

                // Bit 12 is the last one read, so bits 13 and above of menu_abilitati never appear
                // in the row.
                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[i].menu_abilitati, 12))
                {
                    menu_disab = menu_disab + "2";
                }
                else
                {
                    menu_disab = menu_disab + "1";
                }


                //Tipo Codice.
                switch ((myLib.enum_tipo_cod_utente)_Tag_Ram.Codici[i].tipo_cod_utente)
                {
                    // Each handled type looks up its display text in _DatiGlobali.StringheGlobali
                    // with the same first and last arguments and a different
                    // globaldef.OFFSET_STRINGHE_CODICI offset.
                    case myLib.enum_tipo_cod_utente.enum_tipo_cod_utente_bin:
                        tipo_codice = myLib.StringheFunct.CercaStringa(9836, _DatiGlobali.StringheGlobali, (int)globaldef.OFFSET_STRINGHE_CODICI.SOLO_BIN, true);
                        break;

                    // Second handled type, looked up with the CHAR_E_BINARIO offset.
                    case myLib.enum_tipo_cod_utente.enum_tipo_cod_utente_bin_char:
                        tipo_codice = myLib.StringheFunct.CercaStringa(9836, _DatiGlobali.StringheGlobali, (int)globaldef.OFFSET_STRINGHE_CODICI.CHAR_E_BINARIO, true);
                        break;

                    // Third handled type, looked up with the KEYPAD_E_BINARIO offset.
                    case myLib.enum_tipo_cod_utente.enum_tipo_cod_utente_bin_keypad:
                        tipo_codice = myLib.StringheFunct.CercaStringa(9836, _DatiGlobali.StringheGlobali, (int)globaldef.OFFSET_STRINGHE_CODICI.KEYPAD_E_BINARIO, true);
                        break;

                    // Casting to myLib.enum_tipo_cod_utente does not check the value. Any number
                    // other than the three handled members, including one not defined in the enum,
                    // lands here and assigns nothing.
                    default:
                        break;
                }

                // Order must match the column order of Tables[0]: number, description, areas,
                // options, menu access, timer, menus, code type.
                ds.Tables[0].Rows.Add(new object[] { cod, descrizione, aree, attributi_exe, ingresso_menu_utente, timer, menu_disab, tipo_codice});
            }

        }

    }

}
