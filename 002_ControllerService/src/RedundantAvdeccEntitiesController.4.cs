/*
 * Merges AVDECC entity and connection events from several active controllers into one redundant
 * controller and passes them on to subscribers. The handlers registered in
 * RegisterToAvdeccEntitiesControllerEvents send input connection requests to either the primary or
 * the redundant connections data store. Input status changes become user notifications, and entity
 * updates and talker connection events are forwarded unchanged. Listener and talker configurations
 * are built from each entity's descriptors and the stream info store, then passed to the data
 * store when an input connects. Two handlers run under _lockObject, and community lookup runs
 * across the remote controllers.
 */
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using ControllerService;
using ControllerService.Datastore.Model;
using System.Collections.ObjectModel;
using ControllerService.Internal;
using ControllerServiceModel.Exceptions;
using NLog;
using ControllerService.Event;

namespace ControllerService
{
    public partial class RedundantAvdeccEntitiesController : RedundantControllerOnlineStateManager, IRedundantAvdeccEntitiesController
    {
        #region Events

        /// <summary>
        /// Handlers are not stored on this object: adding or removing one is passed straight to
        /// each controller that SelectAllActiveControllers visits, so events are raised by those
        /// controllers themselves.
        /// </summary>
        public event EventHandler<EntityStateInfoUpdatedEventArgs>? EntityStateInfoUpdated
        {
            add
            {
                // A null handler is ignored rather than passed on to every controller.
                if (value != null)
                {
                    this.SelectAllActiveControllers(new Action<IAvdeccEntitiesController?>((IAvdeccEntitiesController controller) =>
                    {
                        if (controller != null)
                        {
                            controller.EntityStateInfoUpdated += value;
                        }
                    }));
                }
            }
            // Removal mirrors the add path, so a handler added while a controller was active can
            // be removed from that same controller.
            remove
            {
                if (value != null)
                {
                    this.SelectAllActiveControllers(new Action<IAvdeccEntitiesController?>((IAvdeccEntitiesController controller) =>
                    {
                        if (controller != null)
                        {
                            controller.EntityStateInfoUpdated -= value;
                        }
                    }));
                }
            }
        }


        /// <summary>
        /// Raised again from Controller_TalkerStreamOutputConnectionEstablished, with the original
        /// controller as sender.
        /// </summary>
        public event EventHandler<TalkerStreamOutputConnectionEstablishedEventArgs>? TalkerStreamOutputConnectionEstablished;

        /// <summary>
        /// Raised again from EntitiesManager_EntityUpdated, with the original sender kept.
        /// </summary>
        public event EventHandler<EntityUpdatedEventArgs>? EntityUpdated;

        /// <summary>
        /// Raised by HandleStreamInputConnectionInfoChanged when an input stream status change has
        /// a message to show.
        /// </summary>
        public event EventHandler<GenericEventArgs>? NotificationEvent;

        #endregion

        /// <summary>
        /// Indicates whether the given talkers are all connected to the specified listener
        /// according to the connections info collected by the currently active controllers.
        /// </summary>
        /// <param name="listenerEntityId">The identifier of the listener entity we want to check the connections from talkers</param>
        /// <param name="talkersStreamsId">The collection containing, for each talker stream to check, the entity and stream identifier (decimal) of the talker formatted as such: '[entity_id=[stream_id]'</param>
        /// <returns>True if all the listed talker's streams are connected (including redundancy connections); False otherwise or if an error was raised.</returns>
        public bool TalkersStreamsConnected(ulong listenerEntityId, IEnumerable<string> talkersStreamsId)
        {
            // Only the primary connections store is asked; the redundant store is not consulted
            // here.
            return this._connectionsDataStore.TalkersStreamsConnected(listenerEntityId, talkersStreamsId);
        }

