/*
 * Runs the connection store's operations as a chain of static steps. Each step receives the
 * instance as _this and the operation's locals by reference, so values written in one step are
 * read by the next. A step either stores a block number in nextBlock to pick the step that runs
 * next, or ends the operation by setting exitKind (0 on a normal return, 1 in the leave and
 * dispose steps). The shared state is the per-listener connection lists in _listenerConnections
 * and the per-entity, per-interface maps of online flags and grandmaster ids. The entities,
 * stream-info and counters data stores and the AVB interface info provider supply the data these
 * steps read.
 */
using ControllerService.Internal;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using NLog;
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;

namespace ControllerService
{
    public partial class AvdeccConnectionsDataStore : IInternalSingleAvdeccConnectionsDataStore
    {
        /// <summary>
        /// Final step of disconnecting a listener stream: it only sets exitKind to 0, so the
        /// operation returns normally with no further block selected.
        /// </summary>
        private static void DisconnectStepEnd(ref int nextBlock, ref int exitKind, ref int reserved, ref List<AvdeccConnection> connections, ref AvdeccConnection connection, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref object messageArgument, AvdeccConnectionsDataStore _this, UInt64 listenerEntityId, UInt32 listenerStreamIndex)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Returns the list built by the earlier steps of the per-listener query and marks a normal
        /// exit; the other ref parameters are carried through untouched.
        /// </summary>
        private static ICollection<IAvdeccConnection> GetConnectionsStepReturn(
             ref int nextBlock, ref int exitKind, ref int reserved, Exception error, ref z closure, ref List<IAvdeccConnection> connectionsResult, ref IEnumerator<List<AvdeccConnection>> listEnumerator,
             ref List<AvdeccConnection> connections, ref Func<AvdeccConnection, bool> filter, UInt64 listenerEntityId, AvdeccConnectionsDataStore _this)
        {
            var result = connectionsResult;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Removes the connection named by a disconnected event by passing its listener entity id
        /// and stream index to Disconnect, then ends the handler.
        /// </summary>
        static void OnDisconnectedStepDisconnect(ref int nextBlock, ref int exitKind, ref int reserved,
            AvdeccConnectionsDataStore _this, ref DisconnectedEvent disconnectedEvent)
        {
            _this.Disconnect(disconnectedEvent.ListenerEntityId, disconnectedEvent.ListenerStreamIndex);
            exitKind = 0;
        }

        /// <summary>
        /// Closing step of an event accessor: sets exitKind to 0 once the handler has been swapped
        /// in.
        /// </summary>
        static void ConnectionHandlerAccessorStepEnd(ref int nextBlock, ref int exitKind, ref int reserved,
            ref EventHandler<IAvdeccConnection>? current, ref EventHandler<IAvdeccConnection>? expected, ref EventHandler<IAvdeccConnection>? updated, AvdeccConnectionsDataStore _this, EventHandler<IAvdeccConnection>? value)
        {
            exitKind = 0;
        }

        /// <summary>
        /// First step after an AVB interface reports its state: records the online flag, then
        /// chooses the next step from whether the entity is known and virtual.
        /// </summary>
        static void OnAvbInterfaceInfoChangedStepStoreState(ref int nextBlock, ref int exitKind, ref int reserved,
            ref bool? missingEntity, ref bool? isVirtual, AvdeccConnectionsDataStore _this, ref AvbInterfaceInfoStatus status)
        {
            // GetOrAdd creates the inner dictionary on the first report for an entity; the indexer
            // then overwrites any earlier flag for the same interface index, so the latest report
            // wins.
            _this._avbInterfaceOnlineState.GetOrAdd(status.EntityID, new Dictionary<ushort, bool>())[status.InterfaceIndex] = status.IsOnline;


            // Stays null when the entities data store returns no entity, because the
            // null-conditional access skips IsVirtual.
            isVirtual = _this._entitiesDataStore.GetEntity(status.EntityID)?.IsVirtual;


            // A known entity goes to block 128 to have its virtual flag checked; an unknown entity
            // goes straight to block 130.
            nextBlock = isVirtual.HasValue ? 128 : 130;
        }

        /// <summary>
        /// Leave path of the per-listener query: returns default and sets exitKind to 1, unlike the
        /// normal return step, which sets 0.
        /// </summary>
        private static ICollection<IAvdeccConnection> GetConnectionsStepLeave(
             ref int nextBlock, ref int exitKind, ref int reserved, Exception error, ref z closure, ref List<IAvdeccConnection> connectionsResult,
             ref IEnumerator<List<AvdeccConnection>> listEnumerator, ref List<AvdeccConnection> connections, ref Func<AvdeccConnection, bool> filter, UInt64 listenerEntityId,
             AvdeccConnectionsDataStore _this)
        {
            exitKind = 1;
            return default!;
        }

        /// <summary>
        /// Turns the stored connection list into the public interface type for the caller.
        /// </summary>
        private static ICollection<IAvdeccConnection> GetConnectionsStepConvert(
        ref int nextBlock, ref int exitKind, ref int reserved,
        ref List<AvdeccConnection> listenerStreamInfos, AvdeccConnectionsDataStore _this, UInt64 listenerEntityId)
        {

            // ConvertAll builds a new List, so a caller that adds or removes items changes only
            // its copy and not the list held in _listenerConnections.
            var result = listenerStreamInfos.ConvertAll<IAvdeccConnection>(x => x);

            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Cleanup step of a loop over entity ids: releases the List enumerator and sets exitKind
        /// to 1.
        /// </summary>
        static void ForEachEntityIdStepDispose(
        ref int nextBlock, ref int exitKind, ref int reserved,
         Exception error, ref List<UInt64>.Enumerator entityIdEnumerator, ref UInt64 entityId, bool asendrControllerCapabilities, AvdeccConnectionsDataStore _this)
        {
            entityIdEnumerator.Dispose();
            exitKind = 1;
        }

        /// <summary>
        /// Cleanup step of a loop over one listener's connections: releases the connection
        /// enumerator and sets exitKind to 1.
        /// </summary>
        private static void ForEachListenerConnectionStepDispose(
        ref int nextBlock, ref int exitKind, ref int reserved,
         Exception error, ref ab closure, ref IEnumerator<List<AvdeccConnection>> listEnumerator, ref Func<AvdeccConnection, bool> filter, ref IEnumerator<AvdeccConnection> connectionEnumerator,
         ref AvdeccConnection connection, ref IAvdeccConnection.AvdeccConnectionStatus status, ref bool? isVirtual, ref StreamInputDynamicInfo dynamicInfo, UInt64 listenerEntityId,
         AvdeccConnectionsDataStore _this)
        {

            connectionEnumerator.Dispose();
            exitKind = 1;
        }

        /// <summary>
        /// Last step of handling a connected event: stores the new connection in the listener's
        /// list, then invokes fx with the store and the connection.
        /// </summary>
        static void OnConnectedStepAddAndNotify(
        ref int nextBlock, ref int exitKind, ref int reserved,
        ref AvdeccConnection connection, ref Dictionary<StreamInputCountersType, UInt32> counters, ref UInt32 counterValue, ref StreamInputDynamicInfo dynamicInfo, ref bool? hasDynamicInfo, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref object messageArgument, ref bool? isVirtual, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler secondMessage, ref List<AvdeccConnection> connections, ref AvdeccConnection existingConnection, ref ConnectedEvent connectedEvent, AvdeccConnectionsDataStore _this)
        {

            // Runs before the invoke, so code reached from fx already finds the connection in the
            // list.
            connections.Add(connection);

            _this.fx?.Invoke(_this, connection);
            exitKind = 0;
        }

        /// <summary>
        /// Looks up the listener stream's dynamic info so the new connection's status can be
        /// computed from it.
        /// </summary>
        static void OnConnectedStepReadDynamicInfo(ref int nextBlock, ref int exitKind, ref int reserved, ref AvdeccConnection connection,
            ref Dictionary<StreamInputCountersType, UInt32> counters, ref UInt32 counterValue, ref StreamInputDynamicInfo dynamicInfo, ref bool? hasDynamicInfo,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref object messageArgument, ref bool? isVirtual,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler secondMessage, ref List<AvdeccConnection> connections, ref AvdeccConnection existingConnection,
            ref ConnectedEvent connectedEvent, AvdeccConnectionsDataStore _this)
        {

            // Resets dynamicInfo first, so a failed lookup leaves a fresh default value rather
            // than one left over from earlier.
            dynamicInfo = new();

            // Evaluates to null when no stream info store is set or it returns nothing for the
            // entity; false when the entity has no entry for this stream index.
            hasDynamicInfo = _this._streamInfoDataStore?.GetInputStreamDynamicInfo(connectedEvent.ListenerEntityId)?.TryGetValue(connectedEvent.ListenerStreamIndex, out dynamicInfo);


            // Both null and false read as false here, so any missing info goes to block 106 and
            // only a found entry goes to block 105.
            nextBlock = hasDynamicInfo.GetValueOrDefault() ? 105 : 106;
        }

        /// <summary>
        /// Checks whether a counters update touched MediaLocked: if so, block 46 runs; otherwise
        /// block 54.
        /// </summary>
        static void OnInputStreamCountersChangedStepCheckCounter(ref int nextBlock, ref int exitKind, ref int reserved,
            Exception error, ref uint counterValue, ref List<AvdeccConnection>.Enumerator connectionEnumerator, ref AvdeccConnection connection, ref InputStreamCountersChangedEventArgs eventArgs,
            AvdeccConnectionsDataStore _this)
        {
            nextBlock = eventArgs.ChangedCounters.Contains(StreamInputCountersType.MediaLocked) ? 46 : 54;
        }

        /// <summary>
        /// One attempt at lock-free removal of a handler from the delegate held in fz.
        /// </summary>
        static void RemoveHandlerStepCompareExchange(ref int nextBlock, ref int exitKind, ref int reserved,
            ref EventHandler<IAvdeccConnection>? current, ref EventHandler<IAvdeccConnection>? expected, ref EventHandler<IAvdeccConnection>? updated,
            AvdeccConnectionsDataStore _this, EventHandler<IAvdeccConnection>? value)
        {

            // The value is read once into current and kept as expected, so the compare-exchange
            // below succeeds only if no other thread wrote fz in between.
            current = _this.fz;
            expected = current;
            updated = (EventHandler<IAvdeccConnection>?)Delegate.Remove(expected, value);
            // CompareExchange writes updated only when fz still equals expected, and returns the
            // value it found either way.
            current = Interlocked.CompareExchange(ref _this.fz, updated, expected);


            // Equal references mean the removal was stored and block 17 runs; otherwise another
            // thread changed fz first and block 16 runs.
            nextBlock = ReferenceEquals(current, expected) ? 17 : 16;
        }

        /// <summary>
        /// Runs only for a known entity: a virtual entity goes to block 130, the same block an
        /// unknown entity reaches, and a physical one goes to block 129.
        /// </summary>
        static void OnAvbInterfaceInfoChangedStepCheckVirtual(ref int nextBlock, ref int exitKind, ref int reserved,
        ref bool? missingEntity, ref bool? isVirtual, AvdeccConnectionsDataStore _this, ref AvbInterfaceInfoStatus status)
        {

            nextBlock = isVirtual.GetValueOrDefault() ? 130 : 129;
        }

        /// <summary>
        /// First step after an interface's gPTP grandmaster changes: records the grandmaster id and
        /// chooses the next step from the entity lookup.
        /// </summary>
        static void OnAvbInterfaceGrandmasterChanangedStepStoreGrandmaster(ref int nextBlock, ref int exitKind, ref int reserved,
            ref bool? missingEntity, ref bool? isVirtual, AvdeccConnectionsDataStore _this, ref AvbInterfaceGrandmasterStatus status)
        {

            // Keyed by entity id and then interface index; a later report for the same interface
            // replaces the stored id.
            _this._grandmastersInfo.GetOrAdd(status.EntityID, new Dictionary<ushort, ulong>())[status.InterfaceIndex] = status.GPTPGrandmasterId;


            isVirtual = _this._entitiesDataStore.GetEntity(status.EntityID)?.IsVirtual;


            // Same split as the online-state handler: a known entity goes to block 124 and an
            // unknown one to block 126.
            nextBlock = isVirtual.HasValue ? 124 : 126;
        }

        /// <summary>
        /// Chooses block 43 when a counters data store was already set on this instance and block
        /// 44 when none was.
        /// </summary>
        static void SetCountersDataStoreStepCheck(ref int nextBlock, ref int exitKind, ref int reserved,
            AvdeccConnectionsDataStore _this, IAvdeccCountersDataStore counters)
        {
            nextBlock = _this._countersDataStore != null ? 43 : 44;
        }

        /// <summary>
        /// Raises the connection-updated notification for the matched connection and ends the
        /// dynamic-info handler.
        /// </summary>
        static void OnStreamInputDynamicInfoChangedStepTrigger(
        ref int nextBlock, ref int exitKind, ref int reserved,
        ref AvdeccConnection connection, ref bool? firstFlag, ref bool? secondFlag, StreamInputDynamicInfoChangedEvent inputStreamDynamicInfoChangedEvent, AvdeccConnectionsDataStore _this)
        {

            _this.TriggerAvdeccConnectionUpdated(connection);
            exitKind = 0;
        }

        /// <summary>
        /// Chooses block 37 when a stream info data store was already set and block 38 when none
        /// was.
        /// </summary>
        static void SetStreamInfoDataStoreStepCheck(ref int nextBlock, ref int exitKind, ref int reserved,
            AvdeccConnectionsDataStore _this, IAvdeccStreamInfoDataStore streamInfoDataStore)
        {

            nextBlock = _this._streamInfoDataStore != null ? 37 : 38;
        }

        /// <summary>
        /// Starts the query for all connections fed by one talker: captures the instance and talker
        /// id, then opens an enumerator over the listener entries that match.
        /// </summary>
        static void GetConnectionsForTalkerStepStart(ref int nextBlock, ref int exitKind, ref int reserved,
            Exception error, ref ad closure, ref Func<KeyValuePair<UInt64, List<AvdeccConnection>>, bool> pairPredicate,
            ref IEnumerator<KeyValuePair<UInt64, List<AvdeccConnection>>> pairEnumerator, ref KeyValuePair<UInt64, List<AvdeccConnection>> pair, ref UInt64 listenerEntityId,
            ref List<AvdeccConnection> connections, ref Func<AvdeccConnection, bool> connectionPredicate, ref IEnumerator<AvdeccConnection> connectionEnumerator, ref AvdeccConnection connection,
            ref IAvdeccConnection.AvdeccConnectionStatus status, AvdeccConnectionsDataStore _this, UInt64 talkerEntityId)
        {

            closure = new ad();
            closure.gu = _this;
            closure.talkerEntityId = talkerEntityId;

            // The predicate is built from gx only when the closure holds none yet, and is then
            // kept on the closure.
            var predicate = closure.gv;
            if (predicate == null)
            {
                predicate = new Func<KeyValuePair<UInt64, List<AvdeccConnection>>, bool>(closure.gx);
                pairPredicate = predicate;
                closure.gv = predicate;
            }

            // Where is deferred, so the filter runs pair by pair as block 245 and later steps
            // advance the enumerator.
            pairEnumerator = _this._listenerConnections.Where(predicate).GetEnumerator();
            nextBlock = 245;
        }

        /// <summary>
        /// Sends a fast-connecting connection to block 113 and every other status to block 112.
        /// </summary>
        static void OnConnectedStepCheckFastConnect(ref int nextBlock, ref int exitKind, ref int reserved,
        ref AvdeccConnection connection, ref Dictionary<StreamInputCountersType, UInt32> counters, ref UInt32 counterValue, ref StreamInputDynamicInfo dynamicInfo, ref bool? hasDynamicInfo, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref object messageArgument, ref bool? isVirtual, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler secondMessage, ref List<AvdeccConnection> connections, ref AvdeccConnection existingConnection, ref ConnectedEvent connectedEvent,
        AvdeccConnectionsDataStore _this)
        {
            nextBlock = connection.Status == IAvdeccConnection.AvdeccConnectionStatus.FastConnecting ? 113 : 112;
        }

        /// <summary>
        /// Stores the provider and subscribes this store to its grandmaster and interface-info
        /// events, so later reports reach the handlers above.
        /// </summary>
        static void SetAvbInterfaceInfoProviderStep(
        ref int nextBlock, ref int exitKind, ref int reserved, AvdeccConnectionsDataStore _this, IAvbInterfaceInfoProvider provider)
        {
            _this._avbInterfaceInfoProvider = provider;
            provider.AvbInterfaceGrandmasterChananged += _this.OnAvbInterfaceGrandmasterChananged;
            provider.AvbInterfaceInfoChananged += _this.OnAvbInterfaceInfoChanged;
            exitKind = 0;
        }

        /// <summary>
        /// Status result for a stream input whose failure code was dispatched to this block: sets
        /// FailedWrongVLAN and returns it.
        /// </summary>
        private static IAvdeccConnection.AvdeccConnectionStatus ComputeStatusStepWrongVlan(ref int nextBlock,
            ref int exitKind, ref int reserved, ref IAvdeccConnection.AvdeccConnectionStatus? presenceStatus, ref MsrpFailureCode failureCode, ref IAvdeccConnection.AvdeccConnectionStatus status,
            ref bool? firstFlag, ref bool? secondFlag, AvdeccConnectionsDataStore _this, AvdeccConnection listenerStreamInfo,
            StreamInputDynamicInfo listenInputStreamState)
        {
            status = IAvdeccConnection.AvdeccConnectionStatus.FailedWrongVLAN;
            var result = status;

            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Presence check for the talker side: a null talker entity leads to block 211 and a found
        /// one to block 212; the false return is not the final answer.
        /// </summary>
        private static bool CheckPresenceStepTalkerEntity(ref int nextBlock, ref int exitKind, ref int reserved,
            ref ac closure, ref IAvdeccEntity listenerEntity, ref IAvdeccEntity talkerEntity, ref bool? listenerOnline, ref bool? talkerOnline,
            ref IAvdeccStream listenerStream, ref IAvdeccStream talkerStream, ref bool firstFlag, ref bool secondFlag, AvdeccConnection listenerStreamInfo,
            ref IAvdeccConnection.AvdeccConnectionStatus? status, AvdeccConnectionsDataStore _this)
        {
            nextBlock = talkerEntity == null ? 211 : 212;
            return false;
        }

        /// <summary>
        /// Handles an entity going offline: clears its listener connections, hands the removed ones
        /// to ga, then updates the status of listeners.
        /// </summary>
        static void OnEntityOfflineStepNotify(ref int nextBlock, ref int exitKind, ref int reserved,
            ref List<AvdeccConnection>? removedConnections, AvdeccConnectionsDataStore _this, EntityOfflineEventArgs entityOfflineEventArgs)
        {
            // Replaces the list with a new empty one, so readers of the old list keep their own
            // reference.
            _this._listenerConnections[entityOfflineEventArgs.EntityId] = new List<AvdeccConnection>();


            // When ga is null, no event args are built and block 243 runs instead.
            var handler = _this.ga;
            if (handler == null)
            {
                nextBlock = 243;
                return;
            }

            // A null removedConnections is passed on as an empty list, so handlers never receive
            // null.
            handler.Invoke(_this, new ConnectionDataStoreEntityOfflineEventArgs(entityOfflineEventArgs.EntityId, entityOfflineEventArgs.IsVirtual, removedConnections ?? new List<AvdeccConnection>()));
            _this.UpdateConnectionStatusForListeners(entityOfflineEventArgs.EntityId);
            exitKind = 0;
        }

        /// <summary>
        /// Branches on firstFlag: true goes to block 223 and false to block 222; as in the other
        /// presence steps, false is returned while checking continues.
        /// </summary>
        private static bool CheckPresenceStepStreamFlag(
            ref int nextBlock, ref int exitKind, ref int reserved, ref ac closure, ref IAvdeccEntity listenerEntity,
            ref IAvdeccEntity talkerEntity, ref bool? listenerOnline, ref bool? talkerOnline, ref IAvdeccStream listenerStream,
            ref IAvdeccStream talkerStream, ref bool firstFlag, ref bool secondFlag, AvdeccConnection listenerStreamInfo,
            ref IAvdeccConnection.AvdeccConnectionStatus? status, AvdeccConnectionsDataStore _this)
        {
            nextBlock = firstFlag ? 223 : 222;
            return false;
        }

        /// <summary>
        /// Sets up and starts an async operation with the standard task builder and returns its
        /// Task to the caller.
        /// </summary>
        static Task StartAsyncOperation(ref int nextBlock, ref int exitKind, ref int reserved, ref u stateMachine, AvdeccConnectionsDataStore _this)
        {
            // The builder, the instance and the starting gd value must all be in place before
            // Start runs, because Start begins running the state machine at once.
            stateMachine.ge = AsyncTaskMethodBuilder.Create();
            stateMachine.gf = _this;
            stateMachine.gd = -1;
            // Start runs the state machine on the calling thread until it first awaits; the Task
            // below stays incomplete until it finishes.
            stateMachine.ge.Start(ref stateMachine);
            var task = stateMachine.ge.Task;
            exitKind = 0;
            return task;
        }

        /// <summary>
        /// After a grandmaster change, recomputes the status of every connection tied to the
        /// reporting entity, then ends the handler.
        /// </summary>
        static void OnAvbInterfaceGrandmasterChanangedStepRecalculate(
        ref int nextBlock, ref int exitKind, ref int reserved,
        ref bool? missingEntity, ref bool? isVirtual, AvdeccConnectionsDataStore _this, ref AvbInterfaceGrandmasterStatus status)
        {
            _this.RecalculateStatusOfAllConnectionsForEntityId(status.EntityID);
            exitKind = 0;
        }

        /// <summary>
        /// Loop test over one entity's connections: block 234 handles the next connection, block
        /// 237 runs once the list is exhausted.
        /// </summary>
        static void ForEachEntityConnectionStepMoveNext(
        ref int nextBlock, ref int exitKind, ref int reserved,
        Exception error, ref List<AvdeccConnection> connections, ref List<AvdeccConnection>.Enumerator connectionEnumerator, ref AvdeccConnection connection,
        ref IAvdeccConnection.AvdeccConnectionStatus status, IAvdeccEntity? entity, AvdeccConnectionsDataStore _this)
        {
            nextBlock = connectionEnumerator.MoveNext() ? 234 : 237;
        }

        /// <summary>
        /// Maps the listener stream's MSRP failure code to a block between 186 and 205.
        /// </summary>
        private static IAvdeccConnection.AvdeccConnectionStatus ComputeStatusStepDispatchFailureCode(ref int nextBlock, ref int exitKind,
            ref int reserved, ref IAvdeccConnection.AvdeccConnectionStatus? presenceStatus, ref MsrpFailureCode failureCode,
            ref IAvdeccConnection.AvdeccConnectionStatus status, ref bool? firstFlag, ref bool? secondFlag,
            AvdeccConnectionsDataStore _this, AvdeccConnection listenerStreamInfo, StreamInputDynamicInfo listenInputStreamState)
        {
            failureCode = listenInputStreamState.MsrpFailureCode;

            // Shifting by one puts codes 1 to 19 at indexes 0 to 18.
            int failureIndex = (int)failureCode - 1;
            // The unsigned cast also catches code 0, whose index of -1 becomes a huge value, so it
            // and any code above 19 share index 19.
            if ((uint)failureIndex > 18u)
            {
                failureIndex = 19;
            }

            // For example, code 1 gives index 0 and block 186, while code 0 or code 25 gives index
            // 19 and block 205.
            nextBlock = failureIndex + 186;
            return default;
        }

        /// <summary>
        /// Ends the presence check with NotPresent in status and a true result.
        /// </summary>
        static bool CheckPresenceStepNotPresent(ref int nextBlock, ref int exitKind, ref int reserved,
            ref ac closure, ref IAvdeccEntity listenerEntity, ref IAvdeccEntity talkerEntity, ref bool? listenerOnline, ref bool? talkerOnline,
            ref IAvdeccStream listenerStream, ref IAvdeccStream talkerStream, ref bool firstFlag, ref bool secondFlag, AvdeccConnection listenerStreamInfo,
            ref IAvdeccConnection.AvdeccConnectionStatus? status, AvdeccConnectionsDataStore _this)
        {
            status = IAvdeccConnection.AvdeccConnectionStatus.NotPresent;
            bool result = true;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Reads the MediaLocked counter from the stream's counters: found goes to block 103,
        /// absent goes to block 104.
        /// </summary>
        static void OnConnectedStepReadCounter(ref int nextBlock, ref int exitKind, ref int reserved,
            ref AvdeccConnection connection, ref Dictionary<StreamInputCountersType, UInt32> counters, ref UInt32 counterValue, ref StreamInputDynamicInfo dynamicInfo, ref bool? hasDynamicInfo,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref object messageArgument, ref bool? isVirtual, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler secondMessage, ref List<AvdeccConnection> connections, ref AvdeccConnection existingConnection, ref ConnectedEvent connectedEvent,
            AvdeccConnectionsDataStore _this)
        {
            nextBlock = counters.TryGetValue(StreamInputCountersType.MediaLocked, out counterValue) ? 103 : 104;
        }

        /// <summary>
        /// Closing step of the talker query: sets exitKind to 0 with no further block.
        /// </summary>
        static void GetConnectionsForTalkerStepEnd(
        ref int nextBlock, ref int exitKind, ref int reserved,
        Exception error, ref ad closure, ref Func<KeyValuePair<UInt64, List<AvdeccConnection>>, bool> pairPredicate,
        ref IEnumerator<KeyValuePair<UInt64, List<AvdeccConnection>>> pairEnumerator, ref KeyValuePair<UInt64, List<AvdeccConnection>> pair,
        ref UInt64 listenerEntityId, ref List<AvdeccConnection> connections, ref Func<AvdeccConnection, bool> connectionPredicate, ref IEnumerator<AvdeccConnection> connectionEnumerator,
        ref AvdeccConnection connection, ref IAvdeccConnection.AvdeccConnectionStatus status, AvdeccConnectionsDataStore _this, UInt64 talkerEntityId)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Opens connected-event handling: builds the connection from the event, then looks up its
        /// listener stream's counters.
        /// </summary>
        static void OnConnectedStepCreateConnection(ref int nextBlock, ref int exitKind, ref int reserved,
            ref AvdeccConnection connection, ref Dictionary<StreamInputCountersType, UInt32> counters, ref UInt32 counterValue, ref StreamInputDynamicInfo listenInputStreamState, ref bool? hasDynamicInfo,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref object messageArgument, ref bool? isVirtual, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler secondMessage,
            ref List<AvdeccConnection> connections, ref AvdeccConnection existingConnection, ref ConnectedEvent connectedEvent, AvdeccConnectionsDataStore _this)
        {
            connection = new AvdeccConnection(connectedEvent);
            // The null-forgiving operator assumes a counters data store was set before this runs;
            // a stream without counters skips the counter read and goes to block 104.
            nextBlock = _this._countersDataStore!.GetInputStreamCountersForEntity(connectedEvent.ListenerEntityId).TryGetValue(connectedEvent.ListenerStreamIndex, out counters) ? 102 : 104;
        }

        /// <summary>
        /// Records FailedUnknown in status and goes on to block 178; the returned default is not
        /// the status, which travels in the ref parameter.
        /// </summary>
        private static IAvdeccConnection.AvdeccConnectionStatus ComputeStatusStepUnknown(
        ref int nextBlock, ref int exitKind, ref int reserved, ref IAvdeccConnection.AvdeccConnectionStatus? presenceStatus,
        ref MsrpFailureCode failureCode, ref IAvdeccConnection.AvdeccConnectionStatus status, ref bool? firstFlag, ref bool? secondFlag, AvdeccConnectionsDataStore _this,
        AvdeccConnection listenerStreamInfo, StreamInputDynamicInfo listenInputStreamState)
        {
            status = IAvdeccConnection.AvdeccConnectionStatus.FailedUnknown;
            nextBlock = 178;
            return default;
        }
    }
}
