/*
 * Keeps protected areas of device memory from being changed in a prepared write buffer. For each
 * protected address range that intersects the range about to be written, the current bytes are
 * read through read_d_d with PortaSeriale and copied into the buffer at the matching offset, so
 * the buffer carries those read values instead of new ones. ProteggiSegmentoMemoria handles one
 * range. ProteggiSegmentiMemoria_EXF and ProteggiSegmentiMemoria_EEP each pick a list of ranges
 * from the first three characters of _cliente.Firmware and call it once per range with the same
 * t_gen_smart_write descriptor. The buffer is patched in place.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using System.IO.Ports;

namespace Centrale5
{
    partial class Comm
    {
        #region FUNZIONI PRIVATE CLASSE

        #region Smart Write

        /// <summary>
        /// Copies into MyBuffer the bytes read back for the part of the protected span
        /// [addr_prot_start, addr_prot_end] that intersects the write span [addr_write_start,
        /// addr_write_end]; both spans are inclusive. addr_write_loc_start is the MyBuffer index
        /// where address addr_write_start sits, so address A maps to index A - addr_write_start +
        /// addr_write_loc_start. Without overlap nothing is read or changed. MyBuffer must hold
        /// every mapped index, or the copy throws IndexOutOfRangeException.
        /// </summary>
        void ProteggiSegmentoMemoria(ref byte[] MyBuffer, uint addr_prot_start, uint addr_prot_end, uint addr_write_start, uint addr_write_end, uint addr_write_loc_start)
        {
            // posizione is the shift between device addresses and buffer indexes; subtracting it
            // from an address gives that address's buffer index. Example: addr_write_start 150
            // with addr_write_loc_start 0 gives 150, so address 150 lands at index 0.
            uint posizione = Convert.ToUInt32(addr_write_start - addr_write_loc_start);
            // The four flags test each end of one span against the other span; together they catch
            // every kind of intersection, including one span lying wholly inside the other.
            bool overlap_parziale_start = false;
            bool overlap_parziale_end = false;
            bool overlap_parziale_start_inverso = false;
            bool overlap_parziale_end_inverso = false;

            byte[] vetbyte;
            int dimensione;
            int inizio;
            uint da_inizio = 0;
            uint a_fine = 0;

            if (addr_prot_start <= addr_write_start && addr_write_start <= addr_prot_end) // toccato start
                overlap_parziale_start = true;

            if (addr_prot_start <= addr_write_end && addr_write_end <= addr_prot_end) //toccato end --> tutto compreso
                overlap_parziale_end = true;

            // The inverse tests cover the protected span lying wholly inside the write span, where
            // neither write end falls inside it; protection [100,110] inside write [50,200] sets
            // only these two flags.
            if (addr_write_start <= addr_prot_start && addr_prot_start <= addr_write_end) // toccato start
                overlap_parziale_start_inverso = true;

            if (addr_write_start <= addr_prot_end && addr_prot_end <= addr_write_end) //toccato end --> tutto compreso
                overlap_parziale_end_inverso = true;

            // Any single flag is enough, because two inclusive spans intersect exactly when one
            // has an end inside the other. Spans that share just one address, such as a write
            // ending at 100 and protection starting at 100, still count as overlapping.
            if (overlap_parziale_start || overlap_parziale_end || overlap_parziale_start_inverso || overlap_parziale_end_inverso)
            {

                // The chain computes the intersection, from the larger start to the smaller end,
                // case by case. The four branches cover every combination of start and end
                // comparisons, so one always matches. When the spans are equal, the first branch
                // applies and yields the same span.
                if (addr_write_start <= addr_prot_start && addr_write_end <= addr_prot_end) // toccato start
                {
                    // The write begins at or before the protected start and ends inside it, so the
                    // protected tail of the write is restored: write [80,120] with protection
                    // [100,199] gives [100,120].
                    da_inizio = addr_prot_start;
                    a_fine = addr_write_end;
                }
                else if (addr_write_start >= addr_prot_start && addr_write_end >= addr_prot_end) //toccato end --> tutto compreso
                {
                    // The write starts inside and runs past the protected end: write [150,250]
                    // with protection [100,199] gives [150,199].
                    da_inizio = addr_write_start;
                    a_fine = addr_prot_end;
                }
                else if (addr_write_start >= addr_prot_start && addr_write_end <= addr_prot_end)
                {
                    // The write lies inside the protected span, so every written address is
                    // restored.
                    da_inizio = addr_write_start;
                    a_fine = addr_write_end;
                }
                else if (addr_write_start <= addr_prot_start && addr_write_end >= addr_prot_end)
                {
                    // The protected span lies inside the write, so exactly that span is restored.
                    da_inizio = addr_prot_start;
                    a_fine = addr_prot_end;
                }
                // Inclusive count of restored addresses; [150,199] gives 50. Since the
                // intersection is non-empty, a_fine is never below da_inizio here. Convert.ToInt32
                // throws OverflowException if the count exceeds int.MaxValue.
                dimensione = Convert.ToInt32(a_fine - da_inizio + 1);

                if (dimensione > 0)
                {


                    // A fresh array sized to the intersection receives the read-back bytes.
                    vetbyte = new byte[dimensione];

                    // read_d_d receives the array, the count (passed twice), the intersection's
                    // start address and PortaSeriale; the bytes it leaves in vetbyte are what gets
                    // copied. It runs once per overlapping protected span, so a write touching
                    // several spans causes several reads.
                    read_d_d(vetbyte, dimensione, Convert.ToInt32(da_inizio), dimensione, 255, 0, PortaSeriale);    //     rileggo
                    // Buffer index of the first restored address. Continuing the example with
                    // write start 150 and index 0, posizione is 150 and da_inizio is 150, so
                    // inizio is 0; with index 10, posizione is 140 and inizio is 10.
                    inizio = Convert.ToInt32(da_inizio - posizione);
                    // Overwrites MyBuffer[inizio] through MyBuffer[inizio + dimensione - 1] byte
                    // by byte; the rest of the buffer is untouched.
                    for (int x = 0; x < dimensione; x++)
                    {
                        MyBuffer[inizio + x] = vetbyte[x];
                    }
                }

            }
        }



        /// <summary>
        /// Protects ranges laid out from mappaRam addresses in the EXF buffer. Each range is [base,
        /// base + length - 1]. The write span passed on is [from, from + num], with index as the
        /// buffer offset of from, so the same descriptor is checked against every range. Firmware
        /// prefixes "4.0" and "5.0" get fifteen ranges; any other prefix gets only the first nine
        /// of them.
        /// </summary>
        void ProteggiSegmentiMemoria_EXF(ref byte[] BufferPrgFinale_EXF, t_gen_smart_write term_smart_write)
        {
            // Only the first three characters are compared, so any string beginning with "5.0"
            // takes the first branch. A Firmware string shorter than three characters makes
            // Substring throw ArgumentOutOfRangeException.
            string tmp = _cliente.Firmware.Substring(0, 3);
            if (tmp == "4.0" || tmp == "5.0")
            {
                // A length of 1010 gives the inclusive range base to base + 1009; the other calls
                // follow the same base + length - 1 pattern with their own lengths.
                ProteggiSegmentoMemoria(ref BufferPrgFinale_EXF, Convert.ToUInt32(mappaRam.exf_ricevitore_terminali), Convert.ToUInt32(mappaRam.exf_ricevitore_terminali + 1010 - 1), Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                ProteggiSegmentoMemoria(ref BufferPrgFinale_EXF, Convert.ToUInt32(mappaRam.exf_term_adj), Convert.ToUInt32(mappaRam.exf_term_adj + 1010 - 1), Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                ProteggiSegmentoMemoria(ref BufferPrgFinale_EXF, Convert.ToUInt32(mappaRam.exf_pin_codici), Convert.ToUInt32(mappaRam.exf_pin_codici + 3012 - 1), Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                ProteggiSegmentoMemoria(ref BufferPrgFinale_EXF, Convert.ToUInt32(mappaRam.exf_chiavi_serial), Convert.ToUInt32(mappaRam.exf_chiavi_serial + 2000 - 1), Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                ProteggiSegmentoMemoria(ref BufferPrgFinale_EXF, Convert.ToUInt32(mappaRam.exf_mac_address), Convert.ToUInt32(mappaRam.exf_mac_address + 6 - 1), Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                // This range begins 23 bytes past exf_net_address and covers the next 90 bytes,
                // leaving the first 23 bytes from that address unprotected.
                ProteggiSegmentoMemoria(ref BufferPrgFinale_EXF, Convert.ToUInt32(mappaRam.exf_net_address + 23), Convert.ToUInt32(mappaRam.exf_net_address + 23 + 90 - 1), Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                // One-byte range: base + 1 - 1 makes start and end the same address, so only that
                // address is restored, and only when the write span includes it.
                ProteggiSegmentoMemoria(ref BufferPrgFinale_EXF, Convert.ToUInt32(mappaRam.exf_n_lingue), Convert.ToUInt32(mappaRam.exf_n_lingue + 1 - 1), Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                ProteggiSegmentoMemoria(ref BufferPrgFinale_EXF, Convert.ToUInt32(mappaRam.exf_data_on), Convert.ToUInt32(mappaRam.exf_data_on + 1 - 1), Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                ProteggiSegmentoMemoria(ref BufferPrgFinale_EXF, Convert.ToUInt32(mappaRam.exf_user_out_enable), Convert.ToUInt32(mappaRam.exf_user_out_enable + 128 - 1), Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                // This range and the five after it, through exf_led_rgb, exist only for the
                // "4.0"/"5.0" prefixes. At 35685 bytes from exf_prg_termost_quarti_dora, it is the
                // longest range in this list.
                ProteggiSegmentoMemoria(ref BufferPrgFinale_EXF, Convert.ToUInt32(mappaRam.exf_prg_termost_quarti_dora), Convert.ToUInt32(mappaRam.exf_prg_termost_quarti_dora) + 35685 - 1, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                ProteggiSegmentoMemoria(ref BufferPrgFinale_EXF, Convert.ToUInt32(mappaRam.exf_iccid_nexus), Convert.ToUInt32(mappaRam.exf_iccid_nexus) + 24 - 1, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                ProteggiSegmentoMemoria(ref BufferPrgFinale_EXF, Convert.ToUInt32(mappaRam.exf_imsi_nexus), Convert.ToUInt32(mappaRam.exf_imsi_nexus) + 20 - 1, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);

                ProteggiSegmentoMemoria(ref BufferPrgFinale_EXF, Convert.ToUInt32(mappaRam.exf_iccid_gsm), Convert.ToUInt32(mappaRam.exf_iccid_gsm) + 24 - 1, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                ProteggiSegmentoMemoria(ref BufferPrgFinale_EXF, Convert.ToUInt32(mappaRam.exf_imsi_gsm), Convert.ToUInt32(mappaRam.exf_imsi_gsm) + 20 - 1, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                ProteggiSegmentoMemoria(ref BufferPrgFinale_EXF, Convert.ToUInt32(mappaRam.exf_led_rgb), Convert.ToUInt32(mappaRam.exf_led_rgb) + 120 - 1, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);


            }

            else
            {
                // Same first nine ranges as the "4.0"/"5.0" branch, in the same order.
                ProteggiSegmentoMemoria(ref BufferPrgFinale_EXF, Convert.ToUInt32(mappaRam.exf_ricevitore_terminali), Convert.ToUInt32(mappaRam.exf_ricevitore_terminali + 1010 - 1), Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                ProteggiSegmentoMemoria(ref BufferPrgFinale_EXF, Convert.ToUInt32(mappaRam.exf_term_adj), Convert.ToUInt32(mappaRam.exf_term_adj + 1010 - 1), Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                ProteggiSegmentoMemoria(ref BufferPrgFinale_EXF, Convert.ToUInt32(mappaRam.exf_pin_codici), Convert.ToUInt32(mappaRam.exf_pin_codici + 3012 - 1), Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                ProteggiSegmentoMemoria(ref BufferPrgFinale_EXF, Convert.ToUInt32(mappaRam.exf_chiavi_serial), Convert.ToUInt32(mappaRam.exf_chiavi_serial + 2000 - 1), Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                ProteggiSegmentoMemoria(ref BufferPrgFinale_EXF, Convert.ToUInt32(mappaRam.exf_mac_address), Convert.ToUInt32(mappaRam.exf_mac_address + 6 - 1), Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                ProteggiSegmentoMemoria(ref BufferPrgFinale_EXF, Convert.ToUInt32(mappaRam.exf_net_address + 23), Convert.ToUInt32(mappaRam.exf_net_address + 23 + 90 - 1), Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                ProteggiSegmentoMemoria(ref BufferPrgFinale_EXF, Convert.ToUInt32(mappaRam.exf_n_lingue), Convert.ToUInt32(mappaRam.exf_n_lingue + 1 - 1), Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                ProteggiSegmentoMemoria(ref BufferPrgFinale_EXF, Convert.ToUInt32(mappaRam.exf_data_on), Convert.ToUInt32(mappaRam.exf_data_on + 1 - 1), Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                ProteggiSegmentoMemoria(ref BufferPrgFinale_EXF, Convert.ToUInt32(mappaRam.exf_user_out_enable), Convert.ToUInt32(mappaRam.exf_user_out_enable + 128 - 1), Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
            }
        }

        /// <summary>
        /// Protects fixed EEP address ranges chosen by the first three characters of
        /// _cliente.Firmware. Addresses not covered by any range for that prefix are the only ones
        /// a write can actually change in the buffer. Every table ends with a range running to
        /// 131071, so any part of a write reaching that top area is restored. The "5.0" table and
        /// the default table are identical.
        /// </summary>
        void ProteggiSegmentiMemoria_EEP(ref byte[] BufferPrgFinale_EEP, t_gen_smart_write term_smart_write)
        {
            // An unlisted prefix falls to default. A Firmware string shorter than three characters
            // makes Substring throw ArgumentOutOfRangeException.
            switch (_cliente.Firmware.Substring(0, 3))
            {                
                // 1.0 and 2.0 share one table whose first range covers 0 to 5947, so only
                // scattered gaps such as 5948 to 5977 and 5980 to 6029 stay writable.
                case "1.0":
                case "2.0":

                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 0, 5947, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 5978, 5979, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 6030, 6031, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 6078, 6079, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 6104, 6107, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 6116, 6155, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 6162, 6163, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 6174, 6175, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 6190, 6190, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);                 
                    // Everything from 6194 upward is protected; the last writable gap in this
                    // table is 6191 to 6193.
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 6194, 131071, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);

                    break;                 
                // 3.0 protects 0 to 111 and then short ranges; the gaps, such as 112 to 171 and
                // 204 to 223, remain writable.
                case "3.0":
                
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 0, 111, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    // Range 172 to 203 here; the 3.1 table uses 202 to 203 instead, so 172 to 201
                    // is writable only under 3.1.
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 172, 203, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 224, 235, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 281, 283, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 390, 391, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 440, 443, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 452, 535, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 549, 551, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 562, 563, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 592, 592, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 633, 131071, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);


                    break;
                case "3.1":

                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 0, 111, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    // Worked case for 3.1: from 190, num 20 and index 0 give the write span 190 to
                    // 210. Only 202 to 203 overlaps it, so buffer indexes 12 and 13 are refilled
                    // from the read. Under 3.0, range 172 to 203 would refill indexes 0 to 13.
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 202, 203, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 224, 235, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 281, 283, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 390, 391, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 440, 443, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 452, 535, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 549, 551, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 562, 563, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 592, 592, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 633, 131071, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);


                    break;

                // 4.0 matches 3.1 except that it drops 390 to 391 and splits the top range in two.
                case "4.0":

                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 0, 111, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 202, 203, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 224, 235, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 281, 283, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 440, 443, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 452, 535, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 549, 551, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 562, 563, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 592, 592, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    // Splitting at 114331 and 114396 leaves 114332 to 114395, which is 64
                    // addresses, writable inside the otherwise protected upper area.
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 633, 114331, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 114396, 131071, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);


                    break;
                // 5.0 starts its table at 10 to 11, so 0 to 9, 12 to 39 and 41 to 80 are writable.
                case "5.0":

                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 10, 11, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 40, 40, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 81, 107, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 171, 175, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 196, 203, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 294, 295, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 341, 343, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 357, 359, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 514, 515, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    // From 524 upward everything is protected under this table.
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 524, 131071, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);


                    break;

                // Same ten ranges as "5.0", in the same order.
                default:

                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 10, 11, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 40, 40, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 81, 107, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 171, 175, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 196, 203, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 294, 295, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 341, 343, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 357, 359, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 514, 515, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);
                    ProteggiSegmentoMemoria(ref BufferPrgFinale_EEP, 524, 131071, Convert.ToUInt32(term_smart_write.from), Convert.ToUInt32(term_smart_write.from + Convert.ToInt32(term_smart_write.num)), term_smart_write.index);

                    break;
            }

   
        }
        #endregion  Smart Write
        #endregion

        /// <summary>
        /// Holds an address span (addr_da to addr_a), a span of ushort values (ev_da to ev_a) and a
        /// ushort count quanti.
        /// </summary>
        public struct t_term_smart_read
        {
            public uint addr_da;
            public uint addr_a;
            public ushort ev_da;
            public ushort ev_a;
            public ushort quanti;
        };

        /// <summary>
        /// Describes one write for the protect methods: from and num give the write span [from,
        /// from + num], and index gives the buffer position of address from.
        /// </summary>
        public struct t_gen_smart_write
        {
            /// <summary>
            /// Device address of the first byte written; it is converted to uint and used as
            /// addr_write_start.
            /// </summary>
            public uint from;
            /// <summary>
            /// Added to from to form the inclusive end checked for overlap, so from 150 and num 100
            /// give an end of 250.
            /// </summary>
            public uint num;
            /// <summary>
            /// Passed as addr_write_loc_start, the buffer index that matches address from; it is 0
            /// when the buffer starts at from.
            /// </summary>
            public uint index;
        };
}
}
