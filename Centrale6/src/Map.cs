/*
 * Turns a firmware string and a model number into memory addresses and table sizes. The
 * constructor switches on the first three characters of the firmware and passes the model to one
 * of two fill methods, one per generation. Each fill method reads per-model addresses from its own
 * map object only when the model is 0 or 1. It then derives the K_software string pointers as
 * offsets from one looked-up base. For every model it also assigns fixed command addresses and
 * computes sizes from general constants and literal byte counts. Some assignments read fields set
 * earlier in the same method, so the order of steps inside each method matters.
 */
using System;

namespace Centrale6
{
    /// <summary>
    /// Holds, for one firmware generation and panel model, the memory address of each setting and
    /// status block and the size of each table. All fields are public and are filled only by the
    /// constructor, so any field the chosen branch does not set stays at zero.
    /// </summary>
    public partial class Map
    {
        //IMPORTANTE
        //LE VARIABILI CONTENUTE IN QUESTO FILE DEVONO CONTENERE PUNTATORI AI MAP FILE IN HEX CON 4 BYTE SEMPRE

        #region Map

        public int eep_code_2_enable;

        /// <summary>
        /// Set only by InizializzaRam_50; under 4.0 firmware it stays at zero.
        /// </summary>
        public int exf_adjust_temperature;

        /// <summary>
        /// Both fill methods read it from "spring_exf_prg_http_out", which is the field name with a
        /// "spring_" prefix. Most fields here are keyed that way, and several fields below name
        /// keys that depart from that pattern.
        /// </summary>
        public int exf_prg_http_out;

        /// <summary>
        /// Set only by InizializzaRam_50, like exf_ena_out_cloud, exf_prg_zone_in_and,
        /// exf_nvr_config and exf_bs200_boss below; all of them stay zero under 4.0.
        /// </summary>
        public int exf_video_trigger;

        public int exf_ena_out_cloud;

        public int exf_prg_zone_in_and;

        public int exf_nvr_config;

        public int exf_bs200_boss;

        /// <summary>
        /// Unlike the five fields declared just above it, this one is read by both fill methods, so
        /// it gets a value under 4.0 and 5.0 alike whenever Modello is 0 or 1.
        /// </summary>
        public int exf_prg_nebbiogeno;

        public int eep_nebb_wls_presenti;

        public int eep_wls_nebb;

        /// <summary>
        /// Read from its own key, "spring_exf_pattern_sirena_2", in both methods. It is a separate
        /// lookup from exf_pattern_sirena and is not derived from it by an offset.
        /// </summary>
        public int exf_pattern_sirena_2;

        public int exf_user_out_enable;

        public int exf_webapi_config;

        public int exf_webapi_white_list;

        public int exf_up_dw_dimmer;

        public int eep_tapp_wls_presenti;

        public int eep_wls_tapp;

        public int exf_prg_termost_quarti_dora;

        public int exf_n_lingue;

        public int exf_mac_address;

        public int exf_term_adj;

        public int exf_ricevitore_terminali;

        public int exf_data_on;

        public int exf_event_lim;

        public int exf_prg_gsm;

        public int exf_prg_ntc;

        public int exf_pulse_settings;

        public int exf_prg_astro_watch;

        public int exf_enable_tapparelle;

        public int iep_paese;

        public int exf_tipizzazioni_terminale;

        public int exf_prg_wifi;

        public int exf_prg_out_termostato;

        /// <summary>
        /// Both fill methods read it, like tap_valori_letti below, from a key that is exactly the
        /// field name.
        /// </summary>
        public int st_valori_letti;

        public int tap_valori_letti;

        public int exf_new_monostable;

        public int exf_prg_tapp;

        public int exf_opt_zone_1;

        public int exf_options_all;

        public int exf_tast_domotic;

        public int exf_porta_nexus_sia_ip;

        /// <summary>
        /// Read from the "spring_" keys only when Modello is 0 or 1, like every map-file address in
        /// this block; for any other model it stays zero.
        /// </summary>
        public int eep_shared_keys;

        public int eep_sequence_number;

        public int exf_prg_can_cloud;

        public int exf_net_services;

        /// <summary>
        /// Filled from the "eep_sl_serial_number_prod_16" key, not from a key with this field's
        /// name.
        /// </summary>
        public int ram_serial_number_prod;

        /// <summary>
        /// Read from "spring_eep_disp_presenti". disp_scomparsi and disp_sabotati below come from
        /// "spring_disp_scomparsi" and "spring_disp_sabotati", keys that lack the eep_ part just as
        /// those fields do.
        /// </summary>
        public int eep_disp_presenti;

        public int disp_scomparsi;

        public int disp_sabotati;

        public int eep_fuso_orario;

        public int eep_sl_bus_presenti;

        public int exf_prg_sirena_wls;

        public int exf_prg_sirena_ds100;

        public int eep_wls_sirens;

        public int eep_wls_tastiere;

        /// <summary>
        /// Filled from the "spring_exf_icon_out" key, so the eep_ prefix here does not match the
        /// map-file name.
        /// </summary>
        public int eep_icon_out;

        /// <summary>
        /// Filled from "spring_exf_icon_out_off", with the same exf_ to eep_ difference between key
        /// and field as eep_icon_out.
        /// </summary>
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
        /// Read from "spring_eep_time_cnt". time_cnt just below is a separate address, read later
        /// in the same Modello block from "spring_time_cnt".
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

        /// <summary>
        /// Filled from "spring_exf_prg_aree"; searching the map file by this field's name will not
        /// find it.
        /// </summary>
        public int eep_prg_aree;

        public int exf_prg_scenari;

        public int exf_prg_macro;

        public int exf_prg_codici;

        public int exf_prg_chiavi;

        public int exf_prg_timers;

        public int exf_prg_video;

        /// <summary>
        /// Filled from "spring_eep_prg_term". The _cent suffix of the field is not part of the key,
        /// so a search of the map data for the full field name finds nothing.
        /// </summary>
        public int eep_prg_term_cent;

        public int exf_prg_terminals;

        public int exf_prg_term_onboard;

        /// <summary>
        /// Filled from "spring_exf_eventi" despite the eep_ prefix.
        /// </summary>
        public int eep_eventi;

        public int exf_phone_number;

        /// <summary>
        /// Comes from the map key "spring_exf_n_squilli". mod_num_squilli further down is the fixed
        /// 0x0A62, and the two are set independently of each other.
        /// </summary>
        public int exf_n_squilli;

        public int exf_n_attempts;

        public int exf_n_messages;

        public int exf_equation_prg;

        public int exf_out_dimm_evt;

        public int exf_net_address;

        public int exf_cloud_url;

        /// <summary>
        /// Read from "spring_iep_cloud_url", a key separate from the one for exf_cloud_url just
        /// above, so the two addresses do not depend on each other.
        /// </summary>
        public int iep_cloud_url;

        public int eep_count_log_head;

        public int eep_logger_ev;

        public int eep_tast_presenti;

        public int eep_tast_scomparse;

        /// <summary>
        /// Filled from "spring_tastiere_sabotate". That key has neither the eep_ part nor the short
        /// tast form of the field name.
        /// </summary>
        public int eep_tast_sabotate;

        /// <summary>
        /// Filled from "spring_tastiere_vocali", without the eep_ part of the field name.
        /// </summary>
        public int eep_tastiere_vocali;

        public int eep_user_tast_enable;

        public int exf_prg_tastiere;

        public int exf_prg_proxi;

        public int eep_lett_presenti;

        public int eep_lett_scomparsi;

        /// <summary>
        /// Filled from "spring_proxi_sabotati", so the key uses proxi where the field name uses
        /// lett.
        /// </summary>
        public int eep_lett_sabotati;

        public int eep_user_proxi_enable;

        public int eep_exp_presenti;

        public int eep_exp_scomparsi;

        /// <summary>
        /// Filled from "spring_expander_sabotati", so the key spells out expander where the field
        /// uses exp.
        /// </summary>
        public int eep_exp_sabotati;

        public int eep_exp_clonati;

        public int eep_sirene_presenti;

        public int eep_sirene_scomparsi;

        /// <summary>
        /// Filled from "spring_sirene_sabotate". The key has no eep_ part, and its ending differs
        /// from the field's.
        /// </summary>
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
        /// Read from "spring_stato_timers_rt" inside the Modello block. stato_guasti_rt below has a
        /// similar name but is a fixed number, not a lookup.
        /// </summary>
        public int stato_timers_rt;

        /// <summary>
        /// Not read from the map file; both InizializzaRam methods assign the fixed value 0x2005
        /// when Modello is 0 or 1.
        /// </summary>
        public int stato_guasti_rt;


        //Valori per descrizioni
        public int descrizioni_aree = 0;

        /// <summary>
        /// Both InizializzaRam methods set this to k_sw_str_zone, so it follows the K_software base
        /// rather than a map-file key.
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

        public int descrizioni_chiavi = 0;

        public int descrizioni_numtel = 0;

        public int descrizioni_mod_ins = 0;

        public int descrizioni_timers;

        public int descrizioni_superkeys;

        public int descrizioni_evprogr = 0;

        public int descrizioni_scenariuscite;

        public int descrizioni_stazionialimentazione;

        public int descrizioni_nebbiogeni;

        /// <summary>
        /// Base address of the K_software block; every k_sw_str_ field is an offset from it.
        /// </summary>
        public int k_revision;

        /// <summary>
        /// Each k_sw_str_ field is k_revision + 20 + a multiple of 4, matching the 4-byte slots the
        /// file header requires.
        /// </summary>
        public int k_sw_str_zone;

        /// <summary>
        /// Set to k_revision + 88 (20 + 68) by both fill methods. With k_revision = 0x1000 it is
        /// 0x1058.
        /// </summary>
        public int k_sw_str_ev_prog;

        /// <summary>
        /// The explicit 0 equals the default. When Modello is 0 or 1, both fill methods replace it
        /// with k_revision + 20, the first pointer slot after the header offset.
        /// </summary>
        public int k_sw_str_aree = 0;

        public int k_sw_str_chiavi = 0;

        public int k_sw_str_codici = 0;

        public int k_sw_str_expander = 0;

        public int k_sw_str_sirene = 0;

        public int k_sw_str_macro = 0;

        public int k_sw_str_mod_ins = 0;

        public int k_sw_str_numtel = 0;

        public int k_sw_str_proxi = 0;

        /// <summary>
        /// At k_revision + 60 (20 + 40). The next pointer that is assigned, sirene, sits at
        /// k_revision + 68.
        /// </summary>
        public int k_sw_str_rele = 0;

        public int k_sw_str_tastiere = 0;

        public int k_sw_str_timers = 0;

        public int k_sw_str_evprog = 0;

        /// <summary>
        /// At k_revision + 92 (20 + 72), the highest of the low group of pointers. With k_revision
        /// = 0x1000 it is 0x105C.
        /// </summary>
        public int k_sw_str_sensorivideo;

        public int k_sw_str_schedeTapparella;

        public int k_sw_str_flex10r;

        public int k_sw_str_sensbus;
        
        public int k_sw_str_nebbiogeni;

        public int k_sw_str_stazalim;

        /// <summary>
        /// The highest pointer in the block, at k_revision + 828 (20 + 808). With k_revision =
        /// 0x1000 it is 0x133C.
        /// </summary>
        public int k_sw_str_scenariuscite;




        /// <summary>
        /// The fields from here down to exf_prg_bs200 mix map-file addresses with fixed values
        /// written directly in the InizializzaRam methods.
        /// </summary>
        public int zone_analogiche;

        /// <summary>
        /// Read from "d_valori_letti", the bare field name with no "spring_" prefix.
        /// d_frame_disp_addr and d_temperatura are keyed the same way, and all three are read only
        /// for Modello 0 or 1.
        /// </summary>
        public int d_valori_letti;

        public int d_frame_disp_addr;

        public int d_temperatura;

        /// <summary>
        /// Read from the bare key "e_valori_letti". e_valori_letti_WR_EX below is a fixed number
        /// and is not derived from this address.
        /// </summary>
        public int e_valori_letti;

        /// <summary>
        /// Fixed at 0x0025 + 1000 = 1037, not read from the map file.
        /// </summary>
        public int e_valori_letti_WR_EX;

