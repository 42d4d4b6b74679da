namespace ViewModels.Network.Diagram;

/// <summary>
/// Bandwidth totals for the diagram; HasUnknownFormat is set when the total is unknown.
/// </summary>
public interface IBandwidthInfo
{
    /// <summary>
    /// Gets formated string containing count of connections.
    /// </summary>
    string ConnectionsInfoText { get; }

    /// <summary>
    /// Gets if total bandwidth has unknown format.
    /// </summary>
    bool HasUnknownFormat { get; }

    /// <summary>
    /// Gets total bandwidth in Mb/s.
    /// </summary>
    double BandwidthInMbps { get; }

    /// <summary>
    /// Gets total bandwidth in bytes/s.
    /// </summary>
    ulong BandwidthInBytesPerSecond { get; }
}
