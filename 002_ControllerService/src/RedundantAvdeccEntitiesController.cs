/*
 * Holds the shared state of the redundant entities controller: its collaborating data stores and
 * services, the list of underlying entity controllers, a per-key map of locking controllers, the
 * pending operations set and the event handler delegates. A single static lock object is shared by
 * every instance, while the remaining fields belong to each instance.
 */
using ControllerService.Internal;
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace ControllerService
{
    /// <summary>
    /// Redundant controller manager for entities, to be used for all functions related to entities through all the application
    /// </summary>
    public partial class RedundantAvdeccEntitiesController : RedundantControllerOnlineStateManager, IRedundantAvdeccEntitiesController, IRedundantControllerOnlineStateManager, IAvdeccEntitiesDataStore, IPendingOperationDataStore
    {
        /// <summary>
        /// Static, so one value is shared by every instance of the class.
        /// </summary>
        private static string _performOnLockedPendingOperationName = "PerformOnLockedEntity";
        private static string _performUnloadVirtualDevicesOperationName = "PerformApplyMetadata";

        private readonly NLog.Logger _logger = DependencyInjection.Instance.CreateLogger<RedundantAvdeccEntitiesController>();

        /// <summary>
        /// Static, so any code that locks on it serializes across all instances, not just one.
        /// </summary>
        private static readonly object _lockObject = new object();
        private IInternalAvdeccConnectionsDataStore _connectionsDataStore;
        private IChannelMappingsDataStore _channelMappingsDataStore;
        private IMessageCenterDebugLogger _debugLogger;
        /// <summary>
        /// A hash set ignores an operation that is equal to one already stored, so each equal
        /// pending operation is kept once.
        /// </summary>
        private readonly HashSet<EntityPendingOperation> _pendingOperations = new HashSet<EntityPendingOperation>();
        private readonly IAvdeccStreamInfoDataStore _streamInfoDataStore;
        private readonly INetworkInterfacesDataStore _networkInterfacesDataStore;
        private readonly IAudioClusterDataStore _audioClusterDataStore;
        private readonly IFeatureFlagsService _featureFlagsService;
        /// <summary>
        /// A list keeps controllers in the order they were added and allows the same one twice.
        /// </summary>
        private readonly List<IAvdeccEntitiesController> _controllers = new List<IAvdeccEntitiesController>();
        private readonly IAutomationLayer _automationLayer;
        /// <summary>
        /// Maps a ulong key to at most one controller; setting an existing key replaces the
        /// previous controller.
        /// </summary>
        private readonly Dictionary<ulong, IAvdeccEntitiesController> _lockingControllersForEntity = new Dictionary<ulong, IAvdeccEntitiesController>();
        private readonly LoadEntityDataStateMachine _loadEntityDataStateMachine;
        /// <summary>
        /// Holds one configuration per ulong key; storing again under the same key overwrites the
        /// earlier entry.
        /// </summary>
        private readonly Dictionary<ulong, IEntityConfiguration> _lastUsedEntityConfiguration = new Dictionary<ulong, IEntityConfiguration>();
        /// <summary>
        /// Delegate fields stay null until a handler is assigned.
        /// </summary>
        private EventHandler<IAvdeccEntity> _entityEventHandler;
        private EventHandler<EntityOfflineEventArgs> _entityOfflineHandler;
        private EventHandler<EntityUpdatedEventArgs> _entityUpdatedHandler;
        private EventHandler<PendingOperationStateChangeEvent> _pendingOperationStateChangeHandler;
        private EventHandler<AvdeccController> _controllerEventHandler;
        private EventHandler<ulong> _entityIdEventHandler;
    }
}
