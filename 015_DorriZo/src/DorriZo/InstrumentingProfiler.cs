using System.Diagnostics;
using ElleLioApp;

namespace DorriZo;

/// <summary>
/// Measures how long the program has been processing since start and logs it when flushed.
/// </summary>
internal static class InstrumentingProfiler
{
    private static readonly Stopwatch _processing = new();

    public static void BeginProcessing() => _processing.Restart();

    public static void Flush() => ApplicationSettings.Log.Information("Processing time {elapsed}", _processing.Elapsed);
}
