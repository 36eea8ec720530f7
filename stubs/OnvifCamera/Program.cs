// Stand-in for an ONVIF IP camera, which cannot be had here: a console program on HttpListener that answers the SOAP 1.2
// calls the program's ONVIF client sends (DorraLia/src/onvif: GetCapabilities, GetProfiles, GetStreamUri,
// GetSnapshotUri, GetPresets, GetStatus), in the elements its data contracts read, from its own state given on the
// command line, and serves the snapshot picture at the snapshot address. Each call must carry the WS-Security
// UsernameToken of its one user with the password digest Base64(SHA-1(nonce + created + password)); any other gets the
// SOAP fault env:Sender / ter:NotAuthorized. Usage (README, "Stand-ins in stubs/"):
//   mono OnvifCamera.exe --port 8090 --user admin:segreta --name Ingresso --profile Profile_1:Principale:H264:1920x1080
//                        [--profile TOKEN:NAME[:ENCODING:WxH]]... [--ptz PAN,TILT,ZOOM [--preset TOKEN:NAME]...]
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace OnvifCamera
{
    static class Program
    {
        static readonly XNamespace S = "http://www.w3.org/2003/05/soap-envelope", Tt = "http://www.onvif.org/ver10/schema",
            Tds = "http://www.onvif.org/ver10/device/wsdl", Trt = "http://www.onvif.org/ver10/media/wsdl",
            Tptz = "http://www.onvif.org/ver20/ptz/wsdl", Ter = "http://www.onvif.org/ver10/error",
            Wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd",
            Wsu = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";

        static string user, password, name = "";
        // token, name, encoding, resolution of each profile; token and name of each preset; the PTZ position (none: no PTZ).
        static readonly List<string[]> profiles = new List<string[]>(), presets = new List<string[]>();
        static float[] ptz;

        static int Main(string[] args)
        {
            int port = 0;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                string v = args[i + 1];
                switch (args[i])
                {
                    case "--port": port = int.Parse(v); break;
                    case "--user":
                        user = v.Substring(0, v.IndexOf(':'));
                        password = v.Substring(v.IndexOf(':') + 1);
                        break;
                    case "--name": name = v; break;
                    case "--profile": profiles.Add(v.Split(':')); break;
                    case "--preset": presets.Add(v.Split(new[] { ':' }, 2)); break;
                    case "--ptz": ptz = v.Split(',').Select(x => float.Parse(x, System.Globalization.CultureInfo.InvariantCulture)).ToArray(); break;
                    default:
                        Console.Error.WriteLine("unknown option " + args[i]);
                        return 2;
                }
            }
            if (port == 0 || user == null || profiles.Count == 0 || args.Length % 2 != 0 || (ptz != null && ptz.Length != 3))
            {
                Console.Error.WriteLine("usage: OnvifCamera.exe --port N --user USER:PASSWORD [--name NAME] --profile TOKEN:NAME[:ENCODING:WxH]... [--ptz PAN,TILT,ZOOM [--preset TOKEN:NAME]...]");
                return 2;
            }

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://+:" + port + "/");
            listener.Start();
            // Callers wait for this line before they send requests.
            Console.WriteLine("listening on port " + port);
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
            }
        }

        static void Handle(HttpListenerContext ctx)
        {
            try
            {
                int status = 200;
                byte[] answer;
                string what;
                if (ctx.Request.HttpMethod == "GET" && ctx.Request.Url.AbsolutePath == "/onvif/snapshot")
                {
                    string[] profile = profiles.FirstOrDefault(p => p[0] == Uri.UnescapeDataString(ctx.Request.Url.Query.TrimStart('?'))) ?? profiles[0];
                    answer = Snapshot(name + " - " + profile[1]);
                    ctx.Response.ContentType = "image/jpeg";
                    what = "snapshot " + profile[0];
                }
                else
                {
                    XElement envelope = XDocument.Load(ctx.Request.InputStream).Root;
                    XElement call = envelope.Element(S + "Body").Elements().First();
                    XElement reply = Authorized(envelope) ? Answer(call, ctx.Request.Url.Authority) : Fault("Sender", "NotAuthorized", "Sender not authorized");
                    if (reply.Name == S + "Fault")
                        status = reply.Descendants(S + "Value").First().Value == "env:Sender" ? 400 : 500;
                    answer = Encoding.UTF8.GetBytes(new XElement(S + "Envelope", new XAttribute(XNamespace.Xmlns + "env", S),
                        new XAttribute(XNamespace.Xmlns + "tt", Tt), new XAttribute(XNamespace.Xmlns + "ter", Ter),
                        new XElement(S + "Body", reply)).ToString(SaveOptions.DisableFormatting));
                    ctx.Response.ContentType = "application/soap+xml; charset=utf-8";
                    what = call.Name.LocalName;
                }
                Console.Error.WriteLine(ctx.Request.HttpMethod + " " + ctx.Request.Url.AbsolutePath + " " + what + " -> " + status);
                ctx.Response.StatusCode = status;
                ctx.Response.ContentLength64 = answer.Length;
                ctx.Response.OutputStream.Write(answer, 0, answer.Length);
                ctx.Response.Close();
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
                try { ctx.Response.StatusCode = 500; ctx.Response.Close(); } catch { }
            }
        }

        /// <summary>The request's UsernameToken names the user, and its digest is that of the user's password.</summary>
        static bool Authorized(XElement envelope)
        {
            XElement token = envelope.Element(S + "Header")?.Element(Wsse + "Security")?.Element(Wsse + "UsernameToken");
            if (token == null || (string)token.Element(Wsse + "Username") != user)
                return false;
            try
            {
                byte[] nonce = Convert.FromBase64String((string)token.Element(Wsse + "Nonce"));
                byte[] rest = Encoding.UTF8.GetBytes((string)token.Element(Wsu + "Created") + password);
                using (SHA1 sha1 = SHA1.Create())
                    return Convert.ToBase64String(sha1.ComputeHash(nonce.Concat(rest).ToArray())) == (string)token.Element(Wsse + "Password");
            }
            catch (Exception)
            {
                return false;
            }
        }

        static XElement Answer(XElement call, string authority)
        {
            string token = (string)call.Element(call.Name.Namespace + "ProfileToken");
            string[] profile = profiles.FirstOrDefault(p => p[0] == token);
            switch (call.Name.LocalName)
            {
                case "GetCapabilities":
                    return new XElement(Tds + "GetCapabilitiesResponse", new XElement(Tds + "Capabilities",
                        new XElement(Tt + "Device", new XElement(Tt + "XAddr", "http://" + authority + "/onvif/device_service")),
                        new XElement(Tt + "Media", new XElement(Tt + "XAddr", "http://" + authority + "/onvif/media_service")),
                        ptz == null ? null : new XElement(Tt + "PTZ", new XElement(Tt + "XAddr", "http://" + authority + "/onvif/ptz_service"))));
                case "GetProfiles":
                    return new XElement(Trt + "GetProfilesResponse", profiles.Select(p => new XElement(Trt + "Profiles", new XAttribute("token", p[0]),
                        new XElement(Tt + "Name", p[1]),
                        p.Length < 4 ? null : new XElement(Tt + "VideoEncoderConfiguration", new XElement(Tt + "Encoding", p[2]),
                            new XElement(Tt + "Resolution", new XElement(Tt + "Width", p[3].Split('x')[0]), new XElement(Tt + "Height", p[3].Split('x')[1]))))));
            }
            if (profile == null)
                return Fault("Sender", "NoProfile", "The requested profile token does not exist");
            switch (call.Name.LocalName)
            {
                case "GetStreamUri":
                    return new XElement(Trt + "GetStreamUriResponse", new XElement(Trt + "MediaUri",
                        new XElement(Tt + "Uri", "rtsp://" + authority.Split(':')[0] + ":554/" + Uri.EscapeDataString(token))));
                case "GetSnapshotUri":
                    return new XElement(Trt + "GetSnapshotUriResponse", new XElement(Trt + "MediaUri",
                        new XElement(Tt + "Uri", "http://" + authority + "/onvif/snapshot?" + Uri.EscapeDataString(token))));
            }
            if (ptz == null)
                return Fault("Receiver", "ActionNotSupported", "The camera has no PTZ service");
            switch (call.Name.LocalName)
            {
                case "GetPresets":
                    return new XElement(Tptz + "GetPresetsResponse", presets.Select(p => new XElement(Tptz + "Preset", new XAttribute("token", p[0]),
                        new XElement(Tt + "Name", p.Length > 1 ? p[1] : ""))));
                case "GetStatus":
                    return new XElement(Tptz + "GetStatusResponse", new XElement(Tptz + "PTZStatus", new XElement(Tt + "Position",
                        new XElement(Tt + "PanTilt", new XAttribute("x", ptz[0]), new XAttribute("y", ptz[1])),
                        new XElement(Tt + "Zoom", new XAttribute("x", ptz[2])))));
            }
            return Fault("Receiver", "ActionNotSupported", "The camera does not answer " + call.Name.LocalName);
        }

        static XElement Fault(string code, string subcode, string reason)
        {
            return new XElement(S + "Fault",
                new XElement(S + "Code", new XElement(S + "Value", "env:" + code), new XElement(S + "Subcode", new XElement(S + "Value", "ter:" + subcode))),
                new XElement(S + "Reason", new XElement(S + "Text", new XAttribute(XNamespace.Xml + "lang", "en"), reason)));
        }

        /// <summary>The camera's picture: its name and the profile's on a grey field, as a JPEG.</summary>
        static byte[] Snapshot(string text)
        {
            using (Bitmap bmp = new Bitmap(320, 240))
            using (Graphics g = Graphics.FromImage(bmp))
            using (Font font = new Font(FontFamily.GenericSansSerif, 14))
            using (MemoryStream ms = new MemoryStream())
            {
                g.Clear(Color.DimGray);
                g.DrawString(text, font, Brushes.White, new RectangleF(10, 100, 300, 60));
                bmp.Save(ms, ImageFormat.Jpeg);
                return ms.ToArray();
            }
        }
    }
}
