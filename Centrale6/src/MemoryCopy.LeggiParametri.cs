/*
 * Copies alarm-panel configuration between the panel's memory map and a general.Tag_RAM_Globale
 * passed by ref, using raw byte blocks moved by read_d_d and write_d_d at mappaRam addresses.
 * Every reader allocates one buffer per block, treats a status of 0 as success, and decodes into
 * the structure only when the reads it checks have all succeeded; otherwise it returns false with
 * the structure unchanged. Option flags share the single 64-bit Opzioni field, where bit n of
 * eep_options byte k becomes bit 8k+n. The telephone, keypad, reader and panel readers each copy a
 * different, non-overlapping set of those bits from the same block, so they can run in any order.
 * Multi-byte numbers are assembled low byte first, and the macro routines handle either the whole
 * table or the single entry chosen by quale.
 */
using System;
using System.Security.Cryptography;
using System.Windows.Forms;
using Microsoft.VisualBasic;

using myLib;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinChart;


namespace Centrale6
{
    public partial class MemoryCopy
    {

        #region spostamenti



        /// <summary>
        /// Dispatches on the first three characters of the firmware string. Every prefix, including
        /// unknown ones, goes to ScriviModiInserimento_40, so any firmware behaves like "4.0" here.
        /// </summary>
        public bool ScriviModiInserimento(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // Requires _Firmware to hold at least three characters, because Substring(0, 3) throws
            // on a shorter string.
            string mver = _Firmware.Substring(0, 3);
            switch (mver)
            {
                case "4.0":
                    return ScriviModiInserimento_40(ref _ram, quale);
                case "5.0":
                    return ScriviModiInserimento_40(ref _ram, quale);
                default:
                    return ScriviModiInserimento_40(ref _ram, quale);
            }
        }