        /// <summary>
        /// Builds a listener configuration from the entity's current state: one stream format per
        /// input stream, one channel mapping per input cluster of the first audio unit, and that
        /// unit's clock domain state.
        /// </summary>
        private ControllerServiceModel.Datastore.Model.ListenerConfiguration GetCurrentListenerConfiguration(ulong entityId)
        {
            var entity = this.GetEntity(entityId);
            ControllerServiceModel.Datastore.Model.ListenerConfiguration listenerConfiguration = new ControllerServiceModel.Datastore.Model.ListenerConfiguration();
            foreach (var avdeccStream in entity.InputStreams ?? Array.Empty<IAvdeccStream>())
            {
                // An input stream with no current format is recorded with format 0, so every input
                // stream index still appears as a key. EstablishConnectionsBetweenListeners relies
                // on those keys.
                listenerConfiguration.StreamFormats.Add(avdeccStream.AvbIndex, avdeccStream.CurrentStreamFormatId ?? 0UL);
            }
            // Channel mappings and clock state come from the first audio unit only; with no audio
            // unit they stay empty and ClockDomainState keeps its default.
            var audioUnit = entity.AudioUnits?.FirstOrDefault();
            if (audioUnit != null)
            {
                foreach (var inputCluster in audioUnit.InputAudioClusters)
                {
                    // Each input cluster maps to itself at relative offset 0, keyed by the
                    // cluster's AVB index.
                    var channelMapping = new ChannelMapping(new RelativeChannelMapping(0, inputCluster.BaseCluster), inputCluster.AvbIndex);
                    listenerConfiguration.ChannelMappings.Add(channelMapping);
                }
                var clockDomainState = new ClockDomainState();
                // The configured source comes from the first clock domain descriptor and falls
                // back to HardwareDefault when there is none.
                var clockSource = entity.Descriptor.ClockDomainDescriptors.FirstOrDefault()?.AvbClockSourceIndex ?? ControllerServiceModel.Datastore.Model.ClockDomainDescriptor.HardwareDefault;
                var clockDomainIndex = entity.Descriptor.CurrentClockDomainIndex;
                // The live clock domain is matched on the entity's current clock domain index. If
                // none matches, both sources keep their defaults even though a configured source
                // was found.
                var clockDomain = entity.ClockDomains?.Where(cd => cd.AvbIndex == clockDomainIndex).FirstOrDefault();
                if (clockDomain != null)
                {
                    clockDomainState.CurrentSource = clockDomain.CurrentClockSourceIndex;
                    clockDomainState.configSource = clockSource;
                }
                listenerConfiguration.ClockDomainState = clockDomainState;
            }

            return listenerConfiguration;
        }

        private bool IsUnifAndValid(IAvdeccEntity avdeccEntity, uint samplingRate)
        {
            var audioUnit = avdeccEntity.AudioUnits.FirstOrDefault();
            var sameSamplingRate = audioUnit != null && audioUnit.CurrentFrequency != samplingRate;

            var currentFormats = _streamInfoDataStore.GetOutputStreamFormats(avdeccEntity.EntityId);
            var unifValid = avdeccEntity.OutputStreams.Any(outputStream => outputStream.IsRedundant &&
                                       outputStream.CurrentStreamFormatId != null && currentFormats.Values.Any(formatId => ControllerServiceModel.StreamFormatHelper.GetFrequency(formatId) != samplingRate));
            return sameSamplingRate || unifValid;
        }

        private void SetHost(ulong entityId)
        {
            // Only runs when the entity is discovered; talker connection info is gathered through
            // the controller that knows it, into the primary store.
            PerformActionForDiscoveredEntity(entityId, (ApiController, entity) =>
            {
                this._connectionsDataStore.AcquireMinimumTalkerConnectionsInfo(entity, ApiController);
            });
        }

