/*
 * Copies the edited values of a timer form into the in-memory timer tables for one or more timers
 * at once. FormToStruct_multiprg splits the dash-separated index list in _sIDTimerS. For each
 * index, it either writes weekly on/off times, fifteen dated exceptions and area bits from the
 * form controls, or switches the timer to the two offset values and resets its weekly and
 * exception fields. In the first mode, only controls flagged true in DCampiModificati are written,
 * so fields the user did not touch keep each timer's own earlier values. Editor text becomes
 * numbers through CodificaStringToTimer, and any exception is swallowed by an empty catch.
 */
using System;
using System.Windows.Forms;

using myLib;
using Infragistics.Win.UltraWinEditors;

namespace Centrale6

    

{
public partial class Living_Timer : System.Windows.Forms.Form
{
        #region METODI

        /// <summary>
        /// Takes no arguments and returns nothing: all input comes from form controls and fields,
        /// and all output goes into _ram. The caller has to set _sIDTimerS and DCampiModificati
        /// first, because the method reads both but sets neither. Each listed timer is handled on
        /// its own, in the order the indices appear, so an index listed twice is simply written
        /// twice with the same values. Because nothing is returned and errors are swallowed, the
        /// caller cannot tell from this method how many timers were fully updated.
        /// </summary>
        private void FormToStruct_multiprg()
        {
            // Holds the pieces of _sIDTimerS after splitting on '-'. Each non-empty piece is read
            // as an index used for both _ram.Timers and _ram.AstroWatch.astro_watch.
            string[] timerdasettare = null;
            // Current timer index, reused for every piece of the list. The offset branch also
            // compares appo_num + 1 with the timer number kept in each area entry.
            int appo_num = 0;

            // The whole loop sits inside one try with an empty catch. The first exception anywhere
            // (a null list, bad index text, an index outside the tables, a failed conversion)
            // stops work on the current timer and on every timer after it. Writes already made to
            // _ram stay in place, and nothing is reported to the user or the caller.
            try
            {


                // Split keeps empty entries: "3-7-" gives "3", "7" and "", and "3--7" gives "3",
                // "" and "7". If _sIDTimerS is null, the call throws and the catch ends the method
                // before anything is written.
                timerdasettare = _sIDTimerS.Split('-');
                // Timers are processed one at a time in list order. The form is read again for
                // each of them, so every selected timer receives the same edited values.
                for (int tc = 0; tc < timerdasettare.Length; tc++)
                {
                    // Skips the empty pieces left by leading, trailing or doubled dashes. Without
                    // this check, Convert.ToInt32 would throw a FormatException on "" and the
                    // catch would cut the loop short, leaving the later timers unwritten.
                    if (timerdasettare[tc] != "")
                    {


                        // The inner Convert.ToInt32 parses the text as an integer, and the outer
                        // call receives that int and returns it unchanged. Text that is not an
                        // integer throws FormatException. A number outside the timer or
                        // astro_watch tables fails at the first access below. Either way the catch
                        // ends the method.
                        appo_num = Convert.ToInt32(Convert.ToInt32(timerdasettare[tc]));

                        // The radio button picks the mode for each timer in the list. When
                        // rbTimerOrdinario is checked, the timer takes clock times, exceptions and
                        // areas from the editors. Otherwise it takes the two offset values and has
                        // its clock fields reset. Only this first branch consults
                        // DCampiModificati; the other branch rewrites its fields whether or not
                        // anything was edited.
                        if (this.rbTimerOrdinario.Checked)
                        {
                            // Both offsets are overwritten with 100000 in this mode regardless of
                            // DCampiModificati. A timer that held offsets from the other mode
                            // therefore loses them as soon as it is saved here. The other branch
                            // writes minutes times 60 into these same two fields instead.
                            _ram.AstroWatch.astro_watch[appo_num].astro_on.offset_to_sunset = 100000;
                            _ram.AstroWatch.astro_watch[appo_num].astro_off.offset_to_sunrise = 100000;


                            // Each editor below follows the same rule: its value is copied only
                            // when DCampiModificati holds true for the editor's Name. This lets
                            // one edit be applied to several timers while every field the user
                            // left alone keeps whatever each timer already had. The lookup is
                            // keyed by the Name string, so a renamed control is looked up under
                            // its new name.
                            if (DCampiModificati[domOn1.Name])
                            {  _ram.Timers[appo_num].week_days[0].h_on = CodificaStringToTimer(domOn1.Value.ToString(), 0);
                                // CodificaStringToTimer takes the editor's text and a part
                                // selector. In this method, part 0 always feeds an hour field,
                                // part 1 a minute field, part 2 a month field and part 3 a day
                                // field. The text is converted once per part, so one editor's time
                                // is written as two separate fields from the same string.
                                _ram.Timers[appo_num].week_days[0].min_on = CodificaStringToTimer(domOn1.Value.ToString(), 1);
                            }
                            // The first off time of week_days[0] comes from domOff1. On and off
                            // times are gated separately, so changing only the off editor leaves
                            // the stored on time of every selected timer untouched.
                            if (DCampiModificati[domOff1.Name])
                            {   _ram.Timers[appo_num].week_days[0].h_off = CodificaStringToTimer(domOff1.Value.ToString(), 0);
                                _ram.Timers[appo_num].week_days[0].min_off = CodificaStringToTimer(domOff1.Value.ToString(), 1);
                            }
                            // Each day also has a second on/off pair, stored in h_on2, min_on2,
                            // h_off2 and min_off2 and filled from the editors ending in 2, with
                            // the same hour and minute split.
                            if (DCampiModificati[domOn2.Name])
                            {   _ram.Timers[appo_num].week_days[0].h_on2 = CodificaStringToTimer(domOn2.Value.ToString(), 0);
                                _ram.Timers[appo_num].week_days[0].min_on2 = CodificaStringToTimer(domOn2.Value.ToString(), 1);
                            }
                            if (DCampiModificati[domOff2.Name])
                            {   _ram.Timers[appo_num].week_days[0].h_off2 = CodificaStringToTimer(domOff2.Value.ToString(), 0);
                                _ram.Timers[appo_num].week_days[0].min_off2 = CodificaStringToTimer(domOff2.Value.ToString(), 1);
                            }
                            // Controls are tied to days by prefix: dom fills week_days[0], lun
                            // [1], mar [2], mer [3], gio [4], ven [5] and sab [6]. Every day has
                            // the same four blocks, so a new per-day field has to be repeated for
                            // all seven prefixes.
                            if (DCampiModificati[lunOn1.Name])
                            {   _ram.Timers[appo_num].week_days[1].h_on = CodificaStringToTimer(lunOn1.Value.ToString(), 0);
                                _ram.Timers[appo_num].week_days[1].min_on = CodificaStringToTimer(lunOn1.Value.ToString(), 1);
                            }
                            if (DCampiModificati[lunOff1.Name])
                            {   _ram.Timers[appo_num].week_days[1].h_off = CodificaStringToTimer(lunOff1.Value.ToString(), 0);
                                _ram.Timers[appo_num].week_days[1].min_off = CodificaStringToTimer(lunOff1.Value.ToString(), 1);
                            }
                            if (DCampiModificati[lunOn2.Name])
                            {   _ram.Timers[appo_num].week_days[1].h_on2 = CodificaStringToTimer(lunOn2.Value.ToString(), 0);
                                _ram.Timers[appo_num].week_days[1].min_on2 = CodificaStringToTimer(lunOn2.Value.ToString(), 1);
                            }
                            if (DCampiModificati[lunOff2.Name])
                            {   _ram.Timers[appo_num].week_days[1].h_off2 = CodificaStringToTimer(lunOff2.Value.ToString(), 0);
                                _ram.Timers[appo_num].week_days[1].min_off2 = CodificaStringToTimer(lunOff2.Value.ToString(), 1);
                            }
                            // The mar editors fill index 2 with the same four gated blocks, first
                            // pair before second pair.
                            if (DCampiModificati[marOn1.Name])
                            {   _ram.Timers[appo_num].week_days[2].h_on = CodificaStringToTimer(marOn1.Value.ToString(), 0);
                                _ram.Timers[appo_num].week_days[2].min_on = CodificaStringToTimer(marOn1.Value.ToString(), 1);
                            }
                            if (DCampiModificati[marOff1.Name])
                            {   _ram.Timers[appo_num].week_days[2].h_off = CodificaStringToTimer(marOff1.Value.ToString(), 0);
                                _ram.Timers[appo_num].week_days[2].min_off = CodificaStringToTimer(marOff1.Value.ToString(), 1);
                            }
                            if (DCampiModificati[marOn2.Name])
                            {   _ram.Timers[appo_num].week_days[2].h_on2 = CodificaStringToTimer(marOn2.Value.ToString(), 0);
                                _ram.Timers[appo_num].week_days[2].min_on2 = CodificaStringToTimer(marOn2.Value.ToString(), 1);
                            }
                            if (DCampiModificati[marOff2.Name])
                            {   _ram.Timers[appo_num].week_days[2].h_off2 = CodificaStringToTimer(marOff2.Value.ToString(), 0);
                                _ram.Timers[appo_num].week_days[2].min_off2 = CodificaStringToTimer(marOff2.Value.ToString(), 1);
                            }
                            // The mer editors fill index 3. The off blocks are independent of the
                            // on blocks, so an off time can be stored even when the matching on
                            // time is unchanged.
                            if (DCampiModificati[merOn1.Name])
                            {   _ram.Timers[appo_num].week_days[3].h_on = CodificaStringToTimer(merOn1.Value.ToString(), 0);
                                _ram.Timers[appo_num].week_days[3].min_on = CodificaStringToTimer(merOn1.Value.ToString(), 1);
                            }
                            if (DCampiModificati[merOff1.Name])
                            {  _ram.Timers[appo_num].week_days[3].h_off = CodificaStringToTimer(merOff1.Value.ToString(), 0);
                                _ram.Timers[appo_num].week_days[3].min_off = CodificaStringToTimer(merOff1.Value.ToString(), 1);
                            }
                            if (DCampiModificati[merOn2.Name])
                            {   _ram.Timers[appo_num].week_days[3].h_on2 = CodificaStringToTimer(merOn2.Value.ToString(), 0);
                                _ram.Timers[appo_num].week_days[3].min_on2 = CodificaStringToTimer(merOn2.Value.ToString(), 1);
                            }
                            if (DCampiModificati[merOff2.Name])
                            {   _ram.Timers[appo_num].week_days[3].h_off2 = CodificaStringToTimer(merOff2.Value.ToString(), 0);
                                _ram.Timers[appo_num].week_days[3].min_off2 = CodificaStringToTimer(merOff2.Value.ToString(), 1);
                            }
                            // The gio editors fill index 4, with the same hour and minute parts as
                            // the days before.
                            if (DCampiModificati[gioOn1.Name])
                            {   _ram.Timers[appo_num].week_days[4].h_on = CodificaStringToTimer(gioOn1.Value.ToString(), 0);
                                _ram.Timers[appo_num].week_days[4].min_on = CodificaStringToTimer(gioOn1.Value.ToString(), 1);
                            }
                            if (DCampiModificati[gioOff1.Name])
                            {   _ram.Timers[appo_num].week_days[4].h_off = CodificaStringToTimer(gioOff1.Value.ToString(), 0);
                                _ram.Timers[appo_num].week_days[4].min_off = CodificaStringToTimer(gioOff1.Value.ToString(), 1);
                            }
                            if (DCampiModificati[gioOn2.Name])
                            {   _ram.Timers[appo_num].week_days[4].h_on2 = CodificaStringToTimer(gioOn2.Value.ToString(), 0);
                                _ram.Timers[appo_num].week_days[4].min_on2 = CodificaStringToTimer(gioOn2.Value.ToString(), 1);
                            }
                            if (DCampiModificati[gioOff2.Name])
                            {   _ram.Timers[appo_num].week_days[4].h_off2 = CodificaStringToTimer(gioOff2.Value.ToString(), 0);
                                _ram.Timers[appo_num].week_days[4].min_off2 = CodificaStringToTimer(gioOff2.Value.ToString(), 1);
                            }
                            // The ven editors fill index 5.
                            if (DCampiModificati[venOn1.Name])
                            {   _ram.Timers[appo_num].week_days[5].h_on = CodificaStringToTimer(venOn1.Value.ToString(), 0);
                                _ram.Timers[appo_num].week_days[5].min_on = CodificaStringToTimer(venOn1.Value.ToString(), 1);
                            }
                            if (DCampiModificati[venOff1.Name])
                            {   _ram.Timers[appo_num].week_days[5].h_off = CodificaStringToTimer(venOff1.Value.ToString(), 0);
                                _ram.Timers[appo_num].week_days[5].min_off = CodificaStringToTimer(venOff1.Value.ToString(), 1);
                            }
                            if (DCampiModificati[venOn2.Name])
                            {   _ram.Timers[appo_num].week_days[5].h_on2 = CodificaStringToTimer(venOn2.Value.ToString(), 0);
                                _ram.Timers[appo_num].week_days[5].min_on2 = CodificaStringToTimer(venOn2.Value.ToString(), 1);
                            }
                            if (DCampiModificati[venOff2.Name])
                            {   _ram.Timers[appo_num].week_days[5].h_off2 = CodificaStringToTimer(venOff2.Value.ToString(), 0);
                                _ram.Timers[appo_num].week_days[5].min_off2 = CodificaStringToTimer(venOff2.Value.ToString(), 1);
                            }
                            // The sab editors fill index 6, the highest day index written from the
                            // form, so week_days must hold at least seven entries. The other
                            // branch clears general.MAX_NUM_DAYSOFWEEK entries instead.
                            if (DCampiModificati[sabOn1.Name])
                            {   _ram.Timers[appo_num].week_days[6].h_on = CodificaStringToTimer(sabOn1.Value.ToString(), 0);
                                _ram.Timers[appo_num].week_days[6].min_on = CodificaStringToTimer(sabOn1.Value.ToString(), 1);
                            }
                            if (DCampiModificati[sabOff1.Name])
                            {   _ram.Timers[appo_num].week_days[6].h_off = CodificaStringToTimer(sabOff1.Value.ToString(), 0);
                                _ram.Timers[appo_num].week_days[6].min_off = CodificaStringToTimer(sabOff1.Value.ToString(), 1);
                            }
                            if (DCampiModificati[sabOn2.Name])
                            {   _ram.Timers[appo_num].week_days[6].h_on2 = CodificaStringToTimer(sabOn2.Value.ToString(), 0);
                                _ram.Timers[appo_num].week_days[6].min_on2 = CodificaStringToTimer(sabOn2.Value.ToString(), 1);
                            }
                            if (DCampiModificati[sabOff2.Name])
                            {   _ram.Timers[appo_num].week_days[6].h_off2 = CodificaStringToTimer(sabOff2.Value.ToString(), 0);
                                _ram.Timers[appo_num].week_days[6].min_off2 = CodificaStringToTimer(sabOff2.Value.ToString(), 1);
                            }

                            // Exception N on the form fills exceptions[N - 1], for N from 1 to 15,
                            // through four editors each. attORA gives the start hour and minute,
                            // attDATA the start day and month, disDATA the stop day and month, and
                            // disORA the stop hour and minute. Only the first on/off pair of the
                            // giorno record is written here. The second-pair fields of an
                            // exception are set only by the other branch.
                            if (DCampiModificati[exc1attORA.Name])
                            {   _ram.Timers[appo_num].exceptions[0].giorno.h_on = CodificaStringToTimer(exc1attORA.Value.ToString(), 0);
                                _ram.Timers[appo_num].exceptions[0].giorno.min_on = CodificaStringToTimer(exc1attORA.Value.ToString(), 1);
                            }
                            // The day comes from part 3 of the date text and is stored as
                            // returned. The month comes from part 2 and is stored one lower unless
                            // it is 255: a month part of 1 is stored as 0, 12 as 11, and 255 as
                            // 255. The 255 that passes through unchanged is also the value the
                            // other branch writes into every date field.
                            if (DCampiModificati[exc1attDATA.Name])
                            {   _ram.Timers[appo_num].exceptions[0].giorno_start = CodificaStringToTimer(exc1attDATA.Value.ToString(), 3);
                                // The subtraction happens before Convert.ToByte, which throws
                                // OverflowException for results below 0 or above 255. A month part
                                // of 0 would give -1 and end the whole method through the catch,
                                // leaving this timer partly written and later timers untouched.
                                // The month part is computed up to three times from the same text,
                                // and the stored value relies on those calls agreeing.
                                if (CodificaStringToTimer(exc1attDATA.Value.ToString(), 2) != 255)
                                    _ram.Timers[appo_num].exceptions[0].mese_start = Convert.ToByte(CodificaStringToTimer(exc1attDATA.Value.ToString(), 2) - 1);
                                else
                                    _ram.Timers[appo_num].exceptions[0].mese_start = CodificaStringToTimer(exc1attDATA.Value.ToString(), 2);
                            }
                            // Stop date of exception 1. It uses the same day and month parts and
                            // the same 255 rule as the start date, but writes giorno_stop and
                            // mese_stop.
                            if (DCampiModificati[exc1disDATA.Name])
                            {   _ram.Timers[appo_num].exceptions[0].giorno_stop = CodificaStringToTimer(exc1disDATA.Value.ToString(), 3);
                                if (CodificaStringToTimer(exc1disDATA.Value.ToString(), 2) != 255)
                                    _ram.Timers[appo_num].exceptions[0].mese_stop = Convert.ToByte(CodificaStringToTimer(exc1disDATA.Value.ToString(), 2) - 1);
                                else
                                    _ram.Timers[appo_num].exceptions[0].mese_stop = CodificaStringToTimer(exc1disDATA.Value.ToString(), 2);
                            }
                            // Minute is written before hour here, the reverse of the start time.
                            // The order makes no difference because the two assignments read the
                            // same text and do not depend on each other.
                            if (DCampiModificati[exc1disORA.Name])
                            {   _ram.Timers[appo_num].exceptions[0].giorno.min_off = CodificaStringToTimer(exc1disORA.Value.ToString(), 1);
                                _ram.Timers[appo_num].exceptions[0].giorno.h_off = CodificaStringToTimer(exc1disORA.Value.ToString(), 0);
                            }
                            // Exceptions 2 to 15 repeat the four exception-1 blocks with only the
                            // control prefix and the index changed, starting with exc2 writing
                            // exceptions[1].
                            if (DCampiModificati[exc2attORA.Name])
                            {   _ram.Timers[appo_num].exceptions[1].giorno.h_on = CodificaStringToTimer(exc2attORA.Value.ToString(), 0);
                                _ram.Timers[appo_num].exceptions[1].giorno.min_on = CodificaStringToTimer(exc2attORA.Value.ToString(), 1);
                            }
                            if (DCampiModificati[exc2attDATA.Name])
                            {   _ram.Timers[appo_num].exceptions[1].giorno_start = CodificaStringToTimer(exc2attDATA.Value.ToString(), 3);
                                if (CodificaStringToTimer(exc2attDATA.Value.ToString(), 2) != 255)
                                    _ram.Timers[appo_num].exceptions[1].mese_start = Convert.ToByte(CodificaStringToTimer(exc2attDATA.Value.ToString(), 2) - 1);
                                else
                                    _ram.Timers[appo_num].exceptions[1].mese_start = CodificaStringToTimer(exc2attDATA.Value.ToString(), 2);
                            }
                            if (DCampiModificati[exc2disDATA.Name])
                            {   _ram.Timers[appo_num].exceptions[1].giorno_stop = CodificaStringToTimer(exc2disDATA.Value.ToString(), 3);
                                if (CodificaStringToTimer(exc2disDATA.Value.ToString(), 2) != 255)
                                    _ram.Timers[appo_num].exceptions[1].mese_stop = Convert.ToByte(CodificaStringToTimer(exc2disDATA.Value.ToString(), 2) - 1);
                                else
                                    _ram.Timers[appo_num].exceptions[1].mese_stop = CodificaStringToTimer(exc2disDATA.Value.ToString(), 2);
                            }
                            if (DCampiModificati[exc2disORA.Name])
                            {   _ram.Timers[appo_num].exceptions[1].giorno.min_off = CodificaStringToTimer(exc2disORA.Value.ToString(), 1);
                                _ram.Timers[appo_num].exceptions[1].giorno.h_off = CodificaStringToTimer(exc2disORA.Value.ToString(), 0);
                            }
                            // exc3 editors write exceptions[2]. Start and stop blocks are gated
                            // separately, so a stop date can be changed while the start date stays
                            // as each timer had it.
                            if (DCampiModificati[exc3attORA.Name])
                            {   _ram.Timers[appo_num].exceptions[2].giorno.h_on = CodificaStringToTimer(exc3attORA.Value.ToString(), 0);
                                _ram.Timers[appo_num].exceptions[2].giorno.min_on = CodificaStringToTimer(exc3attORA.Value.ToString(), 1);
                            }
                            if (DCampiModificati[exc3attDATA.Name])
                            {   _ram.Timers[appo_num].exceptions[2].giorno_start = CodificaStringToTimer(exc3attDATA.Value.ToString(), 3);
                                if (CodificaStringToTimer(exc3attDATA.Value.ToString(), 2) != 255)
                                    _ram.Timers[appo_num].exceptions[2].mese_start = Convert.ToByte(CodificaStringToTimer(exc3attDATA.Value.ToString(), 2) - 1);
                                else
                                    _ram.Timers[appo_num].exceptions[2].mese_start = CodificaStringToTimer(exc3attDATA.Value.ToString(), 2);
                            }
                            if (DCampiModificati[exc3disDATA.Name])
                            {   _ram.Timers[appo_num].exceptions[2].giorno_stop = CodificaStringToTimer(exc3disDATA.Value.ToString(), 3);
                                if (CodificaStringToTimer(exc3disDATA.Value.ToString(), 2) != 255)
                                    _ram.Timers[appo_num].exceptions[2].mese_stop = Convert.ToByte(CodificaStringToTimer(exc3disDATA.Value.ToString(), 2) - 1);
                                else
                                    _ram.Timers[appo_num].exceptions[2].mese_stop = CodificaStringToTimer(exc3disDATA.Value.ToString(), 2);
                            }
                            if (DCampiModificati[exc3disORA.Name])
                            {   _ram.Timers[appo_num].exceptions[2].giorno.min_off = CodificaStringToTimer(exc3disORA.Value.ToString(), 1);
                                _ram.Timers[appo_num].exceptions[2].giorno.h_off = CodificaStringToTimer(exc3disORA.Value.ToString(), 0);
                            }
                            // exc4 editors write exceptions[3].
                            if (DCampiModificati[exc4attORA.Name])
                            {   _ram.Timers[appo_num].exceptions[3].giorno.h_on = CodificaStringToTimer(exc4attORA.Value.ToString(), 0);
                                _ram.Timers[appo_num].exceptions[3].giorno.min_on = CodificaStringToTimer(exc4attORA.Value.ToString(), 1);
                            }
                            if (DCampiModificati[exc4attDATA.Name])
                            {   _ram.Timers[appo_num].exceptions[3].giorno_start = CodificaStringToTimer(exc4attDATA.Value.ToString(), 3);
                                if (CodificaStringToTimer(exc4attDATA.Value.ToString(), 2) != 255)
                                    _ram.Timers[appo_num].exceptions[3].mese_start = Convert.ToByte(CodificaStringToTimer(exc4attDATA.Value.ToString(), 2) - 1);
                                else
                                    _ram.Timers[appo_num].exceptions[3].mese_start = CodificaStringToTimer(exc4attDATA.Value.ToString(), 2);
                            }
                            if (DCampiModificati[exc4disDATA.Name])
                            {   _ram.Timers[appo_num].exceptions[3].giorno_stop = CodificaStringToTimer(exc4disDATA.Value.ToString(), 3);
                                if (CodificaStringToTimer(exc4disDATA.Value.ToString(), 2) != 255)
                                    _ram.Timers[appo_num].exceptions[3].mese_stop = Convert.ToByte(CodificaStringToTimer(exc4disDATA.Value.ToString(), 2) - 1);
                                else
                                    _ram.Timers[appo_num].exceptions[3].mese_stop = CodificaStringToTimer(exc4disDATA.Value.ToString(), 2);
                            }
                            if (DCampiModificati[exc4disORA.Name])
                            {   _ram.Timers[appo_num].exceptions[3].giorno.min_off = CodificaStringToTimer(exc4disORA.Value.ToString(), 1);
                                _ram.Timers[appo_num].exceptions[3].giorno.h_off = CodificaStringToTimer(exc4disORA.Value.ToString(), 0);
                            }
                            // exc5 editors write exceptions[4].
                            if (DCampiModificati[exc5attORA.Name])
                            {   _ram.Timers[appo_num].exceptions[4].giorno.h_on = CodificaStringToTimer(exc5attORA.Value.ToString(), 0);
                                _ram.Timers[appo_num].exceptions[4].giorno.min_on = CodificaStringToTimer(exc5attORA.Value.ToString(), 1);
                            }
                            if (DCampiModificati[exc5attDATA.Name])
                            {   _ram.Timers[appo_num].exceptions[4].giorno_start = CodificaStringToTimer(exc5attDATA.Value.ToString(), 3);
                                if (CodificaStringToTimer(exc5attDATA.Value.ToString(), 2) != 255)
                                    _ram.Timers[appo_num].exceptions[4].mese_start = Convert.ToByte(CodificaStringToTimer(exc5attDATA.Value.ToString(), 2) - 1);
                                else
                                    _ram.Timers[appo_num].exceptions[4].mese_start = CodificaStringToTimer(exc5attDATA.Value.ToString(), 2);
                            }
                            if (DCampiModificati[exc5disDATA.Name])
                            {   _ram.Timers[appo_num].exceptions[4].giorno_stop = CodificaStringToTimer(exc5disDATA.Value.ToString(), 3);
                                if (CodificaStringToTimer(exc5disDATA.Value.ToString(), 2) != 255)
                                    _ram.Timers[appo_num].exceptions[4].mese_stop = Convert.ToByte(CodificaStringToTimer(exc5disDATA.Value.ToString(), 2) - 1);
                                else
                                    _ram.Timers[appo_num].exceptions[4].mese_stop = CodificaStringToTimer(exc5disDATA.Value.ToString(), 2);
                            }
                            if (DCampiModificati[exc5disORA.Name])
                            {   _ram.Timers[appo_num].exceptions[4].giorno.min_off = CodificaStringToTimer(exc5disORA.Value.ToString(), 1);
                                _ram.Timers[appo_num].exceptions[4].giorno.h_off = CodificaStringToTimer(exc5disORA.Value.ToString(), 0);
                            }
                            // exc6 editors write exceptions[5].
                            if (DCampiModificati[exc6attORA.Name])
                            {   _ram.Timers[appo_num].exceptions[5].giorno.h_on = CodificaStringToTimer(exc6attORA.Value.ToString(), 0);
                                _ram.Timers[appo_num].exceptions[5].giorno.min_on = CodificaStringToTimer(exc6attORA.Value.ToString(), 1);
                            }
                            if (DCampiModificati[exc6attDATA.Name])
                            {   _ram.Timers[appo_num].exceptions[5].giorno_start = CodificaStringToTimer(exc6attDATA.Value.ToString(), 3);
                                if (CodificaStringToTimer(exc6attDATA.Value.ToString(), 2) != 255)
                                    _ram.Timers[appo_num].exceptions[5].mese_start = Convert.ToByte(CodificaStringToTimer(exc6attDATA.Value.ToString(), 2) - 1);
                                else
                                    _ram.Timers[appo_num].exceptions[5].mese_start = CodificaStringToTimer(exc6attDATA.Value.ToString(), 2);
                            }
                            if (DCampiModificati[exc6disDATA.Name])
                            {   _ram.Timers[appo_num].exceptions[5].giorno_stop = CodificaStringToTimer(exc6disDATA.Value.ToString(), 3);
                                if (CodificaStringToTimer(exc6disDATA.Value.ToString(), 2) != 255)
                                    _ram.Timers[appo_num].exceptions[5].mese_stop = Convert.ToByte(CodificaStringToTimer(exc6disDATA.Value.ToString(), 2) - 1);
                                else
                                    _ram.Timers[appo_num].exceptions[5].mese_stop = CodificaStringToTimer(exc6disDATA.Value.ToString(), 2);
                            }
                            if (DCampiModificati[exc6disORA.Name])
                            {   _ram.Timers[appo_num].exceptions[5].giorno.min_off = CodificaStringToTimer(exc6disORA.Value.ToString(), 1);
                                _ram.Timers[appo_num].exceptions[5].giorno.h_off = CodificaStringToTimer(exc6disORA.Value.ToString(), 0);
                            }
                            // exc7 editors write exceptions[6].
                            if (DCampiModificati[exc7attORA.Name])
                            {   _ram.Timers[appo_num].exceptions[6].giorno.h_on = CodificaStringToTimer(exc7attORA.Value.ToString(), 0);
                                _ram.Timers[appo_num].exceptions[6].giorno.min_on = CodificaStringToTimer(exc7attORA.Value.ToString(), 1);
                            }
                            if (DCampiModificati[exc7attDATA.Name])
                            {  _ram.Timers[appo_num].exceptions[6].giorno_start = CodificaStringToTimer(exc7attDATA.Value.ToString(), 3);
                                if (CodificaStringToTimer(exc7attDATA.Value.ToString(), 2) != 255)
                                    _ram.Timers[appo_num].exceptions[6].mese_start = Convert.ToByte(CodificaStringToTimer(exc7attDATA.Value.ToString(), 2) - 1);
                                else
                                    _ram.Timers[appo_num].exceptions[6].mese_start = CodificaStringToTimer(exc7attDATA.Value.ToString(), 2);
                            }
                            if (DCampiModificati[exc7disDATA.Name])
                            {   _ram.Timers[appo_num].exceptions[6].giorno_stop = CodificaStringToTimer(exc7disDATA.Value.ToString(), 3);
                                if (CodificaStringToTimer(exc7disDATA.Value.ToString(), 2) != 255)
                                    _ram.Timers[appo_num].exceptions[6].mese_stop = Convert.ToByte(CodificaStringToTimer(exc7disDATA.Value.ToString(), 2) - 1);
                                else
                                    _ram.Timers[appo_num].exceptions[6].mese_stop = CodificaStringToTimer(exc7disDATA.Value.ToString(), 2);
                            }
                            if (DCampiModificati[exc7disORA.Name])
                            {   _ram.Timers[appo_num].exceptions[6].giorno.min_off = CodificaStringToTimer(exc7disORA.Value.ToString(), 1);
                                _ram.Timers[appo_num].exceptions[6].giorno.h_off = CodificaStringToTimer(exc7disORA.Value.ToString(), 0);
                            }
                            // exc8 editors write exceptions[7].
                            if (DCampiModificati[exc8attORA.Name])
                            {   _ram.Timers[appo_num].exceptions[7].giorno.h_on = CodificaStringToTimer(exc8attORA.Value.ToString(), 0);
                                _ram.Timers[appo_num].exceptions[7].giorno.min_on = CodificaStringToTimer(exc8attORA.Value.ToString(), 1);
                            }
                            if (DCampiModificati[exc8attDATA.Name])
                            {   _ram.Timers[appo_num].exceptions[7].giorno_start = CodificaStringToTimer(exc8attDATA.Value.ToString(), 3);
                                if (CodificaStringToTimer(exc8attDATA.Value.ToString(), 2) != 255)
                                    _ram.Timers[appo_num].exceptions[7].mese_start = Convert.ToByte(CodificaStringToTimer(exc8attDATA.Value.ToString(), 2) - 1);
                                else
                                    _ram.Timers[appo_num].exceptions[7].mese_start = CodificaStringToTimer(exc8attDATA.Value.ToString(), 2);
                            }
                            if (DCampiModificati[exc8disDATA.Name])
                            {   _ram.Timers[appo_num].exceptions[7].giorno_stop = CodificaStringToTimer(exc8disDATA.Value.ToString(), 3);
                                if (CodificaStringToTimer(exc8disDATA.Value.ToString(), 2) != 255)
                                    _ram.Timers[appo_num].exceptions[7].mese_stop = Convert.ToByte(CodificaStringToTimer(exc8disDATA.Value.ToString(), 2) - 1);
                                else
                                    _ram.Timers[appo_num].exceptions[7].mese_stop = CodificaStringToTimer(exc8disDATA.Value.ToString(), 2);
                            }
                            if (DCampiModificati[exc8disORA.Name])
                            {   _ram.Timers[appo_num].exceptions[7].giorno.min_off = CodificaStringToTimer(exc8disORA.Value.ToString(), 1);
                                _ram.Timers[appo_num].exceptions[7].giorno.h_off = CodificaStringToTimer(exc8disORA.Value.ToString(), 0);
                            }
                            // exc9 editors write exceptions[8].
                            if (DCampiModificati[exc9attORA.Name])
                            {   _ram.Timers[appo_num].exceptions[8].giorno.h_on = CodificaStringToTimer(exc9attORA.Value.ToString(), 0);
                                _ram.Timers[appo_num].exceptions[8].giorno.min_on = CodificaStringToTimer(exc9attORA.Value.ToString(), 1);
                            }
                            if (DCampiModificati[exc9attDATA.Name])
                            {   _ram.Timers[appo_num].exceptions[8].giorno_start = CodificaStringToTimer(exc9attDATA.Value.ToString(), 3);
                                if (CodificaStringToTimer(exc9attDATA.Value.ToString(), 2) != 255)
                                    _ram.Timers[appo_num].exceptions[8].mese_start = Convert.ToByte(CodificaStringToTimer(exc9attDATA.Value.ToString(), 2) - 1);
                                else
                                    _ram.Timers[appo_num].exceptions[8].mese_start = CodificaStringToTimer(exc9attDATA.Value.ToString(), 2);
                            }
                            if (DCampiModificati[exc9disDATA.Name])
                            {   _ram.Timers[appo_num].exceptions[8].giorno_stop = CodificaStringToTimer(exc9disDATA.Value.ToString(), 3);
                                if (CodificaStringToTimer(exc9disDATA.Value.ToString(), 2) != 255)
                                    _ram.Timers[appo_num].exceptions[8].mese_stop = Convert.ToByte(CodificaStringToTimer(exc9disDATA.Value.ToString(), 2) - 1);
                                else
                                    _ram.Timers[appo_num].exceptions[8].mese_stop = CodificaStringToTimer(exc9disDATA.Value.ToString(), 2);
                            }
                            if (DCampiModificati[exc9disORA.Name])
                            {  _ram.Timers[appo_num].exceptions[8].giorno.min_off = CodificaStringToTimer(exc9disORA.Value.ToString(), 1);
                                _ram.Timers[appo_num].exceptions[8].giorno.h_off = CodificaStringToTimer(exc9disORA.Value.ToString(), 0);
                            }
                            // exc10 editors write exceptions[9]; from here the number in the
                            // control name is two digits and still one above the index.
                            if (DCampiModificati[exc10attORA.Name])
                            {   _ram.Timers[appo_num].exceptions[9].giorno.h_on = CodificaStringToTimer(exc10attORA.Value.ToString(), 0);
                                _ram.Timers[appo_num].exceptions[9].giorno.min_on = CodificaStringToTimer(exc10attORA.Value.ToString(), 1);
                            }
                            if (DCampiModificati[exc10attDATA.Name])
                            {   _ram.Timers[appo_num].exceptions[9].giorno_start = CodificaStringToTimer(exc10attDATA.Value.ToString(), 3);
                                if (CodificaStringToTimer(exc10attDATA.Value.ToString(), 2) != 255)
                                    _ram.Timers[appo_num].exceptions[9].mese_start = Convert.ToByte(CodificaStringToTimer(exc10attDATA.Value.ToString(), 2) - 1);
                                else
                                    _ram.Timers[appo_num].exceptions[9].mese_start = CodificaStringToTimer(exc10attDATA.Value.ToString(), 2);
                            }
                            if (DCampiModificati[exc10disDATA.Name])
                            {   _ram.Timers[appo_num].exceptions[9].giorno_stop = CodificaStringToTimer(exc10disDATA.Value.ToString(), 3);
                                if (CodificaStringToTimer(exc10disDATA.Value.ToString(), 2) != 255)
                                    _ram.Timers[appo_num].exceptions[9].mese_stop = Convert.ToByte(CodificaStringToTimer(exc10disDATA.Value.ToString(), 2) - 1);
                                else
                                    _ram.Timers[appo_num].exceptions[9].mese_stop = CodificaStringToTimer(exc10disDATA.Value.ToString(), 2);
                            }
                            if (DCampiModificati[exc10disORA.Name])
                            {   _ram.Timers[appo_num].exceptions[9].giorno.min_off = CodificaStringToTimer(exc10disORA.Value.ToString(), 1);
                                _ram.Timers[appo_num].exceptions[9].giorno.h_off = CodificaStringToTimer(exc10disORA.Value.ToString(), 0);
                            }
                            // exc11 editors write exceptions[10].
                            if (DCampiModificati[exc11attORA.Name])
                            {   _ram.Timers[appo_num].exceptions[10].giorno.h_on = CodificaStringToTimer(exc11attORA.Value.ToString(), 0);
                                _ram.Timers[appo_num].exceptions[10].giorno.min_on = CodificaStringToTimer(exc11attORA.Value.ToString(), 1);
                            }
                            if (DCampiModificati[exc11attDATA.Name])
                            {   _ram.Timers[appo_num].exceptions[10].giorno_start = CodificaStringToTimer(exc11attDATA.Value.ToString(), 3);
                                if (CodificaStringToTimer(exc11attDATA.Value.ToString(), 2) != 255)
                                    _ram.Timers[appo_num].exceptions[10].mese_start = Convert.ToByte(CodificaStringToTimer(exc11attDATA.Value.ToString(), 2) - 1);
                                else
                                    _ram.Timers[appo_num].exceptions[10].mese_start = CodificaStringToTimer(exc11attDATA.Value.ToString(), 2);
                            }
                            if (DCampiModificati[exc11disDATA.Name])
                            {   _ram.Timers[appo_num].exceptions[10].giorno_stop = CodificaStringToTimer(exc11disDATA.Value.ToString(), 3);
                                if (CodificaStringToTimer(exc11disDATA.Value.ToString(), 2) != 255)
                                    _ram.Timers[appo_num].exceptions[10].mese_stop = Convert.ToByte(CodificaStringToTimer(exc11disDATA.Value.ToString(), 2) - 1);
                                else
                                    _ram.Timers[appo_num].exceptions[10].mese_stop = CodificaStringToTimer(exc11disDATA.Value.ToString(), 2);
                            }
                            if (DCampiModificati[exc11disORA.Name])
                            {   _ram.Timers[appo_num].exceptions[10].giorno.min_off = CodificaStringToTimer(exc11disORA.Value.ToString(), 1);
                                _ram.Timers[appo_num].exceptions[10].giorno.h_off = CodificaStringToTimer(exc11disORA.Value.ToString(), 0);
                            }
                            // exc12 editors write exceptions[11].
                            if (DCampiModificati[exc12attORA.Name])
                            {   _ram.Timers[appo_num].exceptions[11].giorno.h_on = CodificaStringToTimer(exc12attORA.Value.ToString(), 0);
                                _ram.Timers[appo_num].exceptions[11].giorno.min_on = CodificaStringToTimer(exc12attORA.Value.ToString(), 1);
                            }
                            if (DCampiModificati[exc12attDATA.Name])
                            {  _ram.Timers[appo_num].exceptions[11].giorno_start = CodificaStringToTimer(exc12attDATA.Value.ToString(), 3);
                                if (CodificaStringToTimer(exc12attDATA.Value.ToString(), 2) != 255)
                                    _ram.Timers[appo_num].exceptions[11].mese_start = Convert.ToByte(CodificaStringToTimer(exc12attDATA.Value.ToString(), 2) - 1);
                                else
                                    _ram.Timers[appo_num].exceptions[11].mese_start = CodificaStringToTimer(exc12attDATA.Value.ToString(), 2);
                            }
                            if (DCampiModificati[exc12disDATA.Name])
                            {   _ram.Timers[appo_num].exceptions[11].giorno_stop = CodificaStringToTimer(exc12disDATA.Value.ToString(), 3);
                                if (CodificaStringToTimer(exc12disDATA.Value.ToString(), 2) != 255)
                                    _ram.Timers[appo_num].exceptions[11].mese_stop = Convert.ToByte(CodificaStringToTimer(exc12disDATA.Value.ToString(), 2) - 1);
                                else
                                    _ram.Timers[appo_num].exceptions[11].mese_stop = CodificaStringToTimer(exc12disDATA.Value.ToString(), 2);
                            }
                            if (DCampiModificati[exc12disORA.Name])
                            {   _ram.Timers[appo_num].exceptions[11].giorno.min_off = CodificaStringToTimer(exc12disORA.Value.ToString(), 1);
                                _ram.Timers[appo_num].exceptions[11].giorno.h_off = CodificaStringToTimer(exc12disORA.Value.ToString(), 0);
                            }
                            // exc13 editors write exceptions[12].
                            if (DCampiModificati[exc13attORA.Name])
                            {   _ram.Timers[appo_num].exceptions[12].giorno.h_on = CodificaStringToTimer(exc13attORA.Value.ToString(), 0);
                                _ram.Timers[appo_num].exceptions[12].giorno.min_on = CodificaStringToTimer(exc13attORA.Value.ToString(), 1);
                            }
                            if (DCampiModificati[exc13attDATA.Name])
                            {  _ram.Timers[appo_num].exceptions[12].giorno_start = CodificaStringToTimer(exc13attDATA.Value.ToString(), 3);
                                if (CodificaStringToTimer(exc13attDATA.Value.ToString(), 2) != 255)
                                    _ram.Timers[appo_num].exceptions[12].mese_start = Convert.ToByte(CodificaStringToTimer(exc13attDATA.Value.ToString(), 2) - 1);
                                else
                                    _ram.Timers[appo_num].exceptions[12].mese_start = CodificaStringToTimer(exc13attDATA.Value.ToString(), 2);
                            }
                            if (DCampiModificati[exc13disDATA.Name])
                            {   _ram.Timers[appo_num].exceptions[12].giorno_stop = CodificaStringToTimer(exc13disDATA.Value.ToString(), 3);
                                if (CodificaStringToTimer(exc13disDATA.Value.ToString(), 2) != 255)
                                    _ram.Timers[appo_num].exceptions[12].mese_stop = Convert.ToByte(CodificaStringToTimer(exc13disDATA.Value.ToString(), 2) - 1);
                                else
                                    _ram.Timers[appo_num].exceptions[12].mese_stop = CodificaStringToTimer(exc13disDATA.Value.ToString(), 2);
                            }
                            if (DCampiModificati[exc13disORA.Name])
                            {   _ram.Timers[appo_num].exceptions[12].giorno.min_off = CodificaStringToTimer(exc13disORA.Value.ToString(), 1);
                                _ram.Timers[appo_num].exceptions[12].giorno.h_off = CodificaStringToTimer(exc13disORA.Value.ToString(), 0);
                            }
                            // exc14 editors write exceptions[13].
                            if (DCampiModificati[exc14attORA.Name])
                            {   _ram.Timers[appo_num].exceptions[13].giorno.h_on = CodificaStringToTimer(exc14attORA.Value.ToString(), 0);
                                _ram.Timers[appo_num].exceptions[13].giorno.min_on = CodificaStringToTimer(exc14attORA.Value.ToString(), 1);
                            }
                            if (DCampiModificati[exc14attDATA.Name])
                            {   _ram.Timers[appo_num].exceptions[13].giorno_start = CodificaStringToTimer(exc14attDATA.Value.ToString(), 3);
                                if (CodificaStringToTimer(exc14attDATA.Value.ToString(), 2) != 255)
                                    _ram.Timers[appo_num].exceptions[13].mese_start = Convert.ToByte(CodificaStringToTimer(exc14attDATA.Value.ToString(), 2) - 1);
                                else
                                    _ram.Timers[appo_num].exceptions[13].mese_start = CodificaStringToTimer(exc14attDATA.Value.ToString(), 2);
                            }
                            if (DCampiModificati[exc14disDATA.Name])
                            {   _ram.Timers[appo_num].exceptions[13].giorno_stop = CodificaStringToTimer(exc14disDATA.Value.ToString(), 3);
                                if (CodificaStringToTimer(exc14disDATA.Value.ToString(), 2) != 255)
                                    _ram.Timers[appo_num].exceptions[13].mese_stop = Convert.ToByte(CodificaStringToTimer(exc14disDATA.Value.ToString(), 2) - 1);
                                else
                                    _ram.Timers[appo_num].exceptions[13].mese_stop = CodificaStringToTimer(exc14disDATA.Value.ToString(), 2);
                            }
                            if (DCampiModificati[exc14disORA.Name])
                            {   _ram.Timers[appo_num].exceptions[13].giorno.min_off = CodificaStringToTimer(exc14disORA.Value.ToString(), 1);
                                _ram.Timers[appo_num].exceptions[13].giorno.h_off = CodificaStringToTimer(exc14disORA.Value.ToString(), 0);
                            }
                            // exc15 editors write exceptions[14], the highest exception index
                            // written from the form, so exceptions must hold at least fifteen
                            // entries. The other branch instead clears up to
                            // general.MAX_NUM_EXCEPTIONS.
                            if (DCampiModificati[exc15attORA.Name])
                            {   _ram.Timers[appo_num].exceptions[14].giorno.h_on = CodificaStringToTimer(exc15attORA.Value.ToString(), 0);
                                _ram.Timers[appo_num].exceptions[14].giorno.min_on = CodificaStringToTimer(exc15attORA.Value.ToString(), 1);
                            }
                            if (DCampiModificati[exc15attDATA.Name])
                            {  _ram.Timers[appo_num].exceptions[14].giorno_start = CodificaStringToTimer(exc15attDATA.Value.ToString(), 3);
                                if (CodificaStringToTimer(exc15attDATA.Value.ToString(), 2) != 255)
                                    _ram.Timers[appo_num].exceptions[14].mese_start = Convert.ToByte(CodificaStringToTimer(exc15attDATA.Value.ToString(), 2) - 1);
                                else
                                    _ram.Timers[appo_num].exceptions[14].mese_start = CodificaStringToTimer(exc15attDATA.Value.ToString(), 2);
                            }
                            if (DCampiModificati[exc15disDATA.Name])
                            {   _ram.Timers[appo_num].exceptions[14].giorno_stop = CodificaStringToTimer(exc15disDATA.Value.ToString(), 3);
                                if (CodificaStringToTimer(exc15disDATA.Value.ToString(), 2) != 255)
                                    _ram.Timers[appo_num].exceptions[14].mese_stop = Convert.ToByte(CodificaStringToTimer(exc15disDATA.Value.ToString(), 2) - 1);
                                else
                                    _ram.Timers[appo_num].exceptions[14].mese_stop = CodificaStringToTimer(exc15disDATA.Value.ToString(), 2);
                            }
                            if (DCampiModificati[exc15disORA.Name])
                            {   _ram.Timers[appo_num].exceptions[14].giorno.min_off = CodificaStringToTimer(exc15disORA.Value.ToString(), 1);
                                _ram.Timers[appo_num].exceptions[14].giorno.h_off = CodificaStringToTimer(exc15disORA.Value.ToString(), 0);
                            }


                            // Area membership is edited through the check editors inside the
                            // gbAree group box. Each modified one updates the timer's Aree value
                            // through general.SetBit32, while unmodified boxes leave that value as
                            // it was on each selected timer. The group's controls are scanned
                            // again for every timer in the list.
                            for (byte d = 0; d < gbAree.Controls.Count; d++)
                            {
                                // Controls of any other type in the group fail this type test and
                                // are neither cast nor looked up in DCampiModificati.
                                if (gbAree.Controls[d] is UltraCheckEditor)
                                {
                                    // general.SetBit32 receives the current Aree value, the box's
                                    // Tag converted with Convert.ToByte, and the box's Checked
                                    // state, and its result replaces Aree. A box whose Tag is the
                                    // string "4" passes 4. A Tag that cannot be converted to a
                                    // byte throws and ends the method through the catch.
                                    if (DCampiModificati[gbAree.Controls[d].Name] == true)
                                    _ram.Timers[appo_num].Aree = general.SetBit32(_ram.Timers[appo_num].Aree, Convert.ToByte(gbAree.Controls[d].Tag), ((UltraCheckEditor)gbAree.Controls[d]).Checked);
                                }
                            }
                        }
                        else
                        {
                            
                            // Convert.ToInt32 reads each editor's Value as a whole number, which
                            // is then multiplied by 60 before being stored. A value of 15 is
                            // stored as 900, and a negative value keeps its sign, with -30 stored
                            // as -1800. These are the only fields in this branch taken from the
                            // form.
                            _ram.AstroWatch.astro_watch[appo_num].astro_on.offset_to_sunset = Convert.ToInt32(Convert.ToInt32(nudOffsetToSunset.Value) * 60);
                            _ram.AstroWatch.astro_watch[appo_num].astro_off.offset_to_sunrise = Convert.ToInt32(Convert.ToInt32(nudOffsetToSunrise.Value) * 60);

                            // In this mode, every weekly clock field of the timer is set to 255
                            // for days 0 to general.MAX_NUM_DAYSOFWEEK - 1, whether or not
                            // anything was edited. Times set earlier in the other mode are
                            // discarded for every selected timer.
                            for (byte cnt_week = 0; cnt_week < general.MAX_NUM_DAYSOFWEEK; cnt_week++)
                            {
                                _ram.Timers[appo_num].week_days[cnt_week].h_on = 255;
                                _ram.Timers[appo_num].week_days[cnt_week].min_on = 255;
                                _ram.Timers[appo_num].week_days[cnt_week].h_off = 255;
                                _ram.Timers[appo_num].week_days[cnt_week].min_off = 255;
                                _ram.Timers[appo_num].week_days[cnt_week].h_on2 = 255;
                                _ram.Timers[appo_num].week_days[cnt_week].min_on2 = 255;
                                _ram.Timers[appo_num].week_days[cnt_week].h_off2 = 255;
                                _ram.Timers[appo_num].week_days[cnt_week].min_off2 = 255;

                            }
                            // Exceptions are cleared up to general.MAX_NUM_EXCEPTIONS, but the
                            // fields get two different values. The first on/off pair and the four
                            // date fields get 255, while h_on2, min_on2, min_off2 and h_off2 get
                            // 0. Code reading an exception after this reset therefore sees 255 in
                            // one pair and 0 in the other.
                            for (byte cnt_ora = 0; cnt_ora < general.MAX_NUM_EXCEPTIONS; cnt_ora++)
                            {
                                _ram.Timers[appo_num].exceptions[cnt_ora].giorno.h_on = 255;
                                _ram.Timers[appo_num].exceptions[cnt_ora].giorno.min_on = 255;
                                _ram.Timers[appo_num].exceptions[cnt_ora].giorno.min_off = 255;
                                _ram.Timers[appo_num].exceptions[cnt_ora].giorno.h_off = 255;
                                _ram.Timers[appo_num].exceptions[cnt_ora].giorno.h_on2 = 0;
                                _ram.Timers[appo_num].exceptions[cnt_ora].giorno.min_on2 = 0;
                                _ram.Timers[appo_num].exceptions[cnt_ora].giorno.min_off2 = 0;
                                _ram.Timers[appo_num].exceptions[cnt_ora].giorno.h_off2 = 0;
                                _ram.Timers[appo_num].exceptions[cnt_ora].giorno_start = 255;
                                _ram.Timers[appo_num].exceptions[cnt_ora].mese_start = 255;
                                _ram.Timers[appo_num].exceptions[cnt_ora].giorno_stop = 255;
                                _ram.Timers[appo_num].exceptions[cnt_ora].mese_stop = 255;

                            }
                            //'Aree
                            _ram.Timers[appo_num].Aree = 0x3FFFFFFF;

                            // The mask written just above, 0x3FFFFFFF, has its lowest 30 bits set
                            // and its top two clear. This replaces whatever area bits the timer
                            // had, unlike the other branch, which changes single bits. The loop
                            // then scans every entry of _ram.Aree to unlink those that point at
                            // this timer.
                            for (int cntLive = 0; cntLive < _ram.Aree.Length; cntLive++)
                            {
                                // Area entries hold the timer number one above the index used
                                // here, so for appo_num 3 any area whose timer is 4 is reset to 0.
                                // Areas pointing at other timers, or already at 0, are left alone.
                                // Only this branch touches _ram.Aree; saving in the other mode
                                // leaves those links unchanged.
                                if (_ram.Aree[cntLive].timer == appo_num + 1)
                                { _ram.Aree[cntLive].timer = 0; }
                            }
                        }
                    }
                }
            }
            catch { }
        }
        #endregion
}



}
