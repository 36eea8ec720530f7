/*
 * Turns one logger entry into two pieces of text: DecodificaTipoEvento builds the event
 * description and DecodificaMaschera builds the area name. The description is chosen by comparing
 * the entry's numeric event code with codTipoEventoLogger values. This happens first in a long
 * if/else-if chain for terminal, panel and sensor codes, then in a second, separate chain for
 * EL150 codes. Each match passes CercaStringa a table selector, the global string store and an
 * entry index. Besides the code, the text depends on the firmware string for one code, on the
 * entry's descriptive number for another, and on the repeat flag, which adds a suffix after both
 * chains. Neither method keeps state of its own, so they can be called in any order.
 */
using static myLib.StringheFunct;
using static myLib.general;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class general
    {
        /// <summary>
        /// Maps the logger event code of one log entry to its localized description, taken from the
        /// global string tables. The result is empty when the code is not recognised. Firmware
        /// matters only for the Memoria_piena code. The description ends with " [...]" when the
        /// entry is marked as repeated.
        /// </summary>
        public static string DecodificaTipoEvento(t_logger LoggerItem, globaldef.globaldatatype _datiGlobali, string Firmware)
        {
            // Starts empty so that an unrecognised code yields an empty description rather than
            // null.
            string tEvento = "";

            //TERMINALI
            if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.AperturaVarco)
            {
                // Each branch casts the enum members to uint for the comparison with TipoEvento,
                // and to int for CercaStringa. Because the chain is if/else-if, the first matching
                // code decides the text. If two codTipoEventoLogger members ever shared a value,
                // the earlier branch would win and the later one would never run.
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.ApVarco);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.CicloTrascorsoUscita)
            {
                // Here the event code and its string entry have the same name, but in several
                // later branches they differ. Read the mapping from the code rather than guessing
                // it from the event name.
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.CicloTrascorsoUscita);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.ApertVarcoTrascForz)
            {
                // ApertVarcoTrascForz is resolved through the ApVarcoTrascorso entry. The code
                // name has an extra part that no separate string reflects in this branch.
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.ApVarcoTrascorso);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.ForzaturaUscitaIn)
            {
                // ForzaturaUscitaIn and ForzaturaUscitaOut form a pair: the In code takes the
                // ForzaturaUscita entry, and the Out code below takes RipristinoForzUscita.
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.ForzaturaUscita);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.ForzaturaUscitaOut)
            {
                // The Out half of the pair is shown with the restore entry. Changing either index
                // alone would make the two texts of the pair no longer match each other.
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.RipristinoForzUscita);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.CambioGiorno)
            {
                // One-to-one mapping: CambioGiorno reads the entry of the same name, and no other
                // field of the entry is consulted.
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.CambioGiorno);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.PorteChiuse)
            {
                // PorteChiuse and the next code, PorteAperte, use separate string entries, so the
                // two events can be told apart in the log.
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.PorteChiuse);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.PorteAperte)
            {
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.PorteAperte);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.PassaggioPrivilegi)
            {
                // Like most codes here, PassaggioPrivilegi ignores LOG_DESCR_NUMERO and
                // LOG_DESCR_AREA. Only the ViolazioneTerminaleApertura branch reads the number,
                // and the area is handled by DecodificaMaschera.
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.PassaggioPrivilegi);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.ImpulsoCancello)
            {
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.ImpulsoCancello);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.StartStopTerminale)
            {
                // This method reads no other field to tell start from stop, so both directions of
                // StartStopTerminale produce the same text.
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.StartStopTerminale);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.UscitaTotaleRipristinoAnt)
            {
                // UscitaTotaleRipristinoAnt reads the UscitaTotIncompleta entry, so the code name
                // and its string name do not match.
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.UscitaTotIncompleta);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.RipristinoFunzionamentoNorm)
            {
                // RipristinoFunzionamentoNorm maps to RipristFunzNorm. The shortened enum names
                // used here are the actual keys and must be kept exactly as written.
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.RipristFunzNorm);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.SirenaMomentanea)
            {
                // SirenaMomentanea and SirenaContinuata, next, are separate codes with separate
                // entries.
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.SirenaMomentanea);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.SirenaContinuata)
            {
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.SirenaContinuata);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.SilenziaSirenaTerminale)
            {
                // SilenziaSirenaTerminale takes the SilenziaSirena entry, whose name lacks the
                // terminal suffix.
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.SilenziaSirena);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.StartStopProgrammazioneTerm)
            {
                // Like StartStopTerminale, StartStopProgrammazioneTerm yields one text for both
                // start and stop, through the StartStopProgr entry.
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.StartStopProgr);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.GroupOpenClose)
            {
                // GroupOpenClose is read through OpenCloseGroup, which has the same words in
                // swapped order in the string enum.
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.OpenCloseGroup);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.EnableDisable)
            {
                // EnableDisable reads EnbDisb. As with the start/stop codes, no field is consulted
                // to pick which of the two states occurred.
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.EnbDisb);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.ViolazioneTerminaleApertura)
            {
                // When the entry carries a descriptive number, the text includes that number
                // left-padded with zeros to at least three digits, e.g. "7" becomes "007". A
                // longer value is kept whole by PadLeft. When the number is empty, a different
                // fixed text is used with no number.
                if (LoggerItem.LOG_DESCR_NUMERO != "")
                {
                    // With a number of "42", the result is the looked-up text, one space, then
                    // "042". This is the only branch in the first chain that joins a raw entry
                    // field to the looked-up text.
                    tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.ViolTerminaleApertura) + " " + LoggerItem.LOG_DESCR_NUMERO.PadLeft(3, '0');
                }
                else
                {
                    // The empty-number case uses ApertVarcoViol, a different entry from the one
                    // used with a number. The two forms can therefore differ in wording, not only
                    // by the missing digits.
                    tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.ApertVarcoViol);
                }
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.RipristinoLettoreErrato)
            {
                // RipristinoLettoreErrato and the supervised variant below map to two separate
                // entries, RipristLettoreErrato and SupOkRipLettoreErr.
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.RipristLettoreErrato);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.SupervisioneOkRipristinoLettoreErrato)
            {
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.SupOkRipLettoreErr);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.RipristinoPortaForzataAperta)
            {
                // RipristinoPortaForzataAperta is the last code in this chain that
                // DecodificaMaschera also lists. None of the codes handled after this branch
                // appear in that list, so they never get an area name.
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.RipristPortaForzApert);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.DisarmoStatoImpianto)
            {
                // The arming and disarming codes start here. Each Armo/Disarmo variant has its own
                // entry, so a new variant needs both a code branch and a string index.
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.DisarmoStImp);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.ArmoStatoImpianto)
            {
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.ArmoStImpianto);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.ArmoStatoImpPreallarme)
            {
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.ArmoStImpPreallarme);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.ArmoStatoImpRipristinoRitardo)
            {
                // ArmoStatoImpRipristinoRitardo and ArmoStatoImpRipristinoPreallarme, next, are
                // two distinct codes with distinct entries; the two restore variants are not
                // merged.
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.ArmoStImpRipristRitardo);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.ArmoStatoImpRipristinoPreallarme)
            {
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.ArmoStImpRipristPreall);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.ArmoStatoImpParzialeImpronta)
            {
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.ArmoStImpParzImprnt);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.ArmoStatoImpParzialeImprontaSNC)
            {
                // The SNC and Comun variants each map to their own entry. Their order in the chain
                // does not affect the result as long as their code values differ.
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.ArmoStImpParzImprntSNC);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.ArmoStatoImpParzialeImprontaComunPian)
            {
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.ArmoStImpParzImprntComun);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.ArmoStatoImpParzialeImprontaComunIncomp)
            {
                // This code reads ArmoStImpPImprntComunIncomplet, whose abbreviation differs from
                // its neighbours. The name must be used exactly as it stands.
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.ArmoStImpPImprntComunIncomplet);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.ArmoStatoImpParzialeImprontaComunCompleto)
            {
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.ArmoStImpParzImprntCommunComplet);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.DisarmoStatoImpInseritoDaImpronta)
            {
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.DisarmoStImpInscDaImpronta);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.ArmoParzImpSenzaProgrammazione)
            {
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.ArmoParzImpSenzaProgr);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.SupervisioneOk)
            {
                // SupervisioneOk and SupervisioneMancante map one-to-one. The terminal supervision
                // codes further down use other entries, PerditaSupervTerminale and
                // RipristSupervTerminale.
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.SupervisioneOk);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.SupervisioneMancante)
            {
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.SupervisioneMancante);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.ViolazioneTerminale)
            {
                // ViolazioneTerminale reads the generically named Violazione entry, and its
                // restore code below reads the generically named Ripristino entry.
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.Violazione);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.RipristinoViolazioneTerminale)
            {
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.Ripristino);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.AperturaPortaForzata)
            {
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.AperturaPortaForz);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.Guasto_Manomissione_Fusibili_Terminale)
            {
                // The two Guasto codes use different entries. The terminal one reads
                // GuastoManomFusib, while GuastoManomissioneFusibiliExt, next, reads
                // GuastiManomissiThermoKit.
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.GuastoManomFusib);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.GuastoManomissioneFusibiliExt)
            {
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.GuastiManomissiThermoKit);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.AttivazioneTelecomando)
            {
                // AttivazioneTelecomando reads AttivTelecomPorte_. Several entry names end in an
                // underscore or start with one, and that underscore is part of the enum name.
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.AttivTelecomPorte_);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.DisattivazioneTelecomando)
            {
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.DisattivTelecom);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.CancellaMemCentrale)
            {
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.CancMemCentrale);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.LineaTelefonicaNonPresente)
            {
                // LineaTelefonicaNonPresente and RipristinoLineaTelefonica, next, are a pair
                // resolved to LineaTelNonPres and RipristLineaTel.
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.LineaTelNonPres);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.RipristinoLineaTelefonica)
            {
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.RipristLineaTel);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.FineDisponibilitàSistema)
            {
                // The enum member name FineDisponibilitàSistema contains an accented letter, so a
                // search or rename that assumes ASCII names will miss it.
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.FineDispSistema);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.SegnalazEsclusioneBatteriaKO)
            {
                // SegnalazEsclusioneBatteriaKO here and SegEsclBattRipristKO further down are a
                // pair. They resolve to SegEsclBatteria and SegESclBattRipristKO, and the capital
                // C in the second entry name must be matched exactly because C# names are
                // case-sensitive.
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.SegEsclBatteria);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.ModificaStatoTelecuscita)
            {
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.VariazTelecuscita);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.TermSicuro)
            {
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.TermSicuro);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.PassaggioOrologioEstate)
            {
                // The two clock-change codes read PassOrarioEstivo_ and PassOrarioInvern. Only the
                // first entry name ends in an underscore.
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.PassOrarioEstivo_);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.PassaggioOrologioInverno)
            {
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.PassOrarioInvern);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.SmsInviatiInFrode)
            {
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.SmsInviatiInFrode);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.AperturaPortaAntinc)
            {
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.AperturaPortaAntinc);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.OperatoreConnessoInTelegest)
            {
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.OpConTele);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.SegEsclBattRipristKO)
            {
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.SegESclBattRipristKO);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.BatteriaException)
            {
                // BatteriaException and its restore code, next, map one-to-one to entries with the
                // same names.
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.BatteriaException);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.BatteriaExceptionRipristinata)
            {
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.BatteriaExceptionRipristinata);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.CaricaTamper)
            {
                // CaricaTamper reads the entry of the same name, while its restore code, next,
                // reads CaricaTamperRip_ with a trailing underscore.
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.CaricaTamper);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.CaricaTamperRip)
            {
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.CaricaTamperRip_);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.Memoria_piena)
            {
                // The wording for this code depends on the panel's firmware. Versions above "3.1"
                // take their string from the TipoEventoTelevideo table, while older ones use the
                // ordinary log-event text. The comparison is delegated to FirmwareMaggioreDi, so
                // its rules for malformed or empty version strings apply here too.
                if (myLib.general.FirmwareMaggioreDi(Firmware, "3.1"))
                {
                    // This branch and the Autodisabilitazione branch are the only ones in the
                    // first chain that read the TipoEventoTelevideo table. Both take their index
                    // from StringheTelevideo rather than StringheEventi.
                    tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoTelevideo, _datiGlobali.StringheGlobali, (int)enums.StringheTelevideo.SirSwitchOn);
                }
                else
                {
                    // With older firmware, or whenever FirmwareMaggioreDi returns false, the
                    // ordinary _Memoria_piena entry is used.
                    tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi._Memoria_piena);
                }
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.Test)
            {
                // The panel-level Test and Inizializzazione codes read _Test and
                // _Inizializzazione. These are separate from EL150_Test and
                // EL150_Inizializzazione, which the second chain maps to their own entries.
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi._Test);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.Inizializzazione)
            {
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi._Inizializzazione);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.InserimentoSensoreFromTerminal)
            {
                // InserimentoSensoreFromTerminal and DisinserimentoSensoreFromTerminal, next, are
                // a pair resolved to InsSensoreFromTerm and DisinsSensoreFromTerm.
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.InsSensoreFromTerm);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.DisinserimentoSensoreFromTerminal)
            {
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.DisinsSensoreFromTerm);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.EsclusioneSoglie)
            {
                // EsclusioneSoglie, EsclusioneSommaSoglie and their Ripristino codes each have
                // their own entry, and AperturaApriCorpo pairs with RipristinoApriCorpo. The
                // branches are interleaved, but the order does not change the results while the
                // codes differ.
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.EsclusioneSoglie);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.AperturaApriCorpo)
            {
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.AperturaApriCorpo);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.EsclusioneSommaSoglie)
            {
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.EsclusioneSommaSoglie);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.RipristinoSoglie)
            {
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.RipristinoSoglie);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.RipristinoSommaSoglie)
            {
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.RipristinoSommaSoglie);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.RipristinoApriCorpo)
            {
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.RipristinoApriCorpo);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.Autodisabilitazione)
            {
                // This code is resolved from the TipoEventoTelevideo table rather than
                // TipoEventoLogEventi, unlike almost every other branch.
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoTelevideo, _datiGlobali.StringheGlobali, (int)enums.StringheTelevideo.ArmBisT);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.PerditaSupervisioneMorsettieraControllo)
            {
                // The controller supervision loss and restore codes, this one and the next, read
                // PerdSupMorsController and RipristSupMorsController.
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.PerdSupMorsController);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.RipristinoSupervisioneMorsettieraControllo)
            {
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.RipristSupMorsController);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.PerditaSupervisioneTerminale)
            {
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.PerditaSupervTerminale);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.RipristinoSupervisioneTerminale)
            {
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.RipristSupervTerminale);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.ScadenzaAutoTest)
            {
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.ScadAutotest);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.AperturaTotaleNonTerminata)
            {
                // AperturaTotaleNonTerminata reads ApertTot_Non_Conclusa, whose name has
                // underscores inside it.
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.ApertTot_Non_Conclusa);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.FineProcedEntrataStabilizzazione)
            {
                // The two FineProcedEntrata codes, Stabilizzazione and Allarme, read two separate
                // entries.
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.FineProcEntraStabil);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.FineProcedEntrataAllarme)
            {
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.FineProcEntraAllarm);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.AperturaEsternaFasiEntrata)
            {
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi._AperturaEsternaFasiEntrata);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.VelocitaFuoriTolleranza)
            {
                // VelocitaFuoriTolleranza reads the VelFuoriTanner entry; the name is used as it
                // stands.
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.VelFuoriTanner);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.CambioStatoIo)
            {
                // The code is CambioStatoIo but the entry is _CambioStatoIO, with a leading
                // underscore and different capitalisation.
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi._CambioStatoIO);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.InserimentoInterfACentrale)
            {
                // InserimentoInterfACentrale reads TentInserimInterfaccCentr, an entry name with a
                // Tent prefix that the code name lacks.
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.TentInserimInterfaccCentr);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.RicambioAccumulatori)
            {
                // This is the last branch of the first chain. Any new terminal or panel code must
                // be added above the final else, or it falls to the empty result.
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.IniRicambioAccum);
            }
            else
            {
                // Unknown codes clear the description here, but the EL150 chain below can still
                // assign one.
                tEvento = "";
            }

            //EL150
            if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.EL150_Connessione)
            {
                // This chain runs for every entry, whether or not the first chain matched. A match
                // here overwrites tEvento, so an EL150 code ends with EL150 text even if its value
                // also appears above.
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.EL150Conn);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.EL150_Inizializzazione)
            {
                // EL150_Inizializzazione reads EL150Ini, not the panel-level _Inizializzazione
                // entry.
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.EL150Ini);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.EL150_Test)
            {
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.EL150Test);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.EL150_Tamper)
            {
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.EL150Tamper);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.EL150_Wakeup)
            {
                // EL150_Wakeup reads EL150WakeupPress, an entry name with an extra word the code
                // lacks.
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.EL150WakeupPress);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.EL150_Macchina)
            {
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.EL150Macchina);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.EL150_TastoApri)
            {
                // EL150_TastoApri and EL150_TastoChiudi, next, map one-to-one to entries with the
                // same suffixes.
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.EL150TastoApri);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.EL150_TastoChiudi)
            {
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.EL150TastoChiudi);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.EL150_TastoStart)
            {
                // EL150_TastoStart reads EL150ConferA rather than an entry named after Start.
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.EL150ConferA);
            }
            else if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.EL150_TastoStop)
            {
                // EL150_TastoStop reads ConfB, an entry without the EL150 prefix. There is no else
                // after this branch: when no EL150 code matches, the text from the first chain is
                // kept.
                tEvento = CercaStringa((int)enums.StringaMessaggio.TipoEventoLogEventi, _datiGlobali.StringheGlobali, (int)enums.StringheEventi.ConfB);
            }

            // The repeat marker is appended only after both lookup chains have run, so it
            // decorates whichever description was chosen. An unrecognised code with the flag set
            // returns just the bracketed marker with a leading space, not an empty string.
            if (LoggerItem.Att_Rip == (uint)enums.AttRip.Att_Rip)
            {
                // The repeat label comes from the TipoEvento table, not the log-event table used
                // for the descriptions.
                tEvento += " [" + CercaStringa((int)enums.StringaMessaggio.TipoEvento, _datiGlobali.StringheGlobali, (int)enums.StringheEvento.Multiplo) + "]";
            }

            // The result can be empty, a description, or a description followed by the repeat
            // marker.
            return tEvento;
        }



        /// <summary>
        /// Returns the area description for door and terminal events only. For every other code, or
        /// when the entry has an empty area, it returns an empty string.
        /// </summary>
        public static string DecodificaMaschera(t_logger LoggerItem)
        {
            // Starts empty, so every code outside the list, as well as an empty area, returns an
            // empty string without needing an else.
            string tMask = "";

            // Only the codes in this list carry an area name. A new door or terminal code must be
            // added here as well as in DecodificaTipoEvento, or its area will not be shown.
            if (LoggerItem.TipoEvento == (uint)codTipoEventoLogger.AperturaVarco
                || LoggerItem.TipoEvento == (uint)codTipoEventoLogger.CicloTrascorsoUscita
                || LoggerItem.TipoEvento == (uint)codTipoEventoLogger.ApertVarcoTrascForz
                || LoggerItem.TipoEvento == (uint)codTipoEventoLogger.ForzaturaUscitaIn
                || LoggerItem.TipoEvento == (uint)codTipoEventoLogger.ForzaturaUscitaOut
                || LoggerItem.TipoEvento == (uint)codTipoEventoLogger.CambioGiorno
                || LoggerItem.TipoEvento == (uint)codTipoEventoLogger.PorteChiuse
                || LoggerItem.TipoEvento == (uint)codTipoEventoLogger.PorteAperte
                || LoggerItem.TipoEvento == (uint)codTipoEventoLogger.PassaggioPrivilegi
                || LoggerItem.TipoEvento == (uint)codTipoEventoLogger.ImpulsoCancello
                || LoggerItem.TipoEvento == (uint)codTipoEventoLogger.ApertVarcoPortaChiusa
                || LoggerItem.TipoEvento == (uint)codTipoEventoLogger.StartStopTerminale
                || LoggerItem.TipoEvento == (uint)codTipoEventoLogger.UscitaTotaleRipristinoAnt
                || LoggerItem.TipoEvento == (uint)codTipoEventoLogger.RipristinoFunzionamentoNorm
                || LoggerItem.TipoEvento == (uint)codTipoEventoLogger.SirenaMomentanea
                || LoggerItem.TipoEvento == (uint)codTipoEventoLogger.SirenaContinuata
                || LoggerItem.TipoEvento == (uint)codTipoEventoLogger.SilenziaSirenaTerminale
                || LoggerItem.TipoEvento == (uint)codTipoEventoLogger.StartStopProgrammazioneTerm
                || LoggerItem.TipoEvento == (uint)codTipoEventoLogger.GroupOpenClose
                || LoggerItem.TipoEvento == (uint)codTipoEventoLogger.EnableDisable
                || LoggerItem.TipoEvento == (uint)codTipoEventoLogger.ViolazioneTerminaleApertura
                || LoggerItem.TipoEvento == (uint)codTipoEventoLogger.RipristinoLettoreErrato
                || LoggerItem.TipoEvento == (uint)codTipoEventoLogger.SupervisioneOkRipristinoLettoreErrato
                || LoggerItem.TipoEvento == (uint)codTipoEventoLogger.RipristinoPortaForzataAperta)
            {
                // An empty area leaves the result empty rather than reporting a blank name.
                if (LoggerItem.LOG_DESCR_AREA != "")
                {
                    // The area text is returned exactly as stored in the entry, with no trimming
                    // and no lookup in the global strings. This differs from the event
                    // description, which comes from CercaStringa.
                    tMask = LoggerItem.LOG_DESCR_AREA;
                }
            }

            // Never null: the result is either the entry's area text or "".
            return tMask;
        }
    }
}
