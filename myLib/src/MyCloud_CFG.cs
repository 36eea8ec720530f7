/*
 * Builds JSON requests for four cloud configuration operations (list, get, save and delete), sends
 * them to a web service whose URL template takes the JSON as its {0} argument, and turns the
 * replies into status codes and local data. Public wrappers such as ListConfigurations fill a
 * ParGen, pass it to CompilaJSon_Req, then hand the JSON to an EseguiOpCloud or EseguiUploadCfg
 * overload. List and delete read a JSON reply through HttpClient. Get and save move a file with an
 * asynchronous WebClient transfer and block on the static waiter event until a completion callback
 * stores a result in the static statusRet. Progress callbacks update whichever static form field
 * the wrapper assigned just before the transfer, so these static fields describe a single transfer
 * at a time.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.Net.Http;
using System.Web;
using System.Threading;
using System.ComponentModel;
using System.Runtime.Serialization.Json;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using Personal;
using IxraVex;

namespace myLib
{	
	public class MyCloud_CFG
	{
		/// <summary>
		/// Reads the version by building a frmAbout with six empty strings; GetClientInfo appends
		/// this value to the brand name.
		/// </summary>
		string sAssemblyVersion = new frmAbout("", "", "", "", "", "").AssemblyVersion;
		/// <summary>
		/// Public, and replaced by every serialize or deserialize step below, so after a call it
		/// holds the serializer for the type handled last.
		/// </summary>
		public DataContractJsonSerializer ser;
		/// <summary>
		/// HttpClient response buffer limits in bytes. The 512000 limit is used for delete replies;
		/// the 50000000 limit is used for list replies, _EseguiOpCloud and _EseguiUploadCfg. A
		/// reply larger than the limit makes HttpClient throw, and the callers' catch turns that
		/// into 1.
		/// </summary>
		long MaxResponseContentBufferSize_Piccolo = 512000;
		long MaxResponseContentBufferSize_Medio = 1000000;
		long MaxResponseContentBufferSize_Grande = 50000000;

		#region Definizione parametri Method
		/// <summary>
		/// Input bag for CompilaJSon_Req: each method case copies Token and ClientId plus only its
		/// own fields (Search, Id, or Name and Info) into the request envelope.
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
		/// Caller-facing copy of one list entry, which ListConfigurations fills from
		/// Par_Ret_LISTCONFIGURATIONS in name order.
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

		/// <summary>
		/// DataContractJsonSerializer writes these internal fields because they carry DataMember,
		/// and it uses the field name as the JSON key, e.g. {"Search":"abc"}.
		/// </summary>
		[DataContract()]
		public class Par_LISTCONFIGURATIONS
		{
			[DataMember()]
			internal string Search;
		}

		[DataContract()]
		public class Par_GETCONFIGURATION
		{
			[DataMember()]
			internal int Id;
		}

		[DataContract()]
		public class Par_SAVECONFIGURATION
		{
			[DataMember()]
			internal string Name;
			[DataMember()]
			internal string Info;
		}

		[DataContract()]
		public class Par_DELETECONFIGURATION
		{
			[DataMember()]
			internal int Id;
		}
		#endregion

		#region Definizioni di Classe per Parametri di Request (serializzati)
		/// <summary>
		/// The request envelopes differ only in the Params type. With no DataMember Order set,
		/// members are written alphabetically, so a list request comes out as ClientIP, ClientId,
		/// Method, Name, Node, Params, Token. CompilaJSon_Req sends Node, Name and ClientIP as
		/// empty strings in all four cases.
		/// </summary>
		[DataContract()]
		public class Request_Parameters_LISTCONFIGURATIONS
		{
			[DataMember()]
			internal string Node;
			[DataMember()]
			internal string Name;
			[DataMember()]
			internal string ClientIP;
			[DataMember()]
			internal string Method;
			[DataMember()]
			internal string Token;
			[DataMember()]
			internal string ClientId;
			[DataMember()]
			internal Par_LISTCONFIGURATIONS Params;
		}

		[DataContract()]
		public class Request_Parameters_GETCONFIGURATION
		{
			[DataMember()]
			internal string Node;
			[DataMember()]
			internal string Name;
			[DataMember()]
			internal string ClientIP;
			[DataMember()]
			internal string Method;
			[DataMember()]
			internal string Token;
			[DataMember()]
			internal string ClientId;
			[DataMember()]
			internal Par_GETCONFIGURATION Params;
		}

		[DataContract()]
		public class Request_Parameters_SAVECONFIGURATION
		{
			[DataMember()]
			internal string Node;
			[DataMember()]
			internal string Name;
			[DataMember()]
			internal string ClientIP;
			[DataMember()]
			internal string Method;
			[DataMember()]
			internal string Token;
			[DataMember()]
			internal string ClientId;
			[DataMember()]
			internal Par_SAVECONFIGURATION Params;
		}

		[DataContract()]
		public class Request_Parameters_DELETECONFIGURATION
		{
			[DataMember()]
			internal string Node;
			[DataMember()]
			internal string Name;
			[DataMember()]
			internal string ClientIP;
			[DataMember()]
			internal string Method;
			[DataMember()]
			internal string Token;
			[DataMember()]
			internal string ClientId;
			[DataMember()]
			internal Par_DELETECONFIGURATION Params;
		}
		#endregion

		#region Definizione Classi per Parametri di Ritorno (deserializzati)
		/// <summary>
		/// The JSON keys of each list entry must match these field names exactly; a missing key
		/// leaves the field at its default, 0 or null.
		/// </summary>
		[DataContract()]
		public class Par_Ret_LISTCONFIGURATIONS
		{
			[DataMember()]
			internal int Id;
			[DataMember()]
			internal string CreatedAt;
			[DataMember()]
			internal string ModifiedAt;
			[DataMember()]
			internal string Name;
			[DataMember()]
			internal int DataLength;
			[DataMember()]
			internal string Info;
		}

		/// <summary>
		/// When Status is non-zero, EseguiOpCloud returns it as its own result, so callers receive
		/// server codes and the local failure code 1 through the same int.
		/// </summary>
		[DataContract()]
		public class Response_Parameters_LIST
		{
			[DataMember()]
			internal int Status;
			[DataMember()]
			internal string ErrMsg;
			[DataMember()]
			internal string ts;
			[DataMember()]
			internal Par_Ret_LISTCONFIGURATIONS[] Data;
		}

		/// <summary>
		/// The get, save and delete replies share one shape. UploadFileCallback parses the save
		/// reply from the upload response body, and the delete overload of EseguiOpCloud parses the
		/// delete reply.
		/// </summary>
		[DataContract()]
		public class Response_Parameters_GETCONFIGURATION
		{
			[DataMember()]
			internal int Status;
			[DataMember()]
			internal string ErrMsg;
			[DataMember()]
			internal string ts;
			[DataMember()]
			internal string Data;
		}

		[DataContract()]
		public class Response_Parameters_SAVECONFIGURATION
		{
			[DataMember()]
			internal int Status;
			[DataMember()]
			internal string ErrMsg;
			[DataMember()]
			internal string ts;
			[DataMember()]
			internal string Data;
		}

		[DataContract()]
		public class Response_Parameters_DELETECONFIGURATION
		{
			[DataMember()]
			internal int Status;
			[DataMember()]
			internal string ErrMsg;
			[DataMember()]
			internal string ts;
			[DataMember()]
			internal string Data;
		}
		#endregion

		/// <summary>
		/// GetAppName and GetAppName1 read Brand from these settings to choose the application name
		/// placed in ClientId, ClientName and ClientInfo.
		/// </summary>
		personalSettings MyPers = new personalSettings();

		/// <summary>
		/// Maps Brand 1 or 2 to a name. Any other value yields an empty string, so a ClientID of
		/// "ABC" becomes "ABC-".
		/// </summary>
		string GetAppName()
		{
			string ris = "";
			if (MyPers.Brand == 1)
				ris = "PrimeStudio";
			else if (MyPers.Brand == 2)
				ris = "ComEvoSoft";
			return ris;
		}

		/// <summary>
		/// Same mapping, with a differently written name for brand 1. It is used only as the
		/// ClientName fallback when Environment.MachineName throws.
		/// </summary>
		string GetAppName1()
		{
			string ris = "";
			if (MyPers.Brand == 1)
				ris = "Prime/Studio";
			else if (MyPers.Brand == 2)
				ris = "ComEvoSoft";
			return ris;
		}

		/// <summary>
		/// The name and the version are joined with no separator between them.
		/// </summary>
		string GetClientInfo()
		{
			return GetAppName() + sAssemblyVersion;
		}

		#region Compilazione di JSon di tipo REQUEST
		/// <summary>
		/// Chooses one of four request envelopes by Metodo, matched exactly as upper-case strings,
		/// and writes the PascalCase method name into the JSON, e.g. "LISTCONFIGURATIONS" becomes
		/// "ListConfigurations". An unmatched Metodo writes nothing, so the method returns an empty
		/// string. MyParam is dereferenced in every matched case.
		/// </summary>
		public string CompilaJSon_Req(string Metodo, ParGen MyParam)
		{
			var stream = new MemoryStream();

			switch (Metodo)
			{
				case "LISTCONFIGURATIONS":
					{
						var jsonObj = new Request_Parameters_LISTCONFIGURATIONS();
						jsonObj.Node = "";
						jsonObj.Name = "";
						jsonObj.ClientIP = "";
						jsonObj.Method = "ListConfigurations";
						jsonObj.Token = MyParam.Token;
						jsonObj.ClientId = MyParam.ClientId;
						jsonObj.Params = new Par_LISTCONFIGURATIONS();
						jsonObj.Params.Search = MyParam.Search;

						// Each case serializes a different type, so a new serializer is built per
						// call and it replaces the shared ser field.
						ser = new DataContractJsonSerializer(typeof(Request_Parameters_LISTCONFIGURATIONS));
						ser.WriteObject(stream, jsonObj);
						break;
					}

				case "GETCONFIGURATION":
					{
						var jsonObj = new Request_Parameters_GETCONFIGURATION();
						jsonObj.Node = "";
						jsonObj.Name = "";
						jsonObj.ClientIP = "";
						jsonObj.Method = "GetConfiguration";
						jsonObj.Token = MyParam.Token;
						jsonObj.ClientId = MyParam.ClientId;
						jsonObj.Params = new Par_GETCONFIGURATION();
						jsonObj.Params.Id = MyParam.Id;

						ser = new DataContractJsonSerializer(typeof(Request_Parameters_GETCONFIGURATION));
						ser.WriteObject(stream, jsonObj);
						break;
					}

				case "SAVECONFIGURATION":
					{
						var jsonObj = new Request_Parameters_SAVECONFIGURATION();
						jsonObj.Node = "";
						jsonObj.Name = "";
						jsonObj.ClientIP = "";
						jsonObj.Method = "SaveConfiguration";
						jsonObj.Token = MyParam.Token;
						jsonObj.ClientId = MyParam.ClientId;
						jsonObj.Params = new Par_SAVECONFIGURATION();
						jsonObj.Params.Name = MyParam.Name;
						jsonObj.Params.Info = MyParam.Info;

						ser = new DataContractJsonSerializer(typeof(Request_Parameters_SAVECONFIGURATION));
						ser.WriteObject(stream, jsonObj);
						break;
					}

				case "DELETECONFIGURATION":
					{
						var jsonObj = new Request_Parameters_DELETECONFIGURATION();
						jsonObj.Node = "";
						jsonObj.Name = "";
						jsonObj.ClientIP = "";
						jsonObj.Method = "DeleteConfiguration";
						jsonObj.Token = MyParam.Token;
						jsonObj.ClientId = MyParam.ClientId;
						jsonObj.Params = new Par_DELETECONFIGURATION();
						jsonObj.Params.Id = MyParam.Id;

						ser = new DataContractJsonSerializer(typeof(Request_Parameters_DELETECONFIGURATION));
						ser.WriteObject(stream, jsonObj);
						break;
					}
			}
			
			// The serializer leaves the position at the end of the written UTF-8 bytes. Rewinding
			// makes ReadToEnd return the whole JSON instead of an empty string.
			stream.Position = 0;

			var s = new StreamReader(stream).ReadToEnd();
			return s;
		}
		#endregion

		#region Esecuzione di operazioni Cloud di tipo Ritorno JSON
		/// <summary>
		/// EseguiOpCloud salva in return il JSon di risposta che può essere letto tramite Linq
		/// </summary>
		/// <param name="APIUrl">URL del WebService da utilizzare</param>
		/// <param name="sJSon">JSon di Request completo di tutte le informazioni necessarie in base all'operazione da fare</param>
		/// <param name="p2">Restituisce l'Oggetto Response contenente le informazioni come da schema</param>
		public int EseguiOpCloud(string APIUrl, string sJSon, ref Response_Parameters_LIST p2)
		{
			try
			{
				var http = new HttpClient();
				http.MaxResponseContentBufferSize = MaxResponseContentBufferSize_Grande;
				// The JSON is percent-escaped before it is placed at {0} in APIUrl, e.g. {"a":1}
				// becomes %7B%22a%22%3A1%7D.
				var url = new Uri(String.Format(APIUrl, Uri.EscapeDataString(sJSon)));
				Task<HttpResponseMessage> response = http.GetAsync(url);
				// Polls until the GET finishes, so this method blocks its calling thread.
				// response.Result rethrows a failed request, and the catch turns that into 1.
				do { } while (response.IsCompleted == false);
				Task<Stream> task = response.Result.Content.ReadAsStreamAsync();
				do { } while (task.IsCompleted == false);

				ser = new DataContractJsonSerializer(typeof(Response_Parameters_LIST));
				// Deserializes straight from the response stream into the ref argument. A body
				// that is not valid list JSON throws, and the method returns 1.
				p2 = (Response_Parameters_LIST)ser.ReadObject(task.Result);

				// Status 0 is success. Any other server status is returned unchanged, so a server
				// status of 1 looks the same as a local failure.
				if (p2.Status == 0)
					return 0;
				else
					return p2.Status;
			}
			catch
			{
				return (1);
			}
		}
		#endregion

		#region Esecuzione di operazioni Cloud: GET
		/// <summary>
		/// EseguiOpCloud salva i dati ricevuti per la richiesta sotto forma di BinaryData
		/// </summary>
		/// <param name="APIUrl">URL del WebService da utilizzare</param>
		/// <param name="sJSon">JSon di Request completo di tutte le informazioni necessarie in base all'operazione da fare</param>
		/// <param name="p2">Oggetto Response secondo lo schema del metodo GetConfiguration</param>
		/// <param name="PathSoluzione">Path di Destinazione della soluzione scaricata</param>
		public int EseguiOpCloud(string APIUrl, string sJSon, ref Response_Parameters_GETCONFIGURATION p2, string PathSoluzione)
		{
			try
			{
				// A fresh, unsignalled event replaces the static waiter for each transfer.
				// DownloadFileCallback must set it, or WaitOne below does not return.
				waiter = new AutoResetEvent(false);

				// Unlike the list and upload calls, the JSON goes into APIUrl without
				// Uri.EscapeDataString.
				var url = new Uri(String.Format(APIUrl, sJSon));
				MyClient = new WebClient();
				MyClient.Encoding = Encoding.UTF8;
				MyClient.Headers[HttpRequestHeader.ContentType] = "application/octet-stream";
				// Handlers are attached before DownloadFileAsync starts. The progress handler
				// writes to _frmImporta, which GetConfiguration assigns before calling here.
				MyClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(DownloadProgressCallback);
				MyClient.DownloadFileCompleted += new AsyncCompletedEventHandler(DownloadFileCallback);
				// DownloadFileCallback does not assign statusRet on an error. Clearing it here
				// stops a 100 left by an earlier download from being read as success.
				statusRet = 0;
				MyClient.DownloadFileAsync(url, PathSoluzione, waiter);
				// Blocks until the callback sets the event. p2 is not assigned, because WebClient
				// writes the body straight to PathSoluzione.
				waiter.WaitOne();
				// DownloadFileCallback sets statusRet to 100 only for a completed download, so a
				// cancelled or failed download reports 1 here.
				return statusRet == 100 ? 0 : 1;
			}
			catch
			{
				return 1;
			}
		}

		/// <summary>
		/// The progress callbacks are static and reach their form only through these fields. Each
		/// wrapper stores its form here before starting a transfer.
		/// </summary>
		public static frmEsportaSoluzioni _frmEsporta;
		public static frmImportaSoluzioni _frmImporta;

		/// <summary>
		/// Runs on a WebClient thread, so the label and progress bar are updated through
		/// BeginInvoke on the form's thread. The percentage is bytes received divided by the total,
		/// times 100, e.g. 256000 of 512000 gives 50. Any exception from the conversion or the
		/// controls is swallowed, so progress display never stops the download.
		/// </summary>
		static void DownloadProgressCallback(object sender, DownloadProgressChangedEventArgs e)
		{
			_frmImporta.BeginInvoke(new MethodInvoker(() =>
			{
				try
				{
					int perc = Convert.ToInt32(Convert.ToDouble(Convert.ToDouble(e.BytesReceived) / Convert.ToDouble(e.TotalBytesToReceive)) * 100);
					_frmImporta.lblProgressDownload.Text = "Downloaded " + e.BytesReceived.ToString() + "/" + e.TotalBytesToReceive.ToString() + "b (" + perc.ToString() + "%)";
					_frmImporta.pb2.Value = perc;
					_frmImporta.pb2.Refresh();
				}
				catch { }
			}));
		}

		/// <summary>
		/// The finally sets waiter on every path, including an error with no earlier Set, so the
		/// blocked EseguiOpCloud always resumes.
		/// </summary>
		static void DownloadFileCallback(object sender, AsyncCompletedEventArgs e)
		{
			try
			{
				if (e.Cancelled)
				{
					statusRet = 0;
					waiter.Set();
					return;
				}
				if (!e.Cancelled && e.Error == null)
				{
					statusRet = 100;
					waiter.Set();
				}
			}
			finally
			{
				waiter.Set();
			}
		}
		#endregion

		#region BKP
		/// <summary>
		/// _EseguiOpCloud salva i dati ricevuti per la richiesta sotto forma di BinaryData
		/// </summary>
		/// <param name="APIUrl">URL del WebService da utilizzare</param>
		/// <param name="sJSon">JSon di Request completo di tutte le informazioni necessarie in base all'operazione da fare</param>
		/// <param name="p2">Oggetto Response secondo lo schema del metodo GetConfiguration</param>
		/// <param name="PathSoluzione">Path di Destinazione della soluzione scaricata</param>
		public int _EseguiOpCloud(string APIUrl, string sJSon, ref Response_Parameters_GETCONFIGURATION p2, string PathSoluzione)
		{
			try
			{
				ASCIIEncoding encoding = new ASCIIEncoding();
				var http = new HttpClient();
				http.MaxResponseContentBufferSize = MaxResponseContentBufferSize_Grande;
				var url = new Uri(String.Format(APIUrl, sJSon));
				Task<HttpResponseMessage> response = http.GetAsync(url);
				do { } while (response.IsCompleted == false);
				Task<Stream> task = response.Result.Content.ReadAsStreamAsync();
				do { } while (task.IsCompleted == false);

				// Copies the buffered body into an array sized by the stream's Length; the
				// buffering itself is capped by the 50000000-byte limit.
				var bytesIn = new byte[task.Result.Length];
				task.Result.Read(bytesIn, 0, Convert.ToInt32(task.Result.Length));

				// Removes any existing file at PathSoluzione first; File.Delete does not throw
				// when the file is absent.
				File.Delete(PathSoluzione);
				BinaryWriter bw = new BinaryWriter(new FileStream(PathSoluzione, FileMode.Create));
				bw.Write(bytesIn);
				bw.Close();

				return 0;
			}
			catch
			{
				return (1);
			}
		}

		/// <summary>
		/// Both frmDBUtility wrappers assign this form before starting a transfer, and the _BKP
		/// progress callbacks update it.
		/// </summary>
		public static frmDBUtility _frmDBUtility;

		/// <summary>
		/// Uses the same percentage as DownloadProgressCallback, but a TotalBytesToReceive of 0 or
		/// less, which WebClient reports when the size is unknown, gives 0 instead of a division.
		/// The try covers only the BeginInvoke call, not the delegate that later runs on the form's
		/// thread.
		/// </summary>
		static void DownloadProgressCallback_BKP(object sender, DownloadProgressChangedEventArgs e)
		{
			int perc;
			try
			{
				perc = 0;
				_frmDBUtility.BeginInvoke(new MethodInvoker(() =>
				{
					perc = e.TotalBytesToReceive > 0 ? Convert.ToInt32(Convert.ToDouble(Convert.ToDouble(e.BytesReceived) / Convert.ToDouble(e.TotalBytesToReceive)) * 100) : 0;
					_frmDBUtility.lblProgressDownload.Text = "Downloaded " + e.BytesReceived.ToString() + "/" + e.TotalBytesToReceive.ToString() + "b (" + perc.ToString() + "%)";
					_frmDBUtility.pb1.Value = perc;
					_frmDBUtility.pb1.Refresh();
				}));
			}
			catch { }
		}

		/// <summary>
		/// Shared by all the WebClient transfer methods. waiter releases the blocked caller, and
		/// statusRet carries the result from the static callback back to it. Both are static, so
		/// every MyCloud_CFG instance sees the same values.
		/// </summary>
		static public AutoResetEvent waiter;
		static public int statusRet;
		/// <summary>
		/// Maps the outcome to codes that EseguiOpCloud_BKP returns as they are: cancelled gives
		/// 200, an error gives 100 and success gives 0. The frmDBUtility GetConfiguration passes
		/// the code through Convert.ToByte, so 200 reaches its caller as 200.
		/// </summary>
		static void DownloadFileCallback_BKP(object sender, AsyncCompletedEventArgs e)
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
				return;
			}
			catch
			{
				return;
			}
			finally
			{
				waiter.Set();
			}
		}
		
		/// <summary>
		/// EseguiOpCloud_BKP salva i dati ricevuti per la richiesta sotto forma di BinaryData
		/// </summary>
		/// <param name="APIUrl">URL del WebService da utilizzare</param>
		/// <param name="sJSon">JSon di Request completo di tutte le informazioni necessarie in base all'operazione da fare</param>
		/// <param name="p2">Oggetto Response secondo lo schema del metodo GetConfiguration</param>
		/// <param name="PathSoluzione">Path di Destinazione della soluzione scaricata</param>
		public int EseguiOpCloud_BKP(string APIUrl, string sJSon, ref Response_Parameters_GETCONFIGURATION p2, string PathSoluzione)
		{
			try
			{
				waiter = new AutoResetEvent(false);

				var url = new Uri(String.Format(APIUrl, sJSon));
				MyClient = new WebClient();
				MyClient.Encoding = Encoding.UTF8;
				MyClient.Headers[HttpRequestHeader.ContentType] = "application/octet-stream";
				MyClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(DownloadProgressCallback_BKP);
				MyClient.DownloadFileCompleted += new AsyncCompletedEventHandler(DownloadFileCallback_BKP);
				// Same blocking pattern as EseguiOpCloud: this returns only after
				// DownloadFileCallback_BKP sets waiter, and the callback's code becomes the return
				// value.
				MyClient.DownloadFileAsync(url, PathSoluzione, waiter);
				waiter.WaitOne();

				GC.Collect();

				return statusRet;
			}
			catch
			{
				return 1;
			}
		}
		#endregion

		#region Esecuzione di operazioni Cloud: UPLOAD
		/// <summary>
		/// EseguiUploadCfg effettua l'upload di soluzioni verso il servizio Cloud tramite richieste HTTP POST
		/// </summary>
		/// <param name="APIUrl">URL del WebService da utilizzare</param>
		/// <param name="sJSon">JSon di Request completo di tutte le informazioni necessarie in base all'operazione da fare</param>
		/// <param name="MyFileName">File data oggetto dell'upload</param>
		/// <param name="p2">Oggetto Response secondo lo schema del metodo SaveConfiguration</param>
		public int EseguiUploadCfg(string APIUrl, string sJSon, string MyFileName, ref Response_Parameters_SAVECONFIGURATION p2)
		{
			try
			{
				waiter = new AutoResetEvent(false);
				// The JSON is escaped into the URL, and the file is sent separately as the POST
				// body.
				var url = new Uri(String.Format(APIUrl, Uri.EscapeDataString(sJSon)));
				MyClient = new WebClient();
				MyClient.Encoding = Encoding.UTF8;
				MyClient.Headers[HttpRequestHeader.ContentType] = "application/octet-stream";
				// Progress goes to _frmEsporta, which SaveConfiguration assigns before this call.
				MyClient.UploadProgressChanged += new UploadProgressChangedEventHandler(UploadProgressCallback);
				MyClient.UploadFileCompleted += new UploadFileCompletedEventHandler(UploadFileCallback);
				// WebClient reads MyFileName and posts it. UploadFileCallback parses the reply
				// body and leaves the result in statusRet before it sets waiter.
				MyClient.UploadFileAsync(url, "POST", MyFileName, waiter);
				waiter.WaitOne();
				// No reset of statusRet is needed because UploadFileCallback assigns it on every
				// path. The result is the server Status after a completed upload, 100 after a
				// transfer error, or 1 when the reply cannot be parsed.
				return statusRet;
			}
			catch (Exception)
			{
				return 1;
			}
		}

		static void UploadFileCallback(object sender, UploadFileCompletedEventArgs e)
		{
			try
			{
				if (e.Cancelled)
				{
					statusRet = 0;
					waiter.Set();
					return;
				}
				if (e.Error != null)
				{
					statusRet = 100;
					waiter.Set();
					return;
				}

				// e.Result is the raw reply body returned by the POST, read here as a
				// SaveConfiguration JSON object.
				byte[] downloadedData = e.Result;
				string Data64 = Encoding.UTF8.GetString(downloadedData);
				Response_Parameters_SAVECONFIGURATION resp;

				MemoryStream stream = new MemoryStream(downloadedData);
				// A reply that is not valid SaveConfiguration JSON throws here; the catch sets
				// statusRet to 1 and the finally still releases waiter.
				resp = (Response_Parameters_SAVECONFIGURATION)new DataContractJsonSerializer(typeof(Response_Parameters_SAVECONFIGURATION)).ReadObject(stream);
				// The server's Status becomes the upload result, so a 0 from the service means
				// success to EseguiUploadCfg.
				statusRet = resp.Status;
			}
			catch
			{
				statusRet = 1;
			}
			finally
			{
				waiter.Set();
			}
		}

		/// <summary>
		/// The upload percentage is bytes sent divided by total bytes, times 100, e.g. 1048576 of
		/// 4194304 gives 25.
		/// </summary>
		static void UploadProgressCallback(object sender, UploadProgressChangedEventArgs e)
		{
			_frmEsporta.BeginInvoke(new MethodInvoker(() =>
			{
				var perc = Convert.ToInt32(Convert.ToDouble(Convert.ToDouble(e.BytesSent) / Convert.ToDouble(e.TotalBytesToSend)) * 100);
				_frmEsporta.lblProgressUpload.Text = "Uploaded " + e.BytesSent.ToString() + "/" + e.TotalBytesToSend.ToString() + "b (" + perc.ToString() + "%)";
				_frmEsporta.pb2.Value = perc;
				_frmEsporta.pb2.Refresh();
			}));
		}
		#endregion

		#region BKP
		/// <summary>
		/// _EseguiUploadCfg effettua l'upload di soluzioni verso il servizio Cloud tramite richieste HTTP POST
		/// </summary>
		/// <param name="APIUrl">URL del WebService da utilizzare</param>
		/// <param name="sJSon">JSon di Request completo di tutte le informazioni necessarie in base all'operazione da fare</param>
		/// <param name="MyFileName">File data oggetto dell'upload</param>
		/// <param name="p2">Restituisce l'Oggetto Response contenente le informazioni come da schema del metodo SaveConfiguration</param>
		public int _EseguiUploadCfg(string APIUrl, string sJSon, string MyFileName, ref Response_Parameters_SAVECONFIGURATION p2)
		{
			try
			{
				var http = new HttpClient();
				http.MaxResponseContentBufferSize = MaxResponseContentBufferSize_Grande;
				http.Timeout = new TimeSpan(0, 10, 10); // 10 minuti e 10 secondi
				var url = new Uri(String.Format(APIUrl, sJSon));
				var request = new HttpRequestMessage(HttpMethod.Post, url);
				// StreamContent reads from the open FileStream as the request is sent, so the file
				// is not loaded into memory first.
				request.Content = new StreamContent(new FileStream(MyFileName, FileMode.Open));
				request.Content.Headers.Add("Content-Type", "application/octet-stream");

				Task<HttpResponseMessage> response = http.SendAsync(request);
				do { } while (response.IsCompleted == false);
				Task<Stream> task = response.Result.Content.ReadAsStreamAsync();
				do { } while (task.IsCompleted == false);

				ser = new DataContractJsonSerializer(typeof(Response_Parameters_SAVECONFIGURATION));
				p2 = (Response_Parameters_SAVECONFIGURATION)ser.ReadObject(task.Result);

				// Same mapping as the list call: 0 is success, any other server status is returned
				// as it is, and an exception gives 1.
				if (p2.Status == 0)
					return 0;
				else
					return p2.Status;
			}
			catch (Exception)
			{
				return 1;
			}
		}

		/// <summary>
		/// Uses the same outcome mapping as UploadFileCallback but has no catch. The finally still
		/// releases waiter if parsing the reply throws.
		/// </summary>
		static void UploadFileCallback_BKP(object sender, UploadFileCompletedEventArgs e)
		{
			try
			{
				if (e.Cancelled)
				{
					statusRet = 0;
					waiter.Set();
					return;
				}
				if (e.Error != null)
				{
					statusRet = 100;
					waiter.Set();
					return;
				}

				byte[] downloadedData = e.Result;
				string Data64 = Encoding.UTF8.GetString(downloadedData);
				Response_Parameters_SAVECONFIGURATION resp;

				MemoryStream stream = new MemoryStream(downloadedData);
				resp = (Response_Parameters_SAVECONFIGURATION)new DataContractJsonSerializer(typeof(Response_Parameters_SAVECONFIGURATION)).ReadObject(stream);
				statusRet = resp.Status;
			}
			finally
			{
				waiter.Set();
			}
		}

		/// <summary>
		/// Updates the upload label and pb2 on _frmDBUtility; the _BKP download callback uses pb1
		/// instead.
		/// </summary>
		static void UploadProgressCallback_BKP(object sender, UploadProgressChangedEventArgs e)
		{
			_frmDBUtility.BeginInvoke(new MethodInvoker(() =>
			{
				var perc = Convert.ToInt32(Convert.ToDouble(Convert.ToDouble(e.BytesSent) / Convert.ToDouble(e.TotalBytesToSend)) * 100);
				_frmDBUtility.lblProgressUpload.Text = "Uploaded " + e.BytesSent.ToString() + "/" + e.TotalBytesToSend.ToString() + "b (" + perc.ToString() + "%)";
				_frmDBUtility.pb2.Value = perc;
				_frmDBUtility.pb2.Refresh();
			}));
		}

		/// <summary>
		/// EseguiUploadCfg_BKP effettua l'upload di soluzioni verso il servizio Cloud tramite richieste HTTP POST
		/// </summary>
		/// <param name="APIUrl">URL del WebService da utilizzare</param>
		/// <param name="sJSon">JSon di Request completo di tutte le informazioni necessarie in base all'operazione da fare</param>
		/// <param name="MyFileName">File data oggetto dell'upload</param>
		/// <param name="p2">Oggetto Response secondo lo schema del metodo SaveConfiguration</param>
		public int EseguiUploadCfg_BKP(string APIUrl, string sJSon, string MyFileName, ref Response_Parameters_SAVECONFIGURATION p2)
		{
			try
			{
				// Same flow as EseguiUploadCfg, except that no Content-Type header is set,
				// progress goes to _frmDBUtility, and UploadFileCallback_BKP supplies statusRet.
				waiter = new AutoResetEvent(false);
				var url = new Uri(String.Format(APIUrl, Uri.EscapeDataString(sJSon)));
				MyClient = new WebClient();
				MyClient.Encoding = Encoding.UTF8;
				MyClient.UploadProgressChanged += new UploadProgressChangedEventHandler(UploadProgressCallback_BKP);
				MyClient.UploadFileCompleted += new UploadFileCompletedEventHandler(UploadFileCallback_BKP);
				MyClient.UploadFileAsync(url, "POST", MyFileName, waiter);
				waiter.WaitOne();

				GC.Collect();

				return statusRet;
			}
			catch (Exception)
			{
				return 1;
			}
		}

		/// <summary>
		/// Cancels the WebClient transfer started last. WebClient then raises its completed event
		/// with Cancelled set, and the matching callback sets waiter so the blocked call returns.
		/// The HttpClient-based calls are not affected.
		/// </summary>
		public virtual void Cancel_Upload_Download()
		{
            if (MyClient != null)
                MyClient.CancelAsync();
		}
		#endregion

		#region Esecuzione di operazioni Cloud di tipo DELETE
		/// <summary>
		/// EseguiOpCloud effettua la cancellazione di soluzioni dal servizio Cloud tramite richieste HTTP GET
		/// </summary>
		/// <param name="APIUrl">URL del WebService da utilizzare</param>
		/// <param name="sJSon">JSon di Request completo di tutte le informazioni necessarie in base all'operazione da fare</param>
		/// <param name="p2">Restituisce l'Oggetto Response contenente le informazioni come da schema</param>
		public int EseguiOpCloud(string APIUrl, string sJSon, ref Response_Parameters_DELETECONFIGURATION p2)
		{
			try
			{
				var http = new HttpClient();
				// A reply larger than the 512000-byte limit throws, and the method returns 1. The
				// JSON is placed into APIUrl without Uri.EscapeDataString.
				http.MaxResponseContentBufferSize = MaxResponseContentBufferSize_Piccolo;
				var url = new Uri(String.Format(APIUrl, sJSon));
				Task<HttpResponseMessage> response = http.GetAsync(url);
				do { } while (response.IsCompleted == false);
				Task<Stream> task = response.Result.Content.ReadAsStreamAsync();
				do { } while (task.IsCompleted == false);

				ser = new DataContractJsonSerializer(typeof(Response_Parameters_DELETECONFIGURATION));
				p2 = (Response_Parameters_DELETECONFIGURATION)ser.ReadObject(task.Result);

				if (p2.Status == 0)
					return 0;
				else
					return p2.Status;
			}
			catch
			{
				return (1);
			}
		}
		#endregion

		public byte ListConfigurations(string APIUrl, string IDCentrale, string ClientID, string Token, string Search, ref Lista_Soluzioni[] ListaSol)
		{
			byte ris = 0;

			ParGen MyParam = new ParGen();
			MyParam.Token = Token;
			// ClientId is the caller's id, a hyphen and the brand name from GetAppName.
			MyParam.ClientId = ClientID + "-" + GetAppName();
			// Environment.MachineName can throw when the name cannot be read; the brand-based
			// fallback still gives ClientName a value.
			try
			{ MyParam.ClientName = Environment.MachineName; }
			catch { MyParam.ClientName = GetAppName1() + " Client"; }
			MyParam.ClientInfo = GetClientInfo();
			// An empty IDCentrale becomes null, so Convert.ToInt32 yields 0 instead of throwing
			// FormatException. The other wrappers skip the assignment instead, which also leaves
			// 0.
			if (IDCentrale == "")
				IDCentrale = null;
			MyParam.IdCentrale = Convert.ToInt32(IDCentrale);
			MyParam.Search = Search;

			string ReqJson = CompilaJSon_Req("LISTCONFIGURATIONS", MyParam);

			Response_Parameters_LIST Resp = null;

			// Any non-zero result from EseguiOpCloud, whether a server status or a local failure,
			// becomes 1, and ListaSol keeps whatever the caller passed in.
			if (EseguiOpCloud(APIUrl, ReqJson, ref Resp) == 0)
			{
				ris = 0;

				// Entries are sorted by Name with the default string comparer. OrderBy is lazy, so
				// the sort runs when the foreach below enumerates it.
				var Param_Ordered = Resp.Data.OrderBy(Par_Ret_LISTCONFIGURATIONS => Par_Ret_LISTCONFIGURATIONS.Name);

				// The array is sized from Resp.Data.Length, and the ordered sequence has the same
				// count, so i stays in range.
				ListaSol = new Lista_Soluzioni[Resp.Data.Length];
				int i = 0;
				foreach (Par_Ret_LISTCONFIGURATIONS data in Param_Ordered)
				{
					ListaSol[i] = new Lista_Soluzioni();
					ListaSol[i].Id = data.Id;
					ListaSol[i].CreatedAt = data.CreatedAt;
					ListaSol[i].ModifiedAt = data.ModifiedAt;
					ListaSol[i].Name = data.Name;
					ListaSol[i].DataLength = data.DataLength;
					ListaSol[i].Info = data.Info;
					i++;
				}
			}
			else
				ris = 1;

			return ris;
		}

		public byte GetConfiguration(string APIUrl, string IDCentrale, string ClientID, string Token, int Id, string sPathSol, frmImportaSoluzioni frmImporta)
		{
			byte ris = 0;

			ParGen MyParam = new ParGen();
			MyParam.Token = Token;
			MyParam.ClientId = ClientID + "-" + GetAppName();
			try
			{ MyParam.ClientName = Environment.MachineName; }
			catch { MyParam.ClientName = GetAppName1() + " Client"; }
			MyParam.ClientInfo = GetClientInfo();
			if (IDCentrale != "")
				MyParam.IdCentrale = Convert.ToInt32(IDCentrale);
			MyParam.Id = Id;

			string ReqJson = CompilaJSon_Req("GETCONFIGURATION", MyParam);

			Response_Parameters_GETCONFIGURATION Resp = null;

			// Must be assigned before the download starts, because DownloadProgressCallback
			// reaches the form only through this static field.
			_frmImporta = frmImporta;

			// Maps EseguiOpCloud's 0 or 1 to the byte result. WebClient has already written the
			// file to sPathSol.
			if (EseguiOpCloud(APIUrl, ReqJson, ref Resp, sPathSol) == 0)
			{
				ris = 0;
			}
			else
				ris = 1;

			return ris;
		}

		public byte GetConfiguration(string APIUrl, string IDCentrale, string ClientID, string Token, int Id, string sPathSol, frmDBUtility frmDBUtility)
		{
			byte ris = 0;

			ParGen MyParam = new ParGen();
			MyParam.Token = Token;
			MyParam.ClientId = ClientID + "-" + GetAppName();
			try
			{ MyParam.ClientName = Environment.MachineName; }
			catch { MyParam.ClientName = GetAppName1() + " Client"; }
			MyParam.ClientInfo = GetClientInfo();
			if (IDCentrale != "")
				MyParam.IdCentrale = Convert.ToInt32(IDCentrale);
			MyParam.Id = Id;

			string ReqJson = CompilaJSon_Req("GETCONFIGURATION", MyParam);

			Response_Parameters_GETCONFIGURATION Resp = null;

			_frmDBUtility = frmDBUtility;

			// This overload keeps the detailed code: 0 for success, 100 for a transfer error, 200
			// for a cancel, and 1 for an exception while starting.
			int risDown = EseguiOpCloud_BKP(APIUrl, ReqJson, ref Resp, sPathSol);

			if (risDown == 0)
			{
				ris = 0;
			}
			else
				ris = Convert.ToByte(risDown);

			return ris;
		}

		public byte SaveConfiguration(string APIUrl, string IDCentrale, string ClientID, string Token, string MyFileCfgName, string Name_Cnf, string Info_Cnf, frmEsportaSoluzioni frmEsporta)
		{
			byte ris = 0;

			ParGen MyParam = new ParGen();
			MyParam.Token = Token;
			MyParam.ClientId = ClientID + "-" + GetAppName();
			try
			{ MyParam.ClientName = Environment.MachineName; }
			catch { MyParam.ClientName = GetAppName1() + " Client"; }
			MyParam.ClientInfo = GetClientInfo();
			if (IDCentrale != "")
				MyParam.IdCentrale = Convert.ToInt32(IDCentrale);
			MyParam.Name = Name_Cnf;
			MyParam.Info = Info_Cnf;

			string ReqJson = CompilaJSon_Req("SAVECONFIGURATION", MyParam);

			Response_Parameters_SAVECONFIGURATION Resp = null;

			// UploadProgressCallback updates _frmEsporta, so it is set before the upload starts.
			_frmEsporta = frmEsporta;

			if (EseguiUploadCfg(APIUrl, ReqJson, MyFileCfgName, ref Resp) == 0)
			{
				ris = 0;
			}
			else
				ris = 1;

			return ris;
		}

		public byte SaveConfiguration(string APIUrl, string IDCentrale, string ClientID, string Token, string MyFileCfgName, string Name_Cnf, string Info_Cnf, frmDBUtility frmDBUtility)
		{
			byte ris = 0;

			ParGen MyParam = new ParGen();
			MyParam.Token = Token;
			MyParam.ClientId = ClientID + "-" + GetAppName();
			try
			{ MyParam.ClientName = Environment.MachineName; }
			catch { MyParam.ClientName = GetAppName1() + " Client"; }
			MyParam.ClientInfo = GetClientInfo();
			if (IDCentrale != "")
				MyParam.IdCentrale = Convert.ToInt32(IDCentrale);
			MyParam.Name = Name_Cnf;
			MyParam.Info = Info_Cnf;

			string ReqJson = CompilaJSon_Req("SAVECONFIGURATION", MyParam);

			Response_Parameters_SAVECONFIGURATION Resp = null;

			_frmDBUtility = frmDBUtility;

			// Any non-zero upload result, including 100 for a transfer error, becomes 1.
			if (EseguiUploadCfg_BKP(APIUrl, ReqJson, MyFileCfgName, ref Resp) == 0)
			{
				ris = 0;
			}
			else
				ris = 1;

			return ris;
		}

		public byte DeleteConfiguration(string APIUrl, string IDCentrale, string ClientID, string Token, int IDSol)
		{
			byte ris = 0;

			ParGen MyParam = new ParGen();
			MyParam.Token = Token;
			MyParam.ClientId = ClientID + "-" + GetAppName();
			try
			{ MyParam.ClientName = Environment.MachineName; }
			catch { MyParam.ClientName = GetAppName1() + " Client"; }
			MyParam.ClientInfo = GetClientInfo();
			if (IDCentrale != "")
				MyParam.IdCentrale = Convert.ToInt32(IDCentrale);
			MyParam.Id = IDSol;

			string ReqJson = CompilaJSon_Req("DELETECONFIGURATION", MyParam);

			Response_Parameters_DELETECONFIGURATION Resp = null;

			if (EseguiOpCloud(APIUrl, ReqJson, ref Resp) == 0)
			{
				ris = 0;
			}
			else
				ris = 1;

			return ris;
		}

		/// <summary>
		/// The WebClient created last by a transfer method, used by Cancel_Upload_Download. It
		/// stays null until the first WebClient transfer.
		/// </summary>
		private WebClient MyClient;

		/// <summary>
		/// Decodes the base64 text and then reads the bytes as UTF-8, e.g. "aGk=" gives "hi". Input
		/// that is not valid base64 throws FormatException to the caller.
		/// </summary>
		public string Base64Decode2String(string base64EncodedData)
		{

			var base64EncodedBytes = Convert.FromBase64String(base64EncodedData);
			return Encoding.UTF8.GetString(base64EncodedBytes);
		}
		public byte[] Base64Decode2Byte(string base64EncodedData)
		{

			var base64EncodedBytes = Convert.FromBase64String(base64EncodedData);
			return base64EncodedBytes;
		}
		/// <summary>
		/// Base64 output can contain +, / and =, so it is URL-encoded before use in a query, e.g.
		/// bytes FB FF give "+/8=", which becomes "%2b%2f8%3d".
		/// </summary>
		public string Base64Encode2String(byte[] BufferByte)
		{
			return HttpUtility.UrlEncode(Convert.ToBase64String(BufferByte));
		}
    }
}
