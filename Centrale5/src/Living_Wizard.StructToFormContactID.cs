/*
 * Edits, inside a wizard, the entries of the shared _ram.NumeriTel array, shown as three lists
 * picked by data.tipo: 1 for telephone numbers, 7 for contact ID and 11 for SIAIP. It also fills a
 * fourth list from _ram.ListaDispositiviWizard. Each list follows one cycle: a StructToForm method
 * rebuilds the ListView from the flagged entries and keeps each array index in the item Tag, a
 * click loads that index into an edit panel, and Save writes the panel back into _ram. Save then
 * calls AggiornaTipologiaChiamataEventiTelefono, shows the list panel again and rebuilds the list.
 * The plus and minus buttons add or drop entries through the inWizard flag. SIAIP adds an IP and
 * port packed into a fixed-width string and a key box that switches between ASCII and hex.
 */
using System;
using System.Windows.Forms;
using myLib;

namespace Centrale5
{
    public partial class Living_Wizard : Form
    {
        // LISTA NUMERI TELEFONICI
        public void StructToFormTelefoni()
        {
            // The list is cleared and rebuilt on every call, so it always mirrors _ram; only
            // entries flagged inWizard with tipo 1 are shown.
            lstWizardNumTel.Items.Clear();
            for (int i = 0; i < _ram.NumeriTel.Length; ++i)
            {
                if (_ram.NumeriTel[i].inWizard)
                {
                    if (_ram.NumeriTel[i].data.tipo == 1)
                    {
                        // Name and Tag both carry the array index i, and the click and minus
                        // handlers read Tag back with Convert.ToInt32. The label takes its
                        // description from Descrizioni.telefono at the same index, so that array
                        // runs parallel to NumeriTel.
                        System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem();
                        item.Name = i.ToString();
                        item.Tag = i;
                        item.Text = sTestoTelefono + ": " + _ram.Descrizioni.telefono[i].descrizione;
                        lstWizardNumTel.Items.Add(item);
                    }
                }
            }

            // Plus stays enabled while this list holds fewer items than NumeriTel has slots; minus
            // needs at least one item. The count covers only tipo 1 entries.
            btn_tab3_Q1_Plus.Enabled = lstWizardNumTel.Items.Count < _ram.NumeriTel.Length;
            btn_tab3_Q1_Minus.Enabled = lstWizardNumTel.Items.Count > 0;
        }

        /// <summary>
        /// Swaps the list panel for the edit panel and copies one NumeriTel slot, chosen by
        /// IDTelefono, into the controls.
        /// </summary>
        private void CaricaMascheraTelefono(int IDTelefono)
        {
            pnlTelefoni.Visible = false;
            pnlModTelefono.Visible = true;
            // The index is kept in a text box because btnSalvaTelefono_Click parses it back from
            // there to know which slot to write.
            txtIDTelefono.Text = IDTelefono.ToString();
            txtDescrizioneTelefono.Text = _ram.Descrizioni.telefono[IDTelefono].descrizione;
            txtNumeroTel.Text = _ram.NumeriTel[IDTelefono].numero;

            // send_sms is mapped only for 0 and 1; for any other value cmbTipoNumeroTel keeps
            // whatever value it held before.
            if (_ram.NumeriTel[IDTelefono].data.opzioni.send_sms == 0)
                cmbTipoNumeroTel.Value = (byte)0;
            else if (_ram.NumeriTel[IDTelefono].data.opzioni.send_sms == 1)
                cmbTipoNumeroTel.Value = (byte)1;

            // Bits 0 to 5 of inWizard_ClasseEventi drive the six event checkboxes, one bit each,
            // in order; SalvaMascheraTelefono writes them back with the same bit numbers.
            chkEventiAttivazione1_NumeroTel.Checked = myLib.general.IsBitSet16(_ram.NumeriTel[IDTelefono].inWizard_ClasseEventi, 0);
            chkEventiAttivazione2_NumeroTel.Checked = myLib.general.IsBitSet16(_ram.NumeriTel[IDTelefono].inWizard_ClasseEventi, 1);
            chkEventiAttivazione3_NumeroTel.Checked = myLib.general.IsBitSet16(_ram.NumeriTel[IDTelefono].inWizard_ClasseEventi, 2);
            chkEventiAttivazione4_NumeroTel.Checked = myLib.general.IsBitSet16(_ram.NumeriTel[IDTelefono].inWizard_ClasseEventi, 3);
            chkEventiAttivazione5_NumeroTel.Checked = myLib.general.IsBitSet16(_ram.NumeriTel[IDTelefono].inWizard_ClasseEventi, 4);
            chkEventiAttivazione6_NumeroTel.Checked = myLib.general.IsBitSet16(_ram.NumeriTel[IDTelefono].inWizard_ClasseEventi, 5);
        }

