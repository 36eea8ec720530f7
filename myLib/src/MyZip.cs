/*
 * Packs every file under a folder into a zip archive, optionally showing per-file progress on form
 * controls and stopping on request. It also extracts an archive into a folder with its subfolders
 * flattened. TrovaFileCartella builds the file list that both compress methods and Unzip walk, and
 * the compress methods stream each file through a 4096-byte buffer into a ZipOutputStream.
 * Progress reaches the form through SetControlPropertyThreadSafe, and CancelZip sets the flag that
 * CreateFromDirectory_Label's read loop polls.
 */
namespace myLib
{
    using ICSharpCode.SharpZipLib.Zip;
    using IxraVex;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Forms;

    public class MyZip
    {
        /// <summary>
        /// Set by CancelZip and checked by CreateFromDirectory_Label before every chunk it reads.
        /// </summary>
        private bool bStop = false;
        public frmDBUtility _frmDBUtility;
        private delegate void SetControlPropertyThreadSafeDelegate(Control control, string propertyName, object propertyValue);

        /// <summary>
        /// Works depth-first: a folder's own files are added before the files of its subfolders,
        /// with no depth limit, and every path starts with pathCartella as given. A missing folder
        /// makes Directory.GetFiles throw, and both compress methods call this before their try
        /// block, so that exception reaches their caller.
        /// </summary>
        private void TrovaFileCartella(string pathCartella, ref List<string> ListaFile)
        {
            foreach (string file in Directory.GetFiles(pathCartella))
            {
                ListaFile.Add(file);
            }
            foreach (string directory in Directory.GetDirectories(pathCartella))
            {
                TrovaFileCartella(directory, ref ListaFile);
            }
        }

