/*
 * Turns one log entry into the two texts the logger views show: the event description and the area
 * text. DecodificaTipoEvento gets its text from the global string table through
 * StringheFunct.CercaStringa. It picks the lookup from TipoEvento and, for two types, from
 * LOG_DESCR_NUMERO or the firmware string, then appends a restore marker. DecodificaMaschera uses
 * no table and copies the entry's own area field for a fixed group of types. Both methods only
 * read the t_logger they are given and keep no state of their own, so they can be called in either
 * order.
 */
using Centrale5;
using globaldef;
using Infragistics.UltraChart.Shared.Styles;
using myLib;
using Personal;
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace Centrale5
{
    public partial class general
    {
        /// <summary>
        /// Builds the display text for a log entry's event type from the string table in
        /// _datiGlobali.StringheGlobali. TipoEvento picks the text and Att_Rip may add a restore
        /// marker. LOG_DESCR_NUMERO is read only for Relays and Firmware only for Proprietari.
        /// Every lookup passes true as its last argument.
        /// </summary>
        public static string DecodificaTipoEvento(general.t_logger LoggerItem, globaldatatype _datiGlobali, string Firmware)
        {
            // Stays empty when TipoEvento matches no branch, so an unknown type gets no text of
            // its own.
            string msg = "";

            // Each branch compares the uint TipoEvento with a member of eventi cast to uint, and
            // the first match ends the chain. Branch order matters only if two members share a
            // value; the later branch is then never reached. The 9864 lookups use third arguments
            // from 500 to 613, rising by one per branch in chain order. Relays (534) and
            // Proprietari (598) are included through their fallback paths. A new branch with a
            // 9864 text therefore needs an index none of these uses, or two types would show the
            // same text. The last branches use other first arguments: 30130, 30150, 30193 and, for
            // the camera events, 30195 with indices 100 to 117.
            if (LoggerItem.TipoEvento == (uint)eventi.esistenza) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 500, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.apertura) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 501, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.ATS) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 502, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Satelliti) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 503, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.SatelliteMain) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 504, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.ExtRinviatore) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 505, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.rifMomentaneo) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 506, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.allarme24H) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 507, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Preallarme) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 508, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.allarmeAntirapina) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 509, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Manomissione) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 510, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Incendio) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 511, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.RinvioImpianto) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 512, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Esonero) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 513, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Memoria) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 514, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Inserimento) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 515, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.LineaTest) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 516, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Vigilanza) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 517, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Batteria) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 518, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.RinvioCentrale) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 519, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.OutSupervisionati) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 520, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Touch) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 521, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Tamper) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 522, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Guasto) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 523, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Otex) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 524, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.PanicoFisso) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 525, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Auto) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 526, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Filtro) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 527, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Ausiliari) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 528, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.CicalinoTastiera) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 529, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Gong) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 530, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Gong1) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 531, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.LampadaSegnalazione) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 532, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.OutCentrale) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 533, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Relays)
            {
                // Relays text depends on LOG_DESCR_NUMERO. When the number is present, the text is
                // the (9340, 101) lookup, a space and the number padded with zeros on the left to
                // three characters. PadLeft only fills up to that width and never cuts, so "7"
                // gives "007", "42" gives "042" and "1234" stays "1234". When the number is empty,
                // the branch falls back to (9864, 534), which fits the numbering of the branches
                // around it. No other branch reads this number.
                if (LoggerItem.LOG_DESCR_NUMERO != "")
                    msg = StringheFunct.CercaStringa(9340, _datiGlobali.StringheGlobali, 101, true) + " " + (String.Format("{0}", LoggerItem.LOG_DESCR_NUMERO)).PadLeft(3, '0');
                else msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 534, true);
            }
            else if (LoggerItem.TipoEvento == (uint)eventi.Coercizione) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 535, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Peg) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 536, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Sirene) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 537, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.OutImpianto) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 538, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Keypad) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 539, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Inittest) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 540, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.WatchDog) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 541, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Centrale) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 542, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Rottura) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 543, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Reset) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 544, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.CaricoBatteria) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 545, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Chiave) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 546, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.ApriPorta) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 547, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.AccessoRitardo) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 548, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.AccessoPermesso) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 549, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.AccessoNegato) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 550, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.PortaAperta) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 551, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.PortaStimolato) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 552, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.AccessoValido) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 553, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Sblocco) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 554, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.MerceInterna) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 555, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.MerceEsterna) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 556, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Abilitazione) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 557, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Utenza) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 558, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.BloccaPorta) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 559, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.SbloccaPorta) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 560, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Vigilanza1) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 561, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Batteria1) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 562, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Pilota) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 563, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Speciale) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 564, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Preparazione) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 565, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.NonTerminato) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 566, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Timeout) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 567, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Tentativo) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 568, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Modem) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 569, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Trasmissione) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 570, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Altro) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 571, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Vigilare) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 572, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Escluso) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 573, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Sospeso) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 574, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Ripristino) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 575, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Allarme) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 576, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Spento) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 577, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.SpentoStimolato) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 578, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Acceso) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 579, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.AccessoStimolato) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 580, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Blocco) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 581, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Sbloccato) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 582, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Ripristinato) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 583, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Esonerato) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 584, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Memorizzazione) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 585, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Cancellazione) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 586, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Inserito) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 587, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.InseritoCoercizione) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 588, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.TacitazioneSirene) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 589, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Disinserito) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 590, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Prenotato) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 591, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.InseritoForzato) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 592, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.SiInserisce) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 593, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Batteria2) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 594, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.TensioneOk) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 595, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.RumorePortante) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 596, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Batteria3) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 597, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Proprietari)
            {
                // Proprietari is the only type whose text depends on the Firmware argument. When
                // myLib.general.FirmwareMaggioreDi(Firmware, "3.1") returns true the lookup is
                // (30130, 102); otherwise it is (9864, 598). The comparison happens inside that
                // helper, so the helper decides how a value of exactly "3.1" or an unparsable
                // string is handled. No other branch reads Firmware.
                if (myLib.general.FirmwareMaggioreDi(Firmware, "3.1"))
                    msg = StringheFunct.CercaStringa(30130, _datiGlobali.StringheGlobali, 102, true); //PROPRIETARO
                else msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 598, true);
            }
            else if (LoggerItem.TipoEvento == (uint)eventi.InCorso) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 599, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Parziale) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 600, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.ParzialeTotale) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 601, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.InseritoRF) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 602, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.parzializzato) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 603, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Incompleto) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 604, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.SospesoAperto) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 605, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Sospeso1) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 606, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Preallarme1) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 607, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.Autoesclusione) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 608, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.ContattoTamper) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 609, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.RistabilimentoInCorso) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 610, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.StatoAlimentatore) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 611, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.IntAperto) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 612, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.SensoreSabotato) { msg = StringheFunct.CercaStringa(9864, _datiGlobali.StringheGlobali, 613, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.WatchDogApp_2) { msg = StringheFunct.CercaStringa(30130, _datiGlobali.StringheGlobali, 103, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.RIP_ANGOLO) { msg = StringheFunct.CercaStringa(30130, _datiGlobali.StringheGlobali, 104, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.RIP_PIANO) { msg = StringheFunct.CercaStringa(30130, _datiGlobali.StringheGlobali, 105, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.DATA_ORA_CENTRALE) { msg = StringheFunct.CercaStringa(30150, _datiGlobali.StringheGlobali, 0, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.CHIAMATA_CENTRALE) { msg = StringheFunct.CercaStringa(30193, _datiGlobali.StringheGlobali, 123, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.CHIAMATA_TECNICO) { msg = StringheFunct.CercaStringa(30193, _datiGlobali.StringheGlobali, 124, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.TEST_RINVIO) { msg = StringheFunct.CercaStringa(30193, _datiGlobali.StringheGlobali, 125, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.INSERT_BLOCCATI) { msg = StringheFunct.CercaStringa(30193, _datiGlobali.StringheGlobali, 126, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.EMAIL) { msg = StringheFunct.CercaStringa(30193, _datiGlobali.StringheGlobali, 127, true); }
            // INFORMAZIONI VIDEO
            else if (LoggerItem.TipoEvento == (uint)eventi.CAMERAUNR) { msg = StringheFunct.CercaStringa(30195, _datiGlobali.StringheGlobali, 100, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.CAMERAALARM) { msg = StringheFunct.CercaStringa(30195, _datiGlobali.StringheGlobali, 101, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.CAMERALINE) { msg = StringheFunct.CercaStringa(30195, _datiGlobali.StringheGlobali, 102, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.CAMERAPRIVACY) { msg = StringheFunct.CercaStringa(30195, _datiGlobali.StringheGlobali, 103, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.CAMERAGENERIC) { msg = StringheFunct.CercaStringa(30195, _datiGlobali.StringheGlobali, 104, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.CAMERASAB) { msg = StringheFunct.CercaStringa(30195, _datiGlobali.StringheGlobali, 105, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.CAMERACONN) { msg = StringheFunct.CercaStringa(30195, _datiGlobali.StringheGlobali, 106, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.CAMERADISC) { msg = StringheFunct.CercaStringa(30195, _datiGlobali.StringheGlobali, 107, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.CAMERALOGIN) { msg = StringheFunct.CercaStringa(30195, _datiGlobali.StringheGlobali, 108, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.CAMERAMOTION) { msg = StringheFunct.CercaStringa(30195, _datiGlobali.StringheGlobali, 109, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.CAMERAMOTIONEND) { msg = StringheFunct.CercaStringa(30195, _datiGlobali.StringheGlobali, 110, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.CAMERANOSOUND) { msg = StringheFunct.CercaStringa(30195, _datiGlobali.StringheGlobali, 111, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.CAMERASOUND) { msg = StringheFunct.CercaStringa(30195, _datiGlobali.StringheGlobali, 112, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.CAMERADIGITALINPUT) { msg = StringheFunct.CercaStringa(30195, _datiGlobali.StringheGlobali, 113, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.CAMERARELAYOUTPUT) { msg = StringheFunct.CercaStringa(30195, _datiGlobali.StringheGlobali, 114, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.CAMERAWARNING) { msg = StringheFunct.CercaStringa(30195, _datiGlobali.StringheGlobali, 115, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.CAMERAALARMBEGIN) { msg = StringheFunct.CercaStringa(30195, _datiGlobali.StringheGlobali, 116, true); }
            else if (LoggerItem.TipoEvento == (uint)eventi.CAMERAALARMEND) { msg = StringheFunct.CercaStringa(30195, _datiGlobali.StringheGlobali, 117, true); }
            // This runs after the whole chain, so the restore marker goes after whatever text was
            // chosen, including the Relays number and the Proprietari text that depends on
            // firmware. It is added only when Att_Rip equals flags_attivazione.ripristino_attivo;
            // any other value leaves the text unchanged. The result is the type text, a space,
            // then the (30019, 101) text in square brackets. For a type that matched no branch,
            // msg is still empty, so the result starts with the space and holds only the bracketed
            // part.
            if (LoggerItem.Att_Rip == (int)flags_attivazione.ripristino_attivo)
                msg += " [" + StringheFunct.CercaStringa(30019, _datiGlobali.StringheGlobali, 101, true) + "]";
            // Worked through the code: an entry with TipoEvento 34 (Relays), LOG_DESCR_NUMERO "5"
            // and Att_Rip 1 returns the (9340, 101) text, then " 005", then " [", the (30019, 101)
            // text and "]". With Att_Rip 0 the same entry stops after " 005". With TipoEvento 141,
            // one past CAMERAALARMEND, and Att_Rip 0, the result is "".
            return msg;
        }

        /// <summary>
        /// Returns the area text stored in the log entry, but only for the types listed below;
        /// every other type returns "". The list matches the types that DecodificaTipoEvento maps
        /// to (9864, 500) through (9864, 522), plus Auto at (9864, 526). Guasto, Otex and
        /// PanicoFisso sit between Tamper and Auto in that chain but are not in this list. Nothing
        /// ties this list to the text chain, so a type added to this group has to be added in both
        /// places.
        /// </summary>
        public static string DecodificaMaschera(t_logger LoggerItem)
        {
            String[] pezzi;
            // Holds the result. It depends only on TipoEvento and LOG_DESCR_AREA, so unlike
            // DecodificaTipoEvento it ignores Att_Rip, the firmware and the string table. A
            // restore entry therefore shows the same area as the matching activation entry.
            string strMaschera;

            // This is the value returned for every type outside the list below.
            strMaschera = "";

            // Controllo chiaramente il contenuto della descrizione maschera...
            if ((LoggerItem.TipoEvento == (uint)eventi.esistenza) ||
                (LoggerItem.TipoEvento == (uint)eventi.apertura) ||
                (LoggerItem.TipoEvento == (uint)eventi.ATS) ||
                (LoggerItem.TipoEvento == (uint)eventi.Satelliti) ||
                (LoggerItem.TipoEvento == (uint)eventi.SatelliteMain) ||
                (LoggerItem.TipoEvento == (uint)eventi.ExtRinviatore) ||
                (LoggerItem.TipoEvento == (uint)eventi.rifMomentaneo) ||
                (LoggerItem.TipoEvento == (uint)eventi.allarme24H) ||
                (LoggerItem.TipoEvento == (uint)eventi.Preallarme) ||
                (LoggerItem.TipoEvento == (uint)eventi.allarmeAntirapina) || (LoggerItem.TipoEvento == (uint)eventi.Manomissione) ||
                (LoggerItem.TipoEvento == (uint)eventi.Incendio) ||
                (LoggerItem.TipoEvento == (uint)eventi.RinvioImpianto) ||
                (LoggerItem.TipoEvento == (uint)eventi.Esonero) ||
                (LoggerItem.TipoEvento == (uint)eventi.Memoria) ||
                (LoggerItem.TipoEvento == (uint)eventi.Inserimento) ||
                (LoggerItem.TipoEvento == (uint)eventi.LineaTest) ||
                (LoggerItem.TipoEvento == (uint)eventi.Vigilanza) ||
                (LoggerItem.TipoEvento == (uint)eventi.Batteria) ||
                (LoggerItem.TipoEvento == (uint)eventi.RinvioCentrale) ||
                (LoggerItem.TipoEvento == (uint)eventi.OutSupervisionati) ||
                (LoggerItem.TipoEvento == (uint)eventi.Touch) ||
                (LoggerItem.TipoEvento == (uint)eventi.Tamper) ||
                (LoggerItem.TipoEvento == (uint)eventi.Auto))
            {
                // An empty area text leaves the result empty, the same as a type outside the list,
                // so callers can't tell the two cases apart. Only an exact "" counts as empty. A
                // null area passes the check and is returned as null, and an area made only of
                // spaces is returned unchanged.
                if (LoggerItem.LOG_DESCR_AREA != "")
                    strMaschera = LoggerItem.LOG_DESCR_AREA;
            }

            // Worked through the code: an entry with TipoEvento 26 (Auto) and area "A1" returns
            // "A1". The same area with TipoEvento 23 (Guasto) returns "" because Guasto is not in
            // the list, and TipoEvento 26 with an empty area also returns "".
            return strMaschera;
        }
    }
}
