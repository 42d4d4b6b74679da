using System;
using System.IO;
using Serilog;

namespace ElleLioApp;

/// <summary>
/// Process-wide settings read at start. The Sentry DSN comes from the DORRIZO_SENTRY_DSN
/// environment variable; without it the DSN is empty and crash reporting stays off.
/// </summary>
public static class ApplicationSettings
{
    public static string SentryDSN { get; } = Environment.GetEnvironmentVariable("DORRIZO_SENTRY_DSN") ?? string.Empty;

    /// <summary>
    /// A folder the program may write to, under the user's local application data.
    /// </summary>
    public static string ProgramDir { get; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "DorriZo");

    public static ILogger Log { get; } = new LoggerConfiguration().WriteTo.Console().CreateLogger();
}
