/*
 * Adapter that raises pending-operation events and can simulate a pending state through a boolean.
 */
namespace Communication.Interfaces.PendingOperations;

public interface IPendingOperationsAdapter : IBaseAdapter<PendingOperationReceivedEventArgs>
{
    Task SimulatePendingOperations(bool isPending);
}
