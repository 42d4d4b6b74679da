/*
 * Declares an EventArgs subclass that carries no fields, so subscribers get only the notification.
 */
namespace Communication.Interfaces.StreamDynamicInfo;

public class OutputStreamDynamicInfoUpdateReceivedEventArgs : EventArgs;
