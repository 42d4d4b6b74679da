using System.Collections.Generic;
using System.Linq;
using ControllerServiceModel;
using ControllerServiceModel.Datastore.Model;
using ControllerServiceModel.Exceptions;
using la.atdeccAutomation;
using la.avdecc;
using la.avdecc.controller;
using la.avdecc.entity.model;
using la.avdecc.entity.model.jsonSerializer;

namespace DrasaZa
{
    /// <summary>
    /// Entity configurations, stream port mappings and the preloading of a saved network state. The
    /// configurations are kept by the automation controller, which applies each to its entity; it is
    /// created on first use and follows the native controller this LaController has at that time.
    /// Audio mappings go to the first stream port of audio unit 0, the one stream port per direction
    /// of a Milan entity.
    /// </summary>
    public abstract partial class LaController
    {
        private AutomationController? _automationController;
        private Controller? _automationControllerOnline;
        private IMessageCenterDebugLogger? _debugLogger;

        public void SetDebugLogger(IMessageCenterDebugLogger logger) => _debugLogger = logger;

        /// <summary>
        /// Starts from the configuration the entity has now, so what the given configuration leaves
        /// null keeps the entity's value. An entity the controller does not know gives
        /// EntityNotFoundException.
        /// </summary>
        public void SetEntityConfiguration(ulong entityId, IEntityConfiguration configuration)
        {
            var automationController = GetAutomationController();
            la.atdeccAutomation.EntityConfiguration entityConfiguration;
            using (var entity = GetController().getControlledEntityGuard(new UniqueIdentifier(entityId)))
            {
                var controlledEntity = entity.get() ?? throw new EntityNotFoundException(entityId);
                entityConfiguration = automationController.entityConfigurationFromControlledEntity(controlledEntity);
                if (configuration.EntityName != null)
                {
                    entityConfiguration.setEntityName(configuration.EntityName);
                }
                if (configuration.ClockSource != null)
                {
                    entityConfiguration.setClockSource(configuration.ClockSource.Index);
                }
                foreach (var (clusterIndex, name) in configuration.ClusterNames ?? new())
                {
                    entityConfiguration.setAudioClusterName(clusterIndex, name);
                }

                if (configuration.TalkerConfiguration is { } talker)
                {
                    foreach (var (streamIndex, name) in talker.StreamNames ?? new())
                    {
                        entityConfiguration.setStreamOutputName(streamIndex, name);
                    }
                    foreach (var (streamIndex, streamFormat) in talker.StreamFormats ?? new())
                    {
                        entityConfiguration.setStreamOutputFormat(streamIndex, new StreamFormat(streamFormat));
                    }
                    foreach (var (streamIndex, presentationTime) in talker.PresentationTimes ?? new())
                    {
                        entityConfiguration.setStreamOutputPresentationTime(streamIndex, presentationTime);
                    }
                    if (talker.ChannelMappings != null)
                    {
                        entityConfiguration.setStreamPortOutputAudioMappings(ToAudioMappings(talker.ChannelMappings, controlledEntity.getCurrentConfigurationNode().audioUnits[0].streamPortOutputs.First().Value.staticModel.baseCluster));
                    }
                }
                if (configuration.ListenerConfiguration is { } listener)
                {
                    foreach (var (streamIndex, name) in listener.StreamNames ?? new())
                    {
                        entityConfiguration.setStreamInputName(streamIndex, name);
                    }
                    foreach (var connection in listener.Connections ?? [])
                    {
                        entityConfiguration.setStreamInputConnection(connection.ListenerStreamIndex, new StreamIdentification { entityID = new UniqueIdentifier(connection.TalkerEntityId), streamIndex = connection.TalkerStreamIndex });
                    }
                    if (listener.ChannelMappings != null)
                    {
                        entityConfiguration.setStreamPortInputAudioMappings(ToAudioMappings(listener.ChannelMappings, controlledEntity.getCurrentConfigurationNode().audioUnits[0].streamPortInputs.First().Value.staticModel.baseCluster));
                    }
                }
            }
            _debugLogger?.DebugLog(entityId, "SetEntityConfiguration");
            automationController.setEntityConfiguration(new UniqueIdentifier(entityId), entityConfiguration);
        }

        /// <summary>
        /// Without an automation controller no configuration was ever set, so there is nothing to
        /// remove.
        /// </summary>
        public void ResetEntityConfiguration(ulong entityId)
        {
            _debugLogger?.DebugLog(entityId, "ResetEntityConfiguration");
            _automationController?.removeEntityConfiguration(new UniqueIdentifier(entityId));
        }

