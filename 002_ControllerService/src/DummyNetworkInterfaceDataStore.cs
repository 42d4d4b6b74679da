using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;

namespace ControllerService
{
    /// <summary>
    /// NetworkInterfaces copies the values into a new list on every read, so callers hold a
    /// snapshot that later changes to the map don't affect.
    /// </summary>
    public class DummyNetworkInterfaceDataStore : INetworkInterfacesDataStore, INetworkInterfacesProvider
    {
        /// <summary>
        /// Keyed by interface identifier with the default string comparer, so lookups are ordinal
        /// and case-sensitive.
        /// </summary>
        private readonly Dictionary<string, NetworkInterface> _interfaces;

        /// <summary>
        /// Emitted when an interface is added.
        /// </summary>
        public event EventHandler<NetworkInterface> InterfaceAdded;

        /// <summary>
        /// Emitted when an interface is removed.
        /// </summary>
        public event EventHandler<NetworkInterface> InterfaceRemoved;

        /// <summary>
        /// Emitted when an interface is updated.
        /// </summary>
        public event EventHandler<NetworkInterface> InterfaceUpdated;

        /// <summary>
        /// Finds an interface by its identifier.
        /// </summary>
        /// <param name="identifier">Interface GUID</param>
        /// <returns>NetworkInterface or null if interface with such ID doesn't exist.</returns>
        public NetworkInterface FindInterfaceById(string identifier)
        {
            // A missing key leaves result null instead of throwing, but a null identifier still
            // makes TryGetValue throw ArgumentNullException.
            _interfaces.TryGetValue(identifier, out var result);
            return result;
        }

        /// <summary>
        /// Returns a read-only collection of network interfaces.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<NetworkInterface> NetworkInterfaces
            => _interfaces.Values.ToImmutableList().AsReadOnly();
    }
}
