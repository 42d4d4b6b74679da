/*
 * Step methods for the pending-operation store: adding and removing handlers, reading one entity's
 * state or all states, and applying a reported operation change. Each step takes the store and
 * shared locals by ref, then writes nextState to choose the following step or exitState to finish.
 * Handler changes use a compare-exchange loop on _pendingOperationStateChanged. A lost swap leaves
 * the newer delegate in current for the retry step. Change steps look up the entity's name set and
 * add or remove the event's name under a lock on _pendingOperations. The raise steps then notify
 * handlers with a fresh snapshot from GetPendingOperationStates.
 */
using ControllerServiceModel.Datastore;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace ControllerService
{
    public partial class PendingOperationsDataStore : IPendingOperationDataStore
    {
        /// <summary>
        /// Backing delegate for the change event. It is replaced only through
        /// Interlocked.CompareExchange, so concurrent adds and removes do not overwrite each other.
        /// </summary>
        private EventHandler<PendingOperationStateChangeEvent> _pendingOperationStateChanged;

        /// <summary>
        /// Sent as the Name of every raised PendingOperationEvent in place of the reported
        /// operation's name.
        /// </summary>
        private readonly string _pendingOperationName;
        /// <summary>
        /// Maps entity id to the names of its operations still running. An entry holding zero names
        /// is reported as Finished.
        /// </summary>
        private readonly ConcurrentDictionary<ulong, HashSet<string>> _pendingOperations;

        private static IntPtr[] SoapOptionsCodePageDataItem;

        /// <summary>
        /// Runs InitializeStepTable once, before any member of the type is first used.
        /// </summary>
        static PendingOperationsDataStore() => InitializeStepTable();

        static partial void InitializeStepTable();

        /// <summary>
        /// Rebuilds the combined delegate on current, which holds what the failed CompareExchange
        /// found, rather than on a fresh read of the field.
        /// </summary>
        private static void SubscribeStepRetrySwap(ref int nextState, ref int exitState, ref int handlerState, ref EventHandler<PendingOperationStateChangeEvent> current, ref EventHandler<PendingOperationStateChangeEvent> comparand, ref EventHandler<PendingOperationStateChangeEvent> updated, PendingOperationsDataStore store, EventHandler<PendingOperationStateChangeEvent> handler)
        {
            comparand = current;
            updated = (EventHandler<PendingOperationStateChangeEvent>)Delegate.Combine(comparand, handler);
            current = Interlocked.CompareExchange(ref store._pendingOperationStateChanged, updated, comparand);

            int p;
            if (ReferenceEquals(current, comparand)) p = 1; else p = 0;
            // Reduces to p + 1: a swap that stored updated gives 2, and a lost race gives 1.
            nextState = p * 1 - 1 * -1 * -1 + 2;
        }

        private static void ChangeStepRemoveEntryAndRaiseFinished(ref int nextState, ref int exitState, ref int handlerState, ref HashSet<string> operations, ref HashSet<string> currentOperations, ref HashSet<string> removedOperations, PendingOperationEvent operationEvent, PendingOperationsDataStore store)
        {
            lock (store._pendingOperations)
            {
                // Re-checks under the lock that the set is still empty and that the id still maps
                // to this same instance. A name added after the emptiness check, or a set replaced
                // in the meantime, ends the step without removing anything.
                if (currentOperations.Count != 0 || !store._pendingOperations.TryGetValue(operationEvent.EntityId, out removedOperations) || !ReferenceEquals(removedOperations, currentOperations))
                {
                    exitState = 0;
                    return;
                }
                store._pendingOperations.Remove(operationEvent.EntityId, out removedOperations);
            }
            // Reads the delegate once into a local, so a handler removed between the null check
            // and Invoke cannot turn the call into a null dereference.
            EventHandler<PendingOperationStateChangeEvent> handler = store._pendingOperationStateChanged;

            if (handler is null)
            {
                exitState = 0;
                return;
            }

            // The snapshot is taken after the removal, so this entity is absent from it rather
            // than shown as Finished.
            handler?.Invoke(store, new PendingOperationStateChangeEvent(store.GetPendingOperationStates(), new PendingOperationEvent(operationEvent.EntityId, store._pendingOperationName, PendingOperationState.Finished)));
            exitState = 0;
        }

        private static PendingOperationState StateStepReturnFinished(ref int nextState, ref int exitState, ref int handlerState, PendingOperationsDataStore store, ulong entityId)
        {
            PendingOperationState state = PendingOperationState.Finished;
            exitState = 0;
            return state;
        }

        private static void UnsubscribeStepRetrySwap(ref int nextState, ref int exitState, ref int handlerState, ref EventHandler<PendingOperationStateChangeEvent> current, ref EventHandler<PendingOperationStateChangeEvent> comparand, ref EventHandler<PendingOperationStateChangeEvent> updated, PendingOperationsDataStore store, EventHandler<PendingOperationStateChangeEvent> handler)
        {
            comparand = current;
            // Delegate.Remove returns the source unchanged when the handler is not in it, and null
            // when it removes the last one. An unknown handler therefore still completes the swap.
            updated = (EventHandler<PendingOperationStateChangeEvent>)Delegate.Remove(comparand, handler);
            current = Interlocked.CompareExchange(ref store._pendingOperationStateChanged, updated, comparand);

            int p;
            if (ReferenceEquals(current, comparand)) p = 1; else p = 0;
            // Reduces to p + 4: success gives 5, and a lost race gives 4.
            nextState = p * 1 - 1 * -1 * -1 + 5;
        }

        private static void ChangeStepRemoveName(ref int nextState, ref int exitState, ref int handlerState, ref HashSet<string> operations, ref HashSet<string> currentOperations, ref HashSet<string> removedOperations, PendingOperationEvent operationEvent, PendingOperationsDataStore store)
        {
            int p;
            lock (store._pendingOperations)
            {
                // Remove returns false when the name was never added, so a repeated or unknown
                // Finished report takes the other branch.
                if (currentOperations.Remove(operationEvent.Name)) p = 0; else p = 1;
            }
            // A removed name gives 15, and an absent name gives 17.
            nextState = p * 2 + 15;
        }

        private static void ChangeStepCheckEmpty(ref int nextState, ref int exitState, ref int handlerState, ref HashSet<string> operations, ref HashSet<string> currentOperations, ref HashSet<string> removedOperations, PendingOperationEvent operationEvent, PendingOperationsDataStore store)
        {
            int p;
            // The count is read outside the lock. The removal step re-checks it under the lock
            // before acting.
            if (currentOperations.Count == 0) p = 0; else p = 1;
            // An empty set gives 16, and one that still holds names gives 17.
            nextState = p * 1 + 16;
        }

        private static void SwapStepExitThree(ref int nextState, ref int exitState, ref int handlerState, ref EventHandler<PendingOperationStateChangeEvent> current, ref EventHandler<PendingOperationStateChangeEvent> comparand, ref EventHandler<PendingOperationStateChangeEvent> updated, PendingOperationsDataStore store, EventHandler<PendingOperationStateChangeEvent> handler)
        {
            // Same as SwapStepExit except for exitState 3 instead of 0.
            exitState = 3;
        }

        /// <summary>
        /// Uses the same projection as GetPendingOperationStates: an empty set maps to Finished and
        /// any other set to Processing.
        /// </summary>
        private static Dictionary<ulong, PendingOperationState> StatesStepSnapshot(ref int nextState, ref int exitState, ref int handlerState, PendingOperationsDataStore store)
        {
            // Enumerating the concurrent dictionary does not throw if it changes meanwhile, but
            // entries may reflect changes made during the walk. Example: 7 → {"scan"} and 9 → {}
            // become 7 → Processing and 9 → Finished.
            Dictionary<ulong, PendingOperationState> states = store._pendingOperations.ToDictionary(entry => entry.Key, entry => entry.Value.Count == 0 ? PendingOperationState.Finished : PendingOperationState.Processing);
            exitState = 0;
            return states;
        }

        private static void ChangeStepLookupCurrentOperations(ref int nextState, ref int exitState, ref int handlerState, ref HashSet<string> operations, ref HashSet<string> currentOperations, ref HashSet<string> removedOperations, PendingOperationEvent operationEvent, PendingOperationsDataStore store)
        {
            int p;

            if (store._pendingOperations.TryGetValue(operationEvent.EntityId, out currentOperations))
                p = 0;
            else
                p = 1;
                
            // A found set gives 14, and a missing id gives 17, the value the other change steps
            // pick on their other branch.
            nextState = p * 3 + 14;
        }

        private static void SubscribeStepFirstSwap(ref int nextState, ref int exitState, ref int handlerState, ref EventHandler<PendingOperationStateChangeEvent> current, ref EventHandler<PendingOperationStateChangeEvent> comparand, ref EventHandler<PendingOperationStateChangeEvent> updated, PendingOperationsDataStore store, EventHandler<PendingOperationStateChangeEvent> handler)
        {
            // Reads the field once. Each retry after this reuses the value that CompareExchange
            // returns.
            current = store._pendingOperationStateChanged;

            comparand = current;
            updated = (EventHandler<PendingOperationStateChangeEvent>)Delegate.Combine(comparand, handler);
            current = Interlocked.CompareExchange(ref store._pendingOperationStateChanged, updated, comparand);

            int p;
            if (ReferenceEquals(current, comparand)) p = 1; else p = 0;
            nextState = p * 1 - 1 * -1 * -1 + 2;
        }

        private static void ChangeStepLookupOperations(ref int nextState, ref int exitState, ref int handlerState, ref HashSet<string> operations, ref HashSet<string> currentOperations, ref HashSet<string> removedOperations, PendingOperationEvent operationEvent, PendingOperationsDataStore store)
        {
            int p;
            // The polarity is the reverse of ChangeStepLookupCurrentOperations: a found set gives
            // p = 1.
            if (store._pendingOperations.TryGetValue(operationEvent.EntityId, out operations)) p = 1; else p = 0;
            // A found set gives 10, and a missing id gives 9.
            nextState = p * 1 + 9;
        }

        private static PendingOperationState StateStepReturnProcessing(ref int nextState, ref int exitState, ref int handlerState, PendingOperationsDataStore store, ulong entityId)
        {
            PendingOperationState state = PendingOperationState.Processing;
            exitState = 0;
            return state;
        }

        private static void UnsubscribeStepFirstSwap(ref int nextState, ref int exitState, ref int handlerState, ref EventHandler<PendingOperationStateChangeEvent> current, ref EventHandler<PendingOperationStateChangeEvent> comparand, ref EventHandler<PendingOperationStateChangeEvent> updated, PendingOperationsDataStore store, EventHandler<PendingOperationStateChangeEvent> handler)
        {
            current = store._pendingOperationStateChanged;

            comparand = current;
            // Same removal as in UnsubscribeStepRetrySwap, but starting from a fresh read of the
            // field.
            updated = (EventHandler<PendingOperationStateChangeEvent>)Delegate.Remove(comparand, handler);
            current = Interlocked.CompareExchange(ref store._pendingOperationStateChanged, updated, comparand);

            int p;
            if (ReferenceEquals(current, comparand)) p = 1; else p = 0;
            nextState = p * 1 - 1 * -1 * -1 + 5;
        }

        private static void SwapStepExit(ref int nextState, ref int exitState, ref int handlerState, ref EventHandler<PendingOperationStateChangeEvent> current, ref EventHandler<PendingOperationStateChangeEvent> comparand, ref EventHandler<PendingOperationStateChangeEvent> updated, PendingOperationsDataStore store, EventHandler<PendingOperationStateChangeEvent> handler)
        {
            exitState = 0;
        }

        /// <summary>
        /// Only key presence decides the result, so an id whose set is empty still takes the found
        /// branch.
        /// </summary>
        private static PendingOperationState StateStepCheckEntity(ref int nextState, ref int exitState, ref int handlerState, PendingOperationsDataStore store, ulong entityId)
        {
            int p;
            if (store._pendingOperations.ContainsKey(entityId)) p = 1; else p = 0;
            // A present id gives 21, and an absent id gives 20.
            nextState = p * 1 + 20;
            return default;
        }

        private static void ChangeStepRaiseProcessing(ref int nextState, ref int exitState, ref int handlerState, ref HashSet<string> operations, ref HashSet<string> currentOperations, ref HashSet<string> removedOperations, PendingOperationEvent operationEvent, PendingOperationsDataStore store)
        {
            // Copies the delegate once, so an unsubscribe racing with this step cannot null it
            // between the check and Invoke.
            EventHandler<PendingOperationStateChangeEvent> handler = store._pendingOperationStateChanged;

            if (handler is null)
            {
                exitState = 0;
                return;
            }

            // The snapshot is taken after the name was added, so this entity already shows
            // Processing in it.
            handler?.Invoke(store, new PendingOperationStateChangeEvent(store.GetPendingOperationStates(), new PendingOperationEvent(operationEvent.EntityId, store._pendingOperationName, PendingOperationState.Processing)));
            exitState = 0;
        }

        private static void ChangeStepExit(ref int nextState, ref int exitState, ref int handlerState, ref HashSet<string> operations, ref HashSet<string> currentOperations, ref HashSet<string> removedOperations, PendingOperationEvent operationEvent, PendingOperationsDataStore store)
        {
            exitState = 0;
        }

        private static void ChangeStepCheckProcessing(ref int nextState, ref int exitState, ref int handlerState, ref HashSet<string> operations, ref HashSet<string> currentOperations, ref HashSet<string> removedOperations, PendingOperationEvent operationEvent, PendingOperationsDataStore store)
        {
            int p;
            if (operationEvent.State == PendingOperationState.Processing) p = 1; else p = 0;
            // Processing gives 8; any other state gives 12.
            nextState = (p - 1) * -1 * 4 + 8;
        }

        private static void ChangeStepCheckFinished(ref int nextState, ref int exitState, ref int handlerState, ref HashSet<string> operations, ref HashSet<string> currentOperations, ref HashSet<string> removedOperations, PendingOperationEvent operationEvent, PendingOperationsDataStore store)
        {
            int p;
            if (operationEvent.State == PendingOperationState.Finished) p = 0; else p = 1;
            // Finished gives 13; any other state gives 17.
            nextState = p * 4 + 13;
        }

        private static void ChangeStepAddToNewSet(ref int nextState, ref int exitState, ref int handlerState, ref HashSet<string> operations, ref HashSet<string> currentOperations, ref HashSet<string> removedOperations, PendingOperationEvent operationEvent, PendingOperationsDataStore store)
        {
            // GetOrAdd keeps any entry stored for this id since the lookup.
            operations = new HashSet<string>();
            int p;
            // The add and the count check happen inside one lock, so the count is the one this
            // name left.
            lock (store._pendingOperations)
            {
                operations = store._pendingOperations.GetOrAdd(operationEvent.EntityId, operations);
                operations.Add(operationEvent.Name);
                // A count of 1 gives 11; more names give 17.
                p = ((operations.Count == 1 ? 1 : 0) - 1) * -1 * 6 + 11;
            }
            nextState = p;
        }

        /// <summary>
        /// GetOrAdd falls back to the set found by the lookup. If the id was removed in the
        /// meantime, that same set is stored again instead of a new one.
        /// </summary>
        private static void ChangeStepAddToFoundSet(ref int nextState, ref int exitState, ref int handlerState, ref HashSet<string> operations, ref HashSet<string> currentOperations, ref HashSet<string> removedOperations, PendingOperationEvent operationEvent, PendingOperationsDataStore store)
        {
            int p;
            lock (store._pendingOperations)
            {
                operations = store._pendingOperations.GetOrAdd(operationEvent.EntityId, operations);
                // Adding a name that is already present leaves the count unchanged. A repeat of
                // "scan" on the set {"scan"} therefore still sees a count of 1.
                operations.Add(operationEvent.Name);
                // A count of 1 gives (1 - 1) * -1 * 6 + 11 = 11, and any larger count gives (0 -
                // 1) * -1 * 6 + 11 = 17.
                p = ((operations.Count == 1 ? 1 : 0) - 1) * -1 * 6 + 11;
            }
            nextState = p;
        }
    }
}
