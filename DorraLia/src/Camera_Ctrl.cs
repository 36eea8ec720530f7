/*
 * Shows a network camera's live video and drives its pan, tilt and zoom through ONVIF SOAP
 * services. Refresh builds a WCF binding (HTTP or HTTPS). Connetti then asks the device service
 * for the media and PTZ service addresses, creates the three clients, reads device information and
 * the chosen profile token, and loads the PTZ velocity ranges. CaricaLinkProfilo probes PTZ
 * support, fills the preset list and reads the snapshot and RTSP stream URIs; StartVideo then
 * plays the stream in the embedded browser. Direction and zoom buttons send a continuous move on
 * mouse down and a stop on mouse up, using the profile token and velocity ranges stored while
 * connecting.
 */
#region Using

using System;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;

#endregion

namespace DorraLia
{
    public partial class Camera_Ctrl : UserControl
    {
        /// <summary>
        /// Movement state recorded in the public direction field by the move and zoom methods;
        /// Initial is the value before any move, and no shown method assigns Stop.
        /// </summary>
        public enum Directions
        {
            Initial,
            Stop,
            Up,
            Down,
            Left,
            Right,
            ZoomIn,
            ZoomOut
        }

        #region "Proprietà"

        /// <summary>
        /// Camera host used to build the first device service URL and by ConnectionOn; Refresh
        /// skips the whole connection when it is an empty string.
        /// </summary>
        private System.String gsIPAddress = "10.106.247.108";

        public string IPAddress
        {
            set
            {
                gsIPAddress = value;
            }
            get
            {
                return gsIPAddress;
            }
        }

        /// <summary>
        /// Port for the first device service URL and the UDP destination in VerificaEsistenza;
        /// later SOAP calls go to whatever addresses the camera reports in its capabilities.
        /// </summary>
        private System.Int32 giPorta = 80;

        public Int32 Porta
        {
            set
            {
                giPorta = value;
            }
            get
            {
                return giPorta;
            }
        }

        /// <summary>
        /// Passed to PasswordDigestBehavior on every ONVIF client and also written into the RTSP
        /// URL that StartVideo builds.
        /// </summary>
        private System.String gsUserName = "admin";

        public String UserName
        {
            set
            {
                gsUserName = value;
            }
            get
            {
                return gsUserName;
            }
        }

        /// <summary>
        /// Used together with gsUserName both for the SOAP clients and inside the RTSP URL.
        /// </summary>
        private System.String gsPassword = "admin";

        public String Password
        {
            set
            {
                gsPassword = value;
            }
            get
            {
                return gsPassword;
            }
        }

        private System.Int32 giCaching = 400;

        public Int32 Caching
        {
            set
            {
                giCaching = value;
            }
            get
            {
                return giCaching;
            }
        }

        /// <summary>
        /// One-based index of the media profile: GetProfileToken reads Profiles[giProfilo - 1], so
        /// the default 2 selects the second profile the camera returns.
        /// </summary>
        private System.Int32 giProfilo = 2;

        public Int32 Profilo
        {
            set
            {
                giProfilo = value;
            }
            get
            {
                return giProfilo;
            }
        }

        /// <summary>
        /// Selects InizializzaBindHTTPS in Refresh and the https scheme ("1") for the capability
        /// query in AggiornaIndirizziServizi.
        /// </summary>
        private System.Boolean gbIsHttps = false;

        public Boolean IsHttps
        {
            set
            {
                gbIsHttps = value;
            }
            get
            {
                return gbIsHttps;
            }
        }

        /// <summary>
        /// Profile token sent with every PTZ and media request; it starts empty and only
        /// GetProfileToken assigns it.
        /// </summary>
        private System.String gsProfileToken = "";
        /// <summary>
        /// Filled by CaricaLinkProfilo from the GetSnapshotUri reply.
        /// </summary>
        private System.String gsSnapshotURI = "";
        /// <summary>
        /// RTSP URI from GetStreamUri; StartVideo inserts the credentials right after its scheme.
        /// </summary>
        private System.String gsStreamingURI = "";

        #endregion

        #region "Variabili"

        /// <summary>
        /// Node list from InizializzaPTZ; only the first node's continuous velocity spaces are
        /// taken from it.
        /// </summary>
        onvif20_ptz.GetNodesResponse MyNodesRes = null;

        /// <summary>
        /// Endpoints built in InizializzaClients from the addresses in the capability reply; media
        /// and PTZ are created only when the camera reported that service.
        /// </summary>
        System.ServiceModel.EndpointAddress MyEndPointAddress_DEVICE = null;
        System.ServiceModel.EndpointAddress MyEndPointAddress_MEDIA = null;
        System.ServiceModel.EndpointAddress MyEndPointAddress_PTZ = null;
        /// <summary>
        /// Binding shared by the capability query and all three clients; it is rebuilt on every
        /// Refresh before Connetti, so InizializzaClients depends on one of the InizializzaBind
        /// methods having run first.
        /// </summary>
        System.ServiceModel.Channels.CustomBinding MyBind = null;

        /// <summary>
        /// My_PTZ_Client remains null when no PTZ address was ever reported; its calls then throw,
        /// and the surrounding catch blocks absorb the error, which is how CaricaLinkProfilo
        /// concludes that PTZ is unsupported.
        /// </summary>
        onvif10_device.DeviceClient My_D_Client = null;
        onvif10_media.MediaClient My_M_Client = null;
        onvif20_ptz.PTZClient My_PTZ_Client = null;

        /// <summary>
        /// Set by the GetStatus probe in CaricaLinkProfilo; decides whether the PTZ buttons and
        /// preset list are shown.
        /// </summary>
        Boolean bGestiscePTZ = false;

        /// <summary>
        /// Filled by AggiornaIndirizziServizi; an empty string means the camera listed no such
        /// capability, and InizializzaClients then creates no endpoint for it.
        /// </summary>
        System.String media_service_url = "";
        System.String device_service_url = "";
        System.String ptz_service_url = "";

        /// <summary>
        /// Lock held by each move and zoom method while it builds speed and sends the request;
        /// StopMove does not take it.
        /// </summary>
        System.Object sync = new Object();
        public Directions direction = Directions.Initial;
        /// <summary>
        /// Last velocity sent; each move method replaces it with a new object inside the lock.
        /// </summary>
        onvif.services.PTZSpeed speed = new onvif.services.PTZSpeed();

