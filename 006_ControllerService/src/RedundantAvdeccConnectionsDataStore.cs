using ControllerService.Datastore;
using ControllerService.Datastore.Model;
using ControllerService.Internal;
using ControllerServiceModel.Datastore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ControllerService
{
    /// <summary>
    /// Provides access to aggregated AVDECC connection data from primary and secondary interfaces.
    /// </summary>
    public class RedundantAvdeccConnectionsDataStore : IInternalAvdeccConnectionsDataStore
    {
        internal IInternalSingleAvdeccConnectionsDataStore PrimaryConnectionsDataStore { get; init; }
        internal IInternalSingleAvdeccConnectionsDataStore SecondaryConnectionsDataStore { get; init; }

        /// <summary>
        /// Initializes a new instance: stores primary and secondary data stores and registers for their events.
        /// </summary>
        internal RedundantAvdeccConnectionsDataStore(
            IInternalSingleAvdeccConnectionsDataStore primary,
            IInternalSingleAvdeccConnectionsDataStore secondary)
        {
            this.PrimaryConnectionsDataStore = primary;
            this.SecondaryConnectionsDataStore = secondary;

            primary.AvdeccConnected += OnAvdeccConnected;
            primary.AvdeccConnectionUpdated += OnAvdeccConnectionUpdated;
            primary.AvdeccDisconnected += OnAvdeccDisconnected;

            secondary.AvdeccConnected += OnAvdeccConnected;
            secondary.AvdeccConnectionUpdated += OnAvdeccConnectionUpdated;
            secondary.AvdeccDisconnected += OnAvdeccDisconnected;
        }


        /// <summary>
        /// When an AVDECC connection event occurs, invoke the redundant AVDECC connection events.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The AVDECC connection of the event.</param>
        private void OnAvdeccConnected(object? sender, IAvdeccConnection? e)
        {
            // The other interface is checked, so a connect on one side that the other already
            // holds is not reported twice as a new connection.
            var source = sender == PrimaryConnectionsDataStore ? SecondaryConnectionsDataStore : PrimaryConnectionsDataStore;
            // The null-forgiving operator assumes every raised event carries a connection; a null
            // argument throws here.
            var alreadyConnected = source.GetConnection(e!.ListenerEntityId, (uint)e.ListenerStreamIndex);
            if (alreadyConnected != null)
            {
                // The other interface already holds a connection for this listener stream,
                // so a change from the primary interface is reported as an update.
                if (alreadyConnected != e!)
                {
                    // Only a primary connect that differs from the existing one becomes an update;
                    // a secondary connect is dropped because the primary's state or the first one
                    // reported already stands.
                    if (sender == PrimaryConnectionsDataStore)
                        AvdeccConnectionUpdated?.Invoke(this, e);
                }
            }
            else
            {
                AvdeccConnected?.Invoke(this, e);
            }
        }

        private void OnAvdeccDisconnected(object? sender, IAvdeccConnection? e)
        {
            // This merged lookup runs after the interface has removed its entry, so a non-null
            // result comes from the interface that is still connected, primary first.
            var replacement = GetConnection(e!.ListenerEntityId, e.ListenerStreamIndex);
            // Observers see a disconnect only when neither interface still holds the listener
            // stream.
            if (replacement == null)
            {
                AvdeccDisconnected?.Invoke(this, e);
            }
            else
            {
                // the connection remaining on the other interface is reported as the current state
                if (replacement != e)
                {
                    AvdeccConnectionUpdated?.Invoke(this, replacement);
                }
            }
        }

        /// <summary>
        /// A primary update is always forwarded. A secondary update is forwarded only while the
        /// primary has nothing for that listener stream, so the primary view stays authoritative.
        /// </summary>
        private void OnAvdeccConnectionUpdated(object? sender, IAvdeccConnection? e)
        {
            // updates from the secondary interface are only forwarded if the primary interface has no connection for this listener stream
            if (sender == PrimaryConnectionsDataStore || PrimaryConnectionsDataStore.GetConnection(e!.ListenerEntityId, (uint)e.ListenerStreamIndex) == null)
            {
                AvdeccConnectionUpdated?.Invoke(this, e);
            }
        }

        /// <summary>
        /// Occurs when a new AVDECC connection is established.
        /// </summary>
        public event EventHandler<IAvdeccConnection>? AvdeccConnected;

        /// <summary>
        /// Occurs when an AVDECC connection is disconnected.
        /// </summary>
        public event EventHandler<IAvdeccConnection>? AvdeccDisconnected;

        /// <summary>
        /// Occurs when an AVDECC connection is updated.
        /// </summary>
        public event EventHandler<IAvdeccConnection>? AvdeccConnectionUpdated;

        /// <summary>
        /// Connections are keyed by listener entity and stream index, e.g. entity 5, stream 2 gives
        /// "5 2". The space keeps the two numbers apart, so entity 51, stream 2 ("51 2") cannot
        /// clash with entity 5, stream 12 ("5 12").
        /// </summary>
        private string KeyFromConnection(ControllerService.Datastore.Model.IAvdeccConnection c)
        {
            return c.ListenerEntityId.ToString() + " " + c.ListenerStreamIndex.ToString();
        }

        /// <summary>
        /// Retrieves the current collection of AVDECC connections.
        /// This merges both the primary and secondary interface connections into a single collection.
        /// </summary>
        /// <returns>An <see cref="ICollection{IAvdeccConnection}"/> representing the AVDECC connection data.</returns>
        public ICollection<ControllerService.Datastore.Model.IAvdeccConnection> GetConnections()
        {
            // Get all primary connections
            var connDict = PrimaryConnectionsDataStore.GetConnections().ToDictionary<ControllerService.Datastore.Model.IAvdeccConnection, string>(KeyFromConnection);

            // Get all non-duplicated secondary connections
            foreach (var conn in SecondaryConnectionsDataStore.GetConnections())
            {
                // TryAdd leaves any primary entry under the same key in place, so the secondary
                // only fills gaps.
                connDict.TryAdd(KeyFromConnection(conn), conn);
            }

            return connDict.Values;
        }

        public ICollection<ControllerService.Datastore.Model.IAvdeccConnection> GetListenerConnections(ulong listenerEntityId)
        {
            // Get all primary connections
            var connDict = ((IInternalAvdeccConnectionsDataStore)PrimaryConnectionsDataStore).GetListenerConnections(listenerEntityId).ToDictionary<ControllerService.Datastore.Model.IAvdeccConnection, string>(KeyFromConnection);

            // Get all non-duplicated secondary connections
            foreach (var conn in ((IInternalAvdeccConnectionsDataStore)SecondaryConnectionsDataStore).GetListenerConnections(listenerEntityId))
            {
                connDict.TryAdd(KeyFromConnection(conn), conn);
            }

            return connDict.Values;
        }

        /// <summary>
        /// Retrieves the AVDECC connection associated with the specified listener entity ID and stream index.
        /// If both primary and secondary interfaces have a connection, the primary interface connection is returned.
        /// </summary>
        /// <param name="listenerEntityId">The listener entity identifier.</param>
        /// <param name="listenerStreamIndex">The listener stream index.</param>
        /// <returns>
        /// The <see cref="IAvdeccConnection"/> if found; otherwise, <c>null</c>.
        /// </returns>
        public ControllerService.Datastore.Model.IAvdeccConnection GetConnection(ulong listenerEntityId, uint listenerStreamIndex)
        {
            // The primary result is taken when present; the secondary is asked only when the
            // primary returns null.
            return PrimaryConnectionsDataStore.GetConnection(listenerEntityId, listenerStreamIndex) ??
			                SecondaryConnectionsDataStore.GetConnection(listenerEntityId, listenerStreamIndex);
        }

        internal void SetConnectionsProvider(int index, IAvdeccConnectionsProvider connectionsProvider)
        {
            // Index 0 selects the primary; every other index goes to the secondary.
            if (index == 0)
                PrimaryConnectionsDataStore.SetConnectionsProvider(connectionsProvider);
            else
                SecondaryConnectionsDataStore.SetConnectionsProvider(connectionsProvider);
        }

        internal void OnOnlineStatusChanged(object sender, ControllerOnlineStatusState e)
        {
            // The status index routes the change to the matching interface; any index other than 0
            // is treated as the secondary.
            if (e.Index == 0)
                PrimaryConnectionsDataStore.OnOnlineStatusChanged(sender, e.IsOnline);
            else
                SecondaryConnectionsDataStore.OnOnlineStatusChanged(sender, e.IsOnline);
        }

        internal void SetStreamInfoDataStore(int index, IAvdeccStreamInfoDataStore streamInfoDataStore)
        {
            if (index == 0)
                PrimaryConnectionsDataStore.SetStreamInfoDataStore(streamInfoDataStore);
            else
                SecondaryConnectionsDataStore.SetStreamInfoDataStore(streamInfoDataStore);

        }
    }
}
