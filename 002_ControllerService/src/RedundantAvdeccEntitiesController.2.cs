/*
 * Holds static step routines for RedundantAvdeccEntitiesController. Each routine does one small
 * piece of a larger operation, then hands control on through the shared ref parameters state,
 * exitState and resumeState. Working values such as enumerators, closures, partial results and
 * lock objects are passed between steps as ref parameters, so one step can read what an earlier
 * step left behind. Every step either sets state to choose the step that runs next, or sets
 * exitState to leave the current block; a few also set resumeState to say where work continues
 * after that exit. The steps cover lock-free handler registration, walking entity, connection and
 * controller collections, building per-interface controller lists, and releasing enumerators and
 * locks on the way out.
 */
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using NLog;
using System.Buffers;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.ObjectModel;
using System.Reflection.Metadata;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ChannelMappings = System.Collections.Generic.Dictionary<ulong, System.Collections.Generic.List<ControllerServiceModel.Datastore.Model.ChannelMapping>>;
using RelativeChannelConnections = System.Collections.Generic.Dictionary<ulong, System.Collections.Generic.List<ControllerServiceModel.Datastore.Model.IAvdeccConnection>>;

namespace ControllerService
{
    public partial class RedundantAvdeccEntitiesController : RedundantControllerOnlineStateManager, ControllerServiceModel.IRedundantAvdeccEntitiesController, IRedundantControllerOnlineStateManager, ControllerServiceModel.Datastore.IAvdeccEntitiesDataStore, ControllerServiceModel.Datastore.IPendingOperationDataStore
    {
        /// <summary>
        /// Adds handler to the delegate held in rc without taking a lock. It reads rc, builds a
        /// combined delegate, and publishes it with Interlocked.CompareExchange, which writes only
        /// if rc still holds the value that was read. Delegate.Combine returns a new delegate
        /// instead of changing the old one, so any thread reading rc sees either the old list or
        /// the full new list. If rc is null, Combine returns handler itself, so the first
        /// registration stores just that handler.
        /// </summary>
        private static void AddPendingOperationStateChangedHandlerStep(ref int state, ref int exitState, ref int resumeState, ref System.EventHandler<ControllerServiceModel.Datastore.PendingOperationStateChangeEvent> current, ref System.EventHandler<ControllerServiceModel.Datastore.PendingOperationStateChangeEvent> expected, ref System.EventHandler<ControllerServiceModel.Datastore.PendingOperationStateChangeEvent> combined, RedundantAvdeccEntitiesController controller, System.EventHandler<ControllerServiceModel.Datastore.PendingOperationStateChangeEvent> handler)
        {
            // Takes a snapshot of the field. The same variable then receives what CompareExchange
            // found, so after the exchange it holds rc's latest observed value.
            current = controller.rc;
            // The snapshot used as the comparand. Combined is built from it, so a successful swap
            // never drops a handler added by another thread after the read.
            expected = current;
            // Delegate.Combine with the snapshot first keeps existing handlers in their order and
            // appends the new one at the end of the invocation list.
            combined = (System.EventHandler<ControllerServiceModel.Datastore.PendingOperationStateChangeEvent>)System.Delegate.Combine(expected, handler);
            // Stores combined only when rc is still reference-equal to expected. In every case the
            // call returns whatever rc held at the moment of the exchange.
            current = System.Threading.Interlocked.CompareExchange(ref controller.rc, combined, expected);
            // If the returned value is the snapshot, the swap happened and state 82 follows.
            // Otherwise another thread replaced rc between the read and the swap, nothing was
            // written, and state 81 handles that conflict with current holding the newer delegate.
            state = ReferenceEquals(current, expected) ? 82 : 81;
        }

        /// <summary>
        /// Ends the block by setting exitState to 0 and changes nothing else. None of the passed
        /// delegates or the controller are touched here.
        /// </summary>
        private static void EntityOfflineHandlerExitStep(ref int state, ref int exitState, ref int resumeState, ref System.EventHandler<ControllerServiceModel.Datastore.EntityOfflineEventArgs> current, ref System.EventHandler<ControllerServiceModel.Datastore.EntityOfflineEventArgs> expected, ref System.EventHandler<ControllerServiceModel.Datastore.EntityOfflineEventArgs> combined, RedundantAvdeccEntitiesController controller, System.EventHandler<ControllerServiceModel.Datastore.EntityOfflineEventArgs> handler)
        {
            // Exit code 0 leaves the enclosing block without setting resumeState.
            exitState = 0;
        }

        /// <summary>
        /// Same lock-free pattern as the rc registration, applied to the delegate in qz. It reads
        /// the field, combines handler onto the snapshot and publishes with CompareExchange, then
        /// branches on whether the swap took effect.
        /// </summary>
        private static void AddEntityHandlerStep(ref int state, ref int exitState, ref int resumeState, ref System.EventHandler<ControllerServiceModel.Datastore.Model.IAvdeccEntity> current, ref System.EventHandler<ControllerServiceModel.Datastore.Model.IAvdeccEntity> expected, ref System.EventHandler<ControllerServiceModel.Datastore.Model.IAvdeccEntity> combined, RedundantAvdeccEntitiesController controller, System.EventHandler<ControllerServiceModel.Datastore.Model.IAvdeccEntity> handler)
        {
            // Snapshot of qz; current is overwritten by the exchange result two lines later.
            current = controller.qz;
            expected = current;
            // A new combined delegate is built from the snapshot, so a failed exchange leaves qz
            // unchanged and combined is simply discarded.
            combined = (System.EventHandler<ControllerServiceModel.Datastore.Model.IAvdeccEntity>)System.Delegate.Combine(expected, handler);
            // Writes combined only if qz still equals expected.
            current = System.Threading.Interlocked.CompareExchange(ref controller.qz, combined, expected);
            // Success goes to state 64. If another thread changed qz in the meantime, state 63
            // follows and current already holds that thread's value.
            state = ReferenceEquals(current, expected) ? 64 : 63;
        }

