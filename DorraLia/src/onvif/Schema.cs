// ONVIF client code (the part of the ONVIF schema types, http://www.onvif.org/ver10/schema, that the
// camera control and ucConfOnvif use), written in the form svcutil gives for XmlSerializer
// message contracts. Member names are the generated camelCase ones; XML names are the schema's.
using System.Xml.Serialization;

namespace onvif10_common
{
    /// <summary>The XML namespaces of the ONVIF services.</summary>
    public static class OnvifNamespaces
    {
        /// <summary>
        /// The schema namespace that the data types in onvif.services are serialized in. The three
        /// constants below are the service namespaces used by the message wrappers and SOAP
        /// actions.
        /// </summary>
        public const string Schema = "http://www.onvif.org/ver10/schema";
        public const string Device = "http://www.onvif.org/ver10/device/wsdl";
        public const string Media = "http://www.onvif.org/ver10/media/wsdl";
        /// <summary>
        /// The only service here on the version 2.0 namespace.
        /// </summary>
        public const string Ptz = "http://www.onvif.org/ver20/ptz/wsdl";
    }

    /// <summary>
    /// The clients' calls are synchronous and their callers make them on the UI thread: under Mono the HTTP channel's
    /// completion may be posted to that thread's SynchronizationContext, which the waiting call blocks (the call then hung
    /// until its send timeout). The call runs without it.
    /// </summary>
    internal static class Sincrono
    {
        /// <summary>
        /// Saves the thread's current context (null if there is none), clears it, runs the call,
        /// and puts the saved context back in finally. The thread gets its context back even when
        /// the call throws. The call itself still runs synchronously on the calling thread.
        /// </summary>
        internal static T Chiama<T>(System.Func<T> chiamata)
        {
            System.Threading.SynchronizationContext contesto = System.Threading.SynchronizationContext.Current;
            System.Threading.SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                return chiamata();
            }
            finally
            {
                System.Threading.SynchronizationContext.SetSynchronizationContext(contesto);
            }
        }
    }
}

namespace onvif.services
{
    using Ns = onvif10_common.OnvifNamespaces;

    /// <summary>
    /// Only the Device, Media and PTZ entries are declared. Other capability elements in a reply
    /// have no field to go to.
    /// </summary>
    [XmlType(Namespace = Ns.Schema)]
    public class Capabilities
    {
        [XmlElement("Device", Namespace = Ns.Schema)] public DeviceCapabilities device;
        [XmlElement("Media", Namespace = Ns.Schema)] public MediaCapabilities media;
        [XmlElement("PTZ", Namespace = Ns.Schema)] public PTZCapabilities ptz;
    }

    [XmlType(Namespace = Ns.Schema)]
    public class DeviceCapabilities
    {
        /// <summary>
        /// The service address as the device reports it, kept as a plain string of type anyURI.
        /// </summary>
        [XmlElement("XAddr", Namespace = Ns.Schema, DataType = "anyURI")] public string xAddr;
    }

    [XmlType(Namespace = Ns.Schema)]
    public class MediaCapabilities
    {
        [XmlElement("XAddr", Namespace = Ns.Schema, DataType = "anyURI")] public string xAddr;
    }

    [XmlType(Namespace = Ns.Schema)]
    public class PTZCapabilities
    {
        [XmlElement("XAddr", Namespace = Ns.Schema, DataType = "anyURI")] public string xAddr;
    }

    [XmlType(Namespace = Ns.Schema)]
    public class Profile
    {
        /// <summary>
        /// Read from the token attribute, not from an element. The requests' ProfileToken members
        /// carry strings of this kind.
        /// </summary>
        [XmlAttribute("token")] public string token;
        [XmlElement("Name", Namespace = Ns.Schema)] public string name;
        [XmlElement("VideoEncoderConfiguration", Namespace = Ns.Schema)] public VideoEncoderConfiguration videoEncoderConfiguration;
    }

    [XmlType(Namespace = Ns.Schema)]
    public class VideoEncoderConfiguration
    {
        /// <summary>
        /// A reply naming an encoding other than JPEG, MPEG4 or H264 has no enum member for
        /// XmlSerializer to map it to.
        /// </summary>
        [XmlElement("Encoding", Namespace = Ns.Schema)] public VideoEncoding encoding;
        [XmlElement("Resolution", Namespace = Ns.Schema)] public VideoResolution resolution;
    }

    [XmlType(Namespace = Ns.Schema)]
    public enum VideoEncoding
    {
        JPEG,
        MPEG4,
        H264
    }

    [XmlType(Namespace = Ns.Schema)]
    public class VideoResolution
    {
        [XmlElement("Width", Namespace = Ns.Schema)] public int width;
        [XmlElement("Height", Namespace = Ns.Schema)] public int height;

        /// <summary>Width x height, as the profile list shows it.</summary>
        public override string ToString()
        {
            // Width 1920 and height 1080 give "1920x1080". A missing Width or Height element
            // leaves that side 0, e.g. "0x1080".
            return width + "x" + height;
        }
    }

