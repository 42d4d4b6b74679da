/*
 * Collects events from the connection, entity, stream-info and network-interface datastores and
 * from a ListenerNotLockedService, turns each event into a MessageCenterLog, and sends every log
 * through ProcessNotification. ProcessNotification first lets the new entry clear matching
 * remembered entries for its entity or listener entity. It then stores the entry if IsRemembered,
 * raises NewLogEntry and calls OnNext on each observer. Remembered entries sit in per-entity
 * lists, with text logs under key 0, and each list is locked while it is read or changed. A set of
 * stream keys records which non-CRF connections have been connected, so a later non-connected
 * state is reported as a lost talker only for streams that once worked.
 */
using ControllerService.Datastore;
using ControllerService.MessageCenter;
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.MessageCenter;
using NLog;
using System.Collections.Concurrent;

using AvdeccConnectionInfo = ControllerService.Datastore.Model.IAvdeccConnection;
using AvdeccConnectionType = ControllerService.Datastore.Model.AvdeccConnectionType;
using AvdeccEntityInfo = ControllerService.Datastore.Model.IAvdeccEntity;

namespace ControllerService
{
    /// <summary>
    /// Turns datastore events into MessageCenterLog entries, keeps still-open errors per entity id,
    /// and republishes every entry through NewLogEntry and to its observers.
    /// </summary>
    public class MessageCenterService : IMessageCenter, IMessageCenterDebugLogger
    {
        public event EventHandler<MessageCenterLog>? NewLogEntry;

        private readonly IAvdeccEntitiesDataStore _entitiesDatastore;
        private readonly IAvdeccConnectionsDataStore _connectionsDatastore;
        /// <summary>
        /// Maps an entity id to its still-open logs: the listener id for connection logs and 0 for
        /// text logs. Every read or change of a list happens inside a lock on that list.
        /// </summary>
        private readonly ConcurrentDictionary<UInt64, List<MessageCenterLog>> _rememberedErrors = new();
        private readonly ListenerNotLockedService _listenerNotLockedService;
        /// <summary>
        /// Holds keys from GetEverConnectedKey for non-CRF streams seen CONNECTED. A key is removed
        /// on disconnect, on TALKER_OFFLINE, or when its listener entity goes offline.
        /// </summary>
        private readonly HashSet<String> _everConnectedStream = new();
        /// <summary>
        /// Used as a set of observers; the bool value is ignored, so adding the same observer twice
        /// keeps a single entry.
        /// </summary>
        private readonly ConcurrentDictionary<IObserver<MessageCenterLog>, bool> _observers = new();

        public MessageCenterService(IAvdeccConnectionsDataStore connectionsDatastore, IAvdeccEntitiesDataStore entitiesDatastore, IAvdeccCountersDataStore countersDatastore)
        {
            _entitiesDatastore = entitiesDatastore;
            _connectionsDatastore = connectionsDatastore;

            Register(connectionsDatastore);
            Register(entitiesDatastore);

            // Created after the datastore handlers are attached. Its listener-not-locked changes
            // enter the same ProcessNotification pipeline as every other log.
            _listenerNotLockedService = new(connectionsDatastore, entitiesDatastore, countersDatastore);
            _listenerNotLockedService.ListenerNotLockedStateChanged += (s, e) => ProcessNotification(e);
        }

        internal void ReportCaptureLibrary(string? v)
        {
            // A null version is ignored, so nothing is published.
            if (v != null) ProcessNotification(new CaptureLibraryVersionLog(v));
        }

        /// <summary>
        /// Returns a new list holding every remembered log across all entities. Each per-entity
        /// list is copied under its own lock, so a concurrent add or remove can't break the copy.
        /// The log objects are the same references, not clones.
        /// </summary>
        public ICollection<MessageCenterLog> GetExistingErrors()
        {
            List<MessageCenterLog> logs = new();
            foreach (List<MessageCenterLog> globalList in _rememberedErrors.Values)
            {
                lock (globalList)
                {
                    logs.AddRange(globalList);
                }
            }
            return logs;
        }

