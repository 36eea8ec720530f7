/*
 * Turns a firmware release string and a model number into the memory address and byte size of
 * every panel structure, kept as public fields of Map for the rest of the program to read. The
 * constructor matches the first three characters of the release and calls one of five
 * initializers. Each initializer builds its release's name-to-address table, copies addresses from
 * it for models 0 to 3, derives the software-string pointers from k_revision, writes fixed literal
 * addresses, then computes sizes from general. Later steps read fields set by earlier ones, so
 * descrizioni_zone and MAX_NUM_DISP_PRESENTI must stay after their sources.
 */
namespace Centrale5

{
    /// <summary>
    /// Holds the memory address of every setting, status block and description table of one panel,
    /// plus the byte size of each block, for a single firmware release and model. Only the fields
    /// the selected release knows are assigned; every other field keeps its previous value, which
    /// is zero on a freshly built object.
    /// </summary>
    public partial class Map
    {
        /// <summary>
        /// Every int field in this part of the class holds either a memory address or a byte size.
        /// No initializer clears the fields before it starts, so a field the chosen initializer
        /// does not write keeps what it already held. That is zero on a newly built object. If two
        /// initializers run on one object, for example InizializzaRam_40 and then
        /// InizializzaRam_31, it is whatever the earlier call left, since both methods are public
        /// and can be called after construction.
        /// </summary>
        public int eep_code_2_enable;
        /// <summary>
        /// Only InizializzaRam_50 writes exf_adjust_temperature, and the same holds for
        /// exf_video_trigger, exf_ena_out_cloud, exf_prg_zone_in_and, exf_nvr_config and
        /// exf_bs200_boss declared just below. On an object built with a release string starting
        /// "1.0" through "4.0", all six keep their starting zero. A reader that gets zero from them
        /// is therefore looking at an object for an older release, or at one whose model fell
        /// outside 0 to 3.
        /// </summary>
        public int exf_adjust_temperature;
        /// <summary>
        /// exf_prg_http_out is read from the table only by the 4.0 and 5.0 initializers, and those
        /// two are also the only ones that compute MAX_NUM_STRUCT_COMANDI_HTTP_OUT. Under 1.0/2.0,
        /// 3.0 and 3.1, both this address and that size are left as they were.
        /// </summary>
        public int exf_prg_http_out;
        public int exf_video_trigger;
        public int exf_ena_out_cloud;
        public int exf_prg_zone_in_and;
        public int exf_nvr_config;
        public int exf_bs200_boss;
        /// <summary>
        /// exf_prg_nebbiogeno, eep_nebb_wls_presenti and eep_wls_nebb are read by the 4.0 and 5.0
        /// initializers only. The fog-generator sizes follow a different rule. All five
        /// initializers compute MAX_NUM_DESCRIZIONI_NEBBIOGENI, and every initializer from 3.0 on
        /// computes MAX_NUM_STRUCT_NEBBIOGENO with its 2-byte _PRESENTI size. A 3.0 or 3.1 object
        /// therefore has fog-generator sizes but no fog-generator programming address.
        /// </summary>
        public int exf_prg_nebbiogeno;
        public int eep_nebb_wls_presenti;
        public int eep_wls_nebb;
        public int exf_pattern_sirena_2;
        public int exf_prg_termost_quarti_dora;
        /// <summary>
        /// exf_iccid_nexus, exf_imsi_nexus, exf_iccid_gsm and exf_imsi_gsm each have their own key
        /// in every release's table. None of them is computed as an offset from another, so a
        /// change to one table entry moves only its own field.
        /// </summary>
        public int exf_iccid_nexus;
        public int exf_imsi_nexus;
        public int exf_iccid_gsm;
        public int exf_imsi_gsm;
        public int exf_led_rgb;
        public int exf_user_out_enable;
        /// <summary>
        /// exf_up_dw_dimmer, eep_tapp_wls_presenti and eep_wls_tapp are written only by the 4.0 and
        /// 5.0 initializers. The shutter fields exf_enable_tapparelle and exf_prg_tapp already come
        /// from the table from 3.0 on. A 3.0 or 3.1 object thus has shutter programming addresses,
        /// while these three stay at their earlier value.
        /// </summary>
        public int exf_up_dw_dimmer;
        public int eep_tapp_wls_presenti;
        public int eep_wls_tapp;
        /// <summary>
        /// exf_n_lingue, exf_mac_address, exf_term_adj and exf_ricevitore_terminali are first read
        /// by InizializzaRam_31 and are read again by the 4.0 and 5.0 initializers. The 1.0/2.0 and
        /// 3.0 initializers leave all four alone, so on a new object built for 3.0 they read as
        /// zero.
        /// </summary>
        public int exf_n_lingue;
        public int exf_mac_address;
        public int exf_term_adj;
        public int exf_ricevitore_terminali;
        public int exf_data_on;
        /// <summary>
        /// exf_event_lim, exf_prg_ntc and exf_pulse_settings come from the table in the 4.0 and 5.0
        /// branches only, where they are read between exf_data_on and exf_prg_astro_watch. Earlier
        /// releases never assign them.
        /// </summary>
        public int exf_event_lim;
        public int exf_prg_ntc;
        public int exf_pulse_settings;
        /// <summary>
        /// exf_prg_astro_watch is read by the 3.1, 4.0 and 5.0 initializers, which are exactly the
        /// ones that also compute MAX_NUM_STRUCT_ASTRO_WATCH. On a new 3.0 or older object, both
        /// the address and the size stay at zero.
        /// </summary>
        public int exf_prg_astro_watch;
        /// <summary>
        /// exf_enable_tapparelle is read from 3.0 on. The 1.0/2.0 initializer leaves it alone even
        /// though it already computes k_sw_str_schedeTapparella and MAX_NUM_DESCRIZIONI_TAPPARELLE.
        /// A 1.0/2.0 object therefore has a shutter description pointer and size but no shutter
        /// enable address.
        /// </summary>
        public int exf_enable_tapparelle;
        public int iep_paese;
        /// <summary>
        /// exf_tipizzazioni_terminale, exf_prg_wifi and exf_prg_out_termostato, together with
        /// st_valori_letti and tap_valori_letti below, are read only by the 3.0 and later
        /// initializers. A 1.0/2.0 object leaves all five at their earlier value.
        /// </summary>
        public int exf_tipizzazioni_terminale;
        public int exf_prg_wifi;
        public int exf_prg_out_termostato;
        public int st_valori_letti;
        public int tap_valori_letti;
        /// <summary>
        /// exf_new_monostable and exf_prg_tapp join the table reads from 3.0 on. exf_opt_zone_1 and
        /// exf_options_all, declared right after them, are read by all five initializers.
        /// Declaration order here does not follow release order, so the release that first sets a
        /// field has to be looked up in the initializers themselves.
        /// </summary>
        public int exf_new_monostable;
        public int exf_prg_tapp;
        public int exf_opt_zone_1;
        public int exf_options_all;
        public int exf_tast_domotic;
        public int exf_porta_nexus_sia_ip;
        public int eep_shared_keys;
        public int eep_sequence_number;
        public int exf_prg_can_cloud;
        public int exf_net_services;
        /// <summary>
        /// Every initializer fills ram_serial_number_prod from the key
        /// eep_sl_serial_number_prod_16. The field's ram_ prefix and the key's eep_sl_ prefix do
        /// not match, so a search of the tables for the field name will not find its entry.
        /// </summary>
        public int ram_serial_number_prod;
        public int eep_disp_presenti;
        public int exf_disp_presenti_freeze;
        public int disp_scomparsi;
        public int disp_sabotati;
        public int eep_fuso_orario;
        public int eep_sl_bus_presenti;
        public int exf_prg_sirena_wls;
        /// <summary>
        /// exf_prg_sirena_ds100 is read by the 4.0 and 5.0 initializers only, directly after
        /// exf_prg_sirena_wls. exf_prg_sirena_wls and exf_prg_sirena are read by all five. On a 3.1
        /// or older object the DS100 address therefore stays at its earlier value.
        /// </summary>
        public int exf_prg_sirena_ds100;
        public int eep_wls_sirens;
        public int eep_wls_tastiere;
        public int eep_icon_out;
        public int eep_icon_out_off;
        public int exf_add_opt_out;
        public int eep_opt_exp;
        public int eep_isteresi_temp;
        public int exf_internet_verify;
        public int eep_opt_per_ev;
        public int exf_peppe_data;
        public int eep_options;
        public int exf_bus_baudrate;
        public int exf_delay_fault_ac;
        /// <summary>
        /// eep_time_cnt and time_cnt come from two separate keys, spring_eep_time_cnt and
        /// spring_time_cnt, read at different points of each model branch. Neither is computed from
        /// the other, so a table may place them anywhere relative to each other.
        /// </summary>
        public int eep_time_cnt;
        public int time_cnt;
        public int eep_evt_periodico;
        public int exf_periodo_test_sia_ip;
        public int exf_porta_test_sia_ip;
        public int eep_periodicita;
        public int exf_time_mess_on_kbd;
        public int exf_pin_codici;
        public int exf_icon_16x20;
        public int eep_prg_aree;
        public int exf_prg_scenari;
        public int exf_prg_macro;
        public int exf_prg_codici;
        public int exf_prg_chiavi;
        public int exf_prg_timers;
        public int exf_prg_video;
        /// <summary>
        /// eep_prg_term_cent gets its address from the key spring_eep_prg_term, which drops the
        /// _cent ending of the field name. Every initializer uses that same shortened key, so a new
        /// table must list it under the short name for this field to be filled.
        /// </summary>
        public int eep_prg_term_cent;
        public int exf_prg_terminals;
        public int exf_prg_term_onboard;
        /// <summary>
        /// eep_eventi is filled from the key spring_exf_eventi in every release. The table entry
        /// carries an exf_ prefix while the field carries eep_, the same kind of mismatch as
        /// eep_icon_out and eep_prg_aree.
        /// </summary>
        public int eep_eventi;
        public int exf_phone_number;
        public int exf_n_squilli;
        public int exf_n_attempts;
        public int exf_n_messages;
        public int exf_equation_prg;
        public int exf_out_dimm_evt;
        public int exf_net_address;
        /// <summary>
        /// exf_cloud_url and iep_cloud_url are read from two distinct keys, spring_exf_cloud_url
        /// and spring_iep_cloud_url, in every release. They are two independent addresses, and no
        /// initializer copies one into the other.
        /// </summary>
        public int exf_cloud_url;
        public int iep_cloud_url;
        public int eep_count_log_head;
        public int eep_logger_ev;
        public int eep_tast_presenti;
        public int eep_tast_scomparse;
        /// <summary>
        /// eep_tast_sabotate, eep_exp_sabotati, eep_lett_sabotati and eep_sirene_sabotati take
        /// their addresses from keys spelled spring_tastiere_sabotate, spring_expander_sabotati,
        /// spring_proxi_sabotati and spring_sirene_sabotate. The reader field says lett while its
        /// key says proxi. The tables must match the key names, not the field names.
        /// </summary>
        public int eep_tast_sabotate;
        public int eep_tastiere_vocali;
        public int eep_user_tast_enable;
        public int exf_prg_tastiere;
        public int exf_prg_proxi;
        public int eep_lett_presenti;
        public int eep_lett_scomparsi;
        public int eep_lett_sabotati;
        public int eep_user_proxi_enable;
        public int eep_exp_presenti;
        public int eep_exp_scomparsi;
        public int eep_exp_sabotati;
        public int eep_exp_clonati;
        public int eep_sirene_presenti;
        public int eep_sirene_scomparsi;
        public int eep_sirene_sabotati;
        public int exf_lingua_utente;
        public int exf_prg_zones;
        public int eep_chiavi_abilitate;
        public int eep_chiavi_programmate;
        public int eep_user_code_enable;
        public int exf_voice_vol;
        public int eep_user_timer_enable;
        public int eep_video_presenti;
        public int exf_guadagno_telefonico;
        public int exf_supervisione_wls;
        public int exf_ritardo_batt_bassa;
        public int eep_guasti_non_pronto;
        public int eep_out_add;
        public int exf_pattern_sirena;
        public int eep_prg_termostato;
        /// <summary>
        /// stato_timers_rt is looked up in each release's table under spring_stato_timers_rt.
        /// stato_guasti_rt is written as the literal 0x2005 inside the model branch, with the same
        /// value in all five initializers. Only stato_timers_rt can therefore move from one release
        /// to another.
        /// </summary>
        public int stato_timers_rt;
        public int stato_guasti_rt;
        public int descrizioni_aree;
        /// <summary>
        /// descrizioni_zone is copied from k_sw_str_zone after the model switch. It thus holds the
        /// address of the zone pointer slot, k_revision + 24, rather than a value looked up under
        /// its own key. With k_revision = 1000 it is 1024.
        /// </summary>
        public int descrizioni_zone;
        public int descrizioni_codici;
        public int descrizioni_proxi;
        public int descrizioni_tastiere;
        public int descrizioni_expander;
        public int descrizioni_sirene;
        public int descrizioni_sensorivideo;
        public int descrizioni_schedetapparella;
        public int descrizioni_sensoritemperatura;
        public int descrizioni_chiavi;
        public int descrizioni_numtel;
        public int descrizioni_mod_ins;
        public int descrizioni_timers;
        public int descrizioni_superkeys;
        public int descrizioni_evprogr;
        public int descrizioni_scenariuscite;
        public int descrizioni_stazionialimentazione;
        public int descrizioni_nebbiogeni;
        /// <summary>
        /// k_revision is the base of every k_sw_str_ pointer, so each initializer reads it from the
        /// table before the lines that add to it. If those lines ran first, they would add their
        /// offsets to the previous k_revision, which is zero on a new object. A 1.0/2.0
        /// k_sw_str_zone would then come out as 24 instead of k_revision + 24.
        /// </summary>
        public int k_revision;
        public int k_sw_str_zone;
        public int k_sw_str_ev_prog;
        public int k_sw_str_aree;
        public int k_sw_str_chiavi;
        public int k_sw_str_codici;
        public int k_sw_str_expander;
        public int k_sw_str_sirene;
        public int k_sw_str_macro;
        public int k_sw_str_mod_ins;
        public int k_sw_str_numtel;
        public int k_sw_str_proxi;
        public int k_sw_str_rele;
        public int k_sw_str_tastiere;
        public int k_sw_str_timers;
        public int k_sw_str_evprog;
        public int k_sw_str_sensorivideo;
        public int k_sw_str_schedeTapparella;
        /// <summary>
        /// From 3.0 on, k_sw_str_flex10r, k_sw_str_sensbus, k_sw_str_nebbiogeni, k_sw_str_stazalim
        /// and k_sw_str_scenariuscite are computed at k_revision + 812, + 816, + 820, + 824 and +
        /// 828. The 1.0/2.0 initializer stops at k_sw_str_schedeTapparella, k_revision + 808, so on
        /// a 1.0/2.0 object these five keep their earlier value.
        /// </summary>
        public int k_sw_str_flex10r;
        public int k_sw_str_sensbus;
        public int k_sw_str_nebbiogeni;
        public int k_sw_str_stazalim;
        public int k_sw_str_scenariuscite;
        /// <summary>
        /// zone_analogiche, stato_centrale, var_prg_1, walk_test_zones, user_options and
        /// lettori_via_radio are all read from spring_ keys inside the model branch of every
        /// initializer. For a Modello outside 0 to 3, none of them is written.
        /// </summary>
        public int zone_analogiche;
        public int d_valori_letti;
        public int d_frame_disp_addr;
        public int d_temperatura;
        public int e_valori_letti;
        public int e_valori_letti_WR_EX;
        /// <summary>
        /// com_read_stato_area, com_read_tr_zone, com_read_stato_zone1 and com_read_stato_zone2 are
        /// the consecutive literals 0x2000, 0x2001, 0x2002 and 0x2003 in every release, and
        /// stato_guasti_rt sits at 0x2005. None of the fields written here takes 0x2004. All five
        /// live inside the model branch, so on a new object they stay zero for an unhandled model.
        /// </summary>
        public int com_read_stato_area;
        public int com_read_tr_zone;
        public int com_read_stato_zone1;
        public int com_read_stato_zone2;
        public int kResetBus;
        public int mod_tel_buffer;
        public int mod_dato_a;
        public int mod_status_frame;
        public int mod_cent_disconnect;
        public int mod_cent_codice;
        public int mod_num_squilli;
        public int mod_sens_squillo;
        public int mod_num_opzioni;
        public int mod_revision;
        public int eep_advanced_par;
        public int exf_sensib_squillo;
        public int exf_ritardo_mancanza_linea;
        public int stato_centrale;
        public int var_prg_1;
        public int eep_exp_wireless;
        public int exf_encrypted_key;
        public int exf_sia_ip_url;
        public int exf_prg_generic_term;
        /// <summary>
        /// arruolasensori and verificasensarruolati are written inside the model branch.
        /// ArruolaSirena and VerificaSirenaArruolata receive the same numbers outside it. On a new
        /// object built with Modello 4, arruolasensori is therefore 0 while ArruolaSirena is 0x400,
        /// and verificasensarruolati is 0 while VerificaSirenaArruolata is 0x507.
        /// </summary>
        public int arruolasensori;
        public int ArruolaSirena;
        public int verificasensarruolati;
        public int VerificaSirenaArruolata;
        public int walk_test_zones;
        public int tastiera_tipo;
        public int lettore_wls_sw;
        public int user_options;
        public int prova_pattern_sirena;
        public int lettori_via_radio;
        public int exf_wls_devices;
        public int exf_wls_keys;
        public int exf_prg_bs200;
        public int prg_associazioni_terminali_ricevitore;
        public int pw_PwrStatusComplete;
        /// <summary>
        /// The eep_sl_ addresses are read inside the model branch, but every MAX_EEP_SL_ length and
        /// SL size is assigned after it. For a Modello outside 0 to 3 the lengths are still set,
        /// for example MAX_EEP_SL_DOMAIN_NAME = 100, while eep_sl_domain_name stays at its earlier
        /// value.
        /// </summary>
        public int eep_sl_LIMITE_CREDITO;
        public int eep_sl_SIM900_volume_BALANCE;
        public int eep_sl_SIM900_volume_IN;
        public int eep_sl_SIM900_volume_OUT;
        public int eep_sl_SOS_auto_SMS;
        public int eep_sl_TEMP_REQ_CREDIT;
        public int eep_sl_eventi;
        public int eep_sl_factory_data;
        public int eep_sl_fat_messaggi;
        public int eep_sl_indice_sms;
        public int eep_sl_macro_sms;
        public int eep_sl_messaggi;
        public int eep_sl_n_attempts;
        public int eep_sl_n_messages;
        public int eep_sl_numero_telefonico;
        public int eep_sl_option_req_credit;
        public int eep_sl_opzioni_generiche;
        public int eep_sl_param_req_credit;
        public int eep_sl_phone_number;
        public int eep_sl_ricevi_deviati;
        public int eep_sl_rubo_spazio;
        public int eep_sl_tel_options;
        public int eep_sl_TEMP_RIT_EMERGENCY;
        public int exf_contatori;
        public int exf_temporizzatori;
        public int exf_prg_sirena;
        public int exf_chiavi_serial;
        public int eep_sl_apn_name;
        public int eep_sl_user_apn;
        public int eep_sl_pass_apn;
        public int eep_sl_port;
        public int eep_sl_domain_name;
        public int eep_sl_user_name;
        public int eep_sl_apn_db;
        public int sl_apn_auto_option;
        public int exf_cid_numbers;
        public int eep_sl_GSM_module_revision;
        public int eep_sl_imei_code;
        /// <summary>
        /// Every assignment to a MAX_ field in the initializers sits after the model switch, so
        /// each size a release defines is written whatever the model. Most are a count from general
        /// multiplied by a per-record byte size. The rest are fixed numbers such as 210, 400 or
        /// 7000.
        /// </summary>
        public int MAX_NUM_STRUCT_ICONA;
        public int MAX_NUM_STRUCT_PARTIZIONI;
        public int MAX_NUM_STRUCT_MODI_INS;
        public int MAX_NUM_STRUCT_MACRO;
        public int MAX_NUM_STRUCT_CODICI;
        public int MAX_NUM_STRUCT_CHIAVI;
        public int MAX_NUM_STRUCT_TIMERS;
        public int MAX_NUM_STRUCT_ASTRO_WATCH;
        public int MAX_NUM_STRUCT_EVENTI;
        public int MAX_NUM_STRUCT_TELEFONO;
        public int MAX_NUM_STRUCT_LOGGER;
        /// <summary>
        /// MAX_NUM_DISP_PRESENTI is computed from fields set earlier in the same initializer, so a
        /// change to any of its terms changes it too. Under 3.0 the total is 69, and raising
        /// MAX_NUM_STRUCT_PROXI_PRESENTI from 8 to 10 would make it 71. Under 1.0/2.0, setting the
        /// reader size of 4 to 10 would turn 18 into 24.
        /// </summary>
        public int MAX_NUM_DISP_PRESENTI;
        public int MAX_NUM_STRUCT_PROXI;
        public int MAX_NUM_STRUCT_PROXI_PRESENTI;
        public int MAX_NUM_STRUCT_PROXI_SCOMPARSI;
        public int MAX_NUM_STRUCT_PROXI_SABOTATI;
        public int MAX_NUM_STRUCT_PROXI_CLONATI;
        public int MAX_NUM_STRUCT_PROXI_ATTIVATI;
        public int MAX_NUM_STRUCT_EXPANDER_PRESENTI;
        public int MAX_NUM_STRUCT_EXPANDER_SCOMPARSI;
        public int MAX_NUM_STRUCT_EXPANDER_SABOTATI;
        public int MAX_NUM_STRUCT_EXPANDER_CLONATI;
        public int MAX_NUM_STRUCT_SONDE;
        public int MAX_NUM_STRUCT_TASTIERE;
        public int MAX_NUM_STRUCT_TASTIERE_PRESENTI;
        public int MAX_NUM_STRUCT_TASTIERE_SCOMPARSE;
        public int MAX_NUM_STRUCT_TASTIERE_SABOTATE;
        public int MAX_NUM_STRUCT_TASTIERE_CLONATE;
        public int MAX_NUM_STRUCT_TASTIERE_ATTIVATI;
        public int MAX_NUM_STRUCT_SIRENE_PRESENTI;
        public int MAX_NUM_STRUCT_SIRENE_SCOMPARSI;
        public int MAX_NUM_STRUCT_SIRENE_SABOTATI;
        public int MAX_NUM_STRUCT_SIRENE_CLONATI;
        public int MAX_NUM_STRUCT_SL_PRESENTI;
        public int MAX_NUM_STRUCT_SL_SCOMPARSI;
        public int MAX_NUM_STRUCT_SL_SABOTATI;
        public int MAX_NUM_STRUCT_SL_CLONATI;
        public int MAX_NUM_STRUCT_SENSORIBUS;
        public int MAX_NUM_STRUCT_SENSORIBUS_PRESENTI;
        public int MAX_NUM_STRUCT_SENSORIBUS_SCOMPARSI;
        public int MAX_NUM_STRUCT_SENSORIBUS_SABOTATI;
        /// <summary>
        /// MAX_NUM_STRUCT_SENSORIVIDEO is the full video-sensor area at 122 bytes per sensor.
        /// MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI and its two siblings are fixed 2-byte status
        /// blocks. With 4 video sensors the area would be 4 × 122 = 488 bytes, while each status
        /// block stays 2 bytes whatever the count.
        /// </summary>
        public int MAX_NUM_STRUCT_SENSORIVIDEO;
        public int MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI;
        public int MAX_NUM_STRUCT_SENSORIVIDEO_SCOMPARSI;
        public int MAX_NUM_STRUCT_SENSORIVIDEO_SABOTATI;
        public int MAX_NUM_STRUCT_SONDETEMPERATURA;
        public int MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI;
        public int MAX_NUM_STRUCT_SONDETEMPERATURA_SCOMPARSE;
        public int MAX_NUM_STRUCT_SONDETEMPERATURA_SABOTATE;
        /// <summary>
        /// MAX_NUM_STRUCT_SCHEDETAPPARELLE and the three shutter status sizes after it are written
        /// from 3.0 on only. The area is a count times a record size from general, whereas each
        /// status size is a fixed 4 bytes. Only the _PRESENTI one enters MAX_NUM_DISP_PRESENTI.
        /// </summary>
        public int MAX_NUM_STRUCT_SCHEDETAPPARELLE;
        public int MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI;
        public int MAX_NUM_STRUCT_SCHEDETAPPARELLE_SCOMPARSE;
        public int MAX_NUM_STRUCT_SCHEDETAPPARELLE_SABOTATE;
        public int MAX_NUM_STRUCT_FLEX010R;
        public int MAX_NUM_STRUCT_FLEX010R_PRESENTI;
        /// <summary>
        /// MAX_NUM_STRUCT_NEBBIOGENO and MAX_NUM_STRUCT_NEBBIOGENO_PRESENTI are written from 3.0
        /// on. The first scales with general.MAX_NUM_NEBBIOGENI. The second is a fixed 2 bytes and
        /// is one of the terms of MAX_NUM_DISP_PRESENTI.
        /// </summary>
        public int MAX_NUM_STRUCT_NEBBIOGENO;
        public int MAX_NUM_STRUCT_NEBBIOGENO_PRESENTI;
        public int MAX_NUM_STRUCT_STAZALIMENTAZ;
        public int MAX_NUM_STRUCT_STAZALIMENTAZ_PRESENTI;
        public int MAX_NUM_STRUCT_NVR;
        public int MAX_NUM_STRUCT_ZONE_AND;
        public int MAX_NUM_STRUCT_VIDEOVERIFICA;
        public int MAX_NUM_STRUCT_COMANDI_HTTP_OUT;
        /// <summary>
        /// MAX_NUM_STRUCT_PATTERN and MAX_NUM_STRUCT_PATTERN_402 use the same record size,
        /// general.MAX_NUM_DATI_PATTERN, and differ only in the pattern count they multiply. A
        /// change to that record size changes both. With 10-byte records, for example, 4 and 8
        /// patterns would give 40 and 80 bytes.
        /// </summary>
        public int MAX_NUM_STRUCT_PATTERN;
        public int MAX_NUM_STRUCT_PATTERN_402;
        public int MAX_NUM_DESCRIZIONI_AREE;
        /// <summary>
        /// MAX_NUM_DESCRIZIONI_ZONE counts general.MAX_NUM_TERMINALI_LOGICI, the same count behind
        /// MAX_NUM_WLS_PGM_DATA, so both grow together. With 64 logical terminals, the descriptions
        /// take 64 × 16 = 1,024 bytes and the wireless data 64 × 3 = 192.
        /// </summary>
        public int MAX_NUM_DESCRIZIONI_ZONE;
        public int MAX_NUM_DESCRIZIONI_CODICI;
        public int MAX_NUM_DESCRIZIONI_PROXI;
        public int MAX_NUM_DESCRIZIONI_TASTIERE;
        public int MAX_NUM_DESCRIZIONI_EXPANDER;
        public int MAX_NUM_DESCRIZIONI_SIRENE;
        public int MAX_NUM_DESCRIZIONI_SENSORIVIDEO;
        public int MAX_NUM_DESCRIZIONI_TAPPARELLE;
        public int MAX_NUM_DESCRIZIONI_SENSORETEMPERATURA;
        public int MAX_NUM_DESCRIZIONI_CHIAVI;
        public int MAX_NUM_DESCRIZIONI_NUMTEL;
        public int MAX_NUM_DESCRIZIONI_MOD_INS;
        public int MAX_NUM_DESCRIZIONI_TIMERS;
        public int MAX_NUM_DESCRIZIONI_SUPERKEYS;
        public int MAX_NUM_DESCRIZIONI_EVPROG;
        public int MAX_NUM_DESCRIZIONI_SCENARIUSCITE;
        public int MAX_NUM_DESCRIZIONI_STAZIONIALIMENTAZIONE;
        public int MAX_NUM_DESCRIZIONI_NEBBIOGENI;
        /// <summary>
        /// MAX_STRUCT_REVISION is a fixed 12 in every initializer. It is not computed from
        /// k_revision, nor from the 20 bytes that each k_sw_str_ pointer adds before its slot
        /// index.
        /// </summary>
        public int MAX_STRUCT_REVISION;
        public int MAX_NUM_EXP_WIRELESS;
        public int MAX_NUM_WLS_PGM_DATA;
        public int MAX_NUM_LETTORI_VIA_RADIO;
        public int MAX_NUM_STRUCT_TEMPORIZZATORI;
        public int MAX_NUM_STRUCT_CONTATORI;
        public int MAX_NUM_STRUCT_LED_SIRENE;
        public int MAX_NUM_STRUCT_SLBUS;
        public int MAX_NUM_STRUCT_CHIAVI_CRIPT;
        public int MAX_NUM_STRUCT_SIAIP_URL;
        public int MAX_NUM_PRG_ASSOCIAZIONI_TERMINALI_RICEVITORE;
        public int MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200;
        public int MAX_NUM_PRG_EXTRA_RICEVITORE_BS200;
        public int MAX_NUM_PRG_SENSORI_RICEVITORE_BS200;
        public int MAX_NUM_PRG_BOSS;
        /// <summary>
        /// MAX_NUM_VOLUME, MAX_NUM_LIMITE_CREDITO, MAX_NUM_REQ_CREDITO and MAX_NUM_OPT_REQ_CREDITO
        /// are bytes, so they hold 0 to 255. The initializers assign the constants 3 and 1, which
        /// C# converts to byte without a cast because they are constants that fit. A non-constant
        /// int would need an explicit cast.
        /// </summary>
        public byte MAX_NUM_VOLUME;
        public byte MAX_NUM_LIMITE_CREDITO;
        public byte MAX_NUM_REQ_CREDITO;
        /// <summary>
        /// MAX_NUM_PAR_REQ_CREDITO is an int among byte neighbours. Its value, 364, is above the
        /// 255 a byte can hold, so it could not be stored as a byte constant.
        /// </summary>
        public int MAX_NUM_PAR_REQ_CREDITO;
        public byte MAX_NUM_OPT_REQ_CREDITO;
        /// <summary>
        /// MAX_NUM_STRUCT_SMS and MAX_NUM_NUMTEL_SL are fixed totals of 7000 and 4600 bytes. They
        /// are identical in all five initializers and not derived from any count in general, so a
        /// larger area needs these literals changed in each initializer.
        /// </summary>
        public int MAX_NUM_STRUCT_SMS;
        public int MAX_NUM_NUMTEL_SL;
        public int MAX_NUM_MACRO_SL;
        public int MAX_NUM_EVENTI_PROGRAMMABILI;
        /// <summary>
        /// MAX_NUM_CHIAVI_SERIAL allows 4 bytes per key, using general.MAX_NUM_CHIAVI, so 32 keys
        /// give 128 bytes. The same key count also drives MAX_NUM_STRUCT_CHIAVI and
        /// MAX_NUM_DESCRIZIONI_CHIAVI, so changing it moves all three.
        /// </summary>
        public int MAX_NUM_CHIAVI_SERIAL;
        /// <summary>
        /// The MAX_EEP_SL_ lengths are fixed in every initializer at 30, 30, 30, 6, 100, 16 and 50
        /// bytes, in the order declared here. They are written after the model switch.
        /// </summary>
        public int MAX_EEP_SL_APN_NAME;
        public int MAX_EEP_SL_USER_APN;
        public int MAX_EEP_SL_PASS_APN;
        public int MAX_EEP_SL_PORT;
        public int MAX_EEP_SL_DOMAIN_NAME;
        public int MAX_EEP_SL_USER_NAME;
        public int MAX_EEP_SL_APN_DEFAULT;

