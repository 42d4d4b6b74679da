using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.Json;
using System.Threading;
using AvdeccService;
using ControllerService.Internal;
using ControllerServiceModel;
using ControllerServiceModel.Configuration;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using ControllerServiceModel.Exceptions;
using NLog;

namespace ControllerService
{
    /// <summary>
    /// A class that implements the datastore of all AVDECC entities currently discovered on the network and on which one wants to
    /// perform AVDECC actions.
    /// </summary>
    /// <remarks>
    /// This extension adds support for redundancy to the RedundantControllerOnlineStateManager class.
    /// </remarks>
    public partial class RedundantAvdeccEntitiesController : RedundantControllerOnlineStateManager, IRedundantAvdeccEntitiesController
    {
        /// <summary>
        /// Temporary kept to prevent regressions until need to disable linked controllers is handled on application startup
        /// </summary>
        public event EventHandler<EntityOfflineEventArgs> OnEntityOffline
        {
            // Lock-free add: the handler is read, combined with the new delegate, and swapped in
            // only if `ra` still holds what was read. If another thread changed it in between,
            // CompareExchange returns the newer value and the loop retries, so a concurrent
            // subscription is never lost.
            add
            {
                var handler = ra;
                EventHandler<EntityOfflineEventArgs> previous;
                do
                {
                    previous = handler;
                    // CompareExchange returns the value that was in `ra` before the call. When
                    // that equals `previous`, the swap took effect and the loop ends.
                    handler = Interlocked.CompareExchange(ref ra, (EventHandler<EntityOfflineEventArgs>)Delegate.Combine(previous, value), previous);
                }
                while (handler != previous);
            }
            // Lock-free remove, using the same read, combine and compare-exchange retry loop as
            // the add accessor. Removing a delegate that was never added leaves the list as it
            // was.
            remove
            {
                var handler = ra;
                EventHandler<EntityOfflineEventArgs> previous;
                do
                {
                    previous = handler;
                    handler = Interlocked.CompareExchange(ref ra, (EventHandler<EntityOfflineEventArgs>)Delegate.Remove(previous, value), previous);
                }
                while (handler != previous);
            }
        }

        /// <summary>
        /// Temporary kept to prevent regressions until need to disable linked controllers is handled on application startup
        /// </summary>
        public event EventHandler<EntityUpdatedEventArgs> OnEntityUpdated
        {
            // Same lock-free subscription loop as OnEntityOffline, applied to `rb`.
            add
            {
                var handler = rb;
                EventHandler<EntityUpdatedEventArgs> previous;
                do
                {
                    previous = handler;
                    handler = Interlocked.CompareExchange(ref rb, (EventHandler<EntityUpdatedEventArgs>)Delegate.Combine(previous, value), previous);
                }
                while (handler != previous);
            }
            // Same lock-free unsubscription loop, applied to `rb`.
            remove
            {
                var handler = rb;
                EventHandler<EntityUpdatedEventArgs> previous;
                do
                {
                    previous = handler;
                    handler = Interlocked.CompareExchange(ref rb, (EventHandler<EntityUpdatedEventArgs>)Delegate.Remove(previous, value), previous);
                }
                while (handler != previous);
            }
        }

        /// <summary>
        /// Checks whether an action is available for an entity.
        /// </summary>
        /// <param name="controllerId">The <see cref="IAvdeccEntity.EntityId"/> of the AVDECC controller that is asked to perform the action.</param>
        /// <param name="targetEntityId">The <see cref="IAvdeccEntity.EntityId"/> of the AVDECC entity on which the action should be performed.</param>
        /// <param name="actionName">The name of the action that would be performed by calling <see cref="IAvdeccEntitiesController.RequestActionNamesAndDescriptions"/> method.</param>
        /// <returns>The <see cref="IAvdeccEntity.EntityId"/> of the redundant AVDECC controller that should perform the action, or 0 if none is found.</returns>
        public override ulong IsActionAvailableForEntity(ulong controllerId, ulong targetEntityId, string actionName)
        {
            /* Look if at least one redundant controller can perform the action */
            foreach (var f in _redundancyControllerMappings.Where(t => controllerId == t.Key || controllerId == t.Value))
            {
                // The redundancy mapping can hold the controller either as key or as value, so the
                // partner is taken from the other side. If no side matches, `id` stays 0.
                ulong id = 0;
                if (controllerId == f.Key)
                    id = f.Value;
                else if (controllerId == f.Value)
                    id = f.Key;

                // The partner is returned only when it is registered and itself reports the action
                // as available (non-zero). Otherwise the search moves on to the next mapping, and
                // finally to the base check for the controller as given.
                if (_avdeccEntitiesControllers.ContainsKey(id) && _avdeccEntitiesControllers[id].IsActionAvailableForEntity(id, targetEntityId, actionName) != 0)
                    return id;
            }

            /* If not, use the base functionality */
            return base.IsActionAvailableForEntity(controllerId, targetEntityId, actionName);
        }

