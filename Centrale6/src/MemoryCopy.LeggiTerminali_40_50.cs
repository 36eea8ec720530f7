/*
 * Loads the terminal, zone and output programming from the panel's memory map into the shared
 * `Tag_RAM_Globale` structure. Each small `Leggi*` reader allocates a buffer of the exact size of
 * one block and fills it through `read_d_d`; the callers treat a result of 0 as success.
 * `LeggiTerminali_40` and `LeggiTerminali_50` run these readers in a fixed chain, and each read
 * runs only if every earlier one returned 0. Only when all reads succeed do they unpack the raw
 * bytes, mostly little-endian fields at fixed offsets, into `_ram`. `LeggiTerminali_50` also reads
 * the cloud enable/disable masks, and it unpacks the dimmer records as well.
 */
using System;
using System.Text;

namespace Centrale6
{
    public partial class MemoryCopy
    {
        /// <summary>
        /// One byte per zone, including the doubling zones. In both decoders byte i becomes
        /// `Zone[i].opzioni2`.
        /// </summary>
        byte LeggiOptZone1(ref byte[] temp)
        {
            // The `ref` parameter is overwritten with a fresh array, so any array the caller
            // passed in is dropped. The size given twice to `read_d_d` equals this allocation, and
            // every reader below follows the same pattern.
            temp = new byte[general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING];
            return (read_d_d(ref temp, general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING, mappaRam.exf_opt_zone_1, general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING, 0x0FF));
        }

        /// <summary>
        /// Holds the ON icon byte for each logical terminal, followed by one for each fixed output.
        /// The decoders do not parse it; they store a clone of the whole buffer in
        /// `VettoreIconeUscite_ON`.
        /// </summary>
        byte LeggiIconeUscite(ref byte[] temp)
        {
            temp = new byte[general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE];
            return (read_d_d(ref temp, general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE, mappaRam.eep_icon_out, general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE, 0x0FF));
        }

        /// <summary>
        /// Same layout as `LeggiIconeUscite`, read from the OFF icon block. The decoders clone it
        /// into `VettoreIconeUscite_OFF`.
        /// </summary>
        byte LeggiIconeUscite_OFF(ref byte[] temp)
        {
            temp = new byte[general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE];
            return (read_d_d(ref temp, general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE, mappaRam.eep_icon_out_off, general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE, 0x0FF));
        }

        /// <summary>
        /// The logical terminals come first, then the fixed outputs. The decoders therefore read
        /// fixed output i at byte `(MAX_NUM_TERMINALI_LOGICI + i) * 4`.
        /// </summary>
        byte LeggiTempiMonostabiliUscite(ref byte[] temp)
        {  // leggo i tempi monostabili (4 byte per ciascuna uscita)
            temp = new byte[(general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE) * 4];
            return (read_d_d(ref temp, (general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE) * 4, mappaRam.exf_new_monostable, (general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE) * 4, 0x0FF));
        }

