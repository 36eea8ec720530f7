/*
 * Defines the data-contract shapes that a JSON serializer writes as request bodies for a remote
 * HTTP service and reads back from its replies. Each request wrapper repeats the same routing and
 * identity strings and, for most operations, nests a parameter object under Params. Each top-level
 * reply type carries an integer status, sometimes an error text and a timestamp, and in most cases
 * a payload that is a string, an object or an array. The APIHTTP reply types come in two families,
 * plain and PrimeX, which differ mainly in the casing of their top-level keys.
 */
using System;
using System.Security.Cryptography;
using System.Runtime.Serialization.Json;
using System.Runtime.Serialization;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web;

namespace myLib
{
    public partial class MyCloud
    {
        #region HTTPAPI Types
        [DataContract]
        public partial class Par_READ
        {
            /// <summary>
            /// Every member in this file is an internal field, yet the serializer still includes it
            /// because it carries DataMember. With no Name given, the JSON key is the field name
            /// exactly, so renaming DeviceId here also renames the key on the wire. The class is
            /// declared partial, so any member that another declaration of it marks with DataMember
            /// joins the same contract.
            /// </summary>
            [DataMemberAttribute]
            internal Int32 DeviceId;
            /// <summary>
            /// Address is UInt64, so it holds 0 through 18446744073709551615. A negative or
            /// fractional JSON number cannot be stored in it, and reading fails instead of wrapping
            /// or rounding.
            /// </summary>
            [DataMemberAttribute]
            internal UInt64 Address;
            /// <summary>
            /// Int32 members such as Num default to 0 when left unset. That 0 is written to the
            /// JSON like any other value, so the receiver sees no difference between "not set" and
            /// an explicit zero.
            /// </summary>
            [DataMemberAttribute]
            internal Int32 Num;
            [DataMemberAttribute]
            internal Int32 Dev;
            [DataMemberAttribute]
            internal Int32 DevNum;
            [DataMemberAttribute]
            internal Int32 Op;
            [DataMemberAttribute]
            internal Int32 MTU;
            /// <summary>
            /// Declaration order does not control the output. With no Order set, members are
            /// written sorted by name, so this object comes out as Address, Dev, DevNum, DeviceId,
            /// MTU, Num, Op, Source. DevNum sorts before DeviceId because "N" precedes "i" in
            /// ordinal order.
            /// </summary>
            [DataMemberAttribute]
            internal Int32 Source;
        }
        [DataContract]
        public partial class Par_WRITE
        {
            /// <summary>
            /// Par_WRITE has the same members as Par_READ plus Data. A write therefore serializes
            /// the same addressing fields, with the payload text alongside them in one object.
            /// </summary>
            [DataMemberAttribute]
            internal Int32 DeviceId;	
            [DataMemberAttribute]
            internal UInt64 Address;
            [DataMemberAttribute]
            internal Int32 Num;
            [DataMemberAttribute]
            internal Int32 Dev;
            [DataMemberAttribute]
            internal Int32 DevNum;
            /// <summary>
            /// Data is a plain string. The serializer escapes quotes, backslashes and control
            /// characters when writing, and a null value is written as JSON null rather than left
            /// out.
            /// </summary>
            [DataMemberAttribute]
            internal string Data;
            [DataMemberAttribute]
            internal Int32 Op;
            [DataMemberAttribute]
            internal Int32 MTU;
            [DataMemberAttribute]
            internal Int32 Source;
        }
        [DataContract]
        public partial class Par_CMD
        {
            /// <summary>
            /// Par_CMD has no Address, Dev or Op members. The operation is chosen by the integer
            /// Command, and RespLen and Data are sent exactly as assigned.
            /// </summary>
            [DataMemberAttribute]
            internal Int32 DeviceId;
            [DataMemberAttribute]
            internal Int32 Command;
            /// <summary>
            /// RespLen is an Int32 sent unchanged. Nothing in this type bounds it, so any value in
            /// the Int32 range, including a negative one, serializes without complaint.
            /// </summary>
            [DataMemberAttribute]
            internal Int32 RespLen;
            [DataMemberAttribute]
            internal string Data;
        }
        [DataContract]
        public partial class Par_LOGIN
        {
            /// <summary>
            /// Par_LOGIN is the only parameter object in this file holding Username and Password.
            /// It nests under Request_Parameters_LOGIN, which has no Token member of its own.
            /// </summary>
            [DataMemberAttribute]
            internal string Username;
            [DataMemberAttribute]
            internal string Password;
            [DataMemberAttribute]
            internal string ClientId;
            [DataMemberAttribute]
            internal string ClientName;
            [DataMemberAttribute]
            internal string ClientInfo;
            /// <summary>
            /// Role and Brand are integers here, but Par_Ret_LOGIN.Role is a string. A value taken
            /// from a login reply cannot be assigned back into this field without conversion.
            /// </summary>
            [DataMemberAttribute]
            internal Int32 Role;
            [DataMemberAttribute]
            internal Int32 Brand;
        }
        [DataContract]
        public partial class Par_CSS
        {
            /// <summary>
            /// Par_CSS has a single Serial string and serializes to a one-key object. When Serial
            /// is unset, that object is {"Serial":null}.
            /// </summary>
            [DataMemberAttribute]
            internal string Serial;
        }

