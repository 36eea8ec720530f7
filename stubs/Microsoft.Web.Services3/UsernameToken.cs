// Stand-in for WSE 3.0 (Microsoft.Web.Services3), which no registry serves: only the members the
// project calls. It builds a real WS-Security UsernameToken (OASIS Username Token Profile 1.0),
// so ONVIF cameras can check the password digest.
using System;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace Microsoft.Web.Services3
{
    /// <summary>The XML namespaces of WS-Security 1.0.</summary>
    internal static class WSSecurity
    {
        public const string Prefix = "wsse";
        public const string NamespaceURI = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        public const string UtilityPrefix = "wsu";
        public const string UtilityNamespaceURI = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
        public const string PasswordDigestType = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordDigest";
        public const string Base64BinaryEncoding = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary";
    }
}

namespace Microsoft.Web.Services3.Security.Tokens
{
    /// <summary>
    /// WSE 3.0's PasswordOption also has SendNone and SendPlainText. This stub has only SendHashed,
    /// so GetXml writes a Password element only as a digest.
    /// </summary>
    public enum PasswordOption
    {
        SendHashed
    }

    /// <summary>
    /// A user name with its password. With SendHashed the password goes out as
    /// Base64(SHA-1(nonce + created + password)), with a fresh random nonce and the creation time.
    /// </summary>
    public class UsernameToken
    {
        readonly string username;
        readonly string password;
        readonly PasswordOption passwordOption;
        readonly byte[] nonce = new byte[16];
        readonly string created;
        readonly string id = "SecurityToken-" + Guid.NewGuid().ToString();

        public UsernameToken(string username, string password, PasswordOption passwordOption)
        {
            this.username = username;
            this.password = password;
            this.passwordOption = passwordOption;
            using (var rng = RandomNumberGenerator.Create())
                rng.GetBytes(nonce);
            created = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fffZ", System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>The wsse:UsernameToken element, made in document.</summary>
        public XmlElement GetXml(XmlDocument document)
        {
            XmlElement token = document.CreateElement(WSSecurity.Prefix, "UsernameToken", WSSecurity.NamespaceURI);
            token.SetAttribute("xmlns:" + WSSecurity.UtilityPrefix, WSSecurity.UtilityNamespaceURI);
            XmlAttribute idAttr = document.CreateAttribute(WSSecurity.UtilityPrefix, "Id", WSSecurity.UtilityNamespaceURI);
            idAttr.Value = id;
            token.Attributes.Append(idAttr);

            AddElement(token, WSSecurity.Prefix, "Username", WSSecurity.NamespaceURI, username);
            if (passwordOption == PasswordOption.SendHashed)
            {
                byte[] createdBytes = Encoding.UTF8.GetBytes(created);
                byte[] passwordBytes = Encoding.UTF8.GetBytes(password ?? "");
                byte[] all = new byte[nonce.Length + createdBytes.Length + passwordBytes.Length];
                Buffer.BlockCopy(nonce, 0, all, 0, nonce.Length);
                Buffer.BlockCopy(createdBytes, 0, all, nonce.Length, createdBytes.Length);
                Buffer.BlockCopy(passwordBytes, 0, all, nonce.Length + createdBytes.Length, passwordBytes.Length);
                string digest;
                using (var sha1 = SHA1.Create())
                    digest = Convert.ToBase64String(sha1.ComputeHash(all));
                AddElement(token, WSSecurity.Prefix, "Password", WSSecurity.NamespaceURI, digest).SetAttribute("Type", WSSecurity.PasswordDigestType);
            }
            AddElement(token, WSSecurity.Prefix, "Nonce", WSSecurity.NamespaceURI, Convert.ToBase64String(nonce)).SetAttribute("EncodingType", WSSecurity.Base64BinaryEncoding);
            AddElement(token, WSSecurity.UtilityPrefix, "Created", WSSecurity.UtilityNamespaceURI, created);
            return token;
        }

        static XmlElement AddElement(XmlElement parent, string prefix, string name, string ns, string text)
        {
            XmlElement e = parent.OwnerDocument.CreateElement(prefix, name, ns);
            e.InnerText = text ?? "";
            parent.AppendChild(e);
            return e;
        }
    }
}
