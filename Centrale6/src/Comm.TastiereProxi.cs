/*
 * Moves keypad, temperature-probe and proximity-device settings between the in-memory image `_ram`
 * and the centrale's memory over the open serial port. Writers pack each record byte by byte,
 * lowest byte first, and send it with `write_d_d`; readers fetch raw bytes with `read_d_d` and
 * rebuild the fields. Each method either handles every record in one block (when `quale` equals
 * `general.LEGGI_TUTTI`) or one record at base address plus `quale` times the record size. A
 * transfer result of 0 means success; anything else goes to `MessaggioErrore` and makes the method
 * return false. `LeggiProxi` checks the device type only for devices marked present and not
 * missing, so `DevPresenti` and `DevScomparsi` should already be loaded.
 */
using System;
using System.Windows.Forms;
using myLib;

namespace Centrale6
{
    /// <summary>
    /// classe per la comunicazione dentro il programma
    /// 
    /// met.todi per la lettura/scrittura parametri dispositivi sulla centrale
    /// 
    /// </summary>
    public partial class Comm
    {
        /// <summary>
        /// Writes keypad settings in three blocks: the main keypad records, the per-keypad domotic
        /// output masks, and the per-keypad shutter enable bytes. With `quale` set to
        /// `general.LEGGI_TUTTI` it sends all keypads; otherwise it sends only record `quale`,
        /// which must be a valid index into `_ram.tastiere` and `_ram.enable_tapparelle`. It
        /// returns true only if all three writes return 0.
        /// </summary>
        public bool ScriviTastiere_40(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            // The three results start at 255, so a block that was never written does not count as
            // a success.
            Byte SposName = 255;
            Byte SposValue = 255;
            Byte SposTapparelle = 255;

            // 255 marks a serial port that is not open. In that case nothing is sent and the
            // progress bar is left untouched.
            if (PortaSeriale == 255)
                return false; // porta non aperta
            else
            {
                // Bulk path: all keypads are packed into contiguous buffers, so keypad ct starts
                // at ct times the record size in each buffer.
                if (quale == general.LEGGI_TUTTI)
                {

                    //tastiere
                    Byte[] BufferTastiere_40 = new Byte[mappaRam.MAX_NUM_STRUCT_TASTIERE];
                    // One byte per output mask per keypad, stored keypad after keypad.
                    Byte[] BufferDomoTastiere = new Byte[general.MAX_NUM_TASTIERE * general.MAX_NUM_MASK_USCITE];
                    // Each keypad gets MAX_NUM_TAPPARELLA/8+1 bytes, using integer division. For
                    // example, 16 shutters gives 16/8+1 = 3 bytes, and 10 shutters gives 1+1 = 2
                    // bytes.
                    Byte[] BufferTapparelle = new Byte[general.MAX_NUM_TASTIERE * (general.MAX_NUM_TAPPARELLA / 8 + 1)];

                    // The progress bar has three steps: 0 at start, 1 once the buffers are built,
                    // and 2 after the writes.
                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    pb1.Maximum = 2;
                    pb1.Value = 0;
                    // qt restarts at 0 for each keypad and counts bytes within the record. The
                    // absolute index is ct*MAX_NUM_DATI_TASTIERE+qt; for example, keypad 2, byte 5
                    // lands at 2*MAX_NUM_DATI_TASTIERE+5.
                    for (byte ct = 0; ct < general.MAX_NUM_TASTIERE; ct++)
                    {
                        Byte qt = 0;
                        // The 32-bit area mask goes in first as four bytes, least significant
                        // first, at record offsets 0 to 3.
                        BufferTastiere_40[ct * general.MAX_NUM_DATI_TASTIERE] = (Byte)(_ram.tastiere[ct].aree & 0xFF);
                        qt++;
                        BufferTastiere_40[(ct * general.MAX_NUM_DATI_TASTIERE) + qt] = (Byte)((_ram.tastiere[ct].aree & 0xFF00) >> 8);
                        qt++;
                        BufferTastiere_40[(ct * general.MAX_NUM_DATI_TASTIERE) + qt] = (Byte)((_ram.tastiere[ct].aree & 0xFF0000) >> 16);
                        qt++;
                        BufferTastiere_40[(ct * general.MAX_NUM_DATI_TASTIERE) + qt] = (Byte)((_ram.tastiere[ct].aree & 0xFF000000) >> 24);
                        qt++;
                        // Each function key takes five bytes: `tipo` truncated to one byte, a zero
                        // byte, `parametro` low then high byte, then the `opzioni` byte. Key dt
                        // therefore starts at offset 4+5*dt.
                        for (byte dt = 0; dt < general.MAX_NUM_F_TASTIERE; dt++)
                        {
                            BufferTastiere_40[(ct * general.MAX_NUM_DATI_TASTIERE) + qt] = (Byte)_ram.tastiere[ct].tasti_funzione[dt].tipo;
                            qt++;
                            // This byte is always written as 0, whatever the key's settings.
                            BufferTastiere_40[(ct * general.MAX_NUM_DATI_TASTIERE) + qt] = 0;
                            qt++;
                            BufferTastiere_40[(ct * general.MAX_NUM_DATI_TASTIERE) + qt] = (Byte)_ram.tastiere[ct].tasti_funzione[dt].parametro;
                            qt++;
                            BufferTastiere_40[(ct * general.MAX_NUM_DATI_TASTIERE) + qt] = (Byte)(_ram.tastiere[ct].tasti_funzione[dt].parametro >> 8);
                            qt++;
                            BufferTastiere_40[(ct * general.MAX_NUM_DATI_TASTIERE) + qt] = _ram.tastiere[ct].tasti_funzione[dt].opzioni.opzioni;
                            qt++;
                        }
                        // After the keys come the flags byte at offset 4+5*MAX_NUM_F_TASTIERE,
                        // then the eight bytes of `sonde_temperatura`.
                        BufferTastiere_40[(ct * general.MAX_NUM_DATI_TASTIERE) + qt] = _ram.tastiere[ct].flags;
                        qt++;
                        // The 64-bit `sonde_temperatura` value is split into eight bytes, lowest
                        // first, by masking each byte and shifting it down. For example, 0x0102
                        // yields 0x02, then 0x01, then six zero bytes.
                        BufferTastiere_40[(ct * general.MAX_NUM_DATI_TASTIERE) + qt] = (Byte)(_ram.tastiere[ct].sonde_temperatura & 0xFF);
                        qt++;
                        BufferTastiere_40[(ct * general.MAX_NUM_DATI_TASTIERE) + qt] = (Byte)((_ram.tastiere[ct].sonde_temperatura & 0xFF00) >> 8);
                        qt++;
                        BufferTastiere_40[(ct * general.MAX_NUM_DATI_TASTIERE) + qt] = (Byte)((_ram.tastiere[ct].sonde_temperatura & 0xFF0000) >> 16);
                        qt++;
                        BufferTastiere_40[(ct * general.MAX_NUM_DATI_TASTIERE) + qt] = (Byte)((_ram.tastiere[ct].sonde_temperatura & 0xFF000000) >> 24);
                        qt++;
                        BufferTastiere_40[(ct * general.MAX_NUM_DATI_TASTIERE) + qt] = (Byte)((_ram.tastiere[ct].sonde_temperatura & 0xFF00000000) >> 32);
                        qt++;
                        BufferTastiere_40[(ct * general.MAX_NUM_DATI_TASTIERE) + qt] = (Byte)((_ram.tastiere[ct].sonde_temperatura & 0xFF0000000000) >> 40);
                        qt++;
                        BufferTastiere_40[(ct * general.MAX_NUM_DATI_TASTIERE) + qt] = (Byte)((_ram.tastiere[ct].sonde_temperatura & 0xFF000000000000) >> 48);
                        qt++;
                        BufferTastiere_40[(ct * general.MAX_NUM_DATI_TASTIERE) + qt] = (Byte)((_ram.tastiere[ct].sonde_temperatura & 0xFF00000000000000) >> 56);
                        qt++;

                        // Copies the keypad's domotic output masks into its slice of the shared
                        // mask buffer.
                        for (byte mask = 0; mask < general.MAX_NUM_MASK_USCITE; mask++)
                        {
                            BufferDomoTastiere[ct * general.MAX_NUM_MASK_USCITE + mask] = _ram.tastiere[ct].domotic_out[mask];
                        }
                        // The shutter enable bytes come from `_ram.enable_tapparelle`, indexed by
                        // the same keypad number.
                        for (byte tap = 0; tap < (general.MAX_NUM_TAPPARELLA / 8 + 1); tap++)
                        {
                            BufferTapparelle[ct * (general.MAX_NUM_TAPPARELLA / 8 + 1) + tap] = _ram.enable_tapparelle[ct].enable[tap];
                        }
                    }

                    // All three writes run in sequence. A failure in one does not stop the next,
                    // so part of the data may already be written when the method returns false.
                    pb1.Value = 1;
                    // Writes the whole keypad block at `mappaRam.exf_prg_tastiere`. Its length is
                    // the size of the buffer, `mappaRam.MAX_NUM_STRUCT_TASTIERE`.
                    SposValue = write_d_d(BufferTastiere_40, mappaRam.MAX_NUM_STRUCT_TASTIERE, mappaRam.exf_prg_tastiere, mappaRam.MAX_NUM_STRUCT_TASTIERE, (Byte)255, 0, PortaSeriale);
                    SposName = write_d_d(BufferDomoTastiere, general.MAX_NUM_TASTIERE * general.MAX_NUM_MASK_USCITE, mappaRam.exf_tast_domotic, (general.MAX_NUM_TASTIERE * general.MAX_NUM_MASK_USCITE), (Byte)255, 0, PortaSeriale);
                    SposTapparelle = write_d_d(BufferTapparelle, general.MAX_NUM_TASTIERE * (general.MAX_NUM_TAPPARELLA / 8 + 1), mappaRam.exf_enable_tapparelle, (general.MAX_NUM_TASTIERE * (general.MAX_NUM_TAPPARELLA / 8 + 1)), (Byte)255, 0, PortaSeriale);

                    pb1.Value = 2;
                    pb1.Visible = false;
                    // Success needs all three results to be 0. Any failure is reported once with
                    // the fixed arguments (1, 1) rather than with the returned code.
                    if ((SposValue == 0) && (SposName == 0) && (SposTapparelle == 0))
                        return true;
                    else
                    {
                        // The progress bar has already been hidden at this point, so the error is
                        // shown without it.
                        MessaggioErrore(1, 1);
                        return false;
                    }
                }
                else
                {
                    //una tastiera
                    Byte[] BufferTastiere_40 = new Byte[general.MAX_NUM_DATI_TASTIERE];
                    // Single-keypad path: each buffer holds exactly one record. The byte layout is
                    // the same as in the bulk path, but offsets start at 0.
                    Byte[] BufferDomoTastiere = new Byte[general.MAX_NUM_MASK_USCITE];
                    Byte[] BufferTapparelle = new Byte[general.MAX_NUM_TAPPARELLA / 8 + 1];
                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    pb1.Maximum = 2;
                    pb1.Value = 0;
                    // Here qt is the absolute index into the one-record buffer, so the layout
                    // matches the bulk record byte for byte.
                    Byte qt = 0;
                    BufferTastiere_40[0] = (Byte)(_ram.tastiere[quale].aree & 0xFF);
                    qt++;
                    BufferTastiere_40[qt] = (Byte)((_ram.tastiere[quale].aree & 0xFF00) >> 8);
                    qt++;
                    BufferTastiere_40[qt] = (Byte)((_ram.tastiere[quale].aree & 0xFF0000) >> 16);
                    qt++;
                    BufferTastiere_40[qt] = (Byte)((_ram.tastiere[quale].aree & 0xFF000000) >> 24);
                    qt++;
                    // Same five bytes per function key as in the bulk path, including the fixed
                    // zero in the second byte.
                    for (byte dt = 0; dt < general.MAX_NUM_F_TASTIERE; dt++)
                    {
                        BufferTastiere_40[qt] = (Byte)_ram.tastiere[quale].tasti_funzione[dt].tipo;
                        qt++;
                        BufferTastiere_40[qt] = 0;
                        qt++;
                        BufferTastiere_40[qt] = (Byte)_ram.tastiere[quale].tasti_funzione[dt].parametro;
                        qt++;
                        BufferTastiere_40[qt] = (Byte)(_ram.tastiere[quale].tasti_funzione[dt].parametro >> 8);
                        qt++;
                        BufferTastiere_40[qt] = _ram.tastiere[quale].tasti_funzione[dt].opzioni.opzioni;
                        qt++;
                    }
                    BufferTastiere_40[qt] = _ram.tastiere[quale].flags;
                    qt++;
                    BufferTastiere_40[qt] = (Byte)(_ram.tastiere[quale].sonde_temperatura & 0xFF);
                    qt++;
                    BufferTastiere_40[qt] = (Byte)((_ram.tastiere[quale].sonde_temperatura & 0xFF00) >> 8);
                    qt++;
                    BufferTastiere_40[qt] = (Byte)((_ram.tastiere[quale].sonde_temperatura & 0xFF0000) >> 16);
                    qt++;
                    BufferTastiere_40[qt] = (Byte)((_ram.tastiere[quale].sonde_temperatura & 0xFF000000) >> 24);
                    qt++;
                    BufferTastiere_40[qt] = (Byte)((_ram.tastiere[quale].sonde_temperatura & 0xFF00000000) >> 32);
                    qt++;
                    BufferTastiere_40[qt] = (Byte)((_ram.tastiere[quale].sonde_temperatura & 0xFF0000000000) >> 40);
                    qt++;
                    BufferTastiere_40[qt] = (Byte)((_ram.tastiere[quale].sonde_temperatura & 0xFF000000000000) >> 48);
                    qt++;
                    BufferTastiere_40[qt] = (Byte)((_ram.tastiere[quale].sonde_temperatura & 0xFF00000000000000) >> 56);
                    qt++;

                    // Only this keypad's output masks are copied, with no keypad offset.
                    for (byte mask = 0; mask < general.MAX_NUM_MASK_USCITE; mask++)
                    {
                        BufferDomoTastiere[mask] = _ram.tastiere[quale].domotic_out[mask];
                    }
                    // MAX_NUM_TAPPARELLA/8+1 shutter bytes for keypad `quale`.
                    for( byte tap=0;tap<(general.MAX_NUM_TAPPARELLA/8+1);tap++)
                    {
                        BufferTapparelle[tap] = _ram.enable_tapparelle[quale].enable[tap];
                    }
                    pb1.Value = 1;
                    // The target address is the block base plus `quale` records. For example,
                    // `quale` 3 writes at exf_prg_tastiere + 3*MAX_NUM_DATI_TASTIERE, which is
                    // where the bulk write put keypad 3.
                    SposValue = write_d_d(BufferTastiere_40, general.MAX_NUM_DATI_TASTIERE, mappaRam.exf_prg_tastiere + (general.MAX_NUM_DATI_TASTIERE * quale), general.MAX_NUM_DATI_TASTIERE, (Byte)255, 0, PortaSeriale);
                    // The mask block is offset by `quale` times MAX_NUM_MASK_USCITE bytes,
                    // matching the bulk layout.
                    SposName = write_d_d(BufferDomoTastiere, general.MAX_NUM_MASK_USCITE, mappaRam.exf_tast_domotic + (general.MAX_NUM_MASK_USCITE * quale), general.MAX_NUM_MASK_USCITE, (Byte)255, 0, PortaSeriale);
                    // The shutter block is offset by `quale` times (MAX_NUM_TAPPARELLA/8+1) bytes.
                    SposTapparelle = write_d_d(BufferTapparelle, general.MAX_NUM_TAPPARELLA / 8 + 1, mappaRam.exf_enable_tapparelle + (general.MAX_NUM_TAPPARELLA / 8 + 1) * quale, (general.MAX_NUM_TAPPARELLA / 8 + 1), (Byte)255, 0, PortaSeriale);
                    pb1.Value = 2;
                    pb1.Visible = false;
                    // As in the bulk path, all three writes must return 0, and a failure is
                    // reported with (1, 1).
                    if ((SposValue == 0) && (SposName == 0) && (SposTapparelle == 0))
                        return true;
                    else
                    {
                        MessaggioErrore(1, 1);
                        return false;
                    }
                }
            }
        }
        
