// ONVIF Device service client (http://www.onvif.org/ver10/device/wsdl): the operations the camera
// control and ucConfOnvif call, as svcutil writes XmlSerializer message contracts.
using System.ServiceModel;
using System.ServiceModel.Channels;
using onvif.services;
using Ns = onvif10_common.OnvifNamespaces;

namespace onvif10_device
{
    /// <summary>
    /// Contract for the ONVIF Device service. With XmlSerializer formatting and SupportFaults, SOAP
    /// faults the camera returns are read with the same serializer as the messages.
    /// </summary>
    [ServiceContract(Namespace = Ns.Device, ConfigurationName = "onvif10_device.Device")]
    [XmlSerializerFormat(SupportFaults = true)]
    public interface Device
    {
        [OperationContract(Action = Ns.Device + "/GetCapabilities", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        GetCapabilitiesResponse GetCapabilities(GetCapabilitiesRequest request);

        [OperationContract(Action = Ns.Device + "/GetDeviceInformation", ReplyAction = "*")]

        [XmlSerializerFormat(SupportFaults = true)]
        GetDeviceInformationResponse GetDeviceInformation(GetDeviceInformationRequest request);
    }

    /// <summary>
    /// The wrapper has no members, so the request body is a single empty GetCapabilities element in
    /// the Device namespace.
    /// </summary>
    [MessageContract(WrapperName = "GetCapabilities", WrapperNamespace = Ns.Device, IsWrapped = true)]
    public class GetCapabilitiesRequest
    {
    }

    [MessageContract(WrapperName = "GetCapabilitiesResponse", WrapperNamespace = Ns.Device, IsWrapped = true)]
    public class GetCapabilitiesResponse
    {
        /// <summary>
        /// Read from a Capabilities element in the Device namespace. Its content is mapped by the
        /// schema types in onvif.services.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Device, Order = 0)]
        public Capabilities Capabilities;
    }

    [MessageContract(WrapperName = "GetDeviceInformation", WrapperNamespace = Ns.Device, IsWrapped = true)]
    public class GetDeviceInformationRequest
    {
    }

    /// <summary>
    /// No body members are declared, so no part of the reply reaches the caller as a field.
    /// </summary>
    [MessageContract(WrapperName = "GetDeviceInformationResponse", WrapperNamespace = Ns.Device, IsWrapped = true)]
    public class GetDeviceInformationResponse
    {
    }

    /// <summary>
    /// Built from an explicit binding and address. Each operation runs on the base class's channel
    /// through Sincrono.Chiama, so the calling thread has no synchronization context while it waits
    /// for the reply.
    /// </summary>
    public class DeviceClient : ClientBase<Device>, Device
    {
        public DeviceClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        public GetCapabilitiesResponse GetCapabilities(GetCapabilitiesRequest request)
        {
            return onvif10_common.Sincrono.Chiama(() => Channel.GetCapabilities(request));
        }

        public GetDeviceInformationResponse GetDeviceInformation(GetDeviceInformationRequest request)
        {
            return onvif10_common.Sincrono.Chiama(() => Channel.GetDeviceInformation(request));
        }
    }
}
