using System;

namespace Centrale5
{
    // Members the radio enrolment screens (frmArruolaManViaradio*, frmArruolaManViaradio_REPEATER) read from general.
    public partial class general
    {
        // Product codes of the radio devices, as the enrolment form's buttons carry them in Tag and compare them
        // with these names (inferred: each code's group is the one General.32 gives it; R01 "ripetitore", R04
        // "radiocomando", R06 "tastiera", R05/R07/R11 "sirena", the rest "rivelatore").
        public const string RIVELATORE_VIA_RADIO_REPEATER = "R01";
        public const string RIVELATORE_VIA_RADIO_CHIAVE = "R04";
        public const string RIVELATORE_VIA_RADIO_TASTIERA = "R06";
        public const string RIVELATORE_VIA_RADIO_SIRENA_INTERNA = "R05";   // receiver code 5 = internal siren (frmArruolaManViaradio.3)
        public const string RIVELATORE_VIA_RADIO_SIRENA_ESTERNA = "R07";   // receiver code 7 = external siren (frmArruolaManViaradio.3)
        public const string RIVELATORE_VIA_RADIO_SIRENA_INTERNA_500 = "R11"; // the third siren code (inferred: by elimination)
        // Which detector name carries which "rivelatore" code is not known: placeholder data. Each detector code
        // of General.32 is given to one name, so every detector button reaches the form's detector branch; the
        // names left over get codes General.32 lists with no group.
        public const string RIVELATORE_VIA_RADIO_SENS_MAG = "R03";
        public const string RIVELATORE_VIA_RADIO_SENS_DUAL = "R09";
        public const string RIVELATORE_VIA_RADIO_SENS_PIR = "R0D";
        public const string RIVELATORE_VIA_RADIO_SENS_MICRO = "R0B";
        public const string RIVELATORE_VIA_RADIO_SENS_INERT = "R0A";
        public const string RIVELATORE_VIA_RADIO_SENS_ROTTURA_INT = "R0C";
        public const string RIVELATORE_VIA_RADIO_SENS_ROTTURA_EST = "R08";
        public const string RIVELATORE_VIA_RADIO_SENS_ROTTURA_EST_500 = "R12";
        public const string RIVELATORE_VIA_RADIO_SENS_ROTTURA_PRO = "R02";
        public const string RIVELATORE_VIA_RADIO_SENS_ROTTURA_PRO_500 = "R13";
        public const string RIVELATORE_VIA_RADIO_SENS_CARBON_MONOXIDE_VIGILEXT_500 = "R14";
        public const string RIVELATORE_VIA_RADIO_VOICE = "R15";
        public const string RIVELATORE_VIA_RADIO_TASTIERA_FLEX_LCD = "R16";

        // Placeholder data: the first firmware that enrols a repeater is not known.
        public const string FW_MINIMO_REPEATER = "4.0";

        /// <summary>
        /// Receiver code of a three-character product code: the two characters after the letter read as hex
        /// ("R03" 3, "R11" 17), the pairing General.32 states for its two-digit twins ("R10" and "16").
        /// 255 when they are not hex ("R0Z").
        /// </summary>
        public static byte CodificaDispositivoPerRicevitore(string TipoDispositivo)
        {
            byte codice;
            if (TipoDispositivo != null && TipoDispositivo.Length >= 3 &&
                byte.TryParse(TipoDispositivo.Substring(1, 2), System.Globalization.NumberStyles.HexNumber, null, out codice))
                return codice;
            return 255;
        }

        /// <summary>
        /// Receiver code of a 14-character device code: character 13 "0" means a two-character type (hex when
        /// it holds A-D, else decimal, as frmArruolaManViaradio reads it), otherwise a three-character product code.
        /// </summary>
        private static byte TipoDaCodiceDispositivo(string Codice)
        {
            if (Codice.Substring(13, 1) == "0")
            {
                string t = Codice.Substring(0, 2);
                byte codice;
                if (t.IndexOfAny("ABCDabcd".ToCharArray()) >= 0)
                    return byte.TryParse(t, System.Globalization.NumberStyles.HexNumber, null, out codice) ? codice : (byte)255;
                return byte.TryParse(t, out codice) ? codice : (byte)255;
            }
            return CodificaDispositivoPerRicevitore(Codice.Substring(0, 3));
        }

        /// <summary>
        /// True when every device code in Codice (one 14-character code, or 31-character records ending in '£')
        /// names a radio device the receiver knows: codes 1 to 0x12, the R01-R12 groups of General.32.
        /// </summary>
        public static bool IsTipoDispositivoCorretto(string Codice)
        {
            return TipiDispositivoAmmessi(Codice, false);
        }

        /// <summary>
        /// As IsTipoDispositivoCorretto, for the repeater's list: a keypad (6) or a repeater (1) cannot be
        /// enrolled through the repeater (frmArruolaManViaradio hides that choice for them).
        /// </summary>
        public static bool IsTipoDispositivoCorrettoREPEATER(string Codice)
        {
            return TipiDispositivoAmmessi(Codice, true);
        }

