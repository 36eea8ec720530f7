/*
 * Copies one alien map object, found at _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index],
 * into the property form's controls and writes the edited values back into that same shared
 * struct. StructMapObjectToForm fills ten state rows (image file name, text, picture, text
 * colour), then the target combo, size, position and flag checkboxes. FormToStructMapObject
 * reverses this and picks which Par fields to write from the object's Type and the checkbox
 * states. Colours are stored as small codes through CodificaColore and DecodificaColore, and a
 * "|mjpeg" URL suffix is turned into radio-button state and back by SetMjpeg and SetMpegToStruct.
 * The RiempiCombo methods build the combo lists whose values, including the -1 home entry,
 * FormToStructMapObject later reads back.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class frmPropertyObject_ALIEN : Form
    {
        /// <summary>
        /// Splits the "|mjpeg" marker off a stored URL and shows it as the radio choice;
        /// SetMpegToStruct reverses this on save. The url is passed by ref so the caller gets the
        /// cleaned string back, e.g. "cam1|mjpeg" becomes "cam1" with rdbMjpeg checked, while
        /// "cam1" stays unchanged and rdbJpeg is checked.
        /// </summary>
        public void SetMjpeg(ref string url)
        {
            if (url.Contains("|mjpeg"))
            {
                // Replace removes every occurrence of the marker, not just a trailing one, so a
                // doubled "|mjpeg|mjpeg" also comes back bare.
                url = url.Replace("|mjpeg", "");
                rdbMjpeg.Checked = true;
            }
            else
            {
                rdbJpeg.Checked = true;
            }
        }

        /// <summary>
        /// Turns one of eleven named colours into its stored code 0 to 10, the exact inverse of
        /// DecodificaColore. System.Drawing compares Color values including their known-colour
        /// identity and name, so a colour made with Color.FromArgb using white's components does
        /// not match Color.White and falls to the final branch.
        /// </summary>
        private byte CodificaColore(Color cColore)
        {
            byte bColore = 0;

            if (cColore == Color.White)
            {
                bColore = 0;
            }
            else if (cColore == Color.Black)
            {
                bColore = 1;
            }
            else if (cColore == Color.Blue)
            {
                bColore = 2;
            }
            else if (cColore == Color.Green)
            {
                bColore = 3;
            }
            else if (cColore == Color.Red)
            {
                bColore = 4;
            }
            else if (cColore == Color.Cyan)
            {
                bColore = 5;
            }
            else if (cColore == Color.Magenta)
            {
                bColore = 6;
            }
            else if (cColore == Color.Yellow)
            {
                bColore = 7;
            }
            else if (cColore == Color.LightBlue)
            {
                bColore = 8;
            }
            else if (cColore == Color.LightGreen)
            {
                bColore = 9;
            }
            else if (cColore == Color.Orange)
            {
                bColore = 10;
            }
            else
            {
                // Any colour outside the eleven becomes code 1, the same as Black. This matches
                // DecodificaColore's default, so an unknown colour saved and reloaded shows as
                // Black.
                bColore = 1;
            }
            return bColore;
        }

        /// <summary>
        /// Inverse of CodificaColore: codes 0 to 10 give the matching colour and every other value
        /// gives Black. A stored code of 12 therefore displays as Black and is saved back as 1 on
        /// the next FormToStructMapObject.
        /// </summary>
        private Color DecodificaColore(UInt32 bColore)
        {
            Color cColore;

            switch (bColore)
            {
                case 0:
                    cColore = Color.White;
                    break;
                case 1:
                    cColore = Color.Black;
                    break;
                case 2:
                    cColore = Color.Blue;
                    break;
                case 3:
                    cColore = Color.Green;
                    break;
                case 4:
                    cColore = Color.Red;
                    break;
                case 5:
                    cColore = Color.Cyan;
                    break;
                case 6:
                    cColore = Color.Magenta;
                    break;
                case 7:
                    cColore = Color.Yellow;
                    break;
                case 8:
                    cColore = Color.LightBlue;
                    break;
                case 9:
                    cColore = Color.LightGreen;
                    break;
                case 10:
                    cColore = Color.Orange;
                    break;
                default:
                    cColore = Color.Black;
                    break;
            }
            return cColore;
        }

        /// <summary>
        /// Loads the selected object into the controls. Every read goes through the same
        /// tastiere[_Tastiera].MapObjectAlien[_index] path, so both indices must be valid and stati
        /// must hold at least ten entries before this runs.
        /// </summary>
        private void StructMapObjectToForm()
        {
            // Any exception is swallowed without a message. Controls filled before the failing
            // step keep the new values and everything after it, including the flag checkboxes set
            // in StructAltriParametriToForm, keeps whatever it showed before.
            try
            {
                // Reused for all ten pictures and reset to null after each, so a state with no
                // image data clears its picture box instead of showing the previous state's image.
                Image img = null;

                // State k of the struct (stati[k]) maps to the controls numbered k+1: stati[0] to
                // txtImgStato1, pbStato1, txtString1 and lblStringColor1, up to stati[9] to the
                // controls ending in 10.
                txtImgStato1.Text = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileName;
                txtImgStato2.Text = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileName;
                txtImgStato3.Text = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileName;
                txtImgStato4.Text = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileName;
                txtImgStato5.Text = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileName;
                txtImgStato6.Text = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileName;
                txtImgStato7.Text = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileName;
                txtImgStato8.Text = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileName;
                txtImgStato9.Text = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileName;
                txtImgStato10.Text = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileName;

                txtString1.Text = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].Stringa;
                txtString2.Text = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].Stringa;
                txtString3.Text = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].Stringa;
                txtString4.Text = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].Stringa;
                txtString5.Text = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].Stringa;
                txtString6.Text = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].Stringa;
                txtString7.Text = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].Stringa;
                txtString8.Text = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].Stringa;
                txtString9.Text = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].Stringa;
                txtString10.Text = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].Stringa;

                // Only non-null image bytes are converted; a null File leaves img null, which
                // clears pbStato1.
                if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].File != null)
                {
                    img = general.byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].File);
                }
                pbStato1.Image = img;
                img = null;

                if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].File != null)
                {
                    img = general.byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].File);
                }
                pbStato2.Image = img;
                img = null;

                if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].File != null)
                {
                    img = general.byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].File);
                }
                pbStato3.Image = img;
                img = null;

                if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].File != null)
                {
                    img = general.byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].File);
                }
                pbStato4.Image = img;
                img = null;

                if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].File != null)
                {
                    img = general.byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].File);
                }
                pbStato5.Image = img;
                img = null;

                if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].File != null)
                {
                    img = general.byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].File);
                }
                pbStato6.Image = img;
                img = null;

                if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].File != null)
                {
                    img = general.byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].File);
                }
                pbStato7.Image = img;
                img = null;

                if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].File != null)
                {
                    img = general.byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].File);
                }
                pbStato8.Image = img;
                img = null;

                if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].File != null)
                {
                    img = general.byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].File);
                }
                pbStato9.Image = img;
                img = null;

                if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].File != null)
                {
                    img = general.byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].File);
                }
                pbStato10.Image = img;
                img = null;


                // Text colours are stored as codes and shown as label back colours;
                // FormToStructMapObject reads these same labels back through CodificaColore.
                lblStringColor1.BackColor = DecodificaColore(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].color_string);
                lblStringColor2.BackColor = DecodificaColore(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].color_string);
                lblStringColor3.BackColor = DecodificaColore(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].color_string);
                lblStringColor4.BackColor = DecodificaColore(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].color_string);
                lblStringColor5.BackColor = DecodificaColore(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].color_string);
                lblStringColor6.BackColor = DecodificaColore(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].color_string);
                lblStringColor7.BackColor = DecodificaColore(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].color_string);
                lblStringColor8.BackColor = DecodificaColore(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].color_string);
                lblStringColor9.BackColor = DecodificaColore(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].color_string);
                lblStringColor10.BackColor = DecodificaColore(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].color_string);

                // Type decides which combo shows par_0: HOME and MAPPA use cmbMappa, every other
                // type uses cmbAgent. Only one of the two combos is set, and the other keeps its
                // previous value.
                if (Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) == (byte)globaldef.DAPPARE.HOME)
                {
                    // A HOME object is shown with -1, the value RiempiComboHome gives its single
                    // entry (as a decimal). FormToStructMapObject skips -1, so saving a HOME
                    // object with this entry leaves par_0 unchanged.
                    cmbMappa.Value = -1;
                }
                else if (Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) == (byte)globaldef.DAPPARE.MAPPA)
                {
                    cmbMappa.Value = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_0;
                }
                else
                {
                    // For non-map types par_0 is shown as an agent value. For ARM_DIS_ALARM with
                    // the immediate option, FormToStructMapObject stores an area bit mask in par_0
                    // instead, and that mask is still loaded into cmbAgent here.
                    cmbAgent.Value = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_0;
                }

                // NumericUpDown.Value throws when the value lies outside Minimum and Maximum; the
                // catch then shows Minimum. A stored size above nudH.Maximum therefore appears as
                // the minimum, not the maximum, and is saved that way unless the user changes it.
                try
                {
                    nudH.Value = Convert.ToDecimal(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].SizeH);
                }
                catch
                {
                    nudH.Value = nudH.Minimum;
                }
                try
                {
                    nudW.Value = Convert.ToDecimal(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].SizeW);
                }
                catch
                {
                    nudW.Value = nudW.Minimum;
                }

                // A negative position is reset to 0 in the shared struct itself, not only in the
                // control, so simply opening the form can change the stored object.
                if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].PosX < 0)
                {
                    _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].PosX = 0;
                }
                try
                {
                    nudX.Value = Convert.ToDecimal(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].PosX);
                }
                catch
                {
                    nudX.Value = nudX.Minimum;
                }
                if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].PosY < 0)
                {
                    _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].PosY = 0;
                }
                try
                {
                    nudY.Value = Convert.ToDecimal(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].PosY);
                }
                catch
                {
                    nudY.Value = nudY.Minimum;
                }

                // The object-level caption and its colour are kept apart from the ten per-state
                // strings and use their own colour label.
                txtTypeString.Text = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].type_string;
                lblObjStringColor1.BackColor = DecodificaColore(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].color_type_string);

                // Runs only when every earlier step succeeded, because it sits inside the same try
                // block.
                StructAltriParametriToForm();
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// Sets five checkboxes from single bits of Par.com, using the same enum bit indices that
        /// FormToStructMapObject passes to SetBit32. This keeps the two methods symmetric as long
        /// as both use matching enum members for each checkbox.
        /// </summary>
        private void StructAltriParametriToForm()
        {
            chkCom.Checked = myLib.general.IsBitSet32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com, (byte)globaldef.ENUM_GESTIONE_PARAMETRI_OGGETTI_MAPPA.CHECK_ABILITA_COMUNICAZIONE_ICONA_MAPPA);
            chkComToggle.Checked = myLib.general.IsBitSet32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com, (byte)globaldef.ENUM_GESTIONE_PARAMETRI_OGGETTI_MAPPA.CHECK_ABILITA_TOGGLE_COM_ICONA_MAPPA);
            chkComReqCode.Checked = myLib.general.IsBitSet32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com, (byte)globaldef.ENUM_GESTIONE_PARAMETRI_OGGETTI_MAPPA.CHECK_ABILITA_RICHIESTA_CODICE_ICONA_MAPPA);
            chkComSubito.Checked = myLib.general.IsBitSet32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com, (byte)globaldef.ENUM_GESTIONE_PARAMETRI_OGGETTI_MAPPA.CHECK_ABILITA_INTERAGIRE_CON_ICONA_MAPPA);
            chkStato.Checked = myLib.general.IsBitSet32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com, (byte)globaldef.ENUM_GESTIONE_PARAMETRI_OGGETTI_MAPPA.CHECK_ABILITA_FUNZIONE_DI_TEST);
        }

        /// <summary>
        /// Rebuilds the stored URL from the radio choice, the reverse of SetMjpeg. With rdbMjpeg
        /// checked "cam1" becomes "cam1|mjpeg"; with it unchecked the URL is returned as given.
        /// </summary>
        public string SetMpegToStruct(string url)
        {
            string objReturn = "";
            if (rdbMjpeg.Checked)
            {
                objReturn = url + "|mjpeg";
            }
            else
            {
                objReturn = url;
            }
            return objReturn;
        }

        /// <summary>
        /// Writes the controls back into the selected object. Unlike the loader it has no try
        /// block, so a conversion failure stops partway and leaves fields already written changed
        /// while later ones keep their old values.
        /// </summary>
        private void FormToStructMapObject()
        {
            // Convert.ToUInt32 of a decimal rounds to the nearest integer and throws
            // OverflowException for negative values, so the numeric controls must not allow values
            // below zero.
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].SizeH = Convert.ToUInt32(nudH.Value);
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].SizeW = Convert.ToUInt32(nudW.Value);
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].PosX = Convert.ToUInt32(nudX.Value);
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].PosY = Convert.ToUInt32(nudY.Value);
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].type_string = txtTypeString.Text;
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].color_type_string = CodificaColore(lblObjStringColor1.BackColor);

            // Each call reads the current Par.com, changes the bit for one checkbox and stores the
            // result, so the five flags are applied one after another to the same word.
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com = myLib.general.SetBit32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com, (byte)globaldef.ENUM_GESTIONE_PARAMETRI_OGGETTI_MAPPA.CHECK_ABILITA_COMUNICAZIONE_ICONA_MAPPA, chkCom.Checked);
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com = myLib.general.SetBit32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com, (byte)globaldef.ENUM_GESTIONE_PARAMETRI_OGGETTI_MAPPA.CHECK_ABILITA_TOGGLE_COM_ICONA_MAPPA, chkComToggle.Checked);
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com = myLib.general.SetBit32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com, (byte)globaldef.ENUM_GESTIONE_PARAMETRI_OGGETTI_MAPPA.CHECK_ABILITA_RICHIESTA_CODICE_ICONA_MAPPA, chkComReqCode.Checked);
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com = myLib.general.SetBit32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com, (byte)globaldef.ENUM_GESTIONE_PARAMETRI_OGGETTI_MAPPA.CHECK_ABILITA_INTERAGIRE_CON_ICONA_MAPPA, chkComSubito.Checked);
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com = myLib.general.SetBit32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.com, (byte)globaldef.ENUM_GESTIONE_PARAMETRI_OGGETTI_MAPPA.CHECK_ABILITA_FUNZIONE_DI_TEST, chkStato.Checked);

            // The immediate option decides which Par fields the combos feed. The three branches
            // form a ladder: immediate wins over toggle, and only when both are off are the
            // parameters cleared.
            if (chkComSubito.Checked)
            {
                switch (Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type))
                {
                    // For ALARM, cmbParSubito goes into par_1 and cmbParComToggle into par_2, so
                    // the toggle value is saved even when only the immediate option is on.
                    case (byte)globaldef.DAPPARE.ALARM:
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_1 = Convert.ToUInt32(cmbParSubito.Value);
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_2 = Convert.ToUInt32(cmbParComToggle.Value);
                        break;
                    case (byte)globaldef.DAPPARE.OUTPUT:
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_2 = Convert.ToUInt32(cmbParSubito.Value);
                        break;
                    case (byte)globaldef.DAPPARE.LINEE:
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_1 = Convert.ToUInt32(cmbParSubito.Value);
                        break;
                    // par_0 is rebuilt as a bit mask of the checked areas, starting from zero so
                    // areas unchecked since the last save are removed. With areas whose Tag is 0
                    // and 3 checked, only those two bits end up set.
                    case (byte)globaldef.DAPPARE.ARM_DIS_ALARM:
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_0 = 0;
                        // CheckedItems holds only the ticked entries, and each item's Tag gives
                        // the bit index passed to SetBit32.
                        for (Byte i = 0; i < chkListaAree.CheckedItems.Count; i++)
                        {
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_0 = myLib.general.SetBit32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_0, Convert.ToByte(((NewCheckboxListItem)chkListaAree.CheckedItems[i]).Tag), true);
                        }
                        break;

                    default:
                        break;
                }
            }
            else
            {
                // Toggle without immediate only matters for ALARM, where par_2 takes the toggle
                // value. par_1 keeps its previous value in this case and is not cleared.
                if (chkComToggle.Checked)
                {
                    if (Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) == (byte)globaldef.DAPPARE.ALARM)
                    {
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_2 = Convert.ToUInt32(cmbParComToggle.Value);
                    }
                }
                else
                {
                    // With both options off, the parameter each type would have used is zeroed:
                    // par_1 for ALARM, LINEE and ARM_DIS_ALARM, par_2 for OUTPUT. par_0 of
                    // ARM_DIS_ALARM is not cleared here.
                    switch (Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type))
                    {
                        case (byte)globaldef.DAPPARE.ALARM:
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_1 = 0;
                            break;
                        case (byte)globaldef.DAPPARE.OUTPUT:
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_2 = 0;
                            break;
                        case (byte)globaldef.DAPPARE.LINEE:
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_1 = 0;
                            break;
                        case (byte)globaldef.DAPPARE.ARM_DIS_ALARM:
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_1 = 0;
                            break;
                        default:
                            break;
                    }
                }
            }

            // The target goes into par_0 and has to run after the switch above. MAPPA and HOME
            // read it from cmbMappa, all other types from cmbAgent.
            if (Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) == (byte)globaldef.DAPPARE.MAPPA ||
                Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) == (byte)globaldef.DAPPARE.HOME)
            {
                // Combo values are decimals (see RiempiComboMap), so the value is parsed through
                // its string form: 3m gives "3" and par_0 = 3. The -1 home entry and an empty
                // selection leave par_0 as it was.
                if (cmbMappa.Value != null && cmbMappa.Value.ToString() != "-1")
                {
                    _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_0 = Convert.ToUInt32(cmbMappa.Value.ToString());
                }
            }
            else
            {
                // The extra condition keeps an ARM_DIS_ALARM object with the immediate option from
                // having its freshly built area mask in par_0 overwritten by the agent selection.
                if (cmbAgent.Value != null && cmbAgent.Value.ToString() != "-1" &&
                    !(chkComSubito.Checked && Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) == (byte)globaldef.DAPPARE.ARM_DIS_ALARM))
                {
                    _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_0 = Convert.ToUInt32(cmbAgent.Value.ToString());
                }
            }


            // The label back colours are converted into codes; a colour outside the eleven named
            // ones is saved as 1.
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].color_string = CodificaColore(lblStringColor1.BackColor);
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].color_string = CodificaColore(lblStringColor2.BackColor);
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].color_string = CodificaColore(lblStringColor3.BackColor);
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].color_string = CodificaColore(lblStringColor4.BackColor);
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].color_string = CodificaColore(lblStringColor5.BackColor);
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].color_string = CodificaColore(lblStringColor6.BackColor);
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].color_string = CodificaColore(lblStringColor7.BackColor);
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].color_string = CodificaColore(lblStringColor8.BackColor);
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].color_string = CodificaColore(lblStringColor9.BackColor);
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].color_string = CodificaColore(lblStringColor10.BackColor);

            // State texts are copied as typed, including empty strings.
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].Stringa = txtString1.Text;
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].Stringa = txtString2.Text;
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].Stringa = txtString3.Text;
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].Stringa = txtString4.Text;
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].Stringa = txtString5.Text;
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].Stringa = txtString6.Text;
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].Stringa = txtString7.Text;
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].Stringa = txtString8.Text;
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].Stringa = txtString9.Text;
            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].Stringa = txtString10.Text;

            // Clearing the file-name box removes both the name and the stored image bytes for that
            // state.
            if (txtImgStato1.Text == "")
            {
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileName = "";
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].File = null;
            }
            else
            {
                // A non-empty name only updates FileName; the File bytes stay as they are, so new
                // image data has to be put into stati[k].File by other code before the picture
                // changes.
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileName = txtImgStato1.Text;
            }

            if (txtImgStato2.Text == "")
            {
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileName = "";
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].File = null;
            }
            else
            {
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileName = txtImgStato2.Text;
            }

            if (txtImgStato3.Text == "")
            {
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileName = "";
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].File = null;
            }
            else
            {
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileName = txtImgStato3.Text;
            }

            if (txtImgStato4.Text == "")
            {
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileName = "";
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].File = null;
            }
            else
            {
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileName = txtImgStato4.Text;
            }

            if (txtImgStato5.Text == "")
            {
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileName = "";
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].File = null;
            }
            else
            {
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileName = txtImgStato5.Text;
            }

            if (txtImgStato6.Text == "")
            {
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileName = "";
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].File = null;
            }
            else
            {
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileName = txtImgStato6.Text;
            }

            if (txtImgStato7.Text == "")
            {
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileName = "";
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].File = null;
            }
            else
            {
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileName = txtImgStato7.Text;
            }

            if (txtImgStato8.Text == "")
            {
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileName = "";
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].File = null;
            }
            else
            {
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileName = txtImgStato8.Text;
            }

            if (txtImgStato9.Text == "")
            {
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileName = "";
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].File = null;
            }
            else
            {
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileName = txtImgStato9.Text;
            }

            if (txtImgStato10.Text == "")
            {
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileName = "";
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].File = null;
            }
            else
            {
                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileName = txtImgStato10.Text;
            }
        }
        
        /// <summary>
        /// Adds a single entry whose value is the string "goto_menu.gif", labelled with the
        /// localised GOTO_MENU text. It does not clear Items first, unlike RiempiComboHome and
        /// RiempiComboMap, so each call appends another copy.
        /// </summary>
        private void RiempiComboImg(ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb)
        {
            cmb.AutoSize = true;
            cmb.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;

            Infragistics.Win.ValueListItem lstI = null;

            lstI = new Infragistics.Win.ValueListItem();
            lstI.DataValue = "goto_menu.gif";
            // The display text is looked up in _DatiGlobali.StringheGlobali by string code, so it
            // follows the loaded language while the stored value stays fixed.
            lstI.DisplayText = myLib.StringheFunct.CercaStringa((int)globaldef.ECodStringheUSER.USO_1, _DatiGlobali.StringheGlobali, (Int32)globaldef.ECodStringheUSER.GOTO_MENU, true);
            cmb.Items.Add(lstI);
            lstI = null;
        }

        /// <summary>
        /// Replaces the list with one entry labelled with the localised GOTO_MENU text and valued
        /// -1m.
        /// </summary>
        private void RiempiComboHome(ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb)
        {

            cmb.AutoSize = true;
            cmb.Items.Clear();
            cmb.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            Infragistics.Win.ValueListItem lstI = new Infragistics.Win.ValueListItem();
            // -1 is the sentinel that FormToStructMapObject recognises through ToString() == "-1"
            // and never writes into par_0, and that StructMapObjectToForm sets for HOME objects.
            lstI.DataValue = -1m;
            lstI.DisplayText = myLib.StringheFunct.CercaStringa((int)globaldef.ECodStringheUSER.USO_1, _DatiGlobali.StringheGlobali, (Int32)globaldef.ECodStringheUSER.GOTO_MENU, true);
            cmb.Items.Add(lstI);
            lstI = null;
        }

        /// <summary>
        /// Lists every map marked Presente for the current keyboard. Each item's value is the map's
        /// array index and its label is numbered from one.
        /// </summary>
        private void RiempiComboMap(ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb)
        {

            cmb.AutoSize = true;
            cmb.Items.Clear();
            cmb.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            // Gaps are skipped rather than renumbered: if only MapAlien[0] and MapAlien[2] are
            // present, the items are values 0 and 2 labelled with the MAPPA text followed by 1 and
            // 3.
            for (Int32 i = 0; i < _RamGlobale.tastiere[_Tastiera].MapAlien.Length; i++)
            {
                if (_RamGlobale.tastiere[_Tastiera].MapAlien[i].Presente == true)
                {
                    Infragistics.Win.ValueListItem lstI = new Infragistics.Win.ValueListItem();
                    // Stored as decimal so the values are the same type as the -1m home entry, and
                    // their ToString() ("0", "2") parses straight back into par_0 in
                    // FormToStructMapObject.
                    lstI.DataValue = (decimal)i;
                    lstI.DisplayText = myLib.StringheFunct.CercaStringa((int)globaldef.ECodStringheUSER.USO_1, _DatiGlobali.StringheGlobali, (Int32)globaldef.ECodStringheUSER.MAPPA, true) + " " + Convert.ToString(i + 1);
                    cmb.Items.Add(lstI);
                }
            }

        }


    }
}
