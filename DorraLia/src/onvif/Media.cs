// ONVIF Media service client (http://www.onvif.org/ver10/media/wsdl): the operations the camera
// control and ucConfOnvif call, as svcutil writes XmlSerializer message contracts.
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Serialization;
using onvif.services;
using Ns = onvif10_common.OnvifNamespaces;

namespace onvif10_media
{
    [ServiceContract(Namespace = Ns.Media, ConfigurationName = "onvif10_media.Media")]
    [XmlSerializerFormat(SupportFaults = true)]
    public interface Media
    {
        /// <summary>
        /// ReplyAction "*", set on every operation here, keeps the reply's action from being
        /// matched against a fixed value.
        /// </summary>
        [OperationContract(Action = Ns.Media + "/GetProfiles", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        GetProfilesResponse GetProfiles(GetProfilesRequest request);

        [OperationContract(Action = Ns.Media + "/GetStreamUri", ReplyAction = "*")]

        [XmlSerializerFormat(SupportFaults = true)]
        GetStreamUriResponse GetStreamUri(GetStreamUriRequest request);

        /// <summary>
        /// Needs only the profile token, while GetStreamUri also sends a StreamSetup ahead of the
        /// token. Both answer with a MediaUri.
        /// </summary>
        [OperationContract(Action = Ns.Media + "/GetSnapshotUri", ReplyAction = "*")]

        [XmlSerializerFormat(SupportFaults = true)]
        GetSnapshotUriResponse GetSnapshotUri(GetSnapshotUriRequest request);
    }

    [MessageContract(WrapperName = "GetProfiles", WrapperNamespace = Ns.Media, IsWrapped = true)]
    public class GetProfilesRequest
    {
    }

    [MessageContract(WrapperName = "GetProfilesResponse", WrapperNamespace = Ns.Media, IsWrapped = true)]
    public class GetProfilesResponse
    {
        /// <summary>
        /// XmlElement makes each profile its own Profiles element directly inside the response
        /// wrapper, with no list element around them. Each element becomes one array item.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Media, Order = 0)]
        [XmlElement("Profiles")]
        public Profile[] Profiles;
    }

    [MessageContract(WrapperName = "GetStreamUri", WrapperNamespace = Ns.Media, IsWrapped = true)]
    public class GetStreamUriRequest
    {
        /// <summary>
        /// Order fixes the body sequence: StreamSetup is written first and ProfileToken second.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Media, Order = 0)]
        public StreamSetup StreamSetup;

        [MessageBodyMember(Namespace = Ns.Media, Order = 1)]
        public string ProfileToken;

        public GetStreamUriRequest()
        {
        }

        /// <summary>
        /// Sets both members at once. The parameterless constructor leaves both null.
        /// </summary>
        public GetStreamUriRequest(StreamSetup StreamSetup, string ProfileToken)
        {
            this.StreamSetup = StreamSetup;
            this.ProfileToken = ProfileToken;
        }
    }

    [MessageContract(WrapperName = "GetStreamUriResponse", WrapperNamespace = Ns.Media, IsWrapped = true)]
    public class GetStreamUriResponse
    {
        /// <summary>
        /// The reply carries a MediaUri element, as GetSnapshotUri's does, so in either case the
        /// address is read from MediaUri.uri.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Media, Order = 0)]
        public MediaUri MediaUri;
    }

    [MessageContract(WrapperName = "GetSnapshotUri", WrapperNamespace = Ns.Media, IsWrapped = true)]
    public class GetSnapshotUriRequest
    {
        /// <summary>
        /// The only body member. The request body is a GetSnapshotUri wrapper holding one
        /// ProfileToken element in the Media namespace.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Media, Order = 0)]
        public string ProfileToken;

        public GetSnapshotUriRequest()
        {
        }

        public GetSnapshotUriRequest(string ProfileToken)
        {
            this.ProfileToken = ProfileToken;
        }
    }

    [MessageContract(WrapperName = "GetSnapshotUriResponse", WrapperNamespace = Ns.Media, IsWrapped = true)]
    public class GetSnapshotUriResponse
    {
        [MessageBodyMember(Namespace = Ns.Media, Order = 0)]
        public MediaUri MediaUri;
    }

    /// <summary>
    /// Each operation runs on the base class's channel inside Sincrono.Chiama. That clears the
    /// thread's synchronization context for the call and restores it afterwards, also when the call
    /// throws.
    /// </summary>
    public class MediaClient : ClientBase<Media>, Media
    {
        public MediaClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        public GetProfilesResponse GetProfiles(GetProfilesRequest request)
        {
            return onvif10_common.Sincrono.Chiama(() => Channel.GetProfiles(request));
        }

        public GetStreamUriResponse GetStreamUri(GetStreamUriRequest request)
        {
            return onvif10_common.Sincrono.Chiama(() => Channel.GetStreamUri(request));
        }

        public GetSnapshotUriResponse GetSnapshotUri(GetSnapshotUriRequest request)
        {
            return onvif10_common.Sincrono.Chiama(() => Channel.GetSnapshotUri(request));
        }
    }
}
