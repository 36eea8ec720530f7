/*
 * Shows a network camera's RTSP stream inside an embedded browser and drives the camera's pan,
 * tilt, zoom and presets through ONVIF SOAP clients. The host sets the connection properties, then
 * calls MyRefresh for full discovery or one of the MyRefreshLight overloads when the service URLs,
 * stream URI and PTZ flag are already known. Discovery runs in this order: a binding is built into
 * MyBind, InizializzaClients reads the device capabilities to find the media and PTZ URLs and
 * creates the three clients, GetDeviceInformation probes the connection, InizializzaPTZ reads the
 * velocity ranges, and CaricaLinkProfilo fetches stream URI and presets before StartVideo writes
 * the player page. Joystick drags and held buttons call the Move and Zoom methods, which send
 * ContinuousMove requests with speeds scaled from those ranges, and a release sends Stop. MyBind
 * must exist before any client is built, and a client must exist before any PTZ or media call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Xml.Serialization;

using System.Net;
using System.ServiceModel;


using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using onvif.services;
using Talmenex_Joystick;
using Centrale6;

namespace DorraLia
{
	public partial class Camera_Ctrl_1 : UserControl
	{
		// variabili da passare
		string gsIPAddress = "10.106.247.108";		
		/// <summary>
		/// Port placed after the host when GOTO_Preset and AggiornaIndirizziServizi build endpoint
		/// URLs.
		/// </summary>
		int giPorta = 80;
		string gsUserName = "admin";		
		string gsPassword = "admin";
		int giCaching = 400;
		/// <summary>
		/// Decides whether the joystick, zoom buttons and preset list are enabled in the
		/// MyRefreshLight overloads; VerificaPTZ overwrites it during MyRefresh.
		/// </summary>
		bool gbIsPtz = false;
		string gsProfileName = "";
		bool gbIsHttps = false;
		/// <summary>
		/// Media profile token sent with every media and PTZ request; GOTO_Preset does nothing
		/// while it is empty.
		/// </summary>
		string gsProfileToken = "";
		string gsSnapshotURI = "";
		string gsStreamingURI = "";
		/// <summary>
		/// Preset entries in "token###name" form, read by CaricaListaPresetDaVariabile.
		/// </summary>
		string[] gslListaPreset = null;
		/// <summary>
		/// Joystick radius from the previous event, so a Stop is sent only when the radius goes
		/// from nonzero to zero.
		/// </summary>
		int OldSpeed = 0;
		onvif20_ptz.GetNodesResponse MyNodesRes = null;
		System.ServiceModel.EndpointAddress MyEndPointAddress_DEVICE = null;
		System.ServiceModel.EndpointAddress MyEndPointAddress_MEDIA = null;
		System.ServiceModel.EndpointAddress MyEndPointAddress_PTZ = null;
		/// <summary>
		/// Shared binding that InizializzaBindHTTP or InizializzaBindHTTPS replaces; every client
		/// is built from whichever object is here at creation time.
		/// </summary>
		System.ServiceModel.Channels.CustomBinding MyBind = null;
		onvif10_device.DeviceClient My_D_Client = null;
		onvif10_media.MediaClient My_M_Client = null;
		onvif20_ptz.PTZClient My_PTZ_Client = null;
		//VARIABILI GLOBALI
		string media_service_url = "";
		string device_service_url = "";
		string ptz_service_url = "";

		//JOYSTICK
		Joystick joystick1 = new Joystick();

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
		
		/// <summary>
		/// Lock held by the Move and Zoom methods while they rebuild the shared speed field and
		/// send the request, so two calls cannot interleave writes to it; StopMove does not take
		/// it.
		/// </summary>
		object sync = new object();
		public Directions direction = Directions.Initial;
		onvif.services.PTZSpeed speed = new onvif.services.PTZSpeed();

		public Camera_Ctrl_1()
		{
			// Only builds the controls; nothing connects until the host calls a refresh method.
			InitializeComponent();

		}		

		void Camera_Ctrl_1_Load(object sender, EventArgs e)
		{
			RidimensionaOggetti();
		}

		#region CONTROLLI

		/// <summary>
		/// Sizes the three top-right buttons to Height/12 when that is under their designer size of
		/// 27, then right-aligns them with gaps of 10. Example: height 240 gives 20; with width 400
		/// zoom-in sits at 380, zoom-out at 400-(40+10)=350 and tools at 400-(60+20)=320. pnlTools
		/// is not resized.
		/// </summary>
		private void RidimensionaOggetti()
		{
			int lunghezza = this.Height / 12;

			if (lunghezza < 27) //se < 27 ridimensiono 
			{
				btnZoomIN.Width = lunghezza;
				btnZoomIN.Height = lunghezza;
				btnZoomOUT.Width = lunghezza;
				btnZoomOUT.Height = lunghezza;
				btnTools.Height = lunghezza;
				btnTools.Width = lunghezza;
			}			

			btnZoomIN.Left = this.Width - btnZoomIN.Width;
			btnZoomOUT.Left = this.Width - ( 2 * btnZoomIN.Width + 10);
			btnTools.Left = this.Width - (3 * btnZoomIN.Width + 20);

		}

		/// <summary>
		/// Swaps the tools button for the tools panel; pnlTools_DoubleClick swaps them back.
		/// </summary>
		private void btnTools_Click(object sender, EventArgs e)
		{
			if (pnlTools.Visible == false)
			{
				btnTools.Visible = false;
				pnlTools.Visible = true;
			}
		}

		private void pnlTools_DoubleClick(object sender, EventArgs e)
		{
			pnlTools.Visible = false;
			btnTools.Visible = true;
		}

		/// <summary>
		/// Queries capabilities through a new DeviceClient built on the given binding and endpoint,
		/// without adding the digest behavior. Returns true when the reply has a PTZ section.
		/// gbIsPtz becomes true only if GetStatus on the existing My_PTZ_Client also succeeds, so a
		/// null or failing PTZ client gives true with gbIsPtz false. Any failure of the capability
		/// query returns false.
		/// </summary>
		private bool VerificaPTZ(CustomBinding MyBind, EndpointAddress MyEndPointAddress_DEVICE, ref int iMyZoomVal)
		{
			bool bRet = false;
			try
			{
				IgnoreBadCertificates();
				// Stops the HTTP stack from sending an Expect: 100-continue header, so each SOAP
				// POST goes out with its body instead of first waiting for a 100 reply.
				System.Net.ServicePointManager.Expect100Continue = false;
												
				float fVal;
				onvif10_device.DeviceClient D_Client = null;
				D_Client = new onvif10_device.DeviceClient(MyBind, MyEndPointAddress_DEVICE);
				onvif10_device.GetCapabilitiesRequest MyGetCapabilities = new onvif10_device.GetCapabilitiesRequest();
				onvif10_device.GetCapabilitiesResponse My_D_Response = D_Client.GetCapabilities(MyGetCapabilities);
				onvif.services.PTZCapabilities MyPTZ = My_D_Response.Capabilities.ptz;

				if ((MyPTZ != null))
				{
					try
					{
						onvif20_ptz.GetStatusRequest MyGetStatus = new onvif20_ptz.GetStatusRequest(gsProfileToken);
						onvif20_ptz.GetStatusResponse MyResponse = My_PTZ_Client.GetStatus(MyGetStatus);
						fVal = MyResponse.PTZStatus.position.zoom.x;
						
						// The zoom position is scaled by 100 and rounded, for example 0.35 becomes
						// 35; the result is only written back through the ref parameter.
						iMyZoomVal = System.Convert.ToInt32(fVal * 100);
						
						
						gbIsPtz = true;
					}
					catch
					{
						gbIsPtz = false;						
					}


					bRet = true;
				}

			}
			catch
			{
				bRet = false;
			}
			return bRet;
		}

		/// <summary>
		/// Handles joystick drags: a radius above zero picks one of eight compass moves at a speed
		/// scaled by the radius and moves the crosshair to the pointer, while zero means released.
		/// Radius and direction are written into the hidden textBox1.
		/// </summary>
		void joystick1_MouseStickMoved(object o, MouseStickEventArgs e, int M_X, int M_Y)
		{
			Joystick joystick = (Joystick)o;
			int radius = e.Radius;
			string direction = e.Direction.ToString();

			textBox1.Text = radius.ToString() + "-";
			textBox1.Text += direction;

			if (radius > 0)
			{
				switch (direction)
				{
					case "N":
						MoveUp(radius);
						break;
					case "NE":
						MoveTopRight(radius);
						break;
					case "E":
						MoveRight(radius);
						break;
					case "SE":
						MoveBottomRight(radius);
						break;
					case "S":
						MoveDown(radius);
						break;
					case "SW":
						MoveBottomLeft(radius);
						break;
					case "W":
						MoveLeft(radius);
						break;
					case "NW":
						MoveTopLeft(radius);
						break;
				}
				// M_X and M_Y are relative to the joystick, so its offset is added to place the
				// crosshair in control coordinates; CollocaMirino takes top first, hence Y before
				// X.
				CollocaMirino(Convert.ToDouble(M_Y + joystick1.Top), Convert.ToDouble(M_X + joystick1.Left));
			}
			else
			{
				// Repeated zero-radius events after a release do not resend Stop or recentre the
				// crosshair, because OldSpeed is already zero.
				if (OldSpeed != 0)
				{
					CollocaMirino(Convert.ToDouble(this.Height / 2), Convert.ToDouble(this.Width / 2));
					StopMove();
				}
			}

			OldSpeed = radius;
		}

		/// <summary>
		/// Rebuilds the preset combo from gslListaPreset, always starting with a placeholder whose
		/// value is "" and a Home entry whose value is "#". "5###Door" adds value "5" with text
		/// "Door"; empty strings and entries that do not split into exactly two parts, such as
		/// "a###b###c", are skipped, and a null list leaves only the two fixed items. Selecting
		/// index 0 sets the value to "", which cmbPresets_ValueChanged ignores, so loading sends no
		/// move.
		/// </summary>
		public void CaricaListaPresetDaVariabile()
		{
			string[] cParti = null;

			cmbPresets.Items.Clear();
			cmbPresets.Items.Add("", "(_selezionare)");
			cmbPresets.Items.Add("#", "_Home");

			for (int Ciclo = 0; gslListaPreset != null && Ciclo < gslListaPreset.Length; Ciclo++)
			{
				if (gslListaPreset[Ciclo] != "")
				{
					cParti = gslListaPreset[Ciclo].Split(new string[]{"###"}, StringSplitOptions.None);
					if (cParti.Length == 2) cmbPresets.Items.Add(cParti[0], cParti[1]);					
				}
			}

			if (cmbPresets.Items.Count > 0) cmbPresets.SelectedIndex = 0;			
		}

		#endregion
		#region INIZIALIZZAZIONI

		/// <summary>
		/// Full refresh: with an address set it builds the binding, connects, and loads stream URI
		/// and presets, whose last step starts the video. VerificaPTZ then runs even when the
		/// address is empty or the connection failed, and its result decides whether the joystick
		/// and zoom buttons appear. Presets are loaded in CaricaLinkProfilo before VerificaPTZ sets
		/// gbIsPtz, so they appear only if the flag was already true.
		/// </summary>
		public void MyRefresh()
		{
			int iMyZoomVal = 0;
			try
			{
				if (gsIPAddress != "")
				{
					bool bConn = false;
					if (gbIsHttps) InizializzaBindHTTPS();
					else InizializzaBindHTTP();

					bConn = Connetti();

					if (bConn)
					{
						CaricaLinkProfilo();

					}
				}

				if (VerificaPTZ(MyBind, MyEndPointAddress_DEVICE, ref iMyZoomVal))
				{
					// Removes whatever the browser hosted and puts the joystick over the video
					// area.
					wbViewer.Controls.Clear();
					wbViewer.Controls.Add(joystick1);
					joystick1.Cursor = Cursors.NoMove2D;
					joystick1.Name = "joystick1";
					// The handler is added on every refresh that reaches this point.
					joystick1.MouseStickMoved += new MouseStickMovedEventHandler(joystick1_MouseStickMoved);

					CollocaJoystick();

					btnZoomIN.Visible = true;
					btnZoomOUT.Visible = true;

					// The tools button is shown only when the whole tools panel fits inside the
					// control.
					if (pnlTools.Height < this.Height && pnlTools.Width < this.Width) btnTools.Visible = true;
					else btnTools.Visible = false;
				}
				else
				{
					btnZoomIN.Visible = false;
					btnZoomOUT.Visible = false;

					btnTools.Visible = false;
					panel_O.Visible = false;
					panel_V.Visible = false;
				}

			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message);
			}
		}



		/// <summary>
		/// Light refresh that skips capability discovery: it takes the three service URLs from the
		/// caller and relies on GestiscePTZ, StreamingURI and ListaPreset already being set.
		/// InizializzaClientsLight creates all three clients without checking for empty URLs, and
		/// StartVideo runs in both branches.
		/// </summary>
		public void MyRefreshLight(string Mydevice_service_url, string Mymedia_service_url, string Myptz_service_url)
		{
			int iMyZoomVal = 0;
			float fVal;

			try
			{
				
				 
					device_service_url = Mydevice_service_url;
					media_service_url = Mymedia_service_url;
					ptz_service_url = Myptz_service_url;

					if (gbIsHttps) InizializzaBindHTTPS();
					else InizializzaBindHTTP();

					//inizializzo i client
					InizializzaClientsLight();

					if (gbIsPtz)
					{
						wbViewer.Controls.Clear();
						wbViewer.Controls.Add(joystick1);
						joystick1.Cursor = Cursors.NoMove2D;
						joystick1.Name = "joystick1";
						joystick1.MouseStickMoved += new MouseStickMovedEventHandler(joystick1_MouseStickMoved);

						CollocaJoystick();

						btnZoomIN.Visible = true;
						btnZoomOUT.Visible = true;

						if (pnlTools.Height <  this.Height && pnlTools.Width < this.Width) btnTools.Visible = true;
						else btnTools.Visible = false;

						
						CaricaListaPresetDaVariabile();

					}
					else
					{
						gbIsPtz = false;

						btnZoomIN.Visible = false;
						btnZoomOUT.Visible = false;
						btnTools.Visible = false;
						pnlTools.Visible = false;
						panel_O.Visible = false;
						panel_V.Visible = false;
					}

					StartVideo();
				
			}
			catch(Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Same as the overload above, but InizializzaClients rediscovers the service URLs from the
		/// device first; the reload button calls it.
		/// </summary>
		public void MyRefreshLight()
		{
			int iMyZoomVal = 0;
			float fVal;

			try
			{
				
				if (gbIsHttps) InizializzaBindHTTPS();
				else InizializzaBindHTTP();

				//inizializzo i client
				InizializzaClients();

				if (gbIsPtz)
				{
					wbViewer.Controls.Clear();
					wbViewer.Controls.Add(joystick1);
					joystick1.Cursor = Cursors.NoMove2D;
					joystick1.Name = "joystick1";
					joystick1.MouseStickMoved += new MouseStickMovedEventHandler(joystick1_MouseStickMoved);

					CollocaJoystick();

					btnZoomIN.Visible = true;
					btnZoomOUT.Visible = true;

					if (pnlTools.Height < this.Height && pnlTools.Width < this.Width) btnTools.Visible = true;
					else btnTools.Visible = false;

					CaricaListaPresetDaVariabile();
				}
				else
				{
					gbIsPtz = false;

					btnZoomIN.Visible = false;
					btnZoomOUT.Visible = false;
					btnTools.Visible = false;
					pnlTools.Visible = false;
					panel_O.Visible = false;
					panel_V.Visible = false;
				}

				StartVideo();

			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message);
			}
		}


		/// <summary>
		/// Moves to a preset, or home for "#", building a digest-authenticated PTZ client first if
		/// none exists yet, from scheme, address, port and ptz_service_url. Exceptions from the
		/// request are not caught here and reach the caller.
		/// </summary>
		public void GOTO_Preset(string sPreset)
		{
			//#################################
			//          INIZIALIZZAZIONI
			//#################################
			if (My_PTZ_Client == null)
			{
				PasswordDigestBehavior MyPasswordDigestBehavior = new PasswordDigestBehavior(gsUserName, gsPassword);

				if (gbIsHttps)
				{
					InizializzaBindHTTPS();
					MyEndPointAddress_PTZ = new System.ServiceModel.EndpointAddress("https://" + gsIPAddress + ":" + giPorta.ToString() + ptz_service_url);
				}
				else
				{
					InizializzaBindHTTP();
					MyEndPointAddress_PTZ = new System.ServiceModel.EndpointAddress("http://" + gsIPAddress + ":" + giPorta.ToString() + ptz_service_url);
				}

				My_PTZ_Client = new onvif20_ptz.PTZClient(MyBind, MyEndPointAddress_PTZ);
				My_PTZ_Client.Endpoint.Behaviors.Add(MyPasswordDigestBehavior);

			}
			//#################################
			if (sPreset != "" && gsProfileToken != "")
			{
				if (sPreset == "#") //Home
				{
					onvif20_ptz.GotoHomePositionRequest MyGotoHomePositionRequest = new onvif20_ptz.GotoHomePositionRequest(gsProfileToken, null);
					onvif20_ptz.GotoHomePositionResponse My_PTZ_Response = My_PTZ_Client.GotoHomePosition(MyGotoHomePositionRequest);
				}
				else
				{
					onvif20_ptz.GotoPresetRequest MyGotoPresetRequest = new onvif20_ptz.GotoPresetRequest(gsProfileToken, sPreset, null);
					onvif20_ptz.GotoPresetResponse MyGotoPresetResponse = My_PTZ_Client.GotoPreset(MyGotoPresetRequest);
				}
			}			
		}

		/// <summary>
		/// Needs My_M_Client and gsProfileToken: stores the snapshot URI, asks for an RTSP stream
		/// URI, and when gbIsPtz is true fills the combo with the device's presets (token as value,
		/// name as text) after the same two fixed entries. Any failure shows a message box and
		/// skips the rest, StartVideo included.
		/// </summary>
		private void CaricaLinkProfilo()
		{
			try
			{
				
				//SNAPSHOT				
				onvif10_media.GetSnapshotUriRequest MyGetSnapshotUri = new onvif10_media.GetSnapshotUriRequest(gsProfileToken);				
				onvif10_media.GetSnapshotUriResponse MyGetSnapshotUriResponse = My_M_Client.GetSnapshotUri(MyGetSnapshotUri);
				gsSnapshotURI = MyGetSnapshotUriResponse.MediaUri.uri;

				//VIDEO
				onvif.services.StreamSetup MyStreamSetup = new StreamSetup();
				MyStreamSetup.transport = new Transport();
				MyStreamSetup.transport.protocol = TransportProtocol.RTSP;
				onvif10_media.GetStreamUriRequest MyGetStreamUri = new onvif10_media.GetStreamUriRequest(MyStreamSetup, gsProfileToken);
				onvif10_media.GetStreamUriResponse MyGetStreamUriResponse = My_M_Client.GetStreamUri(MyGetStreamUri);
				gsStreamingURI = MyGetStreamUriResponse.MediaUri.uri;

				if (gbIsPtz)
				{
					//CARICO LE PRESET
					onvif20_ptz.GetPresetsRequest MyGetPresetsRequest = new onvif20_ptz.GetPresetsRequest(gsProfileToken);
					onvif20_ptz.GetPresetsResponse MyGetPresetsResponse = My_PTZ_Client.GetPresets(MyGetPresetsRequest);

					//mi creo una lista di stringhe che corrispondono alle presets
					cmbPresets.Items.Clear();
					cmbPresets.Items.Add("", "(_selezionare)");
					cmbPresets.Items.Add("#", "_Home");

					for (int Ciclo = 0; Ciclo < MyGetPresetsResponse.Preset.Length; Ciclo++)
					{
						cmbPresets.Items.Add(MyGetPresetsResponse.Preset[Ciclo].token, MyGetPresetsResponse.Preset[Ciclo].name);
					}

					if (cmbPresets.Items.Count > 0) cmbPresets.SelectedIndex = 0;
				}

				StartVideo();
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message);
			}
		}

		public void StartVideo()
		{
			try
			{
				
				string[] cParti = gsStreamingURI.Split(new string[] { "rtsp://" }, StringSplitOptions.None);
				string cLink;
				string cHTML;

				cLink = "";
				cHTML = "";

				if (gsStreamingURI != "")
				{
					if (cParti.Length > 0)
					{
						cLink = "rtsp://" + gsUserName + ":" + gsPassword + "@" + cParti[1];
						cHTML = "<html>";
						cHTML += "<body bgcolor=\"#FFFFFF\" topmargin=\"0\" leftmargin=\"0\">";
						cHTML += "<embed type=\"application/x-vlc-plugin\" pluginspage=\"http://www.videolan.org\" width=\"0\" height=\"0\" toolbar=\"false\" fullscreen=\"False\" src=\"" + cLink + "\" mute=\"false\" />";
						cHTML += "<OBJECT classid=\"clsid:9BE31822-FDAD-461B-AD51-BE1D1C159921\"";
						cHTML += " \t\t codebase=\"http://downloads.videolan.org/pub/videolan/vlc/latest/win32/axvlc.cab\"";
						// The player object is sized to the browser's current size, so a resize
						// after this call does not resize it.
						cHTML += " \t \t width=\"" + wbViewer.Width + "\" height=\"" + wbViewer.Height + "\" id=\"vlc\" events=\"False\">";
						cHTML += "  <param name=\"MRL\" value=\"" + cLink + "\" />";
						cHTML += " \t<param name=\"ShowDisplay\" value=\"False\" />";
						cHTML += " \t<param name=\"AutoLoop\" value=\"False\" />";
						cHTML += " \t<param name=\"AutoPlay\" value=\"True\" />";
						cHTML += " \t<param name=\"Toolbar\" value=\"False\" />";
						cHTML += "  <param name=\"Fullscreen\" value=\"False\" />";
						cHTML += "  <param name=\"StartTime\" value=\"0\" />";
						cHTML += "  <param name=\"Volume\" value=\"100\" />";
						cHTML += "  <param name=\":network-caching\" value=\"" + 400 + "\" />";
						cHTML += "</OBJECT>";
						cHTML += "</body></html>";
						wbViewer.DocumentText = cHTML;
					}
				}
			}
			catch
			{
			}

		}

		/// <summary>
		/// Returns true only when clients were created and the device-information probe succeeded;
		/// InizializzaPTZ then runs, but its failures do not change the result.
		/// </summary>
		private bool Connetti()
		{
			bool bRet = true;
			bool bRet1 = true;
			bool bRet2 = true;
			bool bRetVal = false;

			try
			{
				PulisciMaschera();

				bRet = InizializzaClients();

				if (bRet)
				{
					bRet1 = GetDeviceInformation();
					if (bRet1)
					{
						InizializzaPTZ();
						bRetVal = true;
					} //GetDeviceInformation
					else PulisciMaschera();

				} //InizializzaClients
				else PulisciMaschera();

				return bRetVal;
			}
			catch (System.Exception cErrore)
			{
				return false;
			}
		}

		void PulisciMaschera()
		{
			
		}

		/// <summary>
		/// The response is discarded; the call only checks that the device answers with the current
		/// credentials.
		/// </summary>
		bool GetDeviceInformation()
		{
			try
			{
				IgnoreBadCertificates();
				onvif10_device.GetDeviceInformationRequest MyGetDeviceInformation = new onvif10_device.GetDeviceInformationRequest();
				onvif10_device.GetDeviceInformationResponse MyResponse = My_D_Client.GetDeviceInformation(MyGetDeviceInformation);
				return true;
			}
			catch (System.Exception cErrore)
			{
				return false;
			}
		}

		/// <summary>
		/// Returns true only when the SSL policy reports no errors.
		/// </summary>
		private static bool AcceptAllCertifications(object sender, X509Certificate certification, X509Chain chain, SslPolicyErrors sslPolicyErrors)
		{
			return sslPolicyErrors == SslPolicyErrors.None;
		}
		/// <summary>
		/// Installs the callback on ServicePointManager, so it applies to every HTTP request in the
		/// process, not only to this control.
		/// </summary>
		public static void IgnoreBadCertificates()
		{
			ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(AcceptAllCertifications);
		}

		

		/// <summary>
		/// Reads device, media and PTZ service URLs from the device's capabilities, using the fixed
		/// path /onvif/device_service and https when sISSSL is "1". A missing media or PTZ section
		/// sets that URL to "". Exceptions are swallowed and leave all three fields unchanged. The
		/// parameter MyBind and the local endpoint hide the fields of the same names, so the
		/// MyEndPointAddress_DEVICE field is not changed here.
		/// </summary>
		private void AggiornaIndirizziServizi(System.ServiceModel.Channels.CustomBinding MyBind, string sISSSL, string IP, string sPort, string User, string Pass)
		{
			try 
			{
				
				System.ServiceModel.EndpointAddress MyEndPointAddress_DEVICE = null;
				if (sISSSL == "1")
				{
					MyEndPointAddress_DEVICE = new System.ServiceModel.EndpointAddress("https://" + IP + ":" + sPort + "/onvif/device_service");
				}
				else
				{
					MyEndPointAddress_DEVICE = new System.ServiceModel.EndpointAddress("http://" + IP + ":" + sPort + "/onvif/device_service");
				}

				onvif10_device.DeviceClient MyDeviceClient = new onvif10_device.DeviceClient(MyBind, MyEndPointAddress_DEVICE);
				PasswordDigestBehavior MyPasswordDigestBehavior = new PasswordDigestBehavior(User, Pass);
				MyDeviceClient.Endpoint.Behaviors.Add(MyPasswordDigestBehavior);
				//#################################
				//     RICERCA SERVIZI DISPONIBILI
				//#################################
				IgnoreBadCertificates();
				onvif10_device.GetCapabilitiesRequest MyGetCapabilities = new onvif10_device.GetCapabilitiesRequest();
				onvif10_device.GetCapabilitiesResponse MyGetCapabilitiesResponse = MyDeviceClient.GetCapabilities(MyGetCapabilities);
				// The device section is read without a null check; if it is absent the exception
				// ends the method before the media and PTZ URLs are updated.
				device_service_url = MyGetCapabilitiesResponse.Capabilities.device.xAddr;
				
				if (MyGetCapabilitiesResponse.Capabilities.media != null)
					media_service_url = MyGetCapabilitiesResponse.Capabilities.media.xAddr;
				else media_service_url = "";

				if (MyGetCapabilitiesResponse.Capabilities.ptz != null)
					ptz_service_url = MyGetCapabilitiesResponse.Capabilities.ptz.xAddr;
				else ptz_service_url = "";
				//#################################
			}
			catch 
			{
				
			}

		}
		/// <summary>
		/// Two steps: discover the service URLs, then build endpoints and clients from them. A
		/// media or PTZ endpoint is replaced only when its URL is not empty, so after an empty URL
		/// the previous endpoint, if any, is used again to build that client. Returns false on any
		/// exception.
		/// </summary>
		private bool InizializzaClients()
		{
			try
			{
				System.Net.ServicePointManager.Expect100Continue = false;
				
				//#################################
				//  PRIMA INIZIALIZZAZIONE CLIENTS
				//#################################
				
				AggiornaIndirizziServizi(MyBind, gbIsHttps ? "1" : "0", gsIPAddress, giPorta.ToString(), gsUserName, gsPassword);
				//#################################

				//#####################################
				//      SECONDA INIZIALIZZAZIONE CLIENTS
				//#####################################
				
				MyEndPointAddress_DEVICE = new System.ServiceModel.EndpointAddress(device_service_url);
				if (media_service_url != "") MyEndPointAddress_MEDIA = new System.ServiceModel.EndpointAddress(media_service_url);
				if (ptz_service_url != "") MyEndPointAddress_PTZ = new System.ServiceModel.EndpointAddress(ptz_service_url);

				// One behavior instance supplies the WS-Security username and password to all
				// three clients.
				PasswordDigestBehavior MyPasswordDigestBehavior = new PasswordDigestBehavior(gsUserName, gsPassword);

				//Creo i clients
				My_D_Client = new onvif10_device.DeviceClient(MyBind, MyEndPointAddress_DEVICE);
				My_D_Client.Endpoint.Behaviors.Add(MyPasswordDigestBehavior);
				if (MyEndPointAddress_MEDIA != null)
				{
					My_M_Client = new onvif10_media.MediaClient(MyBind, MyEndPointAddress_MEDIA);
					My_M_Client.Endpoint.Behaviors.Add(MyPasswordDigestBehavior);
				}
				if (MyEndPointAddress_PTZ != null)
				{
					My_PTZ_Client = new onvif20_ptz.PTZClient(MyBind, MyEndPointAddress_PTZ);
					My_PTZ_Client.Endpoint.Behaviors.Add(MyPasswordDigestBehavior);
				}
				//#################################
				return true;
			}
			catch (System.Exception cErrore)
			{
				return false;
			}
		}

		/// <summary>
		/// Builds the clients from URLs already in the fields, with no discovery; the media and PTZ
		/// clients are created even when their URL is empty, and any exception makes it return
		/// false.
		/// </summary>
		private bool InizializzaClientsLight()
		{
			try
			{
				System.Net.ServicePointManager.Expect100Continue = false;
				
				//#####################################
				//      SECONDA INIZIALIZZAZIONE CLIENTS
				//#####################################
				
				MyEndPointAddress_DEVICE = new System.ServiceModel.EndpointAddress(device_service_url);
				if (media_service_url != "") MyEndPointAddress_MEDIA = new System.ServiceModel.EndpointAddress(media_service_url);
				if (ptz_service_url != "") MyEndPointAddress_PTZ = new System.ServiceModel.EndpointAddress(ptz_service_url);

				PasswordDigestBehavior MyPasswordDigestBehavior = new PasswordDigestBehavior(gsUserName, gsPassword);

				//Creo i clients
				My_D_Client = new onvif10_device.DeviceClient(MyBind, MyEndPointAddress_DEVICE);
				My_D_Client.Endpoint.Behaviors.Add(MyPasswordDigestBehavior);
				My_M_Client = new onvif10_media.MediaClient(MyBind, MyEndPointAddress_MEDIA);
				My_M_Client.Endpoint.Behaviors.Add(MyPasswordDigestBehavior);
				My_PTZ_Client = new onvif20_ptz.PTZClient(MyBind, MyEndPointAddress_PTZ);
				My_PTZ_Client.Endpoint.Behaviors.Add(MyPasswordDigestBehavior);
				//#################################
				return true;
			}
			catch (System.Exception cErrore)
			{
				return false;
			}
		}
		/// <summary>
		/// Caches the first PTZ node's continuous pan/tilt and zoom velocity spaces. When the
		/// device lists none, or the call fails, the fields stay as they were (null at first), and
		/// the speed getters then fall back to 0.2 through their catch blocks.
		/// </summary>
		private void InizializzaPTZ()
		{
			try 
			{
				//ottengo l'informazione riguardante la velocità maxima che il dispositivo supporta
				onvif20_ptz.GetNodesRequest MyNodesReq = new onvif20_ptz.GetNodesRequest();
				MyNodesRes = My_PTZ_Client.GetNodes(MyNodesReq);
				if (MyNodesRes.PTZNode.Length > 0)
				{
					//pan and tilt speed settings
					if (MyNodesRes.PTZNode[0].supportedPTZSpaces.continuousPanTiltVelocitySpace.Length > 0) pantiltSpace = MyNodesRes.PTZNode[0].supportedPTZSpaces.continuousPanTiltVelocitySpace[0];
					//zoom speed settings
					if (MyNodesRes.PTZNode[0].supportedPTZSpaces.continuousZoomVelocitySpace.Length > 0) zoomSpace = MyNodesRes.PTZNode[0].supportedPTZSpaces.continuousZoomVelocitySpace[0];
				}
			} 
			catch 
			{
			}
		}

		/// <summary>
		/// Builds a SOAP 1.2 text binding without WS-Addressing over plain HTTP with digest
		/// authentication, no proxy, keep-alive off and streamed responses. Size quotas are raised
		/// to Int32.MaxValue so large replies are not rejected. It replaces MyBind, and clients
		/// created before the call still hold the previous object.
		/// </summary>
		private void InizializzaBindHTTP()
		{
			HttpTransportBindingElement TransportElement;
			TransportElement = new HttpTransportBindingElement();
			TransportElement.MaxReceivedMessageSize = 2147483647;
			TransportElement.MaxBufferPoolSize = 2147483647;
			TransportElement.MaxBufferSize = Int32.MaxValue;
			TransportElement.KeepAliveEnabled = false;
			TransportElement.MaxBufferSize = Int32.MaxValue;
			TransportElement.ProxyAddress = null;
			TransportElement.BypassProxyOnLocal = true;
			TransportElement.UseDefaultWebProxy = false;
			TransportElement.TransferMode = TransferMode.StreamedResponse;
			TransportElement.AuthenticationScheme = System.Net.AuthenticationSchemes.Digest;

		    TextMessageEncodingBindingElement Encoding;
			Encoding = new TextMessageEncodingBindingElement();
			Encoding.ReaderQuotas.MaxArrayLength = Int32.MaxValue;
			Encoding.ReaderQuotas.MaxBytesPerRead = Int32.MaxValue;
			Encoding.ReaderQuotas.MaxDepth = 64;
			Encoding.ReaderQuotas.MaxNameTableCharCount = Int32.MaxValue;
			Encoding.ReaderQuotas.MaxStringContentLength = Int32.MaxValue;
			Encoding.MessageVersion = System.ServiceModel.Channels.MessageVersion.CreateVersion(System.ServiceModel.EnvelopeVersion.Soap12, System.ServiceModel.Channels.AddressingVersion.None);
		
			MyBind = new System.ServiceModel.Channels.CustomBinding(new System.ServiceModel.Channels.BindingElement[] {Encoding,TransportElement});
		    MyBind.CloseTimeout = TimeSpan.FromSeconds(30);
		    MyBind.OpenTimeout = TimeSpan.FromSeconds(30);
		    // Send may take 10 minutes and receive 3, while opening and closing the channel are
		    // limited to 30 seconds.
		    MyBind.SendTimeout = TimeSpan.FromMinutes(10);
		    MyBind.ReceiveTimeout = TimeSpan.FromMinutes(3);

		}

		/// <summary>
		/// Same binding as InizializzaBindHTTP with an HTTPS transport element; server certificates
		/// are checked by the callback IgnoreBadCertificates installs.
		/// </summary>
		private void InizializzaBindHTTPS()
		{
			HttpsTransportBindingElement TransportElement;
			TransportElement = new HttpsTransportBindingElement();
			TransportElement.MaxReceivedMessageSize = 2147483647;
			TransportElement.MaxBufferPoolSize = 2147483647;
			TransportElement.MaxBufferSize = Int32.MaxValue;
			TransportElement.KeepAliveEnabled = false;
			TransportElement.MaxBufferSize = Int32.MaxValue;
			TransportElement.ProxyAddress = null;
			TransportElement.BypassProxyOnLocal = true;
			TransportElement.UseDefaultWebProxy = false;
			TransportElement.TransferMode = TransferMode.StreamedResponse;
			TransportElement.AuthenticationScheme = System.Net.AuthenticationSchemes.Digest;

		    TextMessageEncodingBindingElement Encoding;
			Encoding = new TextMessageEncodingBindingElement();
			Encoding.ReaderQuotas.MaxArrayLength = Int32.MaxValue;
			Encoding.ReaderQuotas.MaxBytesPerRead = Int32.MaxValue;
			Encoding.ReaderQuotas.MaxDepth = 64;
			Encoding.ReaderQuotas.MaxNameTableCharCount = Int32.MaxValue;
			Encoding.ReaderQuotas.MaxStringContentLength = Int32.MaxValue;
			Encoding.MessageVersion = System.ServiceModel.Channels.MessageVersion.CreateVersion(System.ServiceModel.EnvelopeVersion.Soap12, System.ServiceModel.Channels.AddressingVersion.None);
		
			MyBind = new System.ServiceModel.Channels.CustomBinding(new System.ServiceModel.Channels.BindingElement[] {Encoding,TransportElement});
		    MyBind.CloseTimeout = TimeSpan.FromSeconds(30);
		    MyBind.OpenTimeout = TimeSpan.FromSeconds(30);
		    MyBind.SendTimeout = TimeSpan.FromMinutes(10);
		    MyBind.ReceiveTimeout = TimeSpan.FromMinutes(3);

		}
		#endregion
		#region PARAMETRI PTZ
		
		/// <summary>
		/// Value is a joystick radius, or -1 from the buttons for full speed. A zero-width x range
		/// returns 0. Otherwise the range's max is scaled linearly: with max 1.0 and a radius half
		/// of Joystick.MaxRadius the speed is 0.5. A null space throws inside the try and returns
		/// 0.2.
		/// </summary>
		private float GetPanSpeed(int Value)
		{
			float speed = 0.0f;
			try
			{
				if (pantiltSpace.xRange.max - pantiltSpace.xRange.min == 0) return 0.0F;

				if (Value != -1)
					speed = (pantiltSpace.xRange.max / Joystick.MaxRadius) * Value;
				else
					speed = pantiltSpace.xRange.max;

				return speed;
			}
			catch (Exception ex)
			{
				return (float)(0.2);
			}
		}

		/// <summary>
		/// Same as GetPanSpeed but on the y (tilt) range.
		/// </summary>
		private float GetTiltSpeed(int Value)
		{
			float speed = 0.0f;
			try
			{
				if (pantiltSpace.yRange.max - pantiltSpace.yRange.min == 0) return 0.0F;

				if (Value != -1)
					speed = (pantiltSpace.yRange.max / Joystick.MaxRadius) * Value;
				else
					speed = pantiltSpace.yRange.max;

				return speed;
			}
			catch (Exception ex)
			{
				return (float)(0.2);
			}
		}

		/// <summary>
		/// Zoom always uses the range's full max, with no scaling; a zero-width range gives 0 and a
		/// null space gives 0.2.
		/// </summary>
		private float GetZoomSpeed()
		{
			try
			{
				if (zoomSpace.xRange.max - zoomSpace.xRange.min == 0) return 0.0F;

				return zoomSpace.xRange.max;
			}
			catch (Exception ex)
			{
				return (float)(0.2);
			}
		}

		/// <summary>
		/// Builds a speed of 1 on pan, tilt and zoom.
		/// </summary>
		onvif.services.PTZSpeed GetMaxSpeed()
		{
			onvif.services.PTZSpeed maxSpeed = new onvif.services.PTZSpeed();
			maxSpeed.panTilt = new onvif.services.Vector2D();
			maxSpeed.panTilt.x = 1F;
			maxSpeed.panTilt.y = 1F;
			maxSpeed.zoom = new onvif.services.Vector1D();
			maxSpeed.zoom.x = 1F;
			return maxSpeed;
		}
		/// <summary>
		/// Velocity spaces set by InizializzaPTZ and read by the speed getters; null until a node
		/// reports them.
		/// </summary>
		private Space1DDescription zoomSpace;
		private Space2DDescription pantiltSpace;

		#endregion
		#region COMANDI SENSIBILI AL JOYSTICK

		/// <summary>
		/// Positive tilt y moves up. Speed is rebuilt under the lock with zoom null, so only pan
		/// and tilt are sent; the third request argument is the fixed string "100". Request errors
		/// are swallowed, so the camera may keep its previous motion.
		/// </summary>
		void MoveUp(int Value)
		{
			lock (sync)
			{
				speed = new PTZSpeed();
				speed.zoom = null;
				speed.panTilt = new Vector2D();
				speed.panTilt.x = 0.0F;
				speed.panTilt.y = GetTiltSpeed(Value);
				direction = Directions.Up;
				try
				{
					onvif20_ptz.ContinuousMoveRequest request = new onvif20_ptz.ContinuousMoveRequest(gsProfileToken, speed,"100");
					onvif20_ptz.ContinuousMoveResponse My_PTZ_Response = My_PTZ_Client.ContinuousMove(request);
				}
				catch
				{
					// We can get a status change to discover Busy state if the PTZ device is in movement
				}
			}
		}
		
		/// <summary>
		/// Same as MoveUp with the tilt speed negated.
		/// </summary>
		void MoveDown(int Value)
		{
			lock (sync)
			{
				speed = new PTZSpeed();
				speed.zoom = null;
				speed.panTilt = new Vector2D();
				speed.panTilt.x = 0.0F;
				speed.panTilt.y = -GetTiltSpeed(Value);
				direction = Directions.Down;
				try
				{
					onvif20_ptz.ContinuousMoveRequest request = new onvif20_ptz.ContinuousMoveRequest(gsProfileToken, speed, "100");
					onvif20_ptz.ContinuousMoveResponse My_PTZ_Response = My_PTZ_Client.ContinuousMove(request);
				}
				catch
				{
					// We can get a status change to discover Busy state if the PTZ device is in movement
				}
			}
		}
		
		/// <summary>
		/// Pan only, with negative x.
		/// </summary>
		void MoveLeft(int Value)
		{
			lock (sync)
			{
				speed = new PTZSpeed();
				speed.zoom = null;
				speed.panTilt = new Vector2D();
				speed.panTilt.x = -GetPanSpeed(Value);
				speed.panTilt.y = 0.0F;
				direction = Directions.Left;
				try
				{
					onvif20_ptz.ContinuousMoveRequest request = new onvif20_ptz.ContinuousMoveRequest(gsProfileToken, speed, "100");
					onvif20_ptz.ContinuousMoveResponse My_PTZ_Response = My_PTZ_Client.ContinuousMove(request);
				}
				catch
				{
					// We can get a status change to discover Busy state if the PTZ device is in movement
				}
			}
		}
		
		/// <summary>
		/// Pan only, with positive x.
		/// </summary>
		void MoveRight(int Value)
		{
			lock (sync)
			{
				speed = new PTZSpeed();
				speed.zoom = null;
				speed.panTilt = new Vector2D();
				speed.panTilt.x = GetPanSpeed(Value);
				speed.panTilt.y = 0F;
				direction = Directions.Right;
				try
				{
					onvif20_ptz.ContinuousMoveRequest request = new onvif20_ptz.ContinuousMoveRequest(gsProfileToken, speed, "100");
					onvif20_ptz.ContinuousMoveResponse My_PTZ_Response = My_PTZ_Client.ContinuousMove(request);
				}
				catch
				{
					// We can get a status change to discover Busy state if the PTZ device is in movement
				}
			}
		}
		
		/// <summary>
		/// Sets both axes: pan negative, tilt positive; with Value -1 both run at their range
		/// maxima.
		/// </summary>
		void MoveTopLeft(int Value)
		{
			lock (sync)
			{
				speed = new PTZSpeed();
				speed.zoom = null;
				speed.panTilt = new Vector2D();
				speed.panTilt.x = -GetPanSpeed(Value);
				speed.panTilt.y = GetTiltSpeed(Value);
				direction = Directions.Right;
				try
				{
					onvif20_ptz.ContinuousMoveRequest request = new onvif20_ptz.ContinuousMoveRequest(gsProfileToken, speed, "100");
					onvif20_ptz.ContinuousMoveResponse My_PTZ_Response = My_PTZ_Client.ContinuousMove(request);
				}
				catch
				{
					// We can get a status change to discover Busy state if the PTZ device is in movement
				}
			}
		}

		/// <summary>
		/// Both axes positive.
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
					onvif20_ptz.ContinuousMoveRequest request = new onvif20_ptz.ContinuousMoveRequest(gsProfileToken, speed, "100");
					onvif20_ptz.ContinuousMoveResponse My_PTZ_Response = My_PTZ_Client.ContinuousMove(request);
				}
				catch
				{
					// We can get a status change to discover Busy state if the PTZ device is in movement
				}
			}
		}

		/// <summary>
		/// Both axes negative.
		/// </summary>
		void MoveBottomLeft(int Value)
		{
			lock (sync)
			{
				speed = new PTZSpeed();
				speed.zoom = null;
				speed.panTilt = new Vector2D();
				speed.panTilt.x = -GetPanSpeed(Value);
				speed.panTilt.y = -GetTiltSpeed(Value);
				direction = Directions.Right;
				try
				{
					onvif20_ptz.ContinuousMoveRequest request = new onvif20_ptz.ContinuousMoveRequest(gsProfileToken, speed, "100");
					onvif20_ptz.ContinuousMoveResponse My_PTZ_Response = My_PTZ_Client.ContinuousMove(request);
				}
				catch
				{
					// We can get a status change to discover Busy state if the PTZ device is in movement
				}
			}
		}

		/// <summary>
		/// Pan positive, tilt negative.
		/// </summary>
		void MoveBottomRight(int Value)
		{
			lock (sync)
			{
				speed = new PTZSpeed();
				speed.zoom = null;
				speed.panTilt = new Vector2D();
				speed.panTilt.x = GetPanSpeed(Value);
				speed.panTilt.y = -GetTiltSpeed(Value);
				direction = Directions.Right;
				try
				{
					onvif20_ptz.ContinuousMoveRequest request = new onvif20_ptz.ContinuousMoveRequest(gsProfileToken, speed, "100");
					onvif20_ptz.ContinuousMoveResponse My_PTZ_Response = My_PTZ_Client.ContinuousMove(request);
				}
				catch
				{
					// We can get a status change to discover Busy state if the PTZ device is in movement
				}
			}
		}
		
		/// <summary>
		/// Stops both pan/tilt and zoom (both flags true). Every button release and joystick
		/// release ends here; errors are swallowed.
		/// </summary>
		void StopMove()
		{
			try
			{
				onvif20_ptz.StopRequest request = new onvif20_ptz.StopRequest(gsProfileToken, true, true);
				onvif20_ptz.StopResponse My_PTZ_Response = My_PTZ_Client.Stop(request);
			}
			catch
			{
				// We can get a status change to discover Busy state if the PTZ device is in movement
			}
		}

		/// <summary>
		/// Sets panTilt to null so only the zoom axis moves, with positive speed to zoom in.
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
					onvif20_ptz.ContinuousMoveRequest request = new onvif20_ptz.ContinuousMoveRequest(gsProfileToken, speed, "100");
					onvif20_ptz.ContinuousMoveResponse My_PTZ_Response = My_PTZ_Client.ContinuousMove(request);
				}
				catch
				{
					// We can get a status change to discover Busy state if the PTZ device is in movement
				}
			}
		}

		/// <summary>
		/// Same as ZoomIN with the zoom speed negated.
		/// </summary>
		void ZoomOUT()
		{
			lock (sync)
			{
				speed = new PTZSpeed();
				speed.panTilt = null;
				speed.zoom = new Vector1D();
				speed.zoom.x = -GetZoomSpeed();
				direction = Directions.ZoomOut;
				try
				{
					onvif20_ptz.ContinuousMoveRequest request = new onvif20_ptz.ContinuousMoveRequest(gsProfileToken, speed, "100");
					onvif20_ptz.ContinuousMoveResponse My_PTZ_Response = My_PTZ_Client.ContinuousMove(request);
				}
				catch
				{
					// We can get a status change to discover Busy state if the PTZ device is in movement
				}
			}
		}

		#endregion
		#region FUNZIONICONTROLLI

		/// <summary>
		/// Puts the joystick over the middle third of the control and the crosshair at its centre.
		/// Example: 900x600 gives joystick location (300,200), size 300x200, crosshair at top 300,
		/// left 450.
		/// </summary>
		private void CollocaJoystick()
		{
			joystick1.Location = new Point(this.Width / 3, this.Height / 3);
			joystick1.Size = new Size(this.Width / 3, this.Height / 3);
			joystick1.Location = new Point(Convert.ToInt32(this.Width / 3), Convert.ToInt32(this.Height / 3));
			CollocaMirino(Convert.ToDouble(this.Height / 2), Convert.ToDouble(this.Width / 2));
		}

		

		/// <summary>
		/// The two white 1-pixel panels form a cross centred on the point; both are hidden, moved
		/// and shown again together. Example: top 300, left 450 puts panel_V (1x20) at left 450,
		/// top 290 and panel_O (20x1) at left 440, top 300.
		/// </summary>
		private void CollocaMirino(double Top_C, double Left_C)
		{
			panel_V.Visible = false;
			panel_O.Visible = false;
			panel_V.Left = Convert.ToInt32(Left_C - (panel_V.Width / 2));
			panel_V.Top = Convert.ToInt32(Top_C - (panel_V.Height / 2));
			panel_O.Left = Convert.ToInt32(Left_C - (panel_O.Width / 2));
			panel_O.Top = Convert.ToInt32(Top_C - (panel_O.Height / 2));
			panel_V.Visible = true;
			panel_O.Visible = true;
		}
		#endregion
		/// <summary>
		/// Asks the browser to reload its current page; the stream URL is not rebuilt.
		/// </summary>
		public void RicaricaPlugIn()
		{
			wbViewer.Refresh();
		}

		#region PROPERTY

		/// <summary>
		/// The properties below only read and write the backing fields, with no checks; changes
		/// take effect at the next refresh call.
		/// </summary>
		public string IPAddress
		{
			get { return gsIPAddress; }
			set { gsIPAddress = value; }
		}					

		public bool IsHttps
		{
			get { return gbIsHttps;  }
			set { gbIsHttps = value; }
		}					

		public Int32 Porta
		{
			get { return giPorta; }
			set { giPorta = value; }
		}					

		public string UserName
		{
			get { return gsUserName; }
			set { gsUserName = value; }
		}					

		public string Password
		{
			get { return gsPassword; }
			set { gsPassword = value; }
		}					

		public string ProfileName
		{
			get { return gsProfileName; }
			set { gsProfileName = value; }
		}

		public string ProfileToken
		{
			get { return gsProfileToken; }
			set { gsProfileToken = value; }
		}					

		/// <summary>
		/// MyRefreshLight reads it to decide whether PTZ controls are offered; MyRefresh overwrites
		/// it through VerificaPTZ.
		/// </summary>
		public bool GestiscePTZ
		{
			get { return gbIsPtz; }
			set { gbIsPtz = value; }
		}					

		public string StreamingURI
		{
			get { return gsStreamingURI; }
			set { gsStreamingURI = value; }
		}

		public int Caching
		{
			get { return giCaching; }
			set { giCaching = value; }
		}					

		/// <summary>
		/// Each entry is "token###name"; see CaricaListaPresetDaVariabile.
		/// </summary>
		public string[] ListaPreset
		{
			get { return gslListaPreset; }
			set { gslListaPreset = value; }
		}

		#endregion
		#region GESTIONE PULSANTI
		/// <summary>
		/// The hover handlers swap each button between its normal and highlighted image in
		/// ImageListButton1, for example up 0 and 4, tools 18 and 19.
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
		/// Zoom images come from ImageListButtonZoom1: out uses 1 and 3, in uses 0 and 2.
		/// </summary>
		private void btnZoomOUT_MouseEnter(object sender, EventArgs e)
		{
			btnZoomOUT.ImageIndex = 3;
		}

		private void btnZoomOUT_MouseLeave(object sender, EventArgs e)
		{
			btnZoomOUT.ImageIndex = 1;
		}

		private void btnZoomOUT1_MouseEnter(object sender, EventArgs e)
		{
			btnZoomOUT1.ImageIndex = 3;
		}

		private void btnZoomOUT1_MouseLeave(object sender, EventArgs e)
		{
			btnZoomOUT1.ImageIndex = 1;
		}

		private void btnZoomIN_MouseEnter(object sender, EventArgs e)
		{
			btnZoomIN.ImageIndex = 2;
		}

		private void btnZoomIN_MouseLeave(object sender, EventArgs e)
		{
			btnZoomIN.ImageIndex = 0;
		}

		private void btnZoomIN1_MouseEnter(object sender, EventArgs e)
		{
			btnZoomIN1.ImageIndex = 2;
		}

		private void btnZoomIN1_MouseLeave(object sender, EventArgs e)
		{
			btnZoomIN1.ImageIndex = 0;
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

		private void btnTools_MouseEnter(object sender, EventArgs e)
		{
			btnTools.ImageIndex = 19;
		}

		private void btnTools_MouseLeave(object sender, EventArgs e)
		{
			btnTools.ImageIndex = 18;
		}

		/// <summary>
		/// Press and hold: mouse down starts a continuous move and mouse up stops it. The panel's
		/// btnZoomIN1 and btnZoomOUT1 share these down and up handlers.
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

		/// <summary>
		/// -1 asks the speed getters for the full range maximum rather than a joystick-scaled
		/// speed.
		/// </summary>
		private void btnUP_MouseDown(object sender, MouseEventArgs e)
		{
			MoveUp(-1);				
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
			MoveRight(-1);
		}

		private void btnDOWN_MouseUp(object sender, MouseEventArgs e)
		{
			StopMove();
		}

		private void btnDOWN_MouseDown(object sender, MouseEventArgs e)
		{
			MoveDown(-1);
		}

		private void btnLEFT_MouseUp(object sender, MouseEventArgs e)
		{
			StopMove();
		}

		private void btnLEFT_MouseDown(object sender, MouseEventArgs e)
		{
			MoveLeft(-1);
		}


		private void btnTopLeft_MouseDown(object sender, MouseEventArgs e)
		{
			MoveTopLeft(-1);	
		}

		private void btnTopLeft_MouseUp(object sender, MouseEventArgs e)
		{
			StopMove();
		}

		private void btnTopRight_MouseDown(object sender, MouseEventArgs e)
		{
			MoveTopRight(-1);		
		}

		private void btnTopRight_MouseUp(object sender, MouseEventArgs e)
		{
			StopMove();
		}

		private void btnBottomLeft_MouseDown(object sender, MouseEventArgs e)
		{
			MoveBottomLeft(-1);	
		}

		private void btnBottomLeft_MouseUp(object sender, MouseEventArgs e)
		{
			StopMove();
		}

		private void btnBottomRight_MouseDown(object sender, MouseEventArgs e)
		{
			MoveBottomRight(-1);
		}

		private void btnBottomRight_MouseUp(object sender, MouseEventArgs e)
		{
			StopMove();
		}
		

		/// <summary>
		/// The placeholder value "" does nothing, "#" goes home, and any other value is sent as a
		/// preset token. Any exception is swallowed, a null Value included.
		/// </summary>
		private void cmbPresets_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				if (cmbPresets.Value.ToString() != "")
				{
					if (cmbPresets.Value.ToString() == "#")
					{
						onvif20_ptz.GotoHomePositionRequest MyGotoHomePositionRequest = new onvif20_ptz.GotoHomePositionRequest(gsProfileToken, null);
						onvif20_ptz.GotoHomePositionResponse My_PTZ_Response = My_PTZ_Client.GotoHomePosition(MyGotoHomePositionRequest);
					}
					else
					{
						onvif20_ptz.GotoPresetRequest MyGotoPresetRequest = new onvif20_ptz.GotoPresetRequest(gsProfileToken, cmbPresets.Value.ToString(), null);
						onvif20_ptz.GotoPresetResponse MyGotoPresetResponse = My_PTZ_Client.GotoPreset(MyGotoPresetRequest);
					}
				}
			}
			catch
			{
			}
		}
		#endregion

		/// <summary>
		/// Shows a wait cursor during the synchronous reload; MyRefreshLight catches its own
		/// exceptions, so the cursor is always restored.
		/// </summary>
		private void btnRELOAD_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			MyRefreshLight();
			this.Cursor = Cursors.Default;
		}

	}
}
