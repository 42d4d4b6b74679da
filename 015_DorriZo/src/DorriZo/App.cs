using System.Runtime.InteropServices;
using Avalonia;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Threading;

namespace DorriZo;

/// <summary>
/// The Avalonia application that Bootstrap configures. It has no window yet, so closing the
/// program (SIGINT or SIGTERM) shuts the desktop lifetime down and lets AppMain finish.
/// </summary>
public class App : Application
{
    private readonly List<PosixSignalRegistration> _closeSignals = new();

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
}