        /// <summary>
        /// Writes temperature-probe records. They use the same record layout and size as keypad
        /// records and sit in memory just after the keypad event records. With
        /// `general.LEGGI_TUTTI` it sends every probe in one block; otherwise it sends the single
        /// record `quale`.
        /// </summary>
        public bool ScriviSondeTermiche(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            Byte SposValue = 255;
            if (PortaSeriale == 255)
                return false; // porta non aperta
            else
            {
                // Bulk path: every probe record is packed into one buffer of
                // `mappaRam.MAX_NUM_STRUCT_SONDE` bytes.
                if (quale == general.LEGGI_TUTTI)
                {
                    //sonde termiche
                    Byte[] BufferSonde = new Byte[mappaRam.MAX_NUM_STRUCT_SONDE];
                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    pb1.Maximum = 2;
                    pb1.Value = 0;
                    // Loops over MAX_NUM_SONDATERMICA_EVENTI probes, spacing them by the keypad
                    // record size MAX_NUM_DATI_TASTIERE. Probe ct starts at
                    // ct*MAX_NUM_DATI_TASTIERE.
                    for (byte ct = 0; ct < general.MAX_NUM_SONDATERMICA_EVENTI; ct++)
                    {
                        Byte qt = 0;
                        // Field order matches the keypad writer: area mask, function-key groups of
                        // five bytes, flags, then the eight temperature-probe bytes, each value
                        // lowest byte first.
                        BufferSonde[ct * general.MAX_NUM_DATI_TASTIERE] = (Byte)(_ram.sondetemperatura[ct].aree & 0xFF);
                        qt++;
                        BufferSonde[(ct * general.MAX_NUM_DATI_TASTIERE) + qt] = (Byte)((_ram.sondetemperatura[ct].aree & 0xFF00) >> 8);
                        qt++;
                        BufferSonde[(ct * general.MAX_NUM_DATI_TASTIERE) + qt] = (Byte)((_ram.sondetemperatura[ct].aree & 0xFF0000) >> 16);
                        qt++;
                        BufferSonde[(ct * general.MAX_NUM_DATI_TASTIERE) + qt] = (Byte)((_ram.sondetemperatura[ct].aree & 0xFF000000) >> 24);
                        qt++;
                        for (byte dt = 0; dt < general.MAX_NUM_F_TASTIERE; dt++)
                        {
                            BufferSonde[(ct * general.MAX_NUM_DATI_TASTIERE) + qt] = (Byte)_ram.sondetemperatura[ct].tasti_funzione[dt].tipo;
                            qt++;
                            BufferSonde[(ct * general.MAX_NUM_DATI_TASTIERE) + qt] = 0;
                            qt++;
                            BufferSonde[(ct * general.MAX_NUM_DATI_TASTIERE) + qt] = (Byte)_ram.sondetemperatura[ct].tasti_funzione[dt].parametro;
                            qt++;
                            BufferSonde[(ct * general.MAX_NUM_DATI_TASTIERE) + qt] = (Byte)(_ram.sondetemperatura[ct].tasti_funzione[dt].parametro >> 8);
                            qt++;
                            BufferSonde[(ct * general.MAX_NUM_DATI_TASTIERE) + qt] = _ram.sondetemperatura[ct].tasti_funzione[dt].opzioni.opzioni;
                            qt++;
                        }
                        BufferSonde[(ct * general.MAX_NUM_DATI_TASTIERE) + qt] = _ram.sondetemperatura[ct].flags;
                        qt++;
                        BufferSonde[(ct * general.MAX_NUM_DATI_TASTIERE) + qt] = (Byte)(_ram.sondetemperatura[ct].sonde_temperatura & 0xFF);
                        qt++;
                        BufferSonde[(ct * general.MAX_NUM_DATI_TASTIERE) + qt] = (Byte)((_ram.sondetemperatura[ct].sonde_temperatura & 0xFF00) >> 8);
                        qt++;
                        BufferSonde[(ct * general.MAX_NUM_DATI_TASTIERE) + qt] = (Byte)((_ram.sondetemperatura[ct].sonde_temperatura & 0xFF0000) >> 16);
                        qt++;
                        BufferSonde[(ct * general.MAX_NUM_DATI_TASTIERE) + qt] = (Byte)((_ram.sondetemperatura[ct].sonde_temperatura & 0xFF000000) >> 24);
                        qt++;
                        BufferSonde[(ct * general.MAX_NUM_DATI_TASTIERE) + qt] = (Byte)((_ram.sondetemperatura[ct].sonde_temperatura & 0xFF00000000) >> 32);
                        qt++;
                        BufferSonde[(ct * general.MAX_NUM_DATI_TASTIERE) + qt] = (Byte)((_ram.sondetemperatura[ct].sonde_temperatura & 0xFF0000000000) >> 40);
                        qt++;
                        BufferSonde[(ct * general.MAX_NUM_DATI_TASTIERE) + qt] = (Byte)((_ram.sondetemperatura[ct].sonde_temperatura & 0xFF000000000000) >> 48);
                        qt++;
                        BufferSonde[(ct * general.MAX_NUM_DATI_TASTIERE) + qt] = (Byte)((_ram.sondetemperatura[ct].sonde_temperatura & 0xFF00000000000000) >> 56);
                        qt++;
                    }
                    pb1.Value = 1;
                    // The probe block starts right after MAX_NUM_TASTIERE_EVENTI keypad records:
                    // exf_prg_tastiere + MAX_NUM_TASTIERE_EVENTI*MAX_NUM_DATI_TASTIERE.
                    SposValue = write_d_d(BufferSonde, mappaRam.MAX_NUM_STRUCT_SONDE, (mappaRam.exf_prg_tastiere + (general.MAX_NUM_TASTIERE_EVENTI * general.MAX_NUM_DATI_TASTIERE)), mappaRam.MAX_NUM_STRUCT_SONDE, (Byte)255, 0, PortaSeriale);
                    pb1.Value = 2;
                    pb1.Visible = false;
                    if (SposValue == 0)
                        return true;
                    else
                    {
                        // Unlike the keypad writer, this passes the actual result code to
                        // `MessaggioErrore`.
                        MessaggioErrore(SposValue, 1);
                        return false;
                    }
                }
                else
                {
                    //una sonda
                    Byte[] BufferSonde = new Byte[general.MAX_NUM_DATI_TASTIERE];
                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    pb1.Maximum = 2;
                    pb1.Value = 0;
                    Byte qt = 0;
                    BufferSonde[0] = (Byte)(_ram.sondetemperatura[quale].aree & 0xFF);
                    qt++;
                    BufferSonde[qt] = (Byte)((_ram.sondetemperatura[quale].aree & 0xFF00) >> 8);
                    qt++;
                    BufferSonde[qt] = (Byte)((_ram.sondetemperatura[quale].aree & 0xFF0000) >> 16);
                    qt++;
                    BufferSonde[qt] = (Byte)((_ram.sondetemperatura[quale].aree & 0xFF000000) >> 24);
                    qt++;
                    for (byte dt = 0; dt < general.MAX_NUM_F_TASTIERE; dt++)
                    {
                        BufferSonde[qt] = (Byte)_ram.sondetemperatura[quale].tasti_funzione[dt].tipo;
                        qt++;
                        BufferSonde[qt] = 0;
                        qt++;
                        BufferSonde[qt] = (Byte)_ram.sondetemperatura[quale].tasti_funzione[dt].parametro;
                        qt++;
                        BufferSonde[qt] = (Byte)(_ram.sondetemperatura[quale].tasti_funzione[dt].parametro >> 8);
                        qt++;
                        BufferSonde[qt] = _ram.sondetemperatura[quale].tasti_funzione[dt].opzioni.opzioni;
                        qt++;
                    }
                    BufferSonde[qt] = _ram.sondetemperatura[quale].flags;
                    qt++;
                    BufferSonde[qt] = (Byte)(_ram.sondetemperatura[quale].sonde_temperatura & 0xFF);
                    qt++;
                    BufferSonde[qt] = (Byte)((_ram.sondetemperatura[quale].sonde_temperatura & 0xFF00) >> 8);
                    qt++;
                    BufferSonde[qt] = (Byte)((_ram.sondetemperatura[quale].sonde_temperatura & 0xFF0000) >> 16);
                    qt++;
                    BufferSonde[qt] = (Byte)((_ram.sondetemperatura[quale].sonde_temperatura & 0xFF000000) >> 24);
                    qt++;
                    BufferSonde[qt] = (Byte)((_ram.sondetemperatura[quale].sonde_temperatura & 0xFF00000000) >> 32);
                    qt++;
                    BufferSonde[qt] = (Byte)((_ram.sondetemperatura[quale].sonde_temperatura & 0xFF0000000000) >> 40);
                    qt++;
                    BufferSonde[qt] = (Byte)((_ram.sondetemperatura[quale].sonde_temperatura & 0xFF000000000000) >> 48);
                    qt++;
                    BufferSonde[qt] = (Byte)((_ram.sondetemperatura[quale].sonde_temperatura & 0xFF00000000000000) >> 56);
                    qt++;
                    pb1.Value = 1;
                    // Probe `quale` is written at the probe block base plus `quale` keypad-sized
                    // records. For example, `quale` 1 lands at exf_prg_tastiere +
                    // (MAX_NUM_TASTIERE_EVENTI+1)*MAX_NUM_DATI_TASTIERE.
                    SposValue = write_d_d(BufferSonde, general.MAX_NUM_DATI_TASTIERE, (mappaRam.exf_prg_tastiere + (general.MAX_NUM_TASTIERE_EVENTI * general.MAX_NUM_DATI_TASTIERE)) + (general.MAX_NUM_DATI_TASTIERE * quale), general.MAX_NUM_DATI_TASTIERE, (Byte)255, 0, PortaSeriale);
                    pb1.Value = 2;
                    pb1.Visible = false;
                    if (SposValue == 0)
                        return true;
                    else
                    {
                        MessaggioErrore(SposValue, 1);
                        return false;
                    }
                }
            }
        }
        /// <summary>
        /// Scrivi info sulla centrale relativa alla tastiera
        /// </summary>
        /// <param name="quale">quale tastiera da scrivere 0..31 se = 0xFFFF scrive tut=te le tastiere + sonde</param>
        /// <returns>True se ok. False se errore</returns>
        public bool ScriviTastiere(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            // in questo modo basta aggiungere un elseif per la nuova versione..
            bool a , s;
            // The result is true only if both the keypad write and the probe write succeed.
            bool ris = true;
            // Looks at the first three characters of `_cliente.Firmware`. A firmware string
            // shorter than three characters makes `Substring` throw before anything is written.
            string fw = _cliente.Firmware.Substring(0, 3);
            // Both branches currently make the same two calls. A firmware version with a different
            // layout would get its own branch here.
            if (fw == "4.0" || fw == "5.0")
            {
                a = ScriviTastiere_40(ref _ram, quale, ref pb1);
                s = ScriviSondeTermiche(ref _ram, quale, ref pb1);
            }
            else
            {
                a = ScriviTastiere_40(ref _ram, quale, ref pb1);
                s = ScriviSondeTermiche(ref _ram, quale, ref pb1);
            }
            // Uses a non-short-circuit AND. Both writers have already run, so the probe write
            // happens even when the keypad write failed.
            ris = a & s;
            return ris;
        }

