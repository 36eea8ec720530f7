using System;

namespace Centrale5
{
    // Members that general.Inizializza (general.InizializzaRamEncrypt) and Living_Monitoring_New call and no piece of Centrale5 holds;
    // the initialisers follow Centrale6's (general.InizializzaZoneSmartLink.cs), over the same structures.
    public partial class general
    {
        public partial class Tag_RAM_Globale
        {
            /// <summary>Identification and user blocks that Inizializza blanks; nothing else in the first commit
            /// reads or writes them.</summary>
            public string Ident;
            public string Utent;
        }

        public partial struct T_Centrale
        {
            private t_timer_orario[] _timer;

            /// <summary>
            /// The timers' time windows that Living_Monitoring_New reads to draw a disabled timer of kind 12 (one
            /// entry per timer). Nothing in the first commit reads them from the panel, so every entry stays
            /// blank (kind 0) until something fills it.
            /// </summary>
            public t_timer_orario[] Timer => _timer ?? (_timer = new t_timer_orario[MAX_NUM_TIMERS]);
        }

        /// <summary>Time window of one timer (Living_Monitoring_New.InizializzaTIMER): kind, start and end
        /// time, and whether it is perpetual (tipo_globale 0) or timed.</summary>
        [Serializable]
        public struct t_timer_orario
        {
            public byte tipologia;
            public byte inizio_h;
            public byte inizio_m;
            public byte fine_h;
            public byte fine_m;
            public byte tipo_globale;
        }

        public static void InializzaIden(ref string ident)
        {
            ident = "";
        }

        public static void InizializzaUtente(ref string utente)
        {
            utente = "";
        }

        /// <summary>
        /// Marks every voice message as unused: NMsg 0xFF ends the list (t_messaggi), texts are blank. The
        /// encoding type the Tag_RAM_Globale constructor read from the message file stays.
        /// </summary>
        public static void InizializzaMessaggi(ref general.Tag_RAM_Globale ram, globaldef.globaldatatype datiglob, string Firmware)
        {
            for (int i = 0; i < ram.MessaggiVocali.messaggi.Length; i++)
            {
                ram.MessaggiVocali.messaggi[i].NMsg = 0xFF;
                ram.MessaggiVocali.messaggi[i].Descrizione = "";
                ram.MessaggiVocali.messaggi[i].Note = "";
                ram.MessaggiVocali.messaggi[i].TTS = "";
            }
        }

        /// <summary>Blanks the fixed outputs: no monostable time, no option, empty description.</summary>
        public static void InizializzaUsciteFisse(ref general.t_prg_uscite[] uscite, ref general.t_descr_user descr, globaldef.globaldatatype datiglob)
        {
            for (int i = 0; i < general.MAX_NUM_USCITE_FISSE; i++)
            {
                uscite[i].tempo_mono = 0;
                uscite[i].tempo_mono_300 = 0;
                uscite[i].opt_out.opzioni = 0;
                descr.uscitefisse[i].descrizione = "";
            }
        }

        /// <summary>
        /// Blanks the communicator's phone book: no name, a number of 'F' only (t_numtel_smartlink: digits, then
        /// 'F' to the end of the array), no macro or code, no option.
        /// </summary>
        public static void InizializzaNumTelSmartLink(ref general.t_numtel_smartlink[] numtel, globaldef.globaldatatype datiglob, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            for (int i = 0; i < numtel.Length; i++)
            {
                numtel[i].nome = "";
                for (int j = 0; j < numtel[i].numero.Length; j++)
                    numtel[i].numero[j] = (byte)'F';
                numtel[i].macro_index = 0;
                numtel[i].code_index = 0;
                numtel[i].opzioni = new general.t_numtel_smartlink_opz();
            }
        }

        /// <summary>Blanks the communicator's macros: no description, type 0, parameters 0, no event.</summary>
        public static void InizializzaMacroSmartLink(ref general.t_macro_smartlink[] macro, globaldef.globaldatatype datiglob, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            for (int i = 0; i < macro.Length; i++)
            {
                macro[i].descrizione = "";
                macro[i].DescrizioneEvento = "";
                macro[i].tipo_macro = 0;
                macro[i].tipo_macro2 = 0;
                Array.Clear(macro[i].parametro, 0, macro[i].parametro.Length);
                Array.Clear(macro[i].paramtro2, 0, macro[i].paramtro2.Length);
                macro[i].evento = 0;
                macro[i].conferma = 0;
            }
        }

        /// <summary>Blanks the credit checks: no request number/text, no reply number/text.</summary>
        public static void InizializzaControlloCreditoSmartLink(ref general.t_credit_check[] credito, globaldef.globaldatatype datiglob, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            for (int i = 0; i < credito.Length; i++)
            {
                credito[i].credit_byte = 0;
                Array.Clear(credito[i].num_e_mess_richiesta, 0, credito[i].num_e_mess_richiesta.Length);
                Array.Clear(credito[i].numero_risposta, 0, credito[i].numero_risposta.Length);
                Array.Clear(credito[i].messaggio_risposta, 0, credito[i].messaggio_risposta.Length);
            }
        }
    }
}
