/*
 * Loads map images and map-object images into the shared RAM structure, either from local files or
 * from the remote unit's storage over direct FTP or through the cloud service. It also offers
 * byte/image conversions and a few FTP probes. Every downloader follows the same path: it rewrites
 * the remote path from the /img/maps/custom form to /mnt/card/maps and fetches the file into an
 * SDCard folder under path_data_lan. The file is then decoded with System.Drawing, re-encoded to
 * bytes by its extension and stored in a Map or MapObject entry, after which the temporary copy is
 * deleted. CommSettings[5] chooses cloud or direct FTP in each downloader, and the DownLoadAll*
 * methods walk the arrays, swallowing errors per entry. ImpostaParametriForm separately applies
 * INI values to a tree of controls.
 */
using aejw;
using FTPClient;
using myLib;
using System;
using System.IO;
using System.Net.Sockets;


namespace Centrale5
{
    public partial class general
    {
        /// <summary>
        /// Walks the control and, recursively, all its children, applying the INI values found
        /// under section and keyed by each control's Tag. A control without a Tag is skipped, but
        /// its children are still visited. Labels, UltraCheckEditors, NumericUpDowns and
        /// MaskedTextBoxes become visible only when their key reads "1". Any other value, or a
        /// missing key (default "0"), leaves Visible as it was, so this method never hides a
        /// control.
        /// </summary>
        public static void ImpostaParametriForm(System.Windows.Forms.Control control, aejw.cIni myIni, string section)
        {
            if (control is System.Windows.Forms.Label && control.Tag != null) //la skin nuova non la visualizziamo
            {
                if (myIni.ReadValue(section, control.Tag.ToString(), "0") == "1")
                {
                    control.Visible = true;
                }
            }
            if (control is Infragistics.Win.UltraWinEditors.UltraCheckEditor && control.Tag != null)
            {
                if (myIni.ReadValue(section, control.Tag.ToString(), "0") == "1")
                {
                    control.Visible = true;
                }
            }
            if (control is System.Windows.Forms.NumericUpDown && control.Tag != null)
            {
                if (myIni.ReadValue(section, control.Tag.ToString(), "0") == "1")
                {
                    control.Visible = true;
                }
            }
            if (control is System.Windows.Forms.Panel && control.Tag != null)
            {
                // Panel heights come from the INI, with a default of 35 when the key is absent.
                // For example, a key value of "120" gives a 120 pixel panel. Convert.ToInt16
                // throws on a non-numeric value or one outside -32768..32767, and nothing here
                // catches it, so the rest of the walk is abandoned.
                short height = Convert.ToInt16(myIni.ReadValue(section, control.Tag.ToString(), "35"));
                control.Height = height;
            }
            if (control is System.Windows.Forms.Button && control.Tag != null)
            {
                // Every Button with a Tag writes the same static field, so the last button visited
                // in the tree decides its value. A missing key leaves the value as it was.
                ISGUARDAL = Convert.ToBoolean(myIni.ReadValue(section, control.Tag.ToString(), ISGUARDAL.ToString()));
            }
            if (control is System.Windows.Forms.MaskedTextBox && control.Tag != null)
            {
                if (myIni.ReadValue(section, control.Tag.ToString(), "0") == "1")
                {
                    control.Visible = true;
                }
            }
            // The parent is configured before its children, and the recursion depth equals the
            // nesting depth of the control tree.
            foreach (System.Windows.Forms.Control control1 in control.Controls)
                ImpostaParametriForm(control1, myIni, section);
        }


