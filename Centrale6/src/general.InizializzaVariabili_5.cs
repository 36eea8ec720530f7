/*
 * Sets the shared static limits, record sizes and EEPROM event offsets of the partial class
 * general that are not read from file, choosing the model-dependent ones from the control-panel
 * model in TipoCentrale. A first block assigns values that are the same for every model. The
 * switch then assigns the per-model capacities and builds a running chain of event offsets from
 * them, in which each offset is the previous offset plus the width of the previous block. That
 * chain reads MAX_NUM_PARTIZIONI_EVENTI from the common block and the limits set earlier in the
 * same case, so the order of the assignments matters. Only the _5_8_MEGA and _8_MEGA models are
 * handled; for any other byte the model-dependent fields keep the values they already had. Several
 * limits copy the field SIZE_DATAMESS, which this method reads but never sets, so they take
 * whatever value it holds at call time.
 */
using System;
using System.Windows;
using System.Windows.Forms;

using Infragistics.Win;


using System.Security.Cryptography;

using System.Runtime.InteropServices.ComTypes;

namespace Centrale6
{
    public partial class general
    {
        /// <summary>
        /// TipoCentrale is matched against byte casts of Stampe_Enum.modello members. Every field
        /// written here is static, so one call reconfigures the whole application at once. A second
        /// call with another model overwrites the per-model values, and derived offsets are
        /// recomputed from the new limits in the same pass.
        /// </summary>
        public static void InizializzaVariabili_5(byte TipoCentrale, string Firmware)
        {//Metodo che inizializza tutte le variabili che non vengono lette da file
            // CODICI DI AUTORIZZAZIONE FUNZIONI UTENTE
            // NOTA: CAMBIANDO I DEFINE CAMBIA IL BYTEMAP CODICI ALL'INTERNO DELLA EEPROM
            CODICI_OPZ_UTENTE_PRIMARIO = 7;		// (ID 92)	
            // The eight CODICI_OPZ values, counting CODICI_OPZ_UTENTE_PRIMARIO above, use each of
            // 0 through 7 exactly once. Giving one of them a value already taken by another would
            // make two options share one slot in the code byte map described in the note above.
            CODICI_OPZ_FILTRO_CON_AREE = 0;		// (ID 45)	
            CODICI_OPZ_MENU_TESTO = 1;		    // (ID 36)	
            CODICI_OPZ_MENU_UTENTE = 2;		    // (ID 61)	
            CODICI_OPZ_VOICE_ON = 3;		    // (ID 93)	
            CODICI_OPZ_REMOTO = 4;		        // (ID 76)	
            CODICI_OPZ_RONDA = 5;		        // (ID 77)
            CODICI_OPZ_FISSO = 6;		        // (ID 94)

            /*------------ TEMPORIZZATORI ------------*/
            MAX_NUM_TEMPORIZZATORI = 40;		//Numero massimo di temporizzatori 
            /*------------ CHIAVI BS ------------*/
            MAX_NUM_CHIAVI_BS100_BS200 = 100;
            /*------------ EVENTI ------------*/
            MAX_NUM_PARTIZIONI_EVENTI = 30;      //Numero massimo di partizioni con descrizione all'interno dell'eeprom
            // Of these per-category event limits, only MAX_NUM_PARTIZIONI_EVENTI feeds the offset
            // chain built later in this method. The code, key, keypad, reader, phone, timer,
            // scenario and programmable blocks of that chain use the per-model MAX_NUM_CODICI,
            // MAX_NUM_CHIAVI, MAX_NUM_TASTIERE, MAX_NUM_PROXI, MAX_NUM_TELEFONO, MAX_NUM_TIMERS,
            // MAX_NUM_MODI_INS and MAX_NUM_PROGRAMMABILE instead. For keypads, readers, phones,
            // timers, scenarios and programmables the values match: 30, 60, 15, 40, 50 and 60 on
            // both sides. For codes and keys they do not: 500 here against 50 or 100 in the
            // switch.
            MAX_NUM_CODICI_EVENTI = 500;         //Numero massimo di codici
            MAX_NUM_CHIAVI_EVENTI = 500;         //Numero massimo di chiavi
            MAX_NUM_TASTIERE_EVENTI = 30;        //Numero massimo di tastiere
            MAX_NUM_SONDATERMICA_EVENTI = 15;    //Numero massimo di sonde termiche
            MAX_NUM_TERMOSTATO_EVENTI = 45;      //Numero massimo di termostati
            MAX_NUM_PROXI_EVENTI = 60;           //Numero massimo di Proxi
            MAX_NUM_TELEFONO_EVENTI = 15;        //Numero massimo di telefoni
            MAX_NUM_TIMERS_EVENTI = 40;          //Numero massimo di Timers
            MAX_NUM_MODI_INS_EVENTI = 50;        //Numero massimo di modi di inserimento
            // MAX_NUM_PROGRAMMABILE_EVENTI and MAX_NUM_PROGRAMMABILE are separate literals, both
            // 60. Changing one does not change the other.
            MAX_NUM_PROGRAMMABILE_EVENTI = 60;   //Numero massimo di programmabili
            /**Expander**/
            MAX_NUM_STRUCT_EXPANDER = 14;
            /**-**/

            /*---------------TERMOSTATO--------------*/
            MAX_NUM_ISTERESI = 45;
            // The literal 45 equals the 30 of MAX_NUM_TARATURE_TASTIERE plus the 15 of
            // MAX_NUM_TARATURE_SONDE below, and MAX_NUM_ISTERESI and MAX_NUM_TERMOSTATO_EVENTI
            // also hold 45. All of them are plain constants, so changing one of the two parts
            // leaves this total unchanged unless it is edited too.
            MAX_NUM_TARATURE = 45;
            // Same value as MAX_NUM_TASTIERE and MAX_NUM_TASTIERE_EVENTI, but set independently.
            MAX_NUM_TARATURE_TASTIERE = 30;
            // Same value as MAX_NUM_SONDATERMICA and MAX_NUM_SONDATERMICA_EVENTI, but set
            // independently.
            MAX_NUM_TARATURE_SONDE = 15;
            /*---------------------------------------*/

            // e' la numerazione dei terminali virtuali puri disponibile per associarci zone 
            // il ponte tra zone e terminale relativo e' fatto in linea02.c
            MAX_NUM_TERMINALI_VIRTUALI = 15;
            // Both virtual-terminal limits are independent literals of 15; neither is derived from
            // the other.
            MAX_NUM_TERMINALI_VIRTUALI2 = 15;

            // Assigned before the switch, so it holds 30 for every model, including those that
            // fall through to default.
            N_MAX_BS200 = 30;                   // Numero massimo di K-BSx00 che si possono associare al sistema integrato 
            MAX_NUM_RADIO_KEYS = 100;           // Numero massimo di RADIOKEYS  

            // A literal, not a copy of a terminal limit. The per-model MAX_NUM_TERMINALI set in
            // the switch is 1505, so this value does not follow it.
            N_OUT_DIMMER = 30;  // Numero di uscite dimmer (corrisponde al max num di terminali) 
            /*------ Dimensione stuct evento programmabile ------*/
            MAX_STRUCT_EVENTO_PROGRAMMABILE = 128;


            // Each handled case assigns the full set of model-dependent fields in the same order.
            // The default branch assigns nothing, so those fields are left exactly as they were
            // before the call.
            switch (TipoCentrale)
            {
                // Compared with _8_MEGA, this model differs only in MAX_NUM_CHIAVI and
                // MAX_NUM_CODICI (50 here, 100 there) and MAX_NUM_TERMINALI_COMMERCIALI (20 here,
                // 40 there). Every other assignment in the two cases is identical.
                case (byte)Stampe_Enum.modello._5_8_MEGA:

                    // Same value in both handled models.
                    MAX_NUM_MESSAGGI = 500;            //Numero massimo di messaggi all'interno dell'eeprom
                    SIZE_DATA_FLASH = 4325376;         //4325376 = 528Kb

                    MAX_NUM_TIPI_TELEFONICI = 12;
                    MAX_NUM_TIPI_INSERIMENTO = 5;      // Tipo Totale,Perimetrale,On/Off,Parziale 1,Parziale 2
                    MAX_NUM_MASK_USCITE = 189;
                    MAX_NUM_TIPI_ZONE = 12;
                    MAX_NUM_BILANCIAMENTO = 7;
                    MAX_NUM_STATI_BILANCIAMENTO = 5;
                    MAX_NUM_RIGHE = 16;
                    MAX_NUM_COLONNE = 20;
                    MAX_NUM_DATI_ICONA = 42;
                    MAX_NUM_ICONE = 80;

                    // Copies SIZE_DATAMESS at call time, as do MAX_NUM_DATI_PARTIZIONI,
                    // MAX_TASTI_GENERICI and the other SIZE_DATAMESS assignments in this case. The
                    // event offset chain does not use this value: its partition blocks are sized
                    // by MAX_NUM_PARTIZIONI_EVENTI from the common block.
                    MAX_NUM_PARTIZIONI = SIZE_DATAMESS;
                    MAX_NUM_DATI_PARTIZIONI = SIZE_DATAMESS;
                    // MAX_NUM_TIMERS (40) is the width of the TIMER block in the offset chain, so
                    // changing it moves TERMOSTATO_TASTIERA and every offset after it.
                    MAX_NUM_TIMERS = 40;
                    MAX_NUM_ASTRO_WATCH = 40;               //Numero di Astro Watch Disponibili
                    MAX_NUM_DATI_TIMERS = 180;
                    MAX_NUM_DATI_ASTRO_WATCH = 8;           //3 orario accensione 3 orario spegnimento + 1 byte numero timer associato + 1byte modo funzionamento
                    MAX_NUM_DATI_TERMINALI = 12;            // Byte per terminali
                    MAX_NUM_DATI_ZONE = 11;                 // Byte per zone
                    // MAX_NUM_TELEFONO (15) is the width of the TELEFONATA_FALLITA block in the
                    // chain. MAX_NUM_TELEFONO_EVENTI holds the same 15 independently.
                    MAX_NUM_TELEFONO = 15;
                    MAX_NUM_DATI_TELEFONO = 34;
                    MAX_NUM_CIFRE_TELEFONO = 20;
                    MAX_NUM_EXCEPTIONS = 15;
                    MAX_NUM_DAYSOFWEEK = 7;
                    // MAX_NUM_MODI_INS (50) is the width of the SCENARIO block in the chain.
                    MAX_NUM_MODI_INS = 50;
                    MAX_NUM_DATI_MODI_INS = 19;
                    MAX_NUM_MACRO = 38;
                    // One of the three values that differ from the _8_MEGA case, where it is 100.
                    // It is the width of the RICONOSCIMENTO_CHIAVE_VALIDA block, so
                    // RICONOSCIMENTO_CODICE_SU_TASTIERA and every later offset shift with it.
                    MAX_NUM_CHIAVI = 50;
                    MAX_NUM_DATI_CHIAVI = 38;
                    // Also 100 in the _8_MEGA case. It is the width of the
                    // RICONOSCIMENTO_CODICE_UTENTE block: here RICONOSCIMENTO_CHIAVE_VALIDA =
                    // 11016 + 50 = 11066.
                    MAX_NUM_CODICI = 50;
                    MAX_NUM_CODICI_PER_PIN = 500;           // Codici utilizzabili dal device Pin,ad ogni codice è associato un Pin.
                    MAX_NUM_DATI_CODICI = 288; // PRIME Modifiche per Nuovo protocollo
                    MAX_TASTI_FUNZIONE = 12;
                    MAX_TASTI_GENERICI = SIZE_DATAMESS;
                    MAX_NUM_SOGLIE = 5;
                    // MAX_NUM_TERMINALI, the two terminal counts and both zone counts are all
                    // 1505, but each is a separate literal.
                    MAX_NUM_TERMINALI = 1505;               //Numero massimo di terminali CENTRALE + SHADOW
                    MAX_NUM_USCITE_FISSE = 5;               //Numero delle uscite presenti nella centrale
                    MAX_NUM_TERMINALI_LOGICI = 1505;
                    MAX_NUM_TERMINALI_FISICI = 1505;
            MAX_NUM_ZONE = 1505;
                    // MAX_NUM_ZONE and MAX_NUM_ZONE_DOUBLING together set the width of four zone
                    // blocks in the chain: 1505 + 1505 = 3010 slots each. The
                    // ALLARME_PARTIZIONE_INS_TOTALE step instead adds MAX_NUM_ZONE alone, which
                    // gives 1505.
                    MAX_NUM_ZONE_DOUBLING = 1505;           //Numero massimo di zone raddoppiate
                    // The third per-model difference: 40 in the _8_MEGA case. It does not enter
                    // the offset chain.
                    MAX_NUM_TERMINALI_COMMERCIALI = 20;
                    MAX_NUM_TASTIERE_PER_RICEVITORE = 4;    //usato dalla centrale 
                    MAX_NUM_SIRENE_PER_RICEVITORE = 4;      //usato dalla centrale
                    MAX_NUM_SENSORI_PER_RICEVITORE = 50;    // numero max di sensori da Proxi Exp.
                    MAX_NUM_RADIOCHIAVI_PER_RICEVITORE = 100; // numero max di radiochiavi da Proxi Exp.
                    MAX_NUM_INTESTAZIONI_MESSAGGI = 12;
                    MAX_NUM_EVENTI = 12800;
                    MAX_NUM_TIPI_EVENTO = 141;              //Tipi eventi mappati su EEprom (AGGIUNGERE UNO PER OGNI NUOVO EVENTO)
                    MAX_NUM_EVENTI_LIBERI = 79;
                    MAX_NUM_DATI_EVENTI = 36;
                    // MAX_NUM_TASTIERE (30) is the width of the RICONOSCIMENTO_CODICE_SU_TASTIERA
                    // and TERMOSTATO_TASTIERA blocks in the chain.
                    MAX_NUM_TASTIERE = 30;
                    MAX_NUM_TAPPARELLA = 30;
                    MAX_NUM_SONDATERMICA = 15;
                    MAX_NUM_F_TASTIERE = 12;
                    MAX_NUM_DATI_TASTIERE = 73;
                    // MAX_NUM_PROXI (60) is the width of the RICONOSCIMENTO_CHIAVE_SU_LETTORE
                    // block, unlike MAX_NUM_PROXI_RICEVITORE on the next line.
                    MAX_NUM_PROXI = 60;                     //Numero Massimo Lettori PROXI
                    MAX_NUM_PROXI_RICEVITORE = 30;
                    MAX_NUM_DATI_PROXI = 20;                //Numero Massimo di dati del PROXI in Eeprom
                    MAX_NUM_DATI_TAPPARELLA = 20;
                    MAX_NUM_DATI_NEBBIOGENO = 20;

                    //Dati NVR
                    MAX_NUM_NVR = SIZE_DATAMESS;
                    // The NVR limits are identical in both handled models. MAX_NUM_NVR and
                    // MAX_NUM_ALARM_EVENT_PER_NVR take SIZE_DATAMESS, while the rest are fixed
                    // literals.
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

                    // MAX_NUM_SIRENE, MAX_NUM_SENSORIVIDEO, MAX_NUM_NEBBIOGENI and
                    // MAX_NUM_STAZIONI below all copy SIZE_DATAMESS, so they always hold the same
                    // number as each other.
                    MAX_NUM_EXPANDER = 100;
                    MAX_NUM_SIRENE = SIZE_DATAMESS;
                    MAX_NUM_PATTERN_SIRENE = 13;
                    MAX_NUM_PATTERN_SIRENE_402 = 20;
                    MAX_NUM_SENSORIVIDEO = SIZE_DATAMESS;
                    MAX_NUM_NEBBIOGENI = SIZE_DATAMESS;
                    MAX_NUM_SENSORIBUS = 180;
                    // Holds 141, like MAX_NUM_TIPI_EVENTO, but as a separate literal. Raising one
                    // for a new event type does not raise the other.
                    MAX_NUM_INT_EVENTI = 141;
                    MAX_NUM_LOGGER = 4000;
                    MAX_NUM_DATI_LOGGER = 9;
                    MAX_NUM_DATI_PATTERN = 7;
                    MAX_NUM_DATI_TERMOSTATO = 195;
                    // MAX_NUM_PROGRAMMABILE (60) is the width of the PROGRAMMABILE block in the
                    // chain, so it decides where SUPERTASTO starts.
                    MAX_NUM_PROGRAMMABILE = 60;
                    MAX_NUM_STAZIONI = SIZE_DATAMESS;
                    /*--------------OFFSET=8*9=72--------------*/
                    MESS_LIBERI = 165;	// pos 8
                    // The MESS_* values are message counts per group. MESS_CODICI and MESS_CHIAVI
                    // copy SIZE_DATAMESS, and MESS_CASELLAVOCALE, MESS_BASE2 and MESS_UTENTE are
                    // set to zero.
                    MESS_MODIINS = 30;	// pos 9
                    MESS_MACRO = 37;	        // pos 10
                    MESS_FREE1 = 8;	// pos 11 ecc..
                    MESS_BASE = 25;	                                            //pos 12
                    MESS_FREE2 = 5;	                                    //pos 13
                    MESS_CASELLAVOCALE = 0;     // Messaggio di registrazione caselle vocali 
                    MESS_ZONE = 100;	                                        //pos 21
                    MESS_PARTIZIONI = 15;	                                    //pos 24
                    MESS_CODICI = SIZE_DATAMESS;	                            //pos 25	pos 11 nuovo messaggio inserito 
                    MESS_CHIAVI = SIZE_DATAMESS;	                            //pos 26	pos 12 nuovo messaggio inserito 
                    MESS_TASTIERE = 5;	                                        //pos 27	                          
                    MESS_PROXI = 5;	                                            //pos 28	                          
                    MESS_SUPERTASTI = 3;	                                    //pos 29
                    MESS_FREE3 = 7;	                                            //pos 30
                    MESS_BASE2 = 0;
                    MESS_UTENTE = 0;
                    /*----------------EVENTO------------------*/
                    MESS_EVENTO = 65;	                                        //pos 32	INSIEME ALLE ZONE DOUBLING E TERMINALI SONO GLI EVENTI
                    // MESS_EVENTO, MESS_FREE4 and MESS_LIBERI2 are set the same way in both
                    // handled models.
                    MESS_FREE4 = 8;	    //pos 33
                    MESS_LIBERI2 = 15;	        //pos 34

                    // PART_AUTORESET, PART_SELF_ARM and PART_RESET_TEL take the consecutive values
                    // 5, 6 and 7. Moving one onto another's value would make them
                    // indistinguishable wherever they are compared.
                    PROGRAM_MODE = 1;	// OFFSET=33
                    PART_AUTORESET = 5;
                    PART_SELF_ARM = 6;
                    PART_RESET_TEL = 7;

                    // Numero massimo di sensori per ricevitore (expander MX-R30 - MX-RP30 )
                    MAX_NUM_SENSORI_RICEVITORE = 50;
                    // Numero massimo di expander per ricevitore (expander MX-R30 - MX-RP30 )
                    MAX_NUM_EXPANDER_RICEVITORE = 30;
                    // The HTTP-out limits are the same in both models. MAX_NUM_EVENTS_HTTP_OUT
                    // copies SIZE_DATAMESS, and the others are literals.
                    MAX_NUM_SMARTLINK = 1;
                    MAX_NUM_DATI_CHIAVI_CRIPT = 32;
                    MAX_NUM_EV_MISCELANNEA = 88;
                    MAX_NUM_EV_MISCELANNEA_VIDEO = 18;
                    MAX_NUM_CHAR_STR_HTTP_OUT = 200;
                    MAX_NUM_BODY_HTTP_OUT = 400;
                    MAX_NUM_EVENTS_HTTP_OUT = SIZE_DATAMESS;
                    MAX_NUM_STRINGHE_HTTP_OUT = 50;
                    MAX_NUM_SIZE_DESCR_HTTP_OUT = 32;
                    MAX_NUM_DATI_COMANDI_HTTP_OUT = 656;

                    /*------------ INDICI EVENTI(DA USARE CON STESSO ORDINE DEL CALCOLATORE) ------------*/
                    // NOTA: Gli offset degli indici e QUANTIFICATORI di EVENTI DEVONO essere identiche al CALCOLATORE e a BS_COLLEG.EXE!!!!!!! 
                    //                                                       SE CAMBIANO AGGIORNARE ANCHE BS_COLLEG!!!
                    /*----------------- PARTE ORIGINALE, Eeprom Indexes -----------------*/
                    ALLARME_ZONA = 0;
                    // From here each offset is the previous offset plus the width of the previous
                    // block, so the lines must stay in this order and the limits they read must
                    // already be set. Traced for this model: SABOTAGGIO_TERMINALE = 0 + 1505 +
                    // 1505 = 3010, ALLARME_PARTIZIONE_INS_TOTALE = 3010 + 1505 = 4515, and the
                    // next three partition blocks of 30 give 4545, 4575 and 4605 for
                    // ESCLUSIONE_ZONA.
                    SABOTAGGIO_TERMINALE = (ALLARME_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);
                    ALLARME_PARTIZIONE_INS_TOTALE = (SABOTAGGIO_TERMINALE + MAX_NUM_ZONE);
                    ALLARME_PARTIZIONE_INS_PERIMETRALE = (ALLARME_PARTIZIONE_INS_TOTALE + MAX_NUM_PARTIZIONI_EVENTI);
                    SABOTAGGIO_PARTIZIONE = (ALLARME_PARTIZIONE_INS_PERIMETRALE + MAX_NUM_PARTIZIONI_EVENTI);
                    ESCLUSIONE_ZONA = (SABOTAGGIO_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI);
                    // Two more zone-plus-doubling blocks of 3010: TEMPOREALE_ZONA = 4605 + 3010 =
                    // 7615, and PARTIZIONE_NON_PRONTA_INS = 7615 + 3010 = 10625.
                    TEMPOREALE_ZONA = (ESCLUSIONE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);
                    PARTIZIONE_NON_PRONTA_INS = (TEMPOREALE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);
                    // The following partition blocks are each MAX_NUM_PARTIZIONI_EVENTI = 30 wide:
                    // 10655, 10685, 10715 and 10745 for INSERIMENTO_EFF_PART_STAY.
                    RICHIESTA_INS_PARTIZIONE = (PARTIZIONE_NON_PRONTA_INS + MAX_NUM_PARTIZIONI_EVENTI);
                    RICHIESTA_INS_PARTIZIONE_STAY = (RICHIESTA_INS_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI);
                    INSERIMENTO_EFF_PART = (RICHIESTA_INS_PARTIZIONE_STAY + MAX_NUM_PARTIZIONI_EVENTI);
                    INSERIMENTO_EFF_PART_STAY = (INSERIMENTO_EFF_PART + MAX_NUM_PARTIZIONI_EVENTI);
                    DISARM_AREA = (INSERIMENTO_EFF_PART_STAY + 1);
                    // Traced values: DISARM_AREA 10746, then steps of 30 give RESET_PARTIZIONE
                    // 10776, TEMPO_DI_USCITA_PARTIZIONE 10806, TEMPO_DI_INGRESSO_PARTIZIONE 10836,
                    // TEMPO_DI_PREAVVISO_PARTIZIONE 10866, RICHIESTA_STRAORDINARIO_PARTIZIONE
                    // 10896, CAMPANELLO_PARTIZIONE 10926, FORZATURA_PARTIZIONE 10956,
                    // MANCATO_INS_AREA 10986 and RICONOSCIMENTO_CODICE_UTENTE 11016. Up to this
                    // point the offsets depend only on the zone counts and the common partition
                    // limit, so they are the same in both handled models.
                    RESET_PARTIZIONE = (DISARM_AREA + MAX_NUM_PARTIZIONI_EVENTI);
                    TEMPO_DI_USCITA_PARTIZIONE = (RESET_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI);
                    TEMPO_DI_INGRESSO_PARTIZIONE = (TEMPO_DI_USCITA_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI);
                    TEMPO_DI_PREAVVISO_PARTIZIONE = (TEMPO_DI_INGRESSO_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI);
                    RICHIESTA_STRAORDINARIO_PARTIZIONE = (TEMPO_DI_PREAVVISO_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI);
                    CAMPANELLO_PARTIZIONE = (RICHIESTA_STRAORDINARIO_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI);
                    FORZATURA_PARTIZIONE = (CAMPANELLO_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI);
                    MANCATO_INS_AREA = (FORZATURA_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI);
                    RICONOSCIMENTO_CODICE_UTENTE = (MANCATO_INS_AREA + MAX_NUM_PARTIZIONI_EVENTI);
                    // The first offset that depends on a value that differs between models. Here
                    // it is 11016 + MAX_NUM_CODICI 50 = 11066, against 11116 in the _8_MEGA case.
                    RICONOSCIMENTO_CHIAVE_VALIDA = (RICONOSCIMENTO_CODICE_UTENTE + MAX_NUM_CODICI);
                    // 11066 + MAX_NUM_CHIAVI 50 = 11116. After this step the _8_MEGA offsets are
                    // 100 higher than the ones traced here.
                    RICONOSCIMENTO_CODICE_SU_TASTIERA = (RICONOSCIMENTO_CHIAVE_VALIDA + MAX_NUM_CHIAVI);
                    // Traced: RICONOSCIMENTO_CHIAVE_SU_LETTORE = 11116 + 30 keypads = 11146, then
                    // RICONOSCIMENTO_CODICE_SU_PARTIZIONE = 11146 + 60 readers = 11206.
                    RICONOSCIMENTO_CHIAVE_SU_LETTORE = (RICONOSCIMENTO_CODICE_SU_TASTIERA + MAX_NUM_TASTIERE);
                    RICONOSCIMENTO_CODICE_SU_PARTIZIONE = (RICONOSCIMENTO_CHIAVE_SU_LETTORE + MAX_NUM_PROXI);
                    // 11206 + 30 = 11236, then TELEFONATA_FALLITA = 11236 + 30 = 11266.
                    RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = (RICONOSCIMENTO_CODICE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI);
                    TELEFONATA_FALLITA = (RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI);
                    // Traced: TIMER = 11266 + 15 phones = 11281, TERMOSTATO_TASTIERA = 11281 + 40
                    // timers = 11321, SCENARIO = 11321 + 30 keypads = 11351, PROGRAMMABILE = 11351
                    // + 50 = 11401, and SUPERTASTO = 11401 + 60 = 11461.
                    TIMER = (TELEFONATA_FALLITA + MAX_NUM_TELEFONO);
                    TERMOSTATO_TASTIERA = (TIMER + MAX_NUM_TIMERS);
                    SCENARIO = (TERMOSTATO_TASTIERA + MAX_NUM_TASTIERE);
                    PROGRAMMABILE = (SCENARIO + MAX_NUM_MODI_INS);
                    SUPERTASTO = (PROGRAMMABILE + MAX_NUM_PROGRAMMABILE);
                    // The widths of the SUPERTASTO, PANICO and TEST_PERIODICI blocks are the fixed
                    // literals 3, 15 and 4, not any limit set here. Resizing those groups means
                    // editing these literals. Traced: PANICO 11464, TEST_PERIODICI 11479,
                    // SABOTAGGIO_CENTRALE_ANTIAPERTURA 11483.
                    PANICO = (SUPERTASTO + 3);
                    TEST_PERIODICI = (PANICO + 15);
                    SABOTAGGIO_CENTRALE_ANTIAPERTURA = (TEST_PERIODICI + 4);
                    // From here each event is a single slot, so each offset is one more than the
                    // previous. Inserting an entry in the middle shifts every later offset by one.
                    SABOTAGGIO_CENTRALE_ANTISTRAPPO = (SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1);
                    GUASTO_FUSIBILE_ZONE = (SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1);
                    GUASTO_FUSIBILE_IBUS = (GUASTO_FUSIBILE_ZONE + 1);
                    BATTERIA_INEFF = (GUASTO_FUSIBILE_IBUS + 1);
                    MANCANZA_RETE = (BATTERIA_INEFF + 1);
                    SABOTAGGIO_EXPANDER = (MANCANZA_RETE + 1);
                    SABOTAGGIO_TASTIERA = (SABOTAGGIO_EXPANDER + 1);
                    SABOTAGGIO_LETTORE = (SABOTAGGIO_TASTIERA + 1);
                    SABOTAGGIO_SIRENA = (SABOTAGGIO_LETTORE + 1);
                    SAB_SL_BUS = (SABOTAGGIO_SIRENA + 1);
                    SABOTAGGIO_V_MONITOR = (SAB_SL_BUS + 1);
                    // Traced: SCOMPARSA_EXPANDER is 11495 for this model, 12 slots after
                    // SABOTAGGIO_CENTRALE_ANTIAPERTURA at 11483.
                    SCOMPARSA_EXPANDER = (SABOTAGGIO_V_MONITOR + 1);
                    SCOMPARSA_TASTIERA = (SCOMPARSA_EXPANDER + 1);
                    SCOMPARSA_LETTORE = (SCOMPARSA_TASTIERA + 1);
                    SCOMPARSA_SIRENA = (SCOMPARSA_LETTORE + 1);
                    SCO_SL_BUS = (SCOMPARSA_SIRENA + 1);
                    SCOMPARSA_V_MONITOR = (SCO_SL_BUS + 1);
                    OSCURAMENTO_RADIO = (SCOMPARSA_V_MONITOR + 1);
                    BATTERIA_BASSA_ZONA_WIRELESS = (OSCURAMENTO_RADIO + 1);
                    SCOMPARSA_ZONA_WIRELESS = (BATTERIA_BASSA_ZONA_WIRELESS + 1);
                    // Traced: RICONOSCIMENTO is 11504 for this model.
                    RICONOSCIMENTO = (SCOMPARSA_ZONA_WIRELESS + 1);
                    CODICE_FALSO = (RICONOSCIMENTO + 1);
                    CHIAVE_FALSA = (CODICE_FALSO + 1);
                    GUASTO_GSM = (CHIAVE_FALSA + 1);
                    GUASTO_LINEA_TELEFONICA = (GUASTO_GSM + 1);
                    EVENTO_TEST_PERIODICO = (GUASTO_LINEA_TELEFONICA + 1);
                    PERDITA_DATARIO = (EVENTO_TEST_PERIODICO + 1);
                    LOGGER_70 = (PERDITA_DATARIO + 1);
                    TELEFONATA_OK = (LOGGER_70 + 1);
                    INGRESSO_IN_PROGRAMMAZIONE = (TELEFONATA_OK + 1);
                    TELEFONATA_IN_CORSO = (INGRESSO_IN_PROGRAMMAZIONE + 1);
                    FALLITO_SMS = (TELEFONATA_IN_CORSO + 1);
                    MALFUNZIONAMENTO_USCITA = (FALLITO_SMS + 1);
                    // The last offset of the chain: 11483 + 34 single steps = 11517 for this
                    // model. A new event appended after it must chain from CREDITO_SCARSO to keep
                    // the sequence contiguous.
                    CREDITO_SCARSO = (MALFUNZIONAMENTO_USCITA + 1);
                    /**Usati come indici zero based corrispondenza con indici fatti per caICONSt**/
                    IDX_ALLARME_ZONA = 0;
                    // IDX_* values are a separate zero-based run that steps by one and reads no
                    // limit, so they are the same in every model. Traced: IDX_TIMER is 28 and
                    // IDX_CREDITO_SCARSO is 71.
                    IDX_SABOTAGGIO_TERMINALE = (IDX_ALLARME_ZONA + 1);
                    IDX_ALLARME_PARTIZIONE_INS_TOTALE = (IDX_SABOTAGGIO_TERMINALE + 1);
                    IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE = (IDX_ALLARME_PARTIZIONE_INS_TOTALE + 1);
                    IDX_SABOTAGGIO_PARTIZIONE = (IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE + 1);
                    IDX_ESCLUSIONE_ZONA = (IDX_SABOTAGGIO_PARTIZIONE + 1);
                    IDX_TEMPOREALE_ZONE = (IDX_ESCLUSIONE_ZONA + 1);
                    IDX_PARTIZIONE_NON_PRONTA_INS = (IDX_TEMPOREALE_ZONE + 1);
                    IDX_RICHIESTA_INS_PARTIZIONE = (IDX_PARTIZIONE_NON_PRONTA_INS + 1);
                    IDX_RICHIESTA_INS_PARTIZIONE_STAY = (IDX_RICHIESTA_INS_PARTIZIONE + 1);
                    IDX_INSERIMENTO_EFF_PART = (IDX_RICHIESTA_INS_PARTIZIONE_STAY + 1);
                    IDX_INSERIMENTO_EFF_PART_STAY = (IDX_INSERIMENTO_EFF_PART + 1);
                    IDX_DISARM_AREA = (IDX_INSERIMENTO_EFF_PART_STAY + 1);
                    IDX_RESET_PARTIZIONE = (IDX_DISARM_AREA + 1);
                    IDX_TEMPO_DI_USCITA_PARTIZIONE = (IDX_RESET_PARTIZIONE + 1);
                    IDX_TEMPO_DI_INGRESSO_PARTIZIONE = (IDX_TEMPO_DI_USCITA_PARTIZIONE + 1);
                    IDX_TEMPO_DI_PREAVVISO_PARTIZIONE = (IDX_TEMPO_DI_INGRESSO_PARTIZIONE + 1);
                    IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE = (IDX_TEMPO_DI_PREAVVISO_PARTIZIONE + 1);
                    IDX_CAMPANELLO_PARTIZIONE = (IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE + 1);
                    IDX_FORZINS_PARTIZIONE = (IDX_CAMPANELLO_PARTIZIONE + 1);
                    IDX_MANCATO_INS_AREA = (IDX_FORZINS_PARTIZIONE + 1);
                    IDX_RICONOSCIMENTO_CODICE_UTENTE = (IDX_MANCATO_INS_AREA + 1);
                    IDX_RICONOSCIMENTO_CHIAVE_VALIDA = (IDX_RICONOSCIMENTO_CODICE_UTENTE + 1);
                    IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA = (IDX_RICONOSCIMENTO_CHIAVE_VALIDA + 1);
                    IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE = (IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA + 1);
                    IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE = (IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE + 1);
                    IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = (IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE + 1);
                    IDX_TELEFONATA_FALLITA = (IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + 1);
                    IDX_TIMER = (IDX_TELEFONATA_FALLITA + 1);
                    IDX_TERMOSTATO_TASTIERA = (IDX_TIMER + 1);
                    IDX_SCENARIO = (IDX_TERMOSTATO_TASTIERA + 1);
                    IDX_PROGRAMMABILE = (IDX_SCENARIO + 1);
                    IDX_SUPERTASTO = (IDX_PROGRAMMABILE + 1);
                    IDX_PANICO = (IDX_SUPERTASTO + 1);
                    IDX_TEST_PERIODICI = (IDX_PANICO + 1);
                    IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA = (IDX_TEST_PERIODICI + 1);
                    IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO = (IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1);
                    IDX_GUASTO_FUSIBILE_ZONE = (IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1);
                    IDX_GUASTO_FUSIBILE_IBUS = (IDX_GUASTO_FUSIBILE_ZONE + 1);
                    IDX_BATTERIA_INEFF = (IDX_GUASTO_FUSIBILE_IBUS + 1);
                    IDX_MANCANZA_RETE = (IDX_BATTERIA_INEFF + 1);
                    IDX_SABOTAGGIO_EXPANDER = (IDX_MANCANZA_RETE + 1);
                    IDX_SABOTAGGIO_TASTIERA = (IDX_SABOTAGGIO_EXPANDER + 1);
                    IDX_SABOTAGGIO_LETTORE = (IDX_SABOTAGGIO_TASTIERA + 1);
                    IDX_SABOTAGGIO_SIRENA = (IDX_SABOTAGGIO_LETTORE + 1);
                    IDX_SAB_SL_BUS = (IDX_SABOTAGGIO_SIRENA + 1);
                    IDX_SABOTAGGIO_V_MONITOR = (IDX_SAB_SL_BUS + 1);
                    // IDX_SABOTAGGIO_VIDEO and, further down, IDX_SCOMPARSA_VIDEO have no
                    // counterpart in the offset chain. The IDX position of an event therefore
                    // cannot be read off its place in the offset list: IDX_SCOMPARSA_EXPANDER is
                    // 48 here.
                    IDX_SABOTAGGIO_VIDEO = (IDX_SABOTAGGIO_V_MONITOR + 1);
                    IDX_SCOMPARSA_EXPANDER = (IDX_SABOTAGGIO_VIDEO + 1);
                    IDX_SCOMPARSA_TASTIERA = (IDX_SCOMPARSA_EXPANDER + 1);
                    IDX_SCOMPARSA_LETTORE = (IDX_SCOMPARSA_TASTIERA + 1);
                    IDX_SCOMPARSA_SIRENA = (IDX_SCOMPARSA_LETTORE + 1);
                    IDX_SCO_SL_BUS = (IDX_SCOMPARSA_SIRENA + 1);
                    IDX_SCOMPARSA_V_MONITOR = (IDX_SCO_SL_BUS + 1);
                    IDX_SCOMPARSA_VIDEO = (IDX_SCOMPARSA_V_MONITOR + 1);
                    // Traced: IDX_OSCURAMENTO_RADIO is 55.
                    IDX_OSCURAMENTO_RADIO = (IDX_SCOMPARSA_VIDEO + 1);
                    IDX_BATTERIA_BASSA_ZONA_WIRELESS = (IDX_OSCURAMENTO_RADIO + 1);
                    IDX_SCOMPARSA_ZONA_WIRELESS = (IDX_BATTERIA_BASSA_ZONA_WIRELESS + 1);
                    IDX_RICONOSCIMENTO = (IDX_SCOMPARSA_ZONA_WIRELESS + 1);
                    IDX_CODICE_FALSO = (IDX_RICONOSCIMENTO + 1);
                    IDX_CHIAVE_FALSA = (IDX_CODICE_FALSO + 1);
                    IDX_GUASTO_GSM = (IDX_CHIAVE_FALSA + 1);
                    IDX_GUASTO_LINEA_TELEFONICA = (IDX_GUASTO_GSM + 1);
                    IDX_EVENTO_TEST_PERIODICO = (IDX_GUASTO_LINEA_TELEFONICA + 1);
                    IDX_PERDITA_DATARIO = (IDX_EVENTO_TEST_PERIODICO + 1);
                    IDX_LOGGER_70 = (IDX_PERDITA_DATARIO + 1);
                    IDX_TELEFONATA_OK = (IDX_LOGGER_70 + 1);
                    IDX_INGRESSO_IN_PROGRAMMAZIONE = (IDX_TELEFONATA_OK + 1);
                    IDX_TELEFONATA_IN_CORSO = (IDX_INGRESSO_IN_PROGRAMMAZIONE + 1);
                    IDX_FALLITO_SMS = (IDX_TELEFONATA_IN_CORSO + 1);
                    IDX_MALFUNZIONAMENTO_USCITA = (IDX_FALLITO_SMS + 1);
                    IDX_CREDITO_SCARSO = (IDX_MALFUNZIONAMENTO_USCITA + 1);
                    // IDX_MISCELANNEA = 71 + 1 = 72.
                    IDX_MISCELANNEA = (IDX_CREDITO_SCARSO + 1);
                    // Set outside the consecutive run. IDX_MISCELANNEA_VIDEO on the next line
                    // chains from IDX_MISCELANNEA, not from this value, so it is 73.
                    IDX_CONN_GPRS_PERSA = 99; // variabile valorizzata a parte.
                    IDX_MISCELANNEA_VIDEO = (IDX_MISCELANNEA + 1);
                    /**Usati come indici zero based corrispondenza con indici fatti per caICONSt**/
                    /*----------------- PARTE ORIGINALE, Eeprom Indexes -----------------*/

                    /*-------------------------------------------------------------------*/
                    // Altri tipi di evento
                    EVENTO_COMBINATORE_AUTOMATICO = 2;       // Digitale uscente automatico
                    // The EVENTO_COMBINATORE values used are 0, 1, 2, 3 and 15, each once.
                    EVENTO_PRIORITARIO = 3;                  // Digitale uscente prioritario
                    EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO = 15; // Digitale uscente messaggio di indirizzo
                    EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE = 0; // Digitale uscente messaggio di attivazione locale 
                    EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE = 1; // Digitale uscente messaggio di ripristino locale 
                    // EVENTO_OPT_LOGGABLE_ON copies SIZE_DATAMESS, while the other option values
                    // are the literals 11 to 14. The ON value is therefore set by that shared
                    // field, not by this list.
                    EVENTO_OPT_LOGGABLE_ON = SIZE_DATAMESS;
                    EVENTO_OPT_LOGGABLE_OFF = 11;   // Loggabile = off
                    EVENTO_OPT_EVENTO_PERIODICO = 12;   // Evento periodico
                    EVENTO_OPT_SILENZIOSO = 13;   // Silenzioso
                    EVENTO_OPT_RESET_CODA_TELEFONICA = 14;   // Richiede reset coda telefonica

                    // Nuova gestione evento programmabile
                    CMD_INIZIO_PRG_IND_PROXI = 0x4009;
                    // The two command codes are consecutive values, one apart, in both handled
                    // models.
                    CMD_FINE_PRG_IND_PROXI = 0x400A;

                    // Without this break control would not fall into the next case; C# rejects
                    // fall-through between non-empty case sections.
                    break;

                // Apart from MAX_NUM_CHIAVI, MAX_NUM_CODICI and MAX_NUM_TERMINALI_COMMERCIALI,
                // every assignment in this case repeats the _5_8_MEGA case. A change to a shared
                // limit or to the offset chain has to be made in both cases for them to stay in
                // step.
                case (byte)Stampe_Enum.modello._8_MEGA:
                    MAX_NUM_MESSAGGI = 500;            //Numero massimo di messaggi all'interno dell'eeprom
                    SIZE_DATA_FLASH = 4325376;         //4325376 = 528Kb

                    MAX_NUM_TIPI_TELEFONICI = 12;
                    MAX_NUM_TIPI_INSERIMENTO = 5;      // Tipo Totale,Perimetrale,On/Off,Parziale 1,Parziale 2
                    MAX_NUM_MASK_USCITE = 189;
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
                    MAX_NUM_ASTRO_WATCH = 40;               //Numero di Astro Watch Disponibili
                    MAX_NUM_DATI_TIMERS = 180;
                    MAX_NUM_DATI_ASTRO_WATCH = 8;           //3 orario accensione 3 orario spegnimento + 1 byte numero timer associato + 1byte modo funzionamento
                    MAX_NUM_DATI_TERMINALI = 12;            // Byte per terminali
                    MAX_NUM_DATI_ZONE = 11;                 // Byte per zone
                    MAX_NUM_TELEFONO = 15;
                    MAX_NUM_DATI_TELEFONO = 34;
                    MAX_NUM_CIFRE_TELEFONO = 20;
                    MAX_NUM_EXCEPTIONS = 15;
                    MAX_NUM_DAYSOFWEEK = 7;
                    MAX_NUM_MODI_INS = 50;
                    MAX_NUM_DATI_MODI_INS = 19;
                    MAX_NUM_MACRO = 38;
                    // 100 instead of 50. It widens the RICONOSCIMENTO_CHIAVE_VALIDA block and
                    // shifts every later offset.
                    MAX_NUM_CHIAVI = 100;
                    MAX_NUM_DATI_CHIAVI = 38;
                    // 100 instead of 50. It widens the RICONOSCIMENTO_CODICE_UTENTE block, so
                    // RICONOSCIMENTO_CHIAVE_VALIDA becomes 11016 + 100 = 11116.
                    MAX_NUM_CODICI = 100;
                    MAX_NUM_CODICI_PER_PIN = 500;           // Codici utilizzabili dal device Pin,ad ogni codice è associato un Pin.
                    MAX_NUM_DATI_CODICI = 288;              // PRIME Modifiche per Nuovo protocollo
                    MAX_TASTI_FUNZIONE = 12;
                    MAX_TASTI_GENERICI = SIZE_DATAMESS;
                    MAX_NUM_SOGLIE = 5;
                    MAX_NUM_TERMINALI = 1505;               //Numero massimo di terminali CENTRALE + SHADOW
                    MAX_NUM_USCITE_FISSE = 5;               //Numero delle uscite presenti nella centrale
                    MAX_NUM_TERMINALI_LOGICI = 1505;
                    MAX_NUM_TERMINALI_FISICI = 1505;
                    // Same 1505 as the other model, so the zone-dependent offsets up to
                    // RICONOSCIMENTO_CODICE_UTENTE (11016) match it exactly.
                    MAX_NUM_ZONE = 1505;
                    MAX_NUM_ZONE_DOUBLING = 1505;           //Numero massimo di zone raddoppiate
                    // 40 instead of 20. It does not enter the offset chain.
                    MAX_NUM_TERMINALI_COMMERCIALI = 40;
                    MAX_NUM_TASTIERE_PER_RICEVITORE = 4;    //usato dalla centrale 
                    MAX_NUM_SIRENE_PER_RICEVITORE = 4;      //usato dalla centrale
                    MAX_NUM_SENSORI_PER_RICEVITORE = 50;    // numero max di sensori da Proxi Exp.
                    MAX_NUM_RADIOCHIAVI_PER_RICEVITORE = 100;// numero max di radiochiavi da Proxi Exp.
                    MAX_NUM_INTESTAZIONI_MESSAGGI = 12;
                    MAX_NUM_EVENTI = 12800;
                    MAX_NUM_TIPI_EVENTO = 141;              //Tipi eventi mappati su EEprom (AGGIUNGERE UNO PER OGNI NUOVO EVENTO)
                    MAX_NUM_EVENTI_LIBERI = 79;
                    MAX_NUM_DATI_EVENTI = 36;
                    MAX_NUM_TASTIERE = 30;
                    MAX_NUM_TAPPARELLA = 30;
                    MAX_NUM_SONDATERMICA = 15;
                    MAX_NUM_F_TASTIERE = 12;
                    MAX_NUM_DATI_TASTIERE = 73;
                    MAX_NUM_PROXI = 60;                     //Numero Massimo Lettori PROXI
                    MAX_NUM_PROXI_RICEVITORE = 30;
                    MAX_NUM_DATI_PROXI = 20;                //Numero Massimo di dati del PROXI in Eeprom
                    MAX_NUM_DATI_TAPPARELLA = 20;
                    MAX_NUM_DATI_NEBBIOGENO = 20;

                    //Dati NVR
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

                    MAX_NUM_EXPANDER = 100;
                    MAX_NUM_SIRENE = SIZE_DATAMESS;
                    MAX_NUM_PATTERN_SIRENE = 13;
                    MAX_NUM_PATTERN_SIRENE_402 = 20;
                    MAX_NUM_SENSORIVIDEO = SIZE_DATAMESS;
                    MAX_NUM_NEBBIOGENI = SIZE_DATAMESS;
                    MAX_NUM_SENSORIBUS = 180;
                    MAX_NUM_INT_EVENTI = 141;
                    MAX_NUM_LOGGER = 4000;
                    MAX_NUM_DATI_LOGGER = 9;
                    MAX_NUM_DATI_PATTERN = 7;
                    MAX_NUM_DATI_TERMOSTATO = 195;
                    MAX_NUM_PROGRAMMABILE = 60;
                    MAX_NUM_STAZIONI = SIZE_DATAMESS;
                    /*--------------OFFSET=8*9=72--------------*/
                    MESS_LIBERI = 165;	// pos 8
                    MESS_MODIINS = 30;	// pos 9
                    MESS_MACRO = 37;	// pos 10
                    MESS_FREE1 = 8;	// pos 11 ecc..
                    MESS_BASE = 25;	    //pos 12
                    MESS_FREE2 = 5;	//pos 13
                    MESS_CASELLAVOCALE = 0;     // Messaggio di registrazione caselle vocali 
                    MESS_ZONE = 100;	            //pos 21
                    MESS_PARTIZIONI = 15;	        //pos 24
                    MESS_CODICI = SIZE_DATAMESS;	//pos 25	pos 11 nuovo messaggio inserito 
                    MESS_CHIAVI = SIZE_DATAMESS;	//pos 26	pos 12 nuovo messaggio inserito 
                    MESS_TASTIERE = 5;	            //pos 27
                    MESS_PROXI = 5;	                //pos 28
                    MESS_SUPERTASTI = 3;	        //pos 29
                    MESS_FREE3 = 7;	                //pos 30
                    MESS_BASE2 = 0;
                    MESS_UTENTE = 0;
                    /*----------------EVENTO------------------*/
                    MESS_EVENTO = 65;	                            //pos 32	INSIEME ALLE ZONE DOUBLING E TERMINALI SONO GLI EVENTI
                    MESS_FREE4 = 8;	            //pos 33
                    MESS_LIBERI2 = 15;	                //pos 34

                    PROGRAM_MODE = 1;	    // OFFSET=33
                    PART_AUTORESET = 5;
                    PART_SELF_ARM = 6;
                    PART_RESET_TEL = 7;

                    // Numero massimo di sensori per ricevitore (expander MX-R30 - MX-RP30 )
                    MAX_NUM_SENSORI_RICEVITORE = 50;
                    // Numero massimo di expander per ricevitore (expander MX-R30 - MX-RP30 )
                    MAX_NUM_EXPANDER_RICEVITORE = 30;
                    MAX_NUM_SMARTLINK = 1;
                    MAX_NUM_DATI_CHIAVI_CRIPT = 32;
                    MAX_NUM_EV_MISCELANNEA = 88;
                    MAX_NUM_EV_MISCELANNEA_VIDEO = 18;
                    MAX_NUM_CHAR_STR_HTTP_OUT = 200;
                    MAX_NUM_BODY_HTTP_OUT = 400;
                    MAX_NUM_EVENTS_HTTP_OUT = SIZE_DATAMESS;
                    MAX_NUM_STRINGHE_HTTP_OUT = 50;
                    MAX_NUM_SIZE_DESCR_HTTP_OUT = 32;
                    MAX_NUM_DATI_COMANDI_HTTP_OUT = 656;

                    /*------------ INDICI EVENTI(DA USARE CON STESSO ORDINE DEL CALCOLATORE) ------------*/
                    // NOTA: Gli offset degli indici e QUANTIFICATORI di EVENTI DEVONO essere identiche al CALCOLATORE e a BS_COLLEG.EXE!!!!!!! 
                    //                                                       SE CAMBIANO AGGIORNARE ANCHE BS_COLLEG!!!
                    /*----------------- PARTE ORIGINALE, Eeprom Indexes -----------------*/
                    ALLARME_ZONA = 0;
                    // The same formula chain as in the _5_8_MEGA case, built from this case's
                    // limits. The traced values match that case up to RICONOSCIMENTO_CODICE_UTENTE
                    // at 11016.
                    SABOTAGGIO_TERMINALE = (ALLARME_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);
                    ALLARME_PARTIZIONE_INS_TOTALE = (SABOTAGGIO_TERMINALE + MAX_NUM_ZONE);
                    ALLARME_PARTIZIONE_INS_PERIMETRALE = (ALLARME_PARTIZIONE_INS_TOTALE + MAX_NUM_PARTIZIONI_EVENTI);
                    SABOTAGGIO_PARTIZIONE = (ALLARME_PARTIZIONE_INS_PERIMETRALE + MAX_NUM_PARTIZIONI_EVENTI);
                    ESCLUSIONE_ZONA = (SABOTAGGIO_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI);
                    TEMPOREALE_ZONA = (ESCLUSIONE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);
                    PARTIZIONE_NON_PRONTA_INS = (TEMPOREALE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);
                    RICHIESTA_INS_PARTIZIONE = (PARTIZIONE_NON_PRONTA_INS + MAX_NUM_PARTIZIONI_EVENTI);
                    RICHIESTA_INS_PARTIZIONE_STAY = (RICHIESTA_INS_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI);
                    INSERIMENTO_EFF_PART = (RICHIESTA_INS_PARTIZIONE_STAY + MAX_NUM_PARTIZIONI_EVENTI);
                    INSERIMENTO_EFF_PART_STAY = (INSERIMENTO_EFF_PART + MAX_NUM_PARTIZIONI_EVENTI);
                    DISARM_AREA = (INSERIMENTO_EFF_PART_STAY + 1);
                    RESET_PARTIZIONE = (DISARM_AREA + MAX_NUM_PARTIZIONI_EVENTI);
                    TEMPO_DI_USCITA_PARTIZIONE = (RESET_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI);
                    TEMPO_DI_INGRESSO_PARTIZIONE = (TEMPO_DI_USCITA_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI);
                    TEMPO_DI_PREAVVISO_PARTIZIONE = (TEMPO_DI_INGRESSO_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI);
                    RICHIESTA_STRAORDINARIO_PARTIZIONE = (TEMPO_DI_PREAVVISO_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI);
                    CAMPANELLO_PARTIZIONE = (RICHIESTA_STRAORDINARIO_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI);
                    FORZATURA_PARTIZIONE = (CAMPANELLO_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI);
                    MANCATO_INS_AREA = (FORZATURA_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI);
                    RICONOSCIMENTO_CODICE_UTENTE = (MANCATO_INS_AREA + MAX_NUM_PARTIZIONI_EVENTI);
                    // Traced for this model: 11016 + 100 = 11116.
                    RICONOSCIMENTO_CHIAVE_VALIDA = (RICONOSCIMENTO_CODICE_UTENTE + MAX_NUM_CODICI);
                    // 11116 + 100 keys = 11216. Every later offset is now 100 above the _5_8_MEGA
                    // value: for example, RICONOSCIMENTO_CHIAVE_SU_LETTORE is 11246 and
                    // TELEFONATA_FALLITA is 11366.
                    RICONOSCIMENTO_CODICE_SU_TASTIERA = (RICONOSCIMENTO_CHIAVE_VALIDA + MAX_NUM_CHIAVI);
                    RICONOSCIMENTO_CHIAVE_SU_LETTORE = (RICONOSCIMENTO_CODICE_SU_TASTIERA + MAX_NUM_TASTIERE);
                    RICONOSCIMENTO_CODICE_SU_PARTIZIONE = (RICONOSCIMENTO_CHIAVE_SU_LETTORE + MAX_NUM_PROXI);
                    RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = (RICONOSCIMENTO_CODICE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI);
                    TELEFONATA_FALLITA = (RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI_EVENTI);
                    // Traced: TIMER 11381, TERMOSTATO_TASTIERA 11421, SCENARIO 11451,
                    // PROGRAMMABILE 11501 and SUPERTASTO 11561.
                    TIMER = (TELEFONATA_FALLITA + MAX_NUM_TELEFONO);
                    TERMOSTATO_TASTIERA = (TIMER + MAX_NUM_TIMERS);
                    SCENARIO = (TERMOSTATO_TASTIERA + MAX_NUM_TASTIERE);
                    PROGRAMMABILE = (SCENARIO + MAX_NUM_MODI_INS);
                    SUPERTASTO = (PROGRAMMABILE + MAX_NUM_PROGRAMMABILE);
                    // The same literal widths 3, 15 and 4 as in the other case. Traced: PANICO
                    // 11564, TEST_PERIODICI 11579, SABOTAGGIO_CENTRALE_ANTIAPERTURA 11583.
                    PANICO = (SUPERTASTO + 3);
                    TEST_PERIODICI = (PANICO + 15);
                    SABOTAGGIO_CENTRALE_ANTIAPERTURA = (TEST_PERIODICI + 4);
                    SABOTAGGIO_CENTRALE_ANTISTRAPPO = (SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1);
                    GUASTO_FUSIBILE_ZONE = (SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1);
                    GUASTO_FUSIBILE_IBUS = (GUASTO_FUSIBILE_ZONE + 1);
                    BATTERIA_INEFF = (GUASTO_FUSIBILE_IBUS + 1);
                    MANCANZA_RETE = (BATTERIA_INEFF + 1);
                    SABOTAGGIO_EXPANDER = (MANCANZA_RETE + 1);
                    SABOTAGGIO_TASTIERA = (SABOTAGGIO_EXPANDER + 1);
                    SABOTAGGIO_LETTORE = (SABOTAGGIO_TASTIERA + 1);
                    SABOTAGGIO_SIRENA = (SABOTAGGIO_LETTORE + 1);
                    SAB_SL_BUS = (SABOTAGGIO_SIRENA + 1);
                    SABOTAGGIO_V_MONITOR = (SAB_SL_BUS + 1);
                    SCOMPARSA_EXPANDER = (SABOTAGGIO_V_MONITOR + 1);
                    SCOMPARSA_TASTIERA = (SCOMPARSA_EXPANDER + 1);
                    SCOMPARSA_LETTORE = (SCOMPARSA_TASTIERA + 1);
                    SCOMPARSA_SIRENA = (SCOMPARSA_LETTORE + 1);
                    SCO_SL_BUS = (SCOMPARSA_SIRENA + 1);
                    SCOMPARSA_V_MONITOR = (SCO_SL_BUS + 1);
                    OSCURAMENTO_RADIO = (SCOMPARSA_V_MONITOR + 1);
                    BATTERIA_BASSA_ZONA_WIRELESS = (OSCURAMENTO_RADIO + 1);
                    SCOMPARSA_ZONA_WIRELESS = (BATTERIA_BASSA_ZONA_WIRELESS + 1);
                    RICONOSCIMENTO = (SCOMPARSA_ZONA_WIRELESS + 1);
                    CODICE_FALSO = (RICONOSCIMENTO + 1);
                    CHIAVE_FALSA = (CODICE_FALSO + 1);
                    GUASTO_GSM = (CHIAVE_FALSA + 1);
                    GUASTO_LINEA_TELEFONICA = (GUASTO_GSM + 1);
                    EVENTO_TEST_PERIODICO = (GUASTO_LINEA_TELEFONICA + 1);
                    PERDITA_DATARIO = (EVENTO_TEST_PERIODICO + 1);
                    LOGGER_70 = (PERDITA_DATARIO + 1);
                    TELEFONATA_OK = (LOGGER_70 + 1);
                    INGRESSO_IN_PROGRAMMAZIONE = (TELEFONATA_OK + 1);
                    TELEFONATA_IN_CORSO = (INGRESSO_IN_PROGRAMMAZIONE + 1);
                    FALLITO_SMS = (TELEFONATA_IN_CORSO + 1);
                    MALFUNZIONAMENTO_USCITA = (FALLITO_SMS + 1);
                    // Last offset for this model: 11583 + 34 = 11617, which is 100 above the 11517
                    // of the _5_8_MEGA case.
                    CREDITO_SCARSO = (MALFUNZIONAMENTO_USCITA + 1);
                    /**Usati come indici zero based corrispondenza con indici fatti per caICONSt**/
                    IDX_ALLARME_ZONA = 0;
                    // The IDX run does not depend on any model limit, so every IDX value here
                    // equals its value in the other case; IDX_CREDITO_SCARSO is again 71.
                    IDX_SABOTAGGIO_TERMINALE = (IDX_ALLARME_ZONA + 1);
                    IDX_ALLARME_PARTIZIONE_INS_TOTALE = (IDX_SABOTAGGIO_TERMINALE + 1);
                    IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE = (IDX_ALLARME_PARTIZIONE_INS_TOTALE + 1);
                    IDX_SABOTAGGIO_PARTIZIONE = (IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE + 1);
                    IDX_ESCLUSIONE_ZONA = (IDX_SABOTAGGIO_PARTIZIONE + 1);
                    IDX_TEMPOREALE_ZONE = (IDX_ESCLUSIONE_ZONA + 1);
                    IDX_PARTIZIONE_NON_PRONTA_INS = (IDX_TEMPOREALE_ZONE + 1);
                    IDX_RICHIESTA_INS_PARTIZIONE = (IDX_PARTIZIONE_NON_PRONTA_INS+1);
                    IDX_RICHIESTA_INS_PARTIZIONE_STAY = (IDX_RICHIESTA_INS_PARTIZIONE + 1);
                    IDX_INSERIMENTO_EFF_PART = (IDX_RICHIESTA_INS_PARTIZIONE_STAY + 1);
                    IDX_INSERIMENTO_EFF_PART_STAY = (IDX_INSERIMENTO_EFF_PART + 1);
                    IDX_DISARM_AREA = (IDX_INSERIMENTO_EFF_PART_STAY + 1);
                    IDX_RESET_PARTIZIONE = (IDX_DISARM_AREA + 1);
                    IDX_TEMPO_DI_USCITA_PARTIZIONE = (IDX_RESET_PARTIZIONE + 1);
                    IDX_TEMPO_DI_INGRESSO_PARTIZIONE = (IDX_TEMPO_DI_USCITA_PARTIZIONE + 1);
                    IDX_TEMPO_DI_PREAVVISO_PARTIZIONE = (IDX_TEMPO_DI_INGRESSO_PARTIZIONE + 1);
                    IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE = (IDX_TEMPO_DI_PREAVVISO_PARTIZIONE + 1);
                    IDX_CAMPANELLO_PARTIZIONE = (IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE + 1);
                    IDX_FORZINS_PARTIZIONE = (IDX_CAMPANELLO_PARTIZIONE + 1);
                    IDX_MANCATO_INS_AREA = (IDX_FORZINS_PARTIZIONE + 1);
                    IDX_RICONOSCIMENTO_CODICE_UTENTE = (IDX_MANCATO_INS_AREA + 1);
                    IDX_RICONOSCIMENTO_CHIAVE_VALIDA = (IDX_RICONOSCIMENTO_CODICE_UTENTE + 1);
                    IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA = (IDX_RICONOSCIMENTO_CHIAVE_VALIDA + 1);
                    IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE = (IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA + 1);
                    IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE = (IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE + 1);
                    IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = (IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE + 1);
                    IDX_TELEFONATA_FALLITA = (IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + 1);
                    IDX_TIMER = (IDX_TELEFONATA_FALLITA + 1);
                    IDX_TERMOSTATO_TASTIERA = (IDX_TIMER + 1);
                    IDX_SCENARIO = (IDX_TERMOSTATO_TASTIERA + 1);
                    IDX_PROGRAMMABILE = (IDX_SCENARIO + 1);
                    IDX_SUPERTASTO = (IDX_PROGRAMMABILE + 1);
                    IDX_PANICO = (IDX_SUPERTASTO + 1);
                    IDX_TEST_PERIODICI = (IDX_PANICO + 1);
                    IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA = (IDX_TEST_PERIODICI + 1);
                    IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO = (IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1);
                    IDX_GUASTO_FUSIBILE_ZONE = (IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1);
                    IDX_GUASTO_FUSIBILE_IBUS = (IDX_GUASTO_FUSIBILE_ZONE + 1);
                    IDX_BATTERIA_INEFF = (IDX_GUASTO_FUSIBILE_IBUS + 1);
                    IDX_MANCANZA_RETE = (IDX_BATTERIA_INEFF + 1);
                    IDX_SABOTAGGIO_EXPANDER = (IDX_MANCANZA_RETE + 1);
                    IDX_SABOTAGGIO_TASTIERA = (IDX_SABOTAGGIO_EXPANDER + 1);
                    IDX_SABOTAGGIO_LETTORE = (IDX_SABOTAGGIO_TASTIERA + 1);
                    IDX_SABOTAGGIO_SIRENA = (IDX_SABOTAGGIO_LETTORE + 1);
                    IDX_SAB_SL_BUS = (IDX_SABOTAGGIO_SIRENA + 1);
                    IDX_SABOTAGGIO_V_MONITOR = (IDX_SAB_SL_BUS + 1);
                    IDX_SABOTAGGIO_VIDEO = (IDX_SABOTAGGIO_V_MONITOR + 1);
                    IDX_SCOMPARSA_EXPANDER = (IDX_SABOTAGGIO_VIDEO + 1);
                    IDX_SCOMPARSA_TASTIERA = (IDX_SCOMPARSA_EXPANDER + 1);
                    IDX_SCOMPARSA_LETTORE = (IDX_SCOMPARSA_TASTIERA + 1);
                    IDX_SCOMPARSA_SIRENA = (IDX_SCOMPARSA_LETTORE + 1);
                    IDX_SCO_SL_BUS = (IDX_SCOMPARSA_SIRENA + 1);
                    IDX_SCOMPARSA_V_MONITOR = (IDX_SCO_SL_BUS + 1);
                    IDX_SCOMPARSA_VIDEO = (IDX_SCOMPARSA_V_MONITOR + 1);
                    IDX_OSCURAMENTO_RADIO = (IDX_SCOMPARSA_VIDEO + 1);
                    IDX_BATTERIA_BASSA_ZONA_WIRELESS = (IDX_OSCURAMENTO_RADIO + 1);
                    IDX_SCOMPARSA_ZONA_WIRELESS = (IDX_BATTERIA_BASSA_ZONA_WIRELESS + 1);
                    IDX_RICONOSCIMENTO = (IDX_SCOMPARSA_ZONA_WIRELESS + 1);
                    IDX_CODICE_FALSO = (IDX_RICONOSCIMENTO + 1);
                    IDX_CHIAVE_FALSA = (IDX_CODICE_FALSO + 1);
                    IDX_GUASTO_GSM = (IDX_CHIAVE_FALSA + 1);
                    IDX_GUASTO_LINEA_TELEFONICA = (IDX_GUASTO_GSM + 1);
                    IDX_EVENTO_TEST_PERIODICO = (IDX_GUASTO_LINEA_TELEFONICA + 1);
                    IDX_PERDITA_DATARIO = (IDX_EVENTO_TEST_PERIODICO + 1);
                    IDX_LOGGER_70 = (IDX_PERDITA_DATARIO + 1);
                    IDX_TELEFONATA_OK = (IDX_LOGGER_70 + 1);
                    IDX_INGRESSO_IN_PROGRAMMAZIONE = (IDX_TELEFONATA_OK + 1);
                    IDX_TELEFONATA_IN_CORSO = (IDX_INGRESSO_IN_PROGRAMMAZIONE + 1);
                    IDX_FALLITO_SMS = (IDX_TELEFONATA_IN_CORSO + 1);
                    IDX_MALFUNZIONAMENTO_USCITA = (IDX_FALLITO_SMS + 1);
                    IDX_CREDITO_SCARSO = (IDX_MALFUNZIONAMENTO_USCITA + 1);
                    IDX_MISCELANNEA = (IDX_CREDITO_SCARSO + 1);
                    // As in the other case, this value sits outside the run, and
                    // IDX_MISCELANNEA_VIDEO on the next line is 72 + 1 = 73.
                    IDX_CONN_GPRS_PERSA = 99; // variabile valorizzata a parte.
                    IDX_MISCELANNEA_VIDEO = (IDX_MISCELANNEA + 1);
                    /**Usati come indici zero based corrispondenza con indici fatti per caICONSt**/
                    /*----------------- PARTE ORIGINALE, Eeprom Indexes -----------------*/

                    /*-------------------------------------------------------------------*/
                    // Altri tipi di evento
                    EVENTO_COMBINATORE_AUTOMATICO = 2;       // Digitale uscente automatico
                    EVENTO_PRIORITARIO = 3;                  // Digitale uscente prioritario
                    EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO = 15; // Digitale uscente messaggio di indirizzo
                    EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE = 0; // Digitale uscente messaggio di attivazione locale 
                    EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE = 1; // Digitale uscente messaggio di ripristino locale 
                    // Copies SIZE_DATAMESS, as in the other case.
                    EVENTO_OPT_LOGGABLE_ON = SIZE_DATAMESS;
                    EVENTO_OPT_LOGGABLE_OFF = 11;   // Loggabile = off
                    EVENTO_OPT_EVENTO_PERIODICO = 12;   // Evento periodico
                    EVENTO_OPT_SILENZIOSO = 13;   // Silenzioso
                    EVENTO_OPT_RESET_CODA_TELEFONICA = 14;   // Richiede reset coda telefonica

                    // Nuova gestione evento programmabile
                    CMD_INIZIO_PRG_IND_PROXI = 0x4009;
                    // Same command pair as in the _5_8_MEGA case.
                    CMD_FINE_PRG_IND_PROXI = 0x400A;
                    // Ends the _8_MEGA assignments; nothing after the switch touches the fields
                    // again.
                    break;

                // For any other model byte no per-model field is written. Offsets, IDX values and
                // per-model limits keep whatever they held before the call, and only the common
                // block above the switch has been set.
                default:
                    break;
            }
        }
    }
}
