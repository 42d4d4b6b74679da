using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using NLog;
using ControllerService.Internal;

namespace ControllerService
{
    /// <summary>
    /// Common mechanisms used to access connections.
    /// </summary>
    public partial class AvdeccConnectionsDataStore : IAvdeccConnectionsDataStore, IInternalSingleAvdeccConnectionsDataStore, IInternalAvdeccConnectionsDataStore
    {
        // Event that fires when a connection's status changes
        public event EventHandler<IAvdeccConnection> ConnectionStatusChanged;
        
        // Event that fires when connection stream counters change
        public event EventHandler<IAvdeccConnection> ConnectionCountersChanged;

        /// <inheritdoc/>
        public ICollection<IAvdeccConnection> FindMatchingConnectionsFromTalker(ulong talkerEntityId, ushort streamIndex)
        {
            // A single talker can be connected to many listeners.
            var matchingListeners = new List<IAvdeccConnection>();

            // Each listener entity holds a list of its connections, so a talker search has to scan
            // every listener's list; the result is empty when nothing matches.
            foreach (var listener in _listenerConnections.Values)
            {
                // Find from each listener's list those that have this talkerEntityId and streamindex
                var matches = listener.Where(item => (item.TalkerEntityId == talkerEntityId) && (item.TalkerStreamIndex == streamIndex));
                matchingListeners.AddRange(matches);
            }

            return matchingListeners;

        }// FindMatchingConnectionsFromTalker()

        /// <inheritdoc/>
        public ICollection<IAvdeccConnection> FindMatchingConnectionsFromListener(ulong listenerEntityId, ushort streamIndex)
        {
            if (_listenerConnections.TryGetValue(listenerEntityId, out var list))
            {
                // ToList copies the matches so the caller's collection does not change when the
                // stored list does later.
                return list.Where(item => item.ListenerStreamIndex == streamIndex).ToList<IAvdeccConnection>();
            }

            // An unknown listener gives an empty collection rather than null.
            return new List<IAvdeccConnection>(); //no connections
        }

        /// <inheritdoc/>
        public IAvdeccConnection GetConnection(ulong fromEntity, uint toStreamIndex)
        {
            // Check the connection to see if it exists and also to see if there are any connection errors
            var connection = _listenerConnections.Values.SelectMany(item => item).FirstOrDefault(item => (item.ListenerEntityId == fromEntity) && (item.ListenerStreamIndex == toStreamIndex));
            // Null when no listener stream matches; with several matches only the first found is
            // returned.
            return connection;
        }// GetConnection

        /// <inheritdoc/>
        public IAvdeccConnection GetTalkerConnection(ulong fromEntity, uint toStreamIndex)
        {
            // Check the connection to see if it exists and also to see if there are any connection errors
            var connection = _listenerConnections.Values.SelectMany(item => item).FirstOrDefault(item => (item.TalkerEntityId == fromEntity) && (item.TalkerStreamIndex == toStreamIndex));
            // Null when no talker stream matches; a talker stream feeding several listeners
            // returns just the first connection found.
            return connection;
        }// GetTalkerConnection

