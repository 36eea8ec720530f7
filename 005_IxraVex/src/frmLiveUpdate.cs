/*
 * A two-page wizard that shows release notes for a newer software version and then downloads and
 * launches its installer. The constructor copies manifest values from myLib.general, localizes
 * every label, and either loads the changelog XML (downloading it when the local copy is missing
 * or older) or, with no connection, loads a local changelog and hides the forward button. Page 0
 * shows the notes, with a details toggle and a version combo that renders the chosen version into
 * a WebBrowser. On page 1, btnInizia starts an async download on the shared webClient; progress
 * events enable tmrPing, which polls a cloud test, and completion enables btnInstalla. The
 * NoInternet and ChiusuraPerInstallazione flags decide whether FormClosing asks for confirmation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Xml.Linq;
using Personal;

namespace IxraVex
{
    public partial class frmLiveUpdate : Form
    {
        /// <summary>
        /// Indexed by the number of divisions SizeSuffix performs; the largest Int64 is about 8 EB,
        /// so index 6 is the highest one reached.
        /// </summary>
        static readonly string[] SizeSuffixes = { "bytes", "KB", "MB", "GB", "TB", "PB", "EB", "ZB", "YB" };
        /// <summary>
        /// Supplies prime_Url_Data_Cloud, the address tmrPing_Tick tests.
        /// </summary>
        personalSettings personal = new personalSettings();
        /// <summary>
        /// Stays empty until btnInizia_Click picks a Downloads folder; joined with "\\" and
        /// ManifestFile it is the installer path used by closing, ping and install.
        /// </summary>
        private string _downloadPath;
        private frmMain _myForm;
        /// <summary>
        /// Source of the localized string table, path_xml and the current language.
        /// </summary>
        private globaldef.globaldatatype _datiglob;
        /// <summary>
        /// Changelog document, filled by CaricaComboBox, WebChangeLog_DownloadFileCompleted or
        /// CaricareChangeLogSenzaInternet and read by ImpostaItemsComboBox.
        /// </summary>
        XDocument xdoc;
        /// <summary>
        /// The idioma attribute chosen for the current language; its parent element is where
        /// cmbLiveUpdateVersion_ValueChanged looks up versions.
        /// </summary>
        XAttribute xAttributoLingua;
        List<List<XAttribute>> xListaLingue = new List<List<XAttribute>>();
        /// <summary>
        /// Shared by the installer download, the closing handler and the ping handler so all can
        /// cancel the same transfer; ScaricaChangeLog uses its own client.
        /// </summary>
        WebClient webClient = new WebClient();
        bool NoInternet;
        bool ChiusuraPerInstallazione = false;
        /// <summary>
        /// Handshake flag: WebChangeLog_DownloadFileCompleted sets it to release the wait loop in
        /// ScaricaChangeLog, which then clears it.
        /// </summary>
        bool downloadComplete = false;
        string ManifestVersion;
        string ManifestVersionNEW;
        string ManifestUrl;
        string ManifestFile;
        string ManifestXml;
        /// <summary>
        /// Parsed as an integer and compared with the changelog root's version attribute to decide
        /// whether to download a newer changelog.
        /// </summary>
        string ManifestChangeLogVers;
        /// <summary>
        /// True while the expanded details layout is shown.
        /// </summary>
        bool _dettagli = false;

        public frmLiveUpdate(frmMain myForm, globaldef.globaldatatype datiglob, bool Internet)
        {
            InitializeComponent();
            _datiglob = datiglob;
            _myForm = myForm;
            _downloadPath = "";
            // These copies must precede ImpostaLingua, which formats ManifestVersionNEW into the
            // labels.
            ManifestVersion = myLib.general._ManifestVersion;
            ManifestVersionNEW = myLib.general._ManifestVersionNEW;
            ManifestUrl = myLib.general._ManifestUrl;
            ManifestFile = myLib.general._ManifestFile;
            ManifestXml = myLib.general._ManifestXml;
            ManifestChangeLogVers = myLib.general._ManifestChangeLogVers;

            ImpostaLingua();

            if (Internet)
            {
                CaricaComboBox();   // Si carica list box con le versioni e il change log del SW

                // When the version comparison says no update applies, the wizard is locked on page
                // 0 and string 131 replaces the prompt to continue.
                if (myLib.general.CompareVersions() == false)
                {
                    btnLiveUpdateForwBack.Enabled = false;
                    btnLiveUpdateForwBack.Visible = false;
                    lblLiveUpdateAlertNewVersion.Visible = false;
                    lblLiveUpdateInfo.Text = myLib.StringheFunct.CercaStringa(30108, _datiglob.StringheGlobali, 131);
                }
            }
            else
            {
                // Offline path: same lock-down, then a local changelog is loaded; if none is found
                // that call closes and disposes the form from inside the constructor.
                btnLiveUpdateForwBack.Enabled = false;
                btnLiveUpdateForwBack.Visible = false;
                lblLiveUpdateAlertNewVersion.Visible = false;
                lblLiveUpdateInfo.Text = myLib.StringheFunct.CercaStringa(30108, _datiglob.StringheGlobali, 131);
                CaricareChangeLogSenzaInternet();
            }
        }

        /// <summary>
        /// The three clauses reduce to "forward button enabled, or second tab selected", so the
        /// question is skipped only on page 0 with the button disabled, during closing for install,
        /// or after a connection failure.
        /// </summary>
        private void frmLiveUpdate_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Iniziano i test per capire se si deve far vedere l'alert che avvisa che l'utente sta quittando prima del download e l'installazione
            if ((btnLiveUpdateForwBack.Enabled && utbcWizard.SelectedTab == utbcWizard.Tabs[0] && !(ChiusuraPerInstallazione) && !(NoInternet)) || (btnLiveUpdateForwBack.Enabled == false && utbcWizard.SelectedTab == utbcWizard.Tabs[1] && !(ChiusuraPerInstallazione) && !(NoInternet)) || (btnLiveUpdateForwBack.Enabled && utbcWizard.SelectedTab == utbcWizard.Tabs[1] && !(ChiusuraPerInstallazione) && !(NoInternet)))
            {
                DialogResult drMsg = MessageBox.Show(myLib.StringheFunct.CercaStringa(30108, _datiglob.StringheGlobali, 116) + " " + myLib.StringheFunct.CercaStringa(30108, _datiglob.StringheGlobali, 117) + "\n" + myLib.StringheFunct.CercaStringa(30108, _datiglob.StringheGlobali, 118), myLib.StringheFunct.CercaStringa(30108, _datiglob.StringheGlobali, 119), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);

                if (drMsg == DialogResult.Yes)
                {
                    // On Yes, a running, unfinished download is cancelled and its partial file
                    // deleted; the one-second sleep gives the cancellation time before the delete.
                    // "100 %" matches the text written by the progress handler.
                    if (webClient.IsBusy && lblPercentage.Text != "100 %" && File.Exists(_downloadPath + "\\" + ManifestFile))            //Si chiude il webclient se è ancora busy
                    {
                        webClient.CancelAsync();
                        System.Threading.Thread.Sleep(1000);
                        File.Delete(_downloadPath + "\\" + ManifestFile);
                    }
                }
                if (drMsg == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Escape goes through Close, so the FormClosing confirmation still applies.
        /// </summary>
        private void frmLiveUpdate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
                this.Close();
        }

        private string CompilaStringaVersione(string ManifestVersionNEW)
        {
            string strVersionDaRitornare = "";

            if (ManifestVersionNEW != null && ManifestVersionNEW.Trim() != "")
            {
                string[] dots = ManifestVersionNEW.Split('.');

                strVersionDaRitornare = dots[0] + "." + dots[1] + "." + dots[2] + "." + dots[3] + " (Rev. " + dots[4] + ")";
            }

            return strVersionDaRitornare;
        }

        /// <summary>
        /// Every text comes from string table 30108 by index.
        /// </summary>
        private void ImpostaLingua()
        {
            this.Text = myLib.StringheFunct.CercaStringa(30108, _datiglob.StringheGlobali, 100);
            btnLiveUpdateForwBack.Text = myLib.StringheFunct.CercaStringa(30108, _datiglob.StringheGlobali, 122);
            lblLiveUpdateAlertChangeLog.Text = myLib.StringheFunct.CercaStringa(30108, _datiglob.StringheGlobali, 101);
            lblLiveUpdateInfo.Text = myLib.StringheFunct.CercaStringa(30108, _datiglob.StringheGlobali, 120);
            lblLiveUpdateInfoDetails.Text = myLib.StringheFunct.CercaStringa(30108, _datiglob.StringheGlobali, 121);
            lblLiveUpdateAlertNewVersion.Text = myLib.StringheFunct.CercaStringa(30108, _datiglob.StringheGlobali, 124) + " : " + CompilaStringaVersione(ManifestVersionNEW);
            btnDetails.Text = myLib.StringheFunct.CercaStringa(30108, _datiglob.StringheGlobali, 130);
            lblLiveUpdateVersion.Text = myLib.StringheFunct.CercaStringa(30108, _datiglob.StringheGlobali, 135);

            lblLiveUpdateAlert.Text = myLib.StringheFunct.CercaStringa(30108, _datiglob.StringheGlobali, 101);
            // The current version shown is the assembly version of Personal.dll in the application
            // folder, not ManifestVersion.
            lblLiveUpdateInfo1.Text = myLib.StringheFunct.CercaStringa(30108, _datiglob.StringheGlobali, 102) + System.Reflection.AssemblyName.GetAssemblyName(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Personal.dll")).Version?.ToString();
            lblLiveUpdateInfo2.Text = myLib.StringheFunct.CercaStringa(30108, _datiglob.StringheGlobali, 103) + CompilaStringaVersione(ManifestVersionNEW);
            lblLiveUpdateInfo3.Text = myLib.StringheFunct.CercaStringa(30108, _datiglob.StringheGlobali, 104);
            lblStatus.Text = myLib.StringheFunct.CercaStringa(30108, _datiglob.StringheGlobali, 105);
            lblStatusTwo.Text = myLib.StringheFunct.CercaStringa(30108, _datiglob.StringheGlobali, 106);
            lblPercentage.Text = myLib.StringheFunct.CercaStringa(30108, _datiglob.StringheGlobali, 107);
            lblValoreDaScaricateTotale.Text = myLib.StringheFunct.CercaStringa(30108, _datiglob.StringheGlobali, 108);
            lblTotaleDaScaricare.Text = myLib.StringheFunct.CercaStringa(30108, _datiglob.StringheGlobali, 109);
            lblScaricatoFinoAdesso.Text = myLib.StringheFunct.CercaStringa(30108, _datiglob.StringheGlobali, 110);
            // Starts with the same string as lblTotaleDaScaricare; both are overwritten by the
            // first progress event.
            lblTotaleScaricato.Text = myLib.StringheFunct.CercaStringa(30108, _datiglob.StringheGlobali, 109);
            btnAnnulla.Text = myLib.StringheFunct.CercaStringa(30108, _datiglob.StringheGlobali, 111);
            btnInstalla.Text = myLib.StringheFunct.CercaStringa(30108, _datiglob.StringheGlobali, 112);
            btnInizia.Text = myLib.StringheFunct.CercaStringa(30108, _datiglob.StringheGlobali, 113);
        }

        /// <summary>
        /// Disabling the forward button keeps the wizard on the download page while the transfer
        /// runs.
        /// </summary>
        private void btnInizia_Click(object sender, EventArgs e)
        {
            btnLiveUpdateForwBack.Enabled = false;
            progressBar.Value = 0;
            pnlDownload.Visible = true;

            string profilePath = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
            DirectoryInfo profileDir = new DirectoryInfo(profilePath);
            if (profileDir.Exists)
            {
                // the special existing profile folder

                DirectoryInfo downloadDir = new DirectoryInfo($@"{profileDir}\Downloads");
                // Tries the profile's Downloads folder, then a Downloads folder under Documents;
                // the exceptions thrown here are outside the try below and leave the click
                // handler.
                if (downloadDir.Exists)
                {
                    _downloadPath = downloadDir.FullName;
                }
                else
                {
                    string documentsPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    DirectoryInfo documentsDir = new DirectoryInfo($@"{documentsPath}\Downloads");
                    if (documentsDir.Exists)
                    {
                        _downloadPath = documentsDir.FullName;
                    }
                    else
                    {
                        throw new DirectoryNotFoundException("Cannot identify the users 'Downloads' directory.");
                    }
                }
            }
            else
            {
                // when the special profile folder fails
                throw new DirectoryNotFoundException("Cannot identify the users default directory.");
            }

            try
            {
                webClient.DownloadProgressChanged += myWebClient_DownloadProgressChanged;
                webClient.DownloadFileCompleted += myWebClient_DownloadFileCompleted;

                // Plain concatenation, so ManifestUrl must end with a path separator.
                Uri uri = new Uri(ManifestUrl + ManifestFile);
                webClient.DownloadFileAsync(uri, _downloadPath + "\\" + ManifestFile);

                // A client that is not busy right after the call is treated as a failed start:
                // NoInternet is set so the form closes without the confirmation question.
                if (!webClient.IsBusy)
                {
                    DialogResult drMsg = MessageBox.Show(myLib.StringheFunct.CercaStringa(30108, _datiglob.StringheGlobali, 128) + "\n " + myLib.StringheFunct.CercaStringa(30108, _datiglob.StringheGlobali, 129), myLib.StringheFunct.CercaStringa(30108, _datiglob.StringheGlobali, 127), MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    if (drMsg == DialogResult.OK)
                    {
                        NoInternet = true;
                        this.Close();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Divides by 1024 while the value rounded to decimalPlaces is at least 1000, e.g.
        /// 1,500,000 bytes: 1464.8 (KB, still ≥1000), then 1.43, giving "1.4 MB". Because the
        /// threshold is 1000, 1000 bytes shows as "1.0 KB"; negative values recurse on their
        /// absolute value with a "-" prefix.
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

            return string.Format("{0:n" + decimalPlaces + "} {1}", dValue, SizeSuffixes[i]);
        }

        /// <summary>
        /// tmrPing is stopped in every outcome; a cancelled or failed download restores the start
        /// state so Inizia can be pressed again.
        /// </summary>
        private void myWebClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Cancelled || e.Error != null)
            {
                pnlDownload.Visible = false;
                btnInstalla.Enabled = false;
                btnInizia.Enabled = true;
                tmrPing.Enabled = false;
                return;
            }

            lblStatusTwo.Text = myLib.StringheFunct.CercaStringa(30108, _datiglob.StringheGlobali, 115);

            pnlDownload.Visible = false;
            btnInstalla.Enabled = true;
            btnInizia.Enabled = false;
            tmrPing.Enabled = false;
        }

        /// <summary>
        /// Each progress event re-enables tmrPing, so connection checks start only once data is
        /// flowing and resume after a Retry reset.
        /// </summary>
        private void myWebClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            progressBar.Value = e.ProgressPercentage;
            lblPercentage.Text = e.ProgressPercentage.ToString() + " %";
            lblTotaleScaricato.Text = String.Format("{0}", SizeSuffix(e.BytesReceived, 1));
            lblTotaleDaScaricare.Text = String.Format("{0}", SizeSuffix(e.TotalBytesToReceive, 1));
            lblStatusTwo.Text = myLib.StringheFunct.CercaStringa(30108, _datiglob.StringheGlobali, 114);
            tmrPing.Enabled = true;
        }

        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The flag is set before anything closes, so the FormClosing handler lets the form go
        /// without asking; the installer is started with Process.Start, then the main form is
        /// closed after a one-second pause.
        /// </summary>
        private void btnInstalla_Click(object sender, EventArgs e)
        {
            //Chiudo SOL prima di installare l'aggiornmento
            ChiusuraPerInstallazione = true;

            System.Diagnostics.Process.Start(_downloadPath + "\\" + ManifestFile);
            System.Threading.Thread.Sleep(1000);

            _myForm.Close();
        }

        private void CaricaComboBox()
        {
            try
            {
                // Returns "" when no file is found, and File.Exists("") is false, which forces a
                // download below.
                string path = TrovaChangeLogPath();

                string version = "0";

                if (File.Exists(path))
                {
                    string LocaleChangeLog = Path.GetFileName(path);

                    xdoc = XDocument.Load(path);
                    try
                    {
                        // A root without a version attribute makes Value throw; the catch
                        // downloads a fresh changelog and reads the version from the newly loaded
                        // xdoc.
                        version = xdoc.Root.Attribute("version").Value;
                    }
                    catch
                    {
                        ScaricaChangeLog();         //Se non riesce a prendere la ManifestChangeLogVers scarica il changelog

                        version = xdoc.Root.Attribute("version").Value;
                    }
                }

                // The non-short-circuit | evaluates both sides; with no local file version stays
                // "0". Example: local "3", manifest "4" means download. A non-numeric value throws
                // and is swallowed, leaving the combo empty.
                if (!File.Exists(path) | (Convert.ToInt32(ManifestChangeLogVers) > Convert.ToInt32(version)))             //Il file non esiste o la versione non è aggiornata
                {
                    ScaricaChangeLog();
                }

                ImpostaItemsComboBox();


            }
            catch { }
        }

        /// <summary>
        /// Runs the async download but pumps messages with DoEvents until the completion handler
        /// sets downloadComplete, so callers continue only after xdoc holds the new file; the flag
        /// is cleared for the next call.
        /// </summary>
        private void ScaricaChangeLog()
        {
            WebClient webclient = new WebClient();

            webclient.DownloadFileCompleted += WebChangeLog_DownloadFileCompleted;

            Uri uri = new Uri(ManifestUrl + ManifestXml);

            // path_xml is concatenated directly, so it must end with a separator.
            webclient.DownloadFileAsync(uri, _datiglob.path_xml + ManifestXml);

            while (!downloadComplete)
                Application.DoEvents();

            downloadComplete = false;
        }

        private void btnLiveUpdateForwBack_Click(object sender, EventArgs e)
        {
            // Moving forward requires _myForm.ChiudiTutteLeSoluzioni to return true; otherwise the
            // wizard stays on page 0.
            if (utbcWizard.SelectedTab == utbcWizard.Tabs[0])
            {
                if (_myForm.ChiudiTutteLeSoluzioni(_myForm.ultraTabControl1.Tabs))
                {
                    utbcWizard.SelectedTab = utbcWizard.Tabs[1];
                    btnLiveUpdateForwBack.Text = myLib.StringheFunct.CercaStringa(30108, _datiglob.StringheGlobali, 123);
                    // Collapses the expanded details layout so returning to page 0 starts compact.
                    if (_dettagli)          //Mi fa tornare alla finestra senza cambio version
                    {
                        this.Size = new Size(512, 395);
                        utbpcLiveUpdateChangeLog.Size = new Size(496, 356);
                        btnLiveUpdateForwBack.Location = new System.Drawing.Point(9, 321);
                        cmbLiveUpdateVersion.Visible = false;
                        lblLiveUpdateVersion.Visible = false;
                        wbrLiveUpdateChangeLog.Visible = false;
                        panel3.Location = new Point(2, 134);
                        panel3.Size = new Size(491, 1);
                        _dettagli = false;
                    }
                }
            }
            else if (utbcWizard.SelectedTab == utbcWizard.Tabs[1])
            {
                // Back to page 0 restores the compact positions and the info labels.
                utbcWizard.SelectedTab = utbcWizard.Tabs[0];
                btnLiveUpdateForwBack.Text = myLib.StringheFunct.CercaStringa(30108, _datiglob.StringheGlobali, 122);
                btnDetails.Location = new Point(394, 322);
                panel3.Location = new Point(2, 309);
                btnLiveUpdateForwBack.Location = new System.Drawing.Point(9, 321);
                wbrLiveUpdateChangeLog.Size = new Size(512, 395);
                lblLiveUpdateInfo.Visible = true;
                lblLiveUpdateInfoDetails.Visible = true;

            }

        }

        /// <summary>
        /// Any file whose full path contains ManifestXml matches and the last match in GetFiles
        /// order wins; a null ManifestXml becomes "", which matches every file. Errors such as a
        /// missing directory yield "".
        /// </summary>
        private string TrovaChangeLogPath()
        {
            string sRitorno = "";

            try
            {
                string[] fileArray = Directory.GetFiles(_datiglob.path_xml);
                foreach (var item in fileArray)
                {
                    if (item.Contains(ManifestXml ?? ""))
                    {
                        sRitorno = item;
                    }
                }
            }
            catch
            {
                sRitorno = "";
            }
            return sRitorno;
        }

        /// <summary>
        /// Builds, for each Lingue element, the list of idioma attributes of its Lingua children;
        /// only the first group is used.
        /// </summary>
        private void ImpostaItemsComboBox()
        {
            try
            {
                xListaLingue = xdoc.Descendants("Lingue")
                .Select(p => p.Elements("Lingua")
                .Attributes("idioma")
                .ToList())
                .ToList();
                // Defaults to the second language and switches to the first if it equals the
                // upper-cased current language: with ["IT","EN"], "it" picks IT and "de" falls
                // back to EN. Fewer than two Lingua entries throws and the catch leaves the combo
                // empty.
                xAttributoLingua = xListaLingue[0][1];
                if (xListaLingue[0][0].Value.ToString() == _datiglob.LinguaCorrente.ToUpper())
                {
                    xAttributoLingua = xListaLingue[0][0];
                }
                else if (xListaLingue[0][1].Value.ToString() == _datiglob.LinguaCorrente.ToUpper())
                {
                    xAttributoLingua = xListaLingue[0][1];
                }

                // Version strings are NEWSingolaVersioneSoftware elements under VersioneSoftware
                // elements of the chosen Lingua element.
                IEnumerable<XElement> ListaVersioniComboBox = xAttributoLingua.Parent.Descendants("VersioneSoftware").Elements("NEWSingolaVersioneSoftware");

                cmbLiveUpdateVersion.SelectedIndex = -1;
                foreach (var item in ListaVersioniComboBox)
                {
                    // The raw version is the item value, used for lookup; the formatted string is
                    // what the user sees.
                    cmbLiveUpdateVersion.Items.Add((string)item, CompilaStringaVersione((string)item));
                }
                // Selecting index 0 fires ValueChanged, which renders the first version's notes.
                cmbLiveUpdateVersion.SelectedIndex = 0;
            }
            catch
            {
            }
        }

        private void WebChangeLog_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // Loaded before the flag is set, so ScaricaChangeLog resumes with xdoc already
            // replaced.
            xdoc = XDocument.Load(_datiglob.path_xml + ManifestXml);

            downloadComplete = true;
        }

        /// <summary>
        /// Searches path_xml for a file path containing "SOL_changelog", last match wins; if none
        /// exists the form closes and disposes itself, and any exception is swallowed.
        /// </summary>
        private void CaricareChangeLogSenzaInternet()
        {
            string path = "";

            try
            {
                string[] fileArray = Directory.GetFiles(_datiglob.path_xml);
                foreach (var item in fileArray)
                {
                    if (item.Contains("SOL_changelog"))
                    {
                        path = item;
                    }
                }

                if (File.Exists(path))
                {
                    xdoc = XDocument.Load(path);

                    ImpostaItemsComboBox();
                }
                else
                {
                    this.Close();
                    this.Dispose();
                }
            }
            catch { }
        }

        /// <summary>
        /// Runs every 5 seconds while a download is in progress; a non-zero result from Cloud.test
        /// is treated as a lost connection.
        /// </summary>
        private void tmrPing_Tick(object sender, EventArgs e)
        {
            try
            {
                //Serve per capire se si è verificato un errore sul server o sul client
                myLib.MyCloud Cloud = new myLib.MyCloud();

                byte ping = Cloud.test(personal.prime_Url_Data_Cloud);

                if (ping != 0)
                {
                    // Stops polling and sets NoInternet so closing does not ask; the partial file
                    // is cancelled and deleted as in FormClosing.
                    tmrPing.Enabled = false;
                    NoInternet = true;
                    if (File.Exists(_downloadPath + "\\" + ManifestFile))
                    {
                        webClient.CancelAsync();
                        System.Threading.Thread.Sleep(1000);
                        File.Delete(_downloadPath + "\\" + ManifestFile);
                    }
                    DialogResult drMsg = MessageBox.Show(myLib.StringheFunct.CercaStringa(30108, _datiglob.StringheGlobali, 126), myLib.StringheFunct.CercaStringa(30108, _datiglob.StringheGlobali, 125), MessageBoxButtons.RetryCancel, MessageBoxIcon.Warning);

                    // Retry resets the wizard to page 0 with Inizia enabled and clears NoInternet;
                    // Cancel closes without the question because NoInternet is still true.
                    if (drMsg == DialogResult.Retry)
                    {
                        utbcWizard.SelectedTab = utbcWizard.Tabs[0];
                        btnLiveUpdateForwBack.Text = myLib.StringheFunct.CercaStringa(30108, _datiglob.StringheGlobali, 122);
                        btnLiveUpdateForwBack.Enabled = true;
                        progressBar.Value = 0;
                        pnlDownload.Visible = false;
                        btnInizia.Enabled = true;
                        btnInstalla.Enabled = false;
                        NoInternet = false;
                    }
                    else if (drMsg == DialogResult.Cancel)
                    {
                        this.Close();
                    }

                }

            }
            catch { }
        }

        /// <summary>
        /// Toggles between the compact 512x395 layout and the expanded 512x568 one; expanded shows
        /// the version combo and browser and hides the info labels.
        /// </summary>
        private void btnDetails_Click(object sender, EventArgs e)
        {
            _dettagli = (!_dettagli);
            if (_dettagli)
            {
                this.Size = new Size(512, 568);
                cmbLiveUpdateVersion.Visible = true;
                lblLiveUpdateVersion.Visible = true;
                wbrLiveUpdateChangeLog.Visible = true;
                wbrLiveUpdateChangeLog.Location = new Point(13, 130);
                wbrLiveUpdateChangeLog.Size = new Size(473, 346);
                panel3.Location = new Point(2, 482);
                panel3.Size = new Size(492, 1);
                btnLiveUpdateForwBack.Location = new System.Drawing.Point(9, 494);
                btnLiveUpdateForwBack.Size = new System.Drawing.Size(90, 27);
                btnDetails.Location = new System.Drawing.Point(394, 494);
                lblLiveUpdateInfo.Visible = false;
                lblLiveUpdateInfoDetails.Visible = false;
            }
            else
            {
                this.Size = new Size(512, 395);
                cmbLiveUpdateVersion.Visible = false;
                lblLiveUpdateVersion.Visible = false;
                wbrLiveUpdateChangeLog.Visible = false;
                btnDetails.Location = new Point(394, 322);
                panel3.Location = new Point(2, 309);
                btnLiveUpdateForwBack.Location = new System.Drawing.Point(9, 321);
                wbrLiveUpdateChangeLog.Size = new Size(512, 395);
                lblLiveUpdateInfo.Visible = true;
                lblLiveUpdateInfoDetails.Visible = true;
            }
        }

        /// <summary>
        /// Finds the first VersioneSoftware whose NEWSingolaVersioneSoftware equals the selected
        /// value and renders Titolo, NoteTecnicheDiRilascio and GiornoDiRilascio as HTML, turning
        /// newlines into &lt;br/&gt;. xAttributoLingua must already be set and all three elements
        /// must exist.
        /// </summary>
        private void cmbLiveUpdateVersion_ValueChanged(object sender, EventArgs e)
        {
            XElement xSingolaVersione = xAttributoLingua.Parent.Descendants("VersioneSoftware")
                .FirstOrDefault(p => (string)p.Element("NEWSingolaVersioneSoftware") == cmbLiveUpdateVersion.Value.ToString());

            wbrLiveUpdateChangeLog.DocumentText = ("<div><p style=\"font-family: Microsoft Sans Serif;font-size: 10pt\" >" + ((string)xSingolaVersione.Element("Titolo")).Replace("\n", "<br/>")+ "<br/>" + ((string)xSingolaVersione.Element("NoteTecnicheDiRilascio")).Replace("\n", "<br/>") + "<br/>" + ((string)xSingolaVersione.Element("GiornoDiRilascio")).Replace("\n", "<br/>") + "</p></div>");

        }
    }
}
