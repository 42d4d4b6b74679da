/*
 * Serves a fixed, caller-supplied set of network interfaces by id through the data-store and
 * provider interfaces.
 */
using System.Collections.Immutable;
using System.Collections.ObjectModel;
using ControllerService.Datastore;
using ControllerServiceModel.Datastore.Model;

namespace ControllerService
{
    public class DummyNetworkInterfaceDataStore : INetworkInterfacesDataStore, INetworkInterfacesProvider
    {
        private readonly Dictionary<string, NetworkInterface> _interfaces;

        /// <summary>
        /// None of the three change events is ever raised by this class, so subscribers only see
        /// state when they query it.
        /// </summary>
        public event EventHandler<NetworkInterface>? InterfaceAdded;

        public event EventHandler<NetworkInterface>? InterfaceRemoved;

        public event EventHandler<NetworkInterface>? InterfaceChanged;

        public DummyNetworkInterfaceDataStore(Dictionary<string, NetworkInterface> interfaces)
        {
            _interfaces = interfaces;
        }

        public NetworkInterface? GetInterface(string id)
        {
            NetworkInterface? networkInterface;
            // A missing id yields null rather than an exception.
            _interfaces.TryGetValue(id, out networkInterface);
            return networkInterface;
        }

        public ReadOnlyCollection<NetworkInterface> GetInterfaces()
        {
            // Copies the current values into an immutable list, so the returned collection does
            // not follow later changes to the caller's dictionary.
            return _interfaces.Values.ToImmutableList().AsReadOnly();
        }
    }
}
