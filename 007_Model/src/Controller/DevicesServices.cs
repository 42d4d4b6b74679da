using System.Collections.Generic;

namespace Model.Controller;

public enum DevicesFilter
{
    AllDevices,
}

public interface IDevicesService
{
    IFilteredDevicesService CreateFilteredDevicesService(DevicesFilter filter);
}

/// <summary>
/// The devices that one filter admits.
/// </summary>
public interface IFilteredDevicesService
{
    IReadOnlyList<IDevice> GetDevices();
    IDevice? GetDevice(EntityId entityId);
}
