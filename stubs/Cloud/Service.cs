// Stand-in for the cloud service's methods: the request JSON {"Method","Token","ClientId","Params"} taken from ?req=
// (MyCloud*.EseguiOpCloud: GET, or POST with the file as body) or from a form body "req=" (EseguiOpCloud_Post), answered
// with {"Status","ErrMsg","ts","Data"} (GetConfiguration and FtpDownloadFiles answer the file itself) from this
// process's account, sign-ins, open handles, panels and stored configurations; and the update manifest and its change log.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;

namespace Cloud
{
    class Service
    {
        // Status codes (inferred: from MyCloud.CodificaErroreAPIHTTP, which names 2 "no token", 3 "invalid request data"
        // and 5 "device not connected to cloud", and from the retry loops of MyCloud.read_d/write_d/PrimeCommand, which
        // open a new handle on 62).
        public const int OK = 0, NO_TOKEN = 2, BAD_REQUEST = 3, NO_DEVICE = 5, NO_HANDLE = 62;

        public string User, Password;
        /// <summary>Quota in megabytes, the unit myLib.general.VerificaPossibilitaUpload compares (file size / 1000000 + 1).</summary>
        public int QuotaAssigned = 100;
        /// <summary>
        /// The build number the manifest names (inferred: 14 is myLib.general.SoftwareBuildVers, the program's own build,
        /// so CompareVersions offers no update); a greater one offers an update.
        /// </summary>
        public int UpdateBuild = ProgramBuild;
        const int ProgramBuild = 14;

        readonly List<Panel> panels = new List<Panel>();
        readonly Dictionary<string, string> tokens = new Dictionary<string, string>();
        readonly Dictionary<string, OpenHandle> handles = new Dictionary<string, OpenHandle>();
        readonly List<Configuration> configurations = new List<Configuration>();
        readonly List<string> imei = new List<string>();
        int lastHandle, lastConfiguration;
        readonly JavaScriptSerializer json = new JavaScriptSerializer { MaxJsonLength = int.MaxValue };

        class OpenHandle { public string ClientId; public Panel Panel; }

        class Configuration
        {
            public int Id;
            public string Name, Info, CreatedAt, ModifiedAt;
            public byte[] Data;
        }

        /// <summary>What a method answers: a JSON envelope, or (File) the bytes of a file.</summary>
        class Reply
        {
            public int Status;
            public string ErrMsg = "";
            public object Data;
            public byte[] File;
        }

        public void AddPanel(string spec)
        {
            panels.Add(new Panel(panels.Count + 1, spec));
        }