        [DataContract]
        public partial class Par_Ret_LOGIN
        {
            /// <summary>
            /// Par_Ret_LOGIN is the payload read from Response_Parameters_LOGIN.Data. Any of these
            /// keys missing from the reply leaves its field null instead of raising an error,
            /// because no member is marked as required.
            /// </summary>
            [DataMemberAttribute]
            internal string Token;
            [DataMemberAttribute]
            internal string Firstname;
            [DataMemberAttribute]
            internal string Lastname;
            [DataMemberAttribute]
            internal string Company;
            [DataMemberAttribute]
            internal string Email;
            [DataMemberAttribute]
            internal string Language;
            [DataMemberAttribute]
            internal string Role;
        }
        [DataContract]
        public partial class Par_Ret_QUOTA
        {
            /// <summary>
            /// Both quota counters are Int32. A reply number outside -2147483648..2147483647 makes
            /// reading the whole reply fail instead of truncating the value.
            /// </summary>
            [DataMemberAttribute]
            internal Int32 QuotaAssigned;
            [DataMemberAttribute]
            internal Int32 QuotaUsed;
        }
        [DataContract]
        public partial class Par_Ret_CSS
        {
            /// <summary>
            /// Par_Ret_CSS holds one string under the key CSS. Response_Parameters_CSS declares its
            /// own Data as a string, so reading through that type keeps the payload as raw text.
            /// </summary>
            [DataMemberAttribute]
            internal string CSS;
        }
        [DataContract]
        public partial class Par_Ret_DEV
        {
            /// <summary>
            /// Only Id and Compliant are numeric in Par_Ret_DEV. Every other member, including the
            /// date members, Lat, Lng and Enabled, keeps the text it arrives as, so any parsing of
            /// those values has to happen outside this type.
            /// </summary>
            [DataMemberAttribute]
            internal Int32 Id;
            [DataMemberAttribute]
            internal string Name;
            [DataMemberAttribute]
            internal string SerialNumber;
            [DataMemberAttribute]
            internal string ModelFamily;
            [DataMemberAttribute]
            internal string ModelNumber;
            [DataMemberAttribute]
            internal string FirmwareVersionMajor;
            [DataMemberAttribute]
            internal string FirmwareVersionMinor;
            [DataMemberAttribute]
            internal string Language;
            /// <summary>
            /// Compliant is the second numeric member. Its key must carry an integer that fits
            /// Int32 for the device entry, and the whole reply array, to deserialize.
            /// </summary>
            [DataMemberAttribute]
            internal Int32 Compliant;
            [DataMemberAttribute]
            internal string TZOffset;
            [DataMemberAttribute]
            internal string Faults;
            [DataMemberAttribute]
            internal string Distributor;
            [DataMemberAttribute]
            internal string CSS;
            [DataMemberAttribute]
            internal string ControlledBy;
            [DataMemberAttribute]
            internal string BlockUserBinding;
            [DataMemberAttribute]
            internal string InstReqPending;
            [DataMemberAttribute]
            internal string Master;
            [DataMemberAttribute]
            internal string Enabled;
            /// <summary>
            /// EnrollDate and the other *Date members are strings, so reading enforces no date
            /// format. Two replies can use different formats and both will load.
            /// </summary>
            [DataMemberAttribute]
            internal string EnrollDate;
            [DataMemberAttribute]
            internal string Site;
            [DataMemberAttribute]
            internal string Address;
            [DataMemberAttribute]
            internal string Locality;
            [DataMemberAttribute]
            internal string PostalCode;
            [DataMemberAttribute]
            internal string Province;
            [DataMemberAttribute]
            internal string Country;
            [DataMemberAttribute]
            internal string Contact;
            [DataMemberAttribute]
            internal string Description;
            [DataMemberAttribute]
            internal string Lat;
            [DataMemberAttribute]
            internal string Lng;
            [DataMemberAttribute]
            internal string CustomerId;
            /// <summary>
            /// The alarm, fault and maintenance groups share one pattern of Id, Date and
            /// Description string keys. Each field is filled independently, so one group can be
            /// present while another stays null.
            /// </summary>
            [DataMemberAttribute]
            internal string AlarmEventId;
            [DataMemberAttribute]
            internal string AlarmEventDate;
            [DataMemberAttribute]
            internal string AlarmEventDescription;
            [DataMemberAttribute]
            internal string FaultEventId;
            [DataMemberAttribute]
            internal string FaultEventDate;
            [DataMemberAttribute]
            internal string FaultEventDescription;
            [DataMemberAttribute]
            internal string MaintEventId;
            [DataMemberAttribute]
            internal string MaintEventDate;
            [DataMemberAttribute]
            internal string MaintEventDescription;
            /// <summary>
            /// NetworkStatus through LastCommunicationDate are also read as text. A missing key
            /// leaves the field null rather than an empty string.
            /// </summary>
            [DataMemberAttribute]
            internal string NetworkStatus;
            [DataMemberAttribute]
            internal string PrimaryChannel;
            [DataMemberAttribute]
            internal string PrimaryIPAddress;
            [DataMemberAttribute]
            internal string SecondaryChannel;
            [DataMemberAttribute]
            internal string SecondaryIPAddress;
            [DataMemberAttribute]
            internal string LastCommunicationDate;
        }
        [DataContract]
        public partial class Par_Ret_DIRECTGETOPENHANDLES
        {
            /// <summary>
            /// Par_Ret_DIRECTGETOPENHANDLES is one element of
            /// Response_Parameters_DIRECTGETOPENHANDLES.Data. Its key is DeviceID with a capital D
            /// at the end, unlike the DeviceId used in the request parameter types. Key matching is
            /// case-sensitive, so the two spellings are distinct keys.
            /// </summary>
            [DataMemberAttribute]
            internal string Handle;
            [DataMemberAttribute]
            internal string DeviceID;
        }
        [DataContract]
        public partial class Par_Ret_DIRECTOPEN
        {
            /// <summary>
            /// Handle is a string in every type in this file that has one: this type, the
            /// open-handles item, Par_DIRECTCLOSE, Par_DIREAD, Par_DIRWRITE and Par_DIRECTCMD. A
            /// value read from one can be assigned to another without conversion.
            /// </summary>
            [DataMemberAttribute]
            internal string Handle;
        }
        [DataContract]
        public partial class Par_DIRECTCLOSE
        {
            /// <summary>
            /// Par_DIRECTCLOSE serializes to a single-key object containing only Handle.
            /// </summary>
            [DataMemberAttribute]
            internal string Handle;
        }
        [DataContract]
        public partial class Par_DIRECTOPEN
        {
            /// <summary>
            /// Par_DIRECTOPEN takes the numeric DeviceId. The direct read, write and command
            /// parameter types address their target by the Handle string instead.
            /// </summary>
            [DataMemberAttribute]
            internal Int32 DeviceId;
        }
        [DataContract]
        public partial class Par_DIREAD
        {
            /// <summary>
            /// Par_DIREAD mirrors Par_READ, with Handle in place of DeviceId and without MTU and
            /// Source. Its Address has the same UInt64 range.
            /// </summary>
            [DataMemberAttribute]
            internal string Handle;
            [DataMemberAttribute]
            internal UInt64 Address;
            [DataMemberAttribute]
            internal Int32 Num;
            [DataMemberAttribute]
            internal Int32 Dev;
            [DataMemberAttribute]
            internal Int32 DevNum;
            [DataMemberAttribute]
            internal Int32 Op;
        }
        [DataContract]
        public partial class Par_DIRWRITE
        {
            /// <summary>
            /// Par_DIRWRITE is Par_DIREAD plus Data. Written in name order, its keys come out as
            /// Address, Data, Dev, DevNum, Handle, Num, Op.
            /// </summary>
            [DataMemberAttribute]
            internal string Handle;
            [DataMemberAttribute]
            internal UInt64 Address;
            [DataMemberAttribute]
            internal Int32 Num;
            [DataMemberAttribute]
            internal Int32 Dev;
            [DataMemberAttribute]
            internal Int32 DevNum;
            [DataMemberAttribute]
            internal Int32 Op;
            [DataMemberAttribute]
            internal string Data;
        }
        [DataContract]
        public partial class Par_DIRECTCMD
        {
            /// <summary>
            /// Par_DIRECTCMD has the same member set as Par_CMD, with Handle replacing DeviceId.
            /// </summary>
            [DataMemberAttribute]
            internal string Handle;
            [DataMemberAttribute]
            internal Int32 Command;
            [DataMemberAttribute]
            internal Int32 RespLen;
            [DataMemberAttribute]
            internal string Data;
        }
        [DataContract]
        public partial class Par_RegisterImei
        {
            /// <summary>
            /// Both strings are written even when null, so the receiver always sees the Imei and
            /// Info keys.
            /// </summary>
            [DataMemberAttribute]
            internal string Imei;
            [DataMemberAttribute]
            internal string Info;
        }
        #endregion

