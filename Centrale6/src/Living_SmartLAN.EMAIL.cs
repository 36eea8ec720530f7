/*
 * Fills the form's combo editors and moves the SMTP, e-mail event and address book settings of
 * _ram.SmartLan to and from the controls, as one part of the Living_SmartLAN form. Data goes from
 * the structure to the controls through StructToFormEMAIL and StructToFormAddressBook, and back
 * through the FormToStruct methods. Changing the event type in cmbTipoEventi saves the grids
 * before it reloads them. The load handler fills the auth and SSL combos before it copies the
 * structure in, and it adds the optional map and ONVIF tabs and the KNX tab. A context menu action
 * sets flags on many event entries at once, picking the A or R set and the flag from gAttRip and
 * gsOperazione.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using IxraVex;
using myLib;
using globaldef;
using System.ServiceModel.Discovery;

namespace Centrale6
{
    public partial class Living_SmartLAN : System.Windows.Forms.Form
    {
        /// <summary>
        /// Rebuilds one combo's item list for the named mode; an unknown mode leaves the combo
        /// untouched. Most lists store int data values. Some cases assign sel directly. Others go
        /// through SelezionaValore, which selects the first item when sel is not among the keys.
        /// TIME_ZONE binds a data set instead of adding items.
        /// </summary>
        private void CaricaCombo(string mode, ref UltraComboEditor cmb, int sel)
        {
            switch (mode)
            {
                case "TIPOEVENTI":
                    cmb.Items.Clear();
                    for (int i = 0; i < general.MAX_NUM_INT_EVENTI + 1; i++)
                    {
                        // Only indices from IDX_ALLARME_ZONA through IDX_TEST_PERIODICI, both
                        // included, are offered. The loop bound lets the upper limit reach
                        // MAX_NUM_INT_EVENTI.
                        if (i >= general.IDX_ALLARME_ZONA & i <= general.IDX_TEST_PERIODICI)
                        {
                            // For the thermostat-keypad index, the label comes from a different
                            // string id when FirmwareMaggioreDi returns true for this client and
                            // "3.0". Every other index uses the offset 500 + i.
                            if (i == general.IDX_TERMOSTATO_TASTIERA && myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
                                cmb.Items.Add(i, myLib.StringheFunct.CercaStringa(30102, _DatiGlobali.StringheGlobali, 0, true));
                            else
                                cmb.Items.Add(i, myLib.StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + i, true));
                        }
                    }
                    // The miscellany entry is added after the range, whether or not its index lies
                    // inside it.
                    cmb.Items.Add(general.IDX_MISCELANNEA, myLib.StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali, 0, true));
                    cmb.Value = sel;
                    break;

                case "ACCOUNT_MAIL":
                    cmb.Items.Clear();
                    cmb.Items.Add(0, myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 148, true));
                    // Key 1 shows literal text and is not looked up, unlike key 0.
                    cmb.Items.Add(1, "@gmail.com");
                    cmb.Value = sel;
                    break;

                case "AUTHENTICATION":
                    cmb.Items.Clear();
                    // Keys 0..3 use string offsets 151..154. setAuthStructToForm and
                    // setAuthFormToStruct depend on these same four positions.
                    for (int k = 0; k < 4; k++)
                        cmb.Items.Add(k, myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 151 + k, true));
                    cmb.Value = sel;
                    break;

                case "SSL":
                    cmb.Items.Clear();
                    // Keys 0..2 use string offsets 155..157, matching the three cases of
                    // setSSLStructToForm and setSSLFormToStruct.
                    for (int k = 0; k < 3; k++)
                        cmb.Items.Add(k, myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 155 + k, true));
                    cmb.Value = sel;
                    break;

                case "TIME_ZONE":
                    {
                        DataSet dsTimeZone = new DataSet();
                        dsTimeZone.Tables.Add("TimeZone");
                        DataColumn colId = new DataColumn("id", Type.GetType("System.String"));
                        DataColumn colDescrizione = new DataColumn("descrizione", Type.GetType("System.String"));
                        dsTimeZone.Tables["TimeZone"].Columns.Add(colId);
                        dsTimeZone.Tables["TimeZone"].Columns.Add(colDescrizione);

                        for (int m = 0; m < udTimeZone.Rows.Count; m++)
                        {
                            object[] rowData = new object[2];
                            string regione = udTimeZone.Rows[m]["Regione"].ToString().Trim();
                            // The id puts the row index before the Timezone column, so equal
                            // timezone values still give distinct ids. Row 3 becomes "3@" followed
                            // by its Timezone text.
                            rowData[0] = m.ToString() + "@" + udTimeZone.Rows[m]["Timezone"].ToString();
                            // With a region the text reads "Regione-Paese (Continente)"; with a
                            // blank one it reads "Paese (Continente)". Only the region is trimmed.
                            if (regione != "")
                                rowData[1] = regione + "-" + udTimeZone.Rows[m]["Paese"].ToString() + " (" + udTimeZone.Rows[m]["Continente"].ToString() + ")";
                            else
                                rowData[1] = udTimeZone.Rows[m]["Paese"].ToString() + " (" + udTimeZone.Rows[m]["Continente"].ToString() + ")";
                            dsTimeZone.Tables["TimeZone"].Rows.Add(rowData);
                        }
                        dsTimeZone.Tables["TimeZone"].Select("", "descrizione asc");
                        // The combo is data-bound to the new table, with "id" as the value and
                        // "descrizione" as the shown text.
                        cmb.SetDataBinding(dsTimeZone, "TimeZone");
                        cmb.ValueMember = "id";
                        cmb.DisplayMember = "descrizione";
                    }
                    break;

                case "CODICE":
                    cmb.Items.Clear();
                    // One item is added for each element of _ram.Codici, so Descrizioni.codici
                    // must be at least that long.
                    for (int s = 0; s < _ram.Codici.Length; s++)
                        cmb.Items.Add(s, _ram.Descrizioni.codici[s].descrizione);
                    cmb.Value = sel;
                    break;

                case "CMD_HTTP":
                    cmb.Items.Clear();
                    // Seventeen items, keys 0..16, with offsets 143..159.
                    for (int k = 0; k <= 16; k++)
                        cmb.Items.Add(k, myLib.StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 143 + k, true));
                    cmb.Value = sel;
                    break;

                case "AREE":
                    cmb.Items.Clear();
                    for (int x = 0; x < general.MAX_NUM_PARTIZIONI; x++)
                        cmb.Items.Add(x, _ram.Descrizioni.aree[x].descrizione.Trim());
                    SelezionaValore(cmb, sel);
                    break;

                case "SCENARI":
                    cmb.Items.Clear();
                    for (int y = 0; y < general.MAX_NUM_MODI_INS; y++)
                        cmb.Items.Add(y, _ram.Descrizioni.modins[y].descrizione.Trim());
                    SelezionaValore(cmb, sel);
                    break;

                case "USCITE":
                    cmb.Items.Clear();
                    // The five fixed outputs are keyed MAX_NUM_ZONE + 0..4, not 0..4. Terminal
                    // entries follow, keyed by their terminal index t.
                    for (int k = 0; k < 5; k++)
                        cmb.Items.Add(general.MAX_NUM_ZONE + k, _ram.Descrizioni.uscitefisse[k].descrizione);
                    for (int t = 0; t < general.MAX_NUM_TERMINALI_FISICI; t++)
                    {
                        // Only terminals of type 1 or 2 are listed as outputs.
                        if (_ram.Terminali[t].tipo_term == 1 || _ram.Terminali[t].tipo_term == 2)
                            cmb.Items.Add(t, _ram.Descrizioni.logici[t].descrizione.Trim());
                    }
                    SelezionaValore(cmb, sel);
                    break;

                case "ZONE":
                    cmb.Items.Clear();
                    for (int t = 0; t < general.MAX_NUM_TERMINALI_FISICI; t++)
                    {
                        // Terminals of type 0, 2 or 3 are listed as zones under key t.
                        if (_ram.Terminali[t].tipo_term == 0 || _ram.Terminali[t].tipo_term == 2 || _ram.Terminali[t].tipo_term == 3)
                            cmb.Items.Add(t, _ram.Descrizioni.logici[t].descrizione.Trim());
                        // A type 3 terminal gets a second entry, keyed and described at t +
                        // MAX_NUM_TERMINALI_LOGICI, so it shows up twice in the list.
                        if (_ram.Terminali[t].tipo_term == 3)
                            cmb.Items.Add(t + general.MAX_NUM_TERMINALI_LOGICI, _ram.Descrizioni.logici[t + general.MAX_NUM_TERMINALI_LOGICI].descrizione.Trim());
                    }
                    SelezionaValore(cmb, sel);
                    break;

                case "INS1":
                    cmb.Items.Clear();
                    // Keys start at 1, so a sel of 0 falls back to the first item, key 1. The
                    // texts use offsets 160..162.
                    for (int k = 1; k <= 3; k++)
                        cmb.Items.Add(k, myLib.StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 159 + k, true));
                    SelezionaValore(cmb, sel);
                    break;

                case "INS2":
                    cmb.Items.Clear();
                    // Keys 1..4 with offsets 163..166. As with INS1, sel 0 falls back to key 1.
                    for (int k = 1; k <= 4; k++)
                        cmb.Items.Add(k, myLib.StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 162 + k, true));
                    SelezionaValore(cmb, sel);
                    break;

                case "UDIM":
                    cmb.Items.Clear();
                    cmb.Items.Add(0, myLib.StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 167, true));
                    cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 168, true));
                    SelezionaValore(cmb, sel);
                    break;

                case "ESCINC":
                    cmb.Items.Clear();
                    cmb.Items.Add(0, myLib.StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 169, true));
                    cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 170, true));
                    SelezionaValore(cmb, sel);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Selects sel only when some item has that data value. Otherwise it selects index 0, so a
        /// combo always ends up with a choice.
        /// </summary>
        private static void SelezionaValore(UltraComboEditor cmb, int sel)
        {
            if (cmb.ValueList.FindByDataValue(sel) != null)
                cmb.Value = sel;
            else
                cmb.SelectedIndex = 0;
        }

        private void Living_SmartLAN_Load(object sender, System.EventArgs e)
        {
            // The auth and SSL lists must exist before StructToFormEMAIL, because its helpers set
            // these combos' values.
            CaricaCombo("AUTHENTICATION", ref cmbAutentSMTP, 0);
            CaricaCombo("SSL", ref cmbSSL, 0);

            // Both summaries are built before StructToFormEMAIL(0), which ends by calling
            // CaricaEventiA and CaricaEventiR for page 0.
            CreaRiepilogoEventiA();
            CreaRiepilogoEventiR();

            StructToFormEMAIL(0);
            StructToFormAddressBook();

            // The event-type list is filled after the first load. Setting its value can raise
            // ValueChanged; if cmbTipoEventi_ValueChanged is attached, it saves and reloads page
            // 0.
            CaricaCombo("TIPOEVENTI", ref cmbTipoEventi, 0);

            CaricaCombo("ACCOUNT_MAIL", ref cmbMailAccount, 0);

            ConfiguraContextMenuSelettori(ref contextMenuStrip1);

            // The map and ONVIF tabs get their controls only when their visibility flags are set.
            // The KNX control below is always added. Each control gets _ram by ref.
            if (isVisibleMapsMan)
            {
                ucConfMaps_SLAN ucConfMaps = new ucConfMaps_SLAN(ref _ram, _DatiGlobali, _Cliente, _myForm, _MyPrjMain);
                ucConfMaps.Dock = DockStyle.Fill;
                tabMappeGrafiche.Controls.Add(ucConfMaps);
            }
            if (isVisibleONVIF)
            {
                ucConfOnvif UcConfOnvif = new ucConfOnvif(ref _ram, _DatiGlobali, _Cliente, this, _myForm);
                UcConfOnvif.Dock = DockStyle.Fill;
                tabONVIF.Controls.Add(UcConfOnvif);
            }
            ucConfKNX ucConfKonnex = new ucConfKNX(ref _ram, _DatiGlobali, _Cliente, this, _myForm);
            ucConfKonnex.Dock = DockStyle.Fill;
            tabKONNEX.Controls.Add(ucConfKonnex);

            // Per rimuovere il focus dall'ultimo componente aggiunto (se ci sono tab aggiuntive) 
            GrpEmail.Focus();
        }

        #region EMAIL

        /// <summary>
        /// Copies the mail server fields and both event grids into _ram.SmartLan. Each grid row is
        /// found by the number in cell 0 minus one, so a row numbered 1 writes entry 0. Cells 3, 5
        /// and 12 are not read.
        /// </summary>
        private void FormToStructEMAIL()
        {
            Int32 Index = 0;

            _ram.SmartLan.ObjectEmailMessage = txtOggettoEMail.Text;

            _ram.SmartLan.MailServerAddress = txtMailServerAddress.Text;
            _ram.SmartLan.MailServerPort = nudMailServerPort.Value.ToString();
            _ram.SmartLan.MailServerNomeUtente = txtNomeUtenteSMTP.Text;
            _ram.SmartLan.MailServerPassword = txtPasswordSMTP.Text;
            // The auth and SSL combo choices become the structure's string flags; see the two
            // helpers below.
            setAuthFormToStruct();
            setSSLFormToStruct();
            _ram.SmartLan.MailTimeout = nudMailServerTimeout.Value.ToString();
            _ram.SmartLan.MailSender = txtMaiSender.Text;

            foreach (UltraGridRow row in UGEventiA.Rows)
            {
                Index = System.Convert.ToInt32(row.Cells[0].Value) - 1;
                _ram.SmartLan.EMailA[Index].Sel = System.Convert.ToBoolean(row.Cells[1].Value);
                _ram.SmartLan.EMailA[Index].InsLog = System.Convert.ToBoolean(row.Cells[2].Value);
                _ram.SmartLan.EMailA[Index].Address = System.Convert.ToInt32(row.Cells[4].Value);
                _ram.SmartLan.EMailA[Index].Subject = System.Convert.ToString(row.Cells[6].Value);
                _ram.SmartLan.EMailA[Index].Body = System.Convert.ToString(row.Cells[7].Value);
                _ram.SmartLan.EMailA[Index].Attachment = System.Convert.ToString(row.Cells[8].Value);
              
                // The webcam, preset and store cells are read only when ONVIF is visible.
                // Otherwise the entries keep their earlier values for these fields.
                if (isVisibleONVIF)
                {
                    _ram.SmartLan.EMailA[Index].IDWebCam = System.Convert.ToString(row.Cells[9].Value);
                    _ram.SmartLan.EMailA[Index].Preset1 = System.Convert.ToString(row.Cells[10].Value);
                    _ram.SmartLan.EMailA[Index].Preset2 = System.Convert.ToString(row.Cells[11].Value);
                    _ram.SmartLan.EMailA[Index].Store = CodificaBoolToStr(System.Convert.ToBoolean(row.Cells[13].Value));
                }
                
            }
            foreach (UltraGridRow row in UGEventiR.Rows)
            {
                Index = System.Convert.ToInt32(row.Cells[0].Value) - 1;
                _ram.SmartLan.EMailR[Index].Sel = System.Convert.ToBoolean(row.Cells[1].Value);
                _ram.SmartLan.EMailR[Index].InsLog = System.Convert.ToBoolean(row.Cells[2].Value);
                _ram.SmartLan.EMailR[Index].Address = System.Convert.ToInt32(row.Cells[4].Value);
                _ram.SmartLan.EMailR[Index].Subject = System.Convert.ToString(row.Cells[6].Value);
                _ram.SmartLan.EMailR[Index].Body = System.Convert.ToString(row.Cells[7].Value);
                _ram.SmartLan.EMailR[Index].Attachment = System.Convert.ToString(row.Cells[8].Value);
                if (isVisibleONVIF)
                {
                    _ram.SmartLan.EMailR[Index].IDWebCam = System.Convert.ToString(row.Cells[9].Value);
                    _ram.SmartLan.EMailR[Index].Preset1 = System.Convert.ToString(row.Cells[10].Value);
                    _ram.SmartLan.EMailR[Index].Preset2 = System.Convert.ToString(row.Cells[11].Value);
                    _ram.SmartLan.EMailR[Index].Store = CodificaBoolToStr(System.Convert.ToBoolean(row.Cells[13].Value));
                }
            }
        }

        /// <summary>
        /// Maps the stored auth string to combo keys: "off" 0, "on" 1, "plain" 2, "login" 3. Any
        /// other string leaves the combo as it was.
        /// </summary>
        private void setAuthStructToForm()
        {
            try
            {
                if (_ram.SmartLan.MailChkAuth == "off")
                {
                    cmbAutentSMTP.Value = "0";
                }
                else if (_ram.SmartLan.MailChkAuth == "on")
                {
                    cmbAutentSMTP.Value = "1";
                }
                else if (_ram.SmartLan.MailChkAuth == "plain")
                {
                    cmbAutentSMTP.Value = "2";
                }
                else if (_ram.SmartLan.MailChkAuth == "login")
                {
                    cmbAutentSMTP.Value = "3";
                }

                // Any auth choice above 0 turns on the user, password and show-password controls.
                // Choice 0 clears and disables them. Exceptions are swallowed.
                if (System.Convert.ToInt32(cmbAutentSMTP.Value) > 0)
                {
                    txtNomeUtenteSMTP.Enabled = true;
                    txtPasswordSMTP.Enabled = true;
                    btnMostraPwdSMTP.Enabled = true;
                }
                else
                {
                    txtNomeUtenteSMTP.Text = "";
                    txtPasswordSMTP.Text = "";
                    txtNomeUtenteSMTP.Enabled = false;
                    txtPasswordSMTP.Enabled = false;
                    btnMostraPwdSMTP.Enabled = false;
                }
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// Combines two stored flags into one choice: both off gives 0, both on gives 1, TLS/SSL on
        /// with STARTTLS off gives 2. TLS/SSL off with STARTTLS on matches no case and leaves the
        /// combo unchanged.
        /// </summary>
        private void setSSLStructToForm()
        {
            try
            {
                if ((_ram.SmartLan.MailTLSSSL == "off") && (_ram.SmartLan.MailSTARTTLS == "off"))
                {
                    cmbSSL.Value = "0";
                }
                else if ((_ram.SmartLan.MailTLSSSL == "on") && (_ram.SmartLan.MailSTARTTLS == "on"))
                {
                    cmbSSL.Value = "1";
                }
                else if ((_ram.SmartLan.MailTLSSSL == "on") && (_ram.SmartLan.MailSTARTTLS == "off"))
                {
                    cmbSSL.Value = "2";
                }
            }
            catch (System.Exception)
            {
            }
        }

        private void setSSLFormToStruct()
        {
            try
            {
                // The value is compared as text, so int and string data values both match. A null
                // value throws, and the catch leaves both flags unchanged.
                if (cmbSSL.Value.ToString() == "0")
                {
                    _ram.SmartLan.MailTLSSSL = "off";
                    _ram.SmartLan.MailSTARTTLS = "off";
                }
                else if (cmbSSL.Value.ToString() == "1")
                {
                    _ram.SmartLan.MailTLSSSL = "on";
                    _ram.SmartLan.MailSTARTTLS = "on";
                }
                else if (cmbSSL.Value.ToString() == "2")
                {
                    _ram.SmartLan.MailTLSSSL = "on";
                    _ram.SmartLan.MailSTARTTLS = "off";
                }
            }
            catch (System.Exception)
            {
            }
        }

        private void setAuthFormToStruct()
        {
            try
            {
                // The inverse of setAuthStructToForm. A choice outside 0..3, or a null value
                // (caught), leaves MailChkAuth as it was.
                if (cmbAutentSMTP.Value.ToString() == "0")
                {
                    _ram.SmartLan.MailChkAuth = "off";
                }
                else if (cmbAutentSMTP.Value.ToString() == "1")
                {
                    _ram.SmartLan.MailChkAuth = "on";
                }
                else if (cmbAutentSMTP.Value.ToString() == "2")
                {
                    _ram.SmartLan.MailChkAuth = "plain";
                }
                else if (cmbAutentSMTP.Value.ToString() == "3")
                {
                    _ram.SmartLan.MailChkAuth = "login";
                }
            }
            catch (System.Exception)
            {
            }
        }


        /// <summary>
        /// Loads the mail settings into the controls, then fills both event grids for the page
        /// given by pagina, which the caller passes as the event type index.
        /// </summary>
        public void StructToFormEMAIL(int pagina)
        {
            txtOggettoEMail.Text = _ram.SmartLan.ObjectEmailMessage;

            txtMailServerAddress.Text = _ram.SmartLan.MailServerAddress;
            // A port that does not parse or cannot be assigned falls back to the control's
            // minimum. For example, "abc" shows the minimum.
            try
            {
                nudMailServerPort.Value = Convert.ToInt32(_ram.SmartLan.MailServerPort);
            }
            catch
            {
                nudMailServerPort.Value = nudMailServerPort.Minimum;
            }
            txtMaiSender.Text = _ram.SmartLan.MailSender;

            setAuthStructToForm();
            setSSLStructToForm();

            try
            {
                nudMailServerTimeout.Value = Convert.ToInt32(_ram.SmartLan.MailTimeout);
            }
            catch
            {
                nudMailServerTimeout.Value = nudMailServerTimeout.Minimum;
            }

            // This runs after setAuthStructToForm, so these texts replace any clearing done there.
            // The enabled state set there stays in place.
            if (_ram.SmartLan.MailServerNomeUtente != "")
            {
                txtNomeUtenteSMTP.Text = _ram.SmartLan.MailServerNomeUtente;
                txtPasswordSMTP.Text = _ram.SmartLan.MailServerPassword;
            }
            else
            {
                txtNomeUtenteSMTP.Text = "";
                txtPasswordSMTP.Text = "";
            }

            CaricaEventiA(pagina);
            CaricaEventiR(pagina);
        }

        /// <summary>
        /// Rebuilds the data rows as ID, Nome, EMail, one row per address book entry, in array
        /// order.
        /// </summary>
        private void StructToFormAddressBook()
        {
            udAddress.Rows.Clear();
            for (int i = 0; i < _ram.SmartLan.AddressBook.Length; i++)
            {
                object[] rowData = new object[3];
                rowData[0] = _ram.SmartLan.AddressBook[i].ID;
                rowData[1] = _ram.SmartLan.AddressBook[i].Nome;
                rowData[2] = _ram.SmartLan.AddressBook[i].EMail;
                udAddress.Rows.Add(rowData);
            }
        }
        /// <summary>
        /// Writes names and e-mails back by row position, and only when the grid has exactly as
        /// many rows as the book. With any other count nothing is written. IDs are never written
        /// back.
        /// </summary>
        private void FormToStructAddressBook()
        {
            Int32 idx = 0;
            if (ugAddress.Rows.Count == _ram.SmartLan.AddressBook.Length)
            {
                for (idx = 0; idx < _ram.SmartLan.AddressBook.Length; idx++)
                {
                    _ram.SmartLan.AddressBook[idx].Nome = ugAddress.Rows[idx].Cells[1].Value.ToString();
                    _ram.SmartLan.AddressBook[idx].EMail = ugAddress.Rows[idx].Cells[2].Value.ToString();
                }
            }
        }

        /// <summary>
        /// Saves the grids into the structure before reloading them for the new event type.
        /// Reloading first would drop the user's edits. The combo's value becomes the page. Any
        /// exception is swallowed.
        /// </summary>
        private void cmbTipoEventi_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                UltraComboEditor cmb = (UltraComboEditor)sender;
                FormToStructEMAIL();
                StructToFormEMAIL(System.Convert.ToInt32(cmb.Value));
            }
            catch
            {
            }
        }

        #endregion


 #region "context menu e popup"

        /// <summary>
        /// For every event type in cmbTipoEventi, this sets one flag on the matching entries of
        /// EMailA (when gAttRip is "A") or EMailR. gsOperazione "SEL" sets Sel, "STORE" sets Store
        /// to "1", and any other value sets InsLog. Flags are only set, never cleared. At the end
        /// only the grid in use is reloaded, for the current event type.
        /// </summary>
        private void toolStripMenuItemSelettori1_Click(System.Object sender, System.EventArgs e)
        {
            int indEvento = 0;
            short lbound = 0;
            short ubound = 0;
            short lb_gen = 0;
            short ub_gen = 0;

            for (int i = 0; i < cmbTipoEventi.Items.Count; i++)
            {
                indEvento = Convert.ToInt32(cmbTipoEventi.Items[i].DataValue);
                // Two ranges are read per type. j runs over lbound..ubound-1, and lb_gen shifts j
                // to the entry index.
                general.DeterminaLUBound1(indEvento, ref lbound, ref ubound);
                general.DeterminaLUBound(indEvento, ref lb_gen, ref ub_gen);

                for (short j = lbound; j < ubound; j++)
                {
                    // Only positions accepted by isZona are marked. With lb_gen 100 and j 5, entry
                    // 105 is set.
                    if (isZona(indEvento, j))
                    {
                        if (gAttRip == "A")
                        {
                            if (gsOperazione == "SEL")
                                _ram.SmartLan.EMailA[j + lb_gen].Sel = true;
                            else if (gsOperazione == "STORE")
                                _ram.SmartLan.EMailA[j + lb_gen].Store = "1";
                            else
                                _ram.SmartLan.EMailA[j + lb_gen].InsLog = true;
                        }
                        else
                        {
                            if (gsOperazione == "SEL")
                                _ram.SmartLan.EMailR[j + lb_gen].Sel = true;
                            else if (gsOperazione == "STORE")
                                _ram.SmartLan.EMailR[j + lb_gen].Store = "1";
                            else
                                _ram.SmartLan.EMailR[j + lb_gen].InsLog = true;
                        }
                    }
                }
                // Zone alarm, zone exclusion and real-time zone types also mark a second entry,
                // MAX_NUM_ZONE above the first, for each j that isDouble accepts. This pass does
                // not check isZona. With lb_gen 100 and j 5, entry 105 + MAX_NUM_ZONE is set.
                if (indEvento == general.IDX_ALLARME_ZONA | indEvento == general.IDX_ESCLUSIONE_ZONA | indEvento == general.IDX_TEMPOREALE_ZONE)
                {
                    for (short j = lbound; j < ubound; j++)
                    {
                        if (general.isDouble(_ram, j))
                        {
                            if (gAttRip == "A")
                            {
                                if (gsOperazione == "SEL")
                                    _ram.SmartLan.EMailA[j + lb_gen + general.MAX_NUM_ZONE].Sel = true;
                                else if (gsOperazione == "STORE")
                                    _ram.SmartLan.EMailA[j + lb_gen + general.MAX_NUM_ZONE].Store = "1";
                                else
                                    _ram.SmartLan.EMailA[j + lb_gen + general.MAX_NUM_ZONE].InsLog = true;
                            }
                            else
                            {
                                if (gsOperazione == "SEL")
                                    _ram.SmartLan.EMailR[j + lb_gen + general.MAX_NUM_ZONE].Sel = true;
                                else if (gsOperazione == "STORE")
                                    _ram.SmartLan.EMailR[j + lb_gen + general.MAX_NUM_ZONE].Store = "1";
                                else
                                    _ram.SmartLan.EMailR[j + lb_gen + general.MAX_NUM_ZONE].InsLog = true;
                            }
                        }
                    }
                }
            }

            // Only the grid for the set just changed is refreshed, at the page now selected in
            // cmbTipoEventi.
            if (gAttRip == "A")
                CaricaEventiA(Convert.ToInt32(cmbTipoEventi.Value));
            else
                CaricaEventiR(Convert.ToInt32(cmbTipoEventi.Value));
        }
        #endregion
    }
}
