/*
 * Channel mapping model linking a stream index and channel to a cluster index, with a derived
 * class that adds an AVB cluster index. Both define value equality over all their indices. They
 * also expose keys that identify a mapping by its input side (the cluster) or its output side
 * (stream and channel).
 */
namespace ControllerServiceModel.Datastore.Model;

public class RelativeChannelMapping
{
    public RelativeChannelMapping(ushort streamIndex, ushort streamChannel, ushort clusterIndex)
    {
        StreamIndex = streamIndex;
        StreamChannel = streamChannel;
        ClusterIndex = clusterIndex;
    }

    public ushort StreamIndex { get; }
    public ushort StreamChannel { get; }
    public ushort ClusterIndex { get; }

    /// <summary>
    /// The input-side key is just the cluster index, so two mappings into the same cluster share
    /// it.
    /// </summary>
    public UInt32 InputMappingHash => ClusterIndex;
    /// <summary>
    /// Packs the stream index into the high 16 bits and the channel into the low 16; for example,
    /// stream 2 and channel 5 give 2*65536+5 = 131077, and because both fit in 16 bits, each pair
    /// gets its own key.
    /// </summary>
    public UInt32 OutputMappingHash => (((UInt32)StreamIndex) << 16) + StreamChannel;

    /// <summary>
    /// GetHashCode combines the same three fields, so mappings that compare equal also hash alike
    /// in sets and dictionaries.
    /// </summary>
    public override bool Equals(object? obj)
    {
        return obj is RelativeChannelMapping other &&
                StreamIndex == other.StreamIndex &&
                StreamChannel == other.StreamChannel &&
                ClusterIndex == other.ClusterIndex;
    }

    public override int GetHashCode()
    {
        return HashCode.Combine(StreamIndex, StreamChannel, ClusterIndex);
    }

    public override string ToString()
    {
        return $"({StreamIndex}, {StreamChannel}, {ClusterIndex})";
    }
}

public class ChannelMapping : RelativeChannelMapping
{
    /// <summary>
    /// Copies the three indices of a relative mapping and attaches an AVB cluster index.
    /// </summary>
    public ChannelMapping(RelativeChannelMapping channelMapping, ushort avbClusterIndex) : this(channelMapping.StreamIndex, channelMapping.StreamChannel, channelMapping.ClusterIndex, avbClusterIndex)
    {
    }

    public ChannelMapping(ushort streamIndex, ushort streamChannel, ushort clusterIndex, ushort avbClusterIndex) : base(streamIndex, streamChannel, clusterIndex)
    {
        AvbClusterIndex = avbClusterIndex;
    }

    public ushort AvbClusterIndex { get; }

    /// <summary>
    /// Requires the other object to be a ChannelMapping and also compares AvbClusterIndex.
    /// </summary>
    public override bool Equals(object? obj)
    {
        return obj is ChannelMapping other &&
                StreamIndex == other.StreamIndex &&
                StreamChannel == other.StreamChannel &&
                ClusterIndex == other.ClusterIndex &&
                AvbClusterIndex == other.AvbClusterIndex;
    }

    public override int GetHashCode()
    {
        return HashCode.Combine(StreamIndex, StreamChannel, ClusterIndex, AvbClusterIndex);
    }

    public override string ToString()
    {
        // Prints the AVB cluster index third and marks the plain cluster index with g:.
        return $"({StreamIndex}, {StreamChannel}, {AvbClusterIndex} g:{ClusterIndex})";
    }
}