    [XmlType(Namespace = Ns.Schema)]
    public class StreamSetup
    {
        [XmlElement("Stream", Namespace = Ns.Schema)] public StreamType stream;
        [XmlElement("Transport", Namespace = Ns.Schema)] public Transport transport;
    }

    [XmlType(Namespace = Ns.Schema)]
    public enum StreamType
    {
        /// <summary>
        /// XmlEnum maps the members to the schema's hyphenated names, so RTPUnicast is written as
        /// RTP-Unicast.
        /// </summary>
        [XmlEnum("RTP-Unicast")] RTPUnicast,
        [XmlEnum("RTP-Multicast")] RTPMulticast
    }

    [XmlType(Namespace = Ns.Schema)]
    public class Transport
    {
        [XmlElement("Protocol", Namespace = Ns.Schema)] public TransportProtocol protocol;
    }

    [XmlType(Namespace = Ns.Schema)]
    public enum TransportProtocol
    {
        /// <summary>
        /// Without XmlEnum, these names are written exactly as they stand, e.g. TCP.
        /// </summary>
        UDP,
        TCP,
        RTSP,
        HTTP
    }

    [XmlType(Namespace = Ns.Schema)]
    public class MediaUri
    {
        /// <summary>
        /// The stream or snapshot address from a MediaUri reply, kept as a string.
        /// </summary>
        [XmlElement("Uri", Namespace = Ns.Schema, DataType = "anyURI")] public string uri;
    }

    [XmlType(Namespace = Ns.Schema)]
    public class PTZNode
    {
        [XmlAttribute("token")] public string token;
        [XmlElement("SupportedPTZSpaces", Namespace = Ns.Schema)] public PTZSpaces supportedPTZSpaces;
    }

    [XmlType(Namespace = Ns.Schema)]
    public class PTZSpaces
    {
        /// <summary>
        /// Each description element becomes one array item, with no list element around the
        /// repeats.
        /// </summary>
        [XmlElement("ContinuousPanTiltVelocitySpace", Namespace = Ns.Schema)] public Space2DDescription[] continuousPanTiltVelocitySpace;
        [XmlElement("ContinuousZoomVelocitySpace", Namespace = Ns.Schema)] public Space1DDescription[] continuousZoomVelocitySpace;
    }

    [XmlType(Namespace = Ns.Schema)]
    public class Space2DDescription
    {
        [XmlElement("XRange", Namespace = Ns.Schema)] public FloatRange xRange;
        [XmlElement("YRange", Namespace = Ns.Schema)] public FloatRange yRange;
    }

    [XmlType(Namespace = Ns.Schema)]
    public class Space1DDescription
    {
        [XmlElement("XRange", Namespace = Ns.Schema)] public FloatRange xRange;
    }

    [XmlType(Namespace = Ns.Schema)]
    public class FloatRange
    {
        /// <summary>
        /// The bounds of one axis of a velocity space, read as floats.
        /// </summary>
        [XmlElement("Min", Namespace = Ns.Schema)] public float min;
        [XmlElement("Max", Namespace = Ns.Schema)] public float max;
    }

    [XmlType(Namespace = Ns.Schema)]
    public class PTZStatus
    {
        [XmlElement("Position", Namespace = Ns.Schema)] public PTZVector position;
    }

    [XmlType(Namespace = Ns.Schema)]
    public class PTZVector
    {
        /// <summary>
        /// Same shape as PTZSpeed, but here it reports where the head is rather than how fast to
        /// move.
        /// </summary>
        [XmlElement("PanTilt", Namespace = Ns.Schema)] public Vector2D panTilt;
        [XmlElement("Zoom", Namespace = Ns.Schema)] public Vector1D zoom;
    }

    [XmlType(Namespace = Ns.Schema)]
    public class PTZSpeed
    {
        [XmlElement("PanTilt", Namespace = Ns.Schema)] public Vector2D panTilt;
        /// <summary>
        /// XmlSerializer leaves a null panTilt or zoom out of the request, so a speed can name just
        /// one of them.
        /// </summary>
        [XmlElement("Zoom", Namespace = Ns.Schema)] public Vector1D zoom;
    }

    [XmlType(Namespace = Ns.Schema)]
    public class Vector2D
    {
        /// <summary>
        /// Written as attributes of the element, not as child elements. XmlSerializer writes floats
        /// through XmlConvert, so the decimal separator is a point whatever the thread's culture.
        /// </summary>
        [XmlAttribute("x")] public float x;
        [XmlAttribute("y")] public float y;
    }

    [XmlType(Namespace = Ns.Schema)]
    public class Vector1D
    {
        /// <summary>
        /// The single-axis value, also an attribute.
        /// </summary>
        [XmlAttribute("x")] public float x;
    }

    [XmlType(Namespace = Ns.Schema)]
    public class PTZPreset
    {
        /// <summary>
        /// The string a GotoPresetRequest sends as PresetToken.
        /// </summary>
        [XmlAttribute("token")] public string token;
        [XmlElement("Name", Namespace = Ns.Schema)] public string name;
    }
}
