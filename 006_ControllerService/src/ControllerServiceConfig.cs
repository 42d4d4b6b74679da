using ControllerService.Datastore;
using ControllerServiceModel;

namespace ControllerService
{
    /// <summary>
    /// What the controller manager needs from its host: the factory of interface controllers and
    /// the provider of the host's network interfaces.
    /// </summary>
    public class ControllerServiceConfig
    {
        public required IAvdeccEntitiesControllerFactory ControllerFactory { get; init; }

        public required INetworkInterfacesProvider NetworkInterfacesProvider { get; init; }
    }
}