        private void HandleStreamInputConnectionInfoChanged(IAvdeccEntitiesController sender, StreamInputConnectionInfoChangedEventArgs connectionInfo)
        {
            // The stream index falls back to "Stream N" in the message when the entity has no
            // input stream with that AVB index.
            var streamId = connectionInfo.StreamIndex;

            //Log reception state
            if (connectionInfo.ConnectionStatus != null)
            {
                var entity = this.GetEntity(connectionInfo.ListeningEntityId);
                var entityName = entity.Name;
                var stream = entity.InputStreams.FirstOrDefault((stream) => stream.AvbIndex == streamId);
                var streamName = stream != null ? stream.Name : $"Stream {streamId}";

                string? eventMessage = null;
                // Default icon, kept for NotConnected and NoMedia; Connected and MediaLocked
                // replace it.
                ushort notificationIcon = (ushort)Event.NotificationIcon.e_iNotificationIconAudio;
                // Example: Connected produces "X is now connected to its input Y." with the Info
                // icon. BoundRedundant and any status not listed leave the message null, so no
                // notification is sent.
                switch (connectionInfo.ConnectionStatus)
                {
                    case DataStore.Model.StreamStatus.NotConnected:
                        eventMessage = $"{entityName} is now not connected to its input {streamName}.";
                        break;

                    case DataStore.Model.StreamStatus.Connected:
                        eventMessage = $"{entityName} is now connected to its input {streamName}.";
                        notificationIcon = (ushort)Event.NotificationIcon.Info;
                        break;

                    case DataStore.Model.StreamStatus.BoundRedundant:
                        break;

                    case DataStore.Model.StreamStatus.MediaLocked:
                        eventMessage = $"{entityName} is now receiving media on its input {streamName}.";
                        notificationIcon = (ushort)Event.NotificationIcon.e_iNotificationIconVideo;
                        break;

                    case DataStore.Model.StreamStatus.NoMedia:
                        eventMessage = $"{entityName} is connected to its input {streamName}, but hasn’t received media yet.";
                        break;
                }

                if (eventMessage != null)
                {
                    // The controller that reported the change is passed as sender, not this
                    // object.
                    this.NotificationEvent?.Invoke(sender, new GenericEventArgs(eventMessage) { Category = NotificationCategory.NetworkEventReception, Icon = notificationIcon });
                }
            }
        }

        private void HandleStreamInputInitiateConnection(IAvdeccEntitiesController sender, StreamInputInitiateConnectionEventArgs connectInfo)
        {
            var listenerEntityId = connectInfo.ListeningEntityId;
            var streamId = connectInfo.StreamIndex;
            var talkerEntityId = connectInfo.TalkerEntityId;
            var talkerOutputIndex = connectInfo.TalkerStreamIndex;
            var sourceMAC = connectInfo.ConnectionSourceMac;
            var vlanId = connectInfo.VlanId;
            var isRedundantConnection = connectInfo.IsRedundantConnection;
            var isLastConnection = connectInfo.IsLastConnection;

            // Both configurations are taken before any store call, so ConnectInput sees the state
            // at the moment the event was handled.
            var listenerConfiguration = GetCurrentListenerConfiguration(listenerEntityId);
            var talkerEntity = this.GetEntity(talkerEntityId);
            // An unknown talker, or one that is not a talker or has no audio unit, gives a null
            // configuration, and the connection is then skipped below.
            var talkerConfiguration = talkerEntity != null ? GetCurrentTalkerConfiguration(talkerEntity) : null;

            // Redundant connections go to a separate store so that primary and redundant
            // connection state stay apart.
            IInternalAvdeccConnectionsDataStore? connectionsDataStore = isRedundantConnection == true ? _redundantConnectionsDataStore : _connectionsDataStore;

            if (isRedundantConnection == true)
            {
                // For a redundant connection, the talker's minimum connection info is gathered
                // into the redundant store first, because the preload below reads from that store.
                PerformActionForDiscoveredEntity(talkerEntityId, (ApiController, entity) =>
                {
                    this._redundantConnectionsDataStore.AcquireMinimumTalkerConnectionsInfo(entity, ApiController);
                });
            }

            // The preload yields both the data passed to ConnectInput and the entity id it came
            // from, and ConnectInput is compared against that id.
            var preloadedDataStoreEntity = connectionsDataStore.PreloadConnectionInfo(
                out var preloadedData, talkerEntityId,
                out var sourceEntityId);

            // All three must be present; if any is missing, nothing is connected and no pending
            // disconnection is updated.
            if (preloadedDataStoreEntity != null && preloadedData != null && talkerConfiguration != null)
            {
                connectionsDataStore.ConnectInput(
                    listenerEntityId, streamId,
                    talkerEntityId, talkerOutputIndex,
                    sourceMAC, vlanId,
                    listenerConfiguration,
                    talkerConfiguration,
                    sourceEntityId == listenerEntityId,
                    preloadedData);
                // The connection has just been recorded, so any disconnection still pending for
                // this listener is settled against the new state.
                connectionsDataStore.UpdatePendingInputDisconnection(listenerEntityId);

                // Example: a primary connection flagged as last overwrites the listener's stored
                // configuration, while a redundant one, or one that is not last, leaves it alone.
                // Live state thus becomes the saved state once per completed primary connection
                // set.
                if(connectInfo.IsRedundantConnection != true && isLastConnection == true)
                {
                    //Overwrite configuration with live connection
                    this.SystemAutomationLayer.OverwriteConfig(entityId: listenerEntityId);
                }
            }
        }

