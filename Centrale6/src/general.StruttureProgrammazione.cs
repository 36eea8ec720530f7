/*
 * Declares the serializable value types, nested inside the partial class general, that hold
 * configuration and status records: events, telephone entries, zones, timers, keypads, keys, user
 * codes, outputs, video sensors, cameras and recorders, radio receivers and other devices. There
 * are no methods and no shared state; the types only compose one another. For example,
 * t_prg_tastiere carries arrays of t_macro_tast, t_image_alien, t_maps_ALIEN and t_mapobject_ALIEN
 * plus a t_info_perif. Because they are structs, a default instance has every number at zero and
 * every string and array null, so each array must be allocated before its elements are written.
 * Copying an instance duplicates its numbers and string references but leaves both copies pointing
 * at the same arrays.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class general
    {
        /// <summary>
        /// Event record built from byte and ushort fields, so each value is limited to 0–255 or
        /// 0–65535. A larger int cast down keeps only the low bits; for example, (byte)300 in the
        /// default unchecked context gives 44. SerializableAttribute makes runtime serialization
        /// write every field, so renaming, retyping or dropping a field changes what stored data
        /// must contain.
        /// </summary>
        [System.Serializable]
        public struct t_evento
        {
            /// <summary>
            /// The string type itself carries no length, so the 32-character limit and terminating
            /// zero noted here belong to the stored format. This struct has no check, and it
            /// accepts a longer string as it is.
            /// </summary>
            public string descrizione;//max 32 + '\0'
            public ushort numtelOn_classCode;
            public ushort numtelOff_loggable;
            public byte mess_att_rip_auto;
            public byte messaggio_tipo;
            public byte messaggio_a;
            public byte messaggio_b;
            /// <summary>
            /// Declared as byte here, while t_struct_evento_4 declares uscita_on and uscita_off as
            /// ushort. An output number above 255 therefore fits only in the latter layout.
            /// </summary>
            public byte uscita_on;
            public byte uscita_off;
            public byte event_code_att;
            public byte event_code_rip;
            /// <summary>
            /// output_added_on is a ushort but output_added_off is a byte, so the two do not share
            /// a range. Copying an 'on' value above 255 into the 'off' field truncates it.
            /// </summary>
            public ushort output_added_on;
            public byte output_added_off;
            public byte scelta_sia; //sceglie con quale sensor_on/sensor_off usare 
            public byte pattern_sirena; //Serve per quale pattern sirena utilizzare x tale evento
        }
        /// <summary>
        /// Single-byte wrapper, so this option set can be passed around and serialized as one named
        /// value.
        /// </summary>
        [System.Serializable]
        public struct t_smartlink_opzioni
        {
            public byte option_req_credit;
        }
        /// <summary>
        /// Groups description lists, one t_descr array for each of 23 kinds of item. Every array is
        /// null in a default instance, and its length decides how many descriptions of that kind
        /// can be stored. Code indexing one of them must allocate it first.
        /// </summary>
        [System.Serializable]
        public struct t_descr_user
        {
            public t_descr[] aree;
            public t_descr[] timers;
            public t_descr[] telefono;
            public t_descr[] modins;
            public t_descr[] macro;
            public t_descr[] chiavi;
            public t_descr[] codici;
            public t_descr[] zone;
            public t_descr[] fisici;
            public t_descr[] logici;
            public t_descr[] tastiere;
            public t_descr[] proxi;
            public t_descr[] expander;
            public t_descr[] sirene;
            public t_descr[] tapparelle;
            public t_descr[] sondatermica;
            public t_descr[] superkeys;
            public t_descr[] uscitefisse;
            public t_descr[] smartlink;
            public t_descr[] sensorivideo;
            public t_descr[] eventiprogrammabili;
            public t_descr[] stazione;
            public t_descr[] nebbiogeno;
        }

        /// <summary>
        /// Holds sixteen t_descr arrays of message descriptions, arranged like t_descr_user. Each
        /// array starts null and is sized independently of the others.
        /// </summary>
        [System.Serializable]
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
        }

        /// <summary>
        /// The integer width of each member fixes how many bits it offers. Proxi is a 64-bit ulong;
        /// Tastiere and Tapparella are 32-bit uint; Sirene, SensoriVideo, SensoriTemperatura,
        /// Stazioni and Nebbiogeni are 16-bit ushort; SmartLink and Nexus are single bytes.
        /// Expander alone is an array and stays null until allocated.
        /// </summary>
        [System.Serializable]
        public struct t_dev_presenti
        {
            public uint Tastiere;
            public byte[] Expander;
            public ulong Proxi;
            public ushort Sirene;
            public ushort SensoriVideo;
            public ushort SensoriTemperatura;
            public uint Tapparella;
            public byte SmartLink;
            public byte Nexus;
            public ushort Stazioni;
            public ushort Nebbiogeni;
        }

        /// <summary>
        /// One log entry, together with the text pieces decoded from it. The numeric fields
        /// identify the entry, and each LOG_DESCR_ string is a separate slot that is null in a
        /// default instance. Code that calls string methods on any of these slots must therefore
        /// allow for null.
        /// </summary>
        [System.Serializable]
        public struct t_logger
        {
            /// <summary>
            /// A 32-bit unsigned value, so it cannot be negative, and arithmetic past 4294967295
            /// wraps to zero in an unchecked context.
            /// </summary>
            public uint Event_Time;
            public byte Logger_Type;
            public uint TipoEvento;
            public uint NumEvento;
            public byte Att_Rip;
            public byte DaRemoto;
            public string RetStringRec;    //Lettura della scritta restituita dalla funzione di decodifica eventi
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
        }

        /// <summary>
        /// Embedded as Par in t_mapobject_ALIEN. The struct itself gives its five uint values no
        /// meaning beyond their names.
        /// </summary>
        [System.Serializable]
        public struct t_parametri
        {
            public uint par_0;
            public uint par_1;
            public uint par_2;
            public uint par_3;
            public uint com;
        }

        /// <summary>
        /// One voice-message entry; t_messaggi_vocali keeps an array of these beside its raw audio
        /// buffer.
        /// </summary>
        [System.Serializable]
        public struct t_messaggi
        {
            /// <summary>
            /// A byte spans 0 to 255. If 255 marks the end as stated, real message numbers must
            /// stay within 0 to 254.
            /// </summary>
            public byte NMsg;             //quel messaggio corrisponde, terminata da 0xFF (255)
            public string Descrizione;       // 32 char max terminata da '\0'
            public byte TipoCodifica;
            public string Note;              //Box libero per descrizioni di cosa contiene il messaggio audio
            public string TTS;               //Parole pronunciate nel message
        }

        /*La struttura per messaggi vocali composita in modo che il Title sia visualizzato sul tree view */
        [System.Serializable]
        public struct t_messaggi_vocali
        {
            /// <summary>
            /// Each entry holds an NMsg and TipoCodifica, and per the comment below the header of
            /// buffmsg holds those same values. A change made to one and not copied to the other
            /// leaves the two disagreeing.
            /// </summary>
            public t_messaggi[] messaggi;
            public byte[] buffmsg;      // buffer di contenimento di tutti i messaggi liberi, i primi 40 byte sono i loro Nmsg e Tipo codifica
                                        // il seguito sono i messaggi audio in formato codioe 16384
        }

        [System.Serializable]
        public struct t_macro_tast_opt
        {       //opzioni del tasto funzione
            /// <summary>
            /// Embedded as t_macro_tast.opzioni, so every function key carries its own copy of this
            /// byte.
            /// </summary>
            public byte opzioni;
        }

        /// <summary>
        /// Function-key entry: the tipo and parametro pair of t_macro_code plus an options byte.
        /// t_prg_tastiere and t_prg_tastiere_sonde each hold an array of these.
        /// </summary>
        [System.Serializable]
        public struct t_macro_tast
        {
            public ushort tipo;               //tipo della macro, o comando emporizzato
            public ushort parametro;          //parametro della macro
                                              //serve poter scegliere tra le funzioni:
                                              //ON/OFF/TOGGLE/CHECK/GUASTO PRESENTE/PILA/MEMORIA/GUASTOSCHEDA/ECC...
            public t_macro_tast_opt opzioni;
        };

        /// <summary>
        /// Map record holding the image file as raw bytes together with its name and identifiers.
        /// </summary>
        [System.Serializable]
        public struct t_maps
        {
            public int IDSoluzione;
            public bool Presente;
            public int IDMap;
            public string Img;
            /// <summary>
            /// Null in a default instance. When the struct is copied, both copies refer to the same
            /// byte array, so writing into one copy's array changes the other.
            /// </summary>
            public byte[] File;
            public string FileName;
        };

        /// <summary>
        /// Has the same field names, types and order as t_maps, but as a separate type it cannot be
        /// assigned to or from t_maps. Converting between them means copying field by field.
        /// </summary>
        [System.Serializable]
        public struct t_maps_ALIEN
        {  //Nuova struttura per tastiera Alien
            public int IDSoluzione;
            public bool Presente;
            public int IDMap;
            public string Img;
            public byte[] File;
            public string FileName;
        }

        /// <summary>
        /// Map object with position, size, link data and ten separate byte arrays, File through
        /// File10. Each array is null until set, and copies of the struct share them.
        /// </summary>
        [System.Serializable]
        public struct t_mapobject
        {
            public int IDSoluzione;
            public bool Presente;
            public int IDMap;
            public string Type;
            public string Img;
            /// <summary>
            /// PosX, PosY, SizeH and SizeW are int here but uint in t_mapobject_ALIEN. A negative
            /// value fits only this type, and moving values to the other type needs an explicit
            /// cast.
            /// </summary>
            public int PosX;
            public int PosY;
            public int SizeH;
            public int SizeW;
            public int Link;
            public string sLink;
            public int Panel;
            public int Agent;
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
        /// Instead of numbered File fields, this type keeps per-state data in the stati array of
        /// t_stati and adds a t_parametri block as Par. Its position and size fields are unsigned.
        /// </summary>
        [System.Serializable]
        public struct t_mapobject_ALIEN
        {  //Nuova struttura per tastiera Alien
            public int IDSoluzione;
            public bool Presente;
            public int IDMap;
            public string Type;
            public string type_string;
            public uint color_type_string;
            public uint PosX;
            public uint PosY;
            public uint SizeH;
            public uint SizeW;
            public int Link;
            public int Panel;
            public t_parametri Par;
            /// <summary>
            /// Null until allocated; each element carries its own image bytes and text placement.
            /// </summary>
            public t_stati[] stati;
        }

        /// <summary>
        /// One state of an ALIEN map object: two byte arrays, a file name, a text string, and uint
        /// values for image type, a numerator and denominator, a position and a colour.
        /// </summary>
        [System.Serializable]
        public struct t_stati
        {
            public byte[] File;
            public byte[] FileToExp;
            public string FileName;
            public string Stringa;
            public uint img_type;
            public uint numeratore;
            public uint denominatore;
            public uint st_x;
            public uint st_y;
            public uint color_string;
        }

        [System.Serializable]
        public struct t_opt_out
        {
            public byte opzioni;
        }

        /// <summary>
        /// Two daily windows, each written as hour and minute bytes for on and off, for eight bytes
        /// in all. For example, h_on 8, min_on 30, h_off 12, min_off 0 reads as 08:30 to 12:00 for
        /// the first window.
        /// </summary>
        [System.Serializable]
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
        /// A span given as start and stop month and day bytes, plus the t_timerange windows that go
        /// with it.
        /// </summary>
        [System.Serializable]
        public struct t_exception
        {
            public byte mese_start;
            public byte giorno_start;
            public byte mese_stop;
            public byte giorno_stop;
            public t_timerange giorno;
        }

        /// <summary>
        /// Holds a single ushort. It matches t_evento_cont field for field, yet the two are
        /// distinct types and cannot be assigned to each other.
        /// </summary>
        [System.Serializable]
        public struct t_evento_temp
        {
            public ushort evento_fronte;
        }

        /// <summary>
        /// Options byte for t_prg_temporizz.
        /// </summary>
        [System.Serializable]
        public struct t_opt_tmp
        {
            public byte on_su_conteggio;
        }

        /// <summary>
        /// Start and reset entry for t_prg_contatore. It has the same shape as t_evento_temp but is
        /// a separate type.
        /// </summary>
        [System.Serializable]
        public struct t_evento_cont
        {
            public ushort evento_fronte;
        }

        /// <summary>
        /// Options byte for t_prg_contatore.
        /// </summary>
        [System.Serializable]
        public struct t_opt_tempo
        {
            public byte free;
        }

        /// <summary>
        /// Two free strings, both null in a default instance.
        /// </summary>
        [System.Serializable]
        public struct t_evento_programmabile
        {
            public string evprog;
            public string Nota;
        }

        [System.Serializable]
        public partial struct t_macro
        {
            /// <summary>
            /// t_macro is declared partial, so any other declarations of it inside general join
            /// this one into a single type. This declaration adds only the icon byte.
            /// </summary>
            public byte icona;
        }

        [System.Serializable]
        public struct t_opzioni_chiavi
        {
            /// <summary>
            /// Options for t_prg_chiavi, held as one byte.
            /// </summary>
            public byte byte_opzioni;
        }

        [System.Serializable]
        public struct t_p2sianumtel
        {
            /// <summary>
            /// A ushort covers 0 to 65535, so any value in that range fits without truncation.
            /// </summary>
            public ushort portaNexus;
        };

        /// <summary>
        /// Per-number transmission settings embedded in t_numtel.data. Strings such as
        /// codice_cliente and chiave are null until set.
        /// </summary>
        [System.Serializable]
        public struct t_numtel_data
        {
            public byte tipo; //0 = sia standard utente, 1 RSS, 2 = SIA, 3 = CID
            public byte listen_time;              //ritardo prima dell'attesa della chiamata da remoto
            public string codice_cliente;        //codice di identificazione del protocollo
            public opzioni_tel opzioni;
            public byte criptazione;
            public string chiave;
            public bool Esa;     //Codice SIA = 0000, Contact_ID 8 cifre
        }

        /// <summary>
        /// Telephone entry: the number text, its settings and an area value.
        /// </summary>
        [System.Serializable]
        public struct t_numtel
        {
            public string numero;             //format "max 32 + '\0'"
            public t_numtel_data data; // Ex Unnamed union
            /// <summary>
            /// aree is a uint here, as are the area fields of t_prg_zones, t_prg_timers,
            /// t_prg_tastiere, t_prg_tastiere_sonde, t_prg_proxi, t_prg_chiavi, t_prg_codici,
            /// t_prg_video and t_telecamere_prg. The same value therefore moves between them
            /// without a cast.
            /// </summary>
            public uint aree; // aree
        }

        /// <summary>
        /// Unlike its neighbours, this struct has no Serializable attribute. Runtime serialization
        /// would reject it, along with any serializable object graph that contained it.
        /// </summary>
        public struct t_knx_telegramma
        {
            public string NomeImpianto;
            public t_telegramma[] Telegramma;
        }

        /// <summary>
        /// Four strings per telegram entry. Like t_knx_telegramma, this struct has no Serializable
        /// attribute.
        /// </summary>
        public struct t_telegramma
        {
            public string Gruppo1;
            public string Gruppo2;
            public string Telegramma;
            public string Descrizione;
        }

        /// <summary>
        /// Four independent option bytes for an area.
        /// </summary>
        [System.Serializable]
        public struct t_opt_area
        {
            public byte free;
            public byte autoreset;
            public byte self_arm;
            public byte reset_tel;
        }

        /// <summary>
        /// Zone record: an area value, a zone type, three option bytes, and byte-sized cycle,
        /// duration, sensitivity and pulse values, each within 0 to 255.
        /// </summary>
        [System.Serializable]
        public struct t_prg_zones
        {
            public uint Aree;
            public byte tipo_zona;
            public byte opzioni;
            public byte opzioni1;
            public byte opzioni2;
            public byte cicli;
            public byte durata;
            public byte sensibilita;
            public byte impulsi;
        }

        [System.Serializable]
        public struct t_prg_timers
        {
            // DIMENSIONE 112 BYTES
            // Settimana : 7 giorni * 8 bytes = 56 bytes
            // Eccezioni : 7 * 8 bytes = 56 bytes
            // Totale : 112 bytes
            public t_timerange[] week_days;
            /// <summary>
            /// Like week_days, this array is null in a default instance. The struct does not
            /// enforce the count given in the comment above, so code must allocate the expected
            /// length itself.
            /// </summary>
            public t_exception[] exceptions;
            public uint Aree;
        }

        /// <summary>
        /// Wider event layout than t_evento. Outputs are ushort, options, data and SMS index sit in
        /// their own one-field structs, there are dimmer bytes, and nine spare bytes free2 to
        /// free10 are zero by default.
        /// </summary>
        [System.Serializable]
        public struct t_struct_evento_4
        {
            public t_att_num numtel_on;
            public t_att_rip numtel_off;
            public t_ev_opt ev_opt;
            public t_ev_data ev_data;
            public byte mess_tipo;
            public byte mess_a;
            public byte mess_b;
            /// <summary>
            /// As a ushort, an output number here can exceed 255, unlike the same-named byte field
            /// in t_evento.
            /// </summary>
            public ushort uscita_on;
            public ushort uscita_off;
            public byte event_code_att;          //-->>>unused<<<--contact_id_Att;
            public byte event_code_rip;          //-->>>unused<<<--contact_id_Rip;
            public ushort output_added_on;
            public byte output_added_off;        //-->>>unused<<<--
            public byte scelta_sia;              //-->>>unused<<<--sceglie con quale sensor_on/sensor_off usare 
            public t_ev_sms ev_sms;
            public byte uscita_on_dimmer;
            public byte uscita_off_dimmer;
            public byte macro_type;            //<<<->>>sostituito can comando concatenato dal 5045 in poi <<<->>>
            public ushort macro_param;           //<<<->>>sostituito can comando concatenato dal 5045 in poi <<<->>>          
            public byte tapp_su_evento;
            /// <summary>
            /// These spare bytes remain part of the serialized field set. Renaming or removing one
            /// changes the shape that stored data must match.
            /// </summary>
            public byte free2;
            public byte free3;
            public byte free4;
            public byte free5;
            public byte free6;
            public byte free7;
            public byte free8;
            public byte free9;
            public byte free10;
        };

        [System.Serializable]
        public struct t_ev_opt
        {
            /// <summary>
            /// A single ushort option value, wrapped so it can be stored as
            /// t_struct_evento_4.ev_opt.
            /// </summary>
            public ushort opzioni;
        }

        [System.Serializable]
        public struct t_ev_data
        {
            public byte data;
        }

        [System.Serializable]
        public struct t_ev_sms
        {
            public byte index;
        }

        /// <summary>
        /// Smartlink macro with two type bytes, two parameter arrays, an event number, an options
        /// byte and two strings. Both parametro and paramtro2 are null until allocated.
        /// </summary>
        [System.Serializable]
        public struct t_macro_smartlink
        {
            public string descrizione;   // max 32 + '\0'
            public byte tipo_macro;           //Tipo=0 per fare telefonate,1 per mandare SMS, 2 per fare chiamate sul mobile, 3 per cambiare aree 4= tipo comando concatenato , 5 = att/desatt variabile
            public byte[] parametro;       //Macro_parametro[0] n macro > 64 (0 <= M< 64)  opzioni: CP = CON PASSWORD SP = SENZA PASSWORD A CONFERMA = RICEVIBILE PATTERN PER NUMERO X SSS = RICEVE PASSWORD SEZ - (0=su tutte, >0 su quella selezionata)
            public byte tipo_macro2;          //Tipo=0 per fare telefonate,1 per mandare SMS, 2 per fare chiamate sul mobile 
            public byte[] paramtro2;        //<<<->>> sostituito Macro2_parametro[0] n macro > 64 (64 <= M <128)--->>> Lo stesso del 1 se è un toggle
            /// <summary>
            /// A 32-bit event number, wider than the ushort event fields used in other structs
            /// here.
            /// </summary>
            public uint evento;
            public byte conferma;  //<<<->>> opzioni <<<->>>  bitfields CP = CON PASSWORD SP = SENZA PASSWORD A CONFERMA = RICEVIBILE PATTERN PER NUMERO X SSS = RICEVE PASSWORD SEZ - (0=su tutte, >0 su quella selezionata)
            public string DescrizioneEvento;
        };

        [System.Serializable]
        public struct t_messaggi_smartlink
        {
            /// <summary>
            /// Text of one message, null until set.
            /// </summary>
            public string messaggio;
        }

        /// <summary>
        /// Device record: a reader byte, a wireless flag and a type byte.
        /// </summary>
        [System.Serializable]
        public struct t_wls_device
        {
            public byte lettore;
            public bool is_wireless;
            public byte tipo;
        }

        [System.Serializable]
        public struct t_smartlink_volume
        {
            /// <summary>
            /// Three byte levels, each within 0 to 255.
            /// </summary>
            public byte bilanciamento;
            public byte ingresso;
            public byte uscita;
        }

        /// <summary>
        /// Phone-book entry: a name string, a fixed byte array for the number, macro and code
        /// indexes, and four option bytes.
        /// </summary>
        [System.Serializable]
        public struct t_numtel_smartlink
        {
            public string nome;   // Max 32 bytes stringa
            /// <summary>
            /// Worked example of the layout in the comment: a ten-digit number occupies the first
            /// ten bytes as the characters '0'..'9', and the remaining six bytes hold 'F'. The
            /// array must be allocated at sixteen bytes before it is filled.
            /// </summary>
            public byte[] numero;    // 16 bytes stringa '0'..'9', 'F' ripetuto fino a fine array
            public byte macro_index;     //Macro start
            public byte code_index;             //Code end
            public t_numtel_smartlink_opz opzioni;
        }

        [System.Serializable]
        public struct t_numtel_smartlink_opz
        {
            /// <summary>
            /// Four separate option bytes, with nothing in this struct making them depend on one
            /// another.
            /// </summary>
            public byte deviazione;
            public byte lista_nera_in;
            public byte lista_nera_out;
            public byte rifiuta;
        }

        [System.Serializable]
        public struct t_sms_smartlink
        {
            /// <summary>
            /// A .NET string has no built-in cap, so the 160-byte size named in the comment is not
            /// checked here.
            /// </summary>
            public string sms;   // 160 bytes stringa
        }

        /// <summary>
        /// Wraps the raw icon bytes in their own type, so t_icona can embed them as one value.
        /// </summary>
        [System.Serializable]
        public struct t_icon_16x20
        {
            public byte[] dati;    // 200 bytes dati puri monocromatici 
        }

        /// <summary>
        /// Pairs a description with icon data. DatiIco.dati is still null in a new t_icona until an
        /// array is assigned to it.
        /// </summary>
        [System.Serializable]
        public struct t_icona
        {
            public string descrizione;   // max 32 + '\0'
            public t_icon_16x20 DatiIco; // 200 bytes
        }

        /// <summary>
        /// Keypad record. It nests function keys, image arrays for S_1 to S_3 and G_1 to G_3, ALIEN
        /// maps and map objects, output bytes and device info, and each of these arrays starts
        /// null.
        /// </summary>
        [System.Serializable]
        public struct t_prg_tastiere
        {
            public uint aree;                       // OK
            /// <summary>
            /// Writing arr[i].tipo changes the element in place, but copying an element into a
            /// local variable first and changing that copy leaves the array untouched, because
            /// t_macro_tast is a value type.
            /// </summary>
            public t_macro_tast[] tasti_funzione;          // OK
            public byte flags;                  // OK  bitfield Bit.0 else Bit.1 if Bit.2 endif Bit.3 endif
            /// <summary>
            /// A 64-bit ulong, giving 64 bits for this value.
            /// </summary>
            public ulong sonde_temperatura;        // OK
            public byte TipoTastiera;              // OK
            public t_image_alien[] img_alien_S_1;          // OK
            public t_image_alien[] img_alien_S_2;          // OK
            public t_image_alien[] img_alien_S_3;          // OK
            public t_image_alien[] img_alien_G_1;          // OK
            public t_image_alien[] img_alien_G_2;          // OK
            public t_image_alien[] img_alien_G_3;          // OK
            /// <summary>
            /// An int, while the image arrays above are split by suffix _1, _2 and _3. The struct
            /// does not check that skin stays within any range.
            /// </summary>
            public int skin;
            public t_maps_ALIEN[] MapAlien;                // OK
            public t_mapobject_ALIEN[] MapObjectAlien;     // OK
            public byte[] domotic_out;
            /// <summary>
            /// Embedded by value, so each keypad holds its own copy of the device type and firmware
            /// string.
            /// </summary>
            public t_info_perif info;
        }

        /// <summary>
        /// Has the same first four fields as t_prg_tastiere, with matching names, types and order,
        /// but no images, maps, outputs or info. Values move between the two types field by field.
        /// </summary>
        [System.Serializable]
        public struct t_prg_tastiere_sonde
        {
            public uint aree;                       // OK
            public t_macro_tast[] tasti_funzione;          // OK
            public byte flags;                  // OK  bitfield Bit.0 else Bit.1 if Bit.2 endif Bit.3 endif
            public ulong sonde_temperatura;
        }
        /// <summary>
        /// Device information shared by t_prg_tastiere, t_prg_proxi, t_prg_tapp and
        /// t_prg_fog_panel.
        /// </summary>
        [System.Serializable]
        public struct t_info_perif
        {
            public byte tipo_dispositivo;
            public string firmware; //10 byte , 9 char + '\0'
        }

        /// <summary>
        /// Holds 108 separate byte arrays, one for each combination of skin 1 to 3, index 0 to 8, S
        /// or G, and JPG or GIF. For example, Skin2_5_G_GIF is skin 2, index 5, G and GIF. Because
        /// each is its own field, code selects them by name and cannot loop over them by index.
        /// </summary>
        [System.Serializable]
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
            public byte[] Skin3_8_S_JPG;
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
            public byte[] Skin3_8_G_JPG;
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
            public byte[] Skin3_8_S_GIF;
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
            public byte[] Skin3_8_G_GIF;
        }

        /// <summary>
        /// Single byte-array wrapper. An array of t_image_alien holds one independent byte array
        /// per element, each null until assigned.
        /// </summary>
        [System.Serializable]
        public struct t_image_alien
        {
            public byte[] img;
        }

        /// <summary>
        /// Output settings. The same three fields, with the same names and types, appear again in
        /// t_prg_terminals.
        /// </summary>
        [System.Serializable]
        public struct t_prg_uscite
        {
            public byte tempo_mono;
            /// <summary>
            /// tempo_mono is a byte while tempo_mono_300 is a 32-bit uint, so the second holds
            /// values far beyond 255.
            /// </summary>
            public uint tempo_mono_300;
            public t_opt_out opt_out;
        }

        /// <summary>
        /// Terminal record: a threshold array, balance and level bytes, the output timing fields
        /// shared with t_prg_uscite, a type byte and a presence flag.
        /// </summary>
        [System.Serializable]
        public struct t_prg_terminals
        {
            public byte[] soglie;
            public byte bilanciamento;
            public byte livelli_1;
            public byte livelli_2;
            public byte livelli_3;
            public byte tempo_mono;
            public uint tempo_mono_300;
            public t_opt_out opt_out;
            public byte tipo_term;
            /// <summary>
            /// A bool, so it serializes as true or false, unlike the 0-or-1 byte flags used
            /// elsewhere in this file.
            /// </summary>
            public bool presente;
        }

        /// <summary>
        /// The tipo and parametro pair reused by t_prg_proxi, t_prg_chiavi and t_prg_codici;
        /// t_macro_tast has the same two fields plus an options member.
        /// </summary>
        [System.Serializable]
        public struct t_macro_code
        {
            public ushort tipo;               //tipo della macro, o comando emporizzato
            public ushort parametro;          //parametro della macro
                                              //serve poter scegliere tra le funzioni:
                                              //ON/OFF/TOGGLE/CHECK/GUASTO PRESENTE/PILA/MEMORIA/GUASTOSCHEDA/ECC...
        };

        /// <summary>
        /// Text is held as char arrays rather than strings, so each array must be allocated at a
        /// chosen length. Positions that are never written remain '\0', the default for char
        /// elements.
        /// </summary>
        [System.Serializable]
        public struct t_prg_http_out
        {
            public char[] descrizione;
            public char[] stringa;
            public char[] payload;
            /// <summary>
            /// Null until allocated, and its length is not fixed by the struct.
            /// </summary>
            public ushort[] eventi;
            public ushort timeout;
            public byte comm_type;
            public byte auth;
        }
        /// <summary>
        /// num and num_max are stored apart from the ipc array, and the struct does not tie either
        /// of them to ipc.Length.
        /// </summary>
        [System.Serializable]
        public struct t_ipc
        {
            public int num;                               //Da app recuperato il numero di telecamere
            public int num_max;
            public t_t_ipc[] ipc;
        }

        /// <summary>
        /// Camera entry with identification strings, PoE values, an address record and an array of
        /// t_smart options.
        /// </summary>
        [System.Serializable]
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
            /// <summary>
            /// Null until allocated; each element pairs an id and a description with an enable
            /// flag.
            /// </summary>
            public t_smart[] smart;
        }

        [System.Serializable]
        public struct t_smart
        {
            public int id;
            public string desc;
            public bool enable;
        }

        /// <summary>
        /// ONVIF camera settings: connection data, the chosen profile with its token and name,
        /// snapshot and stream URIs, timing integers, a PTZ string, read profiles, a preset list
        /// and a type byte.
        /// </summary>
        [System.Serializable]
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
            /// <summary>
            /// A string array, null until assigned, with one entry per stored preset.
            /// </summary>
            public string[] ListaPreset;
            public byte Tipo;
        };

        /// <summary>
        /// Video-sensor programming: an area value, the general settings, and an array of per-event
        /// settings.
        /// </summary>
        [System.Serializable]
        public struct t_prg_video
        {
            public uint aree;
            public t_prg_video_gen video_gen;
            public t_prg_video_event[] video_events;
        }
        /// <summary>
        /// General video settings. Its pre_trigger uses the same t_pre_post_trigger type that
        /// t_prg_video_event uses for post_trigger, so both carry the same six byte fields.
        /// </summary>
        [System.Serializable]
        public struct t_prg_video_gen
        {
            public byte exposure;
            public byte ligth_frequency;
            public byte saturation;
            public byte brightness;
            public byte contrast;
            public byte term_fisico;
            public t_pre_post_trigger pre_trigger;
            public t_video_gen_options video_gen_options;
            public t_video_sensor_options video_sensor_options;
        }
        /// <summary>
        /// Six byte values covering frame count and rate, resolution, quality, zoom and audio, each
        /// within 0 to 255.
        /// </summary>
        [System.Serializable]
        public struct t_pre_post_trigger
        {
            public byte n_frames;
            public byte frames_rate;
            public byte risoluzione;
            public byte qualita;
            public byte zoom;
            public byte audio;
        }
        /// <summary>
        /// Six option bytes. ligth_frequency also appears as a byte directly in t_prg_video_gen, so
        /// the two copies can hold different values.
        /// </summary>
        [System.Serializable]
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
        /// Sensor options: sensitivity and pulse time, plus three spare bytes that are zero by
        /// default.
        /// </summary>
        [System.Serializable]
        public struct t_video_sensor_options
        {
            public byte sensitivity;
            public byte pulses_time;
            public byte free_2;
            public byte free_3;
            public byte free_4;
        }
        /// <summary>
        /// Per-event video settings. The event number is a ushort and the illuminator intensity is
        /// a byte.
        /// </summary>
        [System.Serializable]
        public struct t_prg_video_event
        {
            public ushort num_evento;
            public t_pre_post_trigger post_trigger;
            public t_video_event_options event_options;
            public byte intensita_illuminatore;
        }
        /// <summary>
        /// Five option bytes for one video event.
        /// </summary>
        [System.Serializable]
        public struct t_video_event_options
        {
            public byte bianco_nero;
            public byte illuminatore;
            public byte pre_trigger;
            public byte post_trigger;
            public byte free;
        }

        /// <summary>
        /// Two firmware strings, both null until set.
        /// </summary>
        [System.Serializable]
        public struct t_inbridge
        {
            public string fwv;
            public string fwd;
        }
        /// <summary>
        /// Recorder data: identification strings, an int and a string for time, an alarm array, and
        /// an embedded t_ipc with its camera list.
        /// </summary>
        [System.Serializable]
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
        /// Counter programming: a pulse count and an auto-reset time as ushort, arrays of start and
        /// reset entries, and an options byte. t_prg_temporizz has the same pattern but uses a
        /// single time value.
        /// </summary>
        [System.Serializable]
        public struct t_prg_contatore
        {
            public ushort num_impulsi;
            public ushort tempo_autoreset;
            public t_evento_cont[] evento_di_start;
            public t_evento_cont[] evento_reset;
            public t_opt_tempo opzioni;
        }
        /// <summary>
        /// Timer programming built on t_evento_temp start and reset arrays, which are null until
        /// allocated.
        /// </summary>
        [System.Serializable]
        public struct t_prg_temporizz
        {
            public ushort tempo;
            public t_evento_temp[] evento_di_start;
            public t_evento_temp[] evento_reset;
            public t_opt_tmp opzioni;
        }
        /// <summary>
        /// Reader record: an area value, four t_macro_code entries named by colour, a type byte and
        /// device info.
        /// </summary>
        [System.Serializable]
        public struct t_prg_proxi
        {
            public uint aree;                       // OK
            public t_macro_code mod_ins_rosso;          // OK
            public t_macro_code mod_ins_giallo;         // OK
            public t_macro_code mod_ins_verde;          // OK
            public t_macro_code mod_ins_blu;
            public byte tipo;//0=normale 1=light
            public t_info_perif info;
        }
        /// <summary>
        /// Wi-Fi settings held as strings and ushort values. The bssid array is null until
        /// allocated, and its length is set wherever it is created.
        /// </summary>
        [System.Serializable]
        public struct t_prg_wifi
        {
            public string ssid_name;
            public string password;
            public string internet_verify_url;
            public string sicurezza;
            public byte[] bssid;
            public ushort internet_verify_port;
            public ushort internet_verify_period;
            public ushort power;
        }
        /// <summary>
        /// Mobile data settings held as strings, plus one bool. The character limits in the
        /// comments are not checked by the struct.
        /// </summary>
        [System.Serializable]
        public struct t_gprs
        {
            public string APN_NAME;    //max 128 caratteri 0..z
            public string USER_APN;    //max 64 caratteri 0..z
            public string PASS_APN;    //max 32 caratteri 0..z     
            public string GSM_4G_NAME_APN;    //max 128 caratteri 0..z
            public string GSM_4G_USER_APN;    //max 64 caratteri 0..z
            public string GSM_4G_PASS_APN;    //max 32 caratteri 0..z   
            public string PORT;          // Max 8 bytes
            public string DOMAIN_NAME;      // Max 64
            public string USER_NAME;
            public string APN_DEFAULT;
            public bool AUTO_APN;
        }
        /// <summary>
        /// Key record with eight separate t_macro_code fields, macro_chiave and macro_chiave1
        /// through macro_chiave7. Because they are fields rather than an array, code reaches each
        /// one by name.
        /// </summary>
        [System.Serializable]
        public struct t_prg_chiavi
        {
            public uint aree;                       // OK
            public t_opzioni_chiavi opzioni;      // OK
            public byte timer;                  // OK
            public bool abilitato;              // OK
            public t_macro_code macro_chiave;           // OK
            public t_macro_code macro_chiave1;          // OK
            public t_macro_code macro_chiave2;          // OK
            public t_macro_code macro_chiave3;          // OK
            public t_macro_code macro_chiave4;          // OK
            public t_macro_code macro_chiave5;          // OK
            public t_macro_code macro_chiave6;          // OK
            public t_macro_code macro_chiave7;          // OK
        }
        /// <summary>
        /// A single byte array, null until allocated.
        /// </summary>
        [System.Serializable]
        public struct t_prgsirena_vr
        {//SIRENA     
            public byte[] prgsirena;
        }

        /// <summary>
        /// An address byte and a bool telling whether that address is enrolled.
        /// </summary>
        [System.Serializable]
        public struct t_sensvideo_arruolati
        {
            public byte indirizzo;
            public bool is_arruolato;
        }

        [System.Serializable]
        public struct t_ep_expander_presenti
        {
            /// <summary>
            /// A 64-bit ulong, giving one value with 64 bits.
            /// </summary>
            public ulong presenti;
        }

        /// <summary>
        /// Two byte arrays, allocated independently, so their lengths are not forced to match.
        /// </summary>
        [System.Serializable]
        public struct t_ena_out_cloud
        {
            public byte[] ena_out_cloud;            /* abilitazioni cloud */
            public byte[] dis_out_cloud;            /* disabilitazioni cloud */
        }

        /// <summary>
        /// Receiver data: arrays of keys, sensors and terminal associations, firmware strings, the
        /// extra readings, a received flag and a type byte.
        /// </summary>
        [System.Serializable]
        public struct t_ricevitore
        {
            public t_prg_chiavi_ricevitore[] prg_chiavi_ricevitore;
            public t_prg_sensori_ricevitore[] prg_sensori_ricevitore;
            public t_associazioni_terminali[] associazioni_terminali;
            public string[] release_firmware;
            public t_ric_dati_extra ric_dati_extra;
            public bool dati; //0 non ricevuti 1 ricevuti
            public byte TipoRicevitore;     //0 OSPTW5 1 946 2 945
        }
        /// <summary>
        /// Eight byte readings. data6_Copia is a second copy of data6, so both must be written
        /// together to stay equal.
        /// </summary>
        [System.Serializable]
        public struct t_ric_dati_extra
        {
            public byte data1; // Banda in mV
            public byte data2; // Disturbo
            public byte data3; // Soglia Inf. W
            public byte data4; // Soglia H2
            public byte data5; // Soglia H3
            public byte data6; // Soglia H4
            public byte data7; // Soglia Sup. W
            public byte data6_Copia;    // copia soglia h4
        }
        [System.Serializable]
        public struct t_prg_chiavi_ricevitore
        {
            /// <summary>
            /// Five bytes per receiver key entry: three SN bytes, a mode and a position.
            /// </summary>
            public byte SN1;
            public byte SN2;
            public byte SN3;
            public byte Mode;
            public byte Pos;
        }
        /// <summary>
        /// Thirty-one separate byte fields, data1 to data30 and data65. Code reaches each by name
        /// rather than by index.
        /// </summary>
        [System.Serializable]
        public struct t_prg_sensori_ricevitore
        {
            public byte data1;
            public byte data2;
            public byte data3;
            public byte data4;
            public byte data5;
            public byte data6;
            public byte data7;
            public byte data8;
            public byte data9;
            public byte data10;
            public byte data11;
            public byte data12;
            public byte data13;
            public byte data14;
            public byte data15;
            public byte data16;
            public byte data17;
            public byte data18;
            public byte data19;
            public byte data20;
            public byte data21;
            public byte data22;
            public byte data23;
            public byte data24;
            public byte data25;
            public byte data26;
            public byte data27;
            public byte data28;
            public byte data29;
            public byte data30;
            public byte data65;
        }
        [System.Serializable]
        public struct t_prg_generic_term
        {
            /// <summary>
            /// Generic terminal settings: an options block, sensitivity and amplifier bytes, and a
            /// bool send flag.
            /// </summary>
            public t_prg_generic_term_opt generic_opt;
            public byte sensitivity;
            public byte type_amp;
            public bool inviato;
        }
        [System.Serializable]
        public struct t_prg_generic_term_opt
        {
            /// <summary>
            /// Five option bytes, two of them named as spare.
            /// </summary>
            public byte sensore_video;
            public byte is_video;
            public byte is_wireless;
            public byte free1;
            public byte free2;
        }
        //23/7/2015 utilizza linear
        [System.Serializable]
        public struct t_prg_zone_in_and
        {
            /// <summary>
            /// Per the comments here, eventi holds up to four input events and attivazione a 0-or-1
            /// choice for each. The two arrays are read side by side, so they should be allocated
            /// at the same length.
            /// </summary>
            public ushort[] eventi;       /* max 4 eventi in */
            public byte[] attivazione;     /* 0 attivazione 1 ripristino */
            /// <summary>
            /// Byte-sized, so this time is limited to 0 to 255.
            /// </summary>
            public byte tempo;                              /* rientra se per x tempo la condizione è vera */
            public byte[] spare;
        }

        /// <summary>
        /// One longitude and one latitude, as doubles, serve every entry of astro_watch; each entry
        /// holds only its on and off settings.
        /// </summary>
        [System.Serializable]
        public struct t_prg_astro_watch
        {
            public t_prg_single_astro_watch[] astro_watch;
            public double lon;
            public double lat;
        };

        [System.Serializable]
        public struct t_prg_single_astro_watch
        {
            public t_astro_on astro_on;
            public t_astro_off astro_off;
        };

        /// <summary>
        /// Four arrays of t_att_led, each allocated separately and null by default.
        /// </summary>
        [System.Serializable]
        public struct t_prg_sirena_led
        {
            public t_att_led[] led_verde;
            public t_att_led[] led_rosso;
            public t_att_led[] sirena_off;
            public t_att_led[] unused;
        };
        /// <summary>
        /// Code record: an area value, enabled menus as a ushort, function and generic keys as
        /// t_macro_code arrays, options, a timer byte, output bytes, a PIN and a user-type byte.
        /// </summary>
        [System.Serializable]
        public struct t_prg_codici
        {
            public uint aree;                       // OK
            public ushort menu_abilitati;               // OK
            public t_macro_code[] tasti_funzione;          // OK
            public t_macro_code[] tasti_generici;          // OK
            public t_code_option opzioni;         // OK
            public byte timer;                  // OK
            public byte[] out_enable;               // OK
            /// <summary>
            /// Kept as a string, so a PIN such as "0012" keeps its leading zeros, which an integer
            /// field would drop.
            /// </summary>
            public string pin;                      // OK
            public byte out_loc_enable;
            //SOLTANTO CON TEST POLIZIA
            public byte tipo_cod_utente;
            //110-111 impostazione codice autorizzato
        }
        /// <summary>
        /// One scanned device. Per their comments, the type, HW and brand strings are taken from
        /// the text in CodiceQR, while address and the radio receiver fields are stored as int.
        /// </summary>
        [System.Serializable]
        public struct t_prg_lista_dispositivi_qrcode
        {
            public string CodiceQR;     // Contenuto del QRcode letto dalla telecamera
            public string TipoPerifierica; // Codice che identifica il dispositivo prima dei due punti nel codice QR
            public string SerialNumber; // Seriale del dispositivo
            public int Indirizzo; // Indirizzo del dispositivo
            public string HW; // Stringa che identifica il dispositivo prima dei due punti nel codice QR
            public string Brand; // Codice del marchio prima dei due punti nel codice QR
            public string Sezione; // Lettera maiuscola seguita dal numero corrispondente alla colonna
            public string Nome; // Descrizione programmabile assegnata dal manager
            public string DescrizioneTipo; // Spiegazione di cosa è il dispositivo scansionato e le sue caratteristiche
            public string Descrizione; // Nel caso di tutto meno che un tasto indica il nome di dove è stata installata la zona o di che dispositivo si tratta, nel caso di un tasto inidica se il tasto è funzione o generico
            public string Gruppo; // Lettera Maiuscola a seconda del gruppo da cui è letto
            public string GruppoShow; // Gruppo descrizione
            /// <summary>
            /// A bool. The receiver ID and the two subtype fields that follow are plain ints, and
            /// the struct does not link their values to this flag.
            /// </summary>
            public bool IsViaRadio;     // Se è un apparato via radio o no
            public int IDRicevitoreVR;  // Identifica il ricevitore a cui è collegato
            public int SottoTipoPerifericaVR; // Sotto-tipo di periferica di tipo DevType 
            public int ParametroSottoTipoPerifericaVR; // Parametro di periferica di tipo DevType
        }

        [System.Serializable]
        public struct t_prg_mod_ins
        {
            /// <summary>
            /// Byte array, null until allocated. icona and uscita sit beside it as a byte and a
            /// ushort.
            /// </summary>
            public byte[] modo;
            public byte icona;
            public ushort uscita;
        }
        [System.Serializable]
        public struct t_prg_out_termostato
        {
            /// <summary>
            /// Two ushort arrays, allocated independently.
            /// </summary>
            public ushort[] estate;
            public ushort[] inverno; 
        }
        [System.Serializable]
        public struct t_prg_out_dimmer
        {
            public string Descrizione;
            /// <summary>
            /// Null until allocated. The comment gives six events, a count the struct does not
            /// enforce.
            /// </summary>
            public t_single_out_dimm[] out_dimm_evt;    //6 eventi
        }
        [System.Serializable]
        public struct t_single_out_dimm
        {   
            /// <summary>
            /// A ushort output number paired with a byte value in the range 0 to 255.
            /// </summary>
            public ushort uscita;
            public byte valore;
        }

        /// <summary>
        /// Ten independent bool flags. Nothing in this struct makes them mutually exclusive, so
        /// several can be true at once.
        /// </summary>
        [System.Serializable]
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
        [System.Serializable]
        public struct t_prg_tapp
        {
            /// <summary>
            /// Times are uint, while the pulse count below is a byte limited to 255.
            /// </summary>
            public uint tempo_salita;
            public uint tempo_discesa;
            public uint tempo_aggiunto_up_dw;
            public uint tempo_impulso_veneziana;
            public byte num_impulsi_veneziana;
            public t_tapp_options tapp_options;
            public t_info_perif info;
        }

        [System.Serializable]
        public struct window_limit_evt_t
        {
            /// <summary>
            /// Two bytes describing a window and a do-not-disturb setting.
            /// </summary>
            public byte window;
            public byte do_not_disturb;
        }

        [System.Serializable]
        public struct t_nvr_collegati_poe
        {
            /// <summary>
            /// num is stored apart from the porte array, and the struct does not tie it to
            /// porte.Length.
            /// </summary>
            public int num;      //Numero totale di porte luci nvr
            public t_stato_poe[] porte; //Dichiaro array porte per informazioni porte
        }
        [System.Serializable]
        public struct t_stato_poe
        {
            /// <summary>
            /// Per-port record: an int id, a bool PoE flag and an int state.
            /// </summary>
            public int id;  //Id  = numero progressivo porta 
            public bool isPoE; //Indica se la porta è PoE
            public int statoPoE;    //Abilitazione porta 
        }

        [System.Serializable]
        public struct t_nvr_prog
        {
            /// <summary>
            /// Recorder programming: an enabled byte, a spare byte, a uint network value, two
            /// ushort ports, name strings, a ushort keepalive in seconds (at most 65535), and
            /// arrays of alarm events and cameras.
            /// </summary>
            public byte enabled;
            public byte spare;
            public uint ip;
            public ushort porta_talmenex;
            public ushort porta_http;
            public string nome;
            public string sn;
            public ushort secondi_keepalive;
            public nvr_set_send_single_event_t[] alarms_events;
            public t_telecamere_prg[] telecamere;
        }
        [System.Serializable]
        public struct t_telecamere_prg
        {
            public uint aree;   //Aree di interesse telecamera
            public ushort flags; /* flags utili : bit 0, 1 = attiva zona virtuale, 0 = disattiva zona virtuale, flags & 0xFE se 0 => rimozione telecamera */
            public string descrizione;  //Descrizione telecamera
            /// <summary>
            /// Null until allocated; it holds no value of its own.
            /// </summary>
            public byte[] spare;
        }

        [System.Serializable]
        public struct t_nvr_collegati_config
        {
            /// <summary>
            /// Pairs the InBridge firmware strings with the recorder data.
            /// </summary>
            public t_inbridge inbridge;     //Informazioni InBridge
            public t_nvr nvr;   //informazioni nvr
        }
        [System.Serializable]
        public struct t_nvr_collegati_prog
        {
            /// <summary>
            /// A uint flag value, alongside the array of single events and the array of t_nvr_prog
            /// entries.
            /// </summary>
            public uint enabled;

            public nvr_prg_single_event_t[] nvr_prg_single_event; /* evento di connesa alla centrale comune a tutte le telecamere dell'NVR */

            public t_nvr_prog[] nvr; /* telecamere NVR  */
        }

        [System.Serializable]
        public struct t_prg_fog
        {
            /// <summary>
            /// A byte, so the time is limited to 0 to 255. A default instance starts at 0, not at
            /// the 4 named in the comment, unless code sets it.
            /// </summary>
            public byte ShootTime; //init 4
            public t_prg_fog_options Options;
            public fog_fault_t FaultEnable;
            /// <summary>
            /// Byte array, null until allocated.
            /// </summary>
            public byte[] Future;
        }

        [System.Serializable]
        public struct t_prg_fog_options
        {
            /// <summary>
            /// Eight option bytes. The six NU0_ fields sit between DisableTamper and DisableLed.
            /// </summary>
            public byte DisableTamper;
            public byte NU0_1;
            public byte NU0_2;
            public byte NU0_3;
            public byte NU0_4;
            public byte NU0_5;
            public byte NU0_6;
            public byte DisableLed;
        }
        [System.Serializable]
        public struct t_prg_fog_panel
        {
            public t_prg_fog fog;
            public byte tipo_fog;
            /// <summary>
            /// As with ShootTime, the size named in the comment is not applied by the struct, so
            /// spare stays null until code allocates it.
            /// </summary>
            public byte[] spare; // init 20
            public t_info_perif info;
        }

        [System.Serializable]
        public struct video_trigger_t
        {
            /// <summary>
            /// Trigger entry: a ushort event, camera and recorder bytes, an on/off byte, and a
            /// spare array that is null until allocated.
            /// </summary>
            public ushort evento;
            public byte telecamera;
            public byte nvr;
            public byte on_off;
            public byte[] spare;
        }
    }
}
