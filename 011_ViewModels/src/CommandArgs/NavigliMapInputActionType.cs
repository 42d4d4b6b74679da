namespace ViewModels.CommandArgs;

/// <summary>
/// Represents type of input action on the map.
/// </summary>
public enum NavigliMapInputActionType
{
	/// <summary>
	/// Kinds of map input; a drag is started first and then submitted.
	/// </summary>
	PortInvoked,
	DragStarted,
	DragSubmited
}
