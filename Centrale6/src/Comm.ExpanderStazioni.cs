/*
 * Reads and writes the panel's configuration for proxi readers, expanders, power stations and fog
 * generators over the serial link, moving data between the shared general.Tag_RAM_Globale image
 * and device memory. Each method first returns false when PortaSeriale is 0xFF, then packs or
 * unpacks byte blocks and calls read_d_d or write_d_d, treating a result of 0 as success. Any
 * other result goes to MessaggioErrore, with 0 as the second argument after a read and 1 after a
 * write. The presence blocks sit back to back from mappaRam.eep_disp_presenti, so each address is
 * the start plus the sizes of the blocks before it. When a ToolStripProgressBar is passed, it runs
 * from 0 to 2 and is hidden again before every return after the port check.
 */
using Microsoft.Win32;
using myLib;
using System;
using System.Data;
using System.IO.Ports;
using System.Net.Sockets;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class Comm
    {
        #region lettura e scrittura proxi e expander

        /// <summary>
        ///  Scrivi i dati dei proxi
        /// </summary>
        /// <param name="_ram"></param>
        /// <param name="quale"></param>
        /// <param name="pb1"></param>
        /// <returns></returns>
        public bool ScriviProxi(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            // Starts as a non-zero value, so it reads as a failure until write_d_d actually
            // returns 0.
            byte ris = 0xFF;

            // A port value of 0xFF means no serial port is selected; the method returns before the
            // progress bar is touched.
            if (PortaSeriale == 0xFF) return false;

            // general.LEGGI_TUTTI is a sentinel meaning every reader; any other value is used
            // directly as an index into _ram.proxi and must be a valid reader number.
            if (quale == general.LEGGI_TUTTI)
            {
                // The buffer covers the whole proxi area; each reader owns a record of
                // general.MAX_NUM_DATI_PROXI bytes starting at i * general.MAX_NUM_DATI_PROXI, and
                // this loop fills offsets 0 to 19 of each record.
                byte[] dato = new byte[mappaRam.MAX_NUM_STRUCT_PROXI];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 1;
                // The counter is a byte, so general.MAX_NUM_PROXI must stay at or below 255 for
                // the loop to end.
                for (byte i = 0; i < general.MAX_NUM_PROXI; i++)
                {
                    // The area mask is stored little-endian in the first four bytes; for example,
                    // aree 0x00010203 becomes bytes 0x03, 0x02, 0x01, 0x00.
                    dato[i * general.MAX_NUM_DATI_PROXI] = (byte)(_ram.proxi[i].aree & 0x000000FF);
                    dato[i * general.MAX_NUM_DATI_PROXI + 1] = (byte)((_ram.proxi[i].aree & 0x0000FF00) >> 8);
                    dato[i * general.MAX_NUM_DATI_PROXI + 2] = (byte)((_ram.proxi[i].aree & 0x00FF0000) >> 16);
                    dato[i * general.MAX_NUM_DATI_PROXI + 3] = (byte)((_ram.proxi[i].aree & 0xFF000000) >> 24);
                    // Each colour then takes a 4-byte group: the model type, a zero byte, and the
                    // 16-bit parameter with its low byte first; red, yellow, green and blue use
                    // offsets 4, 8, 12 and 16.
                    dato[i * general.MAX_NUM_DATI_PROXI + 4] = (byte)_ram.proxi[i].mod_ins_rosso.tipo;// modello segnalatore in caso di inserimento rosso
                    dato[i * general.MAX_NUM_DATI_PROXI + 5] = 0;
                    dato[i * general.MAX_NUM_DATI_PROXI + 6] = (byte)_ram.proxi[i].mod_ins_rosso.parametro;// parametro segnalatore in caso di inserimento rosso
                    dato[i * general.MAX_NUM_DATI_PROXI + 7] = (byte)(_ram.proxi[i].mod_ins_rosso.parametro >> 8);
                    dato[i * general.MAX_NUM_DATI_PROXI + 8] = (byte)_ram.proxi[i].mod_ins_giallo.tipo;// modellosegnalatore in caso di inserimento giallo
                    dato[i * general.MAX_NUM_DATI_PROXI + 9] = 0;
                    dato[i * general.MAX_NUM_DATI_PROXI + 10] = (byte)_ram.proxi[i].mod_ins_giallo.parametro;// parametro segnalatore in caso di inserimento giallo
                    dato[i * general.MAX_NUM_DATI_PROXI + 11] = (byte)(_ram.proxi[i].mod_ins_giallo.parametro >> 8);
                    dato[i * general.MAX_NUM_DATI_PROXI + 12] = (byte)_ram.proxi[i].mod_ins_verde.tipo;// modellosegnalatore in caso di inserimento verde
                    dato[i * general.MAX_NUM_DATI_PROXI + 13] = 0;
                    dato[i * general.MAX_NUM_DATI_PROXI + 14] = (byte)_ram.proxi[i].mod_ins_verde.parametro;// parametro segnalatore in caso di inserimento verde
                    dato[i * general.MAX_NUM_DATI_PROXI + 15] = (byte)(_ram.proxi[i].mod_ins_verde.parametro >> 8);
                    dato[i * general.MAX_NUM_DATI_PROXI + 16] = (byte)_ram.proxi[i].mod_ins_blu.tipo;// modello_ins_blu segnalatore in caso di inserimento blu
                    dato[i * general.MAX_NUM_DATI_PROXI + 17] = 0;
                    dato[i * general.MAX_NUM_DATI_PROXI + 18] = (byte)_ram.proxi[i].mod_ins_blu.parametro;// parametro segnalatore in caso di inserimento blu
                    dato[i * general.MAX_NUM_DATI_PROXI + 19] = (byte)(_ram.proxi[i].mod_ins_blu.parametro >> 8);
                }
                // One transfer writes the whole buffer at mappaRam.exf_prg_proxi, so every reader
                // record on the device is replaced by the in-memory values.
                ris = write_d_d(dato, mappaRam.MAX_NUM_STRUCT_PROXI, mappaRam.exf_prg_proxi, mappaRam.MAX_NUM_STRUCT_PROXI, 0xFF,0, PortaSeriale);

                pb1.Value = 2;
                // The bar is hidden on both branches, so it never stays on screen after a write.
                if (ris == 0)
                {
                    pb1.Visible = false;
                    return true;
                }
                else
                {
                    MessaggioErrore(ris, 1);
                    pb1.Visible = false;
                    return false;
                }
            }
            else
            {
                // Single-reader path: only one record is built, with the same layout as in the
                // loop above, so the other readers on the device are left unchanged.
                byte[] dato = new byte[general.MAX_NUM_DATI_PROXI];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                // These offsets must stay identical to the ones in the full-write loop, because
                // both paths write into the same device area.
                dato[0] = (byte)(_ram.proxi[quale].aree & 0x000000FF);
                dato[1] = (byte)((_ram.proxi[quale].aree & 0x0000FF00) >> 8);
                dato[2] = (byte)((_ram.proxi[quale].aree & 0x00FF0000) >> 16);
                dato[3] = (byte)((_ram.proxi[quale].aree & 0xFF000000) >> 24);
                dato[4] = (byte)_ram.proxi[quale].mod_ins_rosso.tipo;// modello segnalatore in caso di inserimento rosso
                dato[5] = 0;
                dato[6] = (byte)_ram.proxi[quale].mod_ins_rosso.parametro;// parametro segnalatore in caso di inserimento rosso
                dato[7] = (byte)(_ram.proxi[quale].mod_ins_rosso.parametro >> 8);
                dato[8] = (byte)_ram.proxi[quale].mod_ins_giallo.tipo;// modellosegnalatore in caso di inserimento giallo
                dato[9] = 0;
                dato[10] = (byte)_ram.proxi[quale].mod_ins_giallo.parametro;// parametro segnalatore in caso di inserimento giallo
                dato[11] = (byte)(_ram.proxi[quale].mod_ins_giallo.parametro >> 8);
                dato[12] = (byte)_ram.proxi[quale].mod_ins_verde.tipo;// modellosegnalatore in caso di inserimento verde
                dato[13] = 0;
                dato[14] = (byte)_ram.proxi[quale].mod_ins_verde.parametro;// parametro segnalatore in caso di inserimento verde
                dato[15] = (byte)(_ram.proxi[quale].mod_ins_verde.parametro >> 8);
                dato[16] = (byte)_ram.proxi[quale].mod_ins_blu.tipo;// modello_ins_blu segnalatore in caso di inserimento blu
                dato[17] = 0;
                dato[18] = (byte)_ram.proxi[quale].mod_ins_blu.parametro;// parametro segnalatore in caso di inserimento blu
                dato[19] = (byte)(_ram.proxi[quale].mod_ins_blu.parametro >> 8);
                pb1.Value = 1;
                // The target address steps by one record per reader; for quale = 3 it is
                // mappaRam.exf_prg_proxi + 3 * general.MAX_NUM_DATI_PROXI.
                ris = write_d_d(dato, general.MAX_NUM_DATI_PROXI, mappaRam.exf_prg_proxi + general.MAX_NUM_DATI_PROXI * quale, general.MAX_NUM_DATI_PROXI, 0xFF,0, PortaSeriale);
                pb1.Value = 2;
                if (ris == 0)
                {
                    pb1.Visible = false;
                    return true;
                }
                else
                {
                    MessaggioErrore(ris, 1);
                    pb1.Visible = false;
                    return false;
                }
            }
        }

        /// <summary>
        ///  Aggiorna gli expander che sono stati tolti o spostati da una posizione ad un altra
        /// </summary>
        /// <param name="_ram"></param>
        /// <param name="pb1"></param>
        /// <returns></returns>
        public bool LeggiExpanderScomparsi(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            // Two separate results are kept because two reads are made and both must succeed.
            byte ris = 0xFF;
            byte ris2 = 0xFF;
            byte[] DatiLetti = new byte[mappaRam.MAX_NUM_STRUCT_EXPANDER_SCOMPARSI];
            byte[] DatiLetti2 = new byte[mappaRam.MAX_NUM_STRUCT_EXPANDER_SABOTATI];
            if (PortaSeriale == 0xFF) return false;
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 1;
            // In the missing-devices area, the expander bytes follow the proxi block, so the
            // address skips MAX_NUM_STRUCT_PROXI_PRESENTI bytes.
            int indirizzo_scomparsi = mappaRam.disp_scomparsi + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI;
            // The tampered area has the same layout, with the expander bytes after the proxi
            // tamper block.
            int indirizzo_sabotati = mappaRam.disp_sabotati + mappaRam.MAX_NUM_STRUCT_PROXI_SABOTATI;
            // Both reads are issued before either result is checked, so the second read runs even
            // when the first one failed.
            ris = read_d_d(DatiLetti, mappaRam.MAX_NUM_STRUCT_EXPANDER_SCOMPARSI, indirizzo_scomparsi, mappaRam.MAX_NUM_STRUCT_EXPANDER_SCOMPARSI, 0, 0, PortaSeriale);
            ris2 = read_d_d(DatiLetti2, mappaRam.MAX_NUM_STRUCT_EXPANDER_SABOTATI, indirizzo_sabotati, mappaRam.MAX_NUM_STRUCT_EXPANDER_SABOTATI, 0, 0, PortaSeriale);
            // Only when both reads succeed are the bytes copied into _ram; on any failure
            // DevScomparsi and DevSabotati keep their previous contents.
            if ((ris == 0)&&(ris2==0))
            {
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_EXPANDER_SCOMPARSI; i++)
                    _ram.DevScomparsi.Expander[i] = DatiLetti[i];
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_EXPANDER_SABOTATI; i++)
                    _ram.DevSabotati.Expander[i] = DatiLetti2[i];
                pb1.Value = 2;
                   
            }
            else
            {
                // Only the first result is passed to the error message.
                MessaggioErrore(ris,0);
                pb1.Visible = false;
                return false;
            }
            pb1.Visible = false;
            return true;
        }


        /// <summary>
        ///  Legge gli expander configurati nella centrale
        /// </summary>
        /// <param name="_ram"></param>
        /// <returns></returns>
        public bool LeggiExpanderConfigurati(ref general.Tag_RAM_Globale _ram)
        {
            byte ris = 0xFF;
            byte[] DatiLetti = new byte[mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI];
            if (PortaSeriale == 0xFF) return false;
            // Configured expanders are stored right after the proxi presence block in the presence
            // area.
            int indirizzo = mappaRam.eep_disp_presenti + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI;

            // This method takes no progress bar and updates nothing on screen.
            ris = read_d_d(DatiLetti, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, indirizzo, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, 0xFF,0,PortaSeriale);
            if (ris == 0)
            {
                // Each byte is copied one to one into DevPresenti.Expander, and that array must
                // hold at least MAX_NUM_STRUCT_EXPANDER_PRESENTI entries.
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI; i++)
                    _ram.DevPresenti.Expander[i] = DatiLetti[i];
            }
            else
            {
                MessaggioErrore(ris, 0);
                return false;
            }
            return true;
        }

        public bool ScriviConfigurazioneExpander(ref general.Tag_RAM_Globale _ram, int quale,ref ToolStripProgressBar pb1)
        {
            byte ris = 0xFF;
            // The address is the same one that LeggiExpanderConfigurati reads, so a write here is
            // what a later read returns.
            int indirizzo = mappaRam.eep_disp_presenti + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI;
            if (PortaSeriale == 0xFF) return false;
            // With LEGGI_TUTTI the in-memory expander block overwrites the device block; otherwise
            // the device block is updated in place.
            if (quale == general.LEGGI_TUTTI)
            {
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 1;

                // The whole DevPresenti.Expander block is sent as is, so any expander cleared in
                // memory is also cleared on the device.
                byte[] Datiprx = new byte[mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI];
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI; i++)
                    Datiprx[i] = _ram.DevPresenti.Expander[i];
                ris = write_d_d(Datiprx, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, indirizzo, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, 0xFF, 0,PortaSeriale);
                pb1.Value = 2;

                if (ris == 0)
                {
                    pb1.Visible = false;
                    return true;
                }
                else
                {
                    MessaggioErrore(ris, 1);
                    pb1.Visible = false;
                    return false;
                }
            }
            else
            {
                // Single-expander path: read the current block from the device, change one
                // position, and write the block back; the _ram contents are not used here.
                byte[] DatiLetti = new byte[mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                pb1.Value = 1;
                // Reading first keeps the entries of every other expander as they are on the
                // device.
                ris = read_d_d(DatiLetti, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, indirizzo, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, 0xFF,0, PortaSeriale);
                if (ris == 0)
                {
                    // The position is quale cast to byte, so values above 255 wrap; the call
                    // always passes true, and this path never clears an entry.
                    myLib.general.SetBit_Array(ref DatiLetti, (byte)quale, true);

                }
                else
                {
                    MessaggioErrore(ris, 0);
                    pb1.Visible = false;
                    return false;
                }
                // The changed block goes back to the same address it was read from; the value in
                // _ram is not updated by this path.
                ris = write_d_d(DatiLetti, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, indirizzo, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, 0xFF,0, PortaSeriale);
                pb1.Value = 2;

                if (ris == 0)
                {
                    pb1.Visible = false;
                    return true;
                }
                // On a failed write the bar is hidden before the error is shown.
                pb1.Visible = false;
                MessaggioErrore(ris, 1);
                return false;
            }

        }

        #endregion

        #region stazioni alimentazione

        /// <summary>
        ///  Lettura delle stazioni di alimentazione che sono state create tramite togglebutton
        /// </summary>
        /// <param name="_ram"></param>
        /// <returns></returns>
        public bool LeggiStazioniConfigurate(ref general.Tag_RAM_Globale _ram)
        {
            byte ris = 0xFF;
            byte[] DatiLetti = new byte[mappaRam.MAX_NUM_STRUCT_STAZALIMENTAZ_PRESENTI];
            if (PortaSeriale == 0xFF) return false;
            // The power-station block comes after eleven other presence blocks, so its address is
            // the start plus all of their sizes; a change in the size or order of any of them
            // moves this address, and the same sum appears in ScriviConfigurazioneStazioni.
            int indirizzo = mappaRam.eep_disp_presenti
                           + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI
                           + mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI
                           + mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI
                           + mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI
                           + mappaRam.MAX_NUM_STRUCT_SL_PRESENTI
                           + mappaRam.MAX_NUM_STRUCT_SENSORIBUS_PRESENTI
                           + mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI
                           + mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI
                           + mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI
                           + mappaRam.MAX_NUM_STRUCT_FLEX010R_PRESENTI
                           + mappaRam.MAX_NUM_STRUCT_NEBBIOGENO_PRESENTI;

            // The block holds a 16-bit mask, one bit per station, so it must be at least 2 bytes
            // for BitConverter.ToUInt16 below.
            ris = read_d_d(DatiLetti, mappaRam.MAX_NUM_STRUCT_STAZALIMENTAZ_PRESENTI, indirizzo, mappaRam.MAX_NUM_STRUCT_STAZALIMENTAZ_PRESENTI, 0xFF,0, PortaSeriale);
            if (ris == 0)
            {
                // Every pass assigns the same value, taken from the first two bytes in machine
                // byte order, which matches the low-byte-first layout that the write path uses on
                // little-endian hosts.
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_STAZALIMENTAZ_PRESENTI; i++)
                    _ram.DevPresenti.Stazioni = BitConverter.ToUInt16(DatiLetti, 0);
            }
            else
            {
                MessaggioErrore(ris, 0);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Scrittura delle stazioni di alimentazione che sono state abilitate tramite togglebutton
        /// </summary>
        /// <param name="_ram"></param>
        /// <param name="quale"></param>
        /// <param name="pb1"></param>
        /// <returns></returns>
        public bool ScriviConfigurazioneStazioni(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte ris = 0xFF;
            // This must equal the address computed in LeggiStazioniConfigurate, or the read and
            // write paths would use different device bytes.
            int indirizzo = mappaRam.eep_disp_presenti
                          + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI
                          + mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI
                          + mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI
                          + mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI
                          + mappaRam.MAX_NUM_STRUCT_SL_PRESENTI
                          + mappaRam.MAX_NUM_STRUCT_SENSORIBUS_PRESENTI
                          + mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI
                          + mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI
                          + mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI
                          + mappaRam.MAX_NUM_STRUCT_FLEX010R_PRESENTI
                          + mappaRam.MAX_NUM_STRUCT_NEBBIOGENO_PRESENTI;
            if (PortaSeriale == 0xFF) return false;
            // With LEGGI_TUTTI the whole in-memory mask is written; otherwise one station is
            // enabled on top of the mask read from the device.
            if (quale == general.LEGGI_TUTTI)
            {
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 1;

                byte[] Datiprx = new byte[mappaRam.MAX_NUM_STRUCT_STAZALIMENTAZ_PRESENTI];
                // The mask is written with its low byte first; for example, Stazioni 0x0105
                // becomes bytes 0x05, 0x01.
                Datiprx[0] = (byte)(_ram.DevPresenti.Stazioni & 0x00FF);
                Datiprx[1] = (byte)((_ram.DevPresenti.Stazioni & 0xFF00) >> 8);
                ris = write_d_d(Datiprx, mappaRam.MAX_NUM_STRUCT_STAZALIMENTAZ_PRESENTI, indirizzo, mappaRam.MAX_NUM_STRUCT_STAZALIMENTAZ_PRESENTI, 0xFF,0, PortaSeriale);
                pb1.Value = 2;

                if (ris == 0)
                {
                    pb1.Visible = false;
                    return true;
                }
                else
                {
                    MessaggioErrore(ris, 1);
                    pb1.Visible = false;
                    return false;
                }
            }
            else
            {
                // Read-modify-write path: the device mask is read, one station is enabled, and the
                // mask is written back, so other stations keep their device state.
                byte[] Datiprx = new byte[mappaRam.MAX_NUM_STRUCT_STAZALIMENTAZ_PRESENTI];
                // The helper buffer is exactly 2 bytes, and the copy loops run up to
                // MAX_NUM_STRUCT_STAZALIMENTAZ_PRESENTI, so this path needs that block to be
                // exactly 2 bytes.
                byte[] DatiLetti = new byte[2];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                pb1.Value = 1;
                ris = read_d_d(Datiprx, mappaRam.MAX_NUM_STRUCT_STAZALIMENTAZ_PRESENTI, indirizzo, mappaRam.MAX_NUM_STRUCT_STAZALIMENTAZ_PRESENTI, 0xFF,0, PortaSeriale);
                // temp holds the device mask; it stays 0 only on the error branch, which returns
                // early.
                ushort temp = 0;
                if (ris == 0)
                {
                    // creo dei dati letti per passare alla funzione bit
                    for (byte k = 0; k < mappaRam.MAX_NUM_STRUCT_STAZALIMENTAZ_PRESENTI; k++)
                    { DatiLetti[k] = Datiprx[k]; }
                    // The 2-byte copy is turned into the 16-bit mask; for example, bytes 0x05,
                    // 0x00 give 0x0005 on a little-endian host.
                    temp = BitConverter.ToUInt16(DatiLetti, 0);
                }
                else
                {
                    MessaggioErrore(ris, 0);
                    pb1.Visible = false;
                    return false;
                }
                // quale is cast to byte and passed with true, so this path only ever enables a
                // station.
                temp = myLib.general.SetBit16(temp, (byte)quale, true);
                // BitConverter.GetBytes on a ushort returns 2 bytes in machine order, which the
                // loop copies back into the write buffer.
                DatiLetti = BitConverter.GetBytes(temp);
                for (byte k = 0; k < mappaRam.MAX_NUM_STRUCT_STAZALIMENTAZ_PRESENTI; k++)
                { Datiprx[k] = DatiLetti[k]; }
                // The write goes to the address that was just read, so the read and the write
                // together update the mask.
                ris = write_d_d(Datiprx, mappaRam.MAX_NUM_STRUCT_STAZALIMENTAZ_PRESENTI, indirizzo, mappaRam.MAX_NUM_STRUCT_STAZALIMENTAZ_PRESENTI, 0xFF,0, PortaSeriale);
                pb1.Value = 2;

                if (ris == 0)
                {
                    pb1.Visible = false;
                    return true;
                }
                pb1.Visible = false;
                MessaggioErrore(ris, 1);
                return false;
            }

        }
        #endregion

        #region nebbiogeni

        /// <summary>
        /// lettura delle nebbiogeni che sono state create tramite togglebutton
        /// </summary>
        /// <param name="_ram"></param>
        /// <returns></returns>
        public bool LeggiNebbiogeniConfigurati(ref general.Tag_RAM_Globale _ram)
        {
            byte ris = 0xFF;
            byte[] DatiLetti = new byte[mappaRam.MAX_NUM_STRUCT_NEBBIOGENO_PRESENTI];
            if (PortaSeriale == 0xFF) return false;
            // Fog generators come right before the power stations, so the sum stops after the
            // FLEX010R block and leaves out the fog-generator size itself.
            int indirizzo = mappaRam.eep_disp_presenti
                           + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI
                           + mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI
                           + mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI
                           + mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI
                           + mappaRam.MAX_NUM_STRUCT_SL_PRESENTI
                           + mappaRam.MAX_NUM_STRUCT_SENSORIBUS_PRESENTI
                           + mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI
                           + mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI
                           + mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI
                           + mappaRam.MAX_NUM_STRUCT_FLEX010R_PRESENTI;
            // As with the stations, the block holds a 16-bit mask and must be at least 2 bytes.
            ris = read_d_d(DatiLetti, mappaRam.MAX_NUM_STRUCT_NEBBIOGENO_PRESENTI, indirizzo, mappaRam.MAX_NUM_STRUCT_NEBBIOGENO_PRESENTI, 0xFF,0, PortaSeriale);
            if (ris == 0)
            {
                // The assignment repeats with the same value on each pass; DevPresenti.Nebbiogeni
                // ends up holding the first two bytes read as one ushort.
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_NEBBIOGENO_PRESENTI; i++)
                    _ram.DevPresenti.Nebbiogeni = BitConverter.ToUInt16(DatiLetti, 0);
            }
            else
            {
                MessaggioErrore(ris, 0);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Scrittura delle nebbiogeni che sono state abilitate tramite togglebutton
        /// </summary>
        /// <param name="_ram"></param>
        /// <returns></returns>
        public bool ScriviNebbiogeniConfigurati(general.Tag_RAM_Globale _ram)
        {
            byte ris = 0xFF;
            // _ram is taken by value and no progress bar is passed, so this method only sends data
            // and shows no progress.
            if (PortaSeriale == 0xFF) return false;
            int indirizzo = mappaRam.eep_disp_presenti
                          + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI
                          + mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI
                          + mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI
                          + mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI
                          + mappaRam.MAX_NUM_STRUCT_SL_PRESENTI
                          + mappaRam.MAX_NUM_STRUCT_SENSORIBUS_PRESENTI
                          + mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI
                          + mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI
                          + mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI
                          + mappaRam.MAX_NUM_STRUCT_FLEX010R_PRESENTI;
            // There is no single-device path here: the whole fog-generator mask in memory replaces
            // the device copy.
            byte[] Datiprx = new byte[mappaRam.MAX_NUM_STRUCT_NEBBIOGENO_PRESENTI];
            // Low byte first, the same order as the station mask, so LeggiNebbiogeniConfigurati
            // reads it back unchanged on little-endian hosts.
            Datiprx[0] = (byte)(_ram.DevPresenti.Nebbiogeni & 0x00FF);
            Datiprx[1] = (byte)((_ram.DevPresenti.Nebbiogeni & 0xFF00) >> 8);
            // The address here must match the one LeggiNebbiogeniConfigurati reads, since both
            // sums stop at the FLEX010R block.
            ris = write_d_d(Datiprx, mappaRam.MAX_NUM_STRUCT_NEBBIOGENO_PRESENTI, indirizzo, mappaRam.MAX_NUM_STRUCT_NEBBIOGENO_PRESENTI,0xFF, 0, PortaSeriale);
            if (ris == 0)
            {
                return true;
            }
            else
            {
                MessaggioErrore(ris, 1);
                return false;
            }

        }

        #endregion
    }
}
