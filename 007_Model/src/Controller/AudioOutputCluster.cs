/*
 * Models one output audio cluster of a parent entity, identified by entity and index. Its name is
 * cached locally, written through the audio clusters service, and refreshed from that service's
 * name-updated events.
 */
using System;
using System.Threading.Tasks;
using Model.AudioClusters;

namespace Model.Controller { public class AudioOutputCluster : AudioCluster, IDisposable {

    /// <summary>
    /// The setter always throws, so the name can only be changed through SetName.
    /// </summary>
    public override string Name { get { return _name; } set { throw new Exception("Cannot change name of Output AudioCluster from the controller."); } }

    public AudioOutputCluster(EntityId parentEntityId, ushort index)
        : base(parentEntityId, index)
    {
    }

    protected override Task SetName(string value)
    {
        return _audioClustersService.SetOutputAudioClusterName(ParentEntityId, (ushort)Index, value);
    }

    public override bool Equals(object obj) {
        var other = obj as AudioOutputCluster;

        // Two clusters are equal when both parent entity and index match, whatever their names.
        return other != null ? ParentEntityId == other.ParentEntityId && Index == other.Index : false;
    }

    public override int GetHashCode() {
        // Hashes the same two fields Equals compares, so equal clusters hash alike.
        return HashCode.Combine(17, ParentEntityId, Index);
    }

    protected override void NameUpdated(object sender, AudioClusterNameUpdatedEventArgs e) {
        // Events for another entity or index are ignored. Only a matching pair updates the cached
        // name and raises a change notification.
        if (e.EntityId != ParentEntityId || e.AudioClusterIndex != Index) return;
        _name = e.Name;
        OnPropertyChanged(nameof(Name));
    }

    public new void Dispose() {
        base.Dispose();
        // Detaches the name handler so the service stops calling into this disposed instance.
        _audioClustersService.OutputAudioClusterNameUpdated -= NameUpdated;
    }

    string _name;
}}
