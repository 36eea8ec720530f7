/*
 * Moves the event table and its two output-address tables between the device, reached over
 * PortaSeriale with read_d_d and write_d_d, and the in-memory image _ram, at addresses taken from
 * mappaRam. Each event is a record of general.MAX_NUM_DATI_EVENTI bytes starting at
 * mappaRam.eep_eventi, and offsets 0 to 26 map field by field onto _ram.evento4, with two-byte
 * fields stored low byte first. The output tables are 16 words at mappaRam.eep_out_add and 8 words
 * 32 bytes further on. Group reads and writes cover the index range from general.DeterminaLUBound,
 * LeggiEventi_40 reads every event or one event, and LeggiEventi_40_FAST reads only the ranges
 * described by get_events_fm_terminals_31x. LeggiGruppoEventi and ScriviGruppoEventi pick an
 * implementation from the first three characters of the firmware string, and device failures are
 * reported through MessaggioErrore before false is returned.
 */
using System;
using System.Windows.Forms;
using System.ServiceModel.Discovery;
using System.ServiceModel;
using onvif.services;
using System.Runtime.Serialization.Formatters.Binary;
using System.Diagnostics.Eventing.Reader;

namespace Centrale6
{
    public partial class Comm
    {

        /// <summary>
        /// Reads the whole event table and both output-address tables from the device, then copies
        /// only the events of group Gruppo into _ram.evento4 and overwrites _ram.OutAddrOn and
        /// _ram.OutAddrOff. Nothing in _ram changes unless all three reads return status 0, and the
        /// progress bar steps once per event copied.
        /// </summary>
        public bool LeggiGruppoEventi_40(ref general.Tag_RAM_Globale _ram, Int16 Gruppo, ref ToolStripProgressBar pb1)
        {
            Int16 elemento_iniziale = 0, elemento_finale = 0; 
            byte stato;
            byte stato_1; 
            byte stato1;
            byte[] eventi1 = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];

            byte[] out_add = new byte[32];
            byte[] out_off = new byte[16];

            // Port number 255 is checked before the bar is shown, so this early return leaves the
            // bar as it was.
            if (PortaSeriale == 255)
            {
                return false;
            }

            // Fills the first and one-past-last event indices of the group; the copy loop below
            // treats elemento_finale as exclusive.
            general.DeterminaLUBound(Gruppo, ref elemento_iniziale, ref elemento_finale);

            pb1.Visible = true;
            pb1.Minimum = 0;
            // The bar starts at 1 and gains one per event, so it ends exactly at Maximum: with
            // bounds 10 and 20 the maximum is 11, and ten increments take the value from 1 to 11.
            pb1.Maximum = elemento_finale - elemento_iniziale + 1;
            pb1.Value = 1;

