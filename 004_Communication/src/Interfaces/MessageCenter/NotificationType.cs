/*
 * Notification kinds split into two numbered ranges, starting at 1 and at 10001; no member has the
 * value zero.
 */
namespace Communication.Interfaces.MessageCenter;

public enum NotificationType
{
	// ReceivedFromController
	EntityDiscovered = 1,
	EntityOffline,
	RedundancySameGptpGrandleader,
	RedundancySameGptpGrandleaderClear,
	ListenerConnectionsLostTalker,
	ListenerConnectionsLostTalkerClear,
	StreamInputMsrpErrorSet,
	StreamInputMsrpErrorClear,
	StreamInputNotLockedSet,
	StreamInputNotLockedClear,
	ListenerConnectionLostTalkerSet,
	ListenerConnectionLostTalkerClear,
	CaptureLibraryVersion,
    NetworkInterfaceDiscovered,
    /// <summary>
    /// Pinned to 15, the value that already follows NetworkInterfaceDiscovered at 14.
    /// </summary>
    DebugSystemLog = 15,

    //ReceivedFromApp
    MultipleClockDomains = 10001,
	/// <summary>
	/// The following members count up from 10001, so this one is 10002 and TextMessage is 10005.
	/// </summary>
	MultipleClockDomainsClear,
	SystemInfo,
    NetworkInterfaceSelected,
    TextMessage
}