        /// <summary>
        /// Stores the given channel-mappings data store on the controller and ends the block. The
        /// argument is not checked, so a null is stored as is.
        /// </summary>
        private static void SetChannelMappingsDataStoreStep(ref int state, ref int exitState, ref int resumeState, RedundantAvdeccEntitiesController controller, ControllerServiceModel.Datastore.IChannelMappingsDataStore channelMappingsDataStore)
        {
            // Replaces any store set before; later reads of _channelMappingsDataStore see this
            // instance.
            controller._channelMappingsDataStore = channelMappingsDataStore;
            // Exit code 0 ends the block once the assignment is done.
            exitState = 0;
        }

        /// <summary>
        /// Retry form of the lock-free registration on rd. Unlike the rc and qz steps, it does not
        /// read the field again. It relies on current already holding the value returned by the
        /// previous CompareExchange, which is rd's most recent value. Each retry therefore combines
        /// handler onto the newest delegate seen, so handlers added by other threads are kept.
        /// </summary>
        private static void AddAvdeccControllerHandlerRetryStep(ref int state, ref int exitState, ref int resumeState, ref System.EventHandler<ControllerServiceModel.Datastore.Model.AvdeccController> current, ref System.EventHandler<ControllerServiceModel.Datastore.Model.AvdeccController> expected, ref System.EventHandler<ControllerServiceModel.Datastore.Model.AvdeccController> combined, RedundantAvdeccEntitiesController controller, System.EventHandler<ControllerServiceModel.Datastore.Model.AvdeccController> handler)
        {
            // Uses the value left in current as the new comparand. If current were stale, the
            // exchange would keep failing until a fresh value came back from CompareExchange.
            expected = current;
            // Rebuilds the combined delegate on each attempt, because the old combined was based
            // on a snapshot that is now out of date.
            combined = (System.EventHandler<ControllerServiceModel.Datastore.Model.AvdeccController>)System.Delegate.Combine(expected, handler);
            // Publishes combined only if rd still equals expected. The returned value feeds the
            // next attempt when this one fails.
            current = System.Threading.Interlocked.CompareExchange(ref controller.rd, combined, expected);
            // State 88 on success. State 87 signals yet another concurrent change, with current
            // again holding rd's latest value.
            state = ReferenceEquals(current, expected) ? 88 : 87;
        }

        /// <summary>
        /// Collects pending operation states from _loadEntityDataStateMachine, then starts an
        /// enumeration of _pendingOperations for the steps that follow. The dictionary travels on
        /// through the pendingOperationStates parameter, not the return value, which is default
        /// here.
        /// </summary>
        private static System.Collections.Generic.Dictionary<ulong, ControllerServiceModel.Datastore.PendingOperationState> GetPendingOperationStatesStep(ref int state, ref int exitState, ref int resumeState, System.Exception exception, ref System.Collections.Generic.Dictionary<ulong, ControllerServiceModel.Datastore.PendingOperationState> pendingOperationStates, ref System.Collections.Generic.HashSet<RedundantAvdeccEntitiesController.EntityPendingOperation>.Enumerator pendingOperationEnumerator, ref ulong entityId, ref string operationName, ref ulong operationEntityId, RedundantAvdeccEntitiesController controller)
        {
            // The dictionary obtained here is what the following steps work with while they walk
            // _pendingOperations.
            pendingOperationStates = controller._loadEntityDataStateMachine.GetPendingOperationStates();
            // HashSet<T>.Enumerator is a struct, so it is kept in a ref parameter. Every later
            // MoveNext then advances this same instance; working on a copy would leave the stored
            // enumerator at its starting position. Changing _pendingOperations while it is being
            // walked makes MoveNext throw InvalidOperationException.
            pendingOperationEnumerator = controller._pendingOperations.GetEnumerator();
            // State 624 continues with the enumeration just started.
            state = 624;
            // Placeholder return; the real outcome is carried by the ref parameters and state.
            return default;
        }

        /// <summary>
        /// Returns the pending operation state for the id held in closure.id, as reported by
        /// _loadEntityDataStateMachine, and ends the block. The lookup uses the closure's id, not
        /// the entityId argument.
        /// </summary>
        private static ControllerServiceModel.Datastore.PendingOperationState GetPendingOperationStateStep(ref int state, ref int exitState, ref int resumeState, ref RedundantAvdeccEntitiesController.cn closure, ulong entityId, RedundantAvdeccEntitiesController controller)
        {
            // The lookup goes straight to _loadEntityDataStateMachine, so the result reflects that
            // object's view at the moment of the call.
            ControllerServiceModel.Datastore.PendingOperationState pendingOperationState = controller._loadEntityDataStateMachine.GetPendingOperationState(closure.id);
            // Exit code 0 together with a real return value marks this as the final step of its
            // operation.
            exitState = 0;
            return pendingOperationState;
        }

