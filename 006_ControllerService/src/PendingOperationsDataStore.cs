using ControllerServiceModel.Datastore;
using System.Collections.Concurrent;

namespace ControllerService
{
    /// <summary>
    /// Keeps, per entity, the names of the operations a controller reports as running. An entity is
    /// Processing while any name is kept and Finished once the last one ends.
    /// </summary>
    public partial class PendingOperationsDataStore : IPendingOperationDataStore
    {
        public event EventHandler<PendingOperationStateChangeEvent>? PendingOperationStateChanged;

        public PendingOperationsDataStore(IPendingOperationProvider provider)
        {
            _pendingOperationName = "pendingOperation";
            _pendingOperations = new();
            provider.PendingOperationStateChanged += OnPendingOperationStateChanged;
        }

        public Dictionary<ulong, PendingOperationState> GetPendingOperationStates()
        {
            return _pendingOperations.ToDictionary(entry => entry.Key, entry => entry.Value.Count == 0 ? PendingOperationState.Finished : PendingOperationState.Processing);
        }

        public PendingOperationState GetPendingOperationState(ulong id)
        {
            return _pendingOperations.ContainsKey(id) ? PendingOperationState.Processing : PendingOperationState.Finished;
        }

        /// <summary>
        /// Raises the change only when the entity's state flips: on its first running operation and
        /// when its last one ends.
        /// </summary>
        private void OnPendingOperationStateChanged(object? sender, PendingOperationEvent operationEvent)
        {
            // One lock for both branches, so a name added while the last one ends is not dropped
            // with the removed set.
            lock (_pendingOperations)
            {
                if (operationEvent.State == PendingOperationState.Processing)
                {
                    var operations = _pendingOperations.GetOrAdd(operationEvent.EntityId, _ => new HashSet<string>());
                    if (!operations.Add(operationEvent.Name) || operations.Count != 1)
                    {
                        return;
                    }
                }
                else
                {
                    if (!_pendingOperations.TryGetValue(operationEvent.EntityId, out var operations) || !operations.Remove(operationEvent.Name) || operations.Count != 0)
                    {
                        return;
                    }
                    _pendingOperations.TryRemove(operationEvent.EntityId, out _);
                }
            }

            PendingOperationStateChanged?.Invoke(this, new PendingOperationStateChangeEvent(GetPendingOperationStates(), new PendingOperationEvent(operationEvent.EntityId, _pendingOperationName, operationEvent.State)));
        }
    }
}