        //Costruttori
        #region costruttori
        //Costruttore maps
        /// <summary>
        /// Metodo che scrive all'interno della struttura virtuale della ram le posizioni delle strutture in base al tipo di firmware
        /// </summary>
        public Map(string Firmware, short Modello)
        {
            // Only the first three characters pick the layout, so "3.1" and "3.15" both map to the
            // 3.1 layout. A string shorter than three characters makes Substring throw. A null
            // string throws before the switch.
            switch (Firmware.Substring(0, 3))
            {
                // The comparison is exact and case-sensitive on three characters. "1.05" gives
                // "1.0" and lands here, while "v1.0" gives "v1." and falls through to default.
                // Modello is passed on unchecked, and each initializer, not this constructor,
                // decides that only models 0 to 3 get table addresses.
                case "1.0":
                case "2.0":
                    {
                        // Releases 1.0 and 2.0 share one layout, so the same table and the same
                        // fixed sizes serve both.
                        InizializzaRam_1_2(Modello); break;
                    }
                // Releases 3.0 and 3.1 have separate initializers. "3.0" and "3.05" come here,
                // "3.15" goes to the 3.1 case, and "3.2" matches neither and leaves every field at
                // zero.
                case "3.0":
                    {
                        InizializzaRam_3(Modello); break;
                    }
                // InizializzaRam_31 reads the 3.0 keys plus five more and adds
                // MAX_NUM_STRUCT_ASTRO_WATCH to the sizes. Its pointer offsets and fixed literals
                // are the same as those of 3.0.
                case "3.1":
                    {
                        InizializzaRam_31(Modello); break;
                    }
                // Only the exact prefix "4.0" selects the 4.0 layout, so a string such as "4.10"
                // gives "4.1" and falls to default. The 4.0 initializer is the first to read the
                // HTTP-output and fog-generator keys.
                case "4.0":
                    {
                        InizializzaRam_40(Modello); break;
                    }
                // InizializzaRam_50 is the only initializer that writes MAX_NUM_PRG_BOSS,
                // MAX_NUM_STRUCT_NVR, MAX_NUM_STRUCT_ZONE_AND and MAX_NUM_STRUCT_VIDEOVERIFICA.
                // These sizes are therefore set only for a release string starting with "5.0".
                case "5.0":
                    {
                        InizializzaRam_50(Modello); break;
                    }
                // An unrecognised release prefix assigns nothing, so every address and size stays
                // zero and the object gives no sign that it was not initialised.
                default: break;
            }
        }
        #endregion
        //Metodi
        /// <summary>
        /// Metodo che scrive le posizioni delle strutture all'interno della struttura virtuale della ram per il firmare 1.0 e 2.0
        /// </summary>
        public void InizializzaRam_1_2(short Modello)
        {
            // Every address read inside the model switch comes from this release's own
            // name-to-address table. The same key can give a different address under each release,
            // so the table has to match the method.
            maps_100 g = new maps_100();


            // Only models 0 to 3 receive the table-based addresses. Any other model skips the
            // whole block, yet the fixed addresses and sizes after the switch are still set. In
            // that case descrizioni_zone comes out as zero, because k_sw_str_zone is never
            // assigned.
            switch (Modello)
            {
                // All five initializers give models 0, 1, 2 and 3 one shared branch, so no address
                // in this class differs between those four models. Modello only decides whether
                // this branch runs at all.
                case 0:
                case 1:
                case 2:
                case 3:
                    {
                        // The field name and the key name do not always match. For example,
                        // eep_icon_out reads "spring_exf_icon_out" and eep_prg_aree reads
                        // "spring_exf_prg_aree". When adding a field, copy the key exactly as the
                        // table spells it.
                        eep_code_2_enable = g.getValue("spring_eep_code_2_enable");
                        // No assignment in this branch reads a field set earlier in it, except the
                        // k_sw_str_ pointers, which read k_revision. That is the only ordering
                        // rule inside the branch.
                        exf_prg_termost_quarti_dora = g.getValue("spring_exf_prg_termost_quarti_dora");
                        exf_iccid_nexus = g.getValue("spring_exf_iccid_nexus");
                        exf_imsi_nexus = g.getValue("spring_exf_imsi_nexus");
                        exf_iccid_gsm = g.getValue("spring_exf_iccid_gsm");
                        exf_imsi_gsm = g.getValue("spring_exf_imsi_gsm");
                        exf_led_rgb = g.getValue("spring_exf_led_rgb");
                        exf_user_out_enable = g.getValue("spring_exf_user_out_enable");
                        exf_data_on = g.getValue("spring_exf_data_on");
                        iep_paese = g.getValue("spring_iep_paese");
                        exf_opt_zone_1 = g.getValue("spring_exf_opt_zone_1");
                        exf_options_all = g.getValue("spring_exf_options_all");
                        exf_tast_domotic = g.getValue("spring_exf_tast_domotic");
                        exf_porta_nexus_sia_ip = g.getValue("spring_exf_porta_nexus_sia_ip");
                        eep_shared_keys = g.getValue("spring_eep_shared_keys");
                        eep_sequence_number = g.getValue("spring_eep_sequence_number");
                        exf_prg_can_cloud = g.getValue("spring_exf_prg_can_cloud");
                        exf_net_services = g.getValue("spring_exf_net_services");
                        // This key has no "spring_" prefix, unlike its neighbours, so it is looked
                        // up under its bare name.
                        ram_serial_number_prod = g.getValue("eep_sl_serial_number_prod_16");
                        eep_fuso_orario = g.getValue("spring_eep_fuso_orario");
                        // eep_disp_presenti is read from spring_eep_disp_presenti. disp_scomparsi
                        // and disp_sabotati have no eep_ prefix and come from
                        // spring_disp_scomparsi and spring_disp_sabotati. Each key repeats its own
                        // field's spelling after spring_, so renaming one of these fields does not
                        // rename its key.
                        eep_disp_presenti = g.getValue("spring_eep_disp_presenti");
                        disp_scomparsi = g.getValue("spring_disp_scomparsi");
                        disp_sabotati = g.getValue("spring_disp_sabotati");
                        exf_prg_sirena_wls = g.getValue("spring_exf_prg_sirena_wls");
                        eep_wls_sirens = g.getValue("spring_eep_wls_sirens");
                        eep_wls_tastiere = g.getValue("spring_eep_wls_tastiere");
                        exf_out_dimm_evt = g.getValue("spring_exf_out_dimm_evt");
                        exf_net_address = g.getValue("spring_exf_net_address");
                        exf_cloud_url = g.getValue("spring_exf_cloud_url");
                        iep_cloud_url = g.getValue("spring_iep_cloud_url");
                        eep_icon_out = g.getValue("spring_exf_icon_out");
                        eep_icon_out_off = g.getValue("spring_exf_icon_out_off");
                        exf_add_opt_out = g.getValue("spring_exf_add_opt_out");
                        eep_opt_exp = g.getValue("spring_eep_opt_exp");
                        eep_isteresi_temp = g.getValue("spring_eep_isteresi_temp");
                        exf_internet_verify = g.getValue("spring_exf_internet_verify");
                        eep_opt_per_ev = g.getValue("spring_eep_opt_per_ev");
                        exf_peppe_data = g.getValue("spring_exf_peppe_data");
                        eep_options = g.getValue("spring_eep_options");
                        exf_bus_baudrate = g.getValue("spring_exf_bus_baudrate");
                        exf_delay_fault_ac = g.getValue("spring_exf_delay_fault_ac");
                        // eep_time_cnt is read here and time_cnt much further down, from separate
                        // keys. A table that moves one of them leaves the other where it was.
                        eep_time_cnt = g.getValue("spring_eep_time_cnt");
                        eep_evt_periodico = g.getValue("spring_eep_evt_periodico");
                        exf_periodo_test_sia_ip = g.getValue("spring_exf_periodo_test_sia_ip");
                        exf_porta_test_sia_ip = g.getValue("spring_exf_porta_test_sia_ip");
                        eep_periodicita = g.getValue("spring_eep_periodicita");
                        exf_time_mess_on_kbd = g.getValue("spring_exf_time_mess_on_kbd");
                        exf_pin_codici = g.getValue("spring_exf_pin_codici");
                        exf_cid_numbers = g.getValue("spring_exf_cid_numbers");
                        exf_icon_16x20 = g.getValue("spring_exf_icon_16x20");
                        eep_prg_aree = g.getValue("spring_exf_prg_aree");
                        exf_prg_scenari = g.getValue("spring_exf_prg_scenari");
                        exf_prg_macro = g.getValue("spring_exf_prg_macro");
                        exf_prg_codici = g.getValue("spring_exf_prg_codici");
                        exf_prg_chiavi = g.getValue("spring_exf_prg_chiavi");
                        exf_prg_timers = g.getValue("spring_exf_prg_timers");
                        exf_prg_video = g.getValue("spring_exf_prg_video");
                        // This is the shortened key that every release uses for eep_prg_term_cent.
                        // exf_prg_terminals and exf_prg_term_onboard, read next to it, keep their
                        // full names in their keys.
                        eep_prg_term_cent = g.getValue("spring_eep_prg_term");
                        exf_prg_terminals = g.getValue("spring_exf_prg_terminals");
                        exf_prg_term_onboard = g.getValue("spring_exf_prg_term_onboard");
                        exf_prg_zones = g.getValue("spring_exf_prg_zones");
                        eep_chiavi_abilitate = g.getValue("spring_eep_chiavi_abilitate");
                        eep_chiavi_programmate = g.getValue("spring_eep_chiavi_programmate");
                        eep_user_code_enable = g.getValue("spring_eep_user_code_enable");
                        exf_voice_vol = g.getValue("spring_exf_voice_vol");
                        eep_user_timer_enable = g.getValue("spring_eep_user_timer_enable");
                        exf_guadagno_telefonico = g.getValue("spring_exf_guadagno_telefonico");
                        exf_supervisione_wls = g.getValue("spring_exf_supervisione_wls");
                        exf_ritardo_batt_bassa = g.getValue("spring_exf_ritardo_batt_bassa");
                        eep_guasti_non_pronto = g.getValue("spring_eep_guasti_non_pronto");
                        eep_out_add = g.getValue("spring_eep_out_add");
                        exf_pattern_sirena = g.getValue("spring_exf_pattern_sirena");
                        exf_pattern_sirena_2 = g.getValue("spring_exf_pattern_sirena_2");
                        eep_prg_termostato = g.getValue("spring_eep_prg_termostato");
                        // eep_eventi reads an exf_ key here, while eep_count_log_head and
                        // eep_logger_ev further down read eep_ keys that match their names.
                        eep_eventi = g.getValue("spring_exf_eventi");
                        exf_phone_number = g.getValue("spring_exf_phone_number");
                        exf_n_squilli = g.getValue("spring_exf_n_squilli");
                        exf_n_attempts = g.getValue("spring_exf_n_attempts");
                        exf_n_messages = g.getValue("spring_exf_n_messages");
                        exf_equation_prg = g.getValue("spring_exf_equation_prg");
                        eep_count_log_head = g.getValue("spring_eep_count_log_head");
                        eep_logger_ev = g.getValue("spring_eep_logger_ev");
                        exf_chiavi_serial = g.getValue("spring_exf_chiavi_serial");
                        eep_user_tast_enable = g.getValue("spring_eep_user_tast_enable");
                        eep_user_proxi_enable = g.getValue("spring_eep_user_proxi_enable");
                        exf_prg_tastiere = g.getValue("spring_exf_prg_tastiere");
                        exf_prg_proxi = g.getValue("spring_exf_prg_proxi");
                        exf_lingua_utente = g.getValue("spring_exf_lingua_utente");
                        exf_prg_generic_term = g.getValue("spring_exf_prg_generic_term");
                        // exf_contatori and exf_temporizzatori are table addresses that change
                        // with the release. The sizes MAX_NUM_STRUCT_CONTATORI and
                        // MAX_NUM_STRUCT_TEMPORIZZATORI, set later, are the same in every release.
                        exf_contatori = g.getValue("spring_exf_contatori");
                        exf_temporizzatori = g.getValue("spring_exf_temporizzatori");
                        exf_prg_sirena = g.getValue("spring_exf_prg_sirena");
                        eep_advanced_par = g.getValue("spring_eep_advanced_par");
                        exf_sensib_squillo = g.getValue("spring_exf_sensib_squillo");
                        exf_ritardo_mancanza_linea = g.getValue("spring_exf_ritardo_mancanza_linea");
                        eep_exp_wireless = g.getValue("spring_eep_exp_wireless");
                        exf_encrypted_key = g.getValue("spring_exf_encrypted_key");
                        exf_sia_ip_url = g.getValue("spring_exf_sia_ip_url");

                        // E' solo per pregload!
                        eep_tast_sabotate = g.getValue("spring_tastiere_sabotate");
                        eep_tastiere_vocali = g.getValue("spring_tastiere_vocali");
                        eep_exp_sabotati = g.getValue("spring_expander_sabotati");
                        eep_lett_sabotati = g.getValue("spring_proxi_sabotati");
                        eep_sirene_sabotati = g.getValue("spring_sirene_sabotate");

                        // exf_wls_devices, exf_wls_keys and exf_prg_bs200 are read with these
                        // exact keys in all five initializers. Only the table object changes, so
                        // any difference in their addresses between releases comes from the
                        // tables.
                        exf_wls_devices = g.getValue("spring_exf_wls_devices");
                        exf_wls_keys = g.getValue("spring_exf_wls_keys");
                        exf_prg_bs200 = g.getValue("spring_exf_prg_bs200");
                        time_cnt = g.getValue("spring_time_cnt");
                        stato_timers_rt = g.getValue("spring_stato_timers_rt");
                        // Each pointer below sits in a 4-byte slot after a 20-byte header that
                        // starts at k_revision. For example, with k_revision = 1000: aree is at
                        // 1020, zone at 1024, codici at 1028, rele at 1060, sirene at 1068,
                        // ev_prog at 1088 and sensorivideo at 1092. Slot indices 11 and 13 to 16
                        // are not assigned.
                        k_revision = g.getValue("spring_k_software_data");
                        k_sw_str_aree = k_revision + 20;
                        k_sw_str_zone = k_revision + 20 + 4;
                        k_sw_str_codici = k_revision + 20 + 4 * 2;
                        k_sw_str_proxi = k_revision + 20 + 4 * 3;
                        k_sw_str_tastiere = k_revision + 20 + 4 * 4;
                        k_sw_str_expander = k_revision + 20 + 4 * 5;
                        k_sw_str_chiavi = k_revision + 20 + 4 * 6;
                        k_sw_str_numtel = k_revision + 20 + 4 * 7;
                        k_sw_str_mod_ins = k_revision + 20 + 4 * 8;
                        k_sw_str_timers = k_revision + 20 + 4 * 9;
                        k_sw_str_rele = k_revision + 20 + 4 * 10;
                        // Index 12 jumps over slot 11, so sirene sits 48 bytes after the header,
                        // not 44.
                        k_sw_str_sirene = k_revision + 20 + 4 * 12;
                        // Index 17 follows 12 directly. Slots 13 to 16 get no field, so ev_prog
                        // lands 68 bytes after the header.
                        k_sw_str_ev_prog = k_revision + 20 + 4 * 17;
                        k_sw_str_sensorivideo = k_revision + 20 + 4 * 18;
                        //Flex5v2
                        k_sw_str_schedeTapparella = k_revision + 20 + 788;
                        zone_analogiche = g.getValue("spring_zone_analogiche");

                        stato_centrale = g.getValue("spring_stato_centrale");
                        var_prg_1 = g.getValue("spring_var_prg_1");

                        walk_test_zones = g.getValue("spring_walk_test_zones");
                        user_options = g.getValue("spring_user_options");

                        lettori_via_radio = g.getValue("spring_lettori_via_radio");


                        // The eep_sl_ keys have no "spring_" prefix and are looked up by their
                        // bare names.
                        eep_sl_LIMITE_CREDITO = g.getValue("eep_sl_LIMITE_CREDITO");
                        // The three SIM900 volume addresses each come from their own key.
                        // MAX_NUM_VOLUME, set later to 3, plays no part in computing them.
                        eep_sl_SIM900_volume_BALANCE = g.getValue("eep_sl_SIM900_volume_BALANCE");
                        eep_sl_SIM900_volume_IN = g.getValue("eep_sl_SIM900_volume_IN");
                        eep_sl_SIM900_volume_OUT = g.getValue("eep_sl_SIM900_volume_OUT");
                        eep_sl_SOS_auto_SMS = g.getValue("eep_sl_SOS_auto_SMS");
                        eep_sl_TEMP_REQ_CREDIT = g.getValue("eep_sl_TEMP_REQ_CREDIT");
                        eep_sl_eventi = g.getValue("eep_sl_eventi");
                        eep_sl_factory_data = g.getValue("eep_sl_factory_data");
                        eep_sl_fat_messaggi = g.getValue("eep_sl_fat_messaggi");
                        eep_sl_indice_sms = g.getValue("eep_sl_indice_sms");
                        eep_sl_macro_sms = g.getValue("eep_sl_macro_sms");
                        eep_sl_messaggi = g.getValue("eep_sl_messaggi");
                        eep_sl_n_attempts = g.getValue("eep_sl_n_attempts");
                        eep_sl_n_messages = g.getValue("eep_sl_n_messages");
                        eep_sl_numero_telefonico = g.getValue("eep_sl_numero_telefonico");
                        eep_sl_option_req_credit = g.getValue("eep_sl_option_req_credit");
                        eep_sl_opzioni_generiche = g.getValue("eep_sl_opzioni_generiche");
                        eep_sl_param_req_credit = g.getValue("eep_sl_param_req_credit");
                        eep_sl_phone_number = g.getValue("eep_sl_phone_number");
                        eep_sl_ricevi_deviati = g.getValue("eep_sl_ricevi_deviati");
                        eep_sl_rubo_spazio = g.getValue("eep_sl_rubo_spazio");
                        eep_sl_tel_options = g.getValue("eep_sl_tel_options");
                        eep_sl_TEMP_RIT_EMERGENCY = g.getValue("eep_sl_TEMP_RIT_EMERGENCY");
                        eep_sl_apn_name = g.getValue("eep_sl_apn_name");
                        eep_sl_user_apn = g.getValue("eep_sl_user_apn");
                        eep_sl_pass_apn = g.getValue("eep_sl_pass_apn");
                        eep_sl_port = g.getValue("eep_sl_port");
                        eep_sl_domain_name = g.getValue("eep_sl_domain_name");
                        eep_sl_user_name = g.getValue("eep_sl_user_name");
                        eep_sl_GSM_module_revision = g.getValue("eep_sl_GSM_module_revision");
                        eep_sl_imei_code = g.getValue("eep_sl_imei_code");
                        eep_sl_apn_db = g.getValue("eep_sl_apn_db");

                        // non varia fra centrali e firmware, prima sezione
                        d_valori_letti = g.getValue("d_valori_letti");
                        // Both sections read their addresses from this release's table under bare
                        // keys. Each value thus follows whatever the table lists for
                        // d_valori_letti, d_frame_disp_addr, d_temperatura and e_valori_letti.
                        d_frame_disp_addr = g.getValue("d_frame_disp_addr");
                        d_temperatura = g.getValue("d_temperatura");

                        // non varia fra centrali e firmware, seconda sezione
                        e_valori_letti = g.getValue("e_valori_letti");
                        // 16389 is 0x4005 in hexadecimal, next to mod_cent_disconnect at 0x4004
                        // and mod_cent_codice at 0x4002. It is the only address in the branch
                        // written in decimal.
                        kResetBus = 16389; // non usato!!
                        // This address is written directly rather than read from the table, so it
                        // has the same value in every release.
                        e_valori_letti_WR_EX = 0x040D;

                        //Struttura della CENTRALE
                        com_read_stato_area = 0x2000;
                        // These literals, and the ones down to verificasensarruolati, sit inside
                        // the model branch. A Modello outside 0 to 3 leaves them at their earlier
                        // value, while the mod_ literals after the switch are written for any
                        // model.
                        com_read_tr_zone = 0x2001;
                        com_read_stato_zone1 = 0x2002;
                        com_read_stato_zone2 = 0x2003;
                        stato_guasti_rt = 0x2005;
                        // tastiera_tipo, lettore_wls_sw, arruolasensori and verificasensarruolati
                        // are literals with the same value in all five initializers: 0x0459,
                        // 0x0d94, 0x400 and 0x507. Changing one means changing it in each
                        // initializer, or the releases will disagree.
                        tastiera_tipo = 0x0459;

                        lettore_wls_sw = 0x0d94;

                        arruolasensori = 0x400;

                        verificasensarruolati = 0x507;

                        break;
                    }
                // An unlisted Modello reaches this empty case and carries on with the code after
                // the switch. No exception is raised and nothing reports that the table addresses
                // were skipped.
                default:
                    {
                        break;
                    }
            }


            // These two take the same values as verificasensarruolati and arruolasensori. They sit
            // outside the model switch, so they are set even for a model the switch does not
            // handle.
            VerificaSirenaArruolata = 0x507;
            ArruolaSirena = 0x400;
            // From here to pw_PwrStatusComplete, every field is written for any Modello. All are
            // literals with identical values in the five initializers, except
            // pw_PwrStatusComplete, which each initializer reads from its own table.
            mod_tel_buffer = 0x0A08;
            mod_dato_a = 0x900;
            mod_status_frame = 0x0A5A;
            mod_cent_disconnect = 0x4004;
            mod_cent_codice = 0x4002;
            // The offsets count from the status frame at 0x0A5A: +8 gives 0x0A62, +9 gives 0x0A63
            // and +4 gives 0x0A5E. If mod_status_frame moves, these three lines must move with it.
            mod_num_squilli = 0x0A5A + 8;
            mod_sens_squillo = 0x0A5A + 9;
            mod_num_opzioni = 0x0A5A + 4;
            mod_revision = 0xFED0;

            // prova_pattern_sirena at 0x116 and prg_associazioni_terminali_ricevitore at 0x9000
            // are also literals, not table lookups, so every release gives them the same address.
            prova_pattern_sirena = 0x116;
            prg_associazioni_terminali_ricevitore = 0x9000;

            // This is read after the model switch, so it comes from the table for every model,
            // including those the switch skips.
            pw_PwrStatusComplete = g.getValue("pw_PwrStatusComplete");
            // fine campi

            MAX_NUM_STRUCT_ICONA = general.MAX_NUM_DATI_ICONA * general.MAX_NUM_ICONE;
            MAX_NUM_STRUCT_PARTIZIONI = general.MAX_NUM_PARTIZIONI * general.MAX_NUM_DATI_PARTIZIONI;
            MAX_NUM_STRUCT_MODI_INS = general.MAX_NUM_MODI_INS * general.MAX_NUM_DATI_MODI_INS;
            // MAX_NUM_STRUCT_MACRO copies general.MAX_NUM_MACRO as it is, with no per-record
            // factor, unlike the count-times-record products on the lines around it.
            MAX_NUM_STRUCT_MACRO = general.MAX_NUM_MACRO;
            MAX_NUM_STRUCT_CODICI = general.MAX_NUM_CODICI * general.MAX_NUM_DATI_CODICI;
            MAX_NUM_STRUCT_CHIAVI = general.MAX_NUM_CHIAVI * general.MAX_NUM_DATI_CHIAVI;
            MAX_NUM_STRUCT_TIMERS = general.MAX_NUM_TIMERS * general.MAX_NUM_DATI_TIMERS;
            MAX_NUM_STRUCT_EVENTI = general.MAX_NUM_EVENTI * general.MAX_NUM_DATI_EVENTI;
            MAX_NUM_STRUCT_TELEFONO = general.MAX_NUM_TELEFONO * general.MAX_NUM_DATI_TELEFONO;
            MAX_NUM_STRUCT_LOGGER = general.MAX_NUM_LOGGER * general.MAX_NUM_DATI_LOGGER;

            // The keypad area is the keypad count times the keypad record size, so 8 keypads with
            // 20-byte records would give 160 bytes. From 3.0 on, the same record size,
            // general.MAX_NUM_DATI_TASTIERE, also sizes MAX_NUM_STRUCT_SONDE.
            MAX_NUM_STRUCT_TASTIERE = general.MAX_NUM_TASTIERE * general.MAX_NUM_DATI_TASTIERE;
            // In the 1.0/2.0 layout these status blocks are 2 bytes each. Later releases use 4 for
            // keypads, 8 for readers and 14 for expanders.
            MAX_NUM_STRUCT_TASTIERE_PRESENTI = 2;
            MAX_NUM_STRUCT_TASTIERE_SCOMPARSE = 2;
            MAX_NUM_STRUCT_TASTIERE_SABOTATE = 2;
            MAX_NUM_STRUCT_TASTIERE_CLONATE = 2;
            MAX_NUM_STRUCT_TASTIERE_ATTIVATI = 2;

            // Video-sensor status blocks stay at 2 bytes in every release. The keypad, reader and
            // expander status sizes, by contrast, grow from 3.0 on.
            MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI = 2;
            MAX_NUM_STRUCT_SENSORIVIDEO_SCOMPARSI = 2;
            MAX_NUM_STRUCT_SENSORIVIDEO_SABOTATI = 2;

            // MAX_NUM_STRUCT_SLBUS is the SL term added into MAX_NUM_DISP_PRESENTI. The four
            // MAX_NUM_STRUCT_SL_ sizes set a few lines below are not part of that sum, in this or
            // any later release.
            MAX_NUM_STRUCT_SLBUS = 2;

            MAX_NUM_STRUCT_PROXI = general.MAX_NUM_PROXI * general.MAX_NUM_DATI_PROXI;
            // Readers use 4 bytes per status block in this layout. Releases from 3.0 on use 8.
            MAX_NUM_STRUCT_PROXI_PRESENTI = 4;
            MAX_NUM_STRUCT_PROXI_SCOMPARSI = 4;
            MAX_NUM_STRUCT_PROXI_SABOTATI = 4;
            MAX_NUM_STRUCT_PROXI_CLONATI = 4;
            MAX_NUM_STRUCT_PROXI_ATTIVATI = 4;

            // Expanders use 6 bytes per status block in this layout. Releases from 3.0 on use 14.
            MAX_NUM_STRUCT_EXPANDER_PRESENTI = 6;
            MAX_NUM_STRUCT_EXPANDER_SCOMPARSI = 6;
            MAX_NUM_STRUCT_EXPANDER_SABOTATI = 6;
            MAX_NUM_STRUCT_EXPANDER_CLONATI = 6;

            // Siren status blocks are 2 bytes in every release. The siren term thus contributes 2
            // to both the 18-byte total of 1.0/2.0 and the 69-byte total from 3.0 on.
            MAX_NUM_STRUCT_SIRENE_PRESENTI = 2;
            MAX_NUM_STRUCT_SIRENE_SCOMPARSI = 2;
            MAX_NUM_STRUCT_SIRENE_SABOTATI = 2;
            MAX_NUM_STRUCT_SIRENE_CLONATI = 2;

            MAX_NUM_STRUCT_SL_PRESENTI = 2;
            MAX_NUM_STRUCT_SL_SCOMPARSI = 2;
            MAX_NUM_STRUCT_SL_SABOTATI = 2;
            MAX_NUM_STRUCT_SL_CLONATI = 2;

            // This must stay after every block it adds up. With the values above it comes to 4 + 6
            // + 2 + 2 + 2 + 2 = 18. The bus sensors, probes, shutter boards and similar blocks of
            // later releases are not part of this sum.
            MAX_NUM_DISP_PRESENTI = MAX_NUM_STRUCT_PROXI_PRESENTI + MAX_NUM_STRUCT_EXPANDER_PRESENTI +
                                    MAX_NUM_STRUCT_TASTIERE_PRESENTI + MAX_NUM_STRUCT_SIRENE_PRESENTI + MAX_NUM_STRUCT_SLBUS + MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI;

            // The size is 19 bytes per timer record. MAX_NUM_STRUCT_CONTATORI below is a fixed
            // total of 210 bytes rather than a count times a record size.
            MAX_NUM_STRUCT_TEMPORIZZATORI = general.MAX_NUM_TEMPORIZZATORI * 19;
            MAX_NUM_STRUCT_CONTATORI = 210;
            // There are 40 bytes per siren for LED data and, on the next line, 122 bytes per video
            // sensor.
            MAX_NUM_STRUCT_LED_SIRENE = general.MAX_NUM_SIRENE * 40;
            MAX_NUM_STRUCT_SENSORIVIDEO = general.MAX_NUM_SENSORIVIDEO * 122;
            // MAX_NUM_STRUCT_SIAIP_URL is a flat 400 bytes in every release, not a count from
            // general times a record size.
            MAX_NUM_STRUCT_SIAIP_URL = 400;

            MAX_NUM_STRUCT_PATTERN = general.MAX_NUM_PATTERN_SIRENE * general.MAX_NUM_DATI_PATTERN;
            MAX_NUM_STRUCT_PATTERN_402 = general.MAX_NUM_PATTERN_SIRENE_402 * general.MAX_NUM_DATI_PATTERN;

            // Every description entry is 16 bytes. For example, 8 areas take 8 × 16 = 128 bytes.
            MAX_NUM_DESCRIZIONI_AREE = general.MAX_NUM_PARTIZIONI * 16;
            MAX_NUM_DESCRIZIONI_ZONE = general.MAX_NUM_TERMINALI_LOGICI * 16;
            MAX_NUM_DESCRIZIONI_CODICI = general.MAX_NUM_CODICI * 16;
            MAX_NUM_DESCRIZIONI_PROXI = general.MAX_NUM_PROXI * 16;
            MAX_NUM_DESCRIZIONI_TASTIERE = general.MAX_NUM_TASTIERE * 16;
            MAX_NUM_DESCRIZIONI_EXPANDER = general.MAX_NUM_EXPANDER * 16;
            MAX_NUM_DESCRIZIONI_SIRENE = general.MAX_NUM_SIRENE * 16;
            MAX_NUM_DESCRIZIONI_SENSORIVIDEO = general.MAX_NUM_SENSORIVIDEO * 16;
            // MAX_NUM_DESCRIZIONI_TAPPARELLE, _SENSORETEMPERATURA, _STAZIONIALIMENTAZIONE and
            // _NEBBIOGENI are computed for 1.0/2.0 as well, although this initializer sets no
            // k_sw_str_stazalim or k_sw_str_nebbiogeni pointer. On a new object these sizes
            // therefore exist while those two pointers stay at zero.
            MAX_NUM_DESCRIZIONI_TAPPARELLE = general.MAX_NUM_TAPPARELLA * 16;
            MAX_NUM_DESCRIZIONI_SENSORETEMPERATURA = general.MAX_NUM_SONDATERMICA * 16;
            MAX_NUM_DESCRIZIONI_STAZIONIALIMENTAZIONE = general.MAX_NUM_STAZIONI * 16;
            MAX_NUM_DESCRIZIONI_NEBBIOGENI = general.MAX_NUM_NEBBIOGENI * 16;
            MAX_NUM_DESCRIZIONI_CHIAVI = general.MAX_NUM_CHIAVI * 16;
            MAX_NUM_DESCRIZIONI_NUMTEL = general.MAX_NUM_TELEFONO * 16;
            // This multiplies the phone-number count, not the key count, by the encrypted-key
            // record size.
            MAX_NUM_STRUCT_CHIAVI_CRIPT = general.MAX_NUM_TELEFONO * general.MAX_NUM_DATI_CHIAVI_CRIPT;
            MAX_NUM_DESCRIZIONI_MOD_INS = general.MAX_NUM_MODI_INS * 16;
            MAX_NUM_DESCRIZIONI_TIMERS = general.MAX_NUM_TIMERS * 16;
            // The size is fixed at three descriptions of 16 bytes each, 48 bytes in all, and does
            // not depend on general.
            MAX_NUM_DESCRIZIONI_SUPERKEYS = 3 * 16;
            // MAX_NUM_DESCRIZIONI_EVPROG uses general.MAX_NUM_PROGRAMMABILE, the same count that
            // MAX_NUM_EVENTI_PROGRAMMABILI multiplies further down, so changing that count changes
            // both sizes. With 16 programmable events, the descriptions take 256 bytes.
            MAX_NUM_DESCRIZIONI_EVPROG = general.MAX_NUM_PROGRAMMABILE * 16;

            // Integer division plus one gives, for example, 16 / 8 + 1 = 3 and 20 / 8 + 1 = 3. The
            // result is one byte more than n / 8 whenever n is a multiple of 8.
            MAX_NUM_LETTORI_VIA_RADIO = general.MAX_NUM_PROXI_RICEVITORE / 8 + 1;
            MAX_NUM_EXP_WIRELESS = general.MAX_NUM_EXPANDER / 8 + 1;
            // There are 3 bytes of wireless programming data per logical terminal.
            MAX_NUM_WLS_PGM_DATA = general.MAX_NUM_TERMINALI_LOGICI * 3;
            // MAX_NUM_PRG_EXTRA_RICEVITORE_BS200 at 10 and
            // MAX_NUM_PRG_ASSOCIAZIONI_TERMINALI_RICEVITORE at 150 are fixed. The sensor and key
            // sizes between them scale with counts from general.
            MAX_NUM_PRG_EXTRA_RICEVITORE_BS200 = 10;
            // Each record is 65 bytes per receiver sensor and, on the next line, 33 bytes per key.
            MAX_NUM_PRG_SENSORI_RICEVITORE_BS200 = 65 * general.MAX_NUM_SENSORI_RICEVITORE;
            MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200 = 33 * general.MAX_NUM_CHIAVI_BS100_BS200;
            MAX_NUM_PRG_ASSOCIAZIONI_TERMINALI_RICEVITORE = 150;

            // This must come after the model switch, because it copies k_sw_str_zone. For models
            // outside 0 to 3, that value is zero.
            descrizioni_zone = k_sw_str_zone;
            MAX_STRUCT_REVISION = 12;

            //SL
            MAX_NUM_LIMITE_CREDITO = 1;
            MAX_NUM_REQ_CREDITO = 1;
            MAX_NUM_PAR_REQ_CREDITO = 364;
            MAX_NUM_OPT_REQ_CREDITO = 1;
            MAX_NUM_STRUCT_SMS = 7000;
            MAX_NUM_NUMTEL_SL = 4600;
            // 912 = 16 × 57.
            MAX_NUM_MACRO_SL = 912; //16 macro da max 57 caratteri
            MAX_NUM_VOLUME = 3;
            MAX_NUM_CHIAVI_SERIAL = 4 * general.MAX_NUM_CHIAVI;
            // The size is the record size multiplied by the number of programmable events, in that
            // order of the general fields.
            MAX_NUM_EVENTI_PROGRAMMABILI = general.MAX_STRUCT_EVENTO_PROGRAMMABILE * general.MAX_NUM_PROGRAMMABILE;
            // These fixed lengths apply to the APN, user, password, port, domain and user-name
            // fields. Every release uses the same lengths.
            MAX_EEP_SL_APN_NAME = 30;
            MAX_EEP_SL_USER_APN = 30;
            MAX_EEP_SL_PASS_APN = 30;
            MAX_EEP_SL_PORT = 6;
            MAX_EEP_SL_DOMAIN_NAME = 100;
            MAX_EEP_SL_USER_NAME = 16;
            // MAX_EEP_SL_APN_DEFAULT is 50 bytes, larger than the 30 bytes of each APN, user and
            // password length above it.
            MAX_EEP_SL_APN_DEFAULT = 50;
        }