        /// <summary>
        /// Leggi info sulla centrale relativa i dispositivi scomparsi
        /// </summary>
        /// <returns>True se ok. False se errore</returns>
        public bool LeggiProxiScomparsi(ref general.Tag_RAM_Globale _ram, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            // Reads three bitmasks from the centrale: missing devices, tampered devices and
            // enabled devices. Each is stored in `_ram` as a 64-bit value, one bit per device.
            // Each result starts at 255, so an unattempted read counts as a failure.
            Byte SposNum = 255;
            Byte SposSab = 255;
            Byte SposName = 255;
            Byte[] DatiDispositivoScomparso = new Byte[mappaRam.MAX_NUM_STRUCT_PROXI_SCOMPARSI];
            Byte[] DatiDispositivoSabotati = new Byte[mappaRam.MAX_NUM_STRUCT_PROXI_SABOTATI];
            Byte[] DatiDispositivoAttivati = new Byte[mappaRam.MAX_NUM_STRUCT_PROXI_ATTIVATI];
            // One 8-byte scratch array is reused for all three conversions. Each copy overwrites
            // only the first bytes of the matching struct size, and any later bytes keep what the
            // previous copy left.
            Byte[] Dati = new Byte[8];

            if (PortaSeriale == 255)
                return false; // porta non aperta
            else
            {
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                // The progress bar starts at 1 and moves to 2 only when all three reads succeed.
                pb1.Value = 1;
                Int32 dsco = (Int32)(mappaRam.disp_scomparsi);
                Int32 dsab = (Int32)(mappaRam.disp_sabotati);
                // Reads the missing-device bitmap from `mappaRam.disp_scomparsi` into its own
                // buffer.
                SposNum = read_d_d(DatiDispositivoScomparso, mappaRam.MAX_NUM_STRUCT_PROXI_SCOMPARSI, dsco, mappaRam.MAX_NUM_STRUCT_PROXI_SCOMPARSI, (byte)0, 0, PortaSeriale);
                SposSab = read_d_d(DatiDispositivoSabotati, mappaRam.MAX_NUM_STRUCT_PROXI_SABOTATI, dsab, mappaRam.MAX_NUM_STRUCT_PROXI_SABOTATI, (byte)0, 0, PortaSeriale);
                // The enabled-device bitmap comes from `mappaRam.eep_user_proxi_enable`. The fifth
                // argument here is 255, while the two reads above pass 0.
                SposName = read_d_d(DatiDispositivoAttivati, mappaRam.MAX_NUM_STRUCT_PROXI_ATTIVATI, mappaRam.eep_user_proxi_enable, mappaRam.MAX_NUM_STRUCT_PROXI_ATTIVATI, (Byte)255, 0, PortaSeriale);

                // All three reads must return 0 before any `_ram` field is changed. On failure,
                // `_ram` keeps its previous masks.
                if ((SposNum == 0) & (SposSab == 0) & (SposName == 0))
                {
                    // Each copy loop needs the struct size to be at most 8 bytes; a larger size
                    // would run past the end of `Dati`.
                    for (byte dt = 0; dt < mappaRam.MAX_NUM_STRUCT_PROXI_SCOMPARSI; dt++)
                    {
                        Dati[dt] = DatiDispositivoScomparso[dt];
                    }
                    // `BitConverter` reads the eight bytes in the machine's byte order, which on
                    // usual little-endian hosts puts the first received byte in the lowest bits.
                    _ram.DevScomparsi.Proxi = BitConverter.ToUInt64(Dati, 0);
                    for (byte dt = 0; dt < mappaRam.MAX_NUM_STRUCT_PROXI_SABOTATI; dt++)
                    {
                        Dati[dt] = DatiDispositivoSabotati[dt];
                    }
                    _ram.DevSabotati.Proxi = BitConverter.ToUInt64(Dati, 0);
                    for (byte dt = 0; dt < mappaRam.MAX_NUM_STRUCT_PROXI_ATTIVATI; dt++)
                    {
                        Dati[dt] = DatiDispositivoAttivati[dt];
                    }
                    _ram.DevAttivati.Proxi = BitConverter.ToUInt64(Dati, 0);
                    pb1.Value = 2;
                }
                else
                {
                    // A read failure is reported with the fixed code 1, not with any of the
                    // returned values.
                    MessaggioErrore(1, 0);
                    pb1.Visible = false;
                    return false; //errore sulla risposta
                }
                pb1.Visible = false;
                return true; //tutto Ok
            }
        }

