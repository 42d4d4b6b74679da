/*
 * Connects a listener channel to a talker channel by reusing the talker's first existing cluster
 * mapping for that channel. It picks a free listener input stream, records a new audio connection
 * on the talker state, and binds it into the listener configuration. It then remaps that stream to
 * the listener's input cluster and returns false on any failed lookup.
 */
using ControllerService.Datastore.Model;
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;

namespace ControllerService.ChannelBased;

using AvdeccDatastore = IAudioClusterDataStore;

public class CreateListenerConnectionToExistingTalkerMappingStrategy(RedundantAvdeccEntitiesController redundantAvdeccEntitiesController,
    AvdeccDatastore audioClusterDataStore) : BaseConnectChannelsStrategy
{
    private readonly RedundantAvdeccEntitiesController _redundantAvdeccEntitiesController = redundantAvdeccEntitiesController;
    private readonly AvdeccDatastore _audioClusterDataStore = audioClusterDataStore;

    public override bool Connect(
        ChannelConnection target,
        TalkerState talkerState,
        Dictionary<IAvdeccEntity, IEntityConfiguration> entityConfigurations)
    {
        // The dictionary indexer throws if the listener has no configuration entry.
        var listenerConfiguration = entityConfigurations[target.listener].ListenerConfiguration;

        var talkerMapping = talkerState.GetClusterMappings(target.talkerChannel).FirstOrDefault();
        // With no existing mapping for the talker channel, there is no talker stream or stream
        // channel to connect from.
        if (talkerMapping == null)
        {
            return false;
        }

        ushort listenerStreamIndex = 0;
        try
        {
            listenerStreamIndex = GetFreeInputStreamIndex(target.listener, listenerConfiguration);
        }
        catch (Exception)
        {
            return false;
        }

        var connection = new AvdeccConnection(
            target.listener.EntityId,
            listenerStreamIndex,
            target.talker.EntityId,
            talkerMapping.StreamIndex,
            AvdeccConnectionType.Audio);
        talkerState.SetNewStreamFormat(talkerMapping.StreamIndex, false);
        talkerState.AddConnection(connection);

        // The binding goes into this configuration, which is returned; later edits use the
        // returned object, and it is written back below.
        listenerConfiguration = _redundantAvdeccEntitiesController.CreateBindListenerConfiguration(listenerConfiguration, connection);
        // Earlier mappings to the chosen input stream are removed, so only the mapping added below
        // targets it.
        listenerConfiguration.RemoveAllChannelMappingToStream(listenerStreamIndex);
        entityConfigurations[target.listener].ListenerConfiguration = listenerConfiguration;

        var cluster = _audioClusterDataStore.GetInputAudioClusterByGlobalIndex(target.listener.EntityId, target.listenerChannel);
        if (cluster == null)
        {
            return false;
        }

        // Routes the talker's stream channel from the existing mapping into the listener channel
        // number on the bound input stream, using the cluster's AVB index.
        listenerConfiguration.AddChannelMapping(
            new ChannelMapping(
                new RelativeChannelMapping(connection.ListenerStreamIndex, talkerMapping.StreamChannel, (ushort)target.listenerChannel),
                cluster.AvbIndex),
            out _);
        return true;
    }
}
