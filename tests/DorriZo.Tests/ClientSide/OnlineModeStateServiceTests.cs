using Communication.Interfaces;
using Communication.Interfaces.Controller;
using Model;
using Model.ControllerProxy;

namespace DorriZo.Tests.ClientSide;

public class OnlineModeStateServiceTests
{
    private readonly List<string> _calls = [];
    /// <summary>
    /// Replaced per test; the failure test swaps in a throwing version.
    /// </summary>
    private Func<bool, Task<OfflineEndpointInfo>> _createOfflineEndpoint = _ => Task.FromResult(new OfflineEndpointInfo(6001));

    private OnlineModeStateService CreateService()
    {
        var networkState = Fake.Of<IControllerNetworkStateAdapter>((name, args) =>
        {
            // Logs the bool flag, for example "CreateOfflineEndpoint True".
            Log($"{name} {args![0]}");
            return _createOfflineEndpoint((bool)args[0]!);
        });
        // Members not matched by name log their name, plus their one argument if they take a
        // single argument.
        var adapters = Fake.Of<IAdaptersManager>((name, args) => name switch
        {
            "get_NetworkStateAdapter" => networkState,
            "get_OnlineAddress" => "http://127.0.0.1:5000",
            _ => Log(args is [var address] ? $"{name} {address}" : name),
        });
        // Stopping and starting take a moment, so a step that does not wait for them shows in the
        // order of the calls.
        var services = Fake.Of<IServicesManager>((name, _) => Task.Run(async () =>
        {
            Log(name);
            await Task.Delay(20);
            Log(name + " done");
        }));

        var service = new OnlineModeStateService(services, adapters);
        service.IsOnlineModeChanged += (_, online) => Log($"IsOnlineMode {online}");
        service.IsOnlineModeChangeInProgressChanged += (_, inProgress) => Log($"InProgress {inProgress}");
        return service;
    }

    private object? Log(string call)
    {
        // The service fakes log from thread-pool tasks, so adds are locked.
        lock (_calls) _calls.Add(call);
        return null;
    }

    [Fact]
    public async Task SwitchesTheAdaptersToTheOfflinePortAndBack()
    {
        var service = CreateService();

        // The service already starts online, so this switch makes no calls at all.
        await service.SetOnlineMode();
        Assert.Empty(_calls);

        await service.SetOfflineMode(true);
        Assert.False(service.IsOnlineMode);
        // Each "done" directly follows its start, showing the service awaits stopping and starting
        // before the next step.
        Assert.Equal(
            [
                "InProgress True",
                "StopReconnectableServices", "StopReconnectableServices done",
                "CreateOfflineEndpoint True",
                "SetNewAddressForAdapters http://127.0.0.1:6001",
                "IsOnlineMode False",
                "StartReconnectableServices", "StartReconnectableServices done",
                "InProgress False",
            ],
            _calls);

        _calls.Clear();
        await service.SetOnlineMode();
        Assert.True(service.IsOnlineMode);
        Assert.Equal(
            [
                "InProgress True",
                "StopReconnectableServices", "StopReconnectableServices done",
                "SetOnlineAddressForAdapters",
                "IsOnlineMode True",
                "StartReconnectableServices", "StartReconnectableServices done",
                "InProgress False",
            ],
            _calls);
    }

    [Fact]
    public async Task AFailedSwitchDoesNotBlockTheNextOne()
    {
        var service = CreateService();
        // Makes CreateOfflineEndpoint throw in the middle of the switch.
        _createOfflineEndpoint = _ => throw new InvalidOperationException("port in use");

        // The exception reaches the caller, the mode stays online, and in-progress is cleared, so
        // the retry below goes through.
        await Assert.ThrowsAsync<InvalidOperationException>(() => service.SetOfflineMode(false));
        Assert.True(service.IsOnlineMode);
        Assert.False(service.IsOnlineModeChangeInProgress);

        _createOfflineEndpoint = _ => Task.FromResult(new OfflineEndpointInfo(6001));
        await service.SetOfflineMode(false);
        Assert.False(service.IsOnlineMode);
    }
}
