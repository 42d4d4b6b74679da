/*
 * Static step helpers for the state machines behind RedundantAvdeccEntitiesController's
 * operations. Each helper receives every local of its machine by reference, along with the
 * machine's fixed inputs. It does one small piece of work and records where the machine goes next
 * by writing state, finallyState or leaveState. Helpers with identical parameter lists act on the
 * same machine: for example, unbinding listener stream indices, unlocking locked entities, walking
 * grouped connections, reading preloaded entity data, or building talker channel mappings. Steps
 * must run in the order the written state values dictate, because later steps read the refs that
 * earlier steps filled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;

namespace ControllerService
{
    public partial class RedundantAvdeccEntitiesController : RedundantControllerOnlineStateManager, IRedundantAvdeccEntitiesController, IRedundantControllerOnlineStateManager, IAvdeccEntitiesDataStore, IPendingOperationDataStore
    {
        /// <summary>
        /// Records finallyState 6 and leaveState 325 for the dispatcher to read. It does not write
        /// state, so this step picks no successor of its own.
        /// </summary>
        private static void MakeStringgetTypeContainingContracts(ref int state, ref int finallyState, ref int leaveState, Exception exception, ref IEnumerable<string> result, ref object lockObject, ref Dictionary<ulong, List<uint>>.Enumerator entryEnumerator, ref KeyValuePair<ulong, List<uint>> entry, ref ulong entityId, ref List<uint> indices, ref ulong listenerId, ref IAvdeccEntity entity, ref List<uint>.Enumerator indexEnumerator, ref di entityClosure, ref ulong listenerEntityId, ref List<uint> listenerIndices, ref IAvdeccEntity listenerEntity, ref EntityConfiguration configuration, ref dj connectionClosure, ref IAvdeccStream stream, ref IEnumerator<ushort> streamIndexEnumerator, ref ushort streamIndex, Dictionary<ulong, List<uint>> entries, RedundantAvdeccEntitiesController controller) {
            finallyState = 6;
            leaveState = 325;
        }

        /// <summary>
        /// Body of the loop over streamIndexEnumerator. It takes the current stream index, marks
        /// that index on the listener entity for unbinding, then advances the enumerator. The cast
        /// requires configuration.ListenerConfiguration to be a ListenerConfiguration instance,
        /// because a different implementation would give null before MarkToUnbind is called.
        /// </summary>
        private static void RevertAssertGetRegisteredWellKnownServiceTypes(ref int state, ref int finallyState, ref int leaveState, Exception exception, ref IEnumerable<string> result, ref object lockObject, ref Dictionary<ulong, List<uint>>.Enumerator entryEnumerator, ref KeyValuePair<ulong, List<uint>> entry, ref ulong entityId, ref List<uint> indices, ref ulong listenerId, ref IAvdeccEntity entity, ref List<uint>.Enumerator indexEnumerator, ref di entityClosure, ref ulong listenerEntityId, ref List<uint> listenerIndices, ref IAvdeccEntity listenerEntity, ref EntityConfiguration configuration, ref dj connectionClosure, ref IAvdeccStream stream, ref IEnumerator<ushort> streamIndexEnumerator, ref ushort streamIndex, Dictionary<ulong, List<uint>> entries, RedundantAvdeccEntitiesController controller) {
            streamIndex = streamIndexEnumerator.Current;
            (configuration.ListenerConfiguration as ListenerConfiguration).MarkToUnbind(listenerEntityId, streamIndex);
            // The same MoveNext choice as setEventChannelTypesetURI: true goes to 333 for the next
            // index and false goes to 335. The first advance and every later advance therefore
            // lead to the same pair of successors.
            state = streamIndexEnumerator.MoveNext() ? 333 : 335;
        }

        /// <summary>
        /// Routes on whether indexEnumerator has been created: a non-null enumerator leads to 675
        /// and null leads to 676. The returned IAvdeccEntity is default (null) because this step
        /// only chooses the next state.
        /// </summary>
        private static IAvdeccEntity GetUnderlyingTypeWinapi(ref int state, ref int finallyState, ref int leaveState, Exception exception, ref bool found, ref IAvdeccEntitiesController entitiesController, ref IAvdeccEntity entity, ref List<uint> interfaceList, ref int count, ref List<uint> primaryList, ref Span<uint> primarySpan, ref int position, ref IEnumerator<ushort> indexEnumerator, ref ushort index, ref List<uint> secondaryList, ref IAvdeccEntity otherEntity, ref ConnectedInterfaces connectedInterfaces, ref ConnectedInterfaces primaryInterfaces, ref Span<uint> secondarySpan, ref ConnectedInterfaces secondaryInterfaces, ref Span<uint> interfaceSpan, IAvdeccEntitiesController sourceController, RedundantAvdeccEntitiesController controller, IAvdeccEntity sourceEntity) {
            state = indexEnumerator != null ? 675 : 676;
            return default;
        }

        /// <summary>
        /// Only resets finallyState to 0. state and leaveState are left as they were.
        /// </summary>
        private static void IPersistFileInternalAssemblyBuilder(ref int state, ref int finallyState, ref int leaveState, Exception exception, ref DefaultInterpolatedStringHandler handler, ref object lockObject, ref List<ulong>.Enumerator entityIdEnumerator, ref ulong entityId, ref IAvdeccEntity entity, ref EntityConfiguration configuration, ref List<RelativeChannelMapping>.Enumerator mappingEnumerator, ref RelativeChannelMapping relativeMapping, ref ChannelMapping mapping, ref DefaultInterpolatedStringHandler messageHandler, RedundantAvdeccEntitiesController controller, List<ulong> entityIds, List<RelativeChannelMapping> relativeMappings) {
            finallyState = 0;
        }

        /// <summary>
        /// Advances streamIndexEnumerator and makes the same 333/335 choice as the loop body above.
        /// It can therefore serve as the first MoveNext before any index has been read.
        /// </summary>
        private static void setEventChannelTypesetURI(ref int state, ref int finallyState, ref int leaveState, Exception exception, ref IEnumerable<string> result, ref object lockObject, ref Dictionary<ulong, List<uint>>.Enumerator entryEnumerator, ref KeyValuePair<ulong, List<uint>> entry, ref ulong entityId, ref List<uint> indices, ref ulong listenerId, ref IAvdeccEntity entity, ref List<uint>.Enumerator indexEnumerator, ref di entityClosure, ref ulong listenerEntityId, ref List<uint> listenerIndices, ref IAvdeccEntity listenerEntity, ref EntityConfiguration configuration, ref dj connectionClosure, ref IAvdeccStream stream, ref IEnumerator<ushort> streamIndexEnumerator, ref ushort streamIndex, Dictionary<ulong, List<uint>> entries, RedundantAvdeccEntitiesController controller) {
            state = streamIndexEnumerator.MoveNext() ? 333 : 335;
        }

        /// <summary>
        /// One pass of the subscription loop over controllers: each IAvdeccEntitiesController the
        /// enumerator yields is handed to SubscribeController. None of the data-store, feature-flag
        /// or automation parameters is read in this step.
        /// </summary>
        private static void GetDayOfMonthMemoryBarrier(ref int state, ref int finallyState, ref int leaveState, Exception exception, ref cv closure, ref object lockObject, ref List<IAvdeccEntitiesController>.Enumerator controllerEnumerator, ref IAvdeccEntitiesController entitiesController, RedundantAvdeccEntitiesController controller, INetworkInterfacesDataStore networkInterfacesDataStore, IFeatureFlagsService featureFlagsService, List<IAvdeccEntitiesController> controllers, string name, IAutomationLayer automationLayer, IAvdeccStreamInfoDataStore streamInfoDataStore, IAudioClusterDataStore audioClusterDataStore) {
            // controllerEnumerator is a List enumerator struct held by reference, so its position
            // survives between steps. A copy would restart or stall the walk.
            IAvdeccEntitiesController current = controllerEnumerator.Current;
            entitiesController = current;
            controller.SubscribeController(entitiesController);
            // true routes to 5 so the next controller is subscribed, and false routes to 7 after
            // the last one. With three controllers, SubscribeController runs three times before
            // state becomes 7.
            state = controllerEnumerator.MoveNext() ? 5 : 7;
        }

        /// <summary>
        /// Fills a new dx instance with the entity, sampling rate, controller and current output
        /// stream formats. Later steps read these values through closure rather than through the
        /// parameters.
        /// </summary>
        private static void AtIdrefMemoryBarrier(ref int state, ref int finallyState, ref int leaveState, Exception exception, ref dx closure, ref IAudioUnit audioUnit, ref Func<IAvdeccStream, bool> streamFilter, ref IEnumerator<IAvdeccStream> streamEnumerator, ref dy streamClosure, ref Func<ushort, bool> indexFilter, IAvdeccEntity entity, uint samplingRate, RedundantAvdeccEntitiesController controller, IDictionary<ushort, ulong> currentOutputStreamFormats) {
            closure = new dx();
            closure.entity = entity;
            closure.samplingRate = samplingRate;
            closure.wn = controller;
            closure.currentOutputStreamFormats = currentOutputStreamFormats;
            // Reads the first audio unit only, so the entity must expose at least one audio unit
            // at index 0.
            audioUnit = closure.entity.AudioUnits[0];
            // Compares the unit's current frequency with the requested rate. For example, a
            // current 48000 and a requested 48000 route to 561, while a current 44100 and a
            // requested 48000 route to 558.
            state = audioUnit.CurrentFrequency == closure.samplingRate ? 561 : 558;
        }

        /// <summary>
        /// Routes on whether groupConnectionEnumerator exists: non-null goes to 192 and null goes
        /// to 193. The check must come before any Dispose or MoveNext on that enumerator.
        /// </summary>
        private static void TasksFlowActivityIdsSoapYearMonth(ref int state, ref int finallyState, ref int leaveState, Exception exception, ref object lockObject, ref bool lockTaken, ref List<IAvdeccConnection>.Enumerator connectionEnumerator, ref IAvdeccConnection connection, ref IEnumerator<IGrouping<ulong, IAvdeccConnection>> groupEnumerator, ref IGrouping<ulong, IAvdeccConnection> group, ref IAvdeccEntity entity, ref EntityConfiguration configuration, ref ListenerConfiguration listenerConfiguration, ref IEnumerator<IAvdeccConnection> groupConnectionEnumerator, ref IAvdeccConnection groupConnection, ref DefaultInterpolatedStringHandler handler, ref object argument, ref string message, List<IAvdeccConnection> connections, RedundantAvdeccEntitiesController controller) {
            state = groupConnectionEnumerator != null ? 192 : 193;
        }

        /// <summary>
        /// Unconditional jump to 672. The returned entity is default, so only the state change
        /// matters.
        /// </summary>
        private static IAvdeccEntity GetCachedSoapAttributegetBuffer(ref int state, ref int finallyState, ref int leaveState, Exception exception, ref bool found, ref IAvdeccEntitiesController entitiesController, ref IAvdeccEntity entity, ref List<uint> interfaceList, ref int count, ref List<uint> primaryList, ref Span<uint> primarySpan, ref int position, ref IEnumerator<ushort> indexEnumerator, ref ushort index, ref List<uint> secondaryList, ref IAvdeccEntity otherEntity, ref ConnectedInterfaces connectedInterfaces, ref ConnectedInterfaces primaryInterfaces, ref Span<uint> secondarySpan, ref ConnectedInterfaces secondaryInterfaces, ref Span<uint> interfaceSpan, IAvdeccEntitiesController sourceController, RedundantAvdeccEntitiesController controller, IAvdeccEntity sourceEntity) {
            state = 672;
            return default;
        }

        /// <summary>
        /// Clears every entry in _loadEntityDataStateMachine and then records finallyState 5. The
        /// clear happens before the finallyState is written, so whatever runs under state 5 sees an
        /// empty load-entity machine.
        /// </summary>
        private static void EndOfStreamExceptionCMSSCHEMAVERSION(ref int state, ref int finallyState, ref int leaveState, Exception exception, ref IEnumerator<ulong> entityIdEnumerator, ref ulong entityId, ref IAvdeccEntity entity, IEnumerable<ulong> entityIds, RedundantAvdeccEntitiesController controller, ResetPreloadEntityDataOptions options) {
            controller._loadEntityDataStateMachine.ClearAll();
            finallyState = 5;
        }

        /// <summary>
        /// Advances the walk over connections: true routes to 180 to handle the next connection,
        /// and false routes to 182 once the list is exhausted.
        /// </summary>
        private static void KindFileNotFoundException(ref int state, ref int finallyState, ref int leaveState, Exception exception, ref object lockObject, ref bool lockTaken, ref List<IAvdeccConnection>.Enumerator connectionEnumerator, ref IAvdeccConnection connection, ref IEnumerator<IGrouping<ulong, IAvdeccConnection>> groupEnumerator, ref IGrouping<ulong, IAvdeccConnection> group, ref IAvdeccEntity entity, ref EntityConfiguration configuration, ref ListenerConfiguration listenerConfiguration, ref IEnumerator<IAvdeccConnection> groupConnectionEnumerator, ref IAvdeccConnection groupConnection, ref DefaultInterpolatedStringHandler handler, ref object argument, ref string message, List<IAvdeccConnection> connections, RedundantAvdeccEntitiesController controller) {
            state = connectionEnumerator.MoveNext() ? 180 : 182;
        }

        /// <summary>
        /// Advances lockedEnumerator: true goes to 232 for the next locked entry and false goes to
        /// 234. VectorToListAdapterLease makes the same choice after each unlock.
        /// </summary>
        private static void SetServerIdentitySyncDispatchMessage(ref int state, ref int finallyState, ref int leaveState, Exception exception, ref object lockObject, ref bool lockTaken, ref Dictionary<ulong, IAvdeccEntitiesController> lockedControllers, ref IEnumerator<ulong> entityIdEnumerator, ref ulong entityId, ref IAvdeccEntitiesController entitiesController, ref Dictionary<ulong, IAvdeccEntitiesController>.Enumerator lockedEnumerator, ref KeyValuePair<ulong, IAvdeccEntitiesController> lockedEntry, ref ulong lockedEntityId, ref IAvdeccEntitiesController lockedController, ref ulong unlockedEntityId, bool allLocked, IEnumerable<ulong> entityIds, Action action, RedundantAvdeccEntitiesController controller) {
            state = lockedEnumerator.MoveNext() ? 232 : 234;
        }

        /// <summary>
        /// Starts iterating lockedControllers by storing its struct enumerator in the by-reference
        /// slot, so the unlock steps continue from the same position. The machine then goes to 231.
        /// </summary>
        private static void getIsClosedAllocateNamedDataSlot(ref int state, ref int finallyState, ref int leaveState, Exception exception, ref object lockObject, ref bool lockTaken, ref Dictionary<ulong, IAvdeccEntitiesController> lockedControllers, ref IEnumerator<ulong> entityIdEnumerator, ref ulong entityId, ref IAvdeccEntitiesController entitiesController, ref Dictionary<ulong, IAvdeccEntitiesController>.Enumerator lockedEnumerator, ref KeyValuePair<ulong, IAvdeccEntitiesController> lockedEntry, ref ulong lockedEntityId, ref IAvdeccEntitiesController lockedController, ref ulong unlockedEntityId, bool allLocked, IEnumerable<ulong> entityIds, Action action, RedundantAvdeccEntitiesController controller) {
            lockedEnumerator = lockedControllers.GetEnumerator();
            state = 231;
        }

        /// <summary>
        /// Passes a ToList copy of closure.connections to RestoreConnections, so the method
        /// receives a list separate from the source collection. finallyState 4 is recorded
        /// afterwards.
        /// </summary>
        private static void NeutralCulturescPropertiesToTest(ref int state, ref int finallyState, ref int leaveState, Exception exception, ref du closure, ref object lockObject, ref string message, ref DefaultInterpolatedStringHandler handler, Dictionary<ulong, uint> samplingRates, RedundantAvdeccEntitiesController controller, bool restoreConnections) {
            controller.RestoreConnections(closure.connections.ToList());
            finallyState = 4;
        }

        /// <summary>
        /// Checks the current sub-controller for the entity: a non-null result from GetEntity
        /// routes to 264 and null routes to 266. The returned controller is default here; the
        /// current controller is kept in entitiesController for the next step.
        /// </summary>
        private static IAvdeccEntitiesController SetupInformationGetTimeOfLastChange(ref int state, ref int finallyState, ref int leaveState, Exception exception, ref List<IAvdeccEntitiesController>.Enumerator controllerEnumerator, ref IAvdeccEntitiesController entitiesController, ref IAvdeccEntitiesController result, RedundantAvdeccEntitiesController controller, ulong entityId) {
            IAvdeccEntitiesController current = controllerEnumerator.Current;
            entitiesController = current;
            // 'is not null' tests the reference directly, so any equality operator defined on the
            // entity type is not involved.
            state = entitiesController.GetEntity(entityId) is not null ? 264 : 266;
            return default;
        }

        /// <summary>
        /// Cleanup for the index loop: disposes indexEnumerator and records finallyState 3. It
        /// needs a non-null enumerator, because Dispose on null would throw.
        /// </summary>
        private static IAvdeccEntity LinuxgetIsSingleByte(ref int state, ref int finallyState, ref int leaveState, Exception exception, ref bool found, ref IAvdeccEntitiesController entitiesController, ref IAvdeccEntity entity, ref List<uint> interfaceList, ref int count, ref List<uint> primaryList, ref Span<uint> primarySpan, ref int position, ref IEnumerator<ushort> indexEnumerator, ref ushort index, ref List<uint> secondaryList, ref IAvdeccEntity otherEntity, ref ConnectedInterfaces connectedInterfaces, ref ConnectedInterfaces primaryInterfaces, ref Span<uint> secondarySpan, ref ConnectedInterfaces secondaryInterfaces, ref Span<uint> interfaceSpan, IAvdeccEntitiesController sourceController, RedundantAvdeccEntitiesController controller, IAvdeccEntity sourceEntity) {
            indexEnumerator.Dispose();
            finallyState = 3;
            return default;
        }

        /// <summary>
        /// Records finallyState 6 and leaveState 57 without choosing a new state. It shares its
        /// parameters with IActivatorsetCultureInfo, which belongs to the same per-entity
        /// controller walk.
        /// </summary>
        private static void getEntryEvidence(ref int state, ref int finallyState, ref int leaveState, Exception exception, ref List<IAvdeccEntitiesController>.Enumerator controllerEnumerator, ref IAvdeccEntitiesController entitiesController, RedundantAvdeccEntitiesController controller, object lockObject, ulong entityId) {
            finallyState = 6;
            leaveState = 57;
        }

        /// <summary>
        /// Unconditional jump to 246. The HashSet return value is default, so the collected indices
        /// are passed on only through result.
        /// </summary>
        private static ushort DateTimeTokenRawSecurityDescriptor(ref int state, ref int finallyState, ref int leaveState, Exception exception, ref HashSet<ushort> result, ref List<ulong>.Enumerator entityIdEnumerator, ref ulong entityId, ref HashSet<ushort> indices, ref IEnumerator<ushort> indexEnumerator, ref ushort index, ref object lockObject, List<ulong> entityIds, RedundantAvdeccEntitiesController controller) {
            state = 246;
            return default;
        }

        /// <summary>
        /// Unconditional jump to 53 within the controller walk for entityId.
        /// </summary>
        private static void IActivatorsetCultureInfo(ref int state, ref int finallyState, ref int leaveState, Exception exception, ref List<IAvdeccEntitiesController>.Enumerator controllerEnumerator, ref IAvdeccEntitiesController entitiesController, RedundantAvdeccEntitiesController controller, object lockObject, ulong entityId) {
            state = 53;
        }

        /// <summary>
        /// Disposes the dictionary entry enumerator used for the preloaded-data walk and records
        /// finallyState 3. After this, entryEnumerator must not be advanced again.
        /// </summary>
        private static void RealErrorObjectStoreOperationStageComponentFile(ref int state, ref int finallyState, ref int leaveState, Exception exception, ref IDictionary<ulong, PreloadedEntityData> result, ref Dictionary<ulong, ulong>.ValueCollection.Enumerator valueEnumerator, ref ulong value, ref DefaultInterpolatedStringHandler handler, ref object lockObject, ref Dictionary<ulong, ulong>.Enumerator entryEnumerator, ref KeyValuePair<ulong, ulong> entry, ref ulong key, ref ulong entityId, ref ulong talkerId, ref ulong streamId, ref PreloadedEntityData preloadedData, ref ITalkerConfiguration talkerConfiguration, RedundantAvdeccEntitiesController controller, string message, Dictionary<ulong, ulong> entityIds) {
            entryEnumerator.Dispose();
            finallyState = 3;
        }

        /// <summary>
        /// Disposes groupEnumerator, which walks the connection groups keyed by ulong, and records
        /// finallyState 3.
        /// </summary>
        private static void getInstancesWrapper(ref int state, ref int finallyState, ref int leaveState, Exception exception, ref object lockObject, ref bool lockTaken, ref List<IAvdeccConnection>.Enumerator connectionEnumerator, ref IAvdeccConnection connection, ref IEnumerator<IGrouping<ulong, IAvdeccConnection>> groupEnumerator, ref IGrouping<ulong, IAvdeccConnection> group, ref IAvdeccEntity entity, ref EntityConfiguration configuration, ref ListenerConfiguration listenerConfiguration, ref IEnumerator<IAvdeccConnection> groupConnectionEnumerator, ref IAvdeccConnection groupConnection, ref DefaultInterpolatedStringHandler handler, ref object argument, ref string message, List<IAvdeccConnection> connections, RedundantAvdeccEntitiesController controller) {
            groupEnumerator.Dispose();
            finallyState = 3;
        }

        /// <summary>
        /// Advances the walk over the dictionary's values: true routes to 435 to process the next
        /// value and false routes to 438. The enumerator is a struct held by reference, so each
        /// call continues from the previous position.
        /// </summary>
        private static void IsSealedMTAThreadAttribute(ref int state, ref int finallyState, ref int leaveState, Exception exception, ref IDictionary<ulong, PreloadedEntityData> result, ref Dictionary<ulong, ulong>.ValueCollection.Enumerator valueEnumerator, ref ulong value, ref DefaultInterpolatedStringHandler handler, ref object lockObject, ref Dictionary<ulong, ulong>.Enumerator entryEnumerator, ref KeyValuePair<ulong, ulong> entry, ref ulong key, ref ulong entityId, ref ulong talkerId, ref ulong streamId, ref PreloadedEntityData preloadedData, ref ITalkerConfiguration talkerConfiguration, RedundantAvdeccEntitiesController controller, string message, Dictionary<ulong, ulong> entityIds) {
            state = valueEnumerator.MoveNext() ? 435 : 438;
        }

        /// <summary>
        /// Rebuilds the talker's channel mappings and begins the list of object ids to pass on.
        /// relativeMappings is enumerated once, each item is converted by the delegate in
        /// closure.wc, and the result replaces TalkerConfiguration.ChannelMappings.
        /// </summary>
        private static void SetResultGetNextAssembly(ref int state, ref int finallyState, ref int leaveState, Exception exception, ref dr closure, ref HashSet<ushort> streamIndices, ref HashSet<ushort> clusterIndices, ref HashSet<ushort>.Enumerator indexEnumerator, ref ushort index, ref List<IAvdeccConnection> connections, ref ushort clusterIndex, ref HashSet<ulong> objectIds, ref IAvdeccEntity entity, ref IEntityConfiguration configuration, ref IAutomationLayer automationLayer, ref ulong entityId, ref IEntityConfiguration desiredConfiguration, ref ulong firstObjectId, ref HashSet<ulong> otherObjectIds, ref int count, ref List<ulong> objectIdList, ref Span<ulong> objectIdSpan, ref int position, ref HashSet<ulong>.Enumerator objectIdEnumerator, ref ulong objectId, RedundantAvdeccEntitiesController controller, ulong clusterId, IEnumerable<RelativeChannelMapping> relativeMappings) {
            ITalkerConfiguration talkerConfiguration = configuration.TalkerConfiguration;
            List<ChannelMapping> mappings = new();
            mappings.AddRange(relativeMappings.Select<RelativeChannelMapping, ChannelMapping>(closure.wc));
            talkerConfiguration.ChannelMappings = mappings;

            // Caches the configuration as the last one used for this entity. Because it is the
            // same object that was just updated, the cache already holds the new mappings.
            controller._lastUsedEntityConfiguration[closure.entityId] = configuration;
            automationLayer = controller._automationLayer;
            entityId = closure.entityId;
            desiredConfiguration = configuration;
            firstObjectId = closure.entityId;
            otherObjectIds = objectIds;
            // One slot for the entity's own id plus one slot per other object id. For example,
            // three ids in objectIds give count 4.
            count = 1 + otherObjectIds.Count;
            objectIdList = new List<ulong>(count);
            // The list was created with capacity count, so SetCount grows Count to count without
            // reallocating. The new slots hold 0 until they are written.
            CollectionsMarshal.SetCount(objectIdList, count);
            // The span is a direct view of the list's storage. It stays valid only while
            // objectIdList is not resized, so nothing may be added to or removed from the list
            // while later steps fill it.
            objectIdSpan = CollectionsMarshal.AsSpan(objectIdList);
            position = 0;
            // Slot 0 always holds the entity id. position moves to 1 so the next step writes the
            // first of the other ids.
            objectIdSpan[position] = firstObjectId;
            position++;
            // The remaining slots are filled from objectIds in HashSet enumeration order, which is
            // not defined. Only slot 0 has a fixed meaning.
            objectIdEnumerator = otherObjectIds.GetEnumerator();
            // Jumps to 532, where the id-filling loop continues with the enumerator and position
            // set here.
            state = 532;
        }

        /// <summary>
        /// Disposes the HashSet index enumerator and records finallyState 4.
        /// </summary>
        private static void InternalTaskOptionsgetInternalStore(ref int state, ref int finallyState, ref int leaveState, Exception exception, ref dr closure, ref HashSet<ushort> streamIndices, ref HashSet<ushort> clusterIndices, ref HashSet<ushort>.Enumerator indexEnumerator, ref ushort index, ref List<IAvdeccConnection> connections, ref ushort clusterIndex, ref HashSet<ulong> objectIds, ref IAvdeccEntity entity, ref IEntityConfiguration configuration, ref IAutomationLayer automationLayer, ref ulong entityId, ref IEntityConfiguration desiredConfiguration, ref ulong firstObjectId, ref HashSet<ulong> otherObjectIds, ref int count, ref List<ulong> objectIdList, ref Span<ulong> objectIdSpan, ref int position, ref HashSet<ulong>.Enumerator objectIdEnumerator, ref ulong objectId, RedundantAvdeccEntitiesController controller, ulong clusterId, IEnumerable<RelativeChannelMapping> relativeMappings) {
            indexEnumerator.Dispose();
            finallyState = 4;
        }

        /// <summary>
        /// Disposes valueEnumerator from the preloaded-data walk and records finallyState 3,
        /// matching the disposal of entryEnumerator in the same machine.
        /// </summary>
        private static void ReadOnlyCollectionVTBSTR(ref int state, ref int finallyState, ref int leaveState, Exception exception, ref IDictionary<ulong, PreloadedEntityData> result, ref Dictionary<ulong, ulong>.ValueCollection.Enumerator valueEnumerator, ref ulong value, ref DefaultInterpolatedStringHandler handler, ref object lockObject, ref Dictionary<ulong, ulong>.Enumerator entryEnumerator, ref KeyValuePair<ulong, ulong> entry, ref ulong key, ref ulong entityId, ref ulong talkerId, ref ulong streamId, ref PreloadedEntityData preloadedData, ref ITalkerConfiguration talkerConfiguration, RedundantAvdeccEntitiesController controller, string message, Dictionary<ulong, ulong> entityIds) {
            valueEnumerator.Dispose();
            finallyState = 3;
        }

        /// <summary>
        /// Records finallyState 4 and leaveState 490 and leaves state unchanged. The machine that
        /// applies relative mappings to entities uses this pair when it exits its loop.
        /// </summary>
        private static void ProgressStaticsgetIsFlowSuppressed(ref int state, ref int finallyState, ref int leaveState, Exception exception, ref DefaultInterpolatedStringHandler handler, ref object lockObject, ref List<ulong>.Enumerator entityIdEnumerator, ref ulong entityId, ref IAvdeccEntity entity, ref EntityConfiguration configuration, ref List<RelativeChannelMapping>.Enumerator mappingEnumerator, ref RelativeChannelMapping relativeMapping, ref ChannelMapping mapping, ref DefaultInterpolatedStringHandler messageHandler, RedundantAvdeccEntitiesController controller, List<ulong> entityIds, List<RelativeChannelMapping> relativeMappings) {
            finallyState = 4;
            leaveState = 490;
        }

        /// <summary>
        /// Disposes entityEnumerator and records finallyState 1. timestamp and closure are not
        /// touched.
        /// </summary>
        private static void setCreateDefaultDllImportSearchPathsAttribute(ref int state, ref int finallyState, ref int leaveState, Exception exception, ref cp closure, ref DateTime timestamp, ref IEnumerator<IAvdeccEntity> entityEnumerator, RedundantAvdeccEntitiesController controller) {
            entityEnumerator.Dispose();
            finallyState = 1;
        }

        /// <summary>
        /// Advances the walk over sub-controllers for the firmware upgrade: true routes to 454 to
        /// try the next controller and false routes to 458. The returned Task is default, meaning
        /// null, so this step's only effect is the state change.
        /// </summary>
        private static Task PaOrderablePartitioner(ref int state, ref int finallyState, ref int leaveState, Exception exception, ref List<IAvdeccEntitiesController>.Enumerator controllerEnumerator, ref IAvdeccEntitiesController entitiesController, ref IAvdeccEntity entity, ref Task upgradeTask, RedundantAvdeccEntitiesController controller, ulong entityId, byte[] firmware, IProgress<FirmwareUpgradeProgressData> progress, CancellationToken cancellationToken) {
            state = controllerEnumerator.MoveNext() ? 454 : 458;
            return default;
        }

        /// <summary>
        /// Body of the unlock loop. It splits the current entry into entity id and controller,
        /// unlocks that id on the controller that locked it, and then stops the locked pending
        /// operation for the same id.
        /// </summary>
        private static void VectorToListAdapterLease(ref int state, ref int finallyState, ref int leaveState, Exception exception, ref object lockObject, ref bool lockTaken, ref Dictionary<ulong, IAvdeccEntitiesController> lockedControllers, ref IEnumerator<ulong> entityIdEnumerator, ref ulong entityId, ref IAvdeccEntitiesController entitiesController, ref Dictionary<ulong, IAvdeccEntitiesController>.Enumerator lockedEnumerator, ref KeyValuePair<ulong, IAvdeccEntitiesController> lockedEntry, ref ulong lockedEntityId, ref IAvdeccEntitiesController lockedController, ref ulong unlockedEntityId, bool allLocked, IEnumerable<ulong> entityIds, Action action, RedundantAvdeccEntitiesController controller) {
            KeyValuePair<ulong, IAvdeccEntitiesController> current = lockedEnumerator.Current;
            lockedEntry = current;
            lockedEntry.Deconstruct(out lockedEntityId, out lockedController);
            // unlockedEntityId keeps the id used for both calls, so Unlock and
            // StopPerformOnLockedPendingOperation always refer to the same entity.
            unlockedEntityId = lockedEntityId;
            lockedController.Unlock(unlockedEntityId);
            controller.StopPerformOnLockedPendingOperation(unlockedEntityId);
            // true returns to 232 for the next locked entity and false goes to 234 once every
            // entry has been released.
            state = lockedEnumerator.MoveNext() ? 232 : 234;
        }
    }
}
