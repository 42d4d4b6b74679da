/*
 * Event source for pending-operation changes, plus a settable pending flag for a store driven by
 * hand.
 */
using System;

namespace ControllerServiceModel.Datastore
{
    public interface IPendingOperationProvider
    {
        event EventHandler<PendingOperationEvent>? PendingOperationStateChanged;
    }

    public interface IManualPendigOperationDataStore
    {
        bool IsPending { get; set; }
    }
}