        /// <summary>
        /// Leggi info sulla centrale relativa i dispositivi configurati
        /// </summary>
        /// <returns>True se ok. False se errore</returns>
        public bool LeggiProxiConfigurati(ref general.Tag_RAM_Globale _ram, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            // Reads the configured-device bitmap from `mappaRam.eep_disp_presenti` and stores it
            // in `_ram.DevPresenti.Proxi`. `LeggiProxi` relies on this mask to decide which
            // devices to query for their type.
            Byte SposValue = 255;
            Byte[] DatiDispositivoConfigurato = new Byte[mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI];
            // `Dati` is exactly the struct size. That is why the conversion below must pick 32 or
            // 64 bits to match: `ToUInt64` on a 4-byte array would throw.
            Byte[] Dati = new Byte[mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI];

            if (PortaSeriale == 255)
                return false; // porta non aperta
            else
            {
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                Int32 indirizzo = mappaRam.eep_disp_presenti;
                // A single block read at a fixed address covers the whole mask.
                SposValue = read_d_d(DatiDispositivoConfigurato, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, indirizzo, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, (Byte)255, 0, PortaSeriale);
                pb1.Value = 1;
                if (SposValue == 0)
                {
                    for (byte dt = 0; dt < mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI; dt++)
                    {
                        Dati[dt] = DatiDispositivoConfigurato[dt];
                    }
                    // A 4-byte mask becomes a 32-bit value and an 8-byte mask a 64-bit one. Any
                    // other size leaves `DevPresenti` unchanged, yet the method still returns
                    // true.
                    if (mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI == 4)
                        _ram.DevPresenti.Proxi = (UInt32)BitConverter.ToUInt32(Dati, 0);
                    else if (mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI == 8)
                        _ram.DevPresenti.Proxi = (UInt64)BitConverter.ToUInt64(Dati, 0);
                    pb1.Value = 1;
                }
                else
                {
                    // Read errors pass the real result code along with 0 as the second argument,
                    // the same second argument the other readers here use.
                    MessaggioErrore(SposValue, 0);
                    pb1.Visible = false;
                    return false; //errore sulla risposta
                }
                pb1.Visible = false;
                return true; //tutto Ok
            }
        }

