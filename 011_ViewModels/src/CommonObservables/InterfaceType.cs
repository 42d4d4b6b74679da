namespace ViewModels.CommonObservables;

/// <summary>
/// Represents type of network interface.
/// </summary>
public enum InterfaceType
{
	/// <summary>
	/// Identifies which of the redundant network interfaces is meant.
	/// </summary>
	Primary,
	Secondary
}
