namespace ControllerServiceModel.Datastore;

/// <summary>Represents readable dynamic info of a streaming input (Milan)</summary>
/// <remarks>Not to be confused with <see cref="StreamInputDynamicInfoChangedEvent"/>, which returns both stream index and actual dynamic info.</remarks>
public readonly struct StreamInputDynamicInfo
{
    /// <summary>Gets or sets a value indicating whether there is a talker failure error</summary>
    public bool HasTalkerFailed { get; init; }

    /// <summary>Gets or sets the probing status</summary>
    public ProbingStatus ProbingStatus { get; init; }

    /// <summary>Gets or sets the status</summary>
    public AcmpStatus AcmpStatus { get; init; }

    /// <summary>Gets or sets the MSRP failure code</summary>
    public MsrpFailureCode MsrpFailureCode { get; init; }
}
