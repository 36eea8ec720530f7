/*
 * Moves the 16-byte text descriptions of areas, zones, codes, proxi, keypads and expanders between
 * the in-memory _ram structure and the panel's memory over the serial port. Every method first
 * reads a 4-byte little-endian pointer from a fixed mappaRam address and stores it in the matching
 * mappaRam.descrizioni_* field. It then reads or writes either the whole description block at that
 * pointer or a single 16-byte slot at pointer + 16 * quale. Passing general.LEGGI_TUTTI as quale
 * selects the whole block. The progress-bar methods show their progress on the supplied
 * ToolStripProgressBar, report transfer errors through MessaggioErrore and return false.
 */
using System.Windows.Forms;
using System.IO.Ports;


namespace Centrale6
{
    public partial class Comm
    {
        /// <summary>
        /// Reads area descriptions into _ram.Descrizioni.aree. With quale equal to
        /// general.LEGGI_TUTTI it fetches the whole block in one transfer and splits it into
        /// MAX_NUM_PARTIZIONI strings. Otherwise it fetches only slot quale, which must be a valid
        /// index into aree because it sets both the device offset and the array element. Returns
        /// false, leaving _ram unchanged, if no port is set or either transfer fails.
        /// </summary>
        public bool LeggiDescrizioniAree(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            // Holds the code returned by read_d_d. Any non-zero value counts as a failure and is
            // passed to MessaggioErrore with 0 as the second argument, which every read method
            // here uses.
            byte errore = 0xff;

            // A PortaSeriale of 255 means no port is selected. The method returns before the
            // progress bar is shown and without any message.
            if (PortaSeriale == 255) return false;
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] appoggio = new byte[mappaRam.MAX_NUM_DESCRIZIONI_AREE];
                // progress bar ECHO: inizio & fine sul Maximum
                pb1.Visible = true;
                pb1.Minimum = 0;
                // Maximum is one above the partition count and Value starts at 1, so one increment
                // per partition ends exactly on Maximum. If there were 8 partitions, Maximum would
                // be 9 and Value would go from 1 to 9.
                pb1.Maximum = (general.MAX_NUM_PARTIZIONI + 1);
                pb1.Value = 1;

                // Legge il puntatore alla struttura dati delle descrizioni in memoria
                byte[] b_p = new byte[4];
                // The descriptions have no fixed address. A 4-byte pointer to them is read first
                // from mappaRam.k_sw_str_aree, and the data transfer below needs that pointer, so
                // this read must come first.
                errore = read_d_d(b_p, 4, mappaRam.k_sw_str_aree, 4, 0, 0x00, PortaSeriale);
                if (errore != 0)
                {
                    MessaggioErrore(errore, 0);
                    pb1.Visible = false;
                    return false;
                }
                // Builds the pointer little-endian, low byte first: bytes 0x00, 0x10, 0x02, 0x00
                // give 0x00021000. Storing it in mappaRam.descrizioni_aree refreshes that field on
                // every call.
                mappaRam.descrizioni_aree = (int)b_p[0] + (int)(b_p[1] << 8) + (int)(b_p[2] << 16) + (int)(b_p[3] << 24);

                // Reads the whole block in one transfer. The pointer read above passes 0 as the
                // fifth argument, while every description transfer passes 0xff.
                errore = read_d_d(appoggio, mappaRam.MAX_NUM_DESCRIZIONI_AREE, mappaRam.descrizioni_aree, mappaRam.MAX_NUM_DESCRIZIONI_AREE, 0xff, 0x00, PortaSeriale);
                if (errore != 0)
                {
                    MessaggioErrore(errore, 0);
                    pb1.Visible = false;
                    return false;
                }

                // Entry i occupies bytes 16*i to 16*i+15 of the buffer, so entry 3 starts at byte
                // 48. _ram is written only here, after both reads succeeded, so a failed read
                // keeps the earlier descriptions.
                for (byte i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
                {
                    _ram.Descrizioni.aree[i].descrizione = MyGetString(appoggio, i * 16, 16);
                    pb1.Value += 1;
                }
                pb1.Visible = false;
            }
            else
            {
                // In the single-entry branch only one 16-byte slot is transferred. The bar steps
                // through 1, 2 and 3 on a Maximum of 3.
                byte[] appoggio = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 3;
                pb1.Value = 0;
                byte[] b_p = new byte[4];
                pb1.Value = 1;

                errore = read_d_d(b_p, 4, mappaRam.k_sw_str_aree, 4, 0, 0x00, PortaSeriale);

                if (errore != 0)
                {
                    MessaggioErrore(errore, 0);
                    pb1.Visible = false;
                    return false;
                }

                mappaRam.descrizioni_aree = (int)b_p[0] + (int)(b_p[1] << 8) + (int)(b_p[2] << 16) + (int)(b_p[3] << 24);

                // The slot for entry quale lies at pointer + 16 * quale. With a pointer of
                // 0x00021000 and quale 2, this reads 16 bytes starting at 0x00021020.
                errore = read_d_d(appoggio, 16, mappaRam.descrizioni_aree + (16 * quale), 16, 0xff, 0x00, PortaSeriale);
                // Value advances before the error check. If the read failed, the branch below
                // hides the bar anyway.
                pb1.Value = 2;

                if (errore != 0)
                {
                    MessaggioErrore(errore, 0);
                    pb1.Visible = false;
                    return false;
                }

                _ram.Descrizioni.aree[quale].descrizione = MyGetString(appoggio, 0, 16);
                pb1.Value = 3;
                pb1.Visible = false;
            }