        /// <summary>
        /// Writes the edit panel back into the slot named by IDTelefono and then goes back to the
        /// list.
        /// </summary>
        private void SalvaMascheraTelefono(int IDTelefono)
        {
            _ram.Descrizioni.telefono[IDTelefono].descrizione = txtDescrizioneTelefono.Text;
            _ram.NumeriTel[IDTelefono].numero = txtNumeroTel.Text;
            // As on load, only combo values 0 and 1 change send_sms; any other value leaves the
            // stored option as it was.
            if (Convert.ToByte(cmbTipoNumeroTel.Value) == 0)
                _ram.NumeriTel[IDTelefono].data.opzioni.send_sms = 0;
            else if (Convert.ToByte(cmbTipoNumeroTel.Value) == 1)
                _ram.NumeriTel[IDTelefono].data.opzioni.send_sms = 1;
            
            // Each SetBit16 result is stored before the next call reads it, so the six lines
            // update bits 0 to 5 in turn and leave the other bits of the mask as they were.
            _ram.NumeriTel[IDTelefono].inWizard_ClasseEventi = myLib.general.SetBit16(_ram.NumeriTel[IDTelefono].inWizard_ClasseEventi, 0, chkEventiAttivazione1_NumeroTel.Checked);
            _ram.NumeriTel[IDTelefono].inWizard_ClasseEventi = myLib.general.SetBit16(_ram.NumeriTel[IDTelefono].inWizard_ClasseEventi, 1, chkEventiAttivazione2_NumeroTel.Checked);
            _ram.NumeriTel[IDTelefono].inWizard_ClasseEventi = myLib.general.SetBit16(_ram.NumeriTel[IDTelefono].inWizard_ClasseEventi, 2, chkEventiAttivazione3_NumeroTel.Checked);
            _ram.NumeriTel[IDTelefono].inWizard_ClasseEventi = myLib.general.SetBit16(_ram.NumeriTel[IDTelefono].inWizard_ClasseEventi, 3, chkEventiAttivazione4_NumeroTel.Checked);
            _ram.NumeriTel[IDTelefono].inWizard_ClasseEventi = myLib.general.SetBit16(_ram.NumeriTel[IDTelefono].inWizard_ClasseEventi, 4, chkEventiAttivazione5_NumeroTel.Checked);
            _ram.NumeriTel[IDTelefono].inWizard_ClasseEventi = myLib.general.SetBit16(_ram.NumeriTel[IDTelefono].inWizard_ClasseEventi, 5, chkEventiAttivazione6_NumeroTel.Checked);

            // Runs after the event mask has been saved, so it works on the values just entered.
            AggiornaTipologiaChiamataEventiTelefono(IDTelefono);

            // Restores the list panel and rebuilds the list, so a changed description shows up in
            // the item text at once.
            pnlTelefoni.Visible = true;
            pnlModTelefono.Visible = false;
            StructToFormTelefoni();
        }

        private void btnBackTelefono_Click(object sender, EventArgs e)
        {
            // Leaves without saving: the controls are simply hidden and _ram is not touched.
            pnlTelefoni.Visible = true;
            pnlModTelefono.Visible = false;
        }

        private void btnSalvaTelefono_Click(object sender, EventArgs e)
        {
            // txtIDTelefono was filled by CaricaMascheraTelefono, so the slot saved is the one
            // last loaded.
            SalvaMascheraTelefono(Convert.ToInt32(txtIDTelefono.Text));
        }

        private void btn_tab3_Q1_Minus_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.ListViewItem item = null;

            // With nothing in the list, the click does nothing.
            if (lstWizardNumTel.Items.Count > 0)
            {
                // Removes the selected entry, or the last one in the list when nothing is
                // selected.
                if (lstWizardNumTel.SelectedItems.Count > 0)
                    item = lstWizardNumTel.SelectedItems[0];
                else 
                    item = lstWizardNumTel.Items[lstWizardNumTel.Items.Count - 1];
                // Only the inWizard flag is cleared; number, description and mask stay in the
                // slot, and the rebuild then leaves it out.
                _ram.NumeriTel[Convert.ToInt32(item.Tag)].inWizard = false;
                StructToFormTelefoni();
            }
        }

