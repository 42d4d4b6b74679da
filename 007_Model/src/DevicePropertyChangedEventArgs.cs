/*
 * Lists names of changed device properties, plus optional interface indexes supplied through an
 * initializer.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Model
{
  public class DevicePropertyChangedEventArgs
  {
    public IReadOnlyList<String> ChangedPropertyNames { get; }

    public List<UInt16> ChangedAvbInterfaceIndexes { get; init; } = [];

    public DevicePropertyChangedEventArgs(IReadOnlyList<String> changedPropertyNames)
    {
      ChangedPropertyNames = changedPropertyNames;
    }

    /// <summary>
    /// Exact, case-sensitive name match; a null list throws.
    /// </summary>
    public bool IsPropertyChanged(String propertyName) => ChangedPropertyNames.Contains(propertyName);
  }
}