        public int com_read_stato_area;

        public int com_read_tr_zone;

        public int com_read_stato_zone1;

        public int com_read_stato_zone2;

        /// <summary>
        /// Fixed at 0x4005 and assigned only when Modello is 0 or 1. By contrast,
        /// mod_cent_disconnect (0x4004) and mod_cent_codice (0x4002) are given to every model.
        /// </summary>
        public int kResetBus;

        /// <summary>
        /// The mod_ fields from here to mod_revision are fixed numbers. Both fill methods assign
        /// them outside the Modello check, so every model gets the same values and no map key is
        /// involved.
        /// </summary>
        public int mod_tel_buffer;

        public int mod_dato_a;

        public int mod_status_frame;
        
        public int mod_cent_disconnect;
        
        public int mod_cent_codice;
        
        public int mod_num_squilli;
        
        /// <summary>
        /// Fixed at 0x0A63, one above mod_num_squilli at 0x0A62. Unlike exf_sensib_squillo, it is
        /// not looked up in the map.
        /// </summary>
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
        /// Gets 0x0400 only when Modello is 0 or 1, while ArruolaSirena gets 0x0400 for every
        /// model. Under any other Modello the two therefore differ: 0 against 0x0400.
        /// </summary>
        public int arruolasensori;

        public int ArruolaSirena;
        
        public int verificasensarruolati;

        public int VerificaSirenaArruolata;

        public int walk_test_zones;

        /// <summary>
        /// Fixed at 0x003C + 1000 + 53 = 60 + 1053 = 1113.
        /// </summary>
        public int tastiera_tipo;

        /// <summary>
        /// Fixed at 0x0977 + 1000 + 53 = 2423 + 1053 = 3476.
        /// </summary>
        public int lettore_wls_sw;

        public int user_options;

        public int prova_pattern_sirena;

        /// <summary>
        /// Read from "spring_lettori_via_radio". MAX_NUM_LETTORI_VIA_RADIO further down is computed
        /// from general constants and does not use this address.
        /// </summary>
        public int lettori_via_radio;
        
        public int exf_wls_devices;
        
        public int exf_wls_keys;
        
        /// <summary>
        /// Read for Modello 0 or 1 by both fill methods, whereas exf_bs200_boss is read only by
        /// InizializzaRam_50.
        /// </summary>
        public int exf_prg_bs200;

        /// <summary>
        /// Fixed at 0x9000 by both fill methods, outside the Modello check, so every model gets it.
        /// </summary>
        public int prg_associazioni_terminali_ricevitore;

        /// <summary>
        /// Read from the map outside the Modello check, so it is set for every model.
        /// </summary>
        public int pw_PwrStatusComplete;

        /// <summary>
        /// The eep_sl_ fields from here on, and sl_apn_auto_option, are read from keys equal to
        /// their own names with no "spring_" prefix. Like the other lookups, they are read only
        /// when Modello is 0 or 1.
        /// </summary>
        public int eep_sl_LIMITE_CREDITO;
        
        public int eep_sl_SIM900_volume_BALANCE;

        public int eep_sl_SIM900_volume_IN;

        public int eep_sl_SIM900_volume_OUT;

        public int eep_sl_SOS_auto_SMS;

        public int eep_sl_TEMP_REQ_CREDIT;

        /// <summary>
        /// A separate address from eep_eventi. It is read from its own key, "eep_sl_eventi", rather
        /// than from "spring_exf_eventi".
        /// </summary>
        public int eep_sl_eventi;

        public int eep_sl_factory_data;

        public int eep_sl_fat_messaggi;

        public int eep_sl_indice_sms;

        public int eep_sl_macro_sms;

        public int eep_sl_messaggi;

        /// <summary>
        /// Separate from exf_n_attempts and exf_n_messages, which use "spring_" keys.
        /// eep_sl_n_messages below likewise has its own key.
        /// </summary>
        public int eep_sl_n_attempts;

        public int eep_sl_n_messages;

        public int eep_sl_numero_telefonico;

        public int eep_sl_option_req_credit;

        public int eep_sl_opzioni_generiche;

        public int eep_sl_param_req_credit;

        /// <summary>
        /// Distinct from exf_phone_number, which comes from "spring_exf_phone_number". Each of the
        /// two is looked up on its own.
        /// </summary>
        public int eep_sl_phone_number;

        public int eep_sl_ricevi_deviati;

        public int eep_sl_rubo_spazio;

        public int eep_sl_tel_options;

        public int eep_sl_TEMP_RIT_EMERGENCY;

        /// <summary>
        /// Declared among the eep_sl_ fields but read from "spring_exf_contatori".
        /// exf_temporizzatori, exf_prg_sirena and exf_chiavi_serial after it also use "spring_"
        /// keys.
        /// </summary>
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

        /// <summary>
        /// Declared among the eep_sl_ fields but read from "spring_exf_cid_numbers" in the first
        /// run of "spring_" lookups.
        /// </summary>
        public int exf_cid_numbers;

        public int eep_sl_GSM_module_revision;

        public int eep_sl_imei_code;

        //costanti
        public int MAX_NUM_STRUCT_ICONA = 0;

        /// <summary>
        /// Every size that a fill method assigns in this block is assigned outside the Modello
        /// check. A size therefore depends on which fill method ran and on the general constants,
        /// but never on the model.
        /// </summary>
        public int MAX_NUM_STRUCT_PARTIZIONI = 0;

        public int MAX_NUM_STRUCT_MODI_INS = 0;

        public int MAX_NUM_STRUCT_MACRO = 0;

        public int MAX_NUM_STRUCT_CODICI = 0;

        public int MAX_NUM_STRUCT_CHIAVI = 0;

        public int MAX_NUM_STRUCT_TIMERS = 0;

        public int MAX_NUM_STRUCT_ASTRO_WATCH = 0;

        public int MAX_NUM_STRUCT_EVENTI = 0;

        public int MAX_NUM_STRUCT_TELEFONO = 0;

        public int MAX_NUM_STRUCT_LOGGER = 0;

        /// <summary>
        /// Not a literal like the per-type PRESENTI sizes. It is a sum of twelve of them, so it
        /// changes whenever any of its terms changes.
        /// </summary>
        public int MAX_NUM_DISP_PRESENTI = 0;

        public int MAX_NUM_STRUCT_PROXI = 0;

        public int MAX_NUM_STRUCT_PROXI_PRESENTI = 0;

        public int MAX_NUM_STRUCT_PROXI_SCOMPARSI = 0;

        public int MAX_NUM_STRUCT_PROXI_SABOTATI = 0;

        public int MAX_NUM_STRUCT_PROXI_CLONATI = 0;

        public int MAX_NUM_STRUCT_PROXI_ATTIVATI = 0;

        public int MAX_NUM_STRUCT_EXPANDER_PRESENTI = 0;

        public int MAX_NUM_STRUCT_EXPANDER_SCOMPARSI = 0;

        public int MAX_NUM_STRUCT_EXPANDER_SABOTATI = 0;

        public int MAX_NUM_STRUCT_EXPANDER_CLONATI = 0;

        public int MAX_NUM_STRUCT_SONDE = 0;

        public int MAX_NUM_STRUCT_TASTIERE = 0;

        public int MAX_NUM_STRUCT_TASTIERE_PRESENTI = 0;

        public int MAX_NUM_STRUCT_TASTIERE_SCOMPARSE = 0;

        public int MAX_NUM_STRUCT_TASTIERE_SABOTATE = 0;

        public int MAX_NUM_STRUCT_TASTIERE_CLONATE = 0;

        public int MAX_NUM_STRUCT_TASTIERE_ATTIVATI = 0;

        public int MAX_NUM_STRUCT_SIRENE_PRESENTI = 0;

        public int MAX_NUM_STRUCT_SIRENE_SCOMPARSI = 0;

        public int MAX_NUM_STRUCT_SIRENE_SABOTATI = 0;

        public int MAX_NUM_STRUCT_SIRENE_CLONATI = 0;

        public int MAX_NUM_STRUCT_SL_PRESENTI = 0;

        public int MAX_NUM_STRUCT_SL_SCOMPARSI = 0;

        public int MAX_NUM_STRUCT_SL_SABOTATI = 0;

        public int MAX_NUM_STRUCT_SL_CLONATI = 0;

        public int MAX_NUM_STRUCT_SENSORIBUS = 0;

        public int MAX_NUM_STRUCT_SENSORIBUS_PRESENTI = 0;

        public int MAX_NUM_STRUCT_SENSORIBUS_SCOMPARSI = 0;

        public int MAX_NUM_STRUCT_SENSORIBUS_SABOTATI = 0;

        public int MAX_NUM_STRUCT_SENSORIVIDEO = 0;

        public int MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI = 0;

        public int MAX_NUM_STRUCT_SENSORIVIDEO_SCOMPARSI = 0;

        public int MAX_NUM_STRUCT_SENSORIVIDEO_SABOTATI = 0;

        public int MAX_NUM_STRUCT_SONDETEMPERATURA = 0;

        public int MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI = 0;

        public int MAX_NUM_STRUCT_SONDETEMPERATURA_SCOMPARSE = 0;

        public int MAX_NUM_STRUCT_SONDETEMPERATURA_SABOTATE = 0;

        /// <summary>
        /// A count times a record size from general, unlike the literal 4 assigned to the PRESENTI,
        /// SCOMPARSE and SABOTATE sizes below it.
        /// </summary>
        public int MAX_NUM_STRUCT_SCHEDETAPPARELLE = 0;

        public int MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI = 0;

        public int MAX_NUM_STRUCT_SCHEDETAPPARELLE_SCOMPARSE = 0;

        public int MAX_NUM_STRUCT_SCHEDETAPPARELLE_SABOTATE = 0;

        public int MAX_NUM_STRUCT_FLEX010R = 0;

        public int MAX_NUM_STRUCT_FLEX010R_PRESENTI = 0;

        public int MAX_NUM_STRUCT_NEBBIOGENO = 0;

        public int MAX_NUM_STRUCT_NEBBIOGENO_PRESENTI = 0;

        public int MAX_NUM_STRUCT_STAZALIMENTAZ = 0;

        public int MAX_NUM_STRUCT_STAZALIMENTAZ_PRESENTI = 0;

        public int MAX_NUM_STRUCT_NVR = 0;

        public int MAX_NUM_STRUCT_ZONE_AND = 0;

        public int MAX_NUM_STRUCT_VIDEOVERIFICA = 0;

        public int MAX_NUM_STRUCT_COMANDI_HTTP_OUT = 0;

        public int MAX_NUM_STRUCT_PATTERN = 0;

        public int MAX_NUM_STRUCT_PATTERN_402 = 0;

        public int MAX_NUM_DESCRIZIONI_AREE = 0;

        public int MAX_NUM_DESCRIZIONI_ZONE = 0;

        public int MAX_NUM_DESCRIZIONI_CODICI = 0;

        public int MAX_NUM_DESCRIZIONI_PROXI = 0;

        public int MAX_NUM_DESCRIZIONI_TASTIERE = 0;

        public int MAX_NUM_DESCRIZIONI_EXPANDER = 0;

        public int MAX_NUM_DESCRIZIONI_SIRENE = 0;

        public int MAX_NUM_DESCRIZIONI_SENSORIVIDEO = 0;

        public int MAX_NUM_DESCRIZIONI_TAPPARELLE = 0;

        public int MAX_NUM_DESCRIZIONI_SENSORETEMPERATURA = 0;

        public int MAX_NUM_DESCRIZIONI_CHIAVI = 0;

        public int MAX_NUM_DESCRIZIONI_NUMTEL = 0;

        public int MAX_NUM_DESCRIZIONI_MOD_INS = 0;

        public int MAX_NUM_DESCRIZIONI_TIMERS = 0;

        public int MAX_NUM_DESCRIZIONI_SUPERKEYS = 0;

        public int MAX_NUM_DESCRIZIONI_EVPROG = 0;

        public int MAX_NUM_DESCRIZIONI_SCENARIUSCITE = 0;

        public int MAX_NUM_DESCRIZIONI_STAZIONIALIMENTAZIONE = 0;

        public int MAX_NUM_DESCRIZIONI_NEBBIOGENI = 0;

