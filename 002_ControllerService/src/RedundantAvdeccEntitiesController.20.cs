/*
 * Step functions of RedundantAvdeccEntitiesController, each running one small piece of a larger
 * operation over AVDECC entities, their streams and connections, and the underlying entity
 * controllers. Each step takes the operation's working variables by ref, updates them, and chooses
 * what runs next by writing a state number into nextState, often derived from an enumerator's
 * MoveNext result or a null check. Steps that end an operation write exitCode instead, and one
 * also sets resumeState. Loops share one shape: a body step reads Current, does its work, then
 * advances the enumerator and either steps back a fixed distance to repeat the body or moves on to
 * the loop exit. Shared data lives on the controller and on closure objects passed by ref, so the
 * steps of one operation only make sense in the order their state numbers give.
 */
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ControllerService
{
    public partial class RedundantAvdeccEntitiesController : RedundantControllerOnlineStateManager, IRedundantAvdeccEntitiesController, IRedundantControllerOnlineStateManager, IAvdeccEntitiesDataStore, IPendingOperationDataStore
    {
        /// <summary>
        /// Loop body that groups connections by listener: takes the current connection and looks
        /// for an existing list for its ListenerEntityId in connectionsPerListener.
        /// </summary>
        private static void LookUpListenerConnections(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref Dictionary<ulong, List<IAvdeccConnection>> connectionsPerListener, ref List<IAvdeccConnection>.Enumerator connectionEnumerator, ref IAvdeccConnection connection, ref List<IAvdeccConnection> listenerConnections, ref Dictionary<ulong, List<IAvdeccConnection>>.Enumerator listenerEnumerator, ref KeyValuePair<ulong, List<IAvdeccConnection>> listenerEntry, ref ulong listenerEntityId, ref List<IAvdeccConnection> entryConnections, ref ulong entityId, ref List<IAvdeccConnection> pendingConnections, ref IAvdeccEntity entity, ref EntityConfiguration configuration, ref HashSet<ChannelMapping> mappings, List<IAvdeccConnection> connections, RedundantAvdeccEntitiesController controller)
        {
            IAvdeccConnection current = connectionEnumerator.Current;
            connection = current;

            // TryGetValue also fills listenerConnections when it succeeds. A listener already seen
            // gives 584 + 1 = 585; a new listener gives 584, where presumably a fresh list is
            // created.
            nextState=584+(((connectionsPerListener.TryGetValue(connection.ListenerEntityId, out listenerConnections))?1:0)*1);
        }

        /// <summary>
        /// Unbinds one stream of one listener by building a single-entry dictionary, listener id
        /// mapped to a one-element list of stream indices, and handing it to UnbindListeners on the
        /// controller.
        /// </summary>
        private static void UnbindListenerStreamStep(ref int nextState, ref int exitCode, ref int resumeState, ref dh closure, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageHandler, ref object messageArgument, ref int streamCount, ref Span<uint> streamIndexSpan, ushort streamIndex, RedundantAvdeccEntitiesController controller, ulong listenerEntityId)
        {
            RedundantAvdeccEntitiesController owner = controller;
            var streamIndexDictionary = new Dictionary<ulong, List<uint>>();
            var sid = streamIndexDictionary;
            var ei = listenerEntityId;
            var count = 1;
            streamCount = count;
            var streamIndices = new List<uint>(streamCount);
            // SetCount makes the list hold one default element without adding it, and AsSpan then
            // exposes the list's backing storage, so writing through the span fills that element
            // in place.
            System.Runtime.InteropServices.CollectionsMarshal.SetCount(streamIndices, streamCount);
            var si = System.Runtime.InteropServices.CollectionsMarshal.AsSpan(streamIndices);
            streamIndexSpan = si;
            // The value written comes from closure.streamIndex, not from the streamIndex
            // parameter; the list then holds exactly that one index.
            streamIndexSpan[0] = closure.streamIndex;
            sid.Add(ei, streamIndices);
            // UnbindListeners receives the finished map, for example {listenerEntityId:
            // [closure.streamIndex]}, and the step ends with exitCode 0.
            owner.UnbindListeners(streamIndexDictionary);

            exitCode = 0;
        }

        /// <summary>
        /// Guards an entity loop: a non-null enumerator leads to state 648, a null one to 649.
        /// </summary>
        private static void CheckEntityEnumeratorStep(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref cp closure, ref DateTime startTime, ref IEnumerator<IAvdeccEntity> entityEnumerator, RedundantAvdeccEntitiesController controller)
        {
            nextState=648+(((entityEnumerator!=null)?0:1)*1);
        }

        /// <summary>
        /// Loop body over output streams: acts on the discovered entity held in the closure,
        /// records the stream's output index as changed, then advances.
        /// </summary>
        private static void ApplyOutputStreamMappingStep(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref dx closure, ref IAudioUnit audioUnit, ref Func<IAvdeccStream, bool> streamPredicate, ref IEnumerator<IAvdeccStream> streamEnumerator, ref dy streamClosure, ref Func<ushort, bool> indexPredicate, IAvdeccEntity entity, uint audioUnitIndex, RedundantAvdeccEntitiesController controller, IDictionary<ushort, ulong> streamFormats)
        {
            // The entity id and the callback both come from the closure objects, so this step uses
            // none of its own entity or audioUnitIndex arguments.
            controller.PerformActionForDiscoveredEntity(streamClosure.wt.entity.EntityId, streamClosure.wu);
            // changedStreamOutputs collects the Index of each stream handled; if it is a set,
            // repeated indices collapse into one.
            streamClosure.wt.changedStreamOutputs.Add(streamClosure.streamOutput.Index);
            // When another stream exists the state becomes 567 - 4 = 563, the start of the loop;
            // when the enumerator is exhausted it stays at 567.
            nextState=567+(((streamEnumerator.MoveNext()?1:0)*-4));
        }

        /// <summary>
        /// Terminal step of a handler update for EventHandler&lt;AvdeccController&gt;; only signals
        /// exitCode 0.
        /// </summary>
        private static void FinishControllerHandlerUpdate(ref int nextState, ref int exitCode, ref int resumeState, ref EventHandler<AvdeccController> observedHandler, ref EventHandler<AvdeccController> originalHandler, ref EventHandler<AvdeccController> updatedHandler, RedundantAvdeccEntitiesController controller, EventHandler<AvdeccController> handler)
        {
            exitCode = 0;
        }

        /// <summary>
        /// Loop body that copies a HashSet of entity ids into a pre-sized span, one slot per id, at
        /// the running entityIdPosition.
        /// </summary>
        private static void CopyEntityIdStep(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref dl closure, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageHandler, ref object messageArgument, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler detailHandler, ref IAvdeccEntity entity, ref EntityConfiguration configuration, ref IAutomationLayer automationLayer, ref ulong talkerEntityId, ref IEntityConfiguration currentConfiguration, ref ulong controllerEntityId, ref HashSet<ulong> entityIdSet, ref int entityIdCount, ref List<ulong> entityIds, ref Span<ulong> entityIdSpan, ref int entityIdPosition, ref HashSet<ulong>.Enumerator entityIdEnumerator, ref ulong currentEntityId, ushort streamIndex, RedundantAvdeccEntitiesController controller, ulong entityId, uint channel)
        {
            ulong id = entityIdEnumerator.Current;
            currentEntityId = id;
            // entityIdSpan must already be at least as long as the set; each pass writes one slot
            // and moves the position forward by one, so n ids fill slots 0 to n-1.
            entityIdSpan[entityIdPosition]=currentEntityId;
            var nextPosition=entityIdPosition+1;
            entityIdPosition=nextPosition;
            // More ids give 366 - 2 = 364 to repeat the body; an exhausted enumerator gives 366.
            nextState=366+(((entityIdEnumerator.MoveNext()?1:0)*-2));
        }

        private static void AdvanceEntityIdEnumerator(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref IEnumerator<ulong> entityIdEnumerator, ref ulong entityId, ref IAvdeccEntity entity, IEnumerable<ulong> entityIds, RedundantAvdeccEntitiesController controller, ResetPreloadEntityDataOptions options)
        {
            // Advances the entity id loop of the preload reset: 300 while ids remain, 302 once
            // MoveNext returns false.
            nextState=302+(((entityIdEnumerator.MoveNext()?1:0)*-2));
        }

        /// <summary>
        /// Ends the disconnect operation with exitCode 3 and leaves nextState unchanged.
        /// </summary>
        private static void LeaveDisconnectStep(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref object lockObject, ref bool lockTaken, ref List<IAvdeccConnection>.Enumerator connectionEnumerator, ref IAvdeccConnection connection, ref IEnumerator<IGrouping<ulong, IAvdeccConnection>> groupEnumerator, ref IGrouping<ulong, IAvdeccConnection> controllerConnections, ref IAvdeccEntity controllerEntity, ref EntityConfiguration entityConfiguration, ref ListenerConfiguration listenerConfiguration, ref IEnumerator<IAvdeccConnection> disconnectingConnections, ref IAvdeccConnection disconnectingConnection, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageHandler, ref object messageArgument, ref string message, List<IAvdeccConnection> connections, RedundantAvdeccEntitiesController controller)
        {
            exitCode = 3;
        }

        /// <summary>
        /// Loop body of CalculateChannelsDisconnected: disconnects the offline streams from one
        /// entity's listener configuration and accumulates the per-entity results. Its return value
        /// is a placeholder; the real results go into the ref dictionaries and list.
        /// </summary>
        private static RedundantAvdeccEntitiesController.CalculateChannelsDisconnectedResult DisconnectEntityChannelsStep(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref List<IAvdeccConnection> removedConnections, ref Dictionary<ulong, IEntityConfiguration> clonedConfigurations, ref Dictionary<ulong, List<ChannelMapping>> removedChannels, ref IEnumerator<IAvdeccEntity> entityEnumerator, ref IAvdeccEntity entity, ref IEntityConfiguration currentConfiguration, ref ListenerConfiguration listenerConfiguration, ref DisconnectChannelsResult disconnectResult, IEnumerable<IAvdeccEntity> entities, RedundantAvdeccEntitiesController controller, IEnumerable<uint> offlineStreamIndices)
        {
            // DisconnectChannels works on listenerConfiguration, which an earlier step prepared
            // for this entity together with currentConfiguration.
            var result = listenerConfiguration.DisconnectChannels(entity, offlineStreamIndices);
            disconnectResult = result;

            // The updated listener configuration is stored back into the entity's configuration
            // before that configuration is recorded below.
            currentConfiguration.ListenerConfiguration = listenerConfiguration;

            // Indexer assignment, so an entity met twice keeps only its last set of removed
            // mappings; removed connections, by contrast, are appended every time.
            removedChannels[entity.EntityId] = disconnectResult.RemovedMappings;
            removedConnections.AddRange(disconnectResult.RemovedConnections);
            clonedConfigurations[entity.EntityId] = currentConfiguration;

            // Another entity gives 700 - 3 = 697 to repeat the body; otherwise the state stays at
            // 700.
            nextState=700+(((entityEnumerator.MoveNext()?1:0)*-3));
            return default(RedundantAvdeccEntitiesController.CalculateChannelsDisconnectedResult);
        }

        /// <summary>
        /// Final step of the listener grouping operation; returns exitCode 0.
        /// </summary>
        private static void FinishConnectionGrouping(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref Dictionary<ulong, List<IAvdeccConnection>> connectionsPerListener, ref List<IAvdeccConnection>.Enumerator connectionEnumerator, ref IAvdeccConnection connection, ref List<IAvdeccConnection> listenerConnections, ref Dictionary<ulong, List<IAvdeccConnection>>.Enumerator listenerEnumerator, ref KeyValuePair<ulong, List<IAvdeccConnection>> listenerEntry, ref ulong listenerEntityId, ref List<IAvdeccConnection> entryConnections, ref ulong entityId, ref List<IAvdeccConnection> pendingConnections, ref IAvdeccEntity entity, ref EntityConfiguration configuration, ref HashSet<ChannelMapping> mappings, List<IAvdeccConnection> connections, RedundantAvdeccEntitiesController controller)
        {
            exitCode = 0;
        }

        /// <summary>
        /// Branches on streamingMode: true leads to state 553, false to 554.
        /// </summary>
        private static void CheckStreamingFlagStep(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref du closure, ref object messageArgument, ref string message, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageHandler, Dictionary<ulong, uint> entityChannels, RedundantAvdeccEntitiesController controller, bool streamingMode)
        {
            nextState=553+(((streamingMode)?0:1)*1);
        }

        /// <summary>
        /// Loop body of the firmware upgrade search: asks the current underlying controller for the
        /// entity with the given id.
        /// </summary>
        private static Task FindFirmwareUpgradeEntityStep(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref List<IAvdeccEntitiesController>.Enumerator controllerEnumerator, ref IAvdeccEntitiesController entitiesController, ref IAvdeccEntity entity, ref Task upgradeTask, RedundantAvdeccEntitiesController controller, ulong entityId, byte[] firmware, IProgress<FirmwareUpgradeProgressData> progress, System.Threading.CancellationToken cancellationToken)
        {
            IAvdeccEntitiesController avdeccController = controllerEnumerator.Current;
            entitiesController = avdeccController;

            // GetEntity is reached through the IAvdeccEntitiesDataStore interface, so the cast is
            // needed to call it on an IAvdeccEntitiesController.
            IAvdeccEntity found = ((IAvdeccEntitiesDataStore) entitiesController).GetEntity(entityId);
            entity = found;

            // A controller that knows the entity leads to 455; one that does not leads to 455 + 2
            // = 457, the same state SkipFirmwareUpgradeControllerStep moves to.
            nextState=455+(((entity != null)?0:1)*2);
            return default(Task);
        }

        /// <summary>
        /// Terminal step of a handler update for EventHandler&lt;ulong&gt;; only signals exitCode
        /// 0.
        /// </summary>
        private static void FinishEntityIdHandlerUpdate(ref int nextState, ref int exitCode, ref int resumeState, ref EventHandler<ulong> observedHandler, ref EventHandler<ulong> originalHandler, ref EventHandler<ulong> updatedHandler, RedundantAvdeccEntitiesController controller, EventHandler<ulong> handler)
        {
            exitCode = 0;
        }

        /// <summary>
        /// Creates a new closure for this call, stores the entity id and the controller in it, and
        /// runs PerformActionForDiscoveredEntity with closure.tx as the callback.
        /// </summary>
        private static void PerformForDiscoveredEntityStep(ref int nextState, ref int exitCode, ref int resumeState, ref cl closure, ulong entityId, RedundantAvdeccEntitiesController controller)
        {
            var newClosure = new cl();
            closure = newClosure;
            closure.entityId = entityId;
            closure.tw = controller;

            closure.tw.PerformActionForDiscoveredEntity(closure.entityId, closure.tx);

            exitCode = 0;
        }

        /// <summary>
        /// Moves on to state 457, the target also used when the current controller does not know
        /// the entity.
        /// </summary>
        private static System.Threading.Tasks.Task SkipFirmwareUpgradeControllerStep(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref List<IAvdeccEntitiesController>.Enumerator controllerEnumerator, ref IAvdeccEntitiesController entitiesController, ref IAvdeccEntity entity, ref Task upgradeTask, RedundantAvdeccEntitiesController controller, ulong entityId, byte[] firmware, IProgress<FirmwareUpgradeProgressData> progress, System.Threading.CancellationToken cancellationToken)
        {
            nextState=457;
            return default(System.Threading.Tasks.Task);
        }

        /// <summary>
        /// Loop body that merges entities from several controllers into one map keyed by
        /// EntityIdStr.
        /// </summary>
        private static System.Collections.ObjectModel.ReadOnlyCollection<IAvdeccEntity> CollectEntityStep(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref Dictionary<string, IAvdeccEntity> entitiesById, ref List<IAvdeccEntitiesController>.Enumerator controllerEnumerator, ref IEnumerator<IAvdeccEntity> entityEnumerator, ref IAvdeccEntity entity, RedundantAvdeccEntitiesController controller)
        {
            IAvdeccEntity current = entityEnumerator.Current;
            entity = current;

            // TryAdd keeps the first entity seen for each id string; the same entity reported by a
            // later controller is ignored rather than throwing.
            entitiesById.TryAdd(entity.EntityIdStr, entity);
            // More entities give 104 - 2 = 102; the end of this controller's entities gives 104.
            nextState=104+(((entityEnumerator.MoveNext()?1:0)*-2));
            return default(System.Collections.ObjectModel.ReadOnlyCollection<IAvdeccEntity>);
        }

        /// <summary>
        /// Stores the id list, controller, log pattern and action in a fresh closure, then runs
        /// PerformOnLockedEntities with closure.va, passing waitForLock through unchanged.
        /// </summary>
        private static void PerformOnLockedEntitiesStep(ref int nextState, ref int exitCode, ref int resumeState, ref dd closure, List<ulong> entityIdList, RedundantAvdeccEntitiesController controller, string logPattern, Action<IAvdeccEntitiesController, IAvdeccEntity> action, bool waitForLock)
        {
            var newClosure = new dd();
            closure = newClosure;
            closure.entityIdList = entityIdList;
            closure.ux = controller;
            closure.logPattern = logPattern;
            closure.action = action;

            closure.ux.PerformOnLockedEntities(closure.entityIdList, closure.va, waitForLock);

            exitCode = 0;
        }

        /// <summary>
        /// Builds an EntityConfiguration from the entity's current state: a talker configuration
        /// for talkers, null for non-talkers, plus the entity name.
        /// </summary>
        private static EntityConfiguration BuildEntityConfigurationStep(ref int nextState, ref int exitCode, ref int resumeState, ref TalkerConfiguration talkerConfiguration, IAvdeccEntity entity, RedundantAvdeccEntitiesController controller)
        {
            // GetCurrentTalkerConfiguration is only called when IsTalker is true.
            var configuration = entity.IsTalker ? controller.GetCurrentTalkerConfiguration(entity) : null;
            talkerConfiguration = configuration;

            // The first constructor argument is passed as null; only the talker part and
            // EntityName are filled here.
            var entityConfiguration = new EntityConfiguration(null, talkerConfiguration)
            {
                EntityName = entity.Name
            };

            exitCode = 0;
            return entityConfiguration;
        }

        /// <summary>
        /// Reports whether any output stream of the entity matches closure.we, after loading the
        /// stored output stream formats into closure.currentFormats for that predicate to use.
        /// </summary>
        private static bool CheckOutputStreamFormatsStep(ref int nextState, ref int exitCode, ref int resumeState, ref dt closure, ref IAudioUnit audioUnit, ref bool formatsChanged, RedundantAvdeccEntitiesController controller, uint audioUnitIndex, IAvdeccEntity entity)
        {
            bool changed = false;

            // currentFormats must be set before Any runs, because closure.we is evaluated against
            // the same closure.
            closure.currentFormats =
                controller._streamInfoDataStore.GetOutputStreamFormats(entity.EntityId);
            bool anyStreamChanged = entity.OutputStreams.Any(closure.we);
            formatsChanged = anyStreamChanged;
            // changed starts false, so the result equals formatsChanged.
            bool result = changed | formatsChanged;

            exitCode = 0;
            return result;
        }

        /// <summary>
        /// Releases the controller enumerator and ends with exitCode 4.
        /// </summary>
        private static void DisposeControllerEnumeratorStep(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref List<IAvdeccEntitiesController>.Enumerator controllerEnumerator, ref IAvdeccEntitiesController entitiesController, RedundantAvdeccEntitiesController controller, bool flag)
        {
            controllerEnumerator.Dispose();

            exitCode = 4;
        }

        /// <summary>
        /// Reads the current entity id, then branches on condition: true leads to 613, false to
        /// 614.
        /// </summary>
        private static void ReadEntityIdStep(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref IEnumerator<ulong> entityIdEnumerator, ref ulong entityId, IEnumerable<ulong> entityIds, bool condition, RedundantAvdeccEntitiesController controller, string logPattern)
        {
            ulong current = entityIdEnumerator.Current;
            entityId = current;

            nextState=613+(((condition)?0:1)*1);
        }

        /// <summary>
        /// Advances the stream index loop: 661 while indices remain, 663 once it is exhausted.
        /// Returns a placeholder entity.
        /// </summary>
        private static IAvdeccEntity AdvanceStreamIndexEnumerator(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref bool found, ref IAvdeccEntitiesController entitiesController, ref IAvdeccEntity entity, ref List<uint> firstList, ref int firstCount, ref List<uint> secondList, ref Span<uint> firstSpan, ref int secondCount, ref IEnumerator<ushort> streamIndexEnumerator, ref ushort streamIndex, ref List<uint> streamIndices, ref IAvdeccEntity redundantEntity, ref ConnectedInterfaces primaryInterfaces, ref ConnectedInterfaces secondaryInterfaces, ref Span<uint> secondSpan, ref ConnectedInterfaces interfaces, ref Span<uint> streamIndexSpan, IAvdeccEntitiesController sourceController, RedundantAvdeccEntitiesController controller, IAvdeccEntity sourceEntity)
        {
            nextState=663+(((streamIndexEnumerator.MoveNext()?1:0)*-2));
            return default(IAvdeccEntity);
        }

        /// <summary>
        /// Starts building a talker configuration: output mappings default to an empty array, so
        /// entities without dynamic mapping support still have a non-null collection.
        /// </summary>
        private static TalkerConfiguration PrepareTalkerMappingsStep(ref int nextState, ref int exitCode, ref int resumeState, ref IReadOnlyCollection<ChannelMapping> outputMappings, ref IDictionary<ushort, StreamOutputDynamicInfo> dynamicInfo, IAvdeccEntity entity, RedundantAvdeccEntitiesController controller)
        {
            IReadOnlyCollection<ChannelMapping> mappings = Array.Empty<ChannelMapping>();
            outputMappings = mappings;

            // Entities that support dynamic output mapping go to 276, where the mappings are
            // presumably read; others go to 277.
            nextState=276+(((entity.DynamicOutputMappingSupported)?0:1)*1);

            return default(TalkerConfiguration);
        }

        /// <summary>
        /// Resolves each talker entity id through controller.rg, works out which channels the
        /// offline streams disconnect, and applies the resulting configurations.
        /// </summary>
        private static void ApplyChannelDisconnectsStep(ref int nextState, ref int exitCode, ref int resumeState, ref List<IAvdeccEntity> talkerEntities, ref CalculateChannelsDisconnectedResult disconnectResult, IEnumerable<ulong> entityIds, RedundantAvdeccEntitiesController controller, IEnumerable<uint> offlineStreamIndices)
        {
            // ToList evaluates the lookups once, so CalculateChannelsDisconnected enumerates a
            // fixed list.
            List<IAvdeccEntity> entities = (entityIds.Select(controller.rg).ToList());
            talkerEntities = entities;

            CalculateChannelsDisconnectedResult result = controller.CalculateChannelsDisconnected(talkerEntities, offlineStreamIndices);
            disconnectResult = result;

            // Writes the new configurations only after the whole calculation has finished, then
            // ends with exitCode 0.
            controller.SetEntityConfigurations(disconnectResult.Configurations);
            exitCode = 0;
        }

        private static void CheckControllerEntityStep(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref ulong entityId, ref IAvdeccEntitiesController foundController, ref List<IAvdeccEntitiesController>.Enumerator controllerEnumerator, ref IAvdeccEntitiesController entitiesController, ref object lockObject, IAvdeccEntity entity, object sender, RedundantAvdeccEntitiesController controller)
        {
            // Checks whether the current underlying controller knows entityId: found leads to 15,
            // not found to 16.
            nextState=15+(((((IAvdeccEntitiesDataStore) entitiesController).GetEntity(entityId)!=null)?0:1)*1);
        }

        /// <summary>
        /// One attempt at removing a handler from the field controller.qz with compare-and-swap, so
        /// concurrent add or remove calls are not lost.
        /// </summary>
        private static void RemoveEntityDiscoveredHandlerStep(ref int nextState, ref int exitCode, ref int resumeState, ref EventHandler<IAvdeccEntity> observedHandler, ref EventHandler<IAvdeccEntity> originalHandler, ref EventHandler<IAvdeccEntity> updatedHandler, RedundantAvdeccEntitiesController controller, EventHandler<IAvdeccEntity> handler)
        {
            EventHandler<IAvdeccEntity> entityDiscovered = observedHandler;
            originalHandler = entityDiscovered;

            // Delegate.Remove returns a new combined delegate and leaves originalHandler itself
            // unchanged.
            updatedHandler = (EventHandler<IAvdeccEntity>) Delegate.Remove(originalHandler, handler);
            // CompareExchange replaces the field only if it still holds originalHandler and
            // returns the value it found, which tells whether another thread got there first.
            observedHandler = Interlocked.CompareExchange(ref controller.qz, updatedHandler, originalHandler);

            // The formula works out to 67 + (success ? 0 : -1): if the swap succeeded the state is
            // 67, otherwise 66, which rereads the field and retries.
            nextState=67+((((ReferenceEquals(observedHandler, originalHandler)?1:0)+-1)*-1)*-1);
        }

        /// <summary>
        /// Terminal step of another EventHandler&lt;AvdeccController&gt; update; returns exitCode
        /// 0.
        /// </summary>
        private static void FinishControllerHandlerChange(ref int nextState, ref int exitCode, ref int resumeState, ref EventHandler<AvdeccController> observedHandler, ref EventHandler<AvdeccController> originalHandler, ref EventHandler<AvdeccController> updatedHandler, RedundantAvdeccEntitiesController controller, EventHandler<AvdeccController> handler)
        {
            exitCode = 0;
        }

        /// <summary>
        /// Takes the monitor on lockObject, then branches on waitForLock: true leads to 214, false
        /// to 216.
        /// </summary>
        private static void EnterControllerLockStep(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref object lockObject, ref bool lockTaken, ref Dictionary<ulong, IAvdeccEntitiesController> controllersByEntity, ref IEnumerator<ulong> entityIdEnumerator, ref ulong entityId, ref IAvdeccEntitiesController entitiesController, ref Dictionary<ulong, IAvdeccEntitiesController>.Enumerator controllerEntryEnumerator, ref KeyValuePair<ulong, IAvdeccEntitiesController> controllerEntry, ref ulong controllerEntityId, ref IAvdeccEntitiesController entryController, ref ulong lockedEntityId, bool waitForLock, IEnumerable<ulong> entityIds, Action action, RedundantAvdeccEntitiesController controller)
        {
            // The ref lockTaken overload sets the flag only once the lock is held, so a later step
            // can release the monitor only when it was actually acquired.
            Monitor.Enter(lockObject, ref lockTaken);

            nextState=214+(((waitForLock)?0:1)*2);
        }

        /// <summary>
        /// Leaves the changed streams operation with exitCode 3 and resumeState 251; the returned
        /// value is a placeholder.
        /// </summary>
        private static ushort LeaveChangedStreamsStep(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref HashSet<ushort> changedStreamInputs, ref List<ulong>.Enumerator entityIdEnumerator, ref ulong entityId, ref HashSet<ushort> changedStreamOutputs, ref IEnumerator<ushort> streamIndexEnumerator, ref ushort streamIndex, ref object lockObject, List<ulong> entityIds, RedundantAvdeccEntitiesController controller)
        {
            exitCode = 3;
            resumeState = 251;
            return default(ushort);
        }

        private static void ContinueDisconnectStep(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref object lockObject, ref bool lockTaken, ref List<IAvdeccConnection>.Enumerator connectionEnumerator, ref IAvdeccConnection connection, ref IEnumerator<IGrouping<ulong, IAvdeccConnection>> groupEnumerator, ref IGrouping<ulong, IAvdeccConnection> controllerConnections, ref IAvdeccEntity controllerEntity, ref EntityConfiguration entityConfiguration, ref ListenerConfiguration listenerConfiguration, ref IEnumerator<IAvdeccConnection> disconnectingConnections, ref IAvdeccConnection disconnectingConnection, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageHandler, ref object messageArgument, ref string message, List<IAvdeccConnection> connections, RedundantAvdeccEntitiesController controller)
        {
            // Jumps unconditionally to state 195.
            nextState = 195;
        }

        /// <summary>
        /// Starts work on one group of connections: the group key is used as an entity id, and that
        /// entity's current entity and listener configurations are loaded before its connections
        /// are walked.
        /// </summary>
        private static void PrepareControllerDisconnectStep(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref object lockObject, ref bool lockTaken, ref List<IAvdeccConnection>.Enumerator connectionEnumerator, ref IAvdeccConnection connection, ref IEnumerator<IGrouping<ulong, IAvdeccConnection>> groupEnumerator, ref IGrouping<ulong, IAvdeccConnection> controllerConnections, ref IAvdeccEntity controllerEntity, ref EntityConfiguration entityConfiguration, ref ListenerConfiguration listenerConfiguration, ref IEnumerator<IAvdeccConnection> disconnectingConnections, ref IAvdeccConnection disconnectingConnection, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageHandler, ref object messageArgument, ref string message, List<IAvdeccConnection> connections, RedundantAvdeccEntitiesController controller)
        {
            IGrouping<ulong, IAvdeccConnection> group = groupEnumerator.Current;
            controllerConnections = group;
            // GetEntity is used without a null check, so the key of every group must name a known
            // entity, or the member accesses below fail.
            IAvdeccEntity entity = controller.GetEntity(controllerConnections.Key);
            controllerEntity = entity;
            EntityConfiguration currentEntityConfiguration = controller.GetCurrentEntityConfiguration(controllerEntity);
            entityConfiguration = currentEntityConfiguration;
            ListenerConfiguration currentListenerConfiguration = controller.GetCurrentListenerConfiguration(controllerEntity.EntityId);
            listenerConfiguration = currentListenerConfiguration;
            // The enumerator is taken over this group only, so the following states disconnect
            // just this entity's connections before returning for the next group.
            IEnumerator<IAvdeccConnection> disconnectingConnectionsEnumerator = controllerConnections.GetEnumerator();
            disconnectingConnections = disconnectingConnectionsEnumerator;
            nextState = 187;
        }

        /// <summary>
        /// Ends the streaming check operation with exitCode 4.
        /// </summary>
        private static void LeaveStreamingCheckStep(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref du closure, ref object messageArgument, ref string message, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageHandler, Dictionary<ulong, uint> entityChannels, RedundantAvdeccEntitiesController controller, bool streamingMode)
        {
            exitCode = 4;
        }
    }
}
