using System;

namespace Centrale6
{
    public partial class general
    {
        // Panel-model cases of InizializzaVariabili_5 (general.InizializzaVariabili_5): the same two models InizializzaVariabili_4 switches on
        // as 0 and 1, where 1 is the one with 100 keys and codes, as general.InizializzaVariabili_5 says of _8_MEGA (inferred: from general.InizializzaVariabili_4).
        public static class Stampe_Enum
        {
            public enum modello : byte
            {
                _5_8_MEGA = 0,
                _8_MEGA = 1,
            }
        }

        // Activation value of a zone-in-AND slot that holds no event: InizializzaZoneInAnd (general.NvrVideoverifica) pairs
        // LEGGI_TUTTI events with 0xFF activations (inferred: from general.NvrVideoverifica and Centrale5's general.NvrVideoverifica).
        public enum Evento_Zone_in_AND : byte
        {
            VALORE_ATTIVAZIONE_NONE = 0xFF,
        }

        // Device kind that Trova_Device_OrdDevice_Corrispondente returns for a board whose ordinal indexes
        // VettoreTipoEspansioni (inferred: from Living_Terminali.ConfiguraContextMenu and general.CompilaDettaglioEventi, which test device 2 that way).
        public enum TipiEspansione : short
        {
            SER = 2,
        }

        // Module type of VettoreTipoEspansioni that general_Programmazione refuses for dimmer outputs. The first
        // commit gives no code for it: placeholder data (0xFF, which matches no module type the code names).
        public static class C6000
        {
            public enum ModType : byte
            {
                firmware_CNRF = 0xFF,
            }
        }

        // Fog-generator output type for tipizzazioni_terminale[].tipo_uscita (COMM_AUX). Output types run 0..9
        // (Comm.LeggiTerminali_40 forces any larger value to 0) and no caller says which one a fog generator is: placeholder data.
        public const byte TIPO_NEBBIOGENO = 9;

        // Keypads with their own presence mask (general.CopiaProgrammazioneSuBuffer_40 adds them to the keypad count). No read in the first
        // commit fills it, so it stays 0 until one does.
        [Serializable]
        public struct t_dev_presenti_plus
        {
            public uint TastiereMonocard;
        }

        public partial class Tag_RAM_Globale
        {
            public t_dev_presenti_plus DevPresenti_Plus;
        }

        // Macro types of an event (evento4[].macro_type) that take a terminal as parameter: Comm.InviaFile_Alien clears the
        // same six, listed in the same order, as 4, 5, 2, 3, 12, 13, and resets them to 0 (inferred: from Comm.InviaFile_Alien).
        public partial struct t_macro
        {
            public const byte MACRO_JOK_NONE = 0;
            public const byte MACRO_JOK_ON_OUT = 2;
            public const byte MACRO_JOK_OFF_OUT = 3;
            public const byte MACRO_JOK_ON_DIMMER = 4;
            public const byte MACRO_JOK_OFF_DIMMER = 5;
            public const byte MACRO_JOK_ON_DIMMER_LED = 12;
            public const byte MACRO_JOK_OFF_DIMMER_LED = 13;
        }

        public partial struct T_Centrale
        {
            // Model of the installed panel, the code general.Centrale.CaricaPid takes (Living_Icone).
            public byte CentraleInstallata;
        }

        /// <summary>
        /// The installed panel as Living_Icone uses it: CaricaPid loads the product data of a panel model, of which
        /// the callers read the firmware file name.
        /// </summary>
        public class Centrale
        {
            public struct T_Pid
            {
                public byte Modello;
                public string fileFw;
            }

            // Name pattern of a model's firmware file: the first commit names no firmware file, placeholder data.
            public const string NOME_FILE_FW = "Centrale6_{0}.bin";

            public T_Pid Pid;

            public void CaricaPid(byte CentraleInstallata)
            {
                Pid.Modello = CentraleInstallata;
                Pid.fileFw = string.Format(NOME_FILE_FW, CentraleInstallata);
            }
        }

        /// <summary>Blanks every zone setting (the array holds MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING zones).</summary>
        public static void InizializzaZone(ref general.t_prg_zones[] zone, globaldef.globaldatatype datiglob)
        {
            for (int i = 0; i < zone.Length; i++)
                zone[i] = new general.t_prg_zones();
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

    /// <summary>The firmware file of the panel being talked to (Living_Icone sets it before each transfer).</summary>
    public static class SharedClass
    {
        public static string NomeFileFw = "";
    }
}

namespace Centrale6
{
    // Device kinds of Trova_Device_OrdDevice_Corrispondente that Load_default tests: a shutter board has the code
    // the other screens use for it, generic._ramIndex.TIPO_TAPPARELLA (general.Enumerazioni).
    public enum EM_TIPO_DEVICE : short
    {
        TAPPARELLA = (short)generic._ramIndex.TIPO_TAPPARELLA,
    }
}
