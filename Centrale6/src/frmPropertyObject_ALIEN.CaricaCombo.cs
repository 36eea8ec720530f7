/*
 * Fills the option lists of a dialog that edits one map object, chosen by _Tastiera and _index,
 * using the shared _RamGlobale configuration; it also handles OK and Cancel and loads the object's
 * icon images. GestisciCaricamentoCombo reads the object's Type and calls CaricaCombo on cmbAgent
 * with the matching mode, and it runs again each time cmbPanel changes value. CaricaCombo builds
 * each list from descriptions, presence bitmasks and terminal types, then sets the selection. On
 * OK, VerificaCoerenzaParametri may ask the user to confirm before FormToStructMapObject runs and
 * the dialog closes. DownLoadIconMapsObject writes image data directly into the object's state
 * slots.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale6
{
	public partial class frmPropertyObject_ALIEN : System.Windows.Forms.Form
	{
		/// <summary>
		/// Fills cmb, or for one sub-case chkListaAree, according to mode, using captions looked up
		/// by index in the global string table. After filling, a sel greater than 0 becomes
		/// cmb.Value and the method returns at once; 0 or less selects the first item instead. In
		/// every mode except CMBCOMTOGGLE, the first item is the entry keyed 0xFFFFFFFF. A mode
		/// string not listed here leaves cmb untouched.
		/// </summary>
		private void CaricaCombo(string mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, string Par1, string Par2, int sel)
		{
			// Scratch values shared by all cases. The three shorts are out-parameters that
			// Trova_Device_OrdDevice_Corrispondente overwrites for each terminal, so no value
			// carries over between loop iterations.
			NewCheckboxListItem item = null;
			short modello = 0;
			short indice_morsettiera = 0;
			short indice_dispositivo = 0;
			switch(mode)
            {
                // Appends three fixed entries only when Par1 parses to 2. Because the list is not
                // cleared first, existing items stay and the new ones are added after them. Par1
                // must be numeric, or Convert.ToByte throws.
                case "CMBCOMTOGGLE":
                    if(Convert.ToByte(Par1) == (Byte)2)
                    {
                        cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 177));
                        cmb.Items.Add(2, myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 178));
                        cmb.Items.Add(3, myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 179));
                    }
                    if (sel > 0)
                    {
                        cmb.Value = sel;
                        return;
                    }
                    else
                        cmb.SelectedIndex = 0;
                    break;
                // Rebuilds cmb from a fixed set of captions chosen by Par1 (2, 3 or 4). For any
                // other value cmb ends up empty. Note that keys start at 1 for case 2 but at 0 for
                // cases 3 and 4.
                case "CMBSUBITO":
                    {
                        cmb.Items.Clear();
                        switch (Convert.ToByte(Par1))
                        {
                            case (Byte)2:
                                cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 177));
                                cmb.Items.Add(2, myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 178));
                                cmb.Items.Add(3, myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 179));
                                cmb.Items.Add(4, myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 180));
                                break;

                            case (Byte)3:
                                cmb.Items.Add(0, myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 189));
                                cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 190));
                                break;

                            case (Byte)4:
                                cmb.Items.Add(0, myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 603));
                                cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 604));
                                break;

                            // Case 10 leaves cmb empty and fills the area checklist instead. It
                            // lists only the areas whose bit is set in this keyboard's aree mask,
                            // and checks each one whose bit is also set in the object's par_0. For
                            // example, if aree has bits 0 and 2 set and par_0 has bit 2 set, two
                            // rows appear and only the second is checked.
                            case (Byte)10:
                                chkListaAree.Items.Clear();
                                for (byte ct = 0; ct < general.MAX_NUM_PARTIZIONI; ct++)
                                    if (myLib.general.IsBitSet32(_RamGlobale.tastiere[_Tastiera].aree, ct))
                                    {
                                        item = new NewCheckboxListItem();
                                        // The area number is stored as text in Tag, so whatever
                                        // reads the checked rows back must parse it.
                                        item.Tag = ct.ToString();
                                        item.Text = _RamGlobale.Descrizioni.aree[ct].descrizione;
                                        chkListaAree.Items.Add(item, myLib.general.IsBitSet32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Par.par_0, ct));
                                    }
                                break;
                        }
                        if (sel > 0)
                        {
                            cmb.Value = sel;
                            return;
                        }
                        else
                            cmb.SelectedIndex = 0;
                    }
                    break;

                // Lists every partition, keyed by its own index from 0 to MAX_NUM_PARTIZIONI-1,
                // after the leading 0xFFFFFFFF entry. There is no filtering by which areas are
                // configured.
                case "AREE":
                    cmb.Items.Clear();
                    cmb.Items.Add(0xFFFFFFFF, myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 605));
                    for (int ct = 0; ct < general.MAX_NUM_PARTIZIONI; ct++)
                        cmb.Items.Add(ct, _RamGlobale.Descrizioni.aree[ct].descrizione);
                    if (sel > 0)
                    {
                        cmb.Value = sel;
                        return;
                    }
                    else
                        cmb.SelectedIndex = 0;
                    break;

                // Lists logical terminals for each physical terminal of type 0, 2 or 3. A type 3
                // terminal adds a second entry keyed ct plus MAX_NUM_TERMINALI_LOGICI, whose
                // description is read at that offset. For example, terminal 5 of type 3 gives keys
                // 5 and 5+MAX_NUM_TERMINALI_LOGICI.
                case "ZONE":
                    {
                        cmb.Items.Clear();
                        cmb.Items.Add(0xFFFFFFFF, myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 605));
                        for (int ct = 0; ct < general.MAX_NUM_TERMINALI_FISICI; ct++)
                        {
                            if (_RamGlobale.Terminali[ct].tipo_term == 0 || _RamGlobale.Terminali[ct].tipo_term == 2 || _RamGlobale.Terminali[ct].tipo_term == 3)
                            {
                                // When the firmware test passes, each terminal is mapped to a
                                // device model and a board/device index pair. Only model 4
                                // terminals are filtered further; every other model is listed
                                // without conditions.
                                if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
                                {
                                    general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, Convert.ToByte(_Cliente.Modello), Convert.ToInt16(ct), ref modello,
                                    ref indice_morsettiera, ref indice_dispositivo);
                                    if (modello == 4)
                                    {
                                        // A model 4 terminal appears only if
                                        // IsEliminabileTerminale_Tapparella accepts it, or if at
                                        // least one of the four relay/button options is set on the
                                        // tapparelle entry at indice_morsettiera.
                                        if (general.IsEliminabileTerminale_Tapparella(_RamGlobale, Convert.ToInt32(indice_morsettiera), Convert.ToInt32(indice_dispositivo)) == true ||
                                            _RamGlobale.tapparelle[indice_morsettiera].tapp_options.funz_1_interruttore_rele == true ||
                                            _RamGlobale.tapparelle[indice_morsettiera].tapp_options.funz_2_interruttore_rele == true ||
                                            _RamGlobale.tapparelle[indice_morsettiera].tapp_options.funz_1_pulsante_rele == true ||
                                            _RamGlobale.tapparelle[indice_morsettiera].tapp_options.funz_2_pulsante_rele == true)
                                        {
                                            cmb.Items.Add(ct, _RamGlobale.Descrizioni.logici[ct].descrizione);
                                            if (_RamGlobale.Terminali[ct].tipo_term == 3)
                                                cmb.Items.Add(ct + general.MAX_NUM_TERMINALI_LOGICI, _RamGlobale.Descrizioni.logici[ct + general.MAX_NUM_TERMINALI_LOGICI].descrizione);
                                        }
                                    }
                                    else
                                    {
                                        cmb.Items.Add(ct, _RamGlobale.Descrizioni.logici[ct].descrizione);
                                        if (_RamGlobale.Terminali[ct].tipo_term == 3)
                                            cmb.Items.Add(ct + general.MAX_NUM_TERMINALI_LOGICI, _RamGlobale.Descrizioni.logici[ct + general.MAX_NUM_TERMINALI_LOGICI].descrizione);
                                    }
                                }
                                else
                                {
                                    // When the firmware test fails, no device lookup is done and
                                    // every terminal of a matching type is listed.
                                    cmb.Items.Add(ct, _RamGlobale.Descrizioni.logici[ct].descrizione);
                                    if (_RamGlobale.Terminali[ct].tipo_term == 3)
                                        cmb.Items.Add(ct + general.MAX_NUM_TERMINALI_LOGICI, _RamGlobale.Descrizioni.logici[ct + general.MAX_NUM_TERMINALI_LOGICI].descrizione);
                                }
                            }
                        }
                        if (sel > 0)
                        {
                            cmb.Value = sel;
                            return;
                        }
                        else
                            cmb.SelectedIndex = 0;
                    }
                    break;

                // Output list. After the leading entry come three fixed outputs, keyed
                // MAX_NUM_TERMINALI_LOGICI plus 0, 1 and 3; fixed output 2 is not offered. Then
                // come the physical terminals of type 1 or 2, keyed by their own index.
                case "USCI1":
                    {
                        cmb.Items.Clear();
                        cmb.Items.Add(0xFFFFFFFF, myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 605));
                        cmb.Items.Add(general.MAX_NUM_TERMINALI_LOGICI, _RamGlobale.Descrizioni.uscitefisse[0].descrizione); 
                        cmb.Items.Add(general.MAX_NUM_TERMINALI_LOGICI + 1, _RamGlobale.Descrizioni.uscitefisse[1].descrizione);
                        cmb.Items.Add(general.MAX_NUM_TERMINALI_LOGICI + 3, _RamGlobale.Descrizioni.uscitefisse[3].descrizione);
                        for (int ct = 0; ct < general.MAX_NUM_TERMINALI_FISICI; ct++)
                        {
                            // This uses the same firmware and model 4 filter as ZONE. Unlike ZONE,
                            // a terminal never gets a second offset entry here.
                            if (_RamGlobale.Terminali[ct].tipo_term == 1 || _RamGlobale.Terminali[ct].tipo_term == 2) 
                            {
                                if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
                                {
                                    general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, Convert.ToByte(_Cliente.Modello), Convert.ToInt16(ct), ref modello,
                                    ref indice_morsettiera, ref indice_dispositivo);
                                    if (modello == 4)
                                    {
                                        if (general.IsEliminabileTerminale_Tapparella(_RamGlobale, Convert.ToInt32(indice_morsettiera), Convert.ToInt32(indice_dispositivo)) == true ||
                                            _RamGlobale.tapparelle[indice_morsettiera].tapp_options.funz_1_interruttore_rele == true ||
                                            _RamGlobale.tapparelle[indice_morsettiera].tapp_options.funz_2_interruttore_rele == true ||
                                            _RamGlobale.tapparelle[indice_morsettiera].tapp_options.funz_1_pulsante_rele == true ||
                                            _RamGlobale.tapparelle[indice_morsettiera].tapp_options.funz_2_pulsante_rele == true)
                                        {
                                            cmb.Items.Add(ct, _RamGlobale.Descrizioni.logici[ct].descrizione);
                                        }
                                    }
                                    else
                                    {
                                        cmb.Items.Add(ct, _RamGlobale.Descrizioni.logici[ct].descrizione);
                                    }
                                }
                                else
                                {
                                    cmb.Items.Add(ct, _RamGlobale.Descrizioni.logici[ct].descrizione);
                                }

                            }
                        }
                        if (sel > 0)
                        {
                            cmb.Value = sel;
                            return;
                        }
                        else
                            cmb.SelectedIndex = 0;
                    }
                    break;

                // Lists every scenario mode, 0 to MAX_NUM_MODI_INS-1, but only when Par1 is
                // non-empty. With an empty Par1 only the leading entry remains, and no selection
                // is set because the selection code sits inside the same block.
                case "SCEN":
                    cmb.Items.Clear();
                    cmb.Items.Add(0xFFFFFFFF, myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 605));
                    if (Par1 != "")
                    {
                        for (int ct = 0; ct < general.MAX_NUM_MODI_INS; ct++)
                            cmb.Items.Add(ct, _RamGlobale.Descrizioni.modins[ct].descrizione);
                        if (sel > 0)
                        {
                            cmb.Value = sel;
                            return;
                        }
                        else
                            cmb.SelectedIndex = 0;
                    }
                    break;

                // Offers four fixed page choices, keyed 4, 6, 7 and 8 (5 is not among them), under
                // the same rule about Par1 as SCEN.
                case "PAGE":
                    cmb.Items.Clear();
                    cmb.Items.Add(0xFFFFFFFF, myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 605));
                    if (Par1 != "")
                    {
                        cmb.Items.Add(4, myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 606));
                        cmb.Items.Add(6, myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 607));
                        cmb.Items.Add(7, myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 608));
                        cmb.Items.Add(8, myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 609));
                        if (sel > 0)
                        {
                            cmb.Value = sel;
                            return;
                        }
                        else
                            cmb.SelectedIndex = 0;
                    }
                    break;

                // Climate sources come in two ranges that share one key space. Keyboards use keys
                // below MAX_NUM_TASTIERE_EVENTI. Temperature sensors are shifted up by
                // MAX_NUM_TASTIERE_EVENTI, so sensor 2 becomes key 2+MAX_NUM_TASTIERE_EVENTI.
                case "CLIMA":
                    cmb.Items.Clear();
                    cmb.Items.Add(0xFFFFFFFF, myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 605));
                    for (byte ct = 0; ct < general.MAX_NUM_TASTIERE_EVENTI; ct++)
                    {
                        // A keyboard is listed only if it is within MAX_NUM_TASTIERE, has its bit
                        // set in the present-keyboards mask, and has its bit set in TTY_SONDETEMP.
                        // The ct < MAX_NUM_TASTIERE check is evaluated first, which skips the bit
                        // tests for loop indices beyond the keyboard count.
                        if (ct < general.MAX_NUM_TASTIERE && myLib.general.IsBitSet32(_RamGlobale.DevPresenti.Tastiere, ct) && myLib.general.IsBitSet32(_RamGlobale.TTY_SONDETEMP, ct))
                            cmb.Items.Add(ct, _RamGlobale.Descrizioni.tastiere[ct].descrizione);
                    }
                    // A sensor is listed if its presence bit is set, or if its prg_ntc value at
                    // the shifted index is not 0xFFFF. Either condition is enough.
                    for (byte ct = 0; ct < general.MAX_NUM_SONDATERMICA; ct++)
                        if (myLib.general.IsBitSet32((UInt32)_RamGlobale.DevPresenti.SensoriTemperatura, ct) || _RamGlobale.prg_ntc[ct + general.MAX_NUM_TASTIERE_EVENTI] != 0xFFFF)
                            cmb.Items.Add(ct + general.MAX_NUM_TASTIERE_EVENTI, _RamGlobale.Descrizioni.sondatermica[ct].descrizione);
                    if (sel > 0)
                    {
                        cmb.Value = sel;
                        return;
                    }
                    else
                        cmb.SelectedIndex = 0;
                    break;
            }
		}
        /// <summary>
        /// Returns true when the bit at IDArea is set in the value checked. IDArea must fit in a
        /// byte or Convert.ToByte throws; IDCentrale is not read.
        /// </summary>
        private bool isAreaCfg(int IDArea, int IDCentrale)
		{
			return myLib.general.IsBitSet32((UInt32)0, Convert.ToByte(IDArea) );
		}
		/// <summary>
		/// Returns true when the object's settings pass, or when the user confirms them. Only
		/// object types other than 1, 14 and 15 are checked, and only when none of the five
		/// command/state checkboxes is ticked; in that case a Yes/No prompt decides the result.
		/// </summary>
		private bool VerificaCoerenzaParametri()
		{
			bool valore = true;
			if( Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) != 1 && 
				Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) != 14 &&
				Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) != 15 &&
				chkCom.Checked == false && chkComToggle.Checked == false && chkComReqCode.Checked == false && chkComSubito.Checked == false && chkStato.Checked == false)
            {
				// Yes accepts the settings as they are; No makes the method return false, which
				// keeps the dialog open.
				if(System.Windows.Forms.MessageBox.Show(this, myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 610), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
					valore = true;
				else
					valore = false;
			}
			return valore;
		}
		/// <summary>
		/// The form contents are copied back by FormToStructMapObject before DialogResult is set
		/// and the dialog closes. If the check fails, this handler returns without saving or
		/// closing.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			if( VerificaCoerenzaParametri() )
			{
				FormToStructMapObject();
				DialogResult = DialogResult.OK;
				Close();
			}
		}
		/// <summary>
		/// Closes without calling FormToStructMapObject, so this handler writes nothing back.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}
		/// <summary>
		/// Chooses the list mode from the object's Type. Types 2, 3, 4, 9 and 7 load areas, zones,
		/// outputs, climate sources and scenarios respectively. Types 5, 6, 8 and any others leave
		/// cmbAgent as it is. Every call passes sel -1, so the selection resets to the first item,
		/// the 0xFFFFFFFF entry.
		/// </summary>
		private void GestisciCaricamentoCombo()
		{
			switch( Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) )
			{
				case 2:
					// The model number goes in as Par1. It is not empty, so the mode's list is
					// filled; for AREE, ZONE, USCI1 and CLIMA Par1 is not read.
					CaricaCombo("AREE", ref cmbAgent, _Cliente.Modello.ToString(),"",-1);
					break;
				case 3:
					CaricaCombo("ZONE", ref cmbAgent, _Cliente.Modello.ToString(),"",-1);
					break;
                case 4:
                    CaricaCombo("USCI1", ref cmbAgent, _Cliente.Modello.ToString(), "", -1);
                    break;
                case 5:
				case 6:
				case 8:
					break;
				case 9:
					CaricaCombo("CLIMA", ref cmbAgent, _Cliente.Modello.ToString(),"",-1);
					break;
				case 7:
					CaricaCombo("SCEN", ref cmbAgent, _Cliente.Modello.ToString(),"",-1);
					break;
			}
		}

		/// <summary>
		/// Rebuilds the agent list on every value change. Any previous choice in cmbAgent is lost,
		/// because the rebuild selects the first item again.
		/// </summary>
		private void cmbPanel_ValueChanged(object sender, System.EventArgs e)
		{
			GestisciCaricamentoCombo();
		}
        #region X download immagini MAP
        /// <summary>
        /// Loads one image file into a state slot of the current map object. The string index picks
        /// the slot: "1" to "10" map to slots 0 to 9, and "0" also maps to slot 0. For any other
        /// index, or a path that does not exist, nothing is written.
        /// </summary>
        public void DownLoadIconMapsObject(int indice, string image, string IndiceImmagine)
        {
            // The extension is the text after the last dot, in upper case: "icon.gif" gives "GIF",
            // which means type 1. JPG, JPEG and every other extension mean type 0. A name with no
            // dot splits into one element, the whole name, which also falls to type 0. Split
            // always returns at least one element, so the length check always passes.
            string[] arrayImage = image.Split('.');
            string EstensioneFile = "";
            UInt32 TipoFile = 0;
            if (arrayImage.Length != 0)
                EstensioneFile = arrayImage[arrayImage.Length - 1].ToUpper();
            switch (EstensioneFile)
            {
                case "GIF":
                    TipoFile = 1;
                    break;
                case "JPG":
			    case "JPEG":
                    TipoFile = 0;
                    break;
                default:
                    TipoFile = 0;
                    break;
            }

            if (System.IO.File.Exists(image))
            {
                System.IO.FileStream myFs = new System.IO.FileStream(image, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                switch (IndiceImmagine)
                {
                    case "0":
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileName = image;
                        // Each slot stores the path, a converted byte array made from the decoded
                        // image, and the raw file bytes read separately. All three come from the
                        // same file on disk. If the file is not a readable image, Image.FromStream
                        // throws before the slot is changed.
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].File = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(myFs), image);
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileToExp = System.IO.File.ReadAllBytes(image);
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].img_type = TipoFile;
                        break;
                    case "1":
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileName = image;
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].File = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(myFs), image);
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileToExp = System.IO.File.ReadAllBytes(image);
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].img_type = TipoFile;
                        break;
                    case "2":
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileName = image;
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].File = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(myFs), image);
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileToExp = System.IO.File.ReadAllBytes(image);
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].img_type = TipoFile;
                        break;
                    case "3":
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileName = image;
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].File = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(myFs), image);
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileToExp = System.IO.File.ReadAllBytes(image);
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].img_type = TipoFile; 
                        break;
                    case "4":
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileName = image;
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].File = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(myFs), image);
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileToExp = System.IO.File.ReadAllBytes(image);
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].img_type = TipoFile;
                        break;
                    case "5":
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileName = image;
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].File = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(myFs), image);
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileToExp = System.IO.File.ReadAllBytes(image);
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].img_type = TipoFile;
                        break;
                    case "6":
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileName = image;
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].File = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(myFs), image);
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileToExp = System.IO.File.ReadAllBytes(image);
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].img_type = TipoFile;
                        break;
                    case "7":
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileName = image;
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].File = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(myFs), image);
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileToExp = System.IO.File.ReadAllBytes(image);
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].img_type = TipoFile;
                        break;
                    case "8":
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileName = image;
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].File = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(myFs), image);
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileToExp = System.IO.File.ReadAllBytes(image);
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].img_type = TipoFile;
                        break;
                    case "9":
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileName = image;
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].File = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(myFs), image);
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileToExp = System.IO.File.ReadAllBytes(image);
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].img_type = TipoFile;
                        break;
                    case "10":
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileName = image;
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].File = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(myFs), image);
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileToExp = System.IO.File.ReadAllBytes(image);
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].img_type = TipoFile;
                        break;
                }
            }
        }
        #endregion
    }
}
