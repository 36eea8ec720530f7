/*
 * Exchanges configuration and status with remote equipment through zipped FTP uploads to a cloud
 * store, an FTP session to a device, and serial reads and writes to sirens. The map upload saves
 * each decoded image buffer into a local SDCard folder and uploads it zipped with its remote
 * directory. Only if all maps and map objects get through without an exception are maps.xml and,
 * on request, a reset file uploaded. The siren methods share PortaSeriale, where 0xff means no
 * port, and read_d_d and write_d_d, where 0 means success and any other code goes to
 * MessaggioErrore. Temperature helpers apply a signed offset byte stored in the siren.
 */
using myLib;
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;

namespace Centrale6
{
   public partial class Comm
   {
        /// <summary>
        /// Returns false when the cloud SD card check is nonzero, when TipoComm is 0, or when the
        /// maps.xml or reset upload returns nonzero. If either image loop throws, the remaining
        /// images and maps.xml are skipped and message 30043 is shown, yet the method still hides
        /// the bar and returns true. Each try wraps a whole loop rather than each entry, so one
        /// image that fails to decode, save or upload ends that loop.
        /// </summary>
        public bool ScriviSchedaLAN_MAPS_CLOUD(ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype DatiGlobali, ref ToolStripProgressBar progress_bar, bool Resetta)
        {
            // The address may carry a ':port' suffix. Convert.ToInt32 throws on a non-numeric port
            // such as "host:abc", and that happens before any check or upload is done.
            string[] IP_TCP = _DatiSeriale.IPAddress.Split(':');
            string ext, nomefile, relpath;
            // Both prefixes are stripped from each image path to get the directory below the maps
            // root. percorso_mappe is then put back in front, so every image upload targets a
            // directory under /mnt/card/maps/.
            string percorso = "/img/maps/custom/";
            string percorso_mappe = "/mnt/card/maps/";
            ext = "";
            nomefile = "";
            relpath = "";
            MyCloud_FTP myftp = new MyCloud_FTP();

            string IPaddress = IP_TCP[0].Trim();
            int GwPort;
            if (IP_TCP.Length > 1)
                GwPort = Convert.ToInt32(IP_TCP[1].Trim());

            // Nothing happens unless this check returns 0. Any other value skips all work, leaves
            // the progress bar untouched and returns false.
            if (general.VerifyConnSDCard_Cloud(_MyPers.prime_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], _datiglob.path_data) == 0)
            {
                string[] strs = null, strs_temp = null;
                // Local staging folder where each decoded image is saved under its bare file name
                // before being zipped. Image.Save throws if this folder does not exist, and that
                // exception ends the map loop through the catch below.
                string sd_card_path = (DatiGlobali.path_data + "\\SDCard");

                progress_bar.Visible = true;
                progress_bar.Minimum = 0;
                // Each map and each map object advances the bar by one, whether present or not.
                // For example, 5 maps and 20 objects give a Maximum of 26.
                progress_bar.Maximum = _ram.Map.Length + _ram.MapObject.Length + 1;
                progress_bar.Value = 0;

                // TipoComm 0 is rejected with message 181 before any file is written.
                if (_DatiSeriale.TipoComm == 0)
                {
                    MessageBox.Show(StringheFunct.CercaStringa(181, DatiGlobali.StringheGlobali, 0, true));
                    return false;
                }

                // Holds the decoded image of the current entry. The success flag stays false
                // unless a whole loop finishes.
                System.Drawing.Image immagine1 = null;
                bool scrittura_eseguita_con_successo = false;

                try
                {
                    for (int i = 0; i < _ram.Map.Length; i++)
                    {
                        if (_ram.Map[i].Presente == true && _ram.Map[i].Img != "")
                        {
                            // The extension is whatever follows the last '.', uppercased, so
                            // "/mnt/card/maps/f1/plan.png" gives "PNG". A path with no '.' yields
                            // the whole uppercased path, which falls to the BMP default below.
                            strs = _ram.Map[i].Img.ToUpper().Split('.');
                            if (strs.Length > 0)
                                ext = strs[strs.Length - 1].ToUpper();

                            relpath = "";
                            nomefile = "";
                            strs = _ram.Map[i].Img.Split('/');
                            if (strs.Length > 0)
                            {
                                nomefile = strs[strs.Length - 1];
                                if (nomefile != "")
                                {
                                    // Trace for "/mnt/card/maps/f1/plan.png": nomefile is
                                    // "plan.png", and removing it leaves "/mnt/card/maps/f1/".
                                    // Removing percorso_mappe then leaves "f1/", so the zip
                                    // entry's RelPath becomes "/mnt/card/maps/f1/". Replace
                                    // removes every occurrence, so a directory name that contains
                                    // the file name is cut too. A path ending in '/' leaves both
                                    // nomefile and relpath empty.
                                    relpath = _ram.Map[i].Img.Replace(nomefile, "").Replace(percorso_mappe, "").Replace(percorso, "");
                                }
                            }

                            // immagine1 is only assigned when File is set. A map with an Img path
                            // but no File is neither saved nor uploaded.
                            if (_ram.Map[i].File != null)
                            {
                                immagine1 = general.byteArrayToImage(_ram.Map[i].File);
                            }

                            // The format is chosen from the extension. JPG/JPEG and TIF/TIFF share
                            // cases, and any other extension is written as BMP while keeping its
                            // original file name.
                            if (immagine1 != null)
                            switch (ext)
                            {
                                case "GIF":
                                    immagine1.Save(sd_card_path + "\\" + nomefile, System.Drawing.Imaging.ImageFormat.Gif);
                                    break;
                                case "BMP":
                                    immagine1.Save(sd_card_path + "\\" + nomefile, System.Drawing.Imaging.ImageFormat.Bmp);
                                    break;
                                case "EMF":
                                    immagine1.Save(sd_card_path + "\\" + nomefile, System.Drawing.Imaging.ImageFormat.Emf);
                                    break;
                                case "ICO":
                                    immagine1.Save(sd_card_path + "\\" + nomefile, System.Drawing.Imaging.ImageFormat.Icon);
                                    break;
                                case "JPG":
                                case "JPEG":
                                    immagine1.Save(sd_card_path + "\\" + nomefile, System.Drawing.Imaging.ImageFormat.Jpeg);
                                    break;
                                case "PNG":
                                    immagine1.Save(sd_card_path + "\\" + nomefile, System.Drawing.Imaging.ImageFormat.Png);
                                    break;
                                case "TIF":
                                case "TIFF":
                                    immagine1.Save(sd_card_path + "\\" + nomefile, System.Drawing.Imaging.ImageFormat.Tiff);
                                    break;
                                case "WMF":
                                    immagine1.Save(sd_card_path + "\\" + nomefile, System.Drawing.Imaging.ImageFormat.Wmf);
                                    break;
                                default:
                                    immagine1.Save(sd_card_path + "\\" + nomefile, System.Drawing.Imaging.ImageFormat.Bmp);
                                    break;
                            }
                            // Cleared so that the next map with no File cannot save this image
                            // again under its own name.
                            immagine1 = null;

                            // File is tested first, so the directory check, which receives the
                            // full Img path, runs only for maps that have a buffer. A false result
                            // skips the upload for this map only.
                            if (_ram.Map[i].File != null && ControllaGeneraDirectoryFTP_Cloud(_ram.Map[i].Img, _MyPers.prime_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]))
                            {
                                // Each upload sends an archive holding one file, with RelPath as
                                // its destination directory. The same MyArchive paths are reused
                                // for every upload in this method.
                                general.File2Zip[] file2Zip = new general.File2Zip[1];
                                file2Zip[0].NomeFile = sd_card_path + "\\" + nomefile;
                                file2Zip[0].RelPath = percorso_mappe + relpath;
                                general.ComprimiFileSuArchivio(file2Zip, _datiglob.path_data_lan + "\\MyArchive", _datiglob.path_data_lan + "\\MyArchive.zip");
                                // This result is not tested. Only the maps.xml and reset uploads
                                // decide the return value.
                                myftp.FtpUploadFile(_MyPers.prime_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], _datiglob.path_data_lan + "\\MyArchive.zip", 1);
                                Thread.Sleep(200);
                            }



                        }
                        // Runs for every map, present or not. DoEvents lets the form repaint the
                        // bar and process pending messages while this loop holds the UI thread.
                        progress_bar.Value += 1;
                        System.Windows.Forms.Application.DoEvents();
                    }

