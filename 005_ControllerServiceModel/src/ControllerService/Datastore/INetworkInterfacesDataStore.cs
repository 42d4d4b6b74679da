/*
 * Adds to the interface added, removed and changed events a read-only snapshot of all interfaces
 * and a lookup by string id.
 */
using ControllerServiceModel.Datastore.Model;
using System.Collections.ObjectModel;

namespace ControllerService.Datastore
{
    public interface INetworkInterfacesDataStore : INetworkInterfacesProvider
    {
        // INetworkInterfacesDataStore Members
        ReadOnlyCollection<NetworkInterface> GetInterfaces();
        NetworkInterface GetInterface(string id);
    }
}
