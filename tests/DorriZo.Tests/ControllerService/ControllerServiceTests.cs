using System.Reflection;
using ControllerService;
using ControllerService.Datastore;
using ControllerService.Datastore.Model;
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.MessageCenter;
using static ControllerService.Datastore.Model.IAvdeccConnection;
using static ControllerServiceModel.Datastore.PendingOperationState;
using NetworkInterface = ControllerServiceModel.Datastore.Model.NetworkInterface;

namespace DorriZo.Tests.ControllerService;

public class ControllerServiceTests
{
    /// <summary>
    /// Lies under ApplicationData, which the module initializer in Fake.cs moves into a temporary
    /// folder by setting XDG_CONFIG_HOME.
    /// </summary>
    private static string SettingsPath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DorriZo", "ControllerServiceSettings.json");

    /// <summary>
    /// Sets the private static _appSettings to null so the next SettingsManager cannot reuse
    /// settings held in memory; a value seen afterwards must have come from the file.
    /// </summary>
    private static void ForgetLoadedSettings() =>
        typeof(SettingsManager).GetField("_appSettings", BindingFlags.NonPublic | BindingFlags.Static)!.SetValue(null, null);

    /// <summary>
    /// Checks up to 100 times, 20 ms apart (about two seconds), then asserts once more, so a
    /// condition still false at the end fails the test.
    /// </summary>
    private static async Task WaitFor(Func<bool> condition)
    {
        for (int i = 0; i < 100 && !condition(); i++)
        {
            await Task.Delay(20);
        }
        Assert.True(condition());
    }

    /// <summary>
    /// Answers only ProgId; every other member falls back to Fake's defaults.
    /// </summary>
    private static IAvdeccEntitiesController Controller(ushort progId) =>
        Fake.Create<IAvdeccEntitiesController>(f => f.Returns["get_ProgId"] = _ => progId);

    /// <summary>
    /// Records, in order, the prog id of each online controller the factory creates; offline
    /// controllers are not recorded.
    /// </summary>
    private static (ControllerManager, List<ushort>) Manager()
    {
        var created = new List<ushort>();
        var factory = Fake.Create<IAvdeccEntitiesControllerFactory>(f =>
        {
            f.Returns["CreateAvdeccEntitiesController"] = a => { created.Add((ushort)a[0]!); return Controller((ushort)a[0]!); };
            f.Returns["CreateOfflineAvdeccEntitiesController"] = a => Controller((ushort)a[0]!);
        });
        var config = new ControllerServiceConfig { ControllerFactory = factory, NetworkInterfacesProvider = Fake.Create<INetworkInterfacesProvider>() };
        return (new ControllerManager(config), created);
    }

    [Fact]
    public void OfflineControllersTakeTheLowestFreeProgId()
    {
        var (manager, _) = Manager();
        var progIds = Enumerable.Range(0, 3).Select(_ => manager.CreateOfflineController().GetProgId(0)).ToList();
        Assert.Equal(new ushort[] { 0, 1, 2 }, progIds);

        manager.RemoveOfflineController(1);
        // Removing 7, which was never given out, does not throw.
        manager.RemoveOfflineController(7);

        // The freed 1 is reused first; the next one skips the taken 0, 1 and 2 and gets 3.
        Assert.Equal(1, manager.CreateOfflineController().GetProgId(0));
        Assert.Equal(3, manager.CreateOfflineController().GetProgId(0));
    }

    [Fact]
    public async Task OnlineControllerUsesTheSavedProgIdsAndSavesANewOne()
    {
        // No file and no cached settings, so the manager starts from defaults.
        if (File.Exists(SettingsPath))
        {
            File.Delete(SettingsPath);
        }
        ForgetLoadedSettings();
        var (manager, created) = Manager();
        // Creating the manager alone creates two online controllers, with defaults 0x8A2C and
        // 0x8A2D.
        Assert.Equal(new ushort[] { 0x8A2C, 0x8A2D }, created);

        // Index 0 is the primary; the change shows at once and reaches the file later.
        manager.OnlineController.SetProgId(0, 0x1234);

        Assert.Equal(0x1234, manager.OnlineController.GetProgId(0));
        // 0x1234 is 4660, written as a JSON number with no space after the colon.
        await WaitFor(() => File.Exists(SettingsPath) && File.ReadAllText(SettingsPath).Contains("\"PrimaryProgId\":4660"));
        ForgetLoadedSettings();
        var (_, createdAfterRestart) = Manager();
        // After a restart the saved primary id is used and the secondary keeps its default.
        Assert.Equal(new ushort[] { 0x1234, 0x8A2D }, createdAfterRestart);
    }