                    scrittura_eseguita_con_successo = true;
                }
                catch (Exception)
                {
                    // Any exception from decoding, saving, zipping or uploading lands here and
                    // stops the map loop at the failing entry.
                    scrittura_eseguita_con_successo = false;
                }



                // Map objects are processed only if the map loop finished without an exception.
                if (scrittura_eseguita_con_successo == true)
                {
                    try
                    {
                        for (int i = 0; i < _ram.MapObject.Length; i++)
                        {
                            if (_ram.MapObject[i].Presente == true)
                            {
                                // Img holds up to ten '|'-separated paths, and the position picks
                                // the buffer: slot 0 uses File, slot 1 uses File2, and so on up to
                                // slot 9 with File10. Slots past 9 get no image. For
                                // "a.png|*|c.png", slot 1 is skipped and slot 2 is decoded from
                                // File3.
                                strs = _ram.MapObject[i].Img.Split('|');
                                for (int j = 0; j < strs.Length; j++)
                                {
                                    // The fourth slot (j == 3) is skipped for Type "1", "3", "8"
                                    // and "9". For every other type, all slots are processed.
                                    if (j != 3 || (_ram.MapObject[i].Type != "1" && _ram.MapObject[i].Type != "3" && _ram.MapObject[i].Type != "8" && _ram.MapObject[i].Type != "9"))
                                    {
                                        // Empty and "*" slots are placeholders and produce no
                                        // file.
                                        if (strs[j] != "" && strs[j] != "*")
                                        {
                                            strs_temp = strs[j].Split('.');
                                            if (strs_temp.Length > 0)
                                                ext = strs_temp[strs_temp.Length - 1].ToUpper();

                                            relpath = "";
                                            nomefile = "";
                                            strs_temp = strs[j].Split('/');
                                            if (strs_temp.Length > 0)
                                            {
                                                nomefile = strs_temp[strs_temp.Length - 1];
                                                if (nomefile != "")
                                                {
                                                    relpath = strs[j].Replace(nomefile, "").Replace(percorso_mappe, "").Replace(percorso, "");
                                                }
                                            }

                                            // Cleared for each slot because the switch below
                                            // assigns only when that slot's buffer exists.
                                            immagine1 = null;

                                            switch (j)
                                            {
                                                case 0:
                                                    if (_ram.MapObject[i].File != null)
                                                    {
                                                        immagine1 = general.byteArrayToImage(_ram.MapObject[i].File);
                                                    }
                                                    break;
                                                case 1:
                                                    if (_ram.MapObject[i].File2 != null)
                                                    {
                                                        immagine1 = general.byteArrayToImage(_ram.MapObject[i].File2);
                                                    }
                                                    break;
                                                case 2:
                                                    if (_ram.MapObject[i].File3 != null)
                                                    {
                                                        immagine1 = general.byteArrayToImage(_ram.MapObject[i].File3);
                                                    }
                                                    break;
                                                case 3:
                                                    if (_ram.MapObject[i].File4 != null)
                                                    {
                                                        immagine1 = general.byteArrayToImage(_ram.MapObject[i].File4);
                                                    }
                                                    break;
                                                case 4:
                                                    if (_ram.MapObject[i].File5 != null)
                                                    {
                                                        immagine1 = general.byteArrayToImage(_ram.MapObject[i].File5);
                                                    }
                                                    break;
                                                case 5:
                                                    if (_ram.MapObject[i].File6 != null)
                                                    {
                                                        immagine1 = general.byteArrayToImage(_ram.MapObject[i].File6);
                                                    }
                                                    break;
                                                case 6:
                                                    if (_ram.MapObject[i].File7 != null)
                                                    {
                                                        immagine1 = general.byteArrayToImage(_ram.MapObject[i].File7);
                                                    }
                                                    break;
                                                case 7:
                                                    if (_ram.MapObject[i].File8 != null)
                                                    {
                                                        immagine1 = general.byteArrayToImage(_ram.MapObject[i].File8);
                                                    }
                                                    break;
                                                case 8:
                                                    if (_ram.MapObject[i].File9 != null)
                                                    {
                                                        immagine1 = general.byteArrayToImage(_ram.MapObject[i].File9);
                                                    }
                                                    break;
                                                case 9:
                                                    if (_ram.MapObject[i].File10 != null)
                                                    {
                                                        immagine1 = general.byteArrayToImage(_ram.MapObject[i].File10);
                                                    }
                                                    break;
                                                default:
                                                    break;
                                            }




                                            // As in the map loop, a missing buffer is tolerated
                                            // here. The path is just not uploaded.
                                            if (immagine1 != null)
                                            {


                                                switch (ext)
                                                {
                                                    case "GIF":
                                                        immagine1.Save(sd_card_path + "\\" + nomefile, System.Drawing.Imaging.ImageFormat.Gif);
                                                        break;
                                                    case "BMP":
                                                        immagine1.Save(sd_card_path + "\\" + nomefile, System.Drawing.Imaging.ImageFormat.Bmp);
                                                        break;
                                                    case "EMF":
                                                        immagine1.Save(sd_card_path + "\\" + nomefile, System.Drawing.Imaging.ImageFormat.Emf);
                                                        break;
                                                    case "ICO":
                                                        immagine1.Save(sd_card_path + "\\" + nomefile, System.Drawing.Imaging.ImageFormat.Icon);
                                                        break;
                                                    case "JPG":
                                                    case "JPEG":
                                                        immagine1.Save(sd_card_path + "\\" + nomefile, System.Drawing.Imaging.ImageFormat.Jpeg);
                                                        break;
                                                    case "PNG":
                                                        immagine1.Save(sd_card_path + "\\" + nomefile, System.Drawing.Imaging.ImageFormat.Png);
                                                        break;
                                                    case "TIF":
                                                    case "TIFF":
                                                        immagine1.Save(sd_card_path + "\\" + nomefile, System.Drawing.Imaging.ImageFormat.Tiff);
                                                        break;
                                                    case "WMF":
                                                        immagine1.Save(sd_card_path + "\\" + nomefile, System.Drawing.Imaging.ImageFormat.Wmf);
                                                        break;
                                                    default:
                                                        immagine1.Save(sd_card_path + "\\" + nomefile, System.Drawing.Imaging.ImageFormat.Bmp);
                                                        break;
                                                }

                                                // Unlike the map loop, the directory check and
                                                // upload sit inside the null test, so only slots
                                                // with a decoded image are sent. The check receives
                                                // the slot's own path, not the whole Img string.
                                                if (ControllaGeneraDirectoryFTP_Cloud(strs[j], _MyPers.prime_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]))
                                                {
                                                    general.File2Zip[] file2Zip = new general.File2Zip[1];
                                                    file2Zip[0].NomeFile = sd_card_path + "\\" + nomefile;
                                                    file2Zip[0].RelPath = percorso_mappe + relpath;
                                                    general.ComprimiFileSuArchivio(file2Zip, _datiglob.path_data_lan + "\\MyArchive", _datiglob.path_data_lan + "\\MyArchive.zip");
                                                    myftp.FtpUploadFile(_MyPers.prime_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], _datiglob.path_data_lan + "\\MyArchive.zip", 1);
                                                    Thread.Sleep(200);
                                                }

                                            }
                                        }
                                    }


                                }
                            }
                            // Advances once per map object, not once per slot.
                            progress_bar.Value += 1;
                            System.Windows.Forms.Application.DoEvents();
                        }

