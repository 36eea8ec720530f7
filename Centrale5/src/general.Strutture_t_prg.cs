/*
 * Declares the value types in which the program holds one panel's programming and state, as nested
 * fields of the partial class general: description tables, device-presence masks, event, timer,
 * zone, code and key records, receiver, video, NVR, map, network and web service settings. Each
 * type is data only, with no methods. Records nest into one another, so a whole block travels as
 * one value: t_prg_timers holds t_timerange and t_exception ranges, t_ricevitore holds per-key and
 * per-sensor receiver records, and t_prg_CIAS holds areas that hold devices. In a default value
 * every array and string field is null and must be allocated with its length before indexing.
 * Copying one of these structs copies only the array references, so both copies then work on the
 * same arrays. The file also adds a Servizi field to the partial class Tag_RAM_Globale.
 */
using System;

namespace Centrale5
{
    public partial class general
    {
        /// <summary>
        /// Groups the description tables by message family in sixteen separate t_descr arrays, so
        /// each family can have its own length; in a default value all sixteen are null until each
        /// table is created.
        /// </summary>
        [Serializable]
        public struct t_descr_software
        {
            public t_descr[] mess_liberi;
            public t_descr[] mess_modiins;
            public t_descr[] mess_macro;
            public t_descr[] mess_base;
            public t_descr[] mess_casellavocale;
            public t_descr[] mess_zone;
            public t_descr[] mess_partizioni;
            public t_descr[] mess_codici;
            public t_descr[] mess_chiavi;
            public t_descr[] mess_tastiere;
            public t_descr[] mess_proxi;
            public t_descr[] mess_supertasti;
            public t_descr[] mess_base2;
            public t_descr[] mess_utente;
            public t_descr[] mess_evento;
            public t_descr[] mess_liberi2;
        }//94000h
        [Serializable]
        public partial struct t_descr_user
        {
            /// <summary>
            /// Holds one t_descr array per kind of user-programmable object; like the other tables,
            /// every array is null in a default value and needs its count before elements can be
            /// set.
            /// </summary>
            public t_descr[] aree;
            public t_descr[] timers;
            public t_descr[] telefono;		//80000h
            public t_descr[] modins;		//80000h
            public t_descr[] macro;		//80000h
            public t_descr[] chiavi;		//40000h
            public t_descr[] codici;		//6000h
            public t_descr[] zone;		//10000h
            public t_descr[] fisici;
            public t_descr[] logici;
            public t_descr[] tastiere;		//4000h
            public t_descr[] proxi;		//4000h
            public t_descr[] expander;		//4000h
            public t_descr[] sirene;
            public t_descr[] tapparelle;
            public t_descr[] sondatermica;
            public t_descr[] superkeys;	//4000h
            public t_descr[] uscitefisse;		//4000h
            public t_descr[] smartlink;
            public t_descr[] sensorivideo;
            public t_descr[] eventiprogrammabili;
            public t_descr[] stazione;
            public t_descr[] nebbiogeno;
        }//124000h
        [Serializable]
        public partial struct t_dev_presenti
        {
            /// <summary>
            /// Tastiere is a count of keypads, unlike Proxi, Sirene and the other fields below,
            /// which carry one bit per device.
            /// </summary>
            public UInt32 Tastiere;             //numero tastiere presenti
            /// <summary>
            /// Expander is the only presence field kept as a byte array, so it is null until
            /// assigned and its length is whatever the filling code gives it.
            /// </summary>
            public byte[] Expander;             //refer to E_MODULE_SPY (% OF SPY_TAB_MSG_DEVICE_PRESENCE_SIZE)
            /// <summary>
            /// Being 64 bits wide, Proxi can flag up to 64 readers; for example 0x5 sets bits 0 and
            /// 2, marking readers 1 and 3, and reader n is present when (Proxi &gt;&gt; (n - 1))
            /// &amp; 1 is 1.
            /// </summary>
            public UInt64 Proxi;                //per ogni bit  ( bit 0 = proxy 1, bit 1 = proxi 2 ... )
            /// <summary>
            /// Sirene, SensoriVideo, SensoriTemperatura, Stazioni and Nebbiogeni are 16-bit masks,
            /// so each covers at most 16 devices; 0x0003 marks devices 1 and 2.
            /// </summary>
            public UInt16 Sirene;               //per ogni bit  ( bit 0 = sirena 1, bit 1 = sirena 2 ... )
            public UInt16 SensoriVideo;         //per ogni bit  ( bit 0 = sensore_video 1, bit 1 = sensore_video 2 .... )
            public UInt16 SensoriTemperatura;   //per ogni bit  ( bit 0 = sensore_temperatura 1, bit 1 = sensore_temperatura 2 .... )
            public UInt32 Tapparella;           // 0 = NON PRESENTE , ALTRO = PRESENTE
            public byte SmartLink;              // 0 = NON PRESENTE , 0x10 = SPEGNIMENTO SISTEMA , 0x20 = ACCENSIONE SISTEMA , 0x31-> 0x37 = MACRO REMOTE NYX.
            public byte Nexus;                  // 0 = NON PRESENTE , ALTRO = PRESENTE
            public UInt16 Stazioni;             //per ogni bit  ( bit 0 = stazione 1, bit 1 = stazione 2 ... )
            public UInt16 Nebbiogeni;            //per ogni bit  ( bit 0 = nebbiogeno 1, bit 1 = nebbiogeno 2 ... )
            
        }
        /// <summary>
        /// Holds two byte arrays, one for enabling and one for disabling; each is allocated on its
        /// own, so their lengths are not tied to each other by the type.
        /// </summary>
        [Serializable]
        public struct t_ena_out_cloud
        {
            public byte[] ena_out_cloud;
            public byte[] dis_out_cloud;
        }//4000h
        /// <summary>
        /// Wraps a single 64-bit value so it can be stored and serialized as a type of its own.
        /// </summary>
        [Serializable]
        public struct t_ep_expander_presenti
        {
            public UInt64 presenti;
        }
        /// <summary>
        /// Byte wrapper that t_struct_evento_4 holds as its ev_data field.
        /// </summary>
        [Serializable]
        public struct t_ev_data
        {
            public byte data;
        }//1000h
        /// <summary>
        /// 16-bit options wrapper that t_struct_evento_4 holds as ev_opt.
        /// </summary>
        [Serializable]
        public struct t_ev_opt
        {
            public UInt16 opzioni;
        }//8000h
        /// <summary>
        /// Single index byte, 0 to 255, that t_struct_evento_4 holds as ev_sms.
        /// </summary>
        [Serializable]
        public struct t_ev_sms
        {
            public byte index;
        }//8000h
        /// <summary>
        /// One event's programming: its description text followed by message, output, code and
        /// siren-pattern bytes.
        /// </summary>
        [Serializable]
        public struct t_evento
        {
            public string descrizione;
            public UInt16 numtelOn_classCode;
            public UInt16 numtelOff_loggable;  // [BOOL on/off gestione compatibilità array] [BOOL on/off Evento Loggabile da Talmenex Cloud] 
            public byte mess_att_rip_auto;
            public byte messaggio_tipo;
            public byte messaggio_a;
            public byte messaggio_b;
            /// <summary>
            /// Both outputs are bytes here (0 to 255), while t_struct_evento_4 widens uscita_on and
            /// uscita_off to 16 bits, so a value above 255 from there has no room in these fields.
            /// </summary>
            public byte uscita_on;
            public byte uscita_off;
            public byte event_code_att;      // N° Evento SIA
            public byte event_code_rip;      // SOLO PER ALIEN - SPARE per Attivo/Ripristino SIA.
            /// <summary>
            /// output_added_on is 16 bits but output_added_off only 8, so the restore side can name
            /// only outputs 0 to 255.
            /// </summary>
            public UInt16 output_added_on;   // Output da attivare all'evento dell'evento
            public byte output_added_off;    // Output da attivare al ripristino dell'evento
            public byte scelta_sia;          // Osservazioni Automatiche SIA:  Bit0 e Bit2 => 0 Disabilitato, 1: ON; 2: OFF/R; 3: ON/OFF_R; Nuovo Profilo Custom: Bit0=00  Osservazioni Manuali : Bit1-2=0 , Bit 0= 1
            public byte pattern_sirena;             //PATTERN DA UTILIZZARE SULLA SIRENA
        }//3620000h (171 byte)
        /// <summary>
        /// Same single UInt16 layout as t_evento_temp but a distinct type, so an array of one
        /// cannot be assigned to a field declared as the other; t_prg_contatore uses this one for
        /// its start and reset lists.
        /// </summary>
        [Serializable]
        public struct t_evento_cont
        {
            public UInt16 evento_fronte;
        }//19000h
        /// <summary>
        /// Pairs a programmable event text with a free note, both plain strings.
        /// </summary>
        [Serializable]
        public struct t_evento_programmabile
        {
            public string evprog;
            public string Nota;
        }
        [Serializable]
        public struct t_evento_temp
        {
            public UInt16 evento_fronte;
        }//23000h
        /// <summary>
        /// A date window given as start and stop month and day bytes, plus the t_timerange that
        /// applies within it; t_prg_timers keeps an array of these beside its week_days ranges.
        /// </summary>
        [Serializable]
        public struct t_exception
        {
            public byte mese_start;
            public byte giorno_start;
            public byte mese_stop;
            public byte giorno_stop;
            public t_timerange giorno;
        }
        /// <summary>
        /// Connection settings held as strings, PORT included, so a port number has to be parsed
        /// before use; two APN credential sets sit side by side, the GSM_4G_ ones and the plain
        /// ones, and AUTO_APN is the only field that is not a string.
        /// </summary>
        [Serializable]
        public struct t_gprs
        {
            public string APN_NAME;
            public string USER_APN;
            public string PASS_APN;
            public string GSM_4G_NAME_APN;
            public string GSM_4G_USER_APN;
            public string GSM_4G_PASS_APN;
            public string PORT;
            public string DOMAIN_NAME;
            public string USER_NAME;
            public string APN_DEFAULT;
            public bool AUTO_APN;
        }
        /// <summary>
        /// Image buffers for three skins with nine images each (index 0 to 8), repeated in four
        /// runs, JPG and GIF each in an S and a G set: 108 byte arrays in all, each null until
        /// loaded. Names follow Skin{skin}_{index}_{S or G}_{format}; with no indexer, code that
        /// picks an image by skin and index has to select the field by name.
        /// </summary>
        [Serializable]
        public struct t_grafica_alien
        {
            public byte[] Skin1_0_S_JPG;
            public byte[] Skin1_1_S_JPG;
            public byte[] Skin1_2_S_JPG;
            public byte[] Skin1_3_S_JPG;
            public byte[] Skin1_4_S_JPG;
            public byte[] Skin1_5_S_JPG;
            public byte[] Skin1_6_S_JPG;
            public byte[] Skin1_7_S_JPG;
            public byte[] Skin1_8_S_JPG;
            public byte[] Skin2_0_S_JPG;
            public byte[] Skin2_1_S_JPG;
            public byte[] Skin2_2_S_JPG;
            public byte[] Skin2_3_S_JPG;
            public byte[] Skin2_4_S_JPG;
            public byte[] Skin2_5_S_JPG;
            public byte[] Skin2_6_S_JPG;
            public byte[] Skin2_7_S_JPG;
            public byte[] Skin2_8_S_JPG;
            public byte[] Skin3_0_S_JPG;
            public byte[] Skin3_1_S_JPG;
            public byte[] Skin3_2_S_JPG;
            public byte[] Skin3_3_S_JPG;
            public byte[] Skin3_4_S_JPG;
            public byte[] Skin3_5_S_JPG;
            public byte[] Skin3_6_S_JPG;
            public byte[] Skin3_7_S_JPG;
            public byte[] Skin3_8_S_JPG;		//JPG Secco
            public byte[] Skin1_0_G_JPG;
            public byte[] Skin1_1_G_JPG;
            public byte[] Skin1_2_G_JPG;
            public byte[] Skin1_3_G_JPG;
            public byte[] Skin1_4_G_JPG;
            public byte[] Skin1_5_G_JPG;
            public byte[] Skin1_6_G_JPG;
            public byte[] Skin1_7_G_JPG;
            public byte[] Skin1_8_G_JPG;
            public byte[] Skin2_0_G_JPG;
            public byte[] Skin2_1_G_JPG;
            public byte[] Skin2_2_G_JPG;
            public byte[] Skin2_3_G_JPG;
            public byte[] Skin2_4_G_JPG;
            public byte[] Skin2_5_G_JPG;
            public byte[] Skin2_6_G_JPG;
            public byte[] Skin2_7_G_JPG;
            public byte[] Skin2_8_G_JPG;
            public byte[] Skin3_0_G_JPG;
            public byte[] Skin3_1_G_JPG;
            public byte[] Skin3_2_G_JPG;
            public byte[] Skin3_3_G_JPG;
            public byte[] Skin3_4_G_JPG;
            public byte[] Skin3_5_G_JPG;
            public byte[] Skin3_6_G_JPG;
            public byte[] Skin3_7_G_JPG;
            public byte[] Skin3_8_G_JPG;		//JPG Giorno
            public byte[] Skin1_0_S_GIF;
            public byte[] Skin1_1_S_GIF;
            public byte[] Skin1_2_S_GIF;
            public byte[] Skin1_3_S_GIF;
            public byte[] Skin1_4_S_GIF;
            public byte[] Skin1_5_S_GIF;
            public byte[] Skin1_6_S_GIF;
            public byte[] Skin1_7_S_GIF;
            public byte[] Skin1_8_S_GIF;
            public byte[] Skin2_0_S_GIF;
            public byte[] Skin2_1_S_GIF;
            public byte[] Skin2_2_S_GIF;
            public byte[] Skin2_3_S_GIF;
            public byte[] Skin2_4_S_GIF;
            public byte[] Skin2_5_S_GIF;
            public byte[] Skin2_6_S_GIF;
            public byte[] Skin2_7_S_GIF;
            public byte[] Skin2_8_S_GIF;
            public byte[] Skin3_0_S_GIF;
            public byte[] Skin3_1_S_GIF;
            public byte[] Skin3_2_S_GIF;
            public byte[] Skin3_3_S_GIF;
            public byte[] Skin3_4_S_GIF;
            public byte[] Skin3_5_S_GIF;
            public byte[] Skin3_6_S_GIF;
            public byte[] Skin3_7_S_GIF;
            public byte[] Skin3_8_S_GIF;		//GIF Secco
            public byte[] Skin1_0_G_GIF;
            public byte[] Skin1_1_G_GIF;
            public byte[] Skin1_2_G_GIF;
            public byte[] Skin1_3_G_GIF;
            public byte[] Skin1_4_G_GIF;
            public byte[] Skin1_5_G_GIF;
            public byte[] Skin1_6_G_GIF;
            public byte[] Skin1_7_G_GIF;
            public byte[] Skin1_8_G_GIF;
            public byte[] Skin2_0_G_GIF;
            public byte[] Skin2_1_G_GIF;
            public byte[] Skin2_2_G_GIF;
            public byte[] Skin2_3_G_GIF;
            public byte[] Skin2_4_G_GIF;
            public byte[] Skin2_5_G_GIF;
            public byte[] Skin2_6_G_GIF;
            public byte[] Skin2_7_G_GIF;
            public byte[] Skin2_8_G_GIF;
            public byte[] Skin3_0_G_GIF;
            public byte[] Skin3_1_G_GIF;
            public byte[] Skin3_2_G_GIF;
            public byte[] Skin3_3_G_GIF;
            public byte[] Skin3_4_G_GIF;
            public byte[] Skin3_5_G_GIF;
            public byte[] Skin3_6_G_GIF;
            public byte[] Skin3_7_G_GIF;
            public byte[] Skin3_8_G_GIF;		//GIF Giorno
        }
        /// <summary>
        /// Raw icon bytes; the array length is set by whoever allocates it, not by the type.
        /// </summary>
        [Serializable]
        public struct t_icon_16x20
        {
            public byte[] dati;
        }//80000h
        /// <summary>
        /// Pairs a description with its icon data; DatiIco is a struct, so its dati array is still
        /// null until allocated.
        /// </summary>
        [Serializable]
        public struct t_icona
        {
            public string descrizione;
            public t_icon_16x20 DatiIco;
        }//300000h
        /// <summary>
        /// Single image buffer; t_prg_tastiere keeps six arrays of these, one per skin in each of
        /// two sets.
        /// </summary>
        [Serializable]
        public struct t_image_alien
        {
            public byte[] img;
        }//dim 110944
        /// <summary>
        /// Two firmware-related strings, held as the inbridge field of t_nvr_collegati_config.
        /// </summary>
        [Serializable]
        public struct t_inbridge
        {
            public string fwv;
            public string fwd;
        }//idle
        /// <summary>
        /// Peripheral type byte and firmware text, embedded as info in t_prg_fog_panel,
        /// t_prg_proxi, t_prg_tapp and t_prg_tastiere.
        /// </summary>
        [Serializable]
        public struct t_info_perif
        {
            public byte tipo_dispositivo;
            public string firmware;
        }
        /// <summary>
        /// num and num_max are plain ints beside the ipc array; the struct does not tie either of
        /// them to ipc.Length, so they match only as far as the filling code keeps them in step.
        /// </summary>
        [Serializable]
        public struct t_ipc
        {
            public int num;
            public int num_max;
            public t_t_ipc[] ipc;
        }//idle
        /// <summary>
        /// Unlike its neighbours this struct carries no [Serializable] attribute, so
        /// BinaryFormatter rejects it and any object graph that contains it; the same holds for the
        /// t_telegramma entries it holds.
        /// </summary>
        public struct t_knx_telegramma
        {
            public string NomeImpianto;
            public t_telegramma[] Telegramma;
        }
        /// <summary>
        /// A log record: first the raw event fields, then a run of description strings, one per
        /// kind of object a log entry can name.
        /// </summary>
        [Serializable]
        public struct t_logger
        {
            // dati non visualizzabili ma necessari per ricaricare un log
            public UInt32 Event_Time;    // - TIMESTAMP 
            public byte Logger_Type; //
            /// <summary>
            /// Example of the split: 0x05000012 gives type 0x05 from TipoEvento &gt;&gt; 24 and
            /// event 0x000012 from TipoEvento &amp; 0xFFFFFF.
            /// </summary>
            public UInt32 TipoEvento;    // - B31..B24 TIPO EVENTO, B23..B0 EVENTO
            public UInt32 NumEvento;     // - STATO 0: ATTIVO, 1:RIPRISTINO.
            public byte Att_Rip;     // - BYTE DATA 7:0
            public byte DaRemoto;        // 0: EVENTO DA TASTIERA (TASTIERA_A), 1: EVENTO DA REMOTO CON CID (TASTIERA_A), 2: EVENTO DA SyncroNET

