namespace Model.SystemId;

public static partial class DeviceSystemsUtil
{
	/// <summary>
	/// A null system contains every system; otherwise the ids must be equal.
	/// </summary>
	public static bool SystemContainsSystem(DeviceSystem? system, DeviceSystemInfo info)
		=> system is null || system.Id.Equals(info.Id);

	public static bool SystemContainsSystem(DeviceSystem? system, DeviceSystem other)
		=> system is null || system.Id.Equals(other.Id);
}
