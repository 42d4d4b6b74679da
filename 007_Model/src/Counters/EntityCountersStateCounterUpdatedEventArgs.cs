/*
 * Holds one entity's error counter state: entity id, error type, count and whether the error is
 * set. Get-only properties are fixed by the constructor.
 */
using System;

using Profile.Shared.Common.Counters;

namespace Model.Counters
{
  public class EntityCountersStateCounterUpdatedEventArgs : System.EventArgs
  {
    public EntityCountersStateCounterUpdatedEventArgs(ulong  entityId,
                                                      ErrorType errorType,
                                                      ulong  count,
                                                      bool   isErrorSet)
    {
      EntityId    = entityId;
      ErrorType   = errorType;
      Count       = count;
      IsErrorSet  = isErrorSet;
    }

    public ulong EntityId {
      get;
    }

    public ulong Count {
      get;
    }

    public ErrorType ErrorType {
      get;
    }

    /// <summary>
    /// Stored separately from Count: the constructor takes both as given, so a set flag with zero
    /// count is not rejected.
    /// </summary>
    public bool IsErrorSet {
      get;
    }
  }
}
