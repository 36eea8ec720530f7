/*
 * Talks to a remote panel through the LAN driver call prime_lan_cmd, always with command 4 and a
 * 16-byte field holding the trimmed TCP password. sendfile reads a local file whole into memory
 * and uploads it in frames of at most 69700 data bytes, checking each reply before sending the
 * next frame. Reboot and FtpRemoveFileDir both send a shell command line under code 0x53560004,
 * with the text placed after a 12-byte header. After every call the reply is read back from the
 * same buffer that was sent. A reply counts as acknowledged when its first four bytes hold the
 * bitwise complement of the code sent.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;
using globaldef;
using myLib;
using System.Windows.Forms;

namespace Centrale5
{
    /// <summary>
    /// The members of Comm_FTP that the Centrale5 Comm core calls and this module's Comm_FTP does
    /// not hold, as Centrale6.Comm_FTP writes them.
    /// </summary>
    public partial class Comm_FTP
    {
        /// <summary>
        /// Returns 0 on success and 1 if the local file is missing or any chunk is not
        /// acknowledged.
        /// </summary>
        public byte sendfile(string FileLocale, string FileRemoto)
        {
            // Each upload frame carries 69800 - 100 = 69700 data bytes after a 208-byte header
            // area.
            const int BufferSize = 69800;
            byte[] buff_return;
            byte[] buff_file = null;
            UInt32 socket_code = 0;
            UInt32 first_socket_code = 0;
            UInt32 next_socket_code = 0;
            UInt32 fun_code = 0;
            UInt32 dlen = 0;
            UInt32 plen;
            UInt32 file_size = 0;
            byte[] file_wanted;
            UInt32 loop;
            UInt32 xloop;
            byte risultato = 0;
            // ASCII encoding turns any non-ASCII character of the remote name into '?', so the
            // panel receives a different name than the one passed in.
            file_wanted = Encoding.ASCII.GetBytes(FileRemoto);
            // The password field is fixed at 16 zero-padded bytes, and a trimmed password longer
            // than 16 bytes makes CopyTo throw.
            byte[] nulla = new byte[16];
            Encoding.ASCII.GetBytes(_DatiSeriale.PasswordTCP.Trim()).CopyTo(nulla, 0);
            // The first chunk is sent as SCM+1 and the following ones as SCM+2, so the panel can
            // tell where the file starts.
            first_socket_code = 0x53560001;     //SCM+1
            next_socket_code = 0x53560002;      //SCM+2
            int prova;
            if (System.IO.File.Exists(FileLocale))
            {
                // FileShare.ReadWrite lets the file be opened even while another process holds it
                // open for writing.
                FileStream fs = new FileStream(FileLocale, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                if (fs != null)
                {
                    // The whole file is read into one array, so its size also bounds memory use.
                    // Convert.ToUInt32 throws for lengths above UInt32.MaxValue.
                    file_size = Convert.ToUInt32(fs.Length);
                    buff_file = new byte[file_size];
                    fs.Read(buff_file, 0, Convert.ToInt32(file_size));
                    fs.Close();

                    // For example, 150000 bytes gives 69700 + 69700 + 10600 (3 loops). A file of 0
                    // bytes still sends one frame with dlen 0, so the remote file is created
                    // empty.
                    xloop = file_size % (BufferSize - 100);
                    // A remainder of zero means the file splits into whole chunks. For example,
                    // 139400 bytes gives loop 2, and xloop is reset to 69700 so that the last
                    // chunk is full rather than empty.
                    if (xloop == 0)
                    {
                        if (file_size == 0)
                        {
                            loop = 1;
                        }
                        else
                        {

                            loop = file_size / (BufferSize - 100);
                            xloop = BufferSize - 100;
                        }
                    }
                    else
                    {
                        loop = (file_size / (BufferSize - 100)) + 1;
                    }
                    for (int i = 0; i < loop; i++)
                    {

                        if (loop > 0)
                        {
                            // Only the last chunk takes the remainder length in xloop. Every
                            // earlier chunk carries the full 69700 bytes.
                            if (i == (loop - 1))
                            {
                                dlen = xloop;
                            }
                            else
                            {
                                dlen = (BufferSize - 100);
                            }
                        }
                        else
                        {
                            dlen = (BufferSize - 100);
                        }
                        // A fresh zeroed buffer for each frame means no bytes from the previous
                        // frame carry over. The name is also followed by zero bytes when it is
                        // shorter than 200.
                        buff_return = new byte[MAX_BUFFER_SIZE];
                        if (i == 0)
                        {
                            fun_code = first_socket_code;       //SCM+1
                        }
                        else
                        {
                            fun_code = next_socket_code;     //SCM+2
                        }
                        // The code and the length are written little-endian, least significant
                        // byte first.
                        buff_return[0] = (byte)fun_code;
                        buff_return[1] = (byte)(fun_code >> 8);
                        buff_return[2] = (byte)(fun_code >> 16);
                        buff_return[3] = (byte)(fun_code >> 24);
                        buff_return[4] = (byte)dlen;
                        buff_return[5] = (byte)(dlen >> 8);
                        buff_return[6] = (byte)(dlen >> 16);
                        buff_return[7] = (byte)(dlen >> 24);
                        // Upload layout: code at bytes 0-3, length at 4-7, remote name at 8 (up to
                        // 200 bytes), data at 208.
                        file_wanted.CopyTo(buff_return, 8);

                        // dlen bytes go to the buffer starting at offset 208, so a full chunk ends
                        // at 208 + 69700 = 69908.
                        for (int j = 0; j < dlen; j++)
                        {
                            // Offset into the file is the chunk index times 69700.
                            buff_return[208 + j] = buff_file[(i * (BufferSize - 100)) + j];
                        }
                        // A non-positive driver result is treated as a failed chunk and stops the
                        // upload.
                        prova = prime_lan_cmd(4, buff_return, dlen + 208, nulla);
                        // On a positive result, the reply header is decoded little-endian from the
                        // first eight bytes of the same buffer.
                        if (prova > 0)
                        {

                            socket_code = buff_return[0] + (UInt32)(buff_return[1] << 8) + (UInt32)(buff_return[2] << 16) +
                                        (UInt32)(buff_return[3] << 24);
                            plen = buff_return[4] + (UInt32)(buff_return[5] << 8) + (UInt32)(buff_return[6] << 16) +
                                        (UInt32)(buff_return[7] << 24);
                            // The reply must be the complement of the code just sent and must echo
                            // the chunk length.
                            if ((~fun_code == socket_code) && (dlen == plen))
                            {
                                // risultato is rewritten for every acknowledged chunk, so after a
                                // full pass it is 0 only if no chunk failed.
                                risultato = 0;
                            }
                            else
                            {
                                risultato = 1;
                                // Leaving the loop here skips all later chunks and returns 1.
                                break;
                            }
                        }
                        else
                        {
                            risultato = 1;
                            break;
                        }
                    }
                }
                else
                {
                    risultato = 1;
                }
            }
            else
            {
                risultato = 1;
            }

            // 0 means every frame was acknowledged. 1 covers a missing local file, a driver
            // failure and a mismatched reply alike.
            return risultato;
        }

        /// <summary>
        /// Sends "reboot" through the same shell command channel. Success means only that the
        /// command was acknowledged.
        /// </summary>
        public byte Reboot()
        {
            byte risultato = 0;
            string appstring = "";
            byte[] buff_return = new byte[MAX_BUFFER_SIZE];
            UInt32 fun_code;
            UInt32 dlen;
            UInt32 plen;
            byte[] nulla = new byte[16];

            Encoding.ASCII.GetBytes(_DatiSeriale.PasswordTCP.Trim()).CopyTo(nulla, 0);

            // Code 0x53560004 selects the shell command frame. Its header is the code, dlen and
            // plen, each four bytes little-endian, with both lengths sent as zero.
            fun_code = 0x53560004;
            dlen = (UInt32)0;
            plen = (UInt32)0;

            buff_return[0] = (byte)fun_code;
            buff_return[1] = (byte)(fun_code >> 8);
            buff_return[2] = (byte)(fun_code >> 16);
            buff_return[3] = (byte)(fun_code >> 24);
            buff_return[4] = (byte)dlen;
            buff_return[5] = (byte)(dlen >> 8);
            buff_return[6] = (byte)(dlen >> 16);
            buff_return[7] = (byte)(dlen >> 24);
            buff_return[8] = (byte)plen;
            buff_return[9] = (byte)(plen >> 8);
            buff_return[10] = (byte)(plen >> 16);
            buff_return[11] = (byte)(plen >> 24);

            appstring = "reboot";

            // The command text starts at offset 12. The zeroed rest of the buffer ends the string.
            Encoding.ASCII.GetBytes(appstring).CopyTo(buff_return, 12);

            // The frame length is fixed at 212 bytes, a 12-byte header plus 200 bytes of text,
            // whatever the command's length.
            int prova = prime_lan_cmd(4, buff_return, 212, nulla);

            fun_code = buff_return[0] + (UInt32)(buff_return[1] << 8) + (UInt32)(buff_return[2] << 16) +
            (UInt32)(buff_return[3] << 24);
            // dlen and plen are decoded from the reply, but only the returned code decides the
            // result.
            dlen = buff_return[4] + (UInt32)(buff_return[5] << 8) + (UInt32)(buff_return[6] << 16) +
            (UInt32)(buff_return[7] << 24);
            plen = buff_return[8] + (UInt32)(buff_return[9] << 8) + (UInt32)(buff_return[10] << 16) +
            (UInt32)(buff_return[11] << 24);

            // The complement of 0x53560004 is 0xACA9FFFB. Any other reply code, including an
            // untouched buffer that still holds 0x53560004, yields 1.
            if (~0x53560004u == fun_code)
            {
                prova = 0;
            }
            else
            {
                prova = 1;
            }
            if (prova == 0)
            {
                risultato = 0;
            }
            else
            {
                risultato = 1;
            }
            // As in sendfile, 0 means acknowledged and 1 means any other reply.
            return risultato;


        }

        /// <summary>
        /// Recursive forced removal, so files and whole folders alike are deleted with no prompt.
        /// </summary>
        public byte FtpRemoveFileDir(System.String MyFileDirName)
        {
            byte risultato = 0;
            string appstring = "";
            byte[] buff_return = new byte[MAX_BUFFER_SIZE];
            UInt32 fun_code;
            UInt32 dlen;
            UInt32 plen;
            byte[] nulla = new byte[16];

            // The same 16-byte zero-padded password field used by sendfile and Reboot
            // authenticates this command.
            Encoding.ASCII.GetBytes(_DatiSeriale.PasswordTCP.Trim()).CopyTo(nulla, 0);

            // This uses the same shell command frame as Reboot. Only the command text at offset 12
            // differs.
            fun_code = 0x53560004;
            dlen = (UInt32)0;
            plen = (UInt32)0;

            buff_return[0] = (byte)fun_code;
            buff_return[1] = (byte)(fun_code >> 8);
            buff_return[2] = (byte)(fun_code >> 16);
            buff_return[3] = (byte)(fun_code >> 24);
            buff_return[4] = (byte)dlen;
            buff_return[5] = (byte)(dlen >> 8);
            buff_return[6] = (byte)(dlen >> 16);
            buff_return[7] = (byte)(dlen >> 24);
            buff_return[8] = (byte)plen;
            buff_return[9] = (byte)(plen >> 8);
            buff_return[10] = (byte)(plen >> 16);
            buff_return[11] = (byte)(plen >> 24);

            // The name is passed through QuotaShell and then wrapped in single quotes, so the
            // shell is meant to receive it as one argument to rm -fr.
            appstring = "rm -fr '" + QuotaShell(MyFileDirName) + "'";

            // Only the first 212 bytes of the buffer are sent, so command text past 200 bytes does
            // not reach the panel.
            Encoding.ASCII.GetBytes(appstring).CopyTo(buff_return, 12);

            // The driver's return value is not checked. The decision rests on the reply code read
            // back from buff_return alone.
            int prova = prime_lan_cmd(4, buff_return, 212, nulla);

            fun_code = buff_return[0] + (UInt32)(buff_return[1] << 8) + (UInt32)(buff_return[2] << 16) +
            (UInt32)(buff_return[3] << 24);
            dlen = buff_return[4] + (UInt32)(buff_return[5] << 8) + (UInt32)(buff_return[6] << 16) +
            (UInt32)(buff_return[7] << 24);
            plen = buff_return[8] + (UInt32)(buff_return[9] << 8) + (UInt32)(buff_return[10] << 16) +
            (UInt32)(buff_return[11] << 24);

            // The reply code is expected to be 0xACA9FFFB, the complement of 0x53560004, as in
            // Reboot.
            if (~0x53560004u == fun_code)
            {
                prova = 0;
            }
            else
            {
                prova = 1;
            }
            if (prova == 0)
            {
                risultato = 0;
            }
            else
            {
                risultato = 1;
            }
            // 0 means the panel acknowledged the command line. It does not confirm that the path
            // existed or was removed.
            return risultato;
        }
    }
}