        /// <summary>
        /// Set to 12 by both fill methods. It does not depend on any general constant.
        /// </summary>
        public int MAX_STRUCT_REVISION = 0;

        public int MAX_NUM_EXP_WIRELESS = 0;

        public int MAX_NUM_WLS_PGM_DATA = 0;

        public int MAX_NUM_LETTORI_VIA_RADIO = 0;

        public int MAX_NUM_STRUCT_TEMPORIZZATORI = 0;

        public int MAX_NUM_STRUCT_CONTATORI = 0;

        /// <summary>
        /// 40 times general.MAX_NUM_SIRENE. With 2 sirens, for example, it would be 80.
        /// </summary>
        public int MAX_NUM_STRUCT_LED_SIRENE = 0;

        public int MAX_NUM_STRUCT_SLBUS = 0;

        public int MAX_NUM_STRUCT_CHIAVI_CRIPT = 0;

        public int MAX_NUM_STRUCT_SIAIP_URL = 0;

        public int MAX_NUM_PRG_ASSOCIAZIONI_TERMINALI_RICEVITORE = 0;

        /// <summary>
        /// 33 times general.MAX_NUM_CHIAVI_BS100_BS200. With 16 keys, for example, it would be 528.
        /// </summary>
        public int MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200 = 0;

        public int MAX_NUM_PRG_EXTRA_RICEVITORE_BS200 = 0;

        /// <summary>
        /// 65 times general.MAX_NUM_SENSORI_RICEVITORE. With 10 sensors, for example, it would be
        /// 650.
        /// </summary>
        public int MAX_NUM_PRG_SENSORI_RICEVITORE_BS200 = 0;

        /// <summary>
        /// Set only by InizializzaRam_50; under 4.0 it stays at zero.
        /// </summary>
        public int MAX_NUM_PRG_BOSS = 0;

        /// <summary>
        /// These byte-typed sizes can hold only 0 to 255, unlike the int sizes around them.
        /// </summary>
        public byte MAX_NUM_VOLUME = 0;

        public byte MAX_NUM_LIMITE_CREDITO = 0;

        public byte MAX_NUM_REQ_CREDITO = 0;

        /// <summary>
        /// An int among the byte sizes. Both fill methods assign it 364, which is above the byte
        /// range of 0 to 255.
        /// </summary>
        public int MAX_NUM_PAR_REQ_CREDITO = 0;

        public byte MAX_NUM_OPT_REQ_CREDITO = 0;

        public int MAX_NUM_STRUCT_SMS = 0;

        public int MAX_NUM_NUMTEL_SL = 0;

        public int MAX_NUM_MACRO_SL = 0;

        public int MAX_NUM_EVENTI_PROGRAMMABILI = 0;

        public int MAX_NUM_CHIAVI_SERIAL = 0;

        /// <summary>
        /// The string limits from here to MAX_EEP_SL_APN_DEFAULT are literals and identical in both
        /// fill methods. The three eep_sl_ APN limits are 30, the three GSM strings 50, the port 6,
        /// the domain name 100, the user name 16 and the default APN 50.
        /// </summary>
        public int MAX_EEP_SL_APN_NAME = 0;

        public int MAX_EEP_SL_USER_APN = 0;

        public int MAX_EEP_SL_PASS_APN = 0;

        public int MAX_GSM_APN_STRING = 0;

        public int MAX_GSM_USR_STRING = 0;

        public int MAX_GSM_PWD_STRING = 0;

        public int MAX_EEP_SL_PORT = 0;

        public int MAX_EEP_SL_DOMAIN_NAME = 0;

        public int MAX_EEP_SL_USER_NAME = 0;

        public int MAX_EEP_SL_APN_DEFAULT = 0;
        #endregion

        /// <summary>
        /// Picks the address set from the first three characters of Firmware, such as "4.0" or
        /// "5.0". Firmware must not be null and must be at least three characters long, otherwise
        /// Substring throws. Any other prefix matches no case, so every field keeps its default and
        /// every address and size is zero.
        /// </summary>
        public Map(string Firmware, Int16 Modello)
        {
            // Only the leading "x.y" counts, so "4.0.7" and "4.0" select the same map.
            switch (Firmware.Substring(0, 3))
            {
                // The match is exact and case-sensitive, and only the first three characters take
                // part. "4.0-beta" lands here, while " 4.0" with a leading space reads " 4." and
                // "40.1" reads "40.", so both fall to the default.
                case "4.0":
                    // The fill methods are public and never clear fields first. Calling
                    // InizializzaRam_50 on a Map built here overwrites what both methods set and
                    // adds what only 5.0 sets. A later call with another Modello leaves the
                    // per-model addresses from the earlier call in place.
                    InizializzaRam_40(Modello);
                    break;
                // A firmware such as "5.1" reads "5.1" and matches neither case. Only the literal
                // prefixes "4.0" and "5.0" select a fill method.
                case "5.0":
                    // Modello is passed through unchanged. As an Int16 it may also be negative,
                    // and any value other than 0 or 1 skips the per-model lookups in either
                    // method.
                    InizializzaRam_50(Modello);
                    break;
                // The default does nothing and throws nothing. An unrecognized firmware therefore
                // yields a Map whose fields keep their initial values: zero, apart from the fields
                // declared with initializers, such as ucByteSystem = 10 and k_cb = 54.
                default:
                    break;
            }
        }

