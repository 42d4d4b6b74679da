using ControllerService.ChannelBased;
using ControllerService.Datastore.Model;
using ControllerService.Internal;
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;

namespace ControllerService;

/// <summary>
/// Connects talker clusters to listener clusters: each requested link is given to the strategies
/// in turn on configurations prepared from the current state, and the first strategy that
/// connects it wins.
/// </summary>
public partial class ConnectChannelBasedOperation
{
    private readonly IAvdeccStreamInfoDataStore _streamInfoDataStore;

    internal ConnectChannelBasedOperation(RedundantAvdeccEntitiesController redundantAvdeccEntitiesController,
        IInternalAvdeccConnectionsDataStore connectionsDataStore,
        IAudioClusterDataStore audioClusterDataStore,
        IChannelMappingsDataStore channelMappingsDataStore,
        IAvdeccStreamInfoDataStore streamInfoDataStore)
    {
        _redundantAvdeccEntitiesController = redundantAvdeccEntitiesController;
        _connectionsDataStore = connectionsDataStore;
        _audioClusterDataStore = audioClusterDataStore;
        _channelMappingsDataStore = channelMappingsDataStore;
        _streamInfoDataStore = streamInfoDataStore;

        // The least change first: a listener mapping on an existing connection, a talker mapping on
        // an existing connection, a binding to a talker stream that already carries the channel,
        // and last a new talker mapping with a new binding.
        _strategies.Add(new CreateListenerInputMappingStrategy(audioClusterDataStore));
        _strategies.Add(new CreateTalkerMappingToExistingConnectionStrategy(redundantAvdeccEntitiesController, audioClusterDataStore));
        _strategies.Add(new CreateListenerConnectionToExistingTalkerMappingStrategy(redundantAvdeccEntitiesController, audioClusterDataStore));
        _strategies.Add(new CreateTalkerMappingAndConnectionStrategy(redundantAvdeccEntitiesController, audioClusterDataStore));
    }

    /// <summary>
    /// Nothing is written. As in PreviewWithAllowUnassigned, changed talker mappings interrupt
    /// streams only when a listener already has stream connections.
    /// </summary>
    public PreviewConnectChannelBasedResult Preview(IAvdeccEntity talker, IEnumerable<IAvdeccEntity> listeners, IDictionary<uint, uint> listenerClusterToTalkerCluster)
    {
        PrepareConfigurations(talker, listeners, listenerClusterToTalkerCluster, out var notPossibleConnections, out _, out var talkerState);
        var hasConnections = listeners.Any(listener => _connectionsDataStore.GetListenerConnections(listener.EntityId).Any());
        return new PreviewConnectChannelBasedResult(notPossibleConnections, hasConnections && talkerState.MappingsChanged);
    }

    /// <summary>
    /// Links that no strategy connects are left out. The listeners' configurations are written
    /// back, the talker's only when its mappings or formats changed.
    /// </summary>
    public void Perform(IAvdeccEntity talker, IEnumerable<IAvdeccEntity> listeners, IDictionary<uint, uint> listenerClusterToTalkerCluster)
    {
        PrepareConfigurations(talker, listeners, listenerClusterToTalkerCluster, out _, out var configurations, out var talkerState);
        foreach (var (entity, configuration) in configurations)
        {
            if (entity != talker || talkerState.WasModified)
            {
                _redundantAvdeccEntitiesController.SetEntityConfiguration(entity.EntityId, configuration);
            }
        }
    }

    /// <summary>
    /// The talker's configuration holds its current output mappings and stream formats, whether or
    /// not it maps dynamically, since TalkerState works on both.
    /// </summary>
    private void PrepareConfigurations(IAvdeccEntity talker, IEnumerable<IAvdeccEntity> listeners, IDictionary<uint, uint> listenerClusterToTalkerCluster,
        out List<ChannelConnection> notPossibleConnections, out Dictionary<IAvdeccEntity, IEntityConfiguration> configurations, out TalkerState talkerState)
    {
        var outputMappings = _channelMappingsDataStore.GetOutputMappingsForEntity(talker.EntityId);
        var talkerConfiguration = _redundantAvdeccEntitiesController.GetCurrentEntityConfiguration(talker);
        talkerConfiguration.TalkerConfiguration = new TalkerConfiguration
        {
            ChannelMappings = new HashSet<ChannelMapping>(outputMappings),
            StreamFormats = new Dictionary<ushort, ulong>(_streamInfoDataStore.GetOutputStreamFormats(talker.EntityId))
        };
        configurations = new Dictionary<IAvdeccEntity, IEntityConfiguration> { [talker] = talkerConfiguration };
        foreach (var listener in listeners)
        {
            configurations[listener] = _redundantAvdeccEntitiesController.GetCurrentEntityConfiguration(listener);
        }

        var talkerConnections = _connectionsDataStore.GetConnections().Where(connection => connection.TalkerEntityId == talker.EntityId);
        talkerState = new TalkerState(talkerConfiguration, talker, _audioClusterDataStore, talkerConnections, outputMappings);

        notPossibleConnections = [];
        foreach (var listener in listeners)
        {
            foreach (var (listenerCluster, talkerCluster) in listenerClusterToTalkerCluster)
            {
                var target = new ChannelConnection(talker, listener, talkerCluster, listenerCluster);
                var state = talkerState;
                var prepared = configurations;
                if (!_strategies.Any(strategy => strategy.Connect(target, state, prepared)))
                {
                    notPossibleConnections.Add(target);
                }
            }
        }
    }
}
