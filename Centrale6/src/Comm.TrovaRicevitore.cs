/*
 * Routines for a controller's wireless receivers, run over the serial port. They pick a receiver
 * from the bitmask in the shared RAM image, wrap radio commands (enrol, verify, remove) around
 * EseguiComando_VIARADIO, and move receiver memory blocks between the device and
 * _ram.Ricevitore_viaradio[quale] through read_d_d and write_d_d. Each receiver's block sits at a
 * fixed base plus the block size times quale. The read routines clear the dati flag first and set
 * it again only when every read in the chain succeeds. Failures go to MessaggioErrore, and any
 * progress bar shown is hidden on each exit path.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using myLib;

namespace Centrale6
{
    public partial class Comm
    {
        // Routine per trovare libero il primo ricevitore
        /// <summary>
        /// torna il primo ricevitore libero (255 => Nessuno libero)
        /// </summary>
        public byte TrovaRicevitore(ref general.Tag_RAM_Globale _ram, Int32 indicefisico, Int32 exp)
        {
            // Accumulates Radiointerfaces as one little-endian bitmask. It stays 0 for any array
            // length not listed in the switch, and the method then falls through to 255.
            UInt64 rf = 0;

            // Only lengths 1, 2, 3, 4 and 8 are assembled. Byte 0 always supplies the lowest eight
            // bits of the mask.
            switch (_ram.Radiointerfaces.Length)
            {
                case 1:
                    rf = Convert.ToUInt32(_ram.Radiointerfaces[0]);
                    break;
                case 2:
                    // Example: Radiointerfaces {0x05, 0x01} gives 0x05 + (0x01 << 8) = 0x0105, so
                    // bits 0, 2 and 8 are set.
                    rf = Convert.ToUInt32(_ram.Radiointerfaces[0] + ((UInt32)_ram.Radiointerfaces[1] << 8));
                    break;
                case 3:
                    rf = Convert.ToUInt32(_ram.Radiointerfaces[0] + ((UInt32)_ram.Radiointerfaces[1] << 8) + ((UInt32)_ram.Radiointerfaces[2] << 16));
                    break;
                case 4:
                    rf = (UInt32)(_ram.Radiointerfaces[0] + ((UInt32)_ram.Radiointerfaces[1] << 8) + ((UInt32)_ram.Radiointerfaces[2] << 16) + ((UInt32)_ram.Radiointerfaces[3] << 24));
                    break;
                case 8:
                    // Every term is cast to UInt64 before shifting. A UInt32 shifted by 32 or more
                    // would have its shift count masked to five bits and land in the wrong place.
                    rf = (UInt64)_ram.Radiointerfaces[0] + ((UInt64)_ram.Radiointerfaces[1] << 8) + ((UInt64)_ram.Radiointerfaces[2] << 16) + ((UInt64)_ram.Radiointerfaces[3] << 24) + ((UInt64)_ram.Radiointerfaces[4] << 32) + ((UInt64)_ram.Radiointerfaces[5] << 40) + ((UInt64)_ram.Radiointerfaces[6] << 48) + ((UInt64)_ram.Radiointerfaces[7] << 56);
                    break;
            }

            // Clears bits 62 and 63, so those two positions are never reported as a result
            // whatever the RAM holds.
            rf = rf & 0x3fffffffffffffff;

            // Scans from bit exp down to bit 0 and returns the highest qualifying index. Example:
            // mask 0x05 with exp = 3 tests bit 3 (clear), then bit 2 (set), and returns 2,
            // provided MAX_NUM_PROXI exceeds 2. A negative exp skips the loop entirely.
            for (byte c = 0; c <= exp; c++)
            {
                // exp - c counts down from exp to 0 inside the loop, so it is never negative.
                // Because && short-circuits, Convert.ToByte and the bit test run only for indices
                // below MAX_NUM_PROXI.
                if (((exp - c) < general.MAX_NUM_PROXI) && myLib.general.IsBitSet64(rf, Convert.ToByte((exp - c))))
                {
                    return Convert.ToByte(exp - c);
                }
            }

            // Reached when no set bit lies in range 0..exp below MAX_NUM_PROXI, including when the
            // mask is 0.
            return 255;
        }

        /// <summary>
        /// A 32-bit variant of the search above, with the same downward scan and the same 255
        /// result for nothing found.
        /// </summary>
        public byte TrovaRicevitore(ref general.Tag_RAM_Globale _ram, Int32 exp)
        {
            UInt32 rf = 0;

            // Only lengths 1 to 4 are handled here, so an 8-byte Radiointerfaces leaves rf at 0
            // and this overload returns 255.
            switch (_ram.Radiointerfaces.Length)
            {
                case 1:
                    rf = Convert.ToUInt32(_ram.Radiointerfaces[0]);
                    break;
                case 2:
                    rf = Convert.ToUInt32(_ram.Radiointerfaces[0] + ((UInt32)_ram.Radiointerfaces[1] << 8));
                    break;
                case 3:
                    rf = Convert.ToUInt32(_ram.Radiointerfaces[0] + ((UInt32)_ram.Radiointerfaces[1] << 8) + ((UInt32)_ram.Radiointerfaces[2] << 16));
                    break;
                case 4:
                    rf = (UInt32)(_ram.Radiointerfaces[0] + ((UInt32)_ram.Radiointerfaces[1] << 8) + ((UInt32)_ram.Radiointerfaces[2] << 16) + ((UInt32)_ram.Radiointerfaces[3] << 24));
                    break;
            }

            // Masks off bits 30 and 31, the 32-bit counterpart of the 64-bit mask in the other
            // overload.
            rf = rf & 0x3fffffff;

            // Example: mask 0x0A (bits 1 and 3) with exp = 2 tests bit 2 (clear), then bit 1
            // (set), and returns 1.
            for (byte c = 0; c <= exp; c++)
            {
                if (((exp - c) < general.MAX_NUM_PROXI) && myLib.general.IsBitSet32(rf, Convert.ToByte((exp - c))))
                {
                    return Convert.ToByte(exp - c);
                }
            }

            return 255;
        }

        /// <summary>
        /// Arruola su ricevitore radio la sirena indirizzata
        /// </summary>
        /// <param name="Ricevitore">Ricevitore radio su cui arruolare la sirena (0..2); se 255 la trova in automatico</param>
        /// <param name="Indirizzo">Indirizzo da arruolare (0..4)</param>
        /// <param name="isSirena">Se 0 sirena RADIO esterna (default)</param>
        public bool ArruolaSirena(ref general.Tag_RAM_Globale _ram, byte Ricevitore, byte Indirizzo, byte isSirena, ref byte RicevitoreUsato)
        {
            // Sends radio command code 5 through the seven-value overload, with isSirena in the
            // fifth position and 12 in the sixth. Any result other than 1 yields true.
            if (EseguiComando_VIARADIO(5, Ricevitore, Indirizzo, 0, isSirena, 12, 255, ref RicevitoreUsato) != 1) return true;
            return false;
        }

        public bool ArruolaTastiera(ref general.Tag_RAM_Globale _ram, byte Ricevitore, byte Indirizzo, ref byte RicevitoreUsato)
        {
            // Same command code 5 and overload as ArruolaSirena, but with 1 in the fourth
            // position, 0 in the fifth and 11 in the sixth. True again means the result was not 1.
            if (EseguiComando_VIARADIO(5, Ricevitore, Indirizzo, 1, 0, 11, 255, ref RicevitoreUsato) != 1) return true;
            return false;
        }

        public bool ArruolaSensoreTemperatura(ref general.Tag_RAM_Globale _ram, byte Ricevitore, byte Indirizzo, ref byte RicevitoreUsato)
        {
            // Uses the nine-value overload of EseguiComando_VIARADIO, with 1 in the sixth position
            // and 0 in the seventh. The result is mapped to bool by the same "not 1 means true"
            // rule.
            if (EseguiComando_VIARADIO(5, Ricevitore, Indirizzo, 0, 0, 1, 0, 0, 255, ref RicevitoreUsato) != 1) return true;
            return false;
        }

        public bool ArruolaModuloTapparella(ref general.Tag_RAM_Globale _ram, byte Ricevitore, byte Indirizzo, ref byte RicevitoreUsato)
        {
            // Same nine-value overload, with 0 in the sixth position and 1 in the seventh, which
            // distinguishes this enrolment from the temperature-sensor one.
            if (EseguiComando_VIARADIO(5, Ricevitore, Indirizzo, 0, 0, 0, 1, 0, 255, ref RicevitoreUsato) != 1) return true;
            return false;
        }

        public bool ArruolaNebbiogeno(ref general.Tag_RAM_Globale _ram, byte Ricevitore, byte Indirizzo, ref byte RicevitoreUsato)
        {
            // Identical to ArruolaModuloTapparella except that the seventh value is 2 instead of
            // 1.
            if (EseguiComando_VIARADIO(5, Ricevitore, Indirizzo, 0, 0, 0, 2, 0, 255, ref RicevitoreUsato) != 1) return true;
            return false;
        }

        /// <summary>
        /// Always lets the receiver be chosen automatically (255). indicefisco must be a valid
        /// index into Terminali, whose tipo_term is passed along; the command carries its low byte,
        /// as AnnullaArruolaSensore's does. True means the command result was not 1.
        /// </summary>
        public bool ArruolaSensore(ref general.Tag_RAM_Globale _ram, int indicefisco, byte type, ref byte RicevitoreUsato)
        {
            if (EseguiComando_VIARADIO(5, 255, (byte)indicefisco, 0, 0, type,_ram.Terminali[indicefisco].tipo_term, ref RicevitoreUsato) != 1) return true;
            return false;
        }

        /// <summary>
        /// Questa funzione verifica arruolamento del termostato
        ///       Out: valori speciali, 255 errore, 254 sirena non arruolata
        ///       Sempre da verificare il bit 7 (ind_ric3) c ritornato a 0
        /// </summary>
        public byte VerificaArruolamento(ref byte RicevitoreUsato)
        {
            // Command code 7 with receiver 255. Unlike the enrolment wrappers, the raw byte comes
            // back unmapped, so the caller must check for the special values listed in the
            // summary.
            return EseguiComando_VIARADIO(7, 255, 0, 0, 0, 0, 255, ref RicevitoreUsato);
        }

        public bool RimuoviSensore(ref general.Tag_RAM_Globale _ram, byte indicefisco, ref byte RicevitoreUsato)
        {
            // Command code 6 succeeds only on a result of 0. This is the opposite convention from
            // the Arruola wrappers, which return true for anything but 1.
            if (EseguiComando_VIARADIO(6, 255, indicefisco, 0, 0, 255, 255, ref RicevitoreUsato) == 0)
                return true;
            return false;
        }

        /// <summary>
        /// Legge buffer ERR (Limite in BS100)
        /// </summary>
        /// <param name="quale">Ricevitore</param>
        public bool LeggiRicevitore_BufferChiavi(ref general.Tag_RAM_Globale _ram, byte quale)
        {
            // Err starts at 0xFF so it never reads as success before read_d_d has run.
            byte Err = 0xFF;
            // Fine is assigned true on every path, including both error branches. Callers
            // therefore learn of a failure only through MessaggioErrore, not from the return
            // value.
            bool Fine = true;

            try
            {
                // Scratch buffer holding one receiver's whole key block. It is decoded into _ram
                // only after a successful read.
                byte[] Buffer_ric_radio_tmp = new byte[mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200]; //33

                // Key blocks for successive receivers lie back to back. For example, quale = 2
                // reads from exf_wls_keys plus two block lengths.
                int indice = mappaRam.exf_wls_keys + mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200 * quale;
                // Cleared before the read. This method never sets it back to true, so after a
                // key-only read dati stays false even on success.
                _ram.Ricevitore_viaradio[quale].dati = false;

                // Reads one receiver's key block over PortaSeriale. A return of 0 is treated as
                // success; any other value is passed to MessaggioErrore as an error code.
                Err = read_d_d(Buffer_ric_radio_tmp, mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200, indice, mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200, 254, 0, PortaSeriale);
                if (Err == 0)
                {
                    // Key records have a 33-byte stride, and only their first four bytes are
                    // decoded. The buffer must reach (MAX_NUM_CHIAVI_BS100_BS200 - 1) * 33 + 4
                    // bytes, otherwise the IndexOutOfRangeException lands in the catch below and
                    // is reported as error 1.
                    for (int n = 0; n < general.MAX_NUM_CHIAVI_BS100_BS200; n += 1)
                    {
                        // Example: key n = 2 starts at byte 66, so SN1, SN2, SN3 and Mode come
                        // from bytes 66, 67, 68 and 69.
                        _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[n].SN1 =
                             Buffer_ric_radio_tmp[n * 33];
                        _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[n].SN2 =
                             Buffer_ric_radio_tmp[n * 33 + 1];
                        _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[n].SN3 =
                             Buffer_ric_radio_tmp[n * 33 + 2];
                        _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[n].Mode =
                            Buffer_ric_radio_tmp[n * 33 + 3];
                    }
                }
                else { MessaggioErrore(Err, 0); Fine = true;return Fine; }
            }
            catch { MessaggioErrore(1, 0); Fine = true; return Fine; }
            // Reached after a successful decode.
            return Fine;
        }

        /// <summary>
        /// Legge i dati da ricevitore
        /// </summary>
        /// <param name="quale">Ricevitore</param>
        public bool LeggiRicevitore_ALL(ref general.Tag_RAM_Globale _ram, byte quale, ref ToolStripProgressBar pb1)
        {
            try
            {
                byte Err = 0xFF;
                // The bar is shown before any I/O, and every return path below, including the
                // catch, hides it again.
                pb1.Visible = true;
                pb1.Minimum = 0;
                // The bar advances by 4 per key record, 30 per sensor record and 2 for the extra
                // block. Every increment must stay within this Maximum, because
                // ToolStripProgressBar.Value throws ArgumentOutOfRangeException above it and the
                // catch would then abort the read with error 1.
                pb1.Maximum = mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200 + 33 + mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200;
                pb1.Value = 0;

                // One scratch buffer per memory area: keys, sensor/device records and the extra
                // block. Each is sized to a single receiver's share of that area.
                byte[] Buffer_ric_radio_tmp = new byte[mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200]; //33
                byte[] Buffer_sensor_radio_tmp = new byte[mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200]; //65
                byte[] Buffer_extra_radio_tmp = new byte[mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200]; //8

                // All three addresses use the same per-receiver scheme. quale = 1 reads each area
                // at its base plus one block length of that area, so quale must stay below the
                // receiver count or the _ram index throws.
                int indice = mappaRam.exf_wls_keys + mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200 * quale;
                int indice2 = mappaRam.exf_wls_devices + mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200 * quale;
                int indice3 = mappaRam.exf_prg_bs200 + mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200 * quale;

                // Reset first, so a failure in any of the three reads leaves dati false and marks
                // the _ram copy of this receiver as incomplete.
                _ram.Ricevitore_viaradio[quale].dati = false;
                //----------
                //leggo le chiavi
                //----------
                Err = read_d_d(Buffer_ric_radio_tmp, mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200, indice, mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200, 254, 0, PortaSeriale);
                // The reads are chained. Sensors are read only after the keys succeed, and extras
                // only after the sensors, so an early failure leaves later sections in _ram
                // untouched.
                if (Err == 0)
                {
                    for (int n = 0; n < general.MAX_NUM_CHIAVI_BS100_BS200; n += 1)
                    {
                        // One step per decoded byte, four per key record.
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[n].SN1 = Buffer_ric_radio_tmp[n * 33];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[n].SN2 = Buffer_ric_radio_tmp[n * 33 + 1];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[n].SN3 = Buffer_ric_radio_tmp[n * 33 + 2];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[n].Mode = Buffer_ric_radio_tmp[n * 33 + 3];
                    }
                    //----------
                    //leggo i sensor
                    //----------
                    Err = read_d_d(Buffer_sensor_radio_tmp, mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200, indice2, mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200, 254, 0, PortaSeriale);
                    // Sensor records are decoded only when the second read returns 0.
                    if (Err == 0)
                    {
                        // Sensor records have a 65-byte stride. Only bytes 0..29 (data1..data30),
                        // 50..53 (firmware) and 56..58 (terminal associations) of each record are
                        // copied into _ram.
                        for (int n = 0; n < general.MAX_NUM_SENSORI_RICEVITORE; n += 1)
                        {
                            // Example: record n = 1 starts at byte 65, so data1 is byte 65 and
                            // data30 is byte 94.
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data1 = Buffer_sensor_radio_tmp[n * 65];
                            pb1.Value += 1;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data2 = Buffer_sensor_radio_tmp[n * 65 + 1];
                            pb1.Value += 1;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data3 = Buffer_sensor_radio_tmp[n * 65 + 2];
                            pb1.Value += 1;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data4 = Buffer_sensor_radio_tmp[n * 65 + 3];
                            pb1.Value += 1;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data5 = Buffer_sensor_radio_tmp[n * 65 + 4];
                            pb1.Value += 1;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data6 = Buffer_sensor_radio_tmp[n * 65 + 5];
                            pb1.Value += 1;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data7 = Buffer_sensor_radio_tmp[n * 65 + 6];
                            pb1.Value += 1;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data8 = Buffer_sensor_radio_tmp[n * 65 + 7];
                            pb1.Value += 1;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data9 = Buffer_sensor_radio_tmp[n * 65 + 8];
                            pb1.Value += 1;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data10 = Buffer_sensor_radio_tmp[n * 65 + 9];
                            pb1.Value += 1;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data11 = Buffer_sensor_radio_tmp[n * 65 + 10];
                            pb1.Value += 1;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data12 = Buffer_sensor_radio_tmp[n * 65 + 11];
                            pb1.Value += 1;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data13 = Buffer_sensor_radio_tmp[n * 65 + 12];
                            pb1.Value += 1;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data14 = Buffer_sensor_radio_tmp[n * 65 + 13];
                            pb1.Value += 1;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data15 = Buffer_sensor_radio_tmp[n * 65 + 14];
                            pb1.Value += 1;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data16 = Buffer_sensor_radio_tmp[n * 65 + 15];
                            pb1.Value += 1;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data17 = Buffer_sensor_radio_tmp[n * 65 + 16];
                            pb1.Value += 1;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data18 = Buffer_sensor_radio_tmp[n * 65 + 17];
                            pb1.Value += 1;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data19 = Buffer_sensor_radio_tmp[n * 65 + 18];
                            pb1.Value += 1;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data20 = Buffer_sensor_radio_tmp[n * 65 + 19];
                            pb1.Value += 1;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data21 = Buffer_sensor_radio_tmp[n * 65 + 20];
                            pb1.Value += 1;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data22 = Buffer_sensor_radio_tmp[n * 65 + 21];
                            pb1.Value += 1;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data23 = Buffer_sensor_radio_tmp[n * 65 + 22];
                            pb1.Value += 1;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data24 = Buffer_sensor_radio_tmp[n * 65 + 23];
                            pb1.Value += 1;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data25 = Buffer_sensor_radio_tmp[n * 65 + 24];
                            pb1.Value += 1;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data26 = Buffer_sensor_radio_tmp[n * 65 + 25];
                            pb1.Value += 1;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data27 = Buffer_sensor_radio_tmp[n * 65 + 26];
                            pb1.Value += 1;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data28 = Buffer_sensor_radio_tmp[n * 65 + 27];
                            pb1.Value += 1;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data29 = Buffer_sensor_radio_tmp[n * 65 + 28];
                            pb1.Value += 1;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data30 = Buffer_sensor_radio_tmp[n * 65 + 29];
                            pb1.Value += 1;
                            // Terminal associations sit at record offsets 56, 57 and 58. For n = 1
                            // these are bytes 121, 122 and 123.
                            _ram.Ricevitore_viaradio[quale].associazioni_terminali[n].Terminale1 = Buffer_sensor_radio_tmp[n * 65 + 56];
                            _ram.Ricevitore_viaradio[quale].associazioni_terminali[n].Terminale2 = Buffer_sensor_radio_tmp[n * 65 + 57];
                            _ram.Ricevitore_viaradio[quale].associazioni_terminali[n].Terminale3 = Buffer_sensor_radio_tmp[n * 65 + 58];
                            // Four bytes at record offsets 50..53 are condensed by
                            // ValutaIndicazioneFirmware into one release_firmware entry per
                            // record, indexed by the same n.
                            _ram.Ricevitore_viaradio[quale].release_firmware[n] = ValutaIndicazioneFirmware(Buffer_sensor_radio_tmp[n * 65 + 50], Buffer_sensor_radio_tmp[n * 65 + 51], Buffer_sensor_radio_tmp[n * 65 + 52], Buffer_sensor_radio_tmp[n * 65 + 53]);
                        }              
                        //----------
                        //leggo i dati 
                        //----------
                        Err = read_d_d(Buffer_extra_radio_tmp, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, indice3, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, 254, 0, PortaSeriale);
                        // The extra block is the last read, and it gates both the success return
                        // and the dati flag.
                        if (Err == 0)
                        {
                            // Byte 0 of the extra block feeds data6, and data6_Copia is set to the
                            // same value in the same step, so both match right after a successful
                            // read.
                            _ram.Ricevitore_viaradio[quale].ric_dati_extra.data6 = Buffer_extra_radio_tmp[0];
                            _ram.Ricevitore_viaradio[quale].ric_dati_extra.data6_Copia = _ram.Ricevitore_viaradio[quale].ric_dati_extra.data6;
                            pb1.Value += 1;
                            _ram.Ricevitore_viaradio[quale].ric_dati_extra.data7 = Buffer_extra_radio_tmp[1];
                            pb1.Value += 1;
                            // The bar is hidden before returning, matching the error paths.
                            pb1.Visible = false;
                            // Set only here, after keys, sensors and extras have all been decoded
                            // for this receiver.
                            _ram.Ricevitore_viaradio[quale].dati = true;
                            return true;
                        }
                        else { MessaggioErrore(Err, 0); pb1.Visible = false; return false; }
                    }
                    else { MessaggioErrore(Err, 0); pb1.Visible = false; return false; }
                }
                else { MessaggioErrore(Err, 0); pb1.Visible = false; return false; }
            }
            catch { MessaggioErrore(1, 0); pb1.Visible = false; return false; }
        }

        /// <summary>
        /// Legge dati dei device (FW>1.1) e dati extra
        /// </summary>
        public bool LeggiRicevitore_DEVICES_EXTRA(ref general.Tag_RAM_Globale _ram, byte quale, ref ToolStripProgressBar pb1)
        {
            try
            {
                byte Err = 0xFF;
                pb1.Visible = true;
                pb1.Minimum = 0;
                // Maximum uses the same formula as LeggiRicevitore_ALL, although no key bytes are
                // counted here. The bar advances only 30 per sensor record plus 2 for the extra
                // block.
                pb1.Maximum = mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200 + 33 + mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200;
                pb1.Value = 0;

                byte[] Buffer_sensor_radio_tmp = new byte[mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200]; //65
                byte[] Buffer_extra_radio_tmp = new byte[mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200]; //8

                int indice2 = mappaRam.exf_wls_devices + mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200 * quale;
                int indice3 = mappaRam.exf_prg_bs200 + mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200 * quale;


                // Cleared up front so that a failed sensor or extra read leaves dati false.
                // prg_chiavi_ricevitore is never written by this method and keeps whatever a
                // previous key read stored.
                _ram.Ricevitore_viaradio[quale].dati = false;

                //----------
                //leggo i sensor
                //----------
                Err = read_d_d(Buffer_sensor_radio_tmp, mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200, indice2, mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200, 254, 0, PortaSeriale);
                // Same sensor-block read as in LeggiRicevitore_ALL, at exf_wls_devices plus quale
                // block lengths.
                if (Err == 0)
                {
                    // Same 65-byte record layout and offsets as LeggiRicevitore_ALL. A change to
                    // the layout has to be made in both loops.
                    for (int n = 0; n < general.MAX_NUM_SENSORI_RICEVITORE; n += 1)
                    {
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data1 = Buffer_sensor_radio_tmp[n * 65];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data2 = Buffer_sensor_radio_tmp[n * 65 + 1];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data3 = Buffer_sensor_radio_tmp[n * 65 + 2];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data4 = Buffer_sensor_radio_tmp[n * 65 + 3];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data5 = Buffer_sensor_radio_tmp[n * 65 + 4];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data6 = Buffer_sensor_radio_tmp[n * 65 + 5];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data7 = Buffer_sensor_radio_tmp[n * 65 + 6];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data8 = Buffer_sensor_radio_tmp[n * 65 + 7];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data9 = Buffer_sensor_radio_tmp[n * 65 + 8];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data10 = Buffer_sensor_radio_tmp[n * 65 + 9];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data11 = Buffer_sensor_radio_tmp[n * 65 + 10];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data12 = Buffer_sensor_radio_tmp[n * 65 + 11];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data13 = Buffer_sensor_radio_tmp[n * 65 + 12];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data14 = Buffer_sensor_radio_tmp[n * 65 + 13];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data15 = Buffer_sensor_radio_tmp[n * 65 + 14];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data16 = Buffer_sensor_radio_tmp[n * 65 + 15];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data17 = Buffer_sensor_radio_tmp[n * 65 + 16];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data18 = Buffer_sensor_radio_tmp[n * 65 + 17];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data19 = Buffer_sensor_radio_tmp[n * 65 + 18];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data20 = Buffer_sensor_radio_tmp[n * 65 + 19];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data21 = Buffer_sensor_radio_tmp[n * 65 + 20];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data22 = Buffer_sensor_radio_tmp[n * 65 + 21];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data23 = Buffer_sensor_radio_tmp[n * 65 + 22];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data24 = Buffer_sensor_radio_tmp[n * 65 + 23];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data25 = Buffer_sensor_radio_tmp[n * 65 + 24];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data26 = Buffer_sensor_radio_tmp[n * 65 + 25];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data27 = Buffer_sensor_radio_tmp[n * 65 + 26];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data28 = Buffer_sensor_radio_tmp[n * 65 + 27];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data29 = Buffer_sensor_radio_tmp[n * 65 + 28];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[n].data30 = Buffer_sensor_radio_tmp[n * 65 + 29];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].associazioni_terminali[n].Terminale1 = Buffer_sensor_radio_tmp[n * 65 + 56];
                        _ram.Ricevitore_viaradio[quale].associazioni_terminali[n].Terminale2 = Buffer_sensor_radio_tmp[n * 65 + 57];
                        _ram.Ricevitore_viaradio[quale].associazioni_terminali[n].Terminale3 = Buffer_sensor_radio_tmp[n * 65 + 58];
                        // Record offsets 50..53 are converted per record, exactly as in the full
                        // read.
                        _ram.Ricevitore_viaradio[quale].release_firmware[n] = ValutaIndicazioneFirmware(Buffer_sensor_radio_tmp[n * 65 + 50], Buffer_sensor_radio_tmp[n * 65 + 51], Buffer_sensor_radio_tmp[n * 65 + 52], Buffer_sensor_radio_tmp[n * 65 + 53]);
                    }
                    //----------
                    //leggo i dati 
                    //----------
                    Err = read_d_d(Buffer_extra_radio_tmp, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, indice3, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, 254, 0, PortaSeriale);
                    // The extra block is read only after the sensor decode has completed.
                    if (Err == 0)
                    {
                        _ram.Ricevitore_viaradio[quale].ric_dati_extra.data6 = Buffer_extra_radio_tmp[0];
                        _ram.Ricevitore_viaradio[quale].ric_dati_extra.data6_Copia = _ram.Ricevitore_viaradio[quale].ric_dati_extra.data6;
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].ric_dati_extra.data7 = Buffer_extra_radio_tmp[1];
                        pb1.Value += 1;
                        pb1.Visible = false;
                        // Here dati becomes true after sensors and extras alone, without any key
                        // read.
                        _ram.Ricevitore_viaradio[quale].dati = true;
                        return true;
                    }
                    else { MessaggioErrore(Err, 0); pb1.Visible = false; return false; }
                }
                else { MessaggioErrore(Err, 0); pb1.Visible = false; return false; }
            }
            catch { MessaggioErrore(1, 0); pb1.Visible = false; return false; }
        }

        /// <summary>
        /// Legge dati EXTRA
        /// </summary>
        public bool LeggiRicevitore_EXTRA(ref general.Tag_RAM_Globale _ram, byte quale)
        {
            try
            {
                byte Err = 0xFF;
                byte[] Buffer_extra_radio_tmp = new byte[mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200]; //8               
                // Same extra-block address as the other read routines, so reads and
                // ScriviRicevitore_EXTRA act on the same bytes for a given quale.
                int indice3 = mappaRam.exf_prg_bs200 + mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200 * quale;
                // Cleared before the read and restored on success. dati can therefore be true
                // after only the extra block has been refreshed.
                _ram.Ricevitore_viaradio[quale].dati = false;
                //----------
                //leggo i dati 
                //----------
                Err = read_d_d(Buffer_extra_radio_tmp, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, indice3, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, 254, 0, PortaSeriale);
                // On success only bytes 0 and 1 are copied; the rest of the block is left in the
                // scratch buffer.
                if (Err == 0)
                {
                    // data6_Copia is re-synced to data6 on every successful read, discarding any
                    // earlier difference between the two in _ram.
                    _ram.Ricevitore_viaradio[quale].ric_dati_extra.data6 = Buffer_extra_radio_tmp[0];
                    _ram.Ricevitore_viaradio[quale].ric_dati_extra.data6_Copia = _ram.Ricevitore_viaradio[quale].ric_dati_extra.data6;
                    _ram.Ricevitore_viaradio[quale].ric_dati_extra.data7 = Buffer_extra_radio_tmp[1];
                    // No progress bar is involved here, so only the error message marks a failure.
                    _ram.Ricevitore_viaradio[quale].dati = true;
                    return true;
                }
                else { MessaggioErrore(Err, 0); return false; }
            }
            catch { MessaggioErrore(1, 0); return false; }
        }

        /// <summary>
        /// Scrive dati extra
        /// </summary>
        public bool ScriviRicevitore_EXTRA(ref general.Tag_RAM_Globale _ram, byte quale)
        {
            try
            {
                byte Err = 0xFF;
                // This is a read-modify-write. The buffer is first filled from the device so that
                // bytes beyond the first two go back unchanged.
                byte[] Buffer_extra_radio_tmp = new byte[mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200]; //8
                int indice3 = mappaRam.exf_prg_bs200 + mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200 * quale;

                // Every byte is preset to 0xFF before the read fills the buffer.
                for (int n = 0; n < Buffer_extra_radio_tmp.Length; n++)
                {
                    Buffer_extra_radio_tmp[n] = 0xff;
                }
                //----------
                //leggo i dati 
                //----------
                Err = read_d_d(Buffer_extra_radio_tmp, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, indice3, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, 254, quale, PortaSeriale);
                // Unlike the pure read routines, this read passes quale rather than 0 in the sixth
                // argument, and write_d_d below receives the same value. Failures here report with
                // 1 as MessaggioErrore's second argument, where the read routines use 0.
                if (Err == 0)
                {
                    // Only bytes 0 and 1 are taken from _ram (data6 and data7); bytes 2 onward
                    // keep the values just read. data6_Copia is not written to the device.
                    Buffer_extra_radio_tmp[0] = _ram.Ricevitore_viaradio[quale].ric_dati_extra.data6;
                    Buffer_extra_radio_tmp[1] = _ram.Ricevitore_viaradio[quale].ric_dati_extra.data7;

                    // On firmware newer than "3.0", as judged by FirmwareMaggioreDi on _cliente,
                    // bit 2 of byte 1 is forced on in the outgoing buffer.
                    if (myLib.general.FirmwareMaggioreDi(_cliente, "3.0"))
                    {
                        // Only the buffer is changed, not _ram's data7. The two can differ until
                        // the block is read back with LeggiRicevitore_EXTRA.
                        Buffer_extra_radio_tmp[1] = myLib.general.SetBit(Buffer_extra_radio_tmp[1], 2, true);
                    }

                    // Writes the whole block back to the same address it was read from. The dati
                    // flag is not touched here.
                    Err = write_d_d(Buffer_extra_radio_tmp, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, indice3, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, 254, quale, PortaSeriale);
                    // Only a write result of 0 counts as success. Any other value is shown through
                    // MessaggioErrore and the method returns false.
                    if (Err == 0)
                    {
                        return true;
                    }
                    else { MessaggioErrore(Err, 1); return false; }
                }
                else { MessaggioErrore(Err, 1); return false; }
            }
            catch { MessaggioErrore(1, 1); return false; }
        }
    }
}
