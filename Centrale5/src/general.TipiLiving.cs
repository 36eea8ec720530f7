using System;

namespace Centrale5
{
    // Members the Living_* screens read from general and that the other pieces lack.
    public partial class general
    {
        /// <summary>
        /// Slots of IndirizzoRicevitore: Living_Home lists the repeater from slot 0 (BufferDispositivi_R0)
        /// and the receiver from the RICEVITORE slot (BufferDispositivi_R1). Values inferred from that use.
        /// </summary>
        public enum RICTYPE : byte
        {
            REPEATER = 0,
            RICEVITORE = 1,
        }

        /// <summary>
        /// Bus address of each wireless receiver, indexed by RICTYPE. Living_Home reads R0 as RTX1 and R1 as
        /// RTX2, so the two take the first two addresses (inferred).
        /// </summary>
        public static byte[] IndirizzoRicevitore = { 0, 1 };

        /// <summary>
        /// Indexes of Tag_RAM_Globale.Radiointerfaces: Living_Home reads the RTX1 buffers (address
        /// IndirizzoRicevitore[0]) against Radiointerfaces[1], so module 1 is index 1 and module 0 index 0.
        /// </summary>
        public static class RADIOINTERFACES
        {
            public const int RADIOINTERFACEMODULE0 = 0;
            public const int RADIOINTERFACEMODULE1 = 1;
        }

        /// <summary>
        /// True when the text reads as a number (Living_Home checks a buffer index typed by the user).
        /// </summary>
        public static bool IsNumeric(string valore)
        {
            double numero;
            return double.TryParse(valore, out numero);
        }

        /// <summary>
        /// A wireless device as the wizard keeps it before it is written (Living_Wizard). TipoDispositivo is
        /// the product code ("R03", "R09" …), Aree a bit per area, TMonostabile bit 7 a flag and bits 0-6 the time.
        /// </summary>
        /// <summary>
        /// Values of CommSettings[].TipoComm as the wizard's connection page writes them: 0 is the local serial
        /// port (Comm_FTP), 1 an IP link and 4 the cloud (frmMain.EventiToolbar, Comm.Core).
        /// </summary>
        public enum TipoComm : byte
        {
            USB = 0,
            TCP = 1,
            CLOUD = 4,
        }

        /// <summary>
        /// Output kinds of the wizard's output combo (inferred: numbered in the order the combo lists them).
        /// </summary>
        public enum TipoOut : byte
        {
            SIRENA = 0,
            COMANDO = 1,
        }

        /// <summary>
        /// Zone types of the wizard's zone type combo, whose captions are the consecutive strings ZONE_TIPO_DIS ..
        /// ZONE_TIPO_MAN (inferred: numbered in that order).
        /// </summary>
        public enum globtype : byte
        {
            TIPO_INGRESSO_DISINSERIMENTO = 0,
            TIPO_INGRESSO_CONTROLLO_GENERICO = 1,
            TIPO_INGRESSO_CONTROLLO_24H = 2,
            TIPO_INGRESSO_INCENDIO = 3,
            TIPO_INGRESSO_MANOMISSIONE = 4,
        }

        /// <summary>
        /// NumeriTel[].data.tipo. Comm.Core codes the customer code of types 8 and 11 in hex for the IP
        /// receivers; TELEFONO follows type 0 "none" of the type combo. Values inferred from that.
        /// </summary>
        public enum TipoNumTelefonico : byte
        {
            TELEFONO = 1,
            CONTACTID = 8,
            SIAIP = 11,
        }

        /// <summary>
        /// Device codes of the installation drawing (Living_Terminali_3_New counts componenti[].device with the same
        /// numbers: 1 keypad, 2 expansion, 4 shutter, 5 reader, 6 probe, 7 siren, 9 station; the panel template
        /// "C2" is device 3). Virtuale takes the code left free, 8 (inferred).
        /// </summary>
        public enum TipoDispositiviSistema
        {
            Tastiera = 1,
            Espansione = 2,
            Centrale = 3,
            Tapparella = 4,
            Lettore = 5,
            SondaTermica = 6,
            Sirena = 7,
            Virtuale = 8,
            Stazioni = 9,
        }

        /// <summary>
        /// One digit per terminal in componenti[].terminali: 0 not configured and 1 active (the templates start at
        /// "1", AbilitaComponentiNonAttivi turns "0" into out); inputs take 2-5. The four relay outputs take the
        /// digits left, 6-9, in the order the code lists them (inferred).
        /// </summary>
        public enum valOutTapp : byte
        {
            noconf = 0,
            @out = 1,
            out4 = 6,
            out8 = 7,
            out13 = 8,
            out23 = 9,
        }

        /// <summary>
        /// Device type that Trova_Device_OrdDevice_Corrispondente returns for a terminal: the shutters are type 4
        /// there (four terminals per device), as in TipoDispositiviSistema.
        /// </summary>
        public enum ENUM_TIPO_INSIEME : byte
        {
            TAPPARELLE = 4,
        }

        /// <summary>
        /// Terminal of a shutter device used as its input (the Terminale that Trova_Device_OrdDevice_Corrispondente
        /// returns, 0-3). Numbered in the order Living_ConfiguraTerminali_Multi tests them (inferred).
        /// </summary>
        public enum TIPO_INGRESSO_TAPP : byte
        {
            TIPO_SU = 0,
            TIPO_GIU = 1,
            TIPO_SU_E_GIU = 2,
        }

