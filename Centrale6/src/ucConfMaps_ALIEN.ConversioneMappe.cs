/*
 * Places new objects on the map panel with a click, aligns selected controls against a master
 * control, and converts the maps and map objects of keyboard _Tastiera to and from a flat byte
 * buffer. Writing goes from GeneralFileMaps or GeneralFileMaps4Me through
 * ConvertiMappaInArray(4Me) for each map, then ConvertiOggettoPerMappaSuArray(4Me) for each object
 * block, then ConvertiStatiPerOggetto for each object's states. The plain variant renames image
 * extensions to .bin and shifts and clamps Y per device type; the 4Me variant writes stored values
 * unchanged, so they can be read back as they were. _AcquisisciFileMaps reads maps4Me.bin and
 * checks the brand field in the header. It then clears everything with PulisciStrutturaMappe and
 * rebuilds each map with ConvertiArrayInMappa and ConvertiOggettoPerMappaDaArray. Every method
 * reads and writes the shared _RamGlobale.tastiere[_Tastiera] MapAlien and MapObjectAlien arrays.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using static Centrale6.general;
using globaldef;
using myLib;
using System.IO;
using System.Data;
using System.Text;

namespace Centrale6
{
    public partial class ucConfMaps_ALIEN : UserControl
    {
        /// <summary>
        /// A pending toolbar type in Btn_Sel turns this click into placing a new object: it claims
        /// a free slot, fills it, adds a PictureBox to pbMonitor and clears Btn_Sel so the next
        /// click does not add another; with nothing pending it only hides the resize control, and
        /// in both cases the multi-selection is emptied.
        /// </summary>
        private void pnlMap_Click(object sender, EventArgs e)
        {
            int LarghezzaIcona;
            int AltezzaIcona;
            int PosX;
            int PosY;
            try
            {
                if (Btn_Sel != "")
                {
                    PictureBox pb;
                    int IconaLibera;
                    int mapCorr;
                    string nomeIcona = "";

                    SelectedObj = "";
                    this.resizeControl1.Visible = false;
                    // Text boxes get a 240x125 box and other objects 60x60, each with its own
                    // vertical offset; e.g. mouse X 500 and pbMonitor offset 100 give PosX
                    // 500-100-5-240 = 155, and a non-numeric Btn_Sel makes Convert.ToByte throw
                    // into the catch below.
                    if (Convert.ToByte(Btn_Sel) == (byte)e_mappitipologia.MTYPE_TEXTBOX)
                    {
                        LarghezzaIcona = 240;
                        AltezzaIcona = 125;

                        PosX = (MousePosition.X - TrovaOffsetX(pbMonitor)) - 5 - LarghezzaIcona;
                        PosY = (MousePosition.Y - TrovaOffsetY(pbMonitor)) - 200 + AltezzaIcona;
                    }
                    else
                    {
                        LarghezzaIcona = 60;
                        AltezzaIcona = 60;

                        PosX = (MousePosition.X - TrovaOffsetX(pbMonitor)) - 5 - LarghezzaIcona;
                        PosY = (MousePosition.Y - TrovaOffsetY(pbMonitor)) - 105 + AltezzaIcona;
                    }
                    // A negative result means no free slot is left for the current map; that case
                    // is handled by the else branch, which shows a message.
                    IconaLibera = FindObjFree(_RamGlobale.tastiere[_Tastiera].MapObjectAlien, CurrentMaps);
                    mapCorr = CurrentMaps;

                    FormToStructMap(ref _RamGlobale.tastiere[_Tastiera].MapAlien[mapCorr], ref _RamGlobale.tastiere[_Tastiera].MapObjectAlien);

                    if (IconaLibera >= 0)
                    {
                        // The name is map, slot and type joined by '#', e.g. map 3, slot 7, type
                        // "5" gives "03#07#5"; it is used as both Tag and Name, so Controls.Find
                        // in the alignment handlers can locate the box by it.
                        nomeIcona = mapCorr.ToString("00") + "#" + IconaLibera.ToString("00") + "#" + Btn_Sel;

                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[IconaLibera].Presente = true;
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[IconaLibera].Type = Btn_Sel;
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[IconaLibera].IDMap = mapCorr;
						_RamGlobale.tastiere[_Tastiera].MapObjectAlien[IconaLibera].type_string = "";
						// New objects start with an empty type string and black text colour,
						// before inizializzaNewMapObj gets the slot by ref for its own defaults.
						_RamGlobale.tastiere[_Tastiera].MapObjectAlien[IconaLibera].color_type_string = (uint)st_color_codes.Col_black;

                        inizializzaNewMapObj(ref _RamGlobale.tastiere[_Tastiera].MapObjectAlien[IconaLibera], mapCorr);

                        pb = new PictureBox();
                        //posizionamento
                        pb.Width = LarghezzaIcona;
                        pb.Height = AltezzaIcona;
                        pb.Top = PosY;
                        pb.Left = PosX;
                        //ripristino dell'associazione immagine i.e.TrovaImmagineDefault
                        pb.SizeMode = PictureBoxSizeMode.StretchImage;

                        pb.Image = TrovaImmagineDefault(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[IconaLibera]);

                        pb.Tag = nomeIcona;
                        pb.Name = nomeIcona;
                        //aggancio agli eventi
                        pb.MouseEnter += new EventHandler(MostraToolTip);
                        pb.Cursor = Cursors.Hand;
                        pb.ContextMenuStrip = this.contextMenuStrip1;

                        // Only text boxes get MoveObj on click; every other type gets ResizeObj.
                        if (Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[IconaLibera].Type) != (byte)e_mappitipologia.MTYPE_TEXTBOX)
                        {
                            pb.Click += new EventHandler(ResizeObj);
                        }
                        else
                        {
                            pb.Click += new EventHandler(MoveObj);
                        }
                        pb.BringToFront();
                        pbMonitor.Controls.Add(pb);
                        // Dropping the local reference does not free the box, since
                        // pbMonitor.Controls still holds it.
                        pb = null;

                        Btn_Sel = "";

                        //refresh dell'albero della mappa corrente
                        if (treeMaps.Visible == true)
                        {
                            // The tree is rebuilt only while it is shown.
                            creaTree();
                        }
                    }
                    else
                    {
                        Btn_Sel = "";
                        // Btn_Sel is cleared here too, so a full slot table does not keep the
                        // placement mode armed; the message comes from the global string table.
                        MessageBox.Show(StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali));
                    }
                }
                else
                {
                    this.resizeControl1.Visible = false;
                }

                // An empty array makes the alignment handlers' loops run zero times until a new
                // multi-selection is built.
                ControlliSelezionati = new CtrSelezionati[0];

                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Moves every selected control so that its right edge lines up with that of the control
        /// named SelectedObj: Left = master.Left + master.Width - ctr.Width, e.g. master Left 100
        /// and Width 60 with a 40-wide control gives Left 120.
        /// </summary>
        private void tsAlignmentDX_Click(object sender, EventArgs e)
        {
            Control ctr = null;
            try
            {
                String spIndice = "";
                if (SelectedObj != "")
                {
                    spIndice = SelectedObj;
                    if (spIndice != "")
                    {
                        // Find returns an array, so when no control has the SelectedObj name,
                        // indexing [0] throws IndexOutOfRangeException, which the catch reports.
                        Control mstrCtr = pbMonitor.Controls.Find(spIndice, false)[0];
                        if (mstrCtr != null)
                        {
                            for (int i = 0; i < ControlliSelezionati.Length; i++)
                            {
                                if (ControlliSelezionati[i].Nome != null && ControlliSelezionati[i].Nome != "")
                                {
                                    foreach (Control ctrObj in pbMonitor.Controls.Find(ControlliSelezionati[i].Nome, false))
                                    {
                                        // A name only counts when its control kind matches the
                                        // entry's tag: a PictureBox for "OBJ", a Button for "LNK";
                                        // if several controls match, the last one found is used.
                                        if (ctrObj is PictureBox && ControlliSelezionati[i].Tipo == "OBJ" ||
                                            ctrObj is Button && ControlliSelezionati[i].Tipo == "LNK")
                                        {
                                            ctr = ctrObj;
                                        }
                                    }

                                    if (ctr != null)
                                    {
                                        ctr.Left = mstrCtr.Left + mstrCtr.Width - ctr.Width;
                                    }
                                }
                            }
                        }
                    }
                }
                pbMonitor.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same lookup as the right alignment, but lines up bottom edges: Top = master.Top +
        /// master.Height - ctr.Height, e.g. master Top 50 and Height 60 with a 30-high control
        /// gives Top 80.
        /// </summary>
        private void tsAlignmentBottom_Click(object sender, EventArgs e)
        {
            Control ctr = null;
            try
            {
                String spIndice = "";
                if (SelectedObj != "")
                {
                    spIndice = SelectedObj;
                    if (spIndice != "")
                    {
                        Control mstrCtr = pbMonitor.Controls.Find(spIndice, false)[0];

                        if (mstrCtr != null)
                        {
                            for (int i = 0; i < ControlliSelezionati.Length; i++)
                            {
                                if (ControlliSelezionati[i].Nome != null && ControlliSelezionati[i].Nome != "")
                                {
                                    foreach (Control ctrObj in pbMonitor.Controls.Find(ControlliSelezionati[i].Nome, false))
                                    {
                                        if (ctrObj is PictureBox && ControlliSelezionati[i].Tipo == "OBJ" ||
                                            ctrObj is Button && ControlliSelezionati[i].Tipo == "LNK")
                                        {
                                            ctr = ctrObj;
                                        }
                                    }

                                    if (ctr != null)
                                    {
                                        ctr.Top = mstrCtr.Top + mstrCtr.Height - ctr.Height;
                                    }
                                }
                            }
                        }
                    }
                }
                pbMonitor.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Packs each state of the object into a DIM_STATUS_STATO record, placed back to back in a
        /// DIM_STATUS_OBJ buffer, so state i starts at i * DIM_STATUS_STATO; stati.Length *
        /// DIM_STATUS_STATO must fit in DIM_STATUS_OBJ or CopyTo throws.
        /// </summary>
        byte[] ConvertiStatiPerOggetto(int indiceOggetto)
        {
            byte[] buff = null;
            byte[] stati = new byte[DIM_STATUS_OBJ];

            for (int i = 0; i < _RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOggetto].stati.Length; i++)
            {
                // A fresh zeroed buffer per state leaves unused bytes at zero, which the reader
                // strips with Replace("\0", "").
                buff = new byte[DIM_STATUS_STATO];

                // FileName goes at 0 and Stringa at DIM_NOME_IMG, each ASCII; text longer than the
                // room left before the end of the buffer makes CopyTo throw.
                Encoding.ASCII.GetBytes(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOggetto].stati[i].FileName).CopyTo(buff, 0);
                Encoding.ASCII.GetBytes(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOggetto].stati[i].Stringa).CopyTo(buff, DIM_NOME_IMG);

                // The six numeric fields sit at 80, 84, 88, 92, 96 and 100 in 4-byte steps in
                // BitConverter's machine byte order, matching the ToUInt32 reads in
                // ConvertiOggettoPerMappaDaArray.
                BitConverter.GetBytes(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOggetto].stati[i].img_type).CopyTo(buff, 80);
                BitConverter.GetBytes(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOggetto].stati[i].numeratore).CopyTo(buff, 84);
                BitConverter.GetBytes(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOggetto].stati[i].denominatore).CopyTo(buff, 88);
                BitConverter.GetBytes(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOggetto].stati[i].st_x).CopyTo(buff, 92);
                BitConverter.GetBytes(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOggetto].stati[i].st_y).CopyTo(buff, 96);
                BitConverter.GetBytes(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOggetto].stati[i].color_string).CopyTo(buff, 100);
                buff.CopyTo(stati, i * DIM_STATUS_STATO);
            }

            return stati;
        }

        /// <summary>
        /// Returns the block for the indiceOggetto-th object whose IDMap equals indiceMappa,
        /// counted in array order: if map 2's objects sit in slots 4, 9 and 15, indiceOggetto 1
        /// picks slot 9; with no such object the block stays all zero, which the reader treats as
        /// empty.
        /// </summary>
        byte[] ConvertiOggettoPerMappaSuArray(int indiceMappa, int indiceOggetto)
        {
            byte[] oggetto = new byte[DIM_OBJ_MAPPE];
            int indiceOgg = -1;
            int cnt = 0;
            uint temp = 0;

            // Slots cleared by PulisciStrutturaMappe have IDMap -1, so they match no real map
            // index.
            for (int i = 0; i < _RamGlobale.tastiere[_Tastiera].MapObjectAlien.Length; i++)
            {
                if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[i].IDMap == indiceMappa)
                {
                    if (indiceOggetto == cnt)
                    {
                        indiceOgg = i;
                        break;
                    }
                    cnt++;
                }
            }
            if (indiceOgg >= 0)
            {
                ConvertiStatiPerOggetto(indiceOgg).CopyTo(oggetto, 0);

				BitConverter.GetBytes(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].color_type_string).CopyTo(oggetto, DIM_STATUS_OBJ);
				// type_string is trimmed here, unlike the 4Me variant, so the blank test below and
				// the written text agree.
				Encoding.ASCII.GetBytes(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].type_string.Trim()).CopyTo(oggetto, OBJ_ADD_TYPE_STR);
				BitConverter.GetBytes(Convert.ToUInt32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].Type)).CopyTo(oggetto, OBJ_ADD_TYPE);
				BitConverter.GetBytes(Convert.ToUInt32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].PosX)).CopyTo(oggetto, OBJ_ADD_POSX);
				
                // Only Y depends on the device type: Shift_Y_S or Shift_Y_G is added, plus 22 more
                // when type_string is not blank; e.g. PosY 100, shift 20 and a label give 142, and
                // with SizeH 60 against a limit of 190, 202 >= 190 cuts SizeH to 48.
                switch (_RamGlobale.tastiere[_Tastiera].TipoTastiera)
                {
                    case (int)e_cfg_device_type.TYPE_TOUCH_SCREEN:
						if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].type_string.Trim() == "")
						{
							temp = Convert.ToUInt32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].PosY + Shift_Y_S);
						}
						else
						{
							temp = Convert.ToUInt32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].PosY + Shift_Y_S + 22);
						}

						if (((temp) + _RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].SizeH) >= Y_MAX_S)
						{
							// This shortens SizeH in the stored object itself, not just in the
							// output, so it stays shortened in the editor after export.
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].SizeH = Y_MAX_S - temp;
						}

						BitConverter.GetBytes(temp).CopyTo(oggetto, OBJ_ADD_POSY);
                    break;

                    case (int)e_cfg_device_type.TYPE_GRAPHICS_SCREEN:
						if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].type_string.Trim() == "")
						{ 
							temp = Convert.ToUInt32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].PosY + Shift_Y_G);
						}
						else
						{
							temp = Convert.ToUInt32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].PosY + Shift_Y_G + 22);
						}

						if (((temp) + _RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].SizeH) >= Y_MAX_G)
						{
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].SizeH = Y_MAX_G - temp;
						}

						BitConverter.GetBytes(temp).CopyTo(oggetto, OBJ_ADD_POSY);
                    // For any other device type no case runs and the POSY bytes stay zero.
                    break;
                }
                
                // The sizes are written after the switch so the clamped SizeH is the one written.
                BitConverter.GetBytes(Convert.ToUInt32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].SizeW)).CopyTo(oggetto, OBJ_ADD_SIZEW);
                BitConverter.GetBytes(Convert.ToUInt32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].SizeH)).CopyTo(oggetto, OBJ_ADD_SIZEH);

                BitConverter.GetBytes(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].Par.par_0).CopyTo(oggetto, OBJ_ADD_PAR_0);
                BitConverter.GetBytes(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].Par.par_1).CopyTo(oggetto, OBJ_ADD_PAR_1);
                BitConverter.GetBytes(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].Par.par_2).CopyTo(oggetto, OBJ_ADD_PAR_2);
                BitConverter.GetBytes(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].Par.par_3).CopyTo(oggetto, OBJ_ADD_PAR_3);
                BitConverter.GetBytes(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].Par.com).CopyTo(oggetto, OBJ_ADD_COM);
            }

            return oggetto;
        }

        /// <summary>
        /// Same lookup and layout as ConvertiOggettoPerMappaSuArray, but PosY, SizeH and
        /// type_string are written as stored, with no shift, clamp or trim, so
        /// ConvertiOggettoPerMappaDaArray restores the same values.
        /// </summary>
        byte[] ConvertiOggettoPerMappaSuArray4Me(int indiceMappa, int indiceOggetto)
        {
            byte[] oggetto = new byte[DIM_OBJ_MAPPE];
            int indiceOgg = -1;
            int cnt = 0;

            for (int i = 0; i < _RamGlobale.tastiere[_Tastiera].MapObjectAlien.Length; i++)
            {
                if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[i].IDMap == indiceMappa)
                {
                    if (indiceOggetto == cnt)
                    {
                        indiceOgg = i;
                        break;
                    }
                    cnt++;
                }
            }
            if (indiceOgg >= 0)
            {
                ConvertiStatiPerOggetto(indiceOgg).CopyTo(oggetto, 0);

				BitConverter.GetBytes(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].color_type_string).CopyTo(oggetto, DIM_STATUS_OBJ);
				Encoding.ASCII.GetBytes(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].type_string).CopyTo(oggetto, OBJ_ADD_TYPE_STR);
				BitConverter.GetBytes(Convert.ToUInt32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].Type)).CopyTo(oggetto, OBJ_ADD_TYPE);
                BitConverter.GetBytes(Convert.ToUInt32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].PosX)).CopyTo(oggetto, OBJ_ADD_POSX);
                BitConverter.GetBytes(Convert.ToUInt32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].PosY)).CopyTo(oggetto, OBJ_ADD_POSY);
                BitConverter.GetBytes(Convert.ToUInt32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].SizeW)).CopyTo(oggetto, OBJ_ADD_SIZEW);
                BitConverter.GetBytes(Convert.ToUInt32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].SizeH)).CopyTo(oggetto, OBJ_ADD_SIZEH);

                BitConverter.GetBytes(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].Par.par_0).CopyTo(oggetto, OBJ_ADD_PAR_0);
                BitConverter.GetBytes(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].Par.par_1).CopyTo(oggetto, OBJ_ADD_PAR_1);
                BitConverter.GetBytes(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].Par.par_2).CopyTo(oggetto, OBJ_ADD_PAR_2);
                BitConverter.GetBytes(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].Par.par_3).CopyTo(oggetto, OBJ_ADD_PAR_3);
                BitConverter.GetBytes(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].Par.com).CopyTo(oggetto, OBJ_ADD_COM);
            }

            return oggetto;
        }

        /// <summary>
        /// Returns the first slot with Presente false; when every slot is in use it returns 0, the
        /// same as when slot 0 is free.
        /// </summary>
        int TrovaImmaginePerMappa()
        {
            int indiceImmaginePresente = 0;
            for (int i = 0; i < _RamGlobale.tastiere[_Tastiera].MapObjectAlien.Length; i++)
            {
                if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[i].Presente == false)
                {
                    indiceImmaginePresente = i;
                    break;
                }
            }
            return indiceImmaginePresente;
        }

        /// <summary>
        /// Copies block _indiceOggetto (bytes from _indiceOggetto * DIM_OBJ_MAPPE) out of
        /// ArrayMappa; an all-zero block is skipped, and any other block fills the first free slot,
        /// so the slots must have been cleared beforehand.
        /// </summary>
        void ConvertiOggettoPerMappaDaArray(int indiceMappa, int _indiceOggetto, byte[] ArrayMappa)
        {
            byte[] oggetto = new byte[DIM_OBJ_MAPPE];
            bool imgPresente = false;
            int indiceOgg = TrovaImmaginePerMappa();

			for (int i = 0; i < DIM_OBJ_MAPPE; i++)
            {
                oggetto[i] = ArrayMappa[(_indiceOggetto * DIM_OBJ_MAPPE) + i];
                
				// One nonzero byte anywhere in the block, even only a colour value, is enough to
				// create an object.
				if (oggetto[i] != 0x00 && imgPresente == false)
                {
                    imgPresente = true;
                }
            }
            if (imgPresente == true)
            {
                for (int i = 0; i < _RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].stati.Length; i++)
                {
                    // Mirrors ConvertiStatiPerOggetto: both strings are read as DIM_NOME_IMG
                    // bytes, Stringa from offset DIM_NOME_IMG, and the numbers from 80 onward in
                    // 4-byte steps, inside each state's record.
                    _RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].stati[i].FileName = Encoding.ASCII.GetString(oggetto, DIM_STATUS_STATO * i, DIM_NOME_IMG).Replace("\0", "");
                    _RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].stati[i].Stringa = Encoding.ASCII.GetString(oggetto, DIM_STATUS_STATO * i + DIM_NOME_IMG, DIM_NOME_IMG).Replace("\0", "");

                    _RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].stati[i].img_type = BitConverter.ToUInt32(oggetto, (DIM_STATUS_STATO * i) + 80);
                    _RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].stati[i].numeratore = BitConverter.ToUInt32(oggetto, (DIM_STATUS_STATO * i) + 80 + 4);
                    _RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].stati[i].denominatore = BitConverter.ToUInt32(oggetto, (DIM_STATUS_STATO * i) + 80 + 8);
                    _RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].stati[i].st_x = BitConverter.ToUInt32(oggetto, (DIM_STATUS_STATO * i) + 80 + 12);
                    _RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].stati[i].st_y = BitConverter.ToUInt32(oggetto, (DIM_STATUS_STATO * i) + 80 + 16);
                    _RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].stati[i].color_string = BitConverter.ToUInt32(oggetto, (DIM_STATUS_STATO * i) + 80 + 20);
                }

                // Marking the slot present is what moves TrovaImmaginePerMappa on to the next free
                // slot on the following call.
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].Presente = true;
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].IDMap = indiceMappa;


				_RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].color_type_string = BitConverter.ToUInt32(oggetto, DIM_STATUS_OBJ);
				// The type string field is read as 16 bytes from OBJ_ADD_TYPE_STR.
				_RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].type_string = Encoding.ASCII.GetString(oggetto, OBJ_ADD_TYPE_STR, 16).Replace("\0", "");
				
                // Type is kept as the decimal text of the number, e.g. 5 becomes "5", the same
                // form pnlMap_Click stores from Btn_Sel and reads with Convert.ToByte.
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].Type = BitConverter.ToUInt32(oggetto, OBJ_ADD_TYPE).ToString();
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].PosX = BitConverter.ToUInt32(oggetto, OBJ_ADD_POSX);
                // PosY is taken as written, so only a block from the 4Me layout gives back the
                // editor coordinate; a block from the plain layout carries the device shift.
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].PosY = BitConverter.ToUInt32(oggetto, OBJ_ADD_POSY);
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].SizeW = BitConverter.ToUInt32(oggetto, OBJ_ADD_SIZEW);
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].SizeH = BitConverter.ToUInt32(oggetto, OBJ_ADD_SIZEH);
                
				_RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].Par.par_0 = BitConverter.ToUInt32(oggetto, OBJ_ADD_PAR_0);
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].Par.par_1 = BitConverter.ToUInt32(oggetto, OBJ_ADD_PAR_1);
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].Par.par_2 = BitConverter.ToUInt32(oggetto, OBJ_ADD_PAR_2);
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].Par.par_3 = BitConverter.ToUInt32(oggetto, OBJ_ADD_PAR_3);
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[indiceOgg].Par.com = BitConverter.ToUInt32(oggetto, OBJ_ADD_COM);
            }
        }

        /// <summary>
        /// Replaces the extension text anywhere in the name, in all-lowercase or all-uppercase form
        /// only: "casa.JPG" becomes "casa.bin", "casa.Jpg" is left unchanged, and "a.jpg.gif"
        /// becomes "a.bin.bin".
        /// </summary>
        string ConvertiNomeFileinBIN(string NomeFile)
        {
			NomeFile = NomeFile.Replace(".jpg", ".bin");
			NomeFile = NomeFile.Replace(".JPG", ".bin");
			NomeFile = NomeFile.Replace(".gif", ".bin");
			NomeFile = NomeFile.Replace(".GIF", ".bin");
			NomeFile = NomeFile.Replace(".bmp", ".bin");
			NomeFile = NomeFile.Replace(".BMP", ".bin");

			return NomeFile;
        }
        
        /// <summary>
        /// One map record is DIM_NOME_IMG bytes of file name followed by MAX_MAP_PER_OBJECTS_ALIEN
        /// object blocks; block k holds the map's k-th object, and blocks past the map's object
        /// count stay zero.
        /// </summary>
        byte[] ConvertiMappaInArray(int IndiceMappa)
        {
            byte[] buff = new byte[DIM_NOME_IMG + (MAX_MAP_PER_OBJECTS_ALIEN * DIM_OBJ_MAPPE)];

            Encoding.ASCII.GetBytes(ConvertiNomeFileinBIN(_RamGlobale.tastiere[_Tastiera].MapAlien[IndiceMappa].FileName)).CopyTo(buff, 0);

            for (int k = 0; k < MAX_MAP_PER_OBJECTS_ALIEN; k++)
            {
                // Each call scans the whole object array again to find object k.
                ConvertiOggettoPerMappaSuArray(IndiceMappa, k).CopyTo(buff, DIM_NOME_IMG + (k * DIM_OBJ_MAPPE));
            }

            return buff;
        }

        /// <summary>
        /// Same record as ConvertiMappaInArray, but the file name keeps its image extension.
        /// </summary>
        byte[] ConvertiMappaInArray4Me(int IndiceMappa)
        {
            byte[] buff = new byte[DIM_NOME_IMG + (MAX_MAP_PER_OBJECTS_ALIEN * DIM_OBJ_MAPPE)];

            Encoding.ASCII.GetBytes(_RamGlobale.tastiere[_Tastiera].MapAlien[IndiceMappa].FileName).CopyTo(buff, 0);

            for (int k = 0; k < MAX_MAP_PER_OBJECTS_ALIEN; k++)
            {
                ConvertiOggettoPerMappaSuArray4Me(IndiceMappa, k).CopyTo(buff, DIM_NOME_IMG + (k * DIM_OBJ_MAPPE));
            }

            return buff;
        }

        /// <summary>
        /// Map IndiceMappa starts at HEAD_LEN + IndiceMappa * (DIM_NOME_IMG +
        /// MAX_MAP_PER_OBJECTS_ALIEN * DIM_OBJ_MAPPE); this matches where GeneralFileMaps4Me wrote
        /// it only while SINGLE_MAP_LEN equals that record size.
        /// </summary>
        void ConvertiArrayInMappa(int IndiceMappa, byte[] ArrayMappe)
        {
            byte[] buff = new byte[DIM_NOME_IMG + (MAX_MAP_PER_OBJECTS_ALIEN * DIM_OBJ_MAPPE)];
            byte[] arrayDellaMappa = new byte[MAX_MAP_PER_OBJECTS_ALIEN * DIM_OBJ_MAPPE];
            for (int i = 0; i < (DIM_NOME_IMG + (MAX_MAP_PER_OBJECTS_ALIEN * DIM_OBJ_MAPPE)); i++)
            {
                // The whole record is copied, but only its first DIM_NOME_IMG bytes, the file
                // name, are read from buff.
                buff[i] = ArrayMappe[HEAD_LEN + ((IndiceMappa * (DIM_NOME_IMG + (MAX_MAP_PER_OBJECTS_ALIEN * DIM_OBJ_MAPPE))) + i)];
            }
            for (int i = 0; i < (MAX_MAP_PER_OBJECTS_ALIEN * DIM_OBJ_MAPPE); i++)
            {
                arrayDellaMappa[i] = ArrayMappe[HEAD_LEN + ((IndiceMappa * (DIM_NOME_IMG + (MAX_MAP_PER_OBJECTS_ALIEN * DIM_OBJ_MAPPE))) + DIM_NOME_IMG + i)];
            }

            _RamGlobale.tastiere[_Tastiera].MapAlien[IndiceMappa].FileName = Encoding.ASCII.GetString(buff, 0, DIM_NOME_IMG).Replace("\0", "");
            // Img gets the same text as FileName.
            _RamGlobale.tastiere[_Tastiera].MapAlien[IndiceMappa].Img = Encoding.ASCII.GetString(buff, 0, DIM_NOME_IMG).Replace("\0", "");
            _RamGlobale.tastiere[_Tastiera].MapAlien[IndiceMappa].IDMap = IndiceMappa;
            // A map counts as present only when its name is not blank after trimming.
            if (_RamGlobale.tastiere[_Tastiera].MapAlien[IndiceMappa].FileName.Trim() != "")
            {
                _RamGlobale.tastiere[_Tastiera].MapAlien[IndiceMappa].Presente = true;
            }
            else
            {
                _RamGlobale.tastiere[_Tastiera].MapAlien[IndiceMappa].Presente = false;
            }

            // Blocks are decoded in order and each non-empty one takes the next free slot, so
            // objects keep their order within the map.
            for (int l = 0; l < MAX_MAP_PER_OBJECTS_ALIEN; l++)
            {
                ConvertiOggettoPerMappaDaArray(IndiceMappa, l, arrayDellaMappa);
            }
        }

        // metodo per la generazione del file delle mappe da utilizzare per scaricare sulla centrale
        bool GeneralFileMaps(ref byte[] MapsBin)
        {
            //Alloca (mappe * N oggetti) x POS + NOME per tab ogg + NOMEFILE
            MapsBin = new byte[MAX_BUFF_LEN_FILEMAPS];
            // The header is type letter, version and brand joined by " - ", e.g. "S - database
            // mappe ver. 1.00 - B -", so splitting on '-' leaves the brand in element 2, which
            // _AcquisisciFileMaps checks.
            string head = "";
            string brand = "";
            string TypeTablet = "";
            string mapfilever = "";

                mapfilever = "1.00";

		        // Any brand value other than 1 or 2 leaves the brand field empty.
		        if (MyPers.Brand == 1)
            {
                brand = "INIM";
            }
		        else if (MyPers.Brand == 2)
            {
                brand = "BRIROLIX";
            }

		        // Every device type other than touch screen is marked "G".
		        if (_RamGlobale.tastiere[_Tastiera].TipoTastiera == (int)e_cfg_device_type.TYPE_TOUCH_SCREEN)
            {
                TypeTablet = "S";
            } 
            else
            {
                TypeTablet = "G";
            }

            head = TypeTablet + " - database mappe ver. " + mapfilever + " - " + brand + " -";
            
            // The header must be shorter than HEAD_LEN, since map 0 is copied starting at
            // HEAD_LEN.
            Encoding.ASCII.GetBytes(head).CopyTo(MapsBin, 0);

            for (int k = 0; k < _RamGlobale.tastiere[_Tastiera].MapAlien.Length; k++)
            {
                // Map k goes at HEAD_LEN + k * SINGLE_MAP_LEN, and all maps must fit in
                // MAX_BUFF_LEN_FILEMAPS or CopyTo throws; the method returns true on every path
                // that does not throw.
                ConvertiMappaInArray(k).CopyTo(MapsBin, HEAD_LEN + (k * SINGLE_MAP_LEN));
            }
            return true;
        }

        // metodo per la generazione del file delle mappe da utilizzare per un backup di tutte le impostazioni nel programmatore
        bool GeneralFileMaps4Me(ref byte[] MapsBin4Me)
        {
            //Alloca (mappe * N oggetti) x POS + NOME per tab ogg + NOMEFILE
            MapsBin4Me = new byte[MAX_BUFF_LEN_FILEMAPS];
            string head = "";
            string brand = "";
            string TypeTablet = "";
            string mapfilever = "";

            mapfilever = "1.00";

            if (MyPers.Brand == 1)
            {
                brand = "INIM";
            }
            else if (MyPers.Brand == 2)
            {
                brand = "BRIROLIX";
            }

		        if (_RamGlobale.tastiere[_Tastiera].TipoTastiera == (int)e_cfg_device_type.TYPE_TOUCH_SCREEN)
            {
                TypeTablet = "S";
            } 
            else
            {
                TypeTablet = "G";
            }

            head = TypeTablet + " - database mappe ver. " + mapfilever + " - " + brand + " -";
            
            Encoding.ASCII.GetBytes(head).CopyTo(MapsBin4Me, 0);

            for (int k = 0; k < _RamGlobale.tastiere[_Tastiera].MapAlien.Length; k++)
            {
                // Only this call differs from GeneralFileMaps: it uses the 4Me records, which
                // _AcquisisciFileMaps can read back.
                ConvertiMappaInArray4Me(k).CopyTo(MapsBin4Me, HEAD_LEN + (k * SINGLE_MAP_LEN));
            }
            return true;
        }

        /// <summary>
        /// Replaces both arrays with new ones of fixed size and marks each slot absent with IDMap
        /// -1; new elements start at default values, so fields not set here, such as par_2, par_3,
        /// st_x and st_y, are zero, while par_0 is set to uint.MaxValue.
        /// </summary>
        void PulisciStrutturaMappe(ref t_prg_tastiere tast)
        {
            tast.MapAlien = new t_maps_ALIEN[MAX_MAPS_ALIEN];
            for (int i = 0; i < MAX_MAPS_ALIEN; i++)
            {
                tast.MapAlien[i].Presente = false;
                tast.MapAlien[i].IDSoluzione = -1;
                tast.MapAlien[i].Img = "";
                tast.MapAlien[i].IDMap = -1;
                tast.MapAlien[i].File = null;
                tast.MapAlien[i].FileName = "";
            }

            tast.MapObjectAlien = new t_mapobject_ALIEN[MAX_MAP_OBJECTS_ALIEN];
            for (int i = 0; i < MAX_MAP_OBJECTS_ALIEN; i++)
            {
                tast.MapObjectAlien[i].Presente = false;
                tast.MapObjectAlien[i].IDSoluzione = -1;
                tast.MapObjectAlien[i].IDMap = -1;
                tast.MapObjectAlien[i].Type = "";
                tast.MapObjectAlien[i].Panel = -1;
                tast.MapObjectAlien[i].Link = -1;
                tast.MapObjectAlien[i].PosX = 0;
                tast.MapObjectAlien[i].PosY = 0;
                tast.MapObjectAlien[i].SizeH = 0;
                tast.MapObjectAlien[i].SizeW = 0;
				tast.MapObjectAlien[i].type_string = "";
				tast.MapObjectAlien[i].color_type_string = 0;
				tast.MapObjectAlien[i].Par.par_0 = uint.MaxValue;
                tast.MapObjectAlien[i].Par.par_1 = 0;
                tast.MapObjectAlien[i].Par.com = 0;
                // Each object gets its own state array, so slots never share one.
                tast.MapObjectAlien[i].stati = new t_stati[MAX_MAP_OBJECTS_ALIEN_STATUS];
                for (byte j = 0; j < tast.MapObjectAlien[i].stati.Length; j++)
                {
                    tast.MapObjectAlien[i].stati[j].File = null;
                    tast.MapObjectAlien[i].stati[j].FileName = "";
                    tast.MapObjectAlien[i].stati[j].Stringa = "";
                    tast.MapObjectAlien[i].stati[j].img_type = 0;
                    tast.MapObjectAlien[i].stati[j].numeratore = 0;
                    tast.MapObjectAlien[i].stati[j].denominatore = 0;
                    tast.MapObjectAlien[i].stati[j].color_string = 0;
                }
            }
        }
        /// <summary>
        /// Loads maps4Me.bin from Path_Save_Info into the maps and objects of keyboard _Tastiera;
        /// it returns false when the folder is missing, the brand does not match, or anything
        /// throws, such as a missing file or a header without two dashes.
        /// </summary>
        bool _AcquisisciFileMaps()
        {
            string brand = "";
            bool ContinuaElaborazione = false;
            byte[] dati = new byte[MAX_BUFF_LEN_FILEMAPS];
            try
            {
                //CARICARE ARRAY DELLE MAPPE NELLA STRUTTURA

                if (System.IO.Directory.Exists(Path_Save_Info) == true)
                {
                    using (var rdr = System.IO.File.OpenRead(Path_Save_Info + "\\maps4Me.bin"))
                    {
                        // A file longer than MAX_BUFF_LEN_FILEMAPS is read only up to that length;
                        // bytes not filled stay zero and decode as empty maps and objects.
                        rdr.Read(dati, 0, dati.Length);
                    }

                    //CONTROLLO INTESTAZIONE DEL FILE
                    string head = Encoding.ASCII.GetString(dati, 0, DIM_NOME_IMG + 88).Replace("\0", "");

                    if (MyPers.Brand == 1)
                    {
                        brand = "INIM";
                    }
		                else if (MyPers.Brand == 2)
                    {
                        brand = "BRIROLIX";
                    }

		                // Element 2 of the header split on '-' is the brand, e.g. " B " in "S -
		                // database mappe ver. 1.00 - B -"; an empty brand on both sides also
		                // matches.
		                if (head.Split(new char[] { '-' })[2].Trim() == brand)
                    {
					    // Clearing happens only after the brand matches, so a rejected file leaves
					    // the current maps untouched; an exception during the rebuild still leaves
					    // them half filled.
					    PulisciStrutturaMappe(ref _RamGlobale.tastiere[_Tastiera]);
                        for (int k = 0; k < _RamGlobale.tastiere[_Tastiera].MapAlien.Length; k++)
                        {
                            // After the clear, MapAlien has MAX_MAPS_ALIEN entries, so this many
                            // map records are decoded from the buffer.
                            ConvertiArrayInMappa(k, dati);
                        }
                        ContinuaElaborazione = true;
                    }
                    else
                    {
                        ContinuaElaborazione = false;
                    }
                }
            }
            catch
            {
                ContinuaElaborazione = false;
            }
            return ContinuaElaborazione;
            
        }
    }
}