            return true;
        }
        /// <summary>
        /// Writes area descriptions from _ram to the device, mirroring LeggiDescrizioniAree.
        /// LEGGI_TUTTI packs all partition descriptions into one buffer and sends it in a single
        /// transfer; any other quale writes only that slot. Errors go to MessaggioErrore with 1 as
        /// the second argument, which every write method here uses.
        /// </summary>
        public bool ScriviDescrizioniAree(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte errore = 0xff;

            if (PortaSeriale == 255) return false;
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] appo = new byte[mappaRam.MAX_NUM_DESCRIZIONI_AREE];
                byte[] apa = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = (general.MAX_NUM_PARTIZIONI + 1);
                // Value starts at 0 in this method. The MAX_NUM_PARTIZIONI loop steps plus one
                // step after the write reach exactly MAX_NUM_PARTIZIONI + 1.
                pb1.Value = 0;
                // The outgoing block is built before any serial traffic. Each description becomes
                // 16 bytes at offset 16*i, so MyGetBytes must return at least 16 bytes.
                for (byte i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
                {
                    apa = MyGetBytes(_ram.Descrizioni.aree[i].descrizione, 16);
                    for (byte j = 0; j < 16; j++)
                    {
                        appo[16 * i + j] = apa[j];
                    }
                    pb1.Value += 1;
                }

                byte[] b_p = new byte[4];
                // a = Legge il puntatore alla struttura dati dei parametri in memoria
                errore = read_d_d(b_p, 4, mappaRam.k_sw_str_aree, 4, 0, 0x00, PortaSeriale);
                if (errore != 0)
                {
                    pb1.Visible = false;
                    MessaggioErrore(errore, 1);
                    return false;
                }

                mappaRam.descrizioni_aree = (int)b_p[0] + (int)(b_p[1] << 8) + (int)(b_p[2] << 16) + (int)(b_p[3] << 24);
                // The length sent is MAX_NUM_DESCRIZIONI_AREE. If that is larger than 16 times the
                // partition count, the remaining bytes of appo keep the zeros they had when
                // allocated and are written as zeros.
                errore = write_d_d(appo, mappaRam.MAX_NUM_DESCRIZIONI_AREE, mappaRam.descrizioni_aree, mappaRam.MAX_NUM_DESCRIZIONI_AREE, 0xff, 0x00, PortaSeriale);
                pb1.Value += 1;
                // The bar is hidden before the result is checked, so it disappears on both success
                // and failure.
                pb1.Visible = false;
                if (errore != 0)
                {
                    pb1.Visible = false;
                    MessaggioErrore(errore, 1);
                    return false;
                }
            }
            else
            {
                byte[] appo = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                // Only the selected description is converted, to 16 bytes, before the pointer is
                // read.
                appo = MyGetBytes(_ram.Descrizioni.aree[quale].descrizione, 16);
                pb1.Value = 1;
                byte[] b_p = new byte[4];

                // a = Legge il puntatore alla struttura dati dei parametri in memoria
                errore = read_d_d(b_p, 4, mappaRam.k_sw_str_aree, 4, 0, 0x00, PortaSeriale);
                if (errore != 0)
                {
                    pb1.Visible = false;
                    MessaggioErrore(errore, 1);
                    return false;
                }

                mappaRam.descrizioni_aree = (int)b_p[0] + (int)(b_p[1] << 8) + (int)(b_p[2] << 16) + (int)(b_p[3] << 24);
                // Writes just 16 bytes at pointer + 16 * quale, so the other descriptions on the
                // device are left as they are.
                errore = write_d_d(appo, 16, mappaRam.descrizioni_aree + (16 * quale), 16, 0xff, 0x00, PortaSeriale);
                pb1.Value = 2;
                pb1.Visible = false;

                if (errore != 0)
                {
                    pb1.Visible = false;
                    MessaggioErrore(errore, 1);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Zone counterpart of LeggiDescrizioniAree. It uses the pointer at k_sw_str_zone, caches
        /// it in mappaRam.descrizioni_zone, and fills MAX_NUM_TERMINALI entries of
        /// _ram.Descrizioni.zone. In the single-entry case quale must index zone.
        /// </summary>
        public bool LeggiDescrizioniZone(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte errore = 0xff;

            if (PortaSeriale == 255) return false;
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] appoggio = new byte[mappaRam.MAX_NUM_DESCRIZIONI_ZONE];
                // progress bar ECHO: inizio & fine sul Maximum
                pb1.Visible = true;
                pb1.Minimum = 0;
                // Same start-at-1 scheme as the area read. If MAX_NUM_TERMINALI were 32, Maximum
                // would be 33 and the loop would take Value from 1 to 33.
                pb1.Maximum = (general.MAX_NUM_TERMINALI + 1);
                pb1.Value = 1;

                byte[] b_p = new byte[4];
                // The pointer read must succeed before the block address is known.
                errore = read_d_d(b_p, 4, mappaRam.k_sw_str_zone, 4, 0, 0x00, PortaSeriale);
                if (errore != 0)
                {
                    MessaggioErrore(errore, 0);
                    pb1.Visible = false;
                    return false;
                }

                mappaRam.descrizioni_zone = (int)b_p[0] + (int)(b_p[1] << 8) + (int)(b_p[2] << 16) + (int)(b_p[3] << 24);

                // The block is read whole, and _ram is updated only after this succeeds.
                errore = read_d_d(appoggio, mappaRam.MAX_NUM_DESCRIZIONI_ZONE, mappaRam.descrizioni_zone, mappaRam.MAX_NUM_DESCRIZIONI_ZONE, 0xff, 0x00, PortaSeriale);
                if (errore != 0)
                {
                    MessaggioErrore(errore, 0);
                    pb1.Visible = false;
                    return false;
                }

                for (byte i = 0; i < general.MAX_NUM_TERMINALI; i++)
                {
                    // Each terminal's description is taken from bytes 16*i to 16*i+15 of the
                    // block.
                    _ram.Descrizioni.zone[i].descrizione = MyGetString(appoggio, i * 16, 16);
                    pb1.Value += 1;
                }
                pb1.Visible = false;
            }
            else
            {
                byte[] appoggio = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 3;
                pb1.Value = 0;

                byte[] b_p = new byte[4];
                pb1.Value = 1;

                errore = read_d_d(b_p, 4, mappaRam.k_sw_str_zone, 4, 0, 0x00, PortaSeriale);

                if (errore != 0)
                {
                    MessaggioErrore(errore, 0);
                    pb1.Visible = false;
                    return false;
                }

                mappaRam.descrizioni_zone = (int)b_p[0] + (int)(b_p[1] << 8) + (int)(b_p[2] << 16) + (int)(b_p[3] << 24);

                // The offset is pointer + 16 * quale. For quale 5 that is 80 bytes past the block
                // start.
                errore = read_d_d(appoggio, 16, mappaRam.descrizioni_zone + (16 * quale), 16, 0xff, 0x00, PortaSeriale);
                pb1.Value = 2;

                if (errore != 0)
                {
                    MessaggioErrore(errore, 0);
                    pb1.Visible = false;
                    return false;
                }

                _ram.Descrizioni.zone[quale].descrizione = MyGetString(appoggio, 0, 16);
                pb1.Value = 3;
                pb1.Visible = false;
            }

            return true;
        }
        /// <summary>
        /// Overload without a progress bar. It follows the same zone pointer but reads
        /// MAX_NUM_TERMINALI_LOGICI * 2 descriptions into _ram.Descrizioni.logici. Failures return
        /// false without calling MessaggioErrore, so the caller has to report them.
        /// </summary>
        public bool LeggiDescrizioniZone(ref general.Tag_RAM_Globale _ram)
        {
            if (PortaSeriale == 255) return false;
            // Each logical terminal has two entries of 16 bytes. If MAX_NUM_TERMINALI_LOGICI were
            // 8, this buffer would be 256 bytes holding 16 descriptions.
            byte[] appoggio = new byte[general.MAX_NUM_TERMINALI_LOGICI * 2 * 16];

            byte[] b_p = new byte[4];
            // Any non-zero result from the pointer read aborts at once. The pointer is still
            // cached in mappaRam.descrizioni_zone, like in the other zone methods.
            if (read_d_d(b_p, 4, mappaRam.k_sw_str_zone, 4, 0, 0x00, PortaSeriale) != 0) return false;
            mappaRam.descrizioni_zone = (int)b_p[0] + (int)(b_p[1] << 8) + (int)(b_p[2] << 16) + (int)(b_p[3] << 24);

            if (read_d_d(appoggio, (general.MAX_NUM_TERMINALI_LOGICI * 2 * 16), mappaRam.descrizioni_zone, (general.MAX_NUM_TERMINALI_LOGICI * 2 * 16), 0xff, 0x00, PortaSeriale) != 0) return false;

            // Entries are unpacked in order, entry i from offset 16*i, only after the block read
            // succeeded.
            for (int i = 0; i < (general.MAX_NUM_TERMINALI_LOGICI * 2); i++)
            {
                _ram.Descrizioni.logici[i].descrizione = MyGetString(appoggio, i * 16, 16);
            }
            return true;
        }

