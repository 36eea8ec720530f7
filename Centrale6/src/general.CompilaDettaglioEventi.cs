/*
 * Turns an event number from the panel's event list into display text, and decides whether that
 * event should appear at all, using a RAM image (`Tag_RAM_Globale`) that holds terminal types,
 * device-presence bit masks and expansion types. `CompilaDettaglioEventi` is the entry point. It
 * maps the event to a group and an offset inside that group, asks `VerificaSeMostrareEvento`
 * whether that offset is valid and present, then builds "category(description)" from
 * `TrovaCategoria` and `CodificaDescrizioneEventi`. `isZona`, `isDouble` and `isZona_dett`
 * classify a terminal index by its `tipo_term` value, and both filtering and text building lean on
 * them. `CodificaAddress` is a separate helper that expands a bit mask of address-book entries
 * into a "; "-separated list of their e-mail fields. Every method is static and only reads the RAM
 * and settings objects passed to it; the sole value written back is the `sIDGruppoEvento` ref
 * string.
 */
using System;
using Microsoft.VisualBasic;
using globaldef;
using Personal;
using myLib;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;


namespace Centrale6
{
    public partial class general
    {
        #region CodificaAddress
        /// <summary>
        /// Builds a "; "-separated list of e-mail fields from the address book, taking entry i only
        /// when bit i of Address is set. For example, with Address = 5 (bits 0 and 2) and entries 0
        /// and 2 holding "A" and "C", the loop yields "A; C; " and the final trim returns "A; C".
        /// Returns an empty string when no selected entry has a non-blank e-mail.
        /// </summary>
        public static string CodificaAddress(Tag_RAM_Globale _Tag_Ram, int Address)
        {

            // Accumulator that every selected e-mail is appended to. It always ends with "; "
            // until the trim after the loop.
            string CodificaAddress = "";
            // The loop walks every address-book slot, so the mask bit position equals the entry
            // index. The index is passed to `Convert.ToByte`, which throws `OverflowException`
            // above 255, so the address book must have at most 256 entries.
            for (short i = 0; i < _Tag_Ram.SmartLan.AddressBook.Length; i++)
            {
                // `Convert.ToUInt32` throws `OverflowException` for a negative Address, so callers
                // must pass a non-negative mask. Bit i is tested through
                // `myLib.general.IsBitSet32`.
                if (myLib.general.IsBitSet32(Convert.ToUInt32(Address), Convert.ToByte(i)))
                {
                    // Entries whose e-mail is empty or only whitespace are skipped even when their
                    // bit is set. `Trim` is used only for this test.
                    if (_Tag_Ram.SmartLan.AddressBook[i].EMail.Trim() != "")
                    {
                        // The e-mail is appended as stored, without trimming, followed by the "; "
                        // separator.
                        CodificaAddress = CodificaAddress + _Tag_Ram.SmartLan.AddressBook[i].EMail + "; ";
                    }
                }
            }
            // Removes the trailing "; " left by the last appended entry. When nothing was
            // appended, the length is 0 and the string stays empty.
            if (CodificaAddress.Length > 2)
            {
                CodificaAddress = CodificaAddress.Substring(0, CodificaAddress.Length - 2);
            }

            // Returns "" when no bit matched a non-blank entry, otherwise the joined list.
            return CodificaAddress;
        }
        #endregion


