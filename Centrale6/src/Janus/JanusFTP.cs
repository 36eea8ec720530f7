/*
 * Wraps an FTP connection to a device at a stored IP, offering connect, disconnect, download,
 * upload and delete, with 0 for success and -1 for failure. open must succeed first, because it
 * sets janus_status, and getfile and sendfile check that flag before using the connection.
 * Failures in open, close, getfile and sendfile are not thrown; their exception text is stored in
 * janus_error.
 */
using System;
using FTPClient;


namespace Janus {
    class JanusFTP {

        FTPConnection client;
        
        public bool janus_status = false;
        
        private string janus_ip = "";
        
        public string janus_user_default = "root";
        public string janus_pass_default = "<default-password>";
        
        public string janus_user = "";
        public string janus_pass = "";

        public const int FILE_ASCII = 0;
        public const int FILE_BIN = 1;

        private string janus_error = "";

        public JanusFTP() {
            this.janus_ip = "";
            client = new FTPConnection();
        }

        public JanusFTP(string ip) {
            this.janus_ip = ip;
            client = new FTPConnection();
        }

        public int open() {
            return open("");
        }
        /// <summary>
        /// An empty ip keeps the address set earlier, and if none is stored it returns -1 without
        /// connecting. Login first tries janus_user/janus_pass in passive mode and falls back to
        /// the default credentials only if that throws, so janus_error holds only the second
        /// failure.
        /// </summary>
        public int open(string ip) {
            if(ip != "")
                this.janus_ip = ip;

            if (this.janus_ip == "")
                return -1;

            // Primo tentativo
            try {
                client.Open(this.janus_ip, this.janus_user, this.janus_pass, FTPMode.Passive);
            }
            catch {
                // Secondo tentativo
                try {
                    client.Open(this.janus_ip, this.janus_user_default, this.janus_pass_default, FTPMode.Passive);
                }
                catch (Exception ex2) {
                    this.janus_error = ex2.ToString();
                    return -1;
                }
            }
            janus_status = true;
            return 0;
        }

        public int close() {
            try {
                client.Close();
            }
            catch (Exception ex) {
                this.janus_error = ex.ToString();
                return -1;
            }
            // The flag is cleared only after Close succeeds, so a failed close leaves janus_status
            // true.
            janus_status = false;
            return 0;
        }

        /// <summary>
        /// Returns true when the directory change succeeds; otherwise the exception from
        /// SetCurrentDirectory reaches the caller. It also leaves the connection in that directory.
        /// </summary>
        public bool isdir(string dir) {
            client.SetCurrentDirectory(dir);
            return true;
        }
        public int getfile(string filename, string dir, string localfile, int type) {

            if (!janus_status)
                return -1;

            FTPFileTransferType ftp_type;
            // Any type other than FILE_ASCII, for example 5, selects binary transfer.
            if (type == FILE_ASCII)
                ftp_type = FTPFileTransferType.ASCII;
            else
                ftp_type = FTPFileTransferType.Binary;
            try {
                // Changing into dir first makes filename resolve relative to it.
                client.SetCurrentDirectory(dir);
            }
            catch (Exception ex) {
                this.janus_error = ex.ToString();
                return -1;
            }
            try {
                client.GetFile(filename, localfile, ftp_type);
            }
            catch (Exception ex) {
                this.janus_error = ex.ToString();
                return -1;
            }
            return 0;
        }

        public int sendfile(string filename, string dir, int type) {

            if (!janus_status)
                return -1;

            FTPFileTransferType ftp_type;
            if (type == FILE_ASCII)
                ftp_type = FTPFileTransferType.ASCII;
            else
                ftp_type = FTPFileTransferType.Binary;
            try {
                client.SetCurrentDirectory(dir);
            }
            catch (Exception ex) {
                this.janus_error = ex.ToString();
                return -1;
            }
            try {
                // The file is sent into the remote directory selected just above.
                client.SendFile(filename, ftp_type);
            }
            catch (Exception ex) {
                this.janus_error = ex.ToString();
                return -1;
            }
            return 0;
        }
        
        /// <summary>
        /// Exceptions are swallowed, so the caller cannot tell whether the delete happened, and
        /// janus_status is not checked.
        /// </summary>
        public virtual void DeleteFile(string remoteFileName) {
            try {
                client.DeleteFile(remoteFileName);
            }
            catch {

            }
        }

    }
}
