using System;
using Microsoft.VisualBasic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win.UltraWinProgressBar;
using myLib;
using Personal;
using globaldef;
using static myLib.general;
using static Centrale5.general;
using static globaldef.globaldatatype;

namespace Centrale5
{
    /// <summary>
    /// The part of MemoryCopy that the Centrale5 code calls and its pieces do not hold, written from
    /// Centrale6.MemoryCopy.
    /// </summary>
    public partial class MemoryCopy
    {
        /// <summary>
        /// Reads one options byte per zone, including the doubled zones.
        /// </summary>
        byte LeggiOptZone1(ref byte[] temp)
        {
            temp = new byte[general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING];
            return (read_d_d(ref temp, general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING, mappaRam.exf_opt_zone_1, general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING, 0x0FF));
        }

        /// <summary>
        /// Reads one icon byte per logical terminal and fixed output, used for the ON state.
        /// </summary>
        byte LeggiIconeUscite(ref byte[] temp)
        {
            temp = new byte[general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE];
            return (read_d_d(ref temp, general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE, mappaRam.eep_icon_out, general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE, 0x0FF));
        }

        /// <summary>
        /// Reads the OFF-state icons, with the same size and layout as LeggiIconeUscite.
        /// </summary>
        byte LeggiIconeUscite_OFF(ref byte[] temp)
        {
            temp = new byte[general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE];
            return (read_d_d(ref temp, general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE, mappaRam.eep_icon_out_off, general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE, 0x0FF));
        }

        /// <summary>
        /// The buffer holds the logical terminals' times first, then the fixed outputs' times.
        /// </summary>
        byte LeggiTempiMonostabiliUscite(ref byte[] temp)
        {  // leggo i tempi monostabili (4 byte per ciascuna uscita)
            temp = new byte[(general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE) * 4];
            return (read_d_d(ref temp, (general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE) * 4, mappaRam.exf_new_monostable, (general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE) * 4, 0x0FF));
        }

        /// <summary>
        /// The records are indexed by physical terminal count plus fixed outputs, not by logical
        /// terminals.
        /// </summary>
        byte LeggiTipizzazioniUscite(ref byte[] temp)
        {  // tipo uscita, disponibile, tipo ingresso, disponibile (4 byte per ciascuna uscita)
            temp = new byte[(general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 4];
            return (read_d_d(ref temp, (general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 4, mappaRam.exf_tipizzazioni_terminale, (general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 4, 0x0FF));
        }

        /// <summary>
        /// Reads one 28-byte pulse record for each terminal and each fixed output.
        /// </summary>
        byte LeggiPulseSettings(ref byte[] temp)
        {
            temp = new byte[(general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 28];
            return (read_d_d(ref temp, (general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 28, mappaRam.exf_pulse_settings, (general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 28, 0x0FF));
        }

        /// <summary>
        /// Reads one 16-bit value for each keypad event and each temperature probe event.
        /// </summary>
        public byte LeggiPrgNTC(ref byte[] temp)
        {
            temp = new byte[(general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI) * 2];
            return (read_d_d(ref temp, (general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI) * 2, mappaRam.exf_prg_ntc, (general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI) * 2, 0x0FF));
        }

        public byte LeggiPrg_UP_DOWN_Dimmer(ref byte[] temp)
        { // expander * 5 uscite * (2 uscita /1 dummy /1 rampa /4 eventi /2 dummy) = 10 byte ciascuna
            temp = new byte[general.MAX_NUM_EXPANDER * 5 * 10];
            // The read starts 100 bytes past exf_up_dw_dimmer. That skips ten 10-byte records, so
            // the first record read lands in up_dw_dimmer[10], as the copy loop in
            // LeggiTerminali_50 expects.
            int tempAddress = mappaRam.exf_up_dw_dimmer + 100;
            return (read_d_d(ref temp, general.MAX_NUM_EXPANDER * 5 * 10, tempAddress, general.MAX_NUM_EXPANDER * 5 * 10, 0x0FF));
        }

        /// <summary>
        /// Reads the enable masks followed by the disable masks, MAX_NUM_MASK_USCITE bytes each.
        /// </summary>
        public byte Leggi_Ena_Dis_Out_Cloud(ref byte[] temp)
        {
            temp = new byte[2 * general.MAX_NUM_MASK_USCITE];
            return (read_d_d(ref temp, 2 * general.MAX_NUM_MASK_USCITE, mappaRam.exf_ena_out_cloud, 2 * general.MAX_NUM_MASK_USCITE, 0x0FF));
        }

        /// <summary>
        /// Reads one 16-byte description per fixed output, starting at AddressUSCITE.
        /// </summary>
        byte LeggiUsciteDescr(ref byte[] temp)
        {
            temp = new byte[general.MAX_NUM_USCITE_FISSE * 16];
            return (read_d_d(ref temp, general.MAX_NUM_USCITE_FISSE * 16, AddressUSCITE, general.MAX_NUM_USCITE_FISSE * 16, 0x0FF));
        }

        /// <summary>
        /// Reads twice the number of logical terminals in zone records, MAX_NUM_DATI_ZONE bytes
        /// each.
        /// </summary>
        byte LeggiZone(ref byte[] temp)
        {
            temp = new byte[general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE];
            return (read_d_d(ref temp, general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE, mappaRam.exf_prg_zones, general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE, 0x0FF));
        }

        /// <summary>
        /// Reads two bytes per fixed output: the monostable time byte, then the options byte.
        /// </summary>
        byte LeggiUsciteFisse(ref byte[] temp)
        {
            temp = new byte[general.MAX_NUM_USCITE_FISSE * 2];
            return (read_d_d(ref temp, general.MAX_NUM_USCITE_FISSE * 2, mappaRam.exf_prg_term_onboard, general.MAX_NUM_USCITE_FISSE * 2, 0x0FF));
        }
        /// <summary>
        /// Chooses the reader from the first three characters of the firmware string, so "4.0x" and
        /// "4.0" both select the 4.0 layout. Any other prefix, including unknown future versions,
        /// falls back to the 5.0 layout. A firmware string shorter than three characters makes
        /// Substring throw.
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
                default:
                    ret = this.LeggiTerminali_50(ref _ram);
                    break;
            }
            return ret;
        }
        /// <summary>
        /// Writes terminals, zones, fixed outputs, contact-ID codes, output options, icons,
        /// monostable times, typings, pulse settings, NTC settings and dimmer settings to panel
        /// memory in a fixed order. It stops at the first block whose write_d_d result is not 0.
        /// Blocks already written are not rolled back. Returns true only if every block returned 0.
        /// </summary>
        public bool ScriviTerminali_40(ref general.Tag_RAM_Globale _ram)
        {
            UInt32 appo;
            byte esitoDescrizioniTerminali;
            byte esitoContactId;
            byte esitoAltreOpzioniUscite;
            byte esitoIconeUsciteOn;
            byte esitoOpzioniZone;
            byte esitoIconeUsciteOff;
            byte esitoMonostabili;
            byte esitoTipizzazioni;
            byte esitoImpulsi;
            byte esitoSondeNtc;
            byte esitoDimmer;

            // Every result starts at 0xFF, so a write that is skipped after an earlier failure
            // counts as failed in the final check.
            esitoDescrizioniTerminali = 0xFF;
            byte esitoZone = 0xFF;
            byte esitoUscite = 0xFF;
            byte esitoDescrizioniUscite = 0xFF;
            esitoContactId = 0xFF;
            esitoAltreOpzioniUscite = 0xFF;
            esitoIconeUsciteOn = 0xFF;
            esitoOpzioniZone = 0xFF;
            esitoIconeUsciteOff = 0xFF;
            esitoMonostabili = 0xFF;
            esitoTipizzazioni = 0xFF;
            esitoImpulsi = 0xFF;
            esitoSondeNtc = 0xFF;
            esitoDimmer = 0xFF;
            int j = 0;
            byte[] datiTerminali = new byte[general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI];
            byte[] descrizioniTerminali = new byte[(general.MAX_NUM_TERMINALI_LOGICI * 2) * 16];
            byte[] datiZone = new byte[(general.MAX_NUM_TERMINALI_LOGICI * 2) * general.MAX_NUM_DATI_ZONE];
            byte[] datiUscite = new byte[general.MAX_NUM_USCITE_FISSE * 2];
            byte[] descrizioniUscite = new byte[general.MAX_NUM_USCITE_FISSE * 16];
            byte[] contactId = new byte[general.MAX_NUM_TERMINALI_FISICI * 4];
            byte[] altreOpzioniUscite = null;
            byte[] opzioniZone = new byte[general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING];
            byte[] iconeUsciteOn = null;
            byte[] monostabili = new byte[(general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE) * 4];
            byte[] tipizzazioni = new byte[(general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 4];
            byte[] impulsi = new byte[(general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 28];
            byte[] sondeNtc = new byte[sizeof(byte) * (general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI) * 2];
            byte[] dimmer = new byte[(general.MAX_NUM_EXPANDER * 5) * 10];
            byte[] descrizione = new byte[16];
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
                // A monostable time of 128 is written as 0. Every other value is written
                // unchanged. Zone sensitivity and fixed-output times follow the same rule.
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
                // tempo_mono_300 is held in 50 ms units and the panel expects 5 ms units, so it is
                // multiplied by 10. For example, 30 (1.5 s) becomes 300, stored little-endian as
                // 0x2C, 0x01, 0x00, 0x00. Convert.ToByte throws on nothing here, because each byte
                // is masked first.
                appo = _ram.Terminali[j].tempo_mono_300 * 10; //'Dal loro valore in 50ms a quello reale in 5 ms
                monostabili[j * 4] = System.Convert.ToByte(appo & 0xFFU);
                monostabili[j * 4 + 1] = System.Convert.ToByte((appo & 0xFF00U) >> 8);
                monostabili[j * 4 + 2] = System.Convert.ToByte((appo & 0xFF0000U) >> 16);
                monostabili[j * 4 + 3] = System.Convert.ToByte((appo & 0xFF000000U) >> 24);
                tipizzazioni[j * 4] = _ram.tipizzazioni_terminale[j].tipo_uscita;
                tipizzazioni[j * 4 + 1] = _ram.tipizzazioni_terminale[j].disponibile_1;
                tipizzazioni[j * 4 + 2] = _ram.tipizzazioni_terminale[j].tipo_ingresso;
                tipizzazioni[j * 4 + 3] = _ram.tipizzazioni_terminale[j].disponibile_2;
                // Each pulse-settings record is 28 bytes. BitConverter writes the fields in host
                // byte order, which is little-endian on the Windows platforms this runs on. The
                // offsets 0, 4, 6, 8, 10, 11, 12, 16, 20 and 24 assume soglia_blocco and the
                // available_* fields are 4 bytes wide and the others 2 bytes wide. Changing a
                // field's type shifts every later field in the record.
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
                // Descriptions are padded to 16 characters. Only the first 16 bytes from
                // MyGetBytes are copied, so longer text is cut off. MyGetBytes must return at
                // least 16 bytes.
                descrizione = MyGetBytes(_ram.Descrizioni.logici[j].descrizione.PadRight(16, ' '));
                byte b = 0;
                while (b < 16)
                {
                    descrizioniTerminali[j * 16 + b] = descrizione[b];
                    b += 1;
                }
                // Aree is a 32-bit area mask stored little-endian in the first four bytes of each
                // zone record.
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
                // opzioni2 goes into a separate block written to exf_opt_zone_1. It is not part of
                // the zone record.
                opzioniZone[j] = _ram.Zone[j].opzioni2;
                j++;
            }
            j = 0;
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
                byte b = 0;
                while (b < 16)
                {
                    descrizioniUscite[j * 16 + b] = descrizione[b];
                    b += 1;
                }
                appo = _ram.Uscite[j].tempo_mono_300 * 10; //'Dal loro valore in 50ms a quello reale in 5 ms
                // Monostable times of the fixed outputs follow the logical terminals in the same
                // 4-byte block, so output j sits at index MAX_NUM_TERMINALI_LOGICI + j.
                monostabili[(j + general.MAX_NUM_TERMINALI_LOGICI) * 4] = System.Convert.ToByte(appo & 0xFFU);
                monostabili[(j + general.MAX_NUM_TERMINALI_LOGICI) * 4 + 1] = System.Convert.ToByte((appo & 0xFF00U) >> 8);
                monostabili[(j + general.MAX_NUM_TERMINALI_LOGICI) * 4 + 2] = System.Convert.ToByte((appo & 0xFF0000U) >> 16);
                monostabili[(j + general.MAX_NUM_TERMINALI_LOGICI) * 4 + 3] = System.Convert.ToByte((appo & 0xFF000000U) >> 24);
                // Typings and pulse settings for fixed outputs are indexed from MAX_NUM_TERMINALI,
                // not from MAX_NUM_TERMINALI_LOGICI. Their blocks are sized on MAX_NUM_TERMINALI
                // as well.
                tipizzazioni[(j + general.MAX_NUM_TERMINALI) * 4] = _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + j].tipo_uscita;
                tipizzazioni[(j + general.MAX_NUM_TERMINALI) * 4 + 1] = _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + j].disponibile_1;
                tipizzazioni[(j + general.MAX_NUM_TERMINALI) * 4 + 2] = _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + j].tipo_ingresso;
                tipizzazioni[(j + general.MAX_NUM_TERMINALI) * 4 + 3] = _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + j].disponibile_2;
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
            // One 16-bit NTC value per keypad event and per temperature-probe event is stored low
            // byte first.
            while (j < general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI)
            {
                sondeNtc[2 * j + 1] = (byte)(_ram.prg_ntc[j] >> 8);
                sondeNtc[2 * j] = (byte)_ram.prg_ntc[j];
                j++;
            }


            j = 0;
            // Only dimmer entries from index 10 onward are written, each as a 10-byte record. The
            // memory address skips the first 10 records (10 * 10 bytes) so the two stay aligned.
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
            // Bit 0 of every extra output option is cleared in _ram itself before the copy, so the
            // caller's data changes even if a later write fails.
            for (int k = 0; k < _ram.VettoreAltreOpzioniUscite.Length; k++)
            {
                _ram.VettoreAltreOpzioniUscite[k] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[k], (byte)0, false);
            }
            altreOpzioniUscite = (byte[])_ram.VettoreAltreOpzioniUscite.Clone();
            iconeUsciteOn = (byte[])_ram.VettoreIconeUscite_ON.Clone();
            // The order of the writes below is the order in which blocks reach the panel. Each
            // step runs only if every earlier result is 0.
            byte esitoTerminali = this.write_d_d(datiTerminali, general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI, this.mappaRam.exf_prg_terminals, general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI, 0xFF);
            if (esitoTerminali == 0)
            {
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
                esitoDescrizioniUscite = this.write_d_d(descrizioniUscite, general.MAX_NUM_USCITE_FISSE * 16, this.AddressUSCITE, general.MAX_NUM_USCITE_FISSE * 16, 0xFF);
            }
            if (esitoTerminali == 0 && esitoDescrizioniTerminali == 0 && esitoZone == 0 && esitoUscite == 0 && esitoDescrizioniUscite == 0)
            {
                esitoContactId = this.write_d_d(contactId, general.MAX_NUM_TERMINALI_FISICI * 4, this.mappaRam.exf_cid_numbers, general.MAX_NUM_TERMINALI_FISICI * 4, 0xFF);
            }
            if (esitoTerminali == 0 && esitoDescrizioniTerminali == 0 && esitoZone == 0 && esitoUscite == 0 && esitoDescrizioniUscite == 0 && esitoContactId == 0)
            {
                // The option and icon blocks hold MAX_NUM_TERMINALI_LOGICI + 5 bytes. The source
                // arrays must be at least that long.
                esitoAltreOpzioniUscite = this.write_d_d(altreOpzioniUscite, general.MAX_NUM_TERMINALI_LOGICI + 5, this.mappaRam.exf_add_opt_out, general.MAX_NUM_TERMINALI_LOGICI + 5, 0xFF);
            }
            if (esitoTerminali == 0 && esitoDescrizioniTerminali == 0 && esitoZone == 0 && esitoUscite == 0 && esitoDescrizioniUscite == 0 && esitoContactId == 0 && esitoAltreOpzioniUscite == 0)
            {
                esitoIconeUsciteOn = this.write_d_d(iconeUsciteOn, general.MAX_NUM_TERMINALI_LOGICI + 5, this.mappaRam.eep_icon_out, general.MAX_NUM_TERMINALI_LOGICI + 5, 0xFF);
            }
            if (esitoTerminali == 0 && esitoDescrizioniTerminali == 0 && esitoZone == 0 && esitoUscite == 0 && esitoDescrizioniUscite == 0 && esitoContactId == 0 && esitoAltreOpzioniUscite == 0 && esitoIconeUsciteOn == 0)
            {
                esitoOpzioniZone = this.write_d_d(opzioniZone, general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING, this.mappaRam.exf_opt_zone_1, general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING, 0xFF);
            }
            if (esitoTerminali == 0 && esitoDescrizioniTerminali == 0 && esitoZone == 0 && esitoUscite == 0 && esitoDescrizioniUscite == 0 && esitoContactId == 0 && esitoAltreOpzioniUscite == 0 && esitoIconeUsciteOn == 0 && esitoOpzioniZone == 0)
            {
                //'Byte 7 - ICONE AUTOMATICHE USCITE OFF
                byte[] iconeUsciteOff = (byte[])_ram.VettoreIconeUscite_OFF.Clone();
                esitoIconeUsciteOff = this.write_d_d(iconeUsciteOff, general.MAX_NUM_TERMINALI_LOGICI + 5, this.mappaRam.eep_icon_out_off, general.MAX_NUM_TERMINALI_LOGICI + 5, 0xFF);
            }
            if (esitoTerminali == 0 && esitoDescrizioniTerminali == 0 && esitoZone == 0 && esitoUscite == 0 && esitoDescrizioniUscite == 0 && esitoContactId == 0 && esitoAltreOpzioniUscite == 0 && esitoIconeUsciteOn == 0 && esitoOpzioniZone == 0 && esitoIconeUsciteOff == 0)
            {
                esitoMonostabili = this.write_d_d(monostabili, (general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE) * 4, (ushort)this.mappaRam.exf_new_monostable, (general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE) * 4, 0xFF);
            }
            if (esitoTerminali == 0 && esitoDescrizioniTerminali == 0 && esitoZone == 0 && esitoUscite == 0 && esitoDescrizioniUscite == 0 && esitoContactId == 0 && esitoAltreOpzioniUscite == 0 && esitoIconeUsciteOn == 0 && esitoOpzioniZone == 0 && esitoIconeUsciteOff == 0 && esitoMonostabili == 0)
            {
                esitoTipizzazioni = this.write_d_d(tipizzazioni, (general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 4, this.mappaRam.exf_tipizzazioni_terminale, (general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 4, 0xFF);
            }
            if (esitoTerminali == 0 && esitoDescrizioniTerminali == 0 && esitoZone == 0 && esitoUscite == 0 && esitoDescrizioniUscite == 0 && esitoContactId == 0 && esitoAltreOpzioniUscite == 0 && esitoIconeUsciteOn == 0 && esitoOpzioniZone == 0 && esitoIconeUsciteOff == 0 && esitoMonostabili == 0 && esitoTipizzazioni == 0)
            {
                esitoImpulsi = this.write_d_d(impulsi, (general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 28, this.mappaRam.exf_pulse_settings, (general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 28, 0xFF);
            }
            if (esitoTerminali == 0 && esitoDescrizioniTerminali == 0 && esitoZone == 0 && esitoUscite == 0 && esitoDescrizioniUscite == 0 && esitoContactId == 0 && esitoAltreOpzioniUscite == 0 && esitoIconeUsciteOn == 0 && esitoOpzioniZone == 0 && esitoIconeUsciteOff == 0 && esitoMonostabili == 0 && esitoTipizzazioni == 0 && esitoImpulsi == 0)
            {
                esitoSondeNtc = this.write_d_d(sondeNtc, (general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI) * 2, this.mappaRam.exf_prg_ntc, (general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI) * 2, 0xFF);
            }
            if (esitoTerminali == 0 && esitoDescrizioniTerminali == 0 && esitoZone == 0 && esitoUscite == 0 && esitoDescrizioniUscite == 0 && esitoContactId == 0 && esitoAltreOpzioniUscite == 0 && esitoIconeUsciteOn == 0 && esitoOpzioniZone == 0 && esitoIconeUsciteOff == 0 && esitoMonostabili == 0 && esitoTipizzazioni == 0 && esitoImpulsi == 0 && esitoSondeNtc == 0)
            {
                esitoDimmer = this.write_d_d(dimmer, (general.MAX_NUM_EXPANDER * 5) * 10, (ushort)this.mappaRam.exf_up_dw_dimmer + (ushort)(10 * 10), (general.MAX_NUM_EXPANDER * 5) * 10, 0xFF);
            }
            if (esitoTerminali == 0 && esitoDescrizioniTerminali == 0 && esitoZone == 0 && esitoUscite == 0 && esitoDescrizioniUscite == 0 && esitoContactId == 0 && esitoAltreOpzioniUscite == 0 && esitoIconeUsciteOn == 0 && esitoOpzioniZone == 0 && esitoIconeUsciteOff == 0 && esitoMonostabili == 0 && esitoTipizzazioni == 0 && esitoImpulsi == 0 && esitoSondeNtc == 0 && esitoDimmer == 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Packs every terminal, zone, fixed-output, contact-ID, probe, dimmer and cloud-mask
        /// setting into separate blocks and writes them in a fixed order. The first non-zero result
        /// from write_d_d skips all later writes, so a failure can leave the panel with only the
        /// earlier blocks updated. Returns true only if every block was written.
        /// </summary>
        public bool ScriviTerminali_50(ref general.Tag_RAM_Globale _ram)
        {
            byte[] datiTerminali = new byte[general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI];
            // Two 16-byte descriptions per logical terminal, one for each of its two zones.
            byte[] descrizioniTerminali = new byte[general.MAX_NUM_TERMINALI_LOGICI * 2 * 16];
            byte[] datiZone = new byte[general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE];
            byte[] datiUscite = new byte[general.MAX_NUM_USCITE_FISSE * 2];
            byte[] descrizioniUscite = new byte[general.MAX_NUM_USCITE_FISSE * 16];
            byte[] contactId = new byte[general.MAX_NUM_TERMINALI_FISICI * 4];
            byte[] opzioniZone = new byte[general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING];
            // Monostable times for logical terminals come first, then fixed outputs, at 4 bytes
            // each. The fixed-output loop writes at index MAX_NUM_TERMINALI_LOGICI + uscita to
            // follow the terminals.
            byte[] monostabili = new byte[(general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE) * 4];
            // Sized on MAX_NUM_TERMINALI rather than MAX_NUM_TERMINALI_LOGICI. Fixed outputs start
            // at index MAX_NUM_TERMINALI, so any slots between the two counts stay zero.
            byte[] tipizzazioni = new byte[(general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 4];
            byte[] impulsi = new byte[(general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 28];
            byte[] sondeNtc = new byte[(general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI) * 2];
            // Five dimmer records of 10 bytes per expander.
            byte[] dimmer = new byte[general.MAX_NUM_EXPANDER * 5 * 10];
            byte[] maschereCloud = new byte[general.MAX_NUM_MASK_USCITE * 2];

            // Terminali logici
            for (int terminale = 0; terminale < general.MAX_NUM_TERMINALI_LOGICI; terminale++)
            {
                RiempiDatiTerminale(ref _ram, datiTerminali, terminale);
                // tempo_mono_300 is scaled by 10 and stored as a 4-byte little-endian value, so
                // 300 becomes 3000, written as B8 0B 00 00.
                ScriviUInt32(_ram.Terminali[terminale].tempo_mono_300 * 10u, monostabili, terminale * 4);
                RiempiTipizzazione(ref _ram, tipizzazioni, terminale);
                RiempiPulseSettings(ref _ram, impulsi, terminale);
            }

            // Zone e descrizioni dei terminali
            for (int zona = 0; zona < general.MAX_NUM_TERMINALI_LOGICI * 2; zona++)
            {
                // Padding makes short descriptions fill 16 bytes. Only the first 16 bytes from
                // MyGetBytes are copied, so longer text is cut. A result shorter than 16 bytes
                // would make Array.Copy throw.
                byte[] descrizione = MyGetBytes(_ram.Descrizioni.logici[zona].descrizione.PadRight(16, ' '));
                Array.Copy(descrizione, 0, descrizioniTerminali, zona * 16, 16);

                // Each zone record is MAX_NUM_DATI_ZONE bytes, and 11 of them are filled here. The
                // four bytes of the area mask are stored least significant first.
                int offset = zona * general.MAX_NUM_DATI_ZONE;
                datiZone[offset] = (byte)(_ram.Zone[zona].Aree & 0xFFu);
                datiZone[offset + 1] = (byte)((_ram.Zone[zona].Aree & 0xFF00u) >> 8);
                datiZone[offset + 2] = (byte)((_ram.Zone[zona].Aree & 0xFF0000u) >> 16);
                datiZone[offset + 3] = (byte)((_ram.Zone[zona].Aree & 0xFF000000u) >> 24);
                datiZone[offset + 4] = _ram.Zone[zona].tipo_zona;
                datiZone[offset + 5] = _ram.Zone[zona].opzioni;
                datiZone[offset + 6] = _ram.Zone[zona].opzioni1;
                datiZone[offset + 7] = _ram.Zone[zona].cicli;
                datiZone[offset + 8] = _ram.Zone[zona].durata;
                // A sensitivity of 128 is sent as 0, and every other value is sent unchanged. The
                // same 128 to 0 mapping applies to tempo_mono.
                datiZone[offset + 9] = _ram.Zone[zona].sensibilita == 128 ? (byte)0 : _ram.Zone[zona].sensibilita;
                datiZone[offset + 10] = _ram.Zone[zona].impulsi;
                // opzioni2 goes to a separate block indexed by zone, not inside the zone record.
                opzioniZone[zona] = _ram.Zone[zona].opzioni2;
            }

            // Uscite fisse
            for (int uscita = 0; uscita < general.MAX_NUM_USCITE_FISSE; uscita++)
            {
                datiUscite[uscita * 2] = _ram.Uscite[uscita].tempo_mono == 128 ? (byte)0 : _ram.Uscite[uscita].tempo_mono;
                datiUscite[uscita * 2 + 1] = _ram.Uscite[uscita].opt_out.opzioni;

                byte[] descrizione = MyGetBytes(_ram.Descrizioni.uscitefisse[uscita].descrizione.PadRight(16, ' '));
                Array.Copy(descrizione, 0, descrizioniUscite, uscita * 16, 16);

                ScriviUInt32(_ram.Uscite[uscita].tempo_mono_300 * 10u, monostabili, (uscita + general.MAX_NUM_TERMINALI_LOGICI) * 4);
                // Fixed outputs come after all MAX_NUM_TERMINALI slots in the typing and pulse
                // blocks.
                RiempiTipizzazione(ref _ram, tipizzazioni, uscita + general.MAX_NUM_TERMINALI);
                RiempiPulseSettings(ref _ram, impulsi, uscita + general.MAX_NUM_TERMINALI);
            }

            // Contact ID dei terminali fisici
            for (int indice = 0; indice < general.MAX_NUM_TERMINALI_FISICI * 2; indice++)
            {
                // Each 16-bit value is stored little-endian: the low byte at the even index, the
                // high byte at the odd one.
                contactId[2 * indice + 1] = (byte)(_ram.VettoreContactIDTerminaliFisici[indice] >> 8);
                contactId[2 * indice] = (byte)_ram.VettoreContactIDTerminaliFisici[indice];
            }

            // Sonde termiche
            for (int indice = 0; indice < general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI; indice++)
            {
                sondeNtc[2 * indice + 1] = (byte)(_ram.prg_ntc[indice] >> 8);
                sondeNtc[2 * indice] = (byte)_ram.prg_ntc[indice];
            }

            // Dimmer degli expander
            for (int indice = 0; indice < general.MAX_NUM_EXPANDER * 5; indice++)
            {
                int offset = indice * 10;
                // Reads from up_dw_dimmer index 10 onward, so the first ten entries are never
                // written here. The matching panel address below is shifted by 100 bytes, which is
                // ten records of 10 bytes. BitConverter byte order follows the host, which is
                // little-endian on Windows.
                BitConverter.GetBytes(_ram.up_dw_dimmer[10 + indice].quale_uscita).CopyTo(dimmer, offset);
                dimmer[offset + 2] = _ram.up_dw_dimmer[10 + indice].dummy;
                dimmer[offset + 3] = _ram.up_dw_dimmer[10 + indice].rampa;
                BitConverter.GetBytes(_ram.up_dw_dimmer[10 + indice].eventi[0]).CopyTo(dimmer, offset + 4);
                BitConverter.GetBytes(_ram.up_dw_dimmer[10 + indice].eventi[1]).CopyTo(dimmer, offset + 6);
                dimmer[offset + 8] = _ram.up_dw_dimmer[10 + indice].dummy_1[0];
                dimmer[offset + 9] = _ram.up_dw_dimmer[10 + indice].dummy_1[1];
            }

            // Maschere cloud delle uscite
            for (int indice = 0; indice < general.MAX_NUM_MASK_USCITE; indice++)
            {
                // The enable masks fill the first half of the block and the disable masks the
                // second half.
                maschereCloud[indice] = _ram.ena_dis_out_cloud.ena_out_cloud[indice];
                maschereCloud[general.MAX_NUM_MASK_USCITE + indice] = _ram.ena_dis_out_cloud.dis_out_cloud[indice];
            }

            // Bit 0 of every extra output option is cleared directly in _ram, not in a copy. The
            // caller's data therefore changes even if a later write fails.
            for (int indice = 0; indice < _ram.VettoreAltreOpzioniUscite.Length; indice++)
            {
                _ram.VettoreAltreOpzioniUscite[indice] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[indice], (byte)0, false);
            }

            // The clone is taken after the bit clear, so the written bytes also have bit 0
            // cleared. Only MAX_NUM_TERMINALI_LOGICI + 5 bytes are sent, so the source array must
            // be at least that long.
            byte[] altreOpzioniUscite = (byte[])_ram.VettoreAltreOpzioniUscite.Clone();
            byte[] iconeUsciteOn = (byte[])_ram.VettoreIconeUscite_ON.Clone();

            // Scrittura in sequenza: ci si ferma al primo errore
            byte esito = write_d_d(datiTerminali, general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI, mappaRam.exf_prg_terminals, general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI, 255);
            if (esito == 0)
                esito = write_d_d(descrizioniTerminali, general.MAX_NUM_TERMINALI_LOGICI * 2 * 16, AddressTERMINALI, general.MAX_NUM_TERMINALI_LOGICI * 2 * 16, 255);
            if (esito == 0)
                esito = write_d_d(datiZone, general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE, mappaRam.exf_prg_zones, general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE, 255);
            if (esito == 0)
                esito = write_d_d(datiUscite, general.MAX_NUM_USCITE_FISSE * 2, mappaRam.exf_prg_term_onboard, general.MAX_NUM_USCITE_FISSE * 2, 255);
            if (esito == 0)
                esito = write_d_d(descrizioniUscite, general.MAX_NUM_USCITE_FISSE * 16, AddressUSCITE, general.MAX_NUM_USCITE_FISSE * 16, 255);
            if (esito == 0)
                esito = write_d_d(contactId, general.MAX_NUM_TERMINALI_FISICI * 4, mappaRam.exf_cid_numbers, general.MAX_NUM_TERMINALI_FISICI * 4, 255);
            if (esito == 0)
                esito = write_d_d(altreOpzioniUscite, general.MAX_NUM_TERMINALI_LOGICI + 5, mappaRam.exf_add_opt_out, general.MAX_NUM_TERMINALI_LOGICI + 5, 255);
            if (esito == 0)
                esito = write_d_d(iconeUsciteOn, general.MAX_NUM_TERMINALI_LOGICI + 5, mappaRam.eep_icon_out, general.MAX_NUM_TERMINALI_LOGICI + 5, 255);
            if (esito == 0)
                esito = write_d_d(opzioniZone, general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING, mappaRam.exf_opt_zone_1, general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING, 255);
            if (esito == 0)
            {
                byte[] iconeUsciteOff = (byte[])_ram.VettoreIconeUscite_OFF.Clone();
                esito = write_d_d(iconeUsciteOff, general.MAX_NUM_TERMINALI_LOGICI + 5, mappaRam.eep_icon_out_off, general.MAX_NUM_TERMINALI_LOGICI + 5, 255);
            }
            if (esito == 0)
                esito = write_d_d(monostabili, (general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE) * 4, mappaRam.exf_new_monostable, (general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE) * 4, 255);
            if (esito == 0)
                esito = write_d_d(tipizzazioni, (general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 4, mappaRam.exf_tipizzazioni_terminale, (general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 4, 255);
            if (esito == 0)
                esito = write_d_d(impulsi, (general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 28, mappaRam.exf_pulse_settings, (general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 28, 255);
            if (esito == 0)
                esito = write_d_d(sondeNtc, (general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI) * 2, mappaRam.exf_prg_ntc, (general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI) * 2, 255);
            if (esito == 0)
                esito = write_d_d(dimmer, general.MAX_NUM_EXPANDER * 5 * 10, mappaRam.exf_up_dw_dimmer + 100, general.MAX_NUM_EXPANDER * 5 * 10, 255);
            if (esito == 0)
                esito = write_d_d(maschereCloud, general.MAX_NUM_MASK_USCITE * 2, mappaRam.exf_ena_out_cloud, general.MAX_NUM_MASK_USCITE * 2, 255);

            return esito == 0;
        }

        /// <summary>
        /// Fills a new buffer with terminal data in the same layout as the first block of
        /// ScriviTerminali_50, without writing it to the panel. Any array passed in is replaced.
        /// </summary>
        public void ScriviTerminaliSuBuffer_31(ref byte[] MyBuff)
        {
            MyBuff = new byte[general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI];
            for (int terminale = 0; terminale < general.MAX_NUM_TERMINALI_LOGICI; terminale++)
            {
                RiempiDatiTerminale(ref _ram, MyBuff, terminale);
            }
        }

        /// <summary>
        /// A value of 65535 for quale writes all logical terminals in one block. Any other value
        /// writes only that terminal's 3 bytes at exf_prg_generic_term + 3 * quale. quale is not
        /// range-checked.
        /// </summary>
        public bool ScriviPrgGenericTerm(ref general.Tag_RAM_Globale _ram, int quale)
        {
            if (quale == general.LEGGI_TUTTI)
            {
                // The buffer is sized by MAX_NUM_WLS_PGM_DATA but filled with 3 bytes per logical
                // terminal. It must hold at least MAX_NUM_TERMINALI_LOGICI * 3 bytes or indexing
                // throws.
                byte[] buffer = new byte[mappaRam.MAX_NUM_WLS_PGM_DATA];
                for (int terminale = 0; terminale < general.MAX_NUM_TERMINALI_LOGICI; terminale++)
                {
                    buffer[terminale * 3] = OpzioniGenericTerm(ref _ram, terminale);
                    buffer[terminale * 3 + 1] = _ram.prg_generic_term[terminale].sensitivity;
                    buffer[terminale * 3 + 2] = _ram.prg_generic_term[terminale].type_amp;
                }
                return write_d_d(buffer, mappaRam.MAX_NUM_WLS_PGM_DATA, mappaRam.exf_prg_generic_term, mappaRam.MAX_NUM_WLS_PGM_DATA, 255) == 0;
            }

            byte[] singolo = new byte[3];
            singolo[0] = OpzioniGenericTerm(ref _ram, quale);
            singolo[1] = _ram.prg_generic_term[quale].sensitivity;
            singolo[2] = _ram.prg_generic_term[quale].type_amp;
            return write_d_d(singolo, 3, mappaRam.exf_prg_generic_term + 3 * quale, 3, 255) == 0;
        }

        /// <summary>
        /// A value of 65535 for quale reads every icon. Any other value reads only icon quale. On a
        /// read failure _ram is left unchanged and false is returned.
        /// </summary>
        public bool LeggiIcone(ref general.Tag_RAM_Globale _ram, int quale)
        {
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_ICONA];
                if (read_d_d(ref buffer, mappaRam.MAX_NUM_STRUCT_ICONA, mappaRam.exf_icon_16x20, mappaRam.MAX_NUM_STRUCT_ICONA, 255) != 0)
                    return false;

                // The loop bound is _MAX_NUM_ICONE, while ScriviIcone uses general.MAX_NUM_ICONE.
                // The buffer must cover bound * MAX_NUM_DATI_ICONA bytes.
                for (int icona = 0; icona < _MAX_NUM_ICONE; icona++)
                {
                    for (int dato = 0; dato < general.MAX_NUM_DATI_ICONA; dato++)
                    {
                        _ram.Icona[icona].DatiIco.dati[dato] = buffer[icona * general.MAX_NUM_DATI_ICONA + dato];
                    }
                }
            }
            else
            {
                byte[] buffer = new byte[general.MAX_NUM_DATI_ICONA];
                // A single icon is read from exf_icon_16x20 + MAX_NUM_DATI_ICONA * quale, the same
                // layout as the bulk block.
                if (read_d_d(ref buffer, general.MAX_NUM_DATI_ICONA, mappaRam.exf_icon_16x20 + general.MAX_NUM_DATI_ICONA * quale, general.MAX_NUM_DATI_ICONA, 255) != 0)
                    return false;

                for (int dato = 0; dato < general.MAX_NUM_DATI_ICONA; dato++)
                {
                    _ram.Icona[quale].DatiIco.dati[dato] = buffer[dato];
                }
            }
            return true;
        }

        public bool ScriviIcone(ref general.Tag_RAM_Globale _ram, int quale)
        {
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_ICONA];
                for (int icona = 0; icona < general.MAX_NUM_ICONE; icona++)
                {
                    for (int dato = 0; dato < general.MAX_NUM_DATI_ICONA; dato++)
                    {
                        buffer[icona * general.MAX_NUM_DATI_ICONA + dato] = _ram.Icona[icona].DatiIco.dati[dato];
                    }
                }
                return write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_ICONA, mappaRam.exf_icon_16x20, mappaRam.MAX_NUM_STRUCT_ICONA, 255) == 0;
            }

            byte[] singola = new byte[general.MAX_NUM_DATI_ICONA];
            for (int dato = 0; dato < general.MAX_NUM_DATI_ICONA; dato++)
            {
                singola[dato] = _ram.Icona[quale].DatiIco.dati[dato];
            }
            return write_d_d(singola, general.MAX_NUM_DATI_ICONA, mappaRam.exf_icon_16x20 + general.MAX_NUM_DATI_ICONA * quale, general.MAX_NUM_DATI_ICONA, 255) == 0;
        }

        public bool LeggiTastiereConfigurate_40(ref general.Tag_RAM_Globale _ram)
        {
            byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI];
            // Keypad presence comes after the proximity and expander presence blocks in the
            // presence area. This sum must stay the same in ScriviConfigurazioneTastiere_40.
            int indirizzo = mappaRam.eep_disp_presenti + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI + mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI;
            if (read_d_d(ref buffer, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, indirizzo, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, 255) != 0)
                return false;

            // Assembles a 32-bit keypad mask from the first 4 bytes, least significant byte first.
            _ram.DevPresenti.Tastiere = buffer[0] + ((uint)buffer[1] << 8) + ((uint)buffer[2] << 16) + ((uint)buffer[3] << 24);
            return true;
        }

        public bool LeggiTastiereConfigurate(ref general.Tag_RAM_Globale _ram)
        {
            bool esito;
            // Both branches call the same reader. Substring throws if _Firmware is shorter than 3
            // characters.
            string versione = _Firmware.Substring(0, 3);
            if (versione == "4.0" || versione == "5.0")
            {
                esito = LeggiTastiereConfigurate_40(ref _ram);
            }
            else
            {
                esito = LeggiTastiereConfigurate_40(ref _ram);
            }
            return esito;
        }

        public bool LeggiPresenzaNexus(ref general.Tag_RAM_Globale _ram)
        {
            byte[] buffer = new byte[1];
            int indirizzo = IndirizzoPresenzaNexus();
            // The read length is MAX_NUM_STRUCT_SLBUS into a 1-byte buffer, so that constant has
            // to be 1 here. Only bit 0 is kept, as 1 or 0.
            if (read_d_d(ref buffer, mappaRam.MAX_NUM_STRUCT_SLBUS, indirizzo, mappaRam.MAX_NUM_STRUCT_SLBUS, 255) != 0)
                return false;

            _ram.DevPresenti.Nexus = (byte)(myLib.general.IsBitSet(buffer[0], (byte)0) ? 1 : 0);
            return true;
        }

        public bool ScriviPresenzaNexus(general.Tag_RAM_Globale _ram)
        {
            byte[] buffer = new byte[1];
            int indirizzo = IndirizzoPresenzaNexus();
            // Writes the whole Nexus byte, not just bit 0, at the same address that
            // LeggiPresenzaNexus reads.
            buffer[0] = _ram.DevPresenti.Nexus;
            return write_d_d(buffer, 1, indirizzo, 1, 255) == 0;
        }

        public bool ScriviConfigurazioneTastiere_40(general.Tag_RAM_Globale _ram)
        {
            byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI];
            buffer[0] = (byte)(_ram.DevPresenti.Tastiere & 0xFFu);
            buffer[1] = (byte)((_ram.DevPresenti.Tastiere & 0xFF00u) >> 8);
            buffer[2] = (byte)((_ram.DevPresenti.Tastiere & 0xFF0000u) >> 16);
            buffer[3] = (byte)((_ram.DevPresenti.Tastiere & 0xFF000000u) >> 24);
            int indirizzo = mappaRam.eep_disp_presenti + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI + mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI;
            return write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, indirizzo, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, 255) == 0;
        }

        /// <summary>
        /// The Nexus byte comes after the proximity, expander, keypad and siren presence blocks.
        /// Resizing any of those blocks moves this address.
        /// </summary>
        private int IndirizzoPresenzaNexus()
        {
            return mappaRam.eep_disp_presenti + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI + mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI + mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI + mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI;
        }

        private static void RiempiDatiTerminale(ref general.Tag_RAM_Globale ram, byte[] buffer, int terminale)
        {
            // Fills 12 bytes per terminal at a stride of MAX_NUM_DATI_TERMINALI, so that constant
            // must be at least 12.
            int offset = terminale * general.MAX_NUM_DATI_TERMINALI;
            buffer[offset] = ram.Terminali[terminale].soglie[0];
            buffer[offset + 1] = ram.Terminali[terminale].soglie[1];
            buffer[offset + 2] = ram.Terminali[terminale].soglie[2];
            buffer[offset + 3] = ram.Terminali[terminale].soglie[3];
            buffer[offset + 4] = ram.Terminali[terminale].soglie[4];
            buffer[offset + 5] = ram.Terminali[terminale].bilanciamento;
            buffer[offset + 6] = ram.Terminali[terminale].livelli_1;
            buffer[offset + 7] = ram.Terminali[terminale].livelli_2;
            buffer[offset + 8] = ram.Terminali[terminale].livelli_3;
            buffer[offset + 9] = ram.Terminali[terminale].tempo_mono == 128 ? (byte)0 : ram.Terminali[terminale].tempo_mono;
            buffer[offset + 10] = ram.Terminali[terminale].opt_out.opzioni;
            buffer[offset + 11] = ram.Terminali[terminale].tipo_term;
        }

        private static void RiempiTipizzazione(ref general.Tag_RAM_Globale ram, byte[] buffer, int indice)
        {
            buffer[indice * 4] = ram.tipizzazioni_terminale[indice].tipo_uscita;
            buffer[indice * 4 + 1] = ram.tipizzazioni_terminale[indice].disponibile_1;
            buffer[indice * 4 + 2] = ram.tipizzazioni_terminale[indice].tipo_ingresso;
            buffer[indice * 4 + 3] = ram.tipizzazioni_terminale[indice].disponibile_2;
        }

        private static void RiempiPulseSettings(ref general.Tag_RAM_Globale ram, byte[] buffer, int indice)
        {
            // Each pulse record is 28 bytes. The offsets 0, 4, 6, 8, 12, 16, 20 and 24 assume
            // soglia_blocco and the available_* fields take 4 bytes and the others 2. A field of
            // another width would overlap or leave gaps.
            int offset = indice * 28;
            BitConverter.GetBytes(ram.pulse_settings[indice].soglia_blocco).CopyTo(buffer, offset);
            BitConverter.GetBytes(ram.pulse_settings[indice].tempo_blocco).CopyTo(buffer, offset + 4);
            BitConverter.GetBytes(ram.pulse_settings[indice].isteresi).CopyTo(buffer, offset + 6);
            BitConverter.GetBytes(ram.pulse_settings[indice].impulsi_um).CopyTo(buffer, offset + 8);
            buffer[offset + 10] = ram.pulse_settings[indice].tipo_terminale;
            buffer[offset + 11] = ram.pulse_settings[indice].offset_temp;
            BitConverter.GetBytes(ram.pulse_settings[indice].available_1).CopyTo(buffer, offset + 12);
            BitConverter.GetBytes(ram.pulse_settings[indice].available_2).CopyTo(buffer, offset + 16);
            BitConverter.GetBytes(ram.pulse_settings[indice].available_3).CopyTo(buffer, offset + 20);
            BitConverter.GetBytes(ram.pulse_settings[indice].available_4).CopyTo(buffer, offset + 24);
        }

        private static byte OpzioniGenericTerm(ref general.Tag_RAM_Globale ram, int indice)
        {
            // The low bits come straight from sensore_video. Bits 4 to 7 are then forced from four
            // flags, each counting as set only when equal to 1, so any high bits in sensore_video
            // are overwritten.
            byte opzioni = ram.prg_generic_term[indice].generic_opt.sensore_video;
            opzioni = myLib.general.SetBit(opzioni, (byte)4, ram.prg_generic_term[indice].generic_opt.is_video == 1);
            opzioni = myLib.general.SetBit(opzioni, (byte)5, ram.prg_generic_term[indice].generic_opt.is_wireless == 1);
            opzioni = myLib.general.SetBit(opzioni, (byte)6, ram.prg_generic_term[indice].generic_opt.free1 == 1);
            opzioni = myLib.general.SetBit(opzioni, (byte)7, ram.prg_generic_term[indice].generic_opt.free2 == 1);
            return opzioni;
        }

        /// <summary>
        /// Writes a 32-bit value little-endian into 4 bytes starting at offset.
        /// </summary>
        private static void ScriviUInt32(uint valore, byte[] buffer, int offset)
        {
            buffer[offset] = (byte)(valore & 0xFFu);
            buffer[offset + 1] = (byte)((valore & 0xFF00u) >> 8);
            buffer[offset + 2] = (byte)((valore & 0xFF0000u) >> 16);
            buffer[offset + 3] = (byte)((valore & 0xFF000000u) >> 24);
        }
        //NUOVI METODI
        //Metodi di scrittura nelle tastiere (SCRITTURA SU EEPROM ESTERNA)
        public bool ScriviConfigurazioneTastiere(general.Tag_RAM_Globale _ram)
        {
            Boolean value;
            // Substring(0, 3) throws if _Firmware is null or shorter than three characters. Every
            // firmware string, matched or not, ends up in the same _40 routine.
            String aux = _Firmware.Substring(0, 3);
            switch (aux)
            {
                case "4.0":
                case "5.0":
                    value = ScriviConfigurazioneTastiere_40(_ram);
                    break;
                default:
                    value = ScriviConfigurazioneTastiere_40(_ram);
                    break;
            }
            return value;
        }

        //SCRITTURA CONFIGURAZIONE TASTIERE ESPANSIONI E EXPANDER
        public Boolean ScriviConfigurazioneTastiere_40(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // The presence table sits after the proxi and expander presence blocks. Its address is
            // the base plus those two block sizes.
            Int32 indirizzo = mappaRam.eep_disp_presenti + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI + mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI;
            // A quale of 65535 means all keypads: the whole presence mask is rewritten from _ram.
            // Any other value sets just that one keypad's bit.
            if (quale == general.LEGGI_TUTTI)
            {
                Byte[] Da_Scrivere = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI];

                // The 32-bit presence mask is stored least significant byte first. For example,
                // 0x00000105 is written as 05 01 00 00.
                Da_Scrivere[0] = (Byte)(_ram.DevPresenti.Tastiere & 0x000000FF);
                Da_Scrivere[1] = (Byte)((_ram.DevPresenti.Tastiere & 0x0000FF00) >> 8);
                Da_Scrivere[2] = (Byte)((_ram.DevPresenti.Tastiere & 0x00FF0000) >> 16);
                Da_Scrivere[3] = (Byte)((_ram.DevPresenti.Tastiere & 0xFF000000) >> 24);

                // write_d_d returns 0 on success, and any other value is reported as false.
                if (write_d_d(Da_Scrivere, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, indirizzo, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, 0xFF) == 0x00)
                    return true;
                else
                    return false;
            }
            else
            {
                Byte[] Da_Scrivere = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI];
                // This is read-modify-write, so bits of other keypads already present in the panel
                // are kept. A read result of 0 means success.
                Byte ret = read_d_d(ref Da_Scrivere, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, indirizzo, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, 0xFF);
                UInt16 Temp = 0;
                // If the read fails, Temp stays 0, and the write then marks only keypad quale as
                // present and clears the low 16 bits of every other keypad.
                if (ret == 0)
                    Temp = (UInt16)(Da_Scrivere[0] + (Da_Scrivere[1] << 8));

                // Only the low 16 bits of the mask are rebuilt here. Bytes from index 2 onward are
                // written back as the read left them in the buffer.
                Temp = myLib.general.SetBit16(Temp, (Byte)quale, true);

                Da_Scrivere[0] = (Byte)(Temp & 0x00FF);
                Da_Scrivere[1] = (Byte)((Temp & 0xFF00) >> 8);
                if (write_d_d(Da_Scrivere, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, indirizzo, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, 0xFF) == 0x00)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Dispatches on the first three firmware characters. Every value, including ones not
        /// listed, reaches ScriviConfigurazioneTastiere_40.
        /// </summary>
        public Boolean ScriviConfigurazioneTastiere(ref general.Tag_RAM_Globale _ram, int quale)
        {
            Boolean value;
            String aux = _Firmware.Substring(0, 3);
            switch (aux)
            {
                case "4.0":
                case "5.0":
                    value = ScriviConfigurazioneTastiere_40(ref _ram, quale);
                    break;
                default:
                    value = ScriviConfigurazioneTastiere_40(ref _ram, quale);
                    break;
            }
            return value;
        }

        /// <summary>
        /// Decodes keypad records, automation output masks and shutter enables from panel memory
        /// into _ram. quale 65535 reads every keypad, any other value reads only that index. It
        /// returns false without touching _ram if any read fails.
        /// </summary>
        public Boolean LeggiTastiere_40(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // These start at 0xFF so that a skipped read never counts as success in the check
            // below.
            Byte temp = 0xFF;
            Byte temp1 = 0xFF;
            if (quale == general.LEGGI_TUTTI)
            {
                Byte[] Dati = new Byte[mappaRam.MAX_NUM_STRUCT_TASTIERE];
                Byte[] DatiDom = new Byte[general.MAX_NUM_TASTIERE * general.MAX_NUM_MASK_USCITE];
                // Shutter enables are one bit per shutter, rounded up with one extra byte. For
                // example, MAX_NUM_TAPPARELLA 16 gives 16/8+1 = 3 bytes per keypad, and 20 gives 3
                // as well.
                Byte[] DatiTappa = new Byte[general.MAX_NUM_TASTIERE * ((general.MAX_NUM_TAPPARELLA / 8) + 1)];

                Byte tempo1 = read_d_d(ref Dati, mappaRam.MAX_NUM_STRUCT_TASTIERE, mappaRam.exf_prg_tastiere, mappaRam.MAX_NUM_STRUCT_TASTIERE, 0xFF);
                // The output-mask and shutter reads run only after the record read succeeds. A
                // failure there skips both reads.
                if (tempo1 == 0)
                {
                    temp = read_d_d(ref DatiDom, general.MAX_NUM_TASTIERE * general.MAX_NUM_MASK_USCITE, mappaRam.exf_tast_domotic, general.MAX_NUM_TASTIERE * general.MAX_NUM_MASK_USCITE, 0xFF);
                    temp1 = read_d_d(ref DatiTappa, general.MAX_NUM_TASTIERE * ((general.MAX_NUM_TAPPARELLA / 8) + 1), mappaRam.exf_enable_tapparelle, general.MAX_NUM_TASTIERE * ((general.MAX_NUM_TAPPARELLA / 8) + 1), 0xFF);
                }

                

                // _ram is updated only when all three reads succeeded. A partial read leaves every
                // keypad in _ram as it was.
                if ((tempo1 == 0) && (temp == 0) && (temp1 == 0))
                {
                    Byte Cnt = 0;
                    for (Byte i = 0; i < _MAX_NUM_TASTIERE; i++)
                    {
                        // Each keypad record is MAX_NUM_DATI_TASTIERE bytes long and starts at i *
                        // MAX_NUM_DATI_TASTIERE. The first 4 bytes are the area mask, low byte
                        // first.
                        _ram.tastiere[i].aree = (UInt32)((Convert.ToUInt32(Dati[(i * general.MAX_NUM_DATI_TASTIERE)])) + (Convert.ToUInt32(Dati[(i * general.MAX_NUM_DATI_TASTIERE) + 1]) << 8) + (Convert.ToUInt32(Dati[(i * general.MAX_NUM_DATI_TASTIERE) + 2]) << 16) + (Convert.ToUInt32(Dati[(i * general.MAX_NUM_DATI_TASTIERE) + 3]) << 24)); ;
                        // Cnt is a Byte, so offsets inside one record must stay below 256.
                        Cnt = 4;
                        // Each function key takes 5 bytes: type, one unused byte, a 16-bit
                        // parameter low byte first, then options. With 8 keys, for example, they
                        // span offsets 4 to 43.
                        for (Byte j = 0; j < general.MAX_NUM_F_TASTIERE; j++)
                        {
                            _ram.tastiere[i].tasti_funzione[j].tipo = Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt];
                            // Skips the unused byte that follows the type. The writer always
                            // stores 0 there.
                            Cnt += 2;
                            _ram.tastiere[i].tasti_funzione[j].parametro = (UInt16)(Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt] + (Dati[(i * general.MAX_NUM_DATI_TASTIERE) + 1 + Cnt] << 8));
                            Cnt += 2;
                            _ram.tastiere[i].tasti_funzione[j].opzioni.opzioni = Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt];
                            Cnt += 1;
                        }
                        // The flags byte follows the last function key, at offset 4 + 5 *
                        // MAX_NUM_F_TASTIERE.
                        _ram.tastiere[i].flags = Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt];
                        Cnt += 1;
                        // This path decodes the probe field from 4 bytes, low byte first.
                        _ram.tastiere[i].sonde_temperatura = (UInt32)((Convert.ToUInt32(Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt])) + (Convert.ToUInt32(Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt + 1]) << 8) + (Convert.ToUInt32(Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt + 2]) << 16) + (Convert.ToUInt32(Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt + 3]) << 24));
                        Cnt += 4;
                        for (Byte j = 0; j < general.MAX_NUM_MASK_USCITE; j++)
                        {
                            // Output masks are a separate table with MAX_NUM_MASK_USCITE bytes per
                            // keypad, stored in keypad order.
                            _ram.tastiere[i].domotic_out[j] = DatiDom[(i * general.MAX_NUM_MASK_USCITE) + j];
                        }

                        for (Byte j = 0; j < (general.MAX_NUM_TAPPARELLA / 8) + 1; j++)
                        {
                            _ram.enable_tapparelle[i].enable[j] = DatiTappa[(i * ((general.MAX_NUM_TAPPARELLA / 8) + 1)) + j];
                        }
                    }
                }
                else
                    return false;
            }
            else
            {
                Byte[] Dati = new Byte[general.MAX_NUM_DATI_TASTIERE];
 
                Byte[] DatiDom = new Byte[(general.MAX_NUM_MASK_USCITE)];
                Byte[] DatiTappa = new Byte[((general.MAX_NUM_TAPPARELLA / 8) + 1)];

                // A single keypad's record is read at exf_prg_tastiere + quale *
                // MAX_NUM_DATI_TASTIERE, the same offset the bulk read uses for index quale.
                Byte tempo1 = read_d_d(ref Dati, general.MAX_NUM_DATI_TASTIERE, (mappaRam.exf_prg_tastiere + (general.MAX_NUM_DATI_TASTIERE * quale)), general.MAX_NUM_DATI_TASTIERE, 0xFF);
                if (tempo1 == 0)
                {
                    temp = read_d_d(ref DatiDom, general.MAX_NUM_MASK_USCITE, (mappaRam.exf_tast_domotic + (general.MAX_NUM_MASK_USCITE * quale)), general.MAX_NUM_MASK_USCITE, 0xFF);
                    temp1 = read_d_d(ref DatiTappa, ((general.MAX_NUM_TAPPARELLA / 8) + 1), (mappaRam.exf_enable_tapparelle + (((general.MAX_NUM_TAPPARELLA / 8) + 1) * quale)), ((general.MAX_NUM_TAPPARELLA / 8) + 1), 0xFF);
                }

                Byte Cnt = 0;
                if ((tempo1 == 0) && (temp == 0) && (temp1 == 0))
                {
                    _ram.tastiere[quale].aree = (UInt32)((Convert.ToUInt32(Dati[0])) + (Convert.ToUInt32(Dati[1]) << 8) + (Convert.ToUInt32(Dati[2]) << 16) + (Convert.ToUInt32(Dati[3]) << 24));
                    Cnt = 4;
                    for (Byte i = 0; i < general.MAX_NUM_F_TASTIERE; i++)
                    {
                        _ram.tastiere[quale].tasti_funzione[i].tipo = Dati[Cnt];
                        Cnt += 2;
                        _ram.tastiere[quale].tasti_funzione[i].parametro = (UInt16)(Dati[Cnt] + (Dati[Cnt + 1] << 8));
                        Cnt += 2;
                        _ram.tastiere[quale].tasti_funzione[i].opzioni.opzioni = Dati[Cnt];
                        Cnt += 1;
                    }
                    _ram.tastiere[quale].flags = Dati[Cnt];
                    Cnt += 1;
                    _ram.tastiere[quale].sonde_temperatura = (UInt32)((Convert.ToUInt32(Dati[Cnt])) + (Convert.ToUInt32(Dati[Cnt + 1]) << 8) + (Convert.ToUInt32(Dati[Cnt + 2]) << 16) + (Convert.ToUInt32(Dati[Cnt + 3]) << 24));
                    Cnt += 4;
                    for (Byte i = 0; i < general.MAX_NUM_MASK_USCITE; i++)
                    {
                        _ram.tastiere[quale].domotic_out[i] = DatiDom[i];
                    }

                    for (Byte j = 0; j < (general.MAX_NUM_TAPPARELLA / 8) + 1; j++)
                    {
                        _ram.enable_tapparelle[quale].enable[j] = DatiTappa[j];
                    }
                }
                else
                    return false;
            }
            return true;
        }

        //SCRITTURE TASTIERE
        public bool ScriviTastiere_40(ref general.Tag_RAM_Globale _ram, int quale)
        {
            Byte temp = 0xFF;
            Byte temp1 = 0xFF;
            if (quale == general.LEGGI_TUTTI)
            {
                Byte[] Dati = new Byte[mappaRam.MAX_NUM_STRUCT_TASTIERE];
                Byte[] DatiDom = new Byte[general.MAX_NUM_TASTIERE * general.MAX_NUM_MASK_USCITE];
                Byte[] DatiTappa = new Byte[general.MAX_NUM_TASTIERE * ((general.MAX_NUM_TAPPARELLA / 8) + 1)];


                // Every one of the general.MAX_NUM_TASTIERE records is rebuilt from _ram before
                // anything is written. The buffers must be sized for that count.
                for (Byte i = 0; i < general.MAX_NUM_TASTIERE; i++)
                {
                    Byte Cnt = 0;
                    Dati[(i * general.MAX_NUM_DATI_TASTIERE)] = (Byte)(_ram.tastiere[i].aree & 0x000000FF);
                    Cnt++;
                    Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt] = (Byte)((_ram.tastiere[i].aree & 0x0000FF00) >> 8);
                    Cnt++;
                    Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt] = (Byte)((_ram.tastiere[i].aree & 0x00FF0000) >> 16);
                    Cnt++;
                    Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt] = (Byte)((_ram.tastiere[i].aree & 0xFF000000) >> 24);
                    Cnt++;
                    for (Byte j = 0; j < general.MAX_NUM_F_TASTIERE; j++)
                    {
                        Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt] = (Byte)(_ram.tastiere[i].tasti_funzione[j].tipo);
                        Cnt++;
                        // The unused byte after the function type is always written as 0.
                        Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt] = 0;
                        Cnt++;
                        // The cast keeps the low 8 bits of the parameter, and the next byte holds
                        // the high 8 bits.
                        Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt] = (Byte)(_ram.tastiere[i].tasti_funzione[j].parametro);
                        Cnt++;
                        Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt] = (Byte)(_ram.tastiere[i].tasti_funzione[j].parametro >> 8);
                        Cnt++;
                        Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt] = _ram.tastiere[i].tasti_funzione[j].opzioni.opzioni;
                        Cnt++;
                    }
                    Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt] = _ram.tastiere[i].flags;
                    Cnt += 1;
                    // The probe field is written as 8 bytes, low byte first. For example,
                    // 0x0000000000000102 becomes 02 01 00 00 00 00 00 00.
                    Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt] = (Byte)(_ram.tastiere[i].sonde_temperatura);
                    Cnt++;
                    Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt] = (Byte)((_ram.tastiere[i].sonde_temperatura & 0x0000FF00) >> 8);
                    Cnt++;
                    Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt] = (Byte)((_ram.tastiere[i].sonde_temperatura & 0x00FF0000) >> 16);
                    Cnt++;
                    Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt] = (Byte)((_ram.tastiere[i].sonde_temperatura & 0xFF000000) >> 24);
                    Cnt++;
                    Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt] = (Byte)((_ram.tastiere[i].sonde_temperatura & 0x000000FF00000000) >> 32);
                    Cnt++;
                    Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt] = (Byte)((_ram.tastiere[i].sonde_temperatura & 0x0000FF0000000000) >> 40);
                    Cnt++;
                    Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt] = (Byte)((_ram.tastiere[i].sonde_temperatura & 0x00FF000000000000) >> 48);
                    Cnt++;
                    Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt] = (Byte)((_ram.tastiere[i].sonde_temperatura & 0xFF00000000000000) >> 56);
                    Cnt++;
                    for (Byte j = 0; j < general.MAX_NUM_MASK_USCITE; j++)
                    {
                        DatiDom[(i * general.MAX_NUM_MASK_USCITE) + j] = _ram.tastiere[i].domotic_out[j];
                    }

                    for (Byte j = 0; j < (general.MAX_NUM_TAPPARELLA / 8) + 1; j++)
                    {
                        DatiTappa[(i * ((general.MAX_NUM_TAPPARELLA / 8) + 1)) + j] = _ram.enable_tapparelle[i].enable[j];
                    }
                }

                // All three writes are attempted even if an earlier one fails, so a failure can
                // leave the panel partly updated. The result is true only when all three return 0.
                Byte tempo1 = write_d_d(Dati, mappaRam.MAX_NUM_STRUCT_TASTIERE, mappaRam.exf_prg_tastiere, mappaRam.MAX_NUM_STRUCT_TASTIERE, 0xFF);
                temp = write_d_d(DatiDom, general.MAX_NUM_TASTIERE * general.MAX_NUM_MASK_USCITE, mappaRam.exf_tast_domotic, general.MAX_NUM_TASTIERE * general.MAX_NUM_MASK_USCITE, 0xFF);
                temp1 = write_d_d(DatiTappa, general.MAX_NUM_TASTIERE * ((general.MAX_NUM_TAPPARELLA / 8) + 1), mappaRam.exf_enable_tapparelle, general.MAX_NUM_TASTIERE * ((general.MAX_NUM_TAPPARELLA / 8) + 1), 0xFF);

                if ((tempo1 == 0) && (temp == 0) && (temp1 == 0))
                    return true;
                else
                    return false;
            }
            else
            {
                // quale must be a valid index into _ram.tastiere and _ram.enable_tapparelle. Any
                // other value throws before anything is written.
                Byte[] Dati = new Byte[general.MAX_NUM_DATI_TASTIERE];
                Byte[] DatiDom = new Byte[general.MAX_NUM_MASK_USCITE];
                Byte[] DatiTappa = new Byte[((general.MAX_NUM_TAPPARELLA / 8) + 1)];
                Byte Cnt = 0;
                Dati[0] = (Byte)(_ram.tastiere[quale].aree & 0x000000FF);
                Cnt++;
                Dati[Cnt] = (Byte)((_ram.tastiere[quale].aree & 0x0000FF00) >> 8);
                Cnt++;
                Dati[Cnt] = (Byte)((_ram.tastiere[quale].aree & 0x00FF0000) >> 16);
                Cnt++;
                Dati[Cnt] = (Byte)((_ram.tastiere[quale].aree & 0xFF000000) >> 24);
                Cnt++;
                for (Byte i = 0; i < general.MAX_NUM_F_TASTIERE; i++)
                {
                    Dati[Cnt] = (Byte)(_ram.tastiere[quale].tasti_funzione[i].tipo);
                    Cnt++;
                    Dati[Cnt] = 0;
                    Cnt++;
                    Dati[Cnt] = (Byte)(_ram.tastiere[quale].tasti_funzione[i].parametro);
                    Cnt++;
                    Dati[Cnt] = (Byte)(_ram.tastiere[quale].tasti_funzione[i].parametro >> 8);
                    Cnt++;
                    Dati[Cnt] = _ram.tastiere[quale].tasti_funzione[i].opzioni.opzioni;
                    Cnt++;
                }
                Dati[Cnt] = _ram.tastiere[quale].flags;
                Cnt += 1;
                Dati[Cnt] = (Byte)(_ram.tastiere[quale].sonde_temperatura);
                Cnt++;
                Dati[Cnt] = (Byte)((_ram.tastiere[quale].sonde_temperatura & 0x0000FF00) >> 8);
                Cnt++;
                Dati[Cnt] = (Byte)((_ram.tastiere[quale].sonde_temperatura & 0x00FF0000) >> 16);
                Cnt++;
                Dati[Cnt] = (Byte)((_ram.tastiere[quale].sonde_temperatura & 0xFF000000) >> 24);
                Cnt++;
                Dati[Cnt] = (Byte)((_ram.tastiere[quale].sonde_temperatura & 0x000000FF00000000) >> 32);
                Cnt++;
                Dati[Cnt] = (Byte)((_ram.tastiere[quale].sonde_temperatura & 0x0000FF0000000000) >> 40);
                Cnt++;
                Dati[Cnt] = (Byte)((_ram.tastiere[quale].sonde_temperatura & 0x00FF000000000000) >> 48);
                Cnt++;
                Dati[Cnt] = (Byte)((_ram.tastiere[quale].sonde_temperatura & 0xFF00000000000000) >> 56);
                Cnt++;
                for (Byte i = 0; i < general.MAX_NUM_MASK_USCITE; i++)
                {
                    DatiDom[i] = _ram.tastiere[quale].domotic_out[i];
                }
                for (Byte j = 0; j < (general.MAX_NUM_TAPPARELLA / 8) + 1; j++)
                {
                    DatiTappa[j] = _ram.enable_tapparelle[quale].enable[j];
                }
                // A single keypad is written at the same offsets its reader uses: base + quale *
                // block size for each of the three tables.
                Byte tempo1 = write_d_d(Dati, general.MAX_NUM_DATI_TASTIERE, (mappaRam.exf_prg_tastiere + (general.MAX_NUM_DATI_TASTIERE * quale)), general.MAX_NUM_DATI_TASTIERE, 0xFF);
                temp = write_d_d(DatiDom, general.MAX_NUM_MASK_USCITE, (mappaRam.exf_tast_domotic + (general.MAX_NUM_MASK_USCITE * quale)), general.MAX_NUM_MASK_USCITE, 0xFF);
                temp1 = write_d_d(DatiTappa, ((general.MAX_NUM_TAPPARELLA / 8) + 1), (mappaRam.exf_enable_tapparelle + (((general.MAX_NUM_TAPPARELLA / 8) + 1) * quale)), ((general.MAX_NUM_TAPPARELLA / 8) + 1), 0xFF);

                // True only when the record, output-mask and shutter writes all returned 0.
                if ((tempo1 == 0) && (temp == 0) && (temp1 == 0))
                    return true;
                else
                    return false;
            }
        }
        /// <summary>
        /// Writes temperature probe records from _ram to panel memory. quale 0xffff writes every
        /// record in one transfer; any other value writes only record quale. Returns true only when
        /// write_d_d reports 0.
        /// </summary>
        public bool ScriviSondeTermiche(ref general.Tag_RAM_Globale _ram, int quale)
        {
            if (quale == general.LEGGI_TUTTI)
            {
                // copia tutte le configurazioni
                byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_SONDE];
                // Each probe record sits at i * MAX_NUM_DATI_TASTIERE, so probes share the keypad
                // record stride. j counts bytes within the record and must end no larger than that
                // stride, or the record spills into the next one.
                for (byte i = 0; i < general.MAX_NUM_SONDATERMICA_EVENTI; i++)
                {
                    byte j = 0;
                    // aree is stored little-endian in the first 4 bytes. For example, 0x00000105
                    // gives the bytes 05 01 00 00.
                    buffer[(i * general.MAX_NUM_DATI_TASTIERE)] = (byte)(_ram.sondetemperatura[i].aree & 0x000000ff);
                    j++;
                    buffer[(i * general.MAX_NUM_DATI_TASTIERE) + j] = (byte)((_ram.sondetemperatura[i].aree & 0x0000ff00) >> 8);
                    j++;
                    buffer[(i * general.MAX_NUM_DATI_TASTIERE) + j] = (byte)((_ram.sondetemperatura[i].aree & 0x00ff0000) >> 16);
                    j++;
                    buffer[(i * general.MAX_NUM_DATI_TASTIERE) + j] = (byte)((_ram.sondetemperatura[i].aree & 0xff000000) >> 24);
                    j++;
                    // Each function key takes 5 bytes: tipo, a 0 byte, parametro low, parametro
                    // high, then opzioni. Only the low byte of tipo is kept.
                    for (byte f = 0; f < general.MAX_NUM_F_TASTIERE; f++)
                    {
                        buffer[i * general.MAX_NUM_DATI_TASTIERE + j] = (byte)_ram.sondetemperatura[i].tasti_funzione[f].tipo;
                        j++;
                        buffer[(i * general.MAX_NUM_DATI_TASTIERE) + j] = 0;
                        j++;
                        buffer[i * general.MAX_NUM_DATI_TASTIERE + j] = (byte)_ram.sondetemperatura[i].tasti_funzione[f].parametro;
                        j++;
                        buffer[(i * general.MAX_NUM_DATI_TASTIERE) + j] = (byte)(_ram.sondetemperatura[i].tasti_funzione[f].parametro >> 8);
                        j++;
                        buffer[(i * general.MAX_NUM_DATI_TASTIERE) + j] = _ram.sondetemperatura[i].tasti_funzione[f].opzioni.opzioni;
                        j++;
                    }

                    // After the function keys come one flags byte and then sonde_temperatura as 8
                    // little-endian bytes.
                    buffer[i * general.MAX_NUM_DATI_TASTIERE + j] = _ram.sondetemperatura[i].flags;
                    j++;
                    buffer[(i * general.MAX_NUM_DATI_TASTIERE) + j] = (byte)(_ram.sondetemperatura[i].sonde_temperatura & 0x00000000000000ff);
                    j++;
                    buffer[(i * general.MAX_NUM_DATI_TASTIERE) + j] = (byte)((_ram.sondetemperatura[i].sonde_temperatura & 0x000000000000ff00) >> 8);
                    j++;
                    buffer[(i * general.MAX_NUM_DATI_TASTIERE) + j] = (byte)((_ram.sondetemperatura[i].sonde_temperatura & 0x0000000000ff0000) >> 16);
                    j++;
                    buffer[(i * general.MAX_NUM_DATI_TASTIERE) + j] = (byte)((_ram.sondetemperatura[i].sonde_temperatura & 0x00000000ff000000) >> 24);
                    j++;
                    buffer[(i * general.MAX_NUM_DATI_TASTIERE) + j] = (byte)((_ram.sondetemperatura[i].sonde_temperatura & 0x000000ff00000000) >> 32);
                    j++;
                    buffer[(i * general.MAX_NUM_DATI_TASTIERE) + j] = (byte)((_ram.sondetemperatura[i].sonde_temperatura & 0x0000ff0000000000) >> 40);
                    j++;
                    buffer[(i * general.MAX_NUM_DATI_TASTIERE) + j] = (byte)((_ram.sondetemperatura[i].sonde_temperatura & 0x00ff000000000000) >> 48);
                    j++;
                    buffer[(i * general.MAX_NUM_DATI_TASTIERE) + j] = (byte)((_ram.sondetemperatura[i].sonde_temperatura & 0xff00000000000000) >> 56);
                    j++;


                }
                // The probe block starts right after the keypad block: exf_prg_tastiere +
                // MAX_NUM_TASTIERE_EVENTI * MAX_NUM_DATI_TASTIERE. Changing the keypad count or
                // stride moves every probe address.
                if (write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_SONDE, mappaRam.exf_prg_tastiere + general.MAX_NUM_TASTIERE_EVENTI * general.MAX_NUM_DATI_TASTIERE, mappaRam.MAX_NUM_STRUCT_SONDE, 0xFF) == 0)
                    return true;
                else
                    return false;
            }
            else
            {
                // copia una singola configurazione
                byte[] buffer = new byte[general.MAX_NUM_DATI_TASTIERE];
                // This branch uses the same byte layout as the loop above, but starts at offset 0
                // of a buffer that holds one record.
                byte j = 0;
                buffer[0] = (byte)(_ram.sondetemperatura[quale].aree & 0x000000ff);
                j++;
                buffer[j] = (byte)((_ram.sondetemperatura[quale].aree & 0x0000ff00) >> 8);
                j++;
                buffer[j] = (byte)((_ram.sondetemperatura[quale].aree & 0x00ff0000) >> 16);
                j++;
                buffer[j] = (byte)((_ram.sondetemperatura[quale].aree & 0xff000000) >> 24);
                j++;
                for (byte f = 0; f < general.MAX_NUM_F_TASTIERE; f++)
                {
                    buffer[j] = (byte)_ram.sondetemperatura[quale].tasti_funzione[f].tipo;
                    j++;
                    buffer[j] = 0;
                    j++;
                    buffer[j] = (byte)_ram.sondetemperatura[quale].tasti_funzione[f].parametro;
                    j++;
                    buffer[j] = (byte)(_ram.sondetemperatura[quale].tasti_funzione[f].parametro >> 8);
                    j++;
                    buffer[j] = _ram.sondetemperatura[quale].tasti_funzione[f].opzioni.opzioni;
                    j++;
                }
                buffer[j] = _ram.sondetemperatura[quale].flags;
                j++;
                buffer[j] = (byte)(_ram.sondetemperatura[quale].sonde_temperatura & 0x00000000000000ff);
                j++;
                buffer[j] = (byte)((_ram.sondetemperatura[quale].sonde_temperatura & 0x000000000000ff00) >> 8);
                j++;
                buffer[j] = (byte)((_ram.sondetemperatura[quale].sonde_temperatura & 0x0000000000ff0000) >> 16);
                j++;
                buffer[j] = (byte)((_ram.sondetemperatura[quale].sonde_temperatura & 0x00000000ff000000) >> 24);
                j++;
                buffer[j] = (byte)((_ram.sondetemperatura[quale].sonde_temperatura & 0x000000ff00000000) >> 32);
                j++;
                buffer[j] = (byte)((_ram.sondetemperatura[quale].sonde_temperatura & 0x0000ff0000000000) >> 40);
                j++;
                buffer[j] = (byte)((_ram.sondetemperatura[quale].sonde_temperatura & 0x00ff000000000000) >> 48);
                j++;
                buffer[j] = (byte)((_ram.sondetemperatura[quale].sonde_temperatura & 0xff00000000000000) >> 56);
                j++;

                // A single probe goes to the block start + MAX_NUM_DATI_TASTIERE * quale. For
                // example, probe 2 lands two strides past the start of the probe block.
                if (write_d_d(buffer, general.MAX_NUM_DATI_TASTIERE, mappaRam.exf_prg_tastiere + general.MAX_NUM_TASTIERE_EVENTI * general.MAX_NUM_DATI_TASTIERE + general.MAX_NUM_DATI_TASTIERE * quale, general.MAX_NUM_DATI_TASTIERE, 0xFF) == 0)
                    return true;
                else
                    return false;
            }
        }
        /// <summary>
        /// Writes keypads and then the probe records that share the same index. Only the keypad
        /// result is returned, so a failed probe write still gives true when the keypad write
        /// succeeded.
        /// </summary>
        public bool ScriviTastiere(ref general.Tag_RAM_Globale _ram, int quale)
        {
            bool risultato;
            // _Firmware must hold at least 3 characters, or Substring throws.
            string versione_principale = _Firmware.Substring(0, 3);
            // Both branches currently make the same two calls in the same order.
            if ((versione_principale == "4.0") || (versione_principale == "5.0"))
            {
                risultato = ScriviTastiere_40(ref _ram, quale);
                ScriviSondeTermiche(ref _ram, quale);
            }
            else
            {
                risultato = ScriviTastiere_40(ref _ram, quale);
                ScriviSondeTermiche(ref _ram, quale);
            }

            return risultato;
        }
        /// <summary>
        /// Reads hysteresis bytes from eep_isteresi_temp. 0xffff reads all MAX_NUM_ISTERESI bytes;
        /// any other value reads the single byte at eep_isteresi_temp + quale into
        /// VettoreIsteresi[quale].
        /// </summary>
        public bool LeggiVettoreIsteresi(ref general.Tag_RAM_Globale _ram, int quale)
        {
            System.Text.ASCIIEncoding ae = new System.Text.ASCIIEncoding();
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] buffer = new byte[general.MAX_NUM_ISTERESI];
                if (read_d_d(ref buffer, general.MAX_NUM_ISTERESI, mappaRam.eep_isteresi_temp, general.MAX_NUM_ISTERESI, 0xFF) == 0)
                {
                    // The vector is replaced only after a successful read. On failure _ram is left
                    // unchanged and the method returns false.
                    _ram.VettoreIsteresi = (byte[])buffer.Clone();
                }
                else
                    return false;
            }
            else
            {
                byte[] buffer = new byte[1];
                if (read_d_d(ref buffer, 1, (mappaRam.eep_isteresi_temp) + quale, 1, 0xFF) == 0)
                {
                    // This assumes VettoreIsteresi already exists and is longer than quale.
                    _ram.VettoreIsteresi[quale] = buffer[0];
                }
                else
                    return false;

            }
            return true;
        }
        /// <summary>
        /// Writes hysteresis bytes using the same addressing as LeggiVettoreIsteresi. The all-bytes
        /// path sends MAX_NUM_ISTERESI bytes, so VettoreIsteresi must hold at least that many.
        /// </summary>
        public bool ScriviVettoreIsteresi(ref general.Tag_RAM_Globale _ram,  int quale)
        {
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] buffer = new byte[general.MAX_NUM_ISTERESI];
                buffer = (byte[])_ram.VettoreIsteresi.Clone();
                if (write_d_d(buffer, general.MAX_NUM_ISTERESI, mappaRam.eep_isteresi_temp, general.MAX_NUM_ISTERESI, 0xFF) == 0)
                    return true;
                else
                    return false;
            }
            else
            {
                byte[] buffer = new byte[1];
                buffer[0] = _ram.VettoreIsteresi[quale];
                if (write_d_d(buffer, 1, mappaRam.eep_isteresi_temp + (quale), 1, 0xFF) == 0)
                    return true;
                else
                    return false;
            }
        }
        /// <summary>
        /// Reads calibration bytes from exf_adjust_temperature, one byte per index. 0xffff reads
        /// all MAX_NUM_TARATURE bytes.
        /// </summary>
        public bool LeggiVettoreTarature(ref general.Tag_RAM_Globale _ram, int quale)
        {
            System.Text.ASCIIEncoding ae = new System.Text.ASCIIEncoding();
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] buffer = new byte[general.MAX_NUM_TARATURE];
                if (read_d_d(ref buffer, general.MAX_NUM_TARATURE, mappaRam.exf_adjust_temperature, general.MAX_NUM_TARATURE, 0xFF) == 0)
                {
                    _ram.VettoreTarature = (byte[])buffer.Clone();
                }
                else
                    return false;
            }
            else
            {
                byte[] buffer = new byte[1];
                if (read_d_d(ref buffer, 1, (mappaRam.exf_adjust_temperature) + quale, 1, 0xFF) == 0)
                {
                    _ram.VettoreTarature[quale] = (byte)buffer[0];
                }
                else
                    return false;

            }
            return true;


        }
        /// <summary>
        /// Writes calibration bytes using the same layout as LeggiVettoreTarature. A single index
        /// writes one byte at exf_adjust_temperature + quale.
        /// </summary>
        public bool ScriviVettoreTarature(ref general.Tag_RAM_Globale _ram, int quale)
        {
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] buffer = new byte[general.MAX_NUM_TARATURE];
                buffer = (byte[])_ram.VettoreTarature.Clone();
                if (write_d_d(buffer, general.MAX_NUM_TARATURE, mappaRam.exf_adjust_temperature, general.MAX_NUM_TARATURE, 0xFF) == 0)
                    return true;
                else
                    return false;

            }
            else
            {
                byte[] buffer = new byte[1];
                buffer[0] = _ram.VettoreTarature[quale];
                if (write_d_d(buffer, 1, mappaRam.exf_adjust_temperature + (quale), 1, 0xFF) == 0)
                    return true;
                else
                    return false;
            }
        }
        /// <summary>
        /// Reads the proximity presence bitmap, one bit per reader, from eep_disp_presenti.
        /// </summary>
        public bool LeggiProxiConfigurati(ref general.Tag_RAM_Globale _ram)
        {
            byte[] buffer = new byte[8];
            // devPro is 8 bytes so ToUInt64 always has a full word to read. Bytes beyond
            // MAX_NUM_STRUCT_PROXI_PRESENTI stay 0, which leaves the high bits clear. That count
            // must not exceed 8.
            byte[] devPro = new byte[8];
            int eep_addr = mappaRam.eep_disp_presenti;
            if (read_d_d(ref buffer, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, eep_addr, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, 0xFF) == 0)
            {
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI; i++)
                    devPro[i] = buffer[i];
                _ram.DevPresenti.Proxi = BitConverter.ToUInt64(devPro, 0);
            }
            else
                return false;

            return true;
        }
        /// <summary>
        /// 0xffff overwrites the whole presence bitmap with DevPresenti.Proxi. Any other quale only
        /// sets bit quale in the bitmap read from the panel. This path never clears a bit.
        /// </summary>
        public bool ScriviConfigurazioneProxi(ref general.Tag_RAM_Globale _ram, int quale)
        {
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI];
                byte[] data = new byte[8];
                data = BitConverter.GetBytes(_ram.DevPresenti.Proxi);
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI; i++)
                    buffer[i] = data[i];

                int eep_addr = mappaRam.eep_disp_presenti;
                if (write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, eep_addr, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, 0xFF) == 0)
                    return true;
                else
                    return false;

            }
            else
            {
                byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI];
                byte[] data = new byte[8];

                int eep_addr = mappaRam.eep_disp_presenti;
                // Read-modify-write keeps the other readers' bits. If the read fails, prova stays
                // 0, so the written bitmap holds only bit quale.
                byte risultato = read_d_d(ref buffer, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, eep_addr, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, 0xFF);
                UInt64 prova = 0x0;
                if (risultato == 0)
                {
                    for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI; i++)
                        data[i] = buffer[i];
                    // Bytes 6 and 7 are zeroed, so bits 48–63 from the panel never take part in
                    // the result.
                    data[6] = 0x00;
                    data[7] = 0x00;
                    prova = BitConverter.ToUInt64(data, 0);
                }

                prova = myLib.general.SetBit64(prova, (byte)quale, true);
                data = BitConverter.GetBytes(prova);
                // Only the low MAX_NUM_STRUCT_PROXI_PRESENTI bytes of the 64-bit value are written
                // back. For example, with 6 bytes, quale 3 turns 0x01 into 0x09.
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI; i++)
                    buffer[i] = data[i];

                if (write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, eep_addr, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, 0xFF) == 0)
                    return true;
                else
                    return false;
            }
        }
        /// <summary>
        /// Reads proximity reader records. Each record is MAX_NUM_DATI_PROXI bytes, with 20 bytes
        /// decoded: aree as 4 little-endian bytes, then tipo and parametro as 16-bit little-endian
        /// pairs for red, yellow, green and blue.
        /// </summary>
        public bool LeggiProxi(ref general.Tag_RAM_Globale _ram, int quale)
        {
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_PROXI];
                if (read_d_d(ref buffer, mappaRam.MAX_NUM_STRUCT_PROXI, mappaRam.exf_prg_proxi, mappaRam.MAX_NUM_STRUCT_PROXI, 0xFF) == 0)
                {
                    // The loop bound is _MAX_NUM_PROXI, while ScriviProxi loops to
                    // general.MAX_NUM_PROXI.
                    for (byte i = 0; i < _MAX_NUM_PROXI; i++)
                    {

                        _ram.proxi[i].aree = (UInt32)((buffer[i * general.MAX_NUM_DATI_PROXI]) + (buffer[(i * general.MAX_NUM_DATI_PROXI) + 1] << 8) + (buffer[(i * general.MAX_NUM_DATI_PROXI) + 2] << 16) + (buffer[(i * general.MAX_NUM_DATI_PROXI) + 3] << 24));
                        // tipo is read as 16 bits, but writers store only its low byte followed by
                        // 0. A round trip therefore keeps only values up to 255.
                        _ram.proxi[i].mod_ins_rosso.tipo = (UInt16)((buffer[(i * general.MAX_NUM_DATI_PROXI) + 4]) + (buffer[(i * general.MAX_NUM_DATI_PROXI) + 5] << 8));
                        _ram.proxi[i].mod_ins_rosso.parametro = (UInt16)((buffer[(i * general.MAX_NUM_DATI_PROXI) + 6]) + (buffer[(i * general.MAX_NUM_DATI_PROXI) + 7] << 8));
                        _ram.proxi[i].mod_ins_giallo.tipo = (UInt16)((buffer[(i * general.MAX_NUM_DATI_PROXI) + 8]) + (buffer[(i * general.MAX_NUM_DATI_PROXI) + 9] << 8));
                        _ram.proxi[i].mod_ins_giallo.parametro = (UInt16)((buffer[(i * general.MAX_NUM_DATI_PROXI) + 10]) + (buffer[(i * general.MAX_NUM_DATI_PROXI) + 11] << 8));
                        _ram.proxi[i].mod_ins_verde.tipo = (UInt16)((buffer[(i * general.MAX_NUM_DATI_PROXI) + 12]) + (buffer[(i * general.MAX_NUM_DATI_PROXI) + 13] << 8));
                        _ram.proxi[i].mod_ins_verde.parametro = (UInt16)((buffer[(i * general.MAX_NUM_DATI_PROXI) + 14]) + (buffer[(i * general.MAX_NUM_DATI_PROXI) + 15] << 8));
                        _ram.proxi[i].mod_ins_blu.tipo = (UInt16)((buffer[(i * general.MAX_NUM_DATI_PROXI) + 16]) + (buffer[(i * general.MAX_NUM_DATI_PROXI) + 17] << 8));
                        _ram.proxi[i].mod_ins_blu.parametro = (UInt16)((buffer[(i * general.MAX_NUM_DATI_PROXI) + 18]) + (buffer[(i * general.MAX_NUM_DATI_PROXI) + 19] << 8));

                    }
                }
                else
                    return false;
            }
            else
            {
                byte[] buffer = new byte[general.MAX_NUM_DATI_PROXI];

                // A single reader is read from exf_prg_proxi + MAX_NUM_DATI_PROXI * quale, the
                // same offset ScriviProxi uses.
                if (read_d_d(ref buffer, general.MAX_NUM_DATI_PROXI, mappaRam.exf_prg_proxi + (general.MAX_NUM_DATI_PROXI) * quale, general.MAX_NUM_DATI_PROXI, 0xFF) == 0)
                {
                    _ram.proxi[quale].aree = Convert.ToUInt32(buffer[0]) + (Convert.ToUInt32((UInt32)buffer[1]) << 8) + (Convert.ToUInt32((UInt32)buffer[2]) << 16) + (Convert.ToUInt32((UInt32)buffer[3]) << 24);
                    _ram.proxi[quale].mod_ins_rosso.tipo = (UInt16)(buffer[0 + 4] + (UInt16)(buffer[0 + 5] << 8));
                    _ram.proxi[quale].mod_ins_rosso.parametro = (UInt16)(buffer[0 + 6] + (UInt16)(buffer[0 + 7] << 8));
                    _ram.proxi[quale].mod_ins_giallo.tipo = (UInt16)(buffer[0 + 8] + (UInt16)(buffer[0 + 9] << 8));
                    _ram.proxi[quale].mod_ins_giallo.parametro = (UInt16)(buffer[0 + 10] + (UInt16)(buffer[0 + 11] << 8));
                    _ram.proxi[quale].mod_ins_verde.tipo = (UInt16)(buffer[0 + 12] + (UInt16)(buffer[0 + 13] << 8));
                    _ram.proxi[quale].mod_ins_verde.parametro = (UInt16)(buffer[0 + 14] + (UInt16)(buffer[0 + 15] << 8));
                    _ram.proxi[quale].mod_ins_blu.tipo = (UInt16)(buffer[0 + 16] + (UInt16)(buffer[0 + 17] << 8));
                    _ram.proxi[quale].mod_ins_blu.parametro = (UInt16)(buffer[0 + 18] + (UInt16)(buffer[0 + 19] << 8));
                }
                else
                    return false;

            }

            return true;
        }
        /// <summary>
        /// Writes proximity reader records in the layout read by LeggiProxi. 0xffff writes all
        /// records in one transfer.
        /// </summary>
        public bool ScriviProxi(ref general.Tag_RAM_Globale _ram, int quale)
        {
            if (quale == general.LEGGI_TUTTI)
            {
                // copia tutte le configurazioni
                byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_PROXI];
                for (byte i = 0; i < general.MAX_NUM_PROXI; i++)
                {
                    buffer[(i * general.MAX_NUM_DATI_PROXI)] = (byte)(_ram.proxi[i].aree & 0x000000ff);
                    buffer[(i * general.MAX_NUM_DATI_PROXI) + 1] = (byte)((_ram.proxi[i].aree & 0x0000ff00) >> 8);
                    buffer[(i * general.MAX_NUM_DATI_PROXI) + 2] = (byte)((_ram.proxi[i].aree & 0x00ff0000) >> 16);
                    buffer[(i * general.MAX_NUM_DATI_PROXI) + 3] = (byte)((_ram.proxi[i].aree & 0xff000000) >> 24);
                    buffer[(i * general.MAX_NUM_DATI_PROXI) + 4] = (byte)_ram.proxi[i].mod_ins_rosso.tipo;
                    // Byte 5 is written as 0 to fill the high byte of the 16-bit tipo field. The
                    // same applies to bytes 9, 13 and 17.
                    buffer[(i * general.MAX_NUM_DATI_PROXI) + 5] = 0;
                    buffer[(i * general.MAX_NUM_DATI_PROXI) + 6] = (byte)_ram.proxi[i].mod_ins_rosso.parametro;
                    buffer[(i * general.MAX_NUM_DATI_PROXI) + 7] = (byte)(_ram.proxi[i].mod_ins_rosso.parametro >> 8);

                    buffer[(i * general.MAX_NUM_DATI_PROXI) + 8] = (byte)_ram.proxi[i].mod_ins_giallo.tipo;
                    buffer[(i * general.MAX_NUM_DATI_PROXI) + 9] = 0;
                    buffer[(i * general.MAX_NUM_DATI_PROXI) + 10] = (byte)_ram.proxi[i].mod_ins_giallo.parametro;
                    buffer[(i * general.MAX_NUM_DATI_PROXI) + 11] = (byte)(_ram.proxi[i].mod_ins_giallo.parametro >> 8);
                    buffer[(i * general.MAX_NUM_DATI_PROXI) + 12] = (byte)_ram.proxi[i].mod_ins_verde.tipo;
                    buffer[(i * general.MAX_NUM_DATI_PROXI) + 13] = 0;
                    buffer[(i * general.MAX_NUM_DATI_PROXI) + 14] = (byte)_ram.proxi[i].mod_ins_verde.parametro;
                    buffer[(i * general.MAX_NUM_DATI_PROXI) + 15] = (byte)(_ram.proxi[i].mod_ins_verde.parametro >> 8);
                    buffer[(i * general.MAX_NUM_DATI_PROXI) + 16] = (byte)_ram.proxi[i].mod_ins_blu.tipo;
                    buffer[(i * general.MAX_NUM_DATI_PROXI) + 17] = 0;
                    buffer[(i * general.MAX_NUM_DATI_PROXI) + 18] = (byte)_ram.proxi[i].mod_ins_blu.parametro;
                    buffer[(i * general.MAX_NUM_DATI_PROXI) + 19] = (byte)(_ram.proxi[i].mod_ins_blu.parametro >> 8);
                }
                if (write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_PROXI, mappaRam.exf_prg_proxi, mappaRam.MAX_NUM_STRUCT_PROXI, 0xFF) == 0)
                    return true;
                else
                    return false;
            }
            else
            {
                // copia una singola configurazione
                byte[] buffer = new byte[general.MAX_NUM_DATI_PROXI];
                buffer[0] = (byte)(_ram.proxi[quale].aree & 0x000000ff);
                buffer[1] = (byte)((_ram.proxi[quale].aree & 0x0000ff00) >> 8);
                buffer[2] = (byte)((_ram.proxi[quale].aree & 0x00ff0000) >> 16);
                buffer[3] = (byte)((_ram.proxi[quale].aree & 0xff000000) >> 24);
                buffer[4] = (byte)_ram.proxi[quale].mod_ins_rosso.tipo;
                buffer[5] = 0;
                buffer[6] = (byte)_ram.proxi[quale].mod_ins_rosso.parametro;
                buffer[7] = (byte)(_ram.proxi[quale].mod_ins_rosso.parametro >> 8);

                buffer[8] = (byte)_ram.proxi[quale].mod_ins_giallo.tipo;
                buffer[9] = 0;
                buffer[10] = (byte)_ram.proxi[quale].mod_ins_giallo.parametro;
                buffer[11] = (byte)(_ram.proxi[quale].mod_ins_giallo.parametro >> 8);
                buffer[12] = (byte)_ram.proxi[quale].mod_ins_verde.tipo;
                buffer[13] = 0;
                buffer[14] = (byte)_ram.proxi[quale].mod_ins_verde.parametro;
                buffer[15] = (byte)(_ram.proxi[quale].mod_ins_verde.parametro >> 8);
                buffer[16] = (byte)_ram.proxi[quale].mod_ins_blu.tipo;
                buffer[17] = 0;
                buffer[18] = (byte)_ram.proxi[quale].mod_ins_blu.parametro;
                buffer[19] = (byte)(_ram.proxi[quale].mod_ins_blu.parametro >> 8);

                if (write_d_d(buffer, general.MAX_NUM_DATI_PROXI, mappaRam.exf_prg_proxi + (general.MAX_NUM_DATI_PROXI) * quale, general.MAX_NUM_DATI_PROXI, 0xFF) == 0)
                    return true;
                else
                    return false;
            }
        }
        /// <summary>
        /// The expander presence bytes sit right after the proximity bitmap, at eep_disp_presenti +
        /// MAX_NUM_STRUCT_PROXI_PRESENTI.
        /// </summary>
        public bool LeggiExpanderConfigurati(ref general.Tag_RAM_Globale _ram)
        {
            byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI];
            int eep_addr = mappaRam.eep_disp_presenti + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI;
            if (read_d_d(ref buffer, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, eep_addr, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, 0xFF) == 0)
            {
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI; i++)
                    _ram.DevPresenti.Expander[i] = buffer[i];
            }
            else
                return false;

            return true;
        }
        /// <summary>
        /// 0xffff copies DevPresenti.Expander as it is. Any other quale reads the panel bytes, sets
        /// bit quale and writes them back, keeping the other bits.
        /// </summary>
        public bool ScriviConfigurazioneExpander(ref general.Tag_RAM_Globale _ram, int quale)
        {
            
            int eep_addr = mappaRam.eep_disp_presenti + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI;
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI];
                byte[] data = new byte[8];
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI; i++)
                    buffer[i] =_ram.DevPresenti.Expander[i];
                if (write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, eep_addr, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, 0xFF) == 0)
                    return true;
                else
                    return false;

            }
            else
            {
                byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI];
                byte[] data = new byte[8];
                byte risultato = read_d_d(ref buffer, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, eep_addr, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, 0xFF);
                UInt64 prova=0x0;
                // If the read fails, prova stays 0, so only bit quale is written.
                if (risultato == 0)
                {
                    // Both this copy and the copy-back below use MAX_NUM_STRUCT_PROXI_PRESENTI as
                    // their length, while the transfer length is MAX_NUM_STRUCT_EXPANDER_PRESENTI.
                    for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI; i++)
                        data[i] = buffer[i];
                    data[6] = 0x00;
                    data[7] = 0x00;
                    prova = BitConverter.ToUInt64(data, 0);
                }

                prova = myLib.general.SetBit64(prova,(byte) quale, true);
                data = BitConverter.GetBytes(prova);
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI; i++)
                    buffer[i] = data[i];

                if (write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, eep_addr, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, 0xFF) == 0)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Reads one option byte per expansion module from eep_opt_exp. 0xffff reads
        /// MAX_NUM_EXPANDER bytes.
        /// </summary>
        public bool LeggiVettoreOpzioniEspansioni(ref general.Tag_RAM_Globale _ram,  int quale)
        {
            System.Text.ASCIIEncoding ae = new System.Text.ASCIIEncoding();
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] buffer = new byte[general.MAX_NUM_EXPANDER];
                if (read_d_d(ref buffer, general.MAX_NUM_EXPANDER, mappaRam.eep_opt_exp, general.MAX_NUM_EXPANDER, 0xFF) == 0)
                {
                    _ram.VettoreOpzioniEspansioni =(byte[])buffer.Clone();
                }
                else
                    return false;
            }
            else
            {
                byte[] buffer = new byte[1];
                if (read_d_d(ref buffer, 1, (mappaRam.eep_opt_exp) + quale, 1, 0xFF) == 0)
                {
                    _ram.VettoreOpzioniEspansioni[quale] = buffer[0];
                }
                else
                    return false;

            }
            return true;


        }
        /// <summary>
        /// Writes expansion option bytes using the same addressing as the reader: eep_opt_exp +
        /// quale for a single module.
        /// </summary>
        public bool ScriviVettoreOpzioniEspansioni(ref general.Tag_RAM_Globale _ram,int quale)
        {
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] buffer = new byte[general.MAX_NUM_EXPANDER];
                buffer = (byte[])_ram.VettoreOpzioniEspansioni.Clone();
                if (write_d_d(buffer, general.MAX_NUM_EXPANDER, mappaRam.eep_opt_exp, general.MAX_NUM_EXPANDER, 0xFF) == 0)
                    return true;
                else
                    return false;
            }
            else
            {
                byte[] buffer = new byte[1];
                buffer[0] = _ram.VettoreOpzioniEspansioni[quale];
                if (write_d_d(buffer, 1, mappaRam.eep_opt_exp + (quale), 1, 0xFF) == 0)
                    return true;
                else
                    return false;

            }

        }
        /// <summary>
        /// The siren presence bytes follow the proximity, expander and keypad presence blocks, so
        /// all three lengths feed into the address.
        /// </summary>
        public bool LeggiSireneConfigurate(ref general.Tag_RAM_Globale _ram)
        {
            byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI];
            byte[] _Sirene = new byte[8];
            int eep_addr = mappaRam.eep_disp_presenti +mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI+mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI+mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI;
            if (read_d_d(ref buffer, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI, eep_addr, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI, 0xFF) == 0)
            {
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI; i++)
                    _Sirene[i] = buffer[i];
                // Only the first two bytes make up Sirene. Any further bytes read are dropped.
                _ram.DevPresenti.Sirene = BitConverter.ToUInt16(_Sirene, 0);
            }
            else
                return false;

            return true;
        }
        /// <summary>
        /// Writes DevPresenti.Sirene to eep_sirene_presenti. devSir holds 2 bytes, so
        /// MAX_NUM_STRUCT_SIRENE_PRESENTI must not exceed 2.
        /// </summary>
        public bool ScriviConfigurazioneSirene( general.Tag_RAM_Globale _ram)
        {
            byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI];
            byte[] devSir = new byte[2];
            devSir = BitConverter.GetBytes(_ram.DevPresenti.Sirene);
            for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI; i++)
                buffer[i] = devSir[i];

            // The write address comes from eep_sirene_presenti, while LeggiSireneConfigurate
            // computes its address from the preceding block lengths. Both must point to the same
            // place.
            if (write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI, mappaRam.eep_sirene_presenti, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI, 0xFF) == 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Sets one siren's bit in the installed-sirens mask and writes the mask back. If quale is
        /// 0xffff, it writes the whole mask from _ram.DevPresenti.Sirene instead. Returns true only
        /// when write_d_d returns 0.
        /// </summary>
        public bool ScriviConfigurazioneSirene(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte[] byBuffer;
            byte[] _word = new byte[2];
            int change_val;

            // 0xffff means "all sirens". Any other value is a single siren index, used as a bit
            // number of a 16-bit mask.
            if (quale == general.LEGGI_TUTTI)
            {
                byBuffer = new byte[mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI];
                _word = new byte[2];
                // BitConverter follows the machine's byte order. On little-endian Windows, a mask
                // of 0x0005 becomes the bytes 05 00, low byte first.
                _word = BitConverter.GetBytes(_ram.DevPresenti.Sirene);

                // _word holds exactly 2 bytes, so MAX_NUM_STRUCT_SIRENE_PRESENTI must not be more
                // than 2, or this copy runs past the end of _word.
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI; i++)
                {
                    byBuffer[i] = _word[i];
                }
                // This address is the start of the installed-devices area plus the sizes of the
                // proximity, expander and keypad blocks that come before the sirens block in the
                // panel's memory.
                change_val = mappaRam.eep_disp_presenti + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI + mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI + mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI;

                if (write_d_d(byBuffer, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI, change_val, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI) == 0)
                    return true;
                else
                    return false;
            }

            byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI];
            byte[] word = new byte[2];

            // The single-siren path reads the current mask first, so the bits of the other sirens
            // keep their values when one bit is set.
            byte ris = read_d_d(ref buffer, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI, mappaRam.eep_sirene_presenti, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI);
            ushort _b = 0;

            if (ris == 0)
            {
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI; i++)
                {
                    // word has 2 bytes, which is what ToUInt16 needs. The same limit of at most 2
                    // applies to MAX_NUM_STRUCT_SIRENE_PRESENTI here.
                    word[i] = buffer[i];
                }
                _b = BitConverter.ToUInt16(word, 0);
                // This only sets the bit to true. The cast to byte keeps the low 8 bits of quale.
                // For example, quale 3 on mask 0x0001 gives 0x0009.
                _b = myLib.general.SetBit16(_b, (byte)quale, true);
                word = BitConverter.GetBytes(_b);
            }

            for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI; i++)
            {
                buffer[i] = word[i];
            }
            if (write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI, mappaRam.eep_sirene_presenti, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI) == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Sends the LED and disable settings of one siren, or of all sirens when quale is 0xffff.
        /// Each siren takes a 40-byte record starting at exf_prg_sirena. Only bytes 0 to 29 are
        /// filled, and the remaining 10 are sent as zero.
        /// </summary>
        public bool ScriviLedSirena(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // configurazione delle sirene (nonchè attivazione delle stesse via RAM)

            byte[] buffer;
            byte i;

            if (quale == general.LEGGI_TUTTI)
            {
                buffer = new byte[mappaRam.MAX_NUM_STRUCT_LED_SIRENE];

                // The record layout is: green LED slots 0 to 4 in bytes 0 to 9, red slots 0 to 4
                // in bytes 10 to 19, and siren-off slots 0 to 4 in bytes 20 to 29. Each slot is 16
                // bits, low byte first. For example, 0x1234 becomes 34 then 12.
                for (i = 0; i < general.MAX_NUM_SIRENE; i++)
                {
                    //VERDE

                    buffer[0 + (i * 40)] = (byte)(_ram.sirenaled[i].led_verde[0].evento_polarita & 0xff);
                    // The siren at index i starts at byte i*40. Green slot 0 of siren 2 is
                    // therefore at bytes 80 and 81.
                    buffer[1 + (i * 40)] = (byte)((_ram.sirenaled[i].led_verde[0].evento_polarita & 0xff00) >> 8);

                    buffer[2 + (i * 40)] = (byte)(_ram.sirenaled[i].led_verde[1].evento_polarita & 0xff);
                    buffer[3 + (i * 40)] = (byte)((_ram.sirenaled[i].led_verde[1].evento_polarita & 0xff00) >> 8);

                    buffer[4 + (i * 40)] = (byte)(_ram.sirenaled[i].led_verde[2].evento_polarita & 0xff);
                    buffer[5 + (i * 40)] = (byte)((_ram.sirenaled[i].led_verde[2].evento_polarita & 0xff00) >> 8);

                    buffer[6 + (i * 40)] = (byte)(_ram.sirenaled[i].led_verde[3].evento_polarita & 0xff);
                    buffer[7 + (i * 40)] = (byte)((_ram.sirenaled[i].led_verde[3].evento_polarita & 0xff00) >> 8);

                    buffer[8 + (i * 40)] = (byte)(_ram.sirenaled[i].led_verde[4].evento_polarita & 0xff);
                    buffer[9 + (i * 40)] = (byte)((_ram.sirenaled[i].led_verde[4].evento_polarita & 0xff00) >> 8);

                    //ROSSO

                    buffer[10 + (i * 40)] = (byte)(_ram.sirenaled[i].led_rosso[0].evento_polarita & 0xff);
                    buffer[11 + (i * 40)] = (byte)((_ram.sirenaled[i].led_rosso[0].evento_polarita & 0xff00) >> 8);

                    buffer[12 + (i * 40)] = (byte)(_ram.sirenaled[i].led_rosso[1].evento_polarita & 0xff);
                    buffer[13 + (i * 40)] = (byte)((_ram.sirenaled[i].led_rosso[1].evento_polarita & 0xff00) >> 8);

                    buffer[14 + (i * 40)] = (byte)(_ram.sirenaled[i].led_rosso[2].evento_polarita & 0xff);
                    buffer[15 + (i * 40)] = (byte)((_ram.sirenaled[i].led_rosso[2].evento_polarita & 0xff00) >> 8);

                    buffer[16 + (i * 40)] = (byte)(_ram.sirenaled[i].led_rosso[3].evento_polarita & 0xff);
                    buffer[17 + (i * 40)] = (byte)((_ram.sirenaled[i].led_rosso[3].evento_polarita & 0xff00) >> 8);

                    buffer[18 + (i * 40)] = (byte)(_ram.sirenaled[i].led_rosso[4].evento_polarita & 0xff);
                    buffer[19 + (i * 40)] = (byte)((_ram.sirenaled[i].led_rosso[4].evento_polarita & 0xff00) >> 8);

                    //DISATTIVA SIRENA

                    buffer[20 + (i * 40)] = (byte)(_ram.sirenaled[i].sirena_off[0].evento_polarita & 0xff);
                    buffer[21 + (i * 40)] = (byte)((_ram.sirenaled[i].sirena_off[0].evento_polarita & 0xff00) >> 8);

                    buffer[22 + (i * 40)] = (byte)(_ram.sirenaled[i].sirena_off[1].evento_polarita & 0xff);
                    buffer[23 + (i * 40)] = (byte)((_ram.sirenaled[i].sirena_off[1].evento_polarita & 0xff00) >> 8);

                    buffer[24 + (i * 40)] = (byte)(_ram.sirenaled[i].sirena_off[2].evento_polarita & 0xff);
                    buffer[25 + (i * 40)] = (byte)((_ram.sirenaled[i].sirena_off[2].evento_polarita & 0xff00) >> 8);

                    buffer[26 + (i * 40)] = (byte)(_ram.sirenaled[i].sirena_off[3].evento_polarita & 0xff);
                    buffer[27 + (i * 40)] = (byte)((_ram.sirenaled[i].sirena_off[3].evento_polarita & 0xff00) >> 8);

                    buffer[28 + (i * 40)] = (byte)(_ram.sirenaled[i].sirena_off[4].evento_polarita & 0xff);
                    buffer[29 + (i * 40)] = (byte)((_ram.sirenaled[i].sirena_off[4].evento_polarita & 0xff00) >> 8);
                }

                if (write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_LED_SIRENE, mappaRam.exf_prg_sirena, mappaRam.MAX_NUM_STRUCT_LED_SIRENE) == 0)
                    return true;
                else
                    return false;
            }
            else
            {
                // The single-siren record uses the same layout as one 40-byte slice of the full
                // block.
                buffer = new byte[40];

                //VERDE

                buffer[0] = (byte)(_ram.sirenaled[quale].led_verde[0].evento_polarita & 0xff);
                buffer[1] = (byte)((_ram.sirenaled[quale].led_verde[0].evento_polarita & 0xff00) >> 8);

                buffer[2] = (byte)(_ram.sirenaled[quale].led_verde[1].evento_polarita & 0xff);
                buffer[3] = (byte)((_ram.sirenaled[quale].led_verde[1].evento_polarita & 0xff00) >> 8);

                buffer[4] = (byte)(_ram.sirenaled[quale].led_verde[2].evento_polarita & 0xff);
                buffer[5] = (byte)((_ram.sirenaled[quale].led_verde[2].evento_polarita & 0xff00) >> 8);

                buffer[6] = (byte)(_ram.sirenaled[quale].led_verde[3].evento_polarita & 0xff);
                buffer[7] = (byte)((_ram.sirenaled[quale].led_verde[3].evento_polarita & 0xff00) >> 8);

                buffer[8] = (byte)(_ram.sirenaled[quale].led_verde[4].evento_polarita & 0xff);
                buffer[9] = (byte)((_ram.sirenaled[quale].led_verde[4].evento_polarita & 0xff00) >> 8);

                //ROSSO

                buffer[10] = (byte)(_ram.sirenaled[quale].led_rosso[0].evento_polarita & 0xff);
                buffer[11] = (byte)((_ram.sirenaled[quale].led_rosso[0].evento_polarita & 0xff00) >> 8);

                buffer[12] = (byte)(_ram.sirenaled[quale].led_rosso[1].evento_polarita & 0xff);
                buffer[13] = (byte)((_ram.sirenaled[quale].led_rosso[1].evento_polarita & 0xff00) >> 8);

                buffer[14] = (byte)(_ram.sirenaled[quale].led_rosso[2].evento_polarita & 0xff);
                buffer[15] = (byte)((_ram.sirenaled[quale].led_rosso[2].evento_polarita & 0xff00) >> 8);

                buffer[16] = (byte)(_ram.sirenaled[quale].led_rosso[3].evento_polarita & 0xff);
                buffer[17] = (byte)((_ram.sirenaled[quale].led_rosso[3].evento_polarita & 0xff00) >> 8);

                buffer[18] = (byte)(_ram.sirenaled[quale].led_rosso[4].evento_polarita & 0xff);
                buffer[19] = (byte)((_ram.sirenaled[quale].led_rosso[4].evento_polarita & 0xff00) >> 8);

                //DISATTIVA SIRENA

                buffer[20] = (byte)(_ram.sirenaled[quale].sirena_off[0].evento_polarita & 0xff);
                buffer[21] = (byte)((_ram.sirenaled[quale].sirena_off[0].evento_polarita & 0xff00) >> 8);

                buffer[22] = (byte)(_ram.sirenaled[quale].sirena_off[1].evento_polarita & 0xff);
                buffer[23] = (byte)((_ram.sirenaled[quale].sirena_off[1].evento_polarita & 0xff00) >> 8);

                buffer[24] = (byte)(_ram.sirenaled[quale].sirena_off[2].evento_polarita & 0xff);
                buffer[25] = (byte)((_ram.sirenaled[quale].sirena_off[2].evento_polarita & 0xff00) >> 8);

                buffer[26] = (byte)(_ram.sirenaled[quale].sirena_off[3].evento_polarita & 0xff);
                buffer[27] = (byte)((_ram.sirenaled[quale].sirena_off[3].evento_polarita & 0xff00) >> 8);

                buffer[28] = (byte)(_ram.sirenaled[quale].sirena_off[4].evento_polarita & 0xff);
                buffer[29] = (byte)((_ram.sirenaled[quale].sirena_off[4].evento_polarita & 0xff00) >> 8);


                // The target address is the siren's own slice. Siren 3 is written at
                // exf_prg_sirena + 120.
                if (write_d_d(buffer, 40, mappaRam.exf_prg_sirena + (quale * 40), 40) == 0)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Reads the LED and disable settings back into _ram, using the same 40-byte-per-siren
        /// layout that ScriviLedSirena writes. On a failed read it returns false before any field
        /// is changed.
        /// </summary>
        public bool LeggiLedSirena(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte[] buffer;
            byte i;

            if (quale == general.LEGGI_TUTTI)
            {
                buffer = new byte[mappaRam.MAX_NUM_STRUCT_LED_SIRENE];

                if (read_d_d(ref buffer, mappaRam.MAX_NUM_STRUCT_LED_SIRENE, mappaRam.exf_prg_sirena, mappaRam.MAX_NUM_STRUCT_LED_SIRENE) == 0)
                {
                    // Each 16-bit value is rebuilt as low byte plus high byte shifted by 8. The
                    // bytes 34 and 12 give 0x1234, which reverses the split done on write.
                    for (i = 0; i < _MAX_NUM_SIRENE; i++)
                    {
                        //VERDE
                        _ram.sirenaled[i].led_verde[0].evento_polarita = (ushort)(buffer[0 + (i * 40)] + (buffer[1 + (i * 40)] <<8));
                        _ram.sirenaled[i].led_verde[1].evento_polarita = (ushort)(buffer[2 + (i * 40)] + (buffer[3 + (i * 40)] <<8));
                        _ram.sirenaled[i].led_verde[2].evento_polarita = (ushort)(buffer[4 + (i * 40)] + (buffer[5 + (i * 40)] <<8));
                        _ram.sirenaled[i].led_verde[3].evento_polarita = (ushort)(buffer[6 + (i * 40)] + (buffer[7 + (i * 40)] <<8));
                        _ram.sirenaled[i].led_verde[4].evento_polarita = (ushort)(buffer[8 + (i * 40)] + (buffer[9 + (i * 40)] <<8));

                        //ROSSO
                        _ram.sirenaled[i].led_rosso[0].evento_polarita = (ushort)(buffer[10 + (i * 40)] + (buffer[11 + (i * 40)] <<8));
                        _ram.sirenaled[i].led_rosso[1].evento_polarita = (ushort)(buffer[12 + (i * 40)] + (buffer[13 + (i * 40)] <<8));
                        _ram.sirenaled[i].led_rosso[2].evento_polarita = (ushort)(buffer[14 + (i * 40)] + (buffer[15 + (i * 40)] <<8));
                        _ram.sirenaled[i].led_rosso[3].evento_polarita = (ushort)(buffer[16 + (i * 40)] + (buffer[17 + (i * 40)] <<8));
                        _ram.sirenaled[i].led_rosso[4].evento_polarita = (ushort)(buffer[18 + (i * 40)] + (buffer[19 + (i * 40)] <<8));

                        //DISATTIVA SIRENA
                        _ram.sirenaled[i].sirena_off[0].evento_polarita = (ushort)(buffer[20 + (i * 40)] + (buffer[21 + (i * 40)] <<8));
                        _ram.sirenaled[i].sirena_off[1].evento_polarita = (ushort)(buffer[22 + (i * 40)] + (buffer[23 + (i * 40)] <<8));
                        _ram.sirenaled[i].sirena_off[2].evento_polarita = (ushort)(buffer[24 + (i * 40)] + (buffer[25 + (i * 40)] <<8));
                        _ram.sirenaled[i].sirena_off[3].evento_polarita = (ushort)(buffer[26 + (i * 40)] + (buffer[27 + (i * 40)] <<8));
                        _ram.sirenaled[i].sirena_off[4].evento_polarita = (ushort)(buffer[28 + (i * 40)] + (buffer[29 + (i * 40)] <<8));
                    }
                }
                else
                    return false;
            }
            else
            {
                buffer = new byte[40];
                // The single-siren read uses the offset quale*40, the same as the single-siren
                // write.
                if (read_d_d(ref buffer, 40, mappaRam.exf_prg_sirena + (quale * 40), 40) == 0)
                {
                    //VERDE
                    _ram.sirenaled[quale].led_verde[0].evento_polarita = (ushort)(buffer[0] + (buffer[1] << 8));
                    _ram.sirenaled[quale].led_verde[1].evento_polarita = (ushort)(buffer[2] + (buffer[3] << 8));
                    _ram.sirenaled[quale].led_verde[2].evento_polarita = (ushort)(buffer[4] + (buffer[5] << 8));
                    _ram.sirenaled[quale].led_verde[3].evento_polarita = (ushort)(buffer[6] + (buffer[7] << 8));
                    _ram.sirenaled[quale].led_verde[4].evento_polarita = (ushort)(buffer[8] + (buffer[9] << 8));

                    //ROSSO
                    _ram.sirenaled[quale].led_rosso[0].evento_polarita = (ushort)(buffer[10] + (buffer[11] << 8));
                    _ram.sirenaled[quale].led_rosso[1].evento_polarita = (ushort)(buffer[12] + (buffer[13] << 8));
                    _ram.sirenaled[quale].led_rosso[2].evento_polarita = (ushort)(buffer[14] + (buffer[15] << 8));
                    _ram.sirenaled[quale].led_rosso[3].evento_polarita = (ushort)(buffer[16] + (buffer[17] << 8));
                    _ram.sirenaled[quale].led_rosso[4].evento_polarita = (ushort)(buffer[18] + (buffer[19] << 8));

                    //DISATTIVA SIRENA
                    _ram.sirenaled[quale].sirena_off[0].evento_polarita = (ushort)(buffer[20] + (buffer[21] << 8));
                    _ram.sirenaled[quale].sirena_off[1].evento_polarita = (ushort)(buffer[22] + (buffer[23] << 8));
                    _ram.sirenaled[quale].sirena_off[2].evento_polarita = (ushort)(buffer[24] + (buffer[25] << 8));
                    _ram.sirenaled[quale].sirena_off[3].evento_polarita = (ushort)(buffer[26] + (buffer[27] << 8));
                    _ram.sirenaled[quale].sirena_off[4].evento_polarita = (ushort)(buffer[28] + (buffer[29] << 8));

                }
                else
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Reads the siren patterns. The first 10 always come from exf_pattern_sirena. On firmware
        /// 4.02 or later, the patterns after those come from a second block at
        /// exf_pattern_sirena_2.
        /// </summary>
        public bool LeggiPatternSirene(ref general.Tag_RAM_Globale _ram)
        {
            byte read_d_d1 = 0xff;
            byte[] buffer = new byte[general.MAX_NUM_DATI_PATTERN * 10];         // primi 10 pattern
            byte[] buffer2 = new byte[mappaRam.MAX_NUM_STRUCT_PATTERN_402];   // pattern successivi

            System.Version f = null;
            // A firmware string that cannot be parsed is treated as 4.01, so only the first 10
            // patterns are read.
            try { f = new System.Version(_ram.firmware); } catch { f = new System.Version("4.01"); }

            // System.Version compares each part as a number. "4.10" counts as newer than "4.02",
            // but "4.1" has minor part 1 and counts as older.
            bool FIRMWARE_402 = false; try { FIRMWARE_402 = f >= new System.Version("4.02"); } catch { }


            // The first block is read before the version branch, so it is read on every firmware.
            byte read_d_d0 = read_d_d(ref buffer, general.MAX_NUM_DATI_PATTERN * 10, mappaRam.exf_pattern_sirena, general.MAX_NUM_DATI_PATTERN * 10);
            if (FIRMWARE_402)
                read_d_d1 = read_d_d(ref buffer2, mappaRam.MAX_NUM_STRUCT_PATTERN_402, mappaRam.exf_pattern_sirena_2, mappaRam.MAX_NUM_STRUCT_PATTERN_402);
            else
                read_d_d1 = 0;

            // Nothing in _ram changes unless every read that was needed returned 0.
            if (read_d_d0 == 0 && read_d_d1 == 0)
            {
                if (!FIRMWARE_402)
                {
                    for (byte j = 0; j < 10; j++)
                    {
                        _ram.PatternSirene[j].att_sel_suono_sirena = buffer[0 + (j * general.MAX_NUM_DATI_PATTERN)];
                        _ram.PatternSirene[j].att_durata_sirena = buffer[1 + (j * general.MAX_NUM_DATI_PATTERN)];
                        _ram.PatternSirene[j].att_livello_sirena = buffer[2 + (j * general.MAX_NUM_DATI_PATTERN)];

                        _ram.PatternSirene[j].att_sel_lamp_flash = buffer[3 + (j * general.MAX_NUM_DATI_PATTERN)];
                        _ram.PatternSirene[j].att_durata_flash = buffer[4 + (j * general.MAX_NUM_DATI_PATTERN)];

                        _ram.PatternSirene[j].Opzioni1 = buffer[5 + (j * general.MAX_NUM_DATI_PATTERN)];
                        _ram.PatternSirene[j].Opzioni2 = buffer[6 + (j * general.MAX_NUM_DATI_PATTERN)];
                    }
                }
                else
                {
                    for (byte j = 0; j < general.MAX_NUM_PATTERN_SIRENE; j++)
                    {
                        // Patterns 0 to 9 come from the first buffer. The others come from
                        // buffer2, counted from zero.
                        if (j <= 9)
                        {
                            _ram.PatternSirene[j].att_sel_suono_sirena = buffer[0 + (j * general.MAX_NUM_DATI_PATTERN)];
                            _ram.PatternSirene[j].att_durata_sirena = buffer[1 + (j * general.MAX_NUM_DATI_PATTERN)];
                            _ram.PatternSirene[j].att_livello_sirena = buffer[2 + (j * general.MAX_NUM_DATI_PATTERN)];

                            _ram.PatternSirene[j].att_sel_lamp_flash = buffer[3 + (j * general.MAX_NUM_DATI_PATTERN)];
                            _ram.PatternSirene[j].att_durata_flash = buffer[4 + (j * general.MAX_NUM_DATI_PATTERN)];

                            _ram.PatternSirene[j].Opzioni1 = buffer[5 + (j * general.MAX_NUM_DATI_PATTERN)];
                            _ram.PatternSirene[j].Opzioni2 = buffer[6 + (j * general.MAX_NUM_DATI_PATTERN)];
                        }
                        else
                        {
                            // Pattern 12 starts at (12 - 10) * MAX_NUM_DATI_PATTERN in buffer2.
                            _ram.PatternSirene[j].att_sel_suono_sirena = buffer2[0 + ((j - 10) * general.MAX_NUM_DATI_PATTERN)];
                            _ram.PatternSirene[j].att_durata_sirena = buffer2[1 + ((j - 10) * general.MAX_NUM_DATI_PATTERN)];
                            _ram.PatternSirene[j].att_livello_sirena = buffer2[2 + ((j - 10) * general.MAX_NUM_DATI_PATTERN)];

                            _ram.PatternSirene[j].att_sel_lamp_flash = buffer2[3 + ((j - 10) * general.MAX_NUM_DATI_PATTERN)];
                            _ram.PatternSirene[j].att_durata_flash = buffer2[4 + ((j - 10) * general.MAX_NUM_DATI_PATTERN)];

                            _ram.PatternSirene[j].Opzioni1 = buffer2[5 + ((j - 10) * general.MAX_NUM_DATI_PATTERN)];
                            _ram.PatternSirene[j].Opzioni2 = buffer2[6 + ((j - 10) * general.MAX_NUM_DATI_PATTERN)];
                        }
                    }
                }
            }
            else
                return false;


            return true;
        }

        /// <summary>
        /// Writes the siren patterns. Older firmware gets only the first 10. Firmware 4.02 or later
        /// also gets the remaining patterns in the second block. It returns true only when every
        /// write that was needed returned 0.
        /// </summary>
        public bool ScriviPatternSirene(general.Tag_RAM_Globale _ram)
        {
            byte read_d_d1 = 0xff;
            byte read_d_d2 = 0xff;
            byte[] buffer = new byte[general.MAX_NUM_DATI_PATTERN * 10];         // primi 10 pattern
            byte[] buffer2 = new byte[mappaRam.MAX_NUM_STRUCT_PATTERN_402];   // pattern successivi

            System.Version f = null;
            // As when reading, an unparsable firmware string is treated as 4.01, so nothing is
            // written to the second block.
            try { f = new System.Version(_ram.firmware); } catch { f = new System.Version("4.01"); }

            bool FIRMWARE_402 = false; try { FIRMWARE_402 = f >= new System.Version("4.02"); } catch { }

            if (!FIRMWARE_402)
            {
                // The buffer is rebuilt here with room for exactly the first 10 patterns.
                buffer = new byte[10 * general.MAX_NUM_DATI_PATTERN];
                for (byte j = 0; j < 10; j++)
                {
                    buffer[0 + (j * general.MAX_NUM_DATI_PATTERN)] = _ram.PatternSirene[j].att_sel_suono_sirena;
                    buffer[1 + (j * general.MAX_NUM_DATI_PATTERN)] = _ram.PatternSirene[j].att_durata_sirena;
                    buffer[2 + (j * general.MAX_NUM_DATI_PATTERN)] = _ram.PatternSirene[j].att_livello_sirena;

                    buffer[3 + (j * general.MAX_NUM_DATI_PATTERN)] = _ram.PatternSirene[j].att_sel_lamp_flash;
                    buffer[4 + (j * general.MAX_NUM_DATI_PATTERN)] = _ram.PatternSirene[j].att_durata_flash;

                    buffer[5 + (j * general.MAX_NUM_DATI_PATTERN)] = _ram.PatternSirene[j].Opzioni1;
                    buffer[6 + (j * general.MAX_NUM_DATI_PATTERN)] = _ram.PatternSirene[j].Opzioni2;
                }

                read_d_d1 = write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_PATTERN, mappaRam.exf_pattern_sirena, mappaRam.MAX_NUM_STRUCT_PATTERN);
                // Older firmware makes no second write, so its result is marked as success.
                read_d_d2 = 0;
            }
            else
            {
                for (byte j = 0; j < general.MAX_NUM_PATTERN_SIRENE; j++)
                {
                    // Indices 0 to 9 go to the first block. From index 10 on, they go to buffer2
                    // at the position j - 10.
                    if (j <= 9)
                    {
                        buffer[0 + (j * general.MAX_NUM_DATI_PATTERN)] = _ram.PatternSirene[j].att_sel_suono_sirena;
                        buffer[1 + (j * general.MAX_NUM_DATI_PATTERN)] = _ram.PatternSirene[j].att_durata_sirena;
                        buffer[2 + (j * general.MAX_NUM_DATI_PATTERN)] = _ram.PatternSirene[j].att_livello_sirena;

                        buffer[3 + (j * general.MAX_NUM_DATI_PATTERN)] = _ram.PatternSirene[j].att_sel_lamp_flash;
                        buffer[4 + (j * general.MAX_NUM_DATI_PATTERN)] = _ram.PatternSirene[j].att_durata_flash;

                        buffer[5 + (j * general.MAX_NUM_DATI_PATTERN)] = _ram.PatternSirene[j].Opzioni1;
                        buffer[6 + (j * general.MAX_NUM_DATI_PATTERN)] = _ram.PatternSirene[j].Opzioni2;
                    }
                    else
                    {
                        buffer2[0 + ((j - 10) * general.MAX_NUM_DATI_PATTERN)] = _ram.PatternSirene[j].att_sel_suono_sirena;
                        buffer2[1 + ((j - 10) * general.MAX_NUM_DATI_PATTERN)] = _ram.PatternSirene[j].att_durata_sirena;
                        buffer2[2 + ((j - 10) * general.MAX_NUM_DATI_PATTERN)] = _ram.PatternSirene[j].att_livello_sirena;

                        buffer2[3 + ((j - 10) * general.MAX_NUM_DATI_PATTERN)] = _ram.PatternSirene[j].att_sel_lamp_flash;
                        buffer2[4 + ((j - 10) * general.MAX_NUM_DATI_PATTERN)] = _ram.PatternSirene[j].att_durata_flash;

                        buffer2[5 + ((j - 10) * general.MAX_NUM_DATI_PATTERN)] = _ram.PatternSirene[j].Opzioni1;
                        buffer2[6 + ((j - 10) * general.MAX_NUM_DATI_PATTERN)] = _ram.PatternSirene[j].Opzioni2;
                    }
                }

                // The first block is written before the second. If the first write fails, the
                // second is still attempted, and the method then returns false.
                read_d_d1 = write_d_d(buffer, general.MAX_NUM_DATI_PATTERN * 10, mappaRam.exf_pattern_sirena, general.MAX_NUM_DATI_PATTERN * 10);
                read_d_d2 = write_d_d(buffer2, mappaRam.MAX_NUM_STRUCT_PATTERN_402, mappaRam.exf_pattern_sirena_2, mappaRam.MAX_NUM_STRUCT_PATTERN_402);
            }

            if (read_d_d1 == 0 && read_d_d2 == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Reads the installed roller-shutter boards as a 32-bit mask into
        /// _ram.DevPresenti.Tapparella. On a failed read, the field keeps its old value and the
        /// method returns false.
        /// </summary>
        public bool LeggiTapparelleConfigurate(ref general.Tag_RAM_Globale _ram)
        {

            byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI];
            byte[] _word = new byte[mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI];

            // The shutter block comes after the proximity, expander, keypad, siren, SL,
            // bus-sensor, video-sensor and temperature-probe blocks, so its address is the start
            // of the area plus all of their sizes. If a block is added or resized, this sum and
            // the one in ScriviTapparelleConfigurate must both change.
            int valore = mappaRam.eep_disp_presenti
                + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI
                + mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI
                + mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI
                + mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI
                + mappaRam.MAX_NUM_STRUCT_SL_PRESENTI
                + mappaRam.MAX_NUM_STRUCT_SENSORIBUS_PRESENTI
                + mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI
                + mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI;

            /* leggo configurazione tapparelle */
            if (read_d_d(ref buffer, mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI, valore, mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI) == 0)
            {
                // ToUInt32 needs 4 bytes, so MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI must be at
                // least 4.
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI; i++)
                {
                    _word[i] = buffer[i];
                }
                _ram.DevPresenti.Tapparella = BitConverter.ToUInt32(_word, 0);
            }
            else
                return false;

            return true;
        }

        /// <summary>
        /// Writes the shutter-board mask to the same address that LeggiTapparelleConfigurate reads
        /// from.
        /// </summary>
        public bool ScriviTapparelleConfigurate(general.Tag_RAM_Globale _ram)
        {

            int valore = mappaRam.eep_disp_presenti
                + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI
                + mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI
                + mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI
                + mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI
                + mappaRam.MAX_NUM_STRUCT_SL_PRESENTI
                + mappaRam.MAX_NUM_STRUCT_SENSORIBUS_PRESENTI
                + mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI
                + mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI;

            byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI];
            byte[] _word = new byte[mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI];


            /* scrivo configurazione tapparelle */

            _word = BitConverter.GetBytes(_ram.DevPresenti.Tapparella);
            // GetBytes on a 32-bit value gives 4 bytes, low byte first on Windows. The copy length
            // must not be more than 4.
            for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI; i++)
            {
                buffer[i] = _word[i];
            }

            // Returns true only when write_d_d returns 0.
            if (write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI, valore, mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI) == 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Writes two bytes per keypad, reader then type, to eep_wls_tastiere. This is the same
        /// layout LeggiWLSDevice_Tastiere_40 reads back. write_d_d returning 0 means success.
        /// </summary>
        public bool ScriviWLSDevice_TASTIERE_40(ref general.Tag_RAM_Globale _ram)
        {
            byte[] _buf = new byte[2 * general.MAX_NUM_TASTIERE];

            for (byte i = 0; i < general.MAX_NUM_TASTIERE; i++)
            {

                _buf[(i * 2) + 0] = _ram.TastiereViaRadio[i].lettore;
                _buf[(i * 2) + 1] = _ram.TastiereViaRadio[i].tipo;


            }
            if (write_d_d(_buf, 2 * general.MAX_NUM_TASTIERE, mappaRam.eep_wls_tastiere, 2 * general.MAX_NUM_TASTIERE, 0xff) == 0)
            {
                return (true);
            }
            else
            {
                return (false);
            }
        }

        /// <summary>
        /// Every branch writes the two-byte layout. _Firmware needs at least three characters or
        /// Substring throws before anything is written.
        /// </summary>
        public bool ScriviWLSDevice_TASTIERE(ref general.Tag_RAM_Globale _ram)
        {
            bool _ret = true;
            switch (_Firmware.Substring(0, 3))
            {
                case "4.0": //versione firmware uguale

                case "5.0":


                    _ret = ScriviWLSDevice_TASTIERE_40(ref _ram);
                    break;

                default:

                    //inizializzazione di default
                    _ret = ScriviWLSDevice_TASTIERE_40(ref _ram);
                    break;

            }

            return (_ret);

        }

        /// <summary>
        /// quale 65535 reads all sirens as one block of MAX_NUM_SIRENE * 16 bytes. Any other value
        /// reads the single 16-byte block at base + quale * 16, so quale 3 reads offset 48. quale
        /// must be a valid siren index in that case.
        /// </summary>
        public bool LeggiPrgSirena_VR_DS100(ref general.Tag_RAM_Globale _ram, int quale)
        {
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] _lett = new byte[general.MAX_NUM_SIRENE * 16];
                
                // _ram is changed only after a successful read. On failure it keeps its previous
                // contents and the method returns false.
                if (read_d_d(ref _lett, general.MAX_NUM_SIRENE * 16,
                    mappaRam.exf_prg_sirena_ds100, general.MAX_NUM_SIRENE * 16, 0xff) == 0)
                {
                    for (byte i = 0; i < general.MAX_NUM_SIRENE; i++)
                    {
                        for (byte j = 0; j < 16; j++)
                        {
                            _ram.PrgSirena_VR_DS100[i].prgsirena[j] = _lett[i * 16 + j];
                        }
                    }
                }
                else
                {
                    return (false);
                }
            }
            else
            {
                byte[] _pacchetto = new byte[16];
                if (read_d_d(ref _pacchetto, 16,
                    mappaRam.exf_prg_sirena_ds100 + (quale * 16), 16, 0xff) == 0)
                {
                    for (byte i = 0; i < 16; i++)
                    {
                        _ram.PrgSirena_VR_DS100[quale].prgsirena[i] = _pacchetto[i];
                    }
                }
                else
                {
                    return (false);
                }
            }
            return (true);
        }

        /// <summary>
        /// Mirrors LeggiPrgSirena_VR_DS100: 65535 writes every siren, any other value writes one
        /// 16-byte block at base + quale * 16.
        /// </summary>
        public bool ScriviPrgSirena_VR_DS100(general.Tag_RAM_Globale _ram, int quale)
        {
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] _buf = new byte[general.MAX_NUM_SIRENE * 16];
                for (byte i = 0; i < general.MAX_NUM_SIRENE; i++)
                {
                    for (byte j = 0; j < 16; j++)
                    {
                        _buf[i * 16 + j] = _ram.PrgSirena_VR_DS100[i].prgsirena[j];
                    }
                }

                if (write_d_d(_buf, general.MAX_NUM_SIRENE * 16,
                    mappaRam.exf_prg_sirena_ds100, general.MAX_NUM_SIRENE * 16, 0xff) == 0)
                {
                    return (true);
                }
                else
                {
                    return (false);
                }
            }
            else
            {
                byte[] _pacchetto = new byte[16];
                for (byte i = 0; i < 16; i++)
                {
                    _pacchetto[i] = _ram.PrgSirena_VR_DS100[quale].prgsirena[i];
                }
                if (write_d_d(_pacchetto, 16,
                    mappaRam.exf_prg_sirena_ds100 + (quale * 16), 16, 0xff) == 0)
                {
                    return (true);
                }
                else
                {
                    return (false);
                }
            }
        }

        /// <summary>
        /// Same 16-byte-per-siren layout as the DS100 variant, but in the exf_prg_sirena_wls area.
        /// 65535 reads all sirens.
        /// </summary>
        public bool LeggiPrgSirena_VR(ref general.Tag_RAM_Globale _ram, int quale)
        {
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] _lett = new byte[general.MAX_NUM_SIRENE * 16];
                if (read_d_d(ref _lett, general.MAX_NUM_SIRENE * 16,
                    mappaRam.exf_prg_sirena_wls, general.MAX_NUM_SIRENE * 16, 0xff) == 0)
                {
                    for (byte i = 0; i < _MAX_NUM_SIRENE; i++)
                    {
                        for (byte j = 0; j < 16; j++)
                        {
                            _ram.PrgSirena_VR[i].prgsirena[j] = _lett[i * 16 + j];
                        }
                    }
                }
                else
                {
                    return (false);
                }
            }
            else
            {
                byte[] _pacchetto = new byte[16];
                if (read_d_d(ref _pacchetto, 16,
                    mappaRam.exf_prg_sirena_wls + (quale * 16), 16, 0xff) == 0)
                {
                    for (byte i = 0; i < 16; i++)
                    {
                        _ram.PrgSirena_VR[quale].prgsirena[i] = _pacchetto[i];
                    }
                }
                else
                {
                    return (false);
                }
            }
            return (true);
        }

        /// <summary>
        /// Writes to exf_prg_sirena_wls. 65535 writes all sirens, any other value writes the single
        /// block at base + quale * 16.
        /// </summary>
        public bool ScriviPrgSirena_VR(general.Tag_RAM_Globale _ram, int quale)
        {
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] _buf = new byte[general.MAX_NUM_SIRENE * 16];
                for (byte i = 0; i < general.MAX_NUM_SIRENE; i++)
                {
                    for (byte j = 0; j < 16; j++)
                    {
                        _buf[i * 16 + j] = _ram.PrgSirena_VR[i].prgsirena[j];
                    }
                }

                if (write_d_d(_buf, general.MAX_NUM_SIRENE * 16,
                    mappaRam.exf_prg_sirena_wls, general.MAX_NUM_SIRENE * 16, 0xff) == 0)
                {
                    return (true);
                }
                else
                {
                    return (false);
                }
            }
            else
            {
                byte[] _pacchetto = new byte[16];
                for (byte i = 0; i < 16; i++)
                {
                    _pacchetto[i] = _ram.PrgSirena_VR[quale].prgsirena[i];
                }
                if (write_d_d(_pacchetto, 16,
                    mappaRam.exf_prg_sirena_wls + (quale * 16), 16, 0xff) == 0)
                {
                    return (true);
                }
                else
                {
                    return (false);
                }
            }
        }


        /// <summary>
        /// Two bytes per siren, reader then type, matching LeggiWLSDevice_Sirene_40. Sirens that
        /// are not wireless are stored with type 0.
        /// </summary>
        public bool ScriviWLSDevice_Sirene_40(ref general.Tag_RAM_Globale _ram)
        {
            byte[] _buf = new byte[2 * general.MAX_NUM_SIRENE];
            for (byte i = 0; i < general.MAX_NUM_SIRENE; i++)
            {
                _buf[(i * 2) + 0] = _ram.SireneViaRadio[i].lettore;
                _buf[(i * 2) + 1] = _ram.SireneViaRadio[i].tipo;

            }
            if (write_d_d(_buf, 2 * general.MAX_NUM_SIRENE, mappaRam.eep_wls_sirens, 2 * general.MAX_NUM_SIRENE, 0xff) == 0)
            {
                return (true);
            }
            else
            {
                return (false);
            }
        }



        /// <summary>
        /// Every branch writes the two-byte layout; _Firmware must be at least three characters
        /// long.
        /// </summary>
        public bool ScriviWLSDevice_Sirene(ref general.Tag_RAM_Globale _ram)
        {
            bool _ret = true;
            switch (_Firmware.Substring(0, 3))
            {
                case "4.0": //versione firmware uguale

                case "5.0":
                    _ret = ScriviWLSDevice_Sirene_40(ref _ram);
                    break;

                default:

                    //inizializzazione di default
                    _ret = ScriviWLSDevice_Sirene_40(ref _ram);
                    break;

            }

            return (_ret);
        }

        /// <summary>
        /// Temperature probes share the keypad region. They start after 2 * MAX_NUM_TASTIERE_EVENTI
        /// bytes of keypad records, using the same two-byte reader/type layout.
        /// </summary>
        public bool ScriviWLSDevice_SondeTermiche(ref general.Tag_RAM_Globale _ram)
        {

            byte[] _buf = new byte[2 * general.MAX_NUM_SONDATERMICA];
            for (byte i = 0; i < general.MAX_NUM_SONDATERMICA; i++)
            {

                _buf[(i * 2) + 0] = _ram.SensoreTemperaturaViaRadio[i].lettore;
                _buf[(i * 2) + 1] = _ram.SensoreTemperaturaViaRadio[i].tipo;


            }
            if (write_d_d(_buf, 2 * general.MAX_NUM_SONDATERMICA,
                mappaRam.eep_wls_tastiere + (2 * general.MAX_NUM_TASTIERE_EVENTI), 2 * general.MAX_NUM_SONDATERMICA, 0xff) == 0)
            {                
                return (true);
            }
            else
            {
                return (false);
            }

        }


        /// <summary>
        /// Reads from the same offset ScriviWLSDevice_SondeTermiche writes to. A nonzero type marks
        /// the probe as wireless.
        /// </summary>
        public bool LeggiWLSDevice_SondeTermiche(ref general.Tag_RAM_Globale _ram)
        {
            byte[] _pacchetto = new byte[general.MAX_NUM_SONDATERMICA * 2];
            if (read_d_d(ref _pacchetto, general.MAX_NUM_SONDATERMICA * 2,
                mappaRam.eep_wls_tastiere + (2 * general.MAX_NUM_TASTIERE_EVENTI), general.MAX_NUM_SONDATERMICA * 2, 0xff) == 0)
            {
                for (byte i = 0; i < general.MAX_NUM_SONDATERMICA; i++)
                {
                    _ram.SensoreTemperaturaViaRadio[i].lettore = _pacchetto[i * 2];
                    _ram.SensoreTemperaturaViaRadio[i].is_wireless = (_pacchetto[i * 2 + 1] != 0 ? true : false);
                    _ram.SensoreTemperaturaViaRadio[i].tipo = _pacchetto[i * 2 + 1];
                }
            }
            else
            {
                return (false);
            }
            return (true);
        }       


        /// <summary>
        /// True when the serial of key Indice on receiver IDRic (SN1, SN2, SN3) matches any entry
        /// in _ram.keyserial on all three bytes. Any exception, such as an index out of range or a
        /// null array, is swallowed and gives false, so that key is not written.
        /// </summary>
        private bool isRadioChiaveDaSalvare(general.Tag_RAM_Globale _ram, byte IDRic, int Indice)
        {
            bool par = false;

            try
            {
                byte data0 = _ram.Ricevitore_viaradio[IDRic].prg_chiavi_ricevitore[Indice].SN1;
                byte data1 = _ram.Ricevitore_viaradio[IDRic].prg_chiavi_ricevitore[Indice].SN2;
                byte data2 = _ram.Ricevitore_viaradio[IDRic].prg_chiavi_ricevitore[Indice].SN3;

                for (int i = 0; i < _ram.keyserial.Length; i++)
                {
                    if ((_ram.keyserial[i].data0 == data0) &&
                        (_ram.keyserial[i].data1 == data1) &&
                        (_ram.keyserial[i].data2 == data2))
                    {
                        par = true;
                    }
                }
            }
            catch
            {
            }

            return par;
        }


		
        /// <summary>
        /// Writes one radio receiver, chosen by quale, in three areas: keys, sensors and extra
        /// data. Each area is read first, patched in memory and written back, so bytes this tool
        /// does not own stay as the panel holds them. Each area's address is its base plus its size
        /// times quale; for example quale 2 gives exf_wls_keys + 2 *
        /// MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200. Returns true only when both the sensor write and
        /// the extra write succeed. The key step does not change the result, and any exception
        /// returns false.
        /// </summary>
        public bool ScriviRicevitore(ref general.Tag_RAM_Globale _ram, byte quale)
        {
            try
            {
                byte[] _buf = new byte[mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200];
                byte[] _buf_sens = new byte[mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200];
                byte[] _buf_extra = new byte[mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200];

                int exf_wls_keys = mappaRam.exf_wls_keys + (mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200 * quale);
                int exf_wls_devices = mappaRam.exf_wls_devices + (mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200 * quale);
                int exf_prg_bs200 = mappaRam.exf_prg_bs200 + (mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200 * quale);

                // Every buffer starts at 0xFF. The reads below overwrite them, so this fill
                // matters only for bytes a read leaves unset.
                for (int i = 0; i < _buf.Length; i++)
                {
                    _buf[i] = 0xFF;
                }

                for (int i = 0; i < _buf_sens.Length; i++)
                {
                    _buf_sens[i] = 0xFF;
                }

                for (int i = 0; i < _buf_extra.Length; i++)
                {
                    _buf_extra[i] = 0xFF;
                }


                //EEPROM RICEVITORE
                if (_ram.SharedKeys[quale].isUsato && _ram.SharedKeys[quale].SharedKey != null)
                {
                    if (read_d_d(ref _buf, mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200, exf_wls_keys, mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200, 254) == 0)
                    {
                        for (int i = 0; i < general.MAX_NUM_CHIAVI_BS100_BS200; i++)
                        {
                            if (isRadioChiaveDaSalvare(_ram, quale, i))
                            {
                                // Each key record is 33 bytes. Only the first four (SN1, SN2, SN3,
                                // Mode) come from _ram; for example slot 3 starts at byte 99.
                                _buf[(i * 33) + 0] = _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[i].SN1;
                                _buf[(i * 33) + 1] = _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[i].SN2;
                                _buf[(i * 33) + 2] = _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[i].SN3;
                                _buf[(i * 33) + 3] = _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[i].Mode;
                            }
                        }

                        write_d_d(_buf, mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200, exf_wls_keys, mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200, 254);
                    }

                }

                // The sensor area is written only if it could be read first, so a failed read
                // leaves the panel untouched and returns false.
                if (read_d_d(ref _buf_sens, mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200, exf_wls_devices, mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200, 254) == 0)
                {

                    for (int i = 0; i < general.MAX_NUM_SENSORI_RICEVITORE; i++)
                    {
                        // Each sensor record is 65 bytes. Offsets 0-29 hold data1..data30, offsets
                        // 56-58 hold the terminal associations and 59-63 hold the terminal
                        // markers. Offsets 30-55 and 64 keep what the panel returned, and that
                        // includes the firmware text at 50-53.
                        _buf_sens[(65 * i) + 0] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data1;
                        _buf_sens[(65 * i) + 1] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data2;
                        _buf_sens[(65 * i) + 2] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data3;
                        _buf_sens[(65 * i) + 3] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data4;
                        _buf_sens[(65 * i) + 4] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data5;
                        _buf_sens[(65 * i) + 5] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data6;
                        _buf_sens[(65 * i) + 6] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data7;
                        _buf_sens[(65 * i) + 7] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data8;
                        _buf_sens[(65 * i) + 8] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data9;
                        _buf_sens[(65 * i) + 9] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data10;

                        _buf_sens[(65 * i) + 10] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data11;
                        _buf_sens[(65 * i) + 11] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data12;
                        _buf_sens[(65 * i) + 12] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data13;
                        _buf_sens[(65 * i) + 13] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data14;
                        _buf_sens[(65 * i) + 14] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data15;
                        _buf_sens[(65 * i) + 15] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data16;
                        _buf_sens[(65 * i) + 16] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data17;
                        _buf_sens[(65 * i) + 17] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data18;
                        _buf_sens[(65 * i) + 18] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data19;
                        _buf_sens[(65 * i) + 19] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data20;

                        _buf_sens[(65 * i) + 20] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data21;
                        _buf_sens[(65 * i) + 21] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data22;
                        _buf_sens[(65 * i) + 22] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data23;
                        _buf_sens[(65 * i) + 23] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data24;
                        _buf_sens[(65 * i) + 24] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data25;
                        _buf_sens[(65 * i) + 25] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data26;
                        _buf_sens[(65 * i) + 26] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data27;
                        _buf_sens[(65 * i) + 27] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data28;
                        _buf_sens[(65 * i) + 28] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data29;
                        _buf_sens[(65 * i) + 29] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data30;

                        _buf_sens[(65 * i) + 56] = _ram.Ricevitore_viaradio[quale].associazioni_terminali[i].Terminale1;
                        _buf_sens[(65 * i) + 57] = _ram.Ricevitore_viaradio[quale].associazioni_terminali[i].Terminale2;
                        _buf_sens[(65 * i) + 58] = _ram.Ricevitore_viaradio[quale].associazioni_terminali[i].Terminale3;

                        // data4 selects the fill for the terminal bytes: 0x06 writes 0xFD and 0x07
                        // writes 0xFE, both from offset 58 to 63. So for these two types the
                        // marker replaces the Terminale3 value just set at 58. Any other type
                        // writes 0xFF from offset 59 to 63 and leaves 58 as set.
                        switch (_ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data4)
                        {
                            case 0x06: // terminali nc
                                _buf_sens[(65 * i) + 58] = 0xFD;
                                _buf_sens[(65 * i) + 59] = 0xFD;
                                _buf_sens[(65 * i) + 60] = 0xFD;
                                _buf_sens[(65 * i) + 61] = 0xFD;
                                _buf_sens[(65 * i) + 62] = 0xFD;
                                _buf_sens[(65 * i) + 63] = 0xFD;
                                break;
                            case 0x07: // terminali na
                                _buf_sens[(65 * i) + 58] = 0xFE;
                                _buf_sens[(65 * i) + 59] = 0xFE;
                                _buf_sens[(65 * i) + 60] = 0xFE;
                                _buf_sens[(65 * i) + 61] = 0xFE;
                                _buf_sens[(65 * i) + 62] = 0xFE;
                                _buf_sens[(65 * i) + 63] = 0xFE;
                                break;


                            default: // no terminali
                                _buf_sens[(65 * i) + 59] = 0xFF;
                                _buf_sens[(65 * i) + 60] = 0xFF;
                                _buf_sens[(65 * i) + 61] = 0xFF;
                                _buf_sens[(65 * i) + 62] = 0xFF;
                                _buf_sens[(65 * i) + 63] = 0xFF;
                                break;

                        }

                    }

                    // The extra area is handled only after the sensor write succeeds, so a failure
                    // leaves the extra bytes as they were on the panel.
                    if (write_d_d(_buf_sens, mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200, exf_wls_devices, mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200, 254) == 0)
                    {
                        //EEPROM
                        if (read_d_d(ref _buf_extra, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, exf_prg_bs200, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, 254) == 0)
                        {
                            // Only the first two extra bytes are owned here (data6, data7). The
                            // rest of the record is written back as read.
                            _buf_extra[0] = _ram.Ricevitore_viaradio[quale].ric_dati_extra.data6;
                            _buf_extra[1] = _ram.Ricevitore_viaradio[quale].ric_dati_extra.data7;
                            if (write_d_d(_buf_extra, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, exf_prg_bs200, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, 254) == 0)
                            {
                                return (true);
                            }
                            else
                            {
                                return (false);
                            }
                        }
                        else
                        {
                            return (false);
                        }


                    }
                    else
                    {
                        return (false);
                    }



                }
                return (false);

            }
            catch
            {
                return (false);
            }


        }

        /// <summary>
        /// Layout for firmware 4.0 and later: two bytes per siren, reader then type. A type of zero
        /// means the siren is not wireless, so is_wireless is always derived from tipo and never
        /// stored separately.
        /// </summary>
        public bool LeggiWLSDevice_Sirene_40(ref general.Tag_RAM_Globale _ram)
        {
            byte[] _buf = new byte[2 * general.MAX_NUM_SIRENE];
            if (read_d_d(ref _buf, 2 * general.MAX_NUM_SIRENE, mappaRam.eep_wls_sirens, 2 * general.MAX_NUM_SIRENE, 0xff) == 0)
            {
                for (byte i = 0; i < _MAX_NUM_SIRENE; i++)
                {

                    _ram.SireneViaRadio[i].lettore = _buf[i * 2];
                    _ram.SireneViaRadio[i].is_wireless = (_buf[i * 2 + 1] != 0 ? true : false);
                    _ram.SireneViaRadio[i].tipo = _buf[i * 2 + 1];
                }
            }
            else
            {
                return (false);
            }
            return (true);
        }


        /// <summary>
        /// Every firmware branch uses the two-byte layout; the 10_20 reader is not selected here.
        /// _Firmware must hold at least three characters, otherwise Substring throws.
        /// </summary>
        public bool LeggiWLSDevice_Sirene(ref general.Tag_RAM_Globale _ram)
        {
            bool _ret = true;
            switch (_Firmware.Substring(0, 3))
            {
                case "4.0": //versione firmware uguale
                case "5.0":

                    _ret = LeggiWLSDevice_Sirene_40(ref _ram);
                    break;

                default:

                    _ret = LeggiWLSDevice_Sirene_40(ref _ram);
                    break;

            }

            return (_ret);

        }

        /// <summary>
        /// Two bytes per keypad. A nonzero type marks it as wireless.
        /// </summary>
        public bool LeggiWLSDevice_Tastiere_40(ref general.Tag_RAM_Globale _ram)
        {

            byte[] _buf = new byte[general.MAX_NUM_TASTIERE * 2];
            if (read_d_d(ref _buf, general.MAX_NUM_TASTIERE * 2, mappaRam.eep_wls_tastiere, general.MAX_NUM_TASTIERE * 2, 0xff) == 0)
            {
                for (byte i = 0; i < _MAX_NUM_TASTIERE; i++)
                {
                    _ram.TastiereViaRadio[i].lettore = _buf[i * 2];
                    _ram.TastiereViaRadio[i].is_wireless = (_buf[i * 2 + 1] != 0 ? true : false);
                    _ram.TastiereViaRadio[i].tipo = _buf[i * 2 + 1];
                }
            }
            else
            {
                return (false);
            }
            return (true);
        }

        /// <summary>
        /// Every branch reads the two-byte layout; _Firmware must be at least three characters
        /// long.
        /// </summary>
        public bool LeggiWLSDevice_Tastiere(ref general.Tag_RAM_Globale _ram)
        {
            bool _ret = true;
            switch (_Firmware.Substring(0, 3))
            {
                case "4.0": //versione firmware uguale

                case "5.0":
                    _ret = LeggiWLSDevice_Tastiere_40(ref _ram);
                    break;

                default:

                    //inizializzazione di default
                    _ret = LeggiWLSDevice_Tastiere_40(ref _ram);
                    break;

            }

            return (_ret);

        }


        /// <summary>
        /// Builds a firmware label from four ASCII bytes laid out as two digits of major and two of
        /// minor. If any byte is 0x00 or 0xFF the result is empty, so a blank record shows no
        /// version. Example: bytes '0','4','1','2' give "04.12", then "4.12" after the leading zero
        /// is dropped, then " fw:4.12". The leading space is part of the result.
        /// </summary>
        private string ValutaIndicazioneFirmware(byte Buf1, byte Buf2, byte Buf3, byte Buf4)
        {
            string _Firmware = "";
            byte[] BufFirmware = new byte[4];

            if ((Buf1 != 0x00) && (Buf2 != 0x00) && (Buf3 != 0x00) && (Buf4 != 0x00) &&
                (Buf1 != 0xFF) && (Buf2 != 0xFF) && (Buf3 != 0xFF) && (Buf4 != 0xFF))
            {
                BufFirmware[0] = Buf1;
                BufFirmware[1] = Buf2;
                BufFirmware[2] = Buf3;
                BufFirmware[3] = Buf4;

                _Firmware = System.Text.Encoding.ASCII.GetString(BufFirmware);
                // Assumes at least four characters. ASCII decoding of four bytes always gives
                // four, so the substrings cannot run out of range.
                _Firmware = _Firmware.Substring(0, 2) + "." + _Firmware.Substring(2, 2);
                if (_Firmware.Substring(0, 1) == "0")
                {
                    _Firmware = _Firmware.Substring(1);
                }
                if (_Firmware != "")
                {
                    _Firmware = " fw:" + _Firmware;
                }
            }

            return _Firmware;
        }



        /// <summary>
        /// Reads every key, sensor and extra record of receiver quale into _ram, using the same
        /// 33-byte and 65-byte layouts and the same addresses as ScriviRicevitore. The reads are
        /// nested, so a failure stops at the first area that fails and returns false.
        /// </summary>
        public bool LeggiRicevitore_ALL(ref general.Tag_RAM_Globale _ram, byte quale)
        {
            try
            {
                byte[] _buf = new byte[mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200];
                byte[] _buf_sens = new byte[mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200];
                byte[] _buf_extra = new byte[mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200];

                int exf_wls_keys = mappaRam.exf_wls_keys + (mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200 * quale);
                int exf_wls_devices = mappaRam.exf_wls_devices + (mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200 * quale);
                int exf_prg_bs200 = mappaRam.exf_prg_bs200 + (mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200 * quale);
                // dati is cleared first and set again only after all three reads succeed. A
                // partial read therefore leaves the receiver marked as having no valid data, even
                // though some fields were already overwritten.
                _ram.Ricevitore_viaradio[quale].dati = false;

                //EEPROM RICEVITORE
                if (read_d_d(ref _buf, mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200, exf_wls_keys, mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200, 254) == 0)
                {

                    for (int i = 0; i < _MAX_NUM_CHIAVI_BS100_BS200; i++)
                    {
                        _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[i].SN1 = _buf[(i * 33) + 0];
                        _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[i].SN2 = _buf[(i * 33) + 1];
                        _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[i].SN3 = _buf[(i * 33) + 2];
                        _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[i].Mode = _buf[(i * 33) + 3];
                    }


                    if (read_d_d(ref _buf_sens, mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200, exf_wls_devices, mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200, 254) == 0)
                    {

                        for (int i = 0; i < _MAX_NUM_SENSORI_RICEVITORE; i++)
                        {
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data1 = _buf_sens[(65 * i) + 0];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data2 = _buf_sens[(65 * i) + 1];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data3 = _buf_sens[(65 * i) + 2];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data4 = _buf_sens[(65 * i) + 3];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data5 = _buf_sens[(65 * i) + 4];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data6 = _buf_sens[(65 * i) + 5];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data7 = _buf_sens[(65 * i) + 6];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data8 = _buf_sens[(65 * i) + 7];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data9 = _buf_sens[(65 * i) + 8];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data10 = _buf_sens[(65 * i) + 9];

                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data11 = _buf_sens[(65 * i) + 10];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data12 = _buf_sens[(65 * i) + 11];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data13 = _buf_sens[(65 * i) + 12];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data14 = _buf_sens[(65 * i) + 13];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data15 = _buf_sens[(65 * i) + 14];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data16 = _buf_sens[(65 * i) + 15];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data17 = _buf_sens[(65 * i) + 16];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data18 = _buf_sens[(65 * i) + 17];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data19 = _buf_sens[(65 * i) + 18];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data20 = _buf_sens[(65 * i) + 19];

                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data21 = _buf_sens[(65 * i) + 20];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data22 = _buf_sens[(65 * i) + 21];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data23 = _buf_sens[(65 * i) + 22];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data24 = _buf_sens[(65 * i) + 23];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data25 = _buf_sens[(65 * i) + 24];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data26 = _buf_sens[(65 * i) + 25];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data27 = _buf_sens[(65 * i) + 26];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data28 = _buf_sens[(65 * i) + 27];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data29 = _buf_sens[(65 * i) + 28];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data30 = _buf_sens[(65 * i) + 29];

                            _ram.Ricevitore_viaradio[quale].associazioni_terminali[i].Terminale1 = _buf_sens[(65 * i) + 56];
                            _ram.Ricevitore_viaradio[quale].associazioni_terminali[i].Terminale2 = _buf_sens[(65 * i) + 57];
                            _ram.Ricevitore_viaradio[quale].associazioni_terminali[i].Terminale3 = _buf_sens[(65 * i) + 58];
                            // The firmware label comes from sensor bytes 50-53 and is empty when
                            // that slot holds blank bytes.
                            _ram.Ricevitore_viaradio[quale].release_firmware[i] = 
                                ValutaIndicazioneFirmware(_buf_sens[(65 * i) + 50], _buf_sens[(65 * i) + 51],
                                                          _buf_sens[(65 * i) + 52], _buf_sens[(65 * i) + 53]);
                        }


                        //EEPROM
                        if (read_d_d(ref _buf_extra, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, exf_prg_bs200, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, 254) == 0)
                        {
                            _ram.Ricevitore_viaradio[quale].ric_dati_extra.data6 = _buf_extra[0];
                            // data6_Copia keeps the value as read from the panel, so later code
                            // can compare it with an edited data6.
                            _ram.Ricevitore_viaradio[quale].ric_dati_extra.data6_Copia = _ram.Ricevitore_viaradio[quale].ric_dati_extra.data6;
                            _ram.Ricevitore_viaradio[quale].ric_dati_extra.data7 = _buf_extra[1];
                            _ram.Ricevitore_viaradio[quale].dati = true;
                        }
                        else
                        {
                            return (false);
                        }

                    }
                    else
                    {
                        return (false);
                    }

                }
                else
                {
                    return (false);
                }

                return (true);
            }
            catch
            {
                return (false);
            }
        }



        /// <summary>
        /// The power-station presence block sits after all the other presence structures in
        /// eep_disp_presenti. Its address is the base plus the sizes of the twelve areas before it,
        /// so inserting or resizing one of those areas moves this address.
        /// </summary>
        public bool LeggiStazioniConfigurate(ref general.Tag_RAM_Globale _ram)
        {
            byte[] _dati = new byte[mappaRam.MAX_NUM_STRUCT_STAZALIMENTAZ_PRESENTI];
            int exf_dev_presenti = mappaRam.eep_disp_presenti + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI +
                                                                mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI +
                                                                mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI +
                                                                mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI +
                                                                mappaRam.MAX_NUM_STRUCT_SL_PRESENTI +
                                                                mappaRam.MAX_NUM_STRUCT_SENSORIBUS_PRESENTI +
                                                                mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI +
                                                                mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI +
                                                                mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI +
                                                                mappaRam.MAX_NUM_STRUCT_FLEX010R_PRESENTI +
                                                                mappaRam.MAX_NUM_STRUCT_NEBBIOGENO_PRESENTI;
            if (read_d_d(ref _dati, mappaRam.MAX_NUM_STRUCT_STAZALIMENTAZ_PRESENTI, exf_dev_presenti, mappaRam.MAX_NUM_STRUCT_STAZALIMENTAZ_PRESENTI, 0xff) == 0)
            {
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_STAZALIMENTAZ_PRESENTI; i++)
                {
                    // Stazioni is built from the first two bytes only, in machine byte order,
                    // which is little-endian on Windows. For example bytes 0x05, 0x00 give 5.
                    _ram.DevPresenti.Stazioni = BitConverter.ToUInt16(_dati, 0);
                }
            }
            else 
            {
                return (false);
            }
            return (true);
        }

        public bool ScriviGprsNexus(ref general.Tag_RAM_Globale _ram)
        {
            // Each field gets a freshly zeroed buffer of its fixed size, so shorter strings are
            // zero-padded. The first failed write stops the sequence, so the fields written before
            // it stay changed.
            byte[] bbyte = new byte[mappaRam.MAX_EEP_SL_APN_NAME];
            myLib.general.StrTobyte(ref bbyte, _ram.gprs.APN_NAME.Length, _ram.gprs.APN_NAME);
            if (write_d_sl(bbyte, mappaRam.MAX_EEP_SL_APN_NAME, mappaRam.eep_sl_apn_name, mappaRam.MAX_EEP_SL_APN_NAME) != 0) goto nodata;
            bbyte = new byte[mappaRam.MAX_EEP_SL_USER_APN];
            myLib.general.StrTobyte(ref bbyte, _ram.gprs.USER_APN.Length, _ram.gprs.USER_APN);
            if (write_d_sl(bbyte, mappaRam.MAX_EEP_SL_USER_APN, mappaRam.eep_sl_user_apn, mappaRam.MAX_EEP_SL_USER_APN) != 0) goto nodata;
            bbyte = new byte[mappaRam.MAX_EEP_SL_PASS_APN];
            myLib.general.StrTobyte(ref bbyte, _ram.gprs.PASS_APN.Length, _ram.gprs.PASS_APN);
            if (write_d_sl(bbyte, mappaRam.MAX_EEP_SL_PASS_APN, mappaRam.eep_sl_pass_apn, mappaRam.MAX_EEP_SL_PASS_APN) != 0) goto nodata;
            bbyte = new byte[mappaRam.MAX_EEP_SL_PORT];
            myLib.general.StrTobyte(ref bbyte, _ram.gprs.PORT.Length, _ram.gprs.PORT);
            if (write_d_sl(bbyte, mappaRam.MAX_EEP_SL_PORT, mappaRam.eep_sl_port, mappaRam.MAX_EEP_SL_PORT) != 0) goto nodata;
            bbyte = new byte[mappaRam.MAX_EEP_SL_DOMAIN_NAME];
            myLib.general.StrTobyte(ref bbyte, _ram.gprs.DOMAIN_NAME.Length, _ram.gprs.DOMAIN_NAME);
            if (write_d_sl(bbyte, mappaRam.MAX_EEP_SL_DOMAIN_NAME, mappaRam.eep_sl_domain_name, mappaRam.MAX_EEP_SL_DOMAIN_NAME) != 0) goto nodata;
            bbyte = new byte[mappaRam.MAX_EEP_SL_USER_NAME];
            myLib.general.StrTobyte(ref bbyte, _ram.gprs.USER_NAME.Length, _ram.gprs.USER_NAME);
            if (write_d_sl(bbyte, mappaRam.MAX_EEP_SL_USER_NAME, mappaRam.eep_sl_user_name, mappaRam.MAX_EEP_SL_USER_NAME) != 0) goto nodata;
            return true;
        nodata:
            return false;
        }

        /// <summary>
        /// Passing quale = 0xFFFF reads every record in one block. Any other value reads only that
        /// record, and it must be a valid index into zone_in_and.
        /// </summary>
        public bool LeggiZoneAND(ref general.Tag_RAM_Globale _ram, int quale)
        {
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] bbyte = new byte[mappaRam.MAX_NUM_STRUCT_ZONE_AND];
                if (read_d_d(ref bbyte, mappaRam.MAX_NUM_STRUCT_ZONE_AND, mappaRam.exf_prg_zone_in_and, mappaRam.MAX_NUM_STRUCT_ZONE_AND, 0xFF) != 0) goto nodata;
                // Each record is MAX_NUM_DATI_ZONE_AND bytes: five little-endian 16-bit events at
                // 0..9, five activation bytes at 10..14, and the time at 15. This assumes a record
                // size of at least 16.
                for (int conta = 0; conta < general.MAX_NUM_ZONE_IN_AND; conta++)
                {
                    // The shift is done on an int before the conversion, so it cannot overflow.
                    // For example, bytes 0x10, 0x02 give 0x0210.
                    _ram.zone_in_and[conta].eventi[0] = (UInt16)(Convert.ToUInt16(bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 0]) + Convert.ToUInt16(bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 1] << 8));
                    _ram.zone_in_and[conta].eventi[1] = (UInt16)(Convert.ToUInt16(bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 2]) + Convert.ToUInt16(bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 3] << 8));
                    _ram.zone_in_and[conta].eventi[2] = (UInt16)(Convert.ToUInt16(bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 4]) + Convert.ToUInt16(bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 5] << 8));
                    _ram.zone_in_and[conta].eventi[3] = (UInt16)(Convert.ToUInt16(bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 6]) + Convert.ToUInt16(bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 7] << 8));
                    _ram.zone_in_and[conta].eventi[4] = (UInt16)(Convert.ToUInt16(bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 8]) + Convert.ToUInt16(bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 9] << 8));
                    _ram.zone_in_and[conta].attivazione[0] = bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 10];
                    _ram.zone_in_and[conta].attivazione[1] = bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 11];
                    _ram.zone_in_and[conta].attivazione[2] = bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 12];
                    _ram.zone_in_and[conta].attivazione[3] = bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 13];
                    _ram.zone_in_and[conta].attivazione[4] = bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 14];
                    _ram.zone_in_and[conta].tempo = bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 15];
                }
            }
            else
            {
                byte[] bbyte = new byte[general.MAX_NUM_DATI_ZONE_AND];
                // The address of a record is the base address plus quale times the record size.
                if (read_d_d(ref bbyte, general.MAX_NUM_DATI_ZONE_AND, mappaRam.exf_prg_zone_in_and + general.MAX_NUM_DATI_ZONE_AND * quale, general.MAX_NUM_DATI_ZONE_AND, 0xFF) != 0) goto nodata;
                _ram.zone_in_and[quale].eventi[0] = (UInt16)(Convert.ToUInt16(bbyte[0]) + Convert.ToUInt16(bbyte[1] << 8));
                _ram.zone_in_and[quale].eventi[1] = (UInt16)(Convert.ToUInt16(bbyte[2]) + Convert.ToUInt16(bbyte[3] << 8));
                _ram.zone_in_and[quale].eventi[2] = (UInt16)(Convert.ToUInt16(bbyte[4]) + Convert.ToUInt16(bbyte[5] << 8));
                _ram.zone_in_and[quale].eventi[3] = (UInt16)(Convert.ToUInt16(bbyte[6]) + Convert.ToUInt16(bbyte[7] << 8));
                _ram.zone_in_and[quale].eventi[4] = (UInt16)(Convert.ToUInt16(bbyte[8]) + Convert.ToUInt16(bbyte[9] << 8));
                _ram.zone_in_and[quale].attivazione[0] = bbyte[10];
                _ram.zone_in_and[quale].attivazione[1] = bbyte[11];
                _ram.zone_in_and[quale].attivazione[2] = bbyte[12];
                _ram.zone_in_and[quale].attivazione[3] = bbyte[13];
                _ram.zone_in_and[quale].attivazione[4] = bbyte[14];
                _ram.zone_in_and[quale].tempo = bbyte[15];
            }
            return true;
        nodata:
            return false;
        }
        public bool ScriviZoneAND(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // The layout must match LeggiZoneAND exactly: low byte first, then high byte, for each
            // event.
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] bbyte = new byte[mappaRam.MAX_NUM_STRUCT_ZONE_AND];
                for (int conta = 0; conta < general.MAX_NUM_ZONE_IN_AND; conta++)
                {
                    bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 0] = (byte)(_ram.zone_in_and[conta].eventi[0] & 0xFF);
                    bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 1] = (byte)((_ram.zone_in_and[conta].eventi[0] & 0xFF00) >> 8);
                    bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 2] = (byte)(_ram.zone_in_and[conta].eventi[1] & 0xFF);
                    bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 3] = (byte)((_ram.zone_in_and[conta].eventi[1] & 0xFF00) >> 8);
                    bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 4] = (byte)(_ram.zone_in_and[conta].eventi[2] & 0xFF);
                    bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 5] = (byte)((_ram.zone_in_and[conta].eventi[2] & 0xFF00) >> 8);
                    bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 6] = (byte)(_ram.zone_in_and[conta].eventi[3] & 0xFF);
                    bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 7] = (byte)((_ram.zone_in_and[conta].eventi[3] & 0xFF00) >> 8);
                    bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 8] = (byte)(_ram.zone_in_and[conta].eventi[4] & 0xFF);
                    bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 9] = (byte)((_ram.zone_in_and[conta].eventi[4] & 0xFF00) >> 8);
                    bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 10] = _ram.zone_in_and[conta].attivazione[0];
                    bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 11] = _ram.zone_in_and[conta].attivazione[1];
                    bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 12] = _ram.zone_in_and[conta].attivazione[2];
                    bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 13] = _ram.zone_in_and[conta].attivazione[3];
                    bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 14] = _ram.zone_in_and[conta].attivazione[4];
                    bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 15] = _ram.zone_in_and[conta].tempo;
                }
                // All records go out in one write, so the whole table is replaced from _ram.
                if (write_d_d(bbyte, mappaRam.MAX_NUM_STRUCT_ZONE_AND, mappaRam.exf_prg_zone_in_and, mappaRam.MAX_NUM_STRUCT_ZONE_AND, 0xFF) != 0) goto nodata;
            }
            else
            {
                byte[] bbyte = new byte[general.MAX_NUM_DATI_ZONE_AND];
                bbyte[0] = (byte)(_ram.zone_in_and[quale].eventi[0] & 0xFF);
                bbyte[1] = (byte)((_ram.zone_in_and[quale].eventi[0] & 0xFF00) >> 8);
                bbyte[2] = (byte)(_ram.zone_in_and[quale].eventi[1] & 0xFF);
                bbyte[3] = (byte)((_ram.zone_in_and[quale].eventi[1] & 0xFF00) >> 8);
                bbyte[4] = (byte)(_ram.zone_in_and[quale].eventi[2] & 0xFF);
                bbyte[5] = (byte)((_ram.zone_in_and[quale].eventi[2] & 0xFF00) >> 8);
                bbyte[6] = (byte)(_ram.zone_in_and[quale].eventi[3] & 0xFF);
                bbyte[7] = (byte)((_ram.zone_in_and[quale].eventi[3] & 0xFF00) >> 8);
                bbyte[8] = (byte)(_ram.zone_in_and[quale].eventi[4] & 0xFF);
                bbyte[9] = (byte)((_ram.zone_in_and[quale].eventi[4] & 0xFF00) >> 8);
                bbyte[10] = _ram.zone_in_and[quale].attivazione[0];
                bbyte[11] = _ram.zone_in_and[quale].attivazione[1];
                bbyte[12] = _ram.zone_in_and[quale].attivazione[2];
                bbyte[13] = _ram.zone_in_and[quale].attivazione[3];
                bbyte[14] = _ram.zone_in_and[quale].attivazione[4];
                bbyte[15] = _ram.zone_in_and[quale].tempo;
                if (write_d_d(bbyte, general.MAX_NUM_DATI_ZONE_AND, mappaRam.exf_prg_zone_in_and + general.MAX_NUM_DATI_ZONE_AND * quale, general.MAX_NUM_DATI_ZONE_AND, 0xFF) != 0) goto nodata;
            }
            return true;

        nodata:
            return false;
        }

        /// <summary>
        /// 0xFFFF reads all commands, and any other value reads that single index. Each record
        /// holds the description, the URL string, the body, the little-endian events, the timeout,
        /// then comm_type and auth in the two bytes after it.
        /// </summary>
        public bool LeggiComandiHttpOut(ref general.Tag_RAM_Globale _ram, int quale)
        {
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] bbyte = new byte[mappaRam.MAX_NUM_STRUCT_COMANDI_HTTP_OUT];
                if (read_d_d(ref bbyte, mappaRam.MAX_NUM_STRUCT_COMANDI_HTTP_OUT, mappaRam.exf_prg_http_out, mappaRam.MAX_NUM_STRUCT_COMANDI_HTTP_OUT, 0xFF) != 0) goto nodata;
                for (int conta = 0; conta < general.MAX_NUM_STRINGHE_HTTP_OUT; conta++)
                {
                    // A blank text field leaves the value already in _ram unchanged instead of
                    // clearing it. So a field emptied on the panel keeps its old text here.
                    if (!string.IsNullOrWhiteSpace(MyGetString(bbyte, conta * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + 0, (int)general.MAX_NUM_SIZE_DESCR_HTTP_OUT)))
                    {
                        _ram.comandi_http_out[conta].descrizione = MyGetString(bbyte, conta * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + 0, (int)general.MAX_NUM_SIZE_DESCR_HTTP_OUT).ToCharArray();
                    }
                    if (!string.IsNullOrWhiteSpace(MyGetString(bbyte, conta * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + general.MAX_NUM_SIZE_DESCR_HTTP_OUT, (int)general.MAX_NUM_CHAR_STR_HTTP_OUT)))
                    {
                        _ram.comandi_http_out[conta].stringa = MyGetString(bbyte, conta * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + general.MAX_NUM_SIZE_DESCR_HTTP_OUT, (int)general.MAX_NUM_CHAR_STR_HTTP_OUT).ToCharArray();
                    }
                    if (!string.IsNullOrWhiteSpace(MyGetString(bbyte, conta * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT, (int)general.MAX_NUM_BODY_HTTP_OUT)))
                    {
                        _ram.comandi_http_out[conta].payload = MyGetString(bbyte, conta * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT, (int)general.MAX_NUM_BODY_HTTP_OUT).ToCharArray();
                    }
                    // Events are stored as pairs of bytes, low byte first, right after the three
                    // text fields.
                    for (int conta1 = 0; conta1 < general.MAX_NUM_EVENTS_HTTP_OUT; conta1++)
                        _ram.comandi_http_out[conta].eventi[conta1] = (UInt16)(Convert.ToUInt16(bbyte[conta * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + (general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT) + conta1 * 2]) + Convert.ToUInt16(bbyte[conta * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + (general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT) + (conta1 * 2 + 1)] << 8));
                    // The timeout follows the last event pair. For example, bytes 0x2C, 0x01 give
                    // 300.
                    _ram.comandi_http_out[conta].timeout = (UInt16)(Convert.ToUInt16(bbyte[conta * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + (general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT) + general.MAX_NUM_EVENTS_HTTP_OUT * 2]) + Convert.ToUInt16(bbyte[conta * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + (general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT) + (general.MAX_NUM_EVENTS_HTTP_OUT * 2 + 1)] << 8));
                    _ram.comandi_http_out[conta].comm_type = bbyte[conta * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + (general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT) + general.MAX_NUM_EVENTS_HTTP_OUT * 2 + 2];
                    _ram.comandi_http_out[conta].auth = bbyte[conta * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + (general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT) + general.MAX_NUM_EVENTS_HTTP_OUT * 2 + 3];
                }
            }
            else
            {
                byte[] bbyte = new byte[general.MAX_NUM_DATI_COMANDI_HTTP_OUT];
                if (read_d_d(ref bbyte, general.MAX_NUM_DATI_COMANDI_HTTP_OUT, mappaRam.exf_prg_http_out + general.MAX_NUM_DATI_COMANDI_HTTP_OUT * quale, general.MAX_NUM_DATI_COMANDI_HTTP_OUT, 0xFF) != 0) goto nodata;
                if (!string.IsNullOrWhiteSpace(MyGetString(bbyte, 0, (int)general.MAX_NUM_SIZE_DESCR_HTTP_OUT)))
                {
                    _ram.comandi_http_out[quale].descrizione = MyGetString(bbyte, 0, (int)general.MAX_NUM_SIZE_DESCR_HTTP_OUT).ToCharArray();
                }
                // The literal offsets 32 and 32 + 200 stand for the description and URL field
                // sizes. The 0xFFFF branch uses the named sizes instead, so both must change
                // together if a field size changes.
                if (!string.IsNullOrWhiteSpace(MyGetString(bbyte, 0 + 32, (int)general.MAX_NUM_CHAR_STR_HTTP_OUT)))
                {
                    _ram.comandi_http_out[quale].stringa = MyGetString(bbyte, 0 + 32, (int)general.MAX_NUM_CHAR_STR_HTTP_OUT).ToCharArray();
                }
                if (!string.IsNullOrWhiteSpace(MyGetString(bbyte, 0 + 32 + 200, (int)general.MAX_NUM_BODY_HTTP_OUT)))
                {
                    _ram.comandi_http_out[quale].payload = MyGetString(bbyte, 0 + 32 + 200, (int)general.MAX_NUM_BODY_HTTP_OUT).ToCharArray();
                }
                for (int conta1 = 0; conta1 < general.MAX_NUM_EVENTS_HTTP_OUT; conta1++)
                    _ram.comandi_http_out[quale].eventi[conta1] = (UInt16)(Convert.ToUInt16(bbyte[general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT + conta1 * 2]) + Convert.ToUInt16(bbyte[general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT + conta1 * 2 + 1] << 8));
                _ram.comandi_http_out[quale].timeout = (UInt16)(Convert.ToUInt16(bbyte[general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT + general.MAX_NUM_EVENTS_HTTP_OUT * 2]) + Convert.ToUInt16(bbyte[general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT + general.MAX_NUM_EVENTS_HTTP_OUT * 2 + 1] << 8));
                _ram.comandi_http_out[quale].comm_type = bbyte[general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT + general.MAX_NUM_EVENTS_HTTP_OUT * 2 + 2];
                _ram.comandi_http_out[quale].auth = bbyte[general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT + general.MAX_NUM_EVENTS_HTTP_OUT * 2 + 3];
            }
            return true;
        nodata:
            return false;
        }
        /*******************************
        * Scrivi le info sui comandi HTTP OUT *
        *******************************/
        public bool ScriviComandiHttpOut(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // Writes HTTP-out command settings into the panel image. quale 65535 packs every
            // command into one buffer and writes the whole area; any other value packs only
            // command quale and writes it at its own offset. Returns true only when write_d_d
            // returns 0.
            byte[] buffer;
            byte[] descrizione = new byte[general.MAX_NUM_SIZE_DESCR_HTTP_OUT];
            byte[] stringa = new byte[general.MAX_NUM_CHAR_STR_HTTP_OUT];
            byte[] body = new byte[general.MAX_NUM_BODY_HTTP_OUT];
            int i;
            int j;
            int estractor;
            int estractor2;
            int estractor3;
            int estractor4;
            int evento;
            // 65535 is the "all commands" selector; every other value is used directly as an index
            // into comandi_http_out and as a record number in the image, so it must be below the
            // number of commands.
            if (quale == general.LEGGI_TUTTI)
            {
                buffer = new byte[mappaRam.MAX_NUM_STRUCT_COMANDI_HTTP_OUT];
                descrizione = new byte[general.MAX_NUM_SIZE_DESCR_HTTP_OUT];
                stringa = new byte[general.MAX_NUM_CHAR_STR_HTTP_OUT];
                body = new byte[general.MAX_NUM_BODY_HTTP_OUT];
                for (estractor = 0; estractor < general.MAX_NUM_STRINGHE_HTTP_OUT; estractor++)
                {
                    // The description is passed to MyGetBytes with the fixed field size, so the
                    // whole field of descrizione is then copied byte by byte.
                    descrizione = MyGetBytes(string.Concat<char>(_ram.comandi_http_out[estractor].descrizione), general.MAX_NUM_SIZE_DESCR_HTTP_OUT);
                    for (i = 0; i < general.MAX_NUM_SIZE_DESCR_HTTP_OUT; i++)
                    {
                        // Each command takes MAX_NUM_DATI_COMANDI_HTTP_OUT bytes, so command
                        // estractor starts at estractor * MAX_NUM_DATI_COMANDI_HTTP_OUT. For
                        // example, with a record size of 600, command 2 starts at byte 1200.
                        buffer[estractor * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + i] = descrizione[i];
                    }
                    //copio la stringa
                    Array.Copy(MyGetBytes(string.Concat<char>(_ram.comandi_http_out[estractor].stringa)), stringa, MyGetBytes(string.Concat<char>(_ram.comandi_http_out[estractor].stringa)).Length);
                    //scrivo nel database RAM
                    for (estractor2 = 0; estractor2 < general.MAX_NUM_CHAR_STR_HTTP_OUT; estractor2++)
                    {
                        // The URL string sits right after the description inside the record.
                        buffer[estractor * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + general.MAX_NUM_SIZE_DESCR_HTTP_OUT + estractor2] = stringa[estractor2];
                    }
                    // stringa is reused by every command, so it is cleared here. Without this, a
                    // shorter URL in the next command would keep the tail bytes of the previous
                    // one.
                    Array.Clear(stringa, 0, general.MAX_NUM_CHAR_STR_HTTP_OUT);                    
                    //copio il body
                    Array.Copy(MyGetBytes(string.Concat<char>(_ram.comandi_http_out[estractor].payload)), body, MyGetBytes(string.Concat<char>(_ram.comandi_http_out[estractor].payload)).Length);
                    //scrivo nel database RAM
                    for (estractor3 = 0; estractor3 < general.MAX_NUM_BODY_HTTP_OUT; estractor3++)
                    {
                        // The body follows the description and the URL.
                        buffer[estractor * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + (general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT) + estractor3] = body[estractor3];
                    }
                    // The same reuse applies to the body buffer, which keeps a shorter payload
                    // from inheriting bytes from the previous command.
                    Array.Clear(body, 0, general.MAX_NUM_BODY_HTTP_OUT);
                    for (estractor4 = 0; estractor4 < general.MAX_NUM_EVENTS_HTTP_OUT; estractor4++)
                    {
                        // Each event is 16 bits, stored as two bytes with the low byte first. For
                        // example, event 0x0123 is written as 0x23 and then 0x01.
                        buffer[estractor * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + (general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT) + estractor4 * 2] = (byte)(_ram.comandi_http_out[estractor].eventi[estractor4] & 0xFF);
                        buffer[estractor * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + (general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT) + estractor4 * 2 + 1] = (byte)((_ram.comandi_http_out[estractor].eventi[estractor4] & 0xFF00) >> 8);
                    }
                    // The timeout comes right after the event list, as 16 bits with the low byte
                    // first. Only the lower 16 bits of the value are kept.
                    buffer[estractor * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + (general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT) + general.MAX_NUM_EVENTS_HTTP_OUT * 2] = (byte)(_ram.comandi_http_out[estractor].timeout & 0xFF);
                    buffer[estractor * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + (general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT) + general.MAX_NUM_EVENTS_HTTP_OUT * 2 + 1] = (byte)((_ram.comandi_http_out[estractor].timeout & 0xFF00) >> 8);

                    // After the timeout come one byte for comm_type and one byte for auth. These
                    // two bytes are the last of the record written here.
                    buffer[estractor * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + (general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT) + general.MAX_NUM_EVENTS_HTTP_OUT * 2 + 2] = _ram.comandi_http_out[estractor].comm_type;
                    buffer[estractor * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + (general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT) + general.MAX_NUM_EVENTS_HTTP_OUT * 2 + 3] = _ram.comandi_http_out[estractor].auth;
                }

                //salvo l'informazione
                if (write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_COMANDI_HTTP_OUT, mappaRam.exf_prg_http_out, mappaRam.MAX_NUM_STRUCT_COMANDI_HTTP_OUT, 0xFF) == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // When a single command is written, it is packed from offset 0 in a buffer of one
                // record, using the same layout as the loop above.
                byte[] singolo = new byte[general.MAX_NUM_DATI_COMANDI_HTTP_OUT];

                descrizione = new byte[general.MAX_NUM_SIZE_DESCR_HTTP_OUT];
                stringa = new byte[general.MAX_NUM_CHAR_STR_HTTP_OUT];
                body = new byte[general.MAX_NUM_BODY_HTTP_OUT];
                //copio il descrittore
                descrizione = MyGetBytes(string.Concat<char>(_ram.comandi_http_out[quale].descrizione), general.MAX_NUM_SIZE_DESCR_HTTP_OUT);
                for (i = 0; i < general.MAX_NUM_SIZE_DESCR_HTTP_OUT; i++)
                {
                    singolo[i] = descrizione[i];
                }
                //copio la stringa
                Array.Copy(MyGetBytes(string.Concat<char>(_ram.comandi_http_out[quale].stringa)), stringa, MyGetBytes(string.Concat<char>(_ram.comandi_http_out[quale].stringa)).Length);
                //scrivo nel database RAM
                for (j = 0; j < general.MAX_NUM_CHAR_STR_HTTP_OUT; j++)
                {
                    singolo[general.MAX_NUM_SIZE_DESCR_HTTP_OUT + j] = stringa[j];
                }
                Array.Clear(stringa, 0, general.MAX_NUM_CHAR_STR_HTTP_OUT);
                //copio il body
                Array.Copy(MyGetBytes(string.Concat<char>(_ram.comandi_http_out[quale].payload)), body, MyGetBytes(string.Concat<char>(_ram.comandi_http_out[quale].payload)).Length);
                //scrivo nel database RAM
                for (j = 0; j < general.MAX_NUM_BODY_HTTP_OUT; j++)
                {
                    singolo[general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + j] = body[j];
                }
                Array.Clear(body, 0, general.MAX_NUM_BODY_HTTP_OUT);

                for (evento = 0; evento < general.MAX_NUM_EVENTS_HTTP_OUT; evento++)
                {
                    singolo[general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT + evento * 2] = (byte)(_ram.comandi_http_out[quale].eventi[evento] & 0xFF);
                    singolo[general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT + evento * 2 + 1] = (byte)((_ram.comandi_http_out[quale].eventi[evento] & 0xFF00) >> 8);
                }
                singolo[general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT + general.MAX_NUM_EVENTS_HTTP_OUT * 2] = (byte)(_ram.comandi_http_out[quale].timeout & 0xFF);
                singolo[general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT + general.MAX_NUM_EVENTS_HTTP_OUT * 2 + 1] = (byte)((_ram.comandi_http_out[quale].timeout & 0xFF00) >> 8);

                singolo[general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT + general.MAX_NUM_EVENTS_HTTP_OUT * 2 + 2] = _ram.comandi_http_out[quale].comm_type;
                singolo[general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT + general.MAX_NUM_EVENTS_HTTP_OUT * 2 + 3] = _ram.comandi_http_out[quale].auth;

                //salvo l'informazione
                if (write_d_d(singolo, general.MAX_NUM_DATI_COMANDI_HTTP_OUT, mappaRam.exf_prg_http_out + general.MAX_NUM_DATI_COMANDI_HTTP_OUT*quale, general.MAX_NUM_DATI_COMANDI_HTTP_OUT, 0xFF) == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        } // fine ScriviComandiHttpOut
        /******************************
        * leggi le info sulle NVR    *
        ******************************/
        public bool LeggiNVR(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // Reads the NVR configuration from the image into _ram. The whole area is read in
            // either case; quale 65535 decodes everything, while any other value decodes NVR quale
            // and only those smart events already linked to it in _ram.
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_NVR];
                // The layout starts with a 4-byte header, then one smart-event record per zone,
                // then the NVR records. offset is the start of the first NVR record. For example,
                // with 64 zones of 10 bytes, offset = 644.
                int offset = general.MAX_NUM_ZONE_NVR * general.MAX_NUM_DATI_SMART_EVENTI + 4;
                // Each NVR record starts with 10 bytes: enabled, spare, 4 bytes of IP, then two
                // 2-byte ports. After these come the name and then the serial number at nvr_off.
                int nvr_off = offset + general.MAX_CARATTERI_NOME_NVR + 10;
                // evt_off points at the keepalive field; the alarm events begin 2 bytes after it,
                // which is why their indexes below add 2.
                int evt_off = nvr_off + general.MAX_CARATTERI_SERIALE_NVR;
                // The camera entries start after the keepalive and the alarm events. Every offset
                // counts from offset, and each NVR adds b * MAX_NUM_DATI_NVR.
                int out_off = evt_off + (general.MAX_NUM_ALARM_EVENT_PER_NVR * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 2);

                // On a read error, _ram is left unchanged and the method returns false.
                if (read_d_d(ref buffer, mappaRam.MAX_NUM_STRUCT_NVR, mappaRam.exf_nvr_config, mappaRam.MAX_NUM_STRUCT_NVR, 0xFF) == 0)
                {
                    for (int estractor = 0; estractor < general.MAX_NUM_ZONE_NVR; estractor++)
                    {
                        // A smart event for a zone is laid out as: event type (16 bits, low byte
                        // first), value, camera id, zone (16 bits), timer (16 bits), then the NVR
                        // index. The +4 skips the header.
                        _ram.nvr_prog.nvr_prg_single_event[estractor].evento.tipo_evento = (ushort)(Convert.ToUInt16(buffer[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 4]) + (Convert.ToUInt16(buffer[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 5]) << 8));
                        _ram.nvr_prog.nvr_prg_single_event[estractor].evento.valore_evento = buffer[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 6];
                        _ram.nvr_prog.nvr_prg_single_event[estractor].evento.id_telecamera = buffer[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 7];
                        _ram.nvr_prog.nvr_prg_single_event[estractor].zona = (ushort)(Convert.ToUInt16(buffer[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 8]) + (Convert.ToUInt16(buffer[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 9]) << 8));
                        _ram.nvr_prog.nvr_prg_single_event[estractor].timer = (ushort)(Convert.ToUInt16(buffer[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 10]) + (Convert.ToUInt16(buffer[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 11]) << 8));
                        _ram.nvr_prog.nvr_prg_single_event[estractor].nvr = buffer[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 12];
                    }

                    for (byte b = 0; b < general.MAX_NUM_NVR; b += 1)
                    {
                        _ram.nvr_prog.nvr[b].enabled = buffer[b * general.MAX_NUM_DATI_NVR + offset];
                        _ram.nvr_prog.nvr[b].spare = buffer[b * general.MAX_NUM_DATI_NVR + offset + 1];
                        // The IP is assembled from 4 bytes with the least significant byte first,
                        // so bytes 10,0,0,1 give 0x0100000A.
                        _ram.nvr_prog.nvr[b].ip = Convert.ToUInt32(Convert.ToUInt32(buffer[b * general.MAX_NUM_DATI_NVR + offset + 2]) + (Convert.ToUInt32(buffer[b * general.MAX_NUM_DATI_NVR + offset + 3]) << 8) + (Convert.ToUInt32(buffer[b * general.MAX_NUM_DATI_NVR + offset + 4]) << 16) + (Convert.ToUInt32(buffer[b * general.MAX_NUM_DATI_NVR + offset + 5]) << 24));
                        _ram.nvr_prog.nvr[b].porta_talmenex = (ushort)(Convert.ToUInt16(buffer[b * general.MAX_NUM_DATI_NVR + offset + 6]) + (Convert.ToUInt16(buffer[b * general.MAX_NUM_DATI_NVR + offset + 7]) << 8));
                        _ram.nvr_prog.nvr[b].porta_http = (ushort)(Convert.ToUInt16(buffer[b * general.MAX_NUM_DATI_NVR + offset + 8]) + (Convert.ToUInt16(buffer[b * general.MAX_NUM_DATI_NVR + offset + 9]) << 8));
                        _ram.nvr_prog.nvr[b].nome = MyGetString(buffer, b * general.MAX_NUM_DATI_NVR + offset + 10, general.MAX_CARATTERI_NOME_NVR);
                        _ram.nvr_prog.nvr[b].sn = MyGetString(buffer, b * general.MAX_NUM_DATI_NVR + nvr_off, general.MAX_CARATTERI_SERIALE_NVR);
                        //leggo il tempo keepalive
                        _ram.nvr_prog.nvr[b].secondi_keepalive = (ushort)(Convert.ToUInt16(buffer[b * general.MAX_NUM_DATI_NVR + (nvr_off + general.MAX_CARATTERI_SERIALE_NVR)]) + (Convert.ToUInt16(buffer[b * general.MAX_NUM_DATI_NVR + (nvr_off + general.MAX_CARATTERI_SERIALE_NVR) + 1]) << 8));
                        //leggo i vari alarm event
                        for (int estractor = 0; estractor < general.MAX_NUM_ALARM_EVENT_PER_NVR; estractor += 1)
                        {
                            _ram.nvr_prog.nvr[b].alarms_events[estractor].tipo_evento = (ushort)(Convert.ToUInt16(buffer[b * general.MAX_NUM_DATI_NVR + evt_off + estractor * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 2]) + (Convert.ToUInt16(buffer[b * general.MAX_NUM_DATI_NVR + evt_off + estractor * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 3]) << 8));
                            _ram.nvr_prog.nvr[b].alarms_events[estractor].valore_evento = buffer[b * general.MAX_NUM_DATI_NVR + evt_off + estractor * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 4];
                            _ram.nvr_prog.nvr[b].alarms_events[estractor].id_telecamera = buffer[b * general.MAX_NUM_DATI_NVR + evt_off + estractor * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 5];
                        }
                        for (int estractor = 0; estractor < general.MAX_NUM_IPC_PER_NVR; estractor += 1)
                        {
                            // For each camera, the areas are a 32-bit mask, low byte first,
                            // followed by 16-bit flags and then the description at offset 6.
                            _ram.nvr_prog.nvr[b].telecamere[estractor].aree = Convert.ToUInt32(Convert.ToUInt32(buffer[b * general.MAX_NUM_DATI_NVR + out_off + estractor * general.MAX_NUM_DATI_TELECAMERA_NVR]) + (Convert.ToUInt32(buffer[b * general.MAX_NUM_DATI_NVR + out_off + estractor * general.MAX_NUM_DATI_TELECAMERA_NVR + 1]) << 8) + (Convert.ToUInt32(buffer[b * general.MAX_NUM_DATI_NVR + out_off + estractor * general.MAX_NUM_DATI_TELECAMERA_NVR + 2]) << 16) + (Convert.ToUInt32(buffer[b * general.MAX_NUM_DATI_NVR + out_off + estractor * general.MAX_NUM_DATI_TELECAMERA_NVR + 3]) << 24));
                            _ram.nvr_prog.nvr[b].telecamere[estractor].flags = (ushort)(Convert.ToUInt16(buffer[b * general.MAX_NUM_DATI_NVR + out_off + estractor * general.MAX_NUM_DATI_TELECAMERA_NVR + 4]) + (Convert.ToUInt16(buffer[b * general.MAX_NUM_DATI_NVR + out_off + estractor * general.MAX_NUM_DATI_TELECAMERA_NVR + 5]) << 8));
                            _ram.nvr_prog.nvr[b].telecamere[estractor].descrizione = MyGetString(buffer, b * general.MAX_NUM_DATI_NVR + out_off + estractor * general.MAX_NUM_DATI_TELECAMERA_NVR + 6, general.MAX_CARATTERI_DESC_IPC);
                        }
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_NVR];
                int offset = general.MAX_NUM_ZONE_NVR * general.MAX_NUM_DATI_SMART_EVENTI + 4;
                int nvr_off = offset + general.MAX_CARATTERI_NOME_NVR + 10;
                int evt_off = nvr_off + general.MAX_CARATTERI_SERIALE_NVR;
                int out_off = evt_off + (general.MAX_NUM_ALARM_EVENT_PER_NVR * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 2);

                if (read_d_d(ref buffer, mappaRam.MAX_NUM_STRUCT_NVR, mappaRam.exf_nvr_config, mappaRam.MAX_NUM_STRUCT_NVR, 0xFF) == 0)
                {
                    for (int estractor = 0; estractor < general.MAX_NUM_ZONE_NVR; estractor++)
                    {
                        // The match is tested against the NVR index already held in _ram, not the
                        // one stored in the image. A smart event reassigned to this NVR only in
                        // the image is therefore not read here.
                        if (_ram.nvr_prog.nvr_prg_single_event[estractor].nvr == quale)
                        {
                            _ram.nvr_prog.nvr_prg_single_event[estractor].evento.tipo_evento = (ushort)(Convert.ToUInt16(buffer[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 4]) + (Convert.ToUInt16(buffer[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 5]) << 8));
                            _ram.nvr_prog.nvr_prg_single_event[estractor].evento.valore_evento = buffer[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 6];
                            _ram.nvr_prog.nvr_prg_single_event[estractor].evento.id_telecamera = buffer[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 7];
                            _ram.nvr_prog.nvr_prg_single_event[estractor].zona = (ushort)(Convert.ToUInt16(buffer[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 8]) + (Convert.ToUInt16(buffer[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 9]) << 8));
                            _ram.nvr_prog.nvr_prg_single_event[estractor].timer = (ushort)(Convert.ToUInt16(buffer[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 10]) + (Convert.ToUInt16(buffer[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 11]) << 8));
                            _ram.nvr_prog.nvr_prg_single_event[estractor].nvr = buffer[estractor * general.MAX_NUM_DATI_SMART_EVENTI + 12];
                        }
                    }

                    // From here on, quale indexes the NVR array directly, so it must be a valid
                    // NVR number.
                    _ram.nvr_prog.nvr[quale].enabled = buffer[quale * general.MAX_NUM_DATI_NVR + offset];
                    _ram.nvr_prog.nvr[quale].spare = buffer[quale * general.MAX_NUM_DATI_NVR + offset + 1];
                    _ram.nvr_prog.nvr[quale].ip = Convert.ToUInt32(Convert.ToUInt32(buffer[quale * general.MAX_NUM_DATI_NVR + offset + 2]) + (Convert.ToUInt32(buffer[quale * general.MAX_NUM_DATI_NVR + offset + 3]) << 8) + (Convert.ToUInt32(buffer[quale * general.MAX_NUM_DATI_NVR + offset + 4]) << 16) + (Convert.ToUInt32(buffer[quale * general.MAX_NUM_DATI_NVR + offset + 5]) << 24));
                    _ram.nvr_prog.nvr[quale].porta_talmenex = (ushort)(Convert.ToUInt16(buffer[quale * general.MAX_NUM_DATI_NVR + offset + 6]) + (Convert.ToUInt16(buffer[quale * general.MAX_NUM_DATI_NVR + offset + 7]) << 8));
                    _ram.nvr_prog.nvr[quale].porta_http = (ushort)(Convert.ToUInt16(buffer[quale * general.MAX_NUM_DATI_NVR + offset + 8]) + (Convert.ToUInt16(buffer[quale * general.MAX_NUM_DATI_NVR + offset + 9]) << 8));
                    _ram.nvr_prog.nvr[quale].nome = MyGetString(buffer, quale * general.MAX_NUM_DATI_NVR + offset + 10, general.MAX_CARATTERI_NOME_NVR);
                    _ram.nvr_prog.nvr[quale].sn = MyGetString(buffer, quale * general.MAX_NUM_DATI_NVR + nvr_off, general.MAX_CARATTERI_SERIALE_NVR);
                    //leggo il tempo keepalive
                    _ram.nvr_prog.nvr[quale].secondi_keepalive = (ushort)(Convert.ToUInt16(buffer[quale * general.MAX_NUM_DATI_NVR + (nvr_off + general.MAX_CARATTERI_SERIALE_NVR)]) + (Convert.ToUInt16(buffer[quale * general.MAX_NUM_DATI_NVR + (nvr_off + general.MAX_CARATTERI_SERIALE_NVR) + 1]) << 8));
                    //leggo i vari alarm event
                    for (int estractor = 0; estractor < general.MAX_NUM_ALARM_EVENT_PER_NVR; estractor += 1)
                    {
                        _ram.nvr_prog.nvr[quale].alarms_events[estractor].tipo_evento = (ushort)(Convert.ToUInt16(buffer[quale * general.MAX_NUM_DATI_NVR + evt_off + estractor * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 2]) + (Convert.ToUInt16(buffer[quale * general.MAX_NUM_DATI_NVR + evt_off + estractor * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 3]) << 8));
                        _ram.nvr_prog.nvr[quale].alarms_events[estractor].valore_evento = buffer[quale * general.MAX_NUM_DATI_NVR + evt_off + estractor * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 4];
                        _ram.nvr_prog.nvr[quale].alarms_events[estractor].id_telecamera = buffer[quale * general.MAX_NUM_DATI_NVR + evt_off + estractor * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 5];
                    }
                    for (int estractor = 0; estractor < general.MAX_NUM_IPC_PER_NVR; estractor += 1)
                    {
                        _ram.nvr_prog.nvr[quale].telecamere[estractor].aree = Convert.ToUInt32(Convert.ToUInt32(buffer[quale * general.MAX_NUM_DATI_NVR + out_off + estractor * general.MAX_NUM_DATI_TELECAMERA_NVR]) + (Convert.ToUInt32(buffer[quale * general.MAX_NUM_DATI_NVR + out_off + estractor * general.MAX_NUM_DATI_TELECAMERA_NVR + 1]) << 8) + (Convert.ToUInt32(buffer[quale * general.MAX_NUM_DATI_NVR + out_off + estractor * general.MAX_NUM_DATI_TELECAMERA_NVR + 2]) << 16) + (Convert.ToUInt32(buffer[quale * general.MAX_NUM_DATI_NVR + out_off + estractor * general.MAX_NUM_DATI_TELECAMERA_NVR + 3]) << 24));
                        _ram.nvr_prog.nvr[quale].telecamere[estractor].flags = (ushort)(Convert.ToUInt16(buffer[quale * general.MAX_NUM_DATI_NVR + out_off + estractor * general.MAX_NUM_DATI_TELECAMERA_NVR + 4]) + (Convert.ToUInt16(buffer[quale * general.MAX_NUM_DATI_NVR + out_off + estractor * general.MAX_NUM_DATI_TELECAMERA_NVR + 5]) << 8));
                        _ram.nvr_prog.nvr[quale].telecamere[estractor].descrizione = MyGetString(buffer, quale * general.MAX_NUM_DATI_NVR + out_off + estractor * general.MAX_NUM_DATI_TELECAMERA_NVR + 6, general.MAX_CARATTERI_DESC_IPC);
                    }
                }
                else
                {
                    return false;
                }
            }
            return true;
        } //fine LeggiNVR
        /// <summary>
        /// Serializes NVR settings into the block at exf_nvr_config. quale 65535 rebuilds the whole
        /// block from _ram. Any other value reads the block back from the panel first, then
        /// overwrites only that NVR's record and the smart events bound to it, so other NVRs keep
        /// what the panel holds. Returns true only when every transfer returns 0.
        /// </summary>
        public bool ScriviNVR(ref general.Tag_RAM_Globale _ram, int quale)
        {
            int i;
            int j;
            int offset;
            int nvr_off;
            int evt_off;
            int out_off;
            byte c;

            if (quale == general.LEGGI_TUTTI)
            {
                byte[] b = new byte[mappaRam.MAX_NUM_STRUCT_NVR];

                byte[] nome_nvr = new byte[general.MAX_CARATTERI_NOME_NVR];
                byte[] sn_nvr = new byte[general.MAX_CARATTERI_SERIALE_NVR];
                byte[] desc_ipc = new byte[general.MAX_CARATTERI_DESC_IPC];
                // Block layout: 4 leading bytes, then MAX_NUM_ZONE_NVR smart-event records of
                // MAX_NUM_DATI_SMART_EVENTI bytes each, then one MAX_NUM_DATI_NVR record per NVR.
                // Within an NVR record, 10 fixed bytes come before the name, the serial follows
                // the name, then the keepalive and alarm events, then the cameras. Each offset
                // below is relative to the start of an NVR record and builds on the previous one.
                offset = general.MAX_NUM_ZONE_NVR * general.MAX_NUM_DATI_SMART_EVENTI + 4;
                nvr_off = offset + general.MAX_CARATTERI_NOME_NVR + 10;
                evt_off = nvr_off + general.MAX_CARATTERI_SERIALE_NVR;
                // The +2 makes room for the two keepalive bytes written at evt_off, before the
                // alarm event records.
                out_off = evt_off + (general.MAX_NUM_ALARM_EVENT_PER_NVR * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 2);

                // In this full-write branch the 4 leading bytes are never assigned, so they are
                // sent as zeros.
                for (i = 0; i < general.MAX_NUM_ZONE_NVR; i++)
                {
                    // Multi-byte fields are written low byte first. For example, tipo_evento
                    // 0x1234 is stored as 0x34 and then 0x12.
                    b[i * general.MAX_NUM_DATI_SMART_EVENTI + 4] = (byte)(_ram.nvr_prog.nvr_prg_single_event[i].evento.tipo_evento & 0x00ff);
                    b[i * general.MAX_NUM_DATI_SMART_EVENTI + 5] = (byte)((_ram.nvr_prog.nvr_prg_single_event[i].evento.tipo_evento & 0xff00) >> 8);
                    b[i * general.MAX_NUM_DATI_SMART_EVENTI + 6] = _ram.nvr_prog.nvr_prg_single_event[i].evento.valore_evento;
                    b[i * general.MAX_NUM_DATI_SMART_EVENTI + 7] = _ram.nvr_prog.nvr_prg_single_event[i].evento.id_telecamera;

                    b[i * general.MAX_NUM_DATI_SMART_EVENTI + 8] = (byte)(_ram.nvr_prog.nvr_prg_single_event[i].zona & 0x00ff);
                    b[i * general.MAX_NUM_DATI_SMART_EVENTI + 9] = (byte)((_ram.nvr_prog.nvr_prg_single_event[i].zona & 0xff00) >> 8);

                    b[i * general.MAX_NUM_DATI_SMART_EVENTI + 10] = (byte)(_ram.nvr_prog.nvr_prg_single_event[i].timer & 0x00ff);
                    b[i * general.MAX_NUM_DATI_SMART_EVENTI + 11] = (byte)((_ram.nvr_prog.nvr_prg_single_event[i].timer & 0xff00) >> 8);

                    b[i * general.MAX_NUM_DATI_SMART_EVENTI + 12] = _ram.nvr_prog.nvr_prg_single_event[i].nvr;
                }

                // c is a byte, so this loop only ends if MAX_NUM_NVR is at most 255.
                for (c = 0; c < general.MAX_NUM_NVR; c++)
                {
                    b[c * general.MAX_NUM_DATI_NVR + offset] = _ram.nvr_prog.nvr[c].enabled;
                    b[c * general.MAX_NUM_DATI_NVR + offset + 1] = _ram.nvr_prog.nvr[c].spare;

                    // The ip is stored as 4 bytes, least significant first.
                    b[c * general.MAX_NUM_DATI_NVR + offset + 2] = (byte)(_ram.nvr_prog.nvr[c].ip & 0x000000ff);
                    b[c * general.MAX_NUM_DATI_NVR + offset + 3] = (byte)((_ram.nvr_prog.nvr[c].ip & 0x0000ff00) >> 8);
                    b[c * general.MAX_NUM_DATI_NVR + offset + 4] = (byte)((_ram.nvr_prog.nvr[c].ip & 0x00ff0000) >> 16);
                    b[c * general.MAX_NUM_DATI_NVR + offset + 5] = (byte)((_ram.nvr_prog.nvr[c].ip & 0xff000000u) >> 24);

                    b[c * general.MAX_NUM_DATI_NVR + offset + 6] = (byte)(_ram.nvr_prog.nvr[c].porta_talmenex & 0x00ff);
                    b[c * general.MAX_NUM_DATI_NVR + offset + 7] = (byte)((_ram.nvr_prog.nvr[c].porta_talmenex & 0xff00) >> 8);

                    b[c * general.MAX_NUM_DATI_NVR + offset + 8] = (byte)(_ram.nvr_prog.nvr[c].porta_http & 0x00ff);
                    b[c * general.MAX_NUM_DATI_NVR + offset + 9] = (byte)((_ram.nvr_prog.nvr[c].porta_http & 0xff00) >> 8);

                    // MyGetBytes is expected to return at least MAX_CARATTERI_NOME_NVR bytes,
                    // because the copy below reads that many.
                    nome_nvr = MyGetBytes(_ram.nvr_prog.nvr[c].nome, general.MAX_CARATTERI_NOME_NVR);
                    for (i = 0; i < general.MAX_CARATTERI_NOME_NVR; i++)
                    {
                        b[c * general.MAX_NUM_DATI_NVR + offset + 10 + i] = nome_nvr[i];
                    }

                    sn_nvr = MyGetBytes(_ram.nvr_prog.nvr[c].sn, general.MAX_CARATTERI_SERIALE_NVR);
                    for (i = 0; i < general.MAX_CARATTERI_SERIALE_NVR; i++)
                    {
                        b[c * general.MAX_NUM_DATI_NVR + nvr_off + i] = sn_nvr[i];
                    }

                    b[c * general.MAX_NUM_DATI_NVR + evt_off] = (byte)(_ram.nvr_prog.nvr[c].secondi_keepalive & 0x00ff);
                    b[c * general.MAX_NUM_DATI_NVR + evt_off + 1] = (byte)((_ram.nvr_prog.nvr[c].secondi_keepalive & 0xff00) >> 8);

                    for (i = 0; i < general.MAX_NUM_ALARM_EVENT_PER_NVR; i++)
                    {
                        // Each alarm event starts 2 bytes past evt_off, after the keepalive. Its
                        // valore_evento takes a single byte.
                        b[c * general.MAX_NUM_DATI_NVR + evt_off + i * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 2] = (byte)(_ram.nvr_prog.nvr[c].alarms_events[i].tipo_evento & 0x00ff);
                        b[c * general.MAX_NUM_DATI_NVR + evt_off + i * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 3] = (byte)((_ram.nvr_prog.nvr[c].alarms_events[i].tipo_evento & 0xff00) >> 8);
                        b[c * general.MAX_NUM_DATI_NVR + evt_off + i * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 4] = (byte)(_ram.nvr_prog.nvr[c].alarms_events[i].valore_evento);
                        b[c * general.MAX_NUM_DATI_NVR + evt_off + i * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 5] = _ram.nvr_prog.nvr[c].alarms_events[i].id_telecamera;
                    }

                    for (i = 0; i < general.MAX_NUM_IPC_PER_NVR; i++)
                    {
                        // Each camera record holds aree in 4 bytes, then flags in 2 bytes, then
                        // the description starting at +6.
                        b[c * general.MAX_NUM_DATI_NVR + out_off + i * general.MAX_NUM_DATI_TELECAMERA_NVR] = (byte)(_ram.nvr_prog.nvr[c].telecamere[i].aree & 0x000000ff);
                        b[c * general.MAX_NUM_DATI_NVR + out_off + i * general.MAX_NUM_DATI_TELECAMERA_NVR + 1] = (byte)((_ram.nvr_prog.nvr[c].telecamere[i].aree & 0x0000ff00) >> 8);
                        b[c * general.MAX_NUM_DATI_NVR + out_off + i * general.MAX_NUM_DATI_TELECAMERA_NVR + 2] = (byte)((_ram.nvr_prog.nvr[c].telecamere[i].aree & 0x00ff0000) >> 16);
                        b[c * general.MAX_NUM_DATI_NVR + out_off + i * general.MAX_NUM_DATI_TELECAMERA_NVR + 3] = (byte)((_ram.nvr_prog.nvr[c].telecamere[i].aree & 0xff000000u) >> 24);

                        b[c * general.MAX_NUM_DATI_NVR + out_off + i * general.MAX_NUM_DATI_TELECAMERA_NVR + 4] = (byte)(_ram.nvr_prog.nvr[c].telecamere[i].flags & 0x00ff);
                        b[c * general.MAX_NUM_DATI_NVR + out_off + i * general.MAX_NUM_DATI_TELECAMERA_NVR + 5] = (byte)((_ram.nvr_prog.nvr[c].telecamere[i].flags & 0xff00) >> 8);

                        desc_ipc = MyGetBytes(_ram.nvr_prog.nvr[c].telecamere[i].descrizione, general.MAX_CARATTERI_DESC_IPC);
                        for (j = 0; j < general.MAX_CARATTERI_DESC_IPC; j++)
                        {
                            b[c * general.MAX_NUM_DATI_NVR + out_off + i * general.MAX_NUM_DATI_TELECAMERA_NVR + 6 + j] = desc_ipc[j];
                        }
                    }
                }
                // The buffer length and the transfer size are both MAX_NUM_STRUCT_NVR, so the
                // entire block is written in one transfer.
                if (write_d_d(b, mappaRam.MAX_NUM_STRUCT_NVR, mappaRam.exf_nvr_config, mappaRam.MAX_NUM_STRUCT_NVR, 0xff) == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            else
            {
                byte[] b = new byte[mappaRam.MAX_NUM_STRUCT_NVR];

                byte[] nome_nvr = new byte[general.MAX_CARATTERI_NOME_NVR];
                byte[] sn_nvr = new byte[general.MAX_CARATTERI_SERIALE_NVR];
                byte[] desc_ipc = new byte[general.MAX_CARATTERI_DESC_IPC];

                offset = general.MAX_NUM_ZONE_NVR * general.MAX_NUM_DATI_SMART_EVENTI + 4;
                nvr_off = offset + general.MAX_CARATTERI_NOME_NVR + 10;
                evt_off = nvr_off + general.MAX_CARATTERI_SERIALE_NVR;
                out_off = evt_off + (general.MAX_NUM_ALARM_EVENT_PER_NVR * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 2);

                // Reading first keeps the bytes of the other NVRs and events, including the 4
                // leading bytes, as the panel has them. If this read fails, nothing is written.
                if (read_d_d(ref b, mappaRam.MAX_NUM_STRUCT_NVR, mappaRam.exf_nvr_config, mappaRam.MAX_NUM_STRUCT_NVR, 0xff) == 0)
                {
                    for (i = 0; i < general.MAX_NUM_ZONE_NVR; i++)
                    {
                        // A smart event is rewritten only when it is bound to this NVR. Events
                        // bound to other NVRs keep the bytes just read.
                        if (_ram.nvr_prog.nvr_prg_single_event[i].nvr == quale)
                        {
                            b[i * general.MAX_NUM_DATI_SMART_EVENTI + 4] = (byte)(_ram.nvr_prog.nvr_prg_single_event[i].evento.tipo_evento & 0x00ff);
                            b[i * general.MAX_NUM_DATI_SMART_EVENTI + 5] = (byte)((_ram.nvr_prog.nvr_prg_single_event[i].evento.tipo_evento & 0xff00) >> 8);
                            b[i * general.MAX_NUM_DATI_SMART_EVENTI + 6] = _ram.nvr_prog.nvr_prg_single_event[i].evento.valore_evento;
                            b[i * general.MAX_NUM_DATI_SMART_EVENTI + 7] = _ram.nvr_prog.nvr_prg_single_event[i].evento.id_telecamera;

                            b[i * general.MAX_NUM_DATI_SMART_EVENTI + 8] = (byte)(_ram.nvr_prog.nvr_prg_single_event[i].zona & 0x00ff);
                            b[i * general.MAX_NUM_DATI_SMART_EVENTI + 9] = (byte)((_ram.nvr_prog.nvr_prg_single_event[i].zona & 0xff00) >> 8);

                            b[i * general.MAX_NUM_DATI_SMART_EVENTI + 10] = (byte)(_ram.nvr_prog.nvr_prg_single_event[i].timer & 0x00ff);
                            b[i * general.MAX_NUM_DATI_SMART_EVENTI + 11] = (byte)((_ram.nvr_prog.nvr_prg_single_event[i].timer & 0xff00) >> 8);

                            b[i * general.MAX_NUM_DATI_SMART_EVENTI + 12] = _ram.nvr_prog.nvr_prg_single_event[i].nvr;
                        }
                    }

                    {
                        // quale indexes the nvr array directly here, so it must be below
                        // MAX_NUM_NVR.
                        b[quale * general.MAX_NUM_DATI_NVR + offset] = _ram.nvr_prog.nvr[quale].enabled;
                        b[quale * general.MAX_NUM_DATI_NVR + offset + 1] = _ram.nvr_prog.nvr[quale].spare;

                        b[quale * general.MAX_NUM_DATI_NVR + offset + 2] = (byte)(_ram.nvr_prog.nvr[quale].ip & 0x000000ff);
                        b[quale * general.MAX_NUM_DATI_NVR + offset + 3] = (byte)((_ram.nvr_prog.nvr[quale].ip & 0x0000ff00) >> 8);
                        b[quale * general.MAX_NUM_DATI_NVR + offset + 4] = (byte)((_ram.nvr_prog.nvr[quale].ip & 0x00ff0000) >> 16);
                        b[quale * general.MAX_NUM_DATI_NVR + offset + 5] = (byte)((_ram.nvr_prog.nvr[quale].ip & 0xff000000u) >> 24);

                        b[quale * general.MAX_NUM_DATI_NVR + offset + 6] = (byte)(_ram.nvr_prog.nvr[quale].porta_talmenex & 0x00ff);
                        b[quale * general.MAX_NUM_DATI_NVR + offset + 7] = (byte)((_ram.nvr_prog.nvr[quale].porta_talmenex & 0xff00) >> 8);

                        b[quale * general.MAX_NUM_DATI_NVR + offset + 8] = (byte)(_ram.nvr_prog.nvr[quale].porta_http & 0x00ff);
                        b[quale * general.MAX_NUM_DATI_NVR + offset + 9] = (byte)((_ram.nvr_prog.nvr[quale].porta_http & 0xff00) >> 8);

                        nome_nvr = MyGetBytes(_ram.nvr_prog.nvr[quale].nome, general.MAX_CARATTERI_NOME_NVR);
                        for (i = 0; i < general.MAX_CARATTERI_NOME_NVR; i++)
                        {
                            b[quale * general.MAX_NUM_DATI_NVR + offset + 10 + i] = nome_nvr[i];
                        }

                        sn_nvr = MyGetBytes(_ram.nvr_prog.nvr[quale].sn, general.MAX_CARATTERI_SERIALE_NVR);
                        for (i = 0; i < general.MAX_CARATTERI_SERIALE_NVR; i++)
                        {
                            b[quale * general.MAX_NUM_DATI_NVR + nvr_off + i] = sn_nvr[i];
                        }

                        b[quale * general.MAX_NUM_DATI_NVR + evt_off] = (byte)(_ram.nvr_prog.nvr[quale].secondi_keepalive & 0x00ff);
                        b[quale * general.MAX_NUM_DATI_NVR + evt_off + 1] = (byte)((_ram.nvr_prog.nvr[quale].secondi_keepalive & 0xff00) >> 8);

                        for (i = 0; i < general.MAX_NUM_ALARM_EVENT_PER_NVR; i++)
                        {
                            b[quale * general.MAX_NUM_DATI_NVR + evt_off + i * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 2] = (byte)(_ram.nvr_prog.nvr[quale].alarms_events[i].tipo_evento & 0x00ff);
                            b[quale * general.MAX_NUM_DATI_NVR + evt_off + i * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 3] = (byte)((_ram.nvr_prog.nvr[quale].alarms_events[i].tipo_evento & 0xff00) >> 8);
                            b[quale * general.MAX_NUM_DATI_NVR + evt_off + i * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 4] = (byte)(_ram.nvr_prog.nvr[quale].alarms_events[i].valore_evento);
                            b[quale * general.MAX_NUM_DATI_NVR + evt_off + i * general.MAX_NUM_DATI_ALARM_EVENT_NVR + 5] = _ram.nvr_prog.nvr[quale].alarms_events[i].id_telecamera;
                        }

                        for (i = 0; i < general.MAX_NUM_IPC_PER_NVR; i++)
                        {
                            b[quale * general.MAX_NUM_DATI_NVR + out_off + i * general.MAX_NUM_DATI_TELECAMERA_NVR] = (byte)(_ram.nvr_prog.nvr[quale].telecamere[i].aree & 0x000000ff);
                            b[quale * general.MAX_NUM_DATI_NVR + out_off + i * general.MAX_NUM_DATI_TELECAMERA_NVR + 1] = (byte)((_ram.nvr_prog.nvr[quale].telecamere[i].aree & 0x0000ff00) >> 8);
                            b[quale * general.MAX_NUM_DATI_NVR + out_off + i * general.MAX_NUM_DATI_TELECAMERA_NVR + 2] = (byte)((_ram.nvr_prog.nvr[quale].telecamere[i].aree & 0x00ff0000) >> 16);
                            b[quale * general.MAX_NUM_DATI_NVR + out_off + i * general.MAX_NUM_DATI_TELECAMERA_NVR + 3] = (byte)((_ram.nvr_prog.nvr[quale].telecamere[i].aree & 0xff000000u) >> 24);

                            b[quale * general.MAX_NUM_DATI_NVR + out_off + i * general.MAX_NUM_DATI_TELECAMERA_NVR + 4] = (byte)(_ram.nvr_prog.nvr[quale].telecamere[i].flags & 0x00ff);
                            b[quale * general.MAX_NUM_DATI_NVR + out_off + i * general.MAX_NUM_DATI_TELECAMERA_NVR + 5] = (byte)((_ram.nvr_prog.nvr[quale].telecamere[i].flags & 0xff00) >> 8);

                            desc_ipc = MyGetBytes(_ram.nvr_prog.nvr[quale].telecamere[i].descrizione, general.MAX_CARATTERI_DESC_IPC);
                            // offset is reused as the loop index in this inner loop. That is
                            // harmless only because no later line reads offset as the NVR base.
                            for (offset = 0; offset < general.MAX_CARATTERI_DESC_IPC; offset++)
                            {
                                b[quale * general.MAX_NUM_DATI_NVR + out_off + i * general.MAX_NUM_DATI_TELECAMERA_NVR + 6 + offset] = desc_ipc[offset];
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }

                if (write_d_d(b, mappaRam.MAX_NUM_STRUCT_NVR, mappaRam.exf_nvr_config, mappaRam.MAX_NUM_STRUCT_NVR, 0xff) == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Loads video-verification associations from exf_video_trigger into _ram. 0xffff reads the
        /// whole table. Any other quale reads just that one record at exf_video_trigger + quale *
        /// MAX_NUM_DATI_VIDEOVERIFICA; for example, quale 3 with 5-byte records reads 5 bytes at
        /// base + 15. Returns false when the read does not return 0.
        /// </summary>
        public bool LeggiVideoverifica(ref general.Tag_RAM_Globale _ram, int quale)
        {
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] v = new byte[mappaRam.MAX_NUM_STRUCT_VIDEOVERIFICA];

                if (read_d_d(ref v, mappaRam.MAX_NUM_STRUCT_VIDEOVERIFICA, mappaRam.exf_video_trigger, mappaRam.MAX_NUM_STRUCT_VIDEOVERIFICA, 0xff) == 0)
                {
                    for (int i = 0; i < general.MAX_NUM_ASSOCIAZIONI_VIDEOVERIFICA; i++)
                    {
                        // evento is little-endian: bytes 0x34 and 0x12 give 0x1234.
                        _ram.videoverifica[i].evento = (ushort)(Convert.ToUInt16(v[i * general.MAX_NUM_DATI_VIDEOVERIFICA]) + (Convert.ToUInt16(v[i * general.MAX_NUM_DATI_VIDEOVERIFICA + 1]) << 8));
                        _ram.videoverifica[i].telecamera = v[i * general.MAX_NUM_DATI_VIDEOVERIFICA + 2];
                        _ram.videoverifica[i].nvr = v[i * general.MAX_NUM_DATI_VIDEOVERIFICA + 3];
                        _ram.videoverifica[i].on_off = v[i * general.MAX_NUM_DATI_VIDEOVERIFICA + 4];
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                byte[] v = new byte[general.MAX_NUM_DATI_VIDEOVERIFICA];

                if (read_d_d(ref v, general.MAX_NUM_DATI_VIDEOVERIFICA, mappaRam.exf_video_trigger + quale * general.MAX_NUM_DATI_VIDEOVERIFICA, general.MAX_NUM_DATI_VIDEOVERIFICA, 0xff) == 0)
                {
                    _ram.videoverifica[quale].evento = (ushort)(Convert.ToUInt16(v[0]) + (Convert.ToUInt16(v[1]) << 8));
                    _ram.videoverifica[quale].telecamera = v[2];
                    _ram.videoverifica[quale].nvr = v[3];
                    _ram.videoverifica[quale].on_off = v[4];
                }
                else
                {
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// Inverse of LeggiVideoverifica, using the same record layout of evento (2 bytes, low
        /// first), telecamera, nvr and on_off. With a single quale, only that record's bytes are
        /// sent, so the other associations on the panel stay as they are.
        /// </summary>
        public bool ScriviVideoverifica(ref general.Tag_RAM_Globale _ram, int quale)
        {
            int i;

            if (quale == general.LEGGI_TUTTI)
            {
                byte[] b = new byte[mappaRam.MAX_NUM_STRUCT_VIDEOVERIFICA];

                for (i = 0; i < general.MAX_NUM_ASSOCIAZIONI_VIDEOVERIFICA; i++)
                {
                    b[i * general.MAX_NUM_DATI_VIDEOVERIFICA] = (byte)(_ram.videoverifica[i].evento & 0x00ff);
                    b[i * general.MAX_NUM_DATI_VIDEOVERIFICA + 1] = (byte)((_ram.videoverifica[i].evento & 0xff00) >> 8);
                    b[i * general.MAX_NUM_DATI_VIDEOVERIFICA + 2] = _ram.videoverifica[i].telecamera;
                    b[i * general.MAX_NUM_DATI_VIDEOVERIFICA + 3] = _ram.videoverifica[i].nvr;
                    b[i * general.MAX_NUM_DATI_VIDEOVERIFICA + 4] = _ram.videoverifica[i].on_off;
                }

                if (write_d_d(b, mappaRam.MAX_NUM_STRUCT_VIDEOVERIFICA, mappaRam.exf_video_trigger, mappaRam.MAX_NUM_STRUCT_VIDEOVERIFICA, 0xff) == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            else
            {
                byte[] b = new byte[general.MAX_NUM_DATI_VIDEOVERIFICA];

                b[0] = (byte)(_ram.videoverifica[quale].evento & 0x00ff);
                b[1] = (byte)((_ram.videoverifica[quale].evento & 0xff00) >> 8);
                b[2] = _ram.videoverifica[quale].telecamera;
                b[3] = _ram.videoverifica[quale].nvr;
                b[4] = _ram.videoverifica[quale].on_off;

                if (write_d_d(b, general.MAX_NUM_DATI_VIDEOVERIFICA, mappaRam.exf_video_trigger + quale * general.MAX_NUM_DATI_VIDEOVERIFICA, general.MAX_NUM_DATI_VIDEOVERIFICA, 0xff) == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

        }




        /// <summary>
        /// Every firmware prefix, known or not, is routed to the 4.0 writer. Substring(0, 3) needs
        /// _Firmware to be at least three characters long, otherwise it throws.
        /// </summary>
        public bool ScriviModiInserimento(ref general.Tag_RAM_Globale _ram, int quale)
        {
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

        public bool LeggiMacro(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // A quale of 65535 means all macros at once: one block read of MAX_NUM_STRUCT_MACRO
            // bytes. Any other value reads only the single icon byte at exf_prg_macro + quale, so
            // quale must be a valid index into _ram.Macro.
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] mBuf = new byte[mappaRam.MAX_NUM_STRUCT_MACRO];
                if (read_d_d(ref mBuf, mappaRam.MAX_NUM_STRUCT_MACRO, mappaRam.exf_prg_macro, mappaRam.MAX_NUM_STRUCT_MACRO, 0xFF) == 0)
                {
                    // Only the first _MAX_NUM_MACRO bytes are copied, so this relies on
                    // _MAX_NUM_MACRO being no larger than MAX_NUM_STRUCT_MACRO. If the read fails,
                    // the model is left untouched.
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

        public bool ScriviMacro(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte i;
            // A quale of 65535 writes every icon. Any bytes in the buffer past
            // general.MAX_NUM_MACRO are sent as 0, because they are never filled in. Any other
            // value writes one byte at exf_prg_macro + quale.
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] mBuf = new byte[mappaRam.MAX_NUM_STRUCT_MACRO];
                for (i = 0; i < general.MAX_NUM_MACRO; i++)
                {
                    mBuf[i] = _ram.Macro[i].icona;
                }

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

                if (write_d_d(mBuf, 1, mappaRam.exf_prg_macro + quale, 1, 0xFF) == 0)
                {
                    return true;
                }
                return false;
            }

        }


        public bool LeggiParametriTelefono(ref general.Tag_RAM_Globale _ram)
        {
            byte err = 0xFF;
            byte err1 = 0xFF;

            byte[] mbuf = new byte[6];
            byte[] mbuf1 = new byte[1];
            byte[] mbuf2 = new byte[1];
            // Only the options block and the ring-sensitivity read decide success. The line-loss
            // delay read is unchecked, so if it fails, ritardo_tel_OFF is set to 0 from the empty
            // buffer.
            err = read_d_d(ref mbuf, 6, mappaRam.eep_options, 6, 0xFF);
            err1 = read_d_d(ref mbuf1, 1, mappaRam.exf_sensib_squillo, 1, 0xFF);
            read_d_d(ref mbuf2, 1, mappaRam.exf_ritardo_mancanza_linea, 1, 0xFF);

            // & on two bools evaluates both sides with no short-circuit, which is harmless here.
            // The Opzioni bits are changed only when both checked reads succeed.
            if ((err == 0) & (err1 == 0))
            {
                // Panel option byte n, bit b maps to Opzioni bit 8*n+b; for example mbuf[5] bit 2
                // becomes bit 42. Each reader below sets only its own subset of bits and leaves
                // the others as they are.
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



                _ram.Centrale.SensSquilli = mbuf1[0];
                _ram.Centrale.ritardo_tel_OFF = mbuf2[0];
                return true;
            }
            return false;
        }

        public bool LeggiParametriTastiere(ref general.Tag_RAM_Globale _ram)
        {
            byte[] mbuf = new byte[5];

            // Reads only the first 5 option bytes, because the highest bit used here is in byte 4.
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

        public bool LeggiParametriLettori(ref general.Tag_RAM_Globale _ram)
        {
            byte[] mbuf = new byte[3];

            // Reads 3 bytes, although only byte 1 is used.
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


        public bool LeggiMessTast(ref general.Tag_RAM_Globale _ram)
        {
            byte[] mbuf = new byte[1];

            // One byte holding how long a message stays on the keypad. It is stored without
            // conversion.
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

            err = read_d_d(ref mbuf, 8, mappaRam.eep_options, 8, 0xFF);
            err1 = read_d_d(ref mbuf1, 1, mappaRam.exf_bus_baudrate, 1, 0xFF);
            err2 = read_d_d(ref mbuf2, 1, mappaRam.exf_delay_fault_ac, 1, 0xFF);
            err3 = read_d_d(ref mbuf4, 16, mappaRam.eep_evt_periodico, 16, 0xFF);
            err4 = read_d_d(ref mbuf5, 8, mappaRam.eep_periodicita, 8, 0xFF);
            err5 = read_d_d(ref mbuf6, 1, mappaRam.exf_supervisione_wls, 1, 0xFF);
            err6 = read_d_d(ref mbuf7, 1, mappaRam.exf_ritardo_batt_bassa, 1, 0xFF);
            err7 = read_d_d(ref mbuf3, 4, mappaRam.eep_guasti_non_pronto, 4, 0xFF);
            err8 = read_d_d(ref mbuf9, 4, mappaRam.eep_time_cnt, 4, 0xFF);
            read_d_d(ref mbuf10, 50, mappaRam.exf_peppe_data, 50, 0xFF);
            err9 = read_d_d(ref mbuf11, 4, mappaRam.eep_opt_per_ev, 4, 0xFF);
            // The test-connection interval is the 2 bytes at offset 214 inside the WiFi record,
            // stored little-endian.
            err10 = read_d_d(ref mbuf12, 2, mappaRam.exf_prg_wifi + 214, 2, 0xFF);
            err11 = read_d_d(ref mbuf13, 113, mappaRam.exf_net_address, 113, 0xFF);
            err12 = read_d_d(ref mbuf14, 265, mappaRam.exf_net_services, 265, 0xFF);
            err13 = read_d_d(ref mbuf15, 1, mappaRam.exf_prg_can_cloud, 1, 0xFF);
            // This reads the same byte as mbuf14[260]. ModalitaCloud and ServiziIP.cloud.enabled
            // therefore end up with the same value.
            err14 = read_d_d(ref mbuf16, 1, mappaRam.exf_net_services + 260, 1, 0xFF);
            err15 = read_d_d(ref mbuf17, 4, mappaRam.exf_options_all, 4, 0xFF);

            // The error codes are ORed together, so the model is changed only when every read here
            // returns 0. A single failed read leaves _ram exactly as it was and returns false. The
            // description read (exf_peppe_data) is not part of this check, so its result does not
            // stop the update.
            if ((err | err1 | err2 | err3 | err4 | err5 | err6 | err7 | err8 | err9 | err10 | err11 | err12 | err13 | err14 | err15) == 0)
            {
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
                _ram.Centrale.DataOra = DateAndTime.DateSerial((int)2000, 1, 1);
                _ram.Centrale.DataOra = _ram.Centrale.DataOra.AddSeconds((double)mTG);

                mTG = (UInt32)(mbuf4[3] << 24 | mbuf4[2] << 16 | mbuf4[1] << 8 | mbuf4[0]);
                _ram.Centrale.DataOraEP = DateAndTime.DateSerial((int)2000, 1, 1);
                _ram.Centrale.DataOraEP = _ram.Centrale.DataOraEP.AddSeconds((double)mTG);

                // Slot 0 reuses the mTG decoded just above for DataOraEP, so the single-event
                // field and the first entry of the four-event array always hold the same start
                // time. Reorder these lines and slot 0 picks up the wrong seconds value.
                _ram.Centrale.DataOraEP_4[0].DataOraEP_4 = DateAndTime.DateSerial((int)2000, 1, 1);
                _ram.Centrale.DataOraEP_4[0].DataOraEP_4 = _ram.Centrale.DataOraEP_4[0].DataOraEP_4.AddSeconds((double)mTG);

                // Each event has one option byte in eep_opt_per_ev, in the same order as the
                // slots. Bit 1 fills ev_per_in_min and bit 0 fills ev_per_continuo, each stored as
                // 0 or 1.
                _ram.Centrale.DataOraEP_4[0].ev_per_in_min = (System.Convert.ToByte(myLib.general.IsBitSet(mbuf11[0], 1)));
                _ram.Centrale.DataOraEP_4[0].ev_per_continuo = System.Convert.ToByte(myLib.general.IsBitSet(mbuf11[0], 0));

                // Each period is a 2-byte little-endian value in the 8-byte eep_periodicita block,
                // at offsets 0, 2, 4 and 6 for events 0 to 3. It is read as signed and then cast
                // to UInt16, so a value such as FF FF comes out as 65535 and not -1.
                _ram.Centrale.t_ev_periodico = (UInt16)BitConverter.ToInt16(mbuf5, 0);
                _ram.Centrale.t_ev_periodico_4[0] = (UInt16)BitConverter.ToInt16(mbuf5, 0);

                mTG = (UInt32)(mbuf4[7] << 24 | mbuf4[6] << 16 | mbuf4[5] << 8 | mbuf4[4]);
                _ram.Centrale.DataOraEP_4[1].DataOraEP_4 = DateAndTime.DateSerial((int)2000, 1, 1);
                _ram.Centrale.DataOraEP_4[1].DataOraEP_4 = _ram.Centrale.DataOraEP_4[1].DataOraEP_4.AddSeconds((double)mTG);
                _ram.Centrale.DataOraEP_4[1].ev_per_in_min = System.Convert.ToByte(myLib.general.IsBitSet(mbuf11[1], 1));
                _ram.Centrale.DataOraEP_4[1].ev_per_continuo = System.Convert.ToByte(myLib.general.IsBitSet(mbuf11[1], 0));
                _ram.Centrale.t_ev_periodico_4[1] = (UInt16)BitConverter.ToInt16(mbuf5, 2);

                mTG = (UInt32)(mbuf4[11] << 24 | mbuf4[10] << 16 | mbuf4[9] << 8 | mbuf4[8]);
                _ram.Centrale.DataOraEP_4[2].DataOraEP_4 = DateAndTime.DateSerial((int)2000, 1, 1);
                _ram.Centrale.DataOraEP_4[2].DataOraEP_4 = _ram.Centrale.DataOraEP_4[2].DataOraEP_4.AddSeconds((double)mTG);
                _ram.Centrale.DataOraEP_4[2].ev_per_in_min = System.Convert.ToByte(myLib.general.IsBitSet(mbuf11[2], 1));
                _ram.Centrale.DataOraEP_4[2].ev_per_continuo = System.Convert.ToByte(myLib.general.IsBitSet(mbuf11[2], 0));
                _ram.Centrale.t_ev_periodico_4[2] = (UInt16)BitConverter.ToInt16(mbuf5, 4);

                mTG = (UInt32)(mbuf4[15] << 24 | mbuf4[14] << 16 | mbuf4[13] << 8 | mbuf4[12]);
                _ram.Centrale.DataOraEP_4[3].DataOraEP_4 = DateAndTime.DateSerial((int)2000, 1, 1);
                _ram.Centrale.DataOraEP_4[3].DataOraEP_4 = _ram.Centrale.DataOraEP_4[3].DataOraEP_4.AddSeconds((double)mTG);
                _ram.Centrale.DataOraEP_4[3].ev_per_in_min = System.Convert.ToByte(myLib.general.IsBitSet(mbuf11[3], 1));
                _ram.Centrale.DataOraEP_4[3].ev_per_continuo = System.Convert.ToByte(myLib.general.IsBitSet(mbuf11[3], 0));
                _ram.Centrale.t_ev_periodico_4[3] = (UInt16)BitConverter.ToInt16(mbuf5, 6);

                _ram.Centrale.t_superv_viaradio = mbuf6[0];
                _ram.Centrale.ritardo_batt_bassa = mbuf7[0];
                _ram.Centrale.guasti_non_pronto = (UInt32)BitConverter.ToInt32(mbuf3, 0);

                // The description is a fixed 50-byte field. Padding is removed with Trim, but
                // unlike the password, embedded NULs are not deleted here.
                _ram.Centrale.Descrizione = MyGetString(mbuf10, 0, 50);
                _ram.Centrale.Descrizione = _ram.Centrale.Descrizione.Trim();
                _ram.Centrale.TestConnessioneIP.Intervallo = (UInt16)BitConverter.ToUInt16(mbuf12, 0);

                // exf_net_address is a 113-byte record. Bytes 0-15 hold four little-endian UInt32
                // values: address, mask, gateway and DNS. Bytes 16-21 hold three little-endian
                // UInt16 ports, and byte 22 is the DHCP flag. The password is the 30 bytes
                // starting at offset 83.
                _ram.Centrale.ConnessioneIP.IPAddress = (UInt32)(mbuf13[3] << 24 | mbuf13[2] << 16 | mbuf13[1] << 8 | mbuf13[0]);
                _ram.Centrale.ConnessioneIP.Subnet_mask = (UInt32)(mbuf13[7] << 24 | mbuf13[6] << 16 | mbuf13[5] << 8 | mbuf13[4]);
                _ram.Centrale.ConnessioneIP.gateway = (UInt32)(mbuf13[11] << 24 | mbuf13[10] << 16 | mbuf13[9] << 8 | mbuf13[8]);
                _ram.Centrale.ConnessioneIP.dns = (UInt32)(mbuf13[15] << 24 | mbuf13[14] << 16 | mbuf13[13] << 8 | mbuf13[12]);
                _ram.Centrale.ConnessioneIP.com_port = (UInt16)(mbuf13[17] << 8 | mbuf13[16]);
                _ram.Centrale.ConnessioneIP.web_port = (UInt16)(mbuf13[19] << 8 | mbuf13[18]);
                _ram.Centrale.ConnessioneIP.ssl_port = (UInt16)(mbuf13[21] << 8 | mbuf13[20]);
                _ram.Centrale.ConnessioneIP.dhcp = (byte)(mbuf13[22]);
                _ram.Centrale.ConnessioneIP.UserName = "";
                _ram.Centrale.ConnessioneIP.Password = MyGetString(mbuf13, 83, (int)30);
                // A password shorter than its 30-byte field is padded with NULs, which Trim alone
                // would not remove. They are deleted here before trimming.
                _ram.Centrale.ConnessioneIP.Password = _ram.Centrale.ConnessioneIP.Password.Replace("\0", ""); // null viene interpretato come blank
                _ram.Centrale.ConnessioneIP.Password = _ram.Centrale.ConnessioneIP.Password.Trim();

                // Layout of the 265-byte exf_net_services record: byte 0 is the DDNS protocol,
                // then fixed-width strings at 1 (60 bytes), 61 (60 bytes) and 121 (30 bytes).
                // Bytes 151-154 are the DDNS refresh, 155-254 the NTP server (100 bytes), 255-258
                // the NTP refresh, 259 the UPnP flag, 260 the cloud flag, and 261-264 two
                // little-endian UInt16 Modbus values.
                _ram.Centrale.ServiziIP.ddns.proto = (byte)(mbuf14[0]);
                _ram.Centrale.ServiziIP.ddns.domain = MyGetString(mbuf14, 1, (int)60);
                _ram.Centrale.ServiziIP.ddns.domain = _ram.Centrale.ServiziIP.ddns.domain.Trim();
                _ram.Centrale.ServiziIP.ddns.user = MyGetString(mbuf14, 61, (int)60);
                _ram.Centrale.ServiziIP.ddns.user = _ram.Centrale.ServiziIP.ddns.user.Trim();
                _ram.Centrale.ServiziIP.ddns.pass = MyGetString(mbuf14, 121, (int)30);
                _ram.Centrale.ServiziIP.ddns.pass = _ram.Centrale.ServiziIP.ddns.pass.Trim();

                _ram.Centrale.ServiziIP.ddns.refresh = (UInt32)(mbuf14[154] << 24 | mbuf14[153] << 16 | mbuf14[152] << 8 | mbuf14[151]);

                _ram.Centrale.ServiziIP.ntp.server = MyGetString(mbuf14, 155, 100);
                _ram.Centrale.ServiziIP.ntp.server = _ram.Centrale.ServiziIP.ntp.server.Trim();

                _ram.Centrale.ServiziIP.ntp.refresh = (UInt32)(mbuf14[258] << 24 | mbuf14[257] << 16 | mbuf14[256] << 8 | mbuf14[255]);
                // NTP and Modbus have no enable flag of their own. Each counts as selected only
                // when its value is non-zero: a refresh of 0 turns NTP off, and a port of 0 turns
                // Modbus off.
                _ram.Centrale.ServiziIP.ntp.Sel = (_ram.Centrale.ServiziIP.ntp.refresh != 0);

                _ram.Centrale.ServiziIP.upnp.enabled = (byte)(mbuf14[259]);
                _ram.Centrale.ServiziIP.cloud.enabled = (byte)(mbuf14[260]);

                _ram.Centrale.ServiziIP.modbus.port = (UInt16)(mbuf14[262] << 8 | mbuf14[261]);
                _ram.Centrale.ServiziIP.modbus.code = (UInt16)(mbuf14[264] << 8 | mbuf14[263]);
                _ram.Centrale.ServiziIP.modbus.Sel = (_ram.Centrale.ServiziIP.modbus.port != 0);

                _ram.Centrale.OpzioniCloud = mbuf15[0];
                _ram.Centrale.ModalitaCloud = mbuf16[0];

                // Only the low four bits of the first byte of exf_options_all are used. Each is
                // stored as 0 or 1.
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
        /// <summary>
        /// Fills _ram from the panel's memory. Every read result except the description is checked,
        /// and _ram is changed only when all of them return 0. If any read returns nonzero, the
        /// method returns false before any field is assigned, so no partial update can happen.
        /// </summary>
        public bool LeggiParametriCentrale_50(ref Tag_RAM_Globale _ram)
        {
            UInt32 sec;
            byte ret_ee_options = 0xFF;
            byte ret_exf_bus_baudrate = 0xFF, ret_exf_delay_fault_ac = 0xFF, ret_eep_evt_periodico = 0xFF, ret_eep_periodicita = 0xFF, ret_exf_superv_radio = 0xFF, ret_exf_ritardo_batt = 0xFF, ret_eep_guasti_non_pronto = 0xFF, ret_eep_opt_per_ev = 0xFF, ret_xd0a = 0xFF, ret_ftp_pass = 0xFF, ret_exf_cod_modbus = 0xFF, ret_urlremote_sv = 0xFF, ret_wi_fi_pass = 0xFF, ret_exf_cod_modbus2 = 0xFF, ret_eep_time_cnt = 0xFF;

            string serial_number = "";
            byte[] ee_options = new byte[8];
            byte[] prg_bus_baudrate = new byte[1];
            byte[] ritardo_fault_tel = new byte[1];

            byte[] ephh = new byte[16];
            byte[] pepe = new byte[8];
            byte[] supervT = new byte[1];
            byte[] ritardoBatt = new byte[1];
            byte[] numExp_IBUS = new byte[4];
            byte[] ephhh = new byte[4];
            byte[] descrizione = new byte[50];
            byte[] guasti_non_pront = new byte[4];
            byte[] xd0a = new byte[2];
            byte[] wan_parametri = new byte[113];
            byte[] wan_servizi = new byte[265];

            byte[] exf_prg_can_cloud = new byte[1];
            byte[] xd1a1 = new byte[1];
            byte[] cod_modbus_2 = new byte[4];

            // Each read_d_d call asks for the same number of bytes as the buffer it fills. A
            // status of 0 means success, and the 0xFF starting values only stand until each call
            // replaces them.
            ret_ee_options = read_d_d(ref ee_options, 8, mappaRam.eep_options, 8);
            ret_exf_bus_baudrate = read_d_d(ref prg_bus_baudrate, 1, mappaRam.exf_bus_baudrate, 1);
            ret_exf_delay_fault_ac = read_d_d(ref ritardo_fault_tel, 1, mappaRam.exf_delay_fault_ac, 1);
            ret_eep_evt_periodico = read_d_d(ref ephh, 16, mappaRam.eep_evt_periodico, 16);
            ret_eep_periodicita = read_d_d(ref pepe, 8, mappaRam.eep_periodicita, 8);
            ret_exf_superv_radio = read_d_d(ref supervT, 1, mappaRam.exf_supervisione_wls, 1);
            ret_exf_ritardo_batt = read_d_d(ref ritardoBatt, 1, mappaRam.exf_ritardo_batt_bassa, 1);
            ret_eep_guasti_non_pronto = read_d_d(ref guasti_non_pront, 4, mappaRam.eep_guasti_non_pronto, 4);
            ret_eep_time_cnt = read_d_d(ref numExp_IBUS, 4, mappaRam.eep_time_cnt, 4);
            read_d_d(ref descrizione, 50, mappaRam.exf_peppe_data, 50);
            ret_eep_opt_per_ev = read_d_d(ref ephhh, 4, mappaRam.eep_opt_per_ev, 4);
            // This reads 2 bytes at offset 214 inside the Wi-Fi block, which later become
            // TestConnessioneIP.Intervallo.
            ret_xd0a = read_d_d(ref xd0a, 2, mappaRam.exf_prg_wifi + 214, 2);
            ret_urlremote_sv = read_d_d(ref wan_parametri, 113, mappaRam.exf_net_address, 113);
            ret_wi_fi_pass = read_d_d(ref wan_servizi, 265, mappaRam.exf_net_services, 265);

            ret_ftp_pass = read_d_d(ref exf_prg_can_cloud, 1, mappaRam.exf_prg_can_cloud, 1);
            // This reads offset 260 of the network services block. That is the same byte later
            // stored as ServiziIP.cloud.enabled, and here it is kept as ModalitaCloud.
            ret_exf_cod_modbus2 = read_d_d(ref xd1a1, 1, mappaRam.exf_net_services + 260, 1);
            ret_exf_cod_modbus = read_d_d(ref cod_modbus_2, 4, mappaRam.exf_options_all, 4);

            // Every checked status must be exactly 0. Adding a new read here without adding it to
            // this condition would let a failed read fill _ram with zeros.
            if (ret_ee_options == 0 && ret_exf_bus_baudrate == 0 && ret_exf_delay_fault_ac == 0 && ret_eep_evt_periodico == 0 && ret_eep_periodicita == 0 && ret_exf_superv_radio == 0 && ret_exf_ritardo_batt == 0 && ret_eep_guasti_non_pronto == 0 && ret_eep_opt_per_ev == 0 && ret_xd0a == 0 && ret_urlremote_sv == 0 && ret_wi_fi_pass == 0 && ret_ftp_pass == 0 && ret_exf_cod_modbus2 == 0 && ret_exf_cod_modbus == 0 && ret_eep_time_cnt == 0)

            {
                //Parametri Centrale
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)7, myLib.general.IsBitSet(ee_options[0], (byte)7));                                       //OPT_P2000_SETT_FUT
                // Option bit n of Opzioni mirrors bit n%8 of ee_options[n/8]. For example, bit 13
                // is byte 1, bit 5. Only the bits listed here are updated; all other bits of
                // Opzioni keep their earlier values.
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)13, myLib.general.IsBitSet(ee_options[1], (byte)5));                                       //OPT_CONCOMITANZA
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)15, myLib.general.IsBitSet(ee_options[1], (byte)7));                                       //OPT_reset_viaradio    
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)18, myLib.general.IsBitSet(ee_options[2], (byte)2));                                       //OPT_AUTO_TAMPER_CENTRALI
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)20, myLib.general.IsBitSet(ee_options[2], (byte)4));                                       //OPT_ASSENZA_240
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)21, myLib.general.IsBitSet(ee_options[2], (byte)5));                                       //OPT_PERIFERICHE_HF_FRA
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)22, myLib.general.IsBitSet(ee_options[2], (byte)6));                                       //OPT_CONCOMITANZA_BUS
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)23, myLib.general.IsBitSet(ee_options[2], (byte)7));                                       //OPT_LAMP_LINEA_CON_PARZIALE
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)24, myLib.general.IsBitSet(ee_options[3], (byte)0));                                       //OPT_LOGICA_1
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)25, myLib.general.IsBitSet(ee_options[3], (byte)1));                                       //OPT_logica_2
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)26, myLib.general.IsBitSet(ee_options[3], (byte)2));                                       //OPT_logica_3              
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)27, myLib.general.IsBitSet(ee_options[3], (byte)3));                                       //OPT_AUTO_TAMPER_PER
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)28, myLib.general.IsBitSet(ee_options[3], (byte)4));                                       //OPT_EE_EV_PER_ORA_LEGALE
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)32, myLib.general.IsBitSet(ee_options[4], (byte)0));                                       //OPT_sic_panic_IMQ           bit666 tastest                      
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)33, myLib.general.IsBitSet(ee_options[4], (byte)1));                                       //OPT_sic_24_IMQ              bit616 tastest
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)35, myLib.general.IsBitSet(ee_options[4], (byte)3));                                       //OPT_CLOUD                     
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)36, myLib.general.IsBitSet(ee_options[4], (byte)4));                                       //OPT_EV_SINGOLO_IMQ          opt_bus96
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)37, myLib.general.IsBitSet(ee_options[4], (byte)5));                                       //OPT_EV_RIMAPPO_IMQ          opt_bus95
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)38, myLib.general.IsBitSet(ee_options[4], (byte)6));                                       //opt_ritardo_24_imq          opt_bus94
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)39, myLib.general.IsBitSet(ee_options[4], (byte)7));                                       //OPT_CONTROLLO_BATTERIA      opt_bus93
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)44, myLib.general.IsBitSet(ee_options[5], (byte)4));                                       //OPT_TEST_IN_A_BIT           opt_bus84
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)47, myLib.general.IsBitSet(ee_options[5], (byte)7));                                       //OPT_ZONE_EV_MULTIPLO        opt_bus81   
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)50, myLib.general.IsBitSet(ee_options[6], (byte)2));                                       //OPT_ZONA_BYPASS_120sec      opt_bus_98
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)48, myLib.general.IsBitSet(ee_options[6], (byte)0));                                       //OPT_ONDE_QUADRE             opt_bus_98
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)49, myLib.general.IsBitSet(ee_options[6], (byte)1));                                       //OPT_FULL_SCROLL             opt_bus_za
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)51, myLib.general.IsBitSet(ee_options[6], (byte)3));                                       //OPT_bus_86
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)53, myLib.general.IsBitSet(ee_options[6], (byte)5));                                       //OPT_VISU_EV_LAMPADE         opt_bus_sp
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)54, myLib.general.IsBitSet(ee_options[6], (byte)6));                                       //OPT_SENZA_ATT_FUM_IMQ       opt_bus_spzf
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)55, myLib.general.IsBitSet(ee_options[6], (byte)7));                                       //OPT_FISSO_MANUT             opt_bus_sc
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)56, myLib.general.IsBitSet(ee_options[7], (byte)0));                                       //OPT_REL_ALARM_SENZA_24      opt_bus_sb
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)57, myLib.general.IsBitSet(ee_options[7], (byte)1));                                       //OPT_ITALIA    
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)58, myLib.general.IsBitSet(ee_options[7], (byte)2));                                       //OPT_CLIENTE
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)59, myLib.general.IsBitSet(ee_options[7], (byte)3));                                       //OPT_PERIFERICHE_HF_REL
                _ram.Centrale.ibus_baudrate = prg_bus_baudrate[0];
                _ram.Centrale.ritardo_rete_OFF = ritardo_fault_tel[0];

                // The panel stores times as little-endian seconds counted from 2000-01-01. For
                // example, bytes 80 51 01 00 give 86400, which is 2000-01-02 00:00.
                sec = (uint)(numExp_IBUS[3] << 24 | numExp_IBUS[2] << 16 | numExp_IBUS[1] << 8 | numExp_IBUS[0]);
                _ram.Centrale.DataOra = DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOra = _ram.Centrale.DataOra.AddSeconds(sec);

                //data e ora evento  fisso
                sec = (uint)(ephh[3] << 24 | ephh[2] << 16 | ephh[1] << 8 | ephh[0]);
                // Slot 0 of the periodic events is also exposed through the single DataOraEP
                // field. Both fields are filled from the same seconds value.
                _ram.Centrale.DataOraEP = DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP = _ram.Centrale.DataOraEP.AddSeconds(sec);

                _ram.Centrale.DataOraEP_4[0].DataOraEP_4 = DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP_4[0].DataOraEP_4 = _ram.Centrale.DataOraEP_4[0].DataOraEP_4.AddSeconds(sec);
                // In each per-event option byte, bit 1 sets ev_per_in_min and bit 0 sets
                // ev_per_continuo.
                _ram.Centrale.DataOraEP_4[0].ev_per_in_min = Convert.ToByte(myLib.general.IsBitSet(ephhh[0], (byte)1));
                _ram.Centrale.DataOraEP_4[0].ev_per_continuo = Convert.ToByte(myLib.general.IsBitSet(ephhh[0], (byte)0));
                // The periods are four little-endian UInt16 values in pepe, at offsets 0, 2, 4 and
                // 6. Period 0 is also copied to t_ev_periodico.
                _ram.Centrale.t_ev_periodico = System.BitConverter.ToUInt16(pepe, 0);
                _ram.Centrale.t_ev_periodico_4[0] = System.BitConverter.ToUInt16(pepe, 0);
                // Event k's start time is stored in bytes 4k to 4k+3 of ephh. This one is event 1,
                // bytes 4 to 7.
                sec = (uint)(ephh[7] << 24 | ephh[6] << 16 | ephh[5] << 8 | ephh[4]);
                _ram.Centrale.DataOraEP_4[1].DataOraEP_4 = DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP_4[1].DataOraEP_4 = _ram.Centrale.DataOraEP_4[1].DataOraEP_4.AddSeconds(sec);
                _ram.Centrale.DataOraEP_4[1].ev_per_in_min = Convert.ToByte(myLib.general.IsBitSet(ephhh[1], (byte)1));
                _ram.Centrale.DataOraEP_4[1].ev_per_continuo = Convert.ToByte(myLib.general.IsBitSet(ephhh[1], (byte)0));
                _ram.Centrale.t_ev_periodico_4[1] = System.BitConverter.ToUInt16(pepe, 2);
                sec = (uint)(ephh[11] << 24 | ephh[10] << 16 | ephh[9] << 8 | ephh[8]);
                _ram.Centrale.DataOraEP_4[2].DataOraEP_4 = DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP_4[2].DataOraEP_4 = _ram.Centrale.DataOraEP_4[2].DataOraEP_4.AddSeconds(sec);
                _ram.Centrale.DataOraEP_4[2].ev_per_in_min = Convert.ToByte(myLib.general.IsBitSet(ephhh[2], (byte)1));
                _ram.Centrale.DataOraEP_4[2].ev_per_continuo = Convert.ToByte(myLib.general.IsBitSet(ephhh[2], (byte)0));
                _ram.Centrale.t_ev_periodico_4[2] = System.BitConverter.ToUInt16(pepe, 4);
                sec = (uint)(ephh[15] << 24 | ephh[14] << 16 | ephh[13] << 8 | ephh[12]);
                _ram.Centrale.DataOraEP_4[3].DataOraEP_4 = DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP_4[3].DataOraEP_4 = _ram.Centrale.DataOraEP_4[3].DataOraEP_4.AddSeconds(sec);
                _ram.Centrale.DataOraEP_4[3].ev_per_in_min = Convert.ToByte(myLib.general.IsBitSet(ephhh[3], (byte)1));
                _ram.Centrale.DataOraEP_4[3].ev_per_continuo = Convert.ToByte(myLib.general.IsBitSet(ephhh[3], (byte)0));
                _ram.Centrale.t_ev_periodico_4[3] = System.BitConverter.ToUInt16(pepe, 6);

                _ram.Centrale.t_superv_viaradio = supervT[0];
                _ram.Centrale.ritardo_batt_bassa = ritardoBatt[0];
                // guasti_non_pronto is a little-endian UInt32, because BitConverter follows the
                // host byte order and .NET Framework runs on little-endian x86.
                _ram.Centrale.guasti_non_pronto = System.BitConverter.ToUInt32(guasti_non_pront, 0);

                // The description is a fixed 50-byte field. Trim removes only padding spaces at
                // the edges.
                _ram.Centrale.Descrizione = MyGetString(descrizione, 0, 50).Trim();
                _ram.Centrale.TestConnessioneIP.Intervallo = System.BitConverter.ToUInt16(xd0a, 0);

                _ram.Centrale.SerialNumber = serial_number;
                // The IP values are kept in the panel's byte order. For example, 192,168,1,10 in
                // bytes 0 to 3 gives 0x0A01A8C0.
                _ram.Centrale.ConnessioneIP.IPAddress = (uint)(wan_parametri[3] << 24 | wan_parametri[2] << 16 | (wan_parametri[1]) << 8 | wan_parametri[0]);
                _ram.Centrale.ConnessioneIP.Subnet_mask = (uint)(wan_parametri[7] << 24 | wan_parametri[6] << 16 | wan_parametri[5] << 8 | wan_parametri[4]);
                _ram.Centrale.ConnessioneIP.gateway = (uint)(wan_parametri[11] << 24 | wan_parametri[10] << 16 | wan_parametri[9] << 8 | wan_parametri[8]);
                _ram.Centrale.ConnessioneIP.dns = (uint)(wan_parametri[15] << 24 | wan_parametri[14] << 16 | wan_parametri[13] << 8 | wan_parametri[12]);
                // The ports are 16-bit little-endian values: com at bytes 16 and 17, web at 18 and
                // 19, ssl at 20 and 21.
                _ram.Centrale.ConnessioneIP.com_port = (ushort)(wan_parametri[17] << 8 | wan_parametri[16]);
                _ram.Centrale.ConnessioneIP.web_port = (ushort)(wan_parametri[19] << 8 | wan_parametri[18]);
                _ram.Centrale.ConnessioneIP.ssl_port = (ushort)(wan_parametri[21] << 8 | wan_parametri[20]);
                _ram.Centrale.ConnessioneIP.dhcp = (byte)(wan_parametri[22]);
                _ram.Centrale.ConnessioneIP.UserName = "";
                // The password takes bytes 83 to 112, the last 30 bytes of the 113-byte block.
                // String.Trim does not remove NUL characters, so the Replace is what strips the
                // NUL padding.
                _ram.Centrale.ConnessioneIP.Password = MyGetString(wan_parametri, 83, 30).Replace("\0", "").Trim();
                // Layout of the services block: proto at 0, DDNS domain at 1 to 60, user at 61 to
                // 120, password at 121 to 150, DDNS refresh at 151 to 154, NTP server at 155 to
                // 254, NTP refresh at 255 to 258, UPnP at 259, cloud at 260, Modbus port at 261
                // and 262, Modbus code at 263 and 264. The block is 265 bytes, so 264 is its last
                // index.
                _ram.Centrale.ServiziIP.ddns.proto = wan_servizi[0];
                _ram.Centrale.ServiziIP.ddns.domain = MyGetString(wan_servizi, 1, 60).Trim();
                _ram.Centrale.ServiziIP.ddns.user = MyGetString(wan_servizi, 1 + 60, 60).Trim();
                _ram.Centrale.ServiziIP.ddns.pass = MyGetString(wan_servizi, 1 + 60 + 60, 30).Trim();
                // The DDNS refresh is a little-endian UInt32 at bytes 151 to 154.
                _ram.Centrale.ServiziIP.ddns.refresh = (uint)(wan_servizi[1 + 60 + 60 + 30 + 3] << 24 | wan_servizi[1 + 60 + 60 + 30 + 2] << 16 | wan_servizi[1 + 60 + 60 + 30 + 1] << 8 | wan_servizi[1 + 60 + 60 + 30 + 0]);
                _ram.Centrale.ServiziIP.ntp.server = MyGetString(wan_servizi, 1 + 60 + 60 + 30 + 4, 100).Trim();
                _ram.Centrale.ServiziIP.ntp.refresh = (uint)(wan_servizi[1 + 60 + 60 + 30 + 4 + 100 + 3] << 24 | wan_servizi[1 + 60 + 60 + 30 + 4 + 100 + 2] << 16 | wan_servizi[1 + 60 + 60 + 30 + 4 + 100 + 1] << 8 | wan_servizi[1 + 60 + 60 + 30 + 4 + 100 + 0]);
                // NTP counts as selected whenever its refresh is nonzero. There is no separate
                // enable byte.
                _ram.Centrale.ServiziIP.ntp.Sel = (_ram.Centrale.ServiziIP.ntp.refresh != 0);
                _ram.Centrale.ServiziIP.upnp.enabled = (byte)(wan_servizi[1 + 60 + 60 + 30 + 4 + 100 + 4]);
                _ram.Centrale.ServiziIP.cloud.enabled = (byte)(wan_servizi[1 + 60 + 60 + 30 + 4 + 100 + 4 + 1] /*cloud*/);
                // The Modbus port is little-endian, with the low byte at 261 and the high byte at
                // 262.
                _ram.Centrale.ServiziIP.modbus.port = (ushort)(wan_servizi[1 + 60 + 60 + 30 + 4 + 100 + 4 + 1 + 1 + 1] << 8 | wan_servizi[1 + 60 + 60 + 30 + 4 + 100 + 4 + 1 + 1]);                          //port
                // The Modbus code is little-endian, with the low byte at 263 and the high byte at
                // 264.
                _ram.Centrale.ServiziIP.modbus.code = (ushort)(wan_servizi[1 + 60 + 60 + 30 + 4 + 100 + 4 + 1 + 1 + 1 + 2] << 8 | wan_servizi[1 + 60 + 60 + 30 + 4 + 100 + 4 + 1 + 1 + 1 + 1]);                          //code
                // Modbus counts as selected only when the port is nonzero.
                _ram.Centrale.ServiziIP.modbus.Sel = _ram.Centrale.ServiziIP.modbus.port != 0;

                _ram.Centrale.OpzioniCloud = exf_prg_can_cloud[0];
                _ram.Centrale.ModalitaCloud = xd1a1[0];
                // These four user-menu flags come from bits 0 to 3 of the first byte at
                // exf_options_all. Each is stored as 1 or 0.
                _ram.Centrale.Menu_Utente.opt_all_stop_sirene = Convert.ToByte(myLib.general.IsBitSet(cod_modbus_2[0], (byte)0) ? 1 : 0);
                _ram.Centrale.Menu_Utente.opt_all_disinserimento = Convert.ToByte(myLib.general.IsBitSet(cod_modbus_2[0], (byte)1) ? 1 : 0);
                _ram.Centrale.Menu_Utente.opt_all_stop_telefonate = Convert.ToByte(myLib.general.IsBitSet(cod_modbus_2[0], (byte)2) ? 1 : 0);
                _ram.Centrale.Menu_Utente.opt_all_cancella_memorie = Convert.ToByte(myLib.general.IsBitSet(cod_modbus_2[0], (byte)3) ? 1 : 0);
            }
            else
            {
                return false;
            }
            return true;
        }
        public bool LeggiParametriCentrale(ref Tag_RAM_Globale _ram)
        {
            // _Firmware needs at least 3 characters, because Substring(0, 3) throws on a shorter
            // string. Any version other than "4.0" uses the 5.0 layout.
            switch (_Firmware.Substring(0, 3))
            {
                case "4.0":
                    return LeggiParametriCentrale_40(ref _ram);
                case "5.0":
                    return LeggiParametriCentrale_50(ref _ram);
                default:
                    return LeggiParametriCentrale_50(ref _ram);
            }
        }

        /// <summary>
        /// This is a read-modify-write of the first 6 option bytes. It changes only the dialer bits
        /// listed and writes the other bits back exactly as they were read. If the first read
        /// fails, nothing is written.
        /// </summary>
        public bool ScriviParametriTelefono(ref Tag_RAM_Globale _ram)
        {
            byte write_ee_options = 0xFF, write_exf_sensib_squillo = 0xFF, write_ritardo_tel_OFF = 0xFF;

            byte[] ee_options = new byte[6];
            byte[] sensib_squillo = new byte[1];
            byte[] ritardo_fault_rete = new byte[1];

            if (read_d_d(ref ee_options, 6, mappaRam.eep_options, 6) == 0)
            {
                // Bit n of Opzioni goes to bit n%8 of ee_options[n/8]. For example, bit 14 goes to
                // byte 1, bit 6.
                ee_options[0] = myLib.general.SetBit(ee_options[0], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 0));    //OPT_AVVISO_RETE
                ee_options[0] = myLib.general.SetBit(ee_options[0], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 1));    //OPT_AVVISO_MANCA_CONSENSO
                ee_options[0] = myLib.general.SetBit(ee_options[0], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 2));    //OPT_KIT_RICETRASMISSIONE_GSM
                ee_options[0] = myLib.general.SetBit(ee_options[0], 3, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 3));    //OPT_SOLO_X_LINEA1  
                ee_options[0] = myLib.general.SetBit(ee_options[0], 4, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 4));    //OPT_SQUILLO_CON_RETE
                ee_options[0] = myLib.general.SetBit(ee_options[0], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 5));    //OPT_ANNULLA_CHIAMATA
                ee_options[0] = myLib.general.SetBit(ee_options[0], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 6));    //OPT_RISP_ANNULLA_EXT

                ee_options[1] = myLib.general.SetBit(ee_options[1], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 8));    //OPT_AVVISO_EVENTI
                ee_options[1] = myLib.general.SetBit(ee_options[1], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 9));    //OPT_NO_SMS_AVVISO_EVENTI
                ee_options[1] = myLib.general.SetBit(ee_options[1], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 14));    //OPT_TX_SMS_GSM_NUOVA_VERSIONE


                ee_options[2] = myLib.general.SetBit(ee_options[2], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 16));    //OPT_CONTROLLO_SEGR_TEL
                ee_options[2] = myLib.general.SetBit(ee_options[2], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 17));    //OPT_TEST_CHIAMATA_FALLITA

                ee_options[3] = myLib.general.SetBit(ee_options[3], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 29));    //OPT_AVP1_1g_5w   
                ee_options[3] = myLib.general.SetBit(ee_options[3], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 30));    //OPT_AVP1_15min 
                ee_options[3] = myLib.general.SetBit(ee_options[3], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 31));    //OPT_SOLO_SMS_TEL_AGG   

                // Byte 4 is read and written back without changes, so the buffer must still cover
                // 6 bytes to reach byte 5.
                ee_options[5] = myLib.general.SetBit(ee_options[5], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 40));    //OPT_ASSENZA_SMS                                                                                          
                ee_options[5] = myLib.general.SetBit(ee_options[5], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 42));    //OPT_DIALER_UNA_CENTRALE_ABB    
                ee_options[5] = myLib.general.SetBit(ee_options[5], 3, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 43));    //OPT_AVVISO_RETE_SONORA_ACC     
                ee_options[5] = myLib.general.SetBit(ee_options[5], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 45));    //OPT_TEST_CHIAMATA_FALL_2       
                ee_options[5] = myLib.general.SetBit(ee_options[5], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 46));    //OPT_LOG_OP_TEL                 


                // All three writes run even when an earlier one fails. The result is true only if
                // all three return 0, so a false result can follow a partial write.
                write_ee_options = write_d_d(ee_options, 6, mappaRam.eep_options, 6);

                sensib_squillo[0] = _ram.Centrale.SensSquilli;
                write_exf_sensib_squillo = write_d_d(sensib_squillo, 1, mappaRam.exf_sensib_squillo, 1);

                ritardo_fault_rete[0] = _ram.Centrale.ritardo_tel_OFF;
                write_ritardo_tel_OFF = write_d_d(ritardo_fault_rete, 1, mappaRam.exf_ritardo_mancanza_linea, 1);

                if (write_ee_options == 0 && write_exf_sensib_squillo == 0 && write_ritardo_tel_OFF == 0) return true;

                return false;


            }
            return false;
        }

        /// <summary>
        /// This is a read-modify-write of the first 5 option bytes. Five is the least that still
        /// reaches byte 4, which holds bit 34.
        /// </summary>
        public bool ScriviParametriTastiera(ref Tag_RAM_Globale _ram)
        {
            byte write_ee_options = 0xFF;
            byte[] ee_options = new byte[5];

            // The read status is reused as the result. A failed read skips the write and returns
            // false.
            write_ee_options = read_d_d(ref ee_options, 5, mappaRam.eep_options, 5);
            if (write_ee_options == 0)
            {
                ee_options[1] = myLib.general.SetBit(ee_options[1], 3, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 11));    //OPT_DIALER_DOPPIA_CENTR
                ee_options[1] = myLib.general.SetBit(ee_options[1], 4, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 12));    //OPT_STOP_TEL_ON_KBD
                ee_options[4] = myLib.general.SetBit(ee_options[4], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 34));    //OPT_DISINS_STOP_TEL_ON_KBD226
                write_ee_options = write_d_d(ee_options, 5, mappaRam.eep_options, 5);
            }

            if (write_ee_options == 0) return true;

            return false;
        }

        /// <summary>
        /// This is a read-modify-write of the first 3 option bytes, which is enough to reach byte
        /// 1, the byte that holds bit 10.
        /// </summary>
        public bool ScriviParametriLettore(ref Tag_RAM_Globale _ram)
        {
            byte write_ee_options = 0xFF;
            byte[] ee_options = new byte[3];

            write_ee_options = read_d_d(ref ee_options, 3, mappaRam.eep_options, 3);

            if (write_ee_options == 0)
            {
                ee_options[1] = myLib.general.SetBit(ee_options[1], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 10));    //OPT_SALDA_XLETT
                write_ee_options = write_d_d(ee_options, 3, mappaRam.eep_options, 3);
            }

            if (write_ee_options == 0) return true;

            return false;
        }

        /// <summary>
        /// Writes the one-byte keypad message time. The result is true only when the write returns
        /// 0.
        /// </summary>
        public bool ScriviMessTast(ref Tag_RAM_Globale _ram)
        {

            byte[] mess = new byte[1];
            mess[0] = _ram.Centrale.t_mess_locale;

            if (write_d_d(mess, 1, mappaRam.exf_time_mess_on_kbd, 1) == 0)
            {
                return true;
            }
            return false;

        }




        /// <summary>
        /// Packs the panel settings held in _ram into the device memory map, one block per
        /// write_d_d call, and returns true only when every recorded result code is 0. _ram is
        /// passed by ref, and the DDNS strings in it are changed here.
        /// </summary>
        public bool ScriviParametriCentrale_40(ref general.Tag_RAM_Globale _ram)
        {

            TimeSpan diff;
            byte[] temp_ = new byte[30];

            // Each code starts at 0xff, so a block counts as failed unless its write actually
            // returns 0.
            byte err_0 = 0xff;
            byte err_1 = 0xff;
            byte err_2 = 0xff;
            byte err_3 = 0xff;
            byte err_4 = 0xff;
            byte err_5 = 0xff;
            byte err_6 = 0xff;
            byte err_7 = 0xff;
            byte err_8 = 0xff;
            byte err_9 = 0xff;
            byte err_10 = 0xff; ;
            byte err_12 = 0xff;
            byte err_13 = 0xff;
            byte err_14 = 0xff;
            byte err_15 = 0xff;

            byte[] appo_2 = new byte[8];
            byte[] appo_3 = new byte[1];
            byte[] appo_4 = new byte[1];
            byte[] appo_9 = new byte[4];
            byte[] appo_10 = new byte[4];
            byte[] appo_11 = new byte[8];
            byte[] appo_12 = new byte[1];
            byte[] appo_13 = new byte[1];
            byte[] appo_14 = new byte[4];
            byte[] appo_17 = new byte[50];
            byte[] appo_18 = new byte[4];
            byte[] appo_19 = new byte[2];
            byte[] appo_20 = new byte[113];
            byte[] appo_21 = new byte[265];
            byte[] appo_22 = new byte[1];
            byte[] appo_23 = new byte[1];
            byte[] appo_24 = new byte[4];

            //////////// scrittura Centrale.Opzioni
            err_0 = read_d_d(ref appo_2, 8, mappaRam.eep_options, 8, 0xFF);
            if (err_0 == 0)
            {

                // Opzioni bit k goes to byte k / 8, bit k % 8. For example, bit 13 goes to byte 1
                // bit 5, and bit 50 goes to byte 6 bit 2.
                appo_2[0] = myLib.general.SetBit(appo_2[0], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 7));
                appo_2[1] = myLib.general.SetBit(appo_2[1], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 13));
                appo_2[1] = myLib.general.SetBit(appo_2[1], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 15));
                appo_2[2] = myLib.general.SetBit(appo_2[2], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 18));
                appo_2[2] = myLib.general.SetBit(appo_2[2], 4, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 20));
                appo_2[2] = myLib.general.SetBit(appo_2[2], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 21));
                appo_2[2] = myLib.general.SetBit(appo_2[2], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 22));
                appo_2[2] = myLib.general.SetBit(appo_2[2], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 23));
                appo_2[3] = myLib.general.SetBit(appo_2[3], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 24));
                appo_2[3] = myLib.general.SetBit(appo_2[3], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 25));
                appo_2[3] = myLib.general.SetBit(appo_2[3], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 26));
                appo_2[3] = myLib.general.SetBit(appo_2[3], 3, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 27));
                appo_2[3] = myLib.general.SetBit(appo_2[3], 4, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 28));
                appo_2[4] = myLib.general.SetBit(appo_2[4], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 32));
                appo_2[4] = myLib.general.SetBit(appo_2[4], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 33));
                appo_2[4] = myLib.general.SetBit(appo_2[4], 3, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 35));
                appo_2[4] = myLib.general.SetBit(appo_2[4], 4, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 36));
                appo_2[4] = myLib.general.SetBit(appo_2[4], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 37));
                appo_2[4] = myLib.general.SetBit(appo_2[4], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 38));
                appo_2[4] = myLib.general.SetBit(appo_2[4], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 39));
                appo_2[5] = myLib.general.SetBit(appo_2[5], 4, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 44));
                appo_2[5] = myLib.general.SetBit(appo_2[5], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 47));
                appo_2[6] = myLib.general.SetBit(appo_2[6], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 50));
                appo_2[6] = myLib.general.SetBit(appo_2[6], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 48));
                appo_2[6] = myLib.general.SetBit(appo_2[6], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 49));
                appo_2[6] = myLib.general.SetBit(appo_2[6], 3, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 51));
                appo_2[6] = myLib.general.SetBit(appo_2[6], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 53));
                appo_2[6] = myLib.general.SetBit(appo_2[6], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 54));
                appo_2[6] = myLib.general.SetBit(appo_2[6], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 55));
                appo_2[7] = myLib.general.SetBit(appo_2[7], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 56));
                appo_2[7] = myLib.general.SetBit(appo_2[7], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 57));
                appo_2[7] = myLib.general.SetBit(appo_2[7], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 58));


                err_0 = write_d_d(appo_2, 8, mappaRam.eep_options, 8, 0xff);

            }


            appo_3[0] = (byte)_ram.Centrale.ibus_baudrate;
            appo_4[0] = (byte)_ram.Centrale.ritardo_rete_OFF;
            // Counts seconds from 2000-01-01 as an unsigned 32-bit value, stored little-endian.
            // For example, 2000-01-02 00:00 is 86400 = 0x00015180, stored as 80 51 01 00.
            diff = _ram.Centrale.DataOra.Subtract(DateAndTime.DateSerial(2000, 1, 1));
            appo_9[3] = (byte)((uint)diff.TotalSeconds >> 24);
            appo_9[2] = (byte)((uint)diff.TotalSeconds >> 16);
            appo_9[1] = (byte)((uint)diff.TotalSeconds >> 8);
            appo_9[0] = (byte)((uint)diff.TotalSeconds);
            diff = _ram.Centrale.DataOraEP.Subtract(DateAndTime.DateSerial(2000, 1, 1));
            appo_10[3] = (byte)((uint)diff.TotalSeconds >> 24);
            appo_10[2] = (byte)((uint)diff.TotalSeconds >> 16);
            appo_10[1] = (byte)((uint)diff.TotalSeconds >> 8);
            appo_10[0] = (byte)((uint)diff.TotalSeconds);
            // There are four 16-bit periodic timers, each stored low byte first in two bytes. For
            // example, 300 = 0x012C is stored as 2C 01.
            appo_11[0] = Convert.ToByte(_ram.Centrale.t_ev_periodico_4[0] & 0x00FF);
            appo_11[1] = Convert.ToByte((_ram.Centrale.t_ev_periodico_4[0] & 0xFF00) >> 8);
            appo_11[2] = Convert.ToByte(_ram.Centrale.t_ev_periodico_4[1] & 0x00FF);
            appo_11[3] = Convert.ToByte((_ram.Centrale.t_ev_periodico_4[1] & 0xFF00) >> 8);
            appo_11[4] = Convert.ToByte(_ram.Centrale.t_ev_periodico_4[2] & 0x00FF);
            appo_11[5] = Convert.ToByte((_ram.Centrale.t_ev_periodico_4[2] & 0xFF00) >> 8);
            appo_11[6] = Convert.ToByte(_ram.Centrale.t_ev_periodico_4[3] & 0x00FF);
            appo_11[7] = Convert.ToByte((_ram.Centrale.t_ev_periodico_4[3] & 0xFF00) >> 8);
            appo_12[0] = _ram.Centrale.t_superv_viaradio;
            appo_13[0] = _ram.Centrale.ritardo_batt_bassa;
            // This writes only the first two option bytes again, from the same appo_2 buffer.
            if (err_0 == 0)
                err_0 = write_d_d(appo_2, 2, mappaRam.eep_options, 2, 0xFF);
            err_1 = write_d_d(appo_3, 1, mappaRam.exf_bus_baudrate, 1, 0xFF);
            err_2 = write_d_d(appo_4, 1, mappaRam.exf_delay_fault_ac, 1, 0xFF);
            err_3 = write_d_d(appo_11, 8, mappaRam.eep_periodicita, 8, 0xFF);
            err_4 = write_d_d(appo_12, 1, mappaRam.exf_supervisione_wls, 1, 0xFF);
            err_5 = write_d_d(appo_13, 1, mappaRam.exf_ritardo_batt_bassa, 1, 0xFF);


            // BitConverter uses the host byte order, which is little-endian on Windows, so this
            // matches the manual low-byte-first packing used elsewhere.
            appo_18 = BitConverter.GetBytes(_ram.Centrale.guasti_non_pronto);
            err_6 = write_d_d(appo_18, 4, mappaRam.eep_guasti_non_pronto, 4, 0xFF);

            //==============================================
            //============ Centrale_descrizione
            //============================================
            appo_17 = MyGetBytes(_ram.Centrale.Descrizione.PadRight(50, ' '));

            err_7 = write_d_d(appo_17, 50, mappaRam.exf_peppe_data, 50, 0xFF);

            // There is one byte per periodic event. Bit 1 is set when the period is in minutes,
            // and bit 0 is set when the event is continuous.
            appo_24[0] = myLib.general.SetBit(appo_24[0], 1, _ram.Centrale.DataOraEP_4[0].ev_per_in_min == 1 ? true : false);
            appo_24[0] = myLib.general.SetBit(appo_24[0], 0, _ram.Centrale.DataOraEP_4[0].ev_per_continuo == 1 ? true : false);
            appo_24[1] = myLib.general.SetBit(appo_24[1], 1, _ram.Centrale.DataOraEP_4[1].ev_per_in_min == 1 ? true : false);
            appo_24[1] = myLib.general.SetBit(appo_24[1], 0, _ram.Centrale.DataOraEP_4[1].ev_per_continuo == 1 ? true : false);
            appo_24[2] = myLib.general.SetBit(appo_24[2], 1, _ram.Centrale.DataOraEP_4[2].ev_per_in_min == 1 ? true : false);
            appo_24[2] = myLib.general.SetBit(appo_24[2], 0, _ram.Centrale.DataOraEP_4[2].ev_per_continuo == 1 ? true : false);
            appo_24[3] = myLib.general.SetBit(appo_24[3], 1, _ram.Centrale.DataOraEP_4[3].ev_per_in_min == 1 ? true : false);
            appo_24[3] = myLib.general.SetBit(appo_24[3], 0, _ram.Centrale.DataOraEP_4[3].ev_per_continuo == 1 ? true : false);
            err_8 = write_d_d(appo_24, 4, mappaRam.eep_opt_per_ev, 4, 0xFF);


            // The connection-test interval is a 16-bit value stored little-endian at offset 214 of
            // the Wi-Fi programming block.
            appo_19[0] = (byte)((_ram.Centrale.TestConnessioneIP.Intervallo) & 0x00FF);
            appo_19[1] = (byte)((_ram.Centrale.TestConnessioneIP.Intervallo & 0xFF00) >> 8);
            err_9 = write_d_d(appo_19, 2, mappaRam.exf_prg_wifi + 214, 2, 0xFF);


            // The network block is read first, so bytes not set below keep their stored contents.
            // These are bytes 23 to 82, plus bytes 83 to 112 when no password is given. If the
            // read fails, the block is skipped.
            err_0 = read_d_d(ref appo_20, 113, mappaRam.exf_net_address, 113, 0xFF);
            if (err_0 == 0)
            {
                // Each IPv4 value is a 32-bit number written lowest byte first. Byte 0 holds bits
                // 0 to 7.
                appo_20[0] = Convert.ToByte(_ram.Centrale.ConnessioneIP.IPAddress & 0x000000FF);
                appo_20[1] = Convert.ToByte((_ram.Centrale.ConnessioneIP.IPAddress & 0x0000FF00) >> 8);
                appo_20[2] = Convert.ToByte((_ram.Centrale.ConnessioneIP.IPAddress & 0x00FF0000) >> 16);
                appo_20[3] = Convert.ToByte((_ram.Centrale.ConnessioneIP.IPAddress & 0xFF000000) >> 24);
                appo_20[4] = Convert.ToByte(_ram.Centrale.ConnessioneIP.Subnet_mask & 0x000000FF);
                appo_20[5] = Convert.ToByte((_ram.Centrale.ConnessioneIP.Subnet_mask & 0x0000FF00) >> 8);
                appo_20[6] = Convert.ToByte((_ram.Centrale.ConnessioneIP.Subnet_mask & 0x00FF0000) >> 16);
                appo_20[7] = Convert.ToByte((_ram.Centrale.ConnessioneIP.Subnet_mask & 0xFF000000) >> 24);
                appo_20[8] = Convert.ToByte(_ram.Centrale.ConnessioneIP.gateway & 0x000000FF);
                appo_20[9] = Convert.ToByte((_ram.Centrale.ConnessioneIP.gateway & 0x0000FF00) >> 8);
                appo_20[10] = Convert.ToByte((_ram.Centrale.ConnessioneIP.gateway & 0x00FF0000) >> 16);
                appo_20[11] = Convert.ToByte((_ram.Centrale.ConnessioneIP.gateway & 0xFF000000) >> 24);
                appo_20[12] = Convert.ToByte(_ram.Centrale.ConnessioneIP.dns & 0x000000FF);
                appo_20[13] = Convert.ToByte((_ram.Centrale.ConnessioneIP.dns & 0x0000FF00) >> 8);
                appo_20[14] = Convert.ToByte((_ram.Centrale.ConnessioneIP.dns & 0x00FF0000) >> 16);
                appo_20[15] = Convert.ToByte((_ram.Centrale.ConnessioneIP.dns & 0xFF000000) >> 24);
                appo_20[16] = Convert.ToByte((_ram.Centrale.ConnessioneIP.com_port) & 0x00FF);
                appo_20[17] = Convert.ToByte(((_ram.Centrale.ConnessioneIP.com_port & 0xFF00) >> 8));
                appo_20[18] = Convert.ToByte((_ram.Centrale.ConnessioneIP.web_port) & 0x00FF);
                appo_20[19] = Convert.ToByte(((_ram.Centrale.ConnessioneIP.web_port & 0xFF00) >> 8));
                appo_20[20] = Convert.ToByte(_ram.Centrale.ConnessioneIP.ssl_port & 0x00FF);
                appo_20[21] = Convert.ToByte(((_ram.Centrale.ConnessioneIP.ssl_port & 0xFF00) >> 8));
                appo_20[22] = (_ram.Centrale.ConnessioneIP.dhcp);
                // A blank or null password leaves the stored password bytes as they are. Otherwise
                // the password is padded with NUL to 30 bytes and placed at offsets 83 to 112.
                if (_ram.Centrale.ConnessioneIP.Password != null && _ram.Centrale.ConnessioneIP.Password.Trim() != "")
                {


                    temp_ = MyGetBytes(_ram.Centrale.ConnessioneIP.Password.PadRight(30, '\0'));
                    for (byte i = 0; i < temp_.Length && i < 30; i++)
                    {
                        appo_20[83 + i] = temp_[i];
                    }

                }
                err_10 = write_d_d(appo_20, 113, mappaRam.exf_net_address, 113, 0xFF);
            }


            // Layout of the services block: byte 0 is the protocol, 1 to 60 the domain, 61 to 120
            // the user, 121 to 150 the password, 151 to 154 the DDNS refresh, 155 to 254 the NTP
            // server, 255 to 258 the NTP refresh, 259 UPnP, 260 cloud, 261 to 262 the Modbus port
            // and 263 to 264 the Modbus code. That gives 265 bytes in total.
            appo_21[0] = (byte)_ram.Centrale.ServiziIP.ddns.proto;




            // A NUL is appended before the space padding, so the stored field ends its text at the
            // NUL instead of at the padding. The Contains check keeps repeated calls from adding a
            // second NUL to the caller's strings.
            if (!_ram.Centrale.ServiziIP.ddns.domain.Contains('\0'))
            {
                _ram.Centrale.ServiziIP.ddns.domain = _ram.Centrale.ServiziIP.ddns.domain + '\0';
            }
            if (!_ram.Centrale.ServiziIP.ddns.user.Contains('\0'))
            {
                _ram.Centrale.ServiziIP.ddns.user = _ram.Centrale.ServiziIP.ddns.user + '\0';
            }
            if (!_ram.Centrale.ServiziIP.ddns.pass.Contains('\0'))
            {
                _ram.Centrale.ServiziIP.ddns.pass = _ram.Centrale.ServiziIP.ddns.pass + '\0';
            }
            MyGetBytes(_ram.Centrale.ServiziIP.ddns.domain.PadRight(60, ' ')).CopyTo(appo_21, 1);
            MyGetBytes(_ram.Centrale.ServiziIP.ddns.user.PadRight(60, ' ')).CopyTo(appo_21, 1 + 60);
            MyGetBytes(_ram.Centrale.ServiziIP.ddns.pass.PadRight(30, ' ')).CopyTo(appo_21, 1 + 60 + 60);
            appo_21[151] = Convert.ToByte(_ram.Centrale.ServiziIP.ddns.refresh & 0x000000FF);
            appo_21[152] = Convert.ToByte((_ram.Centrale.ServiziIP.ddns.refresh & 0x0000FF00) >> 8);
            appo_21[153] = Convert.ToByte((_ram.Centrale.ServiziIP.ddns.refresh & 0x00FF0000) >> 16);
            appo_21[154] = Convert.ToByte((_ram.Centrale.ServiziIP.ddns.refresh & 0xFF000000) >> 24);
            // The NTP server is padded with NUL to 100 bytes, filling offsets 155 to 254 right up
            // to the refresh field.
            MyGetBytes(_ram.Centrale.ServiziIP.ntp.server.PadRight(100, '\0')).CopyTo(appo_21, 1 + 154);
            // per allineare alla nuova gestione dove abbiamo 4 byte di refresh rate
            appo_21[255] = Convert.ToByte(_ram.Centrale.ServiziIP.ntp.refresh & 0x000000FF);
            appo_21[256] = Convert.ToByte((_ram.Centrale.ServiziIP.ntp.refresh & 0x0000FF00) >> 8);
            appo_21[257] = Convert.ToByte((_ram.Centrale.ServiziIP.ntp.refresh & 0x00FF0000) >> 16);
            appo_21[258] = Convert.ToByte((_ram.Centrale.ServiziIP.ntp.refresh & 0xFF000000) >> 24);
            appo_21[259] = _ram.Centrale.ServiziIP.upnp.enabled;
            appo_21[260] = _ram.Centrale.ServiziIP.cloud.enabled;
            // The Modbus port and code are each stored as 16 bits, low byte first.
            appo_21[261] = Convert.ToByte(_ram.Centrale.ServiziIP.modbus.port & 0x000000FF);
            appo_21[262] = Convert.ToByte((_ram.Centrale.ServiziIP.modbus.port & 0x0000FF00) >> 8);
            appo_21[263] = Convert.ToByte(_ram.Centrale.ServiziIP.modbus.code & 0x000000FF);
            appo_21[264] = Convert.ToByte((_ram.Centrale.ServiziIP.modbus.code & 0x0000FF00) >> 8);



            err_12 = write_d_d(appo_21, 265, mappaRam.exf_net_services, 265, 0xFF);

            appo_22[0] = _ram.Centrale.OpzioniCloud;
            err_13 = write_d_d(appo_22, 1, mappaRam.exf_prg_can_cloud, 1, 0xFF);

            appo_23[0] = _ram.Centrale.ModalitaCloud;
            // This targets the same address as services byte 260, which was just written with
            // cloud.enabled. It runs after the services write, so ModalitaCloud is the value that
            // stays in that byte.
            err_14 = write_d_d(appo_23, 1, mappaRam.exf_net_services + 260, 1, 0xFF);


            // appo_24 is cleared before reuse. Only bits 0 to 3 of byte 0 are assigned here, so
            // the other bits and bytes 1 to 3 are written as 0.
            appo_24 = new byte[4];
            appo_24[0] = myLib.general.SetBit(appo_24[0], 0, _ram.Centrale.Menu_Utente.opt_all_stop_sirene == 1 ? true : false);
            appo_24[0] = myLib.general.SetBit(appo_24[0], 1, _ram.Centrale.Menu_Utente.opt_all_disinserimento == 1 ? true : false);
            appo_24[0] = myLib.general.SetBit(appo_24[0], 2, _ram.Centrale.Menu_Utente.opt_all_stop_telefonate == 1 ? true : false);
            appo_24[0] = myLib.general.SetBit(appo_24[0], 3, _ram.Centrale.Menu_Utente.opt_all_cancella_memorie == 1 ? true : false);
            err_15 = write_d_d(appo_24, 4, mappaRam.exf_options_all, 4, 0xFF);

            // The non-short-circuit & tests every code, but each code holds only its last assigned
            // value. err_0 was last set by the network-block read or write.
            if (err_0 == 0 &
                err_1 == 0 &
                err_2 == 0 &
                err_3 == 0 &
                err_4 == 0 &
                err_5 == 0 &
                err_6 == 0 &
                err_7 == 0 &
                err_8 == 0 &
                err_9 == 0 &
                err_10 == 0 &
                err_12 == 0 &
                err_13 == 0 &
                err_14 == 0 &
                err_15 == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
      
        /// <summary>
        /// scrittura parametri centrale 
        /// </summary>
        public bool ScriviParametriCentrale_50(ref general.Tag_RAM_Globale _ram)
        {
            // Writes the panel settings for the 5.0 layout and returns true only when every block
            // reached reports status 0. The option block and the network block are read first and
            // patched, so bits and bytes this tool does not manage keep the values already in the
            // panel. If either of those reads fails, the method returns false at that point and
            // later blocks are not sent.
            TimeSpan ts;

            // Every status starts at 0xFF, a non-zero value, so a block that is never written
            // still counts as failed in the final check.
            byte trasmesso_opz1 = 0xFF;
            byte trasmesso_opz2 = 0xFF;

            byte Trasmesso_exf_bus_baudrate = 0xFF;
            byte Trasmesso_exf_delay_fault_ac = 0xFF;
            byte Trasmesso_eep_periodicita = 0xFF;
            byte Trasmesso_exf_supervisione_wls = 0xFF;
            byte Trasmesso_exf_ritardo_batt_bassa = 0xFF;
            byte Trasmesso_eep_guasti_non_pronto = 0xFF;
            byte Trasmesso_exf_eepp_data = 0xFF;
            byte Trasmesso_exf_opt_per_ev = 0xFF;
            byte Trasmesso_exf_prg_wifi_code = 0xFF;

            byte Trasmesso_exf_network = 0xFF;

            byte Trasmesso_exf_net_services = 0xFF;

            byte Trasmesso_exf_prg_can_cloud = 0xFF;

            byte Trasmesso_exf_modo_cloud = 0xFF;

            byte Trasmesso_exf_options_all = 0xFF;

            int i;

            byte[] MyPassword = new byte[30];
            byte[] opzioni = new byte[8];
            byte[] baudrate = new byte[1];
            byte[] ritardo_ac = new byte[1];

            byte[] DataOra = new byte[4];
            byte[] DataOraEP = new byte[4];

            byte[] periodicita = new byte[8];

            byte[] supervisione = new byte[1];
            byte[] batteria_bassa = new byte[1];

            byte[] ConvByteToDWord = new byte[4];

            byte[] EPPDATA = new byte[50];

            byte[] tipo_ev_per = new byte[4];

            byte[] ConvByteToWord = new byte[2];

            byte[] network = new byte[113];
            byte[] netServices = new byte[265];
            byte[] opzioniCloud = new byte[1];
            byte[] modalitaCloud = new byte[1];

            byte[] opt_utente = new byte[4];

            //
            // START OPZIONI CENTRALE
            //

            trasmesso_opz1 = read_d_d(ref opzioni, 8, mappaRam.eep_options, 8, 255);
            // The option bytes are read, changed and written back. If the read fails, nothing has
            // been written yet, so the panel is left untouched.
            if (trasmesso_opz1 == 0)
            {
                // Bit n of the 64-bit Opzioni maps to byte n/8, bit n%8 of the panel block. For
                // example, bit 13 goes to byte 1, bit 5, and bit 50 goes to byte 6, bit 2. Bits
                // not listed here keep the value read from the panel.
                opzioni[0] = general.SetBit(opzioni[0], 7, general.IsBitSet64(_ram.Centrale.Opzioni, 7));

                opzioni[1] = general.SetBit(opzioni[1], 5, general.IsBitSet64(_ram.Centrale.Opzioni, 13));
                opzioni[1] = general.SetBit(opzioni[1], 7, general.IsBitSet64(_ram.Centrale.Opzioni, 15));

                opzioni[2] = general.SetBit(opzioni[2], 2, general.IsBitSet64(_ram.Centrale.Opzioni, 18));
                opzioni[2] = general.SetBit(opzioni[2], 4, general.IsBitSet64(_ram.Centrale.Opzioni, 20));
                opzioni[2] = general.SetBit(opzioni[2], 5, general.IsBitSet64(_ram.Centrale.Opzioni, 21));
                opzioni[2] = general.SetBit(opzioni[2], 6, general.IsBitSet64(_ram.Centrale.Opzioni, 22));
                opzioni[2] = general.SetBit(opzioni[2], 7, general.IsBitSet64(_ram.Centrale.Opzioni, 23));

                opzioni[3] = general.SetBit(opzioni[3], 0, general.IsBitSet64(_ram.Centrale.Opzioni, 24));
                opzioni[3] = general.SetBit(opzioni[3], 1, general.IsBitSet64(_ram.Centrale.Opzioni, 25));
                opzioni[3] = general.SetBit(opzioni[3], 2, general.IsBitSet64(_ram.Centrale.Opzioni, 26));
                opzioni[3] = general.SetBit(opzioni[3], 3, general.IsBitSet64(_ram.Centrale.Opzioni, 27));
                opzioni[3] = general.SetBit(opzioni[3], 4, general.IsBitSet64(_ram.Centrale.Opzioni, 28));

                opzioni[4] = general.SetBit(opzioni[4], 0, general.IsBitSet64(_ram.Centrale.Opzioni, 32));
                opzioni[4] = general.SetBit(opzioni[4], 1, general.IsBitSet64(_ram.Centrale.Opzioni, 33));
                opzioni[4] = general.SetBit(opzioni[4], 3, general.IsBitSet64(_ram.Centrale.Opzioni, 35));
                opzioni[4] = general.SetBit(opzioni[4], 4, general.IsBitSet64(_ram.Centrale.Opzioni, 36));
                opzioni[4] = general.SetBit(opzioni[4], 5, general.IsBitSet64(_ram.Centrale.Opzioni, 37));
                opzioni[4] = general.SetBit(opzioni[4], 6, general.IsBitSet64(_ram.Centrale.Opzioni, 38));
                opzioni[4] = general.SetBit(opzioni[4], 7, general.IsBitSet64(_ram.Centrale.Opzioni, 39));

                opzioni[5] = general.SetBit(opzioni[5], 4, general.IsBitSet64(_ram.Centrale.Opzioni, 44));

                opzioni[5] = general.SetBit(opzioni[5], 7, general.IsBitSet64(_ram.Centrale.Opzioni, 47));

                opzioni[6] = general.SetBit(opzioni[6], 2, general.IsBitSet64(_ram.Centrale.Opzioni, 50));
                opzioni[6] = general.SetBit(opzioni[6], 0, general.IsBitSet64(_ram.Centrale.Opzioni, 48));
                opzioni[6] = general.SetBit(opzioni[6], 1, general.IsBitSet64(_ram.Centrale.Opzioni, 49));
                opzioni[6] = general.SetBit(opzioni[6], 3, general.IsBitSet64(_ram.Centrale.Opzioni, 51));
                opzioni[6] = general.SetBit(opzioni[6], 5, general.IsBitSet64(_ram.Centrale.Opzioni, 53));
                opzioni[6] = general.SetBit(opzioni[6], 6, general.IsBitSet64(_ram.Centrale.Opzioni, 54));
                opzioni[6] = general.SetBit(opzioni[6], 7, general.IsBitSet64(_ram.Centrale.Opzioni, 55));

                opzioni[7] = general.SetBit(opzioni[7], 0, general.IsBitSet64(_ram.Centrale.Opzioni, 56));
                opzioni[7] = general.SetBit(opzioni[7], 1, general.IsBitSet64(_ram.Centrale.Opzioni, 57));
                opzioni[7] = general.SetBit(opzioni[7], 2, general.IsBitSet64(_ram.Centrale.Opzioni, 58));
                opzioni[7] = general.SetBit(opzioni[7], 3, general.IsBitSet64(_ram.Centrale.Opzioni, 59));

                // Its status is checked at the end together with the others. Only a failed read
                // returns early.
                trasmesso_opz2 = write_d_d(opzioni, 8, mappaRam.eep_options, 8, 255);
            }
            else
            {
                return false;
            }

            //
            // ENDIF OPZIONI CENTRALE
            //

            baudrate[0] = _ram.Centrale.ibus_baudrate;

            // One-byte fields are wrapped in one-element arrays because write_d_d takes a buffer.
            ritardo_ac[0] = _ram.Centrale.ritardo_rete_OFF;

            ts = _ram.Centrale.DataOra.Subtract(DateAndTime.DateSerial(2000, 1, 1));

            DataOra[3] = (byte)((uint)ts.TotalSeconds >> 24);
            DataOra[2] = (byte)((uint)ts.TotalSeconds >> 16);
            DataOra[1] = (byte)((uint)ts.TotalSeconds >> 8);
            DataOra[0] = (byte)(uint)ts.TotalSeconds;

            // data e ora di inzio della validità dell'utente
            ts = _ram.Centrale.DataOraEP.Subtract(DateAndTime.DateSerial(2000, 1, 1));

            DataOraEP[3] = (byte)((uint)ts.TotalSeconds >> 24);
            DataOraEP[2] = (byte)((uint)ts.TotalSeconds >> 16);
            DataOraEP[1] = (byte)((uint)ts.TotalSeconds >> 8);
            DataOraEP[0] = (byte)(uint)ts.TotalSeconds;

            // Each of the four periods is stored as 16 bits, low byte first. For example, 300
            // (0x012C) becomes 2C 01. The masks keep Convert.ToByte within 0..255, so it cannot
            // throw here.
            periodicita[0] = Convert.ToByte(_ram.Centrale.t_ev_periodico_4[0] & 0xFF);
            periodicita[1] = Convert.ToByte((_ram.Centrale.t_ev_periodico_4[0] & 0xFF00) >> 8);
            periodicita[2] = Convert.ToByte(_ram.Centrale.t_ev_periodico_4[1] & 0xFF);
            periodicita[3] = Convert.ToByte((_ram.Centrale.t_ev_periodico_4[1] & 0xFF00) >> 8);
            periodicita[4] = Convert.ToByte(_ram.Centrale.t_ev_periodico_4[2] & 0xFF);
            periodicita[5] = Convert.ToByte((_ram.Centrale.t_ev_periodico_4[2] & 0xFF00) >> 8);
            periodicita[6] = Convert.ToByte(_ram.Centrale.t_ev_periodico_4[3] & 0xFF);
            periodicita[7] = Convert.ToByte((_ram.Centrale.t_ev_periodico_4[3] & 0xFF00) >> 8);

            supervisione[0] = _ram.Centrale.t_superv_viaradio;

            batteria_bassa[0] = _ram.Centrale.ritardo_batt_bassa;

            // Sends the first two bytes of the option block again, taken from the buffer already
            // patched above.
            if (trasmesso_opz1 == 0)
                trasmesso_opz1 = write_d_d(opzioni, 2, mappaRam.eep_options, 2, 255);
            Trasmesso_exf_bus_baudrate = write_d_d(baudrate, 1, mappaRam.exf_bus_baudrate, 1, 255);
            Trasmesso_exf_delay_fault_ac = write_d_d(ritardo_ac, 1, mappaRam.exf_delay_fault_ac, 1, 255);
            Trasmesso_eep_periodicita = write_d_d(periodicita, 8, mappaRam.eep_periodicita, 8, 255);
            Trasmesso_exf_supervisione_wls = write_d_d(supervisione, 1, mappaRam.exf_supervisione_wls, 1, 255);
            Trasmesso_exf_ritardo_batt_bassa = write_d_d(batteria_bassa, 1, mappaRam.exf_ritardo_batt_bassa, 1, 255);

            // BitConverter uses machine byte order, which is low byte first on Windows. The write
            // length of 4 must match the byte count GetBytes returns for this field.
            ConvByteToDWord = BitConverter.GetBytes(_ram.Centrale.guasti_non_pronto);
            Trasmesso_eep_guasti_non_pronto = write_d_d(ConvByteToDWord, 4, mappaRam.eep_guasti_non_pronto, 4, 255);

            // Space padding makes the text at least 50 characters long, the size of the panel's
            // description field.
            EPPDATA = MyGetBytes(_ram.Centrale.Descrizione.PadRight(50, ' '));
            Trasmesso_exf_eepp_data = write_d_d(EPPDATA, 50, mappaRam.exf_peppe_data, 50, 255);

            // Each of the four event entries uses bit 1 for "period in minutes" and bit 0 for
            // "continuous". All other bits are sent as 0.
            tipo_ev_per[0] = general.SetBit(tipo_ev_per[0], 1, (_ram.Centrale.DataOraEP_4[0].ev_per_in_min == 1));
            tipo_ev_per[0] = general.SetBit(tipo_ev_per[0], 0, (_ram.Centrale.DataOraEP_4[0].ev_per_continuo == 1));
            tipo_ev_per[1] = general.SetBit(tipo_ev_per[1], 1, (_ram.Centrale.DataOraEP_4[1].ev_per_in_min == 1));
            tipo_ev_per[1] = general.SetBit(tipo_ev_per[1], 0, (_ram.Centrale.DataOraEP_4[1].ev_per_continuo == 1));
            tipo_ev_per[2] = general.SetBit(tipo_ev_per[2], 1, (_ram.Centrale.DataOraEP_4[2].ev_per_in_min == 1));
            tipo_ev_per[2] = general.SetBit(tipo_ev_per[2], 0, (_ram.Centrale.DataOraEP_4[2].ev_per_continuo == 1));
            tipo_ev_per[3] = general.SetBit(tipo_ev_per[3], 1, (_ram.Centrale.DataOraEP_4[3].ev_per_in_min == 1));
            tipo_ev_per[3] = general.SetBit(tipo_ev_per[3], 0, (_ram.Centrale.DataOraEP_4[3].ev_per_continuo == 1));

            Trasmesso_exf_opt_per_ev = write_d_d(tipo_ev_per, 4, mappaRam.eep_opt_per_ev, 4, 255);

            // The IP test interval is 16 bits, low byte first. For example, 600 (0x0258) becomes
            // 58 02.
            ConvByteToWord[0] = Convert.ToByte(_ram.Centrale.TestConnessioneIP.Intervallo & 0xFF);
            ConvByteToWord[1] = Convert.ToByte((_ram.Centrale.TestConnessioneIP.Intervallo & 0xFF00) >> 8);

            // The interval is stored at offset 214 inside the wifi block, and only those 2 bytes
            // are written.
            Trasmesso_exf_prg_wifi_code = write_d_d(ConvByteToWord, 2, mappaRam.exf_prg_wifi + 214, 2, 255);

            // The 113-byte network block is read first, so any byte not set below is written back
            // unchanged. This covers bytes 23 to 82, and bytes 83 to 112 when no password is
            // given.
            if (read_d_d(ref network, 113, mappaRam.exf_net_address, 113, 255) == 0)
            {


                // Addresses are stored low byte first. For example, 0x0101A8C0 becomes C0 A8 01
                // 01.
                network[0] = Convert.ToByte(_ram.Centrale.ConnessioneIP.IPAddress & 0x000000FF);
                network[1] = Convert.ToByte((_ram.Centrale.ConnessioneIP.IPAddress & 0x0000FF00) >> 8);
                network[2] = Convert.ToByte((_ram.Centrale.ConnessioneIP.IPAddress & 0x00FF0000) >> 16);
                network[3] = Convert.ToByte((_ram.Centrale.ConnessioneIP.IPAddress & 0xFF000000) >> 24);

                network[4] = Convert.ToByte(_ram.Centrale.ConnessioneIP.Subnet_mask & 0x000000FF);
                network[5] = Convert.ToByte((_ram.Centrale.ConnessioneIP.Subnet_mask & 0x0000FF00) >> 8);
                network[6] = Convert.ToByte((_ram.Centrale.ConnessioneIP.Subnet_mask & 0x00FF0000) >> 16);
                network[7] = Convert.ToByte((_ram.Centrale.ConnessioneIP.Subnet_mask & 0xFF000000) >> 24);

                network[8] = Convert.ToByte(_ram.Centrale.ConnessioneIP.gateway & 0x000000FF);
                network[9] = Convert.ToByte((_ram.Centrale.ConnessioneIP.gateway & 0x0000FF00) >> 8);
                network[10] = Convert.ToByte((_ram.Centrale.ConnessioneIP.gateway & 0x00FF0000) >> 16);
                network[11] = Convert.ToByte((_ram.Centrale.ConnessioneIP.gateway & 0xFF000000) >> 24);

                network[12] = Convert.ToByte(_ram.Centrale.ConnessioneIP.dns & 0x000000FF);
                network[13] = Convert.ToByte((_ram.Centrale.ConnessioneIP.dns & 0x0000FF00) >> 8);
                network[14] = Convert.ToByte((_ram.Centrale.ConnessioneIP.dns & 0x00FF0000) >> 16);
                network[15] = Convert.ToByte((_ram.Centrale.ConnessioneIP.dns & 0xFF000000) >> 24);

                // The ports are 16 bits each, low byte first, at offsets 16, 18 and 20.
                network[16] = Convert.ToByte(_ram.Centrale.ConnessioneIP.com_port & 0xFF);
                network[17] = Convert.ToByte((_ram.Centrale.ConnessioneIP.com_port & 0xFF00) >> 8);

                network[18] = Convert.ToByte(_ram.Centrale.ConnessioneIP.web_port & 0xFF);
                network[19] = Convert.ToByte((_ram.Centrale.ConnessioneIP.web_port & 0xFF00) >> 8);

                network[20] = Convert.ToByte(_ram.Centrale.ConnessioneIP.ssl_port & 0xFF);
                network[21] = Convert.ToByte((_ram.Centrale.ConnessioneIP.ssl_port & 0xFF00) >> 8);


                network[22] = _ram.Centrale.ConnessioneIP.dhcp;

                // A null, empty or all-blank password leaves the password stored in the panel as
                // it is. Any other value replaces all 30 bytes, padded with NUL.
                if (_ram.Centrale.ConnessioneIP.Password != null && _ram.Centrale.ConnessioneIP.Password.Trim() != "")
                {
                    MyPassword = MyGetBytes(_ram.Centrale.ConnessioneIP.Password.PadRight(30, '\0'));

                    for (i = 0; i < MyPassword.Length && i < 30; i++)
                    {
                        // The password starts at offset 83, so 30 bytes fill the block to its end
                        // at 112.
                        network[83 + i] = MyPassword[i];
                    }
                }


                Trasmesso_exf_network = write_d_d(network, 113, mappaRam.exf_net_address, 113, 255);
            }
            else
            {
                return false;
            }

            //
            //  START DDNS ,  NTP , UPNP , CLOUD , MODBUS
            //
            netServices[0] = _ram.Centrale.ServiziIP.ddns.proto;


            // A NUL is appended when missing, so the panel finds a terminator before the space
            // padding. The change is made on the caller's _ram strings and stays there after the
            // call.
            if (!_ram.Centrale.ServiziIP.ddns.domain.Contains("\0"))
            {
               _ram.Centrale.ServiziIP.ddns.domain += '\0';
                    }
                    if (!_ram.Centrale.ServiziIP.ddns.user.Contains("\0"))
                    {
                        _ram.Centrale.ServiziIP.ddns.user += '\0';
                    }
                    if (!_ram.Centrale.ServiziIP.ddns.pass.Contains("\0"))
                    {
                        _ram.Centrale.ServiziIP.ddns.pass += '\0';
            }
                    // Service block layout: protocol at 0, domain at 1-60, user at 61-120,
                    // password at 121-150, DDNS refresh at 151-154, NTP server at 155-254, NTP
                    // refresh at 255-258, UPnP at 259, cloud at 260, Modbus port at 261-262 and
                    // Modbus code at 263-264. That makes 265 bytes in total.
                    MyGetBytes(_ram.Centrale.ServiziIP.ddns.domain.PadRight(60, ' ')).CopyTo(netServices, 1);
                    MyGetBytes(_ram.Centrale.ServiziIP.ddns.user.PadRight(60, ' ')).CopyTo(netServices, 61);
                    MyGetBytes(_ram.Centrale.ServiziIP.ddns.pass.PadRight(30, ' ')).CopyTo(netServices, 121);
                    // The refresh value is 32 bits, low byte first. For example, 3600 (0x00000E10)
                    // becomes 10 0E 00 00.
                    netServices[151] = Convert.ToByte(_ram.Centrale.ServiziIP.ddns.refresh & 0x000000FF);
                    netServices[152] = Convert.ToByte((_ram.Centrale.ServiziIP.ddns.refresh & 0x0000FF00) >> 8);
                    netServices[153] = Convert.ToByte((_ram.Centrale.ServiziIP.ddns.refresh & 0x00FF0000) >> 16);
                    netServices[154] = Convert.ToByte((_ram.Centrale.ServiziIP.ddns.refresh & 0xFF000000) >> 24);

                    // The NTP server name is padded with NUL, not spaces, to 100 characters.
                    MyGetBytes(_ram.Centrale.ServiziIP.ntp.server.PadRight(100, '\0')).CopyTo(netServices, 155);
            netServices[255] = Convert.ToByte(_ram.Centrale.ServiziIP.ntp.refresh & 0x000000FF);
            netServices[256] = Convert.ToByte((_ram.Centrale.ServiziIP.ntp.refresh & 0x0000FF00) >> 8);
            netServices[257] = Convert.ToByte((_ram.Centrale.ServiziIP.ntp.refresh & 0x00FF0000) >> 16);
            netServices[258] = Convert.ToByte((_ram.Centrale.ServiziIP.ntp.refresh & 0xFF000000) >> 24);

            netServices[259] = _ram.Centrale.ServiziIP.upnp.enabled;

            netServices[260] = _ram.Centrale.ServiziIP.cloud.enabled;

            netServices[261] = Convert.ToByte(_ram.Centrale.ServiziIP.modbus.port & 0xFF);
            netServices[262] = Convert.ToByte((_ram.Centrale.ServiziIP.modbus.port & 0xFF00) >> 8);

            netServices[263] = Convert.ToByte(_ram.Centrale.ServiziIP.modbus.code & 0xFF);
            netServices[264] = Convert.ToByte((_ram.Centrale.ServiziIP.modbus.code & 0xFF00) >> 8);

            // Unlike the network block, this block is not read first. Every byte is rebuilt from
            // _ram, and unset bytes stay 0.
            Trasmesso_exf_net_services = write_d_d(netServices, 265, mappaRam.exf_net_services, 265, 255);

            // OPZIONI CLOUD

            opzioniCloud[0] = _ram.Centrale.OpzioniCloud;

            Trasmesso_exf_prg_can_cloud = write_d_d(opzioniCloud, 1, mappaRam.exf_prg_can_cloud, 1, 255);

            modalitaCloud[0] = _ram.Centrale.ModalitaCloud;

            // This targets the same address as netServices[260] and is written after the whole
            // service block. As a result, ModalitaCloud is the value left at that offset.
            Trasmesso_exf_modo_cloud = write_d_d(modalitaCloud, 1, mappaRam.exf_net_services + 260, 1, 255);

            //
            // END DDNS , NTP , UPNP , CLOUD , MODBUS
            //
            
            //
            //  START OPZIONI UTENTE
            //
            opt_utente[0] = general.SetBit(opt_utente[0], 0, (_ram.Centrale.Menu_Utente.opt_all_stop_sirene == 1));
            // Only bits 0 to 3 of the first byte are set. The other three bytes are always sent as
            // 0.
            opt_utente[0] = general.SetBit(opt_utente[0], 1, (_ram.Centrale.Menu_Utente.opt_all_disinserimento == 1));
            opt_utente[0] = general.SetBit(opt_utente[0], 2, (_ram.Centrale.Menu_Utente.opt_all_stop_telefonate == 1));
            opt_utente[0] = general.SetBit(opt_utente[0], 3, (_ram.Centrale.Menu_Utente.opt_all_cancella_memorie == 1));

            Trasmesso_exf_options_all = write_d_d(opt_utente, 4, mappaRam.exf_options_all, 4, 255);
            //
            //  END OPZIONI UTENTE
            //
            if (trasmesso_opz1 == 0 &
                        Trasmesso_exf_bus_baudrate == 0 &
                        Trasmesso_exf_delay_fault_ac == 0 &
                        trasmesso_opz2 == 0 &
                        Trasmesso_eep_periodicita == 0 &
                        Trasmesso_exf_supervisione_wls == 0 &
                        Trasmesso_exf_ritardo_batt_bassa == 0 &
                        Trasmesso_eep_guasti_non_pronto == 0 &
                        Trasmesso_exf_eepp_data == 0 &
                        Trasmesso_exf_opt_per_ev == 0 &
                        Trasmesso_exf_prg_wifi_code == 0 &
                        Trasmesso_exf_network == 0 &
                        Trasmesso_exf_net_services == 0 &
                        Trasmesso_exf_prg_can_cloud == 0 &
                        Trasmesso_exf_modo_cloud == 0 &
                        Trasmesso_exf_options_all == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Picks the writer from the first three characters of _Firmware. Any value other than
        /// "4.0" uses the 5.0 layout. Substring throws if _Firmware is shorter than 3 characters.
        /// </summary>
        public bool ScriviParametriCentrale(ref general.Tag_RAM_Globale _ram)
        {
            bool trasm;
            switch (_Firmware.Substring(0, 3))
            {
                case "4.0":
                    trasm = ScriviParametriCentrale_40(ref _ram);
                    break;
                case "5.0":
                    trasm = ScriviParametriCentrale_50(ref _ram);
                    break;
                default:
                    trasm = ScriviParametriCentrale_50(ref _ram);
                    break;
            }
            return trasm;
        }

        /// <summary>
        /// Loads user-code records. When quale is 0xFFFF, all codes are read in one transfer.
        /// Otherwise only the record at index quale is read, from exf_prg_codici + quale *
        /// MAX_NUM_DATI_CODICI. On a read failure it returns false and leaves _ram unchanged.
        /// </summary>
        public bool LeggiCodici(ref general.Tag_RAM_Globale _ram, int quale)
        {
            int ind = 0;

            if (quale == general.LEGGI_TUTTI)
            {
                byte[] buf_tutti = new byte[mappaRam.MAX_NUM_STRUCT_CODICI];

                // Code j starts at j * MAX_NUM_DATI_CODICI in the buffer. Its record layout is:
                // areas at 0-3 (32 bits, low first), menus at 4-5, then 4 bytes per key, then
                // options, timer, output masks and user type.
                if (read_d_d(ref buf_tutti, mappaRam.MAX_NUM_STRUCT_CODICI, mappaRam.exf_prg_codici, mappaRam.MAX_NUM_STRUCT_CODICI, 255) == 0)
                {
                    for (int j = 0; j < _MAX_NUM_CODICI; j++)
                    {
                        // For example, bytes 01 00 00 80 give aree 0x80000001.
                        _ram.Codici[j].aree = (uint)buf_tutti[j * general.MAX_NUM_DATI_CODICI + 0] + ((uint)buf_tutti[j * general.MAX_NUM_DATI_CODICI + 1] << 8) + ((uint)buf_tutti[j * general.MAX_NUM_DATI_CODICI + 2] << 16) + ((uint)buf_tutti[j * general.MAX_NUM_DATI_CODICI + 3] << 24);
                        _ram.Codici[j].menu_abilitati = (ushort)(buf_tutti[j * general.MAX_NUM_DATI_CODICI + 4] + ((buf_tutti[j * general.MAX_NUM_DATI_CODICI + 5]) << 8));

                        ind = 6;
                        for (byte i = 0; i < general.MAX_TASTI_FUNZIONE; i++)
                        {
                            _ram.Codici[j].tasti_funzione[i].tipo = buf_tutti[j * general.MAX_NUM_DATI_CODICI + ind];
                            // Each key is laid out as type, one skipped byte, then a 16-bit
                            // parameter, low byte first. The skipped byte is why ind moves by 2
                            // after the type.
                            ind += 2;
                            _ram.Codici[j].tasti_funzione[i].parametro = (ushort)(buf_tutti[j * general.MAX_NUM_DATI_CODICI + ind] + (buf_tutti[j * general.MAX_NUM_DATI_CODICI + ind + 1] << 8));
                            ind += 2;
                        }

                        for (byte i = 0; i < general.MAX_TASTI_GENERICI; i++)
                        {
                            _ram.Codici[j].tasti_generici[i].tipo = buf_tutti[j * general.MAX_NUM_DATI_CODICI + ind];
                            ind += 2;
                            _ram.Codici[j].tasti_generici[i].parametro = (ushort)(buf_tutti[j * general.MAX_NUM_DATI_CODICI + ind] + (buf_tutti[j * general.MAX_NUM_DATI_CODICI + ind + 1] << 8));
                            ind += 2;
                        }

                        _ram.Codici[j].opzioni.byte_opzioni = buf_tutti[j * general.MAX_NUM_DATI_CODICI + ind]; ind++;
                        _ram.Codici[j].timer = buf_tutti[j * general.MAX_NUM_DATI_CODICI + ind]; ind++;

                        for (byte i = 0; i < general.MAX_NUM_MASK_USCITE; i++)
                        {
                            _ram.Codici[j].out_enable[i] = buf_tutti[j * general.MAX_NUM_DATI_CODICI + ind]; ind++;
                        }

                        // The last byte read is the user type. ind is not advanced after it.
                        _ram.Codici[j].tipo_cod_utente = buf_tutti[j * general.MAX_NUM_DATI_CODICI + ind];
                    }

                }
                else
                {
                    return false;
                }
            }
            else
            {
                byte[] buf_single = new byte[general.MAX_NUM_DATI_CODICI];

                // The same layout as in the all-codes branch, but with offsets starting at 0.
                if (read_d_d(ref buf_single, general.MAX_NUM_DATI_CODICI, mappaRam.exf_prg_codici + (general.MAX_NUM_DATI_CODICI * quale), general.MAX_NUM_DATI_CODICI, 255) == 0)
                {
                    ind = 0;
                    _ram.Codici[quale].aree = (uint)buf_single[0] + ((uint)buf_single[1] << 8) + ((uint)buf_single[2] << 16) + ((uint)buf_single[3] << 24);
                    _ram.Codici[quale].menu_abilitati = (ushort)(buf_single[4] + ((buf_single[5]) << 8));

                    ind = 6;
                    for (byte i = 0; i < general.MAX_TASTI_FUNZIONE; i++)
                    {
                        _ram.Codici[quale].tasti_funzione[i].tipo = buf_single[ind];
                        ind += 2;
                        _ram.Codici[quale].tasti_funzione[i].parametro = (ushort)(buf_single[ind] + (buf_single[ind + 1] << 8));
                        ind += 2;
                    }

                    for (byte i = 0; i < general.MAX_TASTI_GENERICI; i++)
                    {
                        _ram.Codici[quale].tasti_generici[i].tipo = buf_single[ind];
                        ind += 2;
                        _ram.Codici[quale].tasti_generici[i].parametro = (ushort)(buf_single[ind] + (buf_single[ind + 1] << 8));
                        ind += 2;
                    }

                    _ram.Codici[quale].opzioni.byte_opzioni = buf_single[ind]; ind++;
                    _ram.Codici[quale].timer = buf_single[ind]; ind++;

                    for (byte i = 0; i < general.MAX_NUM_MASK_USCITE; i++)
                    {
                        _ram.Codici[quale].out_enable[i] = buf_single[ind]; ind++;
                    }

                    _ram.Codici[quale].tipo_cod_utente = buf_single[ind];
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Writes user-code records with the layout read by LeggiCodici. When quale is 0xFFFF, all
        /// codes are packed and sent in one write. Otherwise only the record at quale is written.
        /// </summary>
        public bool ScriviCodici(ref general.Tag_RAM_Globale _ram, int quale)
        {
            int ind = 0;

            byte[] buf_tutti_23 = new byte[mappaRam.MAX_NUM_STRUCT_CODICI];

            byte[] buf_single_23 = new byte[general.MAX_NUM_DATI_CODICI];

            if (quale == general.LEGGI_TUTTI)
            {
                // Each record is written at i * MAX_NUM_DATI_CODICI. Bytes past the last field of
                // a record stay 0.
                for (int i = 0; i < general.MAX_NUM_CODICI; i++)
                {

                    ind = 0;

                    buf_tutti_23[i * general.MAX_NUM_DATI_CODICI + 0] = (byte)(_ram.Codici[i].aree & (uint)0x000000FF);
                    buf_tutti_23[i * general.MAX_NUM_DATI_CODICI + 1] = (byte)((_ram.Codici[i].aree & (uint)0x0000FF00) >> 8);
                    buf_tutti_23[i * general.MAX_NUM_DATI_CODICI + 2] = (byte)((_ram.Codici[i].aree & (uint)0x00FF0000) >> 16);
                    buf_tutti_23[i * general.MAX_NUM_DATI_CODICI + 3] = (byte)((_ram.Codici[i].aree & (uint)0xFF000000) >> 24);

                    buf_tutti_23[i * general.MAX_NUM_DATI_CODICI + 4] = (byte)(_ram.Codici[i].menu_abilitati & 0x00FF);
                    buf_tutti_23[i * general.MAX_NUM_DATI_CODICI + 5] = (byte)((_ram.Codici[i].menu_abilitati & (ushort)0xFF00) >> 8);

                    ind = 6;
                    for (byte j = 0; j < general.MAX_TASTI_FUNZIONE; j++)
                    {
                        buf_tutti_23[i * general.MAX_NUM_DATI_CODICI + ind] = (byte)_ram.Codici[i].tasti_funzione[j].tipo; ind++;
                        // The byte after each key type is always written as 0. The reader skips
                        // it.
                        buf_tutti_23[i * general.MAX_NUM_DATI_CODICI + ind] = 0; ind++;
                        buf_tutti_23[i * general.MAX_NUM_DATI_CODICI + ind] = (byte)(_ram.Codici[i].tasti_funzione[j].parametro & (ushort)0x00FF); ind++;
                        buf_tutti_23[i * general.MAX_NUM_DATI_CODICI + ind] = (byte)((_ram.Codici[i].tasti_funzione[j].parametro & (ushort)0xFF00) >> 8); ind++;
                    }

                    for (byte j = 0; j < general.MAX_TASTI_GENERICI; j++)
                    {
                        buf_tutti_23[i * general.MAX_NUM_DATI_CODICI + ind] = (byte)_ram.Codici[i].tasti_generici[j].tipo; ind++;
                        buf_tutti_23[i * general.MAX_NUM_DATI_CODICI + ind] = 0; ind++;
                        buf_tutti_23[i * general.MAX_NUM_DATI_CODICI + ind] = (byte)(_ram.Codici[i].tasti_generici[j].parametro & (ushort)0x00FF); ind++;
                        buf_tutti_23[i * general.MAX_NUM_DATI_CODICI + ind] = (byte)((_ram.Codici[i].tasti_generici[j].parametro & (ushort)0xFF00) >> 8); ind++;
                    }

                    buf_tutti_23[i * general.MAX_NUM_DATI_CODICI + ind] = _ram.Codici[i].opzioni.byte_opzioni; ind++;

                    buf_tutti_23[i * general.MAX_NUM_DATI_CODICI + ind] = _ram.Codici[i].timer; ind++;

                    for (byte j = 0; j < general.MAX_NUM_MASK_USCITE; j++)
                    {
                        buf_tutti_23[i * general.MAX_NUM_DATI_CODICI + ind] = _ram.Codici[i].out_enable[j]; ind++;
                    }

                    // The user type is the last byte of each record.
                    buf_tutti_23[i * general.MAX_NUM_DATI_CODICI + ind] = _ram.Codici[i].tipo_cod_utente;
                }

                // A single write for the whole table. A failure is reported as false, and the
                // caller cannot tell which record was affected.
                byte trasm_byte_tot_23 = write_d_d(buf_tutti_23, mappaRam.MAX_NUM_STRUCT_CODICI, mappaRam.exf_prg_codici, mappaRam.MAX_NUM_STRUCT_CODICI, 255);

                if (trasm_byte_tot_23 == 0)
                    return true;
                else
                    return false;

            }
            else
            {
                ind = 0;

                buf_single_23[0] = (byte)(_ram.Codici[quale].aree & (uint)0x000000FF);
                buf_single_23[1] = (byte)((_ram.Codici[quale].aree & (uint)0x0000FF00) >> 8);
                buf_single_23[2] = (byte)((_ram.Codici[quale].aree & (uint)0x00FF0000) >> 16);
                buf_single_23[3] = (byte)((_ram.Codici[quale].aree & (uint)0xFF000000) >> 24);

                buf_single_23[4] = (byte)(_ram.Codici[quale].menu_abilitati & 0x00FF);
                buf_single_23[5] = (byte)((_ram.Codici[quale].menu_abilitati & (ushort)0xFF00) >> 8);

                ind = 6;
                for (byte j = 0; j < general.MAX_TASTI_FUNZIONE; j++)
                {
                    buf_single_23[ind] = (byte)_ram.Codici[quale].tasti_funzione[j].tipo; ind++;
                    buf_single_23[ind] = 0; ind++;
                    buf_single_23[ind] = (byte)(_ram.Codici[quale].tasti_funzione[j].parametro & (ushort)0x00FF); ind++;
                    buf_single_23[ind] = (byte)((_ram.Codici[quale].tasti_funzione[j].parametro & (ushort)0xFF00) >> 8); ind++;
                }

                for (byte j = 0; j < general.MAX_TASTI_GENERICI; j++)
                {
                    buf_single_23[ind] = (byte)_ram.Codici[quale].tasti_generici[j].tipo; ind++;
                    buf_single_23[ind] = 0; ind++;
                    buf_single_23[ind] = (byte)(_ram.Codici[quale].tasti_generici[j].parametro & (ushort)0x00FF); ind++;
                    buf_single_23[ind] = (byte)((_ram.Codici[quale].tasti_generici[j].parametro & (ushort)0xFF00) >> 8); ind++;
                }

                buf_single_23[ind] = _ram.Codici[quale].opzioni.byte_opzioni; ind++;

                buf_single_23[ind] = _ram.Codici[quale].timer; ind++;

                for (byte j = 0; j < general.MAX_NUM_MASK_USCITE; j++)
                {
                    buf_single_23[ind] = _ram.Codici[quale].out_enable[j]; ind++;
                }

                buf_single_23[ind] = _ram.Codici[quale].tipo_cod_utente;

                // The target address is computed like the one in LeggiCodici, so a read and a
                // write of the same quale hit the same record.
                byte trasm_byte_single_23 = write_d_d(buf_single_23, general.MAX_NUM_DATI_CODICI, mappaRam.exf_prg_codici + general.MAX_NUM_DATI_CODICI * quale, general.MAX_NUM_DATI_CODICI, 255);

                if (trasm_byte_single_23 == 0)
                    return true;
                else
                    return false;
            }

        }

        public bool ScriviChiavi_40(ref general.Tag_RAM_Globale _ram, Int32 quale)
        {
            byte errore = 0xFF;
            ushort i;

            if (quale == general.LEGGI_TUTTI)
            {
                byte[] temp = new byte[mappaRam.MAX_NUM_STRUCT_CHIAVI];
                byte[] temp1 = new byte[mappaRam.MAX_NUM_STRUCT_CHIAVI];

                // This builds the same record layout that LeggiChiavi_40 decodes: area mask low
                // byte first, then eight 4-byte macros (type, 0, parameter low, parameter high),
                // then options and timer.
                for (i = 0; i < general.MAX_NUM_CHIAVI; i++)
                {
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 0] = (Byte)(_ram.Chiavi[i].aree & 0x000000FF);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 1] = (Byte)((_ram.Chiavi[i].aree & 0x0000FF00) >> 8);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 2] = (Byte)((_ram.Chiavi[i].aree & 0x00FF0000) >> 16);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 3] = (Byte)((_ram.Chiavi[i].aree & 0xFF000000) >> 24);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 4] = (Byte)(_ram.Chiavi[i].macro_chiave.tipo);
                    // The unused byte after each macro type is always written as 0.
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 5] = (Byte)(0);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 6] = (Byte)(_ram.Chiavi[i].macro_chiave.parametro & 0x00FF);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 7] = (Byte)((_ram.Chiavi[i].macro_chiave.parametro & 0xFF00) >> 8);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 8] = (Byte)(_ram.Chiavi[i].macro_chiave1.tipo);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 9] = (Byte)(0);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 10] = (Byte)(_ram.Chiavi[i].macro_chiave1.parametro & 0x00FF);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 11] = (Byte)((_ram.Chiavi[i].macro_chiave1.parametro & 0xFF00) >> 8);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 12] = (Byte)(_ram.Chiavi[i].macro_chiave2.tipo);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 13] = (Byte)(0);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 14] = (Byte)(_ram.Chiavi[i].macro_chiave2.parametro & 0x00FF);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 15] = (Byte)((_ram.Chiavi[i].macro_chiave2.parametro & 0xFF00) >> 8);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 16] = (Byte)(_ram.Chiavi[i].macro_chiave3.tipo);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 17] = (Byte)(0);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 18] = (Byte)(_ram.Chiavi[i].macro_chiave3.parametro & 0x00FF);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 19] = (Byte)((_ram.Chiavi[i].macro_chiave3.parametro & 0xFF00) >> 8);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 20] = (Byte)(_ram.Chiavi[i].macro_chiave4.tipo);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 21] = (Byte)(0);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 22] = (Byte)(_ram.Chiavi[i].macro_chiave4.parametro & 0x00FF);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 23] = (Byte)((_ram.Chiavi[i].macro_chiave4.parametro & 0xFF00) >> 8);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 24] = (Byte)(_ram.Chiavi[i].macro_chiave5.tipo);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 25] = (Byte)(0);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 26] = (Byte)(_ram.Chiavi[i].macro_chiave5.parametro & 0x00FF);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 27] = (Byte)((_ram.Chiavi[i].macro_chiave5.parametro & 0xFF00) >> 8);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 28] = (Byte)(_ram.Chiavi[i].macro_chiave6.tipo);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 29] = (Byte)(0);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 30] = (Byte)(_ram.Chiavi[i].macro_chiave6.parametro & 0x00FF);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 31] = (Byte)((_ram.Chiavi[i].macro_chiave6.parametro & 0xFF00) >> 8);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 32] = (Byte)(_ram.Chiavi[i].macro_chiave7.tipo);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 33] = (Byte)(0);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 34] = (Byte)(_ram.Chiavi[i].macro_chiave7.parametro & 0x00FF);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 35] = (Byte)((_ram.Chiavi[i].macro_chiave7.parametro & 0xFF00) >> 8);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 36] = (Byte)(_ram.Chiavi[i].opzioni.byte_opzioni);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 37] = (Byte)(_ram.Chiavi[i].timer);
                }

                // Only the program records are written here. The enable bitmap at
                // eep_chiavi_abilitate is written separately by ScriviUserKeyEnabled.
                byte res = write_d_d(temp, mappaRam.MAX_NUM_STRUCT_CHIAVI, mappaRam.exf_prg_chiavi, mappaRam.MAX_NUM_STRUCT_CHIAVI, (byte)0xFF);
                

                errore = 0;
                if (res == 0 & errore == 0)
                    return true;
                else
                    return false;
            }

            else
            {
                byte[] temp = new byte[general.MAX_NUM_DATI_CHIAVI];
                byte[] temp1 = new byte[general.MAX_NUM_DATI_CHIAVI];
                temp[0x00] = (byte)(_ram.Chiavi[quale].aree & 0x000000ff);
                temp[0x01] = (byte)((_ram.Chiavi[quale].aree & 0x0000ff00) >> 8);
                temp[0x02] = (byte)((_ram.Chiavi[quale].aree & 0x00ff0000) >> 16);
                temp[0x03] = (byte)((_ram.Chiavi[quale].aree & 0xff000000) >> 24);
                temp[0x04] = (byte)(_ram.Chiavi[quale].macro_chiave.tipo);
                temp[0x05] = 0;
                temp[0x06] = (byte)(_ram.Chiavi[quale].macro_chiave.parametro & 0x00FF);
                temp[0x07] = (byte)((_ram.Chiavi[quale].macro_chiave.parametro & 0xFF00) >> 8);
                temp[0x08] = (byte)(_ram.Chiavi[quale].macro_chiave1.tipo);
                temp[0x09] = 0;
                temp[0x0A] = (byte)(_ram.Chiavi[quale].macro_chiave1.parametro & 0x00FF);
                temp[0x0B] = (byte)((_ram.Chiavi[quale].macro_chiave1.parametro & 0xFF00) >> 8);
                temp[0x0C] = (byte)(_ram.Chiavi[quale].macro_chiave2.tipo);
                temp[0x0D] = 0;
                temp[0x0E] = (byte)(_ram.Chiavi[quale].macro_chiave2.parametro & 0x00FF);
                temp[0x0F] = (byte)((_ram.Chiavi[quale].macro_chiave2.parametro & 0xFF00) >> 8);
                temp[0x10] = (byte)(_ram.Chiavi[quale].macro_chiave3.tipo);
                temp[0x11] = 0;
                temp[0x12] = (byte)(_ram.Chiavi[quale].macro_chiave3.parametro & 0x00FF);
                temp[0x13] = (byte)((_ram.Chiavi[quale].macro_chiave3.parametro & 0xFF00) >> 8);
                temp[0x14] = (byte)(_ram.Chiavi[quale].macro_chiave4.tipo);
                temp[0x15] = 0;
                temp[0x16] = (byte)(_ram.Chiavi[quale].macro_chiave4.parametro & 0x00FF);
                temp[0x17] = (byte)((_ram.Chiavi[quale].macro_chiave4.parametro & 0xFF00) >> 8);
                temp[0x18] = (byte)(_ram.Chiavi[quale].macro_chiave5.tipo);
                temp[0x19] = 0;
                temp[0x1A] = (byte)(_ram.Chiavi[quale].macro_chiave5.parametro & 0x00FF);
                temp[0x1B] = (byte)((_ram.Chiavi[quale].macro_chiave5.parametro & 0xFF00) >> 8);
                temp[0x1C] = (byte)(_ram.Chiavi[quale].macro_chiave6.tipo);
                temp[0x1D] = 0;
                temp[0x1E] = (byte)(_ram.Chiavi[quale].macro_chiave6.parametro & 0x00FF);
                temp[0x1F] = (byte)((_ram.Chiavi[quale].macro_chiave6.parametro & 0xFF00) >> 8);
                temp[0x20] = (byte)(_ram.Chiavi[quale].macro_chiave7.tipo);
                temp[0x21] = 0;
                temp[0x22] = (byte)(_ram.Chiavi[quale].macro_chiave7.parametro & 0x00FF);
                temp[0x23] = (byte)((_ram.Chiavi[quale].macro_chiave7.parametro & 0xFF00) >> 8);
                temp[0x24] = (byte)(_ram.Chiavi[quale].opzioni.byte_opzioni);
                temp[0x25] = (byte)(_ram.Chiavi[quale].timer);

                // Writes only the requested key's record and leaves the other keys' records on the
                // panel untouched.
                byte res = write_d_d(temp, (ushort)(general.MAX_NUM_DATI_CHIAVI), mappaRam.exf_prg_chiavi + quale * general.MAX_NUM_DATI_CHIAVI, (ushort)(general.MAX_NUM_DATI_CHIAVI), (byte)0xFF);

                errore = 0;
                if (res == 0 & errore == 0)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Scrittura delle parametre delle chiavi
        /// </summary>
        /// <param name="_ram">Variabile globale dei parametri</param>
        /// <param name="quale">ID della chiave da scrivere: 65535=tutte le chiavi, altrimenti ID della chiave</param>
        public bool ScriviChiavi(ref general.Tag_RAM_Globale _ram, Int32 quale)
        {
            bool res;

            // Substring(0, 3) throws if the firmware string is shorter than 3 characters.
            string s1 = _Firmware.Substring(0, 3);
            if (s1 == "4.0" || s1 == "5.0")
                res = ScriviChiavi_40(ref _ram, quale);
            else
                res = ScriviChiavi_40(ref _ram, quale);

            return res;
        }



        /// <summary>
        /// Scrittura User Key ABilitate centrale
        /// </summary>
        /// <param name="_ram">Variabile globale dei parametri</param>
        public bool ScriviUserKeyEnabled(ref general.Tag_RAM_Globale _ram)
        {
            byte[] temp=new byte[_ram.User_Key_Enable.Length];

            for (int i = 0; i < _ram.User_Key_Enable.Length; i++)
            {
                temp[i] = _ram.User_Key_Enable[i];
            }

            // This bitmap is the same area that LeggiChiavi_40 decodes into the per-key abilitato
            // flags.
            if (write_d_d(temp, (ushort)_ram.User_Key_Enable.Length, mappaRam.eep_chiavi_abilitate, (ushort)_ram.User_Key_Enable.Length, (byte)0xff) == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Lettura User Key ABilitate centrale
        /// </summary>
        /// <param name="_ram">Variabile globale dei parametri</param>
        public bool LeggiUserKeyEnabled(ref general.Tag_RAM_Globale _ram)
        {
            byte[] temp=new byte[_ram.User_Key_Enable.Length];

            if (read_d_d( ref temp, (ushort)_ram.User_Key_Enable.Length, mappaRam.eep_chiavi_abilitate, (ushort)_ram.User_Key_Enable.Length, (byte)0xff) == 0)
            {
                for (byte i = 0; i < _User_Key_Enable_Len; i++)
                {
                    _ram.User_Key_Enable[i] = temp[i];
                }
            }
            else
                return false;

            return true;
        }

        /// <summary>
        /// Scrittura User Key Acquisite centrale
        /// </summary>
        /// <param name="_ram">Variabile globale dei parametri</param>
        public bool ScriviUserKeyAcquisite(ref general.Tag_RAM_Globale _ram)
        {
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            byte[] temp = new byte[_ram.User_Key_Enable.Length];

            for (int i = 0; i < _ram.User_Key_Acquisite.Length; i++)
            {
                temp[i] = _ram.User_Key_Acquisite[i];
            }

            // The byte count and copy loop use the length of User_Key_Acquisite, while the buffer
            // is sized from User_Key_Enable.
            if (write_d_d(temp, (ushort)_ram.User_Key_Acquisite.Length, mappaRam.eep_chiavi_programmate, (ushort)_ram.User_Key_Acquisite.Length, (byte)0xff) == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Lettura User Key Acquisite da centrale
        /// </summary>
        /// <param name="_ram">Variabile globale dei parametri</param>
        public bool LeggiUserKeyAcquisite(ref general.Tag_RAM_Globale _ram)
        {
            byte[] temp = new byte[_ram.User_Key_Acquisite.Length];

            if (read_d_d( ref temp, (ushort)_ram.User_Key_Acquisite.Length, mappaRam.eep_chiavi_programmate, (ushort)_ram.User_Key_Acquisite.Length, 255) == 0)
            {
                for (byte i = 0; i < _User_Key_Acquisite_Len; i++)
                {
                    _ram.User_Key_Acquisite[i] = temp[i];
                }
            }
            else
                return false;

            return true;
        }

        /// <summary>
        /// Scrittura Keyserial centrale
        /// </summary>
        /// <param name="_ram">Variabile globale dei parametri</param>
        public bool ScriviKeyserial(general.Tag_RAM_Globale _ram)
        {
            byte[] temp=new byte[mappaRam.MAX_NUM_CHIAVI_SERIAL];

            // Each key serial takes 4 consecutive bytes, data0 to data3. For example, key 2
            // occupies bytes 8-11.
            for (int i = 0; i < general.MAX_NUM_CHIAVI; i++)
            {
                temp[i * 0x04 + 0x00] = _ram.keyserial[i].data0;
                temp[0x01 + i * 0x04] = _ram.keyserial[i].data1;
                temp[0x02 + i * 0x04] = _ram.keyserial[i].data2;
                temp[0x03 + i * 0x04] = _ram.keyserial[i].data3;
            }

            if (write_d_d(temp, (ushort)mappaRam.MAX_NUM_CHIAVI_SERIAL, mappaRam.exf_chiavi_serial, (ushort)mappaRam.MAX_NUM_CHIAVI_SERIAL, 255) == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Lettura KeySerial da centrale
        /// </summary>
        /// <param name="_ram">Variabile globale dei parametri</param>
        public bool LeggiKeySerial(ref general.Tag_RAM_Globale _ram)
        {
            byte[] temp=new byte[mappaRam.MAX_NUM_CHIAVI_SERIAL];
            
            if (read_d_d( ref temp, (ushort)mappaRam.MAX_NUM_CHIAVI_SERIAL, mappaRam.exf_chiavi_serial, (ushort)mappaRam.MAX_NUM_CHIAVI_SERIAL, 255) == 0)
            {
                for (ushort i = 0; i < _MAX_NUM_CHIAVI; i++)
                {
                    _ram.keyserial[i].data0 = temp[i * 0x04 + 0x00];
                    _ram.keyserial[i].data1 = temp[i * 0x04 + 0x01];
                    _ram.keyserial[i].data2 = temp[i * 0x04 + 0x02];
                    _ram.keyserial[i].data3 = temp[i * 0x04 + 0x03];
                }
            }

            else
                return false;

            return true;
        }

        /// <summary>
        /// Lettura Shared KEys e Sequence Number da centrale
        /// </summary>
        /// <param name="_ram">Variabile globale dei parametri</param>
        /// <param name="IDRic">ID della ricevente</param>
        public bool LeggiSharedKey_SequenceNumber(ref general.Tag_RAM_Globale _ram, byte IDRic)
        {
            byte[] temp1 = new byte[4];
            byte[] temp2 = new byte[400];
            int indice;

            // Each receiver's shared key is 4 bytes, at eep_shared_keys + 4 * IDRic.
            indice = Convert.ToInt32(mappaRam.eep_shared_keys + 4 * IDRic);
            if (read_d_d(ref temp1, 0x04, indice, 0x04, 0xff) == 0)
            {
                // isUsato is set only after a successful read, which marks this receiver's data as
                // loaded.
                _ram.SharedKeys[IDRic].isUsato = true;
                // The shared key is kept as four decimal byte values joined by '#'. For example,
                // bytes 10,0,255,7 become "10#0#255#7".
                _ram.SharedKeys[IDRic].SharedKey = temp1[0x00] + "#" + temp1[0x01] + "#" + temp1[0x02] + "#" + temp1[0x03];
            }
            else
                return false;

            int indice1;
            // Each receiver has a 400-byte block of sequence numbers: 4 bytes per radio key, which
            // gives 100 slots. For example, receiver 2 starts at eep_sequence_number + 800.
            indice1 = Convert.ToInt32(mappaRam.eep_sequence_number + 400 * IDRic);

            // If this second read fails, the shared key read above has already been stored in _ram
            // and isUsato is already true.
            if (read_d_d(ref temp2, 400, indice1, 400, 0xff) == 0)
            {
                _ram.SequenceNumber[IDRic].isUsato = true;
                for (int Ind = 0; Ind < _MAX_NUM_RADIO_KEYS; Ind++)
                    _ram.SequenceNumber[IDRic].SequenceNumber[Ind] = temp2[Ind * 4] + "#" + temp2[Ind * 4 + 1] + "#" + temp2[Ind * 4 + 2] + "#" + temp2[Ind * 4 + 3];
            }
            else
                return false;

            return true;
        }

        /// <summary>
        /// Scrittura Shared KEys e Sequence Number da centrale
        /// </summary>
        /// <param name="_ram">Variabile globale dei parametri</param>
        /// <param name="IDRic">ID della ricevente</param>
        public bool ScriviSharedKey_SequenceNumber(general.Tag_RAM_Globale _ram, byte IDRic)
        {
            byte[] temp1 = new byte[4];
            byte[] temp2 = new byte[400];
            int indice;
            string[] tot = null;

            // When isUsato is false, nothing is sent and the panel keeps its current shared key
            // for this receiver.
            if (_ram.SharedKeys[IDRic].isUsato == true)
            {
                indice = Convert.ToInt32(mappaRam.eep_shared_keys + 4 * IDRic);
                tot = _ram.SharedKeys[IDRic].SharedKey.Split('#');
                // A string that does not split into exactly 4 parts leaves temp1 at zeros, and
                // those 4 zero bytes are still written. Each part must parse as 0-255, or
                // Convert.ToByte throws.
                if (tot.Length == 4)
                {
                    temp1[0x00] = Convert.ToByte(tot[0]);
                    temp1[0x01] = Convert.ToByte(tot[1]);
                    temp1[0x02] = Convert.ToByte(tot[2]);
                    temp1[0x03] = Convert.ToByte(tot[3]);
                }
                if (write_d_d(temp1, 0x04, indice, 0x04, 0xff) != 0)
                    return false;
            }

            // When isUsato is false, the whole 400-byte block for this receiver is left unchanged
            // on the panel.
            if (_ram.SequenceNumber[IDRic].isUsato == true)
            {
                int indice1;
                indice1 = Convert.ToInt32(mappaRam.eep_sequence_number + 400 * IDRic);
                for (byte j = 0; j < general.MAX_NUM_RADIO_KEYS; j++)
                {
                    // A null slot is written as four 0xFF bytes. A non-null string that does not
                    // have 4 parts stays at zero, because temp2 starts zero-filled.
                    if (_ram.SequenceNumber[IDRic].SequenceNumber[j] != null)
                    {
                        tot = _ram.SequenceNumber[IDRic].SequenceNumber[j].Split('#');
                        if (tot.Length == 4)
                        {
                            temp2[j * 4] = Convert.ToByte(tot[0]);
                            temp2[j * 4 + 1] = Convert.ToByte(tot[1]);
                            temp2[j * 4 + 2] = Convert.ToByte(tot[2]);
                            temp2[j * 4 + 3] = Convert.ToByte(tot[3]);
                        }
                    }
                    else
                    {
                        temp2[j * 4] = 0xFF;
                        temp2[j * 4 + 1] = 0xFF;
                        temp2[j * 4 + 2] = 0xFF;
                        temp2[j * 4 + 3] = 0xFF;
                    }
                }
                // The full 400-byte block is always written, so every slot is overwritten,
                // including those beyond MAX_NUM_RADIO_KEYS.
                if (write_d_d(temp2, 400, indice1, 400, 0xff) != 0)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Reads the weekly timers, their exception periods, the area masks, the sunrise/sunset
        /// offsets and the site coordinates from the panel into _ram. It returns false when a read
        /// does not return 0. When that happens, _ram is left unchanged, because fields are filled
        /// only after every read has succeeded.
        /// </summary>
        public Boolean LeggiTimer(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte RW;
            byte RW1;
            byte RW2;
            int i;
            int x;
            RW = 255;
            RW1 = 255;
            RW2 = 255;
            int j;
            // 65535 means "all records". In that case the whole timer area and the whole astro
            // area are read in two blocks. Any other value is taken as the index of a single timer
            // and is not range-checked here.
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_TIMERS];
                byte[] buffer2 = new byte[16 + (mappaRam.MAX_NUM_STRUCT_ASTRO_WATCH - 1) + 1];
                RW = read_d_d(ref buffer, mappaRam.MAX_NUM_STRUCT_TIMERS, mappaRam.exf_prg_timers, mappaRam.MAX_NUM_STRUCT_TIMERS, 255);
                // The astro read is attempted only if the timer read succeeded. RW1 stays at 255
                // otherwise, so the combined check below fails.
                if (RW == 0)
                    RW1 = read_d_d(ref buffer2, System.Convert.ToInt32((mappaRam.MAX_NUM_STRUCT_ASTRO_WATCH - 1) + 1 + 16), mappaRam.exf_prg_astro_watch, System.Convert.ToInt32((mappaRam.MAX_NUM_STRUCT_ASTRO_WATCH - 1) + 1 + 16), 255);
                if (RW == 0 && RW1 == 0)
                {
                    uint valore;
                    for (j = 0; j < general.MAX_NUM_TIMERS; j++)
                    {
                        // x is the offset within one timer record. It restarts at 0 for each
                        // timer, while j * MAX_NUM_DATI_TIMERS selects the start of that record.
                        x = 0;
                        // Each weekday takes 8 bytes in this order: h_on, h_on2, h_off, h_off2,
                        // min_on, min_on2, min_off, min_off2. Hours come first and minutes after,
                        // not as hour/minute pairs. ScriviTimer writes the bytes in the same
                        // order, so both methods must change together.
                        for (i = 0; i < general.MAX_NUM_DAYSOFWEEK; i++)
                        {
                            _ram.Timers[j].week_days[i].h_on = buffer[j * general.MAX_NUM_DATI_TIMERS + x];
                            x++;
                            _ram.Timers[j].week_days[i].h_on2 = buffer[j * general.MAX_NUM_DATI_TIMERS + x];
                            x++;
                            _ram.Timers[j].week_days[i].h_off = buffer[j * general.MAX_NUM_DATI_TIMERS + x];
                            x++;
                            _ram.Timers[j].week_days[i].h_off2 = buffer[j * general.MAX_NUM_DATI_TIMERS + x];
                            x++;
                            _ram.Timers[j].week_days[i].min_on = buffer[j * general.MAX_NUM_DATI_TIMERS + x];
                            x++;
                            _ram.Timers[j].week_days[i].min_on2 = buffer[j * general.MAX_NUM_DATI_TIMERS + x];
                            x++;
                            _ram.Timers[j].week_days[i].min_off = buffer[j * general.MAX_NUM_DATI_TIMERS + x];
                            x++;
                            _ram.Timers[j].week_days[i].min_off2 = buffer[j * general.MAX_NUM_DATI_TIMERS + x];
                            x++;
                        }
                        // Each exception takes 8 bytes: start month, start day, stop month, stop
                        // day, then on hour, on minute, off hour, off minute.
                        for (i = 0; i < general.MAX_NUM_EXCEPTIONS; i++)
                        {
                            _ram.Timers[j].exceptions[i].mese_start = buffer[j * general.MAX_NUM_DATI_TIMERS + x];
                            x++;
                            _ram.Timers[j].exceptions[i].giorno_start = buffer[j * general.MAX_NUM_DATI_TIMERS + x];
                            x++;
                            _ram.Timers[j].exceptions[i].mese_stop = buffer[j * general.MAX_NUM_DATI_TIMERS + x];
                            x++;
                            _ram.Timers[j].exceptions[i].giorno_stop = buffer[j * general.MAX_NUM_DATI_TIMERS + x];
                            x++;
                            _ram.Timers[j].exceptions[i].giorno.h_on = buffer[j * general.MAX_NUM_DATI_TIMERS + x];
                            x++;
                            _ram.Timers[j].exceptions[i].giorno.min_on = buffer[j * general.MAX_NUM_DATI_TIMERS + x];
                            x++;
                            _ram.Timers[j].exceptions[i].giorno.h_off = buffer[j * general.MAX_NUM_DATI_TIMERS + x];
                            x++;
                            _ram.Timers[j].exceptions[i].giorno.min_off = buffer[j * general.MAX_NUM_DATI_TIMERS + x];
                            x++;
                        }
                        try
                        {
                            // The four bytes after the exceptions are the area mask, stored
                            // little-endian: bytes 01 02 00 00 give 0x00000201 = 513. The try only
                            // guards the conversion, and x still advances by 4 after it, so the
                            // next timer keeps its offset.
                            valore = (uint)buffer[j * general.MAX_NUM_DATI_TIMERS + x] + ((uint)buffer[j * general.MAX_NUM_DATI_TIMERS + x + 1] << 8) + ((uint)buffer[j * general.MAX_NUM_DATI_TIMERS + x + 2] << 16) + ((uint)buffer[j * general.MAX_NUM_DATI_TIMERS + x + 3] << 24);
                            _ram.Timers[j].Aree = System.Convert.ToUInt32(valore);
                        }
                        catch (Exception ex)
                        {
                        }
                        x += 4;
                    }
                    x = 0;
                    for (j = 0; j < general.MAX_NUM_ASTRO_WATCH; j++)
                    {
                        try
                        {
                            // Each astro-watch record is MAX_NUM_DATI_ASTRO_WATCH bytes long,
                            // holding two Int32 values: the sunset offset at +0 and the sunrise
                            // offset at +4. BitConverter uses the host byte order, which on .NET
                            // Framework on x86/x64 is little-endian, matching how the area mask is
                            // packed by hand.
                            _ram.AstroWatch.astro_watch[j].astro_on.offset_to_sunset = System.BitConverter.ToInt32(buffer2, System.Convert.ToInt32(j * general.MAX_NUM_DATI_ASTRO_WATCH));
                            _ram.AstroWatch.astro_watch[j].astro_off.offset_to_sunrise = System.BitConverter.ToInt32(buffer2, System.Convert.ToInt32(j * general.MAX_NUM_DATI_ASTRO_WATCH + 4));
                        }
                        catch (Exception ex)
                        {
                            // 100000 is put in both offsets when the record cannot be decoded.
                            // Callers can test for this value instead of getting a partly filled
                            // record.
                            _ram.AstroWatch.astro_watch[j].astro_on.offset_to_sunset = 100000;
                            _ram.AstroWatch.astro_watch[j].astro_off.offset_to_sunrise = 100000;
                        }
                        x += 8;
                    }
                    // Longitude and latitude are two 8-byte doubles placed right after the
                    // astro-watch array. Longitude sits at offset MAX_NUM_STRUCT_ASTRO_WATCH and
                    // latitude 8 bytes later, which is why buffer2 has 16 extra bytes.
                    _ram.AstroWatch.lon = System.BitConverter.ToDouble(buffer2, mappaRam.MAX_NUM_STRUCT_ASTRO_WATCH);
                    _ram.AstroWatch.lat = System.BitConverter.ToDouble(buffer2, (mappaRam.MAX_NUM_STRUCT_ASTRO_WATCH - 1) + 1 + 8);
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // Single-record path: it reads one timer record, one astro record, and the shared
                // 16-byte coordinate block. The coordinates are global, so they are refreshed even
                // when only one timer is read.
                byte[] buffer3 = new byte[general.MAX_NUM_DATI_TIMERS];
                byte[] buffer4 = new byte[general.MAX_NUM_DATI_ASTRO_WATCH];
                byte[] buffer5 = new byte[16];
                RW = read_d_d(ref buffer3, general.MAX_NUM_DATI_TIMERS, mappaRam.exf_prg_timers + quale * general.MAX_NUM_DATI_TIMERS, general.MAX_NUM_DATI_TIMERS, 255);
                if (RW == 0)
                    RW1 = read_d_d(ref buffer4, general.MAX_NUM_DATI_ASTRO_WATCH, mappaRam.exf_prg_astro_watch + quale * general.MAX_NUM_DATI_ASTRO_WATCH, general.MAX_NUM_DATI_ASTRO_WATCH, 255);
                if (RW == 0 && RW1 == 0)
                    RW2 = read_d_d(ref buffer5, 16, System.Convert.ToInt32(mappaRam.exf_prg_astro_watch + (mappaRam.MAX_NUM_STRUCT_ASTRO_WATCH - 1) + 1), 16, 255);
                if (RW == 0 && RW1 == 0 && RW2 == 0)
                {
                    uint valore2;
                    x = 0;
                    for (i = 0; i < general.MAX_NUM_DAYSOFWEEK; i++)
                    {
                        _ram.Timers[quale].week_days[i].h_on = buffer3[x];
                        x++;
                        _ram.Timers[quale].week_days[i].h_on2 = buffer3[x];
                        x++;
                        _ram.Timers[quale].week_days[i].h_off = buffer3[x];
                        x++;
                        _ram.Timers[quale].week_days[i].h_off2 = buffer3[x];
                        x++;
                        _ram.Timers[quale].week_days[i].min_on = buffer3[x];
                        x++;
                        _ram.Timers[quale].week_days[i].min_on2 = buffer3[x];
                        x++;
                        _ram.Timers[quale].week_days[i].min_off = buffer3[x];
                        x++;
                        _ram.Timers[quale].week_days[i].min_off2 = buffer3[x];
                        x++;
                    }
                    for (i = 0; i < general.MAX_NUM_EXCEPTIONS; i++)
                    {
                        _ram.Timers[quale].exceptions[i].mese_start = buffer3[x];
                        x++;
                        _ram.Timers[quale].exceptions[i].giorno_start = buffer3[x];
                        x++;
                        _ram.Timers[quale].exceptions[i].mese_stop = buffer3[x];
                        x++;
                        _ram.Timers[quale].exceptions[i].giorno_stop = buffer3[x];
                        x++;
                        _ram.Timers[quale].exceptions[i].giorno.h_on = buffer3[x];
                        x++;
                        _ram.Timers[quale].exceptions[i].giorno.min_on = buffer3[x];
                        x++;
                        _ram.Timers[quale].exceptions[i].giorno.h_off = buffer3[x];
                        x++;
                        _ram.Timers[quale].exceptions[i].giorno.min_off = buffer3[x];
                        x++;
                    }
                    // In this path the mask is decoded outside any try, unlike the bulk path.
                    valore2 = (uint)buffer3[x] + ((uint)buffer3[x + 1] << 8) + ((uint)buffer3[x + 2] << 16) + ((uint)buffer3[x + 3] << 24);
                    _ram.Timers[quale].Aree = System.Convert.ToUInt32(valore2);
                    x += 4;
                    try
                    {
                        _ram.AstroWatch.astro_watch[quale].astro_on.offset_to_sunset = System.BitConverter.ToInt32(buffer4, 0);
                        _ram.AstroWatch.astro_watch[quale].astro_off.offset_to_sunrise = System.BitConverter.ToInt32(buffer4, 4);
                    }
                    catch (Exception ex)
                    {
                        _ram.AstroWatch.astro_watch[quale].astro_on.offset_to_sunset = 100000;
                        _ram.AstroWatch.astro_watch[quale].astro_off.offset_to_sunrise = 100000;
                    }
                    _ram.AstroWatch.lon = System.BitConverter.ToDouble(buffer5, 0);
                    _ram.AstroWatch.lat = System.BitConverter.ToDouble(buffer5, 8);
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Writes the timers, the astro offsets and the coordinates from _ram to the panel, using
        /// the same byte layout that LeggiTimer reads. With quale == 65535 every record is written.
        /// Otherwise only record quale is written, along with the shared coordinates.
        /// </summary>
        public Boolean ScriviTimer(ref general.Tag_RAM_Globale _ram, int quale)
        {
            int x;
            byte[] buffer;
            byte[] buffer2;
            byte[] buffer3;

            int i;
            int var;
            x = 0;
            if (quale == general.LEGGI_TUTTI)
            {
                buffer = new byte[mappaRam.MAX_NUM_STRUCT_TIMERS];
                buffer2 = new byte[16 + (mappaRam.MAX_NUM_STRUCT_ASTRO_WATCH - 1) + 1];
                buffer3 = null;

                int j;
                for (j = 0; j < general.MAX_NUM_TIMERS; j++)
                {
                    x = 0;
                    for (var = 0; var < general.MAX_NUM_DAYSOFWEEK; var++)
                    {
                        buffer[j * general.MAX_NUM_DATI_TIMERS + x] = _ram.Timers[j].week_days[var].h_on;
                        x++;
                        buffer[j * general.MAX_NUM_DATI_TIMERS + x] = _ram.Timers[j].week_days[var].h_on2;
                        x++;
                        buffer[j * general.MAX_NUM_DATI_TIMERS + x] = _ram.Timers[j].week_days[var].h_off;
                        x++;
                        buffer[j * general.MAX_NUM_DATI_TIMERS + x] = _ram.Timers[j].week_days[var].h_off2;
                        x++;
                        buffer[j * general.MAX_NUM_DATI_TIMERS + x] = _ram.Timers[j].week_days[var].min_on;
                        x++;
                        buffer[j * general.MAX_NUM_DATI_TIMERS + x] = _ram.Timers[j].week_days[var].min_on2;
                        x++;
                        buffer[j * general.MAX_NUM_DATI_TIMERS + x] = _ram.Timers[j].week_days[var].min_off;
                        x++;
                        buffer[j * general.MAX_NUM_DATI_TIMERS + x] = _ram.Timers[j].week_days[var].min_off2;
                        x++;
                    }
                    for (var = 0; var < general.MAX_NUM_EXCEPTIONS; var++)
                    {
                        buffer[j * general.MAX_NUM_DATI_TIMERS + x] = _ram.Timers[j].exceptions[var].mese_start;
                        x++;
                        buffer[j * general.MAX_NUM_DATI_TIMERS + x] = _ram.Timers[j].exceptions[var].giorno_start;
                        x++;
                        buffer[j * general.MAX_NUM_DATI_TIMERS + x] = _ram.Timers[j].exceptions[var].mese_stop;
                        x++;
                        buffer[j * general.MAX_NUM_DATI_TIMERS + x] = _ram.Timers[j].exceptions[var].giorno_stop;
                        x++;
                        buffer[j * general.MAX_NUM_DATI_TIMERS + x] = _ram.Timers[j].exceptions[var].giorno.h_on;
                        x++;
                        buffer[j * general.MAX_NUM_DATI_TIMERS + x] = _ram.Timers[j].exceptions[var].giorno.min_on;
                        x++;
                        buffer[j * general.MAX_NUM_DATI_TIMERS + x] = _ram.Timers[j].exceptions[var].giorno.h_off;
                        x++;
                        buffer[j * general.MAX_NUM_DATI_TIMERS + x] = _ram.Timers[j].exceptions[var].giorno.min_off;
                        x++;
                    }
                    // The area mask is written little-endian, lowest byte first, so the read
                    // side's shift-and-add rebuilds the same value.
                    buffer[j * general.MAX_NUM_DATI_TIMERS + x] = (byte)_ram.Timers[j].Aree;
                    x++;
                    buffer[j * general.MAX_NUM_DATI_TIMERS + x] = (byte)(_ram.Timers[j].Aree >> 8);
                    x++;
                    buffer[j * general.MAX_NUM_DATI_TIMERS + x] = (byte)(_ram.Timers[j].Aree >> 16);
                    x++;
                    buffer[j * general.MAX_NUM_DATI_TIMERS + x] = (byte)(_ram.Timers[j].Aree >> 24);
                    x++;
                }
                for (j = 0; j < general.MAX_NUM_ASTRO_WATCH; j++)
                {
                    // GetBytes on an Int32 gives 4 bytes, which are copied to +0 (sunset) and +4
                    // (sunrise) of the record.
                    buffer3 = System.BitConverter.GetBytes(_ram.AstroWatch.astro_watch[j].astro_on.offset_to_sunset);
                    buffer2[j * general.MAX_NUM_DATI_ASTRO_WATCH] = buffer3[0];
                    buffer2[j * general.MAX_NUM_DATI_ASTRO_WATCH + 1] = buffer3[1];
                    buffer2[j * general.MAX_NUM_DATI_ASTRO_WATCH + 2] = buffer3[2];
                    buffer2[j * general.MAX_NUM_DATI_ASTRO_WATCH + 3] = buffer3[3];
                    buffer3 = System.BitConverter.GetBytes(_ram.AstroWatch.astro_watch[j].astro_off.offset_to_sunrise);
                    buffer2[j * general.MAX_NUM_DATI_ASTRO_WATCH + 4] = buffer3[0];
                    buffer2[j * general.MAX_NUM_DATI_ASTRO_WATCH + 5] = buffer3[1];
                    buffer2[j * general.MAX_NUM_DATI_ASTRO_WATCH + 6] = buffer3[2];
                    buffer2[j * general.MAX_NUM_DATI_ASTRO_WATCH + 7] = buffer3[3];
                }
                buffer3 = System.BitConverter.GetBytes(_ram.AstroWatch.lon);
                for (i = 0; i < 8; i++)
                {
                    buffer2[(mappaRam.MAX_NUM_STRUCT_ASTRO_WATCH - 1) + 1 + i] = buffer3[i];
                }
                buffer3 = System.BitConverter.GetBytes(_ram.AstroWatch.lat);
                for (i = 0; i < 8; i++)
                {
                    buffer2[(mappaRam.MAX_NUM_STRUCT_ASTRO_WATCH - 1) + 1 + 8 + i] = buffer3[i];
                }
                // The result of the timer write is ignored. The return value reflects only the
                // astro/coordinate write.
                write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_TIMERS, mappaRam.exf_prg_timers, mappaRam.MAX_NUM_STRUCT_TIMERS, 255);
                if (write_d_d(buffer2, System.Convert.ToInt32((mappaRam.MAX_NUM_STRUCT_ASTRO_WATCH - 1) + 1 + 16), mappaRam.exf_prg_astro_watch, System.Convert.ToInt32((mappaRam.MAX_NUM_STRUCT_ASTRO_WATCH - 1) + 1 + 16), 255) == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                byte[] buffer4 = new byte[general.MAX_NUM_DATI_TIMERS];
                byte[] buffer5 = new byte[general.MAX_NUM_DATI_ASTRO_WATCH];
                byte[] buffer6 = new byte[16];
                byte[] buffer7 = null;
                x = 0;
                for (i = 0; i < general.MAX_NUM_DAYSOFWEEK; i++)
                {
                    buffer4[x] = _ram.Timers[quale].week_days[i].h_on;
                    x++;
                    buffer4[x] = _ram.Timers[quale].week_days[i].h_on2;
                    x++;
                    buffer4[x] = _ram.Timers[quale].week_days[i].h_off;
                    x++;
                    buffer4[x] = _ram.Timers[quale].week_days[i].h_off2;
                    x++;
                    buffer4[x] = _ram.Timers[quale].week_days[i].min_on;
                    x++;
                    buffer4[x] = _ram.Timers[quale].week_days[i].min_on2;
                    x++;
                    buffer4[x] = _ram.Timers[quale].week_days[i].min_off;
                    x++;
                    buffer4[x] = _ram.Timers[quale].week_days[i].min_off2;
                    x++;
                }
                for (i = 0; i < general.MAX_NUM_EXCEPTIONS; i++)
                {
                    buffer4[x] = _ram.Timers[quale].exceptions[i].mese_start;
                    x++;
                    buffer4[x] = _ram.Timers[quale].exceptions[i].giorno_start;
                    x++;
                    buffer4[x] = _ram.Timers[quale].exceptions[i].mese_stop;
                    x++;
                    buffer4[x] = _ram.Timers[quale].exceptions[i].giorno_stop;
                    x++;
                    buffer4[x] = _ram.Timers[quale].exceptions[i].giorno.h_on;
                    x++;
                    buffer4[x] = _ram.Timers[quale].exceptions[i].giorno.min_on;
                    x++;
                    buffer4[x] = _ram.Timers[quale].exceptions[i].giorno.h_off;
                    x++;
                    buffer4[x] = _ram.Timers[quale].exceptions[i].giorno.min_off;
                    x++;
                }
                buffer4[x] = (byte)_ram.Timers[quale].Aree;
                x++;
                buffer4[x] = (byte)(_ram.Timers[quale].Aree >> 8);
                x++;
                buffer4[x] = (byte)(_ram.Timers[quale].Aree >> 16);
                x++;
                buffer4[x] = (byte)(_ram.Timers[quale].Aree >> 24);
                x++;
                buffer7 = System.BitConverter.GetBytes(_ram.AstroWatch.astro_watch[quale].astro_on.offset_to_sunset);
                buffer5[0] = buffer7[0];
                buffer5[1] = buffer7[1];
                buffer5[2] = buffer7[2];
                buffer5[3] = buffer7[3];
                buffer7 = System.BitConverter.GetBytes(_ram.AstroWatch.astro_watch[quale].astro_off.offset_to_sunrise);
                buffer5[4] = buffer7[0];
                buffer5[5] = buffer7[1];
                buffer5[6] = buffer7[2];
                buffer5[7] = buffer7[3];
                // The results of these two writes are ignored. Only the coordinate write decides
                // the return value, so a failed timer write can still return true.
                write_d_d(buffer4, general.MAX_NUM_DATI_TIMERS, mappaRam.exf_prg_timers + quale * general.MAX_NUM_DATI_TIMERS, general.MAX_NUM_DATI_TIMERS, 255);
                write_d_d(buffer5, general.MAX_NUM_DATI_ASTRO_WATCH, mappaRam.exf_prg_astro_watch + quale * general.MAX_NUM_DATI_ASTRO_WATCH, general.MAX_NUM_DATI_ASTRO_WATCH, 255);
                buffer7 = System.BitConverter.GetBytes(_ram.AstroWatch.lon);
                for (i = 0; i < 8; i++)
                {
                    buffer6[i] = buffer7[i];
                }
                buffer7 = System.BitConverter.GetBytes(_ram.AstroWatch.lat);
                for (i = 0; i < 8; i++)
                {
                    buffer6[8 + i] = buffer7[i];
                }
                if (write_d_d(buffer6, 16, System.Convert.ToInt32(mappaRam.exf_prg_astro_watch + (mappaRam.MAX_NUM_STRUCT_ASTRO_WATCH - 1) + 1), 16, 255) == 0)
                {
                    return true;
                }
                else
                {

                    return false;
                }
            }
        }

        public bool LeggiEventiProgrammabili_30(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // 65535 reads the whole equation area in one call, and any other value reads a single
            // slot.
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] vett = new byte[mappaRam.MAX_NUM_EVENTI_PROGRAMMABILI];

                byte errore = read_d_d(ref vett, mappaRam.MAX_NUM_EVENTI_PROGRAMMABILI, mappaRam.exf_equation_prg, mappaRam.MAX_NUM_EVENTI_PROGRAMMABILI, 0xFF);
                String Stringa_appo = "";
                byte[] vettore_eventi = new byte[500];
                byte[] vett2 = new byte[general.MAX_STRUCT_EVENTO_PROGRAMMABILE];
                if (errore == 0)
                {
                    // The loop bound is _MAX_NUM_PROGRAMMABILE, while the writers use
                    // general.MAX_NUM_PROGRAMMABILE.
                    for (int i = 0; i < _MAX_NUM_PROGRAMMABILE; i++)
                    {
                        vettore_eventi = new byte[500];
                        vett2 = new byte[general.MAX_STRUCT_EVENTO_PROGRAMMABILE];
                        for (byte j = 0; j < general.MAX_STRUCT_EVENTO_PROGRAMMABILE; j++)
                        {
                            vett2[j] = vett[j + i * general.MAX_STRUCT_EVENTO_PROGRAMMABILE];
                        }
                        // An all-zero slot counts as no equation and gives an empty string,
                        // matching what the writers store for "".
                        if (general.IsArrayZero(vett2) == false)
                        {
                            try
                            {
                                // In the bulk path, a slot that fails to decode becomes "" and the
                                // other slots are still read.
                                eeprom_to_equazione_30x(vett2, vettore_eventi);
                                byteToStrSlink(vettore_eventi, vettore_eventi.Length, ref Stringa_appo);
                            }
                            catch
                            {
                                Stringa_appo = "";
                            }
                            _ram.eventoprogr[i].evprog = Stringa_appo;
                        }
                        else _ram.eventoprogr[i].evprog = "";
                    }
                }
                else
                    return false;
            }
            else
            {
                byte[] vett2 = new byte[general.MAX_STRUCT_EVENTO_PROGRAMMABILE];
                byte errore = read_d_d(ref vett2, general.MAX_STRUCT_EVENTO_PROGRAMMABILE, mappaRam.exf_equation_prg + (quale * general.MAX_STRUCT_EVENTO_PROGRAMMABILE), general.MAX_STRUCT_EVENTO_PROGRAMMABILE, 0xFF);
                String Stringa_appo = "";
                byte[] vettore_eventi = new byte[500];
                if (errore == 0)
                {
                    if (general.IsArrayZero(vett2) == false)
                    {
                        // In the single path there is no try/catch, so a decoding exception
                        // reaches the caller.
                        eeprom_to_equazione_30x(vett2, vettore_eventi);
                        byteToStrSlink(vettore_eventi, vettore_eventi.Length, ref Stringa_appo);
                        _ram.eventoprogr[quale].evprog = Stringa_appo;
                    }
                    else _ram.eventoprogr[quale].evprog = "";
                }
                else
                    return false;
            }

            return true;
        }

        public bool LeggiEventiProgrammabili(ref general.Tag_RAM_Globale _ram, int quale)
        {
            bool _ris = true;
            // As with ScriviEventi, every firmware prefix reads with the 30 decoder.
            String Rev = _Firmware.Substring(0, 3);
            switch (Rev)
            {
                case "4.0":
                case "5.0":
                    _ris = LeggiEventiProgrammabili_30(ref _ram, quale);
                    break;
                default:
                    _ris = LeggiEventiProgrammabili_30(ref _ram, quale);
                    break;
            }
            return _ris;

        }

        //#############################
        // temporizzatori
        public bool ScriviTemporizzatori(ref general.Tag_RAM_Globale _ram)
        {
            // Each timer takes 19 bytes: the time, four start events, four reset events (all
            // 16-bit, low byte first), then one option byte.
            byte[] Memoria = new byte[mappaRam.MAX_NUM_STRUCT_TEMPORIZZATORI];

            for (byte i = 0; i < general.MAX_NUM_TEMPORIZZATORI; i++)
            {
                Memoria[i * 19] = (byte)(_ram.temporizzatori[i].tempo & 0x00ff);
                Memoria[(i * 19) + 1] = (byte)((_ram.temporizzatori[i].tempo & 0xff00) >> 8);
                // For timers the start events come before the reset events. Counters store them in
                // the opposite order, and the readers must match each layout.
                Memoria[(i * 19) + 2] = (byte)(_ram.temporizzatori[i].evento_di_start[0].evento_fronte & 0x00ff);
                Memoria[(i * 19) + 3] = (byte)((_ram.temporizzatori[i].evento_di_start[0].evento_fronte & 0xff00) >> 8);
                Memoria[(i * 19) + 4] = (byte)(_ram.temporizzatori[i].evento_di_start[1].evento_fronte & 0x00ff);
                Memoria[(i * 19) + 5] = (byte)((_ram.temporizzatori[i].evento_di_start[1].evento_fronte & 0xff00) >> 8);
                Memoria[(i * 19) + 6] = (byte)(_ram.temporizzatori[i].evento_di_start[2].evento_fronte & 0x00ff);
                Memoria[(i * 19) + 7] = (byte)((_ram.temporizzatori[i].evento_di_start[2].evento_fronte & 0xff00) >> 8);
                Memoria[(i * 19) + 8] = (byte)(_ram.temporizzatori[i].evento_di_start[3].evento_fronte & 0x00ff);
                Memoria[(i * 19) + 9] = (byte)((_ram.temporizzatori[i].evento_di_start[3].evento_fronte & 0xff00) >> 8);
                Memoria[(i * 19) + 10] = (byte)(_ram.temporizzatori[i].evento_reset[0].evento_fronte & 0x00ff);
                Memoria[(i * 19) + 11] = (byte)((_ram.temporizzatori[i].evento_reset[0].evento_fronte & 0xff00) >> 8);
                Memoria[(i * 19) + 12] = (byte)(_ram.temporizzatori[i].evento_reset[1].evento_fronte & 0x00ff);
                Memoria[(i * 19) + 13] = (byte)((_ram.temporizzatori[i].evento_reset[1].evento_fronte & 0xff00) >> 8);
                Memoria[(i * 19) + 14] = (byte)(_ram.temporizzatori[i].evento_reset[2].evento_fronte & 0x00ff);
                Memoria[(i * 19) + 15] = (byte)((_ram.temporizzatori[i].evento_reset[2].evento_fronte & 0xff00) >> 8);
                Memoria[(i * 19) + 16] = (byte)(_ram.temporizzatori[i].evento_reset[3].evento_fronte & 0x00ff);
                Memoria[(i * 19) + 17] = (byte)((_ram.temporizzatori[i].evento_reset[3].evento_fronte & 0xff00) >> 8);
                Memoria[(i * 19) + 18] = (_ram.temporizzatori[i].opzioni.on_su_conteggio);
            }
            if (write_d_d(Memoria, mappaRam.MAX_NUM_STRUCT_TEMPORIZZATORI, mappaRam.exf_temporizzatori, mappaRam.MAX_NUM_STRUCT_TEMPORIZZATORI, 0xFF) == 0) return true;
            else return false;
        }

        //#############################
        // CONTATORI
        public bool ScriviContatori(ref general.Tag_RAM_Globale _ram)
        {
            byte[] Memoria = new byte[mappaRam.MAX_NUM_STRUCT_CONTATORI];

            // The loop is fixed at 10 counters of 21 bytes each, so MAX_NUM_STRUCT_CONTATORI must
            // hold at least 210 bytes.
            for (byte i = 0; i < 10; i++)
            {
                // Counter layout: pulses, auto-reset time, four reset events, four start events
                // (all 16-bit, low byte first), then the free option byte.
                Memoria[i * 21] = (byte)(_ram.contatori[i].num_impulsi & 0x00ff);
                Memoria[(i * 21) + 1] = (byte)((_ram.contatori[i].num_impulsi & 0xff00) >> 8);
                Memoria[(i * 21) + 2] = (byte)(_ram.contatori[i].tempo_autoreset & 0x00ff);
                Memoria[(i * 21) + 3] = (byte)((_ram.contatori[i].tempo_autoreset & 0xff00) >> 8);
                Memoria[(i * 21) + 4] = (byte)(_ram.contatori[i].evento_reset[0].evento_fronte & 0x00ff);
                Memoria[(i * 21) + 5] = (byte)((_ram.contatori[i].evento_reset[0].evento_fronte & 0xff00) >> 8);
                Memoria[(i * 21) + 6] = (byte)(_ram.contatori[i].evento_reset[1].evento_fronte & 0x00ff);
                Memoria[(i * 21) + 7] = (byte)((_ram.contatori[i].evento_reset[1].evento_fronte & 0xff00) >> 8);
                Memoria[(i * 21) + 8] = (byte)(_ram.contatori[i].evento_reset[2].evento_fronte & 0x00ff);
                Memoria[(i * 21) + 9] = (byte)((_ram.contatori[i].evento_reset[2].evento_fronte & 0xff00) >> 8);
                Memoria[(i * 21) + 10] = (byte)(_ram.contatori[i].evento_reset[3].evento_fronte & 0x00ff);
                Memoria[(i * 21) + 11] = (byte)((_ram.contatori[i].evento_reset[3].evento_fronte & 0xff00) >> 8);
                Memoria[(i * 21) + 12] = (byte)(_ram.contatori[i].evento_di_start[0].evento_fronte & 0x00ff);
                Memoria[(i * 21) + 13] = (byte)((_ram.contatori[i].evento_di_start[0].evento_fronte & 0xff00) >> 8);
                Memoria[(i * 21) + 14] = (byte)(_ram.contatori[i].evento_di_start[1].evento_fronte & 0x00ff);
                Memoria[(i * 21) + 15] = (byte)((_ram.contatori[i].evento_di_start[1].evento_fronte & 0xff00) >> 8);
                Memoria[(i * 21) + 16] = (byte)(_ram.contatori[i].evento_di_start[2].evento_fronte & 0x00ff);
                Memoria[(i * 21) + 17] = (byte)((_ram.contatori[i].evento_di_start[2].evento_fronte & 0xff00) >> 8);
                Memoria[(i * 21) + 18] = (byte)(_ram.contatori[i].evento_di_start[3].evento_fronte & 0x00ff);
                Memoria[(i * 21) + 19] = (byte)((_ram.contatori[i].evento_di_start[3].evento_fronte & 0xff00) >> 8);
                Memoria[(i * 21) + 20] = (_ram.contatori[i].opzioni.free);
            }
            if (write_d_d(Memoria, mappaRam.MAX_NUM_STRUCT_CONTATORI, mappaRam.exf_contatori, mappaRam.MAX_NUM_STRUCT_CONTATORI, 0xFF) == 0)
                return true;
            else return false;
        }

        public bool LeggiTemporizzatori(ref general.Tag_RAM_Globale _ram)
        {
            byte[] Memoria = new byte[mappaRam.MAX_NUM_STRUCT_TEMPORIZZATORI];
            if (read_d_d(ref Memoria, mappaRam.MAX_NUM_STRUCT_TEMPORIZZATORI, mappaRam.exf_temporizzatori, mappaRam.MAX_NUM_STRUCT_TEMPORIZZATORI, 0xFF) == 0)
            {
                // The loop bound _MAX_NUM_TEMPORIZZATORI must not exceed what fits in the block at
                // 19 bytes per timer.
                for (byte i = 0; i < _MAX_NUM_TEMPORIZZATORI; i++)
                {
                    // Low byte plus high byte shifted left by 8. For example, 0x34 and 0x12 give
                    // 0x1234.
                    _ram.temporizzatori[i].tempo = (UInt16)(Memoria[i * 19 + 0] + (Memoria[(i * 19) + 1] << 8));
                    _ram.temporizzatori[i].evento_di_start[0].evento_fronte = (UInt16)(Memoria[(i * 19) + 2] + (Memoria[(i * 19) + 3] << 8));
                    _ram.temporizzatori[i].evento_di_start[1].evento_fronte = (UInt16)(Memoria[(i * 19) + 4] + (Memoria[(i * 19) + 5] << 8));
                    _ram.temporizzatori[i].evento_di_start[2].evento_fronte = (UInt16)(Memoria[(i * 19) + 6] + (Memoria[(i * 19) + 7] << 8));
                    _ram.temporizzatori[i].evento_di_start[3].evento_fronte = (UInt16)(Memoria[(i * 19) + 8] + (Memoria[(i * 19) + 9] << 8));
                    _ram.temporizzatori[i].evento_reset[0].evento_fronte = (UInt16)(Memoria[(i * 19) + 10] + (Memoria[(i * 19) + 11] << 8));
                    _ram.temporizzatori[i].evento_reset[1].evento_fronte = (UInt16)(Memoria[(i * 19) + 12] + (Memoria[(i * 19) + 13] << 8));
                    _ram.temporizzatori[i].evento_reset[2].evento_fronte = (UInt16)(Memoria[(i * 19) + 14] + (Memoria[(i * 19) + 15] << 8));
                    _ram.temporizzatori[i].evento_reset[3].evento_fronte = (UInt16)(Memoria[(i * 19) + 16] + (Memoria[(i * 19) + 17] << 8));
                    _ram.temporizzatori[i].opzioni.on_su_conteggio = Memoria[(i * 19) + 18];
                }
            }
            else
                return false;

            return true;
        }
        public bool LeggiContatori(ref general.Tag_RAM_Globale _ram)
        {
            byte[] Memoria = new byte[mappaRam.MAX_NUM_STRUCT_CONTATORI];
            if (read_d_d(ref Memoria, mappaRam.MAX_NUM_STRUCT_CONTATORI, mappaRam.exf_contatori, mappaRam.MAX_NUM_STRUCT_CONTATORI, 0xFF) == 0)
            {
                // The counter read uses the same stride of 21 and field order (resets before
                // starts) as ScriviContatori.
                for (byte i = 0; i < _MAX_NUM_CONTATORI; i++)
                {
                    _ram.contatori[i].num_impulsi = (UInt16)(Memoria[i * 21 + 0] + (Memoria[(i * 21) + 1] << 8));
                    _ram.contatori[i].tempo_autoreset = (UInt16)(Memoria[(i * 21) + 2] + (Memoria[(i * 21) + 3] << 8));
                    _ram.contatori[i].evento_reset[0].evento_fronte = (UInt16)(Memoria[(i * 21) + 4] + (Memoria[(i * 21) + 5] << 8));
                    _ram.contatori[i].evento_reset[1].evento_fronte = (UInt16)(Memoria[(i * 21) + 6] + (Memoria[(i * 21) + 7] << 8));
                    _ram.contatori[i].evento_reset[2].evento_fronte = (UInt16)(Memoria[(i * 21) + 8] + (Memoria[(i * 21) + 9] << 8));
                    _ram.contatori[i].evento_reset[3].evento_fronte = (UInt16)(Memoria[(i * 21) + 10] + (Memoria[(i * 21) + 11] << 8));
                    _ram.contatori[i].evento_di_start[0].evento_fronte = (UInt16)(Memoria[(i * 21) + 12] + (Memoria[(i * 21) + 13] << 8));
                    _ram.contatori[i].evento_di_start[1].evento_fronte = (UInt16)(Memoria[(i * 21) + 14] + (Memoria[(i * 21) + 15] << 8));
                    _ram.contatori[i].evento_di_start[2].evento_fronte = (UInt16)(Memoria[(i * 21) + 16] + (Memoria[(i * 21) + 17] << 8));
                    _ram.contatori[i].evento_di_start[3].evento_fronte = (UInt16)(Memoria[(i * 21) + 18] + (Memoria[(i * 21) + 19] << 8));
                    _ram.contatori[i].opzioni.free = Memoria[(i * 21) + 20];
                }
            }
            else
                return false;

            return true;
        }

        public bool LeggiInfoTelefono(ref general.Tag_RAM_Globale _ram)
        {
            byte MemoriaCentrale_2 = 255, MemoriaCentrale_3 = 255, MemoriaCentrale_4 = 255, MemoriaCentrale_5 = 255;
            byte[] MemoriaCentrale = new byte[1];
            byte[] Volume = new byte[1];
            byte[] VolumeIN = new byte[1];
            byte[] vett = new byte[8];
            byte[] porte = new byte[4];

            // All five reads run before any result is checked, because `&` does not short-circuit.
            // Each one returns 0 on success.
            byte MemoriaCentrale_1 = read_d_d(ref MemoriaCentrale, 1, mappaRam.exf_n_squilli, 1, 0xFF);
            MemoriaCentrale_2 = read_d_d(ref Volume, 1, mappaRam.exf_voice_vol, 1, 0xFF);
            MemoriaCentrale_3 = read_d_d(ref VolumeIN, 1, mappaRam.exf_guadagno_telefonico, 1, 0xFF);
            // The 8 bytes hold two 32-bit test periods, each stored low byte first.
            MemoriaCentrale_4 = read_d_d(ref vett, 8, mappaRam.exf_periodo_test_sia_ip, 8, 0xFF);
            MemoriaCentrale_5 = read_d_d(ref porte, 4, mappaRam.exf_porta_test_sia_ip, 4, 0xFF);

            if ((MemoriaCentrale_1 == 0) & (MemoriaCentrale_2 == 0) & (MemoriaCentrale_3 == 0) & (MemoriaCentrale_4 == 0) & (MemoriaCentrale_5 == 0))
            {
                // Fields in _ram are assigned only after all five reads succeed. A later failure
                // still leaves these three values updated.
                _ram.Centrale.TelSquilli = MemoriaCentrale[0];
                _ram.Centrale.VolumeTelefono = Volume[0];
                _ram.Centrale.VolumeINTelefono = VolumeIN[0];

                MemoriaCentrale = new byte[1];
                if (read_d_d(ref MemoriaCentrale, 1, mappaRam.exf_n_attempts, 1, 0xFF) == 0)
                {
                    _ram.Centrale.TelTentativi = MemoriaCentrale[0];

                    MemoriaCentrale = new byte[1];
                    if (read_d_d(ref MemoriaCentrale, 1, mappaRam.exf_n_messages, 1, 0xFF) == 0)
                    {
                        _ram.Centrale.TelRipetizione = MemoriaCentrale[0];

                        // For example, the bytes 10 00 00 00 give a period of 16.
                        _ram.Centrale.PeriodoTestSiaIP_1 = vett[0] + ((uint)vett[1] << 8) + ((uint)vett[2] << 16) + ((uint)vett[3] << 24);
                        // A stored 0xFFFFFFFF is shown as 0.
                        if (_ram.Centrale.PeriodoTestSiaIP_1 == 0xFFFFFFFF) _ram.Centrale.PeriodoTestSiaIP_1 = 0;

                        _ram.Centrale.PeriodoTestSiaIP_2 = vett[4] + ((uint)vett[5] << 8) + ((uint)vett[6] << 16) + ((uint)vett[7] << 24);
                        if (_ram.Centrale.PeriodoTestSiaIP_2 == 0xFFFFFFFF) _ram.Centrale.PeriodoTestSiaIP_2 = 0;
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
            else
            {
                return false;
            }
            return true;
        }
		/// <summary>
		/// Leggi telefono
		/// </summary>
        public bool LeggiTelefono(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte erroreLetture = 0xFF;
            byte erroreLetture1 = 0xFF;
            System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
            int numBytesChiave = 0;
            // 0xffff means all phone entries are handled in one block transfer. Any other value is
            // the index of a single entry, read at its own offset.
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] telTemp = new byte[mappaRam.MAX_NUM_STRUCT_TELEFONO];
                byte[] telChiaveTemp = new byte[mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT];
                byte[] portaNexusTemp = new byte[2 * general.MAX_NUM_TELEFONO];

                byte error = read_d_d(ref telTemp, mappaRam.MAX_NUM_STRUCT_TELEFONO, mappaRam.exf_phone_number, mappaRam.MAX_NUM_STRUCT_TELEFONO, 0xFF);
                erroreLetture = read_d_d(ref telChiaveTemp, mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT, mappaRam.exf_encrypted_key, mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT, 0xFF);
                erroreLetture1 = read_d_d(ref portaNexusTemp, (int)(2 * general.MAX_NUM_TELEFONO), mappaRam.exf_porta_nexus_sia_ip, (int)(2 * general.MAX_NUM_TELEFONO), 0xFF);
                // All three block reads must succeed before anything is copied into _ram. On
                // failure, _ram is left unchanged.
                if (error == myLib.strutture.ConfErr.noerror && erroreLetture == myLib.strutture.ConfErr.noerror && erroreLetture1 == myLib.strutture.ConfErr.noerror)
                {
                    for (byte i = 0; i < _MAX_NUM_TELEFONO; i++)
                    {
                        // Numero Telefonico
                        _ram.NumeriTel[i].numero = "";
                        for (byte j = 0; j < general.MAX_NUM_CIFRE_TELEFONO; j++)
                        {
                            // A 0xFF byte marks the end of the digits, because the writer fills
                            // unused digit slots with 0xFF. A 0x00 byte is skipped but does not
                            // end the number.
                            if (telTemp[i * general.MAX_NUM_DATI_TELEFONO + j] == 0xFF) break;
                            if (telTemp[i * general.MAX_NUM_DATI_TELEFONO + j] != 0xFF && telTemp[i * general.MAX_NUM_DATI_TELEFONO + j] != 0x00)
                                _ram.NumeriTel[i].numero += Convert.ToChar(telTemp[i * general.MAX_NUM_DATI_TELEFONO + j]).ToString();
                        }

                        // Trim removes any spaces stored among the digit bytes at the ends.
                        _ram.NumeriTel[i].numero = _ram.NumeriTel[i].numero.Trim();

                        // Data
                        _ram.NumeriTel[i].data.tipo = telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO];
                        _ram.NumeriTel[i].data.listen_time = telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 1];
                        _ram.NumeriTel[i].data.codice_cliente = "";

                        // Codice Cliente
                        for (byte j = 0; j < 6; j++)
                        {
                            // Each of the six customer code bytes holds one nibble value and is
                            // turned into a single hex digit. For example, bytes 0,1,2,10,11,15
                            // give "012ABF" if the converter uses upper case.
                            _ram.NumeriTel[i].data.codice_cliente = _ram.NumeriTel[i].data.codice_cliente + myLib.general.ConvertAny2Any(telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 2 + j].ToString(), 10, 16);
                        }

                        _ram.NumeriTel[i].data.codice_cliente = _ram.NumeriTel[i].data.codice_cliente.Trim();
                        // Opzioni
                        _ram.NumeriTel[i].data.opzioni.send_sms = System.Convert.ToByte(myLib.general.IsBitSet(telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)0));
                        _ram.NumeriTel[i].data.opzioni.nexus_polling = System.Convert.ToByte(myLib.general.IsBitSet(telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)1));
                        _ram.NumeriTel[i].data.opzioni.sia_ip_polling = System.Convert.ToByte(myLib.general.IsBitSet(telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)2));
                        _ram.NumeriTel[i].data.opzioni.free2 = System.Convert.ToByte(myLib.general.IsBitSet(telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)3));
                        _ram.NumeriTel[i].data.opzioni.free3 = System.Convert.ToByte(myLib.general.IsBitSet(telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)4));
                        _ram.NumeriTel[i].data.opzioni.free4 = System.Convert.ToByte(myLib.general.IsBitSet(telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)5));
                        _ram.NumeriTel[i].data.opzioni.free5 = System.Convert.ToByte(myLib.general.IsBitSet(telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)6));
                        _ram.NumeriTel[i].data.opzioni.free6 = System.Convert.ToByte(myLib.general.IsBitSet(telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)7));

                        // Criptazione
                        _ram.NumeriTel[i].data.criptazione = telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 1];
                        // Only values 0 to 3 change numBytesChiave. The variable is declared once
                        // for the whole method, so an unknown value reuses the length from the
                        // entry before.
                        switch (_ram.NumeriTel[i].data.criptazione)
                        {
                            case 0:
                                numBytesChiave = 0;
                                break;
                            case 1:
                                numBytesChiave = 16;
                                break;
                            case 2:
                                numBytesChiave = 24;
                                break;
                            case 3:
                                numBytesChiave = 32;
                                break;
                        }
                        // The key length follows the encryption byte: 0 gives an empty key, 1
                        // gives 16 bytes, 2 gives 24 and 3 gives 32. Any other value leaves
                        // numBytesChiave as set by the previous entry, so the decoded key depends
                        // on loop order.
                        _ram.NumeriTel[i].data.chiave = asciiEncoding.GetString(telChiaveTemp, i * 32, numBytesChiave);

                        // esadecimale
                        _ram.NumeriTel[i].data.Esa = false;

                        // Area
                        _ram.NumeriTel[i].aree = (Convert.ToUInt32(telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 2]) +
                                                    (Convert.ToUInt32(telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 3]) << 8) +
                                                        (Convert.ToUInt32(telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 4]) << 16) +
                                                            (Convert.ToUInt32(telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 5]) << 24));

                        // Porta Nexus
                        _ram.portaNexus[i].portaNexus = (ushort)(portaNexusTemp[i * 2] + (portaNexusTemp[i * 2 + 1] << 8));
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                byte[] telTemp = new byte[general.MAX_NUM_DATI_TELEFONO];
                byte[] telChiaveTemp = new byte[mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT];
                byte[] portaNexusTemp = new byte[2];

                // A single entry sits at base + index × record size. For example, entry 3 with a
                // 30-byte record starts 90 bytes after exf_phone_number.
                byte error = read_d_d(ref telTemp, general.MAX_NUM_DATI_TELEFONO, mappaRam.exf_phone_number + quale * general.MAX_NUM_DATI_TELEFONO, general.MAX_NUM_DATI_TELEFONO, 0xFF);
                erroreLetture = read_d_d(ref telChiaveTemp, general.MAX_NUM_DATI_CHIAVI_CRIPT, mappaRam.exf_encrypted_key + quale * general.MAX_NUM_DATI_CHIAVI_CRIPT, general.MAX_NUM_DATI_CHIAVI_CRIPT, 0xFF);
                erroreLetture1 = read_d_d(ref portaNexusTemp, 2, mappaRam.exf_porta_nexus_sia_ip + quale * 2, 2, 0xFF);
                if (error == myLib.strutture.ConfErr.noerror && erroreLetture == myLib.strutture.ConfErr.noerror)
                {
                    // Numero Telefonico
                    _ram.NumeriTel[quale].numero = "";
                    for (byte j = 0; j < general.MAX_NUM_CIFRE_TELEFONO; j++)
                    {
                        if (telTemp[j] == 0xFF) break;
                        if (telTemp[j] != 0xFF && telTemp[j] != 0x00)
                            _ram.NumeriTel[quale].numero += Convert.ToChar(telTemp[j]).ToString();
                    }

                    _ram.NumeriTel[quale].numero = _ram.NumeriTel[quale].numero.Trim();

                    // Data
                    _ram.NumeriTel[quale].data.tipo = telTemp[general.MAX_NUM_CIFRE_TELEFONO];
                    _ram.NumeriTel[quale].data.listen_time = telTemp[general.MAX_NUM_CIFRE_TELEFONO + 1];
                    _ram.NumeriTel[quale].data.codice_cliente = "";

                    // Codice Cliente
                    for (byte j = 0; j < 6; j++)
                    {
                        _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente + myLib.general.ConvertAny2Any(telTemp[general.MAX_NUM_CIFRE_TELEFONO + 2 + j].ToString(), 10, 16);
                    }

                    // The code is left-padded to six characters. Since each of the six bytes gives
                    // at least one digit, padding applies only if the converter returns empty
                    // strings.
                    _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadLeft(6, '0');
                    // Opzioni
                    _ram.NumeriTel[quale].data.opzioni.send_sms = System.Convert.ToByte(myLib.general.IsBitSet(telTemp[general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)0));
                    _ram.NumeriTel[quale].data.opzioni.nexus_polling = System.Convert.ToByte(myLib.general.IsBitSet(telTemp[general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)1));
                    _ram.NumeriTel[quale].data.opzioni.sia_ip_polling = System.Convert.ToByte(myLib.general.IsBitSet(telTemp[general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)2));
                    _ram.NumeriTel[quale].data.opzioni.free2 = System.Convert.ToByte(myLib.general.IsBitSet(telTemp[general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)3));
                    _ram.NumeriTel[quale].data.opzioni.free3 = System.Convert.ToByte(myLib.general.IsBitSet(telTemp[general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)4));
                    _ram.NumeriTel[quale].data.opzioni.free4 = System.Convert.ToByte(myLib.general.IsBitSet(telTemp[general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)5));
                    _ram.NumeriTel[quale].data.opzioni.free5 = System.Convert.ToByte(myLib.general.IsBitSet(telTemp[general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)6));
                    _ram.NumeriTel[quale].data.opzioni.free6 = System.Convert.ToByte(myLib.general.IsBitSet(telTemp[general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)7));

                    // Criptazione
                    _ram.NumeriTel[quale].data.criptazione = telTemp[general.MAX_NUM_CIFRE_TELEFONO + 8 + 1];
                    switch (_ram.NumeriTel[quale].data.criptazione)
                    {
                        case 0:
                            numBytesChiave = 0;
                            break;
                        case 1:
                            numBytesChiave = 16;
                            break;
                        case 2:
                            numBytesChiave = 24;
                            break;
                        case 3:
                            numBytesChiave = 32;
                            break;
                    }
                    // The key length is decided by the encryption byte read into the same record,
                    // so the key block must be read before it is decoded here.
                    _ram.NumeriTel[quale].data.chiave = asciiEncoding.GetString(telChiaveTemp, 0, numBytesChiave);

                    // esadecimale
                    _ram.NumeriTel[quale].data.Esa = false;
                    // Area
                    _ram.NumeriTel[quale].aree = (Convert.ToUInt32(telTemp[general.MAX_NUM_CIFRE_TELEFONO + 8 + 2]) +
                                                        (Convert.ToUInt32(telTemp[general.MAX_NUM_CIFRE_TELEFONO + 8 + 3]) << 8) +
                                                            (Convert.ToUInt32(telTemp[general.MAX_NUM_CIFRE_TELEFONO + 8 + 4]) << 16) +
                                                                (Convert.ToUInt32(telTemp[general.MAX_NUM_CIFRE_TELEFONO + 8 + 5]) << 24));

                    // Porta Nexus

                    _ram.portaNexus[quale].portaNexus = (ushort)(portaNexusTemp[0] + (portaNexusTemp[1] << 8));
                }
                else
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Scrivi informazione telefono
        /// </summary>
        /// <group>Routine di gestione dell'indice</group>
        public bool ScriviInfoTelefono(general.Tag_RAM_Globale _ram)
        {
            byte erroreScritture3 = 0;
            byte erroreScritture4 = 0;
            byte erroreScritture5 = 0;
            byte erroreScritture6 = 0xFF;
            byte[] TempNumSqu = new byte[1];
            byte[] tempTElTent = new byte[1];
            byte[] tempVolTel = new byte[1];
            byte[] tempINTel = new byte[1];
            byte[] tempSIAIP = new byte[8];
            TempNumSqu[0] = _ram.Centrale.TelSquilli;
            // The ring count must be written successfully before the attempt count is tried, and
            // the attempt count before the remaining settings. A failure stops at that step and
            // returns false.
            if (write_d_d(TempNumSqu, 1, mappaRam.exf_n_squilli, 1, 0xFF) == myLib.strutture.ConfErr.noerror)
            {
                tempTElTent[0] = _ram.Centrale.TelTentativi;
                if (write_d_d(tempTElTent, 1, mappaRam.exf_n_attempts, 1, 0xFF) == myLib.strutture.ConfErr.noerror)
                {
                    // TempNumSqu is reused for the repetition count once the ring count has
                    // already been sent.
                    TempNumSqu[0] = _ram.Centrale.TelRipetizione;
                    erroreScritture3 = write_d_d(TempNumSqu, 1, mappaRam.exf_n_messages, 1, 0xFF);
                    tempVolTel[0] = _ram.Centrale.VolumeTelefono;
                    erroreScritture4 = write_d_d(tempVolTel, 1, mappaRam.exf_voice_vol, 1, 0xFF);
                    tempINTel[0] = _ram.Centrale.VolumeINTelefono;
                    erroreScritture5 = write_d_d(tempINTel, 1, mappaRam.exf_guadagno_telefonico, 1, 0xFF);
                    // Each SIA-IP test period is stored as four bytes, low byte first. Period 1 is
                    // in bytes 0 to 3 and period 2 in bytes 4 to 7. For example, 3600 (0xE10)
                    // becomes 0x10,0x0E,0,0.
                    tempSIAIP[3] = (byte)(_ram.Centrale.PeriodoTestSiaIP_1 >> 24);
                    tempSIAIP[2] = (byte)(_ram.Centrale.PeriodoTestSiaIP_1 >> 16);
                    tempSIAIP[1] = (byte)(_ram.Centrale.PeriodoTestSiaIP_1 >> 8);
                    tempSIAIP[0] = (byte)(_ram.Centrale.PeriodoTestSiaIP_1);

                    tempSIAIP[7] = (byte)(_ram.Centrale.PeriodoTestSiaIP_2 >> 24);
                    tempSIAIP[6] = (byte)(_ram.Centrale.PeriodoTestSiaIP_2 >> 16);
                    tempSIAIP[5] = (byte)(_ram.Centrale.PeriodoTestSiaIP_2 >> 8);
                    tempSIAIP[4] = (byte)(_ram.Centrale.PeriodoTestSiaIP_2);
                    erroreScritture6 = write_d_d(tempSIAIP, 8, mappaRam.exf_periodo_test_sia_ip, 8, 0xFF);
                    // The non-short-circuit & evaluates all four results. Since they are already
                    // computed, this only decides the return value.
                    if (erroreScritture3 == 0 & erroreScritture4 == 0 & erroreScritture5 == 0 & erroreScritture6 == 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// The input is read two hex digits at a time. An odd trailing digit is ignored. A non-hex
        /// pair throws FormatException.
        /// </summary>
        public static string HexToAscii(string hexString)
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();

            int l = 0;
            for (int i = 0; i < hexString.Length / 2; i++)
            {
                int ascii = Convert.ToInt32(hexString.Substring(l, 2), 16);
                stringBuilder.Append((char)ascii);
                l += 2;
            }
            return stringBuilder.ToString();

        }
        /// <summary>
        /// Scrivi telefono
        /// </summary>
        public bool ScriviTelefono(ref general.Tag_RAM_Globale _ram, int quale)
        {
            Personal.personalSettings lPersonal = new Personal.personalSettings();
            byte erroreScritture2 = 0xFF;
            byte erroreScritture4 = 0xFF;
            System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();

            // 0xffff writes all entries as one block. Any other value writes only entry "quale" at
            // its own offset in each area.
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] telTemp = new byte[mappaRam.MAX_NUM_STRUCT_TELEFONO];
                byte[] telChiaveTemp = new byte[mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT];
                byte[] portaNexusTemp = new byte[2 * general.MAX_NUM_TELEFONO];
                byte[] telChiaveTemp2 = new byte[general.MAX_NUM_DATI_CHIAVI_CRIPT];
                for (byte i = 0; i < general.MAX_NUM_TELEFONO; i++)
                {
                    // Digit slots are pre-filled with 0xFF so that a shorter number ends at the
                    // first unused slot when it is read back.
                    for (byte j = 0; j < general.MAX_NUM_CIFRE_TELEFONO; j++)
                    {
                        telTemp[i * general.MAX_NUM_DATI_TELEFONO + j] = 0xFF;
                    }

                    // The number is copied one byte per character over the 0xFF filler. The number
                    // must not be longer than MAX_NUM_CIFRE_TELEFONO, or it runs into the type
                    // byte and the following fields.
                    for (byte j = 0; j < _ram.NumeriTel[i].numero.Length; j++)
                    {
                        telTemp[i * general.MAX_NUM_DATI_TELEFONO + j] = Convert.ToByte(_ram.NumeriTel[i].numero[j]);
                    }
                    telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO] = _ram.NumeriTel[i].data.tipo;
                    telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 1] = _ram.NumeriTel[i].data.listen_time;

                    // Codice Cliente
                    if (_ram.NumeriTel[i].data.tipo == (byte)general.TipoTelefono.CId || _ram.NumeriTel[i].data.tipo == (byte)general.TipoTelefono.Esa)
                    {
                        // CId and Esa codes are padded with leading zeros and other types with
                        // trailing zeros, so the code always has exactly six characters before the
                        // per-digit loop indexes [0..5].
                        _ram.NumeriTel[i].data.codice_cliente = _ram.NumeriTel[i].data.codice_cliente.PadLeft(6, '0');
                    }
                    else
                    {
                        _ram.NumeriTel[i].data.codice_cliente = _ram.NumeriTel[i].data.codice_cliente.PadRight(6, '0');
                    }
                    for (byte j = 0; j < 6; j++)
                    {
                        // Each customer code character is parsed as one hex digit and stored as
                        // its own byte. This is the inverse of the read path, so "12AB" padded to
                        // "0012AB" is stored as 0,0,1,2,10,11. A non-hex character makes the
                        // conversion fail.
                        telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 2 + j] = Convert.ToByte(myLib.general.ConvertAny2Any(_ram.NumeriTel[i].data.codice_cliente[j].ToString(), 16, 10));
                    }

                    // Opzioni
                    telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = 0;
                    telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)0, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.send_sms));
                    telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)1, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.nexus_polling));
                    telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)2, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.sia_ip_polling));
                    telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)3, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.free2));
                    telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)4, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.free3));
                    telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)5, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.free4));
                    telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)6, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.free5));
                    telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)7, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.free6));

                    // Criptazione
                    telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 1] = _ram.NumeriTel[i].data.criptazione;

                    // Area
                    telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] = (byte)(_ram.NumeriTel[i].aree & 0x000000FF);
                    telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 3] = (byte)((_ram.NumeriTel[i].aree & 0x0000FF00) >> 8);
                    telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 4] = (byte)((_ram.NumeriTel[i].aree & 0x00FF0000) >> 16);
                    telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 5] = (byte)((_ram.NumeriTel[i].aree & 0xFF000000) >> 24);

                    // Controllo chiavi 
                    if (_ram.NumeriTel[i].data.criptazione == 0)
                    {
                        if (lPersonal.Brand == (byte)general.TBrand.TALMENEX)
                            _ram.NumeriTel[i].data.chiave = "Talmenex SmartLivingTalmenex SmartLiving";
                        else if (lPersonal.Brand == (byte)general.TBrand.KING)
                            _ram.NumeriTel[i].data.chiave = "Talmenex SmartLivingTalmenex SmartLiving";

                        _ram.NumeriTel[i].data.Esa = false;
                    }


                    // When Esa is set, the key was typed as hex pairs and is turned back into raw
                    // characters before encoding. For example, "4142" becomes "AB".
                    string chiaveInvio = _ram.NumeriTel[i].data.chiave;
                    if (_ram.NumeriTel[i].data.Esa)
                    {
                        chiaveInvio = HexToAscii(_ram.NumeriTel[i].data.chiave);
                    }

                    // chiave
                    telChiaveTemp2 = Encoding.GetEncoding(28591).GetBytes(chiaveInvio.PadRight(general.MAX_NUM_DATI_CHIAVI_CRIPT, ' '));
                    for (byte j = 0; j < general.MAX_NUM_DATI_CHIAVI_CRIPT; j++)
                    {
                        telChiaveTemp[general.MAX_NUM_DATI_CHIAVI_CRIPT * i + j] = telChiaveTemp2[j];
                    }

                    // Porta Nexus
                    portaNexusTemp[i * 2 + 1] = (byte)(_ram.portaNexus[i].portaNexus >> 8);
                    portaNexusTemp[i * 2] = (byte)(_ram.portaNexus[i].portaNexus);
                }
                // The three areas are written in turn and all three are always attempted. True is
                // returned only if every write reports 0.
                byte erroreScritture1 = write_d_d(telTemp, mappaRam.MAX_NUM_STRUCT_TELEFONO, mappaRam.exf_phone_number, mappaRam.MAX_NUM_STRUCT_TELEFONO, 0xFF);
                erroreScritture2 = write_d_d(telChiaveTemp, mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT, mappaRam.exf_encrypted_key, mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT, 0xFF);
                erroreScritture4 = write_d_d(portaNexusTemp, (int)(2 * general.MAX_NUM_TELEFONO), mappaRam.exf_porta_nexus_sia_ip, (int)(2 * general.MAX_NUM_TELEFONO), 0xFF);
                if (erroreScritture1 == 0 && erroreScritture2 == 0 && erroreScritture4 == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                byte[] temp = new byte[general.MAX_NUM_DATI_TELEFONO];
                byte[] telChiaveTemp = new byte[general.MAX_NUM_DATI_CHIAVI_CRIPT];
                byte[] telChiaveTemp2 = new byte[general.MAX_NUM_DATI_CHIAVI_CRIPT];
                byte[] portaNexusTemp = new byte[2];

                for (byte i = 0; i < general.MAX_NUM_CIFRE_TELEFONO; i++)
                {
                    temp[i] = 0xFF;
                }

                // The digits overwrite the 0xFF filler. Slots past the number's length stay 0xFF,
                // which the reader treats as the end of the number.
                for (byte i = 0; i < _ram.NumeriTel[quale].numero.Length; i++)
                {
                    temp[i] = Convert.ToByte(_ram.NumeriTel[quale].numero[i]);
                }

                temp[general.MAX_NUM_CIFRE_TELEFONO] = _ram.NumeriTel[quale].data.tipo;
                temp[general.MAX_NUM_CIFRE_TELEFONO + 1] = _ram.NumeriTel[quale].data.listen_time;
                // Codice Cliente
                if (_ram.NumeriTel[quale].data.tipo == (byte)general.TipoTelefono.CId || _ram.NumeriTel[quale].data.tipo == (byte)general.TipoTelefono.Esa)
                {
                    // The padding side depends on the phone type, as in the bulk path. The loop
                    // below needs at least six characters.
                    _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadLeft(6, '0');
                }
                else
                {
                    _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadRight(6, '0');
                }

                for (byte j = 0; j < 6; j++)
                {
                    temp[general.MAX_NUM_CIFRE_TELEFONO + 2 + j] = Convert.ToByte(myLib.general.ConvertAny2Any(_ram.NumeriTel[quale].data.codice_cliente[j].ToString(), 16, 10));
                }

                // Opzioni
                temp[general.MAX_NUM_CIFRE_TELEFONO + 8] = 0;
                temp[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(temp[general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)0, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.send_sms));
                temp[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(temp[general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)1, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.nexus_polling));
                temp[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(temp[general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)2, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.sia_ip_polling));
                temp[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(temp[general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)3, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free2));
                temp[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(temp[general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)4, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free3));
                temp[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(temp[general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)5, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free4));
                temp[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(temp[general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)6, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free5));
                temp[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(temp[general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)7, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free6));

                // Criptazione
                temp[general.MAX_NUM_CIFRE_TELEFONO + 8 + 1] = _ram.NumeriTel[quale].data.criptazione;

                // Area
                temp[general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] = (byte)(_ram.NumeriTel[quale].aree & 0x000000FF);
                temp[general.MAX_NUM_CIFRE_TELEFONO + 8 + 3] = (byte)((_ram.NumeriTel[quale].aree & 0x0000FF00) >> 8);
                temp[general.MAX_NUM_CIFRE_TELEFONO + 8 + 4] = (byte)((_ram.NumeriTel[quale].aree & 0x00FF0000) >> 16);
                temp[general.MAX_NUM_CIFRE_TELEFONO + 8 + 5] = (byte)((_ram.NumeriTel[quale].aree & 0xFF000000) >> 24);

                // controllo chiavi
                if (_ram.NumeriTel[quale].data.criptazione == 0)
                {
                    if (lPersonal.Brand == (byte)general.TBrand.TALMENEX)
                        _ram.NumeriTel[quale].data.chiave = "Talmenex SmartLivingTalmenex SmartLiving";
                    else if (lPersonal.Brand == (byte)general.TBrand.KING)
                        _ram.NumeriTel[quale].data.chiave = "Talmenex SmartLivingTalmenex SmartLiving";

                    _ram.NumeriTel[quale].data.Esa = false;
                }

                // The hex key is converted to raw characters before padding, so the pad length
                // below counts decoded bytes, not hex digits.
                string chiaveInvio = _ram.NumeriTel[quale].data.chiave;
                if (_ram.NumeriTel[quale].data.Esa)
                {
                    chiaveInvio = HexToAscii(_ram.NumeriTel[quale].data.chiave);
                }

                // chiave
                telChiaveTemp2 = Encoding.GetEncoding(28591).GetBytes(chiaveInvio.PadRight(general.MAX_NUM_DATI_CHIAVI_CRIPT, ' '));
                for (byte j = 0; j < general.MAX_NUM_DATI_CHIAVI_CRIPT; j++)
                {
                    telChiaveTemp[j] = telChiaveTemp2[j];
                }

                // Porta Nexus
                portaNexusTemp[1] = (byte)(_ram.portaNexus[quale].portaNexus >> 8);
                portaNexusTemp[0] = (byte)(_ram.portaNexus[quale].portaNexus);

                byte erroreScritture1 = write_d_d(temp, general.MAX_NUM_DATI_TELEFONO, mappaRam.exf_phone_number + quale * general.MAX_NUM_DATI_TELEFONO, general.MAX_NUM_DATI_TELEFONO, 0xFF);
                erroreScritture2 = write_d_d(telChiaveTemp, general.MAX_NUM_DATI_CHIAVI_CRIPT, mappaRam.exf_encrypted_key + quale * general.MAX_NUM_DATI_CHIAVI_CRIPT, general.MAX_NUM_DATI_CHIAVI_CRIPT, 0xFF);
                erroreScritture4 = write_d_d(portaNexusTemp, 2, mappaRam.exf_porta_nexus_sia_ip + quale * 2, 2, 0xFF);
                if (erroreScritture1 == 0 && erroreScritture2 == 0 && erroreScritture4 == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
		/// <summary>
		/// leggi terminali logici
		/// </summary>
		/// <group>Routine di gestione dell'indice</group>
        public byte LeggiTerminaliLogici(ref byte[] temp)
        {
            // The buffer is reallocated to the exact size of the terminal table before the read.
            // Any array passed in is replaced.
            temp = new byte[general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI];
            return read_d_d(ref temp, general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI, mappaRam.exf_prg_terminals, general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI, 0xFF);
        }
        /// <summary>
        /// leggi descrizioni terminali
        /// </summary>
        /// <group>Routine di gestione dell'indice</group>
        public byte LeggiTerminaliDescr(ref byte[] temp)
        {
            // The buffer holds 2 × 16 bytes per logical terminal, read from AddressTERMINALI.
            temp = new byte[(int)general.MAX_NUM_TERMINALI_LOGICI * 2 * 16];
            return read_d_d(ref temp, (int)(general.MAX_NUM_TERMINALI_LOGICI * 2 * 16), AddressTERMINALI, (int)(general.MAX_NUM_TERMINALI_LOGICI * 2 * 16), 0xFF);
        }
        /// <summary>
        /// Leggi Contact ID Terminali
        /// </summary>
        /// <group>Routine di gestione dell'indice</group>
        private byte LeggiContactIDTerm(ref byte[] temp)
        {
            // Four bytes are read per physical terminal from the Contact ID table.
            temp = new byte[4 * general.MAX_NUM_TERMINALI_FISICI];
            return read_d_d(ref temp, 4 * general.MAX_NUM_TERMINALI_FISICI, mappaRam.exf_cid_numbers, 4 * general.MAX_NUM_TERMINALI_FISICI, 0xFF);
        }
		/// <summary>
		/// LeggiOpzioneUscite
		/// </summary>
		/// <group>Routine di gestione dell'indice</group>
        private byte LeggiOpzioniUscite(ref byte[] temp)
        {
            temp = new byte[general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE];
            return read_d_d(ref temp, general.MAX_NUM_TERMINALI_LOGICI + 5, mappaRam.exf_add_opt_out, general.MAX_NUM_TERMINALI_LOGICI + 5, 0xFF);
        }


        /// <summary>
        /// 65535 writes the whole partition block. Any other value rewrites one record in place.
        /// </summary>
        public bool ScriviPartizioni(ref general.Tag_RAM_Globale _ram, int quale)
        {
         int i;

        if(quale==general.LEGGI_TUTTI)
            {
            byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_PARTIZIONI];
            for (i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
                        {
                        // An exit or entry time of 0x80 is stored as 0. Every other value is
                        // stored as it is.
                        if (_ram.Aree[i].tempo_uscita == 0x80)
                            buffer[i * general.MAX_NUM_DATI_PARTIZIONI + 0] = 0;
                        else
                            buffer[i * general.MAX_NUM_DATI_PARTIZIONI + 0] = _ram.Aree[i].tempo_uscita;

                        if (_ram.Aree[i].tempo_ingresso == 0x80)
                            buffer[i * general.MAX_NUM_DATI_PARTIZIONI + 1] = 0;
                        else
                            buffer[i * general.MAX_NUM_DATI_PARTIZIONI + 1] = _ram.Aree[i].tempo_ingresso;

                        if (_ram.Aree[i].tempo_ingresso2 == 0x80)
                            buffer[i * general.MAX_NUM_DATI_PARTIZIONI + 2] = 0;
                        else
                            buffer[i * general.MAX_NUM_DATI_PARTIZIONI + 2] = _ram.Aree[i].tempo_ingresso2;

                            buffer[i * general.MAX_NUM_DATI_PARTIZIONI + 3] = _ram.Aree[i].tempo_preavviso;
                         // Offset 4 is always written as 0 to match the AND time being dropped on
                         // read.
                         buffer[i * general.MAX_NUM_DATI_PARTIZIONI + 4] =0;
                            buffer[i * general.MAX_NUM_DATI_PARTIZIONI + 5] = _ram.Aree[i].tempo_ronda;
                            buffer[i * general.MAX_NUM_DATI_PARTIZIONI + 6] = _ram.Aree[i].timer;

                            // The buffer starts zeroed, so byte 9 ends up holding only these three
                            // option bits. Other bits already in the image are overwritten with 0.
                            buffer[i * general.MAX_NUM_DATI_PARTIZIONI + 9] =  myLib.general.SetBit(buffer[i * general.MAX_NUM_DATI_PARTIZIONI + 9], general.PART_AUTORESET, Convert.ToBoolean( _ram.Aree[i].opzioni.autoreset));
                            buffer[i * general.MAX_NUM_DATI_PARTIZIONI + 9] =  myLib.general.SetBit(buffer[i * general.MAX_NUM_DATI_PARTIZIONI + 9], general.PART_SELF_ARM, Convert.ToBoolean(_ram.Aree[i].opzioni.self_arm));
                            buffer[i * general.MAX_NUM_DATI_PARTIZIONI + 9] = myLib.general.SetBit(buffer[i * general.MAX_NUM_DATI_PARTIZIONI + 9], general.PART_RESET_TEL, Convert.ToBoolean(_ram.Aree[i].opzioni.reset_tel));

        }
        if (write_d_d(buffer,mappaRam.MAX_NUM_STRUCT_PARTIZIONI,mappaRam.eep_prg_aree,mappaRam.MAX_NUM_STRUCT_PARTIZIONI ,255) == 0)
              return true;
                    else
                        return false;
        }
            else
         {
            // A fresh zeroed record means offsets 4, 7, 8 and the unused bits of byte 9 are all
            // written as 0.
            byte[] buffer = new byte[general.MAX_NUM_DATI_PARTIZIONI];

            if (_ram.Aree[quale].tempo_uscita == 0x80)
                buffer[0] = 0;
            else
                buffer[0] = _ram.Aree[quale].tempo_uscita;

            if (_ram.Aree[quale].tempo_ingresso == 0x80)
                buffer[1] = 0;
            else
                buffer[1] = _ram.Aree[quale].tempo_ingresso;

            if (_ram.Aree[quale].tempo_ingresso2 == 0x80)
                buffer[2] = 0;
            else
                buffer[2] = _ram.Aree[quale].tempo_ingresso2;

            buffer[3] = _ram.Aree[quale].tempo_preavviso;
            buffer[5] = _ram.Aree[quale].tempo_ronda;
            buffer[6] = _ram.Aree[quale].timer;

            buffer[9] = myLib.general.SetBit(buffer[9], general.PART_AUTORESET, Convert.ToBoolean(_ram.Aree[quale].opzioni.autoreset));
            buffer[9] = myLib.general.SetBit(buffer[9], general.PART_SELF_ARM, Convert.ToBoolean(_ram.Aree[quale].opzioni.self_arm));
            buffer[9] = myLib.general.SetBit(buffer[9], general.PART_RESET_TEL, Convert.ToBoolean(_ram.Aree[quale].opzioni.reset_tel));

     if (write_d_d(buffer,general.MAX_NUM_DATI_PARTIZIONI,mappaRam.eep_prg_aree+general.MAX_NUM_DATI_PARTIZIONI*quale,general.MAX_NUM_DATI_PARTIZIONI ,255) == 0)
                    return true;
                else
                    return false;
            }
        }

/// <summary>
/// Each scenario record is MAX_NUM_DATI_MODI_INS bytes. It begins with MAX_NUM_PARTIZIONI/2+1 mode
/// bytes, which is 6 when there are 10 partitions. It ends with the icon, followed by the output as
/// a little-endian 16-bit value.
/// </summary>
public bool LeggiModiInserimento_40(ref general.Tag_RAM_Globale _ram, int quale)
{
    if (quale == general.LEGGI_TUTTI)
     {
         byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_MODI_INS];
         if (read_d_d(ref buffer, mappaRam.MAX_NUM_STRUCT_MODI_INS, mappaRam.exf_prg_scenari, mappaRam.MAX_NUM_STRUCT_MODI_INS, 255) == 0)
            {
            // In the read loop, _MAX_NUM_MODI_INS sets how many scenarios are filled, and
            // MAX_NUM_STRUCT_MODI_INS sets how many bytes are read.
            for (byte i = 0; i < this._MAX_NUM_MODI_INS; i++)
                {
                for (byte c = 0; c < general.MAX_NUM_PARTIZIONI / 2 + 1; c++)
                    {
                    _ram.ModoIns[i].modo[c] = buffer[i * general.MAX_NUM_DATI_MODI_INS + c];
                    }
               _ram.ModoIns[i].icona = buffer[(i + 1) * general.MAX_NUM_DATI_MODI_INS - 3];
               // The low byte comes first. For example, bytes 0x02 then 0x01 give an output of
               // 0x0102 = 258.
               _ram.ModoIns[i].uscita = (ushort)(buffer[(i + 1) * general.MAX_NUM_DATI_MODI_INS - 2] + (buffer[(i + 1) * general.MAX_NUM_DATI_MODI_INS - 1] << 8));

                 }
            }
            else
                return false;
        }
        else
        {
         byte[] buffer = new byte[general.MAX_NUM_DATI_MODI_INS];
	      // A single scenario is read at the block base plus index times record size. quale is not
	      // range-checked.
	      if (read_d_d(ref buffer,general.MAX_NUM_DATI_MODI_INS,mappaRam.exf_prg_scenari+general.MAX_NUM_DATI_MODI_INS*quale,general.MAX_NUM_DATI_MODI_INS ,255) ==0)
	        {
                   for (byte c = 0; c < general.MAX_NUM_PARTIZIONI/2+1; c++)
                    {
                    _ram.ModoIns[quale].modo[c]=buffer[c];
                    }
                   _ram.ModoIns[quale].icona= buffer[general.MAX_NUM_DATI_MODI_INS-3];
                   _ram.ModoIns[quale].uscita= (ushort)(buffer[general.MAX_NUM_DATI_MODI_INS-2] + (buffer[general.MAX_NUM_DATI_MODI_INS-1] << 8));

	           }
	         else
	           return false;
                }
        return true;
    }
    /// <summary>
    /// Every firmware prefix, including unknown ones, uses the same layout.
    /// </summary>
    public bool LeggiModiInserimento(ref general.Tag_RAM_Globale _ram, int quale)
    {
        bool ret;
        string f = _Firmware.Substring(0,3);

        switch (f)
        {
        case "4.0":
        case "5.0":
            ret = LeggiModiInserimento_40(ref _ram, quale);
            break;
        default:
            ret = LeggiModiInserimento_40(ref _ram, quale);
            break;
        }
        return ret;
    }

/// <summary>
/// This is the inverse of LeggiModiInserimento_40 and uses the same record layout. 65535 writes
/// every scenario in one block.
/// </summary>
public bool ScriviModiInserimento_40(ref general.Tag_RAM_Globale _ram, int quale)
        {
        byte i, c;

        if(quale==general.LEGGI_TUTTI)
        {
          byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_MODI_INS];
          for(i=0;i<general.MAX_NUM_MODI_INS;i++)
            {
            for (c = 0; c < general.MAX_NUM_PARTIZIONI / 2 + 1; c++)
                {
                buffer[i * general.MAX_NUM_DATI_MODI_INS + c] = _ram.ModoIns[i].modo[c];
                }

                buffer[(i + 1) * general.MAX_NUM_DATI_MODI_INS - 3] = _ram.ModoIns[i].icona;
                // The output is split low byte first. For example, 258 is written as 0x02 and then
                // 0x01.
                buffer[(i + 1) * general.MAX_NUM_DATI_MODI_INS - 2] = (byte)(_ram.ModoIns[i].uscita & 0xff);
                buffer[(i + 1) * general.MAX_NUM_DATI_MODI_INS - 1] = (byte)((_ram.ModoIns[i].uscita & 0xff00) >> 8);
        }
        if (write_d_d(buffer,mappaRam.MAX_NUM_STRUCT_MODI_INS,mappaRam.exf_prg_scenari,mappaRam.MAX_NUM_STRUCT_MODI_INS ,255) == 0)
              return true;
                    else
                        return false;
}
else
 {
      // The record starts zeroed, so any bytes between the mode bytes and the icon are written as
      // 0.
      byte[] buffer = new byte[general.MAX_NUM_DATI_MODI_INS];
            for (c = 0; c < general.MAX_NUM_PARTIZIONI / 2 + 1; c++)
                {
 		             buffer[c] =_ram.ModoIns[quale].modo[c];
                }
               buffer[general.MAX_NUM_DATI_MODI_INS - 3] = _ram.ModoIns[quale].icona;
               buffer[general.MAX_NUM_DATI_MODI_INS - 2] = (byte) (_ram.ModoIns[quale].uscita & 0xff);
               buffer[general.MAX_NUM_DATI_MODI_INS - 1] = (byte) ((_ram.ModoIns[quale].uscita & 0xff00) >> 8);

     if (write_d_d(buffer,general.MAX_NUM_DATI_MODI_INS,mappaRam.exf_prg_scenari+general.MAX_NUM_DATI_MODI_INS*quale,general.MAX_NUM_DATI_MODI_INS ,255) == 0)
                    return true;
                else
                    return false;
    }
}
    }
}