        /// <summary>
        /// Scrivi info sulla centrale relativa i dispositivi configurati
        /// </summary>
        /// <param name="quale">Sensore o sdoppiatore, sensore da 0..(MAX_NUM_PROXI -1)</param>
        /// <returns>True se ok. False se errore</returns>
        public bool ScriviConfigurazioneProxi(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            // Writes the configured-device bitmap. With `general.LEGGI_TUTTI` it sends the whole
            // mask from `_ram`. Otherwise it reads the mask back from the centrale, marks device
            // `quale`, and writes it again.
            Byte SposValue = 255;
            if (PortaSeriale == 255)
                return false; // porta non aperta
            else
            {
                // Bulk path: `_ram.DevPresenti.Proxi` is the source, so it must already hold the
                // complete mask to store.
                if (quale == general.LEGGI_TUTTI)
                {
                    //proxi presenti
                    Byte[] DatiDispositivoConfigurato = new Byte[mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI];
                    Byte[] Dati = new Byte[8];
                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    pb1.Maximum = 2;
                    pb1.Value = 0;
                    Int32 indirizzo = mappaRam.eep_disp_presenti;
                    // `GetBytes` produces the mask's bytes in machine order. Only the first
                    // MAX_NUM_STRUCT_PROXI_PRESENTI of them are sent; if that is 4, the upper four
                    // bytes are dropped.
                    Dati = System.BitConverter.GetBytes(_ram.DevPresenti.Proxi);
                    for (byte dt = 0; dt < mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI; dt++)
                    {
                        DatiDispositivoConfigurato[dt] = Dati[dt];
                    }
                    // The whole mask is written at `mappaRam.eep_disp_presenti`, the same address
                    // `LeggiProxiConfigurati` reads from.
                    SposValue = write_d_d(DatiDispositivoConfigurato, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, indirizzo, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, (byte)255, 0, PortaSeriale);
                    if (SposValue == 0)
                    {
                        pb1.Value = 2;
                        pb1.Visible = false;
                        return true; //tutto Ok
                    }
                    else
                    {
                        MessaggioErrore(SposValue, 1);
                        pb1.Visible = false;
                        return false; //errore sulla risposta
                    }
                }
                else
                {
                    //un proxi

                    Byte[] DatiDispositivoConfigurato = new Byte[mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI];
                    // Single-device path: a read-modify-write on the centrale's copy of the mask,
                    // without using or updating `_ram.DevPresenti`. It has four progress steps, 0
                    // through 3.
                    Byte[] Dati = new Byte[8];
                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    // Progress runs 0 to 3: start, read done, mask rebuilt, write done.
                    pb1.Maximum = 3;
                    pb1.Value = 0;
                    Int32 indirizzo = mappaRam.eep_disp_presenti;
                    // Reads the current mask so that the bits of other devices survive the
                    // write-back.
                    SposValue = read_d_d(DatiDispositivoConfigurato, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, indirizzo, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, (Byte)255, 0, PortaSeriale);
                    pb1.Value = 1;
                    UInt64 words = 0x00;
                    if (SposValue == 0)
                    {
                        for (byte dt = 0; dt < mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI; dt++)
                        {
                            Dati[dt] = DatiDispositivoConfigurato[dt];
                        }
                        // Bytes 6 and 7 are cleared before conversion, so only the low 48 bits of
                        // the read mask carry into `words`. With an 8-byte struct, this clears the
                        // top two bytes on the write-back.
                        Dati[6] = 0x00;
                        Dati[7] = 0x00;
                        // Bytes beyond the struct size stay 0 from the fresh `Dati` array, so a
                        // 4-byte mask converts to a value with its upper half empty.
                        words = BitConverter.ToUInt64(Dati, 0);
                        pb1.Value = 2;
                    }
                    else
                    {
                        MessaggioErrore(SposValue, 0);
                        pb1.Visible = false;
                        return false; //errore sulla risposta
                    }
                    // Passes the mask, the device index `quale` narrowed to a byte, and true to
                    // `myLib.general.SetBit64`. This path never clears a device's bit.
                    words = myLib.general.SetBit64(words, (Byte)quale, true);
                    Dati = BitConverter.GetBytes(words);
                    for (byte dt = 0; dt < mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI; dt++)
                    {
                        DatiDispositivoConfigurato[dt] = Dati[dt];
                    }
                    // Writes back only the first MAX_NUM_STRUCT_PROXI_PRESENTI bytes of the
                    // updated mask, at the same address it was read from.
                    SposValue = write_d_d(DatiDispositivoConfigurato, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, indirizzo, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, (byte)255, 0, PortaSeriale);
                    if (SposValue == 0)
                    {
                        pb1.Value = 3;
                        pb1.Visible = false;
                        return true; //tutto Ok
                    }
                    else
                    {
                        MessaggioErrore(SposValue, 1);
                        pb1.Visible = false;
                        return false; //errore sulla risposta
                    }
                }
            }
        }

