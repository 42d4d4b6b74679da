/*
 * Declares an EventArgs subclass with no members, so receivers get no payload.
 */
namespace Communication.Interfaces.MessageCenter;

public class NotificationReceivedEventArgs : EventArgs;
