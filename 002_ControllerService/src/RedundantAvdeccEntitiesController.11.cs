/*
 * Holds the shared state of a controller that groups several entity controllers, the set of
 * pending operations and the last configuration used per key, and declares the offline and
 * pending-operation events.
 */
using System.Net.NetworkInformation;
using ControllerServiceModel;
using ControllerServiceModel.Datastore.Model;
using ControllerServiceModel.Datastore;
using System.Collections.Concurrent;
using ControllerServiceModel.Exceptions;

namespace ControllerService;

public partial class RedundantAvdeccEntitiesController : RedundantControllerOnlineStateManager, IRedundantAvdeccEntitiesController, IRedundantControllerOnlineStateManager, IAvdeccEntitiesDataStore, IPendingOperationDataStore
{
    /// <summary>
    /// A set, so an operation equal to one already present is stored only once.
    /// </summary>
    private readonly HashSet<EntityPendingOperation> _pendingOperations = new();
    private readonly INetworkInterfacesDataStore _networkInterfacesDataStore;
    private readonly IAudioClusterDataStore _audioClusterDataStore;
    private readonly IFeatureFlagsService _featureFlagsService;

    private readonly List<IAvdeccEntitiesController> _controllers = new();

    private readonly LoadEntityDataStateMachine _loadEntityDataStateMachine;

    /// <summary>
    /// Holds at most one configuration per ulong key; writing an existing key replaces the earlier
    /// entry.
    /// </summary>
    private readonly Dictionary<ulong, IEntityConfiguration> _lastUsedEntityConfiguration = new();

    public event EventHandler<EntityOfflineEventArgs>? EntityOffline;

    public event EventHandler<PendingOperationStateChangeEvent>? PendingOperationStateChange;
}
