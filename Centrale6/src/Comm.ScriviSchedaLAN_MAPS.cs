using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Net.NetworkInformation;
using IxraVex;

using static Centrale6.general;

namespace Centrale6
{
    public partial class Comm
    {
        /// <summary>
        /// Creates, one level at a time, each folder named in myPath below /mnt/card/maps/ on the
        /// cloud side, leaving out the last segment, which is treated as the file name. Example:
        /// "/mnt/card/maps/floor1/wing/a.png" becomes "floor1/wing/a.png" and splits into three
        /// parts, so the loop checks "/mnt/card/maps/floor1" and then "/mnt/card/maps/floor1/wing".
        /// It returns true in every case, so callers learn nothing about failures from the result.
        /// </summary>
        private bool ControllaGeneraDirectoryFTP_Cloud(string myPath, string Url_Api_Cloud, string IDCentraleCloud, string ClientIDCloud, string Token)
        {
            myLib.MyCloud_FTP MyCloudFTP = new myLib.MyCloud_FTP();
            string path = "";
            string[] Cartelle = null;
            myLib.MyCloud_FTP.File_Directory[] DIR = null;
            
            // Replace removes every occurrence of both prefixes, not only a leading one, so the
            // result is relative to the maps root whichever of the two forms the path used.
            myPath = myPath.Replace("/img/maps/custom/", "").Replace("/mnt/card/maps/", "");
            Cartelle = myPath.Split('/');
            path = "/mnt/card/maps/";

            // Length - 1 stops before the last segment, so a path with no '/' creates nothing, and
            // a path ending in '/' leaves an empty last segment so every real folder is still
            // handled.
            for (byte i = 0; i < Cartelle.Length - 1; i++)
            {
                // An exception from listing or creating one level is swallowed, and the walk moves
                // on to the next level.
                try
                {
                    // A FtpListDir result of 0 is taken to mean the folder is not there yet and
                    // leads to FtpMakeDir; any other result leaves the folder as it is.
                    if (MyCloudFTP.FtpListDir(Url_Api_Cloud, IDCentraleCloud, ClientIDCloud, Token, path + Cartelle[i], ref DIR) == 0)
                    {
                        MyCloudFTP.FtpMakeDir(Url_Api_Cloud, IDCentraleCloud, ClientIDCloud, Token, path + Cartelle[i]);
                    }
                }
                catch
                {

                }
                // The path grows only after the check, so the next level is looked up inside the
                // one just handled. It grows even when that level failed.
                path += Cartelle[i] + "/";
            }

            return true;
        }