        public void Handle(HttpListenerContext ctx)
        {
            try
            {
                byte[] body;
                using (MemoryStream ms = new MemoryStream())
                {
                    ctx.Request.InputStream.CopyTo(ms);
                    body = ms.ToArray();
                }
                string raw = ctx.Request.RawUrl;
                string req = null;
                int q = raw.IndexOf("req=");
                // The JSON is the whole rest of the address, not split at '&': names (SaveConfiguration) are sent unescaped.
                if (q >= 0)
                    req = Uri.UnescapeDataString(raw.Substring(q + 4));
                else if (body.Length >= 4 && Encoding.ASCII.GetString(body, 0, 4) == "req=")
                {
                    req = Encoding.UTF8.GetString(body, 4, body.Length - 4);
                    body = new byte[0];
                }

                Reply r;
                if (req == null)
                    r = Manifest(ctx.Request);
                else
                    lock (this)
                        r = Dispatch((Dictionary<string, object>)json.DeserializeObject(req), Payload(ctx.Request.ContentType, body));
                Console.Error.WriteLine(ctx.Request.HttpMethod + " " + (req ?? raw) + " -> " + r.Status + " " + r.ErrMsg);

                byte[] answer = r.File;
                if (answer == null)
                    answer = Encoding.UTF8.GetBytes(json.Serialize(new Dictionary<string, object>
                    {
                        { "Status", r.Status }, { "ErrMsg", r.ErrMsg }, { "ts", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") }, { "Data", r.Data }
                    }));
                if (req == null && r.File == null)
                    ctx.Response.StatusCode = 404;
                ctx.Response.ContentType = r.File != null ? "application/octet-stream" : "application/json";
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

        /// <summary>
        /// The file a request carries: WebClient.UploadFile (SaveConfiguration) sends it as the one part of a
        /// multipart/form-data body, HttpClient's StreamContent (FtpUploadFiles) as the body itself.
        /// </summary>
        static byte[] Payload(string contentType, byte[] body)
        {
            if (contentType == null || !contentType.StartsWith("multipart/form-data"))
                return body;
            byte[] boundary = Encoding.ASCII.GetBytes("\r\n--" + contentType.Substring(contentType.IndexOf("boundary=") + 9).Trim('"'));
            int start = Find(body, Encoding.ASCII.GetBytes("\r\n\r\n"), 0) + 4;
            int end = Find(body, boundary, start);
            return body.Skip(start).Take(end - start).ToArray();
        }

        static int Find(byte[] data, byte[] what, int from)
        {
            for (int i = from; i <= data.Length - what.Length; i++)
            {
                int j = 0;
                while (j < what.Length && data[i + j] == what[j])
                    j++;
                if (j == what.Length)
                    return i;
            }
            return data.Length;
        }

        Reply Dispatch(Dictionary<string, object> req, byte[] payload)
        {
            string method = Text(req, "Method");
            Dictionary<string, object> p = req.ContainsKey("Params") && req["Params"] != null ? (Dictionary<string, object>)req["Params"] : new Dictionary<string, object>();
            if (method == "test")
                return new Reply { Data = "OK" };
            if (method == "RegisterClient")
                return SignIn(p);

            string token = Text(req, "Token");
            if (token == null || !tokens.ContainsKey(token))
                return Error(NO_TOKEN, "not signed in");
            string clientId = Text(req, "ClientId");

            switch (method)
            {
                case "GetDevices":
                    return new Reply { Data = panels.Select(x => x.Device()).ToArray() };
                case "GetConfigurationQuotaUsage":
                    return new Reply { Data = new Dictionary<string, object> { { "QuotaAssigned", QuotaAssigned }, { "QuotaUsed", QuotaUsed() } } };
                case "GetDeviceCSS":
                    // The unlock codes of the panels are the maker's: this stand-in holds none.
                    return Error(NO_DEVICE, "no code for serial " + Text(p, "Serial"));
                case "RegisterImei":
                    imei.Add(Text(p, "Imei") + " " + Text(p, "Info"));
                    return new Reply();

                case "DirectOpen":
                    {
                        Panel panel = PanelOf(p);
                        if (panel == null)
                            return Error(NO_DEVICE, "unknown device");
                        string h = "H" + (++lastHandle);
                        handles[h] = new OpenHandle { ClientId = clientId, Panel = panel };
                        return new Reply { Data = h };
                    }
                case "DirectClose":
                    handles.Remove(Text(p, "Handle") ?? "");
                    return new Reply();
                case "DirectCloseAllHandles":
                    foreach (string h in handles.Where(x => x.Value.ClientId == clientId).Select(x => x.Key).ToList())
                        handles.Remove(h);
                    return new Reply();
                case "DirectGetOpenHandles":
                    return new Reply
                    {
                        Data = handles.Where(x => x.Value.ClientId == clientId)
                            .Select(x => new Dictionary<string, object> { { "Handle", x.Key }, { "DeviceID", x.Value.Panel.Id.ToString() } }).ToArray()
                    };
                case "DirectPrimeRead":
                case "DirectPrimeWrite":
                case "DirectPrimeCommand":
                    {
                        OpenHandle h;
                        if (!handles.TryGetValue(Text(p, "Handle") ?? "", out h))
                            return Error(NO_HANDLE, "handle not open");
                        if (method == "DirectPrimeRead")
                            return new Reply { Data = Convert.ToBase64String(h.Panel.Read(Convert.ToUInt64(p["Address"]), Convert.ToInt32(p["Num"]))) };
                        byte[] data = Convert.FromBase64String(HttpUtility.UrlDecode(Text(p, "Data") ?? ""));
                        if (method == "DirectPrimeWrite")
                        {
                            h.Panel.Write(Convert.ToUInt64(p["Address"]), data, Convert.ToInt32(p["Num"]));
                            return new Reply();
                        }
                        byte[] answer = h.Panel.Command(Convert.ToInt32(p["Command"]), Convert.ToInt32(p["RespLen"]), data);
                        if (answer == null)
                            return Error(BAD_REQUEST, "command " + p["Command"] + " not answered");
                        return new Reply { Data = Convert.ToBase64String(answer) };
                    }

                case "ListConfigurations":
                    {
                        string search = Text(p, "Search") ?? "";
                        return new Reply
                        {
                            Data = configurations.Where(c => c.Name.Contains(search)).Select(c => new Dictionary<string, object>
                            {
                                { "Id", c.Id }, { "CreatedAt", c.CreatedAt }, { "ModifiedAt", c.ModifiedAt }, { "Name", c.Name },
                                { "DataLength", c.Data.Length }, { "Info", c.Info }
                            }).ToArray()
                        };
                    }
                case "GetConfiguration":
                    {
                        Configuration c = configurations.FirstOrDefault(x => x.Id == Convert.ToInt32(p["Id"]));
                        if (c == null)
                            return Error(BAD_REQUEST, "no configuration " + p["Id"]);
                        return new Reply { File = c.Data };
                    }
                case "SaveConfiguration":
                    {
                        if (Megabytes(configurations.Sum(c => (long)c.Data.Length) + payload.Length) > QuotaAssigned)
                            return Error(BAD_REQUEST, "quota exceeded");
                        string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        configurations.Add(new Configuration
                        {
                            Id = ++lastConfiguration, Name = Text(p, "Name") ?? "", Info = Text(p, "Info") ?? "", CreatedAt = now, ModifiedAt = now, Data = payload
                        });
                        return new Reply { Data = lastConfiguration.ToString() };
                    }
                case "DeleteConfiguration":
                    if (configurations.RemoveAll(x => x.Id == Convert.ToInt32(p["Id"])) == 0)
                        return Error(BAD_REQUEST, "no configuration " + p["Id"]);
                    return new Reply();
            }

            if (method.StartsWith("Ftp"))
            {
                Panel panel = PanelOf(p);
                if (panel == null)
                    return Error(NO_DEVICE, "unknown device");
                object data;
                byte[] file;
                string err = panel.Ftp(method, p, payload, out data, out file);
                if (err != null)
                    return Error(BAD_REQUEST, err);
                return new Reply { Data = data, File = file };
            }
            return Error(BAD_REQUEST, "unknown method " + method);
        }

        Reply SignIn(Dictionary<string, object> p)
        {
            // Login sends both through general.EscpeSeq (backslashes doubled) and then HttpUtility.UrlEncode.
            string user = HttpUtility.UrlDecode(Text(p, "Username") ?? "").Replace("\\\\", "\\");
            string password = HttpUtility.UrlDecode(Text(p, "Password") ?? "").Replace("\\\\", "\\");
            if (user != User || password != Password)
                return Error(NO_TOKEN, "wrong user name or password");
            string token = Guid.NewGuid().ToString("N");
            tokens[token] = user;
            return new Reply
            {
                Data = new Dictionary<string, object>
                {
                    { "Token", token }, { "Firstname", "" }, { "Lastname", "" }, { "Company", "" }, { "Email", user }, { "Language", "" },
                    { "Role", Convert.ToString(p.ContainsKey("Role") ? p["Role"] : "") }
                }
            };
        }

        Panel PanelOf(Dictionary<string, object> p)
        {
            int id = p.ContainsKey("DeviceId") ? Convert.ToInt32(p["DeviceId"]) : 0;
            return panels.FirstOrDefault(x => x.Id == id);
        }

        int QuotaUsed()
        {
            return Megabytes(configurations.Sum(c => (long)c.Data.Length));
        }

        static int Megabytes(long bytes)
        {
            return (int)((bytes + 999999) / 1000000);
        }

        static Reply Error(int status, string message)
        {
            return new Reply { Status = status, ErrMsg = message };
        }

        static string Text(Dictionary<string, object> d, string key)
        {
            return d.ContainsKey(key) && d[key] != null ? Convert.ToString(d[key]) : null;
        }

        /// <summary>
        /// The update manifest (any address without req=): the line myLib.general.ReadManifest reads is the second, its
        /// '|'-separated fields [1] version, [3] base address, [4] installer, [5] change log, [6] change log version,
        /// [7] build (compared with SoftwareBuildVers), [8] version shown. The base address is this service, which also
        /// serves the change log it names.
        /// </summary>
        Reply Manifest(HttpListenerRequest request)
        {
            if (request.RawUrl.EndsWith("/" + ChangeLog))
                return new Reply { File = Encoding.UTF8.GetBytes(ChangeLogXml()) };
            if (!request.RawUrl.EndsWith("manifest.info"))
                return Error(BAD_REQUEST, "no file " + request.RawUrl);
            string line = string.Join("|", "PrimeStudio", Version(UpdateBuild), "setup", "http://" + request.Url.Authority + "/", "setup.exe",
                ChangeLog, UpdateBuild, UpdateBuild, Version(UpdateBuild) + ".0");
            return new Reply { File = Encoding.UTF8.GetBytes("manifest" + Environment.NewLine + line + Environment.NewLine) };
        }

        const string ChangeLog = "changelog.xml";

        /// <summary>
        /// The version of a build: the program's (IxraVex/src/Properties/AssemblyInfo.cs, 3.0.0) at its build, and for
        /// each later build one more in the fourth part (inferred: only the build number tells the versions apart).
        /// </summary>
        static string Version(int build)
        {
            return "3.0.0." + (build - ProgramBuild);
        }

        /// <summary>
        /// The change log frmLiveUpdate reads (CaricaComboBox, ImpostaItemsComboBox, cmbLiveUpdateVersion_ValueChanged):
        /// the root's version is the manifest's change log version; for each language (the current one, else the second)
        /// a VersioneSoftware per version this service knows, the build offered first, then the program's: the version
        /// as the manifest shows it (a.b.c.d.r) and as a number (a*1000 + b*100 + c*10 + d, then r).
        /// </summary>
        string ChangeLogXml()
        {
            var versioni = new StringBuilder();
            foreach (int build in new[] { UpdateBuild, ProgramBuild }.Distinct())
            {
                int[] v = Version(build).Split('.').Select(int.Parse).ToArray();
                versioni.AppendFormat("<VersioneSoftware><NEWSingolaVersioneSoftware>{0}.0</NEWSingolaVersioneSoftware><SingolaVersioneSoftware>{1}0"
                    + "</SingolaVersioneSoftware><Titolo>{0}</Titolo><NoteTecnicheDiRilascio /><GiornoDiRilascio /></VersioneSoftware>",
                    Version(build), v[0] * 1000 + v[1] * 100 + v[2] * 10 + v[3]);
            }
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><ChangeLog version=\"" + UpdateBuild + "\"><Lingue>"
                + "<Lingua idioma=\"ITALIANO\">" + versioni + "</Lingua><Lingua idioma=\"ENGLISH\">" + versioni + "</Lingua></Lingue></ChangeLog>";
        }
    }
}
