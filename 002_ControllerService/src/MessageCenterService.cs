/*
 * Converts events from the entity, connection, stream-info datastores and the clock and gPTP
 * monitor singletons into message-center logs and republishes them through NotificationReceived.
 * Logs built here go through ProcessNotification, which first drops remembered logs that the new
 * log resolves and then stores the new log if it is remembered, so GetRememberedLogs returns the
 * errors still standing. Remembered logs are grouped per entity id, and each group's list is
 * locked while it is read or changed. Connection handlers also track which listener streams have
 * ever connected, and they run a 20-second timer on degraded connections before reporting that
 * packets stopped arriving.
 */
using System.Collections.Concurrent;
using ControllerService.MessageCenter;
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using ControllerServiceModel.MessageCenter;
using NLog;

namespace ControllerService;

public partial class MessageCenterService : IMessageCenter, IMessageCenterDebugLogger
{
    /// <summary>
    /// Connection logs are stored under the listener's id, and logs tied to no entity or connection
    /// are stored under 0. The lists are not thread-safe, so every access locks the list instance
    /// itself.
    /// </summary>
    private readonly ConcurrentDictionary<ulong, List<MessageCenterLog>> _rememberedErrors; //Entity Id -> logs
    /// <summary>
    /// Keys come from GetEverConnectedKey. Only whether a key is present matters, and the value is
    /// always true. A lost-talker log is raised only for streams found here.
    /// </summary>
    private readonly ConcurrentDictionary<string, bool> _everConnectedStream;
    
    /// <summary>
    /// Holds pending "packets stopped" timers, looked up by the connection object, so a later state
    /// change must arrive with a connection that compares equal to cancel the timer.
    /// </summary>
    private readonly ConcurrentDictionary<IAvdeccConnection, CancellationTokenSource> _connectionsWithStoppedCountersTimer =
        new();

    private readonly IAvdeccEntitiesDataStore _entitiesDatastore;
    private readonly IAvdeccConnectionsDataStore _connectionsDatastore;
    private readonly ListenerNotLockedService _listenerNotLockedService;
    
    public event EventHandler<MessageCenterLog>? NotificationReceived;

    public MessageCenterService(
        IAvdeccEntitiesDataStore entitiesDatastore,
        IAvdeccConnectionsDataStore connectionsDatastoreDatastore,
        INetworkInterfacesDataStore networkInterfacesDatastore,
        IAvdeccStreamInfoDataStore streamInfoDataStore,
        ListenerNotLockedService listenerNotLockedService)
    {
        _entitiesDatastore = entitiesDatastore;
        _connectionsDatastore = connectionsDatastoreDatastore;
        _listenerNotLockedService = listenerNotLockedService;

        entitiesDatastore.EntityDiscovered += OnEntityDiscovered;
        entitiesDatastore.EntityOffline += OnEntityOffline;
        entitiesDatastore.EntityUpdated += OnEntityUpdated;

        connectionsDatastoreDatastore.AvdeccConnected += OnAvdeccConnected;
        connectionsDatastoreDatastore.AvdeccConnectionUpdated += OnAvdeccConnectionStateChange;
        connectionsDatastoreDatastore.AvdeccDisconnected += OnAvdeccConnectionDisconnected;

        networkInterfacesDatastore.InterfaceAdded += OnInterfaceAdded;

        streamInfoDataStore.InputStreamMSRPErrorChanged += OnInputStreamMSRPERrorChanged;

        _rememberedErrors = new ConcurrentDictionary<ulong, List<MessageCenterLog>>();
        _everConnectedStream = new ConcurrentDictionary<string, bool>();
        
        MasterClockService.Instance.MultipleDomainsErrorStateChanged += OnMultipleDomainsErrorStateChanged;
        GPTPGrandmasterMonitorService.Instance.GPTPGrandleaderChanged += OnGPTPGrandleaderChanged;
        GPTPGrandmasterMonitorService.Instance.MultipleGPTPGrandleadersStateChanged += OnMultipleGPTPGrandleadersStateChanged;
        GPTPGrandmasterMonitorService.Instance.GPTPGrandleaderQuicklyChanges += OnGPTPGrandleaderQuicklyChanges;
    }
    /// <summary>
    /// FindLogsToClear decides which stored logs the incoming log resolves. Its result is copied
    /// into a new list before anything is removed, so removal never happens while a sequence that
    /// may be drawn from entityLogs is being enumerated.
    /// </summary>
    private void RemoveFromRemembered(ulong entityId, MessageCenterLog logToRemove)
    {
        if (!_rememberedErrors.TryGetValue(entityId, out var entityLogs))
            return;

        lock (entityLogs)
        {
            foreach (var log in new List<MessageCenterLog>(logToRemove.FindLogsToClear(entityLogs)))
            {
                entityLogs.Remove(log);
            }
        }
    }
    private void AddToRemembered(ulong entityId, MessageCenterLog log)
    {
        // Concurrent callers for the same id receive the same stored list. The lock then
        // serialises their adds.
        var entityLogs = _rememberedErrors.GetOrAdd(entityId, new List<MessageCenterLog>());
        lock (entityLogs)
        {
            entityLogs.Add(log);
        }
    }
    /// <summary>
    /// Removal runs before the add, so the new log is not yet in the list when FindLogsToClear runs
    /// and cannot clear itself. The event fires last, so a subscriber that calls GetRememberedLogs
    /// already sees the new log.
    /// </summary>
    private void ProcessNotification(MessageCenterLog notificationInfo)
    {
        // Entity logs are matched first. Connection logs are keyed by the listener, and anything
        // else goes under id 0.
        if (notificationInfo is MessageCenterLogWithEntity notificationLogEntity)
            RemoveFromRemembered(notificationLogEntity.EntityId, notificationInfo);
        else if (notificationInfo is MessageCenterLogWithConnection notificationLogConnection)
            RemoveFromRemembered(notificationLogConnection.ListenerEntityId, notificationInfo);
        else
            RemoveFromRemembered(0, notificationInfo);

        if (notificationInfo.IsRemembered)
        {
            if (notificationInfo is MessageCenterLogWithEntity rememberedLogEntity)
                AddToRemembered(rememberedLogEntity.EntityId, notificationInfo);
            else if (notificationInfo is MessageCenterLogWithConnection rememberedLogConnection)
                AddToRemembered(rememberedLogConnection.ListenerEntityId, notificationInfo);
            else
                AddToRemembered(0, notificationInfo);
        }

        // Handlers run on the caller's thread, which may be a thread-pool thread when the
        // degraded-connection timer fires.
        NotificationReceived?.Invoke(this, notificationInfo);
    }

