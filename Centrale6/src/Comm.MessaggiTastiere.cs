/*
 * Moves voice-message tables, icon data and keypad or Nexus status between a
 * general.Tag_RAM_Globale image and device memory, using read_d_d and write_d_d for every transfer
 * through the port in PortaSeriale. Each method that uses the port first returns false when
 * PortaSeriale holds 0xff. Read failures go to MessaggioErrore with 0 as second argument in
 * reading methods and 1 in writing methods, and most methods drive a caller-supplied
 * ToolStripProgressBar. Message transfers go header first: each entry's 10-byte header holds start
 * and end offsets, low byte first, that place the body at the same offset in buffmsg and in the
 * device area after OffSet_Msg. Keypad and Nexus addresses are built by adding the sizes of the
 * preceding per-device blocks to a base address, and the un-suffixed keypad methods pick a variant
 * from the first three characters of _cliente.Firmware.
 */
using System;
using System.Windows.Forms;

using myLib;

namespace Centrale6
{
    public partial class Comm
    {
        #region LexEye

        #region MESSAGGI
        /// <summary>
        /// Reads entry quale, or every entry from 0 to MAX_NUM_MESSAGGI - 1 when quale equals
        /// general.LEGGI_TUTTI, into _ram.MessaggiVocali.buffmsg. For each entry it reads the
        /// header into its own place in buffmsg. Unless message_is_void reports the entry as void,
        /// it then decodes the body range from that header and reads the body into buffmsg at the
        /// same offsets. The first failed read or rejected range stops the method with false, and
        /// entries already copied stay in buffmsg.
        /// </summary>
        public bool LeggiMessaggi(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar _pb)
        {
            // OFFSET is both the header size and the stride between headers, so entry 3 fills
            // buffmsg[30..39] and comes from device address OffSet_Msg + 30.
            const byte OFFSET = 10;
            int ind, ind_from, ind_to;
            byte ret_val = 0xff;

            // Porta Aperta?
            if (PortaSeriale == 0xff)
            {
                // Nothing is transferred and no error message is shown for this case.
                return false;
            }

            //Versione di Logos Compatibile?
            if (!VerificaVersioneSchedaLogos())
            {
                // A failed version check also returns false before any message transfer, with no
                // message from this method.
                return false;
            }

            byte[] buffer;

            if (quale == general.LEGGI_TUTTI)
            {
                // The bar counts one step per entry, so after the last of the MAX_NUM_MESSAGGI
                // iterations Value equals Maximum.
                _pb.Visible = true;
                _pb.Minimum = 0;
                _pb.Maximum = general.MAX_NUM_MESSAGGI;
                _pb.Value = 0;

                for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                {
                    ind = (int)(i * OFFSET);
                    // A new header buffer each time, since buffer is reassigned to a body-sized
                    // array later in the same iteration.
                    buffer = new byte[OFFSET];

                    ret_val = read_d_d(buffer, OFFSET, OffSet_Msg + ind, OFFSET, 254, 0, PortaSeriale);

                    if (ret_val != 0)
                    {
                        MessaggioErrore(ret_val, 0);
                        return (false);
                    }
                    else
                    {
                        // The header lands at the same offset in buffmsg, so the body range
                        // decoded below comes from the bytes just read; bytes 8 and 9 are copied
                        // but not interpreted here.
                        _ram.MessaggiVocali.buffmsg[i * OFFSET] = buffer[0];
                        _ram.MessaggiVocali.buffmsg[i * OFFSET + 1] = buffer[1];
                        _ram.MessaggiVocali.buffmsg[i * OFFSET + 2] = buffer[2];
                        _ram.MessaggiVocali.buffmsg[i * OFFSET + 3] = buffer[3];

                        _ram.MessaggiVocali.buffmsg[i * OFFSET + 4] = buffer[4];
                        _ram.MessaggiVocali.buffmsg[i * OFFSET + 5] = buffer[5];
                        _ram.MessaggiVocali.buffmsg[i * OFFSET + 6] = buffer[6];
                        _ram.MessaggiVocali.buffmsg[i * OFFSET + 7] = buffer[7];

                        _ram.MessaggiVocali.buffmsg[i * OFFSET + 8] = buffer[8];
                        _ram.MessaggiVocali.buffmsg[i * OFFSET + 9] = buffer[9];

                        // Entries reported as void keep only their header; no body read is made
                        // for them.
                        if (!message_is_void(_ram.MessaggiVocali.buffmsg, general.SIZE_DATA_FLASH, i))
                        {
                            // Bytes 0-3 give the body start and bytes 4-7 its end, low byte first:
                            // 0x00,0x02,0x00,0x00 gives 512 and 0x40,0x02,0x00,0x00 gives 576, a
                            // 64-byte body.
                            ind_from = _ram.MessaggiVocali.buffmsg[i * OFFSET + 0] + (_ram.MessaggiVocali.buffmsg[i * OFFSET + 1] << 8) + (_ram.MessaggiVocali.buffmsg[i * OFFSET + 2] << 16) + (_ram.MessaggiVocali.buffmsg[i * OFFSET + 3] << 24);
                            ind_to = _ram.MessaggiVocali.buffmsg[i * OFFSET + 4] + (_ram.MessaggiVocali.buffmsg[i * OFFSET + 5] << 8) + (_ram.MessaggiVocali.buffmsg[i * OFFSET + 6] << 16) + (_ram.MessaggiVocali.buffmsg[i * OFFSET + 7] << 24);

                            // A reversed range, or either end beyond SIZE_DATA_FLASH, is reported
                            // with error code 1; equal ends pass and lead to a zero-length read.
                            if (ind_to < ind_from || ind_to > general.SIZE_DATA_FLASH || ind_from > general.SIZE_DATA_FLASH)
                            {
                                MessaggioErrore(1, 0);
                                return (false);
                            }
                            else
                            {
                                // With the 512 to 576 example this reads 64 bytes from OffSet_Msg
                                // + 512 into buffmsg[512..575], the end offset being exclusive.
                                buffer = new byte[ind_to - ind_from];
                                ret_val = read_d_d(buffer, ind_to - ind_from, OffSet_Msg + ind_from, ind_to - ind_from, 254, 0, PortaSeriale);

                                if (ret_val != 0)
                                {
                                    MessaggioErrore(ret_val, 0);
                                    return (false);
                                }
                                else
                                {
                                    for (int n = 0; n < (ind_to - ind_from); n++)
                                    {
                                        _ram.MessaggiVocali.buffmsg[ind_from + n] = buffer[n];
                                    }
                                }
                            }
                        }
                        // Advanced for void and non-void entries alike; a failure has already
                        // returned before this point.
                        _pb.Value++;
                    }
                }
            }
            else
            {

                // Single-entry path: the same header-then-body sequence for entry quale only, with
                // no progress-bar updates.
                ind = (int)(quale * OFFSET);
                buffer = new byte[OFFSET];

                ret_val = read_d_d(buffer, OFFSET, OffSet_Msg + ind, OFFSET, 254, 0, PortaSeriale);

                if (ret_val != 0)
                {
                    MessaggioErrore(ret_val, 0);
                    return (false);
                }
                else
                {
                    _ram.MessaggiVocali.buffmsg[quale * OFFSET] = buffer[0];
                    _ram.MessaggiVocali.buffmsg[quale * OFFSET + 1] = buffer[1];
                    _ram.MessaggiVocali.buffmsg[quale * OFFSET + 2] = buffer[2];
                    _ram.MessaggiVocali.buffmsg[quale * OFFSET + 3] = buffer[3];

                    _ram.MessaggiVocali.buffmsg[quale * OFFSET + 4] = buffer[4];
                    _ram.MessaggiVocali.buffmsg[quale * OFFSET + 5] = buffer[5];
                    _ram.MessaggiVocali.buffmsg[quale * OFFSET + 6] = buffer[6];
                    _ram.MessaggiVocali.buffmsg[quale * OFFSET + 7] = buffer[7];

                    _ram.MessaggiVocali.buffmsg[quale * OFFSET + 8] = buffer[8];
                    _ram.MessaggiVocali.buffmsg[quale * OFFSET + 9] = buffer[9];

                    if (!message_is_void(_ram.MessaggiVocali.buffmsg, general.SIZE_DATA_FLASH, quale))
                    {
                        ind_from = _ram.MessaggiVocali.buffmsg[quale * OFFSET + 0] + (_ram.MessaggiVocali.buffmsg[quale * OFFSET + 1] << 8) + (_ram.MessaggiVocali.buffmsg[quale * OFFSET + 2] << 16) + (_ram.MessaggiVocali.buffmsg[quale * OFFSET + 3] << 24);
                        ind_to = _ram.MessaggiVocali.buffmsg[quale * OFFSET + 4] + (_ram.MessaggiVocali.buffmsg[quale * OFFSET + 5] << 8) + (_ram.MessaggiVocali.buffmsg[quale * OFFSET + 6] << 16) + (_ram.MessaggiVocali.buffmsg[quale * OFFSET + 7] << 24);

                        if (ind_to < ind_from || ind_to > general.SIZE_DATA_FLASH || ind_from > general.SIZE_DATA_FLASH)
                        {
                            MessaggioErrore(1, 0);
                            return (false);
                        }
                        else
                        {
                            buffer = new byte[ind_to - ind_from];
                            ret_val = read_d_d(buffer, ind_to - ind_from, OffSet_Msg + ind_from, ind_to - ind_from, 254, 0, PortaSeriale);

                            if (ret_val != 0)
                            {
                                MessaggioErrore(ret_val, 0);
                                return (false);
                            }
                            else
                            {
                                for (int n = 0; n < (ind_to - ind_from); n++)
                                {
                                    _ram.MessaggiVocali.buffmsg[ind_from + n] = buffer[n];
                                }
                            }
                        }
                    }
                }
            }
            // Reached only after every requested header and body was read without error.
            return (true);
        }

