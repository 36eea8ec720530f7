using System;
using System.Text;

namespace Centrale5
{
    /// <summary>
    /// The members of Comm_FTP that the Centrale5 photo browser (frmBrowseFTP1) calls and this
    /// module's Comm_FTP does not hold, as Centrale6.Comm_FTP writes them.
    /// </summary>
    public partial class Comm_FTP
    {
        /// <summary>
        /// FtpListDir fills only Type, Size, Date and Name. The other fields stay at their
        /// defaults.
        /// </summary>
        public struct File_Directory
        {
            public string Permissions;
            public int Number;
            public string User;
            public string Group;
            public string Size;
            public string Date;
            public string Type;
            public string Name;
        };

        /// <summary>
        /// Runs a shell listing on the panel through command code 0x53560004. FileDir is replaced
        /// only when a valid reply arrives. The return value is always 0.
        /// </summary>
        public byte FtpListDir(string sDir, ref File_Directory [] FileDir)
        {
            byte risultato = 0;
            string appstring="";
            string[] bufferapp = null;
            byte[] buff_return = new byte[MAX_BUFFER_SIZE];
            byte[] buff_recv;
            UInt32 tipo = 0;
            byte[] nulla = new byte[16];
            int i_rec = 0;
            string[] bufferapp2;

            UInt32 socket_code;
            UInt32 fun_code;
            UInt32 p_code;
            UInt32 len;

            Encoding.ASCII.GetBytes(_DatiSeriale.PasswordTCP.Trim()).CopyTo(nulla, 0);

            socket_code = 0x53560004;
            p_code = (UInt32)0;
            len = (UInt32)0;

            buff_return[0] = (byte)socket_code;
            buff_return[1] = (byte)(socket_code >> 8);
            buff_return[2] = (byte)(socket_code >> 16);
            buff_return[3] = (byte)(socket_code >> 24);
            buff_return[4] = (byte)p_code;
            buff_return[5] = (byte)(p_code >> 8);
            buff_return[6] = (byte)(p_code >> 16);
            buff_return[7] = (byte)(p_code >> 24);
            buff_return[8] = (byte)len;
            buff_return[9] = (byte)(len >> 8);
            buff_return[10] = (byte)(len >> 16);
            buff_return[11] = (byte)(len >> 24);

            // ls lines reduced by awk to: first character of the permissions (type), size, then
            // fields 7 onward (date parts and name). sed drops the first line of the ls output.
            appstring = "ls -elha '" + QuotaShell(sDir) + "'|sed 1,1d|awk '{o=substr($1,0,1)\" \"$5;for(i=7;i<=NF;i++){o=o\" \"$i};print o}'";

            // The command text shares the 212-byte request with the 12-byte header, so about 200
            // bytes of command fit.
            Encoding.ASCII.GetBytes(appstring).CopyTo(buff_return, 12);

            prime_lan_cmd(4, buff_return, 212, nulla);

            fun_code = buff_return[0] + (UInt32)(buff_return[1] << 8) + (UInt32)(buff_return[2] << 16) +
        (UInt32)(buff_return[3] << 24);
            tipo = buff_return[4] + (UInt32)(buff_return[5] << 8) + (UInt32)(buff_return[6] << 16) +
        (UInt32)(buff_return[7] << 24);


            // Bytes 4-7 carry the output length. It must be non-zero and fit in the buffer after
            // the header before it is copied.
            if ((~socket_code == fun_code) && tipo > 0 && tipo <= (UInt32)(buff_return.Length - 12))
            {
                buff_recv = new byte[tipo];
                for (int i = 0; i < tipo; i++)
                {
                    buff_recv[i] = buff_return[12 + i];
                }
                bufferapp2 = Encoding.ASCII.GetString(buff_recv).Split('\n');
                i_rec = 0;
                if (bufferapp2.Length > 0)
                {
                    for (int i_bufferapp = 0; i_bufferapp < bufferapp2.Length; i_bufferapp++)
                    {
                        if (bufferapp2[i_bufferapp].Trim() != "")
                        {
                            // Counts non-blank lines and then takes that many lines from the
                            // start. This matches only when blank lines come last, such as the
                            // trailing newline.
                            i_rec++;
                        }
                    }
                    FileDir = new File_Directory[i_rec];
                    for (int i_bufferapp = 0; i_bufferapp < i_rec; i_bufferapp++)
                    {

                        bufferapp = bufferapp2[i_bufferapp].Split(' ');
                        FileDir[i_bufferapp].Type = bufferapp[0];
                        FileDir[i_bufferapp].Size = bufferapp[1];
                        // Date fields are rebuilt in the order 2, 3, 5, 4 of the reduced line.
                        FileDir[i_bufferapp].Date = bufferapp[2] + " " + bufferapp[3] + " " + bufferapp[5] + " " + bufferapp[4];
                        if (bufferapp.Length >= 7)
                        {
                            // Names with spaces are rejoined with single spaces from field 6
                            // onward.
                            for (int i = 6; i < bufferapp.Length; i++)
                            {
                                FileDir[i_bufferapp].Name += bufferapp[i] + " ";
                            }
                            FileDir[i_bufferapp].Name = FileDir[i_bufferapp].Name.Trim();
                        }
                    }
                }

            }

            return risultato;
            
        }

        /// <summary>
        /// Returns 0 when the reply code is the complement of 0x53560004. Only that code is
        /// checked, not the shell result.
        /// </summary>
        public byte FtpMakeDir(System.String MyDirName)
        {
            byte risultato = 0;
            string appstring = "";
            byte[] buff_return = new byte[MAX_BUFFER_SIZE];
            UInt32 fun_code;            
            UInt32 dlen;
            UInt32 plen;
            byte[] nulla = new byte[16];
            
            Encoding.ASCII.GetBytes(_DatiSeriale.PasswordTCP.Trim()).CopyTo(nulla, 0);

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

            // The name stays inside single quotes through QuotaShell.
            appstring = "mkdir '" + QuotaShell(MyDirName) + "'";

            Encoding.ASCII.GetBytes(appstring).CopyTo(buff_return, 12);

            int prova = prime_lan_cmd(4, buff_return, 212, nulla);

            fun_code = buff_return[0] + (UInt32)(buff_return[1] << 8) + (UInt32)(buff_return[2] << 16) +
            (UInt32)(buff_return[3] << 24);
            dlen = buff_return[4] + (UInt32)(buff_return[5] << 8) + (UInt32)(buff_return[6] << 16) +
            (UInt32)(buff_return[7] << 24);
            plen = buff_return[8] + (UInt32)(buff_return[9] << 8) + (UInt32)(buff_return[10] << 16) +
            (UInt32)(buff_return[11] << 24);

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
            return risultato;
        
            
        }
    }
}
