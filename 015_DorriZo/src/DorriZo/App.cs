using System.Runtime.InteropServices;
using Avalonia;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Threading;
using ControllerGrpc;
using ControllerServiceModel;
using ElleLioApp;

namespace DorriZo;

/// <summary>
/// The Avalonia application that Bootstrap configures. It has no window yet, so closing the
/// program (SIGINT or SIGTERM) shuts the desktop lifetime down and lets AppMain finish.
/// </summary>
public class App : Application
{
    private readonly List<PosixSignalRegistration> _closeSignals = new();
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
        }

        base.OnFrameworkInitializationCompleted();
    }

    /// <summary>
    /// Serves the online controller over gRPC on 127.0.0.1 at ApplicationSettings.GrpcPort; called
    /// once the controller service runs. The host stops when the program exits.
    /// </summary>
    private void StartGrpcHost(IClassicDesktopStyleApplicationLifetime desktop, IControllerManager controllerManager)
    {
        _grpcHost = GrpcHost.StartAsync(controllerManager.OnlineController, ApplicationSettings.GrpcPort).GetAwaiter().GetResult();
        desktop.Exit += (_, _) => _grpcHost.StopAsync().GetAwaiter().GetResult();
    }
}