            // DATI nelle Risorse
            public string RetStringRec;
            /// <summary>
            /// Each LOG_DESCR_ string is its own field, so an entry that names several objects
            /// keeps each name separately; the unused ones stay null in a default value.
            /// </summary>
            public string LOG_DESCR_ZONA;
            public string LOG_DESCR_AREA;
            public string LOG_DESCR_CODE;
            public string LOG_DESCR_KEY;
            public string LOG_DESCR_TEL;
            public string LOG_DESCR_TIME_T;
            public string LOG_DESCR_SUPT;
            public string LOG_DESCR_EXP;
            public string LOG_DESCR_TAST;
            public string LOG_DESCR_PROX;
            public string LOG_DESCR_SIRE;
            public string LOG_DESCR_TERM;
            public string LOG_DESCR_SCEN;
            public string LOG_DESCR_EVEP;
            public string LOG_DESCR_PANI;
            public string LOG_DESCR_PERT;
            public string LOG_DESCR_NULL;
            public string LOG_DESCR_NUMERO;
            public string LOG_DESCR_TIPOGUASTOGSM;
            public string LOG_DESCR_STAZIONE_ALIM;
            public string LOG_DESCR_SONT;
            public string LOG_DESCR_MODT;
            public string LOG_DESCR_NEBB;
            public string LOG_DESCR_PANEL;
            public string LOG_DESCR_NVR;
            public string LOG_DESCR_TELECAMERA;
            public string LOG_DESCR_GUASTI_NEBBIOGENO;
            public string LOG_DESCR_GUASTI_SIRENA;
            public string LOG_DESCR_GUASTI_TASTIERA;
            public string LOG_DESCR_GUASTI_SONDA_TEMP;

        }//idle
        /// <summary>
        /// Holds only an icon index byte, 0 to 255.
        /// </summary>
        [Serializable]
        public struct t_macro
        {
            public byte icona;
        }//38400 (199, 320h, 4100h)
        /// <summary>
        /// A macro reference as a 16-bit type plus a 16-bit parameter; the same pair serves the key
        /// macros of t_prg_chiavi, the function keys of t_prg_codici and the four colour slots of
        /// t_prg_proxi.
        /// </summary>
        [Serializable]
        public struct t_macro_code
        {
            public UInt16 tipo;
            public UInt16 parametro;
        }//48000h (97)
        /// <summary>
        /// Two macro slots, tipo_macro with parametro and tipo_macro2 with paramtro2, each a type
        /// byte plus a parameter byte array, followed by a 32-bit event number and a confirmation
        /// byte.
        /// </summary>
        [Serializable]
        public struct t_macro_smartlink
        {
            public string descrizione;
            public byte tipo_macro;
            public byte[] parametro;
            public byte tipo_macro2;
            public byte[] paramtro2;
            public UInt32 evento;
            public byte conferma;
            public string DescrizioneEvento;
        }
        /// <summary>
        /// The same tipo and parametro pair as t_macro_code plus an options wrapper; t_prg_tastiere
        /// and t_prg_tastiere_sonde hold arrays of it as their function keys.
        /// </summary>
        [Serializable]
        public struct t_macro_tast
        {
            public UInt16 tipo;
            public UInt16 parametro;
            public t_macro_tast_opt opzioni;
        }//14000h (195)
        [Serializable]
        public struct t_macro_tast_opt
        {
            public byte opzioni;
        }//14000h (195)
        [Serializable]
        public struct t_mapobject
        {
            //Questi dati vengono scritti sz file xml
            public int IDSoluzione;
            public bool Presente;
            public int IDMap;
            public string Type;
            public string Img;
            /// <summary>
            /// Position and size are signed ints here but UInt32 in t_mapobject_ALIEN, so moving
            /// values between the two needs a cast and a negative coordinate has no valid
            /// counterpart there.
            /// </summary>
            public int PosX;
            public int PosY;
            public int SizeH;
            public int SizeW;
            /// <summary>
            /// Link is numeric and sLink textual; t_mapobject_ALIEN keeps only the numeric Link.
            /// </summary>
            public int Link;
            public string sLink;
            public int Panel;
            public int Agent;

