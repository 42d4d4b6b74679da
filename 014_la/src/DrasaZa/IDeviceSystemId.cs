/*
 * A device's system identifier: whether supported, optional id, name.
 */
using System;

namespace DrasaZa
{
    public interface IDeviceSystemId
    {
        bool IsSupported { get; }
        UInt64? Id { get; }
        string Name { get; }
    }
}
