using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Talmenex_ResizeControl;
using Personal;
using myLib;

namespace Centrale6
{
	/// <summary>
	/// Main piece of the maps editor of the ALIEN keypads: constructor, fields, the layout of the maps file and the
	/// handlers the other pieces and the Designer name. Written from those callers; values marked "inferred" have
	/// no other source in the code.
	/// </summary>
	public partial class ucConfMaps_ALIEN : UserControl
	{
		// Keypad types of t_prg_tastiere.TipoTastiera: 3 is the small (S) screen, 4 the big (G) one (TrasformaFile).
		public enum enum_tipoTastiera : byte
		{
			TYPE_AEDES_7INCH = 3,
			TYPE_AEDES_10INCH = 4
		}

		public enum e_cfg_device_type : byte
		{
			TYPE_TOUCH_SCREEN = 3,
			TYPE_GRAPHICS_SCREEN = 4
		}

		// Object type 6 (OBJ_TYPE_WEBCAM of frmPropertyObject_ALIEN) is the one type the toolbar does not place and
		// inizializzaNewMapObj gives no icons: the camera picture box, moved rather than resized (inferred).
		public enum e_mappitipologia : byte
		{
			MTYPE_TEXTBOX = 6
		}

		public enum enum_mapObjType : byte
		{
			MOP_Image = 6
		}

		// Palette codes of frmPropertyObject_ALIEN.CodificaColore.
		public enum st_color_codes : uint
		{
			Col_black = 1
		}

		// The icon root "Alien" belongs to brand 1 (inizializzaNewMapObj).
		public enum brand
		{
			bAlien = personalSettings.pers_TALMENEX
		}

		public static class Gestori
		{
			// Sending and receiving the panel's data is permission 24 on the other pages (inferred for the maps).
			public enum EGestioni
			{
				ModificaSchemiImpianto = 24
			}
		}

		// Layout of maps.bin / maps4Me.bin (ucConfMaps_ALIEN.ConversioneMappe.cs): a 128-byte header, then MAX_MAPS_ALIEN maps of
		// an image name and MAX_MAP_PER_OBJECTS_ALIEN objects. An object holds NUM_STATI state blocks (two names
		// of DIM_NOME_IMG bytes and six uints from offset 80), then the fields in the order the writer lays them.
		private const int NUM_STATI = 10;
		private const int DIM_NOME_IMG = 40;
		private const int DIM_STATUS_STATO = 104;
		private const int DIM_STATUS_OBJ = NUM_STATI * DIM_STATUS_STATO;
		private const int OBJ_ADD_TYPE_STR = DIM_STATUS_OBJ + 4;
		private const int OBJ_ADD_TYPE = OBJ_ADD_TYPE_STR + 16;
		private const int OBJ_ADD_POSX = OBJ_ADD_TYPE + 4;
		private const int OBJ_ADD_POSY = OBJ_ADD_POSX + 4;
		private const int OBJ_ADD_SIZEW = OBJ_ADD_POSY + 4;
		private const int OBJ_ADD_SIZEH = OBJ_ADD_SIZEW + 4;
		private const int OBJ_ADD_PAR_0 = OBJ_ADD_SIZEH + 4;
		private const int OBJ_ADD_PAR_1 = OBJ_ADD_PAR_0 + 4;
		private const int OBJ_ADD_PAR_2 = OBJ_ADD_PAR_1 + 4;
		private const int OBJ_ADD_PAR_3 = OBJ_ADD_PAR_2 + 4;
		private const int OBJ_ADD_COM = OBJ_ADD_PAR_3 + 4;
		private const int DIM_OBJ_MAPPE = OBJ_ADD_COM + 4;
		private const int HEAD_LEN = DIM_NOME_IMG + 88;
		private static readonly int SINGLE_MAP_LEN = DIM_NOME_IMG + general.MAX_MAP_PER_OBJECTS_ALIEN * DIM_OBJ_MAPPE;
		// The buffer AcquisisciFileMaps copies a maps4Me.bin into.
		private const int MAX_BUFF_LEN_FILEMAPS = 220828;
		// Width of one of the four 4/3 slots (ts4_3_1_Click).
		private const int MAX_FILE_NAME_LENGHT = 240;

		// Map picture sizes: the .bin of a picture is 16 bits a pixel and TrasformaFile wants 193920 bytes on the
		// S keypad (480 x 202) and 624000 on the G one (800 x 390). The screens are 480 x 272 (pbMonitor) and
		// 800 x 480; objects are shifted down by the rows above the map (inferred).
		private int XSIZE_S = 480;
		private int YSIZE_S = 202;
		private int XSIZE_G = 800;
		private int YSIZE_G = 390;
		private const uint Y_MAX_S = 272;
		private const uint Y_MAX_G = 480;
		private const int Shift_Y_S = 70;
		private const int Shift_Y_G = 90;

		private general.Tag_RAM_Globale _RamGlobale;
		private globaldef.globaldatatype _DatiGlobali;
		private globaldef.globaldatatype.DatiAnagrafici _Cliente;
		private byte _Tastiera;
		private Living_Tastiera _LivingTastiera;
		private personalSettings MyPers = new personalSettings();
		private string Path_Save_Info = Application.StartupPath + "\\maps";

