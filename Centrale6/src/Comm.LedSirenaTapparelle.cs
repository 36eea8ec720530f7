/*
 * Moves sirenaled settings and tapparelle data between the panel memory reached through
 * PortaSeriale and the _ram structure, using write_d_d to send byte blocks and read_d_d to fetch
 * them at addresses taken from mappaRam. Each method returns false at once when PortaSeriale
 * equals byte.MaxValue. Otherwise it packs or unpacks little-endian fields into a byte array by
 * hand, and on a nonzero return code calls MessaggioErrore and returns false. The LED and
 * tapparelle methods treat quale equal to ushort.MaxValue as every slot and any other value as one
 * slot index. Those methods show the passed progress bar and hide it again on both the success and
 * the error path.
 */
using System;
using myLib;
using Centrale6;

namespace Centrale6
{
    public partial class Comm
    {
        /// <summary>
        /// Writes the evento_polarita words of sirenaled to the block at mappaRam.exf_prg_sirena,
        /// one 40-byte slot per entry. In each slot led_verde[0..4] fills bytes 0-9,
        /// led_rosso[0..4] fills bytes 10-19 and sirena_off[0..4] fills bytes 20-29, each word low
        /// byte first, so 0x1234 is stored as 0x34 then 0x12. Bytes 30-39 keep the zero a new array
        /// starts with. Returns true only when write_d_d returns 0.
        /// </summary>
        public Boolean ScriviLedSirena(ref general.Tag_RAM_Globale _ram, Int32 quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte errore = byte.MaxValue;
            Int32 count;

            // A PortaSeriale of byte.MaxValue ends the call with false before the bar is shown and
            // without calling MessaggioErrore.
            if (PortaSeriale == byte.MaxValue)
                return false;

            // ushort.MaxValue (65535) selects the bulk path; any other quale is used directly as
            // an index into sirenaled and as a slot number in the address.
            if (quale == ushort.MaxValue)
            {
                // One buffer for every slot. Entry count starts at count * 40, so entry 2 fills
                // bytes 80 to 109 and leaves bytes 110 to 119 at zero.
                byte[] vMemoria = new byte[mappaRam.MAX_NUM_STRUCT_LED_SIRENE];

                // Three bar positions: 0 while packing, 1 during the transfer, 2 once it returns.
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // Runs over MAX_NUM_SIRENE entries, so vMemoria must hold at least MAX_NUM_SIRENE
                // * 40 bytes for the writes of the last entry to fit.
                for (count = 0; count < general.MAX_NUM_SIRENE; count++)
                {
                    vMemoria[count * 40 + 0] = (byte)(_ram.sirenaled[count].led_verde[0].evento_polarita & 0xFF);
                    vMemoria[count * 40 + 1] = (byte)((_ram.sirenaled[count].led_verde[0].evento_polarita & 0xFF00) >> 8);
                    vMemoria[count * 40 + 2] = (byte)(_ram.sirenaled[count].led_verde[1].evento_polarita & 0xFF);
                    vMemoria[count * 40 + 3] = (byte)((_ram.sirenaled[count].led_verde[1].evento_polarita & 0xFF00) >> 8);
                    vMemoria[count * 40 + 4] = (byte)(_ram.sirenaled[count].led_verde[2].evento_polarita & 0xFF);
                    vMemoria[count * 40 + 5] = (byte)((_ram.sirenaled[count].led_verde[2].evento_polarita & 0xFF00) >> 8);
                    vMemoria[count * 40 + 6] = (byte)(_ram.sirenaled[count].led_verde[3].evento_polarita & 0xFF);
                    vMemoria[count * 40 + 7] = (byte)((_ram.sirenaled[count].led_verde[3].evento_polarita & 0xFF00) >> 8);
                    vMemoria[count * 40 + 8] = (byte)(_ram.sirenaled[count].led_verde[4].evento_polarita & 0xFF);
                    vMemoria[count * 40 + 9] = (byte)((_ram.sirenaled[count].led_verde[4].evento_polarita & 0xFF00) >> 8);
                    vMemoria[count * 40 + 10] = (byte)(_ram.sirenaled[count].led_rosso[0].evento_polarita & 0xFF);
                    vMemoria[count * 40 + 11] = (byte)((_ram.sirenaled[count].led_rosso[0].evento_polarita & 0xFF00) >> 8);
                    vMemoria[count * 40 + 12] = (byte)(_ram.sirenaled[count].led_rosso[1].evento_polarita & 0xFF);
                    vMemoria[count * 40 + 13] = (byte)((_ram.sirenaled[count].led_rosso[1].evento_polarita & 0xFF00) >> 8);
                    vMemoria[count * 40 + 14] = (byte)(_ram.sirenaled[count].led_rosso[2].evento_polarita & 0xFF);
                    vMemoria[count * 40 + 15] = (byte)((_ram.sirenaled[count].led_rosso[2].evento_polarita & 0xFF00) >> 8);
                    vMemoria[count * 40 + 16] = (byte)(_ram.sirenaled[count].led_rosso[3].evento_polarita & 0xFF);
                    vMemoria[count * 40 + 17] = (byte)((_ram.sirenaled[count].led_rosso[3].evento_polarita & 0xFF00) >> 8);
                    vMemoria[count * 40 + 18] = (byte)(_ram.sirenaled[count].led_rosso[4].evento_polarita & 0xFF);
                    vMemoria[count * 40 + 19] = (byte)((_ram.sirenaled[count].led_rosso[4].evento_polarita & 0xFF00) >> 8);
                    vMemoria[count * 40 + 20] = (byte)(_ram.sirenaled[count].sirena_off[0].evento_polarita & 0xFF);
                    vMemoria[count * 40 + 21] = (byte)((_ram.sirenaled[count].sirena_off[0].evento_polarita & 0xFF00) >> 8);
                    vMemoria[count * 40 + 22] = (byte)(_ram.sirenaled[count].sirena_off[1].evento_polarita & 0xFF);
                    vMemoria[count * 40 + 23] = (byte)((_ram.sirenaled[count].sirena_off[1].evento_polarita & 0xFF00) >> 8);
                    vMemoria[count * 40 + 24] = (byte)(_ram.sirenaled[count].sirena_off[2].evento_polarita & 0xFF);
                    vMemoria[count * 40 + 25] = (byte)((_ram.sirenaled[count].sirena_off[2].evento_polarita & 0xFF00) >> 8);
                    vMemoria[count * 40 + 26] = (byte)(_ram.sirenaled[count].sirena_off[3].evento_polarita & 0xFF);
                    vMemoria[count * 40 + 27] = (byte)((_ram.sirenaled[count].sirena_off[3].evento_polarita & 0xFF00) >> 8);
                    vMemoria[count * 40 + 28] = (byte)(_ram.sirenaled[count].sirena_off[4].evento_polarita & 0xFF);
                    vMemoria[count * 40 + 29] = (byte)((_ram.sirenaled[count].sirena_off[4].evento_polarita & 0xFF00) >> 8);
                }

                pb1.Value = 1;

                // One transfer of the whole block starting at exf_prg_sirena. A return of 0 means
                // success, and any other value is an error code passed to MessaggioErrore.
                errore = write_d_d(vMemoria, mappaRam.MAX_NUM_STRUCT_LED_SIRENE, mappaRam.exf_prg_sirena, mappaRam.MAX_NUM_STRUCT_LED_SIRENE, byte.MaxValue, 0, PortaSeriale);

                pb1.Value = 2;
                // The bar is hidden before the result is checked, so it disappears on both
                // outcomes.
                pb1.Visible = false;

                if (errore == 0)
                    return true;
                else
                {
                    // The second argument is 1 on the write paths of this file and 0 on the read
                    // paths.
                    MessaggioErrore(errore, 1);
                    return false;
                }
            }
            else
            {
                // Single-entry path. It builds one 40-byte slot with the same layout as the loop
                // above and writes it at exf_prg_sirena + quale * 40, so quale 3 lands 120 bytes
                // past the base.
                byte[] vMemoria = new byte[40];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                vMemoria[0] = (byte)(_ram.sirenaled[quale].led_verde[0].evento_polarita & 0xFF);
                vMemoria[1] = (byte)((_ram.sirenaled[quale].led_verde[0].evento_polarita & 0xFF00) >> 8);
                vMemoria[2] = (byte)(_ram.sirenaled[quale].led_verde[1].evento_polarita & 0xFF);
                vMemoria[3] = (byte)((_ram.sirenaled[quale].led_verde[1].evento_polarita & 0xFF00) >> 8);
                vMemoria[4] = (byte)(_ram.sirenaled[quale].led_verde[2].evento_polarita & 0xFF);
                vMemoria[5] = (byte)((_ram.sirenaled[quale].led_verde[2].evento_polarita & 0xFF00) >> 8);
                vMemoria[6] = (byte)(_ram.sirenaled[quale].led_verde[3].evento_polarita & 0xFF);
                vMemoria[7] = (byte)((_ram.sirenaled[quale].led_verde[3].evento_polarita & 0xFF00) >> 8);
                vMemoria[8] = (byte)(_ram.sirenaled[quale].led_verde[4].evento_polarita & 0xFF);
                vMemoria[9] = (byte)((_ram.sirenaled[quale].led_verde[4].evento_polarita & 0xFF00) >> 8);
                vMemoria[10] = (byte)(_ram.sirenaled[quale].led_rosso[0].evento_polarita & 0xFF);
                vMemoria[11] = (byte)((_ram.sirenaled[quale].led_rosso[0].evento_polarita & 0xFF00) >> 8);
                vMemoria[12] = (byte)(_ram.sirenaled[quale].led_rosso[1].evento_polarita & 0xFF);
                vMemoria[13] = (byte)((_ram.sirenaled[quale].led_rosso[1].evento_polarita & 0xFF00) >> 8);
                vMemoria[14] = (byte)(_ram.sirenaled[quale].led_rosso[2].evento_polarita & 0xFF);
                vMemoria[15] = (byte)((_ram.sirenaled[quale].led_rosso[2].evento_polarita & 0xFF00) >> 8);
                vMemoria[16] = (byte)(_ram.sirenaled[quale].led_rosso[3].evento_polarita & 0xFF);
                vMemoria[17] = (byte)((_ram.sirenaled[quale].led_rosso[3].evento_polarita & 0xFF00) >> 8);
                vMemoria[18] = (byte)(_ram.sirenaled[quale].led_rosso[4].evento_polarita & 0xFF);
                vMemoria[19] = (byte)((_ram.sirenaled[quale].led_rosso[4].evento_polarita & 0xFF00) >> 8);
                vMemoria[20] = (byte)(_ram.sirenaled[quale].sirena_off[0].evento_polarita & 0xFF);
                vMemoria[21] = (byte)((_ram.sirenaled[quale].sirena_off[0].evento_polarita & 0xFF00) >> 8);
                vMemoria[22] = (byte)(_ram.sirenaled[quale].sirena_off[1].evento_polarita & 0xFF);
                vMemoria[23] = (byte)((_ram.sirenaled[quale].sirena_off[1].evento_polarita & 0xFF00) >> 8);
                vMemoria[24] = (byte)(_ram.sirenaled[quale].sirena_off[2].evento_polarita & 0xFF);
                vMemoria[25] = (byte)((_ram.sirenaled[quale].sirena_off[2].evento_polarita & 0xFF00) >> 8);
                vMemoria[26] = (byte)(_ram.sirenaled[quale].sirena_off[3].evento_polarita & 0xFF);
                vMemoria[27] = (byte)((_ram.sirenaled[quale].sirena_off[3].evento_polarita & 0xFF00) >> 8);
                vMemoria[28] = (byte)(_ram.sirenaled[quale].sirena_off[4].evento_polarita & 0xFF);
                vMemoria[29] = (byte)((_ram.sirenaled[quale].sirena_off[4].evento_polarita & 0xFF00) >> 8);

                pb1.Value = 1;

                // The length and the count are both 40, matching the slot size LeggiLedSirena
                // reads back from the same address.
                errore = write_d_d(vMemoria, 40, mappaRam.exf_prg_sirena + quale * 40, 40, byte.MaxValue, 0, PortaSeriale);

                pb1.Value = 2;
                pb1.Visible = false;

                if (errore == 0)
                    return true;
                else
                {
                    MessaggioErrore(errore, 1);
                    return false;
                }
            }
        }



