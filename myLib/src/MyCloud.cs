/*
 * Wraps a JSON-over-HTTP cloud service. CompilaJSon_Req turns a ParGen bag into the request JSON
 * for one named method. An EseguiOpCloud overload sends that JSON and parses the reply type it is
 * given, and the public operations chain the two and reduce the outcome to 0, 1 or a server
 * status. Apart from test and Login, every request carries the token that Login returns. Direct
 * reads, writes and commands reach a panel through a DirectOpen handle, held in a caller's ref
 * string or in a dictionary keyed by panel id, and reopen it in a bounded retry loop on statuses
 * 62, 4 and 49.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.Threading;
using System.Net;
using System.Runtime.Serialization.Json;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Web;

using Personal;

namespace myLib
{
    public partial class MyCloud
    {
        /// <summary>
        /// Every method in this class assigns a new serializer for the exact type it is about to
        /// write or read before using this field. Its value between calls is whatever the last call
        /// left, and no method reads it without assigning it first.
        /// </summary>
        public DataContractJsonSerializer ser;
        /// <summary>
        /// Set once per instance by constructing a frmAbout with six empty strings and taking its
        /// AssemblyVersion property. GetClientInfo appends this text to the app name for every
        /// request that fills ClientInfo.
        /// </summary>
        private string sAssemblyVersion = new frmAbout("", "", "", "", "", "").AssemblyVersion;
        /// <summary>
        /// Response size caps in bytes. 512000 is used for most calls, 50000000 for the device list
        /// and direct commands.
        /// </summary>
        private long MaxResponseContentBufferSize_Piccolo = 512000;
        private long MaxResponseContentBufferSize_Medio = 1000000;		
        private long MaxResponseContentBufferSize_Grande = 50000000;
        /// <summary>
        /// Source of the brand setting. GetAppName, GetAppName1, Login's server brand code and the
        /// family codes in both panel-list methods all branch on MyPers.Brand, and they read it
        /// each time they run.
        /// </summary>
        personalSettings MyPers = new personalSettings();

        /// <summary>
        /// Brand 1 and 2 give the app name appended to the client id and used in ClientInfo. Any
        /// other brand gives an empty string, and the suffix is then just "-".
        /// </summary>
        string GetAppName()
        {
            // Starts empty, so any brand other than 1 or 2 falls through to the empty name. The
            // client id sent to the server then ends in a bare hyphen, for example "abc-".
            string AppName = "";
            if (MyPers.Brand == 1)
            {
                AppName = "PrimeStudio";
            }
            else if (MyPers.Brand == 2)
            {
                AppName = "RenvaNia";
            }
            return AppName;
        }

        /// <summary>
        /// Display form of the app name, used only for the ClientName fallback when MachineName is
        /// unavailable.
        /// </summary>
        string GetAppName1()
        {
            // Gives a different value from GetAppName only for brand 1. Brand 2 and unknown brands
            // get the same result from both methods.
            string AppName = "";
            if (MyPers.Brand == 1)
            {
                AppName = "Prime/Studio";
            }
            else if (MyPers.Brand == 2)
            {
                AppName = "RenvaNia";
            }
            return AppName;
        }
        /// <summary>
        /// App name and assembly version joined with no separator.
        /// </summary>
        string GetClientInfo()
        {
            // For any brand other than 1 or 2 this is just the bare assembly version, because
            // GetAppName returns an empty string.
            return GetAppName() + sAssemblyVersion;
        }
        
        /// <summary>
        /// A bag of every parameter any request may need. CompilaJSon_Req copies only the fields
        /// relevant to the chosen method, and the rest are ignored.
        /// </summary>
        public class ParGen
        {
            public string Handle;
            /// <summary>
            /// Sent as DeviceId only by the RAWREAD, RAWWRITE and PRIMECOMMAND branches. The direct
            /// command wrappers fill it too, but the direct branches never copy it.
            /// </summary>
            public int IdCentrale;
            /// <summary>
            /// Read only by the DIRECTOPEN branch. The legacy requests take their device id from
            /// IdCentrale instead.
            /// </summary>
            public int DeviceId;
            /// <summary>
            /// Unsigned 64-bit start address, copied unchanged from the callers' ulong AddrStart
            /// into both direct and legacy read and write requests.
            /// </summary>
            public UInt64 Address;
            public int NumByte;
            public int Dev;
            public int DevNum;
            /// <summary>
            /// Username and Password are read only by the REGISTERCLIENT branch, which URL-encodes
            /// them as it copies them.
            /// </summary>
            public string Username;
            public string Password;
            /// <summary>
            /// All callers except test set this to the raw client id plus "-" and the app name
            /// before building a request. Only the TEST branch leaves it out of the JSON.
            /// </summary>
            public string ClientId;
            public string ClientName;
            public string ClientInfo;
            /// <summary>
            /// Holds the server brand code that Login derives from the local setting. It is not the
            /// same number as MyPers.Brand.
            /// </summary>
            public int Brand;
            public string Token;
            public string DataBase64;
            public int Comamnd;
            /// <summary>
            /// Passed through to the command requests only. The reply that actually arrives is
            /// decoded whatever its length, so RespLen never limits or checks the copy into the
            /// caller's buffer.
            /// </summary>
            public int RespLen;
            /// <summary>
            /// The wrappers fill Op and MTU from strings with Convert.ToInt32, so an empty string
            /// and "0" both leave the field at 0 and produce the same JSON. "-1" is sent as -1,
            /// because only exactly zero is skipped.
            /// </summary>
            public int Op;
            public int MTU;
            public int Role;
            /// <summary>
            /// Read only by GETDEVICECSS.
            /// </summary>
            public string Serial;
            public int SkipEvents;
            /// <summary>
            /// Imei and Info are read only by the RegisterImei branch.
            /// </summary>
            public string Imei;
            public string Info;
        }

        /// <summary>
        /// Panel summary returned to callers, copied from the device list entries.
        /// </summary>
        public class CentraliAssociateCloud
        {
            /// <summary>
            /// Copied from the device entry's Id. The direct and legacy calls take the panel id as
            /// a string and pass it through Convert.ToInt32, so the decimal text of this number is
            /// what they accept.
            /// </summary>
            public int IdCentrale;
            public string Name;
            public string ModelFamily;
            public string ModelNumber;
            public string FirmwareVersionMajor;
            public string FirmwareVersionMinor;
        }

        /// <summary>
        /// Handle and device id pair, in the same shape as the open-handles response entries.
        /// </summary>
        public class OpenHandles
        {
            public string Handle;
            public string DeviceID;
        }

        #region Cambio Richiesta
        /// <summary>
        /// Builds the JSON request body for one cloud method, chosen by the key in Metodo. Keys are
        /// matched exactly and are case-sensitive; "RegisterImei" is the only mixed-case key. An
        /// unknown key writes nothing, so the method returns an empty string. The result is plain
        /// JSON; callers either put it into the {0} slot of the URL or post it as the req form
        /// field.
        /// </summary>
        public string CompilaJSon_Req(string Metodo, ParGen MyParam)
        {
            // All branches write into this one stream. It is rewound and read back as text after
            // the switch.
            MemoryStream stream1 = new MemoryStream();
            // A null Metodo matches no case, just like an unknown key, and the method returns an
            // empty string. Every branch except TEST reads MyParam, so only "TEST" can be built
            // with a null MyParam without a NullReferenceException.
            switch (Metodo)
            {
                // DirectClose is the only direct request whose Params hold nothing but the handle.
                case "DIRECTCLOSE":
                    {
                        // Each branch follows the same pattern. It creates its own request type,
                        // fills the envelope (Node, Name, ClientIP, Method, Token, ClientId),
                        // fills the method-specific Params where there are any, and serializes
                        // with a serializer built for that exact type.
                        Request_Parameters_DIRECTCLOSE Req_Params1 = new Request_Parameters_DIRECTCLOSE();
                        {
                            // The inner braces only form a scope block around the assignments and
                            // change nothing at run time.
                            Req_Params1.Node = "";
                            Req_Params1.Name = "";
                            Req_Params1.ClientIP = "";
                            // The Method string is the server-side method name. It must match the
                            // name the service expects exactly; the switch key above is only a
                            // local alias.
                            Req_Params1.Method = "DirectClose";
                            Req_Params1.Token = MyParam.Token;
                            Req_Params1.ClientId = MyParam.ClientId;
                            Req_Params1.Params = new Par_DIRECTCLOSE();
                            // The direct-access calls (DirectClose, DirectPrime*) address the
                            // panel by the handle string that DirectOpen returned, not by device
                            // id.
                            Req_Params1.Params.Handle = MyParam.Handle;
                        }
                        // The shared ser field is replaced on every call. Two calls on the same
                        // instance at the same time would overwrite each other's serializer.
                        ser = new DataContractJsonSerializer(typeof(Request_Parameters_DIRECTCLOSE));
                        ser.WriteObject(stream1, Req_Params1);
                    }
                    break;
                case "DIRECTCLOSEALLHANDLES":
                    {
                        // Close-all sends no Params object at all. Only the envelope's token and
                        // client id go to the server.
                        Request_Parameters_DIRECTCLOSEALLHANDLES Req_Params1 = new Request_Parameters_DIRECTCLOSEALLHANDLES();
                        {
                            Req_Params1.Node = "";
                            Req_Params1.Name = "";
                            Req_Params1.ClientIP = "";
                            Req_Params1.Method = "DirectCloseAllHandles";
                            Req_Params1.Token = MyParam.Token;
                            Req_Params1.ClientId = MyParam.ClientId;
                        }
                        ser = new DataContractJsonSerializer(typeof(Request_Parameters_DIRECTCLOSEALLHANDLES));
                        ser.WriteObject(stream1, Req_Params1);
                    }
                    break;
                case "DIRECTGETOPENHANDLES":
                    {
                        // Like close-all, the open-handles query carries only the envelope fields,
                        // with no Params.
                        Request_Parameters_DIRECTGETOPENHANDLES Req_Params1 = new Request_Parameters_DIRECTGETOPENHANDLES();
                        {
                            Req_Params1.Node = "";
                            Req_Params1.Name = "";
                            Req_Params1.ClientIP = "";
                            Req_Params1.Method = "DirectGetOpenHandles";
                            Req_Params1.Token = MyParam.Token;
                            Req_Params1.ClientId = MyParam.ClientId;
                        }
                        ser = new DataContractJsonSerializer(typeof(Request_Parameters_DIRECTGETOPENHANDLES));
                        ser.WriteObject(stream1, Req_Params1);
                    }
                    break;				
                case "DIRECTOPEN":
                    {
                        Request_Parameters_DIRECTOPEN Req_Params1 = new Request_Parameters_DIRECTOPEN();
                        {
                            Req_Params1.Node = "";
                            Req_Params1.Name = "";
                            Req_Params1.ClientIP = "";
                            Req_Params1.Method = "DirectOpen";
                            Req_Params1.Token = MyParam.Token;
                            Req_Params1.ClientId = MyParam.ClientId;
                            Req_Params1.Params = new Par_DIRECTOPEN();
                            // DirectOpen is the only direct call that takes the numeric device id.
                            // Every later direct call uses the handle it returns.
                            Req_Params1.Params.DeviceId = MyParam.DeviceId;
                        }
                        ser = new DataContractJsonSerializer(typeof(Request_Parameters_DIRECTOPEN));
                        ser.WriteObject(stream1, Req_Params1);
                    }
                    break;
                case "DIRAWREAD":
                    {
                        // The direct read sends Handle, Address, Num, Dev and DevNum. Dev and
                        // DevNum come from byte parameters in the wrappers, so they are always
                        // between 0 and 255.
                        Request_Parameters_DIREAD Req_Params1 = new Request_Parameters_DIREAD();
                        {
                            Req_Params1.Node = "";
                            Req_Params1.Name = "";
                            Req_Params1.ClientIP = "";
                            Req_Params1.Method = "DirectPrimeRead";
                            Req_Params1.Token = MyParam.Token;
                            Req_Params1.ClientId = MyParam.ClientId;
                            Req_Params1.Params = new Par_DIREAD();
                            Req_Params1.Params.Handle = MyParam.Handle;
                            Req_Params1.Params.Address = MyParam.Address;
                            Req_Params1.Params.Num = MyParam.NumByte;
                            Req_Params1.Params.Dev = MyParam.Dev;
                            Req_Params1.Params.DevNum = MyParam.DevNum;
                            // Op is assigned only when the caller gave a nonzero value. Otherwise
                            // the field keeps its default of 0.
                            if (MyParam.Op != 0)
                            {
                                Req_Params1.Params.Op = MyParam.Op;
                            }
                        }
                        ser = new DataContractJsonSerializer(typeof(Request_Parameters_DIREAD));
                        ser.WriteObject(stream1, Req_Params1);
                    }
                    break;
                case "DIRAWWRITE":
                    {
                        // The direct write has the same fields as the direct read plus Data. Op is
                        // left out when it is 0, exactly as in the read.
                        Request_Parameters_DIRWRITE Req_Params1 = new Request_Parameters_DIRWRITE();
                        {
                            Req_Params1.Node = "";
                            Req_Params1.Name = "";
                            Req_Params1.ClientIP = "";
                            Req_Params1.Method = "DirectPrimeWrite";
                            Req_Params1.Token = MyParam.Token;
                            Req_Params1.ClientId = MyParam.ClientId;
                            Req_Params1.Params = new Par_DIRWRITE();
                            Req_Params1.Params.Handle = MyParam.Handle;
                            Req_Params1.Params.Address = MyParam.Address;
                            Req_Params1.Params.Num = MyParam.NumByte;
                            Req_Params1.Params.Dev = MyParam.Dev;
                            Req_Params1.Params.DevNum = MyParam.DevNum;
                            if (MyParam.Op != 0)
                            {
                                Req_Params1.Params.Op = MyParam.Op;
                            }
                            // DataBase64 is already Base64 and URL-encoded by Base64Encode2String.
                            // It is stored as is, with no further encoding.
                            Req_Params1.Params.Data = MyParam.DataBase64;
                        }
                        ser = new DataContractJsonSerializer(typeof(Request_Parameters_DIRWRITE));
                        ser.WriteObject(stream1, Req_Params1);
                    }
                    break;
                case "DIRPRIMECOMMAND":
                    {
                        // The direct command addresses the panel by handle, like the direct read
                        // and write. It carries Command, RespLen and the encoded query in Data,
                        // and sends no Address, Dev or DevNum fields.
                        Request_Parameters__DIRECTCMD Req_Params1 = new Request_Parameters__DIRECTCMD();
                        {
                            Req_Params1.Node = "";
                            Req_Params1.Name = "";
                            Req_Params1.ClientIP = "";
                            Req_Params1.Method = "DirectPrimeCommand";
                            Req_Params1.Token = MyParam.Token;
                            Req_Params1.ClientId = MyParam.ClientId;
                            Req_Params1.Params = new Par_DIRECTCMD();
                            Req_Params1.Params.Handle = MyParam.Handle;
                            // ParGen spells this field Comamnd; the request field it fills is
                            // Command.
                            Req_Params1.Params.Command = MyParam.Comamnd;
                            Req_Params1.Params.RespLen = MyParam.RespLen;
                            Req_Params1.Params.Data = MyParam.DataBase64;
                        }
                        ser = new DataContractJsonSerializer(typeof(Request_Parameters__DIRECTCMD));
                        ser.WriteObject(stream1, Req_Params1);
                    }
                    break;
                case "RAWREAD":
                    {
                        // The legacy read sends the same address, length and device fields as the
                        // direct read. It adds the numeric panel id, the optional MTU and a fixed
                        // Source.
                        Request_Parameters_READ Req_Params1 = new Request_Parameters_READ();
                        {
                            Req_Params1.Node = "";
                            Req_Params1.Name = "";
                            Req_Params1.ClientIP = "";
                            Req_Params1.Method = "PrimeRead";
                            Req_Params1.Token = MyParam.Token;
                            Req_Params1.ClientId = MyParam.ClientId;
                            Req_Params1.Params = new Par_READ();
                            // The legacy PrimeRead path addresses the panel by IdCentrale, sent as
                            // DeviceId. It does not use a handle.
                            Req_Params1.Params.DeviceId = MyParam.IdCentrale;
                            Req_Params1.Params.Address = MyParam.Address;
                            Req_Params1.Params.Num = MyParam.NumByte;
                            Req_Params1.Params.Dev = MyParam.Dev;
                            Req_Params1.Params.DevNum = MyParam.DevNum;
                            if (MyParam.Op != 0)
                            {
                                Req_Params1.Params.Op = MyParam.Op;
                            }
                            // MTU exists only on the legacy PrimeRead/PrimeWrite parameters; the
                            // direct read and write requests carry no MTU field.
                            if (MyParam.MTU != 0)
                            {
                                Req_Params1.Params.MTU = MyParam.MTU;
                            }
                            // Source is always 1 for legacy reads and writes; no caller can change
                            // it.
                            Req_Params1.Params.Source = 1;
                        }
                        ser = new DataContractJsonSerializer(typeof(Request_Parameters_READ));
                        ser.WriteObject(stream1, Req_Params1);
                    }
                    break;
                case "RAWWRITE":
                    {
                        // The legacy write mirrors the legacy read and adds Data. Together with
                        // the legacy read it is the only request that can carry MTU.
                        Request_Parameters_WRITE Req_Params1 = new Request_Parameters_WRITE();
                        {
                            Req_Params1.Node = "";
                            Req_Params1.Name = "";
                            Req_Params1.ClientIP = "";
                            Req_Params1.Method = "PrimeWrite";
                            Req_Params1.Token = MyParam.Token;
                            Req_Params1.ClientId = MyParam.ClientId;
                            Req_Params1.Params = new Par_WRITE();
                            Req_Params1.Params.DeviceId = MyParam.IdCentrale;
                            Req_Params1.Params.Address = MyParam.Address;
                            Req_Params1.Params.Num = MyParam.NumByte;
                            Req_Params1.Params.Dev = MyParam.Dev;
                            Req_Params1.Params.DevNum = MyParam.DevNum;
                            if (MyParam.Op != 0)
                            {
                                Req_Params1.Params.Op = MyParam.Op;
                            }
                            if (MyParam.MTU != 0)
                            {
                                Req_Params1.Params.MTU = MyParam.MTU;
                            }
                            // Same fixed Source value as in the legacy read.
                            Req_Params1.Params.Source = 1;
                            Req_Params1.Params.Data = MyParam.DataBase64;
                        }
                        ser = new DataContractJsonSerializer(typeof(Request_Parameters_WRITE));
                        ser.WriteObject(stream1, Req_Params1);
                    }
                    break;
                case "PRIMECOMMAND":
                    {
                        // The legacy command has the same fields as the direct command, except
                        // that the numeric panel id in DeviceId replaces the handle.
                        Request_Parameters_CMD Req_Params1 = new Request_Parameters_CMD();
                        {
                            Req_Params1.Node = "";
                            Req_Params1.Name = "";
                            Req_Params1.ClientIP = "";
                            Req_Params1.Method = "PrimeCommand";
                            Req_Params1.Token = MyParam.Token;
                            Req_Params1.ClientId = MyParam.ClientId;
                            Req_Params1.Params = new Par_CMD();
                            Req_Params1.Params.DeviceId = MyParam.IdCentrale;
                            Req_Params1.Params.Command = MyParam.Comamnd;
                            Req_Params1.Params.RespLen = MyParam.RespLen;
                            Req_Params1.Params.Data = MyParam.DataBase64;
                        }
                        ser = new DataContractJsonSerializer(typeof(Request_Parameters_CMD));
                        ser.WriteObject(stream1, Req_Params1);
                    }
                    break;
                case "REGISTERCLIENT":
                    {
                        // Builds the only request without a Token; every other branch except TEST
                        // sends one.
                        Request_Parameters_LOGIN Req_Params1 = new Request_Parameters_LOGIN();
                        {
                            Req_Params1.Node = "";
                            Req_Params1.Name = "";
                            Req_Params1.ClientIP = "";
                            // The login request carries no Token field, because the token is what
                            // this call returns.
                            Req_Params1.Method = "RegisterClient";
                            Req_Params1.ClientId = MyParam.ClientId;
                            Req_Params1.Params = new Par_LOGIN();
                            // Username and password are URL-encoded here. Login has already passed
                            // them through general.EscpeSeq, so both transformations apply, in
                            // that order.
                            Req_Params1.Params.Username = System.Web.HttpUtility.UrlEncode(MyParam.Username);
                            Req_Params1.Params.Password = System.Web.HttpUtility.UrlEncode(MyParam.Password);
                            // The client id appears twice in the login request, once in the
                            // envelope and once inside Params, with the same value both times.
                            Req_Params1.Params.ClientId = MyParam.ClientId;
                            // ClientName and ClientInfo reach the server only through this branch.
                            // Other callers fill them in ParGen too, but their branches do not
                            // copy them.
                            Req_Params1.Params.ClientName = MyParam.ClientName;
                            Req_Params1.Params.ClientInfo = MyParam.ClientInfo;
                            // Brand is the server code already mapped by Login, and Role is the
                            // value Login fixed. Both are copied without change.
                            Req_Params1.Params.Brand = MyParam.Brand;
                            Req_Params1.Params.Role = MyParam.Role;
                        }
                        ser = new DataContractJsonSerializer(typeof(Request_Parameters_LOGIN));
                        ser.WriteObject(stream1, Req_Params1);
                    }
                    break;
                case "GETDEVICES":
                    {
                        // The device-list request has no Params object. SkipEvents sits on the
                        // envelope type itself.
                        Request_Parameters_DEV Req_Params1 = new Request_Parameters_DEV();
                        {
                            Req_Params1.Node = "";
                            Req_Params1.Name = "";
                            Req_Params1.ClientIP = "";
                            Req_Params1.Method = "GetDevices";
                            Req_Params1.Token = MyParam.Token;
                            Req_Params1.ClientId = MyParam.ClientId;
                            // SkipEvents is always 1 for the device list.
                            Req_Params1.SkipEvents = 1;
                        }
                        ser = new DataContractJsonSerializer(typeof(Request_Parameters_DEV));
                        ser.WriteObject(stream1, Req_Params1);
                    }
                    break;
                case "TEST":
                    {
                        Request_Parameters_TEST Req_Params1 = new Request_Parameters_TEST();
                        {
                            Req_Params1.Node = "";
                            Req_Params1.Name = "";
                            Req_Params1.ClientIP = "";
                            // The test request is lowercase "test" and carries no token or client
                            // id, so it can run before login.
                            Req_Params1.Method = "test";
                        }
                        ser = new DataContractJsonSerializer(typeof(Request_Parameters_TEST));
                        ser.WriteObject(stream1, Req_Params1);
                    }
                    break;
                case "GETCONFIGURATIONQUOTAUSAGE":
                    {
                        // The quota request carries only the envelope, with no Params.
                        Request_Parameters_QUOTA Req_Params1 = new Request_Parameters_QUOTA();
                        {
                            Req_Params1.Node = "";
                            Req_Params1.Name = "";
                            Req_Params1.ClientIP = "";
                            Req_Params1.Method = "GetConfigurationQuotaUsage";
                            Req_Params1.Token = MyParam.Token;
                            Req_Params1.ClientId = MyParam.ClientId;
                        }
                        ser = new DataContractJsonSerializer(typeof(Request_Parameters_QUOTA));
                        ser.WriteObject(stream1, Req_Params1);
                    }
                    break;
                case "GETDEVICECSS":
                    {
                        Request_Parameters_CSS Req_Params1 = new Request_Parameters_CSS();
                        {
                            Req_Params1.Node = "";
                            // GetDeviceCSS and RegisterImei send Name "Prime"; every other request
                            // sends an empty Name.
                            Req_Params1.Name = "Prime";
                            Req_Params1.ClientIP = "";
                            Req_Params1.Method = "GetDeviceCSS";
                            Req_Params1.Token = MyParam.Token;
                            Req_Params1.ClientId = MyParam.ClientId;
                            Req_Params1.Params = new Par_CSS();
                            // The serial is copied as given. No check on empty or null values is
                            // made here.
                            Req_Params1.Params.Serial = MyParam.Serial;
                        }
                        ser = new DataContractJsonSerializer(typeof(Request_Parameters_CSS));
                        ser.WriteObject(stream1, Req_Params1);
                    }
                    break;
                // The only case label that is not all upper case. It matches only when passed
                // exactly as written, so "REGISTERIMEI" would build an empty string.
                case "RegisterImei":
                    {
                        Request_Parameters_RegisterImei Req_Params1 = new Request_Parameters_RegisterImei();
                        {
                            Req_Params1.Node = "";
                            Req_Params1.Name = "Prime";
                            Req_Params1.ClientIP = "";
                            Req_Params1.Method = "RegisterImei";
                            Req_Params1.Token = MyParam.Token;
                            Req_Params1.ClientId = MyParam.ClientId;
                            Req_Params1.Params = new Par_RegisterImei();
                            Req_Params1.Params.Imei = MyParam.Imei;
                            Req_Params1.Params.Info = MyParam.Info;
                        }
                        ser = new DataContractJsonSerializer(typeof(Request_Parameters_RegisterImei));
                        ser.WriteObject(stream1, Req_Params1);
                    }
                    break;
            }
            // Rewinding is required. Without it the reader starts at the end of the written JSON
            // and returns an empty string.
            stream1.Position = 0;
            // StreamReader defaults to UTF-8, which matches the UTF-8 JSON that
            // DataContractJsonSerializer writes, so non-ASCII text in user names or Info
            // round-trips intact.
            StreamReader sr = new StreamReader(stream1);
            return sr.ReadToEnd();
        }
        #endregion

        #region GestioneRisposta
        /// <summary>
        /// Sends a GET for the "test" method. Returns 0 only when Status is 0 and Data is exactly
        /// "OK", and 1 when Status is 0 but Data is anything else. Otherwise it returns the server
        /// Status, or 1 on any exception. So a server Status of 1 and a local failure look the same
        /// to the caller.
        /// </summary>
        public int EseguiOpCloud(string APIUrl, string sJSon, ref Response_Test p2)
        {
            try
            {
                // A fresh HttpClient is created on every call, so no settings from an earlier
                // request carry over to this one.
                HttpClient hc = new HttpClient();
                // If a response body is larger than this cap, buffering it fails. The exception
                // reaches the catch and the method returns 1.
                hc.MaxResponseContentBufferSize = MaxResponseContentBufferSize_Piccolo;
                // APIUrl is a format string: the JSON text replaces {0} unchanged. For example
                // "…/?req={0}" becomes "…/?req={"Method":"test",…}".
                Uri myUri = new Uri(string.Format(APIUrl, sJSon));
                // GetAsync uses the default completion option, so the task completes only after
                // the whole body has been buffered, and the loop below polls until then. This
                // overload sets no Timeout, so HttpClient's default of 100 seconds applies.
                Task<HttpResponseMessage> esi = hc.GetAsync(myUri);
                while (!esi.IsCompleted) {; };
                // The body stream is read only after the response task has completed. A failed or
                // non-JSON response throws here or in ReadObject, which ends in the catch below.
                Task<System.IO.Stream> ss1 = esi.Result.Content.ReadAsStreamAsync();
                while (!ss1.IsCompleted) { ; };
                ser = new DataContractJsonSerializer(typeof(Response_Test));
                p2 = (Response_Test)(ser.ReadObject(ss1.Result));
                // Example: Status 0 with Data "ok" returns 1, because the comparison is exact and
                // case-sensitive. Status 3 returns 3 whatever Data holds.
                if (p2.Status == 0)
                {
                    if (p2.Data == "OK")
                        return 0;
                    else
                        return 1;
                }
                else
                    return p2.Status;
            }
            catch (Exception e1)
            {
                // p2 is assigned only after a successful parse. On this path it keeps whatever it
                // held before the call, which is null for test's own call.
                return 1;
            }
        }

        /// <summary>
        /// GET variant for legacy read/write responses. The timeout is 3 min 30 s and responses are
        /// capped at 512000 bytes. Returns 0 on Status 0, the server Status otherwise, and 1 after
        /// a 1.5 s pause on any exception.
        /// </summary>
        public int EseguiOpCloud(string APIUrl, string sJSon, ref Response_Parameters_RW p2)
        {
            try
            {
                HttpClient hc = new HttpClient();
                hc.MaxResponseContentBufferSize = MaxResponseContentBufferSize_Piccolo;
                // 3 min 30 s is 210 seconds. When it runs out, the request task is cancelled,
                // esi.Result throws, and the catch pauses and returns 1.
                hc.Timeout = new TimeSpan(0, 3, 30);

                // string.Format treats APIUrl as the template, so braces inside the JSON argument
                // are harmless. A brace in APIUrl other than {0} makes Format throw
                // FormatException, which also ends in the pause and 1.
                Uri myUri = new Uri(string.Format(APIUrl, sJSon));
                Task<HttpResponseMessage> esi = hc.GetAsync(myUri);
                while (!esi.IsCompleted) { ; };
                Task<System.IO.Stream> ss1 = esi.Result.Content.ReadAsStreamAsync();
                while (!ss1.IsCompleted) { ; };

                ser = new DataContractJsonSerializer(typeof(Response_Parameters_RW));
                // ReadObject returns object, hence the cast. p2 is replaced on every successful
                // parse, so a caller's retry loop sees the reply to its latest attempt.
                p2 = (Response_Parameters_RW)ser.ReadObject(ss1.Result);
                if (p2.Status == 0)
                {
                    return 0;
                }
                else
                    return p2.Status;
            }
            catch (Exception e1)
            {
                // The pause slows down the retry loops in the callers, which call again straight
                // after a failure.
                Thread.Sleep(1500);
                return 1;
            }
        }

        /// <summary>
        /// POST variant used by direct writes. It sends the JSON as the form field req instead of
        /// in the URL. The timeout is 5 min 30 s.
        /// </summary>
        public int EseguiOpCloud_Post(string APIUrl, string sJSon, ref Response_Parameters_RW p2)
        {
            try
            {
                HttpClient hc = new HttpClient();
                hc.MaxResponseContentBufferSize = MaxResponseContentBufferSize_Piccolo;
                // 5 min 30 s is 330 seconds, two minutes more than the 210 s of the legacy GET
                // overloads.
                hc.Timeout = new TimeSpan(0, 5, 30);

                // Turns the GET template into the bare endpoint. This works only if APIUrl
                // contains exactly "/?req={0}"; any other form is posted to unchanged, including a
                // leftover {0}.
                Uri myUri = new Uri(APIUrl.Replace("/?req={0}", ""));
                // The form body is "req=" followed by the JSON, which is not URL-encoded here.
                // Only the Base64 Data inside it was encoded beforehand.
                StringContent q1 = new StringContent("req=" + sJSon, null, "application/x-www-form-urlencoded");
                // With a null encoding argument, StringContent sends the text as UTF-8 and adds
                // that charset to the Content-Type header.
                Task<HttpResponseMessage> esi = hc.PostAsync(myUri, q1);
                while (!esi.IsCompleted) { ; };
                Task<System.IO.Stream> ss1 = esi.Result.Content.ReadAsStreamAsync();
                while (!ss1.IsCompleted) { ; };

                ser = new DataContractJsonSerializer(typeof(Response_Parameters_RW));
                p2 = (Response_Parameters_RW)ser.ReadObject(ss1.Result);
                if (p2.Status == 0)
                {
                    return 0;
                }
                else
                    return p2.Status;
            }
            catch (Exception e1)
            {
                Thread.Sleep(1500);
                return 1;
            }
        }

        /// <summary>
        /// POST variant for direct command responses. It allows up to 50000000 bytes of response,
        /// against 512000 for the read/write POST.
        /// </summary>
        public int EseguiOpCloud_Post(string APIUrl, string sJSon, ref Response_Parameters_CMD p2)
        {
            try
            {
                HttpClient hc = new HttpClient();
                // Apart from this cap and the response type, this overload matches the read/write
                // POST line for line, including the 330 s timeout and the 1.5 s pause on failure.
                hc.MaxResponseContentBufferSize = MaxResponseContentBufferSize_Grande;
                hc.Timeout = new TimeSpan(0, 5, 30);

                Uri myUri = new Uri(APIUrl.Replace("/?req={0}","" ));
                StringContent q1 = new StringContent("req=" + sJSon,null, "application/x-www-form-urlencoded");
                Task<HttpResponseMessage> esi = hc.PostAsync(myUri, q1);
                while (!esi.IsCompleted) { ; };
                Task<System.IO.Stream> ss1 = esi.Result.Content.ReadAsStreamAsync();
                while (!ss1.IsCompleted) { ; };

                ser = new DataContractJsonSerializer(typeof(Response_Parameters_CMD));
                p2 = (Response_Parameters_CMD)ser.ReadObject(ss1.Result);
                if (p2.Status == 0)
                {
                    return 0;
                }
                else
                    return p2.Status;
            }
            catch (Exception e1)
            {
                Thread.Sleep(1500);
                return 1;
            }
        }

        /// <summary>
        /// GET variant for direct reads. Unlike the others it returns Status directly, even when it
        /// is nonzero, so the caller's retry loop can act on specific codes. It returns 1 after a
        /// 1.5 s pause on any exception.
        /// </summary>
        public int EseguiOpCloud_Direct(string APIUrl, string sJSon, ref Response_Parameters_RW p2)
        {
            try
            {
                HttpClient hc = new HttpClient();
                hc.MaxResponseContentBufferSize = MaxResponseContentBufferSize_Piccolo;
                hc.Timeout = new TimeSpan(0, 5, 30);

                Uri myUri = new Uri(string.Format(APIUrl, sJSon));
                Task<HttpResponseMessage> esi = hc.GetAsync(myUri);
                while (!esi.IsCompleted) { ; };
                Task<System.IO.Stream> ss1 = esi.Result.Content.ReadAsStreamAsync();
                while (!ss1.IsCompleted) { ; };

                ser = new DataContractJsonSerializer(typeof(Response_Parameters_RW));
                p2 = (Response_Parameters_RW)ser.ReadObject(ss1.Result);
                // A negative Status comes back unchanged too. The read loops retry only while the
                // value is above 0, so a negative value ends them at once and they report 1.
                return p2.Status;
            }
            catch (Exception e1)
            {
                // The exception result 1 matches none of 62, 4 or 49. The read loops count it as a
                // failed attempt and resend the same JSON without reopening the handle.
                Thread.Sleep(1500);
                return 1;
            }
        }

        /// <summary>
        /// Legacy PrimeCommand over GET: 3 min 30 s timeout, 512000-byte cap, 1.5 s pause on
        /// exception.
        /// </summary>
        public int EseguiOpCloud(string APIUrl, string sJSon, ref Response_Parameters_CMD p2)
        {
            try
            {
                HttpClient hc = new HttpClient();
                hc.MaxResponseContentBufferSize = MaxResponseContentBufferSize_Piccolo;
                hc.Timeout = new TimeSpan(0, 3, 30);

                // Used by PrimeCommand_OLD. Here the encoded query travels inside the URL, whereas
                // the direct command posts it in the body.
                Uri myUri = new Uri(string.Format(APIUrl, sJSon));
                Task<HttpResponseMessage> esi = hc.GetAsync(myUri);
                while (!esi.IsCompleted) { ; };
                Task<System.IO.Stream> ss1 = esi.Result.Content.ReadAsStreamAsync();
                while (!ss1.IsCompleted) { ; };

                ser = new DataContractJsonSerializer(typeof(Response_Parameters_CMD));
                p2 = (Response_Parameters_CMD)ser.ReadObject(ss1.Result);
                if (p2.Status == 0)
                {
                    return 0;
                }
                else
                    return p2.Status;
            }
            catch (Exception e1)
            {
                Thread.Sleep(1500);
                return 1;
            }
        }

        /// <summary>
        /// Login response. There is no pause on failure, and no explicit timeout, so the HttpClient
        /// default applies.
        /// </summary>
        public int EseguiOpCloud(string APIUrl, string sJSon, ref Response_Parameters_LOGIN p2)
        {
            try
            {
                HttpClient hc = new HttpClient();
                hc.MaxResponseContentBufferSize = MaxResponseContentBufferSize_Piccolo;
                hc.Timeout = new TimeSpan(0, 3, 30);

                // The user name and password travel inside the JSON in the query string of this
                // GET, already URL-encoded by CompilaJSon_Req.
                Uri myUri = new Uri(string.Format(APIUrl, sJSon));
                Task<HttpResponseMessage> esi = hc.GetAsync(myUri);
                while (!esi.IsCompleted) { ; };
                Task<System.IO.Stream> ss1 = esi.Result.Content.ReadAsStreamAsync();
                while (!ss1.IsCompleted) { ; };

                ser = new DataContractJsonSerializer(typeof(Response_Parameters_LOGIN));
                p2 = (Response_Parameters_LOGIN)ser.ReadObject(ss1.Result);
                if (p2.Status == 0)
                {
                    return 0;
                }
                else
                    return p2.Status;
            }
            catch (Exception e1)
            {
                return 1;
            }
        }

        /// <summary>
        /// The quota, CSS, DirectOpen, handle and IMEI variants below share one shape. Each sends a
        /// GET with no explicit timeout and a 512000-byte cap, returns 0 on Status 0, the server
        /// Status otherwise, and 1 on exception with no pause.
        /// </summary>
        public int EseguiOpCloud(string APIUrl, string sJSon, ref Response_Parameters_QUOTA p2)
        {
            try
            {
                HttpClient hc = new HttpClient();
                hc.MaxResponseContentBufferSize = MaxResponseContentBufferSize_Piccolo;
                
                // No Timeout is set, so HttpClient's default of 100 seconds applies, here and in
                // the other overloads of this shape.
                Uri myUri = new Uri(string.Format(APIUrl, sJSon));
                Task<HttpResponseMessage> esi = hc.GetAsync(myUri);
                while (!esi.IsCompleted) { ; };
                Task<System.IO.Stream> ss1 = esi.Result.Content.ReadAsStreamAsync();
                while (!ss1.IsCompleted) { ; };

                ser = new DataContractJsonSerializer(typeof(Response_Parameters_QUOTA));
                p2 = (Response_Parameters_QUOTA)ser.ReadObject(ss1.Result);
                if (p2.Status == 0)
                {
                    return 0;
                }
                else
                    return p2.Status;
            }
            catch (Exception e1)
            {
                return 1;
            }
        }

        /// <summary>
        /// Shared by GetDeviceCSS and DirectOpen, because both replies are read as a Status plus a
        /// single string in Data.
        /// </summary>
        public int EseguiOpCloud(string APIUrl, string sJSon, ref Response_Parameters_CSS p2)
        {
            try
            {
                HttpClient hc = new HttpClient();
                hc.MaxResponseContentBufferSize = MaxResponseContentBufferSize_Piccolo;

                Uri myUri = new Uri(string.Format(APIUrl, sJSon));
                Task<HttpResponseMessage> esi = hc.GetAsync(myUri);
                while (!esi.IsCompleted) { ; };
                Task<System.IO.Stream> ss1 = esi.Result.Content.ReadAsStreamAsync();
                while (!ss1.IsCompleted) { ; };

                ser = new DataContractJsonSerializer(typeof(Response_Parameters_CSS));
                p2 = (Response_Parameters_CSS)ser.ReadObject(ss1.Result);
                if (p2.Status == 0)
                {
                    return 0;
                }
                else
                    return p2.Status;
            }
            catch (Exception e1)
            {
                return 1;
            }
        }
        public int EseguiOpCloud(string APIUrl, string sJSon, ref Response_Parameters_DIRECTOPEN p2)
        {
            try
            {
                HttpClient hc = new HttpClient();
                hc.MaxResponseContentBufferSize = MaxResponseContentBufferSize_Piccolo;

                Uri myUri = new Uri(string.Format(APIUrl, sJSon));
                Task<HttpResponseMessage> esi = hc.GetAsync(myUri);
                while (!esi.IsCompleted) { ; };
                Task<System.IO.Stream> ss1 = esi.Result.Content.ReadAsStreamAsync();
                while (!ss1.IsCompleted) { ; };

                ser = new DataContractJsonSerializer(typeof(Response_Parameters_DIRECTOPEN));
                p2 = (Response_Parameters_DIRECTOPEN)ser.ReadObject(ss1.Result);
                if (p2.Status == 0)
                {
                    return 0;
                }
                else
                    return p2.Status;
            }
            catch (Exception e1)
            {
                return 1;
            }
        }

        /// <summary>
        /// Called by DirectGetOpenHandles. The whole parsed reply, including its Data array, is
        /// left in p2.
        /// </summary>
        public int EseguiOpCloud(string APIUrl, string sJSon, ref Response_Parameters_DIRECTGETOPENHANDLES p2)
        {
            try
            {
                HttpClient hc = new HttpClient();
                hc.MaxResponseContentBufferSize = MaxResponseContentBufferSize_Piccolo;

                Uri myUri = new Uri(string.Format(APIUrl, sJSon));
                Task<HttpResponseMessage> esi = hc.GetAsync(myUri);
                while (!esi.IsCompleted) { ; };
                Task<System.IO.Stream> ss1 = esi.Result.Content.ReadAsStreamAsync();
                while (!ss1.IsCompleted) { ; };

                ser = new DataContractJsonSerializer(typeof(Response_Parameters_DIRECTGETOPENHANDLES));
                p2 = (Response_Parameters_DIRECTGETOPENHANDLES)ser.ReadObject(ss1.Result);
                if (p2.Status == 0)
                {
                    return 0;
                }
                else
                    return p2.Status;
            }
            catch (Exception e1)
            {
                return 1;
            }
        }

        /// <summary>
        /// Called by DirectCloseAllHandles, which returns this value unchanged.
        /// </summary>
        public int EseguiOpCloud(string APIUrl, string sJSon, ref Response_Parameters_DIRECTCLOSEALLHANDLES p2)
        {
            try
            {
                HttpClient hc = new HttpClient();
                hc.MaxResponseContentBufferSize = MaxResponseContentBufferSize_Piccolo;

                Uri myUri = new Uri(string.Format(APIUrl, sJSon));
                Task<HttpResponseMessage> esi = hc.GetAsync(myUri);
                while (!esi.IsCompleted) { ; };
                Task<System.IO.Stream> ss1 = esi.Result.Content.ReadAsStreamAsync();
                while (!ss1.IsCompleted) { ; };

                ser = new DataContractJsonSerializer(typeof(Response_Parameters_DIRECTCLOSEALLHANDLES));
                p2 = (Response_Parameters_DIRECTCLOSEALLHANDLES)ser.ReadObject(ss1.Result);
                if (p2.Status == 0)
                {
                    return 0;
                }
                else
                    return p2.Status;
            }
            catch (Exception e1)
            {
                return 1;
            }
        }
        /// <summary>
        /// Called by DirectClose, including from inside the direct read, write and command retry
        /// loops when they see status 49.
        /// </summary>
        public int EseguiOpCloud(string APIUrl, string sJSon, ref Response_Parameters_DIRECTCLOSE p2)
        {
            try
            {
                HttpClient hc = new HttpClient();
                hc.MaxResponseContentBufferSize = MaxResponseContentBufferSize_Piccolo;

                Uri myUri = new Uri(string.Format(APIUrl, sJSon));
                Task<HttpResponseMessage> esi = hc.GetAsync(myUri);
                while (!esi.IsCompleted) { ; };
                Task<System.IO.Stream> ss1 = esi.Result.Content.ReadAsStreamAsync();
                while (!ss1.IsCompleted) { ; };

                ser = new DataContractJsonSerializer(typeof(Response_Parameters_DIRECTCLOSE));
                p2 = (Response_Parameters_DIRECTCLOSE)ser.ReadObject(ss1.Result);
                if (p2.Status == 0)
                {
                    return 0;
                }
                else
                    return p2.Status;
            }
            catch (Exception e1)
            {
                return 1;
            }
        }

        /// <summary>
        /// Called only by RegisterImei.
        /// </summary>
        public int EseguiOpCloud(string APIUrl, string sJSon, ref Response_Parameters_REGISTERIMEI p2)
        {
            try
            {
                HttpClient hc = new HttpClient();
                hc.MaxResponseContentBufferSize = MaxResponseContentBufferSize_Piccolo;

                // Unlike the other GET overloads, this one percent-encodes the JSON with
                // Uri.EscapeDataString before it replaces {0}. Characters such as '&', '#', '+'
                // and spaces in the IMEI or Info text therefore reach the server as data. For
                // example, a space becomes %20 and '{' becomes %7B.
                Uri myUri = new Uri(string.Format(APIUrl, Uri.EscapeDataString(sJSon)));
                Task<HttpResponseMessage> esi = hc.GetAsync(myUri);
                while (!esi.IsCompleted) { ; };
                Task<System.IO.Stream> ss1 = esi.Result.Content.ReadAsStreamAsync();
                while (!ss1.IsCompleted) { ; };

                ser = new DataContractJsonSerializer(typeof(Response_Parameters_REGISTERIMEI));
                p2 = (Response_Parameters_REGISTERIMEI)ser.ReadObject(ss1.Result);
                if (p2.Status == 0)
                {
                    return 0;
                }
                else
                    return p2.Status;
            }
            catch (Exception e1)
            {
                return 1;
            }
        }

        /// <summary>
        /// The device list can be large. It gets the 50000000-byte cap and the longest timeout, 8
        /// min 30 s.
        /// </summary>
        public int EseguiOpCloud(string APIUrl, string sJSon, ref Response_Parameters_DEV p2)
        {
            try
            {
                HttpClient hc = new HttpClient();
                // 50000000 bytes is about 47.7 MiB. A larger device list fails while buffering,
                // and the method returns 1.
                hc.MaxResponseContentBufferSize = MaxResponseContentBufferSize_Grande;
                hc.Timeout = new TimeSpan(0, 8, 30);

                Uri myUri = new Uri(string.Format(APIUrl, sJSon));
                Task<HttpResponseMessage> esi = hc.GetAsync(myUri);
                while (!esi.IsCompleted) { ; };
                Task<System.IO.Stream> ss1 = esi.Result.Content.ReadAsStreamAsync();
                while (!ss1.IsCompleted) { ; };

                ser = new DataContractJsonSerializer(typeof(Response_Parameters_DEV));
                p2 = (Response_Parameters_DEV)ser.ReadObject(ss1.Result);
                if (p2.Status == 0)
                {
                    return 0;
                }
                else
                    return p2.Status;
            }
            catch (Exception e1)
            {
                return 1;
            }
        }
        #endregion

        #region Lettura/Scrittura
        /// <summary>
        /// Checks the cloud endpoint with the tokenless "test" method. Returns 0 only for Status 0
        /// with Data "OK"; anything else, including an exception, returns 1.
        /// </summary>
        public byte test(string APIUrl)
        {
            byte OutRet = 0; //Ok
            try
            {
                // An empty ParGen is enough, because the TEST branch reads nothing from it.
                ParGen MyPar = new ParGen();
                string stringa = CompilaJSon_Req("TEST", MyPar);
               
                Response_Test pRet = null;
                if (EseguiOpCloud(APIUrl, stringa, ref pRet) == 0)
                {
                    OutRet = 0;
                }
                else
                {
                    OutRet = 1; //Error
                }
            }
            catch
            {
                OutRet = 1; //Error
            }
            return OutRet;
        }

        /// <summary>
        /// Direct read for a single handle held by the caller. Handle is ref because it is replaced
        /// when the server asks for a reopen, and the caller must keep the new one. Returns 0 on
        /// success, 1 otherwise. APIUrl is not used on this path; both the request and any reopen
        /// go to DATAUrl.
        /// </summary>
        public byte _read_d(string APIUrl, string DATAUrl, ref byte[] Punt, ulong AddrStart, int Num, byte Device, byte num_dev, string IDCentrale, ref string Handle, string ClientID, string Token, string Op, string MTU)
        {
            byte OutRet = 0; //Ok
            try
            {
                ParGen MyPar = new ParGen();
                // MyPar is the only thing CompilaJSon_Req reads. This copy, and the copy after
                // each reopen, decide which handle the next request carries; without them the old
                // handle would be resent.
                MyPar.Handle = Handle;
                // The app name is appended to the client id with a hyphen, for example "abc"
                // becomes "abc-PrimeStudio" for Brand 1. DirectOpen and DirectClose add the suffix
                // themselves, so they are passed the raw ClientID.
                MyPar.ClientId = ClientID + "-" + GetAppName(); ;
                MyPar.Token = Token;
                MyPar.Address = AddrStart;
                MyPar.NumByte = Num;
                // Device and num_dev are bytes widened to int, so Dev and DevNum are always
                // between 0 and 255.
                MyPar.Dev = Device;
                MyPar.DevNum = num_dev;
                // Empty Op or MTU means the field is left at 0. A non-numeric string makes
                // Convert.ToInt32 throw, and the method returns 1.
                if (Op != "")
                    MyPar.Op = Convert.ToInt32(Op);
                if (MTU != "")
                    MyPar.MTU = Convert.ToInt32(MTU);
                // The JSON is built once before the loop and rebuilt only after a reopen. Every
                // other failure resends exactly the same text.
                string stringa = CompilaJSon_Req("DIRAWREAD", MyPar);

                // pRet is filled by each successful parse. It is read only when the loop ends with
                // 0, and at that point it holds the reply to that final attempt.
                Response_Parameters_RW pRet = null;
                // Tentativi holds the last status and starts at 1 so the loop runs at least once.
                // NewTentativi counts failures: with the limit "<= 2" there are at most 3
                // attempts.
                int Tentativi = 1;
                int NewTentativi = 0;
                // Trace: status 62 on the first try reopens the handle and sets NewTentativi to 1,
                // then status 0 on the second try sets Tentativi to 0 and the loop exits with
                // success. Three answers of 5 in a row leave NewTentativi at 3 and Tentativi at 5,
                // and the method returns 1.
                while ((Tentativi > 0) && (NewTentativi <= 2))
                {
                    Tentativi = EseguiOpCloud_Direct(DATAUrl, stringa, ref pRet); 
                    if (Tentativi > 0)
                    {
                        // Status 62 or 4 triggers a reopen of the handle and a rebuild of the
                        // request around the new one. If the reopen fails, Handle keeps its old
                        // value and the next attempt reuses it.
                        if ((Tentativi == 62) || (Tentativi == 4))
                        {
                            // DirectOpen gets the raw ClientID and the string IDCentrale. A
                            // non-numeric IDCentrale makes it throw, and the outer catch turns
                            // that into 1. Its return value is ignored, and the attempt counts
                            // whether or not the reopen worked.
                            DirectOpen(DATAUrl, ClientID, Token, IDCentrale, ref Handle);
                            MyPar.Handle = Handle;
                            stringa = CompilaJSon_Req("DIRAWREAD", MyPar);
                        }
                        else if (Tentativi == 49)
                        {
                            // The close uses the current Handle. After the 2000 ms sleep, the
                            // reopen writes a new handle into the same ref, so an attempt that
                            // sees 49 costs at least 2 s plus two extra requests.
                            DirectClose(DATAUrl, ClientID, Token, Handle);
                            Thread.Sleep(2000);
                            DirectOpen(DATAUrl, ClientID, Token, IDCentrale, ref Handle);
                            MyPar.Handle = Handle;
                            stringa = CompilaJSon_Req("DIRAWREAD", MyPar);
                        }
                        NewTentativi++;
                    }
                }
                
                // Only a final status of 0 counts as success; pRet.Data is read only in this case.
                if (Tentativi == 0)
                {
                    // An invalid Base64 Data string throws FormatException, which is caught and
                    // reported as 1.
                    byte[] bAnswer = Base64Decode2Byte(pRet.Data);
                    // Copies min(answer length, Punt length) bytes. Extra answer bytes are
                    // dropped, and when the answer is short the tail of Punt keeps its previous
                    // contents. For example, 10 bytes into a 16-byte Punt leaves bytes 10 to 15
                    // untouched. Num is not compared with either length.
                    if (bAnswer.Length >= Punt.Length)
                    {
                        for (int i = 0; i < Punt.Length; i++)
                            Punt[i] = bAnswer[i];
                    }
                    else if (bAnswer.Length < Punt.Length)
                    {
                        for (int i = 0; i < bAnswer.Length; i++)
                            Punt[i] = bAnswer[i];
                    }
                    OutRet = 0; //Ok
                }
                else
                {
                    OutRet = 1; //Error
                }
            }
            catch
            {
                // Reached on a failed Convert, a null Punt, null or invalid Base64 in Data, or a
                // throwing reopen. A handle already replaced by a reopen still reaches the caller
                // through ref, even though the method reports 1.
                OutRet = 1; //Error
            }
            return OutRet;
        }

        /// <summary>
        /// Same as _read_d, but the handle is looked up in a dictionary keyed by IDCentrale, so one
        /// dictionary can serve several panels. A panel with no entry is first sent an empty
        /// handle. The entry is written only when a reopen happens.
        /// </summary>
        public byte read_d(string APIUrl, string DATAUrl, ref byte[] Punt, ulong AddrStart, int Num, byte Device, byte num_dev, string IDCentrale, ref Dictionary<string, string> Handle, string ClientID, string Token, string Op, string MTU)
        {
            byte OutRet = 0; //Ok
            // Declared outside the try but never returned. The caller sees handle changes only
            // through the dictionary writes below.
            string NewHandle = "";
            try
            {
                ParGen MyPar = new ParGen();
                // Checking ContainsKey before indexing avoids a KeyNotFoundException. A null
                // IDCentrale makes ContainsKey throw ArgumentNullException and a null dictionary
                // throws NullReferenceException; both are caught as 1.
                if (Handle.ContainsKey(IDCentrale))
                    NewHandle = Handle[IDCentrale];
                MyPar.Handle = NewHandle;
                MyPar.ClientId = ClientID + "-" + GetAppName(); ;
                MyPar.Token = Token;
                MyPar.Address = AddrStart;
                MyPar.NumByte = Num;
                MyPar.Dev = Device;
                MyPar.DevNum = num_dev;
                if (Op != "")
                    MyPar.Op = Convert.ToInt32(Op);
                if (MTU != "")
                    MyPar.MTU = Convert.ToInt32(MTU);
                string stringa = CompilaJSon_Req("DIRAWREAD", MyPar);
                
                Response_Parameters_RW pRet = null;
                int Tentativi = 1;
                int NewTentativi = 0;
                while ((Tentativi > 0) && (NewTentativi <= 2))
                {
                    Tentativi = EseguiOpCloud_Direct(DATAUrl, stringa, ref pRet);
                    if (Tentativi > 0)
                    {
                        if ((Tentativi == 62) || (Tentativi == 4))
                        {
                            // DirectOpen writes NewHandle only when it returns 0. On failure the
                            // old value is written back to the dictionary, so for a panel with no
                            // entry this creates an entry holding an empty handle.
                            DirectOpen(DATAUrl, ClientID, Token, IDCentrale, ref NewHandle);
                            MyPar.Handle = NewHandle;
                            // The dictionary is updated together with the request. A handle the
                            // server handed out during a failed call is still kept for the next
                            // call.
                            Handle[IDCentrale] = NewHandle;
                            stringa = CompilaJSon_Req("DIRAWREAD", MyPar);
                        }
                        else if (Tentativi == 49)
                        {
                            // The close sends the handle as it stood before this attempt, which is
                            // the empty string for a panel that had no dictionary entry.
                            DirectClose(DATAUrl, ClientID, Token, NewHandle);
                            Thread.Sleep(2000);
                            DirectOpen(DATAUrl, ClientID, Token, IDCentrale, ref NewHandle);
                            Handle[IDCentrale] = NewHandle;
                            MyPar.Handle = NewHandle;
                            stringa = CompilaJSon_Req("DIRAWREAD", MyPar);
                        }
                        NewTentativi++;
                    }
                }
                
                if (Tentativi == 0)
                {
                    byte[] bAnswer = Base64Decode2Byte(pRet.Data);
                    if (bAnswer.Length >= Punt.Length)
                    {
                        for (int i = 0; i < Punt.Length; i++)
                            Punt[i] = bAnswer[i];
                    }
                    else if (bAnswer.Length < Punt.Length)
                    {
                        for (int i = 0; i < bAnswer.Length; i++)
                            Punt[i] = bAnswer[i];
                    }
                    OutRet = 0; //Ok
                }
                else
                {
                    OutRet = 1; //Error
                }
            }
            catch
            {
                // A dictionary entry written by a reopen stays written, even when a later step
                // throws and the method returns 1.
                OutRet = 1; //Error
            }
            return OutRet;
        }

        /// <summary>
        /// Direct write for a single caller-held handle, sent by POST so the Base64 payload goes in
        /// the body. The retry rules are the same as in the reads: at most 3 attempts, 62/4 reopen,
        /// 49 close, wait 2 s and reopen. Returns 0 only when the final status is 0.
        /// </summary>
        public byte _write_d(string APIUrl, string DATAUrl, byte[] Punt, ulong AddrStart, int Num, byte Device, byte num_dev, string IDCentrale, ref string Handle, string ClientID, string Token, string Op, string MTU)
        {
            byte OutRet = 0; //Ok
            try
            {
                ParGen MyPar = new ParGen();
                MyPar.Handle = Handle;
                MyPar.ClientId = ClientID + "-" + GetAppName(); ;
                MyPar.Token = Token;
                MyPar.Address = AddrStart;
                MyPar.NumByte = Num;
                MyPar.Dev = Device;
                MyPar.DevNum = num_dev;
                // Punt is encoded whole. Num is sent separately and is not checked against
                // Punt.Length.
                MyPar.DataBase64 = Base64Encode2String(Punt);
                if (Op != "")
                    MyPar.Op = Convert.ToInt32(Op);
                if (MTU != "")
                    MyPar.MTU = Convert.ToInt32(MTU);
                // The payload is encoded once. Reopens rebuild the JSON from MyPar, so the same
                // DataBase64 is sent again with the new handle.
                string stringa = CompilaJSon_Req("DIRAWWRITE", MyPar);

                Response_Parameters_RW pRet = null;
                int Tentativi = 1;
                int NewTentativi = 0;
                // Example: 49 on the first attempt closes the handle, waits 2 s and reopens it. A
                // 4 on the second attempt reopens again. A 0 on the third returns 0, while another
                // failure there ends with NewTentativi at 3 and the method returns 1.
                while ((Tentativi > 0) && (NewTentativi <= 2))
                {
                    // This POST variant returns 0 only for Status 0 and otherwise the server
                    // Status, so the 62/4/49 checks below see real server codes. Exceptions arrive
                    // as 1.
                    Tentativi = EseguiOpCloud_Post(DATAUrl, stringa, ref pRet);
                    if (Tentativi > 0)
                    {
                        if ((Tentativi == 62) || (Tentativi == 4))
                        {
                            DirectOpen(DATAUrl, ClientID, Token, IDCentrale, ref Handle);
                            MyPar.Handle = Handle;
                            stringa = CompilaJSon_Req("DIRAWWRITE", MyPar);
                        }
                        else if (Tentativi == 49)
                        {
                            DirectClose(DATAUrl, ClientID, Token, Handle);
                            Thread.Sleep(2000);
                            DirectOpen(DATAUrl, ClientID, Token, IDCentrale, ref Handle);
                            MyPar.Handle = Handle;
                            stringa = CompilaJSon_Req("DIRAWWRITE", MyPar);
                        }
                        NewTentativi++;
                    }
                }
                
                // A write needs nothing from pRet.Data, so a final Status of 0 alone means
                // success.
                if (Tentativi == 0)
                {
                    OutRet = 0; //Ok
                }
                else
                {
                    OutRet = 1; //Error
                }
            }
            catch
            {
                OutRet = 1; //Error
            }
            return OutRet;
        }

        /// <summary>
        /// Dictionary-keyed direct write. Handle rules are as in read_d; the send and retry rules
        /// are as in _write_d.
        /// </summary>
        public byte write_d(string APIUrl, string DATAUrl, byte[] Punt, ulong AddrStart, int Num, byte Device, byte num_dev, string IDCentrale, ref Dictionary<string, string> Handle, string ClientID, string Token, string Op, string MTU)
        {
            byte OutRet = 0; //Ok
            string NewHandle = "";
            try
            {
                ParGen MyPar = new ParGen();
                if (Handle.ContainsKey(IDCentrale))
                    NewHandle = Handle[IDCentrale];
                MyPar.Handle = NewHandle;
                MyPar.ClientId = ClientID + "-" + GetAppName(); ;
                MyPar.Token = Token;
                MyPar.Address = AddrStart;
                MyPar.NumByte = Num;
                MyPar.Dev = Device;
                MyPar.DevNum = num_dev;
                // Encoding happens before the Op and MTU conversions, so a null Punt throws here
                // first. Either way the catch returns 1, and the dictionary has only been read,
                // not written.
                MyPar.DataBase64 = Base64Encode2String(Punt);
                if (Op != "")
                    MyPar.Op = Convert.ToInt32(Op);
                if (MTU != "")
                    MyPar.MTU = Convert.ToInt32(MTU);
                string stringa = CompilaJSon_Req("DIRAWWRITE", MyPar);

                Response_Parameters_RW pRet = null;
                int Tentativi = 1;
                int NewTentativi = 0;
                while ((Tentativi > 0) && (NewTentativi <= 2))
                {
                    Tentativi = EseguiOpCloud_Post(DATAUrl, stringa, ref pRet);
                    if (Tentativi > 0)
                    {
                        if ((Tentativi == 62) || (Tentativi == 4))
                        {
                            // As in read_d, the dictionary receives NewHandle whether or not
                            // DirectOpen succeeded.
                            DirectOpen(DATAUrl, ClientID, Token, IDCentrale, ref NewHandle);
                            MyPar.Handle = NewHandle;
                            Handle[IDCentrale] = NewHandle;
                            stringa = CompilaJSon_Req("DIRAWWRITE", MyPar);
                        }
                        else if (Tentativi == 49)
                        {
                            DirectClose(DATAUrl, ClientID, Token, NewHandle);
                            Thread.Sleep(2000);
                            DirectOpen(DATAUrl, ClientID, Token, IDCentrale, ref NewHandle);
                            Handle[IDCentrale] = NewHandle;
                            MyPar.Handle = NewHandle;
                            stringa = CompilaJSon_Req("DIRAWWRITE", MyPar);
                        }
                        NewTentativi++;
                    }
                }
                if (Tentativi == 0)
                {
                    OutRet = 0; //Ok
                }
                else
                {
                    OutRet = 1; //Error
                }
            }
            catch
            {
                OutRet = 1; //Error
            }
            return OutRet;
        }

        /// <summary>
        /// Direct panel command for a single caller-held handle. The reply is Base64-decoded and
        /// copied to the start of bAnswer. Returns 0 on success, 1 otherwise.
        /// </summary>
        public byte _PrimeCommand(string APIUrl, string DATAUrl, int Command, int RespLen, byte[] bQuery, ref byte[] bAnswer, string IDCentrale, ref string Handle, string ClientID, string Token)
        {
            byte OutRet = 0; //Ok
            try
            {
                ParGen MyPar = new ParGen();
                MyPar.Handle = Handle;
                // IDCentrale must be numeric here, or Convert throws and the method returns 1. The
                // direct command itself sends only the handle, not this id.
                MyPar.IdCentrale = Convert.ToInt32(IDCentrale);
                MyPar.ClientId = ClientID + "-" + GetAppName(); ;
                MyPar.Token = Token;
                MyPar.Comamnd = Command;
                // RespLen goes only to the server. The copy below takes its length from the
                // decoded reply, not from RespLen.
                MyPar.RespLen = RespLen;
                // bQuery is encoded whole. A null bQuery makes Base64Encode2String throw, so the
                // method returns 1 before anything is sent; an empty bQuery sends an empty Data
                // string.
                MyPar.DataBase64 = Base64Encode2String(bQuery);
                string stringa = CompilaJSon_Req("DIRPRIMECOMMAND", MyPar);

                Response_Parameters_CMD pRet = null;
                int Tentativi = 1;
                int NewTentativi = 0;
                // This loop has the same three-attempt limit and 62/4/49 recovery as the direct
                // read. It uses the command POST overload, which has the larger response cap.
                while ((Tentativi > 0) && (NewTentativi <= 2))
                {
                    Tentativi = EseguiOpCloud_Post(DATAUrl, stringa, ref pRet);
                    if (Tentativi > 0)
                    {
                        if ((Tentativi == 62) || (Tentativi == 4))
                        {
                            DirectOpen(DATAUrl, ClientID, Token, IDCentrale, ref Handle);
                            MyPar.Handle = Handle;
                            stringa = CompilaJSon_Req("DIRPRIMECOMMAND", MyPar);
                        }
                        else if (Tentativi == 49)
                        {
                            DirectClose(DATAUrl, ClientID, Token, Handle);
                            Thread.Sleep(2000);
                            DirectOpen(DATAUrl, ClientID, Token, IDCentrale, ref Handle);
                            MyPar.Handle = Handle;
                            stringa = CompilaJSon_Req("DIRPRIMECOMMAND", MyPar);
                        }
                        NewTentativi++;
                    }
                }
                
                if (Tentativi == 0)
                {
                    // Example: reply Data "AAEC" decodes to the three bytes 0, 1 and 2, which are
                    // written to bAnswer[0] through bAnswer[2].
                    byte[] bAnswer2 = Base64Decode2Byte(pRet.Data);
                    // CopyTo throws if bAnswer is shorter than the decoded reply. That exception
                    // is caught, so the method returns 1 even though the command succeeded on the
                    // server. Any bytes beyond the reply keep their previous contents.
                    bAnswer2.CopyTo(bAnswer, 0);
                    OutRet = 0; //Ok
                }
                else
                {
                    OutRet = 1; //Error
                }
            }
            catch
            {
                OutRet = 1; //Error
            }
            return OutRet;
        }

        /// <summary>
        /// Dictionary-keyed direct command, combining the handle handling of read_d with the reply
        /// copy of _PrimeCommand.
        /// </summary>
        public byte PrimeCommand(string APIUrl, string DATAUrl, int Command, int RespLen, byte[] bQuery, ref byte[] bAnswer, string IDCentrale, ref Dictionary<string, string> Handle, string ClientID, string Token)
        {
            byte OutRet = 0; //Ok
            string NewHandle = "";
            try
            {
                ParGen MyPar = new ParGen();
                if (Handle.ContainsKey(IDCentrale))
                    NewHandle = Handle[IDCentrale];
                MyPar.Handle = NewHandle;
                // The conversion runs before any request is built, so a non-numeric id returns 1
                // with nothing sent and no dictionary write.
                MyPar.IdCentrale = Convert.ToInt32(IDCentrale);
                MyPar.ClientId = ClientID + "-" + GetAppName(); ;
                MyPar.Token = Token;
                MyPar.Comamnd = Command;
                MyPar.RespLen = RespLen;
                MyPar.DataBase64 = Base64Encode2String(bQuery);
                string stringa = CompilaJSon_Req("DIRPRIMECOMMAND", MyPar);

                Response_Parameters_CMD pRet = null;
                int Tentativi = 1;
                int NewTentativi = 0;
                while ((Tentativi > 0) && (NewTentativi <= 2))
                {
                    Tentativi = EseguiOpCloud_Post(DATAUrl, stringa, ref pRet);
                    if (Tentativi > 0)
                    {
                        if ((Tentativi == 62) || (Tentativi == 4))
                        {
                            DirectOpen(DATAUrl, ClientID, Token, IDCentrale, ref NewHandle);
                            MyPar.Handle = NewHandle;
                            Handle[IDCentrale] = NewHandle;
                            stringa = CompilaJSon_Req("DIRPRIMECOMMAND", MyPar);
                        }
                        else if (Tentativi == 49)
                        {
                            DirectClose(DATAUrl, ClientID, Token, NewHandle);
                            Thread.Sleep(2000);
                            DirectOpen(DATAUrl, ClientID, Token, IDCentrale, ref NewHandle);
                            Handle[IDCentrale] = NewHandle;
                            MyPar.Handle = NewHandle;
                            stringa = CompilaJSon_Req("DIRPRIMECOMMAND", MyPar);
                        }
                        NewTentativi++;
                    }
                }
                
                if (Tentativi == 0)
                {
                    byte[] bAnswer2 = Base64Decode2Byte(pRet.Data);
                    // bAnswer is passed by ref, but it is filled in place and the reference is
                    // never reassigned. A null bAnswer makes CopyTo throw, and the method returns
                    // 1.
                    bAnswer2.CopyTo(bAnswer, 0);
                    OutRet = 0; //Ok
                }
                else
                {
                    OutRet = 1; //Error
                }
            }
            catch
            {
                OutRet = 1; //Error
            }
            return OutRet;
        }

        /// <summary>
        /// Legacy read through PrimeRead on APIUrl by device id, without handles. At most 2
        /// attempts ("&lt;= 1"), with no status-specific recovery. DATAUrl and Handle are not used.
        /// </summary>
        public byte read_d_OLD(string APIUrl, string DATAUrl, ref byte[] Punt, ulong AddrStart, int Num, byte Device, byte num_dev, string IDCentrale, ref string Handle, string ClientID, string Token, string Op, string MTU)
        {
            byte OutRet = 0; //Ok
            try
            {
                ParGen MyPar = new ParGen();
                // The legacy read sends the numeric id inside the request, so a non-numeric
                // IDCentrale fails here and returns 1 before any request is sent.
                MyPar.IdCentrale = Convert.ToInt32(IDCentrale);
                MyPar.ClientId = ClientID + "-" + GetAppName(); ;
                MyPar.Token = Token;
                MyPar.Address = AddrStart;
                MyPar.NumByte = Num;
                MyPar.Dev = Device;
                MyPar.DevNum = num_dev;
                if (Op != "")
                    MyPar.Op = Convert.ToInt32(Op);
                if (MTU != "")
                    MyPar.MTU = Convert.ToInt32(MTU);
                string stringa = CompilaJSon_Req("RAWREAD", MyPar);

                Response_Parameters_RW pRet = null;
                int Tentativi = 1;
                int NewTentativi = 0;
                // Trace: the first failure sets NewTentativi to 1 and the loop tries once more. A
                // second failure makes it 2 and the loop stops, so at most two requests go out.
                while ((Tentativi > 0) && (NewTentativi <= 1))
                {
                    // This GET variant already pauses 1.5 s on an exception, which spaces the
                    // second attempt.
                    Tentativi = EseguiOpCloud(APIUrl, stringa, ref pRet);
                    // Every positive status is treated the same here, because there is no handle
                    // to reopen. A negative status ends the loop at once, and the method returns
                    // 1.
                    if (Tentativi > 0)
                        NewTentativi++;
                }

                if (Tentativi == 0)
                {
                    byte[] bAnswer = Base64Decode2Byte(pRet.Data);
                    if (bAnswer.Length >= Punt.Length)
                    {
                        for (int i = 0; i < Punt.Length; i++)
                            Punt[i] = bAnswer[i];
                    }
                    else if (bAnswer.Length < Punt.Length)
                    {
                        for (int i = 0; i < bAnswer.Length; i++)
                            Punt[i] = bAnswer[i];
                    }
                    OutRet = 0; //Ok
                }
                else
                {
                    OutRet = 1; //Error
                }
            }
            catch
            {
                OutRet = 1; //Error
            }
            return OutRet;
        }

        /// <summary>
        /// Legacy write through PrimeWrite on APIUrl by device id. The payload travels in the URL
        /// query, with at most 2 attempts.
        /// </summary>
        public byte write_d_OLD(string APIUrl, string DATAUrl, byte[] Punt, ulong AddrStart, int Num, byte Device, byte num_dev, string IDCentrale, ref string Handle, string ClientID, string Token, string Op, string MTU)
        {
            byte OutRet = 0; //Ok
            try
            {
                ParGen MyPar = new ParGen();
                MyPar.IdCentrale = Convert.ToInt32(IDCentrale);
                MyPar.ClientId = ClientID + "-" + GetAppName(); ;
                MyPar.Token = Token;
                MyPar.Address = AddrStart;
                MyPar.NumByte = Num;
                MyPar.Dev = Device;
                MyPar.DevNum = num_dev;
                MyPar.DataBase64 = Base64Encode2String(Punt);
                if (Op != "")
                    MyPar.Op = Convert.ToInt32(Op);
                if (MTU != "")
                    MyPar.MTU = Convert.ToInt32(MTU);
                string stringa = CompilaJSon_Req("RAWWRITE", MyPar);

                Response_Parameters_RW pRet = null;
                int Tentativi = 1;
                int NewTentativi = 0;
                while ((Tentativi > 0) && (NewTentativi <= 1))
                {
                    // Uses the read/write GET overload, with its 210 s timeout and 1.5 s pause
                    // after an exception. DATAUrl and Handle play no part in this method.
                    Tentativi = EseguiOpCloud(APIUrl, stringa, ref pRet);
                    if (Tentativi > 0)
                        NewTentativi++;
                }

                if (Tentativi == 0)
                {
                    OutRet = 0; //Ok
                }
                else
                {
                    OutRet = 1; //Error
                }
            }
            catch
            {
                OutRet = 1; //Error
            }
            return OutRet;
        }

        /// <summary>
        /// Legacy command through PrimeCommand on APIUrl. At most 2 attempts; the reply is copied
        /// into bAnswer as in the direct command.
        /// </summary>
        public byte PrimeCommand_OLD(string APIUrl, string DATAUrl, int Command, int RespLen, byte[] bQuery, ref byte[] bAnswer, string IDCentrale, ref string Handle, string ClientID, string Token)
        {
            byte OutRet = 0; //Ok
            try
            {
                ParGen MyPar = new ParGen();
                MyPar.IdCentrale = Convert.ToInt32(IDCentrale);
                MyPar.ClientId = ClientID + "-" + GetAppName(); ;
                MyPar.Token = Token;
                MyPar.Comamnd = Command;
                MyPar.RespLen = RespLen;
                MyPar.DataBase64 = Base64Encode2String(bQuery);
                // The legacy command JSON carries the numeric id as DeviceId plus the encoded
                // query. It goes out through the command GET overload, whose 512000-byte cap is
                // smaller than the direct command's.
                string stringa = CompilaJSon_Req("PRIMECOMMAND", MyPar);

                Response_Parameters_CMD pRet = null;
                int Tentativi = 1;
                int NewTentativi = 0;
                while ((Tentativi > 0) && (NewTentativi <= 1))
                {
                    Tentativi = EseguiOpCloud(APIUrl, stringa, ref pRet);
                    if (Tentativi > 0)
                        NewTentativi++;
                }

                if (Tentativi == 0)
                {
                    byte[] bAnswer2 = Base64Decode2Byte(pRet.Data);
                    bAnswer2.CopyTo(bAnswer, 0);
                    OutRet = 0; //Ok
                }
                else
                {
                    OutRet = 1; //Error
                }
            }
            catch
            {
                OutRet = 1; //Error
            }
            return OutRet;
        }
        #endregion

        /// <summary>
        /// Registers this client and fetches a session token. Token is assigned only on success and
        /// is left unchanged on failure. Returns 0 or 1.
        /// </summary>
        public byte Login(string APIUrl, string UserName, string Password, string ClientID, ref string Token)
        {
            byte OutRet = 0; //Ok
            try
            {
                ParGen MyPar = new ParGen();

                // general.EscpeSeq runs first; CompilaJSon_Req then URL-encodes the result.
                MyPar.Username = general.EscpeSeq(UserName);
                MyPar.Password = general.EscpeSeq(Password);
                // Login sets no Token on MyPar, and the REGISTERCLIENT branch would not copy one
                // anyway.
                MyPar.ClientId = ClientID + "-" + GetAppName(); 
                try
                {
                    // MachineName can throw, for example InvalidOperationException. The fallback
                    // is the brand display name followed by " Client".
                    MyPar.ClientName = System.Environment.MachineName;
                }
                catch
                {
                    MyPar.ClientName = GetAppName1() + " Client";
                }
                MyPar.ClientInfo = GetClientInfo();
                // Role is always 2 for this client.
                MyPar.Role = 2;
                // The local brand setting maps to the server brand code: 1 becomes 0 and 2 becomes
                // 1. Any other setting leaves Brand at 0, the same code as brand 1.
                switch (MyPers.Brand)
                {
                    case 1:
                        MyPar.Brand = 0;
                        break;
                    case 2:
                        MyPar.Brand = 1;
                        break;
                }
                string ss = CompilaJSon_Req("REGISTERCLIENT", MyPar);

                Response_Parameters_LOGIN pRet = null;
                if (EseguiOpCloud(APIUrl, ss, ref pRet) == 0)
                {
                    // A response with Status 0 but no Data throws here, and the outer catch turns
                    // that into 1.
                    Token = pRet.Data.Token;					
                }
                else
                {
                    OutRet = 1; //Error
                }
            }
            catch
            {
                // Reached when EscpeSeq, JSON building or the Data access throws. Token is
                // untouched in every such case, because it is assigned only as the last step of
                // the success path.
                OutRet = 1; //Error
            }
            return OutRet;
        }

        /// <summary>
        /// Lists linked panels of one type and model, sorted by Name. TipoCentrale 5 maps
        /// ModelloCentrale 0–3 to "60", "120", "240" and "500" in family ModelFamily. TipoCentrale
        /// 6 maps 0–1 to "20" and "40" in family ModelFamilyX. Any other type gives an empty array.
        /// There is no try block here, so an exception from the response (for example Data null)
        /// reaches the caller.
        /// </summary>
        public byte LeggiCentraliCliente(string APIUrl, string ClientID, string Token, int TipoCentrale, int ModelloCentrale, ref CentraliAssociateCloud[] CentraliCloud)
        {
            string ModelFamily = "";
            string ModelFamilyX = "";
            byte OutRet = 0; //Ok
            // This method and the list, quota, CSS, handle and IMEI methods after it have no outer
            // try. Exceptions from CompilaJSon_Req or from reading the reply reach the caller
            // instead of becoming 1.
            ParGen MyPar = new ParGen();
            MyPar.Token = Token;
            MyPar.ClientId = ClientID + "-" + GetAppName();
            try
            {
                MyPar.ClientName = System.Environment.MachineName;
            }
            catch
            {
                MyPar.ClientName = GetAppName1() + " Client";
            }
            MyPar.ClientInfo = GetClientInfo();
            // The request is the same for every TipoCentrale and ModelloCentrale. All filtering
            // happens locally on the full list the server returns.
            string ss = CompilaJSon_Req("GETDEVICES", MyPar);
            // An unmatched ModelloCentrale leaves this empty, so only devices reporting an empty
            // ModelNumber match.
            string ModelNumberValue = "";
			// Stays 0 when the request fails or the type is neither 5 nor 6.
			int numeroCentrali = 0;
            // The family codes depend on the brand. Any other Brand leaves both empty, so no real
            // device matches.
            if (MyPers.Brand == 1)
            {
                ModelFamily = "PR";
                ModelFamilyX = "PX";
            }
            else if (MyPers.Brand == 2)
            {
                ModelFamily = "CV";
                ModelFamilyX = "CX";
            }
            Response_Parameters_DEV pRet = null;
            // On failure CentraliCloud is not assigned, so the caller keeps whatever array it
            // passed in.
            if (EseguiOpCloud(APIUrl, ss, ref pRet) == 0)
            {
                OutRet = 0; //Ok
                if (TipoCentrale == 5)
                {
                    switch (ModelloCentrale)
                    {
                        case 0:
                            ModelNumberValue = "60";
                            break;
                        case 1:
                            ModelNumberValue = "120";
                            break;
                        case 2:
                            ModelNumberValue = "240";
                            break;
                        case 3:
                            ModelNumberValue = "500";
                            break;
                    }
                    // First pass: count the matches so the array can be sized exactly. It must use
                    // the same test as the fill loop below, or indiceCentrale runs past the end or slots stay
                    // null.
                    for (int i = 0; i < pRet.Data.Length; i++)
                    {
                        // String == is an ordinal, case-sensitive comparison, so a family of "pr"
                        // or a model number of "60 " does not match. A null ModelFamily or
                        // ModelNumber simply compares unequal.
                        if ((pRet.Data[i].ModelFamily == ModelFamily)
                            && (pRet.Data[i].ModelNumber == ModelNumberValue))
                            numeroCentrali++;
                    }
                }
                else if (TipoCentrale == 6)
                {
                    switch (ModelloCentrale)
                    {
                        case 0:
                            ModelNumberValue = "20";
                            break;
                        case 1:
                            ModelNumberValue = "40";
                            break;
                    }
                    for (int i = 0; i < pRet.Data.Length; i++)
                    {
                        if ((pRet.Data[i].ModelFamily == ModelFamilyX)
                            && (pRet.Data[i].ModelNumber == ModelNumberValue))
                            numeroCentrali++;
                    }
                }
                // Sorting is done only for the output order. It does not change which devices
                // match, so the count from the first pass still holds.
                var orderbyresults = from Par_Ret_DEV in pRet.Data
                                     orderby Par_Ret_DEV.Name
                                     select Par_Ret_DEV;
                
                // The array is allocated even when no device matches, so callers get a zero-length
                // array rather than null.
                CentraliCloud = new CentraliAssociateCloud[numeroCentrali];
				// indiceCentrale advances only on a match, so matches are packed from index 0 in
				// Name order.
				int indiceCentrale = 0;
                // The query is evaluated here. OrderBy is stable, and the default string comparer
                // puts null names first, so devices with equal names keep the server's order.
                foreach (Par_Ret_DEV Par_Ret_DEV in orderbyresults)
                {
                    // TipoCentrale is tested again for each entry so one loop serves both types.
                    // For any other type neither branch fires, and the empty array stays empty.
                    if ((TipoCentrale == 5)
                            && (Par_Ret_DEV.ModelFamily == ModelFamily)
                            && (Par_Ret_DEV.ModelNumber == ModelNumberValue))
                    {
                        CentraliCloud[indiceCentrale] = new CentraliAssociateCloud();
                        // Only these six fields are copied. Everything else in each device entry
                        // is dropped.
                        CentraliCloud[indiceCentrale].IdCentrale = Par_Ret_DEV.Id;
                        CentraliCloud[indiceCentrale].Name = Par_Ret_DEV.Name;
                        CentraliCloud[indiceCentrale].ModelFamily = Par_Ret_DEV.ModelFamily;
                        CentraliCloud[indiceCentrale].ModelNumber = Par_Ret_DEV.ModelNumber;
                        CentraliCloud[indiceCentrale].FirmwareVersionMajor = Par_Ret_DEV.FirmwareVersionMajor;
                        CentraliCloud[indiceCentrale].FirmwareVersionMinor = Par_Ret_DEV.FirmwareVersionMinor;
                        indiceCentrale++;
                    }
                    else if ((TipoCentrale == 6)
                            && (Par_Ret_DEV.ModelFamily == ModelFamilyX)
                            && (Par_Ret_DEV.ModelNumber == ModelNumberValue))
                    {
                        CentraliCloud[indiceCentrale] = new CentraliAssociateCloud();
                        CentraliCloud[indiceCentrale].IdCentrale = Par_Ret_DEV.Id;
                        CentraliCloud[indiceCentrale].Name = Par_Ret_DEV.Name;
                        CentraliCloud[indiceCentrale].ModelFamily = Par_Ret_DEV.ModelFamily;
                        CentraliCloud[indiceCentrale].ModelNumber = Par_Ret_DEV.ModelNumber;
                        CentraliCloud[indiceCentrale].FirmwareVersionMajor = Par_Ret_DEV.FirmwareVersionMajor;
                        CentraliCloud[indiceCentrale].FirmwareVersionMinor = Par_Ret_DEV.FirmwareVersionMinor;
                        indiceCentrale++;
                    }
                }
            }
            else
            {
                OutRet = 1; //Error
            }
            return OutRet;
        }

        /// <summary>
        /// Lists every linked panel of either family for this brand, whatever the model, sorted by
        /// Name. Same two-pass count-then-fill scheme as above.
        /// </summary>
        public byte LeggiTutteCentraliCliente(string APIUrl, string ClientID, string Token, ref CentraliAssociateCloud[] CentraliCloud)
        {
            string ModelFamily = "";
            string ModelFamilyX = "";
            byte OutRet = 0; //Ok
            ParGen MyPar = new ParGen();
            MyPar.Token = Token;
            MyPar.ClientId = ClientID + "-" + GetAppName();
            try
            {
                MyPar.ClientName = System.Environment.MachineName;
            }
            catch
            {
                MyPar.ClientName = GetAppName1() + " Client";
            }
            MyPar.ClientInfo = GetClientInfo();
            string ss = CompilaJSon_Req("GETDEVICES", MyPar);
            int numeroCentrali = 0;
            if (MyPers.Brand == 1)
            {
                ModelFamily = "PR";
                ModelFamilyX = "PX";
            }
            else if (MyPers.Brand == 2)
            {
                ModelFamily = "CV";
                ModelFamilyX = "CX";
            }
            Response_Parameters_DEV pRet = null;
            // With no try around this method, a Status 0 reply without Data throws
            // NullReferenceException to the caller at the first loop.
            if (EseguiOpCloud(APIUrl, ss, ref pRet) == 0)
            {
                OutRet = 0; //Ok
                for (int i = 0; i < pRet.Data.Length; i++)
                {
                    // With an unknown brand both family strings are empty, so only entries whose
                    // ModelFamily is exactly the empty string are counted; null families never
                    // match.
                    if ((pRet.Data[i].ModelFamily == ModelFamily) || (pRet.Data[i].ModelFamily == ModelFamilyX))
                        numeroCentrali++;
                }
                // Uses the same stable, null-first ordering by Name as LeggiCentraliCliente.
                var orderbyresults = from Par_Ret_DEV in pRet.Data
                                     orderby Par_Ret_DEV.Name
                                     select Par_Ret_DEV;

                CentraliCloud = new CentraliAssociateCloud[numeroCentrali];
                int indiceCentrale = 0;
                foreach (Par_Ret_DEV Par_Ret_DEV in orderbyresults)
                {
                    // Example for brand 1: entries with families PR, PX and some other code give a
                    // count of 2. This loop fills slots 0 and 1 in name order and skips the third
                    // entry.
                    if ((Par_Ret_DEV.ModelFamily == ModelFamily) || (Par_Ret_DEV.ModelFamily == ModelFamilyX))
                    {
                        CentraliCloud[indiceCentrale] = new CentraliAssociateCloud();
                        CentraliCloud[indiceCentrale].IdCentrale = Par_Ret_DEV.Id;
                        CentraliCloud[indiceCentrale].Name = Par_Ret_DEV.Name;
                        CentraliCloud[indiceCentrale].ModelFamily = Par_Ret_DEV.ModelFamily;
                        CentraliCloud[indiceCentrale].ModelNumber = Par_Ret_DEV.ModelNumber;
                        CentraliCloud[indiceCentrale].FirmwareVersionMajor = Par_Ret_DEV.FirmwareVersionMajor;
                        CentraliCloud[indiceCentrale].FirmwareVersionMinor = Par_Ret_DEV.FirmwareVersionMinor;
                        indiceCentrale++;
                    }
                }
            }
            else
            {
                OutRet = 1; //Error
            }
            return OutRet;
        }

        /// <summary>
        /// Reads the installer's assigned and used configuration quota. Both ref values are written
        /// only on success; the method returns 0 or 1.
        /// </summary>
        public byte LeggiQuotaInstallatore(string APIUrl, string ClientID, string Token, ref int QuotaAssegnata, ref int QuotaUsata)
        {
            byte OutRet = 0; //Ok
            ParGen MyPar = new ParGen();
            MyPar.Token = Token;
            MyPar.ClientId = ClientID + "-" + GetAppName(); 
            try
            {
                MyPar.ClientName = System.Environment.MachineName;
            }
            catch
            {
                MyPar.ClientName = GetAppName1() + " Client";
            }
            MyPar.ClientInfo = GetClientInfo();
            string ss = CompilaJSon_Req("GETCONFIGURATIONQUOTAUSAGE", MyPar);
            Response_Parameters_QUOTA pRet = null;
            // With no try here, a Status 0 reply whose Data is null throws NullReferenceException
            // to the caller instead of returning 1.
            if (EseguiOpCloud(APIUrl, ss, ref pRet) == 0)
            {
                // On the success path both values are written one after the other, so the caller
                // never gets one updated without the other.
                QuotaAssegnata = pRet.Data.QuotaAssigned;
                QuotaUsata = pRet.Data.QuotaUsed;
            }
            else
            {
                OutRet = 1; //Error
            }
            return OutRet;
        }

        /// <summary>
        /// Fetches a panel's CSS by serial number. The return value is the status from
        /// EseguiOpCloud: 0 on success, otherwise the server Status or 1. CSS is assigned only on
        /// 0.
        /// </summary>
        public Int32 GetDeviceCSS(string APIUrl, string ClientID, string Token, string SerialNumber, ref string CSS)
        {
            ParGen MyPar = new ParGen();
            MyPar.Token = Token;
            MyPar.ClientId = ClientID + "-" + GetAppName();
            try
            {
                MyPar.ClientName = System.Environment.MachineName;
            }
            catch
            {
                MyPar.ClientName = GetAppName1() + " Client";
            }
            MyPar.ClientInfo = GetClientInfo();
            MyPar.Serial = SerialNumber;
            string ss = CompilaJSon_Req("GETDEVICECSS", MyPar);
            Response_Parameters_CSS pRet = null;
            // The result of EseguiOpCloud passes through unchanged, so the caller sees any nonzero
            // server Status and not just 0 and 1.
            int OutRet = EseguiOpCloud(APIUrl, ss, ref pRet);
            if (OutRet == 0)
            {
                // A Status 0 reply with no Data sets CSS to null.
                CSS = pRet.Data;
            }
            return OutRet;
        }

        /// <summary>
        /// Opens a direct-access handle to a panel. IDCentrale must be numeric, or Convert throws
        /// to the caller. On 0 the handle string from Data is stored; otherwise Handle is left as
        /// it was, which the retry loops rely on.
        /// </summary>
        public Int32 DirectOpen(string APIUrl, string ClientID, string Token, string IDCentrale, ref string Handle)
        {
            ParGen MyPar = new ParGen();
            MyPar.Token = Token;
            MyPar.ClientId = ClientID + "-" + GetAppName();
            try
            {
                MyPar.ClientName = System.Environment.MachineName;
            }
            catch
            {
                MyPar.ClientName = GetAppName1() + " Client";
            }
            MyPar.ClientInfo = GetClientInfo();
            MyPar.DeviceId = Convert.ToInt32(IDCentrale);
            string ss = CompilaJSon_Req("DIRECTOPEN", MyPar);
            // The CSS response type is used because it has the same shape: Status, ErrMsg, ts and
            // a string Data.
            Response_Parameters_CSS pRet = null;
            // The result is returned unchanged. The retry loops ignore it and simply use whatever
            // Handle holds afterwards.
            int OutRet = EseguiOpCloud(APIUrl, ss, ref pRet);
            if (OutRet == 0)
            {
                // A Status 0 reply with null Data sets Handle to null, and the next direct request
                // then sends that null handle.
                Handle = pRet.Data;
            }
            return OutRet;
        }

        /// <summary>
        /// Asks the server to close every direct handle for this client id. Returns 0, the server
        /// Status, or 1.
        /// </summary>
        public Int32 DirectCloseAllHandles(string APIUrl, string ClientID, string Token)
        {
            ParGen MyPar = new ParGen();
            MyPar.Token = Token;
            MyPar.ClientId = ClientID + "-" + GetAppName();
            try
            {
                MyPar.ClientName = System.Environment.MachineName;
            }
            catch
            {
                MyPar.ClientName = GetAppName1() + " Client";
            }
            MyPar.ClientInfo = GetClientInfo();
            string ss = CompilaJSon_Req("DIRECTCLOSEALLHANDLES", MyPar);
            Response_Parameters_DIRECTCLOSEALLHANDLES pRet = null;
            // Handles held by callers, in ref strings or in the dictionaries, are not cleared by
            // this call.
            return EseguiOpCloud(APIUrl, ss, ref pRet);
        }
        /// <summary>
        /// Requests the open direct handles and returns the status: 0, the server Status or 1. A
        /// Status-0 response without Data throws to the caller in the loop below.
        /// </summary>
        public Int32 DirectGetOpenHandles(string APIUrl, string ClientID, string Token, ref OpenHandles[] Handles)
        {
            int OutRet = 0;
            int Cont = 0;
            ParGen MyPar = new ParGen();
            MyPar.Token = Token;
            MyPar.ClientId = ClientID + "-" + GetAppName();
            try
            {
                MyPar.ClientName = System.Environment.MachineName;
            }
            catch
            {
                MyPar.ClientName = GetAppName1() + " Client";
            }
            MyPar.ClientInfo = GetClientInfo();
            string ss = CompilaJSon_Req("DIRECTGETOPENHANDLES", MyPar);
            Response_Parameters_DIRECTGETOPENHANDLES pRet = null;
            OutRet = EseguiOpCloud(APIUrl, ss, ref pRet);
			if (OutRet == 0)
			{
				for (int i = 0; i < pRet.Data.Length; i++)
				{
					Cont++;
				}
			}
            return OutRet;
        }
        /// <summary>
        /// Closes one direct handle. The result is returned, but the retry loops ignore it and
        /// reopen in any case.
        /// </summary>
        public Int32 DirectClose(string APIUrl, string ClientID, string Token, string Handle)
        {
            ParGen MyPar = new ParGen();
            MyPar.Token = Token;
            MyPar.ClientId = ClientID + "-" + GetAppName();
            try
            {
                MyPar.ClientName = System.Environment.MachineName;
            }
            catch
            {
                MyPar.ClientName = GetAppName1() + " Client";
            }
            MyPar.ClientInfo = GetClientInfo();
            // The handle is sent as given, including an empty string for a panel that never had a
            // dictionary entry.
            MyPar.Handle = Handle;
            string ss = CompilaJSon_Req("DIRECTCLOSE", MyPar);
            Response_Parameters_DIRECTCLOSE pRet = null;
            return EseguiOpCloud(APIUrl, ss, ref pRet);
        }

        /// <summary>
        /// Registers a modem IMEI together with free-text info. Returns 0, the server Status, or 1.
        /// </summary>
        public int RegisterImei(string APIUrl, string sImei, string sInfo, string ClientID, string Token)
        {
            ParGen MyPar = new ParGen();
            MyPar.Token = Token;
            MyPar.ClientId = ClientID + "-" + GetAppName();
            try
            {
                MyPar.ClientName = System.Environment.MachineName;
            }
            catch
            {
                MyPar.ClientName = GetAppName1() + " Client";
            }
            MyPar.ClientInfo = GetClientInfo();
            MyPar.Imei = sImei;
            MyPar.Info = sInfo;
            // The key must be the mixed-case "RegisterImei" exactly. The upper-case form matches
            // no case and builds an empty request.
            string ss = CompilaJSon_Req("RegisterImei", MyPar);
            Response_Parameters_REGISTERIMEI pRet = null;
            return EseguiOpCloud(APIUrl, ss, ref pRet);
        }

        #region Sezione API HTTP - Test Url indirizzo WEB

        //Leggere la stringa di errore
        public string CodificaErroreAPIHTTP(int Codice, globaldef.globaldatatype _DatiGlobali)
        {
            // Codes outside 1–6 give an empty string, so the caller's message ends with a trailing
            // space.
            string StringaErrore = "";
            switch (Codice)
            {
                case 1: //invalid http method
                    // Codes 1 to 6 map to the consecutive lookup numbers 132 to 137, passed to
                    // CercaStringa with the same other arguments. For example, Codice 4 looks up
                    // 135.
                    StringaErrore = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 132, true);
                    break;
                case 2: //no token
                    StringaErrore = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 133, true);
                    break;
                case 3: //invalid request data
                    StringaErrore = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 134, true);
                    break;
                case 4: //server error
                     StringaErrore = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 135, true);
                    break;
                case 5: //inaccessible device f/w (device not connected to cloud)
                    StringaErrore = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 136, true);
                    break;
                case 6: //inaccessible device h/w (in this case the handle exists on server but not on local gateway app)
                    StringaErrore = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 137, true);
                    break;
            }

            return StringaErrore;
        }

        //Effettua il test della chiamata alle API HTTP
        public void TestApiHTTP(UInt32 Funz, string sUrl, ref string SRet, ref string SErr, globaldef.globaldatatype _DatiGlobali)
        {
            // The process-wide TLS setting and certificate callback are saved here and put back at
            // the end. The wider TLS set applies only for the duration of this test. Code running
            // in parallel on other threads still sees the changed global values.
            System.Net.SecurityProtocolType tt = System.Net.ServicePointManager.SecurityProtocol;
            System.Net.Security.RemoteCertificateValidationCallback cc = System.Net.ServicePointManager.ServerCertificateValidationCallback;
            try
            {
                // The three protocol flags are combined with OR, so the handshake may use any one
                // of them.
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;

                HttpClient hc = new HttpClient();
                hc.MaxResponseContentBufferSize = MaxResponseContentBufferSize_Piccolo;
                // Same 210 s timeout and 512000-byte cap as the legacy GET overloads. A timeout
                // surfaces as an exception, and its message ends up in SErr.
                hc.Timeout = new TimeSpan(0, 3, 30);

                // Constructing the Uri rejects a relative or malformed sUrl with
                // UriFormatException before any request is sent, and the catch reports its
                // message.
                Uri myUri = new Uri(sUrl);
                // The request goes to sUrl exactly as given; nothing is added to it.
                Task<HttpResponseMessage> esi = hc.GetAsync(sUrl);
                while (!esi.IsCompleted) { ; };
                Task<System.IO.Stream> ss1 = esi.Result.Content.ReadAsStreamAsync();
                while (!ss1.IsCompleted) { ; };
                // Funz picks which response shape to parse, 1–16. Any other value parses nothing
                // and leaves SRet and SErr unchanged.
                switch (Funz)
                {
                    case 1:
                        // Case 1 reads Data.version. A Status 0 reply without Data throws
                        // NullReferenceException, which is reported through the catch with its
                        // message.
                        ser = new DataContractJsonSerializer(typeof(Response_Parameters_APIHTTP_1));
                        Response_Parameters_APIHTTP_1 pRet = (Response_Parameters_APIHTTP_1)ser.ReadObject(ss1.Result);
                        if (pRet.Status == 0)
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 117, true);
                            // On success SErr is set as well, to the success text, while SRet
                            // carries the details.
                            SRet = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 119, true) + " " + pRet.Data.version;
                        }
                        else
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 118, true);
                            SErr = SErr + " ";
                            // Example: Status 2 gives the failure text, a space, and the text that
                            // CodificaErroreAPIHTTP returns for 2.
                            SErr = SErr + CodificaErroreAPIHTTP(pRet.Status, _DatiGlobali);
                            // SRet is cleared on failure, so no earlier success text is left
                            // behind.
                            SRet = "";
                        }
                        break;
                    case 2:
                        ser = new DataContractJsonSerializer(typeof(Response_Parameters_APIHTTP_2));
                        Response_Parameters_APIHTTP_2 pRet2 = (Response_Parameters_APIHTTP_2)ser.ReadObject(ss1.Result);
                        if (pRet2.Status == 0)
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 117, true);
                            // Success here requires Status 0 and Data equal to "pong" exactly. Any
                            // other Data is reported with the second message.
                            if (pRet2.Data == "pong")
                                SRet = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 120, true);
                            else
                                SRet = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 121, true);
                        }
                        else
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 118, true);
                            SErr = SErr + " ";
                            SErr = SErr + CodificaErroreAPIHTTP(pRet2.Status, _DatiGlobali);
                            SRet = "";
                        }
                        break;
                    case 3:
                        ser = new DataContractJsonSerializer(typeof(Response_Parameters_APIHTTP_3));
                        Response_Parameters_APIHTTP_3 pRet3 = (Response_Parameters_APIHTTP_3)ser.ReadObject(ss1.Result);
                        if (pRet3.Status == 0)
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 117, true);
                            SRet = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 122, true) + System.Environment.NewLine;
                            // A response with Status 0 but no zone array throws, and the outer
                            // catch reports it as an error with the exception message.
                            for (int i = 0; i < pRet3.Data.zone.Length; i++)
                            {
                                // Each zone becomes one line of label:value pairs separated by " -
                                // ". A null field prints as nothing after its label, for example
                                // "tl: - ".
                                SRet = SRet + "lb:" + pRet3.Data.zone[i].lb + " - ";
                                SRet = SRet + "tl:" + pRet3.Data.zone[i].tl + " - ";
                                SRet = SRet + "st:" + pRet3.Data.zone[i].st + " - ";
                                SRet = SRet + "mm:" + pRet3.Data.zone[i].mm + " - ";
                                SRet = SRet + "by:" + pRet3.Data.zone[i].by + " - ";
                                SRet = SRet + "id:" + pRet3.Data.zone[i].id + System.Environment.NewLine;
                            }
                        }
                        else
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 118, true);
                            SErr = SErr + " ";
                            SErr = SErr + CodificaErroreAPIHTTP(pRet3.Status, _DatiGlobali);
                            SRet = "";
                        }
                        break;
                    case 4:
                        ser = new DataContractJsonSerializer(typeof(Response_Parameters_APIHTTP_4));
                        Response_Parameters_APIHTTP_4 pRet4 = (Response_Parameters_APIHTTP_4)ser.ReadObject(ss1.Result);
                        if (pRet4.Status == 0)
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 117, true);
                            SRet = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 123, true) + System.Environment.NewLine;
                            // Command entries print lb, tl, st, t and id. An empty cmd array
                            // leaves only the header line.
                            for (int i = 0; i < pRet4.Data.cmd.Length; i++)
                            {
                                SRet = SRet + "lb:" + pRet4.Data.cmd[i].lb + " - ";
                                SRet = SRet + "tl:" + pRet4.Data.cmd[i].tl + " - ";
                                SRet = SRet + "st:" + pRet4.Data.cmd[i].st + " - ";
                                SRet = SRet + "t:" + pRet4.Data.cmd[i].t + " - ";
                                SRet = SRet + "id:" + pRet4.Data.cmd[i].id + System.Environment.NewLine;
                            }
                        }
                        else
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 118, true);
                            SErr = SErr + " ";
                            SErr = SErr + CodificaErroreAPIHTTP(pRet4.Status, _DatiGlobali);
                            SRet = "";
                        }
                        break;
                    case 5:
                        ser = new DataContractJsonSerializer(typeof(Response_Parameters_APIHTTP_5));
                        Response_Parameters_APIHTTP_5 pRet5 = (Response_Parameters_APIHTTP_5)ser.ReadObject(ss1.Result);
                        if (pRet5.Status == 0)
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 117, true);
                            SRet = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 124, true) + System.Environment.NewLine;
                            // Each part entry prints lb, arm, st, mm and id on one line. An empty
                            // part array leaves only the header line.
                            for (int i = 0; i < pRet5.Data.part.Length; i++)
                            {
                                SRet = SRet + "lb:" + pRet5.Data.part[i].lb + " - ";
                                SRet = SRet + "arm:" + pRet5.Data.part[i].arm + " - ";
                                SRet = SRet + "st:" + pRet5.Data.part[i].st + " - ";
                                SRet = SRet + "mm:" + pRet5.Data.part[i].mm + " - ";
                                SRet = SRet + "id:" + pRet5.Data.part[i].id + System.Environment.NewLine;
                            }
                        }
                        else
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 118, true);
                            SErr = SErr + " ";
                            SErr = SErr + CodificaErroreAPIHTTP(pRet5.Status, _DatiGlobali);
                            SRet = "";
                        }
                        break;
                    case 6:
                        ser = new DataContractJsonSerializer(typeof(Response_Parameters_APIHTTP_6));
                        Response_Parameters_APIHTTP_6 pRet6 = (Response_Parameters_APIHTTP_6)ser.ReadObject(ss1.Result);
                        if (pRet6.Status == 0)
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 117, true);
                            SRet = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 125, true) + System.Environment.NewLine;
                            // Each sce entry prints lb, st and id on one line.
                            for (int i = 0; i < pRet6.Data.sce.Length; i++)
                            {
                                SRet = SRet + "lb:" + pRet6.Data.sce[i].lb + " - ";
                                SRet = SRet + "st:" + pRet6.Data.sce[i].st + " - ";
                                SRet = SRet + "id:" + pRet6.Data.sce[i].id + System.Environment.NewLine;
                            }
                        }
                        else
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 118, true);
                            SErr = SErr + " ";
                            SErr = SErr + CodificaErroreAPIHTTP(pRet6.Status, _DatiGlobali);
                            SRet = "";
                        }
                        break;
                    case 7:
                        ser = new DataContractJsonSerializer(typeof(Response_Parameters_APIHTTP_7));
                        Response_Parameters_APIHTTP_7 pRet7 = (Response_Parameters_APIHTTP_7)ser.ReadObject(ss1.Result);
                        if (pRet7.Status == 0)
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 117, true);
                            SRet = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 126, true) + System.Environment.NewLine;
                            // Log lines start with id, unlike the zone, command and part lines,
                            // which start with lb.
                            for (int i = 0; i < pRet7.Data.log.Length; i++)
                            {
                                SRet = SRet + "id:" + pRet7.Data.log[i].id + " - ";
                                SRet = SRet + "dt:" + pRet7.Data.log[i].dt + " - ";
                                SRet = SRet + "ty:" + pRet7.Data.log[i].ty + " - ";
                                SRet = SRet + "ag:" + pRet7.Data.log[i].ag + " - ";
                                SRet = SRet + "lo:" + pRet7.Data.log[i].lo + System.Environment.NewLine;
                            }
                        }
                        else
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 118, true);
                            SErr = SErr + " ";
                            SErr = SErr + CodificaErroreAPIHTTP(pRet7.Status, _DatiGlobali);
                            SRet = "";
                        }
                        break;
                    case 8:
                        ser = new DataContractJsonSerializer(typeof(Response_Parameters_APIHTTP_8));
                        Response_Parameters_APIHTTP_8 pRet8 = (Response_Parameters_APIHTTP_8)ser.ReadObject(ss1.Result);
                        if (pRet8.Status == 0)
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 117, true);
                            SRet = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 127, true) + System.Environment.NewLine;
                            // Case 8 prints fixed fields, each on its own line, instead of a list.
                            // A null Data throws at the first of these lines.
                            SRet = SRet + "vcc:" + pRet8.Data.vcc + System.Environment.NewLine;
                            SRet = SRet + "fwv:" + pRet8.Data.fwv + System.Environment.NewLine;
                            SRet = SRet + "gop:" + pRet8.Data.gop + System.Environment.NewLine;
                            SRet = SRet + "gpw:" + pRet8.Data.gpw + System.Environment.NewLine;
                            SRet = SRet + "cre:" + pRet8.Data.cre + System.Environment.NewLine;
                        }
                        else
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 118, true);
                            SErr = SErr + " ";
                            SErr = SErr + CodificaErroreAPIHTTP(pRet8.Status, _DatiGlobali);
                            SRet = "";
                        }
                        break;
                    case 9:
                        ser = new DataContractJsonSerializer(typeof(Response_Parameters_APIHTTP_9));
                        Response_Parameters_APIHTTP_9 pRet9 = (Response_Parameters_APIHTTP_9)ser.ReadObject(ss1.Result);
                        if (pRet9.Status == 0)
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 117, true);
                            SRet = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 128, true) + System.Environment.NewLine;
                            // Case 9 prints vcc and fau, each on its own line, after the header.
                            SRet = SRet + "vcc:" + pRet9.Data.vcc + System.Environment.NewLine;
                            SRet = SRet + "fau:" + pRet9.Data.fau + System.Environment.NewLine;
                        }
                        else
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 118, true);
                            SErr = SErr + " ";
                            SErr = SErr + CodificaErroreAPIHTTP(pRet9.Status, _DatiGlobali);
                            SRet = "";
                        }
                        break;
                    case 10:
                        ser = new DataContractJsonSerializer(typeof(Response_Parameters_APIHTTP_10));
                        Response_Parameters_APIHTTP_10 pRet10 = (Response_Parameters_APIHTTP_10)ser.ReadObject(ss1.Result);
                        if (pRet10.Status == 0)
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 117, true);
                            SRet = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 129, true) + System.Environment.NewLine;
                            // Cases 10 and 11 parse different response types but use the same
                            // header lookup and the same id and lb line layout.
                            for (int i = 0; i < pRet10.Data.nrz.Length; i++)
                            {
                                SRet = SRet + "id:" + pRet10.Data.nrz[i].id + " - ";
                                SRet = SRet + "lb:" + pRet10.Data.nrz[i].lb + System.Environment.NewLine;
                            }
                        }
                        else
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 118, true);
                            SErr = SErr + " ";
                            SErr = SErr + CodificaErroreAPIHTTP(pRet10.Status, _DatiGlobali);
                            SRet = "";
                        }
                        break;
                    case 11:
                        ser = new DataContractJsonSerializer(typeof(Response_Parameters_APIHTTP_11));
                        Response_Parameters_APIHTTP_11 pRet11 = (Response_Parameters_APIHTTP_11)ser.ReadObject(ss1.Result);
                        if (pRet11.Status == 0)
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 117, true);
                            SRet = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 129, true) + System.Environment.NewLine;
                            for (int i = 0; i < pRet11.Data.nrz.Length; i++)
                            {
                                SRet = SRet + "id:" + pRet11.Data.nrz[i].id + " - ";
                                SRet = SRet + "lb:" + pRet11.Data.nrz[i].lb + System.Environment.NewLine;
                            }
                        }
                        else
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 118, true);
                            SErr = SErr + " ";
                            SErr = SErr + CodificaErroreAPIHTTP(pRet11.Status, _DatiGlobali);
                            SRet = "";
                        }
                        break;
                    case 12:
                        ser = new DataContractJsonSerializer(typeof(Response_Parameters_APIHTTP_12));
                        Response_Parameters_APIHTTP_12 pRet12 = (Response_Parameters_APIHTTP_12)ser.ReadObject(ss1.Result);
                        if (pRet12.Status == 0)
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 117, true);
                            // For functions 12–16, Data equal to "OK" exactly selects the first
                            // message; anything else selects the second.
                            if (pRet12.Data == "OK")
                                SRet = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 130, true);
                            else
                                SRet = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 131, true);
                        }
                        else
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 118, true);
                            SErr = SErr + " ";
                            SErr = SErr + CodificaErroreAPIHTTP(pRet12.Status, _DatiGlobali);
                            SRet = "";
                        }
                        break;
                    case 13:
                        ser = new DataContractJsonSerializer(typeof(Response_Parameters_APIHTTP_13));
                        Response_Parameters_APIHTTP_13 pRet13 = (Response_Parameters_APIHTTP_13)ser.ReadObject(ss1.Result);
                        if (pRet13.Status == 0)
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 117, true);
                            if (pRet13.Data == "OK")
                                SRet = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 130, true);
                            else
                                SRet = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 131, true);
                        }
                        else
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 118, true);
                            SErr = SErr + " ";
                            SErr = SErr + CodificaErroreAPIHTTP(pRet13.Status, _DatiGlobali);
                            SRet = "";
                        }
                        break;
                    case 14:
                        ser = new DataContractJsonSerializer(typeof(Response_Parameters_APIHTTP_14));
                        Response_Parameters_APIHTTP_14 pRet14 = (Response_Parameters_APIHTTP_14)ser.ReadObject(ss1.Result);
                        if (pRet14.Status == 0)
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 117, true);
                            if (pRet14.Data == "OK")
                                SRet = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 130, true);
                            else
                                SRet = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 131, true);
                        }
                        else
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 118, true);
                            SErr = SErr + " ";
                            SErr = SErr + CodificaErroreAPIHTTP(pRet14.Status, _DatiGlobali);
                            SRet = "";
                        }
                        break;
                    case 15:
                        ser = new DataContractJsonSerializer(typeof(Response_Parameters_APIHTTP_15));
                        Response_Parameters_APIHTTP_15 pRet15 = (Response_Parameters_APIHTTP_15)ser.ReadObject(ss1.Result);
                        if (pRet15.Status == 0)
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 117, true);
                            if (pRet15.Data == "OK")
                                SRet = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 130, true);
                            else
                                SRet = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 131, true);
                        }
                        else
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 118, true);
                            SErr = SErr + " ";
                            SErr = SErr + CodificaErroreAPIHTTP(pRet15.Status, _DatiGlobali);
                            SRet = "";
                        }
                        break;
                    case 16:
                        ser = new DataContractJsonSerializer(typeof(Response_Parameters_APIHTTP_16));
                        Response_Parameters_APIHTTP_16 pRet16 = (Response_Parameters_APIHTTP_16)ser.ReadObject(ss1.Result);
                        if (pRet16.Status == 0)
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 117, true);
                            if (pRet16.Data == "OK")
                                SRet = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 130, true);
                            else
                                SRet = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 131, true);
                        }
                        else
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 118, true);
                            SErr = SErr + " ";
                            SErr = SErr + CodificaErroreAPIHTTP(pRet16.Status, _DatiGlobali);
                            SRet = "";
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any transport or parse failure ends up here, and the exception text is shown in
                // brackets after the generic failure message.
                SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 118, true);
                SErr = SErr + " ";
                SErr = SErr + "(" + ex.Message + ")";
                SRet = "";
            }
            // The restore sits after the try/catch, so it runs whether the test succeeded or
            // failed.
            System.Net.ServicePointManager.SecurityProtocol = tt;
            System.Net.ServicePointManager.ServerCertificateValidationCallback = cc;
        }

        //Leggere la stringa di errore
        public string CodificaErroreAPIHTTPPrimeXPrimeLan(int Codice, globaldef.globaldatatype _DatiGlobali)
        {
            // Same code-to-message table as CodificaErroreAPIHTTP; it is used for the module
            // variant's lowercase status field.
            string StringaErrore = "";
            switch (Codice)
            {
                case 1: //invalid http method
                    StringaErrore = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 132, true);
                    break;
                case 2: //no token
                    StringaErrore = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 133, true);
                    break;
                case 3: //invalid request data
                    StringaErrore = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 134, true);
                    break;
                case 4: //server error
                    StringaErrore = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 135, true);
                    break;
                case 5: //inaccessible device f/w (device not connected to cloud)
                    StringaErrore = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 136, true);
                    break;
                case 6: //inaccessible device h/w (in this case the handle exists on server but not on local gateway app)
                    StringaErrore = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 137, true);
                    break;
            }

            return StringaErrore;
        }

        //Effettua il test della chiamata alle API HTTP
        public void TestApiHTTPPrimeXPrimeLan(UInt32 Funz, string sUrl, ref string SRet, ref string SErr, globaldef.globaldatatype _DatiGlobali)
        {
            // Module variant of TestApiHTTP. Its responses use the lowercase keys status and data,
            // so it needs its own *_PrimeX types. TLS handling is the same, saved and then
            // restored.
            System.Net.SecurityProtocolType tt = System.Net.ServicePointManager.SecurityProtocol;
            System.Net.Security.RemoteCertificateValidationCallback cc = System.Net.ServicePointManager.ServerCertificateValidationCallback;
            try
            {
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;

                HttpClient hc = new HttpClient();
                hc.MaxResponseContentBufferSize = MaxResponseContentBufferSize_Piccolo;
                hc.Timeout = new TimeSpan(0, 3, 30);

                // As in TestApiHTTP, a malformed or relative sUrl fails here with
                // UriFormatException, and the catch reports it.
                Uri myUri = new Uri(sUrl);
                Task<HttpResponseMessage> esi = hc.GetAsync(sUrl);
                while (!esi.IsCompleted) { ; };
                Task<System.IO.Stream> ss1 = esi.Result.Content.ReadAsStreamAsync();
                while (!ss1.IsCompleted) { ; };
                switch (Funz)
                {
                    case 1:
                        ser = new DataContractJsonSerializer(typeof(Response_Parameters_APIHTTP_1_PrimeX));
                        Response_Parameters_APIHTTP_1_PrimeX pRet = (Response_Parameters_APIHTTP_1_PrimeX)ser.ReadObject(ss1.Result);
                        if (pRet.status == 0)
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 117, true);
                            SRet = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 119, true) + " " + pRet.data.version;
                            // Function 1 on the module also reports verhttp, on a second line,
                            // with a label taken from a different string group.
                            SRet = SRet + "\r\n" + StringheFunct.CercaStringa(30180, _DatiGlobali.StringheGlobali, 115, true) + " " + pRet.data.verhttp;
                        }
                        else
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 118, true);
                            SErr = SErr + " ";
                            SErr = SErr + CodificaErroreAPIHTTPPrimeXPrimeLan(pRet.status, _DatiGlobali);
                            SRet = "";
                        }
                        break;
                    case 2:
                        ser = new DataContractJsonSerializer(typeof(Response_Parameters_APIHTTP_2_PrimeX));
                        Response_Parameters_APIHTTP_2_PrimeX pRet2 = (Response_Parameters_APIHTTP_2_PrimeX)ser.ReadObject(ss1.Result);
                        if (pRet2.status == 0)
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 117, true);
                            // The comparison is exact and case-sensitive, so "Pong" selects the
                            // second message.
                            if (pRet2.data == "pong")
                                SRet = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 120, true);
                            else
                                SRet = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 121, true);
                        }
                        else
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 118, true);
                            SErr = SErr + " ";
                            SErr = SErr + CodificaErroreAPIHTTPPrimeXPrimeLan(pRet2.status, _DatiGlobali);
                            SRet = "";
                        }
                        break;
                    case 3:
                        ser = new DataContractJsonSerializer(typeof(Response_Parameters_APIHTTP_3_PrimeX));
                        Response_Parameters_APIHTTP_3_PrimeX pRet3 = (Response_Parameters_APIHTTP_3_PrimeX)ser.ReadObject(ss1.Result);
                        if (pRet3.status == 0)
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 117, true);
                            SRet = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 122, true) + System.Environment.NewLine;
                            for (int i = 0; i < pRet3.data.zone.Length; i++)
                            {
                                SRet = SRet + "lb:" + pRet3.data.zone[i].lb + " - ";
                                SRet = SRet + "tl:" + pRet3.data.zone[i].tl + " - ";
                                SRet = SRet + "st:" + pRet3.data.zone[i].st + " - ";
                                SRet = SRet + "mm:" + pRet3.data.zone[i].mm + " - ";
                                SRet = SRet + "by:" + pRet3.data.zone[i].by + " - ";
                                SRet = SRet + "id:" + pRet3.data.zone[i].id + System.Environment.NewLine;
                            }
                        }
                        else
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 118, true);
                            SErr = SErr + " ";
                            SErr = SErr + CodificaErroreAPIHTTPPrimeXPrimeLan(pRet3.status, _DatiGlobali);
                            SRet = "";
                        }
                        break;
                    case 4:
                        ser = new DataContractJsonSerializer(typeof(Response_Parameters_APIHTTP_4_PrimeX));
                        Response_Parameters_APIHTTP_4_PrimeX pRet4 = (Response_Parameters_APIHTTP_4_PrimeX)ser.ReadObject(ss1.Result);
                        if (pRet4.status == 0)
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 117, true);
                            SRet = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 123, true) + System.Environment.NewLine;
                            for (int i = 0; i < pRet4.data.cmd.Length; i++)
                            {
                                SRet = SRet + "lb:" + pRet4.data.cmd[i].lb + " - ";
                                SRet = SRet + "tl:" + pRet4.data.cmd[i].tl + " - ";
                                SRet = SRet + "st:" + pRet4.data.cmd[i].st + " - ";
                                SRet = SRet + "t:" + pRet4.data.cmd[i].t + " - ";
                                SRet = SRet + "id:" + pRet4.data.cmd[i].id + System.Environment.NewLine;
                            }
                        }
                        else
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 118, true);
                            SErr = SErr + " ";
                            SErr = SErr + CodificaErroreAPIHTTPPrimeXPrimeLan(pRet4.status, _DatiGlobali);
                            SRet = "";
                        }
                        break;
                    case 5:
                        ser = new DataContractJsonSerializer(typeof(Response_Parameters_APIHTTP_5_PrimeX));
                        Response_Parameters_APIHTTP_5_PrimeX pRet5 = (Response_Parameters_APIHTTP_5_PrimeX)ser.ReadObject(ss1.Result);
                        if (pRet5.status == 0)
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 117, true);
                            SRet = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 124, true) + System.Environment.NewLine;
                            for (int i = 0; i < pRet5.data.part.Length; i++)
                            {
                                SRet = SRet + "lb:" + pRet5.data.part[i].lb + " - ";
                                SRet = SRet + "arm:" + pRet5.data.part[i].arm + " - ";
                                SRet = SRet + "st:" + pRet5.data.part[i].st + " - ";
                                SRet = SRet + "mm:" + pRet5.data.part[i].mm + " - ";
                                SRet = SRet + "id:" + pRet5.data.part[i].id + System.Environment.NewLine;
                            }
                        }
                        else
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 118, true);
                            SErr = SErr + " ";
                            SErr = SErr + CodificaErroreAPIHTTPPrimeXPrimeLan(pRet5.status, _DatiGlobali);
                            SRet = "";
                        }
                        break;
                    case 6:
                        ser = new DataContractJsonSerializer(typeof(Response_Parameters_APIHTTP_6_PrimeX));
                        Response_Parameters_APIHTTP_6_PrimeX pRet6 = (Response_Parameters_APIHTTP_6_PrimeX)ser.ReadObject(ss1.Result);
                        if (pRet6.status == 0)
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 117, true);
                            SRet = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 125, true) + System.Environment.NewLine;
                            for (int i = 0; i < pRet6.data.sce.Length; i++)
                            {
                                SRet = SRet + "lb:" + pRet6.data.sce[i].lb + " - ";
                                SRet = SRet + "st:" + pRet6.data.sce[i].st + " - ";
                                SRet = SRet + "id:" + pRet6.data.sce[i].id + System.Environment.NewLine;
                            }
                        }
                        else
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 118, true);
                            SErr = SErr + " ";
                            SErr = SErr + CodificaErroreAPIHTTPPrimeXPrimeLan(pRet6.status, _DatiGlobali);
                            SRet = "";
                        }
                        break;
                    case 7:
                        ser = new DataContractJsonSerializer(typeof(Response_Parameters_APIHTTP_7_PrimeX));
                        Response_Parameters_APIHTTP_7_PrimeX pRet7 = (Response_Parameters_APIHTTP_7_PrimeX)ser.ReadObject(ss1.Result);
                        if (pRet7.status == 0)
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 117, true);
                            SRet = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 126, true) + System.Environment.NewLine;
                            for (int i = 0; i < pRet7.data.log.Length; i++)
                            {
                                SRet = SRet + "id:" + pRet7.data.log[i].id + " - ";
                                SRet = SRet + "dt:" + pRet7.data.log[i].dt + " - ";
                                SRet = SRet + "ty:" + pRet7.data.log[i].ty + " - ";
                                SRet = SRet + "ag:" + pRet7.data.log[i].ag + " - ";
                                SRet = SRet + "lo:" + pRet7.data.log[i].lo + System.Environment.NewLine;
                            }
                        }
                        else
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 118, true);
                            SErr = SErr + " ";
                            SErr = SErr + CodificaErroreAPIHTTPPrimeXPrimeLan(pRet7.status, _DatiGlobali);
                            SRet = "";
                        }
                        break;
                    case 8:
                        ser = new DataContractJsonSerializer(typeof(Response_Parameters_APIHTTP_8_PrimeX));
                        Response_Parameters_APIHTTP_8_PrimeX pRet8 = (Response_Parameters_APIHTTP_8_PrimeX)ser.ReadObject(ss1.Result);
                        if (pRet8.status == 0)
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 117, true);
                            SRet = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 127, true) + System.Environment.NewLine;
                            SRet = SRet + "vcc:" + pRet8.data.vcc + System.Environment.NewLine;
                            SRet = SRet + "fwv:" + pRet8.data.fwv + System.Environment.NewLine;
                            SRet = SRet + "gop:" + pRet8.data.gop + System.Environment.NewLine;
                            SRet = SRet + "gpw:" + pRet8.data.gpw + System.Environment.NewLine;
                            SRet = SRet + "cre:" + pRet8.data.cre + System.Environment.NewLine;
                        }
                        else
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 118, true);
                            SErr = SErr + " ";
                            SErr = SErr + CodificaErroreAPIHTTPPrimeXPrimeLan(pRet8.status, _DatiGlobali);
                            SRet = "";
                        }
                        break;
                    case 9:
                        ser = new DataContractJsonSerializer(typeof(Response_Parameters_APIHTTP_9_PrimeX));
                        Response_Parameters_APIHTTP_9_PrimeX pRet9 = (Response_Parameters_APIHTTP_9_PrimeX)ser.ReadObject(ss1.Result);
                        if (pRet9.status == 0)
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 117, true);
                            SRet = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 128, true) + System.Environment.NewLine;
                            SRet = SRet + "vcc:" + pRet9.data.vcc + System.Environment.NewLine;
                            SRet = SRet + "fau:" + pRet9.data.fau + System.Environment.NewLine;
                        }
                        else
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 118, true);
                            SErr = SErr + " ";
                            SErr = SErr + CodificaErroreAPIHTTPPrimeXPrimeLan(pRet9.status, _DatiGlobali);
                            SRet = "";
                        }
                        break;
                    case 10:
                        ser = new DataContractJsonSerializer(typeof(Response_Parameters_APIHTTP_10_PrimeX));
                        Response_Parameters_APIHTTP_10_PrimeX pRet10 = (Response_Parameters_APIHTTP_10_PrimeX)ser.ReadObject(ss1.Result);
                        if (pRet10.status == 0)
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 117, true);
                            SRet = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 129, true) + System.Environment.NewLine;
                            for (int i = 0; i < pRet10.data.nrz.Length; i++)
                            {
                                SRet = SRet + "id:" + pRet10.data.nrz[i].id + " - ";
                                SRet = SRet + "lb:" + pRet10.data.nrz[i].lb + System.Environment.NewLine;
                            }
                        }
                        else
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 118, true);
                            SErr = SErr + " ";
                            SErr = SErr + CodificaErroreAPIHTTPPrimeXPrimeLan(pRet10.status, _DatiGlobali);
                            SRet = "";
                        }
                        break;
                    case 11:
                        ser = new DataContractJsonSerializer(typeof(Response_Parameters_APIHTTP_11_PrimeX));
                        Response_Parameters_APIHTTP_11_PrimeX pRet11 = (Response_Parameters_APIHTTP_11_PrimeX)ser.ReadObject(ss1.Result);
                        if (pRet11.status == 0)
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 117, true);
                            SRet = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 129, true) + System.Environment.NewLine;
                            for (int i = 0; i < pRet11.data.nrz.Length; i++)
                            {
                                SRet = SRet + "id:" + pRet11.data.nrz[i].id + " - ";
                                SRet = SRet + "lb:" + pRet11.data.nrz[i].lb + System.Environment.NewLine;
                            }
                        }
                        else
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 118, true);
                            SErr = SErr + " ";
                            SErr = SErr + CodificaErroreAPIHTTPPrimeXPrimeLan(pRet11.status, _DatiGlobali);
                            SRet = "";
                        }
                        break;
                    case 12:
                        ser = new DataContractJsonSerializer(typeof(Response_Parameters_APIHTTP_12_PrimeX));
                        Response_Parameters_APIHTTP_12_PrimeX pRet12 = (Response_Parameters_APIHTTP_12_PrimeX)ser.ReadObject(ss1.Result);
                        if (pRet12.status == 0)
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 117, true);
                            // Same exact "OK" check as in TestApiHTTP; "ok" selects the second
                            // message.
                            if (pRet12.data == "OK")
                                SRet = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 130, true);
                            else
                                SRet = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 131, true);
                        }
                        else
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 118, true);
                            SErr = SErr + " ";
                            SErr = SErr + CodificaErroreAPIHTTPPrimeXPrimeLan(pRet12.status, _DatiGlobali);
                            SRet = "";
                        }
                        break;
                    case 13:
                        ser = new DataContractJsonSerializer(typeof(Response_Parameters_APIHTTP_13_PrimeX));
                        Response_Parameters_APIHTTP_13_PrimeX pRet13 = (Response_Parameters_APIHTTP_13_PrimeX)ser.ReadObject(ss1.Result);
                        if (pRet13.status == 0)
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 117, true);
                            if (pRet13.data == "OK")
                                SRet = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 130, true);
                            else
                                SRet = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 131, true);
                        }
                        else
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 118, true);
                            SErr = SErr + " ";
                            SErr = SErr + CodificaErroreAPIHTTPPrimeXPrimeLan(pRet13.status, _DatiGlobali);
                            SRet = "";
                        }
                        break;
                    case 14:
                        ser = new DataContractJsonSerializer(typeof(Response_Parameters_APIHTTP_14_PrimeX));
                        Response_Parameters_APIHTTP_14_PrimeX pRet14 = (Response_Parameters_APIHTTP_14_PrimeX)ser.ReadObject(ss1.Result);
                        if (pRet14.status == 0)
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 117, true);
                            if (pRet14.data == "OK")
                                SRet = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 130, true);
                            else
                                SRet = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 131, true);
                        }
                        else
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 118, true);
                            SErr = SErr + " ";
                            SErr = SErr + CodificaErroreAPIHTTPPrimeXPrimeLan(pRet14.status, _DatiGlobali);
                            SRet = "";
                        }
                        break;
                    case 15:
                        ser = new DataContractJsonSerializer(typeof(Response_Parameters_APIHTTP_15_PrimeX));
                        Response_Parameters_APIHTTP_15_PrimeX pRet15 = (Response_Parameters_APIHTTP_15_PrimeX)ser.ReadObject(ss1.Result);
                        if (pRet15.status == 0)
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 117, true);
                            if (pRet15.data == "OK")
                                SRet = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 130, true);
                            else
                                SRet = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 131, true);
                        }
                        else
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 118, true);
                            SErr = SErr + " ";
                            SErr = SErr + CodificaErroreAPIHTTPPrimeXPrimeLan(pRet15.status, _DatiGlobali);
                            SRet = "";
                        }
                        break;
                    case 16:
                        ser = new DataContractJsonSerializer(typeof(Response_Parameters_APIHTTP_16_PrimeX));
                        Response_Parameters_APIHTTP_16_PrimeX pRet16 = (Response_Parameters_APIHTTP_16_PrimeX)ser.ReadObject(ss1.Result);
                        if (pRet16.status == 0)
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 117, true);
                            if (pRet16.data == "OK")
                                SRet = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 130, true);
                            else
                                SRet = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 131, true);
                        }
                        else
                        {
                            SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 118, true);
                            SErr = SErr + " ";
                            SErr = SErr + CodificaErroreAPIHTTPPrimeXPrimeLan(pRet16.status, _DatiGlobali);
                            SRet = "";
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a NullReferenceException from a missing data member, is
                // reported with its message, and SRet is cleared.
                SErr = StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 118, true);
                SErr = SErr + " ";
                SErr = SErr + "(" + ex.Message + ")";
                SRet = "";
            }
            System.Net.ServicePointManager.SecurityProtocol = tt;
            System.Net.ServicePointManager.ServerCertificateValidationCallback = cc;
        }
        #endregion

        /// <summary>
        /// Decodes Base64 to UTF-8 text. Null or invalid Base64 throws.
        /// </summary>
        public string Base64Decode2String(string base64EncodedData)
        {
            // Example: "aGk=" decodes to the bytes 104 and 105, which UTF-8 turns into "hi". Byte
            // sequences that are not valid UTF-8 become U+FFFD replacement characters instead of
            // throwing.
            var base64EncodedBytes = System.Convert.FromBase64String(base64EncodedData);
            return System.Text.Encoding.UTF8.GetString(base64EncodedBytes);
        }
        /// <summary>
        /// Raw Base64 decode. Null throws ArgumentNullException and malformed input throws
        /// FormatException; the read and command callers catch both.
        /// </summary>
        public byte[] Base64Decode2Byte(string base64EncodedData)
        {
            // FromBase64String skips whitespace but does not undo URL-encoding, so input
            // containing "%2b" throws FormatException.
            var base64EncodedBytes = System.Convert.FromBase64String(base64EncodedData);
            return base64EncodedBytes;
        }

        /// <summary>
        /// Base64 output can contain '+', '/' and '='. URL-encoding them keeps the payload intact
        /// both in a query string and in the form body. For example "a+b=" becomes "a%2bb%3d".
        /// </summary>
        public String Base64Encode2String(byte[] BufferByte)
        {
            // Empty input gives an empty string. A null buffer makes ToBase64String throw
            // ArgumentNullException, which the write and command wrappers catch and report as 1.
            return System.Web.HttpUtility.UrlEncode(System.Convert.ToBase64String(BufferByte));
        }
    }
}
