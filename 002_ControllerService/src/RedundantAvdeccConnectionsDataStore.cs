/*
 * Merges the connections reported on two networks into one map keyed by listener entity and
 * listener stream index, so each listener stream appears once however many networks report it.
 * Online and updated reports replace the stored entry only when it differs and raise an online or
 * blocking event; offline reports remove it. When an entity drops off one network, its connections
 * are removed only if the other network's store no longer knows them. The setup methods and the
 * online-status handler pass their arguments to the primary store for index 0 and to the secondary
 * store for any other index.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using ControllerService.Internal;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;

namespace ControllerService
{
    /// <summary>
    /// Provides access to the AVDECC connections from both the Primary and Secondary network.
    /// </summary>
    public class RedundantAvdeccConnectionsDataStore : IInternalAvdeccConnectionsDataStore, IAvdeccConnectionsDataStore
    {
        /// <summary>
        /// A record has value equality, so two keys built from the same listener entity id and
        /// stream index find the same dictionary entry.
        /// </summary>
        private record StreamKey(ulong EntityId, ushort StreamIndex);

        /// <summary>
        /// Holds the AvdeccConnection built from each report rather than the reported object
        /// itself.
        /// </summary>
        private readonly ConcurrentDictionary<StreamKey, IAvdeccConnection> _listenerConnections = new();

        private readonly IInternalSingleAvdeccConnectionsDataStore _primaryConnections;
        private readonly IInternalSingleAvdeccConnectionsDataStore _secondaryConnections;

        public event EventHandler<IAvdeccConnection>? OnlineHandler;
        public event EventHandler<IAvdeccConnection>? OfflineHandler;
        public event EventHandler<IAvdeccConnection>? BlockingHandler;

        internal IInternalSingleAvdeccConnectionsDataStore PrimaryConnectionsDataStore
        {
            get => _primaryConnections;
            init => _primaryConnections = value;
        }

        internal IInternalSingleAvdeccConnectionsDataStore SecondaryConnectionsDataStore
        {
            get => _secondaryConnections;
            init => _secondaryConnections = value;
        }

        ICollection<IAvdeccConnection> ConnectionsInternal => _listenerConnections.Values;

        public void OnConnectionOnline(IAvdeccConnection con)
        {
            //The key for the connection is the listener because these are unique values.
            StreamKey key = new StreamKey(con.ListenerEntityId, con.ListenerStreamIndex);
            // When no entry exists for the key, existing is left null and the report is treated as
            // a new connection.
            _listenerConnections.TryGetValue(key, out IAvdeccConnection? existing);
            AvdeccConnection connection = new AvdeccConnection(con);
            // The same connection reported again, for example by the second network after the
            // first, changes nothing and raises no event.
            if (existing is not null && existing.Equals(con))
            {
                //No changes, the stored connection is the same as the one that went online.
                return;
            }

            _listenerConnections[key] = connection;
            // If the stored entry had the same talker stream but differed in some other way,
            // Blocking is raised; a new key or a different talker raises Online. For example, a
            // listener fed by talker X stream 1 that is reported again from X stream 1 with other
            // changes gets Blocking, while a report from talker Y gets Online.
            if (existing is not null && existing.TalkerStreamEquals(con))
                BlockingHandler?.Invoke(this, connection);
            else
                OnlineHandler?.Invoke(this, connection);
        }

        public void OnConnectionUpdated(IAvdeccConnection con)
        {
            StreamKey key = new StreamKey(con.ListenerEntityId, con.ListenerStreamIndex);
            _listenerConnections.TryGetValue(key, out IAvdeccConnection? existing);
            // Unlike OnConnectionOnline, any change here raises Blocking, even when the talker
            // differs.
            if (con.Equals(existing))
                return;

            AvdeccConnection connection = new AvdeccConnection(con);
            _listenerConnections[key] = connection;
            BlockingHandler?.Invoke(this, connection);
        }

        public void OnConnectionOffline(IAvdeccConnection con)
        {
            // The event fires only when an entry was removed, so a second offline report for the
            // same listener stream raises nothing. The handler receives the reported connection,
            // not the stored one.
            if (_listenerConnections.TryRemove(new StreamKey(con.ListenerEntityId, con.ListenerStreamIndex), out IAvdeccConnection? connection))
            {
                OfflineHandler?.Invoke(this, con);
            }
        }

        public void OnEntityOffline(object sender, ConnectionDataStoreEntityOfflineEventArgs e)
        {
            // Offline entity events come from one per-network store, and the other store decides
            // whether each connection still exists.
            IInternalAvdeccConnectionsDataStore other = GetOtherDataStore(sender);
            foreach (var con in e.Connections)
            {
                //Get a connection from another datastore.
                IAvdeccConnection? connection = other.GetConnection(con.ListenerEntityId, (uint)con.ListenerStreamIndex);
                // When the other network still reports the connection, the entry stays and no
                // event is raised.
                if (connection is null)
                {
                    //We are completely offline now.
                    _listenerConnections.Remove(
                        new StreamKey(con.ListenerEntityId, con.ListenerStreamIndex),
                        out connection);
                    // Raised whenever the other store lacks the connection, whether or not this
                    // map held an entry for it.
                    OfflineHandler?.Invoke(this, con);
                }
            }
        }
        
        /// <summary>
        /// Save some code by returning the other datastore, PrimaryConnectionDataStore or SecondaryConnectionDataStore.
        /// </summary>
        /// <param name="sender">The 'sender' from an event handler where the IAvdeccConnectionsProvider is the sender.</param>
        private IInternalAvdeccConnectionsDataStore GetOtherDataStore(object sender)
        {
            // This is a reference comparison, so the secondary store and any unrecognised sender
            // both map to the primary store.
            return sender == PrimaryConnectionsDataStore ? SecondaryConnectionsDataStore : PrimaryConnectionsDataStore;
        }
        
        public void SetConnectionsProvider(IAvdeccConnectionsProvider connectionsProvider, int interfaceIndex)
        {
            // Index 0 selects the primary network; 1 and any other value, including negatives,
            // select the secondary network.
            if (interfaceIndex == 0)
                PrimaryConnectionsDataStore.SetConnectionsProvider(connectionsProvider);
            else
                SecondaryConnectionsDataStore.SetConnectionsProvider(connectionsProvider);
        }

        public void SetAvbInterfaceInfoProvider(IAvbInterfaceInfoProvider avbInterfaceInfoProvider, int interfaceIndex)
        {
            if (interfaceIndex == 0)
                PrimaryConnectionsDataStore.SetAvbInterfaceInfoProvider(avbInterfaceInfoProvider);
            else
                SecondaryConnectionsDataStore.SetAvbInterfaceInfoProvider(avbInterfaceInfoProvider);
        }

        public void SetStreamInfoDataStore(IAvdeccStreamInfoDataStore streamInfoDataStore, int interfaceIndex)
        {
            if (interfaceIndex == 0)
                PrimaryConnectionsDataStore.SetStreamInfoDataStore(streamInfoDataStore);
            else
                SecondaryConnectionsDataStore.SetStreamInfoDataStore(streamInfoDataStore);
        }
        
        public void SetCountersDatastore(IAvdeccCountersDataStore countersDatastore, int interfaceIndex)
        {
            if (interfaceIndex == 0)
                PrimaryConnectionsDataStore.SetCountersDatastore(countersDatastore);
            else
                SecondaryConnectionsDataStore.SetCountersDatastore(countersDatastore);
        }
        
        public IAvdeccConnection? GetConnection(ulong listenerEntityId, uint listenerStreamIndex)
        {
            // The cast keeps only the low 16 bits, so index 65536 looks up stream 0.
            return _listenerConnections.TryGetValue(new StreamKey(listenerEntityId, (ushort)listenerStreamIndex), out var connection) ? connection : null;
        }

        public ICollection<IAvdeccConnection> GetConnectionsTo(ulong talkerEntityId)
        {
            // ToList takes a copy, so later changes to the map do not affect the returned list.
            return _listenerConnections.Values.Where(c => c.TalkerEntityId == talkerEntityId).ToList();
        }
        
        public ICollection<IAvdeccConnection> GetConnectionsFrom(ulong talkerEntityId, ushort streamIndex)
        {
            return _listenerConnections.Values.Where(c => c.TalkerEntityId == talkerEntityId && c.TalkerStreamIndex == streamIndex).ToList();
        }
        
        /// <summary>
        /// Filters on the listener entity id, not on the talker.
        /// </summary>
        public ICollection<IAvdeccConnection> GetConnectionsFrom(ulong listenerEntityId)
        {
            return _listenerConnections.Values.Where(c => c.ListenerEntityId == listenerEntityId).ToList();
        }
        
        public ICollection<IAvdeccConnection> GetConnections()
        {
            return _listenerConnections.Values;
        }

        public void OnOnlineStatusChanged(object sender, ControllerOnlineStatusState e)
        {
            // Only the IsOnline flag is forwarded, together with the original sender.
            if (e.Index == 0)
                PrimaryConnectionsDataStore.OnOnlineStatusChanged(sender, e.IsOnline);
            else
                SecondaryConnectionsDataStore.OnOnlineStatusChanged(sender, e.IsOnline);
        }
    }
}
