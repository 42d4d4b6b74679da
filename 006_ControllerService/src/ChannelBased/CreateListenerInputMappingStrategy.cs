/*
 * Routes one talker channel to one listener input channel by adding a channel mapping to the
 * listener's configuration. It picks the first talker cluster mapping whose stream index has a
 * listener connection from that talker entity, then finds the listener's input audio cluster by
 * global channel index. It returns false if either lookup finds nothing.
 */
using System.Collections.Generic;
using System.Linq;
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using ControllerService.Datastore.Model;

namespace ControllerService.ChannelBased
{
    public class CreateListenerInputMappingStrategy(IAudioClusterDataStore audioClusterDataStore) : IConnectChannelsStrategy
    {
        private readonly IAudioClusterDataStore _audioClusterDataStore = audioClusterDataStore;

        public bool Connect(ChannelConnection target, TalkerState state, Dictionary<IAvdeccEntity, IEntityConfiguration> connections)
        {
            // The dictionary indexer throws KeyNotFoundException when the listener has no entry in
            // connections.
            var listenerConfiguration = connections[target.listener].ListenerConfiguration;

            var talkerMappings = state.GetClusterMappings(target.talkerChannel);
            ChannelMapping selectedTalkerMapping = null;
            IAvdeccConnection connectionToUse = null;

            foreach (var talkerMapping in talkerMappings)
            {
                // connectionToUse is overwritten on every pass, so after the loop it holds a match
                // only if the loop broke.
                connectionToUse = listenerConfiguration.Connections.FirstOrDefault(_ => _.TalkerEntityId == target.talker.EntityId && talkerMapping.StreamIndex == _.TalkerStreamIndex);

                if (connectionToUse is null) continue;

                selectedTalkerMapping = talkerMapping;

                break;
            }

            if (selectedTalkerMapping is null) return false;

            if (connectionToUse is null) return false;

            var listenerAudioCluster = _audioClusterDataStore.GetInputAudioClusterByGlobalIndex(target.listener.EntityId, target.listenerChannel);

            if (listenerAudioCluster is null) return false;

            // The mapping pairs the listener's stream index with the talker's stream channel and
            // the target listener channel, tagged with the cluster's AVB index; the out value is
            // discarded.
            listenerConfiguration.AddChannelMapping(new ChannelMapping(new RelativeChannelMapping(connectionToUse.ListenerStreamIndex, selectedTalkerMapping.StreamChannel, (ushort)target.listenerChannel), listenerAudioCluster.AvbIndex), out _);
            return true;
        }
    }
}
