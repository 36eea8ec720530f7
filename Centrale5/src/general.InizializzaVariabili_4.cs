using System;

namespace Centrale5
{
    // Members the radio enrolment screens (frmArruolaManViaradio*, frmArruolaManViaradio_REPEATER) read from general.
    public partial class general
    {
        // Product codes of the radio devices, as the enrolment form's buttons carry them in Tag and compare them
        // with these names (inferred: each code's group is the one general.CodificaInfoPeriferica gives it; R01 "ripetitore", R04
        // "radiocomando", R06 "tastiera", R05/R07/R11 "sirena", the rest "rivelatore").
        public const string RIVELATORE_VIA_RADIO_REPEATER = "R01";
        public const string RIVELATORE_VIA_RADIO_CHIAVE = "R04";
        public const string RIVELATORE_VIA_RADIO_TASTIERA = "R06";
        public const string RIVELATORE_VIA_RADIO_SIRENA_INTERNA = "R05";   // receiver code 5 = internal siren (frmArruolaManViaradio.ArruolamentoManuale)
        public const string RIVELATORE_VIA_RADIO_SIRENA_ESTERNA = "R07";   // receiver code 7 = external siren (frmArruolaManViaradio.ArruolamentoManuale)
        public const string RIVELATORE_VIA_RADIO_SIRENA_INTERNA_500 = "R11"; // the third siren code (inferred: by elimination)
        // Which detector name carries which "rivelatore" code is not known: placeholder data. Each detector code
        // of general.CodificaInfoPeriferica is given to one name, so every detector button reaches the form's detector branch; the
        // names left over get codes general.CodificaInfoPeriferica lists with no group.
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
        /// ("R03" 3, "R11" 17), the pairing general.CodificaInfoPeriferica states for its two-digit twins ("R10" and "16").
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
        /// True when the code starts with a three-character product code ("R03"): character 13 is not "0", or
        /// the code starts with the product letter R.
        /// </summary>
        internal static bool CodiceConTipoATreCaratteri(string Codice)
        {
            return Codice.StartsWith("R") || Codice.Length < 14 || Codice.Substring(13, 1) != "0";
        }

