/*
 * Moves terminal, zone and output programming between the in-memory image
 * `general.Tag_RAM_Globale` and memory addresses taken from `mappaRam` (plus `AddressTERMINALI`
 * and `AddressUSCITE`), using `read_d_d` and `write_d_d`, which return 0 on success.
 * `LeggiTerminali` picks a reader from the first three characters of `_Firmware`.
 * `LeggiPrgGenericTerm` reads 3-byte generic records, for all terminals or for one, and unpacks
 * them into `_ram.prg_generic_term`. `ScriviTerminali_40` works in two phases: it packs many
 * `_ram` tables into local byte buffers, then sends them in a fixed order, and stops at the first
 * write that does not return 0. It also clears a bit in `_ram.VettoreAltreOpzioniUscite` before
 * sending it, so the caller's image changes even when writing fails.
 */
using System;
using System.Collections.Generic;
using System.Text;
using myLib;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class MemoryCopy
    {
        /// <summary>
        /// Chooses the reader by the first three characters of `_Firmware`: only "4.0" selects
        /// `LeggiTerminali_40`, and every other prefix uses `LeggiTerminali_50`. `Substring(0,3)`
        /// throws if `_Firmware` is shorter than three characters.
        /// </summary>
        public bool LeggiTerminali(ref general.Tag_RAM_Globale _ram)
        {
            bool ret = true;

            switch (_Firmware.Substring(0,3))
            {
                case "4.0":
                    //Firmware 4.0
                    ret = this.LeggiTerminali_40(ref _ram);
                    break;
                case "5.0":
                    //Firmware 5.0
                    ret = this.LeggiTerminali_50(ref _ram);
                    break;
                // An unrecognised firmware prefix is read with the 5.0 layout rather than
                // rejected, so this method alone never reports an unknown version.
                default:
                    ret = this.LeggiTerminali_50(ref _ram);
                    break;
            }
            return ret;
        }
        /// <summary>
        /// Returns false only when `read_d_d` returns nonzero, and in that case `_ram` is left
        /// untouched. Each terminal occupies three consecutive bytes at `exf_prg_generic_term`: an
        /// option byte, the sensitivity and the `type_amp` byte. The bulk path and the
        /// single-terminal path unpack them identically.
        /// </summary>
        public bool LeggiPrgGenericTerm(ref general.Tag_RAM_Globale _ram, int quale)
        {
            int i;
            byte single_byte = 0;
            byte[] risposta;

            //'Quale: indica quale terminale si deve leggere il dato: se 0xFFFF allora sono tutti, altrimenti il singolo terminale

            if (quale == general.LEGGI_TUTTI)
            {
                risposta = new byte[mappaRam.MAX_NUM_WLS_PGM_DATA];
                // The whole table, `MAX_NUM_WLS_PGM_DATA` bytes, is fetched in one call starting
                // at `exf_prg_generic_term`, and the loop then slices it three bytes per terminal.
                if (this.read_d_d(ref risposta, mappaRam.MAX_NUM_WLS_PGM_DATA, mappaRam.exf_prg_generic_term, mappaRam.MAX_NUM_WLS_PGM_DATA, 255) == 0)
                {
                    // Any exception raised while unpacking is discarded. Entries already filled
                    // keep their new values, later ones keep their old values, and the method
                    // still returns true.
                    try
                    {
                        // The loop bound is the instance field `_MAX_NUM_TERMINALI_LOGICI`, not
                        // `MAX_NUM_WLS_PGM_DATA`. Terminal i reads bytes i*3 to i*3+2, so the
                        // buffer must hold three bytes per counted terminal for the loop to
                        // finish.
                        for (i = 0; i < _MAX_NUM_TERMINALI_LOGICI; i++)
                        {
                            single_byte = risposta[i * 3];
                            // The low nibble is kept as a number, for example 0x35 gives
                            // `sensore_video` 5. Bit positions 4 to 7, as tested by `IsBitSet`,
                            // become separate 0/1 flags.
                            _ram.prg_generic_term[i].generic_opt.sensore_video = System.Convert.ToByte(single_byte & 0xF);
                            _ram.prg_generic_term[i].generic_opt.is_video = System.Convert.ToByte(myLib.general.IsBitSet(single_byte, (byte)4) ? 1 : 0);
                            _ram.prg_generic_term[i].generic_opt.is_wireless = System.Convert.ToByte(myLib.general.IsBitSet(single_byte, (byte)5) ? 1 : 0);
                            _ram.prg_generic_term[i].generic_opt.free1 = System.Convert.ToByte(myLib.general.IsBitSet(single_byte, (byte)6) ? 1 : 0);
                            _ram.prg_generic_term[i].generic_opt.free2 = System.Convert.ToByte(myLib.general.IsBitSet(single_byte, (byte)7) ? 1 : 0);
                            //'Sensibilità
                            _ram.prg_generic_term[i].sensitivity = risposta[i * 3 + 1];
                            //Modalità Open-Collector
                            _ram.prg_generic_term[i].type_amp = risposta[i * 3 + 2];
                        }
                    }
                    catch (Exception)
                    { }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // For a single terminal only its three bytes are read, at `exf_prg_generic_term +
                // 3*quale`; for example `quale` 2 reads offsets 6 to 8. The ushort cast wraps if
                // the sum exceeds 65535, and `quale` is not checked against any range here.
                risposta = new byte[3];
                if (this.read_d_d(ref risposta, 3, (ushort)(mappaRam.exf_prg_generic_term + 3 * quale), 3, 255) == 0)
                {
                    single_byte = risposta[0];
                    // This path has no try/catch, so an index outside `prg_generic_term` throws to
                    // the caller instead of being ignored.
                    _ram.prg_generic_term[quale].generic_opt.sensore_video = System.Convert.ToByte(single_byte & 0xF);
                    _ram.prg_generic_term[quale].generic_opt.is_video = System.Convert.ToByte(myLib.general.IsBitSet(single_byte, (byte)4) ? 1 : 0);
                    _ram.prg_generic_term[quale].generic_opt.is_wireless = System.Convert.ToByte(myLib.general.IsBitSet(single_byte, (byte)5) ? 1 : 0);
                    _ram.prg_generic_term[quale].generic_opt.free1 = System.Convert.ToByte(myLib.general.IsBitSet(single_byte, (byte)6) ? 1 : 0);
                    _ram.prg_generic_term[quale].generic_opt.free2 = System.Convert.ToByte(myLib.general.IsBitSet(single_byte, (byte)7) ? 1 : 0);
                    //'Sensibilità
                    _ram.prg_generic_term[quale].sensitivity = risposta[1];
                    //'Modalità Open-Collector
                    _ram.prg_generic_term[quale].type_amp = risposta[2];

                }
                else
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Returns true only if all fifteen writes return 0. Writes that succeed before a failure
        /// stay written, and nothing is rolled back.
        /// </summary>
        public bool ScriviTerminali_40(ref general.Tag_RAM_Globale _ram)
        {
            UInt32 appo;
            byte esitoDescrizioniTerminali;
            byte esitoContactId;
            byte esitoAltreOpzioni;
            byte esitoIconeOn;
            byte esitoOpzioniZone;
            byte esitoIconeOff;
            byte esitoMonostabili;
            byte esitoTipizzazioni;
            byte esitoImpulsi;
            byte esitoSondeNtc;
            byte esitoDimmer;

            // Every result starts at 0xFF, so a write that is skipped counts as failed both in
            // later guards and in the final check. Only an actual 0 from `write_d_d` marks
            // success.
            esitoDescrizioniTerminali = 0xFF;
            byte esitoZone = 0xFF;
            byte esitoUscite = 0xFF;
            byte esitoDescrizioniUscite = 0xFF;
            esitoContactId = 0xFF;
            esitoAltreOpzioni = 0xFF;
            esitoIconeOn = 0xFF;
            esitoOpzioniZone = 0xFF;
            esitoIconeOff = 0xFF;
            esitoMonostabili = 0xFF;
            esitoTipizzazioni = 0xFF;
            esitoImpulsi = 0xFF;
            esitoSondeNtc = 0xFF;
            esitoDimmer = 0xFF;
            int j = 0;
            // Each terminal record is `MAX_NUM_DATI_TERMINALI` bytes, and the loop fills offsets 0
            // to 11, so that constant must be at least 12.
            byte[] datiTerminali = new byte[general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI];
            // Descriptions are fixed 16-byte slots, one per logical entry, and there are twice as
            // many entries as logical terminals.
            byte[] descrizioniTerminali = new byte[(general.MAX_NUM_TERMINALI_LOGICI * 2) * 16];
            byte[] datiZone = new byte[(general.MAX_NUM_TERMINALI_LOGICI * 2) * general.MAX_NUM_DATI_ZONE];
            byte[] datiUscite = new byte[general.MAX_NUM_USCITE_FISSE * 2];
            byte[] descrizioniUscite = new byte[general.MAX_NUM_USCITE_FISSE * 16];
            byte[] contactId = new byte[general.MAX_NUM_TERMINALI_FISICI * 4];
            byte[] altreOpzioniUscite = null;
            byte[] opzioniZone = new byte[general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING];
            byte[] iconeUsciteOn = null;
            // Monostable times are 4 bytes each: logical terminals come first, and fixed outputs
            // follow starting at record `MAX_NUM_TERMINALI_LOGICI`.
            byte[] monostabili = new byte[(general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE) * 4];
            byte[] tipizzazioni = new byte[(general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 4];
            // Pulse settings use 28-byte records. Fixed outputs start at record
            // `MAX_NUM_TERMINALI`, not at `MAX_NUM_TERMINALI_LOGICI`.
            byte[] impulsi = new byte[(general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 28];
            byte[] sondeNtc = new byte[sizeof(byte) * (general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI) * 2];
            // Covers five dimmer records per expander at 10 bytes each.
            byte[] dimmer = new byte[(general.MAX_NUM_EXPANDER * 5) * 10];
            byte[] descrizione = new byte[16];
            // Fills, for each logical terminal, its data record and its monostable, type and pulse
            // records at index j.
            for (j = 0; j < general.MAX_NUM_TERMINALI_LOGICI; j++)
            {
                datiTerminali[j * general.MAX_NUM_DATI_TERMINALI] = _ram.Terminali[j].soglie[0];
                datiTerminali[j * general.MAX_NUM_DATI_TERMINALI + 1] = _ram.Terminali[j].soglie[1];
                datiTerminali[j * general.MAX_NUM_DATI_TERMINALI + 2] = _ram.Terminali[j].soglie[2];
                datiTerminali[j * general.MAX_NUM_DATI_TERMINALI + 3] = _ram.Terminali[j].soglie[3];
                datiTerminali[j * general.MAX_NUM_DATI_TERMINALI + 4] = _ram.Terminali[j].soglie[4];
                datiTerminali[j * general.MAX_NUM_DATI_TERMINALI + 5] = _ram.Terminali[j].bilanciamento;

                datiTerminali[j * general.MAX_NUM_DATI_TERMINALI + 6] = _ram.Terminali[j].livelli_1;
                datiTerminali[j * general.MAX_NUM_DATI_TERMINALI + 7] = _ram.Terminali[j].livelli_2;
                datiTerminali[j * general.MAX_NUM_DATI_TERMINALI + 8] = _ram.Terminali[j].livelli_3;
                // A `tempo_mono` of 128 is written as 0 and every other value passes through
                // unchanged. Zone sensitivity and output `tempo_mono` below are handled the same
                // way.
                if (_ram.Terminali[j].tempo_mono == 128)
                {
                    datiTerminali[j * general.MAX_NUM_DATI_TERMINALI + 9] = 0;
                }
                else
                {
                    datiTerminali[j * general.MAX_NUM_DATI_TERMINALI + 9] = _ram.Terminali[j].tempo_mono;
                }
                datiTerminali[j * general.MAX_NUM_DATI_TERMINALI + 10] = _ram.Terminali[j].opt_out.opzioni;
                datiTerminali[j * general.MAX_NUM_DATI_TERMINALI + 11] = _ram.Terminali[j].tipo_term;
                // The scaled time is split into four bytes, low byte first. For example,
                // `tempo_mono_300` 30 gives 300 = 0x12C, stored as 0x2C, 0x01, 0x00, 0x00. Masking
                // before each shift keeps every `Convert.ToByte` within 0 to 255.
                appo = _ram.Terminali[j].tempo_mono_300 * 10; //'Dal loro valore in 50ms a quello reale in 5 ms
                monostabili[j * 4] = System.Convert.ToByte(appo & 0xFFU);
                monostabili[j * 4 + 1] = System.Convert.ToByte((appo & 0xFF00U) >> 8);
                monostabili[j * 4 + 2] = System.Convert.ToByte((appo & 0xFF0000U) >> 16);
                monostabili[j * 4 + 3] = System.Convert.ToByte((appo & 0xFF000000U) >> 24);
                // Four type bytes per terminal, stored in the order output type, spare, input
                // type, spare.
                tipizzazioni[j * 4] = _ram.tipizzazioni_terminale[j].tipo_uscita;
                tipizzazioni[j * 4 + 1] = _ram.tipizzazioni_terminale[j].disponibile_1;
                tipizzazioni[j * 4 + 2] = _ram.tipizzazioni_terminale[j].tipo_ingresso;
                tipizzazioni[j * 4 + 3] = _ram.tipizzazioni_terminale[j].disponibile_2;
                // The offsets give the record layout: a 4-byte field at 0, 2-byte fields at 4, 6
                // and 8, single bytes at 10 and 11, and four 4-byte fields at 12 to 27.
                // `BitConverter` emits bytes in the host's byte order, and `CopyTo` throws if a
                // field is wider than its slot allows at the end of the array.
                BitConverter.GetBytes(_ram.pulse_settings[j].soglia_blocco).CopyTo(impulsi, j * 28);
                BitConverter.GetBytes(_ram.pulse_settings[j].tempo_blocco).CopyTo(impulsi, j * 28 + 4);
                BitConverter.GetBytes(_ram.pulse_settings[j].isteresi).CopyTo(impulsi, j * 28 + 6);
                BitConverter.GetBytes(_ram.pulse_settings[j].impulsi_um).CopyTo(impulsi, j * 28 + 8);
                impulsi[j * 28 + 10] = _ram.pulse_settings[j].tipo_terminale;
                impulsi[j * 28 + 11] = _ram.pulse_settings[j].offset_temp;
                BitConverter.GetBytes(_ram.pulse_settings[j].available_1).CopyTo(impulsi, j * 28 + 12);
                BitConverter.GetBytes(_ram.pulse_settings[j].available_2).CopyTo(impulsi, j * 28 + 16);
                BitConverter.GetBytes(_ram.pulse_settings[j].available_3).CopyTo(impulsi, j * 28 + 20);
                BitConverter.GetBytes(_ram.pulse_settings[j].available_4).CopyTo(impulsi, j * 28 + 24);
            }
            j = 0;
            // Zones and logical descriptions run over twice the logical terminal count. descrizioniTerminali,
            // datiZone and the first part of opzioniZone are all sized for that.
            while (j < general.MAX_NUM_TERMINALI_LOGICI * 2)
            {
                // `PadRight` only lengthens short text, and the copy loop takes exactly 16 bytes.
                // Longer descriptions are therefore cut to their first 16 bytes, and `MyGetBytes`
                // must return at least 16 bytes.
                descrizione = MyGetBytes(_ram.Descrizioni.logici[j].descrizione.PadRight(16, ' '));
                byte carattere = 0;
                while (carattere < 16)
                {
                    descrizioniTerminali[j * 16 + carattere] = descrizione[carattere];
                    carattere += 1;
                }
                // The 32-bit area mask is stored low byte first; for example, `Aree` 0x00000105
                // gives 0x05, 0x01, 0x00, 0x00. The zone record fills offsets 0 to 10, so
                // `MAX_NUM_DATI_ZONE` must be at least 11.
                datiZone[j * general.MAX_NUM_DATI_ZONE] = (byte)(_ram.Zone[j].Aree & 255U);
                datiZone[j * general.MAX_NUM_DATI_ZONE + 1] = (byte)((_ram.Zone[j].Aree & 65280U) >> 8);
                datiZone[j * general.MAX_NUM_DATI_ZONE + 2] = (byte)((_ram.Zone[j].Aree & 16711680U) >> 16);
                datiZone[j * general.MAX_NUM_DATI_ZONE + 3] = (byte)((_ram.Zone[j].Aree & 4278190080U) >> 24);
                datiZone[j * general.MAX_NUM_DATI_ZONE + 4] = _ram.Zone[j].tipo_zona;
                datiZone[j * general.MAX_NUM_DATI_ZONE + 5] = _ram.Zone[j].opzioni;
                datiZone[j * general.MAX_NUM_DATI_ZONE + 6] = _ram.Zone[j].opzioni1;
                datiZone[j * general.MAX_NUM_DATI_ZONE + 7] = _ram.Zone[j].cicli;
                datiZone[j * general.MAX_NUM_DATI_ZONE + 8] = _ram.Zone[j].durata;
                if (_ram.Zone[j].sensibilita == 128)
                {
                    datiZone[j * general.MAX_NUM_DATI_ZONE + 9] = 0;
                }
                else
                {
                    datiZone[j * general.MAX_NUM_DATI_ZONE + 9] = _ram.Zone[j].sensibilita;
                }
                datiZone[j * general.MAX_NUM_DATI_ZONE + 10] = _ram.Zone[j].impulsi;
                // Only the first `MAX_NUM_TERMINALI_LOGICI*2` entries of `opzioniZone` are set
                // here. Any further entries stay 0 as allocated and are written as 0.
                opzioniZone[j] = _ram.Zone[j].opzioni2;
                j++;
            }
            j = 0;
            // For each fixed output this fills its 2-byte data record and its description, then
            // places its monostable, type and pulse records after the logical-terminal entries,
            // reading the matching shifted entries of `_ram`.
            while (j < general.MAX_NUM_USCITE_FISSE)
            {
                if (_ram.Uscite[j].tempo_mono == 128)
                {
                    datiUscite[j * 2] = 0;
                }
                else
                {
                    datiUscite[j * 2] = _ram.Uscite[j].tempo_mono;
                }
                datiUscite[j * 2 + 1] = _ram.Uscite[j].opt_out.opzioni;
                descrizione = MyGetBytes(_ram.Descrizioni.uscitefisse[j].descrizione.PadRight(16, ' '));
                byte carattere = 0;
                while (carattere < 16)
                {
                    descrizioniUscite[j * 16 + carattere] = descrizione[carattere];
                    carattere += 1;
                }
                appo = _ram.Uscite[j].tempo_mono_300 * 10; //'Dal loro valore in 50ms a quello reale in 5 ms
                // For example, output 0 lands at `monostabili[MAX_NUM_TERMINALI_LOGICI*4]`,
                // directly after the last terminal's four bytes.
                monostabili[(j + general.MAX_NUM_TERMINALI_LOGICI) * 4] = System.Convert.ToByte(appo & 0xFFU);
                monostabili[(j + general.MAX_NUM_TERMINALI_LOGICI) * 4 + 1] = System.Convert.ToByte((appo & 0xFF00U) >> 8);
                monostabili[(j + general.MAX_NUM_TERMINALI_LOGICI) * 4 + 2] = System.Convert.ToByte((appo & 0xFF0000U) >> 16);
                monostabili[(j + general.MAX_NUM_TERMINALI_LOGICI) * 4 + 3] = System.Convert.ToByte((appo & 0xFF000000U) >> 24);
                // Both the buffer slot and the `_ram` entry are shifted by `MAX_NUM_TERMINALI`, so
                // the buffer order matches the order in `tipizzazioni_terminale`.
                tipizzazioni[(j + general.MAX_NUM_TERMINALI) * 4] = _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + j].tipo_uscita;
                tipizzazioni[(j + general.MAX_NUM_TERMINALI) * 4 + 1] = _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + j].disponibile_1;
                tipizzazioni[(j + general.MAX_NUM_TERMINALI) * 4 + 2] = _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + j].tipo_ingresso;
                tipizzazioni[(j + general.MAX_NUM_TERMINALI) * 4 + 3] = _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + j].disponibile_2;
                // This uses the same 28-byte layout as the terminal loop, read from
                // `pulse_settings[MAX_NUM_TERMINALI + j]`.
                BitConverter.GetBytes(_ram.pulse_settings[general.MAX_NUM_TERMINALI + j].soglia_blocco).CopyTo(impulsi, (j + general.MAX_NUM_TERMINALI) * 28);
                BitConverter.GetBytes(_ram.pulse_settings[general.MAX_NUM_TERMINALI + j].tempo_blocco).CopyTo(impulsi, (j + general.MAX_NUM_TERMINALI) * 28 + 4);
                BitConverter.GetBytes(_ram.pulse_settings[general.MAX_NUM_TERMINALI + j].isteresi).CopyTo(impulsi, (j + general.MAX_NUM_TERMINALI) * 28 + 6);
                BitConverter.GetBytes(_ram.pulse_settings[general.MAX_NUM_TERMINALI + j].impulsi_um).CopyTo(impulsi, (j + general.MAX_NUM_TERMINALI) * 28 + 8);
                impulsi[(j + general.MAX_NUM_TERMINALI) * 28 + 10] = _ram.pulse_settings[general.MAX_NUM_TERMINALI + j].tipo_terminale;
                impulsi[(j + general.MAX_NUM_TERMINALI) * 28 + 11] = _ram.pulse_settings[general.MAX_NUM_TERMINALI + j].offset_temp;
                BitConverter.GetBytes(_ram.pulse_settings[general.MAX_NUM_TERMINALI + j].available_1).CopyTo(impulsi, (j + general.MAX_NUM_TERMINALI) * 28 + 12);
                BitConverter.GetBytes(_ram.pulse_settings[general.MAX_NUM_TERMINALI + j].available_2).CopyTo(impulsi, (j + general.MAX_NUM_TERMINALI) * 28 + 16);
                BitConverter.GetBytes(_ram.pulse_settings[general.MAX_NUM_TERMINALI + j].available_3).CopyTo(impulsi, (j + general.MAX_NUM_TERMINALI) * 28 + 20);
                BitConverter.GetBytes(_ram.pulse_settings[general.MAX_NUM_TERMINALI + j].available_4).CopyTo(impulsi, (j + general.MAX_NUM_TERMINALI) * 28 + 24);
                j++;
            }
            j = 0;
            // Two 16-bit contact-ID codes per physical terminal are stored low byte first. That
            // gives four bytes per terminal, which matches the size of contactId.
            while (j < general.MAX_NUM_TERMINALI_FISICI * 2)
            {
                contactId[2 * j + 1] = (byte)(_ram.VettoreContactIDTerminaliFisici[j] >> 8);
                contactId[2 * j] = (byte)_ram.VettoreContactIDTerminaliFisici[j];
                j++;
            }
            j = 0;
            // Each NTC setting is split into two bytes, low first; for example, 0x0123 is stored
            // as 0x23, 0x01.
            while (j < general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI)
            {
                sondeNtc[2 * j + 1] = (byte)(_ram.prg_ntc[j] >> 8);
                sondeNtc[2 * j] = (byte)_ram.prg_ntc[j];
                j++;
            }


            j = 0;
            // Dimmer records are taken from `up_dw_dimmer[10]` onward, so the first ten entries
            // are not packed here. Each 10-byte record holds a 2-byte output at 0, single bytes at
            // 2 and 3, two 2-byte events at 4 and 6, and two trailing bytes at 8 and 9.
            while (j < general.MAX_NUM_EXPANDER * 5)
            {
                BitConverter.GetBytes(_ram.up_dw_dimmer[10 + j].quale_uscita).CopyTo(dimmer, j * 10);
                dimmer[j * 10 + 2] = _ram.up_dw_dimmer[10 + j].dummy;
                dimmer[j * 10 + 3] = _ram.up_dw_dimmer[10 + j].rampa;
                BitConverter.GetBytes(_ram.up_dw_dimmer[10 + j].eventi[0]).CopyTo(dimmer, j * 10 + 4);
                BitConverter.GetBytes(_ram.up_dw_dimmer[10 + j].eventi[1]).CopyTo(dimmer, j * 10 + 6);
                dimmer[j * 10 + 8] = _ram.up_dw_dimmer[10 + j].dummy_1[0];
                dimmer[j * 10 + 9] = _ram.up_dw_dimmer[10 + j].dummy_1[1];
                j++;
            }
            // Clears bit position 0 in every entry of `_ram.VettoreAltreOpzioniUscite` in place.
            // The caller's image keeps the cleared bits even if a later write fails.
            for (int k = 0; k < _ram.VettoreAltreOpzioniUscite.Length; k++)
            {
                _ram.VettoreAltreOpzioniUscite[k] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[k], (byte)0, false);
            }
            // `Clone` copies the already-cleared array, so the bytes sent are a snapshot taken
            // after the bit clearing.
            altreOpzioniUscite = (byte[])_ram.VettoreAltreOpzioniUscite.Clone();
            iconeUsciteOn = (byte[])_ram.VettoreIconeUscite_ON.Clone();
            // Writes start here, in a fixed order. Each write runs only if every earlier one
            // returned 0, so the first failure skips all the remaining writes.
            byte esitoTerminali = this.write_d_d(datiTerminali, general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI, this.mappaRam.exf_prg_terminals, general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI, 0xFF);
            if (esitoTerminali == 0)
            {
                // Descriptions go to `AddressTERMINALI`, an address of this class, rather than to
                // a `mappaRam` entry like the other tables.
                esitoDescrizioniTerminali = this.write_d_d(descrizioniTerminali, (general.MAX_NUM_TERMINALI_LOGICI * 2) * 16, this.AddressTERMINALI, (general.MAX_NUM_TERMINALI_LOGICI * 2) * 16, 0xFF);
            }
            if (esitoTerminali == 0 && esitoDescrizioniTerminali == 0)
            {
                esitoZone = this.write_d_d(datiZone, general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE, this.mappaRam.exf_prg_zones, general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE, 0xFF);
            }
            if (esitoTerminali == 0 && esitoDescrizioniTerminali == 0 && esitoZone == 0)
            {
                esitoUscite = this.write_d_d(datiUscite, general.MAX_NUM_USCITE_FISSE * 2, this.mappaRam.exf_prg_term_onboard, general.MAX_NUM_USCITE_FISSE * 2, 0xFF);
            }
            if (esitoTerminali == 0 && esitoDescrizioniTerminali == 0 && esitoZone == 0 && esitoUscite == 0)
            {
                // Output descriptions use `AddressUSCITE` in the same way as the terminal
                // descriptions.
                esitoDescrizioniUscite = this.write_d_d(descrizioniUscite, general.MAX_NUM_USCITE_FISSE * 16, this.AddressUSCITE, general.MAX_NUM_USCITE_FISSE * 16, 0xFF);
            }
            if (esitoTerminali == 0 && esitoDescrizioniTerminali == 0 && esitoZone == 0 && esitoUscite == 0 && esitoDescrizioniUscite == 0)
            {
                esitoContactId = this.write_d_d(contactId, general.MAX_NUM_TERMINALI_FISICI * 4, this.mappaRam.exf_cid_numbers, general.MAX_NUM_TERMINALI_FISICI * 4, 0xFF);
            }
            if (esitoTerminali == 0 && esitoDescrizioniTerminali == 0 && esitoZone == 0 && esitoUscite == 0 && esitoDescrizioniUscite == 0 && esitoContactId == 0)
            {
                // This write, and the two icon writes, send `MAX_NUM_TERMINALI_LOGICI + 5` bytes,
                // a fixed count rather than the length of the cloned array.
                esitoAltreOpzioni = this.write_d_d(altreOpzioniUscite, general.MAX_NUM_TERMINALI_LOGICI + 5, this.mappaRam.exf_add_opt_out, general.MAX_NUM_TERMINALI_LOGICI + 5, 0xFF);
            }
            if (esitoTerminali == 0 && esitoDescrizioniTerminali == 0 && esitoZone == 0 && esitoUscite == 0 && esitoDescrizioniUscite == 0 && esitoContactId == 0 && esitoAltreOpzioni == 0)
            {
                esitoIconeOn = this.write_d_d(iconeUsciteOn, general.MAX_NUM_TERMINALI_LOGICI + 5, this.mappaRam.eep_icon_out, general.MAX_NUM_TERMINALI_LOGICI + 5, 0xFF);
            }
            if (esitoTerminali == 0 && esitoDescrizioniTerminali == 0 && esitoZone == 0 && esitoUscite == 0 && esitoDescrizioniUscite == 0 && esitoContactId == 0 && esitoAltreOpzioni == 0 && esitoIconeOn == 0)
            {
                esitoOpzioniZone = this.write_d_d(opzioniZone, general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING, this.mappaRam.exf_opt_zone_1, general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING, 0xFF);
            }
            if (esitoTerminali == 0 && esitoDescrizioniTerminali == 0 && esitoZone == 0 && esitoUscite == 0 && esitoDescrizioniUscite == 0 && esitoContactId == 0 && esitoAltreOpzioni == 0 && esitoIconeOn == 0 && esitoOpzioniZone == 0)
            {
                //'Byte 7 - ICONE AUTOMATICHE USCITE OFF
                byte[] iconeUsciteOff = (byte[])_ram.VettoreIconeUscite_OFF.Clone();
                esitoIconeOff = this.write_d_d(iconeUsciteOff, general.MAX_NUM_TERMINALI_LOGICI + 5, this.mappaRam.eep_icon_out_off, general.MAX_NUM_TERMINALI_LOGICI + 5, 0xFF);
            }
            if (esitoTerminali == 0 && esitoDescrizioniTerminali == 0 && esitoZone == 0 && esitoUscite == 0 && esitoDescrizioniUscite == 0 && esitoContactId == 0 && esitoAltreOpzioni == 0 && esitoIconeOn == 0 && esitoOpzioniZone == 0 && esitoIconeOff == 0)
            {
                // Sends the combined terminal-then-output monostable table in one write.
                esitoMonostabili = this.write_d_d(monostabili, (general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE) * 4, (ushort)this.mappaRam.exf_new_monostable, (general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE) * 4, 0xFF);
            }
            if (esitoTerminali == 0 && esitoDescrizioniTerminali == 0 && esitoZone == 0 && esitoUscite == 0 && esitoDescrizioniUscite == 0 && esitoContactId == 0 && esitoAltreOpzioni == 0 && esitoIconeOn == 0 && esitoOpzioniZone == 0 && esitoIconeOff == 0 && esitoMonostabili == 0)
            {
                esitoTipizzazioni = this.write_d_d(tipizzazioni, (general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 4, this.mappaRam.exf_tipizzazioni_terminale, (general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 4, 0xFF);
            }
            if (esitoTerminali == 0 && esitoDescrizioniTerminali == 0 && esitoZone == 0 && esitoUscite == 0 && esitoDescrizioniUscite == 0 && esitoContactId == 0 && esitoAltreOpzioni == 0 && esitoIconeOn == 0 && esitoOpzioniZone == 0 && esitoIconeOff == 0 && esitoMonostabili == 0 && esitoTipizzazioni == 0)
            {
                // Sends the whole pulse table, terminals first and then outputs, as 28-byte
                // records.
                esitoImpulsi = this.write_d_d(impulsi, (general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 28, this.mappaRam.exf_pulse_settings, (general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 28, 0xFF);
            }
            if (esitoTerminali == 0 && esitoDescrizioniTerminali == 0 && esitoZone == 0 && esitoUscite == 0 && esitoDescrizioniUscite == 0 && esitoContactId == 0 && esitoAltreOpzioni == 0 && esitoIconeOn == 0 && esitoOpzioniZone == 0 && esitoIconeOff == 0 && esitoMonostabili == 0 && esitoTipizzazioni == 0 && esitoImpulsi == 0)
            {
                esitoSondeNtc = this.write_d_d(sondeNtc, (general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI) * 2, this.mappaRam.exf_prg_ntc, (general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI) * 2, 0xFF);
            }
            if (esitoTerminali == 0 && esitoDescrizioniTerminali == 0 && esitoZone == 0 && esitoUscite == 0 && esitoDescrizioniUscite == 0 && esitoContactId == 0 && esitoAltreOpzioni == 0 && esitoIconeOn == 0 && esitoOpzioniZone == 0 && esitoIconeOff == 0 && esitoMonostabili == 0 && esitoTipizzazioni == 0 && esitoImpulsi == 0 && esitoSondeNtc == 0)
            {
                // The address is offset by 10 records of 10 bytes, matching the packing above that
                // starts at `up_dw_dimmer[10]`. This leaves the first ten dimmer records in memory
                // unchanged.
                esitoDimmer = this.write_d_d(dimmer, (general.MAX_NUM_EXPANDER * 5) * 10, (ushort)this.mappaRam.exf_up_dw_dimmer + (ushort)(10 * 10), (general.MAX_NUM_EXPANDER * 5) * 10, 0xFF);
            }
            // Every result must still be 0; since skipped steps remain 0xFF, any single failure
            // makes this false.
            if (esitoTerminali == 0 && esitoDescrizioniTerminali == 0 && esitoZone == 0 && esitoUscite == 0 && esitoDescrizioniUscite == 0 && esitoContactId == 0 && esitoAltreOpzioni == 0 && esitoIconeOn == 0 && esitoOpzioniZone == 0 && esitoIconeOff == 0 && esitoMonostabili == 0 && esitoTipizzazioni == 0 && esitoImpulsi == 0 && esitoSondeNtc == 0 && esitoDimmer == 0)
            {
                return true;
            }
            return false;
        }
    }
}
