/*
 * Adds WS-Security username authentication to WCF client calls and trims one kind of reply.
 * PasswordDigestBehavior, when attached to an endpoint, copies the credentials into the endpoint's
 * ClientCredentials. It then registers a PasswordDigestMessageInspector with the same user,
 * password and options. The inspector adds a UsernameToken Security header to each outgoing
 * request when the options start with "1". It also rewrites non-fault GetProfilesResponse replies
 * so that each profile keeps only the child elements whose names contain "Name".
 */
using Microsoft.VisualBasic.Devices;
using System;
using System.Linq;
using System.Security;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Security.Tokens;
using System.ServiceModel.Channels;
using System.IO;

namespace Centrale6
{
    public class PasswordDigestBehavior : IEndpointBehavior
    {
        public string Username { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// Only the first character of Opzioni is read, by the inspector, and "1" turns on the
        /// Security header.
        /// </summary>
        public string Opzioni { get; set; }
        
        public PasswordDigestBehavior(string username, string password, string opzioni)
        {
            Username = username;
            Password = password;
            Opzioni = opzioni;
        }
        /// <summary>The camera control's form: the password always goes out as a digest (Opzioni "1").</summary>
        public PasswordDigestBehavior(string username, string password) : this(username, password, "1")
        {
        }
        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        { }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            // The callers' bindings ask for HTTP Digest: Mono's HTTP channel takes its user from
            // ClientCredentials.UserName and refuses to send without one.
            ClientCredentials credenziali = endpoint.Behaviors.Find<ClientCredentials>();
            if (credenziali != null)
            {
                credenziali.UserName.UserName = Username;
                credenziali.UserName.Password = Password;
            }
            // A new inspector is added each time the behavior is applied. It holds its own
            // references to the three strings, so later changes to this behavior's properties do
            // not reach it.
            clientRuntime.MessageInspectors.Add(new PasswordDigestMessageInspector(Username, Password, Opzioni));
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        { }

        public void Validate(ServiceEndpoint endpoint)
        { }
    }

    class PasswordDigestMessageInspector : IClientMessageInspector
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public string Opzioni { get; set; }

        public PasswordDigestMessageInspector(string username, string password, string opzioni)
        {
            Username = username;
            Password = password;
            Opzioni = opzioni;
        }
        /// <summary>
        /// The reply is copied into a buffer because a Message can be read only once. Every
        /// non-fault path replaces reply with either a fresh copy from that buffer or a rebuilt
        /// message. Fault replies pass through untouched.
        /// </summary>
        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            if (!reply.IsFault)
            {
                Message nMessage = null;

                MessageBuffer buffer = reply.CreateBufferedCopy(Int32.MaxValue);
                
                Message aMessage = buffer.CreateMessage();

                XmlDictionaryReader rdr = aMessage.GetReaderAtBodyContents();
                Message remessage = Message.CreateMessage(reply.Version, null, rdr);

                XmlDocument doc = new XmlDocument();
                string strData = rdr.ReadOuterXml();
                // An empty body leaves doc without children, which leads to the unchanged copy
                // below.
                if (String.Compare(strData, "")!=0)
                {
                    doc.LoadXml(strData);
                }

                rdr.Close();

                int statescount = 0;
                int j = 0;

                if (doc.ChildNodes.Count > 0)
                {
                    if (doc.ChildNodes[0].Name.Contains("GetProfilesResponse"))
                    {
                        // For each child of the response, every element whose qualified name lacks
                        // "Name" is removed. After each removal the count is refreshed and the
                        // scan restarts at 0, because removal shifts the indexes. Children A,
                        // Name, B end as just Name.
                        for (int i = 0; i < doc.ChildNodes[0].ChildNodes.Count; i++)
                        {
                            statescount = doc.ChildNodes[0].ChildNodes[i].ChildNodes.Count;
                            j = 0;
                            while (j < statescount)
                            {
                                if (!doc.ChildNodes[0].ChildNodes[i].ChildNodes[j].Name.Contains("Name"))
                                {
                                    doc.ChildNodes[0].ChildNodes[i].RemoveChild(doc.ChildNodes[0].ChildNodes[i].ChildNodes[j]);
                                    statescount = doc.ChildNodes[0].ChildNodes[i].ChildNodes.Count;
                                    j = 0;
                                    continue;
                                }
                                j++;
                            }
                        }
                        // The edited document is serialized to memory and rewound, so that a
                        // reader can feed it into a new message. That message carries the reply's
                        // version, headers and properties.
                        MemoryStream ms = new MemoryStream();

                        XmlWriter writer = XmlWriter.Create(ms);
                        doc.Save(writer);
                        writer.Flush();
                        writer.Close();
                        ms.Position = 0;

                        XmlReader reader = XmlReader.Create(ms);
                        nMessage = Message.CreateMessage(reply.Version, null, reader);
                        nMessage.Headers.CopyHeadersFrom(reply);
                        nMessage.Properties.CopyProperties(reply.Properties);
                        reply = nMessage;
                    }
                    else
                    {
                        reply = buffer.CreateMessage();
                    }
                }
                else
                {
                    reply = buffer.CreateMessage();
                }
                buffer.Close();
            }

        }
        /// <summary>
        /// The returned correlation state is Convert.DBNull on every path, and AfterReceiveReply
        /// does not use it. Any exception, such as from a null or empty Opzioni in Substring, is
        /// caught, and the request goes out without the header.
        /// </summary>
        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            try
            {
                if (Opzioni.Substring(0, 1) == "1")
                {
                    // With PasswordOption.SendHashed the token carries a digest of the password
                    // instead of the password itself, computed together with a nonce and a
                    // creation time.
                    UsernameToken token = new UsernameToken(Username, Password, PasswordOption.SendHashed);
                    XmlElement sec = token.GetXml(new XmlDocument());

                    // The token XML is wrapped in a Security header in the WS-Security 1.0 secext
                    // namespace, with mustUnderstand set to false.
                    MessageHeader header = MessageHeader.CreateHeader("Security", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd", sec, false);

                    request.Headers.Add(header);

                    return Convert.DBNull;
                }
                else
                {
                    return Convert.DBNull;
                }
            }
            catch
            {
                return Convert.DBNull;
            }
        }
    }
}