        /// <summary>
        /// Writes zone descriptions, following the area write pattern. It uses k_sw_str_zone,
        /// mappaRam.descrizioni_zone and MAX_NUM_TERMINALI entries of _ram.Descrizioni.zone.
        /// </summary>
        public bool ScriviDescrizioniZone(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte errore = 0xff;

            if (PortaSeriale == 255) return false;
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] appoggio = new byte[mappaRam.MAX_NUM_DESCRIZIONI_ZONE];
                byte[] apa = new byte[16];

                pb1.Visible = true;
                pb1.Minimum = 0;
                // Value starts at 1 and Maximum is MAX_NUM_TERMINALI + 2. The loop adds
                // MAX_NUM_TERMINALI and the write adds 1, so the bar ends exactly on Maximum.
                pb1.Maximum = (general.MAX_NUM_TERMINALI + 2);
                pb1.Value = 1;

                // Packs every terminal description into its 16-byte slot before the device is
                // contacted.
                for (byte i = 0; i < general.MAX_NUM_TERMINALI; i++)
                {
                    apa = MyGetBytes(_ram.Descrizioni.zone[i].descrizione, 16);
                    for (byte j = 0; j < 16; j++)
                    {
                        appoggio[16 * i + j] = apa[j];
                    }
                    pb1.Value += 1;
                }

