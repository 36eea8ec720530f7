/*
 * Moves the map configuration of the selected keyboard (_RamGlobale.tastiere[_Tastiera]) between
 * this control and the device. Sending works in steps. It first stores the form into the structure
 * and rebuilds maps.bin and maps4Me.bin. It then exports the map backgrounds, resized and
 * converted to .bin, and the object state images into Path_Save_Info. Finally it uploads them with
 * InviaFile, between command 64 and a closing command 56. Receiving reads maps4Me.bin through
 * AcquisisciFileMaps, rebuilds the map structure from it, then downloads each present map and
 * state image. Both paths empty Path_Save_Info first, so the folder holds only the files of the
 * current transfer.
 */
using static Centrale6.general;
using globaldef;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using myLib;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Centrale6
{
	public partial class ucConfMaps_ALIEN : UserControl
	{
		/// <summary>
		/// Reads maps4Me.bin from the device with LeggiFile_ME and saves a text copy in
		/// Path_Save_Info. When the header carries the expected marker, it refills every MapAlien
		/// entry from the buffer. Returns false on a wrong marker or on any exception, including a
		/// header with fewer than three '-' separated parts.
		/// </summary>
		private bool AcquisisciFileMaps()
		{
			string marker = "";
			bool result;
			try
			{
				bool acquired = false;
				byte[] fileBuffer = new byte[221131 + 1];
				byte[] mapsBuffer = new byte[220828];
				byte[] commandData = new byte[512];
				this._LivingTastiera.LeggiFile_ME("maps\\maps4Me.bin", ref this.toolStripProgressBar1, ref fileBuffer);
				// fileBuffer holds 221132 bytes, so copying from offset 304 fills mapsBuffer's
				// 220828 bytes exactly up to the last byte of fileBuffer.
				for (int i = 0; i < mapsBuffer.Length; i++)
				{
					mapsBuffer[i] = fileBuffer[304 + i];
				}
				// The first 128 bytes form the header text; NULs are stripped so padding does not
				// end up inside the split parts below.
				string header = Encoding.ASCII.GetString(mapsBuffer, 0, 128).Replace("\0", "");
				ASCIIEncoding asciiencoding = new ASCIIEncoding();
				// Overwrites any earlier copy. ASCII decoding turns every byte above 127 into '?',
				// so this copy is text rather than a byte-for-byte image of mapsBuffer.
				StreamWriter streamWriter = new StreamWriter(this.Path_Save_Info + "\\maps4Me.bin");
				streamWriter.Write(asciiencoding.GetString(mapsBuffer));
				streamWriter.Flush();
				streamWriter.Close();
				marker = "TALMENEX";
				string[] headerParts = header.Split(new char[]
				{
					'-'
				});
				// The third '-' part, trimmed, must equal the marker. For example, 'A-B-TALMENEX'
				// passes, while 'A-B' throws on the index and the method returns false.
				if (headerParts[2].Trim() == marker)
				{
					// PulisciStrutturaMappe runs on the keyboard entry before ConvertiArrayInMappa
					// fills it, one call per MapAlien index.
					this.PulisciStrutturaMappe(ref this._RamGlobale.tastiere[this._Tastiera]);
					int mapCount = this._RamGlobale.tastiere[this._Tastiera].MapAlien.Length;
					for (int i = 0; i < mapCount; i++)
					{
						this.ConvertiArrayInMappa(i, mapsBuffer);
					}
					acquired = true;
				}
				result = acquired;
			}
			catch (Exception ex)
			{
				// Any failure, including one inside the device read or the conversion loop,
				// becomes false; the caller then shows its error message.
				ProjectData.SetProjectError(ex);
				result = false;
				ProjectData.ClearProjectError();
			}
			return result;
		}

		/// <summary>
		/// Uses the same steps, buffer sizes, offset and marker as AcquisisciFileMaps, so it
		/// returns the same result for the same device file.
		/// </summary>
		private bool AcquisisciFileMaps_New()
		{
			string marker = "";
			bool result;
			try
			{
				bool acquired = false;
				byte[] fileBuffer = new byte[221131 + 1];
				byte[] mapsBuffer = new byte[220828];
				byte[] commandData = new byte[512];
				this._LivingTastiera.LeggiFile_ME("maps\\maps4Me.bin", ref this.toolStripProgressBar1, ref fileBuffer);
				for (int i = 0; i < mapsBuffer.Length; i++)
				{
					mapsBuffer[i] = fileBuffer[304 + i];
				}
				string header = Encoding.ASCII.GetString(mapsBuffer, 0, 128).Replace("\0", "");
				ASCIIEncoding asciiencoding = new ASCIIEncoding();
				StreamWriter streamWriter = new StreamWriter(this.Path_Save_Info + "\\maps4Me.bin");
				streamWriter.Write(asciiencoding.GetString(mapsBuffer));
				streamWriter.Flush();
				streamWriter.Close();
				marker = "TALMENEX";
				string[] headerParts = header.Split(new char[]
				{
					'-'
				});
				if (headerParts[2].Trim() == marker)
				{
					this.PulisciStrutturaMappe(ref this._RamGlobale.tastiere[this._Tastiera]);
					int mapCount = this._RamGlobale.tastiere[this._Tastiera].MapAlien.Length;
					for (int i = 0; i < mapCount; i++)
					{
						this.ConvertiArrayInMappa(i, mapsBuffer);
					}
					acquired = true;
				}
				result = acquired;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				result = false;
				ProjectData.ClearProjectError();
			}
			return result;
		}

		/// <summary>
		/// Converts a saved map image into a .bin next to it, using the converter for the keyboard
		/// type, and checks the result. Returns 1 when the path has no dot, the converter throws,
		/// the .bin is missing, or its length differs from the expected one; otherwise returns 0.
		/// Converter codes 1 to 7 only show a message and do not change the return value.
		/// </summary>
		private byte TrasformaFile(string Path)
		{
			byte error = 0;
			byte conversionCode = 0;
			string[] parts = Path.Split(new char[]
			{
				'.'
			});
			if (parts.Length < 2)
			{
				MessageBox.Show(StringheFunct.CercaStringa(9869, this._DatiGlobali.StringheGlobali, 152, true) + " (" + Path + ")");
				error = 1;
			}
			else
			{
				// Replace swaps every occurrence of the extension text in the path, not only the
				// suffix; for example, C:\x\a.png becomes C:\x\a.bin.
				string binPath = Path.Replace(parts[parts.Length - 1], "bin");
				try
				{
					// Only types 3 and 4 have a converter; for any other type conversionCode stays
					// 0 and no message is shown.
					bool isTypeS = this._RamGlobale.tastiere[this._Tastiera].TipoTastiera == 3;
					if (isTypeS)
					{
						conversionCode = ucConfMaps_ALIEN.convert_to_bin_S(Path);
					}
					else
					{
						bool isTypeG = this._RamGlobale.tastiere[this._Tastiera].TipoTastiera == 4;
						if (isTypeG)
						{
							conversionCode = ucConfMaps_ALIEN.convert_to_bin_G(Path);
						}
					}
					// Each code from 1 to 7 shows its own message string (145 to 151); code 0 and
					// any other value are silent.
					switch (conversionCode)
					{
					case 1:
						MessageBox.Show(StringheFunct.CercaStringa(9869, this._DatiGlobali.StringheGlobali, 145, true));
						break;
					case 2:
						MessageBox.Show(StringheFunct.CercaStringa(9869, this._DatiGlobali.StringheGlobali, 146, true));
						break;
					case 3:
						MessageBox.Show(StringheFunct.CercaStringa(9869, this._DatiGlobali.StringheGlobali, 147, true));
						break;
					case 4:
						MessageBox.Show(StringheFunct.CercaStringa(9869, this._DatiGlobali.StringheGlobali, 148, true));
						break;
					case 5:
						MessageBox.Show(StringheFunct.CercaStringa(9869, this._DatiGlobali.StringheGlobali, 149, true));
						break;
					case 6:
						MessageBox.Show(StringheFunct.CercaStringa(9869, this._DatiGlobali.StringheGlobali, 150, true));
						break;
					case 7:
						MessageBox.Show(StringheFunct.CercaStringa(9869, this._DatiGlobali.StringheGlobali, 151, true));
						break;
					}
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					MessageBox.Show(StringheFunct.CercaStringa(9869, this._DatiGlobali.StringheGlobali, 152, true) + " (" + Path + ")");
					error = 1;
					ProjectData.ClearProjectError();
				}
				// Waits 500 ms before looking for the .bin the converter wrote.
				Thread.Sleep(500);
				bool binMissing = File.Exists(binPath) ^ true;
				if (binMissing)
				{
					MessageBox.Show(StringheFunct.CercaStringa(9869, this._DatiGlobali.StringheGlobali, 152, true) + " (" + Path + ")");
					error = 1;
				}
				else
				{
					FileInfo fileInfo = new FileInfo(binPath);
					int expectedLength = 0;
					bool isTypeS = this._RamGlobale.tastiere[this._Tastiera].TipoTastiera == 3;
					if (isTypeS)
					{
						expectedLength = 193920;
					}
					else
					{
						bool isTypeG = this._RamGlobale.tastiere[this._Tastiera].TipoTastiera == 4;
						if (isTypeG)
						{
							expectedLength = 624000;
						}
					}
					// Type 3 expects 193920 bytes and type 4 expects 624000. For any other type
					// expectedLength stays 0, so only an empty .bin passes.
					if (fileInfo.Length != (long)expectedLength)
					{
						MessageBox.Show(StringheFunct.CercaStringa(9869, this._DatiGlobali.StringheGlobali, 152, true) + " (" + Path + ")");
						error = 1;
					}
				}
			}
			return error;
		}

		/// <summary>
		/// Uploads the current map configuration. It first stores the form into the structure, then
		/// rebuilds and exports every file into an emptied Path_Save_Info, then sends them. An
		/// exception anywhere ends the handler without a message, hiding the progress bar and
		/// restoring the cursor.
		/// </summary>
		private void tsInvia_Click(object sender, EventArgs e)
		{
			this.toolStrip1.Focus();
			byte[] mapsBuffer = null;
			byte[] maps4MeBuffer = null;
			string[] nameParts = null;
			string extension = "";
			int command = 0;
			Image image = null;
			int index = 0;
			this.Cursor = Cursors.WaitCursor;
			try
			{
				// FormToStructAll must run first so that every file below is built from what the
				// form currently shows.
				this.FormToStructAll();
				bool folderMissing = Directory.Exists(this.Path_Save_Info) ^ true;
				if (folderMissing)
				{
					Directory.CreateDirectory(this.Path_Save_Info);
				}
				// Emptying the folder ensures the directory scans below send only files produced
				// by this upload.
				string[] files = Directory.GetFiles(this.Path_Save_Info);
				for (int i = 0; i < files.Length; i++)
				{
					File.Delete(files[i]);
				}
				try
				{
					index = 0;
					// Prepares objects for the device. Type '1' objects get par_0 = 0. Type '5'
					// objects turn a Link of -1 into 0, and otherwise take Link from par_0.
					while (index < this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien.Length)
					{
						string type = this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].Type;
						byte objectType = 1;
						bool isMenu = type == objectType.ToString();
						if (isMenu)
						{
							this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].Par.par_0 = 0u;
						}
						type = this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].Type;
						objectType = 5;
						bool isMapLink = type == objectType.ToString();
						if (isMapLink)
						{
							if (this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].Link == -1)
							{
								this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].Link = 0;
							}
							else
							{
								this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].Link = Convert.ToInt32(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].Par.par_0);
							}
						}
						// For each state with image bytes, CalcolaNumDenom stores into that state
						// the scale fraction and the centring offset for the object's SizeW ×
						// SizeH box.
						byte stateIndex = 0;
						while ((int)stateIndex < this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].stati.Length)
						{
							if (this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].stati[(int)stateIndex].File != null)
							{
								image = general.byteArrayToImage(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].stati[(int)stateIndex].File);
								if (image != null)
								{
									this.CalcolaNumDenom(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index], image, ref this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].stati[(int)stateIndex].numeratore, ref this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].stati[(int)stateIndex].denominatore, ref this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].stati[(int)stateIndex].st_x, ref this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].stati[(int)stateIndex].st_y);
								}
							}
							stateIndex += 1;
						}
						index++;
					}
				}
				catch (Exception ex)
				{
					// Errors in this preparation are swallowed, so file generation still runs with
					// whatever was updated before the failure.
					ProjectData.SetProjectError(ex);
					ProjectData.ClearProjectError();
				}
				bool mapsGenerated = this.GeneralFileMaps(ref mapsBuffer);
				bool maps4MeGenerated = this.GeneralFileMaps4Me(ref maps4MeBuffer);
				// Both files are written only when both generators succeed; otherwise neither is
				// written.
				if (mapsGenerated & maps4MeGenerated)
				{
					using (Stream stream = File.Create(this.Path_Save_Info + "\\maps.bin"))
					{
						stream.Write(mapsBuffer, 0, mapsBuffer.Length);
					}
					using (Stream stream2 = File.Create(this.Path_Save_Info + "\\maps4Me.bin"))
					{
						stream2.Write(maps4MeBuffer, 0, maps4MeBuffer.Length);
					}
				}
				Bitmap bitmap = null;
				Image mapImage = null;
				index = 0;
				// Exports each present map that has a file name. The image is resized to the fixed
				// size of the keyboard type and saved under its own name, in the format its
				// extension names (BMP for unknown extensions). TrasformaFile then converts it.
				while (index < this._RamGlobale.tastiere[this._Tastiera].MapAlien.Length)
				{
					bool toExport = this._RamGlobale.tastiere[this._Tastiera].MapAlien[index].Presente && this._RamGlobale.tastiere[this._Tastiera].MapAlien[index].FileName != "";
					if (toExport)
					{
						nameParts = this._RamGlobale.tastiere[this._Tastiera].MapAlien[index].FileName.ToUpper().Split(new char[]
						{
							'.'
						});
						// Split always returns at least one element, so a name without a dot gives
						// the whole upper-cased name as extension, which falls to the BMP default.
						if (nameParts.Length != 0)
						{
							extension = nameParts[nameParts.Length - 1];
						}
						mapImage = general.byteArrayToImage(this._RamGlobale.tastiere[this._Tastiera].MapAlien[index].File);
						bool isTypeS = this._RamGlobale.tastiere[this._Tastiera].TipoTastiera == 3;
						if (isTypeS)
						{
							// For a keyboard type other than 3 or 4, bitmap stays null and Save
							// throws, ending the handler in the outer catch.
							bitmap = new Bitmap(mapImage, new Size(this.XSIZE_S, this.YSIZE_S));
						}
						else
						{
							bool isTypeG = this._RamGlobale.tastiere[this._Tastiera].TipoTastiera == 4;
							if (isTypeG)
							{
								bitmap = new Bitmap(mapImage, new Size(this.XSIZE_G, this.YSIZE_G));
							}
						}
						switch (extension)
						{
						case "GIF":
							bitmap.Save(this.Path_Save_Info + "\\" + this._RamGlobale.tastiere[this._Tastiera].MapAlien[index].FileName, ImageFormat.Gif);
							break;
						case "BMP":
							bitmap.Save(this.Path_Save_Info + "\\" + this._RamGlobale.tastiere[this._Tastiera].MapAlien[index].FileName, ImageFormat.Bmp);
							break;
						case "EMF":
							bitmap.Save(this.Path_Save_Info + "\\" + this._RamGlobale.tastiere[this._Tastiera].MapAlien[index].FileName, ImageFormat.Emf);
							break;
						case "ICO":
							bitmap.Save(this.Path_Save_Info + "\\" + this._RamGlobale.tastiere[this._Tastiera].MapAlien[index].FileName, ImageFormat.Icon);
							break;
						case "JPG":
						case "JPEG":
							bitmap.Save(this.Path_Save_Info + "\\" + this._RamGlobale.tastiere[this._Tastiera].MapAlien[index].FileName, ImageFormat.Jpeg);
							break;
						case "PNG":
							bitmap.Save(this.Path_Save_Info + "\\" + this._RamGlobale.tastiere[this._Tastiera].MapAlien[index].FileName, ImageFormat.Png);
							break;
						case "TIF":
						case "TIFF":
							bitmap.Save(this.Path_Save_Info + "\\" + this._RamGlobale.tastiere[this._Tastiera].MapAlien[index].FileName, ImageFormat.Tiff);
							break;
						case "WMF":
							bitmap.Save(this.Path_Save_Info + "\\" + this._RamGlobale.tastiere[this._Tastiera].MapAlien[index].FileName, ImageFormat.Wmf);
							break;
						default:
							bitmap.Save(this.Path_Save_Info + "\\" + this._RamGlobale.tastiere[this._Tastiera].MapAlien[index].FileName, ImageFormat.Bmp);
							break;
						}
						bitmap = null;
						mapImage = null;
						// The first failed conversion stops exporting further maps, but the upload
						// still goes on with the files already in the folder.
						bool conversionFailed = this.TrasformaFile(this.Path_Save_Info + "\\" + this._RamGlobale.tastiere[this._Tastiera].MapAlien[index].FileName) > 0;
						if (conversionFailed)
						{
							break;
						}
					}
					index++;
				}
				index = 0;
				while (index < this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien.Length)
				{
					// State images are written from FileToExp, the copy tsRicevi_Click keeps apart
					// from File; FileMode.Create overwrites any earlier file of the same name.
					if (this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].Presente)
					{
						int stateIndex = 0;
						while (stateIndex < this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].stati.Length)
						{
							if (this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].stati[stateIndex].FileName != "")
							{
								nameParts = this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].stati[stateIndex].FileName.ToUpper().Split(new char[]
								{
									'.'
								});
								if (nameParts.Length != 0)
								{
									extension = nameParts[nameParts.Length - 1];
								}
								FileStream fileStream = new FileStream(this.Path_Save_Info + "\\" + this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].stati[stateIndex].FileName, FileMode.Create);
								fileStream.Write(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].stati[stateIndex].FileToExp, 0, this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].stati[stateIndex].FileToExp.Length);
								fileStream.Close();
							}
							stateIndex++;
						}
					}
					index++;
				}
				byte[] commandData = new byte[512];
				byte[] fileContent = null;
				byte[] fileNameField = null;
				byte[] packet = null;
				byte[] response = null;
				ASCIIEncoding asciiencoding = new ASCIIEncoding();
				if (Directory.Exists(this.Path_Save_Info))
				{
					// Sends the maps*.bin files first: maps.bin with command 70, maps4Me.bin with
					// 71, and any other match with 65.
					string[] mapFiles = Directory.GetFiles(this.Path_Save_Info, "maps*.bin");
					Thread.Sleep(1500);
					for (int i = 0; i < mapFiles.Length; i++)
					{
						string mapFile = mapFiles[i];
						if (mapFile.Contains("maps.bin"))
						{
							command = 70;
						}
						else
						{
							if (mapFile.Contains("maps4Me.bin"))
							{
								command = 71;
							}
							else
							{
								command = 65;
							}
						}
						// Each packet is a 300-byte zero-padded name field followed by the file
						// bytes. The name is 'maps' plus the path relative to Path_Save_Info with
						// forward slashes, so ...\maps4Me.bin gives 'maps/maps4Me.bin'. A name
						// longer than 300 bytes makes CopyTo throw.
						fileNameField = new byte[300];
						asciiencoding.GetBytes("maps" + mapFile.Replace(this.Path_Save_Info, "").Replace("\\", "/")).CopyTo(fileNameField, 0);
						fileContent = File.ReadAllBytes(mapFile);
						packet = new byte[fileNameField.Length + fileContent.Length];
						fileNameField.CopyTo(packet, 0);
						fileContent.CopyTo(packet, 300);
						// A failed send shows message 153 and stops this loop, but command 64
						// below is still sent.
						bool sendFailed = this._LivingTastiera.InviaFile(Conversions.ToByte(command), packet, ref this.toolStripProgressBar1, false, ref response) ^ true;
						if (sendFailed)
						{
							MessageBox.Show(StringheFunct.CercaStringa(9869, this._DatiGlobali.StringheGlobali, 153, true));
							break;
						}
						Thread.Sleep(300);
					}
				}
				// Command 64 with a 512-byte zero block gates the second pass; when it fails, only
				// command 56 follows.
				bool started = this._LivingTastiera.InviaFile(64, commandData, ref this.toolStripProgressBar1, false, ref response);
				if (started)
				{
					string[] otherFiles = Directory.GetFiles(this.Path_Save_Info);
					Thread.Sleep(1500);
					for (int i = 0; i < otherFiles.Length; i++)
					{
						string otherFile = otherFiles[i];
						// Every remaining file goes out with command 65: exported images, object
						// state files and converted .bin files. This pass has no pause between
						// sends.
						bool isImageFile = (otherFile.Contains("maps.bin") ^ true) & (otherFile.Contains("maps4Me.bin") ^ true);
						if (isImageFile)
						{
							command = 65;
							fileNameField = new byte[300];
							asciiencoding.GetBytes("maps" + otherFile.Replace(this.Path_Save_Info, "").Replace("\\", "/")).CopyTo(fileNameField, 0);
							fileContent = File.ReadAllBytes(otherFile);
							packet = new byte[fileNameField.Length + fileContent.Length];
							fileNameField.CopyTo(packet, 0);
							fileContent.CopyTo(packet, 300);
							bool sendFailed = this._LivingTastiera.InviaFile(Conversions.ToByte(command), packet, ref this.toolStripProgressBar1, false, ref response) ^ true;
							if (sendFailed)
							{
								MessageBox.Show(StringheFunct.CercaStringa(9869, this._DatiGlobali.StringheGlobali, 153, true));
								break;
							}
						}
					}
				}
				// Command 56 is sent whatever happened above, and its result is not checked.
				this._LivingTastiera.InviaFile(56, commandData, ref this.toolStripProgressBar1, false, ref response);
				this.Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				if (this.toolStripProgressBar1.Visible)
				{
					this.toolStripProgressBar1.Visible = false;
				}
				this.Cursor = Cursors.Default;
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Downloads the configuration. It empties Path_Save_Info, parses maps4Me.bin through
		/// AcquisisciFileMaps, then reads every present map and state image into the structure and
		/// refreshes the form. Nothing more is read when the acquisition fails.
		/// </summary>
		private void tsRicevi_Click(object sender, EventArgs e)
		{
			byte[] pData = new byte[512];
			byte[] response = null;
			this.toolStrip1.Focus();
			this.Cursor = Cursors.WaitCursor;
			try
			{
				bool folderMissing = Directory.Exists(this.Path_Save_Info) ^ true;
				if (folderMissing)
				{
					Directory.CreateDirectory(this.Path_Save_Info);
				}
				string[] files = Directory.GetFiles(this.Path_Save_Info);
				for (int i = 0; i < files.Length; i++)
				{
					File.Delete(files[i]);
				}
				bool acquired = this.AcquisisciFileMaps();
				if (acquired)
				{
					try
					{
						for (int i = 0; i < this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien.Length; i++)
						{
							try
							{
								// Type '1' objects get Link = -1 and type '5' objects take Link
								// from par_0. Each object has its own try, so a par_0 above
								// int.MaxValue skips only that object.
								string type = this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[i].Type;
								byte objectType = 1;
								bool isMenu = type == objectType.ToString();
								if (isMenu)
								{
									this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[i].Link = -1;
								}
								type = this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[i].Type;
								objectType = 5;
								bool isMapLink = type == objectType.ToString();
								if (isMapLink)
								{
									this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[i].Link = Convert.ToInt32(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[i].Par.par_0);
								}
							}
							catch (Exception ex)
							{
								ProjectData.SetProjectError(ex);
								ProjectData.ClearProjectError();
							}
						}
						// Command 64 must succeed before any image is read; when it fails, the
						// structure keeps what AcquisisciFileMaps built and the form is still
						// refreshed.
						bool started = this._LivingTastiera.InviaFile(64, pData, ref this.toolStripProgressBar1, false, ref response);
						if (started)
						{
							int mapIndex = 0;
							while (mapIndex < this._RamGlobale.tastiere[this._Tastiera].MapAlien.Length)
							{
								if (this._RamGlobale.tastiere[this._Tastiera].MapAlien[mapIndex].Presente)
								{
									// Each map is read by ref into its own File array, from
									// 'maps\' plus its stored name.
									this._LivingTastiera.LeggiFile("maps\\" + this._RamGlobale.tastiere[this._Tastiera].MapAlien[mapIndex].FileName, ref this.toolStripProgressBar1, ref this._RamGlobale.tastiere[this._Tastiera].MapAlien[mapIndex].File);
								}
								mapIndex++;
							}
							int objectIndex = 0;
							while (objectIndex < this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien.Length)
							{
								if (this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[objectIndex].Presente)
								{
									int stateIndex = 0;
									while (stateIndex < this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[objectIndex].stati.Length)
									{
										if (this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[objectIndex].stati[stateIndex].FileName != "")
										{
											this._LivingTastiera.LeggiFile("maps\\" + this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[objectIndex].stati[stateIndex].FileName, ref this.toolStripProgressBar1, ref this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[objectIndex].stati[stateIndex].File);
											// FileToExp gets a separate copy, which tsInvia_Click
											// later writes out. If File is null here, Clone throws
											// and the remaining reads end in the catch below.
											this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[objectIndex].stati[stateIndex].FileToExp = (byte[])this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[objectIndex].stati[stateIndex].File.Clone();
										}
										stateIndex++;
									}
								}
								objectIndex++;
							}
						}
					}
					catch (Exception ex)
					{
						ProjectData.SetProjectError(ex);
						ProjectData.ClearProjectError();
					}
					// StructToForm runs even after a partial download, so the form shows whatever
					// was read.
					this.StructToForm();
					if (this.treeMaps.Visible)
					{
						this.creaTree();
					}
					this.Cursor = Cursors.Default;
				}
				else
				{
					// Shown when AcquisisciFileMaps returns false; in that case StructToForm is
					// not called.
					MessageBox.Show(StringheFunct.CercaStringa(30117, this._DatiGlobali.StringheGlobali, 0, true));
					this.Cursor = Cursors.Default;
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				if (this.toolStripProgressBar1.Visible)
				{
					this.toolStripProgressBar1.Visible = false;
				}
				this.Cursor = Cursors.Default;
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Works out how an image fits the object's SizeW × SizeH box while keeping its aspect
		/// ratio. iNum/iDenom is the scale, and st_x or st_y is the offset that centres the image
		/// on the other axis. Example: box 100×50 and image 200×50 give ratioW 2 &gt; ratioH 1, so
		/// the scale is 100/200 and st_y = (50 − 50·100/200)/2 = 12.5, rounded to even as 12.
		/// </summary>
		private void CalcolaNumDenom(t_mapobject_ALIEN Mappa, Image MyImg, ref uint iNum, ref uint iDenom, ref uint st_x, ref uint st_y)
		{
			double ratioH = 0.0;
			uint imageWidth = Convert.ToUInt32(MyImg.Width);
			uint imageHeight = Convert.ToUInt32(MyImg.Height);
			uint sizeW = Mappa.SizeW;
			uint sizeH = Mappa.SizeH;
			double ratioW = Convert.ToDouble(Convert.ToDouble(imageWidth) / Convert.ToDouble(sizeW));
			ratioH = Convert.ToDouble(Convert.ToDouble(imageHeight) / Convert.ToDouble(sizeH));
			// Both offsets start at 0 so that only the axis with spare room gets one.
			st_x = 0u;
			st_y = 0u;
			bool widthLimited = ratioW > ratioH;
			if (widthLimited)
			{
				iNum = sizeW;
				iDenom = imageWidth;
				st_y = Convert.ToUInt32((Convert.ToDouble(sizeH) - Convert.ToDouble(imageHeight) * Convert.ToDouble(sizeW) / Convert.ToDouble(iDenom)) / 2.0);
			}
			else
			{
				// Equal ratios also take this branch. Example: box 100×50 and image 50×100 give a
				// scale of 50/100 and st_x = (100 − 50·50/100)/2 = 37.5, rounded to 38.
				iNum = sizeH;
				iDenom = imageHeight;
				st_x = Convert.ToUInt32((Convert.ToDouble(sizeW) - Convert.ToDouble(imageWidth) * Convert.ToDouble(sizeH) / Convert.ToDouble(iDenom)) / 2.0);
			}
		}

		/// <summary>
		/// Each toolbar button passes its numeric type code as a string to InserisciOggetto; '1'
		/// and '5' are the codes tsInvia_Click and tsRicevi_Click test. No button here passes 6.
		/// </summary>
		private void tsMenu_Click(object sender, EventArgs e)
		{
			byte objectType = 1;
			this.InserisciOggetto(objectType.ToString());
		}

		private void tsArea_Click(object sender, EventArgs e)
		{
			byte objectType = 2;
			this.InserisciOggetto(objectType.ToString());
		}

		private void tsZona_Click(object sender, EventArgs e)
		{
			byte objectType = 3;
			this.InserisciOggetto(objectType.ToString());
		}

		private void tsOut_Click(object sender, EventArgs e)
		{
			byte objectType = 4;
			this.InserisciOggetto(objectType.ToString());
		}

		private void tsMappa_Click(object sender, EventArgs e)
		{
			byte objectType = 5;
			this.InserisciOggetto(objectType.ToString());
		}

		private void tsScenario_Click(object sender, EventArgs e)
		{
			byte objectType = 7;
			this.InserisciOggetto(objectType.ToString());
		}

		private void tsListaGuasti_Click(object sender, EventArgs e)
		{
			byte objectType = 8;
			this.InserisciOggetto(objectType.ToString());
		}

		private void tsClima_Click(object sender, EventArgs e)
		{
			byte objectType = 9;
			this.InserisciOggetto(objectType.ToString());
		}

		private void tsResetAree_Click(object sender, EventArgs e)
		{
			byte objectType = 10;
			this.InserisciOggetto(objectType.ToString());
		}

		private void tsCancTelefonate_Click(object sender, EventArgs e)
		{
			byte objectType = 11;
			this.InserisciOggetto(objectType.ToString());
		}

		private void tsStopAllarmi_Click(object sender, EventArgs e)
		{
			byte objectType = 12;
			this.InserisciOggetto(objectType.ToString());
		}

		private void tsListaLogger_Click(object sender, EventArgs e)
		{
			byte objectType = 13;
			this.InserisciOggetto(objectType.ToString());
		}

		private void tsDataOra_Click(object sender, EventArgs e)
		{
			byte objectType = 14;
			this.InserisciOggetto(objectType.ToString());
		}

		private void tsBuzzer_Click(object sender, EventArgs e)
		{
			byte objectType = 15;
			this.InserisciOggetto(objectType.ToString());
		}

		/// <summary>
		/// Releases the components container only when called with disposing true, then lets the
		/// base class release the rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
