// Stands in for the ErrorType enum of the shared Profile.Shared.Common.Counters library, which no
// package registry serves.
namespace Profile.Shared.Common.Counters;

public enum ErrorType
{
}