            //Questi dati vengono inviati alla centrale
            public byte[] File;
            public byte[] File2;
            public byte[] File3;
            public byte[] File4;
            public byte[] File5;
            public byte[] File6;
            public byte[] File7;
            public byte[] File8;
            public byte[] File9;
            public byte[] File10;

            public string FileName;
        }
        /// <summary>
        /// Map object for the keypad maps: geometry as unsigned values, a state caption with its
        /// colour, a parameter block and a list of states.
        /// </summary>
        [Serializable]
        public struct t_mapobject_ALIEN
        {
            //Questi dati vengono scritti sz file xml
            public int IDSoluzione;
            public bool Presente;
            public int IDMap;
            public string Type;
            public string type_string;          //STRINGA DESCRITTIVA PER GLI STATI DELLA MAPPA (ON/OFF/TESTO FISSO/ALLARME, ecc..)
            public UInt32 color_type_string;    //COLORE DELLA STRINGA DESCRITTIVA PER GLI STATI DELLA MAPPA (ON/OFF/TESTO FISSO/ALLARME, ecc..)
            public UInt32 PosX;
            public UInt32 PosY;
            public UInt32 SizeH;
            public UInt32 SizeW;
            public int Link;
            public int Panel;
            /// <summary>
            /// Par is the four-word t_parametri block with its com field, copied by value along
            /// with the object.
            /// </summary>
            public t_parametri Par;
            /// <summary>
            /// One t_stati entry per state, each carrying its own image buffers, caption text and
            /// colour.
            /// </summary>
            public t_stati[] stati;
        }
        /// <summary>
        /// Same fields as t_maps_ALIEN but a separate type, so one cannot be assigned to the other
        /// without copying field by field.
        /// </summary>
        [Serializable]
        public struct t_maps
        {
            public int IDSoluzione;
            public bool Presente;
            public int IDMap;
            public string Img;
            public byte[] File;

