/*
 * Dynamic audio cluster names per entity: list all input or output clusters of an entity, or look
 * one up by a global index with a nullable result, and get events when a channel name changes.
 */
using ControllerServiceModel.Datastore.Model;
using System;
using System.Collections.Generic;

namespace ControllerServiceModel.Datastore
{
    public interface IAudioClusterDataStore
    {
        // Events
        event EventHandler<AudioChannelNameChangedEvent> InputAudioChannelNameChanged;
        event EventHandler<AudioChannelNameChangedEvent> OutputAudioChannelNameChanged;

        IEnumerable<ulong> GetEntityIds();

        List<AudioClusterDynamic> GetInputAudioClusterNames(ulong entityId);
        List<AudioClusterDynamic> GetOutputAudioClusterNames(ulong entityId);
        AudioClusterDynamic? GetInputAudioClusterByGlobalIndex(ulong entityId, uint globalIndex);
        AudioClusterDynamic? GetOutputAudioClusterByGlobalIndex(ulong entityId, uint globalIndex);
    }
}
