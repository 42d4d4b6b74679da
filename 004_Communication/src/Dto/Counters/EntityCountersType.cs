/*
 * Bit flags that select entity counters; values combine with bitwise OR, and None is zero.
 */
namespace Communication.Dto.Counters;

[Flags]
public enum EntityCountersType
{
    None = 0b_0000_0000,
    AecpTimeout = 0b_0000_0001,
    AecpRetry = 0b_0000_0010,
}
