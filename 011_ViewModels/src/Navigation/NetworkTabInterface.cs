namespace ViewModels.Navigation;

/// <summary>
/// Specified the targeted network interface on which the associated network operation should be performed, or explicit negation.
/// </summary>
public enum NetworkTabInterface
{
	/// <summary>
	/// No network interface available.
	/// </summary>
	None,

	/// <summary>
	/// Primary network interface.
	/// </summary>
	Primary,

	/// <summary>
	/// Secondary network interface.
	/// </summary>
	Secondary
}
