// Stand-in for the FTPClient library's FTPConnection (no registry serves it): an adapter of the same
// shape that hands each call on to FluentFTP. Open logs in (passive or active data connections),
// SetCurrentDirectory changes the server's working directory, GetFile/SendFile transfer files in
// ASCII or binary mode relative to it, DeleteFile removes one. Failures come back as exceptions,
// as the callers expect.
using System;
using System.IO;
using FluentFTP;

namespace FTPClient
{
    public enum FTPMode
    {
        Active,
        Passive
    }

    public enum FTPFileTransferType
    {
        ASCII,
        Binary
    }

    public class FTPConnection
    {
        private FtpClient client;

        public void Open(string host, string user, string password, FTPMode mode)
        {
            Close();
            var ftp = new FtpClient(host, user, password);
            ftp.Config.DataConnectionType = mode == FTPMode.Passive ? FtpDataConnectionType.PASV : FtpDataConnectionType.PORT;
            ftp.Connect();
            client = ftp;
        }

        public void Close()
        {
            if (client == null)
                return;
            try
            {
                client.Disconnect();
            }
            finally
            {
                client.Dispose();
                client = null;
            }
        }

        public void SetCurrentDirectory(string directory)
        {
            Client.SetWorkingDirectory(directory);
        }

        /// <summary>Downloads remoteFile into the current local directory under its own name.</summary>
        public void GetFile(string remoteFile, FTPFileTransferType type)
        {
            GetFile(remoteFile, FileName(remoteFile), type);
        }

        public void GetFile(string remoteFile, string localFile, FTPFileTransferType type)
        {
            Client.Config.DownloadDataType = DataType(type);
            if (Client.DownloadFile(Path.GetFullPath(localFile), remoteFile, FtpLocalExists.Overwrite) != FtpStatus.Success)
                throw new IOException("FTP download failed: " + remoteFile);
        }

        /// <summary>Uploads localFile into the server's current directory under its own name.</summary>
        public void SendFile(string localFile, FTPFileTransferType type)
        {
            Client.Config.UploadDataType = DataType(type);
            if (Client.UploadFile(localFile, FileName(localFile), FtpRemoteExists.Overwrite) != FtpStatus.Success)
                throw new IOException("FTP upload failed: " + localFile);
        }

        public void DeleteFile(string remoteFile)
        {
            Client.DeleteFile(remoteFile);
        }

        private FtpClient Client
        {
            get
            {
                if (client == null)
                    throw new InvalidOperationException("FTP connection is not open");
                return client;
            }
        }

        private static FtpDataType DataType(FTPFileTransferType type)
        {
            return type == FTPFileTransferType.ASCII ? FtpDataType.ASCII : FtpDataType.Binary;
        }

        // The callers build Windows paths, so both separators end a folder name.
        private static string FileName(string path)
        {
            return path.Substring(path.LastIndexOfAny(new[] { '/', '\\' }) + 1);
        }
    }
}
