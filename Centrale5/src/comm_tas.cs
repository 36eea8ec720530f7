/*
 * Keypad configuration is copied between the in-memory global RAM image `_ram` and the control
 * panel, through `read_d_d` and `write_d_d` on the port held in `PortaSeriale`. Each keypad has a
 * fixed-size record in the `exf_prg_tastiere` area and a separate block of output masks in
 * `exf_tast_domotic`. The 3.0 layout also carries a 64-bit probe field in each record and a
 * per-keypad shutter-enable block in `exf_enable_tapparelle`. `LeggiTastiere_No_Scomparse` picks
 * the 1.0/2.0 or the 3.0 reader from the first three characters of the firmware string; the
 * writers are separate per layout. Every method either handles all keypads at once (`LEGGI_TUTTI`)
 * or one keypad by index, and drives `pb1` while it works.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Net.Sockets;
using globaldef;
using myLib;


namespace Centrale5
{
    public partial class Comm
    {
        #region INGRESSI / TASTIERE
        /// <summary>
        /// Reads keypad records and output masks in the 1.0/2.0 layout and decodes them into
        /// `_ram.tastiere`. Returns false when no port is set or a read fails, and true once every
        /// requested keypad has been decoded.
        /// </summary>
        public bool LeggiTastiere_No_Scomparse_10_20(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            // Legge la struttura delle tastiere dalla centrale
            byte res_domo = 0xFF;

            // 0xFF in `PortaSeriale` means no port; returning here leaves both `_ram` and the
            // progress bar untouched.
            if (PortaSeriale == 0xFF) return false;

            // `LEGGI_TUTTI` transfers every keypad in one block per area. Any other value is used
            // directly as a keypad index and as an address offset, so it must lie in
            // 0..MAX_NUM_TASTIERE-1.
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] temp = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE];
                byte[] domotic_out_tast = new byte[general.MAX_NUM_TASTIERE * general.MAX_NUM_MASK_USCITE];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = general.MAX_NUM_TASTIERE;
                pb1.Value = 0;
                // A result of 0 means success. The mask read is attempted only after the
                // configuration read succeeded; otherwise `res_domo` stays 0xFF and the check
                // below fails.
                byte ris = read_d_d(temp, mappaRam.MAX_NUM_STRUCT_TASTIERE, mappaRam.exf_prg_tastiere, mappaRam.MAX_NUM_STRUCT_TASTIERE, 0xFF, 0, PortaSeriale);
                if (ris == 0)
                {
                    res_domo = read_d_d(domotic_out_tast, general.MAX_NUM_TASTIERE * general.MAX_NUM_MASK_USCITE, mappaRam.exf_tast_domotic, general.MAX_NUM_TASTIERE * general.MAX_NUM_MASK_USCITE, 0xFF, 0, PortaSeriale);
                }
                // Decoding starts only after both reads succeeded, so on failure `_ram` keeps its
                // previous contents.
                if (ris == 0 && res_domo == 0)
                {
                    byte index = 0;
                    for (byte c = 0; c < general.MAX_NUM_TASTIERE; c++)
                    {

                        // Record c starts at c * MAX_NUM_DATI_TASTIERE, and its first four bytes
                        // form the area mask in little-endian order. For example, bytes 01 00 00
                        // 80 give 0x80000001.
                        _ram.tastiere[c].aree = (UInt32)(temp[c * general.MAX_NUM_DATI_TASTIERE]) + (UInt32)(((UInt32)(temp[c * general.MAX_NUM_DATI_TASTIERE + 1])) << 8) + (UInt32)(((UInt32)(temp[c * general.MAX_NUM_DATI_TASTIERE + 2])) << 16) + (UInt32)(((UInt32)(temp[c * general.MAX_NUM_DATI_TASTIERE + 3])) << 24);
                        // Each function key then takes five bytes: type, one byte skipped here
                        // (the writers send it as 0), a little-endian 16-bit parameter and an
                        // options byte.
                        index = 4;
                        for (byte f = 0; f < general.MAX_NUM_F_TASTIERE; f++)
                        {
                            _ram.tastiere[c].tasti_funzione[f].tipo = temp[c * general.MAX_NUM_DATI_TASTIERE + index];
                            index += 2;
                            // Low byte first: bytes 0x34 then 0x12 give a parameter of 0x1234.
                            _ram.tastiere[c].tasti_funzione[f].parametro = (UInt16)(temp[c * general.MAX_NUM_DATI_TASTIERE + index] + (((UInt16)temp[(c * general.MAX_NUM_DATI_TASTIERE) + 1 + index]) << 8));
                            index += 2;
                            _ram.tastiere[c].tasti_funzione[f].opzioni.opzioni = temp[c * general.MAX_NUM_DATI_TASTIERE + index];
                            index += 1;
                        }
                        // After the last key, `index` points at the flags byte, the last field
                        // this layout decodes.
                        _ram.tastiere[c].flags = temp[c * general.MAX_NUM_DATI_TASTIERE + index];
                        
                        // verifico se presente
                        if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, c) && !myLib.general.IsBitSet32(_ram.DevScomparsi.Tastiere, c))
                        {
                            // The keypad type is refreshed only when the keypad's bit is set in
                            // `DevPresenti` and clear in `DevScomparsi`; otherwise the stored type
                            // is kept.
                            _ram.tastiere[c].TipoTastiera = LeggiTipoTastiera(c);
                        }
                        
                        // Masks sit in their own area, `MAX_NUM_MASK_USCITE` bytes per keypad in
                        // keypad order, so keypad c starts at c * MAX_NUM_MASK_USCITE.
                        for (byte x = 0; x < general.MAX_NUM_MASK_USCITE; x++)
                        {
                            _ram.tastiere[c].domotic_out[x] = domotic_out_tast[c * general.MAX_NUM_MASK_USCITE + x];
                        }
                        // The bar's maximum is the keypad count, so it advances one step per
                        // decoded keypad.
                        pb1.Value++;
                    }
                }
                else
                {
                    // Any failed read is reported with the fixed pair (1, 0), whichever of the two
                    // reads failed.
                    MessaggioErrore(1, 0);
                    pb1.Visible = false;
                    return false;
                }
            }
            else
            {
                // Single-keypad path: buffers hold one record and one mask block, and the panel
                // addresses are offset by `quale` times their size.
                byte[] temp = new byte[general.MAX_NUM_DATI_TASTIERE];
                byte[] domotic_out_tast = new byte[general.MAX_NUM_MASK_USCITE];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                byte ris = read_d_d(temp, general.MAX_NUM_DATI_TASTIERE, mappaRam.exf_prg_tastiere + (general.MAX_NUM_DATI_TASTIERE * quale), general.MAX_NUM_DATI_TASTIERE, 0xFF, 0, PortaSeriale);
                if (ris == 0)
                {
                    res_domo = read_d_d(domotic_out_tast, general.MAX_NUM_MASK_USCITE, mappaRam.exf_tast_domotic + (general.MAX_NUM_MASK_USCITE * quale), general.MAX_NUM_MASK_USCITE, 0xFF, 0, PortaSeriale);
                }
                // The bar moves to 1 whether or not the reads succeeded.
                pb1.Value = 1;
                byte index = 0;
                if (ris == 0 && res_domo == 0)
                {
                    _ram.tastiere[quale].aree = (UInt32)(temp[0]) + (UInt32)(((UInt32)(temp[1])) << 8) + (UInt32)(((UInt32)(temp[2])) << 16) + (UInt32)(((UInt32)(temp[3])) << 24);
                    index = 4;
                    for (byte f = 0; f < general.MAX_NUM_F_TASTIERE; f++)
                    {
                        _ram.tastiere[quale].tasti_funzione[f].tipo = temp[index];
                        index += 2;
                        _ram.tastiere[quale].tasti_funzione[f].parametro = (UInt16)(temp[index] + (((UInt16)temp[1 + index]) << 8));
                        index += 2;
                        _ram.tastiere[quale].tasti_funzione[f].opzioni.opzioni = temp[index];
                        index += 1;
                    }
                    _ram.tastiere[quale].flags = temp[index];
                    

                    // verifico se presente
                    if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(quale)))
                    {
                        _ram.tastiere[quale].TipoTastiera = LeggiTipoTastiera((byte)quale);
                    }

                    for (byte x = 0; x < general.MAX_NUM_MASK_USCITE; x++)
                    {
                        _ram.tastiere[quale].domotic_out[x] = domotic_out_tast[x];
                    }
                    pb1.Value = 2;
                }
                else
                {
                    MessaggioErrore(1, 0);
                    pb1.Visible = false;
                    return false;
                }
            }
            // Reached only on success; both failure branches have already hidden the bar and
            // returned false.
            pb1.Visible = false;
            return true;
        }
        /// <summary>
        /// Reads keypads in the 3.0 layout. It follows the same steps as the 1.0/2.0 reader, but
        /// each record also carries an 8-byte probe field, and a third area holds per-keypad
        /// shutter-enable bytes that go into `_ram.enable_tapparelle`.
        /// </summary>
        public bool LeggiTastiere_No_Scomparse_30(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            // Legge la struttura delle tastiere dalla centrale
            byte res_prg = 0xFF, res_domo = 0xFF, res_enable_tapparelle = 0xFF;

            if (PortaSeriale == 0xFF) return false;

            if (quale == general.LEGGI_TUTTI)
            {
                byte[] temp = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE];
                byte[] domotic_out_tast = new byte[general.MAX_NUM_TASTIERE * general.MAX_NUM_MASK_USCITE];
                // Each keypad owns MAX_NUM_TAPPARELLA / 8 + 1 shutter bytes, using integer
                // division. For example, a value of 16 gives 3 bytes and 20 also gives 3, so the
                // block always has room for every bit.
                byte[] enable_tapparelle = new byte[general.MAX_NUM_TASTIERE * (general.MAX_NUM_TAPPARELLA / 8 + 1)];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = general.MAX_NUM_TASTIERE;
                pb1.Value = 0;

                res_prg = read_d_d(temp, mappaRam.MAX_NUM_STRUCT_TASTIERE, mappaRam.exf_prg_tastiere, mappaRam.MAX_NUM_STRUCT_TASTIERE, 0xFF, 0, PortaSeriale);
                if (res_prg == 0)
                {
                    // Both extra reads run only after the configuration read succeeded. The
                    // shutter read is still attempted when the mask read failed; the combined
                    // check below catches either failure.
                    res_domo = read_d_d(domotic_out_tast, general.MAX_NUM_TASTIERE * general.MAX_NUM_MASK_USCITE, mappaRam.exf_tast_domotic, general.MAX_NUM_TASTIERE * general.MAX_NUM_MASK_USCITE, 0xFF, 0, PortaSeriale);
                    res_enable_tapparelle = read_d_d(enable_tapparelle, general.MAX_NUM_TASTIERE * (general.MAX_NUM_TAPPARELLA / 8 + 1), mappaRam.exf_enable_tapparelle, general.MAX_NUM_TASTIERE * (general.MAX_NUM_TAPPARELLA / 8 + 1), 0xFF, 0, PortaSeriale);
                }
                if (res_prg == 0 && res_domo == 0 && res_enable_tapparelle == 0)
                {
                    byte index = 0;
                    for (byte c = 0; c < general.MAX_NUM_TASTIERE; c++)
                    {

                        _ram.tastiere[c].aree = (UInt32)(temp[c * general.MAX_NUM_DATI_TASTIERE]) + (UInt32)(((UInt32)(temp[c * general.MAX_NUM_DATI_TASTIERE + 1])) << 8) + (UInt32)(((UInt32)(temp[c * general.MAX_NUM_DATI_TASTIERE + 2])) << 16) + (UInt32)(((UInt32)(temp[c * general.MAX_NUM_DATI_TASTIERE + 3])) << 24);
                        index = 4;
                        for (byte f = 0; f < general.MAX_NUM_F_TASTIERE; f++)
                        {
                            _ram.tastiere[c].tasti_funzione[f].tipo = temp[c * general.MAX_NUM_DATI_TASTIERE + index];
                            index += 2;
                            _ram.tastiere[c].tasti_funzione[f].parametro = (UInt16)(temp[c * general.MAX_NUM_DATI_TASTIERE + index] + (((UInt16)temp[(c * general.MAX_NUM_DATI_TASTIERE) + 1 + index]) << 8));
                            index += 2;
                            _ram.tastiere[c].tasti_funzione[f].opzioni.opzioni = temp[c * general.MAX_NUM_DATI_TASTIERE + index];
                            index += 1;
                        }
                        _ram.tastiere[c].flags = temp[c * general.MAX_NUM_DATI_TASTIERE + index];
                        // The extra step past flags is needed here because the probe field follows
                        // it directly.
                        index++;
                        // Eight bytes are assembled low-first: byte index+0 lands in bits 0–7 and
                        // byte index+7 in bits 56–63.
                        _ram.tastiere[c].sonde_temperatura =
                            (UInt64)temp[c * general.MAX_NUM_DATI_TASTIERE + index] +
                            (((UInt64)(temp[c * general.MAX_NUM_DATI_TASTIERE + index + 1])) << 8) +
                            (((UInt64)(temp[c * general.MAX_NUM_DATI_TASTIERE + index + 2])) << 16) +
                            (((UInt64)(temp[c * general.MAX_NUM_DATI_TASTIERE + index + 3])) << 24) +
                            (((UInt64)(temp[c * general.MAX_NUM_DATI_TASTIERE + index + 4])) << 32) +
                            (((UInt64)(temp[c * general.MAX_NUM_DATI_TASTIERE + index + 5])) << 40) +
                            (((UInt64)(temp[c * general.MAX_NUM_DATI_TASTIERE + index + 6])) << 48) +
                            (((UInt64)(temp[c * general.MAX_NUM_DATI_TASTIERE + index + 7])) << 56);
                        index += 8;

                        // verifico se presente
                        if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, c) && !myLib.general.IsBitSet32(_ram.DevScomparsi.Tastiere, c))
                        {
                            _ram.tastiere[c].TipoTastiera = LeggiTipoTastiera(c);
                        }

                        for (byte x = 0; x < general.MAX_NUM_MASK_USCITE; x++)
                        {
                            _ram.tastiere[c].domotic_out[x] = domotic_out_tast[c * general.MAX_NUM_MASK_USCITE + x];
                        }
                        // Shutter bytes go to the separate `_ram.enable_tapparelle[c]` array,
                        // using the same per-keypad stride as the buffer.
                        for (byte x = 0; x < (general.MAX_NUM_TAPPARELLA / 8) + 1; x++)
                        {
                            _ram.enable_tapparelle[c].enable[x] = enable_tapparelle[c * ((general.MAX_NUM_TAPPARELLA / 8) + 1) + x];
                        }
                        pb1.Value++;
                    }
                }
                else
                {
                    // The error code passed is the configuration read's own result when that read
                    // failed. Otherwise it is 1, for a failed mask or shutter read.
                    MessaggioErrore(res_prg == 0 ? (byte)1 : res_prg, 0);
                    pb1.Visible = false;
                    return false;
                }
            }
            else
            {
                byte[] temp = new byte[general.MAX_NUM_DATI_TASTIERE];
                byte[] domotic_out_tast = new byte[general.MAX_NUM_MASK_USCITE];
                byte[] enable_tapparelle = new byte[general.MAX_NUM_TAPPARELLA / 8 + 1];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                res_prg = read_d_d(temp, general.MAX_NUM_DATI_TASTIERE, mappaRam.exf_prg_tastiere + (general.MAX_NUM_DATI_TASTIERE * quale), general.MAX_NUM_DATI_TASTIERE, 0xFF, 0, PortaSeriale);
                if (res_prg == 0)
                {
                    res_domo = read_d_d(domotic_out_tast, general.MAX_NUM_MASK_USCITE, mappaRam.exf_tast_domotic + (general.MAX_NUM_MASK_USCITE * quale), general.MAX_NUM_MASK_USCITE, 0xFF, 0, PortaSeriale);
                    res_enable_tapparelle = read_d_d(enable_tapparelle, general.MAX_NUM_TAPPARELLA / 8 + 1, mappaRam.exf_enable_tapparelle + ((general.MAX_NUM_TAPPARELLA / 8 + 1) * quale), general.MAX_NUM_TAPPARELLA / 8 + 1, 0xFF, 0, PortaSeriale);
                    // Here the bar reaches 1 only when the configuration read succeeded.
                    pb1.Value = 1;
                }
                byte index = 0;
                if (res_prg == 0 && res_domo == 0 && res_enable_tapparelle == 0)
                {
                    _ram.tastiere[quale].aree = (UInt32)(temp[0]) + (((UInt32)(temp[1])) << 8) + (((UInt32)(temp[2])) << 16) + (((UInt32)(temp[3])) << 24);
                    index = 4;
                    for (byte f = 0; f < general.MAX_NUM_F_TASTIERE; f++)
                    {
                        _ram.tastiere[quale].tasti_funzione[f].tipo = temp[index];
                        index += 2;
                        _ram.tastiere[quale].tasti_funzione[f].parametro = (UInt16)(temp[index] + (((UInt16)temp[1 + index]) << 8));
                        index += 2;
                        _ram.tastiere[quale].tasti_funzione[f].opzioni.opzioni = temp[index];
                        index += 1;
                    }
                    _ram.tastiere[quale].flags = temp[index];
                    index++;
                    _ram.tastiere[quale].sonde_temperatura =
                            (UInt64)temp[index] +
                            (((UInt64)(temp[index + 1])) << 8) +
                            (((UInt64)(temp[index + 2])) << 16) +
                            (((UInt64)(temp[index + 3])) << 24) +
                            (((UInt64)(temp[index + 4])) << 32) +
                            (((UInt64)(temp[index + 5])) << 40) +
                            (((UInt64)(temp[index + 6])) << 48) +
                            (((UInt64)(temp[index + 7])) << 56);
                    index += 8;
                    
                    // verifico se presente
                    if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(quale)))
                    {
                        _ram.tastiere[quale].TipoTastiera = LeggiTipoTastiera((byte)quale);
                    }

                    for (byte x = 0; x < general.MAX_NUM_MASK_USCITE; x++)
                    {
                        _ram.tastiere[quale].domotic_out[x] = domotic_out_tast[x];
                    }
                    for (byte x = 0; x < (general.MAX_NUM_TAPPARELLA / 8) + 1; x++)
                    {
                        _ram.enable_tapparelle[quale].enable[x] = enable_tapparelle[x];
                    }
                    pb1.Value = 2;
                }
                else
                {
                    MessaggioErrore(res_prg == 0 ? (byte)1 : res_prg, 0);
                    pb1.Visible = false;
                    return false;
                }
            }
            pb1.Visible = false;
            return true;
        }
        /// <summary>
        /// Chooses the reader from the firmware prefix. For 3.0 and later it also reads the
        /// temperature probes through `LeggiSondeTermiche`, and it reports success only when every
        /// call it made succeeded.
        /// </summary>
        public bool LeggiTastiere_No_Scomparse(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            // `ok2` starts true, so the 1.0/2.0 branch, which makes a single call, is judged by
            // `ok1` alone.
            bool ok1, ok2 = true;

            // Only the first three characters choose the layout. For example, "3.1.7" matches
            // "3.1", and any prefix not listed falls to the default, which uses the 3.0 reader.
            switch (_cliente.Firmware.Substring(0,3))
            {
                case "1.0":
                case "2.0":
                    ok1 = LeggiTastiere_No_Scomparse_10_20(ref _ram, quale, ref pb1);
                    break;
                case "3.0":
                case "3.1":
                case "4.0":
                case "5.0":
                    ok1 = LeggiTastiere_No_Scomparse_30(ref _ram, quale, ref pb1);
                    // Probes are read even when the keypad read failed; the two results are
                    // combined only in the return.
                    ok2 = LeggiSondeTermiche(ref _ram, quale, ref pb1);

                    break;
                default:
                    ok1 = LeggiTastiere_No_Scomparse_30(ref _ram, quale, ref pb1);
                    ok2 = LeggiSondeTermiche(ref _ram, quale, ref pb1);
                    break;
            }
            return (ok1 && ok2);
        }
        /// <summary>
        /// Encodes `_ram.tastiere` into the 1.0/2.0 record layout, which mirrors the reader, and
        /// writes the records and output masks to the panel. It returns false when no port is set
        /// or either write fails.
        /// </summary>
        public bool ScriviTastiere_10_20(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            // Scrive la struttura delle tastiere nella centrale
            byte res_domo = 0xFF;

            if (PortaSeriale == 0xFF) return false;


            // `LEGGI_TUTTI` selects the block write of every keypad here too; any other value is a
            // single keypad index.
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] temp = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE];
                byte[] domotic_out_tast = new byte[general.MAX_NUM_TASTIERE * general.MAX_NUM_MASK_USCITE];

                // Costruisco l'array da trasmettere alla centrale
                pb1.Visible = true;
                pb1.Minimum = 0;
                // With a maximum of 2, the bar marks buffer built (1) and writes done (2), not
                // per-keypad progress.
                pb1.Maximum = 2;
                pb1.Value = 0;

                for (byte c = 0; c < general.MAX_NUM_TASTIERE; c++)
                {
                    // `index` restarts at 0 for every keypad and is an offset within that keypad's
                    // record.
                    byte index = 0;
                    // The area mask is split low byte first. For example, 0x80000001 becomes bytes
                    // 01 00 00 80, which the reader puts back together unchanged.
                    temp[c * general.MAX_NUM_DATI_TASTIERE] = (byte)(_ram.tastiere[c].aree & 0x000000FF);
                    index += 1;
                    temp[c * general.MAX_NUM_DATI_TASTIERE + index] = (byte)((_ram.tastiere[c].aree & 0x0000FF00) >> 8);
                    index += 1;
                    temp[c * general.MAX_NUM_DATI_TASTIERE + index] = (byte)((_ram.tastiere[c].aree & 0x00FF0000) >> 16);
                    index += 1;
                    temp[c * general.MAX_NUM_DATI_TASTIERE + index] = (byte)((_ram.tastiere[c].aree & 0xFF000000) >> 24);
                    index += 1;

                    for (byte f = 0; f < general.MAX_NUM_F_TASTIERE; f++)
                    {
                        temp[c * general.MAX_NUM_DATI_TASTIERE + index] = (byte)(_ram.tastiere[c].tasti_funzione[f].tipo);
                        index += 1;
                        // The second byte of each key is always sent as 0; the readers skip it.
                        temp[c * general.MAX_NUM_DATI_TASTIERE + index] = 0;
                        index += 1;
                        temp[c * general.MAX_NUM_DATI_TASTIERE + index] = (byte)(_ram.tastiere[c].tasti_funzione[f].parametro);
                        index += 1;
                        temp[c * general.MAX_NUM_DATI_TASTIERE + index] = (byte)(_ram.tastiere[c].tasti_funzione[f].parametro >> 8);
                        index += 1;
                        temp[c * general.MAX_NUM_DATI_TASTIERE + index] = (byte)(_ram.tastiere[c].tasti_funzione[f].opzioni.opzioni);
                        index += 1;
                    }
                    // Any bytes of the record past flags keep the 0 they were allocated with.
                    temp[c * general.MAX_NUM_DATI_TASTIERE + index] = (byte)_ram.tastiere[c].flags;

                    for (byte x = 0; x < general.MAX_NUM_MASK_USCITE; x++)
                    {
                        domotic_out_tast[c * general.MAX_NUM_MASK_USCITE + x] = _ram.tastiere[c].domotic_out[x];
                    }

                };
                pb1.Value = 1;
                // Both writes run regardless of each other's result. Success needs both to return
                // 0, so a failure can leave one area updated on the panel and the other not.
                byte ris = write_d_d(temp, mappaRam.MAX_NUM_STRUCT_TASTIERE, mappaRam.exf_prg_tastiere, mappaRam.MAX_NUM_STRUCT_TASTIERE, 0xFF, 0, PortaSeriale);
                res_domo = write_d_d(domotic_out_tast, general.MAX_NUM_TASTIERE * general.MAX_NUM_MASK_USCITE, mappaRam.exf_tast_domotic, general.MAX_NUM_TASTIERE * general.MAX_NUM_MASK_USCITE, 0xFF, 0, PortaSeriale);
                pb1.Value = 2;
                pb1.Visible = false;
                if (ris == 0 && res_domo == 0) return (true);
                else
                {
                    // Write failures use the pair (1, 1), with no detail of which write failed.
                    MessaggioErrore(1, 1);
                    return (false);
                }
            }
            else
            {

                // Single-keypad path: same encoding, starting at offset 0 of a one-record buffer.
                byte[] temp = new byte[general.MAX_NUM_DATI_TASTIERE];
                byte[] domotic_out_tast = new byte[general.MAX_NUM_MASK_USCITE];

                // Costruisco l'array da trasmettere alla centrale
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                temp[0] = (byte)(_ram.tastiere[quale].aree & 0x000000FF);
                byte index = 0;
                index += 1;
                temp[index] = (byte)((_ram.tastiere[quale].aree & 0x0000FF00) >> 8);
                index += 1;
                temp[index] = (byte)((_ram.tastiere[quale].aree & 0x00FF0000) >> 16);
                index += 1;
                temp[index] = (byte)((_ram.tastiere[quale].aree & 0xFF000000) >> 24);
                index += 1;

                for (byte f = 0; f < general.MAX_NUM_F_TASTIERE; f++)
                {
                    temp[index] = (byte)(_ram.tastiere[quale].tasti_funzione[f].tipo);
                    index += 1;
                    temp[index] = 0;
                    index += 1;
                    temp[index] = (byte)(_ram.tastiere[quale].tasti_funzione[f].parametro);
                    index += 1;
                    temp[index] = (byte)(_ram.tastiere[quale].tasti_funzione[f].parametro >> 8);
                    index += 1;
                    temp[index] = (byte)(_ram.tastiere[quale].tasti_funzione[f].opzioni.opzioni);
                    index += 1;
                }
                temp[index] = (byte)_ram.tastiere[quale].flags;

                for (byte x = 0; x < general.MAX_NUM_MASK_USCITE; x++)
                {
                    domotic_out_tast[x] = _ram.tastiere[quale].domotic_out[x];
                }
                pb1.Value = 1;
                // Addresses are offset by `quale` times the record size and the mask-block size,
                // matching the single-keypad read.
                byte ris = write_d_d(temp, general.MAX_NUM_DATI_TASTIERE, mappaRam.exf_prg_tastiere + (general.MAX_NUM_DATI_TASTIERE * quale), general.MAX_NUM_DATI_TASTIERE, 0xFF, 0, PortaSeriale);
                res_domo = write_d_d(domotic_out_tast, general.MAX_NUM_MASK_USCITE, mappaRam.exf_tast_domotic + (general.MAX_NUM_MASK_USCITE * quale), general.MAX_NUM_MASK_USCITE, 0xFF, 0, PortaSeriale);
                pb1.Value = 2;
                pb1.Visible = false;
                if (ris == 0 && res_domo == 0) return (true);
                else
                {
                    MessaggioErrore(1, 1);
                    return (false);
                }
            }
        }
        /// <summary>
        /// Encodes `_ram` in the 3.0 layout, which adds the 8-byte probe field after flags, and
        /// writes records, output masks and shutter-enable bytes in three separate transfers.
        /// </summary>
        public bool ScriviTastiere_30(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            // Scrive la struttura delle tastiere nella centrale
            byte res_domo = 0xFF, res_enable_tapparelle = 0xFF;

            if (PortaSeriale == 0xFF) return false;


            if (quale == general.LEGGI_TUTTI)
            {
                byte[] temp = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE];
                byte[] domotic_out_tast = new byte[general.MAX_NUM_TASTIERE * general.MAX_NUM_MASK_USCITE];
                // The shutter buffer uses the same per-keypad stride as the reader,
                // MAX_NUM_TAPPARELLA / 8 + 1 bytes per keypad.
                byte[] enable_tapparelle = new byte[general.MAX_NUM_TASTIERE * (general.MAX_NUM_TAPPARELLA / 8 + 1)];
                // Costruisco l'array da trasmettere alla centrale
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                for (byte c = 0; c < general.MAX_NUM_TASTIERE; c++)
                {
                    byte index = 0;
                    temp[c * general.MAX_NUM_DATI_TASTIERE] = (byte)(_ram.tastiere[c].aree & 0x000000FF);
                    index += 1;
                    temp[c * general.MAX_NUM_DATI_TASTIERE + index] = (byte)((_ram.tastiere[c].aree & 0x0000FF00) >> 8);
                    index += 1;
                    temp[c * general.MAX_NUM_DATI_TASTIERE + index] = (byte)((_ram.tastiere[c].aree & 0x00FF0000) >> 16);
                    index += 1;
                    temp[c * general.MAX_NUM_DATI_TASTIERE + index] = (byte)((_ram.tastiere[c].aree & 0xFF000000) >> 24);
                    index += 1;

                    for (byte f = 0; f < general.MAX_NUM_F_TASTIERE; f++)
                    {
                        temp[c * general.MAX_NUM_DATI_TASTIERE + index] = (byte)(_ram.tastiere[c].tasti_funzione[f].tipo);
                        index += 1;
                        temp[c * general.MAX_NUM_DATI_TASTIERE + index] = 0;
                        index += 1;
                        temp[c * general.MAX_NUM_DATI_TASTIERE + index] = (byte)(_ram.tastiere[c].tasti_funzione[f].parametro);
                        index += 1;
                        temp[c * general.MAX_NUM_DATI_TASTIERE + index] = (byte)(_ram.tastiere[c].tasti_funzione[f].parametro >> 8);
                        index += 1;
                        temp[c * general.MAX_NUM_DATI_TASTIERE + index] = (byte)(_ram.tastiere[c].tasti_funzione[f].opzioni.opzioni);
                        index += 1;
                    }
                    temp[c * general.MAX_NUM_DATI_TASTIERE + index] = (byte)_ram.tastiere[c].flags;
                    // Flags is followed directly by the probe field, so the offset must move past
                    // it first.
                    index++;
                    // The cast keeps only bits 0–7. Each later mask-and-shift takes the next byte
                    // up, so the eight bytes leave low-first, mirroring the reader.
                    temp[c * general.MAX_NUM_DATI_TASTIERE + index] = (byte)(_ram.tastiere[c].sonde_temperatura);
                    index += 1;
                    temp[c * general.MAX_NUM_DATI_TASTIERE + index] = (byte)((_ram.tastiere[c].sonde_temperatura & 0x000000FF00) >> 8);
                    index += 1;
                    temp[c * general.MAX_NUM_DATI_TASTIERE + index] = (byte)((_ram.tastiere[c].sonde_temperatura & 0x0000FF0000) >> 16);
                    index += 1;
                    temp[c * general.MAX_NUM_DATI_TASTIERE + index] = (byte)((_ram.tastiere[c].sonde_temperatura & 0x00FF000000) >> 24);
                    index += 1;
                    // The masks are written as 64-bit literals, so no bit is lost before the
                    // shift. For example, a value of 0x0000000100000000 makes this byte 1.
                    temp[c * general.MAX_NUM_DATI_TASTIERE + index] = (byte)((_ram.tastiere[c].sonde_temperatura & 0xFF00000000) >> 32);
                    index += 1;
                    temp[c * general.MAX_NUM_DATI_TASTIERE + index] = (byte)((_ram.tastiere[c].sonde_temperatura & 0xFF0000000000) >> 40);
                    index += 1;
                    temp[c * general.MAX_NUM_DATI_TASTIERE + index] = (byte)((_ram.tastiere[c].sonde_temperatura & 0xFF000000000000) >> 48);
                    index += 1;
                    temp[c * general.MAX_NUM_DATI_TASTIERE + index] = (byte)((_ram.tastiere[c].sonde_temperatura & 0xFF00000000000000) >> 56);
                    index += 1;


                    for (byte x = 0; x < general.MAX_NUM_MASK_USCITE; x++)
                    {
                        domotic_out_tast[c * general.MAX_NUM_MASK_USCITE + x] = _ram.tastiere[c].domotic_out[x];
                    }
                    for (byte x = 0; x < (general.MAX_NUM_TAPPARELLA / 8) + 1; x++)
                    {
                        // Shutter bytes come from `_ram.enable_tapparelle`, which is separate from
                        // `tastiere`, and are packed into the same keypad order the reader
                        // expects.
                        enable_tapparelle[c * ((general.MAX_NUM_TAPPARELLA / 8) + 1) + x] = _ram.enable_tapparelle[c].enable[x];
                    }
                };
                pb1.Value = 1;
                // All three writes run whatever the earlier results were. Only all three returning
                // 0 counts as success, and any failure reports (1, 1).
                byte ris = write_d_d(temp, mappaRam.MAX_NUM_STRUCT_TASTIERE, mappaRam.exf_prg_tastiere, mappaRam.MAX_NUM_STRUCT_TASTIERE, 0xFF, 0, PortaSeriale);
                res_domo = write_d_d(domotic_out_tast, general.MAX_NUM_TASTIERE * general.MAX_NUM_MASK_USCITE, mappaRam.exf_tast_domotic, general.MAX_NUM_TASTIERE * general.MAX_NUM_MASK_USCITE, 0xFF, 0, PortaSeriale);
                res_enable_tapparelle = write_d_d(enable_tapparelle, general.MAX_NUM_TASTIERE * (general.MAX_NUM_TAPPARELLA / 8 + 1), mappaRam.exf_enable_tapparelle, general.MAX_NUM_TASTIERE * (general.MAX_NUM_TAPPARELLA / 8 + 1), 0xFF, 0, PortaSeriale);
    
                pb1.Value = 2;
                pb1.Visible = false;
                if (ris == 0 && res_domo == 0 && res_enable_tapparelle == 0) return (true);
                else
                {
                    MessaggioErrore(1, 1);
                    return (false);
                }
            }
            else
            {

                byte[] temp = new byte[general.MAX_NUM_DATI_TASTIERE];
                byte[] domotic_out_tast = new byte[general.MAX_NUM_MASK_USCITE];
                // One keypad's share of each area; the three panel addresses below are offset by
                // `quale` times each block size.
                byte[] enable_tapparelle = new byte[general.MAX_NUM_TAPPARELLA / 8 + 1];

                // Costruisco l'array da trasmettere alla centrale
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                byte index = 0;
                temp[0] = (byte)(_ram.tastiere[quale].aree & 0x000000FF);
                index += 1;
                temp[index] = (byte)((_ram.tastiere[quale].aree & 0x0000FF00) >> 8);
                index += 1;
                temp[index] = (byte)((_ram.tastiere[quale].aree & 0x00FF0000) >> 16);
                index += 1;
                temp[index] = (byte)((_ram.tastiere[quale].aree & 0xFF000000) >> 24);
                index += 1;

                for (byte f = 0; f < general.MAX_NUM_F_TASTIERE; f++)
                {
                    temp[index] = (byte)(_ram.tastiere[quale].tasti_funzione[f].tipo);
                    index += 1;
                    temp[index] = 0;
                    index += 1;
                    temp[index] = (byte)(_ram.tastiere[quale].tasti_funzione[f].parametro);
                    index += 1;
                    temp[index] = (byte)(_ram.tastiere[quale].tasti_funzione[f].parametro >> 8);
                    index += 1;
                    temp[index] = (byte)(_ram.tastiere[quale].tasti_funzione[f].opzioni.opzioni);
                    index += 1;
                }
                temp[index] = (byte)_ram.tastiere[quale].flags;
                index++;
                // Same low-first probe encoding as the all-keypad loop, but at offsets within the
                // single record.
                temp[index] = (byte)(_ram.tastiere[quale].sonde_temperatura);
                index += 1;
                temp[index] = (byte)((_ram.tastiere[quale].sonde_temperatura & 0x000000FF00) >> 8);
                index += 1;
                temp[index] = (byte)((_ram.tastiere[quale].sonde_temperatura & 0x0000FF0000) >> 16);
                index += 1;
                temp[index] = (byte)((_ram.tastiere[quale].sonde_temperatura & 0x00FF000000) >> 24);
                index += 1;
                temp[index] = (byte)((_ram.tastiere[quale].sonde_temperatura & 0xFF00000000) >> 32);
                index += 1;
                temp[index] = (byte)((_ram.tastiere[quale].sonde_temperatura & 0xFF0000000000) >> 40);
                index += 1;
                temp[index] = (byte)((_ram.tastiere[quale].sonde_temperatura & 0xFF000000000000) >> 48);
                index += 1;
                temp[index] = (byte)((_ram.tastiere[quale].sonde_temperatura & 0xFF00000000000000) >> 56);
                index += 1;

                for (byte x = 0; x < general.MAX_NUM_MASK_USCITE; x++)
                {
                    domotic_out_tast[x] = _ram.tastiere[quale].domotic_out[x];
                }
                for (byte x = 0; x < (general.MAX_NUM_TAPPARELLA / 8) + 1; x++)
                {
                    // Copies just this keypad's shutter bytes, MAX_NUM_TAPPARELLA / 8 + 1 of them.
                    enable_tapparelle[x] = _ram.enable_tapparelle[quale].enable[x];
                }
                pb1.Value = 1;
                byte ris = write_d_d(temp, general.MAX_NUM_DATI_TASTIERE, mappaRam.exf_prg_tastiere + (general.MAX_NUM_DATI_TASTIERE * quale), general.MAX_NUM_DATI_TASTIERE, 0xFF, 0, PortaSeriale);
                res_domo = write_d_d(domotic_out_tast, general.MAX_NUM_MASK_USCITE, mappaRam.exf_tast_domotic + (general.MAX_NUM_MASK_USCITE * quale), general.MAX_NUM_MASK_USCITE, 0xFF, 0, PortaSeriale);
                // Third transfer, at `exf_enable_tapparelle` plus `quale` times the per-keypad
                // shutter size. It runs even if the earlier writes failed.
                res_enable_tapparelle = write_d_d(enable_tapparelle, general.MAX_NUM_TAPPARELLA / 8 + 1, mappaRam.exf_enable_tapparelle + ((general.MAX_NUM_TAPPARELLA / 8 + 1) * quale), general.MAX_NUM_TAPPARELLA / 8 + 1, 0xFF, 0, PortaSeriale);
                pb1.Value = 2;
                pb1.Visible = false;
                if (ris == 0 && res_domo == 0 && res_enable_tapparelle == 0) return (true);
                else
                {
                    MessaggioErrore(1, 1);
                    return (false);
                }
            }
        }

        #endregion
    }
}
