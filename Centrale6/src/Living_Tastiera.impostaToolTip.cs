/*
 * Gives each keyboard-configuration control on the Living_Tastiera form its help tooltip text. For
 * each control, the method builds a title array and a description array, plus an items array for
 * some controls, and hands them with ultraToolTipManager1 and the control to
 * general.ImpostaLinguaToolTip_F1 or general.ImpostaLinguaToolTip_F2. Controls that repeat per
 * area or per function-key row are handled in groups, and every control in a group gets the same
 * array instances. The method keeps no state beyond three local arrays, so how the texts are shown
 * is left entirely to the two general helpers.
 */
using System.Windows.Forms;
using System.IO.Ports;
using Infragistics.Win.UltraWinEditors;
using System.ServiceModel;
using DorraLia;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Centrale6
{
    public partial class Living_Tastiera : Form
    {
        /// <summary>
        /// Uses only designer controls and ultraToolTipManager1, so it must run after those
        /// controls exist. It takes no input and returns nothing, and calling it a second time just
        /// passes the same texts to the helpers again.
        /// </summary>
        private void impostaToolTip()
        {
            // The three locals are scratch buffers reassigned per group, not per control. Each
            // assignment creates a new array, so repointing a local never changes an array already
            // handed to the helpers in an earlier call.
            string[] items = null;
            string[] toolTips = null;
            string[] states = null;

            // Every title, description and item string starts with an underscore. New or edited
            // entries should keep that prefix so they look like the existing ones the helpers
            // receive.
            toolTips = new string[] { "_Descrizione" };
            states = new string[] { "_Stringa descrittiva della tastiera, personalizzabile dall'installatore." };
            // The F1 call takes the manager, the control, a one-element title array and a
            // one-element description array, then an empty string and null. Every call in this
            // method ends with that same pair.
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, tbDescr, toolTips, states, "", null);

            toolTips = new string[] { "_Tipo tastiera" };
            states = new string[] { "_Casella per la selezione della tipologia di tastiera:" };
            // The three entries list the keyboard families the type selector covers. Only F2 has a
            // parameter for such an items array; F1 does not.
            items = new string[] { "_Tastiera con display e tasti (Joy, nCode o Concept)",
                "_Tastiera con touch-screen (Alien)",
                "_Tastiera wireless (Aria)"
            };
            // After this call, items still holds the keyboard types through the area and macro
            // groups. It causes no harm because F1 never receives it, and the next F2 group
            // reassigns items before its own calls.
            general.ImpostaLinguaToolTip_F2(ultraToolTipManager1, ucTipoTastiera, toolTips, states, items, "", null);

            toolTips = new string[] { "_Aree" };
            states = new string[] { "_Sezione per la selezione delle aree su cui la tastiera è abilitata ad operare." };
            // The fifteen area controls, ucArea1 to ucArea15, share one title array and one
            // description array. Adding an area control means adding one more call with these same
            // arrays.
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, ucArea1, toolTips, states, "", null);
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, ucArea2, toolTips, states, "", null);
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, ucArea3, toolTips, states, "", null);
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, ucArea4, toolTips, states, "", null);
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, ucArea5, toolTips, states, "", null);
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, ucArea6, toolTips, states, "", null);
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, ucArea7, toolTips, states, "", null);
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, ucArea8, toolTips, states, "", null);
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, ucArea9, toolTips, states, "", null);
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, ucArea10, toolTips, states, "", null);
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, ucArea11, toolTips, states, "", null);
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, ucArea12, toolTips, states, "", null);
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, ucArea13, toolTips, states, "", null);
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, ucArea14, toolTips, states, "", null);
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, ucArea15, toolTips, states, "", null);

            toolTips = new string[] { "_Macro" };
            states = new string[] {
                "_Per ciascun tasto, da F1 a F12, è possibile programmare il tipo di macro " +
                "selezionabile tra tutte le macro disponibili. In caso di programmazione " +
                "di tastiere Alien le posizioni F1 - F12 si riferiscono alle posizione nell’elenco " +
                "disponibile nella sezione “Scenari” propria della tastiera Alien che si sta programmando."
            };
            // The twelve macro selectors, ucmacro1 to ucmacro12, match the keys F1 to F12 named in
            // the shared description. That text also says that on Alien keyboards the positions
            // refer to the Alien scenario list instead.
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, ucmacro1, toolTips, states, "", null);
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, ucmacro2, toolTips, states, "", null);
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, ucmacro3, toolTips, states, "", null);
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, ucmacro4, toolTips, states, "", null);
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, ucmacro5, toolTips, states, "", null);
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, ucmacro6, toolTips, states, "", null);
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, ucmacro7, toolTips, states, "", null);
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, ucmacro8, toolTips, states, "", null);
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, ucmacro9, toolTips, states, "", null);
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, ucmacro10, toolTips, states, "", null);
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, ucmacro11, toolTips, states, "", null);
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, ucmacro12, toolTips, states, "", null);

            toolTips = new string[] { "_Parametro macro" };
            states = new string[] { "_Per alcune macro è necessario specificare un ulteriore parametro:" };
            // Four items cover the macro types that need a parameter. The figures 30 scenarios and
            // 15 panic events exist only in this text; nothing here checks them against what the
            // parameter controls offer.
            items = new string[] { "_'Esegui inserim.': il parametro sarà uno dei 30 scenari",
                "_'Attivaz. uscita': il parametro sarà un'uscita",
                "_'Disattiv. uscita': il parametro sarà un'uscita",
                "_'Panico': il parametro sarà uno dei 15 eventi panico"
            };
            // ucpar1 to ucpar12 line up one to one with ucmacro1 to ucmacro12, and every row
            // receives the same four-item list.
            general.ImpostaLinguaToolTip_F2(ultraToolTipManager1, ucpar1, toolTips, states, items, "", null);
            general.ImpostaLinguaToolTip_F2(ultraToolTipManager1, ucpar2, toolTips, states, items, "", null);
            general.ImpostaLinguaToolTip_F2(ultraToolTipManager1, ucpar3, toolTips, states, items, "", null);
            general.ImpostaLinguaToolTip_F2(ultraToolTipManager1, ucpar4, toolTips, states, items, "", null);
            general.ImpostaLinguaToolTip_F2(ultraToolTipManager1, ucpar5, toolTips, states, items, "", null);
            general.ImpostaLinguaToolTip_F2(ultraToolTipManager1, ucpar6, toolTips, states, items, "", null);
            general.ImpostaLinguaToolTip_F2(ultraToolTipManager1, ucpar7, toolTips, states, items, "", null);
            general.ImpostaLinguaToolTip_F2(ultraToolTipManager1, ucpar8, toolTips, states, items, "", null);
            general.ImpostaLinguaToolTip_F2(ultraToolTipManager1, ucpar9, toolTips, states, items, "", null);
            general.ImpostaLinguaToolTip_F2(ultraToolTipManager1, ucpar10, toolTips, states, items, "", null);
            general.ImpostaLinguaToolTip_F2(ultraToolTipManager1, ucpar11, toolTips, states, items, "", null);
            general.ImpostaLinguaToolTip_F2(ultraToolTipManager1, ucpar12, toolTips, states, items, "", null);

            toolTips = new string[] { "_Opzioni" };
            // This group has no description line, so states is set to null and all three option
            // explanations travel in items. Whatever F2 does with a null description is decided
            // inside general. The next group assigns states again before using it, so the null
            // never reaches a later F1 call.
            states = null;
            items = new string[] { "_Richiedi autorizzazione: se abilitata, quando un utente seleziona " +
                "la macro premendo il tasto funzione relativo, prima dell'effettiva attivazione della macro stessa, " +
                "viene richiesto un codice utente. Se il codice utente è valido la macro viene eseguita.",
                "_Richiedi autorizzazione su perdita di sicurezza: se abilitata e se la macro è “Esegui Inserim.”, " +
                "viene richiesto un codice utente solo se lo scenario associato alla macro determina un decadimento delle " +
                "condizioni di sicurezza su una delle aree, richiedendo o il disinserimento di un'area che era inserita, oppure " +
                "l'inserimento in modalità parziale o istantanea di un'area che era inserita in modalità totale.",
                "_Richiedi conferma - se abilitata, quando un utente seleziona la macro premendo il tasto funzione " +
                "relativo, prima dell'effettiva attivazione della macro stessa, viene richiesta una conferma mediante " +
                "la semplice pressione del tasto. E' un'opzione comoda per evitare attivazioni accidentali."
            };
            // ucaut1 to ucaut12 are the option controls of the twelve function-key rows, next to
            // ucmacro and ucpar, and all twelve get the same three-item list.
            general.ImpostaLinguaToolTip_F2(ultraToolTipManager1, ucaut1, toolTips, states, items, "", null);
            general.ImpostaLinguaToolTip_F2(ultraToolTipManager1, ucaut2, toolTips, states, items, "", null);
            general.ImpostaLinguaToolTip_F2(ultraToolTipManager1, ucaut3, toolTips, states, items, "", null);
            general.ImpostaLinguaToolTip_F2(ultraToolTipManager1, ucaut4, toolTips, states, items, "", null);
            general.ImpostaLinguaToolTip_F2(ultraToolTipManager1, ucaut5, toolTips, states, items, "", null);
            general.ImpostaLinguaToolTip_F2(ultraToolTipManager1, ucaut6, toolTips, states, items, "", null);
            general.ImpostaLinguaToolTip_F2(ultraToolTipManager1, ucaut7, toolTips, states, items, "", null);
            general.ImpostaLinguaToolTip_F2(ultraToolTipManager1, ucaut8, toolTips, states, items, "", null);
            general.ImpostaLinguaToolTip_F2(ultraToolTipManager1, ucaut9, toolTips, states, items, "", null);
            general.ImpostaLinguaToolTip_F2(ultraToolTipManager1, ucaut10, toolTips, states, items, "", null);
            general.ImpostaLinguaToolTip_F2(ultraToolTipManager1, ucaut11, toolTips, states, items, "", null);
            general.ImpostaLinguaToolTip_F2(ultraToolTipManager1, ucaut12, toolTips, states, items, "", null);


            // From here on, each checkbox, combo box and button gets its own title and description
            // pair through F1, and none of them has items.
            toolTips = new string[] { "_Escludi visualizzazione temperatura" };
            states = new string[] {
                "_Se abilitata, inibisce la visualizzazione della temperatura sul display in alternanza con la data. Tale opzione "+
                "ha effetto se programmata su una tastiera Joy/MAX."
            };
            // The text limits this option to Joy/MAX keyboards, but the tooltip is set no matter
            // which keyboard type is selected.
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, chkNoTemperatura, toolTips, states, "", null);

            toolTips = new string[] { "_Impedisci segnalazione acustica tempo di ingresso" };
            states = new string[] { "_Opzione che abilita/disabilita il buzzer su tempo di ingresso di area." };
            // The entry-time and exit-time buzzer checkboxes use separate title and description
            // pairs even though their texts differ only in entry versus exit.
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, chkNoSuonoTIN, toolTips, states, "", null);

            toolTips = new string[] { "_Impedisci segnalazione acustica tempo di uscita" };
            states = new string[] { "_Opzione che abilita/disabilita il buzzer su tempo di uscita di area." };
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, chkNoSuonoTOUT, toolTips, states, "", null);

            toolTips = new string[] { "_Segnalazione acustica su uscita terminale T1" };
            states = new string[] { "_Opzione che abilita/disabilita il buzzer quando viene attivato, " +
                "come uscita, il terminale T1 di tastiera." };
            // The description ties chkSuonoOUT to keyboard terminal T1 being activated as an
            // output.
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, chkSuonoOUT, toolTips, states, "", null);

            toolTips = new string[] { "_Escludi campanello" };
            states = new string[] { "_Opzione che abilita/disabilita il buzzer quando si verifica " +
                "l'evento “campanello di area”." };
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, chkEscludiChime, toolTips, states, "", null);

            toolTips = new string[] { "_LED OFF a riposo" };
            // The 40-second inactivity figure appears only in the tooltip text; no timing is set
            // up here.
            states = new string[] { "_Se abilitata, in caso di inattività sulla tastiera per almeno 40 secondi, " +
                "i relativi LED vengono spenti." };
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, chkLedOffStandBy, toolTips, states, "", null);

            toolTips = new string[] { "_Escludi supervisione via radio" };
            states = new string[] { "_Se abilitata, inibisce la funzione di supervisione che la centrale deve " +
                "operare sulla tastiera via radio." };
            // The supervision and tamper checkboxes both describe radio behaviour, matching the
            // wireless keyboard type listed in the type selector items.
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, chkEscludiSupervisione, toolTips, states, "", null);

            toolTips = new string[] { "_Escludi sabotaggio" };
            states = new string[] { "_Se abilitata, inibisce la segnalazione in centrale del sabotaggio della tastiera " +
                "via radio." };
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, chkEscludiSabotaggio, toolTips, states, "", null);

            toolTips = new string[] { "_Porta di comunicazione" };
            states = new string[] { "_Selezione della porta di collegamento con la tastiera Alien tra quelle " +
                "rilevate dal PC." };
            // cbPorte, btnRefreshSerialPort, cmbModello and cmbSkin all mention the Alien
            // touch-screen keyboard in their texts. The port text describes ports detected by the
            // PC, and the refresh button's text describes updating that detected list.
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, cbPorte, toolTips, states, "", null);

            toolTips = new string[] { "_Refresh" };
            states = new string[] { "_Tasto per l’aggiornamento dei collegamenti rilevati dal PC." };
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, btnRefreshSerialPort, toolTips, states, "", null);

            toolTips = new string[] { "_Modello" };
            states = new string[] { "_Selezione del modello di tastiera Alien." };
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, cmbModello, toolTips, states, "", null);

            toolTips = new string[] { "_Skin disponibili" };
            states = new string[] { "_Selezione di uno dei temi disponibili per la grafica della Alien." };
            // cmbSkin gets the last tooltip, and the method ends without touching the local arrays
            // again.
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, cmbSkin, toolTips, states, "", null);
        }
    }
}