        /// <summary>
        /// Gets the current online state of supplied AVDECC controller.
        /// </summary>
        /// <param name="controllerId">The <see cref="IAvdeccEntity.EntityId"/> of an AVDECC controller.</param>
        /// <returns>The <see cref="ControllerOnlineState"/> of the AVDECC controller.</returns>
        public override ControllerOnlineState GetControllerOnlineState(ulong controllerId)
        {
            /* This method is overriden to handle the specific case where both redundant controllers were disabled and a reference redundant controller is enabled back (only this one will be listed in datastore)
               In this case other controller must be returned as Online too */
            var otherRedundantController = GetReferenceAvdeccEntitiesController(controllerId);

            // Any controller with a reference partner is reported Online, whatever state the base
            // tracks for it. Only controllers without a reference partner use the base state.
            return otherRedundantController == null ? base.GetControllerOnlineState(controllerId) : ControllerOnlineState.Online;
        }

        /// <summary>
        /// Gets all AVDECC controllers currently discovered on the network and in <see cref="ControllerOnlineState.Online" /> state.
        /// </summary>
        /// <returns>A <see cref="IReadOnlyDictionary{TKey,TValue}"/> item, containing unique IDs for entries in a list of valid AVDECC controllers that are managed by this service, indexed by their <see cref="IAvdeccEntity.EntityId"/>.</returns>
        public override IReadOnlyDictionary<ulong, AvdeccController> GetControllersList()
        {
            /* A controller is listed only if it is in Online state (control could be requested on it at this time) or at least one of its redundant are in that state, meaning it can be listed too (can be enabled anytime) */
            return new ReadOnlyDictionary<ulong, AvdeccController>(_avdeccEntitiesControllers.Where(c => GetControllerOnlineState(c.Key) == ControllerOnlineState.Online || IsThereRedundantControllerInState(c.Key, ControllerOnlineState.Online)).ToDictionary(c => c.Value.EntityId, c => c.Value));
        }

        /// <summary>
        /// Gets all AVDECC entities currently discovered on the network and that should be present in the list of entities sent by <see cref="AvdeccEntityListChanged" />.
        /// </summary>
        /// <returns>A <see cref="ReadOnlyCollection{T}"/> item containing valid AVDECC entities that are managed by this service and that can be used with other function of the datastore.</returns>
        public override ReadOnlyCollection<IAvdeccEntity> GetEntitiesList()
        {
            // ToList takes a snapshot, so callers get a fixed collection that later discovery
            // changes do not alter.
            return _avdeccEntities.Values.ToList().AsReadOnly();
        }

        /// <summary>
        /// Retrieves the entity profile associated to an AVDECC entity.
        /// </summary>
        /// <param name="entityId">The <see cref="IAvdeccEntity.EntityId"/>.</param>
        /// <returns>The <see cref="PreloadedEntityData"/>; or <b>null</b>, if no entity was found</returns>
        public override PreloadedEntityData GetEntityPreloadedData(ulong entityId)
        {
            // An entity that is not in discovery yields null without touching the connection,
            // mapping or automation stores.
            if (_avdeccEntities.ContainsKey(entityId))
            {
                var connections = new List<IAvdeccConnection>(_connectionsDataStore.GetListenerConnections(entityId));
                var maps = _channelMappingsDataStore.GetInputMappingsForEntity(entityId);

                // The mappings are copied into a HashSet, so duplicate channel mappings collapse
                // into one entry.
                var listener = new ListenerConfiguration(connections, new HashSet<ChannelMapping>(maps));

                var config = _automationLayer.GetEntityConfiguration(entityId);

                // Without an automation-layer configuration no profile is produced, even though
                // connections and mappings were collected.
                if (config == null)
                    return null;

                var entityConfig = new EntityConfiguration(config.RootAudioUnit, new TalkerConfiguration(config.TalkerRootAudioUnit), listener);

                return new PreloadedEntityData(entityId, entityConfig);
            }
            return null;
        }