        /// <summary>
        /// Disposes the List&lt;ulong&gt; enumerator used to walk entityIds and leaves block 4.
        /// This is the cleanup on the way out of that loop.
        /// </summary>
        private static void DisposeEntityIdEnumeratorStep(ref int state, ref int exitState, ref int resumeState, System.Exception exception, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageHandler, ref object lockObject, ref ushort streamIndex, ref System.Collections.Generic.List<ControllerServiceModel.Datastore.Model.IAvdeccConnection> connections, ref System.Collections.Generic.List<ulong>.Enumerator entityIdEnumerator, ref ulong entityId, RedundantAvdeccEntitiesController controller, ulong talkerId, ushort index, System.Collections.Generic.List<ulong> entityIds)
        {
            // The enumerator is a struct passed by ref, so Dispose acts on the same instance the
            // loop advanced, not on a copy.
            entityIdEnumerator.Dispose();
            // Exit code 4 leaves the block that owned the enumerator.
            exitState = 4;
        }

        /// <summary>
        /// Handles one stream index for the current listener. It binds the index into a new dj
        /// instance and searches listener.InputStreams with that instance's vj predicate, then
        /// branches on whether a matching stream was found.
        /// </summary>
        private static void FindInputStreamStep(ref int state, ref int exitState, ref int resumeState, System.Exception exception, ref System.Collections.Generic.IEnumerable<string> errors, ref object lockObject, ref System.Collections.Generic.Dictionary<ulong, System.Collections.Generic.List<uint>>.Enumerator channelsEnumerator, ref System.Collections.Generic.KeyValuePair<ulong, System.Collections.Generic.List<uint>> channelsEntry, ref ulong entityId, ref System.Collections.Generic.List<uint> channels, ref ulong currentEntityId, ref ControllerServiceModel.Datastore.Model.IAvdeccEntity entity, ref System.Collections.Generic.List<uint>.Enumerator streamIndexEnumerator, ref RedundantAvdeccEntitiesController.di entityClosure, ref ulong listenerId, ref System.Collections.Generic.List<uint> listenerChannels, ref ControllerServiceModel.Datastore.Model.IAvdeccEntity listener, ref ControllerServiceModel.Datastore.Model.EntityConfiguration configuration, ref RedundantAvdeccEntitiesController.dj streamClosure, ref ControllerServiceModel.Datastore.Model.IAvdeccStream inputStream, ref System.Collections.Generic.IEnumerator<ushort> interfaceEnumerator, ref ushort interfaceIndex, System.Collections.Generic.Dictionary<ulong, System.Collections.Generic.List<uint>> channelsByEntity, RedundantAvdeccEntitiesController controller)
        {
            // A fresh object for each index keeps the captured value separate from the one used
            // for the previous index.
            streamClosure = new RedundantAvdeccEntitiesController.dj();
            // Current reads the index that the last successful MoveNext on streamIndexEnumerator
            // positioned to. The value is uint, and the assignment needs streamIndex to accept it.
            streamClosure.streamIndex = streamIndexEnumerator.Current;
            // FirstOrDefault stops at the first stream the predicate accepts and returns null if
            // none does, including when InputStreams is empty.
            inputStream = System.Linq.Enumerable.FirstOrDefault(listener.InputStreams, new System.Func<ControllerServiceModel.Datastore.Model.IAvdeccStream, bool>(streamClosure.vj));
            // A found stream leads to state 331. A null result leads to state 339, so later steps
            // never dereference a missing stream.
            state = inputStream != null ? 331 : 339;
        }

        /// <summary>
        /// Ends the block with exitState 0 and has no other effect on the entities or options it
        /// receives.
        /// </summary>
        private static void ResetPreloadEntityDataExitStep(ref int state, ref int exitState, ref int resumeState, System.Exception exception, ref System.Collections.Generic.IEnumerator<ulong> entityIdEnumerator, ref ulong entityId, ref ControllerServiceModel.Datastore.Model.IAvdeccEntity entity, System.Collections.Generic.IEnumerable<ulong> entityIds, RedundantAvdeccEntitiesController controller, ControllerServiceModel.ResetPreloadEntityDataOptions options)
        {
            // Exit code 0 leaves the block without a resume target.
            exitState = 0;
        }

        /// <summary>
        /// Leaves block 5 and records 686 in resumeState as the point where work continues after
        /// the exit. The default return value is a placeholder; the entity is not returned from
        /// here.
        /// </summary>
        private static ControllerServiceModel.Datastore.Model.IAvdeccEntity ConnectedInterfacesExitStep(ref int state, ref int exitState, ref int resumeState, System.Exception exception, ref bool found, ref IAvdeccEntitiesController entitiesController, ref ControllerServiceModel.Datastore.Model.IAvdeccEntity foundEntity, ref System.Collections.Generic.List<uint> secondaryControllerIds, ref int interfaceCount, ref System.Collections.Generic.List<uint> controllerIds, ref System.Span<uint> controllerIdSpan, ref int interfaceIndex, ref System.Collections.Generic.IEnumerator<ushort> interfaceEnumerator, ref ushort interfaceNumber, ref System.Collections.Generic.List<uint> primaryControllerIds, ref ControllerServiceModel.Datastore.Model.IAvdeccEntity existingEntity, ref ControllerServiceModel.Datastore.Model.ConnectedInterfaces connectedInterfaces, ref ControllerServiceModel.Datastore.Model.ConnectedInterfaces newInterfaces, ref System.Span<uint> primarySpan, ref ControllerServiceModel.Datastore.Model.ConnectedInterfaces existingInterfaces, ref System.Span<uint> secondarySpan, IAvdeccEntitiesController sourceController, RedundantAvdeccEntitiesController controller, ControllerServiceModel.Datastore.Model.IAvdeccEntity entity)
        {
            // Exit code 5 selects which enclosing block is left.
            exitState = 5;
            // ResumeState is set together with exitState, so the block exit can continue at 686
            // and not end the operation.
            resumeState = 686;
            return default;
        }

