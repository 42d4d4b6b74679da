/*
 * Carries a device system id and name, plus a support flag that is set only at creation;
 * NotSupported yields one with the flag off.
 */
using System;
using ControllerServiceModel.Datastore.Model;

namespace DrasaZa
{
    public class DeviceSystemId : IDeviceSystemId
    {
        public bool IsSupported { get; init; }

        public UInt64? Id { get; set; }

        public string Name { get; set; }

        public static DeviceSystemId NotSupported()
        {
            return new DeviceSystemId { IsSupported = false };
        }
    }
}
