/*
 * Event data pairing an updated device with its changed property names.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Model
{
  public class DeviceUpdatedEventArgs : DevicePropertyChangedEventArgs
  {
    public DeviceUpdatedEventArgs(IDevice updatedDevice, IReadOnlyList<String> changedPropertyNames)
      : base(changedPropertyNames)
    {
      UpdatedDevice = updatedDevice;
    }

    public IDevice UpdatedDevice { get; }

    /// <summary>
    /// False when no names are given; Any stops at the first changed one.
    /// </summary>
    public bool IsOneOfPropertiesChanged(params String[] propertyNames) => propertyNames.Any(IsPropertyChanged);
  }
}
