using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Centrale5
{
    // The voice-message writing frmScriviMessaggi calls, from Centrale6's Comm (Comm.cs, Comm.ScriviTerminali_50, Comm.MessaggiTastiere): the same
    // Messaggi.DLL test and the same voice-board address (device 0xFE), which Centrale5's Comm does not name.
    public partial class Comm
    {
        [DllImport("Messaggi.DLL", CharSet = CharSet.Auto, SetLastError = true)]
        static extern bool message_is_void(
            [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
            [In, Out] byte[] bufmsg, Int32 length, Int32 nMess);

        /// <summary>
        /// Fixed offset applied to message addresses in the driver calls.
        /// </summary>
        private int OffSet_Msg = 343932928;

        /// <summary>
        /// This returns false only when there is no port. The read result does not affect the
        /// return value.
        /// </summary>
        public bool VerificaVersioneSchedaLogos()
        {
            byte[] VersioneLetta = new byte[16];
            string VersioneFirmware = "";

            if (PortaSeriale == 255) return false;

            if (read_d_d(VersioneLetta, 16, OffSet_Msg + 0x3FFFF0, 16, 0xFE, 0, PortaSeriale) == 0) VersioneFirmware = new ASCIIEncoding().GetString(VersioneLetta).Substring(0, 3);

            return true;
        }

        /// <summary>
        /// Writes voice messages from buffmsg to the panel. quale is an index, or 0xffff for all.
        /// Empty messages are skipped entirely, so their header is not written either. Each header
        /// is written before its body.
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
                _pb.Maximum = (int)general.MAX_NUM_MESSAGGI;
                _pb.Value = 0;

                for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                {
                    // message_is_void decides whether a message is sent at all. Only messages it
                    // reports as non-empty reach the panel.
                    if (!message_is_void(_ram.MessaggiVocali.buffmsg, (int)general.SIZE_DATA_FLASH, i))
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

                        ret_val = write_d_d(buffer, OFFSET, OffSet_Msg + ind, OFFSET, 254, 0, PortaSeriale);

                        if (ret_val != 0)
                        {
                            MessaggioErrore(ret_val, 1);
                            return (false);
                        }
                        else
                        {
                            // Offsets are decoded again from buffmsg, with the same little-endian
                            // layout used when reading. No range check is done here before the
                            // body is copied out.
                            ind_from = _ram.MessaggiVocali.buffmsg[i * OFFSET + 0] + (_ram.MessaggiVocali.buffmsg[i * OFFSET + 1] << 8) + (_ram.MessaggiVocali.buffmsg[i * OFFSET + 2] << 16) + (_ram.MessaggiVocali.buffmsg[i * OFFSET + 3] << 24);
                            ind_to = _ram.MessaggiVocali.buffmsg[i * OFFSET + 4] + (_ram.MessaggiVocali.buffmsg[i * OFFSET + 5] << 8) + (_ram.MessaggiVocali.buffmsg[i * OFFSET + 6] << 16) + (_ram.MessaggiVocali.buffmsg[i * OFFSET + 7] << 24);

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
                    }
                    // The bar advances for every index, whether or not it was written, so it ends
                    // at MAX_NUM_MESSAGGI.
                    _pb.Value++;
                }
            }
            else
            {
                if (!message_is_void(_ram.MessaggiVocali.buffmsg, (int)general.SIZE_DATA_FLASH, quale))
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

                        // Equal offsets mean a zero-length body. Only the header is written in
                        // that case.
                        if (ind_from != ind_to)
                        {
                            // Any exception raised while building or sending the body is ignored
                            // here. The method then still returns true.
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
            return (true);
        }
    }
}