        /// <inheritdoc/>
        public async void OnConnected(ConnectedEvent connectedEvent)
        {
            //get the collection of connections for this entitity
            var connections = _listenerConnections.GetOrAdd(connectedEvent.ListenerEntityId, (new List<AvdeccConnection>()));

            // The stream is connected can we find it?
            var connection = connections.FirstOrDefault(item => item.ListenerStreamIndex == connectedEvent.ListenerStreamIndex);

            // A recorded stream now fed by a different talker is replaced by a new connection
            if (connection != null && (connection.TalkerEntityId != connectedEvent.TalkerEntityId || connection.TalkerStreamIndex != connectedEvent.TalkerStreamIndex))
            {
                connections.Remove(connection);
                connection = null;
            }
              
            // Add the connection to this entity
            if (connection == null)
            {
                // A new connection is created when this listener has no entry for the stream
                // index or the entry names another talker; a repeated connect from the same
                // talker reuses the existing object.
                connection = new AvdeccConnection(connectedEvent);

                //Add the connection
                connections.Add(connection);
            }

            // Make sure the talker is present
            connection.Status = _entitiesDataStore.GetEntity(connectedEvent.TalkerEntityId) != null ? IAvdeccConnection.AvdeccConnectionStatus.Connected : IAvdeccConnection.AvdeccConnectionStatus.TalkerMissing;
                                            
            // The talker lookup is repeated after the status is set, so the status and the counter
            // refresh can each see a different answer if the entity list changes in between; with
            // no talker, counters are left as they were.
            var fromEntity = _entitiesDataStore.GetEntity(connectedEvent.TalkerEntityId);
            if (fromEntity != null)
            {                
                var outputStream = fromEntity.OutputStreams.FirstOrDefault(item => item.StreamIndex == connectedEvent.TalkerStreamIndex);
                if (outputStream != null)
                {
                    try
                    {
                        // Get the stream counters from the device and update connection values accordingly
                        var counters = await _entitiesDataStore.GetStreamOutputCountersAsync(fromEntity, outputStream);
                        AvdeccConnectionHelper.UpdateConnectionFromCounters(connection, counters);
                    }
                    catch (Exception ex)
                    {
                        LogManager.GetCurrentClassLogger().Warn(ex, "Failed to read stream output counters");
                    }
                }
            }

            // Trigger the status changed event
            ConnectionStatusChanged?.Invoke(this, connection);

        }// OnConnected()
        
        /// <inheritdoc/>
        public async void OnDisconnected(DisconnectedEvent disconnectedEvent)
        {
            // A disconnect for a listener or stream index that was never recorded does nothing and
            // raises no event.
            if(_listenerConnections.TryGetValue(disconnectedEvent.ListenerEntityId, out var connections))
            {
                //find the specific one connection
                var connection = connections.FirstOrDefault(item => item.ListenerStreamIndex == disconnectedEvent.ListenerStreamIndex);
                if (connection != null)
                {
                    var fromEntity = _entitiesDataStore.GetEntity(disconnectedEvent.TalkerEntityId);
                    if (fromEntity != null)
                    {
                        var outputStream = fromEntity.OutputStreams.FirstOrDefault(item => item.StreamIndex == disconnectedEvent.TalkerStreamIndex);
                        if (outputStream != null)
                        {
                            try
                            {
                                // Get the stream counters from the device and update connection values accordingly
                                var counters = await _entitiesDataStore.GetStreamOutputCountersAsync(fromEntity, outputStream);
                                AvdeccConnectionHelper.UpdateConnectionFromCounters(connection, counters);
                            }
                            catch (Exception ex)
                            {
                                LogManager.GetCurrentClassLogger().Warn(ex, "Failed to read stream output counters");
                            }
                        }
                    }

                    //set the connection status
                    connection.Status = IAvdeccConnection.AvdeccConnectionStatus.Disconnected;
                    
                    // Trigger the status changed event
                    ConnectionStatusChanged?.Invoke(this, connection);
                }
            }

        }// OnDisconnected()

        /// <inheritdoc/>
        public void OnConnectionCountersChanged(InputStreamCountersChangedEventArgs e)
        {
            //Find the connection
            var connections = _listenerConnections.GetValueOrDefault(e.EntityId, new List<AvdeccConnection>());

            foreach (var connection in connections)
            {
                // Every connection on this listener stream index is updated, so if duplicates
                // exist each gets the counters and its own event.
                if (connection.ListenerStreamIndex == e.StreamIndex)
                {
                    //update the connection values
                    AvdeccConnectionHelper.UpdateConnectionFromCounters(connection, e.CounterValue);                    
                    
                    //set the connection status
                    connection.Status = IAvdeccConnection.AvdeccConnectionStatus.Connected;

                    // Trigger the counters changed event
                    ConnectionCountersChanged?.Invoke(this, connection);
                }
            }
        }// OnConnectionCountersChanged()
        