        private void btn_tab3_Q1_Plus_Click(object sender, EventArgs e)
        {
            // TrovaPrimoElementoLibero is given the "TEL" key; the list is rebuilt afterwards so
            // that whatever it changed in _ram becomes visible.
            TrovaPrimoElementoLibero("TEL");
            StructToFormTelefoni();
        }

        private void lstWizardNumTel_Click(object sender, EventArgs e)
        {
            if (lstWizardNumTel.SelectedItems.Count > 0)
            {
                // Opens the edit panel only when an item is selected; its Tag gives the NumeriTel
                // index.
                CaricaMascheraTelefono(Convert.ToInt32(lstWizardNumTel.SelectedItems[0].Tag));
            }
        }

        // LISTA CONTACT ID
        public void StructToFormContactID()
        {
            // Same rebuild as the telephone list, but it keeps entries with tipo 7 and fills
            // lstWizardContactID.
            lstWizardContactID.Items.Clear();
            for (int i = 0; i < _ram.NumeriTel.Length; ++i)
            {
                if (_ram.NumeriTel[i].inWizard)
                {
                    if (_ram.NumeriTel[i].data.tipo == 7)
                    {
                        System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem();
                        item.Name = i.ToString();
                        item.Tag = i;
                        item.Text = sTestoTelefono + ": " + _ram.Descrizioni.telefono[i].descrizione;
                        lstWizardContactID.Items.Add(item);
                    }
                }
            }

            // Same rule as the telephone list: plus while fewer tipo 7 items than slots, minus
            // while any item is shown.
            btn_tab7_Q1_Plus.Enabled = lstWizardContactID.Items.Count < _ram.NumeriTel.Length;
            btn_tab7_Q1_Minus.Enabled = lstWizardContactID.Items.Count > 0;
        }

        /// <summary>
        /// Loads a contact ID slot; unlike the telephone panel it shows tipo in a combo and also
        /// loads the client code.
        /// </summary>
        private void CaricaMascheraContactID(int IDContactID)
        {
            pnlContactID.Visible = false;
            pnlModContactID.Visible = true;
            // The index is stored for btnSalvaContactID_Click, as on the telephone panel.
            txtIDContactID.Text = IDContactID.ToString();
            txtDescrizioneContactID.Text = _ram.Descrizioni.telefono[IDContactID].descrizione;
            txtNumeroTelCID.Text = _ram.NumeriTel[IDContactID].numero;
            cmbTipoNumeroTelCID.Value = _ram.NumeriTel[IDContactID].data.tipo;
            txtCodClienteCID.Text = _ram.NumeriTel[IDContactID].data.codice_cliente;

            // Same mapping of bits 0 to 5 to the six checkboxes, on the contact ID controls.
            chkEventiAttivazione1_NumeroTelCID.Checked = myLib.general.IsBitSet16(_ram.NumeriTel[IDContactID].inWizard_ClasseEventi, 0);
            chkEventiAttivazione2_NumeroTelCID.Checked = myLib.general.IsBitSet16(_ram.NumeriTel[IDContactID].inWizard_ClasseEventi, 1);
            chkEventiAttivazione3_NumeroTelCID.Checked = myLib.general.IsBitSet16(_ram.NumeriTel[IDContactID].inWizard_ClasseEventi, 2);
            chkEventiAttivazione4_NumeroTelCID.Checked = myLib.general.IsBitSet16(_ram.NumeriTel[IDContactID].inWizard_ClasseEventi, 3);
            chkEventiAttivazione5_NumeroTelCID.Checked = myLib.general.IsBitSet16(_ram.NumeriTel[IDContactID].inWizard_ClasseEventi, 4);
            chkEventiAttivazione6_NumeroTelCID.Checked = myLib.general.IsBitSet16(_ram.NumeriTel[IDContactID].inWizard_ClasseEventi, 5);
        }