		private int CurrentMaps = -1;
		private string CurrentNode = "";
		private string SelectedObj = "";
		private string Btn_Sel = "";
		private CtrSelezionati[] ControlliSelezionati = new CtrSelezionati[0];
		private ResizeControl resizeControl1 = new ResizeControl();
		private bool isDrag = false;
		private Point startPoint;
		private Rectangle theRectangle = new Rectangle(0, 0, 0, 0);
		private Rectangle CtrlSel;

		public ucConfMaps_ALIEN(ref general.Tag_RAM_Globale RamGlobale, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente, byte Tastiera, Living_Tastiera LivingTastiera)
		{
			InitializeComponent();

			_RamGlobale = RamGlobale;
			_DatiGlobali = DatiGlobali;
			_Cliente = Cliente;
			_Tastiera = Tastiera;
			_LivingTastiera = LivingTastiera;
		}

		private void ucConfMaps_Load(object sender, EventArgs e)
		{
			ImpostaLingua();
			StructToForm();
		}

		/// <summary>
		/// Shows the first map, or an empty editor when the keypad has none.
		/// </summary>
		private void StructToForm()
		{
			pbMonitor.Controls.Clear();
			if (_RamGlobale.tastiere[_Tastiera].MapAlien[0].Presente)
			{
				CurrentMaps = 0;
				StructMapToForm(_RamGlobale.tastiere[_Tastiera].MapAlien[CurrentMaps], _RamGlobale.tastiere[_Tastiera].MapObjectAlien);
				toolStrip2.Enabled = true;
				tsImage.Enabled = true;
				grbInfoMap.Visible = true;
			}
			else
			{
				CurrentMaps = -1;
				pbMonitor.Image = null;
				toolStrip2.Enabled = false;
				tsImage.Enabled = false;
				grbInfoMap.Visible = false;
			}
		}

		/// <summary>
		/// A map picture is stretched over the monitor; a placeholder keeps its own size.
		/// </summary>
		private void CaricaImmagineSuPB(Image img, bool bImmagineMappa)
		{
			pbMonitor.SizeMode = bImmagineMappa ? PictureBoxSizeMode.StretchImage : PictureBoxSizeMode.CenterImage;
			pbMonitor.Image = img;
		}