    public void NotifyStreamLog(MessageCenterLogWithStreamIndex log)
    {
        ProcessNotification(log);
    }

    /// <summary>
    /// Each list is locked separately while it is copied, so the result is a snapshot per entity
    /// rather than one atomic view across all entities.
    /// </summary>
    public ICollection<MessageCenterLog> GetRememberedLogs()
    {
        var logs = new List<MessageCenterLog>();
        foreach (var entityLogs in _rememberedErrors.Values)
        {
            lock (entityLogs)
            {
                logs.AddRange(entityLogs);
            }
        }

        return logs;
    }

    public void LogDebug(string message)
    {
        ProcessNotification(new DebugSystemLog(message));
    }

    public void LogDebug(ulong entityId, string message)
    {
        ProcessNotification(new DebugSystemLog(entityId, message));
    }

    public void SetCaptureLibraryVersion(string? version)
    {
        if (version != null)
            ProcessNotification(new CaptureLibraryVersionLog(version));
    }

    /// <summary>
    /// Builds random ids that are checked neither against the datastore nor against each other. A
    /// count of 0 emits nothing.
    /// </summary>
    public void SimulateEntitiesDiscovered(uint count)
    {
        for (var i = 0; i < count; i++)
        {
            var entityId = (ulong)Math.Abs(Random.Shared.NextInt64());
            ProcessNotification(new EntityDiscoveredLog(entityId));
        }
    }

    private void OnAvdeccConnected(object? sender, IAvdeccConnection connection)
    {
        // CRF connections never take part in ever-connected tracking.
        if (connection.ConnectionType == AvdeccConnectionType.CRF)
            return;

        if (connection.Status == IAvdeccConnection.AvdeccConnectionStatus.Connected)
            _everConnectedStream.TryAdd(GetEverConnectedKey(connection), true);
    }

