/*
 * Builds two JSON requests from the panel's RAM image and a list of scanned QR-code devices, sends
 * them to the Prime cloud configurator's Validate call, and writes the Ids it returns back into
 * that list. CompilaJSon_Req fills the nested DataContract classes and serializes them; it uses
 * the three ConvertiTipoTo* switches to map each device's type code to numeric class, type and
 * wireless type values drawn from the enums. IndirizzaDispositivi calls it, then matches the
 * returned peripherals, terminals and keys to list entries by QR code or serial.
 * AssegnaRicevitoreDispositiviVR fills IDRicevitoreVR when exactly one radio receiver is present,
 * and CompilaJSon_Req reads that field into each request entry's IdReceiver. The serializer is
 * kept in one static field that every call overwrites.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Win.UltraWinGrid;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using INIM.Cloud;
using INIM.Cloud.Models.Prime;

namespace myLib
{
    /// <summary>
    /// Holds only static members and nested types, so callers use it without creating an instance.
    /// </summary>
    public class IndirizzamentoDispositivi
    {

        #region Classi Serializzazione

        /// <summary>
        /// One scanned device in the QR-code request. Its members are internal, and they are still
        /// serialized because DataContract serialization reads every [DataMember] whatever its
        /// access level. Each JSON key is the field name as written.
        /// </summary>
        [DataContract]
        public class PP_QRCodes
        {
            [DataMember]
            internal string QRCode;
            /// <summary>
            /// CompilaJSon_Req always sends -1 here, because a scanned device has no address yet
            /// when the request is built.
            /// </summary>
            [DataMember]
            internal int Id;
            /// <summary>
            /// With EmitDefaultValue = false, a null value drops the key from the JSON, so devices
            /// without a receiver QR code send no QRCodeReceiver at all.
            /// </summary>
            [DataMember(EmitDefaultValue = false)]
            internal string QRCodeReceiver;
            /// <summary>
            /// Copied unchanged from IDRicevitoreVR of the list entry, which
            /// AssegnaRicevitoreDispositiviVR may already have set.
            /// </summary>
            [DataMember]
            internal int IdReceiver;
            /// <summary>
            /// CompilaJSon_Req writes "add" for every entry it builds.
            /// </summary>
            [DataMember]
            internal string Action;
            /// <summary>
            /// Class, Type and WlsType hold plain ints from ConvertiTipoToClass, ConvertiTipoToType
            /// and ConvertiTipoToWLSType rather than enum values, so values with no enum member
            /// (such as 72) can still be sent.
            /// </summary>
            [DataMember]
            internal int Class;
            [DataMember]
            internal int Type;
            [DataMember]
            internal int WlsType;
            /// <summary>
            /// Trimmed description of the device, or "-" when that is blank.
            /// </summary>
            [DataMember]
            internal string Name;
        }

        /// <summary>
        /// Root object of the QR-code request, serialized on its own into sJSON_QRCODES.
        /// </summary>
        [DataContract]
        public class P_QRCodes
        {
            /// <summary>
            /// This member has no EmitDefaultValue = false, so when CompilaJSon_Req sets it to null
            /// for an empty list the JSON still holds the key, with the value null.
            /// </summary>
            [DataMember]
            internal PP_QRCodes[] QRCodes;
        }

        /// <summary>
        /// One logical terminal of the panel in the panel request. Wiegand-reader terminals are not
        /// included.
        /// </summary>
        [DataContract]
        public class P_Terminals
        {
            /// <summary>
            /// Id is the terminal's index in _ram.Terminali, and IdParent is the ordinal of the
            /// device it belongs to, as reported by Trova_Device_OrdDevice_Corrispondente.
            /// </summary>
            [DataMember]
            internal int Id;
            [DataMember]
            internal int IdParent;
            /// <summary>
            /// IdReceiver and WlsType stay -1 unless the parent is an enabled radio expansion.
            /// </summary>
            [DataMember]
            internal int IdReceiver;
            /// <summary>
            /// Set from general.ConvertiTipoDispositivo_To_PeripheralClass_Da_Terminale_Cloud for
            /// the terminal index.
            /// </summary>
            [DataMember]
            internal int ParentClass;
            [DataMember]
            internal int WlsType;
            [DataMember]
            internal string Name;
        }

        /// <summary>
        /// One physical device in the panel request: expansion, keypad, proximity reader, shutter
        /// board, temperature probe, siren, Nexus, power station or fog generator.
        /// </summary>
        [DataContract]
        public class P_Peripherals
        {
            /// <summary>
            /// Index of the device within its own class, so two entries of different classes can
            /// share the same Id. The Nexus entry always has Id 0.
            /// </summary>
            [DataMember]
            internal int Id;
            [DataMember]
            internal string QRCode;
            [DataMember]
            internal int IdParent;
            /// <summary>
            /// Receiver index for wireless devices. Both an unset value and a stored value of 255
            /// are sent as -1.
            /// </summary>
            [DataMember]
            internal int IdReceiver;
            [DataMember]
            internal int Class;
            [DataMember]
            internal int Type;
            [DataMember]
            internal int WlsType;
            /// <summary>
            /// Never null in the request: a null firmware string is replaced with "".
            /// </summary>
            [DataMember]
            internal string Firmware;
            [DataMember]
            internal string Name;
            /// <summary>
            /// Stays -1 except for proximity readers, where CompilaJSon_Req tries to parse it from
            /// _ram.TipoRicevitoriVR.
            /// </summary>
            [DataMember]
            internal int Model;
        }

        /// <summary>
        /// One key in the panel request. Entries come from radio receiver key tables and from the
        /// bus key list, with one entry per distinct keyserial index.
        /// </summary>
        [DataContract]
        public class P_Keys
        {
            /// <summary>
            /// Id is the key's index in _ram.keyserial. Both CompilaJSon_Req loops use this index,
            /// which lets the second loop see keys the first one already added.
            /// </summary>
            [DataMember]
            internal int Id;
            /// <summary>
            /// One receiver index is appended for each receiver whose table holds the key. Bus keys
            /// get null, and because EmitDefaultValue = false the key is then left out of the JSON.
            /// </summary>
            [DataMember(EmitDefaultValue = false)]
            internal int[] IdReceivers;
            [DataMember]
            internal string Name;
            /// <summary>
            /// Six characters built from the three serial bytes for keys found in a receiver table;
            /// an empty string for bus-only keys.
            /// </summary>
            [DataMember]
            internal string Serial;
        }

        /// <summary>
        /// Root object of the panel request, serialized into sJSON_PANEL.
        /// </summary>
        [DataContract]
        public class P_PANEL
        {
            /// <summary>
            /// ModelFamily is always "PR". ModelNumber is the string from CodificaModello_PR, and
            /// LicensedTerminals is that same string parsed as a number.
            /// </summary>
            [DataMember]
            internal string ModelFamily;
            [DataMember]
            internal string ModelNumber;
            [DataMember]
            internal int LicensedTerminals;
            /// <summary>
            /// Licensed minus used terminals. The code does not clamp the result, so it can go
            /// negative.
            /// </summary>
            [DataMember]
            internal int UnusedTerminals;
            /// <summary>
            /// The three arrays are set to null when empty, so with EmitDefaultValue = false an
            /// empty section leaves no key in the JSON, not an empty array.
            /// </summary>
            [DataMember(EmitDefaultValue = false)]
            internal P_Terminals[] Terminals;
            [DataMember(EmitDefaultValue = false)]
            internal P_Peripherals[] Peripherals;
            [DataMember(EmitDefaultValue = false)]
            internal P_Keys[] Keys;
        }

        #endregion

        #region Enumerativi

        /// <summary>
        /// Each member is a distinct power of two from 1 to 8388608 (2^23), so the values do not
        /// overlap as bits. The converters and CompilaJSon_Req send them as plain ints.
        /// </summary>
        public enum PeripheralClass : int
        {
            Area = 1,
            Zona = 2,
            Scenario = 4,
            Tastiera = 8,
            Proxi = 16,
            Codice = 32,
            Timer = 64,
            Chiave = 128,
            Telefono = 256,
            EventoProg = 512,
            Supertasto = 1024,
            Panico = 2048,
            Espansione = 4096,
            Sirena = 8192,
            SensoreVideo = 16384,
            Nexus = 32768,
            SmartLogos = 65536,
            SondaTemp = 131072,
            Tapparella = 262144,
            Scheduler = 524288,
            Nebbiogeno = 1048576,
            StazioneAlimentazione = 2097152,
            Isolatore = 4194304,
            ModuloGSM = 8388608,
        }

        /// <summary>
        /// UNDEFINED is -1 and is the fallback of ConvertiTipoToType. The numbering skips 25 to 31,
        /// and ConvertiTipoToType also returns 72, which no member here has.
        /// </summary>
        public enum PeripheralType : int
        {
            UNDEFINED = -1,
            PROXI_NBY_X = 0,
            PROXI_NBY_S = 1,
            PROXI_JOY_MAX = 2,
            PROXI_WIRELESS = 3,
            TAST_JOY_GR = 4,
            TAST_JOY_MAX = 5,
            TAST_NCODE_S = 6,
            TAST_NCODE_G = 7,
            TAST_CONCEPT = 8,
            TAST_SICURIT_GR = 9,
            TAST_SICURIT_MAX = 10,
            FLEX5_WLS_SICURIT = 11,
            PROXI_WLS_SICURIT = 12,
            FLEX5_FILATO = 13,
            FLEX5_WIRELESS = 14,
            NEXUS_NO_DATI = 15,
            NEXUS_CON_DATI = 16,
            ISOLATORE = 17,
            SIRENA = 18,
            ALIEN_S_INIM = 19,
            PROXI_ALIEN_S_INIM = 20,
            ALIEN_G_INIM = 21,
            PROXI_ALIEN_G_INIM = 22,
            LOCAL_POWER_MANAGEMENT = 23,
            FLEX5_DAC = 24,
            /// <summary>
            /// Numbering resumes at 32 after the gap from 25 to 31.
            /// </summary>
            KEYPAD_WIRELESS = 32,
            SIRENA_WIRELESS = 33,
            TAST_ARIA_HW = 34,
            PROXI_ARIA_HW = 35,
            IB200 = 36,
            KEYPAD_WIRELESS_NO_COM = 37,
            SIRENA_WIRELESS_NO_COM = 38,
            SMARTY_WLS = 39,
            SMARTY_WLS_NO_COM = 40,
            SENSORE_TEMPERATURA = 41,
            SCHEDA_TAPPARELLE = 42,
            BUS_READER = 43,
            BUS_FLEX5R = 44,
            NEXUS_PLUS_NO_GPRS = 45,
            NEXUS_PLUSCON_GPRS = 46,
            FLEX5S = 47,
            NEXUS_PLUS_P_NO_GPRS = 48,
            NEXUS_PLUS_PCON_GPRS = 49,
            NEXUS_4G_U_NO_GPRS = 50,
            NEXUS_4G_U_CON_GPRS = 51,
            NEXUS_4G_P_NO_GPRS = 52,
            NEXUS_4G_P_CON_GPRS = 53,
            SPS12N = 54,
            NEBBIOGENO = 55,
            SPS_IB = 56,
            SENSETH_WIRELESS = 57,
            SENSETH_WIRELESS_NO_COM = 58,
            SPIDER = 59,
            NBY_SK = 60,
            BS200X = 61,
            NBY_XK = 62,
            FLEX2R_WIRELESS = 63,
            SHUTTER_WIRELESS_NO_COM = 64,
            DS100_WLS = 65,
            DS100_WLS_NO_COM = 66,
            DS100_CABLATA = 67,
            FOG_WLS_NO_COM = 68,
            FOG_WLS = 69,
            REPEATER_WLS_NO_COM = 70,
            REPEATER_WLS = 71
        }

        /// <summary>
        /// Wireless subtype sent as WlsType. Wired devices and unknown codes get -1 (UNDEFINED);
        /// the numbering skips 0 to 2 and 16.
        /// </summary>
        public enum WlsPeripheralType : int
        {
            UNDEFINED = -1,
            MC300 = 3,
            KF100S = 4,
            SMARTY = 5,
            ARIA = 6,
            HEDERA = 7,
            FD100 = 8,
            QDT600W = 9,
            MC200S = 10,
            QDT200W = 11,
            QIR200W = 12,
            UT100S = 13,
            SENSETH100W = 14,
            MARK = 15,
            FLEX2R2I = 17,
            DS100W = 18,
            MC400 = 19,
            FOG = 20
        }

        #endregion

        /// <summary>
        /// Shared by every call of CompilaJSon_Req. It is replaced for each of the two documents,
        /// so after a call it holds the P_QRCodes serializer.
        /// </summary>
        public static DataContractJsonSerializer ser;

        /// <summary>
        /// Maps a device type code string to a PeripheralClass value as an int. Matching is exact
        /// and case-sensitive; null, or any code not listed, falls to default and gives 0, a value
        /// no enum member has.
        /// </summary>
        public static int ConvertiTipoToClass(string TipoPeriferica)
        {
            // Every branch assigns this, so the initial 0 only documents the "unknown" result.
            int classe = 0;

            // Vedi IConfiguratore.cs e ui_manager.h Conf_Type_DescToObj[] e sono allineate
            switch (TipoPeriferica)
            {
                case "000":
                    classe = Convert.ToInt32(PeripheralClass.Espansione);
                    break;
                case "001":
                    classe = Convert.ToInt32(PeripheralClass.Proxi);
                    break;
                case "002":
                    classe = Convert.ToInt32(PeripheralClass.Proxi);
                    break;
                case "003":
                    classe = Convert.ToInt32(PeripheralClass.Tastiera);
                    break;
                case "004":
                    classe = Convert.ToInt32(PeripheralClass.Tastiera);
                    break;
                case "005":
                    classe = Convert.ToInt32(PeripheralClass.Sirena);
                    break;
                case "006":
                    classe = Convert.ToInt32(PeripheralClass.Nexus);
                    break;
                case "007":
                    classe = Convert.ToInt32(PeripheralClass.Nexus);
                    break;
                case "008":
                    classe = Convert.ToInt32(PeripheralClass.SensoreVideo);
                    break;
                case "009":
                    classe = Convert.ToInt32(PeripheralClass.SondaTemp);
                    break;
                case "00A":
                    classe = Convert.ToInt32(PeripheralClass.Espansione);
                    break;
                case "00B":
                    classe = Convert.ToInt32(PeripheralClass.Espansione);
                    break;
                case "00C":
                    classe = Convert.ToInt32(PeripheralClass.Espansione);
                    break;
                case "00D":
                    // A literal 2 is returned here, not an enum member, so it does not follow
                    // renumbering of PeripheralClass.
                    classe = 2; // Bus
                    break;
                case "00E":
                    // Bus-reader codes such as this one, "00M", "00W", "011" and "012" return 0,
                    // the same result as an unknown code.
                    classe = 0; // Bus reader
                    break;
                case "00F":
                    classe = Convert.ToInt32(PeripheralClass.StazioneAlimentazione);
                    break;
                case "00G":
                    classe = Convert.ToInt32(PeripheralClass.Espansione);
                    break;
                case "00H":
                    classe = Convert.ToInt32(PeripheralClass.Proxi);
                    break;
                case "00I":
                    classe = Convert.ToInt32(PeripheralClass.Sirena);
                    break;
                case "00J":
                    classe = Convert.ToInt32(PeripheralClass.Tastiera);
                    break;
                case "00K":
                    classe = Convert.ToInt32(PeripheralClass.Nexus);
                    break;
                case "00L":
                    classe = Convert.ToInt32(PeripheralClass.Tastiera);
                    break;
                case "00M":
                    classe = 0; // Bus reader
                    break;
                case "00N":
                    classe = Convert.ToInt32(PeripheralClass.Nexus);
                    break;
                case "00O":
                    classe = Convert.ToInt32(PeripheralClass.Espansione);
                    break;
                case "00P":
                    classe = Convert.ToInt32(PeripheralClass.Nexus);
                    break;
                case "00Q":
                    classe = Convert.ToInt32(PeripheralClass.Tastiera);
                    break;
                case "00R":
                    classe = Convert.ToInt32(PeripheralClass.Tastiera);
                    break;
                case "00S":
                    classe = Convert.ToInt32(PeripheralClass.Tastiera);
                    break;
                case "00T":
                    classe = Convert.ToInt32(PeripheralClass.Tastiera);
                    break;
                case "00U":
                    classe = Convert.ToInt32(PeripheralClass.Tastiera);
                    break;
                case "00V":
                    classe = Convert.ToInt32(PeripheralClass.Espansione);
                    break;
                case "00W":
                    classe = 0; // Bus reader
                    break;
                case "00X":
                    classe = Convert.ToInt32(PeripheralClass.Espansione);
                    break;
                case "00Y":
                    classe = Convert.ToInt32(PeripheralClass.Espansione);
                    break;
                case "00Z":
                    classe = Convert.ToInt32(PeripheralClass.Espansione);
                    break;
                case "010":
                    classe = Convert.ToInt32(PeripheralClass.Espansione);
                    break;
                case "011":
                    classe = 0; // Bus reader
                    break;
                case "012":
                    classe = 0; // Bus reader
                    break;
                case "R01":
                    classe = 0; // Sconosciuta
                    break;
                // The "Rxx" codes and the plain two-digit codes share branches. For example "R03"
                // and "03" both give Zona (2), while ConvertiTipoToWLSType maps both to MC300 (3).
                case "R02":
                case "02":
                    classe = Convert.ToInt32(PeripheralClass.Zona);
                    break;
                case "R03":
                case "03":
                    classe = Convert.ToInt32(PeripheralClass.Zona);
                    break;
                case "R04":
                case "04":
                    classe = Convert.ToInt32(PeripheralClass.Chiave);
                    break;
                case "R05":
                case "05":
                    classe = Convert.ToInt32(PeripheralClass.Sirena);
                    break;
                case "R06":
                case "06":
                    classe = Convert.ToInt32(PeripheralClass.Tastiera);
                    break;
                case "R07":
                    classe = Convert.ToInt32(PeripheralClass.Sirena);
                    break;
                case "07":
                    classe = Convert.ToInt32(PeripheralClass.Sirena);
                    break;
                case "R08":
                case "08":
                    classe = Convert.ToInt32(PeripheralClass.Zona);
                    break;
                case "R09":
                case "09":
                    classe = Convert.ToInt32(PeripheralClass.Zona);
                    break;
                case "R0A":
                case "10":
                    classe = Convert.ToInt32(PeripheralClass.Zona);
                    break;
                case "R0B":
                case "11":
                    classe = Convert.ToInt32(PeripheralClass.Zona);
                    break;
                case "R0C":
                case "12":
                    classe = Convert.ToInt32(PeripheralClass.Zona);
                    break;
                case "R0D":
                case "13":
                    classe = Convert.ToInt32(PeripheralClass.Zona);
                    break;
                case "R0E":
                case "14":
                    classe = Convert.ToInt32(PeripheralClass.SondaTemp);
                    break;
                case "16":
                    classe = Convert.ToInt32(PeripheralClass.Espansione);
                    break;
                case "R0F":
                    classe = Convert.ToInt32(PeripheralClass.SondaTemp);
                    break;
                case "R10":
                    classe = Convert.ToInt32(PeripheralClass.Espansione);
                    break;
                case "R11":
                case "17":
                    classe = Convert.ToInt32(PeripheralClass.Sirena);
                    break;
                case "R12":
                case "18":
                    classe = Convert.ToInt32(PeripheralClass.Zona);
                    break;
				// The only "I" code here. It gives Nebbiogeno (1048576).
				case "I13":
                    classe = Convert.ToInt32(PeripheralClass.Nebbiogeno);
                    break;
                // Empty strings and codes in lower case also end up here.
                default:
                    classe = 0; // Sconosciuta
                    break;
            }

            return classe;
        }

        /// <summary>
        /// Maps the same type codes to a PeripheralType value as an int. Unknown codes, null and
        /// many wireless codes give -1 (UNDEFINED). The case list is not the same set as in
        /// ConvertiTipoToClass: for example "R08" to "R0D", "08" to "13", "R11", "R12" and "18" are
        /// absent here and fall to default.
        /// </summary>
        public static int ConvertiTipoToType(string TipoPeriferica)
        {
            // Overwritten by every branch; -1 matches PeripheralType.UNDEFINED.
            int tipo = -1;

            // Vedi IConfiguratore.cs e ui_manager.h Conf_Type_DescToObj[] e sono allineate
            switch (TipoPeriferica)
            {
                case "000":
                    tipo = Convert.ToInt32(PeripheralType.FLEX5_FILATO);
                    break;
                case "001":
                    tipo = Convert.ToInt32(PeripheralType.PROXI_NBY_X);
                    break;
                case "002":
                    tipo = Convert.ToInt32(PeripheralType.PROXI_NBY_S);
                    break;
                case "003":
                    tipo = Convert.ToInt32(PeripheralType.TAST_NCODE_G);
                    break;
                case "004":
                    tipo = Convert.ToInt32(PeripheralType.ALIEN_S_INIM);
                    break;
                case "005":
                    tipo = Convert.ToInt32(PeripheralType.SIRENA);
                    break;
                case "006":
                    tipo = Convert.ToInt32(PeripheralType.NEXUS_CON_DATI);
                    break;
                case "007":
                    tipo = Convert.ToInt32(PeripheralType.NEXUS_PLUSCON_GPRS);
                    break;
                case "008":
                    tipo = Convert.ToInt32(PeripheralType.UNDEFINED);
                    break;
                case "009":
                    tipo = Convert.ToInt32(PeripheralType.SENSORE_TEMPERATURA);
                    break;
                case "00A":
                    tipo = Convert.ToInt32(PeripheralType.SCHEDA_TAPPARELLE);
                    break;
                case "00B":
                    tipo = Convert.ToInt32(PeripheralType.FLEX5_DAC);
                    break;
                case "00C":
                    tipo = Convert.ToInt32(PeripheralType.BUS_FLEX5R);
                    break;
                case "00D":
                    tipo = Convert.ToInt32(PeripheralType.UNDEFINED); // Bus
                    break;
                case "00E":
                    // A literal 0, which has the same value as PROXI_NBY_X. The other bus-reader
                    // codes in this switch return UNDEFINED instead.
                    tipo = 0; // Bus reader
                    break;
                case "00F":
                    tipo = Convert.ToInt32(PeripheralType.SPS12N);
                    break;
                case "00G":
                    tipo = Convert.ToInt32(PeripheralType.FLEX5S);
                    break;
                case "00H":
                    tipo = Convert.ToInt32(PeripheralType.NBY_SK);
                    break;
                case "00I":
                    tipo = Convert.ToInt32(PeripheralType.UNDEFINED); // SPS I/B
                    break;
                case "00J":
                    tipo = Convert.ToInt32(PeripheralType.UNDEFINED); // Touch Screen
                    break;
                case "00K":
                    tipo = Convert.ToInt32(PeripheralType.UNDEFINED); // NEXUS_PLUS_no_GPRS
                    break;
                case "00L":
                    tipo = Convert.ToInt32(PeripheralType.UNDEFINED); // NEXUS_PLUS_P_no_GPRS
                    break;
                case "00M":
                    tipo = Convert.ToInt32(PeripheralType.UNDEFINED); // Bus reader
                    break;
                case "00N":
                    tipo = Convert.ToInt32(PeripheralType.NEXUS_4G_U_CON_GPRS);
                    break;
                case "00O":
                    // 72 has no PeripheralType member, so it is returned as a raw number and
                    // passes straight into the Type field of the request.
                    tipo = 72;
                    break;
                case "00P":
                    tipo = Convert.ToInt32(PeripheralType.UNDEFINED);
                    break;
                case "00Q":
                    tipo = Convert.ToInt32(PeripheralType.TAST_CONCEPT);
                    break;
                case "00R":
                    tipo = Convert.ToInt32(PeripheralType.TAST_ARIA_HW);
                    break;
                case "00S":
                    tipo = Convert.ToInt32(PeripheralType.TAST_JOY_GR);
                    break;
                case "00T":
                    tipo = Convert.ToInt32(PeripheralType.TAST_JOY_MAX);
                    break;
                case "00U":
                    tipo = Convert.ToInt32(PeripheralType.ALIEN_G_INIM);
                    break;
                case "00V":
                    tipo = Convert.ToInt32(PeripheralType.SPIDER);
                    break;
                case "00W":
                    tipo = Convert.ToInt32(PeripheralType.IB200);
                    break;
                case "00X":
                    tipo = Convert.ToInt32(PeripheralType.PROXI_WIRELESS);
                    break;
                case "00Y":
                    tipo = Convert.ToInt32(PeripheralType.PROXI_WIRELESS);
                    break;
                case "00Z":
                    tipo = Convert.ToInt32(PeripheralType.PROXI_WIRELESS);
                    break;
                case "010":
                    tipo = Convert.ToInt32(PeripheralType.BS200X);
                    break;
                case "011":
                    tipo = Convert.ToInt32(PeripheralType.UNDEFINED); // Bus reader
                    break;
                case "012":
                    tipo = Convert.ToInt32(PeripheralType.UNDEFINED); // Bus reader
                    break;
                case "R01":
                    tipo = Convert.ToInt32(PeripheralType.UNDEFINED); // Sconosciuta
                    break;
                case "R02":
                    tipo = Convert.ToInt32(PeripheralType.UNDEFINED);
                    break;
                case "02":
                    tipo = Convert.ToInt32(PeripheralType.UNDEFINED);
                    break;
                case "R03":
                    tipo = Convert.ToInt32(PeripheralType.UNDEFINED);
                    break;
                case "03":
                    tipo = Convert.ToInt32(PeripheralType.UNDEFINED);
                    break;
                case "R04":
                    tipo = Convert.ToInt32(PeripheralType.UNDEFINED);
                    break;
                case "04":
                    tipo = Convert.ToInt32(PeripheralType.UNDEFINED);
                    break;
                case "R05":
                    tipo = Convert.ToInt32(PeripheralType.SMARTY_WLS);
                    break;
                case "05":
                    tipo = Convert.ToInt32(PeripheralType.SMARTY_WLS);
                    break;
                case "R06":
                    tipo = Convert.ToInt32(PeripheralType.KEYPAD_WIRELESS);
                    break;
                case "06":
                    tipo = Convert.ToInt32(PeripheralType.KEYPAD_WIRELESS);
                    break;
                case "R07":
                    tipo = Convert.ToInt32(PeripheralType.SIRENA_WIRELESS);
                    break;
                case "07":
                    tipo = Convert.ToInt32(PeripheralType.SIRENA_WIRELESS);
                    break;
                case "R0E":
                    tipo = Convert.ToInt32(PeripheralType.SENSETH_WIRELESS);
                    break;
                case "14":
                    tipo = Convert.ToInt32(PeripheralType.SENSETH_WIRELESS);
                    break;
                case "16":
                    tipo = Convert.ToInt32(PeripheralType.FLEX2R_WIRELESS);
                    break;
                case "17":
                    tipo = Convert.ToInt32(PeripheralType.DS100_WLS);
                    break;
                case "R0F":
                    tipo = Convert.ToInt32(PeripheralType.UNDEFINED);
                    break;
                case "R10":
                    tipo = Convert.ToInt32(PeripheralType.FLEX2R_WIRELESS);
                    break;
				case "I13":
                    tipo = Convert.ToInt32(PeripheralType.UNDEFINED);
                    break;
                // For example, "08" has a Zona class in ConvertiTipoToClass but no case here, so
                // its Type is -1.
                default:
                    tipo = Convert.ToInt32(PeripheralType.UNDEFINED); // Sconosciuta
                    break;
            }

            return tipo;
        }

        /// <summary>
        /// Maps the type codes to a WlsPeripheralType value as an int. Wired codes ("000" to "012")
        /// and unknown codes return -1, and only the codes listed after them give a wireless
        /// subtype.
        /// </summary>
        public static int ConvertiTipoToWLSType(string TipoPeriferica)
        {
            // -1 is the same value as WlsPeripheralType.UNDEFINED.
            int WLStipo = -1;

			// Vedi IConfiguratore.cs e ui_manager.h Conf_Type_DescToObj[] e sono allineate
            switch (TipoPeriferica)
            {
                // Every "0xx" code is wired and gives -1, the same as the default. Listing them
                // has no effect on the result.
                case "000":
                case "010":
                case "001":
                case "011":
                case "002":
                case "012":
                case "003":
                case "004":
                case "005":
                case "006":
                case "007":
                case "008":
                case "009":
                case "00A":
                case "00B":
                case "00C":
                case "00D":
                case "00E":
                case "00F":
                case "00G":
                case "00H":
                case "00I":
                case "00J":
                case "00K":
                case "00L":
                case "00M":
                case "00N":
                case "00O":
                case "00P":
                case "00Q":
                case "00R":
                case "00S":
                case "00T":
                case "00U":
                case "00V":
                case "00W":
                case "00X":
                case "00Y":
                case "00Z":
                    WLStipo = -1;
                    break;
                // These codes are named but have no wireless subtype, so they give -1 like unknown
                // codes.
                case "R01":
                case "R02":
                case "02":
                    WLStipo = -1;
                    break;
                // For example "R03" or "03" gives MC300 (3), "R05" or "05" gives SMARTY (5), and
                // "R12" or "18" gives MC400 (19).
                case "R03":
                case "03":
                    WLStipo = Convert.ToInt32(WlsPeripheralType.MC300);
                    break;
                case "R04":
                case "04":
                    WLStipo = Convert.ToInt32(WlsPeripheralType.KF100S);
                    break;
                case "R05":
                case "05":
                    WLStipo = Convert.ToInt32(WlsPeripheralType.SMARTY);
                    break;
                case "R06":
                case "06":
                    WLStipo = Convert.ToInt32(WlsPeripheralType.ARIA);
                    break;
                case "R07":
                case "07":
                    WLStipo = Convert.ToInt32(WlsPeripheralType.HEDERA);
                    break;
                case "R0E":
                case "14":
                    WLStipo = Convert.ToInt32(WlsPeripheralType.SENSETH100W);
                    break;
                case "16":
                    WLStipo = Convert.ToInt32(WlsPeripheralType.FLEX2R2I);
                    break;
                case "17":
                    WLStipo = Convert.ToInt32(WlsPeripheralType.DS100W);
                    break;
                case "R0F":
                    WLStipo = Convert.ToInt32(WlsPeripheralType.MARK);
                    break;
                case "R10":
                    WLStipo = Convert.ToInt32(WlsPeripheralType.FLEX2R2I);
                    break;
                case "R12":
                case "18":
                    WLStipo = Convert.ToInt32(WlsPeripheralType.MC400);
                    break;
				// "I13" gives FOG (20), and ConvertiTipoToClass maps the same code to Nebbiogeno.
				case "I13":
                    WLStipo = Convert.ToInt32(WlsPeripheralType.FOG);
                    break;
                default:
                    WLStipo = -1; // Sconosciuta
                    break;
            }

            return WLStipo;
        }

        /// <summary>
        /// Fills the two ref strings with the panel JSON and the QR-code JSON. It returns 0 on
        /// success and 1 if any exception is thrown while building or serializing. The panel
        /// document lists, in this order: terminals, then expansions, keypads, proximity readers,
        /// shutter boards, temperature probes, sirens, the Nexus, power stations and fog
        /// generators, then keys. _ram, ListaDispositivi_QRCode and Cliente are only read, never
        /// modified.
        /// </summary>
        public static byte CompilaJSon_Req(Centrale5.general.Tag_RAM_Globale _ram, List<Centrale5.frmAggiungiDispositivi_QRCode.prg_dispositivi_QRCOde> ListaDispositivi_QRCode, globaldef.globaldatatype.DatiAnagrafici Cliente, ref string sJSON_PANEL, ref string sJSON_QRCODES)
        {
            // Stays 0 unless the catch runs. On failure the ref strings keep whatever they held
            // before; if the second serialization fails, sJSON_PANEL may already have been
            // replaced.
            byte Errore = 0;

            // These work variables are declared once and reused in every loop iteration, so each
            // loop resets the ones it relies on before reading them.
            byte rx = 0;
            short parentType = 0;
            short parentOrdDevice = 0;
            short WLSreceiver = 0;
            bool isRxWLS = false;
            bool isNew = false;

            // Counter is reused in each section as the index of the slot just added by
            // Array.Resize. CounterKey points at an existing key entry that gets one more
            // receiver.
            int Counter = 0;
            int CounterKey = 0;
            int index_i = 0;
            // Output of EsisteChiave: the keyserial index of the key that matched.
            int Indice_chiavewiegand = 0;

            // Receives the panel JSON first. It is replaced by a fresh stream before the QR-code
            // document is written.
            MemoryStream ms = new MemoryStream();

            try
            {
                // The QR-code list maps one to one onto the caller's list, in the same order and
                // with the same count.
                P_QRCodes sJSON_qrc = new P_QRCodes();

                // Creo l'oggetto JSON con i dati dei QRCODES
                sJSON_qrc.QRCodes = new PP_QRCodes[ListaDispositivi_QRCode.Count];
                for (int i = 0; i < ListaDispositivi_QRCode.Count; i++)
                {
                    sJSON_qrc.QRCodes[i] = new PP_QRCodes();
                    sJSON_qrc.QRCodes[i].QRCode = ListaDispositivi_QRCode[i].CodiceQR;
                    sJSON_qrc.QRCodes[i].Id = -1; // Sempre non ancora indirizzato per questa chiamata
                    sJSON_qrc.QRCodes[i].QRCodeReceiver = ListaDispositivi_QRCode[i].QRCodeReceiver;
                    sJSON_qrc.QRCodes[i].IdReceiver = ListaDispositivi_QRCode[i].IDRicevitoreVR;
                    sJSON_qrc.QRCodes[i].Action = "add";
                    // The same TipoPerifierica string goes through all three converters, so a code
                    // can get a known class and still have Type -1 or WlsType -1.
                    sJSON_qrc.QRCodes[i].Class = ConvertiTipoToClass(ListaDispositivi_QRCode[i].TipoPerifierica);
                    sJSON_qrc.QRCodes[i].Type = ConvertiTipoToType(ListaDispositivi_QRCode[i].TipoPerifierica);
                    sJSON_qrc.QRCodes[i].WlsType = ConvertiTipoToWLSType(ListaDispositivi_QRCode[i].TipoPerifierica);
                    // Trim is called on Descrizione, so a null description throws, and the method
                    // then returns 1.
                    sJSON_qrc.QRCodes[i].Name = ListaDispositivi_QRCode[i].Descrizione.Trim() != "" ? ListaDispositivi_QRCode[i].Descrizione.Trim() : "-";
                }
                // An empty input list serializes as "QRCodes":null, because this member has no
                // EmitDefaultValue = false.
                if (sJSON_qrc.QRCodes.Length == 0)
                    sJSON_qrc.QRCodes = null;

                P_PANEL sJSON = new P_PANEL();
                sJSON.ModelFamily = "PR";
                // Only Modello values 0 to 3 give a number here. Any other value gives "", and
                // Convert.ToInt16("") on the next line throws, so the method returns 1.
                sJSON.ModelNumber = CodificaModello_PR(Cliente.Modello);
                // For example, Modello 2 gives "240" and LicensedTerminals 240. If NumeroTerminali
                // reports 200, UnusedTerminals below becomes 40.
                sJSON.LicensedTerminals = Convert.ToInt16(sJSON.ModelNumber);
                // Numero terminali usati dopo aver unito i tastierini alle tastiere
                // es 60-> numero terminali+eventuali tastierini  senza tastiere espanse
                int terminali_utilizzati = Centrale5.general.NumeroTerminali(_ram, Cliente);
                // NumeroTerminali reads the whole RAM image. Terminal entries skipped by the loop
                // below may still be counted here.
                sJSON.UnusedTerminals = sJSON.LicensedTerminals - terminali_utilizzati;          

                // Creo l'oggetto JSON con i dati dei terminali
                sJSON.Terminals = new P_Terminals[0];
                // Id is the index i, so skipping Wiegand terminals leaves gaps in the Id sequence.
                for (int i = 0; i < _ram.Terminali.Length; i++)
                {
                    // Non considero i terminali di tipo Lettore Wiegand
                    if (_ram.Terminali[i].tipo_term != 4)
                    {
                        // Fills parentType, parentOrdDevice and WLSreceiver through ref for
                        // terminal i of this firmware and model. Only the first two are used
                        // below.
                        Centrale5.general.Trova_Device_OrdDevice_Corrispondente(Cliente.Firmware, Convert.ToByte(Cliente.Modello), Convert.ToInt16(i), ref parentType, ref parentOrdDevice, ref WLSreceiver);

                        // isRxWLS is true only when the parent is an enabled radio expansion.
                        isRxWLS = false;
                        // Only parentType 2 is checked against the exp_wireless.abilitati bitmask,
                        // with parentOrdDevice as the bit index.
                        if (parentType == 2) //Log exp radio
                        {
                            if (general.IsBitSet_Array(_ram.exp_wireless.abilitati, Convert.ToByte(parentOrdDevice)))
                                isRxWLS = true;
                            else
                                isRxWLS = false;
                        }

                        // The array grows by one for each included terminal, and the old length is
                        // the index of the new slot.
                        Counter = sJSON.Terminals.Length;
                        Array.Resize(ref sJSON.Terminals, Counter + 1);
                        sJSON.Terminals[Counter] = new P_Terminals();
                        sJSON.Terminals[Counter].Id = i;
                        sJSON.Terminals[Counter].IdParent = parentOrdDevice;
                        // Unlike the peripheral names, this name is not trimmed when it is
                        // non-blank. A blank description becomes "-".
                        sJSON.Terminals[Counter].Name = _ram.Descrizioni.logici[i].descrizione.Trim() != "" ? _ram.Descrizioni.logici[i].descrizione : "-";
                        sJSON.Terminals[Counter].ParentClass = general.ConvertiTipoDispositivo_To_PeripheralClass_Da_Terminale_Cloud(Convert.ToInt16(i));
                        // These defaults apply to every wired terminal and are replaced only in
                        // the radio branch below.
                        sJSON.Terminals[Counter].IdReceiver = -1;
                        sJSON.Terminals[Counter].WlsType = -1;
                        if (isRxWLS == true)
                        {
                            rx = general.TrovaRicevitore(_ram, Convert.ToInt32(parentOrdDevice));
                            // TrovaRicevitore returns 255 when it gives no receiver, and the cloud
                            // value for that case is -1.
                            sJSON.Terminals[Counter].IdReceiver = rx == 255 ? -1 : rx;
                            sJSON.Terminals[Counter].WlsType = general.ConvertiTipoDispositivo_To_WlsPeripheralType_Cloud(_ram, i);
                        }
                    }
                }
                // No terminals left after the filter means no Terminals key in the JSON.
                if (sJSON.Terminals.Length == 0)
                    sJSON.Terminals = null;


                // All device classes append to this one array, so an entry's position depends on
                // how many entries earlier loops added.
                sJSON.Peripherals = new P_Peripherals[0];
                // Creo l'oggetto JSON con i dati delle espansioni
                for (int i = 0; i < Centrale5.general.MAX_NUM_EXPANDER; i++)
                {
                    // DevPresenti.Expander is a bit array. Bit i set means expansion i is present,
                    // for i below MAX_NUM_EXPANDER.
                    if (general.IsBitSet_Array(_ram.DevPresenti.Expander, Convert.ToByte(i)))
                    {
                        Counter = sJSON.Peripherals.Length;
                        Array.Resize(ref sJSON.Peripherals, Counter + 1);
                        sJSON.Peripherals[Counter] = new P_Peripherals();
                        sJSON.Peripherals[Counter].Id = i;
                        sJSON.Peripherals[Counter].IdParent = -1;
                        sJSON.Peripherals[Counter].IdReceiver = -1; // Mai su questo dispositivo, non è WLS
                        sJSON.Peripherals[Counter].Class = Convert.ToInt32(PeripheralClass.Espansione);
                        // Type comes from the device's own info in RAM, not from the converters,
                        // and the same is true for every class below.
                        sJSON.Peripherals[Counter].Type = _ram.info_expander[i].tipo_dispositivo;
                        sJSON.Peripherals[Counter].WlsType = -1;
                        // A null firmware becomes ""; Convert.ToString leaves a string unchanged.
                        sJSON.Peripherals[Counter].Firmware = Convert.ToString(_ram.info_expander[i].firmware == null ? "" : _ram.info_expander[i].firmware);
                        sJSON.Peripherals[Counter].Name = _ram.Descrizioni.expander[i].descrizione.Trim() != "" ? _ram.Descrizioni.expander[i].descrizione.Trim() : "";
                        sJSON.Peripherals[Counter].Model = -1;
                    }
                }

                // Creo l'oggetto JSON con i dati delle tastiere
                for (int i = 0; i < Centrale5.general.MAX_NUM_TASTIERE; i++)
                {
                    // DevPresenti.Tastiere is tested with IsBitSet32, so keypad presence is a
                    // 32-bit mask indexed by keypad number.
                    if (general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(i)))
                    {
                        Counter = sJSON.Peripherals.Length;
                        Array.Resize(ref sJSON.Peripherals, Counter + 1);
                        sJSON.Peripherals[Counter] = new P_Peripherals();
                        sJSON.Peripherals[Counter].Id = i;
                        sJSON.Peripherals[Counter].Class = Convert.ToInt32(PeripheralClass.Tastiera);
                        sJSON.Peripherals[Counter].Type = _ram.tastiere[i].info.tipo_dispositivo;
                        sJSON.Peripherals[Counter].IdParent = -1;
                        sJSON.Peripherals[Counter].IdReceiver = -1;
                        sJSON.Peripherals[Counter].WlsType = -1;
                        // Only a keypad marked wireless gets a receiver and a wireless type, and
                        // that type is always ARIA whatever the keypad model.
                        if (_ram.TastiereViaRadio[i].is_wireless)
                        {
                            // A stored receiver value of 255 is sent as -1, and any other value
                            // passes through unchanged.
                            sJSON.Peripherals[Counter].IdReceiver = _ram.TastiereViaRadio[i].lettore == 255 ? -1 : _ram.TastiereViaRadio[i].lettore;
                            sJSON.Peripherals[Counter].WlsType = Convert.ToInt32(WlsPeripheralType.ARIA);
                        }
                        sJSON.Peripherals[Counter].Firmware = Convert.ToString(_ram.tastiere[i].info.firmware == null ? "" : _ram.tastiere[i].info.firmware);
                        sJSON.Peripherals[Counter].Name = _ram.Descrizioni.tastiere[i].descrizione.Trim() != "" ? _ram.Descrizioni.tastiere[i].descrizione.Trim() : "";
                        sJSON.Peripherals[Counter].Model = -1;
                    }
                }

                // Creo l'oggetto JSON con i dati dei Proximity
                for (int i = 0; i < Centrale5.general.MAX_NUM_PROXI; i++)
                {
                    // Proximity presence uses IsBitSet64, a 64-bit mask. These devices never get a
                    // receiver or a wireless type in this request.
                    if (general.IsBitSet64(_ram.DevPresenti.Proxi, Convert.ToByte(i)))
                    {
                        Counter = sJSON.Peripherals.Length;
                        Array.Resize(ref sJSON.Peripherals, Counter + 1);
                        sJSON.Peripherals[Counter] = new P_Peripherals();
                        sJSON.Peripherals[Counter].Id = i;
                        sJSON.Peripherals[Counter].IdParent = -1;
                        sJSON.Peripherals[Counter].IdReceiver = -1;
                        sJSON.Peripherals[Counter].Class = Convert.ToInt32(PeripheralClass.Proxi);
                        sJSON.Peripherals[Counter].Type = _ram.proxi[i].info.tipo_dispositivo;
                        sJSON.Peripherals[Counter].WlsType = -1;
                        sJSON.Peripherals[Counter].Firmware = Convert.ToString(_ram.proxi[i].info.firmware == null ? "" : _ram.proxi[i].info.firmware);
                        sJSON.Peripherals[Counter].Name = _ram.Descrizioni.proxi[i].descrizione.Trim() != "" ? _ram.Descrizioni.proxi[i].descrizione.Trim() : "";
                        sJSON.Peripherals[Counter].Model = -1;
                        try
                        {
                            // TipoRicevitoriVR is indexed by the same proximity number. An empty
                            // entry gives -1. Any exception in the conversion is swallowed and
                            // leaves the -1 set just above, so one bad value does not make the
                            // whole request fail.
                            sJSON.Peripherals[Counter].Model = _ram.TipoRicevitoriVR[i] != "" ? Convert.ToInt32(_ram.TipoRicevitoriVR[i].ToString()) : -1;
                        }
                        catch
                        {
                        }
                    }
                }

                // Creo l'oggetto JSON con i dati delle Tapparelle
                for (int i = 0; i < Centrale5.general.MAX_NUM_TAPPARELLA; i++)
                {
                    // Shutter boards use a 32-bit presence mask.
                    if (general.IsBitSet32(_ram.DevPresenti.Tapparella, Convert.ToByte(i)))
                    {
                        Counter = sJSON.Peripherals.Length;
                        Array.Resize(ref sJSON.Peripherals, Counter + 1);
                        sJSON.Peripherals[Counter] = new P_Peripherals();
                        sJSON.Peripherals[Counter].Id = i;
                        sJSON.Peripherals[Counter].IdParent = -1;
                        sJSON.Peripherals[Counter].IdReceiver = -1;
                        sJSON.Peripherals[Counter].Class = Convert.ToInt32(PeripheralClass.Tapparella);
                        sJSON.Peripherals[Counter].Type = _ram.tapparelle[i].info.tipo_dispositivo;
                        sJSON.Peripherals[Counter].WlsType = -1;
                        // A wireless shutter board always gets FLEX2R2I (17) as its wireless type.
                        if (_ram.TapparelleViaRadio[i].is_wireless)
                        {
                            sJSON.Peripherals[Counter].IdReceiver = _ram.TapparelleViaRadio[i].lettore == 255 ? -1 : _ram.TapparelleViaRadio[i].lettore;
                            sJSON.Peripherals[Counter].WlsType = Convert.ToInt32(WlsPeripheralType.FLEX2R2I);
                        }
                        sJSON.Peripherals[Counter].Firmware = Convert.ToString(_ram.tapparelle[i].info.firmware == null ? "" : _ram.tapparelle[i].info.firmware);
                        sJSON.Peripherals[Counter].Name = _ram.Descrizioni.tapparelle[i].descrizione.Trim() != "" ? _ram.Descrizioni.tapparelle[i].descrizione.Trim() : "";
                        sJSON.Peripherals[Counter].Model = -1;
                    }
                }

                // Creo l'oggetto JSON con i dati delle Sonde Termiche
                for (int i = 0; i < Centrale5.general.MAX_NUM_SONDATERMICA; i++)
                {
                    // Temperature probes use a 16-bit presence mask. Their Type comes from
                    // info_termostato, while Name comes from Descrizioni.sondatermica.
                    if (general.IsBitSet16(_ram.DevPresenti.SensoriTemperatura, Convert.ToByte(i)))
                    {
                        Counter = sJSON.Peripherals.Length;
                        Array.Resize(ref sJSON.Peripherals, Counter + 1);
                        sJSON.Peripherals[Counter] = new P_Peripherals();
                        sJSON.Peripherals[Counter].Id = i;
                        sJSON.Peripherals[Counter].IdParent = -1;
                        sJSON.Peripherals[Counter].IdReceiver = -1;
                        sJSON.Peripherals[Counter].Class = Convert.ToInt32(PeripheralClass.SondaTemp);
                        sJSON.Peripherals[Counter].Type = _ram.info_termostato[i].tipo_dispositivo;
                        sJSON.Peripherals[Counter].WlsType = -1;
                        // A wireless probe always gets SENSETH100W (14).
                        if (_ram.SensoreTemperaturaViaRadio[i].is_wireless)
                        {
                            sJSON.Peripherals[Counter].IdReceiver = _ram.SensoreTemperaturaViaRadio[i].lettore == 255 ? -1 : _ram.SensoreTemperaturaViaRadio[i].lettore;
                            sJSON.Peripherals[Counter].WlsType = Convert.ToInt32(WlsPeripheralType.SENSETH100W);                            
                        }
                        sJSON.Peripherals[Counter].Firmware = Convert.ToString(_ram.info_termostato[i].firmware == null ? "" : _ram.info_termostato[i].firmware);
                        sJSON.Peripherals[Counter].Name = _ram.Descrizioni.sondatermica[i].descrizione.Trim() != "" ? _ram.Descrizioni.sondatermica[i].descrizione.Trim() : "";
                        sJSON.Peripherals[Counter].Model = -1;
                    }
                }

                // Creo l'oggetto JSON con i dati delle Sirene
                for (int i = 0; i < Centrale5.general.MAX_NUM_SIRENE; i++)
                {
                    // Sirens use a 16-bit presence mask.
                    if (general.IsBitSet16(_ram.DevPresenti.Sirene, Convert.ToByte(i)))
                    {
                        Counter = sJSON.Peripherals.Length;
                        Array.Resize(ref sJSON.Peripherals, Counter + 1);
                        sJSON.Peripherals[Counter] = new P_Peripherals();
                        sJSON.Peripherals[Counter].Id = i;
                        sJSON.Peripherals[Counter].IdParent = -1;
                        sJSON.Peripherals[Counter].IdReceiver = -1;
                        sJSON.Peripherals[Counter].Class = Convert.ToInt32(PeripheralClass.Sirena);
                        sJSON.Peripherals[Counter].Type = _ram.info_sirene[i].tipo_dispositivo;
                        sJSON.Peripherals[Counter].WlsType = -1;
                        if (_ram.SireneViaRadio[i].is_wireless)
                        {
                            sJSON.Peripherals[Counter].IdReceiver = _ram.SireneViaRadio[i].lettore == 255 ? -1 : _ram.SireneViaRadio[i].lettore;
                            // SireneViaRadio[i].tipo chooses the wireless type: 1 gives HEDERA
                            // (7), 2 gives SMARTY (5), 3 gives DS100W (18). Any other value leaves
                            // WlsType at -1, while IdReceiver has already been set.
                            switch (_ram.SireneViaRadio[i].tipo)
                            {
                                case 1:
                                    sJSON.Peripherals[Counter].WlsType = Convert.ToInt32(WlsPeripheralType.HEDERA);
                                    break;
                                case 2:
                                    sJSON.Peripherals[Counter].WlsType = Convert.ToInt32(WlsPeripheralType.SMARTY);
                                    break;
                                case 3:
                                    sJSON.Peripherals[Counter].WlsType = Convert.ToInt32(WlsPeripheralType.DS100W);
                                    break;
                            }
                        }
                        sJSON.Peripherals[Counter].Firmware = Convert.ToString(_ram.info_sirene[i].firmware == null ? "" : _ram.info_sirene[i].firmware);
                        sJSON.Peripherals[Counter].Name = _ram.Descrizioni.sirene[i].descrizione.Trim() != "" ? _ram.Descrizioni.sirene[i].descrizione.Trim() : "";
                        sJSON.Peripherals[Counter].Model = -1;
                    }
                }

                // The Nexus is a single device with a flag, not a mask. It is added only when the
                // flag equals exactly 1, with fixed Id 0 and the fixed name "NEXUS".
                if (_ram.DevPresenti.Nexus == 1)
                {
                    Counter = sJSON.Peripherals.Length;
                    Array.Resize(ref sJSON.Peripherals, Counter + 1);
                    sJSON.Peripherals[Counter] = new P_Peripherals();
                    sJSON.Peripherals[Counter].Id = 0;
                    sJSON.Peripherals[Counter].IdParent = -1;
                    sJSON.Peripherals[Counter].IdReceiver = -1;
                    sJSON.Peripherals[Counter].Class = Convert.ToInt32(PeripheralClass.Nexus);
                    sJSON.Peripherals[Counter].Type = _ram.info_nexus.tipo_dispositivo;
                    sJSON.Peripherals[Counter].WlsType = -1;
                    sJSON.Peripherals[Counter].Firmware = Convert.ToString(_ram.info_nexus.firmware == null ? "" : _ram.info_nexus.firmware);
                    sJSON.Peripherals[Counter].Name = "NEXUS";
                    sJSON.Peripherals[Counter].Model = -1;
                }

                // Creo l'oggetto JSON con i dati delle stazioni di alimentazione
                for (int i = 0; i < Centrale5.general.MAX_NUM_STAZIONI; i++)
                {
                    // Power stations use a 16-bit presence mask and never get a receiver.
                    if (general.IsBitSet16(_ram.DevPresenti.Stazioni, Convert.ToByte(i)))
                    {
                        Counter = sJSON.Peripherals.Length;
                        Array.Resize(ref sJSON.Peripherals, Counter + 1);
                        sJSON.Peripherals[Counter] = new P_Peripherals();
                        sJSON.Peripherals[Counter].Id = i;
                        sJSON.Peripherals[Counter].IdParent = -1;
                        sJSON.Peripherals[Counter].IdReceiver = -1;
                        sJSON.Peripherals[Counter].Class = Convert.ToInt32(PeripheralClass.StazioneAlimentazione);
                        sJSON.Peripherals[Counter].Type = _ram.info_stazioni[i].tipo_dispositivo;
                        sJSON.Peripherals[Counter].WlsType = -1;
                        sJSON.Peripherals[Counter].Firmware = Convert.ToString(_ram.info_stazioni[i].firmware == null ? "" : _ram.info_stazioni[i].firmware);
                        sJSON.Peripherals[Counter].Name = _ram.Descrizioni.stazione[i].descrizione.Trim() != "" ? _ram.Descrizioni.stazione[i].descrizione.Trim() : "";
                        sJSON.Peripherals[Counter].Model = -1;
                    }
                }
				
				// Creo l'oggetto JSON con i dati del nebbiogeno
                for (int i = 0; i < Centrale5.general.MAX_NUM_NEBBIOGENI; i++)
                {
                    // Fog generators use a 16-bit presence mask. A wireless one always gets FOG
                    // (20).
                    if (general.IsBitSet16(_ram.DevPresenti.Nebbiogeni, Convert.ToByte(i)))
                    {
                        Counter = sJSON.Peripherals.Length;
                        Array.Resize(ref sJSON.Peripherals, Counter + 1);
                        sJSON.Peripherals[Counter] = new P_Peripherals();
                        sJSON.Peripherals[Counter].Id = i;
                        sJSON.Peripherals[Counter].IdParent = -1;
                        sJSON.Peripherals[Counter].IdReceiver = -1;
                        sJSON.Peripherals[Counter].Class = Convert.ToInt32(PeripheralClass.Nebbiogeno);
                        sJSON.Peripherals[Counter].Type = _ram.nebbiogeno[i].info.tipo_dispositivo;
                        sJSON.Peripherals[Counter].WlsType = -1;
                        if (_ram.NebbiogeniViaRadio[i].is_wireless)
                        {
                            sJSON.Peripherals[Counter].IdReceiver = _ram.NebbiogeniViaRadio[i].lettore == 255 ? -1 : _ram.NebbiogeniViaRadio[i].lettore;
                            sJSON.Peripherals[Counter].WlsType = Convert.ToInt32(WlsPeripheralType.FOG);						
                        }
                        sJSON.Peripherals[Counter].Firmware = Convert.ToString(_ram.nebbiogeno[i].info.firmware == null ? "" : _ram.nebbiogeno[i].info.firmware);
                        // This name is used as stored, with no trim and no fallback when blank,
                        // unlike the other classes.
                        sJSON.Peripherals[Counter].Name = _ram.Descrizioni.nebbiogeno[i].descrizione;
                        sJSON.Peripherals[Counter].Model = -1;
                    }
                }
				
                // Null when no class had a present device, so the JSON then has no Peripherals
                // key.
                if (sJSON.Peripherals.Length == 0)
                    sJSON.Peripherals = null;

                // Creo l'oggetto JSON con i dati delle chiavi
                sJSON.Keys = new P_Keys[0];
                // Radiointerfaces is a bitmask of present radio receivers, eight receivers per
                // byte. Bit j of byte i is receiver j + 8*i; for example byte 1, bit 3 is receiver
                // 11.
                for (int i = 0; i < _ram.Radiointerfaces.Length; i++)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        if (general.IsBitSet(_ram.Radiointerfaces[i], Convert.ToByte(j)))
                        {
                            index_i = j + 8 * i;
                            // Receivers at MAX_NUM_PROXI or above are skipped, so the
                            // Ricevitore_viaradio index stays in range.
                            if (index_i < Centrale5.general.MAX_NUM_PROXI)
                            {
                                for (int k = 0; k < Centrale5.general.MAX_NUM_CHIAVI_BS100_BS200; k++)
                                {
                                    // A key slot whose three serial bytes are all 255 is empty and
                                    // is skipped. A slot is used as soon as any one of the bytes
                                    // differs from 255.
                                    if ((_ram.Ricevitore_viaradio[index_i].prg_chiavi_ricevitore[k].SN1 != 255) || (_ram.Ricevitore_viaradio[index_i].prg_chiavi_ricevitore[k].SN2 != 255) || (_ram.Ricevitore_viaradio[index_i].prg_chiavi_ricevitore[k].SN3 != 255))
                                    {
                                        // A serial stored in a receiver but not found in
                                        // _ram.keyserial is not sent.
                                        if (EsisteChiave(_ram, _ram.Ricevitore_viaradio[index_i].prg_chiavi_ricevitore[k].SN1, _ram.Ricevitore_viaradio[index_i].prg_chiavi_ricevitore[k].SN2, _ram.Ricevitore_viaradio[index_i].prg_chiavi_ricevitore[k].SN3, ref Indice_chiavewiegand))
                                        {
                                            // Controllo se è già stata inserita nel JSON
                                            isNew = false;
                                            // Here isNew is set to true when a key with the same
                                            // keyserial index is already in the array, and
                                            // CounterKey then points at that entry.
                                            for (int l = 0; l < sJSON.Keys.Length; l++)
                                            {
                                                if (sJSON.Keys[l].Id == Indice_chiavewiegand)
                                                {
                                                    isNew = true;
                                                    CounterKey = l;
                                                    break;
                                                }
                                            }
                                            if (isNew)
                                            {
                                                // A key already sent gets this receiver appended.
                                                // For example, a key held by receivers 0 and 3 ends
                                                // up as one entry with IdReceivers [0, 3].
                                                Array.Resize(ref sJSON.Keys[CounterKey].IdReceivers, sJSON.Keys[CounterKey].IdReceivers.Length + 1);
                                                sJSON.Keys[CounterKey].IdReceivers[sJSON.Keys[CounterKey].IdReceivers.Length - 1] = index_i;
                                            }
                                            else
                                            {
                                                // First sighting of this key: a new entry with a
                                                // single receiver.
                                                Counter = sJSON.Keys.Length;
                                                Array.Resize(ref sJSON.Keys, Counter + 1);
                                                sJSON.Keys[Counter] = new P_Keys();
                                                sJSON.Keys[Counter].Id = Indice_chiavewiegand;
                                                sJSON.Keys[Counter].IdReceivers = new int[1];
                                                // index_i is below MAX_NUM_PROXI here, so the -1
                                                // branch is taken only if that limit is above 255.
                                                sJSON.Keys[Counter].IdReceivers[0] = index_i != 255 ? index_i : -1;
                                                // Each of SN1, SN2 and SN3 is converted with
                                                // general.ConvertAny2Any(…, 10, 16), left-padded
                                                // with '0' to at least two characters, and the three
                                                // parts are joined in that order.
                                                sJSON.Keys[Counter].Serial = general.ConvertAny2Any(_ram.Ricevitore_viaradio[index_i].prg_chiavi_ricevitore[k].SN1.ToString(), 10, 16).PadLeft(2, '0') + general.ConvertAny2Any(_ram.Ricevitore_viaradio[index_i].prg_chiavi_ricevitore[k].SN2.ToString(), 10, 16).PadLeft(2, '0') + general.ConvertAny2Any(_ram.Ricevitore_viaradio[index_i].prg_chiavi_ricevitore[k].SN3.ToString(), 10, 16).PadLeft(2, '0');
                                                // The key's name comes from the keyserial index
                                                // returned by EsisteChiave, not from the receiver
                                                // slot.
                                                sJSON.Keys[Counter].Name = _ram.Descrizioni.chiavi[Indice_chiavewiegand].descrizione.Trim() != "" ? _ram.Descrizioni.chiavi[Indice_chiavewiegand].descrizione.Trim() : "-";
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Second pass over every bus key slot. It adds keys that no receiver table holds,
                // so every used keyserial entry ends up in the request.
                for (int i = 0; i < _ram.keyserial.Length; i++)
                {
                    // The same rule as for receiver slots: all three bytes at 255 means the slot
                    // is unused.
                    if ((_ram.keyserial[i].data0 != 255) || (_ram.keyserial[i].data1 != 255) || (_ram.keyserial[i].data2 != 255))
                    {
                        // Controllo se è già stata inserita nel JSON
                        isNew = false;
                        // The Id compared here is the keyserial index, which the first pass also
                        // used. A key already added with its receivers is therefore not added a
                        // second time.
                        for (int l = 0; l < sJSON.Keys.Length; l++)
                        {
                            if (sJSON.Keys[l].Id == i)
                            {
                                isNew = true;
                                break;
                            }
                        }
                        // In this loop isNew == true means the key is already present, so the
                        // negation selects keys not yet added.
                        if (!isNew)
                        {
                            // Inserisco la chiave bus anche se non ha ricevitore associato
                            Counter = sJSON.Keys.Length;
                            Array.Resize(ref sJSON.Keys, Counter + 1);
                            sJSON.Keys[Counter] = new P_Keys();
                            sJSON.Keys[Counter].Id = i;
                            // Null IdReceivers and the empty Serial mark a key known only from the
                            // bus list. IdReceivers is then left out of the JSON.
                            sJSON.Keys[Counter].IdReceivers = null;
                            sJSON.Keys[Counter].Serial = "";
                            sJSON.Keys[Counter].Name = _ram.Descrizioni.chiavi[i].descrizione.Trim() != "" ? _ram.Descrizioni.chiavi[i].descrizione.Trim() : "";
                        }
                    }
                }
                // With no keys at all, the Keys key is dropped from the JSON.
                if (sJSON.Keys.Length == 0)
                    sJSON.Keys = null;

                StreamReader Reader = null;
                // DataContractJsonSerializer writes UTF-8 into the stream, and StreamReader reads
                // UTF-8 by default, so the text comes back unchanged.
                ser = new DataContractJsonSerializer(typeof(P_PANEL));
                ser.WriteObject(ms, sJSON);
                // The stream must be rewound after WriteObject, or ReadToEnd starts at the end and
                // returns "".
                ms.Position = 0;
                Reader = new StreamReader(ms);
                sJSON_PANEL = Reader.ReadToEnd();

                // A fresh stream keeps the panel bytes out of the QR-code document.
                ms = new MemoryStream();
                ser = new DataContractJsonSerializer(typeof(P_QRCodes));
                ser.WriteObject(ms, sJSON_qrc);
                ms.Position = 0;
                Reader = new StreamReader(ms);
                sJSON_QRCODES = Reader.ReadToEnd();
            }
            catch
            {
                // Errore scrittura JSON
                Errore = 1;
            }

            // 0 means both strings were built. 1 means an exception was caught somewhere in the
            // build.
            return Errore;
        }

        /// <summary>
        /// Searches _ram.keyserial for an entry whose three bytes equal SN1, SN2 and SN3. It
        /// returns true if one exists and writes its index to IndiceChiave. The loop does not stop
        /// at the first hit, so when several entries match, the last one wins. IndiceChiave is left
        /// untouched when nothing matches.
        /// </summary>
        private static bool EsisteChiave(Centrale5.general.Tag_RAM_Globale _ram, byte SN1, byte SN2, byte SN3, ref int IndiceChiave)
        {
            bool Trovato = false;

            for (int i = 0; i < _ram.keyserial.Length; i++)
            {
                // The comparison is byte by byte, in order: data0 with SN1, data1 with SN2, data2
                // with SN3.
                if ((_ram.keyserial[i].data0 == SN1) && (_ram.keyserial[i].data1 == SN2) && (_ram.keyserial[i].data2 == SN3))
                {
                    IndiceChiave = i;
                    Trovato = true;
                }
            }

            return Trovato;
        }

        /// <summary>
        /// Builds the requests, calls Validate, and on a reply with no errors writes the Id of each
        /// matched peripheral, terminal and key into the Indirizzo of the list entry. Returns 2
        /// when Validate or the reply handling throws, and 0 otherwise. ListaDispositivi_QRCode is
        /// passed by ref and modified in place.
        /// </summary>
        public static byte IndirizzaDispositivi(Centrale5.general.Tag_RAM_Globale _ram, ref List<Centrale5.frmAggiungiDispositivi_QRCode.prg_dispositivi_QRCOde> ListaDispositivi_QRCode, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            // Set only by the catch below.
            byte Errore = 0;

            int j;
            string JSON_PANEL = "";
            string JSON_QRCODES = "";

            // A new configurator is created for each call, so its current configuration and error
            // list belong to this call alone.
            PrimeConfigurator oPrimeCfg = new PrimeConfigurator();

            // Creo la stringa JSON
            if (CompilaJSon_Req(_ram, ListaDispositivi_QRCode, Cliente, ref JSON_PANEL, ref JSON_QRCODES) == 0)
            {
                // Effettuo la chiamata Validate
                try
                {
                    // The QR-code JSON is the first argument and the panel JSON the second, the
                    // reverse of the order CompilaJSon_Req returns them in.
                    oPrimeCfg.Validate(JSON_QRCODES, JSON_PANEL);

                    // Analizza la Risposta e Aggiorno la variabile del Prg
                    INIM.Cloud.Models.UnitConfiguration result = oPrimeCfg.GetCurrentConfig();
                    // When the configurator reports any error, no Id is written back and the list
                    // stays as it was.
                    if (oPrimeCfg.GetErrorList().Count == 0)
                    {
                        // Aggiorno ListaDispositivi_QRCode con gli Id dei dispositivi ricevuti
                        foreach (INIM.Cloud.Models.Prime.PrimePeripheral per in result.Peripherals)
                        {
                            // Peripherals with no QR code belong to the existing installation, not
                            // to the scanned list, and are skipped.
                            if ((per.QRCode != null) && (per.QRCode != ""))
                            {
                                // Matching is by exact CodiceQR. A new query is built for each
                                // peripheral, so it always sees the entries already replaced.
                                var filteredList = ListaDispositivi_QRCode.Where(x => x.CodiceQR == per.QRCode);
                                // An entry is updated only when exactly one list entry matches. No
                                // match, or duplicate QR codes in the list, leave the list
                                // unchanged for that peripheral.
                                if (filteredList.Count() == 1)
                                {
                                    List<Centrale5.frmAggiungiDispositivi_QRCode.prg_dispositivi_QRCOde> lst_find = filteredList.ToList();
                                    // IndexOf gives the position of the first element that Equals
                                    // the match, and that position is then overwritten.
                                    j = ListaDispositivi_QRCode.IndexOf(lst_find[0]);

                                    // The list elements are rebuilt and reassigned instead of
                                    // modified in place, so the whole entry is replaced. Every
                                    // field is copied, and only Indirizzo takes the returned Id.
                                    Centrale5.frmAggiungiDispositivi_QRCode.prg_dispositivi_QRCOde prg = new Centrale5.frmAggiungiDispositivi_QRCode.prg_dispositivi_QRCOde();
                                    prg.CodiceQR = ListaDispositivi_QRCode[j].CodiceQR;
                                    prg.TipoPerifierica = ListaDispositivi_QRCode[j].TipoPerifierica;
                                    prg.SerialNumber = ListaDispositivi_QRCode[j].SerialNumber;
                                    prg.HW = ListaDispositivi_QRCode[j].HW;
                                    prg.Brand = ListaDispositivi_QRCode[j].Brand;
                                    prg.Sezione = ListaDispositivi_QRCode[j].Sezione;
                                    prg.DescrizioneTipo = ListaDispositivi_QRCode[j].DescrizioneTipo;
                                    prg.Descrizione = ListaDispositivi_QRCode[j].Descrizione;
                                    prg.Gruppo = ListaDispositivi_QRCode[j].Gruppo;
                                    prg.IsViaRadio = ListaDispositivi_QRCode[j].IsViaRadio;
                                    prg.IsToAssignAddress = ListaDispositivi_QRCode[j].IsToAssignAddress; ;
                                    prg.IDRicevitoreVR = ListaDispositivi_QRCode[j].IDRicevitoreVR;
                                    prg.Indirizzo_2 = ListaDispositivi_QRCode[j].Indirizzo_2;
                                    prg.Nome = ListaDispositivi_QRCode[j].Nome;
                                    prg.GruppoShow = ListaDispositivi_QRCode[j].GruppoShow;
                                    prg.QRCodeReceiver = ListaDispositivi_QRCode[j].QRCodeReceiver;
                                    prg.SottoTipoPerifericaVR = ListaDispositivi_QRCode[j].SottoTipoPerifericaVR;
                                    prg.ParametroSottoTipoPerifericaVR = ListaDispositivi_QRCode[j].ParametroSottoTipoPerifericaVR;
                                    // Indirizzo is the only field that changes. If the same QR
                                    // code also comes back as a terminal, the loop below
                                    // overwrites it with the terminal Id.
                                    prg.Indirizzo = per.Id;
                                    ListaDispositivi_QRCode[j] = prg;
                                }
                            }
                        }

                        // Aggiorno ListaDispositivi_QRCode con gli Id dei dispositivi ricevuti
                        foreach (INIM.Cloud.Models.Prime.PrimeTerminal ter in result.Terminals)
                        {
                            // Same matching and replacement as for peripherals, but the Id is
                            // taken from the returned terminal.
                            if ((ter.QRCode != null) && (ter.QRCode != ""))
                            {
                                var filteredList = ListaDispositivi_QRCode.Where(x => x.CodiceQR == ter.QRCode);
                                if (filteredList.Count() == 1)
                                {
                                    List<Centrale5.frmAggiungiDispositivi_QRCode.prg_dispositivi_QRCOde> lst_find = filteredList.ToList();
                                    j = ListaDispositivi_QRCode.IndexOf(lst_find[0]);

                                    Centrale5.frmAggiungiDispositivi_QRCode.prg_dispositivi_QRCOde prg = new Centrale5.frmAggiungiDispositivi_QRCode.prg_dispositivi_QRCOde();
                                    prg.CodiceQR = ListaDispositivi_QRCode[j].CodiceQR;
                                    prg.TipoPerifierica = ListaDispositivi_QRCode[j].TipoPerifierica;
                                    prg.SerialNumber = ListaDispositivi_QRCode[j].SerialNumber;
                                    prg.HW = ListaDispositivi_QRCode[j].HW;
                                    prg.Brand = ListaDispositivi_QRCode[j].Brand;
                                    prg.Sezione = ListaDispositivi_QRCode[j].Sezione;
                                    prg.DescrizioneTipo = ListaDispositivi_QRCode[j].DescrizioneTipo;
                                    prg.Descrizione = ListaDispositivi_QRCode[j].Descrizione;
                                    prg.Gruppo = ListaDispositivi_QRCode[j].Gruppo;
                                    prg.IsViaRadio = ListaDispositivi_QRCode[j].IsViaRadio;
                                    prg.IsToAssignAddress = ListaDispositivi_QRCode[j].IsToAssignAddress;
                                    prg.IDRicevitoreVR = ListaDispositivi_QRCode[j].IDRicevitoreVR;
                                    prg.Indirizzo_2 = ListaDispositivi_QRCode[j].Indirizzo_2;
                                    prg.Nome = ListaDispositivi_QRCode[j].Nome;
                                    prg.GruppoShow = ListaDispositivi_QRCode[j].GruppoShow;
                                    prg.QRCodeReceiver = ListaDispositivi_QRCode[j].QRCodeReceiver;
                                    prg.SottoTipoPerifericaVR = ListaDispositivi_QRCode[j].SottoTipoPerifericaVR;
                                    prg.ParametroSottoTipoPerifericaVR = ListaDispositivi_QRCode[j].ParametroSottoTipoPerifericaVR;
                                    // The terminal's cloud Id becomes the address of the scanned
                                    // device.
                                    prg.Indirizzo = ter.Id;
                                    ListaDispositivi_QRCode[j] = prg;
                                }
                            }
                        }

                        // Aggiorno ListaDispositivi_QRCode con gli Id dei dispositivi ricevuti
                        foreach (INIM.Cloud.Models.Prime.PrimeKey key in result.Keys)
                        {
                            // Keys are matched by serial, not by QR code, because the returned
                            // keys are identified by their serial.
                            if ((key.Serial != null) && (key.Serial != ""))
                            {
                                // A list entry matches when the six characters at offset 5, or
                                // else those at offset 2, equal the key serial. The offset-5 test
                                // runs first, so any CodiceQR shorter than 11 characters throws,
                                // and the catch turns that into error 2.
                                var filteredList = ListaDispositivi_QRCode.Where(x => x.CodiceQR.Substring(5, 6) == key.Serial || x.CodiceQR.Substring(2, 6) == key.Serial);
                                // As above, a serial that matches more than one entry updates none
                                // of them.
                                if (filteredList.Count() == 1)
                                {
                                    List<Centrale5.frmAggiungiDispositivi_QRCode.prg_dispositivi_QRCOde> lst_find = filteredList.ToList();
                                    j = ListaDispositivi_QRCode.IndexOf(lst_find[0]);

                                    Centrale5.frmAggiungiDispositivi_QRCode.prg_dispositivi_QRCOde prg = new Centrale5.frmAggiungiDispositivi_QRCode.prg_dispositivi_QRCOde();
                                    prg.CodiceQR = ListaDispositivi_QRCode[j].CodiceQR;
                                    prg.TipoPerifierica = ListaDispositivi_QRCode[j].TipoPerifierica;
                                    prg.SerialNumber = ListaDispositivi_QRCode[j].SerialNumber;
                                    prg.HW = ListaDispositivi_QRCode[j].HW;
                                    prg.Brand = ListaDispositivi_QRCode[j].Brand;
                                    prg.Sezione = ListaDispositivi_QRCode[j].Sezione;
                                    prg.DescrizioneTipo = ListaDispositivi_QRCode[j].DescrizioneTipo;
                                    prg.Descrizione = ListaDispositivi_QRCode[j].Descrizione;
                                    prg.Gruppo = ListaDispositivi_QRCode[j].Gruppo;
                                    prg.IsViaRadio = ListaDispositivi_QRCode[j].IsViaRadio;
                                    prg.IsToAssignAddress = ListaDispositivi_QRCode[j].IsToAssignAddress;
                                    prg.IDRicevitoreVR = ListaDispositivi_QRCode[j].IDRicevitoreVR;
                                    prg.Indirizzo_2 = ListaDispositivi_QRCode[j].Indirizzo_2;
                                    prg.Nome = ListaDispositivi_QRCode[j].Nome;
                                    prg.GruppoShow = ListaDispositivi_QRCode[j].GruppoShow;
                                    prg.QRCodeReceiver = ListaDispositivi_QRCode[j].QRCodeReceiver;
                                    prg.SottoTipoPerifericaVR = ListaDispositivi_QRCode[j].SottoTipoPerifericaVR;
                                    prg.ParametroSottoTipoPerifericaVR = ListaDispositivi_QRCode[j].ParametroSottoTipoPerifericaVR;
                                    // The key's cloud Id is written as the address of the matching
                                    // entry.
                                    prg.Indirizzo = key.Id;
                                    ListaDispositivi_QRCode[j] = prg;
                                }
                            }
                        }
                    }
                }
                catch
                {
                    // Errore comunicaizone Prime Cloud
                    Errore = 2;
                }
            }

            // 0 when no exception was caught, whether or not any Id was written back.
            return Errore;
        }

        /// <summary>
        /// When exactly one radio receiver is present, writes its index into IDRicevitoreVR of
        /// every list entry with IsViaRadio set. With zero receivers or two or more, the list is
        /// left as it is. Always returns 0.
        /// </summary>
        public static byte AssegnaRicevitoreDispositiviVR(Centrale5.general.Tag_RAM_Globale _ram, ref List<Centrale5.frmAggiungiDispositivi_QRCode.prg_dispositivi_QRCOde> ListaDispositivi_QRCode, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            byte Errore = 0;

            byte IndiceRicevitoreDaAssociare = 255;
            byte NumeroRicevitoriPresenti = 0;
            Centrale5.frmAggiungiDispositivi_QRCode.prg_dispositivi_QRCOde prg;
            int j;

            // A lazy query. It runs only when ToList is called below, after the receiver count is
            // known. Sorting by TipoPerifierica descending changes only the order in which entries
            // are rewritten, not the result.
            IEnumerable<Centrale5.frmAggiungiDispositivi_QRCode.prg_dispositivi_QRCOde> lst = ListaDispositivi_QRCode.Where(x => x.IsViaRadio == true).OrderByDescending(x => x.TipoPerifierica);
            // Counts present receivers the same way CompilaJSon_Req reads them: bit j1 of byte i
            // is receiver j1 + 8*i, limited to indexes below MAX_NUM_PROXI.
            for (int i = 0; i < _ram.Radiointerfaces.Length; i++)
            {
                for (byte j1 = 0; j1 < 8; j1++)
                {
                    if (general.IsBitSet(_ram.Radiointerfaces[i], j1) && (j1 + 8 * i) < Centrale5.general.MAX_NUM_PROXI)
                    {
                        // Only the first receiver found is kept, which is also the only one when
                        // the count is 1.
                        if (IndiceRicevitoreDaAssociare == 255)
                            IndiceRicevitoreDaAssociare = Convert.ToByte(j1 + 8 * i);
                        NumeroRicevitoriPresenti++;
                    }
                }
            }

            // For example, Radiointerfaces {0x00, 0x04} sets only bit 2 of byte 1, so the count is
            // 1 and the index is 10, and every radio device gets receiver 10.
            if ((NumeroRicevitoriPresenti == 1) && (IndiceRicevitoreDaAssociare != 255))
            {
                // The query is materialized before the list is written to. Enumerating it while
                // List<T> entries are being replaced would throw InvalidOperationException.
                List<Centrale5.frmAggiungiDispositivi_QRCode.prg_dispositivi_QRCOde> lst_find = lst.ToList();
                for (int i = 0; i < lst_find.Count; i++)
                {
                    // IndexOf finds the first element equal to the snapshot taken by ToList, which
                    // works because no entry has been replaced yet when it is looked up.
                    j = ListaDispositivi_QRCode.IndexOf(lst_find[i]);
                    prg = new Centrale5.frmAggiungiDispositivi_QRCode.prg_dispositivi_QRCOde();
                    prg.CodiceQR = ListaDispositivi_QRCode[j].CodiceQR;
                    prg.TipoPerifierica = ListaDispositivi_QRCode[j].TipoPerifierica;
                    prg.SerialNumber = ListaDispositivi_QRCode[j].SerialNumber;
                    prg.Indirizzo = ListaDispositivi_QRCode[j].Indirizzo;
                    prg.Indirizzo_2 = ListaDispositivi_QRCode[j].Indirizzo_2;
                    prg.HW = ListaDispositivi_QRCode[j].HW;
                    prg.Brand = ListaDispositivi_QRCode[j].Brand;
                    prg.Sezione = ListaDispositivi_QRCode[j].Sezione;
                    prg.Nome = ListaDispositivi_QRCode[j].Nome;
                    prg.DescrizioneTipo = ListaDispositivi_QRCode[j].DescrizioneTipo;
                    prg.Descrizione = ListaDispositivi_QRCode[j].Descrizione;
                    prg.Gruppo = ListaDispositivi_QRCode[j].Gruppo;
                    prg.GruppoShow = ListaDispositivi_QRCode[j].GruppoShow;
                    prg.IsViaRadio = ListaDispositivi_QRCode[j].IsViaRadio;
                    prg.IsToAssignAddress = ListaDispositivi_QRCode[j].IsToAssignAddress;
                    // The only changed field. Every other field, including Indirizzo, is copied
                    // from the current entry.
                    prg.IDRicevitoreVR = IndiceRicevitoreDaAssociare;
                    prg.QRCodeReceiver = ListaDispositivi_QRCode[j].QRCodeReceiver;
                    prg.SottoTipoPerifericaVR = ListaDispositivi_QRCode[j].SottoTipoPerifericaVR;
                    prg.ParametroSottoTipoPerifericaVR = ListaDispositivi_QRCode[j].ParametroSottoTipoPerifericaVR;
                    ListaDispositivi_QRCode[j] = prg;
                }
            }

            return Errore;
        }

        /// <summary>
        /// Turns the model code into the licensed terminal count as text: 0 gives "60", 1 gives
        /// "120", 2 gives "240", 3 gives "500". Any other code gives "", which the caller cannot
        /// parse as a number.
        /// </summary>
        private static string CodificaModello_PR(Int16 Modello)
        {
            string val = "";

            switch (Modello)
            {
                case 0:
                    val = "60";
                    break;
                case 1:
                    val = "120";
                    break;
                case 2:
                    val = "240";
                    break;
                case 3:
                    val = "500";
                    break;
            }

            return val;
        }

        /// <summary>
        /// The same kind of mapping for a second model family: 0 gives "20", 1 gives "40", and
        /// anything else gives "".
        /// </summary>
        private static string CodificaModello_PX(Int16 Modello)
        {
            string val = "";

            switch (Modello)
            {
                case 0:
                    val = "20";
                    break;
                case 1:
                    val = "40";
                    break;
            }

            return val;
        }
    }
}
