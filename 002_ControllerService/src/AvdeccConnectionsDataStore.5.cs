/*
 * Keeps track of AVDECC stream connections for each listener entity and answers queries about them
 * by listener, talker, stream or entity. Connect and disconnect events from the provider given to
 * Init add and remove entries, and counter-change events from the counters store update entries in
 * place. A connection's status is derived from its MSRP failure code when it is added. All shared
 * state is one concurrent dictionary of per-listener lists, and the dictionary object itself
 * serves as the lock for changing those lists and for most reads. The unconnected-stream and
 * registered-device reports join these entries with the entities data store.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using ControllerService.Internal;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;

namespace ControllerService;

public partial class AvdeccConnectionsDataStore : IInternalSingleAvdeccConnectionsDataStore
{
    /// <summary>
    /// Raised once for each entry removed by a disconnect event. It is raised while the dictionary
    /// lock is held, so handlers run under that lock.
    /// </summary>
    public event EventHandler<IAvdeccConnection>? OnDisconnected;

    public AvdeccConnectionsDataStore(IAvdeccEntitiesDataStore entitiesDataStore)
    {
        // Keyed by listener entity ID. Each value list is not thread-safe on its own, which is why
        // list changes also lock this dictionary.
        _listenerConnections = new ConcurrentDictionary<ulong, List<AvdeccConnection>>();
        _entitiesDataStore = entitiesDataStore;
    }

    /// <summary>
    /// Detaches the handlers from any earlier provider first, so calling this again never leaves
    /// two providers feeding the store or one provider subscribed twice. It returns this instance
    /// so the caller can use the store through IConnectionsDataStore.
    /// </summary>
    public IConnectionsDataStore Init(IAvdeccConnectionsProvider connectionsProvider)
    {
        if (_connectionsProvider is not null)
        {
            _connectionsProvider.InputStreamConnected -= OnInputStreamConnected;
            _connectionsProvider.InputStreamDisconnected -= OnInputStreamDisconnected;
        }

        _connectionsProvider = connectionsProvider;
        connectionsProvider.InputStreamConnected += OnInputStreamConnected;
        connectionsProvider.InputStreamDisconnected += OnInputStreamDisconnected;

        return this;
    }

    /// <summary>
    /// Subscribes to input-stream counter changes. Without this call, entries never receive
    /// StreamInputCounters or frame-rate updates.
    /// </summary>
    public void Init(IAvdeccCountersDataStore countersDataStore)
    {
        _countersDataStore = countersDataStore;
        _countersDataStore.InputStreamCountersChanged += OnInputStreamCountersChanged;
    }

    private void OnInputStreamConnected(object? sender, ConnectedEvent e)
    {
        // Every connect event builds a new entry, even if it is identical to an entry already
        // tracked. Duplicates are therefore possible and are handled by the lookups below.
        var avdeccConnection = new AvdeccConnection
        {
            ListenerEntityId = e.ListenerEntityId,
            ListenerStreamIndex = e.ListenerStreamIndex,
            TalkerEntityId = e.TalkerEntityId,
            TalkerStreamIndex = e.TalkerStreamIndex,
            MsrpFailureBridgeId = e.MsrpFailureBridgeId,
            MsrpFailureCode = e.MsrpFailureCode,
        };

        var streamInputDynamicInfo = new StreamInputDynamicInfo();
        // The fresh instance stays in place when either the stream info store or its per-entity
        // result is null. A lookup miss replaces it with the type's default value.
        _streamInfoDataStore?.GetInputStreamDynamicInfo(e.ListenerEntityId)?.TryGetValue(e.ListenerStreamIndex, out streamInputDynamicInfo);

        // Status is computed before the lock is taken, because it depends only on the new entry's
        // own fields.
        avdeccConnection.Status = CalculateConnectionStatus(avdeccConnection, streamInputDynamicInfo);

        lock (_listenerConnections)
        {
            // The existence check, the creation and the insertion all happen under one lock. This
            // stops two concurrent connects for a new listener from each creating their own list.
            if (_listenerConnections.TryGetValue(e.ListenerEntityId, out var connections) is false)
            {
                // First connection, create a new list
                connections = new List<AvdeccConnection>();
                _listenerConnections.TryAdd(e.ListenerEntityId, connections);
            }

            // Add new connection to tracked list
            connections.Add(avdeccConnection);

            // Invoked after the entry is in the list and while the lock is still held.
            fx?.Invoke(this, avdeccConnection);
        }
    }

    private void OnInputStreamDisconnected(object? sender, DisconnectedEvent e)
    {
        // This lookup happens before the lock, but the list it returns is only filtered and
        // changed after the lock is taken.
        if (_listenerConnections.TryGetValue(e.ListenerEntityId, out var connections) is false)
        {
            // No connections tracked for this controller
            return;
        }

        lock (_listenerConnections)
        {
            // Find the matching connections
            var foundConnections = connections.Where(avdeccConnection =>
                avdeccConnection.TalkerEntityId == e.TalkerEntityId &&
                avdeccConnection.TalkerStreamIndex == e.TalkerStreamIndex &&
                avdeccConnection.ListenerEntityId == e.ListenerEntityId &&
                avdeccConnection.ListenerStreamIndex == e.ListenerStreamIndex
            ).ToArray();

            // Remove the connection(s)
            foreach (var avdeccConnection in foundConnections)
            {
                // Every duplicate of the pair is removed. The listener's list stays in the
                // dictionary even when it becomes empty, so IsRegistered and the
                // unconnected-stream scan still treat that entity as tracked.
                connections.Remove(avdeccConnection);
                OnDisconnected?.Invoke(this, avdeccConnection);
            }
        }
    }

    /// <summary>
    /// The second parameter is not read here. The result depends only on MsrpFailureCode. For
    /// example, code 12 gives Oversubscribed, and code 3 falls through to Connection_Error.
    /// </summary>
    private IAvdeccConnection.AvdeccConnectionStatus CalculateConnectionStatus(AvdeccConnection avdeccConnection, StreamInputDynamicInfo? streamInputDynamicInfo)
    {
        avdeccConnection.SetFramesRx(avdeccConnection.FramesRxCount);

        // 
        // IEEE: Refer to Std 1722.1-2021, chapter 7.2.6.2.3, line 6135-6142
        // 

        return avdeccConnection.MsrpFailureCode switch
        {
            0 => IAvdeccConnection.AvdeccConnectionStatus.Fast_Connected,

            // These values have different meanings, but it means there's oversubscription on a bridge
            1 or 12 => IAvdeccConnection.AvdeccConnectionStatus.Oversubscribed,

            // Either the Listener or a bridge rejected the attempted connection due to sample rate incompatibility
            5 => IAvdeccConnection.AvdeccConnectionStatus.SampleRateIncompatible,

            // Either the Listener or a media-unaware bridge rejected the attempted connection due to a mismatched stream format,
            // or a bridge along the path has established that the attempted Talker sources a media format it does not support
            6 => IAvdeccConnection.AvdeccConnectionStatus.StreamFormatIncompatible,

            // Generic failure code for anything that didn't have a direct translation
            _ => IAvdeccConnection.AvdeccConnectionStatus.Connection_Error
        };
    }

    /// <summary>
    /// Returns a new dictionary built from the list under the lock. When several entries share a
    /// stream index, the one added last wins. For example, entries with indices 0, 0 and 1 give {0:
    /// second entry, 1: third entry}.
    /// </summary>
    public IReadOnlyDictionary<uint, AvdeccConnection> GetConnectionsForListener(ulong listenerEntityId)
    {
        lock (_listenerConnections)
        {
            if (_listenerConnections.TryGetValue(listenerEntityId, out var connections) is false)
            {
                // No connections tracked for this controller
                return new Dictionary<uint, AvdeccConnection>();
            }

            // Find the matching connections
            return connections.GroupBy(x => x.ListenerStreamIndex).ToDictionary(g => g.Key, g => g.Last());
        }
    }

    /// <summary>
    /// Scans the lists of every listener under one lock and returns a separate list. The order
    /// follows the dictionary's enumeration and each list's insertion order.
    /// </summary>
    public ICollection<IAvdeccConnection> GetConnectionsForTalker(ulong talkerEntityId)
    {
        var matchedConnections = new List<IAvdeccConnection>();
        lock (_listenerConnections)
        {
            foreach (var (_, connections) in _listenerConnections)
            {
                // Find the matching connections
                matchedConnections.AddRange(connections.Where(x => x.TalkerEntityId == talkerEntityId));
            }
        }

        return matchedConnections;
    }

    /// <summary>
    /// Returns a flattened copy, so callers can iterate it without holding the lock.
    /// </summary>
    public ICollection<IAvdeccConnection> GetAllConnections()
    {
        lock (_listenerConnections)
        {
            var allConnections = new List<IAvdeccConnection>();

            foreach (var (_, connections) in _listenerConnections)
            {
                allConnections.AddRange(connections);
            }

            return allConnections;
        }
    }

    public IAvdeccConnection? GetConnection(IAvdeccStream listenerStream)
    {
        lock (_listenerConnections)
        {
            if (_listenerConnections.TryGetValue(listenerStream.ParentEntity.EntityId, out var connections) is false)
            {
                return null;
            }

            // Unlike GetConnectionsForListener, this returns the first entry added for the index,
            // not the last.
            return connections.FirstOrDefault(x => x.ListenerStreamIndex == listenerStream.StreamIndex);
        }
    }

    /// <summary>
    /// Reads the talker entity ID and stream index from the output configuration's parent stream
    /// and delegates the search to FindConnectionForTalker.
    /// </summary>
    public IAvdeccConnection? GetConnection(IStreamOutputConfiguration streamOutputConfiguration)
    {
        var talkerStream = streamOutputConfiguration.Parent;
        var talkerEntity = talkerStream.ParentEntity;

        return FindConnectionForTalker(talkerEntity.EntityId, talkerStream.StreamIndex);
    }

    public IAvdeccConnection? GetConnection(IAvdeccStream listenerStream, IStreamOutputConfiguration streamOutputConfiguration)
    {
        // Matches on listener stream, talker entity and talker stream together. This lookup is
        // done without taking the lock.
        if (_listenerConnections.TryGetValue(listenerStream.ParentEntity.EntityId, out var connections) is false)
        {
            return null;
        }

        var talkerStream = streamOutputConfiguration.Parent;
        var talkerEntity = talkerStream.ParentEntity;

        return connections.FirstOrDefault(x =>
            x.ListenerStreamIndex == listenerStream.StreamIndex &&
            x.TalkerEntityId == talkerEntity.EntityId &&
            x.TalkerStreamIndex == talkerStream.StreamIndex);
    }

    /// <summary>
    /// For an input stream, this reads the last entry on that stream index. For an output stream,
    /// it reads the first entry, across all listeners, whose talker stream index matches.
    /// Not_Connected is returned when nothing matches.
    /// </summary>
    public IAvdeccConnection.AvdeccConnectionStatus GetConnectionStatus(IAvdeccStream stream)
    {
        if (stream.Direction is StreamDirection.Input)
        {
            var connection = GetConnectionsForListener(stream.ParentEntity.EntityId);
            if (connection.TryGetValue(stream.StreamIndex, out var avdeccConnection))
                return avdeccConnection.Status;
        }
        else
        {
            var connection = GetConnectionsForTalker(stream.ParentEntity.EntityId);
            foreach (var avdeccConnection in connection.OfType<AvdeccConnection>())
            {
                if (avdeccConnection.TalkerStreamIndex == stream.StreamIndex)
                    return avdeccConnection.Status;
            }
        }

        return IAvdeccConnection.AvdeccConnectionStatus.Not_Connected;
    }

    /// <summary>
    /// Returns true only when a connection matches this exact listener/talker pair, that
    /// connection's IsActive returns true, and the listener's list holds an entry from the same
    /// talker.
    /// </summary>
    public bool IsActive(IAvdeccStream listenerStream, IStreamOutputConfiguration talkerStreamOutputInfo)
    {
        // IEEE: Refer to Std 1722.1-2021, chapter 7.2.6.2.3, line 6135-6142

        var connection = GetConnection(listenerStream, talkerStreamOutputInfo);

        var isConnectionToDeviceRegistered = false;
        if (connection != null)
        {
            if (_listenerConnections.TryGetValue(listenerStream.ParentEntity.EntityId, out var connections) is false)
            {
                return false;
            }

            // Find the matching connections
            isConnectionToDeviceRegistered = connections.Any(x => x.TalkerEntityId == connection.TalkerEntityId);
        }

        var isConnectionActive = connection is not null && connection.IsActive();

        return isConnectionActive && isConnectionToDeviceRegistered;
    }

    public bool IsActive(IAvdeccStream listenerStream)
    {
        // IEEE: Refer to Std 1722.1-2021, chapter 7.2.6.2.3, line 6135-6142

        var connection = GetConnectionsForListener(listenerStream.ParentEntity.EntityId);

        // This checks for a connection on this stream index of the listener entity. An
        // entity whose list has been emptied by disconnects gives false.
        return connection.ContainsKey(listenerStream.StreamIndex);
    }

    /// <summary>
    /// Returns true only for a matching pair whose stored status is Fast_Connecting.
    /// CalculateConnectionStatus never assigns that value, so it must come from elsewhere.
    /// </summary>
    public bool IsFastConnecting(IAvdeccStream listenerStream, IStreamOutputConfiguration talkerStreamOutputInfo)
    {
        //IEEE: Refer to Std 1722.1-2021, chapter 7.2.6.2.3, line 6242-6247

        var connection = GetConnection(listenerStream, talkerStreamOutputInfo);
        return connection is not null && connection.Status is IAvdeccConnection.AvdeccConnectionStatus.Fast_Connecting;
    }

    /// <summary>
    /// The uint argument is widened to the ulong key. The result is true even for a listener whose
    /// list has been emptied by disconnects.
    /// </summary>
    public bool IsRegistered(uint entityId)
    {
        lock (_listenerConnections)
        {
            return _listenerConnections.ContainsKey(entityId);
        }
    }

    /// <summary>
    /// Invokes ga only when the entity ID has a tracked list. The dictionary entry itself is left
    /// as it is.
    /// </summary>
    public void Unregister(uint entityId)
    {
        if (_listenerConnections.TryGetValue(entityId, out _))
        {
            ga?.Invoke(this, new ConnectionDataStoreEntityOfflineEventArgs
            {
                EntityId = entityId
            });
        }
    }

    public IReadOnlyList<IAvdeccStream> GetUnconnectedStreams()
    {
        var notConnectedStreams = new List<IAvdeccStream>();
        // A snapshot taken under the lock, so the scan below works on a copy.
        var listenerConnections = GetControllerConnections();

        foreach (var entityLogic in _entitiesDataStore.Entities)
        {
            // Entities with no tracked list are skipped entirely. An entity with an empty list is
            // still scanned, so all of its inputs are reported.
            if (_listenerConnections.ContainsKey(entityLogic.EntityId) is false)
            {
                continue; // Skip this entity, it's not connected to the controller
            }

            foreach (var streamInput in entityLogic.StreamInputs)
            {
                // Find the connections for this stream
                var streamConnections = listenerConnections.Where(x => x.ListenerEntityId == entityLogic.EntityId && x.ListenerStreamIndex == streamInput.StreamIndex);

                var connection = streamConnections.FirstOrDefault(x => x.ListenerStreamIndex == streamInput.StreamIndex);
                // An input counts as unconnected when no entry matches its index, or when none of
                // its formats is valid, even if it is connected.
                if (connection is null || streamInput.Formats.Any(x => x.IsValid) is false)
                {
                    notConnectedStreams.Add(streamInput);
                }
            }
        }

        return notConnectedStreams;
    }

    /// <summary>
    /// Applies the new counters to every entry on the event's listener stream index, duplicates
    /// included, and then lets each entry recompute its frame rates.
    /// </summary>
    private void OnInputStreamCountersChanged(object? sender, InputStreamCountersChangedEventArgs e)
    {
        lock (_listenerConnections)
        {
            if (_listenerConnections.TryGetValue(e.BaseEvent.ListenerEntityId, out var connections) is false)
            {
                // No connections tracked for this controller
                return;
            }

            foreach (var item in connections)
            {
                if (item.ListenerStreamIndex == e.BaseEvent.ListenerStreamIndex)
                {
                    item.StreamInputCounters = e.StreamInputCounters;
                    item.UpdateFrameRates();
                }
            }
        }
    }

    public IReadOnlyList<ListenerRegisteredConnection> GetRegisteredDevices()
    {
        lock (_listenerConnections)
        {
            return _listenerConnections.SelectMany(x =>
                    x.Value.Select(y =>
                    {
                        // Both ends must be known to the entities data store. A connection missing
                        // either end is returned as null and filtered out after the projection.
                        var listenerEntity = _entitiesDataStore.Entities.FirstOrDefault(x => x.EntityId == y.ListenerEntityId);
                        var talkerEntity = _entitiesDataStore.Entities.FirstOrDefault(x => x.EntityId == y.TalkerEntityId);

                        if (listenerEntity == null || talkerEntity == null)
                        {
                            return null;
                        }

                        // The listener's current stream format name is split on '_'. Fewer than
                        // five parts, or no input at that index, drops the connection.
                        var streamFormat = listenerEntity.StreamInputs.FirstOrDefault(x => x.StreamIndex == y.ListenerStreamIndex)?.CurrentFormat.StreamFormat.ToString()?.Split('_');
                        if (streamFormat == null || streamFormat.Length < 5)
                        {
                            return null;
                        }

                        // The talker ID is formatted as 16 upper-case hex digits, so ID 0x1A
                        // becomes "000000000000001A". The fourth format part, for example
                        // 250usPdelay, is passed last.
                        return new ListenerRegisteredConnection(
                            listenerEntity.EntityId,                    // Entity ID (Intentionally the same!
                            listenerEntity.EntityId,                    // As far as the ControllerManager sees, the Listener is the entity we are registering
                            listenerEntity.CommonInformation.EntityName,
                            streamFormat[0],	                        // AAF_48kHz_6ch_250usPdelay_24bit → AAF
                            streamFormat[1],	                        // AAF_48kHz_6ch_250usPdelay_24bit → 48kHz
                            streamFormat[2].Replace("ch", string.Empty),// AAF_48kHz_6ch_250usPdelay_24bit → 6
                            streamFormat[4].Replace("bit", string.Empty),// AAF_48kHz_6ch_250usPdelay_24bit → 24
                            y.Status.ToString(),
                            talkerEntity.CommonInformation.EntityName,
                            talkerEntity.EntityId.ToString("X16"),
                            y.MsrpFailureCode,
                            streamFormat[3]
                        );
                    })
                ).Where(x => x is not null)
                .Cast<ListenerRegisteredConnection>()
                .ToList();
        }
    }

    /// <summary>
    /// Materialised with ToList inside the lock, so the lock is not needed while the caller
    /// enumerates the result.
    /// </summary>
    private IEnumerable<AvdeccConnection> GetControllerConnections()
    {
        lock (_listenerConnections)
        {
            return _listenerConnections.SelectMany(x => x.Value).ToList();
        }
    }

    /// <summary>
    /// The key leaves out the listener stream index. For example, listener L streams 0 and 1 both
    /// fed by talker T stream 2 give the key (T, 2, L) twice. Exact duplicate entries also collide.
    /// </summary>
    public IReadOnlyDictionary<(ulong, ushort, ulong), IAvdeccConnection?> GetConnectionsMap()
    {
        lock (_listenerConnections)
        {
            // ToDictionary throws ArgumentException if two connections have the same key.
            return _listenerConnections.SelectMany(x => x.Value).Where(x => x != null).ToDictionary(x => GetTuple(x!), x => (IAvdeccConnection?)x);
        }
    }

    /// <summary>
    /// Talker-side entries come first, then the entity's own listener entries. A connection in
    /// which the entity is both talker and listener appears twice.
    /// </summary>
    public IReadOnlyList<IAvdeccConnection?> GetEntityConnections(IAvdeccEntity entity)
    {
        var entityConnections = GetConnectionsForTalker(entity.EntityId);

        lock (_listenerConnections)
        {
            if (_listenerConnections.TryGetValue(entity.EntityId, out var connections))
            {
                entityConnections = entityConnections.Concat(connections).ToList();
            }
        }

        return entityConnections.ToList();
    }

    /// <summary>
    /// Combines the talker entity ID, the talker stream index and the listener entity ID into the
    /// key used by GetConnectionsMap.
    /// </summary>
    private static (ulong, ushort, ulong) GetTuple(AvdeccConnection connection)
    {
        // The map key: talker entity ID, talker stream index and listener entity ID.
        return (connection.TalkerEntityId, connection.TalkerStreamIndex, connection.ListenerEntityId);
    }
}