    private void OnAvdeccConnectionStateChange(object? _, IAvdeccConnection connection)
    {
        if (connection.ConnectionType == AvdeccConnectionType.CRF)
            return;

        switch (connection.Status)
        {
            case IAvdeccConnection.AvdeccConnectionStatus.Connected:
            {
                _everConnectedStream.TryAdd(GetEverConnectedKey(connection), true);
                ClearListenerConnectionLostTalkerIfNeeded(connection); //in case talker was set by other source (e.g. misbehaving listener) or if connection didn't actually close correctly last time
                StopConnectionWithStoppedCounterTimer(connection); //in case connection didn't actually close correctly last time
                break;
            }

            // ConnectedFast leaves both the ever-connected set and any running timer unchanged.
            case IAvdeccConnection.AvdeccConnectionStatus.ConnectedFast:
                break;

            case IAvdeccConnection.AvdeccConnectionStatus.Degraded:
            {
                // Any earlier timer is cancelled first, so a repeated Degraded restarts the full
                // 20 seconds instead of running two timers.
                StopConnectionWithStoppedCounterTimer(connection);
                var cts = new CancellationTokenSource();
                _connectionsWithStoppedCountersTimer.AddOrUpdate(connection, cts, (_, _) => cts);
                Task.Run(async () =>
                {
                    // A cancellation makes Task.Delay throw inside the task, which ends it without
                    // a log. If the token is already cancelled before the task starts, the body
                    // never runs.
                    await Task.Delay(20000, cts.Token);
                    // The interface index is resolved after the delay, so it reflects the listener
                    // entity at that moment. If the listener or its stream is gone by then, no log
                    // is raised.
                    var avbInterfaceIndex = GetAvbInterfaceIndexOfListener(connection);
                    if (avbInterfaceIndex.HasValue)
                        ProcessNotification(new PacketsStoppedArrivingSetLog(connection, avbInterfaceIndex.GetValueOrDefault()));
                }, cts.Token);
                break;
            }

            // This branch handles every other status, including Disconnected. A lost-talker log
            // needs both an earlier connection of this listener stream and a known AVB interface
            // for it.
            default:
            {
                StopConnectionWithStoppedCounterTimer(connection);
                if (!_everConnectedStream.ContainsKey(GetEverConnectedKey(connection)))
                    break;

                var listenerAvbInterfaceIndex = GetAvbInterfaceIndexOfListener(connection);
                if (!listenerAvbInterfaceIndex.HasValue)
                    break;

                // Only Disconnected forgets the stream. Any other status here keeps the key, so
                // later changes can report again.
                if (connection.Status == IAvdeccConnection.AvdeccConnectionStatus.Disconnected)
                    _everConnectedStream.TryRemove(GetEverConnectedKey(connection), out _);

                ProcessNotification(new ListenerConnectionLostTalkerSetLog(connection, listenerAvbInterfaceIndex.GetValueOrDefault()));
                break;
            }
        }
    }

    private void OnAvdeccConnectionDisconnected(object? _, IAvdeccConnection connection)
    {
        // Forgetting the key means a later non-connected state for this stream raises no
        // lost-talker log until the stream connects again.
        _everConnectedStream.TryRemove(GetEverConnectedKey(connection), out _);
        ClearListenerConnectionLostTalkerIfNeeded(connection);
    }

    private void ClearListenerConnectionLostTalkerIfNeeded(IAvdeccConnection connection)
    {
        // The listener's remembered list, or null if it has none, lets BuildFromListenerInfo
        // return null when there is nothing to clear.
        var clearLog = ListenerConnectionLostTalkerClearLog.BuildFromListenerInfo(connection.ListenerEntityId, connection.ListenerStreamIndex, _rememberedErrors.GetValueOrDefault(connection.ListenerEntityId));
        if (clearLog != null)
            ProcessNotification(clearLog);
    }

    private void StopConnectionWithStoppedCounterTimer(IAvdeccConnection connection)
    {
        // TryRemove ensures each token source is cancelled by at most one caller.
        if (_connectionsWithStoppedCountersTimer.TryRemove(connection, out var cts))
            cts.Cancel();
    }

    private void OnEntityDiscovered(object? _, IAvdeccEntity entity)
    {
        ProcessNotification(new EntityDiscoveredLog(entity.EntityId));

        if (entity.HasRedundancyWarning)
            ProcessNotification(new RedundancySameGptpGrandleaderLog(entity.EntityId));
    }

    /// <summary>
    /// A clear log goes out on every update without the warning, and ProcessNotification then
    /// removes any matching remembered warning.
    /// </summary>
    private void OnEntityUpdated(object? sender, EntityUpdatedEventArgs e)
    {
        // Milan compatibility
        if (e.Entity.Milan == MilanConformance.NotCompliant)
            ProcessNotification(new EntityDowngradedToNonMilanLog(e.Entity.EntityId));

        // Unsupported
        if (e.Entity.UnsolicitedRegisterState == UnsolicitedRegisterState.DENIED)
            ProcessNotification(new AutomaticSubscriptionPermissionDeniedLog(e.Entity.EntityId));

        // Redundancy error
        if (e.Entity.HasRedundancyWarning)
            ProcessNotification(new RedundancySameGptpGrandleaderLog(e.Entity.EntityId));
        else
            ProcessNotification(new RedundancySameGptpGrandleaderClearedLog(e.Entity.EntityId));
    }