        /// <summary>
        /// Creates a new connection list for the current connection's listener, stores it in
        /// connectionsByListener under ListenerEntityId, adds the connection, and advances to the
        /// next connection. Because the indexer assignment replaces any list already stored under
        /// that key, reaching this step for a listener that already has a list would drop that
        /// list's earlier entries.
        /// </summary>
        private static void AddListenerConnectionListStep(ref int state, ref int exitState, ref int resumeState, System.Exception exception, ref System.Collections.Generic.Dictionary<ulong, System.Collections.Generic.List<ControllerServiceModel.Datastore.Model.IAvdeccConnection>> connectionsByListener, ref System.Collections.Generic.List<ControllerServiceModel.Datastore.Model.IAvdeccConnection>.Enumerator connectionEnumerator, ref ControllerServiceModel.Datastore.Model.IAvdeccConnection connection, ref System.Collections.Generic.List<ControllerServiceModel.Datastore.Model.IAvdeccConnection> listenerConnections, ref System.Collections.Generic.Dictionary<ulong, System.Collections.Generic.List<ControllerServiceModel.Datastore.Model.IAvdeccConnection>>.Enumerator listenerEnumerator, ref System.Collections.Generic.KeyValuePair<ulong, System.Collections.Generic.List<ControllerServiceModel.Datastore.Model.IAvdeccConnection>> listenerEntry, ref ulong listenerId, ref System.Collections.Generic.List<ControllerServiceModel.Datastore.Model.IAvdeccConnection> connectionsOfListener, ref ulong entityId, ref System.Collections.Generic.List<ControllerServiceModel.Datastore.Model.IAvdeccConnection> entityConnections, ref ControllerServiceModel.Datastore.Model.IAvdeccEntity entity, ref ControllerServiceModel.Datastore.Model.EntityConfiguration configuration, ref System.Collections.Generic.HashSet<ControllerServiceModel.Datastore.Model.ChannelMapping> channelMappings, System.Collections.Generic.List<ControllerServiceModel.Datastore.Model.IAvdeccConnection> connections, RedundantAvdeccEntitiesController controller)
        {
            listenerConnections = new System.Collections.Generic.List<ControllerServiceModel.Datastore.Model.IAvdeccConnection>();
            // The dictionary keeps the reference, so later adds through listenerConnections are
            // also seen in the dictionary entry.
            connectionsByListener[connection.ListenerEntityId] = listenerConnections;
            // The first connection for this listener goes into its new list.
            listenerConnections.Add(connection);
            // MoveNext advances the struct enumerator held by ref. State 583 handles the next
            // connection; state 587 follows once the list is used up, and also at once if this was
            // the last connection.
            state = connectionEnumerator.MoveNext() ? 583 : 587;
        }

        /// <summary>
        /// Starts a ConnectedInterfaces value for entity. Its PrimaryController is set to
        /// primaryControllerIds. A second list sized to the number of discovered interfaces is
        /// prepared, to be filled slot by slot through a span while the interfaces are enumerated.
        /// For example, with 3 discovered interfaces the list gets Count 3, the span has length 3,
        /// interfaceIndex starts at 0, and the steps that follow can write slots 0, 1 and 2 in
        /// enumeration order.
        /// </summary>
        private static ControllerServiceModel.Datastore.Model.IAvdeccEntity BuildConnectedInterfacesStep(ref int state, ref int exitState, ref int resumeState, System.Exception exception, ref bool found, ref IAvdeccEntitiesController entitiesController, ref ControllerServiceModel.Datastore.Model.IAvdeccEntity foundEntity, ref System.Collections.Generic.List<uint> secondaryControllerIds, ref int interfaceCount, ref System.Collections.Generic.List<uint> controllerIds, ref System.Span<uint> controllerIdSpan, ref int interfaceIndex, ref System.Collections.Generic.IEnumerator<ushort> interfaceEnumerator, ref ushort interfaceNumber, ref System.Collections.Generic.List<uint> primaryControllerIds, ref ControllerServiceModel.Datastore.Model.IAvdeccEntity existingEntity, ref ControllerServiceModel.Datastore.Model.ConnectedInterfaces connectedInterfaces, ref ControllerServiceModel.Datastore.Model.ConnectedInterfaces newInterfaces, ref System.Span<uint> primarySpan, ref ControllerServiceModel.Datastore.Model.ConnectedInterfaces existingInterfaces, ref System.Span<uint> secondarySpan, IAvdeccEntitiesController sourceController, RedundantAvdeccEntitiesController controller, ControllerServiceModel.Datastore.Model.IAvdeccEntity entity)
        {
            newInterfaces = new ControllerServiceModel.Datastore.Model.ConnectedInterfaces();
            // Assigns the existing list by reference, so later changes to primaryControllerIds
            // also show through newInterfaces.PrimaryController.
            newInterfaces.PrimaryController = primaryControllerIds;
            connectedInterfaces = newInterfaces;
            // The count is read once from this collection. The later enumeration must visit
            // exactly that many interfaces for the index to stay within the span.
            System.Collections.Generic.ICollection<ushort> discoveredInterfaces = entity.DiscoveredInterfaces;
            interfaceCount = discoveredInterfaces.Count;
            // Capacity equal to the interface count means SetCount does not need to grow the list,
            // and the backing array is newly allocated.
            secondaryControllerIds = new System.Collections.Generic.List<uint>(interfaceCount);
            // SetCount raises Count to interfaceCount without adding items one by one, so the list
            // already holds that many slots. With zero discovered interfaces the list stays empty
            // and the span has length 0.
            System.Runtime.InteropServices.CollectionsMarshal.SetCount(secondaryControllerIds, interfaceCount);
            // The span points at the list's current backing array. Adding to
            // secondaryControllerIds while the span is in use could move the list to a new array
            // and leave the span writing to the old one.
            secondarySpan = System.Runtime.InteropServices.CollectionsMarshal.AsSpan(secondaryControllerIds);
            // Zero-based slot counter, advanced alongside interfaceEnumerator.
            interfaceIndex = 0;
            // DiscoveredInterfaces is enumerated through its interface enumerator; changing the
            // collection during the walk may make MoveNext throw.
            interfaceEnumerator = discoveredInterfaces.GetEnumerator();
            // State 679 starts the per-interface loop.
            state = 679;
            return default;
        }