        /// <summary>
        /// Connects one talker stream to every input stream of each other listener that is
        /// currently discovered, using the primary store.
        /// </summary>
        private void EstablishConnectionsBetweenListeners(ulong talkerEntityId, ushort talkerStreamIndex, IEnumerable<ulong> otherListenerEntityIds)
        {
            this._connectionsDataStore.AcquireMinimumTalkerConnectionsInfo(this.EntityNodeId, talkerEntityId, (entity) =>
            {
                // Listener data is preloaded once per call and shared by every connection made
                // below.
                this._connectionsDataStore.PreloadListenerConnectionInfo(out var preloadedListenerData);
                //Connect listeners with the other ones
                foreach (var otherListenerEntityId in otherListenerEntityIds)
                {
                    this.PerformActionForDiscoveredEntity(otherListenerEntityId, (ApiController, otherListener) =>
                    {
                        var otherListenerConfiguration = GetCurrentListenerConfiguration(otherListenerEntityId);
                        // Every input stream index of the other listener is connected to the same
                        // talker stream, including streams whose format is 0.
                        foreach (var otherListenerStreamIndex in otherListenerConfiguration.StreamFormats.Keys)
                        {
                            // Talker data is preloaded again for each stream, just before the
                            // connection that uses it.
                            this._connectionsDataStore.PreloadTalkerConnectionInfo(out var preloadedTalkerData);

                            this._connectionsDataStore.ConnectInterEntityInputs(talkerEntityId, talkerStreamIndex, otherListenerEntityId, otherListenerStreamIndex, otherListenerConfiguration, preloadedListenerData, preloadedTalkerData);
                            // Pending disconnections for that listener are updated after each
                            // connection, not once at the end.
                            this._connectionsDataStore.UpdatePendingInputDisconnection(otherListenerEntityId);
                        }
                    });
                }
            });
        }

        /// <summary>
        /// Gets the specified talker's configuration
        /// </summary>
        /// <param name="entity">The talker instance</param>
        /// <returns>The talker configuration (may be null if the entity is not a talker or has no audio unit)</returns>
        private TalkerConfiguration? GetCurrentTalkerConfiguration(IAvdeccEntity entity)
        {
            TalkerConfiguration? talkerConfiguration = null;
            if (entity.IsTalker)
            {
                var audioUnit = entity.AudioUnits.FirstOrDefault();
                if (audioUnit != null)
                {
                    // A set, so identical mappings repeated across cluster mappings are kept once.
                    var channelMappings = new HashSet<ChannelMapping>();
                    foreach (var clusterMapping in audioUnit.ClusterMappings)
                    {
                        foreach (var mapping in clusterMapping.RelativeChannelMappings)
                        {
                            // Each relative mapping is paired with the AVB index of its output
                            // cluster.
                            channelMappings.Add(new ChannelMapping(mapping, clusterMapping.OutputAudioCluster.AvbIndex));
                        }
                    }
                    var streamOutputDynamicInfo = this._streamInfoDataStore.GetOutputStreamDynamicInfo(entity.EntityId);

                    talkerConfiguration = new TalkerConfiguration()
                    {
                        StreamFormats = this._streamInfoDataStore.GetOutputStreamFormats(entity.EntityId),
                        ChannelMappings = new HashSet<ChannelMapping>(channelMappings)
                    };

                    // Presentation times are keyed the same way as the store's dynamic info for
                    // this entity, one entry per key returned.
                    talkerConfiguration.PresentationTimes = streamOutputDynamicInfo.ToDictionary((item) => item.Key, (item) => item.Value.PresentationTime);
                }
            }
            return talkerConfiguration;
        }