        /// <summary>
        /// Receiver code of a 14-character device code: character 13 "0" means a two-character type (hex when
        /// it holds A-D, else decimal, as frmArruolaManViaradio reads it), otherwise a three-character product code.
        /// </summary>
        internal static byte TipoDaCodiceDispositivo(string Codice)
        {
            if (!CodiceConTipoATreCaratteri(Codice))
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
        /// names a radio device the receiver knows: codes 1 to 0x12, the R01-R12 groups of general.CodificaInfoPeriferica.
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

        /// <summary>
        /// The panel key whose serial (keyserial, read by LeggiKeySerial) starts with SN1-SN2-SN3, as
        /// isRadioChiaveDaSalvare compares them. NonTrovata when no key has it.
        /// </summary>
        public static ushort TrovaIDChiave(Tag_RAM_Globale _ram, byte SN1, byte SN2, byte SN3, ushort NonTrovata)
        {
            if (_ram.keyserial != null)
                for (int i = 0; i < _ram.keyserial.Length; i++)
                    if (_ram.keyserial[i].data0 == SN1 && _ram.keyserial[i].data1 == SN2 && _ram.keyserial[i].data2 == SN3)
                        return (ushort)i;
            return NonTrovata;
        }

        /// <summary>
        /// Gives every terminal's two zones the values PulisciZona clears a zone to.
        /// </summary>
        public static void InizializzaZone(ref t_prg_zones[] zone, globaldef.globaldatatype datiglob)
        {
            for (Int16 i = 0; i < MAX_NUM_TERMINALI_LOGICI && i + MAX_NUM_TERMINALI_LOGICI < zone.Length; i++)
            {
                int d = i + MAX_NUM_TERMINALI_LOGICI;
                zone[i].Aree = 0x01;
                zone[d].Aree = 0x01;
                zone[i].cicli = 0xF;
                zone[d].cicli = 0xF;
                zone[i].durata = 0x14;
                zone[d].durata = 0x01;
                zone[i].impulsi = 0x01;
                zone[d].impulsi = 0x01;
                zone[i].tipo_zona = (byte)(isTerminaleVirtuale(i) ? 5 : 0);
                zone[d].tipo_zona = 0;
                zone[i].opzioni = 0x00;
                zone[d].opzioni = 0x00;
                zone[i].opzioni1 = 0x00;
                zone[d].opzioni1 = 0x00;
                zone[i].sensibilita = 30;
                zone[d].sensibilita = 30;
            }
        }

        // Firmware 4.0's sizes: what depends on the model from MemoryCopy's InizializzaVariabili_4 (see the switch);
        // the rest from Centrale6's InizializzaVariabili_4, whose counts agree with MemoryCopy's 4.0 table wherever
        // both set one.
        /// <summary>
        /// Sets the per-model limits, message slot counts and event numbers in the shared static
        /// fields. The first block is common to every model, the switch then sets what depends
        /// on TipoCentrale (0 to 3), and the rest is again common. Any other value sets just the
        /// first block and leaves every model-specific field holding whatever it held before.
        /// Firmware is not read anywhere in this body.
        /// </summary>
        public static void InizializzaVariabili_4(byte TipoCentrale, string Firmware)
        {
            // codici estensione opzioni centrale
            CODICI_OPZ_UTENTE_PRIMARIO = 7;

            // Option codes 0 to 6 are set here, and CODICI_OPZ_UTENTE_PRIMARIO takes 7, so all
            // eight values are distinct.
            CODICI_OPZ_FILTRO_CON_AREE = 0;
            CODICI_OPZ_MENU_TESTO = 1;
            CODICI_OPZ_MENU_UTENTE = 2;
            CODICI_OPZ_VOICE_ON = 3;
            CODICI_OPZ_REMOTO = 4;
            CODICI_OPZ_RONDA = 5;
            CODICI_OPZ_FISSO = 6;

            // ********** INIZIO definizione delle VARIABILI a seconda del tipo di centrale

            MAX_NUM_TEMPORIZZATORI = 40;
            MAX_NUM_CHIAVI_BS100_BS200 = 100;
            MAX_NUM_PARTIZIONI_EVENTI = 30;
            MAX_NUM_CODICI_EVENTI = 500;
            MAX_NUM_CHIAVI_EVENTI = 500;
            MAX_NUM_TASTIERE_EVENTI = 30;
            MAX_NUM_SONDATERMICA_EVENTI = 15;
            MAX_NUM_TERMOSTATO_EVENTI = 45;
            MAX_NUM_PROXI_EVENTI = 60;
            MAX_NUM_TELEFONO_EVENTI = 15;
            MAX_NUM_TIMERS_EVENTI = 40;
            MAX_NUM_MODI_INS_EVENTI = 50;
            MAX_NUM_PROGRAMMABILE_EVENTI = 60;

            // These limits sit outside the switch, so they hold for every model, including a
            // TipoCentrale that has no case.
            MAX_NUM_STRUCT_EXPANDER = 14;
            MAX_NUM_ISTERESI = 45;

            MAX_NUM_TARATURE = 45;
            MAX_NUM_TARATURE_TASTIERE = 30;
            MAX_NUM_TARATURE_SONDE = 15;

            MAX_NUM_TERMINALI_VIRTUALI = 15;
            MAX_NUM_TERMINALI_VIRTUALI2 = 15;

            N_MAX_BS200 = 30;
            MAX_NUM_RADIO_KEYS = 100;

            N_OUT_DIMMER = 30;
            MAX_STRUCT_EVENTO_PROGRAMMABILE = 128;

            // What depends on the model, laid out per model as InizializzaVariabili_5 does: areas, codes and keys as
            // MemoryCopy's InizializzaVariabili_4 gives them for models 0 to 3 (enum_versione), commercial terminals as
            // this module's 3.0, 3.1 and 5.0 tables give them (inferred: from general.InizializzaVariabili_3, general.InizializzaVariabili_31 and general.InizializzaVariabili_5, which
            // agree). Any other TipoCentrale leaves every model-specific field as it was.
            switch (TipoCentrale)
            {
                //CENTRALE
                case 0:
                    MAX_NUM_PARTIZIONI = SIZE_DATAMESS;
                    MAX_NUM_CHIAVI = 150;
                    MAX_NUM_CODICI = 150;
                    MAX_NUM_TERMINALI_COMMERCIALI = 60;
                    break;
                //EXPANDER
                case 1:
                    MAX_NUM_PARTIZIONI = 20;
                    MAX_NUM_CHIAVI = 200;
                    MAX_NUM_CODICI = 200;
                    MAX_NUM_TERMINALI_COMMERCIALI = 120;
                    break;
                //EXPANDER_P
                case 2:
                    MAX_NUM_PARTIZIONI = 30;
                    MAX_NUM_CHIAVI = 300;
                    MAX_NUM_CODICI = 300;
                    MAX_NUM_TERMINALI_COMMERCIALI = 240;
                    break;
                //EXPANDER_ETH
                case 3:
                    MAX_NUM_PARTIZIONI = 30;
                    MAX_NUM_CHIAVI = 500;
                    MAX_NUM_CODICI = 500;
                    MAX_NUM_TERMINALI_COMMERCIALI = 500;
                    break;
                default:
                    return;
            }

            MAX_NUM_MESSAGGI = 500;     // da 102 a 601
            SIZE_DATA_FLASH = 4325376;      // Flash SPI BASSO CONSUMO, dimensione __DataFlash

            MAX_NUM_TIPI_TELEFONICI = 12;
            MAX_NUM_TIPI_INSERIMENTO = 5;

            MAX_NUM_MASK_USCITE = 127;

            MAX_NUM_TIPI_ZONE = 12;
            MAX_NUM_BILANCIAMENTO = 7;

            MAX_NUM_STATI_BILANCIAMENTO = 5;

            MAX_NUM_RIGHE = 16;
            MAX_NUM_COLONNE = 20;

            MAX_NUM_DATI_ICONA = 42;
            MAX_NUM_ICONE = 80;

            // Several limits are set from SIZE_DATAMESS, so they follow that field rather than
            // a number written here.
            MAX_NUM_DATI_PARTIZIONI = SIZE_DATAMESS;

            MAX_NUM_TIMERS = 40;
            MAX_NUM_ASTRO_WATCH = 40;
            MAX_NUM_DATI_TIMERS = 180;
            MAX_NUM_DATI_ASTRO_WATCH = 8;

            MAX_NUM_DATI_TERMINALI = 12;
            MAX_NUM_DATI_ZONE = 11;
            MAX_NUM_TELEFONO = 15;
            MAX_NUM_DATI_TELEFONO = 34;
            MAX_NUM_CIFRE_TELEFONO = 20;

            MAX_NUM_EXCEPTIONS = 15;
            MAX_NUM_DAYSOFWEEK = 7;

            MAX_NUM_MODI_INS = 50;
            MAX_NUM_DATI_MODI_INS = 19;
            MAX_NUM_MACRO = 38;

            MAX_NUM_DATI_CHIAVI = 38;

            MAX_NUM_CODICI_PER_PIN = 500;
            MAX_NUM_DATI_CODICI = 224;

            MAX_TASTI_FUNZIONE = 12;
            MAX_TASTI_GENERICI = SIZE_DATAMESS;

            MAX_NUM_SOGLIE = 5;

            MAX_NUM_TERMINALI = 1005;
            MAX_NUM_USCITE_FISSE = 5;

            MAX_NUM_TERMINALI_LOGICI = 1005;
            MAX_NUM_TERMINALI_FISICI = 1005;
            MAX_NUM_ZONE = 1005;
            MAX_NUM_ZONE_DOUBLING = 1005;

            MAX_NUM_TASTIERE_PER_RICEVITORE = 4;
            MAX_NUM_SIRENE_PER_RICEVITORE = 4;
            MAX_NUM_SENSORI_PER_RICEVITORE = 50;
            MAX_NUM_RADIOCHIAVI_PER_RICEVITORE = 100;

            MAX_NUM_INTESTAZIONI_MESSAGGI = 12;

            // This is the ceiling for the event ranges below, whose last number is 8217 on
            // model 0 and 8917 on model 3.
            MAX_NUM_EVENTI = 9100;
            MAX_NUM_TIPI_EVENTO = 118;
            MAX_NUM_EVENTI_LIBERI = 79;
            MAX_NUM_DATI_EVENTI = 36;

            MAX_NUM_TASTIERE = 30;
            MAX_NUM_TAPPARELLA = 30;
            MAX_NUM_SONDATERMICA = 15;
            MAX_NUM_F_TASTIERE = 12;         // numero di funzioni per tastiera

            MAX_NUM_DATI_TASTIERE = 73;
            MAX_NUM_PROXI = 60;
            MAX_NUM_PROXI_RICEVITORE = 30;      // numero di prox collegati al tastiera
            MAX_NUM_DATI_PROXI = 20;
            MAX_NUM_DATI_TAPPARELLA = 20;
            MAX_NUM_DATI_NEBBIOGENO = 20;

            /**********
             * 
             * CAMERE VIDEO
             * 
             ******/

            MAX_NUM_NVR = SIZE_DATAMESS;
            MAX_CARATTERI_SERIALE_NVR = 22;
            MAX_NUM_IPC_PER_NVR = 100;
            MAX_NUM_SMART_EVENT_PER_TELECAMERA = 16;
            MAX_NUM_ALARM_EVENT_PER_NVR = SIZE_DATAMESS;
            MAX_NUM_ZONE_NVR = 400;
            MAX_CARATTERI_NOME_NVR = 50;
            MAX_CARATTERI_DESC_IPC = 32;
            MAX_NUM_EVENTI_SMART_TOTALI = 100;
            MAX_NUM_ZONE_IN_AND = 50;
            MAX_NUM_DATI_NVR = 4124;

            MAX_NUM_DATI_SMART_EVENTI = 16;
            MAX_NUM_DATI_ZONE_AND = 19;

            MAX_NUM_ASSOCIAZIONI_VIDEOVERIFICA = 250;
            MAX_NUM_DATI_VIDEOVERIFICA = 8;
            MAX_NUM_DATI_TELECAMERA_NVR = 40;
            MAX_NUM_DATI_ALARM_EVENT_NVR = 4;

            // FINE CAMERE VIDEO

            MAX_NUM_EXPANDER = 100;
            MAX_NUM_SIRENE = SIZE_DATAMESS;

            MAX_NUM_PATTERN_SIRENE = 13;
            MAX_NUM_PATTERN_SIRENE_402 = 20;

            MAX_NUM_SENSORIVIDEO = SIZE_DATAMESS;

            MAX_NUM_NEBBIOGENI = SIZE_DATAMESS;

            MAX_NUM_SENSORIBUS = 180;

            MAX_NUM_INT_EVENTI = 118;
            MAX_NUM_LOGGER = 4000;
            MAX_NUM_DATI_LOGGER = 9;
            MAX_NUM_DATI_PATTERN = 7;
            MAX_NUM_DATI_TERMOSTATO = 195;
            MAX_NUM_PROGRAMMABILE = 60;
            MAX_NUM_STAZIONI = SIZE_DATAMESS;

            //INDIRIZZI MESSAGGI
            MESS_LIBERI = 165;

            MESS_MODIINS = 30;

            MESS_MACRO = 37;
            MESS_FREE1 = 8;

            MESS_BASE = 25;
            MESS_FREE2 = 5;

            MESS_CASELLAVOCALE = 0;
            MESS_ZONE = 100;
            MESS_PARTIZIONI = 15;
            MESS_CODICI = SIZE_DATAMESS;
            MESS_CHIAVI = SIZE_DATAMESS;
            MESS_TASTIERE = 5;
            MESS_PROXI = 5;
            MESS_SUPERTASTI = 3;

            MESS_FREE3 = 7;

            MESS_BASE2 = 0;

            MESS_UTENTE = 0;
            MESS_EVENTO = 65;
            MESS_FREE4 = 8;
            MESS_LIBERI2 = 15;

            PROGRAM_MODE = 1;
            PART_AUTORESET = 5;
            PART_SELF_ARM = 6;
            PART_RESET_TEL = 7;


            MAX_NUM_SENSORI_RICEVITORE = 50;
            MAX_NUM_SMARTLINK = 1;
            MAX_NUM_DATI_CHIAVI_CRIPT = 32;

            MAX_NUM_EV_MISCELANNEA = 83;
            MAX_NUM_EV_MISCELANNEA_VIDEO = 18;

            MAX_NUM_CHAR_STR_HTTP_OUT = 200;
            MAX_NUM_BODY_HTTP_OUT = 400;
            MAX_NUM_EVENTS_HTTP_OUT = SIZE_DATAMESS;
            MAX_NUM_STRINGHE_HTTP_OUT = 50;
            MAX_NUM_SIZE_DESCR_HTTP_OUT = 32;
            MAX_NUM_DATI_COMANDI_HTTP_OUT = 656;

            ALLARME_ZONA = 0;
            // Each event family gets a contiguous range whose start is the previous start
            // plus that family's size. An event number is the range start plus the item
            // index, so resizing any family moves every range after it. Zones take two
            // blocks here: 1005 + 1005 gives SABOTAGGIO_TERMINALE = 2010.
            SABOTAGGIO_TERMINALE = ALLARME_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
            // Tamper takes a single zone block, so 2010 + 1005 = 3015.
            ALLARME_PARTIZIONE_INS_TOTALE = SABOTAGGIO_TERMINALE + MAX_NUM_ZONE;
            // Partition families step by MAX_NUM_PARTIZIONI_EVENTI (30), not by
            // MAX_NUM_PARTIZIONI, so 3015 + 30 = 3045.
            ALLARME_PARTIZIONE_INS_PERIMETRALE = ALLARME_PARTIZIONE_INS_TOTALE + MAX_NUM_PARTIZIONI_EVENTI;
            SABOTAGGIO_PARTIZIONE = ALLARME_PARTIZIONE_INS_PERIMETRALE + MAX_NUM_PARTIZIONI_EVENTI;
            ESCLUSIONE_ZONA = SABOTAGGIO_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI;
            // Like alarms, bypass and real-time zone events span zones plus doubling.
            // ESCLUSIONE_ZONA is 3105, so this gives 3105 + 2010 = 5115, and the next
            // range starts at 7125.
            TEMPOREALE_ZONA = ESCLUSIONE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
            PARTIZIONE_NON_PRONTA_INS = TEMPOREALE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
            RICHIESTA_INS_PARTIZIONE = PARTIZIONE_NON_PRONTA_INS + MAX_NUM_PARTIZIONI_EVENTI;
            RICHIESTA_INS_PARTIZIONE_STAY = RICHIESTA_INS_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI;
            INSERIMENTO_EFF_PART = RICHIESTA_INS_PARTIZIONE_STAY + MAX_NUM_PARTIZIONI_EVENTI;
            INSERIMENTO_EFF_PART_STAY = INSERIMENTO_EFF_PART + MAX_NUM_PARTIZIONI_EVENTI;
            // This step adds one and not a partition block. INSERIMENTO_EFF_PART_STAY is
            // 7245, so DISARM_AREA is 7246 and RESET_PARTIZIONE is 7276.
            DISARM_AREA = INSERIMENTO_EFF_PART_STAY + 1;
            RESET_PARTIZIONE = DISARM_AREA + MAX_NUM_PARTIZIONI_EVENTI;
            TEMPO_DI_USCITA_PARTIZIONE = RESET_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI;
            TEMPO_DI_INGRESSO_PARTIZIONE = TEMPO_DI_USCITA_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI;
            TEMPO_DI_PREAVVISO_PARTIZIONE = TEMPO_DI_INGRESSO_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI;
            RICHIESTA_STRAORDINARIO_PARTIZIONE = TEMPO_DI_PREAVVISO_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI;
            CAMPANELLO_PARTIZIONE = RICHIESTA_STRAORDINARIO_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI;
            FORZATURA_PARTIZIONE = CAMPANELLO_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI;
            MANCATO_INS_AREA = FORZATURA_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI;
            RICONOSCIMENTO_CODICE_UTENTE = MANCATO_INS_AREA + MAX_NUM_PARTIZIONI_EVENTI;
            // From here on, range sizes follow per-model values, so every event number from
            // here on differs between models. RICONOSCIMENTO_CODICE_UTENTE = 7516, and with
            // model 0's 150 user codes this range starts at 7666.
            RICONOSCIMENTO_CHIAVE_VALIDA = RICONOSCIMENTO_CODICE_UTENTE + MAX_NUM_CODICI;
            // Key recognitions are sized by MAX_NUM_CHIAVI (150 on model 0), so this starts
            // at 7816.
            RICONOSCIMENTO_CODICE_SU_TASTIERA = RICONOSCIMENTO_CHIAVE_VALIDA + MAX_NUM_CHIAVI;
            // This range is sized by keypads (30) and the next by readers (MAX_NUM_PROXI,
            // 60), giving 7846 on model 0 and 7906 for the code-on-partition range.
            RICONOSCIMENTO_CHIAVE_SU_LETTORE = RICONOSCIMENTO_CODICE_SU_TASTIERA + MAX_NUM_TASTIERE;
            RICONOSCIMENTO_CODICE_SU_PARTIZIONE = RICONOSCIMENTO_CHIAVE_SU_LETTORE + MAX_NUM_PROXI;
            RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = RICONOSCIMENTO_CODICE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI;
            TELEFONATA_FALLITA = RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI;
            // Calls are sized by MAX_NUM_TELEFONO and timers by MAX_NUM_TIMERS, not by the
            // *_EVENTI values set above. On model 0 TELEFONATA_FALLITA = 7966 and TIMER = 7981.
            TIMER = TELEFONATA_FALLITA + MAX_NUM_TELEFONO;
            TERMOSTATO_TASTIERA = TIMER + MAX_NUM_TIMERS;
            SCENARIO = TERMOSTATO_TASTIERA + MAX_NUM_TASTIERE;
            // Scenario events are sized by MAX_NUM_MODI_INS (50) and programmables by
            // MAX_NUM_PROGRAMMABILE (60), so PROGRAMMABILE = 8101 and SUPERTASTO = 8161 on model 0.
            PROGRAMMABILE = SCENARIO + MAX_NUM_MODI_INS;
            SUPERTASTO = PROGRAMMABILE + MAX_NUM_PROGRAMMABILE;
            // Super keys take 3 numbers, panic takes 15 and periodic tests take 4, so
            // SABOTAGGIO_CENTRALE_ANTIAPERTURA lands on 8183 on model 0.
            PANICO = SUPERTASTO + 3;
            TEST_PERIODICI = PANICO + 15;
            SABOTAGGIO_CENTRALE_ANTIAPERTURA = TEST_PERIODICI + 4;
            // From here each panel-wide condition has exactly one number. The chain ends
            // with CREDITO_SCARSO = 8217 on model 0 and 8917 on model 3 (500 codes and keys),
            // still below MAX_NUM_EVENTI (9100).
            SABOTAGGIO_CENTRALE_ANTISTRAPPO = SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1;
            GUASTO_FUSIBILE_ZONE = SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1;
            GUASTO_FUSIBILE_IBUS = GUASTO_FUSIBILE_ZONE + 1;
            BATTERIA_INEFF = GUASTO_FUSIBILE_IBUS + 1;
            MANCANZA_RETE = BATTERIA_INEFF + 1;
            SABOTAGGIO_EXPANDER = MANCANZA_RETE + 1;
            SABOTAGGIO_TASTIERA = SABOTAGGIO_EXPANDER + 1;
            SABOTAGGIO_LETTORE = SABOTAGGIO_TASTIERA + 1;
            SABOTAGGIO_SIRENA = SABOTAGGIO_LETTORE + 1;
            SAB_SL_BUS = SABOTAGGIO_SIRENA + 1;
            SABOTAGGIO_V_MONITOR = SAB_SL_BUS + 1;
            SCOMPARSA_EXPANDER = SABOTAGGIO_V_MONITOR + 1;
            SCOMPARSA_TASTIERA = SCOMPARSA_EXPANDER + 1;
            SCOMPARSA_LETTORE = SCOMPARSA_TASTIERA + 1;
            SCOMPARSA_SIRENA = SCOMPARSA_LETTORE + 1;
            SCO_SL_BUS = SCOMPARSA_SIRENA + 1;
            SCOMPARSA_V_MONITOR = SCO_SL_BUS + 1;
            OSCURAMENTO_RADIO = SCOMPARSA_V_MONITOR + 1;
            BATTERIA_BASSA_ZONA_WIRELESS = OSCURAMENTO_RADIO + 1;
            SCOMPARSA_ZONA_WIRELESS = BATTERIA_BASSA_ZONA_WIRELESS + 1;
            RICONOSCIMENTO = SCOMPARSA_ZONA_WIRELESS + 1;
            CODICE_FALSO = RICONOSCIMENTO + 1;
            CHIAVE_FALSA = CODICE_FALSO + 1;
            GUASTO_GSM = CHIAVE_FALSA + 1;
            GUASTO_LINEA_TELEFONICA = GUASTO_GSM + 1;
            EVENTO_TEST_PERIODICO = GUASTO_LINEA_TELEFONICA + 1;
            PERDITA_DATARIO = EVENTO_TEST_PERIODICO + 1;
            LOGGER_70 = PERDITA_DATARIO + 1;
            TELEFONATA_OK = LOGGER_70 + 1;
            INGRESSO_IN_PROGRAMMAZIONE = TELEFONATA_OK + 1;
            TELEFONATA_IN_CORSO = INGRESSO_IN_PROGRAMMAZIONE + 1;
            FALLITO_SMS = TELEFONATA_IN_CORSO + 1;
            MALFUNZIONAMENTO_USCITA = FALLITO_SMS + 1;
            CREDITO_SCARSO = MALFUNZIONAMENTO_USCITA + 1;


            //NUMERAZIONE CONSECUTIVA EVENTI MEX
            IDX_ALLARME_ZONA = 0;
            // This is a second numbering with one consecutive index per event type,
            // separate from the ranges above. It also has SABOTAGGIO_VIDEO and
            // SCOMPARSA_VIDEO entries, which have no range in the first chain, so the two
            // sequences do not line up one to one past SAB_V_MONITOR.
            IDX_SABOTAGGIO_TERMINALE = IDX_ALLARME_ZONA + 1;
            IDX_ALLARME_PARTIZIONE_INS_TOTALE = IDX_SABOTAGGIO_TERMINALE + 1;
            IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE = IDX_ALLARME_PARTIZIONE_INS_TOTALE + 1;
            IDX_SABOTAGGIO_PARTIZIONE = IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE + 1;
            IDX_ESCLUSIONE_ZONA = IDX_SABOTAGGIO_PARTIZIONE + 1;
            IDX_TEMPOREALE_ZONE = IDX_ESCLUSIONE_ZONA + 1;
            IDX_PARTIZIONE_NON_PRONTA_INS = IDX_TEMPOREALE_ZONE + 1;
            IDX_RICHIESTA_INS_PARTIZIONE = IDX_PARTIZIONE_NON_PRONTA_INS + 1;
            IDX_RICHIESTA_INS_PARTIZIONE_STAY = IDX_RICHIESTA_INS_PARTIZIONE + 1;
            IDX_INSERIMENTO_EFF_PART = IDX_RICHIESTA_INS_PARTIZIONE_STAY + 1;
            IDX_INSERIMENTO_EFF_PART_STAY = IDX_INSERIMENTO_EFF_PART + 1;
            IDX_DISARM_AREA = IDX_INSERIMENTO_EFF_PART_STAY + 1;
            IDX_RESET_PARTIZIONE = IDX_DISARM_AREA + 1;
            IDX_TEMPO_DI_USCITA_PARTIZIONE = IDX_RESET_PARTIZIONE + 1;
            IDX_TEMPO_DI_INGRESSO_PARTIZIONE = IDX_TEMPO_DI_USCITA_PARTIZIONE + 1;
            IDX_TEMPO_DI_PREAVVISO_PARTIZIONE = IDX_TEMPO_DI_INGRESSO_PARTIZIONE + 1;
            IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE = IDX_TEMPO_DI_PREAVVISO_PARTIZIONE + 1;
            IDX_CAMPANELLO_PARTIZIONE = IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE + 1;
            IDX_FORZINS_PARTIZIONE = IDX_CAMPANELLO_PARTIZIONE + 1;
            IDX_MANCATO_INS_AREA = IDX_FORZINS_PARTIZIONE + 1;
            IDX_RICONOSCIMENTO_CODICE_UTENTE = IDX_MANCATO_INS_AREA + 1;
            IDX_RICONOSCIMENTO_CHIAVE_VALIDA = IDX_RICONOSCIMENTO_CODICE_UTENTE + 1;
            IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA = IDX_RICONOSCIMENTO_CHIAVE_VALIDA + 1;
            IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE = IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA + 1;
            IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE = IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE + 1;
            IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE + 1;
            IDX_TELEFONATA_FALLITA = IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + 1;
            IDX_TIMER = IDX_TELEFONATA_FALLITA + 1;
            IDX_TERMOSTATO_TASTIERA = IDX_TIMER + 1;
            IDX_SCENARIO = IDX_TERMOSTATO_TASTIERA + 1;
            IDX_PROGRAMMABILE = IDX_SCENARIO + 1;
            IDX_SUPERTASTO = IDX_PROGRAMMABILE + 1;
            IDX_PANICO = IDX_SUPERTASTO + 1;
            IDX_TEST_PERIODICI = IDX_PANICO + 1;
            IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA = IDX_TEST_PERIODICI + 1;
            IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO = IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1;
            IDX_GUASTO_FUSIBILE_ZONE = IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1;
            IDX_GUASTO_FUSIBILE_IBUS = IDX_GUASTO_FUSIBILE_ZONE + 1;
            IDX_BATTERIA_INEFF = IDX_GUASTO_FUSIBILE_IBUS + 1;
            IDX_MANCANZA_RETE = IDX_BATTERIA_INEFF + 1;
            IDX_SABOTAGGIO_EXPANDER = IDX_MANCANZA_RETE + 1;
            IDX_SABOTAGGIO_TASTIERA = IDX_SABOTAGGIO_EXPANDER + 1;
            IDX_SABOTAGGIO_LETTORE = IDX_SABOTAGGIO_TASTIERA + 1;
            IDX_SABOTAGGIO_SIRENA = IDX_SABOTAGGIO_LETTORE + 1;
            IDX_SAB_SL_BUS = IDX_SABOTAGGIO_SIRENA + 1;
            IDX_SABOTAGGIO_V_MONITOR = IDX_SAB_SL_BUS + 1;
            // An extra step that exists only in the index sequence. SABOTAGGIO_VIDEO is
            // 47, and the items after it shift by one compared with an index taken
            // straight from the range chain.
            IDX_SABOTAGGIO_VIDEO = IDX_SABOTAGGIO_V_MONITOR + 1;
            IDX_SCOMPARSA_EXPANDER = IDX_SABOTAGGIO_VIDEO + 1;
            IDX_SCOMPARSA_TASTIERA = IDX_SCOMPARSA_EXPANDER + 1;
            IDX_SCOMPARSA_LETTORE = IDX_SCOMPARSA_TASTIERA + 1;
            IDX_SCOMPARSA_SIRENA = IDX_SCOMPARSA_LETTORE + 1;
            IDX_SCO_SL_BUS = IDX_SCOMPARSA_SIRENA + 1;
            IDX_SCOMPARSA_V_MONITOR = IDX_SCO_SL_BUS + 1;
            // The second video-only index is 54, so OSCURAMENTO_RADIO is 55.
            IDX_SCOMPARSA_VIDEO = IDX_SCOMPARSA_V_MONITOR + 1;
            IDX_OSCURAMENTO_RADIO = IDX_SCOMPARSA_VIDEO + 1;
            IDX_BATTERIA_BASSA_ZONA_WIRELESS = IDX_OSCURAMENTO_RADIO + 1;
            IDX_SCOMPARSA_ZONA_WIRELESS = IDX_BATTERIA_BASSA_ZONA_WIRELESS + 1;
            IDX_RICONOSCIMENTO = IDX_SCOMPARSA_ZONA_WIRELESS + 1;
            IDX_CODICE_FALSO = IDX_RICONOSCIMENTO + 1;
            IDX_CHIAVE_FALSA = IDX_CODICE_FALSO + 1;
            IDX_GUASTO_GSM = IDX_CHIAVE_FALSA + 1;
            IDX_GUASTO_LINEA_TELEFONICA = IDX_GUASTO_GSM + 1;
            IDX_EVENTO_TEST_PERIODICO = IDX_GUASTO_LINEA_TELEFONICA + 1;
            IDX_PERDITA_DATARIO = IDX_EVENTO_TEST_PERIODICO + 1;
            IDX_LOGGER_70 = IDX_PERDITA_DATARIO + 1;
            IDX_TELEFONATA_OK = IDX_LOGGER_70 + 1;
            IDX_INGRESSO_IN_PROGRAMMAZIONE = IDX_TELEFONATA_OK + 1;
            IDX_TELEFONATA_IN_CORSO = IDX_INGRESSO_IN_PROGRAMMAZIONE + 1;
            IDX_FALLITO_SMS = IDX_TELEFONATA_IN_CORSO + 1;
            IDX_MALFUNZIONAMENTO_USCITA = IDX_FALLITO_SMS + 1;
            // CREDITO_SCARSO is 71, so IDX_MISCELANNEA is 72 and IDX_MISCELANNEA_VIDEO is
            // 73.
            IDX_CREDITO_SCARSO = IDX_MALFUNZIONAMENTO_USCITA + 1;

            IDX_MISCELANNEA = IDX_CREDITO_SCARSO + 1;
            // This is a fixed number, not part of the +1 chain. It stays 99 however many
            // entries are added above.
            IDX_CONN_GPRS_PERSA = 99;
            IDX_MISCELANNEA_VIDEO = IDX_MISCELANNEA + 1;

            EVENTO_COMBINATORE_AUTOMATICO = 2;      // macromex.c
            EVENTO_PRIORITARIO = 3;                 // macromex.c
            EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO = 15;
            // Local activation is 0 and local restore is 1, while 2, 3 and 11 to 15 hold
            // the other combiner and option values. EVENTO_OPT_LOGGABLE_ON comes from
            // SIZE_DATAMESS and is not a literal.
            EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE = 0;            // macromex.c
            EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE = 1;
            EVENTO_OPT_LOGGABLE_ON = SIZE_DATAMESS;
            EVENTO_OPT_LOGGABLE_OFF = 11;
            EVENTO_OPT_EVENTO_PERIODICO = 12;
            EVENTO_OPT_SILENZIOSO = 13;
            EVENTO_OPT_RESET_CODA_TELEFONICA = 14;

            //Lunghezza file (non più su 16k)
            CMD_INIZIO_PRG_IND_PROXI = 16393;
            CMD_FINE_PRG_IND_PROXI = 16394;

            // ********** FINE definizione delle VARIABILI a seconda del tipo di centrale
        }

        /// <summary>
        /// The panel's line (1, 2 or 3) whose device menu list (frmMain.lstMenuSx1/2/3) the enrolment form updates.
        /// Placeholder data: no panel read in the first commit sets it, so it stays 0 and none of the lists, all
        /// hidden, is updated.
        /// </summary>
        public partial struct T_Centrale
        {
            public byte Versione;
        }

        public static bool isLV1(byte Versione)
        {
            return Versione == 1;
        }

        public static bool isLV2(byte Versione)
        {
            return Versione == 2;
        }

        public static bool isLV3(byte Versione)
        {
            return Versione == 3;
        }

        public partial struct t_descr_user
        {
            public t_descr repeater;            // the repeater's description (Living_Home, frmArruolaManViaradio)
        }
    }
}
