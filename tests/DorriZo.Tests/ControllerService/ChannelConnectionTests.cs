/*
 * Tests channel-based connect, preview and disconnect on a RedundantAvdeccEntitiesController whose
 * only device controller and data stores are fakes. The fake device's SetEntityConfiguration
 * writes mappings and connections into the test's own _mappings and _connections. The fake
 * connection and mapping stores read those same collections back, so each configuration the
 * controller applies is seen by its next query. A link maps listener clusters to talker clusters,
 * and the cluster stores build each cluster from its own global index. xUnit builds a new instance
 * for each test, so every test starts with no connections and empty mappings.
 */
using ControllerService;
using ControllerService.Datastore;
using ControllerService.Datastore.Model;
using ControllerService.Internal;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using ControllerServiceModel.Exceptions;

namespace DorriZo.Tests.ControllerService;

/// <summary>
/// A talker with one 2-channel output stream (dynamic output mapping) and a listener with two input
/// streams; the fake controller applies each configuration to the stores as a device would.
/// </summary>
public class ChannelConnectionTests
{
    /// <summary>
    /// The only two ids the fake device knows; GetEntity answers null for any other id.
    /// </summary>
    private const ulong TalkerId = 0x10, ListenerId = 0x20;
    private const ulong TwoChannels48k = 0x0205000000800000; // AAF, 48 kHz, 2 channels
    /// <summary>
    /// Current stream connections, replaced per listener by each configuration the controller
    /// applies.
    /// </summary>
    private readonly List<IAvdeccConnection> _connections = [];
    /// <summary>
    /// Channel mappings per entity, starting empty; the mapping store fakes index this directly, so
    /// only these two ids may be queried.
    /// </summary>
    private readonly Dictionary<ulong, HashSet<ChannelMapping>> _mappings = new() { [ListenerId] = [], [TalkerId] = [] };
    private readonly RedundantAvdeccEntitiesController _controller;

    public ChannelConnectionTests()
    {
        // Builds count fake streams with indexes 0 to count - 1, each offering only the
        // two-channel format and no redundant streams.
        static List<IAvdeccStream> Streams(int count) => Enumerable.Range(0, count).Select(i => Fake.Create<IAvdeccStream>(f =>
        {
            f.Returns["get_Index"] = _ => (ushort)i;
            f.Returns["get_Formats"] = _ => new List<ulong> { TwoChannels48k };
            f.Returns["get_RedundantStreamIndexes"] = _ => new List<ushort>();
        })).ToList();
        // The talker exposes the streams as outputs and the listener as inputs, with an empty list
        // on the other side; both report dynamic output mapping support.
        static IAvdeccEntity Entity(ulong id, bool talker, List<IAvdeccStream> streams) => Fake.Create<IAvdeccEntity>(f =>
        {
            f.Returns["get_EntityId"] = _ => id;
            f.Returns["get_IsTalker"] = _ => talker;
            f.Returns["get_IsListener"] = _ => !talker;
            f.Returns["get_DynamicOutputMappingSupported"] = _ => true;
            f.Returns[talker ? "get_OutputStreams" : "get_InputStreams"] = _ => streams;
            f.Returns[talker ? "get_InputStreams" : "get_OutputStreams"] = _ => new List<IAvdeccStream>();
        });
        // The talker gets one stream (index 0) and the listener two (indexes 0 and 1).
        var entities = new Dictionary<ulong, IAvdeccEntity> { [TalkerId] = Entity(TalkerId, true, Streams(1)), [ListenerId] = Entity(ListenerId, false, Streams(2)) };
        var device = Fake.Create<IAvdeccEntitiesController>(f =>
        {
            f.Returns["GetEntity"] = a => entities.GetValueOrDefault((ulong)a[0]!);
            f.Returns["SetEntityConfiguration"] = a =>
            {
                var (id, configuration) = ((ulong)a[0]!, (IEntityConfiguration)a[1]!);
                // Replaces the entity's whole mapping set, taking the listener configuration's
                // mappings when there is one and otherwise the talker's; the HashSet collapses
                // duplicates.
                _mappings[id] = new((configuration.ListenerConfiguration?.ChannelMappings ?? configuration.TalkerConfiguration.ChannelMappings)!);
                // Old connections of this listener are dropped first, so the configuration
                // replaces them; a talker configuration adds none, as its listener part is null.
                _connections.RemoveAll(c => c.ListenerEntityId == id);
                // Entries whose talker id is 0 are not kept as connections.
                _connections.AddRange(configuration.ListenerConfiguration?.Connections.Where(c => c.TalkerEntityId != 0) ?? []);
                return null;
            };
        });
        // A global index n, the call's second argument, gives AudioClusterDynamic(n, (ushort)n, 0,
        // ""), so the cluster numbers of a link come straight back from the store.
        AudioClusterDynamic Cluster(object?[] a) => new((uint)a[1]!, (ushort)(uint)a[1]!, 0, "");
        var clusters = Fake.Create<IAudioClusterDataStore>(f =>
        {
            f.Returns["GetInputAudioClusterByGlobalIndex"] = Cluster;
            f.Returns["GetOutputAudioClusterByGlobalIndex"] = Cluster;
        });
        var streamInfo = Fake.Create<IAvdeccStreamInfoDataStore>(f =>
        {
            f.Returns["GetOutputStreamFormats"] = _ => new Dictionary<ushort, ulong> { [0] = TwoChannels48k };
            f.Returns["GetOutputStreamDynamicInfo"] = _ => new Dictionary<ushort, StreamOutputDynamicInfo>();
        });
        _controller = new RedundantAvdeccEntitiesController([device], Fake.Create<INetworkInterfacesDataStore>(), streamInfo, clusters);
        _controller.SetAvdeccConnectionsDataStore(Fake.Create<IInternalAvdeccConnectionsDataStore>(f =>
        {
            // Each answer is a copy, so later changes to _connections leave a list already handed
            // out unchanged.
            f.Returns["GetConnections"] = _ => _connections.ToList();
            f.Returns["GetListenerConnections"] = a => _connections.Where(c => c.ListenerEntityId == (ulong)a[0]!).ToList();
        }));
        _controller.SetChannelMappingsDataStore(Fake.Create<IChannelMappingsDataStore>(f =>
        {
            // Input and output queries read the same per-entity set: listener mappings for the
            // listener, talker mappings for the talker.
            f.Returns["GetInputMappingsForEntity"] = a => _mappings[(ulong)a[0]!].ToList();
            f.Returns["GetOutputMappingsForEntity"] = a => _mappings[(ulong)a[0]!].ToList();
        }));
    }

