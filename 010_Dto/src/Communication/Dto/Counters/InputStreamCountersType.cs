namespace Communication.Dto.Counters;

/// <summary>
/// Stream input counters type flags. Defined in IEEE Std 1722.1-2021 Table 7.112 and Clause 7.5.5.1.
/// </summary>
public enum InputStreamCountersType
{
    None                    = 0,
    /// <summary>
    /// Bit positions follow the standard and leave gaps; values like 1 &lt;&lt; 2 equal 4, 1
    /// &lt;&lt; 8 equal 256.
    /// </summary>
    StreamInterrupted       = 1 << 2,
    SeqNumMismatch          = 1 << 3,
    UnsupportedFormat       = 1 << 8,
    LateTimestamp           = 1 << 9,
    EarlyTimestamp          = 1 << 10,
}