        /// <summary>
        /// Retrieves the entity profile of all AVDECC entities currently in discovery.
        /// </summary>
        /// <returns>A <see cref="IReadOnlyCollection{T}"/> item containing all profiles; or <b>null</b>, if no entity is present.</returns>
        public override IReadOnlyCollection<PreloadedEntityData> GetEntitiesPreloadedData()
        {
            // Every discovered entity adds one entry. Entries can be null when
            // GetEntityPreloadedData finds no data, so the result is empty rather than null when
            // nothing is discovered.
            var result = new List<PreloadedEntityData>();

            // The redundant listener mapping is read once, before the loop, and reused for every
            // entity.
            var redundantConnections = _connectionsDataStore.GetRedundantListenerConnectionsMapping();

            foreach (var e in _avdeccEntities.Keys)
            {
                ulong entityId = 0;

                Dictionary<ushort, ulong> assoc;

                // For an entity present in the redundant mapping, the first entity id of its association
                // is used as the lookup id in place of the entity itself.
                if (redundantConnections.TryGetValue(e, out assoc))
                    entityId = assoc.Values.First();

                // A lookup id of 0 means no redundant association applied, so the entity's own id
                // is used.
                result.Add(GetEntityPreloadedData(entityId != 0 ? entityId : e));
            }

            return result.ToList();
        }

