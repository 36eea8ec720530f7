/*
 * Event handlers for a map-object property form, all working on one shared entry,
 * _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index]. A state-image button lets the user pick
 * an image file, stores it through DownLoadIconMapsObject, and decodes the stored bytes back into
 * that state's preview box. Paired up/down buttons step a label's background through a fixed ring
 * of eleven colours. The command checkboxes (toggle, immediate, command, command with code)
 * uncheck one another, and each change ends in Gestisci_Attivazione_Stato, which decides whether
 * chkStato is forced on. Other handlers reset Par.com to a per-type default, resize and show or
 * hide the area list, and release form components.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace Centrale6
{
    public partial class frmPropertyObject_ALIEN : Form
    {
        #region Gestione Immagini Stati Mobili
        /// <summary>
        /// Shared click handler for the ten state-image buttons. The digits after "btnSetStataB" in
        /// the button name give the state number n, which selects the text box, the preview box and
        /// the entry stati[n-1].
        /// </summary>
        private void btnSetStataB1_Click(object sender, EventArgs e)
        {    
            Button btn = (Button)sender;
            byte imgType = 0;
            string sPath = "";
            // For "btnSetStataB3" the split returns "3", and the search finds "txtImgStato3"
            // anywhere in the control tree. A button without a matching text box makes [0] throw,
            // so the button and text-box names must stay paired.
            TextBox tb = (TextBox)Controls.Find("txtImgStato" + btn.Name.Split(new string[] { "btnSetStataB" }, StringSplitOptions.None)[1], true)[0];

            openFileDialog.Filter = "GIF|*.gif|JPEG|*.jpg|BMP|*.bmp";

            // Brand 1 and Brand 2 each open the dialog in their own MapsObjects subfolder. Any
            // other brand value leaves sPath empty, and the dialog picks its own starting folder.
            if (MyPers.Brand == 1)
            {
                sPath = Application.StartupPath + "\\Alien\\MapsObjects";
            }
            else if (MyPers.Brand == 2)
            {
                sPath = Application.StartupPath + "\\Progress\\MapsObjects";
            }

            openFileDialog.InitialDirectory = sPath;

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // SafeFileName is the bare file name without its folder, so only the name counts
                // against DIM_NOME_IMG. Longer names are refused and nothing is stored.
                if (openFileDialog.SafeFileName.Length <= DIM_NOME_IMG)
                {                    
                    // Tag and Text both get the bare name. The full path is used only for the
                    // download call below.
                    tb.Tag = openFileDialog.SafeFileName;
                    tb.Text = openFileDialog.SafeFileName;                    

                    // ".gif" becomes " gif", then "gif", then "GIF", so imgType is 1. ".GIF" gives
                    // the same result. ".jpg" and ".bmp" give 0.
                    if (System.IO.Path.GetExtension(tb.Text).Replace(".", " ").Trim().ToUpper() == "GIF")
                    { imgType = 1; }
                    else
                    { imgType = 0; }

                    // The preview below is decoded from stati[n-1].File right after this call,
                    // with the same state number, so this call has to run first for the preview to
                    // show the newly chosen file.
                    DownLoadIconMapsObject(_index, openFileDialog.FileName, btn.Name.Split(new string[] { "btnSetStataB" }, StringSplitOptions.None)[1]);
                    // Any exception from decoding or indexing is swallowed. The preview then keeps
                    // its old image, and img_type may be left unset for that state.
                    try
                    {
                        Image I = null;
                        switch (btn.Name.Split(new string[] { "btnSetStataB" }, StringSplitOptions.None)[1])
                        {
                            // Each case maps button n to stati[n-1] and pbStaton. A null decode
                            // leaves the old preview in place, but img_type is still written.
                            case "1":
                                I = general.byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].File);
                                if (I != null)
                                    pbStato1.Image = I;

                                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].img_type = imgType;
                                break;
                            case "2":
                                I = general.byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].File);
                                if (I != null)
                                    pbStato2.Image = I;

                                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].img_type = imgType;
                                break;
                            case "3":
                                I = general.byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].File);
                                if (I != null)
                                    pbStato3.Image = I;

                                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].img_type = imgType;
                                break;
                            case "4":
                                I = general.byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].File);
                                if (I != null)
                                    pbStato4.Image = I;

                                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].img_type = imgType;
                                break;
                            case "5":
                                I = general.byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].File);
                                if (I != null)
                                    pbStato5.Image = I;

                                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].img_type = imgType;
                                break;
                            case "6":
                                I = general.byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].File);
                                if (I != null)
                                    pbStato6.Image = I;

                                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].img_type = imgType;
                                break;
                            case "7":
                                I = general.byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].File);
                                if (I != null)
                                    pbStato7.Image = I;

                                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].img_type = imgType;
                                break;
                            case "8":
                                I = general.byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].File);
                                if (I != null)
                                    pbStato8.Image = I;

                                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].img_type = imgType;
                                break;
                            case "9":
                                I = general.byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].File);
                                if (I != null)
                                    pbStato9.Image = I;

                                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].img_type = imgType;
                                break;
                            case "10":
                                I = general.byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].File);
                                if (I != null)
                                    pbStato10.Image = I;

                                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].img_type = imgType;
                                break;
                        }
                    }
                    catch (Exception)
                    {
                    }

                }
                else
                {
                    // The message text is looked up by numeric id in the global string table, and
                    // the limit is appended in brackets. With a limit of 12 the box shows the
                    // looked-up text followed by " (12)".
                    string s1 = myLib.StringheFunct.CercaStringa(30057, _DatiGlobali.StringheGlobali, 0, true);
                    string s2 = " (";
                    int i = DIM_NOME_IMG;
                    MessageBox.Show(s1 + s2 + i.ToString() + ")");
                }
            }
        }
        #endregion

        /// <summary>
        /// The Escape key closes the form. (char)Keys.Escape is the ESC character, code 27, which
        /// is the value KeyPress reports for that key.
        /// </summary>
        private void frmPropertyObject_ALIEN_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)System.Windows.Forms.Keys.Escape)
                Close();
        }

        #region Gestione Colori Label
        /// <summary>
        /// Steps one of the ten string-colour labels forward through the ring. The button Tag, "1"
        /// to "10", picks the label. Any other Tag leaves l null, so every bound button needs one
        /// of those tags.
        /// </summary>
        private void btnStringColor_U_Click(object sender, EventArgs e)
        {
            Label l = null;
            switch (((Button)sender).Tag.ToString())
            {
                case "1":
                    l = lblStringColor1;
                    break;
                case "2":
                    l = lblStringColor2;
                    break;
                case "3":
                    l = lblStringColor3;
                    break;
                case "4":
                    l = lblStringColor4;
                    break;
                case "5":
                    l = lblStringColor5;
                    break;
                case "6":
                    l = lblStringColor6;
                    break;
                case "7":
                    l = lblStringColor7;
                    break;
                case "8":
                    l = lblStringColor8;
                    break;
                case "9":
                    l = lblStringColor9;
                    break;
                case "10":
                    l = lblStringColor10;
                    break;
            }

            // Forward ring: Black, Blue, Green, Red, Cyan, Magenta, Yellow, LightBlue, LightGreen,
            // Orange, White, then back to Black. Color == also compares whether the colour is
            // named, so a colour outside the ring, or one built from raw ARGB values, matches no
            // branch and stays as it is.
            if (l.BackColor == Color.Black)
            {
                l.BackColor = Color.Blue;
            }
            else if (l.BackColor == Color.Blue)
            {
                l.BackColor = Color.Green;
            }
            else if (l.BackColor == Color.Green)
            {
                l.BackColor = Color.Red;
            }
            else if (l.BackColor == Color.Red)
            {
                l.BackColor = Color.Cyan;
            }
            else if (l.BackColor == Color.Cyan)
            {
                l.BackColor = Color.Magenta;
            }
            else if (l.BackColor == Color.Magenta)
            {
                l.BackColor = Color.Yellow;
            }
            else if (l.BackColor == Color.Yellow)
            {
                l.BackColor = Color.LightBlue;
            }
            else if (l.BackColor == Color.LightBlue)
            {
                l.BackColor = Color.LightGreen;
            }
            else if (l.BackColor == Color.LightGreen)
            {
                l.BackColor = Color.Orange;
            }
            else if (l.BackColor == Color.Orange)
            {
                l.BackColor = Color.White;
            }
            else if (l.BackColor == Color.White)
            {
                l.BackColor = Color.Black;
            }
        }

        /// <summary>
        /// Same label lookup as the forward handler, with the ring walked in reverse. Pressing down
        /// then up returns to the starting colour.
        /// </summary>
        private void btnStringColor_D_Click(object sender, EventArgs e)
        {
            Label l = null;
            switch (((Button)sender).Tag.ToString())
            {
                case "1":
                    l = lblStringColor1;
                    break;
                case "2":
                    l = lblStringColor2;
                    break;
                case "3":
                    l = lblStringColor3;
                    break;
                case "4":
                    l = lblStringColor4;
                    break;
                case "5":
                    l = lblStringColor5;
                    break;
                case "6":
                    l = lblStringColor6;
                    break;
                case "7":
                    l = lblStringColor7;
                    break;
                case "8":
                    l = lblStringColor8;
                    break;
                case "9":
                    l = lblStringColor9;
                    break;
                case "10":
                    l = lblStringColor10;
                    break;
            }

            // Reverse ring: Black goes to White, and White goes to Orange. For example, Orange
            // steps to LightGreen, and LightGreen steps to LightBlue.
            if (l.BackColor == Color.Black)
            {
                l.BackColor = Color.White;
            }
            else if (l.BackColor == Color.White)
            {
                l.BackColor = Color.Orange;
            }
            else if (l.BackColor == Color.Orange)
            {
                l.BackColor = Color.LightGreen;
            }
            else if (l.BackColor == Color.LightGreen)
            {
                l.BackColor = Color.LightBlue;
            }
            else if (l.BackColor == Color.LightBlue)
            {
                l.BackColor = Color.Yellow;
            }
            else if (l.BackColor == Color.Yellow)
            {
                l.BackColor = Color.Magenta;
            }
            else if (l.BackColor == Color.Magenta)
            {
                l.BackColor = Color.Cyan;
            }
            else if (l.BackColor == Color.Cyan)
            {
                l.BackColor = Color.Red;
            }
            else if (l.BackColor == Color.Red)
            {
                l.BackColor = Color.Green;
            }
            else if (l.BackColor == Color.Green)
            {
                l.BackColor = Color.Blue;
            }
            else if (l.BackColor == Color.Blue)
            {
                l.BackColor = Color.Black;
            }
        }

        /// <summary>
        /// Forward step of the same eleven-colour ring, applied only to the single object label
        /// lblObjStringColor1.
        /// </summary>
        private void btnStringColorOBJ_U_Click(object sender, EventArgs e)
        {
            if (lblObjStringColor1.BackColor == Color.Black)
            {
                lblObjStringColor1.BackColor = Color.Blue;
            }
            else if (lblObjStringColor1.BackColor == Color.Blue)
            {
                lblObjStringColor1.BackColor = Color.Green;
            }
            else if (lblObjStringColor1.BackColor == Color.Green)
            {
                lblObjStringColor1.BackColor = Color.Red;
            }
            else if (lblObjStringColor1.BackColor == Color.Red)
            {
                lblObjStringColor1.BackColor = Color.Cyan;
            }
            else if (lblObjStringColor1.BackColor == Color.Cyan)
            {
                lblObjStringColor1.BackColor = Color.Magenta;
            }
            else if (lblObjStringColor1.BackColor == Color.Magenta)
            {
                lblObjStringColor1.BackColor = Color.Yellow;
            }
            else if (lblObjStringColor1.BackColor == Color.Yellow)
            {
                lblObjStringColor1.BackColor = Color.LightBlue;
            }
            else if (lblObjStringColor1.BackColor == Color.LightBlue)
            {
                lblObjStringColor1.BackColor = Color.LightGreen;
            }
            else if (lblObjStringColor1.BackColor == Color.LightGreen)
            {
                lblObjStringColor1.BackColor = Color.Orange;
            }
            else if (lblObjStringColor1.BackColor == Color.Orange)
            {
                lblObjStringColor1.BackColor = Color.White;
            }
            else if (lblObjStringColor1.BackColor == Color.White)
            {
                lblObjStringColor1.BackColor = Color.Black;
            }
        }

        /// <summary>
        /// Reverse step for lblObjStringColor1, matching btnStringColor_D_Click so that up and down
        /// undo each other.
        /// </summary>
        private void btnStringColorOBJ_D_Click(object sender, EventArgs e)
        {
            if (lblObjStringColor1.BackColor == Color.Black)
            {
                lblObjStringColor1.BackColor = Color.White;
            }
            else if (lblObjStringColor1.BackColor == Color.White)
            {
                lblObjStringColor1.BackColor = Color.Orange;
            }
            else if (lblObjStringColor1.BackColor == Color.Orange)
            {
                lblObjStringColor1.BackColor = Color.LightGreen;
            }
            else if (lblObjStringColor1.BackColor == Color.LightGreen)
            {
                lblObjStringColor1.BackColor = Color.LightBlue;
            }
            else if (lblObjStringColor1.BackColor == Color.LightBlue)
            {
                lblObjStringColor1.BackColor = Color.Yellow;
            }
            else if (lblObjStringColor1.BackColor == Color.Yellow)
            {
                lblObjStringColor1.BackColor = Color.Magenta;
            }
            else if (lblObjStringColor1.BackColor == Color.Magenta)
            {
                lblObjStringColor1.BackColor = Color.Cyan;
            }
            else if (lblObjStringColor1.BackColor == Color.Cyan)
            {
                lblObjStringColor1.BackColor = Color.Red;
            }
            else if (lblObjStringColor1.BackColor == Color.Red)
            {
                lblObjStringColor1.BackColor = Color.Green;
            }
            else if (lblObjStringColor1.BackColor == Color.Green)
            {
                lblObjStringColor1.BackColor = Color.Blue;
            }
            else if (lblObjStringColor1.BackColor == Color.Blue)
            {
                lblObjStringColor1.BackColor = Color.Black;
            }
        }
        #endregion

        /// <summary>
        /// Shows the parameter combo for the immediate command, and unchecks the toggle command
        /// because the two are exclusive.
        /// </summary>
        private void chkComSubito_CheckedChanged(object sender, EventArgs e)
        {
            int iT = -1;

            // b is true only for object types 2, 3, 4 and 10, the only types that get a parameter
            // combo here.
            bool b = (Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) != (byte)2 &&
                        Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) != (byte)3 &&
                        Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) != (byte)4 &&
                        Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) != (byte)10) ? false : true;

            if (chkComSubito.Checked && b)
            {
                // Picks which stored parameter is passed to CaricaCombo. Types 2 and 4 read par_1,
                // type 3 reads par_2, and type 10 reads par_0.
                switch (Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type))
                {
                    case 2:
                        iT = Convert.ToInt32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_1);
                        break;
                    case 3:
                        iT = Convert.ToInt32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_2);
                        break;
                    case 4:
                        iT = Convert.ToInt32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_1);
                        break;
                    case 10:
                        iT = Convert.ToInt32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_0);
                        break;
                }

                CaricaCombo("CMBSUBITO", ref cmbParSubito, _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type, "", iT);

                // Type 10 still loads the combo, but this handler does not make it visible.
                if (Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) != (byte)10)
                {
                    this.cmbParSubito.Visible = true;
                }
            }
            else
            {
                // Unchecking, or an unsupported type, clears the combo and hides it, so stale
                // entries are not shown.
                this.cmbParSubito.Items.Clear();
                this.cmbParSubito.Visible = false;
            }
            // Unchecking chkComToggle raises chkComToggle_CheckedChanged only if it was checked,
            // since WinForms raises CheckedChanged only when the value changes. That handler hides
            // its own combo and runs Gestisci_Toggle_Subito too, before the call below runs it
            // again.
            if (chkComSubito.Checked)
                chkComToggle.Checked = false;

            Gestisci_Toggle_Subito();
        }

        /// <summary>
        /// Toggle-command counterpart of chkComSubito_CheckedChanged. Here only object type 2 gets
        /// a parameter combo, seeded from par_2.
        /// </summary>
        private void chkComToggle_CheckedChanged(object sender, EventArgs e)
        {
            int iT = -1;

            if (chkComToggle.Checked && (Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) == (byte)2))
            {
                if (Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) == (byte)2)
                {
                    iT = Convert.ToInt32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_2);
                }

                CaricaCombo("CMBCOMTOGGLE", ref cmbParComToggle, _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type, "", iT);

                this.cmbParComToggle.Visible = true;
            }
            else
            {
                this.cmbParComToggle.Items.Clear();
                this.cmbParComToggle.Visible = false;
            }

            // Keeps toggle and immediate exclusive. A checked chkComSubito gets its own handler
            // raised, which clears its combo.
            if (chkComToggle.Checked)
                chkComSubito.Checked = false;

            Gestisci_Toggle_Subito();
        }

        /// <summary>
        /// Forces chkStato checked and disabled unless toggle and immediate have the same value and
        /// at least one of chkCom or chkComReqCode is checked. Toggle on with immediate off forces
        /// it. Both off with chkCom on leaves chkStato enabled. All four off forces it.
        /// </summary>
        private void Gestisci_Attivazione_Stato()
        {
            if ((chkComToggle.Checked == false && chkComSubito.Checked == false && chkCom.Checked == false && chkComReqCode.Checked == false) ||
                (chkComToggle.Checked == false && chkComSubito.Checked == true && chkCom.Checked == false && chkComReqCode.Checked == false) ||
                (chkComToggle.Checked == false && chkComSubito.Checked == true && chkCom.Checked == false && chkComReqCode.Checked == true) ||
                (chkComToggle.Checked == false && chkComSubito.Checked == true && chkCom.Checked == true && chkComReqCode.Checked == false) ||
                (chkComToggle.Checked == false && chkComSubito.Checked == true && chkCom.Checked == true && chkComReqCode.Checked == true) ||
                (chkComToggle.Checked == true && chkComSubito.Checked == false && chkCom.Checked == false && chkComReqCode.Checked == false) ||
                (chkComToggle.Checked == true && chkComSubito.Checked == false && chkCom.Checked == false && chkComReqCode.Checked == true) ||
                (chkComToggle.Checked == true && chkComSubito.Checked == false && chkCom.Checked == true && chkComReqCode.Checked == false) ||
                (chkComToggle.Checked == true && chkComSubito.Checked == false && chkCom.Checked == true && chkComReqCode.Checked == true) ||
                (chkComToggle.Checked == true && chkComSubito.Checked == true && chkCom.Checked == false && chkComReqCode.Checked == false))
            {
                chkStato.Enabled = false;
                // When chkStato is enabled again, its Checked value is left as it was, so a value
                // forced here stays until the user changes it.
                chkStato.Checked = true;
            }
            else
            {
                chkStato.Enabled = true;
            }
        }

        /// <summary>
        /// chkStato is evaluated before chkCom is cleared below. For types 2, 3, 4 and 7, clearing
        /// a checked chkCom raises chkCom_CheckedChanged, which re-evaluates with the new value.
        /// For other types, the result reflects chkCom as it was before clearing.
        /// </summary>
        private void Gestisci_Toggle_Subito()
        {
            Gestisci_Attivazione_Stato();

            // Toggle or immediate excludes the plain command, so chkCom is cleared and locked. The
            // command-with-code box stays usable in both branches.
            if (chkComToggle.Checked || chkComSubito.Checked)
            {
                chkCom.Checked = false;
                chkCom.Enabled = false;
                chkComReqCode.Enabled = true;
            }
            else
            {
                chkComReqCode.Enabled = true;
                chkCom.Enabled = true;
            }
        }

        /// <summary>
        /// chkCom and chkComReqCode exclude each other. Unchecking the other box raises that box's
        /// own handler, which may run Gestisci_Attivazione_Stato once more.
        /// </summary>
        private void chkCom_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCom.Checked) chkComReqCode.Checked = false;

            // Only these object types re-evaluate chkStato. For other types, chkStato keeps
            // whatever state it already had.
            if (Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) == (byte)2 ||
                Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) == (byte)3 ||
                Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) == (byte)4 ||
                Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) == (byte)7)//PULSANTE||BUS||USCITA||ESCLUSIONI(non più utilizzato per compatibilità con altri tipi)
            {
                Gestisci_Attivazione_Stato();
            }
        }

        /// <summary>
        /// Mirror of chkCom_CheckedChanged, with the roles of the two command boxes swapped.
        /// </summary>
        private void chkComReqCode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkComReqCode.Checked) chkCom.Checked = false;

            if (Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) == (byte)2 ||
                Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) == (byte)3 ||
                Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) == (byte)4 ||
                Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) == (byte)7)//PULSANTE||BUS||USCITA||ESCLUSIONI(non più utilizzato per compatibilità con altri tipi)
            {
                Gestisci_Attivazione_Stato();
            }
        }


        private void chkStato_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void chkStatoReqCode_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Writes the per-type default of Par.com for the current object. For example, USCITA gets
        /// 18 and EVACUAZIONE gets 12. TEMP and any type not listed keep their current value.
        /// </summary>
        private void ResetAltriParametri()
        {
            switch (Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type))
            {
                case (byte)generalDef.OBJ.LINEA:
                    _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com = 0;
                    break;
                case (byte)generalDef.OBJ.PULSANTE:
                    _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com = 20;
                    break;
                case (byte)generalDef.OBJ.BUS:
                    _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com = 20;
                    break;
                case (byte)generalDef.OBJ.USCITA:
                    _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com = 18;
                    break;
                case (byte)generalDef.OBJ.LOOPRIV4FILI:
                    _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com = 8;
                    break;
                case (byte)generalDef.OBJ.ESCLUSIONI:
                    _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com = 28;
                    break;
                case (byte)generalDef.OBJ.VIRTUALE:
                    _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com = 24;
                    break;
                case (byte)generalDef.OBJ.INIBPR:
                    _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com = 24;
                    break;
                case (byte)generalDef.OBJ.EVACUAZIONE:
                    _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com = 12;
                    break;
                case (byte)generalDef.OBJ.ATTIVAZIONEPROTEZIONI:
                    _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com = 12;
                    break;
                case (byte)generalDef.OBJ.COMPLETO:
                    _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com = 12;
                    break;
                case (byte)generalDef.OBJ.TEMP:
                    break;
                case (byte)generalDef.OBJ.GENERIC:
                    _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com = 12;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The reset must come first: StructAltriParametriToForm then copies the updated structure
        /// back into the controls. Reversing the two calls would display the old value.
        /// </summary>
        private void btnResetParametri_Click(object sender, EventArgs e)
        {
            ResetAltriParametri();
            StructAltriParametriToForm();
        }

        /// <summary>
        /// Sizes the area checklist at 20 pixels per item, so 5 items give a height of 100. An
        /// empty list still gets a height of 20. Each click flips its visibility.
        /// </summary>
        private void btnListaAree_Click(object sender, EventArgs e)
        {
            if (chkListaAree.Items.Count > 0)
            {
                chkListaAree.Height = chkListaAree.Items.Count * 20;
            }
            else
            {
                chkListaAree.Height = 20;
            }

            chkListaAree.Visible = !chkListaAree.Visible;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer components are disposed only on explicit disposal. The base form is
            // disposed in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }    
}
