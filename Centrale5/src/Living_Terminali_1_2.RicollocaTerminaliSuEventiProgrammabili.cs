/*
 * Remaps references to physical terminals after devices have been reconfigured and terminals have
 * moved to new positions, and holds several toolbar, panel and form handlers of the terminal
 * window. The main routine uses a destination map, indexed by a terminal's offset inside an event
 * range, to rewrite the textual programmable events in _ram and then the numeric start and reset
 * events of every timer and counter. Three small lookups translate an event, macro or auxiliary
 * output through a pair of old/new position arrays, and accept the result only if the destination
 * terminal has type 1 or 2. The other handlers send the terminal and expander configuration to the
 * panel over a Comm session, open the zone or output tab for a double-clicked terminal, and number
 * the terminals for contact ID.
 */
using System;
using System.Windows.Forms;
using general = myLib.general;
using System.Linq;
using myLib;
using enumeratore= myLib.enumeratore;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinTree;

namespace Centrale5
{
    public partial class Living_Terminali_1_2 : Form
    {
        /// <param name="VettAppTermFisiciS"></param> L'indice dell'array coincide con la posizione effetti del terminale che si è spostato
        ///                                           aggiornando il programma nel caso di eventi programmabili per zone sensibili, ingressi logici
        ///                                           o macro.
        /// <param name="VettAppTermFisiciD"></param> Il valore dell'array indica la posizione destinazione del terminale che si è spostato 
        ///                                           avendo ri-configurato un dispositivo.
        private void RicollocaTerminaliSuEventiProgrammabili(byte[] VettAppTermFisiciS, byte[] VettAppTermFisiciD)
        {
            short start_ZoneIstantanea = 0;
            short start_SabotaggioTerminali = 0;
            short start_EsclusioneZona = 0;
            short start_TempoReale = 0;

            short end_ZoneIstantanea = 0;
            short end_SabotaggioTerminali = 0;
            short end_EsclusioneZona = 0;
            short end_TempoReale = 0;

            string ricerca = "";
            string rimpiazzo = "";
            string backup = "";
            int appidx = 0;

            // Each call fills a start/end pair for one event family: zone alarm, terminal tamper,
            // zone exclusion and real-time zone. The loops below treat start as inclusive and end
            // as exclusive. A terminal's offset inside a family is its event number minus start,
            // and that offset indexes VettAppTermFisiciD.
            general.DeterminaLUBound(general.IDX_ALLARME_ZONA, ref start_ZoneIstantanea, ref end_ZoneIstantanea);
            general.DeterminaLUBound(general.IDX_SABOTAGGIO_TERMINALE, ref start_SabotaggioTerminali, ref end_SabotaggioTerminali);
            general.DeterminaLUBound(general.IDX_ESCLUSIONE_ZONA, ref start_EsclusioneZona, ref end_EsclusioneZona);
            general.DeterminaLUBound(general.IDX_TEMPOREALE_ZONE, ref start_TempoReale, ref end_TempoReale);

            #region // RIALLOCAZIONE TERMINALI SU EVENTI PROGRAMMABILI
            // Empty event programs are skipped. Every other program is rewritten in place, one
            // family at a time, in the order zones, tamper, exclusion, real time.
            for (int indEP = 0; indEP < _ram.eventoprogr.Length; indEP++)
            {
                if (_ram.eventoprogr[indEP].evprog != "")
                {
                    // The copy is restored by the catch below. Any exception in the four loops
                    // therefore leaves this event exactly as it was, instead of half remapped.
                    backup = _ram.eventoprogr[indEP].evprog;
                    // Sostituisce i terminali nelle zone
                    try
                    {
                        for (int i = start_ZoneIstantanea; i < end_ZoneIstantanea; i++)
                        {
                            // Event references inside the program text are "E" followed by the
                            // event number padded to four digits. For example, i = 7 searches for
                            // "E0007".
                            ricerca = "E" + i.ToString("0000");
                            if (_ram.eventoprogr[indEP].evprog.Contains(ricerca))
                            {
                                // The offset is the terminal's position inside the family, and the
                                // destination array is read at that offset. The test against 255
                                // can only be true when a family spans more than 255 events.
                                appidx = i - start_ZoneIstantanea;
                                if (appidx != 255)
                                {
                                    // The new reference uses a temporary "@@" prefix, so a later i
                                    // in any loop cannot match it again. Example: start = 100, the
                                    // program holds "E0103", D[3] = 7. It becomes "@@0107", and
                                    // when i reaches 107 the search for "E0107" does not find it.
                                    // Replace changes every occurrence of the token at once.
                                    rimpiazzo = "@@" + (start_ZoneIstantanea + VettAppTermFisiciD[appidx]).ToString("0000");
                                    _ram.eventoprogr[indEP].evprog = _ram.eventoprogr[indEP].evprog.Replace(ricerca, rimpiazzo);
                                }
                            }
                        }

                        // Sostituisce i terminali nei sabotaggi
                        for (int i = start_SabotaggioTerminali; i < end_SabotaggioTerminali; i++)
                        {
                            ricerca = "E" + i.ToString("0000");
                            if (_ram.eventoprogr[indEP].evprog.Contains(ricerca))
                            {
                                appidx = i - start_SabotaggioTerminali;
                                if (appidx != 255)
                                {
                                    rimpiazzo = "@@" + (start_SabotaggioTerminali + VettAppTermFisiciD[appidx]).ToString("0000");
                                    _ram.eventoprogr[indEP].evprog = _ram.eventoprogr[indEP].evprog.Replace(ricerca, rimpiazzo);
                                }
                            }
                        }

                        // Sostituisce i terminali nell'esclusione
                        for (int i = start_EsclusioneZona; i < end_EsclusioneZona; i++)
                        {
                            ricerca = "E" + i.ToString("0000");
                            if (_ram.eventoprogr[indEP].evprog.Contains(ricerca))
                            {
                                appidx = i - start_EsclusioneZona;
                                if (appidx != 255)
                                {
                                    rimpiazzo = "@@" + (start_EsclusioneZona + VettAppTermFisiciD[appidx]).ToString("0000");
                                    _ram.eventoprogr[indEP].evprog = _ram.eventoprogr[indEP].evprog.Replace(ricerca, rimpiazzo);
                                }
                            }
                        }

                        // Sostituisce i terminali sulle Zone temporeali
                        for (int i = start_TempoReale; i < end_TempoReale; i++)
                        {
                            ricerca = "E" + i.ToString("0000");
                            if (_ram.eventoprogr[indEP].evprog.Contains(ricerca))
                            {
                                appidx = i - start_TempoReale;
                                if (appidx != 255)
                                {
                                    rimpiazzo = "@@" + (start_TempoReale + VettAppTermFisiciD[appidx]).ToString("0000");
                                    _ram.eventoprogr[indEP].evprog = _ram.eventoprogr[indEP].evprog.Replace(ricerca, rimpiazzo);
                                }
                            }
                        }

                        // After all four families are done, the placeholders are turned back into
                        // real "E" references, so "@@0107" becomes "E0107".
                        _ram.eventoprogr[indEP].evprog = _ram.eventoprogr[indEP].evprog.Replace("@@", "E");
                    }
                    catch
                    {
                        // This is reached, for example, when an offset is past the end of
                        // VettAppTermFisiciD. The failure is silent and only this event keeps its
                        // old text.
                        _ram.eventoprogr[indEP].evprog = backup;
                    }

                    
                }
            }
            #endregion

            #region // RIALLOCAZIONE TERMINALI SU TEMPORIZZATORI E CONTATORI
            // Timers and counters store each of their four start events and four reset events as a
            // number, not as text. Each number is handled as a string, so the same replace-once
            // approach can be used with "#" as the marker.
            string o_sStart, o_sStart1, o_sStart2, o_sStart3, o_sReset, o_sReset1, o_sReset2, o_sReset3;
            o_sStart = "";
            o_sStart1 = "";
            o_sStart2 = "";
            o_sStart3 = "";
            o_sReset = "";
            o_sReset1 = "";
            o_sReset2 = "";
            o_sReset3 = "";
            #region // Riallocazione temporizzatori
            for (int i = 0; i < _ram.temporizzatori.Length; i++)
            {

                // The numbers are written in plain decimal, without the four-digit padding used by
                // the event program text. They are therefore compared below with t.ToString().
                o_sStart = _ram.temporizzatori[i].evento_di_start[0].evento_fronte.ToString();
                o_sStart1 = _ram.temporizzatori[i].evento_di_start[1].evento_fronte.ToString();
                o_sStart2 = _ram.temporizzatori[i].evento_di_start[2].evento_fronte.ToString();
                o_sStart3 = _ram.temporizzatori[i].evento_di_start[3].evento_fronte.ToString();
                o_sReset = _ram.temporizzatori[i].evento_reset[0].evento_fronte.ToString();
                o_sReset1 = _ram.temporizzatori[i].evento_reset[1].evento_fronte.ToString();
                o_sReset2 = _ram.temporizzatori[i].evento_reset[2].evento_fronte.ToString();
                o_sReset3 = _ram.temporizzatori[i].evento_reset[3].evento_fronte.ToString();

                for (int t = start_ZoneIstantanea; t < end_ZoneIstantanea; t++)
                {
                    appidx = t - start_ZoneIstantanea;
                    // Inside each family t runs from start to end. The offset is 255 only when the
                    // family holds more than 255 events, and in that case the else branch is
                    // taken.
                    if (appidx != 255)
                    {
                        // Once a value has been remapped it carries the "#" prefix, so it can no
                        // longer equal any t.ToString(), and no later t or family can map it a
                        // second time. Example: start = 40, value "42", D[2] = 5 gives "#45".
                        if (o_sStart == t.ToString()) o_sStart = ("#") + (start_ZoneIstantanea + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sStart1 == t.ToString()) o_sStart1 = ("#") + (start_ZoneIstantanea + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sStart2 == t.ToString()) o_sStart2 = ("#") + (start_ZoneIstantanea + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sStart3 == t.ToString()) o_sStart3 = ("#") + (start_ZoneIstantanea + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sReset == t.ToString()) o_sReset = ("#") + (start_ZoneIstantanea + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sReset1 == t.ToString()) o_sReset1 = ("#") + (start_ZoneIstantanea + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sReset2 == t.ToString()) o_sReset2 = ("#") + (start_ZoneIstantanea + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sReset3 == t.ToString()) o_sReset3 = ("#") + (start_ZoneIstantanea + VettAppTermFisiciD[appidx]).ToString();
                    }
                    else
                    {
                        // For the single offset 255, any matching slot is set to the fixed value
                        // 16383 instead of being looked up in the destination array.
                        if (o_sStart == t.ToString()) o_sStart = "#16383";
                        if (o_sStart1 == t.ToString()) o_sStart1 = "#16383";
                        if (o_sStart2 == t.ToString()) o_sStart2 = "#16383";
                        if (o_sStart3 == t.ToString()) o_sStart3 = "#16383";
                        // These four reset checks compare against t, as every other branch does.
                        if (o_sReset == t.ToString()) o_sReset = "#16383";
                        if (o_sReset1 == t.ToString()) o_sReset1 = "#16383";
                        if (o_sReset2 == t.ToString()) o_sReset2 = "#16383";
                        if (o_sReset3 == t.ToString()) o_sReset3 = "#16383";
                    }
                }

                // Tamper events follow the same pattern, applied to the strings already changed by
                // the zone loop. Values marked with "#" pass through untouched.
                for (int t = start_SabotaggioTerminali; t < end_SabotaggioTerminali; t++)
                {
                    appidx = t - start_SabotaggioTerminali;
                    if (appidx != 255)
                    {
                        if (o_sStart == t.ToString()) o_sStart = ("#") + (start_SabotaggioTerminali + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sStart1 == t.ToString()) o_sStart1 = ("#") + (start_SabotaggioTerminali + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sStart2 == t.ToString()) o_sStart2 = ("#") + (start_SabotaggioTerminali + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sStart3 == t.ToString()) o_sStart3 = ("#") + (start_SabotaggioTerminali + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sReset == t.ToString()) o_sReset = ("#") + (start_SabotaggioTerminali + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sReset1 == t.ToString()) o_sReset1 = ("#") + (start_SabotaggioTerminali + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sReset2 == t.ToString()) o_sReset2 = ("#") + (start_SabotaggioTerminali + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sReset3 == t.ToString()) o_sReset3 = ("#") + (start_SabotaggioTerminali + VettAppTermFisiciD[appidx]).ToString();
                    }
                    else
                    {
                        if (o_sStart == t.ToString()) o_sStart = "#16383";
                        if (o_sStart1 == t.ToString()) o_sStart1 = "#16383";
                        if (o_sStart2 == t.ToString()) o_sStart2 = "#16383";
                        if (o_sStart3 == t.ToString()) o_sStart3 = "#16383";
                        if (o_sReset == t.ToString()) o_sReset = "#16383";
                        if (o_sReset1 == t.ToString()) o_sReset1 = "#16383";
                        if (o_sReset2 == t.ToString()) o_sReset2 = "#16383";
                        if (o_sReset3 == t.ToString()) o_sReset3 = "#16383";
                    }
                }

                // Same pattern again for zone exclusion events.
                for (int t = start_EsclusioneZona; t < end_EsclusioneZona; t++)
                {
                    appidx = t - start_EsclusioneZona;
                    if (appidx != 255)
                    {
                        if (o_sStart == t.ToString()) o_sStart = ("#") + (start_EsclusioneZona + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sStart1 == t.ToString()) o_sStart1 = ("#") + (start_EsclusioneZona + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sStart2 == t.ToString()) o_sStart2 = ("#") + (start_EsclusioneZona + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sStart3 == t.ToString()) o_sStart3 = ("#") + (start_EsclusioneZona + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sReset == t.ToString()) o_sReset = ("#") + (start_EsclusioneZona + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sReset1 == t.ToString()) o_sReset1 = ("#") + (start_EsclusioneZona + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sReset2 == t.ToString()) o_sReset2 = ("#") + (start_EsclusioneZona + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sReset3 == t.ToString()) o_sReset3 = ("#") + (start_EsclusioneZona + VettAppTermFisiciD[appidx]).ToString();
                    }
                    else
                    {
                        if (o_sStart == t.ToString()) o_sStart = "#16383";
                        if (o_sStart1 == t.ToString()) o_sStart1 = "#16383";
                        if (o_sStart2 == t.ToString()) o_sStart2 = "#16383";
                        if (o_sStart3 == t.ToString()) o_sStart3 = "#16383";
                        if (o_sReset == t.ToString()) o_sReset = "#16383";
                        if (o_sReset1 == t.ToString()) o_sReset1 = "#16383";
                        if (o_sReset2 == t.ToString()) o_sReset2 = "#16383";
                        if (o_sReset3 == t.ToString()) o_sReset3 = "#16383";
                    }
                }

                // Same pattern for real-time zone events. This is the last family checked before
                // the values are written back.
                for (int t = start_TempoReale; t < end_TempoReale; t++)
                {
                    appidx = t - start_TempoReale;
                    if (appidx != 255)
                    {
                        if (o_sStart == t.ToString()) o_sStart = ("#") + (start_TempoReale + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sStart1 == t.ToString()) o_sStart1 = ("#") + (start_TempoReale + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sStart2 == t.ToString()) o_sStart2 = ("#") + (start_TempoReale + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sStart3 == t.ToString()) o_sStart3 = ("#") + (start_TempoReale + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sReset == t.ToString()) o_sReset = ("#") + (start_TempoReale + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sReset1 == t.ToString()) o_sReset1 = ("#") + (start_TempoReale + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sReset2 == t.ToString()) o_sReset2 = ("#") + (start_TempoReale + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sReset3 == t.ToString()) o_sReset3 = ("#") + (start_TempoReale + VettAppTermFisiciD[appidx]).ToString();
                    }
                    else
                    {
                        if (o_sStart == t.ToString()) o_sStart = "#16383";
                        if (o_sStart1 == t.ToString()) o_sStart1 = "#16383";
                        if (o_sStart2 == t.ToString()) o_sStart2 = "#16383";
                        if (o_sStart3 == t.ToString()) o_sStart3 = "#16383";
                        if (o_sReset == t.ToString()) o_sReset = "#16383";
                        if (o_sReset1 == t.ToString()) o_sReset1 = "#16383";
                        if (o_sReset2 == t.ToString()) o_sReset2 = "#16383";
                        if (o_sReset3 == t.ToString()) o_sReset3 = "#16383";
                    }
                }

                // The marker is stripped and the text is parsed back into the slot. A value that
                // matched no family is written back unchanged. Nothing here catches exceptions, so
                // a result above 65535 makes Convert.ToUInt16 throw out of the method, and timers
                // already processed stay remapped.
                _ram.temporizzatori[i].evento_di_start[0].evento_fronte = Convert.ToUInt16(o_sStart.Replace("#", ""));
                _ram.temporizzatori[i].evento_di_start[1].evento_fronte = Convert.ToUInt16(o_sStart1.Replace("#", ""));
                _ram.temporizzatori[i].evento_di_start[2].evento_fronte = Convert.ToUInt16(o_sStart2.Replace("#", ""));
                _ram.temporizzatori[i].evento_di_start[3].evento_fronte = Convert.ToUInt16(o_sStart3.Replace("#", ""));
                _ram.temporizzatori[i].evento_reset[0].evento_fronte = Convert.ToUInt16(o_sReset.Replace("#", ""));
                _ram.temporizzatori[i].evento_reset[1].evento_fronte = Convert.ToUInt16(o_sReset1.Replace("#", ""));
                _ram.temporizzatori[i].evento_reset[2].evento_fronte = Convert.ToUInt16(o_sReset2.Replace("#", ""));
                _ram.temporizzatori[i].evento_reset[3].evento_fronte = Convert.ToUInt16(o_sReset3.Replace("#", ""));
            }
            #endregion
            #region // Riallocazione Contatori
            // Counters go through the same per-family remapping as timers, on their own four start
            // and four reset slots. The shared o_s variables are reloaded at the start of each
            // counter.
            for (int i = 0; i < _ram.contatori.Length; i++)
            {
                o_sStart = _ram.contatori[i].evento_di_start[0].evento_fronte.ToString();
                o_sStart1 = _ram.contatori[i].evento_di_start[1].evento_fronte.ToString();
                o_sStart2 = _ram.contatori[i].evento_di_start[2].evento_fronte.ToString();
                o_sStart3 = _ram.contatori[i].evento_di_start[3].evento_fronte.ToString();
                o_sReset = _ram.contatori[i].evento_reset[0].evento_fronte.ToString();
                o_sReset1 = _ram.contatori[i].evento_reset[1].evento_fronte.ToString();
                o_sReset2 = _ram.contatori[i].evento_reset[2].evento_fronte.ToString();
                o_sReset3 = _ram.contatori[i].evento_reset[3].evento_fronte.ToString();

                for (int t = start_ZoneIstantanea; t < end_ZoneIstantanea; t++)
                {
                    appidx = t - start_ZoneIstantanea;
                    if (appidx != 255)
                    {
                        if (o_sStart == t.ToString()) o_sStart = ("#") + (start_ZoneIstantanea + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sStart1 == t.ToString()) o_sStart1 = ("#") + (start_ZoneIstantanea + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sStart2 == t.ToString()) o_sStart2 = ("#") + (start_ZoneIstantanea + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sStart3 == t.ToString()) o_sStart3 = ("#") + (start_ZoneIstantanea + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sReset == t.ToString()) o_sReset = ("#") + (start_ZoneIstantanea + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sReset1 == t.ToString()) o_sReset1 = ("#") + (start_ZoneIstantanea + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sReset2 == t.ToString()) o_sReset2 = ("#") + (start_ZoneIstantanea + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sReset3 == t.ToString()) o_sReset3 = ("#") + (start_ZoneIstantanea + VettAppTermFisiciD[appidx]).ToString();
                    }
                    else
                    {
                        if (o_sStart == t.ToString()) o_sStart = "#16383";
                        if (o_sStart1 == t.ToString()) o_sStart1 = "#16383";
                        if (o_sStart2 == t.ToString()) o_sStart2 = "#16383";
                        if (o_sStart3 == t.ToString()) o_sStart3 = "#16383";
                        if (o_sReset == t.ToString()) o_sReset = "#16383";
                        if (o_sReset1 == t.ToString()) o_sReset1 = "#16383";
                        if (o_sReset2 == t.ToString()) o_sReset2 = "#16383";
                        if (o_sReset3 == t.ToString()) o_sReset3 = "#16383";
                    }
                }

                for (int t = start_SabotaggioTerminali; t < end_SabotaggioTerminali; t++)
                {
                    appidx = t - start_SabotaggioTerminali;
                    if (appidx != 255)
                    {
                        if (o_sStart == t.ToString()) o_sStart = ("#") + (start_SabotaggioTerminali + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sStart1 == t.ToString()) o_sStart1 = ("#") + (start_SabotaggioTerminali + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sStart2 == t.ToString()) o_sStart2 = ("#") + (start_SabotaggioTerminali + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sStart3 == t.ToString()) o_sStart3 = ("#") + (start_SabotaggioTerminali + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sReset == t.ToString()) o_sReset = ("#") + (start_SabotaggioTerminali + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sReset1 == t.ToString()) o_sReset1 = ("#") + (start_SabotaggioTerminali + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sReset2 == t.ToString()) o_sReset2 = ("#") + (start_SabotaggioTerminali + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sReset3 == t.ToString()) o_sReset3 = ("#") + (start_SabotaggioTerminali + VettAppTermFisiciD[appidx]).ToString();
                    }
                    else
                    {
                        if (o_sStart == t.ToString()) o_sStart = "#16383";
                        if (o_sStart1 == t.ToString()) o_sStart1 = "#16383";
                        if (o_sStart2 == t.ToString()) o_sStart2 = "#16383";
                        if (o_sStart3 == t.ToString()) o_sStart3 = "#16383";
                        if (o_sReset == t.ToString()) o_sReset = "#16383";
                        if (o_sReset1 == t.ToString()) o_sReset1 = "#16383";
                        if (o_sReset2 == t.ToString()) o_sReset2 = "#16383";
                        if (o_sReset3 == t.ToString()) o_sReset3 = "#16383";
                    }
                }

                for (int t = start_EsclusioneZona; t < end_EsclusioneZona; t++)
                {
                    appidx = t - start_EsclusioneZona;
                    if (appidx != 255)
                    {
                        if (o_sStart == t.ToString()) o_sStart = ("#") + (start_EsclusioneZona + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sStart1 == t.ToString()) o_sStart1 = ("#") + (start_EsclusioneZona + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sStart2 == t.ToString()) o_sStart2 = ("#") + (start_EsclusioneZona + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sStart3 == t.ToString()) o_sStart3 = ("#") + (start_EsclusioneZona + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sReset == t.ToString()) o_sReset = ("#") + (start_EsclusioneZona + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sReset1 == t.ToString()) o_sReset1 = ("#") + (start_EsclusioneZona + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sReset2 == t.ToString()) o_sReset2 = ("#") + (start_EsclusioneZona + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sReset3 == t.ToString()) o_sReset3 = ("#") + (start_EsclusioneZona + VettAppTermFisiciD[appidx]).ToString();
                    }
                    else
                    {
                        if (o_sStart == t.ToString()) o_sStart = "#16383";
                        if (o_sStart1 == t.ToString()) o_sStart1 = "#16383";
                        if (o_sStart2 == t.ToString()) o_sStart2 = "#16383";
                        if (o_sStart3 == t.ToString()) o_sStart3 = "#16383";
                        if (o_sReset == t.ToString()) o_sReset = "#16383";
                        if (o_sReset1 == t.ToString()) o_sReset1 = "#16383";
                        if (o_sReset2 == t.ToString()) o_sReset2 = "#16383";
                        if (o_sReset3 == t.ToString()) o_sReset3 = "#16383";
                    }
                }

                for (int t = start_TempoReale; t < end_TempoReale; t++)
                {
                    appidx = t - start_TempoReale;
                    if (appidx != 255)
                    {
                        if (o_sStart == t.ToString()) o_sStart = ("#") + (start_TempoReale + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sStart1 == t.ToString()) o_sStart1 = ("#") + (start_TempoReale + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sStart2 == t.ToString()) o_sStart2 = ("#") + (start_TempoReale + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sStart3 == t.ToString()) o_sStart3 = ("#") + (start_TempoReale + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sReset == t.ToString()) o_sReset = ("#") + (start_TempoReale + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sReset1 == t.ToString()) o_sReset1 = ("#") + (start_TempoReale + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sReset2 == t.ToString()) o_sReset2 = ("#") + (start_TempoReale + VettAppTermFisiciD[appidx]).ToString();
                        if (o_sReset3 == t.ToString()) o_sReset3 = ("#") + (start_TempoReale + VettAppTermFisiciD[appidx]).ToString();
                    }
                    else
                    {
                        if (o_sStart == t.ToString()) o_sStart = "#16383";
                        if (o_sStart1 == t.ToString()) o_sStart1 = "#16383";
                        if (o_sStart2 == t.ToString()) o_sStart2 = "#16383";
                        if (o_sStart3 == t.ToString()) o_sStart3 = "#16383";
                        if (o_sReset == t.ToString()) o_sReset = "#16383";
                        if (o_sReset1 == t.ToString()) o_sReset1 = "#16383";
                        if (o_sReset2 == t.ToString()) o_sReset2 = "#16383";
                        if (o_sReset3 == t.ToString()) o_sReset3 = "#16383";
                    }
                }

                // Values are written back exactly as for timers. A value of 255 or more that
                // exceeds ushort throws here as well.
                _ram.contatori[i].evento_di_start[0].evento_fronte = Convert.ToUInt16(o_sStart.Replace("#", ""));
                _ram.contatori[i].evento_di_start[1].evento_fronte = Convert.ToUInt16(o_sStart1.Replace("#", ""));
                _ram.contatori[i].evento_di_start[2].evento_fronte = Convert.ToUInt16(o_sStart2.Replace("#", ""));
                _ram.contatori[i].evento_di_start[3].evento_fronte = Convert.ToUInt16(o_sStart3.Replace("#", ""));
                _ram.contatori[i].evento_reset[0].evento_fronte = Convert.ToUInt16(o_sReset.Replace("#", ""));
                _ram.contatori[i].evento_reset[1].evento_fronte = Convert.ToUInt16(o_sReset1.Replace("#", ""));
                _ram.contatori[i].evento_reset[2].evento_fronte = Convert.ToUInt16(o_sReset2.Replace("#", ""));
                _ram.contatori[i].evento_reset[3].evento_fronte = Convert.ToUInt16(o_sReset3.Replace("#", ""));
            }
            #endregion
            #endregion
        }

