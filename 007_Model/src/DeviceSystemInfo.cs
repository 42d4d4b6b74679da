using Model.SystemId;

namespace Model;

/// <summary>
/// Id is meaningful only when IsSupported is true.
/// </summary>
public record DeviceSystemInfo(bool IsSupported, DeviceSystemId Id);
