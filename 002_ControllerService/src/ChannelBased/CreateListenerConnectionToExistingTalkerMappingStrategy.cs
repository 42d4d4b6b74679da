using ControllerService.DeviceControllers.LockStateRetry;
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using ControllerServiceModel.State;
using ControllerServiceModel.State.Connection;

namespace ControllerService.ChannelBased;

using AvdeccDatastore = IAudioClusterDataStore;

public class CreateListenerConnectionToExistingTalkerMappingStrategy : BaseConnectChannelsStrategy
{
    private readonly RedundantAvdeccEntitiesController _redundantAvdeccEntitiesController;
    private readonly AvdeccDatastore _audioClusterDataStore;

    public override bool ConnectChannel(
        ChannelConnection target,
        Dictionary<IAvdeccEntity, IEntityConfiguration> entityConfigurations,
        TalkerState talkerState)
    {
        var listenerConfiguration = entityConfigurations[target.listener].ListenerConfiguration;

        // Only the first mapping for the talker channel is used. With none, the talker is not
        // streaming that channel and nothing changes.
        var talkerMapping = talkerState.GetChannelMappingsForClusterIndex(target.talkerChannel).FirstOrDefault();
        if (talkerMapping == null)
        {
            return false;
        }

        ushort listenerStreamIndex = 0;
        try
        {
            // A resolution failure of any kind is reported as "not connected" rather than
            // propagated.
            listenerStreamIndex = ResolveFirstBindableStreamIndex(target.listener, listenerConfiguration);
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
            AvdeccConnectionType.PublicAndResilient);
        // Format and connection go onto the talker state before the listener is rebound. A later
        // false return does not undo them.
        talkerState.SetNewStreamFormat(talkerMapping.StreamIndex, false);
        talkerState.AddConnection(connection);

        // This replaces the configuration with a new one, so later edits must use the returned
        // object, and it is written back below.
        listenerConfiguration = _redundantAvdeccEntitiesController.CreateBindListenerConfiguration(listenerConfiguration, connection);
        // Old mappings on the chosen listener stream are cleared before the single new mapping is
        // added.
        listenerConfiguration.RemoveAllChannelMappingToStream(listenerStreamIndex);
        entityConfigurations[target.listener].ListenerConfiguration = listenerConfiguration;

        var cluster = _audioClusterDataStore.GetInputAudioClusterByGlobalIndex(target.listener.EntityId, target.listenerChannel);
        if (cluster == null)
        {
            // By this point the listener is already bound with its mappings cleared, so false
            // leaves that state in place.
            return false;
        }

        // The talker's stream channel feeds the listener channel on the reused stream. The cast
        // assumes listenerChannel fits in a ushort.
        listenerConfiguration.AddChannelMapping(
            new ChannelMapping(
                new RelativeChannelMapping(connection.ListenerStreamIndex, talkerMapping.StreamChannel, (ushort)target.listenerChannel),
                cluster.AvbIndex),
            out _);
        return true;
    }
}