        /// <summary>
        /// Finds the first index where VettAppTermFisiciP equals the event output and takes that
        /// index's destination from VettAppTermFisiciD. The result is the destination as a 1-based
        /// number when the terminal there has type 1 or 2. It returns 0 when no match is found or
        /// when the type is anything else, so callers must treat 0 as "no output".
        /// </summary>
        private byte RicollocaUscitaEvento(byte uscitaEvento, byte[] VettAppTermFisiciP, byte[] VettAppTermFisiciD)
        {
            byte pos = 0;
            bool trovato = false;
            for (int i = 0; i < VettAppTermFisiciP.Length; i++)
            {
                if (uscitaEvento == VettAppTermFisiciP[i])
                {
                    pos = VettAppTermFisiciD[i];
                    trovato = true;
                    break;
                }
            }

            if (trovato)
            {
                // pos + 1 is taken because this result is 1-based, with 0 kept for "none".
                // Example: destination 4 with type 2 returns 5. A destination of 255 would give
                // 256, and Convert.ToByte would throw OverflowException.
                if ((_ram.Terminali[pos].tipo_term == 1) || (_ram.Terminali[pos].tipo_term == 2)) return Convert.ToByte((pos + 1));
                else return 0;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Works like the event lookup, but for a ushort macro output. The ushort is compared with
        /// the byte entries of VettAppTermFisiciP.
        /// </summary>
        private ushort RicollocaUscitaMacro(ushort uscitaMacro, byte[] VettAppTermFisiciP, byte[] VettAppTermFisiciD)
        {
            byte pos = 0;
            bool trovato = false;
            for (int i = 0; i < VettAppTermFisiciP.Length; i++)
            {
                if (uscitaMacro == VettAppTermFisiciP[i])
                {
                    pos = VettAppTermFisiciD[i];
                    trovato = true;
                    break;
                }
            }

            if (trovato)
            {
                // Unlike the event and auxiliary lookups, a macro output is returned 0-based:
                // destination 4 returns 4. "None" is general.MAX_NUM_ZONE instead of 0.
                if ((_ram.Terminali[pos].tipo_term == 1) || (_ram.Terminali[pos].tipo_term == 2)) return Convert.ToByte((pos));
                else return general.MAX_NUM_ZONE;
            }
            else
            {
                return general.MAX_NUM_ZONE;
            }
        }

        /// <summary>
        /// Same search and 1-based result as the event lookup, with 0 meaning no match or a
        /// destination whose type is not 1 or 2.
        /// </summary>
        private byte RicollocaUscitaAusiliaria(byte uscitaAux, byte[] VettAppTermFisiciP, byte[] VettAppTermFisiciD)
        {
            byte pos = 0;
            bool trovato = false;
            for (int i = 0; i < VettAppTermFisiciP.Length; i++)
            {
                if (uscitaAux == VettAppTermFisiciP[i])
                {
                    pos = VettAppTermFisiciD[i];
                    trovato = true;
                    break;
                }
            }

            if (trovato)
            {
                if ((_ram.Terminali[pos].tipo_term == 1) || (_ram.Terminali[pos].tipo_term == 2)) return Convert.ToByte((pos + 1));
                else return 0;
            }
            else
            {
                return 0;
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // One Comm session is opened per click, over _cliente and _ram. It is closed either on
            // the early return or after the try/catch below.
            Comm myComm = new Comm(_ram, _DatiGlobali, ref _cliente, Centrale, true, myLib.general.TrovaFrmMain(_myForm));

            this.Cursor = Cursors.WaitCursor;
            try
            {
                // AbilitaDisabilitaOperazioni is called with 1 before any communication. Every
                // exit path below calls it again with 0.
                AbilitaDisabilitaOperazioni(1);

                // If reading the firmware revision fails, nothing is written. The connection is
                // closed here because the return skips the ChiudiConnessione at the end of the
                // method.
                if (!myComm.LeggiRevisioneFirmware(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore,
                                                    ref _myForm._ActiveTab))
                {
                    myComm.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = Cursors.Default;
                    return;
                }

                // Programming mode is switched on before any write, and switched off on the
                // normal path. After an exception the OFF command is sent from the catch.
                myComm.Programmazione_ON_OFF("ON");

                // Scrive la sezione TERMINALI E GLI ESPANSORI

                if (myComm.ScriviTerminali(ref _ram, ref toolStripProgressBar1))
                {
                    // The writes are chained. Each section is sent only if the previous one
                    // returned true, so a failure stops the remaining sections without raising an
                    // error, and the order is terminals, expander configuration, expansion
                    // options, generic terminal program, radio expander.
                    if (myComm.ScriviConfigurazioneExpander(ref _ram, 65535, ref toolStripProgressBar1))
                    {
                        if (myComm.ScriviVettoreOpzioniEspansioni(ref _ram, 65535, ref toolStripProgressBar1))
                        {
                            if (myComm.ScriviPrgGenericTerm(ref _ram, 65535, ref toolStripProgressBar1))
                                myComm.ScriviRadioExpander(ref _ram, 65535);
                        }
                    }
                }

                // StructToForm runs after the writes whatever their outcome.
                StructToForm();

                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
                AbilitaDisabilitaOperazioni(0);

                myComm.Programmazione_ON_OFF("OFF");
            }
            catch (Exception ex)
            {
                // The 0 call and the cursor reset are repeated here because the exception skips
                // them in the try block. Switching programming off is attempted, and any error
                // from it is ignored, so the original exception message is the one shown.
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
                try { myComm.Programmazione_ON_OFF("OFF"); }
                catch (Exception) { }
                MessageBox.Show(ex.Message);
            }

            // This is reached after both the normal path and the catch. Only the failed-firmware
            // path closes the connection earlier.
            myComm.ChiudiConnessione();
        }

        private void Living_Terminali_FormClosing(object sender, FormClosingEventArgs e)
        {
            // StructToForm is run whenever the form closes, whatever the close reason.
            StructToForm();
        }


        /// <summary>
        /// Looks through the first MAX_NUM_DEVICES components of currimpianto. It returns true as
        /// soon as one with this ord has ViaRadio set. If several components share the ord, any one
        /// with ViaRadio is enough, and false is returned only when none has it.
        /// </summary>
        private bool IsViaRadio(int ordDevice)
        {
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

        private void pnlDrawing_DoubleClick(object sender, EventArgs e)
        {
            toolTip1.Hide(pnlDrawing);

            int SelDevice = -1;
            int SelOrdDevice = -1;
            int SelTerminale = -1;
            short newIndice;

            // The event arguments are cast directly, so the click coordinates are taken from the
            // mouse data that comes with the double-click.
            MouseEventArgs me = (MouseEventArgs)e;
            // ElaboraSelezione turns the click point into device, device ord and terminal,
            // returned by ref. A value of -1 means nothing was hit. The values are also saved in
            // the form's fields for other handlers.
            ElaboraSelezione(me.X, me.Y, ref SelDevice, ref SelOrdDevice, ref SelTerminale);
            this.SelDevice = SelDevice;
            this.SelOrdDevice = SelOrdDevice;
            this.SelTerminale = SelTerminale;

            // Terminals numbered below 11 are inputs. A terminal of -1 means no hit and opens
            // nothing.
            if ((SelTerminale != -1) & (SelTerminale < 11))
            {
                int num_tipo_inp = VerificaStatoterminale(SelDevice, SelOrdDevice, SelTerminale);
                // A zone tab is opened only when the input's state is neither NO_LOOP nor LOOP.
                if ((num_tipo_inp != (int)enumeratore.TipoStatoIngresso.NO_LOOP) &
                    (num_tipo_inp != (int)enumeratore.TipoStatoIngresso.LOOP))
                {
                    // The device, ord and terminal are converted into the zone index for this
                    // firmware and model, and that index is passed to the ZONA tab.
                    newIndice = general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)SelDevice, (short)SelOrdDevice,
                                                               (short)SelTerminale);

                    _myForm.VaiAScheda("ZONA", newIndice.ToString(), "", "T", "", "");
                }
            }
            else if ((SelTerminale == 11) | (SelTerminale == 12) | (SelTerminale == 13)
                    | (SelTerminale == 14) | (SelTerminale == MAX_NUM_TTX))
            {
                // Output terminals 11 to 14 and MAX_NUM_TTX are passed as the negative indices -1
                // to -5. The outer condition admits only these five values, so the default case is
                // not reached.
                switch (this.SelTerminale)
                {
                    case 11: newIndice = -1; break;
                    case 12: newIndice = -2; break;
                    case 13: newIndice = -3; break;
                    case 14: newIndice = -4; break;
                    case MAX_NUM_TTX: newIndice = -5; break;
                    default: newIndice = 0; break;
                }

                _myForm.VaiAScheda("USCITA", newIndice.ToString(), "", "T", "", "");
            }
        }

        /// <summary>
        /// Assigns contact ID numbers 1, 2, 3 and so on in terminal order to every terminal of type
        /// 0, 2 or 3. A type 3 terminal gets a second, consecutive number stored
        /// MAX_NUM_TERMINALI_FISICI entries further on. Example: types [0, 1, 3, 2] give entry 0 =
        /// 1, entry 2 = 2, entry 2 + MAX = 3, entry 3 = 4. Entries for other types keep their old
        /// values.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            int indice = 0;
            ushort contatore = 1;

            this.Cursor = Cursors.WaitCursor;

            for (int i = 0; i < _ram.Terminali.Length; i++)
            {
                if (_ram.Terminali[i].tipo_term != 4)
                {
                    // The test for type 4 above is already covered by this list of types and only
                    // narrows nothing further.
                    if((_ram.Terminali[i].tipo_term == 0) || (_ram.Terminali[i].tipo_term == 2) || (_ram.Terminali[i].tipo_term == 3))
                    {

                        indice = i;

                        // indice is the loop index itself, so only terminal 255, if the array is
                        // that long, is skipped and receives no number.
                        if (indice != 255)
                        {
                            _ram.VettoreContactIDTerminaliFisici[indice] = contatore;
                            contatore++;

                            if (_ram.Terminali[i].tipo_term == 3)
                            {
                                // The second number comes straight after the first, so the
                                // numbering stays consecutive across both halves of the vector.
                                _ram.VettoreContactIDTerminaliFisici[indice + general.MAX_NUM_TERMINALI_FISICI] = contatore;
                                contatore++;
                            }
                        }
                    }
                }
            }

            this.Cursor = Cursors.Default;
            // The confirmation text is read from the global string table by its numeric id.
            MessageBox.Show(myLib.StringheFunct.CercaStringa(9827, _DatiGlobali.StringheGlobali, 101, true));
        }

        /// <summary>
        /// Standard form disposal: the designer's components container is disposed only when called
        /// from Dispose(), and the base form is always disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
