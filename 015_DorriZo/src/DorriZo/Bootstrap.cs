using System;
using Avalonia;
using Avalonia.Controls;

namespace DorriZo;

internal partial class Bootstrap
{
    /// <summary>
    /// Initialization code. Don't use any Avalonia, third-party APIs or any
    /// SynchronizationContext-reliant code before AppMain is called: things aren't initialized
    /// yet and stuff might break.
    /// </summary>
    /// <param name="args">Array of arguments to be called with.</param>
    /// <returns>The application instance built from BuildAvaloniaApp().</returns>
    public static AppBuilder BuildAvaloniaApp(string[] args)
    {
        // Failures while configuring the builder are echoed to the console and then rethrown, so
        // the caller still sees the original exception.
        try
        {
            return AppBuilder
                .Configure<App>()
                .UsePlatformDetect();
        }
        catch (Exception ex)
        {
            string message = $"Avalonia application failed: {ex}";
            Console.WriteLine(message);
            // Waits for Enter so the message stays readable before the console window closes.
            Console.ReadLine();
            throw;
        }
    }
}

/// <summary>
/// Started is set to true once crash reporting and profiling have been initialised.
/// </summary>
internal class StartupState
{
    internal static bool Started;
}