        #region Request
        [DataContract]
        public partial class Request_Parameters_DIREAD
        {
            /// <summary>
            /// Every request wrapper in this region repeats the Node, Name, ClientIP and Method
            /// strings. The types share no base class, so a change to this common set has to be
            /// made in each wrapper separately.
            /// </summary>
            [DataMemberAttribute]
            internal string Node;
            [DataMemberAttribute]
            internal string Name;
            [DataMemberAttribute]
            internal string ClientIP;
            [DataMemberAttribute]
            internal string Method;
            [DataMemberAttribute]
            internal string Token;
            [DataMemberAttribute]
            internal string ClientId;
            /// <summary>
            /// Params places the operation's fields one level down, inside a "Params" object within
            /// the request object. A null Params is written as "Params":null.
            /// </summary>
            [DataMemberAttribute]
            internal Par_DIREAD Params;
        }
        [DataContract]
        public partial class Request_Parameters_DIRWRITE
        {
            [DataMemberAttribute]
            internal string Node;
            [DataMemberAttribute]
            internal string Name;
            [DataMemberAttribute]
            internal string ClientIP;
            [DataMemberAttribute]
            internal string Method;
            [DataMemberAttribute]
            internal string Token;
            [DataMemberAttribute]
            internal string ClientId;
            /// <summary>
            /// Params holds a Par_DIRWRITE, so the Data payload sits inside the nested object, not
            /// at the top level of the request.
            /// </summary>
            [DataMemberAttribute]
            internal Par_DIRWRITE Params;
        }
        [DataContract]
        public partial class Request_Parameters__DIRECTCMD
        {
            [DataMemberAttribute]
            internal string Node;
            [DataMemberAttribute]
            internal string Name;
            [DataMemberAttribute]
            internal string ClientIP;
            [DataMemberAttribute]
            internal string Method;
            [DataMemberAttribute]
            internal string Token;
            [DataMemberAttribute]
            internal string ClientId;
            /// <summary>
            /// Params here is a Par_DIRECTCMD, which carries Handle rather than a numeric device
            /// id.
            /// </summary>
            [DataMemberAttribute]
            internal Par_DIRECTCMD Params;
        }
        [DataContract]
        public partial class Request_Parameters_READ
        {
            /// <summary>
            /// Token and ClientId are written alongside the routing strings. Leaving either one
            /// null sends JSON null for that key rather than dropping it.
            /// </summary>
            [DataMemberAttribute]
            internal string Node;
            [DataMemberAttribute]
            internal string Name;
            [DataMemberAttribute]
            internal string ClientIP;
            [DataMemberAttribute]
            internal string Method;
            [DataMemberAttribute]
            internal string Token;
            [DataMemberAttribute]
            internal string ClientId;
            [DataMemberAttribute]
            internal Par_READ Params;
        }
        [DataContract]
        public partial class Request_Parameters_WRITE
        {
            [DataMemberAttribute]
            internal string Node;
            [DataMemberAttribute]
            internal string Name;
            [DataMemberAttribute]
            internal string ClientIP;
            [DataMemberAttribute]
            internal string Method;
            [DataMemberAttribute]
            internal string Token;
            [DataMemberAttribute]
            internal string ClientId;
            /// <summary>
            /// Params holds a Par_WRITE, so this wrapper nests the device-id form of the write
            /// fields and not the handle form used by Request_Parameters_DIRWRITE.
            /// </summary>
            [DataMemberAttribute]
            internal Par_WRITE Params;
        }
        [DataContract]
        public partial class Request_Parameters_CMD
        {
            [DataMemberAttribute]
            internal string Node;
            [DataMemberAttribute]
            internal string Name;
            [DataMemberAttribute]
            internal string ClientIP;
            [DataMemberAttribute]
            internal string Method;
            [DataMemberAttribute]
            internal string Token;
            [DataMemberAttribute]
            internal string ClientId;
            [DataMemberAttribute]
            internal Par_CMD Params;
        }
        [DataContract]
        public partial class Request_Parameters_LOGIN
        {
            /// <summary>
            /// Request_Parameters_LOGIN has no Token member, so nothing token-related is serialized
            /// with a login. Par_Ret_LOGIN is the type in this file that carries a Token back.
            /// </summary>
            [DataMemberAttribute]
            internal string Node;
            [DataMemberAttribute]
            internal string Name;
            [DataMemberAttribute]
            internal string ClientIP;
            [DataMemberAttribute]
            internal string Method;
            [DataMemberAttribute]
            internal string ClientId;
            [DataMemberAttribute]
            internal Par_LOGIN Params;
        }
        [DataContract]
        public partial class Request_Parameters_QUOTA
        {
            /// <summary>
            /// Request_Parameters_QUOTA has no Params member. The request consists only of the
            /// top-level strings, and its reply payload is shaped by Par_Ret_QUOTA inside
            /// Response_Parameters_QUOTA.
            /// </summary>
            [DataMemberAttribute]
            internal string Node;
            [DataMemberAttribute]
            internal string Name;
            [DataMemberAttribute]
            internal string ClientIP;
            [DataMemberAttribute]
            internal string Method;
            [DataMemberAttribute]
            internal string Token;
            [DataMemberAttribute]
            internal string ClientId;
        }
        [DataContract]
        public partial class Request_Parameters_CSS
        {
            [DataMemberAttribute]
            internal string Node;
            [DataMemberAttribute]
            internal string Name;
            [DataMemberAttribute]
            internal string ClientIP;
            [DataMemberAttribute]
            internal string Method;
            [DataMemberAttribute]
            internal string Token;
            [DataMemberAttribute]
            internal string ClientId;
            /// <summary>
            /// Params is a Par_CSS, so the nested object carries only Serial.
            /// </summary>
            [DataMemberAttribute]
            internal Par_CSS Params;
        }
        [DataContract]
        public partial class Request_Parameters_DIRECTOPEN
        {
            [DataMemberAttribute]
            internal string Node;
            [DataMemberAttribute]
            internal string Name;
            [DataMemberAttribute]
            internal string ClientIP;
            [DataMemberAttribute]
            internal string Method;
            [DataMemberAttribute]
            internal string Token;
            [DataMemberAttribute]
            internal string ClientId;
            /// <summary>
            /// Params is a Par_DIRECTOPEN, so the nested object carries only the integer DeviceId.
            /// </summary>
            [DataMemberAttribute]
            internal Par_DIRECTOPEN Params;
        }
        [DataContract]
        public partial class Request_Parameters_DIRECTGETOPENHANDLES
        {
            /// <summary>
            /// Request_Parameters_DIRECTGETOPENHANDLES, like
            /// Request_Parameters_DIRECTCLOSEALLHANDLES below, has no Params. Both serialize to
            /// exactly six top-level string keys.
            /// </summary>
            [DataMemberAttribute]
            internal string Node;
            [DataMemberAttribute]
            internal string Name;
            [DataMemberAttribute]
            internal string ClientIP;
            [DataMemberAttribute]
            internal string Method;
            [DataMemberAttribute]
            internal string Token;
            [DataMemberAttribute]
            internal string ClientId;
        }
        [DataContract]
        public partial class Request_Parameters_DIRECTCLOSEALLHANDLES
        {
            [DataMemberAttribute]
            internal string Node;
            [DataMemberAttribute]
            internal string Name;
            [DataMemberAttribute]
            internal string ClientIP;
            [DataMemberAttribute]
            internal string Method;
            [DataMemberAttribute]
            internal string Token;
            [DataMemberAttribute]
            internal string ClientId;
        }
        [DataContract]
        public partial class Request_Parameters_DIRECTCLOSE
        {
            [DataMemberAttribute]
            internal string Node;
            [DataMemberAttribute]
            internal string Name;
            [DataMemberAttribute]
            internal string ClientIP;
            [DataMemberAttribute]
            internal string Method;
            [DataMemberAttribute]
            internal string Token;
            [DataMemberAttribute]
            internal string ClientId;
            /// <summary>
            /// Params is a Par_DIRECTCLOSE, so closing names a single Handle. The close-all wrapper
            /// above sends no handle at all.
            /// </summary>
            [DataMemberAttribute]
            internal Par_DIRECTCLOSE Params;
        }
        [DataContract]
        public partial class Request_Parameters_DEV
        {
            /// <summary>
            /// In Request_Parameters_DEV, ClientId is declared before Token, the reverse of the
            /// other wrappers. Members are written in name order, so the resulting JSON key order
            /// is unaffected.
            /// </summary>
            [DataMemberAttribute]
            internal string Node;
            [DataMemberAttribute]
            internal string Name;
            [DataMemberAttribute]
            internal string ClientIP;
            [DataMemberAttribute]
            internal string ClientId;
            [DataMemberAttribute]
            internal string Token;
            [DataMemberAttribute]
            internal string Method;
            /// <summary>
            /// SkipEvents sits at the top level rather than inside a Params object. As an Int32, it
            /// is written as 0 when not set.
            /// </summary>
            [DataMemberAttribute]
            internal Int32 SkipEvents;
        }
        [DataContract]
        public partial class Request_Parameters_RegisterImei
        {
            [DataMemberAttribute]
            internal string Node;
            [DataMemberAttribute]
            internal string Name;
            [DataMemberAttribute]
            internal string ClientIP;
            [DataMemberAttribute]
            internal string Method;
            [DataMemberAttribute]
            internal string Token;
            [DataMemberAttribute]
            internal string ClientId;
            /// <summary>
            /// Params is a Par_RegisterImei, so Imei and Info travel nested under the Params key.
            /// </summary>
            [DataMemberAttribute]
            internal Par_RegisterImei Params;
        }

