/*
 * Keeps a lock-guarded map of network interfaces keyed by NIC name, filtered by type, and notifies
 * subscribers when an entry is added or refreshed. Callers read one entry or a snapshot of all,
 * while AddOrUpdateNIC filters each input, then merges it into the stored entry or inserts it.
 */
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using NLog;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace ControllerService
{
    public class NetworkInterfacesDataStore : INetworkInterfacesDataStore, INetworkInterfacesProvider
    {
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
        private readonly Dictionary<string, NetworkInterface> _interfaces;
        private readonly NetworkInterface.InterfaceType[] _allowedTypes;

        public event EventHandler<NetworkInterface> NetworkInterfaceAdded;
        public event EventHandler<NetworkInterface> NetworkInterfaceUpdated;
        public event EventHandler<NetworkInterface> NetworkInterfaceRemoved;

        /// <summary>
        /// Copies the values under the lock, so the list never changes afterwards, though its items
        /// are the same objects the store keeps updating.
        /// </summary>
        public ReadOnlyCollection<NetworkInterface> BridgesAndPorts { get { lock (_interfaces) return _interfaces.Values.ToList().AsReadOnly(); } }

        public NetworkInterface GetNIC(string nic)
        {
            lock (_interfaces)
            {
                _interfaces.TryGetValue(nic, out var networkInterface);
                return networkInterface;
            }
        }

        public bool NetworkShouldBeAdded(NetworkInterface nic)
        {
            // Bridges pass even when virtual; any other allowed type must be non-virtual, so a
            // virtual port is rejected.
            return _allowedTypes.Contains(nic.Type) && (nic.Type == NetworkInterface.InterfaceType.Bridge || !nic.IsVirtual);
        }

        public void AddOrUpdateNIC(NetworkInterface networkInterface)
        {
            if (!NetworkShouldBeAdded(networkInterface)) return;

            lock (_interfaces)
            {
                if (_interfaces.TryGetValue(networkInterface.NIC, out var existing))
                {
                    // Only these four fields are copied onto the stored instance; its Type and
                    // IsVirtual keep their first values.
                    existing.Enabled = networkInterface.Enabled;
                    existing.IPAddresses = networkInterface.IPAddresses;
                    existing.Connected = networkInterface.Connected;
                    existing.Alias = networkInterface.Alias;

                    // Handlers run while the lock is held, and this fires even when no field
                    // changed.
                    NetworkInterfaceUpdated?.Invoke(this, existing);
                    return;
                }

                _interfaces[networkInterface.NIC] = networkInterface;

                // Only raise the event if we actually added the interface.
                NetworkInterfaceAdded?.Invoke(this, networkInterface);
            }
        }
    }
}
