/*
 * Turns the timer and user-code settings held in _Tag_Ram into rows of a DataSet for printing.
 * RiempiDatasetTimers and RiempiDatasetCodici each clear the first table of the DataSet passed by
 * reference, then add one row per timer or per code. The caller must therefore supply a table
 * whose columns match the order and count of the values added: 90 for a timer and 8 for a code.
 * Both methods write on/off flags as characters, '2' for a set bit and '1' for a clear one, and
 * pad area strings with '0' to 30 characters. They only read _Tag_Ram and never write to it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Microsoft.Win32;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using System.ServiceModel;
using System.Windows;
using myLib;
using System.ComponentModel.Design;

namespace Centrale5
{
    public partial class Living_Stampe_ALL : System.Windows.Forms.Form
    {
        #region  variabili locali
        /// <summary>
        /// This supplies the global string table used to print the code type.
        /// </summary>
        /// <summary>
        /// This is the source of the timer, code and description data read by both fill methods.
        /// </summary>

        #endregion
        private void RiempiDatasetTimers(ref DataSet ds)
        {
            // There is one string per printed column of a timer row. The numbering of these locals
            // does not follow the column order; the column order is fixed only by the array passed
            // to Rows.Add at the end of the loop.
            string s0, s1, s2, s3, s4, s5, s6, s7, s8, s9, s10, s11, s12, s13, s14, s15, s16, s17, s18, s19, s20,
                s21, s22, s23, s24, s25, s26, s27, s28, s29, s30, s31, s32, s33, s34, s35, s36, s37, s38, s39, s40,
                s41, s42, s43, s44, s45, s46, s47, s48, s49, s50, s51, s52, s53, s54, s55, s56, s57, s58, s59, s60,
                s61, s62, s63, s64, s65, s66, s67, s68, s69, s70, s71, s72, s73, s74, s75, s76, s77, s78, s79, s80,
                s81, s82, s83, s84, s85, s86, s94, s95, s96;

            // Every local starts as an empty string. Inside the loop each one is reassigned for
            // every timer before its row is added, so no value from one timer carries over to the
            // next.
            s0 = s1 = s2 = s3 = s4 = s5 = s6 = s7 = s8 = s9 = s10 = s11 = s12 = s13 = s14 = s15 = s16 = s17 = s18 = s19 = s20 = "";
            s21 = s22 = s23 = s24 = s25 = s26 = s27 = s28 = s29 = s30 = s31 = s32 = s33 = s34 = s35 = s36 = s37 = s38 = s39 = s40 = "";
            s41 = s42 = s43 = s44 = s45 = s46 = s47 = s48 = s49 = s50 = s51 = s52 = s53 = s54 = s55 = s56 = s57 = s58 = s59 = s60 = "";
            s61 = s62 = s63 = s64 = s65 = s66 = s67 = s68 = s69 = s70 = s71 = s72 = s73 = s74 = s75 = s76 = s77 = s78 = s79 = s80 = "";
            s81 = s82 = s83 = s84 = s85 = s86 = s94 = s95 = s96 = "";

            // Existing rows are removed first, so calling the method again rebuilds the table
            // instead of appending a second copy of every timer.
            ds.Tables[0].Rows.Clear();

            // The loop adds one row per timer, from index 0 up to general.MAX_NUM_TIMERS - 1. The
            // byte counter is used directly as the index into both _Tag_Ram.Timers and the timer
            // descriptions.
            for (byte Timer = 0; Timer < general.MAX_NUM_TIMERS; Timer++)
            {
                // The first column is the description text stored for this timer.
                s0 = _Tag_Ram.Descrizioni.timers[Timer].descrizione;

                // This is weekday 0, first on/off band. Hour and minute each go through
                // CodificaTimerToString and are joined with a dot. The on and off values become
                // the second and third columns of the row.
                s12 = CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[0].h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[0].min_on);
                // The off time of the first band uses the h_off and min_off fields in the same
                // hour-dot-minute form.
                s13 = CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[0].h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[0].min_off);

                // This is the second band of the same day, read from the h_on2/min_on2 and
                // h_off2/min_off2 fields. It goes into the row right after the first band, so
                // every day takes four consecutive columns: first on, first off, second on, second
                // off.
                s1 = CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[0].h_on2) + "." + CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[0].min_on2);
                s2 = CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[0].h_off2) + "." + CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[0].min_off2);

                // Days 1 to 6 repeat the same four-value pattern. For day 1 the columns are s14,
                // s15, s3 and s4, in the order listed in Rows.Add.
                s14 = CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[1].h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[1].min_on);
                s15 = CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[1].h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[1].min_off);

                s3 = CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[1].h_on2) + "." + CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[1].min_on2);
                s4 = CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[1].h_off2) + "." + CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[1].min_off2);

                s16 = CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[2].h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[2].min_on);
                s17 = CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[2].h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[2].min_off);

                s5 = CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[2].h_on2) + "." + CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[2].min_on2);
                s6 = CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[2].h_off2) + "." + CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[2].min_off2);

                s18 = CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[3].h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[3].min_on);
                s19 = CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[3].h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[3].min_off);

                s7 = CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[3].h_on2) + "." + CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[3].min_on2);
                s8 = CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[3].h_off2) + "." + CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[3].min_off2);

                s20 = CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[4].h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[4].min_on);
                s21 = CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[4].h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[4].min_off);

                s9 = CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[4].h_on2) + "." + CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[4].min_on2);
                s10 = CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[4].h_off2) + "." + CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[4].min_off2);


                // For day 5, the second off time is held in s94, and day 6 keeps its second band
                // in s95 and s96. In the row, each of these values still sits right after the
                // first band of its own day.
                s22 = CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[5].h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[5].min_on);
                s23 = CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[5].h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[5].min_off);

                s11 = CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[5].h_on2) + "." + CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[5].min_on2);
                s94 = CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[5].h_off2) + "." + CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[5].min_off2);

                s24 = CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[6].h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[6].min_on);
                s25 = CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[6].h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[6].min_off);

                s95 = CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[6].h_on2) + "." + CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[6].min_on2);
                s96 = CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[6].h_off2) + "." + CodificaTimerToString(_Tag_Ram.Timers[Timer].week_days[6].min_off2);

                // Exception 0 starts here. Its start and stop dates are built as day, a slash,
                // then month: the day is converted by CodificaTimerToString and the month by
                // CodificaTimerToString1. The cast of Timer to byte changes nothing, because Timer
                // is already a byte.
                s26 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[0].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[(byte)Timer].exceptions[0].mese_start);
                s27 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[0].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[Timer].exceptions[0].mese_stop);
                // The exception's own on and off times come from its giorno field. They use the
                // same hour-dot-minute form as the weekly bands, which gives four columns per
                // exception.
                s28 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[0].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[0].giorno.min_on);
                s29 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[0].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[0].giorno.min_off);
                // Exceptions 1 to 14 follow the same sequence of start date, stop date, on time
                // and off time, filling s30 through s85 in order. Fifteen exceptions give sixty
                // columns after the 28 weekly ones.
                s30 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[1].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[(byte)Timer].exceptions[1].mese_start);
                s31 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[1].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[Timer].exceptions[1].mese_stop);
                s32 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[1].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[1].giorno.min_on);
                s33 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[1].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[1].giorno.min_off);
                s34 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[2].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[(byte)Timer].exceptions[2].mese_start);
                s35 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[2].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[Timer].exceptions[2].mese_stop);
                s36 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[2].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[2].giorno.min_on);
                s37 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[2].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[2].giorno.min_off);
                s38 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[3].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[(byte)Timer].exceptions[3].mese_start);
                s39 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[3].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[Timer].exceptions[3].mese_stop);
                s40 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[3].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[3].giorno.min_on);
                s41 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[3].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[3].giorno.min_off);
                s42 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[4].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[(byte)Timer].exceptions[4].mese_start);
                s43 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[4].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[Timer].exceptions[4].mese_stop);
                s44 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[4].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[4].giorno.min_on);
                s45 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[4].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[4].giorno.min_off);
                s46 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[5].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[(byte)Timer].exceptions[5].mese_start);
                s47 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[5].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[Timer].exceptions[5].mese_stop);
                s48 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[5].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[5].giorno.min_on);
                s49 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[5].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[5].giorno.min_off);
                s50 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[6].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[(byte)Timer].exceptions[6].mese_start);
                s51 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[6].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[Timer].exceptions[6].mese_stop);
                s52 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[6].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[6].giorno.min_on);
                s53 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[6].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[6].giorno.min_off);
                s54 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[7].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[(byte)Timer].exceptions[7].mese_start);
                s55 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[7].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[Timer].exceptions[7].mese_stop);
                s56 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[7].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[7].giorno.min_on);
                s57 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[7].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[7].giorno.min_off);
                s58 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[8].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[(byte)Timer].exceptions[8].mese_start);
                s59 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[8].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[Timer].exceptions[8].mese_stop);
                s60 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[8].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[8].giorno.min_on);
                s61 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[8].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[8].giorno.min_off);
                s62 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[9].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[(byte)Timer].exceptions[9].mese_start);
                s63 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[9].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[Timer].exceptions[9].mese_stop);
                s64 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[9].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[9].giorno.min_on);
                s65 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[9].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[(byte)Timer].exceptions[9].giorno.min_off);
                s66 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[10].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[(byte)Timer].exceptions[10].mese_start);
                s67 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[10].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[(byte)Timer].exceptions[10].mese_stop);
                s68 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[10].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[(byte)Timer].exceptions[10].giorno.min_on);
                s69 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[10].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[10].giorno.min_off);
                s70 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[11].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[(byte)Timer].exceptions[11].mese_start);
                s71 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[11].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[(byte)Timer].exceptions[11].mese_stop);
                s72 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[11].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[(byte)Timer].exceptions[11].giorno.min_on);
                s73 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[11].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[(byte)Timer].exceptions[11].giorno.min_off);
                s74 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[12].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[(byte)Timer].exceptions[12].mese_start);
                s75 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[12].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[(byte)Timer].exceptions[12].mese_stop);
                s76 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[12].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[(byte)Timer].exceptions[12].giorno.min_on);
                s77 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[12].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[(byte)Timer].exceptions[12].giorno.min_off);
                s78 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[13].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[(byte)Timer].exceptions[13].mese_start);
                s79 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[13].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[(byte)Timer].exceptions[13].mese_stop);
                s80 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[13].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[(byte)Timer].exceptions[13].giorno.min_on);
                s81 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[13].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[(byte)Timer].exceptions[13].giorno.min_off);
                s82 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[14].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[(byte)Timer].exceptions[14].mese_start);
                s83 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[14].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[(byte)Timer].exceptions[14].mese_stop);
                s84 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[14].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[(byte)Timer].exceptions[14].giorno.min_on);
                s85 = CodificaTimerToString(_Tag_Ram.Timers[Timer].exceptions[14].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[(byte)Timer].exceptions[14].giorno.min_off);
                // The area string is rebuilt from empty for each timer. Without this reset, the
                // characters of every earlier timer would stay in front of the current ones.
                s86 = "";
                // One character is produced per partition, from partition 0 upward, by testing the
                // partition number against the 32-bit Aree mask of the timer.
                for (byte area = 0; area < general.MAX_NUM_PARTIZIONI; area++)
                {
                    if (myLib.general.IsBitSet32(_Tag_Ram.Timers[Timer].Aree, area))
                    {
                        // '2' marks a partition for which IsBitSet32 reports the bit set in Aree.
                        s86 += "2";
                    }
                    else
                    {
                        // '1' marks a partition whose bit is clear.
                        s86 += "1";
                    }
                }
                // The string is padded to 30 characters with '0', so columns beyond
                // MAX_NUM_PARTIZIONI print as '0' rather than as a clear partition. For example,
                // with 4 partitions and bits 0 and 2 set, the result is 2121 followed by 26 zeros.
                // PadRight never shortens a string, so a longer one is kept whole.
                s86 = s86.PadRight(30, '0');
                // The row holds the description, then for each of the 7 days its first on, first
                // off, second on and second off times, then 15 exceptions of 4 values each, then
                // the area string: 1 + 28 + 60 + 1, which makes 90 values.
                ds.Tables[0].Rows.Add(new object[] {s0, s12, s13, s1, s2, s14, s15, s3, s4, s16, s17, s5, s6, s18, s19, s7, s8, s20, s21, s9, s10, s22, s23, s11, s94, s24, s25, s95, s96, s26, s27, s28, s29, s30, s31, s32
                        , s33, s34, s35, s36, s37, s38, s39, s40, s41, s42, s43, s44, s45, s46, s47, s48, s49, s50
                        , s51, s52, s53, s54, s55, s56, s57, s58, s59, s60, s61, s62, s63, s64, s65, s66, s67, s68
                        , s69, s70, s71, s72, s73, s74, s75, s76, s77, s78, s79, s80, s81, s82, s83, s84, s85, s86});
            }
        }

        /// <summary>
        /// Builds one print row per user code with its number, description, area string, five
        /// option flags, menu entry mode, timer text, thirteen enabled-menu flags and code type
        /// text.
        /// </summary>
        private void RiempiDatasetCodici(ref DataSet ds)
        {
            // This is the menu entry mode, chosen from two option bits and passed to
            // CodificaIngressoMenuUtente. It is declared and first set to zero outside the loop
            // and then assigned inside it.
            byte nok;
            // s1 to s8 map one to one, in order, to the eight columns of a code row.
            string s1, s2, s3, s4, s5, s6, s7, s8;

            nok = 0;
            // All eight column strings start empty.
            s1 = s2 = s3 = s4 = s5 = s6 = s7 = s8 = "";

            // Rows are cleared first so that a second call does not duplicate the codes.
            ds.Tables[0].Rows.Clear();
            // The loop adds one row per code, for indexes 0 to general.MAX_NUM_CODICI - 1. The
            // same index reads both _Tag_Ram.Codici and the code descriptions.
            for (int i = 0; i < general.MAX_NUM_CODICI; i++)
            {
                // The printed number is one-based: index 0 prints as 1, and index 9 prints as 10.
                s1 = System.Convert.ToString(i + 1);
                // This is the description text stored for this code.
                s2 = _Tag_Ram.Descrizioni.codici[i].descrizione;
                // The area string restarts empty for each code, so characters from the previous
                // code are not carried over.
                s3 = "";
                // Partitions run from 0 up to MAX_NUM_PARTIZIONI - 1 in the same order as the
                // timer area string, so both printouts put a given partition in the same character
                // position.
                for (int j = 0; j < general.MAX_NUM_PARTIZIONI; j++)
                {
                    // The loop index is converted to a byte for IsBitSet32. Convert.ToByte throws
                    // an OverflowException for a value above 255.
                    if (myLib.general.IsBitSet32(_Tag_Ram.Codici[i].aree, System.Convert.ToByte(j)))
                    {
                        s3 += "2";
                    }
                    else
                    {
                        s3 += "1";
                    }
                }
                // The string is padded to 30 characters with '0', exactly like the timer area
                // string.
                s3 = s3.PadRight(30, '0');
                // Five option flags follow in this order: primary user, area filter, voice access,
                // remote access, guard tour. Each adds '2' when its bit in byte_opzioni is
                // reported set and '1' otherwise. For example, a code with only the remote access
                // bit set gives 11121.
                s4 = "";
                //Primary
                if (myLib.general.IsBitSet(_Tag_Ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO))
                {
                    s4 += "2";
                }
                else
                {
                    s4 += "1";
                }
                //Filter
                if (myLib.general.IsBitSet(_Tag_Ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE))
                {
                    s4 += "2";
                }
                else
                {
                    s4 += "1";
                }
                //Voice access
                if (myLib.general.IsBitSet(_Tag_Ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON))
                {
                    s4 += "2";
                }
                else
                {
                    s4 += "1";
                }
                //Remote access
                if (myLib.general.IsBitSet(_Tag_Ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO))
                {
                    s4 += "2";
                }
                else
                {
                    s4 += "1";
                }
                //Guard Tour
                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA))
                {
                    s4 += "2";
                }
                else
                {
                    s4 += "1";
                }
                //Menu utente e testo
                if (!myLib.general.IsBitSet(_Tag_Ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !myLib.general.IsBitSet(_Tag_Ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                {
                    // When neither the user menu bit nor the text bit is set, the mode is 0.
                    nok = 0;
                }
                if (!myLib.general.IsBitSet(_Tag_Ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && myLib.general.IsBitSet(_Tag_Ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                {
                    // When only the text bit is set, the mode is 1.
                    nok = 1;
                }
                if (myLib.general.IsBitSet(_Tag_Ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !myLib.general.IsBitSet(_Tag_Ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                {
                    // When only the user menu bit is set, the mode is 2.
                    nok = 2;
                }
                // CodificaIngressoMenuUtente turns the mode number into the text printed in the
                // fifth column.
                s5 = CodificaIngressoMenuUtente(nok);
                // CodificaTimer turns the code's timer field into the text of the sixth column.
                s6 = CodificaTimer(_Tag_Ram.Codici[i].timer);
                // The enabled-menu string restarts empty for each code. Bits 0 to 12 of
                // menu_abilitati are then tested one at a time with IsBitSet16, giving thirteen
                // characters in bit order. For example, bits 0 and 3 set give 2112111111111.
                s7 = "";

                //User menu
                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[i].menu_abilitati, 0))
                {
                    s7 += "2";
                }
                else
                {
                    s7 += "1";
                }
                // Each following test appends the character for the next bit, so the position in
                // the string equals the bit number plus one.
                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[i].menu_abilitati, 1))
                {
                    s7 += "2";
                }
                else
                {
                    s7 += "1";
                }
                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[i].menu_abilitati, 2))
                {
                    s7 += "2";
                }
                else
                {
                    s7 += "1";
                }
                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[i].menu_abilitati, 3))
                {
                    s7 += "2";
                }
                else
                {
                    s7 += "1";
                }
                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[i].menu_abilitati, 4))
                {
                    s7 += "2";
                }
                else
                {
                    s7 += "1";
                }
                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[i].menu_abilitati, 5))
                {
                    s7 += "2";
                }
                else
                {
                    s7 += "1";
                }
                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[i].menu_abilitati, 6))
                {
                    s7 += "2";
                }
                else
                {
                    s7 += "1";
                }
                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[i].menu_abilitati, 7))
                {
                    s7 += "2";
                }
                else
                {
                    s7 += "1";
                }
                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[i].menu_abilitati, 8))
                {
                    s7 += "2";
                }
                else
                {
                    s7 += "1";
                }
                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[i].menu_abilitati, 9))
                {
                    s7 += "2";
                }
                else
                {
                    s7 += "1";
                }
                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[i].menu_abilitati, 10))
                {
                    s7 += "2";
                }
                else
                {
                    s7 += "1";
                }
                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[i].menu_abilitati, 11))
                {
                    s7 += "2";
                }
                else
                {
                    s7 += "1";
                }
                if (myLib.general.IsBitSet16(_Tag_Ram.Codici[i].menu_abilitati, 12))
                {
                    s7 += "2";
                }
                else
                {
                    s7 += "1";
                }
                // The user code type selects one of three consecutive entries, 103 to 105, which
                // CercaStringa looks up in the global string table; the result becomes the last
                // column.
                switch (_Tag_Ram.Codici[i].tipo_cod_utente)
                {
                    case 0:
                        // Type 0 maps to entry 103, and types 1 and 2 map to entries 104 and 105.
                        s8 = myLib.StringheFunct.CercaStringa(9836, _DatiGlobali.StringheGlobali, 103, true);
                        break;
                    case 1:
                        s8 = myLib.StringheFunct.CercaStringa(9836, _DatiGlobali.StringheGlobali, 104, true);
                        break;
                    case 2:
                        s8 = myLib.StringheFunct.CercaStringa(9836, _DatiGlobali.StringheGlobali, 105, true);
                        break;
                }
                // Each row holds eight values: number, description, areas, options, menu mode,
                // timer, enabled menus and type, matching the order of s1 to s8.
                ds.Tables[0].Rows.Add(new object[] {s1, s2, s3, s4, s5, s6, s7, s8});
            }
        }
    }
}