        /// <summary>
        /// Reverse of ScriviLedSirena. It fetches the same 40-byte slots from exf_prg_sirena and
        /// rebuilds each evento_polarita as the low byte plus the high byte shifted left by 8, so
        /// bytes 0x34, 0x12 give 0x1234. sirenaled is changed only when read_d_d returns 0, and a
        /// failed read leaves every entry as it was.
        /// </summary>
        public Boolean LeggiLedSirena(ref general.Tag_RAM_Globale _ram, Int32 quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte errore = byte.MaxValue;
            Int32 count;

            if (PortaSeriale == byte.MaxValue)
                return false;

            if (quale == ushort.MaxValue)
            {
                // Same sizing as the write side: the loop below reads up to byte MAX_NUM_SIRENE *
                // 40 - 11 of this buffer.
                byte[] vMemoria = new byte[mappaRam.MAX_NUM_STRUCT_LED_SIRENE];

                pb1.Visible = true;
                pb1.Minimum = 0;
                // The bar counts entries unpacked, not transfer progress. It stays at 0 during
                // read_d_d and reaches MAX_NUM_SIRENE after the last entry.
                pb1.Maximum = (Int32)general.MAX_NUM_SIRENE;
                pb1.Value = 0;

                errore = read_d_d(vMemoria, mappaRam.MAX_NUM_STRUCT_LED_SIRENE, mappaRam.exf_prg_sirena, mappaRam.MAX_NUM_STRUCT_LED_SIRENE, byte.MaxValue, 0, PortaSeriale);
                // Unpacking starts only after a successful read. Bytes 30-39 of each slot are
                // fetched but never used.
                if (errore == 0)
                {
                    for (count = 0; count < general.MAX_NUM_SIRENE; count++)
                    {
                        _ram.sirenaled[count].led_verde[0].evento_polarita = (UInt16)(vMemoria[count * 40 + 0] + (vMemoria[count * 40 + 1] << 8));
                        _ram.sirenaled[count].led_verde[1].evento_polarita = (UInt16)(vMemoria[count * 40 + 2] + (vMemoria[count * 40 + 3] << 8));
                        _ram.sirenaled[count].led_verde[2].evento_polarita = (UInt16)(vMemoria[count * 40 + 4] + (vMemoria[count * 40 + 5] << 8));
                        _ram.sirenaled[count].led_verde[3].evento_polarita = (UInt16)(vMemoria[count * 40 + 6] + (vMemoria[count * 40 + 7] << 8));
                        _ram.sirenaled[count].led_verde[4].evento_polarita = (UInt16)(vMemoria[count * 40 + 8] + (vMemoria[count * 40 + 9] << 8));
                        _ram.sirenaled[count].led_rosso[0].evento_polarita = (UInt16)(vMemoria[count * 40 + 10] + (vMemoria[count * 40 + 11] << 8));
                        _ram.sirenaled[count].led_rosso[1].evento_polarita = (UInt16)(vMemoria[count * 40 + 12] + (vMemoria[count * 40 + 13] << 8));
                        _ram.sirenaled[count].led_rosso[2].evento_polarita = (UInt16)(vMemoria[count * 40 + 14] + (vMemoria[count * 40 + 15] << 8));
                        _ram.sirenaled[count].led_rosso[3].evento_polarita = (UInt16)(vMemoria[count * 40 + 16] + (vMemoria[count * 40 + 17] << 8));
                        _ram.sirenaled[count].led_rosso[4].evento_polarita = (UInt16)(vMemoria[count * 40 + 18] + (vMemoria[count * 40 + 19] << 8));
                        _ram.sirenaled[count].sirena_off[0].evento_polarita = (UInt16)(vMemoria[count * 40 + 20] + (vMemoria[count * 40 + 21] << 8));
                        _ram.sirenaled[count].sirena_off[1].evento_polarita = (UInt16)(vMemoria[count * 40 + 22] + (vMemoria[count * 40 + 23] << 8));
                        _ram.sirenaled[count].sirena_off[2].evento_polarita = (UInt16)(vMemoria[count * 40 + 24] + (vMemoria[count * 40 + 25] << 8));
                        _ram.sirenaled[count].sirena_off[3].evento_polarita = (UInt16)(vMemoria[count * 40 + 26] + (vMemoria[count * 40 + 27] << 8));
                        _ram.sirenaled[count].sirena_off[4].evento_polarita = (UInt16)(vMemoria[count * 40 + 28] + (vMemoria[count * 40 + 29] << 8));
                        pb1.Value++;
                    }
                }
                else
                {
                    // The error path hides the bar itself because it returns before the hide that
                    // follows the branch.
                    MessaggioErrore(errore, 0);
                    pb1.Visible = false;
                    return false;
                }

                pb1.Visible = false;
            }
            else
            {
                // One slot read from exf_prg_sirena + quale * 40. The bar moves to 1 after the
                // read and to 2 through the increment on success.
                byte[] vMemoria = new byte[40];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                errore = read_d_d(vMemoria, 40, mappaRam.exf_prg_sirena + quale * 40, 40, byte.MaxValue, 0, PortaSeriale);

                // Set before the error check, so the bar shows 1 even when the read fails, until
                // it is hidden.
                pb1.Value = 1;

                if (errore == 0)
                {
                    _ram.sirenaled[quale].led_verde[0].evento_polarita = (UInt16)(vMemoria[0] + (vMemoria[1] << 8));
                    _ram.sirenaled[quale].led_verde[1].evento_polarita = (UInt16)(vMemoria[2] + (vMemoria[3] << 8));
                    _ram.sirenaled[quale].led_verde[2].evento_polarita = (UInt16)(vMemoria[4] + (vMemoria[5] << 8));
                    _ram.sirenaled[quale].led_verde[3].evento_polarita = (UInt16)(vMemoria[6] + (vMemoria[7] << 8));
                    _ram.sirenaled[quale].led_verde[4].evento_polarita = (UInt16)(vMemoria[8] + (vMemoria[9] << 8));
                    _ram.sirenaled[quale].led_rosso[0].evento_polarita = (UInt16)(vMemoria[10] + (vMemoria[11] << 8));
                    _ram.sirenaled[quale].led_rosso[1].evento_polarita = (UInt16)(vMemoria[12] + (vMemoria[13] << 8));
                    _ram.sirenaled[quale].led_rosso[2].evento_polarita = (UInt16)(vMemoria[14] + (vMemoria[15] << 8));
                    _ram.sirenaled[quale].led_rosso[3].evento_polarita = (UInt16)(vMemoria[16] + (vMemoria[17] << 8));
                    _ram.sirenaled[quale].led_rosso[4].evento_polarita = (UInt16)(vMemoria[18] + (vMemoria[19] << 8));
                    _ram.sirenaled[quale].sirena_off[0].evento_polarita = (UInt16)(vMemoria[20] + (vMemoria[21] << 8));
                    _ram.sirenaled[quale].sirena_off[1].evento_polarita = (UInt16)(vMemoria[22] + (vMemoria[23] << 8));
                    _ram.sirenaled[quale].sirena_off[2].evento_polarita = (UInt16)(vMemoria[24] + (vMemoria[25] << 8));
                    _ram.sirenaled[quale].sirena_off[3].evento_polarita = (UInt16)(vMemoria[26] + (vMemoria[27] << 8));
                    _ram.sirenaled[quale].sirena_off[4].evento_polarita = (UInt16)(vMemoria[28] + (vMemoria[29] << 8));
                    pb1.Value++;
                }
                else
                {
                    MessaggioErrore(errore, 0);
                    pb1.Visible = false;
                    return false;
                }

                pb1.Visible = false;
            }
            // Reached only after a successful read on either path.
            return true;
        }