        /// <summary>
        /// Gets the specific parameters (e.g. clock domains and streams configuration) for a given avdecc instance
        /// </summary>
        /// <param name="entityId">The unique identifier of the instance to query</param>
        /// <returns>The properties that can be applied to an instance to reproduce the same configuration</returns>
        public ControllerServiceModel.Datastore.Model.EntityConfiguration? GetCurrentEntityConfiguration(ulong entityId)
        {
            // Tags log output on this thread with this node's entity id.
            LogContext.logPreffix.Value = this.EntityNodeId;
            ControllerServiceModel.Datastore.Model.EntityConfiguration? entityConfiguration = null;
            var avdeccEntity = this.GetEntity(entityId);
            if (avdeccEntity != null)
            {
                // Called before building the talker configuration, which reads the output stream
                // dynamic info from the same store.
                this._streamInfoDataStore.AcquireTalkerStreamDynamicInfoRequest(entityId);
                var currentTalkerConfiguration = GetCurrentTalkerConfiguration(avdeccEntity);

                // The listener part is always built for a known entity, while the talker part may
                // be null.
                entityConfiguration = new ControllerServiceModel.Datastore.Model.EntityConfiguration(GetCurrentListenerConfiguration(entityId), currentTalkerConfiguration);
            }
            // Null when the entity id is not known.
            return entityConfiguration;
        }


        #region IAvdeccEntitiesModel implementation

        /// <summary>
        /// Retrieves the list of AvdeccControllers that are currently active (if relevant, depending on the network topology, and if existing)
        /// </summary>
        /// <returns>A map of AvbControllers</returns>
        public ReadOnlyDictionary<ulong, AvdeccController> GetControllers()
        {
            // Merges the controller maps of all active controllers into one map.
            Dictionary<ulong, AvdeccController> controllers = new Dictionary<ulong, AvdeccController>();

            foreach (var controller in this._activeControllers)
            {
                foreach (var (controllerId, avdeccController) in controller.GetControllers())
                {
                    // TryAdd keeps the first controller found for a given id; later duplicates are
                    // dropped without error.
                    controllers.TryAdd(controllerId, avdeccController);
                }
            }

            return new ReadOnlyDictionary<ulong, AvdeccController>(controllers);
        }
        #endregion


        #region Helper method

        /// <summary>
        /// Connects the five controller events to this object's handlers; the controllerEntityId
        /// parameter is not used in the body.
        /// </summary>
        private void RegisterToAvdeccEntitiesControllerEvents(IAvdeccEntitiesController controller, ulong controllerEntityId)
        {
            controller.StreamInputConnectionInfoChanged += Controller_StreamInputConnectionInfoChanged;
            controller.StreamInputInitiateConnection += Controller_StreamInputInitiateConnection;
            controller.StreamsConnectionInfoChanged += Controller_StreamsConnectionInfoChanged;
            controller.EntityUpdated += this.EntitiesManager_EntityUpdated;
            controller.TalkerStreamOutputConnectionEstablished += Controller_TalkerStreamOutputConnectionEstablished;
        }

        private void Controller_TalkerStreamOutputConnectionEstablished(object? sender, TalkerStreamOutputConnectionEstablishedEventArgs e)
        {
            //Forward event
            this.TalkerStreamOutputConnectionEstablished?.Invoke(sender, e);
        }

        private void Controller_StreamsConnectionInfoChanged(IAvdeccEntitiesController sender, StreamInfoChangedEventArgs connectionInfo)
        {
            // Runs under the same lock as input status changes, so stream property updates and
            // notifications for one entity do not interleave.
            lock (_lockObject)
            {
                // Connections are grouped by the entity that owns the stream, talker or listener.
                var connectionGroups = connectionInfo.Connections.GroupBy(connection => connection.AvdeccEntityId);
                // Example: three connections for entities A, A and B give two groups, and each
                // entity's streams are updated once.
                foreach (var connectionGroup in connectionGroups)
                {
                    var entity = this.GetEntity(connectionGroup.Key);
                    if (entity != null)
                    {
                        // An entity that is both listener and talker only has its input streams
                        // updated, because of the else branch.
                        if (entity.IsListener == true && entity.InputStreams != null)
                        {
                            // The group key is the entity id, and each update is made with the
                            // fast-connecting flag.
                            this._connectionsDataStore.UpdateInputStreamProperties(entity, connectionGroup.Key, ControllerServiceModel.MvuConstants.n_iConnectionFlagFastConnecting);
                        }
                        else if (entity.IsTalker == true && entity.OutputStreams != null)
                        {
                            this._connectionsDataStore.UpdateOutputStreamProperties(entity, connectionGroup.Key, ControllerServiceModel.MvuConstants.n_iConnectionFlagFastConnecting);
                        }
                    }
                }
            }
        }