        /// <summary>
        /// Fills the 4.0 map. The per-model addresses are set only for Modello 0 or 1. The common
        /// fixed addresses and all table sizes are set for every model. Fields that exist only in
        /// 5.0, such as exf_adjust_temperature, the NVR table and MAX_NUM_PRG_BOSS, stay at zero
        /// here.
        /// </summary>
        public void InizializzaRam_40(Int16 Modello)
        {
            // Every map.getValue key below must exist in this map's data. The keys are literal
            // strings, so a typo is caught only at run time.
            maps_400  map = new maps_400();
            //Verifica il tipo di centrale, valida per Spring e Cristal
            if (Modello == 0 || Modello == 1)
            {
                //Gli indirizzi vengono ricavati da tutti i file maps_xxx.info
                eep_code_2_enable = map.getValue("spring_eep_code_2_enable");
                // Between eep_code_2_enable and exf_prg_nebbiogeno, this map reads only
                // exf_prg_http_out. InizializzaRam_50 reads six more keys in that stretch, and
                // under 4.0 their fields stay at zero.
                exf_prg_http_out = map.getValue("spring_exf_prg_http_out");
                exf_prg_nebbiogeno = map.getValue("spring_exf_prg_nebbiogeno");
                eep_nebb_wls_presenti = map.getValue("spring_eep_nebb_wls_presenti");
                eep_wls_nebb = map.getValue("spring_eep_wls_nebb");
                exf_user_out_enable = map.getValue("spring_exf_user_out_enable");
                exf_webapi_config = map.getValue("spring_exf_webapi_config");
                exf_webapi_white_list = map.getValue("spring_exf_webapi_white_list");
                exf_up_dw_dimmer = map.getValue("spring_exf_up_dw_dimmer");
                eep_tapp_wls_presenti = map.getValue("spring_eep_tapp_wls_presenti");
                eep_wls_tapp = map.getValue("spring_eep_wls_tapp");
                exf_prg_termost_quarti_dora = map.getValue("spring_exf_prg_termost_quarti_dora");
                exf_n_lingue = map.getValue("spring_exf_n_lingue");
                exf_mac_address = map.getValue("spring_exf_mac_address");
                exf_term_adj = map.getValue("spring_exf_term_adj");
                exf_ricevitore_terminali = map.getValue("spring_exf_ricevitore_terminali");
                exf_data_on = map.getValue("spring_exf_data_on");
                exf_event_lim = map.getValue("spring_exf_event_lim");
                exf_prg_gsm = map.getValue("spring_exf_prg_gsm");
                exf_prg_ntc = map.getValue("spring_exf_prg_ntc");
                exf_pulse_settings = map.getValue("spring_exf_pulse_settings");
                exf_prg_astro_watch = map.getValue("spring_exf_prg_astro_watch");
                exf_enable_tapparelle = map.getValue("spring_exf_enable_tapparelle");
                iep_paese = map.getValue("spring_iep_paese");
                exf_tipizzazioni_terminale = map.getValue("spring_exf_tipizzazioni_terminale");
                exf_prg_wifi = map.getValue("spring_exf_prg_wifi");
                exf_prg_out_termostato = map.getValue("spring_exf_prg_out_termostato");
                // These two keys have no "spring_" prefix, unlike their neighbours.
                st_valori_letti = map.getValue("st_valori_letti");
                tap_valori_letti = map.getValue("tap_valori_letti");
                exf_new_monostable = map.getValue("spring_exf_new_monostable");
                exf_opt_zone_1 = map.getValue("spring_exf_opt_zone_1");
                exf_prg_tapp = map.getValue("spring_exf_prg_tapp");
                exf_options_all = map.getValue("spring_exf_options_all");
                exf_tast_domotic = map.getValue("spring_exf_tast_domotic");
                exf_porta_nexus_sia_ip = map.getValue("spring_exf_porta_nexus_sia_ip");
                eep_shared_keys = map.getValue("spring_eep_shared_keys");
                eep_sequence_number = map.getValue("spring_eep_sequence_number");
                exf_prg_can_cloud = map.getValue("spring_exf_prg_can_cloud");
                exf_net_services = map.getValue("spring_exf_net_services");
                ram_serial_number_prod = map.getValue("eep_sl_serial_number_prod_16");
                eep_fuso_orario = map.getValue("spring_eep_fuso_orario");
                eep_disp_presenti = map.getValue("spring_eep_disp_presenti");
                disp_scomparsi = map.getValue("spring_disp_scomparsi");
                disp_sabotati = map.getValue("spring_disp_sabotati");
                exf_prg_sirena_wls = map.getValue("spring_exf_prg_sirena_wls");
                exf_prg_sirena_ds100 = map.getValue("spring_exf_prg_sirena_ds100");
                eep_wls_sirens = map.getValue("spring_eep_wls_sirens");
                eep_wls_tastiere = map.getValue("spring_eep_wls_tastiere");
                exf_out_dimm_evt = map.getValue("spring_exf_out_dimm_evt");
                exf_net_address = map.getValue("spring_exf_net_address");
                exf_cloud_url = map.getValue("spring_exf_cloud_url");
                iep_cloud_url = map.getValue("spring_iep_cloud_url");
                eep_icon_out = map.getValue("spring_exf_icon_out");
                eep_icon_out_off = map.getValue("spring_exf_icon_out_off");
                exf_add_opt_out = map.getValue("spring_exf_add_opt_out");
                eep_opt_exp = map.getValue("spring_eep_opt_exp");
                eep_isteresi_temp = map.getValue("spring_eep_isteresi_temp");
                exf_internet_verify = map.getValue("spring_exf_internet_verify");
                eep_opt_per_ev = map.getValue("spring_eep_opt_per_ev");
                exf_peppe_data = map.getValue("spring_exf_peppe_data");
                eep_options = map.getValue("spring_eep_options");
                exf_bus_baudrate = map.getValue("spring_exf_bus_baudrate");
                exf_delay_fault_ac = map.getValue("spring_exf_delay_fault_ac");
                eep_time_cnt = map.getValue("spring_eep_time_cnt");
                eep_evt_periodico = map.getValue("spring_eep_evt_periodico");
                exf_periodo_test_sia_ip = map.getValue("spring_exf_periodo_test_sia_ip");
                exf_porta_test_sia_ip = map.getValue("spring_exf_porta_test_sia_ip");
                eep_periodicita = map.getValue("spring_eep_periodicita");
                exf_time_mess_on_kbd = map.getValue("spring_exf_time_mess_on_kbd");
                exf_pin_codici = map.getValue("spring_exf_pin_codici");
                exf_cid_numbers = map.getValue("spring_exf_cid_numbers");
                exf_icon_16x20 = map.getValue("spring_exf_icon_16x20");
                eep_prg_aree = map.getValue("spring_exf_prg_aree");
                exf_prg_scenari = map.getValue("spring_exf_prg_scenari");
                exf_prg_macro = map.getValue("spring_exf_prg_macro");
                exf_prg_codici = map.getValue("spring_exf_prg_codici");
                exf_prg_chiavi = map.getValue("spring_exf_prg_chiavi");
                exf_prg_timers = map.getValue("spring_exf_prg_timers");
                exf_prg_video = map.getValue("spring_exf_prg_video");
                eep_prg_term_cent = map.getValue("spring_eep_prg_term");
                exf_prg_terminals = map.getValue("spring_exf_prg_terminals");
                exf_prg_term_onboard = map.getValue("spring_exf_prg_term_onboard");
                exf_prg_zones = map.getValue("spring_exf_prg_zones");
                eep_chiavi_abilitate = map.getValue("spring_eep_chiavi_abilitate");
                eep_chiavi_programmate = map.getValue("spring_eep_chiavi_programmate");
                eep_user_code_enable = map.getValue("spring_eep_user_code_enable");
                exf_voice_vol = map.getValue("spring_exf_voice_vol");
                eep_user_timer_enable = map.getValue("spring_eep_user_timer_enable");
                exf_guadagno_telefonico = map.getValue("spring_exf_guadagno_telefonico");
                exf_supervisione_wls = map.getValue("spring_exf_supervisione_wls");
                exf_ritardo_batt_bassa = map.getValue("spring_exf_ritardo_batt_bassa");
                eep_guasti_non_pronto = map.getValue("spring_eep_guasti_non_pronto");
                eep_out_add = map.getValue("spring_eep_out_add");
                exf_pattern_sirena = map.getValue("spring_exf_pattern_sirena");
                exf_pattern_sirena_2 = map.getValue("spring_exf_pattern_sirena_2");
                eep_prg_termostato = map.getValue("spring_eep_prg_termostato");

                eep_eventi = map.getValue("spring_exf_eventi");
                exf_phone_number = map.getValue("spring_exf_phone_number");
                exf_n_squilli = map.getValue("spring_exf_n_squilli");
                exf_n_attempts = map.getValue("spring_exf_n_attempts");
                exf_n_messages = map.getValue("spring_exf_n_messages");
                exf_equation_prg = map.getValue("spring_exf_equation_prg");
                eep_count_log_head = map.getValue("spring_eep_count_log_head");
                eep_logger_ev = map.getValue("spring_eep_logger_ev");
                exf_chiavi_serial = map.getValue("spring_exf_chiavi_serial");
                eep_user_tast_enable = map.getValue("spring_eep_user_tast_enable");
                eep_user_proxi_enable = map.getValue("spring_eep_user_proxi_enable");
                exf_prg_tastiere = map.getValue("spring_exf_prg_tastiere");
                exf_prg_proxi = map.getValue("spring_exf_prg_proxi");
                exf_lingua_utente = map.getValue("spring_exf_lingua_utente");
                exf_prg_generic_term = map.getValue("spring_exf_prg_generic_term");
                exf_contatori = map.getValue("spring_exf_contatori");
                exf_temporizzatori = map.getValue("spring_exf_temporizzatori");
                exf_prg_sirena = map.getValue("spring_exf_prg_sirena");
                eep_advanced_par = map.getValue("spring_eep_advanced_par");
                exf_sensib_squillo = map.getValue("spring_exf_sensib_squillo");
                exf_ritardo_mancanza_linea = map.getValue("spring_exf_ritardo_mancanza_linea");
                eep_exp_wireless = map.getValue("spring_eep_exp_wireless");
                exf_encrypted_key = map.getValue("spring_exf_encrypted_key");
                exf_sia_ip_url = map.getValue("spring_exf_sia_ip_url");
                eep_tast_sabotate = map.getValue("spring_tastiere_sabotate");
                eep_tastiere_vocali = map.getValue("spring_tastiere_vocali");
                eep_exp_sabotati = map.getValue("spring_expander_sabotati");
                eep_lett_sabotati = map.getValue("spring_proxi_sabotati");
                eep_sirene_sabotati = map.getValue("spring_sirene_sabotate");
                exf_wls_devices = map.getValue("spring_exf_wls_devices");
                exf_wls_keys = map.getValue("spring_exf_wls_keys");
                exf_prg_bs200 = map.getValue("spring_exf_prg_bs200");

                time_cnt = map.getValue("spring_time_cnt");
                stato_timers_rt = map.getValue("spring_stato_timers_rt");
                //K_software

                //Revisione
                k_revision = map.getValue("spring_k_software_data");
                // The string-table pointers sit 20 bytes past k_revision, one 4-byte slot each.
                // With k_revision = 0x1000, aree is 0x1014, zone 0x1018 and codici 0x101C.
                k_sw_str_aree = k_revision + 20;
                k_sw_str_zone = k_revision + 20 + 4;
                k_sw_str_codici = k_revision + 20 + 8;
                k_sw_str_proxi = k_revision + 20 + 12;
                k_sw_str_tastiere = k_revision + 20 + 16;
                k_sw_str_expander = k_revision + 20 + 20;
                k_sw_str_chiavi = k_revision + 20 + 24;
                k_sw_str_numtel = k_revision + 20 + 28;
                k_sw_str_mod_ins = k_revision + 20 + 32;
                k_sw_str_timers = k_revision + 20 + 36;
                // rele closes the run of eleven consecutive 4-byte slots, aree through rele, which
                // sit at +20 to +60 from k_revision.
                k_sw_str_rele = k_revision + 20 + 40;
                // Sirene is at +48, not +44, so one slot between rele and sirene is skipped. Keep
                // the offsets as written rather than recomputing them as a run.
                k_sw_str_sirene = k_revision + 20 + 48;
                // Jumps from +48 to +68 and then to +72. Each field's offset must match its own
                // slot.
                k_sw_str_ev_prog = k_revision + 20 + 68;
                k_sw_str_sensorivideo = k_revision + 20 + 72;
                // The next pointers start at +788, far past sensorivideo at +72, then continue in
                // steps of 4 up to +808.
                k_sw_str_schedeTapparella = k_revision + 20 + 788;
                // At k_revision + 812. With k_revision = 0x1000 that is 0x132C, and each later
                // pointer in this group adds 4.
                k_sw_str_flex10r = k_revision + 20 + 792;
                k_sw_str_sensbus = k_revision + 20 + 796;
                k_sw_str_nebbiogeni = k_revision + 20 + 800;
                k_sw_str_stazalim = k_revision + 20 + 804;
                k_sw_str_scenariuscite = k_revision + 20 + 808;

                // Map lookups resume after the K_software arithmetic. This key and the ones after
                // it do not depend on k_revision.
                zone_analogiche = map.getValue("spring_zone_analogiche");

                //Stato centrale

                stato_centrale = map.getValue("spring_stato_centrale");

                var_prg_1 = map.getValue("spring_var_prg_1");
                walk_test_zones = map.getValue("spring_walk_test_zones");
                user_options = map.getValue("spring_user_options");
                lettori_via_radio = map.getValue("spring_lettori_via_radio");

                eep_sl_LIMITE_CREDITO = map.getValue("eep_sl_LIMITE_CREDITO");
                eep_sl_SIM900_volume_BALANCE = map.getValue("eep_sl_SIM900_volume_BALANCE");
                eep_sl_SIM900_volume_IN = map.getValue("eep_sl_SIM900_volume_IN");
                eep_sl_SIM900_volume_OUT = map.getValue("eep_sl_SIM900_volume_OUT");
                eep_sl_SOS_auto_SMS = map.getValue("eep_sl_SOS_auto_SMS");
                eep_sl_TEMP_REQ_CREDIT = map.getValue("eep_sl_TEMP_REQ_CREDIT");
                eep_sl_eventi = map.getValue("eep_sl_eventi");
                eep_sl_factory_data = map.getValue("eep_sl_factory_data");
                eep_sl_fat_messaggi = map.getValue("eep_sl_fat_messaggi");
                eep_sl_indice_sms = map.getValue("eep_sl_indice_sms");
                eep_sl_macro_sms = map.getValue("eep_sl_macro_sms");
                eep_sl_messaggi = map.getValue("eep_sl_messaggi");
                eep_sl_n_attempts = map.getValue("eep_sl_n_attempts");
                eep_sl_n_messages = map.getValue("eep_sl_n_messages");
                eep_sl_numero_telefonico = map.getValue("eep_sl_numero_telefonico");
                eep_sl_option_req_credit = map.getValue("eep_sl_option_req_credit");
                eep_sl_opzioni_generiche = map.getValue("eep_sl_opzioni_generiche");
                eep_sl_param_req_credit = map.getValue("eep_sl_param_req_credit");
                eep_sl_phone_number = map.getValue("eep_sl_phone_number");
                eep_sl_ricevi_deviati = map.getValue("eep_sl_ricevi_deviati");
                eep_sl_rubo_spazio = map.getValue("eep_sl_rubo_spazio");
                eep_sl_tel_options = map.getValue("eep_sl_tel_options");
                eep_sl_TEMP_RIT_EMERGENCY = map.getValue("eep_sl_TEMP_RIT_EMERGENCY");
                eep_sl_apn_name = map.getValue("eep_sl_apn_name");
                eep_sl_user_apn = map.getValue("eep_sl_user_apn");
                eep_sl_pass_apn = map.getValue("eep_sl_pass_apn");
                eep_sl_port = map.getValue("eep_sl_port");
                eep_sl_domain_name = map.getValue("eep_sl_domain_name");
                eep_sl_user_name = map.getValue("eep_sl_user_name");
                sl_apn_auto_option = map.getValue("sl_apn_auto_option");
                eep_sl_GSM_module_revision = map.getValue("eep_sl_GSM_module_revision");
                eep_sl_imei_code = map.getValue("eep_sl_imei_code");
                eep_sl_apn_db = map.getValue("eep_sl_apn_db");

                //Valori tastiere
                d_valori_letti = map.getValue("d_valori_letti");
                // InizializzaRam_50 reads these keypad keys before zone_analogiche instead of
                // after the GSM keys. Each line only stores a lookup on a literal key, so the
                // order makes no difference to the result.
                d_frame_disp_addr = map.getValue("d_frame_disp_addr");
                d_temperatura = map.getValue("d_temperatura");

                //Valori espansioni

                e_valori_letti = map.getValue("e_valori_letti");
                // From here to the end of the Modello block the values are fixed numbers, not
                // map-file lookups, and they are the same in InizializzaRam_40 and
                // InizializzaRam_50.
                kResetBus = 0x4005;
                e_valori_letti_WR_EX = 0x0025 + 1000;

                // The four com_read_ values are consecutive, 0x2000 to 0x2003, and stato_guasti_rt
                // a few lines down is 0x2005. All five are set only for Modello 0 or 1.
                com_read_stato_area = 0x2000;
                com_read_tr_zone = 0x2001;
                com_read_stato_zone1 = 0x2002;
                com_read_stato_zone2 = 0x2003;
                stato_guasti_rt = 0x2005;

                tastiera_tipo = 0x003C + 1000 + 53;
                lettore_wls_sw = 0x0977 + 1000 + 53;

                arruolasensori = 0x0400;
                // verificasensarruolati and VerificaSirenaArruolata share 0x0507, and
                // arruolasensori and ArruolaSirena share 0x0400. The sensor pair is set only for
                // Modello 0 or 1; the siren pair is set for every model.
                verificasensarruolati = 0x0507;
            }

            //Comuni a Spring, Cristal e Diamond
            VerificaSirenaArruolata = 0x0507;
            ArruolaSirena = 0x0400;
            // From the siren pair above down to prg_associazioni_terminali_ricevitore, every value
            // is the same literal in both fill methods and is given to every model.
            mod_tel_buffer = 0x0A08;
            mod_dato_a = 0x0900;
            mod_status_frame = 0x0A5A;
            mod_cent_disconnect = 0x4004;
            mod_cent_codice = 0x4002;
            mod_num_squilli = 0x0A62;
            mod_sens_squillo = 0x0A63;
            mod_num_opzioni = 0x0A5E;
            // mod_revision is 0xFED0, well above the other fixed mod_ addresses in the
            // 0x0900–0x0A63 range.
            mod_revision = 0xFED0;
            prova_pattern_sirena = 0x0116;

            prg_associazioni_terminali_ricevitore = 0x9000;

            // Outside the Modello check, so it is read for every model, even when the per-model
            // addresses were left at zero.
            pw_PwrStatusComplete = map.getValue("pw_PwrStatusComplete");


            //Costanti viste in vari file C++
            MAX_NUM_STRUCT_ICONA = (general.MAX_NUM_DATI_ICONA * general.MAX_NUM_ICONE);
            // Each STRUCT size here is a count multiplied by a per-item size from general. With 8
            // partitions of 10 each, for example, MAX_NUM_STRUCT_PARTIZIONI would be 80.
            MAX_NUM_STRUCT_PARTIZIONI = (general.MAX_NUM_PARTIZIONI * general.MAX_NUM_DATI_PARTIZIONI);
            MAX_NUM_STRUCT_MODI_INS = (general.MAX_NUM_MODI_INS * general.MAX_NUM_DATI_MODI_INS);
            // Unlike its neighbours, this one is a count with no per-item size factor.
            MAX_NUM_STRUCT_MACRO = (general.MAX_NUM_MACRO);
            MAX_NUM_STRUCT_CODICI = (general.MAX_NUM_CODICI * general.MAX_NUM_DATI_CODICI);
            MAX_NUM_STRUCT_CHIAVI = (general.MAX_NUM_CHIAVI * general.MAX_NUM_DATI_CHIAVI);
            MAX_NUM_STRUCT_TIMERS = (general.MAX_NUM_TIMERS * general.MAX_NUM_DATI_TIMERS);
            MAX_NUM_STRUCT_ASTRO_WATCH = (general.MAX_NUM_ASTRO_WATCH * general.MAX_NUM_DATI_ASTRO_WATCH);
            MAX_NUM_STRUCT_EVENTI = (general.MAX_NUM_EVENTI * general.MAX_NUM_DATI_EVENTI);
            MAX_NUM_STRUCT_TELEFONO = (general.MAX_NUM_TELEFONO * general.MAX_NUM_DATI_TELEFONO);
            MAX_NUM_STRUCT_LOGGER = (general.MAX_NUM_LOGGER * general.MAX_NUM_DATI_LOGGER);

            //Per le tastiere
            MAX_NUM_STRUCT_TASTIERE = (general.MAX_NUM_TASTIERE * general.MAX_NUM_DATI_TASTIERE);
            // Multiplies the probe event count by the keypad record size, MAX_NUM_DATI_TASTIERE.
            MAX_NUM_STRUCT_SONDE = (general.MAX_NUM_SONDATERMICA_EVENTI * general.MAX_NUM_DATI_TASTIERE);
            // All five keypad status sizes are the literal 4 and are not derived from
            // general.MAX_NUM_TASTIERE, so changing that count leaves them as they are.
            MAX_NUM_STRUCT_TASTIERE_PRESENTI = (4);
            MAX_NUM_STRUCT_TASTIERE_SCOMPARSE = (4);
            MAX_NUM_STRUCT_TASTIERE_SABOTATE = (4);
            MAX_NUM_STRUCT_TASTIERE_CLONATE = (4);
            MAX_NUM_STRUCT_TASTIERE_ATTIVATI = (4);

            //Per i sensorivideo
            MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI = (2);
            MAX_NUM_STRUCT_SENSORIVIDEO_SABOTATI = (2);
            // Assigned after SABOTATI, the reverse of the declaration order. Each line is an
            // independent literal, so the order has no effect.
            MAX_NUM_STRUCT_SENSORIVIDEO_SCOMPARSI = (2);
            MAX_NUM_STRUCT_SLBUS = (2);

            //Per le espansioni
            MAX_NUM_STRUCT_PROXI = (general.MAX_NUM_PROXI * general.MAX_NUM_DATI_PROXI);
            // The five proxi status sizes are 8 each, while MAX_NUM_STRUCT_PROXI just above scales
            // with general.MAX_NUM_PROXI.
            MAX_NUM_STRUCT_PROXI_PRESENTI = (8);
            MAX_NUM_STRUCT_PROXI_SCOMPARSI = (8);
            MAX_NUM_STRUCT_PROXI_SABOTATI = (8);
            MAX_NUM_STRUCT_PROXI_CLONATI = (8);
            MAX_NUM_STRUCT_PROXI_ATTIVATI = (8);

            //Per gli expander - espansioni
            MAX_NUM_STRUCT_EXPANDER_PRESENTI = (14);
            // The expander sizes are 14 each. In MAX_NUM_DISP_PRESENTI the PRESENTI value of 14 is
            // the second-largest term, after the 23 of SENSORIBUS_PRESENTI.
            MAX_NUM_STRUCT_EXPANDER_SCOMPARSI = (14);
            MAX_NUM_STRUCT_EXPANDER_SABOTATI = (14);
            MAX_NUM_STRUCT_EXPANDER_CLONATI = (14);

            //Per le sirene
            MAX_NUM_STRUCT_SIRENE_PRESENTI = (2);
            MAX_NUM_STRUCT_SIRENE_SCOMPARSI = (2);
            MAX_NUM_STRUCT_SIRENE_SABOTATI = (2);
            MAX_NUM_STRUCT_SIRENE_CLONATI = (2);

            //Per le sirene lampeggianti
            MAX_NUM_STRUCT_SL_PRESENTI = (2);
            MAX_NUM_STRUCT_SL_SCOMPARSI = (2);
            MAX_NUM_STRUCT_SL_SABOTATI = (2);
            MAX_NUM_STRUCT_SL_CLONATI = (2);

            //Per settori tapparella
            MAX_NUM_STRUCT_SCHEDETAPPARELLE = (general.MAX_NUM_TAPPARELLA * general.MAX_NUM_DATI_TAPPARELLA);

            //Per i nebbiogeni
            MAX_NUM_STRUCT_NEBBIOGENO = (general.MAX_NUM_NEBBIOGENI * general.MAX_NUM_DATI_NEBBIOGENO);

            //Per le sensibus
            MAX_NUM_STRUCT_SENSORIBUS_PRESENTI = (23);
            // Only the PRESENTI size of each group enters MAX_NUM_DISP_PRESENTI. The 23 given here
            // and to SABOTATI is not counted there.
            MAX_NUM_STRUCT_SENSORIBUS_SCOMPARSI = (23);
            MAX_NUM_STRUCT_SENSORIBUS_SABOTATI = (23);

            //Per i sensori di temperatura
            MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI = (2);
            MAX_NUM_STRUCT_SONDETEMPERATURA_SCOMPARSE = (2);
            MAX_NUM_STRUCT_SONDETEMPERATURA_SABOTATE = (2);

            //Per le schede tapparella
            MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI = (4);
            MAX_NUM_STRUCT_SCHEDETAPPARELLE_SCOMPARSE = (4);
            MAX_NUM_STRUCT_SCHEDETAPPARELLE_SABOTATE = (4);

            //Per le schede flex
            MAX_NUM_STRUCT_FLEX010R_PRESENTI = (4);

            //Per i nebbiogeni
            MAX_NUM_STRUCT_NEBBIOGENO_PRESENTI = (2);

            //Per le stazioni di alimentazione
            MAX_NUM_STRUCT_STAZALIMENTAZ_PRESENTI = (2);



            // Sum of the per-type PRESENTI sizes, so it must come after all of them have been set:
            // 8+14+4+2+2+23+2+2+4+4+2+2 = 69. SLBUS is counted here in place of SL_PRESENTI.
            MAX_NUM_DISP_PRESENTI = (MAX_NUM_STRUCT_PROXI_PRESENTI + MAX_NUM_STRUCT_EXPANDER_PRESENTI + MAX_NUM_STRUCT_TASTIERE_PRESENTI + MAX_NUM_STRUCT_SIRENE_PRESENTI +
                MAX_NUM_STRUCT_SLBUS + MAX_NUM_STRUCT_SENSORIBUS_PRESENTI + MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI + MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI +
                MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI + MAX_NUM_STRUCT_FLEX010R_PRESENTI + MAX_NUM_STRUCT_NEBBIOGENO_PRESENTI + MAX_NUM_STRUCT_STAZALIMENTAZ_PRESENTI);

            // 19 bytes per timer, written as a literal rather than taken from general.
            MAX_NUM_STRUCT_TEMPORIZZATORI = (general.MAX_NUM_TEMPORIZZATORI * 19);


            // A fixed 210, not scaled by a count from general, unlike
            // MAX_NUM_STRUCT_TEMPORIZZATORI just before it.
            MAX_NUM_STRUCT_CONTATORI = (210);

            // 40 bytes per siren.
            MAX_NUM_STRUCT_LED_SIRENE = ((general.MAX_NUM_SIRENE * 40));

            // 122 bytes per video sensor.
            MAX_NUM_STRUCT_SENSORIVIDEO = (general.MAX_NUM_SENSORIVIDEO * 122);

            // Another flat size, 400, with no per-item factor. InizializzaRam_50 assigns the same
            // value.
            MAX_NUM_STRUCT_SIAIP_URL = (400);

            MAX_NUM_STRUCT_PATTERN = (general.MAX_NUM_PATTERN_SIRENE * general.MAX_NUM_DATI_PATTERN);
            // Differs from MAX_NUM_STRUCT_PATTERN only in the count, MAX_NUM_PATTERN_SIRENE_402
            // instead of MAX_NUM_PATTERN_SIRENE. Both multiply by MAX_NUM_DATI_PATTERN.
            MAX_NUM_STRUCT_PATTERN_402 = (general.MAX_NUM_PATTERN_SIRENE_402 * general.MAX_NUM_DATI_PATTERN);

            // Each description is 16 bytes. With 8 partitions, for example, this is 128.
            MAX_NUM_DESCRIZIONI_AREE = (general.MAX_NUM_PARTIZIONI * 16);
            // Zone descriptions are counted by MAX_NUM_TERMINALI_LOGICI, the same count that
            // MAX_NUM_WLS_PGM_DATA uses. With 64 terminals this would be 1024.
            MAX_NUM_DESCRIZIONI_ZONE = (general.MAX_NUM_TERMINALI_LOGICI * 16);
            MAX_NUM_DESCRIZIONI_CODICI = (general.MAX_NUM_CODICI * 16);
            MAX_NUM_DESCRIZIONI_PROXI = (general.MAX_NUM_PROXI * 16);
            MAX_NUM_DESCRIZIONI_TASTIERE = (general.MAX_NUM_TASTIERE * 16);
            MAX_NUM_DESCRIZIONI_EXPANDER = general.MAX_NUM_EXPANDER * 16;
            MAX_NUM_DESCRIZIONI_SIRENE = general.MAX_NUM_SIRENE * 16;
            MAX_NUM_DESCRIZIONI_SENSORIVIDEO = general.MAX_NUM_SENSORIVIDEO * 16;
            MAX_NUM_DESCRIZIONI_TAPPARELLE = general.MAX_NUM_TAPPARELLA * 16;
            MAX_NUM_DESCRIZIONI_SENSORETEMPERATURA = general.MAX_NUM_SONDATERMICA * 16;
            MAX_NUM_DESCRIZIONI_STAZIONIALIMENTAZIONE = general.MAX_NUM_STAZIONI * 16;
            MAX_NUM_DESCRIZIONI_NEBBIOGENI = general.MAX_NUM_NEBBIOGENI * 16;

            MAX_NUM_DESCRIZIONI_CHIAVI = (general.MAX_NUM_CHIAVI * 16);
            // MAX_NUM_TELEFONO also sizes MAX_NUM_STRUCT_TELEFONO and MAX_NUM_STRUCT_CHIAVI_CRIPT,
            // so a change to that count moves all three.
            MAX_NUM_DESCRIZIONI_NUMTEL = (general.MAX_NUM_TELEFONO * 16);

            // Sized by MAX_NUM_TELEFONO, not by a key count.
            MAX_NUM_STRUCT_CHIAVI_CRIPT = (general.MAX_NUM_TELEFONO * general.MAX_NUM_DATI_CHIAVI_CRIPT);

            MAX_NUM_DESCRIZIONI_MOD_INS = (general.MAX_NUM_MODI_INS * 16);
            // MAX_NUM_TIMERS also feeds MAX_NUM_STRUCT_TIMERS above. MAX_NUM_TEMPORIZZATORI,
            // multiplied by 19 earlier, is a separate count.
            MAX_NUM_DESCRIZIONI_TIMERS = (general.MAX_NUM_TIMERS * 16);
            // A fixed 48, not a count times 16 like the other descriptions.
            MAX_NUM_DESCRIZIONI_SUPERKEYS = (48);
            MAX_NUM_DESCRIZIONI_EVPROG = (general.MAX_NUM_PROGRAMMABILE * 16);
            MAX_NUM_DESCRIZIONI_SCENARIUSCITE = (general.N_DIMMER_STRUCTS * 16);

            // Integer division plus one. 16 readers give 16/8+1 = 3, and so do 17 to 23.
            MAX_NUM_LETTORI_VIA_RADIO = (general.MAX_NUM_PROXI_RICEVITORE / 8 + 1);
            // Same rounding as above. 14 expanders give 14/8+1 = 2.
            MAX_NUM_EXP_WIRELESS = (general.MAX_NUM_EXPANDER / 8 + 1);
            // Three bytes per logical terminal.
            MAX_NUM_WLS_PGM_DATA = (general.MAX_NUM_TERMINALI_LOGICI * 3);
            // A fixed 10, not derived from general, and the same in both fill methods.
            MAX_NUM_PRG_EXTRA_RICEVITORE_BS200 = 10;

            //Per BS200, ed è il numero massimo di sensori bs200 programmabili
            MAX_NUM_PRG_SENSORI_RICEVITORE_BS200 = (65 * general.MAX_NUM_SENSORI_RICEVITORE);
            // 33 bytes per key.
            MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200 = (33 * general.MAX_NUM_CHIAVI_BS100_BS200);

            MAX_NUM_PRG_ASSOCIAZIONI_TERMINALI_RICEVITORE = 150;
            // Zone descriptions share the K_software zone pointer, so k_sw_str_zone must be set
            // before this line. For models other than 0 and 1 both stay at zero.
            descrizioni_zone = k_sw_str_zone;

            MAX_STRUCT_REVISION = 12;

            MAX_NUM_LIMITE_CREDITO = 1;
            MAX_NUM_REQ_CREDITO = 1;
            MAX_NUM_PAR_REQ_CREDITO = (364);
            MAX_NUM_OPT_REQ_CREDITO = 1;

            // Fixed sizes of the SMS, phone-number and macro areas, the same for 4.0 and 5.0.
            MAX_NUM_STRUCT_SMS = 7000;
            MAX_NUM_NUMTEL_SL = 4600;
            MAX_NUM_MACRO_SL = 912;
            MAX_NUM_VOLUME = 3;

            // Four bytes per key.
            MAX_NUM_CHIAVI_SERIAL = (4 * general.MAX_NUM_CHIAVI);

            // The record size times the count. With 20 programmable events of 12 each it would be
            // 240. MAX_NUM_DESCRIZIONI_EVPROG uses the same MAX_NUM_PROGRAMMABILE count.
            MAX_NUM_EVENTI_PROGRAMMABILI = (general.MAX_STRUCT_EVENTO_PROGRAMMABILE * general.MAX_NUM_PROGRAMMABILE);

            MAX_EEP_SL_APN_NAME = 30;
            MAX_EEP_SL_USER_APN = 30;
            MAX_EEP_SL_PASS_APN = 30;
            MAX_GSM_APN_STRING = 50;
            MAX_GSM_USR_STRING = 50;
            MAX_GSM_PWD_STRING = 50;
            MAX_EEP_SL_PORT = 6;
            MAX_EEP_SL_DOMAIN_NAME = 100;
            MAX_EEP_SL_USER_NAME = 16;
            MAX_EEP_SL_APN_DEFAULT = 50;

            // The only firmware-specific size set in the 4.0 map. The NVR, zone-AND and
            // video-verification sizes are not set here and stay at zero.
            MAX_NUM_STRUCT_COMANDI_HTTP_OUT = (general.MAX_NUM_STRINGHE_HTTP_OUT * general.MAX_NUM_DATI_COMANDI_HTTP_OUT);
        }

