/*
 * State of pending operations by ulong id, Finished or Processing; read one or all, and get an
 * event on each change.
 */
using System;
using System.Collections.Generic;

namespace ControllerServiceModel.Datastore
{
    public enum PendingOperationState
    {
        Finished,
        Processing
    }

    public interface IPendingOperationDataStore
    {
        // events
        event EventHandler<PendingOperationStateChangeEvent>? PendingOperationStateChanged;

        // methods
        Dictionary<ulong, PendingOperationState> GetPendingOperationStates();
        PendingOperationState GetPendingOperationState(ulong id);
    }
}
