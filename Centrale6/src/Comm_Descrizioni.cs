/*
 * Copies fixed-width 16-byte text descriptions between the device's memory, reached over the
 * serial link identified by PortaSeriale, and the description tables held in a
 * general.Tag_RAM_Globale. Every method first reads a 4-byte little-endian pointer from a fixed
 * location named by a mappaRam.k_sw_str_* constant and stores it in a shared mappaRam field,
 * overwritten on each call. It then reads or writes either the whole block, when quale equals
 * general.LEGGI_TUTTI, or the single 16-byte slot at pointer + 16 * quale. The caller's progress
 * bar is shown during the transfer and hidden again on every path except an unassigned port, and
 * failures go to MessaggioErrore with 0 after a read and 1 after a write.
 */
namespace Centrale6
{
    public partial class Comm
    {
        /// <summary>
        /// Fills _ram.Descrizioni.tapparelle from the device and returns true only when both the
        /// pointer read and the description read succeed. quale is either general.LEGGI_TUTTI,
        /// which refreshes every entry, or the index of one entry.
        /// </summary>
        public bool LeggiDescrizioniTapparelle(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte ret_val = 255;

            System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();

            // The value 255 marks an unassigned port. The method returns false here before the
            // progress bar is touched and without showing any error message.
            if (PortaSeriale == 255)
            { // Porta seriale non assegnata
                return false;
            }
            if (quale == general.LEGGI_TUTTI)
            {
                // The loop below decodes 16 bytes per entry for MAX_NUM_TAPPARELLA entries, so
                // this buffer size must be at least 16 × MAX_NUM_TAPPARELLA.
                byte[] temp = new byte[mappaRam.MAX_NUM_DESCRIZIONI_TAPPARELLE];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // The bar advances one step per decoded entry; the serial transfers themselves do
                // not move it.
                pb1.Maximum = general.MAX_NUM_TAPPARELLA;
                pb1.Value = 0;

                byte[] temp1 = new byte[4];
                // The block's address is not a constant. It is fetched from the 4-byte pointer at
                // k_sw_str_schedeTapparella on every call, before any description bytes are read.
                ret_val = read_d_d(temp1, 4, mappaRam.k_sw_str_schedeTapparella, 4, 0, 0, PortaSeriale);
                if (ret_val == 0)
                {
                    // Assembles the pointer least significant byte first. For example, bytes 0x00,
                    // 0x30, 0x02, 0x00 give 0x3000 + 0x20000 = 0x00023000. The result is kept in
                    // the shared mappaRam field.
                    mappaRam.descrizioni_schedetapparella = temp1[0] + (temp1[1] << 8) + (temp1[2] << 16) + (temp1[3] << 24);

                    ret_val = read_d_d(temp, mappaRam.MAX_NUM_DESCRIZIONI_TAPPARELLE, mappaRam.descrizioni_schedetapparella, mappaRam.MAX_NUM_DESCRIZIONI_TAPPARELLE, 255, 0, PortaSeriale);

                    if (ret_val == 0)
                    {
                        // Entry i occupies bytes i*16 to i*16+15 of the buffer, so i = 2 reads
                        // bytes 32 to 47. The counter is a byte, so this count must stay below 256
                        // for the loop to end.
                        for (byte i = 0; i < general.MAX_NUM_TAPPARELLA; i += 1)
                        {
                            // _ram is changed only here, after the whole block has arrived. If
                            // either read fails, every entry keeps its previous text.
                            _ram.Descrizioni.tapparelle[i].descrizione = MyGetString(temp, i * 16, 16);
                            pb1.Value += 1;
                        }
                    }
                    else
                    {
                        // The second argument 0 selects the read form of the error report; the
                        // write methods pass 1.
                        MessaggioErrore(ret_val, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore(ret_val, 0);
                    pb1.Visible = false;
                    return false;
                }
                // The success path hides the bar here. Each failure branch hides it itself before
                // returning.
                pb1.Visible = false;

            }
            else
            {
                // Single-entry path. quale is not range-checked here, so it must be a valid index
                // both for the device block and for the _ram array.
                byte[] temp = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // Two steps: one after the serial read and one after decoding.
                pb1.Maximum = 2;
                pb1.Value = 0;

                byte[] temp1 = new byte[4];
                ret_val = read_d_d(temp1, 4, mappaRam.k_sw_str_schedeTapparella, 4, 0, 0, PortaSeriale);
                if (ret_val == 0)
                {
                    mappaRam.descrizioni_schedetapparella = temp1[0] + (temp1[1] << 8) + (temp1[2] << 16) + (temp1[3] << 24);

                    // Reads only the slot for quale. With a base of 0x23000 and quale 5, the
                    // address is 0x23000 + 80 = 0x23050.
                    ret_val = read_d_d(temp, 16, mappaRam.descrizioni_schedetapparella + 16 * quale, 16, 255, 0, PortaSeriale);
                    // Step 1 is set whether or not the read succeeded; the check follows.
                    pb1.Value = 1;
                    if (ret_val == 0)
                    {
                        // Only this entry is replaced; the other entries in _ram are left as they
                        // were.
                        _ram.Descrizioni.tapparelle[quale].descrizione = MyGetString(temp, 0, 16);
                        pb1.Value = 2;
                    }
                    else
                    {
                        MessaggioErrore(ret_val, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore(ret_val, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            return true;
        }
        /// <summary>
        /// Sends _ram.Descrizioni.tapparelle to the device, either as the whole block for
        /// general.LEGGI_TUTTI or as the one slot for index quale. It returns true only when the
        /// write itself reports 0.
        /// </summary>
        public bool ScriviDescrizioniTapparelle(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte ret_val = 255;

            System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();

            if (PortaSeriale == 255)
            { // Porta seriale non assegnata
                return false;
            }
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] temp = new byte[mappaRam.MAX_NUM_DESCRIZIONI_TAPPARELLE];
                byte[] temp3 = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // The extra step beyond the entry count covers the block transfer, which runs
                // after every entry has been packed.
                pb1.Maximum = general.MAX_NUM_TAPPARELLA + 1;
                pb1.Value = 0;

                // Packing finishes before any serial traffic. If the pointer read then fails,
                // nothing is written to the device.
                for (ushort i = 0; i < general.MAX_NUM_TAPPARELLA; i++)
                {
                    temp3 = MyGetBytes(_ram.Descrizioni.tapparelle[i].descrizione, 16);
                    // Copies exactly 16 bytes per entry, so MyGetBytes must return at least 16.
                    // Entry 3 lands at temp[48] to temp[63]. Any bytes past 16 ×
                    // MAX_NUM_TAPPARELLA keep the zero value every new C# array starts with.
                    for (byte k = 0; k < 16; k++) temp[16 * i + k] = temp3[k];
                    pb1.Value += 1;
                }
                byte[] temp1 = new byte[4];
                // The pointer is read even for a write, so the data goes wherever the device
                // currently reports the block to be.
                ret_val = read_d_d(temp1, 4, mappaRam.k_sw_str_schedeTapparella, 4, 0, 0, PortaSeriale);
                if (ret_val == 0)
                {
                    mappaRam.descrizioni_schedetapparella = temp1[0] + (temp1[1] << 8) + (temp1[2] << 16) + (temp1[3] << 24);
                    // Rewrites the whole block in one call, including entries that did not change.
                    ret_val = write_d_d(temp, mappaRam.MAX_NUM_DESCRIZIONI_TAPPARELLE, mappaRam.descrizioni_schedetapparella, mappaRam.MAX_NUM_DESCRIZIONI_TAPPARELLE, 255, 0, PortaSeriale);
                    pb1.Value += 1;
                    // The bar is hidden before the result is checked, so it ends up hidden on both
                    // outcomes of the write.
                    pb1.Visible = false;
                    if (ret_val == 0)
                    {
                        return true;
                    }
                    else
                    {
                        // 1 selects the write form of the error report.
                        MessaggioErrore(ret_val, 1);
                        return false;
                    }
                }
                else
                {
                    pb1.Visible = false;
                    MessaggioErrore(ret_val, 1);
                    return false;
                }
            }
            else
            {
                byte[] temp = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // Only this entry is encoded. The write below sends 16 bytes, so the returned
                // array must hold at least 16.
                temp = MyGetBytes(_ram.Descrizioni.tapparelle[quale].descrizione, 16);
                pb1.Value = 1;
                byte[] temp1 = new byte[4];
                ret_val = read_d_d(temp1, 4, mappaRam.k_sw_str_schedeTapparella, 4, 0, 0, PortaSeriale);
                if (ret_val == 0)
                {
                    mappaRam.descrizioni_schedetapparella = temp1[0] + (temp1[1] << 8) + (temp1[2] << 16) + (temp1[3] << 24);
                    // Overwrites only the 16 bytes at base + 16 * quale; neighbouring descriptions
                    // on the device are not sent and stay unchanged.
                    ret_val = write_d_d(temp, 16, mappaRam.descrizioni_schedetapparella + 16 * quale, 16, 255, 0, PortaSeriale);
                    pb1.Value = 2;
                    pb1.Visible = false;
                    if (ret_val == 0)
                    {
                        return true;
                    }
                    else
                    {
                        MessaggioErrore(ret_val, 1);
                        return false;
                    }
                }
                else
                {
                    // On a failed pointer read no write is attempted, so the device keeps its old
                    // text.
                    pb1.Visible = false;
                    MessaggioErrore(ret_val, 1);
                    return false;
                }
            }
        }
        /// <summary>
        /// Same read scheme as for tapparelle. The pointer sits at k_sw_str_stazalim, the entries
        /// go into _ram.Descrizioni.stazione, and MAX_NUM_STAZIONI sets the count.
        /// </summary>
        public bool LeggiDescrizioniStazioni(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte ret_val = 255;

            System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();

            if (PortaSeriale == 255)
            { // Porta seriale non assegnata
                return false;
            }
            if (quale == general.LEGGI_TUTTI)
            {
                // Must hold at least 16 × MAX_NUM_STAZIONI bytes for the decoding loop below.
                byte[] temp = new byte[mappaRam.MAX_NUM_DESCRIZIONI_STAZIONIALIMENTAZIONE];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = general.MAX_NUM_STAZIONI;
                pb1.Value = 0;

                byte[] temp1 = new byte[4];
                ret_val = read_d_d(temp1, 4, mappaRam.k_sw_str_stazalim, 4, 0, 0, PortaSeriale);
                if (ret_val == 0)
                {
                    // The shared field descrizioni_stazionialimentazione is refreshed here on each
                    // call, whether or not the later block read succeeds.
                    mappaRam.descrizioni_stazionialimentazione = temp1[0] + (temp1[1] << 8) + (temp1[2] << 16) + (temp1[3] << 24);

                    ret_val = read_d_d(temp, mappaRam.MAX_NUM_DESCRIZIONI_STAZIONIALIMENTAZIONE, mappaRam.descrizioni_stazionialimentazione, mappaRam.MAX_NUM_DESCRIZIONI_STAZIONIALIMENTAZIONE, 255, 0, PortaSeriale);

                    if (ret_val == 0)
                    {
                        // Byte counter: MAX_NUM_STAZIONI must stay below 256 for this loop to end.
                        for (byte i = 0; i < general.MAX_NUM_STAZIONI; i += 1)
                        {
                            // Station i is taken from buffer offset i*16. Station 0 is bytes 0 to
                            // 15; station 1 is bytes 16 to 31.
                            _ram.Descrizioni.stazione[i].descrizione = MyGetString(temp, i * 16, 16);
                            pb1.Value += 1;
                        }
                    }
                    else
                    {
                        MessaggioErrore(ret_val, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    // A failed pointer read leaves both _ram and the block address untouched, and
                    // no block read is attempted.
                    MessaggioErrore(ret_val, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;

            }
            else
            {
                byte[] temp = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                byte[] temp1 = new byte[4];
                ret_val = read_d_d(temp1, 4, mappaRam.k_sw_str_stazalim, 4, 0, 0, PortaSeriale);
                if (ret_val == 0)
                {
                    mappaRam.descrizioni_stazionialimentazione = temp1[0] + (temp1[1] << 8) + (temp1[2] << 16) + (temp1[3] << 24);

                    // For example, a base of 0x5000 and quale 3 read 16 bytes at 0x5030.
                    ret_val = read_d_d(temp, 16, mappaRam.descrizioni_stazionialimentazione + 16 * quale, 16, 255, 0, PortaSeriale);
                    pb1.Value = 1;
                    if (ret_val == 0)
                    {
                        // quale also indexes _ram.Descrizioni.stazione directly, so the device
                        // slot and the array entry always correspond.
                        _ram.Descrizioni.stazione[quale].descrizione = MyGetString(temp, 0, 16);
                        pb1.Value = 2;
                    }
                    else
                    {
                        MessaggioErrore(ret_val, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore(ret_val, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            return true;
        }
        /// <summary>
        /// Writes station descriptions back to the device. It mirrors the read method's addressing
        /// so that a description written at index quale is read back from the same slot.
        /// </summary>
        public bool ScriviDescrizioniStazioni(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte ret_val = 255;

            System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();

            if (PortaSeriale == 255)
            { // Porta seriale non assegnata
                return false;
            }
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] temp = new byte[mappaRam.MAX_NUM_DESCRIZIONI_STAZIONIALIMENTAZIONE];
                byte[] temp3 = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // One step per station packed, plus one for the block write.
                pb1.Maximum = general.MAX_NUM_STAZIONI + 1;
                pb1.Value = 0;

                for (ushort i = 0; i < general.MAX_NUM_STAZIONI; i++)
                {
                    temp3 = MyGetBytes(_ram.Descrizioni.stazione[i].descrizione, 16);
                    // Station i fills temp[16*i] to temp[16*i+15]; exactly 16 bytes are taken from
                    // each MyGetBytes result.
                    for (byte k = 0; k < 16; k++) temp[16 * i + k] = temp3[k];
                    pb1.Value += 1;
                }
                byte[] temp1 = new byte[4];
                ret_val = read_d_d(temp1, 4, mappaRam.k_sw_str_stazalim, 4, 0, 0, PortaSeriale);
                if (ret_val == 0)
                {
                    mappaRam.descrizioni_stazionialimentazione = temp1[0] + (temp1[1] << 8) + (temp1[2] << 16) + (temp1[3] << 24);
                    // The write length is the full buffer size, not 16 × MAX_NUM_STAZIONI. Any
                    // trailing bytes past the last station are sent as zeros.
                    ret_val = write_d_d(temp, mappaRam.MAX_NUM_DESCRIZIONI_STAZIONIALIMENTAZIONE, mappaRam.descrizioni_stazionialimentazione, mappaRam.MAX_NUM_DESCRIZIONI_STAZIONIALIMENTAZIONE, 255, 0, PortaSeriale);
                    pb1.Value += 1;
                    pb1.Visible = false;
                    if (ret_val == 0)
                    {
                        return true;
                    }
                    else
                    {
                        MessaggioErrore(ret_val, 1);
                        return false;
                    }
                }
                else
                {
                    pb1.Visible = false;
                    MessaggioErrore(ret_val, 1);
                    return false;
                }
            }
            else
            {
                byte[] temp = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                temp = MyGetBytes(_ram.Descrizioni.stazione[quale].descrizione, 16);
                pb1.Value = 1;
                byte[] temp1 = new byte[4];
                ret_val = read_d_d(temp1, 4, mappaRam.k_sw_str_stazalim, 4, 0, 0, PortaSeriale);
                if (ret_val == 0)
                {
                    mappaRam.descrizioni_stazionialimentazione = temp1[0] + (temp1[1] << 8) + (temp1[2] << 16) + (temp1[3] << 24);
                    // With base 0x5000 and quale 3, only 0x5030 to 0x503F are overwritten.
                    ret_val = write_d_d(temp, 16, mappaRam.descrizioni_stazionialimentazione + 16 * quale, 16, 255, 0, PortaSeriale);
                    pb1.Value = 2;
                    pb1.Visible = false;
                    if (ret_val == 0)
                    {
                        return true;
                    }
                    else
                    {
                        MessaggioErrore(ret_val, 1);
                        return false;
                    }
                }
                else
                {
                    pb1.Visible = false;
                    MessaggioErrore(ret_val, 1);
                    return false;
                }
            }
        }
        /// <summary>
        /// Reads the nebbiogeno descriptions. The base pointer comes from k_sw_str_nebbiogeni and
        /// is stored in descrizioni_nebbiogeni; the rest follows the same two-read pattern as the
        /// other read methods.
        /// </summary>
        public bool LeggiDescrizioniNebbiogeni(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte ret_val = 255;

            System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();

            if (PortaSeriale == 255)
            { // Porta seriale non assegnata
                return false;
            }
            if (quale == general.LEGGI_TUTTI)
            {
                // Sized by MAX_NUM_DESCRIZIONI_NEBBIOGENI, which must cover 16 ×
                // MAX_NUM_NEBBIOGENI bytes.
                byte[] temp = new byte[mappaRam.MAX_NUM_DESCRIZIONI_NEBBIOGENI];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = general.MAX_NUM_NEBBIOGENI;
                pb1.Value = 0;

                byte[] temp1 = new byte[4];
                ret_val = read_d_d(temp1, 4, mappaRam.k_sw_str_nebbiogeni, 4, 0, 0, PortaSeriale);
                if (ret_val == 0)
                {
                    // Little-endian: byte 0 is the lowest byte of the address. Bytes 0x10, 0x00,
                    // 0x01, 0x00 give 0x00010010.
                    mappaRam.descrizioni_nebbiogeni = temp1[0] + (temp1[1] << 8) + (temp1[2] << 16) + (temp1[3] << 24);

                    // A single transfer reads the whole block. Decoding into _ram happens only if
                    // it returns 0.
                    ret_val = read_d_d(temp, mappaRam.MAX_NUM_DESCRIZIONI_NEBBIOGENI, mappaRam.descrizioni_nebbiogeni, mappaRam.MAX_NUM_DESCRIZIONI_NEBBIOGENI, 255, 0, PortaSeriale);

                    if (ret_val == 0)
                    {
                        // Byte counter again, so MAX_NUM_NEBBIOGENI must stay below 256.
                        for (byte i = 0; i < general.MAX_NUM_NEBBIOGENI; i += 1)
                        {
                            _ram.Descrizioni.nebbiogeno[i].descrizione = MyGetString(temp, i * 16, 16);
                            pb1.Value += 1;
                        }
                    }
                    else
                    {
                        MessaggioErrore(ret_val, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore(ret_val, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;

            }
            else
            {
                byte[] temp = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                byte[] temp1 = new byte[4];
                ret_val = read_d_d(temp1, 4, mappaRam.k_sw_str_nebbiogeni, 4, 0, 0, PortaSeriale);
                if (ret_val == 0)
                {
                    mappaRam.descrizioni_nebbiogeni = temp1[0] + (temp1[1] << 8) + (temp1[2] << 16) + (temp1[3] << 24);

                    // A single slot at descrizioni_nebbiogeni + 16 * quale. quale 0 reads the
                    // first 16 bytes of the block.
                    ret_val = read_d_d(temp, 16, mappaRam.descrizioni_nebbiogeni + 16 * quale, 16, 255, 0, PortaSeriale);
                    pb1.Value = 1;
                    if (ret_val == 0)
                    {
                        _ram.Descrizioni.nebbiogeno[quale].descrizione = MyGetString(temp, 0, 16);
                        pb1.Value = 2;
                    }
                    else
                    {
                        MessaggioErrore(ret_val, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore(ret_val, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            return true;
        }
        /// <summary>
        /// Writes nebbiogeno descriptions. The whole-block path packs every entry before contacting
        /// the device; the single path encodes one entry and writes one slot.
        /// </summary>
        public bool ScriviDescrizioniNebbiogeni(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte ret_val = 255;

            System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();

            if (PortaSeriale == 255)
            { // Porta seriale non assegnata
                return false;
            }
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] temp = new byte[mappaRam.MAX_NUM_DESCRIZIONI_NEBBIOGENI];
                byte[] temp3 = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // The bar is sized for MAX_NUM_NEBBIOGENI packing steps plus the final block
                // write.
                pb1.Maximum = general.MAX_NUM_NEBBIOGENI + 1;
                pb1.Value = 0;

                for (ushort i = 0; i < general.MAX_NUM_NEBBIOGENI; i++)
                {
                    temp3 = MyGetBytes(_ram.Descrizioni.nebbiogeno[i].descrizione, 16);
                    // Entry i is copied to offsets 16*i to 16*i+15, matching the offsets the read
                    // method decodes.
                    for (byte k = 0; k < 16; k++) temp[16 * i + k] = temp3[k];
                    pb1.Value += 1;
                }
                byte[] temp1 = new byte[4];
                // The pointer is re-read on every write rather than reused from an earlier read,
                // so a stale value in descrizioni_nebbiogeni is not relied on.
                ret_val = read_d_d(temp1, 4, mappaRam.k_sw_str_nebbiogeni, 4, 0, 0, PortaSeriale);
                if (ret_val == 0)
                {
                    mappaRam.descrizioni_nebbiogeni = temp1[0] + (temp1[1] << 8) + (temp1[2] << 16) + (temp1[3] << 24);
                    ret_val = write_d_d(temp, mappaRam.MAX_NUM_DESCRIZIONI_NEBBIOGENI, mappaRam.descrizioni_nebbiogeni, mappaRam.MAX_NUM_DESCRIZIONI_NEBBIOGENI, 255, 0, PortaSeriale);
                    pb1.Value += 1;
                    pb1.Visible = false;
                    if (ret_val == 0)
                    {
                        return true;
                    }
                    else
                    {
                        MessaggioErrore(ret_val, 1);
                        return false;
                    }
                }
                else
                {
                    pb1.Visible = false;
                    MessaggioErrore(ret_val, 1);
                    return false;
                }
            }
            else
            {
                byte[] temp = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                temp = MyGetBytes(_ram.Descrizioni.nebbiogeno[quale].descrizione, 16);
                pb1.Value = 1;
                byte[] temp1 = new byte[4];
                ret_val = read_d_d(temp1, 4, mappaRam.k_sw_str_nebbiogeni, 4, 0, 0, PortaSeriale);
                if (ret_val == 0)
                {
                    mappaRam.descrizioni_nebbiogeni = temp1[0] + (temp1[1] << 8) + (temp1[2] << 16) + (temp1[3] << 24);
                    // Sends exactly 16 bytes, so only this slot changes on the device.
                    ret_val = write_d_d(temp, 16, mappaRam.descrizioni_nebbiogeni + 16 * quale, 16, 255, 0, PortaSeriale);
                    pb1.Value = 2;
                    pb1.Visible = false;
                    if (ret_val == 0)
                    {
                        return true;
                    }
                    else
                    {
                        MessaggioErrore(ret_val, 1);
                        return false;
                    }
                }
                else
                {
                    pb1.Visible = false;
                    MessaggioErrore(ret_val, 1);
                    return false;
                }
            }
        }
        /// <summary>
        /// Reads the sondatermica descriptions. The block has no pointer of its own: its address is
        /// derived from the pointer at k_sw_str_tastiere, offset past the keypad-event descriptions
        /// stored in front of it.
        /// </summary>
        public bool LeggiDescrizioniSensoriTemperatura(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte ret_val = 255;

            System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();

            if (PortaSeriale == 255)
            { // Porta seriale non assegnata
                return false;
            }
            if (quale == general.LEGGI_TUTTI)
            {
                // Must hold at least 16 × MAX_NUM_SONDATERMICA bytes for the loop below.
                byte[] temp = new byte[mappaRam.MAX_NUM_DESCRIZIONI_SENSORETEMPERATURA];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = general.MAX_NUM_SONDATERMICA;
                pb1.Value = 0;

                byte[] temp1 = new byte[4];
                // This reads the keypad pointer. The sensor block address is computed from it on
                // the next line.
                ret_val = read_d_d(temp1, 4, mappaRam.k_sw_str_tastiere, 4, 0, 0, PortaSeriale);
                if (ret_val == 0)
                {
                    // Skips MAX_NUM_TASTIERE_EVENTI slots of 16 bytes. With a pointer of 0x4000
                    // and, say, 10 keypad entries, the sensor block starts at 0x4000 + 160 =
                    // 0x40A0.
                    mappaRam.descrizioni_sensoritemperatura = (temp1[0] + (temp1[1] << 8) + (temp1[2] << 16) + (temp1[3] << 24)) + general.MAX_NUM_TASTIERE_EVENTI * 16;

                    ret_val = read_d_d(temp, mappaRam.MAX_NUM_DESCRIZIONI_SENSORETEMPERATURA, mappaRam.descrizioni_sensoritemperatura, mappaRam.MAX_NUM_DESCRIZIONI_SENSORETEMPERATURA, 255, 0, PortaSeriale);

                    if (ret_val == 0)
                    {
                        // Byte counter: MAX_NUM_SONDATERMICA must stay below 256.
                        for (byte i = 0; i < general.MAX_NUM_SONDATERMICA; i += 1)
                        {
                            _ram.Descrizioni.sondatermica[i].descrizione = MyGetString(temp, i * 16, 16);
                            pb1.Value += 1;
                        }
                    }
                    else
                    {
                        MessaggioErrore(ret_val, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore(ret_val, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;

            }
            else
            {
                byte[] temp = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                byte[] temp1 = new byte[4];
                ret_val = read_d_d(temp1, 4, mappaRam.k_sw_str_tastiere, 4, 0, 0, PortaSeriale);
                if (ret_val == 0)
                {
                    // Must compute the same base as the whole-block path; otherwise single and
                    // bulk reads would address different bytes.
                    mappaRam.descrizioni_sensoritemperatura = (temp1[0] + (temp1[1] << 8) + (temp1[2] << 16) + (temp1[3] << 24)) + general.MAX_NUM_TASTIERE_EVENTI * 16;

                    // quale counts from the first sensor, not from the start of the keypad area.
                    // With the 0x40A0 base from the earlier example, quale 2 reads at 0x40C0.
                    ret_val = read_d_d(temp, 16, mappaRam.descrizioni_sensoritemperatura + 16 * quale, 16, 255, 0, PortaSeriale);
                    pb1.Value = 1;
                    if (ret_val == 0)
                    {
                        _ram.Descrizioni.sondatermica[quale].descrizione = MyGetString(temp, 0, 16);
                        pb1.Value = 2;
                    }
                    else
                    {
                        MessaggioErrore(ret_val, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore(ret_val, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            return true;
        }
        /// <summary>
        /// Writes sondatermica descriptions using the same derived base as the read method, so the
        /// keypad-event slots in front of the block are not touched.
        /// </summary>
        public bool ScriviDescrizioniSensoriTemperatura(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte ret_val = 255;

            System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();

            if (PortaSeriale == 255)
            { // Porta seriale non assegnata
                return false;
            }
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] temp = new byte[mappaRam.MAX_NUM_DESCRIZIONI_SENSORETEMPERATURA];
                byte[] temp3 = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // One step per sensor packed, plus one for the write.
                pb1.Maximum = general.MAX_NUM_SONDATERMICA + 1;
                pb1.Value = 0;

                for (ushort i = 0; i < general.MAX_NUM_SONDATERMICA; i++)
                {
                    temp3 = MyGetBytes(_ram.Descrizioni.sondatermica[i].descrizione, 16);
                    // Sensor i goes to temp[16*i] onward; this layout must match the read method's
                    // decoding.
                    for (byte k = 0; k < 16; k++) temp[16 * i + k] = temp3[k];
                    pb1.Value += 1;
                }
                byte[] temp1 = new byte[4];
                ret_val = read_d_d(temp1, 4, mappaRam.k_sw_str_tastiere, 4, 0, 0, PortaSeriale);
                if (ret_val == 0)
                {
                    // Repeats the keypad offset from the read path. If the two derivations differ,
                    // writes land on keypad-event descriptions instead.
                    mappaRam.descrizioni_sensoritemperatura = (temp1[0] + (temp1[1] << 8) + (temp1[2] << 16) + (temp1[3] << 24)) + general.MAX_NUM_TASTIERE_EVENTI * 16;
                    // Starts at the derived sensor base, so the write covers only the sensor
                    // block, as far as the buffer size allows.
                    ret_val = write_d_d(temp, mappaRam.MAX_NUM_DESCRIZIONI_SENSORETEMPERATURA, mappaRam.descrizioni_sensoritemperatura, mappaRam.MAX_NUM_DESCRIZIONI_SENSORETEMPERATURA, 255, 0, PortaSeriale);
                    pb1.Value += 1;
                    pb1.Visible = false;
                    if (ret_val == 0)
                    {
                        return true;
                    }
                    else
                    {
                        MessaggioErrore(ret_val, 1);
                        return false;
                    }
                }
                else
                {
                    pb1.Visible = false;
                    MessaggioErrore(ret_val, 1);
                    return false;
                }
            }
            else
            {
                byte[] temp = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                temp = MyGetBytes(_ram.Descrizioni.sondatermica[quale].descrizione, 16);
                pb1.Value = 1;
                byte[] temp1 = new byte[4];
                ret_val = read_d_d(temp1, 4, mappaRam.k_sw_str_tastiere, 4, 0, 0, PortaSeriale);
                if (ret_val == 0)
                {
                    mappaRam.descrizioni_sensoritemperatura = (temp1[0] + (temp1[1] << 8) + (temp1[2] << 16) + (temp1[3] << 24)) + general.MAX_NUM_TASTIERE_EVENTI * 16;
                    // Overwrites one 16-byte sensor slot at base + 16 * quale, after the keypad
                    // offset.
                    ret_val = write_d_d(temp, 16, mappaRam.descrizioni_sensoritemperatura + 16 * quale, 16, 255, 0, PortaSeriale);
                    pb1.Value = 2;
                    pb1.Visible = false;
                    if (ret_val == 0)
                    {
                        return true;
                    }
                    else
                    {
                        MessaggioErrore(ret_val, 1);
                        return false;
                    }
                }
                else
                {
                    pb1.Visible = false;
                    MessaggioErrore(ret_val, 1);
                    return false;
                }
            }
        }
        /// <summary>
        /// Reads the chiavi descriptions. The pointer comes from k_sw_str_chiavi and is stored in
        /// descrizioni_chiavi; whole-block and single-entry paths work as in the other read
        /// methods.
        /// </summary>
        public bool LeggiDescrizioniChiavi(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte ret_val = 255;

            System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();

            if (PortaSeriale == 255)
            { // Porta seriale non assegnata
                return false;
            }
            if (quale == general.LEGGI_TUTTI)
            {
                // Must hold at least 16 × MAX_NUM_CHIAVI bytes.
                byte[] temp = new byte[mappaRam.MAX_NUM_DESCRIZIONI_CHIAVI];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // Cast to int for the progress bar's Maximum property.
                pb1.Maximum = (int)general.MAX_NUM_CHIAVI;
                pb1.Value = 0;

                byte[] temp1 = new byte[4];
                ret_val = read_d_d(temp1, 4, mappaRam.k_sw_str_chiavi, 4, 0, 0, PortaSeriale);
                if (ret_val == 0)
                {
                    // Little-endian pointer, refreshed on every call.
                    mappaRam.descrizioni_chiavi = temp1[0] + (temp1[1] << 8) + (temp1[2] << 16) + (temp1[3] << 24);

                    ret_val = read_d_d(temp, mappaRam.MAX_NUM_DESCRIZIONI_CHIAVI, mappaRam.descrizioni_chiavi, mappaRam.MAX_NUM_DESCRIZIONI_CHIAVI, 255, 0, PortaSeriale);

                    if (ret_val == 0)
                    {
                        // The counter here is a ushort, so counts up to 65535 still end the loop.
                        for (ushort i = 0; i < general.MAX_NUM_CHIAVI; i += 1)
                        {
                            // For chiavi entry i, offset i*16 is computed as int, so large indices
                            // do not wrap.
                            _ram.Descrizioni.chiavi[i].descrizione = MyGetString(temp, i * 16, 16);
                            pb1.Value += 1;
                        }
                    }
                    else
                    {
                        MessaggioErrore(ret_val, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore(ret_val, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;

            }
            else
            {
                byte[] temp = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                byte[] temp1 = new byte[4];
                ret_val = read_d_d(temp1, 4, mappaRam.k_sw_str_chiavi, 4, 0, 0, PortaSeriale);
                if (ret_val == 0)
                {
                    mappaRam.descrizioni_chiavi = temp1[0] + (temp1[1] << 8) + (temp1[2] << 16) + (temp1[3] << 24);

                    // With a base of 0x6000 and quale 10, the 16 bytes at 0x60A0 are read.
                    ret_val = read_d_d(temp, 16, mappaRam.descrizioni_chiavi + 16 * quale, 16, 255, 0, PortaSeriale);
                    pb1.Value = 1;
                    if (ret_val == 0)
                    {
                        // Only entry quale changes, and only if the read returned 0.
                        _ram.Descrizioni.chiavi[quale].descrizione = MyGetString(temp, 0, 16);
                        pb1.Value = 2;
                    }
                    else
                    {
                        MessaggioErrore(ret_val, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore(ret_val, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            return true;
        }
        /// <summary>
        /// Writes chiavi descriptions to the device. The bulk path uses a ushort counter, matching
        /// the read method.
        /// </summary>
        public bool ScriviDescrizioniChiavi(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte ret_val = 255;

            System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();

            if (PortaSeriale == 255)
            { // Porta seriale non assegnata
                return false;
            }
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] temp = new byte[mappaRam.MAX_NUM_DESCRIZIONI_CHIAVI];
                byte[] temp3 = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // Entry steps plus one for the transfer.
                pb1.Maximum = general.MAX_NUM_CHIAVI + 1;
                pb1.Value = 0;

                for (ushort i = 0; i < general.MAX_NUM_CHIAVI; i++)
                {
                    temp3 = MyGetBytes(_ram.Descrizioni.chiavi[i].descrizione, 16);
                    // Exactly 16 bytes per entry: entry 10 fills temp[160] to temp[175].
                    for (byte k = 0; k < 16; k++) temp[16 * i + k] = temp3[k];
                    pb1.Value += 1;
                }
                byte[] temp1 = new byte[4];
                ret_val = read_d_d(temp1, 4, mappaRam.k_sw_str_chiavi, 4, 0, 0, PortaSeriale);
                if (ret_val == 0)
                {
                    mappaRam.descrizioni_chiavi = temp1[0] + (temp1[1] << 8) + (temp1[2] << 16) + (temp1[3] << 24);
                    // One transfer covers the whole buffer; nothing is written if the pointer read
                    // above failed.
                    ret_val = write_d_d(temp, mappaRam.MAX_NUM_DESCRIZIONI_CHIAVI, mappaRam.descrizioni_chiavi, mappaRam.MAX_NUM_DESCRIZIONI_CHIAVI, 255, 0, PortaSeriale);
                    pb1.Value += 1;
                    pb1.Visible = false;
                    if (ret_val == 0)
                    {
                        return true;
                    }
                    else
                    {
                        MessaggioErrore(ret_val, 1);
                        return false;
                    }
                }
                else
                {
                    pb1.Visible = false;
                    MessaggioErrore(ret_val, 1);
                    return false;
                }
            }
            else
            {
                byte[] temp = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                temp = MyGetBytes(_ram.Descrizioni.chiavi[quale].descrizione, 16);
                pb1.Value = 1;
                byte[] temp1 = new byte[4];
                ret_val = read_d_d(temp1, 4, mappaRam.k_sw_str_chiavi, 4, 0, 0, PortaSeriale);
                if (ret_val == 0)
                {
                    mappaRam.descrizioni_chiavi = temp1[0] + (temp1[1] << 8) + (temp1[2] << 16) + (temp1[3] << 24);
                    // Writes a single 16-byte slot; the other chiavi on the device keep their
                    // text.
                    ret_val = write_d_d(temp, 16, mappaRam.descrizioni_chiavi + 16 * quale, 16, 255, 0, PortaSeriale);
                    pb1.Value = 2;
                    pb1.Visible = false;
                    if (ret_val == 0)
                    {
                        return true;
                    }
                    else
                    {
                        MessaggioErrore(ret_val, 1);
                        return false;
                    }
                }
                else
                {
                    pb1.Visible = false;
                    MessaggioErrore(ret_val, 1);
                    return false;
                }
            }
        }
        /// <summary>
        /// Reads output-scenario descriptions into _ram.uscite_dimmer_eventi[].Descrizione, not
        /// into _ram.Descrizioni. There is no write counterpart here; N_DIMMER_STRUCTS sets the
        /// entry count.
        /// </summary>
        public bool LeggiDescrizioniScenariUscite(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte ret_val = 255;

            System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();

            if (PortaSeriale == 255)
            { // Porta seriale non assegnata
                return false;
            }
            if (quale == general.LEGGI_TUTTI)
            {
                // Must hold at least 16 × N_DIMMER_STRUCTS bytes for the loop below.
                byte[] temp = new byte[mappaRam.MAX_NUM_DESCRIZIONI_SCENARIUSCITE];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // One bar step per scenario decoded.
                pb1.Maximum = general.N_DIMMER_STRUCTS;
                pb1.Value = 0;

                byte[] temp1 = new byte[4];
                ret_val = read_d_d(temp1, 4, mappaRam.k_sw_str_scenariuscite, 4, 0, 0, PortaSeriale);
                if (ret_val == 0)
                {
                    // The pointer at k_sw_str_scenariuscite gives the block base, stored in
                    // descrizioni_scenariuscite.
                    mappaRam.descrizioni_scenariuscite = temp1[0] + (temp1[1] << 8) + (temp1[2] << 16) + (temp1[3] << 24);

                    ret_val = read_d_d(temp, mappaRam.MAX_NUM_DESCRIZIONI_SCENARIUSCITE, mappaRam.descrizioni_scenariuscite, mappaRam.MAX_NUM_DESCRIZIONI_SCENARIUSCITE, 255, 0, PortaSeriale);

                    if (ret_val == 0)
                    {
                        // ushort counter, so N_DIMMER_STRUCTS may exceed 255.
                        for (ushort i = 0; i < general.N_DIMMER_STRUCTS; i += 1)
                        {
                            // Scenario i is taken from buffer offset i*16, the same slot size as
                            // every other table.
                            _ram.uscite_dimmer_eventi[i].Descrizione = MyGetString(temp, i * 16, 16);
                            pb1.Value += 1;
                        }
                    }
                    else
                    {
                        MessaggioErrore(ret_val, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore(ret_val, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;

            }
            else
            {
                byte[] temp = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                byte[] temp1 = new byte[4];
                ret_val = read_d_d(temp1, 4, mappaRam.k_sw_str_scenariuscite, 4, 0, 0, PortaSeriale);
                if (ret_val == 0)
                {
                    mappaRam.descrizioni_scenariuscite = temp1[0] + (temp1[1] << 8) + (temp1[2] << 16) + (temp1[3] << 24);

                    // With a base of 0x7000 and quale 4, 16 bytes are read at 0x7040.
                    ret_val = read_d_d(temp, 16, mappaRam.descrizioni_scenariuscite + 16 * quale, 16, 255, 0, PortaSeriale);
                    pb1.Value = 1;
                    if (ret_val == 0)
                    {
                        // quale indexes uscite_dimmer_eventi directly and must be a valid index
                        // there.
                        _ram.uscite_dimmer_eventi[quale].Descrizione = MyGetString(temp, 0, 16);
                        pb1.Value = 2;
                    }
                    else
                    {
                        MessaggioErrore(ret_val, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore(ret_val, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            // Reached only after a successful read on either path; every failure returns false
            // earlier.
            return true;
        }
    }
}