        /// <summary>
        /// Velocity ranges from the first PTZ node. They stay null when there are no nodes or
        /// InizializzaPTZ fails, and the speed getters then fall back to 0.2 through their catch.
        /// </summary>
        onvif.services.Space2DDescription pantiltSpace;
        onvif.services.Space1DDescription zoomSpace;

        #endregion

        #region "Contrsuttore"

        /// <summary>
        /// Only creates the designer controls; the camera connection starts in the Load handler.
        /// </summary>
        public Camera_Ctrl()
        {
            InitializeComponent();
        }

        #endregion

        #region "Main"

        /// <summary>
        /// Connects as soon as the control loads, so address, port, credentials, profile and
        /// protocol must be set before the control is shown.
        /// </summary>
        private void Camera_Ctrl_Load(object sender, EventArgs e)
        {
            Refresh();
        }

        /// <summary>
        /// Declared without override, so it hides Control.Refresh: a call through a Control-typed
        /// reference reaches the base redraw, not this reconnect.
        /// </summary>
        public void Refresh()
        {
            try
            {
                if (gsIPAddress != "")
                {
                    Boolean bisOk = false;

                    // The binding must exist before Connetti, because InizializzaClients hands
                    // MyBind to every client it creates.
                    if (gbIsHttps) InizializzaBindHTTPS();
                    else InizializzaBindHTTP();

                    // Only a full success (clients created, device information and profile read)
                    // leads on to presets and video; on failure the viewer is left as it was.
                    bisOk = Connetti();
                    if (bisOk)
                    {
                        CaricaLinkProfilo();
                    }
                }
            }
            catch (Exception f3)
            {
                MessageBox.Show(f3.Message);
            }
        }

        /// <summary>
        /// Loads everything that depends on the profile token: PTZ support, presets, snapshot URI
        /// and stream URI, and finally starts the video. The presets part runs before the media
        /// part, so an exception there skips the stream and leaves the old page in the viewer, with
        /// the message shown in a box.
        /// </summary>
        private void CaricaLinkProfilo()
        {
            try
            {
                #region "Gestione PTZ"

                onvif20_ptz.GetStatusRequest Richiesta;
                onvif20_ptz.GetStatusResponse Risposta;

                // GetStatus serves only as a capability probe: any exception, including one caused
                // by a null PTZ client, marks PTZ as unsupported; the response content is not
                // used.
                try
                {
                    Richiesta = new onvif20_ptz.GetStatusRequest(gsProfileToken);
                    Risposta = My_PTZ_Client.GetStatus(Richiesta);
                    bGestiscePTZ = true;
                }
                catch
                {
                    bGestiscePTZ = false;
                }

                #endregion

                #region "Gestione Presets"

                //Leggo i presets
                if (bGestiscePTZ)
                {
                    onvif20_ptz.GetPresetsRequest Richiesta2 = new onvif20_ptz.GetPresetsRequest(gsProfileToken);
                    onvif20_ptz.GetPresetsResponse Risposta2 = My_PTZ_Client.GetPresets(Richiesta2);

                    MostraComandiPTZ();
                    cmbPresets.Items.Clear();
                    // Item values: "" is the placeholder that cmbPresets_ValueChanged ignores, "#"
                    // asks for the home position, and every other value is a preset token passed
                    // to GotoPreset.
                    cmbPresets.Items.Add("", "(_selezionare)");
                    cmbPresets.Items.Add("#", "_Home");
                    // A null Preset array would throw here; the outer catch would then show the
                    // message and skip the snapshot, stream and video steps.
                    for (int i = 0; i < Risposta2.Preset.Length; i++)
                    {
                        cmbPresets.Items.Add(Risposta2.Preset[i].token, Risposta2.Preset[i].name);
                    }
                    // Selecting index 0 picks the empty placeholder, so filling the list fires
                    // ValueChanged without moving the camera.
                    if (cmbPresets.Items.Count > 0) cmbPresets.SelectedIndex = 0;
                }
                else NascondiComandiPTZ();

                #endregion

                #region "Get Snapshot"

                // Uses the media client; if the camera reported no media service, My_M_Client is
                // null, this call throws and the video is not started.
                onvif10_media.GetSnapshotUriRequest Richiesta_Snap = new onvif10_media.GetSnapshotUriRequest(this.gsProfileToken);
                onvif10_media.GetSnapshotUriResponse Risposta_Snap = My_M_Client.GetSnapshotUri(Richiesta_Snap);
                gsSnapshotURI = Risposta_Snap.MediaUri.uri;

                #endregion

                #region "Get Stream"

                onvif.services.StreamSetup Stream_Setup = new onvif.services.StreamSetup();
                Stream_Setup.transport = new onvif.services.Transport();
                Stream_Setup.transport.protocol = onvif.services.TransportProtocol.RTSP;

                onvif10_media.GetStreamUriRequest Richiesta_Stream = new onvif10_media.GetStreamUriRequest(Stream_Setup, this.gsProfileToken);
                onvif10_media.GetStreamUriResponse Risposta_Stream = My_M_Client.GetStreamUri(Richiesta_Stream);
                gsStreamingURI = Risposta_Stream.MediaUri.uri;

                #endregion

                StartVideo();

            }
            catch (Exception f3)
            {
                MessageBox.Show(f3.Message);
            }
        }

        /// <summary>
        /// The reload button is not in this set, so it stays visible whenever the tool panel is,
        /// even without PTZ.
        /// </summary>
        private void MostraComandiPTZ()
        {
            btnUP.Visible = true;
            btnDOWN.Visible = true;
            btnLEFT.Visible = true;
            btnRIGHT.Visible = true;
            btnTopLeft.Visible = true;
            btnTopRight.Visible = true;
            btnBottomLeft.Visible = true;
            btnBottomRight.Visible = true;
            cmbPresets.Visible = true;
            btnZoomIN.Visible = true;
            btnZoomOUT.Visible = true;
        }

        private void NascondiComandiPTZ()
        {
            btnUP.Visible = false;
            btnDOWN.Visible = false;
            btnLEFT.Visible = false;
            btnRIGHT.Visible = false;
            btnTopLeft.Visible = false;
            btnTopRight.Visible = false;
            btnBottomLeft.Visible = false;
            btnBottomRight.Visible = false;
            cmbPresets.Visible = false;
            btnZoomIN.Visible = false;
            btnZoomOUT.Visible = false;
        }