        /// <summary>
        /// Runs the supplied preview function with the talker and listeners stored in closure, plus
        /// channelMap, and returns its result directly as the end of the operation. Any exception
        /// from preview propagates out of this step unchanged.
        /// </summary>
        private static ControllerServiceModel.PreviewConnectChannelBasedResult InvokePreviewConnectStep(ref int state, ref int exitState, ref int resumeState, ref RedundantAvdeccEntitiesController.cr closure, ref object lockObject, RedundantAvdeccEntitiesController controller, ulong talkerId, System.Collections.Generic.IEnumerable<ulong> listenerIds, System.Collections.Generic.IDictionary<uint, uint> channelMap, System.Func<ControllerServiceModel.Datastore.Model.IAvdeccEntity, System.Collections.Generic.IEnumerable<ControllerServiceModel.Datastore.Model.IAvdeccEntity>, System.Collections.Generic.IDictionary<uint, uint>, ControllerServiceModel.PreviewConnectChannelBasedResult> preview)
        {
            // Closure.listeners is cast to IEnumerable<IAvdeccEntity> to match the function's
            // parameter type. ChannelMap is passed through without change.
            ControllerServiceModel.PreviewConnectChannelBasedResult previewResult = preview.Invoke(closure.talker, (System.Collections.Generic.IEnumerable<ControllerServiceModel.Datastore.Model.IAvdeccEntity>)closure.listeners, channelMap);
            // Exit code 0 with a real result marks the final step of the preview operation.
            exitState = 0;
            return previewResult;
        }

        /// <summary>
        /// Branches on whether an enumerator over the listener ids was ever obtained. A null
        /// enumerator leads to state 579, so nothing is called on it; a present one leads to 578.
        /// </summary>
        private static System.Collections.Generic.List<ControllerServiceModel.Datastore.Model.IAvdeccConnection> ListenerIdsEnumeratorCheckStep(ref int state, ref int exitState, ref int resumeState, System.Exception exception, ref RedundantAvdeccEntitiesController.cj closure, ref System.Collections.Generic.IEnumerator<ulong> listenerIdEnumerator, ref RedundantAvdeccEntitiesController.ck listenerClosure, System.Collections.Generic.IEnumerable<ControllerServiceModel.Datastore.Model.IAvdeccEntity> listeners, RedundantAvdeccEntitiesController controller)
        {
            // The null test keeps a later Dispose or MoveNext from failing with
            // NullReferenceException if enumeration never began.
            state = listenerIdEnumerator != null ? 578 : 579;
            return default;
        }

        /// <summary>
        /// Checks whether any of the stream formats passes StreamFormatHelper.IsCRFFormat and
        /// branches on the answer.
        /// </summary>
        private static bool CheckCrfFormatStep(ref int state, ref int exitState, ref int resumeState, System.Collections.Generic.IEnumerable<ulong> streamFormats, ulong entityId, uint streamIndex)
        {
            // Any stops at the first match. An empty sequence gives false and leads to state 549;
            // a match leads to 546.
            state = System.Linq.Enumerable.Any(streamFormats, (System.Func<ulong, bool>)ControllerServiceModel.StreamFormatHelper.IsCRFFormat) ? 546 : 549;
            // Placeholder return; the branch in state carries the real answer.
            return default;
        }

        /// <summary>
        /// Jumps straight to state 43, the next part of the controller loop. No enumerator,
        /// controller or argument is read here.
        /// </summary>
        private static void ControllersLoopStep(ref int state, ref int exitState, ref int resumeState, System.Exception exception, ref System.Collections.Generic.List<IAvdeccEntitiesController>.Enumerator controllerEnumerator, ref IAvdeccEntitiesController entitiesController, RedundantAvdeccEntitiesController controller, object sender, ControllerServiceModel.Datastore.Model.AvdeccController avdeccController)
        {
            state = 43;
        }

        /// <summary>
        /// Branches on whether entryEnumerator exists. Null goes to 121 so no call is made on it;
        /// otherwise 120.
        /// </summary>
        private static System.Collections.ObjectModel.ReadOnlyDictionary<ulong, ControllerServiceModel.Datastore.Model.AvdeccController> ControllersEnumeratorCheckStep(ref int state, ref int exitState, ref int resumeState, System.Exception exception, ref System.Collections.Generic.Dictionary<ulong, ControllerServiceModel.Datastore.Model.AvdeccController> controllers, ref System.Collections.Generic.List<IAvdeccEntitiesController>.Enumerator controllerEnumerator, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<ulong, ControllerServiceModel.Datastore.Model.AvdeccController>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<ulong, ControllerServiceModel.Datastore.Model.AvdeccController> entry, ref ulong controllerId, ref ControllerServiceModel.Datastore.Model.AvdeccController avdeccController, ref ulong existingId, ref ControllerServiceModel.Datastore.Model.AvdeccController existingController, RedundantAvdeccEntitiesController controller)
        {
            // The enumerator is an interface reference, not a struct, so null is possible and is
            // checked before use.
            state = entryEnumerator != null ? 120 : 121;
            return default;
        }

