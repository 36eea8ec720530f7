using System;
namespace Centrale6
{
    public partial class general
    {
        // Rights of the send/receive buttons (24) and of the connection button (25), as every other screen's
        // toolStripButton1..3 ask them (inferred).
        public const byte GwAbil_Abil_Scarica_Prog = 24;
        public const byte GwAbil_Man_Prog = 25;

        // Fixed outputs that Living_Codice offers: the three that Living_Evento.CaricaComboParametriMacro lists, uscitefisse 0, 1 and 3 (inferred).
        public enum TERMINALI_LOGICI_USCITA_FISSA : byte
        {
            PROBLEMA_INSERITORE_1 = 0,
            PROBLEMA_INSERITORE_FM = 1,
            PROBLEMA_SIRENA_ROTATIVA = 3,
        }

        // Output kinds of Terminali[].tipo_term, the types 1 and 2 that Living_Evento.CaricaComboParametriMacro lists as outputs (inferred).
        public enum TIPO_TERMINALI : byte
        {
            PERIFERICA = 1,
            AUX = 2,
        }

        // Terminals Living_Scenario lists as outputs: the output kinds 1 and 2 (inferred, as above).
        public const byte T_ESPANSO = 1;
        public const byte T_COLLEGATO = 2;

        /// <summary>Rows held by one icon byte (the first 8 bits of a column, then the next 8).</summary>
        public const int MAX_BYTE_PER_COLONNA = 8;

        // Anomaly events past the firmware-3.0 list, numbered as Living_Nebbiogeni names them: 118 to 122 from
        // table 30193, 123 up from table 30195 (inferred).
        public const int IDX_GUASTOPSTN = 118;
        public const int IDX_ANOMALIA_88 = 119;
        public const int IDX_ANOMALIA_85 = 120;
        public const int IDX_ANOMALIA_IM = 121;
        public const int IDX_SABOTAGGIO_101 = 122;
        public const int IDX_GUASTO_LINEA = 123;

        /// <summary>prg_ntc of a probe with no program, as Centrale5's twin form writes it (inferred).</summary>
        public const ushort MaxNTC_1_VALUE = 65535;

        // Terminals of a voltage expansion that get a balancing, as COMM_AUX's like loop over an expander's
        // terminals (0-4; inferred).
        public const int MAX_NUM_BILANCIAMENTO_ENERGY = 5;

        // Device kinds of TrovaIndiceCorrispondente: 2 is the expander, as COMM_AUX and Centrale5 pass it (inferred).
        public enum PeriferichePresenti
        {
            EXPANDER = 2,
        }

        // Receiver kind VerificaTipoRicevitore returns for a radio receiver, as frmArruolaViaradio_Tastiera tests it (inferred).
        public enum T_TIPO_ACCESSORIO_ESPANSIONE_PROXI
        {
            RICEVITORE_PROXI = 1,
        }

        // TipoComm of DatiSeriale: -1 when no connection is set (globaldatatype.DatiSeriale's comment).
        public enum SERIALCOMMTYPE
        {
            SERIALCOMMTYPE_NONE = -1,
        }

        // Shutter terminals Living_Tastiera.formToStruct_multiprg offers: the output kinds 1 and 2 (inferred, as TIPO_TERMINALI).
        public const byte TIPOTERM_APERTURA = 1;
        public const byte TIPOTERM_CHIUSURA = 2;

        // Tool bar colour: the skin colour the other screens' tool bars take (inferred).
        public static int Skin_ToolStrip_R = myLib.general.Skin_Gen_R;
        public static int Skin_ToolStrip_G = myLib.general.Skin_Gen_G;
        public static int Skin_ToolStrip_B = myLib.general.Skin_Gen_B;

        // Brands of personalSettings.Brand that show the first reader panel. GALLEREX has no code in
        // personalSettings: placeholder data.
        public enum Brand : byte
        {
            INIM = Personal.personalSettings.pers_TALMENEX,
            GALLEREX = 3,
        }

        public partial class Tag_RAM_Globale
        {
            // Radio keypads that Living_Servizio.RadiocomandiSonde searches for a key: a presence bit per keypad, and the key
            // slots of each (SN 0xFF = empty). Nothing reads them from the panel yet.
            public byte[] _ConfigTastiere_viaradio = new byte[(MAX_NUM_TASTIERE / 8) + 1];
            public t_tastiera_viaradio[] Tastiere_viaradio = NuoveTastiereViaRadio((MAX_NUM_TASTIERE / 8 + 1) * 8);

            private static t_tastiera_viaradio[] NuoveTastiereViaRadio(int n)
            {
                t_tastiera_viaradio[] t = new t_tastiera_viaradio[n];
                for (int i = 0; i < n; i++)
                {
                    t[i].prg_chiavi = new t_prg_chiavi_ricevitore[MAX_NUM_SENSORI_RICEVITORE];
                    for (int z = 0; z < t[i].prg_chiavi.Length; z++)
                    {
                        t[i].prg_chiavi[z].SN1 = t[i].prg_chiavi[z].SN2 = t[i].prg_chiavi[z].SN3 = 0xFF;
                    }
                }
                return t;
            }
        }

        [Serializable]
        public struct t_tastiera_viaradio
        {
            public t_prg_chiavi_ricevitore[] prg_chiavi;
        }
    }
}
