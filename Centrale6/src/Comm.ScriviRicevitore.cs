/*
 * Moves programming data for radio receivers between the in-memory image _ram and the device,
 * reached through read_d_d and write_d_d on PortaSeriale. Each receiver quale owns three
 * fixed-size blocks, each at a base address plus block size times quale: keys at exf_wls_keys in
 * 33-byte records, sensors at exf_wls_devices in 65-byte records, and extra settings at
 * exf_prg_bs200. Every write reads the current block first, overwrites only the fields kept in
 * _ram, and writes the whole block back, so untouched bytes keep their device values. Failures are
 * shown through MessaggioErrore and give a false return, and the methods that take pb1 hide it on
 * each exit.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Net.NetworkInformation;
using System.Threading;
using myLib;
using System.Security.Cryptography;
using onvif.services;
using Microsoft.Web.Services3;
using System.ServiceModel;

namespace Centrale6
{
    public partial class Comm
    {
        /// <summary>
        /// Loads the sensor block of receiver quale into _ram.Ricevitore_viaradio[quale]: sensor
        /// settings, terminal associations and a firmware indication per sensor. Returns true only
        /// when read_d_d returns 0. A nonzero code is shown through MessaggioErrore, and any
        /// exception is reported as code 1; both return false.
        /// </summary>
        public bool LeggiRicevitore_DEVICES(ref general.Tag_RAM_Globale _ram, byte quale)
        {
            try
            {
                byte risposta = 0xFF;
                byte[] buffer = new byte[mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200];
                // Each receiver owns one block of MAX_NUM_PRG_SENSORI_RICEVITORE_BS200 bytes, so
                // quale 0 reads at exf_wls_devices itself and quale 2 reads at exf_wls_devices
                // plus twice the block size.
                Int32 indirizzo = mappaRam.exf_wls_devices + (mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200 * quale);

                risposta = read_d_d(buffer, mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200, indirizzo, mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200, 0xFE, 0, PortaSeriale);
                if (risposta == 0)
                {
                    // Sensor records are 65 bytes apart. Sensor i=2 begins at byte 130, so data1
                    // comes from 130, data30 from 159, Terminale1 from 186 and the firmware bytes
                    // from 180 to 183. The block must hold 65 bytes per sensor; a shorter one
                    // makes the indexing throw and lands in the catch.
                    for (int i = 0; i < general.MAX_NUM_SENSORI_RICEVITORE; i++)
                    {
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data1 = buffer[(i * 65) + 00];
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data2 = buffer[(i * 65) + 01];
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data3 = buffer[(i * 65) + 02];
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data4 = buffer[(i * 65) + 03];
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data5 = buffer[(i * 65) + 04];
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data6 = buffer[(i * 65) + 05];
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data7 = buffer[(i * 65) + 06];
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data8 = buffer[(i * 65) + 07];
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data9 = buffer[(i * 65) + 08];
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data10 = buffer[(i * 65) + 09];
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data11 = buffer[(i * 65) + 10];
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data12 = buffer[(i * 65) + 11];
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data13 = buffer[(i * 65) + 12];
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data14 = buffer[(i * 65) + 13];
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data15 = buffer[(i * 65) + 14];
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data16 = buffer[(i * 65) + 15];
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data17 = buffer[(i * 65) + 16];
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data18 = buffer[(i * 65) + 17];
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data19 = buffer[(i * 65) + 18];
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data20 = buffer[(i * 65) + 19];
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data21 = buffer[(i * 65) + 20];
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data22 = buffer[(i * 65) + 21];
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data23 = buffer[(i * 65) + 22];
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data24 = buffer[(i * 65) + 23];
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data25 = buffer[(i * 65) + 24];
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data26 = buffer[(i * 65) + 25];
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data27 = buffer[(i * 65) + 26];
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data28 = buffer[(i * 65) + 27];
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data29 = buffer[(i * 65) + 28];
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data30 = buffer[(i * 65) + 29];
                        // Terminal associations sit at offsets 56 to 58, apart from the data
                        // bytes. Byte 58 is also where the write methods may put 253 or 254
                        // instead of Terminale3.
                        _ram.Ricevitore_viaradio[quale].associazioni_terminali[i].Terminale1 = buffer[(i * 65) + 56];
                        _ram.Ricevitore_viaradio[quale].associazioni_terminali[i].Terminale2 = buffer[(i * 65) + 57];
                        _ram.Ricevitore_viaradio[quale].associazioni_terminali[i].Terminale3 = buffer[(i * 65) + 58];
                        // The four bytes at offsets 50 to 53 are not stored raw;
                        // ValutaIndicazioneFirmware turns them into the release_firmware entry for
                        // the sensor. No write method in this file puts these bytes back from
                        // _ram, so they keep whatever the device holds.
                        _ram.Ricevitore_viaradio[quale].release_firmware[i] = ValutaIndicazioneFirmware(buffer[(i * 65) + 50], buffer[(i * 65) + 51], buffer[(i * 65) + 52], buffer[(i * 65) + 53]);
                    }



                    return true;
                }
                else
                {
                    // The copy loop runs only on success, so a nonzero code leaves _ram exactly as
                    // it was.
                    MessaggioErrore(risposta, 0);
                    return false;
                }
            }
            catch
            {
                MessaggioErrore(1, 0);
                return false;
            }
        }

        /// <summary>
        /// Writes the sensor settings of receiver quale from _ram back to the device by
        /// read-modify-write. _ram is taken without ref and is only read here. If the preliminary
        /// read fails, nothing is written.
        /// </summary>
        public bool ScriviRicevitore_DEVICES(general.Tag_RAM_Globale _ram, byte quale)
        {
            try
            {
                byte risposta = 0xFF;
                byte[] buffer = new byte[mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200];
                Int32 indirizzo = mappaRam.exf_wls_devices + (mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200 * quale);

                for (int i = 0; i < buffer.Length; i++) buffer[i] = 0xFF;

                // Reading first keeps the bytes this method never sets (offsets 30 to 55 and 64 of
                // each record, firmware bytes included) at their device values when the whole
                // block is written back.
                risposta = read_d_d(buffer, mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200, indirizzo, mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200, 0xFE, quale, PortaSeriale);

                if (risposta == 0)
                {
                    for (int i = 0; i < general.MAX_NUM_SENSORI_RICEVITORE; i++)
                    {

                        buffer[(i * 65) + 00] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data1;
                        buffer[(i * 65) + 01] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data2;
                        buffer[(i * 65) + 02] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data3;
                        buffer[(i * 65) + 03] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data4;
                        buffer[(i * 65) + 04] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data5;
                        buffer[(i * 65) + 05] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data6;
                        buffer[(i * 65) + 06] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data7;
                        buffer[(i * 65) + 07] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data8;
                        buffer[(i * 65) + 08] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data9;
                        buffer[(i * 65) + 09] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data10;
                        buffer[(i * 65) + 10] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data11;
                        buffer[(i * 65) + 11] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data12;
                        buffer[(i * 65) + 12] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data13;
                        buffer[(i * 65) + 13] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data14;
                        buffer[(i * 65) + 14] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data15;
                        buffer[(i * 65) + 15] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data16;
                        buffer[(i * 65) + 16] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data17;
                        buffer[(i * 65) + 17] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data18;
                        buffer[(i * 65) + 18] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data19;
                        buffer[(i * 65) + 19] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data20;
                        buffer[(i * 65) + 20] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data21;
                        buffer[(i * 65) + 21] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data22;
                        buffer[(i * 65) + 22] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data23;
                        buffer[(i * 65) + 23] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data24;
                        buffer[(i * 65) + 24] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data25;
                        buffer[(i * 65) + 25] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data26;
                        buffer[(i * 65) + 26] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data27;
                        buffer[(i * 65) + 27] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data28;
                        buffer[(i * 65) + 28] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data29;
                        buffer[(i * 65) + 29] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data30;
                        buffer[(i * 65) + 56] = _ram.Ricevitore_viaradio[quale].associazioni_terminali[i].Terminale1;
                        buffer[(i * 65) + 57] = _ram.Ricevitore_viaradio[quale].associazioni_terminali[i].Terminale2;
                        buffer[(i * 65) + 58] = _ram.Ricevitore_viaradio[quale].associazioni_terminali[i].Terminale3;
                        // data4 picks the fill for bytes 58 to 63. With 6, all six bytes become
                        // 253, and with 7 they become 254; both replace the Terminale3 value
                        // written just above. Any other value keeps Terminale3 at byte 58 and sets
                        // 59 to 63 to 255. For example, data4 = 7 on sensor 0 gives bytes 58 to 63
                        // all equal to 254.
                        switch (_ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data4)
                        {
                            case 6:
                                buffer[(i * 65) + 58] = 253;
                                buffer[(i * 65) + 59] = 253;
                                buffer[(i * 65) + 60] = 253;
                                buffer[(i * 65) + 61] = 253;
                                buffer[(i * 65) + 62] = 253;
                                buffer[(i * 65) + 63] = 253;
                                break;
                            case 7:
                                buffer[(i * 65) + 58] = 254;
                                buffer[(i * 65) + 59] = 254;
                                buffer[(i * 65) + 60] = 254;
                                buffer[(i * 65) + 61] = 254;
                                buffer[(i * 65) + 62] = 254;
                                buffer[(i * 65) + 63] = 254;
                                break;
                            default:
                                buffer[(i * 65) + 59] = 255;
                                buffer[(i * 65) + 60] = 255;
                                buffer[(i * 65) + 61] = 255;
                                buffer[(i * 65) + 62] = 255;
                                buffer[(i * 65) + 63] = 255;
                                break;
                        }

                    }

                    // The full block goes back to the same address it was read from. A nonzero
                    // code here is shown and returns false, while a failed read earlier reaches
                    // the outer else without writing anything.
                    risposta = write_d_d(buffer, mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200, indirizzo, mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200, 0xFE, quale, PortaSeriale);
                    if (risposta == 0) return true;
                    else
                    {
                        MessaggioErrore(risposta, 0);
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore(risposta, 0);
                    return false;
                }
            }
            catch
            {
                MessaggioErrore(1, 0);
                return false;
            }

        }

        /// <summary>
        /// Loads the key serials and modes of receiver quale into _ram while advancing pb1. The
        /// dati flag of the receiver is cleared before the read and set only after every key is
        /// copied, so a failed read or an exception leaves it false.
        /// </summary>
        public bool LeggiRicevitore_KEYS(ref general.Tag_RAM_Globale _ram, byte quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            try
            {
                byte risposta = 0xFF;
                pb1.Visible = true;
                pb1.Minimum = 0;
                // The bar's range is the key block size plus 33 plus the extra block size. The
                // loop adds 4 per key, and a WinForms progress bar throws when Value goes past
                // Maximum. Such an exception would be reported here as error 1, so the range must
                // stay at least four times the key count.
                pb1.Maximum = mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200 + 3 * 11 + mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200;
                pb1.Value = 0;
                byte[] buffer = new byte[mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200];
                Int32 indirizzo = mappaRam.exf_wls_keys + (mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200 * quale);

                _ram.Ricevitore_viaradio[quale].dati = false;
                risposta = read_d_d(buffer, mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200, indirizzo, mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200, 0xFE, 0, PortaSeriale);
                if (risposta == 0)
                {
                    // Key records are 33 bytes apart and only their first four bytes are loaded.
                    // For example, key i=3 takes SN1, SN2, SN3 and Mode from bytes 99 to 102; the
                    // other 29 bytes of each record are not read into _ram.
                    for (int i = 0; i < general.MAX_NUM_CHIAVI_BS100_BS200; i++)
                    {
                        pb1.Value = pb1.Value + 1;
                        _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[i].SN1 = buffer[(i * 33) + 00];
                        pb1.Value = pb1.Value + 1;
                        _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[i].SN2 = buffer[(i * 33) + 01];
                        pb1.Value = pb1.Value + 1;
                        _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[i].SN3 = buffer[(i * 33) + 02];
                        pb1.Value = pb1.Value + 1;
                        _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[i].Mode = buffer[(i * 33) + 03];
                    }

                    pb1.Visible = false;
                    _ram.Ricevitore_viaradio[quale].dati = true;
                    return true;
                }
                else
                {
                    MessaggioErrore(risposta, 0);
                    pb1.Visible = false;
                    return false;
                }
            }
            catch
            {
                MessaggioErrore(1, 0);
                pb1.Visible = false;
                return false;
            }

        }

        /// <summary>
        /// Decides whether key Indice of receiver IDRic belongs in a write. It returns true when
        /// the key's three serial bytes equal data0, data1 and data2 of any entry in
        /// _ram.keyserial. The loop does not stop at the first match, but the result is the same.
        /// An empty keyserial gives false, and any exception is swallowed, which also gives false.
        /// </summary>
        bool isRadioChiaveDaSalvare(general.Tag_RAM_Globale _ram, byte IDRic, int Indice)
        {
            bool daSalvare = false;

            try
            {
                byte sn1 = _ram.Ricevitore_viaradio[IDRic].prg_chiavi_ricevitore[Indice].SN1;
                byte sn2 = _ram.Ricevitore_viaradio[IDRic].prg_chiavi_ricevitore[Indice].SN2;
                byte sn3 = _ram.Ricevitore_viaradio[IDRic].prg_chiavi_ricevitore[Indice].SN3;


                for (int i = 0; i < _ram.keyserial.Length; i++)
                {
                    // Mode takes no part in the match. A key with serial bytes 0x12, 0x34, 0x56
                    // matches an entry holding the same three bytes whatever its Mode.
                    if (_ram.keyserial[i].data0 == sn1 &&
                        _ram.keyserial[i].data1 == sn2 &&
                        _ram.keyserial[i].data2 == sn3)
                    {
                        daSalvare = true;
                    }
                }



            }
            catch
            {
            }
            
            return daSalvare;
        }


        /// <summary>
        /// Writes keys, devices and extra parameters of receiver quale in that order, each by
        /// read-modify-write, with pb1 tracking progress. A failure in the key write, device or extra steps
        /// shows an error and returns false, and the blocks already written stay written.
        /// </summary>
        public bool ScriviRicevitore(ref general.Tag_RAM_Globale _ram, byte quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            try
            {
                byte risposta = 0xFF;
                pb1.Visible = true;
                pb1.Minimum = 0;
                // Maximum sums the four block sizes. The increments below add 4 per key, 33 per
                // sensor (30 data bytes plus 3 terminals) and 2 for the extra block.
                pb1.Maximum = mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200 + mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200 + mappaRam.MAX_NUM_PRG_ASSOCIAZIONI_TERMINALI_RICEVITORE + mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200;
                pb1.Value = 0;
                byte[] bufkey = new byte[mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200];
                byte[] bufdev = new byte[mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200];
                byte[] bufext = new byte[mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200];
                Int32 indirizzokey = mappaRam.exf_wls_keys + (mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200 * quale);
                Int32 indirizzodev = mappaRam.exf_wls_devices + (mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200 * quale);
                // The extra block lives at exf_prg_bs200 with its own stride, so quale selects one
                // block in each of three separate regions.
                Int32 indirizzoext = mappaRam.exf_prg_bs200 + (mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200 * quale);

                //prima di scrivere, devo leggere
                for (int i = 0; i < bufkey.Length; i++) bufkey[i] = 0xFF;
                for (int i = 0; i < bufdev.Length; i++) bufdev[i] = 0xFF;
                for (int i = 0; i < bufext.Length; i++) bufext[i] = 0xFF;

                // The key block is touched only when SharedKeys[quale] is marked used and its
                // SharedKey is not null. Otherwise the device keys stay as they are and the method
                // goes straight to the device block.
                if (_ram.SharedKeys[quale].isUsato && _ram.SharedKeys[quale].SharedKey != null)
                {
                    // If this read fails, the key write is skipped with no message. risposta is
                    // then replaced by the device read below, so the method can still return true.
                    risposta = read_d_d(bufkey, mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200, indirizzokey, mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200, 0xFE, quale, PortaSeriale);

                    if (risposta == 0)
                        {
                        for (int i = 0; i < general.MAX_NUM_CHIAVI_BS100_BS200; i++)
                        {
                            // Only keys whose serial matches an entry in keyserial are copied from
                            // _ram; the others keep the bytes just read from the device. Both
                            // branches add 4 to the bar, so progress is the same whichever way a
                            // key goes.
                            if (isRadioChiaveDaSalvare(_ram, quale, i))
                            {
                                pb1.Value = pb1.Value + 1;
                                bufkey[(i * 33) + 00] = _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[i].SN1;
                                pb1.Value = pb1.Value + 1;
                                bufkey[(i * 33) + 01] = _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[i].SN2;
                                pb1.Value = pb1.Value + 1;
                                bufkey[(i * 33) + 02] = _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[i].SN3;
                                pb1.Value = pb1.Value + 1;
                                bufkey[(i * 33) + 03] = _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[i].Mode;
                            }
                            else
                            {
                                pb1.Value = pb1.Value + 4;
                            }
                        }

                        // A failed key write shows an error and stops the method.
                        risposta = write_d_d(bufkey, mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200, indirizzokey, mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200, 0xFE, quale, PortaSeriale);
                        if (risposta != 0)
                        {
                            MessaggioErrore(risposta, 0);
                            pb1.Visible = false;
                            return false;
                        }

                    }
                }

                // The device block follows the same read-modify-write as ScriviRicevitore_DEVICES,
                // including the data4 fill of bytes 58 to 63. Here the bar advances once per
                // copied byte.
                risposta = read_d_d(bufdev, mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200, indirizzodev, mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200, 0xFE, quale, PortaSeriale);

                if (risposta == 0)
                {
                    for (int i = 0; i < general.MAX_NUM_SENSORI_RICEVITORE; i++)
                    {
                        bufdev[(i * 65) + 00] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data1;
                        pb1.Value = pb1.Value + 1;
                        bufdev[(i * 65) + 01] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data2;
                        pb1.Value = pb1.Value + 1;
                        bufdev[(i * 65) + 02] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data3;
                        pb1.Value = pb1.Value + 1;
                        bufdev[(i * 65) + 03] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data4;
                        pb1.Value = pb1.Value + 1;
                        bufdev[(i * 65) + 04] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data5;
                        pb1.Value = pb1.Value + 1;
                        bufdev[(i * 65) + 05] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data6;
                        pb1.Value = pb1.Value + 1;
                        bufdev[(i * 65) + 06] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data7;
                        pb1.Value = pb1.Value + 1;
                        bufdev[(i * 65) + 07] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data8;
                        pb1.Value = pb1.Value + 1;
                        bufdev[(i * 65) + 08] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data9;
                        pb1.Value = pb1.Value + 1;
                        bufdev[(i * 65) + 09] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data10;
                        pb1.Value = pb1.Value + 1;
                        bufdev[(i * 65) + 10] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data11;
                        pb1.Value = pb1.Value + 1;
                        bufdev[(i * 65) + 11] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data12;
                        pb1.Value = pb1.Value + 1;
                        bufdev[(i * 65) + 12] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data13;
                        pb1.Value = pb1.Value + 1;
                        bufdev[(i * 65) + 13] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data14;
                        pb1.Value = pb1.Value + 1;
                        bufdev[(i * 65) + 14] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data15;
                        pb1.Value = pb1.Value + 1;
                        bufdev[(i * 65) + 15] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data16;
                        pb1.Value = pb1.Value + 1;
                        bufdev[(i * 65) + 16] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data17;
                        pb1.Value = pb1.Value + 1;
                        bufdev[(i * 65) + 17] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data18;
                        pb1.Value = pb1.Value + 1;
                        bufdev[(i * 65) + 18] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data19;
                        pb1.Value = pb1.Value + 1;
                        bufdev[(i * 65) + 19] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data20;
                        pb1.Value = pb1.Value + 1;
                        bufdev[(i * 65) + 20] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data21;
                        pb1.Value = pb1.Value + 1;
                        bufdev[(i * 65) + 21] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data22;
                        pb1.Value = pb1.Value + 1;
                        bufdev[(i * 65) + 22] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data23;
                        pb1.Value = pb1.Value + 1;
                        bufdev[(i * 65) + 23] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data24;
                        pb1.Value = pb1.Value + 1;
                        bufdev[(i * 65) + 24] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data25;
                        pb1.Value = pb1.Value + 1;
                        bufdev[(i * 65) + 25] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data26;
                        pb1.Value = pb1.Value + 1;
                        bufdev[(i * 65) + 26] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data27;
                        pb1.Value = pb1.Value + 1;
                        bufdev[(i * 65) + 27] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data28;
                        pb1.Value = pb1.Value + 1;
                        bufdev[(i * 65) + 28] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data29;
                        pb1.Value = pb1.Value + 1;
                        bufdev[(i * 65) + 29] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data30;
                        pb1.Value = pb1.Value + 1;
                        bufdev[(i * 65) + 56] = _ram.Ricevitore_viaradio[quale].associazioni_terminali[i].Terminale1;
                        pb1.Value = pb1.Value + 1;
                        bufdev[(i * 65) + 57] = _ram.Ricevitore_viaradio[quale].associazioni_terminali[i].Terminale2;
                        pb1.Value = pb1.Value + 1;
                        bufdev[(i * 65) + 58] = _ram.Ricevitore_viaradio[quale].associazioni_terminali[i].Terminale3;
                        pb1.Value = pb1.Value + 1;
                        switch (_ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data4)
                        {
                            case 6:
                                bufdev[(i * 65) + 58] = 253;
                                bufdev[(i * 65) + 59] = 253;
                                bufdev[(i * 65) + 60] = 253;
                                bufdev[(i * 65) + 61] = 253;
                                bufdev[(i * 65) + 62] = 253;
                                bufdev[(i * 65) + 63] = 253;
                                break;
                            case 7:
                                bufdev[(i * 65) + 58] = 254;
                                bufdev[(i * 65) + 59] = 254;
                                bufdev[(i * 65) + 60] = 254;
                                bufdev[(i * 65) + 61] = 254;
                                bufdev[(i * 65) + 62] = 254;
                                bufdev[(i * 65) + 63] = 254;
                                break;
                            default:
                                bufdev[(i * 65) + 59] = 255;
                                bufdev[(i * 65) + 60] = 255;
                                bufdev[(i * 65) + 61] = 255;
                                bufdev[(i * 65) + 62] = 255;
                                bufdev[(i * 65) + 63] = 255;
                                break;
                        }

                    }


                    risposta = write_d_d(bufdev, mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200, indirizzodev, mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200, 0xFE, quale, PortaSeriale);

                    if (risposta == 0)
                    {
                        //extra posizione per serial baud identificativo e seriale
                        risposta = read_d_d(bufext, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, indirizzoext, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, 0xFE, quale, PortaSeriale);
                        if (risposta == 0)
                        {
                            // Only the first two bytes of the extra block come from _ram (data6
                            // and data7 of ric_dati_extra). The rest of the block keeps the values
                            // just read from the device.
                            bufext[0] = _ram.Ricevitore_viaradio[quale].ric_dati_extra.data6;
                            pb1.Value = pb1.Value + 1;
                            bufext[1] = _ram.Ricevitore_viaradio[quale].ric_dati_extra.data7;
                            pb1.Value = pb1.Value + 1;

                            // When FirmwareMaggioreDi accepts _cliente against "3.0", byte 1 goes
                            // through SetBit with index 2 and true after data7 is copied in. That
                            // bit is therefore applied on top of the _ram value rather than
                            // replaced by it.
                            if (myLib.general.FirmwareMaggioreDi(_cliente, "3.0"))
                            {
                                bufext[1] = myLib.general.SetBit(bufext[1], 2, true);
                            }



                            // This is the last write, and true is returned only here. That
                            // requires the device and extra writes to succeed, and the key write
                            // as well whenever it ran.
                            risposta = write_d_d(bufext, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, indirizzoext, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, 0xFE, quale, PortaSeriale);
                            if (risposta == 0)
                            {
                                pb1.Visible = false;
                                return true;
                            }
                            else
                            {
                                MessaggioErrore(risposta, 0);
                                pb1.Visible = false;
                                return false;
                            }
                        }
                        else
                        {
                            MessaggioErrore(risposta, 0);
                            pb1.Visible = false;
                            return false;
                        }

                    }
                    else
                    {
                        MessaggioErrore(risposta, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore(risposta, 0);
                    pb1.Visible = false;
                    return false;
                }
            }
            catch
            {
                // Any exception in the steps above, including a progress value beyond Maximum, is
                // shown as code 1 and hides the bar.
                MessaggioErrore(1, 0);
                pb1.Visible = false;
                return false;
            }

        }

        /// <summary>
        /// Copies every key record and the first two extra bytes of receiver Src, as held in _ram,
        /// onto receiver Dest on the device. Both blocks are read-modify-written at Dest's
        /// addresses. With no try/catch here, exceptions reach the caller instead of
        /// MessaggioErrore.
        /// </summary>
        public bool ScriviRicevitore_Chiavi(general.Tag_RAM_Globale _ram, byte Src, byte Dest)
        {
            byte risposta = 0xFF;
            // DoEvents lets the UI process pending messages before the serial exchange, and it
            // runs again after the key write.
            System.Windows.Forms.Application.DoEvents();
            byte[] bufkey = new byte[mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200];
            byte[] bufext = new byte[mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200];
            // Addresses come from Dest only; Src just selects the source entry in _ram. For
            // example, Src 0 and Dest 3 write receiver 0's keys into the block at exf_wls_keys
            // plus three key-block sizes.
            Int32 indirizzokey = mappaRam.exf_wls_keys + (mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200 * Dest);
            Int32 indirizzoext = mappaRam.exf_prg_bs200 + (mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200 * Dest);

            for (int i = 0; i < bufkey.Length; i++) bufkey[i] = 0xFF;
            for (int i = 0; i < bufext.Length; i++) bufext[i] = 0xFF;

            // If this read fails, an error is shown and nothing is written.
            risposta = read_d_d(bufkey, mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200, indirizzokey, mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200, 0xFE, Dest, PortaSeriale);
            if (risposta != 0)
            {
                MessaggioErrore(risposta, 0);
                return false;
            }

            // Unlike ScriviRicevitore, every key is copied with no keyserial check. Dest ends up
            // with Src's first four bytes of each 33-byte record and keeps its own remaining 29.
            for (int i = 0; i < general.MAX_NUM_CHIAVI_BS100_BS200; i++)
            {
                bufkey[(i * 33) + 00] = _ram.Ricevitore_viaradio[Src].prg_chiavi_ricevitore[i].SN1;
                bufkey[(i * 33) + 01] = _ram.Ricevitore_viaradio[Src].prg_chiavi_ricevitore[i].SN2;
                bufkey[(i * 33) + 02] = _ram.Ricevitore_viaradio[Src].prg_chiavi_ricevitore[i].SN3;
                bufkey[(i * 33) + 03] = _ram.Ricevitore_viaradio[Src].prg_chiavi_ricevitore[i].Mode;
            }

            risposta = write_d_d(bufkey, mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200, indirizzokey, mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200, 0xFE, Dest, PortaSeriale);

            System.Windows.Forms.Application.DoEvents();
            // A failed key write is shown and returns false before the extra block is read.
            if (risposta == 0)
            {
                //extra posizione per serial baud identificativo e seriale
                risposta = read_d_d(bufext, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, indirizzoext, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, 0xFE, Dest, PortaSeriale);
                if (risposta == 0)
                {
                    // As in ScriviRicevitore, only bytes 0 and 1 come from _ram, and the same
                    // firmware check may then apply SetBit to byte 1.
                    bufext[0] = _ram.Ricevitore_viaradio[Src].ric_dati_extra.data6;
                    bufext[1] = _ram.Ricevitore_viaradio[Src].ric_dati_extra.data7;

                    if (myLib.general.FirmwareMaggioreDi(_cliente, "3.0"))
                    {
                        bufext[1] = myLib.general.SetBit(bufext[1], 2, true);
                    }




                    // The calling thread pauses for one second between the extra read and the
                    // extra write. When called from the UI thread, the window does not respond
                    // during that second.
                    Thread.Sleep(1000);
                    risposta = write_d_d(bufext, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, indirizzoext, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, 0xFE, Dest, PortaSeriale);
                    if (risposta == 0)
                    {
                        // A true result means both of Dest's blocks were written.
                        return true;
                    }
                    else
                    {
                        MessaggioErrore(risposta, 0);
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore(risposta, 0);
                    return false;
                }

            }
            else
            {
                MessaggioErrore(risposta, 0);
                return false;
            }


        }
    }
}