    private void OnEntityOffline(object? _, EntityOfflineEventArgs e)
    {
        var entityId = e.EntityId;
        // The colon keeps ids distinct. For entity 42, keys "42:0" and "42:3" are removed but
        // "420:1" is kept. Only keys where the entity is the listener match.
        foreach (var key in _everConnectedStream.Keys.Where(key => key.StartsWith($"{entityId}:")).ToList())
        {
            _everConnectedStream.TryRemove(key, out _);
        }

        // Drops the remembered logs stored under this entity before the offline log is processed.
        // If that offline log is itself remembered, it is stored again afterwards.
        _rememberedErrors.Remove(entityId, out _);

        // The query is lazy, so the two Any calls below each enumerate the connections again.
        var avbConnections = _connectionsDatastore.GetConnections().Where(conn => conn.TalkerEntityId == entityId);
        var wasStreamingAudio = avbConnections.Any(conn => conn.ConnectionType == AvdeccConnectionType.Fast);
        var wasStreamingCRF = avbConnections.Any(conn => conn.ConnectionType == AvdeccConnectionType.CRF);
        ProcessNotification(new EntityOfflineLog(entityId) { WasStreamingAudio = wasStreamingAudio, WasStreamingCRF = wasStreamingCRF });
    }

    private void OnInputStreamMSRPERrorChanged(object? sender, StreamMsrpLatencyErrorChangedEvent e)
    {
        if (e.HasError)
        {
            // The connection is looked up by the listener entity and the stream index from the
            // event. If no such connection exists, nothing is logged.
            var connection = _connectionsDatastore.GetConnection(e.EntityId, (uint)e.StreamIndex);
            if (connection == null)
                return;

            var avbInterfaceIndex = GetAvbInterfaceIndexOfListener(connection);
            if (avbInterfaceIndex.HasValue)
                ProcessNotification(new StreamInputMsrpErrorSetLog(connection, avbInterfaceIndex.GetValueOrDefault()));
        }
        else
        {
            // BuildFromListenerInfo returns null when the listener has nothing to clear, and in
            // that case nothing is sent.
            var clearedLog = StreamInputMsrpErrorClearedLog.BuildFromListenerInfo(e.EntityId, e.StreamIndex, _rememberedErrors.GetValueOrDefault(e.EntityId));
            if (clearedLog != null)
                ProcessNotification(clearedLog);
        }
    }

    /// <summary>
    /// Looks up the entity for the listener id. The result is null if that entity is unknown or has
    /// no input stream with the listener stream index.
    /// </summary>
    private ushort? GetAvbInterfaceIndexOfListener(IAvdeccConnection connection)
    {
        var talkerEntity = _entitiesDatastore.GetEntity(connection.ListenerEntityId);
        if (talkerEntity == null)
            return null;

        foreach (var inputStream in talkerEntity.InputStreams)
        {
            if (inputStream.Index == connection.ListenerStreamIndex)
                return inputStream.AvbInterfaceIndex;
        }

        return null;
    }

    private string GetEverConnectedKey(IAvdeccConnection connection)
    {
        // For example, listener 5 with stream 2 gives the key "5:2".
        return $"{connection.ListenerEntityId}:{connection.ListenerStreamIndex}";
    }

    private void OnGPTPGrandleaderChanged(object? sender, GPTPGrandleaderChangedEventArgs e)
    {
        ProcessNotification(new GPTPGrandleaderChanged(e.EntityId, e.AvbInterfaceIndex));
    }

    private void OnMultipleGPTPGrandleadersStateChanged(object? sender, MultipleGPTPGrandleadersStateChangedEventArgs e)
    {
        // Set and clear logs carry the same interface index, so a clear can resolve the matching
        // set.
        if (e.HasMultipleGrandleaders)
            ProcessNotification(new MultipleGPTPGrandleadersSet(e.AvbInterfaceIndex));
        else   
            ProcessNotification(new MultipleGPTPGrandleadersClear(e.AvbInterfaceIndex));
    }

    private void OnMultipleDomainsErrorStateChanged(object? sender, MultipleDomainsErrorStateChangedEventArgs e)
    {
        // The system id and name go into both the error log and the cleared log, so the two can be
        // paired.
        if (e.HasError)
            ProcessNotification(new MultipleClockDomainsError(e.SystemId, e.SystemName));
        else
            ProcessNotification(new MultipleClockDomainsErrorCleared(e.SystemId, e.SystemName));
    }

    private void OnGPTPGrandleaderQuicklyChanges(object? sender, GPTPGrandleaderQuickChangeEventArgs e)
    {
        ProcessNotification(new GPTPGrandleaderIsNotStable(e.EntityId, e.AvbInterfaceIndex));
    }
}
