using Avalonia;
using ElleLioApp;
using Sentry;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;


namespace DorriZo;

internal partial class Bootstrap
{
    public static void AppMain(string[] args)
    {
        var options = new SentryOptions
        {
            Dsn = ApplicationSettings.SentryDSN,
            AttachStacktrace = true,
            Debug = true, // Enables verbose logging to the console
            DiagnosticLevel = SentryLevel.Debug,
            Release = Assembly.GetExecutingAssembly().GetCustomAttributes<AssemblyFileVersionAttribute>().FirstOrDefault()?.Version,
            IsGlobalModeEnabled = true,
        };

        string dir = Path.Combine(ApplicationSettings.ProgramDir, "sentry_logs", DateTime.UtcNow.ToString("O").Replace(':', '-'));
        Directory.CreateDirectory(dir);
        options.CacheDirectoryPath = dir;

        using (SentrySdk.Init(options))
        {
            ApplicationSettings.Log.Information("Sentry DSN {dsn}", options.Dsn);
            InstrumentingProfiler.BeginProcessing();
            StartupState.Started =
                true;
            var name =
                Process.GetCurrentProcess().ProcessName;
            if ((from a in
                    Process.GetProcesses()
                where a.ProcessName.Contains(name)
                select a).Count() > 1)
            {
                ApplicationSettings.Log.Information("Another instance of the DorriZo is already running.");
                Task.Delay(3000).Wait();
                Environment.Exit(0);
            }

            if (args is not null && (args.Contains("silent") || args.Contains("nogui") || args.Contains("s") ||
                                       args.Contains("-silent") || args.Contains("-nogui")))
                using (var stream = File.CreateText(Path.Combine(ApplicationSettings.ProgramDir, "silent.txt")))
                {
                    stream.Write("read");
                }

            // Flush profiler and crash reports on exit.
            AppDomain.CurrentDomain.ProcessExit += (_, _) =>
            {
                InstrumentingProfiler.Flush();
                SentrySdk.Flush();
            };
            try
            {
                 BuildAvaloniaApp(args)
                     .StartWithClassicDesktopLifetime(args);
            }
            catch (Exception ex)
            {
                SentrySdk.CaptureException(ex);
                ApplicationSettings.Log.Error(ex.ToString());
            }
        }
    }
}
