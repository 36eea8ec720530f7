/*
 * Handles events for part of a settings form: cell-button clicks in the alarm and recovery event
 * grids, the SMTP credential controls, and an API-key section with a wizard that builds and tests
 * HTTPS command URLs. The grid handlers choose a modal dialog from the clicked column and pass it
 * the row's zero-based index, an event-side flag and the selected event type, then reload the
 * grid. The preview column first checks whether storage can be reached, through a cloud call or an
 * FTP connection depending on the communication setting. The wizard is a chain of handlers:
 * choosing a function shows its parameter panel and clears the URL, the generate button assembles
 * the URL from the stored central address, the key and the panel values, and a non-blank URL
 * enables the test button, which sends it through MyCloud and shows the reply. The API check box
 * and the key text both enable or disable the wizard controls, so either one can switch the wizard
 * off.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.Net.Mail;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using myLib;
using TALMENEX.Multislider;

namespace Centrale6
{
    public partial class Living_SmartLAN : System.Windows.Forms.Form
    {
        /// <summary>
        /// Dispatches a cell-button click in the alarm event grid by column index: 8 previews
        /// stored images, 5 edits the mail recipients, 6 the subject, 7 the body and 12 the device
        /// settings. Every branch passes its dialog the row's Ide value minus one, so Ide 1 becomes
        /// index 0, together with the string "0" that the recovery handler replaces with "1".
        /// Afterwards it reloads the alarm list for the event type in cmbTipoEventi. Clicks on any
        /// other column do nothing.
        /// </summary>
        private void UGEventiA_ClickCellButton(System.Object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // Result code of the cloud reachability check. Only 0 lets the preview open; 1 and
            // every other value each select a different localized message.
            Byte Resp = 0;

            // EVENTI ALLARME
            if (e.Cell.Column.Index == 8)
            {
                // PULSANTE ANTEPRIMA
                try
                {
                    // Called first in every branch of both grid handlers, before any connection is
                    // made or dialog opened, so a new column branch should follow the same
                    // sequence.
                    FormToStructEMAIL();

                    // Communication slot 6 decides the preview path. TipoComm 4 uses the cloud
                    // check and the cloud browser form; any other value opens an FTP connection
                    // and uses the peer browser form.
                    if (_DatiGlobali.CommSettings[6].TipoComm == 4)
                    {
                        // Checks reachability through the cloud service using the central's cloud
                        // ID, the client ID, the token looked up by the current cloud user name,
                        // and the local data path.
                        Resp = general.VerifyConnSDCard_Cloud(MyPers.prime_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiSeriale.UserNameCloud], _DatiGlobali.path_data);

                        if (Resp == 0)
                        {
                            // APRI FORM ANTEPRIMA IMMAGINE
                            frmBrowseFTP1_Cloud frmbrowseftp1 = new frmBrowseFTP1_Cloud(ref _ram, System.Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "0", System.Convert.ToInt32(this.cmbTipoEventi.Value), _Cliente, ref _DatiGlobali);
                            frmbrowseftp1.ShowDialog();
                            // A form shown with ShowDialog is not disposed when it closes, which
                            // is why Dispose is called explicitly after the modal call returns.
                            frmbrowseftp1.Close();
                            frmbrowseftp1.Dispose();

                            // Reloads the alarm list for the selected event type so that the grid
                            // reflects whatever the dialog changed.
                            CaricaEventiA(System.Convert.ToInt32(this.cmbTipoEventi.Value));
                        }
                        else
                        {
                            // A non-zero code keeps the preview closed and shows a localized text
                            // instead, with one text for code 1 and another for all other codes.
                            if (Resp == 1)
                            {
                                MessageBox.Show(myLib.StringheFunct.CercaStringa(9855, _DatiGlobali.StringheGlobali, 111, true));
                            }
                            else
                            {
                                MessageBox.Show(myLib.StringheFunct.CercaStringa(9899, _DatiGlobali.StringheGlobali, 137, true));
                            }
                        }
                    }
                    else
                    {
                        // FTP path: builds a connection object from the global settings and opens
                        // it before the reachability check, which then receives the already open
                        // connection.
                        Comm_FTP comm_ftp = new Comm_FTP(_DatiGlobali, _MyPrjMain);

                        // APRO CONNESSIONE
                        comm_ftp.ApriConnessione();

                        // Only a true result opens the browser form; a false result shows one of
                        // the localized messages instead.
                        if (general.VerifyConnSDCard_PEER(comm_ftp) == true)
                        {
                            // APRI FORM ANTEPRIMA IMMAGINE
                            frmBrowseFTP1 frmbrowseftp1 = new frmBrowseFTP1(ref _ram, System.Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "0", System.Convert.ToInt32(this.cmbTipoEventi.Value), _Cliente, ref _DatiGlobali, _MyPrjMain);
                            frmbrowseftp1.ShowDialog();
                            frmbrowseftp1.Close();
                            frmbrowseftp1.Dispose();

                            CaricaEventiA(System.Convert.ToInt32(this.cmbTipoEventi.Value));
                        }
                        else
                        {
                            if (Resp == 1)
                            {
                                MessageBox.Show(myLib.StringheFunct.CercaStringa(9855, _DatiGlobali.StringheGlobali, 111, true));
                            }
                            else
                            {
                                MessageBox.Show(myLib.StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 105, true));
                            }
                        }
                    }
                }
                catch { }
            }
            else if (e.Cell.Column.Index == 5)
            {
                // EMAIL ANTEPRIMA IMMAGINE
                try
                {
                    FormToStructEMAIL();

                    UltraGrid dgw = (UltraGrid)sender;
                    // Address-book dialog for this row on the alarm side; it takes the same
                    // parameter list as the body and device dialogs.
                    frmAddressBook frmaddbook = new frmAddressBook(ref _ram, System.Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "0", System.Convert.ToInt32(this.cmbTipoEventi.Value), _Cliente, _DatiGlobali);
                    frmaddbook.ShowDialog();
                    frmaddbook.Close();
                    frmaddbook.Dispose();

                    CaricaEventiA(System.Convert.ToInt32(this.cmbTipoEventi.Value));

                    // Only this branch calls StructToFormAddressBook, and it does so after the
                    // grid has been reloaded.
                    StructToFormAddressBook();
                }
                catch { }
            }
            else if (e.Cell.Column.Index == 6)
            {
                // OGGETTO ANTEPRIMA IMMAGINE
                try
                {
                    FormToStructEMAIL();

                    UltraGrid dgw = (UltraGrid)sender;
                    // The subject dialog also receives the text of the selected event type, the
                    // grid itself and the clicked row's position. e.Cell.Row.Index is the row's
                    // place in the grid, which need not equal Ide minus one.
                    frmSubjectEmail frmsubjemail = new frmSubjectEmail(ref _ram, System.Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "0", System.Convert.ToInt32(this.cmbTipoEventi.Value), _Cliente, _DatiGlobali, this.cmbTipoEventi.SelectedItem.ToString(), dgw, e.Cell.Row.Index);
                    frmsubjemail.ShowDialog();
                    frmsubjemail.Close();
                    frmsubjemail.Dispose();

                    CaricaEventiA(System.Convert.ToInt32(this.cmbTipoEventi.Value));
                }
                catch { }
            }
            else if (e.Cell.Column.Index == 7)
            {
                // TESTO ANTEPRIMA IMMAGINE
                try
                {
                    FormToStructEMAIL();

                    UltraGrid dgw = (UltraGrid)sender;
                    // Body dialog for the alarm row; the list is reloaded after it closes, exactly
                    // as in the other branches.
                    frmBodyEmail frmBE = new frmBodyEmail(ref _ram, System.Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "0", System.Convert.ToInt32(this.cmbTipoEventi.Value), _Cliente, _DatiGlobali);
                    frmBE.ShowDialog();
                    frmBE.Close();
                    frmBE.Dispose();

                    CaricaEventiA(System.Convert.ToInt32(this.cmbTipoEventi.Value));
                }
                catch { }
            }
            else if (e.Cell.Column.Index == 12)
            {
                // COLONNA SETTAGGIO DEVICE
                try
                {
                    FormToStructEMAIL();

                    UltraGrid dgw = (UltraGrid)sender;
                    // Device settings dialog for the alarm row, built with the same arguments as
                    // the body dialog.
                    frmConfOnvif fo = new frmConfOnvif(ref _ram, System.Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "0", System.Convert.ToInt32(this.cmbTipoEventi.Value), _Cliente, _DatiGlobali);
                    fo.ShowDialog();
                    fo.Close();
                    fo.Dispose();

                    CaricaEventiA(System.Convert.ToInt32(this.cmbTipoEventi.Value));
                }
                catch { }
            }
        }

        /// <summary>
        /// Performs the same column dispatch as UGEventiA_ClickCellButton, but for the recovery
        /// grid: the dialogs receive "1" instead of "0", and the list reloaded afterwards is
        /// CaricaEventiR. Keep the two handlers in step when one of them is changed.
        /// </summary>
        private void UGEventiR_ClickCellButton(System.Object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // Plays the same role as Resp in the alarm handler and starts at 0 for each click.
            Byte Resp = 0;

            // EVENTI RECUPERO
            if (e.Cell.Column.Index == 8)
            {
                // PULSANTE ANTEPRIMA
                try
                {
                    FormToStructEMAIL();

                    // The same slot-6 test as in the alarm handler decides between the cloud path
                    // and the FTP path.
                    if (_DatiGlobali.CommSettings[6].TipoComm == 4)
                    {
                        Resp = general.VerifyConnSDCard_Cloud(MyPers.prime_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiSeriale.UserNameCloud], _DatiGlobali.path_data);

                        if (Resp == 0)
                        {
                            // APRI FORM ANTEPRIMA IMMAGINE
                            frmBrowseFTP1_Cloud frmbrowseftp1 = new frmBrowseFTP1_Cloud(ref _ram, System.Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "1", System.Convert.ToInt32(this.cmbTipoEventi.Value), _Cliente, ref _DatiGlobali);
                            frmbrowseftp1.ShowDialog();
                            frmbrowseftp1.Close();
                            frmbrowseftp1.Dispose();

                            CaricaEventiR(System.Convert.ToInt32(this.cmbTipoEventi.Value));
                        }
                        else
                        {
                            if (Resp == 1)
                            {
                                MessageBox.Show(myLib.StringheFunct.CercaStringa(9855, _DatiGlobali.StringheGlobali, 111, true));
                            }
                            else
                            {
                                MessageBox.Show(myLib.StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 105, true));
                            }
                        }
                    }
                    else
                    {
                        // Opens the FTP connection before the check in the same way as on the
                        // alarm side.
                        Comm_FTP comm_ftp = new Comm_FTP(_DatiGlobali, _MyPrjMain);

                        // APRO CONNESSIONE
                        comm_ftp.ApriConnessione();

                        if (general.VerifyConnSDCard_PEER(comm_ftp) == true)
                        {
                            // APRI FORM ANTEPRIMA IMMAGINE
                            frmBrowseFTP1 frmbrowseftp1 = new frmBrowseFTP1(ref _ram, System.Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "1", System.Convert.ToInt32(this.cmbTipoEventi.Value), _Cliente, ref _DatiGlobali, _MyPrjMain);
                            frmbrowseftp1.ShowDialog();
                            frmbrowseftp1.Close();
                            frmbrowseftp1.Dispose();

                            CaricaEventiR(System.Convert.ToInt32(this.cmbTipoEventi.Value));
                        }
                        else
                        {
                            if (Resp == 1)
                            {
                                MessageBox.Show(myLib.StringheFunct.CercaStringa(9855, _DatiGlobali.StringheGlobali, 111, true));
                            }
                            else
                            {
                                MessageBox.Show(myLib.StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 105, true));
                            }
                        }
                    }
                }
                catch { }
            }
            else if (e.Cell.Column.Index == 5)
            {
                // EMAIL RECUPERO
                try
                {
                    FormToStructEMAIL();

                    UltraGrid dgw = (UltraGrid)sender;
                    // Address-book dialog for this recovery row; StructToFormAddressBook again
                    // runs only after the reload.
                    frmAddressBook frmaddbook = new frmAddressBook(ref _ram, System.Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "1", System.Convert.ToInt32(this.cmbTipoEventi.Value), _Cliente, _DatiGlobali);
                    frmaddbook.ShowDialog();
                    frmaddbook.Close();
                    frmaddbook.Dispose();

                    CaricaEventiR(System.Convert.ToInt32(this.cmbTipoEventi.Value));

                    StructToFormAddressBook();
                }
                catch { }
            }
            else if (e.Cell.Column.Index == 6)
            {
                // OGGETTO RECUPERO
                try
                {
                    FormToStructEMAIL();

                    UltraGrid dgw = (UltraGrid)sender;
                    // Subject dialog for the recovery row, which, like the alarm version, also
                    // receives the grid and the row position.
                    frmSubjectEmail frmsubjemail = new frmSubjectEmail(ref _ram, System.Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "1", System.Convert.ToInt32(this.cmbTipoEventi.Value), _Cliente, _DatiGlobali, this.cmbTipoEventi.SelectedItem.ToString(), dgw, e.Cell.Row.Index);
                    frmsubjemail.ShowDialog();
                    frmsubjemail.Close();
                    frmsubjemail.Dispose();

                    CaricaEventiR(System.Convert.ToInt32(this.cmbTipoEventi.Value));
                }
                catch { }
            }
            else if (e.Cell.Column.Index == 7)
            {
                // TESTO RECUPERO
                try
                {
                    FormToStructEMAIL();

                    UltraGrid dgw = (UltraGrid)sender;
                    frmBodyEmail frmBE = new frmBodyEmail(ref _ram, System.Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "1", System.Convert.ToInt32(this.cmbTipoEventi.Value), _Cliente, _DatiGlobali);
                    frmBE.ShowDialog();
                    frmBE.Close();
                    frmBE.Dispose();

                    CaricaEventiR(System.Convert.ToInt32(this.cmbTipoEventi.Value));
                }
                catch { }
            }
            else if (e.Cell.Column.Index == 12)
            {
                // COLONNA SETTAGGIO DEVICE
                try
                {
                    FormToStructEMAIL();

                    UltraGrid dgw = (UltraGrid)sender;
                    frmConfOnvif fo = new frmConfOnvif(ref _ram, System.Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "1", System.Convert.ToInt32(this.cmbTipoEventi.Value), _Cliente, _DatiGlobali);
                    fo.ShowDialog();
                    fo.Close();
                    fo.Dispose();

                    CaricaEventiR(System.Convert.ToInt32(this.cmbTipoEventi.Value));
                }
                catch { }
            }
        }

        /// <summary>
        /// A value above 0 in the SMTP authentication combo enables the user name, the password and
        /// the show-password button. Otherwise both texts are cleared before the fields are
        /// disabled, so no old credentials stay in them. Convert.ToInt32 turns a null value into 0,
        /// so an empty selection takes the disabling branch.
        /// </summary>
        private void cmbAutentSMTP_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (Convert.ToInt32(this.cmbAutentSMTP.Value) > 0)
            {
                this.txtNomeUtenteSMTP.Enabled = true;
                this.txtPasswordSMTP.Enabled = true;
                this.btnMostraPwdSMTP.Enabled = true;
            }
            else
            {
                this.txtNomeUtenteSMTP.Text = "";
                this.txtPasswordSMTP.Text = "";
                this.txtNomeUtenteSMTP.Enabled = false;
                this.txtPasswordSMTP.Enabled = false;
                this.btnMostraPwdSMTP.Enabled = false;
            }
        }

        private void cmbSSL_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Non faccio nulla
        }

        /// <summary>
        /// Toggles password masking. A '*' mask switches to (char)0, which the text box treats as
        /// no mask, and any other current mask character switches back to '*'.
        /// </summary>
        private void btnMostraPwdSMTP_Click(object sender, EventArgs e)
        {
            if (txtPasswordSMTP.PasswordChar == '*')
            {
                txtPasswordSMTP.PasswordChar = (char)0;
            }
            else
            {
                txtPasswordSMTP.PasswordChar = '*';
            }

            // Repaints at once so that the change of mask is visible straight away.
            txtPasswordSMTP.Refresh();
        }

        /// <summary>
        /// Fills the SMTP fields with preset values, but only when the account combo holds 1; any
        /// other value leaves the form unchanged. A null value converts to 0, while a value outside
        /// the byte range or not numeric throws.
        /// </summary>
        private void btnPreconfig_Click(object sender, EventArgs e)
        {
            if (Convert.ToByte(cmbMailAccount.Value) == 1)
            {
                // Turns SSL and authentication on with the value "1" and sets port 587, the
                // standard mail submission port.
                cmbSSL.Value = (object)"1";
                cmbAutentSMTP.Value = (object)"1";
                nudMailServerPort.Value = 587;
                txtMaiSender.Text = "user@gmail.com";
                txtNomeUtenteSMTP.Text = "user@gmail.com";
                txtMailServerAddress.Text = "smtp.gmail.com";
                // Enabled here directly, in the same state that
                // cmbAutentSMTP_SelectionChangeCommitted produces for a value above 0, since this
                // preset turns authentication on.
                txtNomeUtenteSMTP.Enabled = true;
                txtPasswordSMTP.Enabled = true;
                btnMostraPwdSMTP.Enabled = true;
            }
        }

        private void cmbMailAccount_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Non faccio nulla
        }

        /// <summary>
        /// Fills the key box with a fresh random GUID in its default 36-character form with
        /// hyphens; the resulting TextChanged event enables the URL wizard.
        /// </summary>
        private void btnGenera_API_KEY_Click(object sender, EventArgs e)
        {
            Guid guidit = Guid.NewGuid();
            txt_HTTP_API_KEY.Text = guidit.ToString();
        }

        private void btnPulisci_API_KEY_Click(object sender, EventArgs e)
        {
            // Emptying the key raises TextChanged, which disables the URL wizard.
            txt_HTTP_API_KEY.Text = "";
        }

        /// <summary>
        /// Switches the whole API section. Unchecking first clears the key and resets the key-code
        /// combo to 0; then every API control and the wizard follow the check state.
        /// </summary>
        private void ckbApi_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbApi.Checked == false)
            {
                // Clearing a non-empty key fires txt_HTTP_API_KEY_TextChanged, which disables the
                // wizard at once; the call below then applies the check state again.
                txt_HTTP_API_KEY.Text = "";
                cmbCodeAPIKey.Value = 0;
            }

            txt_HTTP_API_KEY.Enabled = ckbApi.Checked;
            cmbCodeAPIKey.Enabled = ckbApi.Checked;
            btnPulisci_API_KEY.Enabled = ckbApi.Checked;
            btnGenera_API_KEY.Enabled = ckbApi.Checked;
            chkHTTPS_API.Enabled = ckbApi.Checked;
            chk_NoDisarmo_API.Enabled = ckbApi.Checked;

            // Here the wizard follows the check box even when the key is empty, while
            // txt_HTTP_API_KEY_TextChanged later ties it to whether a key is present.
            AbilitaDisabilitaWizardURL(ckbApi.Checked);
        }

        /// <summary>
        /// Enables or disables the wizard controls together: the labels, the function combo, the
        /// eight parameter panels, the URL box and the generate button. The test button is not in
        /// this list; its state comes only from the URL text.
        /// </summary>
        private void AbilitaDisabilitaWizardURL(bool AttDis)
        {
            lblWizardGenerazioneURL.Enabled = AttDis;
            lblWizardGenerazioneURL_Funzionalita.Enabled = AttDis;
            cmbWizardGenerazioneURL_Funzionalita.Enabled = AttDis;
            pnlWizardGenerazioneURL_Parametri_7.Enabled = AttDis;
            pnlWizardGenerazioneURL_Parametri_10.Enabled = AttDis;
            pnlWizardGenerazioneURL_Parametri_11.Enabled = AttDis;
            pnlWizardGenerazioneURL_Parametri_12.Enabled = AttDis;
            pnlWizardGenerazioneURL_Parametri_13.Enabled = AttDis;
            pnlWizardGenerazioneURL_Parametri_14.Enabled = AttDis;
            pnlWizardGenerazioneURL_Parametri_15.Enabled = AttDis;
            pnlWizardGenerazioneURL_Parametri_16.Enabled = AttDis;
            txtWizardGenerazioneURL_URL.Enabled = AttDis;
            btnWizardGenerazioneURL_URL.Enabled = AttDis;
        }

        /// <summary>
        /// Maps a wizard function number to the command name placed after cmd= in the URL. Numbers
        /// outside 1 to 16 leave the string empty. For example, 7 yields get_log_elements. Numbers
        /// 14 and 16 yield the same name, and GeneraURLComandiHTTPS tells them apart only through
        /// their parameters.
        /// </summary>
        private string CodificaComando(int comando)
        {
            string codice = "";

            switch (comando)
            {
                case 1:
                    codice = "version";
                    break;
                case 2:
                    codice = "ping";
                    break;
                case 3:
                    codice = "get_zones_status";
                    break;
                case 4:
                    codice = "get_outputs_status";
                    break;
                case 5:
                    codice = "get_partitions_status";
                    break;
                case 6:
                    codice = "get_scenarios_status";
                    break;
                case 7:
                    codice = "get_log_elements";
                    break;
                case 8:
                    codice = "get_gsm_status";
                    break;
                case 9:
                    codice = "get_faults_status";
                    break;
                case 10:
                    codice = "get_partitions_nrz";
                    break;
                case 11:
                    codice = "get_scenarios_nrz";
                    break;
                case 12:
                    codice = "set_outputs_mode";
                    break;
                case 13:
                    codice = "set_zones_mode";
                    break;
                case 14:
                    codice = "set_partitions_mode";
                    break;
                case 15:
                    codice = "set_scenarios_mode";
                    break;
                case 16:
                    codice = "set_partitions_mode";
                    break;
            }

            return codice;
        }

        /// <summary>
        /// Builds the HTTPS command URL from the central address in communication slot 6, the API
        /// key and the chosen wizard function with its parameters. When something is missing it
        /// returns an empty string and shows one message, checking first the address, then the key,
        /// then the function, so only the first missing item is reported.
        /// </summary>
        private string GeneraURLComandiHTTPS()
        {
            string ind_url = "";
            string[] indirizzo = null;
            // True means a usable host was found. It is set to false when the stored address is
            // null or when its host part is blank.
            bool IndCentraleVuoto = true;

            // Estraggo solamente l'indirizzo IP
            if (_DatiGlobali.CommSettings[6].IPAddress == null)
            {
                IndCentraleVuoto = false;
            }
            else
            {
                // Splitting on ':' keeps only the host in indirizzo[0] and drops any port, so a
                // value written as host:8443 gives host.
                indirizzo = _DatiGlobali.CommSettings[6].IPAddress.Split(new char[] { ':' });

                if (indirizzo.Length != 0)
                {
                    // An address such as ":80", or one made only of spaces, leaves an empty host,
                    // which counts as missing.
                    if (indirizzo[0].Trim() == "")
                    {
                        IndCentraleVuoto = false;
                    }
                }
                else
                {
                    IndCentraleVuoto = false;
                }
            }

            // All three conditions must hold. A function value of 0 is treated as missing, in the
            // same way as a blank key or address.
            if (IndCentraleVuoto == true && txt_HTTP_API_KEY.Text.Trim() != "" && Convert.ToInt32(cmbWizardGenerazioneURL_Funzionalita.Value) != 0)
            {
                ind_url = "https://";
                ind_url += indirizzo[0];
                ind_url += "/cgi-bin/api.cgi?apikey=" + txt_HTTP_API_KEY.Text.Trim();
                ind_url += "&cmd=" + CodificaComando(Convert.ToInt32(cmbWizardGenerazioneURL_Funzionalita.Value));

                // Appends p1 and, for some functions, p2 from the matching parameter panel;
                // functions 1 to 6, 8 and 9 append nothing. For example, function 7 with nudPNL7_1
                // at 20 appends &p1=20 after &cmd=get_log_elements.
                switch (Convert.ToInt32(cmbWizardGenerazioneURL_Funzionalita.Value))
                {
                    case 7:
                        ind_url += "&p1=" + Convert.ToString(nudPNL7_1.Value);
                        break;
                    case 10:
                        // Lista separata da virgole delle partizioni
                        ind_url += "&p1=" + Convert.ToString(cmbPNL10_1.Value) + "&p2=" + Convert.ToString(cmbPNL10_2.Value);
                        break;
                    case 11:
                        // Lista separata da virgole degli scenari
                        ind_url += "&p1=" + Convert.ToString(cmbPNL11_1.Value);
                        break;
                    case 12:
                        // p2 comes from whichever of the two controls cmbPNL12_1_ValueChanged made
                        // visible: the combo for a point whose excluded bit is clear, or the
                        // numeric box when that bit is set.
                        if (cmbPNL12_2.Visible == true)
                        {
                            ind_url += "&p1=" + Convert.ToString(cmbPNL12_1.Value) + "&p2=" + Convert.ToString(cmbPNL12_2.Value);
                        }
                        else
                        {
                            ind_url += "&p1=" + Convert.ToString(cmbPNL12_1.Value) + "&p2=" + Convert.ToString(nudPNL12_2.Value);
                        }
                        break;
                    case 13:
                        ind_url += "&p1=" + Convert.ToString(cmbPNL13_1.Value) + "&p2=" + Convert.ToString(cmbPNL13_2.Value);
                        break;
                    case 14:
                        ind_url += "&p1=" + Convert.ToString(cmbPNL14_1.Value) + "&p2=" + Convert.ToString(cmbPNL14_2.Value);
                        break;
                    case 15:
                        // Lista separata da virgole degli scenari
                        ind_url += "&p1=" + Convert.ToString(cmbPNL15_1.Value);
                        break;
                    case 16:
                        // When the box is checked, p2 is fixed at 5; otherwise only p1 is sent.
                        // Function 14 always sends both p1 and p2.
                        if (chkPNL16_1.Checked == true)
                        {
                            // Lista separata da virgole delle partizioni
                            ind_url += "&p1=" + Convert.ToString(cmbPNL16_1.Value) + "&p2=5";
                        }
                        else
                        {
                            // Lista separata da virgole delle partizioni
                            ind_url += "&p1=" + Convert.ToString(cmbPNL16_1.Value);
                        }
                        break;
                }
            }
            else
            {
                // Only one message is shown, following the same order as the condition above: the
                // address first, then the key, then the function.
                if (IndCentraleVuoto == false)
                {
                    MessageBox.Show(StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 171, true));
                }
                else
                {
                    if (txt_HTTP_API_KEY.Text.Trim() == "")
                    {
                        MessageBox.Show(StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 172, true));
                    }
                    else
                    {
                        if (Convert.ToInt32(cmbWizardGenerazioneURL_Funzionalita.Value) == 0)
                        {
                            MessageBox.Show(StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 173, true));
                        }
                    }
                }
            }

            // The result is empty on any failure. The caller writes it straight into the URL box,
            // which in turn disables the test button.
            return ind_url;
        }

        /// <summary>
        /// Replaces the URL box with a newly built URL, or empties it when building fails.
        /// </summary>
        private void btnWizardGenerazioneURL_URL_Click(object sender, EventArgs e)
        {
            string indirizzo_URL = GeneraURLComandiHTTPS();
            txtWizardGenerazioneURL_URL.Text = indirizzo_URL;
        }

        /// <summary>
        /// Shows only the parameter panel whose number matches the selected function. Functions
        /// without parameters fall through to default, which hides all eight panels.
        /// </summary>
        private void cmbWizardGenerazioneURL_Funzionalita_ValueChanged(object sender, EventArgs e)
        {
            switch (Convert.ToInt32(cmbWizardGenerazioneURL_Funzionalita.Value))
            {
                case 7:
                    pnlWizardGenerazioneURL_Parametri_7.Visible = true;
                    pnlWizardGenerazioneURL_Parametri_10.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_11.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_12.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_13.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_14.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_15.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_16.Visible = false;
                    break;
                case 10:
                    pnlWizardGenerazioneURL_Parametri_7.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_10.Visible = true;
                    pnlWizardGenerazioneURL_Parametri_11.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_12.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_13.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_14.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_15.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_16.Visible = false;
                    break;
                case 11:
                    pnlWizardGenerazioneURL_Parametri_7.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_10.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_11.Visible = true;
                    pnlWizardGenerazioneURL_Parametri_12.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_13.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_14.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_15.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_16.Visible = false;
                    break;
                case 12:
                    pnlWizardGenerazioneURL_Parametri_7.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_10.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_11.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_12.Visible = true;
                    pnlWizardGenerazioneURL_Parametri_13.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_14.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_15.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_16.Visible = false;
                    break;
                case 13:
                    pnlWizardGenerazioneURL_Parametri_7.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_10.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_11.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_12.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_13.Visible = true;
                    pnlWizardGenerazioneURL_Parametri_14.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_15.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_16.Visible = false;
                    break;
                case 14:
                    pnlWizardGenerazioneURL_Parametri_7.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_10.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_11.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_12.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_13.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_14.Visible = true;
                    pnlWizardGenerazioneURL_Parametri_15.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_16.Visible = false;
                    break;
                case 15:
                    pnlWizardGenerazioneURL_Parametri_7.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_10.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_11.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_12.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_13.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_14.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_15.Visible = true;
                    pnlWizardGenerazioneURL_Parametri_16.Visible = false;
                    break;
                case 16:
                    pnlWizardGenerazioneURL_Parametri_7.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_10.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_11.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_12.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_13.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_14.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_15.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_16.Visible = true;
                    break;
                default:
                    pnlWizardGenerazioneURL_Parametri_7.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_10.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_11.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_12.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_13.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_14.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_15.Visible = false;
                    pnlWizardGenerazioneURL_Parametri_16.Visible = false;
                    break;
            }

            // Clears the previous URL so that a URL built for another function cannot be tested;
            // through txtWizardGenerazioneURL_URL_TextChanged this also disables the test button.
            txtWizardGenerazioneURL_URL.Text = "";
        }

        /// <summary>
        /// The wizard is enabled only while the key holds non-blank text. Whitespace alone counts
        /// as empty, matching the Trim check in GeneraURLComandiHTTPS.
        /// </summary>
        private void txt_HTTP_API_KEY_TextChanged(object sender, EventArgs e)
        {
            AbilitaDisabilitaWizardURL(txt_HTTP_API_KEY.Text.Trim() != "");
        }

        /// <summary>
        /// Chooses the input used for p2 of function 12 from the point selected in cmbPNL12_1.
        /// Values below MAX_NUM_ZONE index Terminali directly; higher values index Uscite after
        /// subtracting MAX_NUM_ZONE, so MAX_NUM_ZONE + 2 reads Uscite[2]. Both cases test the
        /// BIT_ESCLUSO bit of opt_out.opzioni.
        /// </summary>
        private void cmbPNL12_1_ValueChanged(object sender, EventArgs e)
        {
            // Convert.ToUInt32 turns a null value into 0 and throws on a negative one, so the
            // index never goes below zero.
            uint punto_int = Convert.ToUInt32(cmbPNL12_1.Value);
            bool trovato = false;

            if (punto_int >= general.MAX_NUM_ZONE)
            {
                trovato = myLib.general.IsBitSet(_ram.Uscite[(int)(punto_int - general.MAX_NUM_ZONE)].opt_out.opzioni, Costanti.BIT_ESCLUSO);
            }
            else
            {
                trovato = myLib.general.IsBitSet(_ram.Terminali[(int)punto_int].opt_out.opzioni, Costanti.BIT_ESCLUSO);
            }

            // A set bit shows the numeric box and hides the combo. GeneraURLComandiHTTPS reads p2
            // from whichever control is visible.
            if (trovato == true)
            {
                nudPNL12_2.Visible = true;
                cmbPNL12_2.Visible = false;
            }
            else
            {
                nudPNL12_2.Visible = false;
                cmbPNL12_2.Visible = true;
            }
        }

        /// <summary>
        /// Sends the URL in the box through MyCloud.TestApiHTTP together with the selected function
        /// number. It then shows the returned error text and reply in a dialog owned by this form.
        /// </summary>
        private void btnWizardGenerazioneURL_TestURL_Click(object sender, EventArgs e)
        {
            string Err = "";
            string Risposta = "";

            // The wait cursor covers the call, which runs inside this UI event handler and holds
            // the form until it returns.
            this.Cursor = Cursors.WaitCursor;

            myLib.MyCloud mycloud = new myLib.MyCloud();
            mycloud.TestApiHTTP(Convert.ToUInt32(cmbWizardGenerazioneURL_Funzionalita.Value), txtWizardGenerazioneURL_URL.Text, ref Err, ref Risposta, _DatiGlobali);

            this.Cursor = Cursors.Default;

            // Err and Risposta hold whatever TestApiHTTP assigned through its ref parameters.
            frmMyMsgboxAPIHTTO mymsg = new frmMyMsgboxAPIHTTO(_DatiGlobali, "", Risposta, Err);
            mymsg.ShowDialog(this);
        }

        /// <summary>
        /// The test button works only while the URL box holds non-blank text, whether the generate
        /// button filled it or it was typed by hand.
        /// </summary>
        private void txtWizardGenerazioneURL_URL_TextChanged(object sender, EventArgs e)
        {
            btnWizardGenerazioneURL_TestURL.Enabled = txtWizardGenerazioneURL_URL.Text.Trim() != "";
        }
    }
}