        /// <inheritdoc/>
        public void UpdateConnectionStatusForListeners(ulong talkerEntityId)
        {
            // Check the connection to see if it exists and also to see if there are any connection errors
            var connections = _listenerConnections.Values.SelectMany(item => item).Where(item => (item.TalkerEntityId == talkerEntityId));
            // The query is deferred, so it is evaluated here over the live lists; the status event
            // is raised only when the computed status differs from the previous one.
            foreach (var connection in connections)
            {
                //get the current status
                var oldStatus = connection.Status;

                //check the status
                connection.Status = _entitiesDataStore.GetEntity(connection.TalkerEntityId) != null ? IAvdeccConnection.AvdeccConnectionStatus.Connected : IAvdeccConnection.AvdeccConnectionStatus.TalkerMissing;

                //see if the status has changed
                if (connection.Status != oldStatus)
                {
                    // Trigger the status changed event
                    ConnectionStatusChanged?.Invoke(this, connection);
                }

            }

        }// UpdateConnectionStatusForListeners

        /// <inheritdoc/>
        public void UpdateConnectionStatusForStream(InputStreamCountersChangedEventArgs e)
        {
            //Find the connection
            var connections = _listenerConnections.GetValueOrDefault(e.EntityId, new List<AvdeccConnection>());

            foreach (var connection in connections)
            {
                if (connection.ListenerStreamIndex == e.StreamIndex)
                {
                    var oldStatus = connection.Status;
                    // Unlike UpdateConnectionStatusForListeners, this raises the event on every
                    // call, even when the status was already Connected.
                    connection.Status = IAvdeccConnection.AvdeccConnectionStatus.Connected;
                    
                    // Trigger the status changed event
                    ConnectionStatusChanged?.Invoke(this, connection);
                }
            }
        }// UpdateConnectionStatusForStream()

        /// <inheritdoc/>
        public ICollection<IAvdeccConnection> GetAllConncetions()
        {
            // A snapshot copy across all listeners, so callers may enumerate it while connections
            // are added.
            return _listenerConnections.Values.SelectMany(item => item).ToList<IAvdeccConnection>();
        }// GetAllConnections

        /// <summary>
        /// The handlers are removed from the previous provider before the new one is stored, so a
        /// swapped provider no longer reaches this store; passing null just detaches.
        /// </summary>
        public void SetAvbInterfaceInfoProvider(IAvbInterfaceInfoProvider avbInterfaceInfoProvider)
        {
            //Un-Register
            if(_avbInterfaceInfoProvider != null)
            {
                _avbInterfaceInfoProvider.AvbInterfaceGrandmasterChananged -= OnAvbInterfaceGrandmasterChananged;
                _avbInterfaceInfoProvider.AvbInterfaceInfoChananged -= OnAvbInterfaceInfoChanged;               
            }
            _avbInterfaceInfoProvider = avbInterfaceInfoProvider;

            // Register for AvbInterfaceInfoChanged events to track interface online/offline state
            if (_avbInterfaceInfoProvider != null)
            {
                _avbInterfaceInfoProvider.AvbInterfaceGrandmasterChananged += OnAvbInterfaceGrandmasterChananged;
                _avbInterfaceInfoProvider.AvbInterfaceInfoChananged += OnAvbInterfaceInfoChanged;

            }
        }

        /// <summary>
        /// Interface online state cannot be read from the AVDECC network itself, so it is taken
        /// from this provider's notifications instead.
        /// </summary>
        public void OnAvbInterfaceInfoChanged(object sender, AvbInterfaceInfoStatus e)
        {
            //Track if the avb interface is online so that we can determine if stream output are online or not since this is something we cant get from the AVDECC network
            UpdateAvbInterfaceState(e.DeviceBusId, e.DeviceId, e.AvbInterfaceIndex, e.Online);
        }

        private void OnAvbInterfaceGrandmasterChananged(object sender, AvbInterfaceGrandmasterStatus e)
        {
        }
        
        /// <inheritdoc/>
        public bool IsAvbInterfaceOnline(ulong entityId, ushort avbInterfaceIndex)
        {
            // An entity or interface index that has never been reported counts as offline.
            var isOnline = _avbInterfaceOnlineState.GetValueOrDefault(entityId)?.GetValueOrDefault(avbInterfaceIndex, false) ?? false;

            return isOnline;
           
        }// IsAvbInterfaceOnline()
        
        private void UpdateAvbInterfaceState(string busid, string deviceid, ushort avbInterfaceIndex, bool isOnline)
        {
        }
    }// AvdeccConnectionsDataStore

}// namespace
