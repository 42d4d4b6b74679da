/*
 * Combines pending-operation state from the controllers' stores, an entity controller and a manual
 * flag into one store. Every provider's change event goes through one handler. That handler
 * re-raises the change with a merged snapshot of all providers' states, unless another provider
 * still reports the entity as processing. The manual flag is the last provider and is switched
 * through IsPending.
 */
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using NLog;

namespace ControllerService;

public class RedundantPendingOperationsDataStore : IPendingOperationDataStore, IManualPendigOperationDataStore
{
    private List<IPendingOperationDataStore> _providers;
    public event EventHandler<PendingOperationStateChangeEvent>? PendingOperationStateChanged;

    private Logger _logger  = LogManager.GetCurrentClassLogger();

    private ManualPendingOperationDataStore _simulationPendingOperation = new ManualPendingOperationDataStore();

    public RedundantPendingOperationsDataStore(List<IPendingOperationDataStore> controllersOperationDataStore, RedundantAvdeccEntitiesController redundantAvdeccEntitiesController)
    {
        // The manual store is placed last, so in GetPendingOperationStates its entry for id 0
        // overrides any other provider's.
        _providers = [..controllersOperationDataStore, redundantAvdeccEntitiesController, _simulationPendingOperation];
        foreach (var provider in _providers)
        {
            Subscribe(provider);
        }
    }

    private void Subscribe(IPendingOperationDataStore provider)
    {
        provider.PendingOperationStateChanged += HandlePendingOperationStateChanged;
    }

    private void HandlePendingOperationStateChanged(object? sender, PendingOperationStateChangeEvent e)
    {
        // Only providers other than the sender are checked. Because the manual store reports
        // Processing for every id while IsPending is true, every change from the other providers
        // is held back until the flag is cleared.
        var otherProviders =  _providers.Where(p => p != (IPendingOperationDataStore?)sender);
        var notPendingDueToConnectionIssue = false;
        foreach (var otherProvider in otherProviders)
        {
            if (otherProvider.GetPendingOperationState(e.Change.EntityId) ==
                PendingOperationState.Processing)
            {
                notPendingDueToConnectionIssue = true;
                break;
            }
        }
        if (!notPendingDueToConnectionIssue)
        {
            _logger.Debug($"{Utils.EntityIdToHex(e.Change.EntityId)} operationStatus changed: {e.Change.State} {e.Change.Name}");
            // The outgoing event keeps the entity and state of the change but always carries the
            // name "pendingOperation", together with the full merged state map.
            PendingOperationStateChanged?.Invoke(this, new PendingOperationStateChangeEvent(GetPendingOperationStates(), new PendingOperationEvent(e.Change.EntityId, "pendingOperation", e.Change.State)));
        }
    }

    public Dictionary<ulong, PendingOperationState> GetPendingOperationStates()
    {
        
        // If two providers report the same entity id, the later provider's state is kept.
        return _providers
            .SelectMany(prov => prov.GetPendingOperationStates())
                .GroupBy(kv => kv.Key)
                .ToDictionary(g => g.Key, g => g.Last().Value);
    }

    public PendingOperationState GetPendingOperationState(ulong id)
    {
        // An id that no provider reports gives the enum's default value.
        return GetPendingOperationStates().GetValueOrDefault(id);
    }

    public bool IsPending 
    { 
        get => _simulationPendingOperation.IsPending;
        // Setting this raises the manual store's event, which reaches the handler above like any
        // other provider's change.
        set => _simulationPendingOperation.IsPending = value; 
    }
}

internal partial class ManualPendingOperationDataStore : IPendingOperationDataStore, IManualPendigOperationDataStore
{
    private bool _isPending = false;
    public event EventHandler<PendingOperationStateChangeEvent>? PendingOperationStateChanged;
    public PendingOperationState GetPendingOperationState(ulong id)
    {
        // The id is ignored: every id reads as Processing while pending and Finished otherwise.
        return _isPending ? PendingOperationState.Processing : PendingOperationState.Finished;
    }

    public Dictionary<ulong, PendingOperationState> GetPendingOperationStates()
    {
        // While pending, a single entry for id 0 marks it as Processing; otherwise the map is
        // empty.
        return _isPending ? new Dictionary<ulong, PendingOperationState>() {{0, PendingOperationState.Processing}} : new Dictionary<ulong, PendingOperationState>();
    }

    public bool IsPending
    {
        get => _isPending;
        set
        {
            // The event fires only on an actual change, so setting the same value twice raises it
            // once.
            if (_isPending != value)
            {
                _isPending = value;
                PendingOperationStateChanged?.Invoke(this, new PendingOperationStateChangeEvent(GetPendingOperationStates(), new PendingOperationEvent(0, "manual", GetPendingOperationState(0))));
            }
        }
    }
}
