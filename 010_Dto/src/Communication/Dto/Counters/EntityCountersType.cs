namespace Communication.Dto.Counters;

/// <summary>
/// Entity counters type flags. Defined in IEEE Std 1722.1-2021 Clause 7.5.6.1.
/// </summary>
public enum EntityCountersType
{
    /// <summary>
    /// Each member is one bit, so several counters can be combined with bitwise OR.
    /// </summary>
    None = 0,
    AecpTimeout = 1 << 0,
    AecpRetry = 1 << 1,
}
