/*
 * Lets callers read devices through a filter in one call: each method builds a filtered view with
 * CreateFilteredDevicesService and queries that view.
 */
using System.Collections.Generic;

namespace Model.Controller;

public static class DevicesServiceExtensions
{
    public static IReadOnlyList<IDevice> GetDevices(this IDevicesService devicesService, DevicesFilter filter)
        => devicesService.CreateFilteredDevicesService(filter).GetDevices();

    public static IDevice? GetDevice(this IDevicesService devicesService, DevicesFilter filter, EntityId entityId)
        => devicesService.CreateFilteredDevicesService(filter).GetDevice(entityId);
}
