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
        /// Reads the generic options of the logical terminals. Each terminal takes three
        /// consecutive bytes in panel memory: an option byte, then sensitivity, then open-collector
        /// mode. Returns false only when the panel read fails.
        /// </summary>
        public bool LeggiPrgGenericTerm(ref general.Tag_RAM_Globale _ram, int quale)
        {
            int i;
            byte single_byte = 0;
            byte[] risposta;

            //'Quale: indica quale terminale si deve leggere il dato: se 0xFFFF allora sono tutti, altrimenti il singolo terminale

            if (quale == 0xFFFF)
            {
                risposta = new byte[mappaRam.MAX_NUM_WLS_PGM_DATA];
                // A single block read of MAX_NUM_WLS_PGM_DATA bytes covers all terminals. The loop
                // below assumes this is at least three times _MAX_NUM_TERMINALI_LOGICI.
                if (this.read_d_d(ref risposta, mappaRam.MAX_NUM_WLS_PGM_DATA, mappaRam.exf_prg_generic_term, mappaRam.MAX_NUM_WLS_PGM_DATA, 255) == 0)
                {
                    // An exception while unpacking is swallowed, so terminals before the failing
                    // one keep their new values and the method still returns true.
                    try
                    {
                        for (i = 0; i < _MAX_NUM_TERMINALI_LOGICI; i++)
                        {
                            // The option byte packs a 4-bit sensor number plus four flags. For
                            // example, 0x35 gives sensore_video 5, is_video 1 (bit 4), is_wireless
                            // 1 (bit 5), free1 0 and free2 0.
                            single_byte = risposta[i * 3];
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
                risposta = new byte[3];
                // The address of one terminal is base + 3 * quale. Terminal 4, for example, is
                // read from base + 12. The ushort cast wraps if the sum exceeds 65535.
                if (this.read_d_d(ref risposta, 3, (ushort)(mappaRam.exf_prg_generic_term + 3 * quale), 3, 255) == 0)
                {
                    single_byte = risposta[0];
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
        /// Writes terminals, zones, fixed outputs, contact-ID codes, output options, icons,
        /// monostable times, typings, pulse settings, NTC settings and dimmer settings to panel
        /// memory in a fixed order. It stops at the first block whose write_d_d result is not 0.
        /// Blocks already written are not rolled back. Returns true only if every block returned 0.
        /// </summary>
        public bool ScriviTerminali_40(ref general.Tag_RAM_Globale _ram)
        {
            UInt32 appo;
            byte result;
            byte result5;
            byte result6;
            byte result7;
            byte result9;
            byte result10;
            byte result11;
            byte result12;
            byte result13;
            byte result14;
            byte result15;

            // Every result starts at 0xFF, so a write that is skipped after an earlier failure
            // counts as failed in the final check.
            result = 0xFF;
            byte result2 = 0xFF;
            byte result3 = 0xFF;
            byte result4 = 0xFF;
            result5 = 0xFF;
            result6 = 0xFF;
            result7 = 0xFF;
            result9 = 0xFF;
            result10 = 0xFF;
            result11 = 0xFF;
            result12 = 0xFF;
            result13 = 0xFF;
            result14 = 0xFF;
            result15 = 0xFF;
            int j = 0;
            byte[] array = new byte[(int)(general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI)];
            byte[] array2 = new byte[(int)(general.MAX_NUM_TERMINALI_LOGICI * 2) * 16];
            byte[] array3 = new byte[(int)(general.MAX_NUM_TERMINALI_LOGICI * 2) * general.MAX_NUM_DATI_ZONE];
            byte[] array4 = new byte[(int)general.MAX_NUM_USCITE_FISSE * 2];
            byte[] array5 = new byte[(int)(general.MAX_NUM_USCITE_FISSE * 16)];
            byte[] array6 = new byte[(int)general.MAX_NUM_TERMINALI_FISICI * 4];
            byte[] array7 = null;
            byte[] temp_in = new byte[general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING];
            byte[] array8 = null;
            byte[] array9 = new byte[(general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE) * 4];
            byte[] array10 = new byte[(general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 4];
            byte[] array11 = new byte[(general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 28];
            byte[] array13 = new byte[sizeof(byte) * (general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI) * 2];
            byte[] array14 = new byte[(general.MAX_NUM_EXPANDER * 5) * 10];
            byte[] array15 = new byte[16];
            for (j = 0; j < general.MAX_NUM_TERMINALI_LOGICI; j++)
            {
                array[j * (int)general.MAX_NUM_DATI_TERMINALI] = _ram.Terminali[j].soglie[0];
                array[j * (int)general.MAX_NUM_DATI_TERMINALI + 1] = _ram.Terminali[j].soglie[1];
                array[j * (int)general.MAX_NUM_DATI_TERMINALI + 2] = _ram.Terminali[j].soglie[2];
                array[j * (int)general.MAX_NUM_DATI_TERMINALI + 3] = _ram.Terminali[j].soglie[3];
                array[j * (int)general.MAX_NUM_DATI_TERMINALI + 4] = _ram.Terminali[j].soglie[4];
                array[j * (int)general.MAX_NUM_DATI_TERMINALI + 5] = _ram.Terminali[j].bilanciamento;

                array[j * (int)general.MAX_NUM_DATI_TERMINALI + 6] = _ram.Terminali[j].livelli_1;
                array[j * (int)general.MAX_NUM_DATI_TERMINALI + 7] = _ram.Terminali[j].livelli_2;
                array[j * (int)general.MAX_NUM_DATI_TERMINALI + 8] = _ram.Terminali[j].livelli_3;
                // A monostable time of 128 is written as 0. Every other value is written
                // unchanged. Zone sensitivity and fixed-output times follow the same rule.
                if ((int)_ram.Terminali[j].tempo_mono == 128)
                {
                    array[j * (int)general.MAX_NUM_DATI_TERMINALI + 9] = 0;
                }
                else
                {
                    array[j * (int)general.MAX_NUM_DATI_TERMINALI + 9] = _ram.Terminali[j].tempo_mono;
                }
                array[j * (int)general.MAX_NUM_DATI_TERMINALI + 10] = _ram.Terminali[j].opt_out.opzioni;
                array[j * (int)general.MAX_NUM_DATI_TERMINALI + 11] = _ram.Terminali[j].tipo_term;
                // tempo_mono_300 is held in 50 ms units and the panel expects 5 ms units, so it is
                // multiplied by 10. For example, 30 (1.5 s) becomes 300, stored little-endian as
                // 0x2C, 0x01, 0x00, 0x00. Convert.ToByte throws on nothing here, because each byte
                // is masked first.
                appo = _ram.Terminali[j].tempo_mono_300 * 10; //'Dal loro valore in 50ms a quello reale in 5 ms
                array9[j * 4] = System.Convert.ToByte(appo & 0xFFU);
                array9[j * 4 + 1] = System.Convert.ToByte((appo & 0xFF00U) >> 8);
                array9[j * 4 + 2] = System.Convert.ToByte((appo & 0xFF0000U) >> 16);
                array9[j * 4 + 3] = System.Convert.ToByte((appo & 0xFF000000U) >> 24);
                array10[j * 4] = _ram.tipizzazioni_terminale[j].tipo_uscita;
                array10[j * 4 + 1] = _ram.tipizzazioni_terminale[j].disponibile_1;
                array10[j * 4 + 2] = _ram.tipizzazioni_terminale[j].tipo_ingresso;
                array10[j * 4 + 3] = _ram.tipizzazioni_terminale[j].disponibile_2;
                // Each pulse-settings record is 28 bytes. BitConverter writes the fields in host
                // byte order, which is little-endian on the Windows platforms this runs on. The
                // offsets 0, 4, 6, 8, 10, 11, 12, 16, 20 and 24 assume soglia_blocco and the
                // available_* fields are 4 bytes wide and the others 2 bytes wide. Changing a
                // field's type shifts every later field in the record.
                BitConverter.GetBytes(_ram.pulse_settings[j].soglia_blocco).CopyTo(array11, j * 28);
                BitConverter.GetBytes(_ram.pulse_settings[j].tempo_blocco).CopyTo(array11, j * 28 + 4);
                BitConverter.GetBytes(_ram.pulse_settings[j].isteresi).CopyTo(array11, j * 28 + 6);
                BitConverter.GetBytes(_ram.pulse_settings[j].impulsi_um).CopyTo(array11, j * 28 + 8);
                array11[j * 28 + 10] = _ram.pulse_settings[j].tipo_terminale;
                array11[j * 28 + 11] = _ram.pulse_settings[j].offset_temp;
                BitConverter.GetBytes(_ram.pulse_settings[j].available_1).CopyTo(array11, j * 28 + 12);
                BitConverter.GetBytes(_ram.pulse_settings[j].available_2).CopyTo(array11, j * 28 + 16);
                BitConverter.GetBytes(_ram.pulse_settings[j].available_3).CopyTo(array11, j * 28 + 20);
                BitConverter.GetBytes(_ram.pulse_settings[j].available_4).CopyTo(array11, j * 28 + 24);
            }
            j = 0;
            // Zones and logical descriptions run over twice the logical terminal count. array2,
            // array3 and the first part of temp_in are all sized for that.
            while (j < (int)(general.MAX_NUM_TERMINALI_LOGICI * 2))
            {
                // Descriptions are padded to 16 characters. Only the first 16 bytes from
                // MyGetBytes are copied, so longer text is cut off. MyGetBytes must return at
                // least 16 bytes.
                array15 = MyGetBytes(_ram.Descrizioni.logici[j].descrizione.PadRight(16, ' '));
                byte b = 0;
                while ((int)b < 16)
                {
                    array2[j * 16 + (int)b] = array15[(int)b];
                    b += 1;
                }
                // Aree is a 32-bit area mask stored little-endian in the first four bytes of each
                // zone record.
                array3[j * (int)general.MAX_NUM_DATI_ZONE] = (byte)(_ram.Zone[j].Aree & 255U);
                array3[j * (int)general.MAX_NUM_DATI_ZONE + 1] = (byte)((_ram.Zone[j].Aree & 65280U) >> 8);
                array3[j * (int)general.MAX_NUM_DATI_ZONE + 2] = (byte)((_ram.Zone[j].Aree & 16711680U) >> 16);
                array3[j * (int)general.MAX_NUM_DATI_ZONE + 3] = (byte)((_ram.Zone[j].Aree & 4278190080U) >> 24);
                array3[j * (int)general.MAX_NUM_DATI_ZONE + 4] = _ram.Zone[j].tipo_zona;
                array3[j * (int)general.MAX_NUM_DATI_ZONE + 5] = _ram.Zone[j].opzioni;
                array3[j * (int)general.MAX_NUM_DATI_ZONE + 6] = _ram.Zone[j].opzioni1;
                array3[j * (int)general.MAX_NUM_DATI_ZONE + 7] = _ram.Zone[j].cicli;
                array3[j * (int)general.MAX_NUM_DATI_ZONE + 8] = _ram.Zone[j].durata;
                if ((int)_ram.Zone[j].sensibilita == 128)
                {
                    array3[j * (int)general.MAX_NUM_DATI_ZONE + 9] = 0;
                }
                else
                {
                    array3[j * (int)general.MAX_NUM_DATI_ZONE + 9] = _ram.Zone[j].sensibilita;
                }
                array3[j * (int)general.MAX_NUM_DATI_ZONE + 10] = _ram.Zone[j].impulsi;
                // opzioni2 goes into a separate block written to exf_opt_zone_1. It is not part of
                // the zone record.
                temp_in[j] = _ram.Zone[j].opzioni2;
                j++;
            }
            j = 0;
            while (j < (int)general.MAX_NUM_USCITE_FISSE)
            {
                if ((int)_ram.Uscite[j].tempo_mono == 128)
                {
                    array4[j * 2] = 0;
                }
                else
                {
                    array4[j * 2] = _ram.Uscite[j].tempo_mono;
                }
                array4[j * 2 + 1] = _ram.Uscite[j].opt_out.opzioni;
                array15 = MyGetBytes(_ram.Descrizioni.uscitefisse[j].descrizione.PadRight(16, ' '));
                byte b2 = 0;
                while ((int)b2 < 16)
                {
                    array5[(int)(j * 16 + b2)] = array15[(int)b2];
                    b2 += 1;
                }
                appo = _ram.Uscite[(int)j].tempo_mono_300 * 10; //'Dal loro valore in 50ms a quello reale in 5 ms
                // Monostable times of the fixed outputs follow the logical terminals in the same
                // 4-byte block, so output j sits at index MAX_NUM_TERMINALI_LOGICI + j.
                array9[(j + general.MAX_NUM_TERMINALI_LOGICI) * 4] = System.Convert.ToByte(appo & 0xFFU);
                array9[(j + general.MAX_NUM_TERMINALI_LOGICI) * 4 + 1] = System.Convert.ToByte((appo & 0xFF00U) >> 8);
                array9[(j + general.MAX_NUM_TERMINALI_LOGICI) * 4 + 2] = System.Convert.ToByte((appo & 0xFF0000U) >> 16);
                array9[(j + general.MAX_NUM_TERMINALI_LOGICI) * 4 + 3] = System.Convert.ToByte((appo & 0xFF000000U) >> 24);
                // Typings and pulse settings for fixed outputs are indexed from MAX_NUM_TERMINALI,
                // not from MAX_NUM_TERMINALI_LOGICI. Their blocks are sized on MAX_NUM_TERMINALI
                // as well.
                array10[(j + general.MAX_NUM_TERMINALI) * 4] = _ram.tipizzazioni_terminale[(int)(general.MAX_NUM_TERMINALI + j)].tipo_uscita;
                array10[(j + general.MAX_NUM_TERMINALI) * 4 + 1] = _ram.tipizzazioni_terminale[(int)(general.MAX_NUM_TERMINALI + j)].disponibile_1;
                array10[(j + general.MAX_NUM_TERMINALI) * 4 + 2] = _ram.tipizzazioni_terminale[(int)(general.MAX_NUM_TERMINALI + j)].tipo_ingresso;
                array10[(j + general.MAX_NUM_TERMINALI) * 4 + 3] = _ram.tipizzazioni_terminale[(int)(general.MAX_NUM_TERMINALI + j)].disponibile_2;
                BitConverter.GetBytes(_ram.pulse_settings[(int)(general.MAX_NUM_TERMINALI + j)].soglia_blocco).CopyTo(array11, (j + general.MAX_NUM_TERMINALI) * 28);
                BitConverter.GetBytes(_ram.pulse_settings[(int)(general.MAX_NUM_TERMINALI + j)].tempo_blocco).CopyTo(array11, (j + general.MAX_NUM_TERMINALI) * 28 + 4);
                BitConverter.GetBytes(_ram.pulse_settings[(int)(general.MAX_NUM_TERMINALI + j)].isteresi).CopyTo(array11, (j + general.MAX_NUM_TERMINALI) * 28 + 6);
                BitConverter.GetBytes(_ram.pulse_settings[(int)(general.MAX_NUM_TERMINALI + j)].impulsi_um).CopyTo(array11, (j + general.MAX_NUM_TERMINALI) * 28 + 8);
                array11[(j + general.MAX_NUM_TERMINALI) * 28 + 10] = _ram.pulse_settings[(int)(general.MAX_NUM_TERMINALI + j)].tipo_terminale;
                array11[(j + general.MAX_NUM_TERMINALI) * 28 + 11] = _ram.pulse_settings[(int)(general.MAX_NUM_TERMINALI + j)].offset_temp;
                BitConverter.GetBytes(_ram.pulse_settings[(int)(general.MAX_NUM_TERMINALI + j)].available_1).CopyTo(array11, (j + general.MAX_NUM_TERMINALI) * 28 + 12);
                BitConverter.GetBytes(_ram.pulse_settings[(int)(general.MAX_NUM_TERMINALI + j)].available_2).CopyTo(array11, (j + general.MAX_NUM_TERMINALI) * 28 + 16);
                BitConverter.GetBytes(_ram.pulse_settings[(int)(general.MAX_NUM_TERMINALI + j)].available_3).CopyTo(array11, (j + general.MAX_NUM_TERMINALI) * 28 + 20);
                BitConverter.GetBytes(_ram.pulse_settings[(int)(general.MAX_NUM_TERMINALI + j)].available_4).CopyTo(array11, (j + general.MAX_NUM_TERMINALI) * 28 + 24);
                j++;
            }
            j = 0;
            // Two 16-bit contact-ID codes per physical terminal are stored low byte first. That
            // gives four bytes per terminal, which matches the size of array6.
            while (j < (int)(general.MAX_NUM_TERMINALI_FISICI * 2))
            {
                array6[2 * j + 1] = (byte)(_ram.VettoreContactIDTerminaliFisici[j] >> 8);
                array6[2 * j] = (byte)_ram.VettoreContactIDTerminaliFisici[j];
                j++;
            }
            j = 0;
            // One 16-bit NTC value per keypad event and per temperature-probe event is stored low
            // byte first.
            while (j < (int)(general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI))
            {
                array13[2 * j + 1] = (byte)(_ram.prg_ntc[j] >> 8);
                array13[2 * j] = (byte)_ram.prg_ntc[j];
                j++;
            }


            j = 0;
            // Only dimmer entries from index 10 onward are written, each as a 10-byte record. The
            // memory address skips the first 10 records (10 * 10 bytes) so the two stay aligned.
            while (j < (int)(general.MAX_NUM_EXPANDER * 5))
            {
                BitConverter.GetBytes(_ram.up_dw_dimmer[10 + (int)j].quale_uscita).CopyTo(array14, j * 10);
                array14[j * 10 + 2] = _ram.up_dw_dimmer[10 + (int)j].dummy;
                array14[j * 10 + 3] = _ram.up_dw_dimmer[10 + (int)j].rampa;
                BitConverter.GetBytes(_ram.up_dw_dimmer[10 + (int)j].eventi[0]).CopyTo(array14, j * 10 + 4);
                BitConverter.GetBytes(_ram.up_dw_dimmer[10 + (int)j].eventi[1]).CopyTo(array14, j * 10 + 6);
                array14[j * 10 + 8] = _ram.up_dw_dimmer[10 + (int)j].dummy_1[0];
                array14[j * 10 + 9] = _ram.up_dw_dimmer[10 + (int)j].dummy_1[1];
                j++;
            }
            // Bit 0 of every extra output option is cleared in _ram itself before the copy, so the
            // caller's data changes even if a later write fails.
            for (int k = 0; k < _ram.VettoreAltreOpzioniUscite.Length; k++)
            {
                _ram.VettoreAltreOpzioniUscite[k] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[k], (byte)0, false);
            }
            array7 = (byte[])_ram.VettoreAltreOpzioniUscite.Clone();
            array8 = (byte[])_ram.VettoreIconeUscite_ON.Clone();
            // The order of the writes below is the order in which blocks reach the panel. Each
            // step runs only if every earlier result is 0.
            byte result17 = this.write_d_d(array, (int)(general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI), this.mappaRam.exf_prg_terminals, (int)(general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI), 0xFF);
            if (result17 == 0)
            {
                result = this.write_d_d(array2, (int)(general.MAX_NUM_TERMINALI_LOGICI * 2) * 16, this.AddressTERMINALI, (int)(general.MAX_NUM_TERMINALI_LOGICI * 2) * 16, 0xFF);
            }
            if ((int)result17 == 0 && (int)result == 0)
            {
                result2 = this.write_d_d(array3, (int)(general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE), this.mappaRam.exf_prg_zones, (int)(general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE), 0xFF);
            }
            if ((int)result17 == 0 && (int)result == 0 && (int)result2 == 0)
            {
                result3 = this.write_d_d(array4, (int)(general.MAX_NUM_USCITE_FISSE * 2), this.mappaRam.exf_prg_term_onboard, (int)(general.MAX_NUM_USCITE_FISSE * 2), 0xFF);
            }
            if ((int)result17 == 0 && (int)result == 0 && (int)result2 == 0 && (int)result3 == 0)
            {
                result4 = this.write_d_d(array5, (int)(general.MAX_NUM_USCITE_FISSE * 16), this.AddressUSCITE, (int)(general.MAX_NUM_USCITE_FISSE * 16), 0xFF);
            }
            if ((int)result17 == 0 && (int)result == 0 && (int)result2 == 0 && (int)result3 == 0 && (int)result4 == 0)
            {
                result5 = this.write_d_d(array6, (int)(general.MAX_NUM_TERMINALI_FISICI * 4), this.mappaRam.exf_cid_numbers, (int)(general.MAX_NUM_TERMINALI_FISICI * 4), 0xFF);
            }
            if ((int)result17 == 0 && (int)result == 0 && (int)result2 == 0 && (int)result3 == 0 && (int)result4 == 0 && (int)result5 == 0)
            {
                // The option and icon blocks hold MAX_NUM_TERMINALI_LOGICI + 5 bytes. The source
                // arrays must be at least that long.
                result6 = this.write_d_d(array7, general.MAX_NUM_TERMINALI_LOGICI + 5, this.mappaRam.exf_add_opt_out, general.MAX_NUM_TERMINALI_LOGICI + 5, 0xFF);
            }
            if ((int)result17 == 0 && (int)result == 0 && (int)result2 == 0 && (int)result3 == 0 && (int)result4 == 0 && (int)result5 == 0 && (int)result6 == 0)
            {
                result7 = this.write_d_d(array8, general.MAX_NUM_TERMINALI_LOGICI + 5, this.mappaRam.eep_icon_out, general.MAX_NUM_TERMINALI_LOGICI + 5, 0xFF);
            }
            if ((int)result17 == 0 && (int)result == 0 && (int)result2 == 0 && (int)result3 == 0 && (int)result4 == 0 && (int)result5 == 0 && (int)result6 == 0 && (int)result7 == 0)
            {
                result9 = this.write_d_d(temp_in, general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING, this.mappaRam.exf_opt_zone_1, general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING, 0xFF);
            }
            if ((int)result17 == 0 && (int)result == 0 && (int)result2 == 0 && (int)result3 == 0 && (int)result4 == 0 && (int)result5 == 0 && (int)result6 == 0 && (int)result7 == 0 && (int)result9 == 0)
            {
                //'Byte 7 - ICONE AUTOMATICHE USCITE OFF
                byte[] array16 = (byte[])_ram.VettoreIconeUscite_OFF.Clone();
                result10 = this.write_d_d(array16, general.MAX_NUM_TERMINALI_LOGICI + 5, this.mappaRam.eep_icon_out_off, general.MAX_NUM_TERMINALI_LOGICI + 5, 0xFF);
            }
            if ((int)result17 == 0 && (int)result == 0 && (int)result2 == 0 && (int)result3 == 0 && (int)result4 == 0 && (int)result5 == 0 && (int)result6 == 0 && (int)result7 == 0 && (int)result9 == 0 && (int)result10 == 0)
            {
                result11 = this.write_d_d(array9, (int)(general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE) * 4, (ushort)this.mappaRam.exf_new_monostable, (int)((general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE) * 4), 0xFF);
            }
            if ((int)result17 == 0 && (int)result == 0 && (int)result2 == 0 && (int)result3 == 0 && (int)result4 == 0 && (int)result5 == 0 && (int)result6 == 0 && (int)result7 == 0 && (int)result9 == 0 && (int)result10 == 0 && (int)result11 == 0)
            {
                result12 = this.write_d_d(array10, (int)(general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 4, this.mappaRam.exf_tipizzazioni_terminale, (int)((general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 4), 0xFF);
            }
            if ((int)result17 == 0 && (int)result == 0 && (int)result2 == 0 && (int)result3 == 0 && (int)result4 == 0 && (int)result5 == 0 && (int)result6 == 0 && (int)result7 == 0 && (int)result9 == 0 && (int)result10 == 0 && (int)result11 == 0 && (int)result12 == 0)
            {
                result13 = this.write_d_d(array11, (int)(general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 28, this.mappaRam.exf_pulse_settings, (int)((general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 28), 0xFF);
            }
            if ((int)result17 == 0 && (int)result == 0 && (int)result2 == 0 && (int)result3 == 0 && (int)result4 == 0 && (int)result5 == 0 && (int)result6 == 0 && (int)result7 == 0 && (int)result9 == 0 && (int)result10 == 0 && (int)result11 == 0 && (int)result12 == 0 && (int)result13 == 0)
            {
                result14 = this.write_d_d(array13, (int)(general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI) * 2, this.mappaRam.exf_prg_ntc, (int)((general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI) * 2), 0xFF);
            }
            if ((int)result17 == 0 && (int)result == 0 && (int)result2 == 0 && (int)result3 == 0 && (int)result4 == 0 && (int)result5 == 0 && (int)result6 == 0 && (int)result7 == 0 && (int)result9 == 0 && (int)result10 == 0 && (int)result11 == 0 && (int)result12 == 0 && (int)result13 == 0 && (int)result14 == 0)
            {
                result15 = this.write_d_d(array14, (general.MAX_NUM_EXPANDER * 5) * 10, (ushort)this.mappaRam.exf_up_dw_dimmer + (ushort)(10 * 10), (int)((general.MAX_NUM_EXPANDER * 5) * 10), 0xFF);
            }
            if ((int)result17 == 0 && (int)result == 0 && (int)result2 == 0 && (int)result3 == 0 && (int)result4 == 0 && (int)result5 == 0 && (int)result6 == 0 && (int)result7 == 0 && (int)result9 == 0 && (int)result10 == 0 && (int)result11 == 0 && (int)result12 == 0 && (int)result13 == 0 && (int)result14 == 0 && (int)result15 == 0)
            {
                return true;
            }
            return false;
        }
    }
}
