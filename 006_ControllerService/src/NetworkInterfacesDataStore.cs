/*
 * Keeps only the network interfaces reported by a provider that pass a type filter, keyed by Id,
 * and re-raises add, change and remove events for those alone. All handlers and both getters work
 * under a lock on the dictionary, and events fire while that lock is held. Changes are copied into
 * the stored instance, so a subscriber that kept the object from InterfaceAdded sees later
 * updates.
 */
using ControllerService.Datastore;
using ControllerServiceModel.Datastore.Model;
using NLog;
using System.Collections.ObjectModel;
using NetworkInterface = ControllerServiceModel.Datastore.Model.NetworkInterface;

namespace ControllerService
{
    public class NetworkInterfacesDataStore : INetworkInterfacesDataStore, INetworkInterfacesProvider
    {
        private readonly Dictionary<String, NetworkInterface> _interfaces = new();
        private readonly NetworkInterface.InterfaceType[] _allowedTypes;
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
        public event EventHandler<NetworkInterface>? InterfaceAdded;
        public event EventHandler<NetworkInterface>? InterfaceRemoved;
        public event EventHandler<NetworkInterface>? InterfaceChanged;

        /// <summary>
        /// With no extra types, only non-virtual Ethernet interfaces are accepted.
        /// </summary>
        public NetworkInterfacesDataStore(INetworkInterfacesProvider provider) : this(provider, Array.Empty<NetworkInterface.InterfaceType>())
        {

        }

        public NetworkInterfacesDataStore(INetworkInterfacesProvider provider, NetworkInterface.InterfaceType[] additionalInterfaces)
        {
            provider.InterfaceAdded += OnInterfaceAdded;
            provider.InterfaceChanged += OnInterfaceChanged;
            provider.InterfaceRemoved += OnInterfaceRemoved;

            // Ethernet is always allowed; Union drops duplicates of the extra types.
            _allowedTypes = new[] { NetworkInterface.InterfaceType.Ethernet }.Union(additionalInterfaces).ToArray();
        }

        private void OnInterfaceRemoved(object? sender, NetworkInterface itfc)
        {
            lock (_interfaces)
            {
                _logger.Info("InterfaceRemoved " + itfc.Id);
                // Removing an id that was never stored, such as a filtered one, raises no event.
                if (_interfaces.Remove(itfc.Id, out NetworkInterface? removedInterface))
                {
                    InterfaceRemoved?.Invoke(this, removedInterface);
                }
            }
        }
        private void OnInterfaceChanged(object? sender, NetworkInterface itfc)
        {
            lock (_interfaces)
            {
                _logger.Info("InterfaceChanged " + itfc.Id);
                // Only Enabled, IPAddresses, Connected and Alias are copied; other properties keep
                // the values they had when the interface was added. Ids that are not stored are
                // ignored.
                if (_interfaces.TryGetValue(itfc.Id, out NetworkInterface? updatedInterface))
                {
                    updatedInterface.Enabled = itfc.Enabled;
                    updatedInterface.IPAddresses = itfc.IPAddresses;
                    updatedInterface.Connected = itfc.Connected;
                    updatedInterface.Alias = itfc.Alias;
                    InterfaceChanged?.Invoke(this, updatedInterface);
                }
            }
        }

        private void OnInterfaceAdded(object? sender, NetworkInterface networkInterface)
        {
            lock (_interfaces)
            {
                if (NetworkShouldBeAdded(networkInterface))
                {
                    _logger.Info($"InterfaceAdded {networkInterface}");
                    // Dictionary.Add throws if the provider reports an Id that is already stored.
                    _interfaces.Add(networkInterface.Id, networkInterface);
                    InterfaceAdded?.Invoke(this, networkInterface);
                }
                else
                {
                    _logger.Info($"Skip adding Interface {networkInterface}");
                }
            }
        }

        /// <summary>
        /// Reads under the same lock held by the provider handlers.
        /// </summary>
        public ReadOnlyCollection<NetworkInterface> GetInterfaces()
        {
            lock (_interfaces)
            {
                // Returns a copied list, so later adds or removes don't change what the caller
                // holds.
                return _interfaces.Values.ToList().AsReadOnly();
            }
        }

        public NetworkInterface? GetInterface(string id)
        {
            lock (_interfaces)
            {
                _interfaces.TryGetValue(id, out NetworkInterface? networkInterface);
                return networkInterface;
            }
        }

        private bool NetworkShouldBeAdded(NetworkInterface networkInterface)
        {
            var filter = _allowedTypes.Contains(networkInterface.Type);
            if (filter)
            {
                // A Virtual-type interface passes whenever its type is allowed. Any other allowed
                // type passes only if IsVirtual is false, so, for example, an Ethernet interface
                // flagged virtual is skipped.
                filter = networkInterface.Type == NetworkInterface.InterfaceType.Virtual ? true : (networkInterface.IsVirtual == false);
            }
            return filter;
        }
    }
}
