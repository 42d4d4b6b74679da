using System;
using System.IO;
using Serilog;

namespace ElleLioApp;

/// <summary>
/// Process-wide settings read at start. The Sentry DSN comes from the DORRIZO_SENTRY_DSN
/// environment variable; without it the DSN is empty and crash reporting stays off. The gRPC port
/// comes from DORRIZO_GRPC_PORT, else 50051.
/// </summary>
public static class ApplicationSettings
{
    public static string SentryDSN { get; } = Environment.GetEnvironmentVariable("DORRIZO_SENTRY_DSN") ?? string.Empty;

    /// <summary>
    /// The port on 127.0.0.1 where the program serves its gRPC API.
    /// </summary>
    public static int GrpcPort { get; } = int.TryParse(Environment.GetEnvironmentVariable("DORRIZO_GRPC_PORT"), out var port) ? port : 50051;

    /// <summary>
    /// A folder the program may write to, under the user's local application data.
    /// </summary>
    public static string ProgramDir { get; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "DorriZo");

    public static ILogger Log { get; } = new LoggerConfiguration().WriteTo.Console().CreateLogger();
}
