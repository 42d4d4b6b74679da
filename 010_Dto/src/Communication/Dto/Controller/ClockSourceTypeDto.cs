namespace Communication.Dto.Controller;

/// <summary>
/// Type of the clock source. Defined in IEEE Std 1722.1-2021 Clause 7.4.32.1.
/// </summary>
public enum ClockSourceTypeDto
{
    /// <summary>
    /// Explicit values keep each member equal to its number in the standard, so casts to and from
    /// the wire value stay aligned.
    /// </summary>
    Internal = 0,
    External = 1,
    ClockInputStream = 2,
    AudioInputStream = 3
}
