/*
 * Fills the static limits, event-table offsets and event option codes of general for one panel
 * model, picked by the TipoCentrale byte. Limits that are the same for every model are written
 * first. The switch then writes the per-model limits. From those limits it derives the start
 * offset of each event group by chaining sums, so each case must assign its limits before it
 * computes the offsets. Codes 0 to 3 each produce a full set; any other code leaves every
 * per-model field as it already was. SIZE_DATAMESS is read here but never assigned, so it must
 * already hold its final value when this runs.
 */
using System.Windows.Forms;



namespace Centrale5
{
    public partial class general
    {
        /// <summary>
        /// Returns nothing: all results land in static fields of general, and a second call with
        /// another TipoCentrale overwrites the same fields. The four cases assign the same fields
        /// in the same order and differ in only ten limits: MAX_NUM_PARTIZIONI, MAX_NUM_TIMERS,
        /// MAX_NUM_MODI_INS, MAX_NUM_CHIAVI, MAX_NUM_CODICI, MAX_NUM_TERMINALI_COMMERCIALI,
        /// MAX_NUM_TASTIERE, MAX_NUM_PROXI, MAX_NUM_PROXI_RICEVITORE and MAX_NUM_PROGRAMMABILE.
        /// Seven of these feed the offset chain, so the event offsets from
        /// RICONOSCIMENTO_CHIAVE_VALIDA onward also differ by model. The Firmware argument is not
        /// read anywhere in this body.
        /// </summary>
        public static void InizializzaVariabili_3(byte TipoCentrale, string Firmware)
        {
            // Assigned before the switch, so it takes this value for every TipoCentrale, including
            // codes that fall into the default branch and set nothing else.
            CODICI_OPZ_UTENTE_PRIMARIO = 7;
            //--------------------------------------------------------------
            // OPZIONI
            //--------------------------------------------------------------
            CODICI_OPZ_FILTRO_CON_AREE = 0;
            // The option entries take consecutive numbers 0 through 6, and 7 is already taken by
            // CODICI_OPZ_UTENTE_PRIMARIO above. A new option added here needs a number that does
            // not collide with any of 0 to 7.
            CODICI_OPZ_MENU_TESTO = 1;
            CODICI_OPZ_MENU_UTENTE = 2;
            CODICI_OPZ_VOICE_ON = 3;
            CODICI_OPZ_REMOTO = 4;
            CODICI_OPZ_RONDA = 5;
            CODICI_OPZ_FISSO = 6;
            //--------------------------------------------------------------
            // Massimo numero di utenti
            //--------------------------------------------------------------
            MAX_NUM_TEMPORIZZATORI = 40;
            MAX_NUM_CHIAVI_BS100_BS200 = 100;
            //--------------------------------------------------------------
            // Massimo numero EVENTI
            //--------------------------------------------------------------
            MAX_NUM_PARTIZIONI_EVENTI = 30;       // massimo numero di eventi partizioni generabili 
            // None of these event counts is reassigned inside the switch, so they hold for every
            // model. Each per-partition group in the offset chains below steps by the 30 set just
            // above, not by the model's own MAX_NUM_PARTIZIONI (20 in case 1, SIZE_DATAMESS in
            // case 0). The 500 here and on the next line equals the largest MAX_NUM_CODICI and
            // MAX_NUM_CHIAVI any case sets (case 3). The chains themselves step by the per-model
            // values, not by these.
            MAX_NUM_CODICI_EVENTI = 500;
            MAX_NUM_CHIAVI_EVENTI = 500;
            // The 30 equals MAX_NUM_TASTIERE in cases 2 and 3. Case 1 sets 15 and case 0 sets
            // SIZE_DATAMESS, and those per-model values, not this one, are what the offset chain
            // adds.
            MAX_NUM_TASTIERE_EVENTI = 30;
            MAX_NUM_SONDATERMICA_EVENTI = 15;
            // The 45 matches the 30 of MAX_NUM_TASTIERE_EVENTI plus the 15 of
            // MAX_NUM_SONDATERMICA_EVENTI on the two lines above. A change to either of those
            // without a matching change here breaks that equality.
            MAX_NUM_TERMOSTATO_EVENTI = 45;
            // The 60 equals MAX_NUM_PROXI in case 3, the largest of the four cases. Cases 0 to 2
            // set 20 or 30, and the offset chain steps by the per-model MAX_NUM_PROXI.
            MAX_NUM_PROXI_EVENTI = 60;
            // The 15 equals MAX_NUM_TELEFONO, which every case sets to 15. That field is what
            // moves TIMER past TELEFONATA_FALLITA in each chain.
            MAX_NUM_TELEFONO_EVENTI = 15;         // massimo numero di timers telefonici generabili
            // The 40 equals MAX_NUM_TIMERS in cases 2 and 3. Cases 0 and 1 set 20, and the chain
            // advances TERMOSTATO_TASTIERA by the per-model value.
            MAX_NUM_TIMERS_EVENTI = 40;           // massimo numero di timers logici generabili
            // The 50 equals MAX_NUM_MODI_INS in cases 2 and 3. Cases 0 and 1 set 30, which is what
            // separates SCENARIO from PROGRAMMABILE in those models.
            MAX_NUM_MODI_INS_EVENTI = 50;
            // The 60 equals MAX_NUM_PROGRAMMABILE in cases 2 and 3. Case 0 sets 30 and case 1 sets
            // 50, and the chain uses the per-model value to place SUPERTASTO.
            MAX_NUM_PROGRAMMABILE_EVENTI = 60;
            MAX_NUM_STRUCT_EXPANDER = 14;         // numero degli tipi di expander che provocano gli eventi di SABOTAGGIO e SCOMPARSA
            // The 45 is the same count as MAX_NUM_TERMOSTATO_EVENTI and MAX_NUM_TARATURE, so all
            // three lists have room for the same number of entries.
            MAX_NUM_ISTERESI = 45;                // ai sensori che possono avere i livelli  di isteresi per produrre un evento di temporeale
            // The 45 matches the 30 of MAX_NUM_TARATURE_TASTIERE plus the 15 of
            // MAX_NUM_TARATURE_SONDE on the next two lines. Those two values equal
            // MAX_NUM_TASTIERE_EVENTI and MAX_NUM_SONDATERMICA_EVENTI above.
            MAX_NUM_TARATURE = 45;                // ai sensori di temperatura locali , sonde TERMICHE e TERMOSTATI che possono avere taratura un evento 
            MAX_NUM_TARATURE_TASTIERE = 30;       // ai sensori di temperatura locali  che possono avere taratura
            MAX_NUM_TARATURE_SONDE = 15;          // alle sonde TERMICHE che possono avere taratura 
            //--------------------------------------------------------------
            // Per un send email i dati dovranno essere persistenti.
            // Ci dividiamo i canali virtuali a metà. Per il SendMail manteniamo il numero di canali maxmimo 
            // necessario per la webcam
            //--------------------------------------------------------------
            MAX_NUM_TERMINALI_VIRTUALI = 15;
            // Both halves get 15, giving 30 together. That total is the same number N_OUT_DIMMER
            // receives below.
            MAX_NUM_TERMINALI_VIRTUALI2 = 15;

            N_MAX_BS200 = 30;
            // The 100 matches MAX_NUM_CHIAVI_BS100_BS200 above and
            // MAX_NUM_RADIOCHIAVI_PER_RICEVITORE, which each case sets.
            MAX_NUM_RADIO_KEYS = 100;

            N_OUT_DIMMER = 30;                  // Quantità canali virtuali per dimmere. 
            MAX_STRUCT_EVENTO_PROGRAMMABILE = 128;		// Max num elenchi eventi dalla centrale

            // Picks one of four complete parameter sets. Only codes 0, 1, 2 and 3 have a case. Any
            // other byte reaches default, which writes nothing: the per-model fields keep the
            // values of an earlier call, or their initial values if none was made, while the
            // fields assigned above the switch are still updated. Inside each case, the limits
            // come first and the offsets after them, because the offset lines read the limits just
            // written.
            switch (TipoCentrale)
            {
                //____________________________________________
                //------------------------------------
                // MAX SPERANZA
                //------------------------------------
                case 0:
                    //--------------------------------------------------------------
                    // Massimo numero di utenti
                    //--------------------------------------------------------------
                    MAX_NUM_MESSAGGI = 500;
                    SIZE_DATA_FLASH = 4325376;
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
                    // Only case 0 ties MAX_NUM_PARTIZIONI to SIZE_DATAMESS; cases 1 to 3 use 20,
                    // 30 and 30. None of the offset lines reads this field, so changing it moves
                    // no event offset.
                    MAX_NUM_PARTIZIONI = SIZE_DATAMESS;
                    MAX_NUM_DATI_PARTIZIONI = SIZE_DATAMESS;
                    // MAX_NUM_TIMERS sets the width of the TIMER group in the chain below, so
                    // TERMOSTATO_TASTIERA starts 20 slots after TIMER in this model.
                    MAX_NUM_TIMERS = 20;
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
                    // MAX_NUM_MODI_INS is the width of the SCENARIO group, so PROGRAMMABILE starts
                    // 30 slots after SCENARIO here.
                    MAX_NUM_MODI_INS = 30;
                    MAX_NUM_DATI_MODI_INS = 19;
                    MAX_NUM_MACRO = 38;
                    // MAX_NUM_CHIAVI is the width of the RICONOSCIMENTO_CHIAVE_VALIDA group. With
                    // 150, RICONOSCIMENTO_CODICE_SU_TASTIERA lands at 7666 + 150 = 7816.
                    MAX_NUM_CHIAVI = 150;
                    MAX_NUM_DATI_CHIAVI = 38;
                    // MAX_NUM_CODICI is the width of the RICONOSCIMENTO_CODICE_UTENTE group.
                    // RICONOSCIMENTO_CHIAVE_VALIDA therefore becomes 7516 + 150 = 7666 in this
                    // model.
                    MAX_NUM_CODICI = 150;
                    // MAX_NUM_CODICI_PER_PIN is 500 in every case, whatever MAX_NUM_CODICI is. It
                    // does not enter the offset chain.
                    MAX_NUM_CODICI_PER_PIN = 500;
                    MAX_NUM_DATI_CODICI = 224;
                    MAX_TASTI_FUNZIONE = 12;
                    MAX_TASTI_GENERICI = SIZE_DATAMESS;
                    MAX_NUM_SOGLIE = 5;
                    // MAX_NUM_TERMINALI, the logical and physical terminal limits, and both zone
                    // limits are 1005 in all four cases. Only the zone limits feed the offsets,
                    // which is why every offset up to RICONOSCIMENTO_CODICE_UTENTE is the same
                    // across models.
                    MAX_NUM_TERMINALI = 1005;
                    MAX_NUM_USCITE_FISSE = 5;
                    MAX_NUM_TERMINALI_LOGICI = 1005;
                    MAX_NUM_TERMINALI_FISICI = 1005;
                    MAX_NUM_ZONE = 1005;
                    // MAX_NUM_ZONE plus MAX_NUM_ZONE_DOUBLING, 2010 slots, is the width of the
                    // ALLARME_ZONA, ESCLUSIONE_ZONA and TEMPOREALE_ZONA groups below.
                    MAX_NUM_ZONE_DOUBLING = 1005;
                    // Only this case sets 60. Cases 1, 2 and 3 set 120, 240 and 500. The offset
                    // chain does not read this field.
                    MAX_NUM_TERMINALI_COMMERCIALI = 60;
                    MAX_NUM_TASTIERE_PER_RICEVITORE = 4;
                    MAX_NUM_SIRENE_PER_RICEVITORE = 4;
                    MAX_NUM_SENSORI_PER_RICEVITORE = 50;
                    MAX_NUM_RADIOCHIAVI_PER_RICEVITORE = 100;
                    MAX_NUM_INTESTAZIONI_MESSAGGI = 12;
                    // MAX_NUM_EVENTI is 9100 in every case. The last offset computed below,
                    // CREDITO_SCARSO, reaches 8917 in case 3, the highest of the cases with fixed
                    // sizes.
                    MAX_NUM_EVENTI = 9100;
                    MAX_NUM_TIPI_EVENTO = 118;
                    MAX_NUM_EVENTI_LIBERI = 79;
                    MAX_NUM_DATI_EVENTI = 36;
                    // In this case MAX_NUM_TASTIERE follows SIZE_DATAMESS, and the chain adds it
                    // twice: once for RICONOSCIMENTO_CHIAVE_SU_LETTORE and once for SCENARIO.
                    // Every offset from RICONOSCIMENTO_CHIAVE_SU_LETTORE onward therefore depends
                    // on SIZE_DATAMESS. Those after SCENARIO depend on it twice over.
                    MAX_NUM_TASTIERE = SIZE_DATAMESS;
                    MAX_NUM_TAPPARELLA = 30;
                    MAX_NUM_SONDATERMICA = 15;
                    MAX_NUM_F_TASTIERE = 12;
                    MAX_NUM_DATI_TASTIERE = 73;
                    // MAX_NUM_PROXI (20) is the width of the RICONOSCIMENTO_CHIAVE_SU_LETTORE
                    // group. MAX_NUM_PROXI_RICEVITORE on the next line does not enter the chain.
                    MAX_NUM_PROXI = 20;
                    MAX_NUM_PROXI_RICEVITORE = 20;
                    MAX_NUM_DATI_PROXI = 20;
                    MAX_NUM_DATI_TAPPARELLA = 20;
                    MAX_NUM_DATI_NEBBIOGENO = 20;
                    MAX_NUM_NVR = (SIZE_DATAMESS);                               // Max_nvr da specifica Funz_TVCCIPIB-0017_Specifica_Funzionale_AND_v10_3
                    MAX_CARATTERI_SERIALE_NVR = (22);                            // 10 cifre per modelli speranza + 12 cifre per seriali previste
                    MAX_NUM_IPC_PER_NVR = (100);
                    MAX_NUM_SMART_EVENT_PER_TELECAMERA = (16);
                    MAX_NUM_ALARM_EVENT_PER_NVR = (SIZE_DATAMESS);
                    MAX_NUM_ZONE_NVR = (400);
                    MAX_CARATTERI_NOME_NVR = (50);
                    MAX_CARATTERI_DESC_IPC = (32);  //e' 32 il max xk nella modalita 4 avvia bidzionali forza il campo a 32
                    MAX_NUM_EVENTI_SMART_TOTALI = (100);
                    MAX_NUM_ZONE_IN_AND = (50);
                    MAX_NUM_DATI_NVR = (4124);
                    MAX_NUM_DATI_SMART_EVENTI = (16);
                    MAX_NUM_DATI_ZONE_AND = (19);
                    MAX_NUM_ASSOCIAZIONI_VIDEOVERIFICA = (250);
                    MAX_NUM_DATI_VIDEOVERIFICA = (8);
                    MAX_NUM_DATI_TELECAMERA_NVR = (40);
                    MAX_NUM_DATI_ALARM_EVENT_NVR = (4);
                    MAX_NUM_EXPANDER = 100;
                    MAX_NUM_SIRENE = SIZE_DATAMESS;
                    MAX_NUM_PATTERN_SIRENE = SIZE_DATAMESS;
                    // Unlike MAX_NUM_PATTERN_SIRENE, which follows SIZE_DATAMESS, this limit is a
                    // fixed 20 in all four cases.
                    MAX_NUM_PATTERN_SIRENE_402 = 20;
                    MAX_NUM_SENSORIVIDEO = SIZE_DATAMESS;
                    MAX_NUM_NEBBIOGENI = SIZE_DATAMESS;
                    MAX_NUM_SENSORIBUS = 180;
                    MAX_NUM_INT_EVENTI = 114;
                    MAX_NUM_LOGGER = 4000;
                    MAX_NUM_DATI_LOGGER = 9;
                    MAX_NUM_DATI_PATTERN = 7;
                    MAX_NUM_DATI_TERMOSTATO = 195;
                    // MAX_NUM_PROGRAMMABILE is the width of the PROGRAMMABILE group, so SUPERTASTO
                    // starts 30 slots after PROGRAMMABILE in this model.
                    MAX_NUM_PROGRAMMABILE = 30;
                    MAX_NUM_STAZIONI = SIZE_DATAMESS;
                    
                    // The MESS_ block is identical in all four cases. MESS_CODICI and MESS_CHIAVI
                    // follow SIZE_DATAMESS, and MESS_CASELLAVOCALE, MESS_BASE2 and MESS_UTENTE are
                    // zero.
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
                    // MESS_SUPERTASTI is 3, the same number added as a literal to place PANICO
                    // after SUPERTASTO. A change to this field alone does not move PANICO.
                    MESS_SUPERTASTI = 3;
                    MESS_FREE3 = 7;
                    MESS_BASE2 = 0;
                    MESS_UTENTE = 0;
                    MESS_EVENTO = 65;
                    MESS_FREE4 = 8;
                    MESS_LIBERI2 = 15;
                    // PART_AUTORESET, PART_SELF_ARM and PART_RESET_TEL take consecutive values 5,
                    // 6 and 7, the same in every case.
                    PROGRAM_MODE = 1;
                    PART_AUTORESET = 5;
                    PART_SELF_ARM = 6;
                    PART_RESET_TEL = 7;
                    // The 50 equals MAX_NUM_SENSORI_PER_RICEVITORE set above, in every case.
                    MAX_NUM_SENSORI_RICEVITORE = 50;
                    MAX_NUM_SMARTLINK = 1;
                    MAX_NUM_DATI_CHIAVI_CRIPT = 32;
                    MAX_NUM_EV_MISCELANNEA = 76;
                    MAX_NUM_EV_MISCELANNEA_VIDEO = 18;
                    MAX_NUM_CHAR_STR_HTTP_OUT = 200;
                    MAX_NUM_BODY_HTTP_OUT = 400;
                    // MAX_NUM_EVENTS_HTTP_OUT follows SIZE_DATAMESS, while the other HTTP limits
                    // around it are fixed numbers.
                    MAX_NUM_EVENTS_HTTP_OUT = SIZE_DATAMESS;
                    MAX_NUM_STRINGHE_HTTP_OUT = 50;
                    MAX_NUM_SIZE_DESCR_HTTP_OUT = 32;
                    MAX_NUM_DATI_COMANDI_HTTP_OUT = 656;

                    //--------------------------------------------------------------
                    // indici nel file MainGlobals.cs, array di 96 elementi, messaggi
                    //--------------------------------------------------------------
                    ALLARME_ZONA = 0;
                    // Each offset is the previous offset plus the width of the previous group, so
                    // the groups sit back to back with no gap. Reordering these lines, or changing
                    // a width, shifts every offset that follows. The ALLARME_ZONA group spans
                    // MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING, so SABOTAGGIO_TERMINALE = 0 + 1005 +
                    // 1005 = 2010.
                    SABOTAGGIO_TERMINALE = ALLARME_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                    // The SABOTAGGIO_TERMINALE group spans MAX_NUM_ZONE only, not the doubled
                    // count: 2010 + 1005 = 3015.
                    ALLARME_PARTIZIONE_INS_TOTALE = SABOTAGGIO_TERMINALE + MAX_NUM_ZONE;
                    // The per-partition groups step by MAX_NUM_PARTIZIONI_EVENTI (30), assigned
                    // above the switch, so the chain goes 3015, 3045, 3075 and then 3105 for
                    // ESCLUSIONE_ZONA.
                    ALLARME_PARTIZIONE_INS_PERIMETRALE = ALLARME_PARTIZIONE_INS_TOTALE + MAX_NUM_PARTIZIONI_EVENTI;
                    SABOTAGGIO_PARTIZIONE = ALLARME_PARTIZIONE_INS_PERIMETRALE + MAX_NUM_PARTIZIONI_EVENTI;
                    ESCLUSIONE_ZONA = SABOTAGGIO_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI;
                    // ESCLUSIONE_ZONA and TEMPOREALE_ZONA are doubled-width groups again: 3105 +
                    // 2010 = 5115 here, and 5115 + 2010 = 7125 for PARTIZIONE_NON_PRONTA_INS.
                    TEMPOREALE_ZONA = ESCLUSIONE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                    PARTIZIONE_NON_PRONTA_INS = TEMPOREALE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                    // Four 30-slot groups follow: 7155, 7185, 7215 and 7245 for
                    // INSERIMENTO_EFF_PART_STAY.
                    RICHIESTA_INS_PARTIZIONE = PARTIZIONE_NON_PRONTA_INS + MAX_NUM_PARTIZIONI_EVENTI;
                    RICHIESTA_INS_PARTIZIONE_STAY = RICHIESTA_INS_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI;
                    INSERIMENTO_EFF_PART = RICHIESTA_INS_PARTIZIONE_STAY + MAX_NUM_PARTIZIONI_EVENTI;
                    INSERIMENTO_EFF_PART_STAY = INSERIMENTO_EFF_PART + MAX_NUM_PARTIZIONI_EVENTI;
                    // The step here is 1, where the partition groups around it step by 30.
                    // DISARM_AREA is 7245 + 1 = 7246, and RESET_PARTIZIONE then begins 30 slots
                    // later at 7276.
                    DISARM_AREA = INSERIMENTO_EFF_PART_STAY + 1;
                    RESET_PARTIZIONE = DISARM_AREA + MAX_NUM_PARTIZIONI_EVENTI;
                    // Each of the following partition groups adds 30: 7306, 7336, 7366, 7396,
                    // 7426, 7456 and 7486 for MANCATO_INS_AREA.
                    TEMPO_DI_USCITA_PARTIZIONE = RESET_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI;
                    TEMPO_DI_INGRESSO_PARTIZIONE = TEMPO_DI_USCITA_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI;
                    TEMPO_DI_PREAVVISO_PARTIZIONE = TEMPO_DI_INGRESSO_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI;
                    RICHIESTA_STRAORDINARIO_PARTIZIONE = TEMPO_DI_PREAVVISO_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI;
                    CAMPANELLO_PARTIZIONE = RICHIESTA_STRAORDINARIO_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI;
                    FORZATURA_PARTIZIONE = CAMPANELLO_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI;
                    MANCATO_INS_AREA = FORZATURA_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI;
                    // RICONOSCIMENTO_CODICE_UTENTE is 7486 + 30 = 7516. Everything up to this
                    // point depends only on values that are the same in all four cases, so this is
                    // the last offset shared by every model.
                    RICONOSCIMENTO_CODICE_UTENTE = MANCATO_INS_AREA + MAX_NUM_PARTIZIONI_EVENTI;
                    // From here the offsets depend on per-model limits. In this case, 7516 + 150 =
                    // 7666. The same line gives 7716 in case 1, 7816 in case 2 and 8016 in case 3.
                    RICONOSCIMENTO_CHIAVE_VALIDA = RICONOSCIMENTO_CODICE_UTENTE + MAX_NUM_CODICI;
                    // 7666 + MAX_NUM_CHIAVI (150) = 7816.
                    RICONOSCIMENTO_CODICE_SU_TASTIERA = RICONOSCIMENTO_CHIAVE_VALIDA + MAX_NUM_CHIAVI;
                    // Adds MAX_NUM_TASTIERE, which is SIZE_DATAMESS in this case, so the result is
                    // 7816 + SIZE_DATAMESS. Written S, the later offsets follow from it below.
                    RICONOSCIMENTO_CHIAVE_SU_LETTORE = RICONOSCIMENTO_CODICE_SU_TASTIERA + MAX_NUM_TASTIERE;
                    // The step is MAX_NUM_PROXI, not MAX_NUM_PROXI_RICEVITORE. Here the result is
                    // 7836 + S.
                    RICONOSCIMENTO_CODICE_SU_PARTIZIONE = RICONOSCIMENTO_CHIAVE_SU_LETTORE + MAX_NUM_PROXI;
                    RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = RICONOSCIMENTO_CODICE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI;
                    // After two more 30-slot partition groups, TELEFONATA_FALLITA is 7896 + S.
                    TELEFONATA_FALLITA = RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI;
                    // TELEFONATA_FALLITA spans MAX_NUM_TELEFONO (15), so TIMER = 7911 + S.
                    // TERMOSTATO_TASTIERA then adds MAX_NUM_TIMERS (20) to reach 7931 + S.
                    TIMER = TELEFONATA_FALLITA + MAX_NUM_TELEFONO;
                    TERMOSTATO_TASTIERA = TIMER + MAX_NUM_TIMERS;
                    // MAX_NUM_TASTIERE enters the chain a second time here, so SCENARIO = 7931 +
                    // 2S.
                    SCENARIO = TERMOSTATO_TASTIERA + MAX_NUM_TASTIERE;
                    // PROGRAMMABILE = SCENARIO + MAX_NUM_MODI_INS (30) = 7961 + 2S. SUPERTASTO
                    // then adds MAX_NUM_PROGRAMMABILE (30) for 7991 + 2S.
                    PROGRAMMABILE = SCENARIO + MAX_NUM_MODI_INS;
                    SUPERTASTO = PROGRAMMABILE + MAX_NUM_PROGRAMMABILE;
                    PANICO = SUPERTASTO + 3; // superata la possibilità di fare qualsiasi  supertasto
                    // PANICO is 7994 + 2S. The fixed widths 15 here and 4 on the next line are
                    // literals that no limit field controls, giving TEST_PERIODICI = 8009 + 2S and
                    // SABOTAGGIO_CENTRALE_ANTIAPERTURA = 8013 + 2S.
                    TEST_PERIODICI = PANICO + 15;
                    SABOTAGGIO_CENTRALE_ANTIAPERTURA = TEST_PERIODICI + 4;
                    // From here every entry takes a single slot and adds 1, so inserting a line
                    // anywhere in this run shifts each later entry by one.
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
                    // The SCOMPARSA_ entries repeat the six SABOTAGGIO_ entries above in the same
                    // order, each one slot wide.
                    SCOMPARSA_EXPANDER = SABOTAGGIO_V_MONITOR + 1;
                    SCOMPARSA_TASTIERA = SCOMPARSA_EXPANDER + 1;
                    SCOMPARSA_LETTORE = SCOMPARSA_TASTIERA + 1;
                    SCOMPARSA_SIRENA = SCOMPARSA_LETTORE + 1;
                    SCO_SL_BUS = SCOMPARSA_SIRENA + 1;
                    SCOMPARSA_V_MONITOR = SCO_SL_BUS + 1;
                    // OSCURAMENTO_RADIO and the entries after it continue the single-slot run.
                    // Unlike the IDX_ list further down, no VIDEO entry is placed between the
                    // SABOTAGGIO_ and SCOMPARSA_ runs here.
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
                    // CREDITO_SCARSO is the last offset, 34 slots after
                    // SABOTAGGIO_CENTRALE_ANTIAPERTURA. In this case it is 8047 + 2 ×
                    // SIZE_DATAMESS. In the other cases it comes to 8207, 8487 and 8917.
                    CREDITO_SCARSO = MALFUNZIONAMENTO_USCITA + 1;

                    //--------------------------------------------------------------
                    // indici nel file MainGlobals.cs, array di 96 elementi, indici
                    //--------------------------------------------------------------
                    IDX_ALLARME_ZONA = 0;
                    // The IDX_ entries are plain ordinals counting up by 1 from 0. They read no
                    // limit, so this block gives the same numbers in all four cases: for example,
                    // IDX_DISARM_AREA is 12 and IDX_CREDITO_SCARSO is 71.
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
                    // IDX_SABOTAGGIO_VIDEO (47) has no counterpart in the offset list above, nor
                    // does IDX_SCOMPARSA_VIDEO (54). From here on, an entry's ordinal cannot be
                    // found by counting lines in the offset list.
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
                    // IDX_CREDITO_SCARSO is 71, and IDX_MISCELANNEA on the next line takes 72.
                    IDX_CREDITO_SCARSO = IDX_MALFUNZIONAMENTO_USCITA + 1;
                    IDX_MISCELANNEA = IDX_CREDITO_SCARSO + 1;
                    // This one is a fixed 99, outside the counting run. Inserting or removing IDX_
                    // entries above moves every neighbour but not this one.
                    IDX_CONN_GPRS_PERSA = 99;
                    // IDX_MISCELANNEA_VIDEO continues the run from IDX_MISCELANNEA, giving 73,
                    // even though it is written after the fixed 99.
                    IDX_MISCELANNEA_VIDEO = (IDX_MISCELANNEA + 1);

                    // The EVENTO_ codes and options that follow are fixed numbers, identical in
                    // every case. None of them depends on the limits or offsets above.
                    EVENTO_COMBINATORE_AUTOMATICO = 2;
                    EVENTO_PRIORITARIO = 3;
                    /* le opzioni atfinali */
                    EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO = 15;
                    EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE = 0;
                    EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE = 1;
                    // EVENTO_OPT_LOGGABLE_ON follows SIZE_DATAMESS, while its neighbours take the
                    // fixed values 11 to 14 and EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO is 15.
                    EVENTO_OPT_LOGGABLE_ON = SIZE_DATAMESS;
                    EVENTO_OPT_LOGGABLE_OFF = 11;
                    EVENTO_OPT_EVENTO_PERIODICO = 12;
                    EVENTO_OPT_SILENZIOSO = 13;
                    EVENTO_OPT_RESET_CODA_TELEFONICA = 14;
                    // 0x4000 is 16384, so these two command codes come to 16393 and 16394. They
                    // share bit 14 and differ only in the low part, 9 versus 10.
                    CMD_INIZIO_PRG_IND_PROXI = 9 + 0x4000;
                    CMD_FINE_PRG_IND_PROXI = 10 + 0x4000;


                    // The break ends case 0. Without it the C# compiler rejects the fall-through
                    // into case 1.
                    break;

                //------------------------------------
                // Vecchia struttura
                //------------------------------------
                case 1:
                    //--------------------------------------------------------------
                    // Massimo numero di utenti
                    //--------------------------------------------------------------
                    MAX_NUM_MESSAGGI = 500;
                    SIZE_DATA_FLASH = 4325376;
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
                    // Case 1 fixes MAX_NUM_PARTIZIONI at 20. The partition event groups below
                    // still step by MAX_NUM_PARTIZIONI_EVENTI (30), so this value does not narrow
                    // them.
                    MAX_NUM_PARTIZIONI = 20;
                    MAX_NUM_DATI_PARTIZIONI = SIZE_DATAMESS;
                    // MAX_NUM_TIMERS is 20 as in case 0, so TERMOSTATO_TASTIERA again sits 20
                    // slots after TIMER.
                    MAX_NUM_TIMERS = 20;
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
                    MAX_NUM_MODI_INS = 30;
                    MAX_NUM_DATI_MODI_INS = 19;
                    MAX_NUM_MACRO = 38;
                    // MAX_NUM_CHIAVI and MAX_NUM_CODICI are 200 in this case, compared with 150 in
                    // case 0. Together they push the later offsets 100 slots further than the
                    // matching fixed part of case 0.
                    MAX_NUM_CHIAVI = 200;
                    MAX_NUM_DATI_CHIAVI = 38;
                    MAX_NUM_CODICI = 200;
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
                    // The commercial terminal limit is 120 here. The offset chain does not read
                    // it.
                    MAX_NUM_TERMINALI_COMMERCIALI = 120;
                    MAX_NUM_TASTIERE_PER_RICEVITORE = 4;
                    MAX_NUM_SIRENE_PER_RICEVITORE = 4;
                    MAX_NUM_SENSORI_PER_RICEVITORE = 50;
                    MAX_NUM_RADIOCHIAVI_PER_RICEVITORE = 100;
                    MAX_NUM_INTESTAZIONI_MESSAGGI = 12;
                    MAX_NUM_EVENTI = 9100;
                    MAX_NUM_TIPI_EVENTO = 118;
                    MAX_NUM_EVENTI_LIBERI = 79;
                    MAX_NUM_DATI_EVENTI = 36;
                    // A fixed 15, unlike case 0's SIZE_DATAMESS, makes every offset in this case a
                    // plain number.
                    MAX_NUM_TASTIERE = 15;
                    MAX_NUM_TAPPARELLA = 30;
                    MAX_NUM_SONDATERMICA = 15;
                    MAX_NUM_F_TASTIERE = 12;
                    MAX_NUM_DATI_TASTIERE = 73;
                    // MAX_NUM_PROXI and MAX_NUM_PROXI_RICEVITORE are both 30 here. The chain reads
                    // only MAX_NUM_PROXI.
                    MAX_NUM_PROXI = 30;
                    MAX_NUM_PROXI_RICEVITORE = 30;
                    MAX_NUM_DATI_PROXI = 20;
                    MAX_NUM_DATI_TAPPARELLA = 20;
                    MAX_NUM_DATI_NEBBIOGENO = 20;
                    MAX_NUM_NVR = (SIZE_DATAMESS);                               // Max_nvr da specifica Funz_TVCCIPIB-0017_Specifica_Funzionale_AND_v10_3
                    MAX_CARATTERI_SERIALE_NVR = (22);                            // 10 cifre per modelli speranza + 12 cifre per seriali previste
                    MAX_NUM_IPC_PER_NVR = (100);
                    MAX_NUM_SMART_EVENT_PER_TELECAMERA = (16);
                    MAX_NUM_ALARM_EVENT_PER_NVR = (SIZE_DATAMESS);
                    MAX_NUM_ZONE_NVR = (400);
                    MAX_CARATTERI_NOME_NVR = (50);
                    MAX_CARATTERI_DESC_IPC = (32);  //e' 32 il max xk nella modalita 4 avvia bidzionali forza il campo a 32
                    MAX_NUM_EVENTI_SMART_TOTALI = (100);
                    MAX_NUM_ZONE_IN_AND = (50);
                    MAX_NUM_DATI_NVR = (4124);
                    MAX_NUM_DATI_SMART_EVENTI = (16);
                    MAX_NUM_DATI_ZONE_AND = (19);
                    MAX_NUM_ASSOCIAZIONI_VIDEOVERIFICA = (250);
                    MAX_NUM_DATI_VIDEOVERIFICA = (8);
                    MAX_NUM_DATI_TELECAMERA_NVR = (40);
                    MAX_NUM_DATI_ALARM_EVENT_NVR = (4);
                    MAX_NUM_EXPANDER = 100;
                    MAX_NUM_SIRENE = SIZE_DATAMESS;
                    MAX_NUM_PATTERN_SIRENE = SIZE_DATAMESS;
                    MAX_NUM_PATTERN_SIRENE_402 = 20;
                    MAX_NUM_SENSORIVIDEO = SIZE_DATAMESS;
                    MAX_NUM_NEBBIOGENI = SIZE_DATAMESS;
                    MAX_NUM_SENSORIBUS = 180;
                    MAX_NUM_INT_EVENTI = 114;
                    MAX_NUM_LOGGER = 4000;
                    MAX_NUM_DATI_LOGGER = 9;
                    MAX_NUM_DATI_PATTERN = 7;
                    MAX_NUM_DATI_TERMOSTATO = 195;
                    // MAX_NUM_PROGRAMMABILE is 50 here, so SUPERTASTO starts 50 slots after
                    // PROGRAMMABILE.
                    MAX_NUM_PROGRAMMABILE = 50;
                    MAX_NUM_STAZIONI = SIZE_DATAMESS;
                    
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
                    MAX_NUM_EV_MISCELANNEA = 76;
                    MAX_NUM_EV_MISCELANNEA_VIDEO = 18;
                    MAX_NUM_CHAR_STR_HTTP_OUT = 200;
                    MAX_NUM_BODY_HTTP_OUT = 400;
                    MAX_NUM_EVENTS_HTTP_OUT = SIZE_DATAMESS;
                    MAX_NUM_STRINGHE_HTTP_OUT = 50;
                    MAX_NUM_SIZE_DESCR_HTTP_OUT = 32;
                    MAX_NUM_DATI_COMANDI_HTTP_OUT = 656;

                    //--------------------------------------------------------------
                    // indici nel file MainGlobals.cs, array di 96 elementi, messaggi
                    //--------------------------------------------------------------
                    ALLARME_ZONA = 0;
                    // The offsets up to RICONOSCIMENTO_CODICE_UTENTE (7516) are the same as in
                    // case 0, since they depend only on the shared zone and partition-event sizes.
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
                    // 7516 + MAX_NUM_CODICI (200) = 7716.
                    RICONOSCIMENTO_CHIAVE_VALIDA = RICONOSCIMENTO_CODICE_UTENTE + MAX_NUM_CODICI;
                    // 7716 + MAX_NUM_CHIAVI (200) = 7916.
                    RICONOSCIMENTO_CODICE_SU_TASTIERA = RICONOSCIMENTO_CHIAVE_VALIDA + MAX_NUM_CHIAVI;
                    // 7916 + MAX_NUM_TASTIERE (15) = 7931.
                    RICONOSCIMENTO_CHIAVE_SU_LETTORE = RICONOSCIMENTO_CODICE_SU_TASTIERA + MAX_NUM_TASTIERE;
                    // 7931 + MAX_NUM_PROXI (30) = 7961. The two 30-slot partition groups that
                    // follow bring TELEFONATA_FALLITA to 8021.
                    RICONOSCIMENTO_CODICE_SU_PARTIZIONE = RICONOSCIMENTO_CHIAVE_SU_LETTORE + MAX_NUM_PROXI;
                    RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = RICONOSCIMENTO_CODICE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI;
                    TELEFONATA_FALLITA = RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI;
                    // TIMER = 8021 + 15 = 8036. TERMOSTATO_TASTIERA = 8036 + 20 = 8056.
                    TIMER = TELEFONATA_FALLITA + MAX_NUM_TELEFONO;
                    TERMOSTATO_TASTIERA = TIMER + MAX_NUM_TIMERS;
                    // SCENARIO = 8056 + MAX_NUM_TASTIERE (15) = 8071.
                    SCENARIO = TERMOSTATO_TASTIERA + MAX_NUM_TASTIERE;
                    // PROGRAMMABILE = 8071 + MAX_NUM_MODI_INS (30) = 8101.
                    PROGRAMMABILE = SCENARIO + MAX_NUM_MODI_INS;
                    // SUPERTASTO = 8101 + MAX_NUM_PROGRAMMABILE (50) = 8151. PANICO is then 8154,
                    // TEST_PERIODICI 8169 and SABOTAGGIO_CENTRALE_ANTIAPERTURA 8173.
                    SUPERTASTO = PROGRAMMABILE + MAX_NUM_PROGRAMMABILE;
                    PANICO = SUPERTASTO + 3; // superata la possibilità di fare qualsiasi  supertasto
                    TEST_PERIODICI = PANICO + 15;
                    SABOTAGGIO_CENTRALE_ANTIAPERTURA = TEST_PERIODICI + 4;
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
                    // With 34 single-slot steps after 8173, CREDITO_SCARSO is 8207 in this case.
                    CREDITO_SCARSO = MALFUNZIONAMENTO_USCITA + 1;

                    //--------------------------------------------------------------
                    // indici nel file MainGlobals.cs, array di 96 elementi, indici
                    //--------------------------------------------------------------
                    IDX_ALLARME_ZONA = 0;
                    // Same ordinals as in case 0, from 0 through 73 plus the fixed 99, since none
                    // of them reads a limit.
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
                    IDX_CONN_GPRS_PERSA = 99;
                    IDX_MISCELANNEA_VIDEO = (IDX_MISCELANNEA + 1);

                    EVENTO_COMBINATORE_AUTOMATICO = 2;
                    EVENTO_PRIORITARIO = 3;
                    /* le opzioni atfinali */
                    EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO = 15;
                    EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE = 0;
                    EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE = 1;
                    EVENTO_OPT_LOGGABLE_ON = SIZE_DATAMESS;
                    EVENTO_OPT_LOGGABLE_OFF = 11;
                    EVENTO_OPT_EVENTO_PERIODICO = 12;
                    EVENTO_OPT_SILENZIOSO = 13;
                    EVENTO_OPT_RESET_CODA_TELEFONICA = 14;
                    CMD_INIZIO_PRG_IND_PROXI = 9 + 0x4000;
                    CMD_FINE_PRG_IND_PROXI = 10 + 0x4000;
                    // Ends case 1.
                    break;
                //------------------------------------
                // Max_Speranza con 30 partizioni
                //------------------------------------
                case 2:
                    //--------------------------------------------------------------
                    // Massimo numero di utenti
                    //--------------------------------------------------------------
                    MAX_NUM_MESSAGGI = 500;
                    SIZE_DATA_FLASH = 4325376;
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
                    // Case 2 sets 30, which equals MAX_NUM_PARTIZIONI_EVENTI. Here the model limit
                    // and the width of the partition event groups coincide.
                    MAX_NUM_PARTIZIONI = 30;
                    MAX_NUM_DATI_PARTIZIONI = SIZE_DATAMESS;
                    // MAX_NUM_TIMERS doubles to 40 compared with cases 0 and 1, widening the TIMER
                    // group.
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
                    // MAX_NUM_MODI_INS is 50, so PROGRAMMABILE starts 50 slots after SCENARIO.
                    MAX_NUM_MODI_INS = 50;
                    MAX_NUM_DATI_MODI_INS = 19;
                    MAX_NUM_MACRO = 38;
                    // MAX_NUM_CHIAVI and MAX_NUM_CODICI are 300 in this case.
                    MAX_NUM_CHIAVI = 300;
                    MAX_NUM_DATI_CHIAVI = 38;
                    MAX_NUM_CODICI = 300;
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
                    // The commercial terminal limit is 240 here. The chain does not read it.
                    MAX_NUM_TERMINALI_COMMERCIALI = 240;
                    MAX_NUM_TASTIERE_PER_RICEVITORE = 4;
                    MAX_NUM_SIRENE_PER_RICEVITORE = 4;
                    MAX_NUM_SENSORI_PER_RICEVITORE = 50;
                    MAX_NUM_RADIOCHIAVI_PER_RICEVITORE = 100;
                    MAX_NUM_INTESTAZIONI_MESSAGGI = 12;
                    MAX_NUM_EVENTI = 9100;
                    MAX_NUM_TIPI_EVENTO = 118;
                    MAX_NUM_EVENTI_LIBERI = 79;
                    MAX_NUM_DATI_EVENTI = 36;
                    // MAX_NUM_TASTIERE is 30, equal to MAX_NUM_TASTIERE_EVENTI above.
                    MAX_NUM_TASTIERE = 30;
                    MAX_NUM_TAPPARELLA = 30;
                    MAX_NUM_SONDATERMICA = 15;
                    MAX_NUM_F_TASTIERE = 12;
                    MAX_NUM_DATI_TASTIERE = 73;
                    MAX_NUM_PROXI = 30;
                    MAX_NUM_PROXI_RICEVITORE = 30;
                    MAX_NUM_DATI_PROXI = 20;
                    MAX_NUM_DATI_TAPPARELLA = 20;
                    MAX_NUM_DATI_NEBBIOGENO = 20;
                    MAX_NUM_NVR = (SIZE_DATAMESS);                               // Max_nvr da specifica Funz_TVCCIPIB-0017_Specifica_Funzionale_AND_v10_3
                    MAX_CARATTERI_SERIALE_NVR = (22);                            // 10 cifre per modelli speranza + 12 cifre per seriali previste
                    MAX_NUM_IPC_PER_NVR = (100);
                    MAX_NUM_SMART_EVENT_PER_TELECAMERA = (16);
                    MAX_NUM_ALARM_EVENT_PER_NVR = (SIZE_DATAMESS);
                    MAX_NUM_ZONE_NVR = (400);
                    MAX_CARATTERI_NOME_NVR = (50);
                    MAX_CARATTERI_DESC_IPC = (32);  //e' 32 il max xk nella modalita 4 avvia bidzionali forza il campo a 32
                    MAX_NUM_EVENTI_SMART_TOTALI = (100);
                    MAX_NUM_ZONE_IN_AND = (50);
                    MAX_NUM_DATI_NVR = (4124);
                    MAX_NUM_DATI_SMART_EVENTI = (16);
                    MAX_NUM_DATI_ZONE_AND = (19);
                    MAX_NUM_ASSOCIAZIONI_VIDEOVERIFICA = (250);
                    MAX_NUM_DATI_VIDEOVERIFICA = (8);
                    MAX_NUM_DATI_TELECAMERA_NVR = (40);
                    MAX_NUM_DATI_ALARM_EVENT_NVR = (4);
                    MAX_NUM_EXPANDER = 100;
                    MAX_NUM_SIRENE = SIZE_DATAMESS;
                    MAX_NUM_PATTERN_SIRENE = SIZE_DATAMESS;
                    MAX_NUM_PATTERN_SIRENE_402 = 20;
                    MAX_NUM_SENSORIVIDEO = SIZE_DATAMESS;
                    MAX_NUM_NEBBIOGENI = SIZE_DATAMESS;
                    MAX_NUM_SENSORIBUS = 180;
                    MAX_NUM_INT_EVENTI = 114;
                    MAX_NUM_LOGGER = 4000;
                    MAX_NUM_DATI_LOGGER = 9;
                    MAX_NUM_DATI_PATTERN = 7;
                    MAX_NUM_DATI_TERMOSTATO = 195;
                    // MAX_NUM_PROGRAMMABILE is 60, equal to MAX_NUM_PROGRAMMABILE_EVENTI above.
                    MAX_NUM_PROGRAMMABILE = 60;
                    MAX_NUM_STAZIONI = SIZE_DATAMESS;
                    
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
                    MAX_NUM_EV_MISCELANNEA = 76;
                    MAX_NUM_EV_MISCELANNEA_VIDEO = 18;
                    MAX_NUM_CHAR_STR_HTTP_OUT = 200;
                    MAX_NUM_BODY_HTTP_OUT = 400;
                    MAX_NUM_EVENTS_HTTP_OUT = SIZE_DATAMESS;
                    MAX_NUM_STRINGHE_HTTP_OUT = 50;
                    MAX_NUM_SIZE_DESCR_HTTP_OUT = 32;
                    MAX_NUM_DATI_COMANDI_HTTP_OUT = 656;

                    //--------------------------------------------------------------
                    // indici nel file MainGlobals.cs, array di 96 elementi, messaggi
                    //--------------------------------------------------------------
                    ALLARME_ZONA = 0;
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
                    // 7516 + MAX_NUM_CODICI (300) = 7816.
                    RICONOSCIMENTO_CHIAVE_VALIDA = RICONOSCIMENTO_CODICE_UTENTE + MAX_NUM_CODICI;
                    // 7816 + MAX_NUM_CHIAVI (300) = 8116.
                    RICONOSCIMENTO_CODICE_SU_TASTIERA = RICONOSCIMENTO_CHIAVE_VALIDA + MAX_NUM_CHIAVI;
                    // 8116 + MAX_NUM_TASTIERE (30) = 8146.
                    RICONOSCIMENTO_CHIAVE_SU_LETTORE = RICONOSCIMENTO_CODICE_SU_TASTIERA + MAX_NUM_TASTIERE;
                    // 8146 + MAX_NUM_PROXI (30) = 8176. RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE is
                    // then 8206 and TELEFONATA_FALLITA 8236.
                    RICONOSCIMENTO_CODICE_SU_PARTIZIONE = RICONOSCIMENTO_CHIAVE_SU_LETTORE + MAX_NUM_PROXI;
                    RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = RICONOSCIMENTO_CODICE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI;
                    TELEFONATA_FALLITA = RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI;
                    // TIMER = 8236 + 15 = 8251. TERMOSTATO_TASTIERA = 8251 + 40 = 8291.
                    TIMER = TELEFONATA_FALLITA + MAX_NUM_TELEFONO;
                    TERMOSTATO_TASTIERA = TIMER + MAX_NUM_TIMERS;
                    // SCENARIO = 8291 + 30 = 8321, and PROGRAMMABILE = 8321 + 50 = 8371.
                    SCENARIO = TERMOSTATO_TASTIERA + MAX_NUM_TASTIERE;
                    PROGRAMMABILE = SCENARIO + MAX_NUM_MODI_INS;
                    // SUPERTASTO = 8371 + 60 = 8431. PANICO 8434, TEST_PERIODICI 8449 and
                    // SABOTAGGIO_CENTRALE_ANTIAPERTURA 8453 follow.
                    SUPERTASTO = PROGRAMMABILE + MAX_NUM_PROGRAMMABILE;
                    PANICO = SUPERTASTO + 3; // superata la possibilità di fare qualsiasi  supertasto
                    TEST_PERIODICI = PANICO + 15;
                    SABOTAGGIO_CENTRALE_ANTIAPERTURA = TEST_PERIODICI + 4;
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
                    // CREDITO_SCARSO ends at 8453 + 34 = 8487 in this case.
                    CREDITO_SCARSO = MALFUNZIONAMENTO_USCITA + 1;

                    //--------------------------------------------------------------
                    // indici nel file MainGlobals.cs, array di 96 elementi, indici
                    //--------------------------------------------------------------
                    IDX_ALLARME_ZONA = 0;
                    // Same ordinals as the other cases.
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
                    IDX_CONN_GPRS_PERSA = 99;
                    IDX_MISCELANNEA_VIDEO = (IDX_MISCELANNEA + 1);

                    EVENTO_COMBINATORE_AUTOMATICO = 2;
                    EVENTO_PRIORITARIO = 3;
                    /* le opzioni atfinali */
                    EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO = 15;
                    EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE = 0;
                    EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE = 1;
                    EVENTO_OPT_LOGGABLE_ON = SIZE_DATAMESS;
                    EVENTO_OPT_LOGGABLE_OFF = 11;
                    EVENTO_OPT_EVENTO_PERIODICO = 12;
                    EVENTO_OPT_SILENZIOSO = 13;
                    EVENTO_OPT_RESET_CODA_TELEFONICA = 14;
                    CMD_INIZIO_PRG_IND_PROXI = 9 + 0x4000;
                    CMD_FINE_PRG_IND_PROXI = 10 + 0x4000;
                    // Ends case 2.
                    break;

                //------------------------------------
                // Enterprise
                //------------------------------------
                case 3:
                    //--------------------------------------------------------------
                    // Massimo numero di utenti
                    //--------------------------------------------------------------
                    MAX_NUM_MESSAGGI = (500);
                    // The parentheses around the literals in this case do not change the values;
                    // each assignment behaves like the unparenthesised form in the other cases.
                    SIZE_DATA_FLASH = (4325376);
                    MAX_NUM_TIPI_TELEFONICI = (12);
                    MAX_NUM_TIPI_INSERIMENTO = (5);
                    MAX_NUM_MASK_USCITE = (127);
                    MAX_NUM_TIPI_ZONE = (12);
                    MAX_NUM_BILANCIAMENTO = (7);
                    MAX_NUM_STATI_BILANCIAMENTO = (5);
                    MAX_NUM_RIGHE = (16);
                    MAX_NUM_COLONNE = (20);
                    MAX_NUM_DATI_ICONA = (42);
                    MAX_NUM_ICONE = (80);
                    // MAX_NUM_PARTIZIONI is 30 as in case 2. The only differences from case 2 are
                    // the limits for keys, codes, commercial terminals and MAX_NUM_PROXI.
                    MAX_NUM_PARTIZIONI = (30);
                    MAX_NUM_DATI_PARTIZIONI = (SIZE_DATAMESS);
                    MAX_NUM_TIMERS = (40);
                    MAX_NUM_ASTRO_WATCH = (40);
                    MAX_NUM_DATI_TIMERS = (180);
                    MAX_NUM_DATI_ASTRO_WATCH = (8);
                    MAX_NUM_DATI_TERMINALI = (12);
                    MAX_NUM_DATI_ZONE = (11);
                    MAX_NUM_TELEFONO = (15);
                    MAX_NUM_DATI_TELEFONO = (34);
                    MAX_NUM_CIFRE_TELEFONO = (20);
                    MAX_NUM_EXCEPTIONS = (15);
                    MAX_NUM_DAYSOFWEEK = (7);
                    MAX_NUM_MODI_INS = (50);
                    MAX_NUM_DATI_MODI_INS = (19);
                    MAX_NUM_MACRO = (38);
                    // MAX_NUM_CHIAVI and MAX_NUM_CODICI are 500, the largest of the four cases.
                    // This equals MAX_NUM_CHIAVI_EVENTI, MAX_NUM_CODICI_EVENTI and
                    // MAX_NUM_CODICI_PER_PIN.
                    MAX_NUM_CHIAVI = (500);
                    MAX_NUM_DATI_CHIAVI = (38);
                    MAX_NUM_CODICI = (500);
                    MAX_NUM_CODICI_PER_PIN = (500);
                    MAX_NUM_DATI_CODICI = (224);
                    MAX_TASTI_FUNZIONE = (12);
                    MAX_TASTI_GENERICI = (SIZE_DATAMESS);
                    MAX_NUM_SOGLIE = (5);
                    MAX_NUM_TERMINALI = (1005);
                    MAX_NUM_USCITE_FISSE = (5);
                    MAX_NUM_TERMINALI_LOGICI = (1005);
                    MAX_NUM_TERMINALI_FISICI = (1005);
                    MAX_NUM_ZONE = (1005);
                    MAX_NUM_ZONE_DOUBLING = (1005);
                    // The commercial terminal limit is 500 here. The chain does not read it.
                    MAX_NUM_TERMINALI_COMMERCIALI = (500);
                    MAX_NUM_TASTIERE_PER_RICEVITORE = (4);
                    MAX_NUM_SIRENE_PER_RICEVITORE = (4);
                    MAX_NUM_SENSORI_PER_RICEVITORE = (50);
                    MAX_NUM_RADIOCHIAVI_PER_RICEVITORE = (100);
                    MAX_NUM_INTESTAZIONI_MESSAGGI = (12);
                    MAX_NUM_EVENTI = (9100);
                    MAX_NUM_TIPI_EVENTO = (118);
                    MAX_NUM_EVENTI_LIBERI = (79);
                    MAX_NUM_DATI_EVENTI = (36);
                    MAX_NUM_TASTIERE = (30);
                    MAX_NUM_TAPPARELLA = (30);
                    MAX_NUM_SONDATERMICA = (15);
                    MAX_NUM_F_TASTIERE = (12);
                    MAX_NUM_DATI_TASTIERE = (73);
                    // This is the only case where MAX_NUM_PROXI (60) differs from
                    // MAX_NUM_PROXI_RICEVITORE (30). The offset chain steps by the 60.
                    MAX_NUM_PROXI = (60);
                    MAX_NUM_PROXI_RICEVITORE = (30);
                    MAX_NUM_DATI_PROXI = (20);
                    MAX_NUM_DATI_TAPPARELLA = (20);
                    MAX_NUM_DATI_NEBBIOGENO = (20);
                    MAX_NUM_NVR = (SIZE_DATAMESS);                               // Max_nvr da specifica Funz_TVCCIPIB-0017_Specifica_Funzionale_AND_v10_3
                    MAX_CARATTERI_SERIALE_NVR = (22);                            // 10 cifre per modelli speranza + 12 cifre per seriali previste
                    MAX_NUM_IPC_PER_NVR = (100);
                    MAX_NUM_SMART_EVENT_PER_TELECAMERA = (16);
                    MAX_NUM_ALARM_EVENT_PER_NVR = (SIZE_DATAMESS);
                    MAX_NUM_ZONE_NVR = (400);
                    MAX_CARATTERI_NOME_NVR = (50);
                    MAX_CARATTERI_DESC_IPC = (32);  //e' 32 il max xk nella modalita 4 avvia bidzionali forza il campo a 32
                    MAX_NUM_EVENTI_SMART_TOTALI = (100);
                    MAX_NUM_ZONE_IN_AND = (50);
                    MAX_NUM_DATI_NVR = (4124);
                    MAX_NUM_DATI_SMART_EVENTI = (16);
                    MAX_NUM_DATI_ZONE_AND = (19);
                    MAX_NUM_ASSOCIAZIONI_VIDEOVERIFICA = (250);
                    MAX_NUM_DATI_VIDEOVERIFICA = (8);
                    MAX_NUM_DATI_TELECAMERA_NVR = (40);
                    MAX_NUM_DATI_ALARM_EVENT_NVR = (4);
                    MAX_NUM_EXPANDER = (100);
                    MAX_NUM_SIRENE = (SIZE_DATAMESS);
                    MAX_NUM_PATTERN_SIRENE = (SIZE_DATAMESS);
                    MAX_NUM_PATTERN_SIRENE_402 = 20;
                    MAX_NUM_SENSORIVIDEO = (SIZE_DATAMESS);
                    MAX_NUM_NEBBIOGENI = (SIZE_DATAMESS);
                    MAX_NUM_SENSORIBUS = (180);
                    MAX_NUM_INT_EVENTI = (114);
                    MAX_NUM_LOGGER = 4000;
                    MAX_NUM_DATI_LOGGER = 9;
                    MAX_NUM_DATI_PATTERN = 7;
                    MAX_NUM_DATI_TERMOSTATO = 195;
                    // MAX_NUM_PROGRAMMABILE is 60, the same as case 2.
                    MAX_NUM_PROGRAMMABILE = 60;
                    MAX_NUM_STAZIONI = SIZE_DATAMESS;
                    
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
                    MAX_NUM_EV_MISCELANNEA = 76;
                    MAX_NUM_EV_MISCELANNEA_VIDEO = 18;
                    MAX_NUM_CHAR_STR_HTTP_OUT = 200;
                    MAX_NUM_BODY_HTTP_OUT = 400;
                    MAX_NUM_EVENTS_HTTP_OUT = SIZE_DATAMESS;
                    MAX_NUM_STRINGHE_HTTP_OUT = 50;
                    MAX_NUM_SIZE_DESCR_HTTP_OUT = 32;
                    MAX_NUM_DATI_COMANDI_HTTP_OUT = 656;

                    //--------------------------------------------------------------
                    // indici nel file MainGlobals.cs, array di 96 elementi, messaggi
                    //--------------------------------------------------------------
                    ALLARME_ZONA = 0;
                    // The shared head of the chain again reaches RICONOSCIMENTO_CODICE_UTENTE =
                    // 7516 before the per-model limits take over.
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
                    // 7516 + MAX_NUM_CODICI (500) = 8016.
                    RICONOSCIMENTO_CHIAVE_VALIDA = RICONOSCIMENTO_CODICE_UTENTE + MAX_NUM_CODICI;
                    // 8016 + MAX_NUM_CHIAVI (500) = 8516.
                    RICONOSCIMENTO_CODICE_SU_TASTIERA = RICONOSCIMENTO_CHIAVE_VALIDA + MAX_NUM_CHIAVI;
                    // 8516 + MAX_NUM_TASTIERE (30) = 8546.
                    RICONOSCIMENTO_CHIAVE_SU_LETTORE = RICONOSCIMENTO_CODICE_SU_TASTIERA + MAX_NUM_TASTIERE;
                    // 8546 + MAX_NUM_PROXI (60) = 8606. RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE is
                    // 8636 and TELEFONATA_FALLITA 8666.
                    RICONOSCIMENTO_CODICE_SU_PARTIZIONE = RICONOSCIMENTO_CHIAVE_SU_LETTORE + MAX_NUM_PROXI;
                    RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = RICONOSCIMENTO_CODICE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI;
                    TELEFONATA_FALLITA = RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI;
                    // TIMER = 8666 + 15 = 8681. TERMOSTATO_TASTIERA = 8681 + 40 = 8721, and
                    // SCENARIO = 8721 + 30 = 8751.
                    TIMER = TELEFONATA_FALLITA + MAX_NUM_TELEFONO;
                    TERMOSTATO_TASTIERA = TIMER + MAX_NUM_TIMERS;
                    SCENARIO = TERMOSTATO_TASTIERA + MAX_NUM_TASTIERE;
                    // PROGRAMMABILE = 8751 + 50 = 8801, and SUPERTASTO = 8801 + 60 = 8861.
                    PROGRAMMABILE = SCENARIO + MAX_NUM_MODI_INS;
                    SUPERTASTO = PROGRAMMABILE + MAX_NUM_PROGRAMMABILE;
                    // PANICO = 8864. TEST_PERIODICI = 8879 and SABOTAGGIO_CENTRALE_ANTIAPERTURA =
                    // 8883 follow.
                    PANICO = SUPERTASTO + 3; // superata la possibilità di fare qualsiasi  supertasto
                    TEST_PERIODICI = PANICO + 15;
                    SABOTAGGIO_CENTRALE_ANTIAPERTURA = TEST_PERIODICI + 4;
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
                    // CREDITO_SCARSO is 8883 + 34 = 8917 here, the largest final offset among the
                    // cases with fixed sizes, and still below MAX_NUM_EVENTI (9100).
                    CREDITO_SCARSO = MALFUNZIONAMENTO_USCITA + 1;

                    //--------------------------------------------------------------
                    // indici nel file MainGlobals.cs, array di 96 elementi, indici
                    //--------------------------------------------------------------
                    IDX_ALLARME_ZONA = 0;
                    // Same ordinals as the other cases, including the fixed 99 for
                    // IDX_CONN_GPRS_PERSA.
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
                    IDX_CONN_GPRS_PERSA = 99;
                    IDX_MISCELANNEA_VIDEO = (IDX_MISCELANNEA + 1);

                    EVENTO_COMBINATORE_AUTOMATICO = 2;
                    EVENTO_PRIORITARIO = 3;
                    /* le opzioni atfinali */
                    EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO = 15;
                    EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE = 0;
                    EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE = 1;
                    EVENTO_OPT_LOGGABLE_ON = SIZE_DATAMESS;
                    EVENTO_OPT_LOGGABLE_OFF = 11;
                    EVENTO_OPT_EVENTO_PERIODICO = 12;
                    EVENTO_OPT_SILENZIOSO = 13;
                    EVENTO_OPT_RESET_CODA_TELEFONICA = 14;
                    CMD_INIZIO_PRG_IND_PROXI = 9 + 0x4000;
                    CMD_FINE_PRG_IND_PROXI = 10 + 0x4000;
                    // Ends case 3.
                    break;

                // Any TipoCentrale other than 0 to 3 ends up here and assigns nothing. The
                // per-model limits, offsets and IDX_ ordinals keep their previous values, while
                // the fields set above the switch have already been updated by this call.
                default: break;
            }


        }
    }
}
