/*
 * Runs a two-page update wizard. The first page shows release notes from a change-log XML and can
 * expand into a details view with a version picker. The second page downloads an installer with a
 * WebClient and starts it. The constructor copies the manifest settings from myLib.general and
 * sets the label texts. It then either fills the version combo, downloading a fresh change log
 * when the local copy is missing or older, or, when offline, disables the forward button and reads
 * the local change log. Download progress turns on a 5-second ping timer. The flags
 * ChiusuraPerInstallazione and NoInternet decide whether closing asks for confirmation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Xml.Linq;
using myLib;
using Infragistics.Win.UltraWinTabControl;

namespace IxraVex
{
    public partial class frmLiveUpdate : Form
    {
        /// <summary>
        /// Folder the installer is saved to. It stays empty until btnInizia_Click finds the user's
        /// Downloads folder; every installer path is built from this folder, a backslash and
        /// ManifestFile.
        /// </summary>
        private string _downloadPath;
        /// <summary>
        /// Unit names, indexed by how many times SizeSuffix has divided by 1024; index 0 means
        /// plain bytes.
        /// </summary>
        private static readonly string[] SizeSuffixes = { "bytes", "KB", "MB", "GB", "TB", "PB", "EB", "ZB", "YB" };
        /// <summary>
        /// Gives the Brand value used to choose the offline change-log file, and the cloud URL that
        /// tmrPing_Tick tests.
        /// </summary>
        Personal.personalSettings personal = new Personal.personalSettings();
        /// <summary>
        /// Main window. It must close its open solutions before the wizard may move to the install
        /// page, and it is closed once the installer has been started.
        /// </summary>
        frmMain _myForm;
        private globaldef.globaldatatype _datiglob;
        /// <summary>
        /// Change-log document. It is loaded from disk, or replaced by
        /// WebChangeLog_DownloadFileCompleted after a fresh download; ImpostaItemsComboBox reads
        /// its Lingue elements.
        /// </summary>
        private XDocument xdoc;
        /// <summary>
        /// Shared by the installer download, the closing handler and the ping timer, so that any of
        /// them can cancel the running transfer. The change-log download uses a separate client of
        /// its own.
        /// </summary>
        System.Net.WebClient webClient = new System.Net.WebClient();
        /// <summary>
        /// The idioma attribute picked for the current language. Its Parent is the root of every
        /// VersioneSoftware lookup in both combo handlers.
        /// </summary>
        private XAttribute xAttributoLingua;
        /// <summary>
        /// Set just before the installer is started, so that FormClosing skips its confirmation
        /// prompt.
        /// </summary>
        private bool ChiusuraPerInstallazione = false;
        /// <summary>
        /// Set when the download cannot start or a ping fails, and it also suppresses the closing
        /// prompt. Only the Retry choice in tmrPing_Tick clears it.
        /// </summary>
        private bool NoInternet = false;

        /// <summary>
        /// Copied once in the constructor. ManifestUrl is put in front of ManifestFile (the
        /// installer) and ManifestXml (the change log) to build download URIs, and
        /// ManifestChangeLogVers is compared as an integer with the local change log's version
        /// attribute.
        /// </summary>
        string ManifestVersion;
        string ManifestVersionNEW;
        string ManifestUrl;
        string ManifestFile;
        string ManifestXml;
        string ManifestChangeLogVers;

        /// <summary>
        /// Polled by the wait loop in ScaricaChangeLog. The completion handler's finally block sets
        /// it, and the loop resets it afterwards so the next download waits again.
        /// </summary>
        bool downloadComplete = false;
        /// <summary>
        /// Holds one inner list per Lingue element, each with the idioma attributes of that
        /// element's Lingua children.
        /// </summary>
        List<List<XAttribute>> xListaLingue = new List<List<XAttribute>>();
        /// <summary>
        /// True while the details view (combo, caption and enlarged browser) is open.
        /// btnDetails_Click toggles it and moving forward clears it.
        /// </summary>
        private bool _dettagli;

        public frmLiveUpdate(frmMain myForm,globaldef.globaldatatype datiglob, bool Internet)
        {
            InitializeComponent();
            _datiglob = datiglob;
            _myForm = myForm;
            this._downloadPath = "";

            // The manifest fields must be set before ImpostaLingua, because that method formats
            // ManifestVersionNEW into two labels.
            ManifestVersion = myLib.general._ManifestVersion;
            ManifestVersionNEW = myLib.general._ManifestVersionNEW;
            ManifestUrl = myLib.general._ManifestUrl;
            ManifestFile = myLib.general._ManifestFile;
            ManifestXml = myLib.general._ManifestXml;
            ManifestChangeLogVers = myLib.general._ManifestChangeLogVers;

            this.ImpostaLingua();

            if (Internet == true)
            {
                CaricaComboBox();
                // When CompareVersions returns false, the forward button is disabled and hidden
                // and the info text is replaced, so the notes can be read but the wizard cannot
                // advance.
                if (!myLib.general.CompareVersions())
                {
                    this.btnLiveUpdateForwBack.Enabled = false;
                    btnLiveUpdateForwBack.Visible = false;
                    lblLiveUpdateAlertNewVersion.Visible = false;
                    this.lblLiveUpdateInfo.Text = StringheFunct.CercaStringa(30170 , _datiglob.StringheGlobali, 131, true);
                }
            }
            else
            {
                // Offline, the wizard cannot advance, and the notes come from the brand-specific
                // local change log. That call closes and disposes the form when it finds no file.
                this.btnLiveUpdateForwBack.Enabled = false;
                btnLiveUpdateForwBack.Visible = false;
                lblLiveUpdateAlertNewVersion.Visible = false;
                this.lblLiveUpdateInfo.Text = StringheFunct.CercaStringa(30170, _datiglob.StringheGlobali, 131, true);
                CaricareChangeLogSenzaInternet();
            }
        }

        /// <summary>
        /// The prompt appears on the first page only while forward is enabled, and on the second
        /// page in either state. It never appears once ChiusuraPerInstallazione or NoInternet is
        /// set. The first page with forward disabled (no newer version or offline) closes silently.
        /// </summary>
        private void frmLiveUpdate_FormClosing(object sender, FormClosingEventArgs e)
        {
            if ((this.btnLiveUpdateForwBack.Enabled == true
                    && utbcWizard.SelectedTab == utbcWizard.Tabs[0]
                    && ChiusuraPerInstallazione == false
                    && NoInternet == false)
                ||
                (btnLiveUpdateForwBack.Enabled == false
                    && utbcWizard.SelectedTab == utbcWizard.Tabs[1]
                    && ChiusuraPerInstallazione == false
                    && NoInternet == false)
                ||
                (btnLiveUpdateForwBack.Enabled == true
                    && utbcWizard.SelectedTab == utbcWizard.Tabs[1]
                    && ChiusuraPerInstallazione == false
                    && NoInternet == false))
            {
                DialogResult dr = MessageBox.Show(StringheFunct.CercaStringa(30170, _datiglob.StringheGlobali, 116, true) + " " +
                                              StringheFunct.CercaStringa(30170, _datiglob.StringheGlobali, 117, true) + "\n" +
                                              StringheFunct.CercaStringa(30170, _datiglob.StringheGlobali, 118, true),
                                              StringheFunct.CercaStringa(30170, _datiglob.StringheGlobali, 119, true),
                                              MessageBoxButtons.YesNo,
                                              MessageBoxIcon.Asterisk);

                if (dr == System.Windows.Forms.DialogResult.Yes)
                {
                    // On Yes, an unfinished download is cancelled, given one second, and its
                    // partial file is deleted. "100 %" matches the format written by
                    // myWebClient_DownloadProgressChanged, so that text must not change.
                    if (webClient.IsBusy == true &&
                        lblPercentage.Text != "100 %" &&
                        File.Exists(_downloadPath + "\\" + ManifestFile) == true)
                    {
                        webClient.CancelAsync();
                        System.Threading.Thread.Sleep(1000);
                        File.Delete(_downloadPath + "\\" + ManifestFile);
                    }
                }
                else if (dr == System.Windows.Forms.DialogResult.No)
                    e.Cancel = true;
            }
        }

        private void frmLiveUpdate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape goes through Close, so the FormClosing prompt still applies. KeyPreview is
            // set on the form, so it receives the key before the focused control does.
            if (e.KeyChar == (char)System.Windows.Forms.Keys.Escape)
                this.Close();
        }

        #region ----- METODI -----

        #region ----- IMPOSTAZIONE ELEMENTI SECONDARI -----

        /// <summary>
        /// Uso per compilare la stringa delle versioni
        /// </summary>
        /// <param name="ManifestVersionNEW">Esempio: 4.0.0.0.0</param>
        /// <returns>Esempio: 4.0.0.0 (Rev. 0)</returns>
        string CompilaStringaVersione(string ManifestVersionNEW)
        {
            string newStrVersione = "";
            if (ManifestVersionNEW != null && ManifestVersionNEW.Trim() != "")
            {
                string[] parti = ManifestVersionNEW.Split('.');
                newStrVersione = parti[0] + "." + parti[1] + "." + parti[2] + "." + parti[3] + " (Rev. " + parti[4] + ")";
            }
            return newStrVersione;
        }

        private void ImpostaLingua()
        {
            // Every visible text comes from the global string table. lblLiveUpdateInfo1 appends
            // the version of the assembly that holds Personal.Resource, while lblLiveUpdateInfo2
            // and the new-version banner append the formatted manifest version.
            this.Icon = Personal.Resource.Prime;

            this.Text = StringheFunct.CercaStringa(30170, _datiglob.StringheGlobali,100, true);
            this.btnLiveUpdateForwBack.Text = StringheFunct.CercaStringa(30170, _datiglob.StringheGlobali,122, true);
            this.lblLiveUpdateAlertChangeLog.Text = StringheFunct.CercaStringa(30170, _datiglob.StringheGlobali,101, true);
            this.lblLiveUpdateInfo.Text = StringheFunct.CercaStringa(30170, _datiglob.StringheGlobali, 120, true);
            this.lblLiveUpdateInfoDetails.Text = StringheFunct.CercaStringa(30170, _datiglob.StringheGlobali, 121, true); ;
            this.lblLiveUpdateAlertNewVersion.Text = StringheFunct.CercaStringa(30170, _datiglob.StringheGlobali, 124, true) + " : " + this.CompilaStringaVersione(this.ManifestVersionNEW);
            this.btnDetails.Text = StringheFunct.CercaStringa(30170, _datiglob.StringheGlobali, 130, true);
            this.lblLiveUpdateAlert.Text = StringheFunct.CercaStringa(30170, _datiglob.StringheGlobali, 101, true);
            this.lblLiveUpdateInfo1.Text = StringheFunct.CercaStringa(30170, _datiglob.StringheGlobali, 102, true) + typeof(Personal.Resource).Assembly.GetName().Version;

            this.lblLiveUpdateInfo2.Text = StringheFunct.CercaStringa(30170, _datiglob.StringheGlobali, 103, true) + this.CompilaStringaVersione(this.ManifestVersionNEW);
            this.lblLiveUpdateInfo3.Text = StringheFunct.CercaStringa(30170, _datiglob.StringheGlobali, 104, true);
            this.lblStatus.Text = StringheFunct.CercaStringa(30170, _datiglob.StringheGlobali, 105, true);
            this.lblStatusTwo.Text = StringheFunct.CercaStringa(30170, _datiglob.StringheGlobali, 106, true);
            this.lblPercentage.Text = StringheFunct.CercaStringa(30170, _datiglob.StringheGlobali, 107, true);
            this.lblValoreDaScaricateTotale.Text = StringheFunct.CercaStringa(30170, _datiglob.StringheGlobali, 108, true);
            // Both size labels start from the same string; progress events later overwrite them
            // with formatted sizes.
            this.lblTotaleDaScaricare.Text = StringheFunct.CercaStringa(30170, _datiglob.StringheGlobali, 109, true);
            this.lblScaricatoFinoAdesso.Text = StringheFunct.CercaStringa(30170, _datiglob.StringheGlobali, 110, true);
            this.lblTotaleScaricato.Text = StringheFunct.CercaStringa(30170, _datiglob.StringheGlobali, 109, true);
            this.btnAnnulla.Text = StringheFunct.CercaStringa(30170, _datiglob.StringheGlobali, 111, true);
            this.btnInstalla.Text = StringheFunct.CercaStringa(30170, _datiglob.StringheGlobali, 112, true);
            this.btnInizia.Text = StringheFunct.CercaStringa(30170, _datiglob.StringheGlobali, 113, true);
            this.lblLiveUpdateVersion.Text = StringheFunct.CercaStringa(30170, _datiglob.StringheGlobali, 132, true);

        }
        #endregion

        #region -----
        private void btnInizia_Click(object sender, EventArgs e)
        {
            // Disabling the forward/back button keeps the user on this page for the whole
            // download; tmrPing_Tick's Retry enables it again.
            btnLiveUpdateForwBack.Enabled = false;
            this.progressBar.Value = 0;
            this.pnlDownload.Visible = true;

            // Looks for Downloads under the user profile first, then under the Personal folder.
            // These throws happen before the try block, so they leave the click handler.
            DirectoryInfo directories = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile));
            if (directories.Exists == true)
            {
                DirectoryInfo directory = new DirectoryInfo(directories.ToString() + "\\Downloads");
                if (directory.Exists == true)
                    this._downloadPath = directory.FullName;
                else
                {
                    // to support Windows 2000
                    DirectoryInfo directoryOther = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Downloads");
                    if (directoryOther.Exists == true)
                        this._downloadPath = directoryOther.FullName;
                    else throw new DirectoryNotFoundException("Cannot identify the users 'Downloads' directory.");
                }
            }
            else
                throw new DirectoryNotFoundException("Cannot identify the users default directory.");

            try
            {
                this.webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(this.myWebClient_DownloadProgressChanged);
                this.webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(this.myWebClient_DownloadFileCompleted);
                // ManifestUrl is joined directly to ManifestFile, so it must end with its own
                // separator. The file keeps the same name in the download folder.
                Uri uri = new Uri(ManifestUrl + ManifestFile);
                this.webClient.DownloadFileAsync(uri, this._downloadPath + "\\" + ManifestFile);

                // IsBusy being false right after DownloadFileAsync counts as a failed start.
                // NoInternet is set so the close that follows skips the confirmation prompt.
                if (this.webClient.IsBusy == false)
                {
                    if (MessageBox.Show(StringheFunct.CercaStringa(30170, _datiglob.StringheGlobali,128,true) + "\n " +
                                        StringheFunct.CercaStringa(30170, _datiglob.StringheGlobali,129,true),
                                        StringheFunct.CercaStringa(30170, _datiglob.StringheGlobali,127,true),                                         
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.OK)
                    {
                        NoInternet = true;
                        this.Close();
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Divides by 1024 while the value, rounded to decimalPlaces, is at least 1000, so the
        /// shown number stays under 1000. For 1,572,864: 1536 (KB), then 1.5, so i=2 gives "1.5
        /// MB". 1000 bytes gives 0.98, which prints as "1.0 KB". Negative input recurses on its
        /// magnitude with a "-" prefix. WebClient reports -1 total bytes when the length is
        /// unknown, shown as "-1.0 bytes".
        /// </summary>
        private static string SizeSuffix(Int64 value, int decimalPlaces = 1)
        {
            if (value < 0) { return "-" + SizeSuffix(-value, decimalPlaces); }

            int i = 0;
            decimal dValue = (decimal)value;
            while (Math.Round(dValue, decimalPlaces) >= 1000)
            {
                dValue /= 1024;
                i++;
            }

            // The "n" format adds group and decimal separators from the current culture.
            return string.Format("{0:n" + decimalPlaces + "} {1}", dValue, SizeSuffixes[i]);
        }
               
        private void myWebClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // Failed downloads, and those cancelled by the ping timer or the closing prompt, hide
            // the panel and enable Inizia again. Only a successful one enables Installa. Both
            // paths stop tmrPing.
            if (e.Cancelled || e.Error != null)
            {
                pnlDownload.Visible = false;
                btnInstalla.Enabled = false;
                btnInizia.Enabled = true;
                tmrPing.Enabled = false;
                return;
            }
            lblStatusTwo.Text = StringheFunct.CercaStringa(30170, _datiglob.StringheGlobali, 115, true);
            pnlDownload.Visible = false;
            btnInstalla.Enabled = true;
            btnInizia.Enabled = false;
            tmrPing.Enabled = false;
        }

        private void myWebClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // Each event switches tmrPing back on, so the connection is only checked while data is
            // arriving.
            this.progressBar.Value = e.ProgressPercentage;
            this.lblPercentage.Text = e.ProgressPercentage + " %";
            this.lblTotaleScaricato.Text = $"{SizeSuffix(e.BytesReceived, 1)}";
            this.lblTotaleDaScaricare.Text = $"{SizeSuffix(e.TotalBytesToReceive, 1)}";
            this.lblStatusTwo.Text = StringheFunct.CercaStringa(30170, _datiglob.StringheGlobali, 114, true);
            tmrPing.Enabled = true;
        }

        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            // Goes through FormClosing, so the same confirmation and cancellation rules apply.
            this.Close();
        }

        private void btnInstalla_Click(object sender, EventArgs e)
        {
            // The flag must be set before any close, so that the closing prompt is skipped. The
            // main form is closed after a one-second pause.
            this.ChiusuraPerInstallazione = true;
            System.Diagnostics.Process.Start(this._downloadPath + "\\" + ManifestFile);
            System.Threading.Thread.Sleep(1000);
            _myForm.Close();
        }

        /// <summary>
        /// Finds the local change log and reads its root "version". If that attribute is missing,
        /// it downloads a fresh copy and reads again. It downloads again when the file is absent or
        /// ManifestChangeLogVers is larger: "12" against "9" downloads. The non-short-circuit |
        /// evaluates Convert.ToInt32 even with no file, where primeVersion stays "0". Any exception
        /// skips filling the combo.
        /// </summary>
        private void CaricaComboBox()
        {
            try
            {
                string pathComplete = TrovaChangeLogPath();
                string primeVersion = "0";
                if (File.Exists(pathComplete) == true)
                {
                    string fileName = Path.GetFileName(pathComplete);
                    xdoc = XDocument.Load(pathComplete);
                    try
                    {
                        primeVersion = xdoc.Root.Attribute("version").Value;
                    }
                    catch
                    {
                        this.ScaricaChangeLog();
                        primeVersion = xdoc.Root.Attribute("version").Value;

                    }
                }
                if (!File.Exists(pathComplete) | (Convert.ToInt32(ManifestChangeLogVers) > Convert.ToInt32(primeVersion)))
                {
                    this.ScaricaChangeLog();
                }

                this.ImpostaItemsComboBox();
            }
            catch
            { }
        }

        private void ScaricaChangeLog()
        {
            // Makes the async download blocking by pumping messages with Application.DoEvents
            // until the handler sets downloadComplete. Other UI events can run meanwhile. The
            // target is path_xml joined to ManifestXml with no separator, so path_xml must end
            // with one. On failure xdoc keeps its previous content.
            System.Net.WebClient webClient = new System.Net.WebClient();
            webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(this.WebChangeLog_DownloadFileCompleted);
            Uri uri = new Uri(ManifestUrl + ManifestXml);
            webClient.DownloadFileAsync(uri, _datiglob.path_xml + ManifestXml);

            while (!downloadComplete)
                Application.DoEvents();
            downloadComplete = false;
        }

        private void cmbLiveUpdateVersion_SelectedValueChanged(object sender, EventArgs e)
        {
            // Builds the SingolaVersioneSoftware key from the dotted text of the selected item:
            // "4.0.0.1.2" gives 4*1000+0+0+1 = "4001", and then "2" is appended, giving "40012".
            // Only exactly five parts append a suffix.
            string[] ver = (((object)this.cmbLiveUpdateVersion.SelectedItem).ToString()).Split('.');
            // uso per risalire al parent element
            var versione =Convert.ToString(Convert.ToInt32(ver[0]) * 1000
                                                          + Convert.ToInt32(ver[1]) * 100
                                                          + Convert.ToInt32(ver[2]) * 10
                                                          + Convert.ToInt32(ver[3]));
            versione += ver.Length > 4 && ver.Length == 5 ? ver[4] : "";

            var name = xAttributoLingua.Parent.Descendants("VersioneSoftware").FirstOrDefault(p => (string)p.Element("SingolaVersioneSoftware") == versione);
            // Title, technical notes and release day are placed unescaped into the HTML, with
            // newlines turned into <br/>.
            wbrLiveUpdateChangeLog.DocumentText = "<div>" +
                                               "<p style=\"font-family: Microsoft Sans Serif;" +
                                                        "font-size: 10pt\" >" +
                                              ((string)name.Element("Titolo")).Replace("\n", "<br/>") + "<br/>" +
                                              ((string)name.Element("NoteTecnicheDiRilascio")).Replace("\n", "<br/>") + "<br/>" +
                                              ((string)name.Element("GiornoDiRilascio")).Replace("\n", "<br/>") +
                                              "</p>" +
                                          "</div>";
        }

        private void btnLiveUpdateForwBack_Click(object sender, EventArgs e)
        {
            // click su avanti
            if (utbcWizard.SelectedTab == utbcWizard.Tabs[0])
            {
                // Advances only when ChiudiTutteLeSoluzioni on the main form's tabs returns true;
                // otherwise the wizard stays on the first page. An open details view is collapsed
                // back to 512×395 before the switch.
                if (_myForm.ChiudiTutteLeSoluzioni(_myForm.ultraTabControl1.Tabs) == true)
                {
                    utbcWizard.SelectedTab = utbcWizard.Tabs[1];
                    btnLiveUpdateForwBack.Text = StringheFunct.CercaStringa(30170, _datiglob.StringheGlobali,123,true);
                    if (_dettagli == true)
                    {
                        Size = new Size(new Point(512, 395));
                        utbpcLiveUpdateChangeLog.Size = new Size(new Point(496, 356));
                        btnLiveUpdateForwBack.Location = new System.Drawing.Point(9, 321);

                        cmbLiveUpdateVersion.Visible = false;
                        lblLiveUpdateVersion.Visible = false;
                        wbrLiveUpdateChangeLog.Visible = false;

                        panel3.Location = new System.Drawing.Point(2, 134);
                        panel3.Size = new System.Drawing.Size(491, 1);
                        _dettagli = false;

                    }
                }
            }
            // click su indietro
            else if (utbcWizard.SelectedTab == utbcWizard.Tabs[1])
            {
                // Back always restores the compact layout and shows the info labels again.
                utbcWizard.SelectedTab = utbcWizard.Tabs[0];
                btnLiveUpdateForwBack.Text = StringheFunct.CercaStringa(30170, _datiglob.StringheGlobali,122,true);

                Size = new Size(new Point(512, 395));
                cmbLiveUpdateVersion.Visible = false;
                lblLiveUpdateVersion.Visible = false;
                wbrLiveUpdateChangeLog.Visible = false;

                btnDetails.Location = new System.Drawing.Point(394, 322);
                panel3.Location = new Point(2, 309);
                btnLiveUpdateForwBack.Location = new System.Drawing.Point(9, 321);
                wbrLiveUpdateChangeLog.Size = new Size(512, 395);
                lblLiveUpdateInfo.Visible = true;
                lblLiveUpdateInfoDetails.Visible = true;
            }
        }

        //TROVA IL POSTO GIUSTO DOVE è SALVATO IL CHANGELOG.XML
        private string TrovaChangeLogPath()
        {
            // Returns the last file in path_xml whose full path contains ManifestXml, or "" when
            // none matches or the folder can't be listed. A null ManifestXml becomes "", which
            // every path contains, so the last listed file is returned.
            string pathComplete = "";
            try
            {
                string[] files = Directory.GetFiles(_datiglob.path_xml);
                foreach (string item in files)
                {
                    if (item.Contains(ManifestXml ?? ""))
                        pathComplete = item;
                }
            }
            catch
            {
                pathComplete = "";
            }
            return pathComplete;

        }

        private void ImpostaItemsComboBox()
        {
            try
            {
                // Only the first Lingue element is used, and it needs at least two Lingua
                // attributes; otherwise the index throws and the catch leaves the combo empty. The
                // second one is the default. With "IT","EN" and LinguaCorrente "en", ToUpper gives
                // "EN", so the second is kept.
                xListaLingue = xdoc.Descendants("Lingue")
                                   .Select(p => p.Elements("Lingua")
                                                 .Attributes("idioma").ToList()).ToList();

                xAttributoLingua = xListaLingue[0][1];
                if (xListaLingue[0][0].Value.ToString() == _datiglob.LinguaCorrente.ToUpper())
                    xAttributoLingua = xListaLingue[0][0];
                else if (xListaLingue[0][1].Value.ToString() == _datiglob.LinguaCorrente.ToUpper())
                    xAttributoLingua = xListaLingue[0][1];
                var record = xAttributoLingua.Parent.Descendants("VersioneSoftware").Elements("NEWSingolaVersioneSoftware");
                this.cmbLiveUpdateVersion.SelectedIndex = -1;
                foreach (var item in record)
                {
                    // Each raw NEWSingolaVersioneSoftware string is the item value, which
                    // cmbLiveUpdateVersion_ValueChanged matches on, and its formatted form is the
                    // display text.
                    this.cmbLiveUpdateVersion.Items.Add((string)item, this.CompilaStringaVersione((string)item));
                }
                this.cmbLiveUpdateVersion.SelectedIndex = 0;
            }
            catch
            { }
        }
        private void WebChangeLog_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // xdoc is replaced only on success. The finally block sets the flag even if loading
            // throws, so the wait loop in ScaricaChangeLog always ends.
            try
            {
                if (e.Error == null && !e.Cancelled)
                    xdoc = XDocument.Load(_datiglob.path_xml + ManifestXml);
            }
            finally
            {
                downloadComplete = true;
            }
        }

        private void CaricareChangeLogSenzaInternet()
        {
            string pathComplete = "";

            try
            {
                string[] files = Directory.GetFiles(_datiglob.path_xml);
                foreach (string item in files)
                {
                    string fileXml = "";
                    // Brand 1 and 2 pick a file-name fragment. Any other Brand leaves it empty,
                    // which every path contains, so the last listed file is chosen.
                    if (personal.Brand == 1)
                    {
                        fileXml = "changelog_primestudio";
                    }
                    else if (personal.Brand == 2)
                    {
                        fileXml ="changelog_renvania";
                    }
                    if (item.Contains(fileXml))
                        pathComplete = item;
                }
                if (File.Exists(pathComplete))
                {
                    xdoc = XDocument.Load(pathComplete);
                    this.ImpostaItemsComboBox();
                }
                else
                {
                    // Runs while the constructor is still running, before the form is ever shown.
                    this.Close();
                    this.Dispose();
                }

            }
            catch (Exception)
            {
            }
        }
        private void tmrPing_Tick(object sender, EventArgs e)
        {
            try
            {
                // Any nonzero status counts as a lost connection. The timer stops, NoInternet is
                // set, and an existing partial file is cancelled and deleted. Cancel closes
                // without the prompt, because NoInternet is still set.
                int status = new MyCloud().test(personal.prime_Url_Data_Cloud);
                if (status != 0)
                {
                    tmrPing.Enabled = false;
                    NoInternet = true;
                    if (File.Exists(this._downloadPath + "\\" + ManifestFile) == true)
                    {
                        this.webClient.CancelAsync();
                        System.Threading.Thread.Sleep(1000);
                        File.Delete(this._downloadPath + "\\" + ManifestFile);
                    }
                    DialogResult dr = MessageBox.Show(StringheFunct.CercaStringa(30170, _datiglob.StringheGlobali, 126, true),
                                                      StringheFunct.CercaStringa(30170, _datiglob.StringheGlobali, 125, true),
                                                      MessageBoxButtons.RetryCancel,
                                                      MessageBoxIcon.Exclamation);
                    if (dr == System.Windows.Forms.DialogResult.Retry)
                    {
                        // Retry resets the download controls and returns to page one but leaves
                        // the timer off; the next download's progress events switch it back on.
                        utbcWizard.SelectedTab = utbcWizard.Tabs[0];
                        btnLiveUpdateForwBack.Text = StringheFunct.CercaStringa(30170, _datiglob.StringheGlobali, 122, true);
                        btnLiveUpdateForwBack.Enabled = true;
                        progressBar.Value = 0;
                        pnlDownload.Visible = false;
                        btnInizia.Enabled = true;
                        btnInstalla.Enabled = false;
                        NoInternet = false;
                    }
                    else if (dr == System.Windows.Forms.DialogResult.Cancel)
                        this.Close();
                }
            }
            catch
            { }
        }

        private void btnDetails_Click(object sender, EventArgs e)
        {
            // The expanded view grows the window to 512×568 and doubles the browser height to 346.
            // It moves the separator to y 134+174*2 = 482 and hides the info labels, which the
            // enlarged browser covers. Collapsing restores the designer positions and a 395
            // height.
            _dettagli = !_dettagli;
            if (_dettagli == true)
            {
                Size = new Size(new Point(512, 568));
                cmbLiveUpdateVersion.Visible = true;
                lblLiveUpdateVersion.Visible = true;
                wbrLiveUpdateChangeLog.Visible = true;
                wbrLiveUpdateChangeLog.Location = new Point(13, 130);
                wbrLiveUpdateChangeLog.Size = new System.Drawing.Size(473, 173 * 2);
                panel3.Location = new System.Drawing.Point(2, 134 + 174 * 2);
                panel3.Size = new Size(new Point(492, 1));
                btnLiveUpdateForwBack.Location = new System.Drawing.Point(9, 494);
                btnLiveUpdateForwBack.Size = new Size(new Point(90, 27));
                btnDetails.Location = new System.Drawing.Point(394, 322 + 174 * 2);
                lblLiveUpdateInfo.Visible = false;
                lblLiveUpdateInfoDetails.Visible = false;
            }

            else
            {
                Size = new Size(new Point(512, 395));
                cmbLiveUpdateVersion.Visible = false;
                lblLiveUpdateVersion.Visible = false;
                wbrLiveUpdateChangeLog.Visible = false;

                btnDetails.Location = new System.Drawing.Point(394, 322);
                panel3.Location = new Point(2, 309);
                btnLiveUpdateForwBack.Location = new System.Drawing.Point(9, 321);
                wbrLiveUpdateChangeLog.Size = new Size(512, 395);
                lblLiveUpdateInfo.Visible = true;
                lblLiveUpdateInfoDetails.Visible = true;
            }
        }

        private void cmbLiveUpdateVersion_ValueChanged(object sender, EventArgs e)
        {
            // Needs xAttributoLingua already set by ImpostaItemsComboBox and a VersioneSoftware
            // whose NEWSingolaVersioneSoftware equals the combo's raw value. The matched entry's
            // fields are rendered as in the handler above.
            var name = xAttributoLingua.Parent.Descendants("VersioneSoftware").FirstOrDefault(p => (string)p.Element("NEWSingolaVersioneSoftware") == ((string)cmbLiveUpdateVersion.Value).ToString());

            wbrLiveUpdateChangeLog.DocumentText = "<div>" +
                                               "<p style=\"font-family: Microsoft Sans Serif;" +
                                                        "font-size: 10pt\" >" +
                                              ((string)name.Element("Titolo")).Replace("\n", "<br/>") + "<br/>" +
                                              ((string)name.Element("NoteTecnicheDiRilascio")).Replace("\n", "<br/>") + "<br/>" +
                                              ((string)name.Element("GiornoDiRilascio")).Replace("\n", "<br/>") +
                                              "</p>" +
                                          "</div>";
        }
        #endregion
        #endregion
    }

}