        /// <summary>
        /// Runs the map pass on its own. It handles each slot of _ram.Map (read from the enclosing
        /// scope, not passed in) that is present, has an Img path and has image bytes: the image is
        /// saved into Path_Save_Info and then uploaded. It returns false at once when an upload
        /// reports a non-zero result, and also when anything throws. Otherwise it returns true,
        /// even when no slot had an image. The bar's Maximum must leave room for one step per slot,
        /// because setting Value above Maximum throws and is caught as a failure.
        /// </summary>
        private bool SalvataggioFileMaps(Comm_FTP MyCommFTP, ref System.Windows.Forms.ToolStripProgressBar progress_bar, string Path_Save_Info)
        {
            System.Drawing.Image MyImage = null;
            string file_name = String.Empty;
            string path = String.Empty;
            String myext = String.Empty;
            // PathMapsSD and rooted are the two prefixes an Img path may carry. Both are stripped
            // to get the folder relative to the maps root on the card.
            string PathMapsSD = "/img/maps/custom/";
            string rooted = "/mnt/card/maps/";
            String[] split = null;
            bool Ret = true;

            try
            {
                // MAPPE PLANIMETRICHE
                for (int k = 0; k < _ram.Map.Length; k++)
                {
                    // Slots that are not present, that have an empty image path or that have no
                    // image bytes add no files but still advance the progress bar.
                    if (_ram.Map[k].Presente && (_ram.Map[k].Img != "") && (_ram.Map[k].File != null))
                    {
                        // The extension is the text after the last dot. Split always returns at
                        // least one element, so the check below always passes. A name with no dot
                        // makes the whole path the extension, which falls to the BMP default.
                        split = _ram.Map[k].Img.ToUpper().Split('.');

                        if (split.Length > 0)
                        {
                            myext = split[split.Length - 1].ToUpper();
                        }

                        // SE DEVE GENERARE UNA CARTELLA. E' POSSIBILE ANCHE CREARE
                        // STRUTTURE DI CARTELLE NIDIFICATE
                        path = String.Empty;
                        file_name = String.Empty;
                        // The last '/'-separated element is the file name. Example: Img
                        // "/mnt/card/maps/floor1/plan.png" gives file_name "plan.png", and
                        // removing the name and both prefixes leaves path "floor1/".
                        split = _ram.Map[k].Img.Split('/');

                        if (split.Length > 0)
                        {
                            file_name = split[split.Length - 1];

                            // Replace removes every occurrence of the file name text, so a folder
                            // whose name contains the same text loses that part as well.
                            path = _ram.Map[k].Img.Replace(file_name, "").Replace(rooted, "").Replace(PathMapsSD, "");
                        }

                        if (_ram.Map[k].File != null)
                        {
                            // Any exception here or in Save below is caught by the outer catch and
                            // ends the whole pass with false.
                            MyImage = general.byteArrayToImage(_ram.Map[k].File);
                        }

                        // The format is chosen from the extension so the saved bytes match the
                        // name the card will see. JPG/JPEG and TIF/TIFF each share one format, and
                        // any other extension is saved as BMP under its original name.
                        switch (myext)
                        {
                            case "GIF":
                                MyImage.Save(Path_Save_Info + "\\" + file_name, System.Drawing.Imaging.ImageFormat.Gif);
                                break;
                            case "BMP":
                                MyImage.Save(Path_Save_Info + "\\" + file_name, System.Drawing.Imaging.ImageFormat.Bmp);
                                break;
                            case "EMF":
                                MyImage.Save(Path_Save_Info + "\\" + file_name, System.Drawing.Imaging.ImageFormat.Emf);
                                break;
                            case "ICO":
                                MyImage.Save(Path_Save_Info + "\\" + file_name, System.Drawing.Imaging.ImageFormat.Icon);
                                break;
                            case "JPG":
                            case "JPEG":
                                MyImage.Save(Path_Save_Info + "\\" + file_name, System.Drawing.Imaging.ImageFormat.Jpeg);
                                break;
                            case "PNG":
                                MyImage.Save(Path_Save_Info + "\\" + file_name, System.Drawing.Imaging.ImageFormat.Png);
                                break;
                            case "TIF":
                            case "TIFF":
                                MyImage.Save(Path_Save_Info + "\\" + file_name, System.Drawing.Imaging.ImageFormat.Tiff);
                                break;
                            case "WMF":
                                MyImage.Save(Path_Save_Info + "\\" + file_name, System.Drawing.Imaging.ImageFormat.Wmf);
                                break;
                            default:
                                MyImage.Save(Path_Save_Info + "\\" + file_name, System.Drawing.Imaging.ImageFormat.Bmp);
                                break;
                        }

                        MyImage = null;

                        // CREAZIONE FILE MAPPA PLANIMETRICA
                        if (ControllaGeneraDirectoryFTP_Peer(_ram.Map[k].Img, MyCommFTP))
                        {
                            // The local copy saved above is the upload source, and the remote name
                            // is rooted, then the relative folder, then "/" and the file name.
                            // When the folder check returns false, the upload is skipped without
                            // error and the slot still counts as done.
                            if (MyCommFTP.sendfile(Path_Save_Info + "\\" + file_name, rooted + path + "/" + file_name) != 0)
                            {
                                Ret = false;
                                break;
                            }

                            // Each upload adds a 200 ms pause, so ten map images add two seconds
                            // to the pass.
                            System.Threading.Thread.Sleep(200);
                        }
                    }

                    // Advances once per slot, whether or not a file was uploaded, which keeps the
                    // count in step with _ram.Map.Length.
                    progress_bar.Value = progress_bar.Value + 1;

                    // The loop runs on the UI thread, so DoEvents lets the form repaint the bar.
                    // It also lets other queued UI events run before the next slot.
                    System.Windows.Forms.Application.DoEvents();
                }
            }
            catch
            {
                // Any exception from decoding, saving, the folder check or the upload ends the
                // pass here with false.
                Ret = false;
            }

            return Ret;
        }

