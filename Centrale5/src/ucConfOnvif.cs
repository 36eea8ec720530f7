/*
 * Edits the plant's camera list in _RamGlobale.TelecamereOnvif, a single array holding both ONVIF
 * cameras (Tipo 0) and video sensors (Tipo 1). The array is filled in three ways: by a
 * WS-Discovery search, from the video sensors flagged in DevPresenti, or by hand. StructToForm
 * shows it in a ListView whose item names are the array indexes. Selecting an item saves the
 * previous camera through FormToStructCamera and loads the new one through StructToFormCamera, and
 * iPredSel remembers which index the editor holds. Each ONVIF action first resolves the device,
 * media and PTZ service addresses with GetCapabilities and caches them until another camera is
 * loaded, then asks the media or PTZ service for profiles, URIs or presets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using myLib;
using Infragistics.Win.UltraWinEditors;
using System.Net;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Discovery;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using onvif10_media;
using onvif10_common;
using System.Threading;
using onvif10_device;
using onvif.services;
using onvif20_ptz;
using PasswordDigestBehavior = Centrale6.PasswordDigestBehavior;
using frmTestCamera = Centrale6.frmTestCamera;

namespace Centrale5
{
    public class ucConfOnvif : UserControl
    {
        /// <summary>
        /// Also reused as the XML reader MaxDepth of both SOAP bindings built below.
        /// </summary>
        public const int MAX_NUM_PROFILI = 64;
        public const int MAX_NUM_ONVIF = 5;
        /// <summary>
        /// Public profile-list separators; the code that builds and parses sProfiliLetti in this
        /// class uses the constants of the same name on Centrale6.ucConfOnvif instead.
        /// </summary>
        public const string Separatore1 = "#@#@#@#";
        public const string Separatore2 = "##@@##@@@#@@##";

        private general.Tag_RAM_Globale _RamGlobale;
        private globaldef.globaldatatype _DatiGlobali;
        private frmMain _myMainForm;

        /// <summary>
        /// Array index of the camera currently loaded in the editor, or -1 when none is; a
        /// selection change saves the form back into this index before loading another.
        /// </summary>
        private int iPredSel = -1;
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;

        /// <summary>
        /// Service addresses resolved for the camera in the editor; StructToFormCamera_Onvif clears
        /// them, so the next network action resolves them again for the newly loaded camera.
        /// </summary>
        private string media_service_url = "";
        private string device_service_url = "";
        private string ptz_service_url = "";
        /// <summary>
        /// Options string handed to every PasswordDigestBehavior built here; its first character
        /// follows chkSecurity.
        /// </summary>
        private string Opzioni = "1";

        private bool bLeggiUri = true;
        /// <summary>
        /// Id of the camera whose snapshot download was last started with credentials, compared
        /// when the download finishes.
        /// </summary>
        private string OldIDTelecamera = "";

        private Living_SmartLAN _LivingSmartLan;

        /// <summary>
        /// Working copy of the loaded camera's presets, each held as token###name; it reaches the
        /// array only through FormToStructCamera_Onvif.
        /// </summary>
        private string[] ListaPreset;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListView lstTelecamere;
        private System.Windows.Forms.ColumnHeader Centrale;
        private System.Windows.Forms.ColumnHeader Firmware;
        protected System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton tsRicevi;
        private System.Windows.Forms.ToolStripButton tsInvia;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsBrowse;
        private System.Windows.Forms.ToolStripButton tsNewCamera;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.GroupBox grbTelecamera;
        private System.Windows.Forms.Label lblStreamURI;
        private System.Windows.Forms.Label lblSnapshotURI;
        private System.Windows.Forms.Label lblProfilo;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Label lblUsername;
        private System.Windows.Forms.Label lblPorta;
        private System.Windows.Forms.Label lblIndirizzoIP;
        private System.Windows.Forms.TextBox txtStreamURI;
        private System.Windows.Forms.TextBox txtSnapshotURI;
        private System.Windows.Forms.TextBox txtNomePassword;
        private System.Windows.Forms.TextBox txtNomeUtente;
        private System.Windows.Forms.TextBox txtIP;
        private System.Windows.Forms.NumericUpDown nudPorta;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbProfili;
        private System.Windows.Forms.Button btnLeggiProfili;
        private System.Windows.Forms.CheckBox chkSSL;
        private System.Windows.Forms.TextBox txtID;
        private System.Windows.Forms.Button btnLeggiUri;
        private System.Windows.Forms.PictureBox pbSnapshot;
        private System.Windows.Forms.ToolStripButton tsDelCamera;
        private System.Windows.Forms.TextBox txtDescrizione;
        private System.Windows.Forms.Label lblDescrizione;
        private System.Windows.Forms.NumericUpDown nudPost;
        private System.Windows.Forms.Label lblPost;
        private System.Windows.Forms.NumericUpDown nudPre;
        private System.Windows.Forms.Label lblPre;
        private System.Windows.Forms.NumericUpDown nudFreq;
        private System.Windows.Forms.Label lblFreq;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtPTZ;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripButton tsLoadVideo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.GroupBox grbSensoreVideo;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCompressione;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbRisoluzione;
        private System.Windows.Forms.Label lblCompressione;
        private System.Windows.Forms.Label lblRisoluzione;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtDescrizione2;
        private System.Windows.Forms.TextBox txtID2;
        private System.Windows.Forms.Label lblDescrizione2;
        private System.Windows.Forms.PictureBox pbSnapshot2;
        private System.Windows.Forms.TextBox txtIP2;
        private System.Windows.Forms.CheckBox chkBiancoNero;
        private System.Windows.Forms.Button btnRefreshImmagine;
        private System.Windows.Forms.Button btnAddProfili;
        private System.Windows.Forms.CheckBox chkPTZ;
        private System.Windows.Forms.Button btnAddPreset;
        private System.Windows.Forms.Button btnLeggiPreset;
        private System.Windows.Forms.Label lblPreset;
        private System.Windows.Forms.ListBox lbPreset;
        private System.Windows.Forms.CheckBox chkSecurity;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.Button btnLeggiStreamUri;
        
        /// <summary>
        /// Only stores the shared references; the controls are filled later by the Load handler.
        /// </summary>
        public ucConfOnvif(ref general.Tag_RAM_Globale RamGlobale, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente, Living_SmartLAN LivingSmartLan, frmMain myMainForm)
        {
            InitializeComponent();
            this._RamGlobale = RamGlobale;
            this._DatiGlobali = DatiGlobali;
            this._Cliente = Cliente;
            this._LivingSmartLan = LivingSmartLan;
            this._myMainForm = myMainForm;
        }

        private void ucConfOnvif_Load(object sender, EventArgs e)
        {
            // Captions and combos are set before StructToForm, so the group headers and sensor
            // combos already hold the localized text when the list is built.
            ImpostaLingua();
            StructToForm();
        }

        /// <summary>
        /// Every caption is looked up in string table 9867 by entry number.
        /// </summary>
        private void ImpostaLingua()
        {
            this.tsBrowse.ToolTipText = StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 100, true);
            this.tsNewCamera.ToolTipText = StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 101, true);
            this.tsDelCamera.ToolTipText = StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 102, true);
            this.tsLoadVideo.ToolTipText = StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 144, true);//"Carica Sensori video configurati"

            this.grbTelecamera.Text = StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 103, true);
            this.lblDescrizione.Text = StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 104, true);
            this.lblIndirizzoIP.Text = StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 105, true);
            this.chkSSL.Text = StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 106, true);
            this.lblPorta.Text = StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 107, true);
            this.lblUsername.Text = StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 108, true);
            this.lblPassword.Text = StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 109, true);
            this.lblProfilo.Text = StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 110, true);
            this.lblSnapshotURI.Text = StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 111, true);
            this.lblStreamURI.Text = StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 112, true);
            this.lblFreq.Text = StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 113, true);
            this.lblPre.Text = StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 114, true);
            this.lblPost.Text = StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 115, true);
            this.grbSensoreVideo.Text = StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 148, true);
            this.lblDescrizione2.Text = StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 149, true);
            this.lblRisoluzione.Text = StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 150, true);
            this.lblCompressione.Text = StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 151, true);
            this.chkBiancoNero.Text = StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 152, true);

            this.lstTelecamere.Groups["lvOnvif"].Header = StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 153, true);
            this.lstTelecamere.Groups["lvSensoriVideo"].Header = StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 154, true);

            this.chkPTZ.Text = StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 155, true);
            this.lblPreset.Text = StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 156, true);
            this.chkSecurity.Text = StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 167, true);

            // Both combos get the values 0, 1 and 2 with index 0 selected, the same numbers a
            // video sensor stores in its profile_token.
            this.CaricaCombo("RIS", ref this.cmbRisoluzione, 0);
            this.CaricaCombo("COM", ref this.cmbCompressione, 0);

            // Sending and receiving are enabled only when the user's group holds the system
            // authorization.
            this.tsInvia.Enabled = general.IsAuth(this._DatiGlobali.Gruppo.Autorizzazioni, globaldef.globaldatatype.AUT_SISTEMA);
            this.tsRicevi.Enabled = general.IsAuth(this._DatiGlobali.Gruppo.Autorizzazioni, globaldef.globaldatatype.AUT_SISTEMA);
        }

        private void tsBrowse_Click(object sender, EventArgs e)
        {
            iPredSel = -1;
            // The toolbar stays disabled until discoveryClient_FindCompleted turns it back on, so
            // a second search cannot start while one is running.
            this.toolStrip2.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            PulisciInfoTelecamera();

            // Returns at once; the results arrive later through the FindCompleted event.
            do_ws_discovery();
        }

        private void do_ws_discovery()
        {
            // WS-Discovery probe in the April 2005 version, sent over the UDP discovery endpoint.
            DiscoveryClient client = new DiscoveryClient(new UdpDiscoveryEndpoint(DiscoveryVersion.WSDiscoveryApril2005));
            client.FindCompleted += new EventHandler<FindCompletedEventArgs>(discoveryClient_FindCompleted);

            // The search runs for its full 30 seconds with no cap on results, so the list is only
            // refreshed after that wait.
            var criteria = new FindCriteria() { Duration = TimeSpan.FromSeconds(30), MaxResults = Int32.MaxValue };
            // Scopes are compared with the RFC 3986 matching rule.
            criteria.ScopeMatchBy = new Uri("http://schemas.xmlsoap.org/ws/2005/04/discovery/rfc3986");

            client.FindAsync(criteria, this);
        }

        /// <summary>
        /// Linear search by string equality; null slots in Lista never match a non-null Elemento,
        /// so a partly filled array can be searched.
        /// </summary>
        private bool EsisteInLista(string[] Lista, string Elemento)
        {
            int i;
            bool bTrovato;
            
            bTrovato = false;
            for (i = 0; i < Lista.Length; i++)
            {
                if (Lista[i] == Elemento)
                {
                    bTrovato = true;
                    break;
                }
            }
            return bTrovato;
        }

        private string _VerificaPTZ(CustomBinding MyBind, EndpointAddress MyEndPointAddress_DEVICE, PTZClient My_PTZ_Client, GetProfilesResponse MyProfilesResponse)
        {
            int iZoom;
            string sPTZ = "0";

            try
            {
                if (My_PTZ_Client != null)
                {
                    DeviceClient device = new DeviceClient(MyBind, MyEndPointAddress_DEVICE);

                    IgnoreBadCertificates();
                    System.Net.ServicePointManager.Expect100Continue = false;
                    GetCapabilitiesRequest getCapabilities = new GetCapabilitiesRequest();
                    if (device.GetCapabilities(getCapabilities).Capabilities.ptz != null)
                    {
                        try
                        {
                            if (MyProfilesResponse.Profiles.Length > 0)
                            {
                                GetStatusRequest request = new GetStatusRequest(MyProfilesResponse.Profiles[0].token);
                                iZoom = Convert.ToInt32(My_PTZ_Client.GetStatus(request).PTZStatus.position.zoom.x * 100);
                                sPTZ = "1";
                                
                            }
                            
                        }
                        catch
                        {
                            sPTZ = "0";

                        }
                    }
                        
                }
                
        
            }
            catch (Exception ex)
            {
                sPTZ = "0";
              
            }
            return sPTZ;
        }

        /// <summary>
        /// Returns "1" whenever the last GetCapabilities reported a PTZ service address, without
        /// calling that service.
        /// </summary>
        private string VerificaPTZ()
        {
            string sPTZ = "0";

            try
            {
                if (ptz_service_url != "")
                {
                    sPTZ = "1";
                }
                else
                {
                    sPTZ = "0";
                }
            }
            catch (Exception ex)
            {
                sPTZ = "0";

            }
            return sPTZ;
        }

        /// <summary>
        /// Resolves the camera's service addresses: it calls GetCapabilities on the device service
        /// at the path /onvif/device_service and keeps the device, media and PTZ xAddr values in
        /// fields. Any exception makes it return false, and every caller retries it up to five
        /// times.
        /// </summary>
        private bool AggiornaIndirizziServizi(CustomBinding MyBind, string sISSSL, string IP, string sPort, string User, string Pass)
        {
            
            bool bRitorno = false;
            try
            {
                
                EndpointAddress MyEndPointAddress_DEVICE=null;
                // sISSSL "1" selects https; any other value selects http.
                if (sISSSL == "1")
                {
                    MyEndPointAddress_DEVICE = new EndpointAddress("https://" + IP + ":" + sPort + "/onvif/device_service");
                }
                else
                {
                    MyEndPointAddress_DEVICE = new EndpointAddress("http://" + IP + ":" + sPort + "/onvif/device_service");
                }
                //Device_CLIENT
                DeviceClient device = new DeviceClient(MyBind, MyEndPointAddress_DEVICE);

                // Credentials and Opzioni are attached through PasswordDigestBehavior before the
                // first request is sent.
                PasswordDigestBehavior endpointBehaviorPwDigest = new PasswordDigestBehavior(User, Pass, Opzioni);
                device.Endpoint.Behaviors.Add(endpointBehaviorPwDigest);

                IgnoreBadCertificates();
                GetCapabilitiesRequest getCapabilities = new GetCapabilitiesRequest();

                System.Threading.Thread.Sleep(200);

                GetCapabilitiesResponse response = device.GetCapabilities(getCapabilities);

                // A missing device section throws here, and the whole call then reports false.
                device_service_url = response.Capabilities.device.xAddr;
                if (response.Capabilities.media != null)
                {
                    media_service_url = response.Capabilities.media.xAddr;
                }
                else
                {
                    media_service_url = "";
                }
                // A camera without PTZ leaves ptz_service_url empty, which VerificaPTZ reads as no
                // PTZ.
                if (response.Capabilities.ptz != null)
                {
                    ptz_service_url = response.Capabilities.ptz.xAddr;
                }
                else
                {
                    ptz_service_url = "";
                }

                // Each address keeps its scheme, path and query but takes its host and port from
                // the form, not from the IP and sPort arguments, so a camera that reports another
                // address is still reached at the one typed in. An empty address fails to parse
                // and stays empty.
                media_service_url = ModificaIndirizzoIP(media_service_url, txtIP.Text, nudPorta.Value.ToString());
                device_service_url = ModificaIndirizzoIP(device_service_url, txtIP.Text, nudPorta.Value.ToString());
                ptz_service_url = ModificaIndirizzoIP(ptz_service_url, txtIP.Text, nudPorta.Value.ToString());

                bRitorno = true;
                
            }
            catch
            {
                bRitorno = false;
            }

            return bRitorno;
        }

        /// <summary>
        /// Builds the ONVIF part of the list from the discovery results. Each endpoint whose first
        /// listen URI has onvif in its path, in one of three casings, becomes a key
        /// host-port-ssl-ptz; duplicate keys are dropped, and each remaining key becomes a fresh
        /// entry with default settings. Stored video sensors (Tipo 1) are then appended after them,
        /// while the previously stored ONVIF cameras are replaced.
        /// </summary>
        private void discoveryClient_FindCompleted(object sender, FindCompletedEventArgs e)
        {

            general.t_telecamere_onvif[] Telecamere_Onvif_Temp;
            string[] Elementi = null;
            string[] Temp1 = null;
            string sTemp = "";

            int iPorta=0;
            int iIndiceV = 0;
            int iIndiceE = 0;

            bool bSSL = false;
            
            string sSSL = "0";
            string ssss = "";
            string sPTZ = "";
           
            int iCounter = 0;

            CustomBinding MyBind = null;

           

            // Re-enabled before any parsing, so the toolbar is back whatever the search returned.
            this.toolStrip2.Enabled = true;
            // Indexed like the endpoints, so skipped endpoints leave null slots that the second
            // loop ignores; iCounter counts only the kept keys.
            Elementi = new string[e.Result.Endpoints.Count];
            try
            {
                if (e.Result.Endpoints.Count > 0)
                {
                    for (iIndiceV = 0; iIndiceV < e.Result.Endpoints.Count; iIndiceV++)
                    {

                        if (e.Result.Endpoints[iIndiceV].ListenUris[0].AbsolutePath.Contains("onvif") || e.Result.Endpoints[iIndiceV].ListenUris[0].AbsolutePath.Contains("ONVIF") || e.Result.Endpoints[iIndiceV].ListenUris[0].AbsolutePath.Contains("Onvif"))
                        {
                            // A listen URI starting with https sets the SSL flag to "1", which
                            // also chooses the binding built just below.
                            sSSL = e.Result.Endpoints[iIndiceV].ListenUris[0].AbsoluteUri.StartsWith("https://", StringComparison.InvariantCultureIgnoreCase) ? "1" : "0"; ;
                            if (sSSL == "1")
                            {
                                InizializzaBindHTTPS(ref MyBind);
                            }
                            else
                            {
                                InizializzaBindHTTP(ref MyBind);
                            }
                            // The PTZ part of the key is always "0" here; PTZ is detected later,
                            // when the profiles are read.
                            ssss = "0";
                            
                            // Example: two endpoints on the same host and port, both over http,
                            // give the same key, so only the first one is kept.
                            if (!EsisteInLista(Elementi, e.Result.Endpoints[iIndiceV].ListenUris[0].Host + "-" + e.Result.Endpoints[iIndiceV].ListenUris[0].Port.ToString() + "-" + sSSL + "-" + ssss))
                            {
                                iCounter++;
                                Elementi[iIndiceV] = e.Result.Endpoints[iIndiceV].ListenUris[0].Host + "-" + e.Result.Endpoints[iIndiceV].ListenUris[0].Port.ToString() + "-" + sSSL + "-" + ssss;
                            }
                        }
  
                    } //for (iIndiceV = 0; iIndiceV < e.Result.Endpoints.Count; iIndiceV++)
                }
            }
            catch
            {
            };

            // Sized by the kept count, so there is one slot for each non-null key.
            Telecamere_Onvif_Temp = new general.t_telecamere_onvif[iCounter];

            iIndiceE = 0;
            for (iIndiceV = 0; iIndiceV < Elementi.Length; iIndiceV++)
            {
                if (Elementi[iIndiceV] != null)
                {
                    // The keys built above always have four parts, host, port, SSL flag and PTZ
                    // flag, so the four-part branch is the one taken for them.
                    Temp1 = Elementi[iIndiceV].Split(new Char[] { '-' });
                    if (Temp1.Length == 1)
                    {
                        sTemp = Temp1[0];
                        iPorta = 0;
                    }
                    else if (Temp1.Length == 2)
                    {
                        sTemp = Temp1[0];
                        iPorta = Convert.ToInt32(Temp1[1]);
                    }
                    else if (Temp1.Length == 3)
                    {
                        sTemp = Temp1[0];
                        iPorta = Convert.ToInt32(Temp1[1]);
                        bSSL = Temp1[2] == "1" ? true : false;
                    }
                    else if (Temp1.Length == 4)
                    {
                        sTemp = Temp1[0];
                        iPorta = Convert.ToInt32(Temp1[1]);
                        bSSL = Temp1[2] == "1" ? true : false;
                        sPTZ = Temp1[3];
                    }
                    // Ids restart from 0 in discovery order; every credential, profile and URI
                    // starts empty, and freq, pre and post start at 1.
                    Telecamere_Onvif_Temp[iIndiceE].id = iIndiceE;
                    Telecamere_Onvif_Temp[iIndiceE].descrizione = "";
                    Telecamere_Onvif_Temp[iIndiceE].freq = 1;
                    Telecamere_Onvif_Temp[iIndiceE].pre = 1;
                    Telecamere_Onvif_Temp[iIndiceE].post = 1;
                    Telecamere_Onvif_Temp[iIndiceE].ip = sTemp;
                    Telecamere_Onvif_Temp[iIndiceE].porta = iPorta;
                    Telecamere_Onvif_Temp[iIndiceE].isSSL = bSSL;
                    Telecamere_Onvif_Temp[iIndiceE].ptz = sPTZ;
                    Telecamere_Onvif_Temp[iIndiceE].Tipo = 0;
                    Telecamere_Onvif_Temp[iIndiceE].username = "";
                    Telecamere_Onvif_Temp[iIndiceE].password = "";
                    Telecamere_Onvif_Temp[iIndiceE].profile_token = "";
                    Telecamere_Onvif_Temp[iIndiceE].profile_name = "";
                    Telecamere_Onvif_Temp[iIndiceE].idprofilo = 0;
                    Telecamere_Onvif_Temp[iIndiceE].snapshot_uri = "";
                    Telecamere_Onvif_Temp[iIndiceE].stream_uri = "";
                    Telecamere_Onvif_Temp[iIndiceE].sProfiliLetti = "";

                    iIndiceE= iIndiceE + 1;
                }
                
            }

            // The old array is copied aside because it is replaced below but its video sensors
            // must survive.
            general.t_telecamere_onvif[] Telecamere_Onvif_Temp_old = null;
            int count_old = 0;
            if (_RamGlobale.TelecamereOnvif != null)
            {
                count_old = _RamGlobale.TelecamereOnvif.Length;
            }
            Telecamere_Onvif_Temp_old = new general.t_telecamere_onvif[count_old];
            


            //Inserisco nell'elenco anche i sensori video
            
            CopiaStrutturaTelecamere(_RamGlobale.TelecamereOnvif, Telecamere_Onvif_Temp_old);
            // New size = discovered cameras + stored video sensors; e.g. with 3 cameras found and
            // 2 sensors stored there are 5 slots, and the sensors land at 3 and 4.
            _RamGlobale.TelecamereOnvif = new general.t_telecamere_onvif[Telecamere_Onvif_Temp.Length + TrovaNumeroTelecamereTipo(Telecamere_Onvif_Temp_old, 1)];
            CopiaStrutturaTelecamere(Telecamere_Onvif_Temp, _RamGlobale.TelecamereOnvif);
            CopiaStrutturaTelecamereSensVideo_Onvif(Telecamere_Onvif_Temp_old, _RamGlobale.TelecamereOnvif, Telecamere_Onvif_Temp.Length, 1);

            this.Cursor = Cursors.Default;

            // Reset so that the next selection does not save the editor into an index of the
            // replaced array.
            iPredSel = -1;
            this.StructToForm();

        }

        /// <summary>
        /// Loads the video sensors the same way discovery loads cameras: one Tipo 1 entry for each
        /// set bit of DevPresenti.SensoriVideo, then the stored ONVIF cameras (Tipo 0) after them,
        /// so earlier sensor entries are replaced.
        /// </summary>
        private void tsLoadVideo_Click(object sender, EventArgs e)
        {
            general.t_telecamere_onvif[] Telecamere_Onvif_Temp;
            byte i;
            int iCounter = 0;
            int iIndiceE = 0;

            for (i = 0; i < general.MAX_NUM_SENSORIVIDEO; i++)
            {
                // Two passes over the bitmask: the first counts the set bits to size the array,
                // the second fills it.
                if (general.IsBitSet16(this._RamGlobale.DevPresenti.SensoriVideo, i))
                {
                    iCounter++;
                }
            }

            Telecamere_Onvif_Temp = new general.t_telecamere_onvif[iCounter];
            iIndiceE = 0;

            for (i = 0; i < general.MAX_NUM_SENSORIVIDEO; i++)
            {
                if (general.IsBitSet16(this._RamGlobale.DevPresenti.SensoriVideo, i))
                {
                    Telecamere_Onvif_Temp[iIndiceE].id = iIndiceE;
                    // The description comes from the sensor's own descriptions table, indexed by
                    // the bit number.
                    Telecamere_Onvif_Temp[iIndiceE].descrizione = this._RamGlobale.Descrizioni.sensorivideo[i].descrizione;
                    Telecamere_Onvif_Temp[iIndiceE].freq = 1;
                    Telecamere_Onvif_Temp[iIndiceE].pre = 1;
                    Telecamere_Onvif_Temp[iIndiceE].post = 1;
                    // The ip field holds the sensor's bit number in brackets; e.g. with bits 0 and
                    // 3 set the entries get "[0]" and "[3]" with ids 0 and 1.
                    Telecamere_Onvif_Temp[iIndiceE].ip = "[" + i.ToString()+ "]";
                    Telecamere_Onvif_Temp[iIndiceE].porta = 0;
                    Telecamere_Onvif_Temp[iIndiceE].isSSL = false;
                    Telecamere_Onvif_Temp[iIndiceE].ptz = "0";
                    Telecamere_Onvif_Temp[iIndiceE].Tipo = 1;
                    Telecamere_Onvif_Temp[iIndiceE].username = "";
                    Telecamere_Onvif_Temp[iIndiceE].password = "";
                    Telecamere_Onvif_Temp[iIndiceE].profile_token = "";
                    Telecamere_Onvif_Temp[iIndiceE].profile_name = "";
                    Telecamere_Onvif_Temp[iIndiceE].idprofilo = 0;
                    Telecamere_Onvif_Temp[iIndiceE].snapshot_uri = "";
                    Telecamere_Onvif_Temp[iIndiceE].stream_uri = "";
                    Telecamere_Onvif_Temp[iIndiceE].sProfiliLetti = "";

                    iIndiceE++;
                } //if (general.IsBitSet16(this._RamGlobale.DevPresenti.SensoriVideo, i))
            }

            general.t_telecamere_onvif[] Telecamere_Onvif_Temp_old = null;
            int count_old = 0;
            if (_RamGlobale.TelecamereOnvif != null)
            {
                count_old = _RamGlobale.TelecamereOnvif.Length;
            }
            Telecamere_Onvif_Temp_old = new general.t_telecamere_onvif[count_old];



            //Inserisco nell'elenco anche i sensori video

            CopiaStrutturaTelecamere(_RamGlobale.TelecamereOnvif, Telecamere_Onvif_Temp_old);
            // Here the entries kept from the old array are the ONVIF cameras, placed after the
            // sensors.
            _RamGlobale.TelecamereOnvif = new general.t_telecamere_onvif[Telecamere_Onvif_Temp.Length + TrovaNumeroTelecamereTipo(Telecamere_Onvif_Temp_old, 0)];
            CopiaStrutturaTelecamere(Telecamere_Onvif_Temp, _RamGlobale.TelecamereOnvif);
            CopiaStrutturaTelecamereSensVideo_Onvif(Telecamere_Onvif_Temp_old, _RamGlobale.TelecamereOnvif, Telecamere_Onvif_Temp.Length, 0);

            this.Cursor = Cursors.Default;
            iPredSel = -1;
            this.StructToForm();
        }

        /// <summary>
        /// Counts the entries of the given Tipo, including any whose id is -1.
        /// </summary>
        private int TrovaNumeroTelecamereTipo(general.t_telecamere_onvif[] Telecamere_Onvif_Sorg, int Tipo)
        {
            int iCounter=0;

            for (int i = 0; i < Telecamere_Onvif_Sorg.Length; i++)
            {
                if (Telecamere_Onvif_Sorg[i].Tipo == Tipo)
                {
                    iCounter++;
                }
            }

            return iCounter;
        }

        /// <summary>
        /// Copies only the entries of the given Tipo whose id is not -1 into Dest from index Start
        /// on, with no gaps. ListaPreset is cloned, so the two arrays never share one preset array.
        /// A null array makes it do nothing, and any exception, such as Dest running out of room,
        /// ends the copy silently with the entries written so far kept.
        /// </summary>
        private void CopiaStrutturaTelecamereSensVideo_Onvif(general.t_telecamere_onvif[] Telecamere_Onvif_Sorg, general.t_telecamere_onvif[] Telecamere_Onvif_Dest, int Start, int Tipo)
        {
            int j = 0;
            try
            {
                if ((Telecamere_Onvif_Sorg != null) && (Telecamere_Onvif_Dest != null))
                {
                    for (int i = 0; i < Telecamere_Onvif_Sorg.Length; i++)
                    {
                        if (Telecamere_Onvif_Sorg[i].id != -1 && Telecamere_Onvif_Sorg[i].Tipo == Tipo)
                        {
                            Telecamere_Onvif_Dest[Start + j].id = Telecamere_Onvif_Sorg[i].id;
                            Telecamere_Onvif_Dest[Start + j].ip = Telecamere_Onvif_Sorg[i].ip;
                            Telecamere_Onvif_Dest[Start + j].descrizione = Telecamere_Onvif_Sorg[i].descrizione;
                            Telecamere_Onvif_Dest[Start + j].freq = Telecamere_Onvif_Sorg[i].freq;
                            Telecamere_Onvif_Dest[Start + j].pre = Telecamere_Onvif_Sorg[i].pre;
                            Telecamere_Onvif_Dest[Start + j].post = Telecamere_Onvif_Sorg[i].post;
                            Telecamere_Onvif_Dest[Start + j].porta = Telecamere_Onvif_Sorg[i].porta;
                            Telecamere_Onvif_Dest[Start + j].username = Telecamere_Onvif_Sorg[i].username;
                            Telecamere_Onvif_Dest[Start + j].password = Telecamere_Onvif_Sorg[i].password;
                            Telecamere_Onvif_Dest[Start + j].profile_token = Telecamere_Onvif_Sorg[i].profile_token;
                            Telecamere_Onvif_Dest[Start + j].profile_name = Telecamere_Onvif_Sorg[i].profile_name;
                            Telecamere_Onvif_Dest[Start + j].snapshot_uri = Telecamere_Onvif_Sorg[i].snapshot_uri;
                            Telecamere_Onvif_Dest[Start + j].stream_uri = Telecamere_Onvif_Sorg[i].stream_uri;
                            Telecamere_Onvif_Dest[Start + j].isSSL = Telecamere_Onvif_Sorg[i].isSSL;
                            Telecamere_Onvif_Dest[Start + j].ptz = Telecamere_Onvif_Sorg[i].ptz;
                            Telecamere_Onvif_Dest[Start + j].sProfiliLetti = Telecamere_Onvif_Sorg[i].sProfiliLetti;
                            Telecamere_Onvif_Dest[Start + j].Tipo = Telecamere_Onvif_Sorg[i].Tipo;

                            // A null source list leaves the destination's own ListaPreset as it
                            // was.
                            if (Telecamere_Onvif_Sorg[i].ListaPreset != null)
                            {
                                Telecamere_Onvif_Dest[Start + j].ListaPreset = (string[])Telecamere_Onvif_Sorg[i].ListaPreset.Clone();

                            }
                            j++;
                        }
                    }
                }
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Packs every entry whose id is not -1 into Dest from index 0; -1 is the mark tsDelCamera
        /// uses for the entry to drop. Dest must already have room for all kept entries; running
        /// out of room stops the copy silently. A null source ListaPreset leaves the destination's
        /// own value.
        /// </summary>
        private void CopiaStrutturaTelecamere(general.t_telecamere_onvif[] Telecamere_Onvif_Sorg, general.t_telecamere_onvif[] Telecamere_Onvif_Dest)
        {
           int j = 0;
            try
            {
                if ((Telecamere_Onvif_Sorg != null) && (Telecamere_Onvif_Dest != null))
                {
                    for (int i = 0; i < Telecamere_Onvif_Sorg.Length; i++)
                    {
                        if (Telecamere_Onvif_Sorg[i].id != -1)
                        {
                            Telecamere_Onvif_Dest[j].id = Telecamere_Onvif_Sorg[i].id;
                            Telecamere_Onvif_Dest[j].ip = Telecamere_Onvif_Sorg[i].ip;
                            Telecamere_Onvif_Dest[j].descrizione = Telecamere_Onvif_Sorg[i].descrizione;
                            Telecamere_Onvif_Dest[j].freq = Telecamere_Onvif_Sorg[i].freq;
                            Telecamere_Onvif_Dest[j].pre = Telecamere_Onvif_Sorg[i].pre;
                            Telecamere_Onvif_Dest[j].post = Telecamere_Onvif_Sorg[i].post;
                            Telecamere_Onvif_Dest[j].porta = Telecamere_Onvif_Sorg[i].porta;
                            Telecamere_Onvif_Dest[j].username = Telecamere_Onvif_Sorg[i].username;
                            Telecamere_Onvif_Dest[j].password = Telecamere_Onvif_Sorg[i].password;
                            Telecamere_Onvif_Dest[j].profile_token = Telecamere_Onvif_Sorg[i].profile_token;
                            Telecamere_Onvif_Dest[j].profile_name = Telecamere_Onvif_Sorg[i].profile_name;
                            Telecamere_Onvif_Dest[j].snapshot_uri = Telecamere_Onvif_Sorg[i].snapshot_uri;
                            Telecamere_Onvif_Dest[j].stream_uri = Telecamere_Onvif_Sorg[i].stream_uri;
                            Telecamere_Onvif_Dest[j].isSSL = Telecamere_Onvif_Sorg[i].isSSL;
                            Telecamere_Onvif_Dest[j].ptz = Telecamere_Onvif_Sorg[i].ptz;
                            Telecamere_Onvif_Dest[j].sProfiliLetti = Telecamere_Onvif_Sorg[i].sProfiliLetti;
                            Telecamere_Onvif_Dest[j].Tipo = Telecamere_Onvif_Sorg[i].Tipo;

                            if (Telecamere_Onvif_Sorg[i].ListaPreset != null)
                            {
                                Telecamere_Onvif_Dest[j].ListaPreset = (string[])Telecamere_Onvif_Sorg[i].ListaPreset.Clone();

                            }
                            
                            j++;
                        }
                    }
                }
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Rebuilds the ListView from the array. Each item's Name is its array index as text, which
        /// every handler converts back to find the entry, so items must stay in array order.
        /// </summary>
        public void StructToForm()
        {
            ListViewItem lstItem99;
            string sTemp99;
            this.lstTelecamere.Items.Clear();
            if (this._RamGlobale.TelecamereOnvif != null)
            {
                for (int i = 0; i < this._RamGlobale.TelecamereOnvif.Length; i++)
                {
                    lstItem99 = new ListViewItem();

                    // An ONVIF camera shows its description and IP on two lines, or the IP alone
                    // when the description is blank, and gets the PTZ icon when ptz is "1".
                    if (this._RamGlobale.TelecamereOnvif[i].Tipo == 0)
                    {
                        if (this._RamGlobale.TelecamereOnvif[i].descrizione.Trim() != "")
                        {
                            sTemp99 = this._RamGlobale.TelecamereOnvif[i].descrizione + Environment.NewLine + this._RamGlobale.TelecamereOnvif[i].ip;
                        }
                        else
                        {
                            sTemp99 = this._RamGlobale.TelecamereOnvif[i].ip;
                        }
                        lstItem99.Name = i.ToString();
                        lstItem99.Text = sTemp99;
                        lstItem99.Group = this.lstTelecamere.Groups["lvOnvif"];
                        if (this._RamGlobale.TelecamereOnvif[i].ptz == "1")
                        {
                            lstItem99.ImageIndex = 1;
                        }
                        else
                        {
                            lstItem99.ImageIndex = 0;
                        }
                    }
                    else
                    {
                        // Any other Tipo goes to the video sensor group with the sensor icon and
                        // only its description.
                        sTemp99 = this._RamGlobale.TelecamereOnvif[i].descrizione;
                        lstItem99.Name = i.ToString();
                        lstItem99.Text = sTemp99;
                        lstItem99.Group = this.lstTelecamere.Groups["lvSensoriVideo"];
                        lstItem99.ImageIndex = 2;

                    }
                    this.lstTelecamere.Items.Add(lstItem99);

                }
            }
        }

        /// <summary>
        /// Fills cmbProfili from the entry's sProfiliLetti, a run of pieces made of token,
        /// separator 1 and name, each ended by separator 2. Example: tok1 S1 Main S2 tok2 S1 Sub S2
        /// gives the items tok1/Main and tok2/Sub; the empty piece after the last S2 is skipped,
        /// and a piece without exactly one S1 is ignored.
        /// </summary>
        private void CaricaComboProfili(string sID)
        {
            string[] Profili = null;
            string[] CoppiaProfilo = null;

            this.cmbProfili.Items.Clear();


            // An empty sID, or an empty or null profile list, leaves the combo empty.
            if ((sID != "") && (this._RamGlobale.TelecamereOnvif[Convert.ToInt32(sID)].sProfiliLetti != "") && (this._RamGlobale.TelecamereOnvif[Convert.ToInt32(sID)].sProfiliLetti != null))
            {
                Profili = this._RamGlobale.TelecamereOnvif[Convert.ToInt32(sID)].sProfiliLetti.Split(new string[] { Centrale6.ucConfOnvif.Separatore2 }, StringSplitOptions.None);
                for (int i = 0; i < Profili.Length; i++)
                {
                    if (Profili[i].Trim() != "")
                    {
                        CoppiaProfilo = Profili[i].Split(new string[] { Centrale6.ucConfOnvif.Separatore1 }, StringSplitOptions.None);
                        if (CoppiaProfilo.Length == 2)
                        {
                            // The token is stored as the item's value and the name as its display
                            // text, so cmbProfili.Value yields the token.
                            this.cmbProfili.Items.Add(CoppiaProfilo[0], CoppiaProfilo[1]);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Shows only the name half of each token###name entry of ListaPreset, and only while
        /// exactly one camera is selected; entries that do not split into two parts are left out.
        /// </summary>
        private void CaricaListaPreset()
        {
            string[] Preset = null;

            this.lbPreset.Items.Clear();
            if (this.lstTelecamere.SelectedItems.Count == 1)
            {
                int iContatore = Convert.ToInt32(this.lstTelecamere.SelectedItems[0].Name);

                if (ListaPreset != null)
                {
                    for (int i = 0; i < ListaPreset.Length; i++)
                    {
                        Preset = ListaPreset[i].Split(new string[] { "###" }, StringSplitOptions.None);
                        if (Preset.Length == 2)
                        {
                            this.lbPreset.Items.Add(Preset[1]);
                        }
                    }
                }
            }
            GC.Collect();
        }

        /// <summary>
        /// mode picks which list to load; an unknown mode leaves cmb untouched.
        /// </summary>
        private void CaricaCombo(string mode, ref UltraComboEditor cmb, int sel)
        {
            switch (mode)
            {
                case "RIS":
                    cmb.Items.Clear();
                    cmb.Items.Add(0, StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 145, true));
                    cmb.Items.Add(1, StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 146, true));
                    cmb.Items.Add(2, StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 147, true));
                    cmb.SelectedIndex = sel;
                    break;
                // Compression uses the same three texts and values as resolution.
                case "COM":
                    cmb.Items.Clear();
                    cmb.Items.Add(0, StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 145, true));
                    cmb.Items.Add(1, StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 146, true));
                    cmb.Items.Add(2, StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 147, true));
                    cmb.SelectedIndex = sel;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Shows the snapshot found at url. If no service address is cached yet, it first resolves
        /// them with up to five tries one second apart. It then starts an asynchronous download,
        /// and DownloadProgressCompleted puts the result in pbSnapshot.
        /// </summary>
        private void CaricaImmagineSnapshot(string url, string NomeUtente, string Password)
        {
            bool bBindingErr = false;
            byte btemp99 = 0;

            try
            {

                // The block runs only when all three addresses are empty, that is, when nothing
                // has been resolved since the camera was loaded.
                if (media_service_url == "" & device_service_url == "" & ptz_service_url == "" )
                {

                    CustomBinding MyBind = null;

                    if (chkSSL.Checked)
                    {
                        InizializzaBindHTTPS(ref MyBind);
                    }
                    else
                    {
                        InizializzaBindHTTP(ref MyBind);
                    }



                    // Each try is followed by a one-second sleep on the calling thread, so five
                    // failures block the control for more than five seconds.
                    do
                    {
                        bBindingErr = AggiornaIndirizziServizi(MyBind, chkSSL.Checked ? "1" : "0", txtIP.Text, nudPorta.Value.ToString(), txtNomeUtente.Text, txtNomePassword.Text);
                        System.Threading.Thread.Sleep(1000);
                        btemp99++;
                    } while (!bBindingErr && btemp99 < 5);
                }

                // The old picture is hidden first, so a failed or discarded download never leaves
                // the previous camera's image on screen.
                pbSnapshot.Visible = false;
                pbSnapshot.Image = null;

                if (url != null && url != "")
                {
                    WebClient req = new WebClient();
                    CredentialCache cache = new CredentialCache();
                    // Credentials are offered for several schemes only when both user name and
                    // password are filled; otherwise the request goes out without credentials.
                    if ((NomeUtente != "") && (Password != ""))
                    {
                        // The camera id is recorded so that a download finishing after the user
                        // has moved to another camera can be discarded.
                        OldIDTelecamera = txtID.Text;

                        cache.Add(new Uri(url), "Digest", new NetworkCredential(NomeUtente, Password));
                        cache.Add(new Uri(url), "Basic", new NetworkCredential(NomeUtente, Password));
                        cache.Add(new Uri(url), "NTLM", new NetworkCredential(NomeUtente, Password));
                        cache.Add(new Uri(url), "Kerberos", new NetworkCredential(NomeUtente, Password));
                        cache.Add(new Uri(url), "negoziare", new NetworkCredential(NomeUtente, Password));


                        req.Credentials = cache;
                    }
                    // The download runs in the background; the method returns before any data
                    // arrives.
                    req.DownloadDataAsync(new Uri(url));
                    req.DownloadDataCompleted += new DownloadDataCompletedEventHandler(DownloadProgressCompleted);
                }
            }
            catch
            {
                pbSnapshot.Visible = false;
                pbSnapshot.Image = null;
            }
        }

        /// <summary>
        /// Runs when the snapshot download ends. Reading e.Result throws when the download failed,
        /// which lands in the catch and shows the placeholder image; data for a camera other than
        /// the one now in txtID is dropped.
        /// </summary>
        private void DownloadProgressCompleted(object sender, System.Net.DownloadDataCompletedEventArgs e)
        {
            try
            {
                // Clears the wait cursor that btnRefreshImmagine_Click set before starting the
                // download.
                this.Cursor = Cursors.Default;

                if (e.Result != null)
                {
                    if (OldIDTelecamera == txtID.Text)
                    {
                        // The bytes are decoded as an image; data that is not an image throws and
                        // ends in the placeholder.
                        MemoryStream ms = new MemoryStream(e.Result);
                        pbSnapshot.Image = new Bitmap(ms);
                        pbSnapshot.Visible = true;
                    }
                    else
                    {
                        pbSnapshot.Image = null;
                        pbSnapshot.Visible = false;
                    }
                }
                else
                {
                    pbSnapshot.Image = this.imageList2.Images[0];
                    pbSnapshot.Visible = true;
                }

            }
            catch
            {
                pbSnapshot.Image = this.imageList2.Images[0];
                pbSnapshot.Visible = true;
            }
        }
        /// <summary>
        /// Loads an ONVIF entry into the camera group box.
        /// </summary>
        private void StructToFormCamera_Onvif(int indice)
        {

            // Cleared so that any network action for this camera resolves its own service
            // addresses rather than reusing the previous camera's.
            this.media_service_url = "";
            this.device_service_url = "";
            this.ptz_service_url = "";

            // The profile combo is filled first, so the stored token can be selected in it further
            // down.
            CaricaComboProfili(indice.ToString());


            this.txtID.Text = this._RamGlobale.TelecamereOnvif[indice].id.ToString();
            this.txtDescrizione.Text = this._RamGlobale.TelecamereOnvif[indice].descrizione;

            // NumericUpDown rejects values outside its range, so an out-of-range stored value
            // falls back to the control's minimum; e.g. a stored freq of 0 shows as 1.
            try
            {
                this.nudFreq.Value = this._RamGlobale.TelecamereOnvif[indice].freq;
            }
            catch
            {
                this.nudFreq.Value = this.nudFreq.Minimum;
            }

            try
            {
                this.nudPre.Value = this._RamGlobale.TelecamereOnvif[indice].pre ;
            }
            catch
            {
                this.nudPre.Value = this.nudPre.Minimum;
            }

            try
            {
                this.nudPost.Value = this._RamGlobale.TelecamereOnvif[indice].post;
            }
            catch
            {
                this.nudPost.Value = this.nudPost.Minimum;
            }

            // Must come before the port: changing chkSSL runs chkSSL_CheckedChanged, which writes
            // 443 or 80 into nudPorta, and the stored port then overwrites that value.
            this.chkSSL.Checked = this._RamGlobale.TelecamereOnvif[indice].isSSL;
            this.txtIP.Text = this._RamGlobale.TelecamereOnvif[indice].ip;
            try
            {
                // nudPorta accepts 0 to 65535; anything else falls back to its minimum.
                this.nudPorta.Value = this._RamGlobale.TelecamereOnvif[indice].porta;
            }
            catch
            {
                this.nudPorta.Value = this.nudPorta.Minimum;
            }

            this.txtNomeUtente.Text = this._RamGlobale.TelecamereOnvif[indice].username;
            this.txtNomePassword.Text = this._RamGlobale.TelecamereOnvif[indice].password;
            this.txtSnapshotURI.Text = this._RamGlobale.TelecamereOnvif[indice].snapshot_uri;
            this.txtStreamURI.Text = this._RamGlobale.TelecamereOnvif[indice].stream_uri;
            this.txtPTZ.Text = this._RamGlobale.TelecamereOnvif[indice].ptz;

            // A change of Checked runs chkPTZ_CheckedChanged, which enables or disables the preset
            // controls and rewrites txtPTZ as "1" or "0".
            this.chkPTZ.Checked = this._RamGlobale.TelecamereOnvif[indice].ptz == "1";
            this.ListaPreset = null;
            if (this._RamGlobale.TelecamereOnvif[indice].ListaPreset != null)
            {
                // Cloned so that preset edits stay in the working copy until
                // FormToStructCamera_Onvif copies them back.
                this.ListaPreset = (string[])this._RamGlobale.TelecamereOnvif[indice].ListaPreset.Clone();
            }
            // An entry without presets gets an empty list, so later code can read its Length
            // without a null check.
            if (this.ListaPreset == null)
            {
                this.ListaPreset = new string[0];
            }
            lbPreset.Items.Clear();
            // The preset list box is filled only for a PTZ camera; otherwise it stays empty.
            if (this.chkPTZ.Checked)
            {
                CaricaListaPreset();
            }

            //fine PTZ

            this.bLeggiUri = false;
            // Selects the stored profile by its token among the items loaded by
            // CaricaComboProfili.
            this.cmbProfili.Value = this._RamGlobale.TelecamereOnvif[indice].profile_token;
            this.bLeggiUri = true;
            
            IgnoreBadCertificates();
            // The placeholder image stays until a refresh downloads a real snapshot.
            pbSnapshot.Image = this.imageList2.Images[0];
        }

        /// <summary>
        /// Loads a video sensor entry; its profile_token packs resolution, compression and the
        /// black-and-white flag as "r,c,b".
        /// </summary>
        private void StructToFormCamera_Video(int indice)
        {
            string[] ValoriProfilo = null;

            this.txtID2.Text = this._RamGlobale.TelecamereOnvif[indice].id.ToString();
            this.txtDescrizione2.Text = this._RamGlobale.TelecamereOnvif[indice].descrizione;
            this.txtIP2.Text = this._RamGlobale.TelecamereOnvif[indice].ip;

            if (this._RamGlobale.TelecamereOnvif[indice].profile_token != null)
            {
                // Example: "2,1,0" selects resolution 2 and compression 1 and leaves black and
                // white off; any other number of parts resets all three. A non-numeric part makes
                // Convert.ToByte throw.
                ValoriProfilo = this._RamGlobale.TelecamereOnvif[indice].profile_token.Split(new Char[] { ',' });

                if (ValoriProfilo.Length == 3)
                {
                    this.cmbRisoluzione.Value = Convert.ToByte(ValoriProfilo[0]);
                    this.cmbCompressione.Value = Convert.ToByte(ValoriProfilo[1]);
                    this.chkBiancoNero.Checked =ValoriProfilo[2]  == "0" ? false : true;
                }
                else
                {
                    this.cmbRisoluzione.Value = 0;
                    this.cmbCompressione.Value = 0;
                    this.chkBiancoNero.Checked = false;
                }
                
            }
            else
            {
                this.cmbRisoluzione.Value = 0;
                this.cmbCompressione.Value = 0;
                this.chkBiancoNero.Checked = false;
            }
        }

        /// <summary>
        /// An empty ID falls back to index 0; the entry's Tipo decides which group box is shown and
        /// filled.
        /// </summary>
        private void StructToFormCamera(string ID)
        {
            int iIndice = 0;

            if (ID != "")
            {
                iIndice = Convert.ToInt32(ID);
            }

            if (this._RamGlobale.TelecamereOnvif[iIndice].Tipo == 0)
            {
                this.grbTelecamera.Visible = true;
                this.grbSensoreVideo.Visible = false;
                StructToFormCamera_Onvif(iIndice);
            }
            else
            {
                this.grbTelecamera.Visible = false;
                this.grbSensoreVideo.Visible = true;
                StructToFormCamera_Video(iIndice);
            }
        }

        public void FormToStruct()
        {
        }

        /// <summary>
        /// Saves the editor into the focused camera, and only when a selection and a focused item
        /// both exist.
        /// </summary>
        public void FormToStructAll()
        {
            if (this.lstTelecamere.SelectedItems.Count > 0 && this.lstTelecamere.FocusedItem != null)
            {
                this.FormToStructCamera(Convert.ToInt32(this.lstTelecamere.FocusedItem.Name));
            }
        }
        /// <summary>
        /// Writes the camera group box back into entry ID.
        /// </summary>
        private void FormToStructCamera_Onvif(int ID)
        {
            string sTemp99 = "";
            try
            {

                // txtID is parsed first; if it is not a number the exception ends the method
                // before any field is written, and the catch hides it.
                this._RamGlobale.TelecamereOnvif[ID].id = Convert.ToInt32(this.txtID.Text);
                this._RamGlobale.TelecamereOnvif[ID].ip = this.txtIP.Text;
                this._RamGlobale.TelecamereOnvif[ID].descrizione = this.txtDescrizione.Text;
                this._RamGlobale.TelecamereOnvif[ID].freq = Convert.ToInt32(this.nudFreq.Value);
                this._RamGlobale.TelecamereOnvif[ID].pre = Convert.ToInt32(this.nudPre.Value);
                this._RamGlobale.TelecamereOnvif[ID].post = Convert.ToInt32(this.nudPost.Value);
                this._RamGlobale.TelecamereOnvif[ID].porta = Convert.ToInt32(this.nudPorta.Value);
                this._RamGlobale.TelecamereOnvif[ID].username = this.txtNomeUtente.Text;
                this._RamGlobale.TelecamereOnvif[ID].password = this.txtNomePassword.Text;
                this._RamGlobale.TelecamereOnvif[ID].snapshot_uri = this.txtSnapshotURI.Text;
                this._RamGlobale.TelecamereOnvif[ID].stream_uri = this.txtStreamURI.Text;
                this._RamGlobale.TelecamereOnvif[ID].isSSL = this.chkSSL.Checked;
                this._RamGlobale.TelecamereOnvif[ID].ptz = this.txtPTZ.Text;
                // The combo value is the profile token and its text the display name, the pair
                // StructToFormCamera_Onvif reads back.
                this._RamGlobale.TelecamereOnvif[ID].profile_token = Convert.ToString(this.cmbProfili.Value);
                this._RamGlobale.TelecamereOnvif[ID].profile_name = this.cmbProfili.Text;
                if (this._RamGlobale.TelecamereOnvif[ID].descrizione.Trim() != "")
                {
                    sTemp99 = this._RamGlobale.TelecamereOnvif[ID].descrizione + Environment.NewLine + this._RamGlobale.TelecamereOnvif[ID].ip;
                }
                else
                {
                    sTemp99 = this._RamGlobale.TelecamereOnvif[ID].ip;
                }
                if (this.lstTelecamere.Items[ID].Group.Name == "lstOnvif" && sTemp99 != this.lstTelecamere.Items[ID].Text)
                {
                    this.lstTelecamere.Items[ID].Text = sTemp99;
                }
                // The entry's list is dropped first, so a null working list leaves the entry
                // without presets.
                this._RamGlobale.TelecamereOnvif[ID].ListaPreset = null;
                if (ListaPreset != null)
                {
                    // Cloned so that the entry and the working list never share one array.
                    this._RamGlobale.TelecamereOnvif[ID].ListaPreset = (string[])ListaPreset.Clone();
                }
                
           }
            catch
            {
            }
        }

        private void InizializzaStruttura(int ID)
        {
            try
            {
                

                this._RamGlobale.TelecamereOnvif[ID].id = ID;
                this._RamGlobale.TelecamereOnvif[ID].ip = "";
                this._RamGlobale.TelecamereOnvif[ID].descrizione = "";
                this._RamGlobale.TelecamereOnvif[ID].freq = 0;
                this._RamGlobale.TelecamereOnvif[ID].pre = 0;
                this._RamGlobale.TelecamereOnvif[ID].post = 0;
                this._RamGlobale.TelecamereOnvif[ID].porta = 0;
                this._RamGlobale.TelecamereOnvif[ID].username = "";
                this._RamGlobale.TelecamereOnvif[ID].password = "";
                this._RamGlobale.TelecamereOnvif[ID].snapshot_uri = "";
                this._RamGlobale.TelecamereOnvif[ID].stream_uri = "";
                this._RamGlobale.TelecamereOnvif[ID].isSSL = false;
                this._RamGlobale.TelecamereOnvif[ID].ptz = "";
                this._RamGlobale.TelecamereOnvif[ID].profile_token = "";
                this._RamGlobale.TelecamereOnvif[ID].profile_name = "";
                this._RamGlobale.TelecamereOnvif[ID].ListaPreset = null;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Writes a video sensor entry: only id, ip and description come from the form, the network
        /// fields are blanked, and the three sensor settings are packed into profile_token, e.g.
        /// resolution 2, compression 1 and black and white ticked give "2,1,1".
        /// </summary>
        private void FormToStructCamera_Video(int ID)
        {

            try
            {


                this._RamGlobale.TelecamereOnvif[ID].id = Convert.ToInt32(this.txtID2.Text);
                this._RamGlobale.TelecamereOnvif[ID].ip = this.txtIP2.Text;
                this._RamGlobale.TelecamereOnvif[ID].descrizione = this.txtDescrizione2.Text;
                this._RamGlobale.TelecamereOnvif[ID].freq = 0;
                this._RamGlobale.TelecamereOnvif[ID].pre = 0;
                this._RamGlobale.TelecamereOnvif[ID].post = 0;
                this._RamGlobale.TelecamereOnvif[ID].porta = 0;
                this._RamGlobale.TelecamereOnvif[ID].username = "";
                this._RamGlobale.TelecamereOnvif[ID].password = "";
                this._RamGlobale.TelecamereOnvif[ID].snapshot_uri = "";
                this._RamGlobale.TelecamereOnvif[ID].stream_uri = "";
                this._RamGlobale.TelecamereOnvif[ID].isSSL = false;
                this._RamGlobale.TelecamereOnvif[ID].ptz = "";
                // A combo with no value throws on ToString, and the catch leaves the fields
                // written so far in place.
                this._RamGlobale.TelecamereOnvif[ID].profile_token = this.cmbRisoluzione.Value.ToString() + "," + this.cmbCompressione.Value.ToString() + "," + (this.chkBiancoNero.Checked? "1":"0");
                this._RamGlobale.TelecamereOnvif[ID].profile_name = "";
                this._RamGlobale.TelecamereOnvif[ID].ListaPreset = null;
                

                
            }
            catch
            {
            }
        }
        /// <summary>
        /// Dispatches on the stored Tipo of entry ID, which matches the group box
        /// StructToFormCamera showed for it.
        /// </summary>
        private void FormToStructCamera(int ID)
        {
            if (this._RamGlobale.TelecamereOnvif[ID].Tipo == 0)
            {
                FormToStructCamera_Onvif(ID);
            }
            else
            {
                FormToStructCamera_Video(ID);
            }

        }

        /// <summary>
        /// Empties the camera editor and hides it.
        /// </summary>
        private void PulisciInfoTelecamera()
        {
            txtID.Text = "";
            txtIP.Text = "";
            nudPorta.Value = 0;
            txtNomeUtente.Text = "";
            txtNomePassword.Text = "";
            txtSnapshotURI.Text = "";
            txtStreamURI.Text = "";

            // If chkSSL was ticked, unticking it runs chkSSL_CheckedChanged, which sets the port
            // just cleared to 80.
            chkSSL.Checked = false;
            cmbProfili.Items.Clear();
            pbSnapshot.ImageLocation = "";
            pbSnapshot.Image = this.imageList2.Images[0];

            this.grbTelecamera.Visible = false;
        }

        /// <summary>
        /// Keeps the array and the editor in step. Before a different camera is loaded, the form is
        /// saved into iPredSel; when the selection empties, the form is saved and the editor
        /// hidden. The check against the array length guards an iPredSel left over from a longer
        /// array.
        /// </summary>
        private void lstTelecamere_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListView myListView;

            myListView = (ListView)sender;
            if (myListView.SelectedItems.Count > 0)
            {
                if ((iPredSel != Convert.ToInt32(myListView.SelectedItems[0].Name)) & (iPredSel != -1))
                {
                    if (iPredSel < this._RamGlobale.TelecamereOnvif.Length)
                    {
                        FormToStructCamera(iPredSel);
                    }
                }
                StructToFormCamera(myListView.SelectedItems[0].Name);
                // Recorded after loading, so the next change knows where to save.
                iPredSel = Convert.ToInt32(myListView.SelectedItems[0].Name);
            }
            else
            {
                if (iPredSel != -1)
                {
                    if (iPredSel < this._RamGlobale.TelecamereOnvif.Length)
                    {
                        FormToStructCamera(iPredSel);
                    }
                }
                // Only the ONVIF group box is hidden here; the video sensor box keeps its state.
                this.grbTelecamera.Visible = false;
            }
        }

        /// <summary>
        /// Builds the SOAP 1.2 binding for plain HTTP: text encoding without WS-Addressing, digest
        /// authentication, no proxy, no keep-alive, streamed responses, and size quotas at
        /// Int32.MaxValue.
        /// </summary>
        private void InizializzaBindHTTP(ref CustomBinding MyBind)
        {
            HttpTransportBindingElement httpBindingEntry = new HttpTransportBindingElement();
            httpBindingEntry.MaxReceivedMessageSize = Int32.MaxValue;
            httpBindingEntry.MaxBufferPoolSize = Int32.MaxValue;
            httpBindingEntry.MaxBufferSize = Int32.MaxValue;
            httpBindingEntry.KeepAliveEnabled = false;
            
            httpBindingEntry.MaxBufferSize = Int32.MaxValue;
            httpBindingEntry.ProxyAddress = null;
            httpBindingEntry.BypassProxyOnLocal = true;
            httpBindingEntry.UseDefaultWebProxy = false;

            httpBindingEntry.TransferMode = TransferMode.StreamedResponse;
            httpBindingEntry.AuthenticationScheme = System.Net.AuthenticationSchemes.Digest;

            //Aggiungo il messaggio xml usuale soap12
            TextMessageEncodingBindingElement textMessageEncodingBindingElement = new TextMessageEncodingBindingElement();
            textMessageEncodingBindingElement.ReaderQuotas.MaxArrayLength = Int32.MaxValue;
            textMessageEncodingBindingElement.ReaderQuotas.MaxBytesPerRead = Int32.MaxValue;
            // Nesting depth is capped at MAX_NUM_PROFILI, that is 64 levels.
            textMessageEncodingBindingElement.ReaderQuotas.MaxDepth = MAX_NUM_PROFILI;
            textMessageEncodingBindingElement.ReaderQuotas.MaxNameTableCharCount = Int32.MaxValue;
            textMessageEncodingBindingElement.ReaderQuotas.MaxStringContentLength = Int32.MaxValue;
            // SOAP 1.2 envelopes with AddressingVersion.None, so no WS-Addressing headers are
            // added to requests.
            textMessageEncodingBindingElement.MessageVersion = MessageVersion.CreateVersion(EnvelopeVersion.Soap12, AddressingVersion.None);



            MyBind = new CustomBinding(textMessageEncodingBindingElement, httpBindingEntry);

            // Opening and closing wait 30 s, a send up to 10 minutes and a receive 3 minutes.
            MyBind.CloseTimeout = new TimeSpan(0, 0, 30);
            MyBind.OpenTimeout = new TimeSpan(0, 0, 30);
            MyBind.SendTimeout = new TimeSpan(0, 10, 0);
            MyBind.ReceiveTimeout = new TimeSpan(0, 3, 0);
        }

        /// <summary>
        /// Same settings as InizializzaBindHTTP; only the transport element differs, using HTTPS.
        /// </summary>
        private void InizializzaBindHTTPS(ref CustomBinding MyBind)
        {
            HttpsTransportBindingElement httpsBindingEntry = new HttpsTransportBindingElement();
            httpsBindingEntry.MaxReceivedMessageSize = Int32.MaxValue;
            httpsBindingEntry.MaxBufferPoolSize = Int32.MaxValue;
            httpsBindingEntry.MaxBufferSize = Int32.MaxValue;
            httpsBindingEntry.KeepAliveEnabled = false;
            
            httpsBindingEntry.MaxBufferSize = Int32.MaxValue;
            httpsBindingEntry.ProxyAddress = null;
            httpsBindingEntry.BypassProxyOnLocal = true;
            httpsBindingEntry.UseDefaultWebProxy = false;

            httpsBindingEntry.TransferMode = TransferMode.StreamedResponse;
            httpsBindingEntry.AuthenticationScheme = System.Net.AuthenticationSchemes.Digest;

            //Aggiungo il messaggio xml usuale soap12
            TextMessageEncodingBindingElement textMessageEncodingBindingElement = new TextMessageEncodingBindingElement();
            textMessageEncodingBindingElement.ReaderQuotas.MaxArrayLength = Int32.MaxValue;
            textMessageEncodingBindingElement.ReaderQuotas.MaxBytesPerRead = Int32.MaxValue;
            textMessageEncodingBindingElement.ReaderQuotas.MaxDepth = MAX_NUM_PROFILI;
            textMessageEncodingBindingElement.ReaderQuotas.MaxNameTableCharCount = Int32.MaxValue;
            textMessageEncodingBindingElement.ReaderQuotas.MaxStringContentLength = Int32.MaxValue;
            textMessageEncodingBindingElement.MessageVersion = MessageVersion.CreateVersion(EnvelopeVersion.Soap12, AddressingVersion.None);


            MyBind = new CustomBinding(textMessageEncodingBindingElement, httpsBindingEntry);

            MyBind.CloseTimeout = new TimeSpan(0, 0, 30);
            MyBind.OpenTimeout = new TimeSpan(0, 0, 30);
            MyBind.SendTimeout = new TimeSpan(0, 10, 0);
            MyBind.ReceiveTimeout = new TimeSpan(0, 3, 0);

        }

        private static bool AcceptAllCertifications(object sender, X509Certificate certification, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            return true;
        }

        public static void IgnoreBadCertificates()
        {
            ServicePointManager.ServerCertificateValidationCallback = AcceptAllCertifications;
        }

        /// <summary>
        /// Updates the selected item's caption while its fields are typed, with the same layout as
        /// StructToForm: description and IP on two lines for an ONVIF item, description alone for a
        /// video sensor.
        /// </summary>
        private void AggiornaDescrizioneTelecamera()
        {
            string sTemp99;

            if (this.lstTelecamere.SelectedItems.Count == 1)
            {
                if (this.lstTelecamere.SelectedItems[0].Group.Name == "lvOnvif")
                {
                    if (this.txtDescrizione.Text != "")
                    {
                        sTemp99 = this.txtDescrizione.Text + Environment.NewLine + this.txtIP.Text;
                    }
                    else
                    {
                        sTemp99 = this.txtIP.Text;
                    }
                }
                else
                {
                    sTemp99 = this.txtDescrizione2.Text ;
                }

                this.lstTelecamere.SelectedItems[0].Text = sTemp99;
            }
        }

        /// <summary>
        /// Reads the media profiles of the selected camera. It needs a selection and both
        /// credentials, resolves the service addresses with up to five tries one second apart,
        /// calls GetProfiles on the media service and fills cmbProfili. The list is also stored
        /// right away as sProfiliLetti in the array entry, and the PTZ flag and icon are set from
        /// whether a PTZ address was found.
        /// </summary>
        private void btnLeggiProfili_Click(object sender, EventArgs e)
        {
            try
            {
                bool bBindingErr = false;
                byte btemp99 = 0;
                string sNome = "";

                string sPTZ = "";

                PTZClient My_PTZ_Client=null;


                EndpointAddress MyEndPointAddress_PTZ = null;
                this.Cursor = Cursors.WaitCursor;

                if (this.lstTelecamere.SelectedItems.Count > 0)
                {
                    // Index of the array entry, taken from the item Name that StructToForm set.
                    int index = Convert.ToInt32(this.lstTelecamere.SelectedItems[0].Name);


                    if ((txtNomeUtente.Text != "") && (txtNomePassword.Text != ""))
                    {
                        EndpointAddress MyEndPointAddress = null;

                        // Turns off Expect: 100-continue for every later HTTP request in the
                        // process, not just this one.
                        System.Net.ServicePointManager.Expect100Continue = false;
                        CustomBinding MyBind = null;

                        if (chkSSL.Checked)
                        {
                            InizializzaBindHTTPS(ref MyBind);
                        }
                        else
                        {
                            InizializzaBindHTTP(ref MyBind);
                        }



                        do
                        {
                            // bBindingErr is true on success; the loop stops at the first success
                            // or after five tries.
                            bBindingErr = AggiornaIndirizziServizi(MyBind, chkSSL.Checked ? "1" : "0", txtIP.Text, nudPorta.Value.ToString(), txtNomeUtente.Text, txtNomePassword.Text);
                            System.Threading.Thread.Sleep(1000);
                            btemp99++;
                        } while (!bBindingErr && btemp99 < 5);

                        if (bBindingErr)
                        {
                            // The media address was already rewritten to the typed host and port
                            // by AggiornaIndirizziServizi.
                            MyEndPointAddress = new EndpointAddress(media_service_url);

                            onvif10_media.MediaClient media = new onvif10_media.MediaClient(MyBind, MyEndPointAddress);

                            PasswordDigestBehavior endpointBehaviorPwDigest = new PasswordDigestBehavior(txtNomeUtente.Text, txtNomePassword.Text, Opzioni);
                            media.Endpoint.Behaviors.Add(endpointBehaviorPwDigest);

                            this.cmbProfili.Items.Clear();

                            IgnoreBadCertificates();
                            GetProfilesRequest request = new GetProfilesRequest();
                            GetProfilesResponse response = media.GetProfiles(request);



                            //Leggo i profili

                            this._RamGlobale.TelecamereOnvif[index].sProfiliLetti = "";
                            for (int i = 0; i < response.Profiles.Length; i++)
                            {
                                if (response.Profiles[i].videoEncoderConfiguration == null)
                                {
                                    sNome = response.Profiles[i].name;

                                }
                                else
                                {
                                    // The display name adds the encoder's encoding and resolution
                                    // in brackets when the profile has a video encoder.
                                    sNome = response.Profiles[i].name + " (" + response.Profiles[i].videoEncoderConfiguration.encoding.ToString() + "-" + response.Profiles[i].videoEncoderConfiguration.resolution.ToString() + ")";
                                }
                                this.cmbProfili.Items.Add(response.Profiles[i].token, sNome);
                                // Each profile is appended as token, separator 1, name, separator
                                // 2, the format CaricaComboProfili parses.
                                this._RamGlobale.TelecamereOnvif[index].sProfiliLetti = this._RamGlobale.TelecamereOnvif[index].sProfiliLetti + response.Profiles[i].token + Centrale6.ucConfOnvif.Separatore1 + sNome + Centrale6.ucConfOnvif.Separatore2;
                            }
                            if (this.cmbProfili.Items.Count > 0)
                            {
                                // The first profile is selected, replacing the stored profile
                                // choice in the editor.
                                this.cmbProfili.SelectedIndex = 0;
                            }
                            //Leggo PTZ
                            try
                            {
                                if (this.lstTelecamere.SelectedItems.Count == 1)
                                {

                                    if (ptz_service_url != "")
                                    {
                                        MyEndPointAddress_PTZ = new EndpointAddress(ptz_service_url);
                                    }
                                    if (MyEndPointAddress_PTZ != null)
                                    {
                                        My_PTZ_Client = new PTZClient(MyBind, MyEndPointAddress_PTZ);
                                        My_PTZ_Client.Endpoint.Behaviors.Add(endpointBehaviorPwDigest);
                                        // The PTZ client is built, but VerificaPTZ only checks
                                        // that an address was resolved, so any reported PTZ
                                        // service counts as PTZ.
                                        sPTZ = VerificaPTZ();
                                        if (sPTZ == "1")
                                        {
                                            chkPTZ.Checked = true;
                                            txtPTZ.Text = sPTZ;
                                            this.lstTelecamere.SelectedItems[0].ImageIndex = 1;
                                        }
                                        else
                                        {
                                            chkPTZ.Checked = false;
                                            txtPTZ.Text = sPTZ;
                                            this.lstTelecamere.SelectedItems[0].ImageIndex = 0;
                                            // Without PTZ the working preset list is emptied.
                                            ListaPreset = new string[0];
                                        }
                                    }
                                    else
                                    {
                                        chkPTZ.Checked = false;
                                        txtPTZ.Text = "0";
                                        this.lstTelecamere.SelectedItems[0].ImageIndex = 0;
                                        ListaPreset = new string[0];

                                    }
                                    endpointBehaviorPwDigest = null;
                                    request = null;
                                    response = null;
                                }
                            }
                            catch
                            {
                                // A failure while setting up PTZ also turns PTZ off for this
                                // camera.
                                chkPTZ.Checked = false;
                                txtPTZ.Text = "0";
                                this.lstTelecamere.SelectedItems[0].ImageIndex = 0;
                                ListaPreset = new string[0];
                            }


                        }
                        else
                        {
                            MessageBox.Show(StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 140, true));
                        }

                        MyEndPointAddress = null;
                        MyBind = null;
                        GC.Collect();
                    }
                    else
                    {
                        // Message 139 is shown whenever user name or password is empty, as in the
                        // other ONVIF actions.
                        MessageBox.Show(StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 139, true));
                    }
                }
                else
                {
                    MessageBox.Show(StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 140, true));
                }
                this.Cursor = Cursors.Default;

            }
            catch
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 140, true));
            }
        }

        /// <summary>
        /// Asks the media service for the snapshot URI of the selected profile token and puts it in
        /// txtSnapshotURI. It needs both credentials and a profile; a combo without a value throws
        /// on ToString and ends in message 142.
        /// </summary>
        private void btnLeggiUri_Click(object sender, EventArgs e)
        {
            bool bBindingErr = false;
            byte btemp99 = 0;



            try
            {

                if ((txtNomeUtente.Text != "") && (txtNomePassword.Text != ""))
                {
                    if (cmbProfili.Value.ToString() != "")
                    {
                        this.Cursor = Cursors.WaitCursor;
                        EndpointAddress MyEndPointAddress = null;

                        System.Net.ServicePointManager.Expect100Continue = false;
                        CustomBinding MyBind = null;

                        if (chkSSL.Checked)
                        {
                            InizializzaBindHTTPS(ref MyBind);
                        }
                        else
                        {
                            InizializzaBindHTTP(ref MyBind);
                        }
                        do
                        {
                            bBindingErr = AggiornaIndirizziServizi(MyBind, chkSSL.Checked ? "1" : "0", txtIP.Text, nudPorta.Value.ToString(), txtNomeUtente.Text, txtNomePassword.Text);
                            System.Threading.Thread.Sleep(1000);
                            btemp99++;
                        } while (!bBindingErr && btemp99 < 5);

                        // If all five tries fail, nothing is read and the field keeps its old
                        // text.
                        if (bBindingErr)
                        {
                            MyEndPointAddress = new EndpointAddress(media_service_url);

                            IgnoreBadCertificates();
                            onvif10_media.MediaClient media = new onvif10_media.MediaClient(MyBind, MyEndPointAddress);

                            PasswordDigestBehavior endpointBehaviorPwDigest = new PasswordDigestBehavior(txtNomeUtente.Text, txtNomePassword.Text, Opzioni);
                            media.Endpoint.Behaviors.Add(endpointBehaviorPwDigest);



                            //Leggo snapshot Uri
                            GetSnapshotUriRequest requestSU = new GetSnapshotUriRequest(cmbProfili.Value.ToString());
                            GetSnapshotUriResponse responseSU = media.GetSnapshotUri(requestSU);
                            txtSnapshotURI.Text = responseSU.MediaUri.uri;

                            endpointBehaviorPwDigest = null;
                            requestSU = null;
                            responseSU = null;

                        }

                        MyEndPointAddress = null;
                        MyBind = null;
                        GC.Collect();

                        this.Cursor = Cursors.Default;
                    }
                    else
                    {
                        MessageBox.Show(StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 141, true));
                    }
                }
                else
                {
                    MessageBox.Show(StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 139, true));
                }
            }
            catch
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 142, true));
            }
        }

        /// <summary>
        /// Appends a blank ONVIF camera after saving the editor. The array grows by being copied
        /// into a temporary and back into one a slot larger; the new entry gets id equal to its
        /// index, port 80 and freq, pre and post of 1. Adding stops at 5 entries.
        /// </summary>
        private void tsNewCamera_Click(object sender, EventArgs e)
        {
            try
            {
                int count = 0;
                general.t_telecamere_onvif[] Telecamere_Onvif_Mod5_Temp = null;
                if (this._RamGlobale.TelecamereOnvif != null)
                {
                    count = this._RamGlobale.TelecamereOnvif.Length;
                }
                // The limit counts all entries, ONVIF cameras and video sensors together.
                if (count < 5)
                {
                    if (iPredSel != -1)
                    {
                        if (iPredSel < this._RamGlobale.TelecamereOnvif.Length)
                        {
                            // The editor is saved before the array is replaced, so pending edits
                            // are carried into the copy.
                            FormToStructCamera(iPredSel);
                        }
                    }

                    Telecamere_Onvif_Mod5_Temp = new general.t_telecamere_onvif[count];
                    
                    CopiaStrutturaTelecamere(this._RamGlobale.TelecamereOnvif, Telecamere_Onvif_Mod5_Temp);
                    this._RamGlobale.TelecamereOnvif = null;
                    this._RamGlobale.TelecamereOnvif = new general.t_telecamere_onvif[count + 1];

                    CopiaStrutturaTelecamere(Telecamere_Onvif_Mod5_Temp, this._RamGlobale.TelecamereOnvif);
                    
                    this._RamGlobale.TelecamereOnvif[count].id = count;
                    this._RamGlobale.TelecamereOnvif[count].descrizione = "";
                    this._RamGlobale.TelecamereOnvif[count].freq = 1;
                    this._RamGlobale.TelecamereOnvif[count].pre = 1;
                    this._RamGlobale.TelecamereOnvif[count].post = 1;
                    this._RamGlobale.TelecamereOnvif[count].ip = "0:0:0:0";
                    this._RamGlobale.TelecamereOnvif[count].porta = 80;
                    this._RamGlobale.TelecamereOnvif[count].username = "";
                    this._RamGlobale.TelecamereOnvif[count].password = "";
                    this._RamGlobale.TelecamereOnvif[count].profile_token = "";
                    this._RamGlobale.TelecamereOnvif[count].profile_name = "";
                    this._RamGlobale.TelecamereOnvif[count].snapshot_uri = "";
                    this._RamGlobale.TelecamereOnvif[count].stream_uri = "";
                    this._RamGlobale.TelecamereOnvif[count].isSSL = false;
                    this._RamGlobale.TelecamereOnvif[count].ptz = "";
                    this._RamGlobale.TelecamereOnvif[count].sProfiliLetti = "";
                    this._RamGlobale.TelecamereOnvif[count].Tipo = 0;

                    this.StructToForm();

                    // Set before selecting, so the selection change sees the new index as already
                    // loaded and does not save the form into it.
                    iPredSel = count;

                    this.StructToFormCamera(count.ToString());

                    // Selecting the item raises lstTelecamere_SelectedIndexChanged, which loads
                    // the same entry again.
                    this.lstTelecamere.Items[count].Focused = true;
                    this.lstTelecamere.Items[count].Selected = true;
                }
                else
                {
                    MessageBox.Show(StringheFunct.CercaStringa(9887, this._DatiGlobali.StringheGlobali, 0, true));
                }
            }
            catch
            {                
            }
        }

         /// <summary>
         /// Retargets the e-mail events in both lists, EMailA and EMailR, that point at camera
         /// IDCameraPrima: -1 unlinks them and clears their presets and store, any other value
         /// renames the reference.
         /// </summary>
         private void ModificaTelecameraEventi(int IDCameraPrima, int IDCameraDopo)
         {
             for (int i = 0; i < _RamGlobale.SmartLan.EMailA.Length; i++)
             {
                 // Events hold the camera id as text, so the comparison is made on strings.
                 if (_RamGlobale.SmartLan.EMailA[i].IDWebCam == IDCameraPrima.ToString())
                 {
                     if (IDCameraDopo == -1)
                     {
                         _RamGlobale.SmartLan.EMailA[i].IDWebCam = "";
                         _RamGlobale.SmartLan.EMailA[i].Preset1 = "";
                         _RamGlobale.SmartLan.EMailA[i].Preset2 = "";
                         _RamGlobale.SmartLan.EMailA[i].Store = "";
                     }
                     else
                     {
                         _RamGlobale.SmartLan.EMailA[i].IDWebCam = IDCameraDopo.ToString();
                     }
                 }
             }

             for (int i = 0; i < _RamGlobale.SmartLan.EMailR.Length; i++)
             {
                 if (_RamGlobale.SmartLan.EMailR[i].IDWebCam == IDCameraPrima.ToString())
                 {
                     if (IDCameraDopo == -1)
                     {
                         _RamGlobale.SmartLan.EMailR[i].IDWebCam = "";
                         _RamGlobale.SmartLan.EMailR[i].Preset1 = "";
                         _RamGlobale.SmartLan.EMailR[i].Preset2 = "";
                         _RamGlobale.SmartLan.EMailR[i].Store = "";
                     }
                     else
                     {
                         _RamGlobale.SmartLan.EMailR[i].IDWebCam = IDCameraDopo.ToString();
                     }
                 }
             }
         }
        /// <summary>
        /// Deletes the selected camera and renumbers the rest with no gaps, carrying the new ids
        /// into the e-mail events. Example: ids 0, 1, 2 with 1 deleted: events on 1 are unlinked, 0
        /// stays 0, and 2 becomes 1, with its events moved from "2" to "1".
        /// </summary>
        private void tsDelCamera_Click(object sender, EventArgs e)
        {
            try
            {
                general.t_telecamere_onvif[] Telecamere_Onvif_Mod5_Temp_old = null;

                int idxwebcamold = 0;
                int idxwebcam = 0;

                if (this._RamGlobale.TelecamereOnvif != null)
                {
                    idxwebcamold = this._RamGlobale.TelecamereOnvif.Length;
                    Telecamere_Onvif_Mod5_Temp_old = new general.t_telecamere_onvif[idxwebcamold];

                    if (this.lstTelecamere.SelectedItems.Count > 0)
                    {
                        // The editor is cleared first, so nothing of the deleted camera stays on
                        // screen.
                        this.PulisciInfoTelecamera();

                        CopiaStrutturaTelecamere(this._RamGlobale.TelecamereOnvif, Telecamere_Onvif_Mod5_Temp_old);


                        
                        //Elimino Telecamera anche dagli eventi
                        ModificaTelecameraEventi(Telecamere_Onvif_Mod5_Temp_old[Convert.ToInt32(this.lstTelecamere.SelectedItems[0].Name)].id,-1);
                        
                        // id -1 marks the entry, so CopiaStrutturaTelecamere leaves it out.
                        Telecamere_Onvif_Mod5_Temp_old[Convert.ToInt32(this.lstTelecamere.SelectedItems[0].Name)].id = -1;

                        idxwebcam = 0;
                        // Renumbering runs in ascending order and the deleted id's events were
                        // unlinked first; with ids matching array positions each new id is below
                        // the old one, so a renamed event never meets a camera still to be
                        // processed.
                        for (int i = 0; i < Telecamere_Onvif_Mod5_Temp_old.Length; i++)
                        {
                            if (Telecamere_Onvif_Mod5_Temp_old[i].id != -1)
                            {
                                //controllo eventi aggiornamento di id
                                ModificaTelecameraEventi(Telecamere_Onvif_Mod5_Temp_old[i].id, idxwebcam);
                                
                                Telecamere_Onvif_Mod5_Temp_old[i].id = idxwebcam;
                                idxwebcam =idxwebcam + 1;
                            }
                        }

                        // The new array is one slot shorter, and the copy skips the marked entry.
                        this._RamGlobale.TelecamereOnvif = null;
                        this._RamGlobale.TelecamereOnvif = new general.t_telecamere_onvif[idxwebcamold - 1];

                        CopiaStrutturaTelecamere(Telecamere_Onvif_Mod5_Temp_old, this._RamGlobale.TelecamereOnvif);
                        
                        // Reset so that the selection below does not save the cleared editor into
                        // a shifted index.
                        this.iPredSel = -1;
                        this.StructToForm();
                        //Posiziono il focus sul primo elemento
                        if (this.lstTelecamere.Items.Count > 0)
                        {
                            lstTelecamere.Items[0].Selected = true;
                        }

                        // Redraws the e-mail events of Living_SmartLAN for the current event type,
                        // so they show the renumbered camera references.
                        this._LivingSmartLan.StructToFormEMAIL(Convert.ToInt32(this._LivingSmartLan.cmbTipoEventi.Value));

                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the camera test window once any service address has been resolved for this camera;
        /// the profile number passed is the combo index plus one.
        /// </summary>
        private void pbSnapshot_Click(object sender, EventArgs e)
        {
            try
            {
                if (media_service_url != "" | device_service_url != "" | ptz_service_url != "")
                {
                    frmTestCamera myTest = new frmTestCamera(txtIP.Text,
                        Convert.ToInt32(nudPorta.Value),
                        chkSSL.Checked,
                        txtNomeUtente.Text,
                        txtNomePassword.Text,
                        cmbProfili.SelectedIndex + 1,
                        txtDescrizione.Text,
                        cmbProfili.Value.ToString(),
                        this.txtStreamURI.Text,
                        this.txtPTZ.Text,
                        this.cmbProfili.Text,
                        this.ListaPreset,
                        this.device_service_url,
                        this.media_service_url,
                        this.ptz_service_url);
                    myTest.ShowDialog(this);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Saves the focused camera and writes the camera configuration to the unit through
        /// Comm.ScriviXmlCamera; on failure it hides the progress bar, shows message 106 of table
        /// 9421 and closes the connection.
        /// </summary>
        private void tsInvia_Click(object sender, EventArgs e)
        {
            bool bOk;
            Comm objcomm;


            this.toolStrip2.Focus();
            this.Cursor = Cursors.WaitCursor;

            bOk = true;
            //Apro connessione
            objcomm = new Comm(this._RamGlobale, this._DatiGlobali, ref this._Cliente, (byte)0x0, false, general.TrovaFrmMain(this._myMainForm));
            try
            {
                // The editor is saved first, so pending edits are part of what is sent.
                if (this.lstTelecamere.SelectedItems.Count > 0)
                {
                    this.FormToStructCamera(Convert.ToInt32(this.lstTelecamere.FocusedItem.Name));
                }


                if (objcomm.ScriviXmlCamera(ref this._RamGlobale, this._DatiGlobali, ref this.toolStripProgressBar1, bOk) == false)
                {
                    this.toolStripProgressBar1.Visible = false;
                    MessageBox.Show(StringheFunct.CercaStringa(9421, this._DatiGlobali.StringheGlobali, 106, true));
                    this.Cursor = Cursors.Default;
                    objcomm.ChiudiConnessione();
                    return;
                }

                this.Cursor = Cursors.Default;
            }
            catch (Exception eccezione)
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void tsRicevi_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Any toggle resets the port to the scheme's default, 443 for https and 80 for http,
        /// replacing a custom port.
        /// </summary>
        private void chkSSL_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSSL.Checked)
                this.nudPorta.Value = 443;
            else
                this.nudPorta.Value = 80;
        }

        private void cmbProfili_ValueChanged(object sender, EventArgs e)
        {
        }

        private void txtDescrizione_TextChanged(object sender, EventArgs e)
        {
            this.AggiornaDescrizioneTelecamera();
        }

        private void txtIP_TextChanged(object sender, EventArgs e)
        {
            this.AggiornaDescrizioneTelecamera();
        }

        private void txtDescrizione2_TextChanged(object sender, EventArgs e)
        {
            this.AggiornaDescrizioneTelecamera();
        }

        /// <summary>
        /// Rebuilds Uri with the same scheme, path and query but with the given host and port; e.g.
        /// a service reported on port 80 under /onvif/media is rewritten to the typed host on port
        /// 8080, still under /onvif/media. Input that fails to parse, including the empty string,
        /// is returned unchanged.
        /// </summary>
        private string ModificaIndirizzoIP(string Uri, string IndirizzoIP, string Porta)
        {
            string stemp="";
            try
            {
                Uri AddressUri = new Uri(Uri);
                stemp =  AddressUri.Scheme + "://" + IndirizzoIP + ":" + Porta + AddressUri.PathAndQuery;
            }
            catch
            {
                stemp = Uri;
            }
            return stemp;
        }
        /// <summary>
        /// Needs a profile plus both snapshot and stream URIs; the wait cursor stays until
        /// DownloadProgressCompleted resets it.
        /// </summary>
        private void btnRefreshImmagine_Click(object sender, EventArgs e)
        {

            try
            {
                if (cmbProfili.Value != (object)"" & txtSnapshotURI.Text != "" & txtStreamURI.Text != "")
                {
                    this.Cursor = Cursors.WaitCursor;

                    CaricaImmagineSnapshot(txtSnapshotURI.Text, txtNomeUtente.Text, txtNomePassword.Text);
                }
                else
                {
                    this.Cursor = Cursors.Default ;
                    MessageBox.Show(StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 168, true));
                }
            }
            catch
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 168, true));
            }

        }

        /// <summary>
        /// Opens the profile dialog on the selected entry, which works on _RamGlobale; after OK the
        /// combo is rebuilt from that entry's sProfiliLetti.
        /// </summary>
        private void btnAddProfili_Click(object sender, EventArgs e)
        {
            int count = Convert.ToInt32(lstTelecamere.SelectedItems[0].Name);
           
            frmProfiliOnvif myForm = new frmProfiliOnvif(ref this._RamGlobale, ref this._DatiGlobali, ref this._Cliente, count);
            if (myForm.ShowDialog() == DialogResult.OK)
            {
                //Aggiorno lista profili
                CaricaComboProfili(count.ToString());
            }
        }

        /// <summary>
        /// The preset controls follow the PTZ box, and txtPTZ mirrors it as "1" or "0", the value
        /// saved as the entry's ptz.
        /// </summary>
        private void chkPTZ_CheckedChanged(object sender, EventArgs e)
        {
              this.lblPreset.Enabled = chkPTZ.Checked;
              if (!this.chkPTZ.Checked)
              {
                  this.lbPreset.Items.Clear();
              }
              this.lbPreset.Enabled = chkPTZ.Checked;
              this.btnLeggiPreset.Enabled = chkPTZ.Checked;
              this.btnAddPreset.Enabled = chkPTZ.Checked;


            this.txtPTZ.Text=this.chkPTZ.Checked ? "1" : "0";
        }

        /// <summary>
        /// Reads the presets of the selected profile from the PTZ service into ListaPreset and
        /// shows them. It runs only with a selection, both credentials, a profile and chkPTZ
        /// ticked; a camera without a PTZ address gets PTZ turned off and an empty list.
        /// </summary>
        private void btnLeggiPreset_Click(object sender, EventArgs e)
        {
            try
            {
                bool bBindingErr = false;
                byte btemp99 = 0;
                string sPTZ = "";

                PTZClient My_PTZ_Client = null;


                EndpointAddress MyEndPointAddress_PTZ = null;
                this.Cursor = Cursors.WaitCursor;

                if (this.lstTelecamere.SelectedItems.Count > 0)
                {
                    int index = Convert.ToInt32(this.lstTelecamere.SelectedItems[0].Name);


                    if ((txtNomeUtente.Text != "") && (txtNomePassword.Text != ""))
                    {
                        if (cmbProfili.Value.ToString() != "")
                        {

                            //Leggo PTZ
                            System.Net.ServicePointManager.Expect100Continue = false;
                            CustomBinding MyBind = null;

                            if (chkSSL.Checked)
                            {
                                InizializzaBindHTTPS(ref MyBind);
                            }
                            else
                            {
                                InizializzaBindHTTP(ref MyBind);
                            }



                            do
                            {
                                bBindingErr = AggiornaIndirizziServizi(MyBind, chkSSL.Checked ? "1" : "0", txtIP.Text, nudPorta.Value.ToString(), txtNomeUtente.Text, txtNomePassword.Text);
                                System.Threading.Thread.Sleep(1000);
                                btemp99++;
                            } while (!bBindingErr && btemp99 < 5);


                            if (bBindingErr)
                            {
                                if (ptz_service_url != "")
                                {
                                    MyEndPointAddress_PTZ = new EndpointAddress(ptz_service_url);
                                }
                                PasswordDigestBehavior endpointBehaviorPwDigest = new PasswordDigestBehavior(txtNomeUtente.Text, txtNomePassword.Text, Opzioni);

                                if (chkPTZ.Checked)
                                {
                                    if (MyEndPointAddress_PTZ != null)
                                    {
                                        My_PTZ_Client = new PTZClient(MyBind, MyEndPointAddress_PTZ);
                                        My_PTZ_Client.Endpoint.Behaviors.Add(endpointBehaviorPwDigest);
                                        sPTZ = VerificaPTZ();
                                        // Setting Checked from the check result runs
                                        // chkPTZ_CheckedChanged, which updates the preset controls
                                        // to match.
                                        chkPTZ.Checked = sPTZ == "1" ? true : false;
                                        txtPTZ.Text = sPTZ;
                                        if (sPTZ == "1")
                                        {
                                            try
                                            {
                                                GetPresetsRequest request = new GetPresetsRequest(this.cmbProfili.Value.ToString());
                                                GetPresetsResponse response = My_PTZ_Client.GetPresets(request);
                                                // The working list is replaced outright with the
                                                // camera's presets, in the order the service returns
                                                // them.
                                                ListaPreset= new string[response.Preset.Length];
                                                for (int i = 0; i < response.Preset.Length; i++)
                                                {
                                                    // A preset without a name is labelled _Token plus
                                                    // its token; e.g. token 3 becomes 3###_Token 3 and
                                                    // shows as _Token 3.
                                                    if (response.Preset[i].name == null | response.Preset[i].name == "")
                                                    {
                                                        response.Preset[i].name = "_Token " + response.Preset[i].token;
                                                    }
                                                    ListaPreset[i] = response.Preset[i].token + "###" + response.Preset[i].name;
                                                }
                                            }
                                            catch
                                            {
                                                // A failed preset request leaves an empty list
                                                // instead of the old one.
                                                this.ListaPreset = new string[0];
                                            }
                                        }
                                        else
                                        {
                                            this.lstTelecamere.SelectedItems[0].ImageIndex = 0;
                                            ListaPreset = new string[0];
                                        }
                                    }
                                    else
                                    {
                                        chkPTZ.Checked = false;
                                        txtPTZ.Text = "0";
                                        this.lstTelecamere.SelectedItems[0].ImageIndex = 0;
                                        ListaPreset = new string[0];
                                    }
                                    endpointBehaviorPwDigest = null;
                                }
                            }
                            else
                            {
                                MessageBox.Show(StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 140, true));
                            }

                            MyBind = null;
                            GC.Collect();
                        }
                        else
                        {
                            MessageBox.Show(StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 141, true));
                        }
                    }
                    else
                    {
                        MessageBox.Show(StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 139, true));
                    }
                }
                else
                {
                    MessageBox.Show(StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 140, true));
                }
                // Runs on every path, so the list box always matches ListaPreset afterwards.
                CaricaListaPreset();
                this.Cursor = Cursors.Default;

            }
            catch
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 140, true));
            }
        }

        /// <summary>
        /// The dialog gets the working list; after OK it is replaced by a clone of the dialog's
        /// result and shown, and it is stored in the entry only at the next save.
        /// </summary>
        private void btnAddPreset_Click(object sender, EventArgs e)
        {
                frmPresetOnvif myForm = new frmPresetOnvif(ref this._RamGlobale, ref this._DatiGlobali, ref this._Cliente,ListaPreset);
                if (myForm.ShowDialog() == DialogResult.OK)
                {
                    ListaPreset = null;
                    ListaPreset = (string[])myForm._ListaPreset.Clone();
                    CaricaListaPreset();
                }
        }

        /// <summary>
        /// Only the first character of Opzioni is toggled and the rest is kept: "1" becomes "0"
        /// when unticked, "10" becomes "00"; an empty string is reset to "1".
        /// </summary>
        private void chkSecurity_CheckedChanged(object sender, EventArgs e)
        {
            if (this.Opzioni.Length > 0)
            {
                this.Opzioni = (this.chkSecurity.Checked ? "1" : "0") + this.Opzioni.Substring(1);

            }
            else
            {
                this.Opzioni = "1"; ;
            }
        }

        /// <summary>
        /// Same steps as btnLeggiUri_Click, but asks GetStreamUri for an RTSP stream of the
        /// selected profile and fills txtStreamURI.
        /// </summary>
        private void btnLeggiStreamUri_Click(object sender, EventArgs e)
        {
            bool bBindingErr = false;
            byte btemp99 = 0;



            try
            {

                if ((txtNomeUtente.Text != "") && (txtNomePassword.Text != ""))
                {
                    if (cmbProfili.Value.ToString() != "")
                    {
                        this.Cursor = Cursors.WaitCursor;
                        EndpointAddress MyEndPointAddress = null;

                        System.Net.ServicePointManager.Expect100Continue = false;
                        CustomBinding MyBind = null;

                        if (chkSSL.Checked)
                        {
                            InizializzaBindHTTPS(ref MyBind);
                        }
                        else
                        {
                            InizializzaBindHTTP(ref MyBind);
                        }
                        do
                        {
                            bBindingErr = AggiornaIndirizziServizi(MyBind, chkSSL.Checked ? "1" : "0", txtIP.Text, nudPorta.Value.ToString(), txtNomeUtente.Text, txtNomePassword.Text);
                            System.Threading.Thread.Sleep(1000);
                            btemp99++;
                        } while (!bBindingErr && btemp99 < 5);

                        if (bBindingErr)
                        {
                            MyEndPointAddress = new EndpointAddress(media_service_url);

                            IgnoreBadCertificates();
                            onvif10_media.MediaClient media = new onvif10_media.MediaClient(MyBind, MyEndPointAddress);

                            PasswordDigestBehavior endpointBehaviorPwDigest = new PasswordDigestBehavior(txtNomeUtente.Text, txtNomePassword.Text, Opzioni);
                            media.Endpoint.Behaviors.Add(endpointBehaviorPwDigest);


                            //Leggo Stream Uri
                            StreamSetup ssetup = new StreamSetup();
                            // RTSP is the only transport requested, so the returned URI is an RTSP
                            // address.
                            ssetup.transport = new Transport();
                            ssetup.transport.protocol = TransportProtocol.RTSP;

                            GetStreamUriRequest trequest = new GetStreamUriRequest(ssetup, cmbProfili.Value.ToString());
                            GetStreamUriResponse tresponse = media.GetStreamUri(trequest);
                            txtStreamURI.Text = tresponse.MediaUri.uri;

                            endpointBehaviorPwDigest = null;
                            trequest = null;
                            tresponse = null;

                        }

                        MyEndPointAddress = null;
                        MyBind = null;
                        GC.Collect();

                        this.Cursor = Cursors.Default;
                    }
                    else
                    {
                        MessageBox.Show(StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 141, true));
                    }
                }
                else
                {
                    MessageBox.Show(StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 139, true));
                }
            }
            catch
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(StringheFunct.CercaStringa(9867, this._DatiGlobali.StringheGlobali, 142, true));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The group names lvOnvif and lvSensoriVideo set here are the keys that StructToForm,
        /// ImpostaLingua and AggiornaDescrizioneTelecamera look up, and the order of imageList1 (0
        /// ONVIF, 1 ONVIF PTZ, 2 video sensor) gives the icon indexes StructToForm assigns.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("_Onvif", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("_Sensori video", System.Windows.Forms.HorizontalAlignment.Left);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucConfOnvif));
            this.lstTelecamere = new System.Windows.Forms.ListView();
            this.Centrale = new System.Windows.Forms.ColumnHeader();
            this.Firmware = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tsRicevi = new System.Windows.Forms.ToolStripButton();
            this.tsInvia = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBrowse = new System.Windows.Forms.ToolStripButton();
            this.tsLoadVideo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsNewCamera = new System.Windows.Forms.ToolStripButton();
            this.tsDelCamera = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.grbTelecamera = new System.Windows.Forms.GroupBox();
            this.btnLeggiStreamUri = new System.Windows.Forms.Button();
            this.lbPreset = new System.Windows.Forms.ListBox();
            this.lblPreset = new System.Windows.Forms.Label();
            this.btnAddPreset = new System.Windows.Forms.Button();
            this.btnLeggiPreset = new System.Windows.Forms.Button();
            this.chkPTZ = new System.Windows.Forms.CheckBox();
            this.btnAddProfili = new System.Windows.Forms.Button();
            this.btnRefreshImmagine = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDescrizione = new System.Windows.Forms.TextBox();
            this.txtPTZ = new System.Windows.Forms.TextBox();
            this.txtID = new System.Windows.Forms.TextBox();
            this.nudPost = new System.Windows.Forms.NumericUpDown();
            this.lblPost = new System.Windows.Forms.Label();
            this.nudPre = new System.Windows.Forms.NumericUpDown();
            this.lblPre = new System.Windows.Forms.Label();
            this.nudFreq = new System.Windows.Forms.NumericUpDown();
            this.lblFreq = new System.Windows.Forms.Label();
            this.lblDescrizione = new System.Windows.Forms.Label();
            this.pbSnapshot = new System.Windows.Forms.PictureBox();
            this.btnLeggiUri = new System.Windows.Forms.Button();
            this.chkSSL = new System.Windows.Forms.CheckBox();
            this.btnLeggiProfili = new System.Windows.Forms.Button();
            this.cmbProfili = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudPorta = new System.Windows.Forms.NumericUpDown();
            this.txtStreamURI = new System.Windows.Forms.TextBox();
            this.txtSnapshotURI = new System.Windows.Forms.TextBox();
            this.txtNomePassword = new System.Windows.Forms.TextBox();
            this.txtNomeUtente = new System.Windows.Forms.TextBox();
            this.txtIP = new System.Windows.Forms.TextBox();
            this.lblStreamURI = new System.Windows.Forms.Label();
            this.lblSnapshotURI = new System.Windows.Forms.Label();
            this.lblProfilo = new System.Windows.Forms.Label();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblUsername = new System.Windows.Forms.Label();
            this.lblPorta = new System.Windows.Forms.Label();
            this.lblIndirizzoIP = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkSecurity = new System.Windows.Forms.CheckBox();
            this.grbSensoreVideo = new System.Windows.Forms.GroupBox();
            this.chkBiancoNero = new System.Windows.Forms.CheckBox();
            this.cmbCompressione = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbRisoluzione = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblCompressione = new System.Windows.Forms.Label();
            this.lblRisoluzione = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDescrizione2 = new System.Windows.Forms.TextBox();
            this.txtID2 = new System.Windows.Forms.TextBox();
            this.lblDescrizione2 = new System.Windows.Forms.Label();
            this.pbSnapshot2 = new System.Windows.Forms.PictureBox();
            this.txtIP2 = new System.Windows.Forms.TextBox();
            this.imageList2 = new System.Windows.Forms.ImageList();
            this.toolStrip2.SuspendLayout();
            this.grbTelecamera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFreq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSnapshot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProfili)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPorta)).BeginInit();
            this.panel1.SuspendLayout();
            this.grbSensoreVideo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompressione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRisoluzione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSnapshot2)).BeginInit();
            this.SuspendLayout();
            // 
            // lstTelecamere
            // 
            this.lstTelecamere.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Centrale,
            this.Firmware});
            listViewGroup1.Header = "_Onvif";
            listViewGroup1.Name = "lvOnvif";
            listViewGroup2.Header = "_Sensori video";
            listViewGroup2.Name = "lvSensoriVideo";
            this.lstTelecamere.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2});
            this.lstTelecamere.HideSelection = false;
            this.lstTelecamere.LargeImageList = this.imageList1;
            this.lstTelecamere.Location = new System.Drawing.Point(3, 37);
            this.lstTelecamere.Name = "lstTelecamere";
            this.lstTelecamere.Size = new System.Drawing.Size(424, 625);
            this.lstTelecamere.TabIndex = 0;
            this.lstTelecamere.UseCompatibleStateImageBehavior = false;
            this.lstTelecamere.SelectedIndexChanged += new System.EventHandler(this.lstTelecamere_SelectedIndexChanged);
            // 
            // Centrale
            // 
            this.Centrale.Text = "_Centrale";
            this.Centrale.Width = 300;
            // 
            // Firmware
            // 
            this.Firmware.Text = "_Versione firmware";
            this.Firmware.Width = 150;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "ONVIF.jpg");
            this.imageList1.Images.SetKeyName(1, "ONVIF_PTZ.jpg");
            this.imageList1.Images.SetKeyName(2, "VideoSensore82x82.jpg");
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsRicevi,
            this.tsInvia,
            this.toolStripSeparator2,
            this.tsBrowse,
            this.tsLoadVideo,
            this.toolStripSeparator3,
            this.tsNewCamera,
            this.tsDelCamera,
            this.toolStripSeparator1,
            this.toolStripProgressBar1});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(847, 25);
            this.toolStrip2.TabIndex = 49;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // tsRicevi
            // 
            this.tsRicevi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsRicevi.Image = ((System.Drawing.Image)(resources.GetObject("tsRicevi.Image")));
            this.tsRicevi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsRicevi.Name = "tsRicevi";
            this.tsRicevi.Size = new System.Drawing.Size(23, 22);
            this.tsRicevi.Text = "_Ricevi";
            this.tsRicevi.Visible = false;
            this.tsRicevi.Click += new System.EventHandler(this.tsRicevi_Click);
            // 
            // tsInvia
            // 
            this.tsInvia.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsInvia.Image = ((System.Drawing.Image)(resources.GetObject("tsInvia.Image")));
            this.tsInvia.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsInvia.Name = "tsInvia";
            this.tsInvia.Size = new System.Drawing.Size(23, 22);
            this.tsInvia.Text = "_Invia";
            this.tsInvia.Visible = false;
            this.tsInvia.Click += new System.EventHandler(this.tsInvia_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator2.Visible = false;
            // 
            // tsBrowse
            // 
            this.tsBrowse.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBrowse.Image = ((System.Drawing.Image)(resources.GetObject("tsBrowse.Image")));
            this.tsBrowse.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBrowse.Name = "tsBrowse";
            this.tsBrowse.Size = new System.Drawing.Size(23, 22);
            this.tsBrowse.Tag = "Browse";
            this.tsBrowse.Text = "_Esplora la rete";
            this.tsBrowse.ToolTipText = "_Esplora la rete";
            this.tsBrowse.Visible = false;
            this.tsBrowse.Click += new System.EventHandler(this.tsBrowse_Click);
            // 
            // tsLoadVideo
            // 
            this.tsLoadVideo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsLoadVideo.Image = ((System.Drawing.Image)(resources.GetObject("tsLoadVideo.Image")));
            this.tsLoadVideo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsLoadVideo.Name = "tsLoadVideo";
            this.tsLoadVideo.Size = new System.Drawing.Size(23, 22);
            this.tsLoadVideo.Tag = "LoadVideo";
            this.tsLoadVideo.Text = "_Carica Sensori video configurati";
            this.tsLoadVideo.Visible = false;
            this.tsLoadVideo.Click += new System.EventHandler(this.tsLoadVideo_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tsNewCamera
            // 
            this.tsNewCamera.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsNewCamera.Image = ((System.Drawing.Image)(resources.GetObject("tsNewCamera.Image")));
            this.tsNewCamera.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsNewCamera.Name = "tsNewCamera";
            this.tsNewCamera.Size = new System.Drawing.Size(23, 22);
            this.tsNewCamera.Text = "_Nuova Telecamera";
            this.tsNewCamera.ToolTipText = "_Nuova Telecamera";
            this.tsNewCamera.Click += new System.EventHandler(this.tsNewCamera_Click);
            // 
            // tsDelCamera
            // 
            this.tsDelCamera.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsDelCamera.Image = ((System.Drawing.Image)(resources.GetObject("tsDelCamera.Image")));
            this.tsDelCamera.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsDelCamera.Name = "tsDelCamera";
            this.tsDelCamera.Size = new System.Drawing.Size(23, 22);
            this.tsDelCamera.Text = "_Elimina Telecamera";
            this.tsDelCamera.Click += new System.EventHandler(this.tsDelCamera_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 22);
            this.toolStripProgressBar1.Visible = false;
            // 
            // grbTelecamera
            // 
            this.grbTelecamera.Controls.Add(this.btnLeggiStreamUri);
            this.grbTelecamera.Controls.Add(this.lbPreset);
            this.grbTelecamera.Controls.Add(this.lblPreset);
            this.grbTelecamera.Controls.Add(this.btnAddPreset);
            this.grbTelecamera.Controls.Add(this.btnLeggiPreset);
            this.grbTelecamera.Controls.Add(this.chkPTZ);
            this.grbTelecamera.Controls.Add(this.btnAddProfili);
            this.grbTelecamera.Controls.Add(this.btnRefreshImmagine);
            this.grbTelecamera.Controls.Add(this.label1);
            this.grbTelecamera.Controls.Add(this.txtDescrizione);
            this.grbTelecamera.Controls.Add(this.txtPTZ);
            this.grbTelecamera.Controls.Add(this.txtID);
            this.grbTelecamera.Controls.Add(this.nudPost);
            this.grbTelecamera.Controls.Add(this.lblPost);
            this.grbTelecamera.Controls.Add(this.nudPre);
            this.grbTelecamera.Controls.Add(this.lblPre);
            this.grbTelecamera.Controls.Add(this.nudFreq);
            this.grbTelecamera.Controls.Add(this.lblFreq);
            this.grbTelecamera.Controls.Add(this.lblDescrizione);
            this.grbTelecamera.Controls.Add(this.pbSnapshot);
            this.grbTelecamera.Controls.Add(this.btnLeggiUri);
            this.grbTelecamera.Controls.Add(this.chkSSL);
            this.grbTelecamera.Controls.Add(this.btnLeggiProfili);
            this.grbTelecamera.Controls.Add(this.cmbProfili);
            this.grbTelecamera.Controls.Add(this.nudPorta);
            this.grbTelecamera.Controls.Add(this.txtStreamURI);
            this.grbTelecamera.Controls.Add(this.txtSnapshotURI);
            this.grbTelecamera.Controls.Add(this.txtNomePassword);
            this.grbTelecamera.Controls.Add(this.txtNomeUtente);
            this.grbTelecamera.Controls.Add(this.txtIP);
            this.grbTelecamera.Controls.Add(this.lblStreamURI);
            this.grbTelecamera.Controls.Add(this.lblSnapshotURI);
            this.grbTelecamera.Controls.Add(this.lblProfilo);
            this.grbTelecamera.Controls.Add(this.lblPassword);
            this.grbTelecamera.Controls.Add(this.lblUsername);
            this.grbTelecamera.Controls.Add(this.lblPorta);
            this.grbTelecamera.Controls.Add(this.lblIndirizzoIP);
            this.grbTelecamera.Location = new System.Drawing.Point(433, 39);
            this.grbTelecamera.Name = "grbTelecamera";
            this.grbTelecamera.Size = new System.Drawing.Size(411, 623);
            this.grbTelecamera.TabIndex = 1;
            this.grbTelecamera.TabStop = false;
            this.grbTelecamera.Text = "_Telecamera";
            this.grbTelecamera.Visible = false;
            // 
            // btnLeggiStreamUri
            // 
            this.btnLeggiStreamUri.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLeggiStreamUri.BackgroundImage")));
            this.btnLeggiStreamUri.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLeggiStreamUri.Location = new System.Drawing.Point(336, 330);
            this.btnLeggiStreamUri.Name = "btnLeggiStreamUri";
            this.btnLeggiStreamUri.Size = new System.Drawing.Size(36, 36);
            this.btnLeggiStreamUri.TabIndex = 16;
            this.btnLeggiStreamUri.UseVisualStyleBackColor = true;
            this.btnLeggiStreamUri.Click += new System.EventHandler(this.btnLeggiStreamUri_Click);
            // 
            // lbPreset
            // 
            this.lbPreset.FormattingEnabled = true;
            this.lbPreset.Location = new System.Drawing.Point(138, 212);
            this.lbPreset.Name = "lbPreset";
            this.lbPreset.Size = new System.Drawing.Size(192, 56);
            this.lbPreset.TabIndex = 10;
            // 
            // lblPreset
            // 
            this.lblPreset.Enabled = false;
            this.lblPreset.Location = new System.Drawing.Point(6, 212);
            this.lblPreset.Name = "lblPreset";
            this.lblPreset.Size = new System.Drawing.Size(134, 36);
            this.lblPreset.TabIndex = 78;
            this.lblPreset.Text = "_Preset disponibili per il profilo selezionato";
            // 
            // btnAddPreset
            // 
            this.btnAddPreset.Enabled = false;
            this.btnAddPreset.Image = ((System.Drawing.Image)(resources.GetObject("btnAddPreset.Image")));
            this.btnAddPreset.Location = new System.Drawing.Point(375, 212);
            this.btnAddPreset.Name = "btnAddPreset";
            this.btnAddPreset.Size = new System.Drawing.Size(36, 36);
            this.btnAddPreset.TabIndex = 12;
            this.btnAddPreset.UseVisualStyleBackColor = true;
            this.btnAddPreset.Click += new System.EventHandler(this.btnAddPreset_Click);
            // 
            // btnLeggiPreset
            // 
            this.btnLeggiPreset.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLeggiPreset.BackgroundImage")));
            this.btnLeggiPreset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLeggiPreset.Enabled = false;
            this.btnLeggiPreset.Location = new System.Drawing.Point(336, 212);
            this.btnLeggiPreset.Name = "btnLeggiPreset";
            this.btnLeggiPreset.Size = new System.Drawing.Size(36, 36);
            this.btnLeggiPreset.TabIndex = 11;
            this.btnLeggiPreset.UseVisualStyleBackColor = true;
            this.btnLeggiPreset.Click += new System.EventHandler(this.btnLeggiPreset_Click);
            // 
            // chkPTZ
            // 
            this.chkPTZ.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPTZ.Location = new System.Drawing.Point(137, 191);
            this.chkPTZ.Name = "chkPTZ";
            this.chkPTZ.Size = new System.Drawing.Size(192, 17);
            this.chkPTZ.TabIndex = 9;
            this.chkPTZ.Text = "_Pan-Tilt-Zoom";
            this.chkPTZ.UseVisualStyleBackColor = true;
            this.chkPTZ.CheckedChanged += new System.EventHandler(this.chkPTZ_CheckedChanged);
            // 
            // btnAddProfili
            // 
            this.btnAddProfili.Image = ((System.Drawing.Image)(resources.GetObject("btnAddProfili.Image")));
            this.btnAddProfili.Location = new System.Drawing.Point(375, 167);
            this.btnAddProfili.Name = "btnAddProfili";
            this.btnAddProfili.Size = new System.Drawing.Size(36, 36);
            this.btnAddProfili.TabIndex = 8;
            this.btnAddProfili.UseVisualStyleBackColor = true;
            this.btnAddProfili.Click += new System.EventHandler(this.btnAddProfili_Click);
            // 
            // btnRefreshImmagine
            // 
            this.btnRefreshImmagine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRefreshImmagine.BackgroundImage")));
            this.btnRefreshImmagine.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRefreshImmagine.Location = new System.Drawing.Point(336, 468);
            this.btnRefreshImmagine.Name = "btnRefreshImmagine";
            this.btnRefreshImmagine.Size = new System.Drawing.Size(36, 36);
            this.btnRefreshImmagine.TabIndex = 20;
            this.btnRefreshImmagine.UseVisualStyleBackColor = true;
            this.btnRefreshImmagine.Click += new System.EventHandler(this.btnRefreshImmagine_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 498);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 16);
            this.label1.TabIndex = 64;
            // 
            // txtDescrizione
            // 
            this.txtDescrizione.Location = new System.Drawing.Point(137, 16);
            this.txtDescrizione.Name = "txtDescrizione";
            this.txtDescrizione.Size = new System.Drawing.Size(192, 20);
            this.txtDescrizione.TabIndex = 0;
            this.txtDescrizione.TextChanged += new System.EventHandler(this.txtDescrizione_TextChanged);
            // 
            // txtPTZ
            // 
            this.txtPTZ.Location = new System.Drawing.Point(290, 16);
            this.txtPTZ.Name = "txtPTZ";
            this.txtPTZ.Size = new System.Drawing.Size(39, 20);
            this.txtPTZ.TabIndex = 63;
            this.txtPTZ.Visible = false;
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(137, 16);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(39, 20);
            this.txtID.TabIndex = 51;
            this.txtID.Visible = false;
            // 
            // nudPost
            // 
            this.nudPost.Location = new System.Drawing.Point(137, 440);
            this.nudPost.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudPost.Name = "nudPost";
            this.nudPost.Size = new System.Drawing.Size(192, 20);
            this.nudPost.TabIndex = 19;
            // 
            // lblPost
            // 
            this.lblPost.Location = new System.Drawing.Point(6, 442);
            this.lblPost.Name = "lblPost";
            this.lblPost.Size = new System.Drawing.Size(159, 16);
            this.lblPost.TabIndex = 62;
            this.lblPost.Text = "_Num. frame post evento";
            // 
            // nudPre
            // 
            this.nudPre.Location = new System.Drawing.Point(137, 414);
            this.nudPre.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudPre.Name = "nudPre";
            this.nudPre.Size = new System.Drawing.Size(192, 20);
            this.nudPre.TabIndex = 18;
            // 
            // lblPre
            // 
            this.lblPre.Location = new System.Drawing.Point(6, 416);
            this.lblPre.Name = "lblPre";
            this.lblPre.Size = new System.Drawing.Size(159, 16);
            this.lblPre.TabIndex = 60;
            this.lblPre.Text = "_Num. frame pre evento";
            // 
            // nudFreq
            // 
            this.nudFreq.Location = new System.Drawing.Point(137, 388);
            this.nudFreq.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudFreq.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudFreq.Name = "nudFreq";
            this.nudFreq.Size = new System.Drawing.Size(192, 20);
            this.nudFreq.TabIndex = 17;
            this.nudFreq.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblFreq
            // 
            this.lblFreq.Location = new System.Drawing.Point(6, 390);
            this.lblFreq.Name = "lblFreq";
            this.lblFreq.Size = new System.Drawing.Size(159, 16);
            this.lblFreq.TabIndex = 58;
            this.lblFreq.Text = "_Freq. campionam. (sec.)";
            // 
            // lblDescrizione
            // 
            this.lblDescrizione.Location = new System.Drawing.Point(6, 18);
            this.lblDescrizione.Name = "lblDescrizione";
            this.lblDescrizione.Size = new System.Drawing.Size(134, 16);
            this.lblDescrizione.TabIndex = 57;
            this.lblDescrizione.Text = "_Descrizione";
            // 
            // pbSnapshot
            // 
            this.pbSnapshot.BackColor = System.Drawing.Color.White;
            this.pbSnapshot.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSnapshot.Image = ((System.Drawing.Image)(resources.GetObject("pbSnapshot.Image")));
            this.pbSnapshot.Location = new System.Drawing.Point(137, 468);
            this.pbSnapshot.Name = "pbSnapshot";
            this.pbSnapshot.Size = new System.Drawing.Size(192, 153);
            this.pbSnapshot.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSnapshot.TabIndex = 56;
            this.pbSnapshot.TabStop = false;
            this.pbSnapshot.Click += new System.EventHandler(this.pbSnapshot_Click);
            // 
            // btnLeggiUri
            // 
            this.btnLeggiUri.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLeggiUri.BackgroundImage")));
            this.btnLeggiUri.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLeggiUri.Location = new System.Drawing.Point(336, 271);
            this.btnLeggiUri.Name = "btnLeggiUri";
            this.btnLeggiUri.Size = new System.Drawing.Size(36, 36);
            this.btnLeggiUri.TabIndex = 14;
            this.btnLeggiUri.UseVisualStyleBackColor = true;
            this.btnLeggiUri.Click += new System.EventHandler(this.btnLeggiUri_Click);
            // 
            // chkSSL
            // 
            this.chkSSL.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSSL.Location = new System.Drawing.Point(269, 48);
            this.chkSSL.Name = "chkSSL";
            this.chkSSL.Size = new System.Drawing.Size(60, 17);
            this.chkSSL.TabIndex = 2;
            this.chkSSL.Text = "https";
            this.chkSSL.UseVisualStyleBackColor = true;
            this.chkSSL.CheckedChanged += new System.EventHandler(this.chkSSL_CheckedChanged);
            // 
            // btnLeggiProfili
            // 
            this.btnLeggiProfili.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLeggiProfili.BackgroundImage")));
            this.btnLeggiProfili.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLeggiProfili.Location = new System.Drawing.Point(336, 167);
            this.btnLeggiProfili.Name = "btnLeggiProfili";
            this.btnLeggiProfili.Size = new System.Drawing.Size(36, 36);
            this.btnLeggiProfili.TabIndex = 7;
            this.btnLeggiProfili.UseVisualStyleBackColor = true;
            this.btnLeggiProfili.Click += new System.EventHandler(this.btnLeggiProfili_Click);
            // 
            // cmbProfili
            // 
            this.cmbProfili.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbProfili.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbProfili.Location = new System.Drawing.Point(137, 166);
            this.cmbProfili.Name = "cmbProfili";
            this.cmbProfili.Size = new System.Drawing.Size(192, 21);
            this.cmbProfili.TabIndex = 6;
            this.cmbProfili.ValueChanged += new System.EventHandler(this.cmbProfili_ValueChanged);
            // 
            // nudPorta
            // 
            this.nudPorta.Location = new System.Drawing.Point(137, 76);
            this.nudPorta.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudPorta.Name = "nudPorta";
            this.nudPorta.Size = new System.Drawing.Size(192, 20);
            this.nudPorta.TabIndex = 3;
            // 
            // txtStreamURI
            // 
            this.txtStreamURI.Location = new System.Drawing.Point(137, 330);
            this.txtStreamURI.Multiline = true;
            this.txtStreamURI.Name = "txtStreamURI";
            this.txtStreamURI.Size = new System.Drawing.Size(192, 53);
            this.txtStreamURI.TabIndex = 15;
            // 
            // txtSnapshotURI
            // 
            this.txtSnapshotURI.Location = new System.Drawing.Point(137, 272);
            this.txtSnapshotURI.Multiline = true;
            this.txtSnapshotURI.Name = "txtSnapshotURI";
            this.txtSnapshotURI.Size = new System.Drawing.Size(192, 53);
            this.txtSnapshotURI.TabIndex = 13;
            // 
            // txtNomePassword
            // 
            this.txtNomePassword.Location = new System.Drawing.Point(137, 136);
            this.txtNomePassword.MaxLength = 25;
            this.txtNomePassword.Name = "txtNomePassword";
            this.txtNomePassword.Size = new System.Drawing.Size(192, 20);
            this.txtNomePassword.TabIndex = 5;
            // 
            // txtNomeUtente
            // 
            this.txtNomeUtente.Location = new System.Drawing.Point(137, 106);
            this.txtNomeUtente.Name = "txtNomeUtente";
            this.txtNomeUtente.Size = new System.Drawing.Size(192, 20);
            this.txtNomeUtente.TabIndex = 4;
            // 
            // txtIP
            // 
            this.txtIP.Location = new System.Drawing.Point(137, 46);
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new System.Drawing.Size(126, 20);
            this.txtIP.TabIndex = 1;
            this.txtIP.TextChanged += new System.EventHandler(this.txtIP_TextChanged);
            // 
            // lblStreamURI
            // 
            this.lblStreamURI.Location = new System.Drawing.Point(6, 332);
            this.lblStreamURI.Name = "lblStreamURI";
            this.lblStreamURI.Size = new System.Drawing.Size(134, 16);
            this.lblStreamURI.TabIndex = 6;
            this.lblStreamURI.Text = "_Stream uri";
            // 
            // lblSnapshotURI
            // 
            this.lblSnapshotURI.Location = new System.Drawing.Point(6, 270);
            this.lblSnapshotURI.Name = "lblSnapshotURI";
            this.lblSnapshotURI.Size = new System.Drawing.Size(134, 16);
            this.lblSnapshotURI.TabIndex = 5;
            this.lblSnapshotURI.Text = "_Snapshot uri";
            // 
            // lblProfilo
            // 
            this.lblProfilo.Location = new System.Drawing.Point(6, 171);
            this.lblProfilo.Name = "lblProfilo";
            this.lblProfilo.Size = new System.Drawing.Size(134, 16);
            this.lblProfilo.TabIndex = 4;
            this.lblProfilo.Text = "_Profilo multimediale";
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(6, 142);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(134, 16);
            this.lblPassword.TabIndex = 3;
            this.lblPassword.Text = "_Password";
            // 
            // lblUsername
            // 
            this.lblUsername.Location = new System.Drawing.Point(6, 110);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size(134, 16);
            this.lblUsername.TabIndex = 2;
            this.lblUsername.Text = "_Nome Utente";
            // 
            // lblPorta
            // 
            this.lblPorta.Location = new System.Drawing.Point(6, 80);
            this.lblPorta.Name = "lblPorta";
            this.lblPorta.Size = new System.Drawing.Size(134, 16);
            this.lblPorta.TabIndex = 1;
            this.lblPorta.Text = "_Porta";
            // 
            // lblIndirizzoIP
            // 
            this.lblIndirizzoIP.Location = new System.Drawing.Point(6, 48);
            this.lblIndirizzoIP.Name = "lblIndirizzoIP";
            this.lblIndirizzoIP.Size = new System.Drawing.Size(134, 16);
            this.lblIndirizzoIP.TabIndex = 0;
            this.lblIndirizzoIP.Text = "_Indirizzo IP";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.chkSecurity);
            this.panel1.Controls.Add(this.grbTelecamera);
            this.panel1.Controls.Add(this.grbSensoreVideo);
            this.panel1.Controls.Add(this.toolStrip2);
            this.panel1.Controls.Add(this.lstTelecamere);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(847, 693);
            this.panel1.TabIndex = 63;
            // 
            // chkSecurity
            // 
            this.chkSecurity.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSecurity.Checked = true;
            this.chkSecurity.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSecurity.Location = new System.Drawing.Point(3, 668);
            this.chkSecurity.Name = "chkSecurity";
            this.chkSecurity.Size = new System.Drawing.Size(424, 17);
            this.chkSecurity.TabIndex = 10;
            this.chkSecurity.Text = "_Includi Security Header ai messaggi";
            this.chkSecurity.UseVisualStyleBackColor = true;
            this.chkSecurity.CheckedChanged += new System.EventHandler(this.chkSecurity_CheckedChanged);
            // 
            // grbSensoreVideo
            // 
            this.grbSensoreVideo.Controls.Add(this.chkBiancoNero);
            this.grbSensoreVideo.Controls.Add(this.cmbCompressione);
            this.grbSensoreVideo.Controls.Add(this.cmbRisoluzione);
            this.grbSensoreVideo.Controls.Add(this.lblCompressione);
            this.grbSensoreVideo.Controls.Add(this.lblRisoluzione);
            this.grbSensoreVideo.Controls.Add(this.label2);
            this.grbSensoreVideo.Controls.Add(this.txtDescrizione2);
            this.grbSensoreVideo.Controls.Add(this.txtID2);
            this.grbSensoreVideo.Controls.Add(this.lblDescrizione2);
            this.grbSensoreVideo.Controls.Add(this.pbSnapshot2);
            this.grbSensoreVideo.Controls.Add(this.txtIP2);
            this.grbSensoreVideo.Location = new System.Drawing.Point(433, 39);
            this.grbSensoreVideo.Name = "grbSensoreVideo";
            this.grbSensoreVideo.Size = new System.Drawing.Size(364, 555);
            this.grbSensoreVideo.TabIndex = 50;
            this.grbSensoreVideo.TabStop = false;
            this.grbSensoreVideo.Text = "_Sensore video";
            this.grbSensoreVideo.Visible = false;
            // 
            // chkBiancoNero
            // 
            this.chkBiancoNero.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkBiancoNero.Location = new System.Drawing.Point(6, 106);
            this.chkBiancoNero.Name = "chkBiancoNero";
            this.chkBiancoNero.Size = new System.Drawing.Size(146, 17);
            this.chkBiancoNero.TabIndex = 69;
            this.chkBiancoNero.Text = "_Bianco e nero";
            this.chkBiancoNero.UseVisualStyleBackColor = true;
            // 
            // cmbCompressione
            // 
            this.cmbCompressione.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbCompressione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCompressione.Location = new System.Drawing.Point(137, 74);
            this.cmbCompressione.Name = "cmbCompressione";
            this.cmbCompressione.Size = new System.Drawing.Size(192, 21);
            this.cmbCompressione.TabIndex = 68;
            // 
            // cmbRisoluzione
            // 
            this.cmbRisoluzione.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbRisoluzione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbRisoluzione.Location = new System.Drawing.Point(137, 46);
            this.cmbRisoluzione.Name = "cmbRisoluzione";
            this.cmbRisoluzione.Size = new System.Drawing.Size(192, 21);
            this.cmbRisoluzione.TabIndex = 67;
            // 
            // lblCompressione
            // 
            this.lblCompressione.Location = new System.Drawing.Point(6, 78);
            this.lblCompressione.Name = "lblCompressione";
            this.lblCompressione.Size = new System.Drawing.Size(134, 16);
            this.lblCompressione.TabIndex = 66;
            this.lblCompressione.Text = "_Compressione";
            // 
            // lblRisoluzione
            // 
            this.lblRisoluzione.Location = new System.Drawing.Point(6, 48);
            this.lblRisoluzione.Name = "lblRisoluzione";
            this.lblRisoluzione.Size = new System.Drawing.Size(134, 16);
            this.lblRisoluzione.TabIndex = 65;
            this.lblRisoluzione.Text = "_Risoluzione";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 418);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 16);
            this.label2.TabIndex = 64;
            // 
            // txtDescrizione2
            // 
            this.txtDescrizione2.Location = new System.Drawing.Point(137, 16);
            this.txtDescrizione2.Name = "txtDescrizione2";
            this.txtDescrizione2.Size = new System.Drawing.Size(192, 20);
            this.txtDescrizione2.TabIndex = 0;
            this.txtDescrizione2.TextChanged += new System.EventHandler(this.txtDescrizione2_TextChanged);
            // 
            // txtID2
            // 
            this.txtID2.Location = new System.Drawing.Point(137, 16);
            this.txtID2.Name = "txtID2";
            this.txtID2.Size = new System.Drawing.Size(39, 20);
            this.txtID2.TabIndex = 51;
            this.txtID2.Visible = false;
            // 
            // lblDescrizione2
            // 
            this.lblDescrizione2.Location = new System.Drawing.Point(6, 18);
            this.lblDescrizione2.Name = "lblDescrizione2";
            this.lblDescrizione2.Size = new System.Drawing.Size(134, 16);
            this.lblDescrizione2.TabIndex = 57;
            this.lblDescrizione2.Text = "_Descrizione";
            // 
            // pbSnapshot2
            // 
            this.pbSnapshot2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSnapshot2.Location = new System.Drawing.Point(137, 388);
            this.pbSnapshot2.Name = "pbSnapshot2";
            this.pbSnapshot2.Size = new System.Drawing.Size(192, 153);
            this.pbSnapshot2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSnapshot2.TabIndex = 56;
            this.pbSnapshot2.TabStop = false;
            this.pbSnapshot2.Visible = false;
            // 
            // txtIP2
            // 
            this.txtIP2.Location = new System.Drawing.Point(137, 140);
            this.txtIP2.Name = "txtIP2";
            this.txtIP2.Size = new System.Drawing.Size(192, 20);
            this.txtIP2.TabIndex = 1;
            this.txtIP2.Visible = false;
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "NoImg_Onviif.bmp");
            // 
            // ucConfOnvif
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "ucConfOnvif";
            this.Size = new System.Drawing.Size(847, 693);
            this.Load += new System.EventHandler(this.ucConfOnvif_Load);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.grbTelecamera.ResumeLayout(false);
            this.grbTelecamera.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFreq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSnapshot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProfili)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPorta)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grbSensoreVideo.ResumeLayout(false);
            this.grbSensoreVideo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompressione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRisoluzione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSnapshot2)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