            // The full table is fetched even for one group, so eventi1 is indexed by the absolute
            // event number below; 255 and 0 are passed unchanged by every read_d_d and write_d_d
            // call in this file.
            stato = read_d_d(eventi1, mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, 255, 0, PortaSeriale);
            stato_1 = read_d_d(out_add, 32, mappaRam.eep_out_add, 32, 255, 0, PortaSeriale);
            // The off-address table starts 32 bytes after the on-address table, right past its 16
            // two-byte words.
            stato1 = read_d_d(out_off, 16, mappaRam.eep_out_add + 32, 16, 255, 0, PortaSeriale);

            
            // All three reads must succeed before anything is decoded, so a failed read leaves
            // _ram untouched.
            if (stato == 0 && stato_1 == 0 && stato1 == 0)
            {
                for (int i = 0; i < (16); i++)
                {
                    // BitConverter uses the platform byte order; on little-endian hosts this gives
                    // the same low-byte-first result as the explicit shifts used in the other read
                    // methods.
                    _ram.OutAddrOn[i] = BitConverter.ToUInt16(out_add, i * 2);
                }
                for (int i = 0; i < (8); i++)
                {
                    _ram.OutAddrOff[i] = BitConverter.ToUInt16(out_off, i * 2);
                }

                // cnt is the absolute event index into both evento4 and eventi1; the record for
                // event cnt starts at cnt * MAX_NUM_DATI_EVENTI.
                for (int cnt = elemento_iniziale; cnt < elemento_finale; cnt++)
                {
                    // Two-byte fields are little-endian: bytes 0x34 then 0x12 give 0x1234.
                    _ram.evento4[cnt].numtel_on.num = (ushort)(eventi1[cnt * general.MAX_NUM_DATI_EVENTI] + (eventi1[cnt * general.MAX_NUM_DATI_EVENTI+1] << 8));
                    _ram.evento4[cnt].numtel_off.num = (ushort)(eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 2] + (eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 3] << 8));
                    _ram.evento4[cnt].ev_opt.opzioni = (ushort)(eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 4] + (eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 5] << 8));
                    _ram.evento4[cnt].ev_data.data = eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 6];
                    _ram.evento4[cnt].mess_tipo = eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 7];
                    _ram.evento4[cnt].mess_a = eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 8];
                    _ram.evento4[cnt].mess_b = eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 9];
                    _ram.evento4[cnt].uscita_on = (ushort)(eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 10] + (eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 11] << 8));
                    _ram.evento4[cnt].uscita_off = (ushort)(eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 12] + (eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 13] << 8));
                    _ram.evento4[cnt].event_code_att = eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 14];
                    _ram.evento4[cnt].event_code_rip = eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 15];
                    // output_added_on spans offsets 16 and 17, while output_added_off uses only
                    // offset 18, so the two fields differ in width inside the record.
                    _ram.evento4[cnt].output_added_on = (ushort)(eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 16] + (eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 17] << 8));
                    _ram.evento4[cnt].output_added_off = eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 18];
                    _ram.evento4[cnt].scelta_sia = eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 19];
                    _ram.evento4[cnt].ev_sms.index = eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 20];
                    _ram.evento4[cnt].uscita_on_dimmer = eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 21];
                    _ram.evento4[cnt].uscita_off_dimmer = eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 22];
                    _ram.evento4[cnt].macro_type = eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 23];
                    _ram.evento4[cnt].macro_param = (ushort)(eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 24] + (eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 25] << 8));
                    // Offset 26 is the last byte mapped. Any further bytes of a record are ignored
                    // here, and ScriviGruppoEventi_40 sends them as zero because its buffer is
                    // newly allocated.
                    _ram.evento4[cnt].tapp_su_evento = eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 26];

                    pb1.Value++;
                }
            }
            else
            {
                // Only the event-table status goes to MessaggioErrore, with 0 as the second
                // argument, as in every read path of this file.
                MessaggioErrore(stato, 0);
                pb1.Visible = false;
                return false;
            }
            pb1.Visible = false;
            return true;



        }
        /// <summary>
        /// Chooses the read routine from the first three characters of _cliente.Firmware; "4.0",
        /// "5.0" and any other value all reach LeggiGruppoEventi_40. Substring throws if the
        /// firmware string is shorter than three characters, and that exception is not caught here.
        /// </summary>
        public bool LeggiGruppoEventi(ref general.Tag_RAM_Globale _ram, Int16 Gruppo, ref ToolStripProgressBar pb1)
        {
            bool esito;
            string firmware = _cliente.Firmware.Substring(0, 3);
            switch (firmware)
            {
                case "4.0":
                case "5.0":
                    esito = LeggiGruppoEventi_40(ref _ram, Gruppo, ref pb1);
                    break;
                default:
                    esito = LeggiGruppoEventi_40(ref _ram, Gruppo, ref pb1);
                    break;
            }
            return esito;
        }

        /// <summary>
        /// Packs the group's events from _ram.evento4 into a compact buffer and writes it at the
        /// group's own offset in the event table, then rewrites both output-address tables from
        /// _ram. All three writes are attempted even if an earlier one fails, and success needs all
        /// three statuses to be 0.
        /// </summary>
        public bool ScriviGruppoEventi_40(ref general.Tag_RAM_Globale _ram, Int16 Gruppo, ref ToolStripProgressBar pb1)
        {
            byte st;
            byte st1;
            byte st3;
            Int16 elemento_iniziale = 0, elemento_finale = 0;
            // Sized for the whole table, but only the first (elemento_finale - elemento_iniziale)
            // records are filled, starting at offset 0, unlike the absolute indexing used when
            // reading a group.
            byte[] eventi1 = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];

            byte[] out_add = new byte[32];
            byte[] out_off = new byte[16];

            // Checked before the bar is shown, so this return leaves the bar untouched.
            if (PortaSeriale == 255)
                return false;

            pb1.Visible = true;
            pb1.Minimum = 0;
            // Two steps: one after packing, one after the writes.
            pb1.Maximum = 2;
            pb1.Value = 0;

            general.DeterminaLUBound(Gruppo, ref elemento_iniziale, ref elemento_finale);

            // cnt is relative to the group and the source event is cnt + elemento_iniziale; with
            // bounds 10 and 20, events 10 to 19 are packed into records 0 to 9.
            for (int cnt = 0; cnt < (elemento_finale - elemento_iniziale); cnt++)
            {
                // Each two-byte field is split low byte first, the inverse of the decoding in the
                // read methods.
                eventi1[cnt * general.MAX_NUM_DATI_EVENTI] = (byte)(_ram.evento4[cnt + elemento_iniziale].numtel_on.num & 0xFF);
                eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 1] = (byte)((_ram.evento4[cnt + elemento_iniziale].numtel_on.num & 0xFF00) >> 8);
                eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 2] = (byte)(_ram.evento4[cnt + elemento_iniziale].numtel_off.num & 0xFF);
                eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 3] = (byte)((_ram.evento4[cnt + elemento_iniziale].numtel_off.num & 0xFF00) >> 8);
                eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 4] = (byte)(_ram.evento4[cnt + elemento_iniziale].ev_opt.opzioni & 0xFF);
                eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 5] = (byte)((_ram.evento4[cnt + elemento_iniziale].ev_opt.opzioni & 0xFF00) >> 8);
                eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 6] = (byte)(_ram.evento4[cnt + elemento_iniziale].ev_data.data);
                eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 7] = (byte)(_ram.evento4[cnt + elemento_iniziale].mess_tipo);
                eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 8] = (byte)(_ram.evento4[cnt + elemento_iniziale].mess_a);
                eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 9] = (byte)(_ram.evento4[cnt + elemento_iniziale].mess_b);
                eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 10] = (byte)(_ram.evento4[cnt + elemento_iniziale].uscita_on & 0xFF);
                eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 11] = (byte)((_ram.evento4[cnt + elemento_iniziale].uscita_on & 0xFF00) >> 8);
                eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 12] = (byte)(_ram.evento4[cnt + elemento_iniziale].uscita_off & 0xFF);
                eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 13] = (byte)((_ram.evento4[cnt + elemento_iniziale].uscita_off & 0xFF00) >> 8);
                eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 14] = (byte)(_ram.evento4[cnt + elemento_iniziale].event_code_att);
                eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 15] = (byte)(_ram.evento4[cnt + elemento_iniziale].event_code_rip);
                eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 16] = (byte)(_ram.evento4[cnt + elemento_iniziale].output_added_on & 0xFF);
                eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 17] = (byte)((_ram.evento4[cnt + elemento_iniziale].output_added_on & 0xFF00) >> 8);
                // Only the low byte of output_added_off is stored, matching the single byte read
                // back at offset 18.
                eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 18] = (byte)(_ram.evento4[cnt + elemento_iniziale].output_added_off);
                eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 19] = (byte)(_ram.evento4[cnt + elemento_iniziale].scelta_sia);
                eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 20] = (byte)(_ram.evento4[cnt + elemento_iniziale].ev_sms.index);
                eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 21] = (byte)(_ram.evento4[cnt + elemento_iniziale].uscita_on_dimmer);
                eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 22] = (byte)(_ram.evento4[cnt + elemento_iniziale].uscita_off_dimmer);
                eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 23] = _ram.evento4[cnt + elemento_iniziale].macro_type;
                eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 24] = (byte)(_ram.evento4[cnt + elemento_iniziale].macro_param & 0xFF);
                eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 25] = (byte)((_ram.evento4[cnt + elemento_iniziale].macro_param & 0xFF00) >> 8);
                eventi1[cnt * general.MAX_NUM_DATI_EVENTI + 26] = _ram.evento4[cnt + elemento_iniziale].tapp_su_evento;
            }

            for (int y = 0; y < (16); y++)
            {
                // Each output address goes out as low byte then high byte, so the 16 words fill
                // the 32 bytes of out_add.
                out_add[y * 2] = (byte)(_ram.OutAddrOn[y]);
                out_add[y * 2 + 1] = (byte)((_ram.OutAddrOn[y] >> 8));
            }
            for (int y = 0; y < (8); y++)
            {
                out_off[y * 2] = (byte)(_ram.OutAddrOff[y]);
                out_off[y * 2 + 1] = (byte)((_ram.OutAddrOff[y] >> 8));
            }

            pb1.Value = 1;

            // Count and address come from the bounds: with bounds 10 and 20 and records of R
            // bytes, 10*R bytes go to eep_eventi + 10*R. Records of other groups in the device are
            // not written.
            st = write_d_d(eventi1, (elemento_finale - elemento_iniziale) * general.MAX_NUM_DATI_EVENTI, mappaRam.eep_eventi + (elemento_iniziale * general.MAX_NUM_DATI_EVENTI), (elemento_finale - elemento_iniziale) * general.MAX_NUM_DATI_EVENTI, 255, 0, PortaSeriale);
            // The output tables are rewritten in full on every group write, whatever the group.
            st1 = write_d_d(out_add, 32, mappaRam.eep_out_add, 32, 255, 0, PortaSeriale);
            st3 = write_d_d(out_off, 16, mappaRam.eep_out_add + 32, 16, 255, 0, PortaSeriale);

            // The bar is hidden before the statuses are checked, so it disappears on both
            // outcomes.
            pb1.Value = 2;
            pb1.Visible = false;
            if ((st == 0) && (st1 == 0) && (st3 == 0))
                return true;
            else
            {
                // Only the event-table status st is reported, with 1 as the second argument
                // instead of the 0 used by the reads.
                MessaggioErrore(st, 1);
                return false;
            }

        }
        /// <summary>
        /// Same firmware dispatch as LeggiGruppoEventi, with every branch calling
        /// ScriviGruppoEventi_40. A firmware string under three characters makes Substring throw.
        /// </summary>
        public bool ScriviGruppoEventi(ref general.Tag_RAM_Globale _ram, Int16 Gruppo, ref ToolStripProgressBar pb1)
        {
            bool esito;
            string firmware = _cliente.Firmware.Substring(0, 3);
            switch (firmware)
            {
                case "4.0":
                case "5.0":
                    esito = ScriviGruppoEventi_40(ref _ram, Gruppo, ref pb1);
                    break;
                default:
                    esito = ScriviGruppoEventi_40(ref _ram, Gruppo, ref pb1);
                    break;
            }
            return esito;
        }

        /// <summary>
        /// Reads either every event, when quale equals general.LEGGI_TUTTI, or the single event
        /// numbered quale, and refreshes both output-address tables in both cases. The whole body
        /// is inside try, so any exception, including an index outside evento4, is reported through
        /// MessaggioErrore(1, 0) and becomes false.
        /// </summary>
        public bool LeggiEventi_40(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {

            byte st;
            byte st1;
            byte st3;
            byte[] out_add = new byte[32];
            byte[] out_off = new byte[16];

            try
            {
                // Checked inside try but before the bar is shown.
                if (PortaSeriale == 255)
                    return false;

                if (quale == general.LEGGI_TUTTI)
                {
                    // Buffer for the whole table, decoded below by absolute event index.
                    byte[] eventi = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];
                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    // The bar starts at 0 and steps once per event, ending at MAX_NUM_EVENTI.
                    pb1.Maximum = (int)general.MAX_NUM_EVENTI;
                    pb1.Value = 0;

                    st = read_d_d(eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, 255, 0, PortaSeriale);
                    st1 = read_d_d(out_add, 32, mappaRam.eep_out_add, 32, 255, 0, PortaSeriale);
                    st3 = read_d_d(out_off, 16, mappaRam.eep_out_add + 32, 16, 255, 0, PortaSeriale);

                    
                    if (st == 0 && st1 == 0 && st3 == 0)
                    {
                        // Decoded with explicit shifts, low byte first, the layout
                        // ScriviGruppoEventi_40 writes.
                        for (int i = 0; i < (16); i++)
                        {
                            _ram.OutAddrOn[i] = (ushort)(out_add[i * 2] + (out_add[i * 2 + 1] << 8));
                        }
                        for (int i = 0; i < (8); i++)
                        {
                            _ram.OutAddrOff[i] = (ushort)(out_off[i * 2] + (out_off[i * 2 + 1] << 8));
                        }
                        // Every event from 0 to MAX_NUM_EVENTI - 1 is overwritten, so
                        // MAX_NUM_STRUCT_EVENTI must cover MAX_NUM_EVENTI * MAX_NUM_DATI_EVENTI
                        // bytes; otherwise the indexing throws and the catch reports failure.
                        for (int cnt = 0; cnt < general.MAX_NUM_EVENTI; cnt++)
                        {
                            _ram.evento4[cnt].numtel_on.num = (ushort)(eventi[cnt * general.MAX_NUM_DATI_EVENTI] + (eventi[cnt * general.MAX_NUM_DATI_EVENTI + 1] << 8));
                            _ram.evento4[cnt].numtel_off.num = (ushort)(eventi[cnt * general.MAX_NUM_DATI_EVENTI + 2] + (eventi[cnt * general.MAX_NUM_DATI_EVENTI + 3] << 8));
                            _ram.evento4[cnt].ev_opt.opzioni = (ushort)(eventi[cnt * general.MAX_NUM_DATI_EVENTI + 4] + (eventi[cnt * general.MAX_NUM_DATI_EVENTI + 5] << 8));
                            _ram.evento4[cnt].ev_data.data = eventi[cnt * general.MAX_NUM_DATI_EVENTI + 6];
                            _ram.evento4[cnt].mess_tipo = eventi[cnt * general.MAX_NUM_DATI_EVENTI + 7];
                            _ram.evento4[cnt].mess_a = eventi[cnt * general.MAX_NUM_DATI_EVENTI + 8];
                            _ram.evento4[cnt].mess_b = eventi[cnt * general.MAX_NUM_DATI_EVENTI + 9];
                            _ram.evento4[cnt].uscita_on = (ushort)(eventi[cnt * general.MAX_NUM_DATI_EVENTI + 10] + (eventi[cnt * general.MAX_NUM_DATI_EVENTI + 11] << 8));
                            _ram.evento4[cnt].uscita_off = (ushort)(eventi[cnt * general.MAX_NUM_DATI_EVENTI + 12] + (eventi[cnt * general.MAX_NUM_DATI_EVENTI + 13] << 8));
                            _ram.evento4[cnt].event_code_att = eventi[cnt * general.MAX_NUM_DATI_EVENTI + 14];
                            _ram.evento4[cnt].event_code_rip = eventi[cnt * general.MAX_NUM_DATI_EVENTI + 15];
                            _ram.evento4[cnt].output_added_on = (ushort)(eventi[cnt * general.MAX_NUM_DATI_EVENTI + 16] + (eventi[cnt * general.MAX_NUM_DATI_EVENTI + 17] << 8));
                            _ram.evento4[cnt].output_added_off = eventi[cnt * general.MAX_NUM_DATI_EVENTI + 18];
                            _ram.evento4[cnt].scelta_sia = eventi[cnt * general.MAX_NUM_DATI_EVENTI + 19];
                            _ram.evento4[cnt].ev_sms.index = eventi[cnt * general.MAX_NUM_DATI_EVENTI + 20];
                            _ram.evento4[cnt].uscita_on_dimmer = eventi[cnt * general.MAX_NUM_DATI_EVENTI + 21];
                            _ram.evento4[cnt].uscita_off_dimmer = eventi[cnt * general.MAX_NUM_DATI_EVENTI + 22];
                            _ram.evento4[cnt].macro_type = eventi[cnt * general.MAX_NUM_DATI_EVENTI + 23];
                            _ram.evento4[cnt].macro_param = (ushort)(eventi[cnt * general.MAX_NUM_DATI_EVENTI + 24] + (eventi[cnt * general.MAX_NUM_DATI_EVENTI + 25] << 8));
                            _ram.evento4[cnt].tapp_su_evento = eventi[cnt * general.MAX_NUM_DATI_EVENTI + 26];

                            pb1.Value++;
                        }

                    }
                    else
                    {
                        // A fixed code 1 is reported here instead of the status that failed.
                        MessaggioErrore(1, 0);
                        pb1.Visible = false;
                        return false;
                    }
                    pb1.Visible = false;
                }
                else
                {

                    // Single-event path: one record is read straight from its device address, so
                    // the buffer holds just MAX_NUM_DATI_EVENTI bytes and is indexed from 0.
                    byte[] eventi = new byte[general.MAX_NUM_DATI_EVENTI];
                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    pb1.Maximum = 2;
                    pb1.Value = 0;

                    // Event quale lives at eep_eventi + quale * MAX_NUM_DATI_EVENTI; for quale 5
                    // and records of R bytes, the read starts 5*R bytes into the table.
                    st = read_d_d(eventi, general.MAX_NUM_DATI_EVENTI, (mappaRam.eep_eventi + (quale * general.MAX_NUM_DATI_EVENTI)), general.MAX_NUM_DATI_EVENTI, 255, 0, PortaSeriale);
                    st1 = read_d_d(out_add, 32, mappaRam.eep_out_add, 32, 255, 0, PortaSeriale);
                    st3 = read_d_d(out_off, 16, mappaRam.eep_out_add + 32, 16, 255, 0, PortaSeriale);

                    pb1.Value = 1;

                    if (st == 0 && st1 == 0 && st3 == 0)
                    {
                        for (int i = 0; i < (16); i++)
                        {
                            _ram.OutAddrOn[i] = (ushort)(out_add[i * 2] + (out_add[i * 2 + 1] << 8));
                        }
                        for (int i = 0; i < (8); i++)
                        {
                            _ram.OutAddrOff[i] = (ushort)(out_off[i * 2] + (out_off[i * 2 + 1] << 8));
                        }
                        

                        // Offsets are relative to this one record and follow the same layout used
                        // per record in the full read.
                        _ram.evento4[quale].numtel_on.num = (ushort)(eventi[0] + (eventi[1] << 8));
                        _ram.evento4[quale].numtel_off.num = (ushort)(eventi[2] + (eventi[3] << 8));
                        _ram.evento4[quale].ev_opt.opzioni = (ushort)(eventi[4] + (eventi[5] << 8));
                        _ram.evento4[quale].ev_data.data = eventi[6];
                        _ram.evento4[quale].mess_tipo = eventi[7];
                        _ram.evento4[quale].mess_a = eventi[8];
                        _ram.evento4[quale].mess_b = eventi[9];
                        _ram.evento4[quale].uscita_on = (ushort)(eventi[10] + (eventi[11] << 8));
                        _ram.evento4[quale].uscita_off = (ushort)(eventi[12] + (eventi[13] << 8));
                        _ram.evento4[quale].event_code_att = eventi[14];
                        _ram.evento4[quale].event_code_rip = eventi[15];
                        _ram.evento4[quale].output_added_on = (ushort)(eventi[16] + (eventi[17] << 8));
                        _ram.evento4[quale].output_added_off = eventi[18];
                        _ram.evento4[quale].scelta_sia = eventi[19];
                        _ram.evento4[quale].ev_sms.index = eventi[20];
                        _ram.evento4[quale].uscita_on_dimmer = eventi[21];
                        _ram.evento4[quale].uscita_off_dimmer = eventi[22];
                        _ram.evento4[quale].macro_type = eventi[23];
                        _ram.evento4[quale].macro_param = (ushort)(eventi[24] + (eventi[25] << 8));
                        _ram.evento4[quale].tapp_su_evento = eventi[26];

                        pb1.Value = 2;

                    }
                    else
                    {
                        MessaggioErrore(1, 0);
                        pb1.Visible = false;
                        return false;
                    }
                    pb1.Visible = false;
                }
                // Reached only after one of the two branches has decoded successfully.
                return true;
            }
            catch
            {
                // Any exception from the reads, the decoding or the progress bar ends here; the
                // bar is hidden and the caller gets false.
                MessaggioErrore(1, 0);
                pb1.Visible = false;
                return false;
            }
         }
        

        /// <summary>
        /// Reads only the event ranges described by the driver instead of the whole table. A buffer
        /// built from _ram goes to get_events_fm_terminals_31x, which returns a table of 14-byte
        /// range descriptors. The first descriptor whose addr_da is all ones is replaced, together
        /// with the following slot, by two fixed ranges, and each descriptor whose addr_da is not
        /// all ones is read and decoded into _ram.evento4 at its own indices.
        /// </summary>
        public bool LeggiEventi_40_FAST(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte[] term_buf = null;       

            // Number of descriptor slots expected back from the driver: (MAX_NUM_ZONE +
            // MAX_NUM_ZONE_DOUBLING) * 3 + MAX_NUM_ZONE.
            int NUM_TO_READ = (general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) * 3 + general.MAX_NUM_ZONE;
            byte[] read_buf;
            int read_buf_size;

            byte stMy;

            Comm.t_term_smart_read[] term_dest = null;

            byte[] Out_add = new byte[32];
            byte[] Out_off = new byte[16];
            byte st1;

            try
            {
                // term_buf starts null and is filled through the ref parameter of
                // ScriviTerminaliSuBuffer_31 on a MemoryCopy built from _ram.
                MemoryCopy MyMemoryCopy = new MemoryCopy(_ram);
                // create buffer to send to driver
                MyMemoryCopy.ScriviTerminaliSuBuffer_31(ref term_buf);

                // Each descriptor takes 14 bytes: two 4-byte addresses, then three 2-byte values.
                int buf_size = NUM_TO_READ * 14;

                byte[] End_buf = new byte[buf_size];

                // The driver writes its descriptor table into End_buf, which is allocated at full
                // size beforehand.
                get_events_fm_terminals_31x(term_buf, End_buf);

                term_dest = new Comm.t_term_smart_read[NUM_TO_READ];

                for (int i = 0; i < NUM_TO_READ; i++)
                {
                    term_dest[i] = new Comm.t_term_smart_read();
                    // Multi-byte values are little-endian; four 0xFF bytes at the start of a slot
                    // give addr_da equal to UInt32.MaxValue, the marker tested below.
                    term_dest[i].addr_da = (UInt32)(End_buf[14 * i] + (End_buf[14 * i + 1] << 8) + (End_buf[14 * i + 2] << 16) + (End_buf[14 * i + 3] << 24));
                    term_dest[i].addr_a = (UInt32)(End_buf[14 * i + 4] + (End_buf[14 * i + 5] << 8) + (End_buf[14 * i + 6] << 16) + (End_buf[14 * i + 7] << 24));
                    term_dest[i].ev_da = (UInt16)(End_buf[14 * i + 8] + (End_buf[14 * i + 9] << 8));
                    term_dest[i].ev_a = (UInt16)(End_buf[14 * i + 10] + (End_buf[14 * i + 11] << 8));
                    term_dest[i].quanti = (UInt16)(End_buf[14 * i + 12] + (End_buf[14 * i + 13] << 8));
                }

                // Only the first descriptor whose addr_da is UInt32.MaxValue is rewritten; the
                // loop breaks after it, so later marked slots keep the marker and are skipped when
                // reading.
                for (int i = 0; i < term_dest.Length; i++)
                {
                    if (term_dest[i].addr_da == UInt32.MaxValue)
                    {
                        // First fixed range starts at 2*MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING and
                        // ends, exclusive, 3*MAX_NUM_PARTIZIONI_EVENTI later. Convert.ToUInt16
                        // throws on values above 65535, which ends in the catch.
                        term_dest[i].ev_da = Convert.ToUInt16(general.MAX_NUM_ZONE + (int)general.MAX_NUM_ZONE_DOUBLING + (int)general.MAX_NUM_ZONE);
                        term_dest[i].ev_a = Convert.ToUInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + (int)general.MAX_NUM_ZONE +
                                                        general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI);
                        // quanti is end minus start, here 3*MAX_NUM_PARTIZIONI_EVENTI events.
                        term_dest[i].quanti = (UInt16)(term_dest[i].ev_a - term_dest[i].ev_da);
                        // Device address of the range's first record, the same formula used for a
                        // single event.
                        term_dest[i].addr_da = (UInt32)(mappaRam.eep_eventi + (term_dest[i].ev_da * general.MAX_NUM_DATI_EVENTI));
                        term_dest[i].addr_a = (UInt32)(term_dest[i].addr_da + (term_dest[i].quanti * general.MAX_NUM_DATI_EVENTI));

                        // The slot after the marker is overwritten too, so the marker must not be
                        // the last descriptor; an index past the array throws and is reported by
                        // the catch. This range starts at 4*MAX_NUM_ZONE + 3*MAX_NUM_ZONE_DOUBLING
                        // + 3*MAX_NUM_PARTIZIONI_EVENTI.
                        term_dest[i + 1].ev_da = Convert.ToUInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + (int)general.MAX_NUM_ZONE +
                                                        general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI +
                                                        general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + (int)general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
                        // The end index adds the sizes of many event categories plus the literal
                        // counts 3, 15 and 4 to the start; the leading unary plus on some terms
                        // does not change the sum.
                        term_dest[i + 1].ev_a = Convert.ToUInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + (int)general.MAX_NUM_ZONE +
                                                        general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI +
                                                        general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + (int)general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +
                                                        general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI +
                                                            general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI +
                                                            general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI +
                                                            general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_CODICI_EVENTI +
                                                            +general.MAX_NUM_CHIAVI_EVENTI + general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_PROXI_EVENTI +
                                                            general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_TELEFONO_EVENTI + general.MAX_NUM_TIMERS_EVENTI +
                                                            +general.MAX_NUM_TERMOSTATO_EVENTI + general.MAX_NUM_MODI_INS_EVENTI + general.MAX_NUM_PROGRAMMABILE_EVENTI + 3 + 15 + 4 +
                                                            +general.MAX_NUM_EV_MISCELANNEA);

                        // quanti again equals end minus start, computed in UInt16.
                        term_dest[i + 1].quanti = (UInt16)(term_dest[i + 1].ev_a - term_dest[i + 1].ev_da);
                        // Start address follows the same record formula as the first fixed range.
                        term_dest[i + 1].addr_da = (UInt32)(mappaRam.eep_eventi + (term_dest[i + 1].ev_da * general.MAX_NUM_DATI_EVENTI));
                        term_dest[i + 1].addr_a = (UInt32)(term_dest[i].addr_da + (term_dest[i].quanti * general.MAX_NUM_DATI_EVENTI));

                        break;
                    }
                }
                     

                // Both output tables are read after the descriptors are prepared and must succeed
                // before any event range is read.
                stMy = read_d_d(Out_add, 32, mappaRam.eep_out_add, 32, 255, 0, PortaSeriale);
                st1 = read_d_d(Out_off, 16, mappaRam.eep_out_add + 32, 16, 255, 0, PortaSeriale);

                if (stMy == 0 && st1 == 0)
                {
                    for (int i = 0; i < (16); i++)
                    {
                        _ram.OutAddrOn[i] = (ushort)(Out_add[i * 2] + (Out_add[i * 2 + 1] << 8));
                    }

                    for (int i = 0; i < (8); i++)
                    {
                        _ram.OutAddrOff[i] = (ushort)(Out_off[i * 2] + (Out_off[i * 2 + 1] << 8));
                    }

                    // Each valid descriptor causes one read of quanti records from addr_da,
                    // decoded into evento4 from ev_da onward: for ev_da 40 and quanti 3, entries
                    // 40, 41 and 42 are filled.
                    for (int i = 0; i < term_dest.Length; i++)
                    {
                        if (term_dest[i].addr_da != UInt32.MaxValue)
                        {
                            // One record of MAX_NUM_DATI_EVENTI bytes per event in the range.
                            read_buf_size = general.MAX_NUM_DATI_EVENTI * term_dest[i].quanti;
                            read_buf = new byte[read_buf_size];

                            // addr_da is converted to int for read_d_d; Convert.ToInt32 throws for
                            // values above Int32.MaxValue, and the catch handles it.
                            if (read_d_d(read_buf, read_buf_size, Convert.ToInt32(term_dest[i].addr_da), read_buf_size, 255, 0, PortaSeriale) == 0)
                            {
                                for (int j = 0; j < term_dest[i].quanti; j++)
                                {
                                    // Same per-record offsets as the other readers, with j
                                    // indexing records inside this range.
                                    _ram.evento4[term_dest[i].ev_da + j].numtel_on.num = (ushort)(read_buf[j * general.MAX_NUM_DATI_EVENTI] + (read_buf[j * general.MAX_NUM_DATI_EVENTI + 1] << 8));
                                    _ram.evento4[term_dest[i].ev_da + j].numtel_off.num = (ushort)(read_buf[j * general.MAX_NUM_DATI_EVENTI + 2] + (read_buf[j * general.MAX_NUM_DATI_EVENTI + 3] << 8));
                                    _ram.evento4[term_dest[i].ev_da + j].ev_opt.opzioni = (ushort)(read_buf[j * general.MAX_NUM_DATI_EVENTI + 4] + (read_buf[j * general.MAX_NUM_DATI_EVENTI + 5] << 8));
                                    _ram.evento4[term_dest[i].ev_da + j].ev_data.data = read_buf[j * general.MAX_NUM_DATI_EVENTI + 6];
                                    _ram.evento4[term_dest[i].ev_da + j].mess_tipo = read_buf[j * general.MAX_NUM_DATI_EVENTI + 7];
                                    _ram.evento4[term_dest[i].ev_da + j].mess_a = read_buf[j * general.MAX_NUM_DATI_EVENTI + 8];
                                    _ram.evento4[term_dest[i].ev_da + j].mess_b = read_buf[j * general.MAX_NUM_DATI_EVENTI + 9];
                                    _ram.evento4[term_dest[i].ev_da + j].uscita_on = (ushort)(read_buf[j * general.MAX_NUM_DATI_EVENTI + 10] + (read_buf[j * general.MAX_NUM_DATI_EVENTI + 11] << 8));
                                    _ram.evento4[term_dest[i].ev_da + j].uscita_off = (ushort)(read_buf[j * general.MAX_NUM_DATI_EVENTI + 12] + (read_buf[j * general.MAX_NUM_DATI_EVENTI + 13] << 8));
                                    _ram.evento4[term_dest[i].ev_da + j].event_code_att = read_buf[j * general.MAX_NUM_DATI_EVENTI + 14];
                                    _ram.evento4[term_dest[i].ev_da + j].event_code_rip = read_buf[j * general.MAX_NUM_DATI_EVENTI + 15];
                                    _ram.evento4[term_dest[i].ev_da + j].output_added_on = (ushort)(read_buf[j * general.MAX_NUM_DATI_EVENTI + 16] + (read_buf[j * general.MAX_NUM_DATI_EVENTI + 17] << 8));
                                    _ram.evento4[term_dest[i].ev_da + j].output_added_off = read_buf[j * general.MAX_NUM_DATI_EVENTI + 18];
                                    _ram.evento4[term_dest[i].ev_da + j].scelta_sia = read_buf[j * general.MAX_NUM_DATI_EVENTI + 19];
                                    _ram.evento4[term_dest[i].ev_da + j].ev_sms.index = read_buf[j * general.MAX_NUM_DATI_EVENTI + 20];
                                    _ram.evento4[term_dest[i].ev_da + j].uscita_on_dimmer = read_buf[j * general.MAX_NUM_DATI_EVENTI + 21];
                                    _ram.evento4[term_dest[i].ev_da + j].uscita_off_dimmer = read_buf[j * general.MAX_NUM_DATI_EVENTI + 22];
                                    _ram.evento4[term_dest[i].ev_da + j].macro_type = read_buf[j * general.MAX_NUM_DATI_EVENTI + 23];
                                    _ram.evento4[term_dest[i].ev_da + j].macro_param = (ushort)(read_buf[j * general.MAX_NUM_DATI_EVENTI + 24] + (read_buf[j * general.MAX_NUM_DATI_EVENTI + 25] << 8));
                                    _ram.evento4[term_dest[i].ev_da + j].tapp_su_evento = read_buf[j * general.MAX_NUM_DATI_EVENTI + 26];
                                }
                            }
                            else
                            {
                                // Returns at the first failing range, leaving _ram with the output
                                // tables and any ranges already decoded.
                                MessaggioErrore(1, 0);
                                return false;
                            }
                        }
                    }
                }
                else
                {
                    MessaggioErrore(1, 0);
                    return false;
                }
                // Success means both output tables and every valid descriptor range were read.
                return true;
            }

            catch
            {
                // Any exception in the driver call, the descriptor handling or the reads is
                // reported with the fixed code 1.
                MessaggioErrore(1, 0);
                return false;
            }
        }

    }

    
}