        /// <summary>
        /// Metodo che scrive le posizioni delle strutture all'interno della struttura virtuale della ram per il firmare 3.0
        /// </summary>
        public void InizializzaRam_3(short Modello)
        {
            // This release reads its addresses from its own table. The per-model keys add shutter,
            // Wi-Fi and thermostat-output fields that 1.0/2.0 does not have.
            maps_300 g = new maps_300();


            // The branch reads every key that the 1.0/2.0 branch reads, with the same spellings.
            // It adds exf_enable_tapparelle, exf_tipizzazioni_terminale, exf_prg_wifi,
            // exf_prg_out_termostato, st_valori_letti, tap_valori_letti, exf_new_monostable,
            // exf_prg_tapp and, further down, sl_apn_auto_option.
            switch (Modello)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                    {
                        eep_code_2_enable = g.getValue("spring_eep_code_2_enable");
                        exf_prg_termost_quarti_dora = g.getValue("spring_exf_prg_termost_quarti_dora");
                        exf_iccid_nexus = g.getValue("spring_exf_iccid_nexus");
                        exf_imsi_nexus = g.getValue("spring_exf_imsi_nexus");
                        exf_iccid_gsm = g.getValue("spring_exf_iccid_gsm");
                        exf_imsi_gsm = g.getValue("spring_exf_imsi_gsm");
                        exf_led_rgb = g.getValue("spring_exf_led_rgb");
                        exf_user_out_enable = g.getValue("spring_exf_user_out_enable");
                        exf_data_on = g.getValue("spring_exf_data_on");
                        exf_enable_tapparelle = g.getValue("spring_exf_enable_tapparelle");
                        iep_paese = g.getValue("spring_iep_paese");
                        exf_tipizzazioni_terminale = g.getValue("spring_exf_tipizzazioni_terminale");
                        exf_prg_wifi = g.getValue("spring_exf_prg_wifi");
                        exf_prg_out_termostato = g.getValue("spring_exf_prg_out_termostato");
                        // st_valori_letti and tap_valori_letti are looked up under bare keys with
                        // no spring_ prefix, like the d_ and e_ valori_letti keys further down.
                        st_valori_letti = g.getValue("st_valori_letti");
                        tap_valori_letti = g.getValue("tap_valori_letti");
                        exf_new_monostable = g.getValue("spring_exf_new_monostable");
                        exf_opt_zone_1 = g.getValue("spring_exf_opt_zone_1");
                        exf_prg_tapp = g.getValue("spring_exf_prg_tapp");
                        exf_options_all = g.getValue("spring_exf_options_all");
                        exf_tast_domotic = g.getValue("spring_exf_tast_domotic");
                        exf_porta_nexus_sia_ip = g.getValue("spring_exf_porta_nexus_sia_ip");
                        eep_shared_keys = g.getValue("spring_eep_shared_keys");
                        eep_sequence_number = g.getValue("spring_eep_sequence_number");
                        exf_prg_can_cloud = g.getValue("spring_exf_prg_can_cloud");
                        exf_net_services = g.getValue("spring_exf_net_services");
                        ram_serial_number_prod = g.getValue("eep_sl_serial_number_prod_16");
                        eep_fuso_orario = g.getValue("spring_eep_fuso_orario");
                        eep_disp_presenti = g.getValue("spring_eep_disp_presenti");
                        disp_scomparsi = g.getValue("spring_disp_scomparsi");
                        disp_sabotati = g.getValue("spring_disp_sabotati");
                        exf_prg_sirena_wls = g.getValue("spring_exf_prg_sirena_wls");
                        eep_wls_sirens = g.getValue("spring_eep_wls_sirens");
                        eep_wls_tastiere = g.getValue("spring_eep_wls_tastiere");
                        exf_out_dimm_evt = g.getValue("spring_exf_out_dimm_evt");
                        exf_net_address = g.getValue("spring_exf_net_address");
                        exf_cloud_url = g.getValue("spring_exf_cloud_url");
                        iep_cloud_url = g.getValue("spring_iep_cloud_url");
                        eep_icon_out = g.getValue("spring_exf_icon_out");
                        eep_icon_out_off = g.getValue("spring_exf_icon_out_off");
                        exf_add_opt_out = g.getValue("spring_exf_add_opt_out");
                        eep_opt_exp = g.getValue("spring_eep_opt_exp");
                        eep_isteresi_temp = g.getValue("spring_eep_isteresi_temp");
                        exf_internet_verify = g.getValue("spring_exf_internet_verify");
                        eep_opt_per_ev = g.getValue("spring_eep_opt_per_ev");
                        exf_peppe_data = g.getValue("spring_exf_peppe_data");
                        eep_options = g.getValue("spring_eep_options");
                        exf_bus_baudrate = g.getValue("spring_exf_bus_baudrate");
                        exf_delay_fault_ac = g.getValue("spring_exf_delay_fault_ac");
                        eep_time_cnt = g.getValue("spring_eep_time_cnt");
                        eep_evt_periodico = g.getValue("spring_eep_evt_periodico");
                        exf_periodo_test_sia_ip = g.getValue("spring_exf_periodo_test_sia_ip");
                        exf_porta_test_sia_ip = g.getValue("spring_exf_porta_test_sia_ip");
                        eep_periodicita = g.getValue("spring_eep_periodicita");
                        exf_time_mess_on_kbd = g.getValue("spring_exf_time_mess_on_kbd");
                        exf_pin_codici = g.getValue("spring_exf_pin_codici");
                        exf_cid_numbers = g.getValue("spring_exf_cid_numbers");
                        exf_icon_16x20 = g.getValue("spring_exf_icon_16x20");
                        eep_prg_aree = g.getValue("spring_exf_prg_aree");
                        exf_prg_scenari = g.getValue("spring_exf_prg_scenari");
                        exf_prg_macro = g.getValue("spring_exf_prg_macro");
                        exf_prg_codici = g.getValue("spring_exf_prg_codici");
                        exf_prg_chiavi = g.getValue("spring_exf_prg_chiavi");
                        exf_prg_timers = g.getValue("spring_exf_prg_timers");
                        exf_prg_video = g.getValue("spring_exf_prg_video");
                        eep_prg_term_cent = g.getValue("spring_eep_prg_term");
                        exf_prg_terminals = g.getValue("spring_exf_prg_terminals");
                        exf_prg_term_onboard = g.getValue("spring_exf_prg_term_onboard");
                        exf_prg_zones = g.getValue("spring_exf_prg_zones");
                        eep_chiavi_abilitate = g.getValue("spring_eep_chiavi_abilitate");
                        eep_chiavi_programmate = g.getValue("spring_eep_chiavi_programmate");
                        eep_user_code_enable = g.getValue("spring_eep_user_code_enable");
                        exf_voice_vol = g.getValue("spring_exf_voice_vol");
                        eep_user_timer_enable = g.getValue("spring_eep_user_timer_enable");
                        exf_guadagno_telefonico = g.getValue("spring_exf_guadagno_telefonico");
                        exf_supervisione_wls = g.getValue("spring_exf_supervisione_wls");
                        exf_ritardo_batt_bassa = g.getValue("spring_exf_ritardo_batt_bassa");
                        eep_guasti_non_pronto = g.getValue("spring_eep_guasti_non_pronto");
                        eep_out_add = g.getValue("spring_eep_out_add");
                        exf_pattern_sirena = g.getValue("spring_exf_pattern_sirena");
                        exf_pattern_sirena_2 = g.getValue("spring_exf_pattern_sirena_2");
                        eep_prg_termostato = g.getValue("spring_eep_prg_termostato");
                        eep_eventi = g.getValue("spring_exf_eventi");
                        exf_phone_number = g.getValue("spring_exf_phone_number");
                        exf_n_squilli = g.getValue("spring_exf_n_squilli");
                        exf_n_attempts = g.getValue("spring_exf_n_attempts");
                        exf_n_messages = g.getValue("spring_exf_n_messages");
                        exf_equation_prg = g.getValue("spring_exf_equation_prg");
                        eep_count_log_head = g.getValue("spring_eep_count_log_head");
                        eep_logger_ev = g.getValue("spring_eep_logger_ev");
                        exf_chiavi_serial = g.getValue("spring_exf_chiavi_serial");
                        eep_user_tast_enable = g.getValue("spring_eep_user_tast_enable");
                        eep_user_proxi_enable = g.getValue("spring_eep_user_proxi_enable");
                        exf_prg_tastiere = g.getValue("spring_exf_prg_tastiere");
                        exf_prg_proxi = g.getValue("spring_exf_prg_proxi");
                        exf_lingua_utente = g.getValue("spring_exf_lingua_utente");
                        exf_prg_generic_term = g.getValue("spring_exf_prg_generic_term");
                        exf_contatori = g.getValue("spring_exf_contatori");
                        exf_temporizzatori = g.getValue("spring_exf_temporizzatori");
                        exf_prg_sirena = g.getValue("spring_exf_prg_sirena");
                        eep_advanced_par = g.getValue("spring_eep_advanced_par");
                        exf_sensib_squillo = g.getValue("spring_exf_sensib_squillo");
                        exf_ritardo_mancanza_linea = g.getValue("spring_exf_ritardo_mancanza_linea");
                        eep_exp_wireless = g.getValue("spring_eep_exp_wireless");
                        exf_encrypted_key = g.getValue("spring_exf_encrypted_key");
                        exf_sia_ip_url = g.getValue("spring_exf_sia_ip_url");

                        // E' solo per pregload!
                        eep_tast_sabotate = g.getValue("spring_tastiere_sabotate");
                        eep_tastiere_vocali = g.getValue("spring_tastiere_vocali");
                        eep_exp_sabotati = g.getValue("spring_expander_sabotati");
                        eep_lett_sabotati = g.getValue("spring_proxi_sabotati");
                        eep_sirene_sabotati = g.getValue("spring_sirene_sabotate");

                        exf_wls_devices = g.getValue("spring_exf_wls_devices");
                        exf_wls_keys = g.getValue("spring_exf_wls_keys");
                        exf_prg_bs200 = g.getValue("spring_exf_prg_bs200");
                        time_cnt = g.getValue("spring_time_cnt");
                        stato_timers_rt = g.getValue("spring_stato_timers_rt");
                        // The slot layout is the same as in 1.0/2.0. From here on the five extra
                        // pointers from 792 to 808 follow in 4-byte steps after the shutter
                        // pointer. For example, with k_revision = 1000, flex10r is at 1812 and
                        // scenariuscite at 1828.
                        k_revision = g.getValue("spring_k_software_data");
                        k_sw_str_aree = k_revision + 20;
                        k_sw_str_zone = k_revision + 20 + 4;
                        k_sw_str_codici = k_revision + 20 + 4 * 2;
                        k_sw_str_proxi = k_revision + 20 + 4 * 3;
                        k_sw_str_tastiere = k_revision + 20 + 4 * 4;
                        k_sw_str_expander = k_revision + 20 + 4 * 5;
                        k_sw_str_chiavi = k_revision + 20 + 4 * 6;
                        k_sw_str_numtel = k_revision + 20 + 4 * 7;
                        k_sw_str_mod_ins = k_revision + 20 + 4 * 8;
                        k_sw_str_timers = k_revision + 20 + 4 * 9;
                        k_sw_str_rele = k_revision + 20 + 4 * 10;
                        k_sw_str_sirene = k_revision + 20 + 4 * 12;
                        k_sw_str_ev_prog = k_revision + 20 + 4 * 17;
                        k_sw_str_sensorivideo = k_revision + 20 + 4 * 18;
                        //Flex5v2
                        k_sw_str_schedeTapparella = k_revision + 20 + 788;
                        k_sw_str_flex10r = k_revision + 20 + 792;
                        // With k_revision = 1000, sensbus lands at 1816, nebbiogeni at 1820 and
                        // stazalim at 1824, filling the 4-byte steps between the flex10r and
                        // scenariuscite examples.
                        k_sw_str_sensbus = k_revision + 20 + 796;
                        k_sw_str_nebbiogeni = k_revision + 20 + 800;
                        k_sw_str_stazalim = k_revision + 20 + 804;
                        k_sw_str_scenariuscite = k_revision + 20 + 808;
                        zone_analogiche = g.getValue("spring_zone_analogiche");

                        stato_centrale = g.getValue("spring_stato_centrale");
                        var_prg_1 = g.getValue("spring_var_prg_1");

                        walk_test_zones = g.getValue("spring_walk_test_zones");
                        user_options = g.getValue("spring_user_options");

                        lettori_via_radio = g.getValue("spring_lettori_via_radio");


                        // The eep_sl_ lookups use the same keys as 1.0/2.0, with
                        // sl_apn_auto_option added between eep_sl_user_name and
                        // eep_sl_GSM_module_revision. For a model outside 0 to 3 they are all
                        // skipped.
                        eep_sl_LIMITE_CREDITO = g.getValue("eep_sl_LIMITE_CREDITO");
                        eep_sl_SIM900_volume_BALANCE = g.getValue("eep_sl_SIM900_volume_BALANCE");
                        eep_sl_SIM900_volume_IN = g.getValue("eep_sl_SIM900_volume_IN");
                        eep_sl_SIM900_volume_OUT = g.getValue("eep_sl_SIM900_volume_OUT");
                        eep_sl_SOS_auto_SMS = g.getValue("eep_sl_SOS_auto_SMS");
                        eep_sl_TEMP_REQ_CREDIT = g.getValue("eep_sl_TEMP_REQ_CREDIT");
                        eep_sl_eventi = g.getValue("eep_sl_eventi");
                        eep_sl_factory_data = g.getValue("eep_sl_factory_data");
                        eep_sl_fat_messaggi = g.getValue("eep_sl_fat_messaggi");
                        eep_sl_indice_sms = g.getValue("eep_sl_indice_sms");
                        eep_sl_macro_sms = g.getValue("eep_sl_macro_sms");
                        eep_sl_messaggi = g.getValue("eep_sl_messaggi");
                        eep_sl_n_attempts = g.getValue("eep_sl_n_attempts");
                        eep_sl_n_messages = g.getValue("eep_sl_n_messages");
                        eep_sl_numero_telefonico = g.getValue("eep_sl_numero_telefonico");
                        eep_sl_option_req_credit = g.getValue("eep_sl_option_req_credit");
                        eep_sl_opzioni_generiche = g.getValue("eep_sl_opzioni_generiche");
                        eep_sl_param_req_credit = g.getValue("eep_sl_param_req_credit");
                        eep_sl_phone_number = g.getValue("eep_sl_phone_number");
                        eep_sl_ricevi_deviati = g.getValue("eep_sl_ricevi_deviati");
                        eep_sl_rubo_spazio = g.getValue("eep_sl_rubo_spazio");
                        eep_sl_tel_options = g.getValue("eep_sl_tel_options");
                        eep_sl_TEMP_RIT_EMERGENCY = g.getValue("eep_sl_TEMP_RIT_EMERGENCY");
                        eep_sl_apn_name = g.getValue("eep_sl_apn_name");
                        eep_sl_user_apn = g.getValue("eep_sl_user_apn");
                        eep_sl_pass_apn = g.getValue("eep_sl_pass_apn");
                        eep_sl_port = g.getValue("eep_sl_port");
                        eep_sl_domain_name = g.getValue("eep_sl_domain_name");
                        eep_sl_user_name = g.getValue("eep_sl_user_name");
                        // This key is read from release 3.0 on. Under 1.0/2.0, sl_apn_auto_option
                        // is never assigned.
                        sl_apn_auto_option = g.getValue("sl_apn_auto_option");
                        eep_sl_GSM_module_revision = g.getValue("eep_sl_GSM_module_revision");
                        eep_sl_imei_code = g.getValue("eep_sl_imei_code");
                        eep_sl_apn_db = g.getValue("eep_sl_apn_db");

                        // non varia fra centrali e firmware, prima sezione
                        d_valori_letti = g.getValue("d_valori_letti");
                        d_frame_disp_addr = g.getValue("d_frame_disp_addr");
                        d_temperatura = g.getValue("d_temperatura");

                        // non varia fra centrali e firmware, seconda sezione
                        e_valori_letti = g.getValue("e_valori_letti");
                        kResetBus = 16389; // non usato!!
                        e_valori_letti_WR_EX = 0x040D;

                        //Struttura della CENTRALE
                        com_read_stato_area = 0x2000;
                        // These literals repeat the 1.0/2.0 values and stay inside the model
                        // branch. A Modello above 3 therefore leaves them unwritten here too.
                        com_read_tr_zone = 0x2001;
                        com_read_stato_zone1 = 0x2002;
                        com_read_stato_zone2 = 0x2003;
                        stato_guasti_rt = 0x2005;
                        tastiera_tipo = 0x0459;

                        lettore_wls_sw = 0x0d94;

                        arruolasensori = 0x400;

                        verificasensarruolati = 0x507;

                        break;
                    }
                // As in 1.0/2.0, a model outside 0 to 3 lands here and goes straight on to the
                // literals and sizes after the switch.
                default:
                    {
                        break;
                    }
            }