        /// <summary>
        /// Writes entries from buffmsg back to the device in the layout LeggiMessaggi reads. For
        /// each entry that message_is_void does not report as void, the 10-byte header goes to
        /// OffSet_Msg + index * 10, then buffmsg[ind_from..ind_to) goes to OffSet_Msg + ind_from.
        /// Void entries send nothing, so their device headers keep whatever they already held. The
        /// first failed write shows MessaggioErrore with 1 and returns false.
        /// </summary>
        public bool ScriviMessaggi(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar _pb)
        {
            const byte OFFSET = 10;
            int ind;
            int ind_from;
            int ind_to;
            byte ret_val = 0xff;

            // Porta Aperta?
            if (PortaSeriale == 0xff)
            {
                return false;
            }

            //Versione di Logos Compatibile?
            if (!VerificaVersioneSchedaLogos())
            {
                return false;
            }

            byte[] buffer;

            if (quale == general.LEGGI_TUTTI)
            {
                _pb.Visible = true;
                _pb.Minimum = 0;
                _pb.Maximum = general.MAX_NUM_MESSAGGI;
                _pb.Value = 0;

                for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                {
                    // Void entries skip both writes but still advance the progress bar below.
                    if (!message_is_void(_ram.MessaggiVocali.buffmsg, general.SIZE_DATA_FLASH, i))
                    {
                        buffer = new byte[OFFSET];

                        ind = (int)(i * OFFSET);

                        buffer[0] = _ram.MessaggiVocali.buffmsg[i * OFFSET];
                        buffer[1] = _ram.MessaggiVocali.buffmsg[i * OFFSET + 1];
                        buffer[2] = _ram.MessaggiVocali.buffmsg[i * OFFSET + 2];
                        buffer[3] = _ram.MessaggiVocali.buffmsg[i * OFFSET + 3];

                        buffer[4] = _ram.MessaggiVocali.buffmsg[i * OFFSET + 4];
                        buffer[5] = _ram.MessaggiVocali.buffmsg[i * OFFSET + 5];
                        buffer[6] = _ram.MessaggiVocali.buffmsg[i * OFFSET + 6];
                        buffer[7] = _ram.MessaggiVocali.buffmsg[i * OFFSET + 7];

                        buffer[8] = _ram.MessaggiVocali.buffmsg[i * OFFSET + 8];
                        buffer[9] = _ram.MessaggiVocali.buffmsg[i * OFFSET + 9];

                        // The header is sent before the body; if it fails, the body write is not
                        // attempted.
                        ret_val = write_d_d(buffer, OFFSET, OffSet_Msg + ind, OFFSET, 254, 0, PortaSeriale);

                        if (ret_val != 0)
                        {
                            MessaggioErrore(ret_val, 1);
                            return (false);
                        }
                        else
                        {
                            // Start and end are decoded from the header just sent, low byte first,
                            // so the body written is the range that header announces.
                            ind_from = _ram.MessaggiVocali.buffmsg[i * OFFSET + 0] + (_ram.MessaggiVocali.buffmsg[i * OFFSET + 1] << 8) + (_ram.MessaggiVocali.buffmsg[i * OFFSET + 2] << 16) + (_ram.MessaggiVocali.buffmsg[i * OFFSET + 3] << 24);
                            ind_to = _ram.MessaggiVocali.buffmsg[i * OFFSET + 4] + (_ram.MessaggiVocali.buffmsg[i * OFFSET + 5] << 8) + (_ram.MessaggiVocali.buffmsg[i * OFFSET + 6] << 16) + (_ram.MessaggiVocali.buffmsg[i * OFFSET + 7] << 24);

                            buffer = new byte[ind_to - ind_from];

                            for (int n = 0; n < (ind_to - ind_from); n++)
                            {
                                buffer[n] = _ram.MessaggiVocali.buffmsg[ind_from + n];
                            }

                            // The length sent is ind_to - ind_from, so equal ends issue a
                            // zero-length write on this path.
                            ret_val = write_d_d(buffer, ind_to - ind_from, OffSet_Msg + ind_from, ind_to - ind_from, 254, 0, PortaSeriale);

                            if (ret_val != 0)
                            {
                                MessaggioErrore(ret_val, 1);
                                return (false);
                            }
                        }
                    }
                    _pb.Value++;
                }
            }
            else
            {
                // Single entry quale: same header-then-body order, without progress updates.
                if (!message_is_void(_ram.MessaggiVocali.buffmsg, general.SIZE_DATA_FLASH, quale))
                {
                    buffer = new byte[OFFSET];

                    ind = (int)(quale * OFFSET);

                    buffer[0] = _ram.MessaggiVocali.buffmsg[quale * OFFSET];
                    buffer[1] = _ram.MessaggiVocali.buffmsg[quale * OFFSET + 1];
                    buffer[2] = _ram.MessaggiVocali.buffmsg[quale * OFFSET + 2];
                    buffer[3] = _ram.MessaggiVocali.buffmsg[quale * OFFSET + 3];

                    buffer[4] = _ram.MessaggiVocali.buffmsg[quale * OFFSET + 4];
                    buffer[5] = _ram.MessaggiVocali.buffmsg[quale * OFFSET + 5];
                    buffer[6] = _ram.MessaggiVocali.buffmsg[quale * OFFSET + 6];
                    buffer[7] = _ram.MessaggiVocali.buffmsg[quale * OFFSET + 7];

                    buffer[8] = _ram.MessaggiVocali.buffmsg[quale * OFFSET + 8];
                    buffer[9] = _ram.MessaggiVocali.buffmsg[quale * OFFSET + 9];

                    ret_val = write_d_d(buffer, OFFSET, OffSet_Msg + ind, OFFSET, 254, 0, PortaSeriale);

                    if (ret_val != 0)
                    {
                        MessaggioErrore(ret_val, 1);
                        return (false);
                    }
                    else
                    {
                        ind_from = _ram.MessaggiVocali.buffmsg[quale * OFFSET + 0] + (_ram.MessaggiVocali.buffmsg[quale * OFFSET + 1] << 8) + (_ram.MessaggiVocali.buffmsg[quale * OFFSET + 2] << 16) + (_ram.MessaggiVocali.buffmsg[quale * OFFSET + 3] << 24);
                        ind_to = _ram.MessaggiVocali.buffmsg[quale * OFFSET + 4] + (_ram.MessaggiVocali.buffmsg[quale * OFFSET + 5] << 8) + (_ram.MessaggiVocali.buffmsg[quale * OFFSET + 6] << 16) + (_ram.MessaggiVocali.buffmsg[quale * OFFSET + 7] << 24);

                        // Equal start and end mean an empty body, so only the header goes out.
                        if (ind_from != ind_to)
                        {
                            // Exceptions raised while copying or sending the body are caught and
                            // dropped, and the method then returns true; only a nonzero write_d_d
                            // code makes it return false.
                            try
                            {
                                buffer = new byte[ind_to - ind_from];

                                for (int n = 0; n < (ind_to - ind_from); n++)
                                {
                                    buffer[n] = _ram.MessaggiVocali.buffmsg[ind_from + n];
                                }

                                ret_val = write_d_d(buffer, ind_to - ind_from, OffSet_Msg + ind_from, ind_to - ind_from, 254, 0, PortaSeriale);

                                if (ret_val != 0)
                                {
                                    MessaggioErrore(ret_val, 1);
                                    return (false);
                                }
                            }
                            catch (Exception)
                            {

                            }
                        }
                    }
                }
            }
            // Reached after every requested non-void entry was written, or after a caught
            // exception on the single-entry path.
            return (true);
        }

