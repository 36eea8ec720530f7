/*
 * Rewrites stored references to terminal events through a mapping array, sends the terminal
 * configuration to the panel, and handles a few toolbar and drawing-panel actions of the terminals
 * form. The remap uses a destination array indexed by an event's offset within its range. It
 * rewrites programmable-event strings and the timer and counter start/reset event numbers in place
 * in _ram. Three small helpers translate a single output number through parallel
 * source/destination arrays. The write button opens a Comm session, switches programming mode on,
 * writes several blocks in a fixed chain and refreshes the form from _ram, while a double click on
 * the drawing panel opens the zone or output tab that was hit.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using myLib;
using Infragistics.Win.UltraWinGrid;
using TALMENEX.Multislider;

namespace Centrale5
{
    public partial class Living_Terminali_3 : Form
    {
        #region Gestione Form

        /// <summary>
        /// Moves every event number in the alarm, tamper, exclusion or real-time range to the
        /// offset given by VettAppTermFisiciD: event start+k becomes start+VettAppTermFisiciD[k].
        /// It rewrites the programmable-event strings, then the four start and four reset events of
        /// every timer and every counter. VettAppTermFisiciS is not read here.
        /// </summary>
        private void RicollocaTerminaliSuEventiProgrammabili(byte[] VettAppTermFisiciS, byte[] VettAppTermFisiciD)
        {
            short AllarmendInd1 = 0;
            short AllarmStartInd1 = 0;
            short SabotaggiondInd1 = 0;
            short SabotaggioStartInd1 = 0;
            short EsclusionendInd1 = 0;
            short EsclusionStartInd1 = 0;
            short TempRealendInd1 = 0;
            short TempRealeStartInd1 = 0;
            // s1S holds the token searched for, s2D its replacement, and stringa a copy of the
            // event text for rollback.
            string s1S = "", s2D = "", stringa = "";
            int indx = 0;

            // DeterminaLUBound fills the first index and the end of each range; every loop below
            // stops before the end value, so the end is exclusive.
            general.DeterminaLUBound(general.IDX_ALLARME_ZONA, ref AllarmStartInd1, ref AllarmendInd1);
            general.DeterminaLUBound(general.IDX_SABOTAGGIO_TERMINALE, ref SabotaggioStartInd1, ref SabotaggiondInd1);
            general.DeterminaLUBound(general.IDX_ESCLUSIONE_ZONA, ref EsclusionStartInd1, ref EsclusionendInd1);
            general.DeterminaLUBound(general.IDX_TEMPOREALE_ZONE, ref TempRealeStartInd1, ref TempRealendInd1);

            #region EventiProgrammabili
            // Events with an empty string are skipped and left as they are.
            for (var i = 0; i < _ram.eventoprogr.Length; i++)
            {
                if (_ram.eventoprogr[i].evprog != "")
                {
                    // The original text is kept so the catch can restore it unchanged if any
                    // replacement throws, for example when an offset lies beyond the end of
                    // VettAppTermFisiciD.
                    stringa = _ram.eventoprogr[i].evprog;
                    try
                    {
                        #region Zone
                        for (var j = AllarmStartInd1; j < AllarmendInd1; j++)
                        {
                            // Tokens are "E" plus the event number padded to four digits.
                            // Replacements carry an "@@" prefix so a rewritten number cannot match
                            // a later j and be moved twice. With start 100 and
                            // VettAppTermFisiciD[3] = 7, E0103 becomes @@0107, which the j = 107
                            // pass no longer sees as E0107.
                            s1S = "E" + j.ToString("0000");
                            if (_ram.eventoprogr[i].evprog.Contains(s1S))
                            {
                                // The offset of the event within its range is the index into the
                                // mapping array; at offset 255 the token is left as it is.
                                indx = j - AllarmStartInd1;
                                if (indx != 255)
                                {
                                    s2D = "@@" + (AllarmStartInd1 + VettAppTermFisiciD[indx]).ToString("0000");
                                    _ram.eventoprogr[i].evprog = _ram.eventoprogr[i].evprog.Replace(s1S, s2D);
                                }
                            }
                        }
                        // Same rewrite for the tamper range, still writing "@@" markers.
                        for (var j = SabotaggioStartInd1; j < SabotaggiondInd1; j++)
                        {
                            s1S = "E" + j.ToString("0000");
                            if (_ram.eventoprogr[i].evprog.Contains(s1S))
                            {
                                indx = j - SabotaggioStartInd1;
                                if (indx != 255)
                                {
                                    s2D = "@@" + (SabotaggioStartInd1 + VettAppTermFisiciD[indx]).ToString("0000");
                                    _ram.eventoprogr[i].evprog = _ram.eventoprogr[i].evprog.Replace(s1S, s2D);
                                }
                            }
                        }
                        // Same rewrite for the exclusion range.
                        for (var j = EsclusionStartInd1; j < EsclusionendInd1; j++)
                        {
                            s1S = "E" + j.ToString("0000");
                            if (_ram.eventoprogr[i].evprog.Contains(s1S))
                            {
                                indx = j - EsclusionStartInd1;
                                if (indx != 255)
                                {
                                    s2D = "@@" + (EsclusionStartInd1 + VettAppTermFisiciD[indx]).ToString("0000");
                                    _ram.eventoprogr[i].evprog = _ram.eventoprogr[i].evprog.Replace(s1S, s2D);
                                }
                            }
                        }
                        // Same rewrite for the real-time range.
                        for (var j = TempRealeStartInd1; j < TempRealendInd1; j++)
                        {
                            s1S = "E" + j.ToString("0000");
                            if (_ram.eventoprogr[i].evprog.Contains(s1S))
                            {
                                indx = j - TempRealeStartInd1;
                                if (indx != 255)
                                {
                                    s2D = "@@" + (TempRealeStartInd1 + VettAppTermFisiciD[indx]).ToString("0000");
                                    _ram.eventoprogr[i].evprog = _ram.eventoprogr[i].evprog.Replace(s1S, s2D);
                                }
                            }
                        }
                        #endregion
                        // Only after all four ranges are done are the markers turned back into
                        // "E", giving the final remapped string.
                        _ram.eventoprogr[i].evprog = _ram.eventoprogr[i].evprog.Replace("@@", "E");
                    }
                    catch (Exception)
                    {
                        // Any exception restores the whole string of this event, so a partly
                        // remapped string is not kept; the other events are unaffected.
                        _ram.eventoprogr[i].evprog = stringa;
                    }
                }
            }

            #endregion EventiProgrammabili

            #region Temporizzatori

            var s1 = "";
            var s2 = "";
            var s3 = "";
            var s4 = "";
            var s5 = "";
            var s6 = "";
            var s7 = "";
            var s8 = "";

            // ** Temporizzatori
            for (var i = 0; i < _ram.temporizzatori.Length; i++)
            {
                // The eight event numbers are handled as text so a remapped value can carry a "#"
                // marker. Once marked, it no longer equals any j.ToString(), so each value is
                // moved at most once across all four ranges.
                s1 = _ram.temporizzatori[i].evento_di_start[0].evento_fronte.ToString();
                s2 = _ram.temporizzatori[i].evento_di_start[1].evento_fronte.ToString();
                s3 = _ram.temporizzatori[i].evento_di_start[2].evento_fronte.ToString();
                s4 = _ram.temporizzatori[i].evento_di_start[3].evento_fronte.ToString();
                s5 = _ram.temporizzatori[i].evento_reset[0].evento_fronte.ToString();
                s6 = _ram.temporizzatori[i].evento_reset[1].evento_fronte.ToString();
                s7 = _ram.temporizzatori[i].evento_reset[2].evento_fronte.ToString();
                s8 = _ram.temporizzatori[i].evento_reset[3].evento_fronte.ToString();

                for (var j = AllarmStartInd1; j < AllarmendInd1; j++)
                {
                    indx = j - AllarmStartInd1;
                    // For offsets other than 255 a matching value becomes the range start plus the
                    // mapped offset. For example, start 100, value 103 and VettAppTermFisiciD[3] =
                    // 7 give "#107".
                    if (indx != 255)
                    {
                        if (s1 == j.ToString()) s1 = "#" + (AllarmStartInd1 + VettAppTermFisiciD[indx]);
                        if (s2 == j.ToString()) s2 = "#" + (AllarmStartInd1 + VettAppTermFisiciD[indx]);
                        if (s3 == j.ToString()) s3 = "#" + (AllarmStartInd1 + VettAppTermFisiciD[indx]);
                        if (s4 == j.ToString()) s4 = "#" + (AllarmStartInd1 + VettAppTermFisiciD[indx]);
                        if (s5 == j.ToString()) s5 = "#" + (AllarmStartInd1 + VettAppTermFisiciD[indx]);
                        if (s6 == j.ToString()) s6 = "#" + (AllarmStartInd1 + VettAppTermFisiciD[indx]);
                        if (s7 == j.ToString()) s7 = "#" + (AllarmStartInd1 + VettAppTermFisiciD[indx]);
                        if (s8 == j.ToString()) s8 = "#" + (AllarmStartInd1 + VettAppTermFisiciD[indx]);
                    }
                    else
                    {
                        // At offset 255 a matching value is set to 16383 instead of being mapped.
                        if (s1 == j.ToString()) s1 = "#16383";
                        if (s2 == j.ToString()) s2 = "#16383";
                        if (s3 == j.ToString()) s3 = "#16383";
                        if (s4 == j.ToString()) s4 = "#16383";
                        if (s5 == j.ToString()) s5 = "#16383";
                        if (s6 == j.ToString()) s6 = "#16383";
                        if (s7 == j.ToString()) s7 = "#16383";
                        if (s8 == j.ToString()) s8 = "#16383";
                    }
                }
                // Same matching for the tamper range; values already marked by the alarm pass are
                // skipped by the string comparison.
                for (var j = SabotaggioStartInd1; j < SabotaggiondInd1; j++)
                {
                    indx = j - SabotaggioStartInd1;
                    if (indx != 255)
                    {
                        if (s1 == j.ToString()) s1 = "#" + (SabotaggioStartInd1 + VettAppTermFisiciD[indx]);
                        if (s2 == j.ToString()) s2 = "#" + (SabotaggioStartInd1 + VettAppTermFisiciD[indx]);
                        if (s3 == j.ToString()) s3 = "#" + (SabotaggioStartInd1 + VettAppTermFisiciD[indx]);
                        if (s4 == j.ToString()) s4 = "#" + (SabotaggioStartInd1 + VettAppTermFisiciD[indx]);
                        if (s5 == j.ToString()) s5 = "#" + (SabotaggioStartInd1 + VettAppTermFisiciD[indx]);
                        if (s6 == j.ToString()) s6 = "#" + (SabotaggioStartInd1 + VettAppTermFisiciD[indx]);
                        if (s7 == j.ToString()) s7 = "#" + (SabotaggioStartInd1 + VettAppTermFisiciD[indx]);
                        if (s8 == j.ToString()) s8 = "#" + (SabotaggioStartInd1 + VettAppTermFisiciD[indx]);
                    }
                    else
                    {
                        if (s1 == j.ToString()) s1 = "#16383";
                        if (s2 == j.ToString()) s2 = "#16383";
                        if (s3 == j.ToString()) s3 = "#16383";
                        if (s4 == j.ToString()) s4 = "#16383";
                        if (s5 == j.ToString()) s5 = "#16383";
                        if (s6 == j.ToString()) s6 = "#16383";
                        if (s7 == j.ToString()) s7 = "#16383";
                        if (s8 == j.ToString()) s8 = "#16383";
                    }
                }
                // Same matching for the exclusion range.
                for (var j = EsclusionStartInd1; j < EsclusionendInd1; j++)
                {
                    indx = j - EsclusionStartInd1;
                    if (indx != 255)
                    {
                        if (s1 == j.ToString()) s1 = "#" + (EsclusionStartInd1 + VettAppTermFisiciD[indx]);
                        if (s2 == j.ToString()) s2 = "#" + (EsclusionStartInd1 + VettAppTermFisiciD[indx]);
                        if (s3 == j.ToString()) s3 = "#" + (EsclusionStartInd1 + VettAppTermFisiciD[indx]);
                        if (s4 == j.ToString()) s4 = "#" + (EsclusionStartInd1 + VettAppTermFisiciD[indx]);
                        if (s5 == j.ToString()) s5 = "#" + (EsclusionStartInd1 + VettAppTermFisiciD[indx]);
                        if (s6 == j.ToString()) s6 = "#" + (EsclusionStartInd1 + VettAppTermFisiciD[indx]);
                        if (s7 == j.ToString()) s7 = "#" + (EsclusionStartInd1 + VettAppTermFisiciD[indx]);
                        if (s8 == j.ToString()) s8 = "#" + (EsclusionStartInd1 + VettAppTermFisiciD[indx]);
                    }
                    else
                    {
                        if (s1 == j.ToString()) s1 = "#16383";
                        if (s2 == j.ToString()) s2 = "#16383";
                        if (s3 == j.ToString()) s3 = "#16383";
                        if (s4 == j.ToString()) s4 = "#16383";
                        if (s5 == j.ToString()) s5 = "#16383";
                        if (s6 == j.ToString()) s6 = "#16383";
                        if (s7 == j.ToString()) s7 = "#16383";
                        if (s8 == j.ToString()) s8 = "#16383";
                    }
                }
                // Same matching for the real-time range.
                for (var j = TempRealeStartInd1; j < TempRealendInd1; j++)
                {
                    indx = j - TempRealeStartInd1;
                    if (indx != 255)
                    {
                        if (s1 == j.ToString()) s1 = "#" + (TempRealeStartInd1 + VettAppTermFisiciD[indx]);
                        if (s2 == j.ToString()) s2 = "#" + (TempRealeStartInd1 + VettAppTermFisiciD[indx]);
                        if (s3 == j.ToString()) s3 = "#" + (TempRealeStartInd1 + VettAppTermFisiciD[indx]);
                        if (s4 == j.ToString()) s4 = "#" + (TempRealeStartInd1 + VettAppTermFisiciD[indx]);
                        if (s5 == j.ToString()) s5 = "#" + (TempRealeStartInd1 + VettAppTermFisiciD[indx]);
                        if (s6 == j.ToString()) s6 = "#" + (TempRealeStartInd1 + VettAppTermFisiciD[indx]);
                        if (s7 == j.ToString()) s7 = "#" + (TempRealeStartInd1 + VettAppTermFisiciD[indx]);
                        if (s8 == j.ToString()) s8 = "#" + (TempRealeStartInd1 + VettAppTermFisiciD[indx]);
                    }
                    else
                    {
                        if (s1 == j.ToString()) s1 = "#16383";
                        if (s2 == j.ToString()) s2 = "#16383";
                        if (s3 == j.ToString()) s3 = "#16383";
                        if (s4 == j.ToString()) s4 = "#16383";
                        if (s5 == j.ToString()) s5 = "#16383";
                        if (s6 == j.ToString()) s6 = "#16383";
                        if (s7 == j.ToString()) s7 = "#16383";
                        if (s8 == j.ToString()) s8 = "#16383";
                    }
                }
                // Stripping the marker leaves the decimal number, which Convert.ToUInt16 parses
                // back, and values that matched no range are stored unchanged. There is no catch
                // here, so an exception leaves the earlier timers already rewritten and reaches
                // the caller.
                _ram.temporizzatori[i].evento_di_start[0].evento_fronte = Convert.ToUInt16(s1.Replace("#", ""));
                _ram.temporizzatori[i].evento_di_start[1].evento_fronte = Convert.ToUInt16(s2.Replace("#", ""));
                _ram.temporizzatori[i].evento_di_start[2].evento_fronte = Convert.ToUInt16(s3.Replace("#", ""));
                _ram.temporizzatori[i].evento_di_start[3].evento_fronte = Convert.ToUInt16(s4.Replace("#", ""));
                _ram.temporizzatori[i].evento_reset[0].evento_fronte = Convert.ToUInt16(s5.Replace("#", ""));
                _ram.temporizzatori[i].evento_reset[1].evento_fronte = Convert.ToUInt16(s6.Replace("#", ""));
                _ram.temporizzatori[i].evento_reset[2].evento_fronte = Convert.ToUInt16(s7.Replace("#", ""));
                _ram.temporizzatori[i].evento_reset[3].evento_fronte = Convert.ToUInt16(s8.Replace("#", ""));
            }

            #endregion Temporizzatori

            #region Contatori

            // ** Contatori
            for (var i = 0; i < _ram.contatori.Length; i++)
            {
                // Counters go through the same remap as the timers, with the same eight event
                // slots, ranges, markers and 16383 value.
                s1 = _ram.contatori[i].evento_di_start[0].evento_fronte.ToString();
                s2 = _ram.contatori[i].evento_di_start[1].evento_fronte.ToString();
                s3 = _ram.contatori[i].evento_di_start[2].evento_fronte.ToString();
                s4 = _ram.contatori[i].evento_di_start[3].evento_fronte.ToString();
                s5 = _ram.contatori[i].evento_reset[0].evento_fronte.ToString();
                s6 = _ram.contatori[i].evento_reset[1].evento_fronte.ToString();
                s7 = _ram.contatori[i].evento_reset[2].evento_fronte.ToString();
                s8 = _ram.contatori[i].evento_reset[3].evento_fronte.ToString();

                for (var j = AllarmStartInd1; j < AllarmendInd1; j++)
                {
                    indx = j - AllarmStartInd1;
                    if (indx != 255)
                    {
                        if (s1 == j.ToString()) s1 = "#" + (AllarmStartInd1 + VettAppTermFisiciD[indx]);
                        if (s2 == j.ToString()) s2 = "#" + (AllarmStartInd1 + VettAppTermFisiciD[indx]);
                        if (s3 == j.ToString()) s3 = "#" + (AllarmStartInd1 + VettAppTermFisiciD[indx]);
                        if (s4 == j.ToString()) s4 = "#" + (AllarmStartInd1 + VettAppTermFisiciD[indx]);
                        if (s5 == j.ToString()) s5 = "#" + (AllarmStartInd1 + VettAppTermFisiciD[indx]);
                        if (s6 == j.ToString()) s6 = "#" + (AllarmStartInd1 + VettAppTermFisiciD[indx]);
                        if (s7 == j.ToString()) s7 = "#" + (AllarmStartInd1 + VettAppTermFisiciD[indx]);
                        if (s8 == j.ToString()) s8 = "#" + (AllarmStartInd1 + VettAppTermFisiciD[indx]);
                    }
                    else
                    {
                        if (s1 == j.ToString()) s1 = "#16383";
                        if (s2 == j.ToString()) s2 = "#16383";
                        if (s3 == j.ToString()) s3 = "#16383";
                        if (s4 == j.ToString()) s4 = "#16383";
                        if (s5 == j.ToString()) s5 = "#16383";
                        if (s6 == j.ToString()) s6 = "#16383";
                        if (s7 == j.ToString()) s7 = "#16383";
                        if (s8 == j.ToString()) s8 = "#16383";
                    }
                }
                for (var j = SabotaggioStartInd1; j < SabotaggiondInd1; j++)
                {
                    indx = j - SabotaggioStartInd1;
                    if (indx != 255)
                    {
                        if (s1 == j.ToString()) s1 = "#" + (SabotaggioStartInd1 + VettAppTermFisiciD[indx]);
                        if (s2 == j.ToString()) s2 = "#" + (SabotaggioStartInd1 + VettAppTermFisiciD[indx]);
                        if (s3 == j.ToString()) s3 = "#" + (SabotaggioStartInd1 + VettAppTermFisiciD[indx]);
                        if (s4 == j.ToString()) s4 = "#" + (SabotaggioStartInd1 + VettAppTermFisiciD[indx]);
                        if (s5 == j.ToString()) s5 = "#" + (SabotaggioStartInd1 + VettAppTermFisiciD[indx]);
                        if (s6 == j.ToString()) s6 = "#" + (SabotaggioStartInd1 + VettAppTermFisiciD[indx]);
                        if (s7 == j.ToString()) s7 = "#" + (SabotaggioStartInd1 + VettAppTermFisiciD[indx]);
                        if (s8 == j.ToString()) s8 = "#" + (SabotaggioStartInd1 + VettAppTermFisiciD[indx]);
                    }
                    else
                    {
                        if (s1 == j.ToString()) s1 = "#16383";
                        if (s2 == j.ToString()) s2 = "#16383";
                        if (s3 == j.ToString()) s3 = "#16383";
                        if (s4 == j.ToString()) s4 = "#16383";
                        if (s5 == j.ToString()) s5 = "#16383";
                        if (s6 == j.ToString()) s6 = "#16383";
                        if (s7 == j.ToString()) s7 = "#16383";
                        if (s8 == j.ToString()) s8 = "#16383";
                    }
                }
                for (var j = EsclusionStartInd1; j < EsclusionendInd1; j++)
                {
                    indx = j - EsclusionStartInd1;
                    if (indx != 255)
                    {
                        if (s1 == j.ToString()) s1 = "#" + (EsclusionStartInd1 + VettAppTermFisiciD[indx]);
                        if (s2 == j.ToString()) s2 = "#" + (EsclusionStartInd1 + VettAppTermFisiciD[indx]);
                        if (s3 == j.ToString()) s3 = "#" + (EsclusionStartInd1 + VettAppTermFisiciD[indx]);
                        if (s4 == j.ToString()) s4 = "#" + (EsclusionStartInd1 + VettAppTermFisiciD[indx]);
                        if (s5 == j.ToString()) s5 = "#" + (EsclusionStartInd1 + VettAppTermFisiciD[indx]);
                        if (s6 == j.ToString()) s6 = "#" + (EsclusionStartInd1 + VettAppTermFisiciD[indx]);
                        if (s7 == j.ToString()) s7 = "#" + (EsclusionStartInd1 + VettAppTermFisiciD[indx]);
                        if (s8 == j.ToString()) s8 = "#" + (EsclusionStartInd1 + VettAppTermFisiciD[indx]);
                    }
                    else
                    {
                        if (s1 == j.ToString()) s1 = "#16383";
                        if (s2 == j.ToString()) s2 = "#16383";
                        if (s3 == j.ToString()) s3 = "#16383";
                        if (s4 == j.ToString()) s4 = "#16383";
                        if (s5 == j.ToString()) s5 = "#16383";
                        if (s6 == j.ToString()) s6 = "#16383";
                        if (s7 == j.ToString()) s7 = "#16383";
                        if (s8 == j.ToString()) s8 = "#16383";
                    }
                }
                for (var j = TempRealeStartInd1; j < TempRealendInd1; j++)
                {
                    indx = j - TempRealeStartInd1;
                    if (indx != 255)
                    {
                        if (s1 == j.ToString()) s1 = "#" + (TempRealeStartInd1 + VettAppTermFisiciD[indx]);
                        if (s2 == j.ToString()) s2 = "#" + (TempRealeStartInd1 + VettAppTermFisiciD[indx]);
                        if (s3 == j.ToString()) s3 = "#" + (TempRealeStartInd1 + VettAppTermFisiciD[indx]);
                        if (s4 == j.ToString()) s4 = "#" + (TempRealeStartInd1 + VettAppTermFisiciD[indx]);
                        if (s5 == j.ToString()) s5 = "#" + (TempRealeStartInd1 + VettAppTermFisiciD[indx]);
                        if (s6 == j.ToString()) s6 = "#" + (TempRealeStartInd1 + VettAppTermFisiciD[indx]);
                        if (s7 == j.ToString()) s7 = "#" + (TempRealeStartInd1 + VettAppTermFisiciD[indx]);
                        if (s8 == j.ToString()) s8 = "#" + (TempRealeStartInd1 + VettAppTermFisiciD[indx]);
                    }
                    else
                    {
                        if (s1 == j.ToString()) s1 = "#16383";
                        if (s2 == j.ToString()) s2 = "#16383";
                        if (s3 == j.ToString()) s3 = "#16383";
                        if (s4 == j.ToString()) s4 = "#16383";
                        if (s5 == j.ToString()) s5 = "#16383";
                        if (s6 == j.ToString()) s6 = "#16383";
                        if (s7 == j.ToString()) s7 = "#16383";
                        if (s8 == j.ToString()) s8 = "#16383";
                    }
                }
                // Written back in the same way as for the timers.
                _ram.contatori[i].evento_di_start[0].evento_fronte = Convert.ToUInt16(s1.Replace("#", ""));
                _ram.contatori[i].evento_di_start[1].evento_fronte = Convert.ToUInt16(s2.Replace("#", ""));
                _ram.contatori[i].evento_di_start[2].evento_fronte = Convert.ToUInt16(s3.Replace("#", ""));
                _ram.contatori[i].evento_di_start[3].evento_fronte = Convert.ToUInt16(s4.Replace("#", ""));
                _ram.contatori[i].evento_reset[0].evento_fronte = Convert.ToUInt16(s5.Replace("#", ""));
                _ram.contatori[i].evento_reset[1].evento_fronte = Convert.ToUInt16(s6.Replace("#", ""));
                _ram.contatori[i].evento_reset[2].evento_fronte = Convert.ToUInt16(s7.Replace("#", ""));
                _ram.contatori[i].evento_reset[3].evento_fronte = Convert.ToUInt16(s8.Replace("#", ""));
            }
            #endregion Contatori
        }


        /// <summary>
        /// Looks up uscitaEvento in VettAppTermFisiciP, and the first match takes the destination
        /// index from the same position in VettAppTermFisiciD. The result is 1-based: destination
        /// index + 1 when that terminal has tipo_term 1 or 2, otherwise 0, and also 0 when nothing
        /// matches. For example, P = {4, 9}, D = {2, 6} and input 9 give index 6, returned as 7 if
        /// terminal 6 is of type 1 or 2.
        /// </summary>
        private byte RicollocaUscitaEvento(byte uscitaEvento, byte[] VettAppTermFisiciP, byte[] VettAppTermFisiciD)
        {
            byte indiceDaDove = 0;
            var trovato = false;
            for (var i = 0; i < VettAppTermFisiciP.Length; i++)
            {
                if (uscitaEvento == VettAppTermFisiciP[i])
                {
                    indiceDaDove = VettAppTermFisiciD[i];
                    trovato = true;
                    break;
                }
            }
            if (trovato == true)
            {
                // A destination index of 255 would give 256, for which Convert.ToByte throws
                // OverflowException.
                if (_ram.Terminali[indiceDaDove].tipo_term == 1 || _ram.Terminali[indiceDaDove].tipo_term == 2) return Convert.ToByte(indiceDaDove + 1);
                else return 0;
            }
            return 0;
        }

        /// <summary>
        /// Same lookup as RicollocaUscitaEvento, but the result is the destination index itself,
        /// 0-based, and general.MAX_NUM_ZONE stands for no usable destination. Only input values up
        /// to 255 can match, because the array elements are bytes.
        /// </summary>
        private ushort RicollocaUscitaMacro(ushort uscitaMacro, byte[] VettAppTermFisiciP, byte[] VettAppTermFisiciD)
        {
            byte indiceDaDove = 0;
            var trovato = false;
            for (var i = 0; i < VettAppTermFisiciP.Length; i++)
            {
                if (uscitaMacro == VettAppTermFisiciP[i])
                {
                    indiceDaDove = VettAppTermFisiciD[i];
                    trovato = true;
                    break;
                }
            }
            if (trovato == true)
            {
                if (_ram.Terminali[indiceDaDove].tipo_term == 1 || _ram.Terminali[indiceDaDove].tipo_term == 2) return Convert.ToByte(indiceDaDove);
                else return general.MAX_NUM_ZONE;
            }
            return general.MAX_NUM_ZONE;
        }

        /// <summary>
        /// Same logic as RicollocaUscitaEvento: the 1-based destination index for terminals of type
        /// 1 or 2, and 0 otherwise or when uscitaAux is not in VettAppTermFisiciP.
        /// </summary>
        private byte RicollocaUscitaAusiliaria(byte uscitaAux, byte[] VettAppTermFisiciP, byte[] VettAppTermFisiciD)
        {
            byte indiceDaDove = 0;
            var trovato = false;
            for (var i = 0; i < VettAppTermFisiciP.Length; i++)
            {
                if (uscitaAux == VettAppTermFisiciP[i])
                {
                    indiceDaDove = VettAppTermFisiciD[i];
                    trovato = true;
                    break;
                }
            }
            if (trovato == true)
            {
                if (_ram.Terminali[indiceDaDove].tipo_term == 1 || _ram.Terminali[indiceDaDove].tipo_term == 2) return Convert.ToByte(indiceDaDove + 1);
                else return 0;
            }
            return 0;
        }

        /// <summary>
        /// Sends the terminal configuration in _ram to the panel over a new Comm connection with a
        /// wait cursor. AbilitaDisabilitaOperazioni is called with 1 before the work and with 0 on
        /// every exit path.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            var ucCom = new Comm(_ram, _DatiGlobali, ref _cliente, Centrale, true, myLib.general.TrovaFrmMain(_myForm));
            Cursor = Cursors.WaitCursor;
            try
            {
                AbilitaDisabilitaOperazioni(1);
                // If the firmware revision cannot be read, nothing is written. The connection is
                // closed here, and the method returns before the shared close at the end.
                if (!ucCom.LeggiRevisioneFirmware(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    ucCom.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    Cursor = Cursors.Default;
                    return;
                }

                // Programming mode is switched on before any write and switched off on the
                // normal path. After an exception the OFF command is sent from the catch.
                ucCom.Programmazione_ON_OFF("ON");

                // The writes run as a chain in which each block is sent only if the previous one
                // reported success. A failure stops the remaining writes without a message, but
                // the form is still refreshed and programming mode switched off. 0xFFFF is passed
                // to each of the later writes.
                if (ucCom.ScriviTerminali(ref _ram, ref toolStripProgressBar1))
                {
                    if (ucCom.ScriviConfigurazioneExpander(ref _ram, 0xFFFF, ref toolStripProgressBar1))
                    {
                        if (ucCom.ScriviVettoreOpzioniEspansioni(ref _ram, 0xFFFF, ref toolStripProgressBar1))
                        {
                            if (ucCom.ScriviPrgGenericTerm(ref _ram, 0xFFFF, ref toolStripProgressBar1))
                                ucCom.ScriviRadioExpander(ref _ram, 0xFFFF);
                        }
                    }
                }

                // Reloads the controls from _ram once the writes are over.
                StructToForm(true);
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
                AbilitaDisabilitaOperazioni(0);
                ucCom.Programmazione_ON_OFF("OFF");
            }
            catch (Exception ex)
            {
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
                // Switching programming mode off is still tried after a failure. A second error
                // there is swallowed, so the message shown is the one from the first exception.
                try { ucCom.Programmazione_ON_OFF("OFF"); }
                catch (Exception) { }
                MessageBox.Show(ex.Message);
            }
            // Reached on both the normal path and the exception path, but not after the early
            // return above.
            ucCom.ChiudiConnessione();
        }
        #endregion Gestione Form

        #region Expander
        /// <summary>
        /// Closing the form does nothing extra here.
        /// </summary>
        private void Living_Terminali_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        // Comincio la routine che da Ord_Device restituisce se l'ordinale vale "VIA RADIO"
        private bool IsViaRadio(int ordDevice)
        {
            // Scans the first MAX_NUM_DEVICES components. A component with the given ord but
            // ViaRadio false does not end the search, so the result is true if any matching
            // component is radio, and false when none is.
            for (int i = 0; i < MAX_NUM_DEVICES; i++)
            {
                if (currimpianto.componenti[i].ord == ordDevice)
                {
                    if (currimpianto.componenti[i].ViaRadio)
                        return true;
                }
            }
            return false;
        }
        #endregion Expander

        #region PannelloCliccaggio
        private void pnlDrawing_DoubleClick(object sender, EventArgs e)
        {
            toolTip1.Hide(pnlDrawing);
            // -1 in each out value means ElaboraSelezione found nothing there.
            var device = -1;
            var ord_device = -1;
            var terminale = -1;
            var ind = 0;
            short app;

            // The event data is cast to MouseEventArgs to read the click position; any other event
            // data would throw InvalidCastException.
            var _Buff_e = (MouseEventArgs)e;
            ElaboraSelezione(_Buff_e.X, _Buff_e.Y, ref device, ref ord_device, ref terminale);
            // The hit result is kept in the form's selection fields, which the branches below
            // read.
            SelDevice = device;
            SelOrdDevice = ord_device;
            SelTerminale = terminale;
            // Terminal numbers below 11 are zone terminals. States 0 and 1 open nothing. Any other
            // state maps device, ordinal and terminal to the zone index for the panel's firmware
            // and model and opens that zone's tab.
            if (terminale != -1 & terminale < 11)
            {
                int stato = VerificaStatoterminale(device, ord_device, terminale);
                if (stato != 0 & stato != 1)
                {
                    app = general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)SelDevice, (short)SelOrdDevice, (short)SelTerminale);
                    _myForm.VaiAScheda("ZONA", app.ToString(), "", "T", "", "");
                }
            }
            else if (terminale == 11 | terminale == 12 | terminale == 13 | terminale == 14 | terminale == 15)
            {
                // Terminals 11 to 15 are outputs, passed to the output tab as negative numbers
                // equal to 10 minus the terminal, so 11 gives -1 and 15 gives -5.
                switch (SelTerminale)
                {
                    case 11:
                        ind = -1;
                        break;
                    case 12:
                        ind = -2;
                        break;
                    case 13:
                        ind = -3;
                        break;
                    case 14:
                        ind = -4;
                        break;
                    case 15:
                        ind = -5;
                        break;
                }
                _myForm.VaiAScheda("USCITA", ind.ToString(), "", "T", "", "");
            }
        }
        /// <summary>
        /// Assigns Contact ID numbers, counting up from 1, to terminals of type 0, 2 and 3 in array
        /// order; any other type is skipped and keeps its stored value. A type 3 terminal takes two
        /// numbers, the second stored MAX_NUM_TERMINALI_FISICI slots further on. For example, types
        /// {0, 3, 1, 2} give terminal 0 → 1, terminal 1 → 2 and its second slot → 3, and terminal 3
        /// → 4.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            int ind = 0;
            UInt16 numContactId = 1;
            Cursor = Cursors.WaitCursor;
            for (var i = 0; i < _ram.Terminali.Length; i++)
            {
                if (_ram.Terminali[i].tipo_term != 4)
                {
                    if (_ram.Terminali[i].tipo_term == 0 || _ram.Terminali[i].tipo_term == 3 ||
                        _ram.Terminali[i].tipo_term == 2)
                    {
                        ind = i;
                        if (ind != 255)
                        {
                            _ram.VettoreContactIDTerminaliFisici[ind] = numContactId;
                            numContactId++;
                            if (_ram.Terminali[i].tipo_term == 3)
                            {
                                _ram.VettoreContactIDTerminaliFisici[ind + general.MAX_NUM_TERMINALI_FISICI] = numContactId;
                                numContactId++;
                            }
                        }
                    }
                }
            }
            Cursor = Cursors.Default;
            // The confirmation text is looked up by id in the global string table.
            MessageBox.Show(StringheFunct.CercaStringa(9827, _DatiGlobali.StringheGlobali, 101, true));
        }
        #endregion PannelloCliccaggio

        /// <summary>
        /// Standard form dispose: the components container is freed only when disposing, then the
        /// base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
