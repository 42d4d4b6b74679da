namespace ControllerServiceModel.Datastore;

/// <summary>Represents readable dynamic info of a streaming output</summary>
/// <remarks>Not to be confused with <see cref="StreamOutputDynamicInfoChangedEvent"/>, which returns both stream index and actual dynamic info.</remarks>
public readonly struct StreamOutputDynamicInfo
{
    /// <summary>Gets or sets the MSRP accumulated latency</summary>
    public uint MsrpAccumulatedLatency { get; init; }
}
