/*
 * Routes AVDECC entity lookups and connection operations across the controllers in _controllers.
 * For an entity, it prefers the controller whose LockingControllerEntityId equals that entity's
 * id. Events from each controller either change lock state or are re-raised with this object as
 * the sender. The connection methods find the talker and the listener through GetEntity and fetch
 * each one's pending operation data store. They then find the channel mappings data store that
 * contains the listener's data store and hand the work to that listener data store.
 * OnLockStateChanged refreshes _channelMappingsDataStore before the base handler runs.
 */
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using ControllerServiceModel.Exceptions;
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using System.Threading.Tasks;

namespace ControllerService
{
    public partial class RedundantAvdeccEntitiesController :
        RedundantControllerOnlineStateManager,
        IRedundantAvdeccEntitiesController
    {
        #region Functions

        /// <summary>
        /// Wires every handler of this class to one controller. Each call adds handlers again, so
        /// subscribing the same controller twice makes every event run twice.
        /// </summary>
        private void SubscribeToControllerEvents(IAvdeccEntitiesController controller)
        {
            controller.EntityDiscovered += OnEntityDiscovered;
            controller.EntityUpdated += OnEntityUpdated;
            controller.EntityOffline += OnEntityOffline;

            controller.RemoteControllerOnline += OnRemoteControllerOnline;
            controller.RemoteControllerOffline += OnRemoteControllerOffline;
        }

        public void OnEntityDiscovered(object? sender, IAvdeccEntity e)
        {
        }

        /// <summary>
        /// Updates raised by anything other than an IAvdeccEntitiesController are ignored. When
        /// HandleLockingControllerEntityIdValue returns true for the updated entity, that entity's
        /// id is passed to UnlockEntity.
        /// </summary>
        public void OnEntityUpdated(object? sender, EntityUpdatedEventArgs e)
        {
            if (sender is not IAvdeccEntitiesController controller)
                return;

            if (HandleLockingControllerEntityIdValue(e.Entity))
                UnlockEntity(e.EntityId);
        }

        /// <summary>
        /// Clears the lock on every controller that reports the offline entity as its locking
        /// controller by setting it to UnknownEntityId. Controllers locked to other entities, and
        /// controllers without a pending operation data store, are left unchanged.
        /// </summary>
        public void OnEntityOffline(object? sender, EntityOfflineEventArgs e)
        {
            UInt64 entityId = e.EntityId;

            foreach (IAvdeccEntitiesController controller in _controllers)
            {
                if (controller is IPendingOperationDataStore controllerWithLockStatus && controllerWithLockStatus.LockingControllerEntityId == entityId)
                    controllerWithLockStatus.SetLockingControllerEntityId(UnknownEntityId);
            }
        }

        /// <summary>
        /// Re-raises the event with this object as the sender, so subscribers see the redundant
        /// controller and not the inner one.
        /// </summary>
        public void OnRemoteControllerOnline(object? sender, AvdeccController e)
        {
            RemoteControllerOnline?.Invoke(this, e);
        }

        public void OnRemoteControllerOffline(object? sender, UInt64 e)
        {
            RemoteControllerOffline?.Invoke(this, e);
        }

        #region Redundancy Versions of Controller Methods

        /// <summary>
        /// Only controllers that are pending operation data stores and are locked to entityId are
        /// asked. The first match answers even if it does not hold the entity. If no controller is
        /// locked to this id, EntityNotFoundException is thrown.
        /// </summary>
        public int GetEntityIndex(UInt64 entityId)
        {
            foreach (IAvdeccEntitiesController controller in _controllers)
            {
                if (controller is not IPendingOperationDataStore controllerPendingOperationDataStore ||
                    entityId != controllerPendingOperationDataStore.LockingControllerEntityId)
                    continue;

                return controller.GetEntityIndex(entityId);
            }

            throw new EntityNotFoundException(entityId);
        }

        /// <summary>
        /// Resolves the entity across controllers and returns null only when no controller has it.
        /// descriptorIndex is used directly as a position in the current configuration's
        /// AudioUnits, with no range check here.
        /// </summary>
        public IAudioUnit? GetAudioUnit(UInt64 targetEntityId, ushort descriptorIndex)
        {
            IAvdeccEntity? targetEntity = GetEntity(targetEntityId);
            if (targetEntity is null)
                return null;

            return targetEntity.EntityModel.EntityConfigurations[targetEntity.EntityModel.CurrentConfiguration].AudioUnits[descriptorIndex];
        }

        /// <summary>
        /// Returns the first output stream, in the entity's order, that matches protocolId in any
        /// of three places: a supported format, a media clock format, or the current StreamFormat.
        /// The Formats and MediaClockFormats checks are skipped when those lists are null.
        /// </summary>
        public IAvdeccStream? FindMatchingOutputStream(UInt64 targetEntityId, UInt64 protocolId)
        {
            IAvdeccEntity? targetEntity = GetEntity(targetEntityId);
            if (targetEntity is null)
                return null;

            foreach (IAvdeccStream stream in targetEntity.OutputStreams)
            {
                if ((stream.Formats is not null && stream.Formats.Any(format => format.ProtocolInterfaceId == protocolId))
                 || (stream.MediaClockFormats is not null && stream.MediaClockFormats.Any(format => format.ProtocolInterfaceId == protocolId))
                 || stream.StreamFormat.ProtocolInterfaceId == protocolId)
                    return stream;
            }

            return null;
        }

        /// <summary>
        /// Same matching rule as FindMatchingOutputStream, applied to the entity's input streams.
        /// </summary>
        public IAvdeccStream? FindMatchingInputStream(UInt64 targetEntityId, UInt64 protocolId)
        {
            IAvdeccEntity? targetEntity = GetEntity(targetEntityId);
            if (targetEntity is null)
                return null;

            foreach (IAvdeccStream stream in targetEntity.InputStreams)
            {
                if ((stream.Formats is not null && stream.Formats.Any(format => format.ProtocolInterfaceId == protocolId))
                 || (stream.MediaClockFormats is not null && stream.MediaClockFormats.Any(format => format.ProtocolInterfaceId == protocolId))
                 || stream.StreamFormat.ProtocolInterfaceId == protocolId)
                    return stream;
            }

            return null;
        }

        /// <summary>
        /// Controllers that are not pending operation data stores are always queried. Data store
        /// controllers are queried only when their lock equals entityId. The first non-null result
        /// wins. For example, with two data store controllers locked to ids 5 and 7, a lookup for 7
        /// only asks the second.
        /// </summary>
        public IAvdeccEntity? GetEntity(UInt64 entityId)
        {
            foreach (IAvdeccEntitiesController controller in _controllers)
            {
                if (controller is not IPendingOperationDataStore pendingOperationDataStore || pendingOperationDataStore.LockingControllerEntityId == entityId)
                {
                    IAvdeccEntity? entity = controller.GetEntity(entityId);

                    if (entity is not null)
                        return entity;
                }
            }

            return null;
        }

        /// <summary>
        /// The HashSet removes duplicates, so an id reported by several controllers or reached as a
        /// talker appears once. Only controllers that are pending operation data stores contribute.
        /// </summary>
        public IReadOnlyList<UInt64> GetEntityIdsForMedia()
        {
            HashSet<UInt64> entityIds = new();

            foreach (IAvdeccEntitiesController controller in _controllers)
            {
                if (controller is not IPendingOperationDataStore)
                    continue;

                foreach (UInt64 entityId in controller.GetEntityIdsForMedia())
                {
                    entityIds.Add(entityId);

                    // This is the redundant lookup, so the entity may come from a different
                    // controller than the one that listed its id.
                    IAvdeccEntity? entity = GetEntity(entityId);

                    if (entity is null)
                        continue;

                    // An entity with no current configuration adds only its own id, without its
                    // talkers.
                    IEntityConfiguration? entityConfiguration = entity.EntityModel.GetCurrentConfigurationSafe();

                    if (entityConfiguration is null)
                        continue;

                    foreach (IAvdeccStream avdeccStream in entity.InputStreams)
                    {
                        IAvdeccConnectionState streamState = avdeccStream.State;

                        // Only input streams whose state carries channel information, is
                        // connected, and names a known talker add that talker's id.
                        if (streamState is not IAvdeccStreamChannelsState streamChannelsState || !streamChannelsState.IsConnected || streamChannelsState.ConnectedTalkerEntityId == UnknownEntityId)
                            continue;

                        entityIds.Add(streamChannelsState.ConnectedTalkerEntityId);
                    }
                }
            }

            return entityIds.ToList();
        }

        /// <summary>
        /// Senders that are not pending operation data stores are ignored entirely, and the base
        /// handler does not run for them either.
        /// </summary>
        protected override void OnLockStateChanged(object? sender, EventArgs e)
        {
            if (sender is not IPendingOperationDataStore pendingOperation)
                return;

            // The field must be updated before the base handler runs so that base logic sees the
            // data store matching the new lock.
            _channelMappingsDataStore = GetContainingDataStore(pendingOperation);
            base.OnLockStateChanged(sender, e);
        }

        #endregion Redundancy Versions of Controller Methods

        #region Connection Control

        /// <summary>
        /// The shared helper resolves the listener and the talkers and maps the expected counts.
        /// The lambda only performs the final preview call on the listener entity.
        /// </summary>
        public PreviewConnectChannelBasedResult GetStreamsPreviewForMediaConnection(UInt64 talkerEntityId, IEnumerable<UInt64> controllerEntityIds, IDictionary<UInt32, UInt32>? talkerToListenerExpectedCounts)
        {
            return CallConnectChannelBasedOperationMethod
            (
                talkerEntityId,
                controllerEntityIds,
                talkerToListenerExpectedCounts,
                (controlledListenerEntity, controlledTalkerEntities, localListenerToTalkerByChannelIndices) =>
                    controlledListenerEntity.GetStreamsPreviewForMediaConnection(talkerEntityId, controlledTalkerEntities, localListenerToTalkerByChannelIndices)
            );
        }

        /// <summary>
        /// Both entities must resolve before anything else is checked. Each failure throws an
        /// exception that names the missing id or data store.
        /// </summary>
        public async Task CreateOrBindConnection(UInt64 talkerEntityId, ushort talkerUniqueId, ushort streamIndex, UInt64 controllerEntityId, ushort controllerUniqueId, ushort sinkIndex, bool clearTalkerStreamSinks, bool clearListenerStreamSources, bool? preventTalkerClockChange, bool overrideSinkInput, bool spoofTalkerId)
        {
            IAvdeccEntity? controlledTalkerEntity = GetEntity(talkerEntityId);

            if (controlledTalkerEntity is null)
                throw new EntityNotFoundException(talkerEntityId);

            IAvdeccEntity? controlledListenerEntity = GetEntity(controllerEntityId);

            if (controlledListenerEntity is null)
                throw new EntityNotFoundException(controllerEntityId);

            // When spoofTalkerId is set, the two entities swap roles. The data stores below are
            // then taken from the swapped entities, so the listener data store belongs to the
            // entity that was passed as the talker.
            if (spoofTalkerId)
                (controlledTalkerEntity, controlledListenerEntity) = (controlledListenerEntity, controlledTalkerEntity);

            if (controlledListenerEntity.GetPendingOperationDataStore() is not IPendingOperationDataStore listenerController)
                throw new ControlDataStoreNotFound(talkerEntityId);

            if (controlledTalkerEntity.GetPendingOperationDataStore() is not IPendingOperationDataStore talkerController)
                throw new ControlDataStoreNotFound(talkerEntityId);

            // The channel mappings store is chosen by the listener's data store. Without it the
            // operation stops with an exception that carries the listener's locking controller id.
            IChannelMappingsDataStore? channelMappingsDataStore = GetContainingDataStore(listenerController);

            if (channelMappingsDataStore is null)
                throw new ChannelMappingDataStoreNotFoundException(listenerController.LockingControllerEntityId);

            // All work is delegated to the listener's data store. It receives the talker's data
            // store and the mappings store so it can act on both sides.
            await listenerController.CreateOrBindConnection(controlledTalkerEntity, talkerUniqueId, streamIndex, controlledListenerEntity, controllerUniqueId, sinkIndex, clearTalkerStreamSinks, clearListenerStreamSources, preventTalkerClockChange, overrideSinkInput, spoofTalkerId, talkerController, channelMappingsDataStore);
        }

        /// <summary>
        /// Follows the same resolution steps as CreateOrBindConnection, without the role swap.
        /// validateOperation is passed through to the listener's data store.
        /// </summary>
        public async Task UnbindConnection(UInt64 talkerEntityId, ushort channelIndex, UInt64 controllerEntityId, ushort controllerUniqueId, ushort sinkIndex, bool clearTalkerStreamSinks, bool? preventTalkerClockChange, bool validateOperation)
        {
            IAvdeccEntity? controlledTalkerEntity = GetEntity(talkerEntityId);

            if (controlledTalkerEntity is null)
                throw new EntityNotFoundException(talkerEntityId);

            IAvdeccEntity? controlledListenerEntity = GetEntity(controllerEntityId);

            if (controlledListenerEntity is null)
                throw new EntityNotFoundException(controllerEntityId);

            if (controlledListenerEntity.GetPendingOperationDataStore() is not IPendingOperationDataStore listenerController)
                throw new ControlDataStoreNotFound(talkerEntityId);

            if (controlledTalkerEntity.GetPendingOperationDataStore() is not IPendingOperationDataStore talkerController)
                throw new ControlDataStoreNotFound(talkerEntityId);

            IChannelMappingsDataStore? channelMappingsDataStore = GetContainingDataStore(listenerController);

            if (channelMappingsDataStore is null)
                throw new ChannelMappingDataStoreNotFoundException(listenerController.LockingControllerEntityId);

            // The listener's data store performs the unbind with both data stores and the resolved
            // mappings store.
            await listenerController.UnbindConnection(controlledTalkerEntity, channelIndex, controlledListenerEntity, controllerUniqueId, sinkIndex, clearTalkerStreamSinks, preventTalkerClockChange, validateOperation, talkerController, channelMappingsDataStore);
        }

        #endregion Connection Control

        #endregion Functions
    }
}
