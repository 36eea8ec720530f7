// ONVIF PTZ service client (http://www.onvif.org/ver20/ptz/wsdl): the operations the camera
// control and ucConfOnvif call, as svcutil writes XmlSerializer message contracts.
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Serialization;
using onvif.services;
using Ns = onvif10_common.OnvifNamespaces;

namespace onvif20_ptz
{
    [ServiceContract(Namespace = Ns.Ptz, ConfigurationName = "onvif20_ptz.PTZ")]
    [XmlSerializerFormat(SupportFaults = true)]
    public interface PTZ
    {
        /// <summary>
        /// The only operation here with an empty request. Every other request carries a profile
        /// token as its first body member.
        /// </summary>
        [OperationContract(Action = Ns.Ptz + "/GetNodes", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        GetNodesResponse GetNodes(GetNodesRequest request);

        /// <summary>
        /// ReplyAction "*" on each operation keeps the reply's action from being matched against a
        /// fixed value.
        /// </summary>
        [OperationContract(Action = Ns.Ptz + "/GetStatus", ReplyAction = "*")]

        [XmlSerializerFormat(SupportFaults = true)]
        GetStatusResponse GetStatus(GetStatusRequest request);

        [OperationContract(Action = Ns.Ptz + "/GetPresets", ReplyAction = "*")]

        [XmlSerializerFormat(SupportFaults = true)]
        GetPresetsResponse GetPresets(GetPresetsRequest request);

        /// <summary>
        /// ContinuousMove, Stop, GotoHomePosition and GotoPreset all answer with an empty wrapper.
        /// For them, a call that returns without a fault is the whole result.
        /// </summary>
        [OperationContract(Action = Ns.Ptz + "/ContinuousMove", ReplyAction = "*")]

        [XmlSerializerFormat(SupportFaults = true)]
        ContinuousMoveResponse ContinuousMove(ContinuousMoveRequest request);

        [OperationContract(Action = Ns.Ptz + "/Stop", ReplyAction = "*")]

        [XmlSerializerFormat(SupportFaults = true)]
        StopResponse Stop(StopRequest request);

        [OperationContract(Action = Ns.Ptz + "/GotoHomePosition", ReplyAction = "*")]

        [XmlSerializerFormat(SupportFaults = true)]
        GotoHomePositionResponse GotoHomePosition(GotoHomePositionRequest request);

        [OperationContract(Action = Ns.Ptz + "/GotoPreset", ReplyAction = "*")]

        [XmlSerializerFormat(SupportFaults = true)]
        GotoPresetResponse GotoPreset(GotoPresetRequest request);
    }

    [MessageContract(WrapperName = "GetNodes", WrapperNamespace = Ns.Ptz, IsWrapped = true)]
    public class GetNodesRequest
    {
    }

    [MessageContract(WrapperName = "GetNodesResponse", WrapperNamespace = Ns.Ptz, IsWrapped = true)]
    public class GetNodesResponse
    {
        /// <summary>
        /// Each node is its own PTZNode element directly under the wrapper. XmlElement maps the
        /// repeats to array items, with no list element around them.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Ptz, Order = 0)]
        [XmlElement("PTZNode")]
        public PTZNode[] PTZNode;
    }

    [MessageContract(WrapperName = "GetStatus", WrapperNamespace = Ns.Ptz, IsWrapped = true)]
    public class GetStatusRequest
    {
        /// <summary>
        /// The request body holds only this token, written as a ProfileToken element in the PTZ
        /// namespace.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Ptz, Order = 0)]
        public string ProfileToken;

        public GetStatusRequest()
        {
        }

        public GetStatusRequest(string ProfileToken)
        {
            this.ProfileToken = ProfileToken;
        }
    }

    [MessageContract(WrapperName = "GetStatusResponse", WrapperNamespace = Ns.Ptz, IsWrapped = true)]
    public class GetStatusResponse
    {
        /// <summary>
        /// The reply's PTZStatus element. The current position is read from its position member.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Ptz, Order = 0)]
        public PTZStatus PTZStatus;
    }

    [MessageContract(WrapperName = "GetPresets", WrapperNamespace = Ns.Ptz, IsWrapped = true)]
    public class GetPresetsRequest
    {
        [MessageBodyMember(Namespace = Ns.Ptz, Order = 0)]
        public string ProfileToken;

        public GetPresetsRequest()
        {
        }

        public GetPresetsRequest(string ProfileToken)
        {
            this.ProfileToken = ProfileToken;
        }
    }

    [MessageContract(WrapperName = "GetPresetsResponse", WrapperNamespace = Ns.Ptz, IsWrapped = true)]
    public class GetPresetsResponse
    {
        /// <summary>
        /// One Preset element per preset, each mapped to an array item. Their tokens are what
        /// GotoPresetRequest sends as PresetToken.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Ptz, Order = 0)]
        [XmlElement("Preset")]
        public PTZPreset[] Preset;
    }

    [MessageContract(WrapperName = "ContinuousMove", WrapperNamespace = Ns.Ptz, IsWrapped = true)]
    public class ContinuousMoveRequest
    {
        /// <summary>
        /// Order fixes the body sequence: ProfileToken, then Velocity, then Timeout.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Ptz, Order = 0)]
        public string ProfileToken;

        [MessageBodyMember(Namespace = Ns.Ptz, Order = 1)]
        public PTZSpeed Velocity;

        /// <summary>
        /// Kept as a plain string and written as given. The caller must supply it already in the
        /// text form the service expects for a duration.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Ptz, Order = 2)]
        public string Timeout;

        public ContinuousMoveRequest()
        {
        }

        /// <summary>
        /// Sets all three members at once. The parameterless constructor leaves them null.
        /// </summary>
        public ContinuousMoveRequest(string ProfileToken, PTZSpeed Velocity, string Timeout)
        {
            this.ProfileToken = ProfileToken;
            this.Velocity = Velocity;
            this.Timeout = Timeout;
        }
    }

    [MessageContract(WrapperName = "ContinuousMoveResponse", WrapperNamespace = Ns.Ptz, IsWrapped = true)]
    public class ContinuousMoveResponse
    {
    }

    [MessageContract(WrapperName = "Stop", WrapperNamespace = Ns.Ptz, IsWrapped = true)]
    public class StopRequest
    {
        [MessageBodyMember(Namespace = Ns.Ptz, Order = 0)]
        public string ProfileToken;

        /// <summary>
        /// PanTilt and Zoom are plain bools, so XmlSerializer always writes them. A StopRequest
        /// made with the parameterless constructor sends both as false, not as absent.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Ptz, Order = 1)]
        public bool PanTilt;

        [MessageBodyMember(Namespace = Ns.Ptz, Order = 2)]
        public bool Zoom;

        public StopRequest()
        {
        }

        /// <summary>
        /// For example, new StopRequest(token, true, false) writes ProfileToken, then PanTilt true,
        /// then Zoom false, in that order.
        /// </summary>
        public StopRequest(string ProfileToken, bool PanTilt, bool Zoom)
        {
            this.ProfileToken = ProfileToken;
            this.PanTilt = PanTilt;
            this.Zoom = Zoom;
        }
    }

    [MessageContract(WrapperName = "StopResponse", WrapperNamespace = Ns.Ptz, IsWrapped = true)]
    public class StopResponse
    {
    }

    [MessageContract(WrapperName = "GotoHomePosition", WrapperNamespace = Ns.Ptz, IsWrapped = true)]
    public class GotoHomePositionRequest
    {
        [MessageBodyMember(Namespace = Ns.Ptz, Order = 0)]
        public string ProfileToken;

        /// <summary>
        /// Same PTZSpeed type as ContinuousMove's Velocity, sent second after the profile token.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Ptz, Order = 1)]
        public PTZSpeed Speed;

        public GotoHomePositionRequest()
        {
        }

        public GotoHomePositionRequest(string ProfileToken, PTZSpeed Speed)
        {
            this.ProfileToken = ProfileToken;
            this.Speed = Speed;
        }
    }

    [MessageContract(WrapperName = "GotoHomePositionResponse", WrapperNamespace = Ns.Ptz, IsWrapped = true)]
    public class GotoHomePositionResponse
    {
    }

    [MessageContract(WrapperName = "GotoPreset", WrapperNamespace = Ns.Ptz, IsWrapped = true)]
    public class GotoPresetRequest
    {
        [MessageBodyMember(Namespace = Ns.Ptz, Order = 0)]
        public string ProfileToken;

        /// <summary>
        /// Goes between the profile token and the speed. It is the token a GetPresets reply gives
        /// in PTZPreset.token.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Ptz, Order = 1)]
        public string PresetToken;

        [MessageBodyMember(Namespace = Ns.Ptz, Order = 2)]
        public PTZSpeed Speed;

        public GotoPresetRequest()
        {
        }

        /// <summary>
        /// Sets all three members at once. The parameterless constructor leaves them null.
        /// </summary>
        public GotoPresetRequest(string ProfileToken, string PresetToken, PTZSpeed Speed)
        {
            this.ProfileToken = ProfileToken;
            this.PresetToken = PresetToken;
            this.Speed = Speed;
        }
    }

    [MessageContract(WrapperName = "GotoPresetResponse", WrapperNamespace = Ns.Ptz, IsWrapped = true)]
    public class GotoPresetResponse
    {
    }

    /// <summary>
    /// Takes its binding and address directly rather than from configuration. Each of its seven
    /// operations calls the matching channel method inside Sincrono.Chiama.
    /// </summary>
    public class PTZClient : ClientBase<PTZ>, PTZ
    {
        public PTZClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        public GetNodesResponse GetNodes(GetNodesRequest request)
        {
            return onvif10_common.Sincrono.Chiama(() => Channel.GetNodes(request));
        }

        public GetStatusResponse GetStatus(GetStatusRequest request)
        {
            return onvif10_common.Sincrono.Chiama(() => Channel.GetStatus(request));
        }

        public GetPresetsResponse GetPresets(GetPresetsRequest request)
        {
            return onvif10_common.Sincrono.Chiama(() => Channel.GetPresets(request));
        }

        public ContinuousMoveResponse ContinuousMove(ContinuousMoveRequest request)
        {
            return onvif10_common.Sincrono.Chiama(() => Channel.ContinuousMove(request));
        }

        public StopResponse Stop(StopRequest request)
        {
            // Like every call in this client, it blocks the calling thread until the reply or a
            // fault arrives, with that thread's synchronization context removed meanwhile.
            return onvif10_common.Sincrono.Chiama(() => Channel.Stop(request));
        }

        public GotoHomePositionResponse GotoHomePosition(GotoHomePositionRequest request)
        {
            return onvif10_common.Sincrono.Chiama(() => Channel.GotoHomePosition(request));
        }

        public GotoPresetResponse GotoPreset(GotoPresetRequest request)
        {
            return onvif10_common.Sincrono.Chiama(() => Channel.GotoPreset(request));
        }
    }
}