        [DataContract]
        public partial class Request_Parameters_TEST
        {
            /// <summary>
            /// Request_Parameters_TEST holds only the four routing strings, with no Token or
            /// ClientId, so this request serializes to exactly four keys.
            /// </summary>
            [DataMemberAttribute]
            internal string Node;
            [DataMemberAttribute]
            internal string Name;
            [DataMemberAttribute]
            internal string ClientIP;
            [DataMemberAttribute]
            internal string Method;
        }
        #endregion

        #region Response
        //Permette la decodifica della risposta del Test HTTP
        [DataContract]
        public partial class Response_Test
        {
            /// <summary>
            /// Status is an Int32 that reads as 0 when the reply omits the key. After
            /// deserializing, a missing status and a literal 0 look the same.
            /// </summary>
            [DataMemberAttribute]
            internal Int32 Status;
            [DataMemberAttribute]
            internal string ErrMsg;
            /// <summary>
            /// ts is a string in every reply type that has it, so whatever timestamp text the
            /// server sends is kept without being parsed or validated.
            /// </summary>
            [DataMemberAttribute]
            internal string ts;
            [DataMemberAttribute]
            internal string Data;
        }
        [DataContract]
        public partial class Response_Parameters_RW
        {
            /// <summary>
            /// Response_Parameters_RW has the same four members as Response_Test, and the Data
            /// payload stays a string for the caller to interpret.
            /// </summary>
            [DataMemberAttribute]
            internal Int32 Status;
            [DataMemberAttribute]
            internal string ErrMsg;
            [DataMemberAttribute]
            internal string ts;
            [DataMemberAttribute]
            internal string Data;
        }
        [DataContract]
        public partial class Response_Parameters_CMD
        {
            [DataMemberAttribute]
            internal Int32 Status;
            [DataMemberAttribute]
            internal string ErrMsg;
            [DataMemberAttribute]
            internal string ts;
            /// <summary>
            /// Data is a string here as well, so a command reply's payload is passed through as
            /// text.
            /// </summary>
            [DataMemberAttribute]
            internal string Data;
        }
        [DataContract]
        public partial class Response_Parameters_LOGIN
        {
            [DataMemberAttribute]
            internal Int32 Status;
            [DataMemberAttribute]
            internal string ErrMsg;
            [DataMemberAttribute]
            internal string ts;
            /// <summary>
            /// Data here is a Par_Ret_LOGIN object, so the reply is expected to nest a JSON object
            /// under "Data". A JSON null there leaves Data null, and reading its Token would then
            /// throw.
            /// </summary>
            [DataMemberAttribute]
            internal Par_Ret_LOGIN Data;
        }
        [DataContract]
        public partial class Response_Parameters_QUOTA
        {
            [DataMemberAttribute]
            internal Int32 Status;
            [DataMemberAttribute]
            internal string ErrMsg;
            [DataMemberAttribute]
            internal string ts;
            /// <summary>
            /// Data is a Par_Ret_QUOTA, so both quota counters arrive nested one level down, under
            /// the "Data" key.
            /// </summary>
            [DataMemberAttribute]
            internal Par_Ret_QUOTA Data;
        }
        [DataContract]
        public partial class Response_Parameters_CSS
        {
            [DataMemberAttribute]
            internal Int32 Status;
            [DataMemberAttribute]
            internal string ErrMsg;
            [DataMemberAttribute]
            internal string ts;
            /// <summary>
            /// Data is read as a plain string, not as a Par_Ret_CSS object.
            /// </summary>
            [DataMemberAttribute]
            internal string Data;
        }
        [DataContract]
        public partial class Response_Parameters_DIRECTCLOSEALLHANDLES
        {
            /// <summary>
            /// Response_Parameters_DIRECTCLOSEALLHANDLES has no Data member. An extra key in the
            /// reply, such as a Data value, is skipped on reading rather than causing an error.
            /// </summary>
            [DataMemberAttribute]
            internal Int32 Status;
            [DataMemberAttribute]
            internal string ErrMsg;
            [DataMemberAttribute]
            internal string ts;
        }
        [DataContract]
        public partial class Response_Parameters_DIRECTOPEN
        {
            [DataMemberAttribute]
            internal Int32 Status;
            [DataMemberAttribute]
            internal string ErrMsg;
            [DataMemberAttribute]
            internal string ts;
            /// <summary>
            /// Data is read as a plain string.
            /// </summary>
            [DataMemberAttribute]
            internal string Data;
        }