        /// <summary>
        /// Writes the header of every entry from 0 to MAX_NUM_MESSAGGI - 1, void or not, and sends
        /// no body bytes. The bar is shown during the loop and hidden both after the last header
        /// and on the first failed write.
        /// </summary>
        public bool ScriviIntestazioniMessaggi(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar _pb)
        {
            const byte OFFSET = 10;
            int ind;
            byte ret_val = 0xff;

            // Porta Aperta?
            if (PortaSeriale == 0xff)
            {
                return false;
            }

            //Versione di Logos Compatibile?
            if (!VerificaVersioneSchedaLogos())
            {
                // Unlike the message read and write methods, a failed version check here returns
                // true with nothing written.
                return true;
            }

            byte[] buffer = new byte[OFFSET];

            _pb.Visible = true;
            _pb.Minimum = 0;
            _pb.Maximum = general.MAX_NUM_MESSAGGI;
            _pb.Value = 0;

            for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
            {
                buffer = new byte[OFFSET];
                ind = (int)(i * OFFSET);

                buffer[0] = _ram.MessaggiVocali.buffmsg[i * OFFSET];
                buffer[1] = _ram.MessaggiVocali.buffmsg[i * OFFSET + 1];
                buffer[2] = _ram.MessaggiVocali.buffmsg[i * OFFSET + 2];
                buffer[3] = _ram.MessaggiVocali.buffmsg[i * OFFSET + 3];

                buffer[4] = _ram.MessaggiVocali.buffmsg[i * OFFSET + 4];
                buffer[5] = _ram.MessaggiVocali.buffmsg[i * OFFSET + 5];
                buffer[6] = _ram.MessaggiVocali.buffmsg[i * OFFSET + 6];
                buffer[7] = _ram.MessaggiVocali.buffmsg[i * OFFSET + 7];

                buffer[8] = _ram.MessaggiVocali.buffmsg[i * OFFSET + 8];
                buffer[9] = _ram.MessaggiVocali.buffmsg[i * OFFSET + 9];

                // Header i goes to OffSet_Msg + i * 10; for i = 5 that sends buffmsg[50..59] to
                // OffSet_Msg + 50.
                ret_val = write_d_d(buffer, OFFSET, OffSet_Msg + ind, OFFSET, 254, 0, PortaSeriale);

                if (ret_val != 0)
                {
                    MessaggioErrore(ret_val, 1);
                    _pb.Visible = false;
                    return (false);
                }
                _pb.Value++;
            }
            _pb.Visible = false;


            return (true);
        }
        #endregion


