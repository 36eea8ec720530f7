/*
 * Updates the per-event settings in the shared `_ram.evento4` array, indexed by event number from
 * 0 up to `general.MAX_NUM_EVENTI`. `AssegnaNumeriTel` walks every event and decides each phone
 * bit of the 16-bit `numtel_on` and `numtel_off` masks. It matches the event to chained ranges or
 * single constants, then either copies `VerificaNumTel(i)` into the bit or forces it to false.
 * Each `Elimina*` method makes one pass over every event and clears a single kind of setting.
 * These are the phone masks except bit 15, bit 15 alone, the output fields, or bit 6 of the option
 * word. While doing so it drives `toolStripProgressBar1` from 0 to `MAX_NUM_EVENTI` and then hides
 * it. None of these methods saves or sends anything; the changes stay in `_ram` for other code of
 * the form to use.
 */
#pragma warning disable IDE1006 // Stili di denominazione
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;
using myLib;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class Living_Eventi : Form
    {
        // Assegna a tutti gli eventi i numeri di telefono del rispettivo Visora Audio
        private void AssegnaNumeriTel()
        {
            // Holds the `VerificaNumTel` result for the current phone index. Every branch that
            // uses it reassigns it just before `SetBit16`, so its initial false is never written
            // into a mask. Branches that disable a phone pass a literal false instead.
            bool stato = false;
            // Each event index is tested against every branch below. The tests are separate ifs,
            // not else-ifs, so an index matching two branches would be written twice and the later
            // branch would win. An index that falls in no range and equals no single constant
            // keeps whatever masks it already had.
            for (var e = 0; e < (int)general.MAX_NUM_EVENTI; e++)
            {
                // Ranges are half-open, with the lower constant included and the upper one
                // excluded. With bounds 10 and 14, for example, indices 10, 11, 12 and 13 match
                // here and 14 is left for the branch that starts at 14. The six branches from here
                // to `TEMPOREALE_ZONA` chain their bounds in this way and all treat their events
                // identically.
                if (e >= (int)general.ALLARME_ZONA && e < (int)general.SABOTAGGIO_TERMINALE)
                {
                    // Walks phone positions 0 to `MAX_NUM_TELEFONO - 1`, and each position is also
                    // the bit index inside the 16-bit mask. Bit 15 is the one the `Elimina*`
                    // methods treat as the Cloud call, so these loops leave it alone only while
                    // `MAX_NUM_TELEFONO` is at most 15.
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        // `VerificaNumTel` receives only the phone index, not the event. Unless
                        // the state it reads changes during this method, every event routed to
                        // this kind of branch ends up with the same phone pattern.
                        stato = VerificaNumTel(i);
                        // `SetBit16` returns the updated word rather than changing it in place, so
                        // the result must be assigned back to the field or the change is lost. The
                        // same pattern applies to every mask update in this file.
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, stato);
                        // The off mask gets the same bit as the on mask. A valid phone is
                        // therefore enabled both for the activation and for the end of these
                        // events, matching the "Attiva Evento" and "Termina Evento" meanings used
                        // by the `Elimina*` comments below.
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, stato);
                    }
                }
                // Same treatment as the previous range. It starts exactly where that one stopped,
                // at `SABOTAGGIO_TERMINALE`, so no index between the two groups is skipped or
                // handled twice.
                if (e >= (int)general.SABOTAGGIO_TERMINALE && e < (int)general.ALLARME_PARTIZIONE_INS_TOTALE)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        stato = VerificaNumTel(i);
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, stato);
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, stato);
                    }
                }
                // Partition arm events up to `ALLARME_PARTIZIONE_INS_PERIMETRALE`, excluded,
                // follow `VerificaNumTel` on both masks like the zone ranges.
                if (e >= (int)general.ALLARME_PARTIZIONE_INS_TOTALE && e < (int)general.ALLARME_PARTIZIONE_INS_PERIMETRALE)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        stato = VerificaNumTel(i);
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, stato);
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, stato);
                    }
                }
                // Continues the chain from `ALLARME_PARTIZIONE_INS_PERIMETRALE` to
                // `SABOTAGGIO_PARTIZIONE`, again copying the phone check into both masks.
                if (e >= (int)general.ALLARME_PARTIZIONE_INS_PERIMETRALE && e < (int)general.SABOTAGGIO_PARTIZIONE)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        stato = VerificaNumTel(i);
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, stato);
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, stato);
                    }
                }
                // Chained range ending at `ESCLUSIONE_ZONA`, excluded; same on/off copy of the
                // phone check.
                if (e >= (int)general.SABOTAGGIO_PARTIZIONE && e < (int)general.ESCLUSIONE_ZONA)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        stato = VerificaNumTel(i);
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, stato);
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, stato);
                    }
                }
                // Last range of the first chain. Its upper bound `TEMPOREALE_ZONA` is not the
                // lower bound of the next branch, so any index from `TEMPOREALE_ZONA` up to
                // `PARTIZIONE_NON_PRONTA_INS` is handled by none of these first branches.
                if (e >= (int)general.ESCLUSIONE_ZONA && e < (int)general.TEMPOREALE_ZONA)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        stato = VerificaNumTel(i);
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, stato);
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, stato);
                    }
                }
                // First branch that never calls `VerificaNumTel`. Bits 0 to `MAX_NUM_TELEFONO - 1`
                // of both masks are forced to false, so these events dial no phone even when the
                // number is valid. Bits above that range, including 15, are kept.
                if (e >= (int)general.PARTIZIONE_NON_PRONTA_INS && e < (int)general.RICHIESTA_INS_PARTIZIONE)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        // Disabling is done bit by bit, not by zeroing the word, precisely so that
                        // bits outside the phone range survive.
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, false); // Disabilita
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, false);
                    }
                }
                // Chained after the previous range and also cleared. Together with the next branch
                // it makes one cleared block from `PARTIZIONE_NON_PRONTA_INS` to
                // `INSERIMENTO_EFF_PART`, excluded.
                if (e >= (int)general.RICHIESTA_INS_PARTIZIONE && e < (int)general.RICHIESTA_INS_PARTIZIONE_STAY)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, false); // Disabilita
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, false);
                    }
                }
                // Third cleared range, ending where the arm-effected group below begins.
                if (e >= (int)general.RICHIESTA_INS_PARTIZIONE_STAY && e < (int)general.INSERIMENTO_EFF_PART)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, false); // Disabilita
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, false);
                    }
                }
                // Arm-effected partition events again follow the phone check on both masks.
                if (e >= (int)general.INSERIMENTO_EFF_PART && e < (int)general.INSERIMENTO_EFF_PART_STAY)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        stato = VerificaNumTel(i);
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, stato);
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, stato);
                    }
                }
                // The only branch that treats the two masks differently.
                if (e >= (int)general.INSERIMENTO_EFF_PART_STAY && e < (int)general.RESET_PARTIZIONE)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        // The on mask takes the phone check as usual.
                        stato = VerificaNumTel(i);
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, stato);
                        // The off mask is forced to false whatever `VerificaNumTel` returned.
                        // Events in this range therefore call valid phones when they activate but
                        // never when they end; for example, a valid phone 0 leaves bit 0 set in
                        // `numtel_on` and clear in `numtel_off`.
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, false); // Disabilita
                    }
                }
                // Starts a block of three chained ranges, `RESET_PARTIZIONE` through
                // `TEMPO_DI_PREAVVISO_PARTIZIONE` excluded, in which both masks are cleared for
                // every phone.
                if (e >= (int)general.RESET_PARTIZIONE && e < (int)general.TEMPO_DI_USCITA_PARTIZIONE)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, false); // Disabilita
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, false);
                    }
                }
                // Second cleared range of that block, covering `TEMPO_DI_USCITA_PARTIZIONE` up to
                // the entry-time constant.
                if (e >= (int)general.TEMPO_DI_USCITA_PARTIZIONE && e < (int)general.TEMPO_DI_INGRESSO_PARTIZIONE)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, false); // Disabilita
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, false);
                    }
                }
                // Third cleared range; the next branch begins exactly at its upper bound.
                if (e >= (int)general.TEMPO_DI_INGRESSO_PARTIZIONE && e < (int)general.TEMPO_DI_PREAVVISO_PARTIZIONE)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, false); // Disabilita
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, false);
                    }
                }
                // Back to following the phone check on both masks, from
                // `TEMPO_DI_PREAVVISO_PARTIZIONE` to `RICHIESTA_STRAORDINARIO_PARTIZIONE`.
                if (e >= (int)general.TEMPO_DI_PREAVVISO_PARTIZIONE && e < (int)general.RICHIESTA_STRAORDINARIO_PARTIZIONE)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        stato = VerificaNumTel(i);
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, stato);
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, stato);
                    }
                }
                // Chained range that also follows the phone check, ending where the cleared
                // `CAMPANELLO_PARTIZIONE` range starts.
                if (e >= (int)general.RICHIESTA_STRAORDINARIO_PARTIZIONE && e < (int)general.CAMPANELLO_PARTIZIONE)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        stato = VerificaNumTel(i);
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, stato);
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, stato);
                    }
                }
                // Cleared range. Its upper bound `FORZATURA_PARTIZIONE` does not match the next
                // lower bound, so indices from `FORZATURA_PARTIZIONE` up to
                // `RICONOSCIMENTO_CODICE_UTENTE` are left untouched by the ranges.
                if (e >= (int)general.CAMPANELLO_PARTIZIONE && e < (int)general.FORZATURA_PARTIZIONE)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, false); // Disabilita
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, false);
                    }
                }
                // User-code recognition events follow the phone check on both masks.
                if (e >= (int)general.RICONOSCIMENTO_CODICE_UTENTE && e < (int)general.RICONOSCIMENTO_CHIAVE_VALIDA)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        stato = VerificaNumTel(i);
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, stato);
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, stato);
                    }
                }
                // Valid-key recognition events also follow the phone check; the next branch begins
                // at its upper bound.
                if (e >= (int)general.RICONOSCIMENTO_CHIAVE_VALIDA && e < (int)general.RICONOSCIMENTO_CODICE_SU_TASTIERA)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        stato = VerificaNumTel(i);
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, stato);
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, stato);
                    }
                }
                // Start of five chained cleared ranges. Keypad recognition, reader recognition,
                // partition code and key recognition, and failed-call events up to `TIMER`,
                // excluded, all have their phone bits forced off.
                if (e >= (int)general.RICONOSCIMENTO_CODICE_SU_TASTIERA && e < (int)general.RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, false); // Disabilita
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, false);
                    }
                }
                // Cleared range continuing the chain at `RICONOSCIMENTO_CHIAVE_SU_LETTORE`.
                if (e >= (int)general.RICONOSCIMENTO_CHIAVE_SU_LETTORE && e < (int)general.RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, false); // Disabilita
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, false);
                    }
                }
                // Cleared range continuing the chain at `RICONOSCIMENTO_CODICE_SU_PARTIZIONE`.
                if (e >= (int)general.RICONOSCIMENTO_CODICE_SU_PARTIZIONE && e < (int)general.RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, false); // Disabilita
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, false);
                    }
                }
                // Cleared range ending at `TELEFONATA_FALLITA`, where the next cleared range
                // starts.
                if (e >= (int)general.RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE && e < (int)general.TELEFONATA_FALLITA)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, false); // Disabilita
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, false);
                    }
                }
                // Last cleared range of the chain; it stops at `TIMER`, which starts a range that
                // follows the phone check.
                if (e >= (int)general.TELEFONATA_FALLITA && e < (int)general.TIMER)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, false); // Disabilita
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, false);
                    }
                }
                // Timer events up to `TERMOSTATO_TASTIERA`, excluded, follow the phone check. The
                // next branch starts at `SUPERTASTO`, so indices between these two constants are
                // not matched by this chain.
                if (e >= (int)general.TIMER && e < (int)general.TERMOSTATO_TASTIERA)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        stato = VerificaNumTel(i);
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, stato);
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, stato);
                    }
                }
                // The upper bound `SABOTAGGIO_CENTRALE_ANTIAPERTURA` is excluded here, but the
                // next branch matches it by equality. The two together cover `SUPERTASTO` through
                // `SABOTAGGIO_CENTRALE_ANTIAPERTURA` inclusive, with identical treatment.
                if (e >= (int)general.SUPERTASTO && e < (int)general.SABOTAGGIO_CENTRALE_ANTIAPERTURA)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        stato = VerificaNumTel(i);
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, stato);
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, stato);
                    }
                }
                // From here on, events are matched one constant at a time with `==` instead of by
                // range. Each matches at most one index per pass of the outer loop.
                if (e == (int)general.SABOTAGGIO_CENTRALE_ANTIAPERTURA)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        stato = VerificaNumTel(i);
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, stato);
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, stato);
                    }
                }
                // Single event treated like the ranges that follow the phone check on both masks.
                if (e == (int)general.SABOTAGGIO_CENTRALE_ANTISTRAPPO)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        stato = VerificaNumTel(i);
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, stato);
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, stato);
                    }
                }
                // Single event; both masks copy the `VerificaNumTel` result for every phone
                // position.
                if (e == (int)general.GUASTO_FUSIBILE_ZONE)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        stato = VerificaNumTel(i);
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, stato);
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, stato);
                    }
                }
                if (e == (int)general.GUASTO_FUSIBILE_IBUS)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        stato = VerificaNumTel(i);
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, stato);
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, stato);
                    }
                }
                // Single event; same on/off copy of the phone check.
                if (e == (int)general.BATTERIA_INEFF)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        stato = VerificaNumTel(i);
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, stato);
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, stato);
                    }
                }
                // Single event; same on/off copy of the phone check.
                if (e == (int)general.MANCANZA_RETE)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        stato = VerificaNumTel(i);
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, stato);
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, stato);
                    }
                }
                if (e == (int)general.SABOTAGGIO_EXPANDER)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        stato = VerificaNumTel(i);
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, stato);
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, stato);
                    }
                }
                if (e == (int)general.SABOTAGGIO_TASTIERA)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        stato = VerificaNumTel(i);
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, stato);
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, stato);
                    }
                }
                if (e == (int)general.SABOTAGGIO_LETTORE)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        stato = VerificaNumTel(i);
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, stato);
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, stato);
                    }
                }
                // Single event; both masks follow the phone check.
                if (e == (int)general.SCOMPARSA_EXPANDER)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        stato = VerificaNumTel(i);
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, stato);
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, stato);
                    }
                }
                if (e == (int)general.SCOMPARSA_TASTIERA)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        stato = VerificaNumTel(i);
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, stato);
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, stato);
                    }
                }
                if (e == (int)general.SCOMPARSA_LETTORE)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        stato = VerificaNumTel(i);
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, stato);
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, stato);
                    }
                }
                // Single event; both masks follow the phone check.
                if (e == (int)general.OSCURAMENTO_RADIO)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        stato = VerificaNumTel(i);
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, stato);
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, stato);
                    }
                }
                if (e == (int)general.BATTERIA_BASSA_ZONA_WIRELESS)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        stato = VerificaNumTel(i);
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, stato);
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, stato);
                    }
                }
                if (e == (int)general.SCOMPARSA_ZONA_WIRELESS)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        stato = VerificaNumTel(i);
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, stato);
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, stato);
                    }
                }
                // Single event; both masks follow the phone check.
                if (e == (int)general.RICONOSCIMENTO)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        stato = VerificaNumTel(i);
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, stato);
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, stato);
                    }
                }
                // Single event; both masks follow the phone check.
                if (e == (int)general.CODICE_FALSO)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        stato = VerificaNumTel(i);
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, stato);
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, stato);
                    }
                }
                if (e == (int)general.CHIAVE_FALSA)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        stato = VerificaNumTel(i);
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, stato);
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, stato);
                    }
                }
                // Single event; both masks follow the phone check.
                if (e == (int)general.GUASTO_LINEA_TELEFONICA)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        stato = VerificaNumTel(i);
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, stato);
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, stato);
                    }
                }
                // Single event; both masks follow the phone check.
                if (e == (int)general.EVENTO_TEST_PERIODICO)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        stato = VerificaNumTel(i);
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, stato);
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, stato);
                    }
                }
                if (e == (int)general.PERDITA_DATARIO)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        stato = VerificaNumTel(i);
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, stato);
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, stato);
                    }
                }
                // Single event; both masks follow the phone check, like the others in this run of
                // equality tests.
                if (e == (int)general.LOGGER_70)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        stato = VerificaNumTel(i);
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, stato);
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, stato);
                    }
                }
                // One of only two single events whose phone bits are forced off in both masks.
                if (e == (int)general.TELEFONATA_OK)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, false); // Disabilita
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, false);
                    }
                }
                // Single event following the phone check on both masks, between the two cleared
                // single events.
                if (e == (int)general.INGRESSO_IN_PROGRAMMAZIONE)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        stato = VerificaNumTel(i);
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, stato);
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, stato);
                    }
                }
                // The second single event with both masks cleared for every phone position.
                if (e == (int)general.TELEFONATA_IN_CORSO)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, false); // Disabilita
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, false);
                    }
                }
                // Last branch, again following the phone check on both masks. After it the outer
                // loop moves to the next event index.
                if (e == (int)general.MALFUNZIONAMENTO_USCITA)
                {
                    for (byte i = 0; i < (int)general.MAX_NUM_TELEFONO; i++)
                    {
                        stato = VerificaNumTel(i);
                        _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, i, stato);
                        _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, i, stato);
                    }
                }
            }
        }

        // Elimina tutte le telefonate "Attiva Evento" del Visora Audio
        private void EliminaTelefonateON()
        {
            // Receives the saved state of bit 15 for each event before the word is wiped.
            bool stato = false;
            // The bar is shown and reset before the loop.
            toolStripProgressBar1.Visible = true;
            toolStripProgressBar1.Minimum = 0;
            // `Maximum` equals the number of loop passes. The per-event increments therefore end
            // exactly at `Maximum`; one extra increment would push `Value` outside the range,
            // which the progress bar rejects with an exception.
            toolStripProgressBar1.Maximum = (int)general.MAX_NUM_EVENTI;
            toolStripProgressBar1.Value = 0;

            // One pass per event index, 0 to `MAX_NUM_EVENTI - 1`, matching the progress bar
            // range.
            for (var e = 0; e < (int)general.MAX_NUM_EVENTI; e++)
            {
                // Bit 15 must be read before the next line zeroes the word, otherwise its state
                // would be lost.
                stato = myLib.general.IsBitSet16(_ram.evento4[e].numtel_on.num, 15); // Salva telefonata Cloud
                // Clears every phone bit at once, including bit 15, which the following line puts
                // back.
                _ram.evento4[e].numtel_on.num = 0; // Azzera TUTTI i numeri
                // Restores only bit 15. For example, 0x8005 gives true, then 0, then 0x8000;
                // 0x0005 gives false, then 0, and stays 0x0000.
                _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, 15, stato);
                // One step per event, keeping `Value` within 0 to `Maximum`.
                toolStripProgressBar1.Value++;  // Aggiorna ProgressBar
            }
            // Hidden only after the loop finishes; `Value` is left at `Maximum` until the next
            // method resets it.
            toolStripProgressBar1.Visible = false;
        }

        // Elimina tutte le telefonate "Termina Evento" del Visora Audio
        private void EliminaTelefonateOFF()
        {
            // Plays the same role as in `EliminaTelefonateON`, but for the off mask.
            bool stato = false;
            toolStripProgressBar1.Visible = true;
            toolStripProgressBar1.Minimum = 0;
            toolStripProgressBar1.Maximum = (int)general.MAX_NUM_EVENTI;
            toolStripProgressBar1.Value = 0;

            for (var e = 0; e < (int)general.MAX_NUM_EVENTI; e++)
            {
                // Mirrors the on-mask version: bit 15 of `numtel_off` is saved before the wipe.
                stato = myLib.general.IsBitSet16(_ram.evento4[e].numtel_off.num, 15); // Salva telefonata Cloud
                // Wipes all bits of the off mask; `numtel_on` is not touched by this method.
                _ram.evento4[e].numtel_off.num = 0; // Azzera TUTTI i numeri
                // Restores only bit 15. For example, 0x8003 becomes 0x8000 and 0x0003 becomes
                // 0x0000.
                _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, 15, stato);
                toolStripProgressBar1.Value++;  // Aggiorna ProgressBar
            }
            toolStripProgressBar1.Visible = false;
        }

        // Elimina la telefonata Cloud "Attiva Evento"
        private void EliminaCloudON()
        {
            // Same progress bar setup as the other `Elimina*` methods, with one step per event.
            toolStripProgressBar1.Visible = true;
            toolStripProgressBar1.Minimum = 0;
            toolStripProgressBar1.Maximum = (int)general.MAX_NUM_EVENTI;
            toolStripProgressBar1.Value = 0;

            for (var e = 0; e < (int)general.MAX_NUM_EVENTI; e++)
            {
                // Clears only bit 15 of the on mask and leaves the phone bits as they are, the
                // inverse of `EliminaTelefonateON`. For example, 0x8005 becomes 0x0005.
                _ram.evento4[e].numtel_on.num = myLib.general.SetBit16(_ram.evento4[e].numtel_on.num, 15, false);
                toolStripProgressBar1.Value++;  // Aggiorna ProgressBar
            }
            toolStripProgressBar1.Visible = false;
        }

        // Elimina la telefonata Cloud "Termina Evento"
        private void EliminaCloudOFF()
        {
            // Same progress bar handling, for the off-mask variant.
            toolStripProgressBar1.Visible = true;
            toolStripProgressBar1.Minimum = 0;
            toolStripProgressBar1.Maximum = (int)general.MAX_NUM_EVENTI;
            toolStripProgressBar1.Value = 0;

            for (var e = 0; e < (int)general.MAX_NUM_EVENTI; e++)
            {
                // Clears only bit 15 of the off mask. For example, 0x8003 becomes 0x0003, and
                // `numtel_on` is unchanged.
                _ram.evento4[e].numtel_off.num = myLib.general.SetBit16(_ram.evento4[e].numtel_off.num, 15, false);
                toolStripProgressBar1.Value++;  // Aggiorna ProgressBar
            }
            toolStripProgressBar1.Visible = false;
        }

        // Elimina Uscite per ON
        private void EliminaUsciteON()
        {
            // Same progress bar handling as the other `Elimina*` methods.
            toolStripProgressBar1.Visible = true;
            toolStripProgressBar1.Minimum = 0;
            toolStripProgressBar1.Maximum = (int)general.MAX_NUM_EVENTI;
            toolStripProgressBar1.Value = 0;

            for (var e = 0; e < (int)general.MAX_NUM_EVENTI; e++)
            {
                // Both ON output fields are zeroed together, so no output setting for activation
                // survives in either field.
                _ram.evento4[e].uscita_on = 0;
                // Cleared in the same pass as `uscita_on`, so the two fields never end up in
                // different states after this method.
                _ram.evento4[e].output_added_on = 0;
                toolStripProgressBar1.Value++;  // Aggiorna ProgressBar
            }
            toolStripProgressBar1.Visible = false;
        }

        // Elimina Uscite per OFF
        private void EliminaUsciteOFF()
        {
            // Same progress bar handling, for the OFF output fields.
            toolStripProgressBar1.Visible = true;
            toolStripProgressBar1.Minimum = 0;
            toolStripProgressBar1.Maximum = (int)general.MAX_NUM_EVENTI;
            toolStripProgressBar1.Value = 0;

            for (var e = 0; e < (int)general.MAX_NUM_EVENTI; e++)
            {
                // Zeroes the OFF output fields in the same way; the ON fields are left untouched.
                _ram.evento4[e].uscita_off = 0;
                _ram.evento4[e].output_added_off = 0;
                toolStripProgressBar1.Value++;  // Aggiorna ProgressBar
            }
            toolStripProgressBar1.Visible = false;
        }

        // Elimina Riproduzione Audio ON
        private void EliminaRiproduzioneON()
        {
            // Same progress bar handling as the other `Elimina*` methods.
            toolStripProgressBar1.Visible = true;
            toolStripProgressBar1.Minimum = 0;
            toolStripProgressBar1.Maximum = (int)general.MAX_NUM_EVENTI;
            toolStripProgressBar1.Value = 0;

            for (var e = 0; e < (int)general.MAX_NUM_EVENTI; e++)
            {
                // Clears only bit 6 of the option word and keeps the other option bits. For
                // example, 0x0041 becomes 0x0001, and 0x0001 stays 0x0001.
                _ram.evento4[e].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[e].ev_opt.opzioni, 6, false);
                toolStripProgressBar1.Value++;  // Aggiorna ProgressBar
            }
            toolStripProgressBar1.Visible = false;
        }
    }
}
