namespace ViewModels.Routing;

/// <summary>
/// Represents signaling value of Milan Seamless Protocol.
/// </summary>
public enum SignalingValue
{
	/// <summary>
	/// NotSupported means the device does not report the seamless signal.
	/// </summary>
	NotSupported,
	SignalPresent,
	SignalNotPresent
}
