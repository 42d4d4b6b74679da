/*
 * Listener configuration that holds stream connections and channel mappings and edits both
 * collections in place. Unbinding a stream swaps its connection for a disconnect marker. Adding a
 * mapping evicts any mapping into the same cluster. Clearing a stream removes every mapping that
 * reads from it.
 */
using ControllerService.Datastore.Model;
using System.Collections.Generic;
using System.Linq;

namespace ControllerServiceModel.Datastore.Model;

public class ListenerConfiguration : IListenerConfiguration
{
    public ListenerConfiguration(ICollection<IAvdeccConnection> connections, ICollection<ChannelMapping> channelMappings)
    {
        Connections = connections;
        ChannelMappings = channelMappings;
    }

    public ICollection<IAvdeccConnection> Connections { get; init; }
    public ICollection<ChannelMapping> ChannelMappings { get; init; }
    public Dictionary<ushort, string> StreamNames { get; init; }

    /// <summary>
    /// Removes only the first connection for this listener stream, then appends a DISCONNECT entry
    /// with zero talker fields even if no connection existed.
    /// </summary>
    public void MarkToUnbind(ulong entityId, ushort streamIndex)
    {
        var existing = Connections.FirstOrDefault(c => c.ListenerEntityId == entityId && c.ListenerStreamIndex == streamIndex);
        if (existing != null)
        {
            Connections.Remove(existing);
        }

        var disconnectEntry = new AvdeccConnection(entityId, streamIndex, 0, 0, AvdeccConnectionType.Unknown)
        {
            Status = IAvdeccConnection.AvdeccConnectionStatus.DISCONNECT
        };
        Connections.Add(disconnectEntry);
    }

    public void AddChannelMapping(ChannelMapping mapping, out ChannelMapping? replacedMapping)
    {
        // An input cluster takes one stream channel, so the mapping replaces any into the same cluster.
        replacedMapping = ChannelMappings.FirstOrDefault(m => m.ClusterIndex == mapping.ClusterIndex);
        // The out value stays null when no mapping used the cluster, so callers can tell an insert
        // from a replacement.
        if (replacedMapping != null)
        {
            ChannelMappings.Remove(replacedMapping);
        }
        ChannelMappings.Add(mapping);
    }

    public void RemoveAllChannelMappingToStream(ushort streamIndex)
    {
        // ToList takes the matches first, so removing from the collection does not disturb the
        // enumeration.
        foreach (var mapping in ChannelMappings.Where(m => m.StreamIndex == streamIndex).ToList())
        {
            ChannelMappings.Remove(mapping);
        }
    }

    public override string ToString()
    {
        return $"ListenerConfiguration:\n   Connections:\n{string.Join('\n', Connections.Select(c => $"    {c}"))}\n   Mappings:\n{string.Join('\n', ChannelMappings.Select(c => $"    {c}"))}";
    }
}
