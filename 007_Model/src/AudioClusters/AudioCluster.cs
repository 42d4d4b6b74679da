/*
 * Defines the shared base for a device's audio clusters and the service contract used to rename
 * them. A cluster's parent entity id and index are fixed at construction. Subclasses supply the
 * name, the rename step and a handler whose signature matches the service's name-updated event,
 * and they call OnPropertyChanged to notify bindings. The event arguments carry the entity id, the
 * cluster index and the new name.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using Model.Controller;

namespace Model.AudioClusters
{
    /// <summary>
    /// Audio cluster of a device, identified by the device and the cluster index.
    /// </summary>
    public abstract class AudioCluster : INotifyPropertyChanged, IDisposable
    {
        protected AudioCluster(EntityId parentEntityId, ushort index)
        {
            ParentEntityId = parentEntityId;
            Index = index;
        }

        public EntityId ParentEntityId { get; }

        /// <summary>
        /// Filled from a ushort, so it stays within 0 to 65535 despite the uint type.
        /// </summary>
        public uint Index { get; }

        public abstract string Name { get; set; }

        public event PropertyChangedEventHandler? PropertyChanged;

        public void Dispose()
        {
        }

        protected abstract Task SetName(string value);

        protected abstract void NameUpdated(object sender, AudioClusterNameUpdatedEventArgs e);

        /// <summary>
        /// Invoking through ?. makes the call a no-op when nothing is subscribed.
        /// </summary>
        protected void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        /// <summary>
        /// Service that renames clusters and reports the new names.
        /// </summary>
        protected IAudioClustersService _audioClustersService;
    }

    public interface IAudioClustersService
    {
        Task SetOutputAudioClusterName(EntityId entityId, ushort clusterIndex, string name);

        event EventHandler<AudioClusterNameUpdatedEventArgs> OutputAudioClusterNameUpdated;
    }

    public class AudioClusterNameUpdatedEventArgs(EntityId entityId, ushort audioClusterIndex, string name) : EventArgs
    {
        public EntityId EntityId { get; } = entityId;
        public ushort AudioClusterIndex { get; } = audioClusterIndex;
        public string Name { get; } = name;
    }
}