        /// <summary>
        /// Leggi info sulla centrale relativa alla proxi
        /// </summary>
        /// <param name="quale">Sensore o sdoppiatore, sensore da 0..(MAX_NUM_PROXI -1) </param>
        /// <returns>True se ok. False se errore</returns>
        public bool LeggiProxi(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            // Reads proximity-device records from `mappaRam.exf_prg_proxi`, either all at once or
            // the single record `quale`, and decodes them into `_ram.proxi`. Each record is
            // MAX_NUM_DATI_PROXI bytes: a 32-bit area mask at offsets 0 to 3, then four 16-bit
            // pairs (tipo, parametro) for the red, yellow, green and blue settings at offsets 4 to
            // 19, all lowest byte first.
            Byte SposValue = 255;
            // One `InfoDevices` object is reused for every device-type query in this call, and it
            // is filled by `LeggiInfoDevices`.
            Living_Monitoring.InfoDevices infoDevices = new Living_Monitoring.InfoDevices();
            if (PortaSeriale == 255)
                return false; // porta non aperta
            else
            {
                // Bulk path: one read fetches every record, then each device is decoded in turn.
                if (quale == general.LEGGI_TUTTI)
                {
                    Byte[] BufferProxi = new Byte[mappaRam.MAX_NUM_STRUCT_PROXI];

                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    // The maximum is MAX_NUM_PROXI+1 because the bar starts at 1 and each decoded
                    // device adds 1, so it reaches the maximum after the last device.
                    pb1.Maximum = (general.MAX_NUM_PROXI + 1);
                    pb1.Value = 1;
                    // A failed bulk read leaves every `_ram.proxi` entry unchanged.
                    SposValue = read_d_d(BufferProxi, mappaRam.MAX_NUM_STRUCT_PROXI, mappaRam.exf_prg_proxi, mappaRam.MAX_NUM_STRUCT_PROXI, (Byte)255, 0, PortaSeriale);
                    if (SposValue == 0)
                    {
                        // For each device, the fields are decoded first. Then, only if its bit is
                        // set in `DevPresenti` and clear in `DevScomparsi`, its type is fetched
                        // with `LeggiInfoDevices`. The else belongs to the innermost if: a
                        // returned `TipoDispositivo` of 0x2B sets `tipo` to 1, and any other value
                        // sets it to 0. If the device is absent or missing, or the query returns
                        // false, `tipo` keeps its old value.
                        for (byte ct = 0; ct < general.MAX_NUM_PROXI; ct++)
                        {
                            // Bytes are promoted to int and shifted into place. For example, bytes
                            // 0x01, 0x02, 0x00, 0x00 give 0x0201, which is 513.
                            _ram.proxi[ct].aree = (UInt32)(BufferProxi[ct * general.MAX_NUM_DATI_PROXI] + (BufferProxi[(ct * general.MAX_NUM_DATI_PROXI) + 1] << 8) + (BufferProxi[(ct * general.MAX_NUM_DATI_PROXI) + 2] << 16) + (BufferProxi[(ct * general.MAX_NUM_DATI_PROXI) + 3] << 24));
                            // Each 16-bit field is low byte plus high byte shifted left 8. For
                            // example, bytes 0x34, 0x12 give 0x1234.
                            _ram.proxi[ct].mod_ins_rosso.tipo = (ushort)(BufferProxi[(ct * general.MAX_NUM_DATI_PROXI) + 4] + (BufferProxi[(ct * general.MAX_NUM_DATI_PROXI) + 5] << 8));
                            _ram.proxi[ct].mod_ins_rosso.parametro = (ushort)(BufferProxi[(ct * general.MAX_NUM_DATI_PROXI) + 6] + (BufferProxi[(ct * general.MAX_NUM_DATI_PROXI) + 7] << 8));
                            _ram.proxi[ct].mod_ins_giallo.tipo = (ushort)(BufferProxi[(ct * general.MAX_NUM_DATI_PROXI) + 8] + (BufferProxi[(ct * general.MAX_NUM_DATI_PROXI) + 9] << 8));
                            _ram.proxi[ct].mod_ins_giallo.parametro = (ushort)(BufferProxi[(ct * general.MAX_NUM_DATI_PROXI) + 10] + (BufferProxi[(ct * general.MAX_NUM_DATI_PROXI) + 11] << 8));
                            _ram.proxi[ct].mod_ins_verde.tipo = (ushort)(BufferProxi[(ct * general.MAX_NUM_DATI_PROXI) + 12] + (BufferProxi[(ct * general.MAX_NUM_DATI_PROXI) + 13] << 8));
                            _ram.proxi[ct].mod_ins_verde.parametro = (ushort)(BufferProxi[(ct * general.MAX_NUM_DATI_PROXI) + 14] + (BufferProxi[(ct * general.MAX_NUM_DATI_PROXI) + 15] << 8));
                            _ram.proxi[ct].mod_ins_blu.tipo = (ushort)(BufferProxi[(ct * general.MAX_NUM_DATI_PROXI) + 16] + (BufferProxi[(ct * general.MAX_NUM_DATI_PROXI) + 17] << 8));
                            _ram.proxi[ct].mod_ins_blu.parametro = (ushort)(BufferProxi[(ct * general.MAX_NUM_DATI_PROXI) + 18] + (BufferProxi[(ct * general.MAX_NUM_DATI_PROXI) + 19] << 8));

                            //verifica tipo dispositivo
                            if (myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, Convert.ToByte(ct)) && !myLib.general.IsBitSet64(_ram.DevScomparsi.Proxi, Convert.ToByte(ct)))
                                if (LeggiInfoDevices("PR", ct, ref infoDevices) == true)
                                    if (infoDevices.TipoDispositivo == 0x2B)
                                        _ram.proxi[ct].tipo = 1;
                                    else
                                        _ram.proxi[ct].tipo = 0;
                            // The increment sits outside the nested ifs, so the bar advances for
                            // every device, whether or not its type was queried.
                            pb1.Value = pb1.Value + 1;
                        }
                    }
                    else
                    {
                        MessaggioErrore(SposValue, 0);
                        pb1.Visible = false;
                        return false; //errore sulla risposta
                    }
                    pb1.Visible = false;
                }
                else
                {
                    Byte[] BufferProxi = new Byte[general.MAX_NUM_DATI_PROXI];
                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    pb1.Maximum = 2;
                    pb1.Value = 0;
                    // Record `quale` is read at exf_prg_proxi + `quale`*MAX_NUM_DATI_PROXI, the
                    // same place it occupies inside the bulk block.
                    SposValue = read_d_d(BufferProxi, general.MAX_NUM_DATI_PROXI, mappaRam.exf_prg_proxi + (general.MAX_NUM_DATI_PROXI * quale), general.MAX_NUM_DATI_PROXI, (Byte)255, 0, PortaSeriale);
                    pb1.Value = 1;
                    if (SposValue == 0)
                    {
                        // Same decoding as the bulk path, here using `Convert.ToUInt32` for the
                        // area mask. The record's fields then go through the same
                        // present-and-not-missing type check as in the bulk path.
                        _ram.proxi[quale].aree = Convert.ToUInt32(BufferProxi[0]) + (Convert.ToUInt32(BufferProxi[1]) << 8) + (Convert.ToUInt32(BufferProxi[2]) << 16) + (Convert.ToUInt32(BufferProxi[3]) << 24);
                        _ram.proxi[quale].mod_ins_rosso.tipo = (ushort)(BufferProxi[4] + (BufferProxi[5] << 8));
                        _ram.proxi[quale].mod_ins_rosso.parametro = (ushort)(BufferProxi[6] + (BufferProxi[7] << 8));
                        _ram.proxi[quale].mod_ins_giallo.tipo = (ushort)(BufferProxi[8] + (BufferProxi[9] << 8));
                        _ram.proxi[quale].mod_ins_giallo.parametro = (ushort)(BufferProxi[10] + (BufferProxi[11] << 8));
                        _ram.proxi[quale].mod_ins_verde.tipo = (ushort)(BufferProxi[12] + (BufferProxi[13] << 8));
                        _ram.proxi[quale].mod_ins_verde.parametro = (ushort)(BufferProxi[14] + (BufferProxi[15] << 8));
                        _ram.proxi[quale].mod_ins_blu.tipo = (ushort)(BufferProxi[16] + (BufferProxi[17] << 8));
                        _ram.proxi[quale].mod_ins_blu.parametro = (ushort)(BufferProxi[18] + (BufferProxi[19] << 8));
                        //verifica tipo dispositivo
                        if (myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, Convert.ToByte(quale)) && !myLib.general.IsBitSet64(_ram.DevScomparsi.Proxi, Convert.ToByte(quale)))
                            if (LeggiInfoDevices("PR", Convert.ToByte(quale), ref infoDevices) == true)
                                if (infoDevices.TipoDispositivo == 0x2B)
                                    _ram.proxi[quale].tipo = 1;
                                else
                                    _ram.proxi[quale].tipo = 0;
                        pb1.Value = 2;
                        pb1.Visible = false;
                    }
                    else
                    {
                        MessaggioErrore(SposValue, 0);
                        pb1.Visible = false;
                        return false; //errore sulla risposta
                    }
                }
                // Reached only after a successful bulk or single read; every failure path has
                // already returned false.
                return true; //tutto Ok
            }
        }
    }
}