        /// <summary>
        /// Positions in a receiver device record (t_BufferDispositivo_Ricevitore.BufferDispositivo). Placeholders 0:
        /// the record layout is not in the first commit.
        /// </summary>
        public const byte POS_VIA_RADIO_CHANNEL = 0;
        public const byte POS_INDEX_KEYPAD = 0;
        public const byte POS_INDEX_SIREN = 0;
        public const byte POS_INDEX_SENSOR_1_LIVING = 0;
        public const byte POS_INDEX_SENSOR_2_LIVING = 0;
        public const byte POS_INDEX_SENSOR_AGG = 0;

        /// <summary>
        /// Optional modules of the panel as Living_Home sets and shows them (1 present, 0 absent); TipoCentrale
        /// is the model chosen there (1-3).
        /// </summary>
        [Serializable]
        public struct t_ModOpzionali
        {
            public byte TipoCentrale;
            public byte Lan;
            public byte WiFi;
            public byte GSM;
            public byte PSTN;
        }

        public partial struct T_Centrale
        {
            public t_ModOpzionali ModOpzionali;
        }

        [Serializable]
        public struct t_DispositivoWizard
        {
            public bool InUse;
            public string TipoDispositivo;
            public string SerialNumber;
            public string Descrizione;
            public string TipoZona;
            public string TipoUscita;
            public byte Ricevitore;
            public byte Sensibilita;
            public byte TMonostabile;
            public ushort ChiaveAss;
            public uint Aree;
        }

        [Serializable]
        public struct t_prg_repeater_options
        {
            public byte DisableTamper;
            public byte DisableLed;
        }

        /// <summary>
        /// Repeater programming: MaskDevice[k] is 1 for the receiver slots the repeater serves.
        /// </summary>
        [Serializable]
        public struct t_prg_repeater
        {
            private byte[] maskDevice;
            public t_prg_repeater_options Options;

            // Sized on first use: the receiver size is set by InizializzaVariabili, which the
            // Tag_RAM_Globale constructor runs after the field initializers.
            public byte[] MaskDevice
            {
                get { if (maskDevice == null) maskDevice = new byte[MAX_NUM_SENSORI_RICEVITORE]; return maskDevice; }
                set { maskDevice = value; }
            }
        }

        public partial struct t_dev_presenti
        {
            public byte Repater;                // 0 = NON PRESENTE , 1 = PRESENTE (Living_Home)
        }

        public partial struct T_prg_aree
        {
            public bool inWizard;
        }

        public partial struct t_prg_mod_ins
        {
            public bool inWizard;
        }

        public partial struct t_numtel
        {
            public bool inWizard;
            public ushort inWizard_ClasseEventi;
        }

        public partial struct t_prg_terminals
        {
            public bool inWizard;
            public ushort inWizard_ClasseEventi;
        }

        public partial class Tag_RAM_Globale
        {
            private t_DispositivoWizard[] listaDispositiviWizard;
            public t_prg_repeater prgRepeater;

            // Sized on first use, after the constructor has set the model's sizes (InizializzaVariabili).
            public t_DispositivoWizard[] ListaDispositiviWizard
            {
                get { if (listaDispositiviWizard == null) listaDispositiviWizard = new t_DispositivoWizard[MAX_NUM_TERMINALI_COMMERCIALI]; return listaDispositiviWizard; }
                set { listaDispositiviWizard = value; }
            }

            // The device and key buffers of the two receivers, kept where Comm reads them: BufferDispositivi_R
            // and BufferChiavi_R by receiver address. A receiver not read yet gives null.
            public t_BufferDispositivo_Ricevitore[] BufferDispositivi_R0
            {
                get { return BufferRicevitore(BufferDispositivi_R, IndirizzoRicevitore[0]); }
                set { BufferDispositivi_R = ImpostaBufferRicevitore(BufferDispositivi_R, IndirizzoRicevitore[0], value); }
            }

            public t_BufferDispositivo_Ricevitore[] BufferDispositivi_R1
            {
                get { return BufferRicevitore(BufferDispositivi_R, IndirizzoRicevitore[1]); }
                set { BufferDispositivi_R = ImpostaBufferRicevitore(BufferDispositivi_R, IndirizzoRicevitore[1], value); }
            }

            public t_BufferDispositivo_Ricevitore[] BufferChiavi_R0
            {
                get { return BufferRicevitore(BufferChiavi_R, IndirizzoRicevitore[0]); }
                set { BufferChiavi_R = ImpostaBufferRicevitore(BufferChiavi_R, IndirizzoRicevitore[0], value); }
            }

            public t_BufferDispositivo_Ricevitore[] BufferChiavi_R1
            {
                get { return BufferRicevitore(BufferChiavi_R, IndirizzoRicevitore[1]); }
                set { BufferChiavi_R = ImpostaBufferRicevitore(BufferChiavi_R, IndirizzoRicevitore[1], value); }
            }

            private static t_BufferDispositivo_Ricevitore[] BufferRicevitore(System.Collections.Generic.Dictionary<int, t_BufferDispositivo_Ricevitore[]> buffer, int indRic)
            {
                t_BufferDispositivo_Ricevitore[] valore = null;
                if (buffer != null) buffer.TryGetValue(indRic, out valore);
                return valore;
            }

            private static System.Collections.Generic.Dictionary<int, t_BufferDispositivo_Ricevitore[]> ImpostaBufferRicevitore(System.Collections.Generic.Dictionary<int, t_BufferDispositivo_Ricevitore[]> buffer, int indRic, t_BufferDispositivo_Ricevitore[] valore)
            {
                if (buffer == null) buffer = new System.Collections.Generic.Dictionary<int, t_BufferDispositivo_Ricevitore[]>();
                buffer[indRic] = valore;
                return buffer;
            }
        }
    }
}