    /// <summary>
    /// Link(1, 0) asks for listener cluster 1 to take talker cluster 0.
    /// </summary>
    private static Dictionary<uint, uint> Link(uint listenerCluster, uint talkerCluster) => new() { [listenerCluster] = talkerCluster };

    [Fact]
    public void PreviewOfAFreeLinkIsPossibleWithoutInterruption()
    {
        var preview = _controller.PreviewConnectChannelBased(TalkerId, [ListenerId], Link(1, 0));

        // Nothing is refused and nothing is interrupted, and the preview applies no configuration,
        // so _connections stays empty.
        Assert.Empty(preview.NotPossibleToConect);
        Assert.False(preview.StreamInteruption);
        Assert.Empty(_connections);
    }

    [Fact]
    public void ConnectingALinkMapsTheTalkerChannelIntoABoundListenerStream()
    {
        _controller.ConnectChannelBased(TalkerId, [ListenerId], Link(1, 0));

        // Talker cluster 0 ends in an all-zero talker mapping, and listener cluster 1 in a
        // listener mapping whose last two values are the cluster index.
        Assert.Equal(new ChannelMapping(0, 0, 0, 0), Assert.Single(_mappings[TalkerId]));
        Assert.Equal(new ChannelMapping(0, 0, 1, 1), Assert.Single(_mappings[ListenerId]));
        // Exactly one connection is made, from talker stream 0 to listener stream 0.
        var connection = Assert.Single(_connections);
        Assert.Equal((ListenerId, 0, TalkerId, 0), (connection.ListenerEntityId, (int)connection.ListenerStreamIndex, connection.TalkerEntityId, (int)connection.TalkerStreamIndex));

        // A second channel goes into the talker stream that the listener already receives.
        var preview = _controller.PreviewConnectChannelBased(TalkerId, [ListenerId], Link(2, 1));
        Assert.Empty(preview.NotPossibleToConect);
        Assert.True(preview.StreamInteruption);
    }

    [Fact]
    public void LinkFromATalkerWithNoFreeChannelIsNotPossible()
    {
        // Both channels of the talker's two-channel stream already carry mappings.
        _mappings[TalkerId] = [new ChannelMapping(0, 0, 0, 0), new ChannelMapping(0, 1, 1, 1)];

        var notPossible = Assert.Single(_controller.PreviewConnectChannelBased(TalkerId, [ListenerId], Link(0, 2)).NotPossibleToConect);

        // The refused pair is reported with the numbers from the link: talker 2 and listener 0.
        Assert.Equal((2u, 0u), (notPossible.talkerChannel, notPossible.listenerChannel));
    }

    [Fact]
    public void RemovingClustersTakesTheirMappingsAndThenTheStreamConnectionAway()
    {
        _controller.ConnectChannelBased(TalkerId, [ListenerId], Link(1, 0));
        // A second listener mapping, for cluster 3, added straight to the store behind the
        // controller.
        _mappings[ListenerId].Add(new ChannelMapping(0, 0, 3, 3));

        // Removing cluster 1 keeps the cluster-3 mapping, and the stream connection stays while a
        // mapping remains.
        _controller.DisconnectListenersChannels([ListenerId], [1]);
        Assert.Equal(new ChannelMapping(0, 0, 3, 3), Assert.Single(_mappings[ListenerId]));
        Assert.Single(_connections);

        // Removing cluster 3 empties the listener's mappings, and the connection goes with them.
        _controller.DisconnectListenersChannels([ListenerId], [3]);
        Assert.Empty(_mappings[ListenerId]);
        Assert.Empty(_connections);
    }

    [Fact]
    public void UnknownTalkerRaisesEntityNotFound()
    {
        // 0x99 is not among the fake device's entities, and the exception carries that id.
        var exception = Assert.Throws<EntityNotFoundException>(() => _controller.ConnectChannelBased(0x99, [ListenerId], Link(0, 0)));
        Assert.Equal(0x99UL, exception.EntityId);
    }
}