        /// <summary>
        /// Reads icon data from the block at mappaRam.exf_icon_16x20, where icon k takes
        /// MAX_NUM_DATI_ICONA bytes starting k * MAX_NUM_DATI_ICONA bytes in. LEGGI_TUTTI reads the
        /// whole block of MAX_NUM_STRUCT_ICONA bytes in one transfer and slices it into _ram.Icona.
        /// Any other quale reads only that icon's slice. There is no version check here.
        /// </summary>
        public bool LeggiIcone(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte ret_val = 0xff;

            // Porta Aperta?
            if (PortaSeriale == 0xff)
            {
                return false;
            }

            if (quale == general.LEGGI_TUTTI)
            {
                // One transfer covers every icon, so the bar below counts the per-icon copies
                // rather than separate reads.
                byte[] data = new byte[mappaRam.MAX_NUM_STRUCT_ICONA];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = (int)general.MAX_NUM_ICONE;
                pb1.Value = 0;

                ret_val = read_d_d(data, mappaRam.MAX_NUM_STRUCT_ICONA, mappaRam.exf_icon_16x20, mappaRam.MAX_NUM_STRUCT_ICONA, 0xff, 0x00, PortaSeriale);

                if (ret_val == 0)
                {
                    // i and j are bytes, so these loops need MAX_NUM_ICONE and MAX_NUM_DATI_ICONA
                    // to be at most 255, or the counter wraps and the loop does not end.
                    // MAX_NUM_STRUCT_ICONA must also cover MAX_NUM_ICONE * MAX_NUM_DATI_ICONA
                    // bytes, or the index into data goes out of range.
                    for (byte i = 0; i < general.MAX_NUM_ICONE; i++)
                    {
                        for (byte j = 0; j < general.MAX_NUM_DATI_ICONA; j++)
                        {
                            // Icon i byte j comes from data[i * MAX_NUM_DATI_ICONA + j]; for i = 2
                            // and j = 5 that is data[2 * MAX_NUM_DATI_ICONA + 5].
                            _ram.Icona[i].DatiIco.dati[j] = data[i * general.MAX_NUM_DATI_ICONA + j];
                        }
                        pb1.Value++;
                    }
                }
                else
                {
                    MessaggioErrore(ret_val, 0);
                    pb1.Visible = false;
                    return (false);
                }
                pb1.Visible = false;
            }
            else
            {
                byte[] data = new byte[general.MAX_NUM_DATI_ICONA];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // The device address is offset by quale whole icons, and the bar steps through 0,
                // 1 and 2 around the read and the copy.
                ret_val = read_d_d(data, general.MAX_NUM_DATI_ICONA, mappaRam.exf_icon_16x20 + (general.MAX_NUM_DATI_ICONA * quale), general.MAX_NUM_DATI_ICONA, 0xff, 0x00, PortaSeriale);
                pb1.Value = 1;

                if (ret_val == 0)
                {
                    for (byte j = 0; j < general.MAX_NUM_DATI_ICONA; j++)
                    {
                        _ram.Icona[quale].DatiIco.dati[j] = data[j];
                    }
                    pb1.Value = 2;
                }
                else
                {
                    MessaggioErrore(ret_val, 0);
                    pb1.Visible = false;
                    return (false);
                }
                pb1.Visible = false;
            }

            return (true);
        }
        /// <summary>
        /// Inverse of LeggiIcone: packs _ram.Icona into the same layout and sends it in one
        /// transfer, either the whole block for LEGGI_TUTTI or one slice at exf_icon_16x20 + quale
        /// * MAX_NUM_DATI_ICONA. The bar is hidden before the result is checked, so it disappears
        /// on success and failure alike.
        /// </summary>
        public bool ScriviIcone(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte ret_val = 0xff;

            // Porta Aperta?
            if (PortaSeriale == 0xff)
            {
                return false;
            }

            byte[] data;
            byte i, j;

            if (quale == general.LEGGI_TUTTI)
            {
                data = new byte[mappaRam.MAX_NUM_STRUCT_ICONA];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                for (i = 0; i < general.MAX_NUM_ICONE; i++)
                {
                    for (j = 0; j < general.MAX_NUM_DATI_ICONA; j++)
                    {
                        // Icon i byte j goes to data[i * MAX_NUM_DATI_ICONA + j], matching the
                        // slicing in LeggiIcone.
                        data[i * general.MAX_NUM_DATI_ICONA + j] = _ram.Icona[i].DatiIco.dati[j];
                    }
                }
                pb1.Value = 1;
                // The bar reaches 1 once the buffer is packed and 2 after the single write,
                // whatever that write returns.
                ret_val = write_d_d(data, mappaRam.MAX_NUM_STRUCT_ICONA, mappaRam.exf_icon_16x20, mappaRam.MAX_NUM_STRUCT_ICONA, 0xff, 0x00, PortaSeriale);
                pb1.Value = 2;
                pb1.Visible = false;

                if (ret_val == 0)
                {
                    return (true);
                }
                else
                {
                    MessaggioErrore(ret_val, 1);
                    return (false);
                }

            }
            else
            {
                data = new byte[general.MAX_NUM_DATI_ICONA];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                for (j = 0; j < general.MAX_NUM_DATI_ICONA; j++)
                {
                    data[j] = _ram.Icona[quale].DatiIco.dati[j];
                }
                pb1.Value = 1;
                ret_val = write_d_d(data, general.MAX_NUM_DATI_ICONA, mappaRam.exf_icon_16x20 + (general.MAX_NUM_DATI_ICONA * quale), general.MAX_NUM_DATI_ICONA, 0xff, 0x00, PortaSeriale);
                pb1.Value = 2;
                pb1.Visible = false;

                if (ret_val == 0)
                {
                    return (true);
                }
                else
                {
                    MessaggioErrore(ret_val, 1);
                    return (false);
                }
            }
        }

