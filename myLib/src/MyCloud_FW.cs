/*
 * Lists configurations stored on a cloud service and downloads a chosen one to a local file,
 * reporting download progress to a form. ListFWUpdater and GetFWUpdater fill a ParGen,
 * CompilaJSon_Req turns it into a JSON request string, and an EseguiOpCloud overload puts that
 * string into the API URL. The list overload then parses the JSON reply, while the download
 * overload saves the reply to disk through WebClient. The download uses static state (form, wait
 * handle, status code) that GetFWUpdater sets before starting and that the WebClient callbacks
 * read, so concurrent downloads share the same statics.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Net.Http;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Runtime.Serialization;
using System.Web;
using System.Windows.Forms;
using Personal;
using Centrale5;
using System.Threading;

namespace myLib
{
    public class MyCloud_FW
    {
        #region Variabili e funzioni gestione startup
        /// <summary>
        /// Built from the assembly version of a freshly created about form, prefixed with the
        /// application name.
        /// </summary>
        private string sClientInfo = "SOL|" + new frmAbout("", "", "", "", "", "").AssemblyVersion;
        private string sAppName = "SOL";
        public DataContractJsonSerializer ser;
        /// <summary>
        /// Static so the static WebClient callbacks can reach them: the form receives progress,
        /// waiter releases the blocked downloader, and statusRet carries its result (0 success, 100
        /// error, 200 cancelled).
        /// </summary>
        public static frmAggFirmwareSOL _frmAggFirmwareSOL;
        public static AutoResetEvent waiter;
        public static int statusRet;

        /// <summary>
        /// Response size caps in bytes; the list request applies the 512000-byte one, and a larger
        /// reply makes the request fail, which the caller sees as return value 1.
        /// </summary>
        private long MaxResponseContentBufferSize_Piccolo = 512000;
        private long MaxResponseContentBufferSize_Medio = 1000000;
        private long MaxResponseContentBufferSize_Grande = 50000000;

        /// <summary>
        /// Kept in a field so Cancel_Upload_Download can cancel the download this instance started.
        /// </summary>
        private WebClient MyClient = null;
        #endregion

        #region parametri generici
        /// <summary>
        /// Input bag for one request; CompilaJSon_Req copies only Token, ClientId, Search and Id
        /// into the JSON.
        /// </summary>
        public class ParGen
        {
            public int IdCentrale;
            public int DeviceId;
            public int Address;
            public int NumByte;
            public int Dev;
            public int DevNum;
            public string Username;
            public string Password;
            public string ClientId;
            public string ClientName;
            public string ClientInfo;
            public string Token;
            public string DataBase64;
            public string Search;
            public int Id;
            public string Name;
            public string Info;
        }

        /// <summary>
        /// Caller-facing copy of one list entry, filled by ListFWUpdater from the parsed reply.
        /// </summary>
        public class Lista_Soluzioni
        { 
            public int Id;
            public string CreatedAt;
            public string ModifiedAt;
            public string Name;
            public string Info;
            public int DataLength;
        }
        #endregion

        #region Definizioni per compilazione JSON
        #region Funzione REQUEST LIST Condiviso
        /// <summary>
        /// With no Name on DataMember, each JSON key equals the field name, and internal fields are
        /// serialized because DataMember also covers non-public members.
        /// </summary>
        [DataContract()]
        public class Par_LISTCONFIGURATIONS
        {
            [DataMember]
            internal string Search;
        }

        [DataContract()]
        public class Par_GETCONFIGURATION
        {
            [DataMember]
            internal int Id;
        }
        
        /// <summary>
        /// Request envelope for the list call; Node, Name and ClientIP are always sent as empty
        /// strings.
        /// </summary>
        [DataContract()]
        public class Request_Parameters_LISTCONFIGURATIONS
        {
            [DataMember]
            internal string Node;
            [DataMember]
            internal string Name;
            [DataMember]
            internal string ClientIP;
            [DataMember]
            internal string Method;
            [DataMember]
            internal string Token;
            [DataMember]
            internal string ClientId;
            [DataMember]
            internal Par_LISTCONFIGURATIONS Params;
        }

        [DataContract()]
        public class Request_Parameters_GETCONFIGURATION
        {
            [DataMember]
            internal string Node;
            [DataMember]
            internal string Name;
            [DataMember]
            internal string ClientIP;
            [DataMember]
            internal string Method;
            [DataMember]
            internal string Token;
            [DataMember]
            internal string ClientId;
            [DataMember]
            internal Par_GETCONFIGURATION Params;
        }

        //********************************************************************************
        [DataContract()]
        public class Par_Ret_LISTCONFIGURATIONS
        {
            [DataMember]
            internal int Id;
            [DataMember]
            internal string CreatedAt;
            [DataMember]
            internal string ModifiedAt;
            [DataMember]
            internal string Name;
            [DataMember]
            internal int DataLength;
            [DataMember]
            internal string Info;
        }

        //********************************************************************************
        [DataContract()]
        public class Response_Parameters_LIST
        {
            /// <summary>
            /// A Status of 0 means success; EseguiOpCloud returns any other value unchanged.
            /// </summary>
            [DataMember]
            internal int Status;
            [DataMember]
            internal string ErrMsg;
            [DataMember]
            internal string ts;
            [DataMember]
            internal Par_Ret_LISTCONFIGURATIONS[] Data;
        }

        [DataContract()]
        public class Response_Parameters_GETCONFIGURATION
        { 
            [DataMember]
            internal int Status;
            [DataMember]
            internal string ErrMsg;
            [DataMember]
            internal string ts;
            /// <summary>
            /// Payload carried as a single string rather than an array of entries.
            /// </summary>
            [DataMember]
            internal string Data;
        }
        #endregion
        #endregion
        #region compoluJson
        /// <summary>
        /// Picks the request type by Metodo; an unrecognised value writes nothing, so the result is
        /// an empty string. Also replaces the shared ser field as a side effect.
        /// </summary>
        public string CompilaJSon_Req(string Metodo, ParGen MyParam)
        {
            string sJsonString = "";
            MemoryStream stream = new MemoryStream();

            switch (Metodo)
            {
                //--------------------------------------
                case "LISTCONFIGURATIONS":
                    Request_Parameters_LISTCONFIGURATIONS RLIST = new Request_Parameters_LISTCONFIGURATIONS();
                    RLIST.Node = "";
                    RLIST.Name = "";
                    RLIST.ClientIP = "";
                    RLIST.Method = "ListConfigurations";
                    RLIST.Token = MyParam.Token;
                    RLIST.ClientId = MyParam.ClientId;
                    RLIST.Params = new Par_LISTCONFIGURATIONS();
                    RLIST.Params.Search = MyParam.Search;
                    ser = new DataContractJsonSerializer(typeof(Request_Parameters_LISTCONFIGURATIONS));
                    ser.WriteObject(stream, RLIST);
                    break;
                //--------------------------------------
                case "GETCONFIGURATION":
                    Request_Parameters_GETCONFIGURATION RGET = new Request_Parameters_GETCONFIGURATION();
                    RGET.Node = "";
                    RGET.Name = "";
                    RGET.ClientIP = "";
                    RGET.Method = "GetConfiguration";
                    RGET.Token = MyParam.Token;
                    RGET.ClientId = MyParam.ClientId;
                    RGET.Params = new Par_GETCONFIGURATION();
                    RGET.Params.Id = MyParam.Id;
                    ser = new DataContractJsonSerializer(typeof(Request_Parameters_GETCONFIGURATION));
                    ser.WriteObject(stream, RGET);
                    break;
            }
            // Rewinds after writing; without it ReadToEnd would start at the end and return an
            // empty string.
            stream.Position = 0;
            StreamReader sr = new StreamReader(stream);
            sJsonString = sr.ReadToEnd();

            return sJsonString;
        }
        #endregion
        #region EseguiOpCloud
        /// <summary>
        /// APIUrl must hold a {0} placeholder; the escaped JSON is substituted there, so an APIUrl
        /// ending in ?q={0} sends the request as that query value. Returns 0 when the reply Status
        /// is 0, the server Status otherwise, or 1 on any exception (network, oversize, bad JSON),
        /// so a server Status of 1 looks the same as a local failure.
        /// </summary>
        public int EseguiOpCloud(string APIUrl, string sJSon, ref Response_Parameters_LIST p2)
        {
            try
            {
                HttpClient httpClient = new HttpClient();

                httpClient.MaxResponseContentBufferSize = MaxResponseContentBufferSize_Piccolo;
                Uri baseAddress = new Uri(String.Format(APIUrl, Uri.EscapeDataString(sJSon)));

                var taskCall = httpClient.GetAsync(baseAddress);

                // Spins on the calling thread until the request task finishes; the same is done
                // for reading the body below.
                while (!taskCall.IsCompleted)
                { }

                var taskStream = taskCall.Result.Content.ReadAsStreamAsync();

                while (!taskStream.IsCompleted)
                { }

                ser = new DataContractJsonSerializer(typeof(Response_Parameters_LIST));

                // p2 is assigned even when Status is not 0, so the caller can still read ErrMsg.
                p2 = (Response_Parameters_LIST)ser.ReadObject(taskStream.Result);

                if (p2.Status == 0) return 0;
                else return p2.Status;
            }
            catch
            {
                return 1;
            }
        }

        /// <summary>
        /// Runs on the WebClient event thread; BeginInvoke hands the update to the form's UI
        /// thread. Example: 250000 of 1000000 bytes gives 25 percent; an unknown total (not above
        /// 0) shows 0 percent. Any exception, such as a closed form, is ignored.
        /// </summary>
        private static void DownloadProgressCallback(object sender, DownloadProgressChangedEventArgs e)
        {
            try
            {
                int perc = 0;
                _frmAggFirmwareSOL.BeginInvoke((MethodInvoker)(() =>
                {
                    // aggiorna gauge di avanzamento
                    perc = e.TotalBytesToReceive > 0 ? Convert.ToInt32((Convert.ToDouble(e.BytesReceived) / Convert.ToDouble(e.TotalBytesToReceive)) * 100) : 0;
                    _frmAggFirmwareSOL.lblProgressDownload.Text = "Downloaded " + e.BytesReceived.ToString() + "/" + e.TotalBytesToReceive + "b (" + perc + "%)";
                    _frmAggFirmwareSOL.pbProgressDownload.Value = perc;
                    _frmAggFirmwareSOL.pbProgressDownload.Refresh();
                }));
            }
            catch
            { }
        }

        /// <summary>
        /// Sets statusRet before releasing waiter, so EseguiOpCloud reads the final code once
        /// WaitOne returns; cancellation is checked before error.
        /// </summary>
        private static void DownloadFileCallback(object sender, AsyncCompletedEventArgs e)
        {
            try
            {
                if (e.Cancelled)
                {
                    statusRet = 200;
                    waiter.Set();
                    return;
                }
                if (e.Error != null)
                { 
                    statusRet = 100;
                    waiter.Set();
                    return;
                }

                statusRet = 0;
            }
            catch
            { }
            finally
            {
                waiter.Set();
            }
        }

        /// <summary>
        /// Unlike the list overload, the JSON goes into the URL placeholder as is, without
        /// escaping. Blocks until DownloadFileCallback signals, then returns 0, 100 or 200 from
        /// statusRet, or 1 if setting up the download throws. p2 is not touched here.
        /// </summary>
        public int EseguiOpCloud(string APIUrl, string sJSon, ref Response_Parameters_GETCONFIGURATION p2, string PathSoluzione)
        {
            try
            {
                // A fresh non-signalled event for each download, stored in the static so the
                // completion callback can release it.
                waiter = new AutoResetEvent(false);
                Uri baseAddress = new Uri(String.Format(APIUrl, sJSon));

                MyClient = new WebClient();
                MyClient.Encoding = System.Text.Encoding.UTF8;
                MyClient.Headers[HttpRequestHeader.ContentType] = "application/octet-stream";

                string sLocalFwUpdatePath;
                sLocalFwUpdatePath = PathSoluzione;

                MyClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(DownloadProgressCallback);  
                MyClient.DownloadFileCompleted += new AsyncCompletedEventHandler(DownloadFileCallback);
                // The wait handle is passed as the user token, but the callbacks use the static
                // field instead.
                MyClient.DownloadFileAsync(baseAddress, sLocalFwUpdatePath, waiter);
                waiter.WaitOne();

                // forzo garbage collector
                GC.Collect();

                return statusRet;
            }
            catch 
            {
                return 1;
            }
        }

        /// <summary>
        /// If a download is running, cancelling makes DownloadFileCallback report Cancelled, so the
        /// download returns 200; before any download MyClient is null and nothing happens.
        /// </summary>
        public virtual void Cancel_Upload_Download()
        {
            if (MyClient != null)
            {
                // Cancel the asynchronous operation. 
                MyClient.CancelAsync();
            }
        }

        #endregion

        #region ListFWUpdater
        /// <summary>
        /// Returns 0 and fills ListaSol sorted by Name, or 1 if the call fails, leaving ListaSol
        /// unchanged. IDCentrale is converted outside any try, so non-numeric text throws to the
        /// caller (null gives 0). A successful reply must carry a non-null Data array, since
        /// OrderBy throws on null.
        /// </summary>
        public byte ListFWUpdater(string APIUrl, string IDCentrale, string ClientID, string Token, 
                                                string Search, ref Lista_Soluzioni[] ListaSol)
        {
            byte ret = 0;
            ParGen MyPar = new ParGen();
            MyPar.Token = Token;
            // Appends the application name, so a ClientID of 42 is sent as "42-SOL".
            MyPar.ClientId = ClientID + "-" + sAppName;
            try
            {
                MyPar.ClientName = System.Environment.MachineName;
            }
            catch
            { 
                MyPar.ClientName = "SOL Client";    // se non riesce a stabilire il nome del PC metto un generico...
            }
            MyPar.ClientInfo = sClientInfo;
            MyPar.IdCentrale = Convert.ToInt32(IDCentrale);
            MyPar.Search = Search;

            string sJSON = CompilaJSon_Req("LISTCONFIGURATIONS", MyPar);

            Response_Parameters_LIST p2 = null;

            int retCloud = EseguiOpCloud(APIUrl, sJSON, ref p2);

            if (retCloud == 0)
            {
                ret = 0;

                // OrderBy is stable, so entries with equal names keep the server's order; sorting
                // runs lazily when the foreach below enumerates it.
                IOrderedEnumerable<Par_Ret_LISTCONFIGURATIONS> Disordinato = p2.Data.OrderBy(Par_Ret_LISTCONFIGURATIONS => Par_Ret_LISTCONFIGURATIONS.Name);

                // Sized from the reply, and i fills it in sorted order, one slot per entry.
                ListaSol = new Lista_Soluzioni[p2.Data.Length];

                int i = 0;
                foreach (Par_Ret_LISTCONFIGURATIONS Doppietta in Disordinato)
                {
                    ListaSol[i] = new Lista_Soluzioni();
                    ListaSol[i].Id = Doppietta.Id;
                    ListaSol[i].CreatedAt = Doppietta.CreatedAt;
                    ListaSol[i].ModifiedAt = Doppietta.ModifiedAt;
                    ListaSol[i].Name = Doppietta.Name;
                    ListaSol[i].DataLength = Doppietta.DataLength;
                    ListaSol[i].Info = Doppietta.Info;
                    i = i + 1;
                }

            }
            else ret = 1;

            return ret;
        }
        #endregion

        #region GetFWUpdater
        /// <summary>
        /// Same request setup as ListFWUpdater, but it downloads entry Id to the file at sPathSol.
        /// Returns 0 on success, else 1, 100 or 200 as produced by the download overload;
        /// Convert.ToByte cannot overflow on these values.
        /// </summary>
        public byte GetFWUpdater(string APIUrl, string IDCentrale, string ClientID, string Token, int Id, string sPathSol, frmAggFirmwareSOL frmAggFirmwareSOL)
        {
            byte ret = 0;

            ParGen MyPar = new ParGen();
            MyPar.Token = Token;
            MyPar.ClientId = ClientID + "-" + sAppName;
            try
            {
                MyPar.ClientName = System.Environment.MachineName;
            }
            catch
            {
                MyPar.ClientName = "SOL Client";    // se non riesce a stabilire il nome del PC metto un generico...
            }
            MyPar.ClientInfo = sClientInfo;
            MyPar.IdCentrale = Convert.ToInt32(IDCentrale);
            MyPar.Id = Id;

            string sJSON = CompilaJSon_Req("GETCONFIGURATION", MyPar);

            Response_Parameters_GETCONFIGURATION p2 = null;
            // salvo form aggiornamento su var statica
            _frmAggFirmwareSOL = frmAggFirmwareSOL;

            // The form must already be in the static field here, because progress callbacks start
            // firing once the download begins.
            int retCloud = EseguiOpCloud(APIUrl, sJSON, ref p2, sPathSol);

            if (retCloud == 0)
            {
                ret = 0;
            }
            else ret = Convert.ToByte(retCloud);

            return ret;
        }
        #endregion
        #region base64 encode e decode
        /// <summary>
        /// Decodes Base64 and reads the bytes as UTF-8; text that is not valid Base64 throws
        /// FormatException.
        /// </summary>
        public string Base64Decode2String(string base64EncodedData)
        {
            var base64EncodedBytes = System.Convert.FromBase64String(base64EncodedData);
            return System.Text.Encoding.UTF8.GetString(base64EncodedBytes);
        }

        public byte[] Base64Decode2Byte(string base64EncodedData)
        {
            return System.Convert.FromBase64String(base64EncodedData);
        }

        /// <summary>
        /// Base64-encodes and then URL-encodes, so '+', '/' and '=' become escapes: the byte 0xFB
        /// gives "+w==" and then "%2bw%3d%3d".
        /// </summary>
        public string Base64Encode2String(byte[] BufferByte)
        {
            return HttpUtility.UrlEncode(System.Convert.ToBase64String(BufferByte));
        }
        #endregion
    }
}