        /// <summary>
        /// Reads two bit masks, one from the disp_scomparsi area and one from the disp_sabotati
        /// area, and stores the first four bytes of each in DevScomparsi.Tapparella and
        /// DevSabotati.Tapparella. Both reads are issued before either result is checked. Neither
        /// field changes unless both reads return 0.
        /// </summary>
        public Boolean LeggiTapparelleScomparse(ref general.Tag_RAM_Globale _ram)
        {
            byte ret1 = byte.MaxValue;
            byte ret2 = byte.MaxValue;
            byte[] dati = new byte[mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE_SCOMPARSE];
            byte[] dati2 = new byte[mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE_SABOTATE];
            Int32 LocalIndirizzo;
            Int32 LocalIndirizzo2;

            if (PortaSeriale == byte.MaxValue)
                return false;

            // The tapparelle entry follows eight other groups, so its address is the area base
            // plus the sizes of those groups, and changing any of those sizes in mappaRam moves
            // it. The same eight-group sum is used with disp_sabotati below and with
            // eep_disp_presenti in the two configurate methods.
            LocalIndirizzo = mappaRam.disp_scomparsi + mappaRam.MAX_NUM_STRUCT_PROXI_SCOMPARSI + mappaRam.MAX_NUM_STRUCT_EXPANDER_SCOMPARSI + mappaRam.MAX_NUM_STRUCT_TASTIERE_SCOMPARSE + mappaRam.MAX_NUM_STRUCT_SIRENE_SCOMPARSI
                             + mappaRam.MAX_NUM_STRUCT_SL_SCOMPARSI + mappaRam.MAX_NUM_STRUCT_SENSORIBUS_SCOMPARSI + mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_SCOMPARSI + mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_SCOMPARSE;

            LocalIndirizzo2 = mappaRam.disp_sabotati + mappaRam.MAX_NUM_STRUCT_PROXI_SABOTATI + mappaRam.MAX_NUM_STRUCT_EXPANDER_SABOTATI + mappaRam.MAX_NUM_STRUCT_TASTIERE_SABOTATE + mappaRam.MAX_NUM_STRUCT_SIRENE_SABOTATI
                             + mappaRam.MAX_NUM_STRUCT_SL_SABOTATI + mappaRam.MAX_NUM_STRUCT_SENSORIBUS_SABOTATI + mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_SABOTATI + mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_SABOTATE;

            // These two reads pass byte.MinValue as the fifth argument, where the other reads in
            // this file pass byte.MaxValue.
            ret1 = read_d_d(dati, mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE_SCOMPARSE, LocalIndirizzo, mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE_SCOMPARSE, byte.MinValue, 0, PortaSeriale);
            ret2 = read_d_d(dati2, mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE_SABOTATE, LocalIndirizzo2, mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE_SABOTATE, byte.MinValue, 0, PortaSeriale);

            // The non-short-circuit & only combines two codes that are already known; no read is
            // skipped either way.
            if (ret1 == 0 & ret2 == 0)
            {
                // Builds a 32-bit value little-endian from bytes 0 to 3. When the top byte is 0x80
                // or more the int sum is negative, and the cast to uint in the default unchecked
                // context keeps the same bits, so bytes 01 00 00 80 give 0x80000001.
                _ram.DevScomparsi.Tapparella = (uint)(dati[0] + (dati[1] << 8) + (dati[2] << 16) + (dati[3] << 24));
                _ram.DevSabotati.Tapparella = (uint)(dati2[0] + (dati2[1] << 8) + (dati2[2] << 16) + (dati2[3] << 24));
            }
            else
            {
                MessaggioErrore(ret1, 0);
                return false;
            }

            return true;
        }



