/*
 * Wraps a remote HTTP JSON service that lists, creates, deletes and renames directories and files,
 * downloads and uploads files, and resets a device chosen by a numeric id. Each public Ftp* method
 * fills a ParGen, and CompilaJSon_Req turns it into the JSON for one named method. An
 * EseguiOpCloud or EseguiUploadFile overload, picked by the response type passed by ref, puts that
 * JSON in the URL, sends the request, reads the reply and reduces it to an int, which the Ftp*
 * method maps to its own byte code. The public ser field is reassigned at every serializing step,
 * and the brand setting feeds the client id. Helpers rewrite line endings in place and convert
 * Base64.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Web;

using System.Data;

using System.Linq;

using System.Runtime.Serialization.Json;

using System.Threading.Tasks;

using System.Text;

namespace myLib
{
    /// <summary>
    /// Every exchange is synchronous: each call waits for its HTTP task before reading the reply,
    /// so an Ftp* method returns only after the whole round trip. Any exception raised while
    /// sending or parsing becomes a return code instead of escaping.
    /// </summary>
    public class MyCloud_FTP
    {


        #region definizioni per Cloud_FTP_SetChiaviPubb

        /// <summary>
        /// Read once when the instance is built, from the AssemblyVersion of a Personal.frmAbout
        /// instance constructed with six empty strings. Constructing MyCloud_FTP therefore also
        /// constructs that object, and GetClientInfo appends this value to the brand name.
        /// </summary>
        private string sAssemblyVersion = new Personal.frmAbout("", "", "", "", "", "").AssemblyVersion;


        /// <summary>
        /// Body limit of 512,000 bytes for the overloads that expect a short JSON reply. A larger
        /// reply faults the HTTP task, and reading Result then throws into the overload's catch,
        /// which returns 1.
        /// </summary>
        private long MaxResponseContentBufferSize_Piccolo = 512000;
        private long MaxResponseContentBufferSize_Medio = 1000000;
        /// <summary>
        /// Limit of 50,000,000 bytes used by the download and upload calls. The download also
        /// narrows the body length to int, and this limit keeps that value in range.
        /// </summary>
        private long MaxResponseContentBufferSize_Grande = 50000000;

        /// <summary>
        /// Its Brand value selects the name returned by GetAppName and GetAppName1: 1 and 2 each
        /// map to a fixed name, and any other value yields an empty string.
        /// </summary>
        private Personal.personalSettings MyPers = new Personal.personalSettings();

        //Classe serializzazione request parameters
        public class ParGen
        {
            /// <summary>
            /// Copied by CompilaJSon_Req into Params.DeviceId of every request except TEST. Callers
            /// fill it with Convert.ToInt32 on their IDCentrale string.
            /// </summary>
            public int IdCentrale;
            public int DeviceId;
            public int Address;
            public int NumByte;
            public int Dev;
            public int DevNum;
            public string Username;
            public string Password;
            /// <summary>
            /// Sent as the request's ClientId. Every Ftp* method sets it to the caller's id, a
            /// hyphen and GetAppName(); for example, id "42" with an empty brand name gives "42-".
            /// </summary>
            public string ClientId;
            public string ClientName;
            public string ClientInfo;
            /// <summary>
            /// Passed unchanged into the Token member of every request except TEST.
            /// </summary>
            public string Token;
            public string DataBase64;
            /// <summary>
            /// Target path for the list, make-dir and delete-dir requests, and the old path for
            /// rename.
            /// </summary>
            public string Path;
            /// <summary>
            /// Only the rename request reads it, as Params.NewPath.
            /// </summary>
            public string NewPath;
            /// <summary>
            /// Single file name for the delete request; CompilaJSon_Req wraps it in a one-element
            /// Files array.
            /// </summary>
            public string File;
            /// <summary>
            /// File names for the download request. CompilaJSon_Req copies the array with Clone, so
            /// later changes to the caller's array do not reach the built request object.
            /// </summary>
            public string[] ListaFiles;
        }

        //Classe serializzazione file/directory
        public class File_Directory
        {
            /// <summary>
            /// Filled field by field from Par_Ret_FTPLISTDIR in FtpListDir, so its members and
            /// their types mirror that class.
            /// </summary>
            public string Name;
            public string Type;
            public string Permissions;
            public int Number;
            public string User;
            public string Group;
            public int Size;
            public string Date;        
        }

        // ### Classi per Serializzazione Request

        // *** Request Parameters_TEST ***

        //Classe serializzazione request parameters
        [System.Runtime.Serialization.DataContractAttribute()]
        public class Request_Parameters_TEST
        {
            /// <summary>
            /// No DataMember here sets Name or Order, so each JSON key equals the field name and
            /// DataContractJsonSerializer writes the members alphabetically: ClientIP, Method,
            /// Name, Node. The serializer includes these internal fields because they carry
            /// DataMember.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Node;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Name;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string ClientIP;

            /// <summary>
            /// Receives "test", the only method name CompilaJSon_Req sends that is not in the
            /// FtpXxx form.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Method;
        }             



        // *** Request Parameters_FT_LISTDIR ***

        //Classe serializzazione request parametri per comando IO: FtpListDir
        [System.Runtime.Serialization.DataContractAttribute()]
        public class Par_FTPLISTDIR
        {
            /// <summary>
            /// Serialized as a nested object under the request's Params key. DeviceId comes from
            /// ParGen.IdCentrale and Path from ParGen.Path.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            internal int DeviceId;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Path;
        }

        //Classe serializzazione request parameters
        [System.Runtime.Serialization.DataContractAttribute()]
        public class Request_Parameters_FTPLISTDIR
        {
            /// <summary>
            /// Keys come out in ordinal alphabetical order: ClientIP, ClientId, Method, Name, Node,
            /// Params, Token. Uppercase "IP" sorts before "Id".
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Node;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Name;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string ClientIP;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Method;

            /// <summary>
            /// Copied from ParGen.Token, which holds the caller's Token argument.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Token;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string ClientId;

            /// <summary>
            /// CompilaJSon_Req always sets this to a new Par_FTPLISTDIR before serializing, so
            /// requests built there never carry a null Params.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            internal Par_FTPLISTDIR Params;
        }


        // *** Request Parameters_FTPMAKEDIR ***

        //Classe serializzazione request parametri per comando IO: FtpMakeDir
        [System.Runtime.Serialization.DataContractAttribute()]
        public class Par_FTPMAKEDIR
        {
            /// <summary>
            /// Path holds the directory to create, taken from the MyDirName argument of FtpMakeDir.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            internal int DeviceId;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Path;
        }

        //Classe serializzazione request parameters
        [System.Runtime.Serialization.DataContractAttribute()]
        public class Request_Parameters_FTPMAKEDIR
        {
            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Node; 

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Name;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string ClientIP;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Method;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Token;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string ClientId;

            /// <summary>
            /// Filled with DeviceId and Path in the FTPMAKEDIR case of CompilaJSon_Req.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            internal Par_FTPMAKEDIR Params;  
        }


        // *** Request Parameters_FTPDELETEDIR ***

        //Classe serializzazione request parametri per comando IO: FtpDeleteDir
        [System.Runtime.Serialization.DataContractAttribute()]
        public class Par_FTPDELDIR
        {
            /// <summary>
            /// Path names the directory to remove. FtpDeleteDir returns 100 when the server answers
            /// with Status 0 but a Data other than "true".
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            internal int DeviceId;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Path;
        }

        //Classe serializzazione request parameters
        [System.Runtime.Serialization.DataContractAttribute()]
        public class Request_Parameters_FTPDELETEDIR
        {
            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Node;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Name;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string ClientIP;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Method;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Token;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string ClientId;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal Par_FTPDELDIR Params;           
        }


        // *** Request Parameters_FTPRENAME ***


        //Classe serializzazione request parametri per comando IO: Ftp Rename
        [System.Runtime.Serialization.DataContractAttribute()]
        public class Par_FTPRENAME
        {
            /// <summary>
            /// Same DeviceId as in the other Params classes, taken from ParGen.IdCentrale.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            internal int DeviceId;

            /// <summary>
            /// The current path, taken from the OldPath argument of FtpRename.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Path;

            /// <summary>
            /// The destination path, taken from ParGen.NewPath; no other request class has this
            /// member.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string NewPath;
        }

        //Classe serializzazione request parameters
        [System.Runtime.Serialization.DataContractAttribute()]
        public class Request_Parameters_FTPRENAME
        {
            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Node;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Name;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string ClientIP;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Method;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Token;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string ClientId;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal Par_FTPRENAME Params;            
        }



        // *** Request Parameters_FTPDELETEFILES ***

        //Classe serializzazione request parametri per comando IO: Ftp Delete Files
        [System.Runtime.Serialization.DataContractAttribute()]
        public class Par_FTPDELFILES
        {
            [System.Runtime.Serialization.DataMemberAttribute()]
            internal int DeviceId;

            /// <summary>
            /// Serialized as a JSON array. CompilaJSon_Req always fills it with exactly one name,
            /// ParGen.File, so each request deletes one file.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string[] Files;
        }

        //Classe serializzazione request parameters
        [System.Runtime.Serialization.DataContractAttribute()]
        public class Request_Parameters_FTPDELETEFILES
        {
            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Node;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Name;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string ClientIP;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Method;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Token;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string ClientId;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal Par_FTPDELFILES Params;            
        }



        // *** Request Parameters_FTPDOWNLOADFILES ***

        //Classe serializzazione request parametri per comando IO: Ftp Dowload Files
        [System.Runtime.Serialization.DataContractAttribute()]
        public class Par_FTPDOWNLOADFILES
        {
            [System.Runtime.Serialization.DataMemberAttribute()]
            internal int DeviceId;

            /// <summary>
            /// A copy of the caller's FilesName array. If that array is null, Clone throws a
            /// NullReferenceException inside CompilaJSon_Req, and FtpDownloadFile does not catch
            /// it.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string[] Files;
        }

        //Classe serializzazione request parameters
        [System.Runtime.Serialization.DataContractAttribute()]
        public class Request_Parameters_FTPDOWNLOADFILES
        {
            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Node;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Name;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string ClientIP;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Method;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Token;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string ClientId;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal Par_FTPDOWNLOADFILES Params;            
        }



        // *** Request Parameters_FTPUPLOADFILES ***

        //Classe serializzazione request parametri per comando IO: Ftp Ulpload Files
        [System.Runtime.Serialization.DataContractAttribute()]
        public class Par_FTPUPLOADFILES
        {
            /// <summary>
            /// Only DeviceId travels in the JSON; the file bytes go in the POST body built by
            /// EseguiUploadFile.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            internal int DeviceId;
        }

        //Classe serializzazione request parameters
        [System.Runtime.Serialization.DataContractAttribute()]
        public class Request_Parameters_FTPUPLOADFILES
        {
            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Node;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Name;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string ClientIP;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Method;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Token;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string ClientId;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal Par_FTPUPLOADFILES Params;            
        }



        // *** Request Parameters_FTPRESET ***

        //Classe serializzazione request parametri per comando IO: Ftp Reset
        [System.Runtime.Serialization.DataContractAttribute()]
        public class Par_FTPRESET
        {
            /// <summary>
            /// Besides the common members, the reset request carries only the device id.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            internal int DeviceId;
        }

        //Classe serializzazione request parameters
        [System.Runtime.Serialization.DataContractAttribute()]
        public class Request_Parameters_FTPRESET
        {
            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Node;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Name;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string ClientIP;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Method;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Token;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string ClientId;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal Par_FTPRESET Params;            
        }



        // ### Classi Serializzazione Response



        // *** Response Test ***

        //Classe serializzazione response per primitiva Test
        [System.Runtime.Serialization.DataContractAttribute()]
        public class Response_Test
        {
            /// <summary>
            /// DataContractJsonSerializer leaves a member at its default when its key is absent. A
            /// reply without Status therefore reads as 0 and passes every Status check as success.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            internal int Status;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string ErrMsg;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string ts;

            /// <summary>
            /// The Test overload counts Status 0 as success only when this is exactly "OK"
            /// (case-sensitive). Any other text, including null, makes it return 1.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Data;
        }


        // *** Response FTP_LISTDIR ***

        //Classe serializzazione Response Parameters Data
        [System.Runtime.Serialization.DataContractAttribute()]
        public class Par_Ret_FTPLISTDIR
        {
            /// <summary>
            /// One directory entry. FtpListDir sorts these by Name and copies each member one for
            /// one into File_Directory.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Name;
            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Type;
            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Permissions;
            [System.Runtime.Serialization.DataMemberAttribute()]
            internal int Number;
            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string User;
            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Group;
            /// <summary>
            /// Declared as int, so a JSON Size beyond int range makes ReadObject throw, and the
            /// listing overload then returns 1.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            internal int Size;
            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Date;
        }

        //Classe serializzazione response per primitiva FTP_LISTDIR
        [System.Runtime.Serialization.DataContractAttribute()]
        public class Response_Parameters_DIR
        {
            [System.Runtime.Serialization.DataMemberAttribute()]
            internal int Status;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string ErrMsg;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string ts;

            /// <summary>
            /// If this is null (key missing or JSON null), the listing overload returns 10, which
            /// FtpListDir reports as 2. An empty array instead gives 0 and a zero-length FileDir.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            internal Par_Ret_FTPLISTDIR[] Data;
        }


        // *** Response FTP_MKDIR ***

        //Classe serializzazione response per primitiva FTP_MKDIR
        [System.Runtime.Serialization.DataContractAttribute()]
        public class Response_Parameters_MKDIR
        {
            /// <summary>
            /// Only Status decides the make-dir result: 0 gives 0, and any other value is passed
            /// back unchanged.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            internal int Status;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string ErrMsg;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string ts;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Data;
        }


        // *** Response FTP_DELDIR ***

        //Classe serializzazione response per primitiva FTP_DELDIR
        [System.Runtime.Serialization.DataContractAttribute()]
        public class Response_Parameters_DELDIR
        {
            [System.Runtime.Serialization.DataMemberAttribute()]
            internal int Status;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string ErrMsg;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string ts;

            /// <summary>
            /// Status 0 with Data exactly "true" counts as removed. Any other text gives -1, which
            /// FtpDeleteDir maps to 100.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Data;
        }


        // *** Response FTP_DELFILES ***

        //Classe serializzazione response per primitiva FTP_DELETEFILES
        [System.Runtime.Serialization.DataContractAttribute()]
        public class Response_Parameters_DELFILES
        {
            [System.Runtime.Serialization.DataMemberAttribute()]
            internal int Status;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string ErrMsg;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string ts;

            /// <summary>
            /// Status 0 with Data exactly "1" counts as deleted. Anything else, such as "0", gives
            /// -1, and FtpDeleteFiles returns 100.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Data;
        }


        // *** Response FTP_RENAME ***

        //Classe serializzazione response per primitiva FTP_RENAME
        [System.Runtime.Serialization.DataContractAttribute()]
        public class Response_Parameters_FTPRENAME
        {
            [System.Runtime.Serialization.DataMemberAttribute()]
            internal int Status;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string ErrMsg;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string ts;

            /// <summary>
            /// Rename success is decided by Status alone.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Data;
        }


        // *** Response FTP_DOWNLOADFILES ***

        //Classe serializzazione response per primitiva FTP_DOWNLOADFILES
        [System.Runtime.Serialization.DataContractAttribute()]
        public class Response_Parameters_FTPDOWNLOADFILES
        {
            [System.Runtime.Serialization.DataMemberAttribute()]
            internal int Status;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string ErrMsg;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string ts;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Data;
        }


        // *** Response FTP_UPLOADFILES ***

        //Classe serializzazione response per primitiva FTP_UPLOADFILES
        [System.Runtime.Serialization.DataContractAttribute()]
        public class Response_Parameters_FTPUPLOADFILES
        {
            [System.Runtime.Serialization.DataMemberAttribute()]
            internal int Status;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string ErrMsg;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string ts;

            /// <summary>
            /// FtpUploadFile parses this with Convert.ToInt32 and compares it with NumeroFiles.
            /// Null parses as 0, while non-numeric text throws FormatException out of
            /// FtpUploadFile.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Data;
        }


        // *** Response FTP_RESET ***

        //Classe serializzazione response per primitiva FTP_RESET
        [System.Runtime.Serialization.DataContractAttribute()]
        public class Response_Parameters_RESET
        {
            /// <summary>
            /// Only Status decides the reset result.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            internal int Status;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string ErrMsg;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string ts;

            [System.Runtime.Serialization.DataMemberAttribute()]
            internal string Data;
        }



        #endregion






        /// <summary>
        /// Supplies the name used in ClientId and, through GetClientInfo, in ClientInfo. Brand 1
        /// and 2 map to two fixed names, and any other Brand maps to an empty string.
        /// </summary>
        private String GetAppName()
        {
            String MyTmp = "";
            if (MyPers.Brand == 1)
            {
                MyTmp = "PrimeStudio";
            }
            else if (MyPers.Brand == 2)
            {
                MyTmp = "ComEvoSoft";
            }

            return (MyTmp);
        }

        /// <summary>
        /// Uses the same Brand switch as GetAppName, but brand 1 gets a different spelling. Its
        /// only caller is the fallback client name, used when the machine name cannot be read.
        /// </summary>
        private String GetAppName1()
        {
            String MyTmp = "";
            if (MyPers.Brand == 1)
            {
                MyTmp = "Prime/Studio";
            }
            else if (MyPers.Brand == 2)
            {
                MyTmp = "ComEvoSoft";
            }

            return (MyTmp);
        }



        private String GetClientInfo()
        {
            return (GetAppName() + sAssemblyVersion);
        }



        /// <summary>
        /// Shared serializer slot. Every request and reply step assigns a new
        /// DataContractJsonSerializer for its own type just before using it, so a value left by an
        /// earlier call is never read.
        /// </summary>
        public System.Runtime.Serialization.Json.DataContractJsonSerializer ser;

        /// <summary>
        /// Builds the JSON text for one operation. Metodo selects a request class, which is filled
        /// from MyParam. The serializer writes it into a memory stream, and the stream is read back
        /// as a string.
        /// </summary>
        public String CompilaJSon_Req(String Metodo, ParGen MyParam)
        {           
            MemoryStream MyReq_Mem = new MemoryStream();



            // Matching is exact and case-sensitive. An unlisted Metodo writes nothing, so the
            // method returns an empty string. Every case except TEST reads MyParam, so a null
            // MyParam throws NullReferenceException there.
            switch (Metodo)
            {
                case "TEST":

                    // Prepara dati per TEST
                    Request_Parameters_TEST MyReq_Test = new Request_Parameters_TEST();
                    MyReq_Test.Node = "";
                    MyReq_Test.Name = "";
                    MyReq_Test.ClientIP = "";
                    // TEST sends neither Token nor ClientId, so its JSON holds only the four
                    // string members.
                    MyReq_Test.Method = "test";

                    ser = new DataContractJsonSerializer(typeof(Request_Parameters_TEST));
                    ser.WriteObject(MyReq_Mem, MyReq_Test);
                    break;


                case "FTPLISTDIR":

                    // Prepara dati per FTP_LISTDIR
                    Request_Parameters_FTPLISTDIR MyReq_Ftp_Listdir = new Request_Parameters_FTPLISTDIR();
                    MyReq_Ftp_Listdir.Node = "";
                    MyReq_Ftp_Listdir.Name = "";
                    MyReq_Ftp_Listdir.ClientIP = "";
                    MyReq_Ftp_Listdir.Method = "FtpListDir";
                    // Token and ClientId are copied the same way in every case except TEST.
                    MyReq_Ftp_Listdir.Token = MyParam.Token;
                    MyReq_Ftp_Listdir.ClientId = MyParam.ClientId;

                    // Prepara dati Params per FTP_LISTDIR
                    MyReq_Ftp_Listdir.Params = new Par_FTPLISTDIR();
                    // The device id travels inside Params under the JSON key DeviceId, even though
                    // the ParGen field is IdCentrale.
                    MyReq_Ftp_Listdir.Params.DeviceId = MyParam.IdCentrale;
                    MyReq_Ftp_Listdir.Params.Path = MyParam.Path;

                    ser = new DataContractJsonSerializer(typeof(Request_Parameters_FTPLISTDIR));
                    ser.WriteObject(MyReq_Mem, MyReq_Ftp_Listdir);
                    break;



                case "FTPMAKEDIR":


                    // Prepara dati per FTP_MAKEDIR
                    Request_Parameters_FTPMAKEDIR MyReq_Ftp_Makedir = new Request_Parameters_FTPMAKEDIR();
                    MyReq_Ftp_Makedir.Node = "";
                    MyReq_Ftp_Makedir.Name = "";
                    MyReq_Ftp_Makedir.ClientIP = "";
                    MyReq_Ftp_Makedir.Method = "FtpMakeDir";
                    MyReq_Ftp_Makedir.Token = MyParam.Token;
                    MyReq_Ftp_Makedir.ClientId = MyParam.ClientId;

                    // Prepara dati Params per FTP_MAKEDIR
                    MyReq_Ftp_Makedir.Params = new Par_FTPMAKEDIR();
                    MyReq_Ftp_Makedir.Params.DeviceId = MyParam.IdCentrale;
                    MyReq_Ftp_Makedir.Params.Path = MyParam.Path;

                    ser = new DataContractJsonSerializer(typeof(Request_Parameters_FTPMAKEDIR));
                    ser.WriteObject(MyReq_Mem, MyReq_Ftp_Makedir);
                    break;



                case "FTPDELETEDIR":

                    // Prepara dati per FTP_DELETEDIR
                    Request_Parameters_FTPDELETEDIR MyReq_Ftp_Deldir = new Request_Parameters_FTPDELETEDIR();
                    MyReq_Ftp_Deldir.Node = "";
                    MyReq_Ftp_Deldir.Name = "";
                    MyReq_Ftp_Deldir.ClientIP = "";
                    MyReq_Ftp_Deldir.Method = "FtpDeleteDir";
                    MyReq_Ftp_Deldir.Token = MyParam.Token;
                    MyReq_Ftp_Deldir.ClientId = MyParam.ClientId;

                    // Prepara dati Params per FTP_DELETEDIR
                    MyReq_Ftp_Deldir.Params = new Par_FTPDELDIR();
                    MyReq_Ftp_Deldir.Params.DeviceId = MyParam.IdCentrale;
                    MyReq_Ftp_Deldir.Params.Path = MyParam.Path;

                    ser = new DataContractJsonSerializer(typeof(Request_Parameters_FTPDELETEDIR));
                    ser.WriteObject(MyReq_Mem, MyReq_Ftp_Deldir);
                    break;



                case "FTPRENAME":

                    // Prepara dati per FTP_RENAME
                    Request_Parameters_FTPRENAME MyReq_Ftp_Rename = new Request_Parameters_FTPRENAME();
                    MyReq_Ftp_Rename.Node = "";
                    MyReq_Ftp_Rename.Name = "";
                    MyReq_Ftp_Rename.ClientIP = "";
                    MyReq_Ftp_Rename.Method = "FtpRename";
                    MyReq_Ftp_Rename.Token = MyParam.Token;
                    MyReq_Ftp_Rename.ClientId = MyParam.ClientId;

                    // Prepara dati Params per FTP_RENAME
                    MyReq_Ftp_Rename.Params = new Par_FTPRENAME();
                    MyReq_Ftp_Rename.Params.DeviceId = MyParam.IdCentrale;
                    MyReq_Ftp_Rename.Params.Path = MyParam.Path;
                    MyReq_Ftp_Rename.Params.NewPath = MyParam.NewPath;

                    ser = new DataContractJsonSerializer(typeof(Request_Parameters_FTPRENAME));
                    ser.WriteObject(MyReq_Mem, MyReq_Ftp_Rename);
                    break;



                case "FTPDELETEFILES":

                    // Prepara dati per FTP_DELETEFILES
                    Request_Parameters_FTPDELETEFILES MyReq_Ftp_Delfiles = new Request_Parameters_FTPDELETEFILES();
                    MyReq_Ftp_Delfiles.Node = "";
                    MyReq_Ftp_Delfiles.Name = "";
                    MyReq_Ftp_Delfiles.ClientIP = "";
                    MyReq_Ftp_Delfiles.Method = "FtpDeleteFiles";
                    MyReq_Ftp_Delfiles.Token = MyParam.Token;
                    MyReq_Ftp_Delfiles.ClientId = MyParam.ClientId;

                    // Prepara dati Params per FTP_DELETEFILES
                    MyReq_Ftp_Delfiles.Params = new Par_FTPDELFILES();
                    MyReq_Ftp_Delfiles.Params.DeviceId = MyParam.IdCentrale;
                    // Files is always a one-element array here. If MyParam.File is null, it
                    // serializes as a JSON null inside the array.
                    MyReq_Ftp_Delfiles.Params.Files = new string[1];
                    MyReq_Ftp_Delfiles.Params.Files[0] = MyParam.File;

                    ser = new DataContractJsonSerializer(typeof(Request_Parameters_FTPDELETEFILES));
                    ser.WriteObject(MyReq_Mem, MyReq_Ftp_Delfiles);
                    break;



                case "FTPDOWNLOADFILES":

                    // Prepara dati per FTP_DOWNLOADFILES
                    Request_Parameters_FTPDOWNLOADFILES MyReq_Ftp_Downloadfiles = new Request_Parameters_FTPDOWNLOADFILES();
                    MyReq_Ftp_Downloadfiles.Node = "";
                    MyReq_Ftp_Downloadfiles.Name = "";
                    MyReq_Ftp_Downloadfiles.ClientIP = "";
                    MyReq_Ftp_Downloadfiles.Method = "FtpDownloadFiles";
                    MyReq_Ftp_Downloadfiles.Token = MyParam.Token;
                    MyReq_Ftp_Downloadfiles.ClientId = MyParam.ClientId;

                    // Prepara dati Params per FTP_DOWNLOADFILES
                    MyReq_Ftp_Downloadfiles.Params = new Par_FTPDOWNLOADFILES();
                    MyReq_Ftp_Downloadfiles.Params.DeviceId = MyParam.IdCentrale;
                    // Clone copies the array and shares the immutable strings. If ListaFiles is
                    // null, the resulting NullReferenceException escapes both this method and
                    // FtpDownloadFile.
                    MyReq_Ftp_Downloadfiles.Params.Files = (string[])MyParam.ListaFiles.Clone();

                    ser = new DataContractJsonSerializer(typeof(Request_Parameters_FTPDOWNLOADFILES));
                    ser.WriteObject(MyReq_Mem, MyReq_Ftp_Downloadfiles);
                    break;



                case "FTPUPLOADFILES":

                    // Prepara dati per FTP_UPLOADFILES
                    Request_Parameters_FTPUPLOADFILES MyReq_Ftp_Uploadfiles = new Request_Parameters_FTPUPLOADFILES();
                    MyReq_Ftp_Uploadfiles.Node = "";
                    MyReq_Ftp_Uploadfiles.Name = "";
                    MyReq_Ftp_Uploadfiles.ClientIP = "";
                    MyReq_Ftp_Uploadfiles.Method = "FtpUploadFiles";
                    MyReq_Ftp_Uploadfiles.Token = MyParam.Token;
                    MyReq_Ftp_Uploadfiles.ClientId = MyParam.ClientId;

                    // Prepara dati Params per FTP_UPLOADFILES
                    MyReq_Ftp_Uploadfiles.Params = new Par_FTPUPLOADFILES();
                    // The upload request's Params holds only DeviceId; EseguiUploadFile attaches
                    // the file itself.
                    MyReq_Ftp_Uploadfiles.Params.DeviceId = MyParam.IdCentrale;

                    ser = new DataContractJsonSerializer(typeof(Request_Parameters_FTPUPLOADFILES));
                    ser.WriteObject(MyReq_Mem, MyReq_Ftp_Uploadfiles);
                    break;




                case "FTPRESET":

                    // Prepara dati per FTP_RESET
                    Request_Parameters_FTPRESET MyReq_Ftp_Reset = new Request_Parameters_FTPRESET();
                    MyReq_Ftp_Reset.Node = "";
                    MyReq_Ftp_Reset.Name = "";
                    MyReq_Ftp_Reset.ClientIP = "";
                    MyReq_Ftp_Reset.Method = "FtpReset";
                    MyReq_Ftp_Reset.Token = MyParam.Token;
                    MyReq_Ftp_Reset.ClientId = MyParam.ClientId;

                    // Prepara dati Params per FTP_RESET
                    MyReq_Ftp_Reset.Params = new Par_FTPRESET();
                    MyReq_Ftp_Reset.Params.DeviceId = MyParam.IdCentrale;

                    ser = new DataContractJsonSerializer(typeof(Request_Parameters_FTPRESET));
                    ser.WriteObject(MyReq_Mem, MyReq_Ftp_Reset);
                    break;

            }



            // WriteObject leaves the position at the end of the stream. Rewinding to 0 lets the
            // reader see the whole JSON instead of an empty string.
            MyReq_Mem.Position = 0;
            // StreamReader decodes UTF-8 by default, matching the UTF-8 that
            // DataContractJsonSerializer writes, so non-ASCII characters in paths survive the
            // round trip.
            StreamReader MyReq_stReader = new StreamReader(MyReq_Mem);


            // For example, the FTPRESET case with token "t1", client id "c1" and device 5 returns
            // {"ClientIP":"","ClientId":"c1","Method":"FtpReset","Name":"","Node":"","Params":{"DeviceId":5},"Token":"t1"}.
            return (MyReq_stReader.ReadToEnd());
        }




        /// <summary>
        /// Sends sJSon as a GET request. APIUrl is a format string whose {0} receives the JSON
        /// after Uri.EscapeDataString; a URL without {0} sends no JSON, and a stray brace makes
        /// String.Format throw, which returns 1. The result is 0 for Status 0 with Data "OK", 1 for
        /// other Data or any exception, and the server Status otherwise, so a server Status of 1
        /// looks the same as a local failure.
        /// </summary>
        public int EseguiOpCloud(String APIUrl, String sJSon, ref Response_Test p2)
        {
            // ### Aggancia API Cloud

            try
            {
                HttpClient myHttpClient = new HttpClient();
                // Each call creates its own HttpClient capped at the 512,000-byte limit, so an
                // oversized reply ends in the catch and returns 1.
                myHttpClient.MaxResponseContentBufferSize = MaxResponseContentBufferSize_Piccolo;

                // ## invia richiesta al cloud
                // costruisce la richesta
                Uri Uri_Url = new Uri(String.Format(APIUrl, Uri.EscapeDataString(sJSon)));

                // invia request a cloud
                Task<HttpResponseMessage> MyHttp_ResponseMessage = myHttpClient.GetAsync(Uri_Url);
                // attende fine lettura
                do { } while (MyHttp_ResponseMessage.IsCompleted == false);

                // visualizza risultato
                Task<Stream> myTask_ReadStreamAsync = MyHttp_ResponseMessage.Result.Content.ReadAsStreamAsync();
                // The two empty loops spin until the send task and then the read task complete.
                // Reading Result on a faulted task, including one that hit HttpClient's default
                // 100-second timeout, throws AggregateException, which the catch turns into 1.
                do { } while (myTask_ReadStreamAsync.IsCompleted == false);

                // deserialize
                ser = new DataContractJsonSerializer(typeof(Response_Test));
                // ReadObject throws on text that is not valid JSON, such as an HTML error page.
                // The HTTP status code plays no part here: only the JSON Status and Data decide
                // the result.
                p2 = (Response_Test)ser.ReadObject(myTask_ReadStreamAsync.Result);
                if (p2.Status == 0)
                {
                    if (p2.Data == "OK")
                    {
                        return (0);
                    }
                    else
                    {
                        return (1);
                    }
                }
                else
                {
                    return (p2.Status);
                }
            }
            catch (Exception)
            {
                // Any failure, from building the Uri to parsing, lands here. p2 is assigned only
                // after ReadObject succeeds, so on failure it keeps the value the caller passed
                // in.
                return (1);
            }
        }





        /// <summary>
        /// Same exchange as the Test overload, but success also requires a Data array. The result
        /// is 0 for Status 0 with Data present, 10 for Status 0 with Data null, the server Status
        /// otherwise, and 1 on any exception. FtpListDir relies on 10 to tell an empty answer from
        /// an error.
        /// </summary>
        public int EseguiOpCloud(String APIUrl, String sJSon, ref Response_Parameters_DIR p2)
        {
            // ### Aggancia API Cloud

            try
            {
                HttpClient myHttpClient = new HttpClient();
                // Uses the 512,000-byte cap, so a listing reply larger than that returns 1 rather
                // than a partial list.
                myHttpClient.MaxResponseContentBufferSize = MaxResponseContentBufferSize_Piccolo;

                // ## invia richiesta al cloud
                // costruisce la richesta
                Uri Uri_Url = new Uri(String.Format(APIUrl, Uri.EscapeDataString(sJSon)));

                // invia request a cloud
                Task<HttpResponseMessage> MyHttp_ResponseMessage = myHttpClient.GetAsync(Uri_Url);
                // attende fine lettura
                do { } while (MyHttp_ResponseMessage.IsCompleted == false);

                // visualizza risultato
                Task<Stream> myTask_ReadStreamAsync = MyHttp_ResponseMessage.Result.Content.ReadAsStreamAsync();
                do { } while (myTask_ReadStreamAsync.IsCompleted == false);

                // deserialize
                ser = new DataContractJsonSerializer(typeof(Response_Parameters_DIR));
                // Each JSON object in Data becomes one Par_Ret_FTPLISTDIR; the serializer ignores
                // keys that match no DataMember.
                p2 = (Response_Parameters_DIR)ser.ReadObject(myTask_ReadStreamAsync.Result);

                if (p2.Status == 0)
                {
                    //Verifica se ritorna dati
                    if (p2.Data == null)
                        return (10);
                    else
                        return (0);
                }
                else
                {
                    // A non-zero server Status is returned as is. A server Status of 10 would
                    // therefore reach FtpListDir as the no-data case.
                    return (p2.Status);
                }
            }
            catch
            {
                return (1);
            }
        }


        /// <summary>
        /// Status 0 gives 0 whatever Data holds; any other Status is returned, and exceptions give
        /// 1.
        /// </summary>
        public int EseguiOpCloud(String APIUrl, String sJSon, ref Response_Parameters_MKDIR p2)
        {
            // ### Aggancia API Cloud
            try
            {
                HttpClient myHttpClient = new HttpClient { MaxResponseContentBufferSize = MaxResponseContentBufferSize_Piccolo };


                // ## invia richiesta al cloud
                // costruisce la richesta
                Uri Uri_Url = new Uri(String.Format(APIUrl, Uri.EscapeDataString(sJSon)));

                // invia request a cloud
                Task<HttpResponseMessage> MyHttp_ResponseMessage = myHttpClient.GetAsync(Uri_Url);

                // attende fine lettura
                do { } while (MyHttp_ResponseMessage.IsCompleted == false);

                // visualizza risultato
                Task<Stream> myTask_ReadStreamAsync = MyHttp_ResponseMessage.Result.Content.ReadAsStreamAsync();
                do { } while (myTask_ReadStreamAsync.IsCompleted == false);

                // deserialize
                ser = new DataContractJsonSerializer(typeof(Response_Parameters_MKDIR));
                p2 = (Response_Parameters_MKDIR)ser.ReadObject(myTask_ReadStreamAsync.Result);

                if (p2.Status == 0)
                {
                    return 0;
                }
                else
                {
                    return (p2.Status);
                }
            }
            catch
            {
                return 1;
            }
        }


        /// <summary>
        /// Success needs both Status 0 and Data exactly "true". A Status 0 reply with other Data
        /// returns -1, kept distinct from 1 so that FtpDeleteDir can report 100.
        /// </summary>
        public int EseguiOpCloud(String APIUrl, String sJSon, ref Response_Parameters_DELDIR p2)
        {
            try
            {
                // ### Aggancia API Cloud
                HttpClient myHttpClient = new HttpClient();
                myHttpClient.MaxResponseContentBufferSize = MaxResponseContentBufferSize_Piccolo;

                // ## invia richiesta al cloud
                // costruisce la richesta
                Uri Uri_Url = new Uri(String.Format(APIUrl, Uri.EscapeDataString(sJSon)));

                // invia request a cloud
                Task<HttpResponseMessage> MyHttp_ResponseMessage = myHttpClient.GetAsync(Uri_Url);


                // attende fine lettura
                do { } while (MyHttp_ResponseMessage.IsCompleted == false);

                // visualizza risultato
                Task<Stream> myTask_ReadStreamAsync = MyHttp_ResponseMessage.Result.Content.ReadAsStreamAsync();
                do { } while (myTask_ReadStreamAsync.IsCompleted == false);

                // deserialize
                ser = new DataContractJsonSerializer(typeof(Response_Parameters_DELDIR));
                p2 = (Response_Parameters_DELDIR)ser.ReadObject(myTask_ReadStreamAsync.Result);

                if (p2.Status == 0)
                {
                    if (p2.Data == "true")
                    {
                        return (0);
                    }
                    else
                    {
                        return (-1);
                    }
                }
                else
                {
                    return (p2.Status);
                }
            }
            catch
            {
                return (1);
            }
        }


        /// <summary>
        /// Works like the delete-dir overload, but the success text is "1". Status 0 with Data "1"
        /// gives 0, Status 0 with anything else gives -1, a non-zero Status is returned, and
        /// exceptions give 1.
        /// </summary>
        public int EseguiOpCloud(String APIUrl, String sJSon, ref Response_Parameters_DELFILES p2)
        {
            // ### Aggancia API Cloud

            try
            {
                HttpClient myHttpClient = new HttpClient();
                myHttpClient.MaxResponseContentBufferSize = MaxResponseContentBufferSize_Piccolo;

                // ## invia richiesta al cloud
                // costruisce la richesta
                Uri Uri_Url = new Uri(String.Format(APIUrl, Uri.EscapeDataString(sJSon)));

                // invia request a cloud
                Task<HttpResponseMessage> MyHttp_ResponseMessage = myHttpClient.GetAsync(Uri_Url);

                // attende fine lettura
                do { } while (MyHttp_ResponseMessage.IsCompleted == false);

                // visualizza risultato
                Task<Stream> myTask_ReadStreamAsync = MyHttp_ResponseMessage.Result.Content.ReadAsStreamAsync();
                do { } while (myTask_ReadStreamAsync.IsCompleted == false);

                // deserialize
                ser = new DataContractJsonSerializer(typeof(Response_Parameters_DELFILES));
                p2 = (Response_Parameters_DELFILES)ser.ReadObject(myTask_ReadStreamAsync.Result);

                if (p2.Status == 0)
                {
                    if (p2.Data == "1")
                    {
                        return (0);
                    }
                    else
                    {
                        return (-1);
                    }
                }
                else
                {
                    return (p2.Status);
                }
            }
            catch
            {
                return (1);
            }
        }




        /// <summary>
        /// Only Status decides: 0 for Status 0, the server Status otherwise, and 1 on exceptions.
        /// </summary>
        public int EseguiOpCloud(String APIUrl, String sJSon, ref Response_Parameters_FTPRENAME p2)
        {
            // ### Aggancia API Cloud
            try
            {
                HttpClient myHttpClient = new HttpClient { MaxResponseContentBufferSize = MaxResponseContentBufferSize_Piccolo };


                // ## invia richiesta al cloud
                // costruisce la richesta
                Uri Uri_Url = new Uri(String.Format(APIUrl, Uri.EscapeDataString(sJSon)));

                // invia request a cloud
                Task<HttpResponseMessage> MyHttp_ResponseMessage = myHttpClient.GetAsync(Uri_Url);
                
                // attende fine lettura
                do { } while (MyHttp_ResponseMessage.IsCompleted == false);


                // visualizza risultato
                Task<Stream> myTask_ReadStreamAsync = MyHttp_ResponseMessage.Result.Content.ReadAsStreamAsync();
                do { } while (myTask_ReadStreamAsync.IsCompleted == false);

                // deserialize
                ser = new DataContractJsonSerializer(typeof(Response_Parameters_FTPRENAME));
                p2 = (Response_Parameters_FTPRENAME)ser.ReadObject(myTask_ReadStreamAsync.Result);

                if (p2.Status == 0)
                {
                    return 0;
                }
                else
                {
                    return (p2.Status);
                }
            }
            catch
            {
                return 1;
            }
        }


        /// <summary>
        /// Downloads the requested files as one zip body. The GET reply bytes are written to
        /// MyArchive.zip inside pathData, and MyZip.Unzip unpacks them there; its bool result
        /// becomes 0 or 1. The body is never parsed as JSON, so p2 is left as passed in. The HTTP
        /// status code is not examined either, so whatever body arrives is saved as the archive.
        /// </summary>
        public int EseguiOpCloud(String APIUrl, String sJSon, String pathData, ref Response_Parameters_FTPDOWNLOADFILES p2)
        {
            // ### Aggancia API Cloud
            try
            {
                MyZip MyZ = new MyZip();


                // The path is joined with a backslash; for example, pathData "data" gives
                // "data\MyArchive.zip". Every download into the same folder reuses this file name.
                String pathFileZip = pathData +@"\MyArchive.zip";                
                String pathDestFile = pathData;


                // Allows up to 50,000,000 bytes for the archive body. The Timeout set next, 5
                // minutes 30 seconds, replaces the default 100 seconds.
                HttpClient myHttpClient = new HttpClient { MaxResponseContentBufferSize = MaxResponseContentBufferSize_Grande };


                //Imposta timing restituzione file
                myHttpClient.Timeout = new TimeSpan(0, 5, 30);

                // ## invia richiesta al cloud
                // costruisce la richesta
                Uri Uri_Url = new Uri(String.Format(APIUrl, Uri.EscapeDataString(sJSon)));

                // invia request a cloud
                Task<HttpResponseMessage> myTask_HttpResponseMessage = myHttpClient.GetAsync(Uri_Url);
                // Waits for the send task. A timeout after 330 seconds faults it, and Result then
                // throws into the catch.
                do { } while (myTask_HttpResponseMessage.IsCompleted == false);

                Task<Stream> myTask_ReadStreamAsync = myTask_HttpResponseMessage.Result.Content.ReadAsStreamAsync();
                do { } while (myTask_ReadStreamAsync.IsCompleted == false);


                // The buffer is sized from the stream Length, which Convert.ToInt32 then narrows.
                // The 50,000,000-byte cap keeps that value within int range. A single Read call is
                // asked for that many bytes, starting at the beginning of the stream.
                byte[] MyByte = new byte[myTask_ReadStreamAsync.Result.Length];
                myTask_ReadStreamAsync.Result.Read(MyByte, 0, Convert.ToInt32( myTask_ReadStreamAsync.Result.Length));
                
                // Elimina file Zip transitorio
                System.IO.File.Delete(pathFileZip);

                // Crea il nuovo file zip
                BinaryWriter MyBW = new BinaryWriter(new FileStream(pathFileZip, FileMode.Create));
                // The File.Delete before this removes any archive left by an earlier download and
                // does not throw when the file is absent. FileMode.Create then writes the new
                // bytes.
                MyBW.Write(MyByte);
                // Closing here flushes the bytes and releases the file before Unzip opens it.
                // Without it, Unzip could find an incomplete or still-open archive.
                MyBW.Close();

                // Unzip receives the archive path and pathData as the destination; its true or
                // false maps to 0 or 1.
                if (MyZ.Unzip(pathFileZip, pathDestFile))
                {
                    return 0;
                }
                else
                {
                    return 1;
                }
            }
            catch
            {
                return 1;
            }
        }


        /// <summary>
        /// Status 0 gives 0, other Status values are returned unchanged, and exceptions give 1.
        /// </summary>
        public int EseguiOpCloud(String APIUrl, String sJSon, ref Response_Parameters_RESET p2)
        {
            // ### Aggancia API Cloud
            try
            {
                HttpClient myHttpClient = new HttpClient { MaxResponseContentBufferSize = MaxResponseContentBufferSize_Piccolo };


                // ## invia richiesta al cloud
                // costruisce la richesta
                Uri Uri_Url = new Uri(String.Format(APIUrl, Uri.EscapeDataString(sJSon)));

                // invia request a cloud
                Task<HttpResponseMessage> MyHttp_ResponseMessage = myHttpClient.GetAsync(Uri_Url);
                // attende fine lettura
                do { } while (MyHttp_ResponseMessage.IsCompleted == false);

                // visualizza risultato
                Task<Stream> myTask_ReadStreamAsync = MyHttp_ResponseMessage.Result.Content.ReadAsStreamAsync();
                do { } while (myTask_ReadStreamAsync.IsCompleted == false);

                // deserialize
                ser = new DataContractJsonSerializer(typeof(Response_Parameters_RESET));
                p2 = (Response_Parameters_RESET)ser.ReadObject(myTask_ReadStreamAsync.Result);

                if (p2.Status == 0)
                {
                    return 0;
                }
                else
                {
                    return (p2.Status);
                }
            }
            catch
            {
                return 1;
            }
        }


        /// <summary>
        /// Uploads a local file. The JSON travels in the URL query as in the other overloads, while
        /// the file content forms the POST body, streamed from MyFileName with Content-Type
        /// application/octet-stream. Status 0 gives 0 and another Status is returned. Any
        /// exception, including a missing file or a reply over 50,000,000 bytes, gives 1.
        /// </summary>
        public int EseguiUploadFile(String APIUrl, String sJSon, String MyFileName, ref Response_Parameters_FTPUPLOADFILES p2)
        {
            // ### Aggancia API Cloud

            try
            {
                HttpClient myHttpClient = new HttpClient();
                myHttpClient.MaxResponseContentBufferSize = MaxResponseContentBufferSize_Grande;
                Uri Uri_Url = new Uri(String.Format(APIUrl, Uri.EscapeDataString(sJSon)));

                HttpRequestMessage mentoperq = new HttpRequestMessage(HttpMethod.Post, Uri_Url);

                // FileMode.Open requires the file to exist; a missing file throws
                // FileNotFoundException into the catch. The FileStream becomes the body of the
                // StreamContent, which reads it during SendAsync.
                mentoperq.Content = new StreamContent(new FileStream(MyFileName, FileMode.Open));
                // Content-Type belongs to the content headers; adding it to the request headers
                // instead would throw InvalidOperationException.
                mentoperq.Content.Headers.Add("Content-Type", "application/octet-stream");

                // SendAsync posts the request, and the loop below waits for it in the same way as
                // the GET-based overloads.
                Task<HttpResponseMessage> MyHttp_ResponseMessage = myHttpClient.SendAsync(mentoperq);



                // attende fine lettura
                do { } while (MyHttp_ResponseMessage.IsCompleted == false);

                // visualizza risultato
                Task<Stream> myTask_ReadStreamAsync = MyHttp_ResponseMessage.Result.Content.ReadAsStreamAsync();
                do { } while (myTask_ReadStreamAsync.IsCompleted == false);

                // deserialize
                ser = new DataContractJsonSerializer(typeof(Response_Parameters_FTPUPLOADFILES));
                p2 = (Response_Parameters_FTPUPLOADFILES)ser.ReadObject(myTask_ReadStreamAsync.Result);

                if (p2.Status == 0)
                {
                    return 0;
                }
                else
                {
                    return (p2.Status);
                }
            }
            catch (Exception)
            {
                return 1;
            }
        }



        // #########################################
        // LISTDIR
        // #########################################
        public byte FtpListDir(String APIUrl, String IDCentrale, String ClientID, String Token, String MyPath, ref File_Directory[] FileDir)
        {
            //Torna risultati in array FileDir
            byte MyReturn = 0;

            // Prepara dati per JSon
            ParGen MyParam = new ParGen();
            // Returns 0 with FileDir filled in name order, 2 when the server answers Status 0
            // without a Data array, and 1 for any other outcome; FileDir is replaced only when the
            // result is 0. A non-numeric IDCentrale throws FormatException from Convert.ToInt32
            // before any request is sent, and a null IDCentrale becomes device 0.
            MyParam.Token = Token;
            // ClientId ends with the brand name; for example, ClientID "7" with an empty brand
            // name gives "7-".
            MyParam.ClientId = ClientID + "-" + GetAppName();
            
            // Ostabilisce il computer name
            try
            {
                // Environment.MachineName throws InvalidOperationException when the name cannot be
                // obtained. The catch then falls back to the variant brand name followed by "
                // Client".
                MyParam.ClientName = System.Environment.MachineName;
            }
            catch 
            {
                MyParam.ClientName = GetAppName1() + " Client";
            }
            

            // Prepara Client Info
            MyParam.ClientInfo = GetClientInfo();

            // Prepara parametri di Request FTP_LISTDIR
            MyParam.IdCentrale = Convert.ToInt32(IDCentrale);            
            MyParam.Path = MyPath;

            // Compila JSON per request
            String MyReq = CompilaJSon_Req("FTPLISTDIR", MyParam);


            // Esegue la connessione e l'invio dati
            Response_Parameters_DIR MyResp = null;
            // MyResp starts as null and is set by the overload only once ReadObject succeeds. When
            // the overload returns 0, both MyResp and its Data are non-null, and the code below
            // relies on that.
            int MyRetConn = EseguiOpCloud(APIUrl, MyReq, ref MyResp);
            if (MyRetConn == 0)
            {
                MyReturn = 0;

                // LINQ orderby is a stable sort by Name using the default culture-aware string
                // comparer. For example, names "b.txt" and "a.txt" come out as "a.txt", "b.txt",
                // and entries with a null Name come first.
                var MyRespOrd = from Par_Ret_FTPLISTDIR in MyResp.Data
                                orderby Par_Ret_FTPLISTDIR.Name
                                select Par_Ret_FTPLISTDIR;

                // The array length comes from Data.Length, and the sorted query yields exactly
                // that many items, so the loop fills every slot and Li ends at Data.Length.
                FileDir = new File_Directory[MyResp.Data.Length];
                int Li = 0;
                // The deferred query runs here, and each item becomes a new File_Directory at
                // index Li.
                foreach (Par_Ret_FTPLISTDIR MyPars in MyRespOrd)
                {
                    FileDir[Li] = new File_Directory();
                    FileDir[Li].Name = MyPars.Name;
                    FileDir[Li].Type = MyPars.Type;
                    FileDir[Li].Permissions = MyPars.Permissions;
                    FileDir[Li].Number = MyPars.Number;
                    FileDir[Li].User = MyPars.User;
                    FileDir[Li].Group = MyPars.Group;
                    FileDir[Li].Size = MyPars.Size;
                    FileDir[Li].Date = MyPars.Date;

                    Li = Li + 1;
                }

            }
            else if (MyRetConn == 10)
            {
                // Return 2 separates a valid but empty answer from an error.
                MyReturn = 2;
            }
            else
            {
                // Every other code, whether a local failure (1) or a non-zero server Status,
                // collapses to 1, so the server's value is not passed on.
                MyReturn = 1;
            }

            return (MyReturn);
        }




        // #########################################
        // MAKEDIR
        // #########################################
        public byte FtpMakeDir(String APIUrl, String IDCentrale, String ClientID, String Token, String MyDirName)
        {
            // Ritorna
            // 0 = OK
            // 1 = Errore di tupo imprecisato

            // Torna risultati in Stringa
            byte MyReturn = 0;

            // Prepara dati per JSon
            ParGen MyParam = new ParGen();
            // Prepares the request the same way as FtpListDir, with Path set to MyDirName. Any
            // non-zero result from the overload, whether a server Status or a local failure,
            // becomes 1.
            MyParam.Token = Token;
            MyParam.ClientId = ClientID + "-" + GetAppName();
            
            // Ostabilisce il computer name
            try
            {
                MyParam.ClientName = System.Environment.MachineName;
            }
            catch 
            {
                MyParam.ClientName = GetAppName1() + " Client";
            }
            
            // Prepara Client Info
            MyParam.ClientInfo = GetClientInfo();

            // Prepara parametri di Request FTP_MAKEDIR
            MyParam.IdCentrale = Convert.ToInt32(IDCentrale);
            MyParam.Path = MyDirName;

            // Compila JSon per request
            String MyReq = CompilaJSon_Req("FTPMAKEDIR", MyParam);


            // Esegue la connessione e l'invio dati
            Response_Parameters_MKDIR MyResp = null;
            int MyRetConn = EseguiOpCloud(APIUrl, MyReq, ref MyResp);
            if (MyRetConn == 0)
            {
                MyReturn = 0;
            }
            else
            {
                MyReturn = 1;
            }
            return (MyReturn);
        }




        // #########################################
        // DELETEDIR
        // #########################################
        public byte FtpDeleteDir(String APIUrl, String IDCentrale, String ClientID, String Token, String MyDirName)
        {
            // Ritorna
            // 0 = OK
            // 100 = directory non vuota (non cancellata)
            // 1 = Errore di tupo imprecisato

            // Torna risultati in Stringa
            byte MyReturn = 0;

            // Prepara dati per JSon
            ParGen MyParam = new ParGen();
            // Prepares the request the same way as FtpMakeDir, sending MyDirName as the path of
            // the directory to remove.
            MyParam.Token = Token;
            MyParam.ClientId = ClientID + "-" + GetAppName();
            
            // Ostabilisce il computer name
            try
            {
                MyParam.ClientName = System.Environment.MachineName;
            }
            catch 
            {
                MyParam.ClientName = GetAppName1() + " Client";
            }
            
            // Prepara Client Info
            MyParam.ClientInfo = GetClientInfo();

            // Prepara parametri di Request FTP_DELETEDIR
            MyParam.IdCentrale = Convert.ToInt32(IDCentrale);
            MyParam.Path = MyDirName;

            // Compila JSon per request
            String MyReq = CompilaJSon_Req("FTPDELETEDIR", MyParam);


            // Esegue la connessione e l'invio dati
            Response_Parameters_DELDIR MyResp = null;
            int MyRetConn = EseguiOpCloud(APIUrl, MyReq, ref MyResp);
            if (MyRetConn == 0)
            {
                MyReturn = 0;
            }
            else if (MyRetConn == -1)
            {
                // -1 reaches this branch only when the server answered Status 0 without Data
                // "true"; errors and non-zero Status values go to 1.
                MyReturn = 100;
            }
            else
            {
                MyReturn = 1;
            }
            return (MyReturn);
        }




        // #########################################
        // DELETEFILES
        // #########################################
        public byte FtpDeleteFiles(String APIUrl, String IDCentrale, String ClientID, String Token, String MyFileName)
        {
            // Ritorna
            // 0 = OK
            // 100 = file non cancellato
            // 1 = Errore di tupo imprecisato

            // Torna risultati in Stringa
            byte MyReturn = 0;

            // Prepara dati per JSon
            ParGen MyParam = new ParGen();
            // Sends a single file name. A result of 100 means the server returned Status 0 but
            // Data other than "1".
            MyParam.Token = Token;
            MyParam.ClientId = ClientID + "-" + GetAppName();
            
            // Ostabilisce il computer name
            try
            {
                MyParam.ClientName = System.Environment.MachineName;
            }
            catch 
            {
                MyParam.ClientName = GetAppName1() + " Client";
            }
            
            // Prepara Client Info
            MyParam.ClientInfo = GetClientInfo();

            // Prepara parametri di Request FTP_DELETEFILES
            MyParam.IdCentrale = Convert.ToInt32(IDCentrale);
            MyParam.File = MyFileName;

            // Compila JSon per request
            String MyReq = CompilaJSon_Req("FTPDELETEFILES", MyParam);


            // Esegue la connessione e l'invio dati
            Response_Parameters_DELFILES MyResp = null;
            int MyRetConn = EseguiOpCloud(APIUrl, MyReq, ref MyResp);
            if (MyRetConn == 0)
            {
                MyReturn = 0;
            }
            else if (MyRetConn == -1)
            {
                MyReturn = 100;
            }
            else
            {
                MyReturn = 1;
            }
            return (MyReturn);
        }




        // #########################################
        // RENAME
        // #########################################
        public byte FtpRename(String APIUrl, String IDCentrale, String ClientID, String Token, String OldPath, String NewPath)
        {
            // Ritorna
            // 0 = OK
            // 1 = Errore di tupo imprecisato

            // Torna risultati in Stringa
            byte MyReturn = 0;

            // Prepara dati per JSon
            ParGen MyParam = new ParGen();
            // Sends OldPath as Path together with NewPath; this method returns only 0 or 1.
            MyParam.Token = Token;
            MyParam.ClientId = ClientID + "-" + GetAppName();
            
            // Ostabilisce il computer name
            try
            {
                MyParam.ClientName = System.Environment.MachineName;
            }
            catch 
            {
                MyParam.ClientName = GetAppName1() + " Client";
            }
            
            // Prepara Client Info
            MyParam.ClientInfo = GetClientInfo();

            // Prepara parametri di Request FTP_RENAME
            MyParam.IdCentrale = Convert.ToInt32(IDCentrale);
            MyParam.Path = OldPath;
            MyParam.NewPath = NewPath;

            // Compila JSon per request
            String MyReq = CompilaJSon_Req("FTPRENAME", MyParam);


            // Esegue la connessione e l'invio dati
            Response_Parameters_FTPRENAME MyResp = null;
            int MyRetConn = EseguiOpCloud(APIUrl, MyReq, ref MyResp);
            if (MyRetConn == 0)
            {
                MyReturn = 0;
            }
            else
            {
                MyReturn = 1;
            }
            return (MyReturn);
        }

        /// <summary>
        /// Converts line endings to CR LF in place. The whole file is read into memory and then
        /// rewritten from the start, copying each segment up to an LF and inserting a CR before any
        /// LF not already preceded by one. For example, bytes 61 0A 62 become 61 0D 0A 62. An
        /// existing 0D 0A is copied unchanged, so a second run leaves the file as it is.
        /// </summary>
        public void Unix2Dos(String fileName)
        {
            // The CR LF pair written in place of a bare LF.
            byte[] nextLine = new byte[] { 13, 10 };
            Byte[] bytes = File.ReadAllBytes(fileName);

            // File.OpenWrite does not truncate, so old content remains beyond the write position
            // until SetLength below. Because all bytes were read first, overwriting the file does
            // not disturb the source data.
            using (FileStream file = File.OpenWrite(fileName))
            {
                BinaryWriter writer = new BinaryWriter(file);                

                int chPos = 0;
                int chPrev = 0;
                do
                {
                    // Searches for the next LF starting at chPos; -1 means none is left, and the
                    // loop ends after this pass.
                    chPos = Array.IndexOf(bytes, (byte)10, chPos);

                    if (chPos >= 0)
                    {
                        // The chPos > 0 test guards bytes[chPos - 1] when an LF is the first byte;
                        // such an LF always gets a CR inserted.
                        if( (chPos > 0) && (bytes[chPos - 1] == 13) )
                        {
                            // Copies from chPrev through the LF inclusive, hence the + 1.
                            writer.Write(bytes, chPrev, chPos - chPrev + 1);                            
                            
                        }
                        else
                        {
                            // Copies up to but excluding the bare LF, then writes CR LF in its
                            // place.
                            writer.Write(bytes, chPrev, chPos - chPrev);
                            writer.Write(nextLine);                            
                        }
                        // Moving past the LF makes the next search start after it and marks where
                        // the next uncopied segment begins.
                        chPos++;

                        chPrev = chPos;
                    }
                } while (chPos > 0);

                // Copies the tail after the last LF: the whole file when there was no LF, and
                // nothing for an empty file.
                writer.Write(bytes, chPrev, bytes.Length - chPrev);
                // Cuts the file at the write position so no stale bytes remain after the rewritten
                // content.
                file.SetLength(file.Position);
            }
        }

        /// <summary>
        /// Converts CR LF to LF in place by dropping each CR directly followed by an LF; a lone CR,
        /// or a CR as the last byte, is kept. For example, with 61 0D 0A 62 the CR is found at 1,
        /// so 61 is written and chPrev becomes 2; the tail 0A 62 is written at the end, giving 61
        /// 0A 62.
        /// </summary>
        public void Dos2Unix(String fileName)
        {
            byte[] bytes = File.ReadAllBytes(fileName);
            using (FileStream file = File.OpenWrite(fileName))
            {
                BinaryWriter writer = new BinaryWriter(file);

                int chPos = 0;
                int chPrev = 0;
                do
                {
                    // Finds the next CR starting at chPos; -1 ends the loop.
                    chPos = Array.IndexOf(bytes, (byte)13, chPos);
                    // The chPos + 1 < bytes.Length test guards the look-ahead when a CR is the
                    // last byte of the file.
                    if( (chPos >= 0) && (chPos + 1 < bytes.Length) && (bytes[chPos + 1] == 10))
                    {
                        // Writes the segment before the CR and moves chPrev to the LF, so the LF
                        // is copied with the next segment and the CR is skipped.
                        writer.Write(bytes, chPrev, chPos - chPrev);                        
                        chPrev = chPos + 1;
                    }
                    // Advances past each CR found, whether or not it was dropped. After a failed
                    // search chPos stays -1, and the loop ends.
                    if (chPos >= 0)
                        chPos++;
                } while (chPos > 0);

                writer.Write(bytes, chPrev, bytes.Length - chPrev);
                // The output is shorter than the input whenever a CR was dropped, so truncating
                // here removes the leftover bytes that OpenWrite kept.
                file.SetLength(file.Position);
            }
        }



        // #########################################
        // DOWNLOADFILES
        // #########################################
        public byte FtpDownloadFile(String APIUrl, String IDCentrale, String ClientID, String Token, String[] FilesName, String pathData)
        {
            // Ritorna
            // 0 = OK
            // 1 = Errore di tupo imprecisato

            // Torna risultati in Stringa
            byte MyReturn = 0;

            // Prepara dati per JSon
            ParGen MyParam = new ParGen();
            // Sends FilesName and passes pathData to the download overload, which saves and
            // unpacks the reply in that folder. Returns 0 on success and 1 otherwise, but a null
            // FilesName throws out of this method from CompilaJSon_Req.
            MyParam.Token = Token;
            MyParam.ClientId = ClientID + "-" + GetAppName();
            
            // Ostabilisce il computer name
            try
            {
                MyParam.ClientName = System.Environment.MachineName;
            }
            catch 
            {
                MyParam.ClientName = GetAppName1() + " Client";
            }
            
            // Prepara Client Info
            MyParam.ClientInfo = GetClientInfo();

            // Prepara parametri di Request FTP_DOWNLOADFILES
            MyParam.IdCentrale = Convert.ToInt32(IDCentrale);
            // Stores the caller's array reference; CompilaJSon_Req clones it when it builds the
            // request.
            MyParam.ListaFiles = FilesName;

            // Compila JSon per request
            String MyReq = CompilaJSon_Req("FTPDOWNLOADFILES", MyParam);


            // Esegue la connessione e l'invio dati
            Response_Parameters_FTPDOWNLOADFILES MyResp = null;
            // Calls the overload that takes pathData, the only one with a destination folder.
            int MyRetConn = EseguiOpCloud(APIUrl, MyReq, pathData, ref MyResp);
            if (MyRetConn == 0)
            {
                MyReturn = 0;
            }
            else
            {
                MyReturn = 1;
            }
            return (MyReturn);
        }




        // #########################################
        // UPLOAD
        // #########################################
        public byte FtpUploadFile(String APIUrl, String IDCentrale, String ClientID, String Token, String MyFileName, int NumeroFiles)
        {
            // Ritorna
            // 0 = OK
            // 1 = Errore di tupo imprecisato

            // Torna risultati in Stringa
            byte MyReturn = 0;

            // Prepara dati per JSon
            ParGen MyParam = new ParGen();
            // Posts MyFileName. Returns 0 when the reply Data equals NumeroFiles, 2 when the count
            // differs, and 1 on any failure or non-zero Status.
            MyParam.Token = Token;
            MyParam.ClientId = ClientID + "-" + GetAppName();
            
            // Ostabilisce il computer name
            try
            {
                MyParam.ClientName = System.Environment.MachineName;
            }
            catch 
            {
                MyParam.ClientName = GetAppName1() + " Client";
            }
            
            // Prepara Client Info
            MyParam.ClientInfo = GetClientInfo();

            // Prepara parametri di Request FTP_UPLOADFILES
            MyParam.IdCentrale = Convert.ToInt32(IDCentrale);

            // Compila JSon per request
            String MyReq = CompilaJSon_Req("FTPUPLOADFILES", MyParam);


            // Esegue la connessione e l'invio dati
            Response_Parameters_FTPUPLOADFILES MyResp = null;
            // The JSON carries only the device id and client fields; the file itself travels in
            // the POST body.
            int MyRetConn = EseguiUploadFile(APIUrl, MyReq, MyFileName, ref MyResp);
            if (MyRetConn == 0)
            {
                // For example, NumeroFiles 3 with Data "3" gives 0, and Data "2" gives 2. A
                // non-numeric Data throws FormatException out of this method, since the conversion
                // sits outside any try.
                if (Convert.ToInt32(MyResp.Data) == NumeroFiles)
                {
                    MyReturn = 0;
                }
                else
                {
                    MyReturn = 2;
                }
            }
            else
            {
                MyReturn = 1;
            }
            return (MyReturn);
        }




        // #########################################
        // RESET
        // #########################################
        public byte FtpReset(String APIUrl, String IDCentrale, String ClientID, String Token)
        {
            // Ritorna
            // 0 = OK
            // 1 = Errore di tupo imprecisato

            // Torna risultati in Stringa
            byte MyReturn = 0;

            // Prepara dati per JSon
            ParGen MyParam = new ParGen();
            // Sends only the device id with the common client fields; returns 0 on success and 1
            // otherwise.
            MyParam.Token = Token;
            MyParam.ClientId = ClientID + "-" + GetAppName();
            
            // Ostabilisce il computer name
            try
            {
                MyParam.ClientName = System.Environment.MachineName;
            }
            catch 
            {
                MyParam.ClientName = GetAppName1() + " Client";
            }
            
            // Prepara Client Info
            MyParam.ClientInfo = GetClientInfo();

            // Prepara parametri di Request FTP_RESET
            MyParam.IdCentrale = Convert.ToInt32(IDCentrale);

            // Compila JSon per request
            String MyReq = CompilaJSon_Req("FTPRESET", MyParam);


            // Esegue la connessione e l'invio dati
            Response_Parameters_RESET MyResp = null;
            int MyRetConn = EseguiOpCloud(APIUrl, MyReq, ref MyResp);
            if (MyRetConn == 0)
            {
                MyReturn = 0;
            }
            else
            {
                MyReturn = 1;
            }
            return (MyReturn);
        }

        //############################################
        // ##### DECODE UTF8
        public String Base64Decode2String(String base64EncodedData)
        {
            // Decodes standard Base64 and then reads the bytes as UTF-8. Invalid Base64 throws
            // FormatException, and invalid UTF-8 sequences become replacement characters.
            var base64EncodedBytes = System.Convert.FromBase64String(base64EncodedData);
            return System.Text.Encoding.UTF8.GetString(base64EncodedBytes);
        }

        /// <summary>
        /// Returns the raw decoded bytes without any text decoding; invalid Base64 throws the same
        /// FormatException.
        /// </summary>
        public byte[] Base64Decode2Byte(String base64EncodedData)
        {
            var base64EncodedBytes = System.Convert.FromBase64String(base64EncodedData);
            return base64EncodedBytes;
        }

        /// <summary>
        /// Base64 output can contain '+', '/' and '=', which HttpUtility.UrlEncode turns into %2b,
        /// %2f and %3d. For example, the single byte 0xFB becomes "+w==" and then "%2bw%3d%3d".
        /// Escaping the result again would turn each % into %25.
        /// </summary>
        public String Base64Encode2String(byte[] BufferByte)
        {
            /*
             * è giusto l'uso dell'UrlEncode perchè il webserver cerca le Url encoded e qua è dove viene tolto l'encode da dei caratteri che non dovrebbero essere codificati (es: +) e cosi ho notato manda crash il servizio di decodifica
             * In caso bisognerebbe convertire nuovamente il payload in formato urlEncoded
            */
            return HttpUtility.UrlEncode(Convert.ToBase64String(BufferByte));
        }
    }
}