        /// <summary>
        /// Releases the monitor on lockObject and leaves block 3. Monitor.Exit throws
        /// SynchronizationLockException if the calling thread does not own the lock, so this step
        /// belongs only after a successful Monitor.Enter on the same object.
        /// </summary>
        private static void ExitConnectionsLockStep(ref int state, ref int exitState, ref int resumeState, System.Exception exception, ref object lockObject, ref bool lockTaken, ref System.Collections.Generic.List<ControllerServiceModel.Datastore.Model.IAvdeccConnection>.Enumerator connectionEnumerator, ref ControllerServiceModel.Datastore.Model.IAvdeccConnection connection, ref System.Collections.Generic.IEnumerator<System.Linq.IGrouping<ulong, ControllerServiceModel.Datastore.Model.IAvdeccConnection>> groupEnumerator, ref System.Linq.IGrouping<ulong, ControllerServiceModel.Datastore.Model.IAvdeccConnection> group, ref ControllerServiceModel.Datastore.Model.IAvdeccEntity listener, ref ControllerServiceModel.Datastore.Model.EntityConfiguration configuration, ref ControllerServiceModel.Datastore.Model.ListenerConfiguration listenerConfiguration, ref System.Collections.Generic.IEnumerator<ControllerServiceModel.Datastore.Model.IAvdeccConnection> listenerConnectionEnumerator, ref ControllerServiceModel.Datastore.Model.IAvdeccConnection listenerConnection, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageHandler, ref object entry, ref string message, System.Collections.Generic.List<ControllerServiceModel.Datastore.Model.IAvdeccConnection> connections, RedundantAvdeccEntitiesController controller)
        {
            // Each Exit undoes one Enter by this thread; the lock is released fully only when the
            // counts match.
            System.Threading.Monitor.Exit(lockObject);
            // Exit code 3 leaves the block that held the lock.
            exitState = 3;
        }

        /// <summary>
        /// Moves on to state 189 without touching the lock or the enumerators.
        /// </summary>
        private static void ConnectionsLockNextStep(ref int state, ref int exitState, ref int resumeState, System.Exception exception, ref object lockObject, ref bool lockTaken, ref System.Collections.Generic.List<ControllerServiceModel.Datastore.Model.IAvdeccConnection>.Enumerator connectionEnumerator, ref ControllerServiceModel.Datastore.Model.IAvdeccConnection connection, ref System.Collections.Generic.IEnumerator<System.Linq.IGrouping<ulong, ControllerServiceModel.Datastore.Model.IAvdeccConnection>> groupEnumerator, ref System.Linq.IGrouping<ulong, ControllerServiceModel.Datastore.Model.IAvdeccConnection> group, ref ControllerServiceModel.Datastore.Model.IAvdeccEntity listener, ref ControllerServiceModel.Datastore.Model.EntityConfiguration configuration, ref ControllerServiceModel.Datastore.Model.ListenerConfiguration listenerConfiguration, ref System.Collections.Generic.IEnumerator<ControllerServiceModel.Datastore.Model.IAvdeccConnection> listenerConnectionEnumerator, ref ControllerServiceModel.Datastore.Model.IAvdeccConnection listenerConnection, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageHandler, ref object entry, ref string message, System.Collections.Generic.List<ControllerServiceModel.Datastore.Model.IAvdeccConnection> connections, RedundantAvdeccEntitiesController controller)
        {
            state = 189;
        }

        /// <summary>
        /// Leaves block 2 without disposing entityIdEnumerator. The dispose variant below is for
        /// the path where an enumerator exists.
        /// </summary>
        private static void EntityIdsLoopExitStep(ref int state, ref int exitState, ref int resumeState, System.Exception exception, ref System.Collections.Generic.IEnumerator<ulong> entityIdEnumerator, ref ulong entityId, System.Collections.Generic.IEnumerable<ulong> entityIds, bool enabled, RedundantAvdeccEntitiesController controller, string reason)
        {
            exitState = 2;
        }

        /// <summary>
        /// Disposes the entity id enumerator, then leaves block 2. It calls Dispose directly, so it
        /// needs a non-null enumerator.
        /// </summary>
        private static void DisposeEntityIdsEnumeratorStep(ref int state, ref int exitState, ref int resumeState, System.Exception exception, ref System.Collections.Generic.IEnumerator<ulong> entityIdEnumerator, ref ulong entityId, System.Collections.Generic.IEnumerable<ulong> entityIds, bool enabled, RedundantAvdeccEntitiesController controller, string reason)
        {
            // Disposing an IEnumerator<ulong> lets the source sequence release anything it holds,
            // such as an iterator's finally blocks.
            entityIdEnumerator.Dispose();
            exitState = 2;
        }