        private void Register(IAvdeccEntitiesDataStore entitiesDataStore)
        {
            entitiesDataStore.EntityDiscovered += OnEntityDiscovered;
            entitiesDataStore.EntityOffline += OnEntityOffline;
            entitiesDataStore.EntityUpdated += OnEntityUpdated;
        }

        private void Register(IAvdeccConnectionsDataStore connectionsDatastore)
        {
            connectionsDatastore.AvdeccConnected += OnAvdeccConnected;
            connectionsDatastore.AvdeccConnectionUpdated += OnAvdeccConnectionStateChange;
            connectionsDatastore.AvdeccDisconnected += OnAvdeccConnectionDisconnected;
        }

        public void Register(IAvdeccStreamInfoDataStore streamInfoDatastore)
        {
            streamInfoDatastore.InputStreamMSRPErrorChanged += OnInputStreamMSRPERrorChanged;
        }

        public void Register(INetworkInterfacesDataStore networkInterfacesDataStore)
        {
            // Only the first IP address is shown. With no address, FirstOrDefault yields null and
            // that part of the text is empty.
            networkInterfacesDataStore.InterfaceAdded += (s, e) => ProcessNotification(new NetworkInterfaceLog($"{e.Description} ({e.Alias}) (IP:{e.IPAddresses.FirstOrDefault()} Mac: {e.MacAddress} )"));
        }

        public void AddObserver(IObserver<MessageCenterLog> observer)
        {
            // Assigning through the indexer makes re-adding an existing observer a no-op rather
            // than an error.
            _observers[observer] = true;
        }

        public void RemoveObserver(IObserver<MessageCenterLog> observer)
        {
            _observers.TryRemove(observer, out bool _);
        }

        /// <summary>
        /// Debug messages take the same path as every other log, so they also reach NewLogEntry and
        /// the observers.
        /// </summary>
        public void DebugLog(string message)
        {
            ProcessNotification(new DebugSystemLog(message));
        }
        public void DebugLog(UInt64 entityId, string message)
        {
            ProcessNotification(new DebugSystemLog(entityId, message));
        }


        /// <summary>
        /// Joins listener id, listener stream index, talker id and talker stream index with
        /// underscores. For example, listener 5 stream 0 with talker 7 stream 1 gives "5_0_7_1".
        /// The listener id comes first so OnEntityOffline can drop all of an entity's keys by
        /// prefix.
        /// </summary>
        private string GetEverConnectedKey(AvdeccConnectionInfo connection)
        {
            return $"{connection.ListenerEntityId}_{connection.ListenerStreamIndex}_{connection.TalkerEntityId}_{connection.TalkerStreamIndex}";
        }

        private void OnAvdeccConnected(object? sender, AvdeccConnectionInfo e)
        {
            // CRF streams are never tracked and never raise lost-talker logs.
            if (e.ConnectionType != AvdeccConnectionType.CRF && e.Status == AvdeccConnectionInfo.AvdeccConnectionStatus.CONNECTED)
            {
                this._everConnectedStream.Add(GetEverConnectedKey(e));
            }
        }
        /// <summary>
        /// Asks ListenerConnectionLostTalkerClearLog for a clear entry matching this listener
        /// stream in the listener's remembered list, which is null when the entity has none. A null
        /// result means there is nothing to clear, and nothing is published.
        /// </summary>
        private void ClearListenerConnectionLostTalkerIfNeeded(AvdeccConnectionInfo connection)
        {
            var log = ListenerConnectionLostTalkerClearLog.BuildFromListenerInfo(connection.ListenerEntityId, connection.ListenerStreamIndex, this._rememberedErrors.GetValueOrDefault(connection.ListenerEntityId));
            if (log != null)
            {
                ProcessNotification(log);
            }
        }