            public string FileName;
        }
        [Serializable]
        public struct t_maps_ALIEN
        {
            public int IDSoluzione;
            public bool Presente;
            public int IDMap;
            public string Img;
            public byte[] File;

            public string FileName;
        }
        /// <summary>
        /// One message entry; NMsg is a byte, so message numbers range 0 to 255.
        /// </summary>
        [Serializable]
        public struct t_messaggi
        {
            public byte NMsg;
            public string Descrizione;
            public byte TipoCodifica;
            public string Note;
            public string TTS;
        }
        [Serializable]
        public struct t_messaggi_smartlink
        {
            public String messaggio;
        }
        /// <summary>
        /// Holds the message table and one shared byte buffer side by side; t_messaggi stores no
        /// offset into buffmsg.
        /// </summary>
        [Serializable]
        public struct t_messaggi_vocali
        {
            public t_messaggi[] messaggi;
            public byte[] buffmsg;
        }
        [Serializable]
        public partial struct t_numtel
        {
            /// <summary>
            /// A phone entry: the number kept as text, with its per-number settings in
            /// t_numtel_data.
            /// </summary>
            public string numero;
            public t_numtel_data data;
            public UInt32 aree;//idle
        }//14800 (4096)
        /// <summary>
        /// Per-number settings: type, listen time, customer code, options, an encryption byte with
        /// its key text, and the Esa flag.
        /// </summary>
        [Serializable]
        public struct t_numtel_data
        {
            public byte tipo;
            public byte listen_time;
            public string codice_cliente;
            public opzioni_tel opzioni;
            public byte criptazione;
            public string chiave;
            public bool Esa;
        }//14000hù
        /// <summary>
        /// Here the number is a byte array, unlike the string in t_numtel, so moving a number
        /// between the two needs an explicit encoding step; macro_index and code_index are bytes, 0
        /// to 255.
        /// </summary>
        [Serializable]
        public struct t_numtel_smartlink
        {
            public string nome;
            public byte[] numero;
            public byte macro_index;
            public byte code_index;
            public t_numtel_smartlink_opz opzioni;
        }//dim 60
        [Serializable]
        public struct t_numtel_smartlink_opz
        {
            public byte deviazione;//idle
            public byte lista_nera_in;//idle
            public byte lista_nera_out;//idle
            public byte rifiuta;//idle
        }
        /// <summary>
        /// One NVR as reported: identity strings, a timestamp int with its zone text, alarm entries
        /// and the list of its cameras in ipcs.
        /// </summary>
        [Serializable]
        public struct t_nvr
        {
            public string name;
            public string model;
            public int ts;
            public string tz;
            public string sn;
            public string fw;
            public string fwd;
            public t_alarm[] alarm;
            public t_ipc ipcs;
        }
        /// <summary>
        /// Pairs the bridge firmware data with the NVR description in one value.
        /// </summary>
        [Serializable]
        public struct t_nvr_collegati_config
        {
            public t_inbridge inbridge;
            public t_nvr nvr;
        }//idle
        /// <summary>
        /// Port count beside per-port PoE entries; as with t_ipc, num is not tied to porte.Length
        /// by the type.
        /// </summary>
        [Serializable]
        public struct t_nvr_collegati_poe
        {
            public int num;
            public t_stato_poe[] porte;
        }
        /// <summary>
        /// NVR programming: an enabled word, a list of single-event settings and one t_nvr_prog per
        /// recorder.
        /// </summary>
        [Serializable]
        public struct t_nvr_collegati_prog
        {
            public UInt32 enabled;
            public nvr_prg_single_event_t[] nvr_prg_single_event;
            public t_nvr_prog[] nvr;
        }//idle
        [Serializable]
        public struct t_nvr_prog
        {
            public byte enabled;
            public byte spare;
            /// <summary>
            /// ip is a 32-bit integer rather than text; how the four address octets are packed into
            /// it is up to the code that fills it.
            /// </summary>
            public uint ip;
            /// <summary>
            /// Both ports are UInt16, so any TCP port 0 to 65535 fits; secondi_keepalive below has
            /// the same range, up to 65535 seconds.
            /// </summary>
            public UInt16 porta_talmenex;
            public UInt16 porta_http;
            public string nome;
            public string sn;
            public UInt16 secondi_keepalive;
            public nvr_set_send_single_event_t[] alarms_events;
            /// <summary>
            /// Per-camera programming for this recorder, one t_telecamere_prg entry each.
            /// </summary>
            public t_telecamere_prg[] telecamere;
        }//dim 3504
        /// <summary>
        /// Four per-area option bytes.
        /// </summary>
        [Serializable]
        public struct t_opt_area
        {
            public byte free;
            public byte autoreset;
            public byte self_arm;
            public byte reset_tel;
        }
        /// <summary>
        /// Output options byte, embedded as opt_out in t_prg_terminals and t_prg_uscite.
        /// </summary>
        [Serializable]
        public struct t_opt_out
        {
            public byte opzioni;
        }//idle
        /// <summary>
        /// Options byte for t_prg_contatore.
        /// </summary>
        [Serializable]
        public struct t_opt_tempo
        {
            public byte free;
        }
        /// <summary>
        /// Options byte for t_prg_temporizz.
        /// </summary>
        [Serializable]
        public struct t_opt_tmp
        {
            public byte on_su_conteggio;
        }
        /// <summary>
        /// Options byte for t_prg_chiavi.
        /// </summary>
        [Serializable]
        public struct t_opzioni_chiavi
        {
            public byte byte_opzioni;
        }//idle
        /// <summary>
        /// Holds a single 16-bit port number, 0 to 65535.
        /// </summary>
        [Serializable]
        public struct t_p2sianumtel
        {
            public UInt16 portaNexus;
        }//dim 2