    [Fact]
    public async Task SettingsAreSavedLoadedAndCleared()
    {
        var settings = new SettingsManager();
        settings.AppSettings.PrimaryInterfaceId = "eth7";
        Assert.True(await settings.SaveSettings());
        ForgetLoadedSettings();
        // A fresh manager, after the cache is cleared, reads "eth7" back from the file.
        Assert.Equal("eth7", new SettingsManager().AppSettings.PrimaryInterfaceId);

        // Clearing empties the settings in memory at once; the file loses the value later.
        settings.ClearSettings();
        Assert.Null(settings.AppSettings.PrimaryInterfaceId);
        await WaitFor(() => !File.ReadAllText(SettingsPath).Contains("eth7"));

        // Unparsable JSON gives default settings instead of an exception.
        File.WriteAllText(SettingsPath, "{ not json");
        ForgetLoadedSettings();
        Assert.Null(new SettingsManager().AppSettings.PrimaryProgId);
    }

    [Fact]
    public void RedundantControllerReportsAnEntityOnceWhileAnyInterfaceSeesIt()
    {
        var entity = Fake.Create<IAvdeccEntity>(f =>
        {
            f.Returns["get_EntityId"] = _ => 0x42UL;
            f.Returns["get_EntityIdStr"] = _ => "42";
        });
        // One dictionary per interface controller, backing its GetEntity and discovered list; each
        // is changed before its event is raised, so queries made while handling the event see the
        // new state.
        var seen = new[] { new Dictionary<ulong, IAvdeccEntity>(), new Dictionary<ulong, IAvdeccEntity>() };
        var controllers = seen.Select(s => Fake.Create<IAvdeccEntitiesController>(f =>
        {
            f.Returns["GetEntity"] = a => s.GetValueOrDefault((ulong)a[0]!);
            f.Returns["GetDiscoveredAvdeccEntities"] = _ => s.Values.ToList().AsReadOnly();
        })).ToList();
        var redundant = new RedundantAvdeccEntitiesController(controllers, Fake.Create<INetworkInterfacesDataStore>(), Fake.Create<IAvdeccStreamInfoDataStore>(), Fake.Create<IAudioClusterDataStore>());
        int discovered = 0, offline = 0;
        redundant.EntityDiscovered += (_, _) => discovered++;
        redundant.EntityOffline += (_, _) => offline++;

        // Both interfaces discover entity 0x42, but the redundant controller reports it once.
        foreach (int i in new[] { 0, 1 })
        {
            seen[i][0x42] = entity;
            Fake.Of(controllers[i]).Raise("EntityDiscovered", controllers[i], entity);
        }
        Assert.Equal(1, discovered);
        Assert.Same(entity, Assert.Single(redundant.GetDiscoveredAvdeccEntities()));

        // The first interface loses the entity while the second still sees it, so there is no
        // offline event and GetEntity still finds it.
        seen[0].Clear();
        Fake.Of(controllers[0]).Raise("EntityOffline", controllers[0], 0x42UL);
        Assert.Equal(0, offline);
        Assert.Same(entity, redundant.GetEntity(0x42));

        // Once the last interface loses it, one offline event is raised.
        seen[1].Clear();
        Fake.Of(controllers[1]).Raise("EntityOffline", controllers[1], 0x42UL);
        Assert.Equal(1, offline);
    }

    [Fact]
    public void PendingOperationsStayProcessingUntilTheLastOneFinishes()
    {
        var provider = Fake.Create<IPendingOperationProvider>();
        var store = new PendingOperationsDataStore(provider);
        var changes = new List<PendingOperationState>();
        store.PendingOperationStateChanged += (_, e) => changes.Add(e.Change.State);
        void Report(string name, PendingOperationState state) =>
            Fake.Of(provider).Raise("PendingOperationStateChanged", provider, new PendingOperationEvent(7, name, state));

        // Two operations run on entity 7 at once; the first one finishing leaves the entity
        // Processing.
        Report("identify", Processing);
        Report("rename", Processing);
        Report("identify", Finished);
        Assert.Equal(Processing, store.GetPendingOperationStates()[7]);

        // After the last one finishes, the single-entity query answers Finished, while the
        // all-states map no longer lists entity 7.
        Report("rename", Finished);
        Assert.Equal(Finished, store.GetPendingOperationState(7));
        Assert.Empty(store.GetPendingOperationStates());
        // Only two changes are raised: one when work starts and one when the last operation ends.
        Assert.Equal(new[] { Processing, Finished }, changes);
    }

