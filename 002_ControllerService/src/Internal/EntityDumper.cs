using ControllerService.ChannelBased;
using ControllerServiceModel.Datastore.Model;
using System.Text.Json;

namespace ControllerService.Internal;

internal static class EntityDumper
{
    /// <summary>
    /// Construct a dictionary of entity dumps from the latest datastore snapshot.
    /// </summary>
    /// <remarks>
    /// This method constructs a dictionary of human-meaningful (as much as possible)
    /// objects that can be serialised to JSON for easy debugging.
    /// </remarks>
    public static Dictionary<ulong, EntityDump> GetDumpDict(
        Dictionary<ulong, Tuple<IAvdeccEntity, IEntityConfiguration>> description)
    {
        // Each key maps to one dump, and it is built from that key and its entity/configuration
        // pair. An empty description yields an empty dictionary.
        return description.
        ToDictionary(kvp => kvp.Key, kvp => new EntityDump(kvp.Key, kvp.Value.Item1, kvp.Value.Item2));
    }

    /// <summary>
    /// Dump the entity dictionary to JSON.
    /// </summary>
    public static string DumpDictToJson(Dictionary<ulong, Tuple<IAvdeccEntity, IEntityConfiguration>> description)
    {
        // The map is keyed by a ulong entity ID, so System.Text.Json writes each ID as a JSON
        // property name string.
        return JsonSerializer.Serialize(GetDumpDict(description));
    }

    /// <summary>
    /// Dump an entity to JSON.
    /// </summary>
    /// <remarks>
    /// This method constructs an object that is human-meaningful (as much as possible) and serialises it to JSON
    /// for debugging purposes.
    /// </remarks>
    public static string DumpEntityToJson(ulong entityId, IAvdeccEntity entity, IEntityConfiguration config)
    {
        // ToString on EntityDump serialises itself, so this returns JSON rather than a type name.
        return new EntityDump(entityId, entity, config).ToString();
    }

    /// <summary>
    /// A stream dump (for input or output).
    /// </summary>
    public sealed class StreamDump
    {
        /// <summary>
        /// The same dump type serves inputs and outputs. Listener inputs pass zero for streamFormat
        /// because they have no talker format entry.
        /// </summary>
        public StreamDump(IAvdeccStream stream, ulong streamFormat)
        {
            this.Index = stream.Index;
            this.AcmpIndex = stream.AcmpIndex;
            this.Channels = stream.Channels;
            // StreamId is always zero here and streamFormat is never stored, so neither value from
            // the stream's state shows up in the dump.
            this.StreamId = 0;
            this.AvbInterfaceIndex = stream.AvbInterfaceIndex;
        }

        /// <summary>
        /// The input or output stream index.
        /// </summary>  
        public ushort Index { get; }

        /// <summary>
        /// The index into the ACMP entry table for the specified entity ID and stream index for this stream.
        /// </summary>
        public ICollection<ulong> AcmpIndex { get; }

        /// <summary>
        /// The number of channels that this stream can support.
        /// </summary>    
        public ushort Channels { get; }

        /// <summary>
        /// The index of the AVB interface that this stream is attached to.
        /// </summary>
        public ICollection<ushort> AvbInterfaceIndex { get; }

        /// <summary>
        /// The stream ID associated with this stream.
        /// </summary>
        public ulong StreamId { get; }
    }

    /// <summary>
    /// An entity dump.
    /// </summary>
    public sealed class EntityDump
    {
        internal EntityDump(ulong entityId, IAvdeccEntity entity, IEntityConfiguration config)
        
        {
            this.EntityId = entityId;
            // Formats are looked up by stream.Index, so every talker output index must be a valid
            // key or position in StreamFormats. Otherwise dump construction throws.
            this.Streams = config.TalkerConfiguration.StreamOutputs.Select(stream => new StreamDump(stream, config.TalkerConfiguration.StreamFormats[stream.Index])).ToArray();
            this.Inputs = config.ListenerConfiguration.StreamInputs.Select(stream => new StreamDump(stream, 0)).ToArray();
            this.TalkerStreamStaticConnections = config.TalkerConfiguration.TalkerStreamStaticConnections;
            this.ListenerStreamStaticConnections = config.ListenerConfiguration.ListenerStreamStaticConnections;
            // Connections are copied with ToList, so IsConnected and the dumped list reflect the
            // same moment.
            this.Connections = config.ListenerConfiguration.Connections.ToList();
            // This is true when the listener side has at least one connection. Talker-side
            // connections are not counted.
            this.IsConnected = this.Connections.Count > 0;
            // Unlike the listener mappings, the talker mappings are kept as the configuration's
            // own collection, not copied.
            this.talkerOutputMappings = config.TalkerConfiguration.OutputMappings;
            this.listenerInputMappings =      config.ListenerConfiguration.InputMappings.ToList();
        }

        /// <summary>
        /// The entity ID.
        /// </summary>
        public ulong EntityId { get; }

        /// <summary>
        /// The talker streams associated with this entity.
        /// </summary>
        public ICollection<StreamDump> Streams { get; }

        /// <summary>
        /// The listener input streams associated with this entity.
        /// </summary>
        public ICollection<StreamDump> Inputs { get; }

        /// <summary>
        /// The number of talker stream sinks
        /// </summary>
        public int TalkerStreamStaticConnections { get; }

        /// <summary>
        /// The number of listener stream static connections
        /// </summary>
        public int ListenerStreamStaticConnections { get; }
        public ICollection<IAvdeccConnection> Connections { get; }
        public bool IsConnected { get; }
        public ICollection<ChannelMapping> listenerInputMappings { get; }
        public ICollection<ChannelMapping> talkerOutputMappings { get; }

        /// <summary>
        /// Convert this entity dump to JSON.
        /// </summary>
        public override string ToString()
        {
            // Only public properties are written, so the lower-case mapping properties appear in
            // the JSON under those names.
            return JsonSerializer.Serialize(this);
        }
    }
}
