/*
 * Record naming one operation on an entity together with its state.
 */
namespace ControllerServiceModel.Datastore;

public record PendingOperationEvent(UInt64 EntityId, string Name, PendingOperationState State);
