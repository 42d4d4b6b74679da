/*
 * Declares the state shared by this partial class: one controller and three datastores held as
 * readonly references, plus a list of channel-connection strategies.
 */
using System.Collections.Concurrent;
using ControllerService.ChannelBased;
using ControllerService.Internal;
using ControllerServiceModel;
using ControllerServiceModel.Datastore.Model;
using ControllerServiceModel.Datastore;
using NLog;

// ReSharper disable once CheckNamespace
namespace ControllerService;

public partial class ConnectChannelBasedOperation
{
    /// <summary>
    /// Being static readonly, this can only be set in a static initializer or static constructor;
    /// otherwise it stays false.
    /// </summary>
    private static readonly bool _optimiseTalkerStreamUsage;

    private readonly RedundantAvdeccEntitiesController _redundantAvdeccEntitiesController;
    private readonly IInternalAvdeccConnectionsDataStore _connectionsDataStore;
    private readonly IAudioClusterDataStore _audioClusterDataStore;
    private readonly IChannelMappingsDataStore _channelMappingsDataStore;
    /// <summary>
    /// Starts empty for each instance.
    /// </summary>
    private readonly List<IConnectChannelsStrategy> _strategies = [];
}
