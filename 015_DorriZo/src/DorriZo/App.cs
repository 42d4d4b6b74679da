using System.Runtime.InteropServices;
using Avalonia;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Threading;
using ControllerGrpc;
using ControllerService;
using ControllerServiceModel;
using DrasaZa;
using ElleLioApp;
using la.networkInterface;

namespace DorriZo;

/// <summary>
/// The Avalonia application that Bootstrap configures. It has no window yet, so closing the
/// program (SIGINT or SIGTERM) shuts the desktop lifetime down and lets AppMain finish.
/// Once the framework is up it runs the controller service over the native adapters and serves
/// it over gRPC; on exit the host stops, then the service.
/// </summary>
public class App : Application
{
    private readonly List<PosixSignalRegistration> _closeSignals = new();
    private ControllerManager? _controllerManager;
    private LaNetworkInterfacesProvider? _networkInterfacesProvider;
    private GrpcHost? _grpcHost;

    public override void OnFrameworkInitializationCompleted()
    {
        if (ApplicationLifetime is IClassicDesktopStyleApplicationLifetime desktop)
        {
            foreach (var signal in new[] { PosixSignal.SIGINT, PosixSignal.SIGTERM })
            {
                _closeSignals.Add(PosixSignalRegistration.Create(signal, context =>
                {
                    context.Cancel = true;
                    Dispatcher.UIThread.Post(() => desktop.Shutdown());
                }));
            }

            StartControllerService();
            StartGrpcHost(desktop, _controllerManager!);
            desktop.Exit += (_, _) => StopControllerService();
        }

        base.OnFrameworkInitializationCompleted();
    }

    /// <summary>
    /// The controllers take their services from the IoCContainer, so those are registered first.
    /// The online service selects the interfaces saved in the SettingsManager; the provider is
    /// registered with the native helper last, so the interfaces it reports reach the service's
    /// NetworkInterfacesDataStore.
    /// </summary>
    private void StartControllerService()
    {
        var featureFlagsService = new FeatureFlagsService();
        IoCContainer.Register<IVirtualControllerInterfaceDelegate>(new VirtualControllerInterfaceDelegate());
        IoCContainer.Register<IFeatureFlagsService>(featureFlagsService);
        IoCContainer.Register(new EntitiesModelBuilderProvider());
        IoCContainer.Register(new LaNativeHelper());

        _networkInterfacesProvider = new LaNetworkInterfacesProvider();
        _controllerManager = new ControllerManager(new ControllerServiceConfig
        {
            ControllerFactory = new LaAvdeccEntitiesControllerFactory(featureFlagsService),
            NetworkInterfacesProvider = _networkInterfacesProvider,
        });
        NetworkInterfaceHelper.getInstance().registerObserver(_networkInterfacesProvider);
    }

    private void StopControllerService()
    {
        if (_networkInterfacesProvider != null)
        {
            NetworkInterfaceHelper.getInstance().unregisterObserver(_networkInterfacesProvider);
        }
        _controllerManager?.Stop();
    }

    /// <summary>
    /// Serves the online controller over gRPC on 127.0.0.1 at ApplicationSettings.GrpcPort; called
    /// once the controller service runs. The host stops when the program exits.
    /// </summary>
    private void StartGrpcHost(IClassicDesktopStyleApplicationLifetime desktop, IControllerManager controllerManager)
    {
        _grpcHost = GrpcHost.StartAsync(controllerManager.OnlineController, ApplicationSettings.GrpcPort).GetAwaiter().GetResult();
        // Stopped on the thread pool: the host's shutdown must not wait for this UI thread.
        desktop.Exit += (_, _) => Task.Run(_grpcHost.StopAsync).GetAwaiter().GetResult();
    }
}