                        scrittura_eseguita_con_successo = true;
                    }
                    catch (Exception)
                    {
                        scrittura_eseguita_con_successo = false;
                    }
                }


                // maps.xml is written and uploaded only after both loops have completed.
                if (scrittura_eseguita_con_successo == true)
                {
                    // The file name is appended directly to path_data, so path_data must end with
                    // a separator for maps.xml to land inside that folder. The SDCard path, by
                    // contrast, adds its own backslash.
                    CreaFileMAPS(_ram, DatiGlobali.path_data + "maps.xml");
                    general.File2Zip[] file2Zip2 = new general.File2Zip[1];
                    file2Zip2[0].NomeFile = DatiGlobali.path_data + "maps.xml";
                    // /etc/remotize is the destination directory recorded in the archive entry.
                    file2Zip2[0].RelPath = "/etc/remotize";
                    general.ComprimiFileSuArchivio(file2Zip2, _datiglob.path_data_lan + "\\MyArchive", _datiglob.path_data_lan + "\\MyArchive.zip");
                    int ret = myftp.FtpUploadFile(_MyPers.prime_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], _datiglob.path_data_lan + "\\MyArchive.zip", 1);

                    // A failed maps.xml upload returns false at once, so no reset file is sent.
                    if (ret != 0) return false;

                    // The reset file is a single "RESET" line and goes to /var/tmp in its own
                    // archive. This upload overwrites ret. When Resetta is false, ret still holds
                    // the maps.xml result, which is 0 at this point, so the following check
                    // passes.
                    if (Resetta == true)
                    {
                        StreamWriter writer = new StreamWriter(new FileStream(DatiGlobali.path_data + "reset", FileMode.Create, FileAccess.Write));
                        writer.Write("RESET" + Environment.NewLine);
                        writer.Close();
                        general.File2Zip[] file2Zip3 = new general.File2Zip[1];
                        file2Zip3[0].NomeFile = DatiGlobali.path_data + "reset";
                        file2Zip3[0].RelPath = "/var/tmp";
                        general.ComprimiFileSuArchivio(file2Zip3, _datiglob.path_data_lan + "\\MyArchive", _datiglob.path_data_lan + "\\MyArchive.zip");
                        ret = myftp.FtpUploadFile(_MyPers.prime_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], _datiglob.path_data_lan + "\\MyArchive.zip", 1);
                    }

                    if (ret != 0) return false;
                }
                else
                {
                    // Reached only when an image loop threw. The message is shown, but the method
                    // still returns true below.
                    MessageBox.Show(StringheFunct.CercaStringa(30043, _datiglob.StringheGlobali, 101, true));
                }




                progress_bar.Visible = false;
                return true;
            }
            return false;
        }
        private string AggiungiCredenzialiURL(string uri, string username, string password)
        {
            string url_ris = uri;
            if (uri != null)
            {
                string[] strs = uri.Split(new string[] { "://" }, StringSplitOptions.None);
                if (uri != "" && strs.Length > 1)
                {
                    url_ris = strs[0] + "://" + username + ":" + password + "@" + strs[1];
                }
            }
            else { url_ris = ""; }
            return url_ris;
        }
        /// <summary>
        /// Opens an FTP session to the host part of IPAddress as root with PasswordTCP, then
        /// mirrors onvif.xml to /etc. It uploads the file if CreaFileOnvif produced it locally, and
        /// otherwise deletes the remote copy. A failed open is only shown in a message box, and the
        /// method carries on. It returns false only when sendfile of onvif.xml is negative; the
        /// results of the delete and the reset send are not checked.
        /// </summary>
        public bool ScriviXmlCamera(ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype DatiGlobali, ref ToolStripProgressBar progress_bar, bool Resetta)
        {
            string[] IP_TCP = _DatiSeriale.IPAddress.Split(':');
            string IPAddress = IP_TCP[0].Trim();
            int GwPort;
            if (IP_TCP.Length > 1)
                GwPort = Convert.ToInt32(IP_TCP[1].Trim());



            progress_bar.Visible = true;
            progress_bar.Minimum = 0;
            progress_bar.Maximum = 10;
            progress_bar.Value = 0;

            Janus.JanusFTP myftp = new Janus.JanusFTP(IPAddress);
            try
            {
                myftp.janus_user = "root";
                myftp.janus_pass = _DatiSeriale.PasswordTCP.Trim();
                myftp.open();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }

            // The name is appended directly to path_data_lan, so that path must end with a
            // separator.
            CreaFileOnvif(_ram, DatiGlobali.path_data_lan + "onvif.xml");

            if (System.IO.File.Exists(DatiGlobali.path_data_lan + "onvif.xml"))
            {
                if (myftp.sendfile(DatiGlobali.path_data_lan + "onvif.xml", "/etc", 1) < 0)
                {
                    return false;
                }
            }
            else
            {
                myftp.DeleteFile("/etc/onvif.xml");
            }
            progress_bar.Value += 1;
            myftp.close();



            if (Resetta == true)
            {
                // The reset file holds a single "RESET" line and is sent to /var/tmp.
                StreamWriter writer = new StreamWriter(new FileStream(DatiGlobali.path_data_lan + "reset", FileMode.Create, FileAccess.Write));
                writer.Write("RESET" + Environment.NewLine);
                writer.Close();
                myftp.sendfile(DatiGlobali.path_data_lan + "reset", "/var/tmp", 0);


            }

            myftp.close();
            progress_bar.Value += 1;

            progress_bar.Visible = false;
            return true;
        }
        /// <summary>
        /// Sends the first 6 bytes of buffer_tx to mappaRam.prova_pattern_sirena on siren
        /// addrSirena. With no port (0xff) it returns false without any message. Any nonzero write
        /// code goes to MessaggioErrore with 1, and the method then returns false.
        /// </summary>
        public bool ProvaPatternSuSirena(ref byte[] buffer_tx, byte addrSirena)
        {
            byte retval = 0;
            if (PortaSeriale == 0xff)
            {
                return false;
            }


            retval = write_d_d(buffer_tx, 6, mappaRam.prova_pattern_sirena, 6, 5, addrSirena, PortaSeriale);
            if (retval != 0)
            {
                MessaggioErrore(retval, 1);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Reads the 16-byte program at address 0xF0 of siren quale into _ram.PrgSirena, stepping
        /// the bar through 0, 1 and 2. A read error goes to MessaggioErrore with 0 and leaves
        /// PrgSirena unchanged.
        /// </summary>
        public bool LeggiPrgSirena(ref general.Tag_RAM_Globale _ram, byte quale, ref ToolStripProgressBar pb1)
        {
            byte retval = 0xff;
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;
            if (PortaSeriale == 0xff)
            {
                return false;
            }
            byte[] buffer_tx = new byte[16];
            retval = read_d_d(buffer_tx, 16, 0xF0, 16, 5, quale, PortaSeriale);
            pb1.Value = 1;
            if (retval == 0)
            {
                for (byte Count = 0; Count < 16; Count++)
                {
                    _ram.PrgSirena[Count] = buffer_tx[Count];
                }
                pb1.Value = 2;
                pb1.Visible = false;
            }
            else
            {
                MessaggioErrore(retval, 0);
                pb1.Visible = false;
                return false;
            }


            return true;
        }
        /// <summary>
        /// Writes PrgSirena to siren quale in three steps, and each step needs a 0 result before
        /// the next runs. First comes a one-byte read from 0xFF, then the 16-byte write to 0xF0,
        /// then the value 0xAA written to 0x11D. The first failing step's code goes to
        /// MessaggioErrore with 1, and the method returns false without attempting the later steps.
        /// </summary>
        public bool ScriviPrgSirena(general.Tag_RAM_Globale _ram, byte quale, ref ToolStripProgressBar pb1)
        {
            byte retval = 0xff, a = 0xff;
            if (PortaSeriale == 0xff)
            {
                return false;
            }
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 1;
            byte[] buffer_tx = new byte[16];
            byte[] ack_bytes = new byte[1];



            // This read acts as a gate: only its return code decides whether the program is
            // written.
            a = read_d_d(ack_bytes, 1, 0xFF, 1, 5, quale, PortaSeriale);
            if (a == 0)
            {

                byte Count;

                for (Count = 0; Count < 16; Count++)
                {
                    buffer_tx[Count] = _ram.PrgSirena[Count];
                }


                retval = write_d_d(buffer_tx, 16, 0xF0, 16, 5, quale, PortaSeriale);
                pb1.Value = 2;

                if (retval == 0)
                {
                    //SCRIVO ACK
                    byte[] ack_val = new byte[1];
                    ack_val[0] = 0xAA;
                    retval = write_d_d(ack_val, 1, 0x11D, 1, 5, quale, PortaSeriale);
                    if (retval == 0)
                    {
                        pb1.Visible = false;
                        return true;
                    }
                    else
                    {
                        MessaggioErrore(retval, 1);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore(retval, 1);
                    pb1.Visible = false;
                    return false;
                }
            }
            else
            {
                MessaggioErrore(a, 1);
                pb1.Visible = false;
                return false;
            }
        }
        /// <summary>
        /// With quale equal to general.LEGGI_TUTTI, every program is read in one transfer of
        /// MAX_NUM_SIRENE*16 bytes from exf_prg_sirena_wls, using device address 0. The data is
        /// split into 16-byte blocks, and siren k receives bytes k*16 to k*16+15; with 8 sirens,
        /// siren 2 gets bytes 32 to 47. Otherwise only the block of siren quale is read, at
        /// exf_prg_sirena_wls + quale*16, so quale 3 reads from base + 48. On any error,
        /// PrgSirena_VR is left unchanged.
        /// </summary>
        public bool LeggiPrgSirena_VR(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte retval = 0xff;
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;
            if (PortaSeriale == 0xff)
            {
                return false;
            }
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] buf_val = new byte[general.MAX_NUM_SIRENE * 16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = general.MAX_NUM_SIRENE;
                pb1.Value = 0;
                retval = read_d_d(buf_val, (ushort)(general.MAX_NUM_SIRENE * 16), mappaRam.exf_prg_sirena_wls, (ushort)(general.MAX_NUM_SIRENE * 16), 0xFF, 0, PortaSeriale);

                if (retval == 0)
                {
                    byte count1, count2;
                    for (count1 = 0; count1 < general.MAX_NUM_SIRENE; count1++)
                    {
                        for (count2 = 0; count2 < 16; count2++)
                        {
                            _ram.PrgSirena_VR[count1].prgsirena[count2] = buf_val[count1 * 16 + count2];
                        }
                        pb1.Value++;
                    }
                }
                else
                {
                    MessaggioErrore(retval, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            else
            {
                byte[] buffer_tx = new byte[16];
                // Convert.ToByte(quale) throws OverflowException for quale outside 0 to 255. The
                // ushort cast wraps silently, in the default unchecked context, if the address
                // exceeds 65535.
                retval = read_d_d(buffer_tx, 16, (ushort)(mappaRam.exf_prg_sirena_wls + (quale * 16)), 16, 0xFF, Convert.ToByte(quale), PortaSeriale);
                pb1.Value = 1;
                if (retval == 0)
                {
                    for (byte Count = 0; Count < 16; Count++)
                    {
                        _ram.PrgSirena_VR[quale].prgsirena[Count] = buffer_tx[Count];
                    }
                    pb1.Value = 2;
                    pb1.Visible = false;
                }
                else
                {
                    MessaggioErrore(retval, 0);
                    pb1.Visible = false;
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Mirror of LeggiPrgSirena_VR. In all-siren mode, each siren's 16 bytes are packed at
        /// offset k*16 and written in one transfer to exf_prg_sirena_wls with address 0. Otherwise
        /// the block of siren quale goes to exf_prg_sirena_wls + quale*16. A nonzero code goes to
        /// MessaggioErrore with 1. The bar is shown only after the port check, so a missing port
        /// returns false without touching it.
        /// </summary>
        public bool ScriviPrgSirena_VR(general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte retval = 0xff;
            if (PortaSeriale == 0xff)
            {
                return false;
            }
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] buf_val = new byte[general.MAX_NUM_SIRENE * 16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                byte count, count2;
                for (count = 0; count < general.MAX_NUM_SIRENE; count++)
                {
                    for (count2 = 0; count2 < 16; count2++)
                    {
                        buf_val[count * 16 + count2] = _ram.PrgSirena_VR[count].prgsirena[count2];
                    }
                }
                pb1.Value = 1;
                retval = write_d_d(buf_val, (ushort)(general.MAX_NUM_SIRENE * 16), mappaRam.exf_prg_sirena_wls, (ushort)(general.MAX_NUM_SIRENE * 16), 0xFF, 0, PortaSeriale);
                pb1.Value = 2;
                pb1.Visible = false;
                if (retval == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore(retval, 1);
                    return false;
                }
            }
            else
            {
                byte[] buf_val = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 1;
                pb1.Value = 1;
                for (byte Count = 0; Count < 16; Count++)
                {
                    buf_val[Count] = _ram.PrgSirena_VR[quale].prgsirena[Count];
                }

                retval = write_d_d(buf_val, 16, (ushort)(mappaRam.exf_prg_sirena_wls + (quale * 16)), 16, 0xFF, Convert.ToByte(quale), PortaSeriale);
                pb1.Value = 1;
                if (retval == 0)
                {
                    pb1.Visible = false;
                    return true;
                }
                else
                {
                    MessaggioErrore(retval, 1);
                    pb1.Visible = false;
                    return false;
                }
            }
        }
        /// <summary>
        /// Same 16-bytes-per-siren layout and flow as LeggiPrgSirena_VR, but it uses
        /// exf_prg_sirena_ds100 and _ram.PrgSirena_VR_DS100. A change to the block size or indexing
        /// therefore concerns both methods.
        /// </summary>
        public bool LeggiPrgSirena_VR_DS100(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte retval = 0xff;
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;
            if (PortaSeriale == 0xff)
            {
                return false;
            }
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] buf_val = new byte[general.MAX_NUM_SIRENE * 16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = general.MAX_NUM_SIRENE;
                pb1.Value = 0;
                retval = read_d_d(buf_val, (ushort)(general.MAX_NUM_SIRENE * 16), mappaRam.exf_prg_sirena_ds100, (ushort)(general.MAX_NUM_SIRENE * 16), 0xFF, 0, PortaSeriale);

                if (retval == 0)
                {
                    byte count1, count2;
                    for (count1 = 0; count1 < general.MAX_NUM_SIRENE; count1++)
                    {
                        for (count2 = 0; count2 < 16; count2++)
                        {
                            _ram.PrgSirena_VR_DS100[count1].prgsirena[count2] = buf_val[count1 * 16 + count2];
                        }
                        pb1.Value++;
                    }
                }
                else
                {
                    MessaggioErrore(retval, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            else
            {
                byte[] buffer_tx = new byte[16];
                retval = read_d_d(buffer_tx, 16,(ushort)(mappaRam.exf_prg_sirena_ds100 + (quale * 16)), 16, 0xFF, Convert.ToByte(quale), PortaSeriale);
                pb1.Value = 1;
                if (retval == 0)
                {
                    for (byte Count = 0; Count < 16; Count++)
                    {
                        _ram.PrgSirena_VR_DS100[quale].prgsirena[Count] = buffer_tx[Count];
                    }
                    pb1.Value = 2;
                    pb1.Visible = false;
                }
                else
                {
                    MessaggioErrore(retval, 0);
                    pb1.Visible = false;
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Same packing and single-or-all choice as ScriviPrgSirena_VR, writing
        /// _ram.PrgSirena_VR_DS100 to exf_prg_sirena_ds100.
        /// </summary>
        public bool ScriviPrgSirena_VR_DS100(general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte retval = 0xff;
            if (PortaSeriale == 0xff)
            {
                return false;
            }
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] buf_val = new byte[general.MAX_NUM_SIRENE * 16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                byte count, count2;
                for (count = 0; count < general.MAX_NUM_SIRENE; count++)
                {
                    for (count2 = 0; count2 < 16; count2++)
                    {
                        buf_val[count * 16 + count2] = _ram.PrgSirena_VR_DS100[count].prgsirena[count2];
                    }
                }
                pb1.Value = 1;
                retval = write_d_d(buf_val, (ushort)(general.MAX_NUM_SIRENE * 16), mappaRam.exf_prg_sirena_ds100, (ushort)(general.MAX_NUM_SIRENE * 16), 0xFF, 0, PortaSeriale);
                pb1.Value = 2;
                pb1.Visible = false;
                if (retval == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore(retval, 1);
                    return false;
                }
            }
            else
            {
                byte[] buf_val = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 1;
                pb1.Value = 1;
                for (byte Count = 0; Count < 16; Count++)
                {
                    buf_val[Count] = _ram.PrgSirena_VR_DS100[quale].prgsirena[Count];
                }

                retval = write_d_d(buf_val, 16, (ushort)(mappaRam.exf_prg_sirena_ds100 + (quale * 16)), 16, 0xFF, Convert.ToByte(quale), PortaSeriale);
                pb1.Value = 1;
                if (retval == 0)
                {
                    pb1.Visible = false;
                    return true;
                }
                else
                {
                    MessaggioErrore(retval, 1);
                    pb1.Visible = false;
                    return false;
                }
            }
        }
        /// <summary>
        /// Turns a raw temperature into a two-decimal string according to the siren version. For
        /// versions 0, 1 and 3, it reads the signed offset byte at 0x11E and computes
        /// ((long)(TVal1*10000/4482) - 300 + Offset) / 10. For example, TVal1 1000 with offset byte
        /// 0xFE (-2) gives 2231 - 300 - 2 = 1929, shown as "192.90". A failed offset read gives
        /// "----.--". Version 2 is TVal1/10 with no offset, and any other version returns "".
        /// </summary>
        private string ValutaTempSirena(double TVal1, byte Vers, byte quale)
        {
            int Offset = 0;
            byte[] buf_val = new byte[1];
            string Result = "";

            switch (Vers)
            {
                case 0:
                case 1:
                case 3:
                    if (read_d_d(buf_val, 1, 0x11E, 1, 0x05, quale, PortaSeriale) == 0)
                    {
                        int val1 = Convert.ToInt32(buf_val[0]);
                        if (val1 < 0)
                            val1 = 0;
                        if (val1 > 0xff)
                            val1 = 0xff;
                        Offset = MyConvertMICRO_ToInt(Convert.ToByte(val1));
                        // The (long) cast truncates toward zero before 300 is subtracted. The
                        // "#.00" format drops a zero integer part, so 0.5 prints as ".50".
                        Result = (((((int)((long)(TVal1 * 10000 / 4482) - 300)) + Offset) / 10.0).ToString("#.00"));
                    }
                    else
                    {
                        Result = "----.--";
                    }
                    break;
                case 2:
                    Result = ((TVal1) / 10.0).ToString("#.00");
                    break;
                default:
                    break;
            }
            return Result;
        }
        /// <summary>
        /// Reads a byte as a two's-complement signed value. Values 0 to 127 stay as they are, and
        /// 128 to 255 become value - 256, so 200 gives -56 and 255 gives -1.
        /// </summary>
        private int MyConvertMICRO_ToInt(byte MyValByte)
        {
            int RetVal = 0;
            if (MyValByte <= 127)
            {
                RetVal = Convert.ToInt32(MyValByte);
            }
            else
            {
                RetVal = ((int)(MyValByte - 256));
            }
            return RetVal;
        }
        /// <summary>
        /// Inverse of MyConvertMICRO_ToInt: -56 gives 200 and 5 gives 5. Only -256 to 255 convert;
        /// anything else makes Convert.ToByte throw OverflowException. The caller below clamps to
        /// -128..127 first, which stays inside that range.
        /// </summary>
        private byte MyConvertMICRO_ToByte(int MyValInt)
        {
            byte RetVal = 0;
            if (MyValInt >= 0)
            {
                RetVal = Convert.ToByte(MyValInt);
            }
            else
            {
                RetVal = Convert.ToByte(MyValInt + 256);
            }
            return RetVal;
        }
        /// <summary>
        /// Gives the siren's integer reading with the stored offset removed where the version calls
        /// for it. Versions 0, 1 and 3 use the same scaling as ValutaTempSirena but no offset:
        /// TVal1 1002 gives (long)2235.6 - 300 = 1935. Version 2 rounds TVal1, with Convert.ToInt32
        /// rounding halves to even, and subtracts the offset byte read from 0x11E. If that read
        /// fails, no offset is subtracted. Other versions return 0.
        /// </summary>
        private int ValutaTempSirenaINT(double TVal1, byte Vers, byte quale, int TempImpostata)
        {
            byte[] buf_val = new byte[1];
            int RetVal = 0;
            int OffsetAttuale = 0;
            switch (Vers)
            {
                case 0:
                case 1:
                case 3:
                    RetVal = (int)((long)(TVal1 * 10000 / 4482) - 300);
                    break;
                case 2:
                    RetVal = Convert.ToInt32(TVal1);
                    if (read_d_d(buf_val, 1, 0x11E, 1, 0x05, quale, PortaSeriale) == 0)
                    {
                        int val1 = Convert.ToInt32(buf_val[0]);
                        if (val1 < 0)
                            val1 = 0;
                        if (val1 > 0xff)
                            val1 = 0xff;
                        OffsetAttuale = MyConvertMICRO_ToInt(Convert.ToByte(val1));
                        RetVal = RetVal - OffsetAttuale;
                    }
                    break;
                default:
                    break;
            }
            return RetVal;
        }
        /// <summary>
        /// Recalibrates a siren so that its reading matches TempImpostata. It reads 15 status bytes
        /// from 0x106, then 2 version bytes from 0x8080; the second read runs only if the first
        /// succeeded, and either failure returns false with no message. The new offset,
        /// TempImpostata minus the corrected reading, is clamped to -128..127 and written as a
        /// signed byte to 0x11E. Then 0xAB is written to 0x11D. Neither write result is checked, so
        /// true means only that both reads succeeded.
        /// </summary>
        public bool CompensaTemperaturaSirena(byte quale, int TempImpostata)
        {
            byte retval = 0xff;
            byte[] buf_tx = new byte[16];
            byte[] buf_vers = new byte[2];
            byte[] buf_ack = new byte[1];
            byte[] offsetCal = new byte[1];
            double Temperatura = 0;
            byte vers = 0;
            byte Offset = 0;
            int com, val1 = 0, val2 = 0;

            if (PortaSeriale == 0xff) { return false; }
            retval = read_d_d(buf_tx, 15, 0x106, 15, 5, quale, PortaSeriale);
            if (retval == 0)
            {
                retval = read_d_d(buf_vers, 2, 0x8080, 2, 5, quale, PortaSeriale);
                //Controllo versione
            }
            if (retval == 0 && retval == 0)
            {
                // The version is the top two bits of the first version byte: 0x80 gives 2 and 0xC5
                // gives 3.
                vers = Convert.ToByte((buf_vers[0] & 0xC0) >> 6);
                // The raw value is byte 8 times 4 plus byte 9, so bytes 250 and 2 give 1002.
                Temperatura = ((buf_tx[8] * 4) + buf_tx[9]);
                com = ValutaTempSirenaINT(Temperatura, vers, quale, TempImpostata);
                // Worked case for version 2: raw 1002 with a stored offset of 3 gives com 999, and
                // TempImpostata 1020 then gives 21, written as byte 21. For version 0, raw 1002
                // gives com 1935, and TempImpostata 1900 gives -35, written as byte 221.
                val1 = TempImpostata - com;
                if (val1 < -128)
                    val1 = -128;
                if (val1 > 127)
                    val1 = 127;
                Offset = MyConvertMICRO_ToByte(val1);
                offsetCal[0] = Offset;
                write_d_d(offsetCal, 1, 0x011E, 1, 5, quale, PortaSeriale);
                //SCRIVO ACK
                buf_ack[0] = 0xAB;
                write_d_d(buf_ack, 1, 0x011D, 1, 5, quale, PortaSeriale);
            }
            else
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Reads 16 status bytes from 0x106 into the VR status struct. Foam is the larger of bytes
        /// 5 and 7, Tamper is byte 3, VBatt is byte 0 capped at 100, LivelloSegnale is byte 15, and
        /// the three LED fields are bytes 11 to 13. A failed read zeroes every field and returns
        /// false without a message. A missing port returns false and leaves the struct untouched.
        /// </summary>
        public bool LeggiTRSirenaVR(ref Living_Sirena.T_TRSirenaVR TRSirenaVR, byte quale)
        {
            byte[] buf_read = new byte[16];
            if (PortaSeriale == 0xff)
            {
                return false;
            }
            if (read_d_d(buf_read, 16, 0x106, 16, 5, quale, PortaSeriale) == 0)
            {
                TRSirenaVR.Foam = Math.Max(buf_read[5], buf_read[7]);
                TRSirenaVR.Tamper = buf_read[3];
                if (buf_read[0] > 100)
                {
                    TRSirenaVR.VBatt = 100;
                }
                else
                {
                    TRSirenaVR.VBatt = buf_read[0];
                }
                TRSirenaVR.LivelloSegnale = buf_read[15];
                TRSirenaVR.LedSegnalazione = buf_read[11];
                TRSirenaVR.LedSegnalazione1 = buf_read[12];
                TRSirenaVR.LedSegnalazione2 = buf_read[13];
            }
            else
            {
                TRSirenaVR.Foam = 0;
                TRSirenaVR.Tamper = 0;
                TRSirenaVR.VBatt = 0;
                TRSirenaVR.LivelloSegnale = 0;
                TRSirenaVR.LedSegnalazione = 0;
                TRSirenaVR.LedSegnalazione1 = 0;
                TRSirenaVR.LedSegnalazione2 = 0;
                return false;
            }
            return true;
        }
        /// <summary>
        /// Reads 15 status bytes from 0x106 and, only if that works, the version bytes from 0x8080.
        /// A byte 1 equal to 0xFF is treated as an invalid reading: message 9647 is shown and all
        /// fields are cleared. Otherwise each voltage is its byte times 0.0650390625, so 200 gives
        /// "13.01". Tamper and both Foam values are differences of byte pairs computed as int, so
        /// they can be negative: 10 - 30 gives -20. Temp comes from ValutaTempSirena, which makes
        /// one more serial read for the offset.
        /// </summary>
        public bool LeggiTRSirena(ref Living_Sirena.T_TRSirena TRSirena, byte quale)
        {
            byte retval = 0xff, a = 0xff;
            byte[] buf_set = new byte[16];
            byte[] buf_vers = new byte[2];
            double Temperatura = 0;
            byte vers = 0;
            if (PortaSeriale == 0xff)
            {
                return false;
            }
            retval = read_d_d(buf_set, 15, 0x106, 15, 5, quale, PortaSeriale);
            if (retval == 0)
            {
                a = read_d_d(buf_vers, 2, 0x8080, 2, 5, quale, PortaSeriale);
            }
            if (retval == 0 && a == 0)
            {
                if (buf_set[1] != 0xFF)
                {
                    vers = Convert.ToByte((buf_vers[0] & 0xC0) >> 6);
                    TRSirena.VBatt = ((0.06503906250 * buf_set[0]).ToString("#.00"));
                    TRSirena.VLine = ((0.06503906250 * buf_set[1]).ToString("#.00"));
                    TRSirena.Tamper = Convert.ToDouble(buf_set[3] - buf_set[2]);
                    TRSirena.FoamSX = Convert.ToDouble(buf_set[5] - buf_set[4]);
                    TRSirena.FoamDX = Convert.ToDouble(buf_set[7] - buf_set[6]);
                    Temperatura = ((buf_set[8] * 4) + buf_set[9]);
                    TRSirena.Temp = ValutaTempSirena(Temperatura, vers, quale);
                }
                else
                {
                    MessageBox.Show(StringheFunct.CercaStringa(9647, _datiglob.StringheGlobali, 0, true));
                    TRSirena.VBatt = "";
                    TRSirena.VLine = "";
                    TRSirena.Tamper = 0;
                    TRSirena.FoamSX = 0;
                    TRSirena.FoamDX = 0;
                    TRSirena.Temp = "";
                    return false;
                }
            }
            else
            {
                if (retval != 0)
                {
                    MessaggioErrore(retval, 0);
                }
                if (a != 0)
                {
                    MessaggioErrore(a, 0);
                }
                TRSirena.VBatt = "";
                TRSirena.VLine = "";
                TRSirena.Tamper = 0;
                TRSirena.FoamSX = 0;
                TRSirena.FoamDX = 0;
                TRSirena.Temp = "";
                return false;
            }
            return true;
        }

    }
}
