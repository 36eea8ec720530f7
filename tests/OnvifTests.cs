using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using Xunit;

namespace Tests
{
    public class OnvifTests
    {
        const string Wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        const string Wsu = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";

        [Fact]
        public void A_ptz_call_sends_the_ws_security_digest_and_reads_the_camera_reply()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string url = "http://127.0.0.1:" + port + "/onvif/ptz_service/";
            var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            string requestXml = null;
            var server = Task.Run(() =>
            {
                var ctx = listener.GetContext();
                using (var reader = new StreamReader(ctx.Request.InputStream))
                    requestXml = reader.ReadToEnd();
                byte[] reply = Encoding.UTF8.GetBytes(
                    "<s:Envelope xmlns:s=\"http://www.w3.org/2003/05/soap-envelope\"><s:Body>" +
                    "<tptz:GetStatusResponse xmlns:tptz=\"http://www.onvif.org/ver20/ptz/wsdl\" xmlns:tt=\"http://www.onvif.org/ver10/schema\">" +
                    "<tptz:PTZStatus><tt:Position><tt:PanTilt x=\"0.1\" y=\"-0.2\"/><tt:Zoom x=\"0.35\"/></tt:Position></tptz:PTZStatus>" +
                    "</tptz:GetStatusResponse></s:Body></s:Envelope>");
                ctx.Response.ContentType = "application/soap+xml; charset=utf-8";
                ctx.Response.OutputStream.Write(reply, 0, reply.Length);
                ctx.Response.Close();
            });
            try
            {
                var encoding = new TextMessageEncodingBindingElement { MessageVersion = MessageVersion.CreateVersion(EnvelopeVersion.Soap12, AddressingVersion.None) };
                var binding = new CustomBinding(encoding, new HttpTransportBindingElement());
                var client = new onvif20_ptz.PTZClient(binding, new EndpointAddress(url));
                client.Endpoint.Behaviors.Add(new Centrale6.PasswordDigestBehavior("admin", "s3cret"));

                var status = client.GetStatus(new onvif20_ptz.GetStatusRequest("Profile_1")).PTZStatus;
                Assert.True(server.Wait(10000));
                Assert.Equal(0.35f, status.position.zoom.x);
                Assert.Equal(-0.2f, status.position.panTilt.y);

                var doc = new XmlDocument();
                doc.LoadXml(requestXml);
                var ns = new XmlNamespaceManager(doc.NameTable);
                ns.AddNamespace("wsse", Wsse);
                ns.AddNamespace("wsu", Wsu);
                ns.AddNamespace("tptz", "http://www.onvif.org/ver20/ptz/wsdl");
                Assert.Equal("Profile_1", doc.SelectSingleNode("//tptz:GetStatus/tptz:ProfileToken", ns).InnerText);
                var token = doc.SelectSingleNode("//wsse:Security/wsse:UsernameToken", ns);
                Assert.Equal("admin", token.SelectSingleNode("wsse:Username", ns).InnerText);
                byte[] nonce = Convert.FromBase64String(token.SelectSingleNode("wsse:Nonce", ns).InnerText);
                string created = token.SelectSingleNode("wsu:Created", ns).InnerText;
                var password = (XmlElement)token.SelectSingleNode("wsse:Password", ns);
                Assert.EndsWith("#PasswordDigest", password.GetAttribute("Type"));
                byte[] tail = Encoding.UTF8.GetBytes(created + "s3cret");
                byte[] all = new byte[nonce.Length + tail.Length];
                nonce.CopyTo(all, 0);
                tail.CopyTo(all, nonce.Length);
                using (var sha1 = SHA1.Create())
                    Assert.Equal(Convert.ToBase64String(sha1.ComputeHash(all)), password.InnerText);
                Assert.DoesNotContain("s3cret", requestXml);
            }
            finally
            {
                listener.Close();
            }
        }
    }
}