        /// <summary>
        /// Four generic 32-bit parameters and a com word, embedded as Par in t_mapobject_ALIEN.
        /// </summary>
        [Serializable]
        public struct t_parametri
        {
            public UInt32 par_0;
            public UInt32 par_1;
            public UInt32 par_2;
            public UInt32 par_3;
            public UInt32 com;
        }
        /// <summary>
        /// Frame count, frame rate, resolution, quality, zoom and audio bytes; t_prg_video_gen uses
        /// one as pre_trigger and t_prg_video_event one as post_trigger.
        /// </summary>
        [Serializable]
        public struct t_pre_post_trigger
        {
            public byte n_frames;
            public byte frames_rate;
            public byte risoluzione;
            public byte qualita;
            public byte zoom;
            public byte audio;
        }//idle
        /// <summary>
        /// One area of the t_prg_CIAS setup: address, port, polling and timeout ints with their
        /// outputs, plus the devices of the area.
        /// </summary>
        [Serializable]
        public struct t_prg_Area_CIAS
        {
            public string DescrizioneArea;
            public string IPAddress;
            public int Porta;
            public int TempoPolling;
            public int PollingManutentore;
            public int UscitaPollMan;
            public int TimeoutConnessione;
            public int UscitaTimeoutConn;
            public t_prg_Dispositivi_Area_CIAS[] DispositiviAreaCIAS;
            
        }
        /// <summary>
        /// Top of a three-level tree: log settings and two wait times here, AreeCIAS below, and
        /// DispositiviAreaCIAS inside each area.
        /// </summary>
        [Serializable]
        public struct t_prg_CIAS
        {
            public bool LogQuiet;
            public int LogLevel;
            public bool LogShowMsg;
            public int AspettaRispostaMS;
            public int AspettaRisposta255MS;
            public t_prg_Area_CIAS[] AreeCIAS;
        }
        /// <summary>
        /// One device of an area; InUso is an int rather than a bool, and every output and timeout
        /// field is an int too.
        /// </summary>
        [Serializable]
        public struct t_prg_Dispositivi_Area_CIAS
        {
            public int InUso;
            public int ID;
            public string DescrizioneDispositivo;
            public int UscitaAllarme;
            public int UscitaPreAllarme;
            public int UscitaSabotaggio;
            public int UscitaGuasto;
            public int TipoTimeout;
            public int Timeout;
            public int OutTimeout;
        }
        /// <summary>
        /// A single lon and lat pair for the whole astro_watch array; each entry holds an on
        /// setting and an off setting.
        /// </summary>
        [Serializable]
        public struct t_prg_astro_watch
        {
            public t_prg_single_astro_watch[] astro_watch;
            public double lon;
            public double lat;
        }
        /// <summary>
        /// Key programming: areas word, options, timer byte, enable flag and macro slots.
        /// </summary>
        [Serializable]
        public struct t_prg_chiavi
        {
            public UInt32 aree;
            public t_opzioni_chiavi opzioni;
            public byte timer;
            public bool abilitato;
            public t_macro_code macro_chiave;  // obsoleta mantenuta per retrocompatibilità
            /// <summary>
            /// Seven numbered macro slots follow as separate fields rather than an array, so code
            /// that walks them has to name each one.
            /// </summary>
            public t_macro_code macro_chiave1;
            public t_macro_code macro_chiave2;
            public t_macro_code macro_chiave3;
            public t_macro_code macro_chiave4;
            public t_macro_code macro_chiave5;
            public t_macro_code macro_chiave6;
            public t_macro_code macro_chiave7;
        }//60400h (81)
        /// <summary>
        /// Receiver-side key record: the serial number split over three bytes SN1 to SN3, then mode
        /// and position bytes.
        /// </summary>
        [Serializable]
        public struct t_prg_chiavi_ricevitore
        {
            public byte SN1;
            public byte SN2;
            public byte SN3;
            public byte Mode;   //DATA[4]=3: UP and DOWN , DATA[4]=2: DOWN ONLY , DATA[4]=1: UP ONLY
            public byte Pos;    // 1 = TASTIERA, 0 = RICEVITORE
        }
        /// <summary>
        /// User code programming: areas, enabled menus, function and generic key macros, options,
        /// timer, output enables, the PIN text and the profile type byte.
        /// </summary>
        [Serializable]
        public struct t_prg_codici
        {
            public UInt32 aree;
            public UInt16 menu_abilitati;
            public t_macro_code[] tasti_funzione;//4
            public t_macro_code[] tasti_generici;
            public t_code_option opzioni;
            public byte timer;
            public byte[] out_enable;           //dim 4         // MSB (out 25), LSB(out 32)
            public string pin;
            public byte out_loc_enable;         //dim 1

            /* Flag per consentire l'esclusione in centrale dei profili utente con
             * flag di esclusione "out_loc_enable" "out_enable" errati ma ancora inseriti nel database.
             * Ad esempio io collegamento rimane abilitato quando non esiste più alcuna uscita locale/remota che lo abbia attivo
             * Es: ingressi attivabili solo da uscite locali, ma con out_enable = uscita remota */
            public byte tipo_cod_utente;        //dim 1 (non utilizzato dal FW) [byte=0 profilo utente remoto , byte = 1 profilo utente locale btw-with/btw-without digit_1_of 2]

        }//500400h (127)
        /// <summary>
        /// A pulse counter: a pulse count up to 65535 (UInt16), an auto-reset time and separate
        /// start and reset event lists.
        /// </summary>
        [Serializable]
        public struct t_prg_contatore
        {
            public UInt16 num_impulsi;
            public UInt16 tempo_autoreset;
            public t_evento_cont[] evento_di_start;
            public t_evento_cont[] evento_reset;
            public t_opt_tempo opzioni;
        }

