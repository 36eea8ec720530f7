/*
 * Reads the terminal, zone and output configuration blocks from the control unit over the serial
 * port and decodes them into the caller's RAM image. Each small Leggi reader allocates a buffer
 * sized for one block, passes it to read_d_d with a memory-map address, and returns that call's
 * byte status; the caller treats zero as success. LeggiTerminali_40 calls the readers in a fixed
 * order and starts each one only when every earlier one returned zero. Only when all of them
 * succeed does it unpack the buffers field by field into _ram. On failure it shows the first
 * non-zero code through MessaggioErrore and returns false, and it hides the progress bar on both
 * paths.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using myLib;

namespace Centrale6
{
    public partial class Comm
    {
        /// <summary>
        /// Reads 4 bytes per logical terminal followed by 4 bytes per fixed output, so logical
        /// terminal n sits at offset n*4 and fixed output k at (MAX_NUM_TERMINALI_LOGICI + k)*4.
        /// The ref argument is replaced with a new buffer of exactly that size.
        /// </summary>
        byte LeggiTempiMonostabiliUscite(ref byte[] temp)
        {
            temp = new byte[(general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE) * 4];
            return read_d_d(temp, (general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE) * 4, mappaRam.exf_new_monostable, (general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE) * 4, 0xFF, 0, PortaSeriale);

        }
        /// <summary>
        /// Same 4-byte-per-entry layout as the monostable times, but the first part is sized by
        /// MAX_NUM_TERMINALI rather than MAX_NUM_TERMINALI_LOGICI. The decoder therefore finds
        /// fixed output k at (MAX_NUM_TERMINALI + k)*4.
        /// </summary>
        byte LeggiTipizzazioniUscite(ref byte[] temp)
        {
            temp = new byte[(general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 4];
            return read_d_d(temp, (general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 4, mappaRam.exf_tipizzazioni_terminale, (general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 4, 0xFF, 0, PortaSeriale);

        }
        /// <summary>
        /// Reads one 28-byte record per terminal and per fixed output. LeggiTerminali_40 splits
        /// each record at offsets 0 to 24.
        /// </summary>
        byte LeggiPulseSettings(ref byte[] temp)
        {
            temp = new byte[(general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 28];
            return read_d_d(temp, (general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 28, mappaRam.exf_pulse_settings, (general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 28, 0xFF, 0, PortaSeriale);
        }
        /// <summary>
        /// Two bytes per keypad event and per thermal probe event. They are decoded low byte first
        /// into _ram.prg_ntc.
        /// </summary>
        public byte LeggiPrgNTC(ref byte[] temp)
        {
            temp = new byte[(general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI) * 2];
            return read_d_d(temp, (general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI) * 2, mappaRam.exf_prg_ntc, (general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI) * 2, 0xFF, 0, PortaSeriale);
        }
        /// <summary>
        /// Reads MAX_NUM_EXPANDER*5 records of 10 bytes each. The base address is moved forward by
        /// 100 bytes, which is 10 records of 10 bytes, so the first record read is the eleventh.
        /// That matches the decoder writing into up_dw_dimmer starting at index 10.
        /// </summary>
        public byte LeggiPrg_UP_DOWN_Dimmer(ref byte[] temp)
        {
            temp = new byte[general.MAX_NUM_EXPANDER*5 * 10];
            int o = mappaRam.exf_up_dw_dimmer + 100;
            return read_d_d(temp, general.MAX_NUM_EXPANDER * 5 * 10, o, general.MAX_NUM_EXPANDER*5 * 10, 0xFF, 0, PortaSeriale);
        }
        /// <summary>
        /// Two bytes per output mask entry, read from exf_ena_out_cloud into a freshly allocated
        /// buffer.
        /// </summary>
        public byte Leggi_Ena_Dis_Out_Cloud(ref byte[] temp)
        {
            temp = new byte[2 * general.MAX_NUM_MASK_USCITE];
            return read_d_d(temp, 2 * general.MAX_NUM_MASK_USCITE, mappaRam.exf_ena_out_cloud, 2 * general.MAX_NUM_MASK_USCITE, 0xFF, 0, PortaSeriale);
        }

        /// <summary>
        /// Two-step read. It first reads a 4-byte value at k_sw_str_rele and uses it as the address
        /// of the fixed-output descriptions, then reads 16 bytes per fixed output from there.
        /// </summary>
        private byte LeggiUsciteDescr(ref byte[] temp)
        {
            byte a = 0;
            byte[] temp4Byte = new byte[4];
            Int32 indirizzoDescrizioni = 0;
            // The status of the address read is kept in b and checked only at the end, so the
            // description read below is issued even if this read failed.
            byte b = read_d_d(temp4Byte, 4, mappaRam.k_sw_str_rele, 4, 0x00, 0, PortaSeriale);
            // Little-endian assembly. For example, bytes 0x00,0x10,0x02,0x00 give 0x00021000.
            indirizzoDescrizioni = temp4Byte[0] + (temp4Byte[1] << 8) + (temp4Byte[2] << 16)  + (temp4Byte[3] << 24);
            temp = new byte[general.MAX_NUM_USCITE_FISSE * 16];
            a = read_d_d(temp, general.MAX_NUM_USCITE_FISSE * 16, indirizzoDescrizioni, general.MAX_NUM_USCITE_FISSE * 16, 0xFF, 0, PortaSeriale);
            // Both statuses collapse into 0 or 1. A failure here reaches MessaggioErrore as code
            // 1, whichever read failed and whatever code it returned.
            if (b == 0 & a == 0)
                return 0;
            else
            {
                return 1;
            }

        }
        /// <summary>
        /// MAX_NUM_DATI_ZONE bytes per zone, with two zones per logical terminal. That matches the
        /// decoder's loop over MAX_NUM_TERMINALI_LOGICI*2 zones.
        /// </summary>
        private byte LeggiZone(ref byte[] temp)
        {
            temp = new byte[general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE];
            return read_d_d(temp, general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE, mappaRam.exf_prg_zones, general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE, 0xFF, 0, PortaSeriale);

        }
        /// <summary>
        /// Two bytes per on-board fixed output. The decoder reads the monostable time from the
        /// first byte and the output options from the second.
        /// </summary>
        private byte LeggiUsciteFisse(ref byte[] temp)
        {
            temp = new byte[general.MAX_NUM_USCITE_FISSE * 2];
            return read_d_d(temp, general.MAX_NUM_USCITE_FISSE * 2, mappaRam.exf_prg_term_onboard, general.MAX_NUM_USCITE_FISSE * 2, 0xFF, 0, PortaSeriale);

        }

        /// <summary>
        /// Returns true only when every block was read and decoded. _ram is filled in place, and
        /// pb1 is shown during the read and hidden before either return.
        /// </summary>
        public bool LeggiTerminali_40(ref general.Tag_RAM_Globale _ram, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            // Every status starts at 0xFF so that a step skipped after an earlier failure still
            // counts as non-zero in the final all-zero test.
            Byte a = 0xFF;
            Byte b = 0xFF;
            Byte e = 0xFF;
            Byte f = 0xFF;
            Byte g = 0xFF;
            Byte i = 0xFF;
            Byte m = 0xFF;
            byte p = 0xFF;
            byte s = 0xFF;
            byte x = 0xFF;
            byte y = 0xFF;
            byte az = 0xFF;
            byte by = 0xFF;
            byte ct = 0xFF;
            byte cu = 0xFF;

            Int32 ciclo = 0;
            // One buffer per block. Each is filled through the ref argument of its reader and
            // stays null if that reader is never reached.
            byte[] temp = null;
            byte[] temp1 = null;
            byte[] temp2 = null;
            byte[] temp3 = null;
            byte[] temp4 = null;
            byte[] temp5 = null;
            byte[] temp6 = null;
            byte[] temp7 = null;
            byte[] temp8 = null;
            byte[] temp9 = null;
            byte[] temp10 = null;
            byte[] temp11 = null;
            byte[] temp12 = null;
            byte[] temp13 = null;
            byte[] temp14 = null;
            UInt32 iDummy = 0;


            // A two-step bar: 1 while the blocks are being read, 2 once all reads have succeeded
            // and decoding starts.
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 1;

            // Each read runs only if every previous status is zero, so the first failure stops all
            // later serial traffic. The non-short-circuit & simply evaluates every comparison,
            // which has no side effects.
            a = LeggiTerminaliLogici(ref temp);
            if (a == 0)
                b = LeggiTerminaliDescr(ref temp1);
            if (a == 0 & b == 0)
                e = LeggiZone(ref temp2);
            if (a == 0 & b == 0 & e == 0)
                f = LeggiUsciteFisse(ref temp3);
            if (a == 0 & b == 0 & e == 0 & f == 0)
                g = LeggiUsciteDescr(ref temp4);
            if (a == 0 & b == 0 & e == 0 & f == 0 & g == 0)
                i = LeggiContactIDTerm(ref temp5);
            if (a == 0 & b == 0 & e == 0 & f == 0 & g == 0 & i == 0)
                m = LeggiOpzioniUscite(ref temp6);
            if (a == 0 & b == 0 & e == 0 & f == 0 & g == 0 & i == 0 & m == 0)
                p = LeggiIconeUscite(ref temp7);
            if (a == 0 & b == 0 & e == 0 & f == 0 & g == 0 & i == 0 & m == 0 & p == 0)
                s = LeggiOptZone1(ref temp8);
            if (a == 0 & b == 0 & e == 0 & f == 0 & g == 0 & i == 0 & m == 0 & p == 0 & s == 0)
                x = LeggiIconeUscite_OFF(ref temp9);
            if (a == 0 & b == 0 & e == 0 & f == 0 & g == 0 & i == 0 & m == 0 & p == 0 & s == 0 & x == 0)
                y = LeggiTempiMonostabiliUscite(ref temp10);
            if (a == 0 & b == 0 & e == 0 & f == 0 & g == 0 & i == 0 & m == 0 & p == 0 & s == 0 & x == 0 & y == 0)
                az = LeggiTipizzazioniUscite(ref temp11);

            if (a == 0 & b == 0 & e == 0 & f == 0 & g == 0 & i == 0 & m == 0 & p == 0 & s == 0 & x == 0 & y == 0 & az == 0)
                by = LeggiPulseSettings(ref temp12);
            if (a == 0 & b == 0 & e == 0 & f == 0 & g == 0 & i == 0 & m == 0 & p == 0 & s == 0 & x == 0 & y == 0 & az == 0 & by == 0)
                ct = LeggiPrgNTC(ref temp13);
            if (a == 0 & b == 0 & e == 0 & f == 0 & g == 0 & i == 0 & m == 0 & p == 0 & s == 0 & x == 0 & y == 0 & az == 0 & by == 0 & ct == 0)
            {
                // The firmware string has its dots removed and is parsed as an integer, so "1.2.3"
                // becomes 123 before the comparison. The string must therefore be non-null and
                // made only of digits and dots, or Convert.ToInt32 throws. On older firmware the
                // dimmer block is not read and cu is set to 0, so the missing block does not count
                // as a failure.
                if (Convert.ToInt32(_ram.firmware.Replace(".", "")) >= FWTerminali_up_dimmer)
                    cu = LeggiPrg_UP_DOWN_Dimmer(ref temp14);
                else cu = 0;
            }
            // Decoding starts only when all fifteen statuses are zero, so every buffer used below
            // has been filled.
            if (a == 0 & b == 0 & e == 0 & f == 0 & g == 0 & i == 0 & m == 0 & p == 0 & s == 0 & x == 0 & y == 0 & az == 0 & by == 0 & ct == 0 & cu == 0)
            {
                pb1.Value = 2;
                for (ciclo = 0; ciclo < general.MAX_NUM_TERMINALI_LOGICI; ciclo++)
                {
                    // Each logical terminal occupies MAX_NUM_DATI_TERMINALI bytes in temp. Offsets
                    // 0 to 11 are used here, so a record must be at least 12 bytes.
                    _ram.Terminali[ciclo].soglie[0] = temp[ciclo * general.MAX_NUM_DATI_TERMINALI];
                    _ram.Terminali[ciclo].soglie[1] = temp[ciclo * general.MAX_NUM_DATI_TERMINALI + 1];
                    _ram.Terminali[ciclo].soglie[2] = temp[ciclo * general.MAX_NUM_DATI_TERMINALI + 2];
                    _ram.Terminali[ciclo].soglie[3] = temp[ciclo * general.MAX_NUM_DATI_TERMINALI + 3];
                    _ram.Terminali[ciclo].soglie[4] = temp[ciclo * general.MAX_NUM_DATI_TERMINALI + 4];
                    _ram.Terminali[ciclo].bilanciamento = temp[ciclo * general.MAX_NUM_DATI_TERMINALI + 5];
                    _ram.Terminali[ciclo].livelli_1 = temp[ciclo * general.MAX_NUM_DATI_TERMINALI + 6];
                    _ram.Terminali[ciclo].livelli_2 = temp[ciclo * general.MAX_NUM_DATI_TERMINALI + 7];
                    _ram.Terminali[ciclo].livelli_3 = temp[ciclo * general.MAX_NUM_DATI_TERMINALI + 8];
                    _ram.Terminali[ciclo].tempo_mono = temp[ciclo * general.MAX_NUM_DATI_TERMINALI + 9];
                    _ram.Terminali[ciclo].opt_out.opzioni = temp[ciclo * general.MAX_NUM_DATI_TERMINALI + 10];
                    _ram.Terminali[ciclo].tipo_term = temp[ciclo * general.MAX_NUM_DATI_TERMINALI + 11];
                    // Rebuilds the 32-bit monostable time from 4 little-endian bytes. Integer
                    // division by 10 truncates, so 12345 is stored as 1234.
                    iDummy = Convert.ToUInt32(temp10[ciclo * 4]) + (Convert.ToUInt32(temp10[ciclo * 4 + 1]) << 8) + (Convert.ToUInt32(temp10[ciclo * 4 + 2]) << 16) + (Convert.ToUInt32(temp10[ciclo * 4 + 3]) << 24);
                    _ram.Terminali[ciclo].tempo_mono_300 = Convert.ToUInt32(iDummy / 10);
                    _ram.tipizzazioni_terminale[ciclo].tipo_uscita = Convert.ToByte(temp11[ciclo * 4]);
                    // Output types above 9 are reset to 0, which keeps tipo_uscita in the range 0
                    // to 9.
                    if (_ram.tipizzazioni_terminale[ciclo].tipo_uscita > 9)
                        _ram.tipizzazioni_terminale[ciclo].tipo_uscita = 0;
                    _ram.tipizzazioni_terminale[ciclo].disponibile_1 = Convert.ToByte(temp11[ciclo * 4 + 1]);
                    _ram.tipizzazioni_terminale[ciclo].tipo_ingresso = Convert.ToByte(temp11[ciclo * 4 + 2]);
                    _ram.tipizzazioni_terminale[ciclo].disponibile_2 = Convert.ToByte(temp11[ciclo * 4 + 3]);
                }
                // Any exception in this loop is swallowed. Entries before the failing index are
                // already written, later ones keep their old values, and the method still goes on
                // to return true.
                try
                {
                    ciclo = 0;
                    for (ciclo = 0; ciclo < general.MAX_NUM_TERMINALI_LOGICI * 2; ciclo++)
                    {
                        // vettdescrizioni_par gets the raw byte at index ciclo, while the two
                        // description fields take the 16-byte slice that starts at ciclo*16.
                        _ram.vettdescrizioni_par[ciclo] = temp1[ciclo];
                        _ram.Descrizioni.logici[ciclo].descrizione = MyGetString(temp1, ciclo * 16, 16);
                        _ram.descrizioni_par[ciclo] = MyGetString(temp1, ciclo * 16, 16);
                        // Zone areas are a 32-bit little-endian value in the first 4 bytes of the
                        // zone record. For example, 0x05,0x00,0x00,0x00 gives 5. Offsets up to 10
                        // are read, so MAX_NUM_DATI_ZONE must be at least 11.
                        _ram.Zone[ciclo].Aree = Convert.ToUInt32(temp2[ciclo * general.MAX_NUM_DATI_ZONE]) + (Convert.ToUInt32(temp2[ciclo * general.MAX_NUM_DATI_ZONE + 1]) << 8) + (Convert.ToUInt32(temp2[ciclo * general.MAX_NUM_DATI_ZONE + 2]) << 16) + (Convert.ToUInt32(temp2[ciclo * general.MAX_NUM_DATI_ZONE + 3]) << 24);
                        _ram.Zone[ciclo].tipo_zona = temp2[ciclo * general.MAX_NUM_DATI_ZONE + 4];
                        _ram.Zone[ciclo].opzioni = temp2[ciclo * general.MAX_NUM_DATI_ZONE + 5];
                        _ram.Zone[ciclo].opzioni1 = temp2[ciclo * general.MAX_NUM_DATI_ZONE + 6];
                        _ram.Zone[ciclo].cicli = temp2[ciclo * general.MAX_NUM_DATI_ZONE + 7];
                        _ram.Zone[ciclo].durata = temp2[ciclo * general.MAX_NUM_DATI_ZONE + 8];
                        _ram.Zone[ciclo].sensibilita = temp2[ciclo * general.MAX_NUM_DATI_ZONE + 9];
                        _ram.Zone[ciclo].impulsi = temp2[ciclo * general.MAX_NUM_DATI_ZONE + 10];
                        // The second option set comes from its own block, one byte per zone.
                        _ram.Zone[ciclo].opzioni2 = temp8[ciclo];
                    }
                }
                catch
                {
                }
                // Fixed outputs follow the logical terminals in the monostable and type blocks.
                // Their indices there are shifted by MAX_NUM_TERMINALI_LOGICI and
                // MAX_NUM_TERMINALI respectively.
                for (ciclo = 0; ciclo < general.MAX_NUM_USCITE_FISSE; ciclo++)
                {
                    _ram.Uscite[ciclo].tempo_mono = Convert.ToByte(temp3[ciclo * 2]); /* Tempi monostabili uscite locali*/
                    _ram.Uscite[ciclo].opt_out.opzioni = Convert.ToByte(temp3[ciclo * 2 + 1]);
                    _ram.Descrizioni.uscitefisse[ciclo].descrizione = MyGetString(temp4, ciclo * 16, 16);
                    iDummy = Convert.ToUInt32(temp10[(general.MAX_NUM_TERMINALI_LOGICI + ciclo) * 4]) + (Convert.ToUInt32(temp10[(general.MAX_NUM_TERMINALI_LOGICI + ciclo) * 4 + 1]) << 8) + (Convert.ToUInt32(temp10[(general.MAX_NUM_TERMINALI_LOGICI + ciclo) * 4 + 2]) << 16) + (Convert.ToUInt32(temp10[(general.MAX_NUM_TERMINALI_LOGICI + ciclo) * 4 + 3]) << 24);
                    _ram.Uscite[ciclo].tempo_mono_300 = Convert.ToUInt32(iDummy / 10);
                    _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + ciclo].tipo_uscita = Convert.ToByte(temp11[(general.MAX_NUM_TERMINALI + ciclo) * 4]);
                    if (_ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + ciclo].tipo_uscita > 9)
                        _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + ciclo].tipo_uscita = 0;
                    _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + ciclo].disponibile_1 = Convert.ToByte(temp11[(general.MAX_NUM_TERMINALI + ciclo) * 4 + 1]);
                    _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + ciclo].tipo_ingresso = Convert.ToByte(temp11[(general.MAX_NUM_TERMINALI + ciclo) * 4 + 2]);
                    _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + ciclo].disponibile_2 = Convert.ToByte(temp11[(general.MAX_NUM_TERMINALI + ciclo) * 4 + 3]);
                }
                // Array clones give _ram its own copies, so the local buffers are not shared with
                // the RAM image.
                _ram.VettoreAltreOpzioniUscite = (byte[])temp6.Clone();
                _ram.VettoreIconeUscite_ON = (byte[])temp7.Clone();
                _ram.VettoreIconeUscite_OFF = (byte[])temp9.Clone();
                for (ciclo = 0; ciclo < general.MAX_NUM_TERMINALI_FISICI * 2; ciclo++)
                {
                    // Two bytes per entry, low byte first. For example, 0x34,0x12 becomes 0x1234.
                    _ram.VettoreContactIDTerminaliFisici[ciclo] = (UInt16)((temp5[2 * ciclo + 1] << 8) | temp5[2 * ciclo]);
                }
                for (int iteraz = 0; iteraz < general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE; iteraz++)
                {
                    // BitConverter reads in the host's byte order. Within each 28-byte record,
                    // byte 10 is passed through SetBit with bit 7 and false. The four available
                    // fields read 2 bytes at 4-byte spacing, so bytes 14-15, 18-19, 22-23 and
                    // 26-27 are not read.
                    _ram.pulse_settings[iteraz].soglia_blocco = BitConverter.ToSingle(temp12, iteraz * 28);
                    _ram.pulse_settings[iteraz].tempo_blocco = BitConverter.ToUInt16(temp12, iteraz * 28 + 4);
                    _ram.pulse_settings[iteraz].isteresi = BitConverter.ToUInt16(temp12, iteraz * 28 + 6);
                    _ram.pulse_settings[iteraz].impulsi_um = BitConverter.ToUInt16(temp12, iteraz * 28 + 8);
                    _ram.pulse_settings[iteraz].tipo_terminale = myLib.general.SetBit(temp12[iteraz * 28 + 10], 7, false);
                    _ram.pulse_settings[iteraz].offset_temp = temp12[iteraz * 28 + 11];
                    _ram.pulse_settings[iteraz].available_1 = BitConverter.ToUInt16(temp12, iteraz * 28 + 12);
                    _ram.pulse_settings[iteraz].available_2 = BitConverter.ToUInt16(temp12, iteraz * 28 + 16);
                    _ram.pulse_settings[iteraz].available_3 = BitConverter.ToUInt16(temp12, iteraz * 28 + 20);
                    _ram.pulse_settings[iteraz].available_4 = BitConverter.ToUInt16(temp12, iteraz * 28 + 24);
                }
                for (int iteraz = 0; iteraz < general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI; iteraz++)
                {
                    _ram.prg_ntc[iteraz] = (UInt16)((Convert.ToUInt16(temp13[iteraz * 2])) + (Convert.ToUInt16(temp13[iteraz * 2 + 1]) << 8));
                }

                // The same firmware test as before. temp14 is null on older firmware, so this
                // decoding must stay under the same condition.
                if (Convert.ToInt32(_ram.firmware.Replace(".", "")) >= FWTerminali_up_dimmer)
                {
                    for (int iteraz = 0; iteraz < general.MAX_NUM_EXPANDER * 5; iteraz++)
                    {
                        // Record iteraz lands at up_dw_dimmer index 10+iteraz, because the read
                        // skipped the first 10 records. Entries 0 to 9 are left untouched.
                        _ram.up_dw_dimmer[10 + iteraz].quale_uscita = BitConverter.ToUInt16(temp14, iteraz * 10);
                        _ram.up_dw_dimmer[10 + iteraz].dummy = temp14[iteraz * 10 + 2];
                        _ram.up_dw_dimmer[10 + iteraz].rampa = temp14[iteraz * 10 + 3];
                        _ram.up_dw_dimmer[10 + iteraz].eventi[0] = BitConverter.ToUInt16(temp14, iteraz * 10 + 4);
                        _ram.up_dw_dimmer[10 + iteraz].eventi[1] = BitConverter.ToUInt16(temp14, iteraz * 10 + 6);
                        _ram.up_dw_dimmer[10 + iteraz].dummy_1[0] = temp14[iteraz * 10 + 8];
                        _ram.up_dw_dimmer[10 + iteraz].dummy_1[1] = temp14[iteraz * 10 + 9];
                    }
                }
            }
            else
            {
                // Reports only the first non-zero status in call order. Since later steps are
                // skipped after a failure, that is the step that failed. No buffer is decoded and
                // _ram keeps its previous contents.
                if (a != 0)
                {
                    MessaggioErrore(a);
                }
                else
                    if (b != 0)
                    {
                        MessaggioErrore(b);
                    }
                else
                        if (e != 0)
                        {
                            MessaggioErrore(e);
                        }
                else
                            if (f != 0)
                            {
                                MessaggioErrore(f);
                            }
                else
                                if (g != 0)
                                {
                                    MessaggioErrore(g);
                                }
                else
                                    if (i != 0)
                                    {
                                        MessaggioErrore(i);
                                    }
                                    else
                                        if (m != 0)
                                    {
                                        MessaggioErrore(m);
                                    }
                                else
                                                if (p != 0)
                                    {
                                        MessaggioErrore(p);
                                    }
                                else
                                                    if (s != 0)
                                    {
                                        MessaggioErrore(s);
                                    }
                                else
                                                        if (x != 0)
                                    {
                                        MessaggioErrore(x);
                                    }
                                else
                                                            if (y != 0)
                                    {
                                        MessaggioErrore(y);
                                    }
                                else
                                                                if (az != 0)
                                    {
                                        MessaggioErrore(az);
                                    }
                                else
                                                                    if (by != 0)
                                    {
                                        MessaggioErrore(by);
                                    }
                                else
                                                                        if (ct != 0)
                                    {
                                        MessaggioErrore(ct);
                                    }
                                else
                                                                            if (cu != 0)
                                    {
                                        MessaggioErrore(cu);
                                    }
                // Hidden before returning false so that a failed read does not leave the bar on
                // screen.
                pb1.Visible = false;
                return false;
            }

            pb1.Visible = false;
            return true;
        }
    }
}
