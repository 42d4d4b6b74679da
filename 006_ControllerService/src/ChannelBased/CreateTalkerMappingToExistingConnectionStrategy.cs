using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using ControllerService.Datastore.Model;

namespace ControllerService.ChannelBased;

/// <summary>
/// Routes a channel over a stream that already exists between the talker and the listener, instead
/// of opening a new connection.
/// </summary>
public class CreateTalkerMappingToExistingConnectionStrategy(RedundantAvdeccEntitiesController redundantAvdeccEntitiesController,
    IAudioClusterDataStore audioClusterDataStore) : BaseConnectChannelsStrategy
{
    private readonly RedundantAvdeccEntitiesController _redundantAvdeccEntitiesController = redundantAvdeccEntitiesController;
    private readonly IAudioClusterDataStore _audioClusterDataStore = audioClusterDataStore;

    public override bool Connect(ChannelConnection target, TalkerState talkerState, Dictionary<IAvdeccEntity, IEntityConfiguration> configurations)
    {
        var listenerConfiguration = configurations[target.listener].ListenerConfiguration;
        // Only connections whose talker is the target talker are considered. If there are none,
        // both paths return false.
        var connections = listenerConfiguration.Connections.Where(x => x.TalkerEntityId == target.talker.EntityId);

        if(!talkerState.DynamicOutputMappingSupported)
        {
            //Talker doesn't support internal mapping changes, so only existing connections with their current mappings can be used.
            talkerState.FormatChanged();

            //Try to find an existing connection between talker and listener using the channels we want, adding mappings where needed.
            foreach(var connection in connections) //Do we have an existing connection we can use?
            {
                //Found an existing connection we can work with
                if(TryCreateChannelConnectionUsingConnection(target, connection, talkerState, listenerConfiguration))
                {
                    return true;
                }
            }

            return false;
        }

        foreach(var connection in connections)
        {
            //Free an unused talker mapping on the stream of this connection before creating the new one
            var unusedTalkerMappings = GetUnconnectedTalkerMappings(talkerState,
                entityId => GetEntityConfiguration(_redundantAvdeccEntitiesController, entityId, configurations))
                .Where(mapping => mapping.StreamIndex == connection.TalkerStreamIndex).ToList();
            // A connection with no unused talker mapping on its stream is skipped. Without a free
            // slot there is nothing to reuse.
            if(unusedTalkerMappings.Count > 0)
            {
                // Only the first unused mapping is removed per connection. It is removed before
                // trying to add the new one, and it stays removed even if that attempt fails.
                talkerState.StopStream(unusedTalkerMappings[0].StreamIndex, unusedTalkerMappings[0].StreamChannel);
                if(TryCreateChannelConnectionUsingConnection(target, connection, talkerState, listenerConfiguration))
                {
                    return true;
                }
            }
        }

        return false;
    }

    private bool TryCreateChannelConnectionUsingConnection(ChannelConnection target, IAvdeccConnection connection, TalkerState talkerState, IListenerConfiguration listenerConfiguration)
    {
        var listenerMappings = listenerConfiguration.ChannelMappings.Where(x => x.StreamIndex == connection.ListenerStreamIndex && x.ClusterIndex == target.listenerChannel);
        // The listener stream channels already mapped to the wanted channel are passed in,
        // presumably so the talker can reuse one of them. A null result means no talker mapping
        // could be placed on this stream.
        var talkerMapping = talkerState.TryAddMapping(connection.TalkerStreamIndex, target.talkerChannel, listenerMappings.Select(x => x.StreamChannel).ToList());
        if(talkerMapping is null)
        {
            return false;
        }

        //Listener already maps this stream channel to the wanted channel
        if(listenerMappings.Any(x => x.StreamChannel == talkerMapping.StreamChannel))
        {
            return true;
        }

        // An input cluster must exist at this global index. If it is missing, the method returns
        // false even though the talker mapping was already added.
        var cluster = _audioClusterDataStore.GetInputAudioClusterByGlobalIndex(target.listener.EntityId, target.listenerChannel);
        if(cluster is null)
        {
            return false;
        }

        // Adds the listener side of the route: the talker's stream channel goes to the wanted
        // listener channel, and the mapping carries the cluster's AVB index.
        listenerConfiguration.AddChannelMapping(new ChannelMapping(new RelativeChannelMapping(connection.ListenerStreamIndex, talkerMapping.StreamChannel, (ushort)target.listenerChannel), cluster.AvbIndex), out _);
        return true;
    }
}
