/*
 * Reads keyboard and temperature-sensor configuration from the control panel over the serial port
 * and decodes it into the RAM image passed by ref. Each reader first checks the port. It then
 * either fetches every record in one block read, when quale equals LEGGI_TUTTI, or fetches one
 * record at the base address plus quale times the record size. The reader unpacks the record's
 * little-endian fields into _ram.tastiere, _ram.sondetemperatura, domotic_out and
 * enable_tapparelle. The progress bar passed in is shown, advanced while records are decoded, and
 * hidden again on both success and failure. The two public wrappers pick a keyboard reader by
 * firmware prefix and then read the sensor records, which sit in the same memory region directly
 * after the keyboard records.
 */
using System;
using myLib;

namespace Centrale6
{
    public partial class Comm
    {
        /// <summary>
        /// Fills _ram with keyboard data from three panel areas: the main keyboard records, the
        /// per-keyboard domotic output masks and the per-keyboard shutter-enable bytes. The domotic
        /// and shutter reads are attempted only after the main read returns 0. Decoding happens
        /// only when all three codes are 0, so _ram is never partly updated from a failed transfer.
        /// Returns false when the port is unset or any read fails, and true otherwise.
        /// </summary>
        public bool LeggiTastiere_40(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte indice;
            byte to_ret, to_ret1, to_ret2;

            // Each code starts at 0xff rather than 0, so a read that is skipped still counts as
            // failed in the combined success test below.
            to_ret = to_ret1 = to_ret2 = 0xff;

            // 0xff marks an unopened port; the method returns here before the progress bar is
            // touched and before _ram is changed.
            if (PortaSeriale == 0xff) return false;

            // LEGGI_TUTTI selects the bulk path; any other value is treated as a keyboard index
            // and used directly in address arithmetic and as an array index.
            if (quale == general.LEGGI_TUTTI)
            {
                // leggo i dati dalla centrale con la richiesta di tutte le tastiere (0xffff)
                byte[] buff_kd = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE];
                // The domotic area is laid out as one block of MAX_NUM_MASK_USCITE bytes per
                // keyboard, back to back, so keyboard k starts at k * MAX_NUM_MASK_USCITE.
                byte[] buff_kd_domotic = new byte[(general.MAX_NUM_TASTIERE) * (general.MAX_NUM_MASK_USCITE)];
                // Each keyboard gets MAX_NUM_TAPPARELLA / 8 + 1 bytes of shutter-enable bits. For
                // example, 20 shutters give 20 / 8 = 2, plus 1 = 3 bytes, which covers 24 bits.
                // When the count is an exact multiple of 8, one spare byte is included.
                byte[] buff_enable_tapparelle = new byte[(general.MAX_NUM_TASTIERE) * ((general.MAX_NUM_TAPPARELLA / 8) + 1)];

                // Inizializzo la progressbar
                pb1.Visible = true;
                pb1.Minimum = 0;
                // The bar counts keyboards, and the decode loop advances it by one per keyboard,
                // so it reaches Maximum exactly when the loop ends.
                pb1.Maximum = (int)general.MAX_NUM_TASTIERE;
                pb1.Value = 0;

                // read_d_d returns 0 on success as the checks here use it. The whole keyboard
                // region is fetched in one transfer starting at exf_prg_tastiere.
                to_ret = read_d_d(buff_kd, mappaRam.MAX_NUM_STRUCT_TASTIERE, mappaRam.exf_prg_tastiere, mappaRam.MAX_NUM_STRUCT_TASTIERE, 0xff, 0, PortaSeriale);
                // The two secondary reads run only if the main read succeeded; otherwise to_ret1
                // and to_ret2 keep 0xff.
                if (to_ret == 0)
                {
                    // Leggo dati domotica delle tastiere
                    to_ret1 = read_d_d(buff_kd_domotic, (general.MAX_NUM_TASTIERE) * (general.MAX_NUM_MASK_USCITE),
                                                        mappaRam.exf_tast_domotic, (general.MAX_NUM_TASTIERE) * (general.MAX_NUM_MASK_USCITE), 0xff, 0, PortaSeriale);
                    // Leggo dati enable tapparelle delle tastiere
                    to_ret2 = read_d_d(buff_enable_tapparelle, (general.MAX_NUM_TASTIERE) * ((general.MAX_NUM_TAPPARELLA / 8) + 1),
                                                        mappaRam.exf_enable_tapparelle, (general.MAX_NUM_TASTIERE) * ((general.MAX_NUM_TAPPARELLA / 8) + 1), 0xff, 0, PortaSeriale);
                }
                // When any read fails, the else branch reports only to_ret. If the main read
                // succeeded but a secondary read failed, the code shown to MessaggioErrore is 0.
                if ((to_ret == 0) && (to_ret1 == 0) && (to_ret2 == 0))
                {
                    // offset is relative to the current keyboard's record start, tastiera *
                    // MAX_NUM_DATI_TASTIERE, and is reset to 4 for each keyboard.
                    byte offset = 0;
                    for (byte tastiera = 0; tastiera < general.MAX_NUM_TASTIERE; tastiera++)
                    {
                        // uguaglio a quello che c'è nella centrale
                        _ram.tastiere[tastiera].aree = (uint)(buff_kd[(tastiera * general.MAX_NUM_DATI_TASTIERE)] +
                                ((uint)buff_kd[(tastiera * general.MAX_NUM_DATI_TASTIERE) + 1] << 8) +
                                ((uint)buff_kd[(tastiera * general.MAX_NUM_DATI_TASTIERE) + 2] << 16) +
                                ((uint)buff_kd[(tastiera * general.MAX_NUM_DATI_TASTIERE) + 3] << 24));
                        // Bytes 0..3 of a record hold aree as a little-endian 32-bit value.
                        // Function-key data begins at byte 4.
                        offset = 4;
                        // Each function key takes 5 bytes: tipo, one byte that is skipped,
                        // parametro (low byte then high byte) and opzioni. For the first key, tipo
                        // is at 4, parametro at 6..7 and opzioni at 8, and the next key starts at
                        // 9.
                        for (byte tasto = 0; tasto < general.MAX_NUM_F_TASTIERE; tasto++)
                        {
                            _ram.tastiere[tastiera].tasti_funzione[tasto].tipo = buff_kd[(tastiera * general.MAX_NUM_DATI_TASTIERE) + offset];
                            // Step over tipo plus the following byte, which is not decoded here,
                            // to land on parametro.
                            offset += 2;
                            _ram.tastiere[tastiera].tasti_funzione[tasto].parametro = (ushort)(buff_kd[(tastiera * (general.MAX_NUM_DATI_TASTIERE)) + offset] +
                                                                                    ((ushort)buff_kd[(tastiera * (general.MAX_NUM_DATI_TASTIERE)) + 1 + offset] << 8));
                            offset += 2;
                            _ram.tastiere[tastiera].tasti_funzione[tasto].opzioni.opzioni = buff_kd[(tastiera * general.MAX_NUM_DATI_TASTIERE) + offset];
                            offset++;
                        }
                        // After MAX_NUM_F_TASTIERE keys the flags byte sits at 4 + 5 *
                        // MAX_NUM_F_TASTIERE. The 8-byte sensor mask follows it at the next
                        // offset, assembled little-endian into a ulong.
                        _ram.tastiere[tastiera].flags = buff_kd[(tastiera * general.MAX_NUM_DATI_TASTIERE) + offset];
                        offset++;

                        // Carico le sonde termiche della tastiera
                        _ram.tastiere[tastiera].sonde_temperatura = (ulong)(buff_kd[(tastiera * general.MAX_NUM_DATI_TASTIERE) + offset]) +
                                                                ((ulong)buff_kd[(tastiera * general.MAX_NUM_DATI_TASTIERE) + offset + 1] << 8) +
                                                                ((ulong)buff_kd[(tastiera * general.MAX_NUM_DATI_TASTIERE) + offset + 2] << 16) +
                                                                ((ulong)buff_kd[(tastiera * general.MAX_NUM_DATI_TASTIERE) + offset + 3] << 24) +
                                                                ((ulong)buff_kd[(tastiera * general.MAX_NUM_DATI_TASTIERE) + offset + 4] << 32) +
                                                                ((ulong)buff_kd[(tastiera * general.MAX_NUM_DATI_TASTIERE) + offset + 5] << 40) +
                                                                ((ulong)buff_kd[(tastiera * general.MAX_NUM_DATI_TASTIERE) + offset + 6] << 48) +
                                                                ((ulong)buff_kd[(tastiera * general.MAX_NUM_DATI_TASTIERE) + offset + 7] << 56);
                        // The record is now decoded up to byte 13 + 5 * MAX_NUM_F_TASTIERE. Any
                        // remaining bytes up to MAX_NUM_DATI_TASTIERE are not read.
                        offset += 8;

                        // The keyboard type is queried separately, and only for keyboards whose
                        // bit is set in the present mask and clear in the disappeared mask. For
                        // other keyboards TipoTastiera keeps its previous value in _ram.
                        if ((general.IsBitSet32(_ram.DevPresenti.Tastiere, tastiera)) && (!general.IsBitSet32(_ram.DevScomparsi.Tastiere, tastiera)))
                        {
                            _ram.tastiere[tastiera].TipoTastiera = LeggiTipoTastiera(tastiera);
                        }
                        // This copies this keyboard's slice of the bulk domotic buffer; keyboard k
                        // uses bytes k * MAX_NUM_MASK_USCITE up to the next multiple.
                        for (indice = 0; indice < general.MAX_NUM_MASK_USCITE; indice++)
                            _ram.tastiere[tastiera].domotic_out[indice] = buff_kd_domotic[(tastiera * general.MAX_NUM_MASK_USCITE) + indice];

                        // Carico Data Logico Enable tapparelle
                        for (byte indiceTapparelle = 0; indiceTapparelle < ((general.MAX_NUM_TAPPARELLA / 8) + 1); indiceTapparelle++)
                            _ram.enable_tapparelle[tastiera].enable[indiceTapparelle] = buff_enable_tapparelle[tastiera * ((general.MAX_NUM_TAPPARELLA / 8) + 1) + indiceTapparelle];

                        // Visualizzo avanzamento sulla barra di stato
                        pb1.Value++;
                    }
                }
                else
                {
                    // The bar is hidden before returning, so the caller sees no leftover progress
                    // after a failure. _ram has not been modified on this path.
                    MessaggioErrore(to_ret, 0);
                    pb1.Visible = false;
                    return false;
                }
            }
            else
            {
                // leggo i dati dalla centrale
                byte[] buff_kd1 = new byte[(int)general.MAX_NUM_DATI_TASTIERE];
                // In the single-keyboard path each buffer holds exactly one keyboard's share of
                // its area, so the decoding below indexes from 0 without a per-keyboard base.
                byte[] buff_kd_domotic = new byte[(int)general.MAX_NUM_MASK_USCITE];
                byte[] buff_enable_tapparell = new byte[(general.MAX_NUM_TAPPARELLA / 8) + 1];
                // Inizializzo la progressbar
                pb1.Visible = true;
                pb1.Minimum = 0;
                // There are two steps: value 1 after the transfers and value 2 after decoding.
                pb1.Maximum = 2;
                pb1.Value = 0;

                // The record for keyboard quale starts at exf_prg_tastiere + MAX_NUM_DATI_TASTIERE
                // * quale. For example, with quale 2 it starts two records past the base.
                to_ret = read_d_d(buff_kd1, general.MAX_NUM_DATI_TASTIERE,
                                      mappaRam.exf_prg_tastiere + (general.MAX_NUM_DATI_TASTIERE * quale),
                                      general.MAX_NUM_DATI_TASTIERE, 0xff, 0, PortaSeriale);
                // As in the bulk path, the secondary areas are read only when the main record
                // arrived. Their addresses are offset by quale times their own per-keyboard size.
                if (to_ret == 0)
                {
                    // Leggo dati domotica delle tastiere
                    to_ret1 = read_d_d(buff_kd_domotic, (general.MAX_NUM_MASK_USCITE),
                                                        mappaRam.exf_tast_domotic + ((general.MAX_NUM_MASK_USCITE) * quale), (general.MAX_NUM_MASK_USCITE), 0xff, 0, PortaSeriale);
                    // Leggo dati enable tapparelle delle tastiere
                    to_ret2 = read_d_d(buff_enable_tapparell, ((general.MAX_NUM_TAPPARELLA / 8) + 1),
                                                        mappaRam.exf_enable_tapparelle + (((general.MAX_NUM_TAPPARELLA / 8) + 1) * quale), ((general.MAX_NUM_TAPPARELLA / 8) + 1), 0xff, 0, PortaSeriale);
                }
                // Visualizzo avanzamento sulla barra di stato
                pb1.Value = 1;
                // This branch checks to_ret, to_ret1 and to_ret2.
                if ((to_ret == 0) && (to_ret1 == 0) && (to_ret2 == 0))
                {
                    byte offset = 0;
                    // This uses the same record layout as the bulk path: aree in bytes 0..3, then
                    // 5 bytes per function key, flags, and the 8-byte sensor mask.
                    _ram.tastiere[quale].aree = (uint)(buff_kd1[0] +
                            ((uint)buff_kd1[1] << 8) +
                            ((uint)buff_kd1[2] << 16) +
                            ((uint)buff_kd1[3] << 24));
                    offset = 4;
                    for (byte tasto = 0; tasto < general.MAX_NUM_F_TASTIERE; tasto++)
                    {
                        _ram.tastiere[quale].tasti_funzione[tasto].tipo = buff_kd1[offset];
                        offset += 2;
                        _ram.tastiere[quale].tasti_funzione[tasto].parametro = (ushort)(buff_kd1[offset] +
                                                                                ((ushort)buff_kd1[1 + offset] << 8));
                        offset += 2;
                        _ram.tastiere[quale].tasti_funzione[tasto].opzioni.opzioni = buff_kd1[offset];
                        offset++;
                    }
                    // After the loop, offset points just past the last function key, at 4 + 5 *
                    // MAX_NUM_F_TASTIERE.
                    _ram.tastiere[quale].flags = buff_kd1[offset];
                    offset++;

                    // Carico le sonde termiche della tastiera
                    _ram.tastiere[quale].sonde_temperatura = (ulong)(buff_kd1[offset]) +
                                                            ((ulong)buff_kd1[offset + 1] << 8) +
                                                            ((ulong)buff_kd1[offset + 2] << 16) +
                                                            ((ulong)buff_kd1[offset + 3] << 24) +
                                                            ((ulong)buff_kd1[offset + 4] << 32) +
                                                            ((ulong)buff_kd1[offset + 5] << 40) +
                                                            ((ulong)buff_kd1[offset + 6] << 48) +
                                                            ((ulong)buff_kd1[offset + 7] << 56);
                    offset += 8;

                    // Unlike the bulk path, this test checks only the present mask, so the type is
                    // also queried for a keyboard marked as disappeared. Convert.ToByte throws
                    // OverflowException if quale is outside 0..255.
                    if ((general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(quale))))
                    {
                        _ram.tastiere[quale].TipoTastiera = LeggiTipoTastiera(Convert.ToByte(quale));
                    }
                    // buff_kd_domotic holds only this keyboard's masks, so the copy is index for
                    // index.
                    for (indice = 0; indice < general.MAX_NUM_MASK_USCITE; indice++)
                        _ram.tastiere[quale].domotic_out[indice] = buff_kd_domotic[indice];
                    // Carico Data Logico Enable tapparelle
                    for (byte indiceTapparelle = 0; indiceTapparelle < ((general.MAX_NUM_TAPPARELLA / 8) + 1); indiceTapparelle++)
                        _ram.enable_tapparelle[quale].enable[indiceTapparelle] = buff_enable_tapparell[indiceTapparelle];

                    // Visualizzo avanzamento sulla barra di stato
                    pb1.Value = 2;
                }
                else
                {
                    // The reported code is the main read's; a failure in a secondary read shows up
                    // here as code 0.
                    MessaggioErrore(to_ret, 0);
                    pb1.Visible = false;
                    return false;
                }
            }
            // Disabilito la progressbar
            pb1.Visible = false;
            return true;
        }

        /// <summary>
        /// Reads the temperature-sensor records into _ram.sondetemperatura. They share the keyboard
        /// record format and size but begin after MAX_NUM_TASTIERE_EVENTI keyboard records. Only
        /// the main record area is read: there are no domotic or shutter areas and no type query.
        /// Returns false when the port is unset or the read fails.
        /// </summary>
        public bool LeggiSondeTermiche(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte to_ret;

            // If the port is unset, the method returns before touching the progress bar, leaving
            // _ram unchanged.
            if (PortaSeriale == 0xff) return false;

            // quale is compared with the same LEGGI_TUTTI value used for keyboards. Otherwise it
            // indexes the sensor records, not the keyboards.
            if (quale == general.LEGGI_TUTTI)
            {
                // leggo i dati dalla centrale con la richiesta di tutte le tastiere (0xffff)
                byte[] buff_kd = new byte[mappaRam.MAX_NUM_STRUCT_SONDE];
                // Inizializzo la progressbar
                pb1.Visible = true;
                pb1.Minimum = 0;
                // The bar counts sensor records and is advanced once per record by the loop.
                pb1.Maximum = (int)general.MAX_NUM_SONDATERMICA_EVENTI;
                pb1.Value = 0;

                // The sensor base is exf_prg_tastiere + MAX_NUM_TASTIERE_EVENTI *
                // MAX_NUM_DATI_TASTIERE, the first byte after the keyboard records.
                // MAX_NUM_STRUCT_SONDE bytes are read from there in one transfer.
                to_ret = read_d_d(buff_kd, mappaRam.MAX_NUM_STRUCT_SONDE,
                                 mappaRam.exf_prg_tastiere + (general.MAX_NUM_TASTIERE_EVENTI * general.MAX_NUM_DATI_TASTIERE), mappaRam.MAX_NUM_STRUCT_SONDE, 0xff, 0, PortaSeriale);

                if (to_ret == 0)
                {
                    byte offset = 0;
                    // Each sensor record starts at sonda * MAX_NUM_DATI_TASTIERE within the buffer
                    // and is decoded with the keyboard layout.
                    for (byte sonda = 0; sonda < general.MAX_NUM_SONDATERMICA_EVENTI; sonda++)
                    {
                        // uguaglio a quello che c'è nella centrale
                        _ram.sondetemperatura[sonda].aree = (uint)(buff_kd[(sonda * general.MAX_NUM_DATI_TASTIERE)] +
                                ((uint)buff_kd[(sonda * general.MAX_NUM_DATI_TASTIERE) + 1] << 8) +
                                ((uint)buff_kd[(sonda * general.MAX_NUM_DATI_TASTIERE) + 2] << 16) +
                                ((uint)buff_kd[(sonda * general.MAX_NUM_DATI_TASTIERE) + 3] << 24));
                        // Function-key data for a sensor record also starts at byte 4, after the
                        // 32-bit aree value.
                        offset = 4;
                        for (byte tasto = 0; tasto < general.MAX_NUM_F_TASTIERE; tasto++)
                        {
                            _ram.sondetemperatura[sonda].tasti_funzione[tasto].tipo = buff_kd[(sonda * general.MAX_NUM_DATI_TASTIERE) + offset];
                            offset += 2;
                            _ram.sondetemperatura[sonda].tasti_funzione[tasto].parametro = (ushort)(buff_kd[(sonda * (general.MAX_NUM_DATI_TASTIERE)) + offset] +
                                                                                    ((ushort)buff_kd[(sonda * (general.MAX_NUM_DATI_TASTIERE)) + 1 + offset] << 8));
                            offset += 2;
                            _ram.sondetemperatura[sonda].tasti_funzione[tasto].opzioni.opzioni = buff_kd[(sonda * general.MAX_NUM_DATI_TASTIERE) + offset];
                            offset++;
                        }
                        // flags follows the function keys, and the 8-byte sonde_temperatura mask
                        // follows flags. The bulk loop does not advance offset after the mask
                        // because offset is reset to 4 for the next record.
                        _ram.sondetemperatura[sonda].flags = buff_kd[(sonda * general.MAX_NUM_DATI_TASTIERE) + offset];
                        offset++;

                        // Carico le sonde termiche della tastiera
                        _ram.sondetemperatura[sonda].sonde_temperatura = (ulong)(buff_kd[(sonda * general.MAX_NUM_DATI_TASTIERE) + offset]) +
                                                                ((ulong)buff_kd[(sonda * general.MAX_NUM_DATI_TASTIERE) + offset + 1] << 8) +
                                                                ((ulong)buff_kd[(sonda * general.MAX_NUM_DATI_TASTIERE) + offset + 2] << 16) +
                                                                ((ulong)buff_kd[(sonda * general.MAX_NUM_DATI_TASTIERE) + offset + 3] << 24) +
                                                                ((ulong)buff_kd[(sonda * general.MAX_NUM_DATI_TASTIERE) + offset + 4] << 32) +
                                                                ((ulong)buff_kd[(sonda * general.MAX_NUM_DATI_TASTIERE) + offset + 5] << 40) +
                                                                ((ulong)buff_kd[(sonda * general.MAX_NUM_DATI_TASTIERE) + offset + 6] << 48) +
                                                                ((ulong)buff_kd[(sonda * general.MAX_NUM_DATI_TASTIERE) + offset + 7] << 56);

                        // Visualizzo avanzamento sulla barra di stato
                        pb1.Value++;
                    }
                }
                else
                {
                    // On failure _ram.sondetemperatura is untouched and the bar is hidden.
                    MessaggioErrore(to_ret, 0);
                    pb1.Visible = false;
                    return false;
                }
            }
            else
            {
                // leggo i dati dalla centrale
                byte[] buff_kd1 = new byte[(int)general.MAX_NUM_DATI_TASTIERE];

                // Inizializzo la progressbar
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // The address combines the sensor base with quale record sizes. For example, quale
                // 1 reads the second sensor record after the keyboard records.
                to_ret = read_d_d(buff_kd1, general.MAX_NUM_DATI_TASTIERE,
                                      mappaRam.exf_prg_tastiere + (general.MAX_NUM_TASTIERE_EVENTI * general.MAX_NUM_DATI_TASTIERE) + (general.MAX_NUM_DATI_TASTIERE * quale),
                                      general.MAX_NUM_DATI_TASTIERE, 0xff, 0, PortaSeriale);
                // Visualizzo avanzamento sulla barra di stato
                pb1.Value = 1;
                // Step 1 is set whether or not the read succeeded; step 2 is set only after a
                // successful decode.
                if (to_ret == 0)
                {
                    byte offset = 0;
                    // These are the same field positions as the bulk path, read from a buffer that
                    // holds just this one record.
                    _ram.sondetemperatura[quale].aree = (uint)(buff_kd1[0] +
                            ((uint)buff_kd1[1] << 8) +
                            ((uint)buff_kd1[2] << 16) +
                            ((uint)buff_kd1[3] << 24));
                    offset = 4;
                    for (byte tasto = 0; tasto < general.MAX_NUM_F_TASTIERE; tasto++)
                    {
                        _ram.sondetemperatura[quale].tasti_funzione[tasto].tipo = buff_kd1[offset];
                        offset += 2;
                        _ram.sondetemperatura[quale].tasti_funzione[tasto].parametro = (ushort)(buff_kd1[offset] +
                                                                                ((ushort)buff_kd1[1 + offset] << 8));
                        offset += 2;
                        _ram.sondetemperatura[quale].tasti_funzione[tasto].opzioni.opzioni = buff_kd1[offset];
                        offset++;
                    }
                    _ram.sondetemperatura[quale].flags = buff_kd1[offset];
                    offset++;

                    // Carico le sonde termiche della tastiera
                    _ram.sondetemperatura[quale].sonde_temperatura = (ulong)(buff_kd1[offset]) +
                                                            ((ulong)buff_kd1[offset + 1] << 8) +
                                                            ((ulong)buff_kd1[offset + 2] << 16) +
                                                            ((ulong)buff_kd1[offset + 3] << 24) +
                                                            ((ulong)buff_kd1[offset + 4] << 32) +
                                                            ((ulong)buff_kd1[offset + 5] << 40) +
                                                            ((ulong)buff_kd1[offset + 6] << 48) +
                                                            ((ulong)buff_kd1[offset + 7] << 56);
                    // offset ends just past the sensor mask. Nothing further in the record is
                    // decoded.
                    offset += 8;
                    // Visualizzo avanzamento sulla barra di stato
                    pb1.Value = 2;
                }
                else
                {
                    // The read's own code is passed on, and the bar is hidden before returning
                    // false.
                    MessaggioErrore(to_ret, 0);
                    pb1.Visible = false;
                    return false;
                }
            }
            // Disabilito la progressbar
            pb1.Visible = false;
            return true;
        }

        /// <summary>
        /// Reads keyboards and then sensor records for the same quale. The result reflects only the
        /// keyboard read; the sensor read's return value is not kept. Because the two readers run
        /// one after the other, the progress bar is shown, reset and hidden twice.
        /// </summary>
        public bool LeggiTastiere(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            bool to_ret;

            // Versione Firmware
            string v_firmtemp = _cliente.Firmware.Substring(0, 3);
            // Firmware must be at least three characters long, or Substring throws
            // ArgumentOutOfRangeException. Both branches make the same two calls, so the prefix
            // does not change the outcome.
            if ((v_firmtemp == "4.0") || (v_firmtemp == "5.0"))
            {
                // The keyboards are read first. LeggiSondeTermiche runs even when this returns
                // false.
                to_ret = LeggiTastiere_40(ref _ram, quale, ref pb1);
                LeggiSondeTermiche(ref _ram, quale, ref pb1);
            }
            else
            {
                to_ret = LeggiTastiere_40(ref _ram, quale, ref pb1);
                LeggiSondeTermiche(ref _ram, quale, ref pb1);
            }
            return (to_ret);
        }

        /// <summary>
        /// This is a keyboard reader with the same data layout and addresses as LeggiTastiere_40.
        /// It differs in its error handling: the success test covers the main record code only
        /// through the first check, and a later failure is reported with code 1. The shutter-enable
        /// read reuses to_ret, so its result replaces the main read's code before the combined
        /// check.
        /// </summary>
        public bool LeggiTastiere_No_Scomparse_40(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte to_ret, to_ret1;
            // Both codes start at 0xff, so a skipped secondary read still counts as a failure.
            to_ret = to_ret1 = 0xff;

            if (PortaSeriale == 0xff) return false;

            // LEGGI_TUTTI selects the bulk read of all keyboards. Any other value is a single
            // keyboard index.
            if (quale == general.LEGGI_TUTTI)
            {
                // leggo i dati dalla centrale con la richiesta di tutte le tastiere (0xffff)
                byte[] buff_kp = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE];
                byte[] buff_kp_domotic = new byte[(general.MAX_NUM_TASTIERE) * (general.MAX_NUM_MASK_USCITE)];

                byte[] buff_enable_tapparelle = new byte[(general.MAX_NUM_TASTIERE) * ((general.MAX_NUM_TAPPARELLA / 8) + 1)];
                // Inizializzo la progressbar
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = (int)general.MAX_NUM_TASTIERE;
                pb1.Value = 0;

                // All keyboard records are fetched from exf_prg_tastiere in one transfer. If this
                // fails, the outer else reports this read's code.
                to_ret = read_d_d(buff_kp, mappaRam.MAX_NUM_STRUCT_TASTIERE, mappaRam.exf_prg_tastiere, mappaRam.MAX_NUM_STRUCT_TASTIERE, 0xff, 0, PortaSeriale);
                // The domotic read goes to to_ret1, and the shutter-enable read then overwrites
                // to_ret. The following test therefore checks the domotic and shutter-enable
                // reads.
                if (to_ret == 0)
                {
                    to_ret1 = read_d_d(buff_kp_domotic, (general.MAX_NUM_TASTIERE) * (general.MAX_NUM_MASK_USCITE),
                                                           mappaRam.exf_tast_domotic, (general.MAX_NUM_TASTIERE) * (general.MAX_NUM_MASK_USCITE), 0xff, 0, PortaSeriale);
                    // Leggo dati enable tapparelle delle tastiere
                    to_ret = read_d_d(buff_enable_tapparelle, (general.MAX_NUM_TASTIERE) * ((general.MAX_NUM_TAPPARELLA / 8) + 1),
                                                        mappaRam.exf_enable_tapparelle, (general.MAX_NUM_TASTIERE) * ((general.MAX_NUM_TAPPARELLA / 8) + 1), 0xff, 0, PortaSeriale);
                    // Decoding happens only when both codes are 0; otherwise _ram is left as it
                    // was and code 1 is reported.
                    if ((to_ret == 0) && (to_ret1 == 0))
                    {
                        byte offset = 0;
                        // The per-keyboard decoding is the same as in LeggiTastiere_40: aree,
                        // 5-byte function keys, flags, the 8-byte sensor mask, domotic masks and
                        // shutter-enable bytes.
                        for (byte tastiera = 0; tastiera < general.MAX_NUM_TASTIERE; tastiera++)
                        {
                            // uguaglio a quello che c'è nella centrale
                            _ram.tastiere[tastiera].aree = (uint)(buff_kp[(tastiera * general.MAX_NUM_DATI_TASTIERE)] +
                                    ((uint)buff_kp[(tastiera * general.MAX_NUM_DATI_TASTIERE) + 1] << 8) +
                                    ((uint)buff_kp[(tastiera * general.MAX_NUM_DATI_TASTIERE) + 2] << 16) +
                                    ((uint)buff_kp[(tastiera * general.MAX_NUM_DATI_TASTIERE) + 3] << 24));
                            offset = 4;
                            for (byte tasto = 0; tasto < general.MAX_NUM_F_TASTIERE; tasto++)
                            {
                                _ram.tastiere[tastiera].tasti_funzione[tasto].tipo = buff_kp[(tastiera * general.MAX_NUM_DATI_TASTIERE) + offset];
                                offset += 2;
                                _ram.tastiere[tastiera].tasti_funzione[tasto].parametro = (ushort)(buff_kp[(tastiera * (general.MAX_NUM_DATI_TASTIERE)) + offset] +
                                                                                        ((ushort)buff_kp[(tastiera * (general.MAX_NUM_DATI_TASTIERE)) + 1 + offset] << 8));
                                offset += 2;
                                _ram.tastiere[tastiera].tasti_funzione[tasto].opzioni.opzioni = buff_kp[(tastiera * general.MAX_NUM_DATI_TASTIERE) + offset];
                                offset++;
                            }
                            _ram.tastiere[tastiera].flags = buff_kp[(tastiera * general.MAX_NUM_DATI_TASTIERE) + offset];
                            offset++;

                            // Carico le sonde termiche della tastiera
                            _ram.tastiere[tastiera].sonde_temperatura = (ulong)(buff_kp[(tastiera * general.MAX_NUM_DATI_TASTIERE) + offset]) +
                                                                    ((ulong)buff_kp[(tastiera * general.MAX_NUM_DATI_TASTIERE) + offset + 1] << 8) +
                                                                    ((ulong)buff_kp[(tastiera * general.MAX_NUM_DATI_TASTIERE) + offset + 2] << 16) +
                                                                    ((ulong)buff_kp[(tastiera * general.MAX_NUM_DATI_TASTIERE) + offset + 3] << 24) +
                                                                    ((ulong)buff_kp[(tastiera * general.MAX_NUM_DATI_TASTIERE) + offset + 4] << 32) +
                                                                    ((ulong)buff_kp[(tastiera * general.MAX_NUM_DATI_TASTIERE) + offset + 5] << 40) +
                                                                    ((ulong)buff_kp[(tastiera * general.MAX_NUM_DATI_TASTIERE) + offset + 6] << 48) +
                                                                    ((ulong)buff_kp[(tastiera * general.MAX_NUM_DATI_TASTIERE) + offset + 7] << 56);
                            offset += 8;

                            // As in the bulk path of LeggiTastiere_40, the type is queried only
                            // for keyboards that are present and not marked as disappeared.
                            if ((general.IsBitSet32(_ram.DevPresenti.Tastiere, tastiera)) && (!general.IsBitSet32(_ram.DevScomparsi.Tastiere, tastiera)))
                            {
                                _ram.tastiere[tastiera].TipoTastiera = LeggiTipoTastiera(tastiera);
                            }
                            for (byte indice = 0; indice < general.MAX_NUM_MASK_USCITE; indice++)
                                _ram.tastiere[tastiera].domotic_out[indice] = buff_kp_domotic[(tastiera * general.MAX_NUM_MASK_USCITE) + indice];

                            // Carico Data Logico Enable tapparelle
                            for (byte indiceTapparelle = 0; indiceTapparelle < ((general.MAX_NUM_TAPPARELLA / 8) + 1); indiceTapparelle++)
                                _ram.enable_tapparelle[tastiera].enable[indiceTapparelle] = buff_enable_tapparelle[tastiera * ((general.MAX_NUM_TAPPARELLA / 8) + 1) + indiceTapparelle];

                            // Visualizzo avanzamento sulla barra di stato
                            pb1.Value++;
                        }
                    }
                    else
                    {
                        // A fixed code of 1 is reported here instead of the failing read's own
                        // return value.
                        MessaggioErrore(1, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    // This branch is reached only when the main record read failed, and that
                    // read's code is shown.
                    MessaggioErrore(to_ret, 0);
                    pb1.Visible = false;
                    return false;
                }
            }
            else
            {
                // leggo i dati dalla centrale
                byte[] buff_kp1 = new byte[(int)general.MAX_NUM_DATI_TASTIERE];
                // These buffers are sized for one keyboard: MAX_NUM_MASK_USCITE domotic bytes and
                // MAX_NUM_TAPPARELLA / 8 + 1 shutter-enable bytes.
                byte[] buff_kp_domotic = new byte[(int)general.MAX_NUM_MASK_USCITE];
                byte[] buff_enable_tapparelle = new byte[(general.MAX_NUM_TAPPARELLA / 8) + 1];
                // Inizializzo la progressbar
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // The record is read at exf_prg_tastiere + MAX_NUM_DATI_TASTIERE * quale, the same
                // address as in LeggiTastiere_40.
                to_ret = read_d_d(buff_kp1, general.MAX_NUM_DATI_TASTIERE,
                                      mappaRam.exf_prg_tastiere + (general.MAX_NUM_DATI_TASTIERE * quale), general.MAX_NUM_DATI_TASTIERE, 0xff, 0, PortaSeriale);
                // Here step 1 is reached only after the main record arrives, unlike
                // LeggiTastiere_40, which sets it after all transfers regardless of their result.
                if (to_ret == 0)
                {
                    // Visualizzo avanzamento sulla barra di stato
                    pb1.Value = 1;
                    // Leggo dati domotica delle tastiere
                    to_ret1 = read_d_d(buff_kp_domotic, general.MAX_NUM_MASK_USCITE,
                                                        mappaRam.exf_tast_domotic + (general.MAX_NUM_MASK_USCITE * quale), general.MAX_NUM_MASK_USCITE, 0xff, 0, PortaSeriale);
                    // Leggo dati enable tapparelle delle tastiere
                    to_ret = read_d_d(buff_enable_tapparelle, (general.MAX_NUM_TAPPARELLA / 8) + 1,
                                                        mappaRam.exf_enable_tapparelle + (((general.MAX_NUM_TAPPARELLA / 8) + 1) * quale), ((general.MAX_NUM_TAPPARELLA / 8) + 1), 0xff, 0, PortaSeriale);
                    // to_ret now holds the shutter-enable read's code, because the main read
                    // already succeeded to reach this point.
                    if ((to_ret == 0) && (to_ret1 == 0))
                    {
                        byte offset = 0;
                        _ram.tastiere[quale].aree = (uint)(buff_kp1[0] +
                                ((uint)buff_kp1[1] << 8) +
                                ((uint)buff_kp1[2] << 16) +
                                ((uint)buff_kp1[3] << 24));
                        offset = 4;
                        for (byte tasto = 0; tasto < general.MAX_NUM_F_TASTIERE; tasto++)
                        {
                            _ram.tastiere[quale].tasti_funzione[tasto].tipo = buff_kp1[offset];
                            offset += 2;
                            _ram.tastiere[quale].tasti_funzione[tasto].parametro = (ushort)(buff_kp1[offset] +
                                                                                    ((ushort)buff_kp1[1 + offset] << 8));
                            offset += 2;
                            _ram.tastiere[quale].tasti_funzione[tasto].opzioni.opzioni = buff_kp1[offset];
                            offset++;
                        }
                        _ram.tastiere[quale].flags = buff_kp1[offset];
                        offset++;

                        // Carico le sonde termiche della tastiera
                        _ram.tastiere[quale].sonde_temperatura = (ulong)(buff_kp1[offset]) +
                                                                ((ulong)buff_kp1[offset + 1] << 8) +
                                                                ((ulong)buff_kp1[offset + 2] << 16) +
                                                                ((ulong)buff_kp1[offset + 3] << 24) +
                                                                ((ulong)buff_kp1[offset + 4] << 32) +
                                                                ((ulong)buff_kp1[offset + 5] << 40) +
                                                                ((ulong)buff_kp1[offset + 6] << 48) +
                                                                ((ulong)buff_kp1[offset + 7] << 56);
                        offset += 8;
                        // Only the present mask is checked for a single keyboard. Convert.ToByte
                        // throws OverflowException for quale outside 0..255.
                        if ((general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(quale))))
                        {
                            _ram.tastiere[quale].TipoTastiera = LeggiTipoTastiera(Convert.ToByte(quale));
                        }
                        for (byte indice = 0; indice < general.MAX_NUM_MASK_USCITE; indice++)
                            _ram.tastiere[quale].domotic_out[indice] = buff_kp_domotic[indice];
                        // Carico Data Logico Enable tapparelle
                        for (byte indiceTapparelle = 0; indiceTapparelle < ((general.MAX_NUM_TAPPARELLA / 8) + 1); indiceTapparelle++)
                            _ram.enable_tapparelle[quale].enable[indiceTapparelle] = buff_enable_tapparelle[indiceTapparelle];

                        // Visualizzo avanzamento sulla barra di stato
                        pb1.Value = 2;
                    }
                    else
                    {
                        // A fixed code of 1 is reported for a failed domotic or shutter-enable
                        // read. _ram keeps its earlier keyboard data.
                        MessaggioErrore(1, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    // The main record read failed, so its code is passed on and no secondary read
                    // was attempted.
                    MessaggioErrore(to_ret, 0);
                    pb1.Visible = false;
                    return false;
                }
            }
            // Disabilito la progressbar
            pb1.Visible = false;
            return true;
        }

        /// <summary>
        /// Reads keyboards with LeggiTastiere_No_Scomparse_40 and then the sensor records, and
        /// returns true only if both reads succeed. Both calls run even when the first fails.
        /// </summary>
        public bool LeggiTastiere_No_Scomparse(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            bool to_ret, to_ret1;

            // Versione Firmware
            string v_firmtemp = _cliente.Firmware.Substring(0, 3);
            // Firmware must have at least three characters for Substring. Both branches make the
            // same calls, so the prefix does not change what is read.
            if ((v_firmtemp == "4.0") || (v_firmtemp == "5.0"))
            {
                // The keyboard reader hides the progress bar on return. LeggiSondeTermiche then
                // shows it again with its own range.
                to_ret = LeggiTastiere_No_Scomparse_40(ref _ram, quale, ref pb1);
                to_ret1 = LeggiSondeTermiche(ref _ram, quale, ref pb1);
            }
            else
            {
                to_ret = LeggiTastiere_No_Scomparse_40(ref _ram, quale, ref pb1);
                to_ret1 = LeggiSondeTermiche(ref _ram, quale, ref pb1);
            }

            // The result is the logical AND of the two results, so a sensor-read failure also
            // makes the call return false.
            return (to_ret && to_ret1);
        }
    }
}
