namespace ViewModels.Routing;

/// <summary>
/// Represents container tat keeps expanded states between matrix changes.
/// </summary>
internal interface IRoutingMatrixExpandedStates
{
	/// <summary>
	/// Determines that channel group of audio unit is expanded or not.
	/// </summary>
	/// <param name="startingIndex">Starting index of channel group.</param>
	bool IsChannelGroupExpanded(int startingIndex);

	/// <summary>
	/// Determines that stream is expanded or not.
	/// </summary>
	/// <param name="streamIndex">Index of stream.</param>
	bool IsStreamExpanded(int streamIndex);
}
