using System;

namespace Centrale5
{
    // Members of general that Living_Home and Living_Monitoring_New read and the other pieces lack.
    public partial class general
    {
        /// <summary>
        /// Device kinds of a wireless receiver record (t_BufferDispositivo_Ricevitore.Tipo, masked with
        /// MAIN_TYPE_MASK). Inferred from Living_Home.MostraDispositiviRicevitore_R0, which switches on
        /// the same field with numbers and gives each kind the same list and image as Living_Home.MostraDispositiviRicevitore_REPEATER.
        /// </summary>
        public const byte MAIN_TYPE_MASK = 0x0f;            // (inferred: Living_Home.MostraDispositiviRicevitore_R0 masks Tipo & 0x0f)
        public const byte TIPO_VIA_RADIO_PIR_DT = 2;        // (inferred: IR224, image 11)
        public const byte TIPO_VIA_RADIO_PIR_DT_EX = 3;     // (inferred: Double_IR, image 5)
        public const byte TIPO_VIA_RADIO_SIRENA = 5;        // (inferred: siren, image 13)
        public const byte TIPO_VIA_RADIO_KEYPAD = 6;        // (inferred: keypad, image 6)
        public const byte TIPO_VIA_RADIO_SIRENA_WL = 7;     // (inferred: siren, image 7)
        public const byte TIPO_VIA_RADIO_EXPANDER_8 = 8;    // (inferred: Bus101, image 8)
        public const byte TIPO_VIA_RADIO_DT5V = 9;          // (inferred: TAG-BiID, image 9)
        public const byte TIPO_VIA_RADIO_ESPANSORE = 10;    // (inferred: IR300, image 4)
        public const byte TIPO_VIA_RADIO_IN_AUX = 11;       // (inferred: PM10 / MAGN105, image 2)
        public const byte TIPO_VIA_RADIO_IN_OUT = 12;       // (inferred: Int_505RP, image 10)
        public const byte TIPO_VIA_RADIO_IN_AUX_V2 = 13;    // (inferred: BUS101 ALIM, image 2)
        public const byte TIPO_VIA_RADIO_SENS_LIVINGKP = 15; // (inferred: Wlss, with a sub-kind)
        public const byte TIPO_VIA_RADIO_KIT_SSA = 18;      // (inferred: TAG_U, image 14)
        public const byte TIPO_VIA_RADIO_PIR_EX = 19;       // (inferred: Double_IR_TAG, image 5)
        public const byte TIPO_VIA_RADIO_DT5V_EX = 25;      // (inferred: TAG-BiID SENSE, image 9)

        /// <summary>
        /// Sub-kinds of a TIPO_VIA_RADIO_SENS_LIVINGKP device (low four bits of its living type byte).
        /// Inferred from Living_Home.MostraDispositiviRicevitore_R0: 1 nothing, 2 siren (image 15), 3 input (image 14), 4 button.
        /// </summary>
        public const byte LIVING_SENSORE = 1;
        public const byte LIVING_SIRENA = 2;
        public const byte LIVING_TASTIERA = 3;
        public const byte LIVING_LINEE_BUS = 4;

        /// <summary>
        /// Index of the radio key whose serial (keyserial: data0-data3) is s0 s1 s2 s3, as a receiver's key
        /// record gives it; ushort.MaxValue when no key has that serial.
        /// </summary>
        public static ushort TrovaIDChiave(Tag_RAM_Globale ram, byte s0, byte s1, byte s2, byte s3)
        {
            for (int i = 0; i < ram.keyserial.Length; i++)
            {
                if (ram.keyserial[i].data0 == s0 && ram.keyserial[i].data1 == s1 && ram.keyserial[i].data2 == s2 && ram.keyserial[i].data3 == s3)
                    return (ushort)i;
            }
            return ushort.MaxValue;
        }
    }
}