    [Fact]
    public void AnOperationPendingOnBothInterfacesIsReportedOnce()
    {
        var providers = new[] { Fake.Create<IPendingOperationProvider>(), Fake.Create<IPendingOperationProvider>() };
        var entities = new RedundantAvdeccEntitiesController([], Fake.Create<INetworkInterfacesDataStore>(), Fake.Create<IAvdeccStreamInfoDataStore>(), Fake.Create<IAudioClusterDataStore>());
        var store = new RedundantPendingOperationsDataStore(providers.Select(p => (IPendingOperationDataStore)new PendingOperationsDataStore(p)).ToList(), entities);

        foreach (var provider in providers)
        {
            Fake.Of(provider).Raise("PendingOperationStateChanged", provider, new PendingOperationEvent(7, "identify", Processing));
        }

        // Both per-interface stores saw the same start, and the merged store reports Processing.
        Assert.Equal(Processing, store.GetPendingOperationState(7));
    }

    [Fact]
    public void ConnectionStatusFollowsTheListenerStreamInfo()
    {
        var info = new Dictionary<ushort, StreamInputDynamicInfo> { [3] = new() { ProbingStatus = ProbingStatus.Completed } };
        var streamInfo = Fake.Create<IAvdeccStreamInfoDataStore>(f => f.Returns["GetInputStreamDynamicInfo"] = _ => info);
        var listener = Fake.Create<IAvdeccEntity>();
        var entities = Fake.Create<IAvdeccEntitiesDataStore>(f => f.Returns["GetEntity"] = _ => listener);
        var provider = Fake.Create<IAvdeccConnectionsProvider>();
        var store = new AvdeccConnectionsDataStore(entities, "primary");
        store.SetStreamInfoDataStore(streamInfo);
        store.SetConnectionsProvider(provider);
        var updates = new List<AvdeccConnectionStatus>();
        store.AvdeccConnectionUpdated += (_, c) => updates.Add(c.Status);

        // The connection on entity 1, stream 3, starts as CONNECTED while that stream's probing is
        // Completed.
        Fake.Of(provider).Raise("InputStreamConnected", provider, new ConnectedEvent(1, 3, 2, 0, AvdeccConnectionType.Audio));
        Assert.Equal(AvdeccConnectionStatus.CONNECTED, store.GetConnection(1, 3)!.Status);

        void Change(StreamInputDynamicInfo dynamicInfo) =>
            Fake.Of(streamInfo).Raise("InputStreamDynamicInfoChanged", streamInfo, new StreamInputDynamicInfoChangedEvent { EntityId = 1, StreamIndex = 3, DynamicInfo = dynamicInfo });
        // A talker failure with MSRP code StreamIDInUse gives MSRP_ERROR_STREAM_ID_IN_USE, and
        // ACMP status TalkerNoBandwidth gives ACMP_ERROR.
        Change(new() { ProbingStatus = ProbingStatus.Completed, HasTalkerFailed = true, MsrpFailureCode = MsrpFailureCode.StreamIDInUse });
        Change(new() { ProbingStatus = ProbingStatus.Completed, AcmpStatus = AcmpStatus.TalkerNoBandwidth });
        Change(new() { ProbingStatus = ProbingStatus.Active });
        Change(new() { ProbingStatus = ProbingStatus.Disabled });
        // Four changes give three updates, so not every change to the dynamic info raises one.
        Assert.Equal(new[] { AvdeccConnectionStatus.MSRP_ERROR_STREAM_ID_IN_USE, AvdeccConnectionStatus.ACMP_ERROR, AvdeccConnectionStatus.TALKER_OFFLINE }, updates);

        Fake.Of(provider).Raise("InputStreamDisconnected", provider, new DisconnectedEvent(1, 3));
        Assert.Empty(store.GetConnections());
    }

