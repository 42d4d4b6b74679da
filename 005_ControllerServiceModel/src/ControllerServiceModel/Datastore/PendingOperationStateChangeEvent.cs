/*
 * Record pairing a map of states keyed by entity ID with one operation event.
 */
namespace ControllerServiceModel.Datastore;

public record PendingOperationStateChangeEvent(Dictionary<ulong, PendingOperationState> CurrentState, PendingOperationEvent Change);
