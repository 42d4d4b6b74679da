/*
 * Log levels ordered from Error at zero down to Trace at four.
 */
namespace Communication.Interfaces.MessageCenter;

public enum NotificationLogLevel
{
    Error,
    Warning,
    Info,
    Debug,
    Trace
}
