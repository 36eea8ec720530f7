/*
 * Handles the editing events of the map setup control for the keyboard at _Tastiera. These events
 * add, delete and switch maps in _RamGlobale.tastiere[_Tastiera].MapAlien, open object properties,
 * and select, align and size object PictureBoxes on pbMonitor. CurrentMaps holds the map shown on
 * the canvas (-1 when none). Most handlers first call FormToStruct or FormToStructMapObj, so
 * on-screen edits are written back into the shared structures before CurrentMaps changes or the
 * view is rebuilt. Object PictureBoxes and tree nodes carry a Tag of the form map#object#type, and
 * handlers split it to get array indexes; type 99 marks a map node. A drag on the map panel fills
 * ControlliSelezionati, and the alignment buttons then match those controls to SelectedObj, the
 * control last bound to resizeControl1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.IO;
using myLib;

namespace Centrale6
{
    public partial class ucConfMaps_ALIEN : UserControl
    {
        /// <summary>
        /// Reports whether CurrentMaps is the last present map. With a current map it scans for the
        /// first slot whose Presente is false and answers whether CurrentMaps is the slot just
        /// before it. For example, with slots 0-2 present and slot 3 free, CurrentMaps 2 gives true
        /// and CurrentMaps 1 gives false. If every slot is present, the loop finds no gap and only
        /// slot MAX_MAPS_ALIEN-1 counts as last. With no current map (-1), only the final
        /// comparison decides.
        /// </summary>
        public bool IsLast()
        {
            
            if (CurrentMaps >= 0)
            {
                for (int i = 0; i < general.MAX_MAPS_ALIEN; i++)
                {
                     // The first free slot ends the scan either way, so slots after a gap are
                     // never looked at.
                     if (!_RamGlobale.tastiere[_Tastiera].MapAlien[i].Presente)
                    {
                        if (CurrentMaps == (i - 1))
                            return true;
                        else
                            return false;
                    }
                }
            }

            if (CurrentMaps == general.MAX_MAPS_ALIEN-1) 
                return true;
            
            
            return false;
        }

        /// <summary>
        /// Writes form edits back into the map structures. With a current map, only that map is
        /// saved, and only if it is present. With CurrentMaps below zero, every present map is
        /// passed to FormToStructMap, always with the same MapObjectAlien array.
        /// </summary>
        public void FormToStructAll()
        {
            if (CurrentMaps >= 0)
            {
                if (_RamGlobale.tastiere[_Tastiera].MapAlien[CurrentMaps].Presente)
                {
                    FormToStructMap(ref _RamGlobale.tastiere[_Tastiera].MapAlien[CurrentMaps], ref _RamGlobale.tastiere[_Tastiera].MapObjectAlien);
                }
            }
            else
            {
                for (int i = 0; i < general.MAX_MAPS_ALIEN; i++)
                {
                    if (_RamGlobale.tastiere[_Tastiera].MapAlien[i].Presente)
                    {
                        FormToStructMap(ref _RamGlobale.tastiere[_Tastiera].MapAlien[i], ref _RamGlobale.tastiere[_Tastiera].MapObjectAlien);
                    }
                }
    
            }

        }
        /// <summary>
        /// Saves only the current map. Callers run it before changing CurrentMaps so the edits land
        /// on the map that was on screen. Any exception while saving is swallowed and CurrentMaps
        /// is reset to 0.
        /// </summary>
        public void FormToStruct()
        {

            try
            {
               

                if (CurrentMaps >= 0)
                {
                    if (_RamGlobale.tastiere[_Tastiera].MapAlien[CurrentMaps].Presente)
                    {
                        FormToStructMap(ref _RamGlobale.tastiere[_Tastiera].MapAlien[CurrentMaps], ref _RamGlobale.tastiere[_Tastiera].MapObjectAlien);
                    }
                }
            }
            catch
            {

                CurrentMaps = 0;
            }
        }


        /// <summary>
        /// Returns the picture stored in the last state (NUM_STATI - 1) of a map object, decoded
        /// from bytes by general.byteArrayToImage, or null when that state has no file. Decoding
        /// errors are not caught here.
        /// </summary>
        private Image TrovaImmaginePerMappa(general.t_mapobject_ALIEN mapobject)
        {
            Image imgperscreen = null;

            if (mapobject.stati[NUM_STATI - 1].File != null)
            {
                imgperscreen = general.byteArrayToImage(mapobject.stati[NUM_STATI - 1].File);
            }

            return imgperscreen;
        }

        /// <summary>
        /// Opens the property dialog for the object whose PictureBox was right-clicked.
        /// contextMenuStrip1.Tag holds that box's Tag, so comparing the two picks the box. The
        /// box's on-screen state is saved into the object first, so the dialog starts from it.
        /// </summary>
        private void tsProperty_Click(object sender, EventArgs e)
        {
            if (pbMonitor.Controls.Count > 0)
            {
                for (int i = 0; i < pbMonitor.Controls.Count; i++)
                {
                    Control ctr = pbMonitor.Controls[i];
                    // Matching is by exact Tag text, and an empty context-menu Tag matches
                    // nothing.
                    if (ctr is PictureBox && contextMenuStrip1.Tag.ToString() != "" && contextMenuStrip1.Tag.ToString() == ctr.Tag.ToString())
                    {

                        // The Tag is map#object#type: part 0 is the map and part 1 the object's
                        // slot in MapObjectAlien.
                        string[] t = contextMenuStrip1.Tag.ToString().Split('#');
                        int IndexObject = Convert.ToInt32(t[1]);
                        int IndexMap = Convert.ToInt32(t[0]);

                        FormToStructMapObj(ref _RamGlobale.tastiere[_Tastiera].MapObjectAlien[IndexObject], (PictureBox)ctr);
                        resizeControl1.Visible = false;
                        frmPropertyObject_ALIEN frmobj = new frmPropertyObject_ALIEN(ref _RamGlobale, _DatiGlobali, _Tastiera, IndexObject, _Cliente, TrovaDescrizioneOggetto(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[IndexObject].Type));
                        // On Cancel the box keeps its old image and state, and the tree is not
                        // rebuilt.
                        if (frmobj.ShowDialog() == DialogResult.Cancel)
                            return;
                        PictureBox NewCtr = (PictureBox)ctr;
                        // After OK the default image is reloaded and the edited struct applied
                        // back to the box, and the tree, if shown, is rebuilt to reflect the
                        // edited object.
                        NewCtr.Image = TrovaImmagineDefault(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[IndexObject]);
                        StructMapObjectToForm(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[IndexObject], ref NewCtr);
                        
                        if (treeMaps.Visible)
                            creaTree();
                        return;
                    }

                }
            }

        }

        

        /// <summary>
        /// Switches the canvas to the free map slot returned by FindMapFree, or shows a message
        /// when it returns a negative index.
        /// </summary>
        private void tsNewMap_Click(object sender, EventArgs e)
        {



            int iCurrentMaps = FindMapFree(_RamGlobale.tastiere[_Tastiera].MapAlien);

            if (iCurrentMaps>=0)
            {
              
                    // Saves the map being left before CurrentMaps is overwritten; calling it
                    // afterwards would write the current form into the new slot.
                    FormToStruct();
                    toolStrip2.Enabled = true;
                    CurrentMaps = iCurrentMaps;
                    tsImage.Enabled = true;
                    // A slot not yet present becomes an empty map. The canvas is cleared, the
                    // placeholder image is loaded, and the slot is marked present with IDMap equal
                    // to its index. The group title shows the 1-based number, so slot 0 shows 1.
                    if (!_RamGlobale.tastiere[_Tastiera].MapAlien[CurrentMaps].Presente)
                    {
                        pbMonitor.Controls.Clear();
                        CaricaImmagineSuPB(pcbNoImage.Image, true);
                        _RamGlobale.tastiere[_Tastiera].MapAlien[CurrentMaps].Presente = true;
                        _RamGlobale.tastiere[_Tastiera].MapAlien[CurrentMaps].IDMap = CurrentMaps;
                        grbInfoMap.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 112, true) + (CurrentMaps + 1).ToString();
                        txtImgMap.Text = "";
                        txtImgMap.Tag = "";
                        grbInfoMap.Visible = true;
                        // Controls.Clear above also removed resizeControl1 from the canvas, so it
                        // is added back.
                        pbMonitor.Controls.Add(resizeControl1);
                    }
                    else
                    {
                        // A slot already present is loaded as stored.
                        StructMapToForm(_RamGlobale.tastiere[_Tastiera].MapAlien[CurrentMaps], _RamGlobale.tastiere[_Tastiera].MapObjectAlien);
                    }
                    if (treeMaps.Visible)
                        creaTree();

            }
            else
            {
                System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 142, true));
            }
        }
        /// <summary>
        /// Puts the first-state image of a map object into Mypb. If the object has bytes that
        /// cannot be decoded, the placeholder from pcbNoImage is used. If it has no bytes, the
        /// box's image is left unchanged.
        /// </summary>
        public void impostaImgAltriTipi(string Tipo,ref PictureBox Mypb, general.t_mapobject_ALIEN MapObject)
        {

            if (MapObject.stati[0].File != null)
            {
                Image imgperscreen = null;
                try
                {
                    imgperscreen = general.byteArrayToImage(MapObject.stati[0].File);
                }
                catch (Exception) { }
                if (imgperscreen != null)
                {
                    Mypb.Image = imgperscreen;
                }
                else
                    Mypb.Image = pcbNoImage.Image;
            }


        }

        /// <summary>
        /// Jumps from a right-clicked object to the map it points to. The object and the current
        /// map are saved first. When the object's Link differs from CurrentMaps, the target index
        /// is read from Par.par_0, with -1 falling back to map 0. Any exception, such as a Tag with
        /// too few parts, is silently swallowed.
        /// </summary>
        private void tsVaiAMappa_Click(object sender, EventArgs e)
        {
            try
            {
                if (pbMonitor.Controls.Count > 0)
                {
                    foreach (Control ctr in pbMonitor.Controls)
                    {
                        if (ctr is PictureBox && contextMenuStrip1.Tag.ToString() != "" && contextMenuStrip1.Tag.ToString() == ctr.Tag.ToString())
                        {
                            // RemoveEmptyEntries drops empty parts, so a Tag like "2##5" yields
                            // only two entries.
                            string[] indexs = contextMenuStrip1.Tag.ToString().Split(new char[]    { Convert.ToChar("#") }, StringSplitOptions.RemoveEmptyEntries);

                            int IndexObject = Convert.ToInt32(indexs[1]);
                            int Indexmaps = Convert.ToInt32(indexs[0]);

                            FormToStructMapObj(ref _RamGlobale.tastiere[_Tastiera].MapObjectAlien[IndexObject], (PictureBox)ctr);
                            FormToStruct();
                            if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[IndexObject].Link != CurrentMaps)
                            {
                                CurrentMaps = Convert.ToInt32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[IndexObject].Par.par_0);
                                if (CurrentMaps == -1)
                                    CurrentMaps = 0;

                                // A target map that is not present leaves the canvas as it was,
                                // though CurrentMaps has already moved.
                                if (_RamGlobale.tastiere[_Tastiera].MapAlien[CurrentMaps].Presente)
                                {
                                    StructMapToForm(_RamGlobale.tastiere[_Tastiera].MapAlien[CurrentMaps], _RamGlobale.tastiere[_Tastiera].MapObjectAlien);
                                    if (CurrentMaps >= 0)
                                    {
                                        // Map nodes in the tree are tagged with the two-digit map
                                        // index, -1 as object and 99 as type, so map 3 is
                                        // "03#-1#99". Setting SelectedNode raises
                                        // treeMaps_AfterSelect, keeping the tree in step with the
                                        // canvas.
                                        foreach (TreeNode node in treeMaps.Nodes)
                                            if (node.Tag.ToString() == CurrentMaps.ToString("00") + "#-1#99")
                                            {
                                                treeMaps.SelectedNode = node;
                                                break;
                                            }
                                    }
                                }
                            }
                            // Stops after the first box whose Tag matched.
                            return;
                        }

                    }
                }
            }
            catch
            {

            }
        }
   
        /// <summary>
        /// Shows the map of the selected tree node and highlights its object. The current map is
        /// saved first. Then the object highlighted before, remembered in CurrentNode, is
        /// un-highlighted unless that tag was a map node (type 99).
        /// </summary>
        private void treeMaps_AfterSelect(object sender, TreeViewEventArgs e)
        {
            FormToStruct();

            TreeNode n = e.Node;
            char[] splitter = new char[] { Convert.ToChar("#") };
            int IndexObject = 0;
            int IndexMap = 0;
            if (CurrentNode != "")
            {
                string[] oldi = CurrentNode.Split(splitter, StringSplitOptions.RemoveEmptyEntries);
                IndexObject = Convert.ToInt32(oldi[1]);
                IndexMap = Convert.ToInt32(oldi[0]);
                if (Convert.ToInt32(oldi[2]) != 99)
                    trovaMapObgect(IndexMap, IndexObject, false);

            }
            // The new node's tag gives map, object and type; a map index of -1 is shown as map 0.
            string[] i = n.Tag.ToString().Split(splitter, StringSplitOptions.RemoveEmptyEntries);
            IndexObject = Convert.ToInt32(i[1]);
            IndexMap = Convert.ToInt32(i[0]);
            int tipomaporobject = Convert.ToInt32(i[2]);
            CurrentMaps = IndexMap;
            if (CurrentMaps == -1)
                CurrentMaps = 0;
            // The map is loaded only if present; otherwise the canvas keeps what it already shows.
            if (_RamGlobale.tastiere[_Tastiera].MapAlien[CurrentMaps].Presente)
            {
                StructMapToForm(_RamGlobale.tastiere[_Tastiera].MapAlien[CurrentMaps], _RamGlobale.tastiere[_Tastiera].MapObjectAlien);
            }
            // Only object nodes are stored in CurrentNode, so after a map node is picked
            // CurrentNode still names the last object node chosen.
            if (tipomaporobject != 99)
            {
                CurrentNode = n.Tag.ToString();
                trovaMapObgect(IndexMap, IndexObject, true);
            }
        }
        /// <summary>
        /// Finds the PictureBox on pbMonitor whose Tag has the given map and object indexes. It
        /// highlights that box in blue with a border, or removes the highlight when select is
        /// false. Only the first match is changed, and nothing changes if none matches. Each
        /// PictureBox on the canvas needs a Tag with at least two #-separated parts for the parsing
        /// to succeed.
        /// </summary>
        private void trovaMapObgect(int indexMap, int index, bool select)
        {
            if (pbMonitor.Controls.Count > 0)
            {
                foreach (Control ctr in pbMonitor.Controls)
                {
                    if (ctr is PictureBox)
                    {
                        char[] splitter = new char[] { Convert.ToChar("#") };
                        string[] i = ctr.Tag.ToString().Split(splitter, StringSplitOptions.RemoveEmptyEntries);
                        int IndexObject = Convert.ToInt32(i[1]);
                        int IndexMap = Convert.ToInt32(i[0]);
                        if (IndexObject == index && indexMap == IndexMap)
                        {
                            PictureBox pb = (PictureBox)ctr;

                            if (select)
                            {
                                pb.BackColor = Color.DodgerBlue;
                                pb.BorderStyle = BorderStyle.FixedSingle;
                            }
                            else
                            {
                                pb.BackColor = Color.Transparent;
                                pb.BorderStyle = BorderStyle.None;
                            }

                            break;
                        }

                    }

                }
            }
        }

        /// <summary>
        /// Deletes the current map, but only when IsLast reports it as the last present map;
        /// otherwise a message is shown. Because only the last map can go, the map shown next is
        /// CurrentMaps-1.
        /// </summary>
        private void txEliminaMenu_Click(object sender, EventArgs e)
        {
            if (CurrentMaps >= 0)
            {
                
              if (IsLast())
                {

                    // Clears the map's presence, image name, file name, solution id and file
                    // bytes.
                    _RamGlobale.tastiere[_Tastiera].MapAlien[CurrentMaps].Presente = false;
                    _RamGlobale.tastiere[_Tastiera].MapAlien[CurrentMaps].Img = "";                 
                    _RamGlobale.tastiere[_Tastiera].MapAlien[CurrentMaps].FileName = "";
                    _RamGlobale.tastiere[_Tastiera].MapAlien[CurrentMaps].IDSoluzione = -1;
                    _RamGlobale.tastiere[_Tastiera].MapAlien[CurrentMaps].FileName = "";
                    _RamGlobale.tastiere[_Tastiera].MapAlien[CurrentMaps].File = null;


                    // Releases every present object placed on this map; of its states, only state
                    // 0 has its file and name cleared.
                    for (int i = 0; i < general.MAX_MAP_OBJECTS_ALIEN; i++)
                        if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[i].Presente && _RamGlobale.tastiere[_Tastiera].MapObjectAlien[i].IDMap == CurrentMaps)
                        {
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[i].Presente = false;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[i].Type = "-1";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[i].IDMap = -1;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[i].stati[0].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[i].stati[0].FileName = "";


                        }

                    pbMonitor.Controls.Clear();
                    // Deleting map 0 leaves no maps, so the toolbar is disabled, CurrentMaps
                    // becomes -1 and the info box is hidden. Otherwise the previous map is loaded.
                    if (CurrentMaps == 0)
                    {
                        toolStrip2.Enabled = false;
                        CurrentMaps = -1;
                        pbMonitor.Image = null;

                        grbInfoMap.Visible = false;
                    }
                    else
                    {

                        CurrentMaps--;

                        StructMapToForm(_RamGlobale.tastiere[_Tastiera].MapAlien[CurrentMaps], _RamGlobale.tastiere[_Tastiera].MapObjectAlien);
                    }
                    // The tree is rebuilt and its last node selected, which raises
                    // treeMaps_AfterSelect and loads that node's map.
                    creaTree();
                    if (treeMaps.Nodes.Count > 0)
                        treeMaps.SelectedNode = treeMaps.Nodes[treeMaps.Nodes.Count - 1];
                    return;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 143, true));
                }


            }

        }


        /// <summary>
        /// Starts a rubber-band selection with the left button; any other button cancels dragging.
        /// startPoint is kept in screen coordinates because ControlPaint.DrawReversibleFrame draws
        /// in screen space.
        /// </summary>
        private void pnlMap_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isDrag = true;
            }
            else
            {
                isDrag = false;
            }
            Control c = (Control)sender;
            startPoint = c.PointToScreen(new Point(e.X, e.Y));
        }

        private void pnlMap_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (isDrag)
                {
                    // DrawReversibleFrame inverts pixels, so drawing the previous rectangle again
                    // erases it before the new one is drawn. Without this call, every mouse move
                    // would leave a frame behind.
                    ControlPaint.DrawReversibleFrame(theRectangle, this.BackColor, FrameStyle.Dashed);
                    Point endPoint = ((Control)sender).PointToScreen(new Point(e.X, e.Y));

                    // Width and height go negative when dragging left or up. For example, a start
                    // of (100,100) and mouse at (60,130) give width -40 and height 30;
                    // MyIntersectsWith handles this.
                    int theWidth = endPoint.X - startPoint.X;
                    int theHeight = endPoint.Y - startPoint.Y;
                    theRectangle = new Rectangle(startPoint.X, startPoint.Y, theWidth, theHeight);
                    ControlPaint.DrawReversibleFrame(theRectangle, this.BackColor, FrameStyle.Dashed);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Ends the rubber band and records which canvas controls it touched. ControlliSelezionati
        /// is recreated with one entry per control in pbMonitor, indexed in parallel. Positions not
        /// hit keep an empty Nome, which the alignment handlers skip.
        /// </summary>
        private void pnlMap_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                bool sel = false;
                int x = 0, y = 0, control_selezionati = 0;
                isDrag = false;
                // Erases the last frame drawn during MouseMove.
                ControlPaint.DrawReversibleFrame(theRectangle, this.BackColor, FrameStyle.Dashed);
                ControlliSelezionati = new CtrSelezionati[pbMonitor.Controls.Count];
                for (int i = 0; i < pbMonitor.Controls.Count; i++)
                {
                    // resizeControl1 is skipped, so its handles never join the selection.
                    if(!(pbMonitor.Controls[i] is Talmenex_ResizeControl.ResizeControl))
                    {
                    Rectangle controlRect = pbMonitor.Controls[i].RectangleToScreen(pbMonitor.Controls[i].ClientRectangle);
                    if (MyIntersectsWith(controlRect, theRectangle))
                    {
                        // Each hit control gets a dashed frame around it. The frame is placed from
                        // the canvas's summed parent offsets plus fixed adjustments and enlarged
                        // beyond the control's size.
                        x = pbMonitor.Controls[i].Location.X + TrovaOffsetX(pbMonitor) - 2;
                        y = pbMonitor.Controls[i].Location.Y + TrovaOffsetY(pbMonitor) + 27;
                        CtrlSel = new Rectangle(x, y, pbMonitor.Controls[i].Size.Width + 17, pbMonitor.Controls[i].Size.Height + 10);
                        ControlPaint.DrawReversibleFrame(CtrlSel, this.BackColor, FrameStyle.Dashed);
                        sel = true;

                            // Only PictureBoxes get Tipo "OBJ". Nome is the control's Tag, and the
                            // alignment handlers pass it to Controls.Find, which matches by
                            // control Name.
                            if (pbMonitor.Controls[i] is PictureBox)
                                 ControlliSelezionati[i].Tipo = "OBJ";


                        ControlliSelezionati[i].Nome = pbMonitor.Controls[i].Tag.ToString();
                        control_selezionati++;
                        }
                    }


                }
                // With nothing hit, Refresh repaints the control.
                if (!sel)
                    Refresh();
                theRectangle = new Rectangle(0, 0, 0, 0);
                // The alignment and sizing buttons are enabled only while at least one control is
                // selected.
                tsAlignmentSX.Enabled = control_selezionati > 0;
                tsAlignmentDX.Enabled = control_selezionati > 0;
                tsAlignmentUp.Enabled = control_selezionati > 0;
                tsAlignmentBottom.Enabled = control_selezionati > 0;
                tsResize.Enabled = control_selezionati > 0;
                ts4_3_1.Enabled = control_selezionati > 0;
                ts4_3_2.Enabled = control_selezionati > 0;
                ts4_3_3.Enabled = control_selezionati > 0;
                ts4_3_4.Enabled = control_selezionati > 0;
                tsSameH.Enabled = control_selezionati > 0;
                tsSameW.Enabled = control_selezionati > 0;

            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }

        }
        /// <summary>
        /// Tests a control's screen rectangle against the rubber band, first turning a band with
        /// negative width or height into the same area with positive size. For example, X 100, Y
        /// 100, width -40, height 30 becomes X 60, Y 100, width 40, height 30. A zero width with
        /// negative height, or the reverse, matches none of the three branches and is tested as an
        /// empty rectangle at the origin. The non-negative case tests the field theRectangle, which
        /// is what pnlMap_MouseUp passes in.
        /// </summary>
        bool MyIntersectsWith(Rectangle controlRect, Rectangle theRect)
        {
            if (theRect.Width < 0 || theRect.Height < 0)
            {
                Rectangle tmpRect = new Rectangle();

                if (theRect.Width < 0 && theRect.Height > 0)
                {
                    tmpRect.Width = theRect.Width * -1;
                    tmpRect.Height = theRect.Height;
                    tmpRect.X = theRect.X + theRect.Width;
                    tmpRect.Y = theRect.Y;
                }
                else if (theRect.Width > 0 && theRect.Height < 0)
                {
                    tmpRect.Width = theRect.Width;
                    tmpRect.Height = theRect.Height * -1;
                    tmpRect.X = theRect.X;
                    tmpRect.Y = theRect.Y + theRect.Height;
                }
                else if (theRect.Width < 0 && theRect.Height < 0)
                {
                    tmpRect.Width = theRect.Width * -1;
                    tmpRect.Height = theRect.Height * -1;
                    tmpRect.X = theRect.X + theRect.Width;
                    tmpRect.Y = theRect.Y + theRect.Height;
                }
                return (controlRect.IntersectsWith(tmpRect));
            }
            else
                return (controlRect.IntersectsWith(theRectangle));
        }
        /// <summary>
        /// Adds up the Left of a control and of each ancestor up to the top-level window. The loop
        /// has no exit test: it ends when Parent becomes null and reading its Left throws, which
        /// the empty catch absorbs.
        /// </summary>
        private int TrovaOffsetX(Control Obj)
        {
            Control myObj;
            int OffsetX = 0;
            myObj = Obj;
            OffsetX += Obj.Left;
            try
            {
                while (true)
                {
                    myObj = myObj.Parent;
                    OffsetX += myObj.Left;
                }
            }
            catch { }
            return OffsetX;

        }

        /// <summary>
        /// Same walk as TrovaOffsetX, adding up Top instead of Left.
        /// </summary>
        private int TrovaOffsetY(Control Obj)
        {
            Control myObj;
            int OffsetY = 0;

            myObj = Obj;
            OffsetY += Obj.Top;
            try
            {
                while (true)
                {
                    myObj = myObj.Parent;
                    OffsetY += myObj.Top;
                }
            }
            catch { }
            return OffsetY;
        }

        /// <summary>
        /// Moves the left edge of every selected control to match SelectedObj, the control last
        /// bound to resizeControl1. Find(...)[0] throws when no control has that name, and the
        /// catch shows the message, so SelCtr is never null past that line.
        /// </summary>
        private void tsAlignmentSX_Click(object sender, EventArgs e)
        {

            Control MainCtrl = null;
            
            try
            {
                string MainObj = "";
                if (SelectedObj != "")
                {
                    MainObj = SelectedObj;
                    if (MainObj != "")
                    {
                        Control SelCtr = pbMonitor.Controls.Find(MainObj, false)[0];

                        if (SelCtr != null)
                        {
                            for (int i = 0; i < ControlliSelezionati.Length; i++)
                            {
                                if (ControlliSelezionati[i].Nome != null && ControlliSelezionati[i].Nome != "")
                                {
                                    // For each selected name, the last match of the recorded kind
                                    // is used: a PictureBox for "OBJ" or a Button for "LNK".
                                    // MainCtrl is declared outside the loop, so an entry with no
                                    // match reuses the previous entry's control.
                                    foreach (Control doppione in pbMonitor.Controls.Find(ControlliSelezionati[i].Nome, false))
                                    {
                                        if ((doppione is PictureBox && ControlliSelezionati[i].Tipo == "OBJ") || (doppione is Button && ControlliSelezionati[i].Tipo == "LNK"))
                                        {

                                            MainCtrl = doppione;
                                        }

                                    }

                                    if (MainCtrl != null)
                                    {
                                        MainCtrl.Left = SelCtr.Left;
                                        
                                    }
                                }
                            }
                        }
                    }
                }
                // Repaints the canvas after the moves.
                pbMonitor.Refresh();
             

            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }


        }

        /// <summary>
        /// Same lookup as tsAlignmentSX_Click, but copies the reference control's Top to each
        /// selected control.
        /// </summary>
        private void tsAlignmentUp_Click(object sender, EventArgs e)
        {
            Control MainCtrl = null;
            try
            {
                string MainObj = "";
                if (SelectedObj != "")
                {
                    MainObj = SelectedObj;
                    if (MainObj != "")
                    {
                        Control SelCtr = pbMonitor.Controls.Find(MainObj, false)[0];

                        if (SelCtr != null)
                        {
                            for (int i = 0; i < ControlliSelezionati.Length; i++)
                            {
                                if (ControlliSelezionati[i].Nome != null && ControlliSelezionati[i].Nome != "")
                                {
                                    foreach (Control doppione in pbMonitor.Controls.Find(ControlliSelezionati[i].Nome, false))
                                    {
                                        if ((doppione is PictureBox && ControlliSelezionati[i].Tipo == "OBJ") || (doppione is Button && ControlliSelezionati[i].Tipo == "LNK"))
                                        {
                                            MainCtrl = doppione;
                                        }

                                    }
                                    if (MainCtrl != null)
                                        MainCtrl.Top = SelCtr.Top;

                                }

                            }

                        }


                    }

                }

                pbMonitor.Refresh();

            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }

        }
        /// <summary>
        /// Same lookup as tsAlignmentSX_Click, giving each selected control the reference control's
        /// width and height.
        /// </summary>
        private void tsResize_Click(object sender, EventArgs e)
        {
            Control MainCtrl = null;
            try
            {
                string MainObj = "";
                if (SelectedObj != "")
                {
                    MainObj = SelectedObj;
                    if (MainObj != "")
                    {
                        Control SelCtr = pbMonitor.Controls.Find(MainObj, false)[0];

                        if (SelCtr != null)
                        {
                            for (int i = 0; i < ControlliSelezionati.Length; i++)
                            {
                                if (ControlliSelezionati[i].Nome != null && ControlliSelezionati[i].Nome != "")
                                {
                                    foreach (Control doppione in pbMonitor.Controls.Find(ControlliSelezionati[i].Nome, false))
                                    {
                                        if ((doppione is PictureBox && ControlliSelezionati[i].Tipo == "OBJ") || (doppione is Button && ControlliSelezionati[i].Tipo == "LNK"))
                                        {
                                            MainCtrl = doppione;
                                          
                                        }

                                    }
                                    if (MainCtrl != null)
                                    {
                                        MainCtrl.Height = SelCtr.Height;
                                        MainCtrl.Width = SelCtr.Width;
                                    }

                                }
                            }
                        }


                    }
                }
                pbMonitor.Refresh();

            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }


        }
        /// <summary>
        /// Empties the selection list and disables every alignment and sizing button, the same
        /// state pnlMap_MouseUp leaves when nothing is hit.
        /// </summary>
        public void clearSelection()
        {
            ControlliSelezionati = new CtrSelezionati[0];
            tsAlignmentSX.Enabled = false;
            tsAlignmentDX.Enabled = false;
            tsAlignmentUp.Enabled = false;
            tsAlignmentBottom.Enabled = false;
            tsResize.Enabled = false;
            ts4_3_1.Enabled = false;
            ts4_3_2.Enabled = false;
            ts4_3_3.Enabled = false;
            ts4_3_4.Enabled = false;
            tsSameH.Enabled = false;
            tsSameW.Enabled = false;
        }

        /// <summary>
        /// Reads the sender button's Tag, so it can serve all four quadrant buttons. It takes only
        /// the first selected PictureBox, searching the whole control tree by name, and sizes it to
        /// MAX_FILE_NAME_LENGHT by 180. The Tag then places it in a two-by-two grid: 4_3_1 at
        /// (0,0), 4_3_2 at Left MAX_FILE_NAME_LENGHT, 4_3_3 at Top 180, and 4_3_4 at both. An
        /// unknown Tag leaves the box resized but not moved.
        /// </summary>
        private void ts4_3_1_Click(object sender, EventArgs e)
        {
            int MaxW = MAX_FILE_NAME_LENGHT;
            int MaxH = 180;
            
            ToolStripButton tsbtn = (ToolStripButton)sender;
            PictureBox ctrl_pb = null;
            for (int i = 0; i < ControlliSelezionati.Length; i++)
            {
                if (ControlliSelezionati[i].Nome != null && ControlliSelezionati[i].Nome != "")
                {
                    if (this.Controls.Find(ControlliSelezionati[i].Nome, true)[0] is PictureBox)
                    {
                        ctrl_pb = (PictureBox)this.Controls.Find(ControlliSelezionati[i].Nome, true)[0];
                       
                        ctrl_pb.Width = MaxW;
                        ctrl_pb.Height = MaxH;
                        break;
                    }
                }
            }
            if (ctrl_pb != null)
            {
                switch (tsbtn.Tag.ToString())
                {
                    case "4_3_1":
                        {
                            ctrl_pb.Top = 0;
                            ctrl_pb.Left = 0;
                            break;
                        }
                    case "4_3_2":
                        {
                            ctrl_pb.Top = 0;
                            ctrl_pb.Left =MAX_FILE_NAME_LENGHT;
                            break;
                        }
                    case "4_3_3":
                        {
                            ctrl_pb.Top = 180;
                            ctrl_pb.Left = 0;
                            break;
                        }
                    case "4_3_4":
                        {
                            ctrl_pb.Top = 180;
                            ctrl_pb.Left = MAX_FILE_NAME_LENGHT;
                            break;
                        }
                    default:
                        {
                            break;
                        }

                }
            }

            // The selection is cleared afterwards whether or not a box was found.
            clearSelection();
          

        }

        /// <summary>
        /// Same lookup as tsAlignmentSX_Click; copies only the reference control's height.
        /// </summary>
        private void tsSameH_Click(object sender, EventArgs e)
        {
            Control MainCtrl = null;
            try
            {
                string MainObj = "";
                if (SelectedObj != "")
                {
                    MainObj = SelectedObj;
                    if (MainObj != "")
                    {
                        Control SelCtr = pbMonitor.Controls.Find(MainObj, false)[0];

                        if (SelCtr != null)
                        {
                            for (int i = 0; i < ControlliSelezionati.Length; i++)
                            {
                                if (ControlliSelezionati[i].Nome != null && ControlliSelezionati[i].Nome != "")
                                {
                                    foreach (Control doppione in pbMonitor.Controls.Find(ControlliSelezionati[i].Nome, false))
                                    {
                                        if ((doppione is PictureBox && ControlliSelezionati[i].Tipo == "OBJ") || (doppione is Button && ControlliSelezionati[i].Tipo == "LNK"))
                                        {

                                            MainCtrl = doppione;
                                           
                                        }

                                    }
                                    if(MainCtrl!=null)
                                       MainCtrl.Height = SelCtr.Height;

                                }

                            }

                        }
                    }
                }
                pbMonitor.Refresh();

            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }

        }

        /// <summary>
        /// Same lookup as tsAlignmentSX_Click; copies only the reference control's width.
        /// </summary>
        private void tsSameW_Click(object sender, EventArgs e)
        {
            Control MainCtrl = null;
            try
            {
                string MainObj = "";
                if (SelectedObj != "")
                {
                    MainObj = SelectedObj;
                    if (MainObj != "")
                    {
                        Control SelCtr = pbMonitor.Controls.Find(MainObj, false)[0];

                        if (SelCtr != null)
                        {
                            for (int i = 0; i < ControlliSelezionati.Length; i++)
                            {
                                if (ControlliSelezionati[i].Nome != null && ControlliSelezionati[i].Nome != "")
                                {
                                    foreach (Control doppione in pbMonitor.Controls.Find(ControlliSelezionati[i].Nome, false))
                                    {
                                        if ((doppione is PictureBox && ControlliSelezionati[i].Tipo == "OBJ") || (doppione is Button && ControlliSelezionati[i].Tipo == "LNK"))
                                        {

                                            MainCtrl = doppione;
                                           
                                        }

                                    }
                                    if (MainCtrl != null)
                                    {
                                        
                                        MainCtrl.Width = SelCtr.Width;
                                    }

                                }
                            }
                        }


                    }
                }
                pbMonitor.Refresh();

            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }
     
        /// <summary>
        /// Arms placement of a new object, but only when txtImgMap holds a map image name. The Tag
        /// of the first selected list item is stored in Btn_Sel, and the cursor becomes the first
        /// image of ImgCursors with its hot spot at (3,3). If no item is selected, Btn_Sel keeps
        /// its previous value but the cursor still changes.
        /// </summary>
        private void lvMenu_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            if (txtImgMap.Text.Trim() != "")
            {
                Bitmap Cpic;
                foreach (System.Windows.Forms.ListViewItem item in (sender as ListView).Items)
                {

                    if (item.Selected)
                    {
                        Btn_Sel = item.Tag.ToString();
                        break;
                    }



                }
                Cpic = new Bitmap(ImgCursors.Images[0]);
                Graphics g = Graphics.FromImage(Cpic);
                this.Cursor = CreateCursor(Cpic, 3, 3);
                Cpic.Dispose();
            }
            
        }

        /// <summary>
        /// Same as lvMenu_SelectedIndexChanged but takes the object type directly; with no map
        /// image nothing is armed.
        /// </summary>
        private void InserisciOggetto(string Tipo)
        {
            if (txtImgMap.Text.Trim() != "")
            {
                Btn_Sel = Tipo;
                
                Bitmap Cpic = new Bitmap(ImgCursors.Images[0]);
                Graphics g = Graphics.FromImage(Cpic);
                this.Cursor = CreateCursor(Cpic, 3, 3);
                Cpic.Dispose();
            }
            
        }
        /// <summary>
        /// Binds resizeControl1 to the sending PictureBox and makes it the reference control whose
        /// position and size the alignment buttons copy. The new PictureBox created here is
        /// replaced at once by the cast sender.
        /// </summary>
        private void ResizeObj(object sender, EventArgs e)
        {
            PictureBox myctr = new PictureBox();
            myctr = (PictureBox)sender;

            resizeControl1.BindControl(myctr);
            resizeControl1.Visible = true;
            SelectedObj = myctr.Name;
        }
        /// <summary>
        /// Like ResizeObj, but passes false as BindControl's second argument; it also sets
        /// SelectedObj.
        /// </summary>
        private void MoveObj(object sender, EventArgs e)
        {
            PictureBox myctr = new PictureBox();
            myctr = (PictureBox)sender;

            resizeControl1.BindControl(myctr, false);
            resizeControl1.Visible = true;
            SelectedObj = myctr.Name;
        }
        /// <summary>
        /// Shows the object's full description as a tooltip on its box, hiding any earlier tip
        /// first. Only tags with exactly three #-separated parts are used, and part 1 is the object
        /// slot.
        /// </summary>
        private void MostraToolTip(object sender, EventArgs e)
        {
            PictureBox myctr = (PictureBox)sender;
            
            int x = Control.MousePosition.X - TrovaOffsetX(pbMonitor);
            int y = Control.MousePosition.Y - TrovaOffsetY(pbMonitor);

            toolTip1.Hide(myctr);

            string[] i = myctr.Tag.ToString().Split('#');
            if (i.Length == 3)
            {
                int IndexObject = Convert.ToInt32(i[1]);
                toolTip1.Show(TrovaDescrizioneOggettoCompleto(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[IndexObject]), myctr);
            }

        }
   }
}