        [DataContract]
        public partial class Response_Parameters_DIRECTCLOSE
        {
            [DataMemberAttribute]
            internal Int32 Status;
            [DataMemberAttribute]
            internal string ErrMsg;
            /// <summary>
            /// Like the close-all reply, this type carries only Status, ErrMsg and ts.
            /// </summary>
            [DataMemberAttribute]
            internal string ts;
        }
        [DataContract]
        public partial class Response_Parameters_DIRECTGETOPENHANDLES
        {
            [DataMemberAttribute]
            internal Int32 Status;
            [DataMemberAttribute]
            internal string ErrMsg;
            [DataMemberAttribute]
            internal string ts;
            /// <summary>
            /// Data is an array. An empty JSON array yields a zero-length array, while an absent or
            /// null key leaves Data null, so check for null before reading Length.
            /// </summary>
            [DataMemberAttribute]
            internal Par_Ret_DIRECTGETOPENHANDLES[] Data;
        }

        [DataContract]
        public partial class Response_Parameters_REGISTERIMEI
        {
            [DataMemberAttribute]
            internal Int32 Status;
            [DataMemberAttribute]
            internal string ErrMsg;
            /// <summary>
            /// The register reply carries no payload member, so only Status, ErrMsg and ts survive
            /// deserialization.
            /// </summary>
            [DataMemberAttribute]
            internal string ts;
        }