            // These literals repeat the 1.0/2.0 values one for one. A change to any of them has to
            // be made in all five initializers for the releases to agree.
            VerificaSirenaArruolata = 0x507;
            ArruolaSirena = 0x400;
            mod_tel_buffer = 0x0A08;
            mod_dato_a = 0x900;
            mod_status_frame = 0x0A5A;
            mod_cent_disconnect = 0x4004;
            mod_cent_codice = 0x4002;
            mod_num_squilli = 0x0A5A + 8;
            mod_sens_squillo = 0x0A5A + 9;
            mod_num_opzioni = 0x0A5A + 4;
            mod_revision = 0xFED0;

            prova_pattern_sirena = 0x116;
            prg_associazioni_terminali_ricevitore = 0x9000;

            // As in 1.0/2.0, this lookup sits outside the model branch and so runs for any
            // Modello, here against the 3.0 table.
            pw_PwrStatusComplete = g.getValue("pw_PwrStatusComplete");
            // fine campi

            MAX_NUM_STRUCT_ICONA = general.MAX_NUM_DATI_ICONA * general.MAX_NUM_ICONE;
            MAX_NUM_STRUCT_PARTIZIONI = general.MAX_NUM_PARTIZIONI * general.MAX_NUM_DATI_PARTIZIONI;
            MAX_NUM_STRUCT_MODI_INS = general.MAX_NUM_MODI_INS * general.MAX_NUM_DATI_MODI_INS;
            MAX_NUM_STRUCT_MACRO = general.MAX_NUM_MACRO;
            MAX_NUM_STRUCT_CODICI = general.MAX_NUM_CODICI * general.MAX_NUM_DATI_CODICI;
            MAX_NUM_STRUCT_CHIAVI = general.MAX_NUM_CHIAVI * general.MAX_NUM_DATI_CHIAVI;
            MAX_NUM_STRUCT_TIMERS = general.MAX_NUM_TIMERS * general.MAX_NUM_DATI_TIMERS;
            MAX_NUM_STRUCT_EVENTI = general.MAX_NUM_EVENTI * general.MAX_NUM_DATI_EVENTI;
            MAX_NUM_STRUCT_TELEFONO = general.MAX_NUM_TELEFONO * general.MAX_NUM_DATI_TELEFONO;
            MAX_NUM_STRUCT_LOGGER = general.MAX_NUM_LOGGER * general.MAX_NUM_DATI_LOGGER;
            MAX_NUM_STRUCT_TASTIERE = general.MAX_NUM_TASTIERE * general.MAX_NUM_DATI_TASTIERE;
            // This multiplies the probe event count by the keypad record size.
            MAX_NUM_STRUCT_SONDE = general.MAX_NUM_SONDATERMICA_EVENTI * general.MAX_NUM_DATI_TASTIERE;

            // From this release on, the keypad status blocks are 4 bytes each instead of 2.
            MAX_NUM_STRUCT_TASTIERE_PRESENTI = 4;
            MAX_NUM_STRUCT_TASTIERE_SCOMPARSE = 4;
            MAX_NUM_STRUCT_TASTIERE_SABOTATE = 4;
            MAX_NUM_STRUCT_TASTIERE_CLONATE = 4;
            MAX_NUM_STRUCT_TASTIERE_ATTIVATI = 4;

            // Here SABOTATI is written before SCOMPARSI, the reverse of the 1.0/2.0 order. These
            // are plain independent field writes, so the order has no effect on the values.
            MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI = 2;
            MAX_NUM_STRUCT_SENSORIVIDEO_SABOTATI = 2;
            MAX_NUM_STRUCT_SENSORIVIDEO_SCOMPARSI = 2;

            MAX_NUM_STRUCT_SLBUS = 2;

            MAX_NUM_STRUCT_PROXI = general.MAX_NUM_PROXI * general.MAX_NUM_DATI_PROXI;
            // Readers at 8 and expanders at 14 give 22 of the 69 bytes that MAX_NUM_DISP_PRESENTI
            // adds up below. Under 1.0/2.0 they were 4 and 6, or 10 of 18.
            MAX_NUM_STRUCT_PROXI_PRESENTI = 8;
            MAX_NUM_STRUCT_PROXI_SCOMPARSI = 8;
            MAX_NUM_STRUCT_PROXI_SABOTATI = 8;
            MAX_NUM_STRUCT_PROXI_CLONATI = 8;
            MAX_NUM_STRUCT_PROXI_ATTIVATI = 8;

            MAX_NUM_STRUCT_EXPANDER_PRESENTI = 14;
            MAX_NUM_STRUCT_EXPANDER_SCOMPARSI = 14;
            MAX_NUM_STRUCT_EXPANDER_SABOTATI = 14;
            MAX_NUM_STRUCT_EXPANDER_CLONATI = 14;

            MAX_NUM_STRUCT_SIRENE_PRESENTI = 2;
            MAX_NUM_STRUCT_SIRENE_SCOMPARSI = 2;
            MAX_NUM_STRUCT_SIRENE_SABOTATI = 2;
            MAX_NUM_STRUCT_SIRENE_CLONATI = 2;

            MAX_NUM_STRUCT_SL_PRESENTI = 2;
            MAX_NUM_STRUCT_SL_SCOMPARSI = 2;
            MAX_NUM_STRUCT_SL_SABOTATI = 2;
            MAX_NUM_STRUCT_SL_CLONATI = 2;

            // The shutter-board area is a count times a record size from general, so 4 boards of
            // 30 bytes would give 120 bytes.
            MAX_NUM_STRUCT_SCHEDETAPPARELLE = general.MAX_NUM_TAPPARELLA * general.MAX_NUM_DATI_TAPPARELLA;

            MAX_NUM_STRUCT_NEBBIOGENO = general.MAX_NUM_NEBBIOGENI * general.MAX_NUM_DATI_NEBBIOGENO;

            // Bus sensors take 23 bytes per status block, which is the largest single term in the
            // device total below.
            MAX_NUM_STRUCT_SENSORIBUS_PRESENTI = 23;
            MAX_NUM_STRUCT_SENSORIBUS_SCOMPARSI = 23;
            MAX_NUM_STRUCT_SENSORIBUS_SABOTATI = 23;

            // Temperature-probe status blocks are 2 bytes each. Of the three, only _PRESENTI
            // enters MAX_NUM_DISP_PRESENTI.
            MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI = 2;
            MAX_NUM_STRUCT_SONDETEMPERATURA_SCOMPARSE = 2;
            MAX_NUM_STRUCT_SONDETEMPERATURA_SABOTATE = 2;

            // For every device type, only the _PRESENTI size is summed into MAX_NUM_DISP_PRESENTI,
            // plus MAX_NUM_STRUCT_SLBUS. The _SCOMPARSE and _SABOTATE sizes of the same value stay
            // out of the total.
            MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI = 4;
            MAX_NUM_STRUCT_SCHEDETAPPARELLE_SCOMPARSE = 4;
            MAX_NUM_STRUCT_SCHEDETAPPARELLE_SABOTATE = 4;

            // For FLEX010R, fog generators and power stations, the initializer sets only a
            // _PRESENTI size, of 4, 2 and 2 bytes, and all three are summed below.
            MAX_NUM_STRUCT_FLEX010R_PRESENTI = 4;
            MAX_NUM_STRUCT_NEBBIOGENO_PRESENTI = 2;
            MAX_NUM_STRUCT_STAZALIMENTAZ_PRESENTI = 2;

            // This must stay after every block it adds up. With the values above it comes to 8 +
            // 14 + 4 + 2 + 2 + 23 + 2 + 2 + 4 + 4 + 2 + 2 = 69.
            MAX_NUM_DISP_PRESENTI = MAX_NUM_STRUCT_PROXI_PRESENTI + MAX_NUM_STRUCT_EXPANDER_PRESENTI + MAX_NUM_STRUCT_TASTIERE_PRESENTI + MAX_NUM_STRUCT_SIRENE_PRESENTI + MAX_NUM_STRUCT_SLBUS + MAX_NUM_STRUCT_SENSORIBUS_PRESENTI + MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI + MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI + MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI + MAX_NUM_STRUCT_FLEX010R_PRESENTI + MAX_NUM_STRUCT_NEBBIOGENO_PRESENTI + MAX_NUM_STRUCT_STAZALIMENTAZ_PRESENTI;


            // With 16 timers this gives 16 × 19 = 304 bytes. The counter size on the next line
            // stays 210 however many counters general lists.
            MAX_NUM_STRUCT_TEMPORIZZATORI = general.MAX_NUM_TEMPORIZZATORI * 19;
            MAX_NUM_STRUCT_CONTATORI = 210;
            MAX_NUM_STRUCT_LED_SIRENE = general.MAX_NUM_SIRENE * 40;
            MAX_NUM_STRUCT_SENSORIVIDEO = general.MAX_NUM_SENSORIVIDEO * 122;
            MAX_NUM_STRUCT_SIAIP_URL = 400;

            MAX_NUM_STRUCT_PATTERN = general.MAX_NUM_PATTERN_SIRENE * general.MAX_NUM_DATI_PATTERN;
            MAX_NUM_STRUCT_PATTERN_402 = general.MAX_NUM_PATTERN_SIRENE_402 * general.MAX_NUM_DATI_PATTERN;

            MAX_NUM_DESCRIZIONI_AREE = general.MAX_NUM_PARTIZIONI * 16;
            MAX_NUM_DESCRIZIONI_ZONE = general.MAX_NUM_TERMINALI_LOGICI * 16;
            MAX_NUM_DESCRIZIONI_CODICI = general.MAX_NUM_CODICI * 16;
            MAX_NUM_DESCRIZIONI_PROXI = general.MAX_NUM_PROXI * 16;
            MAX_NUM_DESCRIZIONI_TASTIERE = general.MAX_NUM_TASTIERE * 16;
            MAX_NUM_DESCRIZIONI_EXPANDER = general.MAX_NUM_EXPANDER * 16;
            MAX_NUM_DESCRIZIONI_SIRENE = general.MAX_NUM_SIRENE * 16;
            MAX_NUM_DESCRIZIONI_SENSORIVIDEO = general.MAX_NUM_SENSORIVIDEO * 16;
            MAX_NUM_DESCRIZIONI_TAPPARELLE = general.MAX_NUM_TAPPARELLA * 16;
            MAX_NUM_DESCRIZIONI_SENSORETEMPERATURA = general.MAX_NUM_SONDATERMICA * 16;
            MAX_NUM_DESCRIZIONI_STAZIONIALIMENTAZIONE = general.MAX_NUM_STAZIONI * 16;
            MAX_NUM_DESCRIZIONI_NEBBIOGENI = general.MAX_NUM_NEBBIOGENI * 16;
            MAX_NUM_DESCRIZIONI_CHIAVI = general.MAX_NUM_CHIAVI * 16;
            MAX_NUM_DESCRIZIONI_NUMTEL = general.MAX_NUM_TELEFONO * 16;
            // With 8 phone numbers and 32-byte encrypted-key records, this comes to 256 bytes.
            MAX_NUM_STRUCT_CHIAVI_CRIPT = general.MAX_NUM_TELEFONO * general.MAX_NUM_DATI_CHIAVI_CRIPT;
            MAX_NUM_DESCRIZIONI_MOD_INS = general.MAX_NUM_MODI_INS * 16;
            MAX_NUM_DESCRIZIONI_TIMERS = general.MAX_NUM_TIMERS * 16;
            MAX_NUM_DESCRIZIONI_SUPERKEYS = 3 * 16;
            MAX_NUM_DESCRIZIONI_EVPROG = general.MAX_NUM_PROGRAMMABILE * 16;
            // This size exists from release 3.0 on. Under 1.0/2.0 it is never assigned.
            MAX_NUM_DESCRIZIONI_SCENARIUSCITE = general.N_DIMMER_STRUCTS * 16;