        /// <summary>
        /// Fog unit programming: shoot time, options, fault enables and a spare byte array.
        /// </summary>
        [Serializable]
        public struct t_prg_fog
        {
            public byte ShootTime;
            public t_prg_fog_options Options;
            public fog_fault_t FaultEnable;
            public byte[] Future;
        }
        /// <summary>
        /// Eight one-byte option slots, DisableTamper first and DisableLed last, with the NU0_
        /// bytes between them.
        /// </summary>
        [Serializable]
        public struct t_prg_fog_options
        {
            public byte DisableTamper;
            public byte NU0_1;
            public byte NU0_2;
            public byte NU0_3;
            public byte NU0_4;
            public byte NU0_5;
            public byte NU0_6;
            public byte DisableLed;
        }
        /// <summary>
        /// Fog programming with unit type, spare bytes and device info.
        /// </summary>
        [Serializable]
        public struct t_prg_fog_panel
        {
            public t_prg_fog fog;
            public byte tipo_fog;   //NYX/IPR512-INIBRA256/ND4096
            public byte[] spare;
            public t_info_perif info;
        }
        /// <summary>
        /// Generic terminal settings; inviato is a separate bool kept beside the programming bytes.
        /// </summary>
        [Serializable]
        public struct t_prg_generic_term
        {
            public t_prg_generic_term_opt generic_opt;
            public byte sensitivity;
            public byte type_amp;
            public bool inviato;
        }
        [Serializable]
        public struct t_prg_generic_term_opt
        {
            public byte sensore_video;
            public byte is_video;
            public byte is_wireless;
            public byte free1;
            public byte free2;
        }
        /// <summary>
        /// Text is held in char arrays of fixed capacity (see each dim) rather than strings; a new
        /// char array is all '\0', so a reader has to stop at the first '\0' or trim the unused
        /// tail.
        /// </summary>
        [Serializable]
        public struct t_prg_http_out
        {
            public char[] descrizione;       // dim 24 SMARTLINK_OUT_HTTP_DESCR_BUFF_LENGTH
            public char[] stringa;        // dim 199 SMARTLINK_OUT_HTTP_VALUE_MAX_LEN
            public char[] payload;        // dim 119 SMARTLINK_OUT_HTTP_PAYLOAD_BUFF_LENGTH
            public UInt16[] eventi;         // dim 16 SMARTLINK_OUT_HTTP_EVT_PIECH
            public UInt16 timeout;		// dim 2
            public byte comm_type;          // dim 1  0:GET , 1:POST
            public byte auth;               // dim 1
        }//dim dim 360
        /// <summary>
        /// One device entry keyed by CodiceQR, mostly text; Indirizzo and the three trailing Int32
        /// fields are the only numbers, and IsViaRadio is the only flag.
        /// </summary>
        [Serializable]
        public struct t_prg_lista_dispositivi_qrcode
        {
            public String CodiceQR;
            public String TipoPerifierica;
            public String SerialNumber;
            public Int32 Indirizzo;
            public String HW;
            public String Brand;
            public String Sezione;
            public String Nome;
            public String DescrizioneTipo;
            public String Descrizione;
            public String Gruppo;
            public String GruppoShow;
            public Boolean IsViaRadio;
            public Int32 IDRicevitoreVR;
            public Int32 SottoTipoPerifericaVR;
            public Int32 ParametroSottoTipoPerifericaVR;
        }
        [Serializable]
        public partial struct t_prg_mod_ins
        {
            /// <summary>
            /// Mode bytes (dim 32), an icon byte and a 16-bit output number.
            /// </summary>
            public byte[] modo;         //dim 32
            public byte icona;
            public UInt16 uscita;
        }//49000h (177)
        /// <summary>
        /// A named list of dimmer steps, each an output number with its level.
        /// </summary>
        [Serializable]
        public struct t_prg_out_dimmer
        {
            public string Descrizione;
            public t_single_out_dimm[] out_dimm_evt;
        }
        /// <summary>
        /// Two UInt16 arrays, one for summer and one for winter, allocated independently.
        /// </summary>
        [Serializable]
        public struct t_prg_out_termostato
        {
            public UInt16[] estate;
            public UInt16[] inverno;
        }
        /// <summary>
        /// Four insertion slots, one per colour, each the same tipo and parametro pair as the other
        /// macro references, plus type and device info.
        /// </summary>
        [Serializable]
        public struct t_prg_proxi
        {
            public UInt32 aree;
            public t_macro_code mod_ins_rosso;
            public t_macro_code mod_ins_giallo;
            public t_macro_code mod_ins_verde;
            public t_macro_code mod_ins_blu;
            public byte tipo;
            public t_info_perif info;
        }
        /// <summary>
        /// Receiver settings as numbered single bytes, data1 to data30 and then data65; as separate
        /// fields they cannot be walked by index.
        /// </summary>
        [Serializable]
        public struct t_prg_sensori_ricevitore
        {
            public byte data1;                 //Doppino Uno (Indirizzo Pulito)
            public byte data2;                 //Doppino Due #Impulsi Byte LSB
            public byte data3;                 //Doppino Tre #Impulsi Byte MSB
            public byte data4;                 //Doppino Quattro Insensibilità (se=0 T=100msec se=1 T=200msec etc) – Rivelatori con uno o due contatti librei – Uno o due Contatti Libero:
                                               //Bit 0: Doppino Quattro Insensibilita (0 – 0,100 Sec 1 – 0,200 Sec 2 – 0,400 Sec, 4 -0,800 Sec)
                                               //Bit 1: Doppino Quattro Longwalking (1 – abilitato, 0 – disabilitato)
                                               //Bit 2: Doppino Quattro (1 – abilitato bilanciamento poco efficiente, 0 – disabilitato)
            public byte data5;                 //Doppino Cinque Stoppino
            public byte data6;                 //Doppino Sei Bassa Dinamica Apertura Chiusura
            public byte data7;                 //Doppino Sette Indirizzamento rivelatori ALIEN(il valore rappresenta il multiplo di 4 superiore al numero di rivelatori abilitati)
            public byte data8;                 //Doppino Sette Indirizzamento rivelatori ALIEN(il valore rappresenta il multiplo di 4 superiore al numero di rivelatori abilitati)
            public byte data9;                 //Doppino Sette Indirizzamento rivelatori ALIEN(il valore rappresenta il multiplo di 4 superiore al numero di rivelatori abilitati)
            public byte data10;                //Doppino Sette Indirizzamento rivelatori ALIEN(il valore rappresenta il multiplo di 4 superiore al numero di rivelatori abilitati)
            public byte data11;                //Doppino Sette Indirizzamento rivelatori ALIEN(il valore rappresenta il multiplo di 4 superiore al numero di rivelatori abilitati)
            public byte data12;                //Doppino Sette Indirizzamento rivelatori ALIEN(il valore rappresenta il multiplo di 4 superiore al numero di rivelatori abilitati)
            public byte data13;                //Doppino Sette Indirizzamento rivelatori ALIEN(il valore rappresenta il multiplo di 4 superiore al numero di rivelatori abilitati)
            public byte data14;                //Doppino Sette Indirizzamento rivelatori ALIEN(il valore rappresenta il multiplo di 4 superiore al numero di rivelatori abilitati)
            public byte data15;                //Doppino Sette Indirizzamento rivelatori ALIEN(il valore rappresenta il multiplo di 4 superiore al numero di rivelatori abilitati)
            public byte data16;                //Doppino Sette Indirizzamento rivelatori ALIEN(il valore rappresenta il multiplo di 4 superiore al numero di rivelatori abilitati)
            public byte data17;                //Doppino Sette Indirizzamento rivelatori ALIEN(il valore rappresenta il multiplo di 4 superiore al numero di rivelatori abilitati)
            public byte data18;                //Doppino Sette Indirizzamento rivelatori ALIEN(il valore rappresenta il multiplo di 4 superiore al numero di rivelatori abilitati)
            public byte data19;                //Doppino Sette Indirizzamento rivelatori ALIEN(il valore rappresenta il multiplo di 4 superiore al numero di rivelatori abilitati)
            public byte data20;                //Doppino Sette Indirizzamento rivelatori ALIEN(il valore rappresenta il multiplo di 4 superiore al numero di rivelatori abilitati)
            public byte data21;                //Doppino 22 Numero inseguitori
            public byte data22;                //Doppino 23 Indirizzamento Inseguitore 1
            public byte data23;                //Doppino 24 Indirizzamento Inseguitore 2
            public byte data24;                //Doppino 25 Indirizzamento Inseguitore 3
            public byte data25;                //Doppino 26 Indirizzamento Inseguitore 4
            public byte data26;                //Doppino 27 Indirizzamento Inseguitore 5
            public byte data27;                //Doppino 28 Indirizzamento Inseguitore 6
            public byte data28;                //Doppino 29 Indirizzamento Inseguitore 7
            public byte data29;                //Doppino 28 Indirizzamento Inseguitore 8
            public byte data30;                //Doppino 28 OFF Automatico sirena
            public byte data65;               // MASCHERA INGRESSI MULTIPARTIZIONE 0XFFFF
        }
        /// <summary>
        /// One on setting and one off setting for an astro_watch entry.
        /// </summary>
        [Serializable]
        public struct t_prg_single_astro_watch
        {
            public t_astro_on astro_on;
            public t_astro_off astro_off;
        }
        /// <summary>
        /// Four t_att_led arrays for green LED, red LED, siren off and a fourth slot named unused.
        /// </summary>
        [Serializable]
        public struct t_prg_sirena_led
        {
            public t_att_led[] led_verde;
            public t_att_led[] led_rosso;
            public t_att_led[] sirena_off;
            public t_att_led[] unused;
        }
        /// <summary>
        /// Shutter timings as 32-bit values, a slat pulse count up to 255 and the option flags.
        /// </summary>
        [Serializable]
        public struct t_prg_tapp
        {
            public UInt32 tempo_salita;
            public UInt32 tempo_discesa;
            public UInt32 tempo_aggiunto_up_dw;
            public UInt32 tempo_impulso_veneziana;
            public byte num_impulsi_veneziana;
            public t_tapp_options tapp_options;
            public t_info_perif info;
        }//SPARE 5 byte
        /// <summary>
        /// Keypad programming: the same first four fields as t_prg_tastiere_sonde, then type,
        /// per-skin images, map data, outputs and device info.
        /// </summary>
        [Serializable]
        public struct t_prg_tastiere
        {
            public UInt32 aree;
            public t_macro_tast[] tasti_funzione;
            public byte flags;
            public UInt64 sonde_temperatura;        //Associazione sonde di temperatura alla tastiera (dim 6 > 48 sonde)
            public byte TipoTastiera;
            /// <summary>
            /// Six image arrays, one per skin 1 to 3 in an S set and a G set, matching the Skin
            /// naming of t_grafica_alien.
            /// </summary>
            public t_image_alien[] img_alien_S_1;       //3
            public t_image_alien[] img_alien_S_2;
            public t_image_alien[] img_alien_S_3;
            public t_image_alien[] img_alien_G_1;       //3
            public t_image_alien[] img_alien_G_2;
            public t_image_alien[] img_alien_G_3;

