/*
 * Carries the same four values for a changed error counter of one entity, deriving from EventArgs
 * so it fits standard event handlers.
 */
using System;

using Profile.Shared.Common.Counters;

namespace Model.Counters
{
  public class ErrorCounterForEntityChangedEventArgs : EventArgs
  {
    /// <summary>
    /// Values are stored unchecked, so any count or flag combination passes.
    /// </summary>
    public ErrorCounterForEntityChangedEventArgs(ulong  entityId,
                                                 ErrorType errorType,
                                                 ulong  count,
                                                 bool   isErrorSet)
    {
      EntityId   = entityId;
      ErrorType  = errorType;
      Count      = count;
      IsErrorSet = isErrorSet;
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

    public bool IsErrorSet {
      get;
    }
  }
}