        /// <summary>
        /// Object counterpart of SalvataggioFileMaps. Each present entry of _ram.MapObject holds up
        /// to ten image paths in Img, separated by '|'. Position z takes its bytes from File when z
        /// is 0 and from File2 to File10 when z is 1 to 9. An upload that reports a non-zero result
        /// sets the result to false, and any exception does the same.
        /// </summary>
        private bool SalvataggioFileMapsObject(Comm_FTP MyCommFTP, ref System.Windows.Forms.ToolStripProgressBar progress_bar, string Path_Save_Info)
        {
            System.Drawing.Image MyImage = null;
            string file_name = String.Empty;
            string path = String.Empty;
            String myext = String.Empty;
            string PathMapsSD = "/img/maps/custom/";
            string rooted = "/mnt/card/maps/";
            String[] split = null;
            String[] imgs = null;
            bool Ret = true;

            try
            {
                // OGGETTI DELLE MAPPE
                for (int k = 0; k < _ram.MapObject.Length; k++)
                {
                    // Absent objects add no files but still advance the progress bar below.
                    if (_ram.MapObject[k].Presente)
                    {
                        // Example: Img "a.png|*||b.gif" gives four entries. Entry 1 ("*") and
                        // entry 2 (empty) are skipped, entry 0 uses File and entry 3 uses File4.
                        imgs = _ram.MapObject[k].Img.Split('|');

                        for (int z = 0; z < imgs.Length; z++)
                        {
                            // The fourth image (z == 3) is left out for objects whose Type is "1",
                            // "3", "8" or "9". Every other position is handled for every type.
                            if ((z != 3) || (((_ram.MapObject[k].Type != "1")) && (_ram.MapObject[k].Type != "3") && (_ram.MapObject[k].Type != "8") && (_ram.MapObject[k].Type != "9")))
                            {
                                // An empty entry or "*" means there is no image at that position.
                                if (imgs[z] != "" && imgs[z] != "*")
                                {
                                    split = imgs[z].Split('.');

                                    if (split.Length > 0)
                                    {
                                        // Same rule as the map pass: a name with no dot makes the
                                        // whole entry the extension, and it ends in the BMP
                                        // default.
                                        myext = split[split.Length - 1].ToUpper();
                                    }

                                    path = String.Empty;
                                    file_name = String.Empty;
                                    split = imgs[z].Split('/');

                                    if (split.Length > 0)
                                    {
                                        file_name = split[split.Length - 1];

                                        // Example: "/img/maps/custom/icons/door.png" leaves path
                                        // "icons/".
                                        path = imgs[z].Replace(file_name, "").Replace(rooted, "").Replace(PathMapsSD, "");
                                    }

                                    // Reset before the switch so that a position without bytes, or
                                    // one above 9, leaves MyImage null. That entry is then skipped
                                    // instead of saving the previous image again.
                                    MyImage = null;

                                    // The position of the entry inside Img selects which byte
                                    // field holds its image.
                                    switch (z)
                                    {
                                        case 0:
                                            if (_ram.MapObject[k].File != null)
                                            {
                                                MyImage = general.byteArrayToImage(_ram.MapObject[k].File);
                                            }
                                            break;
                                        case 1:
                                            if (_ram.MapObject[k].File2 != null)
                                            {
                                                MyImage = general.byteArrayToImage(_ram.MapObject[k].File2);
                                            }
                                            break;
                                        case 2:
                                            if (_ram.MapObject[k].File3 != null)
                                            {
                                                MyImage = general.byteArrayToImage(_ram.MapObject[k].File3);
                                            }
                                            break;
                                        case 3:
                                            if (_ram.MapObject[k].File4 != null)
                                            {
                                                MyImage = general.byteArrayToImage(_ram.MapObject[k].File4);
                                            }
                                            break;
                                        case 4:
                                            if (_ram.MapObject[k].File5 != null)
                                            {
                                                MyImage = general.byteArrayToImage(_ram.MapObject[k].File5);
                                            }
                                            break;
                                        case 5:
                                            if (_ram.MapObject[k].File6 != null)
                                            {
                                                MyImage = general.byteArrayToImage(_ram.MapObject[k].File6);
                                            }
                                            break;
                                        case 6:
                                            if (_ram.MapObject[k].File7 != null)
                                            {
                                                MyImage = general.byteArrayToImage(_ram.MapObject[k].File7);
                                            }
                                            break;
                                        case 7:
                                            if (_ram.MapObject[k].File8 != null)
                                            {
                                                MyImage = general.byteArrayToImage(_ram.MapObject[k].File8);
                                            }
                                            break;
                                        case 8:
                                            if (_ram.MapObject[k].File9 != null)
                                            {
                                                MyImage = general.byteArrayToImage(_ram.MapObject[k].File9);
                                            }
                                            break;
                                        case 9:
                                            if (_ram.MapObject[k].File10 != null)
                                            {
                                                MyImage = general.byteArrayToImage(_ram.MapObject[k].File10);
                                            }
                                            break;
                                    }

                                    // Only entries whose bytes exist are saved and uploaded. The
                                    // rest are passed over without counting as a failure.
                                    if (MyImage != null)
                                    {
                                        switch (myext)
                                        {
                                            case "GIF":
                                                MyImage.Save(Path_Save_Info + "\\" + file_name, System.Drawing.Imaging.ImageFormat.Gif);
                                                break;
                                            case "BMP":
                                                MyImage.Save(Path_Save_Info + "\\" + file_name, System.Drawing.Imaging.ImageFormat.Bmp);
                                                break;
                                            case "EMF":
                                                MyImage.Save(Path_Save_Info + "\\" + file_name, System.Drawing.Imaging.ImageFormat.Emf);
                                                break;
                                            case "ICO":
                                                MyImage.Save(Path_Save_Info + "\\" + file_name, System.Drawing.Imaging.ImageFormat.Icon);
                                                break;
                                            case "JPG":
                                            case "JPEG":
                                                MyImage.Save(Path_Save_Info + "\\" + file_name, System.Drawing.Imaging.ImageFormat.Jpeg);
                                                break;
                                            case "PNG":
                                                MyImage.Save(Path_Save_Info + "\\" + file_name, System.Drawing.Imaging.ImageFormat.Png);
                                                break;
                                            case "TIF":
                                            case "TIFF":
                                                MyImage.Save(Path_Save_Info + "\\" + file_name, System.Drawing.Imaging.ImageFormat.Tiff);
                                                break;
                                            case "WMF":
                                                MyImage.Save(Path_Save_Info + "\\" + file_name, System.Drawing.Imaging.ImageFormat.Wmf);
                                                break;
                                            default:
                                                MyImage.Save(Path_Save_Info + "\\" + file_name, System.Drawing.Imaging.ImageFormat.Bmp);
                                                break;
                                        }

                                        if (ControllaGeneraDirectoryFTP_Peer(imgs[z], MyCommFTP))
                                        {
                                            // Uploads the local copy under the object's relative
                                            // folder below rooted, once the peer folder check has
                                            // passed.
                                            if (MyCommFTP.sendfile(Path_Save_Info + "\\" + file_name, rooted + path + "/" + file_name) != 0)
                                            {
                                                Ret = false;
                                                // break leaves only the loop over this object's
                                                // images. The loop over objects goes on with the
                                                // later objects while Ret stays false.
                                                break;
                                            }

                                            System.Threading.Thread.Sleep(200);
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // One step per object slot, however many images that slot carried.
                    progress_bar.Value++;
                    System.Windows.Forms.Application.DoEvents();
                }
            }
            catch (System.Exception ex)
            {
                // Any exception ends the whole object pass with false.
                Ret = false;
            }

            return Ret;
        }        

        /// <summary>
        /// Chooses the transfer from _DatiSeriale.TipoComm: 2 uses the peer FTP path and 4 uses the
        /// cloud path. Any other value shows message 181 from the global string table and returns
        /// false without touching _ram.
        /// </summary>
        public bool ScriviSchedaLAN_MAPS(ref Tag_RAM_Globale _ram, globaldef.globaldatatype DatiGlobali, ref System.Windows.Forms.ToolStripProgressBar progress_bar, bool Resetta)
        {
            if (_DatiSeriale.TipoComm == 2)
            {
                return ScriviSchedaLAN_MAPS_PEER(ref _ram, DatiGlobali, ref progress_bar, Resetta);
            }
            else if (_DatiSeriale.TipoComm == 4)
            {
                return ScriviSchedaLAN_MAPS_CLOUD(ref _ram, DatiGlobali, ref progress_bar, Resetta);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(181, DatiGlobali.StringheGlobali));
                return false;
            }
        }

        /// <summary>
        /// Sends all maps over one direct FTP connection. The order is: open the connection, check
        /// the SD card, save and upload the map images, then the object images only if that
        /// succeeded, then build and upload maps.xml only if both passes succeeded, and finally the
        /// reset file when Resetta is set. It returns false when TipoComm is 0, when the SD card
        /// check fails or when the maps.xml upload fails. In every other case it returns true, even
        /// after a failed pass, which is reported only by a message box.
        /// </summary>
        public bool ScriviSchedaLAN_MAPS_PEER(ref Tag_RAM_Globale _ram, globaldef.globaldatatype DatiGlobali, ref System.Windows.Forms.ToolStripProgressBar progress_bar, bool Resetta)
        {
            bool Ret = false;
            // IPAddress may carry a port after ':'. With no ':' the array has one element and only
            // the address is read.
            string[] my_ipconn = _DatiSeriale.IPAddress.Split(':');
            string file_name = "";
            String myext = "";
            string PathMapsSD = "/img/maps/custom/";
            string rooted = "/mnt/card/maps/";

            string indirizzoip = my_ipconn[0].Trim();
            if (my_ipconn.Length > 1)
            {
                // A port part that is not numeric makes Convert.ToInt32 throw, and nothing in this
                // method catches that exception.
                int indirizzoporta = Convert.ToInt32(my_ipconn[1].Trim());
            }

            // The connection is built from _datiglob and _MyMain, while the DatiGlobali argument
            // supplies the local paths and message 181 below.
            Comm_FTP MyCommFTP = new Comm_FTP(_datiglob, this._MyMain);

            // The SD card check and every upload below use this one connection.
            MyCommFTP.ApriConnessione();

            // VerifyConnSDCard_PEER gates all of the work. When it fails, the else branch shows
            // message 102 and returns false.
            if (general.VerifyConnSDCard_PEER(MyCommFTP))
            {
                String[] split = null;
                String[] imgs = null;
                // Local staging folder. Each image is written here first and uploaded from this
                // file before the next image is written, so two images with the same file name
                // overwrite each other locally without affecting either upload.
                string path = DatiGlobali.path_data + "\\SDCard";

                if (!System.IO.Directory.Exists(path))
                {
                    System.IO.Directory.CreateDirectory(path);
                }

                progress_bar.Visible = true;
                progress_bar.Minimum = 0;
                // One step per map slot and per object slot, plus one. For example, 20 maps and 50
                // objects give a Maximum of 71.
                progress_bar.Maximum = _ram.Map.Length + _ram.MapObject.Length + 1;
                progress_bar.Value = 0;

                // With TipoComm 0 the method shows message 181 and returns false before any image
                // is handled.
                if (_DatiSeriale.TipoComm == 0)
                {
                    System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(181, DatiGlobali.StringheGlobali));
                    return false;
                }

                System.Drawing.Image MyImage = null;

                Ret = false;

                try
                {
                    // MAPPE PLANIMETRICHE
                    for (int k = 0; k < _ram.Map.Length; k++)
                    {
                        // A slot must be present, have an Img path and hold bytes to produce a
                        // file.
                        if (_ram.Map[k].Presente && (_ram.Map[k].Img != "") && (_ram.Map[k].File != null))
                        {
                            // The extension is the text after the last dot. A name with no dot
                            // falls to the BMP default below.
                            split = _ram.Map[k].Img.ToUpper().Split('.');

                            if (split.Length > 0)
                            {
                                myext = split[split.Length - 1].ToUpper();
                            }

                            // SE DEVE GENERARE UNA CARTELLA. E' POSSIBILE ANCHE CREARE
                            // STRUTTURE DI CARTELLE NIDIFICATE
                            file_name = "";
                            string path2 = "";

                            // Example: Img "/img/maps/custom/floor2/plan.jpg" gives file_name
                            // "plan.jpg" and path2 "floor2/". An Img ending in '/' gives an empty
                            // file_name, and path2 stays empty.
                            split = _ram.Map[k].Img.Split('/');

                            if (split.Length > 0)
                            {
                                file_name = split[split.Length - 1];

                                if (file_name != "")
                                {
                                    path2 = _ram.Map[k].Img.Replace(file_name, "").Replace(rooted, "").Replace(PathMapsSD, "");
                                }
                            }

                            // SALVATAGGIO BITMAPS MAPPE PLANIMETRICHE IN DIRECTORY SDCard DEL PROGRAMMA
                            if (_ram.Map[k].File != null)
                            {
                                MyImage = general.byteArrayToImage(_ram.Map[k].File);
                            }

                            // The extension picks the encoder. The file keeps its original name in
                            // the SDCard folder, and unknown extensions are written as BMP.
                            switch (myext)
                            {
                                case "GIF":
                                    MyImage.Save(path + "\\" + file_name, System.Drawing.Imaging.ImageFormat.Gif);
                                    break;
                                case "BMP":
                                    MyImage.Save(path + "\\" + file_name, System.Drawing.Imaging.ImageFormat.Bmp);
                                    break;
                                case "EMF":
                                    MyImage.Save(path + "\\" + file_name, System.Drawing.Imaging.ImageFormat.Emf);
                                    break;
                                case "ICO":
                                    MyImage.Save(path + "\\" + file_name, System.Drawing.Imaging.ImageFormat.Icon);
                                    break;
                                case "JPG":
                                case "JPEG":
                                    MyImage.Save(path + "\\" + file_name, System.Drawing.Imaging.ImageFormat.Jpeg);
                                    break;
                                case "PNG":
                                    MyImage.Save(path + "\\" + file_name, System.Drawing.Imaging.ImageFormat.Png);
                                    break;
                                case "TIF":
                                case "TIFF":
                                    MyImage.Save(path + "\\" + file_name, System.Drawing.Imaging.ImageFormat.Tiff);
                                    break;
                                case "WMF":
                                    MyImage.Save(path + "\\" + file_name, System.Drawing.Imaging.ImageFormat.Wmf);
                                    break;
                                default:
                                    MyImage.Save(path + "\\" + file_name, System.Drawing.Imaging.ImageFormat.Bmp);
                                    break;
                            }

                            MyImage = null;

                            // CREAZIONE FILE MAPPA PLANIMETRICA
                            if (ControllaGeneraDirectoryFTP_Peer(_ram.Map[k].Img, MyCommFTP))
                            {
                                // Each file goes into its relative subfolder under /mnt/card/maps/.
                                // A failed upload throws, which ends the map pass with false.
                                if (MyCommFTP.sendfile(path + "\\" + file_name, rooted + path2 + "/" + file_name) != 0)
                                {
                                    // The exception carries the file name and is caught just
                                    // below. As a result the object pass, maps.xml and the reset
                                    // file are all skipped.
                                    throw new IOException(file_name);
                                }

                                // Each upload adds 200 ms. For example, 30 uploaded images add six
                                // seconds in total.
                                System.Threading.Thread.Sleep(200);
                            }
                        }

                        // Advances once per map slot, whether or not the slot produced a file.
                        progress_bar.Value = progress_bar.Value + 1;

                        // Keeps the bar repainting during the loop, which runs on the UI thread.
                        // Other queued UI events can also run here.
                        System.Windows.Forms.Application.DoEvents();
                    } 
                    
                    // Reached only if no exception was thrown, including one from a failed upload.
                    Ret = true;
                }
                catch (System.Exception ex)
                {
                    // Ret stays false, so the object pass below is not started.
                    Ret = false;
                }

                // The object pass runs only after every map slot went through without an
                // exception.
                if (Ret == true)
                {
                    try
                    {
                        // OGGETTI DELLE MAPPE
                        for (int k = 0; k < _ram.MapObject.Length; k++)
                        {
                            if (_ram.MapObject[k].Presente)
                            {
                                // Img lists the object's image paths separated by '|'. The
                                // position z picks the byte field (File for 0, File2 to File10 for
                                // 1 to 9), so positions past 9 never get an image.
                                imgs = _ram.MapObject[k].Img.Split('|');

                                for (int z = 0; z < imgs.Length; z++)
                                {
                                    // Position 3 is skipped for Type "1", "3", "8" and "9". Every
                                    // other position is tried for every type.
                                    if ((z != 3) || (((_ram.MapObject[k].Type != "1")) && (_ram.MapObject[k].Type != "3") && (_ram.MapObject[k].Type != "8") && (_ram.MapObject[k].Type != "9")))
                                    {
                                        // Empty and "*" entries mean there is no image at that
                                        // position.
                                        if (imgs[z] != "" && imgs[z] != "*")
                                        {
                                            split = imgs[z].Split('.');

                                            if (split.Length > 0)
                                            {
                                                myext = split[split.Length - 1].ToUpper();
                                            }

                                            file_name = "";
                                            string path2 = "";
                                            split = imgs[z].Split('/');

                                            if (split.Length > 0)
                                            {
                                                file_name = split[split.Length - 1];

                                                // Unlike the map pass, a file name made only of
                                                // spaces also counts as empty here, which leaves
                                                // path2 empty.
                                                if (file_name.Trim() != "")
                                                {
                                                    path2 = imgs[z].Replace(file_name, "").Replace(rooted, "").Replace(PathMapsSD, "");
                                                }
                                            }

                                            // Cleared for each entry so that a missing byte field
                                            // leaves it null. The entry is then skipped instead of
                                            // saving the previous image again.
                                            MyImage = null;

                                            switch (z)
                                            {
                                                case 0:
                                                    if (_ram.MapObject[k].File != null)
                                                    {
                                                        MyImage = general.byteArrayToImage(_ram.MapObject[k].File);
                                                    }
                                                    break;
                                                case 1:
                                                    if (_ram.MapObject[k].File2 != null)
                                                    {
                                                        MyImage = general.byteArrayToImage(_ram.MapObject[k].File2);
                                                    }
                                                    break;
                                                case 2:
                                                    if (_ram.MapObject[k].File3 != null)
                                                    {
                                                        MyImage = general.byteArrayToImage(_ram.MapObject[k].File3);
                                                    }
                                                    break;
                                                case 3:
                                                    if (_ram.MapObject[k].File4 != null)
                                                    {
                                                        MyImage = general.byteArrayToImage(_ram.MapObject[k].File4);
                                                    }
                                                    break;
                                                case 4:
                                                    if (_ram.MapObject[k].File5 != null)
                                                    {
                                                        MyImage = general.byteArrayToImage(_ram.MapObject[k].File5);
                                                    }
                                                    break;
                                                case 5:
                                                    if (_ram.MapObject[k].File6 != null)
                                                    {
                                                        MyImage = general.byteArrayToImage(_ram.MapObject[k].File6);
                                                    }
                                                    break;
                                                case 6:
                                                    if (_ram.MapObject[k].File7 != null)
                                                    {
                                                        MyImage = general.byteArrayToImage(_ram.MapObject[k].File7);
                                                    }
                                                    break;
                                                case 7:
                                                    if (_ram.MapObject[k].File8 != null)
                                                    {
                                                        MyImage = general.byteArrayToImage(_ram.MapObject[k].File8);
                                                    }
                                                    break;
                                                case 8:
                                                    if (_ram.MapObject[k].File9 != null)
                                                    {
                                                        MyImage = general.byteArrayToImage(_ram.MapObject[k].File9);
                                                    }
                                                    break;
                                                case 9:
                                                    if (_ram.MapObject[k].File10 != null)
                                                    {
                                                        MyImage = general.byteArrayToImage(_ram.MapObject[k].File10);
                                                    }
                                                    break;
                                            }

                                            // Entries without bytes are passed over without error
                                            // and do not count as a failure.
                                            if (MyImage != null)
                                            {
                                                switch (myext)
                                                {
                                                    case "GIF":
                                                        MyImage.Save(path + "\\" + file_name, System.Drawing.Imaging.ImageFormat.Gif);
                                                        break;
                                                    case "BMP":
                                                        MyImage.Save(path + "\\" + file_name, System.Drawing.Imaging.ImageFormat.Bmp);
                                                        break;
                                                    case "EMF":
                                                        MyImage.Save(path + "\\" + file_name, System.Drawing.Imaging.ImageFormat.Emf);
                                                        break;
                                                    case "ICO":
                                                        MyImage.Save(path + "\\" + file_name, System.Drawing.Imaging.ImageFormat.Icon);
                                                        break;
                                                    case "JPG":
                                                    case "JPEG":
                                                        MyImage.Save(path + "\\" + file_name, System.Drawing.Imaging.ImageFormat.Jpeg);
                                                        break;
                                                    case "PNG":
                                                        MyImage.Save(path + "\\" + file_name, System.Drawing.Imaging.ImageFormat.Png);
                                                        break;
                                                    case "TIF":
                                                    case "TIFF":
                                                        MyImage.Save(path + "\\" + file_name, System.Drawing.Imaging.ImageFormat.Tiff);
                                                        break;
                                                    case "WMF":
                                                        MyImage.Save(path + "\\" + file_name, System.Drawing.Imaging.ImageFormat.Wmf);
                                                        break;
                                                    default:
                                                        MyImage.Save(path + "\\" + file_name, System.Drawing.Imaging.ImageFormat.Bmp);
                                                        break;
                                                }

                                                if (ControllaGeneraDirectoryFTP_Peer(imgs[z], MyCommFTP))
                                                {
                                                    // Object images also go into their relative
                                                    // subfolder under /mnt/card/maps/. A failed
                                                    // upload throws, ending the object pass.
                                                    if (MyCommFTP.sendfile(path + "\\" + file_name, rooted + path2 + "/" + file_name) != 0)
                                                    {
                                                        // Caught just below. The remaining objects, maps.xml
                                                        // and the reset file are all skipped.
                                                        throw new IOException(file_name);
                                                    }

                                                    System.Threading.Thread.Sleep(200);
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            // One step per object slot, whatever it held.
                            progress_bar.Value++;
                            System.Windows.Forms.Application.DoEvents();
                        }

                        // Reached only when every object went through without an exception.
                        Ret = true;
                    }
                    catch (System.Exception ex)
                    {
                        Ret = false;
                    }
                }

                // maps.xml and the reset file are sent only when both passes succeeded.
                if (Ret == true)
                {
                    // CREAZIONE FILE MAPPA PLANIMETRICA
                    CreaFileMAPS(_ram, DatiGlobali.path_data + "maps.xml");

                    // CreaFileMAPS has just written the local description, which is uploaded to
                    // /etc/remotize/maps.xml. A non-zero result returns false at once, and no
                    // reset file is sent.
                    if (MyCommFTP.sendfile(DatiGlobali.path_data + "maps.xml", "/etc/remotize/maps.xml") != 0)
                    {
                        return false;
                    }

                    if (Resetta)
                    {
                        // CREAZIONE FILE DI RESET PER RESETTARE
                        FileStream fs = new FileStream(DatiGlobali.path_data + "reset", FileMode.Create, FileAccess.Write);
                        StreamWriter sw = new StreamWriter(fs);
                        sw.Write("RESET" + Environment.NewLine);
                        // Closing the writer flushes the text and closes the underlying FileStream
                        // before the file is sent.
                        sw.Close();
                        MyCommFTP.sendfile(DatiGlobali.path_data + "reset", "/var/tmp/reset");
                    }
                }
                else
                {
                    // Message 30043 with 101 reports that a pass failed. The method still closes
                    // the connection and returns true.
                    System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(30043, _datiglob.StringheGlobali, 101));
                }

                // Closed only after every upload, including the optional reset file.
                MyCommFTP.ChiudiConnessione();

                progress_bar.Visible = false;

                // true here means the SD card was reachable and maps.xml was not refused. It does
                // not mean every image was sent.
                return true;
            }
            else
            {
                // Message 30043 with 102 reports that the SD card check failed. Nothing has been
                // written locally or uploaded at this point.
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(30043, _datiglob.StringheGlobali, 102));

                return false;

            }
        }
    }
}
