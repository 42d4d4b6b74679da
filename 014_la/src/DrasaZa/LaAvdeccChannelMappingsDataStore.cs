/*
 * Keeps the latest dynamic audio mappings for each entity, in one table per direction, in step
 * with the native controller. An entity coming online has both directions read, a stream port
 * mapping change rereads only its own direction, and going offline drops both. Each reread
 * rebuilds the entity's whole list from every port of audio unit 0 in the current configuration,
 * replaces the stored list and only then raises the matching changed event. Entities that fail the
 * Milan talker-or-listener check are never stored.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using la.avdecc.controller;
using la.avdecc.controller.model;
using NLog;

namespace DrasaZa
{
    /// <summary>
    /// The dynamic audio mappings of the stream ports of audio unit 0 of Milan talkers and
    /// listeners, per entity and direction. Cluster indexes are numbered globally in port order,
    /// as LaAudioClusterDataStore numbers them.
    /// </summary>
    public class LaAvdeccChannelMappingsDataStore : ControllerObserver, IChannelMappingsDataStore
    {
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Keyed by entity id; an update replaces the whole collection, and the concurrent
        /// dictionaries let lookups run alongside observer callbacks without extra locking.
        /// </summary>
        private readonly ConcurrentDictionary<UInt64, IReadOnlyCollection<ChannelMapping>> _inputMappings = new();
        private readonly ConcurrentDictionary<UInt64, IReadOnlyCollection<ChannelMapping>> _outputMappings = new();

        public override Logger Logger => _logger;

        public event EventHandler<IChannelMappingsDataStore.ChannelMappingsChangedEvent>? InputMappingsChanged;
        public event EventHandler<IChannelMappingsDataStore.ChannelMappingsChangedEvent>? OutputMappingsChanged;

        /// <summary>
        /// Empty for an entity that has no mappings stored.
        /// </summary>
        public IReadOnlyCollection<ChannelMapping> GetInputMappingsForEntity(ulong entityId) => _inputMappings.GetValueOrDefault(entityId) ?? Array.Empty<ChannelMapping>();
        /// <summary>
        /// Same rule as the input lookup: a missing entity yields an empty array, never null.
        /// </summary>
        public IReadOnlyCollection<ChannelMapping> GetOutputMappingsForEntity(ulong entityId) => _outputMappings.GetValueOrDefault(entityId) ?? Array.Empty<ChannelMapping>();
        /// <summary>
        /// Returns a new dictionary copied from the store, so adding or removing keys in the result
        /// leaves the store unchanged; the collections inside it are the stored ones.
        /// </summary>
        public IDictionary<ulong, IReadOnlyCollection<ChannelMapping>> GetInputMappings() => new Dictionary<ulong, IReadOnlyCollection<ChannelMapping>>(_inputMappings);
        public IDictionary<ulong, IReadOnlyCollection<ChannelMapping>> GetOutputMappings() => new Dictionary<ulong, IReadOnlyCollection<ChannelMapping>>(_outputMappings);

        /// <summary>
        /// Reads both directions as soon as an entity appears, so lookups have data before any
        /// mapping change notification arrives.
        /// </summary>
        public override void onEntityOnline(Controller controller, ControlledEntity entity)
        {
            UpdateInputMappings(entity);
            UpdateOutputMappings(entity);
        }

        public override void onEntityOffline(Controller controller, ControlledEntity entity)
        {
            ForgetEntity(GetEntityId(entity), null!);
        }

        /// <summary>
        /// The port index is ignored: the whole direction is reread from all ports, because the
        /// global cluster numbering depends on every port.
        /// </summary>
        public override void onStreamPortInputAudioMappingsChanged(Controller controller, ControlledEntity entity, ushort streamPortIndex)
        {
            UpdateInputMappings(entity);
        }

        public override void onStreamPortOutputAudioMappingsChanged(Controller controller, ControlledEntity entity, ushort streamPortIndex)
        {
            UpdateOutputMappings(entity);
        }

        /// <summary>
        /// TryRemove on an absent id just returns false, so forgetting an unknown entity does
        /// nothing; no changed event is raised for the removal.
        /// </summary>
        public override void ForgetEntity(UInt64 entityId, AvdeccEntity avdeccEntity)
        {
            _inputMappings.TryRemove(entityId, out _);
            _outputMappings.TryRemove(entityId, out _);
        }

        private void UpdateInputMappings(ControlledEntity entity)
        {
            // An entity that fails the check keeps no entry and raises no event.
            if (!IsMilanTalkerOrListener(entity))
            {
                return;
            }
            var entityId = GetEntityId(entity);
            // Only audio unit 0 of the current configuration is read; other audio units and
            // configurations are not consulted.
            var mappings = ReadMappings(entity.getCurrentConfigurationNode().audioUnits[0].streamPortInputs);
            // The list is stored before the event fires, so a handler that calls
            // GetInputMappingsForEntity already sees the new list.
            _inputMappings[entityId] = mappings;
            InputMappingsChanged?.Invoke(this, new IChannelMappingsDataStore.ChannelMappingsChangedEvent(entityId, mappings));
        }

        private void UpdateOutputMappings(ControlledEntity entity)
        {
            if (!IsMilanTalkerOrListener(entity))
            {
                return;
            }
            var entityId = GetEntityId(entity);
            var mappings = ReadMappings(entity.getCurrentConfigurationNode().audioUnits[0].streamPortOutputs);
            _outputMappings[entityId] = mappings;
            OutputMappingsChanged?.Invoke(this, new IChannelMappingsDataStore.ChannelMappingsChangedEvent(entityId, mappings));
        }

        /// <summary>
        /// The global index of a cluster is its position among all clusters of the ports, in port
        /// order; a mapping to a cluster the ports do not list is skipped.
        /// </summary>
        private static List<ChannelMapping> ReadMappings<TStreamPort>(IEnumerable<KeyValuePair<ushort, TStreamPort>> streamPorts) where TStreamPort : StreamPortNode
        {
            // The first pass numbers every cluster of every port; the second pass can then
            // translate each mapping's cluster.
            var globalIndexes = new Dictionary<ushort, ushort>();
            foreach (var (_, streamPort) in streamPorts)
            {
                foreach (var (clusterIndex, _) in streamPort.audioClusters)
                {
                    // The count taken before insertion gives 0, 1, 2 and so on in visit order;
                    // ports listing clusters 4 and 5, then 8 and 9, give 4→0, 5→1, 8→2 and 9→3.
                    globalIndexes[clusterIndex] = (ushort)globalIndexes.Count;
                }
            }

            var mappings = new List<ChannelMapping>();
            // Mappings come out port by port, each port's in its dynamic map order.
            foreach (var (_, streamPort) in streamPorts)
            {
                foreach (var mapping in streamPort.dynamicModel.dynamicAudioMap)
                {
                    // A map entry's offset counts from its port's base cluster: base 8 with offset
                    // 1 gives cluster 9, which is global index 3 in the example above. The ushort
                    // cast wraps any sum above 65535.
                    var avbClusterIndex = (ushort)(streamPort.staticModel.baseCluster + mapping.clusterOffset);
                    if (globalIndexes.TryGetValue(avbClusterIndex, out var globalIndex))
                    {
                        mappings.Add(new ChannelMapping(mapping.streamIndex, mapping.streamChannel, globalIndex, avbClusterIndex));
                    }
                }
            }
            return mappings;
        }
    }
}