        //Legge tastiere scomparse, sabotate e attivate
        public bool LeggiTastiereScomparse_40(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            // Fills three 32-bit keypad masks in _ram, from the missing area, the sabotage area
            // and the address eep_user_tast_enable. All three reads run even when an earlier one
            // fails. Their results are checked together afterwards, and any failure shows error
            // code 1 instead of the code read_d_d returned.
            byte ret_val_p = 0xff;
            byte ret_val_s = 0xff;
            byte ret_val_a = 0xff;

            byte[] TTYscomparsi_tst = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI];
            byte[] TTYsabotati_tst = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_SABOTATE];
            byte[] TTYattivati_tst = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_ATTIVATI];

            // Porta Aperta?
            if (PortaSeriale == 0xff)
            {
                return false;
            }

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 1;

            // The keypad block is found by skipping the proxi and expander blocks before it in
            // each status area; isNexusSabotato and LeggiPresenzaNexus extend the same sum past
            // the keypad and siren blocks.
            int ind_1 = mappaRam.disp_scomparsi + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI + mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI;
            int ind_2 = mappaRam.disp_sabotati + mappaRam.MAX_NUM_STRUCT_PROXI_SABOTATI + mappaRam.MAX_NUM_STRUCT_EXPANDER_SABOTATI;
            // This mask is read from its own fixed address, not from a block sum.
            int ind_3 = mappaRam.eep_user_tast_enable;

            ret_val_p = read_d_d(TTYscomparsi_tst, mappaRam.MAX_NUM_STRUCT_TASTIERE_SCOMPARSE, ind_1, mappaRam.MAX_NUM_STRUCT_TASTIERE_SCOMPARSE, 0x00, 0x00, PortaSeriale);
            ret_val_s = read_d_d(TTYsabotati_tst, mappaRam.MAX_NUM_STRUCT_TASTIERE_SABOTATE, ind_2, mappaRam.MAX_NUM_STRUCT_TASTIERE_SABOTATE, 0x00, 0x00, PortaSeriale);
            ret_val_a = read_d_d(TTYattivati_tst, mappaRam.MAX_NUM_STRUCT_TASTIERE_ATTIVATI, ind_3, mappaRam.MAX_NUM_STRUCT_TASTIERE_ATTIVATI, 0xff, 0x00, PortaSeriale);

            if (ret_val_p == 0 && ret_val_s == 0 && ret_val_a == 0)
            {
                // Each mask is four bytes, low byte first: 0x05,0x00,0x00,0x80 gives 0x80000005,
                // with bits 0, 2 and 31 set. The int sum is negative when byte 3 is 0x80 or more,
                // and the cast to uint keeps the bit pattern in the default unchecked context.
                // Each buffer must hold at least four bytes.
                _ram.DevScomparsi.Tastiere = (uint)(TTYscomparsi_tst[0] + (TTYscomparsi_tst[1] << 8) + (TTYscomparsi_tst[2] << 16) + (TTYscomparsi_tst[3] << 24));
                _ram.DevSabotati.Tastiere = (uint)(TTYsabotati_tst[0] + (TTYsabotati_tst[1] << 8) + (TTYsabotati_tst[2] << 16) + (TTYsabotati_tst[3] << 24));
                _ram.DevAttivati.Tastiere = (uint)(TTYattivati_tst[0] + (TTYattivati_tst[1] << 8) + (TTYattivati_tst[2] << 16) + (TTYattivati_tst[3] << 24));

                pb1.Value = 2;
            }
            else
            {
                MessaggioErrore(1, 0);
                pb1.Visible = false;
                return (false);
            }
            pb1.Visible = false;

            return (true);
        }
        /// <summary>
        /// Substring throws when _cliente.Firmware is shorter than three characters, before any
        /// port check. Both branches call LeggiTastiereScomparse_40, so the result is that
        /// method's.
        /// </summary>
        public bool LeggiTastiereScomparse(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            bool r_value;
            string dummyFw = _cliente.Firmware.Substring(0, 3);
            if (dummyFw == "4.0" || dummyFw == "5.0")
                r_value = LeggiTastiereScomparse_40(ref _ram, ref pb1);
            else
                r_value = LeggiTastiereScomparse_40(ref _ram, ref pb1);

            return r_value;

        }

        /// <summary>
        /// Reads two bytes from the sabotage area past the proxi, expander, keypad and siren blocks
        /// and returns bit 0 of the first byte. A failed read shows the error and returns false,
        /// the same value as a clear bit, so the result alone does not tell the two apart.
        /// </summary>
        public bool isNexusSabotato()
        {
            bool retVal = false;
            byte ret_val = 0xff;

            byte[] SabotaggioNexus = new byte[2];

            // Porta Aperta?
            if (PortaSeriale == 0xff)
            {
                return false;
            }

            int ind_2 = mappaRam.disp_sabotati + mappaRam.MAX_NUM_STRUCT_PROXI_SABOTATI + mappaRam.MAX_NUM_STRUCT_EXPANDER_SABOTATI + mappaRam.MAX_NUM_STRUCT_TASTIERE_SABOTATE + mappaRam.MAX_NUM_STRUCT_SIRENE_SABOTATI;

            ret_val = read_d_d(SabotaggioNexus, 2, ind_2, 2, 0x00, 0x00, PortaSeriale);

            if (ret_val == 0)
            {
                // Only bit 0 of the first byte is examined; the second byte is not looked at.
                retVal = myLib.general.IsBitSet(SabotaggioNexus[0], 0);
            }
            else
            {
                MessaggioErrore(ret_val, 0);
                return (false);
            }

            return (retVal);
        }


        /// <summary>
        /// Reads the configured-keypad mask at eep_disp_presenti past the proxi and expander blocks
        /// into _ram.DevPresenti.Tastiere. This is the same address ScriviConfigurazioneTastiere_40
        /// writes.
        /// </summary>
        public bool LeggiTastiereConfigurate_40(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte ret_val = 0xff;

            byte[] TTYpresenti_tst = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI];

            // Porta Aperta?
            if (PortaSeriale == 0xff)
            {
                return false;
            }

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 1;

            int ind_1 = mappaRam.eep_disp_presenti + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI + mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI;

            ret_val = read_d_d(TTYpresenti_tst, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, ind_1, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, 0xff, 0x00, PortaSeriale);

            if (ret_val == 0)
            {
                // Low byte first: 0xFF,0x03,0x00,0x00 gives 0x000003FF, bits 0 to 9 set.
                _ram.DevPresenti.Tastiere = (uint)(TTYpresenti_tst[0] + (TTYpresenti_tst[1] << 8) + (TTYpresenti_tst[2] << 16) + (TTYpresenti_tst[3] << 24));
                pb1.Value = 2;
            }
            else
            {
                MessaggioErrore(ret_val, 0);
                pb1.Visible = false;
                return (false);
            }
            pb1.Visible = false;

            return (true);
        }
        /// <summary>
        /// Same firmware-prefix dispatch as LeggiTastiereScomparse; both branches call
        /// LeggiTastiereConfigurate_40.
        /// </summary>
        public bool LeggiTastiereConfigurate(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            bool r_value;
            string dummyFw = _cliente.Firmware.Substring(0, 3);
            if (dummyFw == "4.0" || dummyFw == "5.0")
                r_value = LeggiTastiereConfigurate_40(ref _ram, ref pb1);
            else
                r_value = LeggiTastiereConfigurate_40(ref _ram, ref pb1);

            return r_value;
        }

        //Leggi presenza NEXUS sul BUS
        public bool LeggiPresenzaNexus(ref general.Tag_RAM_Globale _ram)
        {
            // Reads the byte after the proxi, expander, keypad and siren presence blocks. It
            // stores 1 in DevPresenti.Nexus when that byte's bit 0 is set and 0 otherwise, without
            // any progress bar.
            byte ret_val = 0xff;

            byte[] TTYpresenti_sbl = new byte[1];

            // Porta Aperta?
            if (PortaSeriale == 0xff)
            {
                return false;
            }

            int ind_1 = mappaRam.eep_disp_presenti + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI + mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI + mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI + mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI;

            ret_val = read_d_d(TTYpresenti_sbl, mappaRam.MAX_NUM_STRUCT_SLBUS, ind_1, mappaRam.MAX_NUM_STRUCT_SLBUS, 0xff, 0x00, PortaSeriale);

            if (ret_val == 0)
            {
                _ram.DevPresenti.Nexus = Convert.ToByte(myLib.general.IsBitSet(TTYpresenti_sbl[0], 0) ? 1 : 0);
            }
            else
            {
                MessaggioErrore(ret_val, 0);
                return (false);
            }

            return (true);
        }

        public bool LeggiTastiereVocali_40(ref uint TTY_Vocali)
        {
            // Reads a 32-bit mask from eep_tastiere_vocali into TTY_Vocali, low byte first. A
            // failed read sets TTY_Vocali to 0 with no error message, and the method still returns
            // true; only the port check yields false.
            byte ret_val = 0xff;
            byte[] TTY_voc = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI];

            // Porta Aperta?
            if (PortaSeriale == 0xff)
            {
                return false;
            }

            int ind_1 = mappaRam.eep_tastiere_vocali;

            ret_val = read_d_d(TTY_voc, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, ind_1, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, 0x00, 0x00, PortaSeriale);
            if (ret_val == 0)
            {
                TTY_Vocali = (uint)(TTY_voc[0] + (TTY_voc[1] << 8) + (TTY_voc[2] << 16) + (TTY_voc[3] << 24));
            }
            else
            {
                TTY_Vocali = 0;
            }
            return (true);
        }
        /// <summary>
        /// Both firmware branches call LeggiTastiereVocali_40; Substring throws if Firmware has
        /// fewer than three characters.
        /// </summary>
        public bool LeggiTastiereVocali(ref uint TTY_Vocali)
        {
            bool r_value = true;

            string dummyFw = _cliente.Firmware.Substring(0, 3);
            if (dummyFw == "4.0" || dummyFw == "5.0")
                r_value = LeggiTastiereVocali_40(ref TTY_Vocali);
            else
                r_value = LeggiTastiereVocali_40(ref TTY_Vocali);

            return r_value;
        }

        //Scrive tastiere configurate
        public bool ScriviConfigurazioneTastiere_40(general.Tag_RAM_Globale _ram)
        {
            // Writes _ram.DevPresenti.Tastiere to the keypad presence block as four bytes, without
            // a progress bar.
            byte ret_val = 0xff;

            // Porta Aperta?
            if (PortaSeriale == 0xff)
            {
                return false;
            }

            byte[] data = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI];

            // Low byte first: 0x00000104 becomes 0x04, 0x01, 0x00, 0x00, the inverse of the
            // decoding in LeggiTastiereConfigurate_40.
            data[0] = (byte)(_ram.DevPresenti.Tastiere & 0x000000FF);
            data[1] = (byte)((_ram.DevPresenti.Tastiere & 0x0000FF00) >> 8);
            data[2] = (byte)((_ram.DevPresenti.Tastiere & 0x00FF0000) >> 16);
            data[3] = (byte)((_ram.DevPresenti.Tastiere & 0xFF000000) >> 24);

            // Same address that LeggiTastiereConfigurate_40 reads, so the mask written here is
            // what that method reads back.
            int ind_1 = mappaRam.eep_disp_presenti + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI + mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI;

            ret_val = write_d_d(data, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, ind_1, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, 0xff, 0x00, PortaSeriale);

            if (ret_val == 0)
            {
                return (true);
            }
            else
            {
                MessaggioErrore(ret_val, 1);
                return (false);
            }
        }
        /// <summary>
        /// Both firmware branches call the by-value ScriviConfigurazioneTastiere_40.
        /// </summary>
        public bool ScriviConfigurazioneTastiere(general.Tag_RAM_Globale _ram)
        {
            bool r_value;
            string dummyFw = _cliente.Firmware.Substring(0, 3);
            if (dummyFw == "4.0" || dummyFw == "5.0")
                r_value = ScriviConfigurazioneTastiere_40(_ram);
            else
                r_value = ScriviConfigurazioneTastiere_40(_ram);

            return r_value;
        }

        /// <summary>
        /// LEGGI_TUTTI writes the whole DevPresenti.Tastiere mask, as the by-value overload does,
        /// with a progress bar. Any other quale does a read-modify-write of the device block: it
        /// passes the current low 16 bits and bit quale to SetBit16 with true and writes the result
        /// back. That path neither reads nor changes _ram.
        /// </summary>
        public bool ScriviConfigurazioneTastiere_40(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte ret_val = 0xff;
            // Computed before the port check because both branches read and write this same
            // address.
            int ind_1 = mappaRam.eep_disp_presenti + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI + mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI;

            // Porta Aperta?
            if (PortaSeriale == 0xff)
            {
                return false;
            }

            byte[] data;

            if (quale == general.LEGGI_TUTTI)
            {
                /////////////////////
                // SCRIVE TUTTI I BIT
                /////////////////////
                data = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 1;

                data[0] = (byte)(_ram.DevPresenti.Tastiere & 0x000000FF);
                data[1] = (byte)((_ram.DevPresenti.Tastiere & 0x0000FF00) >> 8);
                data[2] = (byte)((_ram.DevPresenti.Tastiere & 0x00FF0000) >> 16);
                data[3] = (byte)((_ram.DevPresenti.Tastiere & 0xFF000000) >> 24);

                ret_val = write_d_d(data, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, ind_1, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, 0xff, 0x00, PortaSeriale);

                if (ret_val == 0)
                {
                    pb1.Value = 2;
                    pb1.Visible = false;
                    return (true);
                }
                else
                {
                    MessaggioErrore(ret_val, 1);
                    pb1.Visible = false;
                    return (false);
                }
            }
            else
            {
                ///////////////////////////////
                // MODIFICA SINGOLO TIPO (BIT)
                ///////////////////////////////
                data = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI];

                // The current block is read first, so the write below starts from the device's own
                // bytes rather than from _ram.
                ret_val = read_d_d(data, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, ind_1, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, 0xff, 0x00, PortaSeriale);
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                ushort value = 0;

                if (ret_val == 0)
                {
                    // Only bytes 0 and 1 form the 16-bit value, so 0x01,0x02 gives 0x0201; bits 16
                    // to 31 of the mask are outside it.
                    value = (ushort)(data[0] + (data[1] << 8));
                }
                else
                {
                    // A read failure here is reported with 1, the flag this file uses for write
                    // methods.
                    MessaggioErrore(ret_val, 1);
                    pb1.Visible = false;
                    return (false);
                }

                value = myLib.general.SetBit16(value, (byte)quale, true);

                // Only bytes 0 and 1 are rebuilt from the updated value; bytes 2 and 3 go back
                // exactly as read.
                data[0] = (byte)(value & 0xff);
                data[1] = (byte)((value & 0xff00) >> 8);

                ret_val = write_d_d(data, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, ind_1, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, 0xff, 0x00, PortaSeriale);

                if (ret_val == 0)
                {
                    pb1.Value = 2;
                    pb1.Visible = false;
                    return (true);
                }
                else
                {
                    MessaggioErrore(ret_val, 1);
                    pb1.Visible = false;
                    return (false);
                }
            }
        }
        /// <summary>
        /// Both firmware branches call the ref overload of ScriviConfigurazioneTastiere_40 with the
        /// same quale and bar.
        /// </summary>
        public bool ScriviConfigurazioneTastiere(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            bool r_value;
            string dummyFw = _cliente.Firmware.Substring(0, 3);
            if (dummyFw == "4.0" || dummyFw == "5.0")
                r_value = ScriviConfigurazioneTastiere_40(ref _ram, quale, ref pb1);
            else
                r_value = ScriviConfigurazioneTastiere_40(ref _ram, quale, ref pb1);

            return r_value;
        }
        #endregion
    }
}
