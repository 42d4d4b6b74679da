/*
 * Combines several AVDECC entity controllers, one per AVB interface with index 0 as primary, into
 * one redundant controller. Entities, remote controllers and their events are merged, so an entity
 * seen on both interfaces is reported once. Most commands go to the first controller that knows
 * the target entity. Bind, clock-reference and sampling-rate operations read the entity's current
 * configuration from the connection, mapping and stream-info data stores, change it, and push it
 * back with SetEntityConfiguration. A static lock and device locks guard the batch operations,
 * which also show up as pending operations next to the states of the load-entity state machine.
 */
using ControllerService.Datastore;
using ControllerService.Datastore.Model;
using ControllerService.Internal;
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using ControllerServiceModel.Exceptions;
using NLog;
using System.Collections.ObjectModel;

namespace ControllerService;

/// <summary>
/// The base class gets one ControllerOnlineStateManager per controller, in the same order as
/// _controllers. Index i in either list therefore refers to the same AVB interface, and
/// SetController must keep the two lists in step.
/// </summary>
public class RedundantAvdeccEntitiesController :
    RedundantControllerOnlineStateManager,
    IRedundantAvdeccEntitiesController,
    IPendingOperationDataStore
{
    /// <summary>
    /// The connection and channel-mapping data stores are not constructor arguments.
    /// SetAvdeccConnectionsDataStore and SetChannelMappingsDataStore must be called before any
    /// bind, configuration or mapping method, because those methods dereference the stores with the
    /// null-forgiving operator.
    /// </summary>
    public RedundantAvdeccEntitiesController(
        List<IAvdeccEntitiesController> controllers,
        INetworkInterfacesDataStore networkInterfacesDataStore,
        IAvdeccStreamInfoDataStore streamInfoDataStore,
        IAudioClusterDataStore audioClusterDataStore,
        string? loggerName = null)
        : base(controllers
            .Select(c => (IControllerOnlineStateManager)new ControllerOnlineStateManager(c, networkInterfacesDataStore))
            .ToList())
    {
        // With a loggerName such as "B", the logger is named after the full type name followed by
        // a space and "B", so several instances can log separately.
        _logger = loggerName is null
            ? LogManager.GetCurrentClassLogger()
            : LogManager.GetLogger(GetType().FullName + " " + loggerName);

        _networkInterfacesDataStore = networkInterfacesDataStore;

        _controllers = controllers;
        _streamInfoDataStore = streamInfoDataStore;
        _audioClusterDataStore = audioClusterDataStore;

        // Each controller's events are re-raised by handlers that merge duplicates across
        // interfaces. These subscriptions are undone in SetController and Dispose.
        foreach (var controller in _controllers)
        {
            SubscribeController(controller);
        }

        // The state machine receives this object, and its pending-operation events are re-raised
        // with this object as sender. Subscribers therefore see one event source for both
        // state-machine loads and locked batch operations.
        _loadEntityDataStateMachine = new LoadEntityDataStateMachine(this);
        _loadEntityDataStateMachine.PendingOperationStateChanged += (s, e) => PendingOperationStateChanged?.Invoke(this, e);

        OnlineStatusChanged += (_, e) =>
        {
            // Index 0 is logged as "Primary" and every other index as "Secondary". The online
            // message also looks up that controller's entity id by the same index.
            var avbInterfaceName = e.Index == 0 ? "Primary" : "Secondary";
            if (e.IsOnline)
            {
                var messageOnline = avbInterfaceName + " Controller isOnline ControllerEntityId=0x" +
                                    _controllers[(int)e.Index].ControllerEntityId.EntityIdToHex();
                _logger.Info(messageOnline);
                _debugLogger?.DebugLog(messageOnline);
            }
            else
            {
                var messageOffline = avbInterfaceName + " Controller isOffline";
                _logger.Info(messageOffline);
                _debugLogger?.DebugLog(messageOffline);
            }
        };
    }

    /// <summary>
    /// Raises EntityDiscovered only for the first interface to see an entity. If any other
    /// controller already knows the id, the event is swallowed, so a redundant entity found on both
    /// interfaces is announced once.
    /// </summary>
    private void OnEntityDiscovered(object? sender, IAvdeccEntity e)
    {
        foreach (var controller in _controllers)
        {
            if (controller.Equals(sender))
            {
                continue;
            }

            var otherControllerEntity = controller.GetEntity(e.EntityId);
            if (otherControllerEntity is not null)
            {
                // We don't want to notify if we knew the entity before
                return;
            }
        }

        // Runs before the event is raised. If the entity is locked by one of this service's own
        // controllers, its locking id is cleared to 0 first, so subscribers see it as unlocked.
        // The return value is not needed here.
        HandleLockingControllerEntityIdValue(e);

        EntityDiscovered?.Invoke(this, e);
    }

    /// <summary>
    /// Mirrors OnEntityDiscovered. EntityOffline is raised only when no other controller still
    /// knows the id, so losing one interface of a redundant entity is not reported.
    /// </summary>
    private void OnEntityOffline(object? sender, ulong entityId)
    {
        foreach (var controller in _controllers)
        {
            if (controller.Equals(sender))
            {
                continue;
            }

            var otherControllerEntity = controller.GetEntity(entityId);
            if (otherControllerEntity is not null)
            {
                // The entity is still known by another controller
                return;
            }
        }

        EntityOffline?.Invoke(this, entityId);
        // Runs after the event, once the entity is gone from every interface. It clears the stored
        // configuration on all controllers.
        ResetConfigurationsWhenEntityOffline(entityId);
    }

    private void OnEntityUpdated(object? sender, EntityUpdatedEventArgs e)
    {
        // An update to LockingControllerEntityId is forwarded only when
        // HandleLockingControllerEntityIdValue returns true. A lock taken by one of this service's
        // own controllers is zeroed on the entity and never reaches subscribers. Updates to any
        // other property always pass through.
        if (e.PropertyName != (nameof(e.Entity.LockingControllerEntityId)) || HandleLockingControllerEntityIdValue(e.Entity))
        {
            EntityUpdated?.Invoke(this, e);
        }
    }

    /// <summary>
    /// Returns false, after resetting the value to 0, when the entity is locked by any of this
    /// service's controllers. Returns true when the entity is unlocked or locked by a foreign
    /// controller.
    /// </summary>
    private bool HandleLockingControllerEntityIdValue(IAvdeccEntity entity)
    {
        if (entity.LockingControllerEntityId != 0 && _controllers.Exists(c => c.ControllerEntityId == entity.LockingControllerEntityId))
        {
            entity.LockingControllerEntityId = 0;
            return false;
        }

        return true;
    }

    public event EventHandler<IAvdeccEntity>? EntityDiscovered;
    public event EventHandler<ulong>? EntityOffline;
    public event EventHandler<EntityUpdatedEventArgs>? EntityUpdated;
    public event EventHandler<PendingOperationStateChangeEvent>? PendingOperationStateChanged;
    public event EventHandler<AvdeccController>? RemoteControllerOnline;
    public event EventHandler<ulong>? RemoteControllerOffline;

    /// <summary>
    /// The lock is static, so Bind and PerformOnLockedEntities are serialized across all instances
    /// of this class, not only within one. C# monitors are re-entrant, so nested calls on the same
    /// thread do not deadlock.
    /// </summary>
    private static readonly object _lockObject = new object();
    private const string _performOnLockedPendingOperationName = "PerformOnLocked";
    /// <summary>
    /// Holds entity ids with a locked batch operation in progress. It is a list, so Remove drops a
    /// single occurrence.
    /// </summary>
    private readonly List<ulong> _performOnLockedPendingOperations = [];
    private readonly NLog.Logger _logger;
    private Internal.IInternalAvdeccConnectionsDataStore? _connectionsDataStore;
    private IChannelMappingsDataStore? _channelMappingsDataStore;
    private IMessageCenterDebugLogger? _debugLogger;
    private readonly IAvdeccStreamInfoDataStore _streamInfoDataStore;
    private readonly INetworkInterfacesDataStore _networkInterfacesDataStore;
    private readonly IAudioClusterDataStore _audioClusterDataStore;
    private readonly List<IAvdeccEntitiesController> _controllers;
    private readonly LoadEntityDataStateMachine _loadEntityDataStateMachine;

    /// <summary>
    /// Entities are keyed by their id string. Controllers are visited in interface order, so for an
    /// entity known on both interfaces the primary's object is returned.
    /// </summary>
    public ReadOnlyCollection<IAvdeccEntity> GetDiscoveredAvdeccEntities()
    {
        var entities = new Dictionary<string, IAvdeccEntity>();
        foreach (var controller in _controllers)
        {
            var ents = controller.GetDiscoveredAvdeccEntities();
            foreach (var e in ents)
            {
                entities.TryAdd(e.EntityIdStr, e);
            }
        }

        var result = entities.Values.ToList();
        return result.AsReadOnly();
    }

    /// <summary>
    /// Merged like the entities: the first controller's entry wins for an id seen on both
    /// interfaces.
    /// </summary>
    public ReadOnlyDictionary<ulong, AvdeccController> RemoteControllers
    {
        // Builds a fresh dictionary on every read, so later changes in the controllers are not
        // reflected in a copy already returned.
        get
        {
            var remoteControllers = new Dictionary<ulong, AvdeccController>();
            foreach (var controller in _controllers)
            {
                foreach (var (id, remoteController) in controller.RemoteControllers)
                {
                    remoteControllers.TryAdd(id, remoteController);
                }
            }

            return remoteControllers.AsReadOnly();
        }
    }

    /// <summary>
    /// Returns the first controller's object for the entity, in interface order. It returns null
    /// only when no interface knows the id.
    /// </summary>
    public IAvdeccEntity? GetEntity(ulong entityId)
    {
        foreach (var controller in _controllers)
        {
            var entity = controller.GetEntity(entityId);
            if (entity is not null)
            {
                return entity;
            }
        }

        return null;
    }

    /// <summary>
    /// The action runs on exactly one controller: the first one, in interface order, that knows the
    /// entity. If none does, EntityNotFoundException is thrown and the action does not run. Most
    /// single-entity commands route through here.
    /// </summary>
    private void PerformActionForDiscoveredEntity(ulong entityId, Action<IAvdeccEntitiesController, IAvdeccEntity> action)
    {
        foreach (var controller in _controllers)
        {
            var entity = controller.GetEntity(entityId);
            if (entity is not null)
            {
                action(controller, entity);
                return;
            }
        }

        throw new EntityNotFoundException(entityId);
    }

    public void SetName(ulong entityId, string name)
    {
        _logger.Info($"SetName entityId={entityId.EntityIdToHex()}, name={name}");
        _debugLogger?.DebugLog(entityId, $"SetName {name}");
        PerformActionForDiscoveredEntity(entityId, (ctrl, _) => ctrl.SetName(entityId, name));
    }

    public void SetClockSource(ulong entityId, ushort clockDomainIndex, ushort clockSourceIndex)
    {
        _debugLogger?.DebugLog(entityId, $"SetClockSource {clockSourceIndex}");
        _logger.Info($"SetClockSource entityId={entityId.EntityIdToHex()} " +
                       $"domainIndex={clockDomainIndex} newClockSource={clockSourceIndex}");
        PerformActionForDiscoveredEntity(entityId, (ctrl, _) => ctrl.SetClockSource(entityId, clockDomainIndex, clockSourceIndex));
    }

    public void SetConfiguration(ulong entityId, ushort configurationIndex)
    {
        _debugLogger?.DebugLog(entityId, $"SetConfiguration {configurationIndex}");
        _logger.Info($"SetConfiguration entityId={entityId.EntityIdToHex()} index={configurationIndex}");
        PerformActionForDiscoveredEntity(entityId, (ctrl, _) => ctrl.SetConfiguration(entityId, configurationIndex));
    }

    public void Identify(List<ulong> entityIdList, long durationMS)
    {
        // With skipLockIfOneEntity true, a single-entity identify runs without locking the device.
        // Lists of two or more entities are locked first. In the pattern, the doubled braces leave
        // a literal {0} for string.Format to fill with the hex entity id.
        PerformOnLockedForEachEntity(entityIdList, (ctrl, entity) =>
        {
            _debugLogger?.DebugLog(entity.EntityId, $"Identify");
            ctrl.Identify(entity.EntityId, durationMS);
        }, $"Identify entityId={{0}} duration={durationMS}ms ", true);
    }

    public void SetInputAudioClusterName(List<ulong> entityIdList, ushort clusterIndex, string newName)
    {
        PerformOnLockedForEachEntity(entityIdList, (ctrl, entity) =>
        {
            _debugLogger?.DebugLog(entity.EntityId, $"SetInputAudioClusterName {clusterIndex} {newName}");
            ctrl.SetInputAudioClusterName(entity.EntityId, clusterIndex, newName);
        }, $"SetInputAudioClusterName entityId={{0}} index={clusterIndex} name={newName}", true);
    }

    public void SetOutputAudioClusterName(List<ulong> entityIdList, ushort clusterIndex, string newName)
    {
        PerformOnLockedForEachEntity(entityIdList, (ctrl, entity) =>
        {
            _debugLogger?.DebugLog(entity.EntityId, $"SetOutputAudioClusterName {clusterIndex} {newName}");
            ctrl.SetOutputAudioClusterName(entity.EntityId, clusterIndex, newName);
        }, $"SetOutputAudioClusterName entityId={{0}} index={clusterIndex} name={newName}", true);
    }

    /// <summary>
    /// Wraps the per-entity loop in PerformOnLockedEntities, so all entities are locked before any
    /// action runs. Each entity is then resolved again through PerformActionForDiscoveredEntity,
    /// and an unknown id there throws part-way through the loop.
    /// </summary>
    private void PerformOnLockedForEachEntity(List<ulong> entityIdList, Action<IAvdeccEntitiesController, IAvdeccEntity> action, string logPattern, bool skipLockIfOneEntity = false)
    {
        PerformOnLockedEntities(entityIdList, () =>
        {
            foreach (var entityId in entityIdList)
            {
                _logger.Info(string.Format(logPattern, entityId.EntityIdToHex()));
                PerformActionForDiscoveredEntity(entityId, (ctrl, entity) => action(ctrl, entity));
            }
        }, skipLockIfOneEntity);
    }

    public ushort GetProgId(uint interfaceIndex)
    {
        // Rejects indexes at or above the controller count. With two controllers, an index of 2
        // throws ArgumentOutOfRangeException.
        if (interfaceIndex >= _controllers.Count)
        {
            throw new ArgumentOutOfRangeException("interfaceIndex", "invalid interface index");
        }

        return _controllers[(int)interfaceIndex].ProgId;
    }

    public ulong GetControllerEntityId(uint interfaceIndex)
    {
        return _controllers[(int)interfaceIndex].ControllerEntityId;
    }

    /// <summary>
    /// The order matters. The old controller goes offline and is unsubscribed before the base class
    /// receives a wrapper for the new one at the same index. Only then is the new controller stored
    /// and subscribed, so events from the old controller are not re-raised after the swap.
    /// </summary>
    public void SetController(int index, IAvdeccEntitiesController controller)
    {
        var oldController = _controllers[index];
        oldController.SetOffline();
        UnsubscribeController(oldController);
        var oldControllerService = new ControllerOnlineStateManager(controller, _networkInterfacesDataStore);
        base.SetController(index, oldControllerService);
        
        _controllers[index] = controller;
        SubscribeController(controller);
    }

    /// <summary>
    /// A second call returns early. Controller events are unsubscribed, and the base class
    /// disposed, only when disposing is true.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (_disposed)
        {
            return;
        }
        
        if (disposing)
        {
            foreach (var controller in _controllers)
            {
                UnsubscribeController(controller);
            }
            base.Dispose(disposing);

        }
        _disposed = true;
    }

    private void SubscribeController(IAvdeccEntitiesController controller)
    {
        controller.EntityDiscovered += OnEntityDiscovered;
        controller.EntityUpdated += OnEntityUpdated;
        controller.EntityOffline += OnEntityOffline;
        controller.RemoteControllerOnline += OnRemoteControllerOnline;
        controller.RemoteControllerOffline += OnRemoteControllerOffline;
    }

    private void UnsubscribeController(IAvdeccEntitiesController controller)
    {
        controller.EntityDiscovered -= OnEntityDiscovered;
        controller.EntityUpdated -= OnEntityUpdated;
        controller.EntityOffline -= OnEntityOffline;
        controller.RemoteControllerOnline -= OnRemoteControllerOnline;
        controller.RemoteControllerOffline -= OnRemoteControllerOffline;
    }

    // Re-raised with this object as sender, as the entity events are.
    private void OnRemoteControllerOnline(object? sender, AvdeccController e) => RemoteControllerOnline?.Invoke(this, e);

    private void OnRemoteControllerOffline(object? sender, ulong e) => RemoteControllerOffline?.Invoke(this, e);

    /// <summary>
    /// Picks the first stream whose index is listed as a redundant partner of origStream and that
    /// sits on AVB interface 0 or 1. It returns null when there is no partner.
    /// </summary>
    private IAvdeccStream? FindRedundantStream(ICollection<IAvdeccStream> streams, IAvdeccStream origStream)
        => streams.FirstOrDefault(s => origStream.RedundantStreamIndexes.Contains(s.Index) && s.AvbInterfaceIndex < 2);

    /// <summary>
    /// Runs under the static lock. It reads the listener's full current configuration, replaces
    /// only its listener part with a copy that includes the new connection and any redundant
    /// partner connection, and pushes the result through SetEntityConfiguration.
    /// </summary>
    public void Bind(IAvdeccConnection avdeccConnection)
    {
        lock (_lockObject)
        {
            var listenerEntity = GetEntity(avdeccConnection.ListenerEntityId);
            if (listenerEntity is null)
            {
                throw new EntityNotFoundException(avdeccConnection.ListenerEntityId);
            }

            var currentListenerConfiguration = GetCurrentEntityConfiguration(listenerEntity);
            var newListenerConfiguration = CreateBindListenerConfiguration(avdeccConnection);

            var newListenerConnections = string.Join("\n",
                 newListenerConfiguration.Connections.ToList().ConvertAll(c =>
                     $"  {c.ListenerStreamIndex} < {c.TalkerEntityId.EntityIdToHex()} {c.TalkerStreamIndex} {c.Status}"));

            _debugLogger?.DebugLog(avdeccConnection.ListenerEntityId,
                $"Bind {avdeccConnection.ListenerStreamIndex} <= {avdeccConnection.TalkerEntityId.EntityIdToHex()} {avdeccConnection.TalkerStreamIndex}");
            _logger.Info(
                $"BIND SetListenerConfiguration {avdeccConnection.ListenerEntityId}\nConnections:\n{newListenerConnections}");

            currentListenerConfiguration.ListenerConfiguration = newListenerConfiguration;
            SetEntityConfiguration(avdeccConnection.ListenerEntityId, currentListenerConfiguration);
        }
    }

    /// <summary>
    /// The stream index is resolved once, so every listener is bound on the same input stream to
    /// the same talker stream. Each Bind is separate: a failure on a later listener leaves the
    /// earlier binds in place.
    /// </summary>
    public void BindFirstCommonStreamOfListeners(List<ulong> listenerEntitiesId, ulong talkerEntityId, ushort talkerStreamIndex)
    {
        _debugLogger?.DebugLog($"BindFirstCommonStreamOfListeners <= {talkerEntityId.EntityIdToHex()} {talkerStreamIndex}");
        ushort index = ResolveFirstCommonBindableStreamIndex(listenerEntitiesId);
        foreach (ulong id in listenerEntitiesId)
        {
            Bind(new AvdeccConnection(id, index, talkerEntityId, talkerStreamIndex, AvdeccConnectionType.Audio));
        }
    }

    /// <summary>
    /// The whole body runs inside the static lock. For a single entity with skipLockIfOneEntity
    /// set, the action runs without a device lock. Otherwise each entity is checked, marked pending
    /// and locked in order. For ids A and B where B refuses the lock, B's pending mark is cleared,
    /// EntityLockedException is thrown, the action never runs, and the finally block unlocks A and
    /// clears its mark.
    /// </summary>
    private void PerformOnLockedEntities(IEnumerable<ulong> entitiesId, Action action, bool skipLockIfOneEntity = false)
    {
        lock (_lockObject)
        {
            if (skipLockIfOneEntity && entitiesId.Count() == 1)
            {
                action();
                return;
            }
            var lockedEntities = new Dictionary<ulong, IAvdeccEntitiesController>();
            try
            {
                foreach (var id in entitiesId)
                {
                    // An unknown id throws before it is marked pending. Entities already locked
                    // are still released by the finally block.
                    if (GetEntity(id) is null)
                    {
                        throw new EntityNotFoundException(id);
                    }

                    StartPerformOnLockedPendingOperation(id);
                    var controller = LockEntity(id);
                    if (controller != null)
                    {
                        lockedEntities.Add(id, controller);
                    }
                    else
                    {
                        StopPerformOnLockedPendingOperation(id);
                        throw new EntityLockedException(id);
                    }
                }

                action();
            }
            finally
            {
                foreach (var (id, controller) in lockedEntities)
                {
                    controller.Unlock(id);
                    StopPerformOnLockedPendingOperation(id);
                }
            }
        }
    }

    /// <summary>
    /// Candidate streams are audio inputs that are either not redundant or on interface 0, minus
    /// those already connected. The candidate sets are intersected across all listeners. For free
    /// streams {0,1,3} and {1,3,4}, the common set is {1,3} and 1 is returned. An empty listener
    /// list or an empty intersection throws StreamNotFoundException.
    /// </summary>
    private ushort ResolveFirstCommonBindableStreamIndex(List<ulong> listenerEntitiesId)
    {
        // We get the first audio stream of all listeners
        HashSet<ushort>? commonInputStreamsIndexes = null;

        foreach (var inputId in listenerEntitiesId)
        {
            var availableAudioInputStreamsIndexes = new HashSet<ushort>((GetEntity(inputId) ?? throw new EntityNotFoundException(inputId))
                .InputStreams.Where(s => ControllerServiceModel.Utils.IsAudioStream(s) && (!s.RedundantStreamIndexes.Any() || s.AvbInterfaceIndex == 0)).Select(s => s.Index));

            // Remove the inputStream already binded
            foreach (var index in _connectionsDataStore!.GetListenerConnections(inputId).Select(c => c.ListenerStreamIndex))
            {
                availableAudioInputStreamsIndexes.Remove(index);
            }

            if (commonInputStreamsIndexes is null)
            {
                commonInputStreamsIndexes = availableAudioInputStreamsIndexes;
            }
            else
            {
                commonInputStreamsIndexes.IntersectWith(availableAudioInputStreamsIndexes);
            }
        }

        if (commonInputStreamsIndexes?.Count > 0)
        {
            return commonInputStreamsIndexes.Min();
        }
        throw new StreamNotFoundException("Could not find common stream to bind");
    }

    /// <summary>
    /// Tries every controller that knows the entity, in interface order. If the primary refuses the
    /// lock, the secondary is asked. Returns the controller that granted the lock, which is later
    /// needed to unlock, or null if none did.
    /// </summary>
    private IAvdeccEntitiesController? LockEntity(ulong entityId)
    {
        foreach (var controller in _controllers)
        {
            var entity = controller.GetEntity(entityId);
            {
                if (entity != null && controller.Lock(entityId))
                {
                    return controller;
                }
            }
        }

        return null;
    }

    /// <summary>
    /// The listener part is filled only for listeners and the talker part only for talkers; the
    /// other part is null. Callers that cast ListenerConfiguration with the null-forgiving operator
    /// depend on the entity being a listener.
    /// </summary>
    internal EntityConfiguration GetCurrentEntityConfiguration(IAvdeccEntity entity)
    {
        var listenerConfiguration = entity.IsListener ? GetCurrentListenerConfiguration(entity.EntityId) : null;
        var talkerConfiguration = entity.IsTalker ? GetCurrentTalkerConfiguration(entity) : null;

        return new EntityConfiguration(listenerConfiguration, talkerConfiguration)
        {
            EntityName = entity.Name
        };
    }

    /// <summary>
    /// Reads live state from the connection and input-mapping data stores into new collections, so
    /// callers can edit the result before pushing it back.
    /// </summary>
    private ListenerConfiguration GetCurrentListenerConfiguration(ulong entityId)
    {
        var connectionsList = new List<IAvdeccConnection>(_connectionsDataStore!.GetListenerConnections(entityId));

        var listenerMappingsForEntity = _channelMappingsDataStore!.GetInputMappingsForEntity(entityId);

        return new ListenerConfiguration(connectionsList, new HashSet<ChannelMapping>(listenerMappingsForEntity));
    }

    /// <summary>
    /// Output mappings are read only for entities that support dynamic output mapping; otherwise
    /// the set is empty. Presentation times come from each output stream's MSRP accumulated
    /// latency, keyed by stream index.
    /// </summary>
    private TalkerConfiguration GetCurrentTalkerConfiguration(IAvdeccEntity entity)
    {
        IReadOnlyCollection<ChannelMapping> outputMappings = Array.Empty<ChannelMapping>(); 
        if (entity.DynamicOutputMappingSupported)
        {
            outputMappings = _channelMappingsDataStore!.GetOutputMappingsForEntity(entity.EntityId);
        }
        var streamsDynamicInfos = _streamInfoDataStore.GetOutputStreamDynamicInfo(entity.EntityId);
        return new TalkerConfiguration
        {
            ChannelMappings = new HashSet<ChannelMapping>(outputMappings),
            PresentationTimes = streamsDynamicInfos.ToDictionary(kvp => kvp.Key, kvp => kvp.Value.MsrpAccumulatedLatency)
        };
    }

    /// <summary>
    /// Starts from the listener configuration currently stored for the listener, not from one
    /// supplied by the caller.
    /// </summary>
    private IListenerConfiguration CreateBindListenerConfiguration(IAvdeccConnection avdeccConnection)
        => CreateBindListenerConfiguration(GetCurrentListenerConfiguration(avdeccConnection.ListenerEntityId), avdeccConnection);

    /// <summary>
    /// Binds into the given listener configuration, which is changed and returned.
    /// </summary>
    internal IListenerConfiguration CreateBindListenerConfiguration(IListenerConfiguration listenerConfiguration, IAvdeccConnection avdeccConnection)
    {
        // The rules are: no self-binding, and both streams must exist. Existing connections on the
        // listener stream and on its redundant partner are replaced. Example: input 0 with partner
        // 1 and output 2 with partner 3 end up as 0 <- talker:2 and 1 <- talker:3.
        if (avdeccConnection.ListenerEntityId == avdeccConnection.TalkerEntityId)
        {
            throw new ArgumentException("Bind listener to itself is forbidden");
        }

        var listenerEntity = GetEntity(avdeccConnection.ListenerEntityId) 
                             ?? throw new EntityNotFoundException(avdeccConnection.ListenerEntityId);
        var inputStream = listenerEntity.InputStreams
            .FirstOrDefault(s => s.Index == avdeccConnection.ListenerStreamIndex) 
                          ?? throw new ArgumentException("No such input stream");

        var talkerEntity = GetEntity(avdeccConnection.TalkerEntityId) 
                           ?? throw new EntityNotFoundException(avdeccConnection.TalkerEntityId);
        var outputStream = talkerEntity.OutputStreams
            .FirstOrDefault(s => s.Index == avdeccConnection.TalkerStreamIndex) 
                           ?? throw new ArgumentException("No such output stream");

        IAvdeccStream? redundantInputStream = FindRedundantStream(listenerEntity.InputStreams, inputStream);

        IAvdeccStream? redundantOutputStream = FindRedundantStream(talkerEntity.OutputStreams, outputStream);

        // The given avdeccConnection contains both AVBInterfaces, so we must first remove the preexisting connections
        var previousStreamConnections = listenerConfiguration.Connections
            .Where(c => c.ListenerStreamIndex == avdeccConnection.ListenerStreamIndex ||
                        c.ListenerStreamIndex == redundantInputStream?.Index).ToList();
        // The matches are collected with ToList first, because removing from Connections while
        // enumerating it would throw.
        foreach (var con in previousStreamConnections)
        {
            listenerConfiguration.Connections.Remove(con);
        }

        listenerConfiguration.Connections.Add(avdeccConnection);
        if (redundantInputStream != null)
        {
            if (redundantOutputStream != null)
            {
                listenerConfiguration.Connections.Add(new AvdeccConnection(avdeccConnection.ListenerEntityId,
                    redundantInputStream.Index, avdeccConnection.TalkerEntityId, redundantOutputStream.Index, avdeccConnection.ConnectionType));
            }
            else
            {
                // When the listener has a redundant partner but the talker stream has none, the
                // partner input still gets a connection entry. That entry uses talker id 0 and
                // stream 0, with the status set as shown.
                listenerConfiguration.Connections.Add(new AvdeccConnection(avdeccConnection.ListenerEntityId,
                    redundantInputStream.Index, 0, 0, avdeccConnection.ConnectionType)
                    { Status = (IAvdeccConnection.AvdeccConnectionStatus)999 });
            }
        }
        return listenerConfiguration;
    }

    /// <summary>
    /// Marks the stream and every redundant partner of it to unbind in one configuration, so both
    /// interfaces are disconnected together. Unlike Bind, this does not take the static lock.
    /// </summary>
    public void UnbindListener(ulong entityId, ushort streamIndex)
    {
        _debugLogger?.DebugLog(entityId, $"UnbindListener {streamIndex}");
        var listenerEntity = GetEntity(entityId) ?? throw new EntityNotFoundException(entityId);

        var inputStream = listenerEntity.InputStreams.FirstOrDefault(s => s.Index == streamIndex);
        if (inputStream is null)
        {
            throw new ArgumentException("No such input stream");
        }

        var currentListenerConfiguration = GetCurrentEntityConfiguration(listenerEntity);
        (currentListenerConfiguration.ListenerConfiguration as ListenerConfiguration)!.MarkToUnbind(entityId, streamIndex);
        foreach (var index in inputStream.RedundantStreamIndexes)
        {
            (currentListenerConfiguration.ListenerConfiguration as ListenerConfiguration)!.MarkToUnbind(entityId, index);
        }

        SetEntityConfiguration(entityId, currentListenerConfiguration);
    }

    /// <summary>
    /// Unknown listeners, like an unknown talker, raise EntityNotFoundException.
    /// </summary>
    public PreviewConnectChannelBasedResult PreviewConnectChannelBased(ulong talkerEntityId, IEnumerable<ulong> listenerEntityIds, IDictionary<uint, uint> listenerClusterToTalkerCluster)
    {
        // ToList resolves every listener immediately, so an unknown id throws before the preview
        // starts. A new operation object is built on each call.
        var talker = GetEntity(talkerEntityId) ?? throw new EntityNotFoundException(talkerEntityId);
        var listeners = listenerEntityIds.Select(id => GetEntity(id) ?? throw new EntityNotFoundException(id)).ToList();
        return new ConnectChannelBasedOperation(this, _connectionsDataStore!, _audioClusterDataStore, _channelMappingsDataStore!, _streamInfoDataStore)
            .Preview(talker, listeners, listenerClusterToTalkerCluster);
    }

    public void ConnectChannelBased(ulong talkerEntityId, IEnumerable<ulong> listenerEntityIds, IDictionary<uint, uint> listenerClusterToTalkerCluster)
    {
        _debugLogger?.DebugLog(talkerEntityId, $"ConnectChannelBased {string.Join(", ", listenerClusterToTalkerCluster.Select(kvp => $"{kvp.Key} <= {kvp.Value}"))}");
        // Talker and listeners are checked in the same way as in the preview, before Perform makes
        // any change.
        var talker = GetEntity(talkerEntityId) ?? throw new EntityNotFoundException(talkerEntityId);
        var listeners = listenerEntityIds.Select(id => GetEntity(id) ?? throw new EntityNotFoundException(id)).ToList();
        new ConnectChannelBasedOperation(this, _connectionsDataStore!, _audioClusterDataStore, _channelMappingsDataStore!, _streamInfoDataStore)
            .Perform(talker, listeners, listenerClusterToTalkerCluster);
    }

    /// <summary>
    /// Each listener gets one configuration: its input mappings into the clusters are removed, and
    /// a connected input stream left with no mapping is marked to unbind with its redundant
    /// partners, as UnbindListener does.
    /// </summary>
    public void DisconnectListenersChannels(IEnumerable<ulong> listenerEntityIds, IEnumerable<uint> clusterIndexes)
    {
        // All listeners are validated before any of them is changed, so an unknown id aborts the
        // whole call with nothing applied.
        ThrowIfAnyEntityNotFound(listenerEntityIds.ToList());
        foreach (var entityId in listenerEntityIds)
        {
            _debugLogger?.DebugLog(entityId, $"DisconnectListenersChannels {string.Join(", ", clusterIndexes)}");
            var listenerEntity = GetEntity(entityId)!;
            var currentConfiguration = GetCurrentEntityConfiguration(listenerEntity);
            var listenerConfiguration = (currentConfiguration.ListenerConfiguration as ListenerConfiguration)!;
            var removedMappings = listenerConfiguration.ChannelMappings.Where(m => clusterIndexes.Contains(m.ClusterIndex)).ToList();
            foreach (var mapping in removedMappings)
            {
                listenerConfiguration.ChannelMappings.Remove(mapping);
            }

            // A stream is unbound only if it lost a mapping, has no mapping left, and still has a
            // connection to a real talker (id not 0). Example: if stream 2 is mapped in clusters 4
            // and 5 and only cluster 4 is removed, stream 2 stays connected.
            foreach (var streamIndex in removedMappings.Select(m => m.StreamIndex).Distinct())
            {
                if (listenerConfiguration.ChannelMappings.Any(m => m.StreamIndex == streamIndex)
                    || !listenerConfiguration.Connections.Any(c => c.ListenerStreamIndex == streamIndex && c.TalkerEntityId != 0))
                {
                    continue;
                }

                listenerConfiguration.MarkToUnbind(entityId, streamIndex);
                foreach (var index in listenerEntity.InputStreams.FirstOrDefault(s => s.Index == streamIndex)?.RedundantStreamIndexes ?? [])
                {
                    listenerConfiguration.MarkToUnbind(entityId, index);
                }
            }

            SetEntityConfiguration(entityId, currentConfiguration);
        }
    }

    /// <summary>
    /// Must be called before binding or reading configurations. Until then the field is null, and
    /// the null-forgiving dereferences fail with NullReferenceException.
    /// </summary>
    internal void SetAvdeccConnectionsDataStore(IInternalAvdeccConnectionsDataStore connectionsDataStore)
    {
        _connectionsDataStore = connectionsDataStore;
    }

    /// <summary>
    /// Same requirement as the connections store: configuration, bind and mapping methods
    /// dereference this store without a null check.
    /// </summary>
    internal void SetChannelMappingsDataStore(IChannelMappingsDataStore channelMappingsDataStore)
    {
        _channelMappingsDataStore = channelMappingsDataStore;
    }

    /// <summary>
    /// Returns " (p)" for a redundant stream on interface 0 and " (s)" for one on interface 1. It
    /// returns an empty string when updateRedundant is false, or when the stream is missing, not
    /// redundant, or on a higher interface.
    /// </summary>
    private string GetStreamNameSuffix(bool updateRedundant, ICollection<IAvdeccStream> streams, ushort index)
    {
        if (!updateRedundant)
        {
            return string.Empty;
        }

        var stream = streams.FirstOrDefault(s => s.Index == index);

        if (stream is null || !stream.RedundantStreamIndexes.Any() || stream.AvbInterfaceIndex > 1)
        {
            return string.Empty;
        }

        return stream.AvbInterfaceIndex == 0 ? " (p)" : " (s)";
    }

    /// <summary>
    /// The talker part of the current configuration is replaced by one that holds only this
    /// stream's presentation time. No output mappings and no other streams' times are passed along.
    /// </summary>
    public void SetOutputStreamPresentationTime(ulong entityId, ushort streamIndex, uint presentationTime)
    {
        _debugLogger?.DebugLog(entityId, $"SetOutputStreamPresentationTime {streamIndex} {presentationTime}ns");
        var entity = GetEntity(entityId) ?? throw new EntityNotFoundException(entityId);

        var foundStream = entity.OutputStreams.FirstOrDefault(s => s.Index == streamIndex);
        if (foundStream is null)
        {
            throw new StreamNotFoundException();
        }

        var currentConfiguration = GetCurrentEntityConfiguration(entity);
        currentConfiguration.TalkerConfiguration = new TalkerConfiguration
        {
            PresentationTimes = new Dictionary<ushort, uint> { { streamIndex, presentationTime } }
        };
        SetEntityConfiguration(entityId, currentConfiguration);
    }


    /// <summary>
    /// With updateRedundant, the name goes to the stream and all its partners, with interface
    /// suffixes. "Mic" on stream 0 (interface 0, partner 1 on interface 1) gives "Mic (p)" and "Mic
    /// (s)". Without it, only the given stream is renamed and no suffix is added. An empty name
    /// clears every target with no suffix.
    /// </summary>
    public void SetInputStreamName(ulong entityId, ushort streamIndex, string name, bool updateRedundant)
    {
        _debugLogger?.DebugLog(entityId, $"SetInputStreamName {streamIndex} {name}");
        PerformActionForDiscoveredEntity(entityId, (ctrl, entity) =>
        {
            var initialInput = entity.InputStreams.FirstOrDefault(s => s.Index == streamIndex);
            if (initialInput is null)
            {
                throw new StreamNotFoundException();
            }

            var indexesToSet = new List<ushort> { streamIndex };
            if (updateRedundant)
            {
                indexesToSet.AddRange(initialInput.RedundantStreamIndexes);
            }

            foreach (var index in indexesToSet)
            {
                ctrl.SetInputStreamName(entityId, index, name != string.Empty ? name + GetStreamNameSuffix(updateRedundant, entity.InputStreams, index) : string.Empty);
            }
        });
    }

    /// <summary>
    /// Same scheme as SetInputStreamName, applied to output streams and their redundant partners.
    /// </summary>
    public void SetOutputStreamName(ulong entityId, ushort streamIndex, string name, bool updateRedundant)
    {
        _debugLogger?.DebugLog(entityId, $"SetOutputStreamName {streamIndex} {name}");
        PerformActionForDiscoveredEntity(entityId, (ctrl, entity) =>
        {
            var initialOutput = entity.OutputStreams.FirstOrDefault(s => s.Index == streamIndex);
            if (initialOutput is null)
            {
                throw new StreamNotFoundException();
            }

            var indexesToSet = new List<ushort> { streamIndex };
            if (updateRedundant)
            {
                indexesToSet.AddRange(initialOutput.RedundantStreamIndexes);
            }

            foreach (var index in indexesToSet)
            {
                ctrl.SetOutputStreamName(entityId, index, name != string.Empty ? name + GetStreamNameSuffix(updateRedundant, entity.OutputStreams, index) : string.Empty);
            }
        });
    }

    /// <summary>
    /// The leader must have a CRF output on interface 0. Its own CRF input connections are marked
    /// to unbind. Unless the selected clock source is flagged to be kept, its first internal clock
    /// source is chosen. Its configuration is pushed before every other Milan entity is pointed at
    /// it as a follower.
    /// </summary>
    public void SelectClockDomainReference(ulong referenceEntityId, ushort domainIndex)
    {
        _debugLogger?.DebugLog(referenceEntityId, "SelectClockDomainReference");
        _logger.Info($"Select clockDomain Leader {referenceEntityId.EntityIdToHex()}");
        var leaderEntity = GetEntity(referenceEntityId) ?? throw new EntityNotFoundException(referenceEntityId);
        var leaderCrfStream = leaderEntity.OutputStreams
            .FirstOrDefault(s => s.AvbInterfaceIndex == 0
                                && ControllerServiceModel.Utils.IsCRFStream(s));

        if (leaderCrfStream is null)
        {
            throw new StreamNotFoundException("Entity could not be ClockDomain Reference");
        }

        var currentConfiguration = GetCurrentEntityConfiguration(leaderEntity);

        if (currentConfiguration.ListenerConfiguration is not null)
        {
            foreach (var con in currentConfiguration.ListenerConfiguration.Connections
                         .Where(c => c.ConnectionType == AvdeccConnectionType.CRF).ToList())
            {
                (currentConfiguration.ListenerConfiguration as ListenerConfiguration)!.MarkToUnbind(referenceEntityId, con.ListenerStreamIndex);
            }
        }

        var domain = leaderEntity.ClockDomains.FirstOrDefault(cd => cd.Index == domainIndex);

        if (domain != null && !domain.SelectedClockSource.KeepWhenSelectingAsMaster)
        {
            currentConfiguration.ClockSource =
                domain.ClockSources.Find(cs => cs is InternalClockSource);
        }

        SetEntityConfiguration(referenceEntityId, currentConfiguration);

        // Only entities with some Milan conformance are followers; the leader is excluded by id.
        // The query is lazy, so it runs again for the log line and for the loop.
        var followers = GetDiscoveredAvdeccEntities()
            .Where(e => e.Milan != MilanConformance.NotSupported && e.EntityId != referenceEntityId);

        _logger.Info($"Followers to apply: \n   {string.Join('\n', followers.Select(f => "   " + f.EntityId.EntityIdToHex()))}");
        foreach (var follower in followers)
        {
            SetClockDomainReference(leaderEntity, follower, domainIndex);
        }
    }

    public bool LoadVirtualEntities(ushort interfaceIndex, string path, bool binary)
    {
        _debugLogger?.DebugLog($"LoadVirtualEntities");
        // The interface index selects the controller directly, so the virtual entities are loaded
        // on that interface only.
        return _controllers[interfaceIndex].LoadVirtualEntities(path, binary);
    }

    public bool LoadVirtualEntity(ushort index, string path, bool binary)
    {
        return _controllers[index].LoadVirtualEntity(path, binary);
    }

    public void LoadEntityFromEntityModelFile(string fileName, ushort numberOfEntities, string entityName, uint configurationIndex)
    {
        // Always loads through the first controller.
        _controllers[0].LoadEntityFromEntityModelFile(fileName, numberOfEntities, entityName, configurationIndex);
    }

    /// <summary>
    /// All entities are unloaded on the one controller chosen by index. When unbindAllStreams is
    /// set, each entity's streams are unbound on that controller before it is unloaded.
    /// </summary>
    public void UnloadVirtualEntities(ushort index, List<ulong> entityIdList, bool unbindAllStreams)
    {
        foreach (var entityId in entityIdList)
        {
            if (unbindAllStreams)
            {
                _controllers[index].UnbindAllStreams(entityId, true);
            }
            _debugLogger?.DebugLog(entityId, $"UnloadVirtualEntity");
            _controllers[index].UnloadVirtualEntity(entityId);
        }
    }

    public bool ExportFullNetworkState(ushort index, string path, bool binary)
    {
        return _controllers[index].ExportFullNetworkState(path, binary);
    }

    public List<PreloadEntityPreview> PreloadNetworkState(ushort interfaceIndex, string tempPath)
    {
        // Previews what is stored in the file; the data is read through the first controller.
        return _controllers[0].PreloadEntities(tempPath).Select(kvp => kvp.Value.Preview).ToList();
    }

    public void SubmitLoadNetworkState(int interfaceIndex, string tempPath, Dictionary<ulong, ulong> entityIdToConfigurationEntityId)
    {
        // The file is preloaded again here rather than reusing the preview result. Every
        // configuration id is checked before any entity data is applied, so a missing one throws
        // with nothing started.
        var preloadedEntities = _controllers[0].PreloadEntities(tempPath);

        // Check that all EntityIds are configured, no partial redundant config possible
        foreach (var configurationId in entityIdToConfigurationEntityId.Values)
        {
            if (!preloadedEntities.ContainsKey(configurationId))
            {
                throw new AvdeccControllerException($"Missing configuration for id={configurationId}");
            }
        }

        foreach (var (entityId, configurationEntityId) in entityIdToConfigurationEntityId)
        {
            // The map is inverted from configuration id to live id. ToDictionary throws
            // ArgumentException if two live entities share one configuration id.
            var data = ReplaceListeners(preloadedEntities[configurationEntityId], 
                entityIdToConfigurationEntityId.ToDictionary(kvp => kvp.Value, kvp => kvp.Key));
            _loadEntityDataStateMachine.ApplyEntityData(entityId, data);
        }

        // All entity data is queued before processing starts.
        _loadEntityDataStateMachine.StartProcessing();
    }

    /// <summary>
    /// Rewrites connection ids from configuration ids to live ids. Example: with X mapped to A and
    /// Y mapped to B, a connection with listener X and talker Y becomes A &lt;- B. A talker id
    /// missing from the map, such as Z, is kept. Every listener id must be in the map, or the
    /// indexer throws KeyNotFoundException. The data is changed in place and returned.
    /// </summary>
    private PreloadedEntityData ReplaceListeners(PreloadedEntityData preloadedEntityData, Dictionary<ulong, ulong> dictionary)
    {
        if (preloadedEntityData.EntityConfiguration?.ListenerConfiguration != null)
        {
            var newConnections = new List<IAvdeccConnection>();
            foreach (var connection in preloadedEntityData.EntityConfiguration.ListenerConfiguration.Connections)
            {
                if (!dictionary.TryGetValue(connection.TalkerEntityId, out var newTalkerEntityId))
                {
                    newTalkerEntityId = connection.TalkerEntityId;
                }

                newConnections.Add(new AvdeccConnection(dictionary[connection.ListenerEntityId], connection.ListenerStreamIndex,
                    newTalkerEntityId, connection.TalkerStreamIndex, connection.ConnectionType));
            }
            // The new list is built first because the connection collection cannot be cleared and
            // refilled while it is being enumerated.
            preloadedEntityData.EntityConfiguration.ListenerConfiguration.Connections.Clear();
            foreach (var newConnection in newConnections)
            {
                preloadedEntityData.EntityConfiguration.ListenerConfiguration.Connections.Add(newConnection);
            }
        }

        return preloadedEntityData;
    }

    /// <summary>
    /// Uses the first controller that both knows the entity and has firmware-upgrade information
    /// for it. An entity known without that information also ends in EntityNotFoundException.
    /// </summary>
    public Task PerformFirmwareUpgrade(ulong entityId, byte[] bytes, IProgress<FirmwareUpgradeProgressData> progressHandle,
        CancellationToken cancellationToken = default)
    {
        foreach(var controller in _controllers)
        {
            var entity = controller.GetEntity(entityId);
            if (entity != null && entity.FirmwareUpgrade != null) {
                return controller.PerformFirmwareUpgrade(entityId, entity.FirmwareUpgrade, bytes, progressHandle, cancellationToken);
            }
        }

        throw new EntityNotFoundException(entityId);
    }

    /// <summary>
    /// Sent only to the first controller that knows the entity. For an unknown id nothing happens
    /// beyond the log line, and no exception is thrown.
    /// </summary>
    public void SetEntityConfiguration(ulong entityId, IEntityConfiguration configuration)
    {
        _logger.Info($"SetEntityConfiguration {entityId.EntityIdToHex()} {configuration}");
        foreach (var controller in _controllers)
        {
            var entity = controller.GetEntity(entityId);
            if (entity != null)
            {
                controller.SetEntityConfiguration(entityId, configuration);
                return;
            }
        }
    }

    /// <summary>
    /// Sent to every controller, whether or not it knows the entity.
    /// </summary>
    public void ResetEntityConfiguration(ulong entityId)
    {
        foreach (var controller in _controllers)
        {
            controller.ResetEntityConfiguration(entityId);
        }
    }

    /// <summary>
    /// The first discovered interface of each entity is used to pick the CRF streams, but a
    /// redundant follower always listens on interface 0. If the leader has no CRF output there, an
    /// error is logged and the follower is left alone. A follower without a CRF input is skipped
    /// silently.
    /// </summary>
    private void SetClockDomainReference(IAvdeccEntity reference, IAvdeccEntity follower, ushort domainIndex)
    {
        _logger.Info($"SetClockDomainReference {follower.EntityId.EntityIdToHex()}: {reference.EntityId.EntityIdToHex()}:");

        if (reference.EntityId != follower.EntityId)
        {
            var followerAvbInterface = follower.DiscoveredInterfaces.First();
            var referenceAvbInterface = reference.DiscoveredInterfaces.First();
            if (follower.IsRedundant)
                followerAvbInterface = 0;

            var leaderCrfStream = reference.OutputStreams
                .FirstOrDefault(s => s.AvbInterfaceIndex == referenceAvbInterface && ControllerServiceModel.Utils.IsCRFStream(s));

            var followerCrfStream = follower.InputStreams
                .FirstOrDefault(s => s.AvbInterfaceIndex == followerAvbInterface && ControllerServiceModel.Utils.IsCRFStream(s));

            if (leaderCrfStream is null)
            {
                _logger.Error($"Could not find CRF stream for reference {reference.EntityId.EntityIdToHex()} on AvbInterface {referenceAvbInterface}");
                return;
            }

            if (followerCrfStream != null)
            {
                var connection = new AvdeccConnection(follower.EntityId, followerCrfStream.Index, reference.EntityId, leaderCrfStream.Index, AvdeccConnectionType.CRF);
                var currentConfiguration = GetCurrentEntityConfiguration(follower);

                currentConfiguration.ListenerConfiguration = CreateBindListenerConfiguration(connection);
                // Selects, in the follower's first clock domain, the stream clock source fed by
                // the CRF input just bound.
                currentConfiguration.ClockSource = follower.ClockDomains.First().ClockSources.First(cs => (cs as StreamClockSource)?.StreamIndex == followerCrfStream.Index);

                var newConnections = string.Join("\n",
                        currentConfiguration.ListenerConfiguration!.Connections.ToList().ConvertAll(c =>
                            $"  {c.ListenerStreamIndex} < {c.TalkerEntityId.EntityIdToHex()} {c.TalkerStreamIndex} {c.Status}"));


                _logger.Info(
                    $"BIND SetClockDomainLeader {connection.ListenerEntityId.EntityIdToHex()} {followerCrfStream.Index}\nConnections:\n{newConnections}");
                SetEntityConfiguration(follower.EntityId, currentConfiguration);
            }
        }
    }

    /// <summary>
    /// Used so that batch mapping changes check every id before changing any entity.
    /// </summary>
    private void ThrowIfAnyEntityNotFound(List<ulong> entityIdList)
    {
        foreach (var entityId in entityIdList)
        {
            if (GetEntity(entityId) is null)
            {
                throw new EntityNotFoundException(entityId);
            }
        }
    }

    /// <summary>
    /// Only the first mapping in the mapping's cluster is removed. The configuration is pushed only
    /// for entities that had such a mapping.
    /// </summary>
    public void RemoveStreamPortInputAudioMappings(List<ulong> entityIdList, RelativeChannelMapping mapping)
    {
        _logger.Debug($"RemoveStreamPortInput {String.Join(", ", entityIdList.Select(id => id.EntityIdToHex()))} {mapping}");
        ThrowIfAnyEntityNotFound(entityIdList);

        foreach (var entityId in entityIdList)
        {
            var entity = GetEntity(entityId);
            var currentEntityConfiguration = GetCurrentEntityConfiguration(entity);
            var currentMapping = currentEntityConfiguration.ListenerConfiguration.ChannelMappings!.FirstOrDefault(m => m.ClusterIndex == mapping.ClusterIndex);
            _debugLogger?.DebugLog(entityId, $"RemoveStreamPortInput {currentMapping}");

            if (currentMapping is not null)
            {
                currentEntityConfiguration.ListenerConfiguration.ChannelMappings.Remove(currentMapping);
                SetEntityConfiguration(entityId, currentEntityConfiguration);
            }
        }
    }

    /// <summary>
    /// A mapping for the same cluster is replaced. The removal and the new mapping are pushed
    /// together, and only when the cluster index resolves in the audio-cluster data store;
    /// otherwise the entity's configuration is not sent.
    /// </summary>
    public void AddStreamPortInputAudioMappings(List<ulong> entityIdList, RelativeChannelMapping mapping)
    {
        _logger.Debug($"AddStreamPortInput {String.Join(", ", entityIdList.Select(id => id.EntityIdToHex()))} {mapping}");
        ThrowIfAnyEntityNotFound(entityIdList);

        foreach (var entityId in entityIdList)
        {
            var entity = GetEntity(entityId);
            var currentEntityConfiguration = GetCurrentEntityConfiguration(entity);
            var currentMapping = currentEntityConfiguration.ListenerConfiguration.ChannelMappings!.FirstOrDefault(m => m.ClusterIndex == mapping.ClusterIndex);

            // Remove an entry for same cluster to replace it
            if (currentMapping is not null)
            {
                currentEntityConfiguration.ListenerConfiguration.ChannelMappings.Remove(currentMapping);
            }

            var audioCluster = _audioClusterDataStore.GetInputAudioClusterByGlobalIndex(entityId, (uint)mapping.ClusterIndex);

            if (audioCluster is not null)
            {
                _debugLogger?.DebugLog(entityId, $"AddStreamPortInputAudioMappings {mapping}");
                currentEntityConfiguration.ListenerConfiguration.ChannelMappings.Add(new ChannelMapping(mapping, audioCluster.AvbIndex));
                SetEntityConfiguration(entityId, currentEntityConfiguration);
            }
        }
    }

    /// <summary>
    /// Exclusive access this service holds is released first, and the controller that knows the
    /// entity then receives the mappings. Each cluster index is translated to its AVB index by the
    /// audio-cluster data store.
    /// </summary>
    public void SetStreamPortOutputAudioMappings(ulong entityId, IEnumerable<RelativeChannelMapping> mappings)
    {
        PerformActionForDiscoveredEntity(entityId, (ctrl, entity) =>
        {
            // We give the access to set channelMapping 
            ReleaseExclusiveAccess(entityId);

            _debugLogger?.DebugLog(entityId, $"SetStreamPortOutputAudioMappings");

            ctrl.SetStreamPortOutputAudioMappings(entityId, 
                mappings.Select(m =>
                {
                    var audioCluster =
                        _audioClusterDataStore.GetOutputAudioClusterByGlobalIndex(entityId, (uint)m.ClusterIndex);
                    return new ChannelMapping(m, audioCluster.AvbIndex);
                }));
        });
    }

    /// <summary>
    /// A device needs a change when audio unit 0 supports the rate and runs at another one, or when
    /// any output stream needs a new format. The current formats are looked up by stream index.
    /// </summary>
    private bool DeviceRequireChangeOfSamplingRate(IAvdeccEntity device, uint samplingRate)
    {
        var frequencyIsSupportedAndDiffers = device.AudioUnits.TryGetValue(0, out var audioUnit)
                                             && audioUnit.SampleRates.Contains(samplingRate)
                                             && audioUnit.CurrentFrequency != samplingRate;

        var currentFormats = _streamInfoDataStore.GetOutputStreamFormats(device.EntityId);
        var anyOutputRequiresFormatChange = device.OutputStreams.Any(stream => StreamOutputFormatChangeRequired(samplingRate, currentFormats[stream.Index], stream.Formats));

        return frequencyIsSupportedAndDiffers || anyOutputRequiresFormatChange;
    }

    /// <summary>
    /// True only when some supported format is AAF at the target rate and the current format is not
    /// AAF at that rate. Example: current AAF at 48 kHz, target 96 kHz with an AAF 96 kHz format
    /// supported gives true; without such a format it gives false.
    /// </summary>
    private bool StreamOutputFormatChangeRequired(uint samplingRate, ulong currentFormat, IEnumerable<ulong> supportedFormats)
    {
        return supportedFormats.Any(format => StreamFormatHelper.IsAAF(format) && StreamFormatHelper.GetAAFSamplingRate(format) == samplingRate) &&
            (!StreamFormatHelper.IsAAF(currentFormat) || (StreamFormatHelper.GetAAFSamplingRate(currentFormat) != samplingRate));
    }

    /// <summary>
    /// Only discovered Milan entities in the request are handled; other ids are ignored silently.
    /// All of them are locked, those needing a change are unbound and reconfigured, and the saved
    /// connections are restored in the finally block, even after a failure, if restoreConnections
    /// is set.
    /// </summary>
    public void SetSampligRates(Dictionary<ulong, uint> samplingRates, bool restoreConnections = true)
    {
        var requestDescription = string.Join(", ", samplingRates.Select(kvp => $"{kvp.Key.EntityIdToHex()}: {kvp.Value}kHz"));
        _logger.Debug($"SetSamplingRates {requestDescription} restoreConnections={restoreConnections}");

        var requestedEntities = GetDiscoveredAvdeccEntities()
            .Where(e => e.Milan != MilanConformance.NotSupported && samplingRates.Keys.Contains(e.EntityId));

        List<IAvdeccConnection> connections = [];
        try
        {
            PerformOnLockedEntities(requestedEntities.Select(e => e.EntityId), () =>
            {
                _logger.Info($"SetSamplingRate - unbind");

                var entitiesToUnbind = requestedEntities.Where(e => DeviceRequireChangeOfSamplingRate(e, samplingRates[e.EntityId]));
                connections = UnbindEntities(entitiesToUnbind);
                foreach (var entity in entitiesToUnbind)
                {
                    var samplingRateToSet = samplingRates[entity.EntityId];
                    _logger.Info($"SetSamplingRate - set AudioUnit SR ({samplingRateToSet}) and Stream_output formats ");
                    _debugLogger?.DebugLog(entity.EntityId, "SetSamplingRate");
                    SetSamplingRateAndOutStreamFormat(samplingRateToSet, entity);
                }
            }, false);
        }
        finally
        {
            if (restoreConnections) RestoreConnections(connections);
        }
    }

    public void SetSamplingRate(uint samplingRate, IEnumerable<ulong> entityIdList)
    {
        _logger.Info($"SetSamplingRate {samplingRate}");
        // Every id gets the same rate. A duplicate id in the list makes ToDictionary throw
        // ArgumentException.
        SetSampligRates(entityIdList.ToDictionary(e => e, e => samplingRate)); 
    }

    /// <summary>
    /// The audio unit's rate is set only when unit 0 exists, differs from the target, and has no
    /// sampling rate converter. Output formats are then changed per stream. On non-virtual
    /// entities, a stream is skipped when one of its redundant partners has already been changed in
    /// this call; for example, with partner outputs 0 and 1, only 0 is set.
    /// </summary>
    private void SetSamplingRateAndOutStreamFormat(uint samplingRate, IAvdeccEntity entity)
    {
        if (entity.AudioUnits.TryGetValue(0, out var audioUnit) && audioUnit.CurrentFrequency != samplingRate && !audioUnit.SupportsSamplingRateConverter)
        {
            PerformActionForDiscoveredEntity(entity.EntityId, (ctrl, _) => ctrl.SetAudioUnitSamplingRate(entity.EntityId, 0, samplingRate));
        }

        var currentFormats = _streamInfoDataStore.GetOutputStreamFormats(entity.EntityId);

        var changedStreamOutputs = new HashSet<ushort>();

        foreach (var streamOutput in entity.OutputStreams
                     .Where(s => StreamOutputFormatChangeRequired(samplingRate, currentFormats[s.Index], s.Formats)))
        {
            // Don't set StreamFormat for current non-primary redundant streams
            if (!entity.IsVirtual)
            {
                if (streamOutput.RedundantStreamIndexes.Any(index => changedStreamOutputs.Contains(index)))
                {
                    continue;
                }
            }

            PerformActionForDiscoveredEntity(entity.EntityId, (ctrl, _) =>
            {
                var formatToSet = FindStreamFormatMatchingSampleRate(
                    streamOutput.Formats,
                    currentFormats[streamOutput.Index],
                    samplingRate);
                ctrl.SetOutputStreamFormat(entity.EntityId, streamOutput.Index, formatToSet);
            });

            changedStreamOutputs.Add(streamOutput.Index);
        }
    }

    /// <summary>
    /// Returns every connection reported by UnbindAllStreams, so RestoreConnections can re-create
    /// them after the rate change.
    /// </summary>
    private List<IAvdeccConnection> UnbindEntities(IEnumerable<IAvdeccEntity> entitiesToUnbind)
    {
        var connections = new List<IAvdeccConnection>();
        foreach (var entityId in entitiesToUnbind.Select(e => e.EntityId))
        {
            PerformActionForDiscoveredEntity(entityId, (ctrl, _) =>
            {
                connections.AddRange(ctrl.UnbindAllStreams(entityId, true));
            });
        }
        return connections;
    }

    /// <summary>
    /// Each listener's connections are grouped and pushed as one listener configuration, together
    /// with its current input mappings. That configuration replaces the listener's whole connection
    /// list. A listener that is no longer discovered is skipped.
    /// </summary>
    private void RestoreConnections(List<IAvdeccConnection> connections)
    {
        // Split into one EntityConfiguration per Listener (to make SetListenerConnections do the right thing)
        var configs = new Dictionary<ulong, List<IAvdeccConnection>>();
        foreach (var connection in connections)
        {
            if (!configs.TryGetValue(connection.ListenerEntityId, out var config))
            {
                config = new();
                configs[connection.ListenerEntityId] = config;
            }
            config.Add(connection);
        }
        foreach (var (listenerEntityId, entityConnections) in configs)
        {
            var listenerEntity = GetEntity(listenerEntityId);
            if (listenerEntity is not null)
            {
                var initialConfiguration = GetCurrentEntityConfiguration(listenerEntity);
                var channelMappings = new HashSet<ChannelMapping>(_channelMappingsDataStore!.GetInputMappingsForEntity(listenerEntityId));
                initialConfiguration.ListenerConfiguration = new ListenerConfiguration(entityConnections, channelMappings);
                SetEntityConfiguration(listenerEntityId, initialConfiguration);
            }
        }
    }

    /// <summary>
    /// Prefers a candidate at the target rate with the same channel count as a current AAF format.
    /// Otherwise it takes the numerically largest candidate. It returns 0 when there is none.
    /// Example: for current AAF 48 kHz with 8 channels and candidates at 96 kHz with 8 and 2
    /// channels, the 8-channel format is returned.
    /// </summary>
    private ulong FindStreamFormatMatchingSampleRate(ICollection<ulong> formats, ulong currentFormat, uint samplingRate)
    {
        ulong result = 0;
        var avalaibleFormats = formats.Where(f => StreamFormatHelper.IsAAF(f) && StreamFormatHelper.GetAAFSamplingRate(f) == samplingRate);

        if (StreamFormatHelper.IsAAF(currentFormat))
            result = avalaibleFormats.FirstOrDefault(f => StreamFormatHelper.GetAAFChannelNumber(f) == StreamFormatHelper.GetAAFChannelNumber(currentFormat), 0UL);

        if (result == 0 && avalaibleFormats.Any())
            return avalaibleFormats.Max();
        else
            return result;
    }

    /// <summary>
    /// A refused lock is silent. Only a successful lock records the controller, which
    /// ReleaseExclusiveAccess later needs to unlock.
    /// </summary>
    public void RequestExclusiveAccess(ulong entityId)
    {
        PerformActionForDiscoveredEntity(entityId, (ctrl, _) =>
        {
            if (ctrl.Lock(entityId))
            {
                _lockingControllersForEntity[entityId] = ctrl;
            }
        });
    }

    /// <summary>
    /// The id before the request is the one the entity reports, so a lock this service already
    /// holds reads as 0 there.
    /// </summary>
    public (AemCommandStatus Status, ulong LockedById, ulong PreviouslyLockedById) Lock(ulong entityId)
    {
        var previouslyLockedById = (GetEntity(entityId) ?? throw new EntityNotFoundException(entityId)).LockingControllerEntityId;
        RequestExclusiveAccess(entityId);
        // Success is reported with the id of the controller recorded for the entity. Otherwise the
        // entity's current locking id is returned, or 0 if the entity has disappeared.
        if (_lockingControllersForEntity.TryGetValue(entityId, out var ctrl))
        {
            return (AemCommandStatus.Success, ctrl.ControllerEntityId, previouslyLockedById);
        }

        return (AemCommandStatus.LockedByOther, GetEntity(entityId)?.LockingControllerEntityId ?? 0, previouslyLockedById);
    }

    public AemCommandStatus AcquireEntity(ulong entityId, uint flags)
    {
        // The default is overwritten by the controller's reply. An unknown entity makes
        // PerformActionForDiscoveredEntity throw before anything is returned.
        var status = AemCommandStatus.UnknownEntity;
        PerformActionForDiscoveredEntity(entityId, (ctrl, _) => status = ctrl.AcquireEntity(entityId, flags));
        return status;
    }

    public (AemCommandStatus Status, uint ValidFlags) GetCounterValidFlags(ulong entityId, ushort avbInterfaceIndex)
    {
        (AemCommandStatus Status, uint ValidFlags) result = (AemCommandStatus.UnknownEntity, 0);
        // As in AcquireEntity, the result tuple is assigned inside the callback that runs on the
        // first controller knowing the entity.
        PerformActionForDiscoveredEntity(entityId, (ctrl, _) => result = ctrl.GetCounterValidFlags(entityId, avbInterfaceIndex));
        return result;
    }

    public void ReleaseExclusiveAccess(ulong entityId)
    {
        // Does nothing unless this service holds the lock through RequestExclusiveAccess. The
        // entry is removed before the unlock is sent.
        if (_lockingControllersForEntity.Remove(entityId, out IAvdeccEntitiesController? ctrl))
        {
            ctrl.Unlock(entityId);
        }
    }

    private void ResetConfigurationsWhenEntityOffline(ulong entityId)
    {
        foreach (var controller in _controllers)
        {
            controller.ResetEntityConfiguration(entityId);
        }
    }

    public void Reboot(ulong entityId)
    {
        PerformActionForDiscoveredEntity(entityId, (ctrl, _) => ctrl.Reboot(entityId));
    }

    /// <summary>
    /// Takes every controller offline; events are still subscribed afterwards.
    /// </summary>
    public void Stop()
    {
        foreach (var ctrl in _controllers)
        {
            ctrl.SetOffline();
        }
    }

    /// <summary>
    /// Maps each entity to the controller holding its lock after RequestExclusiveAccess. Lock reads
    /// it, and ReleaseExclusiveAccess removes the entry and unlocks.
    /// </summary>
    private readonly Dictionary<ulong, IAvdeccEntitiesController> _lockingControllersForEntity = [];

    public void SetDebugLogger(IMessageCenterDebugLogger debugLogger)
    {
        _debugLogger = debugLogger;
    }

    /// <summary>
    /// The event carries a full snapshot of pending states, taken after the id is added, together
    /// with the single change for this entity.
    /// </summary>
    private void StartPerformOnLockedPendingOperation(ulong entityId)
    {
        _performOnLockedPendingOperations.Add(entityId);
        PendingOperationStateChanged?.Invoke(this, new PendingOperationStateChangeEvent(GetPendingOperationStates(),
            new PendingOperationEvent(entityId, _performOnLockedPendingOperationName, PendingOperationState.Processing)));
    }

    /// <summary>
    /// Counterpart of StartPerformOnLockedPendingOperation. The id is removed before the snapshot
    /// is taken, so the event no longer lists it as processing from a locked batch.
    /// </summary>
    private void StopPerformOnLockedPendingOperation(ulong entityId)
    {
        _performOnLockedPendingOperations.Remove(entityId);
        PendingOperationStateChanged?.Invoke(this, new PendingOperationStateChangeEvent(GetPendingOperationStates(),
            new PendingOperationEvent(entityId, _performOnLockedPendingOperationName, PendingOperationState.Finished)));
    }

    /// <summary>
    /// Starts from the state machine's states. Entities held by a locked batch operation are then
    /// forced to Processing.
    /// </summary>
    public Dictionary<ulong, PendingOperationState> GetPendingOperationStates()
    {
        var dict = _loadEntityDataStateMachine.GetPendingOperationStates();
        foreach (var id in _performOnLockedPendingOperations)
        {
            dict[id] = PendingOperationState.Processing;
        }
        return dict;
    }

    /// <summary>
    /// A locked batch operation takes priority over the state machine's state for the same id.
    /// </summary>
    public PendingOperationState GetPendingOperationState(ulong id)
    {
        if (_performOnLockedPendingOperations.Contains(id))
        {
            return PendingOperationState.Processing;
        }
        return _loadEntityDataStateMachine.GetPendingOperationState(id);
    }
}
