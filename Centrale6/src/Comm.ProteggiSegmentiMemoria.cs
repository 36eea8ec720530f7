/*
 * Sends a changed configuration to a control panel one block at a time, and reads or writes a few
 * single values on it. The fast write builds byte images of the old and the new configuration and
 * lets compare_programming_data list the changed blocks. Before each block is written, the panel's
 * own current bytes are copied over any protected range the block touches, so those ranges are
 * written back as the panel already holds them. Which ranges are protected, and which write
 * routine ScritturaGenerale uses, depend on the first three characters of _cliente.Firmware. The
 * fast write reads the firmware revision first, switches programming mode on before the first
 * block and off after the last, and closes the connection on each of its exits. Smaller helpers
 * read and write the two cloud ports, read serial number, description and brand, format a firmware
 * tag, test a partition mask and check a PIN for the master type.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using System.Security.Cryptography;
using System.Security;
using System.Linq.Expressions;
using System.Diagnostics.Eventing.Reader;
using System.ServiceModel;
using Infragistics.Shared;
using Personal;
using System.Runtime.InteropServices.ComTypes;
using System.Globalization;
using myLib;
using System.Net.Sockets;
using static Centrale6.general;

namespace Centrale6
{
    public partial class Comm
    {

        #region Funzioni

        /// <summary>
        /// Keeps one protected byte as the panel has it. If addr_prot lies between addr_start and
        /// addr_start + numbyte, both ends included, the byte is read from the panel and stored at
        /// its buffer position. addr_start - addr_loc_start is the offset between panel addresses
        /// and buffer indexes. For example, addr_start 1000, addr_loc_start 0 and addr_prot 1005
        /// give index 5. Outside that range nothing is read and MyBuffer is left as it was.
        /// </summary>
        private void ProteggiLocazioneMemoria(ref byte[] MyBuffer, int addr_prot, int addr_start, uint addr_loc_start, uint numbyte)
        {
            int index;
            byte[] MyVettProt;

            // The long cast makes addr_start + numbyte be computed in 64 bits, so a large numbyte
            // cannot wrap the int sum.
            if ((addr_start <= addr_prot) && (addr_prot <= (addr_start + (long)numbyte)))
            {
                MyVettProt = new byte[1];
                // Reads the panel's current value of the protected byte into a one-element array
                // over PortaSeriale.
                read_d_d(MyVettProt, 1, addr_prot, 1, 0xFF, 0, PortaSeriale);
                index = Convert.ToInt32(addr_prot - (addr_start - (long)addr_loc_start));
                MyBuffer[index] = MyVettProt[0];
            }

        }

        /// <summary>
        /// Replaces the part of the write block that overlaps a protected panel range with the
        /// bytes the panel holds now, so writing the buffer afterwards leaves that range unchanged.
        /// Protected bounds are inclusive. addr_write_start and addr_write_end are panel addresses
        /// of the block, and addr_write_loc_start is the buffer index where addr_write_start is
        /// stored. Only the overlap is read, so a block that does not touch the range causes no
        /// panel traffic.
        /// </summary>
        private void ProteggiSegmentoMemoria(ref byte[] MyBuffer, uint addr_prot_start, uint addr_prot_end,
                                            uint addr_write_start, uint addr_write_end, uint addr_write_loc_start)
        {
            uint addr_write_rel_perdite;
            // SxIncluso means the write start lies inside the protected range, DxIncluso the write
            // end, InclusoSx the protected start inside the write range and InclusoDx the
            // protected end inside it.
            bool b_SxIncluso = false, b_DxIncluso = false, b_InclusoSx = false, b_InclusoDx = false;
            byte[] MyVettProt;
            int N_byte_prot, addr_prot_startRel;

            // Both are set by exactly one of the four cases below whenever an overlap exists,
            // because every ordering of the two starts and the two ends falls into one of them.
            uint addr_real_prot_start = new uint();
            uint addr_real_prot_stop = new uint();

            // Offset from panel address to buffer index. A block from panel address 190 stored at
            // buffer index 50 gives 140, so any panel address A in that block sits at buffer index
            // A - 140.
            addr_write_rel_perdite = Convert.ToUInt32(addr_write_start - addr_write_loc_start);

            // Controlli inclusione:

            // Start prot compreso
            if ((addr_prot_start <= addr_write_start) && (addr_write_start <= addr_prot_end))
            {
                b_SxIncluso = true;
            }

            // Stop prot Compreso
            if ((addr_prot_start <= addr_write_end) && (addr_write_end <= addr_prot_end))
            {
                b_DxIncluso = true;
            }

            // Inclusione a SX
            if ((addr_write_start <= addr_prot_start) && (addr_prot_start <= addr_write_end))
            {
                b_InclusoSx = true;
            }

            // Inclusione a DX
            if ((addr_write_start <= addr_prot_end) && (addr_prot_end <= addr_write_end))
            {
                b_InclusoDx = true;
            }



            // Together the four tests catch every overlap: either an end of the write range lies
            // inside the protected range, or an end of the protected range lies inside the write
            // range. If none of the four holds, the ranges are disjoint and the buffer is not
            // touched.
            if (b_SxIncluso || b_DxIncluso || b_InclusoSx || b_InclusoDx)
            {
                // casi da gestire:
                // addr write start<=addr prot start
                if ((addr_write_start <= addr_prot_start) && (addr_write_end <= addr_prot_end))
                { addr_real_prot_start = addr_prot_start; addr_real_prot_stop = addr_write_end; }

                // addr write start>=addr prot start
                else if ((addr_write_start >= addr_prot_start) && (addr_write_end >= addr_prot_end))
                { addr_real_prot_start = addr_write_start; addr_real_prot_stop = addr_prot_end; }

                else if ((addr_write_start >= addr_prot_start) && (addr_write_end <= addr_prot_end))
                { addr_real_prot_start = addr_write_start; addr_real_prot_stop = addr_write_end; }

                else if ((addr_write_start <= addr_prot_start) && (addr_write_end >= addr_prot_end))
                { addr_real_prot_start = addr_prot_start; addr_real_prot_stop = addr_prot_end; }


                // The case chain above picks the overlap as the larger start and the smaller end.
                // Protected 200..203 inside a write 190..210 gives 200..203, which is 4 bytes. A
                // write 201..210 gives 201..203, which is 3 bytes. The +1 is needed because both
                // bounds are inclusive.
                N_byte_prot = Convert.ToInt32(addr_real_prot_stop - addr_real_prot_start + 1);
                // A real overlap always yields at least one byte here.
                if (N_byte_prot > 0)
                {
                    //leggo da centrale:
                    MyVettProt = new byte[N_byte_prot];
                    // Fetches the whole overlap from the panel in one read, into an array sized
                    // exactly to the overlap.
                    read_d_d(MyVettProt, N_byte_prot, Convert.ToInt32(addr_real_prot_start), N_byte_prot, 0xFF, 0, PortaSeriale);
                    // Moves the overlap start from panel address to buffer index. With the example
                    // offset of 140, panel address 200 lands at buffer index 60.
                    addr_prot_startRel = Convert.ToInt32(addr_real_prot_start - addr_write_rel_perdite);

                    // Overwrites the new configuration in place. The caller's buffer keeps these
                    // panel values, including for any later block that covers the same positions.
                    for (int index = 0; index < N_byte_prot; index++)
                    { MyBuffer[addr_prot_startRel + index] = MyVettProt[index]; }

                }


            }

        }


        /// <summary>
        /// Applies the EXF protected ranges to the block term_smart_write just before it is
        /// written. Each call protects one range, given as a mappaRam base plus a length minus one,
        /// against the write range from .. from + num, with index as buffer position. Both branches
        /// pass the same nine ranges, so a change to one range has to be made in both for all
        /// firmware prefixes to be treated alike.
        /// </summary>
        private void ProteggiSegmentiMemoria_EXF(ref byte[] BufferPrgFinale_EXF, t_gen_smart_write term_smart_write)
        {

            string ProvString;

            // Firmware needs at least three characters, or Substring(0, 3) throws. Called from
            // ScritturaGenerale_Fast, that exception ends up in its catch.
            ProvString = _cliente.Firmware.Substring(0, 3);
            // A prefix of 4.0 or 5.0 takes the first branch, and any other prefix takes the
            // second.
            if (ProvString == "4.0" || ProvString == "5.0")
            {
                // ricevitore terminali
                ProteggiSegmentoMemoria(
                    ref BufferPrgFinale_EXF,
                    Convert.ToUInt32(mappaRam.exf_ricevitore_terminali),
                    Convert.ToUInt32(mappaRam.exf_ricevitore_terminali + 1010 - 1),
                    Convert.ToUInt32(term_smart_write.from),
                    Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)),
                    term_smart_write.index
                );

                // terminali aggiuntivi
                ProteggiSegmentoMemoria(ref BufferPrgFinale_EXF,
                                        Convert.ToUInt32(mappaRam.exf_term_adj),
                                        Convert.ToUInt32(mappaRam.exf_term_adj + 1010 - 1),
                                        Convert.ToUInt32(term_smart_write.from),
                                        Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)),
                                        term_smart_write.index
                                        );

                // pin codici
                ProteggiSegmentoMemoria(ref BufferPrgFinale_EXF,
                                        Convert.ToUInt32(mappaRam.exf_pin_codici),
                                        Convert.ToUInt32(mappaRam.exf_pin_codici + 3012 - 1),
                                        Convert.ToUInt32(term_smart_write.from),
                                        Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)),
                                        term_smart_write.index
                                        );

                // serial terminali
                ProteggiSegmentoMemoria(ref BufferPrgFinale_EXF,
                                        Convert.ToUInt32(mappaRam.exf_chiavi_serial),
                                        Convert.ToUInt32(mappaRam.exf_chiavi_serial + 2000 - 1),
                                        Convert.ToUInt32(term_smart_write.from),
                                        Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)),
                                        term_smart_write.index
                                        );

                // codice attivazione
                ProteggiSegmentoMemoria(ref BufferPrgFinale_EXF,
                                        Convert.ToUInt32(mappaRam.exf_mac_address),
                                        Convert.ToUInt32(mappaRam.exf_mac_address + 6 - 1), // era 4
                                        Convert.ToUInt32(term_smart_write.from),
                                        Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)),
                                        term_smart_write.index
                                        );

                // Netfam
                ProteggiSegmentoMemoria(ref BufferPrgFinale_EXF,
                                        Convert.ToUInt32(mappaRam.exf_net_address + 23),
                                        Convert.ToUInt32(mappaRam.exf_net_address + 23 + 90 - 1), //era 63
                                        Convert.ToUInt32(term_smart_write.from),
                                        Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)),
                                        term_smart_write.index
                                        );

                // n lingue
                ProteggiSegmentoMemoria(ref BufferPrgFinale_EXF,
                                        Convert.ToUInt32(mappaRam.exf_n_lingue),
                                        Convert.ToUInt32(mappaRam.exf_n_lingue + 1 - 1),
                                        Convert.ToUInt32(term_smart_write.from),
                                        Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)),
                                        term_smart_write.index
                                        );

                // data on
                ProteggiSegmentoMemoria(ref BufferPrgFinale_EXF,
                                        Convert.ToUInt32(mappaRam.exf_data_on),
                                        Convert.ToUInt32(mappaRam.exf_data_on + 1 - 1),
                                        Convert.ToUInt32(term_smart_write.from),
                                        Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)),
                                        term_smart_write.index
                                        );

                // uscite abilitate da utente
                ProteggiSegmentoMemoria(ref BufferPrgFinale_EXF,
                                        Convert.ToUInt32(mappaRam.exf_user_out_enable),
                                        Convert.ToUInt32(mappaRam.exf_user_out_enable + 128 - 1),
                                        Convert.ToUInt32(term_smart_write.from),
                                        Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)),
                                        term_smart_write.index
                                        );

            } else {

                // ricevitore terminali
                ProteggiSegmentoMemoria(
                    ref BufferPrgFinale_EXF,
                    Convert.ToUInt32(mappaRam.exf_ricevitore_terminali),
                    Convert.ToUInt32(mappaRam.exf_ricevitore_terminali + 1010 -1),
                    Convert.ToUInt32(term_smart_write.from),
                    Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)),
                    term_smart_write.index
                );

                // terminali aggiuntivi
                ProteggiSegmentoMemoria(ref BufferPrgFinale_EXF,
                                        Convert.ToUInt32(mappaRam.exf_term_adj),
                                        Convert.ToUInt32(mappaRam.exf_term_adj + 1010 - 1),
                                        Convert.ToUInt32(term_smart_write.from),
                                        Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)),
                                        term_smart_write.index
                                        );

                // pin codici
                ProteggiSegmentoMemoria(ref BufferPrgFinale_EXF,
                                        Convert.ToUInt32(mappaRam.exf_pin_codici),
                                        Convert.ToUInt32(mappaRam.exf_pin_codici + 3012 -1),
                                        Convert.ToUInt32(term_smart_write.from),
                                        Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)),
                                        term_smart_write.index
                                        );

                // serial terminali
                ProteggiSegmentoMemoria(ref BufferPrgFinale_EXF,
                                        Convert.ToUInt32(mappaRam.exf_chiavi_serial),
                                        Convert.ToUInt32(mappaRam.exf_chiavi_serial + 2000 -1),
                                        Convert.ToUInt32(term_smart_write.from),
                                        Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)),
                                        term_smart_write.index
                                        );

                // codice attivazione
                ProteggiSegmentoMemoria(ref BufferPrgFinale_EXF,
                                        Convert.ToUInt32(mappaRam.exf_mac_address),
                                        Convert.ToUInt32(mappaRam.exf_mac_address + 6 - 1), // era 4
                                        Convert.ToUInt32(term_smart_write.from),
                                        Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)),
                                        term_smart_write.index
                                        );

                // Netfam
                ProteggiSegmentoMemoria(ref BufferPrgFinale_EXF,
                                        Convert.ToUInt32(mappaRam.exf_net_address + 23),
                                        Convert.ToUInt32(mappaRam.exf_net_address + 23 + 90 - 1), //era 63
                                        Convert.ToUInt32(term_smart_write.from),
                                        Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)),
                                        term_smart_write.index
                                        );

                // n lingue
                ProteggiSegmentoMemoria(ref BufferPrgFinale_EXF,
                                        Convert.ToUInt32(mappaRam.exf_n_lingue),
                                        Convert.ToUInt32(mappaRam.exf_n_lingue + 1 - 1),
                                        Convert.ToUInt32(term_smart_write.from),
                                        Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)),
                                        term_smart_write.index
                                        );

                // data on
                ProteggiSegmentoMemoria(ref BufferPrgFinale_EXF,
                                        Convert.ToUInt32(mappaRam.exf_data_on),
                                        Convert.ToUInt32(mappaRam.exf_data_on + 1 - 1),
                                        Convert.ToUInt32(term_smart_write.from),
                                        Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)),
                                        term_smart_write.index
                                        );

                // uscite abilitate da utente
                ProteggiSegmentoMemoria(ref BufferPrgFinale_EXF,
                                        Convert.ToUInt32(mappaRam.exf_user_out_enable),
                                        Convert.ToUInt32(mappaRam.exf_user_out_enable + 128 - 1),
                                        Convert.ToUInt32(term_smart_write.from),
                                        Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)),
                                        term_smart_write.index
                                        );
            }
        }

        /// <summary>
        /// Does the same job for the EEP image, using fixed inclusive offsets instead of mappaRam
        /// bases. Only the two numeric bounds in each call decide what is kept. 4.0 uses eleven
        /// ranges, while 5.0 and every other prefix share one list of ten. Each list ends at 131071
        /// (0x1FFFF), the last byte of the 0x20000-byte EEP image. So everything from the last
        /// range's start to the end of EEP is always restored from the panel.
        /// </summary>
        private void ProteggiSegmentiMemoria_EEP(ref byte[] BufferPrgFinale_EEP, t_gen_smart_write term_smart_write)
        {
            // The first three characters of Firmware pick the table. A shorter string makes
            // Substring throw.
            switch (_cliente.Firmware.Substring(0, 3))
            {
                // This table leaves the gaps between its ranges writable. For example,
                // 114332..114395, 64 bytes between the last two ranges, are written from the new
                // configuration.
                case "4.0": {

                    // rmt_periodic_autotest (1 bytes)
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP,
                                            0,
                                            111,
                                            Convert.ToUInt32(term_smart_write.from),
                                            Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)),
                                            term_smart_write.index
                                        );

                    // stru_gsm_trafficshald_mask (2 bytes)
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP,
                                            202,
                                            203,
                                            Convert.ToUInt32(term_smart_write.from),
                                            Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)),
                                            term_smart_write.index
                                        );

                    // input_gsm_period_autotest &  input_period_autotest_cnt (12 bytes)
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP,
                                            224,
                                            235,
                                            Convert.ToUInt32(term_smart_write.from),
                                            Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)),
                                            term_smart_write.index
                                        );

                    // Indirizzo PC nexus 1 (1 bytes), Indirizzo PC nexus 2 (1 bytes), NT_IP_use (1 bytes) 
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP,
                                            281,
                                            283,
                                            Convert.ToUInt32(term_smart_write.from),
                                            Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)),
                                            term_smart_write.index
                                        );

                    // Auto update servers IP - NT_IP_period_autotest (2 bytes)
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP,
                                            440,
                                            443,
                                            Convert.ToUInt32(term_smart_write.from),
                                            Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)),
                                            term_smart_write.index
                                        );

                    // Serial 4 setting - banda_interfonica (1 bytes), mass_rolling_enrl (1 bytes), serial4_baudrate (1 bytes), serial4_parity (1 bytes), serial4_data_bits (1 bytes) , serial4_stop_bits (1 bytes), serial4_flow_control (1 bytes)
                    // Serial 3 setting - serial3_baudrate (1 bytes), serial3_data_bits (1 byte), serial3_parity (1 bytes), serial3_stop_bits (1 bytes)
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP,
                                            452,
                                            535,
                                            Convert.ToUInt32(term_smart_write.from),
                                            Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)),
                                            term_smart_write.index
                                        );

                    // remoteipc_polling_cycle (1 byte), remoteipc_slave_param (1 byte), remoteipc_climasking_time (2 byte)
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP,
                                            549,
                                            551,
                                            Convert.ToUInt32(term_smart_write.from),
                                            Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)),
                                            term_smart_write.index
                                        );

                    // rfid_network_address (1 bytes), rfid_network_last_function_selected (1 bytes)
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP,
                                            562,
                                            563,
                                            Convert.ToUInt32(term_smart_write.from),
                                            Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)),
                                            term_smart_write.index
                                        );

                    // tcp_update_real_time (1 bytes)
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP,
                                            592, // vedi struc date: non è cambiato
                                            592, // vedi struc date: non è cambiato
                                            Convert.ToUInt32(term_smart_write.from),
                                            Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)),
                                            term_smart_write.index
                                        );

                    // password, user, pc_host, url, mac address, log eventi (114330 bytes compresi anche questi)
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP,
                                                633,
                                                114331,
                                                Convert.ToUInt32(term_smart_write.from),
                                                Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)),
                                                term_smart_write.index
                                            );

                    // master password (1 bytes), pin codici (384 bytes), event if in diagnostic (129 byte), dhcp (13 byte), 
                    // diagnostic command/reply (1000 byte), accesso storico diagnostic (1 byte), cod installatore (12 byte),
                    // cod responsabile centro (12 byte), host ip keyboard (4 byte), 
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP,
                                                114396,
                                                131071,
                                                Convert.ToUInt32(term_smart_write.from),
                                                Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)),
                                                term_smart_write.index
                                            );

                    break;
                }

                // Here the last range starts at 524, so every byte at offset 524 or above in a
                // block is replaced by the panel's value before writing.
                case "5.0":{
                    // diagnostic (2 byte), tcpip enable/disable (1 byte), mac address (6 byte), url cloud (128 byte), mac network address (1 byte), id dhcp (1 byte)
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP,
                                                10,
                                                11,
                                                Convert.ToUInt32(term_smart_write.from),
                                                Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)),
                                                term_smart_write.index
                                            );

                    // lsn cloud (1 byte), gestione variabili (243 byte - 1 signal + 120 var name - 120 var value)
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP,
                                                40,
                                                40,
                                                Convert.ToUInt32(term_smart_write.from),
                                                Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)),
                                                term_smart_write.index
                                            );

                    // pin codici partiz.parpos amministratore (12 byte - 1 par 1 pos)
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP,
                                            81,
                                            107,
                                            Convert.ToUInt32(term_smart_write.from),
                                            Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)),
                                            term_smart_write.index
                                            );

                    // pin codici partiz.parpos (190 byte - 6 par 31 pos)
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP,
                                            171,
                                            175,
                                            Convert.ToUInt32(term_smart_write.from),
                                            Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)),
                                            term_smart_write.index
                                            );

                    // Enabling dsvr authentication (1 byte), port xmeye on dsvr (2 byte), alarm email before IP address (1 byte), times the siren blinks (1 byte), Time the siren emits the sound (2 byte), stop clip recording after event (2 byte), coefficient alan (1 byte)
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP,
                                            196,
                                            203,
                                            Convert.ToUInt32(term_smart_write.from),
                                            Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)),
                                            term_smart_write.index
                                            );

                    // rmt_periodic_autotest (1 bytes) [1 + 32]  Caratteristiche centrale. 
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP,
                                            294,
                                            295,
                                            Convert.ToUInt32(term_smart_write.from),
                                            Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)),
                                            term_smart_write.index
                                        );

                    // Indirizzo PC nexus 1 (1 bytes), Indirizzo PC nexus 2 (1 bytes), NT_IP_use (1 bytes) [1 + 32]
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP,
                                            341,
                                            343,
                                            Convert.ToUInt32(term_smart_write.from),
                                            Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)),
                                            term_smart_write.index
                                        );

                    // Auto update servers IP - NT_IP_period_autotest (2 bytes) [1 + 32]
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP,
                                            357,
                                            359,
                                            Convert.ToUInt32(term_smart_write.from),
                                            Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)),
                                            term_smart_write.index
                                        );

                    // NETFAM ID (86 byte)
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP,
                                            514,
                                            515,
                                            Convert.ToUInt32(term_smart_write.from),
                                            Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)),
                                            term_smart_write.index
                                            );

                    // password, user, pc_host, url, mac address, log eventi fino alla fine sono da non programmare
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP,
                                                524,
                                                131071,
                                                Convert.ToUInt32(term_smart_write.from),
                                                Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)),
                                                term_smart_write.index
                                            );
                    break;
                }

                // Any prefix other than 4.0 and 5.0 gets exactly the same ranges as 5.0.
                default: {
                    // diagnostic (2 byte), tcpip enable/disable (1 byte), mac address (6 byte), url cloud (128 byte), mac network address (1 byte), id dhcp (1 byte)
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP,
                                                10,
                                                11,
                                                Convert.ToUInt32(term_smart_write.from),
                                                Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)),
                                                term_smart_write.index
                                            );

                    // lsn cloud (1 byte), gestione variabili (243 byte - 1 signal + 120 var name - 120 var value)
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP,
                                                40,
                                                40,
                                                Convert.ToUInt32(term_smart_write.from),
                                                Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)),
                                                term_smart_write.index
                                            );

                    // pin codici partiz.parpos amministratore (12 byte - 1 par 1 pos)
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP,
                                            81,
                                            107,
                                            Convert.ToUInt32(term_smart_write.from),
                                            Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)),
                                            term_smart_write.index
                                            );

                    // pin codici partiz.parpos (190 byte - 6 par 31 pos)
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP,
                                            171,
                                            175,
                                            Convert.ToUInt32(term_smart_write.from),
                                            Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)),
                                            term_smart_write.index
                                            );

                    // Enabling dsvr authentication (1 byte), port xmeye on dsvr (2 byte), alarm email before IP address (1 byte), times the siren blinks (1 byte), Time the siren emits the sound (2 byte), stop clip recording after event (2 byte), coefficient alan (1 byte)
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP,
                                            196,
                                            203,
                                            Convert.ToUInt32(term_smart_write.from),
                                            Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)),
                                            term_smart_write.index
                                            );

                    // rmt_periodic_autotest (1 bytes) [1 + 32]  Caratteristiche centrale. 
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP,
                                            294,
                                            295,
                                            Convert.ToUInt32(term_smart_write.from),
                                            Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)),
                                            term_smart_write.index
                                        );

                    // Indirizzo PC nexus 1 (1 bytes), Indirizzo PC nexus 2 (1 bytes), NT_IP_use (1 bytes)
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP,
                                            341,
                                            343,
                                            Convert.ToUInt32(term_smart_write.from),
                                            Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)),
                                            term_smart_write.index
                                        );

                    // Auto update servers IP - NT_IP_period_autotest (2 bytes)
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP,
                                            357,
                                            359,
                                            Convert.ToUInt32(term_smart_write.from),
                                            Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)),
                                            term_smart_write.index
                                        );

                    // NETFAM ID (86 byte)
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP,
                                            514,
                                            515,
                                            Convert.ToUInt32(term_smart_write.from),
                                            Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)),
                                            term_smart_write.index
                                            );

                    // password, user, pc_host, url, mac address, log eventi fino alla fine sono da non programmare
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP,
                                                524, // vedi struct data all'offset 524 che parte la struct del log, lo trovo scritto così  __EEPROM_DATA(0,0,0,0,0,0,0,0); /* log 1 */
                                                131071,
                                                Convert.ToUInt32(term_smart_write.from),
                                                Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)),
                                                term_smart_write.index
                                            );
                    break;
                }
            }
        }

        /// <summary>
        /// Writes to the panel only the blocks that differ between the configuration copy in
        /// _cliente.CopiaStruttura_RAM and the edited _ram. Returns 1 when the firmware revision
        /// cannot be read or an exception is thrown. Otherwise returns 0, including when a block
        /// write reports an error, which only shows a message and ends the loop. Progress goes to
        /// lblInfoProgresso and toolStripProgressBar2.
        /// </summary>
        public byte ScritturaGenerale_Fast(frmMain _Mainform)
        {
            // Set only after the ON command is sent, so the catch switches programming mode off
            // only when it is really on.
            bool programmazione_attiva = false;
            try
            {
                // Counts the decoded blocks that come before the 0xFFFFFFFF end marker.
                int n_gruppi = 0;

                // Passed to both CopiaProgrammazioneSuBuffer calls, so the old and new images are
                // built under the same Nexus setting.
                bool device_nexus_support = true;
                byte[] MyWriteValue;

                // aggiorna _cliente.Firmware con i valori di _ram.Firmware
                if (LeggiRevisioneFirmware(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore, ref _Mainform._ActiveTab) == false)
                {
                    // Nothing has been switched on yet, so only the label is cleared and the
                    // connection closed before returning 1.
                    _Mainform.lblInfoProgresso.Text = "";
                    _Mainform.toolStrip1.Refresh();
                    ChiudiConnessione();
                    return 1;
                }



                // When VerificaBloccoPrimeLanPrimeX returns false, both images are built without
                // Nexus support.
                if (VerificaBloccoPrimeLanPrimeX() == false)
                    device_nexus_support = false;

                //ALLOCAZIONE MEMORIA
                //
                byte[] MyVettPrecPrg_EXF = null;
                // These arrays stay null until CopiaProgrammazioneSuBuffer allocates them through
                // ref, one old/new pair per support: EXF, EEP and Nexus.
                byte[] MyVettPostPrg_EXF = null;
                //
                byte[] MyVettPrecPrg_EEP = null;
                byte[] MyVettPostPrg_EEP = null;
                //
                byte[] MyVettPrecPrg_Nexus = null;
                byte[] MyVettPostPrg_Nexus = null;

                int rtrn1;

                // Image sizes handed to compare_programming_data. 0x20000 is 131072 bytes, so EEP
                // offsets run 0..131071, the upper bound used by ProteggiSegmentiMemoria_EEP. The
                // 0x1000000 sizes are 16777216 bytes each.
                int size_EEP = (0x20000); // 128KB
                int size_EXF = (0x1000000); // 16MB
                int size_Nexus = (0x1000000); // 16MB

                // results holds room for 15000 records of 16 bytes, 240000 bytes in all, and the
                // decode loop reads at most that many.
                int max_gruppi = 15000;

                // The switch below treats the fourth word of a record as 0 for EXF, 1 for EEP and
                // 2 for Nexus. A block with any other value is counted but nothing is written for
                // it.
                byte[] results = new byte[max_gruppi * 16]; // 4 byte per from, 4 byte per num, 4 byte per index, 4 byte per chi ha generato il gruppo can-bus 1 - seriale 0

                // parte EXF
                general.CopiaProgrammazioneSuBuffer(((general.Tag_RAM_Globale)_cliente.CopiaStruttura_RAM), _datiglob, _cliente.Firmware, Convert.ToByte(_cliente.Modello), ref _cliente, ref MyVettPrecPrg_EEP, ref MyVettPrecPrg_EXF, ref MyVettPrecPrg_Nexus, device_nexus_support);
                // The Prec arrays are built from the copy in _cliente.CopiaStruttura_RAM and the
                // Post arrays from _ram. Only the Post arrays are later patched and sent.
                general.CopiaProgrammazioneSuBuffer(_ram, _datiglob, _cliente.Firmware, Convert.ToByte(_cliente.Modello), ref _cliente, ref MyVettPostPrg_EEP, ref MyVettPostPrg_EXF, ref MyVettPostPrg_Nexus, device_nexus_support);

                // Firmware as an integer with the dots removed, parsed with invariant culture:
                // "5.0" becomes 50 and "4.12" becomes 412. Any character other than digits and
                // dots makes int.Parse throw into the catch.
                int Firmware = int.Parse(_ram.firmware.Replace(".", ""), System.Globalization.NumberFormatInfo.InvariantInfo);
                // compare_programming_data fills results with one 16-byte record per changed block
                // across the three image pairs.
                rtrn1 = compare_programming_data(MyVettPrecPrg_EXF, MyVettPostPrg_EXF, MyVettPrecPrg_EEP, MyVettPostPrg_EEP,
                                MyVettPrecPrg_Nexus, MyVettPostPrg_Nexus, size_EXF, size_EEP, size_Nexus, results, Firmware);

                // gestione del risultato
                t_gen_smart_write[] MyGruppoWrite = new t_gen_smart_write[max_gruppi];

                // Decodes each record as four little-endian 32-bit words: from (panel address),
                // num (length), index (position in the image) and support. For example, bytes 34
                // 12 00 00 give from = 0x1234 = 4660.
                for (int index = 0; index < max_gruppi; index++)
                {
                    MyGruppoWrite[index] = new t_gen_smart_write();
                    MyGruppoWrite[index].from = results[16 * index + 0] + ((UInt32)results[16 * index + 1] << 8) + ((UInt32)results[16 * index + 2] << 16) + ((UInt32)results[16 * index + 3] << 24);
                    MyGruppoWrite[index].num = results[16 * index + 4] + ((UInt32)results[16 * index + 5] << 8) + ((UInt32)results[16 * index + 6] << 16) + ((UInt32)results[16 * index + 7] << 24);
                    MyGruppoWrite[index].index = results[16 * index + 8] + ((UInt32)results[16 * index + 9] << 8) + ((UInt32)results[16 * index + 10] << 16) + ((UInt32)results[16 * index + 11] << 24);
                    MyGruppoWrite[index].support = results[16 * index + 12] + ((UInt32)results[16 * index + 13] << 8) + ((UInt32)results[16 * index + 14] << 16) + ((UInt32)results[16 * index + 15] << 24);

                    if (MyGruppoWrite[index].support == 1)
                        MyGruppoWrite[index].support = 1;

                    // A from of 0xFFFFFFFF marks the end of the list. If no record carries it, all
                    // 15000 records are counted.
                    if (MyGruppoWrite[index].from == 0xFFFFFFFF)
                        break;

                    n_gruppi++;
                }

                // The bar advances by one per block written without error.
                _Mainform.toolStripProgressBar2.Maximum = n_gruppi;
                _Mainform.toolStripProgressBar2.Value = 0;

                // With no changed block, programming mode is never switched on, and the method
                // goes straight to closing the connection and returning 0.
                if (n_gruppi > 0)
                {

                    // Switches the panel into programming mode before the first block write. The
                    // flag set next lets the catch switch it off again.
                    Programmazione_ON_OFF("ON");
                    programmazione_attiva = true;

                    UInt32 canaddr;
                    
                    // res is kept across blocks. A block that writes nothing (Nexus absent or
                    // gone, or an unknown support) keeps the previous value, which is 0, because
                    // any nonzero result would already have ended the loop.
                    byte res = 0;
                    byte[] SubBuff = null;

                    // for to N_gruppi
                    for (int index = 0; index < n_gruppi; index++)
                    {
                        // Same end-marker test as in the decode loop; n_gruppi already stops
                        // before the marker.
                        if (MyGruppoWrite[index].from == 0xFFFFFFFF)
                            break;
                        // Label text is entry 30184 of the string table followed by the block
                        // number counted from 1.
                        _Mainform.lblInfoProgresso.Text = myLib.StringheFunct.CercaStringa(30184, _datiglob.StringheGlobali, 102) + " " + (index + 1).ToString();

                        // Sized to num, so Array.Copy below throws into the catch if index + num
                        // runs past the image.
                        SubBuff = new byte[MyGruppoWrite[index].num];

                        switch (MyGruppoWrite[index].support)
                        {
                            case 0: { // support exf:


                                // First restores from the panel whatever protected EXF ranges this
                                // block overlaps. Then it copies num bytes starting at the block's
                                // image index and writes them to panel address from.
                                ProteggiSegmentiMemoria_EXF(ref (MyVettPostPrg_EXF), MyGruppoWrite[index]);

                                System.Array.Copy(MyVettPostPrg_EXF, MyGruppoWrite[index].index, SubBuff, 0, SubBuff.Length);
                                res = write_d_d(SubBuff, Convert.ToInt32(MyGruppoWrite[index].num), Convert.ToInt32(MyGruppoWrite[index].from), Convert.ToInt32(MyGruppoWrite[index].num), 0xFF, 0, PortaSeriale);
                                
                                break;
                            }
                            case 1: {

                                // Same sequence for the EEP image, using the EEP protected ranges.
                                ProteggiSegmentiMemoria_EEP(ref (MyVettPostPrg_EEP), MyGruppoWrite[index]);

                                System.Array.Copy(MyVettPostPrg_EEP, MyGruppoWrite[index].index, SubBuff, 0, SubBuff.Length);
                                res = write_d_d(SubBuff, Convert.ToInt32(MyGruppoWrite[index].num), Convert.ToInt32(MyGruppoWrite[index].from), Convert.ToInt32(MyGruppoWrite[index].num), 0xFF, 0, PortaSeriale);

                                break;
                            }
                            case 2: { // support nexus

                                // Presence is checked again before every Nexus block. A failed
                                // check sets DevPresenti.Nexus to 0, so this block is skipped
                                // without error.
                                if (LeggiPresenzaNexus(ref _ram) == false)
                                     _ram.DevPresenti.Nexus = 0;

                                if (_ram.DevPresenti.Nexus == 1) { 

                                    // The block is written only when isNexusScomparso returns
                                    // false; otherwise it is skipped and res keeps its earlier
                                    // value.
                                    if (isNexusScomparso() == false)
                                    {

                                        // canaddr is the byte after eep_sl_ricevi_deviati. It is
                                        // tested against the block's range index .. index + num,
                                        // both ends included.
                                        canaddr = Convert.ToUInt32(mappaRam.eep_sl_ricevi_deviati + 1);
                                        if (MyGruppoWrite[index].index <= canaddr && MyGruppoWrite[index].index + MyGruppoWrite[index].num >= canaddr)
                                        { // leggo la locazione e la riscrivo
                                            MyWriteValue = new byte[1];

                                            // Reads the Nexus's current value of that byte. The
                                            // image then keeps the panel's value except for bits 0
                                            // and 1, which come from the new configuration. For
                                            // example, panel 0xAC with new 0x03 gives 0xAF.
                                            read_d_sl(MyWriteValue, 1, mappaRam.eep_sl_ricevi_deviati + 1, 1, 0xFF);
                                            // The new value is saved first, because the next line
                                            // overwrites it with the panel's byte.
                                            byte VettParam = MyVettPostPrg_Nexus[canaddr]; //BLU_FONCY_RP1_PROGRAMMING
                                            MyVettPostPrg_Nexus[canaddr] = MyWriteValue[0];
                                            MyVettPostPrg_Nexus[canaddr] = myLib.general.SetBit(MyVettPostPrg_Nexus[canaddr], 0, myLib.general.IsBitSet(VettParam, 0));
                                            MyVettPostPrg_Nexus[canaddr] = myLib.general.SetBit(MyVettPostPrg_Nexus[canaddr], 1, myLib.general.IsBitSet(VettParam, 1));
                                        }

                                        System.Array.Copy(MyVettPostPrg_Nexus, MyGruppoWrite[index].index, SubBuff, 0, SubBuff.Length);
                                        // Nexus blocks go through write_d_sl, which takes no
                                        // serial port argument, unlike the EXF and EEP writes.
                                        res = write_d_sl(SubBuff, Convert.ToInt32(MyGruppoWrite[index].num), Convert.ToInt32(MyGruppoWrite[index].from),
                                                         Convert.ToInt32(MyGruppoWrite[index].num), 0xFF);
                                    }
                                }

                                break;
                            }
                        }

                        SubBuff = null;
                        // Dropping the reference and forcing a collection lets each block's buffer
                        // be reclaimed before the next block allocates its own.
                        GC.Collect();

                        // A nonzero result shows error 1 and stops the remaining blocks.
                        // Programming mode is still switched off below, and the method returns 0.
                        if (res != 0)
                        {
                            MessaggioErrore(1);
                            break;
                        }
                                               
                        _Mainform.toolStripProgressBar2.Value++;
                        _Mainform.toolStrip1.Refresh();

                    }

                    // Reached whether the loop ran to the end or stopped on an error, so
                    // programming mode never stays on after a normal exit.
                    Programmazione_ON_OFF("OFF");
                    programmazione_attiva = false;

                }

                // Shared end for both the empty and the non-empty case: clears the label, closes
                // the connection and returns 0.
                _Mainform.lblInfoProgresso.Text = "";
                _Mainform.toolStrip1.Refresh();
                ChiudiConnessione();

                return 0;
            }
            catch
            {
                // Catches any exception, for example from Substring, int.Parse or Array.Copy. It
                // shows the error, switches programming mode off only if it was on, clears the
                // label, closes the connection and returns 1.
                MessaggioErrore(1, 1);
                if (programmazione_attiva)
                    Programmazione_ON_OFF("OFF");
                _Mainform.lblInfoProgresso.Text = "";
                _Mainform.toolStrip1.Refresh();
                ChiudiConnessione();
                return 1;
            }
        }
        
        /// <summary>
        /// Chooses the write routine. When FastWrite is set, only changed blocks are sent through
        /// ScritturaGenerale_Fast. Otherwise the firmware prefix picks ScritturaGenerale_40 for
        /// 4.0, and ScritturaGenerale_50 for 5.0 and any other prefix. The chosen routine's result
        /// byte is returned unchanged.
        /// </summary>
        public byte ScritturaGenerale(frmMain _Mainform)
        {
            byte read_result = 0;

            // MODALITà INVIO CONFIGURAZIONE A PACCHETTI
            if (myLib.general.FastWrite)
            {
                read_result = ScritturaGenerale_Fast(_Mainform);
            }
            else
            {
                // There is no try here, so a Firmware shorter than three characters makes
                // Substring throw to the caller.
                switch (_cliente.Firmware.Substring(0, 3))
                {
                    case "4.0":
                        read_result = ScritturaGenerale_40(_Mainform);
                        break;

                    case "5.0":
                        read_result = ScritturaGenerale_50(_Mainform);
                        break;

                    default:
                        read_result = ScritturaGenerale_50(_Mainform);
                        break;
                }
            }

            return read_result;
        }
        
        /// <summary>
        /// Stores the two cloud ports as 16-bit little-endian values in 4 bytes starting at
        /// iep_cloud_url + 200: EVT in bytes 0-1 and MGM in bytes 2-3. Returns false only when
        /// PortaSeriale is 0xFF. Otherwise it returns true, and the write's success or failure is
        /// reported only through a message box.
        /// </summary>
        public bool ScriviPorteCloud(int PortaEVT, int PortaMGM)
        {
            byte[] MyVettParam;
            ASCIIEncoding my_1;

            MyVettParam = new byte[4];
            my_1 = new ASCIIEncoding();

            // A PortaSeriale of 0xFF is treated as no port, so nothing is sent and no message is
            // shown.
            if (PortaSeriale == 0xFF)
                return false;
            
            // Only the low 16 bits of each port are kept. For example, 8080 = 0x1F90 gives byte 0
            // = 0x90 and byte 1 = 0x1F.
            MyVettParam[1] = (byte)(PortaEVT >> 8);
            MyVettParam[0] = (byte)PortaEVT;

            MyVettParam[3] = (byte)(PortaMGM >> 8);
            MyVettParam[2] = (byte)PortaMGM;
            
            // A write_d_d result of 0 is taken as success.
            if (write_d_d(MyVettParam, MyVettParam.Length, mappaRam.iep_cloud_url + 200, MyVettParam.Length, 0xFF, 0, PortaSeriale) == 0)
                MessageBox.Show("Succesfully port changed");
            else
                MessageBox.Show("Problems in port changing");
            

            // Reached whether the write succeeded or failed.
            return true;
        }

        /// <summary>
        /// Reads back the 4 bytes that ScriviPorteCloud writes and rebuilds both ports. On a read
        /// error it shows the returned code and returns false, leaving both ref values as they
        /// were. Returns false without reading when PortaSeriale is 0xFF.
        /// </summary>
        public bool LeggiPorteCloud(ref int PortaEVT, ref int PortaMGM)
        {
            byte ret;

            byte[] MyVettParam;
            ASCIIEncoding my_1;

            MyVettParam = new byte[4];
            my_1 = new ASCIIEncoding();

            if (PortaSeriale == 0xFF)
                return false;

            ret = read_d_d(MyVettParam, 4, mappaRam.iep_cloud_url + 200, 4, 0xFF, 0, PortaSeriale); //byte* result, UInt16 byte_read, UInt32 addr, byte len, byte pool, byte wait, byte portaSeriale

            if(ret == 0)
            {
                // Low byte comes first, so 0x90 followed by 0x1F gives 0x1F90 = 8080. Results
                // always lie in 0..65535.
                PortaEVT = MyVettParam[0] + (MyVettParam[1] << 8);
                PortaMGM = MyVettParam[2] + (MyVettParam[3] << 8);                
            }
            else
            {
                // The read's own result code is passed to MessaggioErrore.
                MessaggioErrore(ret);
                return false;
            }

            return true;
        }         


        /// <summary>
        /// Reads 34 bytes of panel information, through the cloud when TipoComm is 4 and directly
        /// otherwise. It splits them into a 16-byte serial number, a 16-byte description and a
        /// little-endian 16-bit brand. Returns 0 on success and a nonzero value otherwise; on
        /// failure the three ref values are left untouched. The connection is opened here with
        /// ApriConnessione and is not closed by this method.
        /// </summary>
        public byte GetInfoCentrale(ref string SerialNumber, ref string Descrizione, ref ushort Brand)
        {
            byte result = 0x00;
            byte[] MyPackB = null;

            byte[]  MyPack,
                    MyBuffRet = null;            
 
            int     num_bytes_requested = 0;
            personalSettings ps = new personalSettings();

            ASCIIEncoding my_1 = new ASCIIEncoding();

            // Any nonzero result from ApriConnessione gives 1 and skips both paths.
            if (ApriConnessione() == 0)
            {
                num_bytes_requested = 34; // 16 + 16 + 2
                MyPackB = new byte[num_bytes_requested];
                MyBuffRet = new byte[num_bytes_requested];

                if (_DatiSeriale.TipoComm == 4)
                {
                    MyPack = new byte[1];
                    MyPack[0] = 0;

                    // Cloud path: command 23 with a one-byte payload of 0, using the stored cloud
                    // handle, the client id and the token of the configured cloud user name. The
                    // return value becomes result as is.
                    result = new MyCloud().PrimeCommand(ps.prime_Url_Api_Cloud,
                                                        ps.prime_Url_Data_Cloud,
                                                        23,
                                                        num_bytes_requested,
                                                        MyPack,
                                                        ref MyPackB,
                                                        _DatiSeriale.IDCentraleCloud,
                                                        ref _datiglob.HandleCloud,
                                                        _datiglob.ClientIDCloud,
                                                        _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]
                                                        );
                    // The reply is copied even when result is nonzero, but the code below decodes
                    // it only when result is 0.
                    for (int index = 0; index < num_bytes_requested; index++)
                    {
                        MyBuffRet[index] = MyPackB[index];
                    }                
                }
                else { // LOCALE
                    // Locally the same 34-byte array serves as request and reply. info_centrale
                    // receives it with 3, and on 0 its bytes are copied out.
                    MyPack = new byte[34];
                    MyPack[0] = 0;

                    if (info_centrale(MyPack, 3) == 0)
                    {
                        result = 0;

                        for (int index = 0; index < num_bytes_requested; index++)
                        {
                            MyBuffRet[index] = MyPack[index];
                        }
                    }
                    else
                        result = 1;
                        
                }
            }
            else
                result = 1;


            if (result == 0)
            {
                // ASCII decoding keeps any padding bytes inside the strings; nothing is trimmed.
                // For the brand, bytes 0x01 and 0x02 give 0x0201 = 513.
                SerialNumber = my_1.GetString(MyBuffRet, 0, 16);
                Descrizione = my_1.GetString(MyBuffRet, 16, 16);
                Brand = Convert.ToUInt16(MyBuffRet[32] | (MyBuffRet[33] << 8));
            }

            return result;
        }
        
        /// <summary>
        /// Turns four ASCII characters into a firmware tag. A dot goes after the second character,
        /// one leading zero is dropped, and " fw:" is put in front. If any byte is 0x00 or 0xFF,
        /// the bytes count as unset and an empty string is returned.
        /// </summary>
        private string ValutaIndicazioneFirmware(byte Buf1, byte Buf2, byte Buf3, byte Buf4)
        {
            string RifFirmware = "";
            byte[] MyRif = new byte[4];

            // The non-short-circuit & still needs all eight tests to hold, so a single 0x00 or
            // 0xFF byte gives the empty result.
            if ((Buf1 != 0x00) & (Buf2 != 0x00) & (Buf3 != 0x00) & (Buf4 != 0x00) & (Buf1 != 0xFF) & (Buf2 != 0xFF) & (Buf3 != 0xFF) & (Buf4 != 0xFF))
            {
                MyRif[0] = Buf1;
                MyRif[1] = Buf2;
                MyRif[2] = Buf3;
                MyRif[3] = Buf4;

                RifFirmware = System.Text.Encoding.ASCII.GetString(MyRif);
                // For example, the characters '0', '5', '1', '2' give "0512", then "05.12", and
                // after the zero check "5.12".
                RifFirmware = RifFirmware.Substring(0, 2) + "." + RifFirmware.Substring(2, 2);

                // Only one zero is removed, so "00.12" becomes "0.12".
                if (RifFirmware.Substring(0, 1) == "0")
                {
                    RifFirmware = RifFirmware.Substring(1);
                }

                if (RifFirmware != "")
                {
                    RifFirmware = " fw:" + RifFirmware;
                }
            }

            return RifFirmware;
        }

        /// <summary>
        /// la funzione ritorna true se la maschera delle aree comprende tutte le partizioni
        /// </summary>
        /// <param name="aree">maschera delle aree</param>
        /// <returns>true se sono presenti tutte le partizioni</returns>
        private bool Attivo_Su_Aree(uint aree)
        {
            // Passes each index from 0 to MAX_NUM_PARTIZIONI - 1 to SetBit32 to build the
            // all-partitions mask, then requires an exact match. With 8 partitions the mask is
            // 0xFF: 0xFF returns true, while 0x7F (one missing) and 0x1FF (one extra bit) both
            // return false.
            uint master = 0;

            for (byte index = 0; index < MAX_NUM_PARTIZIONI; index++)
            {
                master = myLib.general.SetBit32(master, index, true);
            }

            if (master == aree)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Returns true only when the PIN is found in the PIN list and the code read from the panel
        /// at that position has tipo_cod_utente 2. An unknown PIN, a failed LeggiCodici or any
        /// other type all give false.
        /// </summary>
        private bool isMasterCode(byte[] pincode)
        {
            bool returnValue = false;     
            int index_vett_pin = -1; 
            string strPin = "";
            // A fresh structure for the current model and firmware receives the code read by
            // LeggiCodici, so _ram is not changed by this check.
            Tag_RAM_Globale _RAM_Tag = new Tag_RAM_Globale(Convert.ToByte(_cliente.Modello), _datiglob, _cliente.Firmware);

            // estraggo il codice pin passato in input
            for (byte index = 0; index < 6; index++) {
                // Each byte other than 0xFF is appended as its decimal text, so {1, 2, 3, 4, 0xFF,
                // 0xFF} gives "1234". pincode needs at least 6 elements.
                if (pincode[index] != 0xFF) // inizializzo variabile stringa
                    strPin += pincode[index].ToString();
            }

            // aggiorno vettore dei pin codici
            if (gVettPin == null)
            {
                // gVettPin is filled from the panel only when it is null and is then reused; this
                // method never reloads it, so later PIN changes on the panel are not seen here.
                gVettPin = new string[MAX_NUM_CODICI];
                LeggiPinCodici(ref gVettPin);
            }

            // The whole list is scanned without stopping, so a PIN found more than once resolves
            // to its last position.
            for (int i = 0; i < MAX_NUM_CODICI; i++)
            {
                if (strPin == gVettPin[i]) { 
                    index_vett_pin = i; 
                }
            }

            // se il codice esiste allora procedo per prendere i dettagli del pincodice (tipo amministratore, tipo sintetico, tipo master)
            if (index_vett_pin >= 0)
            {
                // leggo i codici dalla centrale
                if (LeggiCodici(ref _RAM_Tag, index_vett_pin))
                {
                    // 2 is the only type value this method reports as true.
                    if (_RAM_Tag.Codici[index_vett_pin].tipo_cod_utente == 2)
                    { 
                        returnValue = true;
                    }
                    else
                    { 
                        returnValue = false;
                    }
                }
                else
                {
                    returnValue = false;
                }
            }
            else
            {
                returnValue = false;
            }

            return returnValue;
        }

        #endregion  // fine Funzioni
    }
}