        /// <summary>
        /// Saves the contact ID panel into the slot named by IDContactID, then returns to the list.
        /// </summary>
        private void SalvaMascheraContactID(int IDContactID)
        {
            _ram.Descrizioni.telefono[IDContactID].descrizione = txtDescrizioneContactID.Text;
            _ram.NumeriTel[IDContactID].numero = txtNumeroTelCID.Text;
            _ram.NumeriTel[IDContactID].data.codice_cliente = txtCodClienteCID.Text;
            // tipo comes from the combo, so if it is saved as anything but 7, the rebuild at the
            // end drops the entry from this list.
            _ram.NumeriTel[IDContactID].data.tipo = Convert.ToByte(cmbTipoNumeroTelCID.Value);
            // Same six step bit update as on the telephone panel.
            _ram.NumeriTel[IDContactID].inWizard_ClasseEventi = myLib.general.SetBit16(_ram.NumeriTel[IDContactID].inWizard_ClasseEventi, 0, chkEventiAttivazione1_NumeroTelCID.Checked);
            _ram.NumeriTel[IDContactID].inWizard_ClasseEventi = myLib.general.SetBit16(_ram.NumeriTel[IDContactID].inWizard_ClasseEventi, 1, chkEventiAttivazione2_NumeroTelCID.Checked);
            _ram.NumeriTel[IDContactID].inWizard_ClasseEventi = myLib.general.SetBit16(_ram.NumeriTel[IDContactID].inWizard_ClasseEventi, 2, chkEventiAttivazione3_NumeroTelCID.Checked);
            _ram.NumeriTel[IDContactID].inWizard_ClasseEventi = myLib.general.SetBit16(_ram.NumeriTel[IDContactID].inWizard_ClasseEventi, 3, chkEventiAttivazione4_NumeroTelCID.Checked);
            _ram.NumeriTel[IDContactID].inWizard_ClasseEventi = myLib.general.SetBit16(_ram.NumeriTel[IDContactID].inWizard_ClasseEventi, 4, chkEventiAttivazione5_NumeroTelCID.Checked);
            _ram.NumeriTel[IDContactID].inWizard_ClasseEventi = myLib.general.SetBit16(_ram.NumeriTel[IDContactID].inWizard_ClasseEventi, 5, chkEventiAttivazione6_NumeroTelCID.Checked);

            // Called after every field, mask included, has been stored.
            AggiornaTipologiaChiamataEventiTelefono(IDContactID);

            pnlContactID.Visible = true;
            pnlModContactID.Visible = false;
            StructToFormContactID();
        }

        private void btnBackContactID_Click(object sender, EventArgs e)
        {
            // Leaves the panel without saving.
            pnlContactID.Visible = true;
            pnlModContactID.Visible = false;
        }

        private void btnSalvaContactID_Click(object sender, EventArgs e)
        {
            // Saves into the index that CaricaMascheraContactID left in txtIDContactID.
            SalvaMascheraContactID(Convert.ToInt32(txtIDContactID.Text));
        }

        private void btn_tab7_Q1_Plus_Click(object sender, EventArgs e)
        {
            // Same as the telephone plus button, with the "CID" key.
            TrovaPrimoElementoLibero("CID");
            StructToFormContactID();
        }

        private void btn_tab7_Q1_Minus_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.ListViewItem item = null;