        [DataContract]
        public partial class Response_Parameters_DEV
        {
            [DataMemberAttribute]
            internal Int32 Status;
            [DataMemberAttribute]
            internal string ErrMsg;
            [DataMemberAttribute]
            internal string ts;
            /// <summary>
            /// Data is an array of Par_Ret_DEV with the same rule: empty gives length 0, and absent
            /// or null gives a null reference.
            /// </summary>
            [DataMemberAttribute]
            internal Par_Ret_DEV[] Data;
        }

        [DataContract]
        public partial class Response_Parameters_APIHTTP_1_Data
        {
            /// <summary>
            /// Response_Parameters_APIHTTP_1_Data holds only the lower-case key version, nested
            /// under the reply's Data object.
            /// </summary>
            [DataMemberAttribute]
            internal string version;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_1
        {
            /// <summary>
            /// The plain APIHTTP reply types carry only Status and Data, with no ErrMsg or ts
            /// members. Any such keys in a reply are ignored on reading.
            /// </summary>
            [DataMemberAttribute]
            internal Int32 Status;
            [DataMemberAttribute]
            internal Response_Parameters_APIHTTP_1_Data Data;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_2
        {
            [DataMemberAttribute]
            internal Int32 Status;
            /// <summary>
            /// Data is a raw string here.
            /// </summary>
            [DataMemberAttribute]
            internal string Data;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_3_Zone
        {
            /// <summary>
            /// All six members are strings keyed by their names exactly as written. The reply's
            /// keys must match lb, tl, st, mm, by and id character for character, or the fields
            /// stay null.
            /// </summary>
            [DataMemberAttribute]
            internal string lb;
            [DataMemberAttribute]
            internal string tl;
            [DataMemberAttribute]
            internal string st;
            [DataMemberAttribute]
            internal string mm;
            [DataMemberAttribute]
            internal string by;
            [DataMemberAttribute]
            internal string id;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_3_Data
        {
            /// <summary>
            /// The zone array sits one level below Data, so the reply nests as Data, then zone,
            /// then a list of objects of the type above.
            /// </summary>
            [DataMemberAttribute]
            internal Response_Parameters_APIHTTP_3_Zone[] zone;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_3
        {
            [DataMemberAttribute]
            internal Int32 Status;
            [DataMemberAttribute]
            internal Response_Parameters_APIHTTP_3_Data Data;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_4_Uscite
        {
            /// <summary>
            /// Response_Parameters_APIHTTP_4_Uscite has five string keys. Compared with the zone
            /// item, it has t in place of mm and has no by key.
            /// </summary>
            [DataMemberAttribute]
            internal string lb;
            [DataMemberAttribute]
            internal string tl;
            [DataMemberAttribute]
            internal string st;
            [DataMemberAttribute]
            internal string t;
            [DataMemberAttribute]
            internal string id;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_4_Data
        {
            /// <summary>
            /// The array key is cmd. A reply with an empty cmd array gives a zero-length array, and
            /// one without the key leaves it null.
            /// </summary>
            [DataMemberAttribute]
            internal Response_Parameters_APIHTTP_4_Uscite[] cmd;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_4
        {
            [DataMemberAttribute]
            internal Int32 Status;
            [DataMemberAttribute]
            internal Response_Parameters_APIHTTP_4_Data Data;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_5_Aree
        {
            /// <summary>
            /// Response_Parameters_APIHTTP_5_Aree follows the zone pattern, but with arm in place
            /// of tl and no by key.
            /// </summary>
            [DataMemberAttribute]
            internal string lb;
            [DataMemberAttribute]
            internal string arm;
            [DataMemberAttribute]
            internal string st;
            [DataMemberAttribute]
            internal string mm;
            [DataMemberAttribute]
            internal string id;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_5_Data
        {
            /// <summary>
            /// The array key is part.
            /// </summary>
            [DataMemberAttribute]
            internal Response_Parameters_APIHTTP_5_Aree[] part;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_5
        {
            [DataMemberAttribute]
            internal Int32 Status;
            [DataMemberAttribute]
            internal Response_Parameters_APIHTTP_5_Data Data;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_6_Scenari
        {
            /// <summary>
            /// Response_Parameters_APIHTTP_6_Scenari has three string keys: lb, st and id.
            /// </summary>
            [DataMemberAttribute]
            internal string lb;
            [DataMemberAttribute]
            internal string st;
            [DataMemberAttribute]
            internal string id;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_6_Data
        {
            /// <summary>
            /// The array key is sce.
            /// </summary>
            [DataMemberAttribute]
            internal Response_Parameters_APIHTTP_6_Scenari[] sce;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_6
        {
            [DataMemberAttribute]
            internal Int32 Status;
            [DataMemberAttribute]
            internal Response_Parameters_APIHTTP_6_Data Data;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_7_Log
        {
            /// <summary>
            /// Response_Parameters_APIHTTP_7_Log has five string keys. dt is kept as text like
            /// every other member, so no date parsing happens on read.
            /// </summary>
            [DataMemberAttribute]
            internal string id;
            [DataMemberAttribute]
            internal string dt;
            [DataMemberAttribute]
            internal string ty;
            [DataMemberAttribute]
            internal string ag;
            [DataMemberAttribute]
            internal string lo;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_7_Data
        {
            /// <summary>
            /// The array key is log.
            /// </summary>
            [DataMemberAttribute]
            internal Response_Parameters_APIHTTP_7_Log[] log;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_7
        {
            [DataMemberAttribute]
            internal Int32 Status;
            [DataMemberAttribute]
            internal Response_Parameters_APIHTTP_7_Data Data;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_8_Data
        {
            /// <summary>
            /// Response_Parameters_APIHTTP_8_Data is a single object with five string keys, not an
            /// array, so Data must hold a JSON object here.
            /// </summary>
            [DataMemberAttribute]
            internal string vcc;
            [DataMemberAttribute]
            internal string fwv;
            [DataMemberAttribute]
            internal string gop;
            [DataMemberAttribute]
            internal string gpw;
            [DataMemberAttribute]
            internal string cre;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_8
        {
            [DataMemberAttribute]
            internal Int32 Status;
            [DataMemberAttribute]
            internal Response_Parameters_APIHTTP_8_Data Data;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_9_Data
        {
            /// <summary>
            /// Response_Parameters_APIHTTP_9_Data is a single object with two string keys, vcc and
            /// fau. It shares the vcc key with the _8 data type.
            /// </summary>
            [DataMemberAttribute]
            internal string vcc;
            [DataMemberAttribute]
            internal string fau;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_9
        {
            [DataMemberAttribute]
            internal Int32 Status;
            [DataMemberAttribute]
            internal Response_Parameters_APIHTTP_9_Data Data;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_10_ZoneAperte
        {
            /// <summary>
            /// The _10 and _11 types have identical shapes, each with an nrz array of id/lb
            /// objects. They are still separate types and cannot be assigned to one another.
            /// </summary>
            [DataMemberAttribute]
            internal string id;
            [DataMemberAttribute]
            internal string lb;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_10_Data
        {
            /// <summary>
            /// The array key is nrz.
            /// </summary>
            [DataMemberAttribute]
            internal Response_Parameters_APIHTTP_10_ZoneAperte[] nrz;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_10
        {
            [DataMemberAttribute]
            internal Int32 Status;
            [DataMemberAttribute]
            internal Response_Parameters_APIHTTP_10_Data Data;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_11_ZoneAperte
        {
            [DataMemberAttribute]
            internal string id;
            [DataMemberAttribute]
            internal string lb;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_11_Data
        {
            /// <summary>
            /// This is the same nrz key as in the _10 data type.
            /// </summary>
            [DataMemberAttribute]
            internal Response_Parameters_APIHTTP_11_ZoneAperte[] nrz;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_11
        {
            [DataMemberAttribute]
            internal Int32 Status;
            [DataMemberAttribute]
            internal Response_Parameters_APIHTTP_11_Data Data;

        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_12
        {
            /// <summary>
            /// Response_Parameters_APIHTTP_12 through _16 share one shape: an Int32 Status and a
            /// string Data.
            /// </summary>
            [DataMemberAttribute]
            internal Int32 Status;
            [DataMemberAttribute]
            internal string Data;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_13
        {
            [DataMemberAttribute]
            internal Int32 Status;
            [DataMemberAttribute]
            internal string Data;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_14
        {
            [DataMemberAttribute]
            internal Int32 Status;
            [DataMemberAttribute]
            internal string Data;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_15
        {
            [DataMemberAttribute]
            internal Int32 Status;
            [DataMemberAttribute]
            internal string Data;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_16
        {
            [DataMemberAttribute]
            internal Int32 Status;
            [DataMemberAttribute]
            internal string Data;
        }

        [DataContract]
        public partial class Response_Parameters_APIHTTP_1_Data_PrimeX
        {
            /// <summary>
            /// Response_Parameters_APIHTTP_1_Data_PrimeX extends the plain version data with
            /// verhttp, primex and servizio. servizio is a bool that reads as false when the key is
            /// absent.
            /// </summary>
            [DataMemberAttribute]
            internal string version;
            [DataMemberAttribute]
            internal string verhttp;
            [DataMemberAttribute]
            internal string primex;
            [DataMemberAttribute]
            internal bool servizio;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_1_PrimeX
        {
            /// <summary>
            /// The PrimeX reply types spell their top-level keys status and data in lower case. Key
            /// matching is case-sensitive, so a reply using Status and Data would leave these
            /// fields at 0 and null, and the reverse holds for the plain types.
            /// </summary>
            [DataMemberAttribute]
            internal Int32 status;
            [DataMemberAttribute]
            internal Response_Parameters_APIHTTP_1_Data_PrimeX data;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_2_PrimeX
        {
            [DataMemberAttribute]
            internal Int32 status;
            /// <summary>
            /// data is a raw string, as in the plain _2 type.
            /// </summary>
            [DataMemberAttribute]
            internal string data;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_3_Zone_PrimeX
        {
            /// <summary>
            /// The item keys here match the plain zone type; only the wrapper's top-level casing
            /// differs.
            /// </summary>
            [DataMemberAttribute]
            internal string lb;
            [DataMemberAttribute]
            internal string tl;
            [DataMemberAttribute]
            internal string st;
            [DataMemberAttribute]
            internal string mm;
            [DataMemberAttribute]
            internal string by;
            [DataMemberAttribute]
            internal string id;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_3_Data_PrimeX
        {
            /// <summary>
            /// The array key is still zone, nested under the lower-case data key.
            /// </summary>
            [DataMemberAttribute]
            internal Response_Parameters_APIHTTP_3_Zone_PrimeX[] zone;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_3_PrimeX
        {
            [DataMemberAttribute]
            internal Int32 status;
            [DataMemberAttribute]
            internal Response_Parameters_APIHTTP_3_Data_PrimeX data;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_4_Uscite_PrimeX
        {
            /// <summary>
            /// This has the same five string keys as the plain _4 item.
            /// </summary>
            [DataMemberAttribute]
            internal string lb;
            [DataMemberAttribute]
            internal string tl;
            [DataMemberAttribute]
            internal string st;
            [DataMemberAttribute]
            internal string t;
            [DataMemberAttribute]
            internal string id;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_4_Data_PrimeX
        {
            /// <summary>
            /// The array key is cmd.
            /// </summary>
            [DataMemberAttribute]
            internal Response_Parameters_APIHTTP_4_Uscite_PrimeX[] cmd;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_4_PrimeX
        {
            [DataMemberAttribute]
            internal Int32 status;
            [DataMemberAttribute]
            internal Response_Parameters_APIHTTP_4_Data_PrimeX data;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_5_Aree_PrimeX
        {
            /// <summary>
            /// This has the same keys as the plain _5 item: lb, arm, st, mm and id.
            /// </summary>
            [DataMemberAttribute]
            internal string lb;
            [DataMemberAttribute]
            internal string arm;
            [DataMemberAttribute]
            internal string st;
            [DataMemberAttribute]
            internal string mm;
            [DataMemberAttribute]
            internal string id;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_5_Data_PrimeX
        {
            /// <summary>
            /// The array key is part.
            /// </summary>
            [DataMemberAttribute]
            internal Response_Parameters_APIHTTP_5_Aree_PrimeX[] part;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_5_PrimeX
        {
            [DataMemberAttribute]
            internal Int32 status;
            [DataMemberAttribute]
            internal Response_Parameters_APIHTTP_5_Data_PrimeX data;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_6_Scenari_PrimeX
        {
            /// <summary>
            /// This has the same three keys as the plain _6 item.
            /// </summary>
            [DataMemberAttribute]
            internal string lb;
            [DataMemberAttribute]
            internal string st;
            [DataMemberAttribute]
            internal string id;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_6_Data_PrimeX
        {
            /// <summary>
            /// The array key is sce.
            /// </summary>
            [DataMemberAttribute]
            internal Response_Parameters_APIHTTP_6_Scenari_PrimeX[] sce;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_6_PrimeX
        {
            [DataMemberAttribute]
            internal Int32 status;
            [DataMemberAttribute]
            internal Response_Parameters_APIHTTP_6_Data_PrimeX data;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_7_Log_PrimeX
        {
            /// <summary>
            /// This has the same five string keys as the plain log item.
            /// </summary>
            [DataMemberAttribute]
            internal string id;
            [DataMemberAttribute]
            internal string dt;
            [DataMemberAttribute]
            internal string ty;
            [DataMemberAttribute]
            internal string ag;
            [DataMemberAttribute]
            internal string lo;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_7_Data_PrimeX
        {
            /// <summary>
            /// The array key is log.
            /// </summary>
            [DataMemberAttribute]
            internal Response_Parameters_APIHTTP_7_Log_PrimeX[] log;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_7_PrimeX
        {
            [DataMemberAttribute]
            internal Int32 status;
            [DataMemberAttribute]
            internal Response_Parameters_APIHTTP_7_Data_PrimeX data;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_8_Data_PrimeX
        {
            /// <summary>
            /// This is a single object with the same five string keys as the plain _8 data type.
            /// </summary>
            [DataMemberAttribute]
            internal string vcc;
            [DataMemberAttribute]
            internal string fwv;
            [DataMemberAttribute]
            internal string gop;
            [DataMemberAttribute]
            internal string gpw;
            [DataMemberAttribute]
            internal string cre;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_8_PrimeX
        {
            [DataMemberAttribute]
            internal Int32 status;
            [DataMemberAttribute]
            internal Response_Parameters_APIHTTP_8_Data_PrimeX data;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_9_Data_PrimeX
        {
            /// <summary>
            /// This has the same two string keys as the plain _9 data type.
            /// </summary>
            [DataMemberAttribute]
            internal string vcc;
            [DataMemberAttribute]
            internal string fau;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_9_PrimeX
        {
            [DataMemberAttribute]
            internal Int32 status;
            [DataMemberAttribute]
            internal Response_Parameters_APIHTTP_9_Data_PrimeX data;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_10_ZoneAperte_PrimeX
        {
            /// <summary>
            /// This has the same id/lb shape as the _11 PrimeX item, but it is a separate type.
            /// </summary>
            [DataMemberAttribute]
            internal string id;
            [DataMemberAttribute]
            internal string lb;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_10_Data_PrimeX
        {
            /// <summary>
            /// The array key is nrz.
            /// </summary>
            [DataMemberAttribute]
            internal Response_Parameters_APIHTTP_10_ZoneAperte_PrimeX[] nrz;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_10_PrimeX
        {
            [DataMemberAttribute]
            internal Int32 status;
            [DataMemberAttribute]
            internal Response_Parameters_APIHTTP_10_Data_PrimeX data;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_11_ZoneAperte_PrimeX
        {
            [DataMemberAttribute]
            internal string id;
            [DataMemberAttribute]
            internal string lb;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_11_Data_PrimeX
        {
            /// <summary>
            /// The array key is nrz.
            /// </summary>
            [DataMemberAttribute]
            internal Response_Parameters_APIHTTP_11_ZoneAperte_PrimeX[] nrz;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_11_PrimeX
        {
            [DataMemberAttribute]
            internal Int32 status;
            [DataMemberAttribute]
            internal Response_Parameters_APIHTTP_11_Data_PrimeX data;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_12_PrimeX
        {
            /// <summary>
            /// The _12 through _16 PrimeX types share one shape: an Int32 status and a string data,
            /// both lower case.
            /// </summary>
            [DataMemberAttribute]
            internal Int32 status;
            [DataMemberAttribute]
            internal string data;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_13_PrimeX
        {
            [DataMemberAttribute]
            internal Int32 status;
            [DataMemberAttribute]
            internal string data;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_14_PrimeX
        {
            [DataMemberAttribute]
            internal Int32 status;
            [DataMemberAttribute]
            internal string data;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_15_PrimeX
        {
            [DataMemberAttribute]
            internal Int32 status;
            [DataMemberAttribute]
            internal string data;
        }
        [DataContract]
        public partial class Response_Parameters_APIHTTP_16_PrimeX
        {
            /// <summary>
            /// As with the other PrimeX types, a reply using upper-case keys leaves status at 0 and
            /// data null.
            /// </summary>
            [DataMemberAttribute]
            internal Int32 status;
            [DataMemberAttribute]
            internal string data;
        }
        #endregion
    }
}
