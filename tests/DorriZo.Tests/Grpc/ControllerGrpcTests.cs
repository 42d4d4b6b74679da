/*
 * Starts a GrpcHost for each test over the online controller of a ControllerManager and checks
 * Controller service calls end to end. The calls checked are prog id replies, the first messages
 * of streaming calls, NotFound errors for unknown entities, and Destroy taking a controller
 * offline. The partial class shares _program, _channel and AddInterface with
 * MessageCenterGrpcTests.cs. InitializeAsync has to run before _client or _channel are used, and
 * DisposeAsync stops the host before the manager.
 */
using System.Net;
using System.Net.Sockets;
using ControllerGrpc;
using ControllerService;
using ControllerService.Datastore;
using ControllerServiceModel;
using ControllerServiceModel.Datastore.Model;
using ElleLio.GRPC;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using Grpc.Net.Client;

namespace DorriZo.Tests.Grpc;

/// <summary>
/// The program's gRPC host on a free loopback port over the program's ControllerManager, called
/// with a gRPC client.
/// </summary>
public partial class ControllerGrpcTests : IAsyncLifetime
{
    /// <summary>
    /// A field initializer, so xUnit's new instance for each test gives each test its own manager.
    /// </summary>
    private readonly (ControllerManager Manager, INetworkInterfacesProvider Interfaces) _program = CreateManager();
    private GrpcHost _host = null!;
    private ElleLio.GRPC.Controller.ControllerClient _client = null!;
    private GrpcChannel _channel = null!;

    /// <summary>
    /// The ControllerManager over the native adapters and the stand-in, with a network-interface
    /// provider the tests add interfaces to.
    /// </summary>
    private static (ControllerManager, INetworkInterfacesProvider) CreateManager()
    {
        var config = new ControllerServiceConfig { ControllerFactory = Adapters.AdapterTests.CreateFactory(), NetworkInterfacesProvider = Fake.Create<INetworkInterfacesProvider>() };
        return (new ControllerManager(config), config.NetworkInterfacesProvider);
    }

    public async Task InitializeAsync()
    {
        // Binding port 0 lets the operating system pick a free loopback port; the listener is
        // stopped so the host can bind that port itself.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        _host = await GrpcHost.StartAsync(_program.Manager.OnlineController, port);
        _channel = GrpcChannel.ForAddress($"http://127.0.0.1:{port}");
        _client = new ElleLio.GRPC.Controller.ControllerClient(_channel);
    }

    public async Task DisposeAsync()
    {
        // The host stops before the manager, so no call reaches a stopped manager.
        await _host.StopAsync();
        _program.Manager.Stop();
    }

    [Fact]
    public async Task GetProgIdAnswersTheControllersProgIdForEachIndex()
    {
        foreach (uint index in new uint[] { 0, 1 })
        {
            var reply = await _client.GetProgIdAsync(new GetProgIdRequest { Index = index });
            // The reply echoes the index and gives the prog id that the controller reports
            // directly.
            Assert.Equal(index, reply.Index);
            Assert.Equal(_program.Manager.OnlineController.GetProgId(index), reply.ProgId);
        }
    }

    [Fact]
    public async Task StreamsCarryTheCurrentStateAndNoEntity()
    {
        // One 500 ms deadline shared by both streams.
        var deadline = DateTime.UtcNow.AddMilliseconds(500);
        var entities = _client.GetEntityDiscoverEvents(new Empty(), deadline: deadline).ResponseStream;
        var remoteControllers = _client.GetRemoteControllerDiscoveryEvents(new Empty(), deadline: deadline).ResponseStream;
        // With nothing discovered, neither stream sends a message before the deadline, so MoveNext
        // ends with DeadlineExceeded.
        Assert.Equal(StatusCode.DeadlineExceeded, (await Assert.ThrowsAsync<RpcException>(() => entities.MoveNext())).StatusCode);
        Assert.Equal(StatusCode.DeadlineExceeded, (await Assert.ThrowsAsync<RpcException>(() => remoteControllers.MoveNext())).StatusCode);

        var current = _program.Manager.OnlineController.PendingOperationsDataStore.GetPendingOperationStates().Keys;
        foreach (var call in new[] { _client.ListenPendingOperationState(new Empty()), _client.GetPendingOperationStateEvents(new Empty()) })
        {
            using (call)
            {
                // Both pending-operation streams start with one message carrying the current
                // pending ids; disposing the call ends it.
                Assert.True(await call.ResponseStream.MoveNext());
                Assert.Equal(current, call.ResponseStream.Current.PendingEntityIds);
            }
        }
    }

    [Fact]
    public async Task CommandsOnAnEntityNeverDiscoveredAnswerThatItIsNotDiscovered()
    {
        const ulong unknown = 0xBAD;
        var calls = new Func<Task>[]
        {
            async () => await _client.BindStreamsAsync(new BindStreamsRequest { Requests = { new BindStreamRequest { TalkerEntityId = 1, ListenerEntityId = unknown } } }),
            async () => await _client.LockEntityAsync(new LockEntityRequest { EntityId = unknown }),
            async () => await _client.AcquireEntityAsync(new AcquireEntityRequest { EntityId = unknown }),
            async () => await _client.EnumerateEntityModelAsync(new EntityModelEnumerateRequest { EntityId = unknown }),
            async () => await _client.GetCounterValidFlagsAsync(new GetCounterValidFlagsRequest { EntityId = unknown }),
        };
        foreach (var call in calls)
        {
            var error = await Assert.ThrowsAsync<RpcException>(call);
            Assert.Equal(StatusCode.NotFound, error.StatusCode);
            // The unknown id appears in the text as 16 hex digits.
            Assert.Contains("EntityId=0000000000000BAD is not discovered", error.Status.Detail);
        }

        // For the preview only the text is checked, not the status code.
        var preview = await Assert.ThrowsAsync<RpcException>(async () => await _client.PreviewCreateChannelConnectionsAsync(new PreviewCreateChannelConnectionsRequest { TalkerEntityId = unknown }));
        Assert.Contains("EntityId=0000000000000BAD is not discovered", preview.Status.Detail);
    }

    [Fact]
    public async Task DestroyStopsTheController()
    {
        // Uses the first non-loopback adapter of this machine; First throws if there is none.
        var interfaceId = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces().First(nic => nic.NetworkInterfaceType != System.Net.NetworkInformation.NetworkInterfaceType.Loopback).Name;
        AddInterface(interfaceId);
        var controller = _program.Manager.OnlineController.RedundantAvdeccEntitiesController;
        controller.SetInterfacesId(new Dictionary<uint, string> { [0] = interfaceId });
        // AddInterface marks the interface connected and enabled, so selecting it puts controller
        // 0 online.
        Assert.True(controller.IsInterfaceOnline(0));

        await _client.DestroyAsync(new Empty());

        Assert.False(controller.IsInterfaceOnline(0));
    }
}
