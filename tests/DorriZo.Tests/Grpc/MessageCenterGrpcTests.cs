/*
 * Tests the MessageCenter service on the host set up in ControllerGrpcTests.cs. An observe call
 * first replays earlier notifications and then streams new ones until it is cancelled. Debug
 * entries reach it only while SetupDebugLogs has them enabled.
 */
using ControllerServiceModel;
using ControllerServiceModel.Datastore.Model;
using ElleLio.GRPC;
using Grpc.Core;

namespace DorriZo.Tests.Grpc;

/// <summary>
/// The MessageCenter service on the same host, over the online controller's message center.
/// </summary>
public partial class ControllerGrpcTests
{
    /// <summary>
    /// Raises InterfaceAdded on the fake provider, with no sender, for a connected and enabled
    /// Ethernet interface whose id is also its description.
    /// </summary>
    private void AddInterface(string id) => Fake.Of(_program.Interfaces).Raise("InterfaceAdded", null,
        new NetworkInterface(id, false, "00:11:22:33:44:55", NetworkInterface.InterfaceType.Ethernet, id) { Connected = true, Enabled = true });

    private static async Task<MessageCenterNotification> NextAsync(IAsyncStreamReader<MessageCenterNotification> stream)
    {
        Assert.True(await stream.MoveNext());
        return stream.Current;
    }

    [Fact]
    public async Task ObserveMessageCenterReplaysThenStreamsUntilCancelled()
    {
        // Added before the call starts, so its notification arrives as a replay.
        AddInterface("eth0");
        using var cancel = new CancellationTokenSource();
        using var call = new MessageCenter.MessageCenterClient(_channel).ObserveMessageCenter(new MessageCenterRequest(), cancellationToken: cancel.Token);

        var replayed = await NextAsync(call.ResponseStream);
        Assert.Equal(MessageCenterNotificationType.NetworkInterfaceDiscovered, replayed.Type);
        Assert.StartsWith("eth0", replayed.Parameters.Unpack<MessageCenterParametersNetworkInterface>().Text);

        // Added while observing, so it arrives live.
        AddInterface("eth1");
        Assert.StartsWith("eth1", (await NextAsync(call.ResponseStream)).Parameters.Unpack<MessageCenterParametersNetworkInterface>().Text);

        cancel.Cancel();
        // After cancelling, the next read throws with status Cancelled.
        Assert.Equal(StatusCode.Cancelled, (await Assert.ThrowsAsync<RpcException>(() => call.ResponseStream.MoveNext())).StatusCode);
    }

    [Fact]
    public async Task DebugEntriesReachTheStreamOnlyWhileSetupDebugLogsEnablesThem()
    {
        var client = new MessageCenter.MessageCenterClient(_channel);
        var debugLogger = (IMessageCenterDebugLogger)_program.Manager.OnlineController.MessageCenter;
        using var call = client.ObserveMessageCenter(new MessageCenterRequest());
        AddInterface("eth0");
        // Consumes the eth0 notification so the next read is the one under test.
        await NextAsync(call.ResponseStream);

        await client.SetupDebugLogsAsync(new SetupDebugLogsRequest { Enable = false });
        debugLogger.DebugLog("off");
        AddInterface("eth1");
        // "off" is not sent, so the next message is the eth1 discovery.
        Assert.Equal(MessageCenterNotificationType.NetworkInterfaceDiscovered, (await NextAsync(call.ResponseStream)).Type);

        await client.SetupDebugLogsAsync(new SetupDebugLogsRequest { Enable = true });
        debugLogger.DebugLog("on");
        // With debug logs on, "on" arrives as a DebugSystem notification.
        Assert.Equal(MessageCenterNotificationType.DebugSystem, (await NextAsync(call.ResponseStream)).Type);
    }
}
