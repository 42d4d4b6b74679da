/*
 * Adapter contract that names an audio cluster by index across a list of entities and raises
 * name-updated events.
 */
namespace Communication.Interfaces.AudioCluster;

public interface IAudioClusterAdapter : IBaseAdapter<AudioClusterNameUpdatedReceivedEventArgs>
{
    Task SetAudioClusterName(IEnumerable<ulong> entityIdList, ushort clusterIndex, string name);
}
