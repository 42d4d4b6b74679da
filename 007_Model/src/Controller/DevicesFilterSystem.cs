/*
 * Filters devices by system. A supported device passes when its system info falls within at least
 * one Include system (or Include is empty) and within no Exclude system. Unsupported devices are
 * decided by MatchUnsupportedDevice instead. Both sets are immutable, are set only at
 * initialization, and are compared as sets for equality.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using Model.SystemId;

namespace Model.Controller
{
  public sealed partial class DevicesFilterSystem
  {
    /// <summary>
    /// Wraps one system as the sole Include entry; a null system returns no filter rather than an
    /// empty filter that matches everything.
    /// </summary>
    public static DevicesFilterSystem? FromSystem(DeviceSystem? include)
    {
      if (include == null)
      {
        return null;
      }

      return new DevicesFilterSystem { Include = ImmutableHashSet.Create(include) };
    }

    public IImmutableSet<DeviceSystem> Include
    {
      get => include;
      init => include = value;
    }

    public IImmutableSet<DeviceSystem> Exclude
    {
      get => exclude;
      init => exclude = value;
    }

    private readonly IImmutableSet<DeviceSystem> include = ImmutableHashSet<DeviceSystem>.Empty;
    private readonly IImmutableSet<DeviceSystem> exclude = ImmutableHashSet<DeviceSystem>.Empty;

    public bool Matches(IDevice device)
    {
      if (!device.SystemInfo.IsSupported)
      {
        return MatchUnsupportedDevice(device);
      }

      // An empty Include set places no restriction, so only Exclude can reject the device.
      if (Include.Count != 0 && !Include.Any(x => DeviceSystemsUtil.SystemContainsSystem(x, device.SystemInfo)))
      {
        return false;
      }

      return !Exclude.Any(x => DeviceSystemsUtil.SystemContainsSystem(x, device.SystemInfo));
    }

    /// <summary>
    /// Applies the same Include and Exclude rules as Matches, but to DeviceSystem.DefaultSystem.
    /// </summary>
    public bool MatchesDefaultSystem
    {
      get
      {
        if (Include.Count != 0 && !Include.Any(x => DeviceSystemsUtil.SystemContainsSystem(x, DeviceSystem.DefaultSystem)))
        {
          return false;
        }

        return !Exclude.Any(x => DeviceSystemsUtil.SystemContainsSystem(x, DeviceSystem.DefaultSystem));
      }
    }

    public override bool Equals(object? obj)
    {
      if (obj is not DevicesFilterSystem other)
      {
        return false;
      }

      return Include.SetEquals(other.Include) && Exclude.SetEquals(other.Exclude);
    }

    public override int GetHashCode()
    {
      // Hashes only the first enumerated element of each set; an empty set contributes null.
      return HashCode.Combine(Include.FirstOrDefault(), Exclude.FirstOrDefault());
    }
  }
}