        #region isZona_dett
        /// <summary>
        /// Reports whether a terminal index may be treated as a zone for a given event group. Only
        /// the zone-alarm, terminal-tamper and zone-exclusion groups are checked against the
        /// terminal table; every other group returns true without looking at term.
        /// </summary>
        public static bool isZona_dett(Tag_RAM_Globale _ram, int dettaglio, int term)
        {
            // The single `|` operators are non-short-circuit, so all three comparisons run, but
            // the outcome is the same as with `||`.
            if ((dettaglio == IDX_ALLARME_ZONA) | (dettaglio == IDX_SABOTAGGIO_TERMINALE) | (dettaglio == IDX_ESCLUSIONE_ZONA))
            {
                // Indices at or above `MAX_NUM_ZONE` are rejected before `Terminali` is indexed,
                // so the table is only read for indices below that limit.
                if (term < MAX_NUM_ZONE)
                {
                    // A `tipo_term` of 0, 2 or 3 counts as a zone. Any other type makes the
                    // zone-group events not apply to this terminal.
                    if ((_ram.Terminali[term].tipo_term == 0) | (_ram.Terminali[term].tipo_term == 2) | (_ram.Terminali[term].tipo_term == 3))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // Groups outside the three zone groups pass unconditionally, whatever term holds.
                return true;
            }
        }
        #endregion
        #region isZona
        /// <summary>
        /// Returns true when term is below `MAX_NUM_ZONE` and the terminal's `tipo_term` is 0, 2 or
        /// 3. This is the same terminal test as `isZona_dett`, without the group filter.
        /// </summary>
        public static bool isZona(Tag_RAM_Globale _ram, int term)
        {
            // Indices at or beyond `MAX_NUM_ZONE` are always false here. `CompilaDettaglioEventi`
            // therefore subtracts `MAX_NUM_ZONE` and calls `isDouble` for those indices instead.
            if (term < MAX_NUM_ZONE)
            {
                // Types 0, 2 and 3 are accepted, so a type-3 terminal is both a zone here and a
                // double in `isDouble`.
                if ((_ram.Terminali[term].tipo_term == 0) | (_ram.Terminali[term].tipo_term == 2) | (_ram.Terminali[term].tipo_term == 3))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        #endregion
        #region isDouble
        /// <summary>
        /// Returns true only for an index below `MAX_NUM_ZONE` whose terminal has `tipo_term` 3.
        /// This is a strict subset of what `isZona` accepts.
        /// </summary>
        public static bool isDouble(Tag_RAM_Globale _ram, int term)
        {
            if (term < MAX_NUM_ZONE)
            {
                // Only type 3 qualifies. Types 0 and 2 pass `isZona` but not this test.
                if (_ram.Terminali[term].tipo_term == 3)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        #endregion


        #region TrovaCategoria
        /// <summary>
        /// Returns the category caption for an event group, or "" for a group outside the covered
        /// range. The caption comes from the shared string table in `_DatiGlobali`.
        /// </summary>
        public static string TrovaCategoria(globaldatatype _DatiGlobali, string Firmware, int cat)
        {
            string res;
            // The range is inclusive at both ends and relies on the group constants between
            // `IDX_ALLARME_ZONA` and `IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA` being numbered
            // contiguously.
            if ((cat >= IDX_ALLARME_ZONA) & (cat <= IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA))
            {
                // The lookup key is the group number offset by 500, so group n reads entry 500 +
                // n; group 3, for instance, would read entry 503.
                res = StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + cat, true);
            }
            else
            {
                // Any group outside the range yields "", so callers then produce text that starts
                // with "(".
                res = "";
            }

            return res;
        }
        #endregion


        #region VerificaSeMostrareEvento
        /// <summary>
        /// Decides whether element i of the event group `_dettaglio` should be listed. Each group
        /// has its own index limit, and some groups also need the device to be present in the RAM
        /// image or fail a list of excluded indices. `MostraDoppio` decides the result for
        /// zone-group indices at or above `MAX_NUM_ZONE`. Returns false for any group the chain
        /// does not recognise.
        /// </summary>
        public static bool VerificaSeMostrareEvento(Tag_RAM_Globale _ram, int i, int _dettaglio, globaldatatype.DatiAnagrafici _Cliente, bool MostraDoppio)
        {
            // Defaults to false, so every path that sets nothing hides the event. This covers
            // unknown groups and thermostat indices beyond the sensor range.
            bool res = false;
            // A new settings object is created on every call. Only its Brand field is read, and
            // only in the miscellany branch.
            personalSettings _PersonalSettings = new personalSettings();
            // These three receive the results of `Trova_Device_OrdDevice_Corrispondente`. Only
            // `tipoInterconn` and `IdDevice` are read afterwards.
            Int16 tipoInterconn = 0;
            Int16 IdDevice = 0;
            Int16 OrdDevice = 0;
            // Zone-based groups: zone alarm, terminal tamper, zone exclusion and real-time zone
            // state. Each is indexed by terminal number.
            if ((_dettaglio == IDX_ALLARME_ZONA) | (_dettaglio == IDX_SABOTAGGIO_TERMINALE) | (_dettaglio == IDX_ESCLUSIONE_ZONA) | (_dettaglio == IDX_TEMPOREALE_ZONE))
            {
                // Indices below `MAX_NUM_ZONE` are real terminals. Higher indices are double-zone
                // slots and are handled by the `MostraDoppio` branch below.
                if (i < MAX_NUM_ZONE)
                {
                    // The terminal must have a zone type (0, 2 or 3). Otherwise every zone group
                    // hides it.
                    if (isZona(_ram, i))
                    {
                        // Terminal tamper has extra exclusions that the other zone groups do not
                        // share.
                        if (_dettaglio == IDX_SABOTAGGIO_TERMINALE)
                        {
                            // Two index ranges are hidden for tamper. The first runs from
                            // `MAX_NUM_ZONE - MAX_NUM_ZONE_NVR - MAX_NUM_ZONE_IN_AND - 50` up to,
                            // but not including, the same expression with only half of
                            // `MAX_NUM_ZONE_NVR`. The second covers everything from `MAX_NUM_ZONE
                            // - MAX_NUM_ZONE_IN_AND` upward. If the constants were 100, 16 and 8,
                            // the ranges would be 26..33 and 92..99. The halving is integer
                            // division.
                            if ((((i >= (MAX_NUM_ZONE - MAX_NUM_ZONE_NVR - MAX_NUM_ZONE_IN_AND - 50)) & (i < (MAX_NUM_ZONE - MAX_NUM_ZONE_NVR / 2 - MAX_NUM_ZONE_IN_AND - 50))))
                                | (i >= (MAX_NUM_ZONE - MAX_NUM_ZONE_IN_AND)))
                            {
                                res = false;
                            }
                            else
                            {
                                // Resolves which device and interconnection type terminal i
                                // belongs to, for this firmware and model. The results come back
                                // through the ref locals.
                                Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, Convert.ToByte(_Cliente.Modello), Convert.ToInt16(i), ref tipoInterconn, ref IdDevice, ref OrdDevice);
                                // `&&` short-circuits, so `VettoreTipoEspansioni` is indexed with
                                // `IdDevice` only when `tipoInterconn` is 2. A terminal on an
                                // expansion of type 59 reached that way gets no tamper event.
                                if ((tipoInterconn == 2) && (_ram.VettoreTipoEspansioni[IdDevice] == 59))
                                {
                                    res = false;
                                }
                                else
                                {
                                    res = true;
                                }
                            }
                        }
                        else
                        {
                            // Real-time zone state hides only the first of the two tamper ranges.
                            // The top `MAX_NUM_ZONE_IN_AND` indices stay visible.
                            if (_dettaglio == IDX_TEMPOREALE_ZONE)
                            {
                                // Same bounds as the first tamper range: from `MAX_NUM_ZONE - NVR
                                // - IN_AND - 50` inclusive to `MAX_NUM_ZONE - NVR/2 - IN_AND - 50`
                                // exclusive.
                                if ((i >= (MAX_NUM_ZONE - MAX_NUM_ZONE_NVR - MAX_NUM_ZONE_IN_AND - 50)) & (i < (MAX_NUM_ZONE - MAX_NUM_ZONE_NVR / 2 - MAX_NUM_ZONE_IN_AND - 50)))
                                {
                                    res = false;
                                }
                                else
                                {
                                    res = true;
                                }
                            }
                            else
                            {
                                // Zone alarm and zone exclusion show every terminal that passed
                                // the zone-type test.
                                res = true;
                            }
                        }
                    }
                    else
                    {
                        // Terminals of a non-zone type are hidden in all four zone groups.
                        res = false;
                    }
                }
                else
                {
                    // For indices past `MAX_NUM_ZONE`, the caller's flag alone decides; the
                    // terminal table is not consulted here. `CompilaDettaglioEventi` passes true
                    // and checks `isDouble` itself afterwards.
                    if (MostraDoppio)
                    {
                        res = true;
                    }
                    else
                    {
                        res = false;
                    }
                }
            }
            else
            {
                // All partition-level groups share one rule: the index must address an existing
                // partition slot.
                if ((_dettaglio == IDX_ALLARME_PARTIZIONE_INS_TOTALE) | (_dettaglio == IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) | (_dettaglio == IDX_SABOTAGGIO_PARTIZIONE) | (_dettaglio == IDX_PARTIZIONE_NON_PRONTA_INS) | (_dettaglio == IDX_RICHIESTA_INS_PARTIZIONE) | (_dettaglio == IDX_RICHIESTA_INS_PARTIZIONE_STAY) | (_dettaglio == IDX_INSERIMENTO_EFF_PART) | (_dettaglio == IDX_INSERIMENTO_EFF_PART_STAY) | (_dettaglio == IDX_DISARM_AREA) | (_dettaglio == IDX_RESET_PARTIZIONE) | (_dettaglio == IDX_TEMPO_DI_USCITA_PARTIZIONE) | (_dettaglio == IDX_TEMPO_DI_INGRESSO_PARTIZIONE) | (_dettaglio == IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) | (_dettaglio == IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) | (_dettaglio == IDX_CAMPANELLO_PARTIZIONE) | (_dettaglio == IDX_FORZINS_PARTIZIONE) | (_dettaglio == IDX_MANCATO_INS_AREA) | (_dettaglio == IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) | (_dettaglio == IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE))
                {
                    // Valid partition indices are 0 to `MAX_NUM_PARTIZIONI - 1`. The partition's
                    // configuration is not checked.
                    if ((i < MAX_NUM_PARTIZIONI))
                    {
                        res = true;
                    }
                    else
                    {
                        res = false;
                    }
                }
                else
                {
                    // User-code recognition is bounded only by the number of codes.
                    if (_dettaglio == IDX_RICONOSCIMENTO_CODICE_UTENTE)
                    {
                        if ((i < MAX_NUM_CODICI))
                        {
                            res = true;
                        }
                        else
                        {
                            res = false;
                        }
                    }
                    else
                    {
                        // Valid-key recognition is bounded only by the number of keys.
                        if (_dettaglio == IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
                        {
                            if ((i < MAX_NUM_CHIAVI))
                            {
                                res = true;
                            }
                            else
                            {
                                res = false;
                            }
                        }
                        else
                        {
                            // Code-on-keypad events also need the keypad to be present, not just
                            // in range.
                            if (_dettaglio == IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
                            {
                                if ((i < MAX_NUM_TASTIERE_EVENTI))
                                {
                                    // Bit i of the `DevPresenti.Tastiere` mask marks keypad i as
                                    // present. A missing keypad hides its events even inside the
                                    // range.
                                    if ((myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(i))))
                                    {
                                        res = true;
                                    }
                                    else
                                    {
                                        res = false;
                                    }
                                }
                                else
                                {
                                    res = false;
                                }
                            }
                            else
                            {
                                // Thermostat events cover two index blocks: keypads first, then
                                // temperature probes, which start at `MAX_NUM_TASTIERE_EVENTI`.
                                if (_dettaglio == IDX_TERMOSTATO_TASTIERA)
                                {
                                    if ((i < MAX_NUM_TASTIERE_EVENTI))
                                    {
                                        // Within the keypad block, the keypad must be present in
                                        // the `DevPresenti.Tastiere` mask.
                                        if ((myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(i))))
                                        {
                                            res = true;
                                        }
                                        else
                                        {
                                            res = false;
                                        }
                                    }
                                    else if (i < (MAX_NUM_TASTIERE_EVENTI + MAX_NUM_SONDATERMICA))
                                    {
                                        // Probe indices are shifted down by
                                        // `MAX_NUM_TASTIERE_EVENTI` to test the sensor-presence
                                        // mask. The `prg_ntc` table is indexed with the unshifted
                                        // i. Either a present probe or a `prg_ntc` entry different
                                        // from `LEGGI_TUTTI` makes the event visible. Indices past
                                        // both blocks keep the default false.
                                        if (((myLib.general.IsBitSet32((uint)_ram.DevPresenti.SensoriTemperatura, Convert.ToByte(i - MAX_NUM_TASTIERE_EVENTI)))) || (_ram.prg_ntc[i] != LEGGI_TUTTI))
                                        {
                                            res = true;
                                        }
                                        else
                                        {
                                            res = false;
                                        }

                                    }
                                }
                                else
                                {
                                    // Key-on-reader events need the reader to be present in the
                                    // 64-bit `Proxi` mask.
                                    if (_dettaglio == IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                                    {
                                        if ((i < MAX_NUM_PROXI))
                                        {
                                            // Uses the 64-bit bit test because the reader mask is
                                            // wider than the 32-bit keypad mask.
                                            if ((myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, Convert.ToByte(i))))
                                            {
                                                res = true;
                                            }
                                            else
                                            {
                                                res = false;
                                            }
                                        }
                                        else
                                        {
                                            res = false;
                                        }
                                    }
                                    else
                                    {
                                        // Failed-call events are bounded by the number of
                                        // telephone slots.
                                        if (_dettaglio == IDX_TELEFONATA_FALLITA)
                                        {
                                            if ((i < MAX_NUM_TELEFONO))
                                            {
                                                res = true;
                                            }
                                            else
                                            {
                                                res = false;
                                            }
                                        }
                                        else
                                        {
                                            // Timer events are bounded by `MAX_NUM_TIMERS`.
                                            if (_dettaglio == IDX_TIMER)
                                            {
                                                if ((i < MAX_NUM_TIMERS))
                                                {
                                                    res = true;
                                                }
                                                else
                                                {
                                                    res = false;
                                                }
                                            }
                                            else
                                            {
                                                // Scenario events are bounded by `MAX_NUM_MODI_INS`.
                                                if (_dettaglio == IDX_SCENARIO)
                                                {
                                                    if ((i < MAX_NUM_MODI_INS))
                                                    {
                                                        res = true;
                                                    }
                                                    else
                                                    {
                                                        res = false;
                                                    }
                                                }
                                                else
                                                {
                                                    // Programmable events are bounded by
                                                    // `MAX_NUM_PROGRAMMABILE`.
                                                    if (_dettaglio == IDX_PROGRAMMABILE)
                                                    {
                                                        if ((i < MAX_NUM_PROGRAMMABILE))
                                                        {
                                                            res = true;
                                                        }
                                                        else
                                                        {
                                                            res = false;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Only indices 0, 1 and 2 are valid for this group,
                                                        // using a literal limit rather than a constant.
                                                        if (_dettaglio == IDX_SUPERTASTO)
                                                        {
                                                            if (i < 3)
                                                            {
                                                                res = true;
                                                            }
                                                            else
                                                            {
                                                                res = false;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Indices 0 to 14 are accepted for this group.
                                                            if (_dettaglio == IDX_PANICO)
                                                            {
                                                                if (i < 15)
                                                                {
                                                                    res = true;
                                                                }
                                                                else
                                                                {
                                                                    res = false;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // Indices 0 to 3 are accepted for this group.
                                                                if (_dettaglio == IDX_TEST_PERIODICI)
                                                                {
                                                                    if (i < 4)
                                                                    {
                                                                        res = true;
                                                                    }
                                                                    else
                                                                    {
                                                                        res = false;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // Miscellany events have no upper index limit here.
                                                                    // `CompilaDettaglioEventi` applies
                                                                    // `MAX_NUM_EV_MISCELANNEA` later. Instead, specific
                                                                    // indices are suppressed.
                                                                    if (_dettaglio == IDX_MISCELANNEA)
                                                                    {
                                                                        // A fixed list of sixteen miscellany indices is
                                                                        // always hidden, whatever the brand.
                                                                        if ((i == 11) || (i == 12) || (i == 18) || (i == 19) || (i == 38) || (i == 40) || (i == 41) || (i == 42) || (i == 44) || (i == 45) || (i == 48) || (i == 49) || (i == 52) || (i == 53) || (i == 56) || (i == 57))
                                                                        {
                                                                            res = false;
                                                                        }
                                                                        else
                                                                        {
                                                                            // Indices 1, 69, 71 and 76 are also always hidden.
                                                                            // The default branch adds brand-dependent
                                                                            // exclusions.
                                                                            switch (i)
                                                                            {
                                                                                case 1:
                                                                                case 69:
                                                                                case 71:
                                                                                case 76:
                                                                                    {
                                                                                        res = false;
                                                                                        break;
                                                                                    }

                                                                                default:
                                                                                    {
                                                                                        // When the settings report Brand 2, indices 72 and
                                                                                        // 77 are hidden as well. For other brands, every
                                                                                        // index not listed above is shown.
                                                                                        if ((_PersonalSettings.Brand == 2) && (i == 72))
                                                                                        {
                                                                                            res = false;
                                                                                        }
                                                                                        else if ((_PersonalSettings.Brand == 2) && (i == 77))
                                                                                        {
                                                                                            res = false;
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            res = true;
                                                                                        }
                                                                                        break;
                                                                                    }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // This check runs after the whole chain and overwrites res whenever the group is the
            // video miscellany group, whatever the chain set before.
            if (_dettaglio == IDX_MISCELANNEA_VIDEO)
            {
                // Video miscellany indices must be below `MAX_NUM_EV_MISCELANNEA_VIDEO`. Larger
                // ones are hidden.
                if ((i < MAX_NUM_EV_MISCELANNEA_VIDEO))
                {
                    // Inside the range, only index 11 is hidden.
                    if ((i == 11))
                    {
                        res = false;
                    }
                    else
                    {
                        res = true;
                    }
                }
                else
                {
                    res = false;
                }
            }


            // Single exit point. res holds the decision from whichever branch handled the group,
            // or false.
            return res;
        }
        #endregion


        #region CompilaDettaglioEventi
        /// <summary>
        /// Produces the display text for one event number, or "" when the event is hidden or not
        /// handled. `sIDGruppoEvento` receives the group number as a string. For miscellany events
        /// it is replaced with "100". It is set even when "" is returned. Most groups yield
        /// `TrovaCategoria` followed by the `CodificaDescrizioneEventi` text in parentheses.
        /// Miscellany and video miscellany return the description alone.
        /// </summary>
        public static string CompilaDettaglioEventi(globaldatatype.DatiAnagrafici _Cliente, globaldatatype _DatiGlobali, string Firmware, Tag_RAM_Globale _ram, byte Modello, int evento, ref string sIDGruppoEvento)
        {
            // Offset of the event inside its group; it is the index passed to every filter and
            // description call.
            int pos_dett = 0;
            Int16 lubound = 0;
            // Second bound filled by `DeterminaLUBound`. Only lubound is used below.
            Int16 ludoundint = 0;

            // Maps the flat event number to its group constant, which drives both filtering and
            // the branch chain below.
            int gruppo = DeterminaGruppoEvento(evento);

            // Written before any filtering, so the caller sees the group even when the event is
            // hidden.
            sIDGruppoEvento = gruppo.ToString();
            // Gets the first event number of the group. Subtracting it turns the flat number into
            // a zero-based index within the group.
            DeterminaLUBound(gruppo, ref lubound, ref ludoundint);
            // For example, if the group started at event 1000, event 1005 would give `pos_dett` 5,
            // meaning the sixth element of that group.
            pos_dett = evento - lubound;

            // Passing true for `MostraDoppio` lets zone indices past `MAX_NUM_ZONE` through the
            // filter. The zone branches below then accept them only if the mapped terminal is a
            // double.
            if ((VerificaSeMostrareEvento(_ram, pos_dett, gruppo, _Cliente, true)))
            {
                // Zone alarm covers two index ranges. Below `MAX_NUM_ZONE` the index is the
                // terminal. Above it, `pos_dett - MAX_NUM_ZONE` names the terminal whose double
                // slot raised the event.
                if (gruppo == IDX_ALLARME_ZONA)
                {
                    // The plain-zone range is checked with `isZona`, repeating the filter's
                    // terminal-type test.
                    if (pos_dett < MAX_NUM_ZONE)
                    {
                        if (isZona(_ram, pos_dett))
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_ALLARME_ZONA) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, gruppo, pos_dett) + ")";
                        }
                    }
                    else
                    {
                        // The double range is shifted back to a terminal index. For example,
                        // `pos_dett = MAX_NUM_ZONE + 4` is accepted only when terminal 4 has
                        // `tipo_term` 3. The description call still receives the unshifted
                        // `pos_dett`.
                        if (isDouble(_ram, pos_dett - MAX_NUM_ZONE))
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_ALLARME_ZONA) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, gruppo, pos_dett) + ")";
                        }
                    }
                }
                else
                {
                    // Terminal tamper has no double-range branch. `isZona` returns false for
                    // indices at or above `MAX_NUM_ZONE`, so those events fall through to "".
                    if (gruppo == IDX_SABOTAGGIO_TERMINALE)
                    {
                        // Only zone-type terminals get a tamper label. The filter has already
                        // removed the excluded index ranges and the type-59 expansion case.
                        if (isZona(_ram, pos_dett))
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_SABOTAGGIO_TERMINALE) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, gruppo, pos_dett) + ")";
                        }
                    }
                    else
                    {
                        // The partition groups from here on need no further checks beyond the
                        // filter. Each returns its category caption with the description in
                        // parentheses.
                        if (gruppo == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_ALLARME_PARTIZIONE_INS_TOTALE) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, gruppo, pos_dett) + ")";
                        }
                        else
                        {
                            if (gruppo == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
                            {
                                return TrovaCategoria(_DatiGlobali, Firmware, IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, gruppo, pos_dett) + ")";
                            }
                            else
                            {
                                if (gruppo == general.IDX_SABOTAGGIO_PARTIZIONE)
                                {
                                    return TrovaCategoria(_DatiGlobali, Firmware, IDX_SABOTAGGIO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, gruppo, pos_dett) + ")";
                                }
                                else
                                {
                                    // Zone exclusion follows the same two-range scheme as zone
                                    // alarm: plain terminals below `MAX_NUM_ZONE`, double slots
                                    // above it.
                                    if (gruppo == general.IDX_ESCLUSIONE_ZONA)
                                    {
                                        if (pos_dett < MAX_NUM_ZONE)
                                        {
                                            if (isZona(_ram, pos_dett))
                                            {
                                                return TrovaCategoria(_DatiGlobali, Firmware, IDX_ESCLUSIONE_ZONA) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, gruppo, pos_dett) + ")";
                                            }
                                        }
                                        else
                                        {
                                            // The double slot maps to terminal `pos_dett -
                                            // MAX_NUM_ZONE`, which must have `tipo_term` 3.
                                            if (isDouble(_ram, pos_dett - MAX_NUM_ZONE))
                                            {
                                                return TrovaCategoria(_DatiGlobali, Firmware, IDX_ESCLUSIONE_ZONA) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, gruppo, pos_dett) + ")";
                                            }
                                        }
                                    }

                                    else if (gruppo == general.IDX_TEMPOREALE_ZONE)
                                    {
                                        // Real-time zone state uses the same plain/double split.
                                        // The filter has already hidden its excluded index range.
                                        if (pos_dett < MAX_NUM_ZONE)
                                        {
                                            if (isZona(_ram, pos_dett))
                                            {
                                                return TrovaCategoria(_DatiGlobali, Firmware, IDX_TEMPOREALE_ZONE) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, gruppo, pos_dett) + ")";
                                            }
                                        }
                                        else
                                        {
                                            if (isDouble(_ram, pos_dett - MAX_NUM_ZONE))
                                            {
                                                return TrovaCategoria(_DatiGlobali, Firmware, IDX_TEMPOREALE_ZONE) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, gruppo, pos_dett) + ")";
                                            }
                                        }
                                    }

                                    else
                                    {
                                        // The remaining groups are straight label builds. Each
                                        // relies entirely on `VerificaSeMostrareEvento` for its
                                        // index limits and presence checks.
                                        if (gruppo == general.IDX_PARTIZIONE_NON_PRONTA_INS)
                                        {
                                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_PARTIZIONE_NON_PRONTA_INS) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, gruppo, pos_dett) + ")";
                                        }
                                        else
                                        {
                                            if (gruppo == general.IDX_RICHIESTA_INS_PARTIZIONE)
                                            {
                                                return TrovaCategoria(_DatiGlobali, Firmware, IDX_RICHIESTA_INS_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, gruppo, pos_dett) + ")";
                                            }
                                            else
                                            {
                                                if (gruppo == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
                                                {
                                                    return TrovaCategoria(_DatiGlobali, Firmware, IDX_RICHIESTA_INS_PARTIZIONE_STAY) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, gruppo, pos_dett) + ")";
                                                }
                                                else
                                                {
                                                    if (gruppo == general.IDX_INSERIMENTO_EFF_PART)
                                                    {
                                                        return TrovaCategoria(_DatiGlobali, Firmware, IDX_INSERIMENTO_EFF_PART) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, gruppo, pos_dett) + ")";
                                                    }
                                                    else
                                                    {
                                                        if (gruppo == general.IDX_INSERIMENTO_EFF_PART_STAY)
                                                        {
                                                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_INSERIMENTO_EFF_PART_STAY) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, gruppo, pos_dett) + ")";
                                                        }
                                                        else
                                                        {
                                                            if (gruppo == general.IDX_DISARM_AREA)
                                                            {
                                                                return TrovaCategoria(_DatiGlobali, Firmware, IDX_DISARM_AREA) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, gruppo, pos_dett) + ")";
                                                            }
                                                            else
                                                            {
                                                                if (gruppo == general.IDX_RESET_PARTIZIONE)
                                                                {
                                                                    return TrovaCategoria(_DatiGlobali, Firmware, IDX_RESET_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, gruppo, pos_dett) + ")";
                                                                }
                                                                else
                                                                {
                                                                    if (gruppo == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
                                                                    {
                                                                        return TrovaCategoria(_DatiGlobali, Firmware, IDX_TEMPO_DI_USCITA_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, gruppo, pos_dett) + ")";
                                                                    }
                                                                    else
                                                                    {
                                                                        if (gruppo == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
                                                                        {
                                                                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_TEMPO_DI_INGRESSO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, gruppo, pos_dett) + ")";
                                                                        }
                                                                        else
                                                                        {
                                                                            if (gruppo == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
                                                                            {
                                                                                return TrovaCategoria(_DatiGlobali, Firmware, IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, gruppo, pos_dett) + ")";
                                                                            }
                                                                            else
                                                                            {
                                                                                if (gruppo == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
                                                                                {
                                                                                    return TrovaCategoria(_DatiGlobali, Firmware, IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, gruppo, pos_dett) + ")";
                                                                                }
                                                                                else
                                                                                {
                                                                                    if (gruppo == general.IDX_CAMPANELLO_PARTIZIONE)
                                                                                    {
                                                                                        return TrovaCategoria(_DatiGlobali, Firmware, IDX_CAMPANELLO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, gruppo, pos_dett) + ")";
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        if (gruppo == general.IDX_FORZINS_PARTIZIONE)
                                                                                        {
                                                                                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_FORZINS_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, gruppo, pos_dett) + ")";
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            if (gruppo == general.IDX_MANCATO_INS_AREA)
                                                                                            {
                                                                                                return TrovaCategoria(_DatiGlobali, Firmware, IDX_MANCATO_INS_AREA) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, gruppo, pos_dett) + ")";
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                // User-code, key, keypad-code, reader and
                                                                                                // partition-recognition groups follow; each is
                                                                                                // labelled the same way.
                                                                                                if (gruppo == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
                                                                                                {
                                                                                                    return TrovaCategoria(_DatiGlobali, Firmware, IDX_RICONOSCIMENTO_CODICE_UTENTE) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, gruppo, pos_dett) + ")";
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    if (gruppo == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
                                                                                                    {
                                                                                                        return TrovaCategoria(_DatiGlobali, Firmware, IDX_RICONOSCIMENTO_CHIAVE_VALIDA) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, gruppo, pos_dett) + ")";
                                                                                                    }
                                                                                                    else
                                                                                                    {
                                                                                                        if (gruppo == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
                                                                                                        {
                                                                                                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, gruppo, pos_dett) + ")";
                                                                                                        }
                                                                                                        else
                                                                                                        {
                                                                                                            if (gruppo == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                                                                                                            {
                                                                                                                return TrovaCategoria(_DatiGlobali, Firmware, IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, gruppo, pos_dett) + ")";
                                                                                                            }
                                                                                                            else
                                                                                                            {
                                                                                                                if (gruppo == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
                                                                                                                {
                                                                                                                    return TrovaCategoria(_DatiGlobali, Firmware, IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, gruppo, pos_dett) + ")";
                                                                                                                }
                                                                                                                else
                                                                                                                {
                                                                                                                    if (gruppo == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                                                                                                                    {
                                                                                                                        return TrovaCategoria(_DatiGlobali, Firmware, IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, gruppo, pos_dett) + ")";
                                                                                                                    }
                                                                                                                    else
                                                                                                                    {
                                                                                                                        if (gruppo == general.IDX_TELEFONATA_FALLITA)
                                                                                                                        {
                                                                                                                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_TELEFONATA_FALLITA) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, gruppo, pos_dett) + ")";
                                                                                                                        }
                                                                                                                        else
                                                                                                                        {
                                                                                                                            if (gruppo == general.IDX_TIMER)
                                                                                                                            {
                                                                                                                                return TrovaCategoria(_DatiGlobali, Firmware, IDX_TIMER) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, gruppo, pos_dett) + ")";
                                                                                                                            }

                                                                                                                            else
                                                                                                                            {
                                                                                                                                // Thermostat events depend on firmware. When
                                                                                                                                // `FirmwareMaggioreDi` is true for "3.0", every
                                                                                                                                // index the filter accepts is labelled, including
                                                                                                                                // probe indices.
                                                                                                                                if (gruppo == general.IDX_TERMOSTATO_TASTIERA)
                                                                                                                                {
                                                                                                                                    if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
                                                                                                                                    {
                                                                                                                                        return TrovaCategoria(_DatiGlobali, Firmware, IDX_TERMOSTATO_TASTIERA) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, gruppo, pos_dett) + ")";
                                                                                                                                    }
                                                                                                                                    else
                                                                                                                                    {
                                                                                                                                        // Otherwise only keypad indices below
                                                                                                                                        // `MAX_NUM_TASTIERE` produce text. Probe indices and
                                                                                                                                        // any higher ones return "".
                                                                                                                                        if (pos_dett < MAX_NUM_TASTIERE)
                                                                                                                                        {
                                                                                                                                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_TERMOSTATO_TASTIERA) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, gruppo, pos_dett) + ")";
                                                                                                                                        }
                                                                                                                                    }
                                                                                                                                }
                                                                                                                                else
                                                                                                                                {
                                                                                                                                    if (gruppo == general.IDX_SCENARIO)
                                                                                                                                    {
                                                                                                                                        return TrovaCategoria(_DatiGlobali, Firmware, IDX_SCENARIO) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, gruppo, pos_dett) + ")";
                                                                                                                                    }
                                                                                                                                    else
                                                                                                                                    {
                                                                                                                                        if (gruppo == general.IDX_PROGRAMMABILE)
                                                                                                                                        {
                                                                                                                                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_PROGRAMMABILE) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, gruppo, pos_dett) + ")";
                                                                                                                                        }
                                                                                                                                        else
                                                                                                                                        {
                                                                                                                                            if (gruppo == general.IDX_SUPERTASTO)
                                                                                                                                            {
                                                                                                                                                return TrovaCategoria(_DatiGlobali, Firmware, IDX_SUPERTASTO) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, gruppo, pos_dett) + ")";
                                                                                                                                            }
                                                                                                                                            else
                                                                                                                                            {
                                                                                                                                                if (gruppo == general.IDX_PANICO)
                                                                                                                                                {
                                                                                                                                                    return TrovaCategoria(_DatiGlobali, Firmware, IDX_PANICO) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, gruppo, pos_dett) + ")";
                                                                                                                                                }
                                                                                                                                                else
                                                                                                                                                {
                                                                                                                                                    if (gruppo == general.IDX_TEST_PERIODICI)
                                                                                                                                                    {
                                                                                                                                                        return TrovaCategoria(_DatiGlobali, Firmware, IDX_TEST_PERIODICI) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, gruppo, pos_dett) + ")";
                                                                                                                                                    }
                                                                                                                                                    else
                                                                                                                                                    {
                                                                                                                                                        // Video miscellany is labelled only when
                                                                                                                                                        // `FirmwareMaggioreDi` holds for "5.0". For other
                                                                                                                                                        // firmware the event yields "".
                                                                                                                                                        if (gruppo == general.IDX_MISCELANNEA_VIDEO)
                                                                                                                                                        {
                                                                                                                                                            if (myLib.general.FirmwareMaggioreDi(_Cliente, "5.0"))
                                                                                                                                                            {
                                                                                                                                                                // Returns the description alone, without a category
                                                                                                                                                                // caption or parentheses. `sIDGruppoEvento` keeps
                                                                                                                                                                // the group number.
                                                                                                                                                                return CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, gruppo, pos_dett);
                                                                                                                                                            }
                                                                                                                                                        }
                                                                                                                                                        else
                                                                                                                                                        {
                                                                                                                                                            // Catch-all for any group not matched above; among
                                                                                                                                                            // the groups the filter accepts, this is where plain
                                                                                                                                                            // miscellany ends up. `MAX_NUM_EV_MISCELANNEA` is
                                                                                                                                                            // the upper bound the filter did not apply.
                                                                                                                                                            if (pos_dett < MAX_NUM_EV_MISCELANNEA)
                                                                                                                                                            {
                                                                                                                                                                // Overwrites the group id written at the start with
                                                                                                                                                                // the fixed value "100" before returning the bare
                                                                                                                                                                // description.
                                                                                                                                                                sIDGruppoEvento = "100";
                                                                                                                                                                return CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, gruppo, pos_dett);
                                                                                                                                                            }
                                                                                                                                                        }                                                                                                                                                        

                                                                                                                                                    }
                                                                                                                                                }
                                                                                                                                            }
                                                                                                                                        }
                                                                                                                                    }
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Reached when the event is hidden, when a group's extra check fails, or when a
            // firmware or index test rejects it. The caller gets an empty string, but
            // `sIDGruppoEvento` still holds the group number.
            return "";

        }
        #endregion

















    }
}
