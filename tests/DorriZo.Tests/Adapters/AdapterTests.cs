/*
 * Starts the controller service the way App does: it registers services in IoCContainer, builds a
 * ControllerManager with a LaNetworkInterfacesProvider, registers the provider with the native
 * NetworkInterfaceHelper, and stops by unregistering and then calling Stop. The tests cover the
 * online controller's interface list and going online, offline prog-id reuse, and how unknown
 * entities fail. They run against this machine's real interfaces and assume no entities are
 * present.
 */
using ControllerService;
using ControllerServiceModel;
using ControllerServiceModel.Exceptions;
using DrasaZa;
using la.networkInterface;

namespace DorriZo.Tests.Adapters;

/// <summary>
/// The controller service over the native adapters and the stand-in library, joined as the App
/// joins them.
/// </summary>
public class AdapterTests
{
    /// <summary>
    /// Each test calls this again, so the services are registered before every factory is built.
    /// </summary>
    internal static LaAvdeccEntitiesControllerFactory CreateFactory()
    {
        var featureFlagsService = new FeatureFlagsService();
        IoCContainer.Register<IVirtualControllerInterfaceDelegate>(new VirtualControllerInterfaceDelegate());
        IoCContainer.Register<IFeatureFlagsService>(featureFlagsService);
        IoCContainer.Register(new EntitiesModelBuilderProvider());
        IoCContainer.Register(new LaNativeHelper());
        return new LaAvdeccEntitiesControllerFactory(featureFlagsService);
    }

    private static (ControllerManager, LaNetworkInterfacesProvider) StartControllerService()
    {
        var provider = new LaNetworkInterfacesProvider();
        var manager = new ControllerManager(new ControllerServiceConfig { ControllerFactory = CreateFactory(), NetworkInterfacesProvider = provider });
        NetworkInterfaceHelper.getInstance().registerObserver(provider);
        return (manager, provider);
    }

    /// <summary>
    /// Unregisters the provider before stopping the manager, the same order App uses on exit.
    /// </summary>
    private static void Stop(ControllerManager manager, LaNetworkInterfacesProvider provider)
    {
        NetworkInterfaceHelper.getInstance().unregisterObserver(provider);
        manager.Stop();
    }

    [Fact]
    public void OnlineControllerListsThisMachinesInterfacesAndGoesOnlineOnOne()
    {
        var (manager, provider) = StartControllerService();
        var online = manager.OnlineController;

        // The store keeps the machine's wired interfaces and leaves the loopback out.
        var machine = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces().Select(nic => nic.Name);
        // The ids are compared against the names .NET reports for the machine's interfaces.
        var listed = online.NetworkInterfacesDataStore.GetInterfaces().Select(intfc => intfc.Id).ToList();
        Assert.NotEmpty(listed);
        // Every listed id must be a real interface name, though not every machine interface has to
        // be listed.
        Assert.Subset(machine.ToHashSet(), listed.ToHashSet());
        Assert.DoesNotContain("lo", listed);

        var interfaceId = listed.First();
        // Key 0 is the interface index that GetInterfaceId and IsInterfaceOnline read back.
        online.RedundantAvdeccEntitiesController.SetInterfacesId(new Dictionary<uint, string> { [0] = interfaceId });
        Assert.Equal(interfaceId, online.RedundantAvdeccEntitiesController.GetInterfaceId(0));
        Assert.True(online.RedundantAvdeccEntitiesController.IsInterfaceOnline(0));
        Assert.Empty(online.RedundantAvdeccEntitiesController.GetDiscoveredAvdeccEntities());
        Stop(manager, provider);
    }

    [Fact]
    public void OfflineControllerIsCreatedAndRemovedWithItsProgId()
    {
        var (manager, provider) = StartControllerService();

        var offline = manager.CreateOfflineController();
        // The first offline controller gets prog id 0 and the second gets 1.
        Assert.Equal(0, offline.GetProgId(0));
        Assert.Equal(1, manager.CreateOfflineController().GetProgId(0));
        manager.RemoveOfflineController(0);

        // With id 1 still in use, removing 0 frees it, and the next controller takes 0 again
        // rather than 2.
        Assert.Equal(0, manager.CreateOfflineController().GetProgId(0));
        Stop(manager, provider);
    }

    [Fact]
    public void OperationOnAnEntityNeverDiscoveredRaisesEntityNotFound()
    {
        var (manager, provider) = StartControllerService();
        var controller = manager.OnlineController.RedundantAvdeccEntitiesController;

        // This id is never discovered, so both calls fail before anything is sent.
        Assert.Throws<EntityNotFoundException>(() => controller.SetName(0x0011223344556677, "name"));
        Assert.Throws<EntityNotFoundException>(() => controller.UnbindListener(0x0011223344556677, 0));
        Stop(manager, provider);
    }

    [Fact]
    public void CommandsTheNativeControllerSendsToAnUnknownEntityEndInItsAnswer()
    {
        // Builds a controller from the factory alone, with no ControllerManager, and puts it
        // online on the first machine interface.
        var controller = CreateFactory().CreateAvdeccEntitiesController(0x7000);
        controller.SetOnline(System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces().First().Name);
        Assert.True(((IOnlineStatus)controller).IsOnline);
        const ulong unknown = 0x0011223344556677;

        // The same unknown entity fails in four ways: Reboot throws, AcquireEntity returns
        // UnknownEntity, GetCounterValidFlags returns UnknownEntity with zero flags, and Lock
        // returns false.
        Assert.Throws<EntityNotFoundException>(() => controller.Reboot(unknown));
        Assert.Equal(AemCommandStatus.UnknownEntity, controller.AcquireEntity(unknown, AECP_AEM.AcquireEntityPDUFlags.EntityPersistentAcquire));
        Assert.Equal((AemCommandStatus.UnknownEntity, 0u), controller.GetCounterValidFlags(unknown, 0));
        Assert.False(controller.Lock(unknown));
        ((IDisposable)controller).Dispose();
    }
}
