/*
 * Copies the controller's terminal, zone, fixed-output and related configuration out of raw byte
 * buffers into the global RAM structure that the caller passes by reference. Each Leggi* reader
 * fills one buffer through a ref argument and returns a status byte, where 0 means success. The
 * readers run in a fixed order, and the first non-zero status stops the chain. Nothing is decoded
 * into _ram until every reader has succeeded. LeggiTerminali_30 uses twelve buffers.
 * LeggiTerminali_40 uses the same twelve plus pulse, NTC and up/down dimmer buffers, and decodes
 * them in the same order before its extra steps.
 */
using System;
using System.Text;



namespace Centrale5 
{
    public partial class MemoryCopy
    {
        /// <summary>
        /// Returns true only after all twelve readers report 0 and every block has been decoded
        /// into _ram. If any reader fails, it returns false and writes nothing into _ram.
        /// Multi-byte values are rebuilt by hand in little-endian order, least significant byte
        /// first.
        /// </summary>
        public bool LeggiTerminali_30(ref general.Tag_RAM_Globale _ram)
        {
            ASCIIEncoding code = new ASCIIEncoding();
            // Each read_* local holds the status byte returned by its reader. The starting 255 is
            // always overwritten before it is tested, because each one is assigned inside its own
            // if condition.
            byte read_term = 255;
            byte read_desc = 255;
            byte read_zone = 255;
            byte read_uscite_f = 255;
            byte read_desc_u = 255;
            byte read_cid_term = 255;
            byte read_opt_out = 255;
            byte read_icon_out = 255;
            byte read_zone1 = 255;
            byte read_icon_off = 255;
            byte read_mono_um = 255;
            byte read_tipiz = 255;

            int x;
            // The buffers start as null and are filled by their readers through ref. The decoding
            // below only runs once all of them have been filled.
            byte[] rread_term = null;
            byte[] rread_desc = null;
            byte[] rread_zone = null;
            byte[] rread_uscite_f = null;
            byte[] rread_desc_u = null;
            byte[] rread_cid_term = null;
            byte[] rread_opt_out = null;
            byte[] rread_icon_out = null;
            byte[] rread_zone1 = null;
            byte[] rread_icon_off = null;
            byte[] rread_mono_um = null;
            byte[] rread_tipiz = null;
            // Scratch value for the 4-byte monostable times, reused for logical terminals and
            // fixed outputs.
            uint a_uint;

            // Each condition assigns a status and compares it with 0. Because the ifs are nested,
            // a reader is only called when every reader before it returned 0. Reordering these
            // calls changes which buffers get read before a failure stops the chain.
            if ((read_term = LeggiTerminaliLogici(ref rread_term)) == 0)
            {
                if ((read_desc = LeggiTerminaliDescr(ref rread_desc)) == 0)
                {
                    if ((read_zone = LeggiZone(ref rread_zone)) == 0)
                    {
                        if ((read_uscite_f = LeggiUsciteFisse(ref rread_uscite_f)) == 0)
                        {
                            if ((read_desc_u = LeggiUsciteDescr(ref rread_desc_u)) == 0)
                            {
                                if ((read_cid_term = LeggiContactIDTerm(ref rread_cid_term)) == 0)
                                {
                                    if ((read_opt_out = LeggiOpzioniUscite(ref rread_opt_out)) == 0)
                                    {
                                        if ((read_icon_out = LeggiIconeUscite(ref rread_icon_out)) == 0)
                                        {
                                            if ((read_zone1 = LeggiOptZone1(ref rread_zone1)) == 0)
                                            {
                                                if ((read_icon_off = LeggiIconeUscite_OFF(ref rread_icon_off)) == 0)
                                                {
                                                    if ((read_mono_um = LeggiTempiMonostabiliUscite(ref rread_mono_um)) == 0)
                                                    {
                                                        // Inside this block, all twelve readers have
                                                        // returned 0.
                                                        if ((read_tipiz = LeggiTipizzazioniUscite(ref rread_tipiz)) == 0)
                                                        {
                                                            x = 0;
                                                            // Each logical terminal x owns a record of
                                                            // MAX_NUM_DATI_TERMINALI bytes starting at x *
                                                            // MAX_NUM_DATI_TERMINALI, and only offsets 0 to 11
                                                            // are read. For example, terminal 2 reads bytes 2*N
                                                            // through 2*N+11, where N is that constant.
                                                            while (x < general.MAX_NUM_TERMINALI_LOGICI)
                                                            {
                                                                // Offsets 0 to 4 of the record fill the five entries
                                                                // of soglie in order.
                                                                _ram.Terminali[x].soglie[0] = rread_term[(x * general.MAX_NUM_DATI_TERMINALI) + 0];
                                                                _ram.Terminali[x].soglie[1] = rread_term[(x * general.MAX_NUM_DATI_TERMINALI) + 1];
                                                                _ram.Terminali[x].soglie[2] = rread_term[(x * general.MAX_NUM_DATI_TERMINALI) + 2];
                                                                _ram.Terminali[x].soglie[3] = rread_term[(x * general.MAX_NUM_DATI_TERMINALI) + 3];
                                                                _ram.Terminali[x].soglie[4] = rread_term[(x * general.MAX_NUM_DATI_TERMINALI) + 4];

                                                                // Offsets 5 to 11 map one byte each to balance, the
                                                                // three level bytes, tempo_mono, the output options
                                                                // and tipo_term.
                                                                _ram.Terminali[x].bilanciamento = rread_term[(x * general.MAX_NUM_DATI_TERMINALI) + 5];
                                                                _ram.Terminali[x].livelli_1 = rread_term[(x * general.MAX_NUM_DATI_TERMINALI) + 6];
                                                                _ram.Terminali[x].livelli_2 = rread_term[(x * general.MAX_NUM_DATI_TERMINALI) + 7];
                                                                _ram.Terminali[x].livelli_3 = rread_term[(x * general.MAX_NUM_DATI_TERMINALI) + 8];
                                                                _ram.Terminali[x].tempo_mono = rread_term[(x * general.MAX_NUM_DATI_TERMINALI) + 9];
                                                                _ram.Terminali[x].opt_out.opzioni = rread_term[(x * general.MAX_NUM_DATI_TERMINALI) + 10];
                                                                _ram.Terminali[x].tipo_term = rread_term[(x * general.MAX_NUM_DATI_TERMINALI) + 11];

                                                                // Four bytes per terminal at x * 4 are joined least
                                                                // significant first. For example, bytes 0x10, 0x27,
                                                                // 0x00, 0x00 give 0x00002710 = 10000.
                                                                a_uint = (Convert.ToUInt32(rread_mono_um[x * 4 + 0]) + (Convert.ToUInt32(rread_mono_um[x * 4 + 1]) << 8) +
                                                                    (Convert.ToUInt32((rread_mono_um[x * 4 + 2]) << 16) + (Convert.ToUInt32(rread_mono_um[x * 4 + 3]) << 24)));
                                                                // Integer division by 10 drops the remainder, so
                                                                // 10000 becomes 1000 and 15 becomes 1.
                                                                _ram.Terminali[x].tempo_mono_300 = Convert.ToUInt32(a_uint / 10);

                                                                // The typing buffer has 4 bytes per entry: output
                                                                // type, a spare byte, input type and another spare
                                                                // byte, at offsets 0 to 3.
                                                                _ram.tipizzazioni_terminale[x].tipo_uscita = rread_tipiz[(x * 4)];
                                                                // Any output type above 9 is reset to 0, so only 0
                                                                // to 9 survive. For example, a stored 12 becomes 0.
                                                                if (_ram.tipizzazioni_terminale[x].tipo_uscita > 9) _ram.tipizzazioni_terminale[x].tipo_uscita = 0;
                                                                _ram.tipizzazioni_terminale[x].disponibile_1 = rread_tipiz[(x * 4) + 1];
                                                                _ram.tipizzazioni_terminale[x].tipo_ingresso = rread_tipiz[(x * 4) + 2];
                                                                _ram.tipizzazioni_terminale[x].disponibile_2 = rread_tipiz[(x * 4) + 3];

                                                                x++;
                                                            }

                                                            // An exception raised anywhere in this loop is
                                                            // caught and discarded. Copying stops at the index
                                                            // that failed, entries already written keep their
                                                            // new values, later entries keep their old ones, and
                                                            // the method goes on to the fixed outputs.
                                                            try
                                                            {

                                                                x = 0;
                                                                // One index x walks MAX_NUM_TERMINALI_LOGICI * 2
                                                                // entries and fills descriptions and zones in the
                                                                // same pass, so both arrays must hold at least that
                                                                // many entries.
                                                                while (x < general.MAX_NUM_TERMINALI_LOGICI * 2)
                                                                {
                                                                    // Copies the single raw byte at index x of the
                                                                    // description buffer, not the 16-byte block used on
                                                                    // the next lines.
                                                                    _ram.vettdescrizioni_par[x] = rread_desc[x];
                                                                    // Descriptions are fixed 16-byte slices. Entry 3,
                                                                    // for example, is built from bytes 48 to 63.
                                                                    _ram.Descrizioni.logici[x].descrizione = MyGetString(rread_desc, x * 16, 16);

                                                                    // The same 16-byte slice is decoded a second time
                                                                    // and stored in descrizioni_par, so both description
                                                                    // arrays end up with matching text.
                                                                    _ram.descrizioni_par[x] = MyGetString(rread_desc, x * 16, 16);

                                                                    // Zone records are MAX_NUM_DATI_ZONE bytes long. The
                                                                    // first four bytes form a 32-bit area mask, least
                                                                    // significant byte first. For example, 0x01, 0x00,
                                                                    // 0x00, 0x80 gives 0x80000001.
                                                                    _ram.Zone[x].Aree = Convert.ToUInt32(rread_zone[(x * general.MAX_NUM_DATI_ZONE) + 0]) + (Convert.ToUInt32(rread_zone[(x * general.MAX_NUM_DATI_ZONE) + 1]) << 8) +
                                                                        (Convert.ToUInt32((rread_zone[(x * general.MAX_NUM_DATI_ZONE) + 2]) << 16) + (Convert.ToUInt32(rread_zone[(x * general.MAX_NUM_DATI_ZONE) + 3]) << 24));
                                                                    // Offsets 4 to 10 of the zone record fill one byte
                                                                    // each: type, three option fields, cycles, duration,
                                                                    // sensitivity and pulses.
                                                                    _ram.Zone[x].tipo_zona = rread_zone[(x * general.MAX_NUM_DATI_ZONE) + 4];
                                                                    _ram.Zone[x].opzioni = rread_zone[(x * general.MAX_NUM_DATI_ZONE) + 5];
                                                                    _ram.Zone[x].opzioni1 = rread_zone[(x * general.MAX_NUM_DATI_ZONE) + 6];
                                                                    _ram.Zone[x].cicli = rread_zone[(x * general.MAX_NUM_DATI_ZONE) + 7];
                                                                    _ram.Zone[x].durata = rread_zone[(x * general.MAX_NUM_DATI_ZONE) + 8];
                                                                    _ram.Zone[x].sensibilita = rread_zone[(x * general.MAX_NUM_DATI_ZONE) + 9];
                                                                    _ram.Zone[x].impulsi = rread_zone[(x * general.MAX_NUM_DATI_ZONE) + 10];
                                                                    // opzioni2 comes from a separate buffer holding one
                                                                    // byte per zone, indexed directly by x.
                                                                    _ram.Zone[x].opzioni2 = rread_zone1[x];
                                                                    x++;
                                                                }
                                                            }catch { }


                                                            x = 0;
                                                            // Fixed outputs are decoded from three buffers: a
                                                            // 2-byte record per output, a 16-byte description,
                                                            // and their slots in the shared monostable and
                                                            // typing buffers.
                                                            while (x < general.MAX_NUM_USCITE_FISSE)
                                                            {
                                                                // Byte 0 of each 2-byte record is the monostable
                                                                // time and byte 1 is the option byte. Output 4, for
                                                                // example, uses bytes 8 and 9.
                                                                _ram.Uscite[x].tempo_mono = rread_uscite_f[(x * 2) + 0];
                                                                _ram.Uscite[x].opt_out.opzioni = rread_uscite_f[(x * 2) + 1];

                                                                // Output descriptions are 16-byte slices of their
                                                                // own buffer, laid out the same way as terminal
                                                                // descriptions.
                                                                _ram.Descrizioni.uscitefisse[x].descrizione = MyGetString(rread_desc_u, x * 16, 16);

                                                                // In the monostable buffer, fixed-output slots come
                                                                // after all logical terminals. Output x is read from
                                                                // 4 bytes at (MAX_NUM_TERMINALI_LOGICI + x) * 4,
                                                                // little-endian.
                                                                a_uint = (Convert.ToUInt32(rread_mono_um[(general.MAX_NUM_TERMINALI_LOGICI + x) * 4 + 0]) + (Convert.ToUInt32(rread_mono_um[(general.MAX_NUM_TERMINALI_LOGICI + x) * 4 + 1]) << 8) +
                                                                    (Convert.ToUInt32((rread_mono_um[(general.MAX_NUM_TERMINALI_LOGICI + x) * 4 + 2]) << 16) + (Convert.ToUInt32(rread_mono_um[(general.MAX_NUM_TERMINALI_LOGICI + x) * 4 + 3]) << 24)));
                                                                // Stored divided by 10 with truncation, the same as
                                                                // for terminals.
                                                                _ram.Uscite[x].tempo_mono_300 = Convert.ToUInt32(a_uint / 10);

                                                                // Fixed-output typing entries are placed at
                                                                // MAX_NUM_TERMINALI + x, both in the source buffer
                                                                // (4 bytes per entry) and in tipizzazioni_terminale.
                                                                _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + x].tipo_uscita = Convert.ToByte(rread_tipiz[(((general.MAX_NUM_TERMINALI + x) * 4) + 0)]);
                                                                // The same 0 to 9 limit applies: larger output types
                                                                // become 0.
                                                                if (_ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + x].tipo_uscita > 9) _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + x].tipo_uscita = 0;
                                                                _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + x].disponibile_1 = Convert.ToByte(rread_tipiz[((general.MAX_NUM_TERMINALI + x) * 4) + 1]);
                                                                _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + x].tipo_ingresso = Convert.ToByte(rread_tipiz[((general.MAX_NUM_TERMINALI + x) * 4) + 2]);
                                                                _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + x].disponibile_2 = Convert.ToByte(rread_tipiz[((general.MAX_NUM_TERMINALI + x) * 4) + 3]);

                                                                x++;
                                                            }

                                                            // Clone gives _ram its own copy of each byte array,
                                                            // so later changes to these buffers do not show up
                                                            // in _ram, and the reverse holds too.
                                                            _ram.VettoreAltreOpzioniUscite = (byte[])rread_opt_out.Clone();
                                                            _ram.VettoreIconeUscite_ON = (byte[])rread_icon_out.Clone();
                                                            _ram.VettoreIconeUscite_OFF = (byte[])rread_icon_off.Clone();

                                                            x = 0;
                                                            // The loop covers MAX_NUM_TERMINALI_FISICI * 2
                                                            // contact ID entries of 2 bytes each.
                                                            while (x < general.MAX_NUM_TERMINALI_FISICI * 2)
                                                            {
                                                                // Each 16-bit value is low byte first. For example,
                                                                // entry x reads bytes 2x and 2x+1, and 0x34 then
                                                                // 0x12 gives 0x1234.
                                                                _ram.VettoreContactIDTerminaliFisici[x] = (ushort)((rread_cid_term[(2 * x) + 1] << 8) | rread_cid_term[(2 * x) + 0]);
                                                                x++;
                                                            }

                                                            // Only reached after every block above has been
                                                            // decoded.
                                                            return true;

                                                        }
                                                    }
                                                }
                                            }

                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Reached when any reader returns non-zero. Which reader failed, and its status code,
            // is not passed back to the caller.
            return false;
        }



        /// <summary>
        /// Runs the same twelve-reader chain and decoding as LeggiTerminali_30, then requires three
        /// more readers (pulse settings, NTC program, up/down dimmer) to return 0. After the shared
        /// decoding, it fills pulse_settings, prg_ntc and part of up_dw_dimmer. Returns false with
        /// _ram untouched if any of the fifteen reads fails.
        /// </summary>
        public bool LeggiTerminali_40(ref general.Tag_RAM_Globale _ram)
        {
            ASCIIEncoding code = new ASCIIEncoding();
            byte read_term = 255;
            byte read_desc = 255;
            byte read_zone = 255;
            byte read_uscite_f = 255;
            byte read_desc_u = 255;
            byte read_cid_term = 255;
            byte read_opt_out = 255;
            byte read_icon_out = 255;
            byte read_zone1 = 255;
            byte read_icon_off = 255;
            byte read_mono_um = 255;
            byte read_tipiz = 255;
            // Status bytes for the three extra readers, used in the same way as the other read_*
            // locals.
            byte read_pulse = 255;
            byte read_prg_ntc = 255;
            byte read_updowndimmer = 255;



            int x;
            byte[] rread_term = null;
            byte[] rread_desc = null;
            byte[] rread_zone = null;
            byte[] rread_uscite_f = null;
            byte[] rread_desc_u = null;
            byte[] rread_cid_term = null;
            byte[] rread_opt_out = null;
            byte[] rread_icon_out = null;
            byte[] rread_zone1 = null;
            byte[] rread_icon_off = null;
            byte[] rread_mono_um = null;
            byte[] rread_tipiz = null;
            // Buffers filled by the three extra readers.
            byte[] rread_pulse = null;
            byte[] rread_prg_ntc = null;
            byte[] rread_updowndimmer = null;
            uint a_uint;



            if ((read_term = LeggiTerminaliLogici(ref rread_term)) == 0)
            {
                if ((read_desc = LeggiTerminaliDescr(ref rread_desc)) == 0)
                {
                    if ((read_zone = LeggiZone(ref rread_zone)) == 0)
                    {
                        if ((read_uscite_f = LeggiUsciteFisse(ref rread_uscite_f)) == 0)
                        {
                            if ((read_desc_u = LeggiUsciteDescr(ref rread_desc_u)) == 0)
                            {
                                if ((read_cid_term = LeggiContactIDTerm(ref rread_cid_term)) == 0)
                                {
                                    if ((read_opt_out = LeggiOpzioniUscite(ref rread_opt_out)) == 0)
                                    {
                                        if ((read_icon_out = LeggiIconeUscite(ref rread_icon_out)) == 0)
                                        {
                                            if ((read_zone1 = LeggiOptZone1(ref rread_zone1)) == 0)
                                            {
                                                if ((read_icon_off = LeggiIconeUscite_OFF(ref rread_icon_off)) == 0)
                                                {
                                                    if ((read_mono_um = LeggiTempiMonostabiliUscite(ref rread_mono_um)) == 0)
                                                    {
                                                        if ((read_tipiz = LeggiTipizzazioniUscite(ref rread_tipiz)) == 0)
                                                        {
                                                            // The three extra reads follow the twelve shared
                                                            // ones. A failure in any of the twelve means none of
                                                            // these three runs.
                                                            if ((read_pulse = LeggiPulseSettings(ref rread_pulse)) == 0)
                                                            {
                                                                if ((read_prg_ntc = LeggiPrgNTC(ref rread_prg_ntc)) == 0)
                                                                {
                                                                    if ((read_updowndimmer = LeggiPrg_UP_DOWN_Dimmer(ref rread_updowndimmer)) == 0)
                                                                    {
                                                                        // From here to the contact ID loop, the decoding
                                                                        // matches LeggiTerminali_30 byte for byte, so a
                                                                        // layout change has to be made in both methods.
                                                                        x = 0;
                                                                        while (x < general.MAX_NUM_TERMINALI_LOGICI)
                                                                        {
                                                                            _ram.Terminali[x].soglie[0] = rread_term[(x * general.MAX_NUM_DATI_TERMINALI) + 0];
                                                                            _ram.Terminali[x].soglie[1] = rread_term[(x * general.MAX_NUM_DATI_TERMINALI) + 1];
                                                                            _ram.Terminali[x].soglie[2] = rread_term[(x * general.MAX_NUM_DATI_TERMINALI) + 2];
                                                                            _ram.Terminali[x].soglie[3] = rread_term[(x * general.MAX_NUM_DATI_TERMINALI) + 3];
                                                                            _ram.Terminali[x].soglie[4] = rread_term[(x * general.MAX_NUM_DATI_TERMINALI) + 4];

                                                                            _ram.Terminali[x].bilanciamento = rread_term[(x * general.MAX_NUM_DATI_TERMINALI) + 5];
                                                                            _ram.Terminali[x].livelli_1 = rread_term[(x * general.MAX_NUM_DATI_TERMINALI) + 6];
                                                                            _ram.Terminali[x].livelli_2 = rread_term[(x * general.MAX_NUM_DATI_TERMINALI) + 7];
                                                                            _ram.Terminali[x].livelli_3 = rread_term[(x * general.MAX_NUM_DATI_TERMINALI) + 8];
                                                                            _ram.Terminali[x].tempo_mono = rread_term[(x * general.MAX_NUM_DATI_TERMINALI) + 9];
                                                                            _ram.Terminali[x].opt_out.opzioni = rread_term[(x * general.MAX_NUM_DATI_TERMINALI) + 10];
                                                                            _ram.Terminali[x].tipo_term = rread_term[(x * general.MAX_NUM_DATI_TERMINALI) + 11];

                                                                            // Same little-endian 4-byte join as in
                                                                            // LeggiTerminali_30, divided by 10 on the next line.
                                                                            a_uint = (Convert.ToUInt32(rread_mono_um[x * 4 + 0]) + (Convert.ToUInt32(rread_mono_um[x * 4 + 1]) << 8) +
                                                                                (Convert.ToUInt32((rread_mono_um[x * 4 + 2]) << 16) + (Convert.ToUInt32(rread_mono_um[x * 4 + 3]) << 24)));
                                                                            _ram.Terminali[x].tempo_mono_300 = Convert.ToUInt32(a_uint / 10);

                                                                            _ram.tipizzazioni_terminale[x].tipo_uscita = rread_tipiz[(x * 4)];
                                                                            // Output types above 9 are reset to 0.
                                                                            if (_ram.tipizzazioni_terminale[x].tipo_uscita > 9) _ram.tipizzazioni_terminale[x].tipo_uscita = 0;
                                                                            _ram.tipizzazioni_terminale[x].disponibile_1 = rread_tipiz[(x * 4) + 1];
                                                                            _ram.tipizzazioni_terminale[x].tipo_ingresso = rread_tipiz[(x * 4) + 2];
                                                                            _ram.tipizzazioni_terminale[x].disponibile_2 = rread_tipiz[(x * 4) + 3];

                                                                            x++;
                                                                        }

                                                                        // As in LeggiTerminali_30, an exception in the
                                                                        // description and zone loop is swallowed, and the
                                                                        // method continues with any remaining entries left
                                                                        // unwritten.
                                                                        try
                                                                        {

                                                                            x = 0;
                                                                            while (x < general.MAX_NUM_TERMINALI_LOGICI * 2)
                                                                            {
                                                                                _ram.vettdescrizioni_par[x] = rread_desc[x];
                                                                                _ram.Descrizioni.logici[x].descrizione = MyGetString(rread_desc, x * 16, 16);

                                                                                _ram.descrizioni_par[x] = MyGetString(rread_desc, x * 16, 16);

                                                                                _ram.Zone[x].Aree = Convert.ToUInt32(rread_zone[(x * general.MAX_NUM_DATI_ZONE) + 0]) + (Convert.ToUInt32(rread_zone[(x * general.MAX_NUM_DATI_ZONE) + 1]) << 8) +
                                                                                    (Convert.ToUInt32((rread_zone[(x * general.MAX_NUM_DATI_ZONE) + 2]) << 16) + (Convert.ToUInt32(rread_zone[(x * general.MAX_NUM_DATI_ZONE) + 3]) << 24));
                                                                                _ram.Zone[x].tipo_zona = rread_zone[(x * general.MAX_NUM_DATI_ZONE) + 4];
                                                                                _ram.Zone[x].opzioni = rread_zone[(x * general.MAX_NUM_DATI_ZONE) + 5];
                                                                                _ram.Zone[x].opzioni1 = rread_zone[(x * general.MAX_NUM_DATI_ZONE) + 6];
                                                                                _ram.Zone[x].cicli = rread_zone[(x * general.MAX_NUM_DATI_ZONE) + 7];
                                                                                _ram.Zone[x].durata = rread_zone[(x * general.MAX_NUM_DATI_ZONE) + 8];
                                                                                _ram.Zone[x].sensibilita = rread_zone[(x * general.MAX_NUM_DATI_ZONE) + 9];
                                                                                _ram.Zone[x].impulsi = rread_zone[(x * general.MAX_NUM_DATI_ZONE) + 10];
                                                                                _ram.Zone[x].opzioni2 = rread_zone1[x];
                                                                                x++;
                                                                            }
                                                                        }
                                                                        catch { }



                                                                        // Fixed outputs take monostable slots after the
                                                                        // logical terminals and typing slots after
                                                                        // MAX_NUM_TERMINALI, as in LeggiTerminali_30.
                                                                        x = 0;
                                                                        while (x < general.MAX_NUM_USCITE_FISSE)
                                                                        {
                                                                            _ram.Uscite[x].tempo_mono = rread_uscite_f[(x * 2) + 0];
                                                                            _ram.Uscite[x].opt_out.opzioni = rread_uscite_f[(x * 2) + 1];

                                                                            _ram.Descrizioni.uscitefisse[x].descrizione = MyGetString(rread_desc_u, x * 16, 16);

                                                                            a_uint = (Convert.ToUInt32(rread_mono_um[(general.MAX_NUM_TERMINALI_LOGICI + x) * 4 + 0]) + (Convert.ToUInt32(rread_mono_um[(general.MAX_NUM_TERMINALI_LOGICI + x) * 4 + 1]) << 8) +
                                                                                (Convert.ToUInt32((rread_mono_um[(general.MAX_NUM_TERMINALI_LOGICI + x) * 4 + 2]) << 16) + (Convert.ToUInt32(rread_mono_um[(general.MAX_NUM_TERMINALI_LOGICI + x) * 4 + 3]) << 24)));
                                                                            _ram.Uscite[x].tempo_mono_300 = Convert.ToUInt32(a_uint / 10);

                                                                            _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + x].tipo_uscita = Convert.ToByte(rread_tipiz[(((general.MAX_NUM_TERMINALI + x) * 4) + 0)]);
                                                                            if (_ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + x].tipo_uscita > 9) _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + x].tipo_uscita = 0;
                                                                            _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + x].disponibile_1 = Convert.ToByte(rread_tipiz[((general.MAX_NUM_TERMINALI + x) * 4) + 1]);
                                                                            _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + x].tipo_ingresso = Convert.ToByte(rread_tipiz[((general.MAX_NUM_TERMINALI + x) * 4) + 2]);
                                                                            _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + x].disponibile_2 = Convert.ToByte(rread_tipiz[((general.MAX_NUM_TERMINALI + x) * 4) + 3]);

                                                                            x++;
                                                                        }

                                                                        // Private copies of the option and icon buffers, so
                                                                        // _ram does not share them with the local arrays.
                                                                        _ram.VettoreAltreOpzioniUscite = (byte[])rread_opt_out.Clone();
                                                                        _ram.VettoreIconeUscite_ON = (byte[])rread_icon_out.Clone();
                                                                        _ram.VettoreIconeUscite_OFF = (byte[])rread_icon_off.Clone();

                                                                        x = 0;
                                                                        // Contact IDs are 16-bit values, low byte first.
                                                                        while (x < general.MAX_NUM_TERMINALI_FISICI * 2)
                                                                        {
                                                                            _ram.VettoreContactIDTerminaliFisici[x] = (ushort)((rread_cid_term[(2 * x) + 1] << 8) | rread_cid_term[(2 * x) + 0]);
                                                                            x++;
                                                                        }

                                                                        // One 28-byte pulse record for each of the
                                                                        // MAX_NUM_TERMINALI + MAX_NUM_USCITE_FISSE entries.
                                                                        // Record i starts at i * 28; for example, record 2
                                                                        // starts at byte 56. This loop and the two after it
                                                                        // sit outside the try, so an exception from them
                                                                        // leaves the method.
                                                                        for (int i = 0; i < general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE; i++)
                                                                        {
                                                                            // Offset 0 holds a 4-byte single-precision float.
                                                                            // BitConverter reads it in the host's byte order.
                                                                            _ram.pulse_settings[i].soglia_blocco = BitConverter.ToSingle(rread_pulse, (i * 28));
                                                                            // Offsets 4, 6 and 8 hold 16-bit values, read with
                                                                            // BitConverter in the host's byte order rather than
                                                                            // the manual little-endian join used above.
                                                                            _ram.pulse_settings[i].tempo_blocco = BitConverter.ToUInt16(rread_pulse, (i * 28) + 4);
                                                                            _ram.pulse_settings[i].isteresi = BitConverter.ToUInt16(rread_pulse, (i * 28) + 6);
                                                                            _ram.pulse_settings[i].impulsi_um = BitConverter.ToUInt16(rread_pulse, (i * 28) + 8);
                                                                            // Offsets 10 and 11 are single bytes: the terminal
                                                                            // type and a temperature offset.
                                                                            _ram.pulse_settings[i].tipo_terminale = rread_pulse[(i * 28) + 10];
                                                                            _ram.pulse_settings[i].offset_temp = rread_pulse[(i * 28) + 11];


                                                                            // The four available fields sit 4 bytes apart, at
                                                                            // offsets 12, 16, 20 and 24, but each read takes
                                                                            // only the first 2 bytes of its slot. That leaves
                                                                            // offsets 14, 18, 22 and 26 unread.
                                                                            _ram.pulse_settings[i].available_1 = BitConverter.ToUInt16(rread_pulse, (i * 28) + 12);
                                                                            _ram.pulse_settings[i].available_2 = BitConverter.ToUInt16(rread_pulse, (i * 28) + 16);
                                                                            _ram.pulse_settings[i].available_3 = BitConverter.ToUInt16(rread_pulse, (i * 28) + 20);
                                                                            _ram.pulse_settings[i].available_4 = BitConverter.ToUInt16(rread_pulse, (i * 28) + 24);

                                                                        }

                                                                        // One 16-bit NTC program value per keypad event plus
                                                                        // per thermal-probe event, 2 bytes each.
                                                                        for (int i = 0; i < (general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI); i++)
                                                                        {
                                                                            // Low byte plus high byte shifted left by 8. For
                                                                            // example, 0xE8 and 0x03 give 0x03E8 = 1000. The sum
                                                                            // is at most 65535, so Convert.ToUInt16 stays in
                                                                            // range.
                                                                            _ram.prg_ntc[i] = Convert.ToUInt16(rread_prg_ntc[i * 2] + (rread_prg_ntc[(i * 2) + 1] << 8));
                                                                        }

                                                                        // MAX_NUM_EXPANDER * 5 dimmer records of 10 bytes
                                                                        // each. They are written starting at
                                                                        // up_dw_dimmer[10], so entries 0 to 9 are left as
                                                                        // they were. Record i comes from bytes i*10 to
                                                                        // i*10+9; for example, i = 1 fills up_dw_dimmer[11]
                                                                        // from bytes 10 to 19.
                                                                        for (int i = 0; i < (general.MAX_NUM_EXPANDER) * 5; i++)
                                                                        {
                                                                            // Record layout: bytes 0 and 1 are the target output
                                                                            // as a 16-bit value, byte 2 is a spare byte, and
                                                                            // byte 3 is the ramp.
                                                                            _ram.up_dw_dimmer[10 + i].quale_uscita = BitConverter.ToUInt16(rread_updowndimmer, i * 10);
                                                                            _ram.up_dw_dimmer[10 + i].dummy = rread_updowndimmer[(i * 10) + 2];
                                                                            _ram.up_dw_dimmer[10 + i].rampa = rread_updowndimmer[(i * 10) + 3];

                                                                            // Bytes 4 to 5 and 6 to 7 are the two 16-bit events,
                                                                            // read in host byte order. The last two bytes go
                                                                            // into dummy_1 unchanged.
                                                                            _ram.up_dw_dimmer[10 + i].eventi[0] = BitConverter.ToUInt16(rread_updowndimmer, (i * 10) + 4);
                                                                            _ram.up_dw_dimmer[10 + i].eventi[1] = BitConverter.ToUInt16(rread_updowndimmer, (i * 10) + 6);
                                                                            _ram.up_dw_dimmer[10 + i].dummy_1[0] = rread_updowndimmer[(i * 10) + 8];
                                                                            _ram.up_dw_dimmer[10 + i].dummy_1[1] = rread_updowndimmer[(i * 10) + 9];
                                                                        }

                                                                        // Reached only after all fifteen buffers have been
                                                                        // read and decoded.
                                                                        return true;

                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }

                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Reached when any of the fifteen readers returns non-zero. Nothing has been written
            // to _ram at that point.
            return false;
        }


    }
}
