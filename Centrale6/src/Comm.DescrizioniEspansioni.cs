/*
 * Moves configuration between the in-memory image _ram and a device on the serial port through
 * read_d_d and write_d_d: expander, siren and video sensor descriptions, expander options,
 * hysteresis bytes, thermostat output settings and expander types. Most methods take quale, where
 * general.LEGGI_TUTTI means one transfer covering a whole table and any other value addresses one
 * entry at base plus entry size times quale. Description methods first read a little-endian 4-byte
 * pointer and cache it in mappaRam, then use it as the base for 16-byte slots; option, hysteresis
 * and thermostat methods use fixed mappaRam addresses. A ToolStripProgressBar is shown and
 * advanced around each transfer and hidden before returning. A nonzero error code goes to
 * MessaggioErrore, with 0 on reads and 1 on writes, and the method returns false. Every method
 * that uses the port returns false at once when PortaSeriale is 0xFF.
 */
using System;
using System.Text;
using myLib;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class Comm
    {
        #region FUNZIONI DI RETE

        #region TERMOSTATI_SONDE(ESPANSIONI)
        /// <summary>
        /// Writes expander descriptions to the device as 16-byte slots. With quale equal to
        /// general.LEGGI_TUTTI every slot is packed into one buffer and sent in a single write;
        /// otherwise only slot quale is sent. The slot base is not fixed: it is first read as a
        /// 4-byte pointer from mappaRam.k_sw_str_expander and cached in
        /// mappaRam.descrizioni_expander, so a failed pointer read stops the method before anything
        /// is written. Returns true only when both transfers report error code 0.
        /// </summary>
        public bool ScriviDescrizioniExpander(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            //la prima è usata per scrivere tutto il vettore, la seconda per scrivere solo 1 descrizione
            Byte err = 0xFF;
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();

            // A PortaSeriale value of 0xFF means no port is available; the method returns false
            // without showing the progress bar or an error message.
            if (PortaSeriale == 0xFF) return false;

            if (quale == general.LEGGI_TUTTI)//caso tutte le descrizioni
            {
                // The buffer length comes from mappaRam.MAX_NUM_DESCRIZIONI_EXPANDER and must be
                // at least 16 * general.MAX_NUM_EXPANDER bytes, because the loop below fills 16
                // bytes per expander.
                byte[] buffer = new byte[mappaRam.MAX_NUM_DESCRIZIONI_EXPANDER];
                byte[] descrizione = new byte[16];
                byte[] descrizioni_ram = new byte[4];
                // The loop counters are bytes, so the number of expanders handled here must stay
                // below 256.
                byte inizio, k;

                //inizializzo la pb1--
                pb1.Visible = true; pb1.Minimum = 0;
                // One step for each description packed plus one for the final write; with 8
                // expanders the bar runs from 0 to 9.
                pb1.Maximum = general.MAX_NUM_EXPANDER + 1; pb1.Value = 0;
                //--
                //copio le descrizioni nel buffer per effettuare una write distribuita
                for (inizio = 0; inizio < general.MAX_NUM_EXPANDER; inizio++)
                {
                    // MyGetBytes turns each description into 16 bytes, so every slot lines up at
                    // offset 16 * inizio; expander 2 occupies buffer bytes 32 to 47.
                    descrizione = MyGetBytes(_ram.Descrizioni.expander[inizio].descrizione, 16);
                    for (k = 0; k < 16; k++)
                    {
                        buffer[16 * inizio + k] = descrizione[k];
                    }
                    pb1.Value += 1;
                }
                //------
                //leggo il puntatore alla ram
                err = read_d_d(descrizioni_ram, 4, mappaRam.k_sw_str_expander, 4, 0, 0, PortaSeriale);
                // The base address is fetched again on every call, so the write targets the
                // address the device reports at that moment rather than a value left over in
                // mappaRam.
                if (err == 0)
                {
                    // The four bytes are assembled little-endian: {0x00, 0x30, 0x01, 0x00} gives
                    // 0x00013000. The result stays in shared mappaRam state after this method
                    // returns.
                    mappaRam.descrizioni_expander = (int)(descrizioni_ram[0] + (descrizioni_ram[1] << 8) +
                                              (descrizioni_ram[2] << 16) + (descrizioni_ram[3] << 24));
                    //richiedo che vengano scritte tutte le descrizioni
                    err = write_d_d(buffer, mappaRam.MAX_NUM_DESCRIZIONI_EXPANDER, mappaRam.descrizioni_expander, mappaRam.MAX_NUM_DESCRIZIONI_EXPANDER, 0xFF, 0, PortaSeriale);
                    pb1.Value += 1;
                    pb1.Visible = false;
                    // A nonzero code is shown through MessaggioErrore with 1 as second argument;
                    // the bar is already hidden at this point.
                    if (err == 0) return true;
                    else { MessaggioErrore(err, 1); return false; }
                }
                else { pb1.Visible = false; MessaggioErrore(err, 1); return false; }
            }
            else//caso solo una descrizione, specificata da quale
            {
                // quale is used directly as an index into _ram.Descrizioni.expander and as the
                // slot number on the device, so it must be a valid expander index.
                byte[] descrizione = new byte[16];
                byte[] descrizioni_ram = new byte[4];
                //inizializzo la pb1--
                pb1.Visible = true; pb1.Minimum = 0;
                pb1.Maximum = 2; pb1.Value = 0;
                //--
                descrizione = MyGetBytes(_ram.Descrizioni.expander[quale].descrizione, 16);
                pb1.Value = 1;
                //----
                //leggo il puntatore alla ram
                err = read_d_d(descrizioni_ram, 4, mappaRam.k_sw_str_expander, 4, 0, 0, PortaSeriale);
                if (err == 0)
                {
                    mappaRam.descrizioni_expander = (int)(descrizioni_ram[0] + (descrizioni_ram[1] << 8) +
                                          (descrizioni_ram[2] << 16) + (descrizioni_ram[3] << 24));
                    //scrivo su eep la nuova descrizione
                    err = write_d_d(descrizione, 16, mappaRam.descrizioni_expander + 16 * quale, 16, 0xFF, 0, PortaSeriale);
                    pb1.Value = 2;
                    pb1.Visible = false;
                    if (err == 0) return true;
                    else { MessaggioErrore(err, 1); return false; }
                }
                else { pb1.Visible = false; MessaggioErrore(err, 1); return false; }
            }
        }

        //
        public bool LeggiVettoreOpzioniEspansioni(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            // Reads the expander option bytes, one byte per expander starting at
            // mappaRam.eep_opt_exp, into _ram.VettoreOpzioniEspansioni. With general.LEGGI_TUTTI
            // all general.MAX_NUM_EXPANDER bytes are fetched in one read; otherwise only byte
            // quale is fetched. The bar goes to 1 after the read and to 2 after the value is
            // stored. A read failure reports with 0 and returns false before _ram is touched.
            Byte err = 0xFF;
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            if (PortaSeriale == 0xFF) return false;

            if (quale == general.LEGGI_TUTTI)
            {
                byte[] viop = new byte[general.MAX_NUM_EXPANDER];


                pb1.Visible = true; pb1.Minimum = 0;
                pb1.Maximum = 2; pb1.Value = 0;

                err = read_d_d(viop, general.MAX_NUM_EXPANDER, mappaRam.eep_opt_exp, general.MAX_NUM_EXPANDER, 0xFF, 0, PortaSeriale);
                pb1.Value = 1;

                if (err == 0)
                {
                    // The array is replaced by a copy of the received bytes only after a
                    // successful read, so after a failure VettoreOpzioniEspansioni keeps its
                    // previous contents.
                    _ram.VettoreOpzioniEspansioni = (Byte[])viop.Clone();
                    pb1.Value++;
                }
                else
                {
                    MessaggioErrore(err, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            else
            {
                byte[] viop = new byte[1];


                pb1.Visible = true; pb1.Minimum = 0;
                pb1.Maximum = 2; pb1.Value = 0;

                // The address is eep_opt_exp + quale; quale 5 reads the single byte at eep_opt_exp
                // + 5.
                err = read_d_d(viop, 1, mappaRam.eep_opt_exp + quale, 1, 0xFF, 0, PortaSeriale);
                pb1.Value = 1;

                if (err == 0)
                {
                    // Stores into the existing array, so VettoreOpzioniEspansioni must already be
                    // allocated with more than quale elements, for example by an earlier full
                    // read.
                    _ram.VettoreOpzioniEspansioni[quale] = viop[0];
                    pb1.Value++;
                }
                else
                {
                    MessaggioErrore(err, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            return true;
        }

        //
        public bool ScriviVettoreOpzioniEspansioni(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            // Sends _ram.VettoreOpzioniEspansioni back to eep_opt_exp: either all
            // general.MAX_NUM_EXPANDER bytes in one write, or the single byte at eep_opt_exp +
            // quale. No pointer is read first; the address comes straight from mappaRam. The bar
            // is set to 1 before the write and to 2 after it.
            Byte err = 0xFF;
            if (PortaSeriale == 0xFF) return false;

            if (quale == general.LEGGI_TUTTI)
            {
                byte[] viop = new byte[general.MAX_NUM_EXPANDER];

                pb1.Visible = true; pb1.Minimum = 0;
                pb1.Maximum = 2;

                //copio il vettore dalla ram appoggio a quella di comms che è quella che viene ricevuta dalle
                //da funz scrivi tutto o scrivi solo 1 messaggio(questo)
                viop = (Byte[])_ram.VettoreOpzioniEspansioni.Clone();
                // Clone gives a separate byte array, so the write works from a snapshot of the
                // vector taken before the transfer starts.
                pb1.Value = 1;
                err = write_d_d(viop, general.MAX_NUM_EXPANDER, mappaRam.eep_opt_exp, general.MAX_NUM_EXPANDER, 0xFF, 0, PortaSeriale);
                pb1.Value = 2;
                pb1.Visible = false;

                // The bar is already hidden here, so on failure only the error message, with
                // second argument 1, appears.
                if (err == 0) return true;
                else
                {
                    MessaggioErrore(err, 1);
                    return false;
                }
            }
            else //caso solo una opzione, specificata da quale
            {
                byte[] viop = new byte[1];
                pb1.Visible = true; pb1.Minimum = 0;
                pb1.Maximum = 2;

                pb1.Value = 1; //copio l'opzione in quella di ram
                // Only the element at quale leaves _ram; the other option bytes are not sent in
                // this path.
                viop[0] = _ram.VettoreOpzioniEspansioni[quale];
                err = write_d_d(viop, 1, mappaRam.eep_opt_exp + quale, 1, 0xFF, 0, PortaSeriale); //scrivo su eep la nuova opzione
                pb1.Value = 2;
                pb1.Visible = false;

                if (err == 0) return true;
                else { MessaggioErrore(err, 1); return false; }
            }
        }
        //
        public bool LeggiTipiEspansione(ref general.Tag_RAM_Globale _ram)
        {
            // Fills _ram.VettoreTipoEspansioni by querying each expander that is present and not
            // marked as disappeared. For each one it reads 7 bytes at 0x2000, passing 0x03 and the
            // expander index as extra arguments, and keeps byte 6 of the reply. No progress bar is
            // used and no error is reported: a failed read stores 0, and skipped expanders keep
            // the 0 of the freshly allocated array. Returns false only when no port is open.
            byte[] buffer = new byte[7];
            if (PortaSeriale == 0xFF) return false;

            // A fresh zero-filled array is assigned on each call, so types from an earlier call
            // never survive; an expander that has since disappeared reads as 0.
            _ram.VettoreTipoEspansioni = new byte[general.MAX_NUM_EXPANDER];

            for (byte i = 0; i < general.MAX_NUM_EXPANDER; i++)
            {
                // Bit i of DevPresenti.Expander must be set and bit i of DevScomparsi.Expander
                // must be clear. For example, present bits 0 and 3 with disappeared bit 3 query
                // only expander 0.
                if (myLib.general.IsBitSet_Array(_ram.DevPresenti.Expander, (int)i) && !myLib.general.IsBitSet_Array(_ram.DevScomparsi.Expander, (int)i))
                {
                    // Here the expander index i goes in the sixth argument, where every other
                    // transfer in this file passes 0.
                    if (read_d_d(buffer, 7, 0x2000, 7, 0x03, i, PortaSeriale) == 0)
                          _ram.VettoreTipoEspansioni[i] = buffer[6];
                    else
                        _ram.VettoreTipoEspansioni[i] = 0;
                }
            }
            // Forces a full garbage collection before returning, whether or not any expander was
            // queried.
            GC.Collect();
            return true;
        }
        //
        public bool LeggiUsciteSuTermostati(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            // Reads thermostat output settings. Each of the MAX_NUM_TASTIERE_EVENTI +
            // MAX_NUM_SONDATERMICA_EVENTI records is 16 bytes at exf_prg_out_termostato + 16 *
            // index, holding four little-endian ushorts for estate followed by four for inverno.
            // num_byte is records × 8 ushorts × 2 bytes, so 10 records give 160 bytes. With
            // general.LEGGI_TUTTI all records arrive in one read; otherwise only record quale is
            // read. A failure reports with 0 and leaves _ram as it was.
            int num_byte = (general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI) * 8 * 2;
            Byte err = 0xFF;
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            if (PortaSeriale == 0xFF) return false;

            if (quale == general.LEGGI_TUTTI)
            {
                byte[] buffer = new byte[num_byte];

                pb1.Visible = true; pb1.Minimum = 0;
                pb1.Maximum = 2; pb1.Value = 0;

                err = read_d_d(buffer, num_byte, mappaRam.exf_prg_out_termostato, num_byte, 0xFF, 0, PortaSeriale);
                pb1.Value = 1;

                if (err == 0)
                {
                    // Records are decoded into the existing _ram.out_termostato entries, so that
                    // array must hold at least the record count, and each entry's estate and
                    // inverno arrays must have four elements.
                    for (int k = 0; k < (general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI); k++)
                    {
                        // Record k starts at byte 16 * k: for k = 2, estate comes from bytes 32 to
                        // 39 and inverno from bytes 40 to 47. Bytes 0x34 then 0x12 decode to
                        // 0x1234, low byte first.
                        _ram.out_termostato[k].estate[0] = (ushort)(buffer[k * 16] + (buffer[k * 16 + 1] << 8));
                        _ram.out_termostato[k].estate[1] = (ushort)(buffer[k * 16 + 2] + (buffer[k * 16 + 3] << 8));
                        _ram.out_termostato[k].estate[2] = (ushort)(buffer[k * 16 + 4] + (buffer[k * 16 + 5] << 8));
                        _ram.out_termostato[k].estate[3] = (ushort)(buffer[k * 16 + 6] + (buffer[k * 16 + 7] << 8));
                        _ram.out_termostato[k].inverno[0] = (ushort)(buffer[k * 16 + 8] + (buffer[k * 16 + 9] << 8));
                        _ram.out_termostato[k].inverno[1] = (ushort)(buffer[k * 16 + 10] + (buffer[k * 16 + 11] << 8));
                        _ram.out_termostato[k].inverno[2] = (ushort)(buffer[k * 16 + 12] + (buffer[k * 16 + 13] << 8));
                        _ram.out_termostato[k].inverno[3] = (ushort)(buffer[k * 16 + 14] + (buffer[k * 16 + 15] << 8));
                    }
                    pb1.Value++;
                }
                else
                {
                    MessaggioErrore(err, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            else
            {
                byte[] buffer = new byte[16];

                pb1.Visible = true; pb1.Minimum = 0;
                pb1.Maximum = 2; pb1.Value = 0;

                // Reads one record at the base + 16 * quale; quale 4 starts at base + 64. The 16
                // bytes decode with the same layout as one record of the full read.
                err = read_d_d(buffer, 16, mappaRam.exf_prg_out_termostato + (quale * 16), 16, 0xFF, 0, PortaSeriale);
                pb1.Value = 1;

                if (err == 0)
                {
                    //è uscita specifica
                    _ram.out_termostato[quale].estate[0] = (ushort)(buffer[0] + (buffer[1] << 8));
                    _ram.out_termostato[quale].estate[1] = (ushort)(buffer[2] + (buffer[3] << 8));
                    _ram.out_termostato[quale].estate[2] = (ushort)(buffer[4] + (buffer[5] << 8));
                    _ram.out_termostato[quale].estate[3] = (ushort)(buffer[6] + (buffer[7] << 8));
                    _ram.out_termostato[quale].inverno[0] = (ushort)(buffer[8] + (buffer[9] << 8));
                    _ram.out_termostato[quale].inverno[1] = (ushort)(buffer[10] + (buffer[11] << 8));
                    _ram.out_termostato[quale].inverno[2] = (ushort)(buffer[12] + (buffer[13] << 8));
                    _ram.out_termostato[quale].inverno[3] = (ushort)(buffer[14] + (buffer[15] << 8));
                    pb1.Value++;
                }
                else
                {
                    MessaggioErrore(err, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            return true;
        }

        //
        public bool ScriviUsciteSuTermostati(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            // Inverse of the read. Packs the estate and inverno ushorts of each out_termostato
            // record into 16 little-endian bytes and writes them to exf_prg_out_termostato. With
            // general.LEGGI_TUTTI all records go out in one write of num_byte bytes; otherwise
            // only record quale is written, at base + 16 * quale. A write failure hides the bar
            // and passes 1 to MessaggioErrore.
            int num_byte = (general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI) * 8 * 2;
            Byte err = 0xFF;
            if (PortaSeriale == 0xFF) return false;

            if (quale == general.LEGGI_TUTTI)
            {
                byte[] buffer = new byte[num_byte];
                int i;

                pb1.Visible = true; pb1.Minimum = 0;
                pb1.Maximum = 2;

                for (i = 0; i < (general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI); i++)
                {
                    // Each value is split with masks: 0x1234 & 0xFF gives 0x34 for the even byte,
                    // and (0x1234 & 0xFF00) >> 8 gives 0x12 for the odd one. Both results stay
                    // within 0 to 255, so Convert.ToByte cannot overflow.
                    buffer[i * 16] = Convert.ToByte(_ram.out_termostato[i].estate[0] & 0xFF);
                    buffer[i * 16 + 1] = Convert.ToByte((_ram.out_termostato[i].estate[0] & 0xFF00) >> 8);
                    buffer[i * 16 + 2] = Convert.ToByte(_ram.out_termostato[i].estate[1] & 0xFF);
                    buffer[i * 16 + 3] = Convert.ToByte((_ram.out_termostato[i].estate[1] & 0xFF00) >> 8);
                    buffer[i * 16 + 4] = Convert.ToByte(_ram.out_termostato[i].estate[2] & 0xFF);
                    buffer[i * 16 + 5] = Convert.ToByte((_ram.out_termostato[i].estate[2] & 0xFF00) >> 8);
                    buffer[i * 16 + 6] = Convert.ToByte(_ram.out_termostato[i].estate[3] & 0xFF);
                    buffer[i * 16 + 7] = Convert.ToByte((_ram.out_termostato[i].estate[3] & 0xFF00) >> 8);
                    buffer[i * 16 + 8] = Convert.ToByte(_ram.out_termostato[i].inverno[0] & 0xFF);
                    buffer[i * 16 + 9] = Convert.ToByte((_ram.out_termostato[i].inverno[0] & 0xFF00) >> 8);
                    buffer[i * 16 + 10] = Convert.ToByte(_ram.out_termostato[i].inverno[1] & 0xFF);
                    buffer[i * 16 + 11] = Convert.ToByte((_ram.out_termostato[i].inverno[1] & 0xFF00) >> 8);
                    buffer[i * 16 + 12] = Convert.ToByte(_ram.out_termostato[i].inverno[2] & 0xFF);
                    buffer[i * 16 + 13] = Convert.ToByte((_ram.out_termostato[i].inverno[2] & 0xFF00) >> 8);
                    buffer[i * 16 + 14] = Convert.ToByte(_ram.out_termostato[i].inverno[3] & 0xFF);
                    buffer[i * 16 + 15] = Convert.ToByte((_ram.out_termostato[i].inverno[3] & 0xFF00) >> 8);
                }
                // The bar moves to 1 only after every record is packed, then to 2 once the write
                // returns.
                pb1.Value = 1;
                err = write_d_d(buffer, num_byte, mappaRam.exf_prg_out_termostato, num_byte, 0xFF, 0, PortaSeriale);
                pb1.Value = 2;
                pb1.Visible = false;
                if (err == 0) return true;
                else { MessaggioErrore(err, 1); return false; }
            }
            else
            {
                byte[] buffer = new byte[16];

                pb1.Visible = true; pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 1;

                // Uses the same byte order as the full write, so record quale gets exactly the 16
                // bytes the full buffer would hold at offset 16 * quale.
                buffer[0] = Convert.ToByte(_ram.out_termostato[quale].estate[0] & 0xFF);
                buffer[1] = Convert.ToByte((_ram.out_termostato[quale].estate[0] & 0xFF00) >> 8);
                buffer[2] = Convert.ToByte(_ram.out_termostato[quale].estate[1] & 0xFF);
                buffer[3] = Convert.ToByte((_ram.out_termostato[quale].estate[1] & 0xFF00) >> 8);
                buffer[4] = Convert.ToByte(_ram.out_termostato[quale].estate[2] & 0xFF);
                buffer[5] = Convert.ToByte((_ram.out_termostato[quale].estate[2] & 0xFF00) >> 8);
                buffer[6] = Convert.ToByte(_ram.out_termostato[quale].estate[3] & 0xFF);
                buffer[7] = Convert.ToByte((_ram.out_termostato[quale].estate[3] & 0xFF00) >> 8);
                buffer[8] = Convert.ToByte(_ram.out_termostato[quale].inverno[0] & 0xFF);
                buffer[9] = Convert.ToByte((_ram.out_termostato[quale].inverno[0] & 0xFF00) >> 8);
                buffer[10] = Convert.ToByte(_ram.out_termostato[quale].inverno[1] & 0xFF);
                buffer[11] = Convert.ToByte((_ram.out_termostato[quale].inverno[1] & 0xFF00) >> 8);
                buffer[12] = Convert.ToByte(_ram.out_termostato[quale].inverno[2] & 0xFF);
                buffer[13] = Convert.ToByte((_ram.out_termostato[quale].inverno[2] & 0xFF00) >> 8);
                buffer[14] = Convert.ToByte(_ram.out_termostato[quale].inverno[3] & 0xFF);
                buffer[15] = Convert.ToByte((_ram.out_termostato[quale].inverno[3] & 0xFF00) >> 8);

                // The target address is base + 16 * quale; quale 1 writes to base + 16, right
                // after record 0.
                err = write_d_d(buffer, 16, mappaRam.exf_prg_out_termostato + (16 * quale), 16, 0xFF, 0, PortaSeriale);
                pb1.Value = 2;
                pb1.Visible = false;
                if (err == 0) return true;
                else { MessaggioErrore(err, 1); return false; }
            }
        }

        //
        public bool LeggiVettoreIsteresi(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            // Reads the hysteresis vector, one byte per entry at mappaRam.eep_isteresi_temp, into
            // _ram.VettoreIsteresi: all general.MAX_NUM_ISTERESI bytes with general.LEGGI_TUTTI,
            // otherwise only byte quale. It follows the same steps as the expander option read. A
            // failure reports with 0 and leaves the vector untouched.
            Byte err = 0xFF;
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            if (PortaSeriale == 0xFF) return false;

            if (quale == general.LEGGI_TUTTI)
            {
                byte[] viop = new byte[general.MAX_NUM_ISTERESI];


                pb1.Visible = true; pb1.Minimum = 0;
                pb1.Maximum = 2; pb1.Value = 0;

                err = read_d_d(viop, general.MAX_NUM_ISTERESI, mappaRam.eep_isteresi_temp, general.MAX_NUM_ISTERESI, 0xFF, 0, PortaSeriale);
                pb1.Value = 1;

                if (err == 0)
                {
                    // After a successful full read, VettoreIsteresi is a new array of exactly
                    // MAX_NUM_ISTERESI elements.
                    _ram.VettoreIsteresi = (Byte[])viop.Clone();
                    pb1.Value++;
                }
                else
                {
                    MessaggioErrore(err, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            else
            {
                byte[] viop = new byte[1];


                pb1.Visible = true; pb1.Minimum = 0;
                pb1.Maximum = 2; pb1.Value = 0;

                // quale is both an offset from eep_isteresi_temp and an index into
                // VettoreIsteresi, so it must be below the array length; quale 2 reads
                // eep_isteresi_temp + 2.
                err = read_d_d(viop, 1, mappaRam.eep_isteresi_temp + quale, 1, 0xFF, 0, PortaSeriale);
                pb1.Value = 1;

                if (err == 0)
                {
                    _ram.VettoreIsteresi[quale] = viop[0];
                    pb1.Value++;
                }
                else
                {
                    MessaggioErrore(err, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            return true;
        }

        //
        public bool ScriviVettoreIsteresi(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            // Writes _ram.VettoreIsteresi back to eep_isteresi_temp: the whole vector in one write
            // of general.MAX_NUM_ISTERESI bytes, or the single byte at eep_isteresi_temp + quale.
            // No pointer is read first; the address comes straight from mappaRam.
            Byte err = 0xFF;
            if (PortaSeriale == 0xFF) return false;

            if (quale == general.LEGGI_TUTTI)
            {
                byte[] viop = new byte[general.MAX_NUM_ISTERESI];

                pb1.Visible = true; pb1.Minimum = 0;
                pb1.Maximum = 2;

                //copio il vettore dalla ram appoggio a quella di comms che è quella che viene ricevuta dalle
                //da funz scrivi tutto o scrivi solo 1 messaggio(questo)
                viop = (Byte[])_ram.VettoreIsteresi.Clone();
                // The copy taken just above is what gets sent; the bar is at 1 during the write
                // and at 2 afterwards.
                pb1.Value = 1;
                err = write_d_d(viop, general.MAX_NUM_ISTERESI, mappaRam.eep_isteresi_temp, general.MAX_NUM_ISTERESI, 0xFF, 0, PortaSeriale);
                pb1.Value = 2;
                pb1.Visible = false;

                if (err == 0) return true;
                else
                {
                    MessaggioErrore(err, 1);
                    return false;
                }
            }
            else //caso solo una isteresi, specificata da quale
            {
                byte[] viop = new byte[1];
                pb1.Visible = true; pb1.Minimum = 0;
                pb1.Maximum = 2;

                pb1.Value = 1; //copio l'isteresi in quella di ram
                // Only the byte at quale leaves _ram; the other entries are not sent in this path.
                viop[0] = _ram.VettoreIsteresi[quale];
                err = write_d_d(viop, 1, mappaRam.eep_isteresi_temp + quale, 1, 0xFF, 0, PortaSeriale); //scrivo su eep la nuova isteresi
                pb1.Value = 2;
                pb1.Visible = false;

                if (err == 0) return true;
                else { MessaggioErrore(err, 1); return false; }
            }
        }

        #endregion

        #region SMARTLINK
        //
        public bool LeggiDescrizioniSmartLink(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            // Returns true without checking PortaSeriale, reading anything or changing _ram, so
            // callers always see success from this call.
            return true;
        }
        #endregion

        #region SIRENE
        //
        public bool ScriviDescrizioniSirene(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            //la prima è usata per scrivere tutto il vettore, la seconda per scrivere solo 1 descrizione
            Byte err = 0xFF;
            // Writes siren descriptions with the same steps as the expander description write. The
            // base pointer is read from mappaRam.k_sw_str_sirene into mappaRam.descrizioni_sirene.
            // Then either every 16-byte slot goes out in one write of MAX_NUM_DESCRIZIONI_SIRENE
            // bytes, or only slot quale at base + 16 * quale. Any failure hides the bar, reports
            // with 1 and returns false.
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();

            if (PortaSeriale == 0xFF) return false;

            if (quale == general.LEGGI_TUTTI)//caso tutte le descrizioni
            {
                // Must hold 16 bytes for each of the general.MAX_NUM_SIRENE descriptions packed
                // below.
                byte[] buffer = new byte[mappaRam.MAX_NUM_DESCRIZIONI_SIRENE];
                byte[] descrizione = new byte[16];
                byte[] descrizioni_ram = new byte[4];
                byte inizio, k;

                //inizializzo la pb1--
                pb1.Visible = true; pb1.Minimum = 0;
                // One step for each packed description and one for the write, so the bar ends at
                // MAX_NUM_SIRENE + 1 on success.
                pb1.Maximum = general.MAX_NUM_SIRENE + 1; pb1.Value = 0;
                //--
                //copio le descrizioni nel buffer per effettuare una write distribuita
                for (inizio = 0; inizio < general.MAX_NUM_SIRENE; inizio++)
                {
                    descrizione = MyGetBytes(_ram.Descrizioni.sirene[inizio].descrizione, 16);
                    for (k = 0; k < 16; k++)
                    {
                        // Siren inizio occupies bytes 16 * inizio to 16 * inizio + 15; siren 1
                        // fills bytes 16 to 31.
                        buffer[16 * inizio + k] = descrizione[k];
                    }
                    pb1.Value += 1;
                }
                //------
                //leggo il puntatore alla ram
                err = read_d_d(descrizioni_ram, 4, mappaRam.k_sw_str_sirene, 4, 0, 0, PortaSeriale);
                if (err == 0)
                {
                    // Little-endian pointer, as in the expander write: {0x00, 0x40, 0x00, 0x00}
                    // gives 0x4000.
                    mappaRam.descrizioni_sirene = (int)(descrizioni_ram[0] + (descrizioni_ram[1] << 8) +
                                              (descrizioni_ram[2] << 16) + (descrizioni_ram[3] << 24));
                    //richiedo che vengano scritte tutte le descrizioni
                    err = write_d_d(buffer, mappaRam.MAX_NUM_DESCRIZIONI_SIRENE, mappaRam.descrizioni_sirene, mappaRam.MAX_NUM_DESCRIZIONI_SIRENE, 0xFF, 0, PortaSeriale);
                    pb1.Value += 1;
                    pb1.Visible = false;
                    if (err == 0) return true;
                    else { MessaggioErrore(err, 1); return false; }
                }
                else { pb1.Visible = false; MessaggioErrore(err, 1); return false; }
            }
            else//caso solo una descrizione, specificata da quale
            {
                byte[] descrizione = new byte[16];
                byte[] descrizioni_ram = new byte[4];
                //inizializzo la pb1--
                pb1.Visible = true; pb1.Minimum = 0;
                pb1.Maximum = 2; pb1.Value = 0;
                //--
                descrizione = MyGetBytes(_ram.Descrizioni.sirene[quale].descrizione, 16);
                pb1.Value = 1;
                //----
                //leggo il puntatore alla ram
                err = read_d_d(descrizioni_ram, 4, mappaRam.k_sw_str_sirene, 4, 0, 0, PortaSeriale);
                if (err == 0)
                {
                    mappaRam.descrizioni_sirene = (int)(descrizioni_ram[0] + (descrizioni_ram[1] << 8) +
                                          (descrizioni_ram[2] << 16) + (descrizioni_ram[3] << 24));
                    //scrivo su eep la nuova descrizione
                    err = write_d_d(descrizione, 16, mappaRam.descrizioni_sirene + 16 * quale, 16, 0xFF, 0, PortaSeriale);
                    pb1.Value = 2;
                    pb1.Visible = false;
                    if (err == 0) return true;
                    else { MessaggioErrore(err, 1); return false; }
                }
                else { pb1.Visible = false; MessaggioErrore(err, 1); return false; }
            }
        }

        //
        public bool LeggiDescrizioniSirene(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            // Reads siren descriptions from the device into _ram.Descrizioni.sirene. The base
            // pointer is fetched first from mappaRam.k_sw_str_sirene and cached in
            // mappaRam.descrizioni_sirene. Then either the whole table is read in one transfer and
            // split into 16-byte slots, or only slot quale is read at base + 16 * quale. A failure
            // in either read reports with 0, hides the bar and returns false.
            Byte err = 0xFF;
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            if (PortaSeriale == 0xFF) return false;

            if (quale == general.LEGGI_TUTTI)
            {
                byte[] descrizioni_ram = new byte[mappaRam.MAX_NUM_DESCRIZIONI_SIRENE];
                pb1.Visible = true; pb1.Minimum = 0;
                // No extra step is added here, because the bar only advances while slots are
                // decoded after both reads succeed.
                pb1.Maximum = general.MAX_NUM_SIRENE; pb1.Value = 0;
                //--
                byte[] buffer = new byte[4];
                err = read_d_d(buffer, 4, mappaRam.k_sw_str_sirene, 4, 0, 0, PortaSeriale);
                if (err == 0)
                {
                    mappaRam.descrizioni_sirene = (int)(buffer[0] + (buffer[1] << 8) +
                                              (buffer[2] << 16) + (buffer[3] << 24));
                    // Decoding starts only after the whole table has arrived, so if this read
                    // fails no description in _ram is changed.
                    err = read_d_d(descrizioni_ram, mappaRam.MAX_NUM_DESCRIZIONI_SIRENE, mappaRam.descrizioni_sirene, mappaRam.MAX_NUM_DESCRIZIONI_SIRENE, 0xFF, 0, PortaSeriale);
                    if (err == 0)
                    {
                        for (Byte inizio = 0; inizio < general.MAX_NUM_SIRENE; inizio++)
                        {
                            // MyGetString takes the 16 bytes starting at inizio * 16; siren 3 is
                            // built from bytes 48 to 63.
                            _ram.Descrizioni.sirene[inizio].descrizione = MyGetString(descrizioni_ram, inizio * 16, 16);
                            pb1.Value += 1;
                        }
                    }
                    else
                    {
                        MessaggioErrore(err, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore(err, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            else
            {
                byte[] descrizioni = new byte[16];
                //inizializzo la pb1--
                pb1.Visible = true; pb1.Minimum = 0;
                pb1.Maximum = 2; pb1.Value = 0;
                //------
                //leggo il puntatore alla ram
                byte[] buffer = new byte[4];
                err = read_d_d(buffer, 4, mappaRam.k_sw_str_sirene, 4, 0, 0, PortaSeriale);
                if (err == 0)
                {
                    mappaRam.descrizioni_sirene = (int)(buffer[0] + (buffer[1] << 8) +
                                              (buffer[2] << 16) + (buffer[3] << 24));
                    // The slot address is base + 16 * quale; quale 0 reads the first 16 bytes at
                    // the pointer itself.
                    err = read_d_d(descrizioni, 16, mappaRam.descrizioni_sirene + 16 * quale, 16, 0xFF, 0, PortaSeriale);
                    // The bar reaches 1 whether or not this read succeeded; on failure it is then
                    // hidden before the message.
                    pb1.Value = 1;
                    if (err == 0)
                    {
                        _ram.Descrizioni.sirene[quale].descrizione = MyGetString(descrizioni, 0, 16);
                        pb1.Value = 2;
                    }
                    else { MessaggioErrore(err, 0); pb1.Visible = false; return false; }
                }
                else { MessaggioErrore(err, 0); pb1.Visible = false; return false; }
                pb1.Visible = false;
            }
            return true;
        }
        #endregion

        #region SENSORIVIDEO
        //
        public bool ScriviDescrizioniSensoriVideo(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            //la prima è usata per scrivere tutto il vettore, la seconda per scrivere solo 1 descrizione
            Byte err = 0xFF;
            // Writes video sensor descriptions with the same pointer-then-slots sequence as the
            // siren write. The pointer comes from mappaRam.k_sw_str_sensorivideo and the cached
            // base goes to mappaRam.descrizioni_sensorivideo. The full table is
            // MAX_NUM_DESCRIZIONI_SENSORIVIDEO bytes in one write; a single slot is 16 bytes at
            // base + 16 * quale.
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();

            if (PortaSeriale == 0xFF) return false;

            if (quale == general.LEGGI_TUTTI)//caso tutte le descrizioni
            {
                // Sized by MAX_NUM_DESCRIZIONI_SENSORIVIDEO, which must cover 16 bytes for each of
                // the general.MAX_NUM_SENSORIVIDEO sensors packed below.
                byte[] buffer = new byte[mappaRam.MAX_NUM_DESCRIZIONI_SENSORIVIDEO];
                byte[] descrizione = new byte[16];
                byte[] descrizioni_ram = new byte[4];
                byte inizio, k;

                //inizializzo la pb1--
                pb1.Visible = true; pb1.Minimum = 0;
                // With 4 sensors the bar runs from 0 to 5: four packing steps and one for the
                // write.
                pb1.Maximum = general.MAX_NUM_SENSORIVIDEO + 1; pb1.Value = 0;
                //--
                //copio le descrizioni nel buffer per effettuare una write distribuita
                for (inizio = 0; inizio < general.MAX_NUM_SENSORIVIDEO; inizio++)
                {
                    descrizione = MyGetBytes(_ram.Descrizioni.sensorivideo[inizio].descrizione, 16);
                    for (k = 0; k < 16; k++)
                    {
                        buffer[16 * inizio + k] = descrizione[k];
                    }
                    pb1.Value += 1;
                }
                //------
                //leggo il puntatore alla ram
                err = read_d_d(descrizioni_ram, 4, mappaRam.k_sw_str_sensorivideo, 4, 0, 0, PortaSeriale);
                if (err == 0)
                {
                    // Stored in shared mappaRam state, which both this method and
                    // LeggiDescrizioniSensoriVideo refresh on each call.
                    mappaRam.descrizioni_sensorivideo = (int)(descrizioni_ram[0] + (descrizioni_ram[1] << 8) +
                                              (descrizioni_ram[2] << 16) + (descrizioni_ram[3] << 24));
                    //richiedo che vengano scritte tutte le descrizioni
                    err = write_d_d(buffer, mappaRam.MAX_NUM_DESCRIZIONI_SENSORIVIDEO, mappaRam.descrizioni_sensorivideo, mappaRam.MAX_NUM_DESCRIZIONI_SENSORIVIDEO, 0xFF, 0, PortaSeriale);
                    pb1.Value += 1;
                    pb1.Visible = false;
                    if (err == 0) return true;
                    else { MessaggioErrore(err, 1); return false; }
                }
                else { pb1.Visible = false; MessaggioErrore(err, 1); return false; }
            }
            else//caso solo una descrizione, specificata da quale
            {
                byte[] descrizione = new byte[16];
                byte[] descrizioni_ram = new byte[4];
                //inizializzo la pb1--
                pb1.Visible = true; pb1.Minimum = 0;
                pb1.Maximum = 2; pb1.Value = 0;
                //--
                descrizione = MyGetBytes(_ram.Descrizioni.sensorivideo[quale].descrizione, 16);
                pb1.Value = 1;
                //----
                //leggo il puntatore alla ram
                err = read_d_d(descrizioni_ram, 4, mappaRam.k_sw_str_sensorivideo, 4, 0, 0, PortaSeriale);
                if (err == 0)
                {
                    mappaRam.descrizioni_sensorivideo = (int)(descrizioni_ram[0] + (descrizioni_ram[1] << 8) +
                                          (descrizioni_ram[2] << 16) + (descrizioni_ram[3] << 24));
                    //scrivo su eep la nuova descrizione
                    err = write_d_d(descrizione, 16, mappaRam.descrizioni_sensorivideo + 16 * quale, 16, 0xFF, 0, PortaSeriale);
                    pb1.Value = 2;
                    pb1.Visible = false;
                    if (err == 0) return true;
                    else { MessaggioErrore(err, 1); return false; }
                }
                else { pb1.Visible = false; MessaggioErrore(err, 1); return false; }
            }
        }

        //
        public bool LeggiDescrizioniSensoriVideo(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            // Reads video sensor descriptions into _ram.Descrizioni.sensorivideo with the same
            // two-step sequence as the siren read. First the pointer is read from
            // mappaRam.k_sw_str_sensorivideo; then either the full
            // MAX_NUM_DESCRIZIONI_SENSORIVIDEO table or slot quale alone. Failures report with 0
            // and leave the descriptions in _ram untouched.
            Byte err = 0xFF;
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            if (PortaSeriale == 0xFF) return false;

            if (quale == general.LEGGI_TUTTI)
            {
                byte[] descrizioni_ram = new byte[mappaRam.MAX_NUM_DESCRIZIONI_SENSORIVIDEO];
                pb1.Visible = true; pb1.Minimum = 0;
                pb1.Maximum = general.MAX_NUM_SENSORIVIDEO; pb1.Value = 0;
                //--
                byte[] buffer = new byte[4];
                err = read_d_d(buffer, 4, mappaRam.k_sw_str_sensorivideo, 4, 0, 0, PortaSeriale);
                if (err == 0)
                {
                    mappaRam.descrizioni_sensorivideo = (int)(buffer[0] + (buffer[1] << 8) +
                                              (buffer[2] << 16) + (buffer[3] << 24));
                    // Slots are decoded only after this read succeeds; on failure _ram keeps its
                    // old strings.
                    err = read_d_d(descrizioni_ram, mappaRam.MAX_NUM_DESCRIZIONI_SENSORIVIDEO, mappaRam.descrizioni_sensorivideo, mappaRam.MAX_NUM_DESCRIZIONI_SENSORIVIDEO, 0xFF, 0, PortaSeriale);
                    if (err == 0)
                    {
                        for (Byte inizio = 0; inizio < general.MAX_NUM_SENSORIVIDEO; inizio++)
                        {
                            // Sensor inizio is decoded from bytes 16 * inizio onward; sensor 1
                            // comes from bytes 16 to 31. The bar ends at MAX_NUM_SENSORIVIDEO, its
                            // Maximum.
                            _ram.Descrizioni.sensorivideo[inizio].descrizione = MyGetString(descrizioni_ram, inizio * 16, 16);
                            pb1.Value += 1;
                        }
                    }
                    else
                    {
                        MessaggioErrore(err, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore(err, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            else
            {
                byte[] descrizioni = new byte[16];
                //inizializzo la pb1--
                pb1.Visible = true; pb1.Minimum = 0;
                pb1.Maximum = 2; pb1.Value = 0;
                //------
                //leggo il puntatore alla ram
                byte[] buffer = new byte[4];
                err = read_d_d(buffer, 4, mappaRam.k_sw_str_sensorivideo, 4, 0, 0, PortaSeriale);
                if (err == 0)
                {
                    mappaRam.descrizioni_sensorivideo = (int)(buffer[0] + (buffer[1] << 8) +
                                              (buffer[2] << 16) + (buffer[3] << 24));
                    // quale 3 reads 16 bytes at base + 48.
                    err = read_d_d(descrizioni, 16, mappaRam.descrizioni_sensorivideo + 16 * quale, 16, 0xFF, 0, PortaSeriale);
                    pb1.Value = 1;
                    if (err == 0)
                    {
                        // Offset 0, because this 16-byte buffer holds only the one requested slot.
                        _ram.Descrizioni.sensorivideo[quale].descrizione = MyGetString(descrizioni, 0, 16);
                        pb1.Value = 2;
                    }
                    else { MessaggioErrore(err, 0); pb1.Visible = false; return false; }
                }
                else { MessaggioErrore(err, 0); pb1.Visible = false; return false; }
                // Reached only on success; each failure path above hides the bar itself before
                // returning false.
                pb1.Visible = false;
            }
            return true;
        }
        #endregion
        #endregion
    }
}