            // Same removal rule: the selected item, else the last one; only inWizard is cleared.
            if (lstWizardContactID.Items.Count > 0)
            {
                if (lstWizardContactID.SelectedItems.Count > 0)
                    item = lstWizardContactID.SelectedItems[0];
                else 
                    item = lstWizardContactID.Items[lstWizardContactID.Items.Count - 1];
                _ram.NumeriTel[Convert.ToInt32(item.Tag)].inWizard = false;
                StructToFormContactID();
            }
        }

        private void lstWizardContactID_Click(object sender, EventArgs e)
        {
            // Loads the selected contact ID into its panel; with no selection nothing happens.
            if (lstWizardContactID.SelectedItems.Count > 0)
            {
                CaricaMascheraContactID(Convert.ToInt32(lstWizardContactID.SelectedItems[0].Tag));
            }
        }

        // LISTA SIAIP
        private void chtEsaCriptSIAIP_CheckedChanged(object sender, EventArgs e)
        {
            // Checked means the box now holds hex, so the current text is converted ASCII to hex;
            // unchecked converts hex back to ASCII. Then the length limit is recomputed for the
            // new form.
            txtChiaveCriptazioneSIAIP.Text = ConversioneAsciiExa(txtChiaveCriptazioneSIAIP.Text, chtEsaCriptSIAIP.Checked);
            GestioneChiaveCriptazione();
            txtChiaveCriptazioneSIAIP.Focus();
        }

        private void btnShowPwd_Click(object sender, EventArgs e)
        {
            // Toggles the mask: '*' hides the key, char 0 shows the plain text.
            if (txtChiaveCriptazioneSIAIP.PasswordChar == '*')
                txtChiaveCriptazioneSIAIP.PasswordChar = Convert.ToChar(0);
            else
                txtChiaveCriptazioneSIAIP.PasswordChar = '*';
        }

        /// <summary>
        /// Each char becomes its code in lowercase hex, padded to at least two digits: "A" (65)
        /// gives "41", a char of code 10 gives "0a". A code above 255 gives more than two digits.
        /// Null or empty input gives "".
        /// </summary>
        public string AsciiToHex(string text)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            string temp = "";

            if (text == null)
                text = "";
            foreach (char c in text)
            {
                temp = System.Convert.ToString((int)c, 16);
                temp = temp.PadLeft(2, '0');
                sb.Append(temp);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Reads the string two digits at a time: "4142" gives "AB". With an odd length the last
        /// digit is dropped, since the loop runs Length / 2 times. A pair that is not hex makes
        /// Convert.ToInt32 throw.
        /// </summary>
        public string HexToAscii(string hexString)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            int start = 0;

            for (int i = 0; i < hexString.Length / 2; i++)
            {
                int value = Convert.ToInt32(hexString.Substring(start, 2), 16);

                sb.Append((char)value);
                start = start + 2;
            }

            return sb.ToString();
        }

        /// <summary>
        /// True converts ASCII to hex, false converts hex to ASCII.
        /// </summary>
        private string ConversioneAsciiExa(string sChiave, bool Ascii2Hex)
        {
            string sKey = "";
            if (Ascii2Hex)
                sKey = AsciiToHex(sChiave);
            else
                sKey = HexToAscii(sChiave);

            return sKey;
        }

        /// <summary>
        /// Sets the key box from the mode in cmbCriptSIAIP. Mode 0 disables it and the hex box.
        /// Modes 1, 2 and 3 allow 16, 24 and 32 characters, doubled to 32, 48 and 64 when the key
        /// is shown in hex, since each character takes two hex digits.
        /// </summary>
        private void GestioneChiaveCriptazione()
        {
            switch (Convert.ToByte(cmbCriptSIAIP.Value))
            {
                case 0:
                    txtChiaveCriptazioneSIAIP.Enabled = false;
                    txtChiaveCriptazioneSIAIP.MaxLength = 0;
                    chtEsaCriptSIAIP.Enabled = false;
                    break;
                case 1:
                    txtChiaveCriptazioneSIAIP.Enabled = true;
                    if (chtEsaCriptSIAIP.Checked)
                        txtChiaveCriptazioneSIAIP.MaxLength = 32;
                    else
                        txtChiaveCriptazioneSIAIP.MaxLength = 16;
                    chtEsaCriptSIAIP.Enabled = true;
                    break;
                case 2:
                    txtChiaveCriptazioneSIAIP.Enabled = true;
                    if (chtEsaCriptSIAIP.Checked)
                        txtChiaveCriptazioneSIAIP.MaxLength = 48;
                    else
                        txtChiaveCriptazioneSIAIP.MaxLength = 24;
                    chtEsaCriptSIAIP.Enabled = true;
                    break;
                case 3:
                    txtChiaveCriptazioneSIAIP.Enabled = true;
                    if (chtEsaCriptSIAIP.Checked)
                        txtChiaveCriptazioneSIAIP.MaxLength = 64;
                    else
                        txtChiaveCriptazioneSIAIP.MaxLength = 32;
                    chtEsaCriptSIAIP.Enabled = true;
                    break;
            }
            // The show button follows the key box for every mode. For a value outside 0 to 3 the
            // switch changes nothing, and only this line runs.
            btnShowPwd.Enabled = txtChiaveCriptazioneSIAIP.Enabled;
        }

        private void cmbCriptSIAIP_ValueChanged(object sender, EventArgs e)
        {
            // A new mode replaces the key with the default key of matching length: empty for 0,
            // then CryptDefaultKey_16, _24 and _32. It is turned into hex when the hex box is
            // checked, so the key box matches the hex setting.
            switch (Convert.ToByte(cmbCriptSIAIP.Value))
            {
                case 0:
                    txtChiaveCriptazioneSIAIP.Text = "";
                    break;
                case 1:
                    txtChiaveCriptazioneSIAIP.Text = CryptDefaultKey_16;
                    if (chtEsaCriptSIAIP.Checked)
                        txtChiaveCriptazioneSIAIP.Text = ConversioneAsciiExa(txtChiaveCriptazioneSIAIP.Text, chtEsaCriptSIAIP.Checked);
                    else
                        txtChiaveCriptazioneSIAIP.Text = txtChiaveCriptazioneSIAIP.Text;
                    break;
                case 2:
                    txtChiaveCriptazioneSIAIP.Text = CryptDefaultKey_24;
                    if (chtEsaCriptSIAIP.Checked)
                        txtChiaveCriptazioneSIAIP.Text = ConversioneAsciiExa(txtChiaveCriptazioneSIAIP.Text, chtEsaCriptSIAIP.Checked);
                    else
                        txtChiaveCriptazioneSIAIP.Text = txtChiaveCriptazioneSIAIP.Text;
                    break;
                case 3:
                    txtChiaveCriptazioneSIAIP.Text = CryptDefaultKey_32;
                    if (chtEsaCriptSIAIP.Checked)
                        txtChiaveCriptazioneSIAIP.Text = ConversioneAsciiExa(txtChiaveCriptazioneSIAIP.Text, chtEsaCriptSIAIP.Checked);
                    else
                        txtChiaveCriptazioneSIAIP.Text = txtChiaveCriptazioneSIAIP.Text;
                    break;
            }
            // Limits are set after the new text is in place, so MaxLength follows the mode just
            // chosen.
            GestioneChiaveCriptazione();
            txtChiaveCriptazioneSIAIP.Focus();

        }


        private void formtoip(ref string numero)
        {
            try
            {
                String[] stringhe = new string[4];
                stringhe = txtIndirIPSIAIP.Text.Split('.');
                if (stringhe.Length == 4)
                {
                    numero = stringhe[0].PadLeft(3, '0');
                    numero = numero + stringhe[1].PadLeft(3, '0');
                    numero = numero + stringhe[2].PadLeft(3, '0');
                    numero = numero + stringhe[3].PadLeft(3, '0');
                    numero = numero + "," + nudPortaIPSIAIP.Text.ToString().PadLeft(5, '0');
                }
                else
                {
                    numero = "000000000000" + "," + nudPortaIPSIAIP.Text.ToString().PadLeft(5, '0');
                }
            }
            catch
            {
                return;
            }
        }
        
        private void iptoform(string numero)
        {
            string sTmp = "";
            try
            {
                txtIndirIPSIAIP.Text = numero.Substring(0, 3) + "." + numero.Substring(3, 3) + "." + numero.Substring(6, 3) + "." + numero.Substring(9, 3);
            }
            catch
            {
                txtIndirIPSIAIP.Text = "";
            }
            try
            {
                // The port is cut, trimmed and padded back to five digits; a string too short for
                // it gives "00000".
                sTmp = numero.Substring(13,5).Trim().PadLeft(5,'0');
                nudPortaIPSIAIP.Text = sTmp;
            }
            catch
            {
                nudPortaIPSIAIP.Text = "00000";
            }
        }

        public void StructToFormSIAIP()
        {
            // Same rebuild as the other two lists, keeping tipo 11 entries for lstWizardSIAIP.
            lstWizardSIAIP.Items.Clear();
            for (int i = 0; i < _ram.NumeriTel.Length; ++i)
            {
                if (_ram.NumeriTel[i].inWizard)
                {
                    if (_ram.NumeriTel[i].data.tipo == 11)
                    {
                        System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem();
                        item.Name = i.ToString();
                        item.Tag = i;
                        item.Text = sTestoTelefono + ": " + _ram.Descrizioni.telefono[i].descrizione;
                        lstWizardSIAIP.Items.Add(item);
                    }
                }
            }

            // Same enable rule as the other lists, counted on tipo 11 items.
            btn_tab8_Q1_Plus.Enabled = lstWizardSIAIP.Items.Count < _ram.NumeriTel.Length;
            btn_tab8_Q1_Minus.Enabled = lstWizardSIAIP.Items.Count > 0;
        }

        /// <summary>
        /// Loads a SIAIP slot; numero is split by iptoform into the IP box and the port.
        /// </summary>
        private void CaricaMascheraSIAIP(int IDSIAIP)
        {
            pnlSIAIP.Visible = false;
            pnlModSIAIP.Visible = true;
            txtIDSIAIP.Text = IDSIAIP.ToString();
            txtDescrizioneSIAIP.Text = _ram.Descrizioni.telefono[IDSIAIP].descrizione;
            iptoform(_ram.NumeriTel[IDSIAIP].numero);
            cmbTipoNumeroTelSIAIP.Value = _ram.NumeriTel[IDSIAIP].data.tipo;
            txtCodClienteSIAIP.Text = _ram.NumeriTel[IDSIAIP].data.codice_cliente;
            // Setting the mode and hex box can run the handlers above, which rewrite the key box;
            // the stored key is assigned after them so it is the value left shown.
            cmbCriptSIAIP.Value = _ram.NumeriTel[IDSIAIP].data.criptazione;
            chtEsaCriptSIAIP.Checked = _ram.NumeriTel[IDSIAIP].data.Esa;
            txtChiaveCriptazioneSIAIP.Text = _ram.NumeriTel[IDSIAIP].data.chiave;
            // Same six bit mapping as on the other panels.
            chkEventiAttivazione1_NumeroTelSIAIP.Checked = myLib.general.IsBitSet16(_ram.NumeriTel[IDSIAIP].inWizard_ClasseEventi, 0);
            chkEventiAttivazione2_NumeroTelSIAIP.Checked = myLib.general.IsBitSet16(_ram.NumeriTel[IDSIAIP].inWizard_ClasseEventi, 1);
            chkEventiAttivazione3_NumeroTelSIAIP.Checked = myLib.general.IsBitSet16(_ram.NumeriTel[IDSIAIP].inWizard_ClasseEventi, 2);
            chkEventiAttivazione4_NumeroTelSIAIP.Checked = myLib.general.IsBitSet16(_ram.NumeriTel[IDSIAIP].inWizard_ClasseEventi, 3);
            chkEventiAttivazione5_NumeroTelSIAIP.Checked = myLib.general.IsBitSet16(_ram.NumeriTel[IDSIAIP].inWizard_ClasseEventi, 4);
            chkEventiAttivazione6_NumeroTelSIAIP.Checked = myLib.general.IsBitSet16(_ram.NumeriTel[IDSIAIP].inWizard_ClasseEventi, 5);
        }

        /// <summary>
        /// Saves the SIAIP panel; the key is padded to full length before it is stored.
        /// </summary>
        private void SalvaMascheraSIAIP(int IDSIAIP)
        {
            string s = "";

            _ram.Descrizioni.telefono[IDSIAIP].descrizione = txtDescrizioneSIAIP.Text;
            // formtoip writes straight into the slot's numero through ref; if it throws, the old
            // number stays.
            formtoip(ref _ram.NumeriTel[IDSIAIP].numero);
            _ram.NumeriTel[IDSIAIP].data.tipo = Convert.ToByte(cmbTipoNumeroTelSIAIP.Value);
            _ram.NumeriTel[IDSIAIP].data.codice_cliente = txtCodClienteSIAIP.Text;
            _ram.NumeriTel[IDSIAIP].inWizard_ClasseEventi = myLib.general.SetBit16(_ram.NumeriTel[IDSIAIP].inWizard_ClasseEventi, 0, chkEventiAttivazione1_NumeroTelSIAIP.Checked);
            _ram.NumeriTel[IDSIAIP].inWizard_ClasseEventi = myLib.general.SetBit16(_ram.NumeriTel[IDSIAIP].inWizard_ClasseEventi, 1, chkEventiAttivazione2_NumeroTelSIAIP.Checked);
            _ram.NumeriTel[IDSIAIP].inWizard_ClasseEventi = myLib.general.SetBit16(_ram.NumeriTel[IDSIAIP].inWizard_ClasseEventi, 2, chkEventiAttivazione3_NumeroTelSIAIP.Checked);
            _ram.NumeriTel[IDSIAIP].inWizard_ClasseEventi = myLib.general.SetBit16(_ram.NumeriTel[IDSIAIP].inWizard_ClasseEventi, 3, chkEventiAttivazione4_NumeroTelSIAIP.Checked);
            _ram.NumeriTel[IDSIAIP].inWizard_ClasseEventi = myLib.general.SetBit16(_ram.NumeriTel[IDSIAIP].inWizard_ClasseEventi, 4, chkEventiAttivazione5_NumeroTelSIAIP.Checked);
            _ram.NumeriTel[IDSIAIP].inWizard_ClasseEventi = myLib.general.SetBit16(_ram.NumeriTel[IDSIAIP].inWizard_ClasseEventi, 5, chkEventiAttivazione6_NumeroTelSIAIP.Checked);
            // The mode is saved from the combo; the MaxLength used below was set for that mode by
            // GestioneChiaveCriptazione.
            _ram.NumeriTel[IDSIAIP].data.criptazione = Convert.ToByte(cmbCriptSIAIP.Value);
            if (chtEsaCriptSIAIP.Checked)
            {
                // In hex the key is decoded, left-padded with spaces to MaxLength / 2 characters,
                // and encoded again. In mode 1, "4142" becomes "AB", then 14 spaces plus "AB",
                // then 32 hex digits starting "2020" and ending "4142".
                s = ConversioneAsciiExa(txtChiaveCriptazioneSIAIP.Text, false);
                s = s.PadLeft(txtChiaveCriptazioneSIAIP.MaxLength / 2, ' ');
                s = ConversioneAsciiExa(s, true);
                txtChiaveCriptazioneSIAIP.Text = s;
            }
            else
            {
                // In ASCII the key is left-padded with spaces to MaxLength, such as 16 in mode 1.
                // With mode 0 MaxLength is 0 and the text is left as is, and PadLeft never
                // shortens a longer key.
                txtChiaveCriptazioneSIAIP.Text = txtChiaveCriptazioneSIAIP.Text.PadLeft(txtChiaveCriptazioneSIAIP.MaxLength, ' ');
            }

            // The key box now shows the padded key, and that text is what gets stored, along with
            // the hex flag it matches.
            _ram.NumeriTel[IDSIAIP].data.chiave = txtChiaveCriptazioneSIAIP.Text;
            _ram.NumeriTel[IDSIAIP].data.Esa = chtEsaCriptSIAIP.Checked;

            // Runs once every SIAIP field is stored.
            AggiornaTipologiaChiamataEventiTelefono(IDSIAIP);

            pnlSIAIP.Visible = true;
            pnlModSIAIP.Visible = false;
            StructToFormSIAIP();
        }

        private void btnBackSIAIP_Click(object sender, EventArgs e)
        {
            // Leaves without saving.
            pnlSIAIP.Visible = true;
            pnlModSIAIP.Visible = false;
        }

        private void btnSalvaSIAIP_Click(object sender, EventArgs e)
        {
            // Saves into the index kept in txtIDSIAIP by CaricaMascheraSIAIP.
            SalvaMascheraSIAIP(Convert.ToInt32(txtIDSIAIP.Text));
        }

        private void btn_tab8_Q1_Plus_Click(object sender, EventArgs e)
        {
            // Same plus cycle with the "SIAIP" key.
            TrovaPrimoElementoLibero("SIAIP");
            StructToFormSIAIP();
        }

        private void btn_tab8_Q1_Minus_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.ListViewItem item = null;

            // Same removal rule: the selected item, else the last; only inWizard is cleared.
            if (lstWizardSIAIP.Items.Count > 0)
            {
                if (lstWizardSIAIP.SelectedItems.Count > 0)
                    item = lstWizardSIAIP.SelectedItems[0];
                else 
                    item = lstWizardSIAIP.Items[lstWizardSIAIP.Items.Count - 1];
                _ram.NumeriTel[Convert.ToInt32(item.Tag)].inWizard = false;
                StructToFormSIAIP();
            }
        }

        private void lstWizardSIAIP_Click(object sender, EventArgs e)
        {
            // Loads the selected SIAIP entry; with no selection nothing happens.
            if (lstWizardSIAIP.SelectedItems.Count > 0)
            {
                CaricaMascheraSIAIP(Convert.ToInt32(lstWizardSIAIP.SelectedItems[0].Tag));
            }
        }

        #region WIRELESS
        public void StructToFormWireless()
        {
            // Unlike the other lists, it shows every entry of ListaDispositiviWizard with InUse
            // set, whatever its type, labelled with sTestoDispositivo.
            lstWizardDispViaRadio.Items.Clear();
            // When the array is null the list is left empty and both buttons keep their previous
            // state.
            if (_ram.ListaDispositiviWizard != null)
            {
                for (int i = 0; i < _ram.ListaDispositiviWizard.Length; ++i)
                {
                    if (_ram.ListaDispositiviWizard[i].InUse)
                    {
                        System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem();
                        item.Name = i.ToString();
                        item.Tag = i;
                        item.Text = sTestoDispositivo + ": " + _ram.ListaDispositiviWizard[i].Descrizione;
                        lstWizardDispViaRadio.Items.Add(item);
                    }
                }

                // Plus is capped by MAX_NUM_TERMINALI_COMMERCIALI from general, not by the array
                // length.
                btn_tab4_Q1_Plus.Enabled = lstWizardDispViaRadio.Items.Count < general.MAX_NUM_TERMINALI_COMMERCIALI;
                btn_tab4_Q1_Minus.Enabled = lstWizardDispViaRadio.Items.Count > 0;
            }
        }

        #endregion
    }
}
