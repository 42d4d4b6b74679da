namespace Model.SystemId;

public readonly record struct DeviceSystemId(ulong Value);

/// <summary>
/// A system of devices; two systems are the same when their ids are.
/// </summary>
public record DeviceSystem(DeviceSystemId Id)
{
    public static DeviceSystem DefaultSystem { get; } = new(default(DeviceSystemId));
}
