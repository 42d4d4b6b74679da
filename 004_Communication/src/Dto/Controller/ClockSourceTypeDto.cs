/*
 * Enumerates the four kinds of clock source that a transfer object can report.
 */
namespace Communication.Dto.Controller;

public enum ClockSourceTypeDto
{
    Internal,
    External,
    ClockInputStream,
    AudioInputStream,
}