            MAX_NUM_LETTORI_VIA_RADIO = general.MAX_NUM_PROXI_RICEVITORE / 8 + 1;
            MAX_NUM_EXP_WIRELESS = general.MAX_NUM_EXPANDER / 8 + 1;
            // With 64 logical terminals this gives 192 bytes, the same count that sizes the zone
            // descriptions above at 1,024 bytes.
            MAX_NUM_WLS_PGM_DATA = general.MAX_NUM_TERMINALI_LOGICI * 3;
            MAX_NUM_PRG_EXTRA_RICEVITORE_BS200 = 10;
            MAX_NUM_PRG_SENSORI_RICEVITORE_BS200 = 65 * general.MAX_NUM_SENSORI_RICEVITORE;
            MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200 = 33 * general.MAX_NUM_CHIAVI_BS100_BS200;
            MAX_NUM_PRG_ASSOCIAZIONI_TERMINALI_RICEVITORE = 150;

            // For a 3.0 table whose k_revision is 2000, this copy gives 2024, the zone pointer
            // slot k_revision + 20 + 4.
            descrizioni_zone = k_sw_str_zone;
            MAX_STRUCT_REVISION = 12;

            //SL
            MAX_NUM_LIMITE_CREDITO = 1;
            MAX_NUM_REQ_CREDITO = 1;
            MAX_NUM_PAR_REQ_CREDITO = 364;
            MAX_NUM_OPT_REQ_CREDITO = 1;
            MAX_NUM_STRUCT_SMS = 7000;
            MAX_NUM_NUMTEL_SL = 4600;
            MAX_NUM_MACRO_SL = 912; //16 macro da max 57 caratteri
            MAX_NUM_VOLUME = 3;
            MAX_NUM_CHIAVI_SERIAL = 4 * general.MAX_NUM_CHIAVI;
            MAX_NUM_EVENTI_PROGRAMMABILI = general.MAX_STRUCT_EVENTO_PROGRAMMABILE * general.MAX_NUM_PROGRAMMABILE;
            MAX_EEP_SL_APN_NAME = 30;
            MAX_EEP_SL_USER_APN = 30;
            MAX_EEP_SL_PASS_APN = 30;
            MAX_EEP_SL_PORT = 6;
            MAX_EEP_SL_DOMAIN_NAME = 100;
            MAX_EEP_SL_USER_NAME = 16;
            // The 3.0 initializer ends without writing MAX_NUM_STRUCT_COMANDI_HTTP_OUT,
            // MAX_NUM_PRG_BOSS or the NVR, AND-zone and video-verification sizes, so a 3.0 object
            // keeps their earlier values.
            MAX_EEP_SL_APN_DEFAULT = 50;
        }

        /// <summary>
        /// Metodo che scrive le posizioni delle strutture all'interno della struttura virtuale della ram per il firmare 3.1
        /// </summary>
        public void InizializzaRam_31(short Modello)
        {
            // This release adds the language, MAC address, terminal adjustment, receiver terminal
            // and astro-watch keys on top of the 3.0 set.
            maps_310 g = new maps_310();

            // Apart from the five added keys, the branch performs the same reads as the 3.0
            // branch. A change to a shared key or literal therefore has to be repeated in the
            // other four initializers to keep them aligned.
            switch (Modello)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                    {
                        eep_code_2_enable = g.getValue("spring_eep_code_2_enable");
                        exf_prg_termost_quarti_dora = g.getValue("spring_exf_prg_termost_quarti_dora");
                        exf_iccid_nexus = g.getValue("spring_exf_iccid_nexus");
                        exf_imsi_nexus = g.getValue("spring_exf_imsi_nexus");
                        exf_iccid_gsm = g.getValue("spring_exf_iccid_gsm");
                        exf_imsi_gsm = g.getValue("spring_exf_imsi_gsm");
                        exf_led_rgb = g.getValue("spring_exf_led_rgb");
                        exf_user_out_enable = g.getValue("spring_exf_user_out_enable");
                        exf_n_lingue = g.getValue("spring_exf_n_lingue");
                        exf_mac_address = g.getValue("spring_exf_mac_address");
                        exf_term_adj = g.getValue("spring_exf_term_adj");
                        exf_ricevitore_terminali = g.getValue("spring_exf_ricevitore_terminali");
                        exf_data_on = g.getValue("spring_exf_data_on");
                        exf_prg_astro_watch = g.getValue("spring_exf_prg_astro_watch");
                        exf_enable_tapparelle = g.getValue("spring_exf_enable_tapparelle");
                        iep_paese = g.getValue("spring_iep_paese");
                        exf_tipizzazioni_terminale = g.getValue("spring_exf_tipizzazioni_terminale");
                        exf_prg_wifi = g.getValue("spring_exf_prg_wifi");
                        exf_prg_out_termostato = g.getValue("spring_exf_prg_out_termostato");
                        st_valori_letti = g.getValue("st_valori_letti");
                        tap_valori_letti = g.getValue("tap_valori_letti");
                        exf_new_monostable = g.getValue("spring_exf_new_monostable");
                        exf_opt_zone_1 = g.getValue("spring_exf_opt_zone_1");
                        exf_prg_tapp = g.getValue("spring_exf_prg_tapp");
                        exf_options_all = g.getValue("spring_exf_options_all");
                        exf_tast_domotic = g.getValue("spring_exf_tast_domotic");
                        exf_porta_nexus_sia_ip = g.getValue("spring_exf_porta_nexus_sia_ip");
                        eep_shared_keys = g.getValue("spring_eep_shared_keys");
                        eep_sequence_number = g.getValue("spring_eep_sequence_number");
                        exf_prg_can_cloud = g.getValue("spring_exf_prg_can_cloud");
                        exf_net_services = g.getValue("spring_exf_net_services");
                        ram_serial_number_prod = g.getValue("eep_sl_serial_number_prod_16");
                        eep_fuso_orario = g.getValue("spring_eep_fuso_orario");
                        eep_disp_presenti = g.getValue("spring_eep_disp_presenti");
                        disp_scomparsi = g.getValue("spring_disp_scomparsi");
                        disp_sabotati = g.getValue("spring_disp_sabotati");
                        exf_prg_sirena_wls = g.getValue("spring_exf_prg_sirena_wls");
                        eep_wls_sirens = g.getValue("spring_eep_wls_sirens");
                        eep_wls_tastiere = g.getValue("spring_eep_wls_tastiere");
                        exf_out_dimm_evt = g.getValue("spring_exf_out_dimm_evt");
                        exf_net_address = g.getValue("spring_exf_net_address");
                        exf_cloud_url = g.getValue("spring_exf_cloud_url");
                        iep_cloud_url = g.getValue("spring_iep_cloud_url");
                        eep_icon_out = g.getValue("spring_exf_icon_out");
                        eep_icon_out_off = g.getValue("spring_exf_icon_out_off");
                        exf_add_opt_out = g.getValue("spring_exf_add_opt_out");
                        eep_opt_exp = g.getValue("spring_eep_opt_exp");
                        eep_isteresi_temp = g.getValue("spring_eep_isteresi_temp");
                        exf_internet_verify = g.getValue("spring_exf_internet_verify");
                        eep_opt_per_ev = g.getValue("spring_eep_opt_per_ev");
                        exf_peppe_data = g.getValue("spring_exf_peppe_data");
                        eep_options = g.getValue("spring_eep_options");
                        exf_bus_baudrate = g.getValue("spring_exf_bus_baudrate");
                        exf_delay_fault_ac = g.getValue("spring_exf_delay_fault_ac");
                        eep_time_cnt = g.getValue("spring_eep_time_cnt");
                        eep_evt_periodico = g.getValue("spring_eep_evt_periodico");
                        exf_periodo_test_sia_ip = g.getValue("spring_exf_periodo_test_sia_ip");
                        exf_porta_test_sia_ip = g.getValue("spring_exf_porta_test_sia_ip");
                        eep_periodicita = g.getValue("spring_eep_periodicita");
                        exf_time_mess_on_kbd = g.getValue("spring_exf_time_mess_on_kbd");
                        exf_pin_codici = g.getValue("spring_exf_pin_codici");
                        exf_cid_numbers = g.getValue("spring_exf_cid_numbers");
                        exf_icon_16x20 = g.getValue("spring_exf_icon_16x20");
                        eep_prg_aree = g.getValue("spring_exf_prg_aree");
                        exf_prg_scenari = g.getValue("spring_exf_prg_scenari");
                        exf_prg_macro = g.getValue("spring_exf_prg_macro");
                        exf_prg_codici = g.getValue("spring_exf_prg_codici");
                        exf_prg_chiavi = g.getValue("spring_exf_prg_chiavi");
                        exf_prg_timers = g.getValue("spring_exf_prg_timers");
                        exf_prg_video = g.getValue("spring_exf_prg_video");
                        eep_prg_term_cent = g.getValue("spring_eep_prg_term");
                        exf_prg_terminals = g.getValue("spring_exf_prg_terminals");
                        exf_prg_term_onboard = g.getValue("spring_exf_prg_term_onboard");
                        exf_prg_zones = g.getValue("spring_exf_prg_zones");
                        eep_chiavi_abilitate = g.getValue("spring_eep_chiavi_abilitate");
                        eep_chiavi_programmate = g.getValue("spring_eep_chiavi_programmate");
                        eep_user_code_enable = g.getValue("spring_eep_user_code_enable");
                        exf_voice_vol = g.getValue("spring_exf_voice_vol");
                        eep_user_timer_enable = g.getValue("spring_eep_user_timer_enable");
                        exf_guadagno_telefonico = g.getValue("spring_exf_guadagno_telefonico");
                        exf_supervisione_wls = g.getValue("spring_exf_supervisione_wls");
                        exf_ritardo_batt_bassa = g.getValue("spring_exf_ritardo_batt_bassa");
                        eep_guasti_non_pronto = g.getValue("spring_eep_guasti_non_pronto");
                        eep_out_add = g.getValue("spring_eep_out_add");
                        exf_pattern_sirena = g.getValue("spring_exf_pattern_sirena");
                        exf_pattern_sirena_2 = g.getValue("spring_exf_pattern_sirena_2");
                        eep_prg_termostato = g.getValue("spring_eep_prg_termostato");
                        eep_eventi = g.getValue("spring_exf_eventi");
                        exf_phone_number = g.getValue("spring_exf_phone_number");
                        exf_n_squilli = g.getValue("spring_exf_n_squilli");
                        exf_n_attempts = g.getValue("spring_exf_n_attempts");
                        exf_n_messages = g.getValue("spring_exf_n_messages");
                        exf_equation_prg = g.getValue("spring_exf_equation_prg");
                        eep_count_log_head = g.getValue("spring_eep_count_log_head");
                        eep_logger_ev = g.getValue("spring_eep_logger_ev");
                        exf_chiavi_serial = g.getValue("spring_exf_chiavi_serial");
                        eep_user_tast_enable = g.getValue("spring_eep_user_tast_enable");
                        eep_user_proxi_enable = g.getValue("spring_eep_user_proxi_enable");
                        exf_prg_tastiere = g.getValue("spring_exf_prg_tastiere");
                        exf_prg_proxi = g.getValue("spring_exf_prg_proxi");
                        exf_lingua_utente = g.getValue("spring_exf_lingua_utente");
                        exf_prg_generic_term = g.getValue("spring_exf_prg_generic_term");
                        exf_contatori = g.getValue("spring_exf_contatori");
                        exf_temporizzatori = g.getValue("spring_exf_temporizzatori");
                        exf_prg_sirena = g.getValue("spring_exf_prg_sirena");
                        eep_advanced_par = g.getValue("spring_eep_advanced_par");
                        exf_sensib_squillo = g.getValue("spring_exf_sensib_squillo");
                        exf_ritardo_mancanza_linea = g.getValue("spring_exf_ritardo_mancanza_linea");
                        eep_exp_wireless = g.getValue("spring_eep_exp_wireless");
                        exf_encrypted_key = g.getValue("spring_exf_encrypted_key");
                        exf_sia_ip_url = g.getValue("spring_exf_sia_ip_url");

                        // E' solo per pregload!
                        eep_tast_sabotate = g.getValue("spring_tastiere_sabotate");
                        eep_tastiere_vocali = g.getValue("spring_tastiere_vocali");
                        eep_exp_sabotati = g.getValue("spring_expander_sabotati");
                        eep_lett_sabotati = g.getValue("spring_proxi_sabotati");
                        eep_sirene_sabotati = g.getValue("spring_sirene_sabotate");

                        exf_wls_devices = g.getValue("spring_exf_wls_devices");
                        exf_wls_keys = g.getValue("spring_exf_wls_keys");
                        exf_prg_bs200 = g.getValue("spring_exf_prg_bs200");
                        time_cnt = g.getValue("spring_time_cnt");
                        stato_timers_rt = g.getValue("spring_stato_timers_rt");
                        // The pointer offsets match those of 3.0 exactly, so for equal k_revision
                        // values the 3.0 and 3.1 pointers coincide. For example, k_sw_str_sirene
                        // is k_revision + 68 in both.
                        k_revision = g.getValue("spring_k_software_data");
                        k_sw_str_aree = k_revision + 20;
                        k_sw_str_zone = k_revision + 20 + 4;
                        k_sw_str_codici = k_revision + 20 + 4 * 2;
                        k_sw_str_proxi = k_revision + 20 + 4 * 3;
                        k_sw_str_tastiere = k_revision + 20 + 4 * 4;
                        k_sw_str_expander = k_revision + 20 + 4 * 5;
                        k_sw_str_chiavi = k_revision + 20 + 4 * 6;
                        k_sw_str_numtel = k_revision + 20 + 4 * 7;
                        k_sw_str_mod_ins = k_revision + 20 + 4 * 8;
                        k_sw_str_timers = k_revision + 20 + 4 * 9;
                        k_sw_str_rele = k_revision + 20 + 4 * 10;
                        k_sw_str_sirene = k_revision + 20 + 4 * 12;
                        k_sw_str_ev_prog = k_revision + 20 + 4 * 17;
                        k_sw_str_sensorivideo = k_revision + 20 + 4 * 18;
                        //Flex5v2
                        k_sw_str_schedeTapparella = k_revision + 20 + 788;
                        k_sw_str_flex10r = k_revision + 20 + 792;
                        k_sw_str_sensbus = k_revision + 20 + 796;
                        k_sw_str_nebbiogeni = k_revision + 20 + 800;
                        k_sw_str_stazalim = k_revision + 20 + 804;
                        k_sw_str_scenariuscite = k_revision + 20 + 808;
                        zone_analogiche = g.getValue("spring_zone_analogiche");

                        stato_centrale = g.getValue("spring_stato_centrale");
                        var_prg_1 = g.getValue("spring_var_prg_1");

                        walk_test_zones = g.getValue("spring_walk_test_zones");
                        user_options = g.getValue("spring_user_options");

                        lettori_via_radio = g.getValue("spring_lettori_via_radio");

                        // The SL lookups, including sl_apn_auto_option, match the 3.0 list key for
                        // key. Only the table object that answers them is different.
                        eep_sl_LIMITE_CREDITO = g.getValue("eep_sl_LIMITE_CREDITO");
                        eep_sl_SIM900_volume_BALANCE = g.getValue("eep_sl_SIM900_volume_BALANCE");
                        eep_sl_SIM900_volume_IN = g.getValue("eep_sl_SIM900_volume_IN");
                        eep_sl_SIM900_volume_OUT = g.getValue("eep_sl_SIM900_volume_OUT");
                        eep_sl_SOS_auto_SMS = g.getValue("eep_sl_SOS_auto_SMS");
                        eep_sl_TEMP_REQ_CREDIT = g.getValue("eep_sl_TEMP_REQ_CREDIT");
                        eep_sl_eventi = g.getValue("eep_sl_eventi");
                        eep_sl_factory_data = g.getValue("eep_sl_factory_data");
                        eep_sl_fat_messaggi = g.getValue("eep_sl_fat_messaggi");
                        eep_sl_indice_sms = g.getValue("eep_sl_indice_sms");
                        eep_sl_macro_sms = g.getValue("eep_sl_macro_sms");
                        eep_sl_messaggi = g.getValue("eep_sl_messaggi");
                        eep_sl_n_attempts = g.getValue("eep_sl_n_attempts");
                        eep_sl_n_messages = g.getValue("eep_sl_n_messages");
                        eep_sl_numero_telefonico = g.getValue("eep_sl_numero_telefonico");
                        eep_sl_option_req_credit = g.getValue("eep_sl_option_req_credit");
                        eep_sl_opzioni_generiche = g.getValue("eep_sl_opzioni_generiche");
                        eep_sl_param_req_credit = g.getValue("eep_sl_param_req_credit");
                        eep_sl_phone_number = g.getValue("eep_sl_phone_number");
                        eep_sl_ricevi_deviati = g.getValue("eep_sl_ricevi_deviati");
                        eep_sl_rubo_spazio = g.getValue("eep_sl_rubo_spazio");
                        eep_sl_tel_options = g.getValue("eep_sl_tel_options");
                        eep_sl_TEMP_RIT_EMERGENCY = g.getValue("eep_sl_TEMP_RIT_EMERGENCY");
                        eep_sl_apn_name = g.getValue("eep_sl_apn_name");
                        eep_sl_user_apn = g.getValue("eep_sl_user_apn");
                        eep_sl_pass_apn = g.getValue("eep_sl_pass_apn");
                        eep_sl_port = g.getValue("eep_sl_port");
                        eep_sl_domain_name = g.getValue("eep_sl_domain_name");
                        eep_sl_user_name = g.getValue("eep_sl_user_name");
                        sl_apn_auto_option = g.getValue("sl_apn_auto_option");
                        eep_sl_GSM_module_revision = g.getValue("eep_sl_GSM_module_revision");
                        eep_sl_imei_code = g.getValue("eep_sl_imei_code");
                        eep_sl_apn_db = g.getValue("eep_sl_apn_db");

                        // non varia fra centrali e firmware, prima sezione
                        d_valori_letti = g.getValue("d_valori_letti");
                        d_frame_disp_addr = g.getValue("d_frame_disp_addr");
                        d_temperatura = g.getValue("d_temperatura");

                        // non varia fra centrali e firmware, seconda sezione
                        e_valori_letti = g.getValue("e_valori_letti");
                        kResetBus = 16389; // non usato!!
                        e_valori_letti_WR_EX = 0x040D;

                        //Struttura della CENTRALE
                        com_read_stato_area = 0x2000;
                        // The same literals as 3.0, inside the model branch, so they are written
                        // for models 0 to 3 only.
                        com_read_tr_zone = 0x2001;
                        com_read_stato_zone1 = 0x2002;
                        com_read_stato_zone2 = 0x2003;
                        stato_guasti_rt = 0x2005;
                        tastiera_tipo = 0x0459;

                        lettore_wls_sw = 0x0d94;

                        arruolasensori = 0x400;

                        verificasensarruolati = 0x507;

                        break;
                    }
                // An unlisted model again skips the table reads and keeps going with the shared
                // literals below.
                default:
                    {
                        break;
                    }
            }


            VerificaSirenaArruolata = 0x507;
            ArruolaSirena = 0x400;
            mod_tel_buffer = 0x0A08;
            mod_dato_a = 0x900;
            mod_status_frame = 0x0A5A;
            mod_cent_disconnect = 0x4004;
            mod_cent_codice = 0x4002;
            mod_num_squilli = 0x0A5A + 8;
            mod_sens_squillo = 0x0A5A + 9;
            mod_num_opzioni = 0x0A5A + 4;
            mod_revision = 0xFED0;

            prova_pattern_sirena = 0x116;
            prg_associazioni_terminali_ricevitore = 0x9000;

            // pw_PwrStatusComplete is again read after the switch, here from the 3.1 table, so it
            // is set for every model.
            pw_PwrStatusComplete = g.getValue("pw_PwrStatusComplete");
            // fine campi

            MAX_NUM_STRUCT_ICONA = general.MAX_NUM_DATI_ICONA * general.MAX_NUM_ICONE;
            MAX_NUM_STRUCT_PARTIZIONI = general.MAX_NUM_PARTIZIONI * general.MAX_NUM_DATI_PARTIZIONI;
            MAX_NUM_STRUCT_MODI_INS = general.MAX_NUM_MODI_INS * general.MAX_NUM_DATI_MODI_INS;
            MAX_NUM_STRUCT_MACRO = general.MAX_NUM_MACRO;
            MAX_NUM_STRUCT_CODICI = general.MAX_NUM_CODICI * general.MAX_NUM_DATI_CODICI;
            MAX_NUM_STRUCT_CHIAVI = general.MAX_NUM_CHIAVI * general.MAX_NUM_DATI_CHIAVI;
            MAX_NUM_STRUCT_TIMERS = general.MAX_NUM_TIMERS * general.MAX_NUM_DATI_TIMERS;
            // This size is first set in this release. Older releases leave it at zero.
            MAX_NUM_STRUCT_ASTRO_WATCH = general.MAX_NUM_ASTRO_WATCH * general.MAX_NUM_DATI_ASTRO_WATCH;
            MAX_NUM_STRUCT_EVENTI = general.MAX_NUM_EVENTI * general.MAX_NUM_DATI_EVENTI;
            MAX_NUM_STRUCT_TELEFONO = general.MAX_NUM_TELEFONO * general.MAX_NUM_DATI_TELEFONO;
            MAX_NUM_STRUCT_LOGGER = general.MAX_NUM_LOGGER * general.MAX_NUM_DATI_LOGGER;
            MAX_NUM_STRUCT_TASTIERE = general.MAX_NUM_TASTIERE * general.MAX_NUM_DATI_TASTIERE;
            MAX_NUM_STRUCT_SONDE = general.MAX_NUM_SONDATERMICA_EVENTI * general.MAX_NUM_DATI_TASTIERE;

            // Every status size here equals its 3.0 value, so MAX_NUM_DISP_PRESENTI below again
            // comes to 69.
            MAX_NUM_STRUCT_TASTIERE_PRESENTI = 4;
            MAX_NUM_STRUCT_TASTIERE_SCOMPARSE = 4;
            MAX_NUM_STRUCT_TASTIERE_SABOTATE = 4;
            MAX_NUM_STRUCT_TASTIERE_CLONATE = 4;
            MAX_NUM_STRUCT_TASTIERE_ATTIVATI = 4;

            MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI = 2;
            MAX_NUM_STRUCT_SENSORIVIDEO_SABOTATI = 2;
            MAX_NUM_STRUCT_SENSORIVIDEO_SCOMPARSI = 2;

            MAX_NUM_STRUCT_SLBUS = 2;

            MAX_NUM_STRUCT_PROXI = general.MAX_NUM_PROXI * general.MAX_NUM_DATI_PROXI;
            MAX_NUM_STRUCT_PROXI_PRESENTI = 8;
            MAX_NUM_STRUCT_PROXI_SCOMPARSI = 8;
            MAX_NUM_STRUCT_PROXI_SABOTATI = 8;
            MAX_NUM_STRUCT_PROXI_CLONATI = 8;
            MAX_NUM_STRUCT_PROXI_ATTIVATI = 8;