            public int skin;
            public t_maps_ALIEN[] MapAlien;
            public t_mapobject_ALIEN[] MapObjectAlien;

            public byte[] domotic_out;
            public t_info_perif info;
        }
        /// <summary>
        /// Holds only the first four fields of t_prg_tastiere, as a separate type.
        /// </summary>
        [Serializable]
        public struct t_prg_tastiere_sonde
        {
            public UInt32 aree;
            public t_macro_tast[] tasti_funzione;
            public byte flags;
            public UInt64 sonde_temperatura;        //Associazione sonde di temperatura alla tastiera (dim 6 > 48 sonde)
        }//4001A0h (191)
        [Serializable]
        public struct t_prg_temporizz
        {
            public UInt16 tempo;
            public t_evento_temp[] evento_di_start;
            public t_evento_temp[] evento_reset;
            public t_opt_tmp opzioni;
        }
        [Serializable]
        public partial struct t_prg_terminals
        {
            /// <summary>
            /// The monostable time appears twice, as the byte tempo_mono and the four-byte
            /// tempo_mono_300; t_prg_uscite carries the same pair, and the two fields are stored
            /// independently.
            /// </summary>
            public byte[] soglie;
            public byte bilanciamento;
            public byte livelli_1;
            public byte livelli_2;
            public byte livelli_3;
            public byte tempo_mono;
            public UInt32 tempo_mono_300;  // dim 4 byte
            public t_opt_out opt_out;
            public byte tipo_term;   // NYX-RS232 , IPR512 o ND4096, NYX-WIRELESS, IPR512-INIBRA256, ND4096-INIBRA1024
            public bool presente;
        }//29000h (164)
        /// <summary>
        /// Weekly ranges, exception windows and a 32-bit Aree value; each t_timerange allows two on
        /// and off intervals.
        /// </summary>
        [Serializable]
        public struct t_prg_timers
        {
            public t_timerange[] week_days;
            public t_exception[] exceptions;
            public UInt32 Aree;
        }//3AC0200h (57)
        /// <summary>
        /// Output programming: the same monostable pair as t_prg_terminals plus output options.
        /// </summary>
        [Serializable]
        public struct t_prg_uscite
        {
            public byte tempo_mono;
            public UInt32 tempo_mono_300;        // dim 4 byte
            public t_opt_out opt_out;
        }
        /// <summary>
        /// Video programming: areas, general settings and a list of per-event settings.
        /// </summary>
        [Serializable]
        public struct t_prg_video
        {
            public UInt32 aree;
            public t_prg_video_gen video_gen;
            public t_prg_video_event[] video_events;
        }//idle
        /// <summary>
        /// Per-event video setup: a 16-bit event number, post-trigger capture, options and
        /// illuminator intensity.
        /// </summary>
        [Serializable]
        public struct t_prg_video_event
        {
            public UInt16 num_evento;
            public t_pre_post_trigger post_trigger;
            public t_video_event_options event_options;
            public byte intensita_illuminatore;
        }
        [Serializable]
        public struct t_prg_video_gen
        {
            public byte exposure;
            /// <summary>
            /// ligth_frequency exists both here and inside video_gen_options as separate bytes;
            /// setting one leaves the other unchanged.
            /// </summary>
            public byte ligth_frequency;
            public byte saturation;
            public byte brightness;
            public byte contrast;
            public byte term_fisico;
            public byte richiedi_conferma;
            public t_pre_post_trigger pre_trigger;
            public t_video_gen_options video_gen_options;
            public t_video_sensor_options video_sensor_options;
        }
        /// <summary>
        /// Wi-Fi settings: network name, password and security as text, bssid as a byte array (dim
        /// 6), and three UInt16 values for the internet check and power.
        /// </summary>
        [Serializable]
        public struct t_prg_wifi
        {
            public string ssid_name;
            public string password;
            public string internet_verify_url;
            public string sicurezza;         //dim 11
            public byte[] bssid;             //dim6
            public UInt16 internet_verify_port;
            public UInt16 internet_verify_period;
            public UInt16 power;
        }
        /// <summary>
        /// Holds an event list, a byte list named attivazione, a tempo byte and spare bytes; the
        /// two lists are allocated separately.
        /// </summary>
        [Serializable]
        public struct t_prg_zone_in_and
        {
            public UInt16[] eventi;
            public byte[] attivazione;
            public byte tempo;
            public byte[] spare;
        }
        /// <summary>
        /// Zone programming: a 32-bit Aree value followed by single-byte settings, each 0 to 255.
        /// </summary>
        [Serializable]
        public struct t_prg_zones
        {
            public UInt32 Aree;
            public byte tipo_zona;//idle
            public byte opzioni;//idle
            public byte opzioni1;
            public byte opzioni2;
            public byte cicli;
            public byte durata;
            public byte sensibilita;//idle
            public byte impulsi;//idle
        }
        /// <summary>
        /// Siren programming as one raw byte array (dim 26).
        /// </summary>
        [Serializable]
        public struct t_prgsirena_vr
        {
            public byte[] prgsirena; //dim 26
        }
        /// <summary>
        /// Extra receiver bytes; data6_Copia is a field of its own beside data6, so the two agree
        /// only if the writing code sets both.
        /// </summary>
        [Serializable]
        public struct t_ric_dati_extra
        {
            public byte data1;
            public byte data2;
            public byte data3;
            public byte data4;
            public byte data5;
            public byte data6;
            public byte data7;
            public byte data6_Copia;
        }
        /// <summary>
        /// Receiver image: key and sensor records, terminal associations, firmware strings per
        /// release, extra bytes, a dati flag and the receiver type.
        /// </summary>
        [Serializable]
        public struct t_ricevitore
        {
            public t_prg_chiavi_ricevitore[] prg_chiavi_ricevitore;
            public t_prg_sensori_ricevitore[] prg_sensori_ricevitore;
            public t_associazioni_terminali[] associazioni_terminali;
            public string[] release_firmware;
            public t_ric_dati_extra ric_dati_extra;
            public bool dati;
            public byte TipoRicevitore; //0:Nessuno 1:vr 2:ibrido850
        }
        /// <summary>
        /// Video sensor address with a flag for whether it is enrolled.
        /// </summary>
        [Serializable]
        public struct t_sensvideo_arruolati
        {
            public byte indirizzo;
            public bool is_arruolato;
        }
        /// <summary>
        /// One dimmer step: a 16-bit output number and a level byte, 0 to 255.
        /// </summary>
        [Serializable]
        public struct t_single_out_dimm
        {
            public UInt16 uscita;
            public byte valore;
        }
        /// <summary>
        /// One camera smart function: id, description and enable flag, held in t_t_ipc.smart.
        /// </summary>
        [Serializable]
        public struct t_smart
        {
            public int id;
            public string desc;
            public bool enable;
        }
        [Serializable]
        public struct t_smartlink_opzioni
        {
            public byte option_req_credit;
        }//24
        /// <summary>
        /// Three volume bytes, each 0 to 255.
        /// </summary>
        [Serializable]
        public struct t_smartlink_volume
        {
            public byte bilanciamento;
            public byte ingresso;
            public byte uscita;
        }//idle
        [Serializable]
        public struct t_sms_smartlink
        {
            public String sms;
        }//dim 064
        /// <summary>
        /// Like t_knx_telegramma, carries no [Serializable] attribute, so BinaryFormatter cannot
        /// serialize it.
        /// </summary>
        public struct t_stat_CIAS
        {
            public t_statCiasArea[] Aree;
        }
        /// <summary>
        /// One map state: a File buffer, a FileToExp buffer, the file name, caption text with its
        /// colour, and several UInt32 values for image type, position and a numeratore/denominatore
        /// pair.
        /// </summary>
        [Serializable]
        public struct t_stati
        {
            public byte[] File;
            public byte[] FileToExp;
            public String FileName;
            public String Stringa;
            public UInt32 img_type;
            public UInt32 numeratore;
            public UInt32 denominatore;
            public UInt32 st_x;
            public UInt32 st_y;
            public UInt32 color_string;

        }
        /// <summary>
        /// Per-port PoE data, the same pair that t_t_ipc keeps as isPoe and statusPoe.
        /// </summary>
        [Serializable]
        public struct t_stato_poe
        {
            public int id;
            public bool isPoE;
            public int statoPoE;
        }
        /// <summary>
        /// Event programming with wrapper types for options (ev_opt, ev_data, ev_sms) and 16-bit
        /// uscita_on and uscita_off where t_evento uses bytes; it adds dimmer, macro and shutter
        /// fields and ends with nine spare bytes, free2 to free10.
        /// </summary>
        [Serializable]
        public struct t_struct_evento_4
        {
            public t_att_num numtel_on;
            public t_att_rip numtel_off;
            public t_ev_opt ev_opt;
            public t_ev_data ev_data;
            public byte mess_tipo;
            public byte mess_a;
            public byte mess_b;
            public UInt16 uscita_on;
            public UInt16 uscita_off;
            public byte event_code_att;
            public byte event_code_rip;
            public UInt16 output_added_on;
            public byte output_added_off;
            public byte scelta_sia;
            public t_ev_sms ev_sms;
            public byte uscita_on_dimmer;
            public byte uscita_off_dimmer;
            public byte macro_type;
            public UInt16 macro_param;
            public byte tapp_su_evento;
            public byte free2;
            public byte free3;
            public byte free4;
            public byte free5;
            public byte free6;
            public byte free7;
            public byte free8;
            public byte free9;
            public byte free10;
        }
        /// <summary>
        /// One camera entry in t_ipc.ipc: identity strings, status, PoE state, address and its
        /// smart functions.
        /// </summary>
        [Serializable]
        public struct t_t_ipc
        {
            public int id;
            public int status;
            public string name;
            public string model;
            public string protocol;
            public string fw;
            public string sn;
            public string manufacturer;
            public bool isPoe;
            public int statusPoe;
            public t_addr addr;
            public t_smart[] smart;
        }
        /// <summary>
        /// Ten independent bools; the type lets several be true at once, so any exclusivity between
        /// modes rests on the code that sets them.
        /// </summary>
        [Serializable]
        public struct t_tapp_options
        {
            public bool funz_autonomo;
            public bool funz_smart;
            public bool funz_singolo_pulsante;
            public bool funz_singolo_pulsante_long_press;
            public bool funz_senza_pulsanti;
            public bool funz_veneziana;
            public bool funz_1_interruttore_rele;
            public bool funz_2_interruttore_rele;
            public bool funz_1_pulsante_rele;
            public bool funz_2_pulsante_rele;
        }
        /// <summary>
        /// One network camera: address, port and credentials, the chosen stream profile, capture
        /// timings, snapshot and stream URIs, a PTZ string and its preset names; isSSL is a flag of
        /// its own rather than part of a URI.
        /// </summary>
        [Serializable]
        public struct t_telecamere_onvif
        {
            public int id;
            public string descrizione;
            public string ip;
            public int porta;
            public string username;
            public string password;