        private void StartVideo3()
        {
        }

        private void StartVideo2()
        {
        }

        /// <summary>
        /// Rebuilds the stream URL with the credentials embedded and writes an HTML page into the
        /// browser control that plays it through the VLC browser plugin. All exceptions are
        /// swallowed, so a failure just leaves the previous page in place.
        /// </summary>
        private void StartVideo()
        {
            try
            {
                System.String[] SplitURI = gsStreamingURI.Split(new string[] { "rtsp://" }, System.StringSplitOptions.None);
                System.String RTSPNoAuthenCameraURL = "", OpenVideo = "";
                if (gsStreamingURI != "")
                {
                    if (SplitURI.Length > 0)
                    {
                        RTSPNoAuthenCameraURL = "rtsp://" + gsUserName + ":" + gsPassword + "@" + SplitURI[1];


                        // A zero-size embed and a sized ActiveX object carry the same URL. The
                        // object takes the browser control's size at this moment, so a later
                        // resize of the control does not resize the player until the page is
                        // rebuilt.
                        OpenVideo = "<html><body topmargin=\"0\" leftmargin=\"0\">";
                        OpenVideo += "<embed type=\"application/x-vlc-plugin\" pluginspage=\"http://www.videolan.org\" width=\"0\" height=\"0\" toolbar=\"false\" fullscreen=\"False\" src=\"" + RTSPNoAuthenCameraURL + "\" mute=\"true\" />";

                        OpenVideo += "<OBJECT classid=\"clsid:9BE31822-FDAD-461B-AD51-BE1D1C159921\"";
                        OpenVideo += " \t\t codebase=\"http://downloads.videolan.org/pub/videolan/vlc/latest/win32/axvlc.cab\"";
                        OpenVideo += " \t \t width=\"" + wbViewer.Width + "\" height=\"" + wbViewer.Height + "\" id=\"vlc\" events=\"False\">";
                        OpenVideo += "  <param name=\"MRL\" value=\"" + RTSPNoAuthenCameraURL + "\" />";
                        OpenVideo += " \t<param name=\"ShowDisplay\" value=\"False\" />";
                        OpenVideo += " \t<param name=\"AutoLoop\" value=\"False\" />";
                        OpenVideo += " \t<param name=\"AutoPlay\" value=\"True\" />";
                        OpenVideo += " \t<param name=\"Toolbar\" value=\"False\" />";
                        OpenVideo += "  <param name=\"Fullscreen\" value=\"False\" />";
                        OpenVideo += "  <param name=\"StartTime\" value=\"0\" />";
                        OpenVideo += "</OBJECT>";
                        OpenVideo += "</body></html>";

                        wbViewer.DocumentText = OpenVideo;
                    }
                }

            }
            catch { }
        }