        /// <summary>
        /// Reads the four-byte presence mask for tapparelle from the eep_disp_presenti area into
        /// DevPresenti.Tapparella. The field is left unchanged when read_d_d fails.
        /// </summary>
        public Boolean LeggiTapparelleConfigurate(ref general.Tag_RAM_Globale _ram)
        {
            byte ret1 = byte.MaxValue;
            byte[] buff = new byte[mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI];
            byte[] dati = new byte[mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI];
            Int32 LocalIndirizzo;

            if (PortaSeriale == byte.MaxValue)
                return false;

            LocalIndirizzo = mappaRam.eep_disp_presenti + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI + mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI + mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI + mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI
                             + mappaRam.MAX_NUM_STRUCT_SL_PRESENTI + mappaRam.MAX_NUM_STRUCT_SENSORIBUS_PRESENTI + mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI + mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI;

            ret1 = read_d_d(buff, mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI, LocalIndirizzo, mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI, byte.MaxValue, 0, PortaSeriale);

            if (ret1 == 0)
            {
                // The counter is a byte, so this copy ends only while
                // MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI stays below 256.
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI; i++)
                    dati[i] = buff[i];

                // ToUInt32 reads dati[0..3] in the machine byte order and needs at least four
                // bytes. On a little-endian host it gives the same result as the shift-and-add
                // used in LeggiTapparelleScomparse.
                _ram.DevPresenti.Tapparella = BitConverter.ToUInt32(dati, 0);
            }
            else
            {
                MessaggioErrore(ret1, 0);
                return false;
            }

