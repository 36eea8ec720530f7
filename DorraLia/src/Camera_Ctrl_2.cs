/*
 * Shows one ONVIF camera's RTSP video and drives its pan, tilt, zoom and presets over SOAP.
 * Connection settings sit in fields behind public properties; a binding helper builds a SOAP 1.2
 * binding over HTTP or HTTPS with digest authentication, and the client initialisers create
 * device, media and PTZ clients on that binding, each with a password-digest behavior. MyRefresh
 * finds service addresses through GetCapabilities, probes the device, reads stream URI and
 * presets, then starts playback; MyRefreshLight uses addresses the caller supplies. Button
 * mouse-down sends a continuous move, mouse-up sends Stop. Clients capture MyBind when created, so
 * the binding must be built first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Security;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Security.Tokens;
using System.ServiceModel.Security;
using System.ServiceModel.Channels;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.ServiceModel;
using System.IO;
using System.IO.Compression;
using System.Net;

using System.Xml.Serialization;
using System.Reflection.Emit;
using System.Net.Sockets;
using Infragistics.Win.UltraWinEditors;
using Microsoft.Web.Services3;
using Talmenex;

using onvif10_device = onvif.services.deviceService;
using onvif10_media = onvif.services.mediaService;
using onvif20_ptz = onvif.services.ptzService;

using onvif.services;

using WebEye;
using WebEye.StreamControl.WinForms;




namespace DorraLia
{
    public partial class Camera_Ctrl_2 : UserControl
    {
        Bitmap _currentFrame = null;
        /// <summary>
        /// Stream currently attached to streamControl1; replaced only through the Stream property
        /// so the old one can be unsubscribed first.
        /// </summary>
        private WebEye.Stream _stream;
        /// <summary>
        /// Continuous pan/tilt velocity space of the first PTZ node, set by InizializzaPTZ;
        /// GetPanSpeed and GetTiltSpeed scale against its ranges, and while it is null their catch
        /// makes them return 0.2.
        /// </summary>
        private Space2DDescription pantiltSpace;
        /// <summary>
        /// Continuous zoom velocity space of the first PTZ node, set by InizializzaPTZ and read by
        /// GetZoomSpeed.
        /// </summary>
        private Space1DDescription zoomSpace;



        /// <summary>
        /// Host used to build the discovery and fallback PTZ URLs; when empty, MyRefresh skips the
        /// whole connection step.
        /// </summary>
        public string IPAddress
        {
            get
            {
                return gsIPAddress;
            }
            set
            {
                gsIPAddress = value;
            }

        }

        /// <summary>
        /// Chooses the HTTPS binding and the https scheme everywhere an endpoint is built from host
        /// and port.
        /// </summary>
        public bool IsHttps
        {
            get
            {
                return gbIsHttps;
            }
            set
            {
                gbIsHttps = value;
            }
        }


        /// <summary>
        /// Port written after the host in every URL built from host and port; the RTSP port comes
        /// from the stream URI instead.
        /// </summary>
        public int Porta
        {
            get
            {
                return giPorta;
            }
            set
            {
                giPorta = value;
            }
        }


        /// <summary>
        /// Sent both through the password-digest behavior on each SOAP client and embedded in the
        /// RTSP URI by StartVideo.
        /// </summary>
        public string UserName
        {
            get
            {
                return gsUserName;
            }
            set
            {
                gsUserName = value;
            }
        }


        /// <summary>
        /// Paired with UserName in the digest behavior and in the RTSP URI built by StartVideo.
        /// </summary>
        public string Password
        {
            get
            {
                return gsPassword;
            }
            set
            {
                gsPassword = value;
            }
        }


        public string ProfileName
        {
            get
            {
                return gsProfileName;
            }
            set
            {
                gsProfileName = value;
            }
        }


        /// <summary>
        /// Profile token sent with every media and PTZ request; GOTO_Preset sends nothing while it
        /// is empty.
        /// </summary>
        public string ProfileToken
        {
            get
            {
                return gsProfileToken;
            }
            set
            {
                gsProfileToken = value;
            }
        }


        /// <summary>
        /// Read by MyRefreshLight to show or hide the PTZ controls and by CaricaLinkProfilo to
        /// decide whether presets are loaded; VerificaPTZ overwrites it from the status check.
        /// </summary>
        public bool GestiscePTZ
        {
            get
            {
                return gbIsPtz;
            }
            set
            {
                gbIsPtz = value;
            }
        }

        /// <summary>
        /// Read by StartVideo; CaricaLinkProfilo overwrites it with the URI the media service
        /// returns, so a value set here lasts only until a full MyRefresh.
        /// </summary>
        public string StreamingURI
        {
            get
            {
                return gsStreamingURI;
            }
            set
            {
                gsStreamingURI = value;
            }
        }

        public int Caching
        {
            get
            {
                return giCaching;
            }
            set
            {
                giCaching = value;
            }
        }

        /// <summary>
        /// Entries in the form token###name, turned into combo items by
        /// CaricaListaPresetDaVariabile; null means only the two fixed entries appear.
        /// </summary>
        public string[] ListaPreset
        {
            get
            {
                return gslListaPreset;
            }
            set
            {
                gslListaPreset = value;
            }
        }


        #region Variabili

        

        /// <summary>
        /// Defaults below hold until the host sets the matching properties before calling MyRefresh
        /// or MyRefreshLight.
        /// </summary>
        private string gsIPAddress = "10.106.150.209";
        private int giPorta = 80;
        private string gsUserName = "admin";
        private string gsPassword = "CHANGE_ME";
        private int giCaching = 400;
        private bool gbIsPtz = true;
        private string gsProfileName = "";
        private bool gbIsHttps = false;
        private string gsProfileToken = "";
        private string gsSnapshotURI = "";
        private string gsStreamingURI = "rtsp://10.106.150.209:554/Streaming/Channels/101?transportmode=unicast&profile=Profile_1";
        private string[] gslListaPreset = null;
        int OldSpeed = 0;


        
        

        /// <summary>
        /// GetNodes result kept by InizializzaPTZ; only its first node is read.
        /// </summary>
        onvif20_ptz.GetNodesResponse MyNodesRes = null;
        /// <summary>
        /// Endpoint addresses built from the service URLs; when a URL is empty the matching field
        /// keeps whatever an earlier call left in it.
        /// </summary>
        EndpointAddress MyEndPointAddress_DEVICE = null;
        EndpointAddress MyEndPointAddress_MEDIA = null;
        EndpointAddress MyEndPointAddress_PTZ = null;

        /// <summary>
        /// Rebuilt by every InizializzaBindHTTP or InizializzaBindHTTPS call; clients created
        /// before a rebuild keep the binding they were given.
        /// </summary>
        CustomBinding MyBind = null;
        /// <summary>
        /// Clients shared by all calls after initialisation; My_PTZ_Client stays null until a PTZ
        /// URL has been seen or GOTO_Preset creates one.
        /// </summary>
        onvif10_device.DeviceClient My_D_Client = null;
        onvif10_media.MediaClient My_M_Client = null;
        onvif20_ptz.PTZClient My_PTZ_Client = null;


        /// <summary>
        /// Service URLs filled by AggiornaIndirizziServizi from GetCapabilities or by
        /// MyRefreshLight's arguments; an empty string means the service was not advertised.
        /// </summary>
        string media_service_url = "";
        string device_service_url = "";
        string ptz_service_url = "";

        /// <summary>
        /// Lock object that makes the move and zoom methods set the shared speed and direction
        /// fields and send their request one caller at a time.
        /// </summary>
        private object sync = new object();
        /// <summary>
        /// Last movement requested, written by the move and zoom methods inside the lock.
        /// </summary>
        public Directions direction = Directions.Initial;
        /// <summary>
        /// Speed of the last move request, replaced with a new object by every move or zoom call.
        /// </summary>
        PTZSpeed speed = new PTZSpeed();



        #endregion

        /// <summary>
        /// Only builds the controls; nothing is sent to the camera until MyRefresh or
        /// MyRefreshLight is called.
        /// </summary>
        public Camera_Ctrl_2()
        {
            InitializeComponent();
        }

        private void Camera_Ctrl_2_Load(object sender, EventArgs e)
        {
        }


        
        /// <summary>
        /// Returns true when GetCapabilities reports a PTZ section, even if the status read that
        /// follows fails; that status read alone decides gbIsPtz and, on success, writes the zoom
        /// position times 100 into iMyZoomVal. A failed capabilities call or a missing PTZ section
        /// returns false. The status call goes through the My_PTZ_Client field, so it needs a PTZ
        /// client created earlier by InizializzaClients or InizializzaClientsLight.
        /// </summary>
        private bool VerificaPTZ(CustomBinding MyBind, EndpointAddress MyEndPointAddress_DEVICE, ref int iMyZoomVal)
        {
            bool bRit = false;
            try
            {
                // device cntrl init
                Camera_Ctrl_2.IgnoreBadCertificates();

                // Stops outgoing POSTs from waiting for a 100-Continue reply before sending the
                // SOAP body.
                System.Net.ServicePointManager.Expect100Continue = false;

                float myvalue;

                onvif10_device.DeviceClient My_D_Client = null;
                My_D_Client = new onvif10_device.DeviceClient(MyBind, MyEndPointAddress_DEVICE);

                onvif10_device.GetCapabilitiesRequest MyGCRRequest = new onvif10_device.GetCapabilitiesRequest();
                onvif10_device.GetCapabilitiesResponse MyGCRRResponse = My_D_Client.GetCapabilities(MyGCRRequest);

                // A null ptz section means the device advertises no PTZ service, so bRit stays
                // false and the zoom buttons get hidden.
                onvif.services.PTZCapabilities MyPTZ = MyGCRRResponse.Capabilities.ptz;

                if (MyPTZ != null)
                {
                    try
                    {
                        onvif20_ptz.GetStatusRequest MyGSR = new onvif20_ptz.GetStatusRequest(gsProfileToken);
                        onvif20_ptz.GetStatusResponse MyGSRRes = My_PTZ_Client.GetStatus(MyGSR);

                        myvalue = MyGSRRes.PTZStatus.position.zoom.x;
                        // Zoom position is normalised, so a reported 0.35 becomes 35 here.
                        iMyZoomVal = Convert.ToInt32(myvalue * 100);
                        gbIsPtz = true;
                    }
                    catch
                    {
                        // Status failure marks the camera as not handling PTZ, but bRit is still
                        // set true below, so MyRefresh keeps the zoom buttons visible.
                        gbIsPtz = false;
                    }
                    bRit = true;
                }
            }
            catch
            {
                bRit = false;
            }
            return bRit;
        }

        /// <summary>
        /// Rebuilds the preset combo from gslListaPreset: first an empty-value placeholder, then
        /// "#" for home, then one item per non-empty entry that splits on "###" into exactly two
        /// parts, value first and display text second. For example "3###Gate" adds value 3 shown as
        /// Gate, while "a###b###c" gives three parts and is skipped.
        /// </summary>
        public void CaricaListaPresetDaVariabile()
        {
            string[] slRow=null;
            cmbPresets.Items.Clear();
            cmbPresets.Items.Add("", "(_selezionare)");
            cmbPresets.Items.Add("#", "_Home");
            if (gslListaPreset != null)
            {
                for (int i = 0; i < gslListaPreset.Length; i++)
                {
                    if (gslListaPreset[i] != "")
                    {
                        slRow = gslListaPreset[i].Split(new string[] { "###" }, StringSplitOptions.None);
                        if(slRow.Length == 2)
                            cmbPresets.Items.Add(slRow[0], slRow[1]);
                    }
                }
            }
            // The list always holds at least the two fixed entries here, so index 0 selects the
            // empty placeholder, which cmbPresets_ValueChanged ignores, and no move is sent on
            // reload.
            if (cmbPresets.Items.Count > 0)
                cmbPresets.SelectedIndex = 0; 

        }

        /// <summary>
        /// Full connection: rebuilds the binding for the chosen scheme, runs Connetti to discover
        /// services, create clients, probe the device and read the PTZ node, and calls
        /// CaricaLinkProfilo for stream URI, presets and video only when Connetti succeeds.
        /// VerificaPTZ then runs whatever happened before, and its result only toggles the two zoom
        /// buttons. Any exception that escapes is shown in a message box.
        /// </summary>
        public void MyRefresh()
        {
            int iMyZoomVal = 0;

            try
            {
                // With an empty host the connection is skipped and VerificaPTZ below works with
                // whatever binding and clients an earlier call left.
                if (gsIPAddress != "")
                {
                    bool bRit = false;
                    if (gbIsHttps)
                        InizializzaBindHTTPS();
                    else
                        InizializzaBindHTTP();
                    bRit = Connetti();

                    if (bRit == true)
                    {
                        CaricaLinkProfilo();
                    }
                }

                // Zoom buttons are shown whenever a PTZ section is advertised, even if the status
                // read inside VerificaPTZ failed.
                if (VerificaPTZ(MyBind, MyEndPointAddress_DEVICE, ref iMyZoomVal))
                {
                    btnZoomIN.Visible = true;
                    btnZoomOUT.Visible = true;
                }
                else
                {
                    btnZoomIN.Visible = false;
                    btnZoomOUT.Visible = false;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Shows or hides all eleven PTZ-related controls together (eight direction buttons, the
        /// preset combo, both zoom buttons); the video control is untouched.
        /// </summary>
        private void Mostra_Nascondi_PTZ(bool bMostra)
        {
            btnLEFT.Visible = bMostra;
            btnUP.Visible = bMostra;
            btnRIGHT.Visible = bMostra;
            btnDOWN.Visible = bMostra;

            btnTopLeft.Visible = bMostra;
            btnTopRight.Visible = bMostra;
            btnBottomRight.Visible = bMostra;
            btnBottomLeft.Visible = bMostra;
            cmbPresets.Visible = bMostra;

            btnZoomIN.Visible = bMostra;
            btnZoomOUT.Visible = bMostra;
        }


        /// <summary>
        /// Reconnects without discovery: stores the three URLs the caller already has, rebuilds the
        /// binding and clients from them, shows or hides the PTZ controls from gbIsPtz as it
        /// stands, loads presets from ListaPreset instead of the camera, and starts video from the
        /// current StreamingURI. No SOAP request is sent here, so wrong URLs surface only when a
        /// button, preset or later call uses a client.
        /// </summary>
        public void MyRefreshLight(string Mydevice_service_url, string Mymedia_service_url, string Myptz_service_url)
        {
            int iMyZoomVal = 0;
            float myvalue;

            try
            {
                device_service_url = Mydevice_service_url;
                media_service_url = Mymedia_service_url;
                ptz_service_url = Myptz_service_url;

                // Binding must exist before InizializzaClientsLight, which hands MyBind to every
                // client it creates.
                if (gbIsHttps)
                    InizializzaBindHTTPS();
                else
                    InizializzaBindHTTP();
                InizializzaClientsLight();


                Mostra_Nascondi_PTZ(gbIsPtz);

                if (gbIsPtz)
                {
                    // Presets come from the stored list, not from the camera, so ListaPreset must
                    // be set before this call.
                    CaricaListaPresetDaVariabile();
                }
                else
                {
                    gbIsPtz = false;
                }
                // Starts playback from gsStreamingURI as set by the host or a previous MyRefresh.
                StartVideo();


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same sequence as the overload above, reusing service URLs stored by an earlier MyRefresh
        /// or by the overload with arguments.
        /// </summary>
        public void MyRefreshLight()
        {
            int iMyZoomVal = 0;
            float myvalue;

            try
            {
                if (gbIsHttps)
                    InizializzaBindHTTPS();
                else
                    InizializzaBindHTTP();
                InizializzaClientsLight();


                Mostra_Nascondi_PTZ(gbIsPtz);

                if (gbIsPtz)
                {
                    CaricaListaPresetDaVariabile();
                }
                else
                {
                    gbIsPtz = false;
                }
                StartVideo();


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Moves the camera to a preset, creating a PTZ client on demand when none exists. In that
        /// case ptz_service_url is written after scheme, host and port, so it is expected to hold
        /// only a path, whereas InizializzaClients fills it with the full address from
        /// GetCapabilities. Nothing is sent when the preset or the profile token is empty;
        /// exceptions from the PTZ call reach the caller.
        /// </summary>
        public void GOTO_Preset(string sPreset)
        {
            if (My_PTZ_Client == null)
            {
                PasswordDigestBehavior behavior = new PasswordDigestBehavior(gsUserName, gsPassword);
                if (gbIsHttps)
                {
                    InizializzaBindHTTPS();
                    MyEndPointAddress_PTZ = new EndpointAddress("https://" + gsIPAddress + ":" + giPorta.ToString() + ptz_service_url);
                }
                else
                {
                    InizializzaBindHTTP();
                    MyEndPointAddress_PTZ = new EndpointAddress("http://" + gsIPAddress + ":" + giPorta.ToString() + ptz_service_url);
                }
                My_PTZ_Client = new onvif20_ptz.PTZClient(MyBind, MyEndPointAddress_PTZ);
                My_PTZ_Client.Endpoint.Behaviors.Add(behavior);
            }

            if (sPreset != "" && gsProfileToken != "")
            {
                // "#" is the same value the combo uses for its home entry.
                if (sPreset == "#")//home
                {
                    // Speed is passed as null so the request carries no speed and the camera uses
                    // its default.
                    onvif20_ptz.GotoHomePositionRequest MyGotoHPRequest = new onvif20_ptz.GotoHomePositionRequest(gsProfileToken, null);
                    onvif20_ptz.GotoHomePositionResponse MyGotoHPResponse = My_PTZ_Client.GotoHomePosition(MyGotoHPRequest);

                }
                else
                {
                    // sPreset is sent as the preset token, the value stored in the combo items,
                    // not the display name.
                    onvif20_ptz.GotoPresetRequest MyGRequest = new onvif20_ptz.GotoPresetRequest(gsProfileToken, sPreset, null);
                    onvif20_ptz.GotoPresetResponse MyGResponse = My_PTZ_Client.GotoPreset(MyGRequest);

                }
            }


        }



        /// <summary>
        /// Asks the media service for the snapshot URI and the RTSP stream URI of gsProfileToken,
        /// overwriting gsStreamingURI, then, if gbIsPtz, refills the preset combo from the camera
        /// in the same layout CaricaListaPresetDaVariabile uses, and finally starts video. Any
        /// failure, including a null media or PTZ client, stops the sequence at that step and shows
        /// a message, so a failed snapshot request also prevents the video from starting.
        /// </summary>
        private void CaricaLinkProfilo()
        {
            try
            {
                //SNAPSHOT URI
                onvif10_media.GetSnapshotUriRequest MyGSUrRequest = new onvif10_media.GetSnapshotUriRequest(gsProfileToken);
                onvif10_media.GetSnapshotUriResponse MyGSUrResponse =
                       My_M_Client.GetSnapshotUri(MyGSUrRequest); ;

                gsSnapshotURI = MyGSUrResponse.MediaUri.uri;

                // RTSP URI
                StreamSetup MySSetup = new StreamSetup();
                // Protocol RTSP asks the device for an RTSP stream URI, the form StartVideo
                // expects.
                MySSetup.transport = new Transport();

                MySSetup.transport.protocol = TransportProtocol.RTSP;

                onvif10_media.GetStreamUriRequest MyGSReq = new onvif10_media.GetStreamUriRequest();
                MyGSReq.StreamSetup = MySSetup;
                MyGSReq.ProfileToken = gsProfileToken;
                onvif10_media.GetStreamUriResponse MyGSRes = My_M_Client.GetStreamUri(MyGSReq);


                gsStreamingURI = MyGSRes.MediaUri.uri;

                if (gbIsPtz)
                {
                    onvif20_ptz.GetPresetsRequest MyGPRequest = new onvif20_ptz.GetPresetsRequest(gsProfileToken);
                    onvif20_ptz.GetPresetsResponse MyGPResponse = My_PTZ_Client.GetPresets(MyGPRequest);

                    // Same two fixed entries as CaricaListaPresetDaVariabile so "#" and the
                    // placeholder behave the same in both lists.
                    cmbPresets.Items.Clear();
                    cmbPresets.Items.Add("", "(_selezionare)");
                    cmbPresets.Items.Add("#", "_Home");
                    // Each preset token becomes the item value sent to GotoPreset and the preset
                    // name becomes the displayed text.
                    for (int i = 0; i < MyGPResponse.Preset.Length; i++)
                    {
                        cmbPresets.Items.Add(MyGPResponse.Preset[i].token, MyGPResponse.Preset[i].name);
                    }
                    if (cmbPresets.Items.Count > 0)
                        cmbPresets.SelectedIndex = 0;
                }



                StartVideo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }



        #region Video
        #region ControlliProprieta

        /// <summary>
        /// Setter unsubscribes the old stream before replacing it and subscribes the new one; both
        /// helpers have empty bodies, so this only swaps the reference.
        /// </summary>
        public WebEye.Stream Stream
        {
            get
            {
                return _stream;
            }
            set
            {
                UnSubscribeFromStreamEvents(_stream);
                _stream = value;
                SubscribeToStreamEvents(_stream);
            }
        }

        #endregion

        #region StreamEvents

        void SubscribeToStreamEvents(WebEye.Stream stream)
        {
            if (stream != null)
            {
            }
        }

        void UnSubscribeFromStreamEvents(WebEye.Stream stream)
        {
            if (stream != null)
            {
            }
        }

        #endregion

        #region Metodi di supporto


        public void StartVideo()
        {
            try
            {

                // Splitting a URI that begins with the prefix gives an empty first element and the
                // remainder as the second.
                string[] temp = gsStreamingURI.Split(new string[] { "rtsp://" }, StringSplitOptions.None);
                string mytempuri = "";
                string myuri = "";
                if (gsStreamingURI != "")
                {
                    if (temp.Length > 0)
                    {
                        mytempuri = "rtsp://" + gsUserName + ":" + gsPassword + "@" + temp[1];
                        Uri MyUri = new Uri(mytempuri);


                        // The previous stream is stopped before the replacement so two streams
                        // never play into the control at once.
                        if (Stream != null)
                            Stream.Stop();
                        Stream = WebEye.Stream.FromUri(MyUri);

                        streamControl1.AttachStream(Stream);
                        Stream.Start();
                    }
                }
            }
            catch
            {
            }

        }


        #endregion

        #endregion

        #region FunzioniCommuni

        /// <summary>
        /// Runs InizializzaClients, then GetDeviceInformation as a reachability and credential
        /// probe, then InizializzaPTZ, and returns true only when both first steps succeed.
        /// InizializzaPTZ swallows its own failures, so a camera without PTZ still connects.
        /// PulisciMaschera has an empty body, so the failure branches only lead to a false return.
        /// </summary>
        bool Connetti()
        {
            bool Myres1 = true;
            bool Myres2 = true;
            bool Myres3 = true;
            bool bRit = false;

            try
            {
                PulisciMaschera();

                Myres1 = InizializzaClients();
                if (Myres1 == true)
                {
                    Myres2 = GetDeviceInformation();
                    if (Myres2 == true)
                    {
                        InizializzaPTZ();
                        bRit = true;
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
                return bRit;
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
        /// Works only as a probe: the response is discarded, and any failure such as an unreachable
        /// host or rejected digest credentials returns false.
        /// </summary>
        private bool GetDeviceInformation()
        {
            try
            {
                Camera_Ctrl_2.IgnoreBadCertificates();


                onvif10_device.GetDeviceInformationRequest request = new onvif10_device.GetDeviceInformationRequest();
                onvif10_device.GetDeviceInformationResponse response = My_D_Client.GetDeviceInformation(request);
                return true;

            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true for every certificate, chain and policy error.
        /// </summary>
        private static bool AcceptAllCertifications(object sender, X509Certificate certification, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            return true;
        }

        /// <summary>
        /// Sets the process-wide ServicePointManager callback, so it applies to every later HTTPS
        /// connection in the process, not only to this control.
        /// </summary>
        public static void IgnoreBadCertificates()
        {
            ServicePointManager.ServerCertificateValidationCallback = AcceptAllCertifications;
        }


        /// <summary>
        /// Discovers service URLs: calls GetCapabilities on the /onvif/device_service path built
        /// from the scheme flag ("1" for https), host and port, with digest credentials, and stores
        /// the device, media and PTZ xAddr values. A missing media or PTZ section sets that URL to
        /// empty. Exceptions are swallowed, so any URL not yet assigned keeps its previous value
        /// and InizializzaClients carries on with it.
        /// </summary>
        private void AggiornaIndirizziServizi(CustomBinding MyBind, string sISSSL, string IP, string sPort, string User, string Pass)
        {
            try
            {
                EndpointAddress MyDeviceAddress = null;
                if (sISSSL == "1")
                    MyDeviceAddress = new EndpointAddress("https://" + IP + ":" + sPort + "/onvif/device_service");
                else
                    MyDeviceAddress = new EndpointAddress("http://" + IP + ":" + sPort + "/onvif/device_service");

                // Temporary client used only for discovery; the long-lived device client is
                // created afterwards in InizializzaClients from the discovered URL.
                onvif10_device.DeviceClient MyDeviceClient = new onvif10_device.DeviceClient(MyBind, MyDeviceAddress);
                PasswordDigestBehavior behavior = new PasswordDigestBehavior(User, Pass);
                MyDeviceClient.Endpoint.Behaviors.Add(behavior);

                Camera_Ctrl_2.IgnoreBadCertificates();

                onvif10_device.GetCapabilitiesRequest MyGCRRequest = new onvif10_device.GetCapabilitiesRequest();
                onvif10_device.GetCapabilitiesResponse MyGCRRResponse = MyDeviceClient.GetCapabilities(MyGCRRequest);

                device_service_url = MyGCRRResponse.Capabilities.device.xAddr;
                if (MyGCRRResponse.Capabilities.media != null)
                    media_service_url = MyGCRRResponse.Capabilities.media.xAddr;
                else
                    media_service_url = "";
                if (MyGCRRResponse.Capabilities.ptz != null)
                    ptz_service_url = MyGCRRResponse.Capabilities.ptz.xAddr;
                else
                    ptz_service_url = "";
            }
            catch
            {
            }
        }


        /// <summary>
        /// Discovers URLs, then creates the device client and, when their endpoint fields are set,
        /// the media and PTZ clients, all on MyBind and sharing one digest behavior. Because an
        /// empty URL skips only the endpoint assignment, a client can still be rebuilt from an
        /// endpoint left by an earlier call. Returns false when anything throws, for example when
        /// an empty device_service_url reaches the EndpointAddress constructor, which cannot parse
        /// it as a URI.
        /// </summary>
        bool InizializzaClients()
        {
            try
            {
                ServicePointManager.Expect100Continue = false;

                // The scheme flag is passed as the string "1" or "0" because
                // AggiornaIndirizziServizi compares it as text.
                AggiornaIndirizziServizi(MyBind, gbIsHttps ? "1" : "0", gsIPAddress, giPorta.ToString(), gsUserName, gsPassword);

                MyEndPointAddress_DEVICE = new EndpointAddress(device_service_url);
                if (media_service_url != "")
                    MyEndPointAddress_MEDIA = new EndpointAddress(media_service_url);
                if (ptz_service_url != "")
                    MyEndPointAddress_PTZ = new EndpointAddress(ptz_service_url);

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
        /// Same client construction as InizializzaClients but without discovery, using the URL
        /// fields as they stand, and it creates the media and PTZ clients unconditionally from
        /// whatever endpoint fields exist. Its return value is ignored by MyRefreshLight, so a
        /// failure here surfaces only when a client is used.
        /// </summary>
        bool InizializzaClientsLight()
        {
            try
            {
                ServicePointManager.Expect100Continue = false;


                MyEndPointAddress_DEVICE = new EndpointAddress(device_service_url);
                if (media_service_url != "")
                    MyEndPointAddress_MEDIA = new EndpointAddress(media_service_url);
                if (ptz_service_url != "")
                    MyEndPointAddress_PTZ = new EndpointAddress(ptz_service_url);

                PasswordDigestBehavior behavior = new PasswordDigestBehavior(gsUserName, gsPassword);

                My_D_Client = new onvif10_device.DeviceClient(MyBind, MyEndPointAddress_DEVICE);
                My_D_Client.Endpoint.Behaviors.Add(behavior);

                My_M_Client = new onvif10_media.MediaClient(MyBind, MyEndPointAddress_MEDIA);
                My_M_Client.Endpoint.Behaviors.Add(behavior);

                My_PTZ_Client = new onvif20_ptz.PTZClient(MyBind, MyEndPointAddress_PTZ);
                My_PTZ_Client.Endpoint.Behaviors.Add(behavior);

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }


        }


        /// <summary>
        /// Reads the PTZ nodes and keeps the first continuous pan/tilt and zoom velocity spaces of
        /// the first node, which the speed helpers scale against. Any failure, such as no PTZ
        /// client, an empty node list or missing space arrays, is swallowed and leaves the spaces
        /// at their previous values, null on the first run.
        /// </summary>
        void InizializzaPTZ()
        {
            try
            {
                onvif20_ptz.GetNodesRequest MyGReq = new onvif20_ptz.GetNodesRequest();
                MyNodesRes = My_PTZ_Client.GetNodes(MyGReq);

                if (MyNodesRes.PTZNode.Length > 0)
                {
                    if (MyNodesRes.PTZNode[0].supportedPTZSpaces.continuousPanTiltVelocitySpace.Length > 0)
                        pantiltSpace = MyNodesRes.PTZNode[0].supportedPTZSpaces.continuousPanTiltVelocitySpace[0];

                    if (MyNodesRes.PTZNode[0].supportedPTZSpaces.continuousZoomVelocitySpace.Length > 0)
                        zoomSpace = MyNodesRes.PTZNode[0].supportedPTZSpaces.continuousZoomVelocitySpace[0];
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Builds MyBind for plain HTTP: SOAP 1.2 text encoding without WS-Addressing, digest
        /// authentication at the transport, no proxy, no keep-alive and streamed responses. Size
        /// quotas are raised to Int32.MaxValue so large responses such as preset lists are not
        /// rejected by the default limits, while MaxDepth 64 caps XML nesting. It replaces MyBind,
        /// so clients must be created after this call to use it.
        /// </summary>
        private void InizializzaBindHTTP()
        {
            HttpTransportBindingElement httpTransportBindingElement = new HttpTransportBindingElement();
            httpTransportBindingElement.MaxReceivedMessageSize = Int32.MaxValue;
            httpTransportBindingElement.MaxBufferPoolSize = Int32.MaxValue;

            httpTransportBindingElement.MaxBufferSize = Int32.MaxValue;
            httpTransportBindingElement.KeepAliveEnabled = false;
            httpTransportBindingElement.MaxBufferSize = Int32.MaxValue;
            httpTransportBindingElement.ProxyAddress = null;
            httpTransportBindingElement.BypassProxyOnLocal = true;
            httpTransportBindingElement.UseDefaultWebProxy = false;
            httpTransportBindingElement.TransferMode = TransferMode.StreamedResponse;
            httpTransportBindingElement.AuthenticationScheme = AuthenticationSchemes.Digest;  // HTTP Digest authentication



            TextMessageEncodingBindingElement customTextMessageBindingElement = new TextMessageEncodingBindingElement();
            customTextMessageBindingElement.ReaderQuotas.MaxArrayLength = Int32.MaxValue;
            customTextMessageBindingElement.ReaderQuotas.MaxBytesPerRead = Int32.MaxValue;
            customTextMessageBindingElement.ReaderQuotas.MaxDepth = 64;
            customTextMessageBindingElement.ReaderQuotas.MaxNameTableCharCount = Int32.MaxValue;
            customTextMessageBindingElement.ReaderQuotas.MaxStringContentLength = Int32.MaxValue;



            // Soap12 with AddressingVersion.None produces SOAP 1.2 envelopes with no WS-Addressing
            // headers.
            customTextMessageBindingElement.MessageVersion = MessageVersion.CreateVersion(EnvelopeVersion.Soap12, AddressingVersion.None);

            MyBind = new CustomBinding(customTextMessageBindingElement, httpTransportBindingElement);
            // Opening and closing wait 30 seconds, sending up to 10 minutes and receiving up to 3
            // minutes before the binding gives up.
            MyBind.CloseTimeout = TimeSpan.FromSeconds(30);
            MyBind.OpenTimeout = TimeSpan.FromSeconds(30);
            MyBind.SendTimeout = TimeSpan.FromMinutes(10);
            MyBind.ReceiveTimeout = TimeSpan.FromMinutes(3);
        }


        /// <summary>
        /// Same settings as InizializzaBindHTTP with an HTTPS transport; the server certificate is
        /// checked by the process-wide callback that IgnoreBadCertificates installs.
        /// </summary>
        private void InizializzaBindHTTPS()
        {
            HttpsTransportBindingElement httpsTransportBindingElement = new HttpsTransportBindingElement();
            httpsTransportBindingElement.MaxReceivedMessageSize = Int32.MaxValue;
            httpsTransportBindingElement.MaxBufferPoolSize = Int32.MaxValue;

            httpsTransportBindingElement.MaxBufferSize = Int32.MaxValue;
            httpsTransportBindingElement.KeepAliveEnabled = false;
            httpsTransportBindingElement.MaxBufferSize = Int32.MaxValue;
            httpsTransportBindingElement.ProxyAddress = null;
            httpsTransportBindingElement.BypassProxyOnLocal = true;
            httpsTransportBindingElement.UseDefaultWebProxy = false;
            httpsTransportBindingElement.TransferMode = TransferMode.StreamedResponse;
            httpsTransportBindingElement.AuthenticationScheme = AuthenticationSchemes.Digest;  // HTTP Digest authentication

            TextMessageEncodingBindingElement customTextMessageBindingElement = new TextMessageEncodingBindingElement();
            customTextMessageBindingElement.ReaderQuotas.MaxArrayLength = Int32.MaxValue;
            customTextMessageBindingElement.ReaderQuotas.MaxBytesPerRead = Int32.MaxValue;
            customTextMessageBindingElement.ReaderQuotas.MaxDepth = 64;
            customTextMessageBindingElement.ReaderQuotas.MaxNameTableCharCount = Int32.MaxValue;
            customTextMessageBindingElement.ReaderQuotas.MaxStringContentLength = Int32.MaxValue;

            customTextMessageBindingElement.MessageVersion = MessageVersion.CreateVersion(EnvelopeVersion.Soap12, AddressingVersion.None);

            MyBind = new CustomBinding(customTextMessageBindingElement, httpsTransportBindingElement);
            MyBind.CloseTimeout = TimeSpan.FromSeconds(30);
            MyBind.OpenTimeout = TimeSpan.FromSeconds(30);
            MyBind.SendTimeout = TimeSpan.FromMinutes(10);
            MyBind.ReceiveTimeout = TimeSpan.FromMinutes(3);
        }



        /// <summary>
        /// Maps a step value to a pan velocity: -1 selects xRange.max, any other value gives max/15
        /// times |Value|, so 15 reaches the maximum. The buttons pass -4, which is not -1, so with
        /// a range maximum of 1.0 the speed is 4/15, about 0.267. A zero-width range returns 0, and
        /// any exception, such as pantiltSpace still being null, returns 0.2.
        /// </summary>
        float GetPanSpeed(int Value)
        {
            float fPan = 0;

            try
            {
                // Zero-width range means the device reports no usable pan velocity, so 0 is sent
                // and the camera does not pan.
                if ((pantiltSpace.xRange.max - pantiltSpace.xRange.min) == 0)
                    return 0;

                if (Value != -1)
                    fPan = (pantiltSpace.xRange.max / 15) * Math.Abs(Value);
                else
                    fPan = pantiltSpace.xRange.max;

                return fPan;
            }
            catch (Exception ex)
            {
                return 0.2f;
            }
        }

        /// <summary>
        /// Same mapping as GetPanSpeed on the y range: with a maximum of 1.0, a step of -4 gives
        /// about 0.267, -1 gives 1.0, and a null space gives 0.2.
        /// </summary>
        float GetTiltSpeed(int Value)
        {
            float fTilt = 0;

            try
            {
                if ((pantiltSpace.yRange.max - pantiltSpace.yRange.min) == 0)
                    return 0;

                if (Value != -1)
                    fTilt = (pantiltSpace.yRange.max / 15) * Math.Abs(Value);
                else
                    fTilt = pantiltSpace.yRange.max;


                return fTilt;
            }
            catch (Exception ex)
            {
                return 0.2f;
            }
        }

        /// <summary>
        /// Zoom always runs at the top of the velocity range; a zero-width range gives 0 and any
        /// exception, such as zoomSpace still being null, gives 0.2.
        /// </summary>
        float GetZoomSpeed()
        {
            try
            {
                if ((zoomSpace.xRange.max - zoomSpace.xRange.min) == 0)
                    return 0;

                return zoomSpace.xRange.max;

            }
            catch (Exception ex)
            {
                return 0.2f;
            }
        }

        /// <summary>
        /// Builds a speed of 1 on pan, tilt and zoom.
        /// </summary>
        PTZSpeed GetMaxSpeed()
        {
            PTZSpeed speed = new PTZSpeed();
            speed.panTilt = new Vector2D();
            speed.panTilt.x = 1;
            speed.panTilt.y = 1;

            speed.zoom = new Vector1D();
            speed.zoom.x = 1;
            return speed;
        }

        #endregion

        #region MoveToPTZ

        /// <summary>
        /// Sends a tilt-only ContinuousMove with positive y, holding the sync lock while the shared
        /// speed and direction are set and the request is sent. Zoom is null so the request carries
        /// no zoom component. Errors are swallowed; once accepted, the move continues until
        /// StopMove is sent on mouse-up.
        /// </summary>
        void MoveUp(int Value)
        {
            lock (sync)
            {
                speed = new PTZSpeed();
                speed.zoom = null;
                speed.panTilt = new Vector2D();
                speed.panTilt.x = 0;
                speed.panTilt.y = GetTiltSpeed(Value);
                direction = Directions.Up;
                try
                {
                    onvif20_ptz.ContinuousMoveRequest Ptzrequest = new onvif20_ptz.ContinuousMoveRequest(gsProfileToken, speed, "100");
                    onvif20_ptz.ContinuousMoveResponse spontiltResponse = My_PTZ_Client.ContinuousMove(Ptzrequest);
                }
                catch
                {
                }
            }

        }


        /// <summary>
        /// Tilt-only move with negative y; the magnitude comes from GetTiltSpeed, so with the
        /// buttons' -4 and a maximum of 1.0 y is about -0.267.
        /// </summary>
        void MoveDown(int Value)
        {
            lock (sync)
            {
                speed = new PTZSpeed();
                speed.zoom = null;
                speed.panTilt = new Vector2D();
                speed.panTilt.x = 0;
                speed.panTilt.y = -1 * GetTiltSpeed(Value);
                direction = Directions.Down;
                try
                {
                    onvif20_ptz.ContinuousMoveRequest Ptzrequest = new onvif20_ptz.ContinuousMoveRequest(gsProfileToken, speed, "100");
                    onvif20_ptz.ContinuousMoveResponse spontiltResponse = My_PTZ_Client.ContinuousMove(Ptzrequest);
                }
                catch
                {

                }
            }
        }


        /// <summary>
        /// Pan-only move with negative x; sign alone sets the direction and GetPanSpeed supplies
        /// the magnitude.
        /// </summary>
        void MoveLeft(int Value)
        {
            lock (sync)
            {
                speed = new PTZSpeed();
                speed.zoom = null;
                speed.panTilt = new Vector2D();
                speed.panTilt.x = -1 * GetPanSpeed(Value);
                speed.panTilt.y = 0;
                direction = Directions.Left;
                try
                {

                    onvif20_ptz.ContinuousMoveRequest Ptzrequest = new onvif20_ptz.ContinuousMoveRequest(gsProfileToken, speed, "100");
                    onvif20_ptz.ContinuousMoveResponse spontiltResponse = My_PTZ_Client.ContinuousMove(Ptzrequest);
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Pan-only move with positive x, otherwise identical to MoveLeft.
        /// </summary>
        void MoveRight(int Value)
        {
            lock (sync)
            {
                speed = new PTZSpeed();
                speed.zoom = null;
                speed.panTilt = new Vector2D();
                speed.panTilt.x = GetPanSpeed(Value);
                speed.panTilt.y = 0;
                direction = Directions.Right;
                try
                {
                    onvif20_ptz.ContinuousMoveRequest Ptzrequest = new onvif20_ptz.ContinuousMoveRequest(gsProfileToken, speed, "100");
                    onvif20_ptz.ContinuousMoveResponse spontiltResponse = My_PTZ_Client.ContinuousMove(Ptzrequest);
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Diagonal move combining negative pan and positive tilt; both use the same step, so with
        /// equal x and y range maxima the two components have equal size.
        /// </summary>
        void MoveTopLeft(int Value)
        {
            lock (sync)
            {
                speed = new PTZSpeed();
                speed.zoom = null;
                speed.panTilt = new Vector2D();
                speed.panTilt.x = -1 * GetPanSpeed(Value);
                speed.panTilt.y = GetTiltSpeed(Value);
                direction = Directions.Right;
                try
                {
                    onvif20_ptz.ContinuousMoveRequest Ptzrequest = new onvif20_ptz.ContinuousMoveRequest(gsProfileToken, speed, "100");
                    onvif20_ptz.ContinuousMoveResponse spontiltResponse = My_PTZ_Client.ContinuousMove(Ptzrequest);
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Diagonal with positive pan and positive tilt, built the same way as MoveTopLeft.
        /// </summary>
        void MoveTopRight(int Value)
        {
            lock (sync)
            {
                speed = new PTZSpeed();
                speed.zoom = null;
                speed.panTilt = new Vector2D();
                speed.panTilt.x = GetPanSpeed(Value);
                speed.panTilt.y = GetTiltSpeed(Value);
                direction = Directions.Right;
                try
                {
                    onvif20_ptz.ContinuousMoveRequest Ptzrequest = new onvif20_ptz.ContinuousMoveRequest(gsProfileToken, speed, "100");
                    onvif20_ptz.ContinuousMoveResponse spontiltResponse = My_PTZ_Client.ContinuousMove(Ptzrequest);
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Diagonal with negative pan and negative tilt.
        /// </summary>
        void MoveBottomLeft(int Value)
        {
            lock (sync)
            {
                speed = new PTZSpeed();
                speed.zoom = null;
                speed.panTilt = new Vector2D();
                speed.panTilt.x = -1 * GetPanSpeed(Value);
                speed.panTilt.y = -1 * GetTiltSpeed(Value);
                direction = Directions.Right;
                try
                {
                    onvif20_ptz.ContinuousMoveRequest Ptzrequest = new onvif20_ptz.ContinuousMoveRequest(gsProfileToken, speed, "100");
                    onvif20_ptz.ContinuousMoveResponse spontiltResponse = My_PTZ_Client.ContinuousMove(Ptzrequest);
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Diagonal with positive pan and negative tilt.
        /// </summary>
        void MoveBottomRight(int Value)
        {
            lock (sync)
            {
                speed = new PTZSpeed();
                speed.zoom = null;
                speed.panTilt = new Vector2D();
                speed.panTilt.x = GetPanSpeed(Value);
                speed.panTilt.y = -1 * GetTiltSpeed(Value);
                direction = Directions.Right;
                try
                {
                    onvif20_ptz.ContinuousMoveRequest Ptzrequest = new onvif20_ptz.ContinuousMoveRequest(gsProfileToken, speed, "100");
                    onvif20_ptz.ContinuousMoveResponse spontiltResponse = My_PTZ_Client.ContinuousMove(Ptzrequest);
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Stops pan/tilt and zoom together (both flags true) for the profile. It does not take the
        /// sync lock, so it is sent even while no move holds it; errors are swallowed.
        /// </summary>
        void StopMove()
        {
            try
            {
                onvif20_ptz.StopRequest Ptzrequest = new onvif20_ptz.StopRequest(gsProfileToken, true, true);
                onvif20_ptz.StopResponse spontiltResponse = My_PTZ_Client.Stop(Ptzrequest);
            }
            catch
            {
            }
        }


        /// <summary>
        /// Zoom-only ContinuousMove at the positive top of the zoom range; panTilt is null so the
        /// request carries no pan or tilt component.
        /// </summary>
        void ZoomIN()
        {
            lock (sync)
            {
                speed = new PTZSpeed();
                speed.panTilt = null;
                speed.zoom = new Vector1D();
                speed.zoom.x = GetZoomSpeed();
                direction = Directions.ZoomIn;
                try
                {
                    onvif20_ptz.ContinuousMoveRequest Ptzrequest = new onvif20_ptz.ContinuousMoveRequest(gsProfileToken, speed, "100");
                    onvif20_ptz.ContinuousMoveResponse spontiltResponse = My_PTZ_Client.ContinuousMove(Ptzrequest);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Same as ZoomIN with the zoom velocity negated.
        /// </summary>
        void ZoomOUT()
        {
            lock (sync)
            {
                speed = new PTZSpeed();
                speed.panTilt = null;
                speed.zoom = new Vector1D();
                speed.zoom.x = -1 * GetZoomSpeed();
                direction = Directions.ZoomOut;
                try
                {
                    onvif20_ptz.ContinuousMoveRequest Ptzrequest = new onvif20_ptz.ContinuousMoveRequest(gsProfileToken, speed, "100");
                    onvif20_ptz.ContinuousMoveResponse spontiltResponse = My_PTZ_Client.ContinuousMove(Ptzrequest);
                }
                catch
                {
                }
            }
        }



        #endregion

        #region Eventi

        #region Mouse Gestione Immagini PTZ
        /// <summary>
        /// Hover swaps to the highlighted image: in ImageListButton1 indexes 4 to 7 are the _S
        /// variants of 0 to 3, and leaving restores the plain one.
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
        #endregion

        #region Mouse Gestione Immagini Zoom

        /// <summary>
        /// In ImageListButtonZoom1 indexes 2 and 3 are the hover variants of 0 and 1.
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
        #endregion

        #region Mouse Gestione Immagini Incroci

        /// <summary>
        /// Diagonal buttons use indexes 12 to 15 of ImageListButton1 on hover and 8 to 11 at rest.
        /// </summary>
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


        #endregion

        #region Mouse Funzionamento Zoom
        /// <summary>
        /// Zoom runs only while the button is held: mouse-down starts a continuous zoom and
        /// mouse-up sends Stop.
        /// </summary>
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
        #endregion

        #region Mouse Funzionamento PTZ

        /// <summary>
        /// Every direction button passes the same step -4, giving 4/15 of the range maximum on each
        /// moving axis.
        /// </summary>
        private void btnUP_MouseDown(object sender, MouseEventArgs e)
        {
            MoveUp(-4);
        }

        /// <summary>
        /// Each mouse-up sends the same StopMove whichever move the matching mouse-down started.
        /// </summary>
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
            MoveRight(-4);
        }

        private void btnDOWN_MouseUp(object sender, MouseEventArgs e)
        {
            StopMove();
        }

        private void btnDOWN_MouseDown(object sender, MouseEventArgs e)
        {
            MoveDown(-4);
        }

        private void btnLEFT_MouseUp(object sender, MouseEventArgs e)
        {
            StopMove();
        }

        private void btnLEFT_MouseDown(object sender, MouseEventArgs e)
        {
            MoveLeft(-4);
        }

        private void btnTopLeft_MouseDown(object sender, MouseEventArgs e)
        {
            MoveTopLeft(-4);
        }

        private void btnTopLeft_MouseUp(object sender, MouseEventArgs e)
        {
            StopMove();
        }

        private void btnTopRight_MouseDown(object sender, MouseEventArgs e)
        {
            MoveTopRight(-4);
        }

        private void btnTopRight_MouseUp(object sender, MouseEventArgs e)
        {
            StopMove();
        }

        private void btnBottomLeft_MouseDown(object sender, MouseEventArgs e)
        {
            MoveBottomLeft(-4);
        }

        private void btnBottomLeft_MouseUp(object sender, MouseEventArgs e)
        {
            StopMove();
        }

        private void btnBottomRight_MouseDown(object sender, MouseEventArgs e)
        {
            MoveBottomRight(-4);
        }

        private void btnBottomRight_MouseUp(object sender, MouseEventArgs e)
        {
            StopMove();
        }
        #endregion
        #endregion

        /// <summary>
        /// Moves the camera as soon as the combo value changes: "#" goes to home, any other
        /// non-empty value is sent as a preset token. The empty placeholder, selected after each
        /// reload, sends nothing. Errors, including a null PTZ client, are ignored without a
        /// message.
        /// </summary>
        private void cmbPresets_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbPresets.Value != null && cmbPresets.Value.ToString() != "")
                {

                    if (cmbPresets.Value.ToString() == "#")//home
                    {
                        onvif20_ptz.GotoHomePositionRequest MyGotoHPRequest = new onvif20_ptz.GotoHomePositionRequest(gsProfileToken, null);
                        onvif20_ptz.GotoHomePositionResponse MyGotoHPResponse = My_PTZ_Client.GotoHomePosition(MyGotoHPRequest);
                    }
                    else
                    {
                        onvif20_ptz.GotoPresetRequest MyGRequest = new onvif20_ptz.GotoPresetRequest(gsProfileToken, cmbPresets.Value.ToString(), null);
                        onvif20_ptz.GotoPresetResponse MyGResponse = My_PTZ_Client.GotoPreset(MyGRequest);
                    }
                }


            }
            catch
            {
            }
        }

        /// <summary>
        /// Values written to the direction field by the move and zoom methods; Initial is the
        /// starting value.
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
    }
}