            MAX_NUM_STRUCT_EXPANDER_PRESENTI = 14;
            MAX_NUM_STRUCT_EXPANDER_SCOMPARSI = 14;
            MAX_NUM_STRUCT_EXPANDER_SABOTATI = 14;
            MAX_NUM_STRUCT_EXPANDER_CLONATI = 14;

            MAX_NUM_STRUCT_SIRENE_PRESENTI = 2;
            MAX_NUM_STRUCT_SIRENE_SCOMPARSI = 2;
            MAX_NUM_STRUCT_SIRENE_SABOTATI = 2;
            MAX_NUM_STRUCT_SIRENE_CLONATI = 2;

            MAX_NUM_STRUCT_SL_PRESENTI = 2;
            MAX_NUM_STRUCT_SL_SCOMPARSI = 2;
            MAX_NUM_STRUCT_SL_SABOTATI = 2;
            MAX_NUM_STRUCT_SL_CLONATI = 2;

            MAX_NUM_STRUCT_SCHEDETAPPARELLE = general.MAX_NUM_TAPPARELLA * general.MAX_NUM_DATI_TAPPARELLA;

            MAX_NUM_STRUCT_NEBBIOGENO = general.MAX_NUM_NEBBIOGENI * general.MAX_NUM_DATI_NEBBIOGENO;

            MAX_NUM_STRUCT_SENSORIBUS_PRESENTI = 23;
            MAX_NUM_STRUCT_SENSORIBUS_SCOMPARSI = 23;
            MAX_NUM_STRUCT_SENSORIBUS_SABOTATI = 23;

            MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI = 2;
            MAX_NUM_STRUCT_SONDETEMPERATURA_SCOMPARSE = 2;
            MAX_NUM_STRUCT_SONDETEMPERATURA_SABOTATE = 2;

            MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI = 4;
            MAX_NUM_STRUCT_SCHEDETAPPARELLE_SCOMPARSE = 4;
            MAX_NUM_STRUCT_SCHEDETAPPARELLE_SABOTATE = 4;

            MAX_NUM_STRUCT_FLEX010R_PRESENTI = 4;
            MAX_NUM_STRUCT_NEBBIOGENO_PRESENTI = 2;
            MAX_NUM_STRUCT_STAZALIMENTAZ_PRESENTI = 2;

            MAX_NUM_DISP_PRESENTI = MAX_NUM_STRUCT_PROXI_PRESENTI + MAX_NUM_STRUCT_EXPANDER_PRESENTI + MAX_NUM_STRUCT_TASTIERE_PRESENTI + MAX_NUM_STRUCT_SIRENE_PRESENTI + MAX_NUM_STRUCT_SLBUS + MAX_NUM_STRUCT_SENSORIBUS_PRESENTI + MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI + MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI + MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI + MAX_NUM_STRUCT_FLEX010R_PRESENTI + MAX_NUM_STRUCT_NEBBIOGENO_PRESENTI + MAX_NUM_STRUCT_STAZALIMENTAZ_PRESENTI;


            MAX_NUM_STRUCT_TEMPORIZZATORI = general.MAX_NUM_TEMPORIZZATORI * 19;
            MAX_NUM_STRUCT_CONTATORI = 210;
            MAX_NUM_STRUCT_LED_SIRENE = general.MAX_NUM_SIRENE * 40;
            MAX_NUM_STRUCT_SENSORIVIDEO = general.MAX_NUM_SENSORIVIDEO * 122;
            MAX_NUM_STRUCT_SIAIP_URL = 400;

            MAX_NUM_STRUCT_PATTERN = general.MAX_NUM_PATTERN_SIRENE * general.MAX_NUM_DATI_PATTERN;
            MAX_NUM_STRUCT_PATTERN_402 = general.MAX_NUM_PATTERN_SIRENE_402 * general.MAX_NUM_DATI_PATTERN;

            MAX_NUM_DESCRIZIONI_AREE = general.MAX_NUM_PARTIZIONI * 16;
            MAX_NUM_DESCRIZIONI_ZONE = general.MAX_NUM_TERMINALI_LOGICI * 16;
            MAX_NUM_DESCRIZIONI_CODICI = general.MAX_NUM_CODICI * 16;
            MAX_NUM_DESCRIZIONI_PROXI = general.MAX_NUM_PROXI * 16;
            MAX_NUM_DESCRIZIONI_TASTIERE = general.MAX_NUM_TASTIERE * 16;
            MAX_NUM_DESCRIZIONI_EXPANDER = general.MAX_NUM_EXPANDER * 16;
            MAX_NUM_DESCRIZIONI_SIRENE = general.MAX_NUM_SIRENE * 16;
            MAX_NUM_DESCRIZIONI_SENSORIVIDEO = general.MAX_NUM_SENSORIVIDEO * 16;
            MAX_NUM_DESCRIZIONI_TAPPARELLE = general.MAX_NUM_TAPPARELLA * 16;
            MAX_NUM_DESCRIZIONI_SENSORETEMPERATURA = general.MAX_NUM_SONDATERMICA * 16;
            MAX_NUM_DESCRIZIONI_STAZIONIALIMENTAZIONE = general.MAX_NUM_STAZIONI * 16;
            MAX_NUM_DESCRIZIONI_NEBBIOGENI = general.MAX_NUM_NEBBIOGENI * 16;
            MAX_NUM_DESCRIZIONI_CHIAVI = general.MAX_NUM_CHIAVI * 16;
            MAX_NUM_DESCRIZIONI_NUMTEL = general.MAX_NUM_TELEFONO * 16;
            MAX_NUM_STRUCT_CHIAVI_CRIPT = general.MAX_NUM_TELEFONO * general.MAX_NUM_DATI_CHIAVI_CRIPT;
            MAX_NUM_DESCRIZIONI_MOD_INS = general.MAX_NUM_MODI_INS * 16;
            MAX_NUM_DESCRIZIONI_TIMERS = general.MAX_NUM_TIMERS * 16;
            MAX_NUM_DESCRIZIONI_SUPERKEYS = 3 * 16;
            MAX_NUM_DESCRIZIONI_EVPROG = general.MAX_NUM_PROGRAMMABILE * 16;
            MAX_NUM_DESCRIZIONI_SCENARIUSCITE = general.N_DIMMER_STRUCTS * 16;

            // Integer division drops the remainder first: 7 receivers give 7 / 8 + 1 = 1 and 15
            // give 15 / 8 + 1 = 2.
            MAX_NUM_LETTORI_VIA_RADIO = general.MAX_NUM_PROXI_RICEVITORE / 8 + 1;
            MAX_NUM_EXP_WIRELESS = general.MAX_NUM_EXPANDER / 8 + 1;
            MAX_NUM_WLS_PGM_DATA = general.MAX_NUM_TERMINALI_LOGICI * 3;
            MAX_NUM_PRG_EXTRA_RICEVITORE_BS200 = 10;
            // With 32 receiver sensors this is 65 × 32 = 2080 bytes. With 16 keys, the next line
            // gives 33 × 16 = 528.
            MAX_NUM_PRG_SENSORI_RICEVITORE_BS200 = 65 * general.MAX_NUM_SENSORI_RICEVITORE;
            MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200 = 33 * general.MAX_NUM_CHIAVI_BS100_BS200;
            MAX_NUM_PRG_ASSOCIAZIONI_TERMINALI_RICEVITORE = 150;

            // This copy runs for every model, so for a model outside 0 to 3 it copies whatever
            // k_sw_str_zone already held.
            descrizioni_zone = k_sw_str_zone;
            MAX_STRUCT_REVISION = 12;