        /// <summary>
        /// This buffer is sized with `MAX_NUM_TERMINALI`, not `MAX_NUM_TERMINALI_LOGICI`. The
        /// decoders index fixed output i at `(MAX_NUM_TERMINALI + i) * 4`, and the two offsets must
        /// stay in step.
        /// </summary>
        byte LeggiTipizzazioniUscite(ref byte[] temp)
        {  // tipo uscita, disponibile, tipo ingresso, disponibile (4 byte per ciascuna uscita)
            temp = new byte[(general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 4];
            return (read_d_d(ref temp, (general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 4, mappaRam.exf_tipizzazioni_terminale, (general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 4, 0x0FF));
        }

        /// <summary>
        /// Each terminal and fixed output has a 28-byte record. The `pulse_settings` loops in the
        /// decoders unpack its field layout.
        /// </summary>
        byte LeggiPulseSettings(ref byte[] temp)
        {
            temp = new byte[(general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 28];
            return (read_d_d(ref temp, (general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 28, mappaRam.exf_pulse_settings, (general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 28, 0x0FF));
        }

        /// <summary>
        /// Holds two bytes per keypad event, then two per temperature-probe event. The decoders
        /// combine each pair low byte first into `prg_ntc`.
        /// </summary>
        public byte LeggiPrgNTC(ref byte[] temp)
        {
            temp = new byte[(general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI) * 2];
            return (read_d_d(ref temp, (general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI) * 2, mappaRam.exf_prg_ntc, (general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI) * 2, 0x0FF));
        }

        public byte LeggiPrg_UP_DOWN_Dimmer(ref byte[] temp)
        { // expander * 5 uscite * (2 uscita /1 dummy /1 rampa /4 eventi /2 dummy) = 10 byte ciascuna
            temp = new byte[general.MAX_NUM_EXPANDER * 5 * 10];
            // The read starts 100 bytes into the dimmer block, which is 10 records of 10 bytes.
            // `LeggiTerminali_50` stores record i at `up_dw_dimmer[10 + i]` to match, so changing
            // this offset means changing that index too.
            int tempAddress = mappaRam.exf_up_dw_dimmer + 100;
            return (read_d_d(ref temp, general.MAX_NUM_EXPANDER * 5 * 10, tempAddress, general.MAX_NUM_EXPANDER * 5 * 10, 0x0FF));
        }

        /// <summary>
        /// The block holds two masks back to back: `MAX_NUM_MASK_USCITE` enable bytes, then as many
        /// disable bytes.
        /// </summary>
        public byte Leggi_Ena_Dis_Out_Cloud(ref byte[] temp)
        {
            temp = new byte[2 * general.MAX_NUM_MASK_USCITE];
            return (read_d_d(ref temp, 2 * general.MAX_NUM_MASK_USCITE, mappaRam.exf_ena_out_cloud, 2 * general.MAX_NUM_MASK_USCITE, 0x0FF));
        }

        /// <summary>
        /// Holds one 16-byte text slot per fixed output. It is read from the instance's
        /// `AddressUSCITE` rather than from a `mappaRam` entry.
        /// </summary>
        byte LeggiUsciteDescr(ref byte[] temp)
        {
            temp = new byte[general.MAX_NUM_USCITE_FISSE * 16];
            return (read_d_d(ref temp, general.MAX_NUM_USCITE_FISSE * 16, AddressUSCITE, general.MAX_NUM_USCITE_FISSE * 16, 0x0FF));
        }

        /// <summary>
        /// There are two zone records per logical terminal, each `MAX_NUM_DATI_ZONE` bytes long.
        /// That is why the decoders loop `MAX_NUM_TERMINALI_LOGICI * 2` times over this buffer.
        /// </summary>
        byte LeggiZone(ref byte[] temp)
        {
            temp = new byte[general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE];
            return (read_d_d(ref temp, general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE, mappaRam.exf_prg_zones, general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE, 0x0FF));
        }

        /// <summary>
        /// Each fixed output has two bytes: the monostable time at offset 0 and the option byte at
        /// offset 1.
        /// </summary>
        byte LeggiUsciteFisse(ref byte[] temp)
        {
            temp = new byte[general.MAX_NUM_USCITE_FISSE * 2];
            return (read_d_d(ref temp, general.MAX_NUM_USCITE_FISSE * 2, mappaRam.exf_prg_term_onboard, general.MAX_NUM_USCITE_FISSE * 2, 0x0FF));
        }

        /// <summary>
        /// Reads fifteen blocks in sequence, and only if all succeed copies them into `_ram`.
        /// Returns true on full success, and false if any read fails; in that case nothing in
        /// `_ram` has been written.
        /// </summary>
        public bool LeggiTerminali_40(ref general.Tag_RAM_Globale _ram)
        {
            ASCIIEncoding EncodingASCII = new ASCIIEncoding();

            // Every outcome starts at 0xFF, so a read skipped after an earlier failure still
            // counts as failed in the final check.
            byte esito1 = 0xFF;
            byte esito2 = 0xFF;
            byte esito3 = 0xFF;
            byte esito4 = 0xFF;
            byte esito5 = 0xFF;
            byte esito6 = 0xFF;
            byte esito7 = 0xFF;
            byte esito8 = 0xFF;
            byte esito9 = 0xFF;
            byte esito10 = 0xFF;
            byte esito11 = 0xFF;
            byte esito12 = 0xFF;
            byte esito13 = 0xFF;
            byte esito14 = 0xFF;
            byte esito15 = 0xFF;
            int i;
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
            byte[] temp15 = null;
            UInt32 myUINT32 = 0;

            // `&` does not short-circuit, but that does not matter here. Once one outcome is
            // nonzero, every later `if` is false, the later reads never run, and their outcomes
            // stay 0xFF.
            esito1 = LeggiTerminaliLogici(ref temp1);

            if (esito1 == 0)
                esito2 = LeggiTerminaliDescr(ref temp2);

            if ((esito1 == 0) & (esito2 == 0))
                esito3 = LeggiZone(ref temp3);

            if ((esito1 == 0) & (esito2 == 0) & (esito3 == 0))
                esito4 = LeggiUsciteFisse(ref temp4);

            if ((esito1 == 0) & (esito2 == 0) & (esito3 == 0) & (esito4 == 0))
                esito5 = LeggiUsciteDescr(ref temp5);

            if ((esito1 == 0) & (esito2 == 0) & (esito3 == 0) & (esito4 == 0) & (esito5 == 0))
                esito6 = LeggiContactIDTerm(ref temp6);

            if ((esito1 == 0) & (esito2 == 0) & (esito3 == 0) & (esito4 == 0) & (esito5 == 0) & (esito6 == 0))
                esito7 = LeggiOpzioniUscite(ref temp7);

            if ((esito1 == 0) & (esito2 == 0) & (esito3 == 0) & (esito4 == 0) & (esito5 == 0) & (esito6 == 0) & (esito7 == 0))
                esito8 = LeggiIconeUscite(ref temp8);

            if ((esito1 == 0) & (esito2 == 0) & (esito3 == 0) & (esito4 == 0) & (esito5 == 0) & (esito6 == 0) & (esito7 == 0) & (esito8 == 0))
                esito9 = LeggiOptZone1(ref temp9);

            if ((esito1 == 0) & (esito2 == 0) & (esito3 == 0) & (esito4 == 0) & (esito5 == 0) & (esito6 == 0) & (esito7 == 0) & (esito8 == 0) & (esito9 == 0))
                esito10 = LeggiIconeUscite_OFF(ref temp10);

            if ((esito1 == 0) & (esito2 == 0) & (esito3 == 0) & (esito4 == 0) & (esito5 == 0) & (esito6 == 0) & (esito7 == 0) & (esito8 == 0) & (esito9 == 0) & (esito10 == 0))
                esito11 = LeggiTempiMonostabiliUscite(ref temp11);

            if ((esito1 == 0) & (esito2 == 0) & (esito3 == 0) & (esito4 == 0) & (esito5 == 0) & (esito6 == 0) & (esito7 == 0) & (esito8 == 0) & (esito9 == 0) & (esito10 == 0) & (esito11 == 0))
                esito12 = LeggiTipizzazioniUscite(ref temp12);

            if ((esito1 == 0) & (esito2 == 0) & (esito3 == 0) & (esito4 == 0) & (esito5 == 0) & (esito6 == 0) & (esito7 == 0) & (esito8 == 0) & (esito9 == 0) & (esito10 == 0) & (esito11 == 0) & (esito12 == 0))
                esito13 = LeggiPulseSettings(ref temp13);

            if ((esito1 == 0) & (esito2 == 0) & (esito3 == 0) & (esito4 == 0) & (esito5 == 0) & (esito6 == 0) & (esito7 == 0) & (esito8 == 0) & (esito9 == 0) & (esito10 == 0) & (esito11 == 0) & (esito12 == 0) & (esito13 == 0))
                esito14 = LeggiPrgNTC(ref temp14);

            if ((esito1 == 0) & (esito2 == 0) & (esito3 == 0) & (esito4 == 0) & (esito5 == 0) & (esito6 == 0) & (esito7 == 0) & (esito8 == 0) & (esito9 == 0) & (esito10 == 0) & (esito11 == 0) & (esito12 == 0) & (esito13 == 0) & (esito14 == 0))
                esito15 = LeggiPrg_UP_DOWN_Dimmer(ref temp15);

            // Everything inside this block runs only after all fifteen reads returned 0, so every
            // temp buffer is non-null here.
            if ((esito1 == 0) & (esito2 == 0) & (esito3 == 0) & (esito4 == 0) & (esito5 == 0) & (esito6 == 0) & (esito7 == 0) & (esito8 == 0) & (esito9 == 0) & (esito10 == 0) & (esito11 == 0) & (esito12 == 0) & (esito13 == 0) & (esito14 == 0) & (esito15 == 0))
            {
                // Each logical terminal takes the first 12 bytes of its
                // `MAX_NUM_DATI_TERMINALI`-byte record: five thresholds, the balancing byte, three
                // level bytes, the monostable time, the output options and the terminal type.
                for (i = 0; i < general.MAX_NUM_TERMINALI_LOGICI; i++)
                {
                    _ram.Terminali[i].soglie[0] = temp1[i * general.MAX_NUM_DATI_TERMINALI];
                    _ram.Terminali[i].soglie[1] = temp1[i * general.MAX_NUM_DATI_TERMINALI + 1];
                    _ram.Terminali[i].soglie[2] = temp1[i * general.MAX_NUM_DATI_TERMINALI + 2];
                    _ram.Terminali[i].soglie[3] = temp1[i * general.MAX_NUM_DATI_TERMINALI + 3];
                    _ram.Terminali[i].soglie[4] = temp1[i * general.MAX_NUM_DATI_TERMINALI + 4];
                    _ram.Terminali[i].bilanciamento = temp1[i * general.MAX_NUM_DATI_TERMINALI + 5];
                    _ram.Terminali[i].livelli_1 = temp1[i * general.MAX_NUM_DATI_TERMINALI + 6];
                    _ram.Terminali[i].livelli_2 = temp1[i * general.MAX_NUM_DATI_TERMINALI + 7];
                    _ram.Terminali[i].livelli_3 = temp1[i * general.MAX_NUM_DATI_TERMINALI + 8];
                    _ram.Terminali[i].tempo_mono = temp1[i * general.MAX_NUM_DATI_TERMINALI + 9];
                    _ram.Terminali[i].opt_out.opzioni = (byte)(temp1[i * general.MAX_NUM_DATI_TERMINALI + 10]);
                    _ram.Terminali[i].tipo_term = (byte)(temp1[i * general.MAX_NUM_DATI_TERMINALI + 11]);

                    // The four bytes are assembled low byte first. For example, 0x10 0x27 0x00
                    // 0x00 gives 10000, and integer division by 10 stores 1000 in
                    // `tempo_mono_300`.
                    myUINT32 = (UInt32)((Convert.ToUInt32(temp11[i * 4])) + (Convert.ToUInt32(temp11[i * 4 + 1]) << 8) + (Convert.ToUInt32(temp11[i * 4 + 2]) << 16) + (Convert.ToUInt32(temp11[i * 4 + 3]) << 24));
                    _ram.Terminali[i].tempo_mono_300 = (UInt32)(Convert.ToUInt32(myUINT32 / 10));

                    _ram.tipizzazioni_terminale[i].tipo_uscita = temp12[i * 4];
                    // Any output type above 9 is stored as 0, so later code only sees values 0 to
                    // 9.
                    if (_ram.tipizzazioni_terminale[i].tipo_uscita > 9)
                        _ram.tipizzazioni_terminale[i].tipo_uscita = 0;
                    _ram.tipizzazioni_terminale[i].disponibile_1 = temp12[i * 4 + 1];
                    _ram.tipizzazioni_terminale[i].tipo_ingresso = temp12[i * 4 + 2];
                    _ram.tipizzazioni_terminale[i].disponibile_2 = temp12[i * 4 + 3];
                }

                // This `catch` swallows any exception from the loop. The descriptions and zones
                // from the failing index onward keep their previous values, yet the method
                // continues and can still return true.
                try
                {
                    for (i = 0; i < general.MAX_NUM_TERMINALI_LOGICI * 2; i++)
                    {
                        // `vettdescrizioni_par` receives raw bytes one per index, so it holds only
                        // the first `MAX_NUM_TERMINALI_LOGICI * 2` bytes of the description
                        // buffer, not whole descriptions.
                        _ram.vettdescrizioni_par[i] = temp2[i];
                        // Each description is the 16-byte slot at `i * 16`, converted by
                        // `MyGetString`. The same string goes to both description arrays.
                        _ram.Descrizioni.logici[i].descrizione = MyGetString(temp2, i * 16, 16);
                        _ram.descrizioni_par[i] = MyGetString(temp2, i * 16, 16);



                        // `Aree` is a 32-bit little-endian value at the start of the zone record.
                        // For example, bytes 0x03 0x00 0x00 0x00 give 3, and bytes 0x00 0x01 0x00
                        // 0x00 give 256.
                        _ram.Zone[i].Aree = Convert.ToUInt32(temp3[i * general.MAX_NUM_DATI_ZONE]) + (Convert.ToUInt32(temp3[i * general.MAX_NUM_DATI_ZONE + 1]) << 8) + (Convert.ToUInt32(temp3[i * general.MAX_NUM_DATI_ZONE + 2]) << 16) + (Convert.ToUInt32(temp3[i * general.MAX_NUM_DATI_ZONE + 3]) << 24);
                        _ram.Zone[i].tipo_zona = temp3[i * general.MAX_NUM_DATI_ZONE + 4];
                        _ram.Zone[i].opzioni = temp3[i * general.MAX_NUM_DATI_ZONE + 5];
                        _ram.Zone[i].opzioni1 = temp3[i * general.MAX_NUM_DATI_ZONE + 6];
                        _ram.Zone[i].cicli = temp3[i * general.MAX_NUM_DATI_ZONE + 7];
                        _ram.Zone[i].durata = temp3[i * general.MAX_NUM_DATI_ZONE + 8];
                        _ram.Zone[i].sensibilita = temp3[i * general.MAX_NUM_DATI_ZONE + 9];
                        _ram.Zone[i].impulsi = temp3[i * general.MAX_NUM_DATI_ZONE + 10];

                        // `opzioni2` comes from the separate one-byte-per-zone block, not from the
                        // zone record.
                        _ram.Zone[i].opzioni2 = temp9[i];




                    }
                }
                catch
                {
                }

                // Each fixed output draws on four buffers: `temp4` with 2 bytes per output,
                // `temp5` with 16, `temp11` with 4 placed after the logical terminals, and
                // `temp12` with 4 placed after `MAX_NUM_TERMINALI`.
                for (i = 0; i < general.MAX_NUM_USCITE_FISSE; i++)
                {

                    _ram.Uscite[i].tempo_mono = temp4[i * 2];
                    _ram.Uscite[i].opt_out.opzioni = temp4[i * 2 + 1];
                    _ram.Descrizioni.uscitefisse[i].descrizione = MyGetString(temp5, i * 16, 16);
                    // Fixed output i's monostable time follows the logical terminals' entries. For
                    // example, i = 0 reads bytes `MAX_NUM_TERMINALI_LOGICI * 4` through `+3`. The
                    // value is then divided by 10, as for the terminals.
                    myUINT32 = (UInt32)((Convert.ToUInt32(temp11[(general.MAX_NUM_TERMINALI_LOGICI + i) * 4])) + (Convert.ToUInt32(temp11[(general.MAX_NUM_TERMINALI_LOGICI + i) * 4 + 1]) << 8) + (Convert.ToUInt32(temp11[(general.MAX_NUM_TERMINALI_LOGICI + i) * 4 + 2]) << 16) + (Convert.ToUInt32(temp11[(general.MAX_NUM_TERMINALI_LOGICI + i) * 4 + 3]) << 24));
                    _ram.Uscite[i].tempo_mono_300 = (UInt32)(Convert.ToUInt32(myUINT32 / 10));

                    // The type records for fixed outputs are stored after the first
                    // `MAX_NUM_TERMINALI` entries of `tipizzazioni_terminale`. The same clamp to 0
                    // for values above 9 applies.
                    _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + i].tipo_uscita = Convert.ToByte(temp12[(general.MAX_NUM_TERMINALI + i) * 4]);
                    if (_ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + i].tipo_uscita > 9)
                        _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + i].tipo_uscita = 0;
                    _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + i].disponibile_1 = Convert.ToByte(temp12[(general.MAX_NUM_TERMINALI + i) * 4 + 1]);
                    _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + i].tipo_ingresso = Convert.ToByte(temp12[(general.MAX_NUM_TERMINALI + i) * 4 + 2]);
                    _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + i].disponibile_2 = Convert.ToByte(temp12[(general.MAX_NUM_TERMINALI + i) * 4 + 3]);
                }


                // `Clone` gives `_ram` new arrays with the same bytes as the read buffers. These
                // three blocks are copied as they are, without per-field decoding.
                _ram.VettoreAltreOpzioniUscite = (byte[])temp7.Clone();
                _ram.VettoreIconeUscite_ON = (byte[])temp8.Clone();
                _ram.VettoreIconeUscite_OFF = (byte[])temp10.Clone();
                for (i = 0; i < general.MAX_NUM_TERMINALI_FISICI * 2; i++)
                {
                    // Each 16-bit entry is built low byte first from two consecutive bytes. For
                    // example, 0x34 then 0x12 gives 0x1234. There are `MAX_NUM_TERMINALI_FISICI *
                    // 2` entries.
                    _ram.VettoreContactIDTerminaliFisici[i] = (UInt16)(((((UInt16)(temp6[2 * i + 1]) << 8) & 0x0FF00)) | ((UInt16)temp6[2 * i] & 0x0FF));
                }
                for (int ss = 0; ss < (general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE); ss++)
                {
                    // The 28-byte record layout is: float at 0, three 16-bit values at 4, 6 and 8,
                    // bytes at 10 and 11, and 16-bit values at 12, 16, 20 and 24. Bytes 14–15,
                    // 18–19, 22–23 and 26–27 are not read. `BitConverter` uses the machine's byte
                    // order.
                    _ram.pulse_settings[ss].soglia_blocco = BitConverter.ToSingle(temp13, ss * 28);
                    _ram.pulse_settings[ss].tempo_blocco = BitConverter.ToUInt16(temp13, ss * 28 + 4);
                    _ram.pulse_settings[ss].isteresi = BitConverter.ToUInt16(temp13, ss * 28 + 6);
                    _ram.pulse_settings[ss].impulsi_um = BitConverter.ToUInt16(temp13, ss * 28 + 8);
                    _ram.pulse_settings[ss].tipo_terminale = temp13[ss * 28 + 10];
                    _ram.pulse_settings[ss].offset_temp = temp13[ss * 28 + 11];
                    _ram.pulse_settings[ss].available_1 = BitConverter.ToUInt16(temp13, ss * 28 + 12);
                    _ram.pulse_settings[ss].available_2 = BitConverter.ToUInt16(temp13, ss * 28 + 16);
                    _ram.pulse_settings[ss].available_3 = BitConverter.ToUInt16(temp13, ss * 28 + 20);
                    _ram.pulse_settings[ss].available_4 = BitConverter.ToUInt16(temp13, ss * 28 + 24);
                }
                for (int ss = 0; ss < (general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI); ss++)
                {
                    // The high byte is shifted into an `int` before conversion, so the largest sum
                    // is 0xFF00 + 0xFF = 0xFFFF and fits in `UInt16`.
                    _ram.prg_ntc[ss] = (UInt16)((Convert.ToUInt16(temp14[ss * 2])) + (Convert.ToUInt16((temp14[ss * 2 + 1]) << 8)));
                }

                // True is reached only after every block above has been copied.
                return true;
            }
            // False is returned when any read in the chain returned nonzero; `_ram` has not been
            // touched at that point.
            return false;
        }