        private void OnAvdeccConnectionDisconnected(object? sender, AvdeccConnectionInfo e)
        {
            // Removed for every connection type; a CRF key was never added, so for CRF this does
            // nothing.
            this._everConnectedStream.Remove(GetEverConnectedKey(e));
            ClearListenerConnectionLostTalkerIfNeeded(e);
        }

        /// <summary>
        /// Handles only non-CRF streams. CONNECTED marks the stream as ever connected and clears
        /// any lost-talker error. Any other status reports a lost talker only if the key is present
        /// and the listener's input stream and its AVB interface index can be found; otherwise
        /// nothing is published and the key stays.
        /// </summary>
        private void OnAvdeccConnectionStateChange(object? sender, AvdeccConnectionInfo e)
        {
            if (e.ConnectionType != AvdeccConnectionType.CRF)
            {
                if (e.Status == AvdeccConnectionInfo.AvdeccConnectionStatus.CONNECTED)
                {
                    this._everConnectedStream.Add(GetEverConnectedKey(e));
                    ClearListenerConnectionLostTalkerIfNeeded(e);
                }
                else if (this._everConnectedStream.Contains(GetEverConnectedKey(e)))
                {
                    if (GetAvbInterfaceIndexOfListener(e) is ushort avbInterfaceIndex)
                    {
                        // Only TALKER_OFFLINE drops the key; other non-connected states keep it, so
                        // each further change reports the loss again.
                        if (e.Status == AvdeccConnectionInfo.AvdeccConnectionStatus.TALKER_OFFLINE)
                        {
                            _everConnectedStream.Remove(GetEverConnectedKey(e));
                        }
                        ProcessNotification(new ListenerConnectionLostTalkerSetLog(e, avbInterfaceIndex));
                    }
                }
            }
        }

        private void OnEntityUpdated(object? sender, EntityUpdatedEventArgs e)
        {
            // Only a change of HasRedundancyWarning matters. The name is compared
            // case-sensitively, and the current value picks the set or the cleared log.
            if (e.PropertyName.Equals("HasRedundancyWarning"))
            {
                if (e.Entity.HasRedundancyWarning)
                {
                    ProcessNotification(new RedundancySameGptpGrandleaderLog(e.Entity.EntityId));
                }
                else
                {
                    ProcessNotification(new RedundancySameGptpGrandleaderClearedLog(e.Entity.EntityId));
                }
            }
        }

        private void OnEntityDiscovered(object? sender, AvdeccEntityInfo e)
        {
            ProcessNotification(new EntityDiscoveredLog(e.EntityId));
            // An entity that already carries the warning when discovered gets the redundancy log
            // right after the discovered log.
            if (e.HasRedundancyWarning)
            {
                ProcessNotification(new RedundancySameGptpGrandleaderLog(e.EntityId));
            }
        }

        private void OnEntityOffline(object? sender, UInt64 entityId)
        {
            // Drops keys whose listener is this entity; for example, entity 5 removes "5_0_7_1".
            // The trailing underscore keeps keys of entity 15 from matching.
            this._everConnectedStream.RemoveWhere(k => k.StartsWith($"{entityId}_"));
            // The entity's remembered errors are discarded without publishing clear logs, and this
            // happens before the offline log is processed.
            this._rememberedErrors.Remove(entityId, out List<MessageCenterLog>? rememberStateChanges);
            ProcessNotification(new EntityOfflineLog(entityId));
        }

        /// <summary>
        /// Publishes v EntityDiscoveredLog entries with random ids; v = 0 publishes nothing.
        /// </summary>
        public void TriggerDummyNotificaitons(uint v)
        {
            for (int i = 0; i < v; i++)
            {
                var newId = (ulong)Math.Abs(Random.Shared.NextInt64());

                ProcessNotification(new EntityDiscoveredLog(newId));
            }
        }