		/// <summary>
		/// Rebuilds the tree: one node per map (tag "MM#-1#99") with a child per object (tag "MM#OO#type", as the
		/// object's control).
		/// </summary>
		private void creaTree()
		{
			treeMaps.Nodes.Clear();
			for (int m = 0; m < general.MAX_MAPS_ALIEN; m++)
			{
				if (!_RamGlobale.tastiere[_Tastiera].MapAlien[m].Presente)
					continue;
				TreeNode nodoMappa = treeMaps.Nodes.Add(StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 112, true) + (m + 1));
				nodoMappa.Tag = m.ToString("00") + "#-1#99";
				for (int i = 0; i < general.MAX_MAP_OBJECTS_ALIEN; i++)
				{
					if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[i].Presente && _RamGlobale.tastiere[_Tastiera].MapObjectAlien[i].IDMap == m)
					{
						TreeNode nodoOggetto = nodoMappa.Nodes.Add(TrovaDescrizioneOggettoCompleto(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[i]));
						nodoOggetto.Tag = m.ToString("00") + "#" + i.ToString("00") + "#" + _RamGlobale.tastiere[_Tastiera].MapObjectAlien[i].Type;
					}
				}
			}
			treeMaps.ExpandAll();
		}

		/// <summary>
		/// Name of an object type: the icon folder inizializzaNewMapObj reads for it.
		/// </summary>
		private string TrovaDescrizioneOggetto(string Tipo)
		{
			switch (Tipo)
			{
				case "1": return "GOTO_MENU";
				case "2": return "PARTITION";
				case "3": return "ZONE";
				case "4": return "OUTPUT";
				case "5": return "GOTO_MAPPA";
				case "7": return "SCENARIO";
				case "8": return "FAULT";
				case "9": return "CLIMA";
				case "10": return "RESET_PARTITION";
				case "11": return "DELETE_CALL";
				case "12": return "STOP_ALARM";
				case "13": return "LOGGER";
				case "14": return "DATETIME";
				case "15": return "BUZZER";
			}
			return Tipo;
		}

		private string TrovaDescrizioneOggettoCompleto(general.t_mapobject_ALIEN MapObj)
		{
			string descrizione = TrovaDescrizioneOggetto(MapObj.Type);
			if (MapObj.type_string != null && MapObj.type_string.Trim() != "")
				descrizione += " - " + MapObj.type_string.Trim();
			return descrizione;
		}

		/// <summary>
		/// 1 closes the tree on the left and gives the monitor the room; any other value opens it.
		/// </summary>
		private void GestisciAperturaMenuSX(int Chiudi)
		{
			if (Chiudi == 1)
			{
				treeMaps.Visible = false;
				tsExpand.Tag = "Close";
			}
			else
			{
				creaTree();
				treeMaps.Visible = true;
				tsExpand.Tag = "Open";
			}
		}

		private void tsExpand_Click(object sender, EventArgs e)
		{
			GestisciAperturaMenuSX(tsExpand.Tag.ToString() == "Close" ? 0 : 1);
		}

		/// <summary>
		/// Picks the background picture of the current map; its bytes and name go into the map.
		/// </summary>
		private void tsImage_Click(object sender, EventArgs e)
		{
			if (CurrentMaps < 0)
				return;
			using (OpenFileDialog dlg = new OpenFileDialog())
			{
				dlg.Filter = "Images|*.jpg;*.jpeg;*.gif;*.bmp;*.png";
				if (dlg.ShowDialog() != DialogResult.OK)
					return;
				byte[] file = File.ReadAllBytes(dlg.FileName);
				string nome = Path.GetFileName(dlg.FileName);
				_RamGlobale.tastiere[_Tastiera].MapAlien[CurrentMaps].File = file;
				_RamGlobale.tastiere[_Tastiera].MapAlien[CurrentMaps].FileName = nome;
				_RamGlobale.tastiere[_Tastiera].MapAlien[CurrentMaps].Img = nome;
				txtImgMap.Text = nome;
				txtImgMap.Tag = nome;
				CaricaImmagineSuPB(general.byteArrayToImage(file), true);
			}
		}

		/// <summary>
		/// The context menu remembers the tag of the object it was opened on.
		/// </summary>
		private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Control source = contextMenuStrip1.SourceControl;
			contextMenuStrip1.Tag = (source != null && source.Tag != null) ? source.Tag.ToString() : "";
		}

		/// <summary>
		/// Deletes the object the context menu was opened on and frees its slot.
		/// </summary>
		private void tsElimina_Click(object sender, EventArgs e)
		{
			foreach (Control ctr in pbMonitor.Controls)
			{
				if (ctr is PictureBox && contextMenuStrip1.Tag.ToString() != "" && contextMenuStrip1.Tag.ToString() == ctr.Tag.ToString())
				{
					int IndexObject = Convert.ToInt32(contextMenuStrip1.Tag.ToString().Split('#')[1]);
					_RamGlobale.tastiere[_Tastiera].MapObjectAlien[IndexObject].Presente = false;
					_RamGlobale.tastiere[_Tastiera].MapObjectAlien[IndexObject].Type = "-1";
					_RamGlobale.tastiere[_Tastiera].MapObjectAlien[IndexObject].IDMap = -1;
					resizeControl1.Visible = false;
					pbMonitor.Controls.Remove(ctr);
					SelectedObj = "";
					if (treeMaps.Visible)
						creaTree();
					return;
				}
			}
		}

		[DllImport("user32.dll")]
		private static extern bool GetIconInfo(IntPtr hIcon, ref IconInfo pIconInfo);

		[DllImport("user32.dll")]
		private static extern IntPtr CreateIconIndirect(ref IconInfo icon);

		/// <summary>
		/// A cursor from a bitmap with its hotspot at (xHotSpot, yHotSpot).
		/// </summary>
		private static Cursor CreateCursor(Bitmap bmp, int xHotSpot, int yHotSpot)
		{
			IconInfo info = new IconInfo();
			GetIconInfo(bmp.GetHicon(), ref info);
			info.xHotspot = xHotSpot;
			info.yHotspot = yHotSpot;
			info.fIcon = false;
			return new Cursor(CreateIconIndirect(ref info));
		}

		/// <summary>
		/// Writes beside the picture a .bin of its pixels, 16 bits each (5 red, 6 green, 5 blue), row by row,
		/// little-endian. Returns 0, or 1 when the picture cannot be read and 2 when the .bin cannot be written.
		/// </summary>
		public static byte convert_to_bin_S(string Path)
		{
			Bitmap bmp;
			try
			{
				using (Image img = Image.FromFile(Path))
					bmp = new Bitmap(img);
			}
			catch (Exception)
			{
				return 1;
			}
			string[] parts = Path.Split('.');
			string binPath = Path.Replace(parts[parts.Length - 1], "bin");
			byte[] bin = new byte[bmp.Width * bmp.Height * 2];
			int k = 0;
			for (int y = 0; y < bmp.Height; y++)
			{
				for (int x = 0; x < bmp.Width; x++)
				{
					Color c = bmp.GetPixel(x, y);
					int rgb565 = ((c.R >> 3) << 11) | ((c.G >> 2) << 5) | (c.B >> 3);
					bin[k++] = (byte)(rgb565 & 0xFF);
					bin[k++] = (byte)(rgb565 >> 8);
				}
			}
			bmp.Dispose();
			try
			{
				File.WriteAllBytes(binPath, bin);
			}
			catch (Exception)
			{
				return 2;
			}
			return 0;
		}

		/// <summary>
		/// The G keypad takes the same pixel format; only the picture size differs.
		/// </summary>
		public static byte convert_to_bin_G(string Path)
		{
			return convert_to_bin_S(Path);
		}
	}
}