            public string profile_token;
            public string profile_name;

            public int idprofilo;
            public int freq;
            public int pre;
            public int post;

            public string snapshot_uri;
            public string stream_uri;
            public bool isSSL;

            public string ptz;
            public string sProfiliLetti;
            public string[] ListaPreset;
            public byte Tipo;
        }
        /// <summary>
        /// Per-camera NVR programming: a 32-bit areas value, 16-bit flags, a description and spare
        /// bytes.
        /// </summary>
        [Serializable]
        public struct t_telecamere_prg
        {
            public uint aree;
            public ushort flags;
            public string descrizione;
            public byte[] spare;
        }
        /// <summary>
        /// Carries no [Serializable] attribute, so a t_knx_telegramma holding these cannot go
        /// through BinaryFormatter either.
        /// </summary>
        public struct t_telegramma
        {
            public string Gruppo1;
            public string Gruppo2;
            public string Telegramma;
            public string Descrizione;
        }
        /// <summary>
        /// Two on and off intervals as separate hour and minute bytes; for example 08:30 to 12:00
        /// sets h_on=8, min_on=30, h_off=12, min_off=0, and the *2 fields hold the second interval
        /// the same way.
        /// </summary>
        [Serializable]
        public struct t_timerange
        {
            public byte h_on;
            public byte min_on;
            public byte h_off;
            public byte min_off;
            public byte h_on2;
            public byte min_on2;
            public byte h_off2;
            public byte min_off2;
        }
        /// <summary>
        /// Per-event video option bytes.
        /// </summary>
        [Serializable]
        public struct t_video_event_options
        {
            public byte bianco_nero;
            public byte illuminatore;
            public byte pre_trigger;
            public byte post_trigger;
            public byte free;
        }//idle
        /// <summary>
        /// General camera option bytes; ligth_frequency here is separate from the field of that
        /// name in t_prg_video_gen.
        /// </summary>
        [Serializable]
        public struct t_video_gen_options
        {
            public byte day_night_auto;
            public byte ligth_frequency;
            public byte flip;
            public byte mirror;
            public byte sync_rec;
            public byte free;
        }

        /// <summary>
        /// Optional modules of the panel, as frmAggFirmwareSOL reads them: the panel type
        /// (2 and 3 choose other firmware branches there), whether a GSM module is fitted (1)
        /// and which kind (0, 1 or 2).
        /// </summary>
        public struct ModuliOpzionali
        {
            public byte TipoCentrale;
            public byte GSM;
            public byte GSM_TIPO;
        }


        /// <summary>
        /// The panel's web services (WebAPI) settings, as the Comm and Database routines written
        /// from Centrale6 read and save them; declared as in Centrale6.general.
        /// </summary>
        [System.Serializable()]
        public struct T_Servizi
        {
            public bool bSchedaLetta;
            public T_WebApi_Config WebAPI;
        }

        /// <summary>
        /// WebServerPort is text, so a numeric port has to be parsed; CodeApiKey is a 16-bit value
        /// kept apart from the ApiKey string.
        /// </summary>
        [System.Serializable()]
        public struct T_WebApi_Config
        {
            public Boolean Enabled;
            public String ApiKey;
            public Boolean isDisabilitatoDisarmo;
            public Boolean isMacAuth;
            public Boolean isIPAuth;
            public UInt16 CodeApiKey;
            public String WebServerPort;
        }

        public partial class Tag_RAM_Globale
        {
            /// <summary>
            /// Servizi is a struct field, so tag.Servizi.WebAPI.Enabled = true changes the instance
            /// in place, while a copy taken into a local and edited there leaves the instance
            /// unchanged until it is assigned back.
            /// </summary>
            public T_Servizi Servizi;
        }
    }
}