    [Fact]
    public void ControllerIsOnlineWhileItsSelectedInterfaceIsConnected()
    {
        var provider = Fake.Create<INetworkInterfacesProvider>();
        var interfaces = new NetworkInterfacesDataStore(provider);
        // Online flags per controller, set by SetOnline and cleared by SetOffline.
        var online = new bool[2];
        var controllers = Enumerable.Range(0, 2).Select(i => Fake.Create<IAvdeccEntitiesController>(f =>
        {
            f.Returns["get_IsOnline"] = _ => online[i];
            f.Returns["SetOnline"] = _ => online[i] = true;
            f.Returns["SetOffline"] = _ => online[i] = false;
        })).ToList();
        var redundant = new RedundantAvdeccEntitiesController(controllers, interfaces, Fake.Create<IAvdeccStreamInfoDataStore>(), Fake.Create<IAudioClusterDataStore>());
        var eth0 = new NetworkInterface("eth0", false, "00:11:22:33:44:55", NetworkInterface.InterfaceType.Ethernet, "wired") { Enabled = true };
        Fake.Of(provider).Raise("InterfaceAdded", provider, eth0);
        // wlan0, a WiFi interface not marked Enabled, is left out of the store's list.
        Fake.Of(provider).Raise("InterfaceAdded", provider, new NetworkInterface("wlan0", false, "", NetworkInterface.InterfaceType.WiFi, "wireless"));
        Assert.Equal("eth0", Assert.Single(interfaces.GetInterfaces()).Id);

        redundant.SetInterfacesId(new Dictionary<uint, string> { [0] = "eth0" });
        // Selecting eth0 while it is not connected leaves controller 0 offline.
        Assert.False(redundant.IsInterfaceOnline(0));

        // The interface object is changed in place, then announced with InterfaceChanged.
        eth0.Connected = true;
        Fake.Of(provider).Raise("InterfaceChanged", provider, eth0);
        Assert.True(redundant.IsInterfaceOnline(0));
        // Controller 1 has no interface selected and stays offline.
        Assert.False(redundant.IsInterfaceOnline(1));

        // Index 2 with the unknown id eth1 is refused; only two controllers exist.
        Assert.Throws<ArgumentException>(() => redundant.SetInterfacesId(new Dictionary<uint, string> { [2] = "eth1" }));
        // Removing the selected interface takes controller 0 offline again.
        Fake.Of(provider).Raise("InterfaceRemoved", provider, eth0);
        Assert.False(redundant.IsInterfaceOnline(0));
    }

    [Fact]
    public void MessageCenterKeepsAnErrorUntilItIsClearedOrItsEntityGoesOffline()
    {
        var entities = Fake.Create<IAvdeccEntitiesDataStore>();
        var messageCenter = new MessageCenterService(Fake.Create<IAvdeccConnectionsDataStore>(), entities, Fake.Create<IAvdeccCountersDataStore>());
        var logs = new List<MessageCenterLog>();
        messageCenter.NewLogEntry += (_, log) => logs.Add(log);
        // Read on every HasRedundancyWarning query, so Warn can flip what the entity reports.
        bool warning = true;
        var entity = Fake.Create<IAvdeccEntity>(f =>
        {
            f.Returns["get_EntityId"] = _ => 5UL;
            f.Returns["get_HasRedundancyWarning"] = _ => warning;
        });
        void Warn(bool value)
        {
            warning = value;
            Fake.Of(entities).Raise("EntityUpdated", entities, new EntityUpdatedEventArgs(entity, "HasRedundancyWarning"));
        }

        // Discovering an entity with the warning set records one existing error.
        Fake.Of(entities).Raise("EntityDiscovered", entities, entity);
        Assert.IsType<RedundancySameGptpGrandleaderLog>(Assert.Single(messageCenter.GetExistingErrors()));
        Warn(false);
        Assert.Empty(messageCenter.GetExistingErrors());
        Warn(true);
        // The warning is set again, and the entity going offline removes the error as well.
        Fake.Of(entities).Raise("EntityOffline", entities, 5UL);

        Assert.Empty(messageCenter.GetExistingErrors());
        // Each step leaves a log entry in this order, including the cleared-warning and offline
        // entries.
        Assert.Equal(new[] { typeof(EntityDiscoveredLog), typeof(RedundancySameGptpGrandleaderLog), typeof(RedundancySameGptpGrandleaderClearedLog), typeof(RedundancySameGptpGrandleaderLog), typeof(EntityOfflineLog) },
            logs.Select(log => log.GetType()));
    }
}