        /// <summary>
        /// Returns null when the listener entity is unknown or has no input stream with the
        /// connection's listener stream index.
        /// </summary>
        private ushort? GetAvbInterfaceIndexOfListener(AvdeccConnectionInfo connection)
        {
            if (_entitiesDatastore.GetEntity(connection.ListenerEntityId) is AvdeccEntityInfo entity)
            {
                return entity.InputStreams.FirstOrDefault(s => s.Index == connection.ListenerStreamIndex)?.AvbInterfaceIndex;
            }
            return null;
        }

        private void OnInputStreamMSRPERrorChanged(object? sender, StreamMsrpLatencyErrorChangedEvent e)
        {
            // A set error is published only when a connection exists for that entity and stream
            // index and the listener's AVB interface index is known.
            if (e.HasError)
            {
                if (this._connectionsDatastore.GetConnection(e.EntityId, e.StreamIndex) is AvdeccConnectionInfo connection)
                {
                    if (GetAvbInterfaceIndexOfListener(connection) is ushort avbInterfaceIndex)
                    {
                        ProcessNotification(new StreamInputMsrpErrorSetLog(connection, avbInterfaceIndex));
                    }
                }
            }
            else if (StreamInputMsrpErrorClearedLog.BuildFromListenerInfo(e.EntityId, e.StreamIndex, this._rememberedErrors.GetValueOrDefault(e.EntityId)) is StreamInputMsrpErrorClearedLog errorCleared)
            {
                // Reached only when BuildFromListenerInfo found a remembered error for this entity
                // and stream index to clear; a null result publishes nothing.
                ProcessNotification(errorCleared);
            }
        }

        private void ProcessNotification(MessageCenterLog logEntry)
        {
            // Clearing runs before remembering, so a new entry can retire older entries of the
            // same entity. Logs that are neither entity nor connection logs skip this step.
            if (logEntry is MessageCenterLogWithEntity withEntity)
            {
                RemoveFromRemembered(withEntity.EntityId, logEntry);
            }
            else if (logEntry is MessageCenterLogWithConnection withConnection)
            {
                RemoveFromRemembered(withConnection.ListenerEntityId, logEntry);
            }

            if (logEntry.IsRemembered)
            {
                if (logEntry is MessageCenterLogWithEntity withEntity1)
                {
                    AddToRemembered(withEntity1.EntityId, logEntry);
                }
                else if (logEntry is MessageCenterLogWithConnection withConnection1)
                {
                    AddToRemembered(withConnection1.ListenerEntityId, logEntry);
                }
                else if (logEntry is MessageCenterLogWithText withText)
                {
                    // Remembered text logs have no entity, so they are kept under key 0.
                    AddToRemembered(0, withText);
                }
            }
            // Observers are read from Keys, which is a snapshot. Adding or removing an observer
            // during this loop therefore doesn't affect the current notification.
            NewLogEntry?.Invoke(this, logEntry);
            foreach (var observer in _observers.Keys)
            {
                observer.OnNext(logEntry);
            }
        }

        private void AddToRemembered(ulong entityId, MessageCenterLog log)
        {
            // GetOrAdd returns the list already stored for this id, or stores the new one, so
            // concurrent adders share a single list. The add itself is then done under that list's
            // lock.
            var existingEntityEntry = this._rememberedErrors.GetOrAdd(entityId, new List<MessageCenterLog>());
            List<MessageCenterLog> list = existingEntityEntry;
            lock (list)
            {
                list.Add(log);
            }
        }

        private void RemoveFromRemembered(ulong entityId, MessageCenterLog log)
        {
            if (this._rememberedErrors.TryGetValue(entityId, out List<MessageCenterLog>? globalList))
            {
                lock (globalList)
                {
                    // The result of FindLogsToClear is copied first, so removing from globalList
                    // can't disturb an enumeration that is still reading it.
                    var logsToRemove = new List<MessageCenterLog>(log.FindLogsToClear(globalList));
                    foreach (var l in logsToRemove)
                    {
                        globalList.Remove(l);
                    }
                }
            }
        }
    }

}
