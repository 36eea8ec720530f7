namespace Centrale5
{
    /// <summary>
    /// The firmware symbol addresses of this map and getValue, written from Centrale6.maps_400.
    /// </summary>
    partial class maps_400
    {
        /// <summary>
        /// Absolute addresses of firmware symbols for this one panel revision. Every value must
        /// match the firmware build it is read from: a value off by even one byte makes reads and
        /// writes hit the neighbouring variable. Entries prefixed spring_boot_ sit beside
        /// same-named entries without the prefix (for example InitClkStates, pinclockmuxing,
        /// pDevNameString) and hold different values, so the two sets are not interchangeable.
        /// </summary>
        public const int spring_boot_pinclockmuxing = 436210636;
        public const int spring_boot_InitClkStates = 436210652;

        /// <summary>
        /// The pData blocks are laid out 32 bytes apart (436213384, 436213416, 436213448,
        /// 436213480). A read of more than 32 bytes starting at one of them runs into the next
        /// block.
        /// </summary>
        public const int spring_boot_pDevNameString = 436213364;
        public const int spring_boot_pData_128_mac = 436213384;
        public const int spring_boot_pData_256 = 436213416;
        public const int spring_boot_pData_128 = 436213448;
        public const int spring_boot_pData = 436213480;

        /// <summary>
        /// devCount and devHead are 4 bytes apart (268459476 and 268459480), so the count occupies
        /// at most 4 bytes before the head begins.
        /// </summary>
        public const int spring_devCount = 268459476;
        public const int spring_devHead = 268459480;
        public const int spring_i2c = 268435956;
        public const int spring__LogFilter = 268436012;
        public const int spring__WarnFilter = 268436016;
        public const int spring__ETH_IFaceType = 268436020;


        /// <summary>
        /// The abHardwareAddrBroadcast value lies in the same high range as the read-only tables
        /// further down, not among the 268xxxxxx variables next to it.
        /// </summary>
        public const int spring__abHardwareAddrBroadcast = 436437760;
        public const int spring__IP_SOCKET_Static = 268459020;
        public const int spring__SelectMultiplicator = 268436048;
        public const int spring__IFaceId = 268459188;
        public const int spring_cloud_key = 268436052;


        /// <summary>
        /// The 5368xxxxx values (aDriverPool, the task stacks, TCB blocks and IEP entries) form an
        /// address range separate from the 268xxxxxx variables. A byte count that fits in one range
        /// cannot be assumed to carry over into the other.
        /// </summary>
        public const int spring__aDriverPool = 536897792;
        /// <summary>
        /// The Ep0BaseHdlr, ep0RxBusy, hUsb and defaultCdcHdlr entries are 4 bytes apart, with
        /// g_pUsbApi at 268454676 in the gap between hUsb and defaultCdcHdlr.
        /// </summary>
        public const int spring_g_Ep0BaseHdlr = 268454664;
        public const int spring_g_ep0RxBusy = 268454668;
        public const int spring_g_hUsb = 268454672;
        public const int spring_g_defaultCdcHdlr = 268454680;


        public const int spring_usbPLLSetup = 436437140;
        public const int spring_audio_usb_pll_freq = 268457948;
        public const int spring_periph_to_base = 436437160;
        public const int spring_ChannelHandlerArray = 268457956;
        public const int spring_GPDMA_LUTPerAddr = 436437252;
        public const int spring_GPDMA_LUTPerBurst = 436437372;
        public const int spring_GPDMA_LUTPerWid = 436437404;
        public const int spring_InitClkStates = 436437436;
        public const int spring_init_clkstates = 436437496;
        public const int spring_pinclockmuxing = 436437508;
        /// <summary>
        /// famCount and famHead are 4 bytes apart, the same pairing as devCount and devHead, and
        /// the spring_boot_ variants repeat it at 268459352 and 268459356.
        /// </summary>
        public const int spring_famCount = 268457964;
        public const int spring_famHead = 268457968;
        public const int spring_pDevNameString = 436437652;


        public const int spring__Static = 268458612;
        public const int spring__DHCPC_Static = 268458692;
        public const int spring__ReqList = 436437708;
        public const int spring__GlobalSeqNum = 268458896;
        public const int spring__IP_OS_Static = 268458956;
        public const int spring__IP_OS_Api = 436437712;
        public const int spring__IP_PACKET_Static = 268458972;
        public const int spring__IP_PHY_Static = 268458976;
        public const int spring__pResetAPI = 436437716;

        public const int spring__apfTimer = 436437824;
        public const int spring__aTCPStateFlag = 436437840;

        public const int spring__SYNOPSYS_NI_Statics = 268459028;






        public const int spring__CpuConfig_LPC43 = 436437936;



        public const int spring__IsrHandler = 436438020;
        public const int spring__PHY_pAccess = 436438028;
        public const int spring__IP_TCP_GENERIC_Static = 268459144;
        public const int spring__IP_UDP_GENERIC_Static = 268459148;
        public const int spring__pfEthISRHandler = 268459196;



        /// <summary>
        /// The three Formatter entries are 12 bytes apart (268459200, 268459212, 268459224), and
        /// pFirstPrintfFormatter follows 12 bytes after the last one. A read larger than 12 bytes
        /// spills into the next entry.
        /// </summary>
        public const int spring__Formatter_h = 268459200;
        public const int spring__Formatter_i = 268459212;
        public const int spring__Formatter_n = 268459224;
        public const int spring__pFirstPrintfFormatter = 268459236;
        public const int spring__OS_pTerminateHookRoot = 268459588;

        /// <summary>
        /// The four substitution tables are exactly 256 bytes apart: 436436116, 436436372,
        /// 436436628 and 436436884. A single-byte index therefore stays inside one table. Any
        /// change to one address must keep this spacing, or the tables will overlap.
        /// </summary>
        public const int spring_gfm2_sbox = 436436116;
        public const int spring_gfm3_sbox = 436436372;
        public const int spring_isbox = 436436628;
        public const int spring_sbox = 436436884;
        public const int spring__StateChangeHook = 268459168;
        public const int spring_numbytes = 268459176;


        /// <summary>
        /// Task stacks and TCBs are listed separately. The TCBs from netserial to siaip are 56
        /// bytes apart: 536893296, 536893352, 536893408, 536893464, 536893520, 536893576,
        /// 536893632.
        /// </summary>
        public const int spring_cloud_event_task_stack = 536884280;






        /// <summary>
        /// listen_index, listen_last and the neighbouring entries in the 26844062x range are only 1
        /// to 4 bytes apart, so several of them are single bytes. Reading them as 4-byte integers
        /// would merge them with their neighbours.
        /// </summary>
        public const int spring_listen_index = 268440622;
        public const int spring_spifi_err = 268456836;



        public const int spring_low_zone_point = 268444012;



        public const int spring_old_out_status = 268444064;




        public const int spring_stato_aree_rt = 268440820;


        public const int spring_const_dtmf_select = 436429832;
        /// <summary>
        /// Entries prefixed eep_ hold values far below the absolute addresses around them (for
        /// example 114330 or 228). They are offsets into a separate memory space and must not be
        /// read from the main address range.
        /// </summary>
        public const int spring_eep_gsm_apn_table_count = 114330;
        public const int spring_sec_timers = 268444872;


        public const int spring_zone_scomparse_wls = 268450760;
        public const int spring_exf_pulse_settings = 336595472;


        public const int spring_http_out_mbox = 268440328;
        public const int spring_ev_prog_utilizzati = 268440380;
        public const int spring_exf_prg_sirena = 336053416;
        /// <summary>
        /// vect_sizes_of sits among the const tables in the 4364xxxxx range, not among the writable
        /// variables in the 268xxxxxx range.
        /// </summary>
        public const int spring_vect_sizes_of = 436428252;
        public const int spring_iep_adjustments = 537133320;
        public const int spring_aree_proxi = 268437376;
        public const int spring_eep_tastiere_wls_presenti = 228;
        public const int spring_errno = 268460216;
        public const int spring_string_number = 268440664;
        public const int spring_k_slan_string = 436417716;






        public const int spring_vol_telefono = 268444018;
        public const int spring_mod_pointer = 268443008;
        /// <summary>
        /// ram_bit_banding is one of the 5368xxxxx values, not one of the 268xxxxxx variables.
        /// </summary>
        public const int spring_ram_bit_banding = 536879104;
        public const int spring_v_check_dev_enrolled = 268984840;
        public const int spring_perif_sab_scomp = 436433960;
        public const int spring_exf_tipizzazioni_terminale = 336555184;


        public const int spring_timer_fast_zone = 268444112;
        public const int spring_n_attempts = 268444058;
        /// <summary>
        /// rx_tx_alim_buffer, count_byte_alim_rx (268454804) and count_byte_alim_tx (268454805) are
        /// handled together. The two counters are adjacent bytes.
        /// </summary>
        public const int spring_rx_tx_alim_buffer = 268456352;
        public const int spring_buzzer_point = 268443988;

        public const int spring_disp_scomparsi = 269000104;


        public const int spring_mask_aree_rapina = 268440708;
        public const int spring_dtmf_tone_in = 268443436;
        public const int spring_uart_rx_temp_data = 268436140;




        /// <summary>
        /// loc_mess_index (268440572) and loc_mess_point (268440573) are consecutive bytes. Writing
        /// more than one byte at loc_mess_index overwrites loc_mess_point.
        /// </summary>
        public const int spring_loc_mess_index = 268440572;
        public const int spring_cnt_serv_byte = 268444056;



        public const int spring_exf_mac_address = 336541780;
        public const int spring_iep_build_number = 537133308;
        /// <summary>
        /// The timer frequency entries timer0 to timer3 are 4 bytes apart (268457188, 268457192,
        /// 268457196, 268457200), so each one holds at most 32 bits.
        /// </summary>
        public const int spring_timer2_freq = 268457196;
        public const int spring_boot_noName = 436211656;





        public const int spring_k_pos_num_default = 436417836;





        public const int spring_aree_ins_instant = 268440680;
        public const int spring_eep_advanced_par = 88;
        public const int spring_exf_set_eep_address_ola = 335683472;
        public const int spring_an_batt_voltage_count = 268454776;
        public const int spring_walk_test_zones = 268999752;
        public const int spring_v_periodo_test_sia_ip = 268457700;


        public const int spring_k_tmp_default = 436434776;
        public const int spring_secondi_cnt = 268440008;
        public const int spring_proxi_runtime = 268444128;



        /// <summary>
        /// eep_user_code_enable (22500) and eep_user_tast_enable (22572) are eep_ offsets, not
        /// absolute addresses.
        /// </summary>
        public const int spring_eep_user_code_enable = 22500;

        public const int spring_exf_prg_sirena_wls = 336541988;
        public const int spring_eep_code_macro_keypad = 97536;
        public const int spring_loc_mess_point = 268440573;






        /// <summary>
        /// last_dac_value (268455994) is 2 bytes below lmem (268455996), so it is at most 16 bits
        /// wide.
        /// </summary>
        public const int spring_last_dac_value = 268455994;
        public const int spring_eep_aree_proxi_chiave = 22580;
        public const int spring_eep_schedule = 107080;
        public const int spring_sl_dma_function = 268456616;
        public const int spring_v_sia_polling_fail = 268457768;
        public const int spring_v_is_peripheral = 268442770;
        public const int spring_n_wizard_wired_zones = 268440436;
        public const int spring_iep_enable_sign = 537149264;
        public const int spring_IP_UDP_Api = 436437852;
        /// <summary>
        /// The mutex entries are 16 bytes apart, from mutex_codatel at 268456104 through exec,
        /// flash, ibus, int_eep, registra, sl_event and usb, up to mutex_vox at 268456248.
        /// mutex_eep (268456120) lies between codatel and exec.
        /// </summary>
        public const int spring_mutex_exec = 268456136;
        public const int spring_exf_def_macro_tast_parameter_ola = 335682864;
        public const int spring_dummy_1 = 268454808;
        public const int spring_timer3_freq = 268457200;


        public const int spring_eep_prg_termostato = 98304;
        public const int spring_automa_mess = 268443992;
        public const int spring_k_def_code_numtel = 436434516;
        public const int spring_lettori_via_radio = 268999728;
        /// <summary>
        /// messaggi (1048576) is far below the 268xxxxxx variables, like the eep_ offsets, even
        /// though its name has no eep_ prefix.
        /// </summary>
        public const int spring_messaggi = 1048576;

        public const int spring_exf_equation_prg = 336067852;
        public const int spring_exf_prg_wifi = 336553644;
        public const int spring_mem_aree_sab = 268440692;
        public const int spring_exf_def_type_numtel_all = 335684472;
        public const int spring_exf_pin_codici = 336061280;



        /// <summary>
        /// The filter entries are 2 bytes apart: v_filtro_alim at 268457480, then aux_1
        /// (268457488), aux_2, aux_3, bus and overload (268457496). Each one is 16 bits at most.
        /// </summary>
        public const int spring_v_filtro_alim = 268457480;
        public const int spring_aree_not_ready_stay_ev = 268999736;

        public const int spring_USB_FsConfigDescriptor = 268435456;

        public const int spring_req_reset_aree = 268440792;
        public const int spring_exf_prg_zones = 336016404;
        public const int spring_v_sys_internet_assente = 268457788;

        /// <summary>
        /// com_sia_ip_read (268440448) and com_sia_ip_write (268440444) are 4 bytes apart, with
        /// write at the lower address.
        /// </summary>
        public const int spring_com_sia_ip_read = 268440448;
        public const int spring_power_faults_glob = 268439816;
        public const int spring_adapt_index = 268444059;
        public const int spring_boot_spifi_err = 268459344;
        public const int spring_ev_offset = 268440632;





        public const int spring_mem_sab_presenti = 268445280;
        public const int spring_sl_data_sent_recv = 268456604;
        public const int spring_evt_periodico = 268439956;
        public const int spring_exf_cloud_url = 336541788;
        public const int spring_exf_prg_proxi = 336052216;

        public const int spring_ber_calc = 268440012;
        public const int spring_ack_pause = 268444576;

        public const int spring_v_previous_bs200 = 268440644;
        public const int spring_mutex_eep = 268456120;
        public const int spring_exf_prg_termost_quarti_dora = 336559404;


        public const int spring_count_toni = 268444550;


        public const int spring_v_cnt_transazioni_nexus = 268457364;

        /// <summary>
        /// The timer arrays follow one another in the 2684568xx to 2684578xx range (sys_timers,
        /// sysw_timers, timers_5_min, wrd_timers). Their sizes are only bounded by the gap to the
        /// next entry.
        /// </summary>
        public const int spring_timers_5_min = 268457204;
        public const int spring_exf_options_all = 336048624;
        public const int spring_guasti_presenti = 268445272;


        public const int spring_k_test_hs_an_voltage = 436435768;
        public const int spring_k_tapp_casual_position = 268435736;
        public const int spring_exf_prg_bs200 = 335804384;
        public const int spring_eep_par_non_pronto = 23160;
        public const int spring_k_dati_disp = 436416572;
        public const int spring_modem_bit = 268444498;
        public const int spring_tone_max_cnt = 268444480;
        public const int spring_k_range_bloccati = 268435784;
        public const int spring_tcb_siaip_task = 536893632;
        public const int spring_v_vect_test_conn_flags = 268457852;
        public const int spring_exf_prg_generic_term = 336038516;
        public const int spring_exf_net_address = 336542524;
        public const int spring___ctype = 436439400;


        public const int spring_eep_set_lingua = 535;
        public const int spring_var_max_number = 268440430;

        public const int spring_temporizzatori_utilizzati = 268436448;
        public const int spring_g_pUsbApi = 268454676;

        /// <summary>
        /// long_counter (268444492), ms_counter (268444496) and char_to_send (268444500) are 4
        /// bytes apart, so each holds at most 32 bits.
        /// </summary>
        public const int spring_long_counter = 268444492;
        public const int spring_exf_data_on = 336542705;
        public const int spring_phone_settings = 268444592;





        public const int spring_power_faults = 268439820;
        public const int spring_iep_recovery_fm_fault = 537147904;

        public const int spring_k_eventi_sabotaggio = 436433312;
        public const int spring_attesa_ins_disins = 268440596;
        public const int spring_v_nexus_fw_rev = 268457684;
        public const int spring_k_local_serial_port = 436434896;

        public const int spring_k_port_setting_out = 436432884;
        public const int spring_eep_time_cnt = 21144;
        public const int spring_eep_disp_presenti = 564;



        public const int spring_k_socket_nexus_plus_map = 268435804;






        public const int spring_timer0_freq = 268457188;
        public const int spring_quale_dispositivo_in_guasto = 268442780;

        public const int spring_prima_parola = 268440628;



        public const int spring_aree_scenari = 268436464;

        public const int spring_k_port_setting = 436434912;
        public const int spring_SIA_SUPERV = 436429720;

        public const int spring_k_qr_sens_bus_model = 436417164;
        public const int spring_ddns_task_stack = 536879928;
        public const int spring_exf_encrypted_key = 336054328;
        public const int spring_vect_en = 436418100;
        public const int spring_k_test_zone_out = 436435840;
        public const int spring_IP_UDP_Global = 268458592;
        public const int spring_vect_desc_pointer = 436420660;
        public const int spring_count_byte_alim_rx = 268454804;

        public const int spring_string_addr = 268440668;
        public const int spring_stato_centrale = 269000012;




        public const int spring_k_err_cloud = 436420348;
        public const int spring_k_vect_convert = 436420516;


        public const int spring_mutex_flash = 268456152;
        public const int spring_eep_logger_ev = 41424;
        public const int spring_eep_generic_bits = 440;
        public const int spring_n_messages = 268444057;

        /// <summary>
        /// comm_mem and comm_buffers are in the 2689xxxxx range, which lies above most of the
        /// 268xxxxxx variables.
        /// </summary>
        public const int spring_comm_mem = 268959744;
        public const int spring_out_tobe_off = 268452424;

        public const int spring_eep_shared_keys = 14144;

        public const int spring_path_fm_remote = 268440556;
        public const int spring_exf_porta_nexus_sia_ip = 336542716;
        public const int spring_voice_count = 268444577;

        public const int spring_eep_opt_per_ev = 384;
        public const int spring_wrd_timers = 268457872;
        public const int spring_exf_guadagno_telefonico = 336542696;


        public const int spring_iep_mac_address = 537133312;
        public const int spring_exf_cid_numbers = 336041548;
        public const int spring_exf_icon_16x20 = 335740928;
        public const int spring_time_measured = 268444526;


        public const int spring_comm_buffers = 268984900;


        public const int spring_k_diagnostic_enable = 436430996;
        public const int spring_out_beep = 268444062;
        public const int spring_sl_bus_status_pointer = 268439988;
        public const int spring_eep_user_tast_enable = 22572;
        public const int spring_voice_next_addr = 268440580;
        public const int spring_tmp_net_services = 536879164;
        public const int spring_sysw_timers = 268456984;
        public const int spring_k_scegli_stato = 436420500;
        public const int spring_v_bs200_low_battery_key = 268457344;
        public const int spring_vect_sub_except = 436419760;
        public const int spring_cloud_volatile_mbox_buffer = 268440176;
        public const int spring_smart_timers = 268444632;

        /// <summary>
        /// num_buzzer (268439929) and time_buzzer (268439930) are adjacent bytes.
        /// </summary>
        public const int spring_num_buzzer = 268439929;

        public const int spring_tcb_main_task = 268457076;
        /// <summary>
        /// crc16_table is a const table in the 4364xxxxx range. A table with 256 entries of 16 bits
        /// would fill 512 bytes, and the next listed table address above it is more than that away.
        /// </summary>
        public const int spring_crc16_table = 436432312;
        public const int spring_k_stato_linea = 436431624;
        public const int spring_aree_req_arming = 268440836;
        public const int spring_k_taglio_centrale = 436431364;
        /// <summary>
        /// dem_cnt_3, dem_cnt_2 and dem_cnt_1 are consecutive single bytes: 268444522, 268444523
        /// and 268444524. Note that the numbering runs opposite to the address order.
        /// </summary>
        public const int spring_dem_cnt_2 = 268444523;
        public const int spring_cos2pik = 436431788;
        public const int spring_eep_path = 22884;
        public const int spring_disp_sabotati = 269000032;
        public const int spring_tast_listening = 268440625;

        public const int spring_const_cid_tones = 436429824;
        public const int spring_dem_cnt_1 = 268444524;


        public const int spring_exf_def_macro_tast_parameter_all = 335682828;
        public const int spring_eep_tast_queue = 36628;



        public const int spring_mutex_vox = 268456248;
        /// <summary>
        /// count_log_head (269000280) and count_log_tail (269000282) are 2 bytes apart. The eep_
        /// copies reverse the order: tail at 97424, head at 97426.
        /// </summary>
        public const int spring_count_log_tail = 269000282;

        public const int spring_spifi_mem_size = 268456840;

        public const int spring_StepSizeTable = 436418236;
        public const int spring_dem_cnt_3 = 268444522;

        public const int spring_radio_key_pressed = 268442954;
        public const int spring_eep_ricevitore_chiavi = 15276;



        public const int spring_eep_cloud_queue = 2140;
        public const int spring_eep_stato_timers_rt = 20884;
        public const int spring_voice_sample = 268440574;
        public const int spring_eep_options = 552;
        public const int spring_var_gprs_num = 268440524;

        public const int spring_config_mems = 436435952;


        /// <summary>
        /// The exf_ entries start at exf_bootloader (335544320) and lie between 335xxxxxx and
        /// 343xxxxxx, a range separate from both the variables and the 4364xxxxx const tables.
        /// </summary>
        public const int spring_exf_bootloader = 335544320;
        public const int spring_alien_times = 268440408;
        public const int spring_exf_supervisione_wls = 336542700;

        public const int spring_k_timezones = 268435840;
        public const int spring_k_qr_flex5_model = 436417112;
        public const int spring_v_vect_test_conn = 268457836;



        public const int spring_mask_aree_no_ins_non_pronte = 268439796;

        /// <summary>
        /// This entry and a few others have a space before the semicolon. The value is unaffected.
        /// </summary>
        public const int spring_eventi_guasto_galvario = 436433032 ;



        public const int spring_var_4051_read = 268457860;

        public const int spring_pstn_tone_old_check = 268456308 ;
        public const int spring_pattern_sirene = 268440536 ;
        public const int spring_eep_video_log_data = 41256 ;

        public const int spring_var_n_dati_rx_alim = 268457866 ;
        /// <summary>
        /// code_buffer_cnt_rem (268443420) comes 4 bytes before code_buffer (268443424).
        /// num_macro_mess (268443416) and code_1 (268443414) lie just below it.
        /// </summary>
        public const int spring_code_buffer_cnt_rem = 268443420 ;
        public const int spring_timer1_freq = 268457192;

        public const int spring_testo_nak = 436431588 ;
        public const int spring_iep_betalevel = 537133304 ;
        public const int spring_tone_pointer_2 = 268444004 ;
        public const int spring_num_tasto_premuto = 268445284 ;
        public const int spring_k_per_data_loop = 268435876 ;
        public const int spring_eep_aut_tel = 41244 ;
        public const int spring_OS_JLINKMEM_BufferSize = 436437672 ;
        public const int spring_eep_opt_exp = 284 ;
        public const int spring_k_clear_scomparse = 436432104 ;
        public const int spring_tone_pointer_1 = 268444008 ;

        public const int spring_aree_disins = 268440704 ;

        public const int spring_k_att_led = 436416568 ;
        public const int spring_out_on_1 = 268444072 ;
        public const int spring_zone_onboard = 268453196 ;

        public const int spring_k_test_hs_pin_comando = 436435784 ;
        public const int spring_exf_prg_codici = 336101732;

        public const int spring_IP_OS_EventDTask = 268458912 ;
        public const int spring_k_convert_sensitivity = 436430940 ;
        public const int spring_k_default_patterns_2 = 436434596 ;

        public const int spring_evt_limit = 268442758 ;

        public const int spring_k_vect_desc = 436417860 ;

        public const int spring_exf_prg_term_onboard = 336004332;

        public const int spring_stato_aut_tast = 268445300 ;

        public const int spring_netdiscover_buffer = 268989284 ;
        public const int spring_v_test_tastiere_non_vocali = 268457824 ;
        public const int spring_exf_default_data_sign = 335684696;
        public const int spring_v_fast_aux2_current = 268457472 ;
        public const int spring_k_default_sia_pwd = 436434704;
        public const int spring_k_address_data_command = 436432164 ;
        public const int spring_tipo_num = 268440640 ;
        public const int spring_IP_ETH_Static = 268458988 ;
        public const int spring_exf_led_rgb = 336640680 ;
        public const int spring_tcb_usb_task = 268457132 ;
        public const int spring_netserial_task_stack = 536890424 ;
        public const int spring_tone_count_calc = 268444564 ;
        public const int spring_mask_aree_sab_mem = 268440720 ;
        public const int spring_lmem = 268455996 ;
        public const int spring_iep_spare = 537133732;
        public const int spring_exf_zone_default_3_ola = 335682744;
        public const int spring_eep_nebb_wls_presenti = 114396 ;
        public const int spring_k_dis_led = 436417100 ;
        public const int spring_guasti_presenti_prec = 268445268 ;
        public const int spring_v_reset_alien_display = 268457752 ;
        public const int spring_exf_prg_out_termostato = 336554464 ;

        public const int spring_old_edge = 268444520 ;
        public const int spring_IBUSBufferRxTx = 268442984 ;
        public const int spring_seno_point_hi = 268444464 ;
        public const int spring_v_max_ev_values = 268457592 ;
        public const int spring_guasti_gsm_mirror = 268449334 ;
        public const int spring_eep_out_dimmer = 14268 ;
        public const int spring_exf_lingua_utente = 335744288 ;
        public const int spring_exf_internet_verify = 336542148 ;
        public const int spring_conteggio_impulsi_ring = 268440624 ;
        public const int spring_eep_coda_tel = 38428 ;
        public const int spring_k_ibus_baudrate = 436431316 ;
        public const int spring_SupplierAnswer = 268454720 ;
        public const int spring_spifi_cache = 536893688 ;
        public const int spring_ram_stack_usb = 536870912 ;
        public const int spring_exf_chiavi_serial = 336064292 ;
        public const int spring_exf_key_imq = 341999616 ;
        public const int spring_eep_number_address = 23880 ;
        public const int spring_eep_head_tel_point = 41242 ;
        public const int spring_com_pc_functs = 436431704 ;
        public const int spring_eep_exp_wireless = 536 ;
        public const int spring_k_dato_ab_zero = 436430988 ;
        public const int spring_v_modello_centrale = 268457662 ;
        public const int spring_IndexTable = 436418220 ;
        public const int spring_v_uart3_interrupt = 268457832 ;
        public const int spring__TCPv4Funcs = 436438044 ;
        public const int spring_exf_opt_zone_1 = 336001184 ;
        /// <summary>
        /// The IBUS fields are packed tightly: PointerBytesRx at 268442964, PointerBytesTx at
        /// 268442968, NumBytesToRx at 268442972 and CounterBytes at 268442976. After these come
        /// NumCommBytes at 268442980 and ChecksumDati at 268442981, which are single bytes,
        /// followed by BufferRxTx at 268442984.
        /// </summary>
        public const int spring_IBUSCounterBytes = 268442976 ;
        public const int spring_IP_TCP_Global = 268459068 ;
        public const int spring_uart_rx_temp_ora = 268436132 ;
        public const int spring_exf_def_aree_australia = 335682792 ;
        public const int spring_USB_StringDescriptor = 436416516 ;
        public const int spring_exf_peppe_data = 336003196 ;
        public const int spring_exf_lingua = 341389588 ;
        public const int spring_exf_pattern_sirena_2 = 336651140 ;
        public const int spring_command_pointer = 268443000 ;
        public const int spring_exf_prg_scenari = 336060328;
        public const int spring_evt_realtime_gen = 268440396;
        public const int spring_voice_pointer = 268440578 ;
        public const int spring_zone_analogiche = 269000260 ;
        public const int spring_k_local_lan = 436434816 ;
        public const int spring_socket3_ip = 268436184 ;
        public const int spring_eep_macro_tast = 25016 ;
        public const int spring_isteresi_temp = 268439876 ;
        public const int spring_mask_aree_chime_trig = 268440744 ;
        public const int spring_IBUSChecksumDati = 268442981 ;
        public const int spring_evt_realtime = 268440852 ;
        public const int spring_iep_cloud_url = 537133088 ;
        public const int spring_v_filtro_bus = 268457494 ;
        public const int spring_time_on_su_conteggio = 268439972 ;
        public const int spring_code_pc = 268439808;
        public const int spring_v_num_apn_cnt = 268457688 ;
        public const int spring_exf_desc_default_patterns = 341360640;
        public const int spring_v_mac_ap_connected = 268457584 ;
        public const int spring_v_flag_ev_lim = 268457500 ;
        public const int spring_v_tapp_via_radio = 268457816;
        public const int spring_chiavi_programmate = 268437312 ;
        public const int spring_pulse_prot_gen = 268444096 ;
        public const int spring_exf_def_type_numtel_australia = 335684488 ;
        public const int spring_k_led_rgb_default = 268435816 ;
        public const int spring_exf_prg_tapp = 336553864 ;
        public const int spring_v_check_prog_evt_rt = 268452816;
        public const int spring_IP_Global = 268458288;
        public const int spring_serial_pointer = 268442764;
        public const int spring_exf_out_dimm_evt = 336055828 ;
        public const int spring_sys_timers = 268456844 ;
        public const int spring_iep_idc_language = 537133372 ;
        public const int spring_exf_phone_number = 336053816 ;
        public const int spring_act_message_tast = 268440648 ;
        public const int spring_tast_leds_to_update = 268444020 ;
        public const int spring_count_pstn = 268444461 ;
        public const int spring_exf_def_aree_ita = 335682816;
        public const int spring_guasti_tastiere = 268442872;
        public const int spring_out_rt_act = 268452292 ;
        public const int spring_exf_prg_video = 336055208;
        public const int spring_tastiera_timer_in_prog = 268442959 ;
        public const int spring_k_ibus_timeout = 436417104;
        public const int spring_dtmf_tones = 436431820 ;
        public const int spring_eep_cloud_status = 130816 ;
        public const int spring_dw_timers = 268454812 ;

        /// <summary>
        /// presc_1 (268444574) and ring_count (268444575) are adjacent bytes.
        /// </summary>
        public const int spring_presc_1 = 268444574 ;
        public const int spring_ptr_proxi_rt = 268444124 ;
        public const int spring_string_show = 436418416 ;
        public const int spring_codifica_in = 268440549 ;
        public const int spring_k_prg_nebbiogeno = 436434736 ;
        public const int spring_adc_setup_1 = 268454764 ;
        public const int spring_k_descr_agenti = 436433216 ;
        public const int spring_v_mirror_staz_ev = 268457632 ;
        public const int spring_eep_mem_sab_term = 24076 ;
        public const int spring_tast_pointer = 268442992 ;
        public const int spring_exf_zone_default_1_all = 335682696 ;
        public const int spring_ingressi = 268444544 ;
        public const int spring_tcb_netserial_task = 536893296 ;
        public const int spring_sl_events_head = 268456820 ;
        public const int spring_eep_user_proxi_enable = 22564 ;

        public const int spring_seno_point_lo = 268444468 ;
        public const int spring_v_astro_status = 268457332 ;
        public const int spring_boot_spifi_mem_size = 268459348 ;

        public const int spring_adc_setup_0 = 268454756 ;
        public const int spring_v_new_pwd = 268457668 ;

        public const int spring_cloud_command_buffer = 268988160 ;
        public const int spring_eep_wls_tapp = 114336 ;
        public const int spring_exf_def_macro_tast_australia = 335682936 ;
        public const int spring_esito_comando_pc = 268440401 ;
        public const int spring_k_line_number = 436420416 ;
        public const int spring_eep_barcode_save = 52 ;
        public const int spring_open_tamper = 268449336 ;
        public const int spring_OS_pfOnTerminate = 268459584 ;
        public const int spring_voice_buffer = 268447320 ;
        public const int spring_exf_periodo_test_sia_ip = 336542708 ;

        public const int spring_k_prg_sirena_ds100 = 436434744 ;
        public const int spring_eep_evt_periodico = 452 ;
        public const int spring_num_macro_mess = 268443416 ;

        public const int spring_code_buffer = 268443424 ;
        public const int spring_exf_prg_timers = 336094532;
        public const int spring_k_socket_nexus_map = 268435800 ;

        public const int spring_exf_gsm_apn_table = 343078384 ;
        public const int spring_exf_def_aree_ola = 335682804 ;
        public const int spring_return_pc = 268439800 ;
        public const int spring_f_opt_per_ev = 268436460 ;
        public const int spring_wiz_out_1 = 268440433 ;
        public const int spring_var_4066_read = 268457864 ;
        public const int spring_exf_eventi = 336214180 ;
        public const int spring_time_tone_hi = 268444560 ;
        public const int spring_mask_aree_guasti = 268440724 ;
        /// <summary>
        /// prescaler_1, prescaler_2 and prescaler_3 are consecutive bytes (268456304 to 268456306),
        /// each one byte wide.
        /// </summary>
        public const int spring_prescaler_1 = 268456304 ;

        public const int spring_vect_menu = 436421888;
        public const int spring_exf_temporizzatori = 336066712 ;

        public const int spring_v_enroll_result = 268984888 ;
        public const int spring_v_prg_can_cloud = 268457712 ;
        public const int spring_testo_inim = 436431580 ;
        public const int spring_k_cnt_default = 436434492 ;
        public const int spring_netdiscover_task_stack = 536880952 ;
        public const int spring_automa_adc = 268454780 ;
        public const int spring_count_prot_char = 268984892 ;
        public const int spring_termostato_cnt = 268440547 ;
        public const int spring_mem_sab_term = 268453068 ;
        public const int spring_vect_descr = 436420720 ;
        public const int spring_zone_not_ready = 268449752 ;
        public const int spring_IP_OS_pIPTask = 268458952 ;
        public const int spring_SystemCoreClock = 268457944 ;
        public const int spring_term_adj = 269000248 ;
        public const int spring_user_options = 268445304 ;
        public const int spring_exf_tast_domotic = 336542748 ;
        public const int spring_val_maggioranza = 268444516 ;
        public const int spring_jamming_flags = 268442772 ;
        public const int spring_cloud_status = 268436120 ;
        public const int spring_v_fast_vbus_current = 268457476 ;
        public const int spring_eventi_mem = 436433084 ;
        public const int spring_loop_counter = 268440804 ;
        public const int spring_prescaler_2 = 268456305 ;
        public const int spring_eep_schedule_heater_act = 114080 ;
        /// <summary>
        /// sl_events starts at 268456620 and sl_events_head at 268456820, so the event area holds
        /// at most 200 bytes. Overflow and tail follow at 268456824 and 268456828.
        /// </summary>
        public const int spring_sl_events = 268456620 ;

        public const int spring_prescaler_3 = 268456306 ;
        public const int spring_exf_opt_macro_tast_sudamerica = 335682900 ;
        public const int spring_encode_num_char = 268440550 ;
        public const int spring_zones_runtime = 268445308 ;
        public const int spring_proxi_to_update = 268444040 ;
        public const int spring_v_bitfield_scheduler_active = 268457340 ;
        public const int spring_gfmul_e = 436430624 ;
        public const int spring_com_sia_ip_write = 268440444 ;
        public const int spring_CRP_WORD = 436216572 ;
        public const int spring_v_cloud_errors = 268457352 ;
        public const int spring_evt_gen_memory = 268440392 ;
        public const int spring_gfmul_b = 436430112 ;
        public const int spring_gen_query = 268454992 ;
        public const int spring_g_pfn_boot_vectors = 436207616 ;
        /// <summary>
        /// The fast current entries are 2 bytes apart: aux1 at 268457470, aux2 at 268457472, aux3
        /// at 268457474 and vbus at 268457476.
        /// </summary>
        public const int spring_v_fast_aux3_current = 268457474 ;
        public const int spring_exf_webapi_config = 336640800 ;
        public const int spring_gfmul_d = 436430368 ;
        public const int spring_v_sonde_temp_via_radio = 268457784 ;
        public const int spring_scenario_ins_non_pronto = 268440551 ;
        public const int spring_mappa_toni = 436434152 ;
        public const int spring_aree_not_ready_away_led = 268440676 ;
        public const int spring_stato_indicatori = 268445248 ;
        public const int spring_macro_nexus_latam = 436431468 ;
        public const int spring_testo_ack = 436431576 ;
        public const int spring_v_time_test_conn = 268457828 ;
        public const int spring_var_n_dati_tx_alim = 268457868 ;
        public const int spring_vect_desc_wait = 436420716 ;
        public const int spring_seno_hi = 436434280 ;
        public const int spring_num_write_eep = 268436122 ;
        public const int spring_exf_zone_default_1_australia = 335682732 ;
        public const int spring_req_reset_memorie_aree = 268440772 ;
        public const int spring_com_pc = 268439804;
        public const int spring_vect_cond_logger = 436418716 ;
        public const int spring_k_autoacq_perif = 268435532 ;
        public const int spring_tastiera_in_prog = 268440660 ;
        public const int spring_v_mac_address = 268988152;
        public const int spring_eep_cloud_queue_space = 640 ;

        public const int spring_mask_aree_chime = 268440740 ;
        public const int spring_exf_zone_default_2_australia = 335682720 ;
        public const int spring_exf_time_mess_on_kbd = 336542698 ;
        public const int spring_SupplyComm = 268454748 ;
        public const int spring_tcb_cloud_lan_command_task = 536893464 ;
        public const int spring_alim_rx_tx_pointer = 268454772 ;
        public const int spring_IP_PHY_Driver_Generic = 436437724 ;
        public const int spring_k_keepalive_timeout = 436438320 ;
        public const int spring_preavv_time_su_aree = 268440764 ;
        public const int spring_k_comp_filtro = 436431836 ;
        public const int spring_mask_aree_zone_prova = 268440716 ;
        public const int spring_k_tapp_pos_evt = 436431452 ;
        /// <summary>
        /// eep_hd_logger_index (130818), eep_hd_logger_ricircolo (130820) and eep_count_lan_reset
        /// (130821) follow eep_cloud_status (130816). ricircolo and count_lan_reset are one byte
        /// apart, so ricircolo is a single byte.
        /// </summary>
        public const int spring_eep_hd_logger_index = 130818 ;
        public const int spring_v_reset_silente_running = 268457759 ;
        public const int spring_mutex_usb = 268456232 ;
        public const int spring_entry_time_scaduti = 268440752 ;
        public const int spring_exf_term_default_ola = 335682660 ;
        public const int spring_lingua = 269000245 ;
        public const int spring_git_label = 436469712 ;
        public const int spring_res_all_index = 268440627 ;
        public const int spring_cloud_spec_key = 268454784 ;
        public const int spring_dem_stabilize = 268444519 ;
        public const int spring_sia_num_car = 268436130 ;
        public const int spring_queue_count_ev_tail = 268440527 ;

        public const int spring_eep_path_fm_remote = 22976 ;
        public const int spring__IPTCB = 536893240 ;
        public const int spring_v_enroll = 268984844 ;
        public const int spring_IBUSNumCommBytes = 268442980 ;
        public const int spring_eep_fuso_orario = 84 ;
        public const int spring_read_ricircolo_first = 268440616 ;
        public const int spring_k_lock_code = 436434724 ;
        public const int spring_sensibilita_squillo = 268440554 ;
        public const int spring_smartlan_comm = 268457916 ;
        public const int spring_v_out_all_globale = 268439924;
        public const int spring_v_exp_flex5s = 268457440 ;
        public const int spring_iep_spec_cloud_key = 537149232 ;
        public const int spring_eep_settings_tast = 22312 ;
        public const int spring_tcb_ddns_task = 536893576 ;
        public const int spring_sec_w_timers = 268456492 ;
        public const int spring_eep_mem_all_zone = 24204;
        public const int spring_exf_zone_default_4_all = 335682672 ;
        public const int spring___heaps = 268460224 ;
        public const int spring_stato_timers_rt = 268999744 ;
        public const int spring_mask = 436431544 ;

        public const int spring_k_def_eventi = 268435808 ;
        public const int spring_k_row_command = 436420476 ;
        public const int spring_eep_apn_table_count = 114328 ;
        public const int spring_vect_functs = 436421568 ;
        public const int spring_count_dtmf = 268454806 ;
        public const int spring_sia_pos_num_seq = 268436188 ;

        public const int spring_quick_counter = 268444088 ;
        public const int spring_k_set_leds_ready = 436429680 ;
        public const int spring_reg_fuso_orario = 268440437 ;
        public const int spring_k_tapp_pos_tas = 436431460 ;
        public const int spring_out_on = 268444080;
        public const int spring_f_allsab = 436433200 ;
        public const int spring_proxi_su_frutto = 269000016 ;
        public const int spring_eep_autoins_aree = 24768 ;
        public const int spring_service_ptr = 268442996 ;
        public const int spring_automa_apn = 268443980 ;
        public const int spring_old_hi_edge = 268444510;
        public const int spring_exf_wls_keys = 335804684 ;

        public const int spring_v_num_apn_fields = 268457690 ;
        public const int spring_mem_all_zone = 268450256 ;
        public const int spring_exf_opt_macro_tast_all = 335682876 ;
        public const int spring_last_agente = 268440818 ;
        public const int spring_v_rise_today = 268457760 ;
        public const int spring_advanced_monostable = 268454480 ;
        public const int spring_sia_crc = 268436128 ;
        public const int spring_iep_flash_size = 537133360 ;
        public const int spring_iep_old_panel_model = 537133364 ;
        public const int spring_counter_1 = 268444452;
        public const int spring_IP_PHY_Generic = 436437748 ;
        public const int spring_exf_webapi_white_list = 342002616 ;
        public const int spring_seno_lo_singolo = 436434328 ;
        public const int spring_exf_def_type_numtel_ola = 335684504 ;
        public const int spring_k_local_serial_io = 436434880 ;
        /// <summary>
        /// v_reset_silente_done (268457758) and v_reset_silente_running (268457759) are adjacent
        /// single bytes.
        /// </summary>
        public const int spring_v_reset_silente_done = 268457758 ;
        public const int spring_prendi_url = 268439928 ;
        public const int spring_exf_prg_can_cloud = 336542703 ;
        public const int spring_options_all = 268444528 ;
        public const int spring_vect_min_value = 436428144 ;
        public const int spring_v_filtro_aux_3 = 268457492 ;

        public const int spring_press_enter = 268440432 ;

        public const int spring_v_filtro_aux_1 = 268457488;
        public const int spring_mask_aree_tot = 268456096 ;
        public const int spring_k_firmware_sign = 436210712 ;

        public const int spring_v_filtro_aux_2 = 268457490 ;
        public const int spring_ack_const = 436429736 ;
        public const int spring_act_mess = 268444456 ;
        public const int spring_exf_desc_default = 341365120 ;
        public const int spring_k_qr_nebbiogeno_model = 436417132 ;
        public const int spring_n_tentativi = 268440661 ;
        public const int spring_iep_panel_model = 537133366 ;
        public const int spring_SIA_DCS = 436429696 ;
        public const int spring_entry_time_su_aree = 268440756 ;
        public const int spring_eep_dummy_x = 114327 ;
        public const int spring_term_runtime = 268451016 ;
        public const int spring_ll_apertura_centrale = 268440808 ;
        public const int spring_guasti_nebbiogeno = 268455952 ;
        public const int spring_act_par = 268440646 ;
        public const int spring_vect_n_max = 436419608 ;
        public const int spring_k_restore_disp = 436431852 ;
        public const int spring_scheda_vocale = 268439992 ;
        public const int spring_test = 268440440 ;
        public const int spring_ring_count = 268444575 ;
        public const int spring_buffer_sia_num_seq = 268436152 ;
        public const int spring_vect_cond_menu = 436418732 ;
        public const int spring_disp_presenti = 269000176 ;
        public const int spring_mem_sab_presenti_prec = 268445276 ;
        public const int spring_exf_enable_tapparelle = 336559224 ;
        public const int spring_IBUSPointerBytesTx = 268442968 ;
        public const int spring_IP_OS_RSema = 268458936 ;
        public const int spring_exf_imsi_nexus = 336595452 ;
        public const int spring_sys_ibus_status = 268442960 ;
        public const int spring_prg_tapp_default = 436434796 ;
        public const int spring_exf_lista_stato_webapi = 342003620 ;
        public const int spring_w_mask = 436431592 ;
        public const int spring_v_set_today = 268457764 ;
        public const int spring_vect_except = 436419032 ;
        public const int spring_adpcm_state = 268440564 ;
        public const int spring_v_out_sab_globale = 268439922 ;
        public const int spring_err_dem_count = 268444060 ;
        public const int spring_proxi_tast_addr = 268442955 ;
        public const int spring_eep_sequence_number = 2144 ;
        public const int spring_k_event_list = 436431016 ;
        public const int spring_exf_icon_out = 336046600 ;
        public const int spring_v_versione_primelan = 268457854 ;
        public const int spring_mutex_sl_event = 268456216 ;
        public const int spring_k_sab_types = 436432996 ;
        public const int spring_eep_aree_count_straord = 24772 ;
        public const int spring_pSpifi = 268456300 ;
        public const int spring_BSP_IP_Api = 436438332 ;
        public const int spring_dtmf_max = 268444472;
        public const int spring_eep_zone_escluse_da_code = 20892 ;

        public const int spring_exp_wireless = 268440416 ;
        public const int spring_iep_flash_manufacturer = 537133362 ;
        public const int spring_OS_Version = 436439368 ;
        public const int spring_eep_code_2_enable = 468 ;
        /// <summary>
        /// fast_timers and stato_indicatori are 8 bytes apart (268445240 and 268445248).
        /// </summary>
        public const int spring_fast_timers = 268445240 ;
        public const int spring_exf_prg_http_out = 336651480 ;
        public const int spring_eep_user_enable = 21296;
        public const int spring_save_ev_type = 268444484;
        public const int spring_stato_indicatori_mirror = 268444016 ;
        public const int spring_periodicita = 268439940 ;
        public const int spring_ibus0_buffer = 268995480 ;
        public const int spring_eep_count_lan_reset = 130821 ;
        public const int spring_mutex_int_eep = 268456184 ;
        public const int spring_evt_running = 268442760 ;
        public const int spring_exf_opt_macro_tast_ola = 335682912 ;
        public const int spring_ms_counter = 268444496 ;
        public const int spring_macro_run = 268442948 ;
        public const int spring_gfmul_9 = 436429856 ;
        public const int spring_eep_cicli_zone_rt = 21304 ;
        public const int spring_v_bus_loop_counter = 268457348 ;
        public const int spring_exf_prg_chiavi = 336075532 ;
        public const int spring_eep_dummy = 108 ;
        public const int spring_exf_def_macro_tast_sudamerica = 335682948 ;
        public const int spring_exf_delay_fault_ac = 336542693 ;
        public const int spring__IPStack = 536892472 ;
        public const int spring_eep_opt_tast = 25196 ;
        public const int spring_mem_aree_disins = 268440700 ;
        public const int spring_vect_titles_1 = 436429312 ;
        public const int spring_k_hss_current = 436432864 ;
        public const int spring_aree_ins_away = 268440688 ;
        public const int spring_IBUSNumBytesToRx = 268442972 ;
        public const int spring_eep_aree_next_ins = 24804;
        public const int spring_exf_hidden_logger = 342032384 ;
        public const int spring_v_gen_1 = 268436072 ;
        public const int spring_exf_prg_terminals = 336004344 ;
        public const int spring_scenario_alien = 268444566 ;
        public const int spring_msg_vox_su_tastiere = 268444048 ;
        public const int spring_exf_zone_default_2_all = 335682684 ;
        public const int spring_exf_num_isolatori_in_cascata = 336542701 ;
        public const int spring_k_qr_staz_alim_model = 436417192 ;
        public const int spring_dtmf_buffer = 268443012 ;
        public const int spring_k_galvario_descriptions = 452988280 ;
        public const int spring_exf_def_macro_tast_all = 335682924 ;
        public const int spring_ack_param = 268444580 ;
        public const int spring_OS_SysTimer_Settings = 268459688 ;
        public const int spring_k_address_command = 436432128 ;
        public const int spring_usb_task_stack = 268993432 ;
        public const int spring_k_set_suoni = 436429612 ;
        public const int spring_exf_prg_ntc = 336639912 ;
        public const int spring_eep_wls_tastiere = 112 ;
        public const int spring_old_lo_edge = 268444508 ;
        public const int spring_eep_periodicita = 444 ;
        public const int spring_count_byte_alim_tx = 268454805 ;

        public const int spring_k_qr_nexus_model = 436417140 ;
        public const int spring_global_status = 268455896 ;
        public const int spring_fast_counter = 268444092 ;
        public const int spring_k_software_data = 436216832 ;
        public const int spring_exf_zone_default_2_ola = 335682756 ;
        public const int spring_pacchetto_speciale_sia_ip = 268440400 ;
        public const int spring_n_loc_messages = 268440402 ;
        public const int spring_loop_functs = 436433932 ;
        public const int spring_mutex_codatel = 268456104 ;
        public const int spring_eep_dummy_1 = 97628 ;
        public const int spring_pattern_attuale = 268440546 ;
        public const int spring_ExtRateIn = 436429688 ;
        public const int spring_eep_guasti_non_pronto = 388 ;
        public const int spring_eventi_guasto = 436433012 ;
        public const int spring_USB_DeviceDescriptor = 436416496 ;
        public const int spring_iep_correzione_flash = 537133300 ;
        public const int spring___Ciob = 268459736 ;
        public const int spring_eep_dummy_2 = 114420 ;
        public const int spring_k_qr_siren_model = 436417172 ;

        public const int spring_eventi_stoppabili = 436433140 ;
        public const int spring_ddns_buffer = 536879548 ;
        public const int spring_ms_time_measured = 268444488 ;
        public const int spring_OS_Global = 268459592 ;
        public const int spring_SIA_DCS_AES = 436429708 ;
        public const int spring_seno_lo = 436434304 ;
        public const int spring_exf_prg_sirena_ds100 = 336640880 ;
        public const int spring_k_vect_desc_default = 436417956 ;
        public const int spring_sl_low_function = 268456832 ;

        public const int spring_exf_def_macro_code_all = 335684560 ;
        public const int spring_vis_temperatura = 268440608 ;
        public const int spring_tastiere_attempt = 268442958 ;
        public const int spring_prev_value = 268440576 ;
        public const int spring_v_tel_beep = 268457820 ;

        public const int spring_tast_index_1 = 268445296 ;
        public const int spring_mask_stop_all_aree = 268440800 ;
        public const int spring_exf_pattern_sirena = 336004260;

        public const int spring_exf_def_macro_code_num_all = 335684520 ;
        public const int spring_tast_index_0 = 268445298 ;
        public const int spring_boot_pSpifi = 268459340 ;
        public const int spring_time_cnt = 269000004 ;
        public const int spring_last_locazione = 268440816 ;

        public const int spring_aut_tel = 268443440;
        public const int spring_eep_sirene_wls_presenti = 224 ;
        public const int spring_exf_def_macro_tast_parameter_sudamerica = 335682852 ;
        public const int spring_v_internet_test_cnt = 268457516 ;
        public const int spring_v_exp_tamp_disable = 268457456 ;
        public const int spring_cloud_lan_command_task_stack = 536888376 ;
        public const int spring_mask_aree_all = 268440736;
        public const int spring_exf_user_out_enable = 336549476 ;
        public const int spring_exf_n_attempts = 336542691 ;
        public const int spring_boot_famCount = 268459352 ;
        public const int spring_SIA_SUPERV_AES = 436429728 ;
        public const int spring_sl_events_overflow = 268456824 ;
        public const int spring_queue_count = 268440528 ;
        public const int spring_service_chk = 268444055;
        public const int spring_aree_not_ready_stay_led = 268440672 ;
        public const int spring_exf_prg_tastiere = 336048928 ;

        public const int spring_eventi_manomiss_50131_1_tab_7 = 436432824 ;

        public const int spring_nv_cloud_queue = 268456264 ;
        public const int spring_siaip_task_stack = 536881720 ;
        public const int spring_old_ms_edge = 268444486 ;
        public const int spring_eep_id_cloud = 41416;
        public const int spring_exf_event_lim = 336640292 ;
        public const int spring_tcb_bus_task = 268457020 ;
        public const int spring_listen_last = 268440620 ;
        public const int spring_k_analisi_guasti = 436435528 ;
        public const int spring_num_isolatori_in_cascata = 268440592 ;
        public const int spring_aree_tastiere = 268439616 ;
        public const int spring_exf_def_aree_all = 335682780 ;
        public const int spring_char_to_send = 268444500 ;
        public const int spring_IP_CACHE_Config = 268458272 ;

        public const int spring_mask_aree_all_mem = 268440728 ;
        public const int spring_baud_rate_index = 268444517 ;
        public const int spring_v_test_connessione = 268457822;
        public const int spring_n_squilli = 268440555 ;
        public const int spring_v_progress_tapp = 268457716 ;
        public const int spring_k_qr_tapp_model = 436417200 ;
        public const int spring_head_tel_point = 268455992 ;
        public const int spring_mem_guasti_zone = 268450004;
        public const int spring_sia_cnt_buffer_ip = 268436148 ;

        public const int spring_tast_chiamante = 268442769 ;
        public const int spring_exf_zone_default_1_ola = 335682768 ;

        public const int spring_k_qr_sonda_temp_model = 436417184 ;

        public const int spring_exf_term_adj = 336047612 ;
        public const int spring_count_pstn_tone_check_up = 268454807 ;

        public const int spring_v_pwr_evt_flags = 268457748 ;
        public const int spring_eep_last_modins_proxi = 24708 ;

        public const int spring_tast_rt = 268448404 ;
        public const int spring_v_evt_all_area = 268457368 ;
        public const int spring_options = 268444532;

        public const int spring_k_macro_alien = 436420424 ;
        public const int spring_mem_sin_2 = 268444546 ;

        public const int spring_timer_served = 268440813 ;
        public const int spring_eep_manual_path = 23068 ;
        public const int spring_eep_tapp_wls_presenti = 114332 ;

        public const int spring_mem_sin_1 = 268444548 ;
        public const int spring_aree_in_reset = 268440776 ;

        public const int spring_tast_attiva = 268442953 ;
        public const int spring_exf_zone_default_3_australia = 335682708 ;
        public const int spring_k_sia_ccc_strings = 436417236 ;
        public const int spring_ack_par_point = 268443004 ;
        public const int spring_num_char = 268444504 ;
        public const int spring_zone_incluse = 268450508 ;
        public const int spring_exf_sensib_squillo = 336542699 ;
        public const int spring_exf_add_opt_out = 336003248 ;
        public const int spring_v_termostato_cnt_mrror = 268457821 ;
        public const int spring_iep_lic_status = 537133368 ;
        public const int spring_queue_count_ev_head = 268440526 ;
        public const int spring_exf_term_adv = 336623752;
        public const int spring_v_n_timers_plus_1 = 268457664 ;

        public const int spring__ICMPV4_Static = 268458900 ;
        public const int spring_exf_contatori = 336066292 ;
        public const int spring_iep_lic_voice_present = 537133371 ;
        public const int spring_req_reset_aree_glob_all = 268440788 ;
        public const int spring_exf_set_eep_address_all = 335683972 ;
        public const int spring_k_sia_evt = 436417376 ;
        public const int spring_iic_write_monitor = 268440404 ;
        public const int spring_eventi_servizio = 436431672 ;
        public const int spring_v_win = 268444368 ;
        public const int spring_k_nexus_string = 436417232 ;
        public const int spring_timer_corr = 268440000 ;
        public const int spring_k_prg_sirena_wls = 436434760 ;
        public const int spring_tcb_cloud_event_task = 536893520 ;
        public const int spring_wiz_tx = 268436192 ;
        public const int spring_codifica_out = 268440548 ;
        public const int spring_eep_ingressi_in_programmazione = 97626 ;
        public const int spring_exf_default_data_ev = 335642624 ;
        public const int spring_exf_def_macro_tast_ola = 335682960 ;
        public const int spring_k_default_sia_ev_single = 436434620 ;

        public const int spring_cloud_volatile_mbox = 268440352 ;
        public const int spring_exf_term_default_all = 335682624 ;
        public const int spring_boot_famHead = 268459356 ;
        public const int spring_durata_toni = 268444552 ;
        public const int spring_eep_wls_sirens = 204 ;
        public const int spring_term_onboard = 268453984 ;
        public const int spring_sia_ip_poll_flag = 268456600 ;
        public const int spring_count_log_head = 269000280 ;
        public const int spring_exf_voice_vol = 336542697 ;
        public const int spring_f_tipo_term = 268453348 ;
        public const int spring_first_boot_disp = 268444570 ;
        public const int spring_k_modelli_ascii = 436432872 ;
        public const int spring_tast_msg = 268440630 ;
        public const int spring_exf_new_monostable = 336549604;
        public const int spring_aree_pc = 268439812 ;

        public const int spring_exf_def_macro_code_num_australia = 335684608 ;
        public const int spring_bus_task_stack = 268989336 ;
        public const int spring_vect_toni = 268444584 ;
        public const int spring_exf_bus_baudrate = 336542702 ;
        public const int spring_voice_index = 268440588 ;
        public const int spring_exp_dac = 268999712 ;
        public const int spring_req_stop_all_aree = 268440796 ;
        public const int spring_proxi_attempt = 268442956 ;
        public const int spring_eep_cloud_enroll_first_code = 114260 ;

        public const int spring_exf_net_services = 336542256 ;
        public const int spring_eep_isteresi_temp = 236;

        public const int spring_pausa_toni = 268444551 ;
        public const int spring_exf_firmware = 343408640 ;
        public const int spring_iep_idc_licences = 537133652 ;
        public const int spring_exf_icon_out_off = 336548464 ;
        public const int spring_IP_ARP_Static = 268458196 ;

        public const int spring_cloud_nexus_command_task_stack = 536886328 ;

        public const int spring_v_tipo_centrale = 268457830 ;
        public const int spring_guasti_sirene = 268442920 ;
        public const int spring_chksum_rem = 268444499 ;
        public const int spring_mask_aree_sab = 268440732 ;

        public const int spring_vect_titles = 436428464 ;

        public const int spring_mems_status = 268456100 ;

        public const int spring_exf_prg_nebbiogeno = 336651280;
        public const int spring_iep_css_code = 537149248 ;

        public const int spring_req_reset_aree_glob_sab = 268440784 ;
        public const int spring_expander_attempt = 268442957 ;
        public const int spring_correzione_flash = 268454800 ;
        public const int spring_time_serv_bit = 268444054 ;
        public const int spring_eep_dummy_runtime = 14264 ;
        public const int spring_exf_def_macro_code_australia = 335684648 ;
        /// <summary>
        /// comando_esteso and the other entries in the 268440523 to 268440528 range are mostly
        /// single bytes: queue_count_ev_head at 526, queue_count_ev_tail at 527, and queue_count at
        /// 528.
        /// </summary>
        public const int spring_comando_esteso = 268440523 ;
        public const int spring_tcb_netdiscover_task = 536893352 ;
        public const int spring_lunghezza_sia_ip = 268436124;
        public const int spring_delay_broadcast = 268440642 ;
        public const int spring_k_evt_single = 436431256;
        public const int spring_const_pulse_tones = 436429836;
        public const int spring_prg_param = 268440658 ;
        public const int spring_exf_wifi_test_data = 336640268 ;
        public const int spring_k_set_leds_not_ready = 436429672 ;
        public const int spring_min_timers = 268444708 ;
        public const int spring_iep_paese = 537133296 ;
        public const int spring_OscRateIn = 436429692 ;
        public const int spring_k_hss_coefficient = 436432856 ;
        public const int spring_ram_zones = 268449352 ;
        public const int spring_mappa_tasti_alfanum = 436435972;
        public const int spring_tone_count = 268444565 ;
        public const int spring_contatori = 268444600 ;
        public const int spring_exf_prg_wifi_test = 336640004 ;
        public const int spring_scheduler_served = 268440814 ;
        public const int spring_exf_n_messages = 336542690 ;
        public const int spring_exf_mirror_prog_data = 342078384 ;
        public const int spring_v_fast_aux1_current = 268457470 ;
        public const int spring_val_analog = 268444412 ;
        public const int spring_exf_term_default_sudamerica = 335682648 ;
        public const int spring_k_def_name = 268435536 ;
        public const int spring_exf_term_default_australia = 335682636 ;
        public const int spring_aree_in_stop_all = 268440780 ;
        public const int spring_controllo_cnt = 268440004 ;
        public const int spring_aree_codici = 268437616 ;
        public const int spring_eep_messaggio_in_prog = 636 ;
        public const int spring_k_ita_descriptions = 436417788 ;
        public const int spring_OS_DebugInfo = 436439321 ;
        public const int spring_val_analog_1 = 268444372 ;
        public const int spring_time_buzzer = 268439930 ;
        public const int spring_tastiere_vocali = 269000008 ;
        public const int spring_low_batt_wls = 268450888 ;
        public const int spring_integra_dem_300 = 268444518 ;
        public const int spring_reset_memorie_aree = 268440768 ;
        public const int spring_exf_n_lingue = 336542704 ;
        public const int spring_eep_out_add = 392 ;
        public const int spring_eep_count_log_tail = 97424 ;
        public const int spring_count_rewrite = 268444460 ;
        public const int spring_attempt_scomparsi = 268440626 ;
        public const int spring_iep_lic_free_1 = 537133370 ;
        public const int spring_proxi_wait_2 = 268444024 ;
        public const int spring_exf_prg_aree = 336048628 ;
        public const int spring_k_qr_tast_model = 436417208 ;
        public const int spring_out_tobe_on = 268452556 ;
        public const int spring_vect_prg_comm_length = 436431728 ;
        public const int spring_com_pointer = 268443996 ;
        public const int spring_eep_output_on = 21148 ;
        public const int spring_spm = 436431552 ;
        public const int spring_v_programmazione_wifi = 268457713 ;
        public const int spring_v_attempt_nexus = 268457338 ;
        public const int spring_disp_attempt = 268439864 ;
        public const int spring_proxi_wait_1 = 268444032 ;
        public const int spring_v_act_canale = 268984834 ;
        public const int spring_aree_ins_stay = 268440684 ;
        public const int spring_bus_lock = 268440662;
        public const int spring_main_task_stack = 268991384 ;
        public const int spring_net_tx_vect = 268444000 ;
        public const int spring_eep_last_result = 24924 ;
        public const int spring_boot_lmem = 268459240 ;
        public const int spring_view_panic = 268445252 ;
        public const int spring_k_qr_video_model = 436417216 ;
        public const int spring_var_prg_1 = 268440636 ;
        public const int spring_eep_user_timer_enable = 22492 ;
        public const int spring_v_pass_wifi = 268457698 ;
        public const int spring_count_squawk = 268440403 ;

        public const int spring_eep_hd_logger_ricircolo = 130820 ;
        public const int spring_dtmf_res_vect = 268999680 ;
        public const int spring_eep_barcode_verify = 48 ;
        public const int spring_exf_def_macro_tast_parameter_australia = 335682840 ;

        public const int spring_v_check_prog_evt_aree = 268440376 ;
        public const int spring_OS_sCopyright = 436439372 ;

        public const int spring_proxi_su_tastiera = 269000024 ;
        public const int spring_fact_filter = 268449340 ;
        public const int spring_eep_stato_ins_aree = 24060 ;
        public const int spring_exf_n_squilli = 336542692 ;

        public const int spring_eep_zone_incluse = 24456 ;
        public const int spring_config_mems2 = 436435964 ;
        public const int spring_k_vect_confirm = 436435880 ;
        public const int spring_cloud_event_buffer = 268989184 ;
        public const int spring_eep_count_log_head = 97426 ;
        public const int spring_exf_sia_ip_url = 336054808 ;
        public const int spring_k_qr_reader_model = 436417152 ;

        public const int spring_IP_Driver_LPC43 = 436437908 ;
        public const int spring_eep_par_in_prg = 36536 ;
        public const int spring_eep_chiavi_abilitate = 22820 ;
        public const int spring_cnt_serv_bit = 268444053 ;

        public const int spring_out_add = 268437264 ;

        public const int spring_fast_z_counter = 268444100 ;
        public const int spring_v_connect_result = 268457365 ;
        public const int spring_k_logger_struct = 436433336 ;
        public const int spring_uscite_monostabili = 268453852 ;
        public const int spring_const_dec_select = 436429828 ;
        public const int spring_eep_proxi_badkey_counter = 16276 ;
        public const int spring_g_pfnVectors = 436215808 ;
        public const int spring_mask_aree_autoins = 268440748 ;
        public const int spring_v_guadagno_telefonico = 268457515 ;
        public const int spring_tone_measure = 268444478 ;
        public const int spring_v_test_connessione_1 = 268457823 ;

        public const int spring_proxi_attivo = 268442952;
        public const int spring_vect_max_value = 436421676 ;
        public const int spring_exf_country_language = 341378560 ;
        public const int spring___end_of_heap = 268460220 ;
        public const int spring_k_qr_mentor_model = 436417124 ;
        public const int spring_v_filtro_overload = 268457496 ;



        public const int spring_mask_aree_zone_escluse = 268440712 ;
        public const int spring_exf_apn_table = 342007808 ;


        public const int spring_mutex_registra = 268456200 ;
        public const int spring_tcb_cloud_nexus_command_task = 536893408 ;
        public const int spring_sl_events_tail = 268456828 ;
        public const int spring_recover_disp = 268444568 ;
        public const int spring_exit_time_su_aree = 268440760 ;
        public const int spring_v_wifi_check_internet = 268457858 ;
        public const int spring_socket3_dport = 268436126 ;
        public const int spring_voice_play_buffer = 268984320 ;
        public const int spring_exf_ritardo_batt_bassa = 336542694 ;
        public const int spring_boot_port_setting = 436210020 ;
        public const int spring_v_timer0_vector = 268443984 ;
        public const int spring_v_paese = 268457696 ;
        public const int spring_IP_TCP_Api = 436437768 ;
        public const int spring_exf_prg_gsm = 336640528;
        /// <summary>
        /// eep_queue_ev has the value 0, so it marks the very start of the eep_ offset space.
        /// eep_barcode_verify (48) and eep_barcode_save (52) follow close after it.
        /// </summary>
        public const int spring_eep_queue_ev = 0 ;
        public const int spring_eep_tast_badcode_counter = 16308;
        public const int spring_exf_up_dw_dimmer = 336641040 ;
        public const int spring_evt_allsab_rt = 268441980 ;
        public const int spring_exf_iccid_gsm = 336640224 ;
        public const int spring_eep_wls_nebb = 114400 ;

        public const int spring_rt_ibus = 268456312 ;
        public const int spring_k_test_zone_int = 436435800 ;
        public const int spring_tast_remota = 268442771 ;
        public const int spring_http_out_queue = 268440164 ;
        public const int spring_time_tone_low = 268444556 ;
        public const int spring_count_maggioranza = 268444512 ;
        public const int spring_mutex_ibus = 268456168 ;
        public const int spring_n_wizard_wireless_zones = 268440435 ;
        public const int spring_voice_last = 268440584 ;
        public const int spring_exf_wls_devices = 335903684 ;
        public const int spring_ibus_baudrate = 268444052 ;
        public const int spring_exf_ritardo_mancanza_linea = 336542695 ;
        public const int spring_v_cnt_polling_time = 268457356 ;
        public const int spring_sl_bus_status = 268439980 ;
        public const int spring_out_rt_prec = 268452160 ;
        public const int spring_g_vCOM = 268454684 ;
        public const int spring_k_vect_numbers = 436418052 ;
        public const int spring_eep_bit_cloud_enrolled = 114264 ;
        public const int spring_k_out_dimmer = 436434732 ;
        public const int spring_exf_iccid_nexus = 336595428 ;
        public const int spring_tast_chiamata = 268442768 ;
        public const int spring_k_row_void = 436420484 ;
        public const int spring_eep_stato_aree_ronda = 21280 ;
        public const int spring_v_out_of_programming_sign = 268457692 ;
        public const int spring_out_rt_dac = 268452028 ;
        public const int spring_v_lettore_trovato = 268984836 ;
        public const int spring_v_prescaler_low_power = 268457708 ;
        public const int spring_size_dataflash = 268439996 ;
        public const int spring_exf_prg_astro_watch = 336595092 ;
        public const int spring_send_disp = 268444572 ;
        public const int spring_v_wifi_check_connection = 268457856 ;
        public const int spring_code_index_1000 = 269000284 ;
        public const int spring_code_1 = 268443414 ;
        public const int spring_old_eep_funct = 268440552 ;
        public const int spring_exf_ricevitore_terminali = 336045588 ;
        public const int spring_v_taglio_centrale = 268457792 ;
        public const int spring_k_test_hs_an_current = 436435752 ;
        public const int spring_act_icons = 268442932 ;
        public const int spring_v_low_batt_keyfob = 268457520 ;
        public const int spring_IP_OS_EventRx = 268458924 ;
        public const int spring_timer_bit = 268444476 ;
        public const int spring_v_sn_chiave_acquisita = 268449344 ;
        public const int spring_numeri_tel_validi = 268440388 ;
        public const int spring_evento_camera_sporca = 268452688 ;
        public const int spring_exf_prg_macro = 336542640;
        public const int spring_k_sia_ip_data = 436417684 ;
        public const int spring_exf_set_eep_address_australia = 335682972 ;
        public const int spring_punt_vect_toni = 268444578 ;
        public const int spring_v_evt_cnt_lim = 268457380 ;
        public const int spring_k_dati_menu_modello = 268435752 ;
        public const int spring_k_default_patterns = 436434524 ;
        public const int spring_mem_aree_all = 268440696 ;
        public const int spring_k_convert_sensitivity_3 = 436430976 ;

        public const int spring_probehth_data = 268448344 ;
        public const int spring_IBUSPointerBytesRx = 268442964 ;
        public const int spring_count_evt_periodico = 268439932 ;
        public const int spring_boot_OscRateIn = 436210740 ;
        public const int spring_contatori_utilizzati = 268436456 ;
        public const int spring_k_convert_sensitivity_2 = 436430964 ;
        public const int spring_eep_queue_param = 15776 ;

        public const int spring_wait_first_run = 268440562;
        public const int spring_k_convert_sensitivity_1 = 436430952 ;
        public const int spring_vect_desc_default = 436420604 ;
        public const int spring_tmp_net_address = 536879432 ;
        public const int spring_aree_not_ready_away_ev = 268999740 ;
        public const int spring_guasti_gsm = 268440532 ;
        public const int spring_eep_event_counters = 16332 ;

        /// <summary>
        /// The iep_ entries are in the 537133xxx and 537149xxx range. Some of them are single
        /// bytes, such as iep_lic_status (537133368), iep_lic_free_1 (537133370) and
        /// iep_lic_voice_present (537133371).
        /// </summary>
        public const int spring_iep_serial_number = 537133056;
        public const int spring_eep_chiavi_programmate = 472;
        public const int spring_exf_opt_macro_tast_australia = 335682888 ;
        public const int spring_k_language_enable = 436431328  ;
        public const int spring_tone_max = 268444482 ;
        public const int spring_exf_imsi_gsm = 336640248 ;
        public const int spring_v_astro_enabled = 268457324 ;
        public const int spring_k_cloud_urls = 436430880 ;
        public const int spring_n_wizard_output = 268440434 ;
        public const int spring_test_mems = 268440812 ;
        public const int spring_v_adjustments = 268445288 ;
        public const int spring_k_string_fumo = 436420508 ;




        /* OFFSETS spring 400 */ public const int d_ADPCMEncoder= 21928;
        /* OFFSETS spring 400 */ public const int d_ClearRam= 51800;
        /* OFFSETS spring 400 */ public const int d_Exec_S_Command= 45934;
        /* OFFSETS spring 400 */ public const int d_FiltroTasti= 2512;
        /* OFFSETS spring 400 */ public const int d_Font7x5= 18778;
        /* OFFSETS spring 400 */ public const int d_FrameDisplay= 1996;
        /* OFFSETS spring 400 */ public const int d_IBUS_refresh_timer= 46946;
        /* OFFSETS spring 400 */ public const int d_IBUS_reset= 45662;
        /* OFFSETS spring 400 */ public const int d_IbusTimeoutByte= 2836;
        /* OFFSETS spring 400 */ public const int d_Ibus_S= 2498;
        /* OFFSETS spring 400 */ public const int d_IndexTable= 18444;
        /* OFFSETS spring 400 */ public const int d_Manage_S_Signal= 45796;
        /* OFFSETS spring 400 */ public const int d_MeasureFrequency= 44860;
        /* OFFSETS spring 400 */ public const int d_NetChecksum= 2837;
        /* OFFSETS spring 400 */ public const int d_NetPointer= 2488;
        /* OFFSETS spring 400 */ public const int d_NetRX= 46070;
        /* OFFSETS spring 400 */ public const int d_NetRXForWrite= 46568;
        /* OFFSETS spring 400 */ public const int d_NetRXVect= 2490;
        /* OFFSETS spring 400 */ public const int d_NetRXWaitForEnd= 46684;
        /* OFFSETS spring 400 */ public const int d_NetRxQuiet= 46098;
        /* OFFSETS spring 400 */ public const int d_NetTX= 46080;
        /* OFFSETS spring 400 */ public const int d_NetTXVect= 2494;
        /* OFFSETS spring 400 */ public const int d_NetTxSend= 46740;
        /* OFFSETS spring 400 */ public const int d_NetTxSendLast= 46838;
        /* OFFSETS spring 400 */ public const int d_ProxiInit= 25804;
        /* OFFSETS spring 400 */ public const int d_RxTxBuff= 2480;
        /* OFFSETS spring 400 */ public const int d_S_reset= 45750;
        /* OFFSETS spring 400 */ public const int d_SerialChar= 2478;
        /* OFFSETS spring 400 */ public const int d_StepSizeTable= 18460;
        /* OFFSETS spring 400 */ public const int d_TamperLines= 2506;
        /* OFFSETS spring 400 */ public const int d_TranspCounter= 2845;
        /* OFFSETS spring 400 */ public const int d__i4div= 55782;
        /* OFFSETS spring 400 */ public const int d__i4divU= 55914;
        /* OFFSETS spring 400 */ public const int d__i4modU= 55992;
        /* OFFSETS spring 400 */ public const int d__i4mulU= 56068;
        /* OFFSETS spring 400 */ public const int d_actual_freq= 1038;
        /* OFFSETS spring 400 */ public const int d_address_keyp_proxi= 21106;
        /* OFFSETS spring 400 */ public const int d_address_out_of_range= 50720;
        /* OFFSETS spring 400 */ public const int d_adpcm_play= 21736;
        /* OFFSETS spring 400 */ public const int d_adpcm_rec= 21582;
        /* OFFSETS spring 400 */ public const int d_adv_buffer= 1224;
        /* OFFSETS spring 400 */ public const int d_altri_tasti_edit_box= 21310;
        /* OFFSETS spring 400 */ public const int d_altri_tasti_get_pin= 20934;
        /* OFFSETS spring 400 */ public const int d_analisi_tasti_tampers= 53566;
        /* OFFSETS spring 400 */ public const int d_apertura_pannello= 20022;
        /* OFFSETS spring 400 */ public const int d_apertura_pannello_2= 20034;
        /* OFFSETS spring 400 */ public const int d_arrow_down= 19828;
        /* OFFSETS spring 400 */ public const int d_arrow_dx= 19858;
        /* OFFSETS spring 400 */ public const int d_arrow_sx= 19866;
        /* OFFSETS spring 400 */ public const int d_arrow_up= 19836;
        /* OFFSETS spring 400 */ public const int d_arrow_up_down= 19844;
        /* OFFSETS spring 400 */ public const int d_bit_count= 2847;
        /* OFFSETS spring 400 */ public const int d_bit_count_tot= 2849;
        /* OFFSETS spring 400 */ public const int d_bit_detect= 26548;
        /* OFFSETS spring 400 */ public const int d_bit_detect_4100= 25640;
        /* OFFSETS spring 400 */ public const int d_blink_char= 2460;
        /* OFFSETS spring 400 */ public const int d_blink_runtime= 2784;
        /* OFFSETS spring 400 */ public const int d_buzzer_com= 1875;
        /* OFFSETS spring 400 */ public const int d_buzzer_com_geb= 1061;
        /* OFFSETS spring 400 */ public const int d_buzzer_counter= 2817;
        /* OFFSETS spring 400 */ public const int d_buzzer_process= 53318;
        /* OFFSETS spring 400 */ public const int d_buzzer_run= 2468;
        /* OFFSETS spring 400 */ public const int d_byte_count= 2848;
        /* OFFSETS spring 400 */ public const int d_calc_temperature= 51544;
        /* OFFSETS spring 400 */ public const int d_calcolo_media_mic= 44088;
        /* OFFSETS spring 400 */ public const int d_caldaia= 20070;
        /* OFFSETS spring 400 */ public const int d_carrier_1= 25890;
        /* OFFSETS spring 400 */ public const int d_carrier_autoset= 2564;
        /* OFFSETS spring 400 */ public const int d_carrier_duty= 2842;
        /* OFFSETS spring 400 */ public const int d_carrier_duty_found= 2843;
        /* OFFSETS spring 400 */ public const int d_carrier_max= 2844;
        /* OFFSETS spring 400 */ public const int d_celsius= 21194;
        /* OFFSETS spring 400 */ public const int d_check_not_sel= 19798;
        /* OFFSETS spring 400 */ public const int d_check_sel= 19788;
        /* OFFSETS spring 400 */ public const int d_chiave_falsa= 19938;
        /* OFFSETS spring 400 */ public const int d_colonna= 2815;
        /* OFFSETS spring 400 */ public const int d_comando= 1108;
        /* OFFSETS spring 400 */ public const int d_comando_geb= 1028;
        /* OFFSETS spring 400 */ public const int d_contrasto= 21301;
        /* OFFSETS spring 400 */ public const int d_controllo_oggetti_grafici= 39346;
        /* OFFSETS spring 400 */ public const int d_convert_bytes= 36202;
        /* OFFSETS spring 400 */ public const int d_count_indicatori= 2810;
        /* OFFSETS spring 400 */ public const int d_count_rewrite= 2838;
        /* OFFSETS spring 400 */ public const int d_counter_1= 2861;
        /* OFFSETS spring 400 */ public const int d_ctr_blinking= 27424;
        /* OFFSETS spring 400 */ public const int d_ctr_ibus_comm= 49204;
        /* OFFSETS spring 400 */ public const int d_ctr_keypad_address= 49820;
        /* OFFSETS spring 400 */ public const int d_ctr_next_test= 45572;
        /* OFFSETS spring 400 */ public const int d_ctr_scrolling= 27968;
        /* OFFSETS spring 400 */ public const int d_dato_ab= 1104;
        /* OFFSETS spring 400 */ public const int d_dato_ab_geb= 1024;
        /* OFFSETS spring 400 */ public const int d_diff= 2762;
        /* OFFSETS spring 400 */ public const int d_diffq= 2774;
        /* OFFSETS spring 400 */ public const int d_display_bit_mask= 36252;
        /* OFFSETS spring 400 */ public const int d_display_set_inserim= 38512;
        /* OFFSETS spring 400 */ public const int d_display_settings= 39304;
        /* OFFSETS spring 400 */ public const int d_display_show_logger= 38768;
        /* OFFSETS spring 400 */ public const int d_disponibili= 1040;
        /* OFFSETS spring 400 */ public const int d_divieto_accesso= 20082;
        /* OFFSETS spring 400 */ public const int d_estate= 20058;
        /* OFFSETS spring 400 */ public const int d_exec_geb_command= 46970;
        /* OFFSETS spring 400 */ public const int d_exec_ka_command= 47138;
        /* OFFSETS spring 400 */ public const int d_exit= 56300;
        /* OFFSETS spring 400 */ public const int d_fast_counter= 2868;
        /* OFFSETS spring 400 */ public const int d_fast_response_1= 24738;
        /* OFFSETS spring 400 */ public const int d_fast_response_2= 24764;
        /* OFFSETS spring 400 */ public const int d_fast_timers= 2819;
        /* OFFSETS spring 400 */ public const int d_fast_z_counter= 2714;
        /* OFFSETS spring 400 */ public const int d_filtra_zone= 22818;
        /* OFFSETS spring 400 */ public const int d_filtra_zone_1= 22864;
        /* OFFSETS spring 400 */ public const int d_filtra_zone_2= 22910;
        /* OFFSETS spring 400 */ public const int d_firmware_rel= 21344;
        /* OFFSETS spring 400 */ public const int d_flash_regen= 50782;
        /* OFFSETS spring 400 */ public const int d_flush= 2839;
        /* OFFSETS spring 400 */ public const int d_formato_data_ora= 2809;
        /* OFFSETS spring 400 */ public const int d_formato_iso= 20836;
        /* OFFSETS spring 400 */ public const int d_formato_ita= 20804;
        /* OFFSETS spring 400 */ public const int d_formato_usa= 20820;
        /* OFFSETS spring 400 */ public const int d_frame_disp_addr= 65200;
        /* OFFSETS spring 400 */ public const int d_free_space= 1130;
        /* OFFSETS spring 400 */ public const int d_freq_meas= 2578;
        /* OFFSETS spring 400 */ public const int d_fronte= 2846;
        /* OFFSETS spring 400 */ public const int d_fronte_comune= 26526;
        /* OFFSETS spring 400 */ public const int d_fronte_comune_4100= 25362;
        /* OFFSETS spring 400 */ public const int d_fronte_comune_aggancio_4100= 25388;
        /* OFFSETS spring 400 */ public const int d_fronte_discesa_1= 26484;
        /* OFFSETS spring 400 */ public const int d_fronte_salita_1= 26366;
        /* OFFSETS spring 400 */ public const int d_gestione_uscite= 24974;
        /* OFFSETS spring 400 */ public const int d_get_max_value= 51472;
        /* OFFSETS spring 400 */ public const int d_get_pin_start= 43610;
        /* OFFSETS spring 400 */ public const int d_gimme_freq= 25780;
        /* OFFSETS spring 400 */ public const int d_glob_header= 2851;
        /* OFFSETS spring 400 */ public const int d_gprs_connection= 19974;
        /* OFFSETS spring 400 */ public const int d_gprs_connection_2= 19986;
        /* OFFSETS spring 400 */ public const int d_grafic_bit_mask= 41178;
        /* OFFSETS spring 400 */ public const int d_grafic_edit_box= 39444;
        /* OFFSETS spring 400 */ public const int d_grafic_edit_datetime= 41480;
        /* OFFSETS spring 400 */ public const int d_grafic_get_pin= 41786;
        /* OFFSETS spring 400 */ public const int d_grafic_icon_blinking= 42346;
        /* OFFSETS spring 400 */ public const int d_grafic_set_display= 43110;
        /* OFFSETS spring 400 */ public const int d_grafic_set_inserim= 42414;
        /* OFFSETS spring 400 */ public const int d_grafic_show_logger= 42844;
        /* OFFSETS spring 400 */ public const int d_header_count= 2850;
        /* OFFSETS spring 400 */ public const int d_ibus_baudrate= 2835;
        /* OFFSETS spring 400 */ public const int d_icons_posizioni= 21102;
        /* OFFSETS spring 400 */ public const int d_incr_stack_comando= 48786;
        /* OFFSETS spring 400 */ public const int d_index= 2874;
        /* OFFSETS spring 400 */ public const int d_index_volume= 2873;
        /* OFFSETS spring 400 */ public const int d_indicator_dx_16x4= 19894;
        /* OFFSETS spring 400 */ public const int d_indicator_sx_16x4= 19886;
        /* OFFSETS spring 400 */ public const int d_indicatori_temperatura= 54366;
        /* OFFSETS spring 400 */ public const int d_info_proxi= 3668;
        /* OFFSETS spring 400 */ public const int d_info_tastiera= 3678;
        /* OFFSETS spring 400 */ public const int d_init_IBUS= 45622;
        /* OFFSETS spring 400 */ public const int d_init_calibrazione= 25724;
        /* OFFSETS spring 400 */ public const int d_init_count= 2871;
        /* OFFSETS spring 400 */ public const int d_init_display= 26710;
        /* OFFSETS spring 400 */ public const int d_init_lcd_low_level= 26902;
        /* OFFSETS spring 400 */ public const int d_init_spi= 27068;
        /* OFFSETS spring 400 */ public const int d_init_startup= 44440;
        /* OFFSETS spring 400 */ public const int d_input_keypad_address= 21401;
        /* OFFSETS spring 400 */ public const int d_input_proxy_address= 21481;
        /* OFFSETS spring 400 */ public const int d_int_S_Ibus= 46054;
        /* OFFSETS spring 400 */ public const int d_inverno= 20046;
        /* OFFSETS spring 400 */ public const int d_is_a_new_display= 65238;
        /* OFFSETS spring 400 */ public const int d_k_ibus_baudrate= 21398;
        /* OFFSETS spring 400 */ public const int d_k_ibus_timeout= 21395;
        /* OFFSETS spring 400 */ public const int d_k_stato_linea= 18638;
        /* OFFSETS spring 400 */ public const int d_key_buffer= 1066;
        /* OFFSETS spring 400 */ public const int d_key_byte= 2852;
        /* OFFSETS spring 400 */ public const int d_key_write= 2588;
        /* OFFSETS spring 400 */ public const int d_keypad_model= 21327;
        /* OFFSETS spring 400 */ public const int d_last_usable_voice= 2622;
        /* OFFSETS spring 400 */ public const int d_lcd_line0= 2380;
        /* OFFSETS spring 400 */ public const int d_lcd_line1= 2400;
        /* OFFSETS spring 400 */ public const int d_lcd_line2= 2420;
        /* OFFSETS spring 400 */ public const int d_lcd_line3= 2440;
        /* OFFSETS spring 400 */ public const int d_lcd_runtime= 1918;
        /* OFFSETS spring 400 */ public const int d_led_com= 1880;
        /* OFFSETS spring 400 */ public const int d_led_com_geb= 1060;
        /* OFFSETS spring 400 */ public const int d_led_process= 52824;
        /* OFFSETS spring 400 */ public const int d_line_telef= 19926;
        /* OFFSETS spring 400 */ public const int d_lista_chars_editbox_alfan= 34662;
        /* OFFSETS spring 400 */ public const int d_logoinim= 20418;
        /* OFFSETS spring 400 */ public const int d_low_level_buzzer= 53268;
        /* OFFSETS spring 400 */ public const int d_low_zone_point= 2650;
        /* OFFSETS spring 400 */ public const int d_luminosita= 21290;
        /* OFFSETS spring 400 */ public const int d_main= 43846;
        /* OFFSETS spring 400 */ public const int d_malfunz_uscite= 1874;
        /* OFFSETS spring 400 */ public const int d_mappa_icone= 20852;
        /* OFFSETS spring 400 */ public const int d_mappa_tasti_alfanum= 20958;
        /* OFFSETS spring 400 */ public const int d_mask_byte= 18686;
        /* OFFSETS spring 400 */ public const int d_mask_byte_neg= 18694;
        /* OFFSETS spring 400 */ public const int d_mask_nibble= 18442;
        /* OFFSETS spring 400 */ public const int d_mask_word= 18702;
        /* OFFSETS spring 400 */ public const int d_mask_word_neg= 18734;
        /* OFFSETS spring 400 */ public const int d_max_adpcm= 2626;
        /* OFFSETS spring 400 */ public const int d_measure_time= 2584;
        /* OFFSETS spring 400 */ public const int d_media_tono= 2634;
        /* OFFSETS spring 400 */ public const int d_media_tono_1= 2638;
        /* OFFSETS spring 400 */ public const int d_net_rx_wait_end_command= 46702;
        /* OFFSETS spring 400 */ public const int d_no_communication= 21361;
        /* OFFSETS spring 400 */ public const int d_not_in_config= 21378;
        /* OFFSETS spring 400 */ public const int d_numero_seriale= 1122;
        /* OFFSETS spring 400 */ public const int d_numero_seriale_geb= 1034;
        /* OFFSETS spring 400 */ public const int d_obj_result= 1138;
        /* OFFSETS spring 400 */ public const int d_obj_size= 21114;
        /* OFFSETS spring 400 */ public const int d_old_out_status= 2863;
        /* OFFSETS spring 400 */ public const int d_opzioni= 2860;
        /* OFFSETS spring 400 */ public const int d_out_beep= 2870;
        /* OFFSETS spring 400 */ public const int d_out_on= 2866;
        /* OFFSETS spring 400 */ public const int d_out_on_1= 2867;
        /* OFFSETS spring 400 */ public const int d_out_tobe_off= 2865;
        /* OFFSETS spring 400 */ public const int d_out_tobe_on= 2864;
        /* OFFSETS spring 400 */ public const int d_p_fronte_discesa= 2572;
        /* OFFSETS spring 400 */ public const int d_p_fronte_salita= 2568;
        /* OFFSETS spring 400 */ public const int d_perif_scomparse= 19950;
        /* OFFSETS spring 400 */ public const int d_perif_scomparse_2= 19962;
        /* OFFSETS spring 400 */ public const int d_perif_tamper= 19998;
        /* OFFSETS spring 400 */ public const int d_perif_tamper_2= 20010;
        /* OFFSETS spring 400 */ public const int d_pre_1_min= 2862;
        /* OFFSETS spring 400 */ public const int d_predsample= 2770;
        /* OFFSETS spring 400 */ public const int d_presc_1sec= 2814;
        /* OFFSETS spring 400 */ public const int d_presc_30msec= 2813;
        /* OFFSETS spring 400 */ public const int d_presc_5msec= 2812;
        /* OFFSETS spring 400 */ public const int d_presc_buzzer_1sec= 2818;
        /* OFFSETS spring 400 */ public const int d_prev_calc= 2576;
        /* OFFSETS spring 400 */ public const int d_prev_value= 2624;
        /* OFFSETS spring 400 */ public const int d_prg_analog_out= 1881;
        /* OFFSETS spring 400 */ public const int d_prg_terminal= 1184;
        /* OFFSETS spring 400 */ public const int d_prg_zone= 1206;
        /* OFFSETS spring 400 */ public const int d_processo_zone= 22958;
        /* OFFSETS spring 400 */ public const int d_prod_date_time= 65220;
        /* OFFSETS spring 400 */ public const int d_proxi_freq= 2580;
        /* OFFSETS spring 400 */ public const int d_proxi_freq_def= 2582;
        /* OFFSETS spring 400 */ public const int d_proxy_disabled= 21460;
        /* OFFSETS spring 400 */ public const int d_proxy_enabled= 21439;
        /* OFFSETS spring 400 */ public const int d_ptr_bit_mask= 1898;
        /* OFFSETS spring 400 */ public const int d_ptr_blink_lines= 1892;
        /* OFFSETS spring 400 */ public const int d_ptr_command= 1134;
        /* OFFSETS spring 400 */ public const int d_ptr_date_time= 1894;
        /* OFFSETS spring 400 */ public const int d_ptr_edit_box= 1896;
        /* OFFSETS spring 400 */ public const int d_ptr_get_pin= 1900;
        /* OFFSETS spring 400 */ public const int d_ptr_icon_blinking= 1908;
        /* OFFSETS spring 400 */ public const int d_ptr_icon_catcher= 1904;
        /* OFFSETS spring 400 */ public const int d_ptr_icon_sel_panel= 1906;
        /* OFFSETS spring 400 */ public const int d_ptr_icon_selector= 1902;
        /* OFFSETS spring 400 */ public const int d_ptr_set_display= 1914;
        /* OFFSETS spring 400 */ public const int d_ptr_set_inserim= 1910;
        /* OFFSETS spring 400 */ public const int d_ptr_show_logger= 1912;
        /* OFFSETS spring 400 */ public const int d_ptr_stato_aree= 1916;
        /* OFFSETS spring 400 */ public const int d_ptr_update_all_lines= 1888;
        /* OFFSETS spring 400 */ public const int d_ptr_update_line= 1890;
        /* OFFSETS spring 400 */ public const int d_quick_counter= 2869;
        /* OFFSETS spring 400 */ public const int d_radio_not_sel= 19818;
        /* OFFSETS spring 400 */ public const int d_radio_sel= 19808;
        /* OFFSETS spring 400 */ public const int d_radiolina= 20404;
        /* OFFSETS spring 400 */ public const int d_ram_zones= 2672;
        /* OFFSETS spring 400 */ public const int d_random_number= 65228;
        /* OFFSETS spring 400 */ public const int d_refresh_display= 27098;
        /* OFFSETS spring 400 */ public const int d_revision= 65234;
        /* OFFSETS spring 400 */ public const int d_risponditore_abil= 19914;
        /* OFFSETS spring 400 */ public const int d_sample_counter= 2618;
        /* OFFSETS spring 400 */ public const int d_saved= 2724;
        /* OFFSETS spring 400 */ public const int d_scansione_tasti= 52946;
        /* OFFSETS spring 400 */ public const int d_scrivi_banco_0= 25710;
        /* OFFSETS spring 400 */ public const int d_sec_timers= 2472;
        /* OFFSETS spring 400 */ public const int d_secondidal2000= 2758;
        /* OFFSETS spring 400 */ public const int d_serial_number= 65216;
        /* OFFSETS spring 400 */ public const int d_set_frequenza= 25684;
        /* OFFSETS spring 400 */ public const int d_settings_tast= 1126;
        /* OFFSETS spring 400 */ public const int d_setup_line= 29072;
        /* OFFSETS spring 400 */ public const int d_sgancia= 26592;
        /* OFFSETS spring 400 */ public const int d_sgancia_4100= 25336;
        /* OFFSETS spring 400 */ public const int d_show_temperature= 55436;
        /* OFFSETS spring 400 */ public const int d_slow_flush= 43446;
        /* OFFSETS spring 400 */ public const int d_smart_timers= 2716;
        /* OFFSETS spring 400 */ public const int d_space_calc= 22614;
        /* OFFSETS spring 400 */ public const int d_spm= 21170;
        /* OFFSETS spring 400 */ public const int d_state= 2778;
        /* OFFSETS spring 400 */ public const int d_stato_cent_tast= 2811;
        /* OFFSETS spring 400 */ public const int d_stato_indicatori= 1136;
        /* OFFSETS spring 400 */ public const int d_status_frame= 1110;
        /* OFFSETS spring 400 */ public const int d_status_frame_geb= 1030;
        /* OFFSETS spring 400 */ public const int d_step= 2766;
        /* OFFSETS spring 400 */ public const int d_sys_0= 1991;
        /* OFFSETS spring 400 */ public const int d_sys_1= 1992;
        /* OFFSETS spring 400 */ public const int d_sys_2= 1993;
        /* OFFSETS spring 400 */ public const int d_sys_3= 1994;
        /* OFFSETS spring 400 */ public const int d_sys_4= 1995;
        /* OFFSETS spring 400 */ public const int d_sys_timers= 2820;
        /* OFFSETS spring 400 */ public const int d_tappa_numero= 36180;
        /* OFFSETS spring 400 */ public const int d_tasti_bit_mask= 20936;
        /* OFFSETS spring 400 */ public const int d_tasti_date_time= 21315;
        /* OFFSETS spring 400 */ public const int d_tasti_icon_selector= 20942;
        /* OFFSETS spring 400 */ public const int d_tasti_menu= 20928;
        /* OFFSETS spring 400 */ public const int d_tasti_set_display= 20954;
        /* OFFSETS spring 400 */ public const int d_tasti_set_inserim= 20948;
        /* OFFSETS spring 400 */ public const int d_tasti_show_logger= 21322;
        /* OFFSETS spring 400 */ public const int d_teleass_abil= 19902;
        /* OFFSETS spring 400 */ public const int d_temperatura= 1882;
        /* OFFSETS spring 400 */ public const int d_temperatura_1= 2756;
        /* OFFSETS spring 400 */ public const int d_test= 2872;
        /* OFFSETS spring 400 */ public const int d_test_actual_freq= 2720;
        /* OFFSETS spring 400 */ public const int d_test_ic= 44898;
        /* OFFSETS spring 400 */ public const int d_time_out_voce= 2620;
        /* OFFSETS spring 400 */ public const int d_timeout_voce= 21540;
        /* OFFSETS spring 400 */ public const int d_timerRB= 51390;
        /* OFFSETS spring 400 */ public const int d_timerRD0= 51066;
        /* OFFSETS spring 400 */ public const int d_timerRE= 46090;
        /* OFFSETS spring 400 */ public const int d_timer_bit= 2816;
        /* OFFSETS spring 400 */ public const int d_timer_fast_zone= 2712;
        /* OFFSETS spring 400 */ public const int d_tipo_codifica= 2856;
        /* OFFSETS spring 400 */ public const int d_tit_front_tamper_enab= 21519;
        /* OFFSETS spring 400 */ public const int d_tit_rear_tamper_enab= 21498;
        /* OFFSETS spring 400 */ public const int d_title_proxy_enabled= 21418;
        /* OFFSETS spring 400 */ public const int d_tone_max= 2628;
        /* OFFSETS spring 400 */ public const int d_tone_max_cnt= 2855;
        /* OFFSETS spring 400 */ public const int d_tone_max_cnt_out= 2858;
        /* OFFSETS spring 400 */ public const int d_tone_max_out= 2857;
        /* OFFSETS spring 400 */ public const int d_tone_measure= 2630;
        /* OFFSETS spring 400 */ public const int d_tone_measure_1= 2632;
        /* OFFSETS spring 400 */ public const int d_tone_measure_out= 2859;
        /* OFFSETS spring 400 */ public const int d_tone_measure_out_1= 2648;
        /* OFFSETS spring 400 */ public const int d_transp_read= 26064;
        /* OFFSETS spring 400 */ public const int d_update_stato_aree= 34894;
        /* OFFSETS spring 400 */ public const int d_v_win= 2670;
        /* OFFSETS spring 400 */ public const int d_val_analog= 2654;
        /* OFFSETS spring 400 */ public const int d_val_analog_1= 2662;
        /* OFFSETS spring 400 */ public const int d_valori_letti= 1220;
        /* OFFSETS spring 400 */ public const int d_var_set_freq= 2586;
        /* OFFSETS spring 400 */ public const int d_vcc_trim= 65232;
        /* OFFSETS spring 400 */ public const int d_ver_count_1= 2853;
        /* OFFSETS spring 400 */ public const int d_ver_count_2= 2854;
        /* OFFSETS spring 400 */ public const int d_vett_funz_play= 18432;
        /* OFFSETS spring 400 */ public const int d_vett_funz_rec= 18438;
        /* OFFSETS spring 400 */ public const int d_voice_buffer= 2898;
        /* OFFSETS spring 400 */ public const int d_voice_energy= 2646;
        /* OFFSETS spring 400 */ public const int d_voice_energy_panel= 1132;
        /* OFFSETS spring 400 */ public const int d_voice_energy_panel_1= 2642;
        /* OFFSETS spring 400 */ public const int d_voice_index= 2896;
        /* OFFSETS spring 400 */ public const int d_volume= 19874;
        /* OFFSETS spring 400 */ public const int d_volume_liv_1= 20200;
        /* OFFSETS spring 400 */ public const int d_volume_liv_2= 20234;
        /* OFFSETS spring 400 */ public const int d_volume_liv_3= 20268;
        /* OFFSETS spring 400 */ public const int d_volume_liv_4= 20302;
        /* OFFSETS spring 400 */ public const int d_volume_liv_5= 20336;
        /* OFFSETS spring 400 */ public const int d_volume_liv_6= 20370;
        /* OFFSETS spring 400 */ public const int d_volume_steps= 18766;
        /* OFFSETS spring 400 */ public const int d_volume_voce= 2722;
        /* OFFSETS spring 400 */ public const int d_zone_analogiche= 2700;
        /* OFFSETS spring 400 */ public const int d_zones_adj= 1218;
        /* OFFSETS spring 400 */ public const int d_zones_init= 22678;
        /* OFFSETS spring 400 */ public const int d_dummy_int= 56302;

        /* OFFSETS spring 400 */ public const int d_start= 56154;

        /* OFFSETS spring 400 */ public const int d_vox_temperatura= 1882;
        /* OFFSETS spring 400 */ public const int d_vox_frame_disp_addr= 65200;

        /* OFFSETS spring 400 */ public const int d_advanced_monostable= 1040;

        /* OFFSETS spring 400 */ public const int e_AddressCount= 1409;
        /* OFFSETS spring 400 */ public const int e_Blink= 1418;
        /* OFFSETS spring 400 */ public const int e_DispPointer= 1328;
        /* OFFSETS spring 400 */ public const int e_DutyBackSave= 1420;
        /* OFFSETS spring 400 */ public const int e_Exec_S_Command= 63492;
        /* OFFSETS spring 400 */ public const int e_Ibus_S= 1370;
        /* OFFSETS spring 400 */ public const int e_InitAll= 60958;
        /* OFFSETS spring 400 */ public const int e_LastAddress= 1410;
        /* OFFSETS spring 400 */ public const int e_Manage_S_Signal= 63362;
        /* OFFSETS spring 400 */ public const int e_NetChecksum= 1408;
        /* OFFSETS spring 400 */ public const int e_NetInit= 63212;
        /* OFFSETS spring 400 */ public const int e_NetPointer= 1330;
        /* OFFSETS spring 400 */ public const int e_NetRX= 63626;
        /* OFFSETS spring 400 */ public const int e_NetRXForWrite= 63856;
        /* OFFSETS spring 400 */ public const int e_NetRXVect= 1332;
        /* OFFSETS spring 400 */ public const int e_NetRXWaitForEnd= 63928;
        /* OFFSETS spring 400 */ public const int e_NetRxQuiet= 63646;
        /* OFFSETS spring 400 */ public const int e_NetTX= 63636;
        /* OFFSETS spring 400 */ public const int e_NetTXVect= 1336;
        /* OFFSETS spring 400 */ public const int e_NetTxSend= 63988;
        /* OFFSETS spring 400 */ public const int e_NetTxSendLast= 64052;
        /* OFFSETS spring 400 */ public const int e_RefreshTimer= 64160;
        /* OFFSETS spring 400 */ public const int e_ResetNet= 63268;
        /* OFFSETS spring 400 */ public const int e_RxTxBuff= 1316;
        /* OFFSETS spring 400 */ public const int e_S_reset= 63324;
        /* OFFSETS spring 400 */ public const int e_SecTimers= 61436;
        /* OFFSETS spring 400 */ public const int e_TamperLines= 1340;
        /* OFFSETS spring 400 */ public const int e_TimerInit= 60890;
        /* OFFSETS spring 400 */ public const int e_TimerX= 61118;
        /* OFFSETS spring 400 */ public const int e_TimerY= 64148;
        /* OFFSETS spring 400 */ public const int e__i4div= 64172;
        /* OFFSETS spring 400 */ public const int e__i4mulU= 64304;
        /* OFFSETS spring 400 */ public const int e_address= 1401;
        /* OFFSETS spring 400 */ public const int e_address_counter= 1400;
        /* OFFSETS spring 400 */ public const int e_analisi_tamper= 62106;
        /* OFFSETS spring 400 */ public const int e_broadcast_off= 62430;
        /* OFFSETS spring 400 */ public const int e_broadcast_on= 62424;
        /* OFFSETS spring 400 */ public const int e_buzzer_com= 1107;
        /* OFFSETS spring 400 */ public const int e_buzzer_counter= 1407;
        /* OFFSETS spring 400 */ public const int e_buzzer_process= 62652;
        /* OFFSETS spring 400 */ public const int e_buzzer_run= 1238;
        /* OFFSETS spring 400 */ public const int e_clean_bad_out= 62510;
        /* OFFSETS spring 400 */ public const int e_comando= 1028;
        /* OFFSETS spring 400 */ public const int e_count_rewrite= 1412;
        /* OFFSETS spring 400 */ public const int e_counter_1= 1390;
        /* OFFSETS spring 400 */ public const int e_ctr_next_test= 61936;
        /* OFFSETS spring 400 */ public const int e_dato_ab= 1024;
        /* OFFSETS spring 400 */ public const int e_disponibili= 1086;
        /* OFFSETS spring 400 */ public const int e_duty_out= 1396;
        /* OFFSETS spring 400 */ public const int e_exec_command= 62236;
        /* OFFSETS spring 400 */ public const int e_exit= 64370;
        /* OFFSETS spring 400 */ public const int e_fast_counter= 1417;
        /* OFFSETS spring 400 */ public const int e_fast_response_0= 60434;
        /* OFFSETS spring 400 */ public const int e_fast_response_1= 60460;
        /* OFFSETS spring 400 */ public const int e_fast_response_2= 60486;
        /* OFFSETS spring 400 */ public const int e_fast_response_3= 60512;
        /* OFFSETS spring 400 */ public const int e_fast_timers= 1413;
        /* OFFSETS spring 400 */ public const int e_fast_z_counter= 1232;
        /* OFFSETS spring 400 */ public const int e_filtra_zone= 57768;
        /* OFFSETS spring 400 */ public const int e_filtra_zone_1= 57814;
        /* OFFSETS spring 400 */ public const int e_filtra_zone_2= 57860;
        /* OFFSETS spring 400 */ public const int e_flash_program= 62518;
        /* OFFSETS spring 400 */ public const int e_flash_regen= 62888;
        /* OFFSETS spring 400 */ public const int e_gestione_uscite= 60048;
        /* OFFSETS spring 400 */ public const int e_ibus_baud_rate= 1421;
        /* OFFSETS spring 400 */ public const int e_info_perif= 1378;
        /* OFFSETS spring 400 */ public const int e_int_ibus_s= 63608;
        /* OFFSETS spring 400 */ public const int e_jr_erase= 62436;
        /* OFFSETS spring 400 */ public const int e_k_baud_rate= 57464;
        /* OFFSETS spring 400 */ public const int e_k_int= 57392;
        /* OFFSETS spring 400 */ public const int e_k_int_abil= 57400;
        /* OFFSETS spring 400 */ public const int e_k_stato_linea= 57344;
        /* OFFSETS spring 400 */ public const int e_k_timer_y= 57467;
        /* OFFSETS spring 400 */ public const int e_lettura_address= 61974;
        /* OFFSETS spring 400 */ public const int e_lettura_address_low= 61240;
        /* OFFSETS spring 400 */ public const int e_lettura_low= 61374;
        /* OFFSETS spring 400 */ public const int e_lettura_switch= 1394;
        /* OFFSETS spring 400 */ public const int e_low_level_buzzer= 62592;
        /* OFFSETS spring 400 */ public const int e_low_zone_point= 1242;
        /* OFFSETS spring 400 */ public const int e_main= 60726;
        /* OFFSETS spring 400 */ public const int e_malfunz_uscite= 1106;
        /* OFFSETS spring 400 */ public const int e_mask= 57448;
        /* OFFSETS spring 400 */ public const int e_mask_not= 57456;
        /* OFFSETS spring 400 */ public const int e_net_functions= 57412;
        /* OFFSETS spring 400 */ public const int e_net_rx_wait_end_command= 63950;
        /* OFFSETS spring 400 */ public const int e_numero_seriale= 1042;
        /* OFFSETS spring 400 */ public const int e_old_out_status= 1419;
        /* OFFSETS spring 400 */ public const int e_out_beep= 1406;
        /* OFFSETS spring 400 */ public const int e_out_on= 1404;
        /* OFFSETS spring 400 */ public const int e_out_on_1= 1405;
        /* OFFSETS spring 400 */ public const int e_out_tobe_off= 1403;
        /* OFFSETS spring 400 */ public const int e_out_tobe_on= 1402;
        /* OFFSETS spring 400 */ public const int e_output= 1391;
        /* OFFSETS spring 400 */ public const int e_pre_1_min= 1389;
        /* OFFSETS spring 400 */ public const int e_presc_5ms= 1393;
        /* OFFSETS spring 400 */ public const int e_presc_buzzer_1sec= 1395;
        /* OFFSETS spring 400 */ public const int e_prg_analog_out= 1112;
        /* OFFSETS spring 400 */ public const int e_prg_terminal= 1113;
        /* OFFSETS spring 400 */ public const int e_prg_zone= 1056;
        /* OFFSETS spring 400 */ public const int e_processo_zone= 58088;
        /* OFFSETS spring 400 */ public const int e_prod_date_time= 65220;
        /* OFFSETS spring 400 */ public const int e_quick_counter= 1392;
        /* OFFSETS spring 400 */ public const int e_ram_zones= 1246;
        /* OFFSETS spring 400 */ public const int e_random_number= 65228;
        /* OFFSETS spring 400 */ public const int e_revision= 65234;
        /* OFFSETS spring 400 */ public const int e_sblocca_uscite= 62506;
        /* OFFSETS spring 400 */ public const int e_sec_timers= 1346;
        /* OFFSETS spring 400 */ public const int e_serial_char= 1188;
        /* OFFSETS spring 400 */ public const int e_serial_number= 65216;
        /* OFFSETS spring 400 */ public const int e_smart_timers= 1360;
        /* OFFSETS spring 400 */ public const int e_status_frame= 1030;
        /* OFFSETS spring 400 */ public const int e_sys0= 1185;
        /* OFFSETS spring 400 */ public const int e_sys1= 1186;
        /* OFFSETS spring 400 */ public const int e_sys_timers= 1352;
        /* OFFSETS spring 400 */ public const int e_tamper_bit_erase= 62442;
        /* OFFSETS spring 400 */ public const int e_temp_address= 1184;
        /* OFFSETS spring 400 */ public const int e_temp_address_1= 1397;
        /* OFFSETS spring 400 */ public const int e_temp_address_2= 1398;
        /* OFFSETS spring 400 */ public const int e_temp_address_calc= 1399;
        /* OFFSETS spring 400 */ public const int e_test= 1422;
        /* OFFSETS spring 400 */ public const int e_test_ic= 61564;
        /* OFFSETS spring 400 */ public const int e_timer_bit= 1416;
        /* OFFSETS spring 400 */ public const int e_timer_fast_zone= 1228;
        /* OFFSETS spring 400 */ public const int e_timer_w= 1226;
        /* OFFSETS spring 400 */ public const int e_timer_y= 1411;
        /* OFFSETS spring 400 */ public const int e_v_win= 1236;
        /* OFFSETS spring 400 */ public const int e_val_analog= 1190;
        /* OFFSETS spring 400 */ public const int e_val_analog_1= 1202;
        /* OFFSETS spring 400 */ public const int e_valori_letti= 1046;
        /* OFFSETS spring 400 */ public const int e_vcc_trim= 65232;
        /* OFFSETS spring 400 */ public const int e_zone_analogiche= 1214;
        /* OFFSETS spring 400 */ public const int e_zones_adj= 1168;
        /* OFFSETS spring 400 */ public const int e_zones_init= 57624;
        /* OFFSETS spring 400 */ public const int e_dummy_int= 64372;
        /* OFFSETS spring 400 */ public const int e_start= 64332;

        /* OFFSETS spring 400 */ public const int e_advanced_monostable= 1086;


        /* OFFSETS spring 400 */ public const int sl_comando= 1038;
        /* OFFSETS spring 400 */ public const int sl_dato_ab= 1034;
        /* OFFSETS spring 400 */ public const int sl_voice_buffer= 2898;
        /* OFFSETS spring 400 */ public const int sl_dtmf_tone_incoming= 1124;
        /* OFFSETS spring 400 */ public const int sl_quality_signal= 1041;
        /* OFFSETS spring 400 */ public const int sl_credito_attuale= 1055;
        /* OFFSETS spring 400 */ public const int sl_gsm_operator= 1043;
        /* OFFSETS spring 400 */ public const int sl_gprs_error_state= 1133;
        /* OFFSETS spring 400 */ public const int sl_free_space= 1122;
        /* OFFSETS spring 400 */ public const int sl_status_frame_sl_bus= 1024;
        /* OFFSETS spring 400 */ public const int sl_encrypted_key_cloud= 1166;
        /* OFFSETS spring 400 */ public const int sl_command_ibus_buffer= 1056;
        /* OFFSETS spring 400 */ public const int sl_gprs_header= 1125;
        /* OFFSETS spring 400 */ public const int sl_encrypted_key= 1134;
        /* OFFSETS spring 400 */ public const int sl_cloud_error_code= 1182;
        /* OFFSETS spring 400 */ public const int p_comando_geb= 1028;
        /* OFFSETS spring 400 */ public const int p_dato_ab_geb= 1024;
        /* OFFSETS spring 400 */ public const int p_status_frame_geb= 1030;
        /* OFFSETS spring 400 */ public const int p_led_com_geb= 1060;
        /* OFFSETS spring 400 */ public const int p_key_buffer= 1066;
        /* OFFSETS spring 400 */ public const int p_buzzer_com_geb= 1061;

        /* OFFSETS spring 400 */ public const int s_status_frame= 262;


        /* OFFSETS spring 400 */ public const int v_status_frame= 304;
        /* OFFSETS spring 400 */ public const int st_dato_ab= 0;
        /* OFFSETS spring 400 */ public const int st_comando= 4;
        /* OFFSETS spring 400 */ public const int st_base_frame= 8;
        /* OFFSETS spring 400 */ public const int st_status_frame= 12;
        /* OFFSETS spring 400 */ public const int st_valori_letti= 20;
        /* OFFSETS spring 400 */ public const int st_malfunz_uscite= 22;
        /* OFFSETS spring 400 */ public const int st_zones_adj= 24;
        /* OFFSETS spring 400 */ public const int st_prg_zone= 28;
        /* OFFSETS spring 400 */ public const int st_prg_terminal= 36;
        /* OFFSETS spring 400 */ public const int st_advanced_monostable= 48;
        /* OFFSETS spring 400 */ public const int st_prg_analog_out= 52;



        /* OFFSETS spring 400 */ public const int tap_dato_ab= 0;
        /* OFFSETS spring 400 */ public const int tap_comando= 4;
        /* OFFSETS spring 400 */ public const int tap_base_frame= 8;
        /* OFFSETS spring 400 */ public const int tap_status_frame= 12;
        /* OFFSETS spring 400 */ public const int tap_valori_letti= 32;
        /* OFFSETS spring 400 */ public const int tap_malfunz_uscite= 40;
        /* OFFSETS spring 400 */ public const int tap_zones_adj= 44;
        /* OFFSETS spring 400 */ public const int tap_prg_zone= 48;
        /* OFFSETS spring 400 */ public const int tap_prg_terminal= 72;
        /* OFFSETS spring 400 */ public const int tap_advanced_monostable= 116;
        /* OFFSETS spring 400 */ public const int tap_prg_tapp= 132;
        /* OFFSETS spring 400 */ public const int tap_pos_tapp= 152;
        /* OFFSETS spring 400 */ public const int fl10_dato_ab= 65535;
        /* OFFSETS spring 400 */ public const int fl10_comando= 65535;
        /* OFFSETS spring 400 */ public const int fl10_base_frame= 65535;
        /* OFFSETS spring 400 */ public const int fl10_status_frame= 65535;
        /* OFFSETS spring 400 */ public const int fl10_valori_letti= 65535;
        /* OFFSETS spring 400 */ public const int fl10_malfunz_uscite= 65535;
        /* OFFSETS spring 400 */ public const int fl10_zones_adj= 65535;
        /* OFFSETS spring 400 */ public const int fl10_prg_zone= 65535;
        /* OFFSETS spring 400 */ public const int fl10_prg_terminal= 65535;
        /* OFFSETS spring 400 */ public const int fl10_advanced_monostable= 65535;
        /* OFFSETS spring 400 */ public const int fl10_prg_analog_out= 65535;
        /* OFFSETS spring 400 */ public const int sb_dato_ab= 65535;
        /* OFFSETS spring 400 */ public const int sb_comando= 65535;
        /* OFFSETS spring 400 */ public const int sb_base_frame= 65535;
        /* OFFSETS spring 400 */ public const int sb_status_frame= 65535;
        /* OFFSETS spring 400 */ public const int sb_valori_letti= 65535;
        /* OFFSETS spring 400 */ public const int sb_malfunz_uscite= 65535;
        /* OFFSETS spring 400 */ public const int sb_zones_adj= 65535;
        /* OFFSETS spring 400 */ public const int sb_prg_zone= 65535;
        /* OFFSETS spring 400 */ public const int sb_prg_terminal= 65535;
        /* OFFSETS spring 400 */ public const int sb_advanced_monostable= 65535;
        /* OFFSETS spring 400 */ public const int sb_prg_analog_out= 65535;
        /* OFFSETS spring 400 */ public const int ne_dato_ab= 65535;
        /* OFFSETS spring 400 */ public const int ne_comando= 65535;
        /* OFFSETS spring 400 */ public const int ne_base_frame= 65535;
        /* OFFSETS spring 400 */ public const int ne_status_frame= 65535;
        /* OFFSETS spring 400 */ public const int ne_valori_letti= 65535;
        /* OFFSETS spring 400 */ public const int ne_malfunz_uscite= 65535;
        /* OFFSETS spring 400 */ public const int ne_zones_adj= 65535;
        /* OFFSETS spring 400 */ public const int ne_prg_zone= 65535;
        /* OFFSETS spring 400 */ public const int ne_prg_terminal= 65535;
        /* OFFSETS spring 400 */ public const int ne_advanced_monostable= 65535;
        /* OFFSETS spring 400 */ public const int ne_prg_analog_out= 65535;
        /* OFFSETS spring 400 */ public const int sa_dato_ab= 65535;
        /* OFFSETS spring 400 */ public const int sa_comando= 65535;
        /* OFFSETS spring 400 */ public const int sa_base_frame= 65535;
        /* OFFSETS spring 400 */ public const int sa_status_frame= 65535;
        /* OFFSETS spring 400 */ public const int sa_valori_letti= 65535;
        /* OFFSETS spring 400 */ public const int sa_malfunz_uscite= 65535;
        /* OFFSETS spring 400 */ public const int sa_zones_adj= 65535;
        /* OFFSETS spring 400 */ public const int sa_prg_zone= 65535;
        /* OFFSETS spring 400 */ public const int sa_prg_terminal= 65535;
        /* OFFSETS spring 400 */ public const int sa_advanced_monostable= 65535;
        /* OFFSETS spring 400 */ public const int sa_prg_analog_out= 65535;


        /* OFFSETS spring 400 */ public const int eep_sl_GSM_module_revision= 12;
        /* OFFSETS spring 400 */ public const int eep_sl_LIMITE_CREDITO= 4465;
        /* OFFSETS spring 400 */ public const int eep_sl_SIM900_volume_BALANCE= 4096;
        /* OFFSETS spring 400 */ public const int eep_sl_SIM900_volume_IN= 4097;
        /* OFFSETS spring 400 */ public const int eep_sl_SIM900_volume_OUT= 4098;
        /* OFFSETS spring 400 */ public const int eep_sl_SOS_auto_SMS= 5015;
        /* OFFSETS spring 400 */ public const int eep_sl_TEMP_REQ_CREDIT= 4099;
        /* OFFSETS spring 400 */ public const int eep_sl_TEMP_RIT_EMERGENCY= 5155;
        /* OFFSETS spring 400 */ public const int eep_sl_abs_lingua= 11;
        /* OFFSETS spring 400 */ public const int eep_sl_apn_name= 61470;
        /* OFFSETS spring 400 */ public const int eep_sl_cloud_info= 12276;
        /* OFFSETS spring 400 */ public const int eep_sl_diagnostic_enable= 12240;
        /* OFFSETS spring 400 */ public const int eep_sl_domain_name= 61566;
        /* OFFSETS spring 400 */ public const int eep_sl_dummy_byte_macro= 34668;
        /* OFFSETS spring 400 */ public const int eep_sl_dummy_byte_numtel= 17348;
        /* OFFSETS spring 400 */ public const int eep_sl_dummy_byte_sms= 50760;
        /* OFFSETS spring 400 */ public const int eep_sl_eventi= 4939;
        /* OFFSETS spring 400 */ public const int eep_sl_factory_data= 10;
        /* OFFSETS spring 400 */ public const int eep_sl_fat_messaggi= 65536;
        /* OFFSETS spring 400 */ public const int eep_sl_greeting= 61440;
        /* OFFSETS spring 400 */ public const int eep_sl_imei_code= 42;
        /* OFFSETS spring 400 */ public const int eep_sl_indice_sms= 40960;
        /* OFFSETS spring 400 */ public const int eep_sl_macro_sms= 32768;
        /* OFFSETS spring 400 */ public const int eep_sl_messaggi= 65736;
        /* OFFSETS spring 400 */ public const int eep_sl_n_attempts= 4468;
        /* OFFSETS spring 400 */ public const int eep_sl_n_messages= 4469;
        /* OFFSETS spring 400 */ public const int eep_sl_numero_telefonico= 12288;
        /* OFFSETS spring 400 */ public const int eep_sl_option_req_credit= 4100;
        /* OFFSETS spring 400 */ public const int eep_sl_opzioni_generiche= 4467;
        /* OFFSETS spring 400 */ public const int eep_sl_panel_codes= 5156;
        /* OFFSETS spring 400 */ public const int eep_sl_panel_info= 12224;
        /* OFFSETS spring 400 */ public const int eep_sl_panel_platform_mem= 12274;
        /* OFFSETS spring 400 */ public const int eep_sl_panel_revision_mem= 12272;
        /* OFFSETS spring 400 */ public const int eep_sl_param_req_credit= 4101;
        /* OFFSETS spring 400 */ public const int eep_sl_pass_apn= 61530;
        /* OFFSETS spring 400 */ public const int eep_sl_phone_number= 4474;
        /* OFFSETS spring 400 */ public const int eep_sl_port= 61560;
        /* OFFSETS spring 400 */ public const int eep_sl_ricevi_deviati= 4466;
        /* OFFSETS spring 400 */ public const int eep_sl_rubo_spazio= 0;
        /* OFFSETS spring 400 */ public const int eep_sl_serial_number_prod_16= 12256;
        /* OFFSETS spring 400 */ public const int eep_sl_tel_options= 4470;
        /* OFFSETS spring 400 */ public const int eep_sl_urls_cloud= 61682;
        /* OFFSETS spring 400 */ public const int eep_sl_user_apn= 61500;
        /* OFFSETS spring 400 */ public const int eep_sl_user_name= 61666;
        /* OFFSETS spring 400 */ public const int eep_sl_apn_db= 61902;
        /* OFFSETS spring 400 */ public const int sl_apn_auto_option= 8376320;



        /* OFFSETS spring 400 */ public const int pw_CreateStrings= 60480;
        /* OFFSETS spring 400 */ public const int pw_Exec_S_Command= 57720;
        /* OFFSETS spring 400 */ public const int pw_GeneralWarning= 60458;
        /* OFFSETS spring 400 */ public const int pw_Ibus_S= 1426;
        /* OFFSETS spring 400 */ public const int pw_InitAdc= 62492;
        /* OFFSETS spring 400 */ public const int pw_InitAll= 62462;
        /* OFFSETS spring 400 */ public const int pw_InitClk= 62430;
        /* OFFSETS spring 400 */ public const int pw_InitRam= 62040;
        /* OFFSETS spring 400 */ public const int pw_InitTmr= 62538;
        /* OFFSETS spring 400 */ public const int pw_InitUart0= 62286;
        /* OFFSETS spring 400 */ public const int pw_InitUart1= 62204;
        /* OFFSETS spring 400 */ public const int pw_InitWdg= 62512;
        /* OFFSETS spring 400 */ public const int pw_Manage_S_Signal= 57588;
        /* OFFSETS spring 400 */ public const int pw_PortConfigure= 62330;
        /* OFFSETS spring 400 */ public const int pw_PwrProgramData= 1034;
        /* OFFSETS spring 400 */ public const int pw_PwrStatusComplete= 1074;
        /* OFFSETS spring 400 */ public const int pw_PwrStatusFlags= 1072;
        /* OFFSETS spring 400 */ public const int pw_Runtime_Supplier_Manage= 58238;
        /* OFFSETS spring 400 */ public const int pw_S_reset= 57550;
        /* OFFSETS spring 400 */ public const int pw_SecTimers= 61704;
        /* OFFSETS spring 400 */ public const int pw_SupplyComm= 1381;
        /* OFFSETS spring 400 */ public const int pw_TimersGlb= 1388;
        /* OFFSETS spring 400 */ public const int pw_TransmitBIT0= 58550;
        /* OFFSETS spring 400 */ public const int pw_TransmitBIT1= 58560;
        /* OFFSETS spring 400 */ public const int pw_TransmitToSerialAlim= 58570;
        /* OFFSETS spring 400 */ public const int pw_Vector= 57344;
        /* OFFSETS spring 400 */ public const int pw_alim_rx_tx_pointer= 1375;
        /* OFFSETS spring 400 */ public const int pw_bit_di_start= 58078;
        /* OFFSETS spring 400 */ public const int pw_bit_seriale_alim_sample= 58126;
        /* OFFSETS spring 400 */ public const int pw_broadcast_off= 63000;
        /* OFFSETS spring 400 */ public const int pw_broadcast_on= 62994;
        /* OFFSETS spring 400 */ public const int pw_bus_address= 1441;
        /* OFFSETS spring 400 */ public const int pw_bus_checksum= 1410;
        /* OFFSETS spring 400 */ public const int pw_bus_number= 1443;
        /* OFFSETS spring 400 */ public const int pw_bus_pointer= 1400;
        /* OFFSETS spring 400 */ public const int pw_comando= 1028;
        /* OFFSETS spring 400 */ public const int pw_controllo_1= 1435;
        /* OFFSETS spring 400 */ public const int pw_controllo_2= 1437;
        /* OFFSETS spring 400 */ public const int pw_count_bit_alim_rx= 1370;
        /* OFFSETS spring 400 */ public const int pw_count_bit_alim_tx= 1372;
        /* OFFSETS spring 400 */ public const int pw_count_byte_alim_rx= 1371;
        /* OFFSETS spring 400 */ public const int pw_count_byte_alim_tx= 1373;
        /* OFFSETS spring 400 */ public const int pw_count_rewrite= 1412;
        /* OFFSETS spring 400 */ public const int pw_dato_ab= 1024;
        /* OFFSETS spring 400 */ public const int pw_disponibili= 1336;
        /* OFFSETS spring 400 */ public const int pw_dummy_ram= 1470;
        /* OFFSETS spring 400 */ public const int pw_errori_campo= 1365;
        /* OFFSETS spring 400 */ public const int pw_errori_centrale= 1363;
        /* OFFSETS spring 400 */ public const int pw_exec_command= 63388;
        /* OFFSETS spring 400 */ public const int pw_exit= 64324;
        /* OFFSETS spring 400 */ public const int pw_fast_timers= 1423;
        /* OFFSETS spring 400 */ public const int pw_flash_program= 63012;
        /* OFFSETS spring 400 */ public const int pw_flash_regen= 63048;
        /* OFFSETS spring 400 */ public const int pw_fronte_di_start= 58054;
        /* OFFSETS spring 400 */ public const int pw_ibus_baud_rate= 1434;
        /* OFFSETS spring 400 */ public const int pw_ibus_rxtx_buff= 1458;
        /* OFFSETS spring 400 */ public const int pw_info_perif= 1448;
        /* OFFSETS spring 400 */ public const int pw_int_ibus_s= 57848;
        /* OFFSETS spring 400 */ public const int pw_invio_dati_alim= 63036;
        /* OFFSETS spring 400 */ public const int pw_jr_erase= 63006;
        /* OFFSETS spring 400 */ public const int pw_k_baud_rate= 57367;
        /* OFFSETS spring 400 */ public const int pw_k_tempo_controllo_bus= 57373;
        /* OFFSETS spring 400 */ public const int pw_k_timer_a= 57370;
        /* OFFSETS spring 400 */ public const int pw_main= 62598;
        /* OFFSETS spring 400 */ public const int pw_mask= 57379;
        /* OFFSETS spring 400 */ public const int pw_mask_not= 57387;
        /* OFFSETS spring 400 */ public const int pw_net_count_fm_rx= 63986;
        /* OFFSETS spring 400 */ public const int pw_net_functions= 57352;
        /* OFFSETS spring 400 */ public const int pw_net_rx1_Wait_for_end= 64056;
        /* OFFSETS spring 400 */ public const int pw_net_rx1_for_write= 63994;
        /* OFFSETS spring 400 */ public const int pw_net_rx_quiet= 63776;
        /* OFFSETS spring 400 */ public const int pw_net_tx1_send= 64064;
        /* OFFSETS spring 400 */ public const int pw_net_tx1_send_last= 64154;
        /* OFFSETS spring 400 */ public const int pw_numero_seriale= 1030;
        /* OFFSETS spring 400 */ public const int pw_output= 1369;
        /* OFFSETS spring 400 */ public const int pw_p_serial_alim= 1377;
        /* OFFSETS spring 400 */ public const int pw_pre_1_min= 1368;
        /* OFFSETS spring 400 */ public const int pw_prod_date_time= 65220;
        /* OFFSETS spring 400 */ public const int pw_random_number= 65228;
        /* OFFSETS spring 400 */ public const int pw_refresh_net_timer= 64274;
        /* OFFSETS spring 400 */ public const int pw_reset_net= 63446;
        /* OFFSETS spring 400 */ public const int pw_revision= 65234;
        /* OFFSETS spring 400 */ public const int pw_ricevi_dati_campo= 63692;
        /* OFFSETS spring 400 */ public const int pw_ricezione_campo= 1364;
        /* OFFSETS spring 400 */ public const int pw_ricezione_centrale= 1362;
        /* OFFSETS spring 400 */ public const int pw_rx_tx_alim_buffer= 1198;
        /* OFFSETS spring 400 */ public const int pw_sec_timers= 1413;
        /* OFFSETS spring 400 */ public const int pw_serial_char= 1366;
        /* OFFSETS spring 400 */ public const int pw_serial_number= 65216;
        /* OFFSETS spring 400 */ public const int pw_start_rx_alim_low= 57958;
        /* OFFSETS spring 400 */ public const int pw_state_serial_alim= 1374;
        /* OFFSETS spring 400 */ public const int pw_sys0= 1360;
        /* OFFSETS spring 400 */ public const int pw_sys1= 1361;
        /* OFFSETS spring 400 */ public const int pw_sys_timers= 1419;
        /* OFFSETS spring 400 */ public const int pw_tempo_controllo_bus= 1439;
        /* OFFSETS spring 400 */ public const int pw_test= 1447;
        /* OFFSETS spring 400 */ public const int pw_timer_a= 1411;
        /* OFFSETS spring 400 */ public const int pw_u0rx= 63608;
        /* OFFSETS spring 400 */ public const int pw_u0tx= 63552;
        /* OFFSETS spring 400 */ public const int pw_u1rx= 63502;
        /* OFFSETS spring 400 */ public const int pw_u1rx_vect= 1402;
        /* OFFSETS spring 400 */ public const int pw_u1tx= 63682;
        /* OFFSETS spring 400 */ public const int pw_u1tx_vect= 1406;
        /* OFFSETS spring 400 */ public const int pw_vcc_trim= 65232;
        /* OFFSETS spring 400 */ public const int pw_vect_timer_a= 64262;
        /* OFFSETS spring 400 */ public const int pw_vect_timer_b= 61838;
        /* OFFSETS spring 400 */ public const int pw_vect_timer_c= 58010;
        /* OFFSETS spring 400 */ public const int pw_wdt_control= 1445;
        /* OFFSETS spring 400 */ public const int pw_wdt_refresh= 61792;
        /* OFFSETS spring 400 */ public const int pw_wdt_vect= 61814;
        /* OFFSETS spring 400 */ public const int pw_dummy_int= 64326;
        /* OFFSETS spring 400 */ public const int pw_start= 64286;
        /* OFFSETS spring 400 */ public const int pw_panel_voltage= 1336;
        /// <summary>
        /// Maps a symbolic variable name to the integer the firmware map holds for it. Most names
        /// read a member of this partial class of the same name, and some return a literal written
        /// here. The match is exact and case-sensitive, so "spring_Test" does not hit
        /// "spring_test". A null or unrecognised name matches no case and returns 0.
        /// </summary>
        public int getValue(string sVar)
        {
            // Starts at 0 because there is no default branch. The caller gets 0 for unknown names,
            // and also for names that really map to 0, such as "st_dato_ab". The two cases can't
            // be told apart from the return value.
            int val = 0;
            // A C# switch on a string allows each label only once, so adding a name that is
            // already listed fails to compile. A null sVar is legal here and falls through every
            // case.
            switch (sVar)
            {
                // The "spring_boot_" names form a second set beside the plain "spring_" ones. For
                // example, "spring_boot_pSpifi" and "spring_pSpifi" are separate cases reading
                // separate members, so neither can stand in for the other.
                case "spring_boot_pinclockmuxing": val = spring_boot_pinclockmuxing; break;
                case "spring_boot_InitClkStates": val = spring_boot_InitClkStates; break;
                case "spring_boot_pDevNameString": val = spring_boot_pDevNameString; break;
                case "spring_boot_pData_128_mac": val = spring_boot_pData_128_mac; break;
                case "spring_boot_pData_256": val = spring_boot_pData_256; break;
                case "spring_boot_pData_128": val = spring_boot_pData_128; break;
                case "spring_boot_pData": val = spring_boot_pData; break;
                case "spring_devCount": val = spring_devCount; break;
                case "spring_devHead": val = spring_devHead; break;
                case "spring_i2c": val = spring_i2c; break;
                case "spring__LogFilter": val = spring__LogFilter; break;
                case "spring__WarnFilter": val = spring__WarnFilter; break;
                case "spring__ETH_IFaceType": val = spring__ETH_IFaceType; break;
                case "spring__abHardwareAddrBroadcast": val = spring__abHardwareAddrBroadcast; break;
                case "spring__IP_SOCKET_Static": val = spring__IP_SOCKET_Static; break;
                case "spring__SelectMultiplicator": val = spring__SelectMultiplicator; break;
                case "spring__IFaceId": val = spring__IFaceId; break;
                case "spring_cloud_key": val = spring_cloud_key; break;
                case "spring__aDriverPool": val = spring__aDriverPool; break;
                case "spring_g_Ep0BaseHdlr": val = spring_g_Ep0BaseHdlr; break;
                case "spring_g_ep0RxBusy": val = spring_g_ep0RxBusy; break;
                case "spring_g_hUsb": val = spring_g_hUsb; break;
                case "spring_g_defaultCdcHdlr": val = spring_g_defaultCdcHdlr; break;
                case "spring_usbPLLSetup": val = spring_usbPLLSetup; break;
                case "spring_audio_usb_pll_freq": val = spring_audio_usb_pll_freq; break;
                case "spring_periph_to_base": val = spring_periph_to_base; break;
                case "spring_ChannelHandlerArray": val = spring_ChannelHandlerArray; break;
                case "spring_GPDMA_LUTPerAddr": val = spring_GPDMA_LUTPerAddr; break;
                case "spring_GPDMA_LUTPerBurst": val = spring_GPDMA_LUTPerBurst; break;
                case "spring_GPDMA_LUTPerWid": val = spring_GPDMA_LUTPerWid; break;
                // "spring_InitClkStates" and "spring_init_clkstates" differ only in case. Because
                // matching is case-sensitive they are two distinct entries, each reading its own
                // member.
                case "spring_InitClkStates": val = spring_InitClkStates; break;
                case "spring_init_clkstates": val = spring_init_clkstates; break;
                case "spring_pinclockmuxing": val = spring_pinclockmuxing; break;
                case "spring_famCount": val = spring_famCount; break;
                case "spring_famHead": val = spring_famHead; break;
                case "spring_pDevNameString": val = spring_pDevNameString; break;
                case "spring__Static": val = spring__Static; break;
                case "spring__DHCPC_Static": val = spring__DHCPC_Static; break;
                case "spring__ReqList": val = spring__ReqList; break;
                case "spring__GlobalSeqNum": val = spring__GlobalSeqNum; break;
                case "spring__IP_OS_Static": val = spring__IP_OS_Static; break;
                case "spring__IP_OS_Api": val = spring__IP_OS_Api; break;
                case "spring__IP_PACKET_Static": val = spring__IP_PACKET_Static; break;
                case "spring__IP_PHY_Static": val = spring__IP_PHY_Static; break;
                case "spring__pResetAPI": val = spring__pResetAPI; break;
                case "spring__apfTimer": val = spring__apfTimer; break;
                case "spring__aTCPStateFlag": val = spring__aTCPStateFlag; break;
                case "spring__SYNOPSYS_NI_Statics": val = spring__SYNOPSYS_NI_Statics; break;
                case "spring__CpuConfig_LPC43": val = spring__CpuConfig_LPC43; break;
                case "spring__IsrHandler": val = spring__IsrHandler; break;
                case "spring__PHY_pAccess": val = spring__PHY_pAccess; break;
                case "spring__IP_TCP_GENERIC_Static": val = spring__IP_TCP_GENERIC_Static; break;
                case "spring__IP_UDP_GENERIC_Static": val = spring__IP_UDP_GENERIC_Static; break;
                case "spring__pfEthISRHandler": val = spring__pfEthISRHandler; break;
                case "spring__Formatter_h": val = spring__Formatter_h; break;
                case "spring__Formatter_i": val = spring__Formatter_i; break;
                case "spring__Formatter_n": val = spring__Formatter_n; break;
                case "spring__pFirstPrintfFormatter": val = spring__pFirstPrintfFormatter; break;
                case "spring__OS_pTerminateHookRoot": val = spring__OS_pTerminateHookRoot; break;
                case "spring_gfm2_sbox": val = spring_gfm2_sbox; break;
                case "spring_gfm3_sbox": val = spring_gfm3_sbox; break;
                case "spring_isbox": val = spring_isbox; break;
                case "spring_sbox": val = spring_sbox; break;
                case "spring__StateChangeHook": val = spring__StateChangeHook; break;
                case "spring_numbytes": val = spring_numbytes; break;
                case "spring_cloud_event_task_stack": val = spring_cloud_event_task_stack; break;
                case "spring_listen_index": val = spring_listen_index; break;
                case "spring_spifi_err": val = spring_spifi_err; break;
                case "spring_low_zone_point": val = spring_low_zone_point; break;
                case "spring_old_out_status": val = spring_old_out_status; break;
                case "spring_stato_aree_rt": val = spring_stato_aree_rt; break;
                case "spring_const_dtmf_select": val = spring_const_dtmf_select; break;
                case "spring_eep_gsm_apn_table_count": val = spring_eep_gsm_apn_table_count; break;
                case "spring_sec_timers": val = spring_sec_timers; break;
                case "spring_zone_scomparse_wls": val = spring_zone_scomparse_wls; break;
                case "spring_exf_pulse_settings": val = spring_exf_pulse_settings; break;
                case "spring_http_out_mbox": val = spring_http_out_mbox; break;
                case "spring_ev_prog_utilizzati": val = spring_ev_prog_utilizzati; break;
                case "spring_exf_prg_sirena": val = spring_exf_prg_sirena; break;
                case "spring_vect_sizes_of": val = spring_vect_sizes_of; break;
                case "spring_iep_adjustments": val = spring_iep_adjustments; break;
                case "spring_aree_proxi": val = spring_aree_proxi; break;
                case "spring_eep_tastiere_wls_presenti": val = spring_eep_tastiere_wls_presenti; break;
                case "spring_errno": val = spring_errno; break;
                case "spring_string_number": val = spring_string_number; break;
                case "spring_k_slan_string": val = spring_k_slan_string; break;
                case "spring_vol_telefono": val = spring_vol_telefono; break;
                case "spring_mod_pointer": val = spring_mod_pointer; break;
                case "spring_ram_bit_banding": val = spring_ram_bit_banding; break;
                case "spring_v_check_dev_enrolled": val = spring_v_check_dev_enrolled; break;
                case "spring_perif_sab_scomp": val = spring_perif_sab_scomp; break;
                case "spring_exf_tipizzazioni_terminale": val = spring_exf_tipizzazioni_terminale; break;
                case "spring_timer_fast_zone": val = spring_timer_fast_zone; break;
                case "spring_n_attempts": val = spring_n_attempts; break;
                case "spring_rx_tx_alim_buffer": val = spring_rx_tx_alim_buffer; break;
                case "spring_buzzer_point": val = spring_buzzer_point; break;
                case "spring_disp_scomparsi": val = spring_disp_scomparsi; break;
                case "spring_mask_aree_rapina": val = spring_mask_aree_rapina; break;
                case "spring_dtmf_tone_in": val = spring_dtmf_tone_in; break;
                case "spring_uart_rx_temp_data": val = spring_uart_rx_temp_data; break;
                case "spring_loc_mess_index": val = spring_loc_mess_index; break;
                case "spring_cnt_serv_byte": val = spring_cnt_serv_byte; break;
                case "spring_exf_mac_address": val = spring_exf_mac_address; break;
                case "spring_iep_build_number": val = spring_iep_build_number; break;
                case "spring_timer2_freq": val = spring_timer2_freq; break;
                case "spring_boot_noName": val = spring_boot_noName; break;
                case "spring_k_pos_num_default": val = spring_k_pos_num_default; break;
                case "spring_aree_ins_instant": val = spring_aree_ins_instant; break;
                case "spring_eep_advanced_par": val = spring_eep_advanced_par; break;
                case "spring_exf_set_eep_address_ola": val = spring_exf_set_eep_address_ola; break;
                case "spring_an_batt_voltage_count": val = spring_an_batt_voltage_count; break;
                case "spring_walk_test_zones": val = spring_walk_test_zones; break;
                case "spring_v_periodo_test_sia_ip": val = spring_v_periodo_test_sia_ip; break;
                case "spring_k_tmp_default": val = spring_k_tmp_default; break;
                case "spring_secondi_cnt": val = spring_secondi_cnt; break;
                case "spring_proxi_runtime": val = spring_proxi_runtime; break;
                case "spring_eep_user_code_enable": val = spring_eep_user_code_enable; break;
                case "spring_exf_prg_sirena_wls": val = spring_exf_prg_sirena_wls; break;
                case "spring_eep_code_macro_keypad": val = spring_eep_code_macro_keypad; break;
                case "spring_loc_mess_point": val = spring_loc_mess_point; break;
                case "spring_last_dac_value": val = spring_last_dac_value; break;
                case "spring_eep_aree_proxi_chiave": val = spring_eep_aree_proxi_chiave; break;
                case "spring_eep_schedule": val = spring_eep_schedule; break;
                case "spring_sl_dma_function": val = spring_sl_dma_function; break;
                case "spring_v_sia_polling_fail": val = spring_v_sia_polling_fail; break;
                case "spring_v_is_peripheral": val = spring_v_is_peripheral; break;
                case "spring_n_wizard_wired_zones": val = spring_n_wizard_wired_zones; break;
                case "spring_iep_enable_sign": val = spring_iep_enable_sign; break;
                case "spring_IP_UDP_Api": val = spring_IP_UDP_Api; break;
                case "spring_mutex_exec": val = spring_mutex_exec; break;
                case "spring_exf_def_macro_tast_parameter_ola": val = spring_exf_def_macro_tast_parameter_ola; break;
                case "spring_dummy_1": val = spring_dummy_1; break;
                case "spring_timer3_freq": val = spring_timer3_freq; break;
                case "spring_eep_prg_termostato": val = spring_eep_prg_termostato; break;
                case "spring_automa_mess": val = spring_automa_mess; break;
                case "spring_k_def_code_numtel": val = spring_k_def_code_numtel; break;
                case "spring_lettori_via_radio": val = spring_lettori_via_radio; break;
                case "spring_messaggi": val = spring_messaggi; break;
                case "spring_exf_equation_prg": val = spring_exf_equation_prg; break;
                case "spring_exf_prg_wifi": val = spring_exf_prg_wifi; break;
                case "spring_mem_aree_sab": val = spring_mem_aree_sab; break;
                case "spring_exf_def_type_numtel_all": val = spring_exf_def_type_numtel_all; break;
                case "spring_exf_pin_codici": val = spring_exf_pin_codici; break;
                case "spring_v_filtro_alim": val = spring_v_filtro_alim; break;
                case "spring_aree_not_ready_stay_ev": val = spring_aree_not_ready_stay_ev; break;
                case "spring_USB_FsConfigDescriptor": val = spring_USB_FsConfigDescriptor; break;
                case "spring_req_reset_aree": val = spring_req_reset_aree; break;
                case "spring_exf_prg_zones": val = spring_exf_prg_zones; break;
                case "spring_v_sys_internet_assente": val = spring_v_sys_internet_assente; break;
                case "spring_com_sia_ip_read": val = spring_com_sia_ip_read; break;
                case "spring_power_faults_glob": val = spring_power_faults_glob; break;
                case "spring_adapt_index": val = spring_adapt_index; break;
                case "spring_boot_spifi_err": val = spring_boot_spifi_err; break;
                case "spring_ev_offset": val = spring_ev_offset; break;
                case "spring_mem_sab_presenti": val = spring_mem_sab_presenti; break;
                case "spring_sl_data_sent_recv": val = spring_sl_data_sent_recv; break;
                case "spring_evt_periodico": val = spring_evt_periodico; break;
                case "spring_exf_cloud_url": val = spring_exf_cloud_url; break;
                case "spring_exf_prg_proxi": val = spring_exf_prg_proxi; break;
                case "spring_ber_calc": val = spring_ber_calc; break;
                case "spring_ack_pause": val = spring_ack_pause; break;
                case "spring_v_previous_bs200": val = spring_v_previous_bs200; break;
                case "spring_mutex_eep": val = spring_mutex_eep; break;
                case "spring_exf_prg_termost_quarti_dora": val = spring_exf_prg_termost_quarti_dora; break;
                case "spring_count_toni": val = spring_count_toni; break;
                case "spring_v_cnt_transazioni_nexus": val = spring_v_cnt_transazioni_nexus; break;
                case "spring_timers_5_min": val = spring_timers_5_min; break;
                case "spring_exf_options_all": val = spring_exf_options_all; break;
                case "spring_guasti_presenti": val = spring_guasti_presenti; break;
                case "spring_k_test_hs_an_voltage": val = spring_k_test_hs_an_voltage; break;
                case "spring_k_tapp_casual_position": val = spring_k_tapp_casual_position; break;
                case "spring_exf_prg_bs200": val = spring_exf_prg_bs200; break;
                case "spring_eep_par_non_pronto": val = spring_eep_par_non_pronto; break;
                case "spring_k_dati_disp": val = spring_k_dati_disp; break;
                case "spring_modem_bit": val = spring_modem_bit; break;
                case "spring_tone_max_cnt": val = spring_tone_max_cnt; break;
                case "spring_k_range_bloccati": val = spring_k_range_bloccati; break;
                case "spring_tcb_siaip_task": val = spring_tcb_siaip_task; break;
                case "spring_v_vect_test_conn_flags": val = spring_v_vect_test_conn_flags; break;
                case "spring_exf_prg_generic_term": val = spring_exf_prg_generic_term; break;
                case "spring_exf_net_address": val = spring_exf_net_address; break;
                case "spring___ctype": val = spring___ctype; break;
                case "spring_eep_set_lingua": val = spring_eep_set_lingua; break;
                case "spring_var_max_number": val = spring_var_max_number; break;
                case "spring_temporizzatori_utilizzati": val = spring_temporizzatori_utilizzati; break;
                case "spring_g_pUsbApi": val = spring_g_pUsbApi; break;
                case "spring_long_counter": val = spring_long_counter; break;
                case "spring_exf_data_on": val = spring_exf_data_on; break;
                case "spring_phone_settings": val = spring_phone_settings; break;
                case "spring_power_faults": val = spring_power_faults; break;
                case "spring_iep_recovery_fm_fault": val = spring_iep_recovery_fm_fault; break;
                case "spring_k_eventi_sabotaggio": val = spring_k_eventi_sabotaggio; break;
                case "spring_attesa_ins_disins": val = spring_attesa_ins_disins; break;
                case "spring_v_nexus_fw_rev": val = spring_v_nexus_fw_rev; break;
                case "spring_k_local_serial_port": val = spring_k_local_serial_port; break;
                case "spring_k_port_setting_out": val = spring_k_port_setting_out; break;
                case "spring_eep_time_cnt": val = spring_eep_time_cnt; break;
                case "spring_eep_disp_presenti": val = spring_eep_disp_presenti; break;
                case "spring_k_socket_nexus_plus_map": val = spring_k_socket_nexus_plus_map; break;
                case "spring_timer0_freq": val = spring_timer0_freq; break;
                case "spring_quale_dispositivo_in_guasto": val = spring_quale_dispositivo_in_guasto; break;
                case "spring_prima_parola": val = spring_prima_parola; break;
                case "spring_aree_scenari": val = spring_aree_scenari; break;
                case "spring_k_port_setting": val = spring_k_port_setting; break;
                case "spring_SIA_SUPERV": val = spring_SIA_SUPERV; break;
                case "spring_k_qr_sens_bus_model": val = spring_k_qr_sens_bus_model; break;
                case "spring_ddns_task_stack": val = spring_ddns_task_stack; break;
                case "spring_exf_encrypted_key": val = spring_exf_encrypted_key; break;
                case "spring_vect_en": val = spring_vect_en; break;
                case "spring_k_test_zone_out": val = spring_k_test_zone_out; break;
                case "spring_IP_UDP_Global": val = spring_IP_UDP_Global; break;
                case "spring_vect_desc_pointer": val = spring_vect_desc_pointer; break;
                case "spring_count_byte_alim_rx": val = spring_count_byte_alim_rx; break;
                case "spring_string_addr": val = spring_string_addr; break;
                case "spring_stato_centrale": val = spring_stato_centrale; break;
                case "spring_k_err_cloud": val = spring_k_err_cloud; break;
                case "spring_k_vect_convert": val = spring_k_vect_convert; break;
                case "spring_mutex_flash": val = spring_mutex_flash; break;
                case "spring_eep_logger_ev": val = spring_eep_logger_ev; break;
                case "spring_eep_generic_bits": val = spring_eep_generic_bits; break;
                case "spring_n_messages": val = spring_n_messages; break;
                case "spring_comm_mem": val = spring_comm_mem; break;
                case "spring_out_tobe_off": val = spring_out_tobe_off; break;
                case "spring_eep_shared_keys": val = spring_eep_shared_keys; break;
                case "spring_path_fm_remote": val = spring_path_fm_remote; break;
                case "spring_exf_porta_nexus_sia_ip": val = spring_exf_porta_nexus_sia_ip; break;
                case "spring_voice_count": val = spring_voice_count; break;
                case "spring_eep_opt_per_ev": val = spring_eep_opt_per_ev; break;
                case "spring_wrd_timers": val = spring_wrd_timers; break;
                case "spring_exf_guadagno_telefonico": val = spring_exf_guadagno_telefonico; break;
                case "spring_iep_mac_address": val = spring_iep_mac_address; break;
                case "spring_exf_cid_numbers": val = spring_exf_cid_numbers; break;
                case "spring_exf_icon_16x20": val = spring_exf_icon_16x20; break;
                case "spring_time_measured": val = spring_time_measured; break;
                case "spring_comm_buffers": val = spring_comm_buffers; break;
                case "spring_k_diagnostic_enable": val = spring_k_diagnostic_enable; break;
                case "spring_out_beep": val = spring_out_beep; break;
                case "spring_sl_bus_status_pointer": val = spring_sl_bus_status_pointer; break;
                case "spring_eep_user_tast_enable": val = spring_eep_user_tast_enable; break;
                case "spring_voice_next_addr": val = spring_voice_next_addr; break;
                case "spring_tmp_net_services": val = spring_tmp_net_services; break;
                case "spring_sysw_timers": val = spring_sysw_timers; break;
                case "spring_k_scegli_stato": val = spring_k_scegli_stato; break;
                case "spring_v_bs200_low_battery_key": val = spring_v_bs200_low_battery_key; break;
                case "spring_vect_sub_except": val = spring_vect_sub_except; break;
                case "spring_cloud_volatile_mbox_buffer": val = spring_cloud_volatile_mbox_buffer; break;
                case "spring_smart_timers": val = spring_smart_timers; break;
                case "spring_num_buzzer": val = spring_num_buzzer; break;
                case "spring_tcb_main_task": val = spring_tcb_main_task; break;
                case "spring_crc16_table": val = spring_crc16_table; break;
                case "spring_k_stato_linea": val = spring_k_stato_linea; break;
                case "spring_aree_req_arming": val = spring_aree_req_arming; break;
                case "spring_k_taglio_centrale": val = spring_k_taglio_centrale; break;
                case "spring_dem_cnt_2": val = spring_dem_cnt_2; break;
                case "spring_cos2pik": val = spring_cos2pik; break;
                case "spring_eep_path": val = spring_eep_path; break;
                case "spring_disp_sabotati": val = spring_disp_sabotati; break;
                case "spring_tast_listening": val = spring_tast_listening; break;
                case "spring_const_cid_tones": val = spring_const_cid_tones; break;
                case "spring_dem_cnt_1": val = spring_dem_cnt_1; break;
                case "spring_exf_def_macro_tast_parameter_all": val = spring_exf_def_macro_tast_parameter_all; break;
                case "spring_eep_tast_queue": val = spring_eep_tast_queue; break;
                case "spring_mutex_vox": val = spring_mutex_vox; break;
                case "spring_count_log_tail": val = spring_count_log_tail; break;
                case "spring_spifi_mem_size": val = spring_spifi_mem_size; break;
                case "spring_StepSizeTable": val = spring_StepSizeTable; break;
                case "spring_dem_cnt_3": val = spring_dem_cnt_3; break;
                case "spring_radio_key_pressed": val = spring_radio_key_pressed; break;
                case "spring_eep_ricevitore_chiavi": val = spring_eep_ricevitore_chiavi; break;
                case "spring_eep_cloud_queue": val = spring_eep_cloud_queue; break;
                case "spring_eep_stato_timers_rt": val = spring_eep_stato_timers_rt; break;
                case "spring_voice_sample": val = spring_voice_sample; break;
                case "spring_eep_options": val = spring_eep_options; break;
                case "spring_var_gprs_num": val = spring_var_gprs_num; break;
                case "spring_config_mems": val = spring_config_mems; break;
                case "spring_exf_bootloader": val = spring_exf_bootloader; break;
                case "spring_alien_times": val = spring_alien_times; break;
                case "spring_exf_supervisione_wls": val = spring_exf_supervisione_wls; break;
                case "spring_k_timezones": val = spring_k_timezones; break;
                case "spring_k_qr_flex5_model": val = spring_k_qr_flex5_model; break;
                case "spring_v_vect_test_conn": val = spring_v_vect_test_conn; break;
                case "spring_mask_aree_no_ins_non_pronte": val = spring_mask_aree_no_ins_non_pronte; break;
                case "spring_eventi_guasto_norbain": val = spring_eventi_guasto_galvario; break;
                case "spring_var_4051_read": val = spring_var_4051_read; break;
                case "spring_pstn_tone_old_check": val = spring_pstn_tone_old_check; break;
                case "spring_pattern_sirene": val = spring_pattern_sirene; break;
                case "spring_eep_video_log_data": val = spring_eep_video_log_data; break;
                case "spring_var_n_dati_rx_alim": val = spring_var_n_dati_rx_alim; break;
                case "spring_code_buffer_cnt_rem": val = spring_code_buffer_cnt_rem; break;
                case "spring_timer1_freq": val = spring_timer1_freq; break;
                case "spring_testo_nak": val = spring_testo_nak; break;
                case "spring_iep_betalevel": val = spring_iep_betalevel; break;
                case "spring_tone_pointer_2": val = spring_tone_pointer_2; break;
                case "spring_num_tasto_premuto": val = spring_num_tasto_premuto; break;
                case "spring_k_per_data_loop": val = spring_k_per_data_loop; break;
                case "spring_eep_aut_tel": val = spring_eep_aut_tel; break;
                case "spring_OS_JLINKMEM_BufferSize": val = spring_OS_JLINKMEM_BufferSize; break;
                case "spring_eep_opt_exp": val = spring_eep_opt_exp; break;
                case "spring_k_clear_scomparse": val = spring_k_clear_scomparse; break;
                case "spring_tone_pointer_1": val = spring_tone_pointer_1; break;
                case "spring_aree_disins": val = spring_aree_disins; break;
                case "spring_k_att_led": val = spring_k_att_led; break;
                case "spring_out_on_1": val = spring_out_on_1; break;
                case "spring_zone_onboard": val = spring_zone_onboard; break;
                case "spring_k_test_hs_pin_comando": val = spring_k_test_hs_pin_comando; break;
                case "spring_exf_prg_codici": val = spring_exf_prg_codici; break;
                case "spring_IP_OS_EventDTask": val = spring_IP_OS_EventDTask; break;
                case "spring_k_convert_sensitivity": val = spring_k_convert_sensitivity; break;
                case "spring_k_default_patterns_2": val = spring_k_default_patterns_2; break;
                case "spring_evt_limit": val = spring_evt_limit; break;
                case "spring_k_vect_desc": val = spring_k_vect_desc; break;
                case "spring_exf_prg_term_onboard": val = spring_exf_prg_term_onboard; break;
                case "spring_stato_aut_tast": val = spring_stato_aut_tast; break;
                case "spring_netdiscover_buffer": val = spring_netdiscover_buffer; break;
                case "spring_v_test_tastiere_non_vocali": val = spring_v_test_tastiere_non_vocali; break;
                case "spring_exf_default_data_sign": val = spring_exf_default_data_sign; break;
                case "spring_v_fast_aux2_current": val = spring_v_fast_aux2_current; break;
                case "spring_k_default_sia_pwd": val = spring_k_default_sia_pwd; break;
                case "spring_k_address_data_command": val = spring_k_address_data_command; break;
                case "spring_tipo_num": val = spring_tipo_num; break;
                case "spring_IP_ETH_Static": val = spring_IP_ETH_Static; break;
                case "spring_exf_led_rgb": val = spring_exf_led_rgb; break;
                case "spring_tcb_usb_task": val = spring_tcb_usb_task; break;
                case "spring_netserial_task_stack": val = spring_netserial_task_stack; break;
                case "spring_tone_count_calc": val = spring_tone_count_calc; break;
                case "spring_mask_aree_sab_mem": val = spring_mask_aree_sab_mem; break;
                case "spring_lmem": val = spring_lmem; break;
                case "spring_iep_spare": val = spring_iep_spare; break;
                case "spring_exf_zone_default_3_ola": val = spring_exf_zone_default_3_ola; break;
                case "spring_eep_nebb_wls_presenti": val = spring_eep_nebb_wls_presenti; break;
                case "spring_k_dis_led": val = spring_k_dis_led; break;
                case "spring_guasti_presenti_prec": val = spring_guasti_presenti_prec; break;
                case "spring_v_reset_alien_display": val = spring_v_reset_alien_display; break;
                case "spring_exf_prg_out_termostato": val = spring_exf_prg_out_termostato; break;
                case "spring_old_edge": val = spring_old_edge; break;
                case "spring_IBUSBufferRxTx": val = spring_IBUSBufferRxTx; break;
                case "spring_seno_point_hi": val = spring_seno_point_hi; break;
                case "spring_v_max_ev_values": val = spring_v_max_ev_values; break;
                case "spring_guasti_gsm_mirror": val = spring_guasti_gsm_mirror; break;
                case "spring_eep_out_dimmer": val = spring_eep_out_dimmer; break;
                case "spring_exf_lingua_utente": val = spring_exf_lingua_utente; break;
                case "spring_exf_internet_verify": val = spring_exf_internet_verify; break;
                case "spring_conteggio_impulsi_ring": val = spring_conteggio_impulsi_ring; break;
                case "spring_eep_coda_tel": val = spring_eep_coda_tel; break;
                case "spring_k_ibus_baudrate": val = spring_k_ibus_baudrate; break;
                case "spring_SupplierAnswer": val = spring_SupplierAnswer; break;
                case "spring_spifi_cache": val = spring_spifi_cache; break;
                case "spring_ram_stack_usb": val = spring_ram_stack_usb; break;
                case "spring_exf_chiavi_serial": val = spring_exf_chiavi_serial; break;
                case "spring_exf_key_imq": val = spring_exf_key_imq; break;
                case "spring_eep_number_address": val = spring_eep_number_address; break;
                case "spring_eep_head_tel_point": val = spring_eep_head_tel_point; break;
                case "spring_com_pc_functs": val = spring_com_pc_functs; break;
                case "spring_eep_exp_wireless": val = spring_eep_exp_wireless; break;
                case "spring_k_dato_ab_zero": val = spring_k_dato_ab_zero; break;
                case "spring_v_modello_centrale": val = spring_v_modello_centrale; break;
                case "spring_IndexTable": val = spring_IndexTable; break;
                case "spring_v_uart3_interrupt": val = spring_v_uart3_interrupt; break;
                case "spring__TCPv4Funcs": val = spring__TCPv4Funcs; break;
                case "spring_exf_opt_zone_1": val = spring_exf_opt_zone_1; break;
                case "spring_IBUSCounterBytes": val = spring_IBUSCounterBytes; break;
                case "spring_IP_TCP_Global": val = spring_IP_TCP_Global; break;
                case "spring_uart_rx_temp_ora": val = spring_uart_rx_temp_ora; break;
                case "spring_exf_def_aree_australia": val = spring_exf_def_aree_australia; break;
                case "spring_USB_StringDescriptor": val = spring_USB_StringDescriptor; break;
                case "spring_exf_peppe_data": val = spring_exf_peppe_data; break;
                case "spring_exf_lingua": val = spring_exf_lingua; break;
                case "spring_exf_pattern_sirena_2": val = spring_exf_pattern_sirena_2; break;
                case "spring_command_pointer": val = spring_command_pointer; break;
                case "spring_exf_prg_scenari": val = spring_exf_prg_scenari; break;
                case "spring_evt_realtime_gen": val = spring_evt_realtime_gen; break;
                case "spring_voice_pointer": val = spring_voice_pointer; break;
                case "spring_zone_analogiche": val = spring_zone_analogiche; break;
                case "spring_k_local_lan": val = spring_k_local_lan; break;
                case "spring_socket3_ip": val = spring_socket3_ip; break;
                case "spring_eep_macro_tast": val = spring_eep_macro_tast; break;
                case "spring_isteresi_temp": val = spring_isteresi_temp; break;
                case "spring_mask_aree_chime_trig": val = spring_mask_aree_chime_trig; break;
                case "spring_IBUSChecksumDati": val = spring_IBUSChecksumDati; break;
                case "spring_evt_realtime": val = spring_evt_realtime; break;
                case "spring_iep_cloud_url": val = spring_iep_cloud_url; break;
                case "spring_v_filtro_bus": val = spring_v_filtro_bus; break;
                case "spring_time_on_su_conteggio": val = spring_time_on_su_conteggio; break;
                case "spring_code_pc": val = spring_code_pc; break;
                case "spring_v_num_apn_cnt": val = spring_v_num_apn_cnt; break;
                case "spring_exf_desc_default_patterns": val = spring_exf_desc_default_patterns; break;
                case "spring_v_mac_ap_connected": val = spring_v_mac_ap_connected; break;
                case "spring_v_flag_ev_lim": val = spring_v_flag_ev_lim; break;
                case "spring_v_tapp_via_radio": val = spring_v_tapp_via_radio; break;
                case "spring_chiavi_programmate": val = spring_chiavi_programmate; break;
                case "spring_pulse_prot_gen": val = spring_pulse_prot_gen; break;
                case "spring_exf_def_type_numtel_australia": val = spring_exf_def_type_numtel_australia; break;
                case "spring_k_led_rgb_default": val = spring_k_led_rgb_default; break;
                case "spring_exf_prg_tapp": val = spring_exf_prg_tapp; break;
                case "spring_v_check_prog_evt_rt": val = spring_v_check_prog_evt_rt; break;
                case "spring_IP_Global": val = spring_IP_Global; break;
                case "spring_serial_pointer": val = spring_serial_pointer; break;
                case "spring_exf_out_dimm_evt": val = spring_exf_out_dimm_evt; break;
                case "spring_sys_timers": val = spring_sys_timers; break;
                case "spring_iep_idc_language": val = spring_iep_idc_language; break;
                case "spring_exf_phone_number": val = spring_exf_phone_number; break;
                case "spring_act_message_tast": val = spring_act_message_tast; break;
                case "spring_tast_leds_to_update": val = spring_tast_leds_to_update; break;
                case "spring_count_pstn": val = spring_count_pstn; break;
                case "spring_exf_def_aree_ita": val = spring_exf_def_aree_ita; break;
                case "spring_guasti_tastiere": val = spring_guasti_tastiere; break;
                case "spring_out_rt_act": val = spring_out_rt_act; break;
                case "spring_exf_prg_video": val = spring_exf_prg_video; break;
                case "spring_tastiera_timer_in_prog": val = spring_tastiera_timer_in_prog; break;
                case "spring_k_ibus_timeout": val = spring_k_ibus_timeout; break;
                case "spring_dtmf_tones": val = spring_dtmf_tones; break;
                case "spring_eep_cloud_status": val = spring_eep_cloud_status; break;
                case "spring_dw_timers": val = spring_dw_timers; break;
                case "spring_presc_1": val = spring_presc_1; break;
                case "spring_ptr_proxi_rt": val = spring_ptr_proxi_rt; break;
                case "spring_string_show": val = spring_string_show; break;
                case "spring_codifica_in": val = spring_codifica_in; break;
                case "spring_k_prg_nebbiogeno": val = spring_k_prg_nebbiogeno; break;
                case "spring_adc_setup_1": val = spring_adc_setup_1; break;
                case "spring_k_descr_agenti": val = spring_k_descr_agenti; break;
                case "spring_v_mirror_staz_ev": val = spring_v_mirror_staz_ev; break;
                case "spring_eep_mem_sab_term": val = spring_eep_mem_sab_term; break;
                case "spring_tast_pointer": val = spring_tast_pointer; break;
                case "spring_exf_zone_default_1_all": val = spring_exf_zone_default_1_all; break;
                case "spring_ingressi": val = spring_ingressi; break;
                case "spring_tcb_netserial_task": val = spring_tcb_netserial_task; break;
                case "spring_sl_events_head": val = spring_sl_events_head; break;
                case "spring_eep_user_proxi_enable": val = spring_eep_user_proxi_enable; break;
                case "spring_seno_point_lo": val = spring_seno_point_lo; break;
                case "spring_v_astro_status": val = spring_v_astro_status; break;
                case "spring_boot_spifi_mem_size": val = spring_boot_spifi_mem_size; break;
                case "spring_adc_setup_0": val = spring_adc_setup_0; break;
                case "spring_v_new_pwd": val = spring_v_new_pwd; break;
                case "spring_cloud_command_buffer": val = spring_cloud_command_buffer; break;
                case "spring_eep_wls_tapp": val = spring_eep_wls_tapp; break;
                case "spring_exf_def_macro_tast_australia": val = spring_exf_def_macro_tast_australia; break;
                case "spring_esito_comando_pc": val = spring_esito_comando_pc; break;
                case "spring_k_line_number": val = spring_k_line_number; break;
                // This entry returns the literal 52 instead of reading a member, so changing a
                // member of the same name has no effect on it.
                case "spring_eep_barcode_save": val = 52; break;
                case "spring_open_tamper": val = spring_open_tamper; break;
                case "spring_OS_pfOnTerminate": val = spring_OS_pfOnTerminate; break;
                case "spring_voice_buffer": val = spring_voice_buffer; break;
                case "spring_exf_periodo_test_sia_ip": val = spring_exf_periodo_test_sia_ip; break;
                case "spring_k_prg_sirena_ds100": val = spring_k_prg_sirena_ds100; break;
                case "spring_eep_evt_periodico": val = spring_eep_evt_periodico; break;
                case "spring_num_macro_mess": val = spring_num_macro_mess; break;
                case "spring_code_buffer": val = spring_code_buffer; break;
                case "spring_exf_prg_timers": val = spring_exf_prg_timers; break;
                case "spring_k_socket_nexus_map": val = spring_k_socket_nexus_map; break;
                case "spring_exf_gsm_apn_table": val = spring_exf_gsm_apn_table; break;
                case "spring_exf_def_aree_ola": val = spring_exf_def_aree_ola; break;
                case "spring_return_pc": val = spring_return_pc; break;
                case "spring_f_opt_per_ev": val = spring_f_opt_per_ev; break;
                case "spring_wiz_out_1": val = spring_wiz_out_1; break;
                case "spring_var_4066_read": val = spring_var_4066_read; break;
                case "spring_exf_eventi": val = spring_exf_eventi; break;
                case "spring_time_tone_hi": val = spring_time_tone_hi; break;
                case "spring_mask_aree_guasti": val = spring_mask_aree_guasti; break;
                case "spring_prescaler_1": val = spring_prescaler_1; break;
                case "spring_vect_menu": val = spring_vect_menu; break;
                case "spring_exf_temporizzatori": val = spring_exf_temporizzatori; break;
                case "spring_v_enroll_result": val = spring_v_enroll_result; break;
                case "spring_v_prg_can_cloud": val = spring_v_prg_can_cloud; break;
                case "spring_testo_inim": val = spring_testo_inim; break;
                case "spring_k_cnt_default": val = spring_k_cnt_default; break;
                case "spring_netdiscover_task_stack": val = spring_netdiscover_task_stack; break;
                case "spring_automa_adc": val = spring_automa_adc; break;
                case "spring_count_prot_char": val = spring_count_prot_char; break;
                case "spring_termostato_cnt": val = spring_termostato_cnt; break;
                case "spring_mem_sab_term": val = spring_mem_sab_term; break;
                case "spring_vect_descr": val = spring_vect_descr; break;
                case "spring_zone_not_ready": val = spring_zone_not_ready; break;
                case "spring_IP_OS_pIPTask": val = spring_IP_OS_pIPTask; break;
                case "spring_SystemCoreClock": val = spring_SystemCoreClock; break;
                case "spring_term_adj": val = spring_term_adj; break;
                case "spring_user_options": val = spring_user_options; break;
                case "spring_exf_tast_domotic": val = spring_exf_tast_domotic; break;
                case "spring_val_maggioranza": val = spring_val_maggioranza; break;
                case "spring_jamming_flags": val = spring_jamming_flags; break;
                case "spring_cloud_status": val = spring_cloud_status; break;
                case "spring_v_fast_vbus_current": val = spring_v_fast_vbus_current; break;
                case "spring_eventi_mem": val = spring_eventi_mem; break;
                case "spring_loop_counter": val = spring_loop_counter; break;
                case "spring_prescaler_2": val = spring_prescaler_2; break;
                case "spring_eep_schedule_heater_act": val = spring_eep_schedule_heater_act; break;
                case "spring_sl_events": val = spring_sl_events; break;
                case "spring_prescaler_3": val = spring_prescaler_3; break;
                case "spring_exf_opt_macro_tast_sudamerica": val = spring_exf_opt_macro_tast_sudamerica; break;
                case "spring_encode_num_char": val = spring_encode_num_char; break;
                case "spring_zones_runtime": val = spring_zones_runtime; break;
                case "spring_proxi_to_update": val = spring_proxi_to_update; break;
                case "spring_v_bitfield_scheduler_active": val = spring_v_bitfield_scheduler_active; break;
                case "spring_gfmul_e": val = spring_gfmul_e; break;
                case "spring_com_sia_ip_write": val = spring_com_sia_ip_write; break;
                case "spring_CRP_WORD": val = spring_CRP_WORD; break;
                case "spring_v_cloud_errors": val = spring_v_cloud_errors; break;
                case "spring_evt_gen_memory": val = spring_evt_gen_memory; break;
                case "spring_gfmul_b": val = spring_gfmul_b; break;
                case "spring_gen_query": val = spring_gen_query; break;
                case "spring_g_pfn_boot_vectors": val = spring_g_pfn_boot_vectors; break;
                case "spring_v_fast_aux3_current": val = spring_v_fast_aux3_current; break;
                case "spring_exf_webapi_config": val = spring_exf_webapi_config; break;
                case "spring_gfmul_d": val = spring_gfmul_d; break;
                case "spring_v_sonde_temp_via_radio": val = spring_v_sonde_temp_via_radio; break;
                case "spring_scenario_ins_non_pronto": val = spring_scenario_ins_non_pronto; break;
                case "spring_mappa_toni": val = spring_mappa_toni; break;
                case "spring_aree_not_ready_away_led": val = spring_aree_not_ready_away_led; break;
                case "spring_stato_indicatori": val = spring_stato_indicatori; break;
                case "spring_macro_nexus_latam": val = spring_macro_nexus_latam; break;
                case "spring_testo_ack": val = spring_testo_ack; break;
                case "spring_v_time_test_conn": val = spring_v_time_test_conn; break;
                case "spring_var_n_dati_tx_alim": val = spring_var_n_dati_tx_alim; break;
                case "spring_vect_desc_wait": val = spring_vect_desc_wait; break;
                case "spring_seno_hi": val = spring_seno_hi; break;
                case "spring_num_write_eep": val = spring_num_write_eep; break;
                case "spring_exf_zone_default_1_australia": val = spring_exf_zone_default_1_australia; break;
                case "spring_req_reset_memorie_aree": val = spring_req_reset_memorie_aree; break;
                case "spring_com_pc": val = spring_com_pc; break;
                case "spring_vect_cond_logger": val = spring_vect_cond_logger; break;
                case "spring_k_autoacq_perif": val = spring_k_autoacq_perif; break;
                case "spring_tastiera_in_prog": val = spring_tastiera_in_prog; break;
                case "spring_v_mac_address": val = spring_v_mac_address; break;
                case "spring_eep_cloud_queue_space": val = spring_eep_cloud_queue_space; break;
                case "spring_mask_aree_chime": val = spring_mask_aree_chime; break;
                case "spring_exf_zone_default_2_australia": val = spring_exf_zone_default_2_australia; break;
                case "spring_exf_time_mess_on_kbd": val = spring_exf_time_mess_on_kbd; break;
                case "spring_SupplyComm": val = spring_SupplyComm; break;
                case "spring_tcb_cloud_lan_command_task": val = spring_tcb_cloud_lan_command_task; break;
                case "spring_alim_rx_tx_pointer": val = spring_alim_rx_tx_pointer; break;
                case "spring_IP_PHY_Driver_Generic": val = spring_IP_PHY_Driver_Generic; break;
                case "spring_k_keepalive_timeout": val = spring_k_keepalive_timeout; break;
                case "spring_preavv_time_su_aree": val = spring_preavv_time_su_aree; break;
                case "spring_k_comp_filtro": val = spring_k_comp_filtro; break;
                case "spring_mask_aree_zone_prova": val = spring_mask_aree_zone_prova; break;
                case "spring_k_tapp_pos_evt": val = spring_k_tapp_pos_evt; break;
                case "spring_eep_hd_logger_index": val = spring_eep_hd_logger_index; break;
                case "spring_v_reset_silente_running": val = spring_v_reset_silente_running; break;
                case "spring_mutex_usb": val = spring_mutex_usb; break;
                case "spring_entry_time_scaduti": val = spring_entry_time_scaduti; break;
                case "spring_exf_term_default_ola": val = spring_exf_term_default_ola; break;
                case "spring_lingua": val = spring_lingua; break;
                case "spring_git_label": val = spring_git_label; break;
                case "spring_res_all_index": val = spring_res_all_index; break;
                case "spring_cloud_spec_key": val = spring_cloud_spec_key; break;
                case "spring_dem_stabilize": val = spring_dem_stabilize; break;
                case "spring_sia_num_car": val = spring_sia_num_car; break;
                case "spring_queue_count_ev_tail": val = spring_queue_count_ev_tail; break;
                case "spring_eep_path_fm_remote": val = spring_eep_path_fm_remote; break;
                case "spring__IPTCB": val = spring__IPTCB; break;
                case "spring_v_enroll": val = spring_v_enroll; break;
                case "spring_IBUSNumCommBytes": val = spring_IBUSNumCommBytes; break;
                case "spring_eep_fuso_orario": val = spring_eep_fuso_orario; break;
                case "spring_read_ricircolo_first": val = spring_read_ricircolo_first; break;
                case "spring_k_lock_code": val = spring_k_lock_code; break;
                case "spring_sensibilita_squillo": val = spring_sensibilita_squillo; break;
                case "spring_smartlan_comm": val = spring_smartlan_comm; break;
                case "spring_v_out_all_globale": val = spring_v_out_all_globale; break;
                case "spring_v_exp_flex5s": val = spring_v_exp_flex5s; break;
                case "spring_iep_spec_cloud_key": val = spring_iep_spec_cloud_key; break;
                case "spring_eep_settings_tast": val = spring_eep_settings_tast; break;
                case "spring_tcb_ddns_task": val = spring_tcb_ddns_task; break;
                case "spring_sec_w_timers": val = spring_sec_w_timers; break;
                case "spring_eep_mem_all_zone": val = spring_eep_mem_all_zone; break;
                case "spring_exf_zone_default_4_all": val = spring_exf_zone_default_4_all; break;
                case "spring___heaps": val = spring___heaps; break;
                case "spring_stato_timers_rt": val = spring_stato_timers_rt; break;
                case "spring_mask": val = spring_mask; break;
                case "spring_k_def_eventi": val = spring_k_def_eventi; break;
                case "spring_k_row_command": val = spring_k_row_command; break;
                case "spring_eep_apn_table_count": val = spring_eep_apn_table_count; break;
                case "spring_vect_functs": val = spring_vect_functs; break;
                case "spring_count_dtmf": val = spring_count_dtmf; break;
                case "spring_sia_pos_num_seq": val = spring_sia_pos_num_seq; break;
                case "spring_quick_counter": val = spring_quick_counter; break;
                case "spring_k_set_leds_ready": val = spring_k_set_leds_ready; break;
                case "spring_reg_fuso_orario": val = spring_reg_fuso_orario; break;
                case "spring_k_tapp_pos_tas": val = spring_k_tapp_pos_tas; break;
                case "spring_out_on": val = spring_out_on; break;
                case "spring_f_allsab": val = spring_f_allsab; break;
                case "spring_proxi_su_frutto": val = spring_proxi_su_frutto; break;
                case "spring_eep_autoins_aree": val = spring_eep_autoins_aree; break;
                case "spring_service_ptr": val = spring_service_ptr; break;
                case "spring_automa_apn": val = spring_automa_apn; break;
                case "spring_old_hi_edge": val = spring_old_hi_edge; break;
                case "spring_exf_wls_keys": val = spring_exf_wls_keys; break;
                case "spring_v_num_apn_fields": val = spring_v_num_apn_fields; break;
                case "spring_mem_all_zone": val = spring_mem_all_zone; break;
                case "spring_exf_opt_macro_tast_all": val = spring_exf_opt_macro_tast_all; break;
                case "spring_last_agente": val = spring_last_agente; break;
                case "spring_v_rise_today": val = spring_v_rise_today; break;
                case "spring_advanced_monostable": val = spring_advanced_monostable; break;
                case "spring_sia_crc": val = spring_sia_crc; break;
                case "spring_iep_flash_size": val = spring_iep_flash_size; break;
                case "spring_iep_old_panel_model": val = spring_iep_old_panel_model; break;
                case "spring_counter_1": val = spring_counter_1; break;
                case "spring_IP_PHY_Generic": val = spring_IP_PHY_Generic; break;
                case "spring_exf_webapi_white_list": val = spring_exf_webapi_white_list; break;
                case "spring_seno_lo_singolo": val = spring_seno_lo_singolo; break;
                case "spring_exf_def_type_numtel_ola": val = spring_exf_def_type_numtel_ola; break;
                case "spring_k_local_serial_io": val = spring_k_local_serial_io; break;
                case "spring_v_reset_silente_done": val = spring_v_reset_silente_done; break;
                case "spring_prendi_url": val = spring_prendi_url; break;
                case "spring_exf_prg_can_cloud": val = spring_exf_prg_can_cloud; break;
                case "spring_options_all": val = spring_options_all; break;
                case "spring_vect_min_value": val = spring_vect_min_value; break;
                case "spring_v_filtro_aux_3": val = spring_v_filtro_aux_3; break;
                case "spring_press_enter": val = spring_press_enter; break;
                case "spring_v_filtro_aux_1": val = spring_v_filtro_aux_1; break;
                case "spring_mask_aree_tot": val = spring_mask_aree_tot; break;
                case "spring_k_firmware_sign": val = spring_k_firmware_sign; break;
                case "spring_v_filtro_aux_2": val = spring_v_filtro_aux_2; break;
                case "spring_ack_const": val = spring_ack_const; break;
                case "spring_act_mess": val = spring_act_mess; break;
                case "spring_exf_desc_default": val = spring_exf_desc_default; break;
                case "spring_k_qr_nebbiogeno_model": val = spring_k_qr_nebbiogeno_model; break;
                case "spring_n_tentativi": val = spring_n_tentativi; break;
                case "spring_iep_panel_model": val = spring_iep_panel_model; break;
                case "spring_SIA_DCS": val = spring_SIA_DCS; break;
                case "spring_entry_time_su_aree": val = spring_entry_time_su_aree; break;
                case "spring_eep_dummy_x": val = spring_eep_dummy_x; break;
                case "spring_term_runtime": val = spring_term_runtime; break;
                case "spring_ll_apertura_centrale": val = spring_ll_apertura_centrale; break;
                case "spring_guasti_nebbiogeno": val = spring_guasti_nebbiogeno; break;
                case "spring_act_par": val = spring_act_par; break;
                case "spring_vect_n_max": val = spring_vect_n_max; break;
                case "spring_k_restore_disp": val = spring_k_restore_disp; break;
                case "spring_scheda_vocale": val = spring_scheda_vocale; break;
                case "spring_test": val = spring_test; break;
                case "spring_ring_count": val = spring_ring_count; break;
                case "spring_buffer_sia_num_seq": val = spring_buffer_sia_num_seq; break;
                case "spring_vect_cond_menu": val = spring_vect_cond_menu; break;
                case "spring_disp_presenti": val = spring_disp_presenti; break;
                case "spring_mem_sab_presenti_prec": val = spring_mem_sab_presenti_prec; break;
                case "spring_exf_enable_tapparelle": val = spring_exf_enable_tapparelle; break;
                case "spring_IBUSPointerBytesTx": val = spring_IBUSPointerBytesTx; break;
                case "spring_IP_OS_RSema": val = spring_IP_OS_RSema; break;
                case "spring_exf_imsi_nexus": val = spring_exf_imsi_nexus; break;
                case "spring_sys_ibus_status": val = spring_sys_ibus_status; break;
                case "spring_prg_tapp_default": val = spring_prg_tapp_default; break;
                case "spring_exf_lista_stato_webapi": val = spring_exf_lista_stato_webapi; break;
                case "spring_w_mask": val = spring_w_mask; break;
                case "spring_v_set_today": val = spring_v_set_today; break;
                case "spring_vect_except": val = spring_vect_except; break;
                case "spring_adpcm_state": val = spring_adpcm_state; break;
                case "spring_v_out_sab_globale": val = spring_v_out_sab_globale; break;
                case "spring_err_dem_count": val = spring_err_dem_count; break;
                case "spring_proxi_tast_addr": val = spring_proxi_tast_addr; break;
                case "spring_eep_sequence_number": val = spring_eep_sequence_number; break;
                case "spring_k_event_list": val = spring_k_event_list; break;
                case "spring_exf_icon_out": val = spring_exf_icon_out; break;
                case "spring_v_versione_primelan": val = spring_v_versione_primelan; break;
                case "spring_mutex_sl_event": val = spring_mutex_sl_event; break;
                case "spring_k_sab_types": val = spring_k_sab_types; break;
                case "spring_eep_aree_count_straord": val = spring_eep_aree_count_straord; break;
                case "spring_pSpifi": val = spring_pSpifi; break;
                case "spring_BSP_IP_Api": val = spring_BSP_IP_Api; break;
                case "spring_dtmf_max": val = spring_dtmf_max; break;
                case "spring_eep_zone_escluse_da_code": val = spring_eep_zone_escluse_da_code; break;
                case "spring_exp_wireless": val = spring_exp_wireless; break;
                case "spring_iep_flash_manufacturer": val = spring_iep_flash_manufacturer; break;
                case "spring_OS_Version": val = spring_OS_Version; break;
                case "spring_eep_code_2_enable": val = spring_eep_code_2_enable; break;
                case "spring_fast_timers": val = spring_fast_timers; break;
                case "spring_exf_prg_http_out": val = spring_exf_prg_http_out; break;
                case "spring_eep_user_enable": val = spring_eep_user_enable; break;
                case "spring_save_ev_type": val = spring_save_ev_type; break;
                case "spring_stato_indicatori_mirror": val = spring_stato_indicatori_mirror; break;
                case "spring_periodicita": val = spring_periodicita; break;
                case "spring_ibus0_buffer": val = spring_ibus0_buffer; break;
                case "spring_eep_count_lan_reset": val = spring_eep_count_lan_reset; break;
                case "spring_mutex_int_eep": val = spring_mutex_int_eep; break;
                case "spring_evt_running": val = spring_evt_running; break;
                case "spring_exf_opt_macro_tast_ola": val = spring_exf_opt_macro_tast_ola; break;
                case "spring_ms_counter": val = spring_ms_counter; break;
                case "spring_macro_run": val = spring_macro_run; break;
                case "spring_gfmul_9": val = spring_gfmul_9; break;
                case "spring_eep_cicli_zone_rt": val = spring_eep_cicli_zone_rt; break;
                case "spring_v_bus_loop_counter": val = spring_v_bus_loop_counter; break;
                case "spring_exf_prg_chiavi": val = spring_exf_prg_chiavi; break;
                case "spring_eep_dummy": val = spring_eep_dummy; break;
                case "spring_exf_def_macro_tast_sudamerica": val = spring_exf_def_macro_tast_sudamerica; break;
                case "spring_exf_delay_fault_ac": val = spring_exf_delay_fault_ac; break;
                case "spring__IPStack": val = spring__IPStack; break;
                case "spring_eep_opt_tast": val = spring_eep_opt_tast; break;
                case "spring_mem_aree_disins": val = spring_mem_aree_disins; break;
                case "spring_vect_titles_1": val = spring_vect_titles_1; break;
                case "spring_k_hss_current": val = spring_k_hss_current; break;
                case "spring_aree_ins_away": val = spring_aree_ins_away; break;
                case "spring_IBUSNumBytesToRx": val = spring_IBUSNumBytesToRx; break;
                case "spring_eep_aree_next_ins": val = spring_eep_aree_next_ins; break;
                case "spring_exf_hidden_logger": val = spring_exf_hidden_logger; break;
                case "spring_v_gen_1": val = spring_v_gen_1; break;
                case "spring_exf_prg_terminals": val = spring_exf_prg_terminals; break;
                case "spring_scenario_alien": val = spring_scenario_alien; break;
                case "spring_msg_vox_su_tastiere": val = spring_msg_vox_su_tastiere; break;
                case "spring_exf_zone_default_2_all": val = spring_exf_zone_default_2_all; break;
                case "spring_exf_num_isolatori_in_cascata": val = spring_exf_num_isolatori_in_cascata; break;
                case "spring_k_qr_staz_alim_model": val = spring_k_qr_staz_alim_model; break;
                case "spring_dtmf_buffer": val = spring_dtmf_buffer; break;
                case "spring_k_norbain_descriptions": val = spring_k_galvario_descriptions; break;
                case "spring_exf_def_macro_tast_all": val = spring_exf_def_macro_tast_all; break;
                case "spring_ack_param": val = spring_ack_param; break;
                case "spring_OS_SysTimer_Settings": val = spring_OS_SysTimer_Settings; break;
                case "spring_k_address_command": val = spring_k_address_command; break;
                case "spring_usb_task_stack": val = spring_usb_task_stack; break;
                case "spring_k_set_suoni": val = spring_k_set_suoni; break;
                case "spring_exf_prg_ntc": val = spring_exf_prg_ntc; break;
                case "spring_eep_wls_tastiere": val = spring_eep_wls_tastiere; break;
                case "spring_old_lo_edge": val = spring_old_lo_edge; break;
                case "spring_eep_periodicita": val = spring_eep_periodicita; break;
                case "spring_count_byte_alim_tx": val = spring_count_byte_alim_tx; break;
                case "spring_k_qr_nexus_model": val = spring_k_qr_nexus_model; break;
                case "spring_global_status": val = spring_global_status; break;
                case "spring_fast_counter": val = spring_fast_counter; break;
                case "spring_k_software_data": val = spring_k_software_data; break;
                case "spring_exf_zone_default_2_ola": val = spring_exf_zone_default_2_ola; break;
                case "spring_pacchetto_speciale_sia_ip": val = spring_pacchetto_speciale_sia_ip; break;
                case "spring_n_loc_messages": val = spring_n_loc_messages; break;
                case "spring_loop_functs": val = spring_loop_functs; break;
                case "spring_mutex_codatel": val = spring_mutex_codatel; break;
                case "spring_eep_dummy_1": val = spring_eep_dummy_1; break;
                case "spring_pattern_attuale": val = spring_pattern_attuale; break;
                case "spring_ExtRateIn": val = spring_ExtRateIn; break;
                case "spring_eep_guasti_non_pronto": val = spring_eep_guasti_non_pronto; break;
                case "spring_eventi_guasto": val = spring_eventi_guasto; break;
                case "spring_USB_DeviceDescriptor": val = spring_USB_DeviceDescriptor; break;
                case "spring_iep_correzione_flash": val = spring_iep_correzione_flash; break;
                case "spring___Ciob": val = spring___Ciob; break;
                case "spring_eep_dummy_2": val = spring_eep_dummy_2; break;
                case "spring_k_qr_siren_model": val = spring_k_qr_siren_model; break;
                case "spring_eventi_stoppabili": val = spring_eventi_stoppabili; break;
                case "spring_ddns_buffer": val = spring_ddns_buffer; break;
                case "spring_ms_time_measured": val = spring_ms_time_measured; break;
                case "spring_OS_Global": val = spring_OS_Global; break;
                case "spring_SIA_DCS_AES": val = spring_SIA_DCS_AES; break;
                case "spring_seno_lo": val = spring_seno_lo; break;
                case "spring_exf_prg_sirena_ds100": val = spring_exf_prg_sirena_ds100; break;
                case "spring_k_vect_desc_default": val = spring_k_vect_desc_default; break;
                case "spring_sl_low_function": val = spring_sl_low_function; break;
                case "spring_exf_def_macro_code_all": val = spring_exf_def_macro_code_all; break;
                case "spring_vis_temperatura": val = spring_vis_temperatura; break;
                case "spring_tastiere_attempt": val = spring_tastiere_attempt; break;
                case "spring_prev_value": val = spring_prev_value; break;
                case "spring_v_tel_beep": val = spring_v_tel_beep; break;
                case "spring_tast_index_1": val = spring_tast_index_1; break;
                case "spring_mask_stop_all_aree": val = spring_mask_stop_all_aree; break;
                case "spring_exf_pattern_sirena": val = spring_exf_pattern_sirena; break;
                case "spring_exf_def_macro_code_num_all": val = spring_exf_def_macro_code_num_all; break;
                case "spring_tast_index_0": val = spring_tast_index_0; break;
                case "spring_boot_pSpifi": val = spring_boot_pSpifi; break;
                case "spring_time_cnt": val = spring_time_cnt; break;
                case "spring_last_locazione": val = spring_last_locazione; break;
                case "spring_aut_tel": val = spring_aut_tel; break;
                case "spring_eep_sirene_wls_presenti": val = spring_eep_sirene_wls_presenti; break;
                case "spring_exf_def_macro_tast_parameter_sudamerica": val = spring_exf_def_macro_tast_parameter_sudamerica; break;
                case "spring_v_internet_test_cnt": val = spring_v_internet_test_cnt; break;
                case "spring_v_exp_tamp_disable": val = spring_v_exp_tamp_disable; break;
                case "spring_cloud_lan_command_task_stack": val = spring_cloud_lan_command_task_stack; break;
                case "spring_mask_aree_all": val = spring_mask_aree_all; break;
                case "spring_exf_user_out_enable": val = spring_exf_user_out_enable; break;
                case "spring_exf_n_attempts": val = spring_exf_n_attempts; break;
                case "spring_boot_famCount": val = spring_boot_famCount; break;
                case "spring_SIA_SUPERV_AES": val = spring_SIA_SUPERV_AES; break;
                case "spring_sl_events_overflow": val = spring_sl_events_overflow; break;
                case "spring_queue_count": val = spring_queue_count; break;
                case "spring_service_chk": val = spring_service_chk; break;
                case "spring_aree_not_ready_stay_led": val = spring_aree_not_ready_stay_led; break;
                case "spring_exf_prg_tastiere": val = spring_exf_prg_tastiere; break;
                case "spring_eventi_manomiss_50131_1_tab_7": val = spring_eventi_manomiss_50131_1_tab_7; break;
                case "spring_nv_cloud_queue": val = spring_nv_cloud_queue; break;
                case "spring_siaip_task_stack": val = spring_siaip_task_stack; break;
                case "spring_old_ms_edge": val = spring_old_ms_edge; break;
                case "spring_eep_id_cloud": val = spring_eep_id_cloud; break;
                case "spring_exf_event_lim": val = spring_exf_event_lim; break;
                case "spring_tcb_bus_task": val = spring_tcb_bus_task; break;
                case "spring_listen_last": val = spring_listen_last; break;
                case "spring_k_analisi_guasti": val = spring_k_analisi_guasti; break;
                case "spring_num_isolatori_in_cascata": val = spring_num_isolatori_in_cascata; break;
                case "spring_aree_tastiere": val = spring_aree_tastiere; break;
                case "spring_exf_def_aree_all": val = spring_exf_def_aree_all; break;
                case "spring_char_to_send": val = spring_char_to_send; break;
                case "spring_IP_CACHE_Config": val = spring_IP_CACHE_Config; break;
                case "spring_mask_aree_all_mem": val = spring_mask_aree_all_mem; break;
                case "spring_baud_rate_index": val = spring_baud_rate_index; break;
                case "spring_v_test_connessione": val = spring_v_test_connessione; break;
                case "spring_n_squilli": val = spring_n_squilli; break;
                case "spring_v_progress_tapp": val = spring_v_progress_tapp; break;
                case "spring_k_qr_tapp_model": val = spring_k_qr_tapp_model; break;
                case "spring_head_tel_point": val = spring_head_tel_point; break;
                case "spring_mem_guasti_zone": val = spring_mem_guasti_zone; break;
                case "spring_sia_cnt_buffer_ip": val = spring_sia_cnt_buffer_ip; break;
                case "spring_tast_chiamante": val = spring_tast_chiamante; break;
                case "spring_exf_zone_default_1_ola": val = spring_exf_zone_default_1_ola; break;
                case "spring_k_qr_sonda_temp_model": val = spring_k_qr_sonda_temp_model; break;
                case "spring_exf_term_adj": val = spring_exf_term_adj; break;
                case "spring_count_pstn_tone_check_up": val = spring_count_pstn_tone_check_up; break;
                case "spring_v_pwr_evt_flags": val = spring_v_pwr_evt_flags; break;
                case "spring_eep_last_modins_proxi": val = spring_eep_last_modins_proxi; break;
                case "spring_tast_rt": val = spring_tast_rt; break;
                case "spring_v_evt_all_area": val = spring_v_evt_all_area; break;
                case "spring_options": val = spring_options; break;
                case "spring_k_macro_alien": val = spring_k_macro_alien; break;
                case "spring_mem_sin_2": val = spring_mem_sin_2; break;
                case "spring_timer_served": val = spring_timer_served; break;
                case "spring_eep_manual_path": val = spring_eep_manual_path; break;
                case "spring_eep_tapp_wls_presenti": val = spring_eep_tapp_wls_presenti; break;
                case "spring_mem_sin_1": val = spring_mem_sin_1; break;
                case "spring_aree_in_reset": val = spring_aree_in_reset; break;
                case "spring_tast_attiva": val = spring_tast_attiva; break;
                case "spring_exf_zone_default_3_australia": val = spring_exf_zone_default_3_australia; break;
                case "spring_k_sia_ccc_strings": val = spring_k_sia_ccc_strings; break;
                case "spring_ack_par_point": val = spring_ack_par_point; break;
                case "spring_num_char": val = spring_num_char; break;
                case "spring_zone_incluse": val = spring_zone_incluse; break;
                case "spring_exf_sensib_squillo": val = spring_exf_sensib_squillo; break;
                case "spring_exf_add_opt_out": val = spring_exf_add_opt_out; break;
                case "spring_v_termostato_cnt_mrror": val = spring_v_termostato_cnt_mrror; break;
                case "spring_iep_lic_status": val = spring_iep_lic_status; break;
                case "spring_queue_count_ev_head": val = spring_queue_count_ev_head; break;
                case "spring_exf_term_adv": val = spring_exf_term_adv; break;
                case "spring_v_n_timers_plus_1": val = spring_v_n_timers_plus_1; break;
                case "spring__ICMPV4_Static": val = spring__ICMPV4_Static; break;
                case "spring_exf_contatori": val = spring_exf_contatori; break;
                case "spring_iep_lic_voice_present": val = spring_iep_lic_voice_present; break;
                case "spring_req_reset_aree_glob_all": val = spring_req_reset_aree_glob_all; break;
                case "spring_exf_set_eep_address_all": val = spring_exf_set_eep_address_all; break;
                case "spring_k_sia_evt": val = spring_k_sia_evt; break;
                case "spring_iic_write_monitor": val = spring_iic_write_monitor; break;
                case "spring_eventi_servizio": val = spring_eventi_servizio; break;
                case "spring_v_win": val = spring_v_win; break;
                case "spring_k_nexus_string": val = spring_k_nexus_string; break;
                case "spring_timer_corr": val = spring_timer_corr; break;
                case "spring_k_prg_sirena_wls": val = spring_k_prg_sirena_wls; break;
                case "spring_tcb_cloud_event_task": val = spring_tcb_cloud_event_task; break;
                case "spring_wiz_tx": val = spring_wiz_tx; break;
                case "spring_codifica_out": val = spring_codifica_out; break;
                case "spring_eep_ingressi_in_programmazione": val = spring_eep_ingressi_in_programmazione; break;
                case "spring_exf_default_data_ev": val = spring_exf_default_data_ev; break;
                case "spring_exf_def_macro_tast_ola": val = spring_exf_def_macro_tast_ola; break;
                case "spring_k_default_sia_ev_single": val = spring_k_default_sia_ev_single; break;
                case "spring_cloud_volatile_mbox": val = spring_cloud_volatile_mbox; break;
                case "spring_exf_term_default_all": val = spring_exf_term_default_all; break;
                case "spring_boot_famHead": val = spring_boot_famHead; break;
                case "spring_durata_toni": val = spring_durata_toni; break;
                case "spring_eep_wls_sirens": val = spring_eep_wls_sirens; break;
                case "spring_term_onboard": val = spring_term_onboard; break;
                case "spring_sia_ip_poll_flag": val = spring_sia_ip_poll_flag; break;
                case "spring_count_log_head": val = spring_count_log_head; break;
                case "spring_exf_voice_vol": val = spring_exf_voice_vol; break;
                case "spring_f_tipo_term": val = spring_f_tipo_term; break;
                case "spring_first_boot_disp": val = spring_first_boot_disp; break;
                case "spring_k_modelli_ascii": val = spring_k_modelli_ascii; break;
                case "spring_tast_msg": val = spring_tast_msg; break;
                case "spring_exf_new_monostable": val = spring_exf_new_monostable; break;
                case "spring_aree_pc": val = spring_aree_pc; break;
                case "spring_exf_def_macro_code_num_australia": val = spring_exf_def_macro_code_num_australia; break;
                case "spring_bus_task_stack": val = spring_bus_task_stack; break;
                case "spring_vect_toni": val = spring_vect_toni; break;
                case "spring_exf_bus_baudrate": val = spring_exf_bus_baudrate; break;
                case "spring_voice_index": val = spring_voice_index; break;
                case "spring_exp_dac": val = spring_exp_dac; break;
                case "spring_req_stop_all_aree": val = spring_req_stop_all_aree; break;
                case "spring_proxi_attempt": val = spring_proxi_attempt; break;
                case "spring_eep_cloud_enroll_first_code": val = spring_eep_cloud_enroll_first_code; break;
                case "spring_exf_net_services": val = spring_exf_net_services; break;
                case "spring_eep_isteresi_temp": val = spring_eep_isteresi_temp; break;
                case "spring_pausa_toni": val = spring_pausa_toni; break;
                case "spring_exf_firmware": val = spring_exf_firmware; break;
                case "spring_iep_idc_licences": val = spring_iep_idc_licences; break;
                case "spring_exf_icon_out_off": val = spring_exf_icon_out_off; break;
                case "spring_IP_ARP_Static": val = spring_IP_ARP_Static; break;
                case "spring_cloud_nexus_command_task_stack": val = spring_cloud_nexus_command_task_stack; break;
                case "spring_v_tipo_centrale": val = spring_v_tipo_centrale; break;
                case "spring_guasti_sirene": val = spring_guasti_sirene; break;
                case "spring_chksum_rem": val = spring_chksum_rem; break;
                case "spring_mask_aree_sab": val = spring_mask_aree_sab; break;
                case "spring_vect_titles": val = spring_vect_titles; break;
                case "spring_mems_status": val = spring_mems_status; break;
                case "spring_exf_prg_nebbiogeno": val = spring_exf_prg_nebbiogeno; break;
                case "spring_iep_css_code": val = spring_iep_css_code; break;
                case "spring_req_reset_aree_glob_sab": val = spring_req_reset_aree_glob_sab; break;
                case "spring_expander_attempt": val = spring_expander_attempt; break;
                case "spring_correzione_flash": val = spring_correzione_flash; break;
                case "spring_time_serv_bit": val = spring_time_serv_bit; break;
                case "spring_eep_dummy_runtime": val = spring_eep_dummy_runtime; break;
                case "spring_exf_def_macro_code_australia": val = spring_exf_def_macro_code_australia; break;
                case "spring_comando_esteso": val = spring_comando_esteso; break;
                case "spring_tcb_netdiscover_task": val = spring_tcb_netdiscover_task; break;
                case "spring_lunghezza_sia_ip": val = spring_lunghezza_sia_ip; break;
                case "spring_delay_broadcast": val = spring_delay_broadcast; break;
                case "spring_k_evt_single": val = spring_k_evt_single; break;
                case "spring_const_pulse_tones": val = spring_const_pulse_tones; break;
                case "spring_prg_param": val = spring_prg_param; break;
                case "spring_exf_wifi_test_data": val = spring_exf_wifi_test_data; break;
                case "spring_k_set_leds_not_ready": val = spring_k_set_leds_not_ready; break;
                case "spring_min_timers": val = spring_min_timers; break;
                case "spring_iep_paese": val = spring_iep_paese; break;
                case "spring_OscRateIn": val = spring_OscRateIn; break;
                case "spring_k_hss_coefficient": val = spring_k_hss_coefficient; break;
                case "spring_ram_zones": val = spring_ram_zones; break;
                case "spring_mappa_tasti_alfanum": val = spring_mappa_tasti_alfanum; break;
                case "spring_tone_count": val = spring_tone_count; break;
                case "spring_contatori": val = spring_contatori; break;
                case "spring_exf_prg_wifi_test": val = spring_exf_prg_wifi_test; break;
                case "spring_scheduler_served": val = spring_scheduler_served; break;
                case "spring_exf_n_messages": val = spring_exf_n_messages; break;
                case "spring_exf_mirror_prog_data": val = spring_exf_mirror_prog_data; break;
                case "spring_v_fast_aux1_current": val = spring_v_fast_aux1_current; break;
                case "spring_val_analog": val = spring_val_analog; break;
                case "spring_exf_term_default_sudamerica": val = spring_exf_term_default_sudamerica; break;
                case "spring_k_def_name": val = spring_k_def_name; break;
                case "spring_exf_term_default_australia": val = spring_exf_term_default_australia; break;
                case "spring_aree_in_stop_all": val = spring_aree_in_stop_all; break;
                case "spring_controllo_cnt": val = spring_controllo_cnt; break;
                case "spring_aree_codici": val = spring_aree_codici; break;
                case "spring_eep_messaggio_in_prog": val = spring_eep_messaggio_in_prog; break;
                case "spring_k_ita_descriptions": val = spring_k_ita_descriptions; break;
                case "spring_OS_DebugInfo": val = spring_OS_DebugInfo; break;
                case "spring_val_analog_1": val = spring_val_analog_1; break;
                case "spring_time_buzzer": val = spring_time_buzzer; break;
                case "spring_tastiere_vocali": val = spring_tastiere_vocali; break;
                case "spring_low_batt_wls": val = spring_low_batt_wls; break;
                case "spring_integra_dem_300": val = spring_integra_dem_300; break;
                case "spring_reset_memorie_aree": val = spring_reset_memorie_aree; break;
                case "spring_exf_n_lingue": val = spring_exf_n_lingue; break;
                case "spring_eep_out_add": val = spring_eep_out_add; break;
                case "spring_eep_count_log_tail": val = spring_eep_count_log_tail; break;
                case "spring_count_rewrite": val = spring_count_rewrite; break;
                case "spring_attempt_scomparsi": val = spring_attempt_scomparsi; break;
                case "spring_iep_lic_free_1": val = spring_iep_lic_free_1; break;
                case "spring_proxi_wait_2": val = spring_proxi_wait_2; break;
                case "spring_exf_prg_aree": val = spring_exf_prg_aree; break;
                case "spring_k_qr_tast_model": val = spring_k_qr_tast_model; break;
                case "spring_out_tobe_on": val = spring_out_tobe_on; break;
                case "spring_vect_prg_comm_length": val = spring_vect_prg_comm_length; break;
                case "spring_com_pointer": val = spring_com_pointer; break;
                case "spring_eep_output_on": val = spring_eep_output_on; break;
                case "spring_spm": val = spring_spm; break;
                case "spring_v_programmazione_wifi": val = spring_v_programmazione_wifi; break;
                case "spring_v_attempt_nexus": val = spring_v_attempt_nexus; break;
                case "spring_disp_attempt": val = spring_disp_attempt; break;
                case "spring_proxi_wait_1": val = spring_proxi_wait_1; break;
                case "spring_v_act_canale": val = spring_v_act_canale; break;
                case "spring_aree_ins_stay": val = spring_aree_ins_stay; break;
                case "spring_bus_lock": val = spring_bus_lock; break;
                case "spring_main_task_stack": val = spring_main_task_stack; break;
                case "spring_net_tx_vect": val = spring_net_tx_vect; break;
                case "spring_eep_last_result": val = spring_eep_last_result; break;
                case "spring_boot_lmem": val = spring_boot_lmem; break;
                case "spring_view_panic": val = spring_view_panic; break;
                case "spring_k_qr_video_model": val = spring_k_qr_video_model; break;
                case "spring_var_prg_1": val = spring_var_prg_1; break;
                case "spring_eep_user_timer_enable": val = spring_eep_user_timer_enable; break;
                case "spring_v_pass_wifi": val = spring_v_pass_wifi; break;
                case "spring_count_squawk": val = spring_count_squawk; break;
                case "spring_eep_hd_logger_ricircolo": val = spring_eep_hd_logger_ricircolo; break;
                case "spring_dtmf_res_vect": val = spring_dtmf_res_vect; break;
                // This entry is also a literal (48), like "spring_eep_barcode_save" above. The two
                // barcode names return values 4 apart.
                case "spring_eep_barcode_verify": val = 48; break;
                case "spring_exf_def_macro_tast_parameter_australia": val = spring_exf_def_macro_tast_parameter_australia; break;
                case "spring_v_check_prog_evt_aree": val = spring_v_check_prog_evt_aree; break;
                case "spring_OS_sCopyright": val = spring_OS_sCopyright; break;
                case "spring_proxi_su_tastiera": val = spring_proxi_su_tastiera; break;
                case "spring_fact_filter": val = spring_fact_filter; break;
                case "spring_eep_stato_ins_aree": val = spring_eep_stato_ins_aree; break;
                case "spring_exf_n_squilli": val = spring_exf_n_squilli; break;
                case "spring_eep_zone_incluse": val = spring_eep_zone_incluse; break;
                case "spring_config_mems2": val = spring_config_mems2; break;
                case "spring_k_vect_confirm": val = spring_k_vect_confirm; break;
                case "spring_cloud_event_buffer": val = spring_cloud_event_buffer; break;
                case "spring_eep_count_log_head": val = spring_eep_count_log_head; break;
                case "spring_exf_sia_ip_url": val = spring_exf_sia_ip_url; break;
                case "spring_k_qr_reader_model": val = spring_k_qr_reader_model; break;
                case "spring_IP_Driver_LPC43": val = spring_IP_Driver_LPC43; break;
                case "spring_eep_par_in_prg": val = spring_eep_par_in_prg; break;
                case "spring_eep_chiavi_abilitate": val = spring_eep_chiavi_abilitate; break;
                case "spring_cnt_serv_bit": val = spring_cnt_serv_bit; break;
                case "spring_out_add": val = spring_out_add; break;
                case "spring_fast_z_counter": val = spring_fast_z_counter; break;
                case "spring_v_connect_result": val = spring_v_connect_result; break;
                case "spring_k_logger_struct": val = spring_k_logger_struct; break;
                case "spring_uscite_monostabili": val = spring_uscite_monostabili; break;
                case "spring_const_dec_select": val = spring_const_dec_select; break;
                case "spring_eep_proxi_badkey_counter": val = spring_eep_proxi_badkey_counter; break;
                case "spring_g_pfnVectors": val = spring_g_pfnVectors; break;
                case "spring_mask_aree_autoins": val = spring_mask_aree_autoins; break;
                case "spring_v_guadagno_telefonico": val = spring_v_guadagno_telefonico; break;
                case "spring_tone_measure": val = spring_tone_measure; break;
                case "spring_v_test_connessione_1": val = spring_v_test_connessione_1; break;
                case "spring_proxi_attivo": val = spring_proxi_attivo; break;
                case "spring_vect_max_value": val = spring_vect_max_value; break;
                case "spring_exf_country_language": val = spring_exf_country_language; break;
                case "spring___end_of_heap": val = spring___end_of_heap; break;
                case "spring_k_qr_mentor_model": val = spring_k_qr_mentor_model; break;
                case "spring_v_filtro_overload": val = spring_v_filtro_overload; break;
                case "spring_mask_aree_zone_escluse": val = spring_mask_aree_zone_escluse; break;
                case "spring_exf_apn_table": val = spring_exf_apn_table; break;
                case "spring_mutex_registra": val = spring_mutex_registra; break;
                case "spring_tcb_cloud_nexus_command_task": val = spring_tcb_cloud_nexus_command_task; break;
                case "spring_sl_events_tail": val = spring_sl_events_tail; break;
                case "spring_recover_disp": val = spring_recover_disp; break;
                case "spring_exit_time_su_aree": val = spring_exit_time_su_aree; break;
                case "spring_v_wifi_check_internet": val = spring_v_wifi_check_internet; break;
                case "spring_socket3_dport": val = spring_socket3_dport; break;
                case "spring_voice_play_buffer": val = spring_voice_play_buffer; break;
                case "spring_exf_ritardo_batt_bassa": val = spring_exf_ritardo_batt_bassa; break;
                case "spring_boot_port_setting": val = spring_boot_port_setting; break;
                case "spring_v_timer0_vector": val = spring_v_timer0_vector; break;
                case "spring_v_paese": val = spring_v_paese; break;
                case "spring_IP_TCP_Api": val = spring_IP_TCP_Api; break;
                case "spring_exf_prg_gsm": val = spring_exf_prg_gsm; break;
                // This returns 0 explicitly. A caller cannot tell it apart from a name that was
                // not found.
                case "spring_eep_queue_ev": val = 0; break;
                case "spring_eep_tast_badcode_counter": val = spring_eep_tast_badcode_counter; break;
                case "spring_exf_up_dw_dimmer": val = spring_exf_up_dw_dimmer; break;
                case "spring_evt_allsab_rt": val = spring_evt_allsab_rt; break;
                case "spring_exf_iccid_gsm": val = spring_exf_iccid_gsm; break;
                case "spring_eep_wls_nebb": val = spring_eep_wls_nebb; break;
                case "spring_rt_ibus": val = spring_rt_ibus; break;
                case "spring_k_test_zone_int": val = spring_k_test_zone_int; break;
                case "spring_tast_remota": val = spring_tast_remota; break;
                case "spring_http_out_queue": val = spring_http_out_queue; break;
                case "spring_time_tone_low": val = spring_time_tone_low; break;
                case "spring_count_maggioranza": val = spring_count_maggioranza; break;
                case "spring_mutex_ibus": val = spring_mutex_ibus; break;
                case "spring_n_wizard_wireless_zones": val = spring_n_wizard_wireless_zones; break;
                case "spring_voice_last": val = spring_voice_last; break;
                case "spring_exf_wls_devices": val = spring_exf_wls_devices; break;
                case "spring_ibus_baudrate": val = spring_ibus_baudrate; break;
                case "spring_exf_ritardo_mancanza_linea": val = spring_exf_ritardo_mancanza_linea; break;
                case "spring_v_cnt_polling_time": val = spring_v_cnt_polling_time; break;
                case "spring_sl_bus_status": val = spring_sl_bus_status; break;
                case "spring_out_rt_prec": val = spring_out_rt_prec; break;
                case "spring_g_vCOM": val = spring_g_vCOM; break;
                case "spring_k_vect_numbers": val = spring_k_vect_numbers; break;
                case "spring_eep_bit_cloud_enrolled": val = spring_eep_bit_cloud_enrolled; break;
                case "spring_k_out_dimmer": val = spring_k_out_dimmer; break;
                case "spring_exf_iccid_nexus": val = spring_exf_iccid_nexus; break;
                case "spring_tast_chiamata": val = spring_tast_chiamata; break;
                case "spring_k_row_void": val = spring_k_row_void; break;
                case "spring_eep_stato_aree_ronda": val = spring_eep_stato_aree_ronda; break;
                case "spring_v_out_of_programming_sign": val = spring_v_out_of_programming_sign; break;
                case "spring_out_rt_dac": val = spring_out_rt_dac; break;
                case "spring_v_lettore_trovato": val = spring_v_lettore_trovato; break;
                case "spring_v_prescaler_low_power": val = spring_v_prescaler_low_power; break;
                case "spring_size_dataflash": val = spring_size_dataflash; break;
                case "spring_exf_prg_astro_watch": val = spring_exf_prg_astro_watch; break;
                case "spring_send_disp": val = spring_send_disp; break;
                case "spring_v_wifi_check_connection": val = spring_v_wifi_check_connection; break;
                case "spring_code_index_1000": val = spring_code_index_1000; break;
                case "spring_code_1": val = spring_code_1; break;
                case "spring_old_eep_funct": val = spring_old_eep_funct; break;
                case "spring_exf_ricevitore_terminali": val = spring_exf_ricevitore_terminali; break;
                case "spring_v_taglio_centrale": val = spring_v_taglio_centrale; break;
                case "spring_k_test_hs_an_current": val = spring_k_test_hs_an_current; break;
                case "spring_act_icons": val = spring_act_icons; break;
                case "spring_v_low_batt_keyfob": val = spring_v_low_batt_keyfob; break;
                case "spring_IP_OS_EventRx": val = spring_IP_OS_EventRx; break;
                case "spring_timer_bit": val = spring_timer_bit; break;
                case "spring_v_sn_chiave_acquisita": val = spring_v_sn_chiave_acquisita; break;
                case "spring_numeri_tel_validi": val = spring_numeri_tel_validi; break;
                case "spring_evento_camera_sporca": val = spring_evento_camera_sporca; break;
                case "spring_exf_prg_macro": val = spring_exf_prg_macro; break;
                case "spring_k_sia_ip_data": val = spring_k_sia_ip_data; break;
                case "spring_exf_set_eep_address_australia": val = spring_exf_set_eep_address_australia; break;
                case "spring_punt_vect_toni": val = spring_punt_vect_toni; break;
                case "spring_v_evt_cnt_lim": val = spring_v_evt_cnt_lim; break;
                case "spring_k_dati_menu_modello": val = spring_k_dati_menu_modello; break;
                case "spring_k_default_patterns": val = spring_k_default_patterns; break;
                case "spring_mem_aree_all": val = spring_mem_aree_all; break;
                case "spring_k_convert_sensitivity_3": val = spring_k_convert_sensitivity_3; break;
                case "spring_probehth_data": val = spring_probehth_data; break;
                case "spring_IBUSPointerBytesRx": val = spring_IBUSPointerBytesRx; break;
                case "spring_count_evt_periodico": val = spring_count_evt_periodico; break;
                case "spring_boot_OscRateIn": val = spring_boot_OscRateIn; break;
                case "spring_contatori_utilizzati": val = spring_contatori_utilizzati; break;
                case "spring_k_convert_sensitivity_2": val = spring_k_convert_sensitivity_2; break;
                case "spring_eep_queue_param": val = spring_eep_queue_param; break;
                case "spring_wait_first_run": val = spring_wait_first_run; break;
                case "spring_k_convert_sensitivity_1": val = spring_k_convert_sensitivity_1; break;
                case "spring_vect_desc_default": val = spring_vect_desc_default; break;
                case "spring_tmp_net_address": val = spring_tmp_net_address; break;
                case "spring_aree_not_ready_away_ev": val = spring_aree_not_ready_away_ev; break;
                case "spring_guasti_gsm": val = spring_guasti_gsm; break;
                case "spring_eep_event_counters": val = spring_eep_event_counters; break;
                case "spring_iep_serial_number": val = spring_iep_serial_number; break;
                case "spring_eep_chiavi_programmate": val = spring_eep_chiavi_programmate; break;
                case "spring_exf_opt_macro_tast_australia": val = spring_exf_opt_macro_tast_australia; break;
                case "spring_k_language_enable": val = spring_k_language_enable; break;
                case "spring_tone_max": val = spring_tone_max; break;
                case "spring_exf_imsi_gsm": val = spring_exf_imsi_gsm; break;
                case "spring_v_astro_enabled": val = spring_v_astro_enabled; break;
                case "spring_k_cloud_urls": val = spring_k_cloud_urls; break;
                case "spring_n_wizard_output": val = spring_n_wizard_output; break;
                case "spring_test_mems": val = spring_test_mems; break;
                case "spring_v_adjustments": val = spring_v_adjustments; break;
                case "spring_k_string_fumo": val = spring_k_string_fumo; break;
                // From here on, the "d_" names read their own members, separate from the "spring_"
                // set. Names such as "d_fast_counter" and "spring_fast_counter" are distinct keys.
                case "d_ADPCMEncoder": val = d_ADPCMEncoder; break;
                case "d_ClearRam": val = d_ClearRam; break;
                case "d_Exec_S_Command": val = d_Exec_S_Command; break;
                case "d_FiltroTasti": val = d_FiltroTasti; break;
                case "d_Font7x5": val = d_Font7x5; break;
                case "d_FrameDisplay": val = d_FrameDisplay; break;
                case "d_IBUS_refresh_timer": val = d_IBUS_refresh_timer; break;
                case "d_IBUS_reset": val = d_IBUS_reset; break;
                case "d_IbusTimeoutByte": val = d_IbusTimeoutByte; break;
                case "d_Ibus_S": val = d_Ibus_S; break;
                case "d_IndexTable": val = d_IndexTable; break;
                case "d_Manage_S_Signal": val = d_Manage_S_Signal; break;
                case "d_MeasureFrequency": val = d_MeasureFrequency; break;
                case "d_NetChecksum": val = d_NetChecksum; break;
                case "d_NetPointer": val = d_NetPointer; break;
                case "d_NetRX": val = d_NetRX; break;
                case "d_NetRXForWrite": val = d_NetRXForWrite; break;
                case "d_NetRXVect": val = d_NetRXVect; break;
                case "d_NetRXWaitForEnd": val = d_NetRXWaitForEnd; break;
                case "d_NetRxQuiet": val = d_NetRxQuiet; break;
                case "d_NetTX": val = d_NetTX; break;
                case "d_NetTXVect": val = d_NetTXVect; break;
                case "d_NetTxSend": val = d_NetTxSend; break;
                case "d_NetTxSendLast": val = d_NetTxSendLast; break;
                case "d_ProxiInit": val = d_ProxiInit; break;
                case "d_RxTxBuff": val = d_RxTxBuff; break;
                case "d_S_reset": val = d_S_reset; break;
                case "d_SerialChar": val = d_SerialChar; break;
                case "d_StepSizeTable": val = d_StepSizeTable; break;
                case "d_TamperLines": val = d_TamperLines; break;
                case "d_TranspCounter": val = d_TranspCounter; break;
                case "d__i4div": val = d__i4div; break;
                case "d__i4divU": val = d__i4divU; break;
                case "d__i4modU": val = d__i4modU; break;
                case "d__i4mulU": val = d__i4mulU; break;
                // This is a literal, not a member read. The same value 1038 is returned for
                // "sl_comando".
                case "d_actual_freq": val = 1038; break;
                case "d_address_keyp_proxi": val = d_address_keyp_proxi; break;
                case "d_address_out_of_range": val = d_address_out_of_range; break;
                case "d_adpcm_play": val = d_adpcm_play; break;
                case "d_adpcm_rec": val = d_adpcm_rec; break;
                case "d_adv_buffer": val = d_adv_buffer; break;
                case "d_altri_tasti_edit_box": val = d_altri_tasti_edit_box; break;
                case "d_altri_tasti_get_pin": val = d_altri_tasti_get_pin; break;
                case "d_analisi_tasti_tampers": val = d_analisi_tasti_tampers; break;
                case "d_apertura_pannello": val = d_apertura_pannello; break;
                case "d_apertura_pannello_2": val = d_apertura_pannello_2; break;
                case "d_arrow_down": val = d_arrow_down; break;
                case "d_arrow_dx": val = d_arrow_dx; break;
                case "d_arrow_sx": val = d_arrow_sx; break;
                case "d_arrow_up": val = d_arrow_up; break;
                case "d_arrow_up_down": val = d_arrow_up_down; break;
                case "d_bit_count": val = d_bit_count; break;
                case "d_bit_count_tot": val = d_bit_count_tot; break;
                case "d_bit_detect": val = d_bit_detect; break;
                case "d_bit_detect_4100": val = d_bit_detect_4100; break;
                case "d_blink_char": val = d_blink_char; break;
                case "d_blink_runtime": val = d_blink_runtime; break;
                case "d_buzzer_com": val = d_buzzer_com; break;
                // These "_geb" literals match the "p_..._geb" entries further down. For example,
                // "d_buzzer_com_geb" and "p_buzzer_com_geb" both give 1061, "d_led_com_geb" and
                // "p_led_com_geb" both give 1060, and "d_comando_geb" and "p_comando_geb" both
                // give 1028. Edit the pair together if one moves.
                case "d_buzzer_com_geb": val = 1061; break;
                case "d_buzzer_counter": val = d_buzzer_counter; break;
                case "d_buzzer_process": val = d_buzzer_process; break;
                case "d_buzzer_run": val = d_buzzer_run; break;
                case "d_byte_count": val = d_byte_count; break;
                case "d_calc_temperature": val = d_calc_temperature; break;
                case "d_calcolo_media_mic": val = d_calcolo_media_mic; break;
                case "d_caldaia": val = d_caldaia; break;
                case "d_carrier_1": val = d_carrier_1; break;
                case "d_carrier_autoset": val = d_carrier_autoset; break;
                case "d_carrier_duty": val = d_carrier_duty; break;
                case "d_carrier_duty_found": val = d_carrier_duty_found; break;
                case "d_carrier_max": val = d_carrier_max; break;
                case "d_celsius": val = d_celsius; break;
                case "d_check_not_sel": val = d_check_not_sel; break;
                case "d_check_sel": val = d_check_sel; break;
                case "d_chiave_falsa": val = d_chiave_falsa; break;
                case "d_colonna": val = d_colonna; break;
                case "d_comando": val = d_comando; break;
                case "d_comando_geb": val = 1028; break;
                case "d_contrasto": val = d_contrasto; break;
                case "d_controllo_oggetti_grafici": val = d_controllo_oggetti_grafici; break;
                case "d_convert_bytes": val = d_convert_bytes; break;
                case "d_count_indicatori": val = d_count_indicatori; break;
                case "d_count_rewrite": val = d_count_rewrite; break;
                case "d_counter_1": val = d_counter_1; break;
                case "d_ctr_blinking": val = d_ctr_blinking; break;
                case "d_ctr_ibus_comm": val = d_ctr_ibus_comm; break;
                case "d_ctr_keypad_address": val = d_ctr_keypad_address; break;
                case "d_ctr_next_test": val = d_ctr_next_test; break;
                case "d_ctr_scrolling": val = d_ctr_scrolling; break;
                case "d_dato_ab": val = d_dato_ab; break;
                // 1024 appears for several families: "d_dato_ab_geb", "e_dato_ab", "pw_dato_ab",
                // "p_dato_ab_geb" and "sl_status_frame_sl_bus". Each is a separate literal, so
                // changing one leaves the others as they are.
                case "d_dato_ab_geb": val = 1024; break;
                case "d_diff": val = d_diff; break;
                case "d_diffq": val = d_diffq; break;
                case "d_display_bit_mask": val = d_display_bit_mask; break;
                case "d_display_set_inserim": val = d_display_set_inserim; break;
                case "d_display_settings": val = d_display_settings; break;
                case "d_display_show_logger": val = d_display_show_logger; break;
                // Both "d_disponibili" and "d_advanced_monostable" return 1040.
                case "d_disponibili": val = 1040; break;
                case "d_divieto_accesso": val = d_divieto_accesso; break;
                case "d_estate": val = d_estate; break;
                case "d_exec_geb_command": val = d_exec_geb_command; break;
                case "d_exec_ka_command": val = d_exec_ka_command; break;
                case "d_exit": val = d_exit; break;
                case "d_fast_counter": val = d_fast_counter; break;
                case "d_fast_response_1": val = d_fast_response_1; break;
                case "d_fast_response_2": val = d_fast_response_2; break;
                case "d_fast_timers": val = d_fast_timers; break;
                case "d_fast_z_counter": val = d_fast_z_counter; break;
                case "d_filtra_zone": val = d_filtra_zone; break;
                case "d_filtra_zone_1": val = d_filtra_zone_1; break;
                case "d_filtra_zone_2": val = d_filtra_zone_2; break;
                case "d_firmware_rel": val = d_firmware_rel; break;
                case "d_flash_regen": val = d_flash_regen; break;
                case "d_flush": val = d_flush; break;
                case "d_formato_data_ora": val = d_formato_data_ora; break;
                case "d_formato_iso": val = d_formato_iso; break;
                case "d_formato_ita": val = d_formato_ita; break;
                case "d_formato_usa": val = d_formato_usa; break;
                // "d_frame_disp_addr" and "d_vox_frame_disp_addr" share this literal (65200).
                case "d_frame_disp_addr": val = 65200; break;
                case "d_free_space": val = d_free_space; break;
                case "d_freq_meas": val = d_freq_meas; break;
                case "d_fronte": val = d_fronte; break;
                case "d_fronte_comune": val = d_fronte_comune; break;
                case "d_fronte_comune_4100": val = d_fronte_comune_4100; break;
                case "d_fronte_comune_aggancio_4100": val = d_fronte_comune_aggancio_4100; break;
                case "d_fronte_discesa_1": val = d_fronte_discesa_1; break;
                case "d_fronte_salita_1": val = d_fronte_salita_1; break;
                case "d_gestione_uscite": val = d_gestione_uscite; break;
                case "d_get_max_value": val = d_get_max_value; break;
                case "d_get_pin_start": val = d_get_pin_start; break;
                case "d_gimme_freq": val = d_gimme_freq; break;
                case "d_glob_header": val = d_glob_header; break;
                case "d_gprs_connection": val = d_gprs_connection; break;
                case "d_gprs_connection_2": val = d_gprs_connection_2; break;
                case "d_grafic_bit_mask": val = d_grafic_bit_mask; break;
                case "d_grafic_edit_box": val = d_grafic_edit_box; break;
                case "d_grafic_edit_datetime": val = d_grafic_edit_datetime; break;
                case "d_grafic_get_pin": val = d_grafic_get_pin; break;
                case "d_grafic_icon_blinking": val = d_grafic_icon_blinking; break;
                case "d_grafic_set_display": val = d_grafic_set_display; break;
                case "d_grafic_set_inserim": val = d_grafic_set_inserim; break;
                case "d_grafic_show_logger": val = d_grafic_show_logger; break;
                case "d_header_count": val = d_header_count; break;
                case "d_ibus_baudrate": val = d_ibus_baudrate; break;
                case "d_icons_posizioni": val = d_icons_posizioni; break;
                case "d_incr_stack_comando": val = d_incr_stack_comando; break;
                case "d_index": val = d_index; break;
                case "d_index_volume": val = d_index_volume; break;
                case "d_indicator_dx_16x4": val = d_indicator_dx_16x4; break;
                case "d_indicator_sx_16x4": val = d_indicator_sx_16x4; break;
                case "d_indicatori_temperatura": val = d_indicatori_temperatura; break;
                case "d_info_proxi": val = d_info_proxi; break;
                case "d_info_tastiera": val = d_info_tastiera; break;
                case "d_init_IBUS": val = d_init_IBUS; break;
                case "d_init_calibrazione": val = d_init_calibrazione; break;
                case "d_init_count": val = d_init_count; break;
                case "d_init_display": val = d_init_display; break;
                case "d_init_lcd_low_level": val = d_init_lcd_low_level; break;
                case "d_init_spi": val = d_init_spi; break;
                case "d_init_startup": val = d_init_startup; break;
                case "d_input_keypad_address": val = d_input_keypad_address; break;
                case "d_input_proxy_address": val = d_input_proxy_address; break;
                case "d_int_S_Ibus": val = d_int_S_Ibus; break;
                case "d_inverno": val = d_inverno; break;
                case "d_is_a_new_display": val = d_is_a_new_display; break;
                case "d_k_ibus_baudrate": val = d_k_ibus_baudrate; break;
                case "d_k_ibus_timeout": val = d_k_ibus_timeout; break;
                case "d_k_stato_linea": val = d_k_stato_linea; break;
                case "d_key_buffer": val = 1066; break;
                case "d_key_byte": val = d_key_byte; break;
                case "d_key_write": val = d_key_write; break;
                case "d_keypad_model": val = d_keypad_model; break;
                case "d_last_usable_voice": val = d_last_usable_voice; break;
                case "d_lcd_line0": val = d_lcd_line0; break;
                case "d_lcd_line1": val = d_lcd_line1; break;
                case "d_lcd_line2": val = d_lcd_line2; break;
                case "d_lcd_line3": val = d_lcd_line3; break;
                case "d_lcd_runtime": val = d_lcd_runtime; break;
                case "d_led_com": val = d_led_com; break;
                case "d_led_com_geb": val = 1060; break;
                case "d_led_process": val = d_led_process; break;
                case "d_line_telef": val = d_line_telef; break;
                case "d_lista_chars_editbox_alfan": val = d_lista_chars_editbox_alfan; break;
                case "d_logoinim": val = d_logoinim; break;
                case "d_low_level_buzzer": val = d_low_level_buzzer; break;
                case "d_low_zone_point": val = d_low_zone_point; break;
                case "d_luminosita": val = d_luminosita; break;
                case "d_main": val = d_main; break;
                case "d_malfunz_uscite": val = d_malfunz_uscite; break;
                case "d_mappa_icone": val = d_mappa_icone; break;
                case "d_mappa_tasti_alfanum": val = d_mappa_tasti_alfanum; break;
                case "d_mask_byte": val = d_mask_byte; break;
                case "d_mask_byte_neg": val = d_mask_byte_neg; break;
                case "d_mask_nibble": val = d_mask_nibble; break;
                case "d_mask_word": val = d_mask_word; break;
                case "d_mask_word_neg": val = d_mask_word_neg; break;
                case "d_max_adpcm": val = d_max_adpcm; break;
                case "d_measure_time": val = d_measure_time; break;
                case "d_media_tono": val = d_media_tono; break;
                case "d_media_tono_1": val = d_media_tono_1; break;
                case "d_net_rx_wait_end_command": val = d_net_rx_wait_end_command; break;
                case "d_no_communication": val = d_no_communication; break;
                case "d_not_in_config": val = d_not_in_config; break;
                // "d_numero_seriale" (1122) and "d_numero_seriale_geb" (1034) differ. 1122 is also
                // returned for "sl_free_space", and 1034 for "sl_dato_ab" and "pw_PwrProgramData".
                case "d_numero_seriale": val = 1122; break;
                case "d_numero_seriale_geb": val = 1034; break;
                case "d_obj_result": val = d_obj_result; break;
                case "d_obj_size": val = d_obj_size; break;
                case "d_old_out_status": val = d_old_out_status; break;
                case "d_opzioni": val = d_opzioni; break;
                case "d_out_beep": val = d_out_beep; break;
                case "d_out_on": val = d_out_on; break;
                case "d_out_on_1": val = d_out_on_1; break;
                case "d_out_tobe_off": val = d_out_tobe_off; break;
                case "d_out_tobe_on": val = d_out_tobe_on; break;
                case "d_p_fronte_discesa": val = d_p_fronte_discesa; break;
                case "d_p_fronte_salita": val = d_p_fronte_salita; break;
                case "d_perif_scomparse": val = d_perif_scomparse; break;
                case "d_perif_scomparse_2": val = d_perif_scomparse_2; break;
                case "d_perif_tamper": val = d_perif_tamper; break;
                case "d_perif_tamper_2": val = d_perif_tamper_2; break;
                case "d_pre_1_min": val = d_pre_1_min; break;
                case "d_predsample": val = d_predsample; break;
                case "d_presc_1sec": val = d_presc_1sec; break;
                case "d_presc_30msec": val = d_presc_30msec; break;
                case "d_presc_5msec": val = d_presc_5msec; break;
                case "d_presc_buzzer_1sec": val = d_presc_buzzer_1sec; break;
                case "d_prev_calc": val = d_prev_calc; break;
                case "d_prev_value": val = d_prev_value; break;
                case "d_prg_analog_out": val = d_prg_analog_out; break;
                case "d_prg_terminal": val = 1184; break;
                case "d_prg_zone": val = d_prg_zone; break;
                case "d_processo_zone": val = d_processo_zone; break;
                // The 652xx literals repeat across the d_, e_ and pw_ families for the same
                // suffix. For example, "d_prod_date_time", "e_prod_date_time" and
                // "pw_prod_date_time" all give 65220. Likewise "serial_number" gives 65216,
                // "random_number" 65228, "vcc_trim" 65232 and "revision" 65234.
                case "d_prod_date_time": val = 65220; break;
                case "d_proxi_freq": val = d_proxi_freq; break;
                case "d_proxi_freq_def": val = d_proxi_freq_def; break;
                case "d_proxy_disabled": val = d_proxy_disabled; break;
                case "d_proxy_enabled": val = d_proxy_enabled; break;
                case "d_ptr_bit_mask": val = d_ptr_bit_mask; break;
                case "d_ptr_blink_lines": val = d_ptr_blink_lines; break;
                case "d_ptr_command": val = 1134; break;
                case "d_ptr_date_time": val = d_ptr_date_time; break;
                case "d_ptr_edit_box": val = d_ptr_edit_box; break;
                case "d_ptr_get_pin": val = d_ptr_get_pin; break;
                case "d_ptr_icon_blinking": val = d_ptr_icon_blinking; break;
                case "d_ptr_icon_catcher": val = d_ptr_icon_catcher; break;
                case "d_ptr_icon_sel_panel": val = d_ptr_icon_sel_panel; break;
                case "d_ptr_icon_selector": val = d_ptr_icon_selector; break;
                case "d_ptr_set_display": val = d_ptr_set_display; break;
                case "d_ptr_set_inserim": val = d_ptr_set_inserim; break;
                case "d_ptr_show_logger": val = d_ptr_show_logger; break;
                case "d_ptr_stato_aree": val = d_ptr_stato_aree; break;
                case "d_ptr_update_all_lines": val = d_ptr_update_all_lines; break;
                case "d_ptr_update_line": val = d_ptr_update_line; break;
                case "d_quick_counter": val = d_quick_counter; break;
                case "d_radio_not_sel": val = d_radio_not_sel; break;
                case "d_radio_sel": val = d_radio_sel; break;
                case "d_radiolina": val = d_radiolina; break;
                case "d_ram_zones": val = d_ram_zones; break;
                case "d_random_number": val = 65228; break;
                case "d_refresh_display": val = d_refresh_display; break;
                case "d_revision": val = 65234; break;
                case "d_risponditore_abil": val = d_risponditore_abil; break;
                case "d_sample_counter": val = d_sample_counter; break;
                case "d_saved": val = d_saved; break;
                case "d_scansione_tasti": val = d_scansione_tasti; break;
                case "d_scrivi_banco_0": val = d_scrivi_banco_0; break;
                case "d_sec_timers": val = d_sec_timers; break;
                case "d_secondidal2000": val = d_secondidal2000; break;
                case "d_serial_number": val = 65216; break;
                case "d_set_frequenza": val = d_set_frequenza; break;
                case "d_settings_tast": val = d_settings_tast; break;
                case "d_setup_line": val = d_setup_line; break;
                case "d_sgancia": val = d_sgancia; break;
                case "d_sgancia_4100": val = d_sgancia_4100; break;
                case "d_show_temperature": val = d_show_temperature; break;
                case "d_slow_flush": val = d_slow_flush; break;
                case "d_smart_timers": val = d_smart_timers; break;
                case "d_space_calc": val = d_space_calc; break;
                case "d_spm": val = d_spm; break;
                case "d_state": val = d_state; break;
                case "d_stato_cent_tast": val = d_stato_cent_tast; break;
                case "d_stato_indicatori": val = d_stato_indicatori; break;
                case "d_status_frame": val = d_status_frame; break;
                case "d_status_frame_geb": val = 1030; break;
                case "d_step": val = d_step; break;
                case "d_sys_0": val = d_sys_0; break;
                case "d_sys_1": val = d_sys_1; break;
                case "d_sys_2": val = d_sys_2; break;
                case "d_sys_3": val = d_sys_3; break;
                case "d_sys_4": val = d_sys_4; break;
                case "d_sys_timers": val = d_sys_timers; break;
                case "d_tappa_numero": val = d_tappa_numero; break;
                case "d_tasti_bit_mask": val = d_tasti_bit_mask; break;
                case "d_tasti_date_time": val = d_tasti_date_time; break;
                case "d_tasti_icon_selector": val = d_tasti_icon_selector; break;
                case "d_tasti_menu": val = d_tasti_menu; break;
                case "d_tasti_set_display": val = d_tasti_set_display; break;
                case "d_tasti_set_inserim": val = d_tasti_set_inserim; break;
                case "d_tasti_show_logger": val = d_tasti_show_logger; break;
                case "d_teleass_abil": val = d_teleass_abil; break;
                // "d_temperatura" and "d_vox_temperatura" share 1882.
                case "d_temperatura": val = 1882; break;
                case "d_temperatura_1": val = d_temperatura_1; break;
                case "d_test": val = d_test; break;
                case "d_test_actual_freq": val = d_test_actual_freq; break;
                case "d_test_ic": val = d_test_ic; break;
                case "d_time_out_voce": val = d_time_out_voce; break;
                case "d_timeout_voce": val = d_timeout_voce; break;
                case "d_timerRB": val = d_timerRB; break;
                case "d_timerRD0": val = d_timerRD0; break;
                case "d_timerRE": val = d_timerRE; break;
                case "d_timer_bit": val = d_timer_bit; break;
                case "d_timer_fast_zone": val = d_timer_fast_zone; break;
                case "d_tipo_codifica": val = d_tipo_codifica; break;
                case "d_tit_front_tamper_enab": val = d_tit_front_tamper_enab; break;
                case "d_tit_rear_tamper_enab": val = d_tit_rear_tamper_enab; break;
                case "d_title_proxy_enabled": val = d_title_proxy_enabled; break;
                case "d_tone_max": val = d_tone_max; break;
                case "d_tone_max_cnt": val = d_tone_max_cnt; break;
                case "d_tone_max_cnt_out": val = d_tone_max_cnt_out; break;
                case "d_tone_max_out": val = d_tone_max_out; break;
                case "d_tone_measure": val = d_tone_measure; break;
                case "d_tone_measure_1": val = d_tone_measure_1; break;
                case "d_tone_measure_out": val = d_tone_measure_out; break;
                case "d_tone_measure_out_1": val = d_tone_measure_out_1; break;
                case "d_transp_read": val = d_transp_read; break;
                case "d_update_stato_aree": val = d_update_stato_aree; break;
                case "d_v_win": val = d_v_win; break;
                case "d_val_analog": val = d_val_analog; break;
                case "d_val_analog_1": val = d_val_analog_1; break;
                case "d_valori_letti": val = d_valori_letti; break;
                case "d_var_set_freq": val = d_var_set_freq; break;
                case "d_vcc_trim": val = 65232; break;
                case "d_ver_count_1": val = d_ver_count_1; break;
                case "d_ver_count_2": val = d_ver_count_2; break;
                case "d_vett_funz_play": val = d_vett_funz_play; break;
                case "d_vett_funz_rec": val = d_vett_funz_rec; break;
                // "d_voice_buffer" and "sl_voice_buffer" share 2898.
                case "d_voice_buffer": val = 2898; break;
                case "d_voice_energy": val = d_voice_energy; break;
                case "d_voice_energy_panel": val = d_voice_energy_panel; break;
                case "d_voice_energy_panel_1": val = d_voice_energy_panel_1; break;
                case "d_voice_index": val = d_voice_index; break;
                case "d_volume": val = d_volume; break;
                case "d_volume_liv_1": val = d_volume_liv_1; break;
                case "d_volume_liv_2": val = d_volume_liv_2; break;
                case "d_volume_liv_3": val = d_volume_liv_3; break;
                case "d_volume_liv_4": val = d_volume_liv_4; break;
                case "d_volume_liv_5": val = d_volume_liv_5; break;
                case "d_volume_liv_6": val = d_volume_liv_6; break;
                case "d_volume_steps": val = d_volume_steps; break;
                case "d_volume_voce": val = d_volume_voce; break;
                case "d_zone_analogiche": val = d_zone_analogiche; break;
                case "d_zones_adj": val = d_zones_adj; break;
                case "d_zones_init": val = d_zones_init; break;
                // These last few d_ entries sit after the otherwise alphabetical run. The order of
                // labels does not affect matching.
                case "d_dummy_int": val = d_dummy_int; break;
                case "d_start": val = d_start; break;
                case "d_vox_temperatura": val = 1882; break;
                case "d_vox_frame_disp_addr": val = 65200; break;
                case "d_advanced_monostable": val = 1040; break;
                // The "e_" names form a separate set. Several of them return literals that
                // reappear under "pw_" with a different suffix. For example, "e_Ibus_S" and
                // "pw_count_bit_alim_rx" both give 1370, and "e_LastAddress" and "pw_bus_checksum"
                // both give 1410.
                case "e_AddressCount": val = e_AddressCount; break;
                case "e_Blink": val = e_Blink; break;
                case "e_DispPointer": val = e_DispPointer; break;
                case "e_DutyBackSave": val = e_DutyBackSave; break;
                case "e_Exec_S_Command": val = e_Exec_S_Command; break;
                case "e_Ibus_S": val = 1370; break;
                case "e_InitAll": val = e_InitAll; break;
                case "e_LastAddress": val = 1410; break;
                case "e_Manage_S_Signal": val = e_Manage_S_Signal; break;
                case "e_NetChecksum": val = e_NetChecksum; break;
                case "e_NetInit": val = e_NetInit; break;
                case "e_NetPointer": val = e_NetPointer; break;
                case "e_NetRX": val = e_NetRX; break;
                case "e_NetRXForWrite": val = e_NetRXForWrite; break;
                case "e_NetRXVect": val = e_NetRXVect; break;
                case "e_NetRXWaitForEnd": val = e_NetRXWaitForEnd; break;
                case "e_NetRxQuiet": val = e_NetRxQuiet; break;
                case "e_NetTX": val = e_NetTX; break;
                case "e_NetTXVect": val = 1336; break;
                case "e_NetTxSend": val = e_NetTxSend; break;
                case "e_NetTxSendLast": val = e_NetTxSendLast; break;
                case "e_RefreshTimer": val = e_RefreshTimer; break;
                case "e_ResetNet": val = e_ResetNet; break;
                case "e_RxTxBuff": val = e_RxTxBuff; break;
                case "e_S_reset": val = e_S_reset; break;
                case "e_SecTimers": val = e_SecTimers; break;
                case "e_TamperLines": val = e_TamperLines; break;
                case "e_TimerInit": val = e_TimerInit; break;
                case "e_TimerX": val = e_TimerX; break;
                case "e_TimerY": val = e_TimerY; break;
                case "e__i4div": val = e__i4div; break;
                case "e__i4mulU": val = e__i4mulU; break;
                case "e_address": val = e_address; break;
                case "e_address_counter": val = 1400; break;
                case "e_analisi_tamper": val = e_analisi_tamper; break;
                // 62430 is also returned for "pw_InitClk".
                case "e_broadcast_off": val = 62430; break;
                case "e_broadcast_on": val = e_broadcast_on; break;
                case "e_buzzer_com": val = e_buzzer_com; break;
                case "e_buzzer_counter": val = e_buzzer_counter; break;
                case "e_buzzer_process": val = e_buzzer_process; break;
                case "e_buzzer_run": val = e_buzzer_run; break;
                case "e_clean_bad_out": val = e_clean_bad_out; break;
                case "e_comando": val = 1028; break;
                case "e_count_rewrite": val = 1412; break;
                case "e_counter_1": val = e_counter_1; break;
                case "e_ctr_next_test": val = e_ctr_next_test; break;
                case "e_dato_ab": val = 1024; break;
                case "e_disponibili": val = 1086; break;
                case "e_duty_out": val = e_duty_out; break;
                case "e_exec_command": val = e_exec_command; break;
                case "e_exit": val = e_exit; break;
                case "e_fast_counter": val = e_fast_counter; break;
                case "e_fast_response_0": val = e_fast_response_0; break;
                case "e_fast_response_1": val = e_fast_response_1; break;
                case "e_fast_response_2": val = e_fast_response_2; break;
                case "e_fast_response_3": val = e_fast_response_3; break;
                case "e_fast_timers": val = 1413; break;
                case "e_fast_z_counter": val = e_fast_z_counter; break;
                case "e_filtra_zone": val = e_filtra_zone; break;
                case "e_filtra_zone_1": val = e_filtra_zone_1; break;
                case "e_filtra_zone_2": val = e_filtra_zone_2; break;
                case "e_flash_program": val = e_flash_program; break;
                case "e_flash_regen": val = e_flash_regen; break;
                case "e_gestione_uscite": val = e_gestione_uscite; break;
                case "e_ibus_baud_rate": val = e_ibus_baud_rate; break;
                case "e_info_perif": val = e_info_perif; break;
                // 63608 is also returned for "pw_u0rx".
                case "e_int_ibus_s": val = 63608; break;
                case "e_jr_erase": val = e_jr_erase; break;
                case "e_k_baud_rate": val = e_k_baud_rate; break;
                case "e_k_int": val = e_k_int; break;
                case "e_k_int_abil": val = e_k_int_abil; break;
                // 57344 is also returned for "pw_Vector".
                case "e_k_stato_linea": val = 57344; break;
                case "e_k_timer_y": val = e_k_timer_y; break;
                case "e_lettura_address": val = e_lettura_address; break;
                case "e_lettura_address_low": val = e_lettura_address_low; break;
                case "e_lettura_low": val = e_lettura_low; break;
                case "e_lettura_switch": val = e_lettura_switch; break;
                case "e_low_level_buzzer": val = e_low_level_buzzer; break;
                case "e_low_zone_point": val = e_low_zone_point; break;
                case "e_main": val = e_main; break;
                case "e_malfunz_uscite": val = e_malfunz_uscite; break;
                case "e_mask": val = e_mask; break;
                case "e_mask_not": val = e_mask_not; break;
                case "e_net_functions": val = e_net_functions; break;
                case "e_net_rx_wait_end_command": val = e_net_rx_wait_end_command; break;
                case "e_numero_seriale": val = e_numero_seriale; break;
                case "e_old_out_status": val = 1419; break;
                case "e_out_beep": val = 1406; break;
                case "e_out_on": val = e_out_on; break;
                case "e_out_on_1": val = e_out_on_1; break;
                case "e_out_tobe_off": val = e_out_tobe_off; break;
                case "e_out_tobe_on": val = 1402; break;
                case "e_output": val = e_output; break;
                case "e_pre_1_min": val = e_pre_1_min; break;
                case "e_presc_5ms": val = e_presc_5ms; break;
                case "e_presc_buzzer_1sec": val = e_presc_buzzer_1sec; break;
                case "e_prg_analog_out": val = e_prg_analog_out; break;
                case "e_prg_terminal": val = e_prg_terminal; break;
                case "e_prg_zone": val = 1056; break;
                case "e_processo_zone": val = e_processo_zone; break;
                case "e_prod_date_time": val = 65220; break;
                case "e_quick_counter": val = e_quick_counter; break;
                case "e_ram_zones": val = e_ram_zones; break;
                case "e_random_number": val = 65228; break;
                case "e_revision": val = 65234; break;
                case "e_sblocca_uscite": val = e_sblocca_uscite; break;
                case "e_sec_timers": val = e_sec_timers; break;
                case "e_serial_char": val = e_serial_char; break;
                case "e_serial_number": val = 65216; break;
                case "e_smart_timers": val = 1360; break;
                case "e_status_frame": val = 1030; break;
                case "e_sys0": val = e_sys0; break;
                case "e_sys1": val = e_sys1; break;
                case "e_sys_timers": val = e_sys_timers; break;
                case "e_tamper_bit_erase": val = e_tamper_bit_erase; break;
                case "e_temp_address": val = 1184; break;
                case "e_temp_address_1": val = e_temp_address_1; break;
                case "e_temp_address_2": val = e_temp_address_2; break;
                case "e_temp_address_calc": val = e_temp_address_calc; break;
                case "e_test": val = e_test; break;
                case "e_test_ic": val = e_test_ic; break;
                case "e_timer_bit": val = e_timer_bit; break;
                case "e_timer_fast_zone": val = e_timer_fast_zone; break;
                case "e_timer_w": val = e_timer_w; break;
                case "e_timer_y": val = 1411; break;
                case "e_v_win": val = e_v_win; break;
                case "e_val_analog": val = e_val_analog; break;
                case "e_val_analog_1": val = e_val_analog_1; break;
                case "e_valori_letti": val = e_valori_letti; break;
                case "e_vcc_trim": val = 65232; break;
                case "e_zone_analogiche": val = e_zone_analogiche; break;
                case "e_zones_adj": val = e_zones_adj; break;
                case "e_zones_init": val = e_zones_init; break;
                case "e_dummy_int": val = e_dummy_int; break;
                case "e_start": val = e_start; break;
                // Both "e_advanced_monostable" and "e_disponibili" return 1086.
                case "e_advanced_monostable": val = 1086; break;
                // The "sl_" literals overlap values used elsewhere. 1038 also appears as
                // "d_actual_freq", and 1134 (for "sl_encrypted_key") also as "d_ptr_command".
                case "sl_comando": val = 1038; break;
                case "sl_dato_ab": val = 1034; break;
                case "sl_voice_buffer": val = 2898; break;
                case "sl_dtmf_tone_incoming": val = sl_dtmf_tone_incoming; break;
                case "sl_quality_signal": val = sl_quality_signal; break;
                case "sl_credito_attuale": val = sl_credito_attuale; break;
                case "sl_gsm_operator": val = sl_gsm_operator; break;
                case "sl_gprs_error_state": val = sl_gprs_error_state; break;
                case "sl_free_space": val = 1122; break;
                case "sl_status_frame_sl_bus": val = 1024; break;
                case "sl_encrypted_key_cloud": val = sl_encrypted_key_cloud; break;
                case "sl_command_ibus_buffer": val = 1056; break;
                case "sl_gprs_header": val = sl_gprs_header; break;
                case "sl_encrypted_key": val = 1134; break;
                case "sl_cloud_error_code": val = sl_cloud_error_code; break;
                // The "p_" entries are all literals and mirror the d_..._geb values. The
                // "p_key_buffer" value 1066 is also returned for "d_key_buffer".
                case "p_comando_geb": val = 1028; break;
                case "p_dato_ab_geb": val = 1024; break;
                case "p_status_frame_geb": val = 1030; break;
                case "p_led_com_geb": val = 1060; break;
                case "p_key_buffer": val = 1066; break;
                case "p_buzzer_com_geb": val = 1061; break;
                // "s_status_frame" and "v_status_frame" read members, while "st_status_frame" and
                // "tap_status_frame" below are literals.
                case "s_status_frame": val = s_status_frame; break;
                case "v_status_frame": val = v_status_frame; break;
                // The "st_" and "tap_" literals are small numbers stepping by 4: dato_ab 0,
                // comando 4, base_frame 8, status_frame 12. They are not in the range of the 1024+
                // literals above. "st_dato_ab" returning 0 looks the same as an unknown name to
                // the caller.
                case "st_dato_ab": val = 0; break;
                case "st_comando": val = 4; break;
                case "st_base_frame": val = 8; break;
                case "st_status_frame": val = 12; break;
                case "st_valori_letti": val = st_valori_letti; break;
                case "st_malfunz_uscite": val = st_malfunz_uscite; break;
                case "st_zones_adj": val = st_zones_adj; break;
                case "st_prg_zone": val = st_prg_zone; break;
                case "st_prg_terminal": val = st_prg_terminal; break;
                // "st_advanced_monostable" is 48 and "st_prg_analog_out" is 52, while
                // "tap_prg_zone" is 48 below. The same number sits under different suffixes in the
                // two families.
                case "st_advanced_monostable": val = 48; break;
                case "st_prg_analog_out": val = 52; break;
                case "tap_dato_ab": val = 0; break;
                case "tap_comando": val = 4; break;
                case "tap_base_frame": val = 8; break;
                case "tap_status_frame": val = 12; break;
                case "tap_valori_letti": val = tap_valori_letti; break;
                case "tap_malfunz_uscite": val = tap_malfunz_uscite; break;
                case "tap_zones_adj": val = tap_zones_adj; break;
                case "tap_prg_zone": val = 48; break;
                case "tap_prg_terminal": val = tap_prg_terminal; break;
                case "tap_advanced_monostable": val = tap_advanced_monostable; break;
                case "tap_prg_tapp": val = tap_prg_tapp; break;
                case "tap_pos_tapp": val = tap_pos_tapp; break;
                // Every entry in the fl10_, sb_, ne_, sa_ families returns 65535 (0xFFFF, all
                // sixteen low bits set). That value differs from the 0 returned for unknown names,
                // so a caller can tell these apart from misses.
                case "fl10_dato_ab": val = 65535; break;
                case "fl10_comando": val = 65535; break;
                case "fl10_base_frame": val = 65535; break;
                case "fl10_status_frame": val = 65535; break;
                case "fl10_valori_letti": val = 65535; break;
                case "fl10_malfunz_uscite": val = 65535; break;
                case "fl10_zones_adj": val = 65535; break;
                case "fl10_prg_zone": val = 65535; break;
                case "fl10_prg_terminal": val = 65535; break;
                case "fl10_advanced_monostable": val = 65535; break;
                case "fl10_prg_analog_out": val = 65535; break;
                case "sb_dato_ab": val = 65535; break;
                case "sb_comando": val = 65535; break;
                case "sb_base_frame": val = 65535; break;
                case "sb_status_frame": val = 65535; break;
                case "sb_valori_letti": val = 65535; break;
                case "sb_malfunz_uscite": val = 65535; break;
                case "sb_zones_adj": val = 65535; break;
                case "sb_prg_zone": val = 65535; break;
                case "sb_prg_terminal": val = 65535; break;
                case "sb_advanced_monostable": val = 65535; break;
                case "sb_prg_analog_out": val = 65535; break;
                case "ne_dato_ab": val = 65535; break;
                case "ne_comando": val = 65535; break;
                case "ne_base_frame": val = 65535; break;
                case "ne_status_frame": val = 65535; break;
                case "ne_valori_letti": val = 65535; break;
                case "ne_malfunz_uscite": val = 65535; break;
                case "ne_zones_adj": val = 65535; break;
                case "ne_prg_zone": val = 65535; break;
                case "ne_prg_terminal": val = 65535; break;
                case "ne_advanced_monostable": val = 65535; break;
                case "ne_prg_analog_out": val = 65535; break;
                case "sa_dato_ab": val = 65535; break;
                case "sa_comando": val = 65535; break;
                case "sa_base_frame": val = 65535; break;
                case "sa_status_frame": val = 65535; break;
                case "sa_valori_letti": val = 65535; break;
                case "sa_malfunz_uscite": val = 65535; break;
                case "sa_zones_adj": val = 65535; break;
                case "sa_prg_zone": val = 65535; break;
                case "sa_prg_terminal": val = 65535; break;
                case "sa_advanced_monostable": val = 65535; break;
                case "sa_prg_analog_out": val = 65535; break;
                // "eep_sl_GSM_module_revision" is a literal 12, unlike its neighbours, which read
                // members.
                case "eep_sl_GSM_module_revision": val = 12; break;
                case "eep_sl_LIMITE_CREDITO": val = eep_sl_LIMITE_CREDITO; break;
                case "eep_sl_SIM900_volume_BALANCE": val = eep_sl_SIM900_volume_BALANCE; break;
                case "eep_sl_SIM900_volume_IN": val = eep_sl_SIM900_volume_IN; break;
                case "eep_sl_SIM900_volume_OUT": val = eep_sl_SIM900_volume_OUT; break;
                case "eep_sl_SOS_auto_SMS": val = eep_sl_SOS_auto_SMS; break;
                case "eep_sl_TEMP_REQ_CREDIT": val = eep_sl_TEMP_REQ_CREDIT; break;
                case "eep_sl_TEMP_RIT_EMERGENCY": val = eep_sl_TEMP_RIT_EMERGENCY; break;
                case "eep_sl_abs_lingua": val = eep_sl_abs_lingua; break;
                case "eep_sl_apn_name": val = eep_sl_apn_name; break;
                case "eep_sl_cloud_info": val = eep_sl_cloud_info; break;
                case "eep_sl_diagnostic_enable": val = eep_sl_diagnostic_enable; break;
                case "eep_sl_domain_name": val = eep_sl_domain_name; break;
                case "eep_sl_dummy_byte_macro": val = eep_sl_dummy_byte_macro; break;
                case "eep_sl_dummy_byte_numtel": val = eep_sl_dummy_byte_numtel; break;
                case "eep_sl_dummy_byte_sms": val = eep_sl_dummy_byte_sms; break;
                case "eep_sl_eventi": val = eep_sl_eventi; break;
                case "eep_sl_factory_data": val = eep_sl_factory_data; break;
                case "eep_sl_fat_messaggi": val = eep_sl_fat_messaggi; break;
                case "eep_sl_greeting": val = eep_sl_greeting; break;
                case "eep_sl_imei_code": val = eep_sl_imei_code; break;
                case "eep_sl_indice_sms": val = eep_sl_indice_sms; break;
                case "eep_sl_macro_sms": val = eep_sl_macro_sms; break;
                case "eep_sl_messaggi": val = eep_sl_messaggi; break;
                case "eep_sl_n_attempts": val = eep_sl_n_attempts; break;
                case "eep_sl_n_messages": val = eep_sl_n_messages; break;
                case "eep_sl_numero_telefonico": val = eep_sl_numero_telefonico; break;
                case "eep_sl_option_req_credit": val = eep_sl_option_req_credit; break;
                case "eep_sl_opzioni_generiche": val = eep_sl_opzioni_generiche; break;
                case "eep_sl_panel_codes": val = eep_sl_panel_codes; break;
                case "eep_sl_panel_info": val = eep_sl_panel_info; break;
                case "eep_sl_panel_platform_mem": val = eep_sl_panel_platform_mem; break;
                case "eep_sl_panel_revision_mem": val = eep_sl_panel_revision_mem; break;
                case "eep_sl_param_req_credit": val = eep_sl_param_req_credit; break;
                case "eep_sl_pass_apn": val = eep_sl_pass_apn; break;
                case "eep_sl_phone_number": val = eep_sl_phone_number; break;
                case "eep_sl_port": val = eep_sl_port; break;
                case "eep_sl_ricevi_deviati": val = eep_sl_ricevi_deviati; break;
                // This returns 0 explicitly, the same as a name that was not found.
                case "eep_sl_rubo_spazio": val = 0; break;
                case "eep_sl_serial_number_prod_16": val = eep_sl_serial_number_prod_16; break;
                case "eep_sl_tel_options": val = eep_sl_tel_options; break;
                case "eep_sl_urls_cloud": val = eep_sl_urls_cloud; break;
                case "eep_sl_user_apn": val = eep_sl_user_apn; break;
                case "eep_sl_user_name": val = eep_sl_user_name; break;
                case "eep_sl_apn_db": val = eep_sl_apn_db; break;
                // This name has no "eep_" prefix even though it sits among the "eep_sl_" entries.
                // Lookups must use it exactly as written.
                case "sl_apn_auto_option": val = sl_apn_auto_option; break;
                // The "pw_" names form the last set. Many of them are literals equal to e_ or d_
                // values under another suffix. For example, "pw_sys0" 1360 equals
                // "e_smart_timers", and "pw_timer_a" 1411 equals "e_timer_y".
                case "pw_CreateStrings": val = pw_CreateStrings; break;
                case "pw_Exec_S_Command": val = pw_Exec_S_Command; break;
                case "pw_GeneralWarning": val = pw_GeneralWarning; break;
                case "pw_Ibus_S": val = pw_Ibus_S; break;
                case "pw_InitAdc": val = pw_InitAdc; break;
                case "pw_InitAll": val = pw_InitAll; break;
                case "pw_InitClk": val = 62430; break;
                case "pw_InitRam": val = pw_InitRam; break;
                case "pw_InitTmr": val = pw_InitTmr; break;
                case "pw_InitUart0": val = pw_InitUart0; break;
                case "pw_InitUart1": val = pw_InitUart1; break;
                case "pw_InitWdg": val = pw_InitWdg; break;
                case "pw_Manage_S_Signal": val = pw_Manage_S_Signal; break;
                case "pw_PortConfigure": val = pw_PortConfigure; break;
                case "pw_PwrProgramData": val = 1034; break;
                case "pw_PwrStatusComplete": val = pw_PwrStatusComplete; break;
                case "pw_PwrStatusFlags": val = pw_PwrStatusFlags; break;
                case "pw_Runtime_Supplier_Manage": val = pw_Runtime_Supplier_Manage; break;
                case "pw_S_reset": val = pw_S_reset; break;
                case "pw_SecTimers": val = pw_SecTimers; break;
                case "pw_SupplyComm": val = pw_SupplyComm; break;
                case "pw_TimersGlb": val = pw_TimersGlb; break;
                case "pw_TransmitBIT0": val = pw_TransmitBIT0; break;
                case "pw_TransmitBIT1": val = pw_TransmitBIT1; break;
                case "pw_TransmitToSerialAlim": val = pw_TransmitToSerialAlim; break;
                case "pw_Vector": val = 57344; break;
                case "pw_alim_rx_tx_pointer": val = pw_alim_rx_tx_pointer; break;
                case "pw_bit_di_start": val = pw_bit_di_start; break;
                case "pw_bit_seriale_alim_sample": val = pw_bit_seriale_alim_sample; break;
                case "pw_broadcast_off": val = pw_broadcast_off; break;
                case "pw_broadcast_on": val = pw_broadcast_on; break;
                case "pw_bus_address": val = pw_bus_address; break;
                case "pw_bus_checksum": val = 1410; break;
                case "pw_bus_number": val = pw_bus_number; break;
                case "pw_bus_pointer": val = 1400; break;
                case "pw_comando": val = 1028; break;
                case "pw_controllo_1": val = pw_controllo_1; break;
                case "pw_controllo_2": val = pw_controllo_2; break;
                case "pw_count_bit_alim_rx": val = 1370; break;
                case "pw_count_bit_alim_tx": val = pw_count_bit_alim_tx; break;
                case "pw_count_byte_alim_rx": val = pw_count_byte_alim_rx; break;
                case "pw_count_byte_alim_tx": val = pw_count_byte_alim_tx; break;
                case "pw_count_rewrite": val = 1412; break;
                case "pw_dato_ab": val = 1024; break;
                // "pw_disponibili" and "pw_panel_voltage" both return 1336, which is also
                // "e_NetTXVect".
                case "pw_disponibili": val = 1336; break;
                case "pw_dummy_ram": val = pw_dummy_ram; break;
                case "pw_errori_campo": val = pw_errori_campo; break;
                case "pw_errori_centrale": val = pw_errori_centrale; break;
                case "pw_exec_command": val = pw_exec_command; break;
                case "pw_exit": val = pw_exit; break;
                case "pw_fast_timers": val = pw_fast_timers; break;
                case "pw_flash_program": val = pw_flash_program; break;
                case "pw_flash_regen": val = pw_flash_regen; break;
                case "pw_fronte_di_start": val = pw_fronte_di_start; break;
                case "pw_ibus_baud_rate": val = pw_ibus_baud_rate; break;
                case "pw_ibus_rxtx_buff": val = pw_ibus_rxtx_buff; break;
                case "pw_info_perif": val = pw_info_perif; break;
                case "pw_int_ibus_s": val = pw_int_ibus_s; break;
                case "pw_invio_dati_alim": val = pw_invio_dati_alim; break;
                case "pw_jr_erase": val = pw_jr_erase; break;
                case "pw_k_baud_rate": val = pw_k_baud_rate; break;
                case "pw_k_tempo_controllo_bus": val = pw_k_tempo_controllo_bus; break;
                case "pw_k_timer_a": val = pw_k_timer_a; break;
                case "pw_main": val = pw_main; break;
                case "pw_mask": val = pw_mask; break;
                case "pw_mask_not": val = pw_mask_not; break;
                case "pw_net_count_fm_rx": val = pw_net_count_fm_rx; break;
                case "pw_net_functions": val = pw_net_functions; break;
                case "pw_net_rx1_Wait_for_end": val = pw_net_rx1_Wait_for_end; break;
                case "pw_net_rx1_for_write": val = pw_net_rx1_for_write; break;
                case "pw_net_rx_quiet": val = pw_net_rx_quiet; break;
                case "pw_net_tx1_send": val = pw_net_tx1_send; break;
                case "pw_net_tx1_send_last": val = pw_net_tx1_send_last; break;
                case "pw_numero_seriale": val = 1030; break;
                case "pw_output": val = pw_output; break;
                case "pw_p_serial_alim": val = pw_p_serial_alim; break;
                case "pw_pre_1_min": val = pw_pre_1_min; break;
                case "pw_prod_date_time": val = 65220; break;
                case "pw_random_number": val = 65228; break;
                case "pw_refresh_net_timer": val = pw_refresh_net_timer; break;
                case "pw_reset_net": val = pw_reset_net; break;
                case "pw_revision": val = 65234; break;
                case "pw_ricevi_dati_campo": val = pw_ricevi_dati_campo; break;
                case "pw_ricezione_campo": val = pw_ricezione_campo; break;
                case "pw_ricezione_centrale": val = pw_ricezione_centrale; break;
                case "pw_rx_tx_alim_buffer": val = pw_rx_tx_alim_buffer; break;
                case "pw_sec_timers": val = 1413; break;
                case "pw_serial_char": val = pw_serial_char; break;
                case "pw_serial_number": val = 65216; break;
                case "pw_start_rx_alim_low": val = pw_start_rx_alim_low; break;
                case "pw_state_serial_alim": val = pw_state_serial_alim; break;
                case "pw_sys0": val = 1360; break;
                case "pw_sys1": val = pw_sys1; break;
                case "pw_sys_timers": val = 1419; break;
                case "pw_tempo_controllo_bus": val = pw_tempo_controllo_bus; break;
                case "pw_test": val = pw_test; break;
                case "pw_timer_a": val = 1411; break;
                case "pw_u0rx": val = 63608; break;
                case "pw_u0tx": val = pw_u0tx; break;
                case "pw_u1rx": val = pw_u1rx; break;
                case "pw_u1rx_vect": val = 1402; break;
                case "pw_u1tx": val = pw_u1tx; break;
                case "pw_u1tx_vect": val = 1406; break;
                case "pw_vcc_trim": val = 65232; break;
                case "pw_vect_timer_a": val = pw_vect_timer_a; break;
                case "pw_vect_timer_b": val = pw_vect_timer_b; break;
                case "pw_vect_timer_c": val = pw_vect_timer_c; break;
                case "pw_wdt_control": val = pw_wdt_control; break;
                case "pw_wdt_refresh": val = pw_wdt_refresh; break;
                case "pw_wdt_vect": val = pw_wdt_vect; break;
                case "pw_dummy_int": val = pw_dummy_int; break;
                case "pw_start": val = pw_start; break;
                case "pw_panel_voltage": val = 1336; break;
            }
            // Returns whatever the matching case set, or 0 when sVar is null or matched nothing.
            return val;
        }
    }
}
