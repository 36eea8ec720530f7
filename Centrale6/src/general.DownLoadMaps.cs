/*
 * Loads map and map-object images into the shared Tag_RAM_Globale structure, either from local
 * files or by fetching them from the device's SD card. It also applies INI-driven visibility and
 * size settings to form controls. Bulk loaders walk _ram.Map or _ram.MapObject, pick the image
 * paths each entry needs, and pass each path to a per-item downloader. Each downloader rewrites
 * the path under "/mnt/card/maps" and fetches it through Download or Download_Cloud, depending on
 * CommSettings[6].TipoComm. It then re-encodes the file to bytes by its extension and deletes the
 * local copy.
 */
using aejw;
using FTPClient;
using Infragistics.Shared;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using myLib;
using Personal;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;
using IxraVex;

namespace Centrale6
{
	public partial class general
	{
		/// <summary>
		/// Walks the control tree depth-first, and for each control whose Tag names a key in the
		/// INI section, reads that key. Labels, UltraCheckEditors, NumericUpDowns and
		/// MaskedTextBoxes become visible when the value is "1". Panels take the value as their
		/// height, with 35 as the default, and Buttons set the static ISGUARDAL flag. Visible is
		/// only ever set to true, so the INI can reveal controls but never hide them.
		/// </summary>
		public static void ImpostaParametriForm(Control control, aejw.cIni myIni, string section)
		{
			// A tagged Label whose value is "1" takes the else branch. Every other case, including
			// a Label with no Tag or another value, goes through these type checks.
			if (!(control is Label) || control.Tag == null || !(myIni.ReadValue(section, control.Tag.ToString(), "0") == "1"))
			{
				if (control is UltraCheckEditor && control.Tag != null && myIni.ReadValue(section, control.Tag.ToString(), "0") == "1")
				{
					control.Visible = true;
				}
				if (control is NumericUpDown && control.Tag != null && myIni.ReadValue(section, control.Tag.ToString(), "0") == "1")
				{
					control.Visible = true;
				}
				if (control is Panel && control.Tag != null)
				{
					// Convert.ToInt16 throws on text such as "abc" or on values above 32767, and
					// nothing here catches it.
					short height = Convert.ToInt16(myIni.ReadValue(section, control.Tag.ToString(), "35"));
					control.Height = height;
				}
				if (control is Button && control.Tag != null)
				{
					// The current ISGUARDAL value is the default, so a missing key leaves the flag
					// unchanged. With several tagged Buttons, the last one reached in the walk
					// decides the value.
					ISGUARDAL = Convert.ToBoolean(myIni.ReadValue(section, control.Tag.ToString(), ISGUARDAL.ToString()));
				}
				if (control is MaskedTextBox && control.Tag != null && myIni.ReadValue(section, control.Tag.ToString(), "0") == "1")
				{
					control.Visible = true;
				}
			}
			else
			{
				control.Visible = true;
			}
			foreach (Control figlio in control.Controls)
			{
				ImpostaParametriForm(figlio, myIni, section);
			}
		}

