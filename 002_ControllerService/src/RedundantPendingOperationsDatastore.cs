/*
 * Merges pending-operation state from several stores into one view and forwards their change
 * events. The constructor appends an internally created manual store to the given providers and
 * subscribes to each one. Reads combine all providers, and the earliest provider listed wins for
 * an entity. A change from one provider is re-raised only when no other provider still reports
 * that entity as Pending.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using ControllerServiceModel.Datastore;

namespace ControllerService;

public class RedundantPendingOperationsDataStore : IPendingOperationDataStore,
    IManualPendigOperationDataStore
{
    private NLog.Logger _logger;
    private List<IPendingOperationDataStore> _providers;
    private ManualPendingOperationDataStore _simulationPendingOperation;

    public event EventHandler<PendingOperationStateChangeEvent>? PendingOperationStateChanged;

    public RedundantPendingOperationsDataStore(List<IPendingOperationDataStore> providers,
        RedundantAvdeccEntitiesController controller)
    {
        _logger = NLog.LogManager.GetCurrentClassLogger();
        // IsPending reads and writes only this manual store.
        _simulationPendingOperation = new ManualPendingOperationDataStore(controller);
        // The manual store goes last, so its entry for an entity is kept only when no
        // caller-supplied provider reports that entity.
        _providers = [.. providers, _simulationPendingOperation];
        foreach (var provider in _providers)
        {
            Subscribe(provider);
        }
    }

    public bool IsPending
    {
        get => _simulationPendingOperation.IsPending;
        set => _simulationPendingOperation.IsPending = value;
    }

    public Dictionary<ulong, PendingOperationState> GetPendingOperationStates()
    {
        // DistinctBy keeps the first pair per key: if provider A reports entity 5 Idle and the
        // manual store reports it Pending, the result holds Idle.
        return _providers.SelectMany(provider => provider.GetPendingOperationStates())
            .DistinctBy(kvp => kvp.Key)
            .ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
    }

    public PendingOperationState GetPendingOperationState(ulong entityId)
    {
        // An unknown entity yields the enum's default value.
        return GetPendingOperationStates().GetValueOrDefault(entityId);
    }

    private void Subscribe(IPendingOperationDataStore provider)
    {
        provider.PendingOperationStateChanged += HandlePendingOperationStateChanged;
    }

    private void HandlePendingOperationStateChanged(object? sender, PendingOperationStateChangeEvent e)
    {
        try
        {
            var pendingElsewhere = false;
            // The sender is compared by reference, which skips the provider that raised the event.
            foreach (var provider in _providers.Where(provider => provider != sender))
            {
                if (provider.GetPendingOperationState(e.Change.EntityId) == PendingOperationState.Pending)
                {
                    pendingElsewhere = true;
                    break;
                }
            }

            if (!pendingElsewhere)
            {
                PendingOperationStateChanged?.Invoke(this, e);
            }
        }
        catch (Exception ex)
        {
            // Exceptions from provider queries or subscribers are logged here and not passed back
            // to the raising provider.
            _logger.Error(ex, $"Failed to handle pending operation state change of entity {e.Change.EntityId}");
        }
    }
}