        private static bool TipiDispositivoAmmessi(string Codice, bool viaRepeater)
        {
            if (Codice == null) return false;
            Codice = Codice.Trim();
            string[] codici = Codice.Length == 14 ? new[] { Codice } : Codice.Split(new[] { '£' }, StringSplitOptions.RemoveEmptyEntries);
            if (codici.Length == 0) return false;
            foreach (string c in codici)
            {
                if (c.Length < 14) return false;
                byte tipo = TipoDaCodiceDispositivo(c);
                if (tipo < 1 || tipo > 0x12) return false;
                if (viaRepeater && (tipo == 1 || tipo == 6)) return false;
            }
            return true;
        }

        private static bool FirmwareAlmeno(string firmware, string minimo)
        {
            return firmware != null && firmware.Length >= 3 && string.CompareOrdinal(firmware.Substring(0, 3), minimo) >= 0;
        }

        /// <summary>
        /// True when the panel firmware can enrol a repeater.
        /// </summary>
        public static bool isFWArruolabileRepeater(string firmware)
        {
            return FirmwareAlmeno(firmware, FW_MINIMO_REPEATER);
        }

        /// <summary>
        /// True when the panel firmware can enrol the device of that product code: the repeater needs
        /// isFWArruolabileRepeater, the others any firmware.
        /// </summary>
        public static bool isFWArruolabileDispositivo(string TipoDispositivo, string firmware)
        {
            if (TipoDispositivo == RIVELATORE_VIA_RADIO_REPEATER)
                return isFWArruolabileRepeater(firmware);
            return true;
        }

        /// <summary>
        /// True when the firmware can enrol every device of the list (entries: 14-character code first).
        /// </summary>
        public static bool isFWArruolabiliDispositiviLista(string firmware, string[] ListaDispositivi)
        {
            foreach (string d in ListaDispositivi)
            {
                if (d == null || d.Length < 14) return false;
                if (TipoDaCodiceDispositivo(d) == CodificaDispositivoPerRicevitore(RIVELATORE_VIA_RADIO_REPEATER) && !isFWArruolabileRepeater(firmware))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// True while fewer keypads than MAX_NUM_TASTIERE are present, so one more may be enrolled.
        /// </summary>
        public static bool VerificaNumeroTastiereArruolate(Tag_RAM_Globale _ram, string sIDRicevitore)
        {
            int n = 0;
            for (byte i = 0; i < MAX_NUM_TASTIERE && i < 32; i++)
                if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, i)) n++;
            return n < MAX_NUM_TASTIERE;
        }

        /// <summary>
        /// True while fewer sirens than MAX_NUM_SIRENE are present.
        /// </summary>
        public static bool VerificaNumeroSireneArruolate(Tag_RAM_Globale _ram, string sIDRicevitore)
        {
            int n = 0;
            for (byte i = 0; i < MAX_NUM_SIRENE && i < 16; i++)
                if (myLib.general.IsBitSet16(_ram.DevPresenti.Sirene, i)) n++;
            return n < MAX_NUM_SIRENE;
        }

        /// <summary>
        /// True while the receiver's device buffer (as last read) has a free place: fewer than
        /// MAX_NUM_SENSORI_RICEVITORE entries with a type other than 0 and 0xFF.
        /// </summary>
        public static bool VerificaNumeroRivelatoriArruolati(Tag_RAM_Globale _ram, string sIDRicevitore)
        {
            int id = Convert.ToInt32(sIDRicevitore);
            general.t_BufferDispositivo_Ricevitore[] buffer;
            if (_ram.BufferDispositivi_R == null || !_ram.BufferDispositivi_R.TryGetValue(IndirizzoRicevitore[id], out buffer) || buffer == null)
                return true;
            int n = 0;
            foreach (var d in buffer)
                if (d.Tipo != 0 && d.Tipo != 0xFF) n++;
            return n < MAX_NUM_SENSORI_RICEVITORE;
        }

        /// <summary>
        /// The count check for a device by product code: keypads, sirens and the one repeater by their own
        /// rule, the others by the receiver's free places.
        /// </summary>
        public static bool VerificaNumeroDispositiviArruolati_Esa(Tag_RAM_Globale _ram, string sIDRicevitore, string TipoDispositivo)
        {
            switch (TipoDispositivo)
            {
                case RIVELATORE_VIA_RADIO_REPEATER:
                    return _ram.DevPresenti.Repater == 0;
                case RIVELATORE_VIA_RADIO_TASTIERA:
                case RIVELATORE_VIA_RADIO_TASTIERA_FLEX_LCD:
                    return VerificaNumeroTastiereArruolate(_ram, sIDRicevitore);
                case RIVELATORE_VIA_RADIO_SIRENA_INTERNA:
                case RIVELATORE_VIA_RADIO_SIRENA_ESTERNA:
                case RIVELATORE_VIA_RADIO_SIRENA_INTERNA_500:
                    return VerificaNumeroSireneArruolate(_ram, sIDRicevitore);
                case RIVELATORE_VIA_RADIO_CHIAVE:
                    return VerificaNumeroRadiochiaviArruolate(_ram, Convert.ToInt32(sIDRicevitore), true);
                default:
                    return VerificaNumeroRivelatoriArruolati(_ram, sIDRicevitore);
            }
        }

        public partial struct t_descr_user
        {
            public t_descr repeater;            // the repeater's description (Living_Home, frmArruolaManViaradio)
        }
    }
}