            //SL
            MAX_NUM_LIMITE_CREDITO = 1;
            MAX_NUM_REQ_CREDITO = 1;
            MAX_NUM_PAR_REQ_CREDITO = 364;
            MAX_NUM_OPT_REQ_CREDITO = 1;
            MAX_NUM_STRUCT_SMS = 7000;
            MAX_NUM_NUMTEL_SL = 4600;
            MAX_NUM_MACRO_SL = 912; //16 macro da max 57 caratteri
            MAX_NUM_VOLUME = 3;
            MAX_NUM_CHIAVI_SERIAL = 4 * general.MAX_NUM_CHIAVI;
            MAX_NUM_EVENTI_PROGRAMMABILI = general.MAX_STRUCT_EVENTO_PROGRAMMABILE * general.MAX_NUM_PROGRAMMABILE;
            MAX_EEP_SL_APN_NAME = 30;
            MAX_EEP_SL_USER_APN = 30;
            MAX_EEP_SL_PASS_APN = 30;
            MAX_EEP_SL_PORT = 6;
            MAX_EEP_SL_DOMAIN_NAME = 100;
            MAX_EEP_SL_USER_NAME = 16;
            // Like 3.0, the 3.1 initializer ends without sizing the HTTP-output block. The 4.0 and
            // 5.0 initializers are the ones that add it.
            MAX_EEP_SL_APN_DEFAULT = 50;
        }


        /// <summary>
        /// Metodo che scrive le posizioni delle strutture all'interno della struttura virtuale della ram per il firmare 4.0
        /// </summary>
        public void InizializzaRam_40(short Modello)
        {
            // This release adds HTTP output, fog generator, wireless shutter, event limit, NTC,
            // pulse settings and DS100 siren keys on top of the 3.1 set.
            maps_400 g = new maps_400();

            // The branch keeps every 3.1 key and places the 4.0 additions beside related ones. For
            // example, exf_prg_http_out and the three fog-generator keys come right after
            // eep_code_2_enable.
            switch (Modello)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                    {
                        eep_code_2_enable = g.getValue("spring_eep_code_2_enable");
                        exf_prg_http_out = g.getValue("spring_exf_prg_http_out");
                        exf_prg_nebbiogeno = g.getValue("spring_exf_prg_nebbiogeno");
                        eep_nebb_wls_presenti = g.getValue("spring_eep_nebb_wls_presenti");
                        eep_wls_nebb = g.getValue("spring_eep_wls_nebb");
                        exf_prg_termost_quarti_dora = g.getValue("spring_exf_prg_termost_quarti_dora");
                        exf_iccid_nexus = g.getValue("spring_exf_iccid_nexus");
                        exf_imsi_nexus = g.getValue("spring_exf_imsi_nexus");
                        exf_iccid_gsm = g.getValue("spring_exf_iccid_gsm");
                        exf_imsi_gsm = g.getValue("spring_exf_imsi_gsm");
                        exf_led_rgb = g.getValue("spring_exf_led_rgb");
                        exf_user_out_enable = g.getValue("spring_exf_user_out_enable");
                        // exf_up_dw_dimmer and the two wireless shutter keys follow
                        // exf_user_out_enable here. No earlier initializer reads them.
                        exf_up_dw_dimmer = g.getValue("spring_exf_up_dw_dimmer");
                        eep_tapp_wls_presenti = g.getValue("spring_eep_tapp_wls_presenti");
                        eep_wls_tapp = g.getValue("spring_eep_wls_tapp");
                        exf_n_lingue = g.getValue("spring_exf_n_lingue");
                        exf_mac_address = g.getValue("spring_exf_mac_address");
                        exf_term_adj = g.getValue("spring_exf_term_adj");
                        exf_ricevitore_terminali = g.getValue("spring_exf_ricevitore_terminali");
                        exf_data_on = g.getValue("spring_exf_data_on");
                        exf_event_lim = g.getValue("spring_exf_event_lim");
                        exf_prg_ntc = g.getValue("spring_exf_prg_ntc");
                        exf_pulse_settings = g.getValue("spring_exf_pulse_settings");
                        exf_prg_astro_watch = g.getValue("spring_exf_prg_astro_watch");
                        exf_enable_tapparelle = g.getValue("spring_exf_enable_tapparelle");
                        iep_paese = g.getValue("spring_iep_paese");
                        exf_tipizzazioni_terminale = g.getValue("spring_exf_tipizzazioni_terminale");
                        exf_prg_wifi = g.getValue("spring_exf_prg_wifi");
                        exf_prg_out_termostato = g.getValue("spring_exf_prg_out_termostato");
                        st_valori_letti = g.getValue("st_valori_letti");
                        tap_valori_letti = g.getValue("tap_valori_letti");
                        exf_new_monostable = g.getValue("spring_exf_new_monostable");
                        exf_opt_zone_1 = g.getValue("spring_exf_opt_zone_1");
                        exf_prg_tapp = g.getValue("spring_exf_prg_tapp");
                        exf_options_all = g.getValue("spring_exf_options_all");
                        exf_tast_domotic = g.getValue("spring_exf_tast_domotic");
                        exf_porta_nexus_sia_ip = g.getValue("spring_exf_porta_nexus_sia_ip");
                        eep_shared_keys = g.getValue("spring_eep_shared_keys");
                        eep_sequence_number = g.getValue("spring_eep_sequence_number");
                        exf_prg_can_cloud = g.getValue("spring_exf_prg_can_cloud");
                        exf_net_services = g.getValue("spring_exf_net_services");
                        ram_serial_number_prod = g.getValue("eep_sl_serial_number_prod_16");
                        eep_fuso_orario = g.getValue("spring_eep_fuso_orario");
                        eep_disp_presenti = g.getValue("spring_eep_disp_presenti");
                        disp_scomparsi = g.getValue("spring_disp_scomparsi");
                        disp_sabotati = g.getValue("spring_disp_sabotati");
                        exf_prg_sirena_wls = g.getValue("spring_exf_prg_sirena_wls");
                        // This release is the first in which exf_prg_sirena_ds100 is filled. It is
                        // read right after exf_prg_sirena_wls.
                        exf_prg_sirena_ds100 = g.getValue("spring_exf_prg_sirena_ds100");
                        eep_wls_sirens = g.getValue("spring_eep_wls_sirens");
                        eep_wls_tastiere = g.getValue("spring_eep_wls_tastiere");
                        exf_out_dimm_evt = g.getValue("spring_exf_out_dimm_evt");
                        exf_net_address = g.getValue("spring_exf_net_address");
                        exf_cloud_url = g.getValue("spring_exf_cloud_url");
                        iep_cloud_url = g.getValue("spring_iep_cloud_url");
                        eep_icon_out = g.getValue("spring_exf_icon_out");
                        eep_icon_out_off = g.getValue("spring_exf_icon_out_off");
                        exf_add_opt_out = g.getValue("spring_exf_add_opt_out");
                        eep_opt_exp = g.getValue("spring_eep_opt_exp");
                        eep_isteresi_temp = g.getValue("spring_eep_isteresi_temp");
                        exf_internet_verify = g.getValue("spring_exf_internet_verify");
                        eep_opt_per_ev = g.getValue("spring_eep_opt_per_ev");
                        exf_peppe_data = g.getValue("spring_exf_peppe_data");
                        eep_options = g.getValue("spring_eep_options");
                        exf_bus_baudrate = g.getValue("spring_exf_bus_baudrate");
                        exf_delay_fault_ac = g.getValue("spring_exf_delay_fault_ac");
                        eep_time_cnt = g.getValue("spring_eep_time_cnt");
                        eep_evt_periodico = g.getValue("spring_eep_evt_periodico");
                        exf_periodo_test_sia_ip = g.getValue("spring_exf_periodo_test_sia_ip");
                        exf_porta_test_sia_ip = g.getValue("spring_exf_porta_test_sia_ip");
                        eep_periodicita = g.getValue("spring_eep_periodicita");
                        exf_time_mess_on_kbd = g.getValue("spring_exf_time_mess_on_kbd");
                        exf_pin_codici = g.getValue("spring_exf_pin_codici");
                        exf_cid_numbers = g.getValue("spring_exf_cid_numbers");
                        exf_icon_16x20 = g.getValue("spring_exf_icon_16x20");
                        eep_prg_aree = g.getValue("spring_exf_prg_aree");
                        exf_prg_scenari = g.getValue("spring_exf_prg_scenari");
                        exf_prg_macro = g.getValue("spring_exf_prg_macro");
                        exf_prg_codici = g.getValue("spring_exf_prg_codici");
                        exf_prg_chiavi = g.getValue("spring_exf_prg_chiavi");
                        exf_prg_timers = g.getValue("spring_exf_prg_timers");
                        exf_prg_video = g.getValue("spring_exf_prg_video");
                        eep_prg_term_cent = g.getValue("spring_eep_prg_term");
                        exf_prg_terminals = g.getValue("spring_exf_prg_terminals");
                        exf_prg_term_onboard = g.getValue("spring_exf_prg_term_onboard");
                        exf_prg_zones = g.getValue("spring_exf_prg_zones");
                        eep_chiavi_abilitate = g.getValue("spring_eep_chiavi_abilitate");
                        eep_chiavi_programmate = g.getValue("spring_eep_chiavi_programmate");
                        eep_user_code_enable = g.getValue("spring_eep_user_code_enable");
                        exf_voice_vol = g.getValue("spring_exf_voice_vol");
                        eep_user_timer_enable = g.getValue("spring_eep_user_timer_enable");
                        exf_guadagno_telefonico = g.getValue("spring_exf_guadagno_telefonico");
                        exf_supervisione_wls = g.getValue("spring_exf_supervisione_wls");
                        exf_ritardo_batt_bassa = g.getValue("spring_exf_ritardo_batt_bassa");
                        eep_guasti_non_pronto = g.getValue("spring_eep_guasti_non_pronto");
                        eep_out_add = g.getValue("spring_eep_out_add");
                        exf_pattern_sirena = g.getValue("spring_exf_pattern_sirena");
                        exf_pattern_sirena_2 = g.getValue("spring_exf_pattern_sirena_2");
                        eep_prg_termostato = g.getValue("spring_eep_prg_termostato");
                        eep_eventi = g.getValue("spring_exf_eventi");
                        exf_phone_number = g.getValue("spring_exf_phone_number");
                        exf_n_squilli = g.getValue("spring_exf_n_squilli");
                        exf_n_attempts = g.getValue("spring_exf_n_attempts");
                        exf_n_messages = g.getValue("spring_exf_n_messages");
                        exf_equation_prg = g.getValue("spring_exf_equation_prg");
                        eep_count_log_head = g.getValue("spring_eep_count_log_head");
                        eep_logger_ev = g.getValue("spring_eep_logger_ev");
                        exf_chiavi_serial = g.getValue("spring_exf_chiavi_serial");
                        eep_user_tast_enable = g.getValue("spring_eep_user_tast_enable");
                        eep_user_proxi_enable = g.getValue("spring_eep_user_proxi_enable");
                        exf_prg_tastiere = g.getValue("spring_exf_prg_tastiere");
                        exf_prg_proxi = g.getValue("spring_exf_prg_proxi");
                        exf_lingua_utente = g.getValue("spring_exf_lingua_utente");
                        exf_prg_generic_term = g.getValue("spring_exf_prg_generic_term");
                        exf_contatori = g.getValue("spring_exf_contatori");
                        exf_temporizzatori = g.getValue("spring_exf_temporizzatori");
                        exf_prg_sirena = g.getValue("spring_exf_prg_sirena");
                        eep_advanced_par = g.getValue("spring_eep_advanced_par");
                        exf_sensib_squillo = g.getValue("spring_exf_sensib_squillo");
                        exf_ritardo_mancanza_linea = g.getValue("spring_exf_ritardo_mancanza_linea");
                        eep_exp_wireless = g.getValue("spring_eep_exp_wireless");
                        exf_encrypted_key = g.getValue("spring_exf_encrypted_key");
                        exf_sia_ip_url = g.getValue("spring_exf_sia_ip_url");

                        // E' solo per pregload!
                        eep_tast_sabotate = g.getValue("spring_tastiere_sabotate");
                        eep_tastiere_vocali = g.getValue("spring_tastiere_vocali");
                        eep_exp_sabotati = g.getValue("spring_expander_sabotati");
                        eep_lett_sabotati = g.getValue("spring_proxi_sabotati");
                        eep_sirene_sabotati = g.getValue("spring_sirene_sabotate");

                        exf_wls_devices = g.getValue("spring_exf_wls_devices");
                        exf_wls_keys = g.getValue("spring_exf_wls_keys");
                        exf_prg_bs200 = g.getValue("spring_exf_prg_bs200");
                        time_cnt = g.getValue("spring_time_cnt");
                        stato_timers_rt = g.getValue("spring_stato_timers_rt");
                        // With k_revision = 3000, k_sw_str_ev_prog is 3000 + 20 + 68 = 3088 and
                        // k_sw_str_sensorivideo is 3092. The offsets are the same as in 3.0 and
                        // 3.1.
                        k_revision = g.getValue("spring_k_software_data");
                        k_sw_str_aree = k_revision + 20;
                        k_sw_str_zone = k_revision + 20 + 4;
                        k_sw_str_codici = k_revision + 20 + 4 * 2;
                        k_sw_str_proxi = k_revision + 20 + 4 * 3;
                        k_sw_str_tastiere = k_revision + 20 + 4 * 4;
                        k_sw_str_expander = k_revision + 20 + 4 * 5;
                        k_sw_str_chiavi = k_revision + 20 + 4 * 6;
                        k_sw_str_numtel = k_revision + 20 + 4 * 7;
                        k_sw_str_mod_ins = k_revision + 20 + 4 * 8;
                        k_sw_str_timers = k_revision + 20 + 4 * 9;
                        k_sw_str_rele = k_revision + 20 + 4 * 10;
                        k_sw_str_sirene = k_revision + 20 + 4 * 12;
                        k_sw_str_ev_prog = k_revision + 20 + 4 * 17;
                        k_sw_str_sensorivideo = k_revision + 20 + 4 * 18;
                        //Flex5v2
                        k_sw_str_schedeTapparella = k_revision + 20 + 788;
                        k_sw_str_flex10r = k_revision + 20 + 792;
                        k_sw_str_sensbus = k_revision + 20 + 796;
                        k_sw_str_nebbiogeni = k_revision + 20 + 800;
                        k_sw_str_stazalim = k_revision + 20 + 804;
                        k_sw_str_scenariuscite = k_revision + 20 + 808;
                        zone_analogiche = g.getValue("spring_zone_analogiche");

                        stato_centrale = g.getValue("spring_stato_centrale");
                        var_prg_1 = g.getValue("spring_var_prg_1");

                        walk_test_zones = g.getValue("spring_walk_test_zones");
                        user_options = g.getValue("spring_user_options");

                        lettori_via_radio = g.getValue("spring_lettori_via_radio");

                        // The SL key list is unchanged from 3.1. The 4.0 additions all sit in the
                        // first part of the branch.
                        eep_sl_LIMITE_CREDITO = g.getValue("eep_sl_LIMITE_CREDITO");
                        eep_sl_SIM900_volume_BALANCE = g.getValue("eep_sl_SIM900_volume_BALANCE");
                        eep_sl_SIM900_volume_IN = g.getValue("eep_sl_SIM900_volume_IN");
                        eep_sl_SIM900_volume_OUT = g.getValue("eep_sl_SIM900_volume_OUT");
                        eep_sl_SOS_auto_SMS = g.getValue("eep_sl_SOS_auto_SMS");
                        eep_sl_TEMP_REQ_CREDIT = g.getValue("eep_sl_TEMP_REQ_CREDIT");
                        eep_sl_eventi = g.getValue("eep_sl_eventi");
                        eep_sl_factory_data = g.getValue("eep_sl_factory_data");
                        eep_sl_fat_messaggi = g.getValue("eep_sl_fat_messaggi");
                        eep_sl_indice_sms = g.getValue("eep_sl_indice_sms");
                        eep_sl_macro_sms = g.getValue("eep_sl_macro_sms");
                        eep_sl_messaggi = g.getValue("eep_sl_messaggi");
                        eep_sl_n_attempts = g.getValue("eep_sl_n_attempts");
                        eep_sl_n_messages = g.getValue("eep_sl_n_messages");
                        eep_sl_numero_telefonico = g.getValue("eep_sl_numero_telefonico");
                        eep_sl_option_req_credit = g.getValue("eep_sl_option_req_credit");
                        eep_sl_opzioni_generiche = g.getValue("eep_sl_opzioni_generiche");
                        eep_sl_param_req_credit = g.getValue("eep_sl_param_req_credit");
                        eep_sl_phone_number = g.getValue("eep_sl_phone_number");
                        eep_sl_ricevi_deviati = g.getValue("eep_sl_ricevi_deviati");
                        eep_sl_rubo_spazio = g.getValue("eep_sl_rubo_spazio");
                        eep_sl_tel_options = g.getValue("eep_sl_tel_options");
                        eep_sl_TEMP_RIT_EMERGENCY = g.getValue("eep_sl_TEMP_RIT_EMERGENCY");
                        eep_sl_apn_name = g.getValue("eep_sl_apn_name");
                        eep_sl_user_apn = g.getValue("eep_sl_user_apn");
                        eep_sl_pass_apn = g.getValue("eep_sl_pass_apn");
                        eep_sl_port = g.getValue("eep_sl_port");
                        eep_sl_domain_name = g.getValue("eep_sl_domain_name");
                        eep_sl_user_name = g.getValue("eep_sl_user_name");
                        sl_apn_auto_option = g.getValue("sl_apn_auto_option");
                        eep_sl_GSM_module_revision = g.getValue("eep_sl_GSM_module_revision");
                        eep_sl_imei_code = g.getValue("eep_sl_imei_code");
                        eep_sl_apn_db = g.getValue("eep_sl_apn_db");

                        // non varia fra centrali e firmware, prima sezione
                        d_valori_letti = g.getValue("d_valori_letti");
                        d_frame_disp_addr = g.getValue("d_frame_disp_addr");
                        d_temperatura = g.getValue("d_temperatura");

                        // non varia fra centrali e firmware, seconda sezione
                        e_valori_letti = g.getValue("e_valori_letti");
                        kResetBus = 16389; // non usato!!
                        e_valori_letti_WR_EX = 0x040D;

                        //Struttura della CENTRALE
                        com_read_stato_area = 0x2000;
                        // These literals keep the values of every other release, so the 4.0 layout
                        // moves only the table-based addresses.
                        com_read_tr_zone = 0x2001;
                        com_read_stato_zone1 = 0x2002;
                        com_read_stato_zone2 = 0x2003;
                        stato_guasti_rt = 0x2005;
                        tastiera_tipo = 0x0459;

                        lettore_wls_sw = 0x0d94;

                        arruolasensori = 0x400;

                        verificasensarruolati = 0x507;

                        break;
                    }
                default:
                    {
                        break;
                    }
            }


            VerificaSirenaArruolata = 0x507;
            ArruolaSirena = 0x400;
            mod_tel_buffer = 0x0A08;
            mod_dato_a = 0x900;
            mod_status_frame = 0x0A5A;
            mod_cent_disconnect = 0x4004;
            mod_cent_codice = 0x4002;
            mod_num_squilli = 0x0A5A + 8;
            mod_sens_squillo = 0x0A5A + 9;
            mod_num_opzioni = 0x0A5A + 4;
            mod_revision = 0xFED0;

            prova_pattern_sirena = 0x116;
            prg_associazioni_terminali_ricevitore = 0x9000;

            // As in every release, this table lookup runs outside the model branch.
            pw_PwrStatusComplete = g.getValue("pw_PwrStatusComplete");
            // fine campi

            MAX_NUM_STRUCT_ICONA = general.MAX_NUM_DATI_ICONA * general.MAX_NUM_ICONE;
            MAX_NUM_STRUCT_PARTIZIONI = general.MAX_NUM_PARTIZIONI * general.MAX_NUM_DATI_PARTIZIONI;
            MAX_NUM_STRUCT_MODI_INS = general.MAX_NUM_MODI_INS * general.MAX_NUM_DATI_MODI_INS;
            MAX_NUM_STRUCT_MACRO = general.MAX_NUM_MACRO;
            MAX_NUM_STRUCT_CODICI = general.MAX_NUM_CODICI * general.MAX_NUM_DATI_CODICI;
            MAX_NUM_STRUCT_CHIAVI = general.MAX_NUM_CHIAVI * general.MAX_NUM_DATI_CHIAVI;
            MAX_NUM_STRUCT_TIMERS = general.MAX_NUM_TIMERS * general.MAX_NUM_DATI_TIMERS;
            MAX_NUM_STRUCT_ASTRO_WATCH = general.MAX_NUM_ASTRO_WATCH * general.MAX_NUM_DATI_ASTRO_WATCH;
            MAX_NUM_STRUCT_EVENTI = general.MAX_NUM_EVENTI * general.MAX_NUM_DATI_EVENTI;
            MAX_NUM_STRUCT_TELEFONO = general.MAX_NUM_TELEFONO * general.MAX_NUM_DATI_TELEFONO;
            MAX_NUM_STRUCT_LOGGER = general.MAX_NUM_LOGGER * general.MAX_NUM_DATI_LOGGER;
            MAX_NUM_STRUCT_TASTIERE = general.MAX_NUM_TASTIERE * general.MAX_NUM_DATI_TASTIERE;
            // With 8 probe events and 20-byte keypad records, this would be 160 bytes.
            MAX_NUM_STRUCT_SONDE = general.MAX_NUM_SONDATERMICA_EVENTI * general.MAX_NUM_DATI_TASTIERE;

            MAX_NUM_STRUCT_TASTIERE_PRESENTI = 4;
            MAX_NUM_STRUCT_TASTIERE_SCOMPARSE = 4;
            MAX_NUM_STRUCT_TASTIERE_SABOTATE = 4;
            MAX_NUM_STRUCT_TASTIERE_CLONATE = 4;
            MAX_NUM_STRUCT_TASTIERE_ATTIVATI = 4;

            MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI = 2;
            MAX_NUM_STRUCT_SENSORIVIDEO_SABOTATI = 2;
            MAX_NUM_STRUCT_SENSORIVIDEO_SCOMPARSI = 2;

            MAX_NUM_STRUCT_SLBUS = 2;

            MAX_NUM_STRUCT_PROXI = general.MAX_NUM_PROXI * general.MAX_NUM_DATI_PROXI;
            MAX_NUM_STRUCT_PROXI_PRESENTI = 8;
            MAX_NUM_STRUCT_PROXI_SCOMPARSI = 8;
            MAX_NUM_STRUCT_PROXI_SABOTATI = 8;
            MAX_NUM_STRUCT_PROXI_CLONATI = 8;
            MAX_NUM_STRUCT_PROXI_ATTIVATI = 8;

            MAX_NUM_STRUCT_EXPANDER_PRESENTI = 14;
            MAX_NUM_STRUCT_EXPANDER_SCOMPARSI = 14;
            MAX_NUM_STRUCT_EXPANDER_SABOTATI = 14;
            MAX_NUM_STRUCT_EXPANDER_CLONATI = 14;

            MAX_NUM_STRUCT_SIRENE_PRESENTI = 2;
            MAX_NUM_STRUCT_SIRENE_SCOMPARSI = 2;
            MAX_NUM_STRUCT_SIRENE_SABOTATI = 2;
            MAX_NUM_STRUCT_SIRENE_CLONATI = 2;

            MAX_NUM_STRUCT_SL_PRESENTI = 2;
            MAX_NUM_STRUCT_SL_SCOMPARSI = 2;
            MAX_NUM_STRUCT_SL_SABOTATI = 2;
            MAX_NUM_STRUCT_SL_CLONATI = 2;

            MAX_NUM_STRUCT_SCHEDETAPPARELLE = general.MAX_NUM_TAPPARELLA * general.MAX_NUM_DATI_TAPPARELLA;

            // With 4 fog generators of 12 bytes, this would be 48 bytes.
            MAX_NUM_STRUCT_NEBBIOGENO = general.MAX_NUM_NEBBIOGENI * general.MAX_NUM_DATI_NEBBIOGENO;

            MAX_NUM_STRUCT_SENSORIBUS_PRESENTI = 23;
            MAX_NUM_STRUCT_SENSORIBUS_SCOMPARSI = 23;
            MAX_NUM_STRUCT_SENSORIBUS_SABOTATI = 23;

            MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI = 2;
            MAX_NUM_STRUCT_SONDETEMPERATURA_SCOMPARSE = 2;
            MAX_NUM_STRUCT_SONDETEMPERATURA_SABOTATE = 2;

            MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI = 4;
            MAX_NUM_STRUCT_SCHEDETAPPARELLE_SCOMPARSE = 4;
            MAX_NUM_STRUCT_SCHEDETAPPARELLE_SABOTATE = 4;

            MAX_NUM_STRUCT_FLEX010R_PRESENTI = 4;
            MAX_NUM_STRUCT_NEBBIOGENO_PRESENTI = 2;
            MAX_NUM_STRUCT_STAZALIMENTAZ_PRESENTI = 2;

            // With the same status sizes as 3.0, the total is again 69. A new device type with a
            // status block would need its term added to this line to be counted.
            MAX_NUM_DISP_PRESENTI = MAX_NUM_STRUCT_PROXI_PRESENTI + MAX_NUM_STRUCT_EXPANDER_PRESENTI + MAX_NUM_STRUCT_TASTIERE_PRESENTI + MAX_NUM_STRUCT_SIRENE_PRESENTI + MAX_NUM_STRUCT_SLBUS + MAX_NUM_STRUCT_SENSORIBUS_PRESENTI + MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI + MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI + MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI + MAX_NUM_STRUCT_FLEX010R_PRESENTI + MAX_NUM_STRUCT_NEBBIOGENO_PRESENTI + MAX_NUM_STRUCT_STAZALIMENTAZ_PRESENTI;


            MAX_NUM_STRUCT_TEMPORIZZATORI = general.MAX_NUM_TEMPORIZZATORI * 19;
            MAX_NUM_STRUCT_CONTATORI = 210;
            MAX_NUM_STRUCT_LED_SIRENE = general.MAX_NUM_SIRENE * 40;
            MAX_NUM_STRUCT_SENSORIVIDEO = general.MAX_NUM_SENSORIVIDEO * 122;
            MAX_NUM_STRUCT_SIAIP_URL = 400;

            MAX_NUM_STRUCT_PATTERN = general.MAX_NUM_PATTERN_SIRENE * general.MAX_NUM_DATI_PATTERN;
            MAX_NUM_STRUCT_PATTERN_402 = general.MAX_NUM_PATTERN_SIRENE_402 * general.MAX_NUM_DATI_PATTERN;

            MAX_NUM_DESCRIZIONI_AREE = general.MAX_NUM_PARTIZIONI * 16;
            MAX_NUM_DESCRIZIONI_ZONE = general.MAX_NUM_TERMINALI_LOGICI * 16;
            MAX_NUM_DESCRIZIONI_CODICI = general.MAX_NUM_CODICI * 16;
            MAX_NUM_DESCRIZIONI_PROXI = general.MAX_NUM_PROXI * 16;
            MAX_NUM_DESCRIZIONI_TASTIERE = general.MAX_NUM_TASTIERE * 16;
            MAX_NUM_DESCRIZIONI_EXPANDER = general.MAX_NUM_EXPANDER * 16;
            MAX_NUM_DESCRIZIONI_SIRENE = general.MAX_NUM_SIRENE * 16;
            MAX_NUM_DESCRIZIONI_SENSORIVIDEO = general.MAX_NUM_SENSORIVIDEO * 16;
            MAX_NUM_DESCRIZIONI_TAPPARELLE = general.MAX_NUM_TAPPARELLA * 16;
            MAX_NUM_DESCRIZIONI_SENSORETEMPERATURA = general.MAX_NUM_SONDATERMICA * 16;
            MAX_NUM_DESCRIZIONI_STAZIONIALIMENTAZIONE = general.MAX_NUM_STAZIONI * 16;
            MAX_NUM_DESCRIZIONI_NEBBIOGENI = general.MAX_NUM_NEBBIOGENI * 16;
            MAX_NUM_DESCRIZIONI_CHIAVI = general.MAX_NUM_CHIAVI * 16;
            MAX_NUM_DESCRIZIONI_NUMTEL = general.MAX_NUM_TELEFONO * 16;
            // With 8 phone numbers and 32-byte records, this comes to 256 bytes in 4.0 as in
            // earlier releases.
            MAX_NUM_STRUCT_CHIAVI_CRIPT = general.MAX_NUM_TELEFONO * general.MAX_NUM_DATI_CHIAVI_CRIPT;
            MAX_NUM_DESCRIZIONI_MOD_INS = general.MAX_NUM_MODI_INS * 16;
            MAX_NUM_DESCRIZIONI_TIMERS = general.MAX_NUM_TIMERS * 16;
            MAX_NUM_DESCRIZIONI_SUPERKEYS = 3 * 16;
            MAX_NUM_DESCRIZIONI_EVPROG = general.MAX_NUM_PROGRAMMABILE * 16;
            // The parentheses do not change the result, which is N_DIMMER_STRUCTS times 16 as in
            // 3.0 and 3.1. With 12 structures, for example, that is 192 bytes.
            MAX_NUM_DESCRIZIONI_SCENARIUSCITE = (general.N_DIMMER_STRUCTS * 16);

            MAX_NUM_LETTORI_VIA_RADIO = general.MAX_NUM_PROXI_RICEVITORE / 8 + 1;
            MAX_NUM_EXP_WIRELESS = general.MAX_NUM_EXPANDER / 8 + 1;
            MAX_NUM_WLS_PGM_DATA = general.MAX_NUM_TERMINALI_LOGICI * 3;
            MAX_NUM_PRG_EXTRA_RICEVITORE_BS200 = 10;
            MAX_NUM_PRG_SENSORI_RICEVITORE_BS200 = 65 * general.MAX_NUM_SENSORI_RICEVITORE;
            MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200 = 33 * general.MAX_NUM_CHIAVI_BS100_BS200;
            MAX_NUM_PRG_ASSOCIAZIONI_TERMINALI_RICEVITORE = 150;

            descrizioni_zone = k_sw_str_zone;
            MAX_STRUCT_REVISION = 12;

            //SL
            MAX_NUM_LIMITE_CREDITO = 1;
            MAX_NUM_REQ_CREDITO = 1;
            MAX_NUM_PAR_REQ_CREDITO = 364;
            MAX_NUM_OPT_REQ_CREDITO = 1;
            MAX_NUM_STRUCT_SMS = 7000;
            MAX_NUM_NUMTEL_SL = 4600;
            MAX_NUM_MACRO_SL = 912; //16 macro da max 57 caratteri
            MAX_NUM_VOLUME = 3;
            MAX_NUM_CHIAVI_SERIAL = 4 * general.MAX_NUM_CHIAVI;
            // The record size times the event count gives, for example, 12 × 16 = 192 bytes.
            MAX_NUM_EVENTI_PROGRAMMABILI = general.MAX_STRUCT_EVENTO_PROGRAMMABILE * general.MAX_NUM_PROGRAMMABILE;
            MAX_EEP_SL_APN_NAME = 30;
            MAX_EEP_SL_USER_APN = 30;
            MAX_EEP_SL_PASS_APN = 30;
            MAX_EEP_SL_PORT = 6;
            MAX_EEP_SL_DOMAIN_NAME = 100;
            MAX_EEP_SL_USER_NAME = 16;
            MAX_EEP_SL_APN_DEFAULT = 50;
            // This size appears only in releases 4.0 and 5.0.
            MAX_NUM_STRUCT_COMANDI_HTTP_OUT = general.MAX_NUM_STRINGHE_HTTP_OUT * general.MAX_NUM_DATI_COMANDI_HTTP_OUT;
        }

        /// <summary>
        /// Metodo che scrive le posizioni delle strutture all'interno della struttura virtuale della ram per il firmare 5.0
        /// </summary>
        public void InizializzaRam_50(short Modello)
        {
            // This release adds temperature adjustment, video trigger, cloud output, AND-zone,
            // NVR, BS200 boss and frozen-device keys on top of the 4.0 set.
            maps_500 g = new maps_500();

            // This branch reads every 4.0 key plus seven more: six right after eep_code_2_enable,
            // and exf_disp_presenti_freeze right after eep_disp_presenti.
            switch (Modello)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                    {
                        eep_code_2_enable = g.getValue("spring_eep_code_2_enable");
                        exf_adjust_temperature = g.getValue("spring_exf_adjust_temperature");
                        exf_prg_http_out = g.getValue("spring_exf_prg_http_out");
                        exf_video_trigger = g.getValue("spring_exf_video_trigger");
                        exf_ena_out_cloud = g.getValue("spring_exf_ena_out_cloud");
                        exf_prg_zone_in_and = g.getValue("spring_exf_prg_zone_in_and");
                        exf_nvr_config = g.getValue("spring_exf_nvr_config");
                        // exf_bs200_boss is the last of the six new keys placed after
                        // eep_code_2_enable. The older fog-generator keys follow it unchanged.
                        exf_bs200_boss = g.getValue("spring_exf_bs200_boss");
                        exf_prg_nebbiogeno = g.getValue("spring_exf_prg_nebbiogeno");
                        eep_nebb_wls_presenti = g.getValue("spring_eep_nebb_wls_presenti");
                        eep_wls_nebb = g.getValue("spring_eep_wls_nebb");
                        exf_prg_termost_quarti_dora = g.getValue("spring_exf_prg_termost_quarti_dora");
                        exf_iccid_nexus = g.getValue("spring_exf_iccid_nexus");
                        exf_imsi_nexus = g.getValue("spring_exf_imsi_nexus");
                        exf_iccid_gsm = g.getValue("spring_exf_iccid_gsm");
                        exf_imsi_gsm = g.getValue("spring_exf_imsi_gsm");
                        exf_led_rgb = g.getValue("spring_exf_led_rgb");
                        exf_user_out_enable = g.getValue("spring_exf_user_out_enable");
                        exf_up_dw_dimmer = g.getValue("spring_exf_up_dw_dimmer");
                        eep_tapp_wls_presenti = g.getValue("spring_eep_tapp_wls_presenti");
                        eep_wls_tapp = g.getValue("spring_eep_wls_tapp");
                        exf_n_lingue = g.getValue("spring_exf_n_lingue");
                        exf_mac_address = g.getValue("spring_exf_mac_address");
                        exf_term_adj = g.getValue("spring_exf_term_adj");
                        exf_ricevitore_terminali = g.getValue("spring_exf_ricevitore_terminali");
                        exf_data_on = g.getValue("spring_exf_data_on");
                        exf_event_lim = g.getValue("spring_exf_event_lim");
                        exf_prg_ntc = g.getValue("spring_exf_prg_ntc");
                        exf_pulse_settings = g.getValue("spring_exf_pulse_settings");
                        exf_prg_astro_watch = g.getValue("spring_exf_prg_astro_watch");
                        exf_enable_tapparelle = g.getValue("spring_exf_enable_tapparelle");
                        iep_paese = g.getValue("spring_iep_paese");
                        exf_tipizzazioni_terminale = g.getValue("spring_exf_tipizzazioni_terminale");
                        exf_prg_wifi = g.getValue("spring_exf_prg_wifi");
                        exf_prg_out_termostato = g.getValue("spring_exf_prg_out_termostato");
                        st_valori_letti = g.getValue("st_valori_letti");
                        tap_valori_letti = g.getValue("tap_valori_letti");
                        exf_new_monostable = g.getValue("spring_exf_new_monostable");
                        exf_opt_zone_1 = g.getValue("spring_exf_opt_zone_1");
                        exf_prg_tapp = g.getValue("spring_exf_prg_tapp");
                        exf_options_all = g.getValue("spring_exf_options_all");
                        exf_tast_domotic = g.getValue("spring_exf_tast_domotic");
                        exf_porta_nexus_sia_ip = g.getValue("spring_exf_porta_nexus_sia_ip");
                        eep_shared_keys = g.getValue("spring_eep_shared_keys");
                        eep_sequence_number = g.getValue("spring_eep_sequence_number");
                        exf_prg_can_cloud = g.getValue("spring_exf_prg_can_cloud");
                        exf_net_services = g.getValue("spring_exf_net_services");
                        ram_serial_number_prod = g.getValue("eep_sl_serial_number_prod_16");
                        eep_fuso_orario = g.getValue("spring_eep_fuso_orario");
                        eep_disp_presenti = g.getValue("spring_eep_disp_presenti");
                        // This key exists only in this release's table, so
                        // exf_disp_presenti_freeze is zero under every other release.
                        exf_disp_presenti_freeze = g.getValue("spring_exf_disp_presenti_freeze");
                        disp_scomparsi = g.getValue("spring_disp_scomparsi");
                        disp_sabotati = g.getValue("spring_disp_sabotati");
                        exf_prg_sirena_wls = g.getValue("spring_exf_prg_sirena_wls");
                        exf_prg_sirena_ds100 = g.getValue("spring_exf_prg_sirena_ds100");
                        eep_wls_sirens = g.getValue("spring_eep_wls_sirens");
                        eep_wls_tastiere = g.getValue("spring_eep_wls_tastiere");
                        exf_out_dimm_evt = g.getValue("spring_exf_out_dimm_evt");
                        exf_net_address = g.getValue("spring_exf_net_address");
                        exf_cloud_url = g.getValue("spring_exf_cloud_url");
                        iep_cloud_url = g.getValue("spring_iep_cloud_url");
                        eep_icon_out = g.getValue("spring_exf_icon_out");
                        eep_icon_out_off = g.getValue("spring_exf_icon_out_off");
                        exf_add_opt_out = g.getValue("spring_exf_add_opt_out");
                        eep_opt_exp = g.getValue("spring_eep_opt_exp");
                        eep_isteresi_temp = g.getValue("spring_eep_isteresi_temp");
                        exf_internet_verify = g.getValue("spring_exf_internet_verify");
                        eep_opt_per_ev = g.getValue("spring_eep_opt_per_ev");
                        exf_peppe_data = g.getValue("spring_exf_peppe_data");
                        eep_options = g.getValue("spring_eep_options");
                        exf_bus_baudrate = g.getValue("spring_exf_bus_baudrate");
                        exf_delay_fault_ac = g.getValue("spring_exf_delay_fault_ac");
                        eep_time_cnt = g.getValue("spring_eep_time_cnt");
                        eep_evt_periodico = g.getValue("spring_eep_evt_periodico");
                        exf_periodo_test_sia_ip = g.getValue("spring_exf_periodo_test_sia_ip");
                        exf_porta_test_sia_ip = g.getValue("spring_exf_porta_test_sia_ip");
                        eep_periodicita = g.getValue("spring_eep_periodicita");
                        exf_time_mess_on_kbd = g.getValue("spring_exf_time_mess_on_kbd");
                        exf_pin_codici = g.getValue("spring_exf_pin_codici");
                        exf_cid_numbers = g.getValue("spring_exf_cid_numbers");
                        exf_icon_16x20 = g.getValue("spring_exf_icon_16x20");
                        eep_prg_aree = g.getValue("spring_exf_prg_aree");
                        exf_prg_scenari = g.getValue("spring_exf_prg_scenari");
                        exf_prg_macro = g.getValue("spring_exf_prg_macro");
                        exf_prg_codici = g.getValue("spring_exf_prg_codici");
                        exf_prg_chiavi = g.getValue("spring_exf_prg_chiavi");
                        exf_prg_timers = g.getValue("spring_exf_prg_timers");
                        exf_prg_video = g.getValue("spring_exf_prg_video");
                        eep_prg_term_cent = g.getValue("spring_eep_prg_term");
                        exf_prg_terminals = g.getValue("spring_exf_prg_terminals");
                        exf_prg_term_onboard = g.getValue("spring_exf_prg_term_onboard");
                        exf_prg_zones = g.getValue("spring_exf_prg_zones");
                        eep_chiavi_abilitate = g.getValue("spring_eep_chiavi_abilitate");
                        eep_chiavi_programmate = g.getValue("spring_eep_chiavi_programmate");
                        eep_user_code_enable = g.getValue("spring_eep_user_code_enable");
                        exf_voice_vol = g.getValue("spring_exf_voice_vol");
                        eep_user_timer_enable = g.getValue("spring_eep_user_timer_enable");
                        exf_guadagno_telefonico = g.getValue("spring_exf_guadagno_telefonico");
                        exf_supervisione_wls = g.getValue("spring_exf_supervisione_wls");
                        exf_ritardo_batt_bassa = g.getValue("spring_exf_ritardo_batt_bassa");
                        eep_guasti_non_pronto = g.getValue("spring_eep_guasti_non_pronto");
                        eep_out_add = g.getValue("spring_eep_out_add");
                        exf_pattern_sirena = g.getValue("spring_exf_pattern_sirena");
                        exf_pattern_sirena_2 = g.getValue("spring_exf_pattern_sirena_2");
                        eep_prg_termostato = g.getValue("spring_eep_prg_termostato");
                        eep_eventi = g.getValue("spring_exf_eventi");
                        exf_phone_number = g.getValue("spring_exf_phone_number");
                        exf_n_squilli = g.getValue("spring_exf_n_squilli");
                        exf_n_attempts = g.getValue("spring_exf_n_attempts");
                        exf_n_messages = g.getValue("spring_exf_n_messages");
                        exf_equation_prg = g.getValue("spring_exf_equation_prg");
                        eep_count_log_head = g.getValue("spring_eep_count_log_head");
                        eep_logger_ev = g.getValue("spring_eep_logger_ev");
                        exf_chiavi_serial = g.getValue("spring_exf_chiavi_serial");
                        eep_user_tast_enable = g.getValue("spring_eep_user_tast_enable");
                        eep_user_proxi_enable = g.getValue("spring_eep_user_proxi_enable");
                        exf_prg_tastiere = g.getValue("spring_exf_prg_tastiere");
                        exf_prg_proxi = g.getValue("spring_exf_prg_proxi");
                        exf_lingua_utente = g.getValue("spring_exf_lingua_utente");
                        exf_prg_generic_term = g.getValue("spring_exf_prg_generic_term");
                        exf_contatori = g.getValue("spring_exf_contatori");
                        exf_temporizzatori = g.getValue("spring_exf_temporizzatori");
                        exf_prg_sirena = g.getValue("spring_exf_prg_sirena");
                        eep_advanced_par = g.getValue("spring_eep_advanced_par");
                        exf_sensib_squillo = g.getValue("spring_exf_sensib_squillo");
                        exf_ritardo_mancanza_linea = g.getValue("spring_exf_ritardo_mancanza_linea");
                        eep_exp_wireless = g.getValue("spring_eep_exp_wireless");
                        exf_encrypted_key = g.getValue("spring_exf_encrypted_key");
                        exf_sia_ip_url = g.getValue("spring_exf_sia_ip_url");

                        // E' solo per pregload!
                        eep_tast_sabotate = g.getValue("spring_tastiere_sabotate");
                        eep_tastiere_vocali = g.getValue("spring_tastiere_vocali");
                        eep_exp_sabotati = g.getValue("spring_expander_sabotati");
                        eep_lett_sabotati = g.getValue("spring_proxi_sabotati");
                        eep_sirene_sabotati = g.getValue("spring_sirene_sabotate");

                        exf_wls_devices = g.getValue("spring_exf_wls_devices");
                        exf_wls_keys = g.getValue("spring_exf_wls_keys");
                        exf_prg_bs200 = g.getValue("spring_exf_prg_bs200");
                        time_cnt = g.getValue("spring_time_cnt");
                        stato_timers_rt = g.getValue("spring_stato_timers_rt");
                        // The offsets are those used from 3.0 onward. With k_revision = 1000,
                        // k_sw_str_tastiere is 1036 and k_sw_str_expander is 1040.
                        k_revision = g.getValue("spring_k_software_data");
                        k_sw_str_aree = k_revision + 20;
                        k_sw_str_zone = k_revision + 20 + 4;
                        k_sw_str_codici = k_revision + 20 + 4 * 2;
                        k_sw_str_proxi = k_revision + 20 + 4 * 3;
                        k_sw_str_tastiere = k_revision + 20 + 4 * 4;
                        k_sw_str_expander = k_revision + 20 + 4 * 5;
                        k_sw_str_chiavi = k_revision + 20 + 4 * 6;
                        k_sw_str_numtel = k_revision + 20 + 4 * 7;
                        k_sw_str_mod_ins = k_revision + 20 + 4 * 8;
                        k_sw_str_timers = k_revision + 20 + 4 * 9;
                        k_sw_str_rele = k_revision + 20 + 4 * 10;
                        k_sw_str_sirene = k_revision + 20 + 4 * 12;
                        k_sw_str_ev_prog = k_revision + 20 + 4 * 17;
                        k_sw_str_sensorivideo = k_revision + 20 + 4 * 18;
                        //Flex5v2
                        k_sw_str_schedeTapparella = k_revision + 20 + 788;
                        k_sw_str_flex10r = k_revision + 20 + 792;
                        k_sw_str_sensbus = k_revision + 20 + 796;
                        k_sw_str_nebbiogeni = k_revision + 20 + 800;
                        k_sw_str_stazalim = k_revision + 20 + 804;
                        k_sw_str_scenariuscite = k_revision + 20 + 808;
                        zone_analogiche = g.getValue("spring_zone_analogiche");

                        stato_centrale = g.getValue("spring_stato_centrale");
                        var_prg_1 = g.getValue("spring_var_prg_1");

                        walk_test_zones = g.getValue("spring_walk_test_zones");
                        user_options = g.getValue("spring_user_options");

                        lettori_via_radio = g.getValue("spring_lettori_via_radio");

                        // The SL keys are the 4.0 list without change, so an SL address moves
                        // between 4.0 and 5.0 only if the tables differ.
                        eep_sl_LIMITE_CREDITO = g.getValue("eep_sl_LIMITE_CREDITO");
                        eep_sl_SIM900_volume_BALANCE = g.getValue("eep_sl_SIM900_volume_BALANCE");
                        eep_sl_SIM900_volume_IN = g.getValue("eep_sl_SIM900_volume_IN");
                        eep_sl_SIM900_volume_OUT = g.getValue("eep_sl_SIM900_volume_OUT");
                        eep_sl_SOS_auto_SMS = g.getValue("eep_sl_SOS_auto_SMS");
                        eep_sl_TEMP_REQ_CREDIT = g.getValue("eep_sl_TEMP_REQ_CREDIT");
                        eep_sl_eventi = g.getValue("eep_sl_eventi");
                        eep_sl_factory_data = g.getValue("eep_sl_factory_data");
                        eep_sl_fat_messaggi = g.getValue("eep_sl_fat_messaggi");
                        eep_sl_indice_sms = g.getValue("eep_sl_indice_sms");
                        eep_sl_macro_sms = g.getValue("eep_sl_macro_sms");
                        eep_sl_messaggi = g.getValue("eep_sl_messaggi");
                        eep_sl_n_attempts = g.getValue("eep_sl_n_attempts");
                        eep_sl_n_messages = g.getValue("eep_sl_n_messages");
                        eep_sl_numero_telefonico = g.getValue("eep_sl_numero_telefonico");
                        eep_sl_option_req_credit = g.getValue("eep_sl_option_req_credit");
                        eep_sl_opzioni_generiche = g.getValue("eep_sl_opzioni_generiche");
                        eep_sl_param_req_credit = g.getValue("eep_sl_param_req_credit");
                        eep_sl_phone_number = g.getValue("eep_sl_phone_number");
                        eep_sl_ricevi_deviati = g.getValue("eep_sl_ricevi_deviati");
                        eep_sl_rubo_spazio = g.getValue("eep_sl_rubo_spazio");
                        eep_sl_tel_options = g.getValue("eep_sl_tel_options");
                        eep_sl_TEMP_RIT_EMERGENCY = g.getValue("eep_sl_TEMP_RIT_EMERGENCY");
                        eep_sl_apn_name = g.getValue("eep_sl_apn_name");
                        eep_sl_user_apn = g.getValue("eep_sl_user_apn");
                        eep_sl_pass_apn = g.getValue("eep_sl_pass_apn");
                        eep_sl_port = g.getValue("eep_sl_port");
                        eep_sl_domain_name = g.getValue("eep_sl_domain_name");
                        eep_sl_user_name = g.getValue("eep_sl_user_name");
                        sl_apn_auto_option = g.getValue("sl_apn_auto_option");
                        eep_sl_GSM_module_revision = g.getValue("eep_sl_GSM_module_revision");
                        eep_sl_imei_code = g.getValue("eep_sl_imei_code");
                        eep_sl_apn_db = g.getValue("eep_sl_apn_db");

                        // non varia fra centrali e firmware, prima sezione
                        d_valori_letti = g.getValue("d_valori_letti");
                        d_frame_disp_addr = g.getValue("d_frame_disp_addr");
                        d_temperatura = g.getValue("d_temperatura");

                        // non varia fra centrali e firmware, seconda sezione
                        e_valori_letti = g.getValue("e_valori_letti");
                        kResetBus = 16389; // non usato!!
                        e_valori_letti_WR_EX = 0x040D;

                        //Struttura della CENTRALE
                        com_read_stato_area = 0x2000;
                        // The same literals as every other release, written only for models 0 to
                        // 3.
                        com_read_tr_zone = 0x2001;
                        com_read_stato_zone1 = 0x2002;
                        com_read_stato_zone2 = 0x2003;
                        stato_guasti_rt = 0x2005;
                        tastiera_tipo = 0x0459;

                        lettore_wls_sw = 0x0d94;

                        arruolasensori = 0x400;

                        verificasensarruolati = 0x507;

                        break;
                    }
                default:
                    {
                        break;
                    }
            }


            // These literals after the switch are identical to the four other initializers and run
            // for any model.
            VerificaSirenaArruolata = 0x507;
            ArruolaSirena = 0x400;
            mod_tel_buffer = 0x0A08;
            mod_dato_a = 0x900;
            mod_status_frame = 0x0A5A;
            mod_cent_disconnect = 0x4004;
            mod_cent_codice = 0x4002;
            mod_num_squilli = 0x0A5A + 8;
            mod_sens_squillo = 0x0A5A + 9;
            mod_num_opzioni = 0x0A5A + 4;
            mod_revision = 0xFED0;

            prova_pattern_sirena = 0x116;
            prg_associazioni_terminali_ricevitore = 0x9000;

            pw_PwrStatusComplete = g.getValue("pw_PwrStatusComplete");
            // fine campi

            MAX_NUM_STRUCT_ICONA = general.MAX_NUM_DATI_ICONA * general.MAX_NUM_ICONE;
            MAX_NUM_STRUCT_PARTIZIONI = general.MAX_NUM_PARTIZIONI * general.MAX_NUM_DATI_PARTIZIONI;
            MAX_NUM_STRUCT_MODI_INS = general.MAX_NUM_MODI_INS * general.MAX_NUM_DATI_MODI_INS;
            MAX_NUM_STRUCT_MACRO = general.MAX_NUM_MACRO;
            MAX_NUM_STRUCT_CODICI = general.MAX_NUM_CODICI * general.MAX_NUM_DATI_CODICI;
            MAX_NUM_STRUCT_CHIAVI = general.MAX_NUM_CHIAVI * general.MAX_NUM_DATI_CHIAVI;
            MAX_NUM_STRUCT_TIMERS = general.MAX_NUM_TIMERS * general.MAX_NUM_DATI_TIMERS;
            MAX_NUM_STRUCT_ASTRO_WATCH = general.MAX_NUM_ASTRO_WATCH * general.MAX_NUM_DATI_ASTRO_WATCH;
            MAX_NUM_STRUCT_EVENTI = general.MAX_NUM_EVENTI * general.MAX_NUM_DATI_EVENTI;
            MAX_NUM_STRUCT_TELEFONO = general.MAX_NUM_TELEFONO * general.MAX_NUM_DATI_TELEFONO;
            MAX_NUM_STRUCT_LOGGER = general.MAX_NUM_LOGGER * general.MAX_NUM_DATI_LOGGER;
            MAX_NUM_STRUCT_TASTIERE = general.MAX_NUM_TASTIERE * general.MAX_NUM_DATI_TASTIERE;
            MAX_NUM_STRUCT_SONDE = general.MAX_NUM_SONDATERMICA_EVENTI * general.MAX_NUM_DATI_TASTIERE;

            MAX_NUM_STRUCT_TASTIERE_PRESENTI = 4;
            MAX_NUM_STRUCT_TASTIERE_SCOMPARSE = 4;
            MAX_NUM_STRUCT_TASTIERE_SABOTATE = 4;
            MAX_NUM_STRUCT_TASTIERE_CLONATE = 4;
            MAX_NUM_STRUCT_TASTIERE_ATTIVATI = 4;

            MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI = 2;
            MAX_NUM_STRUCT_SENSORIVIDEO_SABOTATI = 2;
            MAX_NUM_STRUCT_SENSORIVIDEO_SCOMPARSI = 2;

            MAX_NUM_STRUCT_SLBUS = 2;

            MAX_NUM_STRUCT_PROXI = general.MAX_NUM_PROXI * general.MAX_NUM_DATI_PROXI;
            MAX_NUM_STRUCT_PROXI_PRESENTI = 8;
            MAX_NUM_STRUCT_PROXI_SCOMPARSI = 8;
            MAX_NUM_STRUCT_PROXI_SABOTATI = 8;
            MAX_NUM_STRUCT_PROXI_CLONATI = 8;
            MAX_NUM_STRUCT_PROXI_ATTIVATI = 8;

            MAX_NUM_STRUCT_EXPANDER_PRESENTI = 14;
            MAX_NUM_STRUCT_EXPANDER_SCOMPARSI = 14;
            MAX_NUM_STRUCT_EXPANDER_SABOTATI = 14;
            MAX_NUM_STRUCT_EXPANDER_CLONATI = 14;

            MAX_NUM_STRUCT_SIRENE_PRESENTI = 2;
            MAX_NUM_STRUCT_SIRENE_SCOMPARSI = 2;
            MAX_NUM_STRUCT_SIRENE_SABOTATI = 2;
            MAX_NUM_STRUCT_SIRENE_CLONATI = 2;

            MAX_NUM_STRUCT_SL_PRESENTI = 2;
            MAX_NUM_STRUCT_SL_SCOMPARSI = 2;
            MAX_NUM_STRUCT_SL_SABOTATI = 2;
            MAX_NUM_STRUCT_SL_CLONATI = 2;

            MAX_NUM_STRUCT_SCHEDETAPPARELLE = general.MAX_NUM_TAPPARELLA * general.MAX_NUM_DATI_TAPPARELLA;

            MAX_NUM_STRUCT_NEBBIOGENO = general.MAX_NUM_NEBBIOGENI * general.MAX_NUM_DATI_NEBBIOGENO;

            MAX_NUM_STRUCT_SENSORIBUS_PRESENTI = 23;
            MAX_NUM_STRUCT_SENSORIBUS_SCOMPARSI = 23;
            MAX_NUM_STRUCT_SENSORIBUS_SABOTATI = 23;

            MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI = 2;
            MAX_NUM_STRUCT_SONDETEMPERATURA_SCOMPARSE = 2;
            MAX_NUM_STRUCT_SONDETEMPERATURA_SABOTATE = 2;

            MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI = 4;
            MAX_NUM_STRUCT_SCHEDETAPPARELLE_SCOMPARSE = 4;
            MAX_NUM_STRUCT_SCHEDETAPPARELLE_SABOTATE = 4;

            MAX_NUM_STRUCT_FLEX010R_PRESENTI = 4;
            MAX_NUM_STRUCT_NEBBIOGENO_PRESENTI = 2;
            MAX_NUM_STRUCT_STAZALIMENTAZ_PRESENTI = 2;

            // The 5.0 release adds no status block to this sum, so with the values above it is 69,
            // as in 3.0 to 4.0.
            MAX_NUM_DISP_PRESENTI = MAX_NUM_STRUCT_PROXI_PRESENTI + MAX_NUM_STRUCT_EXPANDER_PRESENTI + MAX_NUM_STRUCT_TASTIERE_PRESENTI + MAX_NUM_STRUCT_SIRENE_PRESENTI + MAX_NUM_STRUCT_SLBUS + MAX_NUM_STRUCT_SENSORIBUS_PRESENTI + MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI + MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI + MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI + MAX_NUM_STRUCT_FLEX010R_PRESENTI + MAX_NUM_STRUCT_NEBBIOGENO_PRESENTI + MAX_NUM_STRUCT_STAZALIMENTAZ_PRESENTI;


            MAX_NUM_STRUCT_TEMPORIZZATORI = general.MAX_NUM_TEMPORIZZATORI * 19;
            MAX_NUM_STRUCT_CONTATORI = 210;
            MAX_NUM_STRUCT_LED_SIRENE = general.MAX_NUM_SIRENE * 40;
            MAX_NUM_STRUCT_SENSORIVIDEO = general.MAX_NUM_SENSORIVIDEO * 122;
            MAX_NUM_STRUCT_SIAIP_URL = 400;

            MAX_NUM_STRUCT_PATTERN = general.MAX_NUM_PATTERN_SIRENE * general.MAX_NUM_DATI_PATTERN;
            MAX_NUM_STRUCT_PATTERN_402 = general.MAX_NUM_PATTERN_SIRENE_402 * general.MAX_NUM_DATI_PATTERN;

            MAX_NUM_DESCRIZIONI_AREE = general.MAX_NUM_PARTIZIONI * 16;
            MAX_NUM_DESCRIZIONI_ZONE = general.MAX_NUM_TERMINALI_LOGICI * 16;
            MAX_NUM_DESCRIZIONI_CODICI = general.MAX_NUM_CODICI * 16;
            MAX_NUM_DESCRIZIONI_PROXI = general.MAX_NUM_PROXI * 16;
            MAX_NUM_DESCRIZIONI_TASTIERE = general.MAX_NUM_TASTIERE * 16;
            MAX_NUM_DESCRIZIONI_EXPANDER = general.MAX_NUM_EXPANDER * 16;
            MAX_NUM_DESCRIZIONI_SIRENE = general.MAX_NUM_SIRENE * 16;
            MAX_NUM_DESCRIZIONI_SENSORIVIDEO = general.MAX_NUM_SENSORIVIDEO * 16;
            MAX_NUM_DESCRIZIONI_TAPPARELLE = general.MAX_NUM_TAPPARELLA * 16;
            MAX_NUM_DESCRIZIONI_SENSORETEMPERATURA = general.MAX_NUM_SONDATERMICA * 16;
            MAX_NUM_DESCRIZIONI_STAZIONIALIMENTAZIONE = general.MAX_NUM_STAZIONI * 16;
            MAX_NUM_DESCRIZIONI_NEBBIOGENI = general.MAX_NUM_NEBBIOGENI * 16;
            MAX_NUM_DESCRIZIONI_CHIAVI = general.MAX_NUM_CHIAVI * 16;
            MAX_NUM_DESCRIZIONI_NUMTEL = general.MAX_NUM_TELEFONO * 16;
            MAX_NUM_STRUCT_CHIAVI_CRIPT = general.MAX_NUM_TELEFONO * general.MAX_NUM_DATI_CHIAVI_CRIPT;
            MAX_NUM_DESCRIZIONI_MOD_INS = general.MAX_NUM_MODI_INS * 16;
            MAX_NUM_DESCRIZIONI_TIMERS = general.MAX_NUM_TIMERS * 16;
            MAX_NUM_DESCRIZIONI_SUPERKEYS = 3 * 16;
            MAX_NUM_DESCRIZIONI_EVPROG = general.MAX_NUM_PROGRAMMABILE * 16;
            MAX_NUM_DESCRIZIONI_SCENARIUSCITE = (general.N_DIMMER_STRUCTS * 16);

            MAX_NUM_LETTORI_VIA_RADIO = general.MAX_NUM_PROXI_RICEVITORE / 8 + 1;
            MAX_NUM_EXP_WIRELESS = general.MAX_NUM_EXPANDER / 8 + 1;
            // With 64 logical terminals this is 192 bytes, matching the terminal count behind
            // MAX_NUM_DESCRIZIONI_ZONE.
            MAX_NUM_WLS_PGM_DATA = general.MAX_NUM_TERMINALI_LOGICI * 3;
            MAX_NUM_PRG_EXTRA_RICEVITORE_BS200 = 10;
            MAX_NUM_PRG_SENSORI_RICEVITORE_BS200 = 65 * general.MAX_NUM_SENSORI_RICEVITORE;
            MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200 = 33 * general.MAX_NUM_CHIAVI_BS100_BS200;
            // The size is 4 bytes per receiver expander. It is set only in this release.
            MAX_NUM_PRG_BOSS = 4 * general.MAX_NUM_EXPANDER_RICEVITORE;
            MAX_NUM_PRG_ASSOCIAZIONI_TERMINALI_RICEVITORE = 150;


            // As in every release, this copy depends on k_sw_str_zone being written in the model
            // branch above.
            descrizioni_zone = k_sw_str_zone;
            MAX_STRUCT_REVISION = 12;

            //SL
            MAX_NUM_LIMITE_CREDITO = 1;
            MAX_NUM_REQ_CREDITO = 1;
            MAX_NUM_PAR_REQ_CREDITO = 364;
            MAX_NUM_OPT_REQ_CREDITO = 1;
            MAX_NUM_STRUCT_SMS = 7000;
            MAX_NUM_NUMTEL_SL = 4600;
            MAX_NUM_MACRO_SL = 912; //16 macro da max 57 caratteri
            MAX_NUM_VOLUME = 3;
            MAX_NUM_CHIAVI_SERIAL = 4 * general.MAX_NUM_CHIAVI;
            MAX_NUM_EVENTI_PROGRAMMABILI = general.MAX_STRUCT_EVENTO_PROGRAMMABILE * general.MAX_NUM_PROGRAMMABILE;
            MAX_EEP_SL_APN_NAME = 30;
            MAX_EEP_SL_USER_APN = 30;
            MAX_EEP_SL_PASS_APN = 30;
            MAX_EEP_SL_PORT = 6;
            MAX_EEP_SL_DOMAIN_NAME = 100;
            MAX_EEP_SL_USER_NAME = 16;
            MAX_EEP_SL_APN_DEFAULT = 50;
            // The NVR block is the sum of three parts: the NVR records, the per-zone smart-event
            // records, and one alarm-event block. For example, 2 × 10 + 8 × 4 + 6 = 58.
            MAX_NUM_STRUCT_NVR = general.MAX_NUM_NVR * general.MAX_NUM_DATI_NVR + general.MAX_NUM_ZONE_NVR * general.MAX_NUM_DATI_SMART_EVENTI + general.MAX_NUM_DATI_ALARM_EVENT_NVR;
            // These sizes are set only in this release. Under older releases they stay at zero.
            MAX_NUM_STRUCT_ZONE_AND = general.MAX_NUM_ZONE_IN_AND * general.MAX_NUM_DATI_ZONE_AND;
            // With 4 video-verification associations of 16 bytes, this would be 64 bytes. With 10
            // HTTP strings of 100 bytes, the next line gives 1000.
            MAX_NUM_STRUCT_VIDEOVERIFICA = general.MAX_NUM_ASSOCIAZIONI_VIDEOVERIFICA * general.MAX_NUM_DATI_VIDEOVERIFICA;
            MAX_NUM_STRUCT_COMANDI_HTTP_OUT = general.MAX_NUM_STRINGHE_HTTP_OUT * general.MAX_NUM_DATI_COMANDI_HTTP_OUT;
        }
    }



}