        /// <summary>
        /// Branches on whether entityIdEnumerator was obtained: 383 if it was, 384 if it is null.
        /// This keeps a null enumerator from being disposed or advanced.
        /// </summary>
        private static void EntityIdsEnumeratorCheckStep(ref int state, ref int exitState, ref int resumeState, System.Exception exception, ref RedundantAvdeccEntitiesController.dp closure, ref object lockObject, ref ControllerServiceModel.Datastore.Model.IAvdeccEntity talker, ref System.Collections.Generic.List<ControllerServiceModel.Datastore.Model.IAvdeccEntity> entities, ref System.Func<ulong, bool> predicate, ref System.Collections.Generic.IEnumerator<ulong> entityIdEnumerator, ref ulong entityId, ref ControllerServiceModel.Datastore.Model.IAvdeccEntity entity, ref ControllerServiceModel.Datastore.Model.EntityConfiguration configuration, ref System.Collections.Generic.IEnumerator<ControllerServiceModel.Datastore.Model.IAvdeccConnection> connectionEnumerator, ref ControllerServiceModel.Datastore.Model.IAvdeccConnection connection, ref ControllerServiceModel.Datastore.Model.ClockDomain clockDomain, ref ControllerServiceModel.Datastore.Model.ITalkerConfiguration talkerConfiguration, ref System.Collections.Generic.IDictionary<ushort, ulong> streamClockDomains, ref System.Collections.Generic.IEnumerator<ControllerServiceModel.Datastore.Model.IAvdeccStream> streamEnumerator, ref ControllerServiceModel.Datastore.Model.IAvdeccStream stream, ref System.Collections.Generic.List<ControllerServiceModel.Datastore.Model.IAvdeccEntity>.Enumerator entityListEnumerator, ref ControllerServiceModel.Datastore.Model.IAvdeccEntity listedEntity, ulong clockMasterId, ushort clockSourceIndex, RedundantAvdeccEntitiesController controller, ControllerServiceModel.ClockSourceFreq frequency, System.Collections.Generic.List<ulong> entityIds)
        {
            state = entityIdEnumerator != null ? 383 : 384;
        }

        /// <summary>
        /// Adds the current entity to the entities list, then advances the id enumerator. State 378
        /// handles the next id; state 381 follows once all ids are consumed.
        /// </summary>
        private static void AddEntityStep(ref int state, ref int exitState, ref int resumeState, System.Exception exception, ref RedundantAvdeccEntitiesController.dp closure, ref object lockObject, ref ControllerServiceModel.Datastore.Model.IAvdeccEntity talker, ref System.Collections.Generic.List<ControllerServiceModel.Datastore.Model.IAvdeccEntity> entities, ref System.Func<ulong, bool> predicate, ref System.Collections.Generic.IEnumerator<ulong> entityIdEnumerator, ref ulong entityId, ref ControllerServiceModel.Datastore.Model.IAvdeccEntity entity, ref ControllerServiceModel.Datastore.Model.EntityConfiguration configuration, ref System.Collections.Generic.IEnumerator<ControllerServiceModel.Datastore.Model.IAvdeccConnection> connectionEnumerator, ref ControllerServiceModel.Datastore.Model.IAvdeccConnection connection, ref ControllerServiceModel.Datastore.Model.ClockDomain clockDomain, ref ControllerServiceModel.Datastore.Model.ITalkerConfiguration talkerConfiguration, ref System.Collections.Generic.IDictionary<ushort, ulong> streamClockDomains, ref System.Collections.Generic.IEnumerator<ControllerServiceModel.Datastore.Model.IAvdeccStream> streamEnumerator, ref ControllerServiceModel.Datastore.Model.IAvdeccStream stream, ref System.Collections.Generic.List<ControllerServiceModel.Datastore.Model.IAvdeccEntity>.Enumerator entityListEnumerator, ref ControllerServiceModel.Datastore.Model.IAvdeccEntity listedEntity, ulong clockMasterId, ushort clockSourceIndex, RedundantAvdeccEntitiesController controller, ControllerServiceModel.ClockSourceFreq frequency, System.Collections.Generic.List<ulong> entityIds)
        {
            // Entities grows by one for each id that reaches this step. An entity handed in more
            // than once is added more than once, because List<T> does not remove duplicates.
            entities.Add(entity);
            // MoveNext on the shared enumerator decides whether the loop continues.
            state = entityIdEnumerator.MoveNext() ? 378 : 381;
        }

        /// <summary>
        /// Leaves block 3 and sets 108 as the resume point. The default return is a placeholder;
        /// the collected entities live in entitiesByKey.
        /// </summary>
        private static System.Collections.ObjectModel.ReadOnlyCollection<ControllerServiceModel.Datastore.Model.IAvdeccEntity> GetEntitiesExitStep(ref int state, ref int exitState, ref int resumeState, System.Exception exception, ref System.Collections.Generic.Dictionary<string, ControllerServiceModel.Datastore.Model.IAvdeccEntity> entitiesByKey, ref System.Collections.Generic.List<IAvdeccEntitiesController>.Enumerator controllerEnumerator, ref System.Collections.Generic.IEnumerator<ControllerServiceModel.Datastore.Model.IAvdeccEntity> entityEnumerator, ref ControllerServiceModel.Datastore.Model.IAvdeccEntity entity, RedundantAvdeccEntitiesController controller)
        {
            // Exit code 3 leaves the block that owns the controller enumeration.
            exitState = 3;
            // Work continues at 108 after the block is left.
            resumeState = 108;
            return default;
        }

        /// <summary>
        /// Leaves block 3 and returns default. No listener configuration is produced on this path,
        /// so the result is null.
        /// </summary>
        private static ControllerServiceModel.Datastore.Model.IListenerConfiguration FindListenerConfigurationExitStep(ref int state, ref int exitState, ref int resumeState, System.Exception exception, ref RedundantAvdeccEntitiesController.dg closure, ref object lockObject, ref ControllerServiceModel.Datastore.Model.IAvdeccEntity talker, ref ControllerServiceModel.Datastore.Model.IAvdeccStream talkerStream, ref ControllerServiceModel.Datastore.Model.IAvdeccEntity listener, ref ControllerServiceModel.Datastore.Model.IAvdeccStream listenerStream, ref ControllerServiceModel.Datastore.Model.IAvdeccStream stream, ref System.Collections.Generic.IEnumerator<ControllerServiceModel.Datastore.Model.IAvdeccConnection> connectionEnumerator, ref ControllerServiceModel.Datastore.Model.IAvdeccConnection connection, ControllerServiceModel.Datastore.Model.IAvdeccConnection requestedConnection, RedundantAvdeccEntitiesController controller, ControllerServiceModel.Datastore.Model.IListenerConfiguration listenerConfiguration)
        {
            // Exit code 3 leaves the enclosing block, for example one holding lockObject.
            exitState = 3;
            return default;
        }