                byte[] b_p = new byte[4];
                errore = read_d_d(b_p, 4, mappaRam.k_sw_str_zone, 4, 0, 0x00, PortaSeriale);
                if (errore != 0)
                {
                    pb1.Visible = false;
                    MessaggioErrore(errore, 1);
                    return false;
                }

                mappaRam.descrizioni_zone = (int)b_p[0] + (int)(b_p[1] << 8) + (int)(b_p[2] << 16) + (int)(b_p[3] << 24);

                // Sends the whole zone block in a single write to the pointer just read.
                errore = write_d_d(appoggio, mappaRam.MAX_NUM_DESCRIZIONI_ZONE, mappaRam.descrizioni_zone, mappaRam.MAX_NUM_DESCRIZIONI_ZONE, 0xff, 0x00, PortaSeriale);
                pb1.Value += 1;
                pb1.Visible = false;
                if (errore != 0)
                {
                    pb1.Visible = false;
                    MessaggioErrore(errore, 1);
                    return false;
                }
            }
            else
            {
                byte[] appoggio = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                // This single-entry writer calls the one-argument MyGetBytes overload; the write
                // below still asks write_d_d for 16 bytes.
                appoggio = MyGetBytes(_ram.Descrizioni.zone[quale].descrizione);
                pb1.Value = 1;
                byte[] b_p = new byte[4];

                errore = read_d_d(b_p, 4, mappaRam.k_sw_str_zone, 4, 0, 0x00, PortaSeriale);
                if (errore != 0)
                {
                    pb1.Visible = false;
                    MessaggioErrore(errore, 1);
                    return false;
                }

                mappaRam.descrizioni_zone = (int)b_p[0] + (int)(b_p[1] << 8) + (int)(b_p[2] << 16) + (int)(b_p[3] << 24);
                // Only the 16-byte slot at pointer + 16 * quale is written.
                errore = write_d_d(appoggio, 16, mappaRam.descrizioni_zone + (16 * quale), 16, 0xff, 0x00, PortaSeriale);
                pb1.Value = 2;
                pb1.Visible = false;
                if (errore != 0)
                {
                    pb1.Visible = false;
                    MessaggioErrore(errore, 1);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Reads code descriptions using the pointer at k_sw_str_codici, caching it in
        /// mappaRam.descrizioni_codici, and fills MAX_NUM_CODICI entries of
        /// _ram.Descrizioni.codici. Both branches store into _ram only after every transfer has
        /// succeeded.
        /// </summary>
        public bool LeggiDescrizioniCodici(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte errore = 0xff;

            if (PortaSeriale == 255) return false;
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] appoggio = new byte[mappaRam.MAX_NUM_DESCRIZIONI_CODICI];
                // progress bar ECHO: inizio & fine sul Maximum
                pb1.Visible = true;
                pb1.Minimum = 0;
                // Maximum equals MAX_NUM_CODICI and Value starts at 0, so the per-code increments
                // alone fill the bar; the pointer and block reads do not advance it.
                pb1.Maximum = (int)general.MAX_NUM_CODICI;
                pb1.Value = 0;

                // a = Legge il puntatore alla struttura dati dei parametri in memoria
                byte[] b_p = new byte[4];
                errore = read_d_d(b_p, 4, mappaRam.k_sw_str_codici, 4, 0, 0x00, PortaSeriale);
                if (errore != 0)
                {
                    MessaggioErrore(errore, 0);
                    pb1.Visible = false;
                    return false;
                }

                mappaRam.descrizioni_codici = (int)b_p[0] + (int)(b_p[1] << 8) + (int)(b_p[2] << 16) + (int)(b_p[3] << 24);

                // The whole code block is read in one transfer at the pointer just obtained.
                errore = read_d_d(appoggio, mappaRam.MAX_NUM_DESCRIZIONI_CODICI, mappaRam.descrizioni_codici, mappaRam.MAX_NUM_DESCRIZIONI_CODICI, 0xff, 0x00, PortaSeriale);
                if (errore != 0)
                {
                    MessaggioErrore(errore, 0);
                    pb1.Visible = false;
                    return false;
                }
                // The loop uses an int index and unpacks entry i from offset 16*i.
                for (int i = 0; i < general.MAX_NUM_CODICI; i++)
                {
                    _ram.Descrizioni.codici[i].descrizione = MyGetString(appoggio, i * 16, 16);
                    pb1.Value += 1;
                }
                pb1.Visible = false;
            }
            else
            {
                byte[] appoggio = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // For a single code the bar has Maximum 2: Value becomes 1 after the transfer and
                // 2 after the string is stored.
                pb1.Maximum = 2;
                pb1.Value = 0;

                // a = Legge il puntatore alla struttura dati dei parametri in memoria
                byte[] b_p = new byte[4];
                errore = read_d_d(b_p, 4, mappaRam.k_sw_str_codici, 4, 0, 0x00, PortaSeriale);
                if (errore != 0)
                {
                    MessaggioErrore(errore, 0);
                    pb1.Visible = false;
                    return false;
                }

                mappaRam.descrizioni_codici = (int)b_p[0] + (int)(b_p[1] << 8) + (int)(b_p[2] << 16) + (int)(b_p[3] << 24);
                // Reads 16 bytes at pointer + 16 * quale. Code 10 lies 160 bytes past the block
                // start.
                errore = read_d_d(appoggio, 16, mappaRam.descrizioni_codici + (16 * quale), 16, 0xff, 0x00, PortaSeriale);
                pb1.Value = 1;

                if (errore != 0)
                {
                    MessaggioErrore(errore, 0);
                    pb1.Visible = false;
                    return false;
                }
                _ram.Descrizioni.codici[quale].descrizione = MyGetString(appoggio, 0, 16);
                pb1.Value = 2;
                pb1.Visible = false;
            }

            return true;
        }
        /// <summary>
        /// Writes code descriptions with the same structure as the area write. It uses
        /// k_sw_str_codici and MAX_NUM_CODICI entries of _ram.Descrizioni.codici.
        /// </summary>
        public bool ScriviDescrizioniCodici(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte errore = 0xff;

            if (PortaSeriale == 255) return false;
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] appoggio = new byte[mappaRam.MAX_NUM_DESCRIZIONI_CODICI];
                byte[] apa = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // Maximum is MAX_NUM_CODICI + 1: one step per packed code plus one after the block
                // write.
                pb1.Maximum = general.MAX_NUM_CODICI + 1;
                pb1.Value = 0;
                for (int i = 0; i < general.MAX_NUM_CODICI; i++)
                {
                    apa = MyGetBytes(_ram.Descrizioni.codici[i].descrizione, 16);
                    for (byte j = 0; j < 16; j++)
                    {
                        appoggio[16 * i + j] = apa[j];
                    }
                    pb1.Value += 1;
                }

                // a = Legge il puntatore alla struttura dati dei parametri in memoria
                byte[] b_p = new byte[4];
                errore = read_d_d(b_p, 4, mappaRam.k_sw_str_codici, 4, 0, 0x00, PortaSeriale);
                if (errore != 0)
                {
                    pb1.Visible = false;
                    MessaggioErrore(errore, 1);
                    return false;
                }

                mappaRam.descrizioni_codici = (int)b_p[0] + (int)(b_p[1] << 8) + (int)(b_p[2] << 16) + (int)(b_p[3] << 24);
                // Sends the packed block in one transfer to the address taken from the device just
                // before.
                errore = write_d_d(appoggio, mappaRam.MAX_NUM_DESCRIZIONI_CODICI, mappaRam.descrizioni_codici, mappaRam.MAX_NUM_DESCRIZIONI_CODICI, 0xff, 0x00, PortaSeriale);
                pb1.Value += 1;

                // Hidden before the check, so the error branch below does not hide it again.
                pb1.Visible = false;
                if (errore != 0)
                {
                    MessaggioErrore(errore, 1);
                    return false;
                }
            }
            else
            {
                byte[] appoggio = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                appoggio = MyGetBytes(_ram.Descrizioni.codici[quale].descrizione, 16);
                pb1.Value = 1;
                // a = Legge il puntatore alla struttura dati dei parametri in memoria
                byte[] b_p = new byte[4];
                errore = read_d_d(b_p, 4, mappaRam.k_sw_str_codici, 4, 0, 0x00, PortaSeriale);
                if (errore != 0)
                {
                    pb1.Visible = false;
                    MessaggioErrore(errore, 1);
                    return false;
                }

                mappaRam.descrizioni_codici = (int)b_p[0] + (int)(b_p[1] << 8) + (int)(b_p[2] << 16) + (int)(b_p[3] << 24);
                // Only this code's 16-byte slot at pointer + 16 * quale is overwritten.
                errore = write_d_d(appoggio, 16, mappaRam.descrizioni_codici + (16 * quale), 16, 0xff, 0x00, PortaSeriale);
                pb1.Value = 2;
                pb1.Visible = false;
                if (errore != 0)
                {
                    MessaggioErrore(errore, 1);
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// Reads proxi descriptions using the pointer at k_sw_str_proxi, caching it in
        /// mappaRam.descrizioni_proxi, and fills MAX_NUM_PROXI entries of _ram.Descrizioni.proxi.
        /// In the single-entry case quale must be a valid index into proxi.
        /// </summary>
        public bool LeggiDescrizioniProxi(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte errore = 0xff;

            if (PortaSeriale == 255) return false;
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] appoggio = new byte[mappaRam.MAX_NUM_DESCRIZIONI_PROXI];
                // progress bar ECHO: inizio & fine sul Maximum
                pb1.Visible = true;
                pb1.Minimum = 0;
                // Value starts at 0, so the MAX_NUM_PROXI loop increments bring the bar exactly to
                // Maximum.
                pb1.Maximum = (int)general.MAX_NUM_PROXI;
                pb1.Value = 0;

                // a = Legge il puntatore alla struttura dati dei parametri in memoria
                byte[] b_p = new byte[4];
                errore = read_d_d(b_p, 4, mappaRam.k_sw_str_proxi, 4, 0, 0x00, PortaSeriale);
                if (errore != 0)
                {
                    MessaggioErrore(errore, 0);
                    pb1.Visible = false;
                    return false;
                }

                mappaRam.descrizioni_proxi = (int)b_p[0] + (int)(b_p[1] << 8) + (int)(b_p[2] << 16) + (int)(b_p[3] << 24);

                // Reads the whole proxi block once. A failure leaves every proxi description in
                // _ram as it was.
                errore = read_d_d(appoggio, mappaRam.MAX_NUM_DESCRIZIONI_PROXI, mappaRam.descrizioni_proxi, mappaRam.MAX_NUM_DESCRIZIONI_PROXI, 0xff, 0x00, PortaSeriale);
                if (errore != 0)
                {
                    MessaggioErrore(errore, 0);
                    pb1.Visible = false;
                    return false;
                }
                // Each proxi description comes from its 16-byte slot, entry i at offset 16*i.
                for (byte i = 0; i < general.MAX_NUM_PROXI; i++)
                {
                    _ram.Descrizioni.proxi[i].descrizione = MyGetString(appoggio, i * 16, 16);
                    pb1.Value += 1;
                }
                pb1.Visible = false;
            }
            else
            {
                byte[] appoggio = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                // a = Legge il puntatore alla struttura dati dei parametri in memoria
                byte[] b_p = new byte[4];
                errore = read_d_d(b_p, 4, mappaRam.k_sw_str_proxi, 4, 0, 0x00, PortaSeriale);
                if (errore != 0)
                {
                    MessaggioErrore(errore, 0);
                    pb1.Visible = false;
                    return false;
                }

                mappaRam.descrizioni_proxi = (int)b_p[0] + (int)(b_p[1] << 8) + (int)(b_p[2] << 16) + (int)(b_p[3] << 24);

                // The single read targets pointer + 16 * quale. Value 1 marks the finished
                // transfer and Value 2 the stored string.
                errore = read_d_d(appoggio, 16, mappaRam.descrizioni_proxi + (16 * quale), 16, 0xff, 0x00, PortaSeriale);
                pb1.Value = 1;

                if (errore != 0)
                {
                    MessaggioErrore(errore, 0);
                    pb1.Visible = false;
                    return false;
                }
                _ram.Descrizioni.proxi[quale].descrizione = MyGetString(appoggio, 0, 16);
                pb1.Value = 2;
                pb1.Visible = false;
            }
            return true;
        }
        /// <summary>
        /// Writes proxi descriptions, packing all of them for LEGGI_TUTTI or writing only slot
        /// quale otherwise. The pointer at k_sw_str_proxi is read before each write.
        /// </summary>
        public bool ScriviDescrizioniProxi(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte errore = 0xff;

            if (PortaSeriale == 255) return false;
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] appoggio = new byte[mappaRam.MAX_NUM_DESCRIZIONI_PROXI];
                byte[] apa = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // Maximum MAX_NUM_PROXI + 2 pairs with Value set to 1 before the loop. The loop
                // adds MAX_NUM_PROXI and the write adds one more, which reaches Maximum.
                pb1.Maximum = (general.MAX_NUM_PROXI + 2);
                pb1.Value = 0;
                pb1.Value = 1;
                for (byte i = 0; i < general.MAX_NUM_PROXI; i++)
                {
                    // Each description is converted to 16 bytes and copied into its slot in
                    // appoggio.
                    apa = MyGetBytes(_ram.Descrizioni.proxi[i].descrizione, 16);
                    for (byte j = 0; j < 16; j++)
                    {
                        appoggio[16 * i + j] = apa[j];
                    }
                    pb1.Value += 1;
                }

                // a = Legge il puntatore alla struttura dati dei parametri in memoria
                byte[] b_p = new byte[4];
                errore = read_d_d(b_p, 4, mappaRam.k_sw_str_proxi, 4, 0, 0x00, PortaSeriale);
                if (errore != 0)
                {
                    pb1.Visible = false;
                    MessaggioErrore(errore, 1);
                    return false;
                }

                mappaRam.descrizioni_proxi = (int)b_p[0] + (int)(b_p[1] << 8) + (int)(b_p[2] << 16) + (int)(b_p[3] << 24);
                // One transfer sends the whole proxi block.
                errore = write_d_d(appoggio, mappaRam.MAX_NUM_DESCRIZIONI_PROXI, mappaRam.descrizioni_proxi, mappaRam.MAX_NUM_DESCRIZIONI_PROXI, 0xff, 0x00, PortaSeriale);
                pb1.Value += 1;

                pb1.Visible = false;
                if (errore != 0)
                {
                    MessaggioErrore(errore, 1);
                    return false;
                }
            }
            else
            {
                byte[] appoggio = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                appoggio = MyGetBytes(_ram.Descrizioni.proxi[quale].descrizione, 16);
                pb1.Value = 1;

                // a = Legge il puntatore alla struttura dati dei parametri in memoria
                byte[] b_p = new byte[4];
                errore = read_d_d(b_p, 4, mappaRam.k_sw_str_proxi, 4, 0, 0x00, PortaSeriale);
                if (errore != 0)
                {
                    pb1.Visible = false;
                    MessaggioErrore(errore, 1);
                    return false;
                }

                mappaRam.descrizioni_proxi = (int)b_p[0] + (int)(b_p[1] << 8) + (int)(b_p[2] << 16) + (int)(b_p[3] << 24);
                // Writes just the 16 bytes for proxi quale.
                errore = write_d_d(appoggio, 16, mappaRam.descrizioni_proxi + (16 * quale), 16, 0xff, 0x00, PortaSeriale);
                pb1.Value = 2;
                pb1.Visible = false;

                if (errore != 0)
                {
                    MessaggioErrore(errore, 1);
                    return false;
                }

            }
            return true;
        }

        /// <summary>
        /// Reads keypad descriptions using the pointer at k_sw_str_tastiere, caching it in
        /// mappaRam.descrizioni_tastiere, and fills MAX_NUM_TASTIERE entries of
        /// _ram.Descrizioni.tastiere. The flow matches the other readers.
        /// </summary>
        public bool LeggiDescrizioniTastiere(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte errore = 0xff;

            if (PortaSeriale == 255) return false;
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] appoggio = new byte[mappaRam.MAX_NUM_DESCRIZIONI_TASTIERE];
                // progress bar ECHO: inizio & fine sul Maximum
                pb1.Visible = true;
                pb1.Minimum = 0;
                // Maximum equals the keypad count and Value starts at 0, so the loop fills the bar
                // exactly.
                pb1.Maximum = (int)general.MAX_NUM_TASTIERE;
                pb1.Value = 0;

                // a = Legge il puntatore alla struttura dati dei parametri in memoria
                byte[] b_p = new byte[4];
                errore = read_d_d(b_p, 4, mappaRam.k_sw_str_tastiere, 4, 0, 0x00, PortaSeriale);
                if (errore != 0)
                {
                    MessaggioErrore(errore, 0);
                    pb1.Visible = false;
                    return false;
                }

                mappaRam.descrizioni_tastiere = (int)b_p[0] + (int)(b_p[1] << 8) + (int)(b_p[2] << 16) + (int)(b_p[3] << 24);

                // Reads the keypad block whole. _ram is untouched unless this succeeds.
                errore = read_d_d(appoggio, mappaRam.MAX_NUM_DESCRIZIONI_TASTIERE, mappaRam.descrizioni_tastiere, mappaRam.MAX_NUM_DESCRIZIONI_TASTIERE, 0xff, 0x00, PortaSeriale);
                if (errore != 0)
                {
                    MessaggioErrore(errore, 0);
                    pb1.Visible = false;
                    return false;
                }
                // Keypad i is read from offset 16*i of the buffer.
                for (byte i = 0; i < general.MAX_NUM_TASTIERE; i++)
                {
                    _ram.Descrizioni.tastiere[i].descrizione = MyGetString(appoggio, i * 16, 16);
                    pb1.Value += 1;
                }
                pb1.Visible = false;
            }
            else
            {
                byte[] appoggio = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                // a = Legge il puntatore alla struttura dati dei parametri in memoria
                byte[] b_p = new byte[4];
                errore = read_d_d(b_p, 4, mappaRam.k_sw_str_tastiere, 4, 0, 0x00, PortaSeriale);
                if (errore != 0)
                {
                    MessaggioErrore(errore, 0);
                    pb1.Visible = false;
                    return false;
                }

                mappaRam.descrizioni_tastiere = (int)b_p[0] + (int)(b_p[1] << 8) + (int)(b_p[2] << 16) + (int)(b_p[3] << 24);

                // Slot offset is pointer + 16 * quale. Keypad 1 starts 16 bytes past the block
                // start.
                errore = read_d_d(appoggio, 16, mappaRam.descrizioni_tastiere + (16 * quale), 16, 0xff, 0x00, PortaSeriale);
                pb1.Value = 1;

                if (errore != 0)
                {
                    MessaggioErrore(errore, 0);
                    pb1.Visible = false;
                    return false;
                }
                _ram.Descrizioni.tastiere[quale].descrizione = MyGetString(appoggio, 0, 16);
                pb1.Value = 2;
                pb1.Visible = false;
            }
            return true;
        }
        /// <summary>
        /// Writes keypad descriptions with the same pack, read-pointer and write sequence as the
        /// other writers. It uses k_sw_str_tastiere and MAX_NUM_TASTIERE entries.
        /// </summary>
        public bool ScriviDescrizioniTastiere(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte errore = 0xff;

            if (PortaSeriale == 255) return false;
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] appoggio = new byte[mappaRam.MAX_NUM_DESCRIZIONI_TASTIERE];
                byte[] apa = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // One step per keypad during packing plus one after the write gives
                // MAX_NUM_TASTIERE + 1.
                pb1.Maximum = general.MAX_NUM_TASTIERE + 1;
                pb1.Value = 0;
                for (byte i = 0; i < general.MAX_NUM_TASTIERE; i++)
                {
                    apa = MyGetBytes(_ram.Descrizioni.tastiere[i].descrizione, 16);
                    for (byte j = 0; j < 16; j++)
                    {
                        appoggio[16 * i + j] = apa[j];
                    }
                    pb1.Value += 1;
                }

                // a = Legge il puntatore alla struttura dati dei parametri in memoria
                byte[] b_p = new byte[4];
                errore = read_d_d(b_p, 4, mappaRam.k_sw_str_tastiere, 4, 0, 0x00, PortaSeriale);
                if (errore != 0)
                {
                    pb1.Visible = false;
                    MessaggioErrore(errore, 1);
                    return false;
                }

                mappaRam.descrizioni_tastiere = (int)b_p[0] + (int)(b_p[1] << 8) + (int)(b_p[2] << 16) + (int)(b_p[3] << 24);
                // Sends the whole packed keypad block in a single transfer.
                errore = write_d_d(appoggio, mappaRam.MAX_NUM_DESCRIZIONI_TASTIERE, mappaRam.descrizioni_tastiere, mappaRam.MAX_NUM_DESCRIZIONI_TASTIERE, 0xff, 0x00, PortaSeriale);
                pb1.Value += 1;

                pb1.Visible = false;
                if (errore != 0)
                {
                    MessaggioErrore(errore, 1);
                    return false;
                }
            }
            else
            {
                byte[] appoggio = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                appoggio = MyGetBytes(_ram.Descrizioni.tastiere[quale].descrizione, 16);
                pb1.Value = 1;

                // a = Legge il puntatore alla struttura dati dei parametri in memoria
                byte[] b_p = new byte[4];
                errore = read_d_d(b_p, 4, mappaRam.k_sw_str_tastiere, 4, 0, 0x00, PortaSeriale);
                if (errore != 0)
                {
                    pb1.Visible = false;
                    MessaggioErrore(errore, 1);
                    return false;
                }

                mappaRam.descrizioni_tastiere = (int)b_p[0] + (int)(b_p[1] << 8) + (int)(b_p[2] << 16) + (int)(b_p[3] << 24);
                // Only keypad quale's 16-byte slot is written.
                errore = write_d_d(appoggio, 16, mappaRam.descrizioni_tastiere + (16 * quale), 16, 0xff, 0x00, PortaSeriale);
                pb1.Value = 2;
                pb1.Visible = false;
                if (errore != 0)
                {
                    MessaggioErrore(errore, 1);
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// Reads expander descriptions using the pointer at k_sw_str_expander, caching it in
        /// mappaRam.descrizioni_expander, and fills MAX_NUM_EXPANDER entries of
        /// _ram.Descrizioni.expander. Errors are reported with MessaggioErrore and return false, as
        /// in the other readers.
        /// </summary>
        public bool LeggiDescrizioniExpander(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte errore = 0xff;

            if (PortaSeriale == 255) return false;
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] appoggio = new byte[mappaRam.MAX_NUM_DESCRIZIONI_EXPANDER];
                // progress bar ECHO: inizio & fine sul Maximum
                pb1.Visible = true;
                pb1.Minimum = 0;
                // Value starts at 0, so the MAX_NUM_EXPANDER loop increments end the bar on
                // Maximum.
                pb1.Maximum = (int)general.MAX_NUM_EXPANDER;
                pb1.Value = 0;

                // Legge il puntatore alla struttura dati dei descrizioni

                byte[] b_p = new byte[4];
                // The expander block address must be fetched from the device before the block can
                // be read.
                errore = read_d_d(b_p, 4, mappaRam.k_sw_str_expander, 4, 0, 0x00, PortaSeriale);
                if (errore != 0)
                {
                    MessaggioErrore(errore, 0);
                    pb1.Visible = false;
                    return false;
                }

                mappaRam.descrizioni_expander = (int)b_p[0] + (int)(b_p[1] << 8) + (int)(b_p[2] << 16) + (int)(b_p[3] << 24);

                // Reads all expander descriptions in one transfer.
                errore = read_d_d(appoggio, mappaRam.MAX_NUM_DESCRIZIONI_EXPANDER, mappaRam.descrizioni_expander, mappaRam.MAX_NUM_DESCRIZIONI_EXPANDER, 0xff, 0x00, PortaSeriale);
                if (errore != 0)
                {
                    MessaggioErrore(errore, 0);
                    pb1.Visible = false;
                    return false;
                }
                // Expander i is taken from bytes 16*i to 16*i+15.
                for (byte i = 0; i < general.MAX_NUM_EXPANDER; i++)
                {
                    _ram.Descrizioni.expander[i].descrizione = MyGetString(appoggio, i * 16, 16);
                    pb1.Value += 1;
                }
                pb1.Visible = false;
            }
            else
            {
                byte[] appoggio = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                // The pointer read does not move the bar here. Value becomes 1 only after the slot
                // transfer and 2 after storing.
                byte[] b_p = new byte[4];
                errore = read_d_d(b_p, 4, mappaRam.k_sw_str_expander, 4, 0, 0x00, PortaSeriale);
                if (errore != 0)
                {
                    MessaggioErrore(errore, 0);
                    pb1.Visible = false;
                    return false;
                }

                mappaRam.descrizioni_expander = (int)b_p[0] + (int)(b_p[1] << 8) + (int)(b_p[2] << 16) + (int)(b_p[3] << 24);

                // The slot for expander quale is at pointer + 16 * quale. With quale 4 that is 64
                // bytes past the block start.
                errore = read_d_d(appoggio, 16, mappaRam.descrizioni_expander + (16 * quale), 16, 0xff, 0x00, PortaSeriale);
                pb1.Value = 1;

                if (errore != 0)
                {
                    MessaggioErrore(errore, 0);
                    pb1.Visible = false;
                    return false;
                }

                // The string is stored only after the slot read succeeded. quale must be a valid
                // index into expander.
                _ram.Descrizioni.expander[quale].descrizione = MyGetString(appoggio, 0, 16);
                pb1.Value = 2;
                pb1.Visible = false;
            }

            return true;
        }
    }
}