        /// <summary>
        /// Reads macro icon bytes, one byte per macro starting at exf_prg_macro. When quale equals
        /// general.LEGGI_TUTTI it fetches the whole table; otherwise quale is both the index into
        /// _ram.Macro and the byte offset from the table start. Returns false if the read status is
        /// nonzero, and in that case no icon is changed.
        /// </summary>
        public bool LeggiMacro(ref general.Tag_RAM_Globale _ram, int quale)
        {
            if (quale == general.LEGGI_TUTTI)
            {
                // The buffer and the read span the full MAX_NUM_STRUCT_MACRO table, even though
                // only _MAX_NUM_MACRO entries are copied out below.
                byte[] mBuf = new byte[mappaRam.MAX_NUM_STRUCT_MACRO];
                if (read_d_d(ref mBuf, mappaRam.MAX_NUM_STRUCT_MACRO, mappaRam.exf_prg_macro, mappaRam.MAX_NUM_STRUCT_MACRO, 0xFF) == 0)
                {
                    // The loop bound must not exceed MAX_NUM_STRUCT_MACRO or the Macro array
                    // length, or indexing throws. The byte counter also limits the bound to 255.
                    for (byte i = 0; i < _MAX_NUM_MACRO; i++)
                    {
                        _ram.Macro[i].icona = mBuf[i];
                    }

                }
                else
                {
                    return false;
                }
            }
            else
            {
                byte[] mBuf = new byte[1];
                // Single-entry read: for quale = 3 it reads one byte at exf_prg_macro + 3 into
                // Macro[3]. quale is not range-checked, so it must be a valid index.
                if (read_d_d(ref mBuf, 1, mappaRam.exf_prg_macro + quale, 1, 0xFF) == 0)
                {
                    _ram.Macro[quale].icona = mBuf[0];
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Mirror of LeggiMacro that writes icons back, using the same LEGGI_TUTTI sentinel and the
        /// same one-byte-per-macro layout. The result is true only when write_d_d returns 0.
        /// </summary>
        public bool ScriviMacro(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte i;
            if (quale == general.LEGGI_TUTTI)
            {
                // A new byte array starts zeroed. Slots from general.MAX_NUM_MACRO up to
                // MAX_NUM_STRUCT_MACRO are not filled by the loop, so the whole-table write stores
                // zeros there.
                byte[] mBuf = new byte[mappaRam.MAX_NUM_STRUCT_MACRO];
                for (i = 0; i < general.MAX_NUM_MACRO; i++)
                {
                    mBuf[i] = _ram.Macro[i].icona;
                }

                // The whole table goes out in one write, so one failing status rejects every entry
                // together.
                if (write_d_d(mBuf, mappaRam.MAX_NUM_STRUCT_MACRO, mappaRam.exf_prg_macro, mappaRam.MAX_NUM_STRUCT_MACRO, 0xFF) == 0)
                {
                    return true;
                }

                return false;
            }
            else
            {
                byte[] mBuf = new byte[1];
                mBuf[0] = _ram.Macro[quale].icona;

                // Writes only the byte at exf_prg_macro + quale and leaves the other macros in
                // memory untouched.
                if (write_d_d(mBuf, 1, mappaRam.exf_prg_macro + quale, 1, 0xFF) == 0)
                {
                    return true;
                }
                return false;
            }

        }

        #region load

        /// <summary>
        /// Loads the telephone options, the ring sensitivity and the line-loss delay. Success
        /// requires only the first two reads. On failure nothing in _ram is changed and the method
        /// returns false.
        /// </summary>
        public bool LeggiParametriTelefono(ref general.Tag_RAM_Globale _ram)
        {
            byte err = 0xFF;
            byte err1 = 0xFF;

            byte[] mbuf = new byte[6];
            byte[] mbuf1 = new byte[1];
            byte[] mbuf2 = new byte[1];
            // Only the first six option bytes are needed here. The statuses are kept so they can
            // be checked together below.
            err = read_d_d(ref mbuf, 6, mappaRam.eep_options, 6, 0xFF);
            err1 = read_d_d(ref mbuf1, 1, mappaRam.exf_sensib_squillo, 1, 0xFF);
            // The status of this read is discarded, so ritardo_tel_OFF gets whatever mbuf2 holds
            // even when this read fails.
            read_d_d(ref mbuf2, 1, mappaRam.exf_ritardo_mancanza_linea, 1, 0xFF);

            // The non-short-circuit & only combines values that are already computed, because all
            // three reads have run by this point.
            if ((err == 0) & (err1 == 0))
            {
                // Each flag keeps its position: byte k bit n goes to Opzioni bit 8k+n. For
                // example, mbuf[1] bit 6 becomes bit 14 and mbuf[5] bit 0 becomes bit 40. Bits not
                // listed here are left as they were, because the other readers own them.
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 0, myLib.general.IsBitSet(mbuf[0], 0));  //opt_tel 
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 1, myLib.general.IsBitSet(mbuf[0], 1)); //opt_tel_prio
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 2, myLib.general.IsBitSet(mbuf[0], 2)); //opt_tel_4_plus_1
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 3, myLib.general.IsBitSet(mbuf[0], 3)); //opt_coommut_in_down
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 4, myLib.general.IsBitSet(mbuf[0], 4)); //opt_FlipFlopDTMFCom CHIAMATE COINCIDENTI
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 5, myLib.general.IsBitSet(mbuf[0], 5)); //disab_chiam_vivavoce 
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 6, myLib.general.IsBitSet(mbuf[0], 6)); //opt_risp_au_tot_nchiam

                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 8, myLib.general.IsBitSet(mbuf[1], 0));  //opt_tel_staz_dt
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 9, myLib.general.IsBitSet(mbuf[1], 1));  //opt_SegUltimoCAV
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 14, myLib.general.IsBitSet(mbuf[1], 6));   //opt_mess_risp_prealm

                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 16, myLib.general.IsBitSet(mbuf[2], 0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 17, myLib.general.IsBitSet(mbuf[2], 1));

                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 29, myLib.general.IsBitSet(mbuf[3], 5));  //opt_squil_imp_ISDN
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 30, myLib.general.IsBitSet(mbuf[3], 6));  //opt_aggr_cli
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 31, myLib.general.IsBitSet(mbuf[3], 7));  //opt_no_sir_voce

                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 40, myLib.general.IsBitSet(mbuf[5], 0));  //opt_play_descr_ingress
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 42, myLib.general.IsBitSet(mbuf[5], 2));  //opt_play_msg_ingr_tast_utente
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 43, myLib.general.IsBitSet(mbuf[5], 3));  //opt_play_msg_ingr_tast_install
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 45, myLib.general.IsBitSet(mbuf[5], 5));  //opt_tentativi_conv_hex
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 46, myLib.general.IsBitSet(mbuf[5], 6));  //opt_num_clienti



                // Both single-byte values are stored raw, with no scaling or range check.
                _ram.Centrale.SensSquilli = mbuf1[0];
                _ram.Centrale.ritardo_tel_OFF = mbuf2[0];
                return true;
            }
            return false;
        }

        /// <summary>
        /// Copies the three keypad-related flags from the first five option bytes: bits 11 and 12
        /// from byte 1 and bit 34 from byte 4, following the same 8k+n mapping. Returns false
        /// without touching _ram if the read fails.
        /// </summary>
        public bool LeggiParametriTastiere(ref general.Tag_RAM_Globale _ram)
        {
            byte[] mbuf = new byte[5];

            if (read_d_d(ref mbuf, 5, mappaRam.eep_options, 5, 0xFF) == 0)
            {
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 11, myLib.general.IsBitSet(mbuf[1], 3));  //opt_no_block_on_force
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 12, myLib.general.IsBitSet(mbuf[1], 4));   //opt_disab_all_aux_on
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 34, myLib.general.IsBitSet(mbuf[4], 2));   //opt_menu_mancante_tast_senza_serv  
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads only the first three option bytes, because the single flag it needs is bit 2 of
        /// byte 1, which maps to Opzioni bit 10.
        /// </summary>
        public bool LeggiParametriLettori(ref general.Tag_RAM_Globale _ram)
        {
            byte[] mbuf = new byte[3];

            if (read_d_d(ref mbuf, 3, mappaRam.eep_options, 3, 0xFF) == 0)
            {
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 10, myLib.general.IsBitSet(mbuf[1], 2));   //opt_gest_pmr
            }
            else
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Loads one raw byte into t_mess_locale. Returns false and leaves the field unchanged if
        /// the read fails.
        /// </summary>
        public bool LeggiMessTast(ref general.Tag_RAM_Globale _ram)
        {
            byte[] mbuf = new byte[1];

            if (read_d_d(ref mbuf, 1, mappaRam.exf_time_mess_on_kbd, 1, 0xFF) == 0)
            {
                _ram.Centrale.t_mess_locale = mbuf[0];
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads the general panel settings from seventeen memory blocks: the remaining option
        /// bits, bus speed, delays, the clock, four periodic events, the description, network
        /// address data, IP services, cloud settings and user-menu flags. Sixteen read statuses
        /// must all be 0 before anything is decoded, so a failure leaves _ram as it was.
        /// </summary>
        public bool LeggiParametriCentrale_40(ref general.Tag_RAM_Globale _ram)
        {
            UInt32 mTG;
            byte err = 0xFF;
            byte err1 = 0xFF;
            byte err2 = 0xFF;
            byte err3 = 0xFF;
            byte err4 = 0xFF;
            byte err5 = 0xFF;
            byte err6 = 0xFF;
            byte err7 = 0xFF;
            byte err8 = 0xFF;
            byte err9 = 0xFF;
            byte err10 = 0xFF;
            byte err11 = 0xFF;
            byte err12 = 0xFF;
            byte err13 = 0xFF;
            byte err14 = 0xFF;
            byte err15 = 0xFF;
            byte[] mbuf = new byte[8];
            byte[] mbuf1 = new byte[1];
            byte[] mbuf2 = new byte[1];
            byte[] mbuf3 = new byte[4];
            byte[] mbuf4 = new byte[16];
            byte[] mbuf5 = new byte[8];
            byte[] mbuf6 = new byte[1];
            byte[] mbuf7 = new byte[1];
            byte[] mbuf9 = new byte[4];
            byte[] mbuf10 = new byte[50];
            byte[] mbuf11 = new byte[4];
            byte[] mbuf12 = new byte[2];
            byte[] mbuf13 = new byte[113];
            byte[] mbuf14 = new byte[265];
            byte[] mbuf15 = new byte[1];
            byte[] mbuf16 = new byte[1];
            byte[] mbuf17 = new byte[4];

            // Reads eight option bytes, two more than the telephone reader, because this method
            // also owns the flags held in bytes 6 and 7.
            err = read_d_d(ref mbuf, 8, mappaRam.eep_options, 8, 0xFF);
            err1 = read_d_d(ref mbuf1, 1, mappaRam.exf_bus_baudrate, 1, 0xFF);
            err2 = read_d_d(ref mbuf2, 1, mappaRam.exf_delay_fault_ac, 1, 0xFF);
            err3 = read_d_d(ref mbuf4, 16, mappaRam.eep_evt_periodico, 16, 0xFF);
            err4 = read_d_d(ref mbuf5, 8, mappaRam.eep_periodicita, 8, 0xFF);
            err5 = read_d_d(ref mbuf6, 1, mappaRam.exf_supervisione_wls, 1, 0xFF);
            err6 = read_d_d(ref mbuf7, 1, mappaRam.exf_ritardo_batt_bassa, 1, 0xFF);
            err7 = read_d_d(ref mbuf3, 4, mappaRam.eep_guasti_non_pronto, 4, 0xFF);
            err8 = read_d_d(ref mbuf9, 4, mappaRam.eep_time_cnt, 4, 0xFF);
            // The description block's status is not kept, so a failed read here does not stop the
            // decode and Descrizione is built from whatever the buffer holds.
            read_d_d(ref mbuf10, 50, mappaRam.exf_peppe_data, 50, 0xFF);
            err9 = read_d_d(ref mbuf11, 4, mappaRam.eep_opt_per_ev, 4, 0xFF);
            // Two bytes at offset 214 inside the exf_prg_wifi block hold the connection-test
            // interval.
            err10 = read_d_d(ref mbuf12, 2, mappaRam.exf_prg_wifi + 214, 2, 0xFF);
            err11 = read_d_d(ref mbuf13, 113, mappaRam.exf_net_address, 113, 0xFF);
            err12 = read_d_d(ref mbuf14, 265, mappaRam.exf_net_services, 265, 0xFF);
            err13 = read_d_d(ref mbuf15, 1, mappaRam.exf_prg_can_cloud, 1, 0xFF);
            // This is the same byte as offset 260 of the 265-byte services block read above. It is
            // fetched again on its own and stored in ModalitaCloud, while the copy inside mbuf14
            // goes to cloud.enabled.
            err14 = read_d_d(ref mbuf16, 1, mappaRam.exf_net_services + 260, 1, 0xFF);
            err15 = read_d_d(ref mbuf17, 4, mappaRam.exf_options_all, 4, 0xFF);

            // OR-ing the status bytes gives zero only if every one is zero, so any single nonzero
            // status sends the method to return false.
            if ((err | err1 | err2 | err3 | err4 | err5 | err6 | err7 | err8 | err9 | err10 | err11 | err12 | err13 | err14 | err15) == 0)
            {
                // The same byte-k bit-n to Opzioni bit 8k+n rule applies: mbuf[6] bit 2 gives bit
                // 50 and mbuf[7] bit 2 gives bit 58. Bits 50 and 48 appear out of order, but each
                // SetBit64 only touches its own bit, so the order does not matter.
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 7, myLib.general.IsBitSet(mbuf[0], 7));  //opt_q_chime
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 13, myLib.general.IsBitSet(mbuf[1], 5));   //opt_verif_ricon_rete
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 15, myLib.general.IsBitSet(mbuf[1], 7));   //opt_verif_rete_350

                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 18, myLib.general.IsBitSet(mbuf[2], 2));  //opt_log_autom_ricon
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 20, myLib.general.IsBitSet(mbuf[2], 4));  //opt_buzz_inib
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 21, myLib.general.IsBitSet(mbuf[2], 5));  //opt_av_batt_bassa
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 22, myLib.general.IsBitSet(mbuf[2], 6));  // opt_sost_failure_tecn 
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 23, myLib.general.IsBitSet(mbuf[2], 7));   // opt_gest_predis 

                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 24, myLib.general.IsBitSet(mbuf[3], 0));   //opt_tecn_non_gest
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 25, myLib.general.IsBitSet(mbuf[3], 1));   //opt_mess_test
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 26, myLib.general.IsBitSet(mbuf[3], 2));   //opt_mess_test_8
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 27, myLib.general.IsBitSet(mbuf[3], 3));  //opt_mess_test_tot
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 28, myLib.general.IsBitSet(mbuf[3], 4));   //opt_veloce_prealarm 

                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 32, myLib.general.IsBitSet(mbuf[4], 0));  //opt_fault_as_msg
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 33, myLib.general.IsBitSet(mbuf[4], 1));  //opt_ev_per_in_allarme
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 35, myLib.general.IsBitSet(mbuf[4], 3));  //opt_esclusioni
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 36, myLib.general.IsBitSet(mbuf[4], 4));  //opt_abil_panne
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 37, myLib.general.IsBitSet(mbuf[4], 5));  //opt_gest_pmr
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 38, myLib.general.IsBitSet(mbuf[4], 6));  //opt_no_error
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 39, myLib.general.IsBitSet(mbuf[4], 7));  //opt_block_forced

                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 44, myLib.general.IsBitSet(mbuf[5], 4));  //opt_dat_ora_su_tast_size
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 47, myLib.general.IsBitSet(mbuf[5], 7));  //opt_disab_supervis

                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 50, myLib.general.IsBitSet(mbuf[6], 2));  //opt_dipendenza_preall

                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 48, myLib.general.IsBitSet(mbuf[6], 0));  //opt_ext_mod_exp
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 49, myLib.general.IsBitSet(mbuf[6], 1));  //MemConn
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 51, myLib.general.IsBitSet(mbuf[6], 3));  //opt_uscVDC
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 53, myLib.general.IsBitSet(mbuf[6], 5));  //SimBridge
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 54, myLib.general.IsBitSet(mbuf[6], 6));  //imp_micro
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 55, myLib.general.IsBitSet(mbuf[6], 7));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 56, myLib.general.IsBitSet(mbuf[7], 0));  //opt_gsm_mod
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 57, myLib.general.IsBitSet(mbuf[7], 1));  //sempre_allarme
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 58, myLib.general.IsBitSet(mbuf[7], 2));  //opt_cOutrigItv

                _ram.Centrale.ibus_baudrate = mbuf1[0];
                _ram.Centrale.ritardo_rete_OFF = mbuf2[0];

                // The panel clock saved in eep_time_cnt: little-endian seconds from 2000-01-01.
                mTG = (UInt32)(mbuf9[3] << 24 | mbuf9[2] << 16 | mbuf9[1] << 8 | mbuf9[0]);
                // The count is added to the base date as seconds. For example, bytes 0x80 0x51
                // 0x01 0x00 give 0x00015180 = 86400, which is exactly one day after the base. The
                // byte shifts produce an int, and the UInt32 cast keeps counts with the top bit
                // set positive.
                _ram.Centrale.DataOra = DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOra = _ram.Centrale.DataOra.AddSeconds((double)mTG);

                // mbuf4 holds four 4-byte little-endian second counts, one per periodic event, at
                // offsets 0, 4, 8 and 12. The first count is used for DataOraEP and again for
                // entry 0 below.
                mTG = (UInt32)(mbuf4[3] << 24 | mbuf4[2] << 16 | mbuf4[1] << 8 | mbuf4[0]);
                _ram.Centrale.DataOraEP = DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP = _ram.Centrale.DataOraEP.AddSeconds((double)mTG);

                _ram.Centrale.DataOraEP_4[0].DataOraEP_4 = DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP_4[0].DataOraEP_4 = _ram.Centrale.DataOraEP_4[0].DataOraEP_4.AddSeconds((double)mTG);

                // mbuf11 has one byte per periodic event: bit 1 is stored as ev_per_in_min and bit
                // 0 as ev_per_continuo, each as 0 or 1.
                _ram.Centrale.DataOraEP_4[0].ev_per_in_min = (System.Convert.ToByte(myLib.general.IsBitSet(mbuf11[0], 1)));
                _ram.Centrale.DataOraEP_4[0].ev_per_continuo = System.Convert.ToByte(myLib.general.IsBitSet(mbuf11[0], 0));

                // mbuf5 holds four 16-bit periods at offsets 0, 2, 4 and 6. BitConverter uses the
                // host byte order, and casting the Int16 to UInt16 keeps the bit pattern, so on a
                // little-endian host bytes 0x10 0x0E give 3600.
                _ram.Centrale.t_ev_periodico = (UInt16)BitConverter.ToInt16(mbuf5, 0);
                _ram.Centrale.t_ev_periodico_4[0] = (UInt16)BitConverter.ToInt16(mbuf5, 0);

                // Entries 1 to 3 repeat the entry-0 decoding, each using the next 4-byte slice of
                // mbuf4, the next byte of mbuf11 and the next 2-byte slice of mbuf5.
                mTG = (UInt32)(mbuf4[7] << 24 | mbuf4[6] << 16 | mbuf4[5] << 8 | mbuf4[4]);
                _ram.Centrale.DataOraEP_4[1].DataOraEP_4 = DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP_4[1].DataOraEP_4 = _ram.Centrale.DataOraEP_4[1].DataOraEP_4.AddSeconds((double)mTG);
                _ram.Centrale.DataOraEP_4[1].ev_per_in_min = System.Convert.ToByte(myLib.general.IsBitSet(mbuf11[1], 1));
                _ram.Centrale.DataOraEP_4[1].ev_per_continuo = System.Convert.ToByte(myLib.general.IsBitSet(mbuf11[1], 0));
                _ram.Centrale.t_ev_periodico_4[1] = (UInt16)BitConverter.ToInt16(mbuf5, 2);

                mTG = (UInt32)(mbuf4[11] << 24 | mbuf4[10] << 16 | mbuf4[9] << 8 | mbuf4[8]);
                _ram.Centrale.DataOraEP_4[2].DataOraEP_4 = DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP_4[2].DataOraEP_4 = _ram.Centrale.DataOraEP_4[2].DataOraEP_4.AddSeconds((double)mTG);
                _ram.Centrale.DataOraEP_4[2].ev_per_in_min = System.Convert.ToByte(myLib.general.IsBitSet(mbuf11[2], 1));
                _ram.Centrale.DataOraEP_4[2].ev_per_continuo = System.Convert.ToByte(myLib.general.IsBitSet(mbuf11[2], 0));
                _ram.Centrale.t_ev_periodico_4[2] = (UInt16)BitConverter.ToInt16(mbuf5, 4);

                mTG = (UInt32)(mbuf4[15] << 24 | mbuf4[14] << 16 | mbuf4[13] << 8 | mbuf4[12]);
                _ram.Centrale.DataOraEP_4[3].DataOraEP_4 = DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP_4[3].DataOraEP_4 = _ram.Centrale.DataOraEP_4[3].DataOraEP_4.AddSeconds((double)mTG);
                _ram.Centrale.DataOraEP_4[3].ev_per_in_min = System.Convert.ToByte(myLib.general.IsBitSet(mbuf11[3], 1));
                _ram.Centrale.DataOraEP_4[3].ev_per_continuo = System.Convert.ToByte(myLib.general.IsBitSet(mbuf11[3], 0));
                _ram.Centrale.t_ev_periodico_4[3] = (UInt16)BitConverter.ToInt16(mbuf5, 6);

                _ram.Centrale.t_superv_viaradio = mbuf6[0];
                _ram.Centrale.ritardo_batt_bassa = mbuf7[0];
                // The four fault bytes are reinterpreted as one 32-bit value in host byte order,
                // and the cast to UInt32 keeps the bit pattern.
                _ram.Centrale.guasti_non_pronto = (UInt32)BitConverter.ToInt32(mbuf3, 0);

                // The 50-byte field is trimmed after extraction, so padding spaces do not show up
                // in the description.
                _ram.Centrale.Descrizione = MyGetString(mbuf10, 0, 50);
                _ram.Centrale.Descrizione = _ram.Centrale.Descrizione.Trim();
                // The two wifi-block bytes are read as one 16-bit interval in host byte order.
                _ram.Centrale.TestConnessioneIP.Intervallo = (UInt16)BitConverter.ToUInt16(mbuf12, 0);

                // Network block layout: bytes 0-3 address, 4-7 mask, 8-11 gateway, 12-15 DNS, each
                // stored low byte first. Address bytes 192, 168, 1, 10 therefore become
                // 0x0A01A8C0.
                _ram.Centrale.ConnessioneIP.IPAddress = (UInt32)(mbuf13[3] << 24 | mbuf13[2] << 16 | mbuf13[1] << 8 | mbuf13[0]);
                _ram.Centrale.ConnessioneIP.Subnet_mask = (UInt32)(mbuf13[7] << 24 | mbuf13[6] << 16 | mbuf13[5] << 8 | mbuf13[4]);
                _ram.Centrale.ConnessioneIP.gateway = (UInt32)(mbuf13[11] << 24 | mbuf13[10] << 16 | mbuf13[9] << 8 | mbuf13[8]);
                _ram.Centrale.ConnessioneIP.dns = (UInt32)(mbuf13[15] << 24 | mbuf13[14] << 16 | mbuf13[13] << 8 | mbuf13[12]);
                // The three ports sit at offsets 16, 18 and 20, each low byte first, so bytes 0x50
                // 0x00 give port 80. Byte 22 is the DHCP flag, stored raw.
                _ram.Centrale.ConnessioneIP.com_port = (UInt16)(mbuf13[17] << 8 | mbuf13[16]);
                _ram.Centrale.ConnessioneIP.web_port = (UInt16)(mbuf13[19] << 8 | mbuf13[18]);
                _ram.Centrale.ConnessioneIP.ssl_port = (UInt16)(mbuf13[21] << 8 | mbuf13[20]);
                _ram.Centrale.ConnessioneIP.dhcp = (byte)(mbuf13[22]);
                // No user name is decoded from this block, so it is always reset to an empty
                // string.
                _ram.Centrale.ConnessioneIP.UserName = "";
                // The password occupies 30 bytes starting at offset 83, the last bytes of the
                // 113-byte buffer. Bytes 23-82 are not decoded here.
                _ram.Centrale.ConnessioneIP.Password = MyGetString(mbuf13, 83, 30);
                _ram.Centrale.ConnessioneIP.Password = _ram.Centrale.ConnessioneIP.Password.Replace("\0", ""); // null viene interpretato come blank
                _ram.Centrale.ConnessioneIP.Password = _ram.Centrale.ConnessioneIP.Password.Trim();

                // Services block layout: byte 0 protocol, 1-60 domain, 61-120 user, 121-150
                // password, 151-154 DDNS refresh, 155-254 NTP server, 255-258 NTP refresh, 259
                // UPnP, 260 cloud, 261-262 Modbus port, 263-264 Modbus code.
                _ram.Centrale.ServiziIP.ddns.proto = (byte)(mbuf14[0]);
                _ram.Centrale.ServiziIP.ddns.domain = MyGetString(mbuf14, 1, 60);
                _ram.Centrale.ServiziIP.ddns.domain = _ram.Centrale.ServiziIP.ddns.domain.Trim();
                _ram.Centrale.ServiziIP.ddns.user = MyGetString(mbuf14, 61, 60);
                _ram.Centrale.ServiziIP.ddns.user = _ram.Centrale.ServiziIP.ddns.user.Trim();
                _ram.Centrale.ServiziIP.ddns.pass = MyGetString(mbuf14, 121, 30);
                _ram.Centrale.ServiziIP.ddns.pass = _ram.Centrale.ServiziIP.ddns.pass.Trim();

                // The refresh value is four bytes assembled low byte first, right after the
                // 30-byte password field.
                _ram.Centrale.ServiziIP.ddns.refresh = (UInt32)(mbuf14[154] << 24 | mbuf14[153] << 16 | mbuf14[152] << 8 | mbuf14[151]);

                _ram.Centrale.ServiziIP.ntp.server = MyGetString(mbuf14, 155, 100);
                _ram.Centrale.ServiziIP.ntp.server = _ram.Centrale.ServiziIP.ntp.server.Trim();

                _ram.Centrale.ServiziIP.ntp.refresh = (UInt32)(mbuf14[258] << 24 | mbuf14[257] << 16 | mbuf14[256] << 8 | mbuf14[255]);
                // Sel is derived rather than stored: NTP counts as selected whenever its refresh
                // value is nonzero, so a zero refresh reads back as disabled.
                _ram.Centrale.ServiziIP.ntp.Sel = (_ram.Centrale.ServiziIP.ntp.refresh != 0);

                _ram.Centrale.ServiziIP.upnp.enabled = (byte)(mbuf14[259]);
                _ram.Centrale.ServiziIP.cloud.enabled = (byte)(mbuf14[260]);

                _ram.Centrale.ServiziIP.modbus.port = (UInt16)(mbuf14[262] << 8 | mbuf14[261]);
                _ram.Centrale.ServiziIP.modbus.code = (UInt16)(mbuf14[264] << 8 | mbuf14[263]);
                // The same derivation is used for Modbus, which counts as selected only when its
                // port is nonzero. The code at offsets 263-264 is kept either way.
                _ram.Centrale.ServiziIP.modbus.Sel = (_ram.Centrale.ServiziIP.modbus.port != 0);

                // Both cloud bytes are stored raw, with no bit decoding.
                _ram.Centrale.OpzioniCloud = mbuf15[0];
                _ram.Centrale.ModalitaCloud = mbuf16[0];

                // Only bits 0-3 of the first exf_options_all byte are used; each becomes a 0 or 1
                // flag in the user menu. The other three bytes are read but not decoded.
                _ram.Centrale.Menu_Utente.opt_all_stop_sirene = System.Convert.ToByte(myLib.general.IsBitSet(mbuf17[0], 0) == true ? 1 : 0);
                _ram.Centrale.Menu_Utente.opt_all_disinserimento = System.Convert.ToByte(myLib.general.IsBitSet(mbuf17[0], 1) == true ? 1 : 0);
                _ram.Centrale.Menu_Utente.opt_all_stop_telefonate = System.Convert.ToByte(myLib.general.IsBitSet(mbuf17[0], 2) == true ? 1 : 0);
                _ram.Centrale.Menu_Utente.opt_all_cancella_memorie = System.Convert.ToByte(myLib.general.IsBitSet(mbuf17[0], 3) == true ? 1 : 0);

            }
            else
            {
                return false;
            }
            return true;
        }


        #endregion











        #endregion
    }
}