        /// <summary>
        /// Replaces the mappings of the stream port: the ones it has are removed, then the given
        /// ones added, each a command run as the other commands are.
        /// </summary>
        public void SetStreamPortOutputAudioMappings(ulong entityId, IEnumerable<ChannelMapping> mappings)
        {
            ushort streamPortIndex;
            AudioMappingVector currentMappings = new();
            AudioMappingVector newMappings;
            using (var entity = GetController().getControlledEntityGuard(new UniqueIdentifier(entityId)))
            {
                var controlledEntity = entity.get() ?? throw new EntityNotFoundException(entityId);
                var (index, streamPort) = controlledEntity.getCurrentConfigurationNode().audioUnits[0].streamPortOutputs.First();
                streamPortIndex = index;
                // Copied, because the entity's own map may change once the guard is released.
                foreach (var mapping in streamPort.dynamicModel.dynamicAudioMap)
                {
                    currentMappings.Add(mapping);
                }
                newMappings = ToAudioMappings(mappings, streamPort.staticModel.baseCluster);
            }
            _debugLogger?.DebugLog(entityId, "SetStreamPortOutputAudioMappings");
            if (currentMappings.Count > 0)
            {
                RunCommand(entityId, handler => GetController().removeStreamPortOutputAudioMappings(new UniqueIdentifier(entityId), streamPortIndex, currentMappings, handler));
            }
            if (newMappings.Count > 0)
            {
                RunCommand(entityId, handler => GetController().addStreamPortOutputAudioMappings(new UniqueIdentifier(entityId), streamPortIndex, newMappings, handler));
            }
        }

        /// <summary>
        /// Reads the network state saved at tempPath without loading it into the controller. An
        /// unreadable file gives AvdeccControllerException; entities that cannot be read are left
        /// out.
        /// </summary>
        public Dictionary<ulong, PreloadedEntityData> PreloadEntities(string tempPath)
        {
            var (error, message, controlledEntities) = GetController().deserializeControlledEntitiesFromJsonNetworkState(tempPath, GetJsonSerializerFlags(true), true);
            if (error != DeserializationError.NoError && controlledEntities.Count == 0)
            {
                throw new AvdeccControllerException($"PreloadEntities {tempPath}: {error} {message}");
            }

            var preloadedEntities = new Dictionary<ulong, PreloadedEntityData>();
            foreach (var controlledEntity in controlledEntities)
            {
                var avdeccEntity = new AvdeccEntity(controlledEntity);
                var configurationNode = controlledEntity.getCurrentConfigurationNode();
                var boundTalkers = new HashSet<ulong>();
                foreach (var (_, streamInput) in configurationNode.streamInputs)
                {
                    var connectionInfo = streamInput.dynamicModel.connectionInfo;
                    if (connectionInfo.state != StreamInputConnectionInfo.State.NotConnected)
                    {
                        boundTalkers.Add(connectionInfo.talkerStream.entityID.getValue());
                    }
                }
                preloadedEntities[avdeccEntity.EntityId] = new PreloadedEntityData(new PreloadEntityPreview
                {
                    EntityId = avdeccEntity.EntityId,
                    EntityModelId = avdeccEntity.EntityModelId,
                    Name = avdeccEntity.Name,
                    VendorName = avdeccEntity.Vendor,
                    ModelType = avdeccEntity.ModelType,
                    MacAddress = controlledEntity.getEntity().getInterfacesInformation().First().Value.macAddress.Aggregate(0UL, (value, octet) => (value << 8) | octet),
                    IsMilanCompilant = ControllerObserver.IsMilan(controlledEntity),
                    CurrentConfigurationIndex = controlledEntity.getCurrentConfigurationIndex(),
                    CurrentSamplingRate = configurationNode.audioUnits[0].dynamicModel.currentSamplingRate.getValue(),
                    IsRedundant = avdeccEntity.IsRedundant,
                    BoundTalkers = boundTalkers,
                });
            }
            return preloadedEntities;
        }

        /// <summary>
        /// The automation controller, set online on the native controller this LaController has
        /// now; none without a native controller.
        /// </summary>
        private AutomationController GetAutomationController()
        {
            var controller = GetController();
            lock (this)
            {
                if (_automationController == null)
                {
                    _automationController = AutomationController.create();
                    _automationController.registerObserver(this, false);
                }
                if (_automationControllerOnline != controller)
                {
                    _automationController.setOnline(controller);
                    _automationControllerOnline = controller;
                }
                return _automationController;
            }
        }

        /// <summary>
        /// A mapping's cluster offset is its AVB cluster index less the stream port's base cluster;
        /// Milan clusters have one channel, so the cluster channel is 0.
        /// </summary>
        private static AudioMappingVector ToAudioMappings(IEnumerable<ChannelMapping> mappings, ushort baseCluster)
        {
            var audioMappings = new AudioMappingVector();
            foreach (var mapping in mappings)
            {
                audioMappings.Add(new AudioMapping { streamIndex = mapping.StreamIndex, streamChannel = mapping.StreamChannel, clusterOffset = (ushort)(mapping.AvbClusterIndex - baseCluster), clusterChannel = 0 });
            }
            return audioMappings;
        }
    }
}