        #region Funzioni che elaborano immagini per mappe
        /// <summary>
        /// Converte un Array di byte (Byte) in un oggetto Image
        /// <param name="byteArrayIn">Immagine da convertire</param>
        /// </summary>
        public static System.Drawing.Image byteArrayToImage(byte[] byteArrayIn)
        {
            // Any failure, such as null input or bytes that are not a decodable image, returns
            // null instead of throwing, so callers must check the result.
            try {
                // The MemoryStream is not disposed because an Image created by Image.FromStream
                // needs its stream to stay open for as long as the image is used.
                System.IO.MemoryStream ms = new System.IO.MemoryStream(byteArrayIn);
                System.Drawing.Image returnImage = System.Drawing.Image.FromStream(ms);
                return returnImage;
            }catch {
                return null;
            }
        }
        /// <summary>
        /// Converte un'immagine Image in un'array di byte (Byte)
        /// <param name="imageIn">Immagine da convertire</param>
        /// </summary>
        public static byte[] imageToByteArray(System.Drawing.Image imageIn)
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
                // Always encodes as GIF, whatever the source format, so a PNG or JPEG input also
                // comes back as GIF bytes. The three local-file loaders in this class store their
                // images through this method.
                imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Gif);
            return ms.ToArray();
        }
        public static byte[] imageToByteArray_Ext(System.Drawing.Image imageIn, string FileName)
        {
            // The extension is whatever follows the last dot, so both a full name and the output
            // of Path.GetExtension work. For example, "a.png" splits into "a","png" and ".png"
            // into "","png", and both give "png". A name with no dot yields the whole name, which
            // reaches the default case.
            string[] splitText = FileName.Split('.');
            string estensione = "";
            if (splitText.Length > 0)
                estensione = splitText[splitText.Length - 1];

            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            // Matching is case-insensitive through ToUpper, "EIF" is saved as Exif, and any
            // unrecognised extension falls back to BMP.
            switch (estensione.ToUpper())
            {
                case "GIF":
                    imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Gif);
                    break;
                case "BMP":
                    imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
                    break;
                case "EMF":
                    imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Emf);
                    break;
                case "EIF":
                    imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Exif);
                    break;
                case "ICO":
                    imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Icon);
                    break;
                case "JPG":
                case "JPEG":
                    imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                    break;
                case "PNG":
                    imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                    break;
                case "TIF":
                case "TIFF":
                    imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Tiff);
                    break;
                case "WMF":
                    imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Wmf);
                    break;
                default:
                    imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
                    break;
            }
            return ms.ToArray();
        }
        /// <summary>
        /// Converte un'immagine Image in un'array di byte (Byte)
        /// <param name="imageIn">Immagine da convertire</param>
        /// </summary>
        public static byte[] ImageToByte(System.Drawing.Image img)
        {
            // ImageConverter chooses the byte layout itself, instead of fixing it to GIF as
            // imageToByteArray does.
            System.Drawing.ImageConverter converter = new System.Drawing.ImageConverter();
            return (byte[])converter.ConvertTo(img, typeof(byte[]));
        }
        #endregion Funzioni che elaborano immagini per mappe
        /// <summary>
        /// Verifica se un nome corrisponde a quello di una cartella/directory del client FTP.
        /// <param name="DirName">Nome da verificare.</param>
        /// <returns>Vero se l'esistenza del file e' verificata.</returns>
        /// </summary>
        private static bool isDir(ref FTPConnection client, string DirName)
        {
            try
            {
                // Success leaves the connection inside DirName, so later relative paths on the
                // same client resolve from there. Any exception, whether from a missing directory
                // or a broken connection, is reported as false.
                client.SetCurrentDirectory(DirName);
                return true;
            }
            catch
            {
                return false;
            }
        }
        private static void CloseFTP(ref FTPConnection client)
        {
            try
            {
                // Errors while closing are swallowed so cleanup never throws to the caller;
                // VerifyFTPFile depends on this after a failed Open.
                client.Close();
            }
            catch
            { }

        }

        /// <summary>
        /// Loads a local image into _ram.tastiere[Tastiera].MapAlien[indice]. It returns false when
        /// the file is missing or larger than 16 MiB, otherwise true. A file that exists but is not
        /// a decodable image throws out of the method.
        /// </summary>
        public static bool LoadIconMaps(string PathFile, ref Tag_RAM_Globale _ram, int Tastiera, int indice, globaldef.globaldatatype datiglob)
        {
            bool ImmagineCorretta = true;

            if (File.Exists(PathFile))
            {
                // Img is recorded before the size check, so a rejected file still leaves its path
                // in the entry while File keeps its previous bytes.
                _ram.tastiere[Tastiera].MapAlien[indice].Img = PathFile;
                using (System.IO.FileStream fs = new System.IO.FileStream(PathFile, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    // 16777216 bytes is 16 × 1024 × 1024. For an oversized file a message from the
                    // global string table is shown, and the goto leaves the using block, which
                    // still disposes the stream.
                    if (fs.Length > 16777216) {//16777216=16M
                        System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(30019, datiglob.StringheGlobali, 100, true));
                        ImmagineCorretta = false;
                        goto fine;
                    }

                    System.Drawing.Image newImage = null;
                    newImage = System.Drawing.Image.FromStream(fs);
                    // The decoded image is re-encoded as GIF before being stored.
                    _ram.tastiere[Tastiera].MapAlien[indice].File = imageToByteArray(newImage);
                }
            }
                else
                ImmagineCorretta = false;

        fine:
            
            return ImmagineCorretta;
        }
        /// <summary>
        /// Overload for the global Map array. Unlike the one above it has no size limit and never
        /// clears the flag, so it returns true even when the file does not exist; in that case the
        /// entry is left untouched.
        /// </summary>
        public static bool LoadIconMaps(string PathFile, ref Tag_RAM_Globale _ram, int indice)
        {
            bool ImmagineCorretta = true;

            if (File.Exists(PathFile))
            {
                _ram.Map[indice].Img = PathFile;
                using (System.IO.FileStream fs = new System.IO.FileStream(PathFile, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    _ram.Map[indice].File = imageToByteArray(System.Drawing.Image.FromStream(fs));
                    fs.Close();
                }
            }

            return ImmagineCorretta;
        }
        /// <summary>
        /// Fetches the map image named by image, a remote path in the /img/maps/custom form, and
        /// stores its bytes in _ram.Map[indice]. A NetClient value in CommSettings[5].TipoComm
        /// selects Download_Cloud; anything else selects Download over Comm_FTP. Img is updated
        /// only after a download returns a name, so an empty result leaves the entry unchanged.
        /// </summary>
        public static void DownLoadIconMaps(globaldef.globaldatatype DatiGlobali, ref Tag_RAM_Globale _ram, string IPAddress, string UserName, string Password, int indice,string image, IxraVex.frmMain MyMainForm)
        {
            // Downloads land in an SDCard subfolder of path_data_lan, and the returned name is
            // joined to it to reopen the file.
            string path = DatiGlobali.path_data_lan + @"\" + "SDCard";
            string path1 = "";
            if (DatiGlobali.CommSettings[5].TipoComm == (byte)globaldef.TipoConn.TConn_NetClient)
            {
                // Example: "/img/maps/custom/home.png" becomes "/mnt/card/maps/home.png", and
                // Download_Cloud returns "home.png".
                path1 =  Download_Cloud(path, image.Replace ("/img/maps/custom", "/mnt/card/maps"), DatiGlobali, DatiGlobali.CommSettings[5]);
                if (path1 != "")
                {
                    _ram.Map[indice].Img = image;
                    using (System.IO.FileStream fs = new System.IO.FileStream(path + @"\" + path1, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                    {
                        System.Drawing.Image newImage = null;
                        newImage = System.Drawing.Image.FromStream(fs);
                        string est = System.IO.Path.GetExtension(path1);
                        // est comes from Path.GetExtension, e.g. ".png", which
                        // imageToByteArray_Ext still reads as PNG. The stored bytes therefore keep
                        // the file's own format rather than GIF.
                        _ram.Map[indice].File = imageToByteArray_Ext(newImage,est);
                        fs.Close();
                    }
                    // The temporary copy is deleted only after the using block has closed the
                    // stream, because Windows refuses to delete a file that is still open.
                    File.Delete (path + @"\" + path1);
                    return;
                }
            } else  {
                path1 = Download(path, image.Replace("img/maps/custom", "/mnt/card/maps"), DatiGlobali, MyMainForm);
                if (path1 != "")
                {
                    _ram.Map[indice].Img = image;
                    using (System.IO.FileStream fs = new System.IO.FileStream(path + @"\" + path1, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                    {
                        System.Drawing.Image newImage = null;
                        newImage = System.Drawing.Image.FromStream(fs);
                        string est = System.IO.Path.GetExtension(path1);
                        _ram.Map[indice].File = imageToByteArray_Ext(newImage, est);
                        fs.Close();
                    }
                    File.Delete(path + @"\" + path1);
                }
            }  
        }

        /// <summary>
        /// Same flow as DownLoadIconMaps, but for _ram.MapObject[indice], setting both Img and
        /// File. The transport is chosen first, and the file handling after it is shared by both
        /// branches.
        /// </summary>
        public static void DownLoadIconMapsObject(globaldef.globaldatatype DatiGlobali, ref Tag_RAM_Globale _ram, string IPAddress, string UserName, string Password, int indice, string image, IxraVex.frmMain MyMainForm)
        {
            string path = DatiGlobali.path_data_lan + @"\" + "SDCard";
            string path1 = "";
            if (DatiGlobali.CommSettings[5].TipoComm == (byte)globaldef.TipoConn.TConn_NetClient)
            {
                path1 = Download_Cloud(path, image.Replace("/img/maps/custom", "/mnt/card/maps"), DatiGlobali, DatiGlobali.CommSettings[5]);
            } else {
                path1 = Download(path, image.Replace("/img/maps/custom", "/mnt/card/maps"), DatiGlobali, MyMainForm);
            }
            if (path1 != "")
            {
                _ram.MapObject[indice].Img = image;
                using (System.IO.FileStream fs = new System.IO.FileStream(path + @"\" + path1, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    System.Drawing.Image newImage = null;
                    newImage = System.Drawing.Image.FromStream(fs);
                    string est = System.IO.Path.GetExtension(path1);
                    _ram.MapObject[indice].File = imageToByteArray_Ext(newImage, est);
                    fs.Close();
                }
                File.Delete(path + @"\" + path1);
            }
        }
        /// <summary>
        /// Loads a local image into the first state, stati[0], of
        /// _ram.tastiere[Tastiera].MapObjectAlien[indice], encoded as GIF. A missing file is
        /// silently ignored, and there is no size limit.
        /// </summary>
        public static void LoadIconMapsObject1(string PathFile, ref Tag_RAM_Globale _ram, int Tastiera, int indice)
        {
            if (File.Exists(PathFile))
            {
                using (System.IO.FileStream fs = new System.IO.FileStream(PathFile, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    _ram.tastiere[Tastiera].MapObjectAlien[indice].stati[0].File = imageToByteArray(System.Drawing.Image.FromStream(fs));
                }
            } 
        }
        public static void DownLoadAllMap(globaldef.globaldatatype DatiGlobali, ref Tag_RAM_Globale _ram, string IPAddress, string UserName, string Password, IxraVex.frmMain MyMainForm)
        {
            // Only entries flagged Presente whose Img contains a "/" are downloaded; others are
            // left as they are. The try/catch wraps each entry, so a failing download or a null
            // Img skips just that entry and the loop continues.
            for (int n1 = 0; n1 < _ram.Map.Length; n1++)
            {
                if ((_ram.Map[n1].Presente))
                {
                    try
                    {
                        if ((_ram.Map[n1].Img.Contains("/")))
                        {
                            DownLoadIconMaps(DatiGlobali, ref _ram, IPAddress, UserName, Password, n1, _ram.Map[n1].Img, MyMainForm);
                        }

                    }
                    catch
                    {

                    }
                }
            }
        }
        public static void DownLoadAllMapObject(globaldef.globaldatatype DatiGlobali, ref Tag_RAM_Globale _ram, string IPAddress, string UserName, string Password, IxraVex.frmMain MyMainForm)
        {
            // Type "0" treats Img as a single path. The other handled types treat Img as a
            // "|"-separated list and download one slot chosen by type: index 1 for "1", "3" and
            // "4", index 3 for "2", and index 0 for "5" and "7". Types not listed, such as "6",
            // are skipped.
            for (int n1 = 0; n1 < _ram.MapObject.Length; n1++)
            {
                if ((_ram.MapObject[n1].Presente))
                {
                    try
                    {
                        // Example: Img "x|/img/maps/custom/door.png|*" with Type "1" splits into
                        // three parts, and img[1] passes the checks and is downloaded. A slot
                        // holding "" or "*" is never downloaded.
                        string [] img = _ram.MapObject[n1].Img.ToString().Split('|');
                        switch (_ram.MapObject[n1].Type)
                        {
                            case "0":
                                if (_ram.MapObject[n1].Img.Contains("/img/maps/custom/"))
                                {
                                    DownLoadIconMapsObject(DatiGlobali, ref _ram, IPAddress, UserName, Password, n1, _ram.MapObject[n1].Img, MyMainForm);
                                }
                                break;
                            case "1":
                                   // The slot must also contain "/img/maps/custom/", so paths
                                   // outside that folder are not fetched. The length tests keep
                                   // the index in range; type "2" needs at least four parts.
                                   if (img.Length > 1 && img.Length >= 2 && img[1] != "" && img[1] != "*" && img[1].Contains("/img/maps/custom/"))
                                   {
                                       // DownLoadIconMapsObject1 writes only File, so the
                                       // pipe-separated Img string stays intact.
                                       DownLoadIconMapsObject1(DatiGlobali, ref _ram, IPAddress, UserName, Password, n1, img[1], MyMainForm);
                                   }
                                break;
                            case "2":
                                   if (img.Length > 1 && img.Length >= 4 && img[3] != "" && img[3] != "*" && img[3].Contains("/img/maps/custom/"))
                                   {
                                       DownLoadIconMapsObject1(DatiGlobali, ref _ram, IPAddress, UserName, Password, n1, img[3], MyMainForm);
                                   }
                                break;
                            case "3":
                                   if (img.Length > 1 && img.Length >= 2 && img[1] != "" && img[1] != "*" && img[1].Contains("/img/maps/custom/"))
                                   {
                                       DownLoadIconMapsObject1(DatiGlobali, ref _ram, IPAddress, UserName, Password, n1, img[1], MyMainForm);
                                   }
                                break;
                            case "4":
                                   if (img.Length > 1 && img.Length >= 2 && img[1] != "" && img[1] != "*" && img[1].Contains("/img/maps/custom/"))
                                   {
                                       DownLoadIconMapsObject1(DatiGlobali, ref _ram, IPAddress, UserName, Password, n1, img[1], MyMainForm);
                                   }
                               break;
                            case "5":
                                // Types "5" and "7" read the first slot, yet at least two parts
                                // are still required, so a single-part Img is not downloaded here.
                                if (img.Length > 1 && img.Length >= 2 && img[0] != "" && img[0] != "*" && img[0].Contains("/img/maps/custom/"))
                                {
                                    DownLoadIconMapsObject1(DatiGlobali, ref _ram, IPAddress, UserName, Password, n1, img[0], MyMainForm);
                                }
                                break;
                            case "7":
                                if (img.Length > 1 && img.Length >= 2 && img[0] != "" && img[0] != "*" && img[0].Contains("/img/maps/custom/"))
                                {
                                    DownLoadIconMapsObject1(DatiGlobali, ref _ram, IPAddress, UserName, Password, n1, img[0], MyMainForm);
                                }
                                break;
                        }
                    }
                    catch
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Like DownLoadIconMapsObject, but it replaces only _ram.MapObject[indice].File and leaves
        /// Img unchanged. The bulk walk calls it for one slot of a multi-image entry.
        /// </summary>
        public static void DownLoadIconMapsObject1(globaldef.globaldatatype DatiGlobali, ref Tag_RAM_Globale _ram, string IPAddress, string UserName, string Password, int indice, string image, IxraVex.frmMain MyMainForm)
        {
            string path = DatiGlobali.path_data_lan + @"\" + "SDCard";
            string path1 = "";
            if (DatiGlobali.CommSettings[5].TipoComm == (byte)globaldef.TipoConn.TConn_NetClient)
            {
                path1 = Download_Cloud(path, image.Replace("img/maps/custom", "/mnt/card/maps"), DatiGlobali, DatiGlobali.CommSettings[5]);
            } else  {
                path1 = Download(path, image.Replace("/img/maps/custom", "/mnt/card/maps"), DatiGlobali, MyMainForm);
            }
            // An empty name from either transport means nothing was fetched, and the entry keeps
            // its previous bytes.
            if (path1 != "")
            {
                using (System.IO.FileStream fs = new System.IO.FileStream(path + @"\" + path1, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    System.Drawing.Image newImage = null;
                    newImage = System.Drawing.Image.FromStream(fs);
                    string est = System.IO.Path.GetExtension(path1);
                    _ram.MapObject[indice].File = imageToByteArray_Ext(newImage, est);
                    fs.Close();
                }
                File.Delete(path + @"\" + path1);
            }
        }

        public static void DownLoadAllMap_SLAN(globaldef.globaldatatype DatiGlobali, ref Tag_RAM_Globale _ram, string IPAddress, string UserName, string Password, IxraVex.frmMain MyMainForm)
        {
            // Same per-entry walk as DownLoadAllMap; the SLAN variants differ only for map
            // objects.
            for (int n1 = 0; n1 < _ram.Map.Length; n1++)
            {
                if ((_ram.Map[n1].Presente))
                {
                    try
                    {
                        if ((_ram.Map[n1].Img.Contains("/")))
                        {
                            DownLoadIconMaps(DatiGlobali, ref _ram, IPAddress, UserName, Password, n1, _ram.Map[n1].Img, MyMainForm);
                        }

                    }
                    catch
                    {

                    }
                }
            }
        }
        public static void DownLoadAllMapObject_SLAN(globaldef.globaldatatype DatiGlobali, ref Tag_RAM_Globale _ram, string IPAddress, string UserName, string Password, IxraVex.frmMain MyMainForm)
        {
            // Unlike DownLoadAllMapObject, every non-empty, non-"*" slot of the pipe-separated Img
            // is downloaded, and each slot's index is passed as the state number. Example:
            // "/img/maps/custom/a.png|*|/img/maps/custom/c.png" with Type "2" fetches slot 0 into
            // File and slot 2 into File3.
            for (int n1 = 0; n1 < _ram.MapObject.Length; n1++)
            {
                if ((_ram.MapObject[n1].Presente))
                {
                    try
                    {
                        string[] img = _ram.MapObject[n1].Img.ToString().Split('|');
                        switch (_ram.MapObject[n1].Type) {
                            case "0":
                                if (_ram.MapObject[n1].Img.Contains("/img/maps/custom/"))
                                {
                                    DownLoadIconMapsObject(DatiGlobali, ref _ram, IPAddress, UserName, Password, n1, _ram.MapObject[n1].Img, MyMainForm);
                                }
                                break;
                            case "1":
                            case "2":
                            case "3":
                            case "4":
                            case "5":
                            case "7":
                                // Slots here are not filtered by folder; any text other than "" or
                                // "*" is passed on for download.
                                for (byte i = 0; i < img.Length; i++)
                                {
                                    if (img[i] != "" && img[i] != "*")
                                    {
                                        DownLoadIconMapsObject1_SLAN(DatiGlobali, ref _ram, IPAddress, UserName, Password, n1,  img[i],  i , _ram.MapObject[n1].Type, MyMainForm);
                                    }
                                }
                                break;
                        }
                    }
                    catch
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Downloads one state image of a map object and stores it in the field matching IDStato: 0
        /// goes to File, 1 to File2, and so on up to 9 to File10. A state above 9 is downloaded and
        /// deleted without being stored. State 3 is not stored for Tipo "1", "3", "8" or "9",
        /// although its file is still fetched and removed.
        /// </summary>
        public static void DownLoadIconMapsObject1_SLAN(globaldef.globaldatatype DatiGlobali, ref Tag_RAM_Globale _ram, string IPAddress, string UserName, string Password, int indice, string image, Byte IDStato, string Tipo, IxraVex.frmMain MyMainForm)
        {
            string path = DatiGlobali.path_data_lan + @"\" + "SDCard";
            string path1 = "";
            if (DatiGlobali.CommSettings[5].TipoComm == (byte)globaldef.TipoConn.TConn_NetClient)
            {
                path1 = Download_Cloud(path, image.Replace("/img/maps/custom", "/mnt/card/maps"), DatiGlobali, DatiGlobali.CommSettings[5]);
            } else {
                path1 = Download(path, image.Replace("/img/maps/custom", "/mnt/card/maps"), DatiGlobali, MyMainForm);
            }
            if (path1 != "")
            {
                using (System.IO.FileStream fs = new System.IO.FileStream(path + @"\" + path1, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    switch (IDStato) {
                        case 0:
                            // Here the whole file name, e.g. "a.png", is passed to
                            // imageToByteArray_Ext; only the text after its last dot matters.
                            _ram.MapObject[indice].File = imageToByteArray_Ext(System.Drawing.Image.FromStream(fs), path1);
                           break;
                        case 1:
                              _ram.MapObject[indice].File2 = imageToByteArray_Ext(System.Drawing.Image.FromStream(fs), path1);
                        break;
                        case 2:
                              _ram.MapObject[indice].File3 = imageToByteArray_Ext(System.Drawing.Image.FromStream(fs), path1);
                          break;
                        case 3:
                              if (Tipo != "1" && Tipo != "3" && Tipo != "8" && Tipo != "9")
                              { 
                                  _ram.MapObject[indice].File4 = imageToByteArray_Ext(System.Drawing.Image.FromStream(fs), path1);
                              }
                            break;
                        case 4:
                              _ram.MapObject[indice].File5 = imageToByteArray_Ext(System.Drawing.Image.FromStream(fs), path1);
                            break;
                        case 5:
                              _ram.MapObject[indice].File6 = imageToByteArray_Ext(System.Drawing.Image.FromStream(fs), path1);
                            break;
                        case 6:
                              _ram.MapObject[indice].File7 = imageToByteArray_Ext(System.Drawing.Image.FromStream(fs), path1);
                            break;
                        case 7:
                              _ram.MapObject[indice].File8 = imageToByteArray_Ext(System.Drawing.Image.FromStream(fs), path1);
                            break;
                        case 8:
                              _ram.MapObject[indice].File9 = imageToByteArray_Ext(System.Drawing.Image.FromStream(fs), path1);
                            break;
                        case 9:
                              _ram.MapObject[indice].File10 = imageToByteArray_Ext(System.Drawing.Image.FromStream(fs), path1);
                            break;
                    }
                    fs.Close();
                }
                // Deletion follows the close of the stream, so the SDCard folder holds each file
                // only while it is being processed.
                File.Delete(path + @"\" + path1);
            }
        }

        /// <summary>
        /// Scarica un file dal server FTP della centrale nella cartella locale indicata.
        /// <param name="PathFileLocale">Cartella locale di destinazione.</param>
        /// <param name="PathFileRemoto">Percorso del file sulla centrale.</param>
        /// <returns>Nome del file scaricato, stringa vuota in caso di errore.</returns>
        /// </summary>
        public static string Download(string PathFileLocale,string PathFileRemoto, globaldef.globaldatatype DatiGlobali, IxraVex.frmMain MyMainForm)
        {
            // Each call opens and closes its own Comm_FTP connection, so a bulk download
            // reconnects once per file. The local name is the text after the last "/", so
            // "/mnt/card/maps/home.png" is saved as PathFileLocale\home.png.
            try
            {
                if (!Directory.Exists(PathFileLocale))
                    Directory.CreateDirectory(PathFileLocale);
                Comm_FTP client1  = new Comm_FTP(DatiGlobali, MyMainForm);
                client1.ApriConnessione();
                string [] filename = PathFileRemoto.Split(new string[] { "/" }, StringSplitOptions.None);
                PathFileLocale = PathFileLocale + @"\" + filename[filename.Length-1];
                // getfile reports success with 0. Any other value counts as failure, and the
                // connection is closed before returning.
                if (client1.getfile(PathFileRemoto, PathFileLocale) != 0)
                {
                    client1.ChiudiConnessione();
                    return "";
                }
                client1.ChiudiConnessione();
                client1 = null;
                System.GC.Collect();
                return (filename[filename.Length-1]);

            }
            catch (Exception)
            {
                return "";
            }
        }
        /// <summary>
        /// Fetches fileName from the cloud FTP service into the folder filePath, returning the last
        /// path segment as the local name, or "" when anything throws. The remote path is rebuilt
        /// from its segments: "/mnt/card/maps/home.png" splits into "", "mnt", "card", "maps",
        /// "home.png"; the first four are rejoined as "/mnt/card/maps" and "/home.png" is appended.
        /// A fileName with no "/" leaves posDownCloud empty, so Substring(0, -1) throws and "" is
        /// returned.
        /// </summary>
        public static string Download_Cloud(string filePath, string fileName, globaldef.globaldatatype _DatiGlobali, globaldef.globaldatatype.SerialTCPSettings _DatiSeriale)
        {
            try
            {
                myLib.MyCloud_FTP FTPClient = new MyCloud_FTP();
                Personal.personalSettings personalSet = new Personal.personalSettings();
                string[] nomePulito = fileName.Split(new string[] { "/" }, StringSplitOptions.None);
                string posDownCloud = "";
                for (int i = 0; i < nomePulito.Length-1; i++)
                {
                    posDownCloud = posDownCloud + nomePulito[i] + "/";
                }
                posDownCloud = posDownCloud.Substring(0, posDownCloud.Length - 1);
                string[] dataGet = new string[1];
                dataGet[0] = posDownCloud + "/" + nomePulito[nomePulito.Length - 1];
                string dataPut = filePath + "\\" + nomePulito[nomePulito.Length - 1];
                // The token is looked up in TokenCloud by the connection's UserNameCloud, and the
                // IDCentraleCloud comes from the serial settings passed in.
                FTPClient.FtpDownloadFile(personalSet.prime_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiSeriale.UserNameCloud], dataGet, filePath);
                System.GC.Collect();

                return (nomePulito[nomePulito.Length-1]);
            }
            catch (Exception)
            {
                return "";
            }
        }
        /// <summary>
        /// Verifica la presenza del file HW_EVOLUTION_100 che indica se la centrale e' gui.
        /// <param name="client">Client FTP da utilizzare.</param>
        /// <returns>True se la cetrale e' gui.</returns>
        /// </summary>
        public static bool isEvo(FTPConnection client, ref string version)
        {
            // GetFile copies /etc/HW_EVOLUTION_100 from the remote into the process's current
            // directory, where it is read back. version receives the first line, or "" for an
            // empty file. On any failure, including the file being absent remotely, the result is
            // false and version keeps whatever the caller passed in.
            try
            {
                client.GetFile("//etc//HW_EVOLUTION_100", "HW_EVOLUTION_100", FTPClient.FTPFileTransferType.Binary);
                StreamReader stream = new StreamReader(Environment.CurrentDirectory + @"\HW_EVOLUTION_100");
                version = stream.ReadLine();
                if (version == null)
                    version = "";
                stream.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Opens a passive-mode FTP session with the given credentials and reports whether FileName
        /// can be fetched. A type of 0 requests an ASCII transfer; any other value requests binary.
        /// A failed login and a failed transfer both give false, and CloseFTP closes the connection
        /// in every case.
        /// </summary>
        public static bool VerifyFTPFile(string FileName, string sIPAddress, string sFTPUserName, string sFTPPassword, Byte type)
        {
            bool ret = false;

            FTPConnection client = new FTPConnection();
            try
            {
                client.Open(sIPAddress, sFTPUserName, sFTPPassword, FTPMode.Passive);
                FTPClient.FTPFileTransferType t;
                if (type == 0)
                    t = FTPFileTransferType.ASCII;
                else
                    t =FTPFileTransferType.Binary;
                try
                {
                    client.GetFile(FileName, t);
                    // Success means only that GetFile returned without throwing.
                    ret = true;
                }
                catch (Exception)
                {
                    ret = false;
                }
            }
            catch
            { 
                ret = false;
            }

            CloseFTP(ref client);
            client = null;
            System.GC.Collect();
            return ret;

        }
        /// <summary>
        /// Checks that /mnt/card/maps exists on an already opened Comm_FTP connection. The caller
        /// owns the connection, which is neither opened nor closed here, and any exception counts
        /// as false.
        /// </summary>
        public static bool VerifyConnSDCard_PEER(Comm_FTP client)
        {
            bool ret = false;
            try
            {
                ret = client.FtpIsDir ("/mnt/card/maps");
            }
            catch
            {
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// Lists /mnt/card/maps through the cloud service. Unlike the boolean checks, the result is
        /// numeric: 0 means FtpListDir returned 0, and 1 means it returned anything else or threw.
        /// The directory listing itself is discarded.
        /// </summary>
        public static Byte VerifyConnSDCard_Cloud(string Url_Api_Cloud, string IDCentraleCloud, string ClientIDCloud, string Token, string path_data)
        {
            Byte ret = 0;
            myLib.MyCloud_FTP client = new myLib.MyCloud_FTP();
            try
            {
                string[] dataGet = new string[1];
                myLib.MyCloud_FTP.File_Directory[] directory = null;
                if (client.FtpListDir(Url_Api_Cloud, IDCentraleCloud, ClientIDCloud, Token, "/mnt/card/maps", ref directory) == 0)
                {                    
                    ret = 0;
                } else {
                    ret = 1;
                }
            }
            catch
            {
                ret = 1;
            }
            System.GC.Collect();
            return ret;
        }
        /// <summary>
        /// Scales the image read from imgStr to exactly Width × Height, ignoring aspect ratio, and
        /// writes it to FileName as JPEG whatever the file's extension. Example: an 800×600 image
        /// resized with 100 and 100 is stretched to 100×100.
        /// </summary>
        public static void ResizeImmagine(Stream imgStr, int Width, int Height, string FileName)
        {
            System.Drawing.Image imageResized = new System.Drawing.Bitmap(System.Drawing.Image.FromStream(imgStr), new System.Drawing.Size(Width, Height));

            imageResized.Save(FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
        }
    }
}