        /// <summary>
        /// Requests to change an AVDECC entity's clock source to a specific clock source.
        /// The given modification is made to all entities, it doesn't matter if one is the reference and the other is the redundant.
        /// </summary>
        /// <param name="controllerId">The <see cref="IAvdeccEntity.EntityId"/> of the AVDECC controller that is asked to perform the action.</param>
        /// <param name="targetEntityId">The <see cref="IAvdeccEntity.EntityId"/> of the AVDECC entity that will have its clock source changed to the provided clock source.</param>
        /// <param name="clockSourceIndex">The index of the clock source to set.</param>
        /// <returns>
        ///   <b>true</b> if the action is List for the controller; <b>false</b> otherwise
        /// </returns>
        public override bool SetSelectedClockSource(ulong controllerId, ulong targetEntityId, ushort clockSourceIndex)
        {
            // Every controller-routed request below follows the same pattern. The given controller
            // is used if it is registered; otherwise its redundant partner is used; if neither
            // exists, the call returns false.
            ulong id = controllerId;

            if (!_avdeccEntitiesControllers.ContainsKey(id))
            {
                ulong id2;
                // The partner id replaces the caller's id, so the call below goes to the partner
                // and carries the partner's own id.
                if (TryGetRedundantAvdeccEntitiesController(controllerId, out id2))
                    id = id2;
                else
                    return false;
            }

            // Allow action only if this controller can apply it
            if (_avdeccEntitiesControllers[id].SetSelectedClockSource(id, targetEntityId, clockSourceIndex))
            {
                // The local clock source is updated only after the controller has accepted the
                // request. A rejected request leaves the datastore as it was.
                SetSelectedClockSource(targetEntityId, clockSourceIndex);
                ulong rid;
                // When the target has an entry in the enabled-controller redundancy mapping, the
                // paired entity gets the same clock source, which keeps both members of a
                // redundant pair in step.
                if (_redundancyMappingsForEnabledController.TryGetValue(targetEntityId, out rid))
                    SetSelectedClockSource(rid, clockSourceIndex);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Requests the AVB interface parameters of an AVDECC entity.
        /// In a redundant environment, the reference controller will always serve the response.
        /// </summary>
        /// <param name="controllerId">The <see cref="IAvdeccEntity.EntityId"/> of the AVDECC controller that is asked to perform the action.</param>
        /// <param name="targetEntityId">The <see cref="IAvdeccEntity.EntityId"/> of the AVDECC entity that will have its AVB interface parameters requested.</param>
        /// <param name="avbInterfaceIndex">The index of the AVB interface to request.</param>
        /// <returns>
        ///   <b>true</b> if the request is sent to the AVDECC entity; <b>false</b> otherwise.
        /// </returns>
        public override bool SetSelectedAvbInterface(ulong controllerId, ulong targetEntityId, ushort avbInterfaceIndex)
        {
            // Routing falls back to the redundant partner when the given controller is not
            // registered. Nothing is recorded locally here; the result is whatever the chosen
            // controller returns.
            ulong id = controllerId;

            if (!_avdeccEntitiesControllers.ContainsKey(id))
            {
                ulong id2;
                if (TryGetRedundantAvdeccEntitiesController(controllerId, out id2))
                    id = id2;
                else
                    return false;
            }

            return _avdeccEntitiesControllers[id].SetSelectedAvbInterface(id, targetEntityId, avbInterfaceIndex);
        }

        /// <summary>
        /// Requests to change the clock domain of an AVDECC entity to another clock domain from the provided clock topology.
        /// The given modification is made to all entities, it doesn't matter if one is the reference and the other is the redundant.
        /// </summary>
        /// <param name="controllerId">The <see cref="IAvdeccEntity.EntityId"/> of the AVDECC controller that is asked to perform the action.</param>
        /// <param name="targetedEntityId">The <see cref="IAvdeccEntity.EntityId"/> of the AVDECC entity that will have its clock domain changed.</param>
        /// <param name="targetedClockDomainIndex">The <see cref="ClockDomain.Index"/> of the clock domain to set.</param>
        /// <returns>
        ///   <b>true</b> if the action is List for the controller; <b>false</b> otherwise
        /// </returns>
        public override bool SetSelectedClockDomain(ulong controllerId, ulong targetedEntityId, ushort targetedClockDomainIndex)
        {
            // Falls back to the redundant partner when the given controller is not registered.
            ulong id = controllerId;

            if (!_avdeccEntitiesControllers.ContainsKey(id))
            {
                ulong id2;
                if (TryGetRedundantAvdeccEntitiesController(controllerId, out id2))
                    id = id2;
                else
                    return false;
            }

            // Allow action only if primary controller can apply it. Other controller has already sent it to the entity
            if (_avdeccEntitiesControllers[id].SetSelectedClockDomain(id, targetedEntityId, targetedClockDomainIndex))
            {
                // Only the targeted entity's clock domain is updated locally. Unlike the clock
                // source, no paired entity is updated here.
                SetSelectedClockDomain(targetedEntityId, targetedClockDomainIndex);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Attempts to connect two AVDECC entities so that the <paramref name="listener" /> entity received the streams from the <paramref name="talker" /> entity.
        /// The given modification is made to all entities, it doesn't matter if one is the reference and the other is the redundant.
        /// </summary>
        /// <param name="controllerId">The <see cref="IAvdeccEntity.EntityId"/> of the AVDECC controller that is asked to perform the action.</param>
        /// <param name="talker">The <see cref="IAvdeccEntity.EntityId"/> of the AVDECC entity who is talking (sending AVDECC streams to other AVDECC entities).</param>
        /// <param name="listener">The <see cref="IAvdeccEntity.EntityId"/> of the AVDECC entity who is listening to other AVDECC entities (receiving AVDECC streams from another AVDECC entity).</param>
        /// <returns>
        ///   <b>true</b> if the action is List for the controller; <b>false</b> otherwise
        /// </returns>
        public override bool Connect(ulong controllerId, ulong talker, ulong listener)
        {
            // Both entities must be discovered. Unknown ids throw instead of returning false, and
            // this check happens before any controller routing.
            if (!_avdeccEntities.ContainsKey(talker))
                throw new AvdeccException($"Unknown talker entity {talker}");

            if (!_avdeccEntities.ContainsKey(listener))
                throw new AvdeccException($"Unknown listener entity {listener}");

            // The cast assumes every stored entity is an AvdeccEntity, because its concrete
            // ListenerConfiguration is needed for MarkToUnbind.
            var listenerEntity = (AvdeccEntity)_avdeccEntities[listener];

            // Falls back to the redundant partner when the given controller is not registered.
            ulong id = controllerId;

            if (!_avdeccEntitiesControllers.ContainsKey(id))
            {
                ulong id2;
                if (TryGetRedundantAvdeccEntitiesController(controllerId, out id2))
                    id = id2;
                else
                    return false;
            }

            // Allow action only if primary controller can apply it. Other controller has already sent it to the entity
            if (_avdeccEntitiesControllers[id].Connect(id, talker, listener))
            {
                // Stale bindings are marked only after the controller accepted the connect, so a
                // failed connect leaves existing bindings untouched.
                var t = _avdeccEntities[talker];

                // Every existing listener connection is compared with every talker stream. For
                // example, 4 connections and 3 streams give 12 comparisons, and more when
                // redundant indexes exist.
                foreach (var ls in listenerEntity.Configuration.ListenerConfiguration.Connections)
                {
                    // For each stream from the talker, break previous connection for this stream on the listener
                    foreach (var talkStream in t.TalkerConfiguration.Streams)
                    {
                        // A listener stream already fed by the same stream index is marked for
                        // unbinding from its current talker, because the new connection takes that
                        // slot.
                        if (ls.ListenerStreamIndex == talkStream.Index)
                            ((ListenerConfiguration)listenerEntity.Configuration.ListenerConfiguration).MarkToUnbind(ls.TalkerEntityId, talkStream.Index);

                        // A redundant listener can receive the same talker stream on a redundant
                        // index, so those indexes are checked too. The mark still uses the talker
                        // stream's main index.
                        if (listenerEntity.IsRedundant)
                        {
                            foreach (var rsi in talkStream.RedundantStreamIndexes)
                            {
                                if (ls.ListenerStreamIndex == rsi)
                                    ((ListenerConfiguration)listenerEntity.Configuration.ListenerConfiguration).MarkToUnbind(ls.TalkerEntityId, talkStream.Index);
                            }
                        }
                    }
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Retrieves the <see cref="AvdeccEntity"/> with the specified <paramref name="entityId"/> from the internal entity list.
        /// </summary>
        /// <param name="controllerId">The <see cref="IAvdeccEntity.EntityId"/> of the AVDECC controller that is asked to retrieve the entity.</param>
        /// <param name="entityId">The <see cref="IAvdeccEntity.EntityId"/> of the requested entity.</param>
        /// <returns>
        ///   <see cref="IAvdeccEntity"/> if found; <b>null</b> otherwise.
        /// </returns>
        /// <remarks>
        /// This method jumps to the reference entity in case a connection was established with the redundant controller.
        /// </remarks>
        public override IAvdeccEntity GetEntityById(ulong controllerId, ulong entityId)
        {
            // The controller id is ignored. The lookup goes through the overload that takes only
            // the entity id.
            return GetEntityById(entityId);
        }

        /// <summary>
        /// Changes the AVB interface of the primary entity.
        /// </summary>
        /// <param name="controllerId">The <see cref="IAvdeccEntity.EntityId"/> of the AVDECC controller that is asked to perform the action.</param>
        /// <param name="entityId">The <see cref="IAvdeccEntity.EntityId"/> of the AVDECC entity on which the AVB Interface must be changed.</param>
        /// <param name="avbInterfaceIndex">The <see cref="AvbInterpace.Index"/> of the AVB Interface to select.</param>
        public override void SetPrimaryInterfaceOnEntity(ulong controllerId, ulong entityId, ushort avbInterfaceIndex)
        {
            // A null entity, meaning it is unknown, makes this a no-op.
            var e = GetEntityById(entityId);

            // For a redundant entity, only an index that the entity reports as its redundant
            // primary interface is passed on. Any other index is ignored without error.
            // Non-redundant entities always pass.
            if (e != null && (!e.IsRedundant || e.IsRedundantPrimaryInterface(avbInterfaceIndex)))
                base.SetPrimaryInterfaceOnEntity(controllerId, entityId, avbInterfaceIndex);
        }

        /// <summary>
        /// Start/stops streaming on given output stream from the entity.
        /// The given modification is made to all entities, it doesn't matter if one is the reference and the other is the redundant.
        /// </summary>
        /// <param name="controllerId">The <see cref="IAvdeccEntity.EntityId"/> of the AVDECC controller that is asked to perform the action.</param>
        /// <param name="targetEntityId">The <see cref="IAvdeccEntity.EntityId"/> of the the AVDECC entity.</param>
        /// <param name="streamOutputIndex">The index of the stream output on the target entity.</param>
        /// <param name="setStreaming">
        ///   <b>true</b> to start streaming on the given output stream; <b>false</b> to stop streaming on given output stream.
        /// </param>
        /// <returns>
        ///   <b>true</b> if the action is List for the controller; <b>false</b> otherwise
        /// </returns>
        public override bool SetStreamOutputRunningMode(ulong controllerId, ulong targetEntityId, ushort streamOutputIndex, bool setStreaming)
        {
            // Falls back to the redundant partner when the given controller is not registered.
            ulong id = controllerId;

            if (!_avdeccEntitiesControllers.ContainsKey(id))
            {
                ulong id2;
                if (TryGetRedundantAvdeccEntitiesController(controllerId, out id2))
                    id = id2;
                else
                    return false;
            }

            // The paired entity's local running mode changes only after the chosen controller
            // accepted the request for the target.
            if (_avdeccEntitiesControllers[id].SetStreamOutputRunningMode(id, targetEntityId, streamOutputIndex, setStreaming))
            {
                // The base overload without a controller updates the paired entity's stored state
                // directly, using the same stream output index on both members of the pair.
                ulong rid;
                if (_redundancyMappingsForEnabledController.TryGetValue(targetEntityId, out rid))
                    base.SetStreamOutputRunningMode(rid, streamOutputIndex, setStreaming);

                return true;
            }

            return false;
        }

        /// <summary>
        /// Performs an action on the memory object.
        /// The given modification is made to all entities, it doesn't matter if one is the reference and the other is the redundant.
        /// </summary>
        /// <param name="controllerId">The <see cref="IAvdeccEntity.EntityId"/> of the AVDECC controller that is asked to perform the action.</param>
        /// <param name="targetEntityId">The <see cref="IAvdeccEntity.EntityId"/> of the entity on which to perform an action on the memory object.</param>
        /// <param name="descriptorType">The <see cref="AvdeccDescriptorTypes" /> on which to perform an action.</param>
        /// <param name="memoryObjectDescriptorIndex">The <see cref="AvdeccDescriptor.Index" /> of the memory object on which to perform an action.</param>
        /// <param name="memoryObjectOperationType">The <see cref="MemoryObjectOperationTypes" /> to perform on the memory object.</param>
        /// <returns>
        ///   <b>true</b> if the action is List for the controller; <b>false</b> otherwise
        /// </returns>
        public override bool RequestMemoryObjectOperation(ulong controllerId, ulong targetEntityId, AvdeccDescriptorTypes descriptorType, ushort memoryObjectDescriptorIndex, MemoryObjectOperationTypes memoryObjectOperationType)
        {
            // Falls back to the redundant partner when the given controller is not registered. The
            // result comes straight from the chosen controller.
            ulong id = controllerId;

            if (!_avdeccEntitiesControllers.ContainsKey(id))
            {
                ulong id2;
                if (TryGetRedundantAvdeccEntitiesController(controllerId, out id2))
                    id = id2;
                else
                    return false;
            }

            // Allow action only if primary controller can apply it. Other controller has already sent it to the entity
            return _avdeccEntitiesControllers[id].RequestMemoryObjectOperation(id, targetEntityId, descriptorType, memoryObjectDescriptorIndex, memoryObjectOperationType);
        }

        /// <summary>
        /// Performs an action on an audio cluster.
        /// The given modification is made to all entities, it doesn't matter if one is the reference and the other is the redundant.
        /// </summary>
        /// <param name="controllerId">The <see cref="IAvdeccEntity.EntityId"/> of the AVDECC controller that is asked to perform the action.</param>
        /// <param name="targetEntityId">The <see cref="IAvdeccEntity.EntityId"/> of the entity on which to perform an action on the audio cluster.</param>
        /// <param name="descriptorType">The <see cref="AvdeccDescriptorTypes" /> on which to perform an action.</param>
        /// <param name="clusterDescriptorIndex">The <see cref="AvdeccDescriptor.Index" /> of the audio cluster on which to perform an action.</param>
        /// <param name="clusterOperationType">The <see cref="AudioClusterOperationTypes" /> to perform on the audio cluster.</param>
        /// <returns>
        ///   <b>true</b> if the action is List for the controller; <b>false</b> otherwise
        /// </returns>
        public override bool RequestAudioClusterOperation(ulong controllerId, ulong targetEntityId, AvdeccDescriptorTypes descriptorType, ushort clusterDescriptorIndex, AudioClusterOperationTypes clusterOperationType)
        {
            // Falls back to the redundant partner when the given controller is not registered. The
            // result comes straight from the chosen controller.
            ulong id = controllerId;

            if (!_avdeccEntitiesControllers.ContainsKey(id))
            {
                ulong id2;
                if (TryGetRedundantAvdeccEntitiesController(controllerId, out id2))
                    id = id2;
                else
                    return false;
            }

            // Allow action only if primary controller can apply it. Other controller has already sent it to the entity
            return _avdeccEntitiesControllers[id].RequestAudioClusterOperation(id, targetEntityId, descriptorType, clusterDescriptorIndex, clusterOperationType);
        }

        /// <summary>
        /// Performs an action on the audio map.
        /// The given modification is made to all entities, it doesn't matter if one is the reference and the other is the redundant.
        /// </summary>
        /// <param name="controllerId">The <see cref="IAvdeccEntity.EntityId"/> of the AVDECC controller that is asked to perform the action.</param>
        /// <param name="targetEntityId">The <see cref="IAvdeccEntity.EntityId"/> of the entity on which to perform an action on the audio map.</param>
        /// <param name="descriptorType">The <see cref="AvdeccDescriptorTypes" /> on which to perform an action.</param>
        /// <param name="mapDescriptorIndex">The <see cref="AvdeccDescriptor.Index" /> of the audio map on which to perform an action.</param>
        /// <param name="mapOperationType">The <see cref="AudioMapOperationTypes" /> to perform on the audio map.</param>
        /// <returns>
        ///   <b>true</b> if the action is List for the controller; <b>false</b> otherwise
        /// </returns>
        public override bool RequestAudioMapOperation(ulong controllerId, ulong targetEntityId, AvdeccDescriptorTypes descriptorType, ushort mapDescriptorIndex, AudioMapOperationTypes mapOperationType)
        {
            // Falls back to the redundant partner when the given controller is not registered. The
            // result comes straight from the chosen controller.
            ulong id = controllerId;

            if (!_avdeccEntitiesControllers.ContainsKey(id))
            {
                ulong id2;
                if (TryGetRedundantAvdeccEntitiesController(controllerId, out id2))
                    id = id2;
                else
                    return false;
            }

            // Allow action only if primary controller can apply it. Other controller has already sent it to the entity
            return _avdeccEntitiesControllers[id].RequestAudioMapOperation(id, targetEntityId, descriptorType, mapDescriptorIndex, mapOperationType);
        }

        /// <summary>
        /// Remaps the given channel connection index of a stream descriptor (either input or output) of an AVDECC entity to a new connection index.
        /// </summary>
        /// <param name="controllerId">The <see cref="IAvdeccEntity.EntityId"/> of the AVDECC controller that is asked to perform the action.</param>
        /// <param name="targetedEntityId">The <see cref="IAvdeccEntity.EntityId"/> of the entity that contains the connectionIndex to change the remap.</param>
        /// <param name="streamPortIndex">The <see cref="AudioUnit.StreamPortIndex" /> of the target's audio unit that contains the stream descriptor.</param>
        /// <param name="connectionIndex">The mapping <see cref="AudioCluster.ChannelConnections" /> of the cluster that will be remapped. This value is an absolute mapping value.</param>
        /// <param name="mapIndex">The <see cref="AudioMap.MapIndex" /> to attach to the cluster.</param>
        /// <returns>
        ///   <b>true</b> if the action is List for the controller; <b>false</b> otherwise
        /// </returns>
        /// <remarks>
        ///  <para type="dynamic">This function will remove the stream connected to the <paramref name="connectionIndex"/> after the change</para>
        /// </remarks>
        public override bool SetAudioMap(ulong controllerId, ulong targetedEntityId, ushort streamPortIndex, ushort connectionIndex, ushort mapIndex)
        {
            // Falls back to the redundant partner when the given controller is not registered. The
            // result comes straight from the chosen controller.
            ulong id = controllerId;

            if (!_avdeccEntitiesControllers.ContainsKey(id))
            {
                ulong id2;
                if (TryGetRedundantAvdeccEntitiesController(controllerId, out id2))
                    id = id2;
                else
                    return false;
            }

            // Allow action only if primary controller can apply it. Other controller has already sent it to the entity
            return _avdeccEntitiesControllers[id].SetAudioMap(id, targetedEntityId, streamPortIndex, connectionIndex, mapIndex);
        }

        /// <summary>
        /// Retrieves the given AVDECC descriptor parameter of a specific descriptor.
        /// </summary>
        /// <typeparam name="TAvdeccDescriptor">The template type of the AVDECC descriptor.</typeparam>
        /// <param name="controllerId">The <see cref="IAvdeccEntity.EntityId"/> of the AVDECC controller that is being accessed.</param>
        /// <param name="avdeccDescriptorGetter">The <see cref="Func{T,TResult}"/> to execute on each entity in order to retrieve descriptor.</param>
        /// <remarks>
        /// In redundancy environment, this method will look on encountered entity and jump to reference if a redundant entity is encountered.
        /// </remarks>
        protected override TAvdeccDescriptor GetDescriptor<TAvdeccDescriptor>(ulong controllerId, Func<IAvdeccEntity, TAvdeccDescriptor> avdeccDescriptorGetter)
        {
            // The method returns the type's default when no associated entity is discovered or
            // none yields a descriptor.
            var foundDescriptor = default(TAvdeccDescriptor);

            // A snapshot of the registered controller ids is passed to the lookup, so later
            // registrations do not affect this search.
            var ids = _avdeccEntitiesControllers.Keys.ToList();

            // Find the current entity
            var avdeccController = GetAvdeccControllerById(ids, controllerId);

            // Use entities from discovered entities to retrieve the descriptor if present
            foreach (var controller in avdeccController.AssociatedEntities)
            {
                // Associated entities that are not currently discovered are skipped.
                if (EntityIsDiscovered(controller))
                {
                    var entity = GetEntityById(controllerId, controller);

                    foundDescriptor = avdeccDescriptorGetter(entity);

                    // The first associated entity whose getter returns a non-default descriptor
                    // wins, so the order of AssociatedEntities decides which one is returned.
                    if (!ReferenceEquals(foundDescriptor, default(TAvdeccDescriptor)))
                        break;
                }
            }

            return foundDescriptor;
        }

        /// <summary>
        /// Adds a new in-flight operation to datastore.
        /// </summary>
        /// <param name="pendingOperation">The <see cref="PendingOperation" />.</param>
        public override void AddPendingOperation(PendingOperation pendingOperation)
        {
            // Only entity-targeted operations are routed through a controller. All other
            // operations go to the base datastore.
            if (pendingOperation is EntityPendingOperation entityPendingOperation)
            {
                // Any operation held for the redundant counterpart of the target is removed first,
                // so one redundant pair never tracks the same operation twice.
                RemoveOperationOnRedundantEntity(entityPendingOperation.TargetEntityId);

                // Allow action only if primary controller can apply it. Other controller has already sent it to the entity
                PerformActionOnControllerImplementation(pendingOperation.ControllerId, entityPendingOperation.TargetEntityId, entityPendingOperation, (c, id) => c.AddPendingOperation(entityPendingOperation));
            }
            else
                base.AddPendingOperation(pendingOperation);
        }

        /// <summary>
        /// Updates an in-flight operation state in the datastore.
        /// </summary>
        /// <param name="pendingOperation">The <see cref="PendingOperation" />.</param>
        public override void UpdatePendingOperation(PendingOperation pendingOperation)
        {
            // Entity-targeted updates go through the controller helper. Other operations are
            // updated in the base datastore.
            if (pendingOperation is EntityPendingOperation entityPendingOpertion)
            {
                // Allow action only if primary controller can apply it. Other controller has already sent it to the entity
                PerformActionOnControllerImplementation(pendingOperation.ControllerId, entityPendingOpertion.TargetEntityId, entityPendingOpertion, (c, id) => c.UpdatePendingOperation(entityPendingOpertion));
            }
            else
                base.UpdatePendingOperation(pendingOperation);
        }

        /// <summary>
        /// Deletes an in-flight operation from the datastore.
        /// </summary>
        /// <param name="pendingOperation">The <see cref="PendingOperation" />.</param>
        public override void DeletePendingOperation(PendingOperation pendingOperation)
        {
            // Entity-targeted deletes go through the controller helper. Other operations are
            // deleted in the base datastore.
            if (pendingOperation is EntityPendingOperation entityPendingOperation)
            {
                // Allow action only if primary controller can apply it. Other controller has already sent it to the entity
                PerformActionOnControllerImplementation(pendingOperation.ControllerId, entityPendingOperation.TargetEntityId, entityPendingOperation, (c, id) => c.DeletePendingOperation(entityPendingOperation));
            }
            else
                base.DeletePendingOperation(pendingOperation);
        }

        /// <summary>
        /// Attemtps to try and get a new <see cref="PendingOperationState" /> for a <see cref="EntityPendingOperation" /> from the datastore.
        /// </summary>
        /// <param name="pendingOperation">The <see cref="PendingOperation" />.</param>
        /// <returns>
        ///   <b>true</b> if the new non-passive <see cref="PendingOperationState" /> was successfully set; <b>false</b> otherwise
        /// </returns>
        public override PendingOperationState TryGetAvailablePendingOperationState(PendingOperation pendingOperation)
        {
            // The redundant counterpart's operation is cleared before control is requested, so the
            // counterpart cannot keep holding the same operation.
            if (pendingOperation is EntityPendingOperation entityPendingOpertion)
            {
                /* If another pending operation of same type is already on co-controller, don't try to gain control on current operation */
                RemoveOperationOnRedundantEntity(entityPendingOpertion.TargetEntityId);

                // Pending operation can be tried only on reference controller of a redundant controller
                return PerformActionOnControllerImplementation(pendingOperation.ControllerId, entityPendingOpertion.TargetEntityId, PendingOperationState.InProgress, (c, id) => c.TryGetAvailablePendingOperationState(entityPendingOpertion));
            }

            // Operations that do not target an entity use the base state handling.
            return base.TryGetAvailablePendingOperationState(pendingOperation);
        }

        /// <summary>
        /// Releases an <see cref="PendingOperationState" /> for a <see cref="EntityPendingOperation" /> in the datastore.
        /// </summary>
        /// <param name="pendingOperation">The <see cref="PendingOperation" />.</param>
        public override void ReleasePendingOperationState(PendingOperation pendingOperation)
        {
            // Entity-targeted operations are released in two steps: the local state table first,
            // then the controller.
            if (pendingOperation is EntityPendingOperation entityPendingOperation)
            {
                // The state table is locked because other threads can add or remove entries at the
                // same time.
                lock (_pendingOperationEntityStates)
                {
                    // The matching keys are collected into a list first, because removing entries
                    // while enumerating the dictionary would throw. Equal operations are removed
                    // as well as this exact instance.
                    var expiredPendingKeys = _pendingOperationEntityStates.Where(p => p.Key.Equals(entityPendingOperation)).Select(p => p.Key).ToList();

                    foreach (var pending in expiredPendingKeys)
                        _pendingOperationEntityStates.Remove(pending);
                }

                // The controller-side release runs after the local entries are gone and outside
                // the lock.
                PerformActionOnControllerImplementation(pendingOperation.ControllerId, entityPendingOperation.TargetEntityId, PendingOperationState.Passive, (c, id) => c.ReleasePendingOperationState(entityPendingOperation));
            }
            else
                base.ReleasePendingOperationState(pendingOperation);
        }
    }
}