		/// <summary>
		/// Returns null instead of throwing when the bytes cannot be decoded as an image, so
		/// callers must check the result.
		/// </summary>
		public static Image byteArrayToImage(byte[] byteArrayIn)
		{
			try
			{
				return Image.FromStream(new MemoryStream(byteArrayIn));
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Always encodes as GIF, whatever the source format was.
		/// </summary>
		public static byte[] imageToByteArray(Image imageIn)
		{
			MemoryStream memoryStream = new MemoryStream();
			imageIn.Save(memoryStream, ImageFormat.Gif);
			return memoryStream.ToArray();
		}

		/// <summary>
		/// Picks the encoder from the text after the last dot. This works for a full name
		/// ("map.png" gives "png") and for Path.GetExtension output (".png" splits into "" and
		/// "png"). A name with no dot yields the whole name, which falls to the BMP default.
		/// </summary>
		public static byte[] imageToByteArray_Ext(Image imageIn, string FileName)
		{
			string[] parti = FileName.Split(new char[1]
			{
				'.'
			});
			string estensione = "";
			if (parti.Length != 0)
			{
				estensione = parti[parti.Length - 1];
			}
			MemoryStream memoryStream = new MemoryStream();
			switch (estensione.ToUpper())
			{
			case "GIF":
				imageIn.Save(memoryStream, ImageFormat.Gif);
				break;
			case "BMP":
				imageIn.Save(memoryStream, ImageFormat.Bmp);
				break;
			case "EMF":
				imageIn.Save(memoryStream, ImageFormat.Emf);
				break;
			// The key matched is "EIF", so a name ending in ".exif" falls to the BMP default.
			case "EIF":
				imageIn.Save(memoryStream, ImageFormat.Exif);
				break;
			case "ICO":
				imageIn.Save(memoryStream, ImageFormat.Icon);
				break;
			case "JPG":
			case "JPEG":
				imageIn.Save(memoryStream, ImageFormat.Jpeg);
				break;
			case "PNG":
				imageIn.Save(memoryStream, ImageFormat.Png);
				break;
			case "TIF":
			case "TIFF":
				imageIn.Save(memoryStream, ImageFormat.Tiff);
				break;
			case "WMF":
				imageIn.Save(memoryStream, ImageFormat.Wmf);
				break;
			// Unrecognised extensions such as "webp" are stored as BMP, so the bytes may differ in
			// format from the source file.
			default:
				imageIn.Save(memoryStream, ImageFormat.Bmp);
				break;
			}
			return memoryStream.ToArray();
		}

		public static byte[] ImageToByte(Image img)
		{
			ImageConverter imageConverter = new ImageConverter();
			return (byte[])imageConverter.ConvertTo(img, typeof(byte[]));
		}

		/// <summary>
		/// Tests for a directory by trying to enter it. On success the client's current directory
		/// has moved to DirName, which affects later relative paths on the same connection.
		/// </summary>
		private static bool isDir(ref FTPConnection client, string DirName)
		{
			try
			{
				client.SetCurrentDirectory(DirName);
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Errors from Close are swallowed, so cleanup after a failed session cannot throw.
		/// </summary>
		private static void CloseFTP(ref FTPConnection client)
		{
			try
			{
				client.Close();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Stores a local image as GIF bytes in tastiere[Tastiera].MapAlien[indice]. Returns false
		/// only for a file larger than 16777216 bytes (16 MiB). A missing file returns true and
		/// leaves the slot untouched.
		/// </summary>
		public static bool LoadIconMaps(string PathFile, ref Tag_RAM_Globale _ram, int Tastiera, int indice, globaldef.globaldatatype datiglob)
		{
			bool result = true;
			if (File.Exists(PathFile))
			{
				// Img is set before the size check, so an oversized file still updates the path
				// while File keeps its previous bytes.
				_ram.tastiere[Tastiera].MapAlien[indice].Img = PathFile;
				using (FileStream fileStream = new FileStream(PathFile, FileMode.Open, FileAccess.Read))
				{
					// The length is checked before decoding. For example, a 20,000,000-byte file
					// is rejected and string-table entry 30019 is shown.
					if (fileStream.Length > 16777216)
					{
						MessageBox.Show(StringheFunct.CercaStringa(30019, datiglob.StringheGlobali, 100, true));
						result = false;
						return result;
					}
					_ram.tastiere[Tastiera].MapAlien[indice].File = imageToByteArray(Image.FromStream(fileStream));
				}
			}
			return result;
		}

		/// <summary>
		/// Does the same for _ram.Map[indice] but without a size limit, so it returns true in every
		/// case that does not throw. Decoding errors propagate to the caller.
		/// </summary>
		public static bool LoadIconMaps(string PathFile, ref Tag_RAM_Globale _ram, int indice)
		{
			bool result = true;
			if (File.Exists(PathFile))
			{
				_ram.Map[indice].Img = PathFile;
				using (FileStream fileStream = new FileStream(PathFile, FileMode.Open, FileAccess.Read))
				{
					_ram.Map[indice].File = imageToByteArray(Image.FromStream(fileStream));
					fileStream.Close();
				}
			}
			return result;
		}

		/// <summary>
		/// Fetches one map image into _ram.Map[indice]: Img keeps the original path and File
		/// receives the re-encoded bytes. If the download returns "", the entry is left unchanged.
		/// </summary>
		public static void DownLoadIconMaps(globaldef.globaldatatype DatiGlobali, ref Tag_RAM_Globale _ram, string IPAddress, string UserName, string Password, int indice, string image, IxraVex.frmMain MyMainForm)
		{
			string path = DatiGlobali.path_data_lan + "\\SDCard";
			string nomeFile = "";
			// A TipoComm of 4 in CommSettings[6] selects Download_Cloud, and any other value uses
			// Download. Both branches then process the local file the same way.
			if (DatiGlobali.CommSettings[6].TipoComm == 4)
			{
				// For example, "/img/maps/custom/a.png" becomes "/mnt/card/maps/a.png". The helper
				// saves it as path\a.png and returns "a.png".
				nomeFile = Download_Cloud(path, image.Replace("/img/maps/custom", "/mnt/card/maps"), DatiGlobali, DatiGlobali.CommSettings[6]);
				if (nomeFile != "")
				{
					_ram.Map[indice].Img = image;
					using (FileStream fileStream = new FileStream(path + "\\" + nomeFile, FileMode.Open, FileAccess.Read))
					{
						string extension = Path.GetExtension(nomeFile);
						// Path.GetExtension gives ".png", which imageToByteArray_Ext still
						// resolves to PNG by splitting on the dot.
						_ram.Map[indice].File = imageToByteArray_Ext(Image.FromStream(fileStream), extension);
						fileStream.Close();
					}
					// The using block has already released the stream, which lets the temporary
					// file be deleted here.
					File.Delete(path + "\\" + nomeFile);
				}
			}
			else
			{
				nomeFile = Download(path, image.Replace("img/maps/custom", "/mnt/card/maps"), DatiGlobali, MyMainForm);
				if (nomeFile != "")
				{
					_ram.Map[indice].Img = image;
					using (FileStream fileStream = new FileStream(path + "\\" + nomeFile, FileMode.Open, FileAccess.Read))
					{
						string extension = Path.GetExtension(nomeFile);
						_ram.Map[indice].File = imageToByteArray_Ext(Image.FromStream(fileStream), extension);
						fileStream.Close();
					}
					File.Delete(path + "\\" + nomeFile);
				}
			}
		}

		/// <summary>
		/// Same sequence as DownLoadIconMaps, but targeting _ram.MapObject[indice], with the
		/// transport chosen in a single conditional expression.
		/// </summary>
		public static void DownLoadIconMapsObject(globaldef.globaldatatype DatiGlobali, ref Tag_RAM_Globale _ram, string IPAddress, string UserName, string Password, int indice, string image, IxraVex.frmMain MyMainForm)
		{
			string path = DatiGlobali.path_data_lan + "\\SDCard";
			string nomeFile = "";
			nomeFile = ((DatiGlobali.CommSettings[6].TipoComm != 4) ? Download(path, image.Replace("/img/maps/custom", "/mnt/card/maps"), DatiGlobali, MyMainForm) : Download_Cloud(path, image.Replace("/img/maps/custom", "/mnt/card/maps"), DatiGlobali, DatiGlobali.CommSettings[6]));
			if (nomeFile != "")
			{
				_ram.MapObject[indice].Img = image;
				using (FileStream fileStream = new FileStream(path + "\\" + nomeFile, FileMode.Open, FileAccess.Read))
				{
					string extension = Path.GetExtension(nomeFile);
					_ram.MapObject[indice].File = imageToByteArray_Ext(Image.FromStream(fileStream), extension);
					fileStream.Close();
				}
				File.Delete(path + "\\" + nomeFile);
			}
		}

		/// <summary>
		/// Stores GIF bytes of a local image in stati[0] of
		/// tastiere[Tastiera].MapObjectAlien[indice]; a missing file is ignored.
		/// </summary>
		public static void LoadIconMapsObject1(string PathFile, ref Tag_RAM_Globale _ram, int Tastiera, int indice)
		{
			if (File.Exists(PathFile))
			{
				using (FileStream fileStream = new FileStream(PathFile, FileMode.Open, FileAccess.Read))
				{
					_ram.tastiere[Tastiera].MapObjectAlien[indice].stati[0].File = imageToByteArray(Image.FromStream(fileStream));
				}
			}
		}

		/// <summary>
		/// Downloads each map marked Presente whose Img contains "/". Every entry has its own
		/// try/catch, so one failed download or undecodable image does not stop the remaining ones.
		/// </summary>
		public static void DownLoadAllMap(globaldef.globaldatatype DatiGlobali, ref Tag_RAM_Globale _ram, string IPAddress, string UserName, string Password, IxraVex.frmMain MyMainForm)
		{
			for (int i = 0; i < _ram.Map.Length; i++)
			{
				if (_ram.Map[i].Presente)
				{
					try
					{
						if (_ram.Map[i].Img.Contains("/"))
						{
							DownLoadIconMaps(DatiGlobali, ref _ram, IPAddress, UserName, Password, i, _ram.Map[i].Img, MyMainForm);
						}
					}
					catch
					{
					}
				}
			}
		}

		/// <summary>
		/// A map object's Img may hold several '|'-separated paths, and Type picks the one segment
		/// to fetch. Type "0" uses the whole Img, "1", "3" and "4" use segment 1, "2" uses segment
		/// 3, and "5" and "7" use segment 0. Other types are skipped.
		/// </summary>
		public static void DownLoadAllMapObject(globaldef.globaldatatype DatiGlobali, ref Tag_RAM_Globale _ram, string IPAddress, string UserName, string Password, IxraVex.frmMain MyMainForm)
		{
			for (int i = 0; i < _ram.MapObject.Length; i++)
			{
				if (!_ram.MapObject[i].Presente)
				{
					continue;
				}
				try
				{
					// For example, "x|/img/maps/custom/b.png|*" splits into three parts, and Type
					// "1" fetches part 1. An empty or "*" part is never fetched.
					string[] parti = _ram.MapObject[i].Img.ToString().Split(new char[1]
					{
						'|'
					});
					switch (_ram.MapObject[i].Type)
					{
					case "0":
						if (_ram.MapObject[i].Img.Contains("/img/maps/custom/"))
						{
							DownLoadIconMapsObject(DatiGlobali, ref _ram, IPAddress, UserName, Password, i, _ram.MapObject[i].Img, MyMainForm);
						}
						break;
					case "1":
						// The length test guards the index, so an Img with too few '|' separators
						// is skipped instead of throwing.
						if (parti.Length > 1 && parti.Length >= 2 && parti[1] != "" && parti[1] != "*" && parti[1].Contains("/img/maps/custom/"))
						{
							DownLoadIconMapsObject1(DatiGlobali, ref _ram, IPAddress, UserName, Password, i, parti[1], MyMainForm);
						}
						break;
					case "2":
						if (parti.Length > 1 && parti.Length >= 4 && parti[3] != "" && parti[3] != "*" && parti[3].Contains("/img/maps/custom/"))
						{
							DownLoadIconMapsObject1(DatiGlobali, ref _ram, IPAddress, UserName, Password, i, parti[3], MyMainForm);
						}
						break;
					case "3":
						if (parti.Length > 1 && parti.Length >= 2 && parti[1] != "" && parti[1] != "*" && parti[1].Contains("/img/maps/custom/"))
						{
							DownLoadIconMapsObject1(DatiGlobali, ref _ram, IPAddress, UserName, Password, i, parti[1], MyMainForm);
						}
						break;
					case "4":
						if (parti.Length > 1 && parti.Length >= 2 && parti[1] != "" && parti[1] != "*" && parti[1].Contains("/img/maps/custom/"))
						{
							DownLoadIconMapsObject1(DatiGlobali, ref _ram, IPAddress, UserName, Password, i, parti[1], MyMainForm);
						}
						break;
					case "5":
						if (parti.Length > 1 && parti.Length >= 2 && parti[0] != "" && parti[0] != "*" && parti[0].Contains("/img/maps/custom/"))
						{
							DownLoadIconMapsObject1(DatiGlobali, ref _ram, IPAddress, UserName, Password, i, parti[0], MyMainForm);
						}
						break;
					case "7":
						if (parti.Length > 1 && parti.Length >= 2 && parti[0] != "" && parti[0] != "*" && parti[0].Contains("/img/maps/custom/"))
						{
							DownLoadIconMapsObject1(DatiGlobali, ref _ram, IPAddress, UserName, Password, i, parti[0], MyMainForm);
						}
						break;
					}
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Unlike DownLoadIconMapsObject, this leaves Img untouched, so the composite '|' string
		/// survives while File receives the bytes of the one segment passed in.
		/// </summary>
		public static void DownLoadIconMapsObject1(globaldef.globaldatatype DatiGlobali, ref Tag_RAM_Globale _ram, string IPAddress, string UserName, string Password, int indice, string image, IxraVex.frmMain MyMainForm)
		{
			string path = DatiGlobali.path_data_lan + "\\SDCard";
			string nomeFile = "";
			nomeFile = ((DatiGlobali.CommSettings[6].TipoComm != 4) ? Download(path, image.Replace("/img/maps/custom", "/mnt/card/maps"), DatiGlobali, MyMainForm) : Download_Cloud(path, image.Replace("img/maps/custom", "/mnt/card/maps"), DatiGlobali, DatiGlobali.CommSettings[6]));
			if (nomeFile != "")
			{
				using (FileStream fileStream = new FileStream(path + "\\" + nomeFile, FileMode.Open, FileAccess.Read))
				{
					string extension = Path.GetExtension(nomeFile);
					_ram.MapObject[indice].File = imageToByteArray_Ext(Image.FromStream(fileStream), extension);
					fileStream.Close();
				}
				File.Delete(path + "\\" + nomeFile);
			}
		}

		public static void DownLoadAllMap_SLAN(globaldef.globaldatatype DatiGlobali, ref Tag_RAM_Globale _ram, string IPAddress, string UserName, string Password, IxraVex.frmMain MyMainForm)
		{
			for (int i = 0; i < _ram.Map.Length; i++)
			{
				if (_ram.Map[i].Presente)
				{
					try
					{
						if (_ram.Map[i].Img.Contains("/"))
						{
							DownLoadIconMaps(DatiGlobali, ref _ram, IPAddress, UserName, Password, i, _ram.Map[i].Img, MyMainForm);
						}
					}
					catch
					{
					}
				}
			}
		}

		/// <summary>
		/// Fetches every usable segment instead of one. Type "0" is handled as in
		/// DownLoadAllMapObject and the loop moves on. Types "1"–"5" and "7" reach the segment
		/// loop, and all other types are skipped.
		/// </summary>
		public static void DownLoadAllMapObject_SLAN(globaldef.globaldatatype DatiGlobali, ref Tag_RAM_Globale _ram, string IPAddress, string UserName, string Password, IxraVex.frmMain MyMainForm)
		{
			for (int i = 0; i < _ram.MapObject.Length; i++)
			{
				if (!_ram.MapObject[i].Presente)
				{
					continue;
				}
				try
				{
					string[] parti = _ram.MapObject[i].Img.ToString().Split(new char[1]
					{
						'|'
					});
					switch (_ram.MapObject[i].Type)
					{
					case "0":
						if (_ram.MapObject[i].Img.Contains("/img/maps/custom/"))
						{
							DownLoadIconMapsObject(DatiGlobali, ref _ram, IPAddress, UserName, Password, i, _ram.MapObject[i].Img, MyMainForm);
						}
						continue;
					case "1":
					case "2":
					case "3":
					case "4":
					case "5":
					case "7":
						break;
					default:
						continue;
					}
					// Each non-empty, non-"*" segment is passed with its position, which selects
					// the File field to fill. For example,
					// "/img/maps/custom/a.png|*|/img/maps/custom/c.png" fills File from position 0
					// and File3 from position 2. Segments need not contain "/img/maps/custom/"
					// here.
					for (byte posizione = 0; posizione < parti.Length; posizione++)
					{
						if (parti[posizione] != "" && parti[posizione] != "*")
						{
							DownLoadIconMapsObject1_SLAN(DatiGlobali, ref _ram, IPAddress, UserName, Password, i, parti[posizione], posizione, _ram.MapObject[i].Type, MyMainForm);
						}
					}
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Stores the downloaded segment by IDStato: 0 goes to File, 1 to File2, and so on up to 9
		/// for File10. A higher position still downloads and deletes the file but stores nothing.
		/// </summary>
		public static void DownLoadIconMapsObject1_SLAN(globaldef.globaldatatype DatiGlobali, ref Tag_RAM_Globale _ram, string IPAddress, string UserName, string Password, int indice, string image, byte IDStato, string Tipo, IxraVex.frmMain MyMainForm)
		{
			string path = DatiGlobali.path_data_lan + "\\SDCard";
			string nomeFile = "";
			nomeFile = ((DatiGlobali.CommSettings[6].TipoComm != 4) ? Download(path, image.Replace("/img/maps/custom", "/mnt/card/maps"), DatiGlobali, MyMainForm) : Download_Cloud(path, image.Replace("/img/maps/custom", "/mnt/card/maps"), DatiGlobali, DatiGlobali.CommSettings[6]));
			if (!(nomeFile != ""))
			{
				return;
			}
			using (FileStream fileStream = new FileStream(path + "\\" + nomeFile, FileMode.Open, FileAccess.Read))
			{
				switch (IDStato)
				{
				case 0:
					// The full file name is passed here; imageToByteArray_Ext reads the text after
					// the last dot either way.
					_ram.MapObject[indice].File = imageToByteArray_Ext(Image.FromStream(fileStream), nomeFile);
					break;
				case 1:
					_ram.MapObject[indice].File2 = imageToByteArray_Ext(Image.FromStream(fileStream), nomeFile);
					break;
				case 2:
					_ram.MapObject[indice].File3 = imageToByteArray_Ext(Image.FromStream(fileStream), nomeFile);
					break;
				case 3:
					// Position 3 is not stored for Tipo "1", "3", "8" or "9", so for those types
					// File4 keeps its previous bytes.
					if (Tipo != "1" && Tipo != "3" && Tipo != "8" && Tipo != "9")
					{
						_ram.MapObject[indice].File4 = imageToByteArray_Ext(Image.FromStream(fileStream), nomeFile);
					}
					break;
				case 4:
					_ram.MapObject[indice].File5 = imageToByteArray_Ext(Image.FromStream(fileStream), nomeFile);
					break;
				case 5:
					_ram.MapObject[indice].File6 = imageToByteArray_Ext(Image.FromStream(fileStream), nomeFile);
					break;
				case 6:
					_ram.MapObject[indice].File7 = imageToByteArray_Ext(Image.FromStream(fileStream), nomeFile);
					break;
				case 7:
					_ram.MapObject[indice].File8 = imageToByteArray_Ext(Image.FromStream(fileStream), nomeFile);
					break;
				case 8:
					_ram.MapObject[indice].File9 = imageToByteArray_Ext(Image.FromStream(fileStream), nomeFile);
					break;
				case 9:
					_ram.MapObject[indice].File10 = imageToByteArray_Ext(Image.FromStream(fileStream), nomeFile);
					break;
				}
				fileStream.Close();
			}
			File.Delete(path + "\\" + nomeFile);
		}

		/// <summary>
		/// Fetches a remote file over FTP into the local folder. It returns only the file name (the
		/// last "/" segment), or "" on failure, and callers rebuild the full path as folder + "\\"
		/// + name.
		/// </summary>
		public static string Download(string PathFileLocale, string PathFileRemoto, globaldef.globaldatatype DatiGlobali, IxraVex.frmMain MyMainForm)
		{
			try
			{
				// Creates the folder on demand, so the first download into it does not fail.
				if (!Directory.Exists(PathFileLocale))
				{
					Directory.CreateDirectory(PathFileLocale);
				}
				Comm_FTP comm_FTP = new Comm_FTP(DatiGlobali, MyMainForm);
				comm_FTP.ApriConnessione();
				string[] parti = PathFileRemoto.Split(new string[1]
				{
					"/"
				}, StringSplitOptions.None);
				PathFileLocale = PathFileLocale + "\\" + parti[parti.Length - 1];
				// A non-zero result from getfile counts as failure.
				if (comm_FTP.getfile(PathFileRemoto, PathFileLocale) != 0)
				{
					comm_FTP.ChiudiConnessione();
					return "";
				}
				comm_FTP.ChiudiConnessione();
				comm_FTP = null;
				GC.Collect();
				return parti[parti.Length - 1];
			}
			catch (Exception)
			{
				return "";
			}
		}

		/// <summary>
		/// Downloads one remote file through MyCloud_FTP into filePath and returns its name, or ""
		/// if anything throws. Any call to FtpDownloadFile that does not throw counts as success.
		/// </summary>
		public static string Download_Cloud(string filePath, string fileName, globaldef.globaldatatype _DatiGlobali, globaldef.globaldatatype.SerialTCPSettings _DatiSeriale)
		{
			try
			{
				MyCloud_FTP myCloud_FTP = new MyCloud_FTP();
				personalSettings personalSettings = new personalSettings();
				string[] parti = fileName.Split(new string[1]
				{
					"/"
				}, StringSplitOptions.None);
				string cartella = "";
				// Joins all segments except the last with "/". For example, "/mnt/card/maps/a.png"
				// splits into "", "mnt", "card", "maps" and "a.png", which gives "/mnt/card/maps/"
				// before the trailing slash is removed.
				for (int i = 0; i < parti.Length - 1; i++)
				{
					cartella += parti[i];
					cartella += "/";
				}
				// If the name contains no "/", cartella is empty here and Substring throws. The catch
				// then returns "", which callers treat as a failed download.
				cartella = cartella.Substring(0, cartella.Length - 1);
				string[] val = new string[1]
				{
					cartella + "/" + parti[parti.Length - 1]
				};
				// The token is taken from TokenCloud using the connection's UserNameCloud as the
				// index.
				myCloud_FTP.FtpDownloadFile(personalSettings.prime_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiSeriale.UserNameCloud], val, filePath);
				GC.Collect();
				return parti[parti.Length - 1];
			}
			catch (Exception)
			{
				return "";
			}
		}

		/// <summary>
		/// Downloads a marker file to a local file of the same name and reads its first line into
		/// version, or "" if the file is empty. Returns false if the download or read throws, and
		/// version then keeps its previous value unless it was already assigned.
		/// </summary>
		public static bool isEvo(FTPConnection client, ref string version)
		{
			try
			{
				client.GetFile("//etc//HW_EVOLUTION_100", "HW_EVOLUTION_100", FTPFileTransferType.Binary);
				// Expects the downloaded copy in Environment.CurrentDirectory.
				StreamReader streamReader = new StreamReader(Environment.CurrentDirectory + "\\HW_EVOLUTION_100");
				version = streamReader.ReadLine();
				if (version == null)
				{
					version = "";
				}
				streamReader.Close();
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Reports whether FileName can be fetched over a passive FTP connection, using ASCII
		/// transfer for type 0 and binary for any other value. A failure either in connecting or in
		/// the transfer yields false, and the connection is closed in both cases.
		/// </summary>
		public static bool VerifyFTPFile(string FileName, string sIPAddress, string sFTPUserName, string sFTPPassword, byte type)
		{
			bool result = false;
			FTPConnection fTPConnection = new FTPConnection();
			try
			{
				fTPConnection.Open(sIPAddress, sFTPUserName, sFTPPassword, FTPMode.Passive);
				FTPFileTransferType fileType = FTPFileTransferType.Binary;
				if (type == 0)
				{
					fileType = FTPFileTransferType.ASCII;
				}
				try
				{
					fTPConnection.GetFile(FileName, fileType);
					result = true;
				}
				catch (Exception)
				{
					result = false;
				}
			}
			catch
			{
				result = false;
			}
			CloseFTP(ref fTPConnection);
			fTPConnection = null;
			GC.Collect();
			return result;
		}

		/// <summary>
		/// Returns whether the peer reports "/mnt/card/maps" as a directory; an exception counts as
		/// false.
		/// </summary>
		public static bool VerifyConnSDCard_PEER(Comm_FTP client)
		{
			bool result = false;
			try
			{
				result = client.FtpIsDir("/mnt/card/maps");
			}
			catch
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Returns 0 when listing "/mnt/card/maps" succeeds, and 1 when FtpListDir returns non-zero
		/// or throws. This is the inverse sense of the bool from VerifyConnSDCard_PEER.
		/// </summary>
		public static byte VerifyConnSDCard_Cloud(string Url_Api_Cloud, string IDCentraleCloud, string ClientIDCloud, string Token, string path_data)
		{
			byte result = 0;
			MyCloud_FTP myCloud_FTP = new MyCloud_FTP();
			try
			{
				MyCloud_FTP.File_Directory[] Lista = null;
				result = ((myCloud_FTP.FtpListDir(Url_Api_Cloud, IDCentraleCloud, ClientIDCloud, Token, "/mnt/card/maps", ref Lista) != 0) ? ((byte)1) : ((byte)0));
			}
			catch
			{
				result = 1;
			}
			GC.Collect();
			return result;
		}

		/// <summary>
		/// Scales the decoded image to exactly Width x Height without keeping its aspect ratio, so
		/// an 800x600 source resized to 100x100 is squashed. It always writes JPEG to FileName,
		/// whatever the extension.
		/// </summary>
		public static void ResizeImmagine(Stream imgStr, int Width, int Height, string FileName)
		{
			Bitmap bitmap = new Bitmap(Image.FromStream(imgStr), new Size(Width, Height));
			bitmap.Save(FileName, ImageFormat.Jpeg);
		}
	}
}
