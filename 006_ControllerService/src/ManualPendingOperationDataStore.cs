/*
 * Holds the step methods of a manual pending-operation store, each static and sharing the ref ints
 * state, branch and spare, where a step writes the next state code or a branch value. Subscribe
 * and unsubscribe update the _statusChanged delegate with a lock-free compare-and-swap: a
 * first-swap step reads the field and tries once, and a retry step reuses the value
 * CompareExchange returned. Pending queries read _isPending to choose a state code, and return
 * steps yield Processing, an empty map or a default result.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using ControllerServiceModel.Datastore;

namespace ControllerService
{

    partial class ManualPendingOperationDataStore : IPendingOperationDataStore, IManualPendigOperationDataStore
    {
        /// <summary>
        /// Backing delegate for status-change handlers, written only through
        /// Interlocked.CompareExchange so concurrent subscribers don't overwrite each other's
        /// handlers.
        /// </summary>
        private EventHandler<PendingOperationStateChangeEvent> _statusChanged;
        /// <summary>
        /// Runs InitializeStepTable once, before the type is first used.
        /// </summary>
        static ManualPendingOperationDataStore()
        {
            InitializeStepTable();
        }
        static partial void InitializeStepTable();
        private static IntPtr[] WindowsCodePageHMACSHA;
        /// <summary>
        /// Returns default(PendingOperationState) with branch 0, whatever the store holds.
        /// </summary>
        private static PendingOperationState StateStepReturnFinished(ref int state, ref int branch, ref int spare, ManualPendingOperationDataStore store)
        {

            PendingOperationState result = default(PendingOperationState);
            branch = 0;
            return result;
        }
        /// <summary>
        /// Sets branch to 3 and leaves the swap references unchanged.
        /// </summary>
        private static void SwapStepExitThree(ref int state, ref int branch, ref int spare, ref EventHandler<PendingOperationStateChangeEvent> observed, ref EventHandler<PendingOperationStateChangeEvent> expected, ref EventHandler<PendingOperationStateChangeEvent> replacement, ManualPendingOperationDataStore store, EventHandler<PendingOperationStateChangeEvent> handler)
        {

            branch = 3;

        }
        /// <summary>
        /// First removal attempt: snapshots the field, builds the list without handler, and swaps
        /// only if the field still holds the snapshot.
        /// </summary>
        private static void UnsubscribeStepFirstSwap(ref int state, ref int branch, ref int spare, ref EventHandler<PendingOperationStateChangeEvent> observed, ref EventHandler<PendingOperationStateChangeEvent> expected, ref EventHandler<PendingOperationStateChangeEvent> replacement, ManualPendingOperationDataStore store, EventHandler<PendingOperationStateChangeEvent> handler)
        {

            observed = store._statusChanged;
            expected = observed;
            replacement = (EventHandler<PendingOperationStateChangeEvent>)Delegate.Remove(expected, handler);
            // CompareExchange returns the field's prior value, so observed equals expected exactly
            // when the swap took effect.
            observed = Interlocked.CompareExchange(ref store._statusChanged, replacement, expected);
            // Success gives (1-1)+5 = 5; a lost race gives (0-1)+5 = 4, with observed already
            // holding the newer delegate for the retry.
            state = (((object)observed == (object)expected ? 1 : 0) - 1) * -1 * -1 + 5;

        }
        /// <summary>
        /// Retry after a lost race, taking the winning delegate from observed instead of rereading
        /// the field.
        /// </summary>
        private static void SubscribeStepRetrySwap(ref int state, ref int branch, ref int spare, ref EventHandler<PendingOperationStateChangeEvent> observed, ref EventHandler<PendingOperationStateChangeEvent> expected, ref EventHandler<PendingOperationStateChangeEvent> replacement, ManualPendingOperationDataStore store, EventHandler<PendingOperationStateChangeEvent> handler)
        {

            expected = observed;
            replacement = (EventHandler<PendingOperationStateChangeEvent>)Delegate.Combine(expected, handler);
            observed = Interlocked.CompareExchange(ref store._statusChanged, replacement, expected);
            // As in the first subscribe swap: 2 when the swap held, 1 to retry.
            state = (((object)observed == (object)expected ? 1 : 0) - 1) * -1 * -1 + 2;

        }
        private static PendingOperationState StateStepCheckPending(ref int state, ref int branch, ref int spare, ManualPendingOperationDataStore store)
        {

            // Pending gives 8, not pending 7; the returned value is only a default placeholder.
            state = (store._isPending ? 1 : 0) * 1 + 7;
            PendingOperationState result = default(PendingOperationState);
            return result;
        }
        /// <summary>
        /// Returns _isPending as read at this moment, with branch 0.
        /// </summary>
        private static bool GetPendingStepReadFlag(ref int state, ref int branch, ref int spare, ManualPendingOperationDataStore store)
        {
            bool isPending = store._isPending;
            branch = 0;
            return isPending;
        }
        /// <summary>
        /// Builds a new one-entry map, key 0 set to Processing, so no two calls share an instance.
        /// </summary>
        private static Dictionary<ulong, PendingOperationState> StatesStepReturnPendingEntry(ref int state, ref int branch, ref int spare, ManualPendingOperationDataStore store)
        {

            Dictionary<ulong, PendingOperationState> states = new Dictionary<ulong, PendingOperationState>();
            states.Add(0uL, PendingOperationState.Processing);
            branch = 0;
            return states;
        }
        private static void SwapStepExit(ref int state, ref int branch, ref int spare, ref EventHandler<PendingOperationStateChangeEvent> observed, ref EventHandler<PendingOperationStateChangeEvent> expected, ref EventHandler<PendingOperationStateChangeEvent> replacement, ManualPendingOperationDataStore store, EventHandler<PendingOperationStateChangeEvent> handler)
        {

            branch = 0;

        }
        private static void SetPendingStepExit(ref int state, ref int branch, ref int spare, ref object scratch, ManualPendingOperationDataStore store, bool value)
        {

            branch = 0;

        }
        /// <summary>
        /// The dictionary returned is null; only state carries the outcome.
        /// </summary>
        private static Dictionary<ulong, PendingOperationState> StatesStepCheckPending(ref int state, ref int branch, ref int spare, ManualPendingOperationDataStore store)
        {
            // Pending gives 11, not pending 10.
            state = (store._isPending ? 1 : 0) * 1 + 10;
            Dictionary<ulong, PendingOperationState> states = default(Dictionary<ulong, PendingOperationState>);
            return states;
        }
        /// <summary>
        /// First add attempt: Delegate.Combine appends handler to the snapshot, kept only if no
        /// other thread changed the field meanwhile.
        /// </summary>
        private static void SubscribeStepFirstSwap(ref int state, ref int branch, ref int spare, ref EventHandler<PendingOperationStateChangeEvent> observed, ref EventHandler<PendingOperationStateChangeEvent> expected, ref EventHandler<PendingOperationStateChangeEvent> replacement, ManualPendingOperationDataStore store, EventHandler<PendingOperationStateChangeEvent> handler)
        {

            observed = store._statusChanged;
            expected = observed;
            replacement = (EventHandler<PendingOperationStateChangeEvent>)Delegate.Combine(expected, handler);
            observed = Interlocked.CompareExchange(ref store._statusChanged, replacement, expected);
            // Success gives 2; a lost race gives 1 with observed set to the current field value.
            state = (((object)observed == (object)expected ? 1 : 0) - 1) * -1 * -1 + 2;

        }
        private static void SetPendingStepCompareFlag(ref int state, ref int branch, ref int spare, ref object scratch, ManualPendingOperationDataStore store, bool value)
        {
            // Compares the requested value with the flag without writing it: equal gives 15,
            // different 14.
            state = ((store._isPending == value ? 1 : 0) * 1 + 14) * 1;
        }
        /// <summary>
        /// Returns Processing regardless of store state.
        /// </summary>
        private static PendingOperationState StateStepReturnProcessing(ref int state, ref int branch, ref int spare, ManualPendingOperationDataStore store)
        {

            PendingOperationState result = PendingOperationState.Processing;
            branch = 0;
            return result;
        }
        /// <summary>
        /// Like the first unsubscribe swap, but expected comes from the value the failed
        /// CompareExchange saw.
        /// </summary>
        private static void UnsubscribeStepRetrySwap(ref int state, ref int branch, ref int spare, ref EventHandler<PendingOperationStateChangeEvent> observed, ref EventHandler<PendingOperationStateChangeEvent> expected, ref EventHandler<PendingOperationStateChangeEvent> replacement, ManualPendingOperationDataStore store, EventHandler<PendingOperationStateChangeEvent> handler)
        {

            expected = observed;
            replacement = (EventHandler<PendingOperationStateChangeEvent>)Delegate.Remove(expected, handler);
            observed = Interlocked.CompareExchange(ref store._statusChanged, replacement, expected);
            // Same codes as the first unsubscribe swap: 5 on success, 4 to retry.
            state = (((object)observed == (object)expected ? 1 : 0) - 1) * -1 * -1 + 5;

        }
        /// <summary>
        /// Returns a fresh empty dictionary with branch 0.
        /// </summary>
        private static Dictionary<ulong, PendingOperationState> StatesStepReturnEmpty(ref int state, ref int branch, ref int spare, ManualPendingOperationDataStore store)
        {

            Dictionary<ulong, PendingOperationState> states = new Dictionary<ulong, PendingOperationState>();
            branch = 0;
            return states;
        }
    }
}
