/*
 * Edits the maps of a keypad display: it turns a map record and its object array into a background
 * image on the monitor panel plus one PictureBox per object, and turns the panel's controls back
 * into those records. Each object's PictureBox carries its map ID, array slot and type in its Tag,
 * and FormToStructMap parses that Tag to know which slot to write back. StructMapToForm must run
 * before FormToStructMap, because only controls it created carry that Tag. ImpostaLingua fills the
 * UI text, sizes the panel for the keypad type and applies brand and permission rules.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Talmenex_ResizeControl;
using Personal;
using myLib;

namespace Centrale6
{
	public partial class ucConfMaps_ALIEN : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Labels and tooltips come from the global string table. Menu texts come from
		/// TrovaDescrizioneOggetto codes. It then sizes the monitor panel, which also calls
		/// GestisciAperturaMenuSX.
		/// </summary>
		private void ImpostaLingua()
		{
			tsRicevi.Text			= myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 115, true);
			tsInvia.Text				= myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 116, true);
			tsVaiAMappa.Text		= myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 117, true);
			tsProperty.Text			= myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 118, true);
			tsElimina.Text			= myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 119, true);

			tsNewMap.ToolTipText	= myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 120, true);
			tsImage.ToolTipText	= myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 121, true);
			tsExpand.ToolTipText	= myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 122, true);
			tsEliminaMenu.ToolTipText	= myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 123, true);

			lblImgMap.Text = myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 124, true);

			tsAlignmentSX.ToolTipText			= myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 125, true);
			tsAlignmentDX.ToolTipText			= myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 126, true);
			tsAlignmentUp.ToolTipText			= myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 127, true);
			tsAlignmentBottom.ToolTipText	= myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 128, true);
			tsResize.ToolTipText					= myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 129, true);

			ts4_3_1.Text				= myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 130, true);
			ts4_3_2.Text			    = myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 131, true);
			ts4_3_3.Text				= myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 132, true);
			ts4_3_4.Text				= myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 133, true);
			ts4_3_1.ToolTipText			= myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 134, true);
			ts4_3_2.ToolTipText			= myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 135, true);
			ts4_3_3.ToolTipText			= myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 136, true);
			ts4_3_4.ToolTipText			= myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 137, true);
			tsSameH.Text				= myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 138, true);
			tsSameW.Text				= myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 139, true);
			tsSameH.ToolTipText			= myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 140, true);
			tsSameW.ToolTipText			= myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 141, true);

			tsMenu.Text					= this.TrovaDescrizioneOggetto("1");
			tsArea.Text					= this.TrovaDescrizioneOggetto("2");
			tsZona.Text					= this.TrovaDescrizioneOggetto("3");
			tsOut.Text					= this.TrovaDescrizioneOggetto("4");
			tsMappa.Text				= this.TrovaDescrizioneOggetto("5");
			tsScenario.Text				= this.TrovaDescrizioneOggetto("7");
			tsListaGuasti.Text			= this.TrovaDescrizioneOggetto("8");
			tsClima.Text				= this.TrovaDescrizioneOggetto("9");
			tsResetAree.Text			= this.TrovaDescrizioneOggetto("10");
			tsCancTelefonate.Text	= this.TrovaDescrizioneOggetto("11");
			tsStopAllarmi.Text		= this.TrovaDescrizioneOggetto("12");
			tsListaLogger.Text		= this.TrovaDescrizioneOggetto("13");
			tsDataOra.Text				= this.TrovaDescrizioneOggetto("14");
			tsBuzzer.Text				= this.TrovaDescrizioneOggetto("15");

			RidimensionaPannelloMonitor();

			// For this brand the date/time and buzzer entries stay hidden.
			if (MyPers.Brand == (int)brand.bAlien)
			{
				tsDataOra.Visible = false;
				tsBuzzer.Visible  = false;
			}
			
			// Send and receive both depend on the same plant-schema edit permission.
			tsInvia.Enabled		= myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, (int)Gestori.EGestioni.ModificaSchemiImpianto);
			tsRicevi.Enabled	= myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, (int)Gestori.EGestioni.ModificaSchemiImpianto);
		}

		/// <summary>
		/// Only the 7-inch and 10-inch keypad types change the panel; any other type keeps its
		/// current size and position. The side menu call runs in every case.
		/// </summary>
		public void RidimensionaPannelloMonitor()
		{
			switch (_RamGlobale.tastiere[_Tastiera].TipoTastiera)
			{
				case (byte)enum_tipoTastiera.TYPE_AEDES_7INCH:
					pbMonitor.Height = YSIZE_S;
					pbMonitor.Width = XSIZE_S;
					pbMonitor.Top = treeMaps.Top;
					pbMonitor.Left = 175;
					break;
				case (byte)enum_tipoTastiera.TYPE_AEDES_10INCH:
					pbMonitor.Height = YSIZE_G;
					pbMonitor.Width = XSIZE_G;
					pbMonitor.Top = treeMaps.Top;
					pbMonitor.Left = treeMaps.Left;
					break;
			}
			GestisciAperturaMenuSX(1);
		}
        /// <summary>
        /// The first loop enforces a per-map limit, and the second returns the first free slot
        /// across the whole array, or -1 if none is free.
        /// </summary>
        private int FindObjFree(general.t_mapobject_ALIEN[] MapObject, int currentMaps)
        {
            int i;
            // Starting at -1, count reaches 19 on the 20th object of the current map, so a map
            // that already has 20 objects gets -1. One with 19 can still add.
            int count = -1;
            //conto quanti oggetti ha la mappa corrente  
            for (i = 0; i < general.MAX_MAP_OBJECTS_ALIEN; i++)
            {
                if (MapObject[i].IDMap == currentMaps)
                    count++;

                if (count > 18)
                    return -1;
            }
            //trovo la posizione di un'oggetto libero
            count = -1;
            for (i = 0; i < general.MAX_MAP_OBJECTS_ALIEN; i++)
			{
				if (MapObject[i].Presente == false)
					return (i);
			}
			return count;
		}
		/// <summary>
		/// Returns the index of the first map slot not marked present, or -1 when all
		/// MAX_MAPS_ALIEN slots are used.
		/// </summary>
		private int FindMapFree(general.t_maps_ALIEN[] Maps)
        {
            int i;
            int count = -1;
            for (i = 0; i < general.MAX_MAPS_ALIEN; i++)
			{
				if (Maps[i].Presente == false)
					return (i);
			}
			return count;
		}
		private void StructMapToForm(general.t_maps_ALIEN Mappa, general.t_mapobject_ALIEN[] MapObject)
		{
			// The loop runs backwards because disposing a child removes it from
			// pbMonitor.Controls, which would shift forward indices. Images are disposed before
			// their control.
			for (int c = pbMonitor.Controls.Count - 1; c >= 0; c--)
			{
				Control child = pbMonitor.Controls[c];
				PictureBox childPb = child as PictureBox;
				if (childPb != null && childPb.Image != null)
					childPb.Image.Dispose();
				child.Dispose();
			}
			pbMonitor.Controls.Clear();
			// With a non-empty Img and decodable File, the stored image is shown and its name put
			// in txtImgMap. A failed or null decode shows pcbNoImage, and a null File or empty Img
			// shows pcbImageSD. Every fallback clears txtImgMap.
			if (Mappa.Img != "")//non è una mappa di tipo sinottico
			{
				if (Mappa.File != null)//se contiene qualcosa
				{
					Image img=null;
					try
					{
						img = general.byteArrayToImage(Mappa.File) ;
					}
					catch (Exception)
					{
					}
					if (img != null)
					{
						this.CaricaImmagineSuPB(img, true);
						txtImgMap.Tag = Mappa.Img;
						txtImgMap.Text = Mappa.Img;
					}
					else
					{
						this.CaricaImmagineSuPB(pcbNoImage.Image, false);
						txtImgMap.Tag = "";
						txtImgMap.Text = "";
                    }
                    // Forces collection after decoding to reclaim the replaced bitmap memory.
                    GC.Collect();
                }
				else //qualcosa è andato storto
				{
					this.CaricaImmagineSuPB(pcbImageSD.Image, false);
					txtImgMap.Tag = "";
					txtImgMap.Text = "";
				}
			}
			else //è una mappa di tipo sinottico
			{
				this.CaricaImmagineSuPB(pcbImageSD.Image, false);
				txtImgMap.Tag = "";
				txtImgMap.Text = "";

			}
			// A fresh hidden ResizeControl is added after the clear, since the old one was
			// disposed with the other children.
			resizeControl1 = null;
			resizeControl1 = new ResizeControl();
			resizeControl1.Visible = false;
			pbMonitor.Controls.Add(resizeControl1);
			// The title shows the map as 1-based: IDMap 0 displays as 1.
			grbInfoMap.Text = myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 112, true) + (Mappa.IDMap + 1);
			for (int i=0; i<general.MAX_MAP_OBJECTS_ALIEN; i++) 
			{
				if ((MapObject[i].Presente==true) && (MapObject[i].IDMap == Mappa.IDMap))
				{
					PictureBox MyPb = new PictureBox();
					// Tag format is map#slot#type, e.g. map 3, slot 7, type "2" gives "03#07#2".
					// FormToStructMap splits on '#' to recover these three fields.
					MyPb.Tag = Mappa.IDMap.ToString("00") + "#" + i.ToString("00") + "#" + MapObject[i].Type;
					MyPb.Name = Mappa.IDMap.ToString("00") + "#" + i.ToString("00") + "#" + MapObject[i].Type;
					MyPb.MouseEnter += new EventHandler(MostraToolTip);
					MyPb.SizeMode = PictureBoxSizeMode.StretchImage;
					MyPb.Image = TrovaImmagineDefault(MapObject[i]);
					StructMapObjectToForm(MapObject[i], ref MyPb);

					MyPb.Parent = (Control)pbMonitor;
					this.pbMonitor.Controls.Add(MyPb);
				}
			}
		}
		/// <summary>
		/// The default picture is the file of state slot 9. It returns null when that slot has no
		/// file, and decoding errors reach the caller.
		/// </summary>
		private Image TrovaImmagineDefault(general.t_mapobject_ALIEN MapObj)
		{
            Image img = null;
            if (MapObj.stati[9].File != null)
            {
                img = general.byteArrayToImage(MapObj.stati[9].File);
            }
            return img;
		}
		private void StructMapObjectToForm(general.t_mapobject_ALIEN MapObj, ref PictureBox MyPb)
		{
			// A failed conversion leaves the PictureBox with whatever geometry was set before the
			// failing line.
			try
			{
				MyPb.Left = Convert.ToInt32(MapObj.PosX);
				MyPb.Top = Convert.ToInt32(MapObj.PosY);
				MyPb.Width = Convert.ToInt32(MapObj.SizeW);
				MyPb.Height = Convert.ToInt32(MapObj.SizeH);
			}
			catch
			{
			}

			MyPb.ContextMenuStrip = this.contextMenuStrip1;
			// Objects of every type except MOP_Image get the resize handler on click, and images
			// get the move handler.
			if (Convert.ToByte(MapObj.Type) != (byte)enum_mapObjType.MOP_Image)
			{
				MyPb.Click += new EventHandler(ResizeObj);
			}
			else
			{
				MyPb.Click += new EventHandler(MoveObj);
			}
		}
		/// <summary>
		/// Img and FileName both take the Tag name, which is "" when no valid image was loaded.
		/// Only slots that have a PictureBox on the panel are written. Other array entries keep
		/// their previous values.
		/// </summary>
		public void FormToStructMap(ref general.t_maps_ALIEN Mappa, ref general.t_mapobject_ALIEN[] MapObject)
		{
			if (txtImgMap.Tag != null)
			{
				Mappa.Img = txtImgMap.Tag.ToString();
				Mappa.FileName = txtImgMap.Tag.ToString();
			}
			if (pbMonitor.Controls.Count > 0)
			{
				int IndexObj;
				foreach (Control ctrl in pbMonitor.Controls)
				{
					if (ctrl is PictureBox)
					{
						PictureBox ctrl1 = (PictureBox)ctrl;
						string[] TagItems = ctrl1.Tag.ToString().Split('#');
						// TagItems[1] is the array slot, e.g. "03#07#2" writes slot 7 with type
						// "2" on map 3.
						IndexObj = Convert.ToInt32(TagItems[1]);
						MapObject[IndexObj].Presente = true;
						MapObject[IndexObj].Type = TagItems[2];
						this.FormToStructMapObj(ref MapObject[IndexObj], ctrl1);
						MapObject[IndexObj].IDMap = Convert.ToInt32(TagItems[0]);
					}
				}
			}

		}
		/// <summary>
		/// Negative positions or sizes are clamped to 0 on the control itself first, since
		/// Convert.ToUInt32 throws OverflowException on negative values.
		/// </summary>
		public void FormToStructMapObj(ref general.t_mapobject_ALIEN MapObj, PictureBox crl)
		{
			if (crl.Left < 0) crl.Left = 0;
			if (crl.Top < 0) crl.Top = 0;
			if (crl.Height < 0) crl.Height = 0;
			if (crl.Width < 0) crl.Width = 0;
			MapObj.PosX = Convert.ToUInt32(crl.Left);
			MapObj.PosY = Convert.ToUInt32(crl.Top);
			MapObj.SizeH = Convert.ToUInt32(crl.Height);
			MapObj.SizeW = Convert.ToUInt32(crl.Width);
		}

        
		/// <summary>
		/// The value is widened to long before multiplying, so a large uint times the numerator
		/// cannot overflow int. Division truncates: 801 * 3 / 4 gives 600. A zero denominator
		/// throws DivideByZeroException, and a negative result makes Convert.ToUInt32 throw.
		/// </summary>
		public void ScalaGrendezza(ref uint valore, int rappNumeratore, int rappDenominatore)
		{
			valore = Convert.ToUInt32((long)valore * rappNumeratore / rappDenominatore);
		}
	}
}