        /// <summary>
        /// Follows the same chain and decoding as `LeggiTerminali_40`, plus a sixteenth read of the
        /// cloud output masks. After the common decoding it also fills the dimmer records and the
        /// cloud masks. Returns false with `_ram` unwritten if any of the sixteen reads fails.
        /// </summary>
        public bool LeggiTerminali_50(ref general.Tag_RAM_Globale _ram)
        {
            ASCIIEncoding EncodingASCII = new ASCIIEncoding();

            // As in the other decoder, 0xFF marks a read that has not succeeded, including reads
            // that are skipped.
            byte esito1 = 0xFF;
            byte esito2 = 0xFF;
            byte esito3 = 0xFF;
            byte esito4 = 0xFF;
            byte esito5 = 0xFF;
            byte esito6 = 0xFF;
            byte esito7 = 0xFF;
            byte esito8 = 0xFF;
            byte esito9 = 0xFF;
            byte esito10 = 0xFF;
            byte esito11 = 0xFF;
            byte esito12 = 0xFF;
            byte esito13 = 0xFF;
            byte esito14 = 0xFF;
            byte esito15 = 0xFF;
            byte esito16 = 0xFF;

            int i;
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
            byte[] temp15 = null;
            byte[] temp16 = null;

            UInt32 myUINT32 = 0;

            // Each read runs only if all previous outcomes are 0, so the first failure stops the
            // rest of the chain.
            esito1 = LeggiTerminaliLogici(ref temp1);

            if (esito1 == 0)
                esito2 = LeggiTerminaliDescr(ref temp2);

            if ((esito1 == 0) & (esito2 == 0))
                esito3 = LeggiZone(ref temp3);

            if ((esito1 == 0) & (esito2 == 0) & (esito3 == 0))
                esito4 = LeggiUsciteFisse(ref temp4);

            if ((esito1 == 0) & (esito2 == 0) & (esito3 == 0) & (esito4 == 0))
                esito5 = LeggiUsciteDescr(ref temp5);

            if ((esito1 == 0) & (esito2 == 0) & (esito3 == 0) & (esito4 == 0) & (esito5 == 0))
                esito6 = LeggiContactIDTerm(ref temp6);

            if ((esito1 == 0) & (esito2 == 0) & (esito3 == 0) & (esito4 == 0) & (esito5 == 0) & (esito6 == 0))
                esito7 = LeggiOpzioniUscite(ref temp7);

            if ((esito1 == 0) & (esito2 == 0) & (esito3 == 0) & (esito4 == 0) & (esito5 == 0) & (esito6 == 0) & (esito7 == 0))
                esito8 = LeggiIconeUscite(ref temp8);

            if ((esito1 == 0) & (esito2 == 0) & (esito3 == 0) & (esito4 == 0) & (esito5 == 0) & (esito6 == 0) & (esito7 == 0) & (esito8 == 0))
                esito9 = LeggiOptZone1(ref temp9);

            if ((esito1 == 0) & (esito2 == 0) & (esito3 == 0) & (esito4 == 0) & (esito5 == 0) & (esito6 == 0) & (esito7 == 0) & (esito8 == 0) & (esito9 == 0))
                esito10 = LeggiIconeUscite_OFF(ref temp10);

            if ((esito1 == 0) & (esito2 == 0) & (esito3 == 0) & (esito4 == 0) & (esito5 == 0) & (esito6 == 0) & (esito7 == 0) & (esito8 == 0) & (esito9 == 0) & (esito10 == 0))
                esito11 = LeggiTempiMonostabiliUscite(ref temp11);

            if ((esito1 == 0) & (esito2 == 0) & (esito3 == 0) & (esito4 == 0) & (esito5 == 0) & (esito6 == 0) & (esito7 == 0) & (esito8 == 0) & (esito9 == 0) & (esito10 == 0) & (esito11 == 0))
                esito12 = LeggiTipizzazioniUscite(ref temp12);

            if ((esito1 == 0) & (esito2 == 0) & (esito3 == 0) & (esito4 == 0) & (esito5 == 0) & (esito6 == 0) & (esito7 == 0) & (esito8 == 0) & (esito9 == 0) & (esito10 == 0) & (esito11 == 0) & (esito12 == 0))
                esito13 = LeggiPulseSettings(ref temp13);

            if ((esito1 == 0) & (esito2 == 0) & (esito3 == 0) & (esito4 == 0) & (esito5 == 0) & (esito6 == 0) & (esito7 == 0) & (esito8 == 0) & (esito9 == 0) & (esito10 == 0) & (esito11 == 0) & (esito12 == 0) & (esito13 == 0))
                esito14 = LeggiPrgNTC(ref temp14);

            if ((esito1 == 0) & (esito2 == 0) & (esito3 == 0) & (esito4 == 0) & (esito5 == 0) & (esito6 == 0) & (esito7 == 0) & (esito8 == 0) & (esito9 == 0) & (esito10 == 0) & (esito11 == 0) & (esito12 == 0) & (esito13 == 0) & (esito14 == 0))
                esito15 = LeggiPrg_UP_DOWN_Dimmer(ref temp15);

            // The cloud mask read is last in the chain, so a failure there still leaves `_ram`
            // untouched.
            if ((esito1 == 0) & (esito2 == 0) & (esito3 == 0) & (esito4 == 0) & (esito5 == 0) & (esito6 == 0) & (esito7 == 0) & (esito8 == 0) & (esito9 == 0) & (esito10 == 0) & (esito11 == 0) & (esito12 == 0) & (esito13 == 0) & (esito14 == 0) & (esito15 == 0))
                esito16 = Leggi_Ena_Dis_Out_Cloud(ref temp16);


            // All sixteen buffers are guaranteed non-null inside this block.
            if ((esito1 == 0) & (esito2 == 0) & (esito3 == 0) & (esito4 == 0) & (esito5 == 0) & (esito6 == 0) & (esito7 == 0) & (esito8 == 0) & (esito9 == 0) & (esito10 == 0) & (esito11 == 0) & (esito12 == 0) & (esito13 == 0) & (esito14 == 0) & (esito15 == 0) & (esito16 ==0))
            {

                // The terminal record offsets are the same as in `LeggiTerminali_40`: bytes 0–11
                // of each `MAX_NUM_DATI_TERMINALI`-byte record.
                for (i = 0; i < general.MAX_NUM_TERMINALI_LOGICI; i++)
                {
                    _ram.Terminali[i].soglie[0] = temp1[i * general.MAX_NUM_DATI_TERMINALI];
                    _ram.Terminali[i].soglie[1] = temp1[i * general.MAX_NUM_DATI_TERMINALI + 1];
                    _ram.Terminali[i].soglie[2] = temp1[i * general.MAX_NUM_DATI_TERMINALI + 2];
                    _ram.Terminali[i].soglie[3] = temp1[i * general.MAX_NUM_DATI_TERMINALI + 3];
                    _ram.Terminali[i].soglie[4] = temp1[i * general.MAX_NUM_DATI_TERMINALI + 4];
                    _ram.Terminali[i].bilanciamento = temp1[i * general.MAX_NUM_DATI_TERMINALI + 5];
                    _ram.Terminali[i].livelli_1 = temp1[i * general.MAX_NUM_DATI_TERMINALI + 6];
                    _ram.Terminali[i].livelli_2 = temp1[i * general.MAX_NUM_DATI_TERMINALI + 7];
                    _ram.Terminali[i].livelli_3 = temp1[i * general.MAX_NUM_DATI_TERMINALI + 8];
                    _ram.Terminali[i].tempo_mono = temp1[i * general.MAX_NUM_DATI_TERMINALI + 9];
                    _ram.Terminali[i].opt_out.opzioni = (byte)(temp1[i * general.MAX_NUM_DATI_TERMINALI + 10]);
                    _ram.Terminali[i].tipo_term = (byte)(temp1[i * general.MAX_NUM_DATI_TERMINALI + 11]);

                    // The time is a little-endian 32-bit value divided by 10 using integer
                    // division. For example, a stored 25 gives 2.
                    myUINT32 = (UInt32)((Convert.ToUInt32(temp11[i * 4])) + (Convert.ToUInt32(temp11[i * 4 + 1]) << 8) + (Convert.ToUInt32(temp11[i * 4 + 2]) << 16) + (Convert.ToUInt32(temp11[i * 4 + 3]) << 24));
                    _ram.Terminali[i].tempo_mono_300 = (UInt32)(Convert.ToUInt32(myUINT32 / 10));

                    _ram.tipizzazioni_terminale[i].tipo_uscita = temp12[i * 4];
                    // Output types above 9 become 0.
                    if (_ram.tipizzazioni_terminale[i].tipo_uscita > 9)
                        _ram.tipizzazioni_terminale[i].tipo_uscita = 0;
                    _ram.tipizzazioni_terminale[i].disponibile_1 = temp12[i * 4 + 1];
                    _ram.tipizzazioni_terminale[i].tipo_ingresso = temp12[i * 4 + 2];
                    _ram.tipizzazioni_terminale[i].disponibile_2 = temp12[i * 4 + 3];
                }

                // An exception here is swallowed, leaving the remaining descriptions and zones at
                // their previous values. Execution continues to the outputs and the other blocks.
                try
                {
                    for (i = 0; i < general.MAX_NUM_TERMINALI_LOGICI * 2; i++)
                    {
                        _ram.vettdescrizioni_par[i] = temp2[i];
                        _ram.Descrizioni.logici[i].descrizione = MyGetString(temp2, i * 16, 16);
                        _ram.descrizioni_par[i] = MyGetString(temp2, i * 16, 16);

                        // Uses the same 4-byte little-endian area mask as the other decoder, read
                        // from the start of zone record i.
                        _ram.Zone[i].Aree = Convert.ToUInt32(temp3[i * general.MAX_NUM_DATI_ZONE]) + (Convert.ToUInt32(temp3[i * general.MAX_NUM_DATI_ZONE + 1]) << 8) + (Convert.ToUInt32(temp3[i * general.MAX_NUM_DATI_ZONE + 2]) << 16) + (Convert.ToUInt32(temp3[i * general.MAX_NUM_DATI_ZONE + 3]) << 24);
                        _ram.Zone[i].tipo_zona = temp3[i * general.MAX_NUM_DATI_ZONE + 4];
                        _ram.Zone[i].opzioni = temp3[i * general.MAX_NUM_DATI_ZONE + 5];
                        _ram.Zone[i].opzioni1 = temp3[i * general.MAX_NUM_DATI_ZONE + 6];
                        _ram.Zone[i].cicli = temp3[i * general.MAX_NUM_DATI_ZONE + 7];
                        _ram.Zone[i].durata = temp3[i * general.MAX_NUM_DATI_ZONE + 8];
                        _ram.Zone[i].sensibilita = temp3[i * general.MAX_NUM_DATI_ZONE + 9];
                        _ram.Zone[i].impulsi = temp3[i * general.MAX_NUM_DATI_ZONE + 10];

                        _ram.Zone[i].opzioni2 = temp9[i];
                    }
                }
                catch
                {
                }

                // Fixed outputs use offset `MAX_NUM_TERMINALI_LOGICI` in the monostable buffer and
                // offset `MAX_NUM_TERMINALI` in the type buffer.
                for (i = 0; i < general.MAX_NUM_USCITE_FISSE; i++)
                {

                    _ram.Uscite[i].tempo_mono = temp4[i * 2];
                    _ram.Uscite[i].opt_out.opzioni = temp4[i * 2 + 1];
                    _ram.Descrizioni.uscitefisse[i].descrizione = MyGetString(temp5, i * 16, 16);
                    myUINT32 = (UInt32)((Convert.ToUInt32(temp11[(general.MAX_NUM_TERMINALI_LOGICI + i) * 4])) + (Convert.ToUInt32(temp11[(general.MAX_NUM_TERMINALI_LOGICI + i) * 4 + 1]) << 8) + (Convert.ToUInt32(temp11[(general.MAX_NUM_TERMINALI_LOGICI + i) * 4 + 2]) << 16) + (Convert.ToUInt32(temp11[(general.MAX_NUM_TERMINALI_LOGICI + i) * 4 + 3]) << 24));
                    _ram.Uscite[i].tempo_mono_300 = (UInt32)(Convert.ToUInt32(myUINT32/10));

                    _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + i].tipo_uscita = Convert.ToByte(temp12[(general.MAX_NUM_TERMINALI + i) * 4]);
                    if (_ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + i].tipo_uscita > 9)
                        _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + i].tipo_uscita = 0;
                    _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + i].disponibile_1 = Convert.ToByte(temp12[(general.MAX_NUM_TERMINALI + i) * 4 + 1]);
                    _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + i].tipo_ingresso = Convert.ToByte(temp12[(general.MAX_NUM_TERMINALI + i) * 4 + 2]);
                    _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + i].disponibile_2 = Convert.ToByte(temp12[(general.MAX_NUM_TERMINALI + i) * 4 + 3]);
                }
                // These are whole-buffer copies into `_ram`, as in `LeggiTerminali_40`.
                _ram.VettoreAltreOpzioniUscite = (byte[])temp7.Clone();
                _ram.VettoreIconeUscite_ON = (byte[])temp8.Clone();
                _ram.VettoreIconeUscite_OFF = (byte[])temp10.Clone();
                // Little-endian 16-bit pairs, so the byte at `2 * i + 1` becomes the high byte.
                for (i = 0; i < general.MAX_NUM_TERMINALI_FISICI * 2; i++)
                {
                    _ram.VettoreContactIDTerminaliFisici[i] = (UInt16)(((((UInt16)(temp6[2 * i + 1]) << 8) & 0x0FF00)) | ((UInt16)temp6[2 * i] & 0x0FF));
                }
                // Same 28-byte layout as above. Offsets 14, 18, 22 and 26 are skipped by the
                // 4-byte stride of the last four fields.
                for (int ss = 0; ss < (general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE); ss++)
                {
                    _ram.pulse_settings[ss].soglia_blocco = BitConverter.ToSingle(temp13, ss * 28);
                    _ram.pulse_settings[ss].tempo_blocco = BitConverter.ToUInt16(temp13, ss * 28 + 4);
                    _ram.pulse_settings[ss].isteresi = BitConverter.ToUInt16(temp13, ss * 28 + 6);
                    _ram.pulse_settings[ss].impulsi_um = BitConverter.ToUInt16(temp13, ss * 28 + 8);
                    _ram.pulse_settings[ss].tipo_terminale = temp13[ss * 28 + 10];
                    _ram.pulse_settings[ss].offset_temp = temp13[ss * 28 + 11];
                    _ram.pulse_settings[ss].available_1 = BitConverter.ToUInt16(temp13, ss * 28 + 12);
                    _ram.pulse_settings[ss].available_2 = BitConverter.ToUInt16(temp13, ss * 28 + 16);
                    _ram.pulse_settings[ss].available_3 = BitConverter.ToUInt16(temp13, ss * 28 + 20);
                    _ram.pulse_settings[ss].available_4 = BitConverter.ToUInt16(temp13, ss * 28 + 24);
                }
                // Keypad events come first, then probe events, each as a low byte plus the high
                // byte shifted left by 8.
                for (int ss = 0; ss < (general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI); ss++)
                {
                    _ram.prg_ntc[ss] = (UInt16)((Convert.ToUInt16(temp14[ss * 2])) + (Convert.ToUInt16((temp14[ss * 2 + 1]) << 8)));
                }

                // This loop covers `MAX_NUM_EXPANDER * 5` records and writes from index 10 upward.
                // That matches the read, which started 100 bytes (10 records) into the block, so
                // entries 0–9 of `up_dw_dimmer` are not set here.
                for (i = 0; i < general.MAX_NUM_EXPANDER * 5; i++)
                {
                    // Each 10-byte record holds: output number at bytes 0–1, a spare byte, the
                    // ramp byte, two 16-bit events at 4 and 6, and two trailing spare bytes. For
                    // example, i = 1 reads bytes 10–19 into `up_dw_dimmer[11]`.
                    _ram.up_dw_dimmer[10 + i].quale_uscita = BitConverter.ToUInt16(temp15, i * 10);
                    _ram.up_dw_dimmer[10 + i].dummy = temp15[i * 10 + 2];
                    _ram.up_dw_dimmer[10 + i].rampa = temp15[i * 10 + 3];
                    _ram.up_dw_dimmer[10 + i].eventi[0] = BitConverter.ToUInt16(temp15, i * 10 + 4);
                    _ram.up_dw_dimmer[10 + i].eventi[1] = BitConverter.ToUInt16(temp15, i * 10 + 6);
                    _ram.up_dw_dimmer[10 + i].dummy_1[0] = temp15[i * 10 + 8];
                    _ram.up_dw_dimmer[10 + i].dummy_1[1] = temp15[i * 10 + 9];
                }

                // Mask i of the enable half sits at byte i, and its disable partner sits
                // `MAX_NUM_MASK_USCITE` bytes later.
                for (i=0; i< general.MAX_NUM_MASK_USCITE; i++)
                {
                    _ram.ena_dis_out_cloud.ena_out_cloud[i] = temp16[i];
                    _ram.ena_dis_out_cloud.dis_out_cloud[i] = temp16[general.MAX_NUM_MASK_USCITE + i];

                }

                // True is returned only after the dimmer records and cloud masks have been stored
                // as well.
                return true;
            }

            // False is returned when any of the sixteen reads returned nonzero, with `_ram` left
            // as it was.
            return false;

        }

    }
}
