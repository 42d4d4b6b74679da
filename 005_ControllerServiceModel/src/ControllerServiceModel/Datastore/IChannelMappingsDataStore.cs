/*
 * Channel mappings per entity, split into input and output: read one entity's mappings or all of
 * them keyed by entity id, and subscribe to change events whose payload names the entity and its
 * full mapping set.
 */
using System;
using System.Collections.Generic;

namespace ControllerServiceModel.Datastore
{
    public interface IChannelMappingsDataStore
    {
        /// <summary>
        /// Payload type nested in the interface; both properties are init-only, so a handler cannot
        /// reassign them after construction.
        /// </summary>
        public class ChannelMappingsChangedEvent
        {
            public ChannelMappingsChangedEvent(ulong entityId, IReadOnlyCollection<Datastore.Model.ChannelMapping> mappings)
            {
                EntityId = entityId;
                Mappings = mappings;
            }

            public ulong EntityId { get; init; }
            public IReadOnlyCollection<Datastore.Model.ChannelMapping> Mappings { get; init; }
        }

        event EventHandler<ChannelMappingsChangedEvent> InputMappingsChanged;
        event EventHandler<ChannelMappingsChangedEvent> OutputMappingsChanged;


        IReadOnlyCollection<Datastore.Model.ChannelMapping> GetInputMappingsForEntity(ulong entityId);
        IReadOnlyCollection<Datastore.Model.ChannelMapping> GetOutputMappingsForEntity(ulong entityId);

        IDictionary<ulong, IReadOnlyCollection<Datastore.Model.ChannelMapping>> GetInputMappings();
        IDictionary<ulong, IReadOnlyCollection<Datastore.Model.ChannelMapping>> GetOutputMappings();
    }
}
