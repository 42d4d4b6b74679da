/*
 * Bit flags for input stream counters; the members occupy bits 2, 3, 8, 9 and 10, so they combine
 * with bitwise OR without overlap.
 */
namespace Communication.Dto.Counters;

[Flags]
public enum InputStreamCountersType
{
    None =              0b_0000_0000,
    StreamInterrupted = 0b_0000_0100,
    SeqNumMismatch =    0b_0000_1000,
    UnsupportedFormat = 0b_0001_0000_0000,
    LateTimestamp =     0b_0010_0000_0000,
    EarlyTimestamp =    0b_0100_0000_0000,
}
