/*
 * Message center adapter that raises notification events and switches debug logs on or off with a
 * flag.
 */
namespace Communication.Interfaces.MessageCenter;

public interface IMessageCenterAdapter : IBaseAdapter<NotificationReceivedEventArgs>
{
    Task SetupDebugLogs(bool enabled);
}