        /// <summary>
        /// Fills the 5.0 map. It follows the same structure as InizializzaRam_40, with extra keys
        /// and sizes such as exf_adjust_temperature, exf_nvr_config, MAX_NUM_PRG_BOSS and the NVR
        /// table. A change to a shared address or size must be made in both methods.
        /// </summary>
        public void InizializzaRam_50(Int16 Modello)
        {
            // Same key names as the 4.0 map but from maps_500, so the same key can resolve to a
            // different address.
            maps_500 map = new maps_500();
            //Verifica il tipo di centrale, valida per Spring e Cristal
            if (Modello == 0 || Modello == 1)
            {
                //Gli indirizzi vengono ricavati da tutti i file maps_xxx.info
                eep_code_2_enable = map.getValue("spring_eep_code_2_enable");

                exf_adjust_temperature = map.getValue("spring_exf_adjust_temperature");

                exf_prg_http_out = map.getValue("spring_exf_prg_http_out");

                exf_video_trigger = map.getValue("spring_exf_video_trigger");

                exf_ena_out_cloud = map.getValue("spring_exf_ena_out_cloud");

                // exf_prg_zone_in_and, exf_nvr_config and exf_bs200_boss are read only for Modello
                // 0 or 1. MAX_NUM_STRUCT_ZONE_AND, MAX_NUM_STRUCT_NVR and MAX_NUM_PRG_BOSS are set
                // for every model, so a map for another model has those sizes but zero in these
                // fields.
                exf_prg_zone_in_and = map.getValue("spring_exf_prg_zone_in_and");

                exf_nvr_config = map.getValue("spring_exf_nvr_config");

                exf_bs200_boss = map.getValue("spring_exf_bs200_boss");

                exf_prg_nebbiogeno = map.getValue("spring_exf_prg_nebbiogeno");

                eep_nebb_wls_presenti = map.getValue("spring_eep_nebb_wls_presenti");

                eep_wls_nebb = map.getValue("spring_eep_wls_nebb");

                exf_user_out_enable = map.getValue("spring_exf_user_out_enable");

                exf_webapi_config = map.getValue("spring_exf_webapi_config");

                exf_webapi_white_list = map.getValue("spring_exf_webapi_white_list");

                exf_up_dw_dimmer = map.getValue("spring_exf_up_dw_dimmer");

                eep_tapp_wls_presenti = map.getValue("spring_eep_tapp_wls_presenti");

                eep_wls_tapp = map.getValue("spring_eep_wls_tapp");

                exf_prg_termost_quarti_dora = map.getValue("spring_exf_prg_termost_quarti_dora");

                exf_n_lingue = map.getValue("spring_exf_n_lingue");

                exf_mac_address = map.getValue("spring_exf_mac_address");

                exf_term_adj = map.getValue("spring_exf_term_adj");

                exf_ricevitore_terminali = map.getValue("spring_exf_ricevitore_terminali");

                exf_data_on = map.getValue("spring_exf_data_on");

                exf_event_lim = map.getValue("spring_exf_event_lim");

                exf_prg_gsm = map.getValue("spring_exf_prg_gsm");

                exf_prg_ntc = map.getValue("spring_exf_prg_ntc");

                exf_pulse_settings = map.getValue("spring_exf_pulse_settings");

                exf_prg_astro_watch = map.getValue("spring_exf_prg_astro_watch");

                exf_enable_tapparelle = map.getValue("spring_exf_enable_tapparelle");

                iep_paese = map.getValue("spring_iep_paese");

                exf_tipizzazioni_terminale = map.getValue("spring_exf_tipizzazioni_terminale");

                exf_prg_wifi = map.getValue("spring_exf_prg_wifi");

                exf_prg_out_termostato = map.getValue("spring_exf_prg_out_termostato");

                st_valori_letti = map.getValue("st_valori_letti");

                tap_valori_letti = map.getValue("tap_valori_letti");

                exf_new_monostable = map.getValue("spring_exf_new_monostable");

                exf_opt_zone_1 = map.getValue("spring_exf_opt_zone_1");

                exf_prg_tapp = map.getValue("spring_exf_prg_tapp");

                exf_options_all = map.getValue("spring_exf_options_all");
                exf_tast_domotic = map.getValue("spring_exf_tast_domotic");
                exf_porta_nexus_sia_ip = map.getValue("spring_exf_porta_nexus_sia_ip");
                eep_shared_keys = map.getValue("spring_eep_shared_keys");
                eep_sequence_number = map.getValue("spring_eep_sequence_number");
                exf_prg_can_cloud = map.getValue("spring_exf_prg_can_cloud");
                exf_net_services = map.getValue("spring_exf_net_services");

                ram_serial_number_prod = map.getValue("eep_sl_serial_number_prod_16");

                eep_fuso_orario = map.getValue("spring_eep_fuso_orario");

                eep_disp_presenti = map.getValue("spring_eep_disp_presenti");

                disp_scomparsi = map.getValue("spring_disp_scomparsi");

                disp_sabotati = map.getValue("spring_disp_sabotati");

                exf_prg_sirena_wls = map.getValue("spring_exf_prg_sirena_wls");

                exf_prg_sirena_ds100 = map.getValue("spring_exf_prg_sirena_ds100");

                eep_wls_sirens = map.getValue("spring_eep_wls_sirens");

                eep_wls_tastiere = map.getValue("spring_eep_wls_tastiere");

                exf_out_dimm_evt = map.getValue("spring_exf_out_dimm_evt");

                exf_net_address = map.getValue("spring_exf_net_address");

                exf_cloud_url = map.getValue("spring_exf_cloud_url");

                iep_cloud_url = map.getValue("spring_iep_cloud_url");

                eep_icon_out = map.getValue("spring_exf_icon_out");

                eep_icon_out_off = map.getValue("spring_exf_icon_out_off");

                exf_add_opt_out = map.getValue("spring_exf_add_opt_out");

                eep_opt_exp = map.getValue("spring_eep_opt_exp");

                eep_isteresi_temp = map.getValue("spring_eep_isteresi_temp");

                exf_internet_verify = map.getValue("spring_exf_internet_verify");

                eep_opt_per_ev = map.getValue("spring_eep_opt_per_ev");

                exf_peppe_data = map.getValue("spring_exf_peppe_data");

                eep_options = map.getValue("spring_eep_options");

                exf_bus_baudrate = map.getValue("spring_exf_bus_baudrate");

                exf_delay_fault_ac = map.getValue("spring_exf_delay_fault_ac");

                eep_time_cnt = map.getValue("spring_eep_time_cnt");

                eep_evt_periodico = map.getValue("spring_eep_evt_periodico");

                exf_periodo_test_sia_ip = map.getValue("spring_exf_periodo_test_sia_ip");

                exf_porta_test_sia_ip = map.getValue("spring_exf_porta_test_sia_ip");

                eep_periodicita = map.getValue("spring_eep_periodicita");

                exf_time_mess_on_kbd = map.getValue("spring_exf_time_mess_on_kbd");

                exf_pin_codici = map.getValue("spring_exf_pin_codici");

                exf_cid_numbers = map.getValue("spring_exf_cid_numbers");

                exf_icon_16x20 = map.getValue("spring_exf_icon_16x20");

                eep_prg_aree = map.getValue("spring_exf_prg_aree");

                exf_prg_scenari = map.getValue("spring_exf_prg_scenari");
                exf_prg_macro = map.getValue("spring_exf_prg_macro");

                exf_prg_codici = map.getValue("spring_exf_prg_codici");

                exf_prg_chiavi = map.getValue("spring_exf_prg_chiavi");

                exf_prg_timers = map.getValue("spring_exf_prg_timers");

                exf_prg_video = map.getValue("spring_exf_prg_video");

                eep_prg_term_cent = map.getValue("spring_eep_prg_term");
                exf_prg_terminals = map.getValue("spring_exf_prg_terminals");

                exf_prg_term_onboard = map.getValue("spring_exf_prg_term_onboard");

                exf_prg_zones = map.getValue("spring_exf_prg_zones");

                eep_chiavi_abilitate = map.getValue("spring_eep_chiavi_abilitate");

                eep_chiavi_programmate = map.getValue("spring_eep_chiavi_programmate");

                eep_user_code_enable = map.getValue("spring_eep_user_code_enable");

                exf_voice_vol = map.getValue("spring_exf_voice_vol");

                eep_user_timer_enable = map.getValue("spring_eep_user_timer_enable");

                exf_guadagno_telefonico = map.getValue("spring_exf_guadagno_telefonico");

                exf_supervisione_wls = map.getValue("spring_exf_supervisione_wls");

                exf_ritardo_batt_bassa = map.getValue("spring_exf_ritardo_batt_bassa");

                eep_guasti_non_pronto = map.getValue("spring_eep_guasti_non_pronto");

                eep_out_add = map.getValue("spring_eep_out_add");

                exf_pattern_sirena = map.getValue("spring_exf_pattern_sirena");

                exf_pattern_sirena_2 = map.getValue("spring_exf_pattern_sirena_2");

                eep_prg_termostato = map.getValue("spring_eep_prg_termostato");

    
                eep_eventi = map.getValue("spring_exf_eventi");
                exf_phone_number = map.getValue("spring_exf_phone_number");
                exf_n_squilli = map.getValue("spring_exf_n_squilli");
                exf_n_attempts = map.getValue("spring_exf_n_attempts");
                exf_n_messages = map.getValue("spring_exf_n_messages");
                exf_equation_prg = map.getValue("spring_exf_equation_prg");

                eep_count_log_head = map.getValue("spring_eep_count_log_head");

                eep_logger_ev = map.getValue("spring_eep_logger_ev");

                exf_chiavi_serial = map.getValue("spring_exf_chiavi_serial");

                eep_user_tast_enable = map.getValue("spring_eep_user_tast_enable");

                eep_user_proxi_enable = map.getValue("spring_eep_user_proxi_enable");

                exf_prg_tastiere = map.getValue("spring_exf_prg_tastiere");

                exf_prg_proxi = map.getValue("spring_exf_prg_proxi");

                exf_lingua_utente = map.getValue("spring_exf_lingua_utente");

                exf_prg_generic_term = map.getValue("spring_exf_prg_generic_term");

                exf_contatori = map.getValue("spring_exf_contatori");


                exf_temporizzatori = map.getValue("spring_exf_temporizzatori");

                exf_prg_sirena = map.getValue("spring_exf_prg_sirena");   

                eep_advanced_par = map.getValue("spring_eep_advanced_par");

                exf_sensib_squillo = map.getValue("spring_exf_sensib_squillo");

                exf_ritardo_mancanza_linea = map.getValue("spring_exf_ritardo_mancanza_linea");

                eep_exp_wireless = map.getValue("spring_eep_exp_wireless");    

                exf_encrypted_key = map.getValue("spring_exf_encrypted_key");

                exf_sia_ip_url = map.getValue("spring_exf_sia_ip_url");    

                eep_tast_sabotate = map.getValue("spring_tastiere_sabotate"); 
                
                eep_tastiere_vocali = map.getValue("spring_tastiere_vocali");
                eep_exp_sabotati = map.getValue("spring_expander_sabotati"); 
                eep_lett_sabotati = map.getValue("spring_proxi_sabotati"); 
                eep_sirene_sabotati = map.getValue("spring_sirene_sabotate");

                exf_wls_devices = map.getValue("spring_exf_wls_devices");

                exf_wls_keys = map.getValue("spring_exf_wls_keys");

                exf_prg_bs200 = map.getValue("spring_exf_prg_bs200");

                //M_frame_composer_data
           
                time_cnt = map.getValue("spring_time_cnt");  

                stato_timers_rt = map.getValue("spring_stato_timers_rt"); 


                //K_software
                k_revision = map.getValue("spring_k_software_data");  

                // Same K_software layout as in 4.0: base + 20 + offset, with the same gaps at +44,
                // +52 to +64 and +76 to +784.
                k_sw_str_aree = k_revision + 20;
                k_sw_str_zone = k_revision + 20 + 4;
                k_sw_str_codici= k_revision + 20 + 8;
                k_sw_str_proxi= k_revision + 20 + 12;
                k_sw_str_tastiere= k_revision + 20 + 16;
                k_sw_str_expander= k_revision + 20 + 20;
                k_sw_str_chiavi= k_revision + 20 + 24;
                k_sw_str_numtel= k_revision + 20 + 28;
                k_sw_str_mod_ins= k_revision + 20 + 32;
                k_sw_str_timers= k_revision + 20 + 36;
                k_sw_str_rele= k_revision + 20 + 40;
                // With k_revision = 0x2000, sirene is 0x2044 and ev_prog on the next line is
                // 0x2058.
                k_sw_str_sirene= k_revision + 20 + 48;
                k_sw_str_ev_prog= k_revision + 20 + 68;
                k_sw_str_sensorivideo= k_revision + 20 + 72;
                // As in 4.0, schedeTapparella is k_revision + 808, that is 0x328 past the base.
                // With k_revision = 0x2000 it is 0x2328.
                k_sw_str_schedeTapparella= k_revision + 20 + 788;
                k_sw_str_flex10r= k_revision + 20 + 792;
                k_sw_str_sensbus= k_revision + 20 + 796;
                k_sw_str_nebbiogeni= k_revision + 20 + 800;
                k_sw_str_stazalim= k_revision + 20 + 804;
                k_sw_str_scenariuscite= k_revision + 20 + 808;


                //Valori tastiere
                d_valori_letti = map.getValue("d_valori_letti");
                d_frame_disp_addr = map.getValue("d_frame_disp_addr");
                d_temperatura = map.getValue("d_temperatura");

                //Valori zone
                zone_analogiche = map.getValue("spring_zone_analogiche");

                //Stato centrale
                stato_centrale = map.getValue("spring_stato_centrale");

                var_prg_1 = map.getValue("spring_var_prg_1");
                walk_test_zones = map.getValue("spring_walk_test_zones");
                user_options = map.getValue("spring_user_options");
                lettori_via_radio = map.getValue("spring_lettori_via_radio");

                eep_sl_LIMITE_CREDITO = map.getValue("eep_sl_LIMITE_CREDITO");
                eep_sl_SIM900_volume_BALANCE = map.getValue("eep_sl_SIM900_volume_BALANCE");
                eep_sl_SIM900_volume_IN = map.getValue("eep_sl_SIM900_volume_IN");
                eep_sl_SIM900_volume_OUT = map.getValue("eep_sl_SIM900_volume_OUT");
                eep_sl_SOS_auto_SMS = map.getValue("eep_sl_SOS_auto_SMS");
                eep_sl_TEMP_REQ_CREDIT = map.getValue("eep_sl_TEMP_REQ_CREDIT");
                eep_sl_eventi = map.getValue("eep_sl_eventi");
                eep_sl_factory_data = map.getValue("eep_sl_factory_data");
                eep_sl_fat_messaggi = map.getValue("eep_sl_fat_messaggi");
                eep_sl_indice_sms = map.getValue("eep_sl_indice_sms");
                eep_sl_macro_sms = map.getValue("eep_sl_macro_sms");
                eep_sl_messaggi = map.getValue("eep_sl_messaggi");
                eep_sl_n_attempts = map.getValue("eep_sl_n_attempts");
                eep_sl_n_messages = map.getValue("eep_sl_n_messages");
                eep_sl_numero_telefonico = map.getValue("eep_sl_numero_telefonico");
                eep_sl_option_req_credit = map.getValue("eep_sl_option_req_credit");
                eep_sl_opzioni_generiche = map.getValue("eep_sl_opzioni_generiche");
                eep_sl_param_req_credit = map.getValue("eep_sl_param_req_credit");
                eep_sl_phone_number = map.getValue("eep_sl_phone_number");
                eep_sl_ricevi_deviati = map.getValue("eep_sl_ricevi_deviati");
                eep_sl_rubo_spazio = map.getValue("eep_sl_rubo_spazio");
                eep_sl_tel_options = map.getValue("eep_sl_tel_options");
                eep_sl_TEMP_RIT_EMERGENCY = map.getValue("eep_sl_TEMP_RIT_EMERGENCY");
                eep_sl_apn_name = map.getValue("eep_sl_apn_name");
                eep_sl_user_apn = map.getValue("eep_sl_user_apn");
                eep_sl_pass_apn = map.getValue("eep_sl_pass_apn");
                eep_sl_port = map.getValue("eep_sl_port");
                eep_sl_domain_name = map.getValue("eep_sl_domain_name");
                eep_sl_user_name = map.getValue("eep_sl_user_name");
                sl_apn_auto_option = map.getValue("sl_apn_auto_option");
                eep_sl_GSM_module_revision = map.getValue("eep_sl_GSM_module_revision");
                eep_sl_imei_code = map.getValue("eep_sl_imei_code");
                eep_sl_apn_db = map.getValue("eep_sl_apn_db");

                //Valori espansioni
                e_valori_letti = map.getValue("e_valori_letti");
                // The fixed values below are identical to those in InizializzaRam_40.
                kResetBus = 0x4005;
                e_valori_letti_WR_EX = 0x0025 + 1000;

                com_read_stato_area = 0x2000;
                com_read_tr_zone = 0x2001;
                com_read_stato_zone1 = 0x2002;
                com_read_stato_zone2 = 0x2003;
                stato_guasti_rt = 0x2005;

                tastiera_tipo = 0x003C + 1000 + 53;
                lettore_wls_sw = 0x0977 + 1000 + 53;


                arruolasensori = 0x0400;
                verificasensarruolati = 0x0507;
            }

            //Comuni a Spring, Cristal e Diamond
            VerificaSirenaArruolata = 0x0507;
            ArruolaSirena = 0x0400;
            mod_tel_buffer = 0x0A08;
            mod_dato_a = 0x0900;
            mod_status_frame = 0x0A5A;
            mod_cent_disconnect = 0x4004;
            mod_cent_codice = 0x4002;
            mod_num_squilli = 0x0A62;
            mod_sens_squillo = 0x0A63;
            mod_num_opzioni = 0x0A5E;
            mod_revision = 0xFED0;
            prova_pattern_sirena = 0x0116;

            prg_associazioni_terminali_ricevitore = 0x9000;

            // Read for every model, outside the Modello check.
            pw_PwrStatusComplete = map.getValue("pw_PwrStatusComplete");
            

            //Costanti viste in vari file C++
            MAX_NUM_STRUCT_ICONA = (general.MAX_NUM_DATI_ICONA * general.MAX_NUM_ICONE);
            MAX_NUM_STRUCT_PARTIZIONI = (general.MAX_NUM_PARTIZIONI * general.MAX_NUM_DATI_PARTIZIONI);
            MAX_NUM_STRUCT_MODI_INS = (general.MAX_NUM_MODI_INS * general.MAX_NUM_DATI_MODI_INS);
            MAX_NUM_STRUCT_MACRO = (general.MAX_NUM_MACRO);
            MAX_NUM_STRUCT_CODICI = (general.MAX_NUM_CODICI * general.MAX_NUM_DATI_CODICI);
            MAX_NUM_STRUCT_CHIAVI = (general.MAX_NUM_CHIAVI * general.MAX_NUM_DATI_CHIAVI);
            MAX_NUM_STRUCT_TIMERS = (general.MAX_NUM_TIMERS * general.MAX_NUM_DATI_TIMERS);
            MAX_NUM_STRUCT_ASTRO_WATCH = (general.MAX_NUM_ASTRO_WATCH * general.MAX_NUM_DATI_ASTRO_WATCH);
            MAX_NUM_STRUCT_EVENTI = (general.MAX_NUM_EVENTI * general.MAX_NUM_DATI_EVENTI); 
            MAX_NUM_STRUCT_TELEFONO = (general.MAX_NUM_TELEFONO * general.MAX_NUM_DATI_TELEFONO);
            MAX_NUM_STRUCT_LOGGER = (general.MAX_NUM_LOGGER * general.MAX_NUM_DATI_LOGGER);

            //Per le tastiere
            MAX_NUM_STRUCT_TASTIERE = (general.MAX_NUM_TASTIERE * general.MAX_NUM_DATI_TASTIERE);           
            MAX_NUM_STRUCT_SONDE = (general.MAX_NUM_SONDATERMICA_EVENTI * general.MAX_NUM_DATI_TASTIERE);
            MAX_NUM_STRUCT_TASTIERE_PRESENTI = (4);
            MAX_NUM_STRUCT_TASTIERE_SCOMPARSE = (4);
            MAX_NUM_STRUCT_TASTIERE_SABOTATE = (4);
            MAX_NUM_STRUCT_TASTIERE_CLONATE = (4);
            MAX_NUM_STRUCT_TASTIERE_ATTIVATI = (4);

            //Per i sensorivideo
            MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI = (2);
            MAX_NUM_STRUCT_SENSORIVIDEO_SABOTATI = (2);
            MAX_NUM_STRUCT_SENSORIVIDEO_SCOMPARSI = (2);
            MAX_NUM_STRUCT_SLBUS = (2);

            //Per le espansioni
            MAX_NUM_STRUCT_PROXI = (general.MAX_NUM_PROXI * general.MAX_NUM_DATI_PROXI);
            MAX_NUM_STRUCT_PROXI_PRESENTI = (8);
            MAX_NUM_STRUCT_PROXI_SCOMPARSI = (8);
            MAX_NUM_STRUCT_PROXI_SABOTATI = (8);
            MAX_NUM_STRUCT_PROXI_CLONATI = (8);
            MAX_NUM_STRUCT_PROXI_ATTIVATI = (8);

            //Per gli expander - espansioni
            MAX_NUM_STRUCT_EXPANDER_PRESENTI = (14);
            MAX_NUM_STRUCT_EXPANDER_SCOMPARSI = (14);
            MAX_NUM_STRUCT_EXPANDER_SABOTATI = (14);
            MAX_NUM_STRUCT_EXPANDER_CLONATI = (14);

            //Per le sirene
            MAX_NUM_STRUCT_SIRENE_PRESENTI = (2);
            MAX_NUM_STRUCT_SIRENE_SCOMPARSI = (2);
            MAX_NUM_STRUCT_SIRENE_SABOTATI = (2);
            MAX_NUM_STRUCT_SIRENE_CLONATI = (2);

            //Per le sirene lampeggianti
            MAX_NUM_STRUCT_SL_PRESENTI = (2);
            MAX_NUM_STRUCT_SL_SCOMPARSI = (2);
            MAX_NUM_STRUCT_SL_SABOTATI = (2);
            MAX_NUM_STRUCT_SL_CLONATI = (2);

            //Per settori tapparella
            MAX_NUM_STRUCT_SCHEDETAPPARELLE = (general.MAX_NUM_TAPPARELLA * general.MAX_NUM_DATI_TAPPARELLA);

            //Per i nebbiogeni
            MAX_NUM_STRUCT_NEBBIOGENO = (general.MAX_NUM_NEBBIOGENI * general.MAX_NUM_DATI_NEBBIOGENO);

            //Per le sensibus
            MAX_NUM_STRUCT_SENSORIBUS_PRESENTI = (23);
            MAX_NUM_STRUCT_SENSORIBUS_SCOMPARSI = (23);
            MAX_NUM_STRUCT_SENSORIBUS_SABOTATI = (23);             

            //Per i sensori di temperatura
            MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI = (2);
            MAX_NUM_STRUCT_SONDETEMPERATURA_SCOMPARSE = (2);
            MAX_NUM_STRUCT_SONDETEMPERATURA_SABOTATE = (2);

            //Per le schede tapparella
            MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI = (4);
            MAX_NUM_STRUCT_SCHEDETAPPARELLE_SCOMPARSE = (4);
            MAX_NUM_STRUCT_SCHEDETAPPARELLE_SABOTATE = (4);

            //Per le schede flex
            MAX_NUM_STRUCT_FLEX010R_PRESENTI = (4);

            //Per i nebbiogeni
            MAX_NUM_STRUCT_NEBBIOGENO_PRESENTI = (2);

            //Per le stazioni di alimentazione
            MAX_NUM_STRUCT_STAZALIMENTAZ_PRESENTI = (2);

           

            // Sum of the PRESENTI sizes, 69 with the values above. It must stay after all of them
            // are assigned.
            MAX_NUM_DISP_PRESENTI = (MAX_NUM_STRUCT_PROXI_PRESENTI + MAX_NUM_STRUCT_EXPANDER_PRESENTI + MAX_NUM_STRUCT_TASTIERE_PRESENTI + MAX_NUM_STRUCT_SIRENE_PRESENTI + 
                MAX_NUM_STRUCT_SLBUS + MAX_NUM_STRUCT_SENSORIBUS_PRESENTI + MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI + MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI + 
                MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI + MAX_NUM_STRUCT_FLEX010R_PRESENTI + MAX_NUM_STRUCT_NEBBIOGENO_PRESENTI + MAX_NUM_STRUCT_STAZALIMENTAZ_PRESENTI);

            MAX_NUM_STRUCT_TEMPORIZZATORI = (general.MAX_NUM_TEMPORIZZATORI * 19);


            MAX_NUM_STRUCT_CONTATORI = (210);

            MAX_NUM_STRUCT_LED_SIRENE = ((general.MAX_NUM_SIRENE * 40));

            MAX_NUM_STRUCT_SENSORIVIDEO = (general.MAX_NUM_SENSORIVIDEO * 122);

            MAX_NUM_STRUCT_SIAIP_URL = (400);           

            MAX_NUM_STRUCT_PATTERN = (general.MAX_NUM_PATTERN_SIRENE * general.MAX_NUM_DATI_PATTERN);
            MAX_NUM_STRUCT_PATTERN_402 = (general.MAX_NUM_PATTERN_SIRENE_402 * general.MAX_NUM_DATI_PATTERN);
            

            MAX_NUM_DESCRIZIONI_AREE = (general.MAX_NUM_PARTIZIONI * 16);
            MAX_NUM_DESCRIZIONI_ZONE = (general.MAX_NUM_TERMINALI_LOGICI * 16);
            MAX_NUM_DESCRIZIONI_CODICI = (general.MAX_NUM_CODICI * 16);            
            MAX_NUM_DESCRIZIONI_PROXI = (general.MAX_NUM_PROXI * 16);
            MAX_NUM_DESCRIZIONI_TASTIERE = (general.MAX_NUM_TASTIERE * 16);
            MAX_NUM_DESCRIZIONI_EXPANDER = general.MAX_NUM_EXPANDER * 16;
            MAX_NUM_DESCRIZIONI_SIRENE = general.MAX_NUM_SIRENE * 16;
            MAX_NUM_DESCRIZIONI_SENSORIVIDEO = general.MAX_NUM_SENSORIVIDEO * 16;
            MAX_NUM_DESCRIZIONI_TAPPARELLE = general.MAX_NUM_TAPPARELLA * 16;
            MAX_NUM_DESCRIZIONI_SENSORETEMPERATURA = general.MAX_NUM_SONDATERMICA * 16;           
            MAX_NUM_DESCRIZIONI_STAZIONIALIMENTAZIONE = general.MAX_NUM_STAZIONI * 16;
            MAX_NUM_DESCRIZIONI_NEBBIOGENI = general.MAX_NUM_NEBBIOGENI * 16;
            
            MAX_NUM_DESCRIZIONI_CHIAVI = (general.MAX_NUM_CHIAVI * 16);
            MAX_NUM_DESCRIZIONI_NUMTEL = (general.MAX_NUM_TELEFONO * 16);

            MAX_NUM_STRUCT_CHIAVI_CRIPT = (general.MAX_NUM_TELEFONO * general.MAX_NUM_DATI_CHIAVI_CRIPT);

            MAX_NUM_DESCRIZIONI_MOD_INS = (general.MAX_NUM_MODI_INS * 16);
            MAX_NUM_DESCRIZIONI_TIMERS = (general.MAX_NUM_TIMERS * 16);
            MAX_NUM_DESCRIZIONI_SUPERKEYS = (48);
            MAX_NUM_DESCRIZIONI_EVPROG = (general.MAX_NUM_PROGRAMMABILE * 16);
            MAX_NUM_DESCRIZIONI_SCENARIUSCITE = (general.N_DIMMER_STRUCTS * 16);

            // Integer division plus one; 16 gives 3.
            MAX_NUM_LETTORI_VIA_RADIO = (general.MAX_NUM_PROXI_RICEVITORE / 8 + 1);
            // 16/8+1 = 3: an exact multiple of 8 still gets the extra one. So 8 expanders give 2,
            // and 7 give 0+1 = 1.
            MAX_NUM_EXP_WIRELESS = (general.MAX_NUM_EXPANDER / 8 + 1);
            // Three per logical terminal. With 64 terminals it would be 192.
            MAX_NUM_WLS_PGM_DATA = (general.MAX_NUM_TERMINALI_LOGICI * 3);
            MAX_NUM_PRG_EXTRA_RICEVITORE_BS200 = 10;

            //Per BS200, ed è il numero massimo di sensori bs200 programmabili
            MAX_NUM_PRG_SENSORI_RICEVITORE_BS200 = (65 * general.MAX_NUM_SENSORI_RICEVITORE);
            MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200 = (33 * general.MAX_NUM_CHIAVI_BS100_BS200);
            // Four bytes per receiver expander. It exists only in the 5.0 map.
            MAX_NUM_PRG_BOSS = (4 * general.MAX_NUM_EXPANDER_RICEVITORE);

            MAX_NUM_PRG_ASSOCIAZIONI_TERMINALI_RICEVITORE = 150;
            // Depends on k_sw_str_zone set earlier in the Modello block. For other models it stays
            // zero.
            descrizioni_zone = k_sw_str_zone;

            MAX_STRUCT_REVISION = 12;

            MAX_NUM_LIMITE_CREDITO = 1;
            MAX_NUM_REQ_CREDITO = 1;
            MAX_NUM_PAR_REQ_CREDITO = (364);
            MAX_NUM_OPT_REQ_CREDITO = 1;

            MAX_NUM_STRUCT_SMS = 7000;
            MAX_NUM_NUMTEL_SL = 4600;
            MAX_NUM_MACRO_SL = 912;
            MAX_NUM_VOLUME = 3;

            // Four per key, as in 4.0. With 32 keys it would be 128.
            MAX_NUM_CHIAVI_SERIAL = (4 * general.MAX_NUM_CHIAVI);

            MAX_NUM_EVENTI_PROGRAMMABILI = (general.MAX_STRUCT_EVENTO_PROGRAMMABILE * general.MAX_NUM_PROGRAMMABILE);

            MAX_EEP_SL_APN_NAME = 30;
            MAX_EEP_SL_USER_APN = 30;
            MAX_EEP_SL_PASS_APN = 30;
            MAX_GSM_APN_STRING = 50;
            MAX_GSM_USR_STRING = 50;
            MAX_GSM_PWD_STRING = 50;
            MAX_EEP_SL_PORT = 6;
            MAX_EEP_SL_DOMAIN_NAME = 100;
            MAX_EEP_SL_USER_NAME = 16;
            MAX_EEP_SL_APN_DEFAULT = 50;

            // Three parts: the NVR records, the per-zone smart-event data, and one alarm-event
            // block added once, not multiplied by a count.
            MAX_NUM_STRUCT_NVR = (general.MAX_NUM_NVR * general.MAX_NUM_DATI_NVR + general.MAX_NUM_ZONE_NVR * general.MAX_NUM_DATI_SMART_EVENTI + general.MAX_NUM_DATI_ALARM_EVENT_NVR);

            // Like the NVR and video-verification sizes, this is set only for 5.0.
            MAX_NUM_STRUCT_ZONE_AND = (general.MAX_NUM_ZONE_IN_AND * general.MAX_NUM_DATI_ZONE_AND);

            // Associations times per-association size. With 16 associations of 8 each it would be
            // 128.
            MAX_NUM_STRUCT_VIDEOVERIFICA = (general.MAX_NUM_ASSOCIAZIONI_VIDEOVERIFICA * general.MAX_NUM_DATI_VIDEOVERIFICA);

            // The same formula as the closing line of InizializzaRam_40, so this size is computed
            // under both generations. The NVR, zone-AND and video-verification sizes above it are
            // computed only here.
            MAX_NUM_STRUCT_COMANDI_HTTP_OUT = (general.MAX_NUM_STRINGHE_HTTP_OUT * general.MAX_NUM_DATI_COMANDI_HTTP_OUT);
        }


    }
}
