namespace ViewModels.ChannelBasedRouting;

/// <summary>
/// Represents routing state of a channel.
/// </summary>
public enum ChannelRoutingState
{
	/// <summary>
	/// Default state, with no routing conflict on the channel.
	/// </summary>
	Normal,
	SameDeviceSelected,
	DifferentCapabilities
}
