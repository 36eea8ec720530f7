/*
 * Adds a hashed WS-Security username token to each outgoing WCF request and trims the body of
 * non-fault replies. For a reply whose root body element name contains "GetProfilesResponse", it
 * drops every grandchild element except name, source and encoder configurations. The trimmed body
 * is reparsed into a new message. Any other reply is rebuilt from a buffered copy.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;
using System.Xml;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Security.Tokens;
using System.IO;

namespace DorraLia
{
    /// <summary>
    /// Both interface methods use only the credentials set in the constructor; the correlation
    /// state returned before sending is not read after the reply.
    /// </summary>
    class PasswordDigestMessageInspector : IClientMessageInspector
    {
        public string Username { get; set; }
        public string Password { get; set; }

        public PasswordDigestMessageInspector(string username, string password)
        {
            Username = username;
            Password = password;
        }

        #region IClientMessageInspector Members
        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            if (!reply.IsFault)
            {
                Message replyCopy = null;
                // Buffering consumes the original reply, so every non-fault path must reassign
                // reply from this buffer or from a rebuilt message.
                MessageBuffer buffer = reply.CreateBufferedCopy(Int32.MaxValue);
                XmlDictionaryReader xdr =buffer.CreateMessage().GetReaderAtBodyContents();
                Message msg = Message.CreateMessage(reply.Version,null, xdr);
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                string content = xdr.ReadOuterXml();
                
                // An empty body leaves the document with no children, which sends control to the
                // plain copy below.
                if (content != "")
                    doc.LoadXml(content);
                xdr.Close();
                if (doc.ChildNodes.Count > 0)
                {
                    // Name includes any prefix, so Contains still matches a prefixed root such as
                    // "x:GetProfilesResponse".
                    if (doc.ChildNodes[0].Name.Contains("GetProfilesResponse"))
                    {

                        for (int x = 0; x < doc.ChildNodes[0].ChildNodes.Count; x++)
                        {
                            for (int x1 = 0; x1 < doc.ChildNodes[0].ChildNodes[x].ChildNodes.Count; x1++)
                            {
                                // The same substring test means any element whose name contains
                                // "Name" is kept, for example a prefixed "x:Name".
                                if (!(doc.ChildNodes[0].ChildNodes[x].ChildNodes[x1].Name.Contains("Name") ||
                                      doc.ChildNodes[0].ChildNodes[x].ChildNodes[x1].Name.Contains("VideoSourceConfiguration") ||
                                      doc.ChildNodes[0].ChildNodes[x].ChildNodes[x1].Name.Contains("AudioSourceConfiguration") ||
                                      doc.ChildNodes[0].ChildNodes[x].ChildNodes[x1].Name.Contains("VideoEncoderConfiguration") ||
                                      doc.ChildNodes[0].ChildNodes[x].ChildNodes[x1].Name.Contains("AudioEncoderConfiguration")))
                                {
                                    doc.ChildNodes[0].ChildNodes[x].RemoveChild(doc.ChildNodes[0].ChildNodes[x].ChildNodes[x1]);
                                    // RemoveChild shifts later siblings down one index; stepping
                                    // back keeps the next sibling from being skipped.
                                    x1--;
                                }
                            }

                        }

                        MemoryStream ms = new MemoryStream();
                        System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(ms);
                        doc.Save(writer);
                        writer.Flush();
                        writer.Close();
                        // Rewind the stream, because saving left the position at the end and the
                        // reader must start at the first byte.
                        ms.Position = 0;
                        System.Xml.XmlReader reader = System.Xml.XmlReader.Create(ms);
                        replyCopy = Message.CreateMessage(reply.Version, null, reader);
                        // A message built from a body reader starts with no headers or properties,
                        // so the reply's are copied over.
                        replyCopy.Headers.CopyHeadersFrom(reply);
                        replyCopy.Properties.CopyProperties(reply.Properties);
                        reply = replyCopy;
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

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            try
            {
                // The token is created with a hashed password, so the header carries a digest in
                // place of the plain password.
                UsernameToken token = new UsernameToken(Username, Password, PasswordOption.SendHashed);
                XmlDocument xmlDoc = new XmlDocument();
                XmlElement tokenXml = token.GetXml(xmlDoc);
                // The header is not marked mustUnderstand, because the final argument is false.
                MessageHeader securityHeader = MessageHeader.CreateHeader("Security", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd", tokenXml, false);
                request.Headers.Add(securityHeader);
                return System.Convert.DBNull;
            }
            catch
            {
                // Any exception is swallowed here, and the request goes out without the security
                // header.
                return System.Convert.DBNull;
            }
        }
        #endregion
     
    }
}
