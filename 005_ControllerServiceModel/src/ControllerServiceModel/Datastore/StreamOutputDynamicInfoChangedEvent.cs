namespace ControllerServiceModel.Datastore;

/// <summary>Represents streaming output dynamic info of an AVDECC entity (Milan)</summary>
/// <remarks>Not to be confused with <see cref="StreamOutputDynamicInfo"/>, which is strictly the readable dynamic info returned by the device.</remarks>
public readonly struct StreamOutputDynamicInfoChangedEvent
{
    /// <summary>Entity ID</summary>
	public ulong EntityId { get; init; }

    /// <summary>Stream index</summary>
    public ushort StreamIndex { get; init; }

    /// <summary>Stream output dynamic info</summary>
    public StreamOutputDynamicInfo DynamicInfo { get; init; }
}
