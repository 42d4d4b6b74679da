/*
 * Adapter contract that sets network interfaces from a dictionary keyed by uint and creates
 * offline endpoints, raising controller events.
 */
using Communication.Dto.Controller;

namespace Communication.Interfaces.Controller;

public interface IControllerNetworkStateAdapter : IBaseAdapter<ControllerEventReceivedEventArgs>
{
    Task SetNetworkInterfaces(Dictionary<uint, string> interfacesId);

    Task<OfflineEndpointInfo> CreateOfflineEndpoint(bool loadCurrentDevices);
}
