namespace ControllerServiceModel.Datastore;

/// <summary>Represents streaming input dynamic info of an AVDECC entity (Milan)</summary>
/// <remarks>Not to be confused with <see cref="StreamInputDynamicInfo"/>, which is strictly the readable dynamic info returned by the device.</remarks>
public readonly struct StreamInputDynamicInfoChangedEvent
{
    /// <summary>Entity ID</summary>
	public ulong EntityId { get; init; }

    /// <summary>Stream index</summary>
    public ushort StreamIndex { get; init; }

    /// <summary>Stream input dynamic info</summary>
    public StreamInputDynamicInfo DynamicInfo { get; init; }
}