        /// <summary>
        /// Any exception while writing the archive is swallowed, so the caller gets no sign of
        /// failure.
        /// </summary>
        public void CreateFromDirectory(string PathArchivioDirSRC, string PathFileZIPDst)
        {
            List<string> ListaFileDaComprimere = new List<string>();
            this.TrovaFileCartella(PathArchivioDirSRC, ref ListaFileDaComprimere);
            try
            {
                using (ZipOutputStream stream = new ZipOutputStream(File.Create(PathFileZIPDst)))
                {
                    stream.SetLevel(9);
                    byte[] buffer = new byte[0x1000];
                    foreach (string str in ListaFileDaComprimere)
                    {
                        // Entry names are the paths below the source folder: TrovaFileCartella's
                        // paths start with it, followed by a backslash on Windows and '/' under Mono. Every
                        // entry gets the current time, not the file's own time.
                        ZipEntry entry = new ZipEntry(str.Substring(PathArchivioDirSRC.Length).TrimStart('\\', '/'));
                        entry.DateTime = DateTime.Now;
                        stream.PutNextEntry(entry);
                        using (FileStream fileStream = File.OpenRead(str))
                        {
                            int letti;
                            // The last Read returns 0 and writes nothing, which ends the loop; a
                            // 10000-byte file goes out as 4096, 4096 and 1808 bytes.
                            do
                            {
                                letti = fileStream.Read(buffer, 0, buffer.Length);
                                stream.Write(buffer, 0, letti);
                            }
                            while (letti > 0);
                        }
                    }
                    stream.Finish();
                    stream.Close();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Invoke blocks until the UI thread runs this same method, where InvokeRequired is false
        /// and the property is set by reflection by name. propertyName must name a settable public
        /// property of the control's runtime type, or reflection throws.
        /// </summary>
        public static void SetControlPropertyThreadSafe(Control control, string propertyName, object propertyValue)
        {
            if (control.InvokeRequired)
            {
                control.Invoke(new SetControlPropertyThreadSafeDelegate(MyZip.SetControlPropertyThreadSafe), new object[] { control, propertyName, propertyValue });
            }
            else
            {
                control.GetType().InvokeMember(propertyName, System.Reflection.BindingFlags.SetProperty, null, control, new object[] { propertyValue });
            }
        }

        /// <summary>
        /// Returns 0 when every file was written, 100 when CancelZip stopped the work and 1 on any
        /// exception, including one from a control update. The percentage covers the current file
        /// only and restarts for each file.
        /// </summary>
        public byte CreateFromDirectory_Label(string PathArchivioDirSRC, string PathFileZIPDst, frmDBUtility frmDBUtility, string Label1)
        {
            _frmDBUtility = frmDBUtility;
            int iPerc = 0;
            List<string> ListaFileDaComprimere = new List<string>();
            this.TrovaFileCartella(PathArchivioDirSRC, ref ListaFileDaComprimere);
            try
            {
                using (ZipOutputStream stream = new ZipOutputStream(File.Create(PathFileZIPDst)))
                {
                    stream.SetLevel(9);
                    byte[] buffer = new byte[0x1000];
                    foreach (string str in ListaFileDaComprimere)
                    {
                        ZipEntry entry = new ZipEntry(str.Substring(PathArchivioDirSRC.Length).TrimStart('\\', '/'));
                        entry.DateTime = DateTime.Now;
                        stream.PutNextEntry(entry);
                        using (FileStream fileStream = File.OpenRead(str))
                        {
                            int letti;
                            // Cleared at the start of each file, so a CancelZip call takes effect
                            // only if it lands while a file is being read.
                            bStop = false;
                            do
                            {
                                if (bStop == true)
                                {
                                    // Returning from inside the using blocks still disposes both
                                    // streams, but the archive at PathFileZIPDst is left without
                                    // the Finish call below.
                                    return 100;
                                }
                                letti = fileStream.Read(buffer, 0, buffer.Length);
                                stream.Write(buffer, 0, letti);

                                // A 10000-byte file reaches Position 4096, 8192 and 10000, giving
                                // 40.96, 81.92 and 100, which round to 41, 82 and 100. An empty
                                // file has Length 0 and shows 100 instead of dividing by zero.
                                iPerc = fileStream.Length > 0 ? Convert.ToInt32(Convert.ToDouble(fileStream.Position) / Convert.ToDouble(fileStream.Length) * 100) : 100;
                                SetControlPropertyThreadSafe(_frmDBUtility.lblProgressUpload, "Text", Label1 + " (" + iPerc.ToString() + "%)");
                                SetControlPropertyThreadSafe(_frmDBUtility.pb2, "Value", iPerc);
                            }
                            while (letti > 0);

                        }
                    }
                    stream.Finish();
                    stream.Close();
                    return 0;
                }
            }
            catch (Exception)
            {
                return 1;
            }
        }

        public virtual void CancelZip()
        {
            this.bStop = true;
        }

        /// <summary>
        /// Returns false when source is missing or any later step throws. Files are extracted into
        /// destination\tmp, which is deleted first if present. Every file from any depth is then
        /// copied straight into destination by name only, overwriting; when two entries share a
        /// name, the one TrovaFileCartella lists last wins. tmp stays behind if a step throws.
        /// </summary>
        public bool Unzip(string source, string destination)
        {
            if (!File.Exists(source))
            {
                return false;
            }
            if (!Directory.Exists(destination))
            {
                Directory.CreateDirectory(destination);
            }
            try
            {
                string cartellaTmp = destination + @"\tmp";
                if (Directory.Exists(cartellaTmp))
                {
                    Directory.Delete(cartellaTmp, true);
                }
                Directory.CreateDirectory(cartellaTmp);
                new FastZip().ExtractZip(source, cartellaTmp, "");
                List<string> ListaFile = new List<string>();
                this.TrovaFileCartella(cartellaTmp, ref ListaFile);
                foreach (string file in ListaFile)
                {
                    File.Copy(file, destination + @"\" + new FileInfo(file).Name, true);
                }
                Directory.Delete(cartellaTmp, true);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
    }
}