        private void Controller_StreamInputInitiateConnection(IAvdeccEntitiesController sender, StreamInputInitiateConnectionEventArgs connectionInfo)
        {
            HandleStreamInputInitiateConnection(sender, connectionInfo);
        }

        private void Controller_StreamInputConnectionInfoChanged(IAvdeccEntitiesController sender, StreamInputConnectionInfoChangedEventArgs connectionInfo)
        {
            // Taken here, so the handler itself assumes the lock is held.
            lock (_lockObject)
            {
                HandleStreamInputConnectionInfoChanged(sender, connectionInfo);
            }
        }

        private void EntitiesManager_EntityUpdated(object? sender, EntityUpdatedEventArgs e)
        {
            //Forward event
            this.EntityUpdated?.Invoke(sender, e);
        }

        /// <summary>
        /// Finds, based on current system configuration whether a specific application instance is a member
        /// of a communities of instances which configuration should be synchronized to enhance their compatibility in use. The rules are revolving
        /// around the following criterions (if requested matching):
        /// - Same entity name
        /// - Same IP Address
        /// - Same subset of channel mappings
        /// </summary>
        /// <param name="entity">The potential community member</param>
        /// <param name="matchEntityName">True if the entities should share the same entity name to be in the community</param>
        /// <param name="matchIpAddress">True if the entities should share the same IP address to be in the community</param>
        /// <param name="matchConnections">True if the entities should share the same subset of channel mappings to be in the community</param>
        /// <returns>All the community members of this instance (may be empty)</returns>
        public List<IAvdeccEntity> FindCommunityMembers(IAvdeccEntity entity, bool matchEntityName, bool matchIpAddress, bool matchConnections)
        {
            var communityMembers = new List<IAvdeccEntity>();
            // Only remote controllers are searched, each through a snapshot of the values taken at
            // the start of the call.
            var controllers = this.GetRemoteControllers().Values.ToList();
            var entityName = entity.Name;
            var entityIpAddress = entity.Ipv4Address;
            bool ConnectionsMatch(ControllerServiceModel.Datastore.Model.ListenerConfiguration listenerConfiguration, IAudioUnit? audioUnit)
            {
                // An entity without an audio unit always matches on connections.
                return audioUnit == null ||
                    listenerConfiguration.ChannelMappings.All(mapping => audioUnit.InputAudioClusters.Any(cluster => cluster.Name == mapping.RelativeMapping.ClusterOffset));
            }

            foreach (var controller in controllers)
            {
                bool IsMember(IAvdeccEntity otherEntity)
                {
                    // Each criterion is skipped when its flag is false. With all three flags
                    // false, every entity found is a member.
                    return (matchEntityName == false || otherEntity.Name == entityName) &&
                        (matchIpAddress == false || otherEntity.Ipv4Address.SequenceEqual(entityIpAddress)) &&
                        (matchConnections == false || ConnectionsMatch(GetCurrentListenerConfiguration(entity.EntityId), otherEntity.AudioUnits.FirstOrDefault()));
                }

                // Controllers that report no connected redundant controller id add nothing.
                if (controller.GetConnectedRedundantControllerId() is ulong redundantControllerId)
                {
                    // An id unknown to that controller, or not an IAvdeccEntity, is skipped.
                    if (controller.GetEntity(redundantControllerId) is IAvdeccEntity entityCopy && IsMember(entityCopy))
                    {
                        communityMembers.Add(entityCopy);
                    }
                }
            }
            // The list may hold one entry per remote controller and is empty when none match.
            return communityMembers;
        }

        #endregion
    }
}