        /// <summary>
        /// Send UDP Message
        /// </summary>			
        public Boolean SendMessageUDP(string Ip, int Port, string MyMessage, ref System.String sError)
        {
            // Sends the text as one datagram, encoded with the system default code page. For UDP,
            // Connect only fixes the destination, so true means the datagram was handed to the
            // socket, not that it arrived. On failure sError receives the exception message with a
            // "MyErr: " prefix and the result is false.
            UdpClient Clientj = new UdpClient();
            try
            {
                Byte[] Send_Buffer = System.Text.Encoding.Default.GetBytes(MyMessage.ToCharArray());
                Clientj.Connect(Ip, Port);
                Clientj.Send(Send_Buffer, Send_Buffer.Length);
                Clientj.Close();
                return true;

            }
            catch (Exception ex)
            {
                Clientj.Close();
                sError = "MyErr: " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Makes a plain HTTP GET to the host on the default port, ignoring Porta and IsHttps; a
        /// 200 status gives true. GetResponse raises other error statuses as WebException, and
        /// those, like any other exception, give false.
        /// </summary>
        public Boolean ConnectionOn()
        {
            try
            {
                System.Net.HttpWebRequest WebReq = (HttpWebRequest)HttpWebRequest.Create("http://" + gsIPAddress + "");
                System.Net.HttpWebResponse WebResp = (HttpWebResponse)WebReq.GetResponse();

                if (WebResp.StatusCode.ToString().Equals("OK"))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Builds a WS-Discovery Probe SOAP envelope and sends it by UDP to gsIPAddress on giPorta;
        /// no reply is read here.
        /// </summary>
        private Boolean VerificaEsistenza()
        {
            Boolean bRet = false;

            System.String sSoapMess = "",
                            sError = "";

            sSoapMess += "<s:Envelope xmlns:s=\"http://www.w3.org/2003/05/soap-envelope\" xmlns:a=\"http://schemas.xmlsoap.org/ws/2004/08/addressing\">";
            sSoapMess += "<s:Header>";
            sSoapMess += "<a:Action s:mustUnderstand=\"1\">http://schemas.xmlsoap.org/ws/2005/04/discovery/Probe</a:Action>";
            sSoapMess += "<a:MessageID>urn:uuid:cdd3aa97-2f94-4cfd-85fb-e21ebf14cfcf</a:MessageID>";
            sSoapMess += "<a:ReplyTo><a:Address>http://schemas.xmlsoap.org/ws/2004/08/addressing/role/anonymous</a:Address></a:ReplyTo>";
            sSoapMess += "<a:To s:mustUnderstand=\"1\">urn:schemas-xmlsoap-org:ws:2005:04:discovery</a:To>";
            sSoapMess += "<VsDebuggerCausalityData xmlns=\"http://schemas.microsoft.com/vstudio/diagnostics/servicemodelsink\">uIDPowoklXp5Pa9ImX1WSjWmJCEAAAAAhJra+sqefU+Au9srtZhScL/RaSIAJcZEqZKJ+sNHOvwACQAA</VsDebuggerCausalityData>";
            sSoapMess += "</s:Header>";
            sSoapMess += "<s:Body>";
            sSoapMess += "<Probe xmlns=\"http://schemas.xmlsoap.org/ws/2005/04/discovery\">";
            // The duration is in ISO 8601 form; PT10S means ten seconds.
            sSoapMess += "<Duration xmlns=\"http://schemas.microsoft.com/ws/2008/06/discovery\">PT10S</Duration>";
            sSoapMess += "</Probe>";
            sSoapMess += "</s:Body>";
            sSoapMess += "</s:Envelope>";


            SendMessageUDP(gsIPAddress, giPorta, sSoapMess, ref sError);

            return bRet;
        }

        /// <summary>
        /// Runs the connection steps in order: clients, device information, profile token, PTZ
        /// ranges. Each step relies on the one before, because the clients need the capability
        /// addresses and the profile is read through the media client. The result is true only when
        /// the three checked steps succeed; InizializzaPTZ does not affect it.
        /// </summary>
        private Boolean Connetti()
        {
            Boolean bRes0 = true,
                    bRes1 = true,
                    bRes2 = true,
                    bRet = false;

            try
            {
                PulisciMaschera();

                bRes0 = InizializzaClients();

                if (bRes0)
                {

                    bRes1 = GetDeviceInformation();
                    if (bRes1)
                    {
                        bRes2 = GetProfileToken();

                        if (bRes2)
                        {
                            InizializzaPTZ();
                            bRet = true;
                        }
                        else
                        {
                            PulisciMaschera();
                        }
                    }
                    else
                    {
                        PulisciMaschera();
                    }
                }
                else
                {
                    PulisciMaschera();
                }

                return bRet;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        private void PulisciMaschera()
        {
        }

        /// <summary>
        /// Serves as a reachability and authentication check: the reply is discarded, and any
        /// exception (including a null device client) gives false.
        /// </summary>
        private Boolean GetDeviceInformation()
        {
            try
            {
                // Replaces the process-wide ServicePointManager validation callback on each call,
                // so the setting reaches HTTPS traffic anywhere in the process, not just this
                // control.
                IgnoreBadCertificates();

                onvif10_device.GetDeviceInformationRequest Richiesta = new onvif10_device.GetDeviceInformationRequest();
                onvif10_device.GetDeviceInformationResponse Risposta = My_D_Client.GetDeviceInformation(Richiesta);

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }

        }

        /// <summary>
        /// Example: giProfilo = 2 with three profiles gives 3 &gt;= 2, so index 1 is used. With one
        /// profile the condition fails, the token keeps its previous value (empty on the first run)
        /// and the method still returns true. With giProfilo = 0 the condition holds, index -1
        /// throws and the result is false.
        /// </summary>
        private Boolean GetProfileToken()
        {
            try
            {
                IgnoreBadCertificates();

                onvif10_media.GetProfilesRequest Richiesta = new onvif10_media.GetProfilesRequest();

                onvif10_media.GetProfilesResponse Risposta = My_M_Client.GetProfiles(Richiesta);
                if (Risposta.Profiles.Length >= giProfilo)
                    gsProfileToken = Risposta.Profiles[giProfilo - 1].token;

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Accepts a server certificate only when SslPolicyErrors is None, that is, when standard
        /// validation found no error.
        /// </summary>
        private static Boolean AcceptAllCertifications(object sender, System.Security.Cryptography.X509Certificates.X509Certificate certification, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
        }

        /// <summary>
        /// Installs AcceptAllCertifications as the process-wide ServicePointManager callback,
        /// replacing any callback set elsewhere in the process.
        /// </summary>
        public static void IgnoreBadCertificates()
        {
            System.Net.ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(AcceptAllCertifications);
        }

        /// <summary>
        /// Calls GetCapabilities on the /onvif/device_service path and stores the device, media and
        /// PTZ addresses the camera reports. Any failure is swallowed and the URL fields keep their
        /// earlier values. If this fails on the first run, device_service_url stays empty and
        /// InizializzaClients fails when it builds an endpoint from it.
        /// </summary>
        private void AggiornaIndirizziServizi(System.ServiceModel.Channels.CustomBinding MyBind
            , System.String sISSSL, System.String IP, System.String sPort, System.String User, System.String Pass)
        {
            try
            {
                #region "Gestione SOAP Username"

                System.ServiceModel.EndpointAddress MyEndPointAddress = null;

                if (sISSSL == "1")
                    MyEndPointAddress = new System.ServiceModel.EndpointAddress("https://" + IP + ":" + sPort + "/onvif/device_service");
                else
                    MyEndPointAddress = new System.ServiceModel.EndpointAddress("http://" + IP + ":" + sPort + "/onvif/device_service");

                //Specifico il servizio client
                onvif10_device.DeviceClient MyClient = new onvif10_device.DeviceClient(MyBind, MyEndPointAddress);
                PasswordDigestBehavior behavior = new PasswordDigestBehavior(User, Pass);
                MyClient.Endpoint.Behaviors.Add(behavior);

                IgnoreBadCertificates();

                //Effetto la Request
                onvif10_device.GetCapabilitiesRequest Request = new onvif10_device.GetCapabilitiesRequest();

                onvif10_device.GetCapabilitiesResponse Response = MyClient.GetCapabilities(Request);
                // The device address is read with no null check, so a missing device capability
                // throws and is swallowed. Media and PTZ may be absent, and an absent one is
                // stored as an empty string.
                device_service_url = Response.Capabilities.device.xAddr;

                if (Response.Capabilities.media != null) media_service_url = Response.Capabilities.media.xAddr;
                else media_service_url = "";

                if (Response.Capabilities.ptz != null) ptz_service_url = Response.Capabilities.ptz.xAddr;
                else ptz_service_url = "";

                #endregion
            }
            catch { }
        }

        /// <summary>
        /// Fetches the service addresses, then builds one client per known service, all sharing
        /// MyBind and a single PasswordDigestBehavior instance. Endpoint and client fields are not
        /// cleared first, so on a later Refresh a service missing from the new reply keeps its
        /// previous endpoint and client.
        /// </summary>
        private Boolean InizializzaClients()
        {
            try
            {
                // Requests are sent without first waiting for a 100 Continue reply; this
                // ServicePointManager setting applies to the whole process.
                System.Net.ServicePointManager.Expect100Continue = false;

                AggiornaIndirizziServizi(MyBind, (gbIsHttps) ? "1" : "0", gsIPAddress, giPorta.ToString(), gsUserName, gsPassword);

                // Throws when device_service_url is empty or not a valid URI; the catch then
                // returns false and Connetti stops.
                MyEndPointAddress_DEVICE = new System.ServiceModel.EndpointAddress(device_service_url);
                if (media_service_url != "") MyEndPointAddress_MEDIA = new System.ServiceModel.EndpointAddress(media_service_url);
                if (ptz_service_url != "") MyEndPointAddress_PTZ = new System.ServiceModel.EndpointAddress(ptz_service_url);

                // One behavior instance is added to all three clients, so all of them sign with
                // the same credentials.
                PasswordDigestBehavior behavior = new PasswordDigestBehavior(gsUserName, gsPassword);

                My_D_Client = new onvif10_device.DeviceClient(MyBind, MyEndPointAddress_DEVICE);
                My_D_Client.Endpoint.Behaviors.Add(behavior);

                if (MyEndPointAddress_MEDIA != null)
                {
                    My_M_Client = new onvif10_media.MediaClient(MyBind, MyEndPointAddress_MEDIA);
                    My_M_Client.Endpoint.Behaviors.Add(behavior);
                }

                if (MyEndPointAddress_PTZ != null)
                {
                    My_PTZ_Client = new onvif20_ptz.PTZClient(MyBind, MyEndPointAddress_PTZ);
                    My_PTZ_Client.Endpoint.Behaviors.Add(behavior);
                }

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Reads the PTZ nodes and keeps the first continuous pan-tilt and zoom velocity spaces of
        /// the first node. With no PTZ client, or on any error, the two space fields keep their
        /// previous values, null on the first run.
        /// </summary>
        private void InizializzaPTZ()
        {
            try
            {
                onvif20_ptz.GetNodesRequest Richiesta = new onvif20_ptz.GetNodesRequest();
                MyNodesRes = My_PTZ_Client.GetNodes(Richiesta);

                if (MyNodesRes.PTZNode.Length > 0)
                {
                    if (MyNodesRes.PTZNode[0].supportedPTZSpaces.continuousPanTiltVelocitySpace.Length > 0)
                        pantiltSpace = MyNodesRes.PTZNode[0].supportedPTZSpaces.continuousPanTiltVelocitySpace[0];
                    if (MyNodesRes.PTZNode[0].supportedPTZSpaces.continuousZoomVelocitySpace.Length > 0)
                        zoomSpace = MyNodesRes.PTZNode[0].supportedPTZSpaces.continuousZoomVelocitySpace[0];
                }
            }
            catch { }
        }

        /// <summary>
        /// Builds a SOAP 1.2 binding over plain HTTP with Digest transport authentication, all size
        /// quotas raised to int.MaxValue, no proxy, keep-alive off and streamed responses.
        /// </summary>
        private void InizializzaBindHTTP()
        {
            System.ServiceModel.Channels.HttpTransportBindingElement MyBinElement = new System.ServiceModel.Channels.HttpTransportBindingElement();
            MyBinElement.MaxReceivedMessageSize = int.MaxValue; //2147483647;
            MyBinElement.MaxBufferPoolSize = int.MaxValue;
            MyBinElement.MaxBufferSize = int.MaxValue;
            MyBinElement.KeepAliveEnabled = false;
            MyBinElement.MaxBufferSize = int.MaxValue;
            MyBinElement.ProxyAddress = null;
            MyBinElement.BypassProxyOnLocal = true;
            MyBinElement.UseDefaultWebProxy = false;
            MyBinElement.TransferMode = System.ServiceModel.TransferMode.StreamedResponse;
            MyBinElement.AuthenticationScheme = System.Net.AuthenticationSchemes.Digest;

            System.ServiceModel.Channels.TextMessageEncodingBindingElement Enc = new System.ServiceModel.Channels.TextMessageEncodingBindingElement();
            Enc.ReaderQuotas.MaxArrayLength = int.MaxValue;
            Enc.ReaderQuotas.MaxBytesPerRead = int.MaxValue;
            Enc.ReaderQuotas.MaxDepth = 64;
            Enc.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;
            Enc.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            // AddressingVersion.None leaves WS-Addressing headers out of every envelope.
            Enc.MessageVersion = System.ServiceModel.Channels.MessageVersion.CreateVersion(System.ServiceModel.EnvelopeVersion.Soap12, System.ServiceModel.Channels.AddressingVersion.None);

            MyBind = new System.ServiceModel.Channels.CustomBinding(Enc, MyBinElement);
            // All SOAP calls run synchronously from UI event handlers, so a stalled camera call
            // can freeze the control for up to the ten-minute send timeout.
            MyBind.CloseTimeout = TimeSpan.FromSeconds(30);
            MyBind.OpenTimeout = TimeSpan.FromSeconds(30);
            MyBind.SendTimeout = TimeSpan.FromMinutes(10);
            MyBind.ReceiveTimeout = TimeSpan.FromMinutes(3);
        }

        /// <summary>
        /// Identical to InizializzaBindHTTP except for the HTTPS transport element; any change to
        /// quotas or timeouts has to be made in both methods.
        /// </summary>
        private void InizializzaBindHTTPS()
        {
            System.ServiceModel.Channels.HttpsTransportBindingElement MyBinElement = new System.ServiceModel.Channels.HttpsTransportBindingElement();
            MyBinElement.MaxReceivedMessageSize = int.MaxValue;
            MyBinElement.MaxBufferPoolSize = int.MaxValue;
            MyBinElement.MaxBufferSize = int.MaxValue;
            MyBinElement.KeepAliveEnabled = false;
            MyBinElement.MaxBufferSize = int.MaxValue;
            MyBinElement.ProxyAddress = null;
            MyBinElement.BypassProxyOnLocal = true;
            MyBinElement.UseDefaultWebProxy = false;
            MyBinElement.TransferMode = System.ServiceModel.TransferMode.StreamedResponse;
            MyBinElement.AuthenticationScheme = System.Net.AuthenticationSchemes.Digest;

            System.ServiceModel.Channels.TextMessageEncodingBindingElement Enc = new System.ServiceModel.Channels.TextMessageEncodingBindingElement();
            Enc.ReaderQuotas.MaxArrayLength = int.MaxValue;
            Enc.ReaderQuotas.MaxBytesPerRead = int.MaxValue;
            Enc.ReaderQuotas.MaxDepth = 64;
            Enc.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;
            Enc.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            Enc.MessageVersion = System.ServiceModel.Channels.MessageVersion.CreateVersion(System.ServiceModel.EnvelopeVersion.Soap12, System.ServiceModel.Channels.AddressingVersion.None);

            MyBind = new System.ServiceModel.Channels.CustomBinding(Enc, MyBinElement);
            MyBind.CloseTimeout = TimeSpan.FromSeconds(30);
            MyBind.OpenTimeout = TimeSpan.FromSeconds(30);
            MyBind.SendTimeout = TimeSpan.FromMinutes(10);
            MyBind.ReceiveTimeout = TimeSpan.FromMinutes(3);
        }

        /// <summary>
        /// Returns the top of the pan velocity range, or 0 when min equals max. Example: a range of
        /// -1..1 gives 1, so MoveRight sends x = 1 and MoveLeft x = -1. When no range was loaded,
        /// the null access throws and 0.2 is used instead.
        /// </summary>
        private float GetPanSpeed()
        {
            try
            {
                if (pantiltSpace.xRange.max - pantiltSpace.xRange.min == 0) return 0;

                return pantiltSpace.xRange.max;
            }
            catch (Exception)
            {
                return 0.2f;
            }
        }

        /// <summary>
        /// Same rule as GetPanSpeed applied to the tilt (y) range; the result is the positive tilt
        /// speed that MoveUp sends and MoveDown negates.
        /// </summary>
        private float GetTiltSpeed()
        {
            try
            {
                if (pantiltSpace.yRange.max - pantiltSpace.yRange.min == 0) return 0;

                return pantiltSpace.yRange.max;
            }
            catch (Exception)
            {
                return 0.2f;
            }
        }

        /// <summary>
        /// Same rule applied to the x range of the continuous zoom space; ZoomIN sends the result
        /// as it is and ZoomOUT negates it.
        /// </summary>
        private float GetZoomSpeed()
        {
            try
            {
                if (zoomSpace.xRange.max - zoomSpace.xRange.min == 0) return 0;

                return zoomSpace.xRange.max;
            }
            catch (Exception)
            {
                return 0.2f;
            }
        }

        /// <summary>
        /// Builds a speed of 1 on pan, tilt and zoom.
        /// </summary>
        private onvif.services.PTZSpeed GetMaxSpeed()
        {
            onvif.services.PTZSpeed MaxSpeed = new onvif.services.PTZSpeed();
            MaxSpeed.panTilt = new onvif.services.Vector2D();
            MaxSpeed.panTilt.x = 1;
            MaxSpeed.panTilt.y = 1;
            MaxSpeed.zoom = new onvif.services.Vector1D();
            MaxSpeed.zoom.x = 1;
            return MaxSpeed;
        }

        #endregion

        #region "Controlly PTZ"

        /// <summary>
        /// Sends a continuous pan-tilt move with zero pan and positive tilt. The camera keeps
        /// moving until StopMove runs on mouse up. Errors, including a null PTZ client, are
        /// swallowed, so a failed move has no visible effect.
        /// </summary>
        private void MoveUp()
        {
            lock (sync)
            {
                speed = new onvif.services.PTZSpeed();
                // With zoom null only the pan-tilt velocity is set, so zoom is not driven by this
                // request.
                speed.zoom = null;
                speed.panTilt = new onvif.services.Vector2D();

                speed.panTilt.x = 0;
                speed.panTilt.y = GetTiltSpeed();

                direction = Directions.Up;

                try
                {
                    onvif20_ptz.ContinuousMoveRequest Richiesta = new onvif20_ptz.ContinuousMoveRequest(this.gsProfileToken, speed, "100");
                    onvif20_ptz.ContinuousMoveResponse Risposta = My_PTZ_Client.ContinuousMove(Richiesta);
                }
                catch { }
            }
        }

        /// <summary>
        /// Same as MoveUp with the tilt speed negated.
        /// </summary>
        private void MoveDown()
        {
            lock (sync)
            {
                speed = new onvif.services.PTZSpeed();
                speed.zoom = null;
                speed.panTilt = new onvif.services.Vector2D();

                speed.panTilt.x = 0;
                speed.panTilt.y = -1 * GetTiltSpeed();

                direction = Directions.Down;

                try
                {
                    onvif20_ptz.ContinuousMoveRequest Richiesta = new onvif20_ptz.ContinuousMoveRequest(this.gsProfileToken, speed, "100");
                    onvif20_ptz.ContinuousMoveResponse Risposta = My_PTZ_Client.ContinuousMove(Richiesta);
                }
                catch { }
            }
        }

        /// <summary>
        /// Pans with a negated pan speed and zero tilt.
        /// </summary>
        private void MoveLeft()
        {
            lock (sync)
            {
                speed = new onvif.services.PTZSpeed();
                speed.zoom = null;
                speed.panTilt = new onvif.services.Vector2D();

                speed.panTilt.x = -1 * GetPanSpeed();
                speed.panTilt.y = 0;

                direction = Directions.Left;

                try
                {
                    onvif20_ptz.ContinuousMoveRequest Richiesta = new onvif20_ptz.ContinuousMoveRequest(this.gsProfileToken, speed, "100");
                    onvif20_ptz.ContinuousMoveResponse Risposta = My_PTZ_Client.ContinuousMove(Richiesta);
                }
                catch { }
            }
        }

        /// <summary>
        /// Pans with the positive pan speed and zero tilt.
        /// </summary>
        private void MoveRight()
        {
            lock (sync)
            {
                speed = new onvif.services.PTZSpeed();
                speed.zoom = null;
                speed.panTilt = new onvif.services.Vector2D();

                speed.panTilt.x = GetPanSpeed();
                speed.panTilt.y = 0;

                direction = Directions.Right;

                try
                {
                    onvif20_ptz.ContinuousMoveRequest Richiesta = new onvif20_ptz.ContinuousMoveRequest(this.gsProfileToken, speed, "100");
                    onvif20_ptz.ContinuousMoveResponse Risposta = My_PTZ_Client.ContinuousMove(Richiesta);
                }
                catch { }
            }
        }

        /// <summary>
        /// Diagonal move: negative pan combined with positive tilt, both at their maximum range
        /// values.
        /// </summary>
        private void MoveTopLeft()
        {
            lock (sync)
            {
                speed = new onvif.services.PTZSpeed();
                speed.zoom = null;
                speed.panTilt = new onvif.services.Vector2D();

                speed.panTilt.x = -1 * GetPanSpeed();
                speed.panTilt.y = GetTiltSpeed();

                direction = Directions.Right;

                try
                {
                    onvif20_ptz.ContinuousMoveRequest Richiesta = new onvif20_ptz.ContinuousMoveRequest(this.gsProfileToken, speed, "100");
                    onvif20_ptz.ContinuousMoveResponse Risposta = My_PTZ_Client.ContinuousMove(Richiesta);
                }
                catch { }
            }
        }

        /// <summary>
        /// Diagonal move: positive pan and positive tilt.
        /// </summary>
        private void MoveTopRight()
        {
            lock (sync)
            {
                speed = new onvif.services.PTZSpeed();
                speed.zoom = null;
                speed.panTilt = new onvif.services.Vector2D();

                speed.panTilt.x = GetPanSpeed();
                speed.panTilt.y = GetTiltSpeed();

                direction = Directions.Right;

                try
                {
                    onvif20_ptz.ContinuousMoveRequest Richiesta = new onvif20_ptz.ContinuousMoveRequest(this.gsProfileToken, speed, "100");
                    onvif20_ptz.ContinuousMoveResponse Risposta = My_PTZ_Client.ContinuousMove(Richiesta);
                }
                catch { }
            }
        }

        /// <summary>
        /// Diagonal move: negative pan and negative tilt.
        /// </summary>
        private void MoveBottomLeft()
        {
            lock (sync)
            {
                speed = new onvif.services.PTZSpeed();
                speed.zoom = null;
                speed.panTilt = new onvif.services.Vector2D();

                speed.panTilt.x = -1 * GetPanSpeed();
                speed.panTilt.y = -1 * GetTiltSpeed();

                direction = Directions.Right;

                try
                {
                    onvif20_ptz.ContinuousMoveRequest Richiesta = new onvif20_ptz.ContinuousMoveRequest(this.gsProfileToken, speed, "100");
                    onvif20_ptz.ContinuousMoveResponse Risposta = My_PTZ_Client.ContinuousMove(Richiesta);
                }
                catch { }
            }
        }

        /// <summary>
        /// Diagonal move: positive pan and negative tilt.
        /// </summary>
        private void MoveBottomRight()
        {
            lock (sync)
            {
                speed = new onvif.services.PTZSpeed();
                speed.zoom = null;
                speed.panTilt = new onvif.services.Vector2D();

                speed.panTilt.x = GetPanSpeed();
                speed.panTilt.y = -1 * GetTiltSpeed();

                direction = Directions.Right;

                try
                {
                    onvif20_ptz.ContinuousMoveRequest Richiesta = new onvif20_ptz.ContinuousMoveRequest(this.gsProfileToken, speed, "100");
                    onvif20_ptz.ContinuousMoveResponse Risposta = My_PTZ_Client.ContinuousMove(Richiesta);
                }
                catch { }
            }
        }

        /// <summary>
        /// The two true arguments ask the camera to stop both pan-tilt and zoom, which is why one
        /// handler serves every move and zoom button on mouse up.
        /// </summary>
        private void StopMove()
        {
            try
            {
                onvif20_ptz.StopRequest Richiesta = new onvif20_ptz.StopRequest(this.gsProfileToken, true, true);
                onvif20_ptz.StopResponse Risposta = My_PTZ_Client.Stop(Richiesta);
            }
            catch { }
        }

        /// <summary>
        /// Sends a continuous zoom with pan-tilt set to null, so only zoom is driven, at the
        /// positive zoom speed.
        /// </summary>
        private void ZoomIN()
        {
            lock (sync)
            {
                speed = new onvif.services.PTZSpeed();
                speed.panTilt = null;
                speed.zoom = new onvif.services.Vector1D();
                speed.zoom.x = GetZoomSpeed();
                direction = Directions.ZoomIn;

                try
                {
                    onvif20_ptz.ContinuousMoveRequest Richiesta = new onvif20_ptz.ContinuousMoveRequest(this.gsProfileToken, speed, "100");
                    onvif20_ptz.ContinuousMoveResponse Risposta = My_PTZ_Client.ContinuousMove(Richiesta);
                }
                catch { }
            }
        }

        /// <summary>
        /// Same as ZoomIN with the zoom speed negated.
        /// </summary>
        private void ZoomOUT()
        {
            lock (sync)
            {
                speed = new onvif.services.PTZSpeed();
                speed.panTilt = null;
                speed.zoom = new onvif.services.Vector1D();
                speed.zoom.x = -1 * GetZoomSpeed();
                direction = Directions.ZoomOut;

                try
                {
                    onvif20_ptz.ContinuousMoveRequest Richiesta = new onvif20_ptz.ContinuousMoveRequest(this.gsProfileToken, speed, "100");
                    onvif20_ptz.ContinuousMoveResponse Risposta = My_PTZ_Client.ContinuousMove(Richiesta);
                }
                catch { }
            }
        }

        #endregion

        #region "Eventi"

        #region "Hover"

        /// <summary>
        /// The hover indices follow the layout of ImageListButton1 set in the designer: 0–3 plain
        /// arrows, 4–7 highlighted arrows, 8–11 plain diagonals, 12–15 highlighted diagonals, 16–17
        /// reload.
        /// </summary>
        private void btnUP_MouseEnter(object sender, EventArgs e)
        {
            btnUP.ImageIndex = 4;
        }

        private void btnUP_MouseLeave(object sender, EventArgs e)
        {
            btnUP.ImageIndex = 0;
        }

        private void btnLEFT_MouseEnter(object sender, EventArgs e)
        {
            btnLEFT.ImageIndex = 5;
        }

        private void btnLEFT_MouseLeave(object sender, EventArgs e)
        {
            btnLEFT.ImageIndex = 1;
        }

        private void btnDOWN_MouseEnter(object sender, EventArgs e)
        {
            btnDOWN.ImageIndex = 7;
        }

        private void btnDOWN_MouseLeave(object sender, EventArgs e)
        {
            btnDOWN.ImageIndex = 3;
        }

        private void btnRIGHT_MouseEnter(object sender, EventArgs e)
        {
            btnRIGHT.ImageIndex = 6;
        }

        private void btnRIGHT_MouseLeave(object sender, EventArgs e)
        {
            btnRIGHT.ImageIndex = 2;
        }

        /// <summary>
        /// The zoom buttons use ImageListButtonZoom1, where 0 and 1 are plain plus and minus and 2
        /// and 3 their highlighted forms.
        /// </summary>
        private void btnZoomOUT_MouseEnter(object sender, EventArgs e)
        {
            btnZoomOUT.ImageIndex = 3;
        }

        private void btnZoomOUT_MouseLeave(object sender, EventArgs e)
        {
            btnZoomOUT.ImageIndex = 1;
        }

        private void btnZoomIN_MouseEnter(object sender, EventArgs e)
        {
            btnZoomIN.ImageIndex = 2;
        }

        private void btnZoomIN_MouseLeave(object sender, EventArgs e)
        {
            btnZoomIN.ImageIndex = 0;
        }

        private void btnTopLeft_MouseEnter(object sender, EventArgs e)
        {
            btnTopLeft.ImageIndex = 12;
        }

        private void btnTopLeft_MouseLeave(object sender, EventArgs e)
        {
            btnTopLeft.ImageIndex = 8;
        }

        private void btnTopRight_MouseEnter(object sender, EventArgs e)
        {
            btnTopRight.ImageIndex = 13;
        }

        private void btnTopRight_MouseLeave(object sender, EventArgs e)
        {
            btnTopRight.ImageIndex = 9;
        }

        private void btnBottomLeft_MouseEnter(object sender, EventArgs e)
        {
            btnBottomLeft.ImageIndex = 14;
        }

        private void btnBottomLeft_MouseLeave(object sender, EventArgs e)
        {
            btnBottomLeft.ImageIndex = 10;
        }

        private void btnBottomRight_MouseEnter(object sender, EventArgs e)
        {
            btnBottomRight.ImageIndex = 15;
        }

        private void btnBottomRight_MouseLeave(object sender, EventArgs e)
        {
            btnBottomRight.ImageIndex = 11;
        }

        private void btnRELOAD_MouseEnter(object sender, EventArgs e)
        {
            btnRELOAD.ImageIndex = 17;
        }

        private void btnRELOAD_MouseLeave(object sender, EventArgs e)
        {
            btnRELOAD.ImageIndex = 16;
        }

        #endregion

        /// <summary>
        /// Moves the camera as soon as the selection changes: a null or empty value (the
        /// placeholder) does nothing, "#" calls GotoHomePosition, and any other value is sent as a
        /// preset token. No speed is passed, and any error is swallowed.
        /// </summary>
        private void cmbPresets_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbPresets.Value != null && cmbPresets.Value.ToString() != "")
                {
                    //Vado al preset
                    if (cmbPresets.Value.ToString() == "#")
                    {
                        onvif20_ptz.GotoHomePositionRequest Richiesta = new onvif20_ptz.GotoHomePositionRequest(this.gsProfileToken, null);
                        onvif20_ptz.GotoHomePositionResponse Risposta = My_PTZ_Client.GotoHomePosition(Richiesta);
                    }
                    else
                    {
                        onvif20_ptz.GotoPresetRequest Richiesta = new onvif20_ptz.GotoPresetRequest(this.gsProfileToken, cmbPresets.Value.ToString(), null);
                        onvif20_ptz.GotoPresetResponse Risposta = My_PTZ_Client.GotoPreset(Richiesta);
                    }
                } // Fine Home o Preset
            }
            catch { }
        }


        /// <summary>
        /// Each direction or zoom button starts a continuous move on mouse down and sends StopMove
        /// on mouse up; the handlers below pair the same way.
        /// </summary>
        private void btnUP_MouseDown(object sender, MouseEventArgs e)
        {
            MoveUp();
        }
        private void btnUP_MouseUp(object sender, MouseEventArgs e)
        {
            StopMove();
        }

        private void btnRIGHT_MouseUp(object sender, MouseEventArgs e)
        {
            StopMove();
        }

        private void btnRIGHT_MouseDown(object sender, MouseEventArgs e)
        {
            MoveRight();
        }

        private void btnDOWN_MouseUp(object sender, MouseEventArgs e)
        {
            StopMove();
        }

        private void btnDOWN_MouseDown(object sender, MouseEventArgs e)
        {
            MoveDown();
        }

        private void btnLEFT_MouseUp(object sender, MouseEventArgs e)
        {
            StopMove();
        }

        private void btnLEFT_MouseDown(object sender, MouseEventArgs e)
        {
            MoveLeft();
        }

        private void btnTopLeft_MouseDown(object sender, MouseEventArgs e)
        {
            MoveTopLeft();
        }

        private void btnTopLeft_MouseUp(object sender, MouseEventArgs e)
        {
            StopMove();
        }

        private void btnTopRight_MouseDown(object sender, MouseEventArgs e)
        {
            MoveTopRight();
        }

        private void btnTopRight_MouseUp(object sender, MouseEventArgs e)
        {
            StopMove();
        }

        private void btnBottomLeft_MouseDown(object sender, MouseEventArgs e)
        {
            MoveBottomLeft();
        }

        private void btnBottomLeft_MouseUp(object sender, MouseEventArgs e)
        {
            StopMove();
        }

        private void btnBottomRight_MouseDown(object sender, MouseEventArgs e)
        {
            MoveBottomRight();
        }

        private void btnBottomRight_MouseUp(object sender, MouseEventArgs e)
        {
            StopMove();
        }
        private void btnZoomOUT_MouseDown(object sender, MouseEventArgs e)
        {
            ZoomOUT();
        }

        private void btnZoomOUT_MouseUp(object sender, MouseEventArgs e)
        {
            StopMove();
        }

        private void btnZoomIN_MouseDown(object sender, MouseEventArgs e)
        {
            ZoomIN();
        }

        private void btnZoomIN_MouseUp(object sender, MouseEventArgs e)
        {
            StopMove();
        }

        /// <summary>
        /// Shows a wait cursor because Refresh runs every SOAP call synchronously on the UI thread.
        /// Refresh catches its own exceptions, so the cursor is restored afterwards.
        /// </summary>
        private void btnRELOAD_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Refresh();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Hides the tools button and shows the control panel in its place; pnlTools_DoubleClick
        /// reverses the swap.
        /// </summary>
        private void btnTools_Click(object sender, EventArgs e)
        {
            if (!pnlTools.Visible)
            {
                btnTools.Visible = false;
                pnlTools.Visible = true;
            }
        }

        /// <summary>
        /// Double-clicking the panel background closes it and brings back the tools button.
        /// </summary>
        private void pnlTools_DoubleClick(object sender, EventArgs e)
        {
            pnlTools.Visible = false;
            btnTools.Visible = true;
        }

        #endregion

    }
}
