using System;
namespace Centrale5
{
    // Members of general that the Living_* screens of this piece's owner read and no other piece holds.
    public partial class general
    {
        /// <summary>
        /// The panel models as Cliente.Modello numbers them. (inferred: from Living_Stampe, whose switch on
        /// Cliente.Modello shows 10 areas for model 0, 20 for 1 and 30 for 2 and 3, the same counts
        /// Living_SensoreVideo shows for IR04M, IR08M, IR16M and IR_32M.)
        /// </summary>
        public enum e_modello : byte
        {
            IR04M = 0,
            IR08M = 1,
            IR16M = 2,
            IR_32M = 3
        }

        /// <summary>
        /// Terminal kinds as Terminali[].tipo_term holds them, in the order the terminal map draws them.
        /// (inferred: from Living_Terminali's twin switch, which turns tipo_term 0-3 into input digits 2-5 and 4
        /// into the active output digit 1.)
        /// </summary>
        public enum valInOut : byte
        {
            Input = 0,
            InputTamp = 1,
            InputDoppioBil = 2,
            InputTripBil = 3,
            Output = 4
        }

        /// <summary>
        /// The form Living_Terminali_3_New calls: the component and the position only, without the device type,
        /// which Living_Terminali starts at 0 when it calls the full form.
        /// </summary>
        public static void TrovaDeviceCorrispondente(string Firmware, short Modello, short Indice, ref short Device, ref short Terminale)
        {
            short TipoDevice = 0;
            TrovaDeviceCorrispondente(Firmware, Modello, Indice, ref TipoDevice, ref Device, ref Terminale);
        }

        /// <summary>A radio keypad's key slots, as a receiver's (the three serial bytes, 0xFF when empty).</summary>
        [Serializable]
        public struct t_tastiera_viaradio
        {
            public t_prg_chiavi_ricevitore[] prg_chiavi;
        }

        public partial class Tag_RAM_Globale
        {
            private t_ricevitore[] ricevitoreViaradioProGo;
            private byte[] configTastiereViaradio;
            private t_tastiera_viaradio[] tastiereViaradio;

            // Where Living_Servizio looks for an acquired radio key after Ricevitore_viaradio: the receivers' ProGo
            // slots and the radio keypads' slots, with one bit per configured keypad. No panel read fills them, so
            // they are sized on first use (after InizializzaVariabili has set the sizes) with every slot empty and
            // no keypad configured.
            public t_ricevitore[] _Ricevitore_viaradio
            {
                get
                {
                    if (ricevitoreViaradioProGo == null)
                    {
                        ricevitoreViaradioProGo = new t_ricevitore[MAX_NUM_PROXI];
                        for (int i = 0; i < MAX_NUM_PROXI; i++)
                            ricevitoreViaradioProGo[i].prg_chiavi_ricevitore = SlotVuoti(MAX_NUM_CHIAVI_BS100_BS200);
                    }
                    return ricevitoreViaradioProGo;
                }
                set { ricevitoreViaradioProGo = value; }
            }

            public byte[] _ConfigTastiere_viaradio
            {
                get { if (configTastiereViaradio == null) configTastiereViaradio = new byte[(MAX_NUM_TASTIERE + 7) / 8]; return configTastiereViaradio; }
                set { configTastiereViaradio = value; }
            }

            public t_tastiera_viaradio[] Tastiere_viaradio
            {
                get
                {
                    if (tastiereViaradio == null)
                    {
                        tastiereViaradio = new t_tastiera_viaradio[MAX_NUM_TASTIERE];
                        for (int i = 0; i < tastiereViaradio.Length; i++)
                            tastiereViaradio[i].prg_chiavi = SlotVuoti(MAX_NUM_SENSORI_RICEVITORE);
                    }
                    return tastiereViaradio;
                }
                set { tastiereViaradio = value; }
            }

            private static t_prg_chiavi_ricevitore[] SlotVuoti(int quanti)
            {
                t_prg_chiavi_ricevitore[] slot = new t_prg_chiavi_ricevitore[quanti];
                for (int i = 0; i < quanti; i++)
                {
                    slot[i].SN1 = 0xFF;
                    slot[i].SN2 = 0xFF;
                    slot[i].SN3 = 0xFF;
                }
                return slot;
            }
        }
    }
}