        /// <summary>
        /// Moves to state 520, the next part of the relative channel mapping work. No mappings,
        /// sets or entities are read or changed here.
        /// </summary>
        private static void RelativeChannelMappingsStep(ref int state, ref int exitState, ref int resumeState, System.Exception exception, ref RedundantAvdeccEntitiesController.dr closure, ref System.Collections.Generic.HashSet<ushort> streamIndexes, ref System.Collections.Generic.HashSet<ushort> otherStreamIndexes, ref System.Collections.Generic.HashSet<ushort>.Enumerator streamIndexEnumerator, ref ushort streamIndex, ref System.Collections.Generic.List<ControllerServiceModel.Datastore.Model.IAvdeccConnection> connections, ref ushort currentStreamIndex, ref System.Collections.Generic.HashSet<ulong> listenerIds, ref ControllerServiceModel.Datastore.Model.IAvdeccEntity entity, ref ControllerServiceModel.Datastore.Model.IEntityConfiguration configuration, ref ControllerServiceModel.IAutomationLayer automationLayer, ref ulong talkerId, ref ControllerServiceModel.Datastore.Model.IEntityConfiguration talkerConfiguration, ref ulong listenerId, ref System.Collections.Generic.HashSet<ulong> affectedEntityIds, ref int count, ref System.Collections.Generic.List<ulong> entityIdList, ref System.Span<ulong> entityIdSpan, ref int index, ref System.Collections.Generic.HashSet<ulong>.Enumerator affectedEnumerator, ref ulong affectedId, RedundantAvdeccEntitiesController controller, ulong entityId, System.Collections.Generic.IEnumerable<ControllerServiceModel.Datastore.Model.RelativeChannelMapping> mappings)
        {
            state = 520;
        }

        /// <summary>
        /// Passes control to state 699 and returns a placeholder. The disconnect result is built
        /// through the ref parameters in later steps.
        /// </summary>
        private static RedundantAvdeccEntitiesController.CalculateChannelsDisconnectedResult CalculateChannelsDisconnectedStep(ref int state, ref int exitState, ref int resumeState, System.Exception exception, ref System.Collections.Generic.List<ControllerServiceModel.Datastore.Model.IAvdeccConnection> connections, ref System.Collections.Generic.Dictionary<ulong, ControllerServiceModel.Datastore.Model.IEntityConfiguration> configurations, ref System.Collections.Generic.Dictionary<ulong, System.Collections.Generic.List<ControllerServiceModel.Datastore.Model.ChannelMapping>> channelMappings, ref System.Collections.Generic.IEnumerator<ControllerServiceModel.Datastore.Model.IAvdeccEntity> listenerEnumerator, ref ControllerServiceModel.Datastore.Model.IAvdeccEntity listener, ref ControllerServiceModel.Datastore.Model.IEntityConfiguration configuration, ref ControllerServiceModel.Datastore.Model.ListenerConfiguration listenerConfiguration, ref ControllerServiceModel.Datastore.Model.DisconnectChannelsResult disconnectResult, System.Collections.Generic.IEnumerable<ControllerServiceModel.Datastore.Model.IAvdeccEntity> listeners, RedundantAvdeccEntitiesController controller, System.Collections.Generic.IEnumerable<uint> channels)
        {
            state = 699;
            return default;
        }

        /// <summary>
        /// Disposes listenerEnumerator and leaves block 3, returning a placeholder. Calling Dispose
        /// on a null enumerator would throw, so this step needs one that was actually obtained.
        /// </summary>
        private static RedundantAvdeccEntitiesController.CalculateChannelsDisconnectedResult CalculateChannelsDisconnectedDisposeStep(ref int state, ref int exitState, ref int resumeState, System.Exception exception, ref System.Collections.Generic.List<ControllerServiceModel.Datastore.Model.IAvdeccConnection> connections, ref System.Collections.Generic.Dictionary<ulong, ControllerServiceModel.Datastore.Model.IEntityConfiguration> configurations, ref System.Collections.Generic.Dictionary<ulong, System.Collections.Generic.List<ControllerServiceModel.Datastore.Model.ChannelMapping>> channelMappings, ref System.Collections.Generic.IEnumerator<ControllerServiceModel.Datastore.Model.IAvdeccEntity> listenerEnumerator, ref ControllerServiceModel.Datastore.Model.IAvdeccEntity listener, ref ControllerServiceModel.Datastore.Model.IEntityConfiguration configuration, ref ControllerServiceModel.Datastore.Model.ListenerConfiguration listenerConfiguration, ref ControllerServiceModel.Datastore.Model.DisconnectChannelsResult disconnectResult, System.Collections.Generic.IEnumerable<ControllerServiceModel.Datastore.Model.IAvdeccEntity> listeners, RedundantAvdeccEntitiesController controller, System.Collections.Generic.IEnumerable<uint> channels)
        {
            // Dispose releases resources held by the source of listeners, such as an iterator or a
            // LINQ pipeline.
            listenerEnumerator.Dispose();
            // Exit code 3 leaves the block that walked the listeners.
            exitState = 3;
            return default;
        }
    }
}
