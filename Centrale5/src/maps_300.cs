/*
 * Looks up a symbol name passed as a string and returns an integer for it, through one method that
 * switches on the exact name. Most cases return the class member with the same name, read at the
 * moment of the call. Some cases return a number written into the case itself, and many of those
 * numbers recur under the d_, e_, p_, sl_ and pw_ prefixes. Every name starting fl10_, sb_, ne_ or
 * sa_ gives 65535. The method keeps no state and needs no call order, and any name it does not
 * list, null included, gives 0.
 */
namespace Centrale5
{
    partial class maps_300
    {
        /// <summary>
        /// Compares sVar against every case label by exact, case-sensitive ordinal comparison, and
        /// the one matching label sets a. The switch has no default, so an unmatched name leaves a
        /// at 0. Passing null does not throw: a C# string switch with no null case matches nothing,
        /// so getValue(null) returns 0. Some matched cases also yield 0 (st_dato_ab, tap_dato_ab,
        /// spring_eep_queue_ev, eep_sl_rubo_spazio), so a result of 0 alone does not show whether
        /// the name was known.
        /// </summary>
        public int getValue(string sVar)
        {
            // Seeded with 0 so the method always has a value to return when no label matches. For
            // example, getValue("SPRING_ERRNO") returns 0 because comparison is case-sensitive,
            // while "spring_errno" returns the spring_errno member.
            int a = 0;
            // The compiler rejects two identical case labels, so each name maps to exactly one
            // result, and adding a name that is already listed stops the build. Labels need no
            // particular order, and where a case sits does not affect lookup. A different letter
            // case, leading or trailing spaces, or a missing underscore all make a name miss and
            // fall through to 0.
            switch (sVar)
            {
                // spring_boot_pinclockmuxing and spring_pinclockmuxing are separate keys with
                // separate members. The same holds for the spring_boot_ and spring_ forms of
                // InitClkStates, pDevNameString, spifi_err, spifi_mem_size, pSpifi, lmem, famHead,
                // famCount and OscRateIn, so a caller must pass the exact form it wants.
                case "spring_boot_pinclockmuxing":
                    a = spring_boot_pinclockmuxing;
                    break;
                case "spring_boot_InitClkStates":
                    a = spring_boot_InitClkStates;
                    break;
                case "spring_boot_pDevNameString":
                    a = spring_boot_pDevNameString;
                    break;
                // spring_boot_pData_128 begins with the full text of spring_boot_pData, but a
                // string switch compares whole strings. Neither key can shadow the other, and
                // their order does not matter.
                case "spring_boot_pData_128":
                    a = spring_boot_pData_128;
                    break;
                case "spring_boot_pData":
                    a = spring_boot_pData;
                    break;
                case "spring_devHead":
                    a = spring_devHead;
                    break;
                case "spring_devCount":
                    a = spring_devCount;
                    break;
                case "spring_g_ep0RxBusy":
                    a = spring_g_ep0RxBusy;
                    break;
                case "spring_g_Ep0BaseHdlr":
                    a = spring_g_Ep0BaseHdlr;
                    break;
                case "spring_g_hUsb":
                    a = spring_g_hUsb;
                    break;
                case "spring_g_defaultCdcHdlr":
                    a = spring_g_defaultCdcHdlr;
                    break;
                // These names start spring__ with a double underscore, and the second underscore
                // is part of the key. "spring_pfEthISRHandler" with one underscore matches no
                // label and returns 0.
                case "spring__pfEthISRHandler":
                    a = spring__pfEthISRHandler;
                    break;
                case "spring_usbPLLSetup":
                    a = spring_usbPLLSetup;
                    break;
                case "spring_audio_usb_pll_freq":
                    a = spring_audio_usb_pll_freq;
                    break;
                case "spring_periph_to_base":
                    a = spring_periph_to_base;
                    break;
                case "spring_GPDMA_LUTPerAddr":
                    a = spring_GPDMA_LUTPerAddr;
                    break;
                case "spring_ChannelHandlerArray":
                    a = spring_ChannelHandlerArray;
                    break;
                case "spring_GPDMA_LUTPerWid":
                    a = spring_GPDMA_LUTPerWid;
                    break;
                case "spring_GPDMA_LUTPerBurst":
                    a = spring_GPDMA_LUTPerBurst;
                    break;
                case "spring_i2c":
                    a = spring_i2c;
                    break;
                // spring_InitClkStates and spring_init_clkstates are two distinct keys. They
                // differ in letter case and in the underscore, ordinal comparison treats both as
                // different characters, and so each returns its own member.
                case "spring_InitClkStates":
                    a = spring_InitClkStates;
                    break;
                case "spring_init_clkstates":
                    a = spring_init_clkstates;
                    break;
                case "spring_pinclockmuxing":
                    a = spring_pinclockmuxing;
                    break;
                case "spring_famHead":
                    a = spring_famHead;
                    break;
                case "spring_famCount":
                    a = spring_famCount;
                    break;
                case "spring_pDevNameString":
                    a = spring_pDevNameString;
                    break;
                case "spring__pRxBuf":
                    a = spring__pRxBuf;
                    break;
                case "spring__TxIsPending":
                    a = spring__TxIsPending;
                    break;
                case "spring__TxTimeoutTimer":
                    a = spring__TxTimeoutTimer;
                    break;
                case "spring__pTxBuf":
                    a = spring__pTxBuf;
                    break;
                case "spring__BaseAddr":
                    a = spring__BaseAddr;
                    break;
                case "spring__TxTimeout":
                    a = spring__TxTimeout;
                    break;
                case "spring__TxBufLocked":
                    a = spring__TxBufLocked;
                    break;
                case "spring__TxPendingData":
                    a = spring__TxPendingData;
                    break;
                // spring__IsInited and spring__IsInitialized are both listed and read different
                // members, so passing one never yields the other's value.
                case "spring__IsInited":
                    a = spring__IsInited;
                    break;
                case "spring__Continue":
                    a = spring__Continue;
                    break;
                // spring_HardFaultRegs has a single underscore although it sits among spring__
                // names, so the key must be written exactly as in its label.
                case "spring_HardFaultRegs":
                    a = spring_HardFaultRegs;
                    break;
                case "spring__abHardwareAddrBroadcast":
                    a = spring__abHardwareAddrBroadcast;
                    break;
                case "spring__OnExitCB":
                    a = spring__OnExitCB;
                    break;
                case "spring__Static":
                    a = spring__Static;
                    break;
                case "spring__DHCPC_Static":
                    a = spring__DHCPC_Static;
                    break;
                case "spring__ReqList":
                    a = spring__ReqList;
                    break;
                case "spring__OnExitHandlerAdded":
                    a = spring__OnExitHandlerAdded;
                    break;
                case "spring__pfOnRx":
                    a = spring__pfOnRx;
                    break;
                case "spring__WarnFilter":
                    a = spring__WarnFilter;
                    break;
                case "spring__LogFilter":
                    a = spring__LogFilter;
                    break;
                case "spring__Driver":
                    a = spring__Driver;
                    break;
                case "spring__IFaceType":
                    a = spring__IFaceType;
                    break;
                case "spring__PHY_pDriver":
                    a = spring__PHY_pDriver;
                    break;
                case "spring__PHY_pAccess":
                    a = spring__PHY_pAccess;
                    break;
                case "spring__DriverStats":
                    a = spring__DriverStats;
                    break;
                case "spring__PHY_Context":
                    a = spring__PHY_Context;
                    break;
                case "spring__RxBuffersHaveBeenReset":
                    a = spring__RxBuffersHaveBeenReset;
                    break;
                case "spring__pTCPWait":
                    a = spring__pTCPWait;
                    break;
                case "spring__OnTerminateTaskHook":
                    a = spring__OnTerminateTaskHook;
                    break;
                case "spring__EntranceCnt":
                    a = spring__EntranceCnt;
                    break;
                case "spring__PHY_Static":
                    a = spring__PHY_Static;
                    break;
                case "spring__pResetAPI":
                    a = spring__pResetAPI;
                    break;
                case "spring__PHY_DRIVER_GENERIC_Static":
                    a = spring__PHY_DRIVER_GENERIC_Static;
                    break;
                case "spring__ETH_IFaceType":
                    a = spring__ETH_IFaceType;
                    break;
                case "spring__SelectMultiplicator":
                    a = spring__SelectMultiplicator;
                    break;
                case "spring__pRawProto":
                    a = spring__pRawProto;
                    break;
                case "spring__IsInitialized":
                    a = spring__IsInitialized;
                    break;
                case "spring__apfTimer":
                    a = spring__apfTimer;
                    break;
                case "spring__aTCPStateFlag":
                    a = spring__aTCPStateFlag;
                    break;
                case "spring__IFaceId":
                    a = spring__IFaceId;
                    break;
                case "spring_cloud_key":
                    a = spring_cloud_key;
                    break;
                case "spring__pFirstHook":
                    a = spring__pFirstHook;
                    break;
                case "spring_OS_ProfilingExTime":
                    a = spring_OS_ProfilingExTime;
                    break;
                case "spring_acCPU":
                    a = spring_acCPU;
                    break;
                case "spring_acLibMode":
                    a = spring_acLibMode;
                    break;
                case "spring_acLibName":
                    a = spring_acLibName;
                    break;
                case "spring_acModel":
                    a = spring_acModel;
                    break;
                case "spring_OutStage":
                    a = spring_OutStage;
                    break;
                case "spring_InStage":
                    a = spring_InStage;
                    break;
                case "spring_InBufferCnt":
                    a = spring_InBufferCnt;
                    break;
                // spring__abInBuffer has a double underscore, while its neighbours
                // spring_InBufferCnt and spring_InRdOff have one. The underscore count has to be
                // copied name by name, not group by group.
                case "spring__abInBuffer":
                    a = spring__abInBuffer;
                    break;
                case "spring_InRdOff":
                    a = spring_InRdOff;
                    break;
                case "spring__SysTimer_Settings":
                    a = spring__SysTimer_Settings;
                    break;
                case "spring_gfm3_sbox":
                    a = spring_gfm3_sbox;
                    break;
                case "spring_isbox":
                    a = spring_isbox;
                    break;
                case "spring_sbox":
                    a = spring_sbox;
                    break;
                case "spring_gfm2_sbox":
                    a = spring_gfm2_sbox;
                    break;
                case "spring__StateChangeHook":
                    a = spring__StateChangeHook;
                    break;
                case "spring_numbytes":
                    a = spring_numbytes;
                    break;
                case "spring_impure_data":
                    a = spring_impure_data;
                    break;
                case "spring_cloud_event_task_stack":
                    a = spring_cloud_event_task_stack;
                    break;
                case "spring_listen_index":
                    a = spring_listen_index;
                    break;
                case "spring_spifi_err":
                    a = spring_spifi_err;
                    break;
                case "spring_v_video_terminals":
                    a = spring_v_video_terminals;
                    break;
                // The ending low_zone_point appears under three prefixes, spring_, d_ and e_. Each
                // is its own key bound to its own member, so changing the prefix changes which
                // member is read.
                case "spring_low_zone_point":
                    a = spring_low_zone_point;
                    break;
                // old_out_status gives a different kind of result depending on the prefix.
                // spring_old_out_status and d_old_out_status read members, while e_old_out_status
                // returns the fixed number 1419.
                case "spring_old_out_status":
                    a = spring_old_out_status;
                    break;
                case "spring_stato_aree_rt":
                    a = spring_stato_aree_rt;
                    break;
                case "spring_const_dtmf_select":
                    a = spring_const_dtmf_select;
                    break;
                // sec_timers resolves four ways. spring_, d_ and e_ read their own members, while
                // pw_sec_timers returns 1413, the same number e_fast_timers returns.
                case "spring_sec_timers":
                    a = spring_sec_timers;
                    break;
                case "spring_zone_scomparse_wls":
                    a = spring_zone_scomparse_wls;
                    break;
                case "spring_ev_prog_utilizzati":
                    a = spring_ev_prog_utilizzati;
                    break;
                case "spring_exf_prg_sirena":
                    a = spring_exf_prg_sirena;
                    break;
                case "spring_vect_sizes_of":
                    a = spring_vect_sizes_of;
                    break;
                case "spring_iep_adjustments":
                    a = spring_iep_adjustments;
                    break;
                case "spring_aree_proxi":
                    a = spring_aree_proxi;
                    break;
                case "spring_eep_tastiere_wls_presenti":
                    a = spring_eep_tastiere_wls_presenti;
                    break;
                case "spring_errno":
                    a = spring_errno;
                    break;
                case "spring_string_number":
                    a = spring_string_number;
                    break;
                case "spring_k_slan_string":
                    a = spring_k_slan_string;
                    break;
                case "spring_IP_Driver_LPC43xx":
                    a = spring_IP_Driver_LPC43xx;
                    break;
                case "spring_vol_telefono":
                    a = spring_vol_telefono;
                    break;
                case "spring_mod_pointer":
                    a = spring_mod_pointer;
                    break;
                case "spring_ram_bit_banding":
                    a = spring_ram_bit_banding;
                    break;
                case "spring_v_check_dev_enrolled":
                    a = spring_v_check_dev_enrolled;
                    break;
                case "spring_perif_sab_scomp":
                    a = spring_perif_sab_scomp;
                    break;
                case "spring_exf_tipizzazioni_terminale":
                    a = spring_exf_tipizzazioni_terminale;
                    break;
                // timer_fast_zone is listed under spring_, d_ and e_, and each reads a separate
                // member.
                case "spring_timer_fast_zone":
                    a = spring_timer_fast_zone;
                    break;
                // Three similar keys exist: spring_n_attempts, spring_exf_n_attempts and
                // eep_sl_n_attempts. Each reads its own member, and none falls back to another
                // when its value is 0.
                case "spring_n_attempts":
                    a = spring_n_attempts;
                    break;
                // spring_rx_tx_alim_buffer and pw_rx_tx_alim_buffer are separate keys that read
                // separate members.
                case "spring_rx_tx_alim_buffer":
                    a = spring_rx_tx_alim_buffer;
                    break;
                case "spring_buzzer_point":
                    a = spring_buzzer_point;
                    break;
                case "spring_disp_scomparsi":
                    a = spring_disp_scomparsi;
                    break;
                case "spring_mask_aree_rapina":
                    a = spring_mask_aree_rapina;
                    break;
                case "spring_dtmf_tone_in":
                    a = spring_dtmf_tone_in;
                    break;
                case "spring_uart_rx_temp_data":
                    a = spring_uart_rx_temp_data;
                    break;
                case "spring_loc_mess_index":
                    a = spring_loc_mess_index;
                    break;
                case "spring_cnt_serv_byte":
                    a = spring_cnt_serv_byte;
                    break;
                // The mac_address ending can be reached as spring_exf_mac_address,
                // spring_iep_mac_address and spring_v_mac_address: three keys with three members.
                case "spring_exf_mac_address":
                    a = spring_exf_mac_address;
                    break;
                case "spring_iep_build_number":
                    a = spring_iep_build_number;
                    break;
                case "spring_timer2_freq":
                    a = spring_timer2_freq;
                    break;
                case "spring_automa_connessione":
                    a = spring_automa_connessione;
                    break;
                case "spring_boot_noName":
                    a = spring_boot_noName;
                    break;
                case "spring_k_pos_num_default":
                    a = spring_k_pos_num_default;
                    break;
                case "spring_aree_ins_instant":
                    a = spring_aree_ins_instant;
                    break;
                case "spring_eep_advanced_par":
                    a = spring_eep_advanced_par;
                    break;
                case "spring_k_qr_flex10r_model":
                    a = spring_k_qr_flex10r_model;
                    break;
                case "spring_an_batt_voltage_count":
                    a = spring_an_batt_voltage_count;
                    break;
                case "spring_walk_test_zones":
                    a = spring_walk_test_zones;
                    break;
                // spring_v_periodo_test_sia_ip has a counterpart, spring_exf_periodo_test_sia_ip.
                // The v_ and exf_ forms are different keys.
                case "spring_v_periodo_test_sia_ip":
                    a = spring_v_periodo_test_sia_ip;
                    break;
                case "spring_k_tmp_default":
                    a = spring_k_tmp_default;
                    break;
                case "spring_secondi_cnt":
                    a = spring_secondi_cnt;
                    break;
                case "spring_proxi_runtime":
                    a = spring_proxi_runtime;
                    break;
                case "spring_eep_user_code_enable":
                    a = spring_eep_user_code_enable;
                    break;
                // spring_exf_prg_sirena_wls differs from spring_exf_prg_sirena only by its _wls
                // ending, and from spring_k_prg_sirena_wls by its exf_ part. All three are
                // separate keys.
                case "spring_exf_prg_sirena_wls":
                    a = spring_exf_prg_sirena_wls;
                    break;
                case "spring_eep_code_macro_keypad":
                    a = spring_eep_code_macro_keypad;
                    break;
                case "spring_loc_mess_point":
                    a = spring_loc_mess_point;
                    break;
                case "spring_last_dac_value":
                    a = spring_last_dac_value;
                    break;
                case "spring_eep_aree_proxi_chiave":
                    a = spring_eep_aree_proxi_chiave;
                    break;
                case "spring_OS_pTickHook":
                    a = spring_OS_pTickHook;
                    break;
                case "spring_sl_dma_function":
                    a = spring_sl_dma_function;
                    break;
                case "spring_v_sia_polling_fail":
                    a = spring_v_sia_polling_fail;
                    break;
                case "spring_OS_pCSema":
                    a = spring_OS_pCSema;
                    break;
                case "spring_n_wizard_wired_zones":
                    a = spring_n_wizard_wired_zones;
                    break;
                case "spring_iep_enable_sign":
                    a = spring_iep_enable_sign;
                    break;
                case "spring_IP_UDP_Api":
                    a = spring_IP_UDP_Api;
                    break;
                case "spring_mutex_exec":
                    a = spring_mutex_exec;
                    break;
                // spring_dummy_1 is not the same key as spring_eep_dummy_1. spring_eep_dummy,
                // spring_eep_dummy_1, spring_eep_dummy_2 and spring_eep_dummy_runtime each read
                // their own members.
                case "spring_dummy_1":
                    a = spring_dummy_1;
                    break;
                case "spring_timer3_freq":
                    a = spring_timer3_freq;
                    break;
                case "spring_eep_prg_termostato":
                    a = spring_eep_prg_termostato;
                    break;
                case "spring_OS_COM_pTask":
                    a = spring_OS_COM_pTask;
                    break;
                case "spring_automa_mess":
                    a = spring_automa_mess;
                    break;
                case "spring_k_def_code_numtel":
                    a = spring_k_def_code_numtel;
                    break;
                case "spring_lettori_via_radio":
                    a = spring_lettori_via_radio;
                    break;
                case "spring_messaggi":
                    a = spring_messaggi;
                    break;
                case "spring_IP_RAW_Global":
                    a = spring_IP_RAW_Global;
                    break;
                case "spring_exf_equation_prg":
                    a = spring_exf_equation_prg;
                    break;
                case "spring_exf_prg_wifi":
                    a = spring_exf_prg_wifi;
                    break;
                case "spring_mem_aree_sab":
                    a = spring_mem_aree_sab;
                    break;
                case "spring_exf_pin_codici":
                    a = spring_exf_pin_codici;
                    break;
                case "spring_aree_not_ready_stay_ev":
                    a = spring_aree_not_ready_stay_ev;
                    break;
                case "spring_USB_FsConfigDescriptor":
                    a = spring_USB_FsConfigDescriptor;
                    break;
                case "spring_req_reset_aree":
                    a = spring_req_reset_aree;
                    break;
                case "spring_exf_prg_zones":
                    a = spring_exf_prg_zones;
                    break;
                case "spring_com_sia_ip_read":
                    a = spring_com_sia_ip_read;
                    break;
                case "spring_IP_TCP_Stat":
                    a = spring_IP_TCP_Stat;
                    break;
                case "spring_k_def_macro_code_num":
                    a = spring_k_def_macro_code_num;
                    break;
                case "spring_adapt_index":
                    a = spring_adapt_index;
                    break;
                case "spring_boot_spifi_err":
                    a = spring_boot_spifi_err;
                    break;
                case "spring_ev_offset":
                    a = spring_ev_offset;
                    break;
                case "spring_mem_sab_presenti":
                    a = spring_mem_sab_presenti;
                    break;
                case "spring_sl_data_sent_recv":
                    a = spring_sl_data_sent_recv;
                    break;
                case "spring_evt_periodico":
                    a = spring_evt_periodico;
                    break;
                // spring_exf_cloud_url and spring_iep_cloud_url are separate keys, and
                // spring_k_cloud_urls, with a plural ending, is a third.
                case "spring_exf_cloud_url":
                    a = spring_exf_cloud_url;
                    break;
                case "spring_exf_prg_proxi":
                    a = spring_exf_prg_proxi;
                    break;
                case "spring_ber_calc":
                    a = spring_ber_calc;
                    break;
                case "spring_ack_pause":
                    a = spring_ack_pause;
                    break;
                case "spring_v_previous_bs200":
                    a = spring_v_previous_bs200;
                    break;
                case "spring_mutex_eep":
                    a = spring_mutex_eep;
                    break;
                case "spring_exf_prg_termost_quarti_dora":
                    a = spring_exf_prg_termost_quarti_dora;
                    break;
                case "spring_exf_iccid_nexus":
                    a = spring_exf_iccid_nexus;
                    break;
                case "spring_exf_imsi_nexus":
                    a = spring_exf_imsi_nexus;
                    break;
                case "spring_exf_iccid_gsm":
                    a = spring_exf_iccid_gsm;
                    break;
                case "spring_exf_imsi_gsm":
                    a = spring_exf_imsi_gsm;
                    break;
                case "spring_exf_led_rgb":
                    a = spring_exf_led_rgb;
                    break;
                case "spring_count_toni":
                    a = spring_count_toni;
                    break;
                // spring_exf_options_all and spring_options_all are different keys, as are
                // spring_options and spring_eep_options.
                case "spring_exf_options_all":
                    a = spring_exf_options_all;
                    break;
                case "spring_guasti_presenti":
                    a = spring_guasti_presenti;
                    break;
                case "spring_k_def_aree":
                    a = spring_k_def_aree;
                    break;
                case "spring_k_test_hs_an_voltage":
                    a = spring_k_test_hs_an_voltage;
                    break;
                case "spring_exf_prg_bs200":
                    a = spring_exf_prg_bs200;
                    break;
                case "spring_eep_par_non_pronto":
                    a = spring_eep_par_non_pronto;
                    break;
                case "spring_k_dati_disp":
                    a = spring_k_dati_disp;
                    break;
                case "spring_k_lingua_nexus":
                    a = spring_k_lingua_nexus;
                    break;
                case "spring_modem_bit":
                    a = spring_modem_bit;
                    break;
                case "spring_tone_max_cnt":
                    a = spring_tone_max_cnt;
                    break;
                case "spring_k_range_bloccati":
                    a = spring_k_range_bloccati;
                    break;
                case "spring_tcb_siaip_task":
                    a = spring_tcb_siaip_task;
                    break;
                case "spring_v_vect_test_conn_flags":
                    a = spring_v_vect_test_conn_flags;
                    break;
                case "spring_exf_prg_generic_term":
                    a = spring_exf_prg_generic_term;
                    break;
                case "spring_exf_net_address":
                    a = spring_exf_net_address;
                    break;
                case "spring___ctype":
                    a = spring___ctype;
                    break;
                case "spring_eep_set_lingua":
                    a = spring_eep_set_lingua;
                    break;
                case "spring_var_max_number":
                    a = spring_var_max_number;
                    break;
                case "spring_temporizzatori_utilizzati":
                    a = spring_temporizzatori_utilizzati;
                    break;
                case "spring_g_pUsbApi":
                    a = spring_g_pUsbApi;
                    break;
                case "spring_long_counter":
                    a = spring_long_counter;
                    break;
                case "spring_exf_data_on":
                    a = spring_exf_data_on;
                    break;
                case "spring_phone_settings":
                    a = spring_phone_settings;
                    break;
                case "spring_power_faults":
                    a = spring_power_faults;
                    break;
                case "spring_iep_recovery_fm_fault":
                    a = spring_iep_recovery_fm_fault;
                    break;
                case "spring_k_eventi_sabotaggio":
                    a = spring_k_eventi_sabotaggio;
                    break;
                case "spring_attesa_ins_disins":
                    a = spring_attesa_ins_disins;
                    break;
                case "spring_k_local_serial_port":
                    a = spring_k_local_serial_port;
                    break;
                case "spring_k_port_setting_out":
                    a = spring_k_port_setting_out;
                    break;
                // Many spring_eep_ names have a partner without eep_. Examples are
                // spring_eep_time_cnt and spring_time_cnt, spring_eep_periodicita and
                // spring_periodicita, and spring_eep_zone_incluse and spring_zone_incluse. Each
                // pair reads two different members, so adding or dropping eep_ changes the value
                // returned.
                case "spring_eep_time_cnt":
                    a = spring_eep_time_cnt;
                    break;
                case "spring_eep_disp_presenti":
                    a = spring_eep_disp_presenti;
                    break;
                case "spring__impure_ptr":
                    a = spring__impure_ptr;
                    break;
                case "spring_k_socket_nexus_plus_map":
                    a = spring_k_socket_nexus_plus_map;
                    break;
                case "spring_timer0_freq":
                    a = spring_timer0_freq;
                    break;
                case "spring_quale_dispositivo_in_guasto":
                    a = spring_quale_dispositivo_in_guasto;
                    break;
                case "spring_prima_parola":
                    a = spring_prima_parola;
                    break;
                case "spring_aree_scenari":
                    a = spring_aree_scenari;
                    break;
                // spring_k_port_setting, spring_k_port_setting_out and spring_boot_port_setting
                // are three separate keys, each with its own member.
                case "spring_k_port_setting":
                    a = spring_k_port_setting;
                    break;
                case "spring_SIA_SUPERV":
                    a = spring_SIA_SUPERV;
                    break;
                case "spring_k_qr_sens_bus_model":
                    a = spring_k_qr_sens_bus_model;
                    break;
                case "spring_ddns_task_stack":
                    a = spring_ddns_task_stack;
                    break;
                case "spring_exf_encrypted_key":
                    a = spring_exf_encrypted_key;
                    break;
                case "spring_vect_en":
                    a = spring_vect_en;
                    break;
                case "spring_k_test_zone_out":
                    a = spring_k_test_zone_out;
                    break;
                case "spring_IP_UDP_Global":
                    a = spring_IP_UDP_Global;
                    break;
                case "spring_vect_desc_pointer":
                    a = spring_vect_desc_pointer;
                    break;
                // count_byte_alim_rx appears as spring_count_byte_alim_rx and
                // pw_count_byte_alim_rx, and both read members. pw_count_bit_alim_rx, with bit
                // instead of byte, returns the fixed 1370 instead.
                case "spring_count_byte_alim_rx":
                    a = spring_count_byte_alim_rx;
                    break;
                case "spring_string_addr":
                    a = spring_string_addr;
                    break;
                case "spring_stato_centrale":
                    a = spring_stato_centrale;
                    break;
                case "spring_k_err_cloud":
                    a = spring_k_err_cloud;
                    break;
                case "spring_k_vect_convert":
                    a = spring_k_vect_convert;
                    break;
                case "spring_mutex_flash":
                    a = spring_mutex_flash;
                    break;
                case "spring_eep_logger_ev":
                    a = spring_eep_logger_ev;
                    break;
                case "spring_eep_generic_bits":
                    a = spring_eep_generic_bits;
                    break;
                case "spring_n_messages":
                    a = spring_n_messages;
                    break;
                case "spring_comm_mem":
                    a = spring_comm_mem;
                    break;
                case "spring_out_tobe_off":
                    a = spring_out_tobe_off;
                    break;
                case "spring_eep_shared_keys":
                    a = spring_eep_shared_keys;
                    break;
                case "spring_path_fm_remote":
                    a = spring_path_fm_remote;
                    break;
                case "spring_exf_porta_nexus_sia_ip":
                    a = spring_exf_porta_nexus_sia_ip;
                    break;
                case "spring_voice_count":
                    a = spring_voice_count;
                    break;
                case "spring_eep_opt_per_ev":
                    a = spring_eep_opt_per_ev;
                    break;
                case "spring_wrd_timers":
                    a = spring_wrd_timers;
                    break;
                // spring_exf_guadagno_telefonico and spring_v_guadagno_telefonico are two keys,
                // and the prefix picks the member.
                case "spring_exf_guadagno_telefonico":
                    a = spring_exf_guadagno_telefonico;
                    break;
                case "spring_iep_mac_address":
                    a = spring_iep_mac_address;
                    break;
                case "spring_exf_cid_numbers":
                    a = spring_exf_cid_numbers;
                    break;
                case "spring_exf_icon_16x20":
                    a = spring_exf_icon_16x20;
                    break;
                case "spring_time_measured":
                    a = spring_time_measured;
                    break;
                case "spring_comm_buffers":
                    a = spring_comm_buffers;
                    break;
                case "spring_k_diagnostic_enable":
                    a = spring_k_diagnostic_enable;
                    break;
                case "spring_out_beep":
                    a = spring_out_beep;
                    break;
                case "spring_sl_bus_status_pointer":
                    a = spring_sl_bus_status_pointer;
                    break;
                case "spring_eep_user_tast_enable":
                    a = spring_eep_user_tast_enable;
                    break;
                case "spring_voice_next_addr":
                    a = spring_voice_next_addr;
                    break;
                case "spring_tmp_net_services":
                    a = spring_tmp_net_services;
                    break;
                case "spring_sysw_timers":
                    a = spring_sysw_timers;
                    break;
                case "spring_k_scegli_stato":
                    a = spring_k_scegli_stato;
                    break;
                case "spring_vect_sub_except":
                    a = spring_vect_sub_except;
                    break;
                case "spring_cloud_volatile_mbox_buffer":
                    a = spring_cloud_volatile_mbox_buffer;
                    break;
                // smart_timers reads members under spring_ and d_, while e_smart_timers returns
                // 1360, the same number as pw_sys0.
                case "spring_smart_timers":
                    a = spring_smart_timers;
                    break;
                case "spring_num_buzzer":
                    a = spring_num_buzzer;
                    break;
                case "spring_tcb_main_task":
                    a = spring_tcb_main_task;
                    break;
                case "spring_crc16_table":
                    a = spring_crc16_table;
                    break;
                case "spring_k_stato_linea":
                    a = spring_k_stato_linea;
                    break;
                case "spring_aree_req_arming":
                    a = spring_aree_req_arming;
                    break;
                case "spring_k_taglio_centrale":
                    a = spring_k_taglio_centrale;
                    break;
                case "spring_dem_cnt_2":
                    a = spring_dem_cnt_2;
                    break;
                case "spring_cos2pik":
                    a = spring_cos2pik;
                    break;
                case "spring_eep_path":
                    a = spring_eep_path;
                    break;
                case "spring_disp_sabotati":
                    a = spring_disp_sabotati;
                    break;
                case "spring_tast_listening":
                    a = spring_tast_listening;
                    break;
                case "spring_const_cid_tones":
                    a = spring_const_cid_tones;
                    break;
                case "spring_dem_cnt_1":
                    a = spring_dem_cnt_1;
                    break;
                case "spring_eep_tast_queue":
                    a = spring_eep_tast_queue;
                    break;
                case "spring_mutex_vox":
                    a = spring_mutex_vox;
                    break;
                case "spring_count_log_tail":
                    a = spring_count_log_tail;
                    break;
                case "spring_spifi_mem_size":
                    a = spring_spifi_mem_size;
                    break;
                // spring_StepSizeTable and d_StepSizeTable are separate keys, and so are
                // spring_IndexTable and d_IndexTable.
                case "spring_StepSizeTable":
                    a = spring_StepSizeTable;
                    break;
                case "spring_dem_cnt_3":
                    a = spring_dem_cnt_3;
                    break;
                case "spring_radio_key_pressed":
                    a = spring_radio_key_pressed;
                    break;
                case "spring_eep_ricevitore_chiavi":
                    a = spring_eep_ricevitore_chiavi;
                    break;
                case "spring_eep_cloud_queue":
                    a = spring_eep_cloud_queue;
                    break;
                case "spring_eep_stato_timers_rt":
                    a = spring_eep_stato_timers_rt;
                    break;
                case "spring_voice_sample":
                    a = spring_voice_sample;
                    break;
                case "spring_eep_options":
                    a = spring_eep_options;
                    break;
                case "spring_var_gprs_num":
                    a = spring_var_gprs_num;
                    break;
                case "spring_config_mems":
                    a = spring_config_mems;
                    break;
                case "spring_exf_bootloader":
                    a = spring_exf_bootloader;
                    break;
                case "spring_alien_times":
                    a = spring_alien_times;
                    break;
                case "spring_exf_supervisione_wls":
                    a = spring_exf_supervisione_wls;
                    break;
                case "spring_k_qr_flex5_model":
                    a = spring_k_qr_flex5_model;
                    break;
                case "spring_v_vect_test_conn":
                    a = spring_v_vect_test_conn;
                    break;
                case "spring_mask_aree_no_ins_non_pronte":
                    a = spring_mask_aree_no_ins_non_pronte;
                    break;
                case "spring_eventi_guasto_galvario":
                    a = spring_eventi_guasto_galvario;
                    break;
                case "spring_var_4051_read":
                    a = spring_var_4051_read;
                    break;
                case "spring_k_def_macro_tast":
                    a = spring_k_def_macro_tast;
                    break;
                case "spring_pstn_tone_old_check":
                    a = spring_pstn_tone_old_check;
                    break;
                case "spring_pattern_sirene":
                    a = spring_pattern_sirene;
                    break;
                case "spring_eep_video_log_data":
                    a = spring_eep_video_log_data;
                    break;
                case "spring_var_n_dati_rx_alim":
                    a = spring_var_n_dati_rx_alim;
                    break;
                case "spring_code_buffer_cnt_rem":
                    a = spring_code_buffer_cnt_rem;
                    break;
                case "spring_timer1_freq":
                    a = spring_timer1_freq;
                    break;
                case "spring_testo_nak":
                    a = spring_testo_nak;
                    break;
                case "spring_iep_betalevel":
                    a = spring_iep_betalevel;
                    break;
                case "spring_OS_DummyRegs":
                    a = spring_OS_DummyRegs;
                    break;
                case "spring_tone_pointer_2":
                    a = spring_tone_pointer_2;
                    break;
                case "spring_num_tasto_premuto":
                    a = spring_num_tasto_premuto;
                    break;
                case "spring_eep_aut_tel":
                    a = spring_eep_aut_tel;
                    break;
                case "spring_OS_JLINKMEM_BufferSize":
                    a = spring_OS_JLINKMEM_BufferSize;
                    break;
                case "spring_eep_opt_exp":
                    a = spring_eep_opt_exp;
                    break;
                case "spring_k_clear_scomparse":
                    a = spring_k_clear_scomparse;
                    break;
                case "spring_tone_pointer_1":
                    a = spring_tone_pointer_1;
                    break;
                case "spring_aree_disins":
                    a = spring_aree_disins;
                    break;
                case "spring_k_att_led":
                    a = spring_k_att_led;
                    break;
                case "spring_out_on_1":
                    a = spring_out_on_1;
                    break;
                case "spring_zone_onboard":
                    a = spring_zone_onboard;
                    break;
                case "spring_k_test_hs_pin_comando":
                    a = spring_k_test_hs_pin_comando;
                    break;
                case "spring_exf_prg_codici":
                    a = spring_exf_prg_codici;
                    break;
                case "spring_OS_TickStep":
                    a = spring_OS_TickStep;
                    break;
                case "spring_k_convert_sensitivity":
                    a = spring_k_convert_sensitivity;
                    break;
                case "spring_evt_limit":
                    a = spring_evt_limit;
                    break;
                case "spring_k_vect_desc":
                    a = spring_k_vect_desc;
                    break;
                case "spring_exf_prg_term_onboard":
                    a = spring_exf_prg_term_onboard;
                    break;
                case "spring_stato_aut_tast":
                    a = spring_stato_aut_tast;
                    break;
                case "spring_netdiscover_buffer":
                    a = spring_netdiscover_buffer;
                    break;
                case "spring_v_fast_aux2_current":
                    a = spring_v_fast_aux2_current;
                    break;
                case "spring_k_default_sia_pwd":
                    a = spring_k_default_sia_pwd;
                    break;
                case "spring_k_address_data_command":
                    a = spring_k_address_data_command;
                    break;
                case "spring_tipo_num":
                    a = spring_tipo_num;
                    break;
                case "spring_IP_ETH_Static":
                    a = spring_IP_ETH_Static;
                    break;
                case "spring_tcb_usb_task":
                    a = spring_tcb_usb_task;
                    break;
                case "spring_netserial_task_stack":
                    a = spring_netserial_task_stack;
                    break;
                case "spring_tone_count_calc":
                    a = spring_tone_count_calc;
                    break;
                case "spring_mask_aree_sab_mem":
                    a = spring_mask_aree_sab_mem;
                    break;
                case "spring_lmem":
                    a = spring_lmem;
                    break;
                case "spring_IP_OS_EventNet":
                    a = spring_IP_OS_EventNet;
                    break;
                case "spring_iep_spare":
                    a = spring_iep_spare;
                    break;
                case "spring_k_dis_led":
                    a = spring_k_dis_led;
                    break;
                case "spring_guasti_presenti_prec":
                    a = spring_guasti_presenti_prec;
                    break;
                case "spring_v_reset_alien_display":
                    a = spring_v_reset_alien_display;
                    break;
                case "spring_exf_prg_out_termostato":
                    a = spring_exf_prg_out_termostato;
                    break;
                case "spring_old_edge":
                    a = spring_old_edge;
                    break;
                case "spring_k_def_type_numtel":
                    a = spring_k_def_type_numtel;
                    break;
                case "spring_IBUSBufferRxTx":
                    a = spring_IBUSBufferRxTx;
                    break;
                case "spring_seno_point_hi":
                    a = spring_seno_point_hi;
                    break;
                case "spring_v_max_ev_values":
                    a = spring_v_max_ev_values;
                    break;
                case "spring_guasti_gsm_mirror":
                    a = spring_guasti_gsm_mirror;
                    break;
                case "spring_eep_out_dimmer":
                    a = spring_eep_out_dimmer;
                    break;
                case "spring_exf_lingua_utente":
                    a = spring_exf_lingua_utente;
                    break;
                case "spring_exf_internet_verify":
                    a = spring_exf_internet_verify;
                    break;
                case "spring_conteggio_impulsi_ring":
                    a = spring_conteggio_impulsi_ring;
                    break;
                case "spring_eep_coda_tel":
                    a = spring_eep_coda_tel;
                    break;
                // spring_k_ibus_baudrate and spring_ibus_baudrate differ only by k_ and are
                // separate keys with separate members.
                case "spring_k_ibus_baudrate":
                    a = spring_k_ibus_baudrate;
                    break;
                case "spring_OS_COM_cbRx":
                    a = spring_OS_COM_cbRx;
                    break;
                case "spring_SupplierAnswer":
                    a = spring_SupplierAnswer;
                    break;
                case "spring_spifi_cache":
                    a = spring_spifi_cache;
                    break;
                case "spring_ram_stack_usb":
                    a = spring_ram_stack_usb;
                    break;
                case "spring_exf_chiavi_serial":
                    a = spring_exf_chiavi_serial;
                    break;
                case "spring_eep_number_address":
                    a = spring_eep_number_address;
                    break;
                case "spring_k_opt_macro_tast":
                    a = spring_k_opt_macro_tast;
                    break;
                case "spring_eep_head_tel_point":
                    a = spring_eep_head_tel_point;
                    break;
                case "spring_com_pc_functs":
                    a = spring_com_pc_functs;
                    break;
                case "spring_eep_exp_wireless":
                    a = spring_eep_exp_wireless;
                    break;
                case "spring_k_dato_ab_zero":
                    a = spring_k_dato_ab_zero;
                    break;
                case "spring_k_def_macro_code":
                    a = spring_k_def_macro_code;
                    break;
                case "spring_OS_InTimer":
                    a = spring_OS_InTimer;
                    break;
                case "spring_v_modello_centrale":
                    a = spring_v_modello_centrale;
                    break;
                case "spring_IndexTable":
                    a = spring_IndexTable;
                    break;
                case "spring_v_uart3_interrupt":
                    a = spring_v_uart3_interrupt;
                    break;
                case "spring_exf_opt_zone_1":
                    a = spring_exf_opt_zone_1;
                    break;
                case "spring_IBUSCounterBytes":
                    a = spring_IBUSCounterBytes;
                    break;
                case "spring_IP_TCP_Global":
                    a = spring_IP_TCP_Global;
                    break;
                case "spring_uart_rx_temp_ora":
                    a = spring_uart_rx_temp_ora;
                    break;
                case "spring_USB_StringDescriptor":
                    a = spring_USB_StringDescriptor;
                    break;
                case "spring_exf_sample_data":
                    a = spring_exf_peppe_data;
                    break;
                case "spring__pfOnTx":
                    a = spring__pfOnTx;
                    break;
                case "spring_exf_lingua":
                    a = spring_exf_lingua;
                    break;
                case "spring_command_pointer":
                    a = spring_command_pointer;
                    break;
                case "spring_exf_prg_scenari":
                    a = spring_exf_prg_scenari;
                    break;
                case "spring_evt_realtime_gen":
                    a = spring_evt_realtime_gen;
                    break;
                case "spring_voice_pointer":
                    a = spring_voice_pointer;
                    break;
                case "spring_zone_analogiche":
                    a = spring_zone_analogiche;
                    break;
                case "spring_k_local_lan":
                    a = spring_k_local_lan;
                    break;
                case "spring_socket3_ip":
                    a = spring_socket3_ip;
                    break;
                case "spring_eep_macro_tast":
                    a = spring_eep_macro_tast;
                    break;
                case "spring_isteresi_temp":
                    a = spring_isteresi_temp;
                    break;
                case "spring_mask_aree_chime_trig":
                    a = spring_mask_aree_chime_trig;
                    break;
                case "spring_IBUSChecksumDati":
                    a = spring_IBUSChecksumDati;
                    break;
                case "spring_evt_realtime":
                    a = spring_evt_realtime;
                    break;
                case "spring_iep_cloud_url":
                    a = spring_iep_cloud_url;
                    break;
                case "spring_v_filtro_bus":
                    a = spring_v_filtro_bus;
                    break;
                case "spring_time_on_su_conteggio":
                    a = spring_time_on_su_conteggio;
                    break;
                case "spring_code_pc":
                    a = spring_code_pc;
                    break;
                case "spring_OS_pMEMF":
                    a = spring_OS_pMEMF;
                    break;
                case "spring_exf_desc_default_patterns":
                    a = spring_exf_desc_default_patterns;
                    break;
                case "spring_v_mac_ap_connected":
                    a = spring_v_mac_ap_connected;
                    break;
                case "spring_chiavi_programmate":
                    a = spring_chiavi_programmate;
                    break;
                case "spring_OS_COM_OutBufferCnt":
                    a = spring_OS_COM_OutBufferCnt;
                    break;
                case "spring_pulse_prot_gen":
                    a = spring_pulse_prot_gen;
                    break;
                case "spring_exf_prg_tapp":
                    a = spring_exf_prg_tapp;
                    break;
                case "spring_v_check_prog_evt_rt":
                    a = spring_v_check_prog_evt_rt;
                    break;
                case "spring_IP_Global":
                    a = spring_IP_Global;
                    break;
                case "spring_serial_pointer":
                    a = spring_serial_pointer;
                    break;
                case "spring_exf_out_dimm_evt":
                    a = spring_exf_out_dimm_evt;
                    break;
                // sys_timers reads members under spring_, d_ and e_, but pw_sys_timers returns
                // 1419, the same number e_old_out_status returns.
                case "spring_sys_timers":
                    a = spring_sys_timers;
                    break;
                case "spring_exf_phone_number":
                    a = spring_exf_phone_number;
                    break;
                case "spring_act_message_tast":
                    a = spring_act_message_tast;
                    break;
                case "spring_tast_leds_to_update":
                    a = spring_tast_leds_to_update;
                    break;
                case "spring_k_set_eep_address":
                    a = spring_k_set_eep_address;
                    break;
                case "spring_count_pstn":
                    a = spring_count_pstn;
                    break;
                case "spring_guasti_tastiere":
                    a = spring_guasti_tastiere;
                    break;
                case "spring_out_rt_act":
                    a = spring_out_rt_act;
                    break;
                case "spring_exf_prg_video":
                    a = spring_exf_prg_video;
                    break;
                case "spring_tastiera_timer_in_prog":
                    a = spring_tastiera_timer_in_prog;
                    break;
                case "spring_dtmf_tones":
                    a = spring_dtmf_tones;
                    break;
                case "spring_eep_cloud_status":
                    a = spring_eep_cloud_status;
                    break;
                case "spring_dw_timers":
                    a = spring_dw_timers;
                    break;
                case "spring_presc_1":
                    a = spring_presc_1;
                    break;
                case "spring_ptr_proxi_rt":
                    a = spring_ptr_proxi_rt;
                    break;
                case "spring_act_addr_temperatura":
                    a = spring_act_addr_temperatura;
                    break;
                case "spring_string_show":
                    a = spring_string_show;
                    break;
                case "spring_codifica_in":
                    a = spring_codifica_in;
                    break;
                case "spring_adc_setup_1":
                    a = spring_adc_setup_1;
                    break;
                case "spring_k_descr_agenti":
                    a = spring_k_descr_agenti;
                    break;
                case "spring_eep_mem_sab_term":
                    a = spring_eep_mem_sab_term;
                    break;
                case "spring_tast_pointer":
                    a = spring_tast_pointer;
                    break;
                case "spring_ingressi":
                    a = spring_ingressi;
                    break;
                case "spring_tcb_netserial_task":
                    a = spring_tcb_netserial_task;
                    break;
                case "spring_eep_user_proxi_enable":
                    a = spring_eep_user_proxi_enable;
                    break;
                case "spring_OS_InitCalled":
                    a = spring_OS_InitCalled;
                    break;
                case "spring_tastiera_teleass":
                    a = spring_tastiera_teleass;
                    break;
                case "spring_seno_point_lo":
                    a = spring_seno_point_lo;
                    break;
                case "spring_OS_IntTicksInc":
                    a = spring_OS_IntTicksInc;
                    break;
                case "spring_boot_spifi_mem_size":
                    a = spring_boot_spifi_mem_size;
                    break;
                case "spring_adc_setup_0":
                    a = spring_adc_setup_0;
                    break;
                case "spring_v_new_pwd":
                    a = spring_v_new_pwd;
                    break;
                case "spring_cloud_command_buffer":
                    a = spring_cloud_command_buffer;
                    break;
                case "spring_k_tapp_pos":
                    a = spring_k_tapp_pos;
                    break;
                case "spring_esito_comando_pc":
                    a = spring_esito_comando_pc;
                    break;
                case "spring_k_line_number":
                    a = spring_k_line_number;
                    break;
                // Returns 52 directly instead of reading a member, unlike the spring_ cases around
                // it. st_prg_analog_out also returns 52, and the companion key
                // spring_eep_barcode_verify returns 48, four less.
                case "spring_eep_barcode_save":
                    a = 52;
                    break;
                case "spring_OS_pfOnTerminate":
                    a = spring_OS_pfOnTerminate;
                    break;
                case "spring_voice_buffer":
                    a = spring_voice_buffer;
                    break;
                case "spring_exf_periodo_test_sia_ip":
                    a = spring_exf_periodo_test_sia_ip;
                    break;
                case "spring_eep_evt_periodico":
                    a = spring_eep_evt_periodico;
                    break;
                case "spring_num_macro_mess":
                    a = spring_num_macro_mess;
                    break;
                case "spring_code_buffer":
                    a = spring_code_buffer;
                    break;
                case "spring_exf_prg_timers":
                    a = spring_exf_prg_timers;
                    break;
                case "spring_k_socket_nexus_map":
                    a = spring_k_socket_nexus_map;
                    break;
                // spring_state_serial_alim and pw_state_serial_alim read different members.
                case "spring_state_serial_alim":
                    a = spring_state_serial_alim;
                    break;
                case "spring_return_pc":
                    a = spring_return_pc;
                    break;
                case "spring_f_opt_per_ev":
                    a = spring_f_opt_per_ev;
                    break;
                case "spring_wiz_out_1":
                    a = spring_wiz_out_1;
                    break;
                case "spring_var_4066_read":
                    a = spring_var_4066_read;
                    break;
                case "spring_exf_eventi":
                    a = spring_exf_eventi;
                    break;
                case "spring_time_tone_hi":
                    a = spring_time_tone_hi;
                    break;
                case "spring_mask_aree_guasti":
                    a = spring_mask_aree_guasti;
                    break;
                case "spring_prescaler_1":
                    a = spring_prescaler_1;
                    break;
                case "spring_vect_menu":
                    a = spring_vect_menu;
                    break;
                case "spring_exf_temporizzatori":
                    a = spring_exf_temporizzatori;
                    break;
                case "spring_v_enroll_result":
                    a = spring_v_enroll_result;
                    break;
                case "spring_v_prg_can_cloud":
                    a = spring_v_prg_can_cloud;
                    break;
                case "spring_testo_talmenex":
                    a = spring_testo_talmenex;
                    break;
                case "spring_k_cnt_default":
                    a = spring_k_cnt_default;
                    break;
                case "spring_netdiscover_task_stack":
                    a = spring_netdiscover_task_stack;
                    break;
                case "spring_automa_adc":
                    a = spring_automa_adc;
                    break;
                case "spring_count_prot_char":
                    a = spring_count_prot_char;
                    break;
                case "spring_termostato_cnt":
                    a = spring_termostato_cnt;
                    break;
                case "spring_mem_sab_term":
                    a = spring_mem_sab_term;
                    break;
                case "spring_vect_descr":
                    a = spring_vect_descr;
                    break;
                case "spring_zone_not_ready":
                    a = spring_zone_not_ready;
                    break;
                case "spring_IP_OS_pIPTask":
                    a = spring_IP_OS_pIPTask;
                    break;
                case "spring_SystemCoreClock":
                    a = spring_SystemCoreClock;
                    break;
                // spring_term_adj and spring_exf_term_adj are distinct keys with distinct members.
                case "spring_term_adj":
                    a = spring_term_adj;
                    break;
                case "spring_user_options":
                    a = spring_user_options;
                    break;
                case "spring_exf_tast_domotic":
                    a = spring_exf_tast_domotic;
                    break;
                case "spring_val_maggioranza":
                    a = spring_val_maggioranza;
                    break;
                case "spring_jamming_flags":
                    a = spring_jamming_flags;
                    break;
                case "spring_cloud_status":
                    a = spring_cloud_status;
                    break;
                case "spring_v_fast_vbus_current":
                    a = spring_v_fast_vbus_current;
                    break;
                case "spring_eventi_mem":
                    a = spring_eventi_mem;
                    break;
                case "spring_loop_counter":
                    a = spring_loop_counter;
                    break;
                case "spring_prescaler_2":
                    a = spring_prescaler_2;
                    break;
                case "spring_prescaler_3":
                    a = spring_prescaler_3;
                    break;
                case "spring_IP_MEM_Info":
                    a = spring_IP_MEM_Info;
                    break;
                case "spring_encode_num_char":
                    a = spring_encode_num_char;
                    break;
                case "spring_zones_runtime":
                    a = spring_zones_runtime;
                    break;
                case "spring_proxi_to_update":
                    a = spring_proxi_to_update;
                    break;
                case "spring_gfmul_e":
                    a = spring_gfmul_e;
                    break;
                case "spring_com_sia_ip_write":
                    a = spring_com_sia_ip_write;
                    break;
                case "spring_CRP_WORD":
                    a = spring_CRP_WORD;
                    break;
                case "spring_v_cloud_errors":
                    a = spring_v_cloud_errors;
                    break;
                case "spring_evt_gen_memory":
                    a = spring_evt_gen_memory;
                    break;
                case "spring_gfmul_b":
                    a = spring_gfmul_b;
                    break;
                case "spring_gen_query":
                    a = spring_gen_query;
                    break;
                case "spring_g_pfn_boot_vectors":
                    a = spring_g_pfn_boot_vectors;
                    break;
                case "spring_v_fast_aux3_current":
                    a = spring_v_fast_aux3_current;
                    break;
                case "spring_gfmul_d":
                    a = spring_gfmul_d;
                    break;
                case "spring_scenario_ins_non_pronto":
                    a = spring_scenario_ins_non_pronto;
                    break;
                case "spring_mappa_toni":
                    a = spring_mappa_toni;
                    break;
                case "spring_aree_not_ready_away_led":
                    a = spring_aree_not_ready_away_led;
                    break;
                case "spring_stato_indicatori":
                    a = spring_stato_indicatori;
                    break;
                case "spring_testo_ack":
                    a = spring_testo_ack;
                    break;
                case "spring_var_n_dati_tx_alim":
                    a = spring_var_n_dati_tx_alim;
                    break;
                case "spring_vect_desc_wait":
                    a = spring_vect_desc_wait;
                    break;
                case "spring_seno_hi":
                    a = spring_seno_hi;
                    break;
                case "spring_num_write_eep":
                    a = spring_num_write_eep;
                    break;
                case "spring_req_reset_memorie_aree":
                    a = spring_req_reset_memorie_aree;
                    break;
                case "spring_com_pc":
                    a = spring_com_pc;
                    break;
                case "spring_OS_POWER_Levels":
                    a = spring_OS_POWER_Levels;
                    break;
                case "spring_vect_cond_logger":
                    a = spring_vect_cond_logger;
                    break;
                case "spring_k_autoacq_perif":
                    a = spring_k_autoacq_perif;
                    break;
                case "spring_OS_STAT_SampleTime":
                    a = spring_OS_STAT_SampleTime;
                    break;
                case "spring_guasti_sab_vari":
                    a = spring_guasti_sab_vari;
                    break;
                case "spring_tastiera_in_prog":
                    a = spring_tastiera_in_prog;
                    break;
                case "spring_v_mac_address":
                    a = spring_v_mac_address;
                    break;
                case "spring_eep_cloud_queue_space":
                    a = spring_eep_cloud_queue_space;
                    break;
                case "spring_mask_aree_chime":
                    a = spring_mask_aree_chime;
                    break;
                case "spring_exf_time_mess_on_kbd":
                    a = spring_exf_time_mess_on_kbd;
                    break;
                // spring_SupplyComm and pw_SupplyComm read separate members, and the capital
                // letters are part of both keys.
                case "spring_SupplyComm":
                    a = spring_SupplyComm;
                    break;
                case "spring_tcb_cloud_lan_command_task":
                    a = spring_tcb_cloud_lan_command_task;
                    break;
                // spring_alim_rx_tx_pointer and pw_alim_rx_tx_pointer read separate members.
                case "spring_alim_rx_tx_pointer":
                    a = spring_alim_rx_tx_pointer;
                    break;
                case "spring_IP_PHY_Driver_Generic":
                    a = spring_IP_PHY_Driver_Generic;
                    break;
                case "spring_preavv_time_su_aree":
                    a = spring_preavv_time_su_aree;
                    break;
                case "spring_k_comp_filtro":
                    a = spring_k_comp_filtro;
                    break;
                case "spring_mask_aree_zone_prova":
                    a = spring_mask_aree_zone_prova;
                    break;
                case "spring_eep_hd_logger_index":
                    a = spring_eep_hd_logger_index;
                    break;
                case "spring_mutex_usb":
                    a = spring_mutex_usb;
                    break;
                case "spring_entry_time_scaduti":
                    a = spring_entry_time_scaduti;
                    break;
                case "spring_lingua":
                    a = spring_lingua;
                    break;
                case "spring_git_label":
                    a = spring_git_label;
                    break;
                case "spring_res_all_index":
                    a = spring_res_all_index;
                    break;
                case "spring_cloud_spec_key":
                    a = spring_cloud_spec_key;
                    break;
                case "spring_dem_stabilize":
                    a = spring_dem_stabilize;
                    break;
                case "spring_sia_num_car":
                    a = spring_sia_num_car;
                    break;
                case "spring_queue_count_ev_tail":
                    a = spring_queue_count_ev_tail;
                    break;
                case "spring_eep_path_fm_remote":
                    a = spring_eep_path_fm_remote;
                    break;
                case "spring__IPTCB":
                    a = spring__IPTCB;
                    break;
                case "spring_v_enroll":
                    a = spring_v_enroll;
                    break;
                case "spring_IBUSNumCommBytes":
                    a = spring_IBUSNumCommBytes;
                    break;
                case "spring_eep_fuso_orario":
                    a = spring_eep_fuso_orario;
                    break;
                case "spring_read_ricircolo_first":
                    a = spring_read_ricircolo_first;
                    break;
                case "spring_k_lock_code":
                    a = spring_k_lock_code;
                    break;
                case "spring_sensibilita_squillo":
                    a = spring_sensibilita_squillo;
                    break;
                case "spring_smartlan_comm":
                    a = spring_smartlan_comm;
                    break;
                case "spring_v_out_all_globale":
                    a = spring_v_out_all_globale;
                    break;
                case "spring_v_exp_flex5s":
                    a = spring_v_exp_flex5s;
                    break;
                case "spring_iep_spec_cloud_key":
                    a = spring_iep_spec_cloud_key;
                    break;
                case "spring_eep_settings_tast":
                    a = spring_eep_settings_tast;
                    break;
                case "spring_tcb_ddns_task":
                    a = spring_tcb_ddns_task;
                    break;
                case "spring_IP_ETH_Stat":
                    a = spring_IP_ETH_Stat;
                    break;
                case "spring_sec_w_timers":
                    a = spring_sec_w_timers;
                    break;
                case "spring_eep_mem_all_zone":
                    a = spring_eep_mem_all_zone;
                    break;
                case "spring___heaps":
                    a = spring___heaps;
                    break;
                case "spring_stato_timers_rt":
                    a = spring_stato_timers_rt;
                    break;
                case "spring_mask":
                    a = spring_mask;
                    break;
                case "spring_k_row_command":
                    a = spring_k_row_command;
                    break;
                case "spring_vect_functs":
                    a = spring_vect_functs;
                    break;
                case "spring_count_dtmf":
                    a = spring_count_dtmf;
                    break;
                case "spring_sia_pos_num_seq":
                    a = spring_sia_pos_num_seq;
                    break;
                // quick_counter is listed under spring_, d_ and e_, and each form reads its own
                // member. The same three-prefix pattern holds for fast_counter, fast_z_counter and
                // counter_1.
                case "spring_quick_counter":
                    a = spring_quick_counter;
                    break;
                case "spring_k_set_leds_ready":
                    a = spring_k_set_leds_ready;
                    break;
                case "spring_reg_fuso_orario":
                    a = spring_reg_fuso_orario;
                    break;
                // out_on resolves under spring_, d_ and e_ to three members, and each of them also
                // has an _1 variant that reads a member.
                case "spring_out_on":
                    a = spring_out_on;
                    break;
                case "spring_f_allsab":
                    a = spring_f_allsab;
                    break;
                case "spring_OS_IntMSInc":
                    a = spring_OS_IntMSInc;
                    break;
                case "spring_proxi_su_frutto":
                    a = spring_proxi_su_frutto;
                    break;
                case "spring_IP_DNSC_Stat":
                    a = spring_IP_DNSC_Stat;
                    break;
                case "spring_eep_autoins_aree":
                    a = spring_eep_autoins_aree;
                    break;
                case "spring_service_ptr":
                    a = spring_service_ptr;
                    break;
                case "spring_old_hi_edge":
                    a = spring_old_hi_edge;
                    break;
                case "spring_exf_wls_keys":
                    a = spring_exf_wls_keys;
                    break;
                case "spring_mem_all_zone":
                    a = spring_mem_all_zone;
                    break;
                case "spring_last_agente":
                    a = spring_last_agente;
                    break;
                // The result for the ending advanced_monostable depends on the prefix. This
                // spring_ key reads a member, d_advanced_monostable returns 1040,
                // e_advanced_monostable 1086, st_advanced_monostable 48, tap_advanced_monostable
                // reads a member, and fl10_, sb_, ne_ and sa_ return 65535. Swapping prefixes
                // never keeps the number the same.
                case "spring_advanced_monostable":
                    a = spring_advanced_monostable;
                    break;
                case "spring_sia_crc":
                    a = spring_sia_crc;
                    break;
                case "spring_iep_flash_size":
                    a = spring_iep_flash_size;
                    break;
                case "spring_iep_old_panel_model":
                    a = spring_iep_old_panel_model;
                    break;
                case "spring_OS_COM_StringLen":
                    a = spring_OS_COM_StringLen;
                    break;
                case "spring_counter_1":
                    a = spring_counter_1;
                    break;
                case "spring_IP_PHY_Generic":
                    a = spring_IP_PHY_Generic;
                    break;
                case "spring_seno_lo_singolo":
                    a = spring_seno_lo_singolo;
                    break;
                case "spring_k_local_serial_io":
                    a = spring_k_local_serial_io;
                    break;
                case "spring_IP_RAW_Stat":
                    a = spring_IP_RAW_Stat;
                    break;
                case "spring_prendi_url":
                    a = spring_prendi_url;
                    break;
                case "spring_exf_prg_can_cloud":
                    a = spring_exf_prg_can_cloud;
                    break;
                case "spring_options_all":
                    a = spring_options_all;
                    break;
                case "spring_vect_min_value":
                    a = spring_vect_min_value;
                    break;
                case "spring_v_filtro_aux_3":
                    a = spring_v_filtro_aux_3;
                    break;
                case "spring_press_enter":
                    a = spring_press_enter;
                    break;
                case "spring_v_filtro_aux_1":
                    a = spring_v_filtro_aux_1;
                    break;
                case "spring_mask_aree_tot":
                    a = spring_mask_aree_tot;
                    break;
                case "spring_k_firmware_sign":
                    a = spring_k_firmware_sign;
                    break;
                case "spring_v_filtro_aux_2":
                    a = spring_v_filtro_aux_2;
                    break;
                case "spring_ack_const":
                    a = spring_ack_const;
                    break;
                case "spring_act_mess":
                    a = spring_act_mess;
                    break;
                case "spring_exf_desc_default":
                    a = spring_exf_desc_default;
                    break;
                case "spring_k_qr_nebbiogeno_model":
                    a = spring_k_qr_nebbiogeno_model;
                    break;
                case "spring_n_tentativi":
                    a = spring_n_tentativi;
                    break;
                case "spring_IP_TCP_Func":
                    a = spring_IP_TCP_Func;
                    break;
                case "spring_iep_panel_model":
                    a = spring_iep_panel_model;
                    break;
                case "spring_SIA_DCS":
                    a = spring_SIA_DCS;
                    break;
                case "spring_entry_time_su_aree":
                    a = spring_entry_time_su_aree;
                    break;
                case "spring_term_runtime":
                    a = spring_term_runtime;
                    break;
                case "spring_act_par":
                    a = spring_act_par;
                    break;
                case "spring_vect_n_max":
                    a = spring_vect_n_max;
                    break;
                case "spring_k_restore_disp":
                    a = spring_k_restore_disp;
                    break;
                case "spring_scheda_vocale":
                    a = spring_scheda_vocale;
                    break;
                case "spring_IP_UDP_Stat":
                    a = spring_IP_UDP_Stat;
                    break;
                // test is listed under spring_, d_, e_ and pw_, and each reads its own member.
                case "spring_test":
                    a = spring_test;
                    break;
                case "spring_ring_count":
                    a = spring_ring_count;
                    break;
                case "spring_buffer_sia_num_seq":
                    a = spring_buffer_sia_num_seq;
                    break;
                case "spring_vect_cond_menu":
                    a = spring_vect_cond_menu;
                    break;
                case "spring_disp_presenti":
                    a = spring_disp_presenti;
                    break;
                case "spring_mem_sab_presenti_prec":
                    a = spring_mem_sab_presenti_prec;
                    break;
                case "spring_exf_enable_tapparelle":
                    a = spring_exf_enable_tapparelle;
                    break;
                case "spring_IBUSPointerBytesTx":
                    a = spring_IBUSPointerBytesTx;
                    break;
                case "spring_IP_OS_RSema":
                    a = spring_IP_OS_RSema;
                    break;
                case "spring_sys_ibus_status":
                    a = spring_sys_ibus_status;
                    break;
                case "spring_prg_tapp_default":
                    a = spring_prg_tapp_default;
                    break;
                case "spring_k_term_default":
                    a = spring_k_term_default;
                    break;
                case "spring_w_mask":
                    a = spring_w_mask;
                    break;
                case "spring_vect_except":
                    a = spring_vect_except;
                    break;
                case "spring_adpcm_state":
                    a = spring_adpcm_state;
                    break;
                case "spring_v_out_sab_globale":
                    a = spring_v_out_sab_globale;
                    break;
                case "spring_err_dem_count":
                    a = spring_err_dem_count;
                    break;
                case "spring_proxi_tast_addr":
                    a = spring_proxi_tast_addr;
                    break;
                case "spring_eep_sequence_number":
                    a = spring_eep_sequence_number;
                    break;
                case "spring_k_event_list":
                    a = spring_k_event_list;
                    break;
                case "spring_exf_icon_out":
                    a = spring_exf_icon_out;
                    break;
                case "spring_IP_ARP_Stat":
                    a = spring_IP_ARP_Stat;
                    break;
                case "spring_eep_aree_count_straord":
                    a = spring_eep_aree_count_straord;
                    break;
                case "spring_pSpifi":
                    a = spring_pSpifi;
                    break;
                case "spring_dtmf_max":
                    a = spring_dtmf_max;
                    break;
                case "spring_eep_zone_escluse_da_code":
                    a = spring_eep_zone_escluse_da_code;
                    break;
                case "spring_exp_wireless":
                    a = spring_exp_wireless;
                    break;
                case "spring_iep_flash_manufacturer":
                    a = spring_iep_flash_manufacturer;
                    break;
                case "spring_OS_Version":
                    a = spring_OS_Version;
                    break;
                case "spring_eep_code_2_enable":
                    a = spring_eep_code_2_enable;
                    break;
                case "spring_OS_Status":
                    a = spring_OS_Status;
                    break;
                // fast_timers reads members under spring_, d_ and pw_, while e_fast_timers returns
                // 1413. That is the value pw_sec_timers returns, not pw_fast_timers.
                case "spring_fast_timers":
                    a = spring_fast_timers;
                    break;
                case "spring_eep_user_enable":
                    a = spring_eep_user_enable;
                    break;
                case "spring_save_ev_type":
                    a = spring_save_ev_type;
                    break;
                case "spring_stato_indicatori_mirror":
                    a = spring_stato_indicatori_mirror;
                    break;
                case "spring_periodicita":
                    a = spring_periodicita;
                    break;
                case "spring_ibus0_buffer":
                    a = spring_ibus0_buffer;
                    break;
                case "spring_eep_count_lan_reset":
                    a = spring_eep_count_lan_reset;
                    break;
                case "spring_mutex_int_eep":
                    a = spring_mutex_int_eep;
                    break;
                case "spring_k_ev_default":
                    a = spring_k_ev_default;
                    break;
                case "spring_evt_running":
                    a = spring_evt_running;
                    break;
                case "spring_ms_counter":
                    a = spring_ms_counter;
                    break;
                case "spring_macro_run":
                    a = spring_macro_run;
                    break;
                case "spring_gfmul_9":
                    a = spring_gfmul_9;
                    break;
                case "spring_eep_cicli_zone_rt":
                    a = spring_eep_cicli_zone_rt;
                    break;
                case "spring_v_bus_loop_counter":
                    a = spring_v_bus_loop_counter;
                    break;
                case "spring_exf_prg_chiavi":
                    a = spring_exf_prg_chiavi;
                    break;
                case "spring_eep_dummy":
                    a = spring_eep_dummy;
                    break;
                case "spring_exf_delay_fault_ac":
                    a = spring_exf_delay_fault_ac;
                    break;
                case "spring__IPStack":
                    a = spring__IPStack;
                    break;
                case "spring_eep_opt_tast":
                    a = spring_eep_opt_tast;
                    break;
                case "spring_mem_aree_disins":
                    a = spring_mem_aree_disins;
                    break;
                case "spring_vect_titles_1":
                    a = spring_vect_titles_1;
                    break;
                case "spring_k_hss_current":
                    a = spring_k_hss_current;
                    break;
                case "spring_aree_ins_away":
                    a = spring_aree_ins_away;
                    break;
                case "spring_IBUSNumBytesToRx":
                    a = spring_IBUSNumBytesToRx;
                    break;
                case "spring_eep_aree_next_ins":
                    a = spring_eep_aree_next_ins;
                    break;
                case "spring_exf_hidden_logger":
                    a = spring_exf_hidden_logger;
                    break;
                case "spring_v_gen_1":
                    a = spring_v_gen_1;
                    break;
                case "spring_exf_prg_terminals":
                    a = spring_exf_prg_terminals;
                    break;
                case "spring_scenario_alien":
                    a = spring_scenario_alien;
                    break;
                case "spring_msg_vox_su_tastiere":
                    a = spring_msg_vox_su_tastiere;
                    break;
                case "spring_exf_num_isolatori_in_cascata":
                    a = spring_exf_num_isolatori_in_cascata;
                    break;
                case "spring_k_qr_staz_alim_model":
                    a = spring_k_qr_staz_alim_model;
                    break;
                case "spring_dtmf_buffer":
                    a = spring_dtmf_buffer;
                    break;
                case "spring_ack_param":
                    a = spring_ack_param;
                    break;
                case "spring_k_address_command":
                    a = spring_k_address_command;
                    break;
                case "spring_usb_task_stack":
                    a = spring_usb_task_stack;
                    break;
                case "spring_k_set_suoni":
                    a = spring_k_set_suoni;
                    break;
                case "spring_eep_wls_tastiere":
                    a = spring_eep_wls_tastiere;
                    break;
                case "spring_old_lo_edge":
                    a = spring_old_lo_edge;
                    break;
                case "spring_eep_periodicita":
                    a = spring_eep_periodicita;
                    break;
                case "spring_count_byte_alim_tx":
                    a = spring_count_byte_alim_tx;
                    break;
                case "spring_k_qr_nexus_model":
                    a = spring_k_qr_nexus_model;
                    break;
                case "spring_global_status":
                    a = spring_global_status;
                    break;
                case "spring_fast_counter":
                    a = spring_fast_counter;
                    break;
                case "spring_k_software_data":
                    a = spring_k_software_data;
                    break;
                case "spring_pacchetto_speciale_sia_ip":
                    a = spring_pacchetto_speciale_sia_ip;
                    break;
                case "spring_n_loc_messages":
                    a = spring_n_loc_messages;
                    break;
                case "spring_loop_functs":
                    a = spring_loop_functs;
                    break;
                case "spring_mutex_codatel":
                    a = spring_mutex_codatel;
                    break;
                case "spring_IP_Debug":
                    a = spring_IP_Debug;
                    break;
                case "spring_eep_dummy_1":
                    a = spring_eep_dummy_1;
                    break;
                case "spring_pattern_attuale":
                    a = spring_pattern_attuale;
                    break;
                case "spring_ExtRateIn":
                    a = spring_ExtRateIn;
                    break;
                case "spring_eep_guasti_non_pronto":
                    a = spring_eep_guasti_non_pronto;
                    break;
                case "spring_eventi_guasto":
                    a = spring_eventi_guasto;
                    break;
                case "spring_USB_DeviceDescriptor":
                    a = spring_USB_DeviceDescriptor;
                    break;
                case "spring_iep_correzione_flash":
                    a = spring_iep_correzione_flash;
                    break;
                case "spring___Ciob":
                    a = spring___Ciob;
                    break;
                case "spring_eep_dummy_2":
                    a = spring_eep_dummy_2;
                    break;
                case "spring_k_qr_siren_model":
                    a = spring_k_qr_siren_model;
                    break;
                case "spring_eventi_stoppabili":
                    a = spring_eventi_stoppabili;
                    break;
                case "spring_OS_TxActive":
                    a = spring_OS_TxActive;
                    break;
                case "spring_ddns_buffer":
                    a = spring_ddns_buffer;
                    break;
                case "spring_ms_time_measured":
                    a = spring_ms_time_measured;
                    break;
                case "spring_OS_Global":
                    a = spring_OS_Global;
                    break;
                case "spring_SIA_DCS_AES":
                    a = spring_SIA_DCS_AES;
                    break;
                case "spring_seno_lo":
                    a = spring_seno_lo;
                    break;
                case "spring_k_vect_desc_default":
                    a = spring_k_vect_desc_default;
                    break;
                case "spring_sl_low_function":
                    a = spring_sl_low_function;
                    break;
                case "spring_OS_InInt":
                    a = spring_OS_InInt;
                    break;
                case "spring_vis_temperatura":
                    a = spring_vis_temperatura;
                    break;
                case "spring_tastiere_attempt":
                    a = spring_tastiere_attempt;
                    break;
                // spring_prev_value and d_prev_value are separate keys, and d_prev_calc is a
                // third.
                case "spring_prev_value":
                    a = spring_prev_value;
                    break;
                case "spring_v_tel_beep":
                    a = spring_v_tel_beep;
                    break;
                case "spring_tast_index_1":
                    a = spring_tast_index_1;
                    break;
                case "spring_mask_stop_all_aree":
                    a = spring_mask_stop_all_aree;
                    break;
                case "spring_exf_pattern_sirena":
                    a = spring_exf_pattern_sirena;
                    break;
                case "spring_exf_pattern_sirena_2":
                    a = spring_exf_pattern_sirena_2;
                    break;
                case "spring_tast_index_0":
                    a = spring_tast_index_0;
                    break;
                case "spring_boot_pSpifi":
                    a = spring_boot_pSpifi;
                    break;
                case "spring_time_cnt":
                    a = spring_time_cnt;
                    break;
                case "spring_last_locazione":
                    a = spring_last_locazione;
                    break;
                case "spring_aut_tel":
                    a = spring_aut_tel;
                    break;
                case "spring_OS_Running":
                    a = spring_OS_Running;
                    break;
                case "spring_eep_sirene_wls_presenti":
                    a = spring_eep_sirene_wls_presenti;
                    break;
                case "spring_v_internet_test_cnt":
                    a = spring_v_internet_test_cnt;
                    break;
                case "spring_v_exp_tamp_disable":
                    a = spring_v_exp_tamp_disable;
                    break;
                case "spring_cloud_lan_command_task_stack":
                    a = spring_cloud_lan_command_task_stack;
                    break;
                case "spring_mask_aree_all":
                    a = spring_mask_aree_all;
                    break;
                case "spring_exf_user_out_enable":
                    a = spring_exf_user_out_enable;
                    break;
                case "spring_exf_n_attempts":
                    a = spring_exf_n_attempts;
                    break;
                case "spring_boot_famCount":
                    a = spring_boot_famCount;
                    break;
                case "spring_SIA_SUPERV_AES":
                    a = spring_SIA_SUPERV_AES;
                    break;
                case "spring_queue_count":
                    a = spring_queue_count;
                    break;
                case "spring_service_chk":
                    a = spring_service_chk;
                    break;
                case "spring_aree_not_ready_stay_led":
                    a = spring_aree_not_ready_stay_led;
                    break;
                case "spring_exf_prg_tastiere":
                    a = spring_exf_prg_tastiere;
                    break;
                case "spring_eventi_manomiss_50131_1_tab_7":
                    a = spring_eventi_manomiss_50131_1_tab_7;
                    break;
                case "spring_nv_cloud_queue":
                    a = spring_nv_cloud_queue;
                    break;
                case "spring_siaip_task_stack":
                    a = spring_siaip_task_stack;
                    break;
                case "spring_old_ms_edge":
                    a = spring_old_ms_edge;
                    break;
                case "spring_eep_id_cloud":
                    a = spring_eep_id_cloud;
                    break;
                case "spring_tcb_bus_task":
                    a = spring_tcb_bus_task;
                    break;
                case "spring_listen_last":
                    a = spring_listen_last;
                    break;
                case "spring_OS_IdleCnt":
                    a = spring_OS_IdleCnt;
                    break;
                case "spring_k_analisi_guasti":
                    a = spring_k_analisi_guasti;
                    break;
                // spring_num_isolatori_in_cascata and spring_exf_num_isolatori_in_cascata are two
                // keys with two members.
                case "spring_num_isolatori_in_cascata":
                    a = spring_num_isolatori_in_cascata;
                    break;
                case "spring_aree_tastiere":
                    a = spring_aree_tastiere;
                    break;
                case "spring_char_to_send":
                    a = spring_char_to_send;
                    break;
                case "spring_OS_DummyRSema":
                    a = spring_OS_DummyRSema;
                    break;
                case "spring_mask_aree_all_mem":
                    a = spring_mask_aree_all_mem;
                    break;
                case "spring_baud_rate_index":
                    a = spring_baud_rate_index;
                    break;
                case "spring_v_test_connessione":
                    a = spring_v_test_connessione;
                    break;
                case "spring_n_squilli":
                    a = spring_n_squilli;
                    break;
                case "spring_v_progress_tapp":
                    a = spring_v_progress_tapp;
                    break;
                case "spring_k_qr_tapp_model":
                    a = spring_k_qr_tapp_model;
                    break;
                case "spring_head_tel_point":
                    a = spring_head_tel_point;
                    break;
                case "spring_mem_guasti_zone":
                    a = spring_mem_guasti_zone;
                    break;
                case "spring_sia_cnt_buffer_ip":
                    a = spring_sia_cnt_buffer_ip;
                    break;
                case "spring_tast_chiamante":
                    a = spring_tast_chiamante;
                    break;
                case "spring_k_qr_sonda_temp_model":
                    a = spring_k_qr_sonda_temp_model;
                    break;
                case "spring_exf_term_adj":
                    a = spring_exf_term_adj;
                    break;
                case "spring_count_pstn_tone_check_up":
                    a = spring_count_pstn_tone_check_up;
                    break;
                case "spring_eep_last_modins_proxi":
                    a = spring_eep_last_modins_proxi;
                    break;
                case "spring_tast_rt":
                    a = spring_tast_rt;
                    break;
                case "spring_OS_TickStepTime":
                    a = spring_OS_TickStepTime;
                    break;
                case "spring_options":
                    a = spring_options;
                    break;
                case "spring_k_macro_alien":
                    a = spring_k_macro_alien;
                    break;
                case "spring_mem_sin_2":
                    a = spring_mem_sin_2;
                    break;
                case "spring_timer_served":
                    a = spring_timer_served;
                    break;
                case "spring_eep_manual_path":
                    a = spring_eep_manual_path;
                    break;
                case "spring_mem_sin_1":
                    a = spring_mem_sin_1;
                    break;
                case "spring_aree_in_reset":
                    a = spring_aree_in_reset;
                    break;
                case "spring_tast_attiva":
                    a = spring_tast_attiva;
                    break;
                case "spring_OS_pMailbox":
                    a = spring_OS_pMailbox;
                    break;
                case "spring_k_sia_ccc_strings":
                    a = spring_k_sia_ccc_strings;
                    break;
                case "spring_ack_par_point":
                    a = spring_ack_par_point;
                    break;
                case "spring_num_char":
                    a = spring_num_char;
                    break;
                case "spring_zone_incluse":
                    a = spring_zone_incluse;
                    break;
                case "spring_exf_sensib_squillo":
                    a = spring_exf_sensib_squillo;
                    break;
                case "spring_exf_add_opt_out":
                    a = spring_exf_add_opt_out;
                    break;
                case "spring_queue_count_ev_head":
                    a = spring_queue_count_ev_head;
                    break;
                case "spring_v_n_timers_plus_1":
                    a = spring_v_n_timers_plus_1;
                    break;
                case "spring_exf_contatori":
                    a = spring_exf_contatori;
                    break;
                case "spring_OS_pQHead":
                    a = spring_OS_pQHead;
                    break;
                case "spring_req_reset_aree_glob_all":
                    a = spring_req_reset_aree_glob_all;
                    break;
                case "spring_k_sia_evt":
                    a = spring_k_sia_evt;
                    break;
                case "spring_iic_write_monitor":
                    a = spring_iic_write_monitor;
                    break;
                case "spring_eventi_servizio":
                    a = spring_eventi_servizio;
                    break;
                case "spring_v_win":
                    a = spring_v_win;
                    break;
                case "spring_k_nexus_string":
                    a = spring_k_nexus_string;
                    break;
                case "spring_timer_corr":
                    a = spring_timer_corr;
                    break;
                case "spring_k_prg_sirena_wls":
                    a = spring_k_prg_sirena_wls;
                    break;
                case "spring_tcb_cloud_event_task":
                    a = spring_tcb_cloud_event_task;
                    break;
                case "spring_wiz_tx":
                    a = spring_wiz_tx;
                    break;
                case "spring_codifica_out":
                    a = spring_codifica_out;
                    break;
                case "spring_eep_ingressi_in_programmazione":
                    a = spring_eep_ingressi_in_programmazione;
                    break;
                case "spring_k_default_sia_ev_single":
                    a = spring_k_default_sia_ev_single;
                    break;
                case "spring_OS_pRSema":
                    a = spring_OS_pRSema;
                    break;
                case "spring_cloud_volatile_mbox":
                    a = spring_cloud_volatile_mbox;
                    break;
                case "spring_boot_famHead":
                    a = spring_boot_famHead;
                    break;
                case "spring_durata_toni":
                    a = spring_durata_toni;
                    break;
                case "spring_eep_wls_sirens":
                    a = spring_eep_wls_sirens;
                    break;
                case "spring_term_onboard":
                    a = spring_term_onboard;
                    break;
                case "spring_sia_ip_poll_flag":
                    a = spring_sia_ip_poll_flag;
                    break;
                case "spring_count_log_head":
                    a = spring_count_log_head;
                    break;
                case "spring_exf_voice_vol":
                    a = spring_exf_voice_vol;
                    break;
                case "spring_f_tipo_term":
                    a = spring_f_tipo_term;
                    break;
                case "spring_first_boot_disp":
                    a = spring_first_boot_disp;
                    break;
                case "spring_k_modelli_ascii":
                    a = spring_k_modelli_ascii;
                    break;
                case "spring_OS_TicksPerMS":
                    a = spring_OS_TicksPerMS;
                    break;
                case "spring_tast_msg":
                    a = spring_tast_msg;
                    break;
                case "spring_exf_new_monostable":
                    a = spring_exf_new_monostable;
                    break;
                case "spring_aree_pc":
                    a = spring_aree_pc;
                    break;
                case "spring_bus_task_stack":
                    a = spring_bus_task_stack;
                    break;
                case "spring_vect_toni":
                    a = spring_vect_toni;
                    break;
                case "spring_exf_bus_baudrate":
                    a = spring_exf_bus_baudrate;
                    break;
                // spring_voice_index and d_voice_index read separate members. voice_buffer behaves
                // differently: d_voice_buffer and sl_voice_buffer both return 2898, while
                // spring_voice_buffer reads a member.
                case "spring_voice_index":
                    a = spring_voice_index;
                    break;
                case "spring_exp_dac":
                    a = spring_exp_dac;
                    break;
                case "spring_req_stop_all_aree":
                    a = spring_req_stop_all_aree;
                    break;
                case "spring_proxi_attempt":
                    a = spring_proxi_attempt;
                    break;
                case "spring_exf_net_services":
                    a = spring_exf_net_services;
                    break;
                case "spring_eep_isteresi_temp":
                    a = spring_eep_isteresi_temp;
                    break;
                case "spring_pausa_toni":
                    a = spring_pausa_toni;
                    break;
                case "spring_exf_firmware":
                    a = spring_exf_firmware;
                    break;
                case "spring_exf_icon_out_off":
                    a = spring_exf_icon_out_off;
                    break;
                case "spring_IP_ARP_Static":
                    a = spring_IP_ARP_Static;
                    break;
                case "spring_cloud_nexus_command_task_stack":
                    a = spring_cloud_nexus_command_task_stack;
                    break;
                case "spring_v_tipo_centrale":
                    a = spring_v_tipo_centrale;
                    break;
                case "spring_guasti_sirene":
                    a = spring_guasti_sirene;
                    break;
                case "spring_chksum_rem":
                    a = spring_chksum_rem;
                    break;
                case "spring_mask_aree_sab":
                    a = spring_mask_aree_sab;
                    break;
                case "spring_vect_titles":
                    a = spring_vect_titles;
                    break;
                case "spring_mems_status":
                    a = spring_mems_status;
                    break;
                case "spring_iep_css_code":
                    a = spring_iep_css_code;
                    break;
                case "spring_req_reset_aree_glob_sab":
                    a = spring_req_reset_aree_glob_sab;
                    break;
                case "spring_expander_attempt":
                    a = spring_expander_attempt;
                    break;
                // spring_correzione_flash and spring_iep_correzione_flash are two keys.
                case "spring_correzione_flash":
                    a = spring_correzione_flash;
                    break;
                case "spring_time_serv_bit":
                    a = spring_time_serv_bit;
                    break;
                case "spring_eep_dummy_runtime":
                    a = spring_eep_dummy_runtime;
                    break;
                case "spring_comando_esteso":
                    a = spring_comando_esteso;
                    break;
                case "spring_tcb_netdiscover_task":
                    a = spring_tcb_netdiscover_task;
                    break;
                case "spring_lunghezza_sia_ip":
                    a = spring_lunghezza_sia_ip;
                    break;
                case "spring_delay_broadcast":
                    a = spring_delay_broadcast;
                    break;
                case "spring_k_evt_single":
                    a = spring_k_evt_single;
                    break;
                case "spring_const_pulse_tones":
                    a = spring_const_pulse_tones;
                    break;
                case "spring_prg_param":
                    a = spring_prg_param;
                    break;
                case "spring_k_set_leds_not_ready":
                    a = spring_k_set_leds_not_ready;
                    break;
                case "spring_min_timers":
                    a = spring_min_timers;
                    break;
                case "spring_iep_paese":
                    a = spring_iep_paese;
                    break;
                case "spring_OscRateIn":
                    a = spring_OscRateIn;
                    break;
                case "spring_k_hss_coefficient":
                    a = spring_k_hss_coefficient;
                    break;
                // ram_zones is listed under spring_, d_ and e_, and each form is bound to its own
                // member.
                case "spring_ram_zones":
                    a = spring_ram_zones;
                    break;
                case "spring_v_wifi_monitor":
                    a = spring_v_wifi_monitor;
                    break;
                // spring_mappa_tasti_alfanum and d_mappa_tasti_alfanum read different members.
                case "spring_mappa_tasti_alfanum":
                    a = spring_mappa_tasti_alfanum;
                    break;
                case "spring_tone_count":
                    a = spring_tone_count;
                    break;
                case "spring_contatori":
                    a = spring_contatori;
                    break;
                case "spring_exf_n_messages":
                    a = spring_exf_n_messages;
                    break;
                case "spring_exf_mirror_prog_data":
                    a = spring_exf_mirror_prog_data;
                    break;
                case "spring_v_fast_aux1_current":
                    a = spring_v_fast_aux1_current;
                    break;
                // val_analog and val_analog_1 are each listed under spring_, d_ and e_, giving six
                // separate keys.
                case "spring_val_analog":
                    a = spring_val_analog;
                    break;
                case "spring_k_def_name":
                    a = spring_k_def_name;
                    break;
                case "spring_aree_in_stop_all":
                    a = spring_aree_in_stop_all;
                    break;
                case "spring_controllo_cnt":
                    a = spring_controllo_cnt;
                    break;
                case "spring_aree_codici":
                    a = spring_aree_codici;
                    break;
                case "spring_eep_messaggio_in_prog":
                    a = spring_eep_messaggio_in_prog;
                    break;
                case "spring_k_ita_descriptions":
                    a = spring_k_ita_descriptions;
                    break;
                case "spring_val_analog_1":
                    a = spring_val_analog_1;
                    break;
                case "spring_time_buzzer":
                    a = spring_time_buzzer;
                    break;
                case "spring_tastiere_vocali":
                    a = spring_tastiere_vocali;
                    break;
                case "spring_low_batt_wls":
                    a = spring_low_batt_wls;
                    break;
                case "spring_integra_dem_300":
                    a = spring_integra_dem_300;
                    break;
                case "spring_reset_memorie_aree":
                    a = spring_reset_memorie_aree;
                    break;
                case "spring_exf_n_lingue":
                    a = spring_exf_n_lingue;
                    break;
                case "spring_eep_out_add":
                    a = spring_eep_out_add;
                    break;
                case "spring_eep_count_log_tail":
                    a = spring_eep_count_log_tail;
                    break;
                case "spring_video_mbox":
                    a = spring_video_mbox;
                    break;
                // count_rewrite reads members under spring_ and d_, while e_count_rewrite and
                // pw_count_rewrite both return 1412.
                case "spring_count_rewrite":
                    a = spring_count_rewrite;
                    break;
                case "spring_attempt_scomparsi":
                    a = spring_attempt_scomparsi;
                    break;
                case "spring_proxi_wait_2":
                    a = spring_proxi_wait_2;
                    break;
                case "spring_exf_prg_aree":
                    a = spring_exf_prg_aree;
                    break;
                // spring_out_tobe_on reads a member, as do d_out_tobe_on and every out_tobe_off
                // key. Among these, only e_out_tobe_on is fixed, at 1402, which pw_u1rx_vect also
                // returns.
                case "spring_out_tobe_on":
                    a = spring_out_tobe_on;
                    break;
                case "spring_vect_prg_comm_length":
                    a = spring_vect_prg_comm_length;
                    break;
                case "spring_com_pointer":
                    a = spring_com_pointer;
                    break;
                case "spring_eep_output_on":
                    a = spring_eep_output_on;
                    break;
                // spring_spm and d_spm are separate keys.
                case "spring_spm":
                    a = spring_spm;
                    break;
                case "spring_v_programmazione_wifi":
                    a = spring_v_programmazione_wifi;
                    break;
                case "spring_v_attempt_nexus":
                    a = spring_v_attempt_nexus;
                    break;
                case "spring_disp_attempt":
                    a = spring_disp_attempt;
                    break;
                case "spring_proxi_wait_1":
                    a = spring_proxi_wait_1;
                    break;
                case "spring_v_act_canale":
                    a = spring_v_act_canale;
                    break;
                case "spring_aree_ins_stay":
                    a = spring_aree_ins_stay;
                    break;
                case "spring_OS_TS_ExecStart":
                    a = spring_OS_TS_ExecStart;
                    break;
                case "spring_bus_lock":
                    a = spring_bus_lock;
                    break;
                case "spring_main_task_stack":
                    a = spring_main_task_stack;
                    break;
                case "spring_net_tx_vect":
                    a = spring_net_tx_vect;
                    break;
                case "spring_eep_last_result":
                    a = spring_eep_last_result;
                    break;
                case "spring_boot_lmem":
                    a = spring_boot_lmem;
                    break;
                case "spring_view_panic":
                    a = spring_view_panic;
                    break;
                case "spring_k_qr_video_model":
                    a = spring_k_qr_video_model;
                    break;
                case "spring_var_prg_1":
                    a = spring_var_prg_1;
                    break;
                case "spring_eep_user_timer_enable":
                    a = spring_eep_user_timer_enable;
                    break;
                case "spring_v_pass_wifi":
                    a = spring_v_pass_wifi;
                    break;
                case "spring_count_squawk":
                    a = spring_count_squawk;
                    break;
                case "spring_eep_hd_logger_ricircolo":
                    a = spring_eep_hd_logger_ricircolo;
                    break;
                case "spring_dtmf_res_vect":
                    a = spring_dtmf_res_vect;
                    break;
                // Returns 48 directly. st_advanced_monostable and tap_prg_zone also return 48, and
                // the paired spring_eep_barcode_save returns 52.
                case "spring_eep_barcode_verify":
                    a = 48;
                    break;
                case "spring_v_check_prog_evt_aree":
                    a = spring_v_check_prog_evt_aree;
                    break;
                case "spring_proxi_su_tastiera":
                    a = spring_proxi_su_tastiera;
                    break;
                case "spring_v_reset":
                    a = spring_v_reset;
                    break;
                case "spring_v_sonde_temp":
                    a = spring_v_sonde_temp;
                    break;
                case "spring_eep_stato_ins_aree":
                    a = spring_eep_stato_ins_aree;
                    break;
                case "spring_exf_n_squilli":
                    a = spring_exf_n_squilli;
                    break;
                case "spring_eep_zone_incluse":
                    a = spring_eep_zone_incluse;
                    break;
                case "spring_config_mems2":
                    a = spring_config_mems2;
                    break;
                case "spring_OS_CPU_Load":
                    a = spring_OS_CPU_Load;
                    break;
                case "spring_k_vect_confirm":
                    a = spring_k_vect_confirm;
                    break;
                case "spring_cloud_event_buffer":
                    a = spring_cloud_event_buffer;
                    break;
                case "spring_eep_count_log_head":
                    a = spring_eep_count_log_head;
                    break;
                case "spring_exf_sia_ip_url":
                    a = spring_exf_sia_ip_url;
                    break;
                case "spring_k_qr_reader_model":
                    a = spring_k_qr_reader_model;
                    break;
                case "spring_eep_par_in_prg":
                    a = spring_eep_par_in_prg;
                    break;
                case "spring_eep_chiavi_abilitate":
                    a = spring_eep_chiavi_abilitate;
                    break;
                case "spring_cnt_serv_bit":
                    a = spring_cnt_serv_bit;
                    break;
                case "spring_out_add":
                    a = spring_out_add;
                    break;
                case "spring_fast_z_counter":
                    a = spring_fast_z_counter;
                    break;
                case "spring_v_connect_result":
                    a = spring_v_connect_result;
                    break;
                case "spring_k_logger_struct":
                    a = spring_k_logger_struct;
                    break;
                case "spring_uscite_monostabili":
                    a = spring_uscite_monostabili;
                    break;
                case "spring_const_dec_select":
                    a = spring_const_dec_select;
                    break;
                case "spring_eep_proxi_badkey_counter":
                    a = spring_eep_proxi_badkey_counter;
                    break;
                case "spring_g_pfnVectors":
                    a = spring_g_pfnVectors;
                    break;
                case "spring_OS_COM_abOutBuffer":
                    a = spring_OS_COM_abOutBuffer;
                    break;
                case "spring_mask_aree_autoins":
                    a = spring_mask_aree_autoins;
                    break;
                case "spring_v_guadagno_telefonico":
                    a = spring_v_guadagno_telefonico;
                    break;
                case "spring_tone_measure":
                    a = spring_tone_measure;
                    break;
                case "spring_v_test_connessione_1":
                    a = spring_v_test_connessione_1;
                    break;
                case "spring_proxi_attivo":
                    a = spring_proxi_attivo;
                    break;
                case "spring_vect_max_value":
                    a = spring_vect_max_value;
                    break;
                case "spring___end_of_heap":
                    a = spring___end_of_heap;
                    break;
                case "spring_OS_COM_pac":
                    a = spring_OS_COM_pac;
                    break;
                case "spring_v_filtro_overload":
                    a = spring_v_filtro_overload;
                    break;
                case "spring_mask_aree_zone_escluse":
                    a = spring_mask_aree_zone_escluse;
                    break;
                case "spring_mutex_registra":
                    a = spring_mutex_registra;
                    break;
                case "spring_tcb_cloud_nexus_command_task":
                    a = spring_tcb_cloud_nexus_command_task;
                    break;
                case "spring_OS_DummyWaitList":
                    a = spring_OS_DummyWaitList;
                    break;
                case "spring_recover_disp":
                    a = spring_recover_disp;
                    break;
                case "spring_exit_time_su_aree":
                    a = spring_exit_time_su_aree;
                    break;
                case "spring_v_wifi_check_internet":
                    a = spring_v_wifi_check_internet;
                    break;
                case "spring_socket3_dport":
                    a = spring_socket3_dport;
                    break;
                case "spring_voice_play_buffer":
                    a = spring_voice_play_buffer;
                    break;
                case "spring_exf_ritardo_batt_bassa":
                    a = spring_exf_ritardo_batt_bassa;
                    break;
                case "spring_boot_port_setting":
                    a = spring_boot_port_setting;
                    break;
                case "spring_v_timer0_vector":
                    a = spring_v_timer0_vector;
                    break;
                case "spring_IP_TCP_Api":
                    a = spring_IP_TCP_Api;
                    break;
                // Returns 0, which is also what an unlisted name yields, so for this key the
                // result alone cannot show that the lookup matched.
                case "spring_eep_queue_ev":
                    a = 0;
                    break;
                case "spring_eep_tast_badcode_counter":
                    a = spring_eep_tast_badcode_counter;
                    break;
                case "spring_evt_allsab_rt":
                    a = spring_evt_allsab_rt;
                    break;
                case "spring_OS_STAT_SampleDelta":
                    a = spring_OS_STAT_SampleDelta;
                    break;
                case "spring_rt_ibus":
                    a = spring_rt_ibus;
                    break;
                case "spring_k_test_zone_int":
                    a = spring_k_test_zone_int;
                    break;
                case "spring_tast_remota":
                    a = spring_tast_remota;
                    break;
                case "spring_time_tone_low":
                    a = spring_time_tone_low;
                    break;
                case "spring_count_maggioranza":
                    a = spring_count_maggioranza;
                    break;
                case "spring_mutex_ibus":
                    a = spring_mutex_ibus;
                    break;
                case "spring_n_wizard_wireless_zones":
                    a = spring_n_wizard_wireless_zones;
                    break;
                case "spring_tmp_dac_test":
                    a = spring_tmp_dac_test;
                    break;
                case "spring__pfGetNextChar":
                    a = spring__pfGetNextChar;
                    break;
                case "spring_voice_last":
                    a = spring_voice_last;
                    break;
                case "spring_exf_wls_devices":
                    a = spring_exf_wls_devices;
                    break;
                case "spring_ibus_baudrate":
                    a = spring_ibus_baudrate;
                    break;
                case "spring_exf_ritardo_mancanza_linea":
                    a = spring_exf_ritardo_mancanza_linea;
                    break;
                case "spring_v_cnt_polling_time":
                    a = spring_v_cnt_polling_time;
                    break;
                case "spring_sl_bus_status":
                    a = spring_sl_bus_status;
                    break;
                case "spring_out_rt_prec":
                    a = spring_out_rt_prec;
                    break;
                case "spring_g_vCOM":
                    a = spring_g_vCOM;
                    break;
                case "spring_k_vect_numbers":
                    a = spring_k_vect_numbers;
                    break;
                case "spring_k_out_dimmer":
                    a = spring_k_out_dimmer;
                    break;
                case "spring_tast_chiamata":
                    a = spring_tast_chiamata;
                    break;
                case "spring_k_row_void":
                    a = spring_k_row_void;
                    break;
                case "spring_eep_stato_aree_ronda":
                    a = spring_eep_stato_aree_ronda;
                    break;
                case "spring_v_out_of_programming_sign":
                    a = spring_v_out_of_programming_sign;
                    break;
                case "spring_out_rt_dac":
                    a = spring_out_rt_dac;
                    break;
                case "spring_OS_pTLS":
                    a = spring_OS_pTLS;
                    break;
                case "spring_v_lettore_trovato":
                    a = spring_v_lettore_trovato;
                    break;
                case "spring_size_dataflash":
                    a = spring_size_dataflash;
                    break;
                case "spring_send_disp":
                    a = spring_send_disp;
                    break;
                case "spring_v_wifi_check_connection":
                    a = spring_v_wifi_check_connection;
                    break;
                case "spring_code_index_1000":
                    a = spring_code_index_1000;
                    break;
                case "spring_code_1":
                    a = spring_code_1;
                    break;
                case "spring_old_eep_funct":
                    a = spring_old_eep_funct;
                    break;
                case "spring_exf_ricevitore_terminali":
                    a = spring_exf_ricevitore_terminali;
                    break;
                case "spring_v_taglio_centrale":
                    a = spring_v_taglio_centrale;
                    break;
                case "spring_k_test_hs_an_current":
                    a = spring_k_test_hs_an_current;
                    break;
                case "spring__aDriverPool":
                    a = spring__aDriverPool;
                    break;
                case "spring_act_icons":
                    a = spring_act_icons;
                    break;
                case "spring_IP_OS_EventRx":
                    a = spring_IP_OS_EventRx;
                    break;
                // timer_bit is listed under spring_, d_ and e_ as three members.
                case "spring_timer_bit":
                    a = spring_timer_bit;
                    break;
                case "spring_v_sn_chiave_acquisita":
                    a = spring_v_sn_chiave_acquisita;
                    break;
                case "spring_numeri_tel_validi":
                    a = spring_numeri_tel_validi;
                    break;
                case "spring_evento_camera_sporca":
                    a = spring_evento_camera_sporca;
                    break;
                case "spring_exf_prg_macro":
                    a = spring_exf_prg_macro;
                    break;
                case "spring_k_sia_ip_data":
                    a = spring_k_sia_ip_data;
                    break;
                case "spring_IP_Stat":
                    a = spring_IP_Stat;
                    break;
                case "spring_k_zone_default_1":
                    a = spring_k_zone_default_1;
                    break;
                case "spring_OS_InitialSuspendCnt":
                    a = spring_OS_InitialSuspendCnt;
                    break;
                case "spring_punt_vect_toni":
                    a = spring_punt_vect_toni;
                    break;
                case "spring_k_dati_menu_modello":
                    a = spring_k_dati_menu_modello;
                    break;
                case "spring_k_default_patterns":
                    a = spring_k_default_patterns;
                    break;
                case "spring_mem_aree_all":
                    a = spring_mem_aree_all;
                    break;
                case "spring_k_convert_sensitivity_3":
                    a = spring_k_convert_sensitivity_3;
                    break;
                case "spring_k_zone_default_2":
                    a = spring_k_zone_default_2;
                    break;
                case "spring_IBUSPointerBytesRx":
                    a = spring_IBUSPointerBytesRx;
                    break;
                case "spring_count_evt_periodico":
                    a = spring_count_evt_periodico;
                    break;
                case "spring_k_zone_default_4":
                    a = spring_k_zone_default_4;
                    break;
                case "spring_boot_OscRateIn":
                    a = spring_boot_OscRateIn;
                    break;
                case "spring_contatori_utilizzati":
                    a = spring_contatori_utilizzati;
                    break;
                case "spring_k_convert_sensitivity_2":
                    a = spring_k_convert_sensitivity_2;
                    break;
                case "spring_eep_queue_param":
                    a = spring_eep_queue_param;
                    break;
                case "spring_wait_first_run":
                    a = spring_wait_first_run;
                    break;
                case "spring_video_mbox_buffer":
                    a = spring_video_mbox_buffer;
                    break;
                case "spring_k_convert_sensitivity_1":
                    a = spring_k_convert_sensitivity_1;
                    break;
                case "spring_vect_desc_default":
                    a = spring_vect_desc_default;
                    break;
                case "spring_tmp_net_address":
                    a = spring_tmp_net_address;
                    break;
                case "spring_aree_not_ready_away_ev":
                    a = spring_aree_not_ready_away_ev;
                    break;
                case "spring_guasti_gsm":
                    a = spring_guasti_gsm;
                    break;
                case "spring_eep_event_counters":
                    a = spring_eep_event_counters;
                    break;
                case "spring_iep_serial_number":
                    a = spring_iep_serial_number;
                    break;
                case "spring_eep_chiavi_programmate":
                    a = spring_eep_chiavi_programmate;
                    break;
                case "spring_tone_max":
                    a = spring_tone_max;
                    break;
                case "spring_k_cloud_urls":
                    a = spring_k_cloud_urls;
                    break;
                case "spring_n_wizard_output":
                    a = spring_n_wizard_output;
                    break;
                case "spring_test_mems":
                    a = spring_test_mems;
                    break;
                case "spring_v_adjustments":
                    a = spring_v_adjustments;
                    break;
                case "spring_k_string_fumo":
                    a = spring_k_string_fumo;
                    break;
                // Keys starting with d_ begin here. Most read the d_ member of the same name, but
                // some return fixed numbers, and several of those are shared with e_, p_, sl_ and
                // pw_ keys.
                case "d_ADPCMEncoder":
                    a = d_ADPCMEncoder;
                    break;
                case "d_ClearRam":
                    a = d_ClearRam;
                    break;
                case "d_Exec_S_Command":
                    a = d_Exec_S_Command;
                    break;
                case "d_FiltroTasti":
                    a = d_FiltroTasti;
                    break;
                case "d_Font7x5":
                    a = d_Font7x5;
                    break;
                case "d_FrameDisplay":
                    a = d_FrameDisplay;
                    break;
                case "d_IBUS_refresh_timer":
                    a = d_IBUS_refresh_timer;
                    break;
                case "d_IBUS_reset":
                    a = d_IBUS_reset;
                    break;
                case "d_IbusTimeoutByte":
                    a = d_IbusTimeoutByte;
                    break;
                // d_Ibus_S and pw_Ibus_S read their own members, but e_Ibus_S returns the fixed
                // 1370.
                case "d_Ibus_S":
                    a = d_Ibus_S;
                    break;
                case "d_IndexTable":
                    a = d_IndexTable;
                    break;
                case "d_Manage_S_Signal":
                    a = d_Manage_S_Signal;
                    break;
                case "d_MeasureFrequency":
                    a = d_MeasureFrequency;
                    break;
                case "d_NetChecksum":
                    a = d_NetChecksum;
                    break;
                case "d_NetPointer":
                    a = d_NetPointer;
                    break;
                case "d_NetRX":
                    a = d_NetRX;
                    break;
                case "d_NetRXForWrite":
                    a = d_NetRXForWrite;
                    break;
                case "d_NetRXVect":
                    a = d_NetRXVect;
                    break;
                case "d_NetRXWaitForEnd":
                    a = d_NetRXWaitForEnd;
                    break;
                case "d_NetRxQuiet":
                    a = d_NetRxQuiet;
                    break;
                case "d_NetTX":
                    a = d_NetTX;
                    break;
                case "d_NetTXVect":
                    a = d_NetTXVect;
                    break;
                case "d_NetTxSend":
                    a = d_NetTxSend;
                    break;
                case "d_NetTxSendLast":
                    a = d_NetTxSendLast;
                    break;
                case "d_ProxiInit":
                    a = d_ProxiInit;
                    break;
                case "d_RxTxBuff":
                    a = d_RxTxBuff;
                    break;
                case "d_S_reset":
                    a = d_S_reset;
                    break;
                case "d_SerialChar":
                    a = d_SerialChar;
                    break;
                case "d_StepSizeTable":
                    a = d_StepSizeTable;
                    break;
                case "d_TamperLines":
                    a = d_TamperLines;
                    break;
                case "d_TranspCounter":
                    a = d_TranspCounter;
                    break;
                // d__i4div has a double underscore after d, as do d__i4divU, d__i4modU, d__i4mulU,
                // e__i4div and e__i4mulU. A single-underscore spelling matches nothing and returns
                // 0.
                case "d__i4div":
                    a = d__i4div;
                    break;
                case "d__i4divU":
                    a = d__i4divU;
                    break;
                case "d__i4modU":
                    a = d__i4modU;
                    break;
                case "d__i4mulU":
                    a = d__i4mulU;
                    break;
                // Fixed at 1038 instead of being read from a member, and sl_comando returns the
                // same 1038. d_test_actual_freq is a different key that reads a member.
                case "d_actual_freq":
                    a = 1038;
                    break;
                case "d_address_keyp_proxi":
                    a = d_address_keyp_proxi;
                    break;
                case "d_address_out_of_range":
                    a = d_address_out_of_range;
                    break;
                case "d_adpcm_play":
                    a = d_adpcm_play;
                    break;
                case "d_adpcm_rec":
                    a = d_adpcm_rec;
                    break;
                case "d_adv_buffer":
                    a = d_adv_buffer;
                    break;
                case "d_altri_tasti_edit_box":
                    a = d_altri_tasti_edit_box;
                    break;
                case "d_altri_tasti_get_pin":
                    a = d_altri_tasti_get_pin;
                    break;
                case "d_analisi_tasti_tampers":
                    a = d_analisi_tasti_tampers;
                    break;
                case "d_apertura_pannello":
                    a = d_apertura_pannello;
                    break;
                case "d_apertura_pannello_2":
                    a = d_apertura_pannello_2;
                    break;
                case "d_arrow_down":
                    a = d_arrow_down;
                    break;
                case "d_arrow_dx":
                    a = d_arrow_dx;
                    break;
                case "d_arrow_sx":
                    a = d_arrow_sx;
                    break;
                case "d_arrow_up":
                    a = d_arrow_up;
                    break;
                case "d_arrow_up_down":
                    a = d_arrow_up_down;
                    break;
                case "d_bit_count":
                    a = d_bit_count;
                    break;
                case "d_bit_count_tot":
                    a = d_bit_count_tot;
                    break;
                case "d_bit_detect":
                    a = d_bit_detect;
                    break;
                case "d_bit_detect_4100":
                    a = d_bit_detect_4100;
                    break;
                case "d_blink_char":
                    a = d_blink_char;
                    break;
                case "d_blink_runtime":
                    a = d_blink_runtime;
                    break;
                // d_buzzer_com reads a member, while d_buzzer_com_geb just below returns 1061.
                case "d_buzzer_com":
                    a = d_buzzer_com;
                    break;
                // Fixed at 1061. p_buzzer_com_geb returns the same number, so the d_ and p_
                // spellings of this name agree.
                case "d_buzzer_com_geb":
                    a = 1061;
                    break;
                case "d_buzzer_counter":
                    a = d_buzzer_counter;
                    break;
                case "d_buzzer_process":
                    a = d_buzzer_process;
                    break;
                case "d_buzzer_run":
                    a = d_buzzer_run;
                    break;
                case "d_byte_count":
                    a = d_byte_count;
                    break;
                case "d_calc_temperature":
                    a = d_calc_temperature;
                    break;
                case "d_calcolo_media_mic":
                    a = d_calcolo_media_mic;
                    break;
                case "d_caldaia":
                    a = d_caldaia;
                    break;
                case "d_carrier_1":
                    a = d_carrier_1;
                    break;
                case "d_carrier_autoset":
                    a = d_carrier_autoset;
                    break;
                case "d_carrier_duty":
                    a = d_carrier_duty;
                    break;
                case "d_carrier_duty_found":
                    a = d_carrier_duty_found;
                    break;
                case "d_carrier_max":
                    a = d_carrier_max;
                    break;
                case "d_celsius":
                    a = d_celsius;
                    break;
                case "d_check_not_sel":
                    a = d_check_not_sel;
                    break;
                case "d_check_sel":
                    a = d_check_sel;
                    break;
                case "d_chiave_falsa":
                    a = d_chiave_falsa;
                    break;
                case "d_colonna":
                    a = d_colonna;
                    break;
                // d_comando reads a member, while its _geb form below is fixed.
                case "d_comando":
                    a = d_comando;
                    break;
                // Fixed at 1028, the same number e_comando, p_comando_geb and pw_comando return.
                // sl_comando gives 1038 instead, and st_comando and tap_comando return 4.
                case "d_comando_geb":
                    a = 1028;
                    break;
                case "d_contrasto":
                    a = d_contrasto;
                    break;
                case "d_controllo_oggetti_grafici":
                    a = d_controllo_oggetti_grafici;
                    break;
                case "d_convert_bytes":
                    a = d_convert_bytes;
                    break;
                case "d_count_indicatori":
                    a = d_count_indicatori;
                    break;
                case "d_count_rewrite":
                    a = d_count_rewrite;
                    break;
                case "d_counter_1":
                    a = d_counter_1;
                    break;
                case "d_ctr_blinking":
                    a = d_ctr_blinking;
                    break;
                case "d_ctr_ibus_comm":
                    a = d_ctr_ibus_comm;
                    break;
                case "d_ctr_keypad_address":
                    a = d_ctr_keypad_address;
                    break;
                case "d_ctr_next_test":
                    a = d_ctr_next_test;
                    break;
                case "d_ctr_scrolling":
                    a = d_ctr_scrolling;
                    break;
                // d_dato_ab reads a member, while d_dato_ab_geb below is fixed.
                case "d_dato_ab":
                    a = d_dato_ab;
                    break;
                // Fixed at 1024, shared with e_dato_ab, p_dato_ab_geb, pw_dato_ab and
                // sl_status_frame_sl_bus. sl_dato_ab gives 1034, and st_dato_ab and tap_dato_ab
                // give 0.
                case "d_dato_ab_geb":
                    a = 1024;
                    break;
                case "d_diff":
                    a = d_diff;
                    break;
                case "d_diffq":
                    a = d_diffq;
                    break;
                case "d_display_bit_mask":
                    a = d_display_bit_mask;
                    break;
                case "d_display_set_inserim":
                    a = d_display_set_inserim;
                    break;
                case "d_display_settings":
                    a = d_display_settings;
                    break;
                case "d_display_show_logger":
                    a = d_display_show_logger;
                    break;
                // Fixed at 1040, the same number as d_advanced_monostable. e_disponibili gives
                // 1086 and pw_disponibili 1336, so the prefix changes the result.
                case "d_disponibili":
                    a = 1040;
                    break;
                case "d_divieto_accesso":
                    a = d_divieto_accesso;
                    break;
                case "d_estate":
                    a = d_estate;
                    break;
                case "d_exec_geb_command":
                    a = d_exec_geb_command;
                    break;
                case "d_exec_ka_command":
                    a = d_exec_ka_command;
                    break;
                case "d_exit":
                    a = d_exit;
                    break;
                case "d_fast_counter":
                    a = d_fast_counter;
                    break;
                case "d_fast_response_1":
                    a = d_fast_response_1;
                    break;
                case "d_fast_response_2":
                    a = d_fast_response_2;
                    break;
                case "d_fast_timers":
                    a = d_fast_timers;
                    break;
                case "d_fast_z_counter":
                    a = d_fast_z_counter;
                    break;
                case "d_filtra_zone":
                    a = d_filtra_zone;
                    break;
                case "d_filtra_zone_1":
                    a = d_filtra_zone_1;
                    break;
                case "d_filtra_zone_2":
                    a = d_filtra_zone_2;
                    break;
                case "d_firmware_rel":
                    a = d_firmware_rel;
                    break;
                case "d_flash_regen":
                    a = d_flash_regen;
                    break;
                case "d_flush":
                    a = d_flush;
                    break;
                case "d_formato_data_ora":
                    a = d_formato_data_ora;
                    break;
                case "d_formato_iso":
                    a = d_formato_iso;
                    break;
                case "d_formato_ita":
                    a = d_formato_ita;
                    break;
                case "d_formato_usa":
                    a = d_formato_usa;
                    break;
                // Fixed at 65200, and d_vox_frame_disp_addr returns the same value.
                case "d_frame_disp_addr":
                    a = 65200;
                    break;
                // d_free_space reads a member, but sl_free_space is fixed at 1122.
                case "d_free_space":
                    a = d_free_space;
                    break;
                case "d_freq_meas":
                    a = d_freq_meas;
                    break;
                case "d_fronte":
                    a = d_fronte;
                    break;
                case "d_fronte_comune":
                    a = d_fronte_comune;
                    break;
                case "d_fronte_comune_4100":
                    a = d_fronte_comune_4100;
                    break;
                case "d_fronte_comune_aggancio_4100":
                    a = d_fronte_comune_aggancio_4100;
                    break;
                case "d_fronte_discesa_1":
                    a = d_fronte_discesa_1;
                    break;
                case "d_fronte_salita_1":
                    a = d_fronte_salita_1;
                    break;
                case "d_gestione_uscite":
                    a = d_gestione_uscite;
                    break;
                case "d_get_max_value":
                    a = d_get_max_value;
                    break;
                case "d_get_pin_start":
                    a = d_get_pin_start;
                    break;
                case "d_gimme_freq":
                    a = d_gimme_freq;
                    break;
                case "d_glob_header":
                    a = d_glob_header;
                    break;
                case "d_gprs_connection":
                    a = d_gprs_connection;
                    break;
                case "d_gprs_connection_2":
                    a = d_gprs_connection_2;
                    break;
                case "d_grafic_bit_mask":
                    a = d_grafic_bit_mask;
                    break;
                case "d_grafic_edit_box":
                    a = d_grafic_edit_box;
                    break;
                case "d_grafic_edit_datetime":
                    a = d_grafic_edit_datetime;
                    break;
                case "d_grafic_get_pin":
                    a = d_grafic_get_pin;
                    break;
                case "d_grafic_icon_blinking":
                    a = d_grafic_icon_blinking;
                    break;
                case "d_grafic_set_display":
                    a = d_grafic_set_display;
                    break;
                case "d_grafic_set_inserim":
                    a = d_grafic_set_inserim;
                    break;
                case "d_grafic_show_logger":
                    a = d_grafic_show_logger;
                    break;
                case "d_header_count":
                    a = d_header_count;
                    break;
                // The baud-rate keys are all distinct. d_ibus_baudrate, d_k_ibus_baudrate,
                // spring_ibus_baudrate and spring_k_ibus_baudrate read their own members.
                // e_ibus_baud_rate and pw_ibus_baud_rate spell baud_rate with an extra underscore,
                // so "e_ibus_baudrate" matches nothing and returns 0.
                case "d_ibus_baudrate":
                    a = d_ibus_baudrate;
                    break;
                case "d_icons_posizioni":
                    a = d_icons_posizioni;
                    break;
                case "d_incr_stack_comando":
                    a = d_incr_stack_comando;
                    break;
                case "d_index":
                    a = d_index;
                    break;
                case "d_index_volume":
                    a = d_index_volume;
                    break;
                case "d_indicator_dx_16x4":
                    a = d_indicator_dx_16x4;
                    break;
                case "d_indicator_sx_16x4":
                    a = d_indicator_sx_16x4;
                    break;
                case "d_indicatori_temperatura":
                    a = d_indicatori_temperatura;
                    break;
                case "d_info_proxi":
                    a = d_info_proxi;
                    break;
                case "d_info_tastiera":
                    a = d_info_tastiera;
                    break;
                case "d_init_IBUS":
                    a = d_init_IBUS;
                    break;
                case "d_init_calibrazione":
                    a = d_init_calibrazione;
                    break;
                case "d_init_count":
                    a = d_init_count;
                    break;
                case "d_init_display":
                    a = d_init_display;
                    break;
                case "d_init_lcd_low_level":
                    a = d_init_lcd_low_level;
                    break;
                case "d_init_spi":
                    a = d_init_spi;
                    break;
                case "d_init_startup":
                    a = d_init_startup;
                    break;
                case "d_input_keypad_address":
                    a = d_input_keypad_address;
                    break;
                case "d_input_proxy_address":
                    a = d_input_proxy_address;
                    break;
                case "d_int_S_Ibus":
                    a = d_int_S_Ibus;
                    break;
                case "d_inverno":
                    a = d_inverno;
                    break;
                case "d_is_a_new_display":
                    a = d_is_a_new_display;
                    break;
                case "d_k_ibus_baudrate":
                    a = d_k_ibus_baudrate;
                    break;
                case "d_k_ibus_timeout":
                    a = d_k_ibus_timeout;
                    break;
                // d_k_stato_linea and spring_k_stato_linea read their own members, while
                // e_k_stato_linea is fixed at 57344, the value pw_Vector returns.
                case "d_k_stato_linea":
                    a = d_k_stato_linea;
                    break;
                // Fixed at 1066, and p_key_buffer returns the same. d_key_byte and d_key_write are
                // separate keys that read members.
                case "d_key_buffer":
                    a = 1066;
                    break;
                case "d_key_byte":
                    a = d_key_byte;
                    break;
                case "d_key_write":
                    a = d_key_write;
                    break;
                case "d_keypad_model":
                    a = d_keypad_model;
                    break;
                case "d_last_usable_voice":
                    a = d_last_usable_voice;
                    break;
                case "d_lcd_line0":
                    a = d_lcd_line0;
                    break;
                case "d_lcd_line1":
                    a = d_lcd_line1;
                    break;
                case "d_lcd_line2":
                    a = d_lcd_line2;
                    break;
                case "d_lcd_line3":
                    a = d_lcd_line3;
                    break;
                case "d_lcd_runtime":
                    a = d_lcd_runtime;
                    break;
                case "d_led_com":
                    a = d_led_com;
                    break;
                // Fixed at 1060, matching p_led_com_geb, while d_led_com reads a member.
                case "d_led_com_geb":
                    a = 1060;
                    break;
                case "d_led_process":
                    a = d_led_process;
                    break;
                case "d_line_telef":
                    a = d_line_telef;
                    break;
                case "d_lista_chars_editbox_alfan":
                    a = d_lista_chars_editbox_alfan;
                    break;
                case "d_logoinim":
                    a = d_logoinim;
                    break;
                case "d_low_level_buzzer":
                    a = d_low_level_buzzer;
                    break;
                case "d_low_zone_point":
                    a = d_low_zone_point;
                    break;
                case "d_luminosita":
                    a = d_luminosita;
                    break;
                case "d_main":
                    a = d_main;
                    break;
                case "d_malfunz_uscite":
                    a = d_malfunz_uscite;
                    break;
                case "d_mappa_icone":
                    a = d_mappa_icone;
                    break;
                case "d_mappa_tasti_alfanum":
                    a = d_mappa_tasti_alfanum;
                    break;
                case "d_mask_byte":
                    a = d_mask_byte;
                    break;
                case "d_mask_byte_neg":
                    a = d_mask_byte_neg;
                    break;
                case "d_mask_nibble":
                    a = d_mask_nibble;
                    break;
                case "d_mask_word":
                    a = d_mask_word;
                    break;
                case "d_mask_word_neg":
                    a = d_mask_word_neg;
                    break;
                case "d_max_adpcm":
                    a = d_max_adpcm;
                    break;
                case "d_measure_time":
                    a = d_measure_time;
                    break;
                case "d_media_tono":
                    a = d_media_tono;
                    break;
                case "d_media_tono_1":
                    a = d_media_tono_1;
                    break;
                case "d_net_rx_wait_end_command":
                    a = d_net_rx_wait_end_command;
                    break;
                case "d_no_communication":
                    a = d_no_communication;
                    break;
                case "d_not_in_config":
                    a = d_not_in_config;
                    break;
                // Fixed at 1122, the same as sl_free_space. The result for numero_seriale varies
                // by prefix: d_numero_seriale_geb gives 1034, e_numero_seriale reads a member and
                // pw_numero_seriale gives 1030.
                case "d_numero_seriale":
                    a = 1122;
                    break;
                // Fixed at 1034, shared with sl_dato_ab and pw_PwrProgramData.
                case "d_numero_seriale_geb":
                    a = 1034;
                    break;
                case "d_obj_result":
                    a = d_obj_result;
                    break;
                case "d_obj_size":
                    a = d_obj_size;
                    break;
                case "d_old_out_status":
                    a = d_old_out_status;
                    break;
                case "d_opzioni":
                    a = d_opzioni;
                    break;
                case "d_out_beep":
                    a = d_out_beep;
                    break;
                case "d_out_on":
                    a = d_out_on;
                    break;
                case "d_out_on_1":
                    a = d_out_on_1;
                    break;
                case "d_out_tobe_off":
                    a = d_out_tobe_off;
                    break;
                case "d_out_tobe_on":
                    a = d_out_tobe_on;
                    break;
                case "d_p_fronte_discesa":
                    a = d_p_fronte_discesa;
                    break;
                case "d_p_fronte_salita":
                    a = d_p_fronte_salita;
                    break;
                case "d_perif_scomparse":
                    a = d_perif_scomparse;
                    break;
                case "d_perif_scomparse_2":
                    a = d_perif_scomparse_2;
                    break;
                case "d_perif_tamper":
                    a = d_perif_tamper;
                    break;
                case "d_perif_tamper_2":
                    a = d_perif_tamper_2;
                    break;
                case "d_pre_1_min":
                    a = d_pre_1_min;
                    break;
                case "d_predsample":
                    a = d_predsample;
                    break;
                case "d_presc_1sec":
                    a = d_presc_1sec;
                    break;
                case "d_presc_30msec":
                    a = d_presc_30msec;
                    break;
                case "d_presc_5msec":
                    a = d_presc_5msec;
                    break;
                case "d_presc_buzzer_1sec":
                    a = d_presc_buzzer_1sec;
                    break;
                case "d_prev_calc":
                    a = d_prev_calc;
                    break;
                case "d_prev_value":
                    a = d_prev_value;
                    break;
                case "d_prg_analog_out":
                    a = d_prg_analog_out;
                    break;
                // Fixed at 1184, the same as e_temp_address. The prg_terminal keys under e_, st_
                // and tap_ read members, and those under fl10_, sb_, ne_ and sa_ give 65535.
                case "d_prg_terminal":
                    a = 1184;
                    break;
                case "d_prg_zone":
                    a = d_prg_zone;
                    break;
                case "d_processo_zone":
                    a = d_processo_zone;
                    break;
                // Fixed at 65220. Five high numbers recur under d_, e_ and pw_ for the same five
                // endings: prod_date_time 65220, serial_number 65216, random_number 65228,
                // vcc_trim 65232 and revision 65234.
                case "d_prod_date_time":
                    a = 65220;
                    break;
                case "d_proxi_freq":
                    a = d_proxi_freq;
                    break;
                case "d_proxi_freq_def":
                    a = d_proxi_freq_def;
                    break;
                case "d_proxy_disabled":
                    a = d_proxy_disabled;
                    break;
                case "d_proxy_enabled":
                    a = d_proxy_enabled;
                    break;
                case "d_ptr_bit_mask":
                    a = d_ptr_bit_mask;
                    break;
                case "d_ptr_blink_lines":
                    a = d_ptr_blink_lines;
                    break;
                // Fixed at 1134, shared with sl_encrypted_key, while the neighbouring d_ptr_ keys
                // read members.
                case "d_ptr_command":
                    a = 1134;
                    break;
                case "d_ptr_date_time":
                    a = d_ptr_date_time;
                    break;
                case "d_ptr_edit_box":
                    a = d_ptr_edit_box;
                    break;
                case "d_ptr_get_pin":
                    a = d_ptr_get_pin;
                    break;
                case "d_ptr_icon_blinking":
                    a = d_ptr_icon_blinking;
                    break;
                case "d_ptr_icon_catcher":
                    a = d_ptr_icon_catcher;
                    break;
                case "d_ptr_icon_sel_panel":
                    a = d_ptr_icon_sel_panel;
                    break;
                case "d_ptr_icon_selector":
                    a = d_ptr_icon_selector;
                    break;
                case "d_ptr_set_display":
                    a = d_ptr_set_display;
                    break;
                case "d_ptr_set_inserim":
                    a = d_ptr_set_inserim;
                    break;
                case "d_ptr_show_logger":
                    a = d_ptr_show_logger;
                    break;
                case "d_ptr_stato_aree":
                    a = d_ptr_stato_aree;
                    break;
                case "d_ptr_update_all_lines":
                    a = d_ptr_update_all_lines;
                    break;
                case "d_ptr_update_line":
                    a = d_ptr_update_line;
                    break;
                case "d_quick_counter":
                    a = d_quick_counter;
                    break;
                case "d_radio_not_sel":
                    a = d_radio_not_sel;
                    break;
                case "d_radio_sel":
                    a = d_radio_sel;
                    break;
                case "d_radiolina":
                    a = d_radiolina;
                    break;
                case "d_ram_zones":
                    a = d_ram_zones;
                    break;
                // Fixed at 65228, equal to e_random_number and pw_random_number.
                case "d_random_number":
                    a = 65228;
                    break;
                case "d_refresh_display":
                    a = d_refresh_display;
                    break;
                // Fixed at 65234, equal to e_revision and pw_revision.
                case "d_revision":
                    a = 65234;
                    break;
                case "d_risponditore_abil":
                    a = d_risponditore_abil;
                    break;
                case "d_sample_counter":
                    a = d_sample_counter;
                    break;
                case "d_saved":
                    a = d_saved;
                    break;
                case "d_scansione_tasti":
                    a = d_scansione_tasti;
                    break;
                case "d_scrivi_banco_0":
                    a = d_scrivi_banco_0;
                    break;
                case "d_sec_timers":
                    a = d_sec_timers;
                    break;
                case "d_secondidal2000":
                    a = d_secondidal2000;
                    break;
                // Fixed at 65216, equal to e_serial_number and pw_serial_number.
                case "d_serial_number":
                    a = 65216;
                    break;
                case "d_set_frequenza":
                    a = d_set_frequenza;
                    break;
                case "d_settings_tast":
                    a = d_settings_tast;
                    break;
                case "d_setup_line":
                    a = d_setup_line;
                    break;
                case "d_sgancia":
                    a = d_sgancia;
                    break;
                case "d_sgancia_4100":
                    a = d_sgancia_4100;
                    break;
                case "d_show_temperature":
                    a = d_show_temperature;
                    break;
                case "d_slow_flush":
                    a = d_slow_flush;
                    break;
                case "d_smart_timers":
                    a = d_smart_timers;
                    break;
                case "d_space_calc":
                    a = d_space_calc;
                    break;
                case "d_spm":
                    a = d_spm;
                    break;
                case "d_state":
                    a = d_state;
                    break;
                case "d_stato_cent_tast":
                    a = d_stato_cent_tast;
                    break;
                case "d_stato_indicatori":
                    a = d_stato_indicatori;
                    break;
                // d_status_frame reads a member. Its _geb form, e_status_frame, p_status_frame_geb
                // and pw_numero_seriale all return 1030, while st_status_frame and
                // tap_status_frame return 12 and s_status_frame and v_status_frame read members.
                case "d_status_frame":
                    a = d_status_frame;
                    break;
                case "d_status_frame_geb":
                    a = 1030;
                    break;
                case "d_step":
                    a = d_step;
                    break;
                case "d_sys_0":
                    a = d_sys_0;
                    break;
                case "d_sys_1":
                    a = d_sys_1;
                    break;
                case "d_sys_2":
                    a = d_sys_2;
                    break;
                case "d_sys_3":
                    a = d_sys_3;
                    break;
                case "d_sys_4":
                    a = d_sys_4;
                    break;
                case "d_sys_timers":
                    a = d_sys_timers;
                    break;
                case "d_tappa_numero":
                    a = d_tappa_numero;
                    break;
                case "d_tasti_bit_mask":
                    a = d_tasti_bit_mask;
                    break;
                case "d_tasti_date_time":
                    a = d_tasti_date_time;
                    break;
                case "d_tasti_icon_selector":
                    a = d_tasti_icon_selector;
                    break;
                case "d_tasti_menu":
                    a = d_tasti_menu;
                    break;
                case "d_tasti_set_display":
                    a = d_tasti_set_display;
                    break;
                case "d_tasti_set_inserim":
                    a = d_tasti_set_inserim;
                    break;
                case "d_tasti_show_logger":
                    a = d_tasti_show_logger;
                    break;
                case "d_teleass_abil":
                    a = d_teleass_abil;
                    break;
                // Fixed at 1882. d_vox_temperatura returns the same, while d_temperatura_1 reads a
                // member.
                case "d_temperatura":
                    a = 1882;
                    break;
                case "d_temperatura_1":
                    a = d_temperatura_1;
                    break;
                case "d_test":
                    a = d_test;
                    break;
                case "d_test_actual_freq":
                    a = d_test_actual_freq;
                    break;
                case "d_test_ic":
                    a = d_test_ic;
                    break;
                // d_time_out_voce and d_timeout_voce, with and without the middle underscore, are
                // two separate keys.
                case "d_time_out_voce":
                    a = d_time_out_voce;
                    break;
                case "d_timeout_voce":
                    a = d_timeout_voce;
                    break;
                case "d_timerRB":
                    a = d_timerRB;
                    break;
                case "d_timerRD0":
                    a = d_timerRD0;
                    break;
                case "d_timerRE":
                    a = d_timerRE;
                    break;
                case "d_timer_bit":
                    a = d_timer_bit;
                    break;
                case "d_timer_fast_zone":
                    a = d_timer_fast_zone;
                    break;
                case "d_tipo_codifica":
                    a = d_tipo_codifica;
                    break;
                case "d_tit_front_tamper_enab":
                    a = d_tit_front_tamper_enab;
                    break;
                case "d_tit_rear_tamper_enab":
                    a = d_tit_rear_tamper_enab;
                    break;
                case "d_title_proxy_enabled":
                    a = d_title_proxy_enabled;
                    break;
                case "d_tone_max":
                    a = d_tone_max;
                    break;
                case "d_tone_max_cnt":
                    a = d_tone_max_cnt;
                    break;
                case "d_tone_max_cnt_out":
                    a = d_tone_max_cnt_out;
                    break;
                case "d_tone_max_out":
                    a = d_tone_max_out;
                    break;
                case "d_tone_measure":
                    a = d_tone_measure;
                    break;
                case "d_tone_measure_1":
                    a = d_tone_measure_1;
                    break;
                case "d_tone_measure_out":
                    a = d_tone_measure_out;
                    break;
                case "d_tone_measure_out_1":
                    a = d_tone_measure_out_1;
                    break;
                case "d_transp_read":
                    a = d_transp_read;
                    break;
                case "d_update_stato_aree":
                    a = d_update_stato_aree;
                    break;
                case "d_v_win":
                    a = d_v_win;
                    break;
                case "d_val_analog":
                    a = d_val_analog;
                    break;
                case "d_val_analog_1":
                    a = d_val_analog_1;
                    break;
                case "d_valori_letti":
                    a = d_valori_letti;
                    break;
                case "d_var_set_freq":
                    a = d_var_set_freq;
                    break;
                // Fixed at 65232, equal to e_vcc_trim and pw_vcc_trim.
                case "d_vcc_trim":
                    a = 65232;
                    break;
                case "d_ver_count_1":
                    a = d_ver_count_1;
                    break;
                case "d_ver_count_2":
                    a = d_ver_count_2;
                    break;
                case "d_vett_funz_play":
                    a = d_vett_funz_play;
                    break;
                case "d_vett_funz_rec":
                    a = d_vett_funz_rec;
                    break;
                // Fixed at 2898, equal to sl_voice_buffer, while spring_voice_buffer reads a
                // member.
                case "d_voice_buffer":
                    a = 2898;
                    break;
                case "d_voice_energy":
                    a = d_voice_energy;
                    break;
                case "d_voice_energy_panel":
                    a = d_voice_energy_panel;
                    break;
                case "d_voice_energy_panel_1":
                    a = d_voice_energy_panel_1;
                    break;
                case "d_voice_index":
                    a = d_voice_index;
                    break;
                case "d_volume":
                    a = d_volume;
                    break;
                case "d_volume_liv_1":
                    a = d_volume_liv_1;
                    break;
                case "d_volume_liv_2":
                    a = d_volume_liv_2;
                    break;
                case "d_volume_liv_3":
                    a = d_volume_liv_3;
                    break;
                case "d_volume_liv_4":
                    a = d_volume_liv_4;
                    break;
                case "d_volume_liv_5":
                    a = d_volume_liv_5;
                    break;
                case "d_volume_liv_6":
                    a = d_volume_liv_6;
                    break;
                case "d_volume_steps":
                    a = d_volume_steps;
                    break;
                case "d_volume_voce":
                    a = d_volume_voce;
                    break;
                case "d_zone_analogiche":
                    a = d_zone_analogiche;
                    break;
                case "d_zones_adj":
                    a = d_zones_adj;
                    break;
                case "d_zones_init":
                    a = d_zones_init;
                    break;
                // These last d_ cases come after d_zones_init rather than among the other d_
                // names. A string switch finds a label wherever it is placed, so position has no
                // effect on the result.
                case "d_dummy_int":
                    a = d_dummy_int;
                    break;
                case "d_start":
                    a = d_start;
                    break;
                // Fixed at 1882, the same as d_temperatura, so both names give one number.
                case "d_vox_temperatura":
                    a = 1882;
                    break;
                // Fixed at 65200, the same as d_frame_disp_addr.
                case "d_vox_frame_disp_addr":
                    a = 65200;
                    break;
                // Fixed at 1040, the same as d_disponibili. Under e_, the pair e_disponibili and
                // e_advanced_monostable likewise share one number, 1086.
                case "d_advanced_monostable":
                    a = 1040;
                    break;
                // Keys starting with e_ begin here. As with d_, most read a member of the same
                // name and some are fixed, and many fixed e_ numbers reappear under pw_; for
                // example, e_comando and pw_comando both give 1028.
                case "e_AddressCount":
                    a = e_AddressCount;
                    break;
                case "e_Blink":
                    a = e_Blink;
                    break;
                case "e_DispPointer":
                    a = e_DispPointer;
                    break;
                case "e_DutyBackSave":
                    a = e_DutyBackSave;
                    break;
                case "e_Exec_S_Command":
                    a = e_Exec_S_Command;
                    break;
                // Fixed at 1370, the same as pw_count_bit_alim_rx.
                case "e_Ibus_S":
                    a = 1370;
                    break;
                case "e_InitAll":
                    a = e_InitAll;
                    break;
                // Fixed at 1410, shared with pw_bus_checksum. e_LastAddress and e_address are
                // separate keys.
                case "e_LastAddress":
                    a = 1410;
                    break;
                case "e_Manage_S_Signal":
                    a = e_Manage_S_Signal;
                    break;
                case "e_NetChecksum":
                    a = e_NetChecksum;
                    break;
                case "e_NetInit":
                    a = e_NetInit;
                    break;
                case "e_NetPointer":
                    a = e_NetPointer;
                    break;
                case "e_NetRX":
                    a = e_NetRX;
                    break;
                case "e_NetRXForWrite":
                    a = e_NetRXForWrite;
                    break;
                case "e_NetRXVect":
                    a = e_NetRXVect;
                    break;
                case "e_NetRXWaitForEnd":
                    a = e_NetRXWaitForEnd;
                    break;
                case "e_NetRxQuiet":
                    a = e_NetRxQuiet;
                    break;
                case "e_NetTX":
                    a = e_NetTX;
                    break;
                // Fixed at 1336, shared with pw_disponibili and pw_panel_voltage, while e_NetTX
                // and e_NetRXVect read members.
                case "e_NetTXVect":
                    a = 1336;
                    break;
                case "e_NetTxSend":
                    a = e_NetTxSend;
                    break;
                case "e_NetTxSendLast":
                    a = e_NetTxSendLast;
                    break;
                case "e_RefreshTimer":
                    a = e_RefreshTimer;
                    break;
                case "e_ResetNet":
                    a = e_ResetNet;
                    break;
                case "e_RxTxBuff":
                    a = e_RxTxBuff;
                    break;
                case "e_S_reset":
                    a = e_S_reset;
                    break;
                case "e_SecTimers":
                    a = e_SecTimers;
                    break;
                case "e_TamperLines":
                    a = e_TamperLines;
                    break;
                case "e_TimerInit":
                    a = e_TimerInit;
                    break;
                // e_TimerX and e_TimerY differ from e_timer_y in letter case and underscore, and
                // ordinal comparison keeps them apart. e_TimerY reads a member, while e_timer_y is
                // fixed at 1411.
                case "e_TimerX":
                    a = e_TimerX;
                    break;
                case "e_TimerY":
                    a = e_TimerY;
                    break;
                case "e__i4div":
                    a = e__i4div;
                    break;
                case "e__i4mulU":
                    a = e__i4mulU;
                    break;
                case "e_address":
                    a = e_address;
                    break;
                // Fixed at 1400, shared with pw_bus_pointer.
                case "e_address_counter":
                    a = 1400;
                    break;
                case "e_analisi_tamper":
                    a = e_analisi_tamper;
                    break;
                // Fixed at 62430, shared with pw_InitClk. e_broadcast_on and pw_broadcast_off read
                // members.
                case "e_broadcast_off":
                    a = 62430;
                    break;
                case "e_broadcast_on":
                    a = e_broadcast_on;
                    break;
                case "e_buzzer_com":
                    a = e_buzzer_com;
                    break;
                case "e_buzzer_counter":
                    a = e_buzzer_counter;
                    break;
                case "e_buzzer_process":
                    a = e_buzzer_process;
                    break;
                case "e_buzzer_run":
                    a = e_buzzer_run;
                    break;
                case "e_clean_bad_out":
                    a = e_clean_bad_out;
                    break;
                case "e_comando":
                    a = 1028;
                    break;
                case "e_count_rewrite":
                    a = 1412;
                    break;
                case "e_counter_1":
                    a = e_counter_1;
                    break;
                case "e_ctr_next_test":
                    a = e_ctr_next_test;
                    break;
                case "e_dato_ab":
                    a = 1024;
                    break;
                // Fixed at 1086, the same as e_advanced_monostable, whereas d_disponibili gives
                // 1040 and pw_disponibili 1336.
                case "e_disponibili":
                    a = 1086;
                    break;
                case "e_duty_out":
                    a = e_duty_out;
                    break;
                case "e_exec_command":
                    a = e_exec_command;
                    break;
                case "e_exit":
                    a = e_exit;
                    break;
                case "e_fast_counter":
                    a = e_fast_counter;
                    break;
                case "e_fast_response_0":
                    a = e_fast_response_0;
                    break;
                case "e_fast_response_1":
                    a = e_fast_response_1;
                    break;
                case "e_fast_response_2":
                    a = e_fast_response_2;
                    break;
                case "e_fast_response_3":
                    a = e_fast_response_3;
                    break;
                case "e_fast_timers":
                    a = 1413;
                    break;
                case "e_fast_z_counter":
                    a = e_fast_z_counter;
                    break;
                case "e_filtra_zone":
                    a = e_filtra_zone;
                    break;
                case "e_filtra_zone_1":
                    a = e_filtra_zone_1;
                    break;
                case "e_filtra_zone_2":
                    a = e_filtra_zone_2;
                    break;
                case "e_flash_program":
                    a = e_flash_program;
                    break;
                case "e_flash_regen":
                    a = e_flash_regen;
                    break;
                case "e_gestione_uscite":
                    a = e_gestione_uscite;
                    break;
                case "e_ibus_baud_rate":
                    a = e_ibus_baud_rate;
                    break;
                case "e_info_perif":
                    a = e_info_perif;
                    break;
                // Fixed at 63608, shared with pw_u0rx. pw_int_ibus_s reads a member, so the e_ and
                // pw_ forms of this ending give different kinds of result.
                case "e_int_ibus_s":
                    a = 63608;
                    break;
                case "e_jr_erase":
                    a = e_jr_erase;
                    break;
                case "e_k_baud_rate":
                    a = e_k_baud_rate;
                    break;
                case "e_k_int":
                    a = e_k_int;
                    break;
                case "e_k_int_abil":
                    a = e_k_int_abil;
                    break;
                case "e_k_stato_linea":
                    a = 57344;
                    break;
                case "e_k_timer_y":
                    a = e_k_timer_y;
                    break;
                case "e_lettura_address":
                    a = e_lettura_address;
                    break;
                case "e_lettura_address_low":
                    a = e_lettura_address_low;
                    break;
                case "e_lettura_low":
                    a = e_lettura_low;
                    break;
                case "e_lettura_switch":
                    a = e_lettura_switch;
                    break;
                case "e_low_level_buzzer":
                    a = e_low_level_buzzer;
                    break;
                case "e_low_zone_point":
                    a = e_low_zone_point;
                    break;
                case "e_main":
                    a = e_main;
                    break;
                case "e_malfunz_uscite":
                    a = e_malfunz_uscite;
                    break;
                case "e_mask":
                    a = e_mask;
                    break;
                case "e_mask_not":
                    a = e_mask_not;
                    break;
                case "e_net_functions":
                    a = e_net_functions;
                    break;
                case "e_net_rx_wait_end_command":
                    a = e_net_rx_wait_end_command;
                    break;
                case "e_numero_seriale":
                    a = e_numero_seriale;
                    break;
                case "e_old_out_status":
                    a = 1419;
                    break;
                // Fixed at 1406, the value pw_u1tx_vect returns, while spring_out_beep and
                // d_out_beep read members.
                case "e_out_beep":
                    a = 1406;
                    break;
                case "e_out_on":
                    a = e_out_on;
                    break;
                case "e_out_on_1":
                    a = e_out_on_1;
                    break;
                case "e_out_tobe_off":
                    a = e_out_tobe_off;
                    break;
                case "e_out_tobe_on":
                    a = 1402;
                    break;
                case "e_output":
                    a = e_output;
                    break;
                case "e_pre_1_min":
                    a = e_pre_1_min;
                    break;
                case "e_presc_5ms":
                    a = e_presc_5ms;
                    break;
                case "e_presc_buzzer_1sec":
                    a = e_presc_buzzer_1sec;
                    break;
                case "e_prg_analog_out":
                    a = e_prg_analog_out;
                    break;
                case "e_prg_terminal":
                    a = e_prg_terminal;
                    break;
                // Fixed at 1056, shared with sl_command_ibus_buffer. For the same ending,
                // tap_prg_zone gives 48, d_prg_zone and st_prg_zone read members, and fl10_, sb_,
                // ne_ and sa_ give 65535.
                case "e_prg_zone":
                    a = 1056;
                    break;
                case "e_processo_zone":
                    a = e_processo_zone;
                    break;
                case "e_prod_date_time":
                    a = 65220;
                    break;
                case "e_quick_counter":
                    a = e_quick_counter;
                    break;
                case "e_ram_zones":
                    a = e_ram_zones;
                    break;
                case "e_random_number":
                    a = 65228;
                    break;
                case "e_revision":
                    a = 65234;
                    break;
                case "e_sblocca_uscite":
                    a = e_sblocca_uscite;
                    break;
                case "e_sec_timers":
                    a = e_sec_timers;
                    break;
                case "e_serial_char":
                    a = e_serial_char;
                    break;
                case "e_serial_number":
                    a = 65216;
                    break;
                case "e_smart_timers":
                    a = 1360;
                    break;
                case "e_status_frame":
                    a = 1030;
                    break;
                case "e_sys0":
                    a = e_sys0;
                    break;
                case "e_sys1":
                    a = e_sys1;
                    break;
                case "e_sys_timers":
                    a = e_sys_timers;
                    break;
                case "e_tamper_bit_erase":
                    a = e_tamper_bit_erase;
                    break;
                // Fixed at 1184, the same as d_prg_terminal, while e_temp_address_1,
                // e_temp_address_2 and e_temp_address_calc read members.
                case "e_temp_address":
                    a = 1184;
                    break;
                case "e_temp_address_1":
                    a = e_temp_address_1;
                    break;
                case "e_temp_address_2":
                    a = e_temp_address_2;
                    break;
                case "e_temp_address_calc":
                    a = e_temp_address_calc;
                    break;
                case "e_test":
                    a = e_test;
                    break;
                case "e_test_ic":
                    a = e_test_ic;
                    break;
                case "e_timer_bit":
                    a = e_timer_bit;
                    break;
                case "e_timer_fast_zone":
                    a = e_timer_fast_zone;
                    break;
                case "e_timer_w":
                    a = e_timer_w;
                    break;
                case "e_timer_y":
                    a = 1411;
                    break;
                case "e_v_win":
                    a = e_v_win;
                    break;
                case "e_val_analog":
                    a = e_val_analog;
                    break;
                case "e_val_analog_1":
                    a = e_val_analog_1;
                    break;
                case "e_valori_letti":
                    a = e_valori_letti;
                    break;
                case "e_vcc_trim":
                    a = 65232;
                    break;
                case "e_zone_analogiche":
                    a = e_zone_analogiche;
                    break;
                case "e_zones_adj":
                    a = e_zones_adj;
                    break;
                case "e_zones_init":
                    a = e_zones_init;
                    break;
                case "e_dummy_int":
                    a = e_dummy_int;
                    break;
                case "e_start":
                    a = e_start;
                    break;
                case "e_advanced_monostable":
                    a = 1086;
                    break;
                // Keys starting with sl_ begin here. sl_comando returns 1038, where d_comando_geb,
                // e_comando, p_comando_geb and pw_comando return 1028. sl_dato_ab returns 1034,
                // where the matching dato_ab keys return 1024. sl_ names are therefore not
                // interchangeable with the others.
                case "sl_comando":
                    a = 1038;
                    break;
                case "sl_dato_ab":
                    a = 1034;
                    break;
                case "sl_voice_buffer":
                    a = 2898;
                    break;
                case "sl_dtmf_tone_incoming":
                    a = sl_dtmf_tone_incoming;
                    break;
                case "sl_quality_signal":
                    a = sl_quality_signal;
                    break;
                case "sl_credito_attuale":
                    a = sl_credito_attuale;
                    break;
                case "sl_gsm_operator":
                    a = sl_gsm_operator;
                    break;
                case "sl_gprs_error_state":
                    a = sl_gprs_error_state;
                    break;
                case "sl_free_space":
                    a = 1122;
                    break;
                // Fixed at 1024, the number e_dato_ab and pw_dato_ab return, rather than any of
                // the status_frame numbers.
                case "sl_status_frame_sl_bus":
                    a = 1024;
                    break;
                // sl_encrypted_key_cloud reads a member, while sl_encrypted_key, whose text is a
                // prefix of it, is fixed at 1134. Whole-string matching keeps the two apart.
                case "sl_encrypted_key_cloud":
                    a = sl_encrypted_key_cloud;
                    break;
                case "sl_command_ibus_buffer":
                    a = 1056;
                    break;
                case "sl_gprs_header":
                    a = sl_gprs_header;
                    break;
                case "sl_encrypted_key":
                    a = 1134;
                    break;
                case "sl_cloud_error_code":
                    a = sl_cloud_error_code;
                    break;
                // Each of the six p_ keys returns a fixed number equal to the d_ key with the same
                // ending: comando_geb 1028, dato_ab_geb 1024, status_frame_geb 1030, led_com_geb
                // 1060, key_buffer 1066 and buzzer_com_geb 1061.
                case "p_comando_geb":
                    a = 1028;
                    break;
                case "p_dato_ab_geb":
                    a = 1024;
                    break;
                case "p_status_frame_geb":
                    a = 1030;
                    break;
                case "p_led_com_geb":
                    a = 1060;
                    break;
                case "p_key_buffer":
                    a = 1066;
                    break;
                case "p_buzzer_com_geb":
                    a = 1061;
                    break;
                // s_status_frame and v_status_frame are the only keys under their prefixes, and
                // both read members.
                case "s_status_frame":
                    a = s_status_frame;
                    break;
                case "v_status_frame":
                    a = v_status_frame;
                    break;
                // For the first four endings, the st_ keys return numbers in steps of four:
                // dato_ab 0, comando 4, base_frame 8 and status_frame 12. st_dato_ab's 0 equals
                // the result for an unmatched name.
                case "st_dato_ab":
                    a = 0;
                    break;
                case "st_comando":
                    a = 4;
                    break;
                case "st_base_frame":
                    a = 8;
                    break;
                case "st_status_frame":
                    a = 12;
                    break;
                // valori_letti, malfunz_uscite, zones_adj, prg_zone and prg_terminal read members
                // under st_, and the last two st_ keys return the fixed 48 and 52.
                case "st_valori_letti":
                    a = st_valori_letti;
                    break;
                case "st_malfunz_uscite":
                    a = st_malfunz_uscite;
                    break;
                case "st_zones_adj":
                    a = st_zones_adj;
                    break;
                case "st_prg_zone":
                    a = st_prg_zone;
                    break;
                case "st_prg_terminal":
                    a = st_prg_terminal;
                    break;
                // Fixed at 48, while st_prg_analog_out below gives 52. tap_prg_zone also gives 48,
                // while tap_advanced_monostable reads a member.
                case "st_advanced_monostable":
                    a = 48;
                    break;
                case "st_prg_analog_out":
                    a = 52;
                    break;
                // tap_ repeats the st_ numbers 0, 4, 8 and 12 for its first four keys and then
                // diverges. tap_prg_zone is fixed at 48 where st_prg_zone reads a member. tap_
                // also has prg_tapp and pos_tapp but no prg_analog_out, so
                // getValue("tap_prg_analog_out") returns 0.
                case "tap_dato_ab":
                    a = 0;
                    break;
                case "tap_comando":
                    a = 4;
                    break;
                case "tap_base_frame":
                    a = 8;
                    break;
                case "tap_status_frame":
                    a = 12;
                    break;
                case "tap_valori_letti":
                    a = tap_valori_letti;
                    break;
                case "tap_malfunz_uscite":
                    a = tap_malfunz_uscite;
                    break;
                case "tap_zones_adj":
                    a = tap_zones_adj;
                    break;
                case "tap_prg_zone":
                    a = 48;
                    break;
                case "tap_prg_terminal":
                    a = tap_prg_terminal;
                    break;
                case "tap_advanced_monostable":
                    a = tap_advanced_monostable;
                    break;
                case "tap_prg_tapp":
                    a = tap_prg_tapp;
                    break;
                case "tap_pos_tapp":
                    a = tap_pos_tapp;
                    break;
                // fl10_, sb_, ne_ and sa_ each list the same eleven endings as st_, from dato_ab
                // to prg_analog_out, and return 65535, that is 0xFFFF, for every one. A call such
                // as getValue("ne_zones_adj") therefore gives 65535, which a caller can tell apart
                // from the 0 of an unlisted name.
                case "fl10_dato_ab":
                    a = 65535;
                    break;
                case "fl10_comando":
                    a = 65535;
                    break;
                case "fl10_base_frame":
                    a = 65535;
                    break;
                case "fl10_status_frame":
                    a = 65535;
                    break;
                case "fl10_valori_letti":
                    a = 65535;
                    break;
                case "fl10_malfunz_uscite":
                    a = 65535;
                    break;
                case "fl10_zones_adj":
                    a = 65535;
                    break;
                case "fl10_prg_zone":
                    a = 65535;
                    break;
                case "fl10_prg_terminal":
                    a = 65535;
                    break;
                case "fl10_advanced_monostable":
                    a = 65535;
                    break;
                case "fl10_prg_analog_out":
                    a = 65535;
                    break;
                case "sb_dato_ab":
                    a = 65535;
                    break;
                case "sb_comando":
                    a = 65535;
                    break;
                case "sb_base_frame":
                    a = 65535;
                    break;
                case "sb_status_frame":
                    a = 65535;
                    break;
                case "sb_valori_letti":
                    a = 65535;
                    break;
                case "sb_malfunz_uscite":
                    a = 65535;
                    break;
                case "sb_zones_adj":
                    a = 65535;
                    break;
                case "sb_prg_zone":
                    a = 65535;
                    break;
                case "sb_prg_terminal":
                    a = 65535;
                    break;
                case "sb_advanced_monostable":
                    a = 65535;
                    break;
                case "sb_prg_analog_out":
                    a = 65535;
                    break;
                case "ne_dato_ab":
                    a = 65535;
                    break;
                case "ne_comando":
                    a = 65535;
                    break;
                case "ne_base_frame":
                    a = 65535;
                    break;
                case "ne_status_frame":
                    a = 65535;
                    break;
                case "ne_valori_letti":
                    a = 65535;
                    break;
                case "ne_malfunz_uscite":
                    a = 65535;
                    break;
                case "ne_zones_adj":
                    a = 65535;
                    break;
                case "ne_prg_zone":
                    a = 65535;
                    break;
                case "ne_prg_terminal":
                    a = 65535;
                    break;
                case "ne_advanced_monostable":
                    a = 65535;
                    break;
                case "ne_prg_analog_out":
                    a = 65535;
                    break;
                case "sa_dato_ab":
                    a = 65535;
                    break;
                case "sa_comando":
                    a = 65535;
                    break;
                case "sa_base_frame":
                    a = 65535;
                    break;
                case "sa_status_frame":
                    a = 65535;
                    break;
                case "sa_valori_letti":
                    a = 65535;
                    break;
                case "sa_malfunz_uscite":
                    a = 65535;
                    break;
                case "sa_zones_adj":
                    a = 65535;
                    break;
                case "sa_prg_zone":
                    a = 65535;
                    break;
                case "sa_prg_terminal":
                    a = 65535;
                    break;
                case "sa_advanced_monostable":
                    a = 65535;
                    break;
                case "sa_prg_analog_out":
                    a = 65535;
                    break;
                // Keys starting with eep_sl_ begin here. Most read members, but
                // eep_sl_GSM_module_revision is fixed at 12 and eep_sl_rubo_spazio at 0.
                case "eep_sl_GSM_module_revision":
                    a = 12;
                    break;
                case "eep_sl_LIMITE_CREDITO":
                    a = eep_sl_LIMITE_CREDITO;
                    break;
                case "eep_sl_SIM900_volume_BALANCE":
                    a = eep_sl_SIM900_volume_BALANCE;
                    break;
                case "eep_sl_SIM900_volume_IN":
                    a = eep_sl_SIM900_volume_IN;
                    break;
                case "eep_sl_SIM900_volume_OUT":
                    a = eep_sl_SIM900_volume_OUT;
                    break;
                case "eep_sl_SOS_auto_SMS":
                    a = eep_sl_SOS_auto_SMS;
                    break;
                case "eep_sl_TEMP_REQ_CREDIT":
                    a = eep_sl_TEMP_REQ_CREDIT;
                    break;
                case "eep_sl_TEMP_RIT_EMERGENCY":
                    a = eep_sl_TEMP_RIT_EMERGENCY;
                    break;
                case "eep_sl_abs_lingua":
                    a = eep_sl_abs_lingua;
                    break;
                case "eep_sl_apn_name":
                    a = eep_sl_apn_name;
                    break;
                case "eep_sl_cloud_info":
                    a = eep_sl_cloud_info;
                    break;
                case "eep_sl_diagnostic_enable":
                    a = eep_sl_diagnostic_enable;
                    break;
                case "eep_sl_domain_name":
                    a = eep_sl_domain_name;
                    break;
                case "eep_sl_dummy_byte_macro":
                    a = eep_sl_dummy_byte_macro;
                    break;
                case "eep_sl_dummy_byte_numtel":
                    a = eep_sl_dummy_byte_numtel;
                    break;
                case "eep_sl_dummy_byte_sms":
                    a = eep_sl_dummy_byte_sms;
                    break;
                case "eep_sl_eventi":
                    a = eep_sl_eventi;
                    break;
                case "eep_sl_factory_data":
                    a = eep_sl_factory_data;
                    break;
                case "eep_sl_fat_messaggi":
                    a = eep_sl_fat_messaggi;
                    break;
                case "eep_sl_greeting":
                    a = eep_sl_greeting;
                    break;
                case "eep_sl_imei_code":
                    a = eep_sl_imei_code;
                    break;
                case "eep_sl_indice_sms":
                    a = eep_sl_indice_sms;
                    break;
                case "eep_sl_macro_sms":
                    a = eep_sl_macro_sms;
                    break;
                case "eep_sl_messaggi":
                    a = eep_sl_messaggi;
                    break;
                case "eep_sl_n_attempts":
                    a = eep_sl_n_attempts;
                    break;
                // eep_sl_n_messages, spring_n_messages and spring_exf_n_messages are three keys,
                // and the prefix selects the member.
                case "eep_sl_n_messages":
                    a = eep_sl_n_messages;
                    break;
                case "eep_sl_numero_telefonico":
                    a = eep_sl_numero_telefonico;
                    break;
                case "eep_sl_option_req_credit":
                    a = eep_sl_option_req_credit;
                    break;
                case "eep_sl_opzioni_generiche":
                    a = eep_sl_opzioni_generiche;
                    break;
                case "eep_sl_panel_codes":
                    a = eep_sl_panel_codes;
                    break;
                case "eep_sl_panel_info":
                    a = eep_sl_panel_info;
                    break;
                case "eep_sl_panel_platform_mem":
                    a = eep_sl_panel_platform_mem;
                    break;
                case "eep_sl_panel_revision_mem":
                    a = eep_sl_panel_revision_mem;
                    break;
                case "eep_sl_param_req_credit":
                    a = eep_sl_param_req_credit;
                    break;
                case "eep_sl_pass_apn":
                    a = eep_sl_pass_apn;
                    break;
                // eep_sl_phone_number and eep_sl_numero_telefonico are two separate keys, and
                // spring_exf_phone_number is a third.
                case "eep_sl_phone_number":
                    a = eep_sl_phone_number;
                    break;
                case "eep_sl_port":
                    a = eep_sl_port;
                    break;
                case "eep_sl_ricevi_deviati":
                    a = eep_sl_ricevi_deviati;
                    break;
                case "eep_sl_rubo_spazio":
                    a = 0;
                    break;
                case "eep_sl_serial_number_prod_16":
                    a = eep_sl_serial_number_prod_16;
                    break;
                case "eep_sl_tel_options":
                    a = eep_sl_tel_options;
                    break;
                case "eep_sl_urls_cloud":
                    a = eep_sl_urls_cloud;
                    break;
                case "eep_sl_user_apn":
                    a = eep_sl_user_apn;
                    break;
                case "eep_sl_user_name":
                    a = eep_sl_user_name;
                    break;
                case "eep_sl_apn_db":
                    a = eep_sl_apn_db;
                    break;
                // Keys starting with pw_ begin here. Most fixed pw_ numbers match an e_ key with a
                // different ending: pw_timer_a 1411 equals e_timer_y, pw_u0rx 63608 equals
                // e_int_ibus_s, and pw_InitClk 62430 equals e_broadcast_off. A pw_ name and an e_
                // name with the same number therefore need not share an ending.
                case "pw_CreateStrings":
                    a = pw_CreateStrings;
                    break;
                case "pw_Exec_S_Command":
                    a = pw_Exec_S_Command;
                    break;
                case "pw_GeneralWarning":
                    a = pw_GeneralWarning;
                    break;
                // pw_Ibus_S reads a member, unlike e_Ibus_S, and pw_count_bit_alim_rx is the pw_
                // key that returns e_Ibus_S's 1370.
                case "pw_Ibus_S":
                    a = pw_Ibus_S;
                    break;
                case "pw_InitAdc":
                    a = pw_InitAdc;
                    break;
                case "pw_InitAll":
                    a = pw_InitAll;
                    break;
                case "pw_InitClk":
                    a = 62430;
                    break;
                case "pw_InitRam":
                    a = pw_InitRam;
                    break;
                case "pw_InitTmr":
                    a = pw_InitTmr;
                    break;
                case "pw_InitUart0":
                    a = pw_InitUart0;
                    break;
                case "pw_InitUart1":
                    a = pw_InitUart1;
                    break;
                case "pw_InitWdg":
                    a = pw_InitWdg;
                    break;
                case "pw_Manage_S_Signal":
                    a = pw_Manage_S_Signal;
                    break;
                case "pw_PortConfigure":
                    a = pw_PortConfigure;
                    break;
                // Fixed at 1034, the number d_numero_seriale_geb and sl_dato_ab return.
                case "pw_PwrProgramData":
                    a = 1034;
                    break;
                case "pw_PwrStatusComplete":
                    a = pw_PwrStatusComplete;
                    break;
                case "pw_PwrStatusFlags":
                    a = pw_PwrStatusFlags;
                    break;
                case "pw_Runtime_Supplier_Manage":
                    a = pw_Runtime_Supplier_Manage;
                    break;
                case "pw_S_reset":
                    a = pw_S_reset;
                    break;
                case "pw_SecTimers":
                    a = pw_SecTimers;
                    break;
                case "pw_SupplyComm":
                    a = pw_SupplyComm;
                    break;
                case "pw_TimersGlb":
                    a = pw_TimersGlb;
                    break;
                case "pw_TransmitBIT0":
                    a = pw_TransmitBIT0;
                    break;
                case "pw_TransmitBIT1":
                    a = pw_TransmitBIT1;
                    break;
                case "pw_TransmitToSerialAlim":
                    a = pw_TransmitToSerialAlim;
                    break;
                // Fixed at 57344, the value e_k_stato_linea returns.
                case "pw_Vector":
                    a = 57344;
                    break;
                case "pw_alim_rx_tx_pointer":
                    a = pw_alim_rx_tx_pointer;
                    break;
                case "pw_bit_di_start":
                    a = pw_bit_di_start;
                    break;
                case "pw_bit_seriale_alim_sample":
                    a = pw_bit_seriale_alim_sample;
                    break;
                // pw_broadcast_off and pw_broadcast_on read members. e_broadcast_off is fixed at
                // 62430, and under pw_ that number comes from pw_InitClk instead.
                case "pw_broadcast_off":
                    a = pw_broadcast_off;
                    break;
                case "pw_broadcast_on":
                    a = pw_broadcast_on;
                    break;
                case "pw_bus_address":
                    a = pw_bus_address;
                    break;
                case "pw_bus_checksum":
                    a = 1410;
                    break;
                case "pw_bus_number":
                    a = pw_bus_number;
                    break;
                case "pw_bus_pointer":
                    a = 1400;
                    break;
                case "pw_comando":
                    a = 1028;
                    break;
                case "pw_controllo_1":
                    a = pw_controllo_1;
                    break;
                case "pw_controllo_2":
                    a = pw_controllo_2;
                    break;
                case "pw_count_bit_alim_rx":
                    a = 1370;
                    break;
                case "pw_count_bit_alim_tx":
                    a = pw_count_bit_alim_tx;
                    break;
                case "pw_count_byte_alim_rx":
                    a = pw_count_byte_alim_rx;
                    break;
                case "pw_count_byte_alim_tx":
                    a = pw_count_byte_alim_tx;
                    break;
                case "pw_count_rewrite":
                    a = 1412;
                    break;
                case "pw_dato_ab":
                    a = 1024;
                    break;
                // Fixed at 1336. pw_panel_voltage, the last case, and e_NetTXVect return the same
                // number.
                case "pw_disponibili":
                    a = 1336;
                    break;
                case "pw_dummy_ram":
                    a = pw_dummy_ram;
                    break;
                case "pw_errori_campo":
                    a = pw_errori_campo;
                    break;
                case "pw_errori_centrale":
                    a = pw_errori_centrale;
                    break;
                case "pw_exec_command":
                    a = pw_exec_command;
                    break;
                case "pw_exit":
                    a = pw_exit;
                    break;
                case "pw_fast_timers":
                    a = pw_fast_timers;
                    break;
                case "pw_flash_program":
                    a = pw_flash_program;
                    break;
                case "pw_flash_regen":
                    a = pw_flash_regen;
                    break;
                case "pw_fronte_di_start":
                    a = pw_fronte_di_start;
                    break;
                case "pw_ibus_baud_rate":
                    a = pw_ibus_baud_rate;
                    break;
                case "pw_ibus_rxtx_buff":
                    a = pw_ibus_rxtx_buff;
                    break;
                case "pw_info_perif":
                    a = pw_info_perif;
                    break;
                case "pw_int_ibus_s":
                    a = pw_int_ibus_s;
                    break;
                case "pw_invio_dati_alim":
                    a = pw_invio_dati_alim;
                    break;
                case "pw_jr_erase":
                    a = pw_jr_erase;
                    break;
                case "pw_k_baud_rate":
                    a = pw_k_baud_rate;
                    break;
                case "pw_k_tempo_controllo_bus":
                    a = pw_k_tempo_controllo_bus;
                    break;
                case "pw_k_timer_a":
                    a = pw_k_timer_a;
                    break;
                case "pw_main":
                    a = pw_main;
                    break;
                case "pw_mask":
                    a = pw_mask;
                    break;
                case "pw_mask_not":
                    a = pw_mask_not;
                    break;
                case "pw_net_count_fm_rx":
                    a = pw_net_count_fm_rx;
                    break;
                case "pw_net_functions":
                    a = pw_net_functions;
                    break;
                case "pw_net_rx1_Wait_for_end":
                    a = pw_net_rx1_Wait_for_end;
                    break;
                case "pw_net_rx1_for_write":
                    a = pw_net_rx1_for_write;
                    break;
                case "pw_net_rx_quiet":
                    a = pw_net_rx_quiet;
                    break;
                case "pw_net_tx1_send":
                    a = pw_net_tx1_send;
                    break;
                case "pw_net_tx1_send_last":
                    a = pw_net_tx1_send_last;
                    break;
                // Fixed at 1030, the number returned by d_status_frame_geb, e_status_frame and
                // p_status_frame_geb, not the 1122 of d_numero_seriale.
                case "pw_numero_seriale":
                    a = 1030;
                    break;
                case "pw_output":
                    a = pw_output;
                    break;
                case "pw_p_serial_alim":
                    a = pw_p_serial_alim;
                    break;
                case "pw_pre_1_min":
                    a = pw_pre_1_min;
                    break;
                case "pw_prod_date_time":
                    a = 65220;
                    break;
                case "pw_random_number":
                    a = 65228;
                    break;
                case "pw_refresh_net_timer":
                    a = pw_refresh_net_timer;
                    break;
                case "pw_reset_net":
                    a = pw_reset_net;
                    break;
                case "pw_revision":
                    a = 65234;
                    break;
                case "pw_ricevi_dati_campo":
                    a = pw_ricevi_dati_campo;
                    break;
                case "pw_ricezione_campo":
                    a = pw_ricezione_campo;
                    break;
                case "pw_ricezione_centrale":
                    a = pw_ricezione_centrale;
                    break;
                case "pw_rx_tx_alim_buffer":
                    a = pw_rx_tx_alim_buffer;
                    break;
                case "pw_sec_timers":
                    a = 1413;
                    break;
                case "pw_serial_char":
                    a = pw_serial_char;
                    break;
                case "pw_serial_number":
                    a = 65216;
                    break;
                case "pw_start_rx_alim_low":
                    a = pw_start_rx_alim_low;
                    break;
                case "pw_state_serial_alim":
                    a = pw_state_serial_alim;
                    break;
                // Fixed at 1360, the value e_smart_timers returns, while pw_sys1 reads a member.
                case "pw_sys0":
                    a = 1360;
                    break;
                case "pw_sys1":
                    a = pw_sys1;
                    break;
                case "pw_sys_timers":
                    a = 1419;
                    break;
                case "pw_tempo_controllo_bus":
                    a = pw_tempo_controllo_bus;
                    break;
                case "pw_test":
                    a = pw_test;
                    break;
                // Fixed at 1411, shared with e_timer_y. pw_k_timer_a and pw_vect_timer_a are
                // separate keys that read members.
                case "pw_timer_a":
                    a = 1411;
                    break;
                case "pw_u0rx":
                    a = 63608;
                    break;
                case "pw_u0tx":
                    a = pw_u0tx;
                    break;
                case "pw_u1rx":
                    a = pw_u1rx;
                    break;
                // Fixed at 1402, and pw_u1tx_vect is fixed at 1406; these are the values
                // e_out_tobe_on and e_out_beep return. pw_u1rx and pw_u1tx, without _vect, read
                // members.
                case "pw_u1rx_vect":
                    a = 1402;
                    break;
                case "pw_u1tx":
                    a = pw_u1tx;
                    break;
                case "pw_u1tx_vect":
                    a = 1406;
                    break;
                case "pw_vcc_trim":
                    a = 65232;
                    break;
                case "pw_vect_timer_a":
                    a = pw_vect_timer_a;
                    break;
                case "pw_vect_timer_b":
                    a = pw_vect_timer_b;
                    break;
                case "pw_vect_timer_c":
                    a = pw_vect_timer_c;
                    break;
                case "pw_wdt_control":
                    a = pw_wdt_control;
                    break;
                case "pw_wdt_refresh":
                    a = pw_wdt_refresh;
                    break;
                case "pw_wdt_vect":
                    a = pw_wdt_vect;
                    break;
                case "pw_dummy_int":
                    a = pw_dummy_int;
                    break;
                case "pw_start":
                    a = pw_start;
                    break;
                // Last case of the switch, fixed at 1336 like pw_disponibili. Any name not matched
                // here or by an earlier label leaves a at 0.
                case "pw_panel_voltage":
                    a = 1336;
                    break;
            }
            // The single exit: returns the value set by the matching case, or the initial 0 when
            // nothing matched, so an unknown name never raises an exception.
            return a;
        }
    }
}
