/*
 * Fills the shared static configuration of the general class for one panel model: capacity limits,
 * data sizes, message slot counts, option codes and the numbering of alarm events. The values
 * common to both models are set first because each case's event chain reads
 * MAX_NUM_PARTIZIONI_EVENTI from that block. Each case then sets its device counts before it
 * builds two numberings: event ranges whose starts are running sums of those counts, and one
 * consecutive index per event type. Thirteen fields in each case copy SIZE_DATAMESS as it stands
 * when the method runs, so that field has to hold the wanted value before the call. A later call
 * for the other model overwrites both the common block and the model-specific fields.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Shared;
using Infragistics.Win.UltraWinMaskedEdit;
using CustomCheckBox;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace Centrale6
{
    public partial class general
    {
        /// <summary>
        /// Sets the per-model limits, message slot counts and event numbers in the shared static
        /// fields. The first block is common to every model and the switch then sets what depends
        /// on TipoCentrale. Only 0 and 1 have a case, so any other value sets just the common block
        /// and leaves every model-specific field holding whatever it held before. Firmware is not
        /// read anywhere in this body.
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
            // CODICI_OPZ_FISSO ends the run at 6. A new option code given the value 7 would equal
            // CODICI_OPZ_UTENTE_PRIMARIO, which is set at the top of the method.
            CODICI_OPZ_FISSO = 6;

            // ********** INIZIO definizione delle VARIABILI a seconda del tipo di centrale

            MAX_NUM_TEMPORIZZATORI = 40;
            // This common key limit is 100 for every model. The per-model MAX_NUM_CHIAVI is 50 on
            // model 0 and 100 on model 1, so on model 0 this value is twice the key count.
            // MAX_NUM_RADIO_KEYS and MAX_NUM_RADIOCHIAVI_PER_RICEVITORE also hold 100.
            MAX_NUM_CHIAVI_BS100_BS200 = 100;
            // Every partition-wide event range is exactly this many numbers wide. Each case's
            // range chain adds it eighteen times, starting with
            // ALLARME_PARTIZIONE_INS_PERIMETRALE. Raising it from 30 to 31 would move that range
            // and every later one, and it would push CREDITO_SCARSO on model 0 from 8017 to 8035.
            MAX_NUM_PARTIZIONI_EVENTI = 30;
            // The 500 code and key limits here do not size the recognition ranges. Those ranges
            // add MAX_NUM_CODICI and MAX_NUM_CHIAVI, so the user-code and valid-key ranges are 50
            // numbers wide each on model 0 and 100 each on model 1. The value 500 matches
            // MAX_NUM_CODICI_PER_PIN in both cases.
            MAX_NUM_CODICI_EVENTI = 500;
            MAX_NUM_CHIAVI_EVENTI = 500;
            // This equals MAX_NUM_TASTIERE (30) in both cases. The keypad-sized ranges in the
            // chain add MAX_NUM_TASTIERE, so this value can differ from it without any event
            // number changing.
            MAX_NUM_TASTIERE_EVENTI = 30;
            // The 15 here is also the value of MAX_NUM_SONDATERMICA in both cases and of the
            // common MAX_NUM_TARATURE_SONDE.
            MAX_NUM_SONDATERMICA_EVENTI = 15;
            // 45 is also the value of MAX_NUM_ISTERESI and MAX_NUM_TARATURE below. It equals
            // MAX_NUM_TARATURE_TASTIERE (30) plus MAX_NUM_TARATURE_SONDE (15).
            MAX_NUM_TERMOSTATO_EVENTI = 45;
            // MAX_NUM_PROXI_EVENTI (60), MAX_NUM_TELEFONO_EVENTI (15), MAX_NUM_MODI_INS_EVENTI
            // (50) and MAX_NUM_PROGRAMMABILE_EVENTI (60) equal MAX_NUM_PROXI, MAX_NUM_TELEFONO,
            // MAX_NUM_MODI_INS and MAX_NUM_PROGRAMMABILE on both models. The reader, scenario and
            // programmable ranges add the per-model fields, so event numbers follow those fields
            // and not these.
            MAX_NUM_PROXI_EVENTI = 60;
            MAX_NUM_TELEFONO_EVENTI = 15;
            MAX_NUM_TIMERS_EVENTI = 40;
            MAX_NUM_MODI_INS_EVENTI = 50;
            MAX_NUM_PROGRAMMABILE_EVENTI = 60;

            // These limits sit outside the switch, so they hold for every model, including a
            // TipoCentrale that has no case.
            MAX_NUM_STRUCT_EXPANDER = 14;
            MAX_NUM_ISTERESI = 45;

            // MAX_NUM_TARATURE is the sum of the next two values, 30 + 15 = 45. Each of the three
            // is assigned as its own literal.
            MAX_NUM_TARATURE = 45;
            MAX_NUM_TARATURE_TASTIERE = 30;
            MAX_NUM_TARATURE_SONDE = 15;

            MAX_NUM_TERMINALI_VIRTUALI = 15;
            MAX_NUM_TERMINALI_VIRTUALI2 = 15;

            N_MAX_BS200 = 30;
            MAX_NUM_RADIO_KEYS = 100;

            N_OUT_DIMMER = 30;
            // MAX_STRUCT_EVENTO_PROGRAMMABILE is 128, while the PROGRAMMABILE event range is only
            // MAX_NUM_PROGRAMMABILE (60) numbers wide. The two are separate limits and neither is
            // derived from the other.
            MAX_STRUCT_EVENTO_PROGRAMMABILE = 128;

            // TipoCentrale is a byte, so 254 of its 256 possible values match no case.
            switch (TipoCentrale)
            {
                #region PolySoftEms V2
                case 0:
                    // The range in the trailing note agrees with the count: 601 − 102 + 1 = 500
                    // slots.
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

                    // Several limits on this model are set from SIZE_DATAMESS, so they follow that
                    // field rather than a number written here.
                    MAX_NUM_PARTIZIONI = SIZE_DATAMESS;
                    // The partition data size takes the same SIZE_DATAMESS value as the partition
                    // count, so the two always hold the same number after a call for either model.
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

                    // Keys and codes are 50 on this model and 100 on model 1. Because these sizes
                    // feed the event ranges, every event number from
                    // RICONOSCIMENTO_CODICE_SU_TASTIERA on differs between the two models.
                    MAX_NUM_CHIAVI = 50;
                    MAX_NUM_DATI_CHIAVI = 38;

                    MAX_NUM_CODICI = 50;
                    // Only MAX_NUM_CODICI reaches the event chain. MAX_NUM_CODICI_PER_PIN (500)
                    // and MAX_NUM_DATI_CODICI (224) change no event number.
                    MAX_NUM_CODICI_PER_PIN = 500;
                    MAX_NUM_DATI_CODICI = 224;

                    MAX_TASTI_FUNZIONE = 12;
                    MAX_TASTI_GENERICI = SIZE_DATAMESS;

                    MAX_NUM_SOGLIE = 5;

                    // The general, logical and physical terminal limits and both zone limits all
                    // hold 1005. Of these, only MAX_NUM_ZONE and MAX_NUM_ZONE_DOUBLING enter the
                    // event chain.
                    MAX_NUM_TERMINALI = 1005;
                    MAX_NUM_USCITE_FISSE = 5;

                    MAX_NUM_TERMINALI_LOGICI = 1005;
                    MAX_NUM_TERMINALI_FISICI = 1005;
                    // Each chain adds MAX_NUM_ZONE four times and MAX_NUM_ZONE_DOUBLING three
                    // times. Together they take 7 × 1005 = 7035 of the 7125 numbers below
                    // PARTIZIONE_NON_PRONTA_INS, and the other 90 are three partition blocks of
                    // 30. Raising MAX_NUM_ZONE by one moves PARTIZIONE_NON_PRONTA_INS and every
                    // later number up by four.
                    MAX_NUM_ZONE = 1005;
                    MAX_NUM_ZONE_DOUBLING = 1005;

                    // Serve perchè su BS200 sono davvero pochi i dimmer e i pgm disponibili rispetto ai prossimi numeri condivisi con
                    // le tastiere
                    MAX_NUM_TERMINALI_COMMERCIALI = 20;

                    // The per-receiver counts are 4 keypads, 4 sirens, 50 sensors and 100 radio
                    // keys. MAX_NUM_SENSORI_RICEVITORE, set further down, holds the same sensor
                    // figure of 50 in a separate field.
                    MAX_NUM_TASTIERE_PER_RICEVITORE = 4;
                    MAX_NUM_SIRENE_PER_RICEVITORE = 4;
                    MAX_NUM_SENSORI_PER_RICEVITORE = 50;
                    MAX_NUM_RADIOCHIAVI_PER_RICEVITORE = 100;

                    MAX_NUM_INTESTAZIONI_MESSAGGI = 12;

                    // This is the ceiling for the event ranges below, whose last number here is
                    // 8017.
                    MAX_NUM_EVENTI = 9100;
                    // MAX_NUM_TIPI_EVENTO and MAX_NUM_INT_EVENTI are both 118. The consecutive IDX
                    // numbering below ends at 73, and the fixed IDX_CONN_GPRS_PERSA is 99, so both
                    // stay below 118.
                    MAX_NUM_TIPI_EVENTO = 118;
                    MAX_NUM_EVENTI_LIBERI = 79;
                    MAX_NUM_DATI_EVENTI = 36;

                    // MAX_NUM_TASTIERE sizes two ranges in the chain, the keypad-code range and
                    // the keypad thermostat range. A change here moves the numbers from
                    // RICONOSCIMENTO_CHIAVE_SU_LETTORE to TERMOSTATO_TASTIERA by the amount of the
                    // change, and every number from SCENARIO on by twice that amount.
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
                    // MAX_NUM_LOGGER (4000) and MAX_NUM_EVENTI (9100) are independent literals,
                    // and this method derives neither from the other.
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
                    // MESS_SUPERTASTI is 3, the same width the chain gives the SUPERTASTO range
                    // (PANICO = SUPERTASTO + 3). The chain uses the literal 3, not this field, so
                    // changing this field leaves the event numbers unchanged.
                    MESS_SUPERTASTI = 3;

                    MESS_FREE3 = 7;

                    MESS_BASE2 = 0;

                    MESS_UTENTE = 0;
                    MESS_EVENTO = 65;
                    MESS_FREE4 = 8;
                    MESS_LIBERI2 = 15;

                    // PROGRAM_MODE and the three PART_ values are fixed literals. PART_AUTORESET,
                    // PART_SELF_ARM and PART_RESET_TEL take the consecutive values 5, 6 and 7.
                    PROGRAM_MODE = 1;
                    PART_AUTORESET = 5;
                    PART_SELF_ARM = 6;
                    PART_RESET_TEL = 7;


                    MAX_NUM_SENSORI_RICEVITORE = 50;
                    MAX_NUM_SMARTLINK = 1;
                    MAX_NUM_DATI_CHIAVI_CRIPT = 32;

                    // The miscellaneous counts (83, and 18 for video) are separate from
                    // IDX_MISCELANNEA and IDX_MISCELANNEA_VIDEO, which get 72 and 73 from the
                    // index chain.
                    MAX_NUM_EV_MISCELANNEA = 83;
                    MAX_NUM_EV_MISCELANNEA_VIDEO = 18;

                    // Among the HTTP output limits, only MAX_NUM_EVENTS_HTTP_OUT follows
                    // SIZE_DATAMESS. The string, body, description and command sizes are literals
                    // that hold the same values on both models.
                    MAX_NUM_CHAR_STR_HTTP_OUT = 200;
                    MAX_NUM_BODY_HTTP_OUT = 400;
                    MAX_NUM_EVENTS_HTTP_OUT = SIZE_DATAMESS;
                    MAX_NUM_STRINGHE_HTTP_OUT = 50;
                    MAX_NUM_SIZE_DESCR_HTTP_OUT = 32;
                    MAX_NUM_DATI_COMANDI_HTTP_OUT = 656;

                    // Every range start in the chain is an offset from this base. Changing it
                    // would shift every event number by the same amount, while the IDX numbering
                    // below starts from its own 0 and would not move.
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
                    // The chain returns to 30-wide partition blocks here. On this model the four
                    // arming ranges start at 7155, 7185, 7215 and 7245.
                    RICHIESTA_INS_PARTIZIONE = PARTIZIONE_NON_PRONTA_INS + MAX_NUM_PARTIZIONI_EVENTI;
                    RICHIESTA_INS_PARTIZIONE_STAY = RICHIESTA_INS_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI;
                    INSERIMENTO_EFF_PART = RICHIESTA_INS_PARTIZIONE_STAY + MAX_NUM_PARTIZIONI_EVENTI;
                    INSERIMENTO_EFF_PART_STAY = INSERIMENTO_EFF_PART + MAX_NUM_PARTIZIONI_EVENTI;
                    // This step adds one and not a partition block. INSERIMENTO_EFF_PART_STAY is
                    // 7245, so DISARM_AREA is 7246 and RESET_PARTIZIONE is 7276.
                    DISARM_AREA = INSERIMENTO_EFF_PART_STAY + 1;
                    // DISARM_AREA therefore spans 7246 to 7275, a full 30-wide block, while
                    // INSERIMENTO_EFF_PART_STAY owns only the single number 7245.
                    RESET_PARTIZIONE = DISARM_AREA + MAX_NUM_PARTIZIONI_EVENTI;
                    // Seven more 30-wide blocks follow on this model: exit time at 7306, entry
                    // time at 7336, warning time at 7366, then 7396, 7426 and 7456.
                    // MANCATO_INS_AREA is at 7486, and the next block takes the chain to 7516.
                    TEMPO_DI_USCITA_PARTIZIONE = RESET_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI;
                    TEMPO_DI_INGRESSO_PARTIZIONE = TEMPO_DI_USCITA_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI;
                    TEMPO_DI_PREAVVISO_PARTIZIONE = TEMPO_DI_INGRESSO_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI;
                    RICHIESTA_STRAORDINARIO_PARTIZIONE = TEMPO_DI_PREAVVISO_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI;
                    CAMPANELLO_PARTIZIONE = RICHIESTA_STRAORDINARIO_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI;
                    FORZATURA_PARTIZIONE = CAMPANELLO_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI;
                    MANCATO_INS_AREA = FORZATURA_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI;
                    RICONOSCIMENTO_CODICE_UTENTE = MANCATO_INS_AREA + MAX_NUM_PARTIZIONI_EVENTI;
                    // From here on, range sizes follow per-model values. With 50 user codes on
                    // this model, RICONOSCIMENTO_CODICE_UTENTE = 7516 and this range starts at
                    // 7566.
                    RICONOSCIMENTO_CHIAVE_VALIDA = RICONOSCIMENTO_CODICE_UTENTE + MAX_NUM_CODICI;
                    // Key recognitions are sized by MAX_NUM_CHIAVI (50 here), so this starts at
                    // 7616.
                    RICONOSCIMENTO_CODICE_SU_TASTIERA = RICONOSCIMENTO_CHIAVE_VALIDA + MAX_NUM_CHIAVI;
                    // This range is sized by keypads (30) and the next by readers (MAX_NUM_PROXI,
                    // 60), giving 7646 here and 7706 for the code-on-partition range.
                    RICONOSCIMENTO_CHIAVE_SU_LETTORE = RICONOSCIMENTO_CODICE_SU_TASTIERA + MAX_NUM_TASTIERE;
                    RICONOSCIMENTO_CODICE_SU_PARTIZIONE = RICONOSCIMENTO_CHIAVE_SU_LETTORE + MAX_NUM_PROXI;
                    // These are the last two partition-wide steps, giving 7736 and then 7766. No
                    // range after TELEFONATA_FALLITA adds MAX_NUM_PARTIZIONI_EVENTI.
                    RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = RICONOSCIMENTO_CODICE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI;
                    TELEFONATA_FALLITA = RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI;
                    // Calls are sized by MAX_NUM_TELEFONO and timers by MAX_NUM_TIMERS, not by the
                    // *_EVENTI values set above. Here TELEFONATA_FALLITA = 7766 and TIMER = 7781.
                    TIMER = TELEFONATA_FALLITA + MAX_NUM_TELEFONO;
                    // The 40 timers take TIMER from 7781 to TERMOSTATO_TASTIERA = 7821. The keypad
                    // thermostat range is then 30 wide, so SCENARIO starts at 7851.
                    TERMOSTATO_TASTIERA = TIMER + MAX_NUM_TIMERS;
                    SCENARIO = TERMOSTATO_TASTIERA + MAX_NUM_TASTIERE;
                    // Scenario events are sized by MAX_NUM_MODI_INS (50) and programmables by
                    // MAX_NUM_PROGRAMMABILE (60), so PROGRAMMABILE = 7901 and SUPERTASTO = 7961.
                    PROGRAMMABILE = SCENARIO + MAX_NUM_MODI_INS;
                    SUPERTASTO = PROGRAMMABILE + MAX_NUM_PROGRAMMABILE;
                    // Super keys take 3 numbers, panic takes 15 and periodic tests take 4, so
                    // SABOTAGGIO_CENTRALE_ANTIAPERTURA lands on 7983.
                    PANICO = SUPERTASTO + 3;
                    TEST_PERIODICI = PANICO + 15;
                    SABOTAGGIO_CENTRALE_ANTIAPERTURA = TEST_PERIODICI + 4;
                    // From here each panel-wide condition has exactly one number. The chain ends
                    // with CREDITO_SCARSO = 8017 on this model, still below MAX_NUM_EVENTI (9100).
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
                    // On this model the tamper singles end at SABOTAGGIO_V_MONITOR = 7994, and the
                    // disappearance singles run from 7995 to SCOMPARSA_V_MONITOR = 8000.
                    SCOMPARSA_EXPANDER = SABOTAGGIO_V_MONITOR + 1;
                    SCOMPARSA_TASTIERA = SCOMPARSA_EXPANDER + 1;
                    SCOMPARSA_LETTORE = SCOMPARSA_TASTIERA + 1;
                    SCOMPARSA_SIRENA = SCOMPARSA_LETTORE + 1;
                    SCO_SL_BUS = SCOMPARSA_SIRENA + 1;
                    SCOMPARSA_V_MONITOR = SCO_SL_BUS + 1;
                    // OSCURAMENTO_RADIO is 8001 here. On model 1 the same number is the start of
                    // the PROGRAMMABILE range, so an event number identifies an event only
                    // together with the model that produced it.
                    OSCURAMENTO_RADIO = SCOMPARSA_V_MONITOR + 1;
                    BATTERIA_BASSA_ZONA_WIRELESS = OSCURAMENTO_RADIO + 1;
                    SCOMPARSA_ZONA_WIRELESS = BATTERIA_BASSA_ZONA_WIRELESS + 1;
                    // RICONOSCIMENTO is a single number (8004 on this model) and a field of its
                    // own. It is not one of the RICONOSCIMENTO_* ranges that begin at 7516.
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
                    // As the last range number on this model, 8017 leaves 1082 values, 8018 to
                    // 9099, below MAX_NUM_EVENTI. An entry inserted anywhere in the +1 chain moves
                    // every later number up by one, and a new range wider than the values left
                    // would pass 9100.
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
                    // Up to IDX_SABOTAGGIO_V_MONITOR, each index equals the position of the
                    // matching family in the range chain counted from 0. For example,
                    // RICONOSCIMENTO_CODICE_UTENTE is the 22nd family and gets index 21.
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
                    // After both video-only steps, each index is the family's position in the
                    // range chain plus two. OSCURAMENTO_RADIO is at position 53 there and gets
                    // index 55, and IDX_CREDITO_SCARSO likewise ends two above its position.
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
                    // The consecutive chain ends at 73. It can grow by 25 entries, reaching 98,
                    // before one of its values equals the fixed 99 of IDX_CONN_GPRS_PERSA.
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

                    break;
                #endregion
                #region BS200 PolySoftEms v3
                // This case matches case 0 except for the key and code counts (100) and
                // MAX_NUM_TERMINALI_COMMERCIALI (40). A change to any other value must be made in
                // both cases.
                case 1:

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

                    MAX_NUM_PARTIZIONI = SIZE_DATAMESS;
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

                    // With 100 codes and 100 keys, RICONOSCIMENTO_CHIAVE_VALIDA = 7616 and
                    // RICONOSCIMENTO_CODICE_SU_TASTIERA = 7716. Every later event number is
                    // therefore 100 higher than on model 0, and CREDITO_SCARSO = 8117.
                    MAX_NUM_CHIAVI = 100;
                    MAX_NUM_DATI_CHIAVI = 38;

                    MAX_NUM_CODICI = 100;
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

                    // Serve perchè su BS200 sono davvero pochi i dimmer e i pgm disponibili rispetto ai prossimi numeri condivisi con
                    // le tastiere
                    MAX_NUM_TERMINALI_COMMERCIALI = 40;

                    MAX_NUM_TASTIERE_PER_RICEVITORE = 4;
                    MAX_NUM_SIRENE_PER_RICEVITORE = 4;
                    MAX_NUM_SENSORI_PER_RICEVITORE = 50;
                    MAX_NUM_RADIOCHIAVI_PER_RICEVITORE = 100;

                    MAX_NUM_INTESTAZIONI_MESSAGGI = 12;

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
                    // Same chain as model 0. Up to RICONOSCIMENTO_CODICE_UTENTE (7516) the numbers
                    // are identical, because nothing before it depends on model-specific counts.
                    SABOTAGGIO_TERMINALE = ALLARME_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                    ALLARME_PARTIZIONE_INS_TOTALE = SABOTAGGIO_TERMINALE + MAX_NUM_ZONE;
                    ALLARME_PARTIZIONE_INS_PERIMETRALE = ALLARME_PARTIZIONE_INS_TOTALE + MAX_NUM_PARTIZIONI_EVENTI;
                    SABOTAGGIO_PARTIZIONE = ALLARME_PARTIZIONE_INS_PERIMETRALE + MAX_NUM_PARTIZIONI_EVENTI;
                    ESCLUSIONE_ZONA = SABOTAGGIO_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI;
                    TEMPOREALE_ZONA = ESCLUSIONE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                    PARTIZIONE_NON_PRONTA_INS = TEMPOREALE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                    RICHIESTA_INS_PARTIZIONE = PARTIZIONE_NON_PRONTA_INS + MAX_NUM_PARTIZIONI_EVENTI;
                    RICHIESTA_INS_PARTIZIONE_STAY = RICHIESTA_INS_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI;
                    INSERIMENTO_EFF_PART = RICHIESTA_INS_PARTIZIONE_STAY + MAX_NUM_PARTIZIONI_EVENTI;
                    INSERIMENTO_EFF_PART_STAY = INSERIMENTO_EFF_PART + MAX_NUM_PARTIZIONI_EVENTI;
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
                    // Here the 100-code block gives 7616, and the 100-key block after it gives
                    // 7716.
                    RICONOSCIMENTO_CHIAVE_VALIDA = RICONOSCIMENTO_CODICE_UTENTE + MAX_NUM_CODICI;
                    RICONOSCIMENTO_CODICE_SU_TASTIERA = RICONOSCIMENTO_CHIAVE_VALIDA + MAX_NUM_CHIAVI;
                    // On this model the reader-key range starts at 7746, and the code-on-partition
                    // range starts 60 higher, at 7806. The two partition blocks after it give 7836
                    // and TELEFONATA_FALLITA = 7866.
                    RICONOSCIMENTO_CHIAVE_SU_LETTORE = RICONOSCIMENTO_CODICE_SU_TASTIERA + MAX_NUM_TASTIERE;
                    RICONOSCIMENTO_CODICE_SU_PARTIZIONE = RICONOSCIMENTO_CHIAVE_SU_LETTORE + MAX_NUM_PROXI;
                    RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = RICONOSCIMENTO_CODICE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI;
                    TELEFONATA_FALLITA = RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI;
                    // Here TIMER = 7881, TERMOSTATO_TASTIERA = 7921 and SCENARIO = 7951, each 100
                    // above the matching number on model 0.
                    TIMER = TELEFONATA_FALLITA + MAX_NUM_TELEFONO;
                    TERMOSTATO_TASTIERA = TIMER + MAX_NUM_TIMERS;
                    SCENARIO = TERMOSTATO_TASTIERA + MAX_NUM_TASTIERE;
                    // PROGRAMMABILE = 8001 and SUPERTASTO = 8061 on this model. The fixed steps of
                    // 3, 15 and 4 then give PANICO 8064, TEST_PERIODICI 8079 and
                    // SABOTAGGIO_CENTRALE_ANTIAPERTURA 8083.
                    PROGRAMMABILE = SCENARIO + MAX_NUM_MODI_INS;
                    SUPERTASTO = PROGRAMMABILE + MAX_NUM_PROGRAMMABILE;
                    PANICO = SUPERTASTO + 3;
                    TEST_PERIODICI = PANICO + 15;
                    SABOTAGGIO_CENTRALE_ANTIAPERTURA = TEST_PERIODICI + 4;
                    // The +1 chain runs from 8084 to CREDITO_SCARSO = 8117, which is 34 single
                    // numbers, the same count as 7984 to 8017 on model 0.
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
                    // With CREDITO_SCARSO at 8117, 982 values remain below MAX_NUM_EVENTI (8118 to
                    // 9099), which is 100 fewer than on model 0 because of the larger code and key
                    // blocks.
                    CREDITO_SCARSO = MALFUNZIONAMENTO_USCITA + 1;


                    //NUMERAZIONE CONSECUTIVA EVENTI MEX
                    IDX_ALLARME_ZONA = 0;
                    // The indexes do not depend on any count, so they match model 0 exactly: 0 to
                    // 71, then 72 and 73.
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
                    IDX_SABOTAGGIO_VIDEO = IDX_SABOTAGGIO_V_MONITOR + 1;
                    IDX_SCOMPARSA_EXPANDER = IDX_SABOTAGGIO_VIDEO + 1;
                    IDX_SCOMPARSA_TASTIERA = IDX_SCOMPARSA_EXPANDER + 1;
                    IDX_SCOMPARSA_LETTORE = IDX_SCOMPARSA_TASTIERA + 1;
                    IDX_SCOMPARSA_SIRENA = IDX_SCOMPARSA_LETTORE + 1;
                    IDX_SCO_SL_BUS = IDX_SCOMPARSA_SIRENA + 1;
                    IDX_SCOMPARSA_V_MONITOR = IDX_SCO_SL_BUS + 1;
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
                    IDX_CREDITO_SCARSO = IDX_MALFUNZIONAMENTO_USCITA + 1;

                    IDX_MISCELANNEA = IDX_CREDITO_SCARSO + 1;
                    // This is fixed at 99 as on model 0 and is independent of the chain.
                    IDX_CONN_GPRS_PERSA = 99;
                    IDX_MISCELANNEA_VIDEO = IDX_MISCELANNEA + 1;


                    EVENTO_COMBINATORE_AUTOMATICO = 2;      // macromex.c
                    EVENTO_PRIORITARIO = 3;                 // macromex.c
                    EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO = 15;
                    EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE = 0;            // macromex.c
                    EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE = 1;
                    // As in case 0, this copies SIZE_DATAMESS at the moment the line runs, like
                    // the other twelve SIZE_DATAMESS fields in this case.
                    EVENTO_OPT_LOGGABLE_ON = SIZE_DATAMESS;
                    EVENTO_OPT_LOGGABLE_OFF = 11;
                    EVENTO_OPT_EVENTO_PERIODICO = 12;
                    EVENTO_OPT_SILENZIOSO = 13;
                    EVENTO_OPT_RESET_CODA_TELEFONICA = 14;

                    //Lunghezza file (non più su 16k)
                    CMD_INIZIO_PRG_IND_PROXI = 16393;
                    CMD_FINE_PRG_IND_PROXI = 16394;
                    break;
                    #endregion
            }
            // ********** FINE definizione delle VARIABILI a seconda del tipo di centrale
        }
    }
}