            return true;
        }



        /// <summary>
        /// Inverse of LeggiTapparelleConfigurate. It serialises DevPresenti.Tapparella and writes
        /// it at the same eight-group offset in the eep_disp_presenti area. _ram is passed by value
        /// because this method only reads it.
        /// </summary>
        public Boolean ScriviTapparelleConfigurate(general.Tag_RAM_Globale _ram)
        {
            byte ret1 = byte.MaxValue;
            Int32 LocalIndirizzo;

            if (PortaSeriale == byte.MaxValue)
                return false;

            LocalIndirizzo = mappaRam.eep_disp_presenti + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI + mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI + mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI + mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI
                             + mappaRam.MAX_NUM_STRUCT_SL_PRESENTI + mappaRam.MAX_NUM_STRUCT_SENSORIBUS_PRESENTI + mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI + mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI;

            byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI];
            byte[] localbuff = new byte[mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI];

            // GetBytes returns four bytes for a uint in machine order, so the copy loop stays
            // inside localbuff only while MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI is at most
            // four. On a little-endian host 0x00000105 becomes 05 01 00 00.
            localbuff = BitConverter.GetBytes(_ram.DevPresenti.Tapparella);
            for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI; i++)
                buffer[i] = localbuff[i];

            ret1 = write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI, LocalIndirizzo, mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI, byte.MaxValue, 0, PortaSeriale);

            if (ret1 == 0)
                return true;
            else
            {
                // Write failure, reported with 1 as the second argument, as in ScriviLedSirena.
                MessaggioErrore(ret1, 1);
                return false;
            }
        }

        /// <summary>
        /// Loads tapparelle timings, impulse count and option flags from the block at exf_prg_tapp,
        /// one MAX_NUM_DATI_TAPPARELLA-byte slot per entry. Bytes 0-3 hold tempo_salita, 4-7
        /// tempo_discesa, 8-11 tempo_aggiunto_up_dw and 12-15 tempo_impulso_veneziana, all
        /// little-endian. Byte 16 holds num_impulsi_veneziana and bytes 18-19 a 16-bit option word;
        /// byte 17 is not read.
        /// </summary>
        public Boolean LeggiTapparelle(ref general.Tag_RAM_Globale _ram, Int32 quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte errore = byte.MaxValue;
            UInt16 Options = 0;
            UInt32 vMemoriaT1 = 0;
            UInt32 vMemoriaT2 = 0;
            UInt32 vMemoriaT3;
            UInt32 vMemoriaT4 = 0;

            if (PortaSeriale == byte.MaxValue)
                return false;

            if (quale == ushort.MaxValue)
            {
                byte[] vMemoria = new byte[mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE];

                pb1.Visible = true;
                pb1.Minimum = 0;
                // The bar runs from 1 to MAX_NUM_TAPPARELLA+1. It starts at 1 before the read and
                // steps once per entry unpacked.
                pb1.Maximum = general.MAX_NUM_TAPPARELLA+1;
                pb1.Value = 1;

                // The buffer must hold MAX_NUM_TAPPARELLA slots of MAX_NUM_DATI_TAPPARELLA bytes
                // for the loop indexes to stay in range.
                errore = read_d_d(vMemoria, mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE, mappaRam.exf_prg_tapp, mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE, byte.MaxValue, 0, PortaSeriale);
                if (errore == 0)
                {
                    for (Int32 count = 0; count < general.MAX_NUM_TAPPARELLA; count++)
                    {
                        // count * MAX_NUM_DATI_TAPPARELLA is the start of this entry's slot, and
                        // the four shifted bytes form a little-endian value, so 0x10, 0x27, 0, 0
                        // give 10000.
                        vMemoriaT1 = (uint)(vMemoria[count * general.MAX_NUM_DATI_TAPPARELLA + 0] + (vMemoria[count * general.MAX_NUM_DATI_TAPPARELLA + 1] << 8) + (vMemoria[count * general.MAX_NUM_DATI_TAPPARELLA + 2] << 16) + (vMemoria[count * general.MAX_NUM_DATI_TAPPARELLA + 3] << 24));
                        // In the bulk path a value of 0xFFFFFFFF, all four bytes 0xFF, leaves the
                        // existing field in _ram unchanged. The single-entry path below copies the
                        // value whatever it is.
                        if (vMemoriaT1 != uint.MaxValue)
                        {
                            _ram.tapparelle[count].tempo_salita = vMemoriaT1;
                        }
                        vMemoriaT2 = (uint)(vMemoria[count * general.MAX_NUM_DATI_TAPPARELLA + 4] + (vMemoria[count * general.MAX_NUM_DATI_TAPPARELLA + 5] << 8) + (vMemoria[count * general.MAX_NUM_DATI_TAPPARELLA + 6] << 16) + (vMemoria[count * general.MAX_NUM_DATI_TAPPARELLA + 7] << 24));
                        if (vMemoriaT2 != uint.MaxValue)
                        {
                            _ram.tapparelle[count].tempo_discesa = vMemoriaT2;
                        }
                        vMemoriaT3 = (uint)(vMemoria[count * general.MAX_NUM_DATI_TAPPARELLA + 8] + (vMemoria[count * general.MAX_NUM_DATI_TAPPARELLA + 9] << 8) + (vMemoria[count * general.MAX_NUM_DATI_TAPPARELLA + 10] << 16) + (vMemoria[count * general.MAX_NUM_DATI_TAPPARELLA + 11] << 24));
                        if (vMemoriaT3 != uint.MaxValue)
                        {
                            _ram.tapparelle[count].tempo_aggiunto_up_dw = vMemoriaT3;
                        }
                        vMemoriaT4 = (uint)(vMemoria[count * general.MAX_NUM_DATI_TAPPARELLA + 12] + (vMemoria[count * general.MAX_NUM_DATI_TAPPARELLA + 13] << 8) + (vMemoria[count * general.MAX_NUM_DATI_TAPPARELLA + 14] << 16) + (vMemoria[count * general.MAX_NUM_DATI_TAPPARELLA + 15] << 24));
                        if (vMemoriaT4 != uint.MaxValue)
                        {
                            _ram.tapparelle[count].tempo_impulso_veneziana = vMemoriaT4;
                        }
                        // num_impulsi_veneziana and the option flags are always overwritten; the
                        // 0xFFFFFFFF check applies only to the four timings.
                        _ram.tapparelle[count].num_impulsi_veneziana = vMemoria[count * general.MAX_NUM_DATI_TAPPARELLA + 16];

                        // The option word takes its low byte from offset 18 and its high byte from
                        // 19. Each flag takes the IsBitSet16 result for one bit position from 0 to
                        // 9. For example, bytes 0x21, 0x02 give 0x0221, which has bits 0, 5 and 9
                        // set, the positions read into funz_autonomo, funz_veneziana and
                        // funz_2_pulsante_rele.
                        Options = (UInt16)(vMemoria[count * general.MAX_NUM_DATI_TAPPARELLA + 18] + (vMemoria[count * general.MAX_NUM_DATI_TAPPARELLA + 19] << 8));

                        _ram.tapparelle[count].tapp_options.funz_autonomo = myLib.general.IsBitSet16(Options, 0);
                        _ram.tapparelle[count].tapp_options.funz_smart = myLib.general.IsBitSet16(Options, 1);
                        _ram.tapparelle[count].tapp_options.funz_singolo_pulsante = myLib.general.IsBitSet16(Options, 2);
                        _ram.tapparelle[count].tapp_options.funz_singolo_pulsante_long_press = myLib.general.IsBitSet16(Options, 3);
                        _ram.tapparelle[count].tapp_options.funz_senza_pulsanti = myLib.general.IsBitSet16(Options, 4);
                        _ram.tapparelle[count].tapp_options.funz_veneziana = myLib.general.IsBitSet16(Options, 5);
                        _ram.tapparelle[count].tapp_options.funz_1_interruttore_rele = myLib.general.IsBitSet16(Options, 6);
                        _ram.tapparelle[count].tapp_options.funz_2_interruttore_rele = myLib.general.IsBitSet16(Options, 7);
                        _ram.tapparelle[count].tapp_options.funz_1_pulsante_rele = myLib.general.IsBitSet16(Options, 8);
                        _ram.tapparelle[count].tapp_options.funz_2_pulsante_rele = myLib.general.IsBitSet16(Options, 9);
                        pb1.Value++;
                    }
                }
                else
                {
                    MessaggioErrore(errore, 0);
                    pb1.Visible = false;
                    return false;
                }

                pb1.Visible = false;

            }
            else
            {
                // Single entry. One slot is read from exf_prg_tapp + MAX_NUM_DATI_TAPPARELLA *
                // quale, so quale 2 starts two slot lengths past the base.
                byte[] vMemoria = new byte[general.MAX_NUM_DATI_TAPPARELLA];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                errore = read_d_d(vMemoria, general.MAX_NUM_DATI_TAPPARELLA, mappaRam.exf_prg_tapp + general.MAX_NUM_DATI_TAPPARELLA * quale, general.MAX_NUM_DATI_TAPPARELLA, byte.MaxValue, 0, PortaSeriale);

                // Set before the error check, so a failed read still shows step 1 until the bar is
                // hidden.
                pb1.Value = 1;

                if (errore == 0)
                {
                    // Same offsets as each bulk slot, read from the start of this one-slot buffer.
                    _ram.tapparelle[quale].tempo_salita = (uint)(vMemoria[0] + (vMemoria[1] << 8) + (vMemoria[2] << 16) + (vMemoria[3] << 24));
                    _ram.tapparelle[quale].tempo_discesa = (uint)(vMemoria[4] + (vMemoria[5] << 8) + (vMemoria[6] << 16) + (vMemoria[7] << 24));
                    _ram.tapparelle[quale].tempo_aggiunto_up_dw = (uint)(vMemoria[8] + (vMemoria[9] << 8) + (vMemoria[10] << 16) + (vMemoria[11] << 24));
                    _ram.tapparelle[quale].tempo_impulso_veneziana = (uint)(vMemoria[12] + (vMemoria[13] << 8) + (vMemoria[14] << 16) + (vMemoria[15] << 24));
                    _ram.tapparelle[quale].num_impulsi_veneziana = vMemoria[16];
                    Options = (UInt16)(vMemoria[18] + (vMemoria[19] << 8));
                    _ram.tapparelle[quale].tapp_options.funz_autonomo = myLib.general.IsBitSet16(Options, 0);
                    _ram.tapparelle[quale].tapp_options.funz_smart = myLib.general.IsBitSet16(Options, 1);
                    _ram.tapparelle[quale].tapp_options.funz_singolo_pulsante = myLib.general.IsBitSet16(Options, 2);
                    _ram.tapparelle[quale].tapp_options.funz_singolo_pulsante_long_press = myLib.general.IsBitSet16(Options, 3);
                    _ram.tapparelle[quale].tapp_options.funz_senza_pulsanti = myLib.general.IsBitSet16(Options, 4);
                    _ram.tapparelle[quale].tapp_options.funz_veneziana = myLib.general.IsBitSet16(Options, 5);
                    _ram.tapparelle[quale].tapp_options.funz_1_interruttore_rele = myLib.general.IsBitSet16(Options, 6);
                    _ram.tapparelle[quale].tapp_options.funz_2_interruttore_rele = myLib.general.IsBitSet16(Options, 7);
                    _ram.tapparelle[quale].tapp_options.funz_1_pulsante_rele = myLib.general.IsBitSet16(Options, 8);
                    _ram.tapparelle[quale].tapp_options.funz_2_pulsante_rele = myLib.general.IsBitSet16(Options, 9);
                    // The success branch completes and hides the bar here; the error branch hides
                    // it on its own before returning.
                    pb1.Value = 2;
                    pb1.Visible = false;
                }
                else
                {
                    MessaggioErrore(errore, 0);
                    pb1.Visible = false;
                    return false;
                }
            }

            // Reached only after a successful read on either path.
            return true;
        }
    }
}
